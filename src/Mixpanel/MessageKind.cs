namespace Mixpanel;

/// <summary>Kind of a Mixpanel message</summary>
public enum MessageKind
{
    /// <summary>/track (event) message</summary>
    Track,

    /// <summary>/track message that merges two distinct IDs</summary>
    Alias,

    /// <summary>/engage ("set") message for a person profile</summary>
    PeopleSet,

    /// <summary>/engage ("set") message for a person profile that will not overwrite existing properties, but will set new properties</summary>
    PeopleSetOnce,

    /// <summary>/engage ("add") message for a person profile</summary>
    PeopleAdd,

    /// <summary>/engage ("append") message to a list property for a person profile</summary>
    PeopleAppend,

    /// <summary>/engage ("union") message to a list property for a person profile</summary>
    PeopleUnion,

    /// <summary>/engage ("unset") message to remove properties on a person profile</summary>
    PeopleUnset,

    /// <summary>/engage ("delete") message to remove a person profile</summary>
    PeopleDelete,

    /// <summary>/track message that contributes to a transaction total on a user profile</summary>
    PeopleTrackCharge,

    /// <summary>Special message that holds a collection of messages to submit together</summary>
    Batch
}
