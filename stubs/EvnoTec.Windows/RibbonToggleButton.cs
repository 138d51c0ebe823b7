// Stand-in for the host's ribbon framework: a ribbon button that can stay pressed (EvnoTec.Windows).
namespace EvnoTec.Windows
{
    public class RibbonToggleButton : RibbonButton
    {
        private bool? mIsChecked = false;
        private bool mIsThreeState;
        private bool mIsCheckable = true;

        public bool? IsChecked { get { return mIsChecked; } set { Set(ref mIsChecked, value); } }
        public bool IsThreeState { get { return mIsThreeState; } set { Set(ref mIsThreeState, value); } }
        public bool IsCheckable { get { return mIsCheckable; } set { Set(ref mIsCheckable, value); } }

        public override void CopyFrom(RibbonItem source)
        {
            base.CopyFrom(source);
            RibbonToggleButton button = source as RibbonToggleButton;
            if (button != null)
            {
                IsChecked = button.IsChecked;
                IsThreeState = button.IsThreeState;
                IsCheckable = button.IsCheckable;
            }
        }
    }
}
