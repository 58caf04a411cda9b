using System;
using System.Collections.Generic;
using System.Linq;
using Common;
using Common.Interfaces;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;

namespace DeviceManagers.Timp
{
    /// <summary>
    /// The units of the connected stack, rebuilt from each vtable the stack reports: one device per
    /// vtable device, with its P-Links. Units that join or leave (told apart by serial number) are
    /// reported through StackChanged.
    /// </summary>
    internal sealed class DeviceStack : IStack
    {
        private readonly object _Lock = new object();
        private List<IDevice> _Devices = new List<IDevice>();

        public event EventHandler<StackChangedEventArgs> StackChanged;

        public IList<IDevice> DeviceProps
        {
            get
            {
                lock (_Lock)
                {
                    return _Devices.ToList();
                }
            }
        }

        public void ParseStack(CVTable vTable)
        {
            if (vTable?.VTableDevice == null)
            {
                return;
            }

            List<IDevice> devices = vTable.VTableDevice.Where(d => d != null).Select(d => (IDevice)new StackDevice(d)).ToList();
            List<IDevice> removed;
            List<IDevice> added;
            lock (_Lock)
            {
                removed = _Devices.Where(o => !devices.Any(n => n.SerialNumber == o.SerialNumber)).ToList();
                added = devices.Where(n => !_Devices.Any(o => o.SerialNumber == n.SerialNumber)).ToList();
                _Devices = devices;
            }

            if (removed.Count > 0 || added.Count > 0)
            {
                StackChanged?.Invoke(this, new StackChangedEventArgs(removed, added));
            }
        }

        /// <summary>
        /// The live file adds nothing the vtable does not hold about the units themselves.
        /// </summary>
        public void ParseStack(CKernel kernel, CVTable vTable, EDeviceTypes deviceType)
        {
            ParseStack(vTable);
        }

        /// <summary>True when a unit of the stack has this serial number.</summary>
        public bool HasDevice(string serialNumber)
        {
            lock (_Lock)
            {
                return _Devices.Any(d => d.SerialNumber == serialNumber);
            }
        }

        public void Dispose()
        {
            lock (_Lock)
            {
                _Devices = new List<IDevice>();
            }
        }

        private sealed class StackDevice : IDevice
        {
            public StackDevice(CVTableDevice device)
            {
                DeviceProps = new CVTableDevice(device);
                Plinks = DeviceProps.VTablePlink.Select(p => (IPlink)new StackPlink(p)).ToList();
            }

            public string Name => DeviceProps.Name;

            public string IPAddress => DeviceProps.IPAddress;

            public string HostName => DeviceProps.Name;

            public string SerialNumber => DeviceProps.SerialNumber;

            public string Version => DeviceProps.Version;

            public string FamilyID => DeviceProps.FamilyID;

            public uint Type => DeviceProps.IDNode.Type;

            public EDataType DeviceType => (EDataType)DeviceProps.IDNode.Type;

            public int OnlineCLinkOrder => DeviceProps.GLinkOrder;

            public CVTableDevice DeviceProps { get; }

            public CEthernetValues[] EthernetValues => DeviceProps.EthernetValues;

            public IList<IPlink> Plinks { get; }
        }

        private sealed class StackPlink : IPlink
        {
            private readonly CVTablePlink _Plink;

            public StackPlink(CVTablePlink plink)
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
}
