/*
 * Keeps the view-model state behind a document-switch tab strip for one parent frame window. It
 * holds two observable collections: the drop-down list of every docked drawing window, and the
 * visible tabs, which are only those whose measured widths fit the available space. The
 * constructor subscribes to the frame's document window collection and to application idle,
 * resize, system-variable and document-activation events, then seeds both lists from windows
 * already open; DoDispose removes those handlers. Frame collection changes are routed to create,
 * remove, move and replace handlers, which wrap each DocumentWindow in a WindowData and feed the
 * base class's UpdateTabs and UpdateVisibleTabs. Activation is deferred: a CurrentWindow change
 * records a pending window that ActivatePendingTab applies at once or on a later idle event. A
 * running CurrentTabItemsWidth is adjusted on each add, remove and retitle, and the command
 * objects take their enabled and visible states from the command parameter.
 */
namespace EvnoTec.ZaldeLix.ViewModel.DocumentSwitch
{
  using System.Collections.ObjectModel;
  using System.Linq;
  using System.Windows;
  using System.Windows.Input;
  using EvnoTec.ZaldeLix.ApplicationServices;
  using EvnoTec.ZaldeLix.ApplicationServices.Core;
  using EvnoTec.ZaldeLix.Colors;
  using EvnoTec.ZaldeLix.Internal;
  using EvnoTec.ZaldeLix.Internal.Reactors;
  using EvnoTec.ZaldeLix.Runtime;
  using EvnoTec.ZaldeLix.UserControls;
  using EvnoTec.ZaldeLix.Windows;
  using EvnoTec.ZaldeLix.Windows.Data;
  using EvnoTec.ZaldeLix.Windows.Features;

  public partial class FileTabsData : TabsData
  {
    #region Static fileds and properties
    /// <summary>
    /// Backing field for Instance, filled on first access and then returned unchanged to every
    /// later caller.
    /// </summary>
    protected static FileTabsData mInstance;
    #endregion

    #region Instance fileds and properties

    /// <summary>
    /// Indicates whether or not to refresh the tabs collection in the UI
    /// </summary>
    protected bool mbRefreshTabsCollection = false;

    /// <summary>
    /// The ticks of previous action
    /// </summary>
    protected long mPrevTicks = 0;

    /// <summary>
    /// Save left document frame width
    /// </summary>
    protected double lastWidthMainFrame;

    /// <summary>
    /// Indicates whether keep the newly activated document on top
    /// </summary>
    protected bool mbKeepActivationPending = false;

    /// <summary>
    /// Working copy of NewTabCollection built by CreateBindableTabCollection. It is assigned
    /// wholesale to TabsCollection rather than editing TabsCollection item by item, so bindings see
    /// a whole new collection.
    /// </summary>
    protected ObservableCollection<WindowData> mNewWindowTabCollection;

    /// <summary>
    /// The document window or document tab pending for activation
    /// </summary>
    protected WindowData mCurrentPendingWindow;

    /// <summary>
    /// Maps a WindowData being replaced to the WindowData that will replace it. Entries are added
    /// in DocumentWindowToBeReplaced and consumed either by ReplaceDocumentWindow or by
    /// DocumentWindowRemoved, which looks here when the removed window is not found in the
    /// drop-down.
    /// </summary>
    protected System.Collections.Generic.Dictionary<WindowData, WindowData> mToBeReplacedWindowData;

    /// <summary>
    /// Created lazily by UpdateHelper and then reused for tab-state refreshes of edited documents.
    /// </summary>
    private DrawingTabUpdateHelper mDrawingTabUpdateHelper;
    
    /// <summary>
    /// Save cyvovel application main frame, to prevent overflow of the current toolpalette.
    /// </summary>
    private bool mbApplicationMainWindowMovedSizedFlag = true;

    /// <summary>
    /// Raised through OnDrawingHeaderTitleUpdated after a drawing tab is retitled, and with empty
    /// old and new names after a window floats or docks.
    /// </summary>
    public event System.EventHandler DrawingHeaderTitleUpdated;

    /// <summary>
    /// Native handle of the frame this instance serves. It is used to find the frame's document
    /// window collection, available tab space and palette-set size, and to ignore resize events
    /// from other windows.
    /// </summary>
    public System.IntPtr ParentFrameHWnd { get; set; }

    #region Overrides of TabItems dependency properties
    /// <summary>
    /// Creates the instance on first access for the main non-in-place window's handle; later calls
    /// return that same object, even though the public constructor lets other frames have their own
    /// instances.
    /// </summary>
    public static FileTabsData Instance
    {
      get
      {
        if (mInstance == null)
        {
          mInstance = new FileTabsData(ApplicationServices.Application.NonInPlaceMainWindow.UnmanagedObject);
        }
        return mInstance;
      }
    }

    internal DrawingTabUpdateHelper UpdateHelper
    {
      get
      {
        if (mDrawingTabUpdateHelper == null)
        {
          mDrawingTabUpdateHelper = new DrawingTabUpdateHelper();
        }
        return mDrawingTabUpdateHelper;
      }
    }

    /// <summary>
    /// Each read of this property constructs a new NativeFunction object.
    /// </summary>
    public static ICommand NewDocCommand { get { return new NativeFunction(); } }
    /// <summary>
    /// When true, UpdateSaveAllCommandState hides the Save All command.
    /// </summary>
    public readonly static DependencyProperty IsOEMReadOnlyProperty = DependencyProperty.Register("IsOEMReadOnly", typeof(bool), typeof(FileTabsData), new PropertyMetadata(false));
    public bool IsOEMReadOnly { get { return (bool)GetValue(IsOEMReadOnlyProperty); } set { SetValue(IsOEMReadOnlyProperty, value); } }

    /// <summary>
    /// The metadata default is one collection object shared by every instance, so
    /// InitDependencyPropertyValue gives each instance its own collection in the constructor. This
    /// list holds every docked drawing window, including those whose tabs are not shown.
    /// </summary>
    public readonly static DependencyProperty TabsDropDownCollectionProperty = DependencyProperty.Register("TabsDropDownCollection", typeof(ObservableCollection<WindowData>), typeof(FileTabsData), new PropertyMetadata(new ObservableCollection<WindowData>()));
    public ObservableCollection<WindowData> TabsDropDownCollection { get { return (ObservableCollection<WindowData>)GetValue(TabsDropDownCollectionProperty); } set { SetValue(TabsDropDownCollectionProperty, value); } }
    /// <summary>
    /// Holds only the windows whose tabs fit the available width. AssignUpdatedTabCollection and
    /// DocumentWindowMoved replace it with a new collection instead of editing it in place.
    /// </summary>
    public readonly static DependencyProperty TabsCollectionProperty = DependencyProperty.Register("TabsCollection", typeof(ObservableCollection<WindowData>), typeof(FileTabsData), new PropertyMetadata(new ObservableCollection<WindowData>()));
    public ObservableCollection<WindowData> TabsCollection { get { return (ObservableCollection<WindowData>)GetValue(TabsCollectionProperty); } set { SetValue(TabsCollectionProperty, value); } }
    /// <summary>
    /// Holds a count rather than a flag: the number of the frame's document windows whose Document
    /// is a Document. Save All and Close All are enabled only while it is above zero.
    /// </summary>
    public readonly static DependencyProperty HasOpenDocsProperty = DependencyProperty.Register("HasOpenDocs", typeof(int), typeof(FileTabsData), new PropertyMetadata(0));
    public int HasOpenDocs { get { return (int)GetValue(HasOpenDocsProperty); } protected set { SetValue(HasOpenDocsProperty, value); } }
    public readonly static DependencyProperty IsPreviewHorizontalListProperty = DependencyProperty.Register("IsPreviewHorizontalList", typeof(bool), typeof(FileTabsData), new PropertyMetadata(true));
    public bool IsPreviewHorizontalList { get { return (bool)GetValue(IsPreviewHorizontalListProperty); } set { SetValue(IsPreviewHorizontalListProperty, value); } }
    /// <summary>
    /// Set false when a drawing WindowData is created. It is set back to true once a drawing window
    /// reports loaded, a window is removed, or a non-drawing replacement is applied.
    /// </summary>
    public readonly static DependencyProperty IsQuiescentProperty = DependencyProperty.Register("IsQuiescent", typeof(bool), typeof(FileTabsData), new PropertyMetadata(true));
    public bool IsQuiescent { get { return (bool)GetValue(IsQuiescentProperty); } set { SetValue(IsQuiescentProperty, value); } }
    /// <summary>
    /// Gates the enabled state of Save, Save As, Save All, Close, Close All and Close All Except
    /// This.
    /// </summary>
    public readonly static DependencyProperty IsTextEditorOffProperty = DependencyProperty.Register("IsTextEditorOff", typeof(bool), typeof(FileTabsData), new PropertyMetadata(true));
    public bool IsTextEditorOff { get { return (bool)GetValue(IsTextEditorOffProperty); } set { SetValue(IsTextEditorOffProperty, value); } }
    /// <summary>
    /// Static, so one flag covers every instance; while it is true the CurrentWindow setter drops
    /// all assignments, including those pushed from bindings while the tab collection is being
    /// swapped.
    /// </summary>
    public static bool DisableCurrentWindowBinding { get; set; }
    public bool SaveAllPending { get; set; }

