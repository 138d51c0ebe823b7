/*
 * Command-line view model contract that reports changes through INotifyPropertyChanged and bundles
 * WPF ICommand objects, prompt and history state, docking flags and imperative operations. Most
 * state is read-only; only six boolean properties, covering sysvar display, hints, the expanded
 * history and docking, have setters. ProcessMessages takes a Win32 MSG and a handled flag by
 * reference, so an implementation can both mark a message handled and return its own result.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using EvnoTec.ZaldeLix.Windows.Data;

namespace EvnoTec.ZaldeLix.ViewModel.CommandLine;

public interface ICommandLine : INotifyPropertyChanged
{
    ICommand Cut { get; }
    ICommand Copy { get; }
    ICommand CopyHistory { get; }
    ICommand Paste { get; }
    ICommand PasteToCommandLine { get; }
    ICommand LinesOfPromptHistory { get; }
    ICommand Options { get; }
    ICommand InputSearchOptions { get; }
    bool AutoAppend { get; }
    bool DisplaySysvar { get; set; }
    ICommand SetInputDelayTime { get; }
    IList<ICommand> RecentCommands { get; }
    bool HintViewerVisible { get; set; }
    bool NeedRefreshHints { get; set; }

    /// <summary>
    /// Both history lists are exposed through getters only, so callers can change their contents
    /// but cannot replace the lists themselves.
    /// </summary>
    IList<CommandHistory> TempPromptCollection { get; }

    IList<CommandHistory> HistoryCollection { get; }

    bool IsExpandedHistoryOpen { get; set; }

    ImageSource CurrentCommandIcon { get; }
    string CurrentCommand { get; }
    bool IsPromptingForInput { get; }
    string PromptPrefix { get; }
    string PromptPostfix { get; }
    IList<IPromptKeyword> PromptKeywords { get; }
    string InputText { get; }
    /// <summary>
    /// The current selection is read here as a TextSelectionRange, while Select sets it from
    /// integer begin and end positions.
    /// </summary>
    TextSelectionRange SelectionRange { get; }
    bool IsOEMReadOnly { get; }
    bool IsDocked { get; set; }
    bool IsFloating { get; set; }
    bool IsLocked { get; }
    bool AreKeytipsActive { get; }
    bool IsMDI { get; }
    bool ImprovePerformance { get; }

    bool ProcessMessages(ref MSG msg, ref bool handled);

    void DoCopy();
    void DoPaste();
    void DoCut();
    void UpdateSelectionForMenu(string history);
    void UpdateContextMenu();
    void CloseCommandLine();
    void ClearTempPrompt(bool tillNextCommand);
    void Select(int begin, int end);
    bool IsDroppableExtension(string extesion);
    void DropOpenFile(string filePath);
    ToolTip ConvertToToolTip(string content);
    void PasteString(string stringToPaste);
    void ExecuteKeyword(string keyword);

}
