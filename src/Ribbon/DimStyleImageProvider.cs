/*
 * Declares an image provider with no members of its own, so its behavior is entirely that of
 * GalleryNonCacheableImage, which it extends.
 */
using EvnoTec.ZaldeLix.DatabaseServices;
using EvnoTec.ZaldeLix.EditorInput;
using EvnoTec.ZaldeLix.ApplicationServices;
using EvnoTec.ZaldeLix.Windows;
using EvnoTec.ZaldeLix.Colors;
using SW = System.Windows;
using SWM = System.Windows.Media;
using SWMi = System.Windows.Media.Imaging;
using System.Windows.Media.Effects;

namespace EvnoTec.ZaldeLix.Ribbon
{
    public class DimStyleImageProvider : GalleryNonCacheableImage
    {
    }
}
