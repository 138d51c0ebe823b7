// Stand-in for the CAD host's document manager (EvnoTec.ZaldeLix.ApplicationServices): the open documents and the active one, with their events.
using System;
using System.Collections;
using System.Collections.Generic;

namespace EvnoTec.ZaldeLix.ApplicationServices
{
    public delegate void DocumentCollectionEventHandler(object sender, DocumentCollectionEventArgs e);

    public class DocumentCollectionEventArgs : EventArgs
    {
        public DocumentCollectionEventArgs(Document document)
        {
            Document = document;
        }
        public Document Document { get; private set; }
    }

    public delegate void DocumentDestroyedEventHandler(object sender, DocumentDestroyedEventArgs e);

    public class DocumentDestroyedEventArgs : EventArgs
    {
        public DocumentDestroyedEventArgs(string fileName)
        {
            FileName = fileName;
        }
        public string FileName { get; private set; }
    }

    public class DocumentCollection : IEnumerable
    {
        private readonly List<Document> mDocuments = new List<Document>();
        private Document mActive;

        public event DocumentCollectionEventHandler DocumentActivated;
        public event DocumentCollectionEventHandler DocumentToBeDestroyed;
        public event DocumentDestroyedEventHandler DocumentDestroyed;

        public bool DocumentActivationEnabled { get; set; } = true;

        public int Count
        {
            get { return mDocuments.Count; }
        }

        public Document MdiActiveDocument
        {
            get { return mActive; }
            set
            {
                if (mActive != value)
                {
                    mActive = value;
                    if (value != null)
                        DocumentActivated?.Invoke(this, new DocumentCollectionEventArgs(value));
                }
            }
        }

        public Document CurrentDocument
        {
            get { return mActive; }
        }

        public Document Add(string name)
        {
            Document doc = new Document(name);
            mDocuments.Add(doc);
            MdiActiveDocument = doc;
            return doc;
        }

        public void Close(Document doc)
        {
            DocumentToBeDestroyed?.Invoke(this, new DocumentCollectionEventArgs(doc));
            // As in the host, the closing document is still counted while DocumentDestroyed runs.
            DocumentDestroyed?.Invoke(this, new DocumentDestroyedEventArgs(doc.Name));
            mDocuments.Remove(doc);
            if (mActive == doc)
                MdiActiveDocument = mDocuments.Count > 0 ? mDocuments[mDocuments.Count - 1] : null;
        }

        public IEnumerator GetEnumerator()
        {
            return mDocuments.GetEnumerator();
        }
    }
}
