// Stand-in for the host's ribbon framework: the base of every ribbon item (EvnoTec.Windows), a plain bindable object.
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Media;

namespace EvnoTec.Windows
{
    public class RibbonItem : INotifyPropertyChanged
    {
        private string mId;
        private string mUID;
        private string mText;
        private string mDescription;
        private bool mIsVisible = true;
        private bool mIsEnabled = true;
        private double mMinWidth;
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
        public object Tag { get { return mTag; } set { Set(ref mTag, value); } }
        public object ToolTip { get { return mToolTip; } set { Set(ref mToolTip, value); } }
        public ImageSource Image { get { return mImage; } set { Set(ref mImage, value); } }
        public ImageSource LargeImage { get { return mLargeImage; } set { Set(ref mLargeImage, value); } }

        // A member-wise copy of the item, without its event handlers.
        public virtual RibbonItem Clone()
        {
            RibbonItem copy = (RibbonItem)MemberwiseClone();
            copy.PropertyChanged = null;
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
            Tag = source.Tag;
            ToolTip = source.ToolTip;
            Image = source.Image;
            LargeImage = source.LargeImage;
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
