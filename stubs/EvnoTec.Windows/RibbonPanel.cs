// Stand-in for the host's ribbon framework: a panel of a ribbon tab (EvnoTec.Windows), docked or floating.
using System.Windows;
using System.Windows.Controls;
using EvnoTec.Internal.Windows;

namespace EvnoTec.Windows
{
    public class RibbonPanel : System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private bool mIsVisible = true;
        private bool mIsFloating;

        // The panel's content: title and items.
        public RibbonPanelSource Source { get; set; }
        public string Id { get; set; }
        public string UID { get; set; }
        public object Tag { get; set; }
        public Point InitialFloatingLocation { get; set; }
        public bool IsVisible { get { return mIsVisible; } set { mIsVisible = value; OnPropertyChanged("IsVisible"); } }
        public bool IsFloating { get { return mIsFloating; } set { mIsFloating = value; OnPropertyChanged("IsFloating"); } }
        public int FloatingGroup { get; set; }
        public int FloatingOrder { get; set; }
        public Orientation FloatingOrientation { get; set; }
        public RibbonAutoHideMode FloatingPanelCollapsedMode { get; set; } = RibbonAutoHideMode.Never;
        public RibbonResizeStyles ResizeStyle { get; set; }
        public int ChangeImageSizePriority { get; set; }
        public int HideTextPriority { get; set; }
        public int ResizeItemWidthPriority { get; set; }
        public int CollapseItemPriority { get; set; }

        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }
    }
}
