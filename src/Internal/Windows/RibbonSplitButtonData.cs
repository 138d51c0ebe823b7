/*
 * Holds the image, macro and tooltip data for one split button, and applies its images to a
 * button.
 */
using EvnoTec.ZaldeLix.Customization;
using CuiRibbon = EvnoTec.ZaldeLix.Customization.RibbonItem;
using EvnoTec.ZaldeLix.Windows.Data;

namespace EvnoTec.ZaldeLix.Internal.Windows
{
    internal class RibbonSplitButtonData
    {
        public string LargeImage;
        public string SmallImage;
        public string MenuGroupName;
        public bool MenuMacroImage;
        public RibbonMenuMacro MenuMacro;
        public CommandToolTipData TooltipData;  

        /// <summary>
        /// Uses the macro's images when MenuMacroImage is set and a macro is present. Otherwise
        /// each non-empty path is loaded through RibbonData.Load with MenuGroupName, and an empty
        /// path leaves the button's current image as it is.
        /// </summary>
        public void SetImage(EvnoTec.Windows.RibbonSplitButton splitButton)
        {
            if (splitButton == null)
                return;

            if (MenuMacroImage && MenuMacro != null)
            {
                splitButton.Image = MenuMacro.SmallImage;
                splitButton.LargeImage = MenuMacro.LargeImage;
            }
            else
            {
                if (!string.IsNullOrEmpty(SmallImage))
                    splitButton.Image = RibbonData.Load(SmallImage, null, MenuGroupName, true);

                if (!string.IsNullOrEmpty(LargeImage))
                    splitButton.LargeImage = RibbonData.Load(LargeImage, null, MenuGroupName, false);
            }
        }
    }
}
