/*
 * Toggle button whose Activate method runs the same click handling as a user click, toggling state
 * and raising Click.
 */
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace EvnoTec.ZaldeLix.Internal.Windows
{
    class ApplicationMenuButton : ToggleButton
    {
        public void Activate()
        {
            OnClick();
        }

        protected override void OnClick()
        {
            base.OnClick();
        }
    }
}
