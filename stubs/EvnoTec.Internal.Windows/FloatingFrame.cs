// Stand-in for the host's ribbon framework: the base of a floating frame window (EvnoTec.Internal.Windows); nothing here calls its members.
namespace EvnoTec.Internal.Windows
{
    public class FloatingFrame
    {
    }
}
