// Stand-in for the CAD host's CUI object model (EvnoTec.ZaldeLix.Customization): the ribbon part of a menu group: its panels, tabs and contextual tab selectors.
using System.Collections.ObjectModel;
using System.Xml.Serialization;

namespace EvnoTec.ZaldeLix.Customization
{
    public class RibbonTabSelector : CustomizationElement
    {
        // The rule (by uid) that shows the tabs, and the ids of those tabs in this file.
        [XmlAttribute]
        public string Rule { get; set; }

        [XmlArrayItem("Tab")]
        public string[] Tabs { get; set; }
    }

    public class RibbonRoot : CustomizationElement
    {
        private readonly Collection<RibbonPanelSource> mRibbonPanelSources = new Collection<RibbonPanelSource>();
        private readonly Collection<RibbonTabSource> mRibbonTabSources = new Collection<RibbonTabSource>();
        private readonly Collection<RibbonTabSelector> mRibbonTabSelectors = new Collection<RibbonTabSelector>();

        public Collection<RibbonPanelSource> RibbonPanelSources
        {
            get { return mRibbonPanelSources; }
        }

        public Collection<RibbonTabSource> RibbonTabSources
        {
            get { return mRibbonTabSources; }
        }

        public Collection<RibbonTabSelector> RibbonTabSelectors
        {
            get { return mRibbonTabSelectors; }
        }
    }
}
