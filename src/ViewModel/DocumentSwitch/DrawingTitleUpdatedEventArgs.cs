/*
 * Carries a drawing tab's previous and new titles to DrawingTitleUpdated listeners. A null or
 * empty name leaves the matching property null, so listeners see either a real name or null, never
 * an empty string.
 */
using System;

namespace EvnoTec.ZaldeLix.ViewModel.DocumentSwitch
{
    internal class DrawingTitleUpdatedEventArgs : EventArgs
    {
        public string PrevName { get; private set; }

        public string NewName { get; private set; }

        public DrawingTitleUpdatedEventArgs(string prevDrawingName, string newDrawingName)
        {
            if (!string.IsNullOrEmpty(prevDrawingName))
            {
                PrevName = prevDrawingName;
            }

            if (!string.IsNullOrEmpty(newDrawingName))
            {
                NewName = newDrawingName;
            }
        }
    }
}
