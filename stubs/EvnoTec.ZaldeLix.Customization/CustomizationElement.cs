// Stand-in for the CAD host's CUI object model (EvnoTec.ZaldeLix.Customization): the base of every element of a customization file, with its parent and section (set when the file is read).
using System.Xml.Serialization;

namespace EvnoTec.ZaldeLix.Customization
{
    public abstract class CustomizationElement
    {
        protected CustomizationElement()
        {
        }

        protected CustomizationElement(CustomizationElement parent)
        {
            Parent = parent;
            CustomizationSection = parent?.CustomizationSection;
        }

        [XmlAttribute]
        public string ElementID { get; set; }

        [XmlAttribute]
        public string Name { get; set; }

        [XmlIgnore]
        public CustomizationElement Parent { get; set; }

        [XmlIgnore]
        public CustomizationSection CustomizationSection { get; set; }

        // A copy of the element's own values under another parent.
        internal virtual CustomizationElement MemberwiseCopy(CustomizationElement parent)
        {
            CustomizationElement copy = (CustomizationElement)MemberwiseClone();
            copy.Parent = parent;
            return copy;
        }
    }
}
