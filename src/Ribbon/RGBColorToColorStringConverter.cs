/*
 * One-way converter that turns a color value into something WPF can draw. A WPF Color passes
 * through unchanged, a Colors.Color becomes a WPF Color, and a comma-separated "r,g,b" string
 * becomes an opaque SolidColorBrush. Null yields null, and any other type throws
 * NotSupportedException.
 */
using System;
using System.Windows.Data;
using System.Globalization;
using SW = System.Windows;
using SWM = System.Windows.Media;

namespace EvnoTec.ZaldeLix.Ribbon
{
    public class RGBColorToColorStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return null;
            }

            if (value is SWM.Color)
            { 
                return value;
            }
            if (value is Colors.Color)
            {
                Colors.Color color = (Colors.Color) value;
                // White is the starting value, so a color that matches none of the checks below
                // also ends up white.
                SWM.Color wpfColor = SWM.Colors.White;
                if (color.IsByColor)
                {
                    wpfColor = SWM.Color.FromRgb(color.Red, color.Green, color.Blue);
                }
                else if (color.IsNone)
                {
                    // None, ByBlock and ByLayer are each shown as opaque white.
                    wpfColor = SWM.Color.FromRgb((byte)255, (byte)255, (byte)255);
                }
                else if (color.IsByBlock)
                {
                    wpfColor = SWM.Color.FromRgb((byte)255, (byte)255, (byte)255);
                }
                else if (color.IsByLayer)
                {
                    wpfColor = SWM.Color.FromRgb((byte)255, (byte)255, (byte)255); 
                }
                else if (color.IsByAci)
                {
                    // Index colors are resolved through ColorValue, a System.Drawing.Color; only
                    // its RGB channels are copied, and FromRgb sets alpha to 255.
                    System.Drawing.Color drawingColor = color.ColorValue;
                    wpfColor = SWM.Color.FromRgb(drawingColor.R, drawingColor.G, drawingColor.B);
                }

                // This branch returns a Color, while the string branch returns a brush.
                return wpfColor;
            }
            else if (value is string)
            {
                int[] colors = GetColors((string) value);
                // Each channel is cast to byte, so in the default unchecked context 256 wraps to 0
                // and -1 becomes 255; alpha is fixed at 255.
                SWM.Color wpfColor = SWM.Color.FromArgb((byte)255, (byte)colors[0], (byte)colors[1], (byte)colors[2]);
                return new SWM.SolidColorBrush(wpfColor);
            }
            else
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Parses "r,g,b" into three ints, so "255,128,0" gives {255,128,0}; int.Parse allows
        /// surrounding spaces, so "255, 128, 0" also works.
        /// </summary>
        internal static int[] GetColors(string rgbString)
        {
            string[] colors = rgbString.Split(',');
            int[] result = new int[3] {0, 0, 0};
            // Any count other than three parts, such as "255,128", throws NotSupportedException,
            // and a part that is not an integer throws from int.Parse.
            if (colors.Length != 3)
            {
                throw new NotSupportedException();
            }
            result[0] = int.Parse(colors[0]);
            result[1] = int.Parse(colors[1]);
            result[2] = int.Parse(colors[2]);
            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
