// Stand-in for the host's ribbon framework: a list button that shows its items as a menu and tells when the menu opens and closes (EvnoTec.Windows).
namespace EvnoTec.Windows
{
    public enum RibbonListButtonStyle
    {
        SplitButton,
        MenuList
    }

    public class RibbonMenuButton : RibbonListButton
    {
        private RibbonListButtonStyle mListButtonStyle;

        public RibbonListButtonStyle ListButtonStyle { get { return mListButtonStyle; } set { Set(ref mListButtonStyle, value); } }
    }
}
