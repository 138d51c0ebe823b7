// Stand-in for the CAD host's colour dialog (EvnoTec.ZaldeLix.Windows): modal; whoever answers it (the host's
// user, the example or a test) handles Showing, picks Color and sets Result.
using System;
using System.Windows.Forms;

namespace EvnoTec.ZaldeLix.Windows
{
    public class ColorDialog
    {
        // Raised while the dialog is shown: the handler is the user picking a colour.
        public static event EventHandler Showing;

        public EvnoTec.ZaldeLix.Colors.Color Color { get; set; }

        public bool IncludeByBlockByLayer { get; set; } = true;

        public DialogResult Result { get; set; } = DialogResult.Cancel;

        public DialogResult ShowDialog()
        {
            Result = DialogResult.Cancel;
            Showing?.Invoke(this, EventArgs.Empty);
            return Result;
        }
    }
}
