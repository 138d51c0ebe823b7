// Stand-in for the host's ribbon framework: the application menu, its window, content, buttons and search (EvnoTec.Windows).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace EvnoTec.Windows
{
    public class ApplicationMenu
    {
        private readonly Collection<ISearchableContent> mSearchableContents = new Collection<ISearchableContent>();
        private bool mIsOpen;
        private object mMenuWindow;

        public event EventHandler Opening;
        public event EventHandler Closing;

        public MenuContent MenuContent { get; set; }
        public bool IsSearchEnabled { get; set; }
        public ICommand CommandHandler { get; set; }
        public RibbonCommandItem ExitButton { get; set; } = new RibbonCommandItem { Id = "ID_AppMenuExit" };
        public RibbonCommandItem OptionsButton { get; set; } = new RibbonCommandItem { Id = "ID_AppMenuOptions" };

        public Collection<ISearchableContent> SearchableContents
        {
            get { return mSearchableContents; }
        }

        // The window the menu drops down in, made when first asked for.
        public object MenuWindow
        {
            get
            {
                if (mMenuWindow == null)
                    mMenuWindow = new System.Windows.Window { ShowInTaskbar = false, WindowStyle = System.Windows.WindowStyle.None };
                return mMenuWindow;
            }
        }

        public bool IsOpen
        {
            get { return mIsOpen; }
            set
            {
                if (mIsOpen == value)
                    return;
                if (value)
                    Opening?.Invoke(this, EventArgs.Empty);
                else
                    Closing?.Invoke(this, EventArgs.Empty);
                mIsOpen = value;
            }
        }

        public IEnumerable<RibbonItem> Search(string text)
        {
            List<RibbonItem> found = new List<RibbonItem>();
            if (!IsSearchEnabled || string.IsNullOrEmpty(text))
                return found;
            foreach (ISearchableContent content in mSearchableContents)
            {
                if (content != null)
                    found.AddRange(content.Search(text));
            }
            return found;
        }
    }
}
