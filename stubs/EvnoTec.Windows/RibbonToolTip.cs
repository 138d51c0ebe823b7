// Stand-in for the host's ribbon framework: the tooltip of a ribbon item (EvnoTec.Windows): title, content, command and help.
using System;

namespace EvnoTec.Windows
{
    public class RibbonToolTip
    {
        public string Title { get; set; }
        public string Command { get; set; }
        public object Content { get; set; }
        public string Shortcut { get; set; }
        public object CustomContent { get; set; }
        public bool IsHelpEnabled { get; set; } = true;
        public Uri HelpSource { get; set; }
        public string HelpTopic { get; set; }
    }

    // A tooltip resolved later from a resource: the source dictionary and the key in it.
    public class UriKey
    {
        public UriKey(Uri source, string key)
        {
            Source = source;
            Key = key;
        }

        public Uri Source { get; private set; }
        public string Key { get; private set; }
    }
}
