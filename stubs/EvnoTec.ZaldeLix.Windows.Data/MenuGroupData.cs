// Stand-in for the CAD host's data layer (EvnoTec.ZaldeLix.Windows.Data): a loaded menu group (customization file) and its partial menus.
using System.Collections.Generic;

namespace EvnoTec.ZaldeLix.Windows.Data
{
    public class MenuGroupData
    {
        private readonly List<MenuGroupData> mPartialMenus = new List<MenuGroupData>();
        private readonly Dictionary<string, RibbonMenuMacro> mMenuMacros = new Dictionary<string, RibbonMenuMacro>();

        public MenuGroupData(string name, string fileName)
        {
            Name = name;
            FileName = fileName;
        }

        public string Name { get; set; }
        public string FileName { get; set; }

        public List<MenuGroupData> PartialMenus
        {
            get { return mPartialMenus; }
        }

        // The group's menu macros by element id; the host fills them when it loads the group.
        public Dictionary<string, RibbonMenuMacro> GetMenuMacro()
        {
            return mMenuMacros;
        }

        public RibbonMenuMacro GetMenuMacro(string macroId)
        {
            RibbonMenuMacro macro;
            if (string.IsNullOrEmpty(macroId) || !mMenuMacros.TryGetValue(macroId, out macro))
                return null;
            return macro;
        }
    }
}
