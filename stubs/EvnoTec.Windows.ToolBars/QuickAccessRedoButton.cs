// Stand-in for the host's ribbon framework: the quick access toolbar's redo button (EvnoTec.Windows.ToolBars).
namespace EvnoTec.Windows.ToolBars
{
    public class QuickAccessRedoButton : ToolBarHistoryButton
    {
    }
}
