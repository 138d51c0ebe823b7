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

        public static ToolTipSettings ToolTipSettings
        {
            get { return mToolTipSettings; }
        }
    }
}
