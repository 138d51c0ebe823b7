// Stand-in for the CAD host's runtime exception (EvnoTec.ZaldeLix.Runtime): thrown by host calls that fail.
namespace EvnoTec.ZaldeLix.Runtime
{
    public class Exception : System.Exception
    {
        public Exception()
        {
        }

        public Exception(string message)
            : base(message)
        {
        }
    }
}
