using System;
using System.Windows.Input;

namespace EvnoTec.ZaldeLix.Internal.Windows
{
    /// <summary>
    /// Handlers shared by the ribbon controls that ResolveContent creates.
    /// </summary>
    internal static class RibbonControlEventCenter
    {
        /// <summary>
        /// A list or list button dropped down: its items ask their commands again whether they can run.
        /// </summary>
        internal static void RibbonListControlDropDownOpened(object sender, EventArgs e)
        {
            CommandManager.InvalidateRequerySuggested();
        }
    }
}
