// Stand-in for the host's ribbon framework: the font description a theme hands out (EvnoTec.Windows.Themes).
namespace EvnoTec.Windows.Themes
{
    public class FontInfo
    {
    }
}
