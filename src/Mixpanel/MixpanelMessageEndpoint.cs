namespace Mixpanel;

/// <summary>Endpoints available for Mixpanel HTTP API integration</summary>
public enum MixpanelMessageEndpoint
{
    /// <summary>Records events (also used for recording transactions)</summary>
    Track,
    
    /// <summary>Used for user profile management</summary>
    Engage
}
