// Stand-in for the CAD host's palette framework (EvnoTec.ZaldeLix.Windows): the sides a palette set docks to.
using System;

namespace EvnoTec.ZaldeLix.Windows
{
    [Flags]
    public enum DockSides
    {
        None = 0,
        Left = 0x1000,
        Right = 0x2000,
        Top = 0x4000,
        Bottom = 0x8000,
        ESW = 0x10000
    }

    public enum DockSidesInFloatingFrame
    {
        None = 0,
        ESW = 1
    }
}
