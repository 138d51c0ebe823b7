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
            System.Windows.Media.Matrix m = System.Windows.PresentationSource.FromVisual(this).CompositionTarget.TransformToDevice;
            double dpiY = m.M11;
            if (dpiY > 0)
            {
                if (this.Width * dpiY != width || this.Height * dpiY != height )
                {
                    this.Width = width / dpiY;
                    this.Height = height / dpiY;
                }
            }

        }

        public void setVisibility(bool visible)
        {
            Visibility = visible ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
        }
    }

  
}
