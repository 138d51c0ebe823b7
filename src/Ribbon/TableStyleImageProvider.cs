/*
 * Image provider with no members of its own, extending GalleryNonCacheableImage.
 */
using SWM = System.Windows.Media;
using EvnoTec.ZaldeLix.DatabaseServices;
namespace EvnoTec.ZaldeLix.Ribbon
{
    public class TableStyleImageProvider : GalleryNonCacheableImage
    {
    }
}
