// Stand-in for the host's ribbon framework (EvnoTec.Internal.Windows): the window of a floating ribbon panel.
namespace EvnoTec.Internal.Windows
{
    public class RibbonPanelFrame : System.Windows.Window
    {
    }
}
