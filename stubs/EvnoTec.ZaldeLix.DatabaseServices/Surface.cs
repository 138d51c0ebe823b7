// Stand-in for the CAD host's database (EvnoTec.ZaldeLix.DatabaseServices): a surface entity.
namespace EvnoTec.ZaldeLix.DatabaseServices
{
    public class Surface : Entity
    {
    }
}
