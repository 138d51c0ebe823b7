// Stand-in for the CAD host's colour model (EvnoTec.ZaldeLix.Colors): how a colour is given.
namespace EvnoTec.ZaldeLix.Colors
{
    public enum ColorMethod
    {
        ByLayer = 0xC0,
        ByBlock = 0xC1,
        ByColor = 0xC2,
        ByAci = 0xC3,
        ByPen = 0xC4,
        Foreground = 0xC5,
        LayerOff = 0xC6,
        LayerFrozen = 0xC7,
        None = 0xC8
    }
}
