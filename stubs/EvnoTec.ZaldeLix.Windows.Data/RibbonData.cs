// Stand-in for the CAD host's data layer (EvnoTec.ZaldeLix.Windows.Data): the menu groups the host has loaded, and images loaded by name or file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace EvnoTec.ZaldeLix.Windows.Data
{
    public static class RibbonData
    {
        private static List<MenuGroupData> mMenuGroups = new List<MenuGroupData>();

        // The host loads its main customization file first, then the others.
        public static void AddMenuGroup(MenuGroupData group)
        {
            mMenuGroups.Add(group);
        }

        public static List<MenuGroupData> GetMenuGroups()
        {
            return mMenuGroups;
        }

        // Drops what the host cached about the loaded groups (a customization file changed): the stand-in caches nothing.
        public static void InvalidateData()
        {
        }

        // Loads an image by file name, looked up as given and beside the menu group's file.
        public static ImageSource Load(string imageName, string cuiFileName, string menuGroupName, bool small)
        {
            if (string.IsNullOrEmpty(imageName))
                return null;
            string path = imageName;
            if (!File.Exists(path))
            {
                path = null;
                foreach (MenuGroupData group in mMenuGroups)
                {
                    if (string.Equals(group.Name, menuGroupName, StringComparison.OrdinalIgnoreCase) && !string.IsNullOrEmpty(group.FileName))
                    {
                        string candidate = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(group.FileName)), imageName);
                        if (File.Exists(candidate))
                            path = candidate;
                    }
                }
            }
            if (path == null)
                return null;
            return new BitmapImage(new Uri(Path.GetFullPath(path)));
        }
    }
}
