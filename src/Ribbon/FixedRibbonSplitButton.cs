/*
 * Split button whose CopyFrom runs the base copy and then, when the source is a RibbonListButton,
 * also carries over its SynchronizeOption.
 */
using EvnoTec.Windows;

namespace EvnoTec.ZaldeLix.Ribbon
{
    public class FixedRibbonSplitButton : RibbonSplitButton
    {
        public override void CopyFrom(RibbonItem source)
        {
            base.CopyFrom(source);
            // For sources of other types, SynchronizeOption keeps whatever value the base copy
            // left.
            RibbonListButton ribbonListButton = source as RibbonListButton;
            if (ribbonListButton != null)
            {
                base.SynchronizeOption = ribbonListButton.SynchronizeOption;
            }
        }
    }
}
