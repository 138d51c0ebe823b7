// Stand-in for the host's ribbon framework: the product's named ribbon icons (EvnoTec.Windows.Common), e.g. "ZWRC_DWG_16"; the host registers them.
using System.Collections.Generic;
using System.Windows.Media;

namespace EvnoTec.Windows.Common
{
    public class LoadRibbonIcon
    {
        private static readonly LoadRibbonIcon mInstance = new LoadRibbonIcon();
        private readonly Dictionary<string, ImageSource> mIcons = new Dictionary<string, ImageSource>();

        public static LoadRibbonIcon Instance
        {
            get { return mInstance; }
        }

        // The icon of that name, or null when the host has none.
        public ImageSource this[string name]
        {
            get
            {
                ImageSource icon;
                return name != null && mIcons.TryGetValue(name, out icon) ? icon : null;
            }
            set
            {
                mIcons[name] = value;
            }
        }
    }
}
