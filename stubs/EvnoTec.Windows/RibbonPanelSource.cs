// Stand-in for the host's ribbon framework: the content of a ribbon panel (EvnoTec.Windows): title, items and dialog launcher.
namespace EvnoTec.Windows
{
    public class RibbonPanelSource
    {
        private readonly RibbonItemCollection mItems = new RibbonItemCollection();

        public string Id { get; set; }
        public string Title { get; set; }
        public string KeyTip { get; set; }
        public object Tag { get; set; }
        public RibbonCommandItem DialogLauncher { get; set; }

        public RibbonItemCollection Items
        {
            get { return mItems; }
        }
    }

    // A row break and a slide-out break inside a panel's items.
    public class RibbonRowBreak : RibbonItem
    {
    }

    public class RibbonPanelBreak : RibbonItem
    {
    }
}
