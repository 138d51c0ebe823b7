// Stand-in for the CAD host's data layer (EvnoTec.ZaldeLix.Windows.Data): the hatch patterns of the drawing (predefined and gradient), kept in memory.
using System.Collections.ObjectModel;

namespace EvnoTec.ZaldeLix.Windows.Data
{
    public class HatchPatterns
    {
        private static readonly HatchPatterns msInstance = new HatchPatterns();

        private readonly ObservableCollection<string> mGradientPatterns = new ObservableCollection<string>();
        private readonly ObservableCollection<object> mAllPatterns = new ObservableCollection<object>();

        private HatchPatterns()
        {
            // The gradient names in the order of the GFNAME system variable (1..9).
            foreach (string name in new string[] { "GR_LINEAR", "GR_CYLIN", "GR_INVCYL", "GR_SPHER", "GR_INVSPH", "GR_HEMISP", "GR_INVHEM", "GR_CURVED", "GR_INVCUR" })
            {
                mGradientPatterns.Add(name);
            }
            foreach (string name in new string[] { "SOLID", "ANGLE", "ANSI31", "ANSI32", "ANSI37", "AR-BRSTD", "AR-CONC", "CROSS", "DOTS", "EARTH", "GRASS", "HEX", "NET", "STARS" })
            {
                mAllPatterns.Add(name);
            }
            foreach (string name in mGradientPatterns)
            {
                mAllPatterns.Add(name);
            }
        }

        public static HatchPatterns Instance
        {
            get { return msInstance; }
        }

        // Names of the gradient patterns, GFNAME 1 first.
        public ObservableCollection<string> GradientPatterns
        {
            get { return mGradientPatterns; }
        }

        // Every pattern item (predefined and gradient); an item's ToString() is its pattern name.
        public ObservableCollection<object> AllPatternsImp
        {
            get { return mAllPatterns; }
        }
    }
}
