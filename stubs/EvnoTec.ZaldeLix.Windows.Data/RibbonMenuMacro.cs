// Stand-in for the CAD host's data layer (EvnoTec.ZaldeLix.Windows.Data): a menu macro of a loaded menu group (name, command string, images).
using System.Windows.Media;

namespace EvnoTec.ZaldeLix.Windows.Data
{
    public class RibbonMenuMacro
    {
        public string ElementID { get; set; }
        public string Name { get; set; }
        public string Command { get; set; }
        public ImageSource SmallImage { get; set; }
        public ImageSource LargeImage { get; set; }
        public string HelpString { get; set; }
        public string UserData { get; set; }
        public CommandToolTipData ToolTipData { get; set; }
    }
}
