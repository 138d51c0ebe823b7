/*
 * Chains ReplaceConverter filters for a WPF binding. Convert passes a value to the first filter
 * whose SourceValue equals it, and ConvertBack passes it to the first filter whose TargetValue
 * equals it. An unmatched value goes to DefaultConverter, or passes through unchanged when there
 * is none. Filters is the XAML content property, so filters can be written directly inside the
 * element.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;
namespace EvnoTec.ZaldeLix.Ribbon.TabContextual
{
    [ContentProperty("Filters")]
    internal class MultiReplaceConverter : IValueConverter
    {
        public IValueConverter DefaultConverter { get; set; }
        public List<ReplaceConverter> Filters { get; private set; } = new List<ReplaceConverter>();

        public virtual object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            foreach (var converter in Filters)
            {
                // A null entry in Filters matches a null value and yields null.
                if (Equals(value, converter?.SourceValue))
                {
                    return converter?.Convert(value, targetType, parameter, culture);
                }
            }
            return DefaultConverter != null ? DefaultConverter.Convert(value, targetType, parameter, culture) : value;
        }
        public virtual object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            foreach (var converter in Filters)
            {
                if (Equals(value, converter?.TargetValue))
                {
                    return converter?.ConvertBack(value, targetType, parameter, culture);
                }
            }
            return DefaultConverter != null ? DefaultConverter.ConvertBack(value, targetType, parameter, culture) : value;
        }
    }
}
