// Stand-in for the CAD host's data layer (EvnoTec.ZaldeLix.Windows.Data): the shared helpers of the property infos
// (unit settings from LUNITS / UNITMODE, colour text to a drawing colour).
using System;
using EvnoTec.ZaldeLix.Colors;

namespace EvnoTec.ZaldeLix.Windows.Data
{
    public class PropertyInfoBase
    {
        // LUNITS: 1 scientific, 2 decimal (the default), 3 engineering, 4 architectural, 5 fractional.
        public static int CurrentUnitsType()
        {
            object value = EvnoTec.ZaldeLix.ApplicationServices.Core.Application.GetSystemVariable("LUNITS");
            return value == null ? 2 : Convert.ToInt32(value);
        }

        // UNITMODE: 0 shows units as reported, 1 as typed.
        public static int CurrentUnitMode()
        {
            object value = EvnoTec.ZaldeLix.ApplicationServices.Core.Application.GetSystemVariable("UNITMODE");
            return value == null ? 0 : Convert.ToInt32(value);
        }

        // The drawing colour written in the text, or null when it is not one.
        public static Color StringToZcCmColorEx(string text)
        {
            if (string.IsNullOrEmpty(text))
                return null;
            try
            {
                return new ColorConverter().ConvertFrom(text) as Color;
            }
            catch (FormatException)
            {
                return null;
            }
        }
    }
}
