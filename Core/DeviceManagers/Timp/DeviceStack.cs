using System;
using System.Collections.Generic;
using System.Linq;
using Common;
using Common.Interfaces;
using DmsProtocol_V1;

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

            List<IDevice> devices = vTable.VTableDevice.Where(d => d != null).Select(d => (IDevice)new Common.Helpers.Device(d)).ToList();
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
    }
}
