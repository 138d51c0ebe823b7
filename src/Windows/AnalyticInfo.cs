/*
 * Declares an empty public class with no members or behavior.
 */
namespace EvnoTec.ZaldeLix.Windows
{
    public class AnalyticInfo
    {
    }
}
