// Stand-in for the host's ribbon framework: a separator between ribbon items (EvnoTec.Windows).
namespace EvnoTec.Windows
{
    public enum RibbonSeparatorStyle
    {
        Line,
        LabeledLine,
        Spacer,
        Invisible
    }

    public class RibbonSeparator : RibbonItem
    {
        private RibbonSeparatorStyle mSeparatorStyle;

        public RibbonSeparatorStyle SeparatorStyle { get { return mSeparatorStyle; } set { Set(ref mSeparatorStyle, value); } }
    }
}
