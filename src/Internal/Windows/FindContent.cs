/*
 * Finds ribbon items whose text or description contains the search text. It walks the quick access
 * toolbar, the application menu, the panels of visible tabs, and then the menu macros. SearchItems
 * fills one result list and a case-insensitive set of the texts found. The macro pass reads that
 * set, so a macro whose name an item already shows is not offered twice. Results keep that walking
 * order.
 */
using System;
using System.Collections.Generic;
using EvnoTec.Windows;
using EvnoTec.ZaldeLix.Windows.Data;

namespace EvnoTec.ZaldeLix.Internal.Windows
{
    /// <summary>
    /// The application menu's search source: the quick access toolbar, the menu, the ribbon tabs and the menu macros,
    /// matched by text (ignoring case).
    /// </summary>
    internal class FindContent : ISearchableContent
    {
        public QuickAccessToolBar QatSource { get; set; }
        public MenuContent MenuContent { get; set; }
        public RibbonTabCollection Tabs { get; set; }
        public List<Dictionary<string, RibbonMenuMacro>> Macros { get; set; }

        public IEnumerable<RibbonItem> Search(string text)
        {
            List<RibbonItem> found = new List<RibbonItem>();
            // Blank or whitespace-only text returns the empty list before any source is walked, so
            // Matches never sees it.
            if (string.IsNullOrWhiteSpace(text))
                return found;

            // Texts of the items found so far, compared ignoring case: a found item "Line" makes a
            // macro named "LINE" be skipped.
            HashSet<string> names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            if (QatSource != null)
                SearchItems(QatSource.Items, text, found, names);
            if (MenuContent != null)
                SearchItems(MenuContent.Items, text, found, names);
            if (Tabs != null)
            {
                foreach (RibbonTab tab in Tabs)
                {
                    // A null or hidden tab contributes nothing, and neither do its panels.
                    if (tab == null || !tab.IsVisible)
                        continue;
                    foreach (RibbonPanel panel in tab.Panels)
                    {
                        if (panel?.Source != null)
                            SearchItems(panel.Source.Items, text, found, names);
                    }
                }
            }
            if (Macros != null)
            {
                // a macro no item above shows, as a command item that runs it
                foreach (Dictionary<string, RibbonMenuMacro> macros in Macros)
                {
                    foreach (KeyValuePair<string, RibbonMenuMacro> pair in macros)
                    {
                        RibbonMenuMacro macro = pair.Value;
                        if (macro == null || !Matches(macro.Name, text) || names.Contains(macro.Name))
                            continue;
                        names.Add(macro.Name);
                        // The new item takes its handler from UIBindings.Commands, looked up by
                        // the macro's command string, and passes that same string as its
                        // parameter.
                        found.Add(new RibbonCommandItem
                        {
                            Id = pair.Key,
                            Text = macro.Name,
                            Image = macro.SmallImage,
                            LargeImage = macro.LargeImage,
                            CommandParameter = macro.Command,
                            CommandHandler = EvnoTec.ZaldeLix.ApplicationServices.Application.UIBindings.Commands[macro.Command]
                        });
                    }
                }
            }
            return found;
        }

        private static void SearchItems(IEnumerable<RibbonItem> items, string text, List<RibbonItem> found, HashSet<string> names)
        {
            if (items == null)
                return;
            foreach (RibbonItem item in items)
            {
                if (item == null)
                    continue;
                // found.Contains keeps an item reached twice, say on the toolbar and in a panel,
                // from being listed twice; an item with no text can still be listed by its
                // description but adds nothing to names.
                if (item.IsVisible && (Matches(item.Text, text) || Matches(item.Description, text)) && !found.Contains(item))
                {
                    found.Add(item);
                    if (!string.IsNullOrEmpty(item.Text))
                        names.Add(item.Text);
                }
                // Submenus are searched whether or not their parent matched or is visible, so a
                // visible match inside a hidden menu is still listed.
                RibbonMenuItem menuItem = item as RibbonMenuItem;
                if (menuItem != null && menuItem.HasItems)
                    SearchItems(menuItem.Items, text, found, names);
            }
        }

        private static bool Matches(string value, string text)
        {
            // The search text is trimmed on every call, so " lin " finds "Polyline"; a null or
            // empty value never matches.
            return !string.IsNullOrEmpty(value) && value.IndexOf(text.Trim(), StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }
}
