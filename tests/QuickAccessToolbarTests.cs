using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using EvnoTec.Windows;
using EvnoTec.Windows.ToolBars;
using EvnoTec.ZaldeLix.ApplicationServices;
using EvnoTec.ZaldeLix.Windows.Data;
using EvnoTec.ZaldeLix.Internal.Windows;
using Xunit;
using CoreApp = EvnoTec.ZaldeLix.ApplicationServices.Core.Application;

namespace ZcWindows.Tests
{
    // Tooltip settings (CommandToolTipSetting) and the quick access toolbar service's menu-group lookup and
    // save paths over the CUI stand-in. One class: the host state is shared. (Util.DelegateCommand is not
    // here: its enclosing class Util needs WindowsBase to load, which the test host does not have.)
    public class QuickAccessToolbarTests
    {
        private static void SetToolTipVariables(short tooltips, short delay, short delayExt)
        {
            CoreApp.SetSystemVariable("TOOLTIPS", tooltips);
            CoreApp.SetSystemVariable("TOOLTIPSHOWDELAY", delay);
            CoreApp.SetSystemVariable("TOOLTIPSHOWDELAYEXT", delayExt);
        }

        // ---- CommandToolTipSetting ----

        [Fact]
        public void ToolTipSetting_CopiesTheVariablesIntoTheRibbonSettings()
        {
            SetToolTipVariables(2, 700, 1800);
            // a fresh instance, as ComponentHostService.Init makes the first one
            object setting = Activator.CreateInstance(typeof(CommandToolTipSetting), true);

            Assert.True(((CommandToolTipSetting)setting).ShowToolTip);
            Assert.True(ComponentManager.ToolTipSettings.IsEnabled);
            Assert.True(ComponentManager.ToolTipSettings.IsProgressiveDisplayEnabled);
            Assert.Equal(700, ComponentManager.ToolTipSettings.InitialShowDelay);
            Assert.Equal(1800, ComponentManager.ToolTipSettings.ProgressiveDisplayDelay);
        }

        [Fact]
        public void ToolTipSetting_FollowsEachVariableItNames()
        {
            SetToolTipVariables(2, 500, 2000);
            CommandToolTipSetting setting = CommandToolTipSetting.Instance;

            CoreApp.SetSystemVariable("TOOLTIPS", (short)1);
            Assert.True(setting.ShowToolTip);
            Assert.False(setting.ShowExtendedContent);

            CoreApp.SetSystemVariable("TOOLTIPS", (short)0);
            Assert.False(ComponentManager.ToolTipSettings.IsEnabled);
            Assert.False(ComponentManager.ToolTipSettings.IsProgressiveDisplayEnabled);

            CoreApp.SetSystemVariable("TOOLTIPSHOWDELAY", (short)250);
            Assert.Equal(250, setting.InitialDelay);
            CoreApp.SetSystemVariable("TOOLTIPSHOWDELAYEXT", (short)3000);
            Assert.Equal(3000, setting.ExtendedContentDelay);
            CoreApp.SetSystemVariable("TOOLTIPS", (short)2);
        }

        [Fact]
        public void ToolTipSetting_IgnoresOtherVariables()
        {
            SetToolTipVariables(1, 400, 1000);
            CommandToolTipSetting setting = CommandToolTipSetting.Instance;
            ComponentManager.ToolTipSettings.InitialShowDelay = 123;
            ComponentManager.ToolTipSettings.IsEnabled = false;

            CoreApp.SetSystemVariable("TOOLTIPSHOWDELAYX", (short)900);
            CoreApp.SetSystemVariable("LUPREC", (short)2);

            Assert.Equal(123, setting.InitialDelay);
            Assert.False(setting.ShowToolTip);
            SetToolTipVariables(2, 500, 2000);
        }

        [Theory]
        [InlineData(0, 500)]
        [InlineData(10001, 500)]
        [InlineData(10000, 10000)]
        public void ToolTipSetting_InitialDelayOutsideItsRangeFallsBackTo500(int given, int expected)
        {
            SetToolTipVariables(2, 500, 2000);
            CommandToolTipSetting.Instance.InitialDelay = given;
            Assert.Equal(expected, ComponentManager.ToolTipSettings.InitialShowDelay);
        }
        // ---- the undo / redo buttons' handler ----

        // QATUndoRedoHandler as QuickAccessUndoControl / QuickAccessRedoControl make it (its constructor also hooks
        // the button's WPF mouse event, which the test host cannot load).
        private static ICommand NewUndoRedoHandler(ToolBarHistoryButton button, bool undo)
        {
            Type type = typeof(CommandToolTipSetting).Assembly.GetType("EvnoTec.ZaldeLix.Ribbon.QATUndoRedoHandler", true);
            object handler = RuntimeHelpers.GetUninitializedObject(type);
            Set(handler, "HistoryButton", button);
            Set(handler, "IsUndo", undo);
            Set(handler, "MaxCount", 200);
            Set(handler, "StrItems", new ObservableCollection<ToolBarHistoryButton.HistoryItemData>());
            return (ICommand)handler;
        }

        private static void Set(object target, string property, object value)
        {
            target.GetType().GetProperty(property, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(target, value);
        }

        [Fact]
        public void UndoRedo_RunsTheCommandForTheHistoryItemsDownToThePickedOne()
        {
            Utilities.UndoNames.Clear();
            Utilities.RedoNames.Clear();
            foreach (string name in new[] { "Line", "Circle", "Move" })
                Utilities.UndoNames.Add(new UndoCommandName { globalName = name, snapshotId = Utilities.UndoNames.Count + 1 });
            Utilities.RedoNames.Add(new UndoCommandName { globalName = "Erase", snapshotId = 9 });
            IList<RibbonUpdataEngine.ExecutedCommand> executed = RibbonUpdataEngine.Instance().ExecutedCommands;

            QuickAccessUndoButton undoButton = new QuickAccessUndoButton();
            ICommand undo = NewUndoRedoHandler(undoButton, true);
            Assert.True(undo.CanExecute(null));
            undo.Execute(null);
            Assert.Equal("^C^C_.undo 1", executed.Last().Command);
            Assert.Equal(new[] { "Line", "Circle", "Move" }, undoButton.HistoryItems.Select(i => i.Text));
            undo.Execute(undoButton.HistoryItems[2]);
            Assert.Equal("^C^C_.undo 3", executed.Last().Command);

            ICommand redo = NewUndoRedoHandler(new QuickAccessRedoButton(), false);
            redo.Execute(null);
            Assert.Equal("^C^C_.mredo 1", executed.Last().Command);

            // nothing to redo: the button is disabled and runs nothing
            Utilities.RedoNames.Clear();
            int count = executed.Count;
            ICommand emptyRedo = NewUndoRedoHandler(new QuickAccessRedoButton(), false);
            Assert.False(emptyRedo.CanExecute(null));
            emptyRedo.Execute(null);
            Assert.Equal(count, executed.Count);
        }
    }
}
