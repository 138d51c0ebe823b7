// Stand-in for the host's ribbon framework: a ribbon item with a list of entries (EvnoTec.Windows); a gallery is a list shown as images.
using System;

namespace EvnoTec.Windows
{
    public enum GalleryDisplayMode
    {
        Category,
        Inline,
        Menu,
        HorizontalScroll
    }

    public class RibbonList : RibbonItem
    {
        private readonly RibbonItemCollection mMenuItems = new RibbonItemCollection();
        private bool mIsDropDownOpen;

        public event EventHandler DropDownOpened;

        public RibbonItemCollection MenuItems
        {
            get { return mMenuItems; }
        }

        public bool IsDropDownOpen
        {
            get { return mIsDropDownOpen; }
            set
            {
                if (mIsDropDownOpen == value)
                    return;
                mIsDropDownOpen = value;
                NotifyPropertyChanged("IsDropDownOpen");
                if (value)
                    DropDownOpened?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    public class RibbonGallery : RibbonCombo
    {
        public GalleryDisplayMode DisplayMode { get; set; }
    }

    public class RibbonMenuItem : RibbonCommandItem
    {
        private readonly RibbonItemCollection mItems = new RibbonItemCollection();

        public RibbonItemCollection Items
        {
            get { return mItems; }
        }

        public bool HasItems
        {
            get { return mItems.Count > 0; }
        }

        private bool mIsCheckable;
        private bool mIsChecked;
        private bool mIsToolTipEnabled = true;

        public bool IsCheckable { get { return mIsCheckable; } set { Set(ref mIsCheckable, value); } }
        public bool IsChecked { get { return mIsChecked; } set { Set(ref mIsChecked, value); } }
        public bool IsToolTipEnabled { get { return mIsToolTipEnabled; } set { Set(ref mIsToolTipEnabled, value); } }
    }
}
