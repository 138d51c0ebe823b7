/*
 * Lists six property kinds, with Auto at zero and so the enum's default value.
 */
namespace EvnoTec.ZaldeLix.Internal.Windows;

public enum PropertyType
{
    Auto,
    
    Distance,

    Angle,

    Color,

    LineType,

    LineWeight,
}
