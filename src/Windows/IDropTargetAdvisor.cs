/*
 * Drop target contract: a settable target element, an IDataObject validity check and a top
 * container.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvnoTec.ZaldeLix.Windows;

interface IDropTargetAdvisor
{
    UIElement TargetUI { get; set; }
    bool IsValidDataObject(IDataObject obj);
    UIElement GetTopContainer();
}
