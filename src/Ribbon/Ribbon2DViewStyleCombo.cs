/*
 * Combo box that, on construction, subscribes OpenViewStyleList_Closed to its own DropDownClosed
 * event, so that handler runs each time the drop-down list closes.
 */
using EvnoTec.Windows;
using EvnoTec.ZaldeLix.DatabaseServices;
using System.Windows;
using EvnoTec.ZaldeLix.ApplicationServices;
using System.Windows.Interop;
using EvnoTec.ZaldeLix.EditorInput;
using SW = System.Windows;
using SWM = System.Windows.Media;
using SWMi = System.Windows.Media.Imaging;

namespace EvnoTec.ZaldeLix.Ribbon
{
    public partial class Ribbon2DViewStyleCombo : RibbonCombo
    {        
        public Ribbon2DViewStyleCombo()
        {
            this.DropDownClosed += OpenViewStyleList_Closed;
        }
    }
}
