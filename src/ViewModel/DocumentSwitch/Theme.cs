using System;

namespace EvnoTec.ZaldeLix.ViewModel.DocumentSwitch;

[Flags]
public enum Theme
{
    None = 0x0,
    /// <summary>
    /// The bit groups combine: theme, element, part, input, then state, for example Dark | Item |
    /// Background | Current.
    /// </summary>
    Dark = 0x10000000,
    Light = 0x20000000,
    Item = 0x00100000,
    Button = 0x00200000,
    Menu = 0x00400000,
    DragCaret = 0x00800000,
    DragWindow = 0x01000000,
    TextBox = 0x02000000,
    Background = 0x00001000,
    Border = 0x00002000,
    Foreground = 0x00004000,
    MouseOver = 0x10,
    Pressed = 0x20,
    ControlKey = 0x40,
    Current = 0x1,
    Selected = 0x2,
    Dragging = 0x4,
    Editing = 0x8,
    // The bar's orientation: a horizontal bar's tabs are items, a vertical bar's are menu rows
    Horizontal = Item,
    /// <summary>
    /// As aliases, Vertical shares Menu's bit.
    /// </summary>
    Vertical = Menu
}
