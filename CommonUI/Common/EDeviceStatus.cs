namespace Common
{
    /// <summary>Health of a device in the device lists.</summary>
    public enum EDeviceStatus
    {
        Unknown,
        Good,
        Warning,
        Error,
        Critical,
        BadConfiguration,
        Conflict
    }
}
