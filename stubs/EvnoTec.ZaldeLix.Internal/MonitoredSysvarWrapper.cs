// Stand-in for the CAD host's native helpers (EvnoTec.ZaldeLix.Internal): a system variable watched by the system variable monitor.
namespace EvnoTec.ZaldeLix.Internal
{
    public class MonitoredSysvarWrapper
    {
    }
}
