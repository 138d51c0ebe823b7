// Stand-in for the CAD host's data layer (EvnoTec.ZaldeLix.Windows.Data): the host's bindable UI state, grouped (CommonProperty).
namespace EvnoTec.ZaldeLix.Windows.Data
{
    public class BindingInfo
    {
        private readonly CommonProperty mCommonProperty = new CommonProperty();

        public CommonProperty CommonProperty
        {
            get { return mCommonProperty; }
        }
    }
}
