// Stand-in for the host's ribbon framework: a source the application menu's search looks through (EvnoTec.Windows).
using System.Collections.Generic;

namespace EvnoTec.Windows
{
    public interface ISearchableContent
    {
        IEnumerable<RibbonItem> Search(string text);
    }
}
