namespace Common
{
    /// <summary>
    /// Product families an update-site file can be compatible with (members as callers name them).
    /// </summary>
    public enum EProductFamily
    {
        VersaUSB,
        BMA360D,
        CONNECTONE,
        RedLion
    }
}
