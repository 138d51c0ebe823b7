/*
 * Chooses the current hatch pattern from three bound values: a flag, a non-gradient pattern name
 * and a gradient pattern name. Convert picks one name by the flag and returns the first pattern in
 * HatchPatterns.Instance.AllPatternsImp whose ToString matches. ConvertBack splits a chosen
 * pattern back into the flag and the matching slot.
 */
using System;
using System.Windows.Data;
using EvnoTec.ZaldeLix.Windows.Data;

namespace EvnoTec.ZaldeLix.Ribbon
{
    public class HatchCurrentPatternConverter : IMultiValueConverter
    {
        #region IMultiValueConverter Members

        public HatchCurrentPatternConverter()
        {
        }

        public object Convert(
          object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if ((values == null) || (values.Length != 3))
                return Binding.DoNothing;
            if (values[0] == null)
                return null;

            // A flag of 1 selects the name in values[2] and any other number selects values[1]; if
            // no pattern matches, the result is null.
            string text = (System.Convert.ToInt16(values[0]) == 1) ? (values[2] as string) : (values[1] as string);
            foreach (object p in HatchPatterns.Instance.AllPatternsImp)
            {
                if (p.ToString() == text)
                    return p;
            }
            return null;
        }
  
        public object[] ConvertBack(
          object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            // Slots left as DoNothing are not written back, so only the flag and one name slot
            // change.
            object[] items = {Binding.DoNothing, Binding.DoNothing, Binding.DoNothing };
            if (value == null)
            {
                return items;
            }
            string name = value.ToString();

            if (name == null)
            {
                return items;
            }

            object patternItem = null;
            foreach (object p in HatchPatterns.Instance.AllPatternsImp)
            {
                if (p.ToString() == name)
                {
                    patternItem = p;
                    break;
                }
            }
            if (patternItem != null)
            {
                // A gradient pattern yields {1, DoNothing, pattern} and any other yields {0,
                // pattern, DoNothing}; an unknown name changes nothing.
                if (HatchPatterns.Instance.GradientPatterns.Contains(name))
                {
                    items[0] = (short)1;
                    items[2] = patternItem;
                }
                else
                {
                    items[0] = (short)0;
                    items[1] = patternItem;
                }
            }
            return items;
        }

        #endregion
    }
}
