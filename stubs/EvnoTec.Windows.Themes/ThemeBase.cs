// Stand-in for the host's ribbon framework: the theme base class (EvnoTec.Windows.Themes). A theme keeps
// its colours and brushes in a resource dictionary loaded from the theme's assembly; a key that the
// dictionary does not hold gives the default of the theme type's property registered for it.
using System;
using System.Reflection;
using System.Resources;
using System.Windows;
using System.Windows.Media;

namespace EvnoTec.Windows.Themes
{
    public abstract class ThemeBase : DependencyObject
    {
        private readonly ResourceManager mResourceManager;
        private ResourceDictionary mResources;

        protected ThemeBase()
        {
        }

        protected ThemeBase(ResourceManager resourceManager)
        {
            mResourceManager = resourceManager;
        }

        public bool IsBundledTheme { get; set; }

        // The short name of the assembly that holds the theme's dictionaries.
        public Uri Uri
        {
            get { return new Uri(GetType().Assembly.GetName().Name, UriKind.Relative); }
        }

        public ResourceDictionary Resources
        {
            get
            {
                if (mResources == null)
                {
                    mResources = new ResourceDictionary();
                    Uri source = GetThemeAssemblyUri();
                    if (source != null)
                        mResources.MergedDictionaries.Add(new ResourceDictionary { Source = source });
                    ForceReInitResources();
                }
                return mResources;
            }
        }

        protected virtual Uri GetThemeAssemblyUri()
        {
            return null;
        }

        public virtual void ForceReInitResources()
        {
        }

        protected static DependencyProperty CreateProperty(string name, Type propertyType, Type ownerType, object defaultValue)
        {
            return DependencyProperty.Register(name, propertyType, ownerType, new PropertyMetadata(defaultValue));
        }

        // A brush property painted with the colour of another property.
        protected static DependencyProperty CreateProperty(string name, DependencyProperty colorProperty, Type propertyType)
        {
            var brush = new SolidColorBrush((Color)colorProperty.DefaultMetadata.DefaultValue);
            brush.Freeze();
            return DependencyProperty.Register(name, propertyType, colorProperty.OwnerType, new PropertyMetadata(brush));
        }

        protected static object GetValue(ThemeBase theme, string key)
        {
            return theme.Resources[key];
        }

        protected static void SetValue(ThemeBase theme, string key, object value)
        {
            theme.Resources[key] = value;
        }

        // The theme type's property declared as the field key + "Property" (PaletteTheme's colours, brushes and IsDark).
        internal DependencyProperty RegisteredProperty(string key)
        {
            FieldInfo field = GetType().GetField(key + "Property", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy);
            return field?.GetValue(null) as DependencyProperty;
        }

        private object GetFromDic(string key)
        {
            return Resources[key] ?? RegisteredProperty(key)?.DefaultMetadata.DefaultValue;
        }

        protected Color GetColorFromDic(string key)
        {
            return GetFromDic(key) is Color color ? color : default(Color);
        }

        protected void SetColorToDic(Color value, string key)
        {
            Resources[key] = value;
        }

        protected Brush GetBrushFromDic(string key)
        {
            return GetFromDic(key) as Brush;
        }

        protected void SetBrushToDic(Brush value, string key)
        {
            Resources[key] = value;
        }
    }

    public static class ThemeBaseExtensions
    {
        // Whether the theme is dark: the value of its IsDark property, which the theme registers with owner ThemeBase.
        extension(ThemeBase theme)
        {
            public bool IsDark
            {
                get { return (bool)theme.GetValue(theme.RegisteredProperty("IsDark")); }
            }
        }
    }
}
