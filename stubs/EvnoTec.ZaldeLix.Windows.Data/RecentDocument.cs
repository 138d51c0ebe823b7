// Stand-in for the CAD host's data layer (EvnoTec.ZaldeLix.Windows.Data): a file of the recent-file list (registry entry File<n>).
using System;
using System.Windows.Media;

namespace EvnoTec.ZaldeLix.Windows.Data
{
    public class RecentDocument
    {
        public string Path { get; set; }
        public ImageSource Preview { get; set; }
        public DateTime LastOpenedTime { get; set; }
        public bool IsPinned { get; set; }
        public int RegIndex { get; set; }
    }
}
