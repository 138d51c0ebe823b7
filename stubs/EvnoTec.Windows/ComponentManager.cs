// Stand-in for the host's ribbon framework: the shared ribbon components, quick access toolbar, application menu and tooltip settings (EvnoTec.Windows).
using System.Windows.Input;

namespace EvnoTec.Windows
{
    public static class ComponentManager
    {
        private static readonly ToolTipSettings mToolTipSettings = new ToolTipSettings();

        public static QuickAccessToolBar QuickAccessToolBar { get; set; } = new QuickAccessToolBar();
        public static ApplicationMenu ApplicationMenu { get; set; } = new ApplicationMenu();
        public static QuickAccessToolBarLocation QuickAccessToolBarLocation { get; set; } = QuickAccessToolBarLocation.AboveRibbon;
        public static ICommand CommandHandler { get; set; }
        public static bool UseOriginalImageSize { get; set; }
        public static bool IsStandardButtonBorderVisible { get; set; } = true;
        public static bool IsHorizontalTitleInVerticalOrientation { get; set; }
        public static RibbonCommandItem HelpButton { get; set; } = new RibbonCommandItem();

        // Raised when a ribbon item's tooltip opens (RibbonItemToolTipEventArgs) and when the framework has made an item.
        public static event System.EventHandler ToolTipOpened;
        public static event System.EventHandler<RibbonItemEventArgs> ItemInitialized;

        public static void RaiseToolTipOpened(RibbonItem item)
        {
            ToolTipOpened?.Invoke(null, new RibbonItemToolTipEventArgs(item));
        }

        public static void RaiseItemInitialized(RibbonItem item)
        {
            ItemInitialized?.Invoke(null, new RibbonItemEventArgs(item));
        }

        public static ToolTipSettings ToolTipSettings
        {
            get { return mToolTipSettings; }
        }
    }
}
