/*
 * Helpers for command tooltips: one pulls tooltip data out of a ribbon command item's Tag, the
 * other turns that data's extended-content key and source into a UriKey.
 */
using System;
using EvnoTec.Windows;
using EvnoTec.ZaldeLix.Windows.Data;

namespace EvnoTec.ZaldeLix.Internal.Windows
{
    public class ToolTipUtil
    {
        /// <summary>
        /// Returns null when the data or its key is missing. An empty source yields a key with a
        /// null Uri, and a relative source stays relative.
        /// </summary>
        public static EvnoTec.Windows.UriKey CreateUriKey(CommandToolTipData cmdTooltipData)
        {
            if (cmdTooltipData == null)
            {
                return null;
            }
            if (String.IsNullOrEmpty(cmdTooltipData.ExtendedContentKey))
            {
                return null;
            }
            Uri source = null;
            if (!String.IsNullOrEmpty(cmdTooltipData.ExtendedContentSource))
            {
                // Source can be absolute or relative
                source = new Uri(cmdTooltipData.ExtendedContentSource, UriKind.RelativeOrAbsolute);
            }
            return new EvnoTec.Windows.UriKey(source, cmdTooltipData.ExtendedContentKey);
        }
        // Get the tooltip data
        public static CommandToolTipData GetToolTipData(RibbonCommandItem cmdItem)
        {
            if (cmdItem == null)
            {
                return null;
            }

            // The Tag is checked in order as a menu macro, then as split button data, then as
            // tooltip data itself; a Tag of any other type gives null.
            object tag = cmdItem.Tag;
            if (tag == null)
            {
                return null;
            }

            var ribbonMenuMacro = tag as RibbonMenuMacro;
            if (ribbonMenuMacro != null)
            {
                return ribbonMenuMacro.ToolTipData;
            }
            var rsbd = tag as RibbonSplitButtonData;
            if (rsbd != null)
            {
                return rsbd.TooltipData;
            }
            return tag as CommandToolTipData;
        }
    }
}
