// Stand-in for the host's ribbon framework: a list button whose top part runs its current item (EvnoTec.Windows).
namespace EvnoTec.Windows
{
    public class RibbonSplitButton : RibbonListButton
    {
    }
}
