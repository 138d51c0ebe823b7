/*
 * Binds the shared enum converter to the Theme enum; it adds nothing.
 */
using EvnoTec.ZaldeLix.Ribbon;

namespace EvnoTec.ZaldeLix.ViewModel.DocumentSwitch
{
    public class ThemeEnumConverter : CommonEnumConverter<Theme>
    {
    }
}
