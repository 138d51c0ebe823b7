/*
 * Manages the file tab (document switch) controls: one main-window control, and one control per
 * floating frame, each hosted in its own palette set. GetInstance lazily creates the main control
 * and subscribes the static event handlers. The placement methods then move that control between
 * the ribbon's stack panel and a palette set docked at ESW, recording the choice in Container.
 * Floating-frame header controls and palette sets are tracked in dictionaries keyed by window
 * handle. DocSwitchCtrlList and mDocumentSwitchControlDict track the controls themselves, and
 * these collections are pruned when frames close, are destroyed or unload. Handlers for system
 * variables, document window changes, ribbon dock state and SDI keep placement and visibility in
 * step.
 */
using System;
using System.Windows;
using EvnoTec.ZaldeLix.ApplicationServices;
using EvnoTec.ZaldeLix.Windows;
using System.Collections.Specialized;
using System.Collections.Generic;
using Acap = EvnoTec.ZaldeLix.ApplicationServices;
using Application = EvnoTec.ZaldeLix.ApplicationServices.Application;
using System.Linq;
using System.Windows.Interop;
using EvnoTec.ZaldeLix.Ribbon;
using EvnoTec.ZaldeLix.UserControls;
using EvnoTec.ZaldeLix.Windows.Data;
using EvnoTec.Internal.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.ComponentModel;
using System.Runtime.InteropServices;
using EvnoTec.ZaldeLix.Runtime;
using System.Runtime.CompilerServices;
using EvnoTec.ZaldeLix.Internal;
using Win32 = EvnoTec.ZaldeLix.Internal.Win32;


namespace EvnoTec.ZaldeLix.ViewModel.DocumentSwitch
{
    /// <summary>
    /// This service is used to create document switch control
    /// Create a palette set and add document switch control with visual style "DocumentSwitch"
    /// </summary>
    public static class DocumentSwitchServices
    {
        #region Fields
        /// <summary>
        /// Wraps the main control while it sits in the ESW palette set; PlaceControlInRibbon clears
        /// its Child so the control can be re-parented into the ribbon panel.
        /// </summary>
        private static Border DocSwitchCtrlBorder { get; set; } = new Border();

        // Stack Panel that Document Switch Control is hosted on Ribbon
        private static StackPanel RibbonDocSwitchStackPanel { get; set; } = null;

        
        // Container for Document Switch Control
        internal static DocumentSwitchControlContainer Container
        {
            // Starts as RibbonPalette, the enum's default value, until PlaceControlInESW or
            // PlaceControlInRibbon assigns it; ShowFileTabESW acts only when it is ESW.
            get;
            set;
        }

        #endregion

        #region methods

        /// <summary>
        /// Checks FloatingFramePaletteSetDictionary first, which also holds the main window's ESW
        /// palette set while the control is placed there. It then falls back to the ribbon palette
        /// size for the main window, and to 0 x 0 for any other handle.
        /// </summary>
        public static Size GetPaletteSetSize(IntPtr hWnd)
        {
            if (FloatingFramePaletteSetDictionary.ContainsKey(hWnd))
                return FloatingFramePaletteSetDictionary[hWnd].PaletteSize;
            else
            {
                if (Application.NonInPlaceMainWindow.Handle == hWnd)
                {
                    // No ribbon palette set has been created, so there is no size to report.
                    if (null == RibbonServices.RibbonPaletteSet)
                        return new Size(0, 0);

                    return RibbonServices.RibbonPaletteSet.PaletteSize;
                }
                else
                    return new Size(0, 0);
            }
        }

        /// <summary>
        /// enable or disable file tab displaying
        /// </summary>
        /// <param name="bEnable"></param>
        public static void EnableFileTab(bool bEnable)
        {
            // Covers the main control and every floating-frame control in the list, skipping null
            // entries.
            foreach (DocumentSwitchControl docSwitchCtrl in DocSwitchCtrlList)
            {
                if (null == docSwitchCtrl)
                {
                    continue;
                }

                docSwitchCtrl.IsEnabled = bEnable;
            }
        }

        /// <summary>
        /// update document tabs' opened status
        /// </summary>
        public static void UpdateDocTabState(Document doc)
        {
            foreach (DocumentSwitchControl docSwitchCtrl in DocSwitchCtrlList)
            {
                if (null == docSwitchCtrl)
                {
                    continue;
                }

                // The DataContext is expected to be a FileTabsData; a control without one is
                // skipped.
                var fileTabsData = (FileTabsData)docSwitchCtrl.DataContext;
                if (null == fileTabsData)
                {
                    continue;
                }

                // A runtime exception from one control's update is swallowed so the loop still
                // reaches the remaining controls.
                try
                {
                    fileTabsData.UpdateHelper.UpdateDocumentTabState(doc); 
                }
                catch (EvnoTec.ZaldeLix.Runtime.Exception)
                {

                }
            }
        }

        #endregion

