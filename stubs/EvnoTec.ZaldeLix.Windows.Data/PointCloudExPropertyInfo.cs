// Stand-in for the CAD host's data layer (EvnoTec.ZaldeLix.Windows.Data): point cloud edit state of the drawing; the stand-in host edits no point cloud.
namespace EvnoTec.ZaldeLix.Windows.Data
{
    public static class PointCloudExPropertyInfo
    {
        public static bool isInPointCloudTab()
        {
            return false;
        }
    }
}
