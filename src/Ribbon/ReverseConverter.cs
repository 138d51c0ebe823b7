using System;
using System.Windows.Data;

namespace EvnoTec.ZaldeLix.Ribbon
{
    /// <summary>
    /// Runs a wrapped converter backwards: Convert calls its ConvertBack and ConvertBack calls its
    /// Convert, always passing a null parameter. Wrapping DoubleToStringConverter, for example,
    /// turns "2.5" into 2.5 in Convert. With no wrapped converter, values pass through unchanged.
    /// </summary>
    public class ReverseConverter : IValueConverter
    {
        #region IValueConverter Members

        public IValueConverter Converter { get; set; }

        public object Convert(
          object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (Converter == null)
            {
                return value;
            }
            return Converter.ConvertBack(value, targetType, null, culture);
        }

        public object ConvertBack(
          object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (Converter == null)
            {
                return value;
            }
            return Converter.Convert(value, targetType, null, culture);
        }
        #endregion
    }
}
