// Stand-in for the CAD host's CUI object model (EvnoTec.ZaldeLix.Customization): the enumerations of ribbon, tab, panel and workspace elements. Names that the
// host's readers and writers use for the same setting share one value.
using System;

namespace EvnoTec.ZaldeLix.Customization
{
    public enum RibbonButtonStyle { LargeIconWithText, LargeIconOnly, SmallImage, SmallWithoutText, TextAndSmallImage, Text }
    public enum RibbonSplitButtonBehavior { DefaultValue, PressAndHold, SplitWithPressAndHold, SplitSetsCurrent, SplitWithIndependentClick }
    public enum RibbonSplitButtonListStyle { Default, Fancy, IconsOnly, List, ListWithSmallImages, ListWithLargeImages }
    public enum RibbonSeparatorStyle { Line, Space, LabeledLine }
    public enum GalleryDisplayMode { Category, Inline, Menu, HorizontalScroll }
    public enum RibbonFoldPanelResizeStyle { AllAtOnce, ShrinkOneAtATime }
    public enum RibbonRowPanelResizeStyle { NoResize, Flow, Mixed, OneRow, TwoRows }
    public enum RibbonFoldPanelItemSize { Large, Medium, Small }
    public enum RibbonPanelResizeStyle { Default, Mixed, ImageTextOnly }
    public enum ContextualTabDisplayType { Full, Primary, Merged }
    public enum TabWorkspaceBehavior { Default, AlwaysInclude }
    public enum Orientation { Horizontal, Vertical }
    public enum RibbonPanelOrient { Vertical, Horizontal, PopOut, Floating = PopOut }
    public enum RibbonAutoHideMode
    {
        None = 0, Never = 0,
        ToggleBySelect = 1, OnQuerySelect = 1, AutoHide = 1,
        ToggleByClick = 2, OnQueryClick = 2, Maximized = 2,
        ToggleByHover = 3, Always = 3,
    }

    [Flags]
    public enum RibbonLockModes
    {
        None = 0,
        FloatingLocked = 1, LockTabAndPanelSource = 1,
        DragInteractionLocked = 2, LockTabPosition = 2,
        ResizingLocked = 4, LockPanelSize = 4,
    }
}
