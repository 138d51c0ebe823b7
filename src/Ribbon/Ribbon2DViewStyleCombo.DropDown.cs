using System;

namespace EvnoTec.ZaldeLix.Ribbon
{
    public partial class Ribbon2DViewStyleCombo
    {
        /// <summary>
        /// When the view style list closes, the keyboard goes back to the drawing
        /// </summary>
        private void OpenViewStyleList_Closed(object sender, EventArgs e)
        {
            // Runs on DropDownClosed, which is wired in the constructor.
            EvnoTec.ZaldeLix.Internal.Utils.SetFocusToDwgView();
        }
    }
}
