// Stand-in for the CAD host's database (EvnoTec.ZaldeLix.DatabaseServices): a 3D solid entity.
namespace EvnoTec.ZaldeLix.DatabaseServices
{
    public class Solid3d : Entity
    {
    }
}
