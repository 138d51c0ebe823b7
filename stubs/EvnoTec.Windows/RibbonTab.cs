// Stand-in for the host's ribbon framework: a tab of the ribbon (EvnoTec.Windows), its panels and its state; raises Activated when it becomes
// active and Initializing when the ribbon first renders it.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace EvnoTec.Windows
{
    public class RibbonPanelCollection : ObservableCollection<RibbonPanel>
    {
    }

    public class RibbonTab : INotifyPropertyChanged
    {
        private readonly RibbonPanelCollection mPanels = new RibbonPanelCollection();
        private bool mIsVisible = true;
        private bool mIsActive;
        private bool mIsPanelEnabled = true;
        private bool mIsContextualTab;
        private bool mIsMergedContextualTab;
        private string mId;
        private string mTitle;
        private string mName;
        private string mKeyTip;
        private object mTag;

        public event PropertyChangedEventHandler PropertyChanged;
        public event EventHandler Activated;
        public event EventHandler Initializing;

        public string Id { get { return mId; } set { Set(ref mId, value); } }
        public string Title { get { return mTitle; } set { Set(ref mTitle, value); } }
        public string Name { get { return mName; } set { Set(ref mName, value); } }
        public string KeyTip { get { return mKeyTip; } set { Set(ref mKeyTip, value); } }
        public object Tag { get { return mTag; } set { Set(ref mTag, value); } }
        public bool IsVisible { get { return mIsVisible; } set { Set(ref mIsVisible, value); } }
        public bool IsPanelEnabled { get { return mIsPanelEnabled; } set { Set(ref mIsPanelEnabled, value); } }
        public bool IsContextualTab { get { return mIsContextualTab; } set { Set(ref mIsContextualTab, value); } }
        public bool IsMergedContextualTab { get { return mIsMergedContextualTab; } set { Set(ref mIsMergedContextualTab, value); } }

        public RibbonPanelCollection Panels
        {
            get { return mPanels; }
        }

        public bool IsActive
        {
            get { return mIsActive; }
            set
            {
                if (mIsActive == value)
                    return;
                mIsActive = value;
                OnPropertyChanged("IsActive");
                if (value)
                    Activated?.Invoke(this, EventArgs.Empty);
            }
        }

        // The ribbon renders the tab for the first time (in the background or when shown).
        internal void RaiseInitializing()
        {
            Initializing?.Invoke(this, EventArgs.Empty);
        }

        private void Set<T>(ref T field, T value, [CallerMemberName] string name = null)
        {
            if (Equals(field, value))
                return;
            field = value;
            OnPropertyChanged(name);
        }

        private void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }

    public class RibbonTabCollection : ObservableCollection<RibbonTab>
    {
    }
}
