using System;
using System.Collections.Generic;
using System.Linq;
using Common;
using CommonUI.Collections;
using CommonUI.Models;
using DmsProtocol_V1;
using ViewModelSupport;

namespace Aurora.Models
{
    /// <summary>
    /// The discovered devices, as families grouped by product. The units of one configured system
    /// (same virtual device ID) share a family; every other device is a family of its own. A
    /// family added or removed is announced by DevicesChangedEvent with a
    /// Tuple&lt;DeviceFamilyModel, bool&gt; (true: added) as sender.
    /// </summary>
    public class DeviceProductFamilyCollectionModel : ViewModelBase
    {
        private readonly object familiesLock = new object();
        private readonly ProductGroupCollection<DeviceFamilyModel> families = new ProductGroupCollection<DeviceFamilyModel>();

        public event EventHandler DevicesChangedEvent;

        public IEnumerable<DeviceFamilyModel> AllEntries
        {
            get
            {
                lock (familiesLock)
                {
                    return families.AllEntries.ToList();
                }
            }
        }

        public int Count => families.Count;

        /// <summary>
        /// Files the discovered device under its family, opening a family when none holds it.
        /// </summary>
        public void HandleDeviceArrival(CVTableDevice device)
        {
            DeviceFamilyModel family;
            lock (familiesLock)
            {
                family = families.AllEntries.FirstOrDefault(x => x.Contains(device));
                if (family == null)
                {
                    var model = new VTableDeviceModel(device);
                    if (DeviceFamilyModel.IsSystemUnit(model.ProductType) && !string.IsNullOrEmpty(device.VirtualDID))
                    {
                        family = families.AllEntries.FirstOrDefault(x => x.ProductType == EProduct.AuroraNeutron && x.VirutalID == device.VirtualDID);
                    }
                    if (family != null)
                    {
                        family.AddDevice(model);
                        return;
                    }
                    family = new DeviceFamilyModel(device.VirtualDID, device.FamilyID);
                    family.AddDevice(model);
                    families.AddItem(family.ProductType, family);
                }
                else
                {
                    family.HandleDeviceArrival(device);
                    return;
                }
            }
            DevicesChangedEvent?.Invoke(new Tuple<DeviceFamilyModel, bool>(family, true), EventArgs.Empty);
        }

        /// <summary>
        /// Drops every family (ConnectionModel rebuilds the list from the found devices).
        /// </summary>
        public void Clear()
        {
            List<DeviceFamilyModel> removed;
            lock (familiesLock)
            {
                removed = families.AllEntries.ToList();
                families.Clear();
            }
            foreach (var family in removed)
            {
                DevicesChangedEvent?.Invoke(new Tuple<DeviceFamilyModel, bool>(family, false), EventArgs.Empty);
                family.Dispose();
            }
        }

        protected override void Dispose(bool disposing)
        {
            Clear();
            families.Dispose();
            base.Dispose(disposing);
        }
    }
}
