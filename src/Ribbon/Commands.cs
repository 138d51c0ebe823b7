/*
 * Ribbon commands that show or hide the ribbon palette set and then call
 * PlaceDocumentSwitchControl after each visibility change. Ribbon creates the palette set first
 * and reads it back, showing it only if creation left a non-null instance.
 */
using EvnoTec.ZaldeLix.ApplicationServices;
using EvnoTec.ZaldeLix.Runtime;
using EvnoTec.ZaldeLix.UserControls;
using EvnoTec.ZaldeLix.Windows;
using EvnoTec.ZaldeLix.ApplicationServices.Core;
using EvnoTec.ZaldeLix.DatabaseServices;
using EvnoTec.Windows;
using EvnoTec.Internal;

namespace EvnoTec.ZaldeLix.Ribbon
{
    public class Commands
    {
        public Commands()
        {
        }

        public static void Ribbon()
        {
            RibbonServices.CreateRibbonPaletteSet();
            if (RibbonServices.RibbonPaletteSet != null)  
            {
                RibbonServices.RibbonPaletteSet.Visible = true;
            }
            // The document switch control is re-placed even when no palette set could be created.
            EvnoTec.ZaldeLix.ViewModel.DocumentSwitch.DocumentSwitchServices.PlaceDocumentSwitchControl();
        }

        /// <summary>
        /// Closes an instance of the Ribbon PaletteSet.
        /// </summary>
        public static void RibbonClose()
        {
            // With no palette set there is nothing to hide, so the document switch control is not
            // re-placed either.
            if (RibbonServices.RibbonPaletteSet == null)
            {
                return;
            }
            if (RibbonServices.RibbonPaletteSet != null)
            {
                RibbonServices.RibbonPaletteSet.Visible = false;
                EvnoTec.ZaldeLix.ViewModel.DocumentSwitch.DocumentSwitchServices.PlaceDocumentSwitchControl();
            }
        }

        public static bool IsQuickViewManagerActive { get; }
    }
}
