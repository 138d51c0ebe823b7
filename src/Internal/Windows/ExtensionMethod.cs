using System.Collections.Generic;
using System.Collections.ObjectModel;
using EvnoTec.Windows;

namespace EvnoTec.ZaldeLix.Internal.Windows
{
    internal static class ExtensionMethod
    {
        /// <summary>
        /// The key under which a tab or panel keeps its aliases in the dictionary of its Tag.
        /// </summary>
        internal const string AliasKey = "Aliases";

        /// <summary>
        /// The aliases of the tab (RibbonContent.GetTab keeps them in the tab's Tag), or null.
        /// </summary>
        internal static Collection<string> GetAlias(this RibbonTab tab)
        {
            // Returns null for a null tab, a Tag that is not a string-to-object dictionary, a
            // missing key, or a value of another type.
            Dictionary<string, object> tag = tab?.Tag as Dictionary<string, object>;
            object aliases;
            if (tag == null || !tag.TryGetValue(AliasKey, out aliases))
                return null;
            return aliases as Collection<string>;
        }
    }
}
