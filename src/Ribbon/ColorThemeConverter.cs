using System;
using System.Globalization;
using System.Windows.Data;
using SWM = System.Windows.Media;

namespace EvnoTec.ZaldeLix.Ribbon
{
    /// <summary>
    /// Converts the COLORTHEME system variable (0 dark, 1 light) to the background color of the gallery images
    /// </summary>
    public class ColorThemeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only a value that converts to 0 gives the dark background. Null and any other number
            // give the light one. A double is rounded, so 0.4 counts as dark; non-numeric text
            // throws FormatException.
            if (value != null && System.Convert.ToInt32(value, CultureInfo.InvariantCulture) == 0)
            {
                return SWM.Color.FromRgb(0x3B, 0x44, 0x53);
            }
            return SWM.Color.FromRgb(0xF5, 0xF5, 0xF5);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Nothing is written back to the system variable.
            return Binding.DoNothing;
        }
    }
}
