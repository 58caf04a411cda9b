using System.Collections.Generic;
using System.Linq;
using Common.Interfaces;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;

namespace Common.Helpers
{
    /// <summary>
    /// A unit of the connected stack as its vtable reports it, with its P-Links.
    /// </summary>
    public sealed class Device : IDevice
    {
        public Device(CVTableDevice device)
        {
            DeviceProps = new CVTableDevice(device);
            Plinks = DeviceProps.VTablePlink.Select(p => (IPlink)new PLink(p)).ToList();
        }

        public string Name => DeviceProps.Name;

        public string IPAddress => DeviceProps.IPAddress;

        public string HostName => DeviceProps.Name;

        public string SerialNumber => DeviceProps.SerialNumber;

        public string Version => DeviceProps.Version;

        public string FamilyID => DeviceProps.FamilyID;

        public uint Type => DeviceProps.IDNode.Type;

        public EDataType DeviceType => (EDataType)DeviceProps.IDNode.Type;

        /// <summary>The unit's node type, as the firmware lists match it.</summary>
        public EDataType DataType => DeviceType;

        public int OnlineCLinkOrder => DeviceProps.GLinkOrder;

        public CVTableDevice DeviceProps { get; }

        public CEthernetValues[] EthernetValues => DeviceProps.EthernetValues;

        public IList<IPlink> Plinks { get; }
    }

    /// <summary>
    /// A P-Link of a stack unit as the unit's vtable reports it.
    /// </summary>
    public sealed class PLink : IPlink
    {
        private readonly CVTablePlink _Plink;

        public PLink(CVTablePlink plink)
        {
            _Plink = plink;
        }

        public string Name => _Plink.Name;

        public EDataType DataType => (EDataType)_Plink.Type;

        public string SerialNumber => _Plink.SerialNumber;

        public int PLinkOrder => _Plink.PLinkOrder;

        public string Version => _Plink.Version;
    }
}
