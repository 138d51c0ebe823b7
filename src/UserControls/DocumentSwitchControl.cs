/*
 * Builds the document tab bar from a template and keeps it in step with its FileTabsData. Loading
 * and width changes ask the data which tabs fit. Template parts get theme bindings and handlers,
 * and each generated tab gets drag and drop advisors. Clicking a tab, picking a drawing in the
 * drop-down list, or right-clicking a tab sets the data's CurrentWindow. The context menu is
 * rebuilt from the data's commands on every opening. GetTabItemWidth and GetTotalAvailableTabSpace
 * give the width a tab needs and the width a bar offers.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using EvnoTec.ZaldeLix.ViewModel.DocumentSwitch;
using EvnoTec.ZaldeLix.Windows;
using EvnoTec.ZaldeLix.Windows.Features;

namespace EvnoTec.ZaldeLix.UserControls
{
    /// <summary>
    /// The document tab bar of a frame: the tabs that fit (FileTabsData.TabsCollection), the new-tab button
    /// and the drop-down of every drawing of the frame (FileTabsData.TabsDropDownCollection).
    /// </summary>
    public class DocumentSwitchControl : Control
    {
        // Room kept for the new-tab and drop-down buttons
        private const double ButtonsWidth = 56;
        /// <summary>
        /// Added to the measured title width before the tab's width is clamped.
        /// </summary>
        private const double TabPadding = 16;
        /// <summary>
        /// Added after clamping for a tab that can close, so a closable tab may be wider than the
        /// maximum.
        /// </summary>
        private const double CloseButtonWidth = 16;

        /// <summary>
        /// Template parts found in OnApplyTemplate; a missing part stays null, and the handlers
        /// that use a part are attached only when it was found.
        /// </summary>
        private SwitchItemsControl mItemsControl;
        private ToggleButton mMoreButton;
        private ListBox mMoreList;

        public DocumentSwitchControl(FileTabsData fileTabsData, bool inFloatingFrame)
        {
            Template = (ControlTemplate)SwitchResource.Instance["DocumentSwitchControlTemplate"];
            DataContext = fileTabsData;
            // Kept so GetTotalAvailableTabSpace can find the bar of a frame by the frame's window
            // handle.
            ParentFrameHWnd = fileTabsData.ParentFrameHWnd;
            Height = 28;
            ContextMenu = new ContextMenu();
            ContextMenuOpening += DocumentSwitchControlContextMenuOpening;
            SizeChanged += DocumentSwitchControlSizeChanged;
            Loaded += DocumentSwitchControlLoaded;
        }

        public IntPtr ParentFrameHWnd { get; private set; }

        /// <summary>
        /// The tab index where a floating drawing dragged over the bar would dock, -1 when none
        /// </summary>
        public int ToDockIndex { get; set; } = -1;

        /// <summary>
        /// True until a floating drawing dragged over the bar has entered it
        /// </summary>
        public bool IsMouseEnterFiletabs { get; set; } = true;

        public bool IsAlreadyPreViewDrop { get; set; }

        public bool IsMorePopupOpen
        {
            // False before the template is applied, or when the template has no drop-down button.
            get { return mMoreButton != null && mMoreButton.IsChecked == true; }
        }

        /// <summary>
        /// The width of a tab with this title and state (title truncated as the tab shows it, bold as the current tab)
        /// </summary>
        public static double GetTabItemWidth(string title, bool isPartiallyLoaded, bool isReadOnly, bool isModified, bool canClose)
        {
            int maxWidth = isReadOnly ? DocumentSwitchUtility.TabitemMaxWidthWithLock : DocumentSwitchUtility.TabitemMaxWidthWithoutLock;
            int minWidth = isReadOnly ? DocumentSwitchUtility.TabitemMinWidthWithLock : DocumentSwitchUtility.TabitemMinWidthWithoutLock;
            string text = DocumentSwitchUtility.Truncate(title, isModified, maxWidth, isPartiallyLoaded, FontWeights.Bold);
            // For a bold title measuring 80, the tab starts at 96 and is pulled into the min to
            // max range for its lock state. It then grows by the lock icon's width when read-only
            // and by 16 when closable, which can take it past the maximum.
            double width = DocumentSwitchUtility.CalculateFormattedTextWidth(text, FontWeights.Bold) + TabPadding;
            width = Math.Min(Math.Max(width, minWidth), maxWidth);
            if (isReadOnly)
            {
                width += DocumentSwitchUtility.LockIconWidthPlusMargin;
            }
            if (canClose)
            {
                width += CloseButtonWidth;
            }
            return width;
        }

        /// <summary>
        /// The width the tab bar of the frame has for its tabs
        /// </summary>
        public static double GetTotalAvailableTabSpace(IntPtr parentFrameHWnd)
        {
            // Uses the first registered bar of that frame; a frame with none falls through to the
            // palette set's width and then to the main window's width.
            DocumentSwitchControl docSwitchCtrl = DocumentSwitchServices.GetDocumentSwitchControlList().FirstOrDefault(c => c.ParentFrameHWnd == parentFrameHWnd);
            double width = 0;
            if (docSwitchCtrl != null)
            {
                width = docSwitchCtrl.ActualWidth;
                // Before layout ActualWidth is 0, so the data's DocumentSwitchMaxWidth stands in.
                if (width <= 0 && docSwitchCtrl.DataContext is FileTabsData fileTabsData)
                {
                    width = fileTabsData.DocumentSwitchMaxWidth;
                }
            }
            if (width <= 0)
            {
                width = DocumentSwitchServices.GetPaletteSetSize(parentFrameHWnd).Width;
            }
            if (width <= 0)
            {
                width = ApplicationServices.Application.NonInPlaceMainWindow.DeviceIndependentSize.Width;
            }
            // The new-tab and drop-down buttons take 56, and the result never goes below zero: a
            // bar 1000 wide gives 944, and one 40 wide gives 0.
            return Math.Max(0, width - ButtonsWidth);
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            mItemsControl = GetTemplateChild("PART_Tabs") as SwitchItemsControl;
            if (mItemsControl != null)
            {
                mItemsControl.BackgroundBinding = SwitchResource.Type<FileTabsData>.BackgroundBinding;
                mItemsControl.BorderBinding = SwitchResource.Type<FileTabsData>.BorderBinding;
                mItemsControl.FontWeightBinding = SwitchResource.Type<FileTabsData>.FontWeightBinding;
                // Containers exist only after generation, so the drag and drop advisors are
                // attached when the generator reports that.
                mItemsControl.ItemContainerGenerator.StatusChanged += ItemContainerGeneratorStatusChanged;
                mItemsControl.MouseLeftButtonUp += ItemsControlMouseLeftButtonUp;
            }

            if (GetTemplateChild("PART_NewTab") is Control newTabButton)
            {
                // The new-tab button takes its background from the theme's button background and
                // its foreground from the button border colour.
                newTabButton.SetBinding(BackgroundProperty, new ThemeBinding { ThemeParameter = Theme.Button | Theme.Background });
                newTabButton.SetBinding(ForegroundProperty, new ThemeBinding { ThemeParameter = Theme.Button | Theme.Border });
            }

            mMoreButton = GetTemplateChild("PART_More") as ToggleButton;
            mMoreList = GetTemplateChild("PART_MoreList") as ListBox;
            if (mMoreList != null)
            {
                mMoreList.SelectionChanged += MoreListSelectionChanged;
            }
        }

        private void DocumentSwitchControlLoaded(object sender, RoutedEventArgs e)
        {
            UpdateVisibleTabs(true);
        }

        private void DocumentSwitchControlSizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (e.WidthChanged)
            {
                // Only widening passes true; a bar that narrowed passes false.
                UpdateVisibleTabs(e.NewSize.Width > e.PreviousSize.Width);
            }
        }

        private void UpdateVisibleTabs(bool moreSpace)
        {
            // Skipped when the DataContext is not a FileTabsData or the data is disposed.
            if (DataContext is FileTabsData fileTabsData && !fileTabsData.IsDisposed)
            {
                fileTabsData.UpdateVisibleTabs(moreSpace);
                fileTabsData.UpdateOverflowButtonVisibility();
            }
        }

        // Each tab is a drag source and a drop target (DragDropManager)
        private void ItemContainerGeneratorStatusChanged(object sender, EventArgs e)
        {
            if (mItemsControl.ItemContainerGenerator.Status != GeneratorStatus.ContainersGenerated)
            {
                return;
            }

            foreach (object item in mItemsControl.Items)
            {
                // A container that already has a drag source advisor keeps it, so regenerations do
                // not replace the advisors of existing tabs.
                if (mItemsControl.ItemContainerGenerator.ContainerFromItem(item) is FrameworkElement container && DragDropManager.GetDragSourceAdvisor(container) == null)
                {
                    DragDropManager.SetDragSourceAdvisor(container, new TabDragSourceAdvisor());
                    DragDropManager.SetDropTargetAdvisor(container, new TabDropTargetAdvisor());
                }
            }
        }

        // A click on a tab makes its window the current one
        private void ItemsControlMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // ContainerFromElement maps the clicked element to its tab; a click outside every tab
            // finds none and changes nothing.
            if (ItemsControl.ContainerFromElement(mItemsControl, e.OriginalSource as DependencyObject) is FrameworkElement container &&
                container.DataContext is WindowData windowData && DataContext is FileTabsData fileTabsData)
            {
                fileTabsData.CurrentWindow = windowData;
            }
        }

        private void MoreListSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (mMoreList.SelectedItem is WindowData windowData && DataContext is FileTabsData fileTabsData)
            {
                fileTabsData.CurrentWindow = windowData;
                // Clearing the selection lets the same drawing be picked again. The
                // SelectionChanged that the clearing raises finds no WindowData and does nothing.
                mMoreList.SelectedItem = null;
                if (mMoreButton != null)
                {
                    // Unchecks the drop-down button, which IsMorePopupOpen then reads as closed.
                    mMoreButton.IsChecked = false;
                }
            }
        }

        // The menu of the tab clicked (or of the bar): the commands visible for it
        private void DocumentSwitchControlContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            var fileTabsData = DataContext as FileTabsData;
            if (fileTabsData == null)
            {
                // With no FileTabsData there are no commands, so the menu is suppressed.
                e.Handled = true;
                return;
            }

            // The commands get the whole bar's data when the click was not on a tab, and the tab's
            // window when it was.
            object parameter = fileTabsData;
            if (mItemsControl != null && ItemsControl.ContainerFromElement(mItemsControl, e.OriginalSource as DependencyObject) is FrameworkElement container &&
                container.DataContext is WindowData windowData)
            {
                // The host acts on the current drawing: a right-clicked tab becomes current, as a click makes it
                fileTabsData.CurrentWindow = windowData;
                parameter = windowData;
            }

            // Rebuilt at each opening, because which commands are visible depends on the
            // parameter.
            ContextMenu.Items.Clear();
            AddMenuItem(fileTabsData.NewCommand, "New", parameter);
            AddMenuItem(fileTabsData.OpenCommand, "Open...", parameter);
            AddMenuItem(fileTabsData.SaveCommand, "Save", parameter);
            AddMenuItem(fileTabsData.SaveAsCommand, "Save As...", parameter);
            AddMenuItem(fileTabsData.SaveAllCommand, "Save All", parameter);
            AddMenuItem(fileTabsData.CloseCommand, "Close", parameter);
            AddMenuItem(fileTabsData.CloseAllCommand, "Close All", parameter);
            AddMenuItem(fileTabsData.CloseLefAllDocsCommand, "Close All to the Left", parameter);
            AddMenuItem(fileTabsData.CloseRightAllDocsCommand, "Close All to the Right", parameter);
            AddMenuItem(fileTabsData.CloseAllExceptThisCommand, "Close All Other Drawings", parameter);
            AddMenuItem(fileTabsData.CopyFullFilePathCommand, "Copy Full File Path", parameter);
            AddMenuItem(fileTabsData.OpenFileLocationCommand, "Open File Location", parameter);
            if (ContextMenu.Items.Count == 0)
            {
                // Handling the event keeps an empty menu from opening.
                e.Handled = true;
            }
        }

        private void AddMenuItem(ICommand command, string header, object parameter)
        {
            // Null commands are skipped, as are DelegateUICommands hidden for this parameter. Any
            // other command is listed, and its CanExecute only decides whether the menu item is
            // enabled.
            if (command == null || (command is DelegateUICommand uiCommand && !uiCommand.IsVisible(parameter)))
            {
                return;
            }
            ContextMenu.Items.Add(new MenuItem { Header = header, Command = command, CommandParameter = parameter });
        }
    }
}
