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

        // The window the menu drops down in, made when first asked for: its content's template holds the document
        // list "ZWDocListBox" (open documents, then recent ones) inside a border.
        public object MenuWindow
        {
            get
            {
                if (mMenuWindow == null)
                {
                    System.Windows.FrameworkElementFactory border = new System.Windows.FrameworkElementFactory(typeof(System.Windows.Controls.Border));
                    System.Windows.FrameworkElementFactory list = new System.Windows.FrameworkElementFactory(typeof(System.Windows.Controls.ListBox), "ZWDocListBox");
                    list.SetValue(System.Windows.Controls.ItemsControl.DisplayMemberPathProperty, "Text");
                    border.AppendChild(list);
                    System.Windows.Controls.Control root = new System.Windows.Controls.Control { Template = new System.Windows.Controls.ControlTemplate(typeof(System.Windows.Controls.Control)) { VisualTree = border } };
                    mMenuWindow = new System.Windows.Window { ShowInTaskbar = false, WindowStyle = System.Windows.WindowStyle.None, Width = 400, Height = 500, Content = root };
                }
                return mMenuWindow;
            }
        }

        private void ShowMenuWindow(bool show)
        {
            System.Windows.Window window = (System.Windows.Window)MenuWindow;
            if (!show)
            {
                window.Hide();
                return;
            }
            window.Show();
            System.Windows.Controls.Control root = (System.Windows.Controls.Control)window.Content;
            root.ApplyTemplate();
            System.Windows.Controls.ListBox list = root.Template.FindName("ZWDocListBox", root) as System.Windows.Controls.ListBox;
            if (list != null)
            {
                List<RibbonItem> documents = new List<RibbonItem>();
                if (MenuContent != null)
                {
                    documents.AddRange(MenuContent.OpenDocuments);
                    documents.AddRange(MenuContent.RecentDocuments);
                }
                list.ItemsSource = documents;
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
                ShowMenuWindow(value);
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
