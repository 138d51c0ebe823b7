/*
 * Declares three operations with no implementation here: moving focus to the drawing view, and
 * converting a WPF Color to and from an untyped object value.
 */
using EvnoTec.ZaldeLix.DatabaseServices;
using EvnoTec.ZaldeLix.EditorInput;
using EvnoTec.ZaldeLix.Runtime;
using EvnoTec.ZaldeLix.Colors;
using System.Drawing;
using EvnoTec.ZaldeLix.Internal;
using EvnoTec.Windows;
using EvnoTec.ZaldeLix.Ribbon;
using System.Windows.Media;

namespace ColorControl
{
    public interface IAcadUtil
    {
        void SetFocusToDwgView();
        object ConvertFromWpfColor(System.Windows.Media.Color wpfColor);
        System.Windows.Media.Color ConvertToWpfColor(object value);
    }
}
