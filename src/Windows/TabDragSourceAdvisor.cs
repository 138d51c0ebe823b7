using System.Windows;
using EvnoTec.ZaldeLix.Internal;
using EvnoTec.ZaldeLix.ViewModel.DocumentSwitch;

namespace EvnoTec.ZaldeLix.Windows;

/// <summary>
/// Drag source advisor of a tab (a SwitchContentControl) of the document tab bar
/// </summary>
class TabDragSourceAdvisor : IDragSourceAdvisor
{
    /// <summary>
    /// TabDropTargetAdvisor accepts only data in this format, so the two must stay the same for tab
    /// drops to work.
    /// </summary>
    public const string DataFormat = "EvnoTec.ZaldeLix.DocumentSwitch.Tab";

    public UIElement SourceUI { get; set; }

    public DataObject GetDataObject(UIElement draggedElt)
    {
        // The payload is the tab's DataContext, or null when the element is not a
        // FrameworkElement.
        return new DataObject(DataFormat, (draggedElt as FrameworkElement)?.DataContext);
    }

    public void FinishDrag(UIElement draggedElt, DragDropEffects finalEffects)
    {
        if ((draggedElt as FrameworkElement)?.DataContext is TabItemData tabItemData)
        {
            // Whatever the drop effect was, the dragged tab ends up deselected.
            tabItemData.IsSelected = false;
        }
    }

    public bool IsDraggable(UIElement dragElt)
    {
        // Only tabs whose data is a TabItemData that allows dragging can be dragged.
        return (dragElt as FrameworkElement)?.DataContext is TabItemData tabItemData && tabItemData.IsDraggable();
    }

    // The tab bar's items control: positions of the drag are taken in it
    public UIElement GetTopContainer()
    {
        return Util.FindVisualParent<SwitchItemsControl>(SourceUI);
    }
}
