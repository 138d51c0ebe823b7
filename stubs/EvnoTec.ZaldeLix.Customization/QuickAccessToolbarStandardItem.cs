// Stand-in for the CAD host's CUI object model (EvnoTec.ZaldeLix.Customization): a standard item (new, open, save...) of a quick access toolbar.
namespace EvnoTec.ZaldeLix.Customization
{
    public class QuickAccessToolbarStandardItem : RibbonItem
    {
        public QuickAccessToolbarStandardItem()
        {
        }

        public QuickAccessToolbarStandardItem(CustomizationElement parent) : base(parent)
        {
        }
    }
}
