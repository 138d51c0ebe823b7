/*
 * Formats a double as text with an optional format string and parses text back to a double.
 * Non-double values pass through Convert unchanged. In ConvertBack, unparsable text falls back to
 * DefaultValue when one was assigned, else to the original value.
 */
using System;
using System.Windows.Data;

namespace EvnoTec.ZaldeLix.Ribbon
{
    /// <summary>
    /// Converter used to convert a double value to a string, or convert back a string to double
    /// </summary>
    public class DoubleToStringConverter : IValueConverter
    {
        public DoubleToStringConverter()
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
            if (!(value is double))
            {
                return value;
            }
            double v = (double)value;
            // With Format "F2", 3.14159 becomes "3.14"; both branches format with the current
            // thread culture, not the culture argument.
            if (string.IsNullOrEmpty(Format))
            {
                return v.ToString();
            }
            else
            {
                return v.ToString(Format);
            }
        }

        public object ConvertBack(
          object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            double result;
            // A null or non-string value makes the as-cast give null, which TryParse rejects.
            if (double.TryParse((value as string), out result))
            {
                return result;
            }
            else
            {
                if (m_bHasDefaultValue)
                    return DefaultValue;
                return value; 
            }
        }
        #endregion

        public double DefaultValue
        {
            get { return m_DefaultValue; }
            set { m_DefaultValue = value; m_bHasDefaultValue = true; }
        }

        private double m_DefaultValue;
        /// <summary>
        /// Set only by the DefaultValue setter, so assigning 0.0 still counts as a default; without
        /// this flag a zero default could not be told apart from none.
        /// </summary>
        bool m_bHasDefaultValue = false; 

        public string Format { get; set; }
    }
}
