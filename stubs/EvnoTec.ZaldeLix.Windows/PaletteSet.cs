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

    public enum StateEventIndex
    {
        Hide = 0,
        Show = 1,
    }

    public class PaletteSetStateEventArgs : EventArgs
    {
        public PaletteSetStateEventArgs(StateEventIndex newState)
        {
            NewState = newState;
        }
        public StateEventIndex NewState { get; private set; }
    }

    public delegate void PaletteSetStateEventHandler(object sender, PaletteSetStateEventArgs e);

    public class PalettePersistEventArgs : EventArgs
    {
    }

    public delegate void PalettePersistEventHandler(object sender, PalettePersistEventArgs e);

    public class PaletteSetHelpEventArgs : EventArgs
    {
    }

    public delegate void PaletteSetHelpEventHandler(object sender, PaletteSetHelpEventArgs e);

    public enum PaletteSetTitleBarLocation
    {
        Left,
        Right,
    }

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
        public PaletteSetStyles Style { get; set; }
        public System.Drawing.Size MinimumSize { get; set; }
        public bool AutoRollUp { get; set; }
        public virtual bool KeepFocus { get; set; }
        public bool IsTransparencyEnabled { get; private set; }

        public event PaletteSetStateEventHandler StateChanged;
        public event EventHandler PaletteSetMoved;
        public event PalettePersistEventHandler Saving;
        public event EventHandler PaletteSetDestroy;
        public event EventHandler PaletteSetTitleBarLocationChange;
        public event PaletteSetHelpEventHandler Help;

        private System.Windows.Window mWindow;
        private bool mVisible;
        private DockSides mDock;
        private PaletteSetTitleBarLocation mTitleBarLocation;

        // The window the palette set shows its visuals in (made when first needed).
        private System.Windows.Window HostWindow
        {
            get
            {
                if (mWindow == null)
                {
                    mWindow = new System.Windows.Window { Title = Name, Width = 1000, SizeToContent = SizeToContent.Height, ShowInTaskbar = false };
                    mWindow.Closing += (sender, e) => { e.Cancel = true; Visible = false; };
                    mWindow.LocationChanged += (sender, e) => PaletteSetMoved?.Invoke(this, EventArgs.Empty);
                    mWindow.SizeChanged += (sender, e) => DeviceIndependentSize = e.NewSize;
                    foreach (Visual visual in mVisuals.Values)
                        mWindow.Content = visual;
                }
                return mWindow;
            }
        }

        public IntPtr Handle
        {
            get { return new System.Windows.Interop.WindowInteropHelper(HostWindow).EnsureHandle(); }
        }

        // Showing or hiding the palette set raises StateChanged.
        public bool Visible
        {
            get { return mVisible; }
            set
            {
                if (mVisible == value)
                    return;
                mVisible = value;
                if (value)
                    HostWindow.Show();
                else if (mWindow != null)
                    mWindow.Hide();
                StateChanged?.Invoke(this, new PaletteSetStateEventArgs(value ? StateEventIndex.Show : StateEventIndex.Hide));
            }
        }

        // Docking or floating a shown palette set shows it again in its new place (StateChanged, Show).
        public DockSides Dock
        {
            get { return mDock; }
            set
            {
                if (mDock == value)
                    return;
                mDock = value;
                if (mVisible)
                    StateChanged?.Invoke(this, new PaletteSetStateEventArgs(StateEventIndex.Show));
            }
        }

        public PaletteSetTitleBarLocation TitleBarLocation
        {
            get { return mTitleBarLocation; }
            set
            {
                if (mTitleBarLocation == value)
                    return;
                mTitleBarLocation = value;
                PaletteSetTitleBarLocationChange?.Invoke(this, EventArgs.Empty);
            }
        }

        public void EnableTransparency(bool enable)
        {
            IsTransparencyEnabled = enable;
        }

        // Lays the window out again at the palette set's size.
        public void RecalculateDockSiteLayout()
        {
            if (mWindow != null && mSize.Width > 0)
                mWindow.Width = mSize.Width;
            if (mWindow != null && mSize.Height > 0)
                mWindow.Height = mSize.Height;
        }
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
            if (mWindow != null)
                mWindow.Content = control;
        }

        public void SetParent(IntPtr parent)
        {
            Parent = parent;
        }

        public void ReleseUnmanagedObject()
        {
            IsReleased = true;
            Visible = false;
            PaletteSetDestroy?.Invoke(this, EventArgs.Empty);
        }
    }
}
