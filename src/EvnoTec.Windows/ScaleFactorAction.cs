namespace EvnoTec.Windows;

/// <summary>
/// Describes if the DpiScaling factors should be considered to be scale-up or scale-down factors.
/// </summary>
public enum ScaleFactorAction
{
    /// <summary>
    /// Use DPI scale factors to scale-up pixel-sized sizes. (e.g. treat a 200% DPI as meaning that
    /// the real size is twice as big as the measured size.
    /// </summary>
    Scale,
    
    /// <summary>
    /// Use DPI scale factors to scale-down pixel-sized sizes, as if the the coordinate system is 
    /// simply a higher-resolution image of the WPF size. (e.g. treat a 200% DPI as meaning that the
    /// real size is half as big as the measured size.)
    /// </summary>
    Restore
}
