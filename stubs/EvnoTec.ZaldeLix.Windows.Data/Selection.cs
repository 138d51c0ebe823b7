// Stand-in for the CAD host's data layer (EvnoTec.ZaldeLix.Windows.Data): the current selection of the active drawing (object type names and ids), raising CollectionChanged.
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using EvnoTec.ZaldeLix.DatabaseServices;

namespace EvnoTec.ZaldeLix.Windows.Data
{
    public class Selection : INotifyCollectionChanged, IEnumerable
    {
        public class SelectedObject
        {
            public SelectedObject(string typeName, ObjectId id, bool isXref, bool hasSubSelection)
            {
                TypeName = typeName;
                ObjectId = id;
                IsXref = isXref;
                HasSubSelection = hasSubSelection;
            }
            public string TypeName { get; private set; }
            public ObjectId ObjectId { get; private set; }
            public bool IsXref { get; private set; }
            public bool HasSubSelection { get; private set; }
        }

        private readonly List<SelectedObject> mItems = new List<SelectedObject>();

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        public int Count
        {
            get { return mItems.Count; }
        }

        // The id of the selected object when exactly one is selected.
        public ObjectId OnlyId
        {
            get { return mItems.Count == 1 ? mItems[0].ObjectId : ObjectId.Null; }
        }

        public void Add(string typeName, ObjectId id, bool isXref = false, bool hasSubSelection = false)
        {
            SelectedObject item = new SelectedObject(typeName, id, isXref, hasSubSelection);
            mItems.Add(item);
            CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, item));
        }

        public void Clear()
        {
            mItems.Clear();
            CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        // True when something is selected and every selected object is of the given type.
        public bool ContainsOnly(string typeName)
        {
            if (mItems.Count == 0)
                return false;
            foreach (SelectedObject item in mItems)
            {
                if (item.TypeName != typeName)
                    return false;
            }
            return true;
        }

        public bool HasSubSelection()
        {
            foreach (SelectedObject item in mItems)
            {
                if (item.HasSubSelection)
                    return true;
            }
            return false;
        }

        public bool hasXrefSelected()
        {
            foreach (SelectedObject item in mItems)
            {
                if (item.IsXref)
                    return true;
            }
            return false;
        }

        public IEnumerator GetEnumerator()
        {
            return mItems.GetEnumerator();
        }
    }
}
