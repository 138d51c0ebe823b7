// Stand-in for the host's ribbon framework: the quick access toolbar's undo button (EvnoTec.Windows.ToolBars).
namespace EvnoTec.Windows.ToolBars
{
    public class QuickAccessUndoButton : ToolBarHistoryButton
    {
    }
}
