using Common;
using CommonUI.Collections;
using CommonUI.Helpers;
using CommonUI.Properties;
using CommonUI.ViewModels;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;

namespace Aurora.ViewModels
{
    /// <summary>
    /// Represents a series of similar VTable devices. 
    /// Main purpose is to collate information on the device
    /// </summary>
    public class DeviceFamilyVM : BindingErrorHelper, ICollection<VTableDeviceVM>, IList<VTableDeviceVM>, INotifyCollectionChanged
    {
        /// <summary>
        /// The colleciton of devices in this series
        /// </summary>
        private ConcurrentObservableCollection<VTableDeviceVM> _devices = null;

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="deviceFamilyModel">The model of the device family</param>
        public DeviceFamilyVM(Aurora.Models.DeviceFamilyModel deviceFamilyModel)
        {
            // Handlers are attached before the devices are wrapped, so the model and its device
            // list are both watched from the start.
            DeviceFamilyModel = deviceFamilyModel;

            DeviceFamilyModel.PropertyChanged += DeviceFamilyModel_PropertyChanged;
            DeviceFamilyModel.DevicesChangedEvent += DeviceFamilyModel_DevicesChangedEvent;
            foreach (var d in DeviceFamilyModel.Devices)
            {
                // Add goes through Devices, whose getter creates the collection and hooks
                // _devices_CollectionChanged. Each device's PropertyChanged is therefore forwarded
                // from the first device on.
                Add(new VTableDeviceVM(d));
            }

            // Attached after the initial fill, so wrapping the model's existing devices raises no
            // CollectionChanged on this family.
            Devices.CollectionChanged += Devices_CollectionChanged;

        }
        private void Devices_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // The sender passed on is the inner collection, not this family, and the event args
            // are passed through unchanged.
            this.CollectionChanged?.Invoke(sender, e);
        }
        /// <summary>
        /// Serializes add and remove requests from the model. The "already wrapped?" check and the
        /// Add then act as one step.
        /// </summary>
        private readonly object collectionModObj = new object();
        private void DeviceFamilyModel_DevicesChangedEvent(object sender, EventArgs e)
        {
            lock (collectionModObj)
            {
                // The payload travels in the sender, not in the event args: the device model plus
                // a flag. A sender of any other type is ignored.
                if (sender is Tuple<CommonUI.Models.VTableDeviceModel, bool> devBundle)
                {
                    // Wrappers are matched by model reference, so a model is wrapped at most once
                    // through this path.
                    if (devBundle.Item2 && !Devices.Any(x => x.DeviceModel == devBundle.Item1))
                    {
                        Add(new VTableDeviceVM(devBundle.Item1));
                    }
                    else if (!devBundle.Item2)
                    {
                        // Only the first wrapper built on that model is removed. If there is none,
                        // nothing happens.
                        var deviceToRemove = Devices.FirstOrDefault(x => x.DeviceModel == devBundle.Item1);
                        if (deviceToRemove != null)
                        {
                            Remove(deviceToRemove);
                        }
                    }


                }
            }
        }

