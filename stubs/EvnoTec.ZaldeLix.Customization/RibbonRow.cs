// Stand-in for the CAD host's CUI object model (EvnoTec.ZaldeLix.Customization): a row of a panel, holding items.
using System.Collections.ObjectModel;

namespace EvnoTec.ZaldeLix.Customization
{
    public class RibbonRow : RibbonItem
    {
        public RibbonRow()
        {
        }

        public RibbonRow(CustomizationElement parent) : base(parent)
        {
        }

        private readonly Collection<RibbonItem> mItems = new Collection<RibbonItem>();

        public Collection<RibbonItem> Items
        {
            get { return mItems; }
        }
    }
}
