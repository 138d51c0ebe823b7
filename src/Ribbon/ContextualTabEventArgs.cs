using System;
using System.Collections.ObjectModel;
using EvnoTec.Windows;

namespace EvnoTec.ZaldeLix.Ribbon
{
    /// <summary>
    /// The contextual tabs that a selection or system variable change shows and hides.
    /// </summary>
    public class ContextualTabEventArgs : EventArgs
    {
        /// <summary>
        /// The collections are stored as passed, with no copy and no null check. Later changes to
        /// them show through these properties.
        /// </summary>
        public ContextualTabEventArgs(Collection<RibbonTab> displayedTabs, Collection<RibbonTab> hiddenTabs)
        {
            DisplayedTabs = displayedTabs;
            HiddenTabs = hiddenTabs;
        }

        public Collection<RibbonTab> DisplayedTabs { get; private set; }

        public Collection<RibbonTab> HiddenTabs { get; private set; }
    }
}
