// Stand-in for the CAD host's palette framework (EvnoTec.ZaldeLix.Windows): the data of a child item's visibility change.
using System;

namespace EvnoTec.ZaldeLix.Windows
{
    public class ChildItemVisiblityChangedEventArgs : EventArgs
    {
    }
}
