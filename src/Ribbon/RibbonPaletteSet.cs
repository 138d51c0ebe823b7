/*
 * Hosts a ribbon control inside a dockable palette window and keeps the two in step. Loading
 * starts in Initialize. LoadRibbon reads the first menu group and its partial menus into
 * RibbonContentDic and WorkspaceDic, and ApplyWorkspace then fills the tab strip from one
 * workspace. Panels are built lazily by LoadTabContent when a tab is activated, initialized or
 * shown as a contextual tab. Palette events (show/hide, size, dock, save, destroy) and application
 * events (idle, modal, system variables, selection) adjust the ribbon's size, height, lock mode,
 * auto-hide style and contextual tabs. Resizes pass through a posted window message or are
 * deferred to OnIdle through ResizeOnIdle, and a whole reload can be deferred the same way through
 * LoadRibbonOnIdle.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Media;
using EvnoTec.Internal.Windows;
using EvnoTec.Windows;
using EvnoTec.Windows.ToolBars;
using EvnoTec.Windows.Palettes;
using EvnoTec.Windows.Themes;
using EvnoTec.ZaldeLix.ApplicationServices;
using EvnoTec.ZaldeLix.Customization;
using EvnoTec.ZaldeLix.Internal;
using EvnoTec.ZaldeLix.Internal.Windows;
using EvnoTec.ZaldeLix.Ribbon;
using EvnoTec.ZaldeLix.Runtime;
using EvnoTec.ZaldeLix.UserControls;
using EvnoTec.ZaldeLix.ViewModel.DocumentSwitch;
using EvnoTec.ZaldeLix.Windows;
using EvnoTec.ZaldeLix.Windows.Data;
using Application = EvnoTec.ZaldeLix.ApplicationServices.Core.Application;
using MenuItem = System.Windows.Controls.MenuItem;
using Orientation = System.Windows.Controls.Orientation;
using RibbonAutoHideMode = EvnoTec.Internal.Windows.RibbonAutoHideMode;
using RibbonControl = EvnoTec.Windows.RibbonControl;
using RibbonItem = EvnoTec.Windows.RibbonItem;
using RibbonLockModes = EvnoTec.Internal.Windows.RibbonLockModes;
using RibbonPanelSource = EvnoTec.Windows.RibbonPanelSource;
using RibbonRowPanel = EvnoTec.Windows.RibbonRowPanel;
using RibbonSplitButton = EvnoTec.Windows.RibbonSplitButton;

namespace EvnoTec.ZaldeLix.Ribbon
{
    /// <summary>
    /// Palette that acts as the ribbon's host window. The RibbonControl is created once in the
    /// constructor and reused across reloads; only its tabs and panels are rebuilt. Initialize
    /// hooks the window procedure, wires all palette and application events and performs the first
    /// load, so no content exists and no events are handled until it has run.
    /// </summary>
    public class RibbonPaletteSet : PaletteSet, IRibbonControlHostWindow
    {
        /// <summary>
        /// Private message that PostResizeMessage posts to this palette's own handle. WndProc
        /// answers it by calling ResizeControl, so the resize runs later from the message queue
        /// instead of inside the SizeChanged handler that asked for it.
        /// </summary>
        private const int ResizeMessage = 0x0401;

        public RibbonControl RibbonControl { get; internal set; }

        internal RibbonControlDockContainer RibbonControlDockContainer { get; set; }

        /// <summary>
        /// Set when a resize has to wait because the editor is busy or the palette was just shown;
        /// OnIdle runs ResizeControl once and clears it.
        /// </summary>
        internal bool ResizeOnIdle { get; set; }

        /// <summary>
        /// Ribbon state saved by SaveRibbonState as XML. It is used once: RestoreRibbonState, or
        /// OnIdle after a deferred reload, loads it into the control and sets it back to null.
        /// </summary>
        internal string RibbonStateXml { get; set; }

        /// <summary>
        /// Expanded width of the floating palette recorded when auto-hide shrank it, so it can be
        /// restored later. A Width of 0 means nothing is recorded; ResizeControl fills and clears
        /// it, and OnSaving persists it.
        /// </summary>
        internal Size OriginalSize { get; set; }

        /// <summary>
        /// Same role as OriginalSize, but for a docked palette holding a vertical ribbon; a Width
        /// of 0 again means nothing is recorded.
        /// </summary>
        internal Size DockedOriginalSize { get; set; }

        /// <summary>
        /// Ribbon content per menu group name. The comparer ignores case, so keys looked up through
        /// ToUpper and keys looked up as written find the same entries. Emptied and refilled by
        /// every LoadRibbon.
        /// </summary>
        internal Dictionary<string, RibbonContent> RibbonContentDic { get; } = new Dictionary<string, RibbonContent>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Ribbon workspaces by name, read from the main menu group. LoadRibbon replaces the whole
        /// dictionary on each call, and WorkspaceRibbonSave adds or replaces entries.
        /// </summary>
        internal Dictionary<string, RibbonWorkspace> WorkspaceDic { get; set; }

        /// <summary>
        /// Workspace last applied by ApplyWorkspace or saved by WorkspaceRibbonSave. LoadTabContent
        /// uses it to order and configure the panels of regular tabs; when it is null, panels
        /// appear in source order.
        /// </summary>
        internal RibbonWorkspace CurrentWorkspace { get; set; }

        /// <summary>
        /// True only while ApplyWorkspace rebuilds the tab strip. Setting IsActive or ActiveTab
        /// during that rebuild then does not trigger OnTabActivated's content loading or its
        /// TabActivated event.
        /// </summary>
        internal bool IsIgnoreActivateEvent { get; set; }

        /// <summary>
        /// Holds the palette handle, the managed replacement procedure and the procedure it
        /// replaced. Keeping the delegate referenced here keeps the function pointer handed to
        /// native code valid.
        /// </summary>
        internal Util.WndProcHookInfo WndProcHook { get; set; }

        /// <summary>
        /// Auto-hide mode seen at the last UpdateDockedRibbonHeight call. OnIdle compares the
        /// current mode against it to recompute the docked height after the mode changes.
        /// </summary>
        internal RibbonAutoHideMode PrevAutoHideMode { get; set; }

        /// <summary>
        /// True between OnEnterModal and OnLeaveModal; while set, background tab rendering stays
        /// off.
        /// </summary>
        internal bool RibbonBgLoadingSuppressed { get; set; }

        /// <summary>
        /// Set when LoadRibbon(string) is called while the ribbon is disabled. OnIdle performs the
        /// reload and clears it. While it is set, background rendering, RibbonApplyWorkspace and
        /// the tab walk in UpdateCommandButtonImages are skipped.
        /// </summary>
        internal bool LoadRibbonOnIdle { get; set; }

        /// <summary>
        /// Id of the tab that was active before UpdateContextualTabs activated a regular tab named
        /// by a rule; it is re-activated when that rule stops applying.
        /// </summary>
        internal string LastActivatedRibbonTab { get; set; }

        /// <summary>
        /// Id of the regular tab that UpdateContextualTabs activated. While it is set, no other
        /// rule-named regular tab is activated automatically.
        /// </summary>
        internal string ActivatedRibbonTab { get; set; }

        /// <summary>
        /// Tooltip ShowOnDisabled setting stashed by OnEnterModal and put back by OnLeaveModal.
        /// </summary>
        internal bool IsShowTooltipOnDisabled { get; set; } = true;

        /// <summary>
        /// Background tab rendering is allowed only when there is no modal suppression and no
        /// deferred reload pending.
        /// </summary>
        internal bool RibbonTabBkgRendering => !RibbonBgLoadingSuppressed && !LoadRibbonOnIdle;

        /// <summary>
        /// Reads RIBBONICONRESIZE. A missing value counts as on; otherwise only the value 1 is on.
        /// Initialize and the system variable handler set ComponentManager.UseOriginalImageSize to
        /// the inverse of this value.
        /// </summary>
        internal bool RibbonIconResize
        {
            get
            {
                object value = Application.GetSystemVariable("RIBBONICONRESIZE");
                if (value == null)
                {
                    return true;
                }
                return (short)value == 1;
            }
        }

        /// <summary>
        /// Raised by OnStateChanged each time the palette is shown. This class also listens to it
        /// itself, through OnDockStateChanged.
        /// </summary>
        public event EventHandler DockStateChanged;

        public event EventHandler VisibleChanged;

        public event EventHandler WorkspaceLoaded;

        public event EventHandler WorkspaceUnloading;

        public event EventHandler TabActivated;

        public event EventHandler TabLoaded;

        public event EventHandler Moved;

        /// <summary>
        /// Raised by OnSizeChanged with the inner palette size, after the ribbon's width and height
        /// have been updated.
        /// </summary>
        public event EventHandler<RibbonHostWindowSizeEventArgs> HostSizeChanged;

        /// <summary>
        /// Raised by UpdateContextualTabs when at least one contextual tab is reported as shown or
        /// hidden. It fires before the tabs are actually hidden or shown.
        /// </summary>
        public event EventHandler<ContextualTabEventArgs> ContextualTabDisplayed;

        public event EventHandler Destroy;

        /// <summary>
        /// Maps the palette's dock side onto the ribbon's dock enum. Any value other than the five
        /// single sides falls back to Floating.
        /// </summary>
        public RibbonDock DockState => DockSides.None == base.Dock ? RibbonDock.Floating :
                DockSides.Top == base.Dock ? RibbonDock.Top :
                DockSides.Bottom == base.Dock ? RibbonDock.Bottom :
                DockSides.Left == base.Dock ? RibbonDock.Left :
                DockSides.Right == base.Dock ? RibbonDock.Right : RibbonDock.Floating;

        /// <summary>
        /// Focus is kept when the base class asks for it. It is also kept when keyboard focus lies
        /// inside the ribbon's window source and rests on a text box, so the palette holds focus
        /// while a ribbon text field is being edited.
        /// </summary>
        public override bool KeepFocus
        {
            get
            {
                if (base.KeepFocus)
                {
                    return true;
                }
                IKeyboardInputSink hwndsource = PresentationSource.FromVisual(RibbonControl) as HwndSource;
                if (hwndsource == null || !hwndsource.HasFocusWithin())
                {
                    return false;
                }
                return Keyboard.FocusedElement is TextBoxBase;
            }
        }

        /// <summary>
        /// Only the control is created here. The application menu button is shown only when the
        /// environment variable is exactly "1". The same control is also stored in
        /// RibbonUpdataEngine's static RibbonControl.
        /// </summary>
        internal RibbonPaletteSet() : base("ID_RB3015", "RIBBON", new Guid("B1AC3ED0-9573-4569-A97A-D9CAE382F5D2"))
        {
            RibbonControl = new RibbonControl
            {
                DragDropOption = RibbonDragDropOptions.DockAsContainer,
                IsApplicationMenuButtonDisplayedInRibbon = Environment.GetEnvironmentVariable("ZcRibbonAppButton") == "1",
                IsAutoHideEnabledInVerticalOrientation = true,
                IsModernizedUI = true
            };

            RibbonUpdataEngine.RibbonControl = RibbonControl;
        }

        /// <summary>
        /// Replacement window procedure. Every message is passed on, to the saved previous
        /// procedure when there is one and otherwise to default handling. The private resize
        /// message only triggers ResizeControl first.
        /// </summary>
        private int WndProc(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam)
        {
            if (Msg == ResizeMessage)
            {
                ResizeControl();
            }

            if (WndProcHook?.OldWndProc == IntPtr.Zero)
            {
                return Win32.DefWindowProc(WndProcHook.WinHandle, Msg, wParam, lParam);
            }

            return Win32.CallWindowProc(WndProcHook.OldWndProc, WndProcHook.WinHandle, Msg, wParam, lParam);
        }

        /// <summary>
        /// Fits the palette around the ribbon. A horizontal ribbon sets the palette height. A
        /// vertical ribbon ties the width to auto-hide: a collapsed ribbon shrinks the palette to
        /// its own width, and the expanded width is remembered in OriginalSize or
        /// DockedOriginalSize and restored when auto-hide is turned off.
        /// </summary>
        public void ResizeControl()
        {
            if (RibbonControl == null)
            {
                return;
            }

            if (RibbonControl.RibbonOrientation == Orientation.Horizontal)
            {
                Size size = DeviceIndependentSize;
                // The palette height is the ribbon's actual height plus the document switch bar
                // height, but only when that bar is visible and hosted in this palette. For
                // example, a ribbon of 120 and a bar of 30 give 150, while a hidden bar gives 120.
                size.Height = RibbonControl.ActualHeight + (DocumentSwitchControl != null && DocumentSwitchControl.Visibility == System.Windows.Visibility.Visible && DocumentSwitchServices.Container == DocumentSwitchServices.DocumentSwitchControlContainer.RibbonPalette ? DocumentSwitchControl.Height : 0);
                DeviceIndependentSize = size;
            }
            else
            {
                if (DockSides.None != base.Dock)
                {
                    // Docked without SingleColDock, only the ribbon width changes. It follows the
                    // palette width when not auto-hidden, or becomes NaN so it sizes to its
                    // content. Both paths return before RecalculateDockSiteLayout.
                    if ((PaletteSetStyles.SingleColDock & base.Style) == 0)
                    {
                        if (RibbonControl.AutoHideMode == RibbonAutoHideMode.None)
                        {
                            RibbonControl.Width = DeviceIndependentSize.Width;
                            return;
                        }
                        else
                        {
                            RibbonControl.Width = double.NaN;
                            return;
                        }
                    }
                    else
                    {
                        if (RibbonControl.AutoHideMode != RibbonAutoHideMode.None)
                        {
                            RibbonControl.Width = double.NaN;
                        }

                        Size size = DeviceIndependentSize;
                        if (RibbonControl.AutoHideMode != RibbonAutoHideMode.None)
                        {
                            // The frame is the outer size minus the inner palette size, never
                            // below 0. For example, an outer width of 200, an inner width of 190
                            // and a ribbon of 40 give a palette width of 10 + 40 = 50.
                            Size frameSize = size;
                            frameSize.Width = Math.Max(frameSize.Width - base.PaletteSize.Width, 0.0);
                            size.Width = RibbonControl.ActualWidth + frameSize.Width;
                            // The expanded width is recorded only when none is stored yet. A width
                            // under 150 is replaced by OriginalSize's width when that is above
                            // 150, and otherwise by 150. For example, a docked width of 100 with
                            // no floating width recorded is stored as 150.
                            if (DockedOriginalSize.Width == 0.0)
                            {
                                DockedOriginalSize = DeviceIndependentSize;
                                if (150.0 > DockedOriginalSize.Width)
                                {
                                    DockedOriginalSize = new Size(OriginalSize.Width > 150.0 ? OriginalSize.Width : 150.0, DockedOriginalSize.Height);
                                }
                            }
                        }
                        else
                        {
                            // With auto-hide off, the remembered expanded width is restored if one
                            // exists, and then zeroed so the next switch to auto-hide records a
                            // fresh value.
                            if (DockedOriginalSize.Width != 0.0)
                            {
                                size.Width = DockedOriginalSize.Width;
                            }

                            DockedOriginalSize = new Size(0.0, DockedOriginalSize.Height);
                        }

                        DeviceIndependentSize = size;
                    }
                }
                else
                {
                    // Floating counterpart of the single-column docked branch. It uses
                    // OriginalSize and falls back to DockedOriginalSize for the 150 minimum. Both
                    // frame dimensions are computed, though only the width is used.
                    Size frameSize = DeviceIndependentSize;
                    frameSize.Width = Math.Max(frameSize.Width - base.PaletteSize.Width, 0.0);
                    frameSize.Height = Math.Max(frameSize.Height - base.PaletteSize.Height, 0.0);
                    if (RibbonControl.AutoHideMode != RibbonAutoHideMode.None)
                    {
                        RibbonControl.Width = double.NaN;
                        RibbonControl.InvalidateVisual();
                    }

                    Size size = DeviceIndependentSize;
                    if (RibbonControl.AutoHideMode != RibbonAutoHideMode.None)
                    {
                        size.Width = RibbonControl.ActualWidth + frameSize.Width;
                        if (OriginalSize.Width == 0.0)
                        {
                            OriginalSize = DeviceIndependentSize;
                            if (150.0 > OriginalSize.Width)
                            {
                                OriginalSize = new Size(DockedOriginalSize.Width > 150.0 ? DockedOriginalSize.Width : 150.0, OriginalSize.Height);
                            }
                        }
                    }
                    else
                    {
                        if (OriginalSize.Width != 0.0)
                        {
                            size.Width = OriginalSize.Width;
                        }

                        OriginalSize = new Size(0.0, OriginalSize.Height);
                    }

                    DeviceIndependentSize = size;
                }
            }

            // Applies the new size to the dock site. Reached by the horizontal, single-column
            // docked and floating paths.
            base.RecalculateDockSiteLayout();
        }

        internal void Initialize()
        {
            // The ribbon palette may dock left, top or right; bottom is not among the enabled
            // sides.
            DockEnabled = DockSides.Left | DockSides.Top | DockSides.Right;
            EnableTransparency(false);
            WndProcHook = new Util.WndProcHookInfo(Handle, WndProc);
            // Replaces the palette window's procedure with WndProc. The returned previous
            // procedure is kept in OldWndProc so WndProc can pass every message on.
            WndProcHook.OldWndProc = Win32.SetWindowLong(WndProcHook.WinHandle, -4, Marshal.GetFunctionPointerForDelegate(WndProcHook.NewWndProc));
            // Selection changes only matter for contextual tabs, so this handler is attached only
            // when a contextual tab evaluator exists.
            if (RibbonContent.ContextualTabEvaluator != null)
            {
                EvnoTec.ZaldeLix.ApplicationServices.Application.UIBindings.Collections.Selection.CollectionChanged += OnSelectionChanged;
            }

            EvnoTec.ZaldeLix.ApplicationServices.Application.UIBindings.SystemVariables.PropertyChanged += OnSystemVariableChanged;
            ComponentManager.IsStandardButtonBorderVisible = false;
            // Set before the first LoadRibbon, so the initial workspace application sees the
            // current rendering setting.
            RibbonControl.IsBackgroundTabRenderingEnabled = RibbonTabBkgRendering;
            LoadRibbon();
            RibbonControl.HostWindow = this;
            RibbonControl.IsAutoHideEnabledInVerticalOrientation = true;
            ComponentManager.HelpButton.Id = "ID_Help";
            // The remaining ribbon events are attached in OnRibbonControlLoaded, once the control
            // is loaded, and detached in RibbonControl_Unloaded.
            RibbonControl.Loaded += OnRibbonControlLoaded;
            RibbonControlDockContainer = new RibbonControlDockContainer(RibbonControl);
            AddVisual("Ribbon", RibbonControlDockContainer, false);
            ComponentManager.UseOriginalImageSize = !RibbonIconResize;
            // Base style for the first show. OnStateChanged rebuilds it on every show, adding
            // SingleColDock and, when floating or side-docked, the close button.
            // AutoHideShowTabName follows the auto-hide mode left by the workspace applied in
            // LoadRibbon.
            base.Style = PaletteSetStyles.ShowPropertiesMenu | PaletteSetStyles.ShowAutoHideButton | PaletteSetStyles.Snappable | PaletteSetStyles.SingleRowDock | PaletteSetStyles.SingleRowNoVertResize | PaletteSetStyles.NoTitleBar;
            if (RibbonControl.AutoHideMode != RibbonAutoHideMode.None)
            {
                base.Style |= PaletteSetStyles.AutoHideShowTabName;
            }

            // The palette starts docked at the top. Every handler attached below is removed again
            // in OnDestroy.
            base.Dock = DockSides.Top;
            StateChanged += OnStateChanged;
            SizeChanged += OnSizeChanged;
            DockStateChanged += OnDockStateChanged;
            PaletteSetMoved += OnMoved;
            Saving += OnSaving;
            PaletteSetDestroy += OnDestroy;
            PaletteSetTitleBarLocationChange += OnPaletteSetTitleBarLocationChange;
            Help += OnHelp;
            Application.SystemVariableChanged += OnSystemVariableChanged;
            Application.Idle += OnIdle;
            Application.EnterModal += OnEnterModal;
            Application.LeaveModal += OnLeaveModal;
            object systemVariable = Application.GetSystemVariable("HIDERIBBONCOLLAPSEDBTN");
            // The collapse button is shown when HIDERIBBONCOLLAPSEDBTN is positive. A missing
            // value counts as 1, so the button shows; 0 hides it. The system variable handler
            // repeats this logic.
            short collapsedBtnSetting = systemVariable != null ? Convert.ToInt16(systemVariable) : (short)1;
            RibbonControl.IsRibbonCollapseBtnDisplayed = collapsedBtnSetting > 0;
        }

        /// <summary>
        /// Rebuilds all ribbon content from the customization data and applies the workspace named
        /// by WSCURRENT. Contextual tabs named by the rules are then appended hidden, to be
        /// revealed later by UpdateContextualTabs.
        /// </summary>
        internal void LoadRibbon()
        {
            // Handlers are detached before the tabs are cleared, so discarded tabs no longer call
            // back into this palette.
            foreach (RibbonTab tab in RibbonControl.Tabs)
            {
                tab.Activated -= this.OnTabActivated;
                tab.Initializing -= this.OnTabInitializing;
            }

            RibbonControl.Tabs.Clear();
            RibbonContentDic.Clear();
            // AddRulesTab refills each rule's tab list during LoadRibbonContent, so the lists are
            // emptied first to keep ids from piling up across reloads.
            if (RibbonContent.ContextualTabEvaluator != null)
            {
                foreach (var rule in RibbonContent.ContextualTabEvaluator.Rules)
                {
                    rule.Tabs.Clear();
                }
            }

            WorkspaceDic = new Dictionary<string, RibbonWorkspace>();
            ComponentManager.ToolTipSettings.IsEnabled = CommandToolTipSetting.Instance.ShowToolTip;
            ComponentManager.IsHorizontalTitleInVerticalOrientation = true;
            List<MenuGroupData> menuGroups = RibbonData.GetMenuGroups();
            // A null menu group list means no ribbon data, so the palette is hidden. An empty list
            // returns straight away and leaves the tab strip empty.
            if (menuGroups == null && RibbonControl != null)
            {
                RibbonControl.Tabs.Clear();
                Visible = false;
            }
            else
            {
                if (menuGroups?.Count <= 0)
                {
                    return;
                }

                // Only the first menu group and the partial menus it lists are loaded.
                if (menuGroups[0] != null)
                {
                    LoadRibbonContent(menuGroups[0], RibbonContentDic, WorkspaceDic);
                }

                string workspaceName = Application.GetSystemVariable("WSCURRENT") as string;
                // When WSCURRENT names no workspace, no regular tabs are added; only contextual
                // tabs may follow.
                if (!string.IsNullOrEmpty(workspaceName))
                {
                    ApplyWorkspace(workspaceName);
                }

                // The list deduplicates tab ids, so a tab named by several rules is added only
                // once. When there is no evaluator, the method returns here, before the quick
                // access toolbar refresh at the end.
                List<string> list = new List<string>();
                if (RibbonContent.ContextualTabEvaluator == null)
                {
                    return;
                }

                foreach (var rule in RibbonContent.ContextualTabEvaluator.Rules)
                {
                    foreach (string tab in rule.Tabs)
                    {
                        if (!list.Contains(tab))
                        {
                            // Rule tab ids are the composite ids that AddRulesTab built with
                            // Util.FormatId. SplitId recovers the menu group to look up and the
                            // tab id inside it.
                            Util.SplitId(tab, out string menuGroupName, out string tabid);
                            RibbonContent ribbonContent;
                            if (!string.IsNullOrEmpty(menuGroupName) && RibbonContentDic.TryGetValue(menuGroupName, out ribbonContent))
                            {
                                RibbonTab contextualTab = ribbonContent.GetTab(tabid);
                                if (contextualTab != null)
                                {
                                    // The tab is appended after the regular tabs, hidden and
                                    // flagged contextual. ApplyWorkspace removes only
                                    // non-contextual tabs, so these survive later workspace
                                    // switches.
                                    contextualTab.Id = tab;
                                    contextualTab.IsVisible = false;
                                    contextualTab.IsContextualTab = true;
                                    contextualTab.Activated += OnTabActivated;
                                    contextualTab.Initializing += OnTabInitializing;
                                    RibbonControl.Tabs.Add(contextualTab);
                                    list.Add(tab);
                                }
                            }
                        }
                    }
                }
            }

            QuickAccessToolbarService.Instance?.UpdateQATFromCUI();
        }

        /// <summary>
        /// Loads one menu group's customization file and its partial menus into RibbonContent
        /// objects keyed by group name, registers their contextual tab ids with the rules, and
        /// reads the main file's workspaces.
        /// </summary>
        private void LoadRibbonContent(MenuGroupData groupData, Dictionary<string, RibbonContent> ribbonContentDic, Dictionary<string, RibbonWorkspace> workspaceDic)
        {
            // The main file is opened with the workspace roots as well; the partial files below
            // are not, since workspaces are read only from this section.
            CustomizationSection customizationSection = new CustomizationSection(groupData.FileName, groupData.Name, false, true, new string[2] { "RibbonRoot.cui", "WorkspaceRoot.cui" }, new string[4] { "WSPopRoot", "WSToolbarRoot", "WSESWRoot", "WSQuickAccessToolbarRoot" });
            if (customizationSection.MenuGroup?.RibbonRoot == null)
            {
                return;
            }

            RibbonContent ribbonContent = new RibbonContent(customizationSection.MenuGroupName, customizationSection.CUIFileName, groupData);
            ribbonContent.Initialize(customizationSection.MenuGroup.RibbonRoot);
            AddRulesTab(customizationSection);
            // A partial menu is added only when it has a ribbon root and its group name is not yet
            // in the dictionary. Partials are added before the main content, so the main entry is
            // added only when no partial took the same name.
            if (groupData.PartialMenus != null)
            foreach (MenuGroupData partialMenu in groupData.PartialMenus)
            {
                CustomizationSection partialSection = new CustomizationSection(partialMenu.FileName, partialMenu.Name, false, true, new string[1] { "RibbonRoot.cui" });
                if (partialSection.MenuGroup?.RibbonRoot != null && !ribbonContentDic.ContainsKey(partialSection.MenuGroupName))
                {
                    RibbonContent partialContent = new RibbonContent(partialSection.MenuGroupName, partialSection.CUIFileName, partialMenu);
                    partialContent.Initialize(partialSection.MenuGroup.RibbonRoot);
                    AddRulesTab(partialSection);
                    ribbonContentDic.Add(partialContent.MenuGroupName, partialContent);
                }
            }

            if (!ribbonContentDic.ContainsKey(customizationSection.MenuGroupName))
            {
                ribbonContentDic.Add(customizationSection.MenuGroupName, ribbonContent);
            }

            // Workspaces without a name are skipped, and for repeated names the first one read is
            // kept.
            foreach (EvnoTec.ZaldeLix.Customization.Workspace workspace in customizationSection.Workspaces)
            {
                if (workspace?.Name != null && !workspaceDic.ContainsKey(workspace.Name))
                {
                    RibbonWorkspace ribbonWorkspace = new RibbonWorkspace(workspace.WorkspaceRibbonRoot);
                    workspaceDic.Add(workspace.Name, ribbonWorkspace);
                }
            }
        }

        /// <summary>
        /// Adds to each contextual tab rule the composite ids of the tabs that this section's tab
        /// selectors attach to it. Selectors match a rule by comparing the selector's Rule text
        /// with the rule's Uid.
        /// </summary>
        private void AddRulesTab(CustomizationSection cuixdb)
        {
            if (RibbonContent.ContextualTabEvaluator?.Rules == null || cuixdb?.MenuGroup?.RibbonRoot?.RibbonTabSelectors == null)
            {
                return;
            }

            foreach (Rule rule in RibbonContent.ContextualTabEvaluator.Rules)
            {
                if (rule == null)
                {
                    continue;
                }

                foreach (RibbonTabSelector ribbonTabSelector in cuixdb.MenuGroup.RibbonRoot.RibbonTabSelectors)
                {
                    if (ribbonTabSelector == null)
                    {
                        continue;
                    }

                    string[] tabs = ribbonTabSelector.Tabs;
                    // Rule names starting with "Ac" get that prefix replaced by "Zw" before
                    // matching; for example, "AcX" becomes "ZwX". The selector object itself is
                    // changed, so later passes see the new name.
                    if (ribbonTabSelector.Rule?.StartsWith("Ac") == true)
                    {
                        ribbonTabSelector.Rule = "Zw" + ribbonTabSelector.Rule.Substring(2);
                    }

                    if (!string.IsNullOrEmpty(ribbonTabSelector.Rule) && tabs != null && tabs.Length != 0 && rule.Uid == ribbonTabSelector.Rule)
                    {
                        foreach (string id in tabs)
                        {
                            // Each id joins this section's menu group name with the selector's tab
                            // id, in the form that LoadRibbon later splits to find the tab.
                            rule.Tabs.Add(Util.FormatId(cuixdb.MenuGroupName, id));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the regular tabs with those listed by the named workspace and copies its panel
        /// title, auto-hide and lock settings onto the control. An unknown name, missing dictionary
        /// or missing control does nothing and raises no events.
        /// </summary>
        private void ApplyWorkspace(string workspaceName)
        {
            if (RibbonControl == null || string.IsNullOrEmpty(workspaceName) || WorkspaceDic == null)
            {
                return;
            }

            if (WorkspaceDic.TryGetValue(workspaceName, out var ribbonWorkspace))
            {
                if (RibbonControl?.Tabs == null || ribbonWorkspace == null || ribbonWorkspace.DbWorkspaceRoot == null)
                {
                    return;
                }

                // Listeners hear WorkspaceUnloading before any tab is removed. WorkspaceLoaded
                // follows at the end, only on the path where the workspace was found.
                WorkspaceUnloading?.Invoke(this, new EventArgs());
                IsIgnoreActivateEvent = true;
                // The walk runs backwards so RemoveAt does not shift tabs still to be visited.
                // Contextual tabs are left in place.
                for (int index = RibbonControl.Tabs.Count - 1; index >= 0; index--)
                {
                    RibbonTab ribbonTab = RibbonControl.Tabs[index];
                    if (!ribbonTab.IsContextualTab)
                    {
                        ribbonTab.Activated -= OnTabActivated;
                        ribbonTab.Initializing -= OnTabInitializing;
                        RibbonControl.Tabs.RemoveAt(index);
                    }
                }

                CurrentWorkspace = ribbonWorkspace;
                RibbonTab activeTab = null;
                RibbonTabCollection floatingPanelTabCollection = null;
                if (ribbonWorkspace.DbWorkspaceRoot.WorkspaceTabs != null)
                {
                    int tabIndex = 0;
                    // Tabs are inserted from index 0 in workspace order, ahead of the remaining
                    // contextual tabs. Entries whose menu group is not loaded, or whose tab id is
                    // unknown, are skipped.
                    foreach (WSRibbonTabSourceReference workspaceTab in ribbonWorkspace.DbWorkspaceRoot.WorkspaceTabs)
                    {
                        if (workspaceTab != null && RibbonContentDic.TryGetValue(workspaceTab.MenuGroup.ToUpper(), out var ribbonContent))
                        {
                            RibbonTab tab = ribbonContent.GetTab(workspaceTab.TabId);
                            if (tab != null)
                            {
                                tab.Activated += OnTabActivated;
                                tab.Initializing += OnTabInitializing;
                                tab.Id = Util.FormatId(workspaceTab.MenuGroup, workspaceTab.TabId);
                                tab.IsActive = workspaceTab.IsActive;
                                tab.IsVisible = workspaceTab.Show;
                                // A tab marked active but hidden is deactivated. Among the visible
                                // active tabs, the last one in workspace order ends up in
                                // activeTab.
                                if (tab.IsActive)
                                {
                                    if (tab.IsVisible)
                                    {
                                        activeTab = tab;
                                    }
                                    else
                                    {
                                        tab.IsActive = false;
                                    }
                                }

                                RibbonControl.Tabs.Insert(tabIndex++, tab);
                                if (workspaceTab.Panels != null)
                                {
                                    // A tab is collected once as soon as any of its panels is a
                                    // pop-out; the break stops the scan after that first pop-out
                                    // panel.
                                    foreach (WSRibbonPanelSourceReference panel in workspaceTab.Panels)
                                    {
                                        if (RibbonPanelOrient.PopOut == panel.Orientation)
                                        {
                                            if (floatingPanelTabCollection == null)
                                            {
                                                floatingPanelTabCollection = new RibbonTabCollection();
                                            }

                                            floatingPanelTabCollection.Add(tab);
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                RibbonControl.ShowPanelTitleInHorizontalRibbon = ribbonWorkspace.DbWorkspaceRoot.ShowPanelTitleInHorizontalOrientation;
                RibbonControl.ShowPanelTitleInVerticalRibbon = ribbonWorkspace.DbWorkspaceRoot.ShowPanelTitleInVerticalOrientation;
                switch (ribbonWorkspace.DbWorkspaceRoot.AutoHideMode)
                {
                    case EvnoTec.ZaldeLix.Customization.RibbonAutoHideMode.ToggleBySelect:
                        RibbonControl.AutoHideMode = RibbonAutoHideMode.ToggleBySelect;
                        break;
                    case EvnoTec.ZaldeLix.Customization.RibbonAutoHideMode.ToggleByClick:
                        RibbonControl.AutoHideMode = RibbonAutoHideMode.ToggleByClick;
                        break;
                    case EvnoTec.ZaldeLix.Customization.RibbonAutoHideMode.ToggleByHover:
                        RibbonControl.AutoHideMode = RibbonAutoHideMode.ToggleByHover;
                        break;
                    default:
                        RibbonControl.AutoHideMode = RibbonAutoHideMode.None;
                        break;
                }

                // The minimum width is 0 when the ribbon is auto-hidden, docked top or bottom, or
                // floating. It is 150 only for a ribbon docked at a side without auto-hide. The
                // minimum height is always 150.
                if (RibbonControl.AutoHideMode != RibbonAutoHideMode.None || DockSides.Top == base.Dock || DockSides.Bottom == base.Dock || DockSides.None == base.Dock)
                {
                    base.MinimumSize = new System.Drawing.Size(0, 150);
                }
                else
                {
                    base.MinimumSize = new System.Drawing.Size(150, 150);
                }

                base.Style = RibbonControl.AutoHideMode != RibbonAutoHideMode.None ? (base.Style | PaletteSetStyles.AutoHideShowTabName) : (base.Style & ~PaletteSetStyles.AutoHideShowTabName);
                // Each of the three workspace lock flags is copied to the matching ribbon flag;
                // the lock mode starts from none.
                RibbonLockModes ribbonLockModes = default(RibbonLockModes);
                if ((ribbonWorkspace.DbWorkspaceRoot.LockMode & EvnoTec.ZaldeLix.Customization.RibbonLockModes.FloatingLocked) != 0)
                {
                    ribbonLockModes |= RibbonLockModes.FloatingLocked;
                }

                if ((ribbonWorkspace.DbWorkspaceRoot.LockMode & EvnoTec.ZaldeLix.Customization.RibbonLockModes.DragInteractionLocked) != 0)
                {
                    ribbonLockModes |= RibbonLockModes.DragInteractionLocked;
                }

                if ((ribbonWorkspace.DbWorkspaceRoot.LockMode & EvnoTec.ZaldeLix.Customization.RibbonLockModes.ResizingLocked) != 0)
                {
                    ribbonLockModes |= RibbonLockModes.ResizingLocked;
                }

                RibbonControl.LockMode = ribbonLockModes;
                // When no tab was active, the first tab is used only if it is visible; otherwise
                // no tab is made active.
                if (activeTab != null)
                {
                    RibbonControl.ActiveTab = activeTab;
                }
                else if (RibbonControl.Tabs != null && RibbonControl.Tabs.Count > 0 && RibbonControl.Tabs[0].IsVisible)
                {
                    RibbonControl.ActiveTab = RibbonControl.Tabs[0];
                }

                // Setting ActiveTab above loads nothing, because activation events are ignored
                // until the flag is cleared below. The active tab and every tab holding a pop-out
                // panel are therefore loaded explicitly here.
                if (RibbonControl.ActiveTab != null)
                {
                    LoadTabContent(RibbonControl.ActiveTab);
                    if (floatingPanelTabCollection != null)
                    {
                        foreach (RibbonTab item in floatingPanelTabCollection)
                        {
                            LoadTabContent(item);
                        }
                    }
                }

                IsIgnoreActivateEvent = false;
                WorkspaceLoaded?.Invoke(this, new EventArgs());
                // Background rendering is restarted after the rebuild unless modal suppression or
                // a deferred reload blocks it.
                if (RibbonTabBkgRendering)
                {
                    RibbonControl.IsBackgroundTabRenderingEnabled = true;
                    RibbonControl.StartBackgroundTabRendering();
                }
            }
        }

        /// <summary>
        /// Loads the activated tab's panels on first use and then raises TabActivated with the tab
        /// as sender. Nothing happens while ApplyWorkspace is running.
        /// </summary>
        private void OnTabActivated(object sender, EventArgs e)
        {
            if (IsIgnoreActivateEvent)
            {
                return;
            }

            RibbonTab ribbonTab = sender as RibbonTab;
            LoadTabContent(ribbonTab);
            TabActivated?.Invoke(sender as RibbonTab, new EventArgs());
            // A RIBBONDOCKEDHEIGHT of 0 means automatic height, so the control's height is reset
            // after the new tab's content has been added.
            if ((short)Application.GetSystemVariable("RIBBONDOCKEDHEIGHT") == 0)
            {
                RibbonControl?.ResetHeight();
            }

        }

        /// <summary>
        /// Tabs can be initialized without being activated, for example by background rendering, so
        /// content is built here too, and TabLoaded is raised afterwards.
        /// </summary>
        private void OnTabInitializing(object sender, EventArgs e)
        {
            LoadTabContent(sender as RibbonTab);
            TabLoaded?.Invoke(sender as RibbonTab, new EventArgs());
        }

        /// <summary>
        /// Builds a tab's panels from its customization source, either in source order plus panels
        /// borrowed through aliases, or in the order and settings given by the current workspace.
        /// </summary>
        private void LoadTabContent(RibbonTab ribbonTab)
        {
            // A tab that already has panels is left alone, so each tab is built at most once;
            // LoadRibbon starts over with fresh tabs.
            if (ribbonTab == null || ribbonTab.Panels?.Count > 0)
            {
                return;
            }

            Util.SplitId(ribbonTab.Id, out string menuGroupName, out string tabid);
            // The menu group part of the tab's composite id selects the content, and an unknown
            // group leaves the tab empty.
            if (!RibbonContentDic.TryGetValue(menuGroupName.ToUpper(), out var ribbonContent))
            {
                return;
            }

            RibbonTabSource tabElement = ribbonContent.GetTabElement(tabid);
            if (tabElement == null || tabElement.Items == null)
            {
                return;
            }

            Collection<RibbonPanel> loadedPanels = new Collection<RibbonPanel>();
            foreach (RibbonPanelSourceReference item in tabElement.Items)
            {
                RibbonPanel ribbonPanel = LoadPanelContent(ribbonContent, item);
                if (ribbonPanel != null)
                {
                    loadedPanels.Add(ribbonPanel);
                }
            }

            // Without a workspace, or for contextual tabs, panels appear in source order. Panels
            // borrowed through aliases follow them.
            if (CurrentWorkspace == null || ribbonTab.IsContextualTab)
            {
                foreach (RibbonPanel panel in loadedPanels)
                {
                    ribbonTab.Panels.Add(panel);
                }

                // For each alias of this tab, tab sources in other menu groups that carry the same
                // alias add their panels to this tab, except sources marked AlwaysInclude.
                Collection<string> alias = ribbonTab.GetAlias();
                if (RibbonContentDic != null && alias != null)
                {
                    foreach (string fatherRibbonContentName in alias)
                    {
                        foreach (RibbonContent otherContent in RibbonContentDic.Values)
                        {
                            if (otherContent.MenuGroupName == menuGroupName)
                            {
                                continue;
                            }

                            if (otherContent.DbTabSourceDic?.Values != null)
                            {
                                foreach (RibbonTabSource tabSource in otherContent.DbTabSourceDic?.Values)
                                {
                                    if (tabSource.WorkspaceBehavior == TabWorkspaceBehavior.AlwaysInclude)
                                    {
                                        continue;
                                    }

                                    foreach (string alia in tabSource.Aliases)
                                    {
                                        if (!(fatherRibbonContentName == alia))
                                        {
                                            continue;
                                        }

                                        {
                                            foreach (RibbonPanelSourceReference panelReference in tabSource.Items)
                                            {
                                                RibbonPanel aliasPanel = LoadPanelContent(otherContent, panelReference);
                                                if (aliasPanel != null)
                                                {
                                                    ribbonTab.Panels.Add(aliasPanel);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                WSRibbonTabSourceReference wSRibbonTabSourceReference = null;
                if (CurrentWorkspace?.DbWorkspaceRoot?.WorkspaceTabs == null)
                {
                    return;
                }

                // Finds this tab's workspace entry by rebuilding each entry's composite id and
                // comparing it with the tab id.
                foreach (WSRibbonTabSourceReference workspaceTab in CurrentWorkspace.DbWorkspaceRoot.WorkspaceTabs)
                {
                    if (workspaceTab != null && string.Compare(ribbonTab.Id, Util.FormatId(workspaceTab.MenuGroup, workspaceTab.TabId)) == 0)
                    {
                        wSRibbonTabSourceReference = workspaceTab;
                        break;
                    }
                }

                if (wSRibbonTabSourceReference?.Panels != null)
                {
                    foreach (WSRibbonPanelSourceReference panel in wSRibbonTabSourceReference.Panels)
                    {
                        if (panel == null)
                        {
                            continue;
                        }

                        RibbonPanel workspacePanel = null;
                        // A loaded panel matches either by the bare id that Util.ExtractId returns
                        // or by the full panel id. When neither matches, the panel is loaded
                        // fresh, which lets a workspace place panels from other menu groups on
                        // this tab.
                        foreach (RibbonPanel loadedPanel in loadedPanels)
                        {
                            string id = Util.ExtractId(panel.PanelId);
                            if (loadedPanel != null && (string.Compare(loadedPanel.UID, id) == 0 || string.Compare(loadedPanel.UID, panel.PanelId) == 0))
                            {
                                workspacePanel = loadedPanel;
                                break;
                            }
                        }

                        if (workspacePanel == null)
                        {
                            workspacePanel = LoadPanelContent(ribbonContent, panel);
                            if (workspacePanel != null)
                            {
                                loadedPanels.Add(workspacePanel);
                            }
                        }

                        if (workspacePanel != null)
                        {
                            ribbonTab.Panels.Add(workspacePanel);
                            if (RibbonPanelOrient.PopOut == panel.Orientation)
                            {
                                // Pop-out orientation: any value other than Horizontal becomes
                                // Vertical.
                                workspacePanel.FloatingOrientation = ((panel.FloatingOrientation != EvnoTec.ZaldeLix.Customization.Orientation.Horizontal) ? Orientation.Vertical : Orientation.Horizontal);
                            }

                            workspacePanel.IsFloating = RibbonPanelOrient.PopOut == panel.Orientation;
                            if (workspacePanel.IsFloating)
                            {
                                switch (panel.FloatingAutoHideMode)
                                {
                                    case EvnoTec.ZaldeLix.Customization.RibbonAutoHideMode.ToggleBySelect:
                                        workspacePanel.FloatingPanelCollapsedMode = RibbonAutoHideMode.ToggleBySelect;
                                        break;
                                    case EvnoTec.ZaldeLix.Customization.RibbonAutoHideMode.ToggleByClick:
                                        workspacePanel.FloatingPanelCollapsedMode = RibbonAutoHideMode.ToggleByClick;
                                        break;
                                    case EvnoTec.ZaldeLix.Customization.RibbonAutoHideMode.ToggleByHover:
                                        workspacePanel.FloatingPanelCollapsedMode = RibbonAutoHideMode.ToggleByHover;
                                        break;
                                    default:
                                        workspacePanel.FloatingPanelCollapsedMode = RibbonAutoHideMode.None;
                                        break;
                                }
                            }

                            workspacePanel.IsVisible = panel.Show;
                            if (workspacePanel.IsFloating)
                            {
                                // A stored floating location is used only when at least one
                                // coordinate is non-zero; (0,0) leaves the initial location unset.
                                if (panel.XCoordinate != 0 || panel.YCoordinate != 0)
                                {
                                    Int32Rect int32Rect = new Int32Rect(Convert.ToInt32(panel.XCoordinate), Convert.ToInt32(panel.YCoordinate), 300, 100);
                                    workspacePanel.InitialFloatingLocation = new Point(int32Rect.X, int32Rect.Y);
                                }

                                workspacePanel.FloatingGroup = panel.FloatingGroup;
                                workspacePanel.FloatingOrder = panel.FloatingOrder;
                                workspacePanel.FloatingOrientation = ((panel.FloatingOrientation != EvnoTec.ZaldeLix.Customization.Orientation.Horizontal) ? Orientation.Vertical : Orientation.Horizontal);
                            }

                            // One workspace resize order value drives all four shrink priorities
                            // of the panel.
                            workspacePanel.ChangeImageSizePriority = panel.PanelResizeOrder;
                            workspacePanel.HideTextPriority = panel.PanelResizeOrder;
                            workspacePanel.ResizeItemWidthPriority = panel.PanelResizeOrder;
                            workspacePanel.CollapseItemPriority = panel.PanelResizeOrder;
                            // The placed panel is removed from loadedPanels, so the loop below
                            // appends only source panels that the workspace does not mention,
                            // after the placed ones.
                            loadedPanels.Remove(workspacePanel);
                        }
                    }

                    foreach (RibbonPanel remainingPanel in loadedPanels)
                    {
                        ribbonTab.Panels.Add(remainingPanel);
                    }
                }
            }

            // If nothing was added, for example because the workspace has no entry or no panel
            // list for this tab, all source panels are added in source order.
            if (ribbonTab.Panels.Count <= 0 && loadedPanels.Count > 0)
            {
                foreach (RibbonPanel remainingPanel in loadedPanels)
                {
                    ribbonTab.Panels.Add(remainingPanel);
                }
            }
        }

        /// <summary>
        /// Creates a RibbonPanel from either a tab source's panel reference or a workspace panel
        /// reference. Any other element type, an empty panel id or a panel that cannot be found
        /// returns null.
        /// </summary>
        private RibbonPanel LoadPanelContent<T>(RibbonContent ribboncontent, T dbPanelVar) where T : CustomizationElement
        {
            if (!(dbPanelVar is RibbonPanelSourceReference) && !(dbPanelVar is WSRibbonPanelSourceReference))
            {
                return null;
            }

            string panelId = (dbPanelVar is RibbonPanelSourceReference) ? (dbPanelVar as RibbonPanelSourceReference).PanelId : (dbPanelVar as WSRibbonPanelSourceReference).PanelId;
            if (string.IsNullOrEmpty(panelId))
            {
                return null;
            }

            RibbonPanelSource ribbonPanelSource = null;
            // The panel is looked up first in the content passed in. Otherwise the id is split
            // into a menu group and a panel id, and the panel is looked up in that other loaded
            // group.
            EvnoTec.ZaldeLix.Customization.RibbonPanelSource ribbonPanelElement = ribboncontent.GetRibbonPanelElement(panelId);
            if (ribbonPanelElement != null)
            {
                ribbonPanelSource = RibbonContent.CreateRibbonPanelSource(ribbonPanelElement, ribboncontent.MenuGroupName, ribboncontent.FileName, null, ribboncontent.MenuGroupData);
            }
            else
            {
                Util.SplitId(panelId, out string partialFileName, out string customeUiid);
                if (string.IsNullOrEmpty(partialFileName) || string.IsNullOrEmpty(customeUiid))
                {
                    return null;
                }

                RibbonContent partialContent;
                if (!RibbonContentDic.TryGetValue(partialFileName, out partialContent))
                {
                    return null;
                }

                ribbonPanelElement = partialContent.GetRibbonPanelElement(customeUiid);
                if (ribbonPanelElement == null)
                {
                    return null;
                }

                ribbonPanelSource = RibbonContent.CreateRibbonPanelSource(ribbonPanelElement, partialContent.MenuGroupName, partialContent.FileName, null, partialContent.MenuGroupData);
            }

            if (ribbonPanelSource == null)
            {
                return null;
            }

            RibbonPanel ribbonPanel = new RibbonPanel();
            ribbonPanel.Source = ribbonPanelSource;
            // The UID keeps the panel id as it was referenced; LoadTabContent matches workspace
            // panel ids against it.
            ribbonPanel.UID = panelId;
            ribbonPanel.IsVisible = true;
            // Only tab source references carry a resize style (Mixed becomes Flow, ImageTextOnly
            // becomes Stack, anything else None). Workspace references leave the panel's style
            // unchanged.
            if (dbPanelVar is RibbonPanelSourceReference)
            {
                switch ((dbPanelVar as RibbonPanelSourceReference).ResizeStyle)
                {
                    case RibbonPanelResizeStyle.Mixed:
                        ribbonPanel.ResizeStyle = RibbonResizeStyles.Flow;
                        break;
                    case RibbonPanelResizeStyle.ImageTextOnly:
                        ribbonPanel.ResizeStyle = RibbonResizeStyles.Stack;
                        break;
                    default:
                        ribbonPanel.ResizeStyle = RibbonResizeStyles.None;
                        break;
                }
            }

            return ribbonPanel;
        }

        /// <summary>
        /// Attaches the control's size, auto-hide and context menu handlers when it loads;
        /// RibbonControl_Unloaded detaches the same set.
        /// </summary>
        private void OnRibbonControlLoaded(object sender, RoutedEventArgs e)
        {
            if (RibbonControl != null)
            {
                RibbonControl.Unloaded += this.RibbonControl_Unloaded;
                RibbonControl.SizeChanged += this.OnRibbonControlSizeChanged;
                RibbonControl.AutoHideModeChanged += this.OnRibbonControlAutoHideModeChanged;
                RibbonControl.ContextMenuOpened += this.OnRibbonControlContextMenuOpened;
                RibbonControl.ContextMenuClosed += this.OnRibbonControlContextMenuClosed;
            }
        }

        private void RibbonControl_Unloaded(object sender, RoutedEventArgs e)
        {
            if (RibbonControl != null)
            {
                // Removing and then adding Loaded keeps exactly one Loaded subscription however
                // often the control is unloaded and loaded again.
                RibbonControl.Loaded -= this.OnRibbonControlLoaded;
                RibbonControl.Loaded += this.OnRibbonControlLoaded;
                RibbonControl.Unloaded -= this.RibbonControl_Unloaded;
                RibbonControl.SizeChanged -= this.OnRibbonControlSizeChanged;
                RibbonControl.AutoHideModeChanged -= this.OnRibbonControlAutoHideModeChanged;
                RibbonControl.ContextMenuOpened -= this.OnRibbonControlContextMenuOpened;
                RibbonControl.ContextMenuClosed -= this.OnRibbonControlContextMenuClosed;
            }
        }

        /// <summary>
        /// A vertical ribbon without auto-hide takes its width from the palette through
        /// OnSizeChanged, so only the other cases ask the palette to follow the ribbon.
        /// </summary>
        private void OnRibbonControlSizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (RibbonControl.RibbonOrientation != Orientation.Vertical || RibbonControl.AutoHideMode != RibbonAutoHideMode.None)
            {
                PostResizeMessage();
            }
        }

        /// <summary>
        /// Uses the same minimum size rule as OnDockStateChanged and keeps the tab name style in
        /// step. A vertical ribbon's width is released to NaN, and a resize is posted so the
        /// palette follows the new width.
        /// </summary>
        private void OnRibbonControlAutoHideModeChanged(object sender, EventArgs e)
        {
            if (RibbonControl == null)
            {
                return;
            }

            if (RibbonControl.AutoHideMode != RibbonAutoHideMode.None)
            {
                base.MinimumSize = new System.Drawing.Size(0, 150);
                base.Style |= PaletteSetStyles.AutoHideShowTabName;
            }
            else
            {
                base.MinimumSize = new System.Drawing.Size(150, 150);
                base.Style &= ~PaletteSetStyles.AutoHideShowTabName;
            }

            if (RibbonControl.RibbonOrientation == Orientation.Vertical)
            {
                RibbonControl.Width = double.NaN;
                PostResizeMessage();
            }
        }

        private void OnRibbonControlContextMenuOpened(object sender, RibbonContextMenuEventArgs e)
        {
            // KeepFocus stays true while a ribbon context menu is open and is reset when the menu
            // closes.
            base.KeepFocus = true;
            if (e.ContextMenu != null)
            {
                AddFloatCloseContextMenu(sender, e);
            }
        }

        private void OnRibbonControlContextMenuClosed(object sender, RibbonContextMenuEventArgs e)
        {
            base.KeepFocus = false;
            // Once the menu closes, a top-docked ribbon without auto-hide gets its height
            // recomputed from RIBBONDOCKEDHEIGHT.
            if (RibbonControl != null && RibbonControl.Dock == RibbonDock.Top && RibbonControl.CurrentAutoHideMode == RibbonAutoHideMode.None)
            {
                UpdateDockedRibbonHeight();
            }
        }

        /// <summary>
        /// Asks for a resize through the window message, but only when the control is attached to a
        /// presentation source. When the active document's editor is not quiescent, the resize is
        /// deferred to OnIdle.
        /// </summary>
        private void PostResizeMessage()
        {
            PresentationSource presentationSource = PresentationSource.FromVisual(RibbonControl);
            if (presentationSource != null)
            {
                Document mdiActiveDocument = Application.DocumentManager.MdiActiveDocument;
                if (mdiActiveDocument == null || mdiActiveDocument.Editor == null || mdiActiveDocument.Editor.IsQuiescent)
                {
                    Win32.PostMessage(Handle, ResizeMessage, 0, 0);
                }
                else
                {
                    ResizeOnIdle = true;
                }
            }
        }

        /// <summary>
        /// Adds "Float" and "Close" items to a tab's context menu; other menu targets are ignored.
        /// </summary>
        private void AddFloatCloseContextMenu(object sender, RibbonContextMenuEventArgs e)
        {
            if (e == null || e.ContextMenu == null || RibbonContextMenuTarget.Tab != e.Target)
            {
                return;
            }

            string floatText = ObservableThemedImageSource.Instance.TextStrs["ID_RB4977"];
            string closeText = ObservableThemedImageSource.Instance.TextStrs["ID_RB4978"];
            MenuItem floatMenuItem = null;
            // An existing Float item is found by its localized header. If it is present, the items
            // from an earlier opening are reused and nothing is appended, so the items are not
            // duplicated.
            foreach (object item in e.ContextMenu.Items)
            {
                MenuItem contextMenuItem = item as MenuItem;
                if (contextMenuItem != null && contextMenuItem.Header != null && contextMenuItem.Header.Equals(floatText))
                {
                    floatMenuItem = contextMenuItem;
                }
            }

            if (floatMenuItem == null)
            {
                floatMenuItem = new MenuItem();
                floatMenuItem.Header = floatText;
                floatMenuItem.Click += OnFloatPaletteClick;
                e.ContextMenu.Items.Add(floatMenuItem);
                MenuItem closeMenuItem = new MenuItem
                {
                    Header = closeText
                };
                closeMenuItem.Click += OnClosePaletteClick;
                e.ContextMenu.Items.Add(closeMenuItem);
            }

            if (floatMenuItem != null)
            {
                // Float is hidden when the palette already floats; Close stays visible.
                floatMenuItem.Visibility = ((DockSides.None == base.Dock) ? Visibility.Collapsed : Visibility.Visible);
            }
        }

        private void OnFloatPaletteClick(object sender, RoutedEventArgs e)
        {
            base.Dock = DockSides.None;
        }

        private void OnClosePaletteClick(object sender, RoutedEventArgs e)
        {
            // Closing runs through the command string in the ribbon's item context rather than
            // hiding the palette directly.
            RibbonUtil.SendStringToExecute("_RibbonClose ", null, RibbonItemHost.Context, true);
        }

        /// <summary>
        /// Sets the ribbon's height from RIBBONDOCKEDHEIGHT. A positive value becomes a fixed panel
        /// bar minimum height with an automatic Height; 0, a missing value or any auto-hide mode
        /// make both automatic (NaN). For example, 120 gives PanelBarMinHeight 120 and Height NaN.
        /// </summary>
        private void UpdateDockedRibbonHeight()
        {
            if (RibbonControl != null)
            {
                object systemVariable = Application.GetSystemVariable("RIBBONDOCKEDHEIGHT");
                short dockedHeight = systemVariable != null ? Convert.ToInt16(systemVariable) : (short)0;
                double panelBarHeight = dockedHeight > 0 ? dockedHeight : double.NaN;
                if (RibbonControl.CurrentAutoHideMode != RibbonAutoHideMode.None)
                {
                    panelBarHeight = double.NaN;
                }

                if (double.IsNaN(panelBarHeight))
                {
                    RibbonControl.PanelBarMinHeight = panelBarHeight;
                    RibbonControl.Height = panelBarHeight;
                }
                else
                {
                    RibbonControl.Height = double.NaN;
                    RibbonControl.PanelBarMinHeight = panelBarHeight;
                }

                // Recording the mode lets OnIdle detect a later auto-hide change and call this
                // again.
                PrevAutoHideMode = RibbonControl.CurrentAutoHideMode;
            }
        }

        /// <summary>
        /// Handles show and hide of the palette. On show, the ribbon's dock side, alignment and
        /// style follow the palette; the update engine's ribbon state is set to 1 on show and 0 on
        /// hide.
        /// </summary>
        private void OnStateChanged(object sender, PaletteSetStateEventArgs e)
        {
            if (RibbonControl == null || e == null)
            {
                return;
            }

            if (e.NewState == StateEventIndex.Show)
            {
                RibbonControl.Visibility = System.Windows.Visibility.Visible;
                bool isDockedTop = false;
                if (DockSides.None == base.Dock)
                {
                    RibbonControl.Dock = RibbonDock.Floating;
                }
                else if (DockSides.Top == base.Dock)
                {
                    RibbonControl.Dock = RibbonDock.Top;
                    isDockedTop = true;
                }
                else if (DockSides.Bottom == base.Dock)
                {
                    RibbonControl.Dock = RibbonDock.Bottom;
                }
                else
                {
                    // Any remaining side maps to Right only when it is Right, and otherwise to
                    // Left.
                    RibbonControl.Dock = ((DockSides.Right == base.Dock) ? RibbonDock.Right : RibbonDock.Left);
                }

                // Only a top-docked ribbon stretches across the palette; every other dock side
                // aligns it left.
                RibbonControl.HorizontalAlignment = (isDockedTop ? HorizontalAlignment.Stretch : HorizontalAlignment.Left);
                // Raising DockStateChanged here also runs OnDockStateChanged, which Initialize
                // attached, before any outside listeners.
                DockStateChanged?.Invoke(this, new EventArgs());
                if (!base.AutoRollUp)
                {
                    // When the palette does not roll up automatically, the resize is deferred to
                    // OnIdle.
                    ResizeOnIdle = true;
                }

                // The style is rebuilt from scratch on each show. SingleColDock is always set, and
                // the close button appears only when floating or docked left or right.
                PaletteSetStyles styles = PaletteSetStyles.ShowPropertiesMenu | PaletteSetStyles.ShowAutoHideButton | PaletteSetStyles.Snappable | PaletteSetStyles.SingleRowDock | PaletteSetStyles.SingleRowNoVertResize | PaletteSetStyles.SingleColDock | PaletteSetStyles.NoTitleBar;
                if (DockSides.None == base.Dock || DockSides.Left == base.Dock || DockSides.Right == base.Dock)
                {
                    styles |= PaletteSetStyles.ShowCloseButton;
                }

                if (RibbonControl.AutoHideMode != RibbonAutoHideMode.None)
                {
                    styles |= PaletteSetStyles.AutoHideShowTabName;
                }

                base.Style = styles;
                RibbonUpdataEngine.Instance().SetRibbonState(1);
            }
            else if (e.NewState == StateEventIndex.Hide)
            {
                RibbonControl.Visibility = System.Windows.Visibility.Hidden;
                RibbonUpdataEngine.Instance().SetRibbonState(0);
            }

            // VisibleChanged is raised for every state event, including states other than Show and
            // Hide.
            VisibleChanged?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// The ribbon width follows the inner palette width unless the ribbon is auto-hidden at a
        /// side or floating. Height comes from RIBBONDOCKEDHEIGHT when docked top or bottom, and
        /// from the palette otherwise.
        /// </summary>
        private void OnSizeChanged(object sender, PaletteSetSizeEventArgs e)
        {
            System.Windows.Size paletteSize = base.PaletteSize;
            if (RibbonControl != null)
            {
                if (RibbonControl.AutoHideMode == RibbonAutoHideMode.None || DockState == RibbonDock.Top || DockState == RibbonDock.Bottom)
                {
                    RibbonControl.Width = paletteSize.Width;
                }

                if (DockSides.Top == base.Dock || DockSides.Bottom == base.Dock)
                {
                    UpdateDockedRibbonHeight();
                }
                else
                {
                    RibbonControl.Height = paletteSize.Height;
                }

                HostSizeChanged?.Invoke(this, new RibbonHostWindowSizeEventArgs(paletteSize));
            }
        }

        /// <summary>
        /// Resets the minimum size from the auto-hide mode only, and restarts background rendering
        /// when allowed.
        /// </summary>
        private void OnDockStateChanged(object sender, EventArgs e)
        {
            if (RibbonControl == null)
            {
                return;
            }

            if (RibbonControl.AutoHideMode != RibbonAutoHideMode.None)
            {
                base.MinimumSize = new System.Drawing.Size(0, 150);
            }
            else
            {
                base.MinimumSize = new System.Drawing.Size(150, 150);
            }

            RibbonControl.IsBackgroundTabRenderingEnabled = RibbonTabBkgRendering;
            if (RibbonTabBkgRendering)
            {
                RibbonControl.StartBackgroundTabRendering();
            }
        }
        /// <summary>
        /// Raises Moved whenever the main frame window moves, whatever the dock side.
        /// </summary>
        public void AppEvent_MainFrameWndMoved()
        {
            RaiseMovedEvent();
        }
        /// <summary>
        /// Palette moves are forwarded only for a ribbon docked top or bottom; floating and
        /// side-docked moves raise nothing.
        /// </summary>
        private void OnMoved(object sender, EventArgs e)
        {
            if (this.RibbonControl != null && base.Dock != DockSides.None)
            {
                if (DockSides.Top == base.Dock || DockSides.Bottom == base.Dock)
                {
                    RaiseMovedEvent();
                }
            }
        }
        private void RaiseMovedEvent()
        {
            this.Moved?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// For a vertical ribbon, or with no control, the persisted width is the remembered
        /// expanded width when one is recorded. A collapsed auto-hide strip is then not saved as
        /// the palette width. For example, a strip of 50 with a recorded 200 saves 200.
        /// </summary>
        private void OnSaving(object sender, PalettePersistEventArgs e)
        {
            Size deviceIndependentSize = this.DeviceIndependentSize;
            RibbonControl ribbonControl = this.RibbonControl;
            if (ribbonControl == null || ribbonControl.RibbonOrientation != Orientation.Horizontal)
            {
                if (this.Dock != DockSides.None)
                {
                    deviceIndependentSize.Width = this.DockedOriginalSize.Width != 0.0 ? this.DockedOriginalSize.Width : this.DeviceIndependentSize.Width;
                }
                else
                {
                    deviceIndependentSize.Width = this.OriginalSize.Width != 0.0 ? this.OriginalSize.Width : this.DeviceIndependentSize.Width;
                }
                this.DeviceIndependentSize = deviceIndependentSize;
            }
        }

        /// <summary>
        /// Raises Destroy first, then detaches every handler that Initialize attached.
        /// </summary>
        private void OnDestroy(object sender, EventArgs e)
        {
            Destroy?.Invoke(this, new EventArgs());
            StateChanged -= OnStateChanged;
            SizeChanged -= OnSizeChanged;
            DockStateChanged -= OnDockStateChanged;
            Saving -= OnSaving;
            PaletteSetDestroy -= OnDestroy;
            PaletteSetTitleBarLocationChange -= OnPaletteSetTitleBarLocationChange;
            Help -= OnHelp;
            PaletteSetMoved -= OnMoved;
            Application.SystemVariableChanged -= OnSystemVariableChanged;
            EvnoTec.ZaldeLix.ApplicationServices.Application.UIBindings.Collections.Selection.CollectionChanged -= OnSelectionChanged;
            EvnoTec.ZaldeLix.ApplicationServices.Application.UIBindings.SystemVariables.PropertyChanged -= OnSystemVariableChanged;
            Application.Idle -= OnIdle;
            Application.EnterModal -= OnEnterModal;
            Application.LeaveModal -= OnLeaveModal;
        }

        private void OnPaletteSetTitleBarLocationChange(object sender, EventArgs e)
        {
            // A floating ribbon docks toward the side where the palette's title bar sits: Left
            // when the title bar is on the left, otherwise Right.
            if (base.Dock == DockSides.None)
            {
                RibbonControl.Dock = ((TitleBarLocation == PaletteSetTitleBarLocation.Left) ? RibbonDock.Left : RibbonDock.Right);
            }
        }

        private void OnHelp(object sender, PaletteSetHelpEventArgs e)
        {
            RibbonUpdataEngine.InvokeHelp();
        }

        /// <summary>
        /// Runs deferred work in a fixed order: a pending reload and its saved state first, then
        /// the top-docked height when the auto-hide mode changed, then a pending resize.
        /// </summary>
        private void OnIdle(object sender, EventArgs e)
        {
            if (LoadRibbonOnIdle)
            {
                LoadRibbonOnIdle = false;
                LoadRibbon();
                if (RibbonStateXml != null)
                {
                    // The saved state is loaded after the rebuild because LoadRibbon replaces
                    // every tab.
                    RibbonControl.LoadState(RibbonStateXml);
                    RibbonStateXml = null;
                }
            }

            if (RibbonControl != null && RibbonControl.Dock == RibbonDock.Top && RibbonControl.CurrentAutoHideMode != PrevAutoHideMode)
            {
                UpdateDockedRibbonHeight();
            }

            if (ResizeOnIdle)
            {
                ResizeControl();
                ResizeOnIdle = false;
            }
        }

        /// <summary>
        /// Disables the ribbon once on entering a modal state. The tooltip setting is stashed,
        /// tooltips on disabled items are turned off and background rendering is suppressed.
        /// </summary>
        private void OnEnterModal(object sender, EventArgs e)
        {
            if (RibbonControl != null && RibbonControl.IsEnabled)
            {
                RibbonControl.IsEnabled = false;
                IsShowTooltipOnDisabled = ComponentManager.ToolTipSettings.ShowOnDisabled;
                ComponentManager.ToolTipSettings.ShowOnDisabled = false;
                RibbonControl.IsBackgroundTabRenderingEnabled = false;
                RibbonBgLoadingSuppressed = true;
            }
        }

        private void OnLeaveModal(object sender, EventArgs e)
        {
            if (RibbonControl != null && !RibbonControl.IsEnabled)
            {
                // The ribbon is re-enabled unless the update engine reports its zero-document
                // state. The tooltip setting and background rendering are restored either way.
                if (RibbonUpdataEngine.Instance().getZeroDocState() != true)
                {
                    RibbonControl.IsEnabled = true;
                    CommandManager.InvalidateRequerySuggested();
                }
                ComponentManager.ToolTipSettings.ShowOnDisabled = IsShowTooltipOnDisabled;
                RibbonBgLoadingSuppressed = false;
                // Rendering is re-evaluated rather than forced on, so a reload deferred during the
                // modal state still blocks it.
                RibbonControl.IsBackgroundTabRenderingEnabled = RibbonTabBkgRendering;
                if (RibbonTabBkgRendering)
                {
                    RibbonControl.StartBackgroundTabRendering();
                }
            }
        }

        /// <summary>
        /// Shows and hides contextual tabs from the evaluator's result for one trigger, and
        /// activates or restores regular tabs that the rules name.
        /// </summary>
        private void UpdateContextualTabs(Rule.TriggerCondition trigger, bool bFromDoubleClick, bool bAddVisibleTabs)
        {
            if (RibbonContent.ContextualTabEvaluator == null)
            {
                return;
            }

            // The returned collection lists the tab ids that should currently show; regular tab
            // ids are removed from it below as they are handled.
            ICollection<string> evaluatedTabIds = RibbonContent.ContextualTabEvaluator.Evaluate(trigger);
            if (evaluatedTabIds == null)
            {
                return;
            }

            Collection<RibbonTab> displayedTabs = new Collection<RibbonTab>();
            Collection<RibbonTab> hiddenTabs = new Collection<RibbonTab>();
            Collection<RibbonTab> tabsToShow = new Collection<RibbonTab>();
            foreach (RibbonTab tab in RibbonControl.Tabs)
            {
                bool isEvaluatedTab = evaluatedTabIds.Contains(tab.Id);
                if (tab.IsVisible)
                {
                    // A visible contextual tab that is no longer evaluated is hidden. One still
                    // evaluated but not active is only reported as displayed, not shown again.
                    if (tab.IsContextualTab)
                    {
                        if (!isEvaluatedTab)
                        {
                            hiddenTabs.Add(tab);
                        }
                        else if (bAddVisibleTabs && !tab.IsActive)
                        {
                            displayedTabs.Add(tab);
                        }

                        continue;
                    }

                    if (isEvaluatedTab)
                    {
                        // The first rule-named regular tab that is not already active is
                        // activated. The previously active tab's id is remembered so it can be
                        // restored later.
                        if (!tab.IsActive && string.IsNullOrEmpty(ActivatedRibbonTab))
                        {
                            foreach (RibbonTab activeTab in RibbonControl.Tabs)
                            {
                                if (activeTab.IsActive)
                                {
                                    LastActivatedRibbonTab = activeTab.Id;
                                    break;
                                }
                            }

                            tab.IsActive = true;
                            ActivatedRibbonTab = tab.Id;
                        }

                        if (!string.IsNullOrEmpty(ActivatedRibbonTab) && tab.Id == ActivatedRibbonTab)
                        {
                            evaluatedTabIds.Remove(tab.Id);
                            if (displayedTabs.Contains(tab))
                            {
                                displayedTabs.Remove(tab);
                            }
                        }
                    }
                    else if (!string.IsNullOrEmpty(ActivatedRibbonTab) && tab.Id == ActivatedRibbonTab)
                    {
                        if (tab.IsActive)
                        {
                            tab.IsActive = false;
                        }

                        if (!string.IsNullOrEmpty(LastActivatedRibbonTab))
                        {
                            foreach (RibbonTab lastTab in RibbonControl.Tabs)
                            {
                                if (lastTab.Id == LastActivatedRibbonTab)
                                {
                                    lastTab.IsActive = true;
                                    break;
                                }
                            }
                        }

                        LastActivatedRibbonTab = null;
                        ActivatedRibbonTab = null;
                    }

                    continue;
                }

                // A hidden contextual tab that is now evaluated is both reported and queued to be
                // shown.
                if (bAddVisibleTabs && tab.IsContextualTab && isEvaluatedTab)
                {
                    displayedTabs.Add(tab);
                    tabsToShow.Add(tab);
                }
            }

            if (displayedTabs.Count > 0 || hiddenTabs.Count > 0)
            {
                ContextualTabDisplayed?.Invoke(this, new ContextualTabEventArgs(displayedTabs, hiddenTabs));
            }

            // Tabs are hidden before any are shown, and listeners hear about both lists first.
            foreach (RibbonTab item in hiddenTabs)
            {
                RibbonControl.HideContextualTab(item);
            }

            bool primaryTabFound = false;
            foreach (RibbonTab contextualTab in tabsToShow)
            {
                bool isActive = false;
                // Only the first non-merged tab whose source has DisplayType Primary is shown as
                // active; every other tab is shown inactive.
                if (!primaryTabFound && !contextualTab.IsMergedContextualTab)
                {
                    Util.SplitId(contextualTab.Id, out string partialFileName, out string customeUiid);
                    if (!string.IsNullOrEmpty(partialFileName) && RibbonContentDic.TryGetValue(partialFileName, out var ribbonContent))
                    {
                        RibbonTabSource tabSource = ribbonContent.GetTabElement(customeUiid);
                        if (tabSource != null)
                        {
                            isActive = tabSource.DisplayType == ContextualTabDisplayType.Primary;
                        }
                    }

                    if (isActive)
                    {
                        primaryTabFound = true;
                    }
                }

                // Merged tabs get their panels loaded before being shown; other tabs load through
                // OnTabInitializing or OnTabActivated.
                if (contextualTab.IsMergedContextualTab && contextualTab.Panels.Count <= 0)
                {
                    LoadTabContent(contextualTab);
                }

                RibbonControl.ShowContextualTab(contextualTab, contextualTab.IsMergedContextualTab, isActive);
            }
        }

        /// <summary>
        /// Reacts to ribbon-related system variable changes by reading the new value and updating
        /// the control or component settings.
        /// </summary>
        private void OnSystemVariableChanged(object sender, SystemVariableChangedEventArgs e)
        {
            string name = e?.Name;
            if (name == "ZWRIBBONTABHIDE")
            {
                short sysVarVal = Convert.ToInt16(Application.GetSystemVariable("ZWRIBBONTABHIDE"));
                RibbonControl.SwitchToAutoHideModeBySysvar(sysVarVal);
            }
            if (name == "LOCKUI")
            {
                // The lock mode is rebuilt from zero. Bit 1 sets FloatingLocked, bit 4 sets
                // ResizingLocked and bit 2 sets DragInteractionLocked; for example, 5 gives
                // FloatingLocked and ResizingLocked, and 0 unlocks everything.
                short lockUi = (short)Application.GetSystemVariable("LOCKUI");
                RibbonControl.LockMode = default(RibbonLockModes);
                if (lockUi > 0)
                {
                    if ((lockUi & 1) != 0)
                    {
                        RibbonControl.LockMode |= RibbonLockModes.FloatingLocked;
                    }

                    if ((lockUi & 4) != 0)
                    {
                        RibbonControl.LockMode |= RibbonLockModes.ResizingLocked;
                    }

                    if ((lockUi & 2) != 0)
                    {
                        RibbonControl.LockMode |= RibbonLockModes.DragInteractionLocked;
                    }
                }
            }
            else if (name == "COLORTHEME")
            {
                // 0 selects the dark theme and any other value the light one. Button images are
                // then refreshed for the new theme.
                ThemeManager.PaletteSettings.CurrentTheme = ((short)Application.GetSystemVariable("COLORTHEME") == 0) ? PaletteTheme.Dark : PaletteTheme.Light;
                UpdateCommandButtonImages();
            }
            else if (name == "RIBBONDOCKEDHEIGHT")
            {
                if (DockState != RibbonDock.Top)
                {
                    return;
                }

                UpdateDockedRibbonHeight();
            }
            else if (name == "TOOLTIPSHOWDELAY")
            {
                string s = Application.GetSystemVariable("TOOLTIPSHOWDELAY").ToString();
                int.TryParse(s, out int result);
                // Unparsable values, values of 0 or below and values above 10000 fall back to 500.
                // For example, "800" gives 800, while "0" and "20000" give 500.
                ComponentManager.ToolTipSettings.InitialShowDelay = ((result <= 0 || result > 10000) ? 500 : result);
            }
            else if (name == "RIBBONICONRESIZE")
            {
                ComponentManager.UseOriginalImageSize = !RibbonIconResize;
            }
            else if (name == "HIDERIBBONCOLLAPSEDBTN")
            {
                object systemVariable = Application.GetSystemVariable("HIDERIBBONCOLLAPSEDBTN");
                short collapsedBtnSetting = systemVariable != null ? Convert.ToInt16(systemVariable) : (short)1;
                RibbonControl.IsRibbonCollapseBtnDisplayed = collapsedBtnSetting > 0;
            }
        }

        /// <summary>
        /// Refreshes images for command and split buttons only. Items present in ignoreItems are
        /// skipped, matched by reference.
        /// </summary>
        private void UpdateCommandButtonImage(RibbonItem ribbonItem, Collection<RibbonItem> ignoreItems)
        {
            if (!(ribbonItem is RibbonCommandButton) && !(ribbonItem is RibbonSplitButton))
            {
                return;
            }

            if (ignoreItems != null)
            {
                foreach (RibbonItem item in ignoreItems)
                {
                    if (item == ribbonItem)
                    {
                        return;
                    }
                }
            }

            RibbonSplitButton ribbonSplitButton = ribbonItem as RibbonSplitButton;
            if (ribbonSplitButton != null)
            {
                // A split button refreshes each sub-item, then lets its RibbonSplitButtonData tag
                // reset the button's own image.
                foreach (RibbonItem subItem in ribbonSplitButton.Items)
                {
                    Update(subItem);
                }

                (ribbonSplitButton.Tag as RibbonSplitButtonData)?.SetImage(ribbonSplitButton);
            }
            else
            {
                Update(ribbonItem);
            }
        }

        /// <summary>
        /// Refreshes one command button from its menu macro. The macro comes from the Tag, or is
        /// looked up by MenuMacroId in the content whose key equals the button's UID.
        /// </summary>
        private void Update(RibbonItem item)
        {
            RibbonCommandButton ribbonCommandButton = item as RibbonCommandButton;
            if (ribbonCommandButton != null)
            {
                RibbonMenuMacro ribbonMenuMacro = ribbonCommandButton.Tag as RibbonMenuMacro;
                if (ribbonMenuMacro == null && !string.IsNullOrEmpty(ribbonCommandButton.UID) && !string.IsNullOrEmpty(ribbonCommandButton.MenuMacroId) && RibbonContentDic.TryGetValue(ribbonCommandButton.UID, out var ribbonContent))
                {
                    ribbonMenuMacro = ribbonContent.MenuGroupData.GetMenuMacro(ribbonCommandButton.MenuMacroId);
                }

                if (ribbonMenuMacro != null)
                {
                    // Only images the button already shows are replaced, so a button without a
                    // large image does not gain one.
                    if (ribbonCommandButton.Image != null)
                    {
                        ribbonCommandButton.Image = ribbonMenuMacro.SmallImage;
                    }

                    if (ribbonCommandButton.LargeImage != null)
                    {
                        ribbonCommandButton.LargeImage = ribbonMenuMacro.LargeImage;
                    }
                }

                RibbonToolTip ribbonToolTip = ribbonCommandButton.ToolTip as RibbonToolTip;
                if (ribbonToolTip != null && ribbonCommandButton.MenuMacroId != null)
                {
                    UriKey uriKey = new UriKey(null, ribbonCommandButton.MenuMacroId);
                    ribbonCommandButton.ToolTip = uriKey;
                }
            }
        }

        /// <summary>
        /// Refreshes quick access toolbar buttons first and collects them. Buttons already
        /// refreshed are then skipped while walking every loaded tab's panels, going one level into
        /// row panels.
        /// </summary>
        public void UpdateCommandButtonImages()
        {
            Collection<RibbonItem> quickAccessItems = new Collection<RibbonItem>();
            foreach (RibbonItem item in ComponentManager.QuickAccessToolBar.Items)
            {
                if (item is RibbonCommandButton || item is RibbonSplitButton)
                {
                    quickAccessItems.Add(item);
                    UpdateCommandButtonImage(item, null);
                }
            }

            // While a reload is pending, the tabs are about to be rebuilt, so only the toolbar is
            // refreshed.
            if (LoadRibbonOnIdle)
            {
                return;
            }

            for (int i = 0; i < RibbonControl.Tabs.Count; i++)
            {
                RibbonTab ribbonTab = RibbonControl.Tabs[i];
                if (ribbonTab?.Panels == null)
                {
                    continue;
                }

                foreach (RibbonPanel panel in ribbonTab.Panels)
                {
                    RibbonPanelSource ribbonPanelSource = panel?.Source;
                    if (ribbonPanelSource == null)
                    {
                        continue;
                    }

                    foreach (RibbonItem panelItem in ribbonPanelSource.Items)
                    {
                        if (panelItem is RibbonRowPanel)
                        {
                            RibbonRowPanel ribbonRowPanel = panelItem as RibbonRowPanel;
                            foreach (RibbonItem rowItem in ribbonRowPanel.Items)
                            {
                                UpdateCommandButtonImage(rowItem, quickAccessItems);
                            }
                        }
                        else
                        {
                            UpdateCommandButtonImage(panelItem, quickAccessItems);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each change to the selection collection re-evaluates selection-triggered contextual
        /// tabs.
        /// </summary>
        private void OnSelectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            UpdateContextualTabs(Rule.TriggerCondition.Selection, bFromDoubleClick: false, bAddVisibleTabs: true);
        }

        private void OnSystemVariableChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any change in the bound system variables re-evaluates system-variable-triggered
            // contextual tabs. The docked height is also refreshed when RIBBONDOCKEDHEIGHT changed
            // and the ribbon sits at the top.
            if (e.PropertyName == "RIBBONDOCKEDHEIGHT" && DockState == RibbonDock.Top)
            {
                UpdateDockedRibbonHeight();
            }

            UpdateContextualTabs(Rule.TriggerCondition.SystemVariable, bFromDoubleClick: false, bAddVisibleTabs: true);
        }

        /// <summary>
        /// Applied only when no reload is pending; the pending reload applies the workspace named
        /// by WSCURRENT.
        /// </summary>
        public void RibbonApplyWorkspace(string workspaceName)
        {
            if (!LoadRibbonOnIdle)
            {
                ApplyWorkspace(workspaceName);
            }
        }

        /// <summary>
        /// Captures the control's current layout into the named workspace and makes it current. A
        /// new name starts from a copy of the current workspace's data, while an existing name
        /// saves through CurrentWorkspace.
        /// </summary>
        public void WorkspaceRibbonSave(EvnoTec.ZaldeLix.Customization.Workspace workspace, string workspaceName)
        {
            if (RibbonControl == null || workspace == null || CurrentWorkspace == null)
            {
                return;
            }

            RibbonWorkspace ribbonWorkspace = null;
            if (!WorkspaceDic.ContainsKey(workspaceName))
            {
                WSRibbonRoot wSRibbonRoot = new WSRibbonRoot();
                wSRibbonRoot.CopyFrom(CurrentWorkspace.DbWorkspaceRoot);
                ribbonWorkspace = new RibbonWorkspace(wSRibbonRoot);
                WorkspaceDic.Add(workspaceName, ribbonWorkspace);
            }
            else
            {
                ribbonWorkspace = CurrentWorkspace;
            }

            ribbonWorkspace.SaveWorkspaceToDb(RibbonControl);
            if (ribbonWorkspace.DbWorkspaceRoot != null)
            {
                // The saved data is handed back to the customization workspace, and the dictionary
                // entry is replaced so the name maps to this object.
                workspace.WorkspaceRibbonRoot = ribbonWorkspace.DbWorkspaceRoot;
                if (WorkspaceDic.ContainsKey(workspaceName))
                {
                    WorkspaceDic.Remove(workspaceName);
                }

                WorkspaceDic.Add(workspaceName, ribbonWorkspace);
                CurrentWorkspace = ribbonWorkspace;
            }
        }

        /// <summary>
        /// While the ribbon is disabled, for example during a modal state, the reload waits for
        /// OnIdle. Otherwise the reload applies WSCURRENT first and then the named workspace.
        /// </summary>
        public void LoadRibbon(string currentWorkspaceName)
        {
            if (RibbonControl != null && !RibbonControl.IsEnabled)
            {
                LoadRibbonOnIdle = true;
            }
            else
            {
                LoadRibbon();
                ApplyWorkspace(currentWorkspaceName);
            }
        }

        internal void LoadTabContents(bool bContextual)
        {
            if (RibbonControl?.Tabs == null)
            {
                return;
            }

            foreach (RibbonTab tab in RibbonControl.Tabs)
            {
                // Regular tabs are always loaded; contextual tabs are loaded only when bContextual
                // is true.
                if (!tab.IsContextualTab | bContextual)
                {
                    LoadTabContent(tab);
                }
            }
        }

        /// <summary>
        /// Fills in OriginalSender when the caller left it empty, then routes the event into the
        /// ribbon control.
        /// </summary>
        public void OnHostEvent(object sender, HostEventArgs e)
        {
            if (e.OriginalSender == null)
            {
                e.OriginalSender = sender;
            }

            RibbonControl?.RaiseEvent(e);
        }

        public void SaveRibbonState()
        {
            RibbonStateXml = RibbonControl.SaveState();
        }

        /// <summary>
        /// The saved state is applied once and then dropped.
        /// </summary>
        public void RestoreRibbonState()
        {
            if (RibbonStateXml != null)
            {
                RibbonControl.LoadState(RibbonStateXml);
                RibbonStateXml = null;
            }
        }

        /// <summary>
        /// Finds the document switch control in the dock container's visual tree and caches it. A
        /// search that finds nothing is retried on the next access.
        /// </summary>
        public DocumentSwitchControl DocumentSwitchControl
        {
            get
            {
                if (mDocumentSwitchControl == null)
                {
                    mDocumentSwitchControl = Util.FindVisualChild<DocumentSwitchControl>(RibbonControlDockContainer);
                }
                return mDocumentSwitchControl;
            }
        }
        private DocumentSwitchControl mDocumentSwitchControl;
        public void UpdateFileTabDisplay()
        {
            // A FILETABSTATE of 1 shows the document switch bar; any other value hides it.
            if ((short)Application.GetSystemVariable("FILETABSTATE") == 1)
            {
                ShowFileTabControl();
            }
            else
            {
                HideFileTabControl();
            }
        }

        private delegate void EndTabSwitch();
        /// <summary>
        /// The palette is resized only when the visibility actually changes, because ResizeControl
        /// counts the visible bar's height in a horizontal ribbon's palette height.
        /// </summary>
        public void ShowFileTabControl()
        {
            if (DocumentSwitchControl != null && DocumentSwitchControl.Visibility != System.Windows.Visibility.Visible)
            {
                DocumentSwitchControl.Visibility = System.Windows.Visibility.Visible;
                ResizeControl();
            }
        }

        public void HideFileTabControl()
        {
            if (DocumentSwitchControl != null && DocumentSwitchControl.Visibility != System.Windows.Visibility.Collapsed)
            {
                DocumentSwitchControl.Visibility = System.Windows.Visibility.Collapsed;
                ResizeControl();
            }
        }
    }
}
