// Stand-in for the CAD host's native helpers (EvnoTec.ZaldeLix.Internal): the host's window events (a frame moved or sized).
using System;

namespace EvnoTec.ZaldeLix.Internal
{
    public delegate void WindowMovedSizedEventHandler(object sender, IntPtr hWnd, EventArgs e);

    public class ApplicationEventManager
    {
        private static readonly ApplicationEventManager sInstance = new ApplicationEventManager();

        public static ApplicationEventManager Instance()
        {
            return sInstance;
        }

        public event WindowMovedSizedEventHandler WindowSized;
    }
}
