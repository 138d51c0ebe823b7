using System;
using System.Windows.Data;
using System.IO;
using System.Drawing;
using EvnoTec.ZaldeLix.Windows.Data;
using System.Windows.Media.Imaging;
using System.Drawing.Imaging;

namespace EvnoTec.ZaldeLix.Ribbon
{
    /// <summary>
    /// 实现WPF值转换器的XAML初始化
    /// 附加解释: 值转换器的XAML初始化中：源和数据的类型受到相应转换器接口中可匹配的类型约束
    /// </summary>
    public class CommonImageConverter : IValueConverter
    {
        /// <summary>
        ///     Converts a value.
        /// </summary>
        /// <param name="value">mean the icon name</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// A converted value. If the method returns null, the valid null value is used.
        /// </returns>
        public object Convert(object value, Type targetType, object parameter,
                              System.Globalization.CultureInfo culture)
        {
            string name = value as string;
            // The parameter, when given, must be a string; it is parsed as a double in the current
            // culture and truncated. For example, "24.9" gives 24. With no parameter the size is
            // 16.
            int iconSize = (parameter == null) ? 16 : (int)Double.Parse((string)parameter);

            if (string.IsNullOrEmpty(name))
            {
                return null;
            }

            // With PicType at its default of eIcon, the icon is returned as SupportResourceUtil
            // gives it, with no conversion.
            if (PicType == PictureType.eIcon)
            {
                return SupportResourceUtil.GetIcon(name, new System.Drawing.Size(iconSize, iconSize));
            }
            else if (PicType == PictureType.eBitmap)
            {
                Bitmap normalImage = SupportResourceUtil.GetBitmap(name, new System.Drawing.Size(iconSize, iconSize)) as Bitmap;
                if (normalImage == null)
                {
                    return null;
                }

                System.IO.Stream pngStream = new System.IO.MemoryStream();
                // Saving as PNG turns the GDI+ bitmap into bytes that BitmapImage can decode.
                normalImage.Save(pngStream, System.Drawing.Imaging.ImageFormat.Png);
                // Save leaves the stream at its end; without rewinding, the decoder would read
                // nothing.
                pngStream.Position = 0;
                BitmapImage bitmap = new BitmapImage();
                bitmap.BeginInit();
                bitmap.StreamSource = pngStream;
                bitmap.EndInit();
                return bitmap;
            }
            return null;
        }

        public enum PictureType
        {
            eIcon,
            eBitmap
        }

        public PictureType PicType { get; set; }

        /// <summary>
        ///     Converts a value.
        /// </summary>
        /// <param name="value">The value that is produced by the binding target.</param>
        /// <param name="culture">The culture to use in the converter.</param>
        /// <returns>
        /// The value that was passed in.
        /// </returns>			
        public object ConvertBack(object value, Type targetType, object parameter,
                                  System.Globalization.CultureInfo culture)
        {
            // Returns the value unchanged; no image is ever mapped back to a name.
            return value;
        }
    }
}
