/*
 * Draws a gallery image on every request: a rectangle of the background colour with the object's
 * name centred on it, in black or white, whichever contrasts with the background.
 */
using System.Globalization;
using System.Windows;
using SWM = System.Windows.Media;
using SWMi = System.Windows.Media.Imaging;

namespace EvnoTec.ZaldeLix.Ribbon
{
    /// <summary>
    /// A gallery image drawn anew each time it is asked for (the named object may have changed):
    /// the theme's background with the object's name on it
    /// </summary>
    public abstract class GalleryNonCacheableImage : GalleryNamedImage
    {
        protected override SWM.ImageSource CreateImage(string objectName, int width, int height, SWM.Color backgroundColor)
        {
            return RenderNamedImage(objectName, width, height, backgroundColor);
        }

        internal static SWM.ImageSource RenderNamedImage(string objectName, int width, int height, SWM.Color backgroundColor)
        {
            // A zero or negative size yields null rather than a bitmap.
            if (width <= 0 || height <= 0)
            {
                return null;
            }
            SWM.DrawingVisual visual = new SWM.DrawingVisual();
            using (SWM.DrawingContext dc = visual.RenderOpen())
            {
                dc.DrawRectangle(new SWM.SolidColorBrush(backgroundColor), null, new Rect(0, 0, width, height));
                if (!string.IsNullOrEmpty(objectName))
                {
                    // Brightness uses weights 299, 587 and 114 in integer arithmetic. The light
                    // background F5F5F5 gives 245, so the text is black; the dark 3B4453 gives 67,
                    // so the text is white.
                    bool lightBackground = (backgroundColor.R * 299 + backgroundColor.G * 587 + backgroundColor.B * 114) / 1000 > 128;
                    // The font size is a quarter of the height but at least 6: a 64 pixel image
                    // gets 16, and a 16 pixel one gets 6.
                    SWM.FormattedText text = new SWM.FormattedText(objectName, CultureInfo.CurrentUICulture, FlowDirection.LeftToRight,
                        new SWM.Typeface("Segoe UI"), System.Math.Max(6.0, height / 4.0),
                        lightBackground ? SWM.Brushes.Black : SWM.Brushes.White, 1.0);
                    text.MaxTextWidth = width;
                    // A name longer than two lines is cut with an ellipsis; the text is then
                    // centred vertically by its measured height.
                    text.MaxLineCount = 2;
                    text.Trimming = TextTrimming.CharacterEllipsis;
                    text.TextAlignment = TextAlignment.Center;
                    dc.DrawText(text, new Point(0, (height - text.Height) / 2));
                }
            }
            SWMi.RenderTargetBitmap bitmap = new SWMi.RenderTargetBitmap(width, height, 96, 96, SWM.PixelFormats.Pbgra32);
            bitmap.Render(visual);
            bitmap.Freeze();
            return bitmap;
        }
    }
}
