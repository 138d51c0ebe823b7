// Stand-in for the CAD host's data layer (EvnoTec.ZaldeLix.Windows.Data): underlay edit state of the drawing; the stand-in host shows no underlay.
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

        public static bool isInUnderlayTab()
        {
            return false;
        }

        public static bool isUnderlay(Type type)
        {
            return false;
        }
    }
}
