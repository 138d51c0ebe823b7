// Stand-in for the host's ribbon framework: the ribbon control (EvnoTec.Windows), a WPF control holding the tabs. It keeps what
// its callers set, activates, shows and hides tabs, raises Initializing on tabs it renders in the background,
// AutoHideModeChanged when the mode changes and ContextMenuOpened/Closed around its own context menu.
// It shows its visible tabs as a plain tab control: each panel a group of buttons that run the items' commands, and
// text boxes shown through their items' templates (ComponentManager.ItemInitialized is raised for each item it shows).
using System;
using System.Windows;
using System.Windows.Controls;
using EvnoTec.Internal.Windows;
using EvnoTec.Private.Windows;

namespace EvnoTec.Windows
{
    /// <summary>
    /// Keeps the tab list and the active tab, and rebuilds the whole WPF TabControl from them in
    /// Refresh whenever the tab collection changes, a tab added to it changes a property or its
    /// panel list, or ActiveTab changes. The mRefreshing flag stops Refresh from running inside
    /// itself and keeps the SelectionChanged handler from resetting ActiveTab while the view is
    /// cleared and refilled. Outside a rebuild, picking a tab in the view sets ActiveTab, which
    /// clears IsActive on the old tab and sets it on the new one. HideContextualTab falls back to
    /// the first visible non-contextual tab, or to null if there is none. SaveState writes the
    /// active tab's Id and each non-contextual tab's visibility as escaped XML. LoadState reads
    /// that XML back and applies visibility before choosing the active tab, so it never activates a
    /// tab that is hidden.
    /// </summary>
    public class RibbonControl : ContentControl
    {
        private readonly RibbonTabCollection mTabs = new RibbonTabCollection();
        private readonly RibbonObservableCollection<RibbonPanelFrame> mFloatingPanelFrames = new RibbonObservableCollection<RibbonPanelFrame>();
        private RibbonAutoHideMode mAutoHideMode = RibbonAutoHideMode.None;
        private RibbonTab mActiveTab;
        private readonly TabControl mView = new TabControl();
        private bool mRefreshing;

        public event EventHandler AutoHideModeChanged;
        public event EventHandler<RibbonContextMenuEventArgs> ContextMenuOpened;
        public event EventHandler<RibbonContextMenuEventArgs> ContextMenuClosed;

        public RibbonControl()
        {
            ContextMenu = new ContextMenu();
            Content = mView;
            mView.SelectionChanged += (sender, e) =>
            {
                if (!mRefreshing && mView.SelectedItem is TabItem item)
                    ActiveTab = item.Tag as RibbonTab;
            };
            mTabs.CollectionChanged += (sender, e) =>
            {
                if (e.NewItems != null)
                {
                    foreach (RibbonTab tab in e.NewItems)
                    {
                        tab.PropertyChanged += (s, a) => Refresh();
                        tab.Panels.CollectionChanged += (s, a) => Refresh();
                    }
                }
                Refresh();
            };
        }

        // Shows the visible tabs again, the active one selected.
        private void Refresh()
        {
            if (mRefreshing)
                return;
            mRefreshing = true;
            mView.Items.Clear();
            foreach (RibbonTab tab in mTabs)
            {
                if (!tab.IsVisible)
                    continue;
                StackPanel panels = new StackPanel { Orientation = Orientation.Horizontal, IsEnabled = tab.IsPanelEnabled };
                foreach (RibbonPanel panel in tab.Panels)
                {
                    if (panel.IsVisible && panel.Source != null)
                        panels.Children.Add(new GroupBox { Header = panel.Source.Title, Content = ItemsView(panel.Source.Items) });
                }
                mView.Items.Add(new TabItem { Header = tab.Title, Content = panels, Tag = tab, IsSelected = tab == mActiveTab });
            }
            mRefreshing = false;
        }

        private static Panel ItemsView(RibbonItemCollection items)
        {
            WrapPanel view = new WrapPanel();
            foreach (RibbonItem item in items)
            {
                if (item is RibbonRowPanel)
                    view.Children.Add(ItemsView(((RibbonRowPanel)item).Items));
                else if (item is RibbonCommandItem)
                {
                    ComponentManager.RaiseItemInitialized(item);
                    Button button = new Button { Content = item.Text, IsEnabled = item.IsEnabled, Command = ((RibbonCommandItem)item).CommandHandler, CommandParameter = ((RibbonCommandItem)item).CommandParameter ?? item, ToolTip = item.Text };
                    // The framework makes the item's tooltip when it opens; ToolTipOpened lets its listeners fill it.
                    button.ToolTipOpening += (sender, e) =>
                    {
                        if (!(item.ToolTip is RibbonToolTip))
                            item.ToolTip = new RibbonToolTip { Title = item.Text };
                        ComponentManager.RaiseToolTipOpened(item);
                        RibbonToolTip tip = (RibbonToolTip)item.ToolTip;
                        button.ToolTip = tip.Content == null ? tip.Title : tip.Title + Environment.NewLine + tip.Content;
                    };
                    view.Children.Add(button);
                }
                else if (item is RibbonTextBox)
                {
                    ComponentManager.RaiseItemInitialized(item);
                    view.Children.Add(new ContentControl { Content = item });
                }
            }
            return view;
        }

        public RibbonTabCollection Tabs
        {
            get { return mTabs; }
        }

        public RibbonObservableCollection<RibbonPanelFrame> FloatingPanelFrames
        {
            get { return mFloatingPanelFrames; }
        }

