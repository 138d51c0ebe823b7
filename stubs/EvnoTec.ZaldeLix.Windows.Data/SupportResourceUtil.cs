// Stand-in for the CAD host's data layer (EvnoTec.ZaldeLix.Windows.Data): the host's localized resource strings (kept in memory; an unknown id gives itself back) and named images (none).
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

        // The host's named images at the asked size: the stand-in host has none.
        public static System.Drawing.Image GetBitmap(string name, System.Drawing.Size size)
        {
            return null;
        }

        public static System.Windows.Media.ImageSource GetIcon(string name, System.Drawing.Size size)
        {
            return null;
        }
    }
}
