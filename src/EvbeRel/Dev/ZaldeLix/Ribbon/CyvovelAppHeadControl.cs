using System.Windows;
using System.Windows.Controls;
using EvnoTec.Windows;
using EvnoTec.ZaldeLix.Internal.Windows;

namespace EvnoTec.ZaldeLix.Ribbon
{
    /// <summary>
    /// The application header: the application menu button and the quick access toolbar.
    /// </summary>
    public class CyvovelAppHeadControl : UserControl
    {
        private readonly ApplicationMenuButton mMenuButton = new ApplicationMenuButton();

        public CyvovelAppHeadControl()
        {
            DockPanel panel = new DockPanel { LastChildFill = true };

            mMenuButton.Content = "\u2261";
            mMenuButton.Checked += (sender, e) => ComponentManager.ApplicationMenu.IsOpen = true;
            mMenuButton.Unchecked += (sender, e) => ComponentManager.ApplicationMenu.IsOpen = false;
            DockPanel.SetDock(mMenuButton, Dock.Left);
            panel.Children.Add(mMenuButton);

            FrameworkElementFactory row = new FrameworkElementFactory(typeof(StackPanel));
            row.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
            panel.Children.Add(new ItemsControl
            {
                ItemsSource = ComponentManager.QuickAccessToolBar.Items,
                DisplayMemberPath = "Text",
                ItemsPanel = new ItemsPanelTemplate(row),
            });

            Content = panel;
        }
    }
}
