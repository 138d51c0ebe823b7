// Stand-in for the host's ribbon framework: a document listed in the application menu (EvnoTec.Windows).
using System;
using System.Windows.Media;

namespace EvnoTec.Windows
{
    public class DocumentItem : RibbonItem
    {
        public string FullName { get; set; }
        public bool IsPinned { get; set; }
        public int RegIndex { get; set; }
        public ImageSource PreviewImage { get; set; }
        public DateTime LastAccessTime { get; set; }
        public DateTime LastWriteTime { get; set; }
        public ulong FileSize { get; set; }
    }
}
