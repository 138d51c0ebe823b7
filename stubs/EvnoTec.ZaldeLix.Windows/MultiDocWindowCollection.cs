// Stand-in for the CAD host's document-window framework (EvnoTec.ZaldeLix.Windows): the windows of one frame, in tab order, with the active one.
using System;
using System.Collections.ObjectModel;

namespace EvnoTec.ZaldeLix.Windows
{
    public class DocumentWindowActivatedEventArgs : EventArgs
    {
        public DocumentWindowActivatedEventArgs(DocumentWindow documentWindow)
        {
            DocumentWindow = documentWindow;
        }
        public DocumentWindow DocumentWindow { get; private set; }
    }

    public class DocumentWindowFloatedEventArgs : EventArgs
    {
        public DocumentWindowFloatedEventArgs(DocumentWindow documentWindow)
        {
            DocumentWindow = documentWindow;
        }
        public DocumentWindow DocumentWindow { get; private set; }
    }

    public class DocumentWindowDockedEventArgs : EventArgs
    {
        public DocumentWindowDockedEventArgs(DocumentWindow documentWindow)
        {
            DocumentWindow = documentWindow;
        }
        public DocumentWindow DocumentWindow { get; private set; }
    }

    public class MultiDocWindowCollection : ObservableCollection<DocumentWindow>
    {
        private DocumentWindow mActive;

        public MultiDocWindowCollection(IntPtr frameHandle)
        {
            FrameHandle = frameHandle;
        }

        // The frame window that shows these document windows.
        public IntPtr FrameHandle { get; private set; }

        public event EventHandler<DocumentWindowActivatedEventArgs> DocumentWindowActivated;
        public event EventHandler<DocumentWindowFloatedEventArgs> DocumentWindowFloated;
        public event EventHandler<DocumentWindowDockedEventArgs> DocumentWindowDocked;

        public DocumentWindow ActiveDocumentWindow
        {
            get { return mActive; }
            set
            {
                if (mActive == value)
                {
                    return;
                }
                mActive = value;
                if (value == null)
                {
                    return;
                }
                var doc = value.Document as EvnoTec.ZaldeLix.ApplicationServices.Document;
                if (doc != null)
                {
                    EvnoTec.ZaldeLix.ApplicationServices.Core.Application.DocumentManager.MdiActiveDocument = doc;
                }
                DocumentWindowActivated?.Invoke(this, new DocumentWindowActivatedEventArgs(value));
            }
        }

        public void MoveDocumentWindow(DocumentWindow window, int newIndex)
        {
            int oldIndex = IndexOf(window);
            if (oldIndex < 0 || newIndex < 0 || newIndex >= Count || oldIndex == newIndex)
            {
                return;
            }
            Move(oldIndex, newIndex);
        }

        protected override void InsertItem(int index, DocumentWindow item)
        {
            item.Owner = this;
            base.InsertItem(index, item);
            ActiveDocumentWindow = item;
        }

        // The host replaces a window in place (Replace): the new window belongs to this frame.
        protected override void SetItem(int index, DocumentWindow item)
        {
            this[index].Owner = null;
            item.Owner = this;
            base.SetItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            DocumentWindow item = this[index];
            base.RemoveItem(index);
            item.Owner = null;
            if (mActive == item)
            {
                mActive = null;
                ActiveDocumentWindow = Count > 0 ? this[Math.Min(index, Count - 1)] : null;
            }
        }

        // The window leaves the frame to float on its own (no collection change is raised: the frame tells by DocumentWindowFloated).
        internal void FloatOut(DocumentWindow window)
        {
            int index = IndexOf(window);
            if (index < 0)
            {
                return;
            }
            Items.RemoveAt(index);
            window.IsFloating = true;
            if (mActive == window)
            {
                // the next window shows on top; the floated window stays the active drawing
                mActive = Count > 0 ? this[Math.Min(index, Count - 1)] : null;
            }
            DocumentWindowFloated?.Invoke(this, new DocumentWindowFloatedEventArgs(window));
        }

        // A floating window is docked back into this frame, at the end; the frame tells by DocumentWindowDocked.
        internal void DockIn(DocumentWindow window)
        {
            Items.Add(window);
            window.Owner = this;
            window.IsFloating = false;
            DocumentWindowDocked?.Invoke(this, new DocumentWindowDockedEventArgs(window));
            ActiveDocumentWindow = window;
        }
    }
}
