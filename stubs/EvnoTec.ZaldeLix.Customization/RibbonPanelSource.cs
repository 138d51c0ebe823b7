// Stand-in for the CAD host's CUI object model (EvnoTec.ZaldeLix.Customization): a ribbon panel definition: its rows and its dialog box launcher.
using System.Collections.ObjectModel;
using System.Xml.Serialization;

namespace EvnoTec.ZaldeLix.Customization
{
    public class RibbonPanelSource : CustomizationElement
    {
        private readonly Collection<RibbonItem> mItems = new Collection<RibbonItem>();
        private readonly Collection<string> mAliases = new Collection<string>();

        [XmlAttribute]
        public string Text { get; set; }

        [XmlAttribute]
        public string KeyTip { get; set; }

        [XmlArrayItem("Alias")]
        public Collection<string> Aliases
        {
            get { return mAliases; }
        }

        public RibbonCommandReference DialogBoxLauncher { get; set; }

        // Rows (RibbonRow) and panel breaks.
        public Collection<RibbonItem> Items
        {
            get { return mItems; }
        }
    }
}
