/*
 * Carries a header's previous and new titles together with a parent window handle. Null or empty
 * names stay null, and a zero handle leaves ParentHwnd at its default, which is also IntPtr.Zero.
 */
using System;

namespace EvnoTec.ZaldeLix.ViewModel.DocumentSwitch
{
    public class HeaderTitleUpdatedEventArgs : EventArgs
    {
        public string PrevName { get; private set; }

        public string NewName { get; private set; }

        public IntPtr ParentHwnd { get; private set; }

        public HeaderTitleUpdatedEventArgs(IntPtr parentHwnd, string prevDrawingName, string newDrawingName)
        {
            if (!string.IsNullOrEmpty(prevDrawingName))
            {
                PrevName = prevDrawingName;
            }

            if (!string.IsNullOrEmpty(newDrawingName))
            {
                NewName = newDrawingName;
            }

            if (IntPtr.Zero != parentHwnd)
            {
                ParentHwnd = parentHwnd;
            }
        }
    }
}
