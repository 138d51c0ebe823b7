using System.Collections;
using System.Collections.ObjectModel;

namespace EvnoTec.ZaldeLix.Internal.Windows
{
    /// <summary>
    /// The names of the workspaces the quick access toolbar offers (not the CUI's collection of workspaces).
    /// </summary>
    public class WorkspaceCollection : ObservableCollection<string>
    {
        /// <summary>
        /// Adds each name not yet listed.
        /// </summary>
        public void AddAllItems(ICollection names)
        {
            // Null adds nothing. Non-string, empty and already-listed names are skipped, so no
            // duplicates enter through this method; Contains compares case-sensitively.
            if (names == null)
                return;
            foreach (object name in names)
            {
                string wsName = name as string;
                if (!string.IsNullOrEmpty(wsName) && !Contains(wsName))
                    Add(wsName);
            }
        }
    }
}
