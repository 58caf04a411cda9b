namespace DmsProtocol_V1
{
    /// <summary>
    /// A channel as callers address it: by its LocationID or RoomLocationID, with its data type.
    /// Every IRChannel is one.
    /// </summary>
    public interface IChannel
    {
        CLocationID LocationID { get; }
        CLocationID RoomLocationID { get; }
        Constants.EDataType DataType { get; }
        string Name { get; }
    }
}
