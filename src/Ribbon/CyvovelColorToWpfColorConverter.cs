/*
 * Maps between WPF colors and the Colors.Color type in both directions, handing the actual mapping
 * to the static ConvertColor on ColorImageConverter. In Convert, a value that is already a WPF
 * Color passes straight through, and any other type throws NotSupportedException.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;

namespace EvnoTec.ZaldeLix.Ribbon
{
    public class CyvovelColorToWpfColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
                return null; 
            if (value is Color)
                return value; 
            if (!(value is Colors.Color))
            {
                throw new NotSupportedException();
            }
            return ColorImageConverter.ConvertColor((Colors.Color)value); 
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Returning Binding.DoNothing leaves the source unchanged when the target is cleared.
            if (value == null)
                return Binding.DoNothing;

            if (value is Color)
            {
                return ColorImageConverter.ConvertColor((Color)value);
            }
            else if (value is string)
            {
                // Accepts any text ColorConverter understands, such as "#FF0000" or "Red"; an
                // unrecognized string makes ConvertFromString throw.
                object color = System.Windows.Media.ColorConverter.ConvertFromString(value as string);
                if (color != null)
                    return ColorImageConverter.ConvertColor((Color)color);
            }
            throw new NotSupportedException();
        }
   }
}
