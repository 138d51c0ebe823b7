// Stand-in for the host's ribbon framework (EvnoTec.Internal.Windows): where a command sent to the drawing came from.
namespace EvnoTec.Internal.Windows
{
    public enum RibbonItemHost
    {
        InRibbon,
        MenuBrowser,
        Context
    }
}
