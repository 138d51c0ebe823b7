// Stand-in for the host's ribbon framework: the tooltip settings every ribbon tooltip reads (EvnoTec.Windows).
namespace EvnoTec.Windows
{
    public class ToolTipSettings
    {
        public bool IsEnabled { get; set; } = true;
        public bool IsProgressiveDisplayEnabled { get; set; } = true;
        public int InitialShowDelay { get; set; } = 500;
        public int ProgressiveDisplayDelay { get; set; } = 2000;
        public bool ShowShortcut { get; set; } = true;
        public bool ShowOnDisabled { get; set; } = true;
    }
}