    /// <summary>
    /// Value changes go through the static OnCurrentWindowChanged, which records the new value as
    /// the pending window.
    /// </summary>
    public readonly static DependencyProperty CurrentWindowProperty = DependencyProperty.Register("CurrentWindow", typeof(WindowData), typeof(FileTabsData), new PropertyMetadata(OnCurrentWindowChanged));
    /// <summary>
    /// Hides the base class's CurrentWindow. Setting a non-null value clears
    /// mbKeepActivationPending before the value is stored, so the change handler activates the tab
    /// at once unless the application's active document window is floating.
    /// </summary>
    public new WindowData CurrentWindow
    {
      get
      {
        return (WindowData)GetValue(CurrentWindowProperty);
      }

      set
      {
        if (!DisableCurrentWindowBinding)
        {
          if (value != null)
          {
            this.mbKeepActivationPending = false;
          }
          SetValue(CurrentWindowProperty, value);
        }
      }
    }

    /// <summary>
    /// Written by both resize handlers from the palette-set width or the frame's width, truncated
    /// to an int.
    /// </summary>
    public readonly static DependencyProperty DocumentSwitchMaxWidthProperty = DependencyProperty.Register("DocumentSwitchMaxWidth", typeof(int), typeof(FileTabsData), new PropertyMetadata(0));
    public int DocumentSwitchMaxWidth { get { return (int)GetValue(DocumentSwitchMaxWidthProperty); } set { SetValue(DocumentSwitchMaxWidthProperty, value); } }
    #endregion
    public DelegateUICommand NewCommand { get; set; }
    public ICommand OpenCommand { get; set; }
    public DelegateUICommand SaveCommand { get; set; }
    public DelegateUICommand SaveAsCommand { get; set; }
    public DelegateUICommand SaveAllCommand { get; set; }
    public DelegateUICommand CloseCommand { get; set; }
    public ICommand CloseButtonCommand { get; set; }
    public DelegateUICommand CloseAllCommand { get; set; }
    public DelegateUICommand CloseLefAllDocsCommand { get; set; }
    public DelegateUICommand CloseRightAllDocsCommand { get; set; }
    public DelegateUICommand CloseAllExceptThisCommand { get; set; }
    public DelegateUICommand CopyFullFilePathCommand { get; set; }
    public DelegateUICommand OpenFileLocationCommand { get; set; }

    /// <summary>
    /// Looked up afresh from the collection manager on each read using ParentFrameHWnd. It can be
    /// null, so callers check it before use.
    /// </summary>
    public MultiDocWindowCollection OwnDocumentCollection
    {
      get
      {
        var multiDocWindowCollection = ApplicationServices.Application.DocumentWindowCollectionManager;
        return multiDocWindowCollection.GetDocumentWindowCollection(ParentFrameHWnd);
      }
    }

    /// <summary>
    /// Order matters here: InitDependencyPropertyValue must run before the seeding loop below,
    /// because DocumentWindowCreated adds to both per-instance collections.
    /// </summary>
    public FileTabsData(System.IntPtr parentFrameHWnd)
    {
      ParentFrameHWnd = parentFrameHWnd;
      mToBeReplacedWindowData = new System.Collections.Generic.Dictionary<WindowData, WindowData>();
      InitDependencyPropertyValue();

      // Commands that carry a WindowData parameter act on that window; the others call Utils
      // helpers for every document.
      NewCommand = new DelegateUICommand(parameter => NewDoc(), null);
      OpenCommand = new DelegateUICommand(parameter => OpenDoc(), null);
      SaveCommand = new DelegateUICommand(parameter => (parameter as WindowData)?.Save(), UpdateSaveCommandState);
      SaveAsCommand = new DelegateUICommand(parameter => (parameter as WindowData)?.SaveAs(), UpdateSaveCommandState);
      SaveAllCommand = new DelegateUICommand(parameter => SaveAllDocs(), UpdateSaveAllCommandState);
      CloseCommand = new DelegateUICommand(parameter => (parameter as WindowData)?.Close(), UpdateCloseCommandState);
      // The close button shares the Close command object, so it follows the same enable and
      // visibility rule.
      CloseButtonCommand = CloseCommand;
      CloseAllCommand = new DelegateUICommand(parameter => CloseAllDocs(), UpdateCloseAllCommandState);
      CloseLefAllDocsCommand = new DelegateUICommand(parameter => CloseLeftAllDocs(), UpdateCloseLeftAllCommandState);
      CloseRightAllDocsCommand = new DelegateUICommand(parameter => CloseRightAllDocs(), UpdateCloseRightAllCommandState);
      CloseAllExceptThisCommand = new DelegateUICommand(CloseAllExceptThisDoc, UpdateCloseAllExceptThisCommandState);
      CopyFullFilePathCommand = new DelegateUICommand(parameter => (parameter as WindowData)?.CopyFullPath(), UpdateFileCommandState);
      OpenFileLocationCommand = new DelegateUICommand(parameter => (parameter as WindowData)?.OpenFileLocation(), UpdateFileCommandState);

      // Event subscription and seeding happen only when the frame has a document window
      // collection; otherwise the instance keeps empty lists.
      MultiDocWindowCollection ownDocumentCollection = OwnDocumentCollection;
      if (ownDocumentCollection != null)
      {
        ownDocumentCollection.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(DocumentWindowCollectionChanged);
        ownDocumentCollection.DocumentWindowActivated += DocumentWindowActivated;
        ownDocumentCollection.DocumentWindowFloated += DocumentWindowFloated;
        ownDocumentCollection.DocumentWindowDocked += DocumentWindowDocked;
        ApplicationEventManager.Instance().WindowSized += ApplicationEventManagerWindowMovedSizedHandler;
        ApplicationServices.Core.Application.Idle += ApplicationIdleHandler;
        ApplicationServices.Core.Application.SystemVariableChanged += ApplicationSystemVariableChangedHandler;
        ApplicationServices.Core.Application.DocumentManager.DocumentActivated += DocumentManagerDocumentActivatedHandler;

        // The windows the frame already has
        foreach (DocumentWindow docWindow in ownDocumentCollection.ToList())
        {
          DocumentWindowCreated(docWindow);
        }
        // Only drawing windows get tabs, so when the active window is not a drawing no match is
        // found and CurrentWindow stays null.
        WindowData activeWindow = TabsDropDownCollection.FirstOrDefault(w => w.DocWindow == ownDocumentCollection.ActiveDocumentWindow);
        if (activeWindow != null)
        {
          CurrentWindow = activeWindow;
        }
      }
    }

    #endregion

    #region Instance methods

    /// <summary>
    /// The IsDisposed guard makes repeated calls harmless. OwnDocumentCollection is looked up again
    /// here, so handlers are removed from whichever collection is currently registered for the
    /// handle. Afterwards every WindowData in both lists is disposed, which means a window present
    /// in both is disposed once per list.
    /// </summary>
    protected override void DoDispose()
    {
      if (IsDisposed)
      {
        return;
      }
      base.DoDispose();
      if (OwnDocumentCollection != null)
      {
        // Removing a freshly built delegate works because delegate equality compares target and
        // method, not instance.
        OwnDocumentCollection.CollectionChanged -= new System.Collections.Specialized.NotifyCollectionChangedEventHandler(DocumentWindowCollectionChanged);
        OwnDocumentCollection.DocumentWindowActivated -= DocumentWindowActivated;
        OwnDocumentCollection.DocumentWindowFloated -= DocumentWindowFloated;
        OwnDocumentCollection.DocumentWindowDocked -= DocumentWindowDocked;
        ApplicationEventManager.Instance().WindowSized -= ApplicationEventManagerWindowMovedSizedHandler;
        ApplicationServices.Core.Application.Idle -= ApplicationIdleHandler;
        ApplicationServices.Core.Application.SystemVariableChanged -= ApplicationSystemVariableChangedHandler;
        ApplicationServices.Core.Application.DocumentManager.DocumentActivated -= DocumentManagerDocumentActivatedHandler;
      }
      foreach (WindowData windowData in TabsCollection)
      {
        windowData.Dispose();
      }
      foreach (WindowData windowData in TabsDropDownCollection)
      {
        windowData.Dispose();
      }
    }

