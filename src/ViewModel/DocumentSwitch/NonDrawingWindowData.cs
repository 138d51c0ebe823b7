/*
 * Tab data for a window with no backing file. It copies the window's title and close permission,
 * offers no thumbnail, tooltip, saving or dragging, and is pinned exactly when the window cannot
 * be closed. Closing the tab closes the window.
 */
using EvnoTec.ZaldeLix.Windows;

namespace EvnoTec.ZaldeLix.ViewModel.DocumentSwitch
{
    /// <summary>
    /// 非图纸窗口的标签数据
    /// </summary>
    class NonDrawingWindowData : WindowData
    {
        public override bool HasThumbnail => false;

        public NonDrawingWindowData(DocumentWindow docWindow)
        {
            DocWindow = docWindow;
            IsReadOnly = false;
            FileExists = true;
            IsFileBased = false;
            HasTooltip = false;
            IsDrawingPartiallyLoaded = false;
            Title = docWindow.Title;
            Tooltip = docWindow.Title;
            IsSaveAllowed = false;
            CanClose = docWindow.CanClose;
            IsPinned = true;                 //isPinned默认true
            if (CanClose)
            {
                IsPinned = false;
            }
        }

        public override void Close()
        {
            DocWindow.Close();
        }

        public override bool IsDraggable()
        {
            return false;
        }
    }
}
