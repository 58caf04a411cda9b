namespace Common
{
    /// <summary>Locate LED of a device: off (0) or blinking (1).</summary>
    public enum ELocateState
    {
        Off = 0,
        On = 1
    }
}
