/*
 * Drag source contract that builds a DataObject for a dragged element, tests whether it is
 * draggable and receives the final DragDropEffects.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvnoTec.ZaldeLix.Windows;

interface IDragSourceAdvisor
{
    UIElement SourceUI { get; set; }
    DataObject GetDataObject(UIElement draggedElt);
    void FinishDrag(UIElement draggedElt, DragDropEffects finalEffects);
    bool IsDraggable(UIElement dragElt);
    UIElement GetTopContainer();
}
