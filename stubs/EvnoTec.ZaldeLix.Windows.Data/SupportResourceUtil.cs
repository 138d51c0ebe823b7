// Stand-in for the CAD host's data layer (EvnoTec.ZaldeLix.Windows.Data): the host's localized resource strings (kept in memory; an unknown id gives itself back).
using System.Collections.Generic;

namespace EvnoTec.ZaldeLix.Windows.Data
{
    public static class SupportResourceUtil
    {
        public enum EnumResourceType
        {
            Bitmap,
            Icon,
            Png
        }

        private static readonly Dictionary<string, string> mStrings = new Dictionary<string, string>();

        public static void SetString(string id, string text)
        {
            mStrings[id] = text;
        }

        public static string GetString(string id)
        {
            string text;
            if (id != null && mStrings.TryGetValue(id, out text))
                return text;
            return id;
        }

        // made on first use, so that the strings above load without System.Drawing
        private static Dictionary<string, System.Drawing.Bitmap> mImages;

        // The host's named images (kept in memory; an unknown name gives null).
        public static void SetImage(string name, System.Drawing.Bitmap image)
        {
            (mImages ?? (mImages = new Dictionary<string, System.Drawing.Bitmap>()))[name] = image;
        }

        // The named image at the asked size, as a GDI+ bitmap.
        public static System.Drawing.Image GetBitmap(string name, System.Drawing.Size size)
        {
            System.Drawing.Bitmap image;
            if (name == null || mImages == null || !mImages.TryGetValue(name, out image))
                return null;
            return new System.Drawing.Bitmap(image, size);
        }

        // The named image at the asked size, as a WPF image.
        public static System.Windows.Media.ImageSource GetIcon(string name, System.Drawing.Size size)
        {
            System.Drawing.Image image = GetBitmap(name, size);
            if (image == null)
                return null;
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            image.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
            image.Dispose();
            stream.Position = 0;
            return System.Windows.Media.Imaging.BitmapFrame.Create(stream, System.Windows.Media.Imaging.BitmapCreateOptions.None, System.Windows.Media.Imaging.BitmapCacheOption.OnLoad);
        }
    }
}
