/*
 * Tracks each drawing window's database-modified state and copies changes to the window data only
 * when the application goes idle. The constructor hooks the DBMOD system variable's
 * PropertyChanged and the application Idle event. A DBMOD change, or a CommandEnded from
 * DrawingWindowData, calls UpdateDocumentTabState. That method compares the document's DBMOD with
 * the stored flag, marks the entry and sets IsUpdateOnIdle. The next idle pass writes each marked
 * IsModified to its DrawingWindowData and clears the marks. Windows register and unregister
 * themselves through AddDrawingData and RemoveDrawingData.
 */
using System;
using System.Collections.Generic;
using EvnoTec.ZaldeLix.ApplicationServices;
using EvnoTec.ZaldeLix.ApplicationServices.Core;
using EvnoTec.ZaldeLix.Internal;
using EvnoTec.ZaldeLix.Windows.Data;

namespace EvnoTec.ZaldeLix.ViewModel.DocumentSwitch
{
    /// <summary>
    /// Pending tab state for one window: the latest modified flag read from its document, and
    /// whether that flag still has to be copied to the window data.
    /// </summary>
    internal class DrawingTabUpdateData
    {
        public bool IsModified { get; set; }
        public bool UpdateNeeded { get; set; }

        public DrawingTabUpdateData(bool updateNeeded, bool isModified)
        {
            UpdateNeeded = updateNeeded;
            IsModified = isModified;
        }
    }

    internal class DrawingTabUpdateHelper
    {
        /// <summary>
        /// Set when any entry gets a new state, so idle passes with nothing pending return at once.
        /// </summary>
        private bool IsUpdateOnIdle { get; set; }

        private string DBMOD { get; } = "DBMOD";

        private Dictionary<DrawingWindowData, DrawingTabUpdateData> DocumentListDictionary { get; set; }
            = new Dictionary<DrawingWindowData, DrawingTabUpdateData>();

        internal DrawingTabUpdateHelper()
        {
            // If the system variable is not found, only the idle handler is hooked. Changes then
            // arrive only through direct UpdateDocumentTabState calls, such as the one after each
            // ended command.
            var value = EvnoTec.ZaldeLix.ApplicationServices.Application.UIBindings.SystemVariables[DBMOD];
            if (value != null)
            {
                value.PropertyChanged += DiDbModSystemVariableChangedHandler;
            }

            EvnoTec.ZaldeLix.ApplicationServices.Core.Application.Idle += OnIdleUpdateDrawingTabs;
        }

        /// <summary>
        /// Checks the current document only; the sender and event data are not used.
        /// </summary>
        private void DiDbModSystemVariableChangedHandler(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            UpdateDocumentTabState(EvnoTec.ZaldeLix.ApplicationServices.Core.Application.DocumentManager.CurrentDocument);
        }

        private void OnIdleUpdateDrawingTabs(object sender, System.EventArgs e)
        {
            if (false == IsUpdateOnIdle)
            {
                return;
            }

            IsUpdateOnIdle = false;
            var list = new List<DrawingWindowData>();
            // Only marked entries are written, and the IsModified setter is called only when the
            // value differs from the window's current one.
            foreach (var drawingTabInfo in DocumentListDictionary)
            {
                if (drawingTabInfo.Value.UpdateNeeded)
                {
                    if (drawingTabInfo.Key.IsModified != drawingTabInfo.Value.IsModified)
                    {
                        drawingTabInfo.Key.IsModified = drawingTabInfo.Value.IsModified;
                    }

                    list.Add(drawingTabInfo.Key);
                }
            }

            // The marks are cleared in a second pass over the keys collected above.
            foreach (var item in list)
            {
                DocumentListDictionary[item].UpdateNeeded = false;
            }
        }

        public void UpdateDocumentTabState(EvnoTec.ZaldeLix.ApplicationServices.Document doc)
        {
            if (doc == null)
            {
                return;
            }

            var windowData = GetWindowData(doc);
            if (windowData == null || !DocumentListDictionary.ContainsKey(windowData))
            {
                return;
            }

            try
            {
                // Any nonzero DBMOD counts as modified. An unchanged value leaves the entry alone
                // and schedules nothing.
                var isNewDbMod = Utils.GetDbmodFromDocument(doc) != 0;
                DrawingTabUpdateData updateData;
                if (DocumentListDictionary.TryGetValue(windowData, out updateData))
                {
                    if (updateData.IsModified != isNewDbMod)
                    {
                        updateData.UpdateNeeded = true;
                        updateData.IsModified = isNewDbMod;
                        DocumentListDictionary[windowData] = updateData;
                        IsUpdateOnIdle = true;
                    }
                }
            }
            catch (EvnoTec.ZaldeLix.Runtime.Exception)
            {
            }
        }

        /// <summary>
        /// Linear search by document reference. Returns null when no registered window shows doc.
        /// </summary>
        private DrawingWindowData GetWindowData(EvnoTec.ZaldeLix.ApplicationServices.Document doc)
        {
            DrawingWindowData windowData = null;
            foreach (var key in DocumentListDictionary.Keys)
            {
                if (key.Doc == doc)
                {
                    return key;
                }
            }

            return windowData;
        }

        public void AddDrawingData(DrawingWindowData newDrawingData)
        {
            if (DocumentListDictionary.ContainsKey(newDrawingData))
            {
                return;
            }

            // New entries start marked with IsModified false, but they are applied only on an idle
            // pass after some update sets IsUpdateOnIdle. A window that is already present keeps
            // its existing state.
            DocumentListDictionary.Add(newDrawingData, new DrawingTabUpdateData(true, false));
        }

        /// <summary>
        /// Called from DrawingWindowData's dispose; an unknown window is ignored.
        /// </summary>
        public void RemoveDrawingData(DrawingWindowData newDrawingData)
        {
            if (DocumentListDictionary.ContainsKey(newDrawingData))
            {
                DocumentListDictionary.Remove(newDrawingData);
            }
        }
    }
}
