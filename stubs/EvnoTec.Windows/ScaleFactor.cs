// Stand-in for the host's ribbon framework: the display scale factors (EvnoTec.Windows); System is the screen's pixels per device-independent pixel.
using System;

namespace EvnoTec.Windows
{
    public static class ScaleFactor
    {
        private static double sSystem;

        public static double System
        {
            get
            {
                if (sSystem <= 0)
                {
                    using (var graphics = global::System.Drawing.Graphics.FromHwnd(IntPtr.Zero))
                    {
                        sSystem = graphics.DpiX / 96.0;
                    }
                }
                return sSystem;
            }
        }
    }
}
