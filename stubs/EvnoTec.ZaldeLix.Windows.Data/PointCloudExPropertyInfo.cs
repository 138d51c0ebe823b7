// Stand-in for the CAD host's data layer (EvnoTec.ZaldeLix.Windows.Data): point cloud edit state of the drawing, as the host sets it.
namespace EvnoTec.ZaldeLix.Windows.Data
{
    public static class PointCloudExPropertyInfo
    {
        public static bool InPointCloudTab { get; set; }

        public static bool isInPointCloudTab()
        {
            return InPointCloudTab;
        }
    }
}