    /// <summary>
    /// Always appends to the drop-down, but appends to the visible tabs only if the tab fits with
    /// room to spare. Example: used width 400, item 120, available 500 gives 520, which is not
    /// below 500, so the window goes to the drop-down only and the used width stays 400.
    /// </summary>
    protected void AddWindowData(WindowData windowData)
    {
      TabsDropDownCollection.Add(windowData);
      double itemWidth = DocumentSwitchControl.GetTabItemWidth(windowData.Title, windowData.IsDrawingPartiallyLoaded, windowData.IsReadOnly, windowData.IsModified, windowData.CanClose);
      if (CurrentTabItemsWidth + itemWidth < TabItemsTotalAvailableWidth)
      {
        TabsCollection.Add(windowData);
        CurrentTabItemsWidth = CurrentTabItemsWidth + itemWidth;
      }
    }

    /// <summary>
    /// Accepts only a single dragged item with the move-or-copy flag set. The target tab index is
    /// turned into a drop-down index and the frame collection is asked to move the window; its Move
    /// notification then comes back through DocumentWindowCollectionChanged to reorder both lists.
    /// Example: tabs [A,B,C] and drop-down [A,X,B,C]; dropping A on tab 2 (C) moves it to drop-down
    /// index 3.
    /// </summary>
    public void DropTab(System.Collections.Generic.List<TabItemData> draggedTab, int targetWindowIndex, bool isMoveOrCopy)
    {
      if (!isMoveOrCopy || draggedTab == null || draggedTab.Count == 0 || (draggedTab.Count != 1))
        return;

      WindowData sourceWindow = draggedTab[0] as WindowData;

      // Does nothing when the target index is beyond the tabs or the source already sits there. A
      // source that is not a visible tab has IndexOf -1 and still passes this test.
      if (targetWindowIndex < TabsCollection.Count && TabsCollection.IndexOf(sourceWindow) != targetWindowIndex)
      {
        WindowData targetWindow = TabsCollection[targetWindowIndex];
        int targetDropDownIndex = TabsDropDownCollection.IndexOf(targetWindow);

        if (sourceWindow != null && OwnDocumentCollection != null)
        {
          OwnDocumentCollection.MoveDocumentWindow(sourceWindow.DocWindow, targetDropDownIndex);
        }
      }
    }

    /// <summary>
    ///  Checks if Document dragged is allowed to drop to over the drop target
    ///  `SUMMARY' Here the control will determine if it is valid for the desired drag and drop operation
    /// </summary>
    /// <param name="draggedElt">Dragged UIElement</param>
    /// <param name="dropTarget">The drop target</param>
    /// <returns> Returns true if drop is valid, else returns false </returns>
    public bool IsDropAllowed(UIElement draggedElt, UIElement dropTarget)
    {
      // Refuses the drop only when the two elements have different "rootGrid" ancestors and the
      // drop target is not itself the dragged element's root grid. If neither element has such an
      // ancestor, both lookups match and the drop is allowed.
      if ((Util.FindVisualParent<FrameworkElement>(draggedElt, "rootGrid", null)
       != Util.FindVisualParent<FrameworkElement>(dropTarget, "rootGrid", null))
       && Util.FindVisualParent<FrameworkElement>(draggedElt, "rootGrid", null) != dropTarget)
        return false;
      return true;
    }

    protected override double GetTabItemsTotalAvailableWidth()
    {
      return DocumentSwitchControl.GetTotalAvailableTabSpace(ParentFrameHWnd);
    }

    /// <summary>
    /// Items that are not WindowData count as zero width.
    /// </summary>
    protected override double GetTabItemWidth(TabItemData tabtabItemData)
    {
      WindowData windata = tabtabItemData as WindowData;
      if (windata == null)
      {
        return 0;
      }

      return DocumentSwitchControl.GetTabItemWidth(windata.Title, windata.IsDrawingPartiallyLoaded, windata.IsReadOnly, windata.IsModified, windata.CanClose);
    }

    protected override TabItemData GetCurrentTabItem()
    {
      return CurrentWindow;
    }

    /// <summary>
    /// Forwards WindowData items to the overload that also adjusts CurrentTabItemsWidth; any other
    /// item, or null, returns 0 and leaves the total unchanged.
    /// </summary>
    protected override double UpdateTabWidth(TabItemData tabtabItemData, bool remove)
    {
      if (tabtabItemData != null)
      {
        WindowData windata = tabtabItemData as WindowData;
        if (windata != null)
        {
          return UpdateTabWidth(windata, remove);
        }
      }

      return 0;
    }

    /// <summary>
    /// Copies the visible tabs into an untyped list that the base class can rearrange before
    /// AssignUpdatedTabCollection turns it back into a typed list.
    /// </summary>
    protected override void CreateNewTabCollection()
    {
      NewTabCollection = new ObservableCollection<TabItemData>();
      foreach (WindowData windata in TabsCollection)
      {
        NewTabCollection.Add(windata);
      }
    }

    protected override void CreateNewDropDownCollection()
    {
      DropDownCollection = new ObservableCollection<TabItemData>();
      foreach (WindowData windata in TabsDropDownCollection)
      {
        DropDownCollection.Add(windata);
      }
    }

    /// <summary>
    /// Called to create new ObservableCollection to work around a WPF bug
    /// </summary>
    protected void CreateBindableTabCollection()
    {
      // When NewTabCollection is null, mNewWindowTabCollection keeps whatever it held before, and
      // callers go on to assign that earlier value.
      if (NewTabCollection == null)
      {
        return;
      }

      mNewWindowTabCollection = new ObservableCollection<WindowData>();
      foreach (WindowData windata in NewTabCollection)
      {
        mNewWindowTabCollection.Add(windata);
      }
    }

    /// <summary>
    /// Converts the base class's rearranged NewTabCollection back to WindowData and replaces
    /// TabsCollection as a whole, which raises one property change instead of many item changes.
    /// </summary>
    protected override void AssignUpdatedTabCollection()
    {
      CreateBindableTabCollection();
      TabsCollection = mNewWindowTabCollection;
    }

    /// <summary>
    /// Save the BaseItemData passed in into the Drop Down collection. Will be overridden by derived classes.
    /// </summary>
    /// <param name="tabtabItemData">tabitem data.</param>
    protected override void AddToDropDown(TabItemData tabtabItemData)
    {
      WindowData windata = tabtabItemData as WindowData;
      if (windata != null)
      {
        TabsDropDownCollection.Add(windata);
      }
    }

    protected override bool IsInDropDown(TabItemData tabtabItemData)
    {
      WindowData windata = tabtabItemData as WindowData;
      return (windata != null) && TabsDropDownCollection.Contains(windata);
    }

    protected override bool IsInTab(TabItemData tabtabItemData)
    {
      WindowData windata = tabtabItemData as WindowData;
      return (windata != null) && TabsCollection.Contains(windata);
    }

    protected override void AddToTab(TabItemData tabtabItemData)
    {
      WindowData windata = tabtabItemData as WindowData;
      if (windata != null)
      {
        TabsCollection.Add(windata);
      }
    }

    /// <summary>
    /// Remove the TabItemData from the Tab collection. Will be overridden by derived classes.
    /// </summary>
    /// <param name="tabtabItemData">tabitem data.</param>
    protected override void RemoveFromTab(TabItemData tabtabItemData)
    {
      WindowData windata = tabtabItemData as WindowData;
      if (windata != null)
      {
        TabsCollection.Remove(windata);
      }
    }

    protected override int GetTabsCount()
    {
      return TabsCollection.Count;
    }

    protected override int GetDropDownItemsCount()
    {
      return TabsDropDownCollection.Count;
    }

    /// <summary>
    /// Searches the registered switch controls for the one whose DataContext is this instance. It
    /// returns null when none is bound, and callers then treat the dock index as -1.
    /// </summary>
    private DocumentSwitchControl GetDocSwitchCtrl()
    {
      System.Collections.Generic.List<DocumentSwitchControl> docSwitchCtrlList = DocumentSwitchServices.GetDocumentSwitchControlList();
      foreach (DocumentSwitchControl docSwitchCtrl in docSwitchCtrlList)
      {
        if ((FileTabsData)docSwitchCtrl.DataContext == this)
        {
          return docSwitchCtrl;
        }
      }

      return null;
    }

