// Stand-in for the CAD host's CUI object model (EvnoTec.ZaldeLix.Customization): a quick access toolbar definition and its items.
using System.Collections.Generic;
using System.Xml.Serialization;

namespace EvnoTec.ZaldeLix.Customization
{
    public class QuickAccessToolbar : CustomizationElement
    {
        private List<RibbonItem> mRibbonItems = new List<RibbonItem>();

        public QuickAccessToolbar()
        {
        }

        public QuickAccessToolbar(MenuGroup parent) : base(parent)
        {
        }

        [XmlArrayItem("Item")]
        public List<RibbonItem> RibbonItems
        {
            get { return mRibbonItems; }
            set { mRibbonItems = value ?? new List<RibbonItem>(); }
        }
    }
}
