// Stand-in for the CAD host's CUI object model (EvnoTec.ZaldeLix.Customization): a customization file, read and written as plain XML (XmlSerializer over these classes).
using System.IO;
using System.Xml.Serialization;

namespace EvnoTec.ZaldeLix.Customization
{
    [XmlRoot("CustomizationSection")]
    public class CustomizationSection
    {
        private static readonly XmlSerializer mSerializer = new XmlSerializer(typeof(CustomizationSection));
        private WorkspaceCollection mWorkspaces = new WorkspaceCollection();
        private RibbonRoot mUnloadedRibbonRoot;
        private WorkspaceCollection mUnloadedWorkspaces;

        // For the serializer, and for a new empty file.
        public CustomizationSection()
        {
            MenuGroup = new MenuGroup();
        }

        public CustomizationSection(string fileName, string menuGroupName)
            : this(fileName, menuGroupName, false, false, null, null)
        {
        }

        // parts and excludedParts name the parts of a packed file to read; this plain file is read whole.
        public CustomizationSection(string fileName, string menuGroupName, bool ignoreDuplicates, bool readOnly, string[] parts, string[] excludedParts = null)
        {
            CustomizationSection loaded;
            using (FileStream stream = File.OpenRead(fileName))
            {
                loaded = (CustomizationSection)mSerializer.Deserialize(stream);
            }
            MenuGroup = loaded.MenuGroup ?? new MenuGroup();
            mWorkspaces = loaded.Workspaces ?? new WorkspaceCollection();
            CUIFileName = fileName;
            ReadOnly = readOnly || (File.GetAttributes(fileName) & FileAttributes.ReadOnly) != 0;
            if (string.IsNullOrEmpty(MenuGroup.Name))
                MenuGroup.Name = menuGroupName;
            // a part not asked for is hidden, and written back as it was by Save
            if (parts != null && System.Array.IndexOf(parts, "RibbonRoot.cui") < 0)
            {
                mUnloadedRibbonRoot = MenuGroup.RibbonRoot;
                MenuGroup.RibbonRoot = null;
            }
            if (parts != null && System.Array.IndexOf(parts, "WorkspaceRoot.cui") < 0)
            {
                mUnloadedWorkspaces = mWorkspaces;
                mWorkspaces = new WorkspaceCollection();
            }
            ResolveParents();
        }

        public MenuMacro FindMenuMacro(string elementId)
        {
            if (string.IsNullOrEmpty(elementId) || MenuGroup == null)
                return null;
            foreach (MenuMacro macro in MenuGroup.MenuMacros)
            {
                if (macro != null && string.Equals(macro.ElementID, elementId, System.StringComparison.OrdinalIgnoreCase))
                    return macro;
            }
            return null;
        }

        // Copies a macro of another file into this one (kept under its id when keepId, unless the id is taken).
        public MenuMacro CloneMenuMacro(MenuMacro source, bool keepId)
        {
            if (source == null || MenuGroup == null)
                return null;
            MenuMacro existing = FindMenuMacro(source.ElementID);
            if (keepId && existing != null)
                return existing;
            MenuMacro clone = new MenuMacro(MenuGroup)
            {
                ElementID = keepId ? source.ElementID : source.ElementID + "_" + (MenuGroup.MenuMacros.Count + 1),
                Name = source.Name,
                UserData = source.UserData,
                Command = source.Command,
                HelpString = source.HelpString,
                SmallImage = source.SmallImage,
                LargeImage = source.LargeImage,
            };
            clone.CustomizationSection = this;
            MenuGroup.MenuMacros.Add(clone);
            MenuGroup.SetModifiedItems(MenuGroup.ItemsCollection.RibbonRootElement);
            return clone;
        }

        // Sets Parent and CustomizationSection on every element below the given one.
        private void Link(object element, CustomizationElement parent)
        {
            CustomizationElement ce = element as CustomizationElement;
            if (ce != null)
            {
                ce.Parent = parent;
                ce.CustomizationSection = this;
            }
            if (element == null || element is string)
                return;
            foreach (System.Reflection.PropertyInfo p in element.GetType().GetProperties())
            {
                if (p.GetIndexParameters().Length > 0 || p.IsDefined(typeof(XmlIgnoreAttribute), true) || p.PropertyType.IsValueType || p.PropertyType == typeof(string))
                    continue;
                object value = p.GetValue(element);
                System.Collections.IEnumerable list = value as System.Collections.IEnumerable;
                if (list != null)
                {
                    foreach (object child in list)
                    {
                        if (child is CustomizationElement)
                            Link(child, ce ?? parent);
                    }
                }
                else if (value is CustomizationElement)
                {
                    Link(value, ce ?? parent);
                }
            }
        }

        public MenuGroup MenuGroup { get; set; }

        public WorkspaceCollection Workspaces
        {
            get { return mWorkspaces; }
            set { mWorkspaces = value; }
        }

        [XmlIgnore]
        public string CUIFileName { get; set; }

        [XmlIgnore]
        public bool ReadOnly { get; set; }

        [XmlIgnore]
        public string MenuGroupName
        {
            get { return MenuGroup?.Name; }
        }

        public void Save()
        {
            if (ReadOnly)
                throw new IOException("The customization file " + CUIFileName + " is read-only.");
            RibbonRoot ribbonRoot = MenuGroup.RibbonRoot;
            WorkspaceCollection workspaces = mWorkspaces;
            if (mUnloadedRibbonRoot != null)
                MenuGroup.RibbonRoot = mUnloadedRibbonRoot;
            if (mUnloadedWorkspaces != null)
                mWorkspaces = mUnloadedWorkspaces;
            try
            {
                using (FileStream stream = File.Create(CUIFileName))
                {
                    mSerializer.Serialize(stream, this);
                }
            }
            finally
            {
                MenuGroup.RibbonRoot = ribbonRoot;
                mWorkspaces = workspaces;
            }
            MenuGroup?.ClearModified();
        }

        private void ResolveParents()
        {
            Link(MenuGroup, null);
            foreach (Workspace ws in mWorkspaces)
                Link(ws, null);
            foreach (QuickAccessToolbar toolbar in MenuGroup.QuickAccessToolbars)
            {
                toolbar.Parent = MenuGroup;
                foreach (RibbonItem item in toolbar.RibbonItems)
                    item.Parent = toolbar;
            }
            foreach (Workspace ws in mWorkspaces)
            {
                ws.CustomizationSection = this;
                if (ws.WorkspaceQuickAccessToolbar != null)
                    ws.WorkspaceQuickAccessToolbar.Workspace = ws;
            }
        }
    }
}
