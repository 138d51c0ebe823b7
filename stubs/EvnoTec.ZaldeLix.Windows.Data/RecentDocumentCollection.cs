// Stand-in for the CAD host's data layer (EvnoTec.ZaldeLix.Windows.Data): the recent-file list, most recent first, and opening one of them.
using System.Collections.ObjectModel;
using EvnoTec.ZaldeLix.ApplicationServices;

namespace EvnoTec.ZaldeLix.Windows.Data
{
    public class RecentDocumentCollection : ObservableCollection<RecentDocument>
    {
        // Opens the file as a document (activates it when already open).
        public static void OpenRecentFile(string path)
        {
            DocumentCollection docs = EvnoTec.ZaldeLix.ApplicationServices.Core.Application.DocumentManager;
            foreach (Document doc in docs)
            {
                if (string.Equals(doc.Name, path, System.StringComparison.OrdinalIgnoreCase))
                {
                    docs.MdiActiveDocument = doc;
                    return;
                }
            }
            // The opened drawing gets its window in the main frame.
            EvnoTec.ZaldeLix.ApplicationServices.Application.DocumentWindowCollection.Add(new EvnoTec.ZaldeLix.Windows.DrawingDocumentWindow(docs.Add(path)));
        }
    }
}
