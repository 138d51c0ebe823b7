// Stand-in for the host's ribbon framework: the size of a ribbon item (EvnoTec.Windows).
namespace EvnoTec.Windows
{
    public enum RibbonItemSize
    {
        Standard,
        Large
    }
}
