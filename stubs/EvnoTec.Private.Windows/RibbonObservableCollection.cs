// Stand-in for the host's ribbon framework: an observable collection of the ribbon (EvnoTec.Private.Windows).
using System.Collections.ObjectModel;

namespace EvnoTec.Private.Windows
{
    public class RibbonObservableCollection<T> : ObservableCollection<T>
    {
    }
}
