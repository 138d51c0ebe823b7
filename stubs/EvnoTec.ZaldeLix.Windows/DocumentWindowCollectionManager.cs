// Stand-in for the CAD host's document-window framework (EvnoTec.ZaldeLix.Windows): the frames (main and floating) and their window collections.
using System;
using System.Collections.Generic;

namespace EvnoTec.ZaldeLix.Windows
{
    public class FloatingFrameDestoryedEventArgs : EventArgs
    {
        public FloatingFrameDestoryedEventArgs(IntPtr hWnd)
        {
            HWnd = hWnd;
        }
        public IntPtr HWnd { get; private set; }
    }

    public class DocumentWindowCollectionManager
    {
        private readonly Dictionary<IntPtr, MultiDocWindowCollection> mCollections = new Dictionary<IntPtr, MultiDocWindowCollection>();

        public DocumentWindowCollectionManager(MultiDocWindowCollection mainCollection)
        {
            mCollections.Add(mainCollection.FrameHandle, mainCollection);
        }

        public event EventHandler<FloatingFrameDestoryedEventArgs> FloatingFrameDestoryed;

        public MultiDocWindowCollection GetDocumentWindowCollection(IntPtr frameHandle)
        {
            MultiDocWindowCollection collection;
            return mCollections.TryGetValue(frameHandle, out collection) ? collection : null;
        }

        // The collection that holds the window, or null.
        public MultiDocWindowCollection FindCollection(IntPtr docWindowHandle)
        {
            foreach (var collection in mCollections.Values)
            {
                foreach (DocumentWindow window in collection)
                {
                    if (window.Handle == docWindowHandle)
                    {
                        return collection;
                    }
                }
            }
            return null;
        }

        // Floats the window out of its frame into a new floating frame; returns the new frame's handle.
        public IntPtr FloatWindow(DocumentWindow window)
        {
            MultiDocWindowCollection from = window.Owner;
            if (from == null)
            {
                return IntPtr.Zero;
            }
            from.FloatOut(window);
            var frame = new MultiDocWindowCollection(Window.NewHandle());
            mCollections.Add(frame.FrameHandle, frame);
            // closing the frame's last drawing destroys the frame too
            frame.CollectionChanged += (sender, e) => DestroyIfEmpty(frame);
            frame.DockIn(window);
            window.IsFloating = true;
            return frame.FrameHandle;
        }

        // Docks the window back into the target frame; a floating frame left empty is destroyed.
        public void DockWindow(DocumentWindow window, IntPtr targetFrame)
        {
            MultiDocWindowCollection target = GetDocumentWindowCollection(targetFrame);
            MultiDocWindowCollection from = window.Owner;
            if (target == null || from == target)
            {
                return;
            }
            if (from != null)
            {
                from.FloatOut(window);
                DestroyIfEmpty(from);
            }
            target.DockIn(window);
        }

        // A floating frame left without windows is destroyed. Raised while the frame's collection is still there:
        // the tab bar of the frame unsubscribes from it.
        private void DestroyIfEmpty(MultiDocWindowCollection frame)
        {
            if (frame.Count == 0 && mCollections.ContainsKey(frame.FrameHandle))
            {
                FloatingFrameDestoryed?.Invoke(this, new FloatingFrameDestoryedEventArgs(frame.FrameHandle));
                mCollections.Remove(frame.FrameHandle);
            }
        }
    }
}
