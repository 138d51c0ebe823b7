// Stand-in for the CAD host's CUI object model (EvnoTec.ZaldeLix.Customization): the workspaces of a customization file.
using System.Collections.Generic;

namespace EvnoTec.ZaldeLix.Customization
{
    public class WorkspaceCollection : List<Workspace>
    {
        public string[] GetWorkspaceNames()
        {
            List<string> names = new List<string>();
            foreach (Workspace ws in this)
            {
                if (ws?.Name != null)
                    names.Add(ws.Name);
            }
            return names.ToArray();
        }
    }
}
