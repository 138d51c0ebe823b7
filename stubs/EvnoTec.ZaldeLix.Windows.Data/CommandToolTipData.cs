// Stand-in for the CAD host's data layer (EvnoTec.ZaldeLix.Windows.Data): the tooltip data of a command (title, content, command name, help).
namespace EvnoTec.ZaldeLix.Windows.Data
{
    public class CommandToolTipData
    {
        public string Title { get; set; }
        public string BasicContent { get; set; }
        public string CLICommand { get; set; }
        public string Shortcut { get; set; }
        public string UserTag { get; set; }
        public string Macro { get; set; }
        public bool EnableHelp { get; set; } = true;
        public string HelpSource { get; set; }
        public string ExtendedContentKey { get; set; }
        public string ExtendedContentSource { get; set; }
    }
}
