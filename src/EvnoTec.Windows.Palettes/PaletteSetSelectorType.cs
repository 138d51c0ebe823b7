/*
 * Names three selector choices, None, ImageSelector and ComboBoxSelector, numbered zero to two.
 */
namespace EvnoTec.Windows.Palettes;

public enum PaletteSetSelectorType
{
    None,

    ImageSelector,

    ComboBoxSelector
}
