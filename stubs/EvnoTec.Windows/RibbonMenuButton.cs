// Stand-in for the host's ribbon framework: a list button that shows its items as a menu and tells when the menu opens and closes (EvnoTec.Windows).
using System;

namespace EvnoTec.Windows
{
    public enum RibbonListButtonStyle
    {
        SplitButton,
        MenuList
    }

    public class RibbonMenuButton : RibbonListButton
    {
        private RibbonListButtonStyle mListButtonStyle;
        private bool mIsDropDownOpen;

        public RibbonListButtonStyle ListButtonStyle { get { return mListButtonStyle; } set { Set(ref mListButtonStyle, value); } }

        public event EventHandler<EventArgs> DropDownOpened;
        public event EventHandler<EventArgs> DropDownClosed;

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
                else
                    DropDownClosed?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
