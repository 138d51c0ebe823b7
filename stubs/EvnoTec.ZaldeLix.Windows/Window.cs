// Stand-in for the CAD host's window wrapper (EvnoTec.ZaldeLix.Windows): a native frame window, its handle and its size.
using System;
using System.Threading;

namespace EvnoTec.ZaldeLix.Windows
{
    public class Window
    {
        private static long sNextHandle = 0x10000;

        // A new frame gets a handle of its own.
        public Window()
        {
            Handle = NewHandle();
        }

        internal static IntPtr NewHandle()
        {
            return new IntPtr(Interlocked.Add(ref sNextHandle, 0x10));
        }

        public IntPtr Handle { get; private set; }

        // The host's own object for the window: the same handle.
        public IntPtr UnmanagedObject
        {
            get { return Handle; }
        }

        public System.Windows.Size DeviceIndependentSize { get; } = new System.Windows.Size(1280, 800);
    }
}
