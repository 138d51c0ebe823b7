// Stand-in for the host's ribbon framework: the item an event of ComponentManager is about (EvnoTec.Windows).
using System;

namespace EvnoTec.Windows
{
    public class RibbonItemEventArgs : EventArgs
    {
        public RibbonItemEventArgs(RibbonItem item)
        {
            Item = item;
        }

        public RibbonItem Item { get; private set; }
    }

    public class RibbonItemToolTipEventArgs : RibbonItemEventArgs
    {
        public RibbonItemToolTipEventArgs(RibbonItem item) : base(item)
        {
        }
    }
}
