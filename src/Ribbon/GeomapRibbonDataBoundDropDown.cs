/*
 * Data-bound drop-down whose OnInitialized override is empty and does not call base, so the base
 * initialization step is skipped.
 */
using System.Windows;

using EvnoTec.Windows;
using EvnoTec.ZaldeLix.ApplicationServices;
using EvnoTec.ZaldeLix.DatabaseServices;
using EvnoTec.ZaldeLix.Windows.Data;

namespace EvnoTec.ZaldeLix.Ribbon
{
    public class GeomapRibbonDataBoundDropDown : RibbonDataBoundDropDown
    {
        protected override void OnInitialized(object sender, System.EventArgs e)
        {
        }
    }
}
