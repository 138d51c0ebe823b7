// Stand-in for the CAD host's CUI object model (EvnoTec.ZaldeLix.Customization): a fold panel (items shown large, medium or small as space allows).
using System.Collections.ObjectModel;
using System.Xml.Serialization;

namespace EvnoTec.ZaldeLix.Customization
{
    public class RibbonFoldPanel : RibbonItem
    {
        private readonly Collection<RibbonItem> mItems = new Collection<RibbonItem>();

        public RibbonFoldPanel()
        {
        }

        public RibbonFoldPanel(CustomizationElement parent) : base(parent)
        {
        }

        public Collection<RibbonItem> Items
        {
            get { return mItems; }
        }

        [XmlAttribute]
        public bool TopJustify { get; set; }

        [XmlAttribute]
        public int ResizePriority { get; set; }

        [XmlAttribute]
        public RibbonFoldPanelItemSize DefaultSize { get; set; }

        [XmlAttribute]
        public RibbonFoldPanelItemSize MinimumSize { get; set; }

        [XmlAttribute]
        public RibbonFoldPanelItemSize MaximumSize { get; set; }

        [XmlAttribute]
        public RibbonFoldPanelResizeStyle ResizeStyle { get; set; }

        // A fold panel holds buttons, split buttons and controls, not rows or other panels.
        public static bool IsValidChildType(RibbonItem item)
        {
            return item != null && !(item is RibbonRow) && !(item is RibbonPanelBreak) && !(item is RibbonFoldPanel) && !(item is RibbonRowPanel);
        }
    }
}
