// Stand-in for the host's ribbon framework: the sub-panels of a panel row (EvnoTec.Windows): a row panel and a fold panel.
namespace EvnoTec.Windows
{
    public enum RibbonRowPanelResizeStyle
    {
        NoResize,
        Flow,
        Mixed,
        OneRow,
        TwoRows
    }

    public enum RibbonFoldPanelResizeStyle
    {
        AllAtOnce,
        ShrinkOneAtATime
    }

    public class RibbonRowPanel : RibbonItem
    {
        private readonly RibbonItemCollection mItems = new RibbonItemCollection();

        public RibbonItemCollection Items { get { return mItems; } }
        public int ResizePriority { get; set; }
        public bool IsTopJustified { get; set; }
        public RibbonRowPanelResizeStyle SubPanelResizeStyle { get; set; }
    }

    public class RibbonFoldPanel : RibbonItem
    {
        private readonly RibbonItemCollection mItems = new RibbonItemCollection();

        public RibbonItemCollection Items { get { return mItems; } }
        public int ResizePriority { get; set; }
        public bool IsTopJustified { get; set; }
        public RibbonFoldPanelSize DefaultSize { get; set; }
        public RibbonFoldPanelSize MinSize { get; set; }
        public RibbonFoldPanelSize MaxSize { get; set; }
        public RibbonFoldPanelResizeStyle SubPanelResizeStyle { get; set; }
    }
}
