/*
 * Exercises the quick access toolbar layer through the host's static state: tooltip settings that
 * follow the TOOLTIPS, TOOLTIPSHOWDELAY and TOOLTIPSHOWDELAYEXT system variables, the undo / redo
 * handler that turns a picked history entry into an undo or mredo macro, and
 * QuickAccessToolbarService, which mirrors changes to the ribbon's toolbar items into a
 * customization file. Internal types and private members are reached by reflection, and objects
 * whose constructors need WPF are made with GetUninitializedObject and then filled through Set.
 * Each file-based test writes its own temp file, registers its menu group, and deletes the file at
 * the end; tests that set QuickAccessToolbarService.Instance put it back to null.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using EvnoTec.Windows;
using EvnoTec.Windows.ToolBars;
using EvnoTec.ZaldeLix.ApplicationServices;
using EvnoTec.ZaldeLix.Customization;
using EvnoTec.ZaldeLix.Windows.Data;
using EvnoTec.ZaldeLix.Internal.Windows;
using Xunit;
using CoreApp = EvnoTec.ZaldeLix.ApplicationServices.Core.Application;
using Cui = EvnoTec.ZaldeLix.Customization;
using RibbonItem = EvnoTec.Windows.RibbonItem;
using RibbonItemCollection = EvnoTec.Windows.RibbonItemCollection;

namespace ZcWindows.Tests
{
    // Tooltip settings (CommandToolTipSetting), the undo / redo buttons' handler, and the quick access toolbar
    // service's menu-group lookup and save paths over the CUI stand-in. One class: the host state is shared. (Util.DelegateCommand is not
    // here: its enclosing class Util needs WindowsBase to load, which the test host does not have.)
    public class QuickAccessToolbarTests
    {
        /// <summary>
        /// Sets all three tooltip variables together; tests end by calling this with 2, 500 and
        /// 2000, so whatever runs next starts from that state.
        /// </summary>
        private static void SetToolTipVariables(short tooltips, short delay, short delayExt)
        {
            CoreApp.SetSystemVariable("TOOLTIPS", tooltips);
            CoreApp.SetSystemVariable("TOOLTIPSHOWDELAY", delay);
            CoreApp.SetSystemVariable("TOOLTIPSHOWDELAYEXT", delayExt);
        }

        // ---- CommandToolTipSetting ----

        // A new setting copies the variables into the ribbon settings, then follows each variable it names.
        [Fact]
        public void ToolTipSetting_CopiesTheVariables_ThenFollowsEachItNames()
        {
            // TOOLTIPS 2 turns on both the tooltip and its extended (progressive) content; the
            // next four asserts read the copies in ComponentManager.ToolTipSettings right after
            // construction.
            SetToolTipVariables(2, 700, 1800);
            // a fresh instance, as ComponentHostService.Init makes the first one
            CommandToolTipSetting setting = (CommandToolTipSetting)Activator.CreateInstance(typeof(CommandToolTipSetting), true);
            Assert.True(ComponentManager.ToolTipSettings.IsEnabled);
            Assert.True(ComponentManager.ToolTipSettings.IsProgressiveDisplayEnabled);
            Assert.Equal(700, ComponentManager.ToolTipSettings.InitialShowDelay);
            Assert.Equal(1800, ComponentManager.ToolTipSettings.ProgressiveDisplayDelay);

            // Value 1 keeps the basic tooltip but turns extended content off.
            CoreApp.SetSystemVariable("TOOLTIPS", (short)1);
            Assert.True(setting.ShowToolTip);
            Assert.False(setting.ShowExtendedContent);

            // Value 0 switches both flags off in the ribbon settings as well.
            CoreApp.SetSystemVariable("TOOLTIPS", (short)0);
            Assert.False(ComponentManager.ToolTipSettings.IsEnabled);
            Assert.False(ComponentManager.ToolTipSettings.IsProgressiveDisplayEnabled);

            CoreApp.SetSystemVariable("TOOLTIPSHOWDELAY", (short)250);
            Assert.Equal(250, setting.InitialDelay);
            CoreApp.SetSystemVariable("TOOLTIPSHOWDELAYEXT", (short)3000);
            Assert.Equal(3000, setting.ExtendedContentDelay);
            // Puts the shared variables back for the tests that follow.
            SetToolTipVariables(2, 500, 2000);
        }

        [Fact]
        public void ToolTipSetting_IgnoresOtherVariables()
        {
            SetToolTipVariables(1, 400, 1000);
            CommandToolTipSetting setting = CommandToolTipSetting.Instance;
            // The ribbon settings are changed by hand here, so if the setting reacted to the
            // variables below it would overwrite these values.
            ComponentManager.ToolTipSettings.InitialShowDelay = 123;
            ComponentManager.ToolTipSettings.IsEnabled = false;

            // A name that only begins with TOOLTIPSHOWDELAY and an unrelated variable must both be
            // ignored, so the values written above survive.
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
            // By these cases, 0 and 10001 both fall back to 500, while the upper bound 10000 is
            // kept as given.
            SetToolTipVariables(2, 500, 2000);
            CommandToolTipSetting.Instance.InitialDelay = given;
            Assert.Equal(expected, ComponentManager.ToolTipSettings.InitialShowDelay);
        }
        // ---- the undo / redo buttons' handler ----

        // QATUndoRedoHandler as QuickAccessUndoControl / QuickAccessRedoControl make it (its constructor also hooks
        // the button's WPF mouse event, which the test host cannot load).
        private static ICommand NewUndoRedoHandler(ToolBarHistoryButton button, bool undo)
        {
            // The handler type is internal, so it is fetched by name from the assembly that holds
            // CommandToolTipSetting; passing true makes GetType throw if the name is wrong.
            Type type = typeof(CommandToolTipSetting).Assembly.GetType("EvnoTec.ZaldeLix.Ribbon.QATUndoRedoHandler", true);
            // GetUninitializedObject skips every constructor, so each property the handler reads
            // has to be set below: HistoryButton, IsUndo, MaxCount and StrItems.
            object handler = RuntimeHelpers.GetUninitializedObject(type);
            Set(handler, "HistoryButton", button);
            Set(handler, "IsUndo", undo);
            Set(handler, "MaxCount", 200);
            Set(handler, "StrItems", new ObservableCollection<ToolBarHistoryButton.HistoryItemData>());
            return (ICommand)handler;
        }

        private static void Set(object target, string property, object value)
        {
            // Public and NonPublic together find the property whatever its accessibility; a name
            // that matches nothing makes GetProperty return null and the SetValue call throw.
            target.GetType().GetProperty(property, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(target, value);
        }

        [Fact]
        public void UndoRedo_RunsTheCommandForTheHistoryItemsDownToThePickedOne()
        {
            // The undo and redo name lists are static, so they are cleared first; the three undo
            // entries get snapshot ids 1, 2 and 3 from the growing Count.
            Utilities.UndoNames.Clear();
            Utilities.RedoNames.Clear();
            foreach (string name in new[] { "Line", "Circle", "Move" })
                Utilities.UndoNames.Add(new UndoCommandName { globalName = name, snapshotId = Utilities.UndoNames.Count + 1 });
            Utilities.RedoNames.Add(new UndoCommandName { globalName = "Erase", snapshotId = 9 });
            // The handler's macros go to the engine's ExecutedCommands list, not to a document, so
            // that is where the asserts look.
            IList<RibbonUpdataEngine.ExecutedCommand> executed = RibbonUpdataEngine.Instance().ExecutedCommands;

            QuickAccessUndoButton undoButton = new QuickAccessUndoButton();
            ICommand undo = NewUndoRedoHandler(undoButton, true);
            Assert.True(undo.CanExecute(null));
            // A null parameter undoes one step, giving "^C^C_.undo 1", and the button's history is
            // filled from UndoNames in list order.
            undo.Execute(null);
            Assert.Equal("^C^C_.undo 1", executed.Last().Command);
            Assert.Equal(new[] { "Line", "Circle", "Move" }, undoButton.HistoryItems.Select(i => i.Text));
            // Picking a history item undoes everything down to it, so the count is its index plus
            // one: index 2 gives "undo 3".
            undo.Execute(undoButton.HistoryItems[2]);
            Assert.Equal("^C^C_.undo 3", executed.Last().Command);

            ICommand redo = NewUndoRedoHandler(new QuickAccessRedoButton(), false);
            // Redo uses the mredo command with the same counting: a null parameter with the one
            // entry in RedoNames gives "mredo 1".
            redo.Execute(null);
            Assert.Equal("^C^C_.mredo 1", executed.Last().Command);

            // nothing to redo: the button is disabled and runs nothing
            Utilities.RedoNames.Clear();
            // The count taken here lets the final assert show that Execute added nothing to the
            // engine's list.
            int count = executed.Count;
            ICommand emptyRedo = NewUndoRedoHandler(new QuickAccessRedoButton(), false);
            Assert.False(emptyRedo.CanExecute(null));
            emptyRedo.Execute(null);
            Assert.Equal(count, executed.Count);
        }

        // ---- QuickAccessToolbarService over the CUI stand-in ----

        private const string Group = "QATTESTS";

        // A customization file with one workspace and a toolbar holding a standard item and a command button.
        private static string WriteCustomizationFile()
        {
            string path = Path.Combine(Path.GetTempPath(), "qat-" + Guid.NewGuid().ToString("N") + ".cui.xml");
            // CUIFileName is set before Save so the section writes to this temp path; the Guid
            // keeps the files of different tests apart.
            CustomizationSection cs = new CustomizationSection { CUIFileName = path };
            cs.MenuGroup.Name = Group;
            // ElementID ID_QAT_1 is the id that both the workspace and the service's CurToolbar
            // key refer to.
            QuickAccessToolbar toolbar = new QuickAccessToolbar(cs.MenuGroup) { ElementID = "ID_QAT_1", Name = "Standard" };
            // One standard item and one command button, so tests can check that each kind is found
            // when it is hidden or moved.
            toolbar.RibbonItems.Add(new QuickAccessToolbarStandardItem(toolbar) { Id = "ID_QTSave" });
            toolbar.RibbonItems.Add(new Cui.RibbonCommandButton(toolbar) { ElementID = "ID_Btn1", Id = "ID_Btn1" });
            cs.MenuGroup.QuickAccessToolbars.Add(toolbar);
            Workspace ws = new Workspace { Name = "Drafting" };
            // The workspace names its toolbar by id together with the menu group that holds it.
            ws.WorkspaceQuickAccessToolbar = new WorkspaceQuickAccessToolbar(ws, "ID_QAT_1") { MenuGroup = Group };
            cs.Workspaces.Add(ws);
            cs.Save();
            return path;
        }

        private static void RegisterMenuGroup(string path)
        {
            // GetMenuGroups returns the list the service searches, so it is changed in place;
            // removing both names first stops entries from earlier tests piling up.
            List<MenuGroupData> groups = RibbonData.GetMenuGroups();
            groups.RemoveAll(g => g.Name == Group || g.Name == "QATMAIN");
            MenuGroupData main = new MenuGroupData("QATMAIN", path + ".main");
            // The test group is registered as a partial menu of QATMAIN, whose path has no file
            // behind it, so a lookup of QATTESTS has to search partial menus too.
            main.PartialMenus.Add(new MenuGroupData(Group, path));
            groups.Add(main);
        }

        // A service in the state LoadContent leaves it in for the given toolbar (made without its constructor,
        // which loads the ribbon's XAML toolbar templates).
        private static QuickAccessToolbarService NewService(string curToolbar)
        {
            // Built without its constructor; the five properties set below are the ones the
            // service's handlers read.
            QuickAccessToolbarService service = (QuickAccessToolbarService)RuntimeHelpers.GetUninitializedObject(typeof(QuickAccessToolbarService));
            // QATItems is keyed in the same "GROUP.ID" form as CurToolbar and starts with an empty
            // collection for the current toolbar.
            Set(service, "QATItems", new Dictionary<string, RibbonItemCollection> { { curToolbar, new RibbonItemCollection() } });
            Set(service, "Items", new RibbonItemCollection());
            Set(service, "WsDictionay", Activator.CreateInstance(typeof(QuickAccessToolbarService).Assembly.GetType("EvnoTec.ZaldeLix.Internal.Windows.WorkspaceQATDictonary", true)));
            Set(service, "CurToolbar", curToolbar);
            Set(service, "RestoreDocState", true);
            return service;
        }

        private static object Call(object target, string method, params object[] args)
        {
            // Only non-public instance methods are searched, which reaches private handlers such
            // as ItemPropertyChanged; an exception thrown inside comes back wrapped in
            // TargetInvocationException.
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        private static RibbonItem QatItem(string id, bool visible)
        {
            // The item is appended to ComponentManager.QuickAccessToolBar.Items, which tests clear
            // first, so its place there follows the order of these calls.
            RibbonItem item = new RibbonItem { Id = id, UID = id, IsVisible = visible };
            ComponentManager.QuickAccessToolBar.Items.Add(item);
            return item;
        }

        private static QuickAccessToolbar ReadToolbar(string path)
        {
            // Reads the file back from disk each time, so asserts see what the service saved
            // rather than objects held in memory; Single throws unless exactly one toolbar has
            // that id.
            return new CustomizationSection(path, Group).MenuGroup.QuickAccessToolbars.Single(t => t.ElementID == "ID_QAT_1");
        }

        [Fact]
        public void MenuGroupLookup_FindsMainAndPartialGroupsIgnoringCase()
        {
            RegisterMenuGroup("lookup");
            QuickAccessToolbarService service = NewService(Group + ".ID_QAT_1");

            // Both the main group and a partial one are found whatever the case of the name; an
            // unknown or null name gives null instead of throwing.
            Assert.Equal("QATMAIN", ((MenuGroupData)Call(service, "GetMenuGroupData", "qatmain")).Name);
            Assert.Equal(Group, ((MenuGroupData)Call(service, "GetMenuGroupData", "QatTests")).Name);
            Assert.Null(Call(service, "GetMenuGroupData", "NOSUCHGROUP"));
            Assert.Null(Call(service, "GetMenuGroupData", new object[] { null }));
        }

        [Fact]
        public void HidingAnItem_RemovesItsElementFromTheCurrentToolbarFile()
        {
            string path = WriteCustomizationFile();
            RegisterMenuGroup(path);
            QuickAccessToolbarService service = NewService(Group + ".ID_QAT_1");
            ComponentManager.QuickAccessToolBar.Items.Clear();
            RibbonItem save = QatItem("ID_QTSave", true);
            RibbonItem button = QatItem("ID_Btn1", true);
            ((List<string>)typeof(QuickAccessToolbarService).GetProperty("StandardItems", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null)).Add("ID_QTSave");

            // StandardItems, a static non-public list, has just been given ID_QTSave, so that item
            // counts as standard; hiding the command button first removes only its element.
            button.IsVisible = false;
            // The handler is called directly with the arguments the item's PropertyChanged event
            // would carry.
            Call(service, "ItemPropertyChanged", button, new PropertyChangedEventArgs("IsVisible"));
            Assert.Equal(new[] { "ID_QTSave" }, ReadToolbar(path).RibbonItems.Select(i => i.Id));

            // a standard item is found by its id; the service's lists keep the visible items
            save.IsVisible = false;
            Call(service, "ItemPropertyChanged", save, new PropertyChangedEventArgs("IsVisible"));
            Assert.Empty(ReadToolbar(path).RibbonItems);
            // The service's cached collection for the current toolbar is emptied too, since
            // neither item is visible any more.
            Assert.Empty(((Dictionary<string, RibbonItemCollection>)typeof(QuickAccessToolbarService).GetProperty("QATItems", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(service))[Group + ".ID_QAT_1"]);

            // hiding an item the file does not hold leaves the file as it is
            DateTime written = File.GetLastWriteTimeUtc(path);
            // Comparing write times shows the file was not saved again for an item it does not
            // hold.
            Call(service, "ItemPropertyChanged", QatItem("ID_Other", false), new PropertyChangedEventArgs("IsVisible"));
            Assert.Equal(written, File.GetLastWriteTimeUtc(path));
            File.Delete(path);
        }

        [Fact]
        public void MovingAnItem_MovesItsElementInTheCurrentToolbarFile()
        {
            string path = WriteCustomizationFile();
            RegisterMenuGroup(path);
            QuickAccessToolbarService service = NewService(Group + ".ID_QAT_1");
            ComponentManager.QuickAccessToolBar.Items.Clear();
            RibbonItem button = QatItem("ID_Btn1", true);
            QatItem("ID_QTSave", true);

            // the framework moves the button from the second place to the first
            Call(service, "ItemCollectionChanged", ComponentManager.QuickAccessToolBar.Items,
                new System.Collections.Specialized.NotifyCollectionChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedAction.Move, button, 0, 1));

            // The Move arguments are the item, new index 0 and old index 1; after the handler
            // runs, the file's order follows the toolbar's.
            Assert.Equal(new[] { "ID_Btn1", "ID_QTSave" }, ReadToolbar(path).RibbonItems.Select(i => i.Id));
            File.Delete(path);
        }

        [Fact]
        public void AddingAnItem_ItsOwnElementGoesWhenHiddenAndTheWorkspaceSaves()
        {
            string path = WriteCustomizationFile();
            RegisterMenuGroup(path);
            // Instance is set because WorkspaceRibbonSave is static and works through the current
            // service.
            QuickAccessToolbarService service = QuickAccessToolbarService.Instance = NewService(Group + ".ID_QAT_1");
            ComponentManager.QuickAccessToolBar.Items.Clear();
            QatItem("ID_QTSave", true);
            QatItem("ID_Btn1", true);
            // ribbon buttons the user adds (with no id yet: an id is looked up in the XAML toolbar templates, which the test host cannot load)
            RibbonItem circle = new EvnoTec.Windows.RibbonButton { UID = Group, Text = "Circle" };
            RibbonItem arc = new EvnoTec.Windows.RibbonButton { UID = Group, Text = "Arc" };
            // Each button is added to the toolbar first, then the Add notification is raised by
            // hand with its index, the last slot.
            foreach (RibbonItem added in new[] { circle, arc })
            {
                ComponentManager.QuickAccessToolBar.Items.Add(added);
                Call(service, "ItemCollectionChanged", ComponentManager.QuickAccessToolBar.Items,
                    new System.Collections.Specialized.NotifyCollectionChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedAction.Add, added, ComponentManager.QuickAccessToolBar.Items.Count - 1));
            }

            // circle is hidden after it was added, so of the two new buttons only arc should reach
            // the file.
            circle.IsVisible = false;
            Call(service, "ItemPropertyChanged", circle, new PropertyChangedEventArgs("IsVisible"));
            QuickAccessToolbarService.WorkspaceRibbonSave(new Workspace { Name = "Drafting" });

            // arc has an id after the save; file entries are compared by Id, or by ElementID where
            // Id is null.
            Assert.NotNull(arc.Id);
            Assert.Equal(new[] { "ID_QTSave", "ID_Btn1", arc.Id }, ReadToolbar(path).RibbonItems.Select(i => i.Id ?? i.ElementID));
            File.Delete(path);
            QuickAccessToolbarService.Instance = null;
        }

        // LoadContent's reading: the toolbars of every menu group by "GROUP.ID", the workspaces of the main group only,
        // then the merge into the service's dictionary, which drops a workspace without a toolbar.
        [Fact]
        public void Loading_MapsEachWorkspaceOfTheMainGroupToItsToolbar()
        {
            // Builds the file by hand: one toolbar, a Drafting workspace that refers to it, and a
            // Classic workspace with none.
            string path = Path.Combine(Path.GetTempPath(), "qat-" + Guid.NewGuid().ToString("N") + ".cui.xml");
            CustomizationSection cs = new CustomizationSection { CUIFileName = path };
            cs.MenuGroup.Name = Group;
            cs.MenuGroup.QuickAccessToolbars.Add(new QuickAccessToolbar(cs.MenuGroup) { ElementID = "ID_QAT_1", Name = "Standard" });
            Workspace drafting = new Workspace { Name = "Drafting" };
            drafting.WorkspaceQuickAccessToolbar = new WorkspaceQuickAccessToolbar(drafting, "ID_QAT_1") { MenuGroup = Group };
            cs.Workspaces.Add(drafting);
            cs.Workspaces.Add(new Workspace { Name = "Classic" });
            cs.Save();
            QuickAccessToolbarService service = NewService(Group + ".ID_QAT_1");
            Dictionary<string, RibbonItemCollection> qatItems = new Dictionary<string, RibbonItemCollection>();
            Type dictionaryType = typeof(QuickAccessToolbarService).Assembly.GetType("EvnoTec.ZaldeLix.Internal.Windows.WorkspaceQATDictonary", true);
            // WorkspaceQATDictonary is internal but is a Dictionary of workspace name to
            // WorkspaceQuickAccessToolbar, so the cast lets the test read it directly.
            Dictionary<string, WorkspaceQuickAccessToolbar> workspaces = (Dictionary<string, WorkspaceQuickAccessToolbar>)Activator.CreateInstance(dictionaryType);

            // LoadQATContent fills both dictionaries passed in: toolbars into qatItems, workspaces
            // into workspaces.
            Call(service, "LoadQATContent", new MenuGroupData(Group, path), workspaces, qatItems);
            Dictionary<string, WorkspaceQuickAccessToolbar> merged = (Dictionary<string, WorkspaceQuickAccessToolbar>)Activator.CreateInstance(dictionaryType);
            // The loaded entries are merged into a fresh dictionary, and CleanUpQAT then removes
            // Classic, which names no toolbar.
            dictionaryType.GetMethod("OverwriteMergeQAT").Invoke(merged, new object[] { workspaces });
            dictionaryType.GetMethod("CleanUpQAT").Invoke(merged, null);

            Assert.Equal(new[] { Group + ".ID_QAT_1" }, qatItems.Keys);
            Assert.Equal(new[] { "Drafting" }, merged.Keys);
            // Looking up "DRAFTING" finds the entry stored as "Drafting", so the dictionary
            // compares keys ignoring case.
            Assert.Equal("ID_QAT_1", merged["DRAFTING"].ToolbarId);
            // The static Workspaces list still names Classic even though the merge dropped it.
            Assert.Contains("Classic", QuickAccessToolbarService.Workspaces);
            File.Delete(path);
        }

        [Fact]
        public void WorkspaceSave_WritesTheVisibleItemsAndMapsTheWorkspace()
        {
            string path = WriteCustomizationFile();
            RegisterMenuGroup(path);
            QuickAccessToolbarService.Instance = NewService(Group + ".ID_QAT_1");
            ComponentManager.QuickAccessToolBar.Items.Clear();
            QatItem("ID_QTNew", true);
            // A hidden item is left out of the save: the file ends up with ID_QTNew and ID_QTSave
            // in toolbar order.
            QatItem("ID_Btn1", false);
            QatItem("ID_QTSave", true);
            Workspace ws = new Workspace { Name = "Drafting" };

            QuickAccessToolbarService.WorkspaceRibbonSave(ws);

            CustomizationSection saved = new CustomizationSection(path, Group);
            Assert.Equal(new[] { "ID_QTNew", "ID_QTSave" }, ReadToolbar(path).RibbonItems.Select(i => i.Id));
            Assert.Equal("Drafting", saved.Workspaces.Single().Name);
            // The workspace passed in is mapped to the current toolbar's group and id.
            Assert.Equal(Group, ws.WorkspaceQuickAccessToolbar.MenuGroup);
            Assert.Equal("ID_QAT_1", ws.WorkspaceQuickAccessToolbar.ToolbarId);
            File.Delete(path);
            QuickAccessToolbarService.Instance = null;
        }

        [Fact]
        public void WorkspaceSave_LeavesTheWorkspaceWhenTheFileOrToolbarIsMissing()
        {
            string path = WriteCustomizationFile();
            RegisterMenuGroup(path);
            ComponentManager.QuickAccessToolBar.Items.Clear();
            QatItem("ID_QTNew", true);
            Workspace ws = new Workspace { Name = "Drafting" };

            // CurToolbar names ID_QAT_9, which the file does not hold, so the workspace stays
            // without a toolbar.
            QuickAccessToolbarService.Instance = NewService(Group + ".ID_QAT_9");
            QuickAccessToolbarService.WorkspaceRibbonSave(ws);
            Assert.Null(ws.WorkspaceQuickAccessToolbar);

            // With the file deleted, even the right toolbar id leaves the workspace untouched, and
            // no exception reaches the caller.
            File.Delete(path);
            QuickAccessToolbarService.Instance = NewService(Group + ".ID_QAT_1");
            QuickAccessToolbarService.WorkspaceRibbonSave(ws);
            Assert.Null(ws.WorkspaceQuickAccessToolbar);
            QuickAccessToolbarService.Instance = null;
        }
    }
}
