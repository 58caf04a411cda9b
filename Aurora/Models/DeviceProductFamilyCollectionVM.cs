/*
 * View model for the discovery tree, merging two sources. AuroraNeutron products are kept as
 * DeviceFamilyVM families in a FamilyCollection, and every other product is kept as a single
 * VTableDeviceVM in a DeviceCollection. The model's DevicesChangedEvent adds or removes entries
 * under a lock. The class serves the tree through GetChildren and HasChildren, switching between
 * product groups and a flat list with IsGrouped. Changes to either collection's AllEntries are
 * chained into AllDevices and AnyDeviceAvailable notifications, while CollectionChanged tells
 * listeners to reload the tree.
 */
using Aurora.ViewModels;
using CommonUI.Models;
using Common;
using ViewModelSupport;
using CommonUI.Collections;
using CommonUI.Controls;
using CommonUI.ViewModels;
using System.Collections;
using Common.Interfaces;
using System.Collections.Specialized;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows;

namespace Aurora.Models
{
    public class DeviceProductFamilyCollectionVM : ViewModelBase, ITreeModel, INotifyCollectionChanged
    {
        readonly object collectionLock = new object();
        /// <summary>
        /// Used only to bracket the family add with OperationStarted and OperationCompleted.
        /// </summary>
        private SynchronizationContext _synchronizationContext = new SynchronizationContext();
        public DeviceProductFamilyCollectionVM(DeviceProductFamilyCollectionModel model)
        {
            Model = model;
            Model.DevicesChangedEvent += Model_DevicesChangedEvent;
            DirectProductCollection = new DeviceCollection();
            FamilyProductCollection = new FamilyCollection();
            // A change to either collection's AllEntries raises AllDevices, and the registration
            // on this object then raises AnyDeviceAvailable, so one change notifies both.
            DirectProductCollection.Register(nameof(DeviceCollection.AllEntries), () => RaisePropertyChanged(nameof(AllDevices)));
            FamilyProductCollection.Register(nameof(FamilyCollection.AllEntries), () => RaisePropertyChanged(nameof(AllDevices)));
            this.Register(nameof(AllDevices), () => RaisePropertyChanged(nameof(AnyDeviceAvailable)));
        }

        public DeviceProductFamilyCollectionModel Model { get; }

        public DeviceCollection DirectProductCollection { get; }
        public FamilyCollection FamilyProductCollection { get; }

        /// <summary>
        /// Configured families come first, then every direct device. Direct devices have no
        /// configured or unconfigured split, so all of them are listed here.
        /// </summary>
        public IEnumerable ConfiguredDevices
        {
            get
            {
                foreach (var item in FamilyProductCollection.ConfiguredDevices)
                    yield return item;

                foreach (var item in DirectProductCollection.AllEntries)
                    yield return item;
            }
        }

        /// <summary>
        /// Enumerates UnConfiguredDevices each time it is read; for example, two entries format the
        /// resource string with "2". When grouped, FamilyCollection returns every family entry for
        /// that list, so the count includes configured families as well.
        /// </summary>
        public string GetUnconfiguredHeader => string.Format(CommonUI.Properties.Resources.UnconfiguredDevices, UnConfiguredDevices.Count().ToString());

        public IEnumerable<DeviceFamilyVM> UnConfiguredDevices
        {
            get
            {
                foreach (var item in FamilyProductCollection.UnConfiguredDevices)
                    yield return item;
            }
        }

        /// <summary>
        /// Each family is flattened into its member devices, followed by the direct devices. The
        /// enumeration is lazy, so each pass reflects the collections at that moment.
        /// </summary>
        public IEnumerable<VTableDeviceVM> AllDevices
        {
            get
            {
                foreach (var family in FamilyProductCollection.AllEntries)
                {
                    foreach (var device in family.Devices)
                    {
                        yield return device;
                    }
                }

                foreach (var direct in DirectProductCollection.AllEntries)
                {
                    yield return direct;
                }
            }
        }
        /// <summary>
        /// Direct product groups come first, then family product groups, both read from snapshots.
        /// </summary>
        public IEnumerable Products
        {
            get
            {
                foreach (var item in DirectProductCollection.ProductCollection.Snapshot)
                    yield return item;

                foreach (var item in FamilyProductCollection.ProductCollection.Snapshot)
                    yield return item;
            }
        }

        private bool isGrouped;
        public bool IsGrouped
        {
            get => isGrouped;
            set
            {
                // The flag is pushed down to FamilyCollection, whose AllEntries changes shape with
                // it. CollectionChanged is raised with null args, so handlers get no detail of
                // what changed.
                isGrouped = value;
                FamilyProductCollection.IsGrouped = value;
                CollectionChanged?.Invoke(this, null);
            }
        }

