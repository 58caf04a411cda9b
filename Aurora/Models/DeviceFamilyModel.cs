using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Common;
using CommonUI.Models;
using DmsProtocol_V1;
using ViewModelSupport;

namespace Aurora.Models
{
    /// <summary>
    /// Discovered devices that form one family: the units of a configured multi-unit system
    /// (same virtual device ID), or a single device. The family's address, availability, locate
    /// LED and status are read off its devices. Devices joining are announced by
    /// DevicesChangedEvent with a Tuple&lt;VTableDeviceModel, bool&gt; (true: arrived) as sender.
    /// </summary>
    public class DeviceFamilyModel : ViewModelBase
    {
        private readonly object devicesLock = new object();
        private readonly List<VTableDeviceModel> devices = new List<VTableDeviceModel>();

        public DeviceFamilyModel(string virtualID, string familyName)
        {
            VirutalID = virtualID;
            FamilyName = familyName;
        }

        public event EventHandler DevicesChangedEvent;

        public string VirutalID { get; }

        public string FamilyName { get; }

        /// <summary>
        /// A snapshot of the family's devices, in arrival order.
        /// </summary>
        public IReadOnlyList<VTableDeviceModel> Devices
        {
            get
            {
                lock (devicesLock)
                {
                    return devices.ToList();
                }
            }
        }

        /// <summary>
        /// Units without a virtual device ID belong to no configured system.
        /// </summary>
        public bool IsUnconfiguredFamily => string.IsNullOrEmpty(VirutalID);

        public string IPAddress => Devices.FirstOrDefault()?.IPAddress;

        public string DevicePath => Devices.FirstOrDefault()?.DevicePath;

        public string FamilyDeviceName => string.IsNullOrEmpty(FamilyName) ? Devices.FirstOrDefault()?.Name : FamilyName;

        public bool IsAvailable => Devices.Any(x => x.IsAvailable);

        public bool CanConnect => IsAvailable && !IsUnconfiguredFamily;

        public bool LocateLED => Devices.Any(x => x.LocateLED);

        public ELocateState LocateState => (ELocateState)Convert.ToInt32(LocateLED);

        /// <summary>
        /// The worst status of the family's devices; Unknown while it has none.
        /// </summary>
        public EDeviceStatus FamilyStatus
        {
            get
            {
                var list = Devices;
                return list.Count == 0 ? EDeviceStatus.Unknown : list.Max(x => x.DeviceStatus);
            }
        }

        /// <summary>
        /// AuroraNeutron for the units of a multi-unit system (table, flush and CIS units), else
        /// the product of its device.
        /// </summary>
        public EProduct ProductType
        {
            get
            {
                var first = Devices.FirstOrDefault();
                if (first == null)
                {
                    return EProduct.None;
                }
                return IsSystemUnit(first.ProductType) ? EProduct.AuroraNeutron : first.ProductType;
            }
        }

        internal static bool IsSystemUnit(EProduct product)
        {
            return product == EProduct.TimpTable || product == EProduct.TimpFlush1 || product == EProduct.TimpFlush2 || product == EProduct.TimpFlush3;
        }

        public bool Contains(CVTableDevice device)
        {
            return Devices.Any(x => x.VTableDevice == device || x.AreEqual(device));
        }

        /// <summary>
        /// True when the two families share a device.
        /// </summary>
        public bool IsIntersecting(DeviceFamilyModel other)
        {
            return other != null && Devices.Any(x => other.Devices.Any(y => x.AreEqual(y)));
        }

        /// <summary>
        /// Adds the device; a device the family already holds under another record is replaced by
        /// the new one.
        /// </summary>
        public void HandleDeviceArrival(CVTableDevice device)
        {
            VTableDeviceModel old;
            lock (devicesLock)
            {
                old = devices.FirstOrDefault(x => x.VTableDevice == device || x.AreEqual(device));
                if (old != null && old.VTableDevice == device)
                {
                    return;
                }
            }
            if (old != null)
            {
                RemoveDevice(old);
            }
            AddDevice(new VTableDeviceModel(device));
        }

        internal void AddDevice(VTableDeviceModel model)
        {
            lock (devicesLock)
            {
                devices.Add(model);
            }
            model.PropertyChanged += Device_PropertyChanged;
            DevicesChangedEvent?.Invoke(new Tuple<VTableDeviceModel, bool>(model, true), EventArgs.Empty);
            RaiseFamilyChanged();
        }

        private void RemoveDevice(VTableDeviceModel model)
        {
            lock (devicesLock)
            {
                devices.Remove(model);
            }
            model.PropertyChanged -= Device_PropertyChanged;
            DevicesChangedEvent?.Invoke(new Tuple<VTableDeviceModel, bool>(model, false), EventArgs.Empty);
            RaiseFamilyChanged();
        }

        private void Device_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseFamilyChanged();
        }

        private void RaiseFamilyChanged()
        {
            RaisePropertyChanged(nameof(IsAvailable));
            RaisePropertyChanged(nameof(CanConnect));
            RaisePropertyChanged(nameof(LocateLED));
            RaisePropertyChanged(nameof(LocateState));
            RaisePropertyChanged(nameof(FamilyStatus));
            RaisePropertyChanged(nameof(IPAddress));
            RaisePropertyChanged(nameof(FamilyDeviceName));
        }

        protected override void Dispose(bool disposing)
        {
            foreach (var model in Devices)
            {
                model.PropertyChanged -= Device_PropertyChanged;
            }
            base.Dispose(disposing);
        }
    }
}
