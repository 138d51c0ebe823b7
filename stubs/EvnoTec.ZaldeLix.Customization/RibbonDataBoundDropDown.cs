// Stand-in for the CAD host's CUI object model (EvnoTec.ZaldeLix.Customization): a drop-down bound to host data (styles, layers...).
using System.Xml.Serialization;

namespace EvnoTec.ZaldeLix.Customization
{
    public class RibbonDataBoundDropDown : RibbonItem
    {
        public RibbonDataBoundDropDown()
        {
        }

        public RibbonDataBoundDropDown(CustomizationElement parent) : base(parent)
        {
        }

        [XmlAttribute]
        public RibbonButtonStyle ButtonStyle { get; set; }

        [XmlAttribute]
        public RibbonSplitButtonListStyle ListStyle { get; set; }

        [XmlAttribute]
        public string SmallImage { get; set; }

        [XmlAttribute]
        public string LargeImage { get; set; }
    }
}
