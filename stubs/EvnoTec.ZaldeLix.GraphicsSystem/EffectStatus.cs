// Stand-in for the CAD host's graphics system (EvnoTec.ZaldeLix.GraphicsSystem): a display effect the graphics card offers, and whether it is on.
namespace EvnoTec.ZaldeLix.GraphicsSystem
{
    public class EffectStatus
    {
        public bool Available { get; set; }
        public string EffectName { get; set; }
        public string EffectUniqueString { get; set; }
        // 1 on, 0 off.
        public int Enabled { get; set; }
        public int FeatureLevel { get; set; }
        public bool Recommended { get; set; }
    }
}
