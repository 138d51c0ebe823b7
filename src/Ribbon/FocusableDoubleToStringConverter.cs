/*
 * Two-way converter between a double and its display text. Convert shows an empty string while
 * ViewContextualPropertyInfo.IsCanSetDepth is false and otherwise formats the value with
 * Utils.getStringWithPrecision. ConvertBack can move keyboard focus off the edited text box, then
 * hands focus to the drawing view and parses the text with Utils.getRealFromText.
 */
using System;
using System.Globalization;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using EvnoTec.ZaldeLix.Internal;
using EvnoTec.ZaldeLix.Windows.Data;

namespace EvnoTec.ZaldeLix.Ribbon
{
    public class FocusableDoubleToStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!ViewContextualPropertyInfo.IsCanSetDepth)
            {
                return "";
            }
            return Utils.getStringWithPrecision(System.Convert.ToDouble(value));
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The parameter match ignores case, so "checkcurrentfocus" also moves the focus.
            if (parameter != null && string.Compare(parameter.ToString(), "CheckCurrentFocus", true) == 0)
            {
                TextBox textBox = Keyboard.FocusedElement as TextBox;
                if (textBox != null && textBox.IsFocused)
                {
                    // Focus leaves the text box for the next element before SetFocusToDwgView
                    // runs, and this happens only when the focused element is a TextBox.
                    textBox.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
                }
            }
            Utils.SetFocusToDwgView();
            return Utils.getRealFromText(System.Convert.ToString(value));
        }
    }
}