        public RibbonDragDropOptions DragDropOption { get; set; }
        public bool IsApplicationMenuButtonDisplayedInRibbon { get; set; }
        public bool IsAutoHideEnabledInVerticalOrientation { get; set; }
        public bool IsModernizedUI { get; set; }
        public bool IsBackgroundTabRenderingEnabled { get; set; }
        public bool IsRibbonCollapseBtnDisplayed { get; set; } = true;
        public bool ShowPanelTitleInHorizontalRibbon { get; set; } = true;
        public bool ShowPanelTitleInVerticalRibbon { get; set; } = true;
        public EvnoTec.Internal.Windows.RibbonLockModes LockMode { get; set; }
        public IRibbonControlHostWindow HostWindow { get; set; }
        public double PanelBarMinHeight { get; set; } = double.NaN;
        public RibbonDock Dock { get; set; } = RibbonDock.Top;

        public Orientation RibbonOrientation
        {
            get { return Dock == RibbonDock.Left || Dock == RibbonDock.Right ? Orientation.Vertical : Orientation.Horizontal; }
        }

        public RibbonAutoHideMode AutoHideMode
        {
            get { return mAutoHideMode; }
            set
            {
                if (mAutoHideMode == value)
                    return;
                mAutoHideMode = value;
                AutoHideModeChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public RibbonAutoHideMode CurrentAutoHideMode
        {
            get { return mAutoHideMode; }
        }

        public RibbonTab ActiveTab
        {
            get { return mActiveTab; }
            set
            {
                if (mActiveTab == value)
                    return;
                if (mActiveTab != null)
                    mActiveTab.IsActive = false;
                mActiveTab = value;
                if (value != null)
                    value.IsActive = true;
                Refresh();
            }
        }

        // Renders, in the background, the visible tabs that have no panels yet.
        public void StartBackgroundTabRendering()
        {
            if (!IsBackgroundTabRenderingEnabled)
                return;
            foreach (RibbonTab tab in new System.Collections.Generic.List<RibbonTab>(mTabs))
            {
                if (tab.IsVisible && tab.Panels.Count == 0)
                    tab.RaiseInitializing();
            }
        }

        public void ShowContextualTab(RibbonTab tab, bool isMerged, bool activate)
        {
            if (tab == null)
                return;
            tab.IsVisible = true;
            if (activate)
                ActiveTab = tab;
        }

        public void HideContextualTab(RibbonTab tab)
        {
            if (tab == null)
                return;
            tab.IsVisible = false;
            if (mActiveTab == tab)
            {
                RibbonTab next = null;
                foreach (RibbonTab t in mTabs)
                {
                    if (t.IsVisible && !t.IsContextualTab)
                    {
                        next = t;
                        break;
                    }
                }
                ActiveTab = next;
            }
        }

        // The ZWRIBBONTABHIDE value: 0 full ribbon, 1 to 3 the minimized states.
        public void SwitchToAutoHideModeBySysvar(short value)
        {
            switch (value)
            {
                case 1:
                    AutoHideMode = RibbonAutoHideMode.ToggleBySelect;
                    break;
                case 2:
                    AutoHideMode = RibbonAutoHideMode.ToggleByClick;
                    break;
                case 3:
                    AutoHideMode = RibbonAutoHideMode.ToggleByHover;
                    break;
                default:
                    AutoHideMode = RibbonAutoHideMode.None;
                    break;
            }
        }

        public void ResetHeight()
        {
            Height = double.NaN;
        }

        // The state the user can change: the active tab and the tabs shown.
        public string SaveState()
        {
            System.Text.StringBuilder xml = new System.Text.StringBuilder("<RibbonState ActiveTab=\"");
            xml.Append(System.Security.SecurityElement.Escape(mActiveTab?.Id ?? string.Empty)).Append("\">");
            foreach (RibbonTab tab in mTabs)
            {
                if (!tab.IsContextualTab)
                    xml.Append("<Tab Id=\"").Append(System.Security.SecurityElement.Escape(tab.Id ?? string.Empty)).Append("\" IsVisible=\"").Append(tab.IsVisible ? "true" : "false").Append("\"/>");
            }
            return xml.Append("</RibbonState>").ToString();
        }

        public void LoadState(string stateXml)
        {
            if (string.IsNullOrEmpty(stateXml))
                return;
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.LoadXml(stateXml);
            foreach (System.Xml.XmlElement element in doc.DocumentElement.ChildNodes)
            {
                foreach (RibbonTab tab in mTabs)
                {
                    if (tab.Id == element.GetAttribute("Id"))
                        tab.IsVisible = element.GetAttribute("IsVisible") == "true";
                }
            }
            string active = doc.DocumentElement.GetAttribute("ActiveTab");
            foreach (RibbonTab tab in mTabs)
            {
                if (tab.Id == active && tab.IsVisible)
                    ActiveTab = tab;
            }
        }

        protected override void OnContextMenuOpening(ContextMenuEventArgs e)
        {
            base.OnContextMenuOpening(e);
            ContextMenuOpened?.Invoke(this, new RibbonContextMenuEventArgs(ContextMenu, RibbonContextMenuTarget.Tab));
        }

        protected override void OnContextMenuClosing(ContextMenuEventArgs e)
        {
            base.OnContextMenuClosing(e);
            ContextMenuClosed?.Invoke(this, new RibbonContextMenuEventArgs(ContextMenu, RibbonContextMenuTarget.Tab));
        }
    }
}
