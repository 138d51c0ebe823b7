/*
 * Mutable value type that pairs a numeric start and end with a WPF Color.
 */
using System.Windows.Media;

namespace EvnoTec.ZaldeLix.Windows.Features.PointCloud.PointCloudColorMapping;

public struct ColorRange
{
    public double RangeStart;
    public double RangeEnd;
    public Color RangeColor;
}
