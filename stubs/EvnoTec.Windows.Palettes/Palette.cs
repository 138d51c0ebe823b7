// Stand-in for the host's ribbon framework: a palette (EvnoTec.Windows.Palettes), here only the resource key
// under which a theme keeps the colour that palettes mix into their containers.
namespace EvnoTec.Windows.Palettes
{
    public class Palette
    {
        public const string MixColorStrKey = "Palette-Mix-Color";
    }
}
