/*
 * Presents one document window as tab data. It mirrors the document's title, read-only state, file
 * existence, partial-load state and tooltip, and re-reads them when the window loads, when it
 * updates, and when the database finishes saving. Once loaded, it hooks the database and document
 * events, and each ended command pushes the DBMOD state through the parent's
 * DrawingTabUpdateHelper. Disposal undoes the registration and the subscriptions. Close, save,
 * save-as, copy-path and open-location actions all work on the current Doc.
 */
using System;
using System.Windows;
using System.Windows.Forms;

using EvnoTec.ZaldeLix.ApplicationServices;
using EvnoTec.ZaldeLix.DatabaseServices;
using EvnoTec.ZaldeLix.Internal;
using EvnoTec.ZaldeLix.Windows;

namespace EvnoTec.ZaldeLix.ViewModel.DocumentSwitch
{
    internal class DrawingWindowData : WindowData
    {
        /// <summary>
        /// Time of the previous IsDoubleClick call, in DateTime ticks.
        /// </summary>
        private long PrevTicks { get; set; }

        public override bool HasThumbnail { get; } = true;

        public Document Doc { get; private set; }

        /// <summary>
        /// Parent tab data. When it is null, the window is not registered with the update helper
        /// and CheckDbModified does nothing.
        /// </summary>
        private FileTabsData mFileTabsData;

        /// <summary>
        /// The loaded handler can run both from the constructor and from the DocumentWindowLoaded
        /// event, and this flag stops the handlers from being added twice.
        /// </summary>
        private bool IsAlreadySubScribe { get; set; }

        public event EventHandler DrawingTitleUpdated;

        public event EventHandler DrawingWindowLoaded;

        public DrawingWindowData(DocumentWindow docWindow, FileTabsData parent)
        {
            IsLoaded = false;
            DocWindow = docWindow;
            DocWindow.DocumentWindowLoaded += DocWindowDocumentWindowLoadedHandler;
            DocWindow.DocumentWindowUpdated += DocWindowDocumentWindowUpdatedHandler;
            // Both handlers are called with null arguments because they ignore sender and e.
            if (DocWindow.Document != null)
            {
                DocWindowDocumentWindowLoadedHandler(null, null); // load drawing data first time
                DocWindowDocumentWindowUpdatedHandler(null, null); // load window data first time
            }

            var isFileIntegrityCheckOff = Utils.IsFlagOn(276, false);
            IsSaveAllowed = !isFileIntegrityCheckOff;
            CanClose = docWindow.CanClose;

            // Registration gives the helper this object as key, so later DBMOD changes can reach
            // IsModified.
            if (parent != null)
            {
                this.mFileTabsData = parent;
                mFileTabsData.UpdateHelper.AddDrawingData(this);
            }
        }

        private void DocWindowDocumentWindowLoadedHandler(object sender, EventArgs e)
        {
            // The window's document must be a Document here, since Doc is dereferenced right after
            // the cast.
            Doc = DocWindow.Document as Document;
            IsReadOnly = Doc.IsReadOnly;
            IsFileBased = true; // Doc is always File Based in ZaldeLix.
            HasTooltip = true;
            FileExists = CheckFileExists();

            IsDrawingPartiallyLoaded = Doc.Database.IsPartiallyOpened;
            Title = Util.GetFileNameWithoutExtension(Doc.Name, DocumentSwitchUtility.ExtensionsToRemoveList());
            IsLoaded = true;
            // Passing Title as both names gives listeners the first title without a prior one.
            OnDrawingTitleUpdated(new DrawingTitleUpdatedEventArgs(Title, Title)); // Both the same for initial
            SetTooltip();
            SubscribeDataBaseEvents();
            OnDrawingWindowLoaded(new EventArgs());
        }

        private void DocWindowDocumentWindowUpdatedHandler(object sender, EventArgs e)
        {
            Doc = DocWindow.Document as Document;
            IsReadOnly = Doc.IsReadOnly;
            // The old title is captured before recomputing, so listeners can match the tab by its
            // previous name after a rename such as save-as.
            string oldTitle = Title;
            Title = Util.GetFileNameWithoutExtension(Doc.Name, DocumentSwitchUtility.ExtensionsToRemoveList());//Document name may changes after effecting different commands(for example save as command).
            OnDrawingTitleUpdated(new DrawingTitleUpdatedEventArgs(oldTitle, Title));
            SetTooltip();
        }

        internal void CheckDbModified()
        {
            try
            {
                if (mFileTabsData != null)
                {
                    mFileTabsData.UpdateHelper.UpdateDocumentTabState(Doc);
                }
            }
            catch (EvnoTec.ZaldeLix.Runtime.Exception)
            {
            }
        }

        /// <summary>
        /// Removing from the helper first stops later idle passes from writing to this disposed
        /// object.
        /// </summary>
        protected override void DoDispose()
        {
            if (IsDisposed)
            {
                return;
            }

            if (mFileTabsData != null)
            {
                mFileTabsData.UpdateHelper.RemoveDrawingData(this);
            }

            base.DoDispose();
            DocWindow.DocumentWindowLoaded -= DocWindowDocumentWindowLoadedHandler;
            DocWindow.DocumentWindowUpdated -= DocWindowDocumentWindowUpdatedHandler;
            // Must run before Doc is cleared, because unsubscribing reads Doc.
            UnsubscribeDataBaseEvents();
            Doc = null;
        }

        protected void OnDrawingTitleUpdated(DrawingTitleUpdatedEventArgs e)
        {
            if (DrawingTitleUpdated == null)
            {
                return;
            }

            DrawingTitleUpdated(this, e);
        }

