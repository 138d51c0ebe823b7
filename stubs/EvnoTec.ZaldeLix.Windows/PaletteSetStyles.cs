// Stand-in for the CAD host's palette framework (EvnoTec.ZaldeLix.Windows): the style flags of a palette set.
using System;

namespace EvnoTec.ZaldeLix.Windows
{
    [Flags]
    public enum PaletteSetStyles
    {
        ShowPropertiesMenu = 0x2,
        ShowAutoHideButton = 0x4,
        ShowCloseButton = 0x8,
        NameEditable = 0x10,
        Snappable = 0x20,
        ShowTabForSingle = 0x40,
        UsePaletteNameAsTitleForSingle = 0x80
    }
}
