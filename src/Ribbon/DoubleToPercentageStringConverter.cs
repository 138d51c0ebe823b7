/*
 * Shows a number from 0 to 100 as a whole percentage string and parses such strings back to a
 * double. Null becomes a localized resource text; strings and doubles are accepted, while other
 * types and values outside 0 to 100 throw NotSupportedException.
 */
using System;
using System.Windows.Data;

namespace EvnoTec.ZaldeLix.Ribbon
{
    /// <summary>
    /// Converter used to convert 0.0 to '0%', 100.0 to '100%' 
    /// </summary>
    public class DoubleToPercentageStringConverter : IValueConverter
    {
        #region IValueConverter Members

        public DoubleToPercentageStringConverter()
        {
            ShowVariesForNull = false;
        }

        public object Convert(
          object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
            {
                return EvnoTec.ZaldeLix.Windows.Data.SupportResourceUtil.GetString("ID_RB4310");
            }
            if (!(value is string) && !(value is double))
            {
                throw new System.NotSupportedException();
            }
            double v = System.Convert.ToDouble(value);
            if (v < 0 || v > 100)
            {
                throw new NotSupportedException();
            }
            // Math.Round rounds halves to even by default, so 12.5 shows as "12%" and 13.5 as
            // "14%".
            double roundedV = Math.Round(v);
            return String.Format("{0}%", roundedV);
        }

        public object ConvertBack(
          object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (!(value is string))
            {
                return System.Windows.Data.Binding.DoNothing;
            }
            double result = 0;
            string s = value as string;
            // All trailing '%' signs are removed, so "45%" yields 45.0; no range check is made
            // here, so "150%" yields 150.0.
            s = s.TrimEnd(new char[] { '%' });
            if (double.TryParse(s, out result))
                return result;
            return value;
        }

        public bool ShowVariesForNull
        {
            get;
            set;
        }

        #endregion
    }
}
