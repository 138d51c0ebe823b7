// Stand-in for the CAD host's CUI object model (EvnoTec.ZaldeLix.Customization): the quick access toolbar a workspace shows (menu group and toolbar id).
using System.Xml.Serialization;

namespace EvnoTec.ZaldeLix.Customization
{
    public enum QuickAccessToolbarOrientation
    {
        Horizontal,
        Vertical,
    }

    public class WorkspaceQuickAccessToolbar
    {
        public WorkspaceQuickAccessToolbar()
        {
        }

        public WorkspaceQuickAccessToolbar(Workspace workspace, string toolbarId)
        {
            Workspace = workspace;
            ToolbarId = toolbarId;
        }

        [XmlIgnore]
        public Workspace Workspace { get; set; }

        [XmlAttribute]
        public string MenuGroup { get; set; }

        [XmlAttribute]
        public string ToolbarId { get; set; }

        [XmlAttribute]
        public QuickAccessToolbarOrientation Orientation { get; set; }
    }
}
