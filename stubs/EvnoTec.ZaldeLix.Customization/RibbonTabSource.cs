// Stand-in for the CAD host's CUI object model (EvnoTec.ZaldeLix.Customization): a ribbon tab definition and the panels it references.
using System.Collections.ObjectModel;
using System.Xml.Serialization;

namespace EvnoTec.ZaldeLix.Customization
{
    public class RibbonPanelSourceReference : CustomizationElement
    {
        [XmlAttribute]
        public string PanelId { get; set; }

        [XmlAttribute]
        public RibbonPanelResizeStyle ResizeStyle { get; set; }
    }

    public class RibbonTabSource : CustomizationElement
    {
        private readonly Collection<RibbonPanelSourceReference> mItems = new Collection<RibbonPanelSourceReference>();
        private readonly Collection<string> mAliases = new Collection<string>();

        [XmlAttribute]
        public string Id { get; set; }

        [XmlAttribute]
        public string Text { get; set; }

        [XmlAttribute]
        public string KeyTip { get; set; }

        [XmlAttribute]
        public ContextualTabDisplayType DisplayType { get; set; }

        [XmlAttribute]
        public TabWorkspaceBehavior WorkspaceBehavior { get; set; }

        [XmlArrayItem("Alias")]
        public Collection<string> Aliases
        {
            get { return mAliases; }
        }

        public Collection<RibbonPanelSourceReference> Items
        {
            get { return mItems; }
        }
    }
}
