using System.Windows;
using EvnoTec.ZaldeLix.Internal;
using EvnoTec.ZaldeLix.ViewModel.DocumentSwitch;

namespace EvnoTec.ZaldeLix.Windows;

/// <summary>
/// Drop target advisor of a tab (a SwitchContentControl) of the document tab bar
/// </summary>
class TabDropTargetAdvisor : IDropTargetAdvisor
{
    public UIElement TargetUI { get; set; }

    public bool IsValidDataObject(IDataObject obj)
    {
        // Only data made by TabDragSourceAdvisor carries this format, so only tab drags are
        // accepted.
        return obj != null && obj.GetDataPresent(TabDragSourceAdvisor.DataFormat);
    }

    public UIElement GetTopContainer()
    {
        // This is the same container the drag source advisor returns.
        return Util.FindVisualParent<SwitchItemsControl>(TargetUI);
    }
}