    /// <summary>
    /// Remove the TabItemData from the Drop Down collection. Will be overridden by derived classes.
    /// </summary>
    /// <param name="tabItemData">tabitem data.</param>
    protected override void RemoveFromDropDown(TabItemData tabItemData)
    {
      WindowData windata = tabItemData as WindowData;
      if (windata != null)
      {
        TabsDropDownCollection.Remove(windata);
      }
    }

    /// <summary>
    /// Determine is the tabItemData is next to the tab item which is last shown in the tabs control.
    /// </summary>
    /// <param name="tabItemData">This tabItemData should have previously been added to the DropDown collection</param>
    protected bool IsNextToLastTab(TabItemData tabItemData)
    {
      WindowData windata = tabItemData as WindowData;
      if (windata != null)
      {
        int idx = TabsDropDownCollection.IndexOf(windata);
        if (idx == 0 || idx == GetTabDrawingDropdownIdx(TabLocation.Last, TabsCollection, TabsDropDownCollection) + 1)
        {
          return true;
        }
      }

      return false;
    }

    #region private/protected methods
    /// <summary>
    /// Leaves the previous count in place when the frame has no document window collection.
    /// </summary>
    protected void UpdateHasOpenDocs()
    {
      if (OwnDocumentCollection != null)
      {
        HasOpenDocs = OwnDocumentCollection.OfType<DocumentWindow>().Where(i => i.Document is Document).Count();
      }
    }

    protected void NewDoc()
    {
      //Fix for 71591 "DocumentSwitch.DocumentSwitch.Control.TabDoubleClickActionSetting=new" does not work.
      //Add an interval check as sometime MouseDoubleClick is sometimes raised more than MouseUp in XAML.
      long cur = System.DateTime.Now.Ticks;
      // Calls that come within twice the system double-click time of the previous call are
      // ignored. The timestamp is updated even when a call is ignored, so a steady stream of calls
      // stays suppressed. Example: a 500 ms double-click time gives a 1,000 ms threshold of
      // 10,000,000 ticks, so a second call 300 ms later does nothing; the first call ever sees
      // mPrevTicks 0 and always runs.
      long interval = cur - mPrevTicks;
      mPrevTicks = cur;
      long thresHold = System.Windows.Forms.SystemInformation.DoubleClickTime * System.TimeSpan.TicksPerMillisecond * 2;
      if (interval >= thresHold)
      {
        Utils.NewDocument();
      }
    }

    protected void OpenDoc()
    {
      //Fix for 98236 not use dialog of document switch anymore.
      Utils.OpenDocument();
    }

    protected void SaveAllDocs()
    {
      Utils.SaveAllDocs();
    }

    protected void CloseAllDocs()
    {
      Utils.CloseAll();
    }

    protected void CloseLeftAllDocs()
    {
      Utils.CloseLeftAllDocs();
    }

    protected void CloseRightAllDocs()
    {
      Utils.CloseRightAllDocs();
    }

    protected void CloseAllExceptThisDoc(object parameter)
    {
      Utils.CloseAllExceptThisDoc();
    }

    /// <summary>
    /// Ignores changes entirely while a floating frame is being dragged. If the application-wide
    /// active document window, not only this frame's, is floating, the flag is raised so the
    /// instance handler only records the pending window and the activation waits for an idle event.
    /// </summary>
    protected static void OnCurrentWindowChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
      if (FloatingFrameDragDropManager.IsDraggingFloating())
      {
        return;
      }
      FileTabsData fileTabsData = sender as FileTabsData;
      if (fileTabsData != null)
      {
        DocumentWindow curWindow = ApplicationServices.Application.DocumentWindowCollection.ActiveDocumentWindow;
        if (curWindow != null && curWindow.IsFloating)
        {
          fileTabsData.mbKeepActivationPending = true;
        }

        fileTabsData.OnCurrentWindowChanged();
      }
    }

    /// <summary>
    /// This function activate newly added or the newly activated document/tab, but with a purpose to eliminate possible side effect during the switch.
    /// </summary>
    protected void OnCurrentWindowChanged()
    {
      if (CurrentWindow != null)
      {
        mCurrentPendingWindow = CurrentWindow;
        if (!mbKeepActivationPending)
        {
          ActivatePendingTab();
        }
      }
    }

    /// <summary>
    /// This function is called to activate tab/document pending activation.
    /// It will be called based on the application IDLE event, in the application IDLE event handler below.
    /// </summary>
    public void ActivatePendingTab()
    {
      // Put up a bigger flag to keep the newly activated document on top
      this.mbKeepActivationPending = true;

      WindowData targetWindow = mCurrentPendingWindow;
      // A target that is disposed when the button is not held is skipped without clearing
      // mCurrentPendingWindow, so every idle retries it.
      if (targetWindow != null && !targetWindow.IsDisposed && (System.Windows.Input.Mouse.LeftButton != System.Windows.Input.MouseButtonState.Pressed))
      {
        // Move the window tab to the least left, if it's not in the invisible status.
        if (targetWindow.IsLoaded)
        {
          // Only loaded windows are reordered and selected in the tab strip; windows still loading
          // are just activated below.
          UpdateTabs(TabAction.Activate, targetWindow, true);
          CurrentWindow = targetWindow;
        }

        // Tell the real document window to get ready
        if (!targetWindow.IsActive())
        {
          targetWindow.Activate();
        }

        // Cleared only after the target has been handled, so a skipped target stays pending for
        // the next idle event.
        mCurrentPendingWindow = null;
      }
    }

    /// <summary>
    /// This is to set the tab to be activated further in an idle function, as a way to eliminate the possible side effect during the switching.
    /// </summary>
    /// <param name="pendingWindow"></param>
    public void SetPendingTab(WindowData pendingWindow)
    {
      mCurrentPendingWindow = pendingWindow;
    }

