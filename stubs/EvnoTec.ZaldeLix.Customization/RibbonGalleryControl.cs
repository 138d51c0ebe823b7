// Stand-in for the CAD host's CUI object model (EvnoTec.ZaldeLix.Customization): a gallery control element.
using System.Xml.Serialization;

namespace EvnoTec.ZaldeLix.Customization
{
    public class RibbonGalleryControl : RibbonControl
    {
        public RibbonGalleryControl()
        {
        }

        public RibbonGalleryControl(CustomizationElement parent) : base(parent)
        {
        }

        [XmlAttribute]
        public GalleryDisplayMode DisplayMode { get; set; }
    }
}
