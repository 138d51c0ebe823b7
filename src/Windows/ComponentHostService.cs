using EvnoTec.Windows.Palettes;
using EvnoTec.Windows.Themes;
using EvnoTec.ZaldeLix.Internal.Windows;
using Application = EvnoTec.ZaldeLix.ApplicationServices.Core.Application;

namespace EvnoTec.ZaldeLix.Windows
{
    /// <summary>
    /// Starts the components of the ribbon frame that nothing else starts:
    /// the palette theme, the quick access toolbar, the application menu and the tooltip settings.
    /// </summary>
    internal static class ComponentHostService
    {
        /// <summary>
        /// No step is guarded, so each call sets the theme, loads the toolbar and inits the menus
        /// again; if one step throws, the steps after it do not run.
        /// </summary>
        public static void Init()
        {
            // The theme of COLORTHEME at start; the ribbon palette follows its changes.
            ThemeManager.PaletteSettings.CurrentTheme = ((short)Application.GetSystemVariable("COLORTHEME") == 0) ? PaletteTheme.Dark : PaletteTheme.Light;
            QuickAccessToolbarService.LoadQuickAccessToolbar();
            MenuServices.Init();
            // The settings follow their system variables from the moment they are made.
            CommandToolTipSetting setting = CommandToolTipSetting.Instance;
        }
    }
}
