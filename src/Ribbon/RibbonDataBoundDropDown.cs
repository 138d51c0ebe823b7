/*
 * Split-button subclass with no members of its own; it behaves as RibbonSplitButton.
 */
using System.Windows;
using EvnoTec.Windows;

namespace EvnoTec.ZaldeLix.Ribbon
{
    public class RibbonDataBoundDropDown : RibbonSplitButton
    {
        public RibbonDataBoundDropDown()
        {
        }
    }
}
