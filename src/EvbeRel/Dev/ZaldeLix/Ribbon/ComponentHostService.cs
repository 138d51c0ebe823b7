using EvnoTec.ZaldeLix.Internal.Windows;

namespace EvnoTec.ZaldeLix.Windows
{
    /// <summary>
    /// Starts the components of the ribbon frame that nothing else starts:
    /// the quick access toolbar, the application menu and the tooltip settings.
    /// </summary>
    internal static class ComponentHostService
    {
        public static void Init()
        {
            QuickAccessToolbarService.LoadQuickAccessToolbar();
            MenuServices.Init();
            // The settings follow their system variables from the moment they are made.
            CommandToolTipSetting setting = CommandToolTipSetting.Instance;
        }
    }
}
