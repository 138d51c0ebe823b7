// Stand-in for the CAD host's data layer (EvnoTec.ZaldeLix.Windows.Data): section plane edit state of the drawing; the stand-in host edits no section plane.
namespace EvnoTec.ZaldeLix.Windows.Data
{
    public static class SectionPlanePropertyInfo
    {
        public static bool isInSectionPlaneTab()
        {
            return false;
        }
    }
}
