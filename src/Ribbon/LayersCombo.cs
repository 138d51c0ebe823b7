/*
 * Tracks whether the layer drop-down is open. It writes true on open and false on close to
 * LayersComboOpen on the application-wide binding info, so any code reading that shared property
 * sees the combo's state.
 */
using System;

namespace EvnoTec.ZaldeLix.Ribbon
{
    /// <DevDoc>
    /// This control inherits from RibbonCombo control, and is used to layer changing.
    /// </DevDoc>
    public class LayersCombo : EvnoTec.Windows.RibbonCombo
    {
        public LayersCombo()
            : base()
        {
            this.DropDownOpened += new EventHandler<EventArgs> (LayersCombo_DropDownOpened);
            this.DropDownClosed += new EventHandler<EventArgs>(LayersCombo_DropDownClosed);
        }

        private void LayersCombo_DropDownClosed(object sender, EventArgs e)
        {
            EvnoTec.ZaldeLix.ApplicationServices.Application.UIBindings.BindingInfo.CommonProperty.LayersComboOpen = false;
        }

        private void LayersCombo_DropDownOpened(object sender, EventArgs e)
        {
            EvnoTec.ZaldeLix.ApplicationServices.Application.UIBindings.BindingInfo.CommonProperty.LayersComboOpen = true;
        }
    }
}
