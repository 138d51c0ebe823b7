// Stand-in for the host's ribbon framework: how the drop-down list of a list/split button shows its items (EvnoTec.Windows).
namespace EvnoTec.Windows
{
    public enum RibbonSplitButtonListStyle
    {
        List,
        ListWithSmallImages,
        ListWithLargeImages,
        IconsOnly,
        Icons = IconsOnly,
        Default = ListWithSmallImages
    }
}
