// Stand-in for the CAD host's CUI object model (EvnoTec.ZaldeLix.Customization): a workspace of a customization file.
namespace EvnoTec.ZaldeLix.Customization
{
    public class Workspace : CustomizationElement
    {
        public WorkspaceQuickAccessToolbar WorkspaceQuickAccessToolbar { get; set; }

        public WSRibbonRoot WorkspaceRibbonRoot { get; set; }
    }
}