        public bool AnyDeviceAvailable => FamilyProductCollection.Count > 0 || DirectProductCollection.Count > 0;
        public event NotifyCollectionChangedEventHandler CollectionChanged;

        private void Model_DevicesChangedEvent(object sender, EventArgs e)
        {
            lock (collectionLock)
            {
                // The sender carries the payload: a tuple of the family model and a flag that is
                // true on arrival and false on departure. Any other sender is ignored.
                var args = sender as Tuple<DeviceFamilyModel, bool>;
                if (args?.Item1 is DeviceFamilyModel familyModel)
                {
                    // AuroraNeutron families are kept whole, keyed by the product type of their
                    // first device. Every other product is reduced to its first device as a
                    // VTableDeviceVM.
                    if (familyModel.ProductType == EProduct.AuroraNeutron)
                    {
                        if (args.Item2)
                        {
                            _synchronizationContext.OperationStarted();
                            FamilyProductCollection.AddItem(familyModel.Devices.First().ProductType, new DeviceFamilyVM(familyModel));
                            _synchronizationContext.OperationCompleted();
                        }
                        else if (!args.Item2)
                        {
                            // Departures are matched by IPAddress against BaseAllEntries. When
                            // ungrouped, AllEntries yields a freshly built merged family for
                            // unconfigured entries, and that merged family is never itself stored
                            // in the collection.
                            FamilyProductCollection.RemoveItem(FamilyProductCollection.BaseAllEntries.FirstOrDefault(x => x.IPAddress == familyModel.IPAddress));
                        }
                    }
                    else
                    {
                        if (args.Item2)
                        {
                            DirectProductCollection.AddItem(familyModel.Devices.First().ProductType, new VTableDeviceVM(familyModel.Devices.First()));
                        }
                        else if (!args.Item2)
                        {
                            // Direct devices are matched by the DevicePath of the departing family
                            // model.
                            DirectProductCollection.RemoveItem(DirectProductCollection.AllEntries.FirstOrDefault(x => x.DevicePath == familyModel.DevicePath));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// With a null parent the roots are returned: group nodes when grouped, otherwise every
        /// child of every group. Configured families come before unconfigured ones because OrderBy
        /// sorts false before true.
        /// </summary>
        public IEnumerable GetChildren(object parent)
        {
            if (parent is null)
            {
                if (IsGrouped)
                {
                    foreach (var item in DirectProductCollection.ProductCollection.Snapshot)
                        yield return item;
                    foreach (var item in FamilyProductCollection.ProductCollection.Snapshot)
                        yield return item;
                }
                else
                {
                    foreach (var item in DirectProductCollection.ProductCollection.Snapshot)
                    {
                        foreach (var child in item.Children.Snapshot)
                        {
                            yield return child;
                        }
                    }
                    foreach (var item in FamilyProductCollection.ProductCollection.Snapshot)
                    {
                        foreach (var child in item.Children.Snapshot.OrderBy(x => x.IsUnconfiguredFamily))
                        {
                            yield return child;
                        }
                    }
                }
            }
            else if (parent is ProductGroup<DeviceFamilyVM> familyGroup)
            {
                // Within a family group, configured families are likewise listed ahead of
                // unconfigured ones.
                foreach (var item in familyGroup.OrderBy(x => x.IsUnconfiguredFamily))
                    yield return item;
            }
            else if (parent is ProductGroup<VTableDeviceVM> productGroup)
            {
                foreach (var item in productGroup)
                    yield return item;
            }
            else if (parent is DeviceFamilyVM familyVM)
            {
                foreach (var item in familyVM.Devices)
                {
                    yield return item;
                }
            }
        }

        /// <summary>
        /// Matches GetChildren for expandable nodes. VTableDeviceVM leaves and any other item
        /// report no children.
        /// </summary>
        public bool HasChildren(object parent)
        {
            if (parent is ProductGroup<VTableDeviceVM> productGroup)
                return productGroup.Children.Count > 0;

            if (parent is ProductGroup<DeviceFamilyVM> familyGroup)
                return familyGroup.Children.Count > 0;

            if (parent is DeviceFamilyVM deviceFamily)
                return deviceFamily.Devices.Count > 0;

            return false;
        }

        /// <summary>
        /// The notification is marshalled asynchronously onto the application dispatcher. The outer
        /// check skips queuing when there is no listener, and the handler is read again inside
        /// because it may change before the queued call runs.
        /// </summary>
        internal void RaiseProductCollectionChanged()
        {
            if (CollectionChanged is not null)
            {
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    CollectionChanged?.Invoke(this, null);
                }), System.Array.Empty<object>());
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The model event is detached first, so a device event arriving during disposal no
            // longer reaches the collections.
            Model.DevicesChangedEvent -= Model_DevicesChangedEvent;
            FamilyProductCollection?.Dispose();
            DirectProductCollection?.Dispose();
            base.Dispose(disposing);
        }
    }
}
