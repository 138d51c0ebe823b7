using System;
using System.Collections.Generic;
using EvnoTec.ZaldeLix.Customization;

namespace EvnoTec.ZaldeLix.Internal.Windows
{
    /// <summary>
    /// The quick access toolbar of each workspace, by workspace name (compared as the CUI does, ignoring case).
    /// </summary>
    internal class WorkspaceQATDictonary : Dictionary<string, WorkspaceQuickAccessToolbar>
    {
        /// <summary>
        /// Keys ignore case, so "Drafting" and "DRAFTING" name the same workspace and share one
        /// entry.
        /// </summary>
        public WorkspaceQATDictonary()
            : base(StringComparer.OrdinalIgnoreCase)
        {
        }

        /// <summary>
        /// Takes every workspace of the given list; a workspace already here gets the toolbar of the list.
        /// </summary>
        public void OverwriteMergeQAT(Dictionary<string, WorkspaceQuickAccessToolbar> workspaces)
        {
            // A null list is a no-op, leaving every entry as it is.
            if (workspaces == null)
                return;
            foreach (KeyValuePair<string, WorkspaceQuickAccessToolbar> ws in workspaces)
            {
                // The indexer adds or replaces and never throws on an existing key. If the source
                // keys differ only by case, the last one enumerated wins here.
                this[ws.Key] = ws.Value;
            }
        }

        /// <summary>
        /// Drops the workspaces that name no toolbar.
        /// </summary>
        public void CleanUpQAT()
        {
            // Names are collected first and removed afterwards, because removing entries while
            // enumerating the dictionary can invalidate the enumerator.
            List<string> empty = new List<string>();
            foreach (KeyValuePair<string, WorkspaceQuickAccessToolbar> ws in this)
            {
                // A null entry and an entry whose ToolbarId is null or empty are both dropped.
                if (ws.Value == null || string.IsNullOrEmpty(ws.Value.ToolbarId))
                    empty.Add(ws.Key);
            }
            foreach (string name in empty)
            {
                Remove(name);
            }
        }
    }
}
