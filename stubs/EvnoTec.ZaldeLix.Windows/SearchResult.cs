// Stand-in for the CAD host's palette framework (EvnoTec.ZaldeLix.Windows): an entry found by the application menu search; Tag holds the item found.
using EvnoTec.Windows;

namespace EvnoTec.ZaldeLix.Windows
{
    public class SearchResult : RibbonCommandItem
    {
        public SearchResult(RibbonCommandItem found)
        {
            Tag = found;
            Id = found?.Id;
            Text = found?.Text;
            ToolTip = found?.ToolTip;
            CommandHandler = found?.CommandHandler;
        }
    }
}
