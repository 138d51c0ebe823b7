// Stand-in for the CAD host's database services (EvnoTec.ZaldeLix.DatabaseServices): the kind of unit a value is given in.
namespace EvnoTec.ZaldeLix.DatabaseServices
{
    public enum UnitType
    {
        Unitless = 0,
        Distance = 1,
        Angle = 2,
        Area = 3,
        Volume = 4
    }
}
