/*
 * Gallery image cache with no members of its own, extending GalleryImageCache.
 */
using SW = System.Windows;
using EvnoTec.ZaldeLix.DatabaseServices;
using EvnoTec.ZaldeLix.ApplicationServices;
using EvnoTec.ZaldeLix.Windows;
using EvnoTec.ZaldeLix.Colors;

namespace EvnoTec.ZaldeLix.Ribbon
{
    public class ViewImageCache : GalleryImageCache
    {
    }
}
