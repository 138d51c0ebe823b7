// Stand-in for the CAD host's native helpers (EvnoTec.ZaldeLix.Internal): closing a document through its window.
namespace EvnoTec.ZaldeLix.Internal
{
    public static class DocumentWindowUtil
    {
        public static void CloseDocWindow(EvnoTec.ZaldeLix.ApplicationServices.Document doc)
        {
            if (doc != null && doc.Window != null)
            {
                Utils.CloseDocumentWindow(doc.Window);
            }
        }
    }
}
