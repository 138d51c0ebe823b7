// Stand-in for the CAD host's data layer (EvnoTec.ZaldeLix.Windows.Data): underlay edit state of the drawing, as the host sets it.
namespace EvnoTec.ZaldeLix.Windows.Data
{
    public static class UnderlayPropertyInfo
    {
        public enum Type
        {
            Dwf,
            Pdf,
            Dgn
        }

        // Set by the host while an underlay is shown in the underlay tab, with its kind.
        public static bool InUnderlayTab { get; set; }
        public static Type CurrentUnderlay { get; set; }

        public static bool isInUnderlayTab()
        {
            return InUnderlayTab;
        }

        public static bool isUnderlay(Type type)
        {
            return CurrentUnderlay == type;
        }
    }
}
