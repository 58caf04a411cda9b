using static DmsProtocol_V1.Constants;

namespace Common.Interfaces
{
    /// <summary>
    /// A P-Link peripheral found on a connected device.
    /// </summary>
    public interface IPlink
    {
        string Name { get; }

        EDataType DataType { get; }

        string SerialNumber { get; }

        int PLinkOrder { get; }

        string Version { get; }
    }
}
