// Stand-in for the CAD host's CUI object model (EvnoTec.ZaldeLix.Customization): a sub-panel of rows inside a panel row.
using System.Collections.ObjectModel;
using System.Xml.Serialization;

namespace EvnoTec.ZaldeLix.Customization
{
    public class RibbonRowPanel : RibbonItem
    {
        private readonly Collection<RibbonItem> mItems = new Collection<RibbonItem>();

        public RibbonRowPanel()
        {
        }

        public RibbonRowPanel(CustomizationElement parent) : base(parent)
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
        public RibbonRowPanelResizeStyle ResizeStyle { get; set; }
    }
}
