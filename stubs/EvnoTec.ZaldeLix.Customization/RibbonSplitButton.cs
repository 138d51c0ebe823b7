// Stand-in for the CAD host's CUI object model (EvnoTec.ZaldeLix.Customization): a split button element and its sub-items.
using System.Collections.ObjectModel;
using System.Xml.Serialization;

namespace EvnoTec.ZaldeLix.Customization
{
    public class RibbonSplitButton : RibbonItem
    {
        private readonly Collection<RibbonItem> mItems = new Collection<RibbonItem>();

        public RibbonSplitButton()
        {
        }

        public RibbonSplitButton(CustomizationElement parent) : base(parent)
        {
        }

        public Collection<RibbonItem> Items
        {
            get { return mItems; }
        }

        [XmlAttribute]
        public RibbonSplitButtonBehavior Behavior { get; set; }

        [XmlAttribute]
        public RibbonButtonStyle ButtonStyle { get; set; }

        [XmlAttribute]
        public RibbonSplitButtonListStyle ListStyle { get; set; }

        [XmlAttribute]
        public bool Grouping { get; set; }

        [XmlAttribute]
        public string SmallImage { get; set; }

        [XmlAttribute]
        public string LargeImage { get; set; }

        [XmlAttribute]
        public string TooltipTitle { get; set; }

        [XmlAttribute]
        public string Description { get; set; }

        public RibbonCommandReference Command { get; set; }
    }
}
