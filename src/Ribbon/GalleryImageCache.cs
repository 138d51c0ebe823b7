using System.Collections.Generic;
using SWM = System.Windows.Media;

namespace EvnoTec.ZaldeLix.Ribbon
{
    /// <summary>
    /// A gallery image kept once drawn: the same name, size and background give back the same image
    /// </summary>
    public abstract class GalleryImageCache : GalleryNonCacheableImage
    {
        private Dictionary<string, SWM.ImageSource> mImages = new Dictionary<string, SWM.ImageSource>();

        protected override SWM.ImageSource CreateImage(string objectName, int width, int height, SWM.Color backgroundColor)
        {
            // Colour formats as #AARRGGBB, e.g. "Wall|48x48|#FFFFFFFF". A theme change gives new
            // keys. Entries are only ever added.
            string key = string.Format("{0}|{1}x{2}|{3}", objectName, width, height, backgroundColor);
            SWM.ImageSource image;
            if (!mImages.TryGetValue(key, out image))
            {
                image = base.CreateImage(objectName, width, height, backgroundColor);
                mImages[key] = image;
            }
            return image;
        }
    }
}
