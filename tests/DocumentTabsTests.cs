using System;
using System.Reflection;
using EvnoTec.ZaldeLix.ViewModel.DocumentSwitch;
using Xunit;

namespace ZcWindows.Tests
{
    // The WPF-free parts of the document tabs: the rules of the title events that FileTabsData and the
    // floating-frame heads follow when a drawing's title changes, and the extensions the tab titles drop.
    // TabsData, FileTabsData and the window data derive from DependencyObject, DrawingTabUpdateHelper keys its
    // dictionary by DrawingWindowData, Truncate measures with FormattedText, and DocumentSwitchServices holds a
    // Border: none of them loads without WPF, so their rules are not reached here.
    public class DocumentTabsTests
    {
        // DrawingWindowData raises DrawingTitleUpdatedEventArgs (internal) with the previous and the new title.
        private static object NewDrawingTitleUpdated(string prevName, string newName)
        {
            Type type = typeof(HeaderTitleUpdatedEventArgs).Assembly.GetType("EvnoTec.ZaldeLix.ViewModel.DocumentSwitch.DrawingTitleUpdatedEventArgs", true);
            return Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { prevName, newName }, null);
        }

        private static string Get(object args, string property)
        {
            return (string)args.GetType().GetProperty(property).GetValue(args);
        }

        [Fact]
        public void DrawingTitleUpdated_KeepsBothNames_WhenTheTitleChanges()
        {
            object args = NewDrawingTitleUpdated("Drawing1", "Plan");
            Assert.Equal("Drawing1", Get(args, "PrevName"));
            Assert.Equal("Plan", Get(args, "NewName"));
        }

        // An empty name is no name: FileTabsData then sees PrevName != NewName only when a real title changed.
        [Fact]
        public void DrawingTitleUpdated_EmptyNamesBecomeNull()
        {
            object args = NewDrawingTitleUpdated("", "");
            Assert.Null(Get(args, "PrevName"));
            Assert.Null(Get(args, "NewName"));
        }

        // FileTabsData raises the header event with empty names after a float or dock: the heads of the frame
        // (matched by ParentHwnd) refresh their title.
        [Fact]
        public void HeaderTitleUpdated_FloatOrDockEvent_CarriesOnlyTheFrame()
        {
            var frame = new IntPtr(0x1230);
            var args = new HeaderTitleUpdatedEventArgs(frame, "", "");
            Assert.Equal(frame, args.ParentHwnd);
            Assert.Null(args.PrevName);
            Assert.Null(args.NewName);
        }

        // The tab titles drop these extensions (Util.GetFileNameWithoutExtension): the list is made once, then shared.
        [Fact]
        public void ExtensionsToRemoveList_IsTheDrawingExtension_MadeOnce()
        {
            var first = DocumentSwitchUtility.ExtensionsToRemoveList();
            var second = DocumentSwitchUtility.ExtensionsToRemoveList();
            Assert.Equal(new[] { ".dwg" }, first);
            Assert.Same(first, second);
            Assert.Single(second);
        }
    }
}
