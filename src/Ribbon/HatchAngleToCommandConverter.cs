/*
 * Converter that passes an angle through unchanged for display. When the user sets a value, it
 * formats that value into a command string and sends it for execution instead of writing it back
 * to the source.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

using EvnoTec.Internal.Windows;

namespace EvnoTec.ZaldeLix.Ribbon
{
    public class HatchAngleToCommandConverter : IValueConverter
    {
        internal string CommandFormat { get; set; }

        /// <summary>
        /// The constructor is protected, so only subclasses create it, each with its own format;
        /// {0} in the format receives the angle text.
        /// </summary>
        protected HatchAngleToCommandConverter(string cmdFormat)
        {
            CommandFormat = cmdFormat;
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value != null)
            {
                if (value is double)
                {
                    // Doubles are taken as radians and turned into degrees, so Math.PI / 2 becomes
                    // 90; values of other types are formatted as they are.
                    value = (double)value * 180.0 / Math.PI;
                }
                // Invariant culture keeps a dot as the decimal separator whatever the user's
                // locale.
                string cmd = string.Format(CommandFormat, System.Convert.ToString(value, CultureInfo.InvariantCulture));
                RibbonUtil.SendStringToExecute(cmd, true, false, false, true, null, null, RibbonItemHost.MenuBrowser, true, true);
            }
            // UnsetValue makes the binding leave the source untouched, so only the sent command
            // applies the change.
            return DependencyProperty.UnsetValue;
        }
    }
}
