/*
 * Maps a one-based short index to a gradient pattern name from
 * HatchPatterns.Instance.GradientPatterns, and a name back to its one-based short index.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Windows;
using System.Windows.Data;
using EvnoTec.ZaldeLix.Windows.Data;

namespace EvnoTec.ZaldeLix.Ribbon
{
    public class HatchGradientSysvarToNameConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return value;
            }

            if (value == DependencyProperty.UnsetValue)
            {
                return DependencyProperty.UnsetValue;
            }

            // Only a boxed short is accepted, so an int holding the same number yields UnsetValue.
            if (!(value is short))
                return DependencyProperty.UnsetValue;

            short v = (short)value;
            // The range 1 to 9 is checked against fixed bounds rather than the list size, so index
            // 9 needs at least nine entries in the list.
            if (v < 1 || v > 9)
                return DependencyProperty.UnsetValue;

            // Shift to zero-based: a value of 3 reads patterns[2].
            v--;
            ObservableCollection<string> patterns = HatchPatterns.Instance.GradientPatterns;
            return patterns[v];
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string str = value == null ? null : value.ToString();
            if (str == null)
            {
                return null;
            }
            ObservableCollection<string> patterns = HatchPatterns.Instance.GradientPatterns;
            // IndexOf gives -1 for an unknown name, making ret 0, which is answered with DoNothing
            // so the source keeps its value; the name at position 0 gives 1.
            int  ret = patterns.IndexOf(str) + 1;
            if (ret == 0)
                return Binding.DoNothing;
            return (short) ret;
        }
    }
}
