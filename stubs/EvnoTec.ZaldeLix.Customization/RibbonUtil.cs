// Stand-in for the CAD host's CUI object model (EvnoTec.ZaldeLix.Customization): qualified ids ("MenuGroup.ElementID") and new element ids.
using System.Collections.Generic;

namespace EvnoTec.ZaldeLix.Customization
{
    public static class RibbonUtil
    {
        public static string FormatId(string menuGroupName, string id)
        {
            if (!string.IsNullOrEmpty(menuGroupName))
                return menuGroupName + "." + id;
            return id;
        }

        public static void SplitId(string qualifiedId, out string menuGroupName, out string id)
        {
            menuGroupName = null;
            id = null;
            if (string.IsNullOrEmpty(qualifiedId))
                return;
            int pos = qualifiedId.IndexOf('.');
            if (pos > 0)
            {
                menuGroupName = qualifiedId.Substring(0, pos);
                id = qualifiedId.Substring(pos + 1);
            }
            else
            {
                id = qualifiedId;
            }
        }

        // Gives the element an id made of the prefix and the first number no element of the section uses.
        public static void IssueUIDFromCustomizationSection(CustomizationSection section, CustomizationElement element, string prefix)
        {
            if (element == null)
                return;
            HashSet<string> used = new HashSet<string>(System.StringComparer.OrdinalIgnoreCase);
            if (section?.MenuGroup != null)
            {
                foreach (QuickAccessToolbar toolbar in section.MenuGroup.QuickAccessToolbars)
                {
                    if (toolbar?.ElementID != null)
                        used.Add(toolbar.ElementID);
                    if (toolbar != null)
                    {
                        foreach (RibbonItem item in toolbar.RibbonItems)
                        {
                            if (item?.ElementID != null)
                                used.Add(item.ElementID);
                        }
                    }
                }
            }
            int n = 1;
            while (used.Contains(prefix + n))
                n++;
            element.ElementID = prefix + n;
        }
    }
}
