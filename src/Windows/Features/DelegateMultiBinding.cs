namespace EvnoTec.ZaldeLix.Windows.Features
{
    using System;
    using System.Collections;
    using System.Globalization;
    using System.Windows;
    using System.Windows.Data;

    /// <summary>
    /// A MultiBinding converted by delegates: each item that has a Convert runs in turn (it sees the values of
    /// all the items and the result so far), then the binding's own convert gives the final result.
    /// </summary>
    public class DelegateMultiBinding : MultiBinding, IEnumerable
    {
        /// <summary>
        /// Results an item's Convert can give to stop the conversion
        /// </summary>
        public enum Action
        {
            // Stop here: no final convert, the target keeps its unset value
            ReturnNoFinal
        }

        /// <summary>
        /// One instance is shared by all delegates of a conversion, so each item's Convert sees the
        /// Result left by the items before it.
        /// </summary>
        public sealed class Args
        {
            internal Args(DelegateMultiBinding self, object[] values, Type targetType, object parameter, CultureInfo culture)
            {
                Self = self;
                Values = values;
                TargetType = targetType;
                Parameter = parameter;
                Culture = culture;
                // If no delegate sets Result, UnsetValue is returned and the binding falls back to
                // its FallbackValue or the property's default.
                Result = DependencyProperty.UnsetValue;
            }
            public DelegateMultiBinding Self { get; }
            public object[] Values { get; }
            /// <summary>
            /// The position of the item whose Convert is running, valid in both Values and
            /// Bindings; it is -1 before the loop and during the final convert.
            /// </summary>
            public int Index { get; internal set; } = -1;
            public object Result { get; set; }
            public Type TargetType { get; }
            public object Parameter { get; }
            public CultureInfo Culture { get; }
        }

        /// <summary>
        /// One source of the binding: a property path on the data context (or on Source / RelativeSource)
        /// </summary>
        public class Item : Binding
        {
            public Item(params object[] path)
            {
                // With no parts, Path stays unset and the item binds to its source object itself.
                if (path != null && path.Length > 0)
                {
                    Path = CreatePath(path);
                }
            }

            public System.Action<Args> Convert { get; set; }

            /// <summary>
            /// Joins the parts with dots, turning each DependencyProperty into a "(n)" placeholder
            /// for parameter n and writing other parts as text. Example: ("Tag", P, "Name") gives
            /// "Tag.(0).Name" with parameters [P].
            /// </summary>
            private static PropertyPath CreatePath(object[] parts)
            {
                var text = new System.Text.StringBuilder();
                var parameters = new System.Collections.Generic.List<object>();
                foreach (object part in parts)
                {
                    if (text.Length > 0)
                    {
                        text.Append('.');
                    }
                    if (part is DependencyProperty)
                    {
                        text.Append('(').Append(parameters.Count).Append(')');
                        parameters.Add(part);
                    }
                    else
                    {
                        text.Append(part);
                    }
                }
                return new PropertyPath(text.ToString(), parameters.ToArray());
            }
        }

        /// <summary>
        /// An item on the bound element itself
        /// </summary>
        public class SelfItem : Item
        {
            public SelfItem(params object[] path) : base(path)
            {
                RelativeSource = RelativeSource.Self;
            }
        }

        /// <summary>
        /// An item on the nearest ancestor of type T of the bound element
        /// </summary>
        public class AncestorItem<T> : Item
        {
            public AncestorItem(params object[] path) : base(path)
            {
                // Ancestor level 1 means the closest ancestor of type T.
                RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(T), 1);
            }
        }

        private readonly System.Action<Args> mConvert;

        public DelegateMultiBinding(System.Action<Args> convert)
        {
            mConvert = convert;
            Mode = BindingMode.OneWay;
            Converter = new DelegateConverter(this);
        }

        /// <summary>
        /// Add together with IEnumerable lets the items be listed in a collection initializer.
        /// </summary>
        public void Add(Item item)
        {
            Bindings.Add(item);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return Bindings.GetEnumerator();
        }

        private sealed class DelegateConverter : IMultiValueConverter
        {
            private readonly DelegateMultiBinding mOwner;

            public DelegateConverter(DelegateMultiBinding owner)
            {
                mOwner = owner;
            }

            public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
            {
                var args = new Args(mOwner, values, targetType, parameter, culture);
                // Stops at the shorter of Bindings and values, so values[i] always exists.
                // Bindings that are not an Item, or that have no Convert, are skipped.
                for (int i = 0; i < mOwner.Bindings.Count && i < values.Length; i++)
                {
                    var item = mOwner.Bindings[i] as Item;
                    if (item?.Convert == null)
                    {
                        continue;
                    }
                    args.Index = i;
                    item.Convert(args);
                    // Only ReturnNoFinal ends early, and it skips the later items as well as the
                    // final convert; any other Result carries on.
                    if (args.Result is Action action && action == Action.ReturnNoFinal)
                    {
                        return DependencyProperty.UnsetValue;
                    }
                }
                // Reset so the final convert can tell it is not running for an item.
                args.Index = -1;
                // With no final convert, the Result left by the items is returned.
                mOwner.mConvert?.Invoke(args);
                return args.Result;
            }

            public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
            {
                // One-way: nothing goes back to the sources
                return null;
            }
        }
    }
}
