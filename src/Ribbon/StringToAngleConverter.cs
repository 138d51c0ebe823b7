/*
 * Converts between angle text and a degree number when the AUNITS system variable is above zero;
 * the variable is read fresh on every call. Otherwise values pass through unchanged in both
 * directions.
 */
using System;
using System.Windows.Data;
using EvnoTec.ZaldeLix.ApplicationServices;
using EvnoTec.ZaldeLix.Runtime;

namespace EvnoTec.ZaldeLix.Ribbon
{
    public class StringToAngleConverter : IValueConverter
    {

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            short AUNITS = System.Convert.ToInt16(Application.GetSystemVariable("AUNITS"));
            if (AUNITS > 0)
            {
                double resultValue = 0;
                if (value is string)
                {
                    string vString = System.Convert.ToString(value);
                    resultValue = Converter.StringToAngle(vString);
                    // The result of StringToAngle is turned into degrees by 180/π, so π/2 becomes
                    // 90; a non-string value yields 0.
                    resultValue = (resultValue / Math.PI) * 180;
                }
                return resultValue;
            }
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            short AUNITS = System.Convert.ToInt16(Application.GetSystemVariable("AUNITS"));

            if (AUNITS > 0)
            {
                double resultValue = 0;

                if (value is double)
                {
                    double angleValue = System.Convert.ToDouble(value);
                    
                    // The degree value is parsed in two parts and summed: 45 becomes
                    // StringToAngle("44") plus StringToAngle("1"), then AngleToString formats the
                    // total. A non-double value formats 0.
                    angleValue -= 1;
                    resultValue = Converter.StringToAngle(System.Convert.ToString(angleValue), AngularUnitFormat.Degrees) + Converter.StringToAngle(System.Convert.ToString(1), AngularUnitFormat.Degrees);
                   
                }
                return Converter.AngleToString(resultValue);
            }
            return value;
        }
    }
}