        #region Floating frame
        /// <summary>
        /// Header controls keyed by window handle; entries are added by createFloatingFrameHeader
        /// and re-keyed when a header loads.
        /// </summary>
        public static Dictionary<IntPtr, FloatingFrameHeadCtrl> FloatingFrameHeadCtrlDictionary = new Dictionary<IntPtr, FloatingFrameHeadCtrl>();
        /// <summary>
        /// Palette sets keyed by frame handle; besides floating frames it holds the main window
        /// handle while the main control is placed in ESW.
        /// </summary>
        public static Dictionary<IntPtr, PaletteSet> FloatingFramePaletteSetDictionary = new Dictionary<IntPtr, PaletteSet>();

        public static FloatingFrameHeadCtrl createFloatingFrameHeader(IntPtr hWnd)
        {
            FloatingFrameHeadCtrl floatingFrameHeadCtrl = new FloatingFrameHeadCtrl(hWnd);
            floatingFrameHeadCtrl.Loaded += FloatingFrameHeadCtrlLoaded;
            // Dictionary.Add throws if this handle already has a header registered.
            FloatingFrameHeadCtrlDictionary.Add(hWnd, floatingFrameHeadCtrl);

            return floatingFrameHeadCtrl;
        }

        private static void FloatingFrameHeadCtrlLoaded(object sender, RoutedEventArgs e)
        {
            var ctrl = sender as FloatingFrameHeadCtrl;
            if (null == ctrl)
            {
                return;
            }

            // Stores the loaded header under the frame handle the engine returns for its dialog
            // bar, adding or overwriting that entry; the entry under the original key is left in
            // place.
            IntPtr hWnd = RibbonUpdataEngine.Instance().GetFloatingFrameHWND(ctrl.FloatingFrameDailogBar);
            FloatingFrameHeadCtrlDictionary[hWnd] = ctrl;
        }

        /// <summary>
        /// Returns null for an unknown handle instead of letting the indexer throw.
        /// </summary>
        public static FloatingFrameHeadCtrl getFloatingFrameHeader(IntPtr hWnd)
        {
            if (!FloatingFrameHeadCtrlDictionary.ContainsKey(hWnd))
            {
                return null;
            }

            return FloatingFrameHeadCtrlDictionary[hWnd];
        }

        public static void DocumentWindowActivated(IntPtr hWnd)
        {
            // Activation of a window with no header is ignored.
            if (!FloatingFrameHeadCtrlDictionary.ContainsKey(hWnd))
            {
                return;
            }

            FloatingFrameHeadCtrl floatingFrameHeadCtrl = FloatingFrameHeadCtrlDictionary[hWnd];
            floatingFrameHeadCtrl.DocumentWindowActivated();
        }

        /// <summary>
        /// Header entries are removed first, then the palette set is released and removed.
        /// </summary>
        public static void FloatingFrameClosed(IntPtr hWnd)
        {
            RemoveFloatingFrameHeader(hWnd);
            RemoveFloatingFramePaletteSet(hWnd);
        }

        private static void RemoveFloatingFrameHeader(IntPtr hWnd)
        {
            if (0 == FloatingFrameHeadCtrlDictionary.Count)
            {
                return;
            }

            // Matching keys are collected first because removing from a Dictionary while
            // enumerating it throws. The match is on the header's FloatingFrame value, not the
            // key, so several entries for one frame can go at once.
            List<IntPtr> oldHWNDs = new List<IntPtr>();
            foreach (var item in FloatingFrameHeadCtrlDictionary)
            {
                if (item.Value.FloatingFrame == hWnd)
                {
                    oldHWNDs.Add(item.Key);
                }
            }

            if (0 == oldHWNDs.Count)
            {
                return;
            }

            oldHWNDs.ForEach(oldHWND => FloatingFrameHeadCtrlDictionary.Remove(oldHWND));
        }

        /// <summary>
        /// Releases the palette set's unmanaged object before dropping the entry; an unknown handle
        /// does nothing.
        /// </summary>
        private static void RemoveFloatingFramePaletteSet(IntPtr hWnd)
        {
            if (0 == FloatingFramePaletteSetDictionary.Count)
            {
                return;
            }

            if (!FloatingFramePaletteSetDictionary.ContainsKey(hWnd))
            {
                return;
            }

            FloatingFramePaletteSetDictionary[hWnd].ReleseUnmanagedObject();

            FloatingFramePaletteSetDictionary.Remove(hWnd);
        }

