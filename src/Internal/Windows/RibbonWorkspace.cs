/*
 * Holds a stored ribbon workspace root, finds tab references in it by combined id, and rebuilds it
 * from a live ribbon control. SaveWorkspaceToDb builds a new root and copies layout flags,
 * auto-hide mode and lock modes into it. It then walks the control's non-contextual tabs, and for
 * each tab that already has a reference in the old root, it updates that reference and moves it
 * into the new root. The new root then replaces DbWorkspaceRoot. Control tabs with no stored
 * reference are not added, and references whose tab is no longer on the control are dropped.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using EvnoTec.Windows;
using EvnoTec.ZaldeLix.Customization;
using EvnoTec.Internal.Windows;

namespace EvnoTec.ZaldeLix.Internal.Windows
{
    class RibbonWorkspace
    {
        internal WSRibbonRoot DbWorkspaceRoot { get; set; }
        internal RibbonWorkspace(WSRibbonRoot dbworkspaceRoot)
        {
            DbWorkspaceRoot = dbworkspaceRoot;
        }

        /// <summary>
        /// Splits the combined id into menu group and local tab id, then returns the first non-null
        /// reference matching both parts; returns null for a missing root, missing tab list, empty
        /// id or no match.
        /// </summary>
        internal WSRibbonTabSourceReference GetWorkspaceReference(string tabId)
        {
            if (DbWorkspaceRoot == null || DbWorkspaceRoot.WorkspaceTabs == null ||
                string.IsNullOrEmpty(tabId))
            {
                return null;
            }

            String menuGroup;
            String localTabId;
            Util.SplitId(tabId, out menuGroup, out localTabId);
            foreach (WSRibbonTabSourceReference tab in DbWorkspaceRoot.WorkspaceTabs)
            {
                // Both comparisons ignore case under the invariant culture, so a reference stored
                // with different casing still matches.
                if (tab != null &&
                    String.Compare(tab.MenuGroup, menuGroup, true, System.Globalization.CultureInfo.InvariantCulture) == 0 && 
                    String.Compare(tab.TabId, localTabId, true, System.Globalization.CultureInfo.InvariantCulture) == 0)
                {
                    return tab;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns without any change when the control, its tabs, the root or the root's tab list
        /// is null.
        /// </summary>
        internal void SaveWorkspaceToDb(EvnoTec.Windows.RibbonControl ribbonControl)
        {
            if (ribbonControl == null ||
                ribbonControl.Tabs == null ||
                DbWorkspaceRoot == null ||
                DbWorkspaceRoot.WorkspaceTabs == null)
            {
                return;
            }

            // References are read from the old root throughout the loop below; the new root only
            // receives the ones that are kept.
            WSRibbonRoot newDbWorkspaceRoot = new WSRibbonRoot();

            // Tab layout
            newDbWorkspaceRoot.ShowPanelTitleInHorizontalOrientation =
                ribbonControl.ShowPanelTitleInHorizontalRibbon;
            newDbWorkspaceRoot.ShowPanelTitleInVerticalOrientation =
                ribbonControl.ShowPanelTitleInVerticalRibbon;

            // Maps the framework's auto-hide mode onto the stored enum; any value not listed falls
            // back to None.
            switch (ribbonControl.AutoHideMode)
            {
                case EvnoTec.Internal.Windows.RibbonAutoHideMode.None:
                    newDbWorkspaceRoot.AutoHideMode = EvnoTec.ZaldeLix.Customization.RibbonAutoHideMode.None;
                    break;
                case EvnoTec.Internal.Windows.RibbonAutoHideMode.OnQueryClick:
                    newDbWorkspaceRoot.AutoHideMode = EvnoTec.ZaldeLix.Customization.RibbonAutoHideMode.OnQueryClick;
                    break;
                case EvnoTec.Internal.Windows.RibbonAutoHideMode.OnQuerySelect:
                    newDbWorkspaceRoot.AutoHideMode = EvnoTec.ZaldeLix.Customization.RibbonAutoHideMode.OnQuerySelect;
                    break;
                case EvnoTec.Internal.Windows.RibbonAutoHideMode.Always:
                    newDbWorkspaceRoot.AutoHideMode = EvnoTec.ZaldeLix.Customization.RibbonAutoHideMode.Always;
                    break;
                default:
                    newDbWorkspaceRoot.AutoHideMode = EvnoTec.ZaldeLix.Customization.RibbonAutoHideMode.None;
                    break;
            }

            // Each framework lock flag that is set adds its stored counterpart, e.g. LockPosition
            // plus LockSource gives LockTabPosition plus LockTabAndPanelSource; other flags are
            // not carried over.
            EvnoTec.ZaldeLix.Customization.RibbonLockModes lockMode = EvnoTec.ZaldeLix.Customization.RibbonLockModes.None;
            if ((ribbonControl.LockMode & EvnoTec.Windows.RibbonLockModes.LockPosition) != 0)
            {
                lockMode |= EvnoTec.ZaldeLix.Customization.RibbonLockModes.LockTabPosition;
            }
            if ((ribbonControl.LockMode & EvnoTec.Windows.RibbonLockModes.LockSize) != 0)
            {
                lockMode |= EvnoTec.ZaldeLix.Customization.RibbonLockModes.LockPanelSize;
            }
            if ((ribbonControl.LockMode & EvnoTec.Windows.RibbonLockModes.LockSource) != 0)
            {
                lockMode |= EvnoTec.ZaldeLix.Customization.RibbonLockModes.LockTabAndPanelSource;
            }

            newDbWorkspaceRoot.LockMode = lockMode;

            // build a dictionary with key -> WSRibbonTabSourceReference for all current workspace tabs
            Dictionary<String, WSRibbonTabSourceReference> currentWSTabs =
                new Dictionary<string, WSRibbonTabSourceReference>();
            // Keys come from RibbonUtil.FormatId of menu group and tab id, and the loop below
            // looks them up by tab.Id, so a tab only matches when its Id has that same form. When
            // two references give the same key, the first in list order wins.
            foreach(WSRibbonTabSourceReference currentTab in DbWorkspaceRoot.WorkspaceTabs)
            {
                if (currentTab != null)
                {
                    String tabId = RibbonUtil.FormatId(currentTab.MenuGroup, currentTab.TabId);
                    if (!currentWSTabs.ContainsKey(tabId))
                    {
                        currentWSTabs.Add(tabId, currentTab);
                    }
                }
            }

            DbWorkspaceRoot.ShowPanelTitleInHorizontalOrientation =
                DbWorkspaceRoot.ShowPanelTitleInHorizontalOrientation;
            DbWorkspaceRoot.ShowPanelTitleInVerticalOrientation =
                DbWorkspaceRoot.ShowPanelTitleInVerticalOrientation;
            DbWorkspaceRoot.AutoHideMode = DbWorkspaceRoot.AutoHideMode;
            DbWorkspaceRoot.LockMode = DbWorkspaceRoot.LockMode;

            // Contextual tabs are not saved.

            foreach (RibbonTab tab in ribbonControl.Tabs)
            {
                WSRibbonTabSourceReference workspaceTab;
                // Contextual tabs and tabs without an Id are skipped, so they never reach the new
                // root.
                if (tab != null && !tab.IsContextualTab && tab.Id != null)
                {
                    // Only tabs that already have a stored reference are persisted; a tab with no
                    // entry in the dictionary is left out of the new root.
                    if (currentWSTabs.TryGetValue(tab.Id, out workspaceTab) && workspaceTab != null &&
                        DbWorkspaceRoot.WorkspaceTabs.Contains(workspaceTab))
                    {
                        workspaceTab.Show = tab.IsVisible;
                        workspaceTab.IsActive = tab.IsActive;
                        // The reference now belongs to the new root, which it is added to at the
                        // end of this branch.
                        workspaceTab.Parent = newDbWorkspaceRoot;
                        
                        // When the tab has no panel collection, the reference keeps its stored
                        // panel list unchanged.
                        if (tab.Panels != null)
                        {
                            Collection<WSRibbonPanelSourceReference> persistPanels =
                                new Collection<WSRibbonPanelSourceReference>();

                            foreach (RibbonPanel panel in tab.Panels)
                            {
                                // If the reference has no panel list, no panels are collected and
                                // its panel list stays null.
                                if (panel != null && workspaceTab.Panels != null)
                                {
                                    WSRibbonPanelSourceReference dbPanel = null;

                                    foreach (WSRibbonPanelSourceReference previousPersistPanel in workspaceTab.Panels)
                                    {
                                        // Panels match on UID against PanelId using a
                                        // case-sensitive comparison; the first match wins.
                                        if (previousPersistPanel != null && string.Compare(panel.UID, previousPersistPanel.PanelId) == 0)
                                        {
                                            dbPanel = previousPersistPanel;
                                            break;
                                        }
                                    }

                                    // A stored panel already claimed by an earlier panel with the
                                    // same UID is not reused; a new reference is created instead,
                                    // so every placed panel has its own entry.
                                    if (dbPanel != null && !persistPanels.Contains(dbPanel))
                                    {
                                        EvnoTec.ZaldeLix.Ribbon.RibbonUtil.SetDbRibbonPanel(panel, dbPanel);
                                    }
                                    else
                                    {
                                        dbPanel = new WSRibbonPanelSourceReference();
                                        EvnoTec.ZaldeLix.Ribbon.RibbonUtil.SetDbRibbonPanel(panel, dbPanel);
                                        dbPanel.PanelId = panel.UID;
                                        workspaceTab.Panels.Add(dbPanel);
                                    }

                                    persistPanels.Add(dbPanel);
                                }
                            }
                            
                            // Remove any panel references that are no longer placed on the tab
                            if (workspaceTab.Panels != null)
                            {
                                // Clearing and refilling from persistPanels keeps only panels now
                                // on the tab, in the control's order: stored A, B, C with the tab
                                // showing C then A becomes C, A.
                                workspaceTab.Panels.Clear();
                            }
                            foreach(WSRibbonPanelSourceReference persistPanel in persistPanels)
                            {
                                if (workspaceTab.Panels != null)
                                {
                                    workspaceTab.Panels.Add(persistPanel);
                                }
                            }
                        }

                        // References are added in the control's tab order, which becomes the
                        // stored tab order.
                        newDbWorkspaceRoot.WorkspaceTabs.Add(workspaceTab);
                    }
                }
            }

            // The rebuilt root replaces the old one, so later GetWorkspaceReference calls search
            // only the kept tabs.
            DbWorkspaceRoot = newDbWorkspaceRoot;
        }
    }
}
