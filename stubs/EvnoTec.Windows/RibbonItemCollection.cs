// Stand-in for the host's ribbon framework: an observable list of ribbon items (EvnoTec.Windows).
using System.Collections.ObjectModel;

namespace EvnoTec.Windows
{
    public class RibbonItemCollection : ObservableCollection<RibbonItem>
    {
    }
}
