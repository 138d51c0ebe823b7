// Stand-in for the CAD host's data layer (EvnoTec.ZaldeLix.Windows.Data): hatch edit state of the drawing, as the host sets it.
namespace EvnoTec.ZaldeLix.Windows.Data
{
    public static class HatchPropertyInfo
    {
        // Set by the host while a hatch is being edited in the hatch editor tab.
        public static bool InHatchEditTab { get; set; }

        public static bool isInHatchEditTab()
        {
            return InHatchEditTab;
        }
    }
}
