using SW = System.Windows;
using EvnoTec.ZaldeLix.DatabaseServices;
using EvnoTec.ZaldeLix.Geometry;
using EvnoTec.ZaldeLix.ApplicationServices;
using EvnoTec.ZaldeLix.Windows;
using EvnoTec.ZaldeLix.Colors;
using EvnoTec.ZaldeLix.GraphicsInterface;

namespace EvnoTec.ZaldeLix.Ribbon
{
    public class ViewImageCache : GalleryImageCache
    {
    }
}
