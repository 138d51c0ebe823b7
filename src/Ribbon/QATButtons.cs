using System.Collections.ObjectModel;
using System.Drawing;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using EvnoTec.ZaldeLix.ApplicationServices;
using EvnoTec.Windows;
using EvnoTec.Windows.ToolBars;
using EvnoTec.ZaldeLix.Windows.Data;
using System;
using EvnoTec.ZaldeLix.ApplicationServices.Core;
using System.Runtime.InteropServices;

namespace EvnoTec.ZaldeLix.Ribbon
{
    /// <summary>
    /// QAT上的UNDO/REDO按钮类的ICommand
    /// </summary>
    internal class QATUndoRedoHandler : ICommand
    {
        /// <summary>
        /// Drives the quick-access undo or redo button: it keeps the button's enabled state current
        /// from the idle loop and fills its history drop-down. IsUndo picks which side of the
        /// history is used.
        /// </summary>
        internal ToolBarHistoryButton HistoryButton { get; set; }
        internal bool IsEnabledBefore { get; set; }
        internal bool IsUndo { get; set; }
        internal int MaxCount { get; set; }
        internal ObservableCollection<ToolBarHistoryButton.HistoryItemData> StrItems { get; set; } = new ObservableCollection<ToolBarHistoryButton.HistoryItemData>();

        /// <summary>
        /// Initializes a new instance of the <see cref="QATUndoRedoHandler"/> class.
        /// </summary>
        /// <param name="historyBtn">The history BTN.</param>
        /// <param name="bUndo">if set to <c>true</c> [b undo].</param>
        internal QATUndoRedoHandler(ToolBarHistoryButton historyBtn, bool bUndo)
        {
            HistoryButton = historyBtn;
            IsUndo = bUndo;
            IsEnabledBefore = false;
            HistoryButton.DropDownOpening += OnDropDownOpening;
            HistoryButton.ItemMouseEnterEvent += OnItemMouseEnter;
            EvnoTec.ZaldeLix.ApplicationServices.Core.Application.Idle += OnAppIdle;
            // Upper bound on how many history entries are requested each time the drop-down opens.
            MaxCount = 200;
        }

        #region ICommand事件

        /// <summary>
        /// Occurs when changes occur that affect whether or not the command should execute.
        /// </summary>
        public event System.EventHandler CanExecuteChanged;
        #endregion

        #region 从Application.Idle发起的状态定时更新
        /// <summary>
        /// Called when [app idle].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void OnAppIdle(object sender, EventArgs e)
        {
            // InvalidateRequerySuggested makes every command source re-query, so it is raised only
            // when the state actually flips, not on every idle tick.
            if (IsEnabledBefore != IsEnabled)
            {
                IsEnabledBefore = IsEnabled;
                CommandManager.InvalidateRequerySuggested();
            }
            // The button itself is updated on every idle, whether or not the state changed.
            HistoryButton.IsEnabled=IsEnabled;
        }
        #endregion

        /// <summary>
        /// Called when [drop down opening].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void OnDropDownOpening(Object sender, EventArgs e)
        {
            var historyBtn = sender as ToolBarHistoryButton;
            if (historyBtn != null)
            {
                UpdateHistory();
            }
        }

        /// <summary>
        /// 更新对应按钮的下拉菜单选项
        /// </summary>
        private void UpdateHistory()
        {
            var historyItems = IsUndo
                ? EvnoTec.ZaldeLix.ApplicationServices.Utilities.GetUndoCommandNames(this.MaxCount)
                : EvnoTec.ZaldeLix.ApplicationServices.Utilities.GetRedoCommandNames(this.MaxCount);
            // A null or empty result leaves the previous StrItems untouched, so the old list stays
            // shown.
            if (historyItems != null && historyItems.Count > 0)
            {
                this.StrItems.Clear();
                foreach (var item in historyItems)
                {
                    // Null entries are skipped, so the list may hold fewer than MaxCount items.
                    if (item != null)
                        this.StrItems.Add(new ToolBarHistoryButton.HistoryItemData(item.globalName, item.snapshotId));
                }
                if (this.HistoryButton != null)
                    this.HistoryButton.ItemsSource = this.StrItems;
            }
        }

