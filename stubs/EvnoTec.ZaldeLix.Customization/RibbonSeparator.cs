// Stand-in for the CAD host's CUI object model (EvnoTec.ZaldeLix.Customization): a separator element.
using System.Xml.Serialization;

namespace EvnoTec.ZaldeLix.Customization
{
    public class RibbonSeparator : RibbonItem
    {
        public RibbonSeparator()
        {
        }

        public RibbonSeparator(CustomizationElement parent) : base(parent)
        {
        }

        [XmlAttribute]
        public RibbonSeparatorStyle SeparatorStyle { get; set; }
    }
}
