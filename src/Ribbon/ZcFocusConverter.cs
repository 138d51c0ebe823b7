using System;
using System.Windows.Data;
using EvnoTec.ZaldeLix.Internal;

namespace EvnoTec.ZaldeLix.Ribbon
{
    /// <summary>
    /// Converter to give focus back when opening some flyouts
    /// </summary>
    class ZcFocusConverter :IValueConverter
    {
        /// <summary>
        /// Passes the value
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return value;
        }
        
        /// <summary>
        /// Passes the converted back value. 
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Runs on every target-to-source update, so each write-back from the bound control
            // moves focus; the value itself is never altered.
            Utils.SetFocusToDwgView();
            return value;
        }
    }
}
