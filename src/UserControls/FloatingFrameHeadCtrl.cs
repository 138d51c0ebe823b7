using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using EvnoTec.ZaldeLix.ViewModel.DocumentSwitch;
using EvnoTec.ZaldeLix.Windows;
using EvnoTec.ZaldeLix.Windows.Data;

namespace EvnoTec.ZaldeLix.UserControls
{
    /// <summary>
    /// The head of a floating drawing frame (shown in the frame's dialog bar): the title of its active drawing
    /// </summary>
    public class FloatingFrameHeadCtrl : UserControl
    {
        /// <summary>
        /// Long titles end in an ellipsis instead of widening the frame head.
        /// </summary>
        private readonly TextBlock mTitleText = new TextBlock { VerticalAlignment = VerticalAlignment.Center, Margin = new Thickness(6, 0, 6, 0), TextTrimming = TextTrimming.CharacterEllipsis };

        public FloatingFrameHeadCtrl(IntPtr floatingFrameDialogBar)
        {
            FloatingFrameDailogBar = floatingFrameDialogBar;
            // Can be reassigned by DocumentSwitchServices once the frame's tab bar is created.
            FloatingFrame = RibbonUpdataEngine.Instance().GetFloatingFrameHWND(floatingFrameDialogBar);
            Content = mTitleText;
            UpdateTitleText();
        }

        /// <summary>
        /// The dialog bar of the floating frame that shows this head
        /// </summary>
        public IntPtr FloatingFrameDailogBar { get; private set; }

        /// <summary>
        /// The floating frame's own handle, derived from the dialog bar.
        /// </summary>
        public IntPtr FloatingFrame { get; set; }

        /// <summary>
        /// The tab bar of the floating frame, once it has one
        /// </summary>
        public DocumentSwitchControl DocumentSwitchCtrl { get; set; }

        /// <summary>
        /// The frame's transparency in percent, as text ("0": opaque)
        /// </summary>
        public string Transparency { get; set; } = "0";

        public void DocumentWindowActivated()
        {
            UpdateTitleText();
        }

        /// <summary>
        /// Shows the title of the frame's active drawing, as its tab shows it
        /// </summary>
        public void UpdateTitleText()
        {
            MultiDocWindowCollection collection = ApplicationServices.Application.DocumentWindowCollectionManager.GetDocumentWindowCollection(FloatingFrame);
            DocumentWindow activeWindow = collection?.ActiveDocumentWindow;
            string title = activeWindow?.Title;
            // The tab's title wins over the window title, so head and tab read the same.
            if (activeWindow != null && DocumentSwitchCtrl?.DataContext is FileTabsData fileTabsData)
            {
                WindowData windowData = fileTabsData.TabsDropDownCollection.FirstOrDefault(w => w.DocWindow == activeWindow);
                if (windowData != null)
                {
                    title = windowData.Title;
                }
            }
            // No active drawing shows an empty head.
            mTitleText.Text = title ?? string.Empty;
        }
    }
}
