/*
 * Read-only view of one unit of the connected stack: its identity, address, node type, stack
 * order, vtable record and P-Links, which Device fills from a CVTableDevice.
 */
using System.Collections.Generic;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;

namespace Common.Interfaces
{
    /// <summary>
    /// A networked device of the connected stack, with its P-Links.
    /// </summary>
    public interface IDevice
    {
        string Name { get; }

        string IPAddress { get; }

        string HostName { get; }

        string SerialNumber { get; }

        string Version { get; }

        string FamilyID { get; }

        uint Type { get; }

        /// <summary>
        /// Device gives Type cast to EDataType here.
        /// </summary>
        EDataType DeviceType { get; }

        int OnlineCLinkOrder { get; }

        CVTableDevice DeviceProps { get; }

        CEthernetValues[] EthernetValues { get; }

        IList<IPlink> Plinks { get; }
    }
}
