// Stand-in for the host's ribbon framework: how an item is highlighted (EvnoTec.Internal.Windows).
namespace EvnoTec.Internal.Windows
{
    public enum HighlightMode
    {
        None,
        New,
        Updated
    }
}
