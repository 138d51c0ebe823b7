/*
 * Wraps a drawing color, exposed as AcadColor, together with a WPF display color and a localized
 * name. Four shared instances stand for ByBlock, ByLayer, None and UseCurrent, and UseCurrent is
 * the one with a null AcadColor. Equality and hashing go by AcadColor, so separate instances still
 * match in list lookups. ColorItemConverter maps ColorItem to and from strings, WPF colors and
 * Colors.Color. ColorListBox creates ColorListBoxItem containers, which push the selected value
 * back to a bound ColorComboBox when the already-selected item is clicked again.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using System.ComponentModel;
using EvnoTec.ZaldeLix.Colors;
using EvnoTec.ZaldeLix.Ribbon;
using EvnoTec.ZaldeLix.Windows.Data;
using EvnoTec.ZaldeLix.ApplicationServices;

namespace EvnoTec.ZaldeLix.Windows
{
    /// <summary>
    /// Adds no members; it gives an observable collection of ColorItem a non-generic type name.
    /// </summary>
    public class ColorItemCollection : System.Collections.ObjectModel.ObservableCollection<ColorItem>
    {

    }

    /// <summary>
    /// The attribute routes property-system and XAML conversions of this type through
    /// ColorItemConverter.
    /// </summary>
    [TypeConverter(typeof(ColorItemConverter))]
    public sealed class ColorItem
    {
        #region "属性定义"

        /// <summary>
        /// Set once in the constructor from LocalName or the UseCurrent text, and not recomputed if
        /// AcadColor is changed later.
        /// </summary>
        public string Name { get; set; }

        public System.Windows.Media.Color Color { get; set; }

        public Colors.Color AcadColor { get; set; }

        /// <summary>
        /// The special-state checks depend on AcadColor: a null color means only IsUseCurrent is
        /// true, and the other three checks then return false.
        /// </summary>
        public bool IsByBlock
        {
            get { return AcadColor != null && AcadColor.IsByBlock; }
        }

        public bool IsByLayer
        {
            get { return AcadColor != null && AcadColor.IsByLayer; }
        }

        public bool IsNone
        {
            get { return AcadColor != null && AcadColor.IsNone; }
        }

        public bool IsUseCurrent
        {
            get { return AcadColor == null; }
        }

        #endregion //属性定义

        #region "静态属性"

        /// <summary>
        /// The shared special items are built once when the type is first initialized, from the
        /// color methods and indices given here.
        /// </summary>
        private static ColorItem mByBlock = new ColorItem(Colors.Color.FromColorIndex(ColorMethod.ByBlock, 0));

        public static ColorItem ByBlock
        {
            get { return mByBlock; }
        }

        private static ColorItem mByLayer = new ColorItem(Colors.Color.FromColorIndex(ColorMethod.ByLayer, 256));

        public static ColorItem ByLayer
        {
            get { return mByLayer; }
        }

        private static ColorItem mNone = new ColorItem(Colors.Color.FromColorIndex(ColorMethod.None, 257));

        public static ColorItem None
        {
            get { return mNone; }
        }

        /// <summary>
        /// Because Equals compares AcadColor, any ColorItem constructed from null is equal to this
        /// instance.
        /// </summary>
        private static ColorItem mUseCurrent = new ColorItem(null);

        public static ColorItem UseCurrent
        {
            get { return mUseCurrent; }
        }

        #endregion //静态属性

        #region "实例属性"

        /// <summary>
        /// A static DependencyObject whose Value is bound to the application UIBindings path for
        /// layer color, so Value follows that source. Its binding is created during ColorItem's
        /// static initialization.
        /// </summary>
        private static object mByLayerColor = new ByLayerColorMonitor();

        private class ByLayerColorMonitor : DependencyObject
        {
            public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(ColorItem), typeof(ByLayerColorMonitor));

            public ColorItem Value
            {
                get { return (ColorItem)GetValue(ValueProperty); }
                set { SetValue(ValueProperty, value); }
            }

            public ByLayerColorMonitor()
            {
                Binding binding = new Binding("BindingInfo.CommonProperty.LayerColor");
                binding.Source = ApplicationServices.Application.UIBindings;
                BindingOperations.SetBinding(this, ByLayerColorMonitor.ValueProperty, binding);
            }
        }

        public static object ByLayerColor
        {
            get { return mByLayerColor; }
        }

        /// <summary>
        /// Works like the layer-color monitor, but is bound to the use-current color path of
        /// UIBindings.
        /// </summary>
        private static object mUseCurrentColor = new UseCurrentMonitor();

        private class UseCurrentMonitor : DependencyObject
        {
            public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(ColorItem), typeof(UseCurrentMonitor));

            public ColorItem Value
            {
                get { return (ColorItem)GetValue(ValueProperty); }
                set { SetValue(ValueProperty, value); }
            }

            public UseCurrentMonitor()
            {
                Binding binding = new Binding("BindingInfo.CommonProperty.UseCurrentColor");
                binding.Source = ApplicationServices.Application.UIBindings;
                BindingOperations.SetBinding(this, UseCurrentMonitor.ValueProperty, binding);
            }
        }

        public static object UseCurrentColor
        {
            get { return mUseCurrentColor; }
        }


        /// <summary>
        /// The null check comes first, so the later special-state checks never see a null color.
        /// The special items take their text from the themed string table by key, and other colors
        /// use ColorNameForDisplay.
        /// </summary>
        public string LocalName
        {
            get
            {
                if (IsUseCurrent)
                {
                    return ObservableThemedImageSource.Instance.TextStrs["ID_RB4405"];
                }
                if (IsByLayer)
                {
                    return ObservableThemedImageSource.Instance.TextStrs["ID_RB4303"];
                }
                if (IsByBlock)
                {
                    return ObservableThemedImageSource.Instance.TextStrs["ID_RB4304"];
                }
                if (IsNone)
                {
                    return ObservableThemedImageSource.Instance.TextStrs["ID_RB4387"];
                }
                if (AcadColor != null)
                {
                    return AcadColor.ColorNameForDisplay;
                }
                return ApplicationServices.Application.UIBindings.GetLocalColorName(AcadColor);
            }
        }

        #endregion 实例属性

        /// <summary>
        /// For null, the name comes from the UseCurrent string and the display color is white.
        /// Otherwise the name comes from LocalName.
        /// </summary>
        public ColorItem(Colors.Color color)
        {
            AcadColor = color;
            if (color == null)
            {
                Name = ObservableThemedImageSource.Instance.TextStrs["ID_RB4405"];
                Color = System.Windows.Media.Colors.White;
            }
            else
            {
                Name = LocalName;
                // ByBlock is shown as white. Every other color takes R, G and B from ColorValue,
                // and FromRgb sets alpha to 255.
                if (color.IsByBlock)
                {
                    Color = System.Windows.Media.Colors.White;
                }
                else
                {
                    var dwgColor = color.ColorValue;
                    Color = System.Windows.Media.Color.FromRgb(dwgColor.R, dwgColor.G, dwgColor.B);
                }
            }
        }

        /// <summary>
        /// ColorItem declares no == operator, so these are reference checks against the shared
        /// instances. The shared UseCurrent gives "UseCurrent", and any other item with a null
        /// color gives "None". Everything else, including None when it has a name, goes through
        /// Colors.ColorConverter.
        /// </summary>
        public override string ToString()
        {
            if (this == None && string.IsNullOrEmpty(this.Name))
            {
                return "None";
            }
            if (AcadColor == null && this != UseCurrent)
            {
                return "None";
            }
            else if (this == UseCurrent)
            {
                return "UseCurrent";
            }
            else
            {
                Colors.ColorConverter converter = new Colors.ColorConverter();
                return converter.ConvertToString(AcadColor);
            }
        }

        public override bool Equals(object obj)
        {
            ColorItem colorItem = obj as ColorItem;
            if (colorItem == null)
            {
                return false;
            }
            if (object.ReferenceEquals(colorItem, this))
            {
                return true;
            }
            // Uses the == operator of Colors.Color, so whether two separately built colors match
            // depends on that type. GetHashCode returns 0 for a null color, which keeps it
            // consistent with UseCurrent.
            return AcadColor == colorItem.AcadColor;
        }

        public override int GetHashCode()
        {
            return AcadColor != null ? AcadColor.GetHashCode() : 0;
        }

        public static ColorItem GetIndexColorItem(short index)
        {
            return new ColorItem(Colors.Color.FromColorIndex(ColorMethod.ByAci, index));
        }

        /// <summary>
        /// Only R, G and B are passed on, so the alpha of the input color is dropped.
        /// </summary>
        public static ColorItem GetTrueColorItem(System.Windows.Media.Color color)
        {
            return new ColorItem(Colors.Color.FromRgb(color.R, color.G, color.B));
        }
    }

    public sealed class ColorItemConverter : TypeConverter
    {
        /// <summary>
        /// Here it is only asked whether it can convert from a given source type.
        /// </summary>
        internal Colors.ColorConverter AcadColorConverter { get; } = new Colors.ColorConverter();

        #region ConvertFrom

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            if (sourceType == typeof(Colors.Color) || sourceType == typeof(System.Windows.Media.Color) || sourceType == typeof(string))
            {
                return true;
            }

            return base.CanConvertFrom(context, sourceType);
        }

        /// <summary>
        /// The checks run in order: null returns null, and a WPF color becomes a true-color item. A
        /// Colors.Color named "UnKnown" with method None is replaced by a new None-method color
        /// with index 257.
        /// </summary>
        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object unkowncolor)
        {
            if (unkowncolor == null)
            {
                return null;
            }
            if (unkowncolor is System.Windows.Media.Color)
            {
                return ColorItem.GetTrueColorItem((System.Windows.Media.Color)unkowncolor);
            }
            if (unkowncolor is Colors.Color)
            {
                Colors.Color color = unkowncolor as Colors.Color;
                if (string.Equals("UnKnown", color.ColorNameForDisplay) && color.ColorMethod == ColorMethod.None)
                {
                    return new ColorItem(EvnoTec.ZaldeLix.Colors.Color.FromColorIndex(ColorMethod.None, 257));
                }
                return new ColorItem(unkowncolor as Colors.Color);
            }
            if (unkowncolor is string)
            {
                string colortext = unkowncolor as string;
                // Strings resolve in order. "UseCurrent" gives the shared UseCurrent item, and
                // "None" or empty gives the shared None. A value starting with "#", such as
                // "#FF8000", is parsed by WPF into RGB 255,128,0. Digits such as "7" become index
                // color 7. Anything else goes on to the fallback below.
                switch (colortext)
                {
                    case "UseCurrent":
                        {
                            return ColorItem.UseCurrent;
                        }
                    case "None":
                    case @"":
                        {
                            return ColorItem.None;
                        }
                    default:
                        if (colortext.StartsWith("#"))
                        {
                            object objcolor = System.Windows.Media.ColorConverter.ConvertFromString(colortext);
                            if (objcolor == null)
                            {
                                return base.ConvertFrom(context, culture, unkowncolor);
                            }
                            return ColorItem.GetTrueColorItem((System.Windows.Media.Color)objcolor);
                        }
                        else
                        {
                            short indexcolor;
                            if (short.TryParse(colortext, out indexcolor))
                            {
                                return ColorItem.GetIndexColorItem(indexcolor);
                            }
                        }
                        break;
                }
            }
            // This is reached by text that is not a hex value and does not fit a short, such as
            // "42000", which is above 32767. If Colors.ColorConverter accepts the input type, the
            // text is parsed, and a null result becomes the None-method index 257 color. Otherwise
            // the result is an item with a null color, which equals UseCurrent.
            if (this.AcadColorConverter.CanConvertFrom(unkowncolor.GetType()))
            {
                EvnoTec.ZaldeLix.Colors.Color value = PropertyInfoBase.StringToZcCmColorEx(unkowncolor as string);
                if (value == null)
                {
                    value = Colors.Color.FromColorIndex(ColorMethod.None, 257);
                }
                return new ColorItem(value);
            }
            else
            {
                return new ColorItem(null);
            }
        }

        #endregion //ConvertFrom

        #region ConvertTo

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(Colors.Color) || destinationType == typeof(System.Windows.Media.Color) || destinationType == typeof(string))
            {
                return true;
            }
            return base.CanConvertTo(context, destinationType);
        }

        /// <summary>
        /// A ColorItem becomes its AcadColor (null for UseCurrent), its display Color, or its
        /// ToString text. Any other value or target type is left to the base converter.
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type type)
        {
            if (value == null)
            {
                return null;
            }
            ColorItem color = value as ColorItem;
            if (color != null)
            {
                if (type == typeof(Colors.Color))
                {
                    return color.AcadColor;
                }
                else if (type == typeof(System.Windows.Media.Color))
                {
                    return color.Color;
                }
                else if (type == typeof(string))
                {
                    return color.ToString();
                }
            }
            return base.ConvertTo(context, culture, value, type);
        }

        #endregion //ConvertTo
    }

    /// <summary>
    /// 颜色列表框
    /// </summary>
    public class ColorListBox : System.Windows.Controls.ListBox
    {
        /// <summary>
        /// Makes every row a ColorListBoxItem, so that the click handling below applies.
        /// </summary>
        protected override DependencyObject GetContainerForItemOverride()
        {
            return new ColorListBoxItem();
        }
    }

    public class ColorListBoxItem : System.Windows.Controls.ListBoxItem
    {
        /// <summary>
        /// Re-clicking the already-selected row leaves SelectedValue unchanged, so the
        /// SelectedValue binding would not write to its source. When that binding resolves to a
        /// ColorComboBox whose CurrentColor is the same reference as SelectedValue, UpdateSource
        /// forces the write. This runs before the base handler changes the selection.
        /// </summary>
        protected override void OnPreviewMouseLeftButtonDown(System.Windows.Input.MouseButtonEventArgs e)
        {
            var list = Internal.Util.FindVisualParent<System.Windows.Controls.ListBox>(this);
            if (list != null)
            {
                var bingExpression = list.GetBindingExpression(System.Windows.Controls.Primitives.Selector.SelectedValueProperty);
                var comboBox = bingExpression?.ResolvedSource as ColorComboBox;
                if (comboBox != null && list.SelectedValue == comboBox.CurrentColor)
                {
                    bingExpression.UpdateSource();
                }
            }

            base.OnPreviewMouseLeftButtonDown(e);
        }
    }
}
