// Stand-in for the CAD host's CUI object model (EvnoTec.ZaldeLix.Customization): a place holder for a ribbon control the host supplies by id.
using System.Collections.ObjectModel;

namespace EvnoTec.ZaldeLix.Customization
{
    public class RibbonControlBase : RibbonItem
    {
        public RibbonControlBase()
        {
        }

        public RibbonControlBase(CustomizationElement parent) : base(parent)
        {
        }
    }
}
