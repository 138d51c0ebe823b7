using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using EvnoTec.Windows;
using EvnoTec.ZaldeLix.Internal.Windows;

namespace EvnoTec.ZaldeLix.Ribbon
{
    /// <summary>
    /// The application header: the application menu button and the quick access toolbar.
    /// </summary>
    public class CyvovelAppHeadControl : UserControl
    {
        /// <summary>
        /// Its checked state follows whether the application menu is open.
        /// </summary>
        private readonly ApplicationMenuButton mMenuButton = new ApplicationMenuButton();

        public CyvovelAppHeadControl()
        {
            DockPanel panel = new DockPanel { LastChildFill = true };

            mMenuButton.Content = "\u2261";
            // Checking opens the menu and unchecking closes it; the Closing handler below unchecks
            // the button, so the two stay in step.
            mMenuButton.Checked += (sender, e) => ComponentManager.ApplicationMenu.IsOpen = true;
            mMenuButton.Unchecked += (sender, e) => ComponentManager.ApplicationMenu.IsOpen = false;
            // the menu also closes by other means (an item run, a document picked)
            ComponentManager.ApplicationMenu.Closing += (sender, e) => mMenuButton.IsChecked = false;
            DockPanel.SetDock(mMenuButton, Dock.Left);
            panel.Children.Add(mMenuButton);

            // One Button per toolbar item in a horizontal row. Each Button's DataContext is its
            // item, which OnItemClick relies on.
            FrameworkElementFactory row = new FrameworkElementFactory(typeof(StackPanel));
            row.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
            FrameworkElementFactory button = new FrameworkElementFactory(typeof(Button));
            button.SetBinding(ContentControl.ContentProperty, new Binding("Text"));
            // An item whose IsVisible is false is collapsed and takes no space in the row.
            button.SetBinding(VisibilityProperty, new Binding("IsVisible") { Converter = new BooleanToVisibilityConverter() });
            button.AddHandler(ButtonBase.ClickEvent, new RoutedEventHandler(OnItemClick));
            panel.Children.Add(new ItemsControl
            {
                ItemsSource = ComponentManager.QuickAccessToolBar.Items,
                ItemTemplate = new DataTemplate { VisualTree = button },
                ItemsPanel = new ItemsPanelTemplate(row),
            });

            Content = panel;
        }

        // Runs a toolbar item as the ribbon runs a button: through its handler, with its parameter or else the item.
        private static void OnItemClick(object sender, RoutedEventArgs e)
        {
            // Any DataContext other than a RibbonCommandItem leaves item null, and nothing runs.
            RibbonCommandItem item = ((FrameworkElement)sender).DataContext as RibbonCommandItem;
            object parameter = item?.CommandParameter ?? item;
            if (item?.CommandHandler != null && item.CommandHandler.CanExecute(parameter))
                item.CommandHandler.Execute(parameter);
        }
    }
}
