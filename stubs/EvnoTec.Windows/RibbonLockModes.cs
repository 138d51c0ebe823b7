// Stand-in for the host's ribbon framework (EvnoTec.Windows): the lock flags of a ribbon control under their layout names
// (the same values as EvnoTec.Internal.Windows.RibbonLockModes, which RibbonControl.LockMode holds).
using InternalLockModes = EvnoTec.Internal.Windows.RibbonLockModes;

namespace EvnoTec.Windows
{
    public static class RibbonLockModes
    {
        public const InternalLockModes LockSource = InternalLockModes.FloatingLocked;
        public const InternalLockModes LockPosition = InternalLockModes.DragInteractionLocked;
        public const InternalLockModes LockSize = InternalLockModes.ResizingLocked;
    }
}
