/*
 * Keeps the ribbon's quick access toolbar in step with the toolbar definitions stored in
 * customization (CUI) files, per workspace and per document state. LoadContent reads every menu
 * group and its partial menus into QATItems and WsDictionay. ApplyWorkspace and CreateToolbarItems
 * then fill the live toolbar for the current workspace. Edits the user makes to the live toolbar
 * arrive through ItemCollectionChanged or ItemPropertyChanged, and SaveCurrentQATItems writes them
 * into the definition named by CurToolbar, or into a new definition when none is bound. Document
 * events switch between the saved document-state items and a separate zero-document set, and
 * IgnoreChange stops write-back while the service rebuilds the toolbar itself.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.IO;
using System.Text;
using EvnoTec.Windows;
using EvnoTec.Windows.ToolBars;
using EvnoTec.ZaldeLix.ApplicationServices;
using EvnoTec.ZaldeLix.ApplicationServices.Core;
using EvnoTec.ZaldeLix.Customization;
using EvnoTec.ZaldeLix.Ribbon;
using EvnoTec.ZaldeLix.Windows.Data;
using Application = EvnoTec.ZaldeLix.ApplicationServices.Core.Application;
using RibbonItem = EvnoTec.Windows.RibbonItem;
using RibbonItemCollection = EvnoTec.Windows.RibbonItemCollection;
using RibbonUtil = EvnoTec.ZaldeLix.Customization.RibbonUtil;
namespace EvnoTec.ZaldeLix.Internal.Windows
{
    public partial class QuickAccessToolbarService : IPersistentObjectSource
    {
        /// <summary>
        /// Snapshot of the toolbar's items for the state with open documents. ZeroDocItemsRestore
        /// copies the live toolbar into it before switching away and ItemsRestore puts it back.
        /// SaveCurrentQATItems refills it with the visible items after each saved edit.
        /// </summary>
        internal RibbonItemCollection Items { get; set; }
        /// <summary>
        /// Items shown when no document is open. It is filled once, on first need, from
        /// RibbonContent.ZeroDocQAT, and the same item objects are reused on later switches.
        /// </summary>
        internal RibbonItemCollection ZeroDocItems { get; set; }
        /// <summary>
        /// Ids of the default (non-zero-document) toolbar items, shared across instances and filled
        /// by CreateToolbarItems while it is empty. Membership decides whether an item goes in
        /// through AddStandardItem or a plain Items.Add, and how SaveQATElement matches a removed
        /// item.
        /// </summary>
        internal static List<string> StandardItems { get; set; } = new List<string>();
        /// <summary>
        /// Maps a workspace name to its toolbar reference. LoadContent rebuilds it and
        /// SaveWorkspaceQuickAccessToolbar updates it, so it must already exist when that method
        /// runs.
        /// </summary>
        internal WorkspaceQATDictonary WsDictionay { get; set; }
        /// <summary>
        /// While true, toolbar changes are not written back to the customization file; it is set
        /// around every rebuild the service performs itself.
        /// </summary>
        public bool IgnoreChange { get; set; } = false;
        /// <summary>
        /// True while the live toolbar shows the document-state items; the document events use it
        /// so they switch only on a real change of state.
        /// </summary>
        internal bool RestoreDocState { get; set; } = false;
        /// <summary>
        /// Formatted menu-group and element id of the toolbar definition that edits are saved into.
        /// Empty or null means no definition is bound, so the next edit creates a new one for the
        /// current workspace.
        /// </summary>
        internal string CurToolbar { get; set; } = null;
        /// <summary>
        /// Set by LoadQuickAccessToolbar; the static workspace methods do nothing while it is null.
        /// </summary>
        public static QuickAccessToolbarService Instance { get; set; }

        public static event EventHandler QuickAccessToolbarLoaded;

        /// <summary>
        /// Creates the single service on the first call only, then raises QuickAccessToolbarLoaded;
        /// later calls neither build a second instance nor raise the event again.
        /// </summary>
        public static void LoadQuickAccessToolbar()
        {
            if (Instance == null)
            {
                Instance = new QuickAccessToolbarService();
                QuickAccessToolbarLoaded?.Invoke(Instance, new EventArgs());
            }

        }
        /// <summary>
        /// Switches the toolbar to the zero-document item set. The live items are first copied into
        /// Items so ItemsRestore can bring them back later. IgnoreChange is set and left true, so
        /// nothing done to the toolbar in this state is saved until ItemsRestore clears it.
        /// </summary>
        private void ZeroDocItemsRestore()
        {
            if (ComponentManager.QuickAccessToolBar == null || ComponentManager.QuickAccessToolBar.Items == null)
                return;

            IgnoreChange = true;
            if (Items != null)
            {
                Items.Clear();
                for (int index = 0; index < ComponentManager.QuickAccessToolBar.Items.Count; index++)
                {
                    Items.Add(ComponentManager.QuickAccessToolBar.Items[index]);
                }
            }
            // Clearing comes after the copy above, otherwise the saved snapshot would be empty.
            ClearQuickAccessToolbar();
            ComponentManager.QuickAccessToolBar.ToolBarCommand = null;
            if (ZeroDocItems == null && RibbonContent.ZeroDocQAT != null)
            {
                ZeroDocItems = new RibbonItemCollection();
                foreach (RibbonItem item in RibbonContent.ZeroDocQAT)
                {
                    ZeroDocItems.Add(item);
                }
            }

            if (ZeroDocItems != null)
            foreach (RibbonItem item in ZeroDocItems)
            {
                // Default items must go in through AddStandardItem; all others are plain
                // additions.
                if (StandardItems.Contains(item.Id))
                {
                    ComponentManager.QuickAccessToolBar.AddStandardItem(item);
                }
                else
                {
                    ComponentManager.QuickAccessToolBar.Items.Add(item);
                }
            }
            // The customize and toolbar commands stay off in this state; ItemsRestore turns them
            // back on.
            ComponentManager.QuickAccessToolBar.HasCustomizeCommand = false;
            ComponentManager.QuickAccessToolBar.HasToolBarCommand = false;
        }
        /// <summary>
        /// Switches back to the document-state items. On the first switch, when the service started
        /// without documents and Items is still null, the definitions are loaded from the files and
        /// the collection-changed handler is hooked. Otherwise the saved Items are re-added in
        /// their order.
        /// </summary>
        private void ItemsRestore()
        {
            if (ComponentManager.QuickAccessToolBar == null || ComponentManager.QuickAccessToolBar.Items == null)
                return;

            IgnoreChange = true;
            ClearQuickAccessToolbar();
            // The toolbar command is taken from the ribbon resources here, while the zero-document
            // state sets it to null.
            ComponentManager.QuickAccessToolBar.ToolBarCommand = Util.RibbonResources["ZcRibbonCommandButtonToolBar"] as RibbonCommandItem;
            if (Items == null)
            {
                Items = new RibbonItemCollection();
                LoadContent();
                // The handler is attached only here and in the constructor, each time guarded by
                // Items being null, so it is attached at most once per instance.
                ComponentManager.QuickAccessToolBar.Items.CollectionChanged += new NotifyCollectionChangedEventHandler(ItemCollectionChanged);
            }
            else
            {
                foreach (RibbonItem item in Items)
                {
                    if (StandardItems.Contains(item.Id))
                    {
                        ComponentManager.QuickAccessToolBar.AddStandardItem(item);
                    }
                    else
                    {
                        ComponentManager.QuickAccessToolBar.Items.Add(item);
                    }
                }
            }
            ComponentManager.QuickAccessToolBar.HasCustomizeCommand = true;
            ComponentManager.QuickAccessToolBar.HasToolBarCommand = true;
            // Re-enables write-back, which also ends the suppression that ZeroDocItemsRestore left
            // in place.
            IgnoreChange = false;
        }
        /// <summary>
        /// Runtime items of every toolbar definition read from the files, keyed by menu group name
        /// plus element id; the first definition read for a key wins.
        /// </summary>
        internal Dictionary<string, RibbonItemCollection> QATItems { get; set; } = new Dictionary<string, RibbonItemCollection>();
        /// <summary>
        /// Hooks the document events, then builds the toolbar for whichever state applies now. With
        /// documents open it loads the definitions and marks the document state; otherwise it shows
        /// the zero-document set.
        /// </summary>
        public QuickAccessToolbarService()
        {
            Application.DocumentManager.DocumentActivated += DocumentActivated;
            Application.DocumentManager.DocumentDestroyed += DocumentDestroyed;

            if (Application.DocumentManager.Count > 0)
            {
                ClearQuickAccessToolbar();
                if (Items == null)
                {
                    Items = new RibbonItemCollection();
                    // supoort multiple cuix files.
                    LoadContent();
                    // If the toolbar is missing, the change handler is not attached and
                    // RestoreDocState stays false, although Items is already set.
                    if (ComponentManager.QuickAccessToolBar == null || ComponentManager.QuickAccessToolBar.Items == null)
                        return;

                    ComponentManager.QuickAccessToolBar.Items.CollectionChanged += new NotifyCollectionChangedEventHandler(ItemCollectionChanged);
                }
                RestoreDocState = true;
            }
            else
            {
                ZeroDocItemsRestore();
            }            
        }

        /// <summary>
        /// Forwards only the first new item and the first old item of a change, with its indices
        /// and action, to SaveCurrentQATItems; in a multi-item change the other items are not
        /// passed on. The whole change is skipped while IgnoreChange is set.
        /// </summary>
        private void ItemCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IgnoreChange == true)
                return;

            if (e != null)
            {
                RibbonItem newItem = null;
                RibbonItem oldItem = null;

                if (e.NewItems != null && e.NewItems.Count > 0)
                {
                    newItem = (e.NewItems[0]) as RibbonItem;
                }
                if (e.OldItems != null && e.OldItems.Count > 0)
                {
                    oldItem = (e.OldItems[0]) as RibbonItem;
                }
                SaveCurrentQATItems(newItem, oldItem, e.NewStartingIndex, e.OldStartingIndex, e.Action);
            }
        }


        /// <summary>
        /// When RestoreDocState is true and the manager counts one document at this event, the
        /// toolbar switches to the zero-document set.
        /// </summary>
        private void DocumentDestroyed(object sender, DocumentDestroyedEventArgs e)
        {
            if (Application.DocumentManager.Count == 1 && RestoreDocState == true)
            {
                ZeroDocItemsRestore();
                RestoreDocState = false;
            }
        }

        /// <summary>
        /// A non-null document switches to the document-state items only if they are not already
        /// shown. A missing document switches to the zero-document set only if the document state
        /// is shown. Repeated activations therefore do not rebuild the toolbar.
        /// </summary>
        private void DocumentActivated(object sender, DocumentCollectionEventArgs e)
        {
            if (e != null && e.Document != null)
            {
                if (RestoreDocState == true)
                    return;

                ItemsRestore();
                RestoreDocState = true;
            }
            else
            {
                if (RestoreDocState == true)
                {
                    ZeroDocItemsRestore();
                    RestoreDocState = false;
                }
            }
        }

        /// <summary>
        /// Reloads all definitions from the customization files and rebuilds the toolbar,
        /// discarding the cached toolbars and the workspace map.
        /// </summary>
        public void UpdateQATFromCUI()
        {
            LoadContent();
        }

        //Load content
        private void LoadQATContent(MenuGroupData menuGroupData,
            Dictionary<string, WorkspaceQuickAccessToolbar> workspaces,
            Dictionary<string, RibbonItemCollection> qatItems)
        {
            // Reads one menu group's file. Each toolbar definition becomes a runtime item
            // collection in qatItems, and when workspaces is not null each workspace's toolbar
            // reference is added by name. A file that fails to open is reported through
            // NetExceptionProcess and adds nothing.
            CustomizationSection custSection = null;
            try
            {
                custSection = new CustomizationSection(menuGroupData.FileName,
                    menuGroupData.Name,
                    false,
                    true,
                    new string[] {
                        "QuickAccessToolbarRoot.cui",
                        "WorkspaceRoot.cui"
                    }, new string[] {
                        "WSPopRoot",
                        "WSToolbarRoot",
                        "WSESWRoot",
                        "WSRibbonRoot"
                    });
            }
            catch (Exception ex)
            {
                RibbonServices.NetExceptionProcess(ex);
                return;
            }

            // Carries this group's name, file and data to ResolveDbContent, so item references
            // resolve against this group.
            ResolveReferencesData resolveData = new ResolveReferencesData();
            resolveData.MenuGroupName = custSection.MenuGroupName;
            resolveData.FileName = custSection.CUIFileName;
            resolveData.MenuGroupData = menuGroupData;
            resolveData.Preview = false;

            // A file without a menu group or a toolbar list adds neither toolbars nor workspaces.
            if (custSection.MenuGroup == null || custSection.MenuGroup.QuickAccessToolbars == null)
                return;

            // setup the element 
            foreach (QuickAccessToolbar toolbar in custSection.MenuGroup.QuickAccessToolbars)
            {
                if (toolbar != null)
                {
                    RibbonItemCollection itemCollection = new RibbonItemCollection();
                    if (toolbar.RibbonItems.Count > 0)
                    {
                        foreach (Customization.RibbonItem ribbonItem in toolbar.RibbonItems)
                        {
                            if (ribbonItem != null)
                            {
                                // resolve the cui ribbonitem element to DB ribbonitem element
                                RibbonItem rItem = ResolveContent.ResolveDbContent(ribbonItem, resolveData);
                                if (rItem != null)
                                {
                                    // Items resolved from the file take their element id as Id, so
                                    // SaveQATElement can find their elements again when they are
                                    // removed.
                                    rItem.Id = ribbonItem.ElementID;
                                }
                                else
                                {
                                    //non DSS resolving
                                    string id = RibbonContent.IdMapping(ribbonItem.Id);

                                    // Override the template defined control
                                    rItem = RibbonContent.GetNonZeroDocQATControl(id);
                                    // When the file element does not resolve, the mapped id names
                                    // a built-in default control that takes its place, and that
                                    // control takes the mapped id.
                                    if (rItem != null)
                                    {
                                        rItem.Id = id;
                                    }

                                    // A combo control takes its minimum width from the file's
                                    // control element.
                                    if (rItem is RibbonCombo && ribbonItem is Customization.RibbonControl)
                                    {
                                        rItem.MinWidth = (ribbonItem as Customization.RibbonControl).MinWidth;
                                    }
                                }

                                if (rItem != null)
                                {
                                    // Items that resolve are forced visible; items that resolve
                                    // neither way are dropped.
                                    rItem.IsVisible = true;
                                    itemCollection.Add(rItem);
                                }
                            }
                        }
                    }
                    // The key is built from the menu group name and the element id. A definition
                    // already cached under the same key, for example from an earlier group, is
                    // kept and this one is ignored.
                    string qatId = RibbonUtil.FormatId(custSection.MenuGroupName, toolbar.ElementID);
                    if (!string.IsNullOrEmpty(qatId) && !qatItems.ContainsKey(qatId))
                    {
                        qatItems.Add(qatId, itemCollection);
                    }
                }
            }

            // Partial menus are passed a null map, so they add toolbars but no workspace entries
            // or names.
            if (workspaces == null)
                return;

            // setup workspace list
            foreach (Workspace ws in custSection.Workspaces)
            {
                // The first workspace seen for a name keeps its entry.
                if (ws?.Name != null && !workspaces.ContainsKey(ws.Name))
                {
                    workspaces.Add(ws.Name, ws.WorkspaceQuickAccessToolbar);
                }
            }
            // This file's workspace names are added to the static Workspaces list.
            Workspaces.AddAllItems(custSection?.Workspaces?.GetWorkspaceNames());
        }

        /// <summary>
        /// True only for a non-empty id that RibbonContent has a default control for; AddHandler
        /// tracks property changes only on such items.
        /// </summary>
        public static bool IsDefaultItem(string id)
        {
            if (String.IsNullOrEmpty(id))
                return false;

            if (RibbonContent.GetNonZeroDocQATControl(id) == null)
                return false;

            return true;
        }

        /// <summary>
        /// Attaches or detaches ItemPropertyChanged on the default items currently in the toolbar.
        /// Callers pair a detach before clearing with an attach after refilling.
        /// </summary>
        private void AddHandler(bool bAdd)
        {
            foreach (RibbonItem item in ComponentManager.QuickAccessToolBar.Items)
            {
                if (item != null && IsDefaultItem(item.Id))
                {
                    if (bAdd)
                    {
                        item.PropertyChanged += ItemPropertyChanged;
                    }
                    else
                    {
                        item.PropertyChanged -= ItemPropertyChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Records a default item being hidden as a Remove of that item; making an item visible
        /// again is not recorded here. Ignored while IgnoreChange is set.
        /// </summary>
        private void ItemPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (IgnoreChange == true)
                return;
            RibbonItem item = sender as RibbonItem;
            if (item != null && item.IsVisible == false && e.PropertyName == "IsVisible")
            {
                SaveCurrentQATItems(null, item, 0, 0, NotifyCollectionChangedAction.Remove);
            }
        }

        /// <summary>
        /// Finds a menu group or partial menu by name, case-insensitively with the invariant
        /// culture. Groups are searched in list order, and each group's own name is checked before
        /// its partial menus. Returns null for an empty name or when nothing matches.
        /// </summary>
        private MenuGroupData GetMenuGroupData(string menuGroup)
        {
            if (string.IsNullOrEmpty(menuGroup))
                return null;
            List<MenuGroupData> dataList = RibbonData.GetMenuGroups();
            if (dataList == null || dataList.Count <= 0)
                return null;

            MenuGroupData pMenuGroupData = null;
            foreach (MenuGroupData d in dataList)
            {
                if (d != null)
                {
                    if (String.Compare(d.Name, menuGroup, true, System.Globalization.CultureInfo.InvariantCulture) == 0)
                        return d;

                    if (d.PartialMenus != null)
                    {
                        foreach (MenuGroupData pd in d.PartialMenus)
                        {
                            if (pd != null && String.Compare(pd.Name, menuGroup, true, System.Globalization.CultureInfo.InvariantCulture) == 0)
                            {
                                pMenuGroupData = pd;
                                break;
                            }
                        }

                        if (pMenuGroupData != null)
                            return pMenuGroupData;
                    }
                }
            }
            return pMenuGroupData;
        }

        public static bool shareEnabled = true;
        /// <summary>
        /// Workspace names collected from every main customization file read, or set through
        /// SetWorkspaceList.
        /// </summary>
        public static WorkspaceCollection Workspaces { get; set; } = new WorkspaceCollection();
        /// <summary>
        /// Rebuilds the toolbar for the named workspace with write-back suppressed. CurToolbar is
        /// reset first, so if the workspace has no cached toolbar the next edit creates a new
        /// definition. An empty result is filled with hidden copies of the default items.
        /// </summary>
        public static void RibbonApplyWorkspace(string workspaceName)
        {
            if (Instance != null)
            {
                Instance.IgnoreChange = true;
                Instance.AddHandler(false);
                Instance.ClearQuickAccessToolbar();
                Instance.CurToolbar = "";
                Instance.ApplyWorkspace(workspaceName);
                // If the toolbar itself is null, the lifted comparison is false and nothing is
                // added.
                if (ComponentManager.QuickAccessToolBar?.Items?.Count <= 0)
                {
                    Instance.AddAllStandardItems();
                }
                Instance.IgnoreChange = false;
            }
        }

        /// <summary>
        /// Writes the live toolbar into the customization data of a workspace being saved. With a
        /// bound definition, that definition's element list is rewritten and its file saved.
        /// Without one, a new definition is created in the workspace's own section. In both cases
        /// the workspace then points at the definition.
        /// </summary>
        public static void WorkspaceRibbonSave(Workspace workspace)
        {
            if (Instance == null || workspace == null)
                return;
            // Skipped when at most one document is open and the toolbar is not in the document
            // state.
            if (Application.DocumentManager.Count <= 1 && Instance.RestoreDocState == false)
                return;

            string id = null;
            string menuGroupName = null;
            if (!string.IsNullOrEmpty(Instance.CurToolbar))
            {
                // CurToolbar is split back into the menu group name and element id it was
                // formatted from.
                RibbonUtil.SplitId(Instance.CurToolbar, out string menuName, out string toolbarId);

                MenuGroupData menuData = Instance.GetMenuGroupData(menuName);
                if (menuData != null)
                {
                    CustomizationSection custSection = null;
                    try
                    {
                        // Opened with only the toolbar root; an unreadable or read-only file ends
                        // the save without changes.
                        custSection = new CustomizationSection(menuData.FileName, menuData.Name, false, false, new string[] { "QuickAccessToolbarRoot.cui" });
                    }
                    catch (IOException)
                    {
                        custSection = null;
                    }
                    if (custSection == null || custSection.ReadOnly)
                        return;

                    if (!Instance.SaveToolbarDefinition(custSection, toolbarId))
                        return;

                    id = toolbarId;
                    menuGroupName = custSection.MenuGroupName;
                    custSection.Save();
                }
            }
            else
            {
                // The new definition is added to the workspace's section and named after the
                // workspace; that section is not saved here.
                Instance.CreateToolbarDefinition(workspace.CustomizationSection, workspace.Name, out string toolbarId);
                if(string.IsNullOrEmpty(toolbarId))
                    return;

                id = toolbarId;
                menuGroupName = workspace.CustomizationSection.MenuGroupName;
            }

            if (!string.IsNullOrEmpty(id))
            {
                WorkspaceQuickAccessToolbar wsBar = Instance.SaveWorkspaceQuickAccessToolbar(workspace, menuGroupName, id);
                // Overrides the orientation chosen in SaveWorkspaceQuickAccessToolbar with one
                // derived from the toolbar location.
                wsBar.Orientation = Instance.GetToolbarOrientation(ComponentManager.QuickAccessToolBarLocation);
            }
        }
        /// <summary>
        /// Replaces the element list of the definition whose element id matches,
        /// case-insensitively, with the visible toolbar items in their current order, and flags the
        /// toolbars as modified. Returns false if the definition or the live toolbar is missing;
        /// the caller saves the file.
        /// </summary>
        private bool SaveToolbarDefinition(CustomizationSection custSection, string toolbarId)
        {
            if (custSection == null)
                return false;

            QuickAccessToolbar toolbarElement = null;
            foreach (QuickAccessToolbar elem in custSection.MenuGroup.QuickAccessToolbars)
            {
                if (String.Compare(elem.ElementID, toolbarId, true, System.Globalization.CultureInfo.InvariantCulture) == 0)
                {
                    toolbarElement = elem;
                    break;
                }
            }
            if (toolbarElement == null)
                return false;

            Collection<Customization.RibbonItem> ribbonItems = GetVisibleElements(toolbarElement);
            if (ribbonItems == null)
                return false;

            // The reused elements are already held in ribbonItems, so clearing the list does not
            // lose them; each is re-parented as it is added back.
            toolbarElement.RibbonItems.Clear();
            foreach (Customization.RibbonItem ribbonElement in ribbonItems)
            {
                ribbonElement.Parent = toolbarElement;
                toolbarElement.RibbonItems.Add(ribbonElement);
            }
            custSection.MenuGroup.SetModifiedItems(MenuGroup.ItemsCollection.QuickAccessToolbarsElement);

            return true;
        }

        /// <summary>
        /// Builds a definition's new element list from the visible toolbar items. An item whose id
        /// matches an existing element keeps that element, any other becomes a new standard-item
        /// element carrying just the id, and hidden items are left out. Example: elements keyed e1
        /// and b, with toolbar items b visible, e1 hidden and x visible, give element b followed by
        /// a new standard item x.
        /// </summary>
        private Collection<Customization.RibbonItem> GetVisibleElements(QuickAccessToolbar toolbarElement)
        {
            if (toolbarElement == null || ComponentManager.QuickAccessToolBar == null)
                return null;

            Dictionary<string, Customization.RibbonItem> defaultItems = new Dictionary<string, Customization.RibbonItem>();
            foreach (Customization.RibbonItem item in toolbarElement.RibbonItems)
            {
                // Elements are keyed by element id, or by Id when the element id is empty;
                // Dictionary.Add throws if two elements share a key.
                if (!string.IsNullOrEmpty(item.ElementID))
                {
                    defaultItems.Add(item.ElementID, item);
                }
                else
                {
                    defaultItems.Add(item.Id, item);
                }
            }

            Collection<Customization.RibbonItem> ribbonItems = new Collection<Customization.RibbonItem>();
            foreach (EvnoTec.Windows.RibbonItem item in ComponentManager.QuickAccessToolBar.Items)
            {
                if (item.IsVisible == true)
                {
                    Customization.RibbonItem qatItem = null;
                    if (defaultItems.TryGetValue(item.Id, out qatItem))
                    {
                        ribbonItems.Add(qatItem);
                    }
                    else
                    {
                        QuickAccessToolbarStandardItem sItem = new QuickAccessToolbarStandardItem(toolbarElement);
                        sItem.Id = item.Id;
                        ribbonItems.Add(sItem);
                    }
                }
            }
            return ribbonItems;
        }
        /// <summary>
        /// Creates a new toolbar definition in the section from the visible toolbar items and
        /// returns its element id. Name example: prefix Drafting gives Drafting, a space, then the
        /// resource string; an empty prefix gives the resource string alone. The definition is
        /// added and flagged as modified, but the section is not saved here.
        /// </summary>
        private bool CreateToolbarDefinition(CustomizationSection custSection, string prefix, out string toolbarId)
        {
            toolbarId = null;
            if (custSection == null || ComponentManager.QuickAccessToolBar == null)
                return false;

            StringBuilder toolbarNameBuilder = new StringBuilder(prefix);
            if (toolbarNameBuilder.Length > 0)
                toolbarNameBuilder.Append(" ");
            toolbarNameBuilder.Append(SupportResourceUtil.GetString("ID_RB5702"));
            string toolbarName = toolbarNameBuilder.ToString();

            QuickAccessToolbar customElement = new QuickAccessToolbar(custSection.MenuGroup);

            customElement.Name = toolbarName;

            foreach (RibbonItem item in ComponentManager.QuickAccessToolBar.Items)
            {
                if (true == item?.IsVisible)
                {
                    // Items that cannot be turned into an element are skipped.
                    Customization.RibbonItem ribbonElement = EvnoTec.ZaldeLix.Ribbon.RibbonUtil.CreateDbRibbonitem(customElement, item);

                    if (ribbonElement != null)
                        customElement.RibbonItems.Add(ribbonElement);
                }
            }

            // A unique element id with the ID_QAT_ prefix is issued before the id is read and the
            // definition is added.
            RibbonUtil.IssueUIDFromCustomizationSection(custSection, customElement, "ID_QAT_");
            toolbarId = customElement.ElementID;
            custSection.MenuGroup.QuickAccessToolbars.Add(customElement);
            custSection.MenuGroup.SetModifiedItems(MenuGroup.ItemsCollection.QuickAccessToolbarsElement);
            return true;
        }
        /// <summary>
        /// Runs when an edit arrives and no definition is bound. It finds the current workspace
        /// (WSCURRENT) in the first menu group's file and, if that file is writable, saves a new
        /// definition of the whole visible toolbar for it rather than of the single change. It then
        /// binds the workspace to that definition and reloads the ribbon.
        /// </summary>
        private void CreateQuickAccessToolbarElement(RibbonItem newItem, RibbonItem oldItem, int newIndex, int oldIndex, NotifyCollectionChangedAction action)
        {
            string curWorkspace = (string)Application.GetSystemVariable("WSCURRENT");
            if (string.IsNullOrEmpty(curWorkspace))
                return;

            List<MenuGroupData> dataList = RibbonData.GetMenuGroups();
            if (dataList == null || dataList.Count <= 0)
                return;

            // Get user defined menu group
            MenuGroupData menu = dataList[0];
            if (menu == null)
                return;

            // Create a customize section in order to add QAT definitions
            CustomizationSection custSection = new CustomizationSection(menu.FileName, menu.Name, false, false,
                    new string[] {                        
                        "QuickAccessToolbarRoot.cui",
                        "WorkspaceRoot.cui"
                    });
            if (custSection == null)
                return;

            // The workspace is matched by name, case-insensitively; a read-only file or no
            // matching workspace ends the call without changes.
            Workspace currentWorkspace = null;
            if (!custSection.ReadOnly)
            {
                foreach (Workspace ws in custSection.Workspaces)
                {
                    if (string.Compare(ws?.Name, curWorkspace, true, System.Globalization.CultureInfo.InvariantCulture) == 0)
                    {
                        currentWorkspace = ws;
                        break;
                    }
                }
            }
            if (custSection.ReadOnly || currentWorkspace == null)
                return;

            string toolbarId;
            // On success the file is saved, then the ribbon data is invalidated and the ribbon
            // reloaded, in that order.
            if (CreateToolbarDefinition(custSection, curWorkspace, out toolbarId))
            {
                custSection.MenuGroup.SetModifiedItems(MenuGroup.ItemsCollection.QuickAccessToolbarsElement);
                SaveWorkspaceQuickAccessToolbar(currentWorkspace, custSection.MenuGroupName, toolbarId);
                custSection.Save();
                RibbonData.InvalidateData();
                RibbonServices.ReloadRibbon(true);
            }
        }

        /// <summary>
        /// Points the workspace at the given toolbar definition, replaces its entry in WsDictionay,
        /// and binds CurToolbar to it so later edits update this definition instead of creating
        /// another. Orientation is Vertical when the below-ribbon command is visible, otherwise
        /// Horizontal.
        /// </summary>
        private WorkspaceQuickAccessToolbar SaveWorkspaceQuickAccessToolbar(Workspace ws, string menuGroupName, string toolbarId)
        {
            WorkspaceQuickAccessToolbar wqatb = new WorkspaceQuickAccessToolbar(ws, toolbarId);

            wqatb.MenuGroup = menuGroupName;
            wqatb.Orientation = (ComponentManager.QuickAccessToolBar.IsBelowRibbonCommandVisible == true) ? QuickAccessToolbarOrientation.Vertical : QuickAccessToolbarOrientation.Horizontal;
            ws.WorkspaceQuickAccessToolbar = wqatb;
            // Removing first replaces any existing entry for the workspace name.
            if (WsDictionay.ContainsKey(ws.Name))
                WsDictionay.Remove(ws.Name);
            WsDictionay.Add(ws.Name, wqatb);
            CurToolbar = RibbonUtil.FormatId(menuGroupName, toolbarId);
            return wqatb;
        }

        /// <summary>
        /// Applies one toolbar change to a definition's element list and returns the affected
        /// element, or null when nothing matched. Add inserts a new element built from newItem;
        /// Move takes out oldItem's element and reinserts it; Remove deletes the element matching
        /// oldItem. Other actions change nothing but still flag the toolbars as modified.
        /// </summary>
        private Customization.RibbonItem SaveQATElement(CustomizationSection cuixdb, QuickAccessToolbar toolbarElem, RibbonItem newItem, RibbonItem oldItem, int newIndex, int oldIndex, NotifyCollectionChangedAction action)
        {
            if (toolbarElem == null || toolbarElem.RibbonItems == null)
                return null;

            Customization.RibbonItem tmpRibbonElement = null;

            switch (action)
            {
                case NotifyCollectionChangedAction.Add:
                case NotifyCollectionChangedAction.Move:
                    if (newItem == null)
                        return null;
                    // a move takes the item's own element out and puts it in again at its new place
                    if (action == NotifyCollectionChangedAction.Move)
                        tmpRibbonElement = SaveQATElement(cuixdb, toolbarElem, null, oldItem, newIndex, oldIndex, NotifyCollectionChangedAction.Remove);
                    // If the move found no element to take out, a fresh one is built from newItem
                    // instead.
                    if (tmpRibbonElement == null)
                        tmpRibbonElement = EvnoTec.ZaldeLix.Ribbon.RibbonUtil.CreateDbRibbonitem(toolbarElem, newItem);
                    if (tmpRibbonElement == null)
                        return null;
                    // The index is checked against the list after any removal. Example: a move
                    // from 0 to 2 among three elements removes one and leaves two, so index 2 is
                    // out of range and the element is appended, which still puts it at position 2.
                    // A negative or too-large index also appends.
                    if (newIndex >= 0 && newIndex < toolbarElem.RibbonItems.Count)
                    {
                        toolbarElem.RibbonItems.Insert(newIndex, tmpRibbonElement);
                    }
                    else
                    {
                        toolbarElem.RibbonItems.Add(tmpRibbonElement);
                    }
                    break;
                case NotifyCollectionChangedAction.Remove:
                    {
                        if (oldItem == null)
                            return null;

                        // A standard item's id may match an element's Id or its ElementID; any
                        // other id matches only the ElementID, which is the Id LoadQATContent
                        // gives to items resolved from the file.
                        string id = oldItem.Id;
                        bool isDBItems = false;
                        if (StandardItems.Contains(id))
                            isDBItems = true;

                        foreach (Customization.RibbonItem ribbonElem in toolbarElem.RibbonItems)
                        {
                            if (ribbonElem != null)
                            {
                                // for some re-mapping of DSS ids
                                if (isDBItems && ribbonElem.Id == id)
                                {
                                    tmpRibbonElement = ribbonElem;
                                    break;
                                }

                                if (ribbonElem.ElementID == id)
                                {
                                    tmpRibbonElement = ribbonElem;
                                    break;
                                }
                            }
                        }
                        if (tmpRibbonElement == null)
                            return null;
                        toolbarElem.RibbonItems.Remove(tmpRibbonElement);
                        break;
                    }
            }

            // Reached for every action handled without an early return, including actions the
            // switch has no case for.
            cuixdb?.MenuGroup?.SetModifiedItems(MenuGroup.ItemsCollection.QuickAccessToolbarsElement);

            return tmpRibbonElement;
        }

        /// <summary>
        /// Saves one toolbar change into the bound definition's file, then refreshes Items and that
        /// definition's cached collection from the visible toolbar items, so later restores and
        /// workspace switches show the edited toolbar. With no definition bound, a new one is
        /// created instead.
        /// </summary>
        private void SaveCurrentQATItems(RibbonItem newItem, RibbonItem oldItem, int newIndex, int oldIndex, NotifyCollectionChangedAction action)
        {
            if (string.IsNullOrEmpty(CurToolbar))
            {
                CreateQuickAccessToolbarElement(newItem, oldItem, newIndex, oldIndex, action);
                return;
            }

            RibbonUtil.SplitId(CurToolbar, out string menuName, out string id);

            MenuGroupData menuData = GetMenuGroupData(menuName);
            if (menuData == null)
                return;

            CustomizationSection custSection = new CustomizationSection(menuData.FileName, menuData.Name);
            if (custSection == null || custSection.MenuGroup == null || custSection.MenuGroup.QuickAccessToolbars == null)
                return;

            // A missing menu group, a read-only file, or a definition not found by
            // case-insensitive element id ends the call without saving or refreshing the caches.
            if (custSection.ReadOnly)
                return;

            QuickAccessToolbar toolbarElem = null;
            foreach (QuickAccessToolbar elem in custSection.MenuGroup.QuickAccessToolbars)
            {
                if (string.Compare(elem?.ElementID, id, true, System.Globalization.CultureInfo.InvariantCulture) == 0)
                {
                    toolbarElem = elem;
                    break;
                }
            }
            if (toolbarElem == null)
                return;

            SaveQATElement(custSection, toolbarElem, newItem, oldItem, newIndex, oldIndex, action);
            // The file is saved only when the toolbars were flagged modified, so a change that
            // matched nothing is not written.
            if (custSection?.MenuGroup?.IsModified(MenuGroup.ItemsCollection.QuickAccessToolbarsElement) == true)
                custSection.Save();

            // Both caches are refilled from the live toolbar with hidden items left out; if
            // CurToolbar has no cached collection, only Items is refreshed.
            Items?.Clear();
            RibbonItemCollection qatItems = null;
            QATItems.TryGetValue(CurToolbar, out qatItems);
            qatItems?.Clear();
            foreach (RibbonItem item in ComponentManager.QuickAccessToolBar.Items)
            {
                if (item != null && true == item.IsVisible)
                {
                    Items?.Add(item);
                    qatItems?.Add(item);
                }
            }
        }

        /// <summary>
        /// Fills the cleared toolbar from a definition's items, then appends, hidden, every default
        /// item the definition lacks. Example: definition items Save and MyCmd with defaults New,
        /// Save and Undo give Save as a standard item, then MyCmd, then New and Undo hidden. Change
        /// handlers are detached first and attached again at the end.
        /// </summary>
        private void CreateToolbarItems(RibbonItemCollection itemCollection)
        {
            if (itemCollection == null || StandardItems == null)
                return;

            AddHandler(false);
            ClearQuickAccessToolbar();
            // StandardItems is filled from the defaults only while it is empty and is not refilled
            // afterwards.
            if (StandardItems.Count <= 0 && RibbonContent.NonZeroDocQAT != null)
            {
                foreach (RibbonItem item in RibbonContent.NonZeroDocQAT)
                {
                    if (item != null && !StandardItems.Contains(item.Id))
                    {
                        StandardItems.Add(item.Id);
                    }
                }
            }
            List<string> ids = new List<string>();
            // An exception while adding is reported and stops the remaining definition items. The
            // id list then holds only the items processed, so the missing defaults are still
            // appended below.
            try
            {
                // insert the default QAT from this toolbar definition items
                foreach (RibbonItem item in itemCollection)
                {
                    if (StandardItems.Contains(item.Id))
                    {
                        ComponentManager.QuickAccessToolBar?.AddStandardItem(item);
                    }
                    else
                    {
                        ComponentManager.QuickAccessToolBar?.Items?.Add(item);
                    }
                    if (!ids.Contains(item.Id))
                    {
                        ids.Add(item.Id);
                    }
                }
            }
            catch (Exception ex)
            {
                RibbonServices.NetExceptionProcess(ex);
            }

            // insert non doc specific default QAT in the end of QAT if it is not defined in current workspace
            if (RibbonContent.NonZeroDocQAT != null && RibbonContent.NonZeroDocQAT.Count > 0)
            {
                foreach (RibbonItem item in RibbonContent.NonZeroDocQAT)
                {
                    if (item != null && !ids.Contains(item.Id))
                    {
                        // IsVisible is set on the item taken from RibbonContent.NonZeroDocQAT
                        // itself.
                        item.IsVisible = false;

                        ComponentManager.QuickAccessToolBar?.AddStandardItem(item);

                        // Use the default QAT's id
                        ids.Add(item.Id);
                    }
                }
            }
            AddHandler(true);
        }

        /// <summary>
        /// Rebuilds everything from the customization files. It clears the caches and the toolbar,
        /// reads each menu group and its partial menus in list order, merges the workspace map,
        /// then applies the current workspace (WSCURRENT). Returns early with IgnoreChange still
        /// true when there are no menu groups.
        /// </summary>
        private void LoadContent()
        {
            IgnoreChange = true;
            if (WsDictionay == null)
                WsDictionay = new WorkspaceQATDictonary();
            WsDictionay.Clear();
            QATItems?.Clear();
            AddHandler(false);
            ClearQuickAccessToolbar();
            // No definition is bound until ApplyWorkspace finds one.
            CurToolbar = "";

            List<MenuGroupData> menuGroupList = RibbonData.GetMenuGroups();
            if (menuGroupList == null || menuGroupList.Count <= 0)
                return;

            // get the workspaces from all the cui file
            WorkspaceQATDictonary workspaceList = new WorkspaceQATDictonary();

            foreach (MenuGroupData data in menuGroupList)
            {
                if (data == null)
                    continue;
                // Only read toolbars from main cuix file.
                // add items in dependency order from first to last
                LoadQATContent(data, workspaceList, this.QATItems);
                // add the partial customization.
                if (data.PartialMenus != null)
                foreach (MenuGroupData pData in data.PartialMenus)
                {
                    // Partial menus add only toolbar definitions to QATItems.
                    LoadQATContent(pData, null, this.QATItems);
                }
            }
            if (workspaceList != null)
            {
                WsDictionay.OverwriteMergeQAT(workspaceList);
            }
            WsDictionay.CleanUpQAT();

            string workspaceName = (string)Application.GetSystemVariable("WSCURRENT");
            if (!string.IsNullOrEmpty(workspaceName))
            {
                ApplyWorkspace(workspaceName);
            }
            // Covers a missing workspace name and a workspace with no cached toolbar: hidden
            // copies of the defaults are shown. A null toolbar makes the comparison false, so
            // nothing is added.
            if (ComponentManager.QuickAccessToolBar?.Items?.Count <= 0)
            {
                AddAllStandardItems();
            }
            IgnoreChange = false;
        }

        /// <summary>
        /// Looks up the workspace's toolbar reference, builds the cache key from its menu group and
        /// toolbar id, shows that cached collection and binds CurToolbar to it. Any failed lookup
        /// leaves the toolbar and CurToolbar as they were.
        /// </summary>
        private void ApplyWorkspace(string workspaceName)
        {
            WorkspaceQuickAccessToolbar toolBar;
            if (!string.IsNullOrEmpty(workspaceName) && WsDictionay != null && WsDictionay.Count > 0)
            {
                if (WsDictionay.TryGetValue(workspaceName, out toolBar))
                {
                    if (toolBar != null)
                    {
                        string id = RibbonUtil.FormatId(toolBar.MenuGroup, toolBar.ToolbarId);
                        RibbonItemCollection itemCollection;
                        QATItems.TryGetValue(id, out itemCollection);
                        if (itemCollection != null)
                        {
                            CreateToolbarItems(itemCollection);
                            CurToolbar = id;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes all items, the visibility entries and the built-in default commands; event
        /// handlers are left alone, so callers detach them first.
        /// </summary>
        private void ClearQuickAccessToolbar()
        {
            if (ComponentManager.QuickAccessToolBar != null)
            {
                ComponentManager.QuickAccessToolBar.DefaultCommands = QuickAccessStandardCommands.None;
                ComponentManager.QuickAccessToolBar.CustomizeVisibilityItems?.Clear();
                ComponentManager.QuickAccessToolBar.Items?.Clear();
            }
        }
        public static void EnableQuickAccessToolbar(bool bEnable)
        {
            ComponentManager.QuickAccessToolBar.IsEnabled = bEnable;
        }
        public static void SetWorkspaceList(ICollection wsNames)
        {
            Workspaces?.AddAllItems(wsNames);
        }
        /// <summary>
        /// Hidden maps to Horizontal; any other location maps to Vertical.
        /// </summary>
        private QuickAccessToolbarOrientation GetToolbarOrientation(QuickAccessToolBarLocation location)
        {
            if (location == QuickAccessToolBarLocation.Hidden)
                return QuickAccessToolbarOrientation.Horizontal;
            else
                return QuickAccessToolbarOrientation.Vertical;
        }
        /// <summary>
        /// Shows hidden clones of every default item, each keeping the original's UID, so the
        /// toolbar holds the defaults without displaying them.
        /// </summary>
        private void AddAllStandardItems()
        {
            RibbonItemCollection itemCollection = new RibbonItemCollection();
            if (RibbonContent.NonZeroDocQAT != null)
            foreach (RibbonItem item in RibbonContent.NonZeroDocQAT)
            {
                RibbonItem rItem = item.Clone();
                if (rItem != null)
                {
                    rItem.UID = item.UID;
                    // create a clone and set the clone to not visible
                    rItem.IsVisible = false;
                    itemCollection.Add(rItem);
                }

            }
            CreateToolbarItems(itemCollection);
        }
    }
}
