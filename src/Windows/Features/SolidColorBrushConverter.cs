/*
 * Returns one shared, frozen SolidColorBrush per colour, creating it on the first request and
 * reusing it afterwards.
 */
namespace EvnoTec.ZaldeLix.Windows.Features
{
    using System.Collections.Generic;
    using System.Windows.Media;

    /// <summary>
    /// Frozen solid brushes, one per colour
    /// </summary>
    public static class SolidColorBrushConverter
    {
        private static readonly Dictionary<Color, SolidColorBrush> sBrushes = new Dictionary<Color, SolidColorBrush>();

        public static SolidColorBrush Convert(Color color)
        {
            // The lock keeps concurrent callers from adding the same colour twice. Frozen brushes
            // can then be used from any thread.
            lock (sBrushes)
            {
                if (!sBrushes.TryGetValue(color, out SolidColorBrush brush))
                {
                    brush = new SolidColorBrush(color);
                    brush.Freeze();
                    sBrushes.Add(color, brush);
                }
                return brush;
            }
        }
    }
}
