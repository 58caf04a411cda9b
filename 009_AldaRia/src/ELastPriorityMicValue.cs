namespace DmsProtocol_V1;

/// <summary>
/// Sentinels sit at the top of the uint range so they cannot collide with real channel indexes.
/// </summary>
public enum ELastPriorityMicValue : uint
{
    /// <summary>   The none. </summary>
    None = 0xfffffffe,

    /// <summary>   The last on. </summary>
    LastOn = 0xffffffff
}
