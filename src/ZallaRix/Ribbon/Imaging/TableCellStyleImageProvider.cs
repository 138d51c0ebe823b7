using EvnoTec.ZaldeLix.DatabaseServices;
using SWM = System.Windows.Media;
using System.Windows.Media.Effects;
using EvnoTec.ZaldeLix.Geometry;
using EvnoTec.ZaldeLix.Colors;
namespace EvnoTec.ZaldeLix.Ribbon
{
    public class TableCellStyleImageProvider : GalleryNamedImage
    {
    }
}
