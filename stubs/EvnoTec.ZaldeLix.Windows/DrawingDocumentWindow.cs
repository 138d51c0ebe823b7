// Stand-in for the CAD host's document-window framework (EvnoTec.ZaldeLix.Windows): the window of a drawing document.
namespace EvnoTec.ZaldeLix.Windows
{
    public class DrawingDocumentWindow : DocumentWindow
    {
        public DrawingDocumentWindow(EvnoTec.ZaldeLix.ApplicationServices.Document document)
            : base(document, System.IO.Path.GetFileName(document.Name))
        {
            document.Window = this;
        }
    }
}
