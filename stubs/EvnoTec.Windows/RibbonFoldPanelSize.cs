// Stand-in for the host's ribbon framework: the size of the items of a fold panel (EvnoTec.Windows).
namespace EvnoTec.Windows
{
    public enum RibbonFoldPanelSize
    {
        Large,
        Medium,
        Small
    }
}
