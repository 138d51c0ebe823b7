// Stand-in for the CAD host's runtime (EvnoTec.ZaldeLix.Runtime): angles between radians and text, in the drawing's angular units (AUNITS, AUPREC).
using System;
using System.Globalization;

namespace EvnoTec.ZaldeLix.Runtime
{
    public static class Converter
    {
        // Text in the current AUNITS to radians.
        public static double StringToAngle(string value)
        {
            return StringToAngle(value, AngularUnitFormat.Current);
        }

        // Text in the given format to radians. A number without unit marks is read in that format's unit
        // (degrees for degrees/minutes/seconds and surveyor's units).
        public static double StringToAngle(string value, AngularUnitFormat format)
        {
            if (format == AngularUnitFormat.Current)
                format = CurrentFormat();
            string text = (value ?? string.Empty).Trim();
            if (text.Length == 0)
                throw new Exception("eInvalidInput");
            switch (format)
            {
                case AngularUnitFormat.Gradians:
                    return ParseNumber(text.TrimEnd('g', 'G')) * Math.PI / 200.0;
                case AngularUnitFormat.Radians:
                    return ParseNumber(text.TrimEnd('r', 'R'));
                case AngularUnitFormat.DegreesMinutesSeconds:
                    return ParseDms(text) * Math.PI / 180.0;
                case AngularUnitFormat.Surveyors:
                    return ParseSurveyors(text) * Math.PI / 180.0;
                default:
                    return ParseNumber(text) * Math.PI / 180.0;
            }
        }

        // Radians to text in the current AUNITS, with AUPREC decimals.
        public static string AngleToString(double value)
        {
            AngularUnitFormat format = CurrentFormat();
            int precision = Math.Max(0, Math.Min(8, SysVar("AUPREC", 0)));
            string fixedFormat = "F" + precision;
            double degrees = value * 180.0 / Math.PI;
            switch (format)
            {
                case AngularUnitFormat.Gradians:
                    return (value * 200.0 / Math.PI).ToString(fixedFormat, CultureInfo.InvariantCulture) + "g";
                case AngularUnitFormat.Radians:
                    return value.ToString(fixedFormat, CultureInfo.InvariantCulture) + "r";
                case AngularUnitFormat.DegreesMinutesSeconds:
                    return FormatDms(degrees, precision);
                case AngularUnitFormat.Surveyors:
                    return FormatSurveyors(degrees, precision);
                default:
                    return degrees.ToString(fixedFormat, CultureInfo.InvariantCulture);
            }
        }

        private static AngularUnitFormat CurrentFormat()
        {
            return (AngularUnitFormat)SysVar("AUNITS", 0);
        }

        private static int SysVar(string name, int defaultValue)
        {
            object value = EvnoTec.ZaldeLix.ApplicationServices.Core.Application.GetSystemVariable(name);
            return value == null ? defaultValue : System.Convert.ToInt32(value, CultureInfo.InvariantCulture);
        }

        private static double ParseNumber(string text)
        {
            double result;
            if (!double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out result))
                throw new Exception("eInvalidInput");
            return result;
        }

        // 12d30'15" (minutes and seconds optional) in degrees.
        private static double ParseDms(string text)
        {
            int d = text.IndexOfAny(new char[] { 'd', 'D' });
            if (d < 0)
                return ParseNumber(text);
            double result = ParseNumber(text.Substring(0, d));
            string rest = text.Substring(d + 1);
            int m = rest.IndexOf('\'');
            if (m >= 0)
            {
                result += ParseNumber(rest.Substring(0, m)) / 60.0;
                rest = rest.Substring(m + 1);
            }
            rest = rest.TrimEnd('"');
            if (rest.Length > 0)
                result += ParseNumber(rest) / 3600.0;
            return result;
        }

        // N45d30'E, S10dW, or a lone N/S/E/W, as an angle counter-clockwise from east in degrees.
        private static double ParseSurveyors(string text)
        {
            string upper = text.ToUpperInvariant();
            switch (upper)
            {
                case "E": return 0.0;
                case "N": return 90.0;
                case "W": return 180.0;
                case "S": return 270.0;
            }
            if (upper.Length < 3 || (upper[0] != 'N' && upper[0] != 'S') || (upper[upper.Length - 1] != 'E' && upper[upper.Length - 1] != 'W'))
                return ParseDms(text);
            double bearing = ParseDms(text.Substring(1, text.Length - 2));
            bool east = upper[upper.Length - 1] == 'E';
            if (upper[0] == 'N')
                return east ? 90.0 - bearing : 90.0 + bearing;
            return east ? 270.0 + bearing : 270.0 - bearing;
        }

        private static string FormatDms(double degrees, int precision)
        {
            degrees = Normalize(degrees);
            double totalSeconds = Math.Round(degrees * 3600.0, Math.Max(0, precision - 4));
            int d = (int)(totalSeconds / 3600.0);
            int m = (int)((totalSeconds - d * 3600.0) / 60.0);
            double s = totalSeconds - d * 3600.0 - m * 60.0;
            if (precision == 0)
                return Math.Round(degrees).ToString(CultureInfo.InvariantCulture) + "d";
            if (precision <= 2)
                return string.Format(CultureInfo.InvariantCulture, "{0}d{1}'", d, (int)Math.Round(m + s / 60.0));
            return string.Format(CultureInfo.InvariantCulture, "{0}d{1}'{2}\"", d, m, s.ToString("F" + Math.Max(0, precision - 4), CultureInfo.InvariantCulture));
        }

        private static string FormatSurveyors(double degrees, int precision)
        {
            degrees = Normalize(degrees);
            if (degrees == 0.0) return "E";
            if (degrees == 90.0) return "N";
            if (degrees == 180.0) return "W";
            if (degrees == 270.0) return "S";
            string ns = degrees < 180.0 ? "N" : "S";
            string ew = (degrees < 90.0 || degrees > 270.0) ? "E" : "W";
            double bearing = degrees < 180.0 ? Math.Abs(90.0 - degrees) : Math.Abs(270.0 - degrees);
            return ns + FormatDms(bearing, precision) + ew;
        }

        private static double Normalize(double degrees)
        {
            degrees %= 360.0;
            return degrees < 0 ? degrees + 360.0 : degrees;
        }
    }
}