        /// <summary>
        /// Returns the first control whose parent frame matches, or null when none does.
        /// </summary>
        private static DocumentSwitchControl GetDocumentSwitchControl(IntPtr hWnd)
        {
            foreach (DocumentSwitchControl item in DocSwitchCtrlList)
            {
                if (item.ParentFrameHWnd == hWnd)
                {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns false when no control belongs to the frame.
        /// </summary>
        public static bool GetIsMorePopupOpen(IntPtr hWnd)
        {
            var docSwitchCtrl = GetDocumentSwitchControl(hWnd);
            if (null == docSwitchCtrl)
            {
                return false;
            }

            return docSwitchCtrl.IsMorePopupOpen;
        }

        #endregion

        #region Document Switch API

        /// <summary>
        /// to decide where to display the File tab control
        /// 1. no drawing, hidden
        /// 2. ribbon dock, docked to ribbon
        /// 3. ribbon undock, docked to ESW
        /// </summary>
        public static void PlaceDocumentSwitchControl(bool bIsFileTabStateChanged = false)
        {
            // GetInstance creates the main control and its handlers on first use, so this call
            // also performs the one-time setup.
            if (null == GetInstance())
            {
                return;
            }
            
            //check file tab state
            bool bShowFileTabsCtrl = (short)EvnoTec.ZaldeLix.ApplicationServices.Core.Application.GetSystemVariable("FILETABSTATE") == 1;

            //check opened drawing count
            if (Application.DocumentWindowCollection.Count == 0)
            {
                // With no document windows open there is nothing to show tabs for.
                bShowFileTabsCtrl = false;
            }

            //check if new document switch control location rule
            if (null == Application.DocumentWindowCollection.OfType<DrawingDocumentWindow>().FirstOrDefault())
            {
                // Non-drawing document windows alone do not justify showing the tabs.
                bShowFileTabsCtrl = false;
            }

            // Hiding refreshes the ribbon's file tab display and hides the ESW palette; the latter
            // only has effect when Container is ESW.
            if (!bShowFileTabsCtrl)
            {
                if (null != RibbonServices.RibbonPaletteSet)
                {
                    RibbonServices.RibbonPaletteSet.UpdateFileTabDisplay();
                }

                ShowFileTabESW(false);
                return;
            }

            // RIBBONSTATE 1 lets the ribbon's dock state decide the container; otherwise the
            // control always goes to ESW.
            if ((short)EvnoTec.ZaldeLix.ApplicationServices.Core.Application.GetSystemVariable("RIBBONSTATE") == 1)
            {
                SetContainerBasedonRibbonDockState(bIsFileTabStateChanged);
            }
            else
            {
                PlaceControlInESW();
            }
        }

        private static void CreateDocumentSwitchControl()
        {
            // Guards the one-time subscriptions below, which use += alone and would otherwise
            // stack on repeated calls.
            if (null != DocumentSwitchControl)
            {
                return;
            }

            FileTabsData fileTabsData = new FileTabsData(Application.NonInPlaceMainWindow.UnmanagedObject);
            // Removing before adding keeps at most one subscription of this handler on the object.
            fileTabsData.DrawingHeaderTitleUpdated -= FileTabsDataDrawingHeaderTitleUpdatedEventHeadler;
            fileTabsData.DrawingHeaderTitleUpdated += FileTabsDataDrawingHeaderTitleUpdatedEventHeadler;
            
            DocumentSwitchControl = new DocumentSwitchControl(fileTabsData, false);
            DocumentSwitchControl.Visibility = Visibility.Collapsed;

            Application.DocumentWindowCollection.CollectionChanged += DocumentWindowCollection_CollectionChanged;
            EvnoTec.ZaldeLix.ApplicationServices.Core.Application.SystemVariableChanged += Application_SystemVariableChanged;
            Application.DocumentWindowCollectionManager.FloatingFrameDestoryed += DocWindowManagerCollection_FloatingFrameDestoryed;
            // The SDI binding outlives this method, so the -=/+= pair keeps a single subscription.
            Application.UIBindings.SystemVariables["SDI"].PropertyChanged -= OnSysvarSDIChanged;
            Application.UIBindings.SystemVariables["SDI"].PropertyChanged += OnSysvarSDIChanged;

            if (null != RibbonServices.RibbonPaletteSet)
            {
                RibbonServices.RibbonPaletteSet.DockStateChanged -= RibbonPaletteSet_DockStateChanged;
                RibbonServices.RibbonPaletteSet.DockStateChanged += RibbonPaletteSet_DockStateChanged;
                // When no ribbon palette exists yet, HandlersAdded stays false and
                // PlaceControlInRibbon subscribes later.
                HandlersAdded = true;
            }

            // The main control is added to DocSwitchCtrlList but never to
            // mDocumentSwitchControlDict.
            DocSwitchCtrlList.Add(DocumentSwitchControl);
        }

        /// <summary>
        /// Refreshes the title of every header whose FloatingFrame equals the frame handle carried
        /// by the event; other event argument types are ignored.
        /// </summary>
        private static void FileTabsDataDrawingHeaderTitleUpdatedEventHeadler(object sender, EventArgs e)
        {
            var headerTitleUpdatedEventArgs = e as HeaderTitleUpdatedEventArgs;
            if (null == headerTitleUpdatedEventArgs)
            {
                return;
            }

            foreach (var item in FloatingFrameHeadCtrlDictionary)
            {
                if (headerTitleUpdatedEventArgs.ParentHwnd == item.Value.FloatingFrame)
                {
                    item.Value.UpdateTitleText();
                }
            }
        }

        public static DocumentSwitchControl GetInstance()
        {
            if (null == DocumentSwitchControl)
                CreateDocumentSwitchControl();

            return DocumentSwitchControl;
        }

        /// <summary>
        /// Returns the live list, not a copy.
        /// </summary>
        internal static List<DocumentSwitchControl> GetDocumentSwitchControlList()
        {
            return DocSwitchCtrlList;
        }

        private static void ShowFileTabESW(bool show)
        {
            // Container becomes ESW only in PlaceControlInESW, after DocumentSwitchPaletteSet has
            // been created, so the palette set is non-null here.
            if (Container == DocumentSwitchControlContainer.ESW && null != GetInstance())
            {
                if (show)
                {
                    DocumentSwitchPaletteSet.Visible = true;
                    GetInstance().Visibility = Visibility.Visible;
                }
                else
                {
                    DocumentSwitchPaletteSet.Visible = false;
                    GetInstance().Visibility = Visibility.Collapsed;
                }
            }
        }

        #endregion

        #region Create Document switch control in floating frame
        public static void CreateFileTabsInFloatingFrame(IntPtr parentFrameHwnd)
        {
            // Floating frames get no tab control while FILETABSTATE is off; none is added later by
            // this method.
            bool bShowFileTabsCtrl = (short)EvnoTec.ZaldeLix.ApplicationServices.Core.Application.GetSystemVariable("FILETABSTATE") == 1;
            if (!bShowFileTabsCtrl)
            {
                return;
            }

            var paletteSet = new PaletteSet("Document Switch", "FileTab", parentFrameHwnd, new Guid("618C5FEF-B687-4F57-8C82-FDEB1023DE58"));
            paletteSet.DockEnabled = EvnoTec.ZaldeLix.Windows.DockSides.ESW;
            // SetFloatingFramePaletteSize takes its height from GetInstance(), so this call also
            // creates the main control if it does not exist yet.
            SetFloatingFramePaletteSize(paletteSet);
            paletteSet.Style = (PaletteSetStyles)0x8E00;
            var docSwitchCtrlBorder = new Border();
            FileTabsData fileTabsData = new FileTabsData(parentFrameHwnd);
            fileTabsData.DrawingHeaderTitleUpdated -= FileTabsDataDrawingHeaderTitleUpdatedEventHeadler;
            fileTabsData.DrawingHeaderTitleUpdated += FileTabsDataDrawingHeaderTitleUpdatedEventHeadler;
            // The second argument is true here and false for the main control built in
            // CreateDocumentSwitchControl.
            var docSwitchCtrl = new DocumentSwitchControl(fileTabsData, true);
            docSwitchCtrlBorder.Child = docSwitchCtrl;
            paletteSet.AddVisual("DocumentSwitch", docSwitchCtrlBorder, true);
            paletteSet.SizeChanged += DocumentSwitchControl_SizeChanged;
            // Each frame's FileTabsData gets its own handler, resubscribed so it is attached once.
            paletteSet.SizeChanged -= fileTabsData.PalatteSet_SizeChanged;
            paletteSet.SizeChanged += fileTabsData.PalatteSet_SizeChanged;
            SetFloatingFramePaletteSize(paletteSet);
            paletteSet.SetParent(parentFrameHwnd);
            paletteSet.DockPosInFloatingFrame = EvnoTec.ZaldeLix.Windows.DockSidesInFloatingFrame.ESW;
            paletteSet.DockInFloatingFrame = true;
            paletteSet.Visible = true;

            // Floating-frame controls go into both the list and the control-to-palette map, which
            // ChangeAllFloatingFrameFileTabsCtrlVisibility relies on.
            DocSwitchCtrlList.Add(docSwitchCtrl);
            mDocumentSwitchControlDict.Add(docSwitchCtrl, paletteSet);

            // Each header key is resolved to its frame handle; the matching header is bound to
            // this frame and control. Its FloatingFrame value is what RemoveFloatingFrameHeader
            // later matches on.
            foreach (var item in FloatingFrameHeadCtrlDictionary)
            {
                IntPtr hWnd = RibbonUpdataEngine.Instance().GetFloatingFrameHWND(item.Key);
                if (hWnd == parentFrameHwnd)
                {
                    var floatingFrameHeadCtrl = item.Value;
                    floatingFrameHeadCtrl.FloatingFrame = parentFrameHwnd;
                    floatingFrameHeadCtrl.DocumentSwitchCtrl = docSwitchCtrl;
                    floatingFrameHeadCtrl.UpdateTitleText();
                }
            }

            // Add throws if this frame already has a palette set registered.
            FloatingFramePaletteSetDictionary.Add(parentFrameHwnd, paletteSet);
        }
        #endregion

        /// <summary>
        /// Maps each floating-frame control to its hosting palette set; the main control is not in
        /// it.
        /// </summary>
        private static Dictionary<DocumentSwitchControl, PaletteSet> mDocumentSwitchControlDict = new Dictionary<DocumentSwitchControl, PaletteSet>();


        /// <summary>
        /// search next(or first) active doc window from palette set
        /// </summary>
        /// <param name="parentFrameHwnd"></param>
        /// <param name="docWindow"></param>
        /// <returns></returns>
        public static IntPtr GetNextMDIActiveDocWindow(IntPtr parentFrameHwnd, DocumentWindow docWindow)
        {
            // Returns IntPtr.Zero when there is no window, no control for the frame, the window
            // has no tab, or it is the only tab.
            if (null == docWindow)
            {
                return IntPtr.Zero;
            }

            DocumentSwitchControl docSwitchCtrlSameFrame = null;
            foreach (DocumentSwitchControl docSwitchCtrl in DocSwitchCtrlList)
            {
                if (docSwitchCtrl.ParentFrameHWnd == parentFrameHwnd)
                {
                    docSwitchCtrlSameFrame = docSwitchCtrl;
                    break;
                }
            }

            if (null == docSwitchCtrlSameFrame)
            {
                return IntPtr.Zero;
            }

            // The DataContext is cast without a null check.
            FileTabsData fileTabsData = (FileTabsData)docSwitchCtrlSameFrame.DataContext;
            var tabsCollection = fileTabsData.TabsCollection;

            int tabsCount = tabsCollection.Count;
            int docCurrentPos = -1;
            for (int i = 0; i < tabsCount; i++)
            {
                WindowData curTab = tabsCollection[i];
                if (curTab.DocWindow == docWindow)
                {
                    docCurrentPos = i;
                    break;
                }
            }

            // Example with tabs [A, B, C]: B at 1 returns C's handle, the next tab. C at 2 returns
            // B's handle, the previous tab. With only [A], position 0 has neither neighbour and
            // yields IntPtr.Zero.
            if (docCurrentPos >= 0 && docCurrentPos < tabsCount)
            {
                if (docCurrentPos + 1 < tabsCount)
                {
                    WindowData nextTab = tabsCollection[docCurrentPos + 1];
                    return nextTab.DocWindow.Handle;
                }
                else if (docCurrentPos + 1 == tabsCount && docCurrentPos - 1 >= 0)
                {
                    WindowData previousTab = tabsCollection[docCurrentPos - 1];
                    return previousTab.DocWindow.Handle;
                }
                else
                {
                    return IntPtr.Zero;
                }
            }
            else
            {
                return IntPtr.Zero;
            }
        }

        /// <summary>
        /// is document switch control destroyed
        /// </summary>
        /// <param name="docSwitchCtrl"></param>
        /// <returns></returns>
        public static bool IsVaildDocumentSwitchControl(DocumentSwitchControl docSwitchCtrl)
        {
            // A control that is not loaded counts as destroyed and is removed from both
            // collections as a side effect, so later loops skip it.
            if (docSwitchCtrl.IsLoaded == true)
            {
                return true;
            }
            else
            {
                DocSwitchCtrlList.Remove(docSwitchCtrl);
                mDocumentSwitchControlDict.Remove(docSwitchCtrl);
                return false;
            }
        }

        #region event handlers

        /// <summary>
        /// The main-window control, created once by CreateDocumentSwitchControl and returned by
        /// GetInstance.
        /// </summary>
        private static DocumentSwitchControl DocumentSwitchControl { get; set; } = null;
        /// <summary>
        /// Holds the main control plus one control per floating frame.
        /// </summary>
        private static List<DocumentSwitchControl> DocSwitchCtrlList { get; set; } = new List<DocumentSwitchControl>();

        // Paletteset that hosts document switch control on ESW
        private static PaletteSet DocumentSwitchPaletteSet { get; set; } = null;

        /// <summary>
        /// Records whether RibbonPaletteSet_DockStateChanged has been subscribed on the ribbon
        /// palette set.
        /// </summary>
        private static bool HandlersAdded { get; set; } = false;

        #region file tab controls visibility

        /// <summary>
        /// File tab state remembered across clean screen, restored when clean screen turns off.
        /// </summary>
        private static bool FileTabsIsVisible { get; set; } = true;

        /// <summary>
        /// Mirrors CLEANSCREENSTATE as last seen by Application_SystemVariableChanged.
        /// </summary>
        private static bool IsInCleanScreen { get; set; } = false;

        #endregion

        private static void RibbonPaletteSet_DockStateChanged(object sender, EventArgs e)
        {
            SetContainerBasedonRibbonDockState();
        }

        private static void SetContainerBasedonRibbonDockState(bool bIsFileTabStateChanged = false)
        {
            // A ribbon docked at the top hosts the control. Otherwise it moves to ESW only when
            // FILETABSTATE changed or it is still in the ribbon; if it is already in ESW, a dock
            // change leaves it there.
            if ((null != RibbonServices.RibbonPaletteSet) && (RibbonServices.RibbonPaletteSet.DockState == EvnoTec.Windows.RibbonDock.Top))
            {
                PlaceControlInRibbon();
            }
            else
            {
                if (bIsFileTabStateChanged || (Container == DocumentSwitchControlContainer.RibbonPalette))
                {
                    PlaceControlInESW();
                }
            }
        }

        private static void PlaceControlInESW()
        {
            // A WPF element can have only one visual parent, so the control is taken out of the
            // ribbon panel before the Border adopts it.
            var ribbonParentStackPanel = GetRibbonParentStackPanel();
            if ((null != ribbonParentStackPanel) && ribbonParentStackPanel.Children.Contains(GetInstance()))
            {
                ribbonParentStackPanel.Children.Remove(GetInstance());
            }

            // The ESW palette set is created once and reused on later moves back from the ribbon.
            if (null == DocumentSwitchPaletteSet)
            {
                DocumentSwitchPaletteSet = new PaletteSet("Document Switch", "FileTab", new Guid("618C5FEF-B687-4F57-8C82-FDEB1023DE58"));
                DocumentSwitchPaletteSet.DockEnabled = EvnoTec.ZaldeLix.Windows.DockSides.ESW;
                SetPaletteSize();
                DocumentSwitchPaletteSet.Style = (PaletteSetStyles)0x8E00;
                DocSwitchCtrlBorder.Child = GetInstance();
                DocumentSwitchPaletteSet.AddVisual("DocumentSwitch", DocSwitchCtrlBorder, true);
                DocumentSwitchPaletteSet.SizeChanged += DocumentSwitchControl_SizeChanged;
            }

            FileTabsData fileTabsData = (FileTabsData)DocumentSwitchControl.DataContext;
            if (null != fileTabsData)
            {
                if (null != RibbonServices.RibbonPaletteSet)
                {
                    // The size handler moves from the ribbon palette to the ESW palette, and the
                    // -=/+= pair keeps one subscription.
                    RibbonServices.RibbonPaletteSet.SizeChanged -= fileTabsData.PalatteSet_SizeChanged;
                }
                DocumentSwitchPaletteSet.SizeChanged -= fileTabsData.PalatteSet_SizeChanged;
                DocumentSwitchPaletteSet.SizeChanged += fileTabsData.PalatteSet_SizeChanged;
            }

            // Registering the main window here makes GetPaletteSetSize report the ESW palette size
            // for that handle.
            if (!FloatingFramePaletteSetDictionary.ContainsKey(Application.NonInPlaceMainWindow.Handle))
            {
                FloatingFramePaletteSetDictionary.Add(Application.NonInPlaceMainWindow.Handle, DocumentSwitchPaletteSet);
            }

            // PlaceControlInRibbon clears the Border's child, so it is restored when the palette
            // set already exists.
            if (null == DocSwitchCtrlBorder.Child)
            {
                DocSwitchCtrlBorder.Child = GetInstance();
            }
            SetPaletteSize();
            DocumentSwitchPaletteSet.Dock = EvnoTec.ZaldeLix.Windows.DockSides.ESW;
            // Visibility follows FILETABSTATE directly, since a FILETABSTATE change also routes
            // here.
            if ((short)EvnoTec.ZaldeLix.ApplicationServices.Core.Application.GetSystemVariable("FILETABSTATE") == 1)
            {
                GetInstance().Visibility = Visibility.Visible;
                DocumentSwitchPaletteSet.Visible = true;
            }
            else
            {
                GetInstance().Visibility = Visibility.Collapsed;
                DocumentSwitchPaletteSet.Visible = false;
            }

            FileTabsData fileTabsDataInESW = GetInstance().DataContext as FileTabsData;
            if (null != fileTabsDataInESW)
            {
                // Limits tab width to the palette's current width in whole pixels.
                fileTabsDataInESW.DocumentSwitchMaxWidth = (int)DocumentSwitchPaletteSet.PaletteSize.Width;
            }
            Container = DocumentSwitchControlContainer.ESW;
        }

        private static void PlaceControlInRibbon()
        {
            // Hides the ESW host, frees the control from its Border and detaches the size handler.
            // The main window's palette entry is dropped so GetPaletteSetSize falls back to the
            // ribbon palette.
            if (null != DocumentSwitchPaletteSet)
            {
                DocumentSwitchPaletteSet.Visible = false;
                DocSwitchCtrlBorder.Child = null;
                FileTabsData fileTabsData = (FileTabsData)DocumentSwitchControl.DataContext;
                if (null != fileTabsData)
                {
                    DocumentSwitchPaletteSet.SizeChanged -= fileTabsData.PalatteSet_SizeChanged;
                }

                if (FloatingFramePaletteSetDictionary.ContainsKey(Application.NonInPlaceMainWindow.Handle))
                {
                    FloatingFramePaletteSetDictionary.Remove(Application.NonInPlaceMainWindow.Handle);
                }
            }

            // Without the ribbon stack panel or palette the control is not added, yet Container is
            // still set to RibbonPalette below.
            var ribbonParentStackPanel = GetRibbonParentStackPanel();
            if ((null != ribbonParentStackPanel) && (null != RibbonServices.RibbonPaletteSet))
            {
                if (!ribbonParentStackPanel.Children.Contains(GetInstance()))
                {
                    ribbonParentStackPanel.Children.Add(GetInstance());
                    // Covers the case where the ribbon palette set did not exist when the main
                    // control was created.
                    if (false == HandlersAdded)
                    {
                        RibbonServices.RibbonPaletteSet.DockStateChanged -= RibbonPaletteSet_DockStateChanged;
                        RibbonServices.RibbonPaletteSet.DockStateChanged += RibbonPaletteSet_DockStateChanged;
                        HandlersAdded = true;
                    }

                    FileTabsData fileTabsData = (FileTabsData)DocumentSwitchControl.DataContext;
                    if (null != fileTabsData)
                    {
                        RibbonServices.RibbonPaletteSet.SizeChanged -= fileTabsData.PalatteSet_SizeChanged;
                        RibbonServices.RibbonPaletteSet.SizeChanged += fileTabsData.PalatteSet_SizeChanged;
                    }
                }

                RibbonServices.RibbonPaletteSet.UpdateFileTabDisplay();
            }

            Container = DocumentSwitchControlContainer.RibbonPalette;
        }

        private static void Application_SystemVariableChanged(object sender, EvnoTec.ZaldeLix.ApplicationServices.SystemVariableChangedEventArgs e)
        {
            // Notifications whose Changed flag is false are ignored.
            if (!e.Changed)
            {
                return;
            }

            if (e.Name.Equals("FILETABSTATE", StringComparison.InvariantCultureIgnoreCase))
            {
                // Passing true makes SetContainerBasedonRibbonDockState move the control to ESW
                // even if it is already there.
                PlaceDocumentSwitchControl(true);
                bool bShowFileTabsCtrl = (short)EvnoTec.ZaldeLix.ApplicationServices.Core.Application.GetSystemVariable("FILETABSTATE") == 1;
                if (IsInCleanScreen)
                {
                    // During clean screen the newest requested state is remembered so leaving
                    // clean screen restores it rather than the older value.
                    FileTabsIsVisible = bShowFileTabsCtrl;
                }
                ChangeAllFloatingFrameFileTabsCtrlVisibility(bShowFileTabsCtrl);
                
                return;
            }
            if (e.Name.Equals("CLEANSCREENSTATE", StringComparison.InvariantCultureIgnoreCase))
            {
                // Example: tabs on, clean screen turns on, so FileTabsIsVisible becomes true and
                // FILETABSTATE is set to 0. When clean screen turns off, FILETABSTATE is set back
                // to 1.
                bool IsClenaned = (short)EvnoTec.ZaldeLix.ApplicationServices.Core.Application.GetSystemVariable("CLEANSCREENSTATE") == 1;
                if (IsClenaned)
                {
                    FileTabsIsVisible = (short)EvnoTec.ZaldeLix.ApplicationServices.Core.Application.GetSystemVariable("FILETABSTATE") == 1;
                    // Only turn off FILETABSTATE, when it is turned on prior to turning CLEANSCREENSTATE on. 
                    // This is because of a race condition where FILETABSTATE may never get back to its original state
                    if (FileTabsIsVisible)
                    {
                        Internal.Utils.SetFileTabStateVar(0);
                    }
                }
                else
                {
                    Internal.Utils.SetFileTabStateVar(FileTabsIsVisible ? 1 : 0);
                }
                IsInCleanScreen = IsClenaned;
                return;
            }

            if (e.Name.Equals("WSCURRENT", StringComparison.InvariantCultureIgnoreCase))
            {
                // A workspace change may change ribbon state, so placement is recomputed.
                PlaceDocumentSwitchControl();
                return;
            }
        }

        private static void DocumentWindowCollection_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    // Placement runs only when the added items include a drawing window and
                    // exactly one drawing window now exists, that is the first one has just
                    // opened.
                    bool bincreasedFromZeroTo1 = e.NewItems.OfType<DrawingDocumentWindow>().FirstOrDefault() != null && Application.DocumentWindowCollection.OfType<DrawingDocumentWindow>().Count() == 1;
                    if (bincreasedFromZeroTo1)
                    {
                        PlaceDocumentSwitchControl();
                    }
                    break;
                case NotifyCollectionChangedAction.Remove:
                    // Hide Document Switch control when the only drawing document is closed.
                    if (e.OldItems != null && e.OldItems.OfType<DrawingDocumentWindow>().FirstOrDefault() != null && Application.DocumentWindowCollection.OfType<DrawingDocumentWindow>().FirstOrDefault() == null)
                    {
                        // Only the ESW host is hidden here; the ribbon-hosted control is not
                        // touched.
                        ShowFileTabESW(false);
                    }
                    break;
            }
        }

        /// <summary>
        /// Shared by the ESW and floating-frame palette sets: width follows the user, height is
        /// pinned to the main control's height.
        /// </summary>
        private static void DocumentSwitchControl_SizeChanged(object sender, PaletteSetSizeEventArgs e)
        {
            PaletteSet paletteSet = (PaletteSet)sender;
            Size size = paletteSet.DeviceIndependentSize;
            size.Height = (int)GetInstance().Height;
            paletteSet.DeviceIndependentSize = size;
        }

        private static void DocWindowManagerCollection_FloatingFrameDestoryed(object sender, FloatingFrameDestoryedEventArgs e)
        {
            // Finds the first control whose parent frame is the destroyed frame.
            var findDocSwitchCtrl = DocSwitchCtrlList.Find(delegate (DocumentSwitchControl DocumentSwitchControl) {
                        return DocumentSwitchControl.ParentFrameHWnd == e.HWnd;
                });

            if (null != findDocSwitchCtrl)
            {
                var docSwitchCtrl = findDocSwitchCtrl;
                FileTabsData fileTabsData = (FileTabsData)docSwitchCtrl.DataContext;
                // Disposes that control's data before the control is dropped from both
                // collections. Its palette set entry is removed separately by FloatingFrameClosed.
                fileTabsData.Dispose();

                DocSwitchCtrlList.Remove(docSwitchCtrl);

                mDocumentSwitchControlDict.Remove(findDocSwitchCtrl);
            }
        }

        #endregion

        #region helper methods
        /// <summary>
        /// Keeps the ESW palette's width and sets its height to the main control's height truncated
        /// to an integer.
        /// </summary>
        private static void SetPaletteSize()
        {
            Size size = DocumentSwitchPaletteSet.DeviceIndependentSize;
            size.Height = (int)GetInstance().Height;
            DocumentSwitchPaletteSet.DeviceIndependentSize = size;
        }

        /// <summary>
        /// Floating-frame palettes also take the main control's height, so all file tab strips
        /// share one height.
        /// </summary>
        private static void SetFloatingFramePaletteSize(PaletteSet paletteSet)
        {
            Size size = paletteSet.DeviceIndependentSize;
            size.Height = (int)GetInstance().Height;
            paletteSet.DeviceIndependentSize = size;
        }

        private static StackPanel GetRibbonParentStackPanel()
        {
            // The panel is cached; a search starts from the ribbon control's nearest StackPanel
            // ancestor.
            if (null == RibbonDocSwitchStackPanel)
            {
                if (null == RibbonServices.RibbonPaletteSet)
                {
                    return null;
                }

                RibbonDocSwitchStackPanel = RibbonServices.RibbonPaletteSet.RibbonControl.FindVisualParent<StackPanel>();
            }

            // Walks up StackPanel ancestors until one is named ribbonControlStackPanel. If none is
            // found the cache ends up null, so the next call searches again.
            while ((null != RibbonDocSwitchStackPanel) && (RibbonDocSwitchStackPanel.Name != "ribbonControlStackPanel"))
            {
                RibbonDocSwitchStackPanel = RibbonDocSwitchStackPanel.FindVisualParent<StackPanel>();
            }

            return RibbonDocSwitchStackPanel;
        }

        #region help methods for file tabs control visibility
        private static void ChangeAllFloatingFrameFileTabsCtrlVisibility(bool bVisible)
        {
            foreach (var item in DocSwitchCtrlList)
            {
                // Skips the main control and any control with no palette set mapped, leaving only
                // floating-frame controls.
                if ((item != GetInstance()) && (null != item) && (mDocumentSwitchControlDict.ContainsKey(item)))
                {
                    if (bVisible)
                    {
                        // Control and palette are changed only when the visibility actually
                        // differs, keeping them in step.
                        if (item.Visibility != Visibility.Visible)
                        {
                            item.Visibility = Visibility.Visible;
                            var paletteSet = mDocumentSwitchControlDict[item];
                            paletteSet.Visible = true;
                        }
                    }
                    else
                    {
                        if (item.Visibility != Visibility.Collapsed)
                        {
                            item.Visibility = Visibility.Collapsed;
                            var paletteSet = mDocumentSwitchControlDict[item];
                            paletteSet.Visible = false;
                        }
                    }
                }
            }
        }

        private static void HideAllFloatingFrameFileTabsCtrl()
        {
            foreach (var item in DocSwitchCtrlList)
            {
                // Collapses only the controls; their palette sets keep their current visibility.
                if ((item != DocumentSwitchControl) && (null != item))
                {
                    if (item.Visibility != Visibility.Collapsed)
                    {
                        item.Visibility = Visibility.Collapsed;
                    }
                }
            }
        }
        #endregion

        private static void OnSysvarSDIChanged(object sender, PropertyChangedEventArgs e)
        {
            // Nothing to act on unless at least one floating frame header exists.
            if (0 == FloatingFrameHeadCtrlDictionary.Count)
            {
                return;
            }
            // A missing SDI variable or null value is treated as 0.
            var sdi = Convert.ToInt16(Application.UIBindings.SystemVariables["SDI"]?.Value ?? 0);
            if (1 == sdi)
            {
                var docWindow = Application.DocumentWindowCollection.ActiveDocumentWindow;
                if (null == docWindow)
                {
                    return;
                }

                // Passes the active document window and the main control's parent frame to
                // Utils.DragBackAsMDIChildFrame.
                Internal.Utils.DragBackAsMDIChildFrame(docWindow.Handle, GetInstance().ParentFrameHWnd);
            }
        }
        #endregion helper methods

        /// <summary>
        /// container for DocumentSwitchControl
        /// </summary>
        public enum DocumentSwitchControlContainer
        {
            /// <summary>
            /// First member, so it is the default value Container starts with.
            /// </summary>
            RibbonPalette,
            ESW
        }

        // Certain NonDrawing editors and scenarios require drawing window tabs and layout tabs to be removed
        // completely from ZaldeLix. 
        // Setting the environment variable below will disable the drawing window tabs and layout tabs:
        //
        // set DisableFileTabsAndLayoutTabs=yes
        internal static bool DisableFileTabsAndLayoutTabs { get; } = "yes".Equals(Environment.GetEnvironmentVariable("DisableFileTabsAndLayoutTabs"), StringComparison.OrdinalIgnoreCase);
    }
}
