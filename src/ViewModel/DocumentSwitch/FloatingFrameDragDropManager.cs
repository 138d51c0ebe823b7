/*
 * Previews and performs docking of a dragged floating document frame into another frame's tab
 * strip. While the drag runs, DraggingFloatingFrame finds the strip under the cursor, inserts a
 * placeholder tab, slides it with a translate transform and swaps it with a neighbour whose
 * midpoint it crosses. ExitDraggingFloatingFrame then docks the window as an MDI child at the
 * placeholder's index, or only clears the preview. All state sits in static properties that
 * describe one drag at a time. Hit tests and tab edges are in screen coordinates. While a
 * placeholder exists, a mask window covers the target frame's dock area and the floating frame
 * gets the preview transparency.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using EvnoTec.ZaldeLix.Internal;
using EvnoTec.ZaldeLix.Windows;
using EvnoTec.ZaldeLix.Windows.Data;
using EvnoTec.ZaldeLix.UserControls;
using System.Linq;
using System.Windows.Interop;
using Point = System.Windows.Point;
using Image = System.Drawing.Image;
using Window = System.Windows.Window;

namespace EvnoTec.ZaldeLix.ViewModel.DocumentSwitch
{
    /// <summary>
    /// Static per-drag state shared by every method below. CleanupDraggingStatus resets the
    /// placeholder, edges, start point and mask. SwitchControl, HeaderPanel and DraggingDocWindow
    /// keep their last values until overwritten.
    /// </summary>
    public static class FloatingFrameDragDropManager
    {
        //半透明的度数
        private static int DragPreviewTransparence { get; } = 50;

        //正在拖拽浮动文档的窗口
        private static DocumentWindow DraggingDocWindow { get; set; }

        //当前所拖拽到的SwitchControl控件
        private static DocumentSwitchControl SwitchControl { get; set; }

        //上一个拖拽到的SwitchControl控件
        private static DocumentSwitchControl PrevSwitchControl { get; set; }

        //标记是否正在拖拽独立框
        private static bool IsDragging { get; set; } = false;

        //当前Tab控件ItemsPanel
        private static Panel HeaderPanel { get; set; }

        //拖动到FileTabs之外后代替FileTabs显示的遮罩窗口
        private static Window MaskWindow { get; set; }

        //TabItems所占右边界坐标列表
        private static List<double> TabItemTailCoordList { get; set; }

        //用于标记起始位置，通过鼠标和该起始位置的差与TabItems右边界进行运算
        private static double StartPointX { get; set; }

        //被拖拽到FileTabs中的TabItem控件
        private static FrameworkElement DraggingTabItem { get; set; }

        /// <summary>
        /// 检测独立框的拖动
        /// </summary>
        /// <param name="draggingDocWindow"></param>
        /// <param name="parentFrameHwnd"></param>
        /// <returns>true：result，false： not dragging</returns>
        public static bool DraggingFloatingFrame(DocumentWindow draggingDocWindow, IntPtr parentFrameHwnd)
        {
            //检测是否进入TabControl里 预览显示
            DocumentSwitchControl dragDropControl = GetDragDropControl();
            // Stored before any check, so ExitDraggingFloatingFrame uses the strip that was under
            // the cursor at the last move, or null over empty space.
            SwitchControl = dragDropControl;
            // A preview needs a strip of another frame that was also under the cursor on the
            // previous call. Entering a new strip only records it, so the preview starts one call
            // later.
            if (SwitchControl != null &&
                dragDropControl.ParentFrameHWnd != parentFrameHwnd &&
                PrevSwitchControl == SwitchControl)
            {
                // Stops when the window is null, the strip is hidden, or its items panel is
                // missing or hidden; the cleanup loop below is skipped on this path.
                if (!InitializeDraggingStatus(draggingDocWindow)) { PrevSwitchControl = SwitchControl; return false; }
                Point mousePoint = Win32.GetCursorPosition();
                PreviewDrop(mousePoint, dragDropControl);
                //设置<独立框>背景半透明显示
                SetFloatingFrameTransparence(parentFrameHwnd);
            }

            //从TabControl中拖出去或者从一个switchControl拖到另一个switchControl里都会执行，还原
            IEnumerable<DocumentSwitchControl> docSwitchCtrls = DocumentSwitchServices.GetDocumentSwitchControlList();
            // Removes the placeholder from every other strip that still has one
            // (IsMouseEnterFiletabs false), which covers both leaving all strips and moving to
            // another strip.
            foreach (var docSwitchCtrl in docSwitchCtrls)
            {
                if (docSwitchCtrl != null && !docSwitchCtrl.IsMouseEnterFiletabs && docSwitchCtrl != SwitchControl)
                {
                    MouseLeaveFiletabs(docSwitchCtrl);
                    // Restores the floating frame's stored transparency once for each strip
                    // cleaned.
                    ResetFloatingFrameTransparence(parentFrameHwnd);
                }
            }

            PrevSwitchControl = SwitchControl;

            return false;
        }

        /// <summary>
        /// 检测独立框的拖动结束
        /// </summary>
        /// <returns>true：result，false： not dragging</returns>
        public static bool ExitDraggingFloatingFrame()
        {
            // Cleared first, so IsDraggingFloating reports false even when the drop hits no strip.
            TerminateDraggingStatus();

            //拖到空白区域为null，什么也不操作
            if (SwitchControl == null)
            {
                return false;
            }

            bool hasDock = SwitchControl.ToDockIndex >= 0;
            if (hasDock)
            {
                // The placeholder is deselected and its slide offset cleared so it sits in its
                // slot before the window is docked back.
                if (DraggingTabItem != null && DraggingTabItem.IsVisible)
                {
                    WindowData windowData = DraggingTabItem.DataContext as WindowData;
                    if (windowData != null)
                    {
                        windowData.IsSelected = false;
                    }
                    SetRenderTransform(DraggingTabItem, 0.0);
                    HeaderPanel.UpdateLayout();
                }
                //将拖动的窗口作为子窗口放回switchControl的ParentFrame中
                Utils.DragBackAsMDIChildFrame(DraggingDocWindow.Handle, SwitchControl.ParentFrameHWnd);
            }

            // Runs whether or not docking happened: it closes the mask and resets the strip's
            // placeholder state. The return value tells whether docking happened.
            CleanupDraggingStatus(SwitchControl);
            return hasDock;
        }

        //初始化拖动状态
        private static bool InitializeDraggingStatus(DocumentWindow docWindow)
        {
            // IsDragging is set before the strip checks, so it stays true even when this returns
            // false.
            if (docWindow == null) { return false; }
            DraggingDocWindow = docWindow;
            IsDragging = true;
            if (SwitchControl == null || !SwitchControl.IsVisible) { return false; }
            //获取SwitchControl中的ItemsPanel
            HeaderPanel = Util.FindVisualChild<Panel>(SwitchControl, "ItemsPanel");
            if (HeaderPanel == null || !HeaderPanel.IsVisible) { return false; }
            return true;
        }

        private static void TerminateDraggingStatus()
        {
            IsDragging = false;
        }

        private static void CleanupDraggingStatus(DocumentSwitchControl docSwitchCtrl)
        {
            CloseMaskWindow();
            docSwitchCtrl.IsMouseEnterFiletabs = true;
            docSwitchCtrl.ToDockIndex = -1;
            StartPointX = 0.0;
            TabItemTailCoordList = null;
            DraggingTabItem = null;
        }

        //<Tab页脱出FileTabs显示遮罩窗口>
        private static void ShowMaskWindow()
        {
            if (MaskWindow == null)
            {
                InitializeMaskWindow(IntPtr.Zero);
            }
        }

        /// <summary>
        /// Covers the dock client area of the current strip's parent frame with a window that has
        /// no chrome and stays out of the taskbar. Nothing is created without a strip or with an
        /// empty area. A zero handle gives the themed brushes and a 1-pixel border; any other
        /// handle gives a tiled image of that bitmap with no border.
        /// </summary>
        private static void InitializeMaskWindow(IntPtr bitmap)
        {
            if (SwitchControl == null)
            {
                return;
            }
            Rect clientRect = Utils.GetDockClientRect(SwitchControl.ParentFrameHWnd);
            if (clientRect.IsEmpty)
            {
                return;
            }
            MaskWindow = new Window
            {
                WindowStartupLocation = WindowStartupLocation.Manual,
                Left = clientRect.TopLeft.X,           //矩形的left坐标
                Top = clientRect.TopLeft.Y,            //矩形的top坐标
                Height = clientRect.Height,       //矩形高度
                Width = clientRect.Width,    //矩形宽度
                ShowInTaskbar = false,
                WindowStyle = WindowStyle.None,
                AllowsTransparency = true
            };
            if (bitmap == IntPtr.Zero)
            {
                MaskWindow.Background = SwitchResource.GetBrush(Theme.DragWindow | Theme.Background);
                MaskWindow.BorderBrush = SwitchResource.GetBrush(Theme.DragWindow | Theme.Border);
                MaskWindow.BorderThickness = new Thickness(1);
            }
            else
            {
                using Bitmap snapshotBitmap = Image.FromHbitmap(bitmap);
                // The GDI+ bitmap is disposed when this block ends; the brush keeps the decoded,
                // frozen copy.
                ImageBrush background = new ImageBrush(BitmapToBitmapImage(snapshotBitmap))
                {
                    TileMode = TileMode.Tile
                };
                MaskWindow.Background = background;
                MaskWindow.BorderThickness = new Thickness(0);
            }
            MaskWindow.Show();
        }

        //关闭遮罩窗口
        private static void CloseMaskWindow()
        {
            if (MaskWindow == null)
            {
                return;
            }
            MaskWindow.Close();
            MaskWindow = null;
        }

        //调整遮罩窗口背景（图片bitmap）
        public static void ResetMaskWindowBackground(IntPtr bitmap)
        {
            // Always closes the current mask. It is reopened with the bitmap as background only
            // for a non-zero handle while a strip is under the cursor.
            CloseMaskWindow();
            if (bitmap == IntPtr.Zero || SwitchControl == null)
            {
                return;
            }
            if (MaskWindow == null)
            {
                InitializeMaskWindow(bitmap);
            }
        }

        //拖动时将图片（截图）Bitmap 转换为BitmapImage 用于Image.Source
        private static BitmapImage BitmapToBitmapImage(Bitmap ImageOriginal)
        {
            using Bitmap image = new Bitmap(ImageOriginal);    //将Bitmap转换为Stream
            // Round-trips the bitmap through PNG in memory to get a WPF image.
            BitmapImage bitmapImage = new BitmapImage();
            using (MemoryStream ms = new MemoryStream())
            {
                image.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                // Save leaves the stream at its end, and the decoder must start reading from the
                // beginning.
                ms.Position = 0;
                bitmapImage.BeginInit();
                bitmapImage.StreamSource = ms;
                // OnLoad decodes everything in EndInit, so the image stays usable after the stream
                // is disposed. Freeze then makes it read-only and usable from any thread.
                bitmapImage.CacheOption = BitmapCacheOption.OnLoad;
                bitmapImage.EndInit();
                bitmapImage.Freeze();
            }
            return bitmapImage;
        }

        //设置floatingFrame透明
        private static void SetFloatingFrameTransparence(IntPtr parentFrameHwnd)
        {
            // Only the first head control whose frame handle matches is changed; an unmatched
            // frame is left alone.
            foreach (KeyValuePair<IntPtr, FloatingFrameHeadCtrl> pair in DocumentSwitchServices.FloatingFrameHeadCtrlDictionary)
            {
                FloatingFrameHeadCtrl value = pair.Value;
                if (value != null && value.FloatingFrame == parentFrameHwnd)
                {
                    //设置Floating布局的透明度
                    RibbonUpdataEngine.Instance().SetFloatingFrameTransparence(value.FloatingFrameDailogBar, DragPreviewTransparence);
                    return;
                }
            }
        }

        //设置floatingFrame原先显示度数
        private static void ResetFloatingFrameTransparence(IntPtr parentFrameHwnd)
        {
            foreach (KeyValuePair<IntPtr, FloatingFrameHeadCtrl> pair in DocumentSwitchServices.FloatingFrameHeadCtrlDictionary)
            {
                FloatingFrameHeadCtrl value = pair.Value;
                if (value != null && value.FloatingFrame == parentFrameHwnd)
                {
                    // The stored Transparency string is subtracted from 100, e.g. "30" gives 70;
                    // int.Parse throws if it is not an integer.
                    RibbonUpdataEngine.Instance().SetFloatingFrameTransparence(value.FloatingFrameDailogBar, 100 - int.Parse(value.Transparency));
                    return;
                }
            }
        }

        //拖动的窗口进入FileTabs时插入预览tab，已进入时移动预览tab
        private static void PreviewDrop(Point mousePoint, DocumentSwitchControl docSwitchCtrl)
        {
            // True means this strip has no placeholder yet, so the first pass inserts one and
            // later passes move it.
            if (docSwitchCtrl.IsMouseEnterFiletabs)
            {
                //返回所处index
                int mouseInFileTabIndex = GetMouseInFileTabIndex(mousePoint, docSwitchCtrl);
                // For index -1 nothing is inserted and the flag stays true, so insertion is
                // retried on the next call.
                MouseEnterFileTabs(mouseInFileTabIndex, mousePoint, docSwitchCtrl);
            }
            else
            {
                MoveFileTabs(mousePoint, docSwitchCtrl);
            }
            docSwitchCtrl.IsAlreadyPreViewDrop = true;
        }

        //拖动的窗口进入FileTabs，插入预览tab，并初始化一些以备需要的数据.传入的index为FileTabs中的index
        private static void MouseEnterFileTabs(int fileTabIndex, Point mousePoint, DocumentSwitchControl docSwitchCtrl)
        {
            FileTabsData tabData = (FileTabsData)docSwitchCtrl.DataContext;

            if (fileTabIndex >= 0 && fileTabIndex <= tabData.TabsCollection.Count)
            {
                docSwitchCtrl.IsMouseEnterFiletabs = false;
                docSwitchCtrl.ToDockIndex = (fileTabIndex == 0 && HasStartTab()) ? 1 : fileTabIndex;
                tabData.InsertDraggingTab(docSwitchCtrl.ToDockIndex, DraggingDocWindow);

                DraggingTabItem = HeaderPanel.Children[docSwitchCtrl.ToDockIndex] as FrameworkElement;
                if (DraggingTabItem != null)
                {
                    // Layout is refreshed before reading edges so the cached list includes the
                    // placeholder's width.
                    ShowMaskWindow();
                    HeaderPanel.UpdateLayout();
                    TabItemTailCoordList = GetTabItemsTailCoodList();
                    InitializeStartPoint(fileTabIndex, mousePoint, docSwitchCtrl);
                }
            }
        }

        //初始化鼠标移动的计算开始值
        private static void InitializeStartPoint(int fileTabIndex, Point mousePoint, DocumentSwitchControl docSwitchCtrl)
        {
            // StartPointX is the cursor X at which the placeholder's offset (cursor X -
            // StartPointX) is zero. Example: slot right edge 300 and cursor 320 give StartPointX
            // 285 and offset 35, putting the right edge 15 right of the cursor. Slot left edge 200
            // and cursor 180 give 215 and -35, putting the left edge 15 left of the cursor.
            if (TabItemTailCoordList != null && TabItemTailCoordList.Count > 0 && docSwitchCtrl.ToDockIndex >= 0)
            {
                //鼠标在插入位置tab右边界的右侧
                if (mousePoint.X > TabItemTailCoordList[docSwitchCtrl.ToDockIndex])
                {
                    StartPointX = TabItemTailCoordList[docSwitchCtrl.ToDockIndex] - 15;
                }
                //鼠标在插入位置前一个tab右边界的左侧
                else if (docSwitchCtrl.ToDockIndex >= 1 && mousePoint.X < TabItemTailCoordList[docSwitchCtrl.ToDockIndex - 1]) 
                {
                    StartPointX = TabItemTailCoordList[docSwitchCtrl.ToDockIndex - 1] + 15;
                }
                else if (fileTabIndex == 0 && HasStartTab())   //Index为0且有StartTab的情况
                {
                    StartPointX = (TabItemTailCoordList[0] + TabItemTailCoordList[1]) / 2;
                }
                else     //鼠标在插入位置tab范围内，偏移为0
                {
                    StartPointX = mousePoint.X;
                }
            }
        }

        //拖动窗口的tab窗口进入FileTabs后进行Move操作，需判断是否替换了FileTabs中的次序并做出相应调整
        private static void MoveFileTabs(Point mousePoint, DocumentSwitchControl docSwitchCtrl)
        {
            // Projects the placeholder: right edge = cached edge of its slot + offset, left edge =
            // that minus its width. A projection that reaches the hit-area left edge or the last
            // cached edge returns without change, so the tab stays where it was last drawn.
            if (DraggingTabItem == null || !DraggingTabItem.IsVisible)
            {
                return;
            }
            //走的一小步
            double dragOffset = mousePoint.X - StartPointX;
            //此刻被拖拽项的右边界
            double dragItemTailPointCoordX = TabItemTailCoordList[docSwitchCtrl.ToDockIndex] + dragOffset;
            //拖拽时的左边界
            double dragItemHeadPointCoordX = dragItemTailPointCoordX - DraggingTabItem.ActualWidth;
            //判断左右边界是否越界
            if (HasHeadOrTailExceedTabsArea(dragItemHeadPointCoordX, dragItemTailPointCoordX, docSwitchCtrl)) { return; }
            int changeFileTabIndex = -1;
            //交换左边标签
            if (HasHeadExceedLeftTabMidPoint(dragItemHeadPointCoordX, docSwitchCtrl))
            {
                changeFileTabIndex = docSwitchCtrl.ToDockIndex - 1;
            }
            //交换右边标签
            else if (HasTailExceedRightTabMidPoint(dragItemTailPointCoordX, docSwitchCtrl))
            {
                changeFileTabIndex = docSwitchCtrl.ToDockIndex + 1;
            }

            if (changeFileTabIndex >= 0) 
            { 
                SwapTabs(changeFileTabIndex, mousePoint, docSwitchCtrl); 
            } 
            else
            { 
                UpdateRenderTransform(mousePoint); 
            }
        }

        //判断左右边界是否越界
        private static bool HasHeadOrTailExceedTabsArea(double headPointCoordX, double tailPointCoordX, DocumentSwitchControl docSwitchCtrl)
        {
            //左边界越过最左侧的位置
            bool headExceedLeftBorder
                = (HasStartTab() && headPointCoordX <= TabItemTailCoordList.First()) || (!HasStartTab() && headPointCoordX <= GetDragDropBound(docSwitchCtrl).Left);
            //右边界越过所有tab的尾部
            bool tailExceedRightBorder = tailPointCoordX >= TabItemTailCoordList.Last();
            // With no start tab the left limit is the hit-area left edge. The right limit is the
            // last cached edge, so a placeholder in the last slot cannot slide right.
            return headExceedLeftBorder || tailExceedRightBorder;
        }

        /// <summary>
        /// Swaps left once the projected left edge passes the left neighbour's midpoint. That
        /// neighbour spans the two edges before the slot, or from the hit-area left edge to the
        /// first edge at slot 1. Example: left 0, edges [100, 220], slot 1, left edge 40 &lt; 50:
        /// move to slot 0. Slot 0 never swaps left.
        /// </summary>
        private static bool HasHeadExceedLeftTabMidPoint(double headPointCoordX, DocumentSwitchControl docSwitchCtrl)
        {
            //拖拽左边界范围在左侧tab的中点范围 向左进行交换
            bool headExceedLeftTabMidPoint = docSwitchCtrl.ToDockIndex > 1 && headPointCoordX < (TabItemTailCoordList[docSwitchCtrl.ToDockIndex - 1] + TabItemTailCoordList[docSwitchCtrl.ToDockIndex - 2]) / 2;
            //没有StartTab时，插入位置为1且左边界越过第一个tab的中点
            bool hasNoTabButHasMoveToHasTabFiletabsLeftTabMidPoint = !HasStartTab() && docSwitchCtrl.ToDockIndex == 1 && headPointCoordX < (TabItemTailCoordList[docSwitchCtrl.ToDockIndex - 1] + GetDragDropBound(docSwitchCtrl).Left) / 2;
            return headExceedLeftTabMidPoint || hasNoTabButHasMoveToHasTabFiletabsLeftTabMidPoint;
        }

        /// <summary>
        /// Swaps right once the projected right edge passes the midpoint between this slot's edge
        /// and the next one; the last panel child never swaps right.
        /// </summary>
        private static bool HasTailExceedRightTabMidPoint(double tailPointCoordX, DocumentSwitchControl docSwitchCtrl)
        {
            //拖拽右边界范围在右侧tab的中点范围 向右进行交换
            bool tailExceedRightTabMidPoint = docSwitchCtrl.ToDockIndex < HeaderPanel.Children.Count - 1 && tailPointCoordX > (TabItemTailCoordList[docSwitchCtrl.ToDockIndex] + TabItemTailCoordList[docSwitchCtrl.ToDockIndex + 1]) / 2;
            return tailExceedRightTabMidPoint;
        }

        //互换跟mousePoint锚点匹配的两个Tab
        private static void SwapTabs(int swapToIndex, Point mousePoint, DocumentSwitchControl docSwitchCtrl)
        {
            //拖动后交换显示顺序
            FileTabsData tabData = (FileTabsData)docSwitchCtrl.DataContext;
            tabData.TabsCollection.Move(docSwitchCtrl.ToDockIndex, swapToIndex);
            //交换Index后，更新TabItemTailCoordList
            SwitchTabItemsEndCoodList(docSwitchCtrl.ToDockIndex, swapToIndex, docSwitchCtrl);  //参数为交换前的
            docSwitchCtrl.ToDockIndex = swapToIndex;
            // Rebased because the placeholder is now laid out in the new slot; an offset kept from
            // the old slot would be off by the neighbour's width.
            UpdateStartPointAfterSwap(mousePoint, docSwitchCtrl);
            UpdateRenderTransform(mousePoint);
        }

        //交换后更新StartPointX
        private static void UpdateStartPointAfterSwap(Point mousePoint, DocumentSwitchControl docSwitchCtrl)
        {
            // Works like InitializeStartPoint, except that a cursor inside the new slot puts
            // StartPointX at the slot's midpoint, so the offset is the cursor's distance from it.
            // Example: slot edges 150 and 250, cursor 230: StartPointX 200, offset 30.
            if (TabItemTailCoordList != null && TabItemTailCoordList.Count > 0 && docSwitchCtrl.ToDockIndex >= 0)
            {
                if (docSwitchCtrl.ToDockIndex == 0 && HasStartTab())
                {
                    return;
                }
                else if (mousePoint.X > TabItemTailCoordList[docSwitchCtrl.ToDockIndex])
                {
                    StartPointX = TabItemTailCoordList[docSwitchCtrl.ToDockIndex] - 15;
                }
                else if (docSwitchCtrl.ToDockIndex >= 1 && mousePoint.X < TabItemTailCoordList[docSwitchCtrl.ToDockIndex - 1])
                {
                    StartPointX = TabItemTailCoordList[docSwitchCtrl.ToDockIndex - 1] + 15;
                }
                else
                {
                    StartPointX = (docSwitchCtrl.ToDockIndex == 0) ? (TabItemTailCoordList[docSwitchCtrl.ToDockIndex] + GetDragDropBound(docSwitchCtrl).Left) / 2
                        : (TabItemTailCoordList[docSwitchCtrl.ToDockIndex] + TabItemTailCoordList[docSwitchCtrl.ToDockIndex - 1]) / 2;
                }
            }
        }

        //在鼠标移动的过程中更新traslateTransform
        private static void UpdateRenderTransform(Point mousePoint)
        {
            // Only the render transform changes, which leaves layout slots alone, so neighbours
            // move only through a swap.
            if (DraggingTabItem != null && DraggingTabItem.IsVisible)
            {
                //走的一小步
                double dragOffset = mousePoint.X - StartPointX;
                SetRenderTransform(DraggingTabItem, dragOffset);
                HeaderPanel.UpdateLayout();
            }
        }

        //设置tab-item的translatetransform
        private static void SetRenderTransform(FrameworkElement tabItem, double offset)
        {
            if (tabItem != null && tabItem.IsVisible && HeaderPanel != null)
            {
                // A fresh transform replaces the old one, so the offset is absolute to the slot
                // and 0 puts the tab back.
                TranslateTransform translateTransform = new TranslateTransform();
                translateTransform.X = offset;
                tabItem.RenderTransform = translateTransform;
            }
        }

        //拖动窗口离开FileTabs，移除预览tab并还原状态
        private static void MouseLeaveFiletabs(DocumentSwitchControl docSwitchCtrl)
        {
            FileTabsData tabData = (FileTabsData)docSwitchCtrl.DataContext;
            tabData.RemoveWindowDataFromTabs(docSwitchCtrl.ToDockIndex);
            CleanupDraggingStatus(docSwitchCtrl);
        }

        //交换Tab后，更新TabItemTailCoordList
        private static void SwitchTabItemsEndCoodList(int oldIndex, int newIndex, DocumentSwitchControl docSwitchCtrl)
        {
            //只处理相邻Tab的交换
            if (TabItemTailCoordList == null || TabItemTailCoordList.Count <= 2 || Math.Abs(oldIndex - newIndex) != 1) { return; }

            // After two neighbours swap, only their shared edge moves: it becomes the smaller
            // slot's left edge plus the width of the tab now in it. Example: left edge 100 and
            // edges 200 and 350 become 250 and 350. Lists of two or fewer edges, non-adjacent
            // swaps and an empty hit area leave the list unchanged.
            int smallerIndex = oldIndex > newIndex ? newIndex : oldIndex;
            int biggerIndex = oldIndex < newIndex ? newIndex : oldIndex;

            //第一个位置的Tab的head坐标应为fileTabs所占矩形区域的左边界
            double mouseTabHead;
            if (smallerIndex == 0)
            {
                Rect rect = GetDragDropBound(docSwitchCtrl);
                if (rect.IsEmpty) { return; }
                mouseTabHead = rect.Left;
            }
            else
            {
                mouseTabHead = TabItemTailCoordList[smallerIndex - 1];
            }
            double mouseEndPoint = TabItemTailCoordList[smallerIndex];

            double postTabEndPoint = TabItemTailCoordList[biggerIndex];

            TabItemTailCoordList[smallerIndex] = mouseTabHead + postTabEndPoint - mouseEndPoint;
        }

        //查找鼠标所在的tab的index
        private static int GetMouseInFileTabIndex(Point mousePoint, DocumentSwitchControl docSwitchCtrl)
        {
            // Returns the insertion index for the cursor, or -1 outside the hit area or without a
            // visible panel. Each index spans from the midpoint of the tab before it to the
            // midpoint of the tab at it, closed by the hit-area edges. Example: area 0-400 with
            // tab edges 100 and 200 plus the appended 400: index 0 is 0-50, 1 is 50-150 and 2 is
            // 150-400. So 120 inserts between the tabs and 300 appends.
            int result = -1;
            Rect gridBounds = GetDragDropBound(docSwitchCtrl);
            if (gridBounds.IsEmpty || HeaderPanel == null || !HeaderPanel.IsVisible || !gridBounds.Contains(mousePoint)) { return result; }
            // Also makes this strip current and replaces HeaderPanel with its panel.
            SwitchControl = docSwitchCtrl;
            //获取SwitchControl中的ItemsPanel
            HeaderPanel = Util.FindVisualChild<Panel>(SwitchControl, "ItemsPanel");
            if (HeaderPanel == null || !HeaderPanel.IsVisible) { return result; }
            HeaderPanel.UpdateLayout();
            List<double> endCoodList = GetTabItemsTailCoodList();
            if (endCoodList == null) { return result; }
            // With no tabs the list holds only the right edge, and index 0 covers the whole area.
            endCoodList.Add(gridBounds.Right);
            for (int i = 0; i < endCoodList.Count; ++i)
            {
                //当前tab的head
                double tabHead = i == 0 ? gridBounds.Left : i == 1 ? (gridBounds.Left + endCoodList[0]) / 2 : (endCoodList[i - 1] + endCoodList[i - 2]) / 2;
                //当前tab的tail
                double tabTail = i == 0 ? endCoodList.Count > 1 ? (gridBounds.Left + endCoodList[0]) / 2 : endCoodList[0] : i == endCoodList.Count - 1 ? endCoodList.Last() : (endCoodList[i] + endCoodList[i - 1]) / 2;
                if (mousePoint.X >= tabHead && mousePoint.X <= tabTail)
                {
                    result = i;
                    break;
                }
            }
            return result;
        }

        //返回filetabs中所有TabItem所占大小的右边界坐标
        private static List<double> GetTabItemsTailCoodList()
        {
            // Screen X of each tab's right edge in panel order, or empty without a panel. Reading
            // stops at the first hidden child, and an edge below the previous one is skipped, so
            // the list never decreases and can be shorter than the children.
            List<double> tabTailList = new List<double>();
            if (HeaderPanel == null)
            {
                return tabTailList;
            }
            foreach (FrameworkElement child in HeaderPanel.Children)
            {
                if (!child.IsVisible) { return tabTailList; }      
                //计算child右下角相对HeaderPanel的坐标
                Point pt = child.TranslatePoint(new Point(child.ActualWidth, child.ActualHeight), HeaderPanel);
                //转换为屏幕坐标
                Point screenPoint = HeaderPanel.PointToScreen(pt);
                //只按顺序放入不小于上一个值的坐标
                if (tabTailList.Count <= 0 || !(tabTailList.Last() > screenPoint.X))
                {
                    tabTailList.Add(screenPoint.X);
                }
            }
            return tabTailList;
        }

        //判断是否有start页
        private static bool HasStartTab()
        {
            // Always false, so every start-tab branch takes its no-start-tab path.
            return false;
        }

        //返回当前switchControl控件所有tab页包围矩形
        internal static Rect GetDragDropBound(DocumentSwitchControl docSwitchCtrl)
        {
            // Empty for a null or hidden strip or a null render transform. Otherwise returns the
            // screen bounds stretched by 30% of their height above and below. Example: screen Y
            // 100-130 becomes 91-139.
            if (docSwitchCtrl == null || !docSwitchCtrl.IsVisible || docSwitchCtrl.RenderTransform == null) { return Rect.Empty; }
            Rect rect = docSwitchCtrl.RenderTransform.TransformBounds(new Rect(docSwitchCtrl.RenderSize));
            //控件左上角在屏幕坐标系中的坐标
            Point topLeftPoint = docSwitchCtrl.PointToScreen(rect.TopLeft);
            //控件右下角在屏幕坐标系中的坐标
            Point bottomRightPoint = docSwitchCtrl.PointToScreen(rect.BottomRight);
            double borderHeight = rect.Height;
            Point topLeft = new Point(topLeftPoint.X, topLeftPoint.Y - 0.3 * borderHeight);
            Point bottomRight = new Point(bottomRightPoint.X, bottomRightPoint.Y + 0.3 * borderHeight);
            return new Rect(topLeft, bottomRight);
        }

        //返回当前移动到的switchControl控件
        internal static DocumentSwitchControl GetDragDropControl()
        {
            //得到当前所有切换控件组成的集合
            List<DocumentSwitchControl> docSwitchCtrls = DocumentSwitchServices.GetDocumentSwitchControlList();
            if (docSwitchCtrls == null)
            {
                return null;
            }
            Point mousePoint = Win32.GetCursorPosition();
            // Uses the same stretched area as GetDragDropBound but without its visibility checks;
            // the first strip in list order that contains the cursor wins.
            foreach (DocumentSwitchControl docSwitchCtrl in docSwitchCtrls)
            {
                Rect bounds = docSwitchCtrl.RenderTransform.TransformBounds(new Rect(docSwitchCtrl.RenderSize));
                //控件左上角在屏幕坐标系中的坐标
                Point topLeftPoint = docSwitchCtrl.PointToScreen(bounds.TopLeft);
                //控件右下角在屏幕坐标系中的坐标
                Point bottomRightPoint = docSwitchCtrl.PointToScreen(bounds.BottomRight);
                double borderHeight = bounds.Height;
                Point newTopLeft = new Point(topLeftPoint.X, topLeftPoint.Y - 0.3 * borderHeight);
                Point newBottomRight = new Point(bottomRightPoint.X, bottomRightPoint.Y + 0.3 * borderHeight);
                Rect gridBounds = new Rect(newTopLeft, newBottomRight);
                if (gridBounds.Contains(mousePoint))
                {
                    return docSwitchCtrl;
                }
            }
            return null;
        }

        //判断当前是否在拖拽独立框中
        internal static bool IsDraggingFloating()
        {
            // Set when a preview is first attempted over another frame's strip and cleared by
            // ExitDraggingFloatingFrame.
            return IsDragging;
        }
    }
}
