namespace EvnoTec.ZaldeLix.Windows.BlockStream;

/// <summary>
/// An unset field reads as eNotSubmitted, since that member is zero.
/// </summary>
public enum WorkItemStatus
{
    eNotSubmitted, //not submitted to working queue. Hasn't been successful yet.
    eSubmitted, //got submitted to queue, waiting for call back result
    ePending, //data source is being validated right now and waiting for closing.
    eSuccess, // everything passed during validation.
    eFailedInstructions// validation failed because of buggy code. Try again would fail
}
