/*
 * A WPF templated control for choosing a drawing color, built from dependency properties that the
 * control template and bindings read. Its flags and lists say which entries are offered: the
 * special entries, the index, true, special and recent colors, and the cap on recent colors. When
 * CurrentColor changes, the static callback passes control to the instance method. That method
 * adds any color that is not predefined to the front of RecentColors. OnApplyTemplate binds
 * PreviewSafeColor to the same source as CurrentColor, and ClosePopup closes the template's
 * PART_Popup part.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using EvnoTec.Internal.Windows;
using EvnoTec.ZaldeLix.Ribbon;
using EvnoTec.Internal;

namespace EvnoTec.ZaldeLix.Windows
{
    public class ColorComboBox : Control
    {
        #region "定义属性"

        /// <summary>
        /// The defaults differ between the flags: SupportsByLayer, SupportsByBlock and
        /// SupportsMoreColors start true, while SupportsNone, SupportsUseCurrent and
        /// SupportsByEntity start false.
        /// </summary>
        public static readonly DependencyProperty SupportsByLayerProperty = DependencyProperty.Register("SupportsByLayer", typeof(bool), typeof(ColorComboBox), new PropertyMetadata(true));

        public bool SupportsByLayer
        {
            get { return (bool)GetValue(SupportsByLayerProperty); }
            set { SetValue(SupportsByLayerProperty, value); }
        }

        public static readonly DependencyProperty SupportsByBlockProperty = DependencyProperty.Register("SupportsByBlock", typeof(bool), typeof(ColorComboBox), new PropertyMetadata(true));

        public bool SupportsByBlock
        {
            get { return (bool)GetValue(SupportsByBlockProperty); }
            set { SetValue(SupportsByBlockProperty, value); }
        }

        public static readonly DependencyProperty SupportsNoneProperty = DependencyProperty.Register("SupportsNone", typeof(bool), typeof(ColorComboBox), new PropertyMetadata(false));

        public bool SupportsNone
        {
            get { return (bool)GetValue(SupportsNoneProperty); }
            set { SetValue(SupportsNoneProperty, value); }
        }

        public static readonly DependencyProperty SupportsUseCurrentProperty = DependencyProperty.Register("SupportsUseCurrent", typeof(bool), typeof(ColorComboBox), new PropertyMetadata(false));

        public bool SupportsUseCurrent
        {
            get { return (bool)GetValue(SupportsUseCurrentProperty); }
            set { SetValue(SupportsUseCurrentProperty, value); }
        }

        public static readonly DependencyProperty SupportsByEntityProperty = DependencyProperty.Register("SupportsByEntity", typeof(bool), typeof(ColorComboBox), new PropertyMetadata(false));

        public bool SupportsByEntity
        {
            get { return (bool)GetValue(SupportsByEntityProperty); }
            set { SetValue(SupportsByEntityProperty, value); }
        }

        public static readonly DependencyProperty SupportsMoreColorsProperty = DependencyProperty.Register("SupportsMoreColors", typeof(bool), typeof(ColorComboBox), new PropertyMetadata(true));

        public bool SupportsMoreColors
        {
            get { return (bool)GetValue(SupportsMoreColorsProperty); }
            set { SetValue(SupportsMoreColorsProperty, value); }
        }

        /// <summary>
        /// This is the cap used when a color is added to RecentColors. Each change removes at most
        /// one entry, so a list that is already longer than the cap keeps its length.
        /// </summary>
        public static readonly DependencyProperty MaxRecentColorCountProperty = DependencyProperty.Register("MaxRecentColorCount", typeof(int), typeof(ColorComboBox), new PropertyMetadata(9));

        public int MaxRecentColorCount
        {
            get { return (int)GetValue(MaxRecentColorCountProperty); }
            set { SetValue(MaxRecentColorCountProperty, value); }
        }

        /// <summary>
        /// The color lists default to null. CurrentColorChanged and IsPredefined skip a list that
        /// is null, so a list that is not set simply disables recent tracking or that predefined
        /// check.
        /// </summary>
        public static readonly DependencyProperty SpecialColorsProperty = DependencyProperty.Register("SpecialColors", typeof(IList<ColorItem>), typeof(ColorComboBox), new PropertyMetadata(null));

        public IList<ColorItem> SpecialColors
        {
            get { return (IList<ColorItem>)GetValue(SpecialColorsProperty); }
            set { SetValue(SpecialColorsProperty, value); }
        }

        public static readonly DependencyProperty TrueColorsProperty = DependencyProperty.Register("TrueColors", typeof(IList<ColorItem>), typeof(ColorComboBox), new PropertyMetadata(null));

        public IList<ColorItem> TrueColors
        {
            get { return (IList<ColorItem>)GetValue(TrueColorsProperty); }
            set { SetValue(TrueColorsProperty, value); }
        }

        public static readonly DependencyProperty IndexColorsProperty = DependencyProperty.Register("IndexColors", typeof(IList<ColorItem>), typeof(ColorComboBox), new PropertyMetadata(null));

        public IList<ColorItem> IndexColors
        {
            get { return (IList<ColorItem>)GetValue(IndexColorsProperty); }
            set { SetValue(IndexColorsProperty, value); }
        }

        public static readonly DependencyProperty RecentColorsProperty = DependencyProperty.Register("RecentColors", typeof(IList<ColorItem>), typeof(ColorComboBox), new PropertyMetadata(null));

        public IList<ColorItem> RecentColors
        {
            get { return (IList<ColorItem>)GetValue(RecentColorsProperty); }
            set { SetValue(RecentColorsProperty, value); }
        }

        /// <summary>
        /// No default value is given, so CurrentColor starts as null. Every change runs the static
        /// CurrentColorChanged callback.
        /// </summary>
        public static readonly DependencyProperty CurrentColorProperty = DependencyProperty.Register("CurrentColor", typeof(ColorItem), typeof(ColorComboBox), new PropertyMetadata(CurrentColorChanged));

        public ColorItem CurrentColor
        {
            get { return (ColorItem)GetValue(CurrentColorProperty); }
            set { SetValue(CurrentColorProperty, value); }
        }

        public static readonly DependencyProperty SelectionBoxItemTemplateProperty = DependencyProperty.Register("SelectionBoxItemTemplate", typeof(DataTemplate), typeof(ColorComboBox), new PropertyMetadata());

        public DataTemplate SelectionBoxItemTemplate
        {
            get { return (DataTemplate)GetValue(SelectionBoxItemTemplateProperty); }
            set { SetValue(SelectionBoxItemTemplateProperty, value); }
        }

        public static readonly DependencyProperty HighlightProperty = DependencyProperty.Register("Highlight", typeof(HighlightMode), typeof(ColorComboBox), new PropertyMetadata(HighlightMode.None));

        public HighlightMode Highlight
        {
            get { return (HighlightMode)GetValue(HighlightProperty); }
            set { SetValue(HighlightProperty, value); }
        }

        #endregion //定义属性

        #region "Attach"

        /// <summary>
        /// The dependency property is public but its CLR wrapper is private, so outside code
        /// reaches it only through PreviewSafeAcadColor or through bindings. OnApplyTemplate binds
        /// it.
        /// </summary>
        public static readonly DependencyProperty PreviewSafeColorProperty = DependencyProperty.Register("PreviewSafeColor", typeof(ColorItem), typeof(ColorComboBox), new PropertyMetadata(null));

        private ColorItem PreviewSafeColor
        {
            get { return (ColorItem)GetValue(PreviewSafeColorProperty); }
            set { SetValue(PreviewSafeColorProperty, value); }
        }

        #endregion //Attach

        #region "内部属性"

        /// <summary>
        /// The getter returns null when no item is selected. The setter always wraps the value in a
        /// new ColorItem, so assigning null gives an item with a null AcadColor, which acts as
        /// UseCurrent, and not a null CurrentColor.
        /// </summary>
        public Colors.Color CurrentAcadColor
        {
            get { return CurrentColor != null ? CurrentColor.AcadColor : null; }
            set { CurrentColor = new ColorItem(value); }
        }

        /// <summary>
        /// The setter builds a new item only when != reports a difference from the current
        /// AcadColor. Assigning the same color object again therefore keeps the existing
        /// PreviewSafeColor instance.
        /// </summary>
        public Colors.Color PreviewSafeAcadColor
        {
            get { return PreviewSafeColor != null ? PreviewSafeColor.AcadColor : null; }
            set
            {
                if (this.PreviewSafeAcadColor != value)
                {
                    PreviewSafeColor = new ColorItem(value);
                }
            }
        }

        /// <summary>
        /// Each read returns a new MoreColorsCommand tied to this control.
        /// </summary>
        public ICommand MoreColorsCommand
        {
            get { return new MoreColorsCommand(this); }
        }

        #endregion //内部属性

        /// <summary>
        /// Points the default style key at this type, so the theme style defined for ColorComboBox
        /// is applied instead of the Control style.
        /// </summary>
        static ColorComboBox()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(ColorComboBox), new FrameworkPropertyMetadata(typeof(ColorComboBox)));
        }

        /// <summary>
        /// Dependency property callbacks must be static, so this one casts the sender and hands off
        /// to the instance method of the same name.
        /// </summary>
        private static void CurrentColorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var colorComboBox = d as ColorComboBox;
            if (colorComboBox != null)
            {
                colorComboBox.CurrentColorChanged();
            }
        }

        #region "内部方法"

        /// <summary>
        /// Looks up the popup by its template part name, so it does nothing before a template has
        /// been applied or when the template has no PART_Popup.
        /// </summary>
        internal void ClosePopup()
        {
            Popup popup = Template?.FindName("PART_Popup", this) as Popup;
            if (popup != null)
            {
                popup.IsOpen = false;
            }
        }

        #endregion //内部方法

        /// <summary>
        /// The predefined check runs first and returns false for null, and the null check follows
        /// it. Example: with a cap of 9 and nine recent items, choosing a new RGB color removes the
        /// item at index 8 and inserts the new one at index 0, so the list stays at nine. Choosing
        /// a color that is already in the list leaves the order unchanged, because Contains relies
        /// on ColorItem.Equals.
        /// </summary>
        void CurrentColorChanged()
        {
            var currentColor = CurrentColor;
            if (IsPredefined(currentColor))
            {
                return;
            }
            try
            {
                if (currentColor == null)
                {
                    return;
                }
                var recentColors = RecentColors;
                if (recentColors != null)
                {
                    if (!recentColors.Contains(currentColor))
                    {
                        if (recentColors.Count >= MaxRecentColorCount)
                        {
                            recentColors.RemoveAt(recentColors.Count - 1);
                        }
                        recentColors.Insert(0, currentColor);
                    }
                }
            }
            catch (System.Exception ex)
            {
                // An exception from the list, such as an insert into a read-only list, goes to the
                // ribbon exception handler and does not leave the property-changed callback.
                RibbonServices.NetExceptionProcess(ex);
            }
        }

        /// <summary>
        /// An item counts as predefined if it is one of the four shared special items, or if it is
        /// in IndexColors or TrueColors. All of these comparisons go through ColorItem.Equals,
        /// which compares AcadColor, so any item built from a null color matches UseCurrent.
        /// SpecialColors and RecentColors are not checked.
        /// </summary>
        bool IsPredefined(ColorItem coloritem)
        {
            if (coloritem == null)
            {
                return false;
            }
            if (coloritem.Equals(ColorItem.ByBlock) || coloritem.Equals(ColorItem.ByLayer) || coloritem.Equals(ColorItem.None) || coloritem.Equals(ColorItem.UseCurrent))
            {
                return true;
            }
            if ((IndexColors != null) && IndexColors.Contains(coloritem))
            {
                return true;
            }
            if ((TrueColors != null) && TrueColors.Contains(coloritem))
            {
                return true;
            }
            return false;
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Reuses the binding already set on CurrentColor, for example from XAML, so
            // PreviewSafeColor reads the same source path. If there is none, it binds straight to
            // this control's CurrentColor. This runs again each time a template is applied.
            var binding = BindingOperations.GetBindingBase(this, ColorComboBox.CurrentColorProperty) ?? new Binding("CurrentColor") { Source = this };
            BindingOperations.SetBinding(this, ColorComboBox.PreviewSafeColorProperty, binding);
        }
    }
}
