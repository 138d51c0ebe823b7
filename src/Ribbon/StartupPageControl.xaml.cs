/*
 * Hosts the startup page and lets the caller size it in device pixels and show or collapse it.
 */
namespace EvnoTec.ZaldeLix.Ribbon
{
    /// <summary>
    /// Interaction logic for StartupPageControl.xaml
    /// </summary>
    public partial class StartupPageControl : System.Windows.Controls.UserControl
    {
        public StartupPageControl()
        {
            InitializeComponent();
        }

        public void setSize(int width, int height)
        {
            // The control must already be shown in a presentation source. M11 is the horizontal
            // device scale and is used for both axes, so at 150% scaling a width of 1200 pixels
            // becomes 800 units.
            System.Windows.Media.Matrix m = System.Windows.PresentationSource.FromVisual(this).CompositionTarget.TransformToDevice;
            double dpiScale = m.M11;
            if (dpiScale > 0)
            {
                if (this.Width * dpiScale != width || this.Height * dpiScale != height )
                {
                    this.Width = width / dpiScale;
                    this.Height = height / dpiScale;
                }
            }

        }

        public void setVisibility(bool visible)
        {
            // Collapsed, unlike Hidden, also frees the layout space.
            Visibility = visible ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
        }
    }

  
}
