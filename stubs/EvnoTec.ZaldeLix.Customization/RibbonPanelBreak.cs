// Stand-in for the CAD host's CUI object model (EvnoTec.ZaldeLix.Customization): the break after which a panel's rows go to its slide-out.
using System.Collections.ObjectModel;

namespace EvnoTec.ZaldeLix.Customization
{
    public class RibbonPanelBreak : RibbonItem
    {
        public RibbonPanelBreak()
        {
        }

        public RibbonPanelBreak(CustomizationElement parent) : base(parent)
        {
        }
    }
}
