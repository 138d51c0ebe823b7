// Stand-in for the CAD host's palette framework (EvnoTec.ZaldeLix.Windows): an entry found by the application menu search.
using EvnoTec.Windows;

namespace EvnoTec.ZaldeLix.Windows
{
    public class SearchResult : RibbonCommandItem
    {
    }
}
