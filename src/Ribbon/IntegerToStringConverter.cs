/*
 * Formats an int as text, optionally through Format, and parses text back to an int. Null stays
 * null, and non-int values pass through Convert unchanged.
 */
using System;
using System.Windows.Data;

namespace EvnoTec.ZaldeLix.Ribbon
{
    /// <summary>
    /// Converter used to convert a int value to a string, or convert back a string to int
    /// </summary>
    public class IntegerToStringConverter : IValueConverter
    {
        public IntegerToStringConverter()
        {
        }

        #region IValueConverter Members

        public object Convert(
          object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
            {
                return null;
            }
            if (!(value is int))
            {
                return value;
            }
            int v = (int)value;
            if (string.IsNullOrEmpty(Format))
            {
                return v.ToString();
            }
            else
            {
                // With Format "D4", 7 becomes "0007".
                return v.ToString(Format);
            }
        }

        public object ConvertBack(
          object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            int result;
            // Text that is not a whole number, such as "12.5", fails TryParse, and the original
            // string is returned unchanged.
            if (int.TryParse((value as string), out result))
            {
                return result;
            }
            else
            {
                return value;
            }
        }
        #endregion

        public string Format { get; set; }
    }
}
