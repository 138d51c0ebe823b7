// Stand-in for the CAD host's database (EvnoTec.ZaldeLix.DatabaseServices): how an object is opened.
namespace EvnoTec.ZaldeLix.DatabaseServices
{
    public enum OpenMode
    {
        ForRead,
        ForWrite,
        ForNotify
    }
}
