// Stand-in for the host's ribbon framework: the base of every ribbon item (EvnoTec.Windows), a plain bindable object.
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Media;

namespace EvnoTec.Windows
{
    /// <summary>
    /// A bindable item whose setters all go through Set, which raises PropertyChanged with the
    /// caller's property name only when the value differs by Equals, while NotifyPropertyChanged
    /// raises it unconditionally. CopyFrom assigns through those setters, so the target reports
    /// each property that changes. Clone needs a public parameterless constructor on the runtime
    /// type, because Activator.CreateInstance throws without one.
    /// </summary>
    public class RibbonItem : INotifyPropertyChanged, ISupportInitialize
    {
        private string mId;
        private string mUID;
        private string mText;
        private string mDescription;
        private bool mIsVisible = true;
        private bool mIsEnabled = true;
        private double mMinWidth;
        private double mWidth = double.NaN;
        private string mName;
        private string mCookie;
        private object mTag;
        private object mToolTip;
        private ImageSource mImage;
        private ImageSource mLargeImage;

        public event PropertyChangedEventHandler PropertyChanged;

        public string Id { get { return mId; } set { Set(ref mId, value); } }
        public string UID { get { return mUID; } set { Set(ref mUID, value); } }
        public string Text { get { return mText; } set { Set(ref mText, value); } }
        public string Description { get { return mDescription; } set { Set(ref mDescription, value); } }
        public bool IsVisible { get { return mIsVisible; } set { Set(ref mIsVisible, value); } }
        public bool IsEnabled { get { return mIsEnabled; } set { Set(ref mIsEnabled, value); } }
        public double MinWidth { get { return mMinWidth; } set { Set(ref mMinWidth, value); } }
        public double Width { get { return mWidth; } set { Set(ref mWidth, value); } }
        public string Name { get { return mName; } set { Set(ref mName, value); } }
        // The framework's path of the item in the ribbon ("Tab=...;Panel=...;Item=...").
        public string Cookie { get { return mCookie; } set { Set(ref mCookie, value); } }
        public object Tag { get { return mTag; } set { Set(ref mTag, value); } }
        public object ToolTip { get { return mToolTip; } set { Set(ref mToolTip, value); } }
        public ImageSource Image { get { return mImage; } set { Set(ref mImage, value); } }
        public ImageSource LargeImage { get { return mLargeImage; } set { Set(ref mLargeImage, value); } }
        public string KeyTip { get { return mKeyTip; } set { Set(ref mKeyTip, value); } }
        public string TooltipTitle { get { return mTooltipTitle; } set { Set(ref mTooltipTitle, value); } }
        // The binding that gives the item's image from its data (lists, galleries).
        public System.Windows.Data.BindingBase ImageBinding { get { return mImageBinding; } set { Set(ref mImageBinding, value); } }
        private string mKeyTip;
        private string mTooltipTitle;
        private System.Windows.Data.BindingBase mImageBinding;

        // A new item of the same type that takes over this one's properties (CopyFrom), without its event handlers.
        public virtual RibbonItem Clone()
        {
            RibbonItem copy = (RibbonItem)System.Activator.CreateInstance(GetType());
            copy.CopyFrom(this);
            return copy;
        }

        // Takes over the properties of another item (the framework's copy when it clones a template).
        public virtual void CopyFrom(RibbonItem source)
        {
            if (source == null)
                return;
            Id = source.Id;
            UID = source.UID;
            Text = source.Text;
            Description = source.Description;
            IsVisible = source.IsVisible;
            IsEnabled = source.IsEnabled;
            MinWidth = source.MinWidth;
            Width = source.Width;
            Tag = source.Tag;
            ToolTip = source.ToolTip;
            Image = source.Image;
            LargeImage = source.LargeImage;
            Name = source.Name;
            Cookie = source.Cookie;
            KeyTip = source.KeyTip;
            TooltipTitle = source.TooltipTitle;
        }

        // XAML (and the framework, for items it builds) calls BeginInit/EndInit; EndInit raises OnInitialized.
        public void BeginInit()
        {
        }

        public void EndInit()
        {
            OnInitialized(this, System.EventArgs.Empty);
        }

        protected virtual void OnInitialized(object sender, System.EventArgs e)
        {
        }

        protected void NotifyPropertyChanged(string name)
        {
            OnPropertyChanged(name);
        }

        protected void Set<T>(ref T field, T value, [CallerMemberName] string name = null)
        {
            if (Equals(field, value))
                return;
            field = value;
            OnPropertyChanged(name);
        }

        protected virtual void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
