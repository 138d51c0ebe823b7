// Stand-in for the CAD host's data layer (EvnoTec.ZaldeLix.Windows.Data): the bindable collections of the drawing (the selection).
namespace EvnoTec.ZaldeLix.Windows.Data
{
    public class UIBindingCollections
    {
        private readonly Selection mSelection = new Selection();

        public Selection Selection
        {
            get { return mSelection; }
        }
    }
}
