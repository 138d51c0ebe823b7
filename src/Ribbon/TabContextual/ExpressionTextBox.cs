/*
 * Lets a ribbon text box take arithmetic such as 2*3 as well as a plain value. When the box loses
 * focus, the typed text is checked, evaluated through a DataTable expression column and shown as
 * its result; when focus returns, the typed text is put back. Class handlers on every TextBox send
 * focus and key events to the ExpressionTextBox that is the text box's DataContext. CheckIsValid
 * normalizes and checks the text, IsValidUnitsExpression splits and rebuilds it by the host's
 * current units type, and ExpressionToValue or the static ConvertFromString builds the Expression.
 * mExpressionText and the two lock flags carry state between focus handling and binding
 * conversion.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using EvnoTec.ZaldeLix.Windows.Data;
using EvnoTec.Windows;
using EvnoTec.ZaldeLix.DatabaseServices;
using EvnoTec.ZaldeLix.Internal;
using Expression = EvnoTec.ZaldeLix.Windows.Data.Expression;

namespace EvnoTec.ZaldeLix.Ribbon.TabContextual
{
    /// <summary>
    /// Ribbon text box whose Expression pairs an optional numeric Value with a Text;
    /// ConvertToString decides which of the two the box shows.
    /// </summary>
    internal class ExpressionTextBox : RibbonTextBox, INotifyObjectCloned
    {
        /// <summary>
        /// Backs ShowExpressionText; CopyFrom writes this field directly, so copying raises no
        /// change notification.
        /// </summary>
        private bool mShowExpressionText;
        /// <summary>
        /// Text last accepted as a valid expression. On focus gain it replaces the shown result, so
        /// the expression can be edited again. Null or empty means the current value did not come
        /// from an expression.
        /// </summary>
        private string mExpressionText;
        /// <summary>
        /// Set while OnLostKeyboardFocus commits the text, so ConvertFromString keeps
        /// mExpressionText even when the committed text is not an expression; ConvertFromString
        /// clears it after one use.
        /// </summary>
        private bool mbLostFocusLock;
        /// <summary>
        /// Set by every ConvertFromString call and cleared on focus gain and after
        /// OnLostKeyboardFocus runs its focus handling; while it is set, a non-expression commit on
        /// focus loss keeps mExpressionText instead of dropping it.
        /// </summary>
        private bool mbConvertLock;

        /// <summary>
        /// The handlers are attached to the TextBox class, so they run for every TextBox in the
        /// application, and they only act when that box's DataContext is an ExpressionTextBox. They
        /// are registered once, when this type is first used, and without handledEventsToo, so
        /// events that are already handled do not reach them.
        /// </summary>
        static ExpressionTextBox()
        {
            EventManager.RegisterClassHandler(typeof(TextBox), UIElement.GotKeyboardFocusEvent, new KeyboardFocusChangedEventHandler(OnGotKeyboardFocus));
            EventManager.RegisterClassHandler(typeof(TextBox), UIElement.LostKeyboardFocusEvent, new KeyboardFocusChangedEventHandler(OnLostKeyboardFocus));
            EventManager.RegisterClassHandler(typeof(TextBox), UIElement.KeyDownEvent, new KeyEventHandler(OnKeyDown));
            EventManager.RegisterClassHandler(typeof(TextBox), UIElement.LostFocusEvent, new RoutedEventHandler(OnLostFocus));
        }
        
        /// <summary>
        /// Raised by CopyFrom on the item being copied from, with the new copy as the target;
        /// handlers attached to the copy itself are not called.
        /// </summary>
        public event EventHandler<ObjectClonedEventArgs> ObjectCloned;
        /// <summary>
        /// Set from the template part named ZW_Image on every focus change; its opacity shows
        /// whether a stored expression text exists.
        /// </summary>
        internal Image ImageControl { get; set; }
        /// <summary>
        /// Raises a notification only on a real change; ConvertToString reads this flag to choose
        /// between the expression text and the computed value.
        /// </summary>
        public bool ShowExpressionText
        {
            get => mShowExpressionText;
            private set
            {
                if (mShowExpressionText != value)
                {
                    mShowExpressionText = value;
                    NotifyPropertyChanged(nameof(ShowExpressionText));
                }
            }
        }
        /// <summary>
        /// Chooses how the static ConvertFromString, ExpressionToValue and the Unitless shortcut in
        /// IsValidUnitsExpression turn text into an Expression.
        /// </summary>
        public UnitType UnitType { get; set; }
        /// <summary>
        /// Set when focus loss evaluates the text: true when the display string differs from the
        /// normalized typed text. While it is true, ConvertFromString does not skip text that
        /// equals the current display.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool TextChanged { get; set; }
        public Expression Expression { get; set; }
        public string DisplayText => ConvertToString(Expression);
        /// <summary>
        /// The base box's TextValue. The focus handlers compare the live TextBox.Text against it to
        /// tell whether anything was edited.
        /// </summary>
        public string TemporaryText => TextValue;
        /// <summary>
        /// Set by OnKeyDown for Escape and cleared at the end of focus loss. While it is set, focus
        /// loss skips validation and leaves Expression and the text as they are.
        /// </summary>
        protected internal bool EscapeKeyHit { get; set; }

        /// <summary>
        /// Acts only on a TextBox bound to an ExpressionTextBox. The event continues only when the
        /// text was edited and Escape was not pressed; otherwise it is marked handled and the box
        /// is disabled and re-enabled, so it ends up enabled.
        /// </summary>
        private static void OnLostFocus(object sender, RoutedEventArgs e)
        {
            if (e.Source == null) return;
            var control = e.Source as TextBox;
            if (control == null) return;
            var item = control.DataContext as ExpressionTextBox;
            if (item == null) return;
            // An edited text with no Escape returns here unhandled, so the text box's normal
            // lost-focus processing goes ahead.
            if (control.Text != item.TemporaryText)
            {
                if (!item.EscapeKeyHit) return;
            }
            e.Handled = true;
            control.IsEnabled = false;
            control.IsEnabled = true;
        }
        private static void OnKeyDown(object sender, KeyEventArgs e)
        {
            // && binds tighter than ||, so this returns for a null source or for any key other
            // than Escape and Enter.
            if (e.Source == null || e.Key != Key.Escape && e.Key != Key.Enter)
            {
                return;
            }
            // Unlike the focus handlers, this accepts any FrameworkElement source, not only a
            // TextBox.
            var control = e.Source as FrameworkElement;
            if (control==null) return;
            var textbox = control.DataContext as ExpressionTextBox;
            if (textbox != null)
            {
                // Recorded before focus moves, because both lost-focus handlers read it to decide
                // between committing and discarding the text.
                textbox.EscapeKeyHit = e.Key == Key.Escape;
                // Enter commits as keyboard focus leaving does (OnLostKeyboardFocus), then both keys give the drawing focus
                if (e.Key == Key.Enter)
                {
                    Keyboard.ClearFocus();
                }
                Internal.Utils.SetFocusToDwgView();
            }
        }
        /// <summary>
        /// Passes focus gain on, so OnKeyboardFocusChanged can put the stored expression text back
        /// into the box.
        /// </summary>
        private static void OnGotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            var control = e.Source as TextBox;
            if (control == null) return;
            var item = control.DataContext as ExpressionTextBox;
            item?.OnKeyboardFocusChanged(control, true);
        }
        /// <summary>
        /// Runs when keyboard focus leaves the box and decides whether the rewritten text is pushed
        /// to the binding source.
        /// </summary>
        private static void OnLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            var control = e.Source as TextBox;
            if (control == null) return;
            var item = control.DataContext as ExpressionTextBox;
            if (item == null) return;
            // Both values are read first, because OnKeyboardFocusChanged may rewrite control.Text
            // and resets EscapeKeyHit to false.
            var temp = item.TemporaryText;
            var keyEscape = item.EscapeKeyHit;
            // Stays set through OnKeyboardFocusChanged and the binding update below, so a
            // ConvertFromString run in between keeps mExpressionText; ConvertFromString clears the
            // flag itself.
            item.mbLostFocusLock = true;
            item.OnKeyboardFocusChanged(control, false);
            // OnKeyboardFocusChanged has already read this flag; clearing it keeps it from
            // affecting a later focus loss.
            item.mbConvertLock = false;
            if (!keyEscape)
            {
                // Focus leaving for the drawing brings no LostFocus: commit the checked text through the binding here
                if (control.Text != temp)
                {
                    // control.Text now holds what OnKeyboardFocusChanged settled on, for example
                    // the evaluated result for typed 2*3. Only when that differs from TextValue is
                    // it pushed to the source, and the event is left unhandled.
                    control.GetBindingExpression(TextBox.TextProperty)?.UpdateSource();
                    return;
                }
            }
            // Escape, or text still equal to TextValue: nothing is pushed, the event is handled
            // and the box is toggled off and on.
            e.Handled = true;
            control.IsEnabled = false;
            control.IsEnabled = true;
        }
        
        /// <summary>
        /// On focus loss without Escape, validates and evaluates the typed text into Expression and
        /// rewrites the box; on focus gain, shows the stored expression text. On every path past
        /// the null check, ShowImage and ShowExpressionText end equal to isFocused.
        /// </summary>
        protected void OnKeyboardFocusChanged(TextBox control, bool isFocused)
        {
            if (control == null) return;
            // Looked up in the current template on every call rather than kept from an earlier
            // call.
            ImageControl = control.Template.FindName("ZW_Image", control) as Image;
            if (!isFocused)
            {
                if (!EscapeKeyHit)
                {
                    string strNew = control.Text;
                    // Text equal to the stored expression means nothing was retyped, so Expression
                    // is kept and only the image and expression display are switched off;
                    // EscapeKeyHit is already false on this path.
                    if (string.Compare(strNew, mExpressionText) == 0)
                    {
                        ShowImage = ShowExpressionText = false;
                        return;
                    }
                    // Turns the culture's decimal separator into a dot for the checks and the
                    // DataTable expression; under a comma culture, 1,5*2 becomes 1.5*2.
                    strNew = strNew.Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".");
                    // Plain digit text such as 12.5 skips the expression path. Text that
                    // CheckIsValid accepts, and may rewrite through ref (2++3 becomes 2+3), is
                    // evaluated, and the typed text as it stood is kept for the next focus gain.
                    if (!IncludeNumber(strNew) && CheckIsValid(ref strNew))
                    {
                        mExpressionText = control.Text;
                        Expression = ExpressionToValue(strNew, UnitType);
                    }
                    else
                    {
                        // Text that is no valid expression and whose getRealFromText result is
                        // below double.Epsilon (zero, for example) restores the previous TextValue
                        // and leaves Expression unchanged.
                        if (Internal.Utils.getRealFromText(strNew) < double.Epsilon)
                        {
                            var expressionTextBox = control.DataContext as ExpressionTextBox;                          
                            control.Text = expressionTextBox?.TextValue;
                            ShowImage = ShowExpressionText = false;
                            return;
                        }
                        // If mbConvertLock is set, ConvertFromString has run since focus was
                        // gained, so the stored expression text survives; otherwise it is dropped.
                        mExpressionText = mbConvertLock ? mExpressionText : null;
                        // A text-only Expression with a null Value, which ConvertToString shows as
                        // its Text.
                        Expression = new Expression(null, strNew);
                    }
                    // ShowExpressionText has not been reset yet, so ConvertToString returns a
                    // non-empty Expression.Text. A text-only Expression therefore gives
                    // TextChanged false, while an evaluated Distance expression has empty Text and
                    // compares its value string instead.
                    TextChanged = strNew != ConvertToString(Expression);
                    // strNew is the normalized text, possibly rewritten by CheckIsValid. It is
                    // written first, and a differing display string then replaces it, so typed 2*3
                    // ends up showing the evaluated value.
                    control.Text = strNew;
                    if ( TextChanged && Expression != null )
                    {
                        control.Text = ConvertToString(Expression);
                    }
                }
                // Cleared once focus loss has been handled, so an Escape only affects the edit in
                // which it was pressed.
                EscapeKeyHit = false;
            }
            else
            {
                // A stored expression replaces the shown result, so the user edits what was typed;
                // the image is fully opaque when an expression is stored and dimmed to 0.4 when
                // none is.
                if (!string.IsNullOrEmpty(mExpressionText))
                {
                    control.Text = mExpressionText;
                    ImageControl.Opacity = 1;
                }
                else
                {
                    ImageControl.Opacity = 0.4;
                }
                // Both locks start clear for each focus session.
                mbLostFocusLock = false;
                mbConvertLock = false;
            }
            ShowImage = isFocused;
            ShowExpressionText = isFocused;
        }

        /// <summary>
        /// Copies the expression state on top of the base copy, then raises the source item's
        /// ObjectCloned with the source and this copy. ShowExpressionText is copied through its
        /// field, so no change notification fires.
        /// </summary>
        public override void CopyFrom(RibbonItem source)
        {
            base.CopyFrom(source);
            if (source is ExpressionTextBox item)
            {
                UnitType = item.UnitType;
                mShowExpressionText = item.mShowExpressionText;
                EscapeKeyHit = item.EscapeKeyHit;
                TextChanged = item.TextChanged;
                mExpressionText = item.mExpressionText;
                item.ObjectCloned?.Invoke(item, new ObjectClonedEventArgs(item, this));
            }
        }
        /// <summary>
        /// Base conversion entry point; a value that is not an Expression gives an empty string.
        /// </summary>
        protected override string ConvertToString(object value)
        {
            return ConvertToString(value as Expression);
        }        
        /// <summary>
        /// Order of choice: empty for null, then the text while ShowExpressionText is on and the
        /// text is non-empty, then the text when there is no value, else Value.ToString(). For a
        /// value of 6 with text 2*3, this shows 2*3 while expression text is on and 6 otherwise.
        /// </summary>
        public string ConvertToString(Expression expression)
        {
            if (expression == null )
            {
                return "";
            }
            if (ShowExpressionText&&!string.IsNullOrEmpty(expression.Text)) return expression.Text;
            if (expression.Value == null ) return expression.Text;
            return expression.Value.ToString();
        }
        /// <summary>
        /// Builds an Expression from non-expression text according to the unit type; each numeric
        /// result gets empty Text, and the fallback keeps the source text with a null Value.
        /// </summary>
        public static object ConvertFromString(string source, UnitType unit)
        {
            var dValue = 0.0;
            switch (unit)
            {
                // The value is truncated toward zero: 2.9 gives 2 and -2.9 gives -2. 0.5 passes
                // the nonzero test and still yields 0, while a zero reading falls to the text-only
                // result at the end.
                case UnitType.Unitless:
                    dValue = Internal.Utils.getRealFromText(source);
                    if (Math.Abs(dValue) > double.Epsilon)
                    {
                        return new Expression((int)dValue, "");
                    }
                    break;
                // Distance keeps a nonzero double as it is, and keeps the text only for a zero
                // reading.
                case UnitType.Distance:
                    dValue = Internal.Utils.getRealFromText(source);
                    if (Math.Abs(dValue) > double.Epsilon)
                    {
                        return new Expression(dValue, "");
                    }
                    return new Expression(null, source);
                // Angle always returns the numeric reading, even when it is zero.
                case UnitType.Angle:
                    dValue = Internal.Utils.getRealFromText(source);
                    return new Expression(dValue, "");
            }
            return new Expression(null, source);
        }
        /// <summary>
        /// Binding conversion of the typed text. It sets mbConvertLock, so a later focus loss in
        /// the same session keeps mExpressionText.
        /// </summary>
        protected override object ConvertFromString(string source)
        {
            string value = ConvertToString( Expression );
            mbConvertLock = true;
            // Returns null when the text is exactly the current display string, the last focus
            // loss did not change it, and it is not plain digits.
            if (source == value && !TextChanged && !IncludeNumber(source)) return null;
            source = source.Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".");
            // The expression text stored here is the text after separator normalization but before
            // CheckIsValid collapses or rebuilds it; the focus handler stores the untouched typed
            // text instead.
            var originalSource = source;
            if (CheckIsValid(ref source))
            {
                mExpressionText = originalSource;
                return ExpressionToValue(source, UnitType);
            }
            // Outside a lost-focus commit, a non-expression drops the stored expression text; the
            // lost-focus lock is used once and cleared here.
            mExpressionText = mbLostFocusLock ? mExpressionText : null;
            mbLostFocusLock = false;
            return ConvertFromString(source, UnitType);
        }
        /// <summary>
        /// Evaluates source as a DataColumn expression on a one-row DataTable and reads the result
        /// as a string. A numeric Unitless result is truncated to int and used as both value and
        /// text: 2.5*3 gives 7.5, then 7 with text 7. A Distance result is rounded and given empty
        /// text. Other units, or a non-numeric result, keep source as text. An evaluation error is
        /// reported and yields the current TextValue as text, so the typed input is dropped.
        /// </summary>
        private Expression ExpressionToValue(string source, UnitType type)
        {
            var dt = new DataTable();
            try
            {                
                dt.Columns.Add("expression", typeof(string), source);
                var row = dt.NewRow();
                dt.Rows.Add(row);
                double d = 0;
                bool bIsNumber = double.TryParse((string)row["expression"], out d);
                if (bIsNumber)
                {
                    switch ( type )
                    {
                        case UnitType.Unitless:  return   new Expression((int)d, Convert.ToString((int)d));
                        case UnitType.Distance:
                            {
                                // Applies the display precision by formatting d with
                                // getStringWithPrecision and reading it back through
                                // getRealFromText.
                                string format = Internal.Utils.getStringWithPrecision(d);
                                var val = Internal.Utils.getRealFromText( format );
                                return new Expression( val , "");
                            }
                    }
                }
            }
            catch (Exception ex)
            {
                RibbonServices.NetExceptionProcess(ex);
                return new Expression(null, TextValue);
            }            
            return new Expression( null , source );
        }
        
        /// <summary>
        /// Runs the same DataTable evaluation as ExpressionToValue, but only reports whether it
        /// gives a number for a Unitless or Distance box; an error is reported and gives false.
        /// </summary>
        private bool StringToValue(string source, UnitType type)
        {
            var dt = new DataTable();
            try
            {
                dt.Columns.Add("expression", typeof(string), source);
                var row = dt.NewRow();
                dt.Rows.Add(row);
                double d = 0;
                if (double.TryParse((string)row["expression"], out d))
                {
                    if( type == UnitType.Unitless || type == UnitType.Distance )
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                RibbonServices.NetExceptionProcess(ex);
                return false;
            }
            return false;
        }
        /// <summary>
        /// True only when the whole string is one or more digits or dots: 12.5 and 1..2 match,
        /// while -3, 1e5 and the empty string do not.
        /// </summary>
        private bool IncludeNumber(string source)
        {
            Regex reg = new Regex(@"^[0-9.]+$");
            return reg.IsMatch(source);
        }
        /// <summary>
        /// The four arithmetic operators that CheckIsValid and the token scanners treat as
        /// separators.
        /// </summary>
        private bool IsValidMark(char source)
        {
            switch (source)
            {
                case '+':
                case '-':
                case '/':
                case '*':
                    return true;
                default:
                    return false;
            }
        }
        /// <summary>
        /// Checks operators and parentheses, possibly rewriting source, then passes it to
        /// IsValidUnitsExpression, which may rewrite it again; the caller evaluates whatever string
        /// comes back through ref.
        /// </summary>
        private bool CheckIsValid(ref string source)
        {
            var charbuffer = new Stack();
            var bracketPairs = new Dictionary<char, char>();
            bracketPairs.Add('(', ')');
            for (int i = 0; i < source.Length; i++)
            {
                var currentChar = source[i];
                // Each operator must be followed by a digit, a dot or the same operator, so 2*-3,
                // 2+(3) and a trailing operator all fail. A run of one operator is collapsed, and
                // the scan goes on over the shorter string.
                switch (currentChar)
                {
                    case '+':
                    case '-':
                    case '/':
                    case '*':
                        {
                            if (IsContinuousChar(source, currentChar, i, out source))
                            {
                                continue;
                            }
                            return false;
                        }
                    default:
                        break;
                }
                // Only round brackets are paired. A ')' with nothing open fails, and so does a '('
                // left open at the end, so both (2+3 and 2+3) are rejected.
                if (bracketPairs.ContainsKey(currentChar))
                {
                    charbuffer.Push(currentChar);
                }
                else if (bracketPairs.ContainsValue(currentChar))
                {
                    if (charbuffer.Count == 0)
                    {
                        return false;
                    }
                    var top = (char)charbuffer.Peek();
                    bracketPairs.TryGetValue(top, out var value);
                    if (value.Equals(currentChar))
                    {
                        charbuffer.Pop();
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            if (charbuffer.Count == 0)
            {                
                if (!IsValidUnitsExpression( ref source))
                {
                    return false; 
                }
                return true;
            }
            return false;
        }
        /// <summary>
        /// When mark repeats at index, rebuilds the string by keeping everything up to index and
        /// dropping each later mark that follows the same mark in the input: with '+' at 1, 2++3--1
        /// becomes 2+3--1, and the '-' run is collapsed once the scan reaches it, giving 2+3-1.
        /// Otherwise it succeeds unchanged only if a digit or dot follows; at the end of the string
        /// it fails.
        /// </summary>
        private bool IsContinuousChar(string source, char mark, int index, out string result)
        {
            if (source[index] == mark && index + 1 < source.Length)
            {
                if (source[index + 1] == mark)
                {
                    var collapsed = source.Remove(index + 1);
                    for (int i = index + 1; i < source.Length; i++)
                    {
                        if (source[i] != mark || source[i - 1] != mark)
                        {
                            collapsed += source[i];
                        }
                    }
                    result = collapsed;
                    return true;
                }
                if (IncludeNumber(Convert.ToString(source[index + 1])))
                {
                    result = source;
                    return true;
                }
            }           
            result = source;
            return false;
        }

        /// <summary>
        /// Last stage of CheckIsValid: decides whether the text counts as an expression under the
        /// host's current units type, and for most types rebuilds it from number tokens.
        /// </summary>
        private bool IsValidUnitsExpression( ref string source )
        {
            // Text with no operator at all is not an expression.
            if (!source.Contains("+") && !source.Contains("-") && !source.Contains("*") && !source.Contains("/"))
            {
                return false;
            }
            // Text that getRealFromText already reads as a value above double.Epsilon is treated
            // as a plain value, not an expression.
            if ( Internal.Utils.getRealFromText( source ) > double.Epsilon)
            {
                return false;
            }
            // Text that double.TryParse accepts, such as -5, is a number rather than an
            // expression.
            if( double.TryParse(source,out double dValue))
            {
                return false;
            }
            int nUnitsType = EvnoTec.ZaldeLix.Windows.Data.PropertyInfoBase.CurrentUnitsType();
            int nUnitMode = EvnoTec.ZaldeLix.Windows.Data.PropertyInfoBase.CurrentUnitMode();
            // Only Unitless boxes take this shortcut, which leaves source as it is; StringToValue
            // is true only when the DataTable evaluation yields a number.
            if (UnitType == UnitType.Unitless && StringToValue(source, UnitType))
            {
                return true;
            }
            var strlist = new List<string>(); 
            var numberlist = new List<string>();
            // Every handled units type treats the start of the text the same way. A leading + or -
            // adds the tokens 0 and the sign, so -2*3 is read as 0-2*3, while a leading * or /
            // fails. A single character the scan reaches at the end is added as its own token.
            switch ( nUnitsType )
            {
                // Operators end a token, except after an E or e: the token runs past one '+' and
                // ends at the next other operator or a second '+', so 1E+5*2 splits into 1E+5, *,
                // 2.
                case 1:
                    for (int i=0; i < source.Length; i++)
                    {
                        if (i == 0)
                        {
                            if ( source[i] == '+' || source[i] == '-')
                            {
                                strlist.Add("0");
                                strlist.Add(source[i].ToString());
                                continue;
                            }
                            else if ( source[i] == '*' || source[i] == '/'  )
                            {
                                return false;
                            }
                        }
                        else if ( i == source.Length - 1 )
                        {
                            strlist.Add(source[i].ToString());
                            break;
                        }
                        if (IncludeNumber(Convert.ToString(source[i])))
                        {
                            for (int j =i+1; j < source.Length; j++)
                            {
                                var currentChar = source[j];
                                if (currentChar == 'E'||currentChar=='e')
                                {
                                    int count = 0;
                                    for (int n = j+1; n < source.Length; n++)
                                    {
                                        var c = source[n];
                                        if (c == '+')   count++;
                                        if ( IsValidMark( c ) && c != '+' || c == '+' && count >1 )
                                        {                                            
                                            strlist.Add(source.Substring(i, n - i));
                                            strlist.Add( c.ToString() );
                                            i = j = n;
                                            count = 0;
                                            break;
                                        }
                                        else if ( n == source.Length-1)
                                        {
                                            j = n;                                        
                                            break;
                                        }
                                    }
                                    if (j < source.Length - 1)
                                    {
                                        break;
                                    }                                   
                                }
                                else if (IsValidMark(currentChar))
                                {
                                    strlist.Add(source.Substring(i,j-i));
                                    strlist.Add( currentChar.ToString() );
                                    i = j;
                                    break;
                                }
                                if( j == source.Length - 1 )
                                {
                                    strlist.Add(source.Substring(i));
                                    i = j;
                                }
                            }
                        }
                    }
                    // Each token is rebuilt: one that getRealFromText reads above double.Epsilon,
                    // or that is plain digits, becomes its value string; a lone operator is kept;
                    // anything else is dropped. string.Join with a null separator joins the rest
                    // with nothing between, and the result goes back into source.
                    foreach( var s in strlist)
                    {
                        source = null;
                        var value = Internal.Utils.getRealFromText(s);
                        if( value   > double.Epsilon || IncludeNumber(s) )
                        {
                            numberlist.Add( value.ToString());
                       }
                        else if(s.Length == 1 && IsValidMark(Convert.ToChar(s)))
                        {
                            numberlist.Add(s);
                        }
                    }
                    source = null;                    
                    source = string.Join( source, numberlist);
                    strlist.Clear();
                    numberlist.Clear();
                    if( source !=  null )
                    {
                        return true;
                    }
                    break;
                // This units type accepts any text that got this far, unchanged.
                case 2:
                    return true;
                // Only + and * end a token that starts with a digit. A - after a digit stays
                // inside the token together with a later /, so 3-1/2+1 splits into 3-1/2, +, 1,
                // and 3-1/2 goes to getRealFromText whole.
                case 3:
                case 4:
                    for (int i=0; i < source.Length; i++)
                    {
                        if( i == 0 )
                        {
                            if (source[i] == '+' || source[i] == '-')
                            {
                                strlist.Add("0");
                                strlist.Add(source[i].ToString());
                                continue;
                            }
                            else if ( source[i] == '*' || source[i] == '/'  )
                            {
                                return false;
                            }
                        }
                        else if ( i == source.Length - 1 )
                        {
                            strlist.Add(source[i].ToString());
                            break;
                        }
                        if (IncludeNumber(Convert.ToString(source[i])))
                        {
                            for (int j = i+1; j < source.Length; j++)
                            {
                                var currentChar = source[j];
                                if (IsValidMark(currentChar)&&currentChar!='-'&&currentChar!='/')
                                {
                                    strlist.Add(source.Substring(i, j - i));
                                    strlist.Add( currentChar.ToString() );
                                    i = j;
                                    break;
                                }
                                else if (currentChar == '-')
                                {
                                    bool success = false;
                                    for (int n =j+1; n < source.Length; n++)
                                    {
                                        success = false;
                                        var c = source[n];
                                        if (IsValidMark(c)&&c!='/')
                                        {
                                            strlist.Add(source.Substring(i, n - i));
                                            strlist.Add(c.ToString());
                                            success = true;
                                            j = n;
                                            i = n;
                                            break;
                                        }
                                        else if (c == '/')
                                        {
                                            for (int m = n + 1; m < source.Length ; m++)
                                            {
                                                success = false;
                                                var ch = source[m];
                                                if (IsValidMark(ch))
                                                {
                                                    strlist.Add(source.Substring(i, m- i));
                                                    strlist.Add(ch.ToString());
                                                    success = true;                                                  
                                                    j = m;
                                                    i = m;
                                                    break;
                                                }                                                
                                                else if (m == source.Length-1)
                                                {
                                                    success = true;
                                                    j = m;                                                    
                                                    strlist.Add(source.Substring(i));
                                                    i = m;
                                                    break;
                                                }
                                            }
                                            if (success)
                                            {
                                                break;
                                            }
                                        } 
                                    }
                                    if (success)
                                    {
                                        break;
                                    }                                    
                                }
                                else if (currentChar == '/')
                                {
                                    bool success = false;
                                    for (int n = j +1; n < source.Length; n++)
                                    {
                                        success = false;
                                        var c = source[n];
                                        if (IsValidMark(c))
                                        {
                                            strlist.Add(source.Substring(i, n - i));
                                            strlist.Add(c.ToString());
                                            success = true;
                                            j = n;
                                            i = n;
                                            break;
                                        }
                                        else if (n == source.Length - 1)
                                        {
                                            success = true;
                                            j = n;                                            
                                            strlist.Add(source.Substring(i));
                                            i = n;
                                            break;
                                        }
                                        
                                    }
                                    if (success)
                                    {
                                        break;
                                    }
                                }
                                if (j == source.Length -1)
                                {
                                    strlist.Add(source.Substring(i));
                                    i = j;
                                }
                            }
                        }
                    }
                    // The 0 added for a leading sign survives the rebuild even though its value is
                    // not above double.Epsilon, because it is plain digits.
                    foreach (var s in strlist)
                    {
                        double d = Internal.Utils.getRealFromText(s);
                        if (d > double.Epsilon || IncludeNumber(s))
                        {
                            numberlist.Add(d.ToString());
                        }
                        else if(s.Length == 1 && IsValidMark(Convert.ToChar(s)))
                        {
                            numberlist.Add(s);
                        }
                    }
                    source = null;
                    source = string.Join(source, numberlist);
                    strlist.Clear();
                    numberlist.Clear();
                    if (source != null)
                    {
                        return true;
                    }
                    break;
                // Splitting depends on the unit mode. With mode 0, +, - and * end a token and a /
                // keeps it going to the next operator or the end, so 1/2-3 gives 1/2, -, 3. With
                // any other mode, - and / both stay inside the token, as in cases 3 and 4.
                case 5:
                    {
                        var currentIsDecimal = nUnitMode == 0;
                        for (int i = 0; i < source.Length; i++)
                        {
                            if (i == 0)
                            {
                                if (source[i] == '+' || source[i] == '-')
                                {
                                    strlist.Add("0");
                                    strlist.Add(source[i].ToString());
                                    continue;
                                }
                                else if (source[i] == '*' || source[i] == '/')
                                {
                                    return false;
                                }
                            }
                            else if (i == source.Length - 1)
                            {
                                strlist.Add(source[i].ToString());
                                break;
                            }
                            if (currentIsDecimal)
                            {
                                var j = i + 1;
                                if (IncludeNumber(Convert.ToString(source[i])))
                                {
                                    bool success = false;
                                    for (; j < source.Length; j++)
                                    {
                                        var currentChar = source[j];
                                        success = false;
                                        if (IsValidMark(currentChar)&&currentChar!='/')
                                        {
                                            strlist.Add(source.Substring(i, j - i));
                                            strlist.Add(currentChar.ToString());
                                            success = true;
                                            i = j;              
                                            break;
                                        }
                                        else if (currentChar == '/')
                                        {                                            
                                            for (int k = j+1; k < source.Length; k++)
                                            {
                                                success = false;
                                                var c = source[k];
                                                if (IsValidMark(c))
                                                {
                                                    strlist.Add(source.Substring(i, k - i));
                                                    strlist.Add(c.ToString());
                                                    j = k;
                                                    i = j = k;
                                                    success = true;
                                                    break;
                                                }
                                                else if (k == source.Length -1)
                                                {
                                                    j = k;
                                                    success = true;
                                                    break;
                                                }
                                            }
                                            if (success||j== source.Length -1)
                                            {
                                                success = true;
                                                break;
                                            }
                                        }
                                    }
                                    // A split before the end continues the outer scan; reaching
                                    // the end adds the rest of the text from i as the last token
                                    // and stops.
                                    if (j < source.Length - 1)
                                    {
                                        continue;
                                    }
                                    strlist.Add(source.Substring(i));
                                    i = j;
                                    break;
                                }                               
                            }
                            else
                            {                 
                                var j = i + 1;
                                if (IncludeNumber(Convert.ToString(source[i])))
                                {
                                    bool success = false;
                                    for (; j < source.Length; j++)
                                    {
                                        var currentChar = source[j];
                                        success = false;
                                        if (IsValidMark(currentChar)&& currentChar != '-' && currentChar != '/')
                                        {
                                            strlist.Add(source.Substring(i, j - i));
                                            strlist.Add(currentChar.ToString());
                                            success = true;
                                            i = j;
                                            break;
                                        }
                                        else if (currentChar == '-')
                                        {
                                            for (int k = j + 1; k < source.Length; k++)
                                            {
                                                success = false;
                                                var c = source[k];
                                                if (IsValidMark(c)&&c!='/')
                                                {
                                                    strlist.Add(source.Substring(i, k - i));
                                                    strlist.Add(c.ToString());
                                                    i = k;
                                                    j = k;
                                                    success = true;
                                                    break;
                                                }
                                                else if (c == '/')
                                                {
                                                    for (int l = k +1; l < source.Length; l++)
                                                    {
                                                        var m = source[l];
                                                        if (IsValidMark(m))
                                                        {
                                                            strlist.Add(source.Substring(i, l - i));
                                                            strlist.Add(m.ToString());
                                                            i = l;
                                                            j = k = l;
                                                            success = true;
                                                            break;
                                                        }
                                                        else if (l == source.Length - 1)
                                                        {
                                                            j = k = l;
                                                            success = true;
                                                            break;
                                                        }
                                                    }
                                                }
                                                if(success||k== source.Length - 1)
                                                {
                                                    j = k;
                                                    success = true;
                                                    break;
                                                }
                                            }
                                            if (success||j == source.Length - 1)
                                            {
                                                success = true;
                                                break;
                                            }
                                        }
                                    }
                                    if (j >= source.Length - 1)
                                    {
                                        strlist.Add(source.Substring(i));
                                        i = j;
                                        break;
                                    }
                                }
                            }
                        }
                        // Same rebuild as the other units types, with the joined string handed
                        // back through source.
                        foreach (var s in strlist)
                        {
                            var value = Internal.Utils.getRealFromText(s);
                            if (value > double.Epsilon || IncludeNumber(s))
                            {
                                numberlist.Add(value.ToString());
                            }
                            else if ( s.Length == 1 && IsValidMark(Convert.ToChar(s)))
                            {                                
                                numberlist.Add(s);
                            }
                        }
                        source = null;
                        source = string.Join(source, numberlist);
                        strlist.Clear();
                        numberlist.Clear();
                        if (source != null)
                        {
                            return true;
                        }
                        break;

                    }
            }
            // Units types with no case above fail here.
            return false;
        }
    }
}
