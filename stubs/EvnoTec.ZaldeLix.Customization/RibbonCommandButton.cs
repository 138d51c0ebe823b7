// Stand-in for the CAD host's CUI object model (EvnoTec.ZaldeLix.Customization): a ribbon button that runs a menu macro of its file.
using System.Xml.Serialization;

namespace EvnoTec.ZaldeLix.Customization
{
    public class RibbonCommandButton : RibbonButton
    {
        public RibbonCommandButton()
        {
        }

        public RibbonCommandButton(CustomizationElement parent) : base(parent)
        {
        }

        [XmlAttribute]
        public string MacroID { get; set; }

        // True for the first button of its panel that shows an image (the host sets it when it lays out the panel).
        [XmlAttribute]
        public bool IsFirstImageControlInPanel { get; set; }

        public MenuMacro GetMenuMacro()
        {
            return CustomizationSection?.FindMenuMacro(MacroID);
        }
    }
}
