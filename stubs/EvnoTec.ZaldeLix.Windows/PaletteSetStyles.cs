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
        UsePaletteNameAsTitleForSingle = 0x80,
        Notify = 0x100,
        NoTitleBar = 0x200,
        SingleRowDock = 0x400,
        SingleColDock = 0x800,
        SingleRowNoVertResize = 0x1000,
        AutoHideShowTabName = 0x2000
    }
}
