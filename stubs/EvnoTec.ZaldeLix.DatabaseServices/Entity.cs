// Stand-in for the CAD host's database (EvnoTec.ZaldeLix.DatabaseServices): a drawing entity.
namespace EvnoTec.ZaldeLix.DatabaseServices
{
    public class Entity : DBObject
    {
    }
}
