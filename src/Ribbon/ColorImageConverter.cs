/*
 * Keeps one bitmap cache for the whole process: the dictionary keyed by string is static and
 * created once in the static constructor, so every instance shares it. Conversion works in one
 * direction only; ConvertBack always throws NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media.Imaging;

namespace EvnoTec.ZaldeLix.Ribbon
{
    /// <summary>
    ///   Converter to display a small solid wpf bitmap based on CYVOVELColor
    /// </summary>
    public partial class ColorImageConverter : IValueConverter
    {
        private static Dictionary<string, RenderTargetBitmap> colors;

        static ColorImageConverter()
        {
            colors = new Dictionary<string, RenderTargetBitmap>();
        }

        public ColorImageConverter()
        {
        }

        #region IValueConverter Members

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
