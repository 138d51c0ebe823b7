// Stand-in for the CAD host's CUI object model (EvnoTec.ZaldeLix.Customization): a reference to a menu macro (a panel's dialog box launcher, a split button's own command).
using System.Xml.Serialization;

namespace EvnoTec.ZaldeLix.Customization
{
    public class RibbonCommandReference : CustomizationElement
    {
        [XmlAttribute]
        public string CommandID { get; set; }

        [XmlAttribute]
        public string KeyTip { get; set; }
    }
}
