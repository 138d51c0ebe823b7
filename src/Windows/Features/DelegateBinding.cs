/*
 * Binds a single path one-way and sends each conversion through a delegate. The constructor
 * installs a private converter. On each call it wraps the incoming value in an Args, lets the
 * delegate rewrite Args.Value, and returns whatever Value then holds.
 */
namespace EvnoTec.ZaldeLix.Windows.Features
{
    using System;
    using System.Globalization;
    using System.Windows;
    using System.Windows.Data;

    /// <summary>
    /// A one-way Binding converted by a delegate
    /// </summary>
    public class DelegateBinding : Binding
    {
        public sealed class Args
        {
            internal Args(object value, Type targetType, object parameter, CultureInfo culture)
            {
                Value = value;
                TargetType = targetType;
                Parameter = parameter;
                Culture = culture;
            }
            /// <summary>
            /// This is the only writable member. The delegate replaces the source value here, and
            /// that becomes the target's value.
            /// </summary>
            public object Value { get; set; }
            public Type TargetType { get; }
            public object Parameter { get; }
            public CultureInfo Culture { get; }
        }

        public DelegateBinding(string path) : base(path)
        {
            Mode = BindingMode.OneWay;
            // The converter reads Convert on every call, so the delegate can be assigned after
            // construction.
            Converter = new DelegateConverter(this);
        }

        public System.Action<Args> Convert { get; set; }

        private sealed class DelegateConverter : IValueConverter
        {
            private readonly DelegateBinding mOwner;

            public DelegateConverter(DelegateBinding owner)
            {
                mOwner = owner;
            }

            public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            {
                var args = new Args(value, targetType, parameter, culture);
                // With no delegate set, the source value passes through unchanged: 5 in gives 5
                // out.
                mOwner.Convert?.Invoke(args);
                return args.Value;
            }

            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            {
                // One-way: nothing goes back to the source
                return DependencyProperty.UnsetValue;
            }
        }
    }
}
