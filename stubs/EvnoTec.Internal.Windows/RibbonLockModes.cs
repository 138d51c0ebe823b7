// Stand-in for the host's ribbon framework (EvnoTec.Internal.Windows): what the user may not change on the ribbon.
using System;

namespace EvnoTec.Internal.Windows
{
    [Flags]
    public enum RibbonLockModes
    {
        None = 0,
        FloatingLocked = 1,
        DragInteractionLocked = 2,
        ResizingLocked = 4
    }
}
