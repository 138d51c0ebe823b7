// Stand-in for the host's ribbon framework: the application menu, its window, content, buttons and search (EvnoTec.Windows).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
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

        // The window the menu drops down in, made when first asked for: its content's template holds a search box
        // "mSearchBox", the menu's items "mMenuItems" (what Search finds while the box has text), each a button, and the
        // document list "ZWDocListBox" (open documents, then recent ones) inside a border; each document row has its pin
        // toggle "mPinButton".
        public object MenuWindow
        {
            get
            {
                if (mMenuWindow == null)
                {
                    System.Windows.FrameworkElementFactory search = new System.Windows.FrameworkElementFactory(typeof(System.Windows.Controls.TextBox), "mSearchBox");
                    search.SetValue(System.Windows.Controls.DockPanel.DockProperty, System.Windows.Controls.Dock.Top);
                    search.AddHandler(System.Windows.Controls.Primitives.TextBoxBase.TextChangedEvent, new System.Windows.Controls.TextChangedEventHandler((sender, e) => ShowItems(((System.Windows.Controls.TextBox)sender).Text)));
                    System.Windows.FrameworkElementFactory item = new System.Windows.FrameworkElementFactory(typeof(System.Windows.Controls.Button));
                    item.SetBinding(System.Windows.Controls.ContentControl.ContentProperty, new System.Windows.Data.Binding("Text"));
                    item.AddHandler(System.Windows.Controls.Primitives.ButtonBase.ClickEvent, new System.Windows.RoutedEventHandler(OnItemClick));
                    System.Windows.FrameworkElementFactory items = new System.Windows.FrameworkElementFactory(typeof(System.Windows.Controls.ItemsControl), "mMenuItems");
                    items.SetValue(System.Windows.Controls.DockPanel.DockProperty, System.Windows.Controls.Dock.Left);
                    items.SetValue(System.Windows.Controls.ItemsControl.ItemTemplateProperty, new System.Windows.DataTemplate { VisualTree = item });
                    System.Windows.FrameworkElementFactory border = new System.Windows.FrameworkElementFactory(typeof(System.Windows.Controls.Border));
                    System.Windows.FrameworkElementFactory list = new System.Windows.FrameworkElementFactory(typeof(System.Windows.Controls.ListBox), "ZWDocListBox");
                    System.Windows.FrameworkElementFactory row = new System.Windows.FrameworkElementFactory(typeof(System.Windows.Controls.StackPanel));
                    row.SetValue(System.Windows.Controls.StackPanel.OrientationProperty, System.Windows.Controls.Orientation.Horizontal);
                    System.Windows.FrameworkElementFactory pin = new System.Windows.FrameworkElementFactory(typeof(PinButton), "mPinButton");
                    pin.SetBinding(System.Windows.Controls.Primitives.ToggleButton.IsCheckedProperty, new System.Windows.Data.Binding("IsPinned") { Mode = System.Windows.Data.BindingMode.TwoWay });
                    System.Windows.FrameworkElementFactory text = new System.Windows.FrameworkElementFactory(typeof(System.Windows.Controls.TextBlock));
                    text.SetBinding(System.Windows.Controls.TextBlock.TextProperty, new System.Windows.Data.Binding("Text"));
                    row.AppendChild(pin);
                    row.AppendChild(text);
                    list.SetValue(System.Windows.Controls.ItemsControl.ItemTemplateProperty, new System.Windows.DataTemplate { VisualTree = row });
                    border.AppendChild(list);
                    System.Windows.FrameworkElementFactory dock = new System.Windows.FrameworkElementFactory(typeof(System.Windows.Controls.DockPanel));
                    dock.AppendChild(search);
                    dock.AppendChild(items);
                    dock.AppendChild(border);
                    System.Windows.Controls.Control root = new System.Windows.Controls.Control { Template = new System.Windows.Controls.ControlTemplate(typeof(System.Windows.Controls.Control)) { VisualTree = dock } };
                    mMenuWindow = new System.Windows.Window { ShowInTaskbar = false, WindowStyle = System.Windows.WindowStyle.None, Width = 400, Height = 500, Content = root };
                }
                return mMenuWindow;
            }
        }

        // The named element of the window's template.
        private object Part(string name)
        {
            System.Windows.Controls.Control root = (System.Windows.Controls.Control)((System.Windows.Window)MenuWindow).Content;
            root.ApplyTemplate();
            return root.Template.FindName(name, root);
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
            System.Windows.Controls.ListBox list = Part("ZWDocListBox") as System.Windows.Controls.ListBox;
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
            ShowItems(((System.Windows.Controls.TextBox)Part("mSearchBox")).Text);
        }

        // The menu's items, or what Search finds for the text.
        private void ShowItems(string search)
        {
            IEnumerable<RibbonItem> shown = string.IsNullOrEmpty(search) ? (IEnumerable<RibbonItem>)MenuContent?.Items ?? new RibbonItem[0] : Search(search);
            ((System.Windows.Controls.ItemsControl)Part("mMenuItems")).ItemsSource = shown.OfType<RibbonCommandItem>().ToList();
        }

        // The framework closes the menu and runs the item through the item's handler, else the menu's, with the item's parameter.
        private void OnItemClick(object sender, System.Windows.RoutedEventArgs e)
        {
            RibbonCommandItem item = (RibbonCommandItem)((System.Windows.FrameworkElement)sender).DataContext;
            ICommand handler = item.CommandHandler ?? CommandHandler;
            IsOpen = false;
            if (handler != null && handler.CanExecute(item.CommandParameter))
                handler.Execute(item.CommandParameter);
        }

        // The pin toggle of a document row. It draws itself (no template), so a click on it has the toggle as its source.
        private class PinButton : System.Windows.Controls.Primitives.ToggleButton
        {
            public PinButton()
            {
                Template = null;
                Width = 16;
                Height = 16;
            }

            protected override void OnRender(System.Windows.Media.DrawingContext dc)
            {
                dc.DrawEllipse(IsChecked == true ? System.Windows.Media.Brushes.SteelBlue : System.Windows.Media.Brushes.LightGray, null, new System.Windows.Point(8, 8), 5, 5);
            }

            protected override void OnToggle()
            {
                base.OnToggle();
                InvalidateVisual();
            }
        }

        public bool IsOpen
        {
            get { return mIsOpen; }
            set
            {
                if (mIsOpen == value)
                    return;
                mIsOpen = value;
                if (value)
                    Opening?.Invoke(this, EventArgs.Empty);
                else
                    Closing?.Invoke(this, EventArgs.Empty);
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
