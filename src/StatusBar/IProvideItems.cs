/*
 * Returns items as a non-generic IList and sets a highlight mode by integer Id, reporting a bool.
 */
using System.Collections;
using EvnoTec.Internal.Windows;

namespace EvnoTec.ZaldeLix.StatusBar
{
    public interface IProvideItems
    {
        IList GetItems();

        bool SetItemHighlight(int Id, EvnoTec.Internal.Windows.HighlightMode mode);
    }
}
