// Stand-in for the CAD host's native helpers (EvnoTec.ZaldeLix.Internal): a name and its value.
namespace EvnoTec.ZaldeLix.Internal
{
    public class NameValuePair
    {
    }
}
