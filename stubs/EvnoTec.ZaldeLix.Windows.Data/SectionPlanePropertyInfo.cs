// Stand-in for the CAD host's data layer (EvnoTec.ZaldeLix.Windows.Data): section plane edit state of the drawing, as the host sets it.
namespace EvnoTec.ZaldeLix.Windows.Data
{
    public static class SectionPlanePropertyInfo
    {
        public static bool InSectionPlaneTab { get; set; }

        public static bool isInSectionPlaneTab()
        {
            return InSectionPlaneTab;
        }
    }
}
