// Stand-in for the host's ribbon framework: a toolbar button with a history drop-down, where picking an item selects it and every item above it (EvnoTec.Windows.ToolBars).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Input;

namespace EvnoTec.Windows.ToolBars
{
    public class ToolBarHistoryButton : RibbonCommandItem
    {
        private IEnumerable mItemsSource;
        private readonly List<RibbonItem> mHistoryItems = new List<RibbonItem>();

        public class HistoryItemData
        {
            public HistoryItemData(string name, int snapshotId)
            {
                Name = name;
                SnapshotId = snapshotId;
            }
            public string Name { get; private set; }
            public int SnapshotId { get; private set; }
        }

        public event EventHandler DropDownOpening;
        public event MouseEventHandler ItemMouseEnterEvent;

        public bool EnableUsingCommandHandler { get; set; }

        // The drop-down's entries, one ribbon item per HistoryItemData (Text = name, Tag = snapshot id).
        public IList<RibbonItem> HistoryItems
        {
            get { return mHistoryItems; }
        }

        public IEnumerable ItemsSource
        {
            get { return mItemsSource; }
            set
            {
                mItemsSource = value;
                mHistoryItems.Clear();
                if (value != null)
                {
                    foreach (object o in value)
                    {
                        HistoryItemData data = o as HistoryItemData;
                        if (data != null)
                            mHistoryItems.Add(new RibbonItem { Text = data.Name, Tag = data.SnapshotId });
                    }
                }
                OnPropertyChanged("ItemsSource");
            }
        }

        // A copy is a new button of the same kind, initialized as one read from XAML (with a handler of its own).
        public override RibbonItem Clone()
        {
            RibbonItem copy = base.Clone();
            copy.BeginInit();
            copy.EndInit();
            return copy;
        }

        // The entries from the first down to the given one; the first alone when none of them is given (a click on the button itself).
        public IEnumerable GetSelectedItems(RibbonItem item)
        {
            List<RibbonItem> selected = new List<RibbonItem>();
            int last = Math.Max(0, mHistoryItems.IndexOf(item));
            for (int i = 0; i <= last && i < mHistoryItems.Count; i++)
                selected.Add(mHistoryItems[i]);
            return selected;
        }
    }
}
