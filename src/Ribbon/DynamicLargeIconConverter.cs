/*
 * Builds an icon from three bound values, two color strings and a short, choosing the small size
 * when the converter parameter is "1" and the large size otherwise. GetColors turns an "r,g,b"
 * string into three integers.
 */
using System;
using System.Windows.Data;
using EvnoTec.ZaldeLix.Windows.Data;

namespace EvnoTec.ZaldeLix.Ribbon
{
    public partial class DynamicLargeIconConverter : IMultiValueConverter
    {
        public DynamicLargeIconConverter()
        {
            
        }

        #region IMultiValueConverter Members
        public object Convert(object[] value, Type targetType, object parameters, System.Globalization.CultureInfo culture)
        {
            
            if (value == null || value.Length != 3)
            {
                return null;
            }
            string firstColorString = value[0] as string;
            string secondColorString = value[1] as string;
            // Unboxing requires a boxed short here; a boxed int throws InvalidCastException and
            // null throws NullReferenceException.
            short iFront = (short)value[2];
            string strIconSize = (string) parameters;
            bool isSmallImage = (strIconSize == "1");
            return GenerateDynamicIcon(firstColorString, secondColorString, iFront, isSmallImage);
        }

        public object[] ConvertBack(
            object value, Type[] targetType, object parameters, System.Globalization.CultureInfo culture)
        {
            return null;
        }

        #endregion

        public static int[] GetColors(string rgbString)
        {
            // "255,128,0" yields {255, 128, 0}; int.Parse tolerates surrounding spaces, but a part
            // count other than three, or a non-integer part, throws.
            char[] delimiters = { ',' };
            string[] colors = rgbString.Split(delimiters);
            int[] reval = new int[3];
            if (colors.Length != 3)
                throw new NotSupportedException();
            reval[0] = int.Parse(colors[0]);
            reval[1] = int.Parse(colors[1]);
            reval[2] = int.Parse(colors[2]);
            return reval;
        }
     }
}
