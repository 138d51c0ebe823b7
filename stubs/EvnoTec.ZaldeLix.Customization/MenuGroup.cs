// Stand-in for the CAD host's CUI object model (EvnoTec.ZaldeLix.Customization): the menu group of a customization file, its elements and which of them changed.
using System.Collections.Generic;
using System.Xml.Serialization;

namespace EvnoTec.ZaldeLix.Customization
{
    public class MenuGroup : CustomizationElement
    {
        public enum ItemsCollection
        {
            QuickAccessToolbarsElement,
            RibbonRootElement,
            WorkspacesElement,
        }

        private readonly HashSet<ItemsCollection> mModified = new HashSet<ItemsCollection>();
        private List<QuickAccessToolbar> mQuickAccessToolbars = new List<QuickAccessToolbar>();
        private List<MenuMacro> mMenuMacros = new List<MenuMacro>();

        public List<MenuMacro> MenuMacros
        {
            get { return mMenuMacros; }
            set { mMenuMacros = value ?? new List<MenuMacro>(); }
        }

        public RibbonRoot RibbonRoot { get; set; }

        public List<QuickAccessToolbar> QuickAccessToolbars
        {
            get { return mQuickAccessToolbars; }
            set { mQuickAccessToolbars = value ?? new List<QuickAccessToolbar>(); }
        }

        public void SetModifiedItems(ItemsCollection items)
        {
            mModified.Add(items);
        }

        public bool IsModified(ItemsCollection items)
        {
            return mModified.Contains(items);
        }

        internal void ClearModified()
        {
            mModified.Clear();
        }
    }
}
