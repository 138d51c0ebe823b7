/*
 * Value converter that turns a named text style into a WPF BitmapImage. It asks
 * AnnotationPropertyInfo for a native bitmap handle for the style's name, wraps that handle in a
 * GDI+ Bitmap, releases the handle, and re-encodes the pixels as BMP into a memory stream that the
 * BitmapImage loads. Null, empty or non-INamedValue input, or a zero handle, yields null, and
 * ConvertBack always throws.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using EvnoTec.ZaldeLix.ApplicationServices;
using EvnoTec.ZaldeLix.Windows.Data;
using System.Drawing;
using System.IO;
using System.Windows.Media.Imaging;

namespace EvnoTec.ZaldeLix.Ribbon
{
    public class TextStyleImageConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null || value.ToString() == "")
            {
                return null;
            }

            INamedValue wrap = value as INamedValue;
            if (wrap == null)
            {
                return null;
            }

            IntPtr iconHandle = AnnotationPropertyInfo.GetBitmapForTextStyle(wrap.Name);
            if (iconHandle == System.IntPtr.Zero)
            {
                return null;
            }

            using Bitmap thumbNail = Image.FromHbitmap(iconHandle);
            Utilities.ReleaseBitmap(iconHandle);
            System.IO.Stream backStream;
            backStream = new System.IO.MemoryStream();
            thumbNail.Save(backStream, System.Drawing.Imaging.ImageFormat.Bmp);
            // The stream is rewound after saving because the BitmapImage reads from the current
            // position, which would otherwise be at the end with no data left.
            backStream.Position = 0;

            BitmapImage bitmap = new BitmapImage();
            bitmap.BeginInit();
            bitmap.StreamSource = backStream;
            bitmap.EndInit();

            return bitmap;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
        #endregion
    }
}
