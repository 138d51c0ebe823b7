/*
 * Six point cloud commands, from ToggleVisibility at zero through Isolate at five.
 */
namespace EvnoTec.ZaldeLix.ViewModel.PointCloudManager
{
    public enum PointCloudCommandType
    {
        ToggleVisibility,
        Rename,
        SetHighlight,
        SetItemSelected,
        ZoomToScan,
        Isolate
    }
}
