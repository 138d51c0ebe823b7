// Stand-in for the host's ribbon framework: an item of a host dialog to highlight (EvnoTec.Windows.Palettes).
namespace EvnoTec.Windows.Palettes
{
    public class HighlightItemInfo
    {
    }
}
