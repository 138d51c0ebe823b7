// Stand-in for the CAD host's runtime (EvnoTec.ZaldeLix.Runtime): the angular unit formats, in the order of AUNITS.
namespace EvnoTec.ZaldeLix.Runtime
{
    public enum AngularUnitFormat
    {
        Current = -1,
        Degrees = 0,
        DegreesMinutesSeconds = 1,
        Gradians = 2,
        Radians = 3,
        Surveyors = 4
    }
}
