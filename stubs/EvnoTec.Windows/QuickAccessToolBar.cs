// Stand-in for the host's ribbon framework: the quick access toolbar, its items and the standard items the user can show or hide (EvnoTec.Windows).
namespace EvnoTec.Windows
{
    [System.Flags]
    public enum QuickAccessStandardCommands
    {
        None = 0,
        New = 1,
        Open = 2,
        Save = 4,
        Print = 8,
        Undo = 16,
        Redo = 32,
    }

    public enum QuickAccessToolBarLocation
    {
        Hidden,
        AboveRibbon,
        BelowRibbon,
    }

    public class QuickAccessToolBar
    {
        private readonly RibbonItemCollection mItems = new RibbonItemCollection();
        private readonly RibbonItemCollection mCustomizeVisibilityItems = new RibbonItemCollection();

        public RibbonItemCollection Items
        {
            get { return mItems; }
        }

        // The standard items listed in the customize drop-down, where the user shows or hides them.
        public RibbonItemCollection CustomizeVisibilityItems
        {
            get { return mCustomizeVisibilityItems; }
        }

        public QuickAccessStandardCommands DefaultCommands { get; set; }
        public RibbonCommandItem ToolBarCommand { get; set; }
        public bool HasCustomizeCommand { get; set; } = true;
        public bool HasToolBarCommand { get; set; }
        public bool IsEnabled { get; set; } = true;
        public bool IsBelowRibbonCommandVisible { get; set; }

        public void AddStandardItem(RibbonItem item)
        {
            mItems.Add(item);
            if (!mCustomizeVisibilityItems.Contains(item))
                mCustomizeVisibilityItems.Add(item);
        }
    }
}
