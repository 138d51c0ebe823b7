// Stand-in for the host's ribbon framework (EvnoTec.Internal.Windows): the tooltip control that ribbon tooltips are shown in.
namespace EvnoTec.Internal.Windows
{
    public class ToolTip : System.Windows.Controls.ToolTip
    {
    }
}