    #region doc window/tab switch
    /// <summary>
    /// Handle the CollectionChanged event of the DocumentWindow Collection.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.Collections.Specialized.NotifyCollectionChangedEventArgs"/> instance containing the event data.</param>
    protected void DocumentWindowCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
    {
      if (System.Collections.Specialized.NotifyCollectionChangedAction.Add == e.Action)
      {
        if (e.NewItems.Count == 1)
        {
          DocumentWindow newDocumentWindow = e.NewItems[0] as DocumentWindow;

          if (newDocumentWindow != null)
          {
            this.DocumentWindowCreated(newDocumentWindow);
          }
        }
      }
      else if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Remove)
      {
        if (e.OldItems.Count == 1)
        {
          DocumentWindow oldDocumentWindow = e.OldItems[0] as DocumentWindow;

          if (oldDocumentWindow != null)
          {
            this.DocumentWindowRemoved(oldDocumentWindow);
          }
        }
      }
      else if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Move)
      {
        if (e.OldItems.Count == 1)
        {
          DocumentWindow movedDocumentWindow = e.OldItems[0] as DocumentWindow;

          if (movedDocumentWindow != null)
          {
            this.DocumentWindowMoved(movedDocumentWindow, e.NewStartingIndex);
          }
        }
      }
      else if (e.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Replace)
      {
        if (e.OldItems.Count == 1 && e.NewItems.Count == 1)
        {
          DocumentWindow oldDocumentWindow = e.OldItems[0] as DocumentWindow;
          DocumentWindow newDocumentWindow = e.NewItems[0] as DocumentWindow;

          if (oldDocumentWindow != null && newDocumentWindow != null)
          {
            this.DocumentWindowToBeReplaced(oldDocumentWindow, newDocumentWindow);
          }
        }
      }
    }

    /// <summary>
    /// Windows that are not drawing windows, and windows with an empty title, get no tab. Creating
    /// the WindowData also sets IsQuiescent false. A loaded window is added and shown at once. For
    /// one not yet loaded, CurrentWindow is cleared, and FileTabs_DrawingTitleUpdated adds the tab
    /// later, because it adds windows found in neither list.
    /// </summary>
    protected void DocumentWindowCreated(DocumentWindow createdWindow)
    {
      //Fix for 63128 : To avoid the crash caused by the attempt to create a new file tab programmatically.
      //This fix is to avoid the creation of the non-Drawing doc tab.
      var drawingDocWindow = createdWindow as DrawingDocumentWindow;
      if (drawingDocWindow == null)
      {
        return;
      }

      string strTitle = createdWindow.Title;
      if (!string.IsNullOrEmpty(strTitle))
      {
        WindowData windata = CreateWindowDataFromDocWindow(createdWindow);
        
        if (windata.IsLoaded)
        {
           UpdateTabs(TabAction.AddShowNew, windata, true);
          UpdateHasOpenDocs();
        }
        else
        {
          CurrentWindow = null;
        }
      }
    }

    /// <summary>
    /// DocumentWindowRemoved
    /// </summary>
    /// <param name="removedWindow">document window being removed</param>
    public void DocumentWindowRemoved(DocumentWindow removedWindow)
    {
      bool removed = false;
      WindowData windata = TabsDropDownCollection.FirstOrDefault(w => w.DocWindow == removedWindow);
      if (windata != null)
      {
        RemoveWindowData(windata);
        removed = true;
      }

      if (!removed)
      {
        //handle IDLE time case
        foreach (WindowData toReplace in this.mToBeReplacedWindowData.Keys)
        {
          WindowData replacement = this.mToBeReplacedWindowData[toReplace];
          if (replacement != null && replacement.DocWindow == removedWindow)
          {
            RemoveWindowData(toReplace);
            replacement.Dispose();
            // The break is required: removing from the dictionary invalidates the enumeration over
            // its Keys, so the loop cannot continue.
            this.mToBeReplacedWindowData.Remove(toReplace);
            break;
          }
        }
      }

      UpdateOverflowButtonVisibility();
      UpdateHasOpenDocs();
      IsQuiescent = true;
    }

    /// <summary>
    /// Removes the window data.
    /// </summary>
    /// <param name="windowData">The window data.</param>
    /// <remarks> Special case, to be done within the idle process, so other UI tasks are performed right away
    ///  e.g., double-clicking a drw file, will launch CAD. The initial empty CAD document will close, and a UI task of loading the drw file will be added right away.
    /// </remarks>
    protected void RemoveWindowData(WindowData windowData)
    {
      DrawingWindowData drawingWindowData = windowData as DrawingWindowData;
      if (drawingWindowData != null)
      {
        drawingWindowData.DrawingTitleUpdated -= FileTabs_DrawingTitleUpdated;
      }

      UpdateTabs(TabAction.Delete, windowData, true);
      windowData.Dispose();
    } 

    /// <summary>
    /// Reorders both lists after the frame collection has moved a window. The window already at the
    /// destination index is captured before the drop-down move and serves as the anchor for placing
    /// the window in the visible tabs. A missing window or an index outside the drop-down makes
    /// this a no-op.
    /// </summary>
    protected void DocumentWindowMoved(DocumentWindow movedWindow, int newIndex)
    {
      WindowData movedWindowData = TabsDropDownCollection.FirstOrDefault(w => w.DocWindow == movedWindow);
      if (movedWindowData == null || newIndex < 0 || newIndex > TabsDropDownCollection.Count - 1)
      {
        return;
      }

      int currDropCollectionIdx = TabsDropDownCollection.IndexOf(movedWindowData);
      WindowData followingWindowData = TabsDropDownCollection[newIndex];
      if (followingWindowData == null)
      {
        return;
      }

      int currTabCount = TabsCollection.Count;
      if (currDropCollectionIdx >= 0 && newIndex >= 0 && currDropCollectionIdx != newIndex)
      {
        // Bindings must not push CurrentWindow changes while TabsCollection is swapped, so the
        // static flag stays set until just before UpdateVisibleTabs.
        DisableCurrentWindowBinding = true;
        CreateBindableTabCollection();

        TabsDropDownCollection.Move(currDropCollectionIdx, newIndex);

        bool movedWindowInTabCollection = mNewWindowTabCollection.Contains(movedWindowData);
        bool followingWindowInTabCollection = mNewWindowTabCollection.Contains(followingWindowData);

        int currentIndexInTabCollection = mNewWindowTabCollection.IndexOf(movedWindowData);
        int followingIndexInTabCollection = mNewWindowTabCollection.IndexOf(followingWindowData);

        bool bForceMovedToLast = false;

        //Four cases
        if (movedWindowInTabCollection && followingWindowInTabCollection)
        {
          //Case 1: Doc status on Tab
          mNewWindowTabCollection.Move(currentIndexInTabCollection, followingIndexInTabCollection);
        }
        else if (movedWindowInTabCollection)
        {
          //Case 2: Doc status getting off the Tab
          mNewWindowTabCollection.RemoveAt(currentIndexInTabCollection);
          // The window leaves the visible tabs here, so its width is subtracted to keep the
          // running total in step.
          CurrentTabItemsWidth -= GetTabItemWidth(movedWindowData);
        }
        else if (followingWindowInTabCollection)
        {
          //Case 3: Doc getting onto the Tab
          mNewWindowTabCollection.Insert(followingIndexInTabCollection, movedWindowData);
          bForceMovedToLast = true;
        }

        // NewTabCollection is cleared after the swap, so a later CreateBindableTabCollection
        // cannot reuse it.
        TabsCollection = mNewWindowTabCollection;
        NewTabCollection = null;
        DisableCurrentWindowBinding = false;

        //Case 4: doc status of Dropdown

        UpdateVisibleTabs(!bForceMovedToLast);
      }
    }

    /// <summary>
    /// First flushes pairs left from earlier calls: each pair whose old data is in both lists is
    /// swapped in place and the old data disposed, without width or CurrentWindow updates. Then the
    /// list is cleared and the new pair is recorded. Non-drawing replacements are applied at once
    /// through ReplaceDocumentWindow. Drawing replacements wait until FileTabs_DrawingWindowLoaded
    /// calls it, or until DocumentWindowRemoved finds the pair.
    /// </summary>
    protected void DocumentWindowToBeReplaced(DocumentWindow windowToBeReplaced, DocumentWindow newWindow)
    {
      //Multi-times happening situation - not possible though.
      if (this.mToBeReplacedWindowData.Count != 0)
      {
        //First update the existing data
        foreach (WindowData toBeReplaced in this.mToBeReplacedWindowData.Keys)
        {
          if (toBeReplaced != null)
          {
            WindowData replacement = mToBeReplacedWindowData[toBeReplaced];

            if (replacement != null)
            {
              int indexInDropdownCollection = TabsDropDownCollection.IndexOf(toBeReplaced);
              int indexInTabCollection = TabsCollection.IndexOf(toBeReplaced);

              //when both indexes are not -1, the regular update is performed
              if (indexInDropdownCollection >= 0 && indexInTabCollection >= 0)
              {
                TabsDropDownCollection[indexInDropdownCollection] = replacement;
                TabsCollection[indexInTabCollection] = replacement;
                toBeReplaced.Dispose();
              }
            }
          }
        }

        this.mToBeReplacedWindowData.Clear();
      }

      WindowData windowDataToBeReplaced = TabsDropDownCollection.FirstOrDefault(w => w.DocWindow == windowToBeReplaced);
      if (windowDataToBeReplaced == null || newWindow == null)
      {
        return;
      }

      // The replacement is built now, so a drawing replacement subscribes to title and loaded
      // events and sets IsQuiescent false before the swap takes place.
      WindowData windowDataNewlyCreated = CreateWindowDataFromDocWindow(newWindow);
      this.mToBeReplacedWindowData.Add(windowDataToBeReplaced, windowDataNewlyCreated);

      //Really ugly part. Don't handle the drawing window replacement in idle - too slow a response for the user.
      if (windowDataNewlyCreated is NonDrawingWindowData)
      {
        ReplaceDocumentWindow();

        //And also set this.IsQuiescent true.
        if (!this.IsQuiescent)
        {
          this.IsQuiescent = true;
        }
      }

    }

    /// <summary>
    /// For each pair, the old data must be in both lists; if it is not, the method returns before
    /// Clear, and the pair stays for a later call. The width total swaps the old width for the new
    /// one. Example: old tab 150, new 120: the total drops by 30, and UpdateVisibleTabs gets true
    /// because the tab shrank. The replacement then becomes CurrentWindow.
    /// </summary>
    protected void ReplaceDocumentWindow()
    {
      foreach (WindowData toBeReplaced in this.mToBeReplacedWindowData.Keys)
      {
        if (toBeReplaced != null)
        {
          WindowData replacement = mToBeReplacedWindowData[toBeReplaced];

          if (replacement != null)
          {
            int indexInDropdownCollection = TabsDropDownCollection.IndexOf(toBeReplaced);
            int indexInTabCollection = TabsCollection.IndexOf(toBeReplaced);

            //Note! They are not supposed to be -1, since the replacement is only possible for the docs on the Dropdown collection.
            if (indexInDropdownCollection < 0 || indexInTabCollection < 0)
            {
              return;
            }

            double tabWidthToBeReplaced = UpdateTabWidth(toBeReplaced, true);
            double tabWidthToReplace = UpdateTabWidth(replacement, false);

            // Replacing items by index keeps each window's position in both lists unchanged.
            TabsDropDownCollection[indexInDropdownCollection] = replacement;
            TabsCollection[indexInTabCollection] = replacement;
            toBeReplaced.Dispose();

            DisableCurrentWindowBinding = true;
            UpdateVisibleTabs(tabWidthToReplace < tabWidthToBeReplaced);
            DisableCurrentWindowBinding = false;

            CurrentWindow = replacement;

            UpdateHasOpenDocs();
          }
        }
      }

      this.mToBeReplacedWindowData.Clear();
    }

    /// <summary>
    /// Selects the frame's visible but inactive top window first. If the floated window still has a
    /// drop-down entry, its tab is removed and any pending activation is dropped. After a removal,
    /// the lookup in UpdateTabsAndOverflowButton finds nothing, so only the visible tabs and
    /// overflow button are refreshed.
    /// </summary>
    protected void DocumentWindowFloated(object sender, DocumentWindowFloatedEventArgs e)
    {
      DocumentWindow docwindow = e.DocumentWindow;
      SetVisibleInactiveWindow();

      if (docwindow.IsFloating && isInDropDownCollection(docwindow))
      {
        DocumentWindowRemoved(docwindow);
        this.mCurrentPendingWindow = null;
      }

      UpdateTabsAndOverflowButton(docwindow, false);

      OnDrawingHeaderTitleUpdated(new HeaderTitleUpdatedEventArgs(this.ParentFrameHWnd, "", ""));
    }

    protected virtual void DocumentWindowDocked(object sender, DocumentWindowDockedEventArgs e)
    {
      int toDockIndex = -1;
      DocumentSwitchControl docSwitchCtrl = GetDocSwitchCtrl();
      if (docSwitchCtrl != null)
      {
        toDockIndex = docSwitchCtrl.ToDockIndex;
      }
      if (toDockIndex < 0)
      {
        AddFloatingToFiletabs(e.DocumentWindow);
        WindowData dockedWindow = TabsDropDownCollection.FirstOrDefault(w => w.DocWindow == e.DocumentWindow);
        if (dockedWindow != null)
        {
          CurrentWindow = dockedWindow;
        }
      }
      else
      {
        AddFloatingToTabsDropdown(e.DocumentWindow);
        UpdateTabsAndOverflowButton(e.DocumentWindow, true);
      }

      OnDrawingHeaderTitleUpdated(new HeaderTitleUpdatedEventArgs(this.ParentFrameHWnd, "", ""));

      UpdateHasOpenDocs();
    }

    /// <summary>
    /// isAdd true adds the window's width to the running total and false subtracts it; a window not
    /// in the drop-down leaves the total as it was.
    /// </summary>
    protected void UpdateTabsAndOverflowButton(DocumentWindow documentWindow, bool isAdd)
    {
      WindowData window = TabsDropDownCollection.FirstOrDefault(x => x.DocWindow == documentWindow);
      if (window != null)
      {
        UpdateTabWidth(window, !isAdd);
      }

      UpdateVisibleTabs(false);
      UpdateOverflowButtonVisibility();
    }
    
    /// <summary>
    /// Puts a preview tab for a floating window that is being dragged directly into the visible
    /// tabs only, with no drop-down entry or width added. The title is truncated to the minimum tab
    /// width. insertIndex must lie between 0 and the tab count, or the collection throws. The
    /// loaded handler is called afterwards to flush pending replacements and restore IsQuiescent.
    /// </summary>
    public bool InsertDraggingTab(int insertIndex, DocumentWindow floatingWindow)
    {
      if (floatingWindow == null)
        return false;

      WindowData draggingWindow = CreateWindowDataFromDocWindow(floatingWindow);
      if (draggingWindow == null)
        return false;

      draggingWindow.Title = DocumentSwitchUtility.Truncate(draggingWindow.Title, draggingWindow.IsModified, DocumentSwitchUtility.TabitemMinWidthWithoutLock, draggingWindow.IsDrawingPartiallyLoaded);
      draggingWindow.IsSelected = true;
      TabsCollection.Insert(insertIndex, draggingWindow);
      UpdateDocumentModifyStatus(draggingWindow);
      FileTabs_DrawingWindowLoaded(null, null);
      return true;
    }

    /// <summary>
    /// Pairs with InsertDraggingTab: the entry is taken out of the visible tabs by index before
    /// RemoveWindowData, and indexes out of range are ignored.
    /// </summary>
    public void RemoveWindowDataFromTabs(int removedIndex)
    {
      if (removedIndex >= 0 && removedIndex <= TabsCollection.Count - 1)
      {
        WindowData removedWindowData = TabsCollection[removedIndex];
        if (removedWindowData != null)
        {
          TabsCollection.RemoveAt(removedIndex);
          RemoveWindowData(removedWindowData);
        }
      }
    }

    /// <summary>
    /// IsModified is true whenever the value Utils reads for the document is non-zero. Windows
    /// whose Document is not a Document are left untouched.
    /// </summary>
    protected void UpdateDocumentModifyStatus(WindowData windata)
    {
      Document doc = windata.DocWindow.Document as Document;
      if (doc != null)
      {
        windata.IsModified = Utils.GetDbmodFromDocument(doc) != 0;

        // get the related doc window and update the tab ui status of edited or not
        UpdateHelper.UpdateDocumentTabState(doc);
      }
    }

    /// <summary>
    /// Assigns only when the window differs, so activating the current tab again raises no change
    /// and no further activation.
    /// </summary>
    protected void DocumentWindowActivated(object sender, DocumentWindowActivatedEventArgs e)
    {
      WindowData activatedWindow = TabsDropDownCollection.FirstOrDefault(w => w.DocWindow == e.DocumentWindow);
      if (activatedWindow != null && activatedWindow != CurrentWindow)
      {
        CurrentWindow = activatedWindow;
      }
    }

    /// <summary>
    /// Makes the frame's visible but inactive top window current when a tab exists for it;
    /// otherwise CurrentWindow keeps its value.
    /// </summary>
    protected void SetVisibleInactiveWindow()
    {
      DocumentWindow currentDocWindow = Utils.GetVisibleAndInActiveTopFrame(ParentFrameHWnd);
      if (currentDocWindow != null)
      {
        WindowData currentWindowData = TabsDropDownCollection.FirstOrDefault(x => x.DocWindow == currentDocWindow);
        if (currentWindowData != null)
        {
          CurrentWindow = currentWindowData;
        }
      }
    }

    /// <summary>
    /// Never returns null. Each drawing window gets a new DrawingWindowData with title and loaded
    /// handlers attached, and sets IsQuiescent false until a loaded event arrives. Other windows
    /// get a NonDrawingWindowData with no handlers.
    /// </summary>
    protected WindowData CreateWindowDataFromDocWindow(DocumentWindow docWindow)
    {
      WindowData windata = null;

      DrawingDocumentWindow drawingDocWindow = docWindow as DrawingDocumentWindow;
      if (drawingDocWindow != null)
      {
        //When the loading of the drawing has started, block the QUICK ACCESS until drawing is loading is done
        //100665 QUICK file open toolbar clicks just before loading starts may cause an involuntary save
        IsQuiescent = false;
        DrawingWindowData drawingWindowData = new DrawingWindowData(docWindow, this);
        drawingWindowData.DrawingTitleUpdated += FileTabs_DrawingTitleUpdated;
        drawingWindowData.DrawingWindowLoaded += FileTabs_DrawingWindowLoaded;
        windata = drawingWindowData;
      }
      else
      {
        windata = new NonDrawingWindowData(docWindow);
      }
      return windata;
    }

    //To handle any adjustment of fileTabs from Document Activated outside of FileTabs event(e.g., created by console command) 
    protected void DocumentManagerDocumentActivatedHandler(object sender, DocumentCollectionEventArgs e)
    {
      if (e.Document == null)
      {
        return;
      }

      WindowData windata = TabsDropDownCollection.FirstOrDefault(w => w.DocWindow.Document as Document == e.Document);
      DrawingWindowData drawingWindowData = windata as DrawingWindowData;
      if (drawingWindowData != null)
      {
        if (drawingWindowData != CurrentWindow)
        {
          CurrentWindow = drawingWindowData;
        }
        else
        {
          CurrentWindow.DocWindow.Activate();
        }
      }
      else if (OwnDocumentCollection != null)
      {
        foreach (DocumentWindow documentWindow in OwnDocumentCollection)
        {
          if (documentWindow.Document as Document == e.Document)
          {
            documentWindow.Activate();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Handle the ApplicationEventManager WindodwMovedSized event, called when window moved or sized
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    protected void ApplicationEventManagerWindowMovedSizedHandler(object sender, System.IntPtr hWnd, System.EventArgs e)
    {
      if (hWnd != this.ParentFrameHWnd)
      {
        return;
      }

      if (mbApplicationMainWindowMovedSizedFlag == true)
      {
        mbApplicationMainWindowMovedSizedFlag = false;
        this.TabItemsTotalAvailableWidth = GetTabItemsTotalAvailableWidth();
        Win32.RECT rect;
        double width = 0;
        System.Windows.Size pSize = DocumentSwitchServices.GetPaletteSetSize(this.ParentFrameHWnd);
        if (pSize.Width != 0)
        {
          width = pSize.Width;
        }
        else if (!Win32.GetClientRect(hWnd, out rect))
        {
          width = ApplicationServices.Application.NonInPlaceMainWindow.DeviceIndependentSize.Width;
        }
        else
        {
          width = System.Math.Abs(rect.Right - rect.Left);
        }

        this.DocumentSwitchMaxWidth = (int)width;
        // Passes true when the frame grew. Example: last width 800 and new width 1000 gives true,
        // and 1000 is stored for the next comparison.
        UpdateVisibleTabs(width > lastWidthMainFrame);
        lastWidthMainFrame = width;
        UpdateOverflowButtonVisibility();
        // The same recalculation is repeated on the next idle event using the main window's width.
        this.mbRefreshTabsCollection = true; //In order to keep tabs width in line with splitter position change.
        mbApplicationMainWindowMovedSizedFlag = true;
      }
    }

    /// <summary>
    /// Ignores zero-width events. The palette set's own size is used if it is non-zero, and the
    /// width in the event is used only as a fallback. The same guard flag as the window resize
    /// handler applies.
    /// </summary>
    public void PalatteSet_SizeChanged(object sender, PaletteSetSizeEventArgs e)
    {
      if (e.DeviceIndependentWidth == 0)
      {
        return;
      }
      if (mbApplicationMainWindowMovedSizedFlag == true)
      {
        mbApplicationMainWindowMovedSizedFlag = false;
        this.TabItemsTotalAvailableWidth = GetTabItemsTotalAvailableWidth();
        double width = 0;
        System.Windows.Size pSize = DocumentSwitchServices.GetPaletteSetSize(this.ParentFrameHWnd);
        if (pSize.Width != 0)
        {
          width = pSize.Width;
        }
        else
        {
          width = e.DeviceIndependentWidth;
        }

        this.DocumentSwitchMaxWidth = (int)width;
        UpdateVisibleTabs(width > lastWidthMainFrame);
        lastWidthMainFrame = width;
        UpdateOverflowButtonVisibility();
        this.mbRefreshTabsCollection = true; //In order to keep tabs width in line with splitter position change.
        mbApplicationMainWindowMovedSizedFlag = true;
      }
    }

    /// <summary>
    /// Handle the Application SystemVariableChanged event, called when a system variable was changed
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="EvnoTec.ZaldeLix.ApplicationServices.SystemVariableChangedEventArgs"/> instance containing the event data.</param>
    protected void ApplicationSystemVariableChangedHandler(object sender, SystemVariableChangedEventArgs e)
    {
      if (!e.Changed)
      {
        return;
      }
      if (e.Name == "CVPORT")
      {
        if (this.CurrentWindow != null) // To avoid NullReferenceException
        {
          (this.CurrentWindow as DrawingWindowData)?.CheckDbModified();
        }
      }
    }

    protected bool isInDropDownCollection(DocumentWindow docWindow)
    {
      return TabsDropDownCollection.Any(x => x.DocWindow == docWindow);
    }

    /// <summary>
    /// Does nothing when the window already has a drop-down entry. If the window is not loaded yet,
    /// DocumentWindowCreated adds no tab and clears CurrentWindow.
    /// </summary>
    protected void AddFloatingToFiletabs(DocumentWindow docWindow)
    {
      if (!isInDropDownCollection (docWindow))
      {
        DocumentWindowCreated(docWindow);
        FileTabs_DrawingWindowLoaded(null, null);
      }
    }

    /// <summary>
    /// To update tab and tabdropdown to meet the content of tabcontrol.
    /// </summary>
    /// <param name="docWindow">The doc window</param>
    protected void AddFloatingToTabsDropdown(DocumentWindow docWindow)
    {
      int toDockIndex = -1;
      DocumentSwitchControl docSwitchCtrl = GetDocSwitchCtrl();
      if (docSwitchCtrl != null)
      {
        toDockIndex = docSwitchCtrl.ToDockIndex;
      }
      int dockIndex = (toDockIndex > (TabsCollection.Count - 1)) ? TabsCollection.Count - 1 : toDockIndex;
      WindowData dockWindow = TabsCollection[dockIndex];
      Document pDoc = dockWindow.DocWindow.Document as Document;
      if (pDoc != null && OwnDocumentCollection != null)
      {
        CurrentTabItemsWidth -= GetTabItemWidth(dockWindow);
        dockWindow.Title = Util.GetFileNameWithoutExtension(pDoc.Name, DocumentSwitchUtility.ExtensionsToRemoveList());

        int insertDrodownIndex = GetDropDownIndex(dockIndex);
        TabsDropDownCollection.Insert(insertDrodownIndex, dockWindow);
        OwnDocumentCollection.MoveDocumentWindow(docWindow, insertDrodownIndex);
        FileTabs_DrawingWindowLoaded(null, null);
        CurrentWindow = TabsCollection[dockIndex];
      }
    }

    /// <summary>
    /// Converts a tab position into a drop-down insertion index. An out-of-range index gives the
    /// last tab index, and a single tab gives 0. The last tab maps to just after its predecessor's
    /// drop-down position, and any other tab maps to its successor's position. Example: tabs
    /// [A,B,C] and drop-down [A,X,B,Y,C]: tab 2 gives B's 2 plus 1, which is 3, and tab 0 gives B's
    /// index 2.
    /// </summary>
    protected int GetDropDownIndex(int tabsIndex)
    {
      if (tabsIndex < 0 || tabsIndex > (TabsCollection.Count - 1))
      {
        return TabsCollection.Count - 1;
      }

      if (TabsCollection.Count <= 1)
      {
        return 0;
      }

      if (tabsIndex == (TabsCollection.Count - 1))
      {
        WindowData dataBeforeTarget = TabsCollection[tabsIndex - 1];
        int tabsIndexInDropdowns = TabsDropDownCollection.IndexOf(dataBeforeTarget);
        return (tabsIndexInDropdowns + 1);
      }
      else if (tabsIndex < (TabsCollection.Count - 1))
      {
        WindowData dataAfterTarget = TabsCollection[tabsIndex + 1];
        return TabsDropDownCollection.IndexOf(dataAfterTarget);
      }
      else
      {
        return tabsIndex;
      }
    }

    /// <summary>
    /// Handle the Application IDLE event - to perform single work items in the application main message loop
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    protected void ApplicationIdleHandler(object sender, System.EventArgs e)
    {
      ActivatePendingTab();

      if (this.mbRefreshTabsCollection)
      {
        this.mbRefreshTabsCollection = false;
        this.TabItemsTotalAvailableWidth = GetTabItemsTotalAvailableWidth();

        double width = ApplicationServices.Application.NonInPlaceMainWindow.DeviceIndependentSize.Width;
        UpdateVisibleTabs(width > lastWidthMainFrame);
        lastWidthMainFrame = width;
        UpdateOverflowButtonVisibility();
      }
    }

    /// <summary>
    /// Handles the DrawingTitleUpdated event of the FileTabs control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    protected void FileTabs_DrawingTitleUpdated(object sender, System.EventArgs e)
    {
      WindowData windowData = sender as WindowData;
      if (windowData == null)
      {
        return;
      }

      DrawingTitleUpdatedEventArgs drawingUpdatedEvt = e as DrawingTitleUpdatedEventArgs;
      if (drawingUpdatedEvt == null)
      {
        return;
      }

      if (!this.TabsCollection.Contains(windowData))
      {
        if (!this.TabsDropDownCollection.Contains(windowData))
        {
          UpdateTabs(TabsData.TabAction.AddShowNew, windowData, true);
          CurrentWindow = windowData;
          UpdateHasOpenDocs();
        }

        return;
      }

      var drawingWindowData = windowData as DrawingWindowData;
      if (drawingWindowData != null)
      {
        UpdateHelper.UpdateDocumentTabState(drawingWindowData.Doc);
      }

      if (drawingUpdatedEvt.PrevName != drawingUpdatedEvt.NewName)
      {
        // Both widths use the window's current flags, so only the text differs. Example: old width
        // 140 and new width 100 lower the total by 40 net, and UpdateVisibleTabs gets true because
        // the tab shrank.
        double prevWidth = UpdateTabWidth(drawingUpdatedEvt.PrevName, true, windowData.IsDrawingPartiallyLoaded, windowData.IsReadOnly, windowData.IsModified, windowData.CanClose);
        double nextWidth = UpdateTabWidth(drawingUpdatedEvt.NewName, false, windowData.IsDrawingPartiallyLoaded, windowData.IsReadOnly, windowData.IsModified, windowData.CanClose);
        if (prevWidth != nextWidth)
        {
          UpdateVisibleTabs(nextWidth < prevWidth);
          UpdateOverflowButtonVisibility();
        }
      }
      OnDrawingHeaderTitleUpdated(new HeaderTitleUpdatedEventArgs(this.ParentFrameHWnd, drawingUpdatedEvt.PrevName, drawingUpdatedEvt.NewName));
    }

    /// <summary>
    /// Raises the event only when handlers are attached, with this instance as sender.
    /// </summary>
    protected void OnDrawingHeaderTitleUpdated(HeaderTitleUpdatedEventArgs e)
    {
      // IN MVVM pattern, we should use the event raised by this view model 
      if (DrawingHeaderTitleUpdated != null)
      {
        DrawingHeaderTitleUpdated(this, e);
      }
    }

    /// <summary>
    /// Update Quiescent State
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void FileTabs_DrawingWindowLoaded(object sender, System.EventArgs e)
    {
      ReplaceDocumentWindow();
      IsQuiescent = true;
    }

    /// <summary>
    /// Update the witdh of a specific tab item
    /// </summary>
    /// <param name="windowData">Tab item that has been updated</param>
    /// <param name="remove">True=remove tab item width from total. False=return tab item width</param>
    /// <returns>Tab item width</returns>
    protected double UpdateTabWidth(WindowData windowData, bool remove)
    {
      if (windowData != null)
      {
        return UpdateTabWidth(windowData.Title, remove, windowData.IsDrawingPartiallyLoaded, windowData.IsReadOnly, windowData.IsModified, windowData.CanClose);
      }

      return 0;
    }

    /// <summary>
    /// Update the width of a specific title
    /// </summary>
    /// <param name="tabName">New title string</param>
    /// <param name="remove">True=remove old tab item width. False=return updated width</param>
    /// <param name="isPartiallyLoaded">True if drawing is partially loaded.</param>
    /// <param name="isReadOnly">True if throughly loaded drawing is read only.</param>
    /// <param name="isModified">True if drawing modified.</param>
    /// <param name="canClose">True if this drawing window can be closed</param>
    /// <returns>The updated tab width</returns>
    protected double UpdateTabWidth(string tabName, bool remove, bool isPartiallyLoaded, bool isReadOnly, bool isModified, bool canClose)
    {
      double itemWidth = 0;
      if (string.IsNullOrEmpty(tabName))
      {
        return itemWidth;
      }

      itemWidth = DocumentSwitchControl.GetTabItemWidth(tabName, isPartiallyLoaded, isReadOnly, isModified, canClose);
      if (remove)
      {
        CurrentTabItemsWidth = CurrentTabItemsWidth - itemWidth;
      }
      else
      {
        CurrentTabItemsWidth = CurrentTabItemsWidth + itemWidth;
      }

      return itemWidth;
    }
    #endregion

    /// <summary>
    /// Initialize DependencyProperty values.
    /// In case some of them are null.
    /// </summary>
    private void InitDependencyPropertyValue()
    {
      this.TabsCollection = new ObservableCollection<WindowData>();
      this.TabsDropDownCollection = new ObservableCollection<WindowData>();
    }

    #region Command methods

    /// <summary>
    /// Enabled depends only on IsTextEditorOff, but visibility requires a WindowData parameter that
    /// allows saving; any other parameter hides the command.
    /// </summary>
    private void UpdateSaveCommandState(DelegateUICommand.Args args)
    {
      args.Enabled = IsTextEditorOff;
      args.Visible = (args.Parameter as WindowData)?.IsSaveAllowed ?? false;
    }

    /// <summary>
    /// Shown for a FileTabsData or WindowData parameter unless IsOEMReadOnly is set; any other
    /// parameter hides it without changing Enabled.
    /// </summary>
    private void UpdateSaveAllCommandState(DelegateUICommand.Args args)
    {
      if ((args.Parameter is FileTabsData) ||
          args.Parameter is WindowData)
      {
        args.Enabled = IsTextEditorOff && (HasOpenDocs > 0);
        args.Visible = !IsOEMReadOnly;
      }
      else
      {
        args.Visible = false;
      }
    }

    private void UpdateCloseCommandState(DelegateUICommand.Args args)
    {
      WindowData windowData = args.Parameter as WindowData;
      if (windowData != null)
      {
        // A missing "SDI" variable counts as 0; only the value 1 disables the command.
        bool bSDI = 1 == System.Convert.ToInt16(ApplicationServices.Application.UIBindings.SystemVariables["SDI"]?.Value ?? 0);
        args.Enabled = IsTextEditorOff && windowData.CanClose && !bSDI;
        args.Visible =  windowData.IsFileBased;
      }
      else
      {
        args.Visible = false;
      }
    }

    /// <summary>
    /// Always visible for a FileTabsData or WindowData parameter; it is disabled while the text
    /// editor is on, when no documents are open, or when "SDI" is 1.
    /// </summary>
    private void UpdateCloseAllCommandState(DelegateUICommand.Args args)
    {
      if ((args.Parameter is FileTabsData) ||
          (args.Parameter is WindowData))
      {
        bool bSDI = 1 == System.Convert.ToInt16(ApplicationServices.Application.UIBindings.SystemVariables["SDI"]?.Value ?? 0);
        args.Enabled = IsTextEditorOff && (HasOpenDocs > 0) && !bSDI;
        args.Visible = true;
      }
      else
      {
        args.Visible = false;
      }
    }

    /// <summary>
    /// Enabled only for a visible tab past the first. A window found only in the drop-down has
    /// index -1, so the command is shown but disabled.
    /// </summary>
    private void UpdateCloseLeftAllCommandState(DelegateUICommand.Args args)
    {
      WindowData windowData = args.Parameter as WindowData;

      args.Visible = false;
      args.Enabled = false;
      if (windowData != null)
      {
        args.Visible = true;
        int curIndex = TabsCollection.IndexOf(windowData);
        if (curIndex > 0)
        {
          args.Enabled = true;
        }
      }
      else
      {
        args.Visible = false;
      }
    }

    /// <summary>
    /// Enabled for any visible tab except the last. Example: with 4 tabs, index 1 is enabled and
    /// index 3 is not; a drop-down-only window, at index -1, is disabled.
    /// </summary>
    private void UpdateCloseRightAllCommandState(DelegateUICommand.Args args)
    {
      WindowData windowData = args.Parameter as WindowData;

      args.Visible = false;
      args.Enabled = false;
      if (windowData != null)
      {
        args.Visible = true;
        int curIndex = TabsCollection.IndexOf(windowData);
        if (curIndex >= 0 && (curIndex < (TabsCollection.Count - 1)))
        {
          args.Enabled = true;
        }
      }
      else
      {
        args.Visible = false;
      }
    }

    /// <summary>
    /// The document count comes from the application-wide document manager, not this frame, so one
    /// open document elsewhere is enough to enable the command.
    /// </summary>
    private void UpdateCloseAllExceptThisCommandState(DelegateUICommand.Args args)
    {
      WindowData windowData = args.Parameter as WindowData;
      if (windowData != null)
      {
        args.Enabled = IsTextEditorOff && ApplicationServices.Core.Application.DocumentManager.Count > 1 && windowData.CanClose;
        args.Visible = windowData.IsFileBased;
      }
      else
      {
        args.Visible = false;
      }
    }

    /// <summary>
    /// Shown for file-based windows and enabled only when the file exists, so a saved window whose
    /// file was removed shows the command disabled.
    /// </summary>
    private void UpdateFileCommandState(DelegateUICommand.Args args)
    {
      WindowData windowData = args.Parameter as WindowData;
      args.Visible = windowData != null && windowData.IsFileBased;
      args.Enabled = windowData != null && windowData.FileExists;
    }
    #endregion
    #endregion
    #endregion
  }
}