        protected void OnDrawingWindowLoaded(EventArgs e)
        {
            if (DrawingWindowLoaded == null)
            {
                return;
            }

            DrawingWindowLoaded(this, e);
        }

        /// <summary>
        /// IsAlreadySubScribe is set only when a database was found, so a call with no database
        /// leaves the next call free to try again.
        /// </summary>
        private void SubscribeDataBaseEvents()
        {
            if (IsAlreadySubScribe)
            {
                return;
            }

            Database database = null;
            try
            {
                // A null Doc surfaces here as NullReferenceException and is treated as having no
                // database.
                database = Doc.Database;
            }
            catch (NullReferenceException)
            {
                database = null;
            }

            if (database != null)
            {
                database.SaveComplete += DatabaseSaveCompleteHandler;
                Doc.CommandEnded += DocumentCommandEndedHandler;
                Doc.BeginDocumentClose += DocumentCloseHandler;
                IsAlreadySubScribe = true;
            }
        }

        /// <summary>
        /// Only SaveComplete is removed here. CommandEnded and BeginDocumentClose stay attached
        /// until UnsubscribeDataBaseEvents runs.
        /// </summary>
        private void DocumentCloseHandler(object sender, DocumentBeginCloseEventArgs e)
        {
            Database database = null;
            try
            {
                database = Doc.Database;
            }
            catch (NullReferenceException)
            {
                database = null;
            }

            if (database != null)
            {
                database.SaveComplete -= DatabaseSaveCompleteHandler;
            }
        }

        private void UnsubscribeDataBaseEvents()
        {
            if (Doc != null)
            {
                Doc.CommandEnded -= DocumentCommandEndedHandler;
                Doc.BeginDocumentClose -= DocumentCloseHandler;
                // Called with null arguments to detach SaveComplete as well.
                DocumentCloseHandler(null, null);
            }
        }

        private void DatabaseSaveCompleteHandler(object sender, DatabaseIOEventArgs e)
        {
            // Despite its name, oldTitle holds the name read after the save. The stored Title
            // still holds the name from before it.
            string oldTitle = Util.GetFileNameWithoutExtension(Doc.Name, DocumentSwitchUtility.ExtensionsToRemoveList());
            IsReadOnly = Doc.IsReadOnly;
            FileExists = CheckFileExists();
            IsDrawingPartiallyLoaded = Doc.Database.IsPartiallyOpened;
            SetTooltip();

            // Send Drawing updates if title is changed when drawing is saved.
            if (Title != oldTitle)
            {
                // The event gets the stored Title as the previous name and the freshly read name
                // as the new one, and Title then takes the new name.
                var titleUpdativeEventArgs = new DrawingTitleUpdatedEventArgs(Title, oldTitle);
                Title = oldTitle;
                OnDrawingTitleUpdated(titleUpdativeEventArgs);
            }
        }

        private void DocumentCommandEndedHandler(object sender, EvnoTec.ZaldeLix.ApplicationServices.CommandEventArgs e)
        {
            CheckDbModified();
        }

        /// <summary>
        /// Any exception from the path check counts as a missing file.
        /// </summary>
        private bool CheckFileExists()
        {
            var doc = Doc;
            if (doc == null)
            {
                return false;
            }

            try
            {
                return Win32.PathFileExists(doc.Name);
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void SetTooltip()
        {
            string name = Doc.Name;
            // When the host maps the name to a URL, the tooltip shows the URL's original string
            // instead of the file name.
            Uri url = HostApplicationServices.Current.GetUrl(name);
            if (url != null)
            {
                name = url.OriginalString;
            }

            // A partially loaded drawing gets a trailing space, the same marker Truncate adds in
            // partial mode.
            if (IsDrawingPartiallyLoaded)
            {
                name += " ";
            }

            Tooltip = name;
        }

        public override void Close()
        {
            if (Doc == null)
            {
                return;
            }

            DocumentWindowUtil.CloseDocWindow(Doc);
        }

        public override void Save()
        {
            if (Doc == null)
            {
                return;
            }

            Util.RunCommand(Doc, "_qsave", false, true, false);
        }

        public override void SaveAs()
        {
            if (Doc == null)
            {
                return;
            }

            Util.RunCommand(Doc, "_saveas", false, true, false);
        }

        /// <summary>
        /// Does nothing for a file that does not exist, and clipboard errors are ignored.
        /// </summary>
        public override void CopyFullPath()
        {
            if (!FileExists)
            {
                return;
            }

            try
            {
                System.Windows.Clipboard.SetText(Doc.Name);
            }
            catch (Exception)
            {
                // Intentionally ignored;
            }
        }

        public override void OpenFileLocation()
        {
            if (FileExists)
            {
                // The /select switch opens Explorer on the containing folder with the file
                // highlighted.
                System.Diagnostics.Process.Start("explorer.exe", "/select,\"" + Doc.Name + "\"");
            }
        }

        /// <summary>
        /// Returns true when two calls come within twice the system double-click time. At 500 ms
        /// that limit is 500 × 10,000 × 2 = 10,000,000 ticks, or one second.
        /// </summary>
        private bool IsDoubleClick()
        {
            var Ticks = DateTime.Now.Ticks;
            var ts = Ticks - PrevTicks;
            PrevTicks = Ticks;
            var DoubleClickTicks = SystemInformation.DoubleClickTime * TimeSpan.TicksPerMillisecond * 2;
            if (ts < DoubleClickTicks)
            {
                return true;
            }

            return false;
        }
    }
}
