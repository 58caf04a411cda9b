/*
 * Holds device families grouped by product. With IsGrouped off, it presents them flattened:
 * configured families are listed individually, and all unconfigured families are merged into one
 * synthetic family. ConfiguredDevices and UnConfiguredDevices split entries by
 * IsUnconfiguredFamily when ungrouped, and both return every entry when grouped. AddItem drops a
 * family that intersects one already stored under the same product.
 */
using Aurora.ViewModels;
using CommonUI.Collections;
using Common;
using System.Collections.Generic;
using System.Linq;
using CommonUI.Models;

namespace Aurora.Models
{
    public class FamilyCollection : ProductGroupCollection<DeviceFamilyVM>
    {
        public FamilyCollection() : base()
        {
        }

        private bool isGrouped;
        public bool IsGrouped
        {
            get => isGrouped;
            set
            {
                isGrouped = value;
                // AllEntries is announced as well, because what it yields depends on this flag.
                RaisePropertyChanged(nameof(IsGrouped));
                RaisePropertyChanged(nameof(AllEntries));
            }
        }
        /// <summary>
        /// Exposes the base enumeration without merging, so callers can reach the DeviceFamilyVM
        /// instances actually stored.
        /// </summary>
        public IEnumerable<DeviceFamilyVM> BaseAllEntries => base.AllEntries;
        public IEnumerable<DeviceFamilyVM> ConfiguredDevices
        {
            get
            {
                if (IsGrouped)
                {
                    foreach (var item in AllEntries)
                        yield return item;
                }
                else
                {
                    foreach (var item in ProductCollection.Snapshot)
                    {
                        foreach (var child in item.Children)
                        {
                            if (!child.IsUnconfiguredFamily)
                                yield return child;
                        }
                    }
                }
            }
        }
        public IEnumerable<DeviceFamilyVM> UnConfiguredDevices
        {
            get
            {
                if (IsGrouped)
                {
                    foreach (var item in AllEntries)
                        yield return item;
                }
                else
                {
                    foreach (var item in ProductCollection.Snapshot)
                    {
                        foreach (var child in item.Children)
                        {
                            if (child.IsUnconfiguredFamily)
                                yield return child;
                        }
                    }
                }
            }
        }

        public override IEnumerable<DeviceFamilyVM> AllEntries
        {
            get
            {
                if (IsGrouped)
                {
                    foreach (var item in base.AllEntries)
                        yield return item;
                }
                else
                {
                    // Configured families are yielded as stored, in product group order.
                    foreach (var product in ProductCollection.Snapshot)//Unconfigured or Configured
                    {
                        foreach (var child in product.Children)
                        {
                            if (!child.IsUnconfiguredFamily)
                                yield return child;
                        }
                    }

                    // families collects every unconfigured family across all product groups, and
                    // flattenedDevices gathers the VTableDevice of each of their devices.
                    var families = ProductCollection.Snapshot.SelectMany(x => x.Children)
                        .Where(c => c.IsUnconfiguredFamily).ToList();

                    var flattenedDevices = families.SelectMany(x => x.Devices)
                        .Select(y => y.DeviceModel.VTableDevice).ToList();

                    if (families.Any())
                    {
                        // The merged family takes the VirutalID and FamilyName of the first
                        // unconfigured family and is rebuilt on every enumeration, so each read
                        // returns a new instance. The outer loop repeats the full device list once
                        // per family: with two families of 2 and 3 devices, HandleDeviceArrival
                        // runs 10 times over the 5 devices.
                        var newFamilyVM = new DeviceFamilyVM(new DeviceFamilyModel(families.First().VirutalID, families.First().FamilyName));
                        foreach (var family in families)
                        {
                            foreach (var deviceModel in flattenedDevices)
                            {
                                newFamilyVM.DeviceFamilyModel.HandleDeviceArrival(deviceModel);
                            }
                        }

                        yield return newFamilyVM;
                    }
                }
            }
        }

        public override void AddItem(EProduct key, DeviceFamilyVM value)
        {
            //Do not allow two configured devices of the same single unit to appear twice.
            //They must be merged, to appear in the same group.
            var existingItem = ProductCollection.Snapshot.FirstOrDefault(x => x.Product == key);
            if (existingItem != null)
            {
                // A family that intersects, per IsIntersecting, any family already in the same
                // product group is dropped without notice, so the first arrival is the one kept.
                if (existingItem.Children.Any(x => x.DeviceFamilyModel.IsIntersecting(value.DeviceFamilyModel)))
                    return;
            }
            base.AddItem(key, value);
        }
    }
}
