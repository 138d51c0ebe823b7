namespace EvnoTec.ZaldeLix.Windows;

/// <summary>
/// Implicit values follow declaration order, with eRequestNotSent as zero.
/// </summary>
public enum ActivityStatus
{
    // Request not sent
    eRequestNotSent,
    // Request is send mode
    eRequestSending,
    // Request has been sent, processing is in progress
    eRequestSent,
    // Request is in pending mode
    eRequestPending,
    // Request processing completed
    eCompleted,
    // Request processing failed
    eFailed
}
