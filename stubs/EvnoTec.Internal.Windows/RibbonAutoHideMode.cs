// Stand-in for the host's ribbon framework (EvnoTec.Internal.Windows): when a ribbon or a floating panel hides itself.
namespace EvnoTec.Internal.Windows
{
    public enum RibbonAutoHideMode
    {
        None,
        Never,
        Always,
        Once,
        ToggleByClick,
        ToggleByHover,
        ToggleBySelect,
        OnQueryClick,
        OnQuerySelect
    }
}
