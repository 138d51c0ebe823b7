// Stand-in for the CAD host's CUI object model (EvnoTec.ZaldeLix.Customization): a ribbon button element.
using System.Xml.Serialization;

namespace EvnoTec.ZaldeLix.Customization
{
    public class RibbonButton : RibbonItem
    {
        public RibbonButton()
        {
        }

        public RibbonButton(CustomizationElement parent) : base(parent)
        {
        }

        [XmlAttribute]
        public RibbonButtonStyle ButtonStyle { get; set; }

        [XmlAttribute]
        public string GroupName { get; set; }

        [XmlAttribute]
        public string TooltipTitle { get; set; }
    }
}
