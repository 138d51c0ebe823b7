/*
 * Multi-value converter that yields true only when both bound values are the short 1, and false
 * when either is not.
 */
using System;
using System.Globalization;
using System.Windows.Data;


namespace EvnoTec.ZaldeLix.Ribbon
{
    public class BothTrueSystemVariablesToIsEnableConverter : IMultiValueConverter
    {
        public object Convert(object[] value, Type targetType, object parameters, CultureInfo culture)
        {
            // A null array or any count other than two gives null rather than false.
            if (value != null && value.Length == 2)
            {
                // Each value is unboxed as short, so a boxed int throws InvalidCastException even
                // when it holds 1; for example, values 1 and 0 give false.
                return ((short)value[0]) == 1 && ((short)value[1]) == 1;
            }
            return null;
        }

        public object[] ConvertBack(object value, Type[] targetType, object parameters, CultureInfo culture)
        {
            return null;
        }
    }
}