        private void DeviceFamilyModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Model property names are re-raised unchanged, so bindings refresh only where the VM
            // property has the same name as the model property.
            base.RaisePropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Keeps exactly one PropertyChanged subscription per device in the collection. Added items
        /// are hooked and removed or replaced items are unhooked.
        /// </summary>
        private void _devices_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (VTableDeviceVM d in e.NewItems)
                {
                    d.PropertyChanged += new PropertyChangedEventHandler(DeviceInfo_PropertyChanged);
                }
            }

            if (e.OldItems != null)
            {
                foreach (VTableDeviceVM d in e.OldItems)
                {
                    // Removing a new delegate instance works because delegates compare equal by
                    // target and method.
                    d.PropertyChanged -= new PropertyChangedEventHandler(DeviceInfo_PropertyChanged);
                }
            }
        }



        /// <summary>
        /// A device's property change is raised on the family under the same name. A family
        /// property with that name is therefore re-read whenever any device changes it.
        /// </summary>
        private void DeviceInfo_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        }
        #endregion

        #region Properties

        public Aurora.Models.DeviceFamilyModel DeviceFamilyModel { get; }


        /// <summary>
        /// The ipaddress of the device
        /// </summary>
        public override string IPAddress
        {
            get
            {
                return DeviceFamilyModel.IPAddress;
            }
        }

        public bool CanConnect
        {
            get
            {
                return DeviceFamilyModel.CanConnect;
            }
        }


        public ELocateState LocateState
        {
            get
            {
                return DeviceFamilyModel.LocateState;
            }
        }

        /// <summary>
        /// The family name
        /// </summary>
        public string FamilyName
        {
            get
            {
                return DeviceFamilyModel.FamilyName;
            }
        }

        /// <summary>
        /// The virtual ID assigned for the device series
        /// </summary>
        public string VirutalID
        {
            get
            {
                return DeviceFamilyModel.VirutalID;
            }
        }

       

        /// <summary>
        /// Raised when the device series collection changes
        /// </summary>
        public event NotifyCollectionChangedEventHandler CollectionChanged;

        /// <summary>
        /// The collection of devices in this series
        /// </summary>
        public ConcurrentObservableCollection<VTableDeviceVM> Devices
        {
            get
            {
                // Created lazily, and this is the only place the per-device hook is attached.
                // Every mutation path (Add, Insert, indexer, Remove) therefore shares it.
                if (_devices == null)
                {
                    _devices = new ConcurrentObservableCollection<VTableDeviceVM>();
                    _devices.CollectionChanged += _devices_CollectionChanged;
                }

                return _devices;
            }
        }

        /// <summary>
        /// Gets the device statue for this series
        /// </summary>
        public override EDeviceStatus FamilyStatus
        {
            get
            {
                return DeviceFamilyModel.FamilyStatus;
            }
        }


        public override string FamilyDeviceName
        {
            get
            {
                return DeviceFamilyModel.FamilyDeviceName;
            }
        }

        /// <summary>
        /// If the series is unconfigured
        /// </summary>
        public bool IsUnconfiguredFamily
        {
            get
            {
                return DeviceFamilyModel.IsUnconfiguredFamily;
            }
        }

        /// <summary>
        /// If the series was broadcasted with the most recent broadcast (and therefore the device was found)
        /// </summary>
        public override bool IsAvailable
        {
            get
            {
                return DeviceFamilyModel.IsAvailable;
            }
        }

        /// <summary>
        /// Gets if the LED for this series should be lit up
        /// </summary>
        public override bool LocateLED
        {
            get
            {
                return DeviceFamilyModel.LocateLED;
            }

        }

        /// <summary>
        /// If the device series has a series status to display
        /// </summary>
        public override bool IsFamilyStatusApplicable
        {
            get
            {
                // Only the Timp product shows a family status. Every other product type reports
                // false.
                return ProductType == EProduct.Timp;
            }
        }

        /// <summary>
        /// If the device status is applicable to the device. No device can be defaultly added
        /// To a vtable. Therefore this is false for all devices
        /// </summary>
        public override bool IsDeviceStatusApplicable
        {
            // Always false, whatever the product type.
            get { return false; }
        }

        /// <summary>
        /// The type of product that this device family represents
        /// </summary>
        public EProduct ProductType
        {
            get 
            {
                return DeviceFamilyModel.ProductType;
            }
        }


        #region ICollection<VTableDeviceVM>
        /// <summary>
        /// Gets the number of items contained in the series
        /// </summary>
        public int Count
        {
            get { return Devices.Count; }
        }

        /// <summary>
        /// Gets if the collection allows for an add/remove of items
        /// </summary>
        public bool IsReadOnly
        {
            get { return Devices.IsReadOnly; }
        }
        #endregion

        /// <summary>
        /// Gets or sets the device at the index
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public VTableDeviceVM this[int index]
        {
            get => Devices[index];
            // The setter goes through Devices, so a replacement is raised as a collection change
            // like any other mutation.
            set => Devices[index] = value;
        }
        #endregion

        /// <summary>
        /// The Device Status Tool tip for the device series family
        /// </summary>
        public string DeviceStatusToolTip
        {
            get
            {
                String retStr = String.Empty;

                // Warning and Critical share the same configuration-warning text. A status not
                // listed here yields an empty tooltip.
                switch (FamilyStatus)
                {
                    case EDeviceStatus.Unknown:
                        // The status word is lower-cased with the current culture and joined to
                        // the lead-in by one space.
                        retStr = Resources.DeviceStatusIs + " " + Resources.UnKnown.ToLower();
                        break;

                    case EDeviceStatus.Good:
                        retStr = Resources.DeviceStatusIs + " " + Resources.Good.ToLower();
                        break;

                    case EDeviceStatus.Warning:
                        retStr = Resources.DeviceConfigWarning;
                        break;

                    case EDeviceStatus.Critical:
                        retStr = Resources.DeviceConfigWarning;
                        break;
                }

                return retStr;
            }
        }


        #region ICollection<VTableDeviceVM>

        #region Public Methods
        /// <summary>
        /// adds a device to the VTable
        /// </summary>
        /// <param name="item">The device</param>
        public void Add(VTableDeviceVM item)
        {

            Devices.Add(item);

        }

        /// <summary>
        /// Clears all the devices from the VTable
        /// </summary>
        public void Clear()
        {

            Devices.Clear();

        }


        /// <summary>
        /// Gets if the series contains the device
        /// </summary>
        /// <param name="item">the device to comapre against</param>
        /// <returns>True id the series contains the device</returns>
        public bool Contains(VTableDeviceVM item)
        {
            return Devices.Contains(item);
        }

        /// <summary>
        /// Copys devices to the device array
        /// </summary>
        /// <param name="array"></param>
        /// <param name="arrayIndex"></param>
        public void CopyTo(VTableDeviceVM[] array, int arrayIndex)
        {
            Devices.CopyTo(array, arrayIndex);
        }


        /// <summary>
        /// Removes a device
        /// </summary>
        /// <param name="item">The device to remove</param>
        /// <returns>True if the device was successfully removed</returns>
        public bool Remove(VTableDeviceVM item)
        {
            return Devices.Remove(item);
        }
        #endregion

        #region IEnumerable<VTableDeviceVM>
        /// <summary>
        /// Gets an enumerator for the series devices
        /// </summary>
        /// <returns></returns>
        public IEnumerator<VTableDeviceVM> GetEnumerator()
        {
            return Devices.GetEnumerator();
        }

        /// <summary>
        /// Gets an enumerator for the series devices
        /// </summary>
        /// <returns></returns>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return Devices.GetEnumerator();
        }
        #endregion

        #region IList<VTableDeviceVM>
        /// <summary>
        /// Gets the index of the offset device
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public int IndexOf(VTableDeviceVM item)
        {
            return Devices.IndexOf(item);
        }
        /// <summary>
        /// Inserts a device into an index
        /// </summary>
        /// <param name="index"></param>
        /// <param name="item"></param>
        public void Insert(int index, VTableDeviceVM item)
        {
            Devices.Insert(index, item);
        }
        /// <summary>
        /// Removes a VTable device at a specific index
        /// </summary>
        /// <param name="index"></param>
        public void RemoveAt(int index)
        {
            Devices.RemoveAt(index);
        }
        #endregion
        #endregion

        public override string ToString()
        {
            return FamilyDeviceName + "-" + IPAddress;
        }

        protected override void Dispose(bool disposing)
        {
            // Checked because the collection is created lazily by the Devices getter.
            if (_devices != null)
            {
                _devices.CollectionChanged -= _devices_CollectionChanged;
            }
            
            // Unhooks from the model so the model no longer holds a reference to this view model.
            DeviceFamilyModel.PropertyChanged -= DeviceFamilyModel_PropertyChanged;
            DeviceFamilyModel.DevicesChangedEvent -= DeviceFamilyModel_DevicesChangedEvent;

            base.Dispose(disposing);
        }
    }
}
