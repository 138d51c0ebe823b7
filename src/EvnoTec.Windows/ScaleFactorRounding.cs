namespace EvnoTec.Windows;

/// <summary>
/// Describes how a double value can be converted to an integer (pixel) value.
/// </summary>
public enum ScaleFactorRounding
{
    /// <summary>No rounding</summary>
    None,
    
    /// <summary>Applies Math.Ceiling</summary>
    Ceiling,
    
    /// <summary>Applies Math.Floor</summary>
    Floor,
    
    /// <summary>Applies Math.Round with MidpointRounding.AwayFromZero</summary>
    RoundAwayFromZero,
    
    /// <summary>Applies Math.Round with MidpointRounding.ToEven</summary>
    RoundToEven,
    
    /// <summary>Discards the fraction portion of the value</summary>
    Truncate
}
