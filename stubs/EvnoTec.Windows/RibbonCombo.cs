// Stand-in for the host's ribbon framework: a ribbon combo box item (EvnoTec.Windows). The framework's drop-down
// control sets IsDropDownOpen; the item raises DropDownOpened / DropDownClosed when it changes.
using System;

namespace EvnoTec.Windows
{
    public class RibbonCombo : RibbonItem
    {
        private bool mIsDropDownOpen;
        private readonly RibbonItemCollection mMenuItems = new RibbonItemCollection();

        // The entries of the drop-down menu.
        public RibbonItemCollection MenuItems
        {
            get { return mMenuItems; }
        }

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
