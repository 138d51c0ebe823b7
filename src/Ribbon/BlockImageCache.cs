/*
 * Declares a gallery image cache with no members of its own, so all its behavior comes from
 * GalleryImageCache.
 */
using SW = System.Windows;
using EvnoTec.ZaldeLix.DatabaseServices;
using EvnoTec.ZaldeLix.ApplicationServices;
using EvnoTec.ZaldeLix.Windows;
using EvnoTec.ZaldeLix.Colors;
using System.Windows.Media.Effects;

namespace EvnoTec.ZaldeLix.Ribbon
{
    public class BlockImageCache : GalleryImageCache
    {
    }
}
