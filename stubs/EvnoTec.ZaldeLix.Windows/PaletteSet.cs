// Stand-in for the CAD host's palette framework (EvnoTec.ZaldeLix.Windows): a dockable palette set holding WPF visuals, its size, dock side and visibility.
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace EvnoTec.ZaldeLix.Windows
{
    public class PaletteSetSizeEventArgs : EventArgs
    {
        public PaletteSetSizeEventArgs(double width, double height)
        {
            DeviceIndependentWidth = width;
            DeviceIndependentHeight = height;
        }
        public double DeviceIndependentWidth { get; private set; }
        public double DeviceIndependentHeight { get; private set; }
    }

    public delegate void PaletteSetSizeEventHandler(object sender, PaletteSetSizeEventArgs e);

    public class PaletteSet
    {
        private readonly Dictionary<string, Visual> mVisuals = new Dictionary<string, Visual>();
        private Size mSize;

        public PaletteSet(string name, string cmd, Guid toolId)
            : this(name, cmd, IntPtr.Zero, toolId)
        {
        }

        public PaletteSet(string name, string cmd, IntPtr parent, Guid toolId)
        {
            Name = name;
            Command = cmd;
            ToolId = toolId;
            Parent = parent;
        }

        public string Name { get; set; }
        public string Command { get; private set; }
        public Guid ToolId { get; private set; }
        public IntPtr Parent { get; private set; }
        public DockSides DockEnabled { get; set; }
        public DockSides Dock { get; set; }
        public PaletteSetStyles Style { get; set; }
        public bool Visible { get; set; }
        public DockSidesInFloatingFrame DockPosInFloatingFrame { get; set; }
        public bool DockInFloatingFrame { get; set; }
        public bool IsReleased { get; private set; }

        public event PaletteSetSizeEventHandler SizeChanged;

        public Size DeviceIndependentSize
        {
            get { return mSize; }
            set
            {
                if (mSize != value)
                {
                    mSize = value;
                    SizeChanged?.Invoke(this, new PaletteSetSizeEventArgs(value.Width, value.Height));
                }
            }
        }

        public Size PaletteSize
        {
            get { return mSize; }
        }

        public IDictionary<string, Visual> Visuals
        {
            get { return mVisuals; }
        }

        public void AddVisual(string name, Visual control, bool bActivate)
        {
            mVisuals[name] = control;
        }

        public void SetParent(IntPtr parent)
        {
            Parent = parent;
        }

        public void ReleseUnmanagedObject()
        {
            IsReleased = true;
            Visible = false;
        }
    }
}
