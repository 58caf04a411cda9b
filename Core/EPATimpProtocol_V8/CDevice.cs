namespace EPATimpProtocol_V8
{
    /// <summary>
    /// The device object that each device root (CTIMP013, CTIMP014, CTIMP017, CTIMP018, CHUD001,
    /// CHUD002) creates and exposes as Device beside its CBoxDev. Its callers only create and hold it.
    /// </summary>
    public class CDevice
    {
    }
}
