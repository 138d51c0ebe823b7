// Stand-in for the CAD host's CUI object model (EvnoTec.ZaldeLix.Customization): the ribbon of a workspace: its tabs, their panels and the ribbon's display settings.
using System.Collections.ObjectModel;
using System.Xml.Serialization;

namespace EvnoTec.ZaldeLix.Customization
{
    public class WSRibbonPanelSourceReference : CustomizationElement
    {
        [XmlAttribute]
        public string PanelId { get; set; }

        [XmlAttribute]
        public bool Show { get; set; } = true;

        [XmlAttribute]
        public RibbonPanelOrient Orientation { get; set; }

        [XmlAttribute]
        public Orientation FloatingOrientation { get; set; }

        [XmlAttribute]
        public RibbonAutoHideMode FloatingAutoHideMode { get; set; }

        [XmlAttribute]
        public int XCoordinate { get; set; }

        [XmlAttribute]
        public int YCoordinate { get; set; }

        [XmlAttribute]
        public int FloatingGroup { get; set; }

        [XmlAttribute]
        public int FloatingOrder { get; set; }

        [XmlAttribute]
        public int PanelResizeOrder { get; set; }
    }

    public class WSRibbonTabSourceReference : CustomizationElement
    {
        private Collection<WSRibbonPanelSourceReference> mPanels = new Collection<WSRibbonPanelSourceReference>();

        internal override CustomizationElement MemberwiseCopy(CustomizationElement parent)
        {
            WSRibbonTabSourceReference copy = (WSRibbonTabSourceReference)base.MemberwiseCopy(parent);
            copy.mPanels = new Collection<WSRibbonPanelSourceReference>();
            return copy;
        }

        [XmlAttribute]
        public string MenuGroup { get; set; }

        [XmlAttribute]
        public string TabId { get; set; }

        [XmlAttribute]
        public bool Show { get; set; } = true;

        [XmlAttribute]
        public bool IsActive { get; set; }

        public Collection<WSRibbonPanelSourceReference> Panels
        {
            get { return mPanels; }
        }
    }

    public class WSRibbonRoot : CustomizationElement
    {
        private readonly Collection<WSRibbonTabSourceReference> mWorkspaceTabs = new Collection<WSRibbonTabSourceReference>();

        public Collection<WSRibbonTabSourceReference> WorkspaceTabs
        {
            get { return mWorkspaceTabs; }
        }

        [XmlAttribute]
        public bool ShowPanelTitleInHorizontalOrientation { get; set; } = true;

        [XmlAttribute]
        public bool ShowPanelTitleInVerticalOrientation { get; set; } = true;

        [XmlAttribute]
        public RibbonAutoHideMode AutoHideMode { get; set; }

        [XmlAttribute]
        public RibbonLockModes LockMode { get; set; }

        // Takes a copy of the other root's settings, tabs and panel references.
        public void CopyFrom(WSRibbonRoot other)
        {
            if (other == null)
                return;
            ShowPanelTitleInHorizontalOrientation = other.ShowPanelTitleInHorizontalOrientation;
            ShowPanelTitleInVerticalOrientation = other.ShowPanelTitleInVerticalOrientation;
            AutoHideMode = other.AutoHideMode;
            LockMode = other.LockMode;
            mWorkspaceTabs.Clear();
            foreach (WSRibbonTabSourceReference tab in other.WorkspaceTabs)
            {
                WSRibbonTabSourceReference copy = (WSRibbonTabSourceReference)tab.MemberwiseCopy(this);
                copy.Panels.Clear();
                foreach (WSRibbonPanelSourceReference panel in tab.Panels)
                    copy.Panels.Add((WSRibbonPanelSourceReference)panel.MemberwiseCopy(copy));
                mWorkspaceTabs.Add(copy);
            }
        }
    }
}
