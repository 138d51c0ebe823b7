/*
 * Makes a bound read-only value writable. SourceValue receives the value through binding, and each
 * change raises PropertyChanged for Value. Writing Value sets the property named PropertyName on
 * Source through its type descriptor.
 */
using System.Windows;
using System.ComponentModel;

namespace EvnoTec.ZaldeLix.Ribbon.TabContextual
{
    public class ReadOnlyPropertyBridge : DependencyObject, INotifyPropertyChanged
    {
        public static readonly DependencyProperty SourceValueProperty = DependencyProperty.Register(nameof(SourceValue), typeof(object), typeof(ReadOnlyPropertyBridge), new PropertyMetadata(null, OnSourceValueChanged));
        public static readonly DependencyProperty SourceProperty = DependencyProperty.Register(nameof(Source), typeof(object), typeof(ReadOnlyPropertyBridge), new PropertyMetadata(null));

        public event PropertyChangedEventHandler PropertyChanged;
        public string PropertyName { get; set; }
        public object SourceValue
        {
            get => GetValue(SourceValueProperty);
            set => SetValue(SourceValueProperty, value);
        }
        public object Source
        {
            get => GetValue(SourceProperty);
            set => SetValue(SourceProperty, value);
        }
        public object Value
        {
            get => SourceValue;
            // Writes only go through ICustomTypeDescriptor. When Source lacks it, the name is not
            // found, or the property is read-only, the write is dropped, and Value keeps reading
            // SourceValue until the bound source changes.
            set
            {
                var prop = (Source as ICustomTypeDescriptor)?.GetProperties()?.Find(PropertyName, false);
                if (prop != null && !prop.IsReadOnly)
                {
                    prop.SetValue(Source, value);
                }
            }
        }

        private static void OnSourceValueChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            if (sender is ReadOnlyPropertyBridge bridge) bridge.PropertyChanged?.Invoke(bridge, new PropertyChangedEventArgs(nameof(Value)));
        }
    }
}
