/*
 * Image provider with no members of its own; all its behavior comes from GalleryNonCacheableImage.
 */
using EvnoTec.ZaldeLix.DatabaseServices;
using SWM = System.Windows.Media;

namespace EvnoTec.ZaldeLix.Ribbon
{
    public class MLeaderStyleImageProvider : GalleryNonCacheableImage
    {
    }
}
