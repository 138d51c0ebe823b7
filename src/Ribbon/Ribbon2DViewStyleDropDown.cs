/*
 * Data-bound drop-down with an empty constructor and no other members, so it behaves as the
 * RibbonDataBoundDropDown it extends.
 */
using System.Windows;
using EvnoTec.Windows;
using EvnoTec.ZaldeLix.ApplicationServices;
using EvnoTec.ZaldeLix.DatabaseServices;
using EvnoTec.ZaldeLix.Windows.Data;
using SW = System.Windows;
using SWC = System.Windows.Controls;
using SWD = System.Windows.Documents;
using SWM = System.Windows.Media;
using SWMi = System.Windows.Media.Imaging;
using SWS = System.Windows.Shapes;

namespace EvnoTec.ZaldeLix.Ribbon
{
    public class Ribbon2DViewStyleDropDown : RibbonDataBoundDropDown
    {
        /// <summary>
        /// Only the base parameterless constructor runs here.
        /// </summary>
        public Ribbon2DViewStyleDropDown()
        {
        }
    }  
}
