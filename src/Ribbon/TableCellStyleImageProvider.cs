/*
 * Named-image provider whose CreateImage passes each call to
 * GalleryNonCacheableImage.RenderNamedImage, handing over the name, size and background color
 * unchanged.
 */
using EvnoTec.ZaldeLix.DatabaseServices;
using SWM = System.Windows.Media;
using System.Windows.Media.Effects;
using EvnoTec.ZaldeLix.Colors;
namespace EvnoTec.ZaldeLix.Ribbon
{
    public class TableCellStyleImageProvider : GalleryNamedImage
    {
        protected override SWM.ImageSource CreateImage(string objectName, int width, int height, SWM.Color backgroundColor)
        {
            return GalleryNonCacheableImage.RenderNamedImage(objectName, width, height, backgroundColor);
        }
    }
}
