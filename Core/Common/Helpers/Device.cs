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
    /// A P-Link of a stack unit as the unit's vtable reports it: a vtable P-Link, as the Load and
    /// Equipment tabs read it (locate) and follow it (changes).
    /// </summary>
    public sealed class PLink : CVTablePlink, IPlink
    {
        public PLink(CVTablePlink plink)
            : base(plink)
        {
        }

        /// <summary>
        /// The P-Link's type as the design's P-Link props give it: a v8 unit reports its D20, USB,
        /// GPIO and Bluetooth expanders by their expander endpoint types, its BMA 360 and BMA CT
        /// P-Links by their beamforming mics' endpoint types.
        /// </summary>
        public EDataType DataType => (EDataType)Type switch
        {
            EDataType.ePT_BML_MIC_EXPANDER => EDataType.PPLINKD20,
            EDataType.ePT_USB_AUDIO_INTERFACE => EDataType.PPLINKUSBEXP,
            EDataType.ePT_GPIO_EXPANDER => EDataType.PPLINKGPIOEXP,
            EDataType.ePT_BML_BLUETOOTH_EXPANDER => EDataType.PPLINKBLUETOOTH,
            EDataType.ePT_BML_360_AUDIO_BEAMFORMING_MIC => EDataType.PPLINKBMA360,
            EDataType.ePT_BML_CT_RECEIVER => EDataType.PPLINKBMACT,
            EDataType type => type,
        };

        int IPlink.PLinkOrder => PLinkOrder;
    }
}
