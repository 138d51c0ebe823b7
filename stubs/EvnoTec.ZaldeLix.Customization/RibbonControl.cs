// Stand-in for the CAD host's CUI object model (EvnoTec.ZaldeLix.Customization): a ribbon control (combo, gallery, slider...) that the host supplies by id.
using System.Xml.Serialization;

namespace EvnoTec.ZaldeLix.Customization
{
    public class RibbonControl : RibbonItem
    {
        public RibbonControl()
        {
        }

        public RibbonControl(CustomizationElement parent) : base(parent)
        {
        }

        [XmlAttribute]
        public double MinWidth { get; set; } = double.NaN;

        [XmlAttribute]
        public double MaxWidth { get; set; } = double.NaN;
    }
}
