// Stand-in for the CAD host's CUI object model (EvnoTec.ZaldeLix.Customization): a ribbon toggle button element.
namespace EvnoTec.ZaldeLix.Customization
{
    public class RibbonToggleButton : RibbonButton
    {
        public RibbonToggleButton()
        {
        }

        public RibbonToggleButton(CustomizationElement parent) : base(parent)
        {
        }
    }
}
