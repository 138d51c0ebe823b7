/*
 * Reorders document tabs by mouse drag and hands tabs dragged off the strip to a floating-window
 * routine. The attached advisor properties wire up the handlers. A left press records the grabbed
 * tab, and a move past the system drag distance calls DragStarted, which records tab positions,
 * groups the selected draggable tabs into one block and runs the blocking DragDrop.DoDragDrop
 * loop. During that loop, drag-over events slide the block with TranslateTransforms, a drop
 * commits the new order through FileTabsData.DropTab, and QueryContinueDrag cancels the drag when
 * the cursor leaves the vertical bounds. All state is static, so only one drag is tracked at a
 * time.
 */
namespace EvnoTec.ZaldeLix.Windows
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;
    using EvnoTec.ZaldeLix.Internal;
    using EvnoTec.ZaldeLix.UserControls;
    using EvnoTec.ZaldeLix.ViewModel.DocumentSwitch;
    using EvnoTec.ZaldeLix.Windows.Features;

    internal static class DragDropManager
    {
        // Using a DependencyProperty as the backing store for DragSourceAdvisorProperty.  This enables animation, styling, binding, etc...
        // Attached property DragSourceAdvisor
        public static readonly DependencyProperty DragSourceAdvisorProperty =
            DependencyProperty.RegisterAttached("DragSourceAdvisor", typeof(IDragSourceAdvisor), typeof(DragDropManager),
                                     new FrameworkPropertyMetadata(null, OnDragSourceAdvisorChanged));

        // Attached property DropTargetAdvisor
        public static readonly DependencyProperty DropTargetAdvisorProperty =
            DependencyProperty.RegisterAttached("DropTargetAdvisor", typeof(IDropTargetAdvisor), typeof(DragDropManager),
                                     new FrameworkPropertyMetadata(null, OnDropTargetAdvisorChanged));

        // Dragged element
        internal static FrameworkElement DraggedElt { get; set; }

        // Target of drop
        internal static FrameworkElement DropTarget { get; set; }

        // First element starting position
        internal static double FirstElementStartPoint { get; set; } = 0;

        // Mouse position on click in a draggable tab item
        internal static Point DragStartPoint { get; set; }

        // Main dragged element index
        internal static int MainDraggedElementIndex { get; set; } = -1;

        // final position of the drag element
        internal static int DraggedElementIndex { get; set; }

        // Current possible drop position of the mouse pointer
        internal static int CurrDropElementIndex { get; set; }

        // Mouse is pressed in a draggable tab item.
        internal static bool IsMouseDown { get; set; }

        // The tab start position offset from mouse drag point
        internal static double TabStartPointOffset { get; set; }

        // The tab end position offset from the mouse drag point
        internal static double TabEndPointOffset { get; set; }

        // Tab item start position
        internal static Point DraggedElementStartPoint { get; set; }

        // Final index of tab being dragged
        internal static int DraggedElementFinalIndex { get; set; }

        // A table of the rendered elements
        internal static Dictionary<FrameworkElement, double> RenderTransformedElements { get; set; }

        // Main dragged elt index in the dragged element list
        internal static int MainDraggedEltIdxInDragList { get; set; } = -1;

        // Mouse position in last drag over event
        internal static Point PrevMouseLocation { get; set; }

        // List to track the current order of the tab items
        internal static List<DragDropData> CurOrderTabCollection { get; set; }

        // A list to track rendered tabs data
        internal static Dictionary<FrameworkElement, DragDropData> CurOrderTabCollectionDictionary { get; set; }

        // A list of all dragged tabs items
        internal static List<FrameworkElement> DraggedElements { get; set; }

        // A list of the Draggable tabs order in the Tabs collection
        internal static Dictionary<FrameworkElement, int> DraggedElementsDictionary { get; set; }

        // true if a drag is in progress of a draggable tabs out of the CAD frame
        internal static bool IsDraggingOutFrm { get; set; } = false;

        /// <summary>
        /// Advisor of the most recently pressed source tab. Its GetTopContainer gives the
        /// coordinate space for DragStartPoint and every drag-over mouse position, and it also
        /// supplies the data object and the FinishDrag call.
        /// </summary>
        internal static IDragSourceAdvisor CurrentDragSourceAdvisor { get; set; }

        internal static IDropTargetAdvisor CurrentDropTargetAdvisor { get; set; }

        // get the parent tab control of the dragged elt
        internal static SwitchItemsControl ParentTabControl
        {
            get
            {
                // Derived anew from DraggedElt on every read, so it is null whenever DraggedElt is
                // null or is not an item container of a SwitchItemsControl; DraggedElt must be set
                // before this is relied on.
                return ItemsControl.ItemsControlFromItemContainer(DraggedElt) as SwitchItemsControl;
            }
        }

        // Helper to set Attached Property
        public static void SetDragSourceAdvisor(DependencyObject depObj, IDragSourceAdvisor advisor)
        {
            depObj.SetValue(DragSourceAdvisorProperty, advisor);
        }

        // Helper to set Attached Property
        public static void SetDropTargetAdvisor(DependencyObject depObj, IDropTargetAdvisor advisor)
        {
            depObj.SetValue(DropTargetAdvisorProperty, advisor);
        }

        // Helper to get Attached Property
        public static IDragSourceAdvisor GetDragSourceAdvisor(DependencyObject depObj)
        {
            return depObj.GetValue(DragSourceAdvisorProperty) as IDragSourceAdvisor;
        }

        // Helper to get Attached Property
        public static IDropTargetAdvisor GetDropTargetAdvisor(DependencyObject depObj)
        {
            return depObj.GetValue(DropTargetAdvisorProperty) as IDropTargetAdvisor;
        }

        //**************  Start : drag and drop support of tabs **************** 

        // Called when DragSourceAdvisorProperty is changed on "depObj."
        private static void OnDragSourceAdvisorChanged(DependencyObject depObj, DependencyPropertyChangedEventArgs args)
        {
            var target = depObj as UIElement;
            // Handlers are attached only on the null-to-value change and detached only on the
            // value-to-null change. Replacing one advisor with another matches neither branch, so
            // the handlers stay attached and the new advisor's SourceUI is not set.
            if (args.NewValue != null && args.OldValue == null)
            {
                target.PreviewMouseLeftButtonDown += DragSourcePreviewMouseLeftButtonDownHandler;
                target.PreviewMouseMove += DragSourcePreviewMouseMoveHandler;
                target.PreviewMouseUp += DragSourcePreviewMouseUpHandler;
                target.GiveFeedback += DragSourceGiveFeedbackHandler;
                target.QueryContinueDrag += DragSourceQueryContinueDragHandler;
                var advisor = args.NewValue as IDragSourceAdvisor;
                advisor.SourceUI = target;
            }
            else if (args.NewValue == null && args.OldValue != null)
            {
                target.PreviewMouseLeftButtonDown -= DragSourcePreviewMouseLeftButtonDownHandler;
                target.PreviewMouseMove -= DragSourcePreviewMouseMoveHandler;
                target.GiveFeedback -= DragSourceGiveFeedbackHandler;
                target.QueryContinueDrag -= DragSourceQueryContinueDragHandler;
                target.PreviewMouseUp -= DragSourcePreviewMouseUpHandler;
            }
        }

        // Called when DropTargetAdvisorProperty is changed on "depObj."
        private static void OnDropTargetAdvisorChanged(DependencyObject depObj, DependencyPropertyChangedEventArgs args)
        {
            var target = depObj as UIElement;
            if (args.NewValue != null && args.OldValue == null)
            {
                target.PreviewDragEnter += DropTargetPreviewDragEnterHandler;
                target.PreviewDrop += DropTargetPreviewDropHandler;
                target.PreviewDragOver += DropTargetPreviewDragOverHandler;
                // WPF raises drag events on an element only when AllowDrop is true.
                target.AllowDrop = true;
                var parentCtrl = Util.FindVisualParent<DocumentSwitchControl>(target);
                if (parentCtrl != null)
                {
                    // Removing before adding keeps a single subscription on a parent shared by
                    // several tab targets. PreviewDrop tunnels from the parent down, so this
                    // parent handler runs first and marks the event handled, and DropTab runs once
                    // per drop rather than again on the tab.
                    parentCtrl.PreviewDrop -= DropTargetPreviewDropHandler;
                    parentCtrl.PreviewDrop += DropTargetPreviewDropHandler;
                }
                var advisor = args.NewValue as IDropTargetAdvisor;
                advisor.TargetUI = target;
            }
            else if (args.NewValue == null && args.OldValue != null)
            {
                target.PreviewDragEnter -= DropTargetPreviewDragEnterHandler;
                target.PreviewDrop -= DropTargetPreviewDropHandler;
                target.PreviewDragOver -= DropTargetPreviewDragOverHandler;
                target.AllowDrop = false;
                var parentCtrl = Util.FindVisualParent<DocumentSwitchControl>(target);
                if (parentCtrl != null)
                {
                    parentCtrl.PreviewDrop -= DropTargetPreviewDropHandler;
                }
            }
        }

        private static void DropTargetPreviewDropHandler(object sender, DragEventArgs e)
        {
            // Commits the reorder. Marking the event handled stops the tunnelling drop from
            // reaching handlers on inner elements.
            DropTab();
            e.Handled = true;
        }

        private static void DropTargetPreviewDragOverHandler(object sender, DragEventArgs e)
        {
            // Nothing happens until DragStarted has built the dragged list, so drag events that
            // arrive before setup or after cleanup stop here.
            if (ParentTabControl == null || DraggedElements == null || DraggedElements.Count == 0)
            {
                return;
            }

            // Uses the same coordinate space as DragStartPoint, so the offset below is the total
            // horizontal travel since the press, not the travel since the last event.
            var mousePosition = e.GetPosition(CurrentDragSourceAdvisor.GetTopContainer());
            var dragDropData = CurOrderTabCollection[MainDraggedElementIndex];
            var mainDraggedElementOffset = mousePosition.X - DragStartPoint.X;
            // A vertical-only move changes nothing. PrevMouseLocation keeps its old value, so the
            // next direction is judged from the last horizontal position.
            if (mousePosition.X - PrevMouseLocation.X == 0)
            {
                return;
            }

            var isGoingToRight = mousePosition.X - PrevMouseLocation.X > 0;
            PrevMouseLocation = mousePosition;

            var shouldRearrange = false;
            FrameworkElement tabBeingPassed = null;

            // Indexes of the block's outer tabs in the current, already rearranged order.
            // DragStarted makes the block contiguous, so these two indexes bound it.
            var firstDraggedEltIndex = -1;
            var lastDraggedEltIndex = -1;
            var firstDraggedElt = DraggedElements[0];
            if (firstDraggedElt != null)
            {
                var firstDraggedEltData = CurOrderTabCollectionDictionary[firstDraggedElt];
                firstDraggedEltIndex = CurOrderTabCollection.IndexOf(firstDraggedEltData);
            }

            var lastDraggedElt = DraggedElements[DraggedElements.Count - 1];
            if (lastDraggedElt != null)
            {
                var lastDraggedEltData = CurOrderTabCollectionDictionary[lastDraggedElt];
                lastDraggedEltIndex = CurOrderTabCollection.IndexOf(lastDraggedEltData);
            }

            // On each event the block can pass only its direct neighbour on the side it is moving
            // toward.
            if (isGoingToRight)
            {
                CurrDropElementIndex = lastDraggedEltIndex + 1;
            }
            else
            {
                CurrDropElementIndex = firstDraggedEltIndex - 1;
            }

            // There is no neighbour on that side because the block is at one end, so the block
            // only moves, and setRenderTransform keeps it inside the strip.
            if (CurrDropElementIndex >= CurOrderTabCollection.Count || CurrDropElementIndex < 0)
            {
                setRenderTransform(mainDraggedElementOffset);
                ApplyRenderTransform();
                return;
            }

            var passedTabData = CurOrderTabCollection[CurrDropElementIndex];
            tabBeingPassed = passedTabData.tabItem;
            if (tabBeingPassed == null)
            {
                setRenderTransform(mainDraggedElementOffset);
                ApplyRenderTransform();
                return;
            }

            // A non-draggable neighbour acts as a wall: the block follows the mouse but never
            // swaps past it.
            var passedTabItemData = tabBeingPassed.DataContext as TabItemData;
            if (passedTabItemData != null && !passedTabItemData.IsDraggable())
            {
                setRenderTransform(mainDraggedElementOffset);
                ApplyRenderTransform();
                return;
            }

            // The swap threshold is the neighbour's midpoint. Example: a neighbour starting at 200
            // with width 100 has its midpoint at 250, so when moving right the swap happens once
            // the block's right edge passes 250.
            var passedTabStartPosition = passedTabData.CurrentStartPosition;
            var passedTabMiddlePosition = passedTabStartPosition + tabBeingPassed.ActualWidth / 2;
            if (isGoingToRight)
            {
                // Mouse X plus TabEndPointOffset is the grabbed tab's right edge as it follows the
                // mouse, and adding the widths of the dragged tabs after it gives the right edge
                // of the whole block. The left case subtracts the widths of the tabs before the
                // grabbed tab from its left edge.
                if (mousePosition.X + TabEndPointOffset + WidthOfSelectedElements(false) > passedTabMiddlePosition)
                {
                    shouldRearrange = true;
                }
            }
            else if (mousePosition.X + TabStartPointOffset - WidthOfSelectedElements(true) < passedTabMiddlePosition)
            {
                shouldRearrange = true;
            }

            if (shouldRearrange)
            {
                // The neighbour's old slot becomes the target index that DropTab later passes to
                // FileTabsData.DropTab.
                DraggedElementFinalIndex = CurrDropElementIndex;
                CurOrderTabCollection.Remove(passedTabData);
                // Moving right: the neighbour sat just after the block, so removing it leaves the
                // block's indexes unchanged, and inserting at firstDraggedEltIndex puts it in
                // front. The neighbour's start is fixed first because UpdateDraggedElementsData
                // lays the block out from the tab before it.
                if (CurrDropElementIndex > lastDraggedEltIndex) // the passed tab moves before the dragged tabs
                {
                    CurOrderTabCollection.Insert(firstDraggedEltIndex, passedTabData);
                    if (firstDraggedEltIndex == 0)
                    {
                        passedTabData.CurrentStartPosition = FirstElementStartPoint;
                    }
                    else
                    {
                        var previousData = CurOrderTabCollection[firstDraggedEltIndex - 1];
                        if (previousData != null)
                        {
                            passedTabData.CurrentStartPosition = previousData.CurrentStartPosition + previousData.tabItem.ActualWidth;
                        }
                    }
                    UpdateDraggedElementsData();
                }
                else // the passed tab moves after the dragged tabs
                {
                    // Moving left: removing the neighbour shifts the block down one index, so
                    // inserting at the old lastDraggedEltIndex places it right after the block.
                    // Example: [A,B,C] with B and C dragged becomes [B,C,A]. The block is laid out
                    // first because the neighbour's start depends on the block's last tab.
                    CurOrderTabCollection.Insert(lastDraggedEltIndex, passedTabData);
                    UpdateDraggedElementsData();
                    var previousData = CurOrderTabCollection[lastDraggedEltIndex - 1];
                    if (previousData != null)
                    {
                        passedTabData.CurrentStartPosition = previousData.CurrentStartPosition + previousData.tabItem.ActualWidth;
                    }
                }

                // The neighbour's translation is its new slot minus where it actually renders.
                // Later swaps overwrite the dictionary entry, so the tab is never added twice.
                var passedTabOffset = passedTabData.CurrentStartPosition - passedTabData.OriginalStartPosition;
                if (RenderTransformedElements.ContainsKey(tabBeingPassed))
                {
                    RenderTransformedElements[tabBeingPassed] = passedTabOffset;
                }
                else
                {
                    RenderTransformedElements.Add(tabBeingPassed, passedTabOffset);
                }
            }

            // Runs on every horizontal move, whether or not a swap happened, so the block keeps
            // following the mouse.
            setRenderTransform(mainDraggedElementOffset);
            ApplyRenderTransform();
        }

        /// <summary>
        /// Recomputes each dragged tab's CurrentStartPosition as the end of the entry before it, or
        /// FirstElementStartPoint at index 0. DraggedElements is in strip order and the block is
        /// contiguous, so each tab's predecessor has already been updated when the tab is reached.
        /// </summary>
        private static void UpdateDraggedElementsData()
        {
            foreach (var elt in DraggedElements)
            {
                var data = CurOrderTabCollectionDictionary[elt];
                var index = CurOrderTabCollection.IndexOf(data);
                if (index == 0)
                {
                    data.CurrentStartPosition = FirstElementStartPoint;
                }
                else
                {
                    var previousData = CurOrderTabCollection[index - 1];
                    data.CurrentStartPosition = previousData.CurrentStartPosition + previousData.tabItem.ActualWidth;
                }
            }
        }

        /// <summary>
        /// Clamps the grabbed tab's offset so the whole block stays between the start of the
        /// strip's first tab and the end of its last tab. The block's rendered left edge is its
        /// first tab's OriginalStartPosition plus the translation setRenderTransform would give it.
        /// When that edge crosses a limit, the offset is solved backwards so the edge lands exactly
        /// on the limit.
        /// </summary>
        private static double UpdateOffsetIfExceedsBoundary(double mainDraggedElementOffset)
        {
            var originalMainDraggedElementData = CurOrderTabCollectionDictionary[DraggedElt];
            if(originalMainDraggedElementData == null)
            {
                return mainDraggedElementOffset;
            }

            // How far the grabbed tab would render from its current slot. setRenderTransform adds
            // this same value to every dragged tab's slot shift, so the block moves as one.
            var updatedMainDraggedEltCurrentStartPosition = originalMainDraggedElementData.OriginalStartPosition + mainDraggedElementOffset - originalMainDraggedElementData.CurrentStartPosition;
            if (CurOrderTabCollection.Count == 0 || DraggedElements.Count == 0)
            {
                return mainDraggedElementOffset;
            }

            var tabsFirstElement = CurOrderTabCollection[0];
            if(tabsFirstElement.tabItem == null)
            {
                return mainDraggedElementOffset;
            }
            var firtTabItemData = tabsFirstElement.tabItem.DataContext as TabItemData;
            if(firtTabItemData == null)
            {
                return mainDraggedElementOffset;
            }
            // A non-draggable first tab cannot be covered, so the left limit moves to its right
            // edge.
            var tabsFirstElementStartPosition = firtTabItemData.IsDraggable() ? tabsFirstElement.CurrentStartPosition
                : tabsFirstElement.CurrentStartPosition + tabsFirstElement.tabItem.ActualWidth;

            var tabsLastElement = CurOrderTabCollection[CurOrderTabCollection.Count - 1];
            if(tabsLastElement == null || tabsLastElement.tabItem == null)
            {
                return mainDraggedElementOffset;
            }
            var tabsLastEltEndPosition = tabsLastElement.CurrentStartPosition + tabsLastElement.tabItem.ActualWidth;

            var updatedDraggedFirstElementData = CurOrderTabCollectionDictionary[DraggedElements[0]];
            var updatedDraggedLastElementData = CurOrderTabCollectionDictionary[DraggedElements[DraggedElements.Count - 1]];
            if (updatedDraggedFirstElementData == null || updatedDraggedLastElementData == null)
            {
                return mainDraggedElementOffset;
            }
            var dragFirstEltUpdatedCurrentStartPosition = updatedDraggedFirstElementData.CurrentStartPosition +
                updatedMainDraggedEltCurrentStartPosition - updatedDraggedFirstElementData.OriginalStartPosition;

            var draggedFirstEltStartPosition = updatedDraggedFirstElementData.OriginalStartPosition + dragFirstEltUpdatedCurrentStartPosition;

            // Worked example: the first dragged tab is also the grabbed tab, with
            // OriginalStartPosition and CurrentStartPosition both 100, a limit of 50 and an offset
            // of -80. It would render at 20, so the result is 50 - 100 = -50, which puts its left
            // edge at 50.
            if (draggedFirstEltStartPosition < tabsFirstElementStartPosition)
            {
                var updatedOffsetMainDragElement = tabsFirstElementStartPosition -
                    updatedDraggedFirstElementData.OriginalStartPosition - updatedDraggedFirstElementData.CurrentStartPosition +
                    updatedDraggedFirstElementData.OriginalStartPosition;
                return updatedOffsetMainDragElement - originalMainDraggedElementData.OriginalStartPosition + originalMainDraggedElementData.CurrentStartPosition;
            }

            var dragLastEltUpdatedCurrentStartPosition = updatedDraggedLastElementData.CurrentStartPosition +
                updatedMainDraggedEltCurrentStartPosition - updatedDraggedLastElementData.OriginalStartPosition;
            var draggedLastEltEndPosition = updatedDraggedLastElementData.OriginalStartPosition + updatedDraggedLastElementData.tabItem.ActualWidth +
                (dragLastEltUpdatedCurrentStartPosition);

            // The same clamp applies on the right: the last dragged tab's right edge may not pass
            // the end of the last tab.
            if (draggedLastEltEndPosition > tabsLastEltEndPosition)
            {
                var updatedOffsetMainDragElement = tabsLastEltEndPosition - updatedDraggedLastElementData.OriginalStartPosition - updatedDraggedLastElementData.tabItem.ActualWidth -
                    updatedDraggedLastElementData.CurrentStartPosition + updatedDraggedLastElementData.OriginalStartPosition;
                return updatedOffsetMainDragElement - originalMainDraggedElementData.OriginalStartPosition + originalMainDraggedElementData.CurrentStartPosition;
            }

            return mainDraggedElementOffset;
        }

        /// <summary>
        /// Each dragged tab's translation is its CurrentStartPosition minus its
        /// OriginalStartPosition, plus the grabbed tab's deviation from its slot. For the grabbed
        /// tab this reduces to the clamped offset itself. The values are only stored here;
        /// ApplyRenderTransform makes them visible.
        /// </summary>
        private static void setRenderTransform(double mainDraggedElementOffset)
        {
            mainDraggedElementOffset = UpdateOffsetIfExceedsBoundary(mainDraggedElementOffset);
            var originalMainDraggedElementData = CurOrderTabCollectionDictionary[DraggedElt];
            if (originalMainDraggedElementData == null)
            {
                return;
            }

            var updatedMainDraggedEltCurrentStartPosition = originalMainDraggedElementData.OriginalStartPosition + mainDraggedElementOffset -
                originalMainDraggedElementData.CurrentStartPosition;
            foreach (var elt in DraggedElements)
            {
                var data = CurOrderTabCollectionDictionary[elt];
                if (data != null)
                {

                    // update the render transform
                    var dragEltUpdatedCurrentStartPosition =
                        data.CurrentStartPosition + updatedMainDraggedEltCurrentStartPosition - data.OriginalStartPosition;

                    if (RenderTransformedElements.ContainsKey(data.tabItem))
                    {
                        RenderTransformedElements[data.tabItem] = dragEltUpdatedCurrentStartPosition;
                    }
                    else
                    {
                        RenderTransformedElements.Add(data.tabItem, dragEltUpdatedCurrentStartPosition);
                    }
                }
            }
        }

        /// <summary>
        /// Applies every stored offset as a fresh TranslateTransform, including those of neighbours
        /// moved by earlier swaps. Entries are never removed during a drag, so swapped tabs keep
        /// their shift.
        /// </summary>
        private static void ApplyRenderTransform()
        {
            foreach (KeyValuePair<FrameworkElement, double> entry in RenderTransformedElements)
            {
                var translateTransform = new TranslateTransform();
                translateTransform.X = entry.Value;
                
                entry.Key.RenderTransform = translateTransform;
            }
        }

        /// <summary>
        /// Sums the widths of the dragged tabs on one side of the grabbed tab in DraggedElements.
        /// If the grabbed tab is not in the list (index -1), the before-sum is zero and the
        /// after-sum covers every dragged tab.
        /// </summary>
        private static double WidthOfSelectedElements(bool elementsBeforeMainDragElement)
        {
            var width = 0.0;
            if (MainDraggedEltIdxInDragList >= DraggedElements.Count)
            {
                return width;
            }

            if (elementsBeforeMainDragElement) // elts before the main dragged element.
            {
                for (int i = 0; i < MainDraggedEltIdxInDragList; i++)
                {
                    width = width + (DraggedElements[i].ActualWidth);
                }
            }
            else // elts after the main dragged element.
            {
                for (int i = MainDraggedEltIdxInDragList + 1; i < DraggedElements.Count; i++)
                {
                    width = width + DraggedElements[i].ActualWidth;
                }
            }
            return width;
        }

        /// <summary>
        /// Commits only when the tab control's DataContext is a FileTabsData that allows dropping
        /// DraggedElt onto DropTarget. Otherwise the tabs keep their transforms until the cleanup
        /// in DragStarted resets them.
        /// </summary>
        private static void DropTab()
        {
            if (ParentTabControl == null)
            {
                return;
            }

            var fileTabsData = ParentTabControl.DataContext as FileTabsData;
            if (fileTabsData == null || !fileTabsData.IsDropAllowed(DraggedElt, DropTarget))
            {
                return;
            }

            // Collects data in DraggedElements order, which is strip order, skipping containers
            // whose DataContext is not TabItemData.
            var tabDataToDrop = new List<TabItemData>();
            foreach (var draggedElt in DraggedElements)
            {
                var tabData = draggedElt.DataContext as TabItemData;
                if (tabData != null)
                {
                    tabDataToDrop.Add(tabData);
                }
            }

            fileTabsData?.DropTab(tabDataToDrop, DraggedElementFinalIndex, true);
            // DraggedElementFinalIndex is the neighbour slot of the last swap, or the index
            // recorded at the press if no swap happened.
            DraggedElementIndex = DraggedElementFinalIndex;
            ResetRenderTransform();
        }

        /// <summary>
        /// Clears the visual shifts. It iterates RenderTransformedElements, so it expects that
        /// dictionary to be allocated, as it is between DragStarted's setup and its cleanup.
        /// </summary>
        public static void ResetRenderTransform()
        {
            if (DraggedElt != null)
            {
                DraggedElt.RenderTransform = null;
            }
            foreach (var elt in RenderTransformedElements)
            {
                elt.Key.RenderTransform = null;
            }
        }

        private static void DropTargetPreviewDragEnterHandler(object sender, DragEventArgs e)
        {
            // Records the element under the pointer for IsDropAllowed. Entering the dragged tab
            // itself leaves the index unchanged and the event unhandled.
            DropTarget = sender as FrameworkElement;

            if (DropTarget != DraggedElt)
            {
                var parentTabControl = ParentTabControl;
                if (parentTabControl != null)
                {
                    // IndexFromContainer returns -1 when DropTarget is not a container of this
                    // control.
                    CurrDropElementIndex = parentTabControl.ItemContainerGenerator.IndexFromContainer(DropTarget);
                }
                e.Handled = true;
            }
        }

        private static void DragSourcePreviewMouseLeftButtonDownHandler(object sender, MouseButtonEventArgs e)
        {
            // Only SwitchContentControl items start drags; other senders are ignored.
            var elt = sender as SwitchContentControl;
            if (elt == null)
            {
                return;
            }

            // Set before ParentTabControl is read, because that property derives from it. It stays
            // set even when the tab is not draggable; IsMouseDown is what gates the drag.
            DraggedElt = elt;
            var parentTabControl = ParentTabControl;
            if (parentTabControl != null)
            {
                CurrentDragSourceAdvisor = GetDragSourceAdvisor(elt);
                if (CurrentDragSourceAdvisor.IsDraggable(elt))
                {
                    DraggedElementIndex = parentTabControl.ItemContainerGenerator.IndexFromContainer(DraggedElt);
                    CurrDropElementIndex = DraggedElementIndex;
                    DraggedElementFinalIndex = DraggedElementIndex;
                    DraggedElementStartPoint = DraggedElt.TranslatePoint(new Point(0, 0), parentTabControl);
                    // The press point in the advisor's top container. The drag gesture, the
                    // drag-over offset and the tab edge offsets are all measured from it.
                    DragStartPoint = e.GetPosition(CurrentDragSourceAdvisor.GetTopContainer());
                    PrevMouseLocation = DragStartPoint;
                    IsMouseDown = true;
                    IsDraggingOutFrm = false;
                }
            }
        }

        private static void DragSourceGiveFeedbackHandler(object sender, GiveFeedbackEventArgs e)
        {
            // Turning off default cursors keeps WPF from changing the cursor during the drag; no
            // other cursor is set here.
            e.UseDefaultCursors = false;
            e.Handled = true;
        }

        private static void DragSourceQueryContinueDragHandler(object sender, QueryContinueDragEventArgs e)
        {
            // Runs repeatedly while the DoDragDrop loop is active. The drag is cancelled when
            // there is no advisor, floating frames are not allowed, a drag-out is already flagged,
            // or IsAllowedDragOut fails.
            if (CurrentDragSourceAdvisor != null && Utils.IsAllowedToFloatDwgFrames() && !IsDraggingOutFrm)
            {
                var cursorPos = Win32.GetCursorPosition();

                var parentDocSwitchCtrl = Util.FindVisualParent<DocumentSwitchControl>(ParentTabControl);
                if (IsAllowedDragOut(parentDocSwitchCtrl ))
                {
                    var dragDropBounds = FloatingFrameDragDropManager.GetDragDropBound(parentDocSwitchCtrl);
                    if (!dragDropBounds.IsEmpty)
                    {
                        // Only a vertical exit counts. Leaving above or below the bounds cancels
                        // the in-strip drag and sets IsDraggingOutFrm, which the mouse-move
                        // handler acts on once DoDragDrop returns. Inside the bounds the event
                        // stays unhandled, so the default drag rules decide.
                        if (cursorPos.Y < dragDropBounds.TopLeft.Y ||
                            cursorPos.Y > dragDropBounds.BottomRight.Y)
                        {
                            e.Action = DragAction.Cancel;
                            e.Handled = true;
                            IsDraggingOutFrm = true;
                            return;
                        }
                    }
                }
                else
                {
                    e.Action = DragAction.Cancel;
                    e.Handled = true;
                }
            }
            else
            {
                e.Action = DragAction.Cancel;
                e.Handled = true;
            }
        }

        private static void DragSourcePreviewMouseMoveHandler(object sender, MouseEventArgs e)
        {
            // A drag starts only if the press hit a draggable tab (IsMouseDown) and the pointer
            // has moved beyond the system drag distance.
            if (IsMouseDown)
            {
                if (IsDragGesture(e.GetPosition(CurrentDragSourceAdvisor.GetTopContainer())))
                {
                    if (DraggedElt != null)
                    {
                        var parentTabControl = ParentTabControl;
                        if (parentTabControl != null)
                        {
                            // The window data is captured before DragStarted, which clears
                            // DraggedElt, so it is still available for the drag-out step
                            // afterwards.
                            var elementIndex = parentTabControl.ItemContainerGenerator.IndexFromContainer(DraggedElt);
                     
                            var parentDocSwitchCtrl = Util.FindVisualParent<DocumentSwitchControl>(ParentTabControl);
                            var dragDropBounds = FloatingFrameDragDropManager.GetDragDropBound(parentDocSwitchCtrl);
                            var fileTabsData = (FileTabsData)parentDocSwitchCtrl.DataContext;
                            var windowData = fileTabsData.TabsCollection[elementIndex];

                            // DragStarted blocks inside DoDragDrop, so the check below runs only
                            // after the drag has ended and sees the flag set by QueryContinueDrag.
                            if (!dragDropBounds.IsEmpty && dragDropBounds.Contains(Win32.GetCursorPosition()))
                            {
                                DragStarted();
                            }

                            if (IsDraggingOutFrm)
                            {
                                // Hands the grabbed tab's window handle to the floating routine,
                                // then clears the flag so a later move does not repeat it.
                                Utils.DragOutDwgFrameWindow(windowData.DocWindow.Handle);
                                IsDraggingOutFrm = false;
                            }
                        }
                    }
                }
            }
        }

        private static void DragSourcePreviewMouseUpHandler(object sender, MouseButtonEventArgs e)
        {
            // Releasing any mouse button ends the press, so a later move no longer starts a drag.
            IsMouseDown = false;
        }

        private static void DragStarted()
        {
            // A drag starts only when the tab control's DataContext is TabsData and the grabbed
            // tab's DataContext is WindowData.
            var dragSrcFileTabData = ParentTabControl?.DataContext as TabsData;
            if (dragSrcFileTabData == null)
            {
                return;
            }

            var windowData = DraggedElt.DataContext as WindowData;
            if(windowData == null)
            {
                return;
            }
            dragSrcFileTabData.DragStarted();
            // Marked selected before the scan below, which picks tabs by IsSelected and
            // IsDraggable.
            windowData.IsSelected = true;

            RenderTransformedElements = new Dictionary<FrameworkElement, double>();
            var currPoint = DraggedElt.TranslatePoint(new Point(0, 0), ParentTabControl);
            // The tab's left and right edges relative to the press point; drag-over adds them to
            // the mouse X to find the grabbed tab's edges. Example: a tab at 120 with width 80,
            // pressed at 150, gives -30 and 50.
            TabStartPointOffset = (currPoint.X - DragStartPoint.X);
            TabEndPointOffset = ((currPoint.X + DraggedElt.ActualWidth) - DragStartPoint.X);
            // Cleared so further moves during this press do not start a second drag.
            IsMouseDown = false;
            Mouse.Capture(DraggedElt);
            try
            {
                var data = CurrentDragSourceAdvisor.GetDataObject(DraggedElt);
                CurOrderTabCollection = new List<DragDropData>();
                CurOrderTabCollectionDictionary = new Dictionary<FrameworkElement, DragDropData>();
                DraggedElements = new List<FrameworkElement>();
                DraggedElementsDictionary = new Dictionary<FrameworkElement, int>();
                var idx = -1;
                MainDraggedElementIndex = -1;
                var parentTabControl = ParentTabControl;
                if (parentTabControl != null)
                {
                    for (int i = 0; i < parentTabControl.Items.Count; i++)
                    {
                        var tabItem = parentTabControl.ItemContainerGenerator.ContainerFromIndex(i) as FrameworkElement;
                        if (tabItem == null)
                        {
                            continue;
                        }

                        var tabItemData = tabItem.DataContext as TabItemData;
                        if (tabItemData == null)
                        {
                            continue;
                        }

                        // The grabbed tab gets its real container index and the dragged tabs after
                        // it get the following indexes. Those before it get -1 here and are
                        // renumbered below.
                        if (tabItemData.IsSelected && tabItemData.IsDraggable())
                        {
                            DraggedElements.Add(tabItem);
                            if(DraggedElt == tabItem)
                            {
                                MainDraggedElementIndex = i;
                                idx = MainDraggedElementIndex;
                            }
                            var index = -1;
                            if (MainDraggedElementIndex != -1) // dragged elt is the main tab
                            {
                                index = idx++;
                            }
                            DraggedElementsDictionary.Add(tabItem, index);
                        }

                        var currentPoint = tabItem.TranslatePoint(new Point(0, 0), ParentTabControl);

                        if (i == 0)
                        {
                            FirstElementStartPoint = currentPoint.X;
                        }

                        var dragDropElementData = new DragDropData()
                        {
                            tabItem = tabItem,
                            OriginalStartPosition = currentPoint.X,
                            CurrentStartPosition = currentPoint.X
                        };

                        CurOrderTabCollection.Add(dragDropElementData);
                        CurOrderTabCollectionDictionary.Add(tabItem, dragDropElementData);
                    }
                }

                // Walks backwards from the grabbed tab, so the dragged tabs map to consecutive
                // target indexes around it. Example: tabs 1, 3 and 4 selected with 3 grabbed map
                // to 2, 3 and 4.
                MainDraggedEltIdxInDragList = DraggedElements.IndexOf(DraggedElt);
                var currDragListIndex = MainDraggedElementIndex;
                for (int i = MainDraggedEltIdxInDragList - 1; i >= 0; i--) // before the main dragged elt
                {
                    var draggedElt = DraggedElements[i];
                    DraggedElementsDictionary[draggedElt] = --currDragListIndex;
                }

                // With several dragged tabs, the order is rebuilt so they form one block starting
                // at the first tab's target index, while the other tabs keep their relative order.
                // Example: t0..t5 with t1, t3 and t4 dragged (targets 2, 3, 4) becomes t0, t2, t1,
                // t3, t4, t5.
                if (DraggedElements.Count > 1)
                {
                    var updatedCurOrderTabCollection = new List<DragDropData>();
                    int idxInDragElementsList = 0;
                    for (int i = 0; i < CurOrderTabCollection.Count; i++)
                    {
                        var dragData = CurOrderTabCollection[i];
                        var tabItem = dragData.tabItem;
                        // idxInDragElementsList counts the entries written so far. When it reaches
                        // the block's first target index, the whole block is written, and dragged
                        // tabs met later in the scan are skipped.
                        if (idxInDragElementsList == DraggedElementsDictionary[DraggedElements[0]])
                        {
                            foreach (var draggedElt in DraggedElements)
                            {
                                var draggedData = CurOrderTabCollectionDictionary[draggedElt];
                                AddToList(updatedCurOrderTabCollection, draggedData);
                                idxInDragElementsList++;
                            }

                        }
                        if (!DraggedElementsDictionary.ContainsKey(tabItem))
                        {
                            AddToList(updatedCurOrderTabCollection, dragData);
                            idxInDragElementsList++;
                        }
                    }
                    CurOrderTabCollection = updatedCurOrderTabCollection;
                }
                // Blocks until the drag ends. The drag-over, drop and QueryContinueDrag handlers
                // run inside this call and read the state built above.
                var effect = DragDrop.DoDragDrop(DraggedElt, data, System.Windows.DragDropEffects.Move);

                // If we are using a drag source advisor then finish the drag
                CurrentDragSourceAdvisor.FinishDrag(DraggedElt, effect);
                // Cleanup clears every transform and drops the drag collections; the drag-over
                // handler's null check then treats this as no drag.
                ResetRenderTransform();
                CurOrderTabCollection = null;
                CurOrderTabCollectionDictionary = null;
                RenderTransformedElements = null;
                DraggedElements = null;
                DraggedElementsDictionary = null;
            }
            catch (Exception)
            {
            }

            // Runs after both a normal finish and a swallowed exception, so capture, selection and
            // DraggedElt are released in either case.
            Mouse.Capture(null);
            windowData.IsSelected = false;
            DraggedElt = null;
        }

        /// <summary>
        /// Lays out entries one after another: the first starts at FirstElementStartPoint and each
        /// next one at the previous start plus its width. A tab whose new start differs from where
        /// it renders has that difference recorded, and Add assumes the tab is not yet in
        /// RenderTransformedElements.
        /// </summary>
        private static void AddToList(List<DragDropData> collection, DragDropData data)
        {
            if (collection.Count > 0)
            {
                var lastDragElt = collection[collection.Count - 1];
                data.CurrentStartPosition = lastDragElt.CurrentStartPosition + lastDragElt.tabItem.ActualWidth;
            }
            else
            {
                data.CurrentStartPosition = FirstElementStartPoint;
            }
            if(data.CurrentStartPosition != data.OriginalStartPosition)
            {
                RenderTransformedElements.Add(data.tabItem, data.CurrentStartPosition - data.OriginalStartPosition);
            }

            collection.Add(data);
        }

        /// <summary>
        /// Movement beyond the system minimum drag distance on either axis counts. Example: with a
        /// 4 px minimum, moving 5 px sideways and 0 px down starts a drag.
        /// </summary>
        private static bool IsDragGesture(Point point)
        {
            bool hGesture = Math.Abs(point.X -
                DragStartPoint.X) > SystemParameters.MinimumHorizontalDragDistance;
            bool vGesture = Math.Abs(point.Y -
                DragStartPoint.Y) > SystemParameters.MinimumVerticalDragDistance;
            return (hGesture | vGesture);
        }

        /// <summary>
        /// Dragging out requires more than one entry in TabsDropDownCollection; a DataContext that
        /// is not FileTabsData refuses it.
        /// </summary>
        private static bool IsAllowedDragOut(DocumentSwitchControl docSwitchCtrl)
        {
            var fileTabsData = docSwitchCtrl.DataContext as FileTabsData;
            if (fileTabsData == null)
            {
                return false;
            }

            return fileTabsData.TabsDropDownCollection.Count > 1;
        }
        //**************  End : drag and drop support of tabs **************** 
    }
}
