// Stand-in for the host's ribbon framework (EvnoTec.Internal.Windows): when a ribbon or a floating panel hides itself.
// The framework's older names (Never, Once, Always, OnQuery...) are the same modes as the newer ones.
namespace EvnoTec.Internal.Windows
{
    public enum RibbonAutoHideMode
    {
        None = 0,
        Never = None,
        ToggleBySelect = 1,
        Once = ToggleBySelect,
        OnQuerySelect = ToggleBySelect,
        ToggleByClick = 2,
        OnQueryClick = ToggleByClick,
        ToggleByHover = 3,
        Always = ToggleByHover
    }
}
