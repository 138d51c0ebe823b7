// Stand-in for the CAD host's document-window framework (EvnoTec.ZaldeLix.Windows): a window of a frame, its title, document and state.
using System;

namespace EvnoTec.ZaldeLix.Windows
{
    public class DocumentWindow
    {
        private string mTitle;

        public DocumentWindow(object document, string title)
        {
            Document = document;
            mTitle = title;
            Handle = Window.NewHandle();
        }

        public object Document { get; protected set; }

        public IntPtr Handle { get; private set; }

        public bool CanClose { get; set; } = true;

        public bool IsFloating { get; internal set; }

        // The frame collection that holds the window.
        public MultiDocWindowCollection Owner { get; internal set; }

        public string Title
        {
            get { return mTitle; }
            set
            {
                if (mTitle != value)
                {
                    mTitle = value;
                    DocumentWindowUpdated?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public event EventHandler DocumentWindowLoaded;

        public event EventHandler DocumentWindowUpdated;

        public void Activate()
        {
            if (Owner != null)
            {
                Owner.ActiveDocumentWindow = this;
            }
        }

        public void Close()
        {
            if (Owner != null)
            {
                Owner.Remove(this);
            }
        }
    }
}
