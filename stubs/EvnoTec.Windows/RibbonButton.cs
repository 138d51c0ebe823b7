// Stand-in for the host's ribbon framework: a ribbon button item (EvnoTec.Windows), its size, text and orientation.
using System.Windows.Controls;

namespace EvnoTec.Windows
{
    public class RibbonButton : RibbonCommandItem
    {
        private RibbonItemSize mSize;
        private bool mShowText = true;
        private bool mShowImage = true;
        // kept as int so that the item loads without WPF; the property is the framework's Orientation
        private int mOrientation = (int)Orientation.Horizontal;

        public RibbonItemSize Size { get { return mSize; } set { Set(ref mSize, value); } }
        public bool ShowText { get { return mShowText; } set { Set(ref mShowText, value); } }
        public string GroupName { get; set; }
        public bool ShowImage { get { return mShowImage; } set { Set(ref mShowImage, value); } }

        public Orientation Orientation
        {
            get { return (Orientation)mOrientation; }
            set
            {
                if (mOrientation == (int)value)
                    return;
                mOrientation = (int)value;
                NotifyPropertyChanged("Orientation");
            }
        }

        public override void CopyFrom(RibbonItem source)
        {
            base.CopyFrom(source);
            RibbonButton button = source as RibbonButton;
            if (button != null)
            {
                Size = button.Size;
                ShowText = button.ShowText;
                ShowImage = button.ShowImage;
                mOrientation = button.mOrientation;
            }
        }
    }
}
