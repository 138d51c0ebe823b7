// Stand-in for the CAD host's command line editor of a document (EvnoTec.ZaldeLix.EditorInput): whether a command is running.
namespace EvnoTec.ZaldeLix.EditorInput
{
    public class Editor
    {
        // True when no command is active (the host sets it while a command runs).
        public bool IsQuiescent { get; set; } = true;
    }
}
