namespace Mixpanel;

/// <summary>Controls setting the IP address on User Profiles when submitting Mixpanel messages from the service</summary>
public enum MixpanelIpAddressHandling
{
    /// <summary>Do not set an IP address for this User Profile record</summary>
    None,
    
    /// <summary>Use the IP address found in the ASP.NET Request object</summary>
    UseRequestIp,
    
    /// <summary>Do not send an IP address to Mixpanel and mark the API endpoint to ignore it in Mixpanel as well if sent</summary>
    IgnoreRequestIp
}
