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
        // The pin the host keeps beside the entry (FilePinned<n>), where the application menu writes it.
        public bool IsPinned
        {
            get
            {
                using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(EvnoTec.ZaldeLix.ApplicationServices.Utilities.getRegistryRootKey() + "\\Recent File List"))
                {
                    return Convert.ToInt32(key?.GetValue("FilePinned" + RegIndex) ?? 0) != 0;
                }
            }
        }
        public int RegIndex { get; set; }
    }
}
