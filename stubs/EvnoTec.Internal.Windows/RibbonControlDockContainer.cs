// Stand-in for the host's ribbon framework (EvnoTec.Internal.Windows): the panel that hosts a ribbon control in its palette (in the stack panel "ribbonControlStackPanel").
using System.Windows.Controls;
using EvnoTec.Windows;

namespace EvnoTec.Internal.Windows
{
    public class RibbonControlDockContainer : DockPanel
    {
        public RibbonControlDockContainer(RibbonControl ribbonControl)
        {
            RibbonControl = ribbonControl;
            // The ribbon sits in a stack panel that the file-tab bar joins under the ribbon
            var stackPanel = new StackPanel { Name = "ribbonControlStackPanel", Orientation = Orientation.Vertical };
            DockPanel.SetDock(stackPanel, Dock.Top);
            stackPanel.Children.Add(ribbonControl);
            Children.Add(stackPanel);
        }

        public RibbonControl RibbonControl { get; private set; }
    }
}
