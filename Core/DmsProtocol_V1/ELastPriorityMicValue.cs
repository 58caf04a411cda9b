namespace DmsProtocol_V1;

/// <summary>
/// Sentinels sit at the top of the uint range so they cannot collide with real channel indexes.
/// </summary>
public enum ELastPriorityMicValue : uint
{
    /// <summary>   No last priority mic (the feature is off). </summary>
    Off = 0xfffffffe,

    /// <summary>   The last on. </summary>
    LastOn = 0xffffffff
}
