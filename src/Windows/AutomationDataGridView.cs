/*
 * Extends the WinForms DataGridView only with a constant holding the WM_GETOBJECT message value.
 */
using System.Windows.Forms;

namespace EvnoTec.ZaldeLix.Windows
{
    public class AutomationDataGridView : DataGridView
    {
        public const int WM_GETOBJECT = 0x003D;
    }
}
