// Stand-in for the CAD host's data layer (EvnoTec.ZaldeLix.Windows.Data): view edit state of the drawing, as the host sets it.
namespace EvnoTec.ZaldeLix.Windows.Data
{
    public static class ViewContextualPropertyInfo
    {
        // Whether the selected view's depth can be set (the host sets it with the selection).
        public static bool IsCanSetDepth { get; set; }
    }
}
