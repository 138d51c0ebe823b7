namespace EvnoTec.Windows;

/// <summary>
/// Describes how to reduce differing DPI scale factors for the X and Y dimensions to a single
/// value.
/// </summary>
public enum ScaleFactorReduction
{
    /// <summary>Just average the X and Y values on a Measurement target.</summary>
    Average,
    
    /// <summary>Choose the higher of X and Y scales on a Measurement target.</summary>
    Max,
    
    /// <summary>Choose the lower of X and Y scales on a Measurement target.</summary>
    Min,
    
    /// <summary>
    /// Choose the X scale on a Measurement target, as long as it does not differ from the
    /// Y scale by more than 5% in which case choose the average of X and Y instead.
    /// </summary>
    X,
    
    /// <summary>
    /// Choose the Y scale on a Measurement target, as long as it does not differ from the
    /// X scale by more than 5% in which case choose the average of X and Y instead.
    /// </summary>
    Y
}
