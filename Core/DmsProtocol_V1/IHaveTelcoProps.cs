namespace DmsProtocol_V1
{
    /// <summary>Device props of a device with a telco (POTS) interface: its telco properties.</summary>
    public interface IHaveTelcoProps
    {
        CTelcoProps TelcoProps { get; }
    }
}
