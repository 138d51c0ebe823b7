using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace EvnoTec.ZaldeLix.Ribbon
{
    public partial class ColorImageConverter
    {
        private const int ImageSize = 16;

        #region IValueConverter Members

        /// <summary>
        ///   A CYVOVEL colour to a small solid bitmap of it, made once for each colour
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Anything other than a CYVOVEL colour, including null, gives no image.
            if (!(value is Colors.Color))
            {
                return null;
            }
            Color color = ConvertColor((Colors.Color)value);
            // The cache key is the WPF colour text, so every colour with the same RGB shares one
            // bitmap. ByLayer, ByBlock and None all share the white one.
            string key = color.ToString();
            RenderTargetBitmap bitmap;
            if (!colors.TryGetValue(key, out bitmap))
            {
                DrawingVisual visual = new DrawingVisual();
                using (DrawingContext dc = visual.RenderOpen())
                {
                    dc.DrawRectangle(new SolidColorBrush(color), null, new Rect(0, 0, ImageSize, ImageSize));
                }
                // At 96 DPI the 16 pixels are also 16 device-independent units.
                bitmap = new RenderTargetBitmap(ImageSize, ImageSize, 96, 96, PixelFormats.Pbgra32);
                bitmap.Render(visual);
                // Frozen bitmaps cannot change, so one cached instance can back many image
                // elements and threads.
                bitmap.Freeze();
                colors[key] = bitmap;
            }
            return bitmap;
        }

        #endregion

        /// <summary>
        ///   CYVOVEL colour to wpf colour: true and index colours by their rgb, ByLayer, ByBlock and None white
        /// </summary>
        public static Color ConvertColor(Colors.Color color)
        {
            if (color != null && (color.IsByColor || color.IsByAci))
            {
                System.Drawing.Color drawingColor = color.ColorValue;
                return Color.FromRgb(drawingColor.R, drawingColor.G, drawingColor.B);
            }
            return System.Windows.Media.Colors.White;
        }

        /// <summary>
        ///   wpf colour to CYVOVEL true colour
        /// </summary>
        public static Colors.Color ConvertColor(Color color)
        {
            // Alpha is dropped; the result is always an opaque true colour.
            return Colors.Color.FromRgb(color.R, color.G, color.B);
        }
    }
}
