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
        private readonly ApplicationMenuButton mMenuButton = new ApplicationMenuButton();

        public CyvovelAppHeadControl()
        {
            DockPanel panel = new DockPanel { LastChildFill = true };

            mMenuButton.Content = "\u2261";
            mMenuButton.Checked += (sender, e) => ComponentManager.ApplicationMenu.IsOpen = true;
            mMenuButton.Unchecked += (sender, e) => ComponentManager.ApplicationMenu.IsOpen = false;
            DockPanel.SetDock(mMenuButton, Dock.Left);
            panel.Children.Add(mMenuButton);

            ItemsControl quickAccessItems = new ItemsControl
            {
                ItemsSource = ComponentManager.QuickAccessToolBar.Items,
                DisplayMemberPath = "Text",
                ItemsPanel = new ItemsPanelTemplate(new FrameworkElementFactory(typeof(StackPanel)) { }),
            };
            quickAccessItems.ItemsPanel.VisualTree.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
            panel.Children.Add(quickAccessItems);

            Content = panel;
        }

        /// <summary>
        /// Opens the application menu, as a click on its button does.
        /// </summary>
        public void ShowApplicationMenu()
        {
            mMenuButton.Activate();
        }
    }
}
