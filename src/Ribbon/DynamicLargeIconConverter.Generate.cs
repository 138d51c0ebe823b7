/*
 * Renders two coloured, overlapping squares with black borders into a frozen bitmap of 16 or 32
 * pixels, for use as an icon.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace EvnoTec.ZaldeLix.Ribbon
{
    public partial class DynamicLargeIconConverter
    {
        /// <summary>
        /// Draws the two colours ("r,g,b") as two overlapping squares; iFront is the index (0 first, 1 second) of the one in front.
        /// </summary>
        public static ImageSource GenerateDynamicIcon(string firstColorString, string secondColorString, short iFront, bool isSmallImage)
        {
            if (firstColorString == null || secondColorString == null)
            {
                return null;
            }
            int[] first = GetColors(firstColorString);
            int[] second = GetColors(secondColorString);
            Color firstColor = Color.FromRgb((byte)first[0], (byte)first[1], (byte)first[2]);
            Color secondColor = Color.FromRgb((byte)second[0], (byte)second[1], (byte)second[2]);
            // Only iFront 1 puts the second colour in front; 0 or any other value leaves the first
            // colour in front.
            Color frontColor = (iFront == 1) ? secondColor : firstColor;
            Color backColor = (iFront == 1) ? firstColor : secondColor;

            int size = isSmallImage ? 16 : 32;
            // Each square is five eighths of the side: 10 pixels in a 16 pixel icon, 20 in a 32
            // pixel one.
            double square = size * 0.625;
            Pen border = new Pen(Brushes.Black, 1.0);
            DrawingVisual visual = new DrawingVisual();
            using (DrawingContext dc = visual.RenderOpen())
            {
                // The back square is drawn first, at the bottom right, and the front one over it
                // at the top left. For size 16 they span 5.5 to 15.5 and 0.5 to 10.5, so they
                // overlap by 5. The half-pixel offsets put each 1 pixel border on whole pixels.
                dc.DrawRectangle(new SolidColorBrush(backColor), border, new Rect(size - square - 0.5, size - square - 0.5, square, square));
                dc.DrawRectangle(new SolidColorBrush(frontColor), border, new Rect(0.5, 0.5, square, square));
            }
            RenderTargetBitmap bitmap = new RenderTargetBitmap(size, size, 96, 96, PixelFormats.Pbgra32);
            bitmap.Render(visual);
            bitmap.Freeze();
            return bitmap;
        }
    }
}
