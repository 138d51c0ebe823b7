// Stand-in for the CAD host's colour dialog (EvnoTec.ZaldeLix.Windows): modal; the user picks a true colour in the
// system colour dialog, seeded from Color.
using System.Windows.Forms;

namespace EvnoTec.ZaldeLix.Windows
{
    public class ColorDialog
    {
        public EvnoTec.ZaldeLix.Colors.Color Color { get; set; }

        public DialogResult ShowDialog()
        {
            using (System.Windows.Forms.ColorDialog dialog = new System.Windows.Forms.ColorDialog())
            {
                if (Color != null)
                    dialog.Color = Color.ColorValue;
                DialogResult result = dialog.ShowDialog();
                if (result == DialogResult.OK)
                    Color = EvnoTec.ZaldeLix.Colors.Color.FromRgb(dialog.Color.R, dialog.Color.G, dialog.Color.B);
                return result;
            }
        }
    }
}
