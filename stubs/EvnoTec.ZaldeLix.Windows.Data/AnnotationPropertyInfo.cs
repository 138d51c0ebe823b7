// Stand-in for the CAD host's data layer (EvnoTec.ZaldeLix.Windows.Data): annotation data of the drawing (text style previews).
using System;

namespace EvnoTec.ZaldeLix.Windows.Data
{
    public static class AnnotationPropertyInfo
    {
        // A preview bitmap (HBITMAP) of the text style: its name drawn in a small image; zero without GDI+ or a name.
        // The caller frees it with Utilities.ReleaseBitmap.
        public static IntPtr GetBitmapForTextStyle(string styleName)
        {
            if (string.IsNullOrEmpty(styleName) || !OperatingSystem.IsWindows())
                return IntPtr.Zero;
            using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(100, 16))
            {
                using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bitmap))
                using (System.Drawing.Font font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9f))
                {
                    g.Clear(System.Drawing.Color.White);
                    g.DrawString(styleName, font, System.Drawing.Brushes.Black, 0f, 0f);
                }
                return bitmap.GetHbitmap();
            }
        }
    }
}