        /// <summary>
        /// Called when [item mouse enter].
        /// </summary>
        /// <param name="obj">The obj.</param>
        /// <param name="args">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
        public void OnItemMouseEnter(object obj, MouseEventArgs args)
        {
            RibbonItem ribbonItem = obj as RibbonItem;
            if (ribbonItem == null)
                return;
            // Tag must hold a boxed int snapshot id, or the cast throws. The preview is requested
            // at 480 by 300.
            IntPtr pSnapshot = EvnoTec.ZaldeLix.ApplicationServices.Utilities.CreateUndoCommandSnapshot((int)ribbonItem.Tag, 480, 300);
            // A zero handle means no preview exists, and the tooltip is left as it was.
            if (IntPtr.Zero == pSnapshot)
                return;

            using Bitmap bitmap = Bitmap.FromHbitmap(pSnapshot);
            // FromHbitmap copies the pixels into the managed bitmap, so the native snapshot can be
            // released right away.
            EvnoTec.ZaldeLix.ApplicationServices.Utilities.ReleaseUndoCommandSnapshot(pSnapshot);
            BitmapImage bitmapImage = new BitmapImage();
            using (MemoryStream stream = new MemoryStream())
            {
                bitmap.Save(stream, System.Drawing.Imaging.ImageFormat.Png); // Bitmap will lock the file directly, we need to load it to MemoryStream first.
                stream.Position = 0;
                bitmapImage.BeginInit();
                bitmapImage.StreamSource = stream;
                // OnLoad decodes everything during EndInit, so the stream can be disposed at the
                // end of the using block.
                bitmapImage.CacheOption = BitmapCacheOption.OnLoad;
                bitmapImage.EndInit();
                // A frozen image is immutable and can be shared by the tooltip without change
                // tracking.
                bitmapImage.Freeze();
            }

            System.Windows.Controls.Image img = new System.Windows.Controls.Image();
            img.Source = bitmapImage;
            ribbonItem.ToolTip = img;
        }

        /// <summary>
        /// Gets a value indicating whether this instance is enabled.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is enabled; otherwise, <c>false</c>.
        /// </value>
        private bool IsEnabled
        {
            get
            {
                return IsUndo
                ? EvnoTec.ZaldeLix.ApplicationServices.Utilities.IsUndoAvailable()
                : EvnoTec.ZaldeLix.ApplicationServices.Utilities.IsMultiRedoAvailable();
            }
        }

        /// <summary>
        /// Defines the method that determines whether the command can execute in its current state.
        /// </summary>
        /// <param name="parameter">Data used by the command.  If the command does not require data to be passed, this object can be set to null.</param>
        /// <returns>
        /// true if this command can be executed; otherwise, false.
        /// </returns>
        public bool CanExecute(object parameter)
        {
            return IsEnabled;
        }

        /// <summary>
        /// Defines the method to be called when the command is invoked.
        /// </summary>
        /// <param name="parameter">Data used by the command.  If the command does not require data to be passed, this object can be set to null.</param>
        public void Execute(object parameter)
        {
            if (this.HistoryButton == null)
                return;
            // The list is filled first if empty, so the selection below has items to resolve
            // against.
            if (this.StrItems == null || this.StrItems.Count <= 0)
                UpdateHistory();

            // The number of selected entries becomes the repeat count. Selecting three entries
            // sends "^C^C_.undo 3", or "^C^C_.mredo 3" for redo.
            int undoCount = 0;
            var selectedItems = this.HistoryButton.GetSelectedItems(parameter as RibbonItem);
            foreach (object item in selectedItems)
            {
                undoCount++;
            }

            // With nothing selected, no command is sent, but CanExecuteChanged is still raised.
            if (undoCount > 0)
            {
                var command = IsUndo ? "_.undo" : "_.mredo";
                command = "^C^C" + command + " " + undoCount;
                RibbonUpdataEngine.Instance().ExecuteCommand(command, true);
            }

            // Lets bound controls re-query CanExecute after the history has changed.
            if (CanExecuteChanged != null)
                CanExecuteChanged(this, new EventArgs());
        }
    }
    /// <summary>
    /// QAT上的REDO快捷按钮
    /// </summary>
    public class QuickAccessRedoControl : QuickAccessRedoButton
    {
        /// <summary>
        /// Always false.
        /// </summary>
        public bool Current { get { return false; } }

        /// <summary>
        /// Called when [loaded].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected override void OnInitialized(object sender, System.EventArgs e)
        {
            // The base initialisation runs first, then this handler replaces the default one.
            // Passing false selects redo.
            base.OnInitialized(sender, e);
            this.EnableUsingCommandHandler = true;
            this.CommandHandler = new QATUndoRedoHandler(this, false);
        }
    }

    /// <summary>
    /// QAT上的UNDO快捷按钮
    /// </summary>
    public class QuickAccessUndoControl : QuickAccessUndoButton
    {
        /// <summary>
        /// Always false.
        /// </summary>
        public bool Current { get { return false; } }

        protected override void OnInitialized(object sender, System.EventArgs e)
        {
            base.OnInitialized(sender, e);
            this.EnableUsingCommandHandler = true;
            // Passing true selects undo.
            this.CommandHandler = new QATUndoRedoHandler(this, true);
        }
    }

}
