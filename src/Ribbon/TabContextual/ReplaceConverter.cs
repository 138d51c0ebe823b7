/*
 * Maps one chosen source value to one target value in a WPF binding, in both directions.
 * IsSrcInitialized and IsTgtInitialized record whether SourceValue and TargetValue were ever
 * assigned, so null can be a real match value, distinct from unset. Convert returns TargetValue
 * for a value equal to SourceValue, or Converter's result when no target was set; any other value
 * passes through, and ConvertBack mirrors this.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Markup;

namespace EvnoTec.ZaldeLix.Ribbon.TabContextual
{
    internal class ReplaceConverter : IValueConverter
    {
        internal bool IsSrcInitialized { get; set; }
        internal bool IsTgtInitialized { get; set; }
        private object m_targetValue;
        private object m_sourceValue;

        public IValueConverter Converter { get; set; }
        public object TargetValue
        {
            get => m_targetValue;
            set
            {
                m_targetValue = value;
                IsTgtInitialized = true;
            }
        }
        public object SourceValue
        {
            get => m_sourceValue;
            set
            {
                m_sourceValue = value;
                IsSrcInitialized = true;
            }
        }

        public virtual object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {

            if (IsSrcInitialized)
            {
                if (Equals(value, m_sourceValue))
                {
                    if (IsTgtInitialized)
                    {
                        return m_targetValue;
                    }
                    if (Converter != null)
                    {
                        // With no TargetValue, Converter receives SourceValue itself, which equals
                        // the incoming value.
                        return Converter.Convert(m_sourceValue, targetType, parameter, culture);
                    }
                }
            }
            // An unset SourceValue, no match, or neither a target nor a Converter all return the
            // value unchanged.
            return value;
        }
        public virtual object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (IsTgtInitialized)
            {
                if (Equals(value, m_targetValue))
                {
                    if (IsSrcInitialized)
                    {
                        return m_sourceValue;
                    }
                    if (Converter != null)
                    {
                        return Converter.ConvertBack(m_targetValue, targetType, parameter, culture);
                    }
                }
            }
            return value;
        }
    }
}
