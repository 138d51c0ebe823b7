// Stand-in for the CAD host's CUI object model (EvnoTec.ZaldeLix.Customization): an element of a ribbon panel (row, button, control...).
using System.Xml.Serialization;

namespace EvnoTec.ZaldeLix.Customization
{
    [XmlInclude(typeof(RibbonRow)), XmlInclude(typeof(RibbonPanelBreak)), XmlInclude(typeof(RibbonButton)), XmlInclude(typeof(RibbonCommandButton)),
     XmlInclude(typeof(RibbonToggleButton)), XmlInclude(typeof(RibbonControl)), XmlInclude(typeof(RibbonGalleryControl)), XmlInclude(typeof(RibbonControlBase)),
     XmlInclude(typeof(RibbonSplitButton)), XmlInclude(typeof(RibbonDataBoundDropDown)), XmlInclude(typeof(RibbonSeparator)),
     XmlInclude(typeof(RibbonFoldPanel)), XmlInclude(typeof(RibbonRowPanel)), XmlInclude(typeof(QuickAccessToolbarStandardItem))]
    public abstract class RibbonItem : CustomizationElement
    {
        protected RibbonItem()
        {
        }

        // A new element: the host issues it an id unique in its customization section.
        protected RibbonItem(CustomizationElement parent) : base(parent)
        {
            ElementID = "ID_" + System.Guid.NewGuid().ToString("N");
        }

        [XmlAttribute]
        public string Id { get; set; }

        [XmlAttribute]
        public string Text { get; set; }

        [XmlAttribute]
        public string KeyTip { get; set; }
    }
}
