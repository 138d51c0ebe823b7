// Stand-in for the host's ribbon framework: a button with a drop-down list of items (EvnoTec.Windows).
namespace EvnoTec.Windows
{
    public enum RibbonListButtonSynchronizeOption
    {
        None,
        Synchronize,
        SynchronizeWithDefaultButton
    }

    public class RibbonListButton : RibbonButton
    {
        private readonly RibbonItemCollection mItems = new RibbonItemCollection();
        private bool mIsDropDownOpen;
        private RibbonSplitButtonListStyle mListStyle = RibbonSplitButtonListStyle.ListWithSmallImages;
        private RibbonListButtonSynchronizeOption mSynchronizeOption;

        public RibbonItemCollection Items { get { return mItems; } }
        public RibbonSplitButtonListStyle ListStyle { get { return mListStyle; } set { Set(ref mListStyle, value); } }
        public RibbonListButtonSynchronizeOption SynchronizeOption { get { return mSynchronizeOption; } set { Set(ref mSynchronizeOption, value); } }
        public bool IsSplit { get; set; } = true;
        public bool IsSynchronizedWithCurrentItem { get; set; } = true;
        public bool IsGrouping { get; set; }
        public bool AllowOrientation { get; set; }

        public event System.EventHandler<System.EventArgs> DropDownOpened;
        public event System.EventHandler<System.EventArgs> DropDownClosed;

        // The framework's drop-down sets it; the item raises DropDownOpened / DropDownClosed.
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
                    DropDownOpened?.Invoke(this, System.EventArgs.Empty);
                else
                    DropDownClosed?.Invoke(this, System.EventArgs.Empty);
            }
        }


        public override void CopyFrom(RibbonItem source)
        {
            base.CopyFrom(source);
            RibbonListButton button = source as RibbonListButton;
            if (button != null)
            {
                ListStyle = button.ListStyle;
                IsSplit = button.IsSplit;
                IsSynchronizedWithCurrentItem = button.IsSynchronizedWithCurrentItem;
                IsGrouping = button.IsGrouping;
                AllowOrientation = button.AllowOrientation;
            }
        }
    }
}
