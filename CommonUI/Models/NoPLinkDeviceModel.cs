/*
 * Wraps one device's props for the UI. Changes on the props are re-raised under the same property
 * name, so bindings to this model refresh. Setters never write the props; they send a set-value
 * command through the business manager, so a shown value changes only once the props themselves
 * report the new value. The P-Link list changes only through its methods: RequestAddingSubDevice
 * sends the add command and raises IsAddingPLink, and AppendPLinkDevice adds the model and clears
 * that flag.
 */
using BusinessModels;
using BusinessModels.Helpers;
using CommonUI.Interfaces;
using DmsProtocol_V1;
using System.Collections.Generic;
using System;
using ViewModelSupport;

using static DmsProtocol_V1.CommandHelpers;
using static CommonUI.Enumerations;
using Common;
using static DmsProtocol_V1.Constants;
using System.ComponentModel;

namespace CommonUI.Models
{
    /// <summary>
    /// Device model of a device without a Timp's module rules (BMA 360 Dante, Huddle, Kanab): its
    /// add-on modules (the P-Links the compose dialog offers a Huddle or Kanab) are kept as plain
    /// P-Link models, added through the kernel's sub-device command. Name and serial number are sent
    /// as device set-value commands (CBaseDeviceProps' property IDs, which every device props class
    /// shares).
    /// </summary>
    public class NoPLinkDeviceModel<TDeviceProps, TKernelManager> : ViewModelBase, IDeviceModel
        where TDeviceProps : CBaseDeviceProps
        where TKernelManager : KernelManager
    {
        #region Constructors

        protected NoPLinkDeviceModel(TDeviceProps deviceProps)
        {
            Manager = BusinessManager.Manager;
            // With as, KernelMgr is null when the manager's kernel manager is not a
            // TKernelManager, and RequestAddingSubDevice then passes that null on to the naming
            // helper.
            KernelMgr = BusinessManager.Manager.KrnlManager as TKernelManager;
            DeviceProps = deviceProps;

            // The props' event holds a reference to this model until Dispose removes the handler.
            DeviceProps.PropertyChanged += DeviceProps_PropertyChanged;
        }

        #endregion Constructors

        protected override void Dispose(bool disposing)
        {
            DeviceProps.PropertyChanged -= DeviceProps_PropertyChanged;
            base.Dispose(disposing);
        }

        private void DeviceProps_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The name is forwarded unchanged, so only members named like a props property (Name,
            // SerialNumber) are refreshed by it.
            RaisePropertyChanged(e.PropertyName);
        }

        #region Properties

        protected BusinessManager Manager { get; private set; }

        public TKernelManager KernelMgr { get; private set; }

        internal TDeviceProps DeviceProps { get; }

        public string Name
        {
            get => DeviceProps.Name;
            // Name keeps its old value until the props change and the forwarded PropertyChanged
            // for Name arrives.
            set => SetValue(CBaseDeviceProps.NamePropertyID, value);
        }

        public EDataType DevicePropDataType => DeviceProps.DataType;

        public uint ObjectID => DeviceProps.ObjectID;

        public CLocationID DeviceLocation => DeviceProps.LocationID;

        public EDevice DeviceDataType => DevicePropDataType.DataTypeToDeviceType();

        public String ModelName
        {
            get { return DeviceDataType.DeviceTypeToDeviceDefaultName(); }
        }

        public String DefaultName
        {
            get { return DeviceDataType.DeviceTypeToDeviceDefaultName(); }
        }

        public string SerialNumber
        {
            get
            {
                return DeviceProps.SerialNumber;
            }
            set
            {
                SetValue(CBaseDeviceProps.SerialNumberPropertyID, value);
            }
        }

        /// <summary>
        /// Always false: a device of this kind is never shown as connected and offline.
        /// </summary>
        public bool? IsConnectedAndOffline => false;

        public IList<IPLinkDeviceModel> PlinkModels { get; } = new List<IPLinkDeviceModel>();

        public bool IsAddingPLink { get; private set; }

        #endregion Properties

        #region Methods

        private void SetValue(uint propertyID, object value)
        {
            // Each such command targets the device's own location, with the property ID taken from
            // CBaseDeviceProps.
            ICmd cmd = PropertyToDeviceSetValueCommand(string.Empty, DeviceProps.LocationID, propertyID, value);

            Manager.SendCommand(cmd);
        }

        private void SetObjectValue(CLocationID locationID, uint propertyID, object value)
        {
            ICmd cmd = PropertyToDeviceSetValueCommand(string.Empty, locationID, propertyID, value);
            Manager.SendCommand(cmd);
        }

        public bool AppendPLinkDevice(IPlinkDeviceProps plinkDeviceProps)
        {
            // Every sub-device gets a plain BasePlinkDeviceModel whatever its type. No
            // ContainsPLink check is made here, so the same location appended twice gives two
            // entries.
            PlinkModels.Add(new BasePlinkDeviceModel(plinkDeviceProps, this));
            IsAddingPLink = false;
            RaisePropertyChanged(nameof(PlinkModels));
            return true;
        }

        public bool ContainsPLink(CLocationID subDevLocationID)
        {
            return PlinkModels.Any(x => x.DeviceLocation.Equals(subDevLocationID));
        }

        public bool RemovePLinkDevice(CLocationID subDevLocationID)
        {
            IPLinkDeviceModel model = PlinkModels.FirstOrDefault(x => x.DeviceLocation.Equals(subDevLocationID));
            if (model != null)
            {
                PlinkModels.Remove(model);
            }
            // Raised even when no model matched; the return value tells the caller whether one was
            // removed.
            RaisePropertyChanged(nameof(PlinkModels));
            return model != null;
        }

        public EErrorCode RequestAddingSubDevice(EDataType subDeviceType)
        {
            // as the Timp device model: the flag holds until the kernel's add reaches AppendPLinkDevice
            IsAddingPLink = true;
            // The error code only reports the sending. On a failed send, IsAddingPLink stays true
            // as set above.
            return Manager.SendCommand(new CAddSubDeviceCmd
            {
                Name = NamingHelper.GetNextPLinkName(subDeviceType, Name, KernelMgr, true),
                ParentLocationID = DeviceLocation,
                Type = (uint)subDeviceType
            });
        }

        #endregion Methods
    }
}
