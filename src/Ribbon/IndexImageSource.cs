/*
 * Holds up to five images and exposes the one chosen by Index as CurrentImage. Changing Index or
 * any of Image0 to Image4 runs the shared OnIndexChanged callback, which recomputes CurrentImage
 * through UpdateCurrentImage. The constructor also subscribes UpdateCurrentImage to property
 * changes of the COLORTHEME system variable, so a theme change recomputes the choice as well.
 * Indexes outside 0 to 4 leave CurrentImage null.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;

using EvnoTec.ZaldeLix.ApplicationServices;
using EvnoTec.ZaldeLix.Windows.Data;

namespace EvnoTec.ZaldeLix.Ribbon
{
    /// <summary>
    ///  A wrapper class to store list of images. This index image need to provide
    ///  Image0, Image1... Image4 properties, according to the index value, it will 
    ///  determine the image to use in CurrentImage property.
    /// </summary>
    internal class IndexImageSource : DependencyObject
    {
        /// <summary>
        /// Typed as object so that any value Convert.ToInt32 accepts, such as a short or a numeric
        /// string, can select the image.
        /// </summary>
        public object Index
        {
            get { return GetValue(IndexProperty); }
            set { SetValue(IndexProperty, value); }
        }
        /// <summary>
        /// Output property, set by UpdateCurrentImage; a direct assignment lasts only until the
        /// next input change.
        /// </summary>
        public ImageSource CurrentImage
        {
            get { return (ImageSource)GetValue(CurrentImageProperty); }
            set { SetValue(CurrentImageProperty, value); }
        }
        public ImageSource Image0
        {
            get { return (ImageSource)GetValue(Image0Property); }
            set { SetValue(Image0Property, value); }
        }
        public ImageSource Image1
        {
            get { return (ImageSource)GetValue(Image1Property); }
            set { SetValue(Image1Property, value); }
        }
        public ImageSource Image2
        {
            get { return (ImageSource)GetValue(Image2Property); }
            set { SetValue(Image2Property, value); }
        }
        public ImageSource Image3
        {
            get { return (ImageSource)GetValue(Image3Property); }
            set { SetValue(Image3Property, value); }
        }
        public ImageSource Image4
        {
            get { return (ImageSource)GetValue(Image4Property); }
            set { SetValue(Image4Property, value); }
        }

        /// <summary>
        /// The default of -1 matches no case, so CurrentImage starts out null.
        /// </summary>
        public static readonly DependencyProperty IndexProperty =
            DependencyProperty.Register("Index", typeof(object), typeof(IndexImageSource), new PropertyMetadata(-1, new PropertyChangedCallback(OnIndexChanged)));

        /// <summary>
        /// Has no callback because it is derived from the inputs rather than being one of them.
        /// </summary>
        public static readonly DependencyProperty CurrentImageProperty =
            DependencyProperty.Register("CurrentImage", typeof(ImageSource), typeof(IndexImageSource), null);

        /// <summary>
        /// Each image slot shares OnIndexChanged, so replacing the selected image updates
        /// CurrentImage at once.
        /// </summary>
        public static readonly DependencyProperty Image0Property =
            DependencyProperty.Register("Image0", typeof(ImageSource), typeof(IndexImageSource), new PropertyMetadata(null, new PropertyChangedCallback(OnIndexChanged)));

        public static readonly DependencyProperty Image1Property =
            DependencyProperty.Register("Image1", typeof(ImageSource), typeof(IndexImageSource), new PropertyMetadata(null, new PropertyChangedCallback(OnIndexChanged)));

        public static readonly DependencyProperty Image2Property =
            DependencyProperty.Register("Image2", typeof(ImageSource), typeof(IndexImageSource), new PropertyMetadata(null, new PropertyChangedCallback(OnIndexChanged)));

        public static readonly DependencyProperty Image3Property =
            DependencyProperty.Register("Image3", typeof(ImageSource), typeof(IndexImageSource), new PropertyMetadata(null, new PropertyChangedCallback(OnIndexChanged)));

        public static readonly DependencyProperty Image4Property =
            DependencyProperty.Register("Image4", typeof(ImageSource), typeof(IndexImageSource), new PropertyMetadata(null, new PropertyChangedCallback(OnIndexChanged)));

        /// <summary>
        /// Dependency property callbacks are static, so this one forwards to the instance whose
        /// property changed.
        /// </summary>
        private static void OnIndexChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            IndexImageSource imageSource = (IndexImageSource)sender;
            imageSource.UpdateCurrentImage();
        }

        public IndexImageSource()
        {
            SystemVariable variable = ApplicationServices.Application.UIBindings.SystemVariables["COLORTHEME"];
            if (variable != null)
            {
                // The weak event manager keeps the system variable from holding this object alive,
                // and the empty property name makes any change of the variable trigger an update.
                PropertyChangedEventManager.AddHandler(variable, this.UpdateCurrentImage, string.Empty);
            }
        }

        /// <summary>
        /// The optional parameters let one method serve both as the callback target and as the
        /// PropertyChanged handler.
        /// </summary>
        private void UpdateCurrentImage(object sender = null, PropertyChangedEventArgs e = null)
        {
            // A null Index converts to 0 and selects Image0, a double 2.6 rounds to 3, and
            // non-numeric text throws FormatException.
            switch (System.Convert.ToInt32(this.Index))
            {
                case 0:
                    this.CurrentImage = this.Image0;
                    return;

                case 1:
                    this.CurrentImage = this.Image1;
                    return;

                case 2:
                    this.CurrentImage = this.Image2;
                    return;

                case 3:
                    this.CurrentImage = this.Image3;
                    return;

                case 4:
                    this.CurrentImage = this.Image4;
                    return;
            }
            // Any other index, including the default -1, clears the image.
            this.CurrentImage = null;
        }
    }
}
