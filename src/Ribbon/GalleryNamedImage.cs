/*
 * Abstract base for objects that render a preview image for a named item. Callers pass a name to
 * GetNamedImage, which forwards it to the subclass's CreateImage together with the current width,
 * height and background color. At construction, the background color is bound to the COLORTHEME
 * system variable through ColorThemeConverter, so it follows theme changes. If that variable is
 * absent, the color keeps its default. Width and height default to 48 and are plain fields, so a
 * change affects only later calls.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using SW = System.Windows;
using SWM = System.Windows.Media;
using SWMi = System.Windows.Media.Imaging;
using System.Windows.Data;
using EvnoTec.ZaldeLix.Windows.Data;
using EvnoTec.ZaldeLix.ApplicationServices;
using EvnoTec.ZaldeLix.DatabaseServices;
using EvnoTec.ZaldeLix.Internal;
using EvnoTec.ZaldeLix.EditorInput;
using EvnoTec.ZaldeLix.Colors;
using System.Windows;

namespace EvnoTec.ZaldeLix.Ribbon
{
    public abstract class GalleryNamedImage : DependencyObject 
    {
        /// <summary>
        /// Dependency property so the item list can be set by binding; no code in this class reads
        /// it.
        /// </summary>
        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register("ItemsSource", typeof(IList<ICustomTypeDescriptor>), typeof(GalleryNamedImage));

        public IList<ICustomTypeDescriptor> ItemsSource
        {
            get { return (IList<ICustomTypeDescriptor>) GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }
        
        /// <summary>
        /// This is a dependency property, not a field, so the binding set in the constructor can
        /// drive it.
        /// </summary>
        public static readonly DependencyProperty BackgroundColorProperty =
            DependencyProperty.Register("BackgroundColor", typeof(SWM.Color), typeof(GalleryNamedImage));

        public SWM.Color BackgroundColor
        {
            get { return (SWM.Color)GetValue(BackgroundColorProperty); }
            set { SetValue(BackgroundColorProperty, value); }
        }

        /// <summary>
        /// Size passed to CreateImage; it is not a dependency property, so changing it raises no
        /// notification.
        /// </summary>
        private int mImageWidth = 48;
        public int ImageWidth
        {
            get { return mImageWidth; }
            set { mImageWidth = value; }
        }

        private int mImageHeight = 48;
        public int ImageHeight
        {
            get { return mImageHeight; }
            set { mImageHeight = value; }
        }

        public GalleryNamedImage()
        {
            // The variable is looked up once. If it is absent, no binding is made and
            // BackgroundColor stays at default(Color), with all four channels zero.
            SystemVariable sysvar = ApplicationServices.Application.UIBindings.SystemVariables["COLORTHEME"];
            if (sysvar != null)
            {
                Binding binding = new Binding("Value");
                binding.Source = sysvar;
                binding.Converter = new ColorThemeConverter();
                BindingOperations.SetBinding(this, BackgroundColorProperty, binding);
            }
        }

        /// <summary>
        /// Subclasses render the image for one name at the given size over the given background.
        /// </summary>
        protected abstract SWM.ImageSource CreateImage(string objectName, int width, int height, SWM.Color backgroundColor);

        public SWM.ImageSource GetNamedImage(string objectName)
        {
            return CreateImage(objectName, mImageWidth, mImageHeight, BackgroundColor);
        }
    }
}
