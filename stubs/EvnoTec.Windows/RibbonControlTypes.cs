// Stand-in for the host's ribbon framework: the enums, event arguments and host-window interface of the ribbon control (EvnoTec.Windows).
using System;
using System.Windows;
using System.Windows.Controls;

namespace EvnoTec.Windows
{
    public enum RibbonDock
    {
        Top,
        Bottom,
        Left,
        Right,
        Floating
    }

    [Flags]
    public enum RibbonDragDropOptions
    {
        None = 0,
        DockAsContainer = 1
    }

    public enum RibbonResizeStyles
    {
        None,
        Flow,
        Stack
    }

    public enum RibbonContextMenuTarget
    {
        Ribbon,
        Tab,
        Panel,
        Item
    }

    public class RibbonContextMenuEventArgs : EventArgs
    {
        public RibbonContextMenuEventArgs(ContextMenu contextMenu, RibbonContextMenuTarget target)
        {
            ContextMenu = contextMenu;
            Target = target;
        }

        public ContextMenu ContextMenu { get; private set; }
        public RibbonContextMenuTarget Target { get; private set; }
    }

    public class RibbonHostWindowSizeEventArgs : EventArgs
    {
        public RibbonHostWindowSizeEventArgs(Size size)
        {
            Size = size;
        }

        public Size Size { get; private set; }
    }

    // An event of the host window, routed into the ribbon control.
    public class HostEventArgs : RoutedEventArgs
    {
        public object OriginalSender { get; set; }
    }

    // The window that hosts a ribbon control (the ribbon palette).
    public interface IRibbonControlHostWindow
    {
        RibbonDock DockState { get; }
        event EventHandler DockStateChanged;
        event EventHandler<RibbonHostWindowSizeEventArgs> HostSizeChanged;
    }
}
