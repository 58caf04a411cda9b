/*
 * Finds matching USB HID devices and reports their presence and loss through DeviceChanged. Start
 * subscribes once to the local HidSharp device list, and every list change, Start and Resume queue
 * FindDevice on the thread pool. Each pass stamps the devices it sees with one timestamp and adds
 * or updates them in a concurrent dictionary. It marks entries with a different stamp unavailable,
 * then raises one event per stored device. Stop unsubscribes and clears the store. Pause and
 * Resume toggle the flag that IsSendingDeviceUpdates reports, and Resume also starts a scan.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using Common;
using C1Logger;
using DmsProtocol_V1;
using HidSharp;

namespace DeviceManagers.Torvito
{
    internal class DiscoveryAgent
    {
        internal event DeviceChangeEventHandler DeviceChanged;

        /// <summary>
        /// Does nothing while a device list is held, so repeated calls don't subscribe twice; only
        /// after Stop does Start take effect again.
        /// </summary>
        public void Start()
        {
            if (_DeviceList == null)
            {
                _SendDeviceEvents = true;
                _DeviceList = DeviceList.Local;
                _DeviceList.Changed += DiscoveredDevices_Changed;
                ThreadPool.QueueUserWorkItem(new WaitCallback(FindDevice));
            }
        }

        public void Pause()
        {
            _SendDeviceEvents = false;
        }

        public void Resume()
        {
            _SendDeviceEvents = true;
            ThreadPool.QueueUserWorkItem(new WaitCallback(FindDevice));
        }

        public void Stop()
        {
            if (_DeviceList != null)
            {
                _DeviceList.Changed -= DiscoveredDevices_Changed;
            }
            _DeviceList = null;

            // Entries are dropped only here. Scans mark missing devices unavailable but keep them.
            _FoundDevices.Clear();
            _SendDeviceEvents = false;
        }

        public IEnumerable<CVTableDevice> GetFoundDevices()
        {
            // ConcurrentDictionary.Keys returns a snapshot, so later scans don't change a
            // collection already handed out.
            return _FoundDevices.Keys;
        }

        public bool IsSendingDeviceUpdates()
        {
            return _SendDeviceEvents;
        }

        public override string ToString()
        {
            return "COLLABORATE Versa USB Discovery Agent";
        }

        private void DiscoveredDevices_Changed(object? sender, DeviceListChangedEventArgs e)
        {
            // Scanning runs on the thread pool, off the thread that raises the change
            // notification.
            ThreadPool.QueueUserWorkItem(new WaitCallback(FindDevice));
        }

        private void FindDevice(object? stateInfo)
        {
            // A pass that starts while another is running returns at once without scanning.
            if (!_FindingDevices)
            {
                _FindingDevices = true;
                // One timestamp for the whole pass. Every device created in it gets the same Date
                // text, and the Date comparison below depends on that.
                var now = DateTime.Now;
                // Only devices with the vendor and product IDs in the constants below are
                // enumerated.
                foreach (HidDevice hidDevice in _DeviceList.GetHidDevices(_LorneDexVid, _KanabPid))
                { 
                    // Get the device's input report with ID 2, if available.
                    // If it doesn't exist, the unnumbered report (0) will be used.
                    bool result = false;
                    HidSharp.Reports.ReportDescriptor reportDescriptor = hidDevice.GetReportDescriptor();
                    HidSharp.Reports.Report report = null!;
                    result = reportDescriptor.TryGetReport(HidSharp.Reports.ReportType.Input, 2, out report);

                    // If we couldn't find an input report with ID 2, look for unnumbered
                    if (!result)
                    {
                        result = reportDescriptor.TryGetReport(HidSharp.Reports.ReportType.Input, 0, out report);
                    }

                    if (result)
                    {
                        // Date is formatted under en-US whatever the thread culture is, so the
                        // same instant always gives the same text. The default format keeps whole
                        // seconds only.
                        CVTableDevice newDevice = new()
                        {
                            Name = hidDevice.GetFriendlyName(),
                            DevicePath = hidDevice.DevicePath,
                            Date = now.ToString(new CultureInfo("en-US")),
                            IsAvailable = true,
                            USBDevice = true,
                        };
                        newDevice.IDNode.Type = (uint)EDeviceTypes.Kanab;
                        // Devices are matched by Name and DevicePath, not by the dictionary's key
                        // equality. A match keeps the existing key object and passes the new
                        // values to it through SetValues.
                        var device = _FoundDevices
                            .FirstOrDefault(x => x.Key.Name == newDevice.Name && x.Key.DevicePath == newDevice.DevicePath);
                        if (device.Key != null)
                        {
                            device.Key.SetValues(newDevice);
                        }
                        else
                        {
                            _FoundDevices.TryAdd(newDevice, true);
                        }
                    } // end check for valid report descriptor
                } // end foreach Hid device

                var removedDevices = new List<CVTableDevice>();
                foreach (var device in _FoundDevices)
                {
                    // Entries whose Date text differs from this pass's stamp are treated as gone.
                    if (device.Key.Date != now.ToString(new CultureInfo("en-US")))
                    {
                        removedDevices.Add(device.Key);
                    }
                }

                foreach (var device in removedDevices)
                {
                    var removedDevice = _FoundDevices.FirstOrDefault(x => x.Key.Name == device.Name && x.Key.DevicePath == device.DevicePath);
                    if (removedDevice.Key != null)
                    {
                        // Missing devices stay in the dictionary with IsAvailable false, so they
                        // are still reported below.
                        removedDevice.Key.IsAvailable = false;
                    }
                }

                foreach (var device in _FoundDevices)
                {
                    // One event per stored device, available or not, carrying its Date and
                    // IsAvailable.
                    DeviceChanged?.Invoke(this, new DeviceArrivalEventArgs(EDeviceTypes.Kanab, device.Key, new() { VTableDevice = new CVTableDevice[] { device.Key } }, device.Key.Date, device.Key.IsAvailable));
                }
                // Cleared only after all events are raised, so the next queued pass can scan.
                _FindingDevices = false;
            }

        }

        /// <summary>
        /// Null until Start and again after Stop; Start uses it as its started check.
        /// </summary>
        private DeviceList? _DeviceList;
        private readonly ConcurrentDictionary<CVTableDevice, bool> _FoundDevices = new();
        private bool _SendDeviceEvents = true;
        private bool _FindingDevices;

        private const int _LorneDexVid = 0x146E;
        private const int _KanabPid = 0x37;
    }
}
