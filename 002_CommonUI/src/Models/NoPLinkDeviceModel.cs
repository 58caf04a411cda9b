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
    /// Device model without add-on module support (BMA 360 Dante, Huddle, Kanab). Every add-on
    /// operation and IsAddingPLink throw NotSupportedException. Name and serial number are sent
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
            // The 'as' cast gives null when the active kernel manager is of another type.
            KernelMgr = BusinessManager.Manager.KrnlManager as TKernelManager;
            DeviceProps = deviceProps;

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
            RaisePropertyChanged(e.PropertyName);
        }

        #region Properties

        protected BusinessManager Manager { get; private set; }

        public TKernelManager KernelMgr { get; private set; }

        internal TDeviceProps DeviceProps { get; }

        public string Name
        {
            get => DeviceProps.Name;
            // Sent as a command. The getter reflects the new name only after DeviceProps raises
            // the change.
            set => SetValue(CBaseDeviceProps.NamePropertyID, value);
        }

        public EDataType DevicePropDataType => DeviceProps.DataType;

        public uint ObjectID => DeviceProps.ObjectID;

        public CLocationID DeviceLocation => DeviceProps.LocationID;

        public EDevice DeviceDataType => DevicePropDataType.DataTypeToDeviceType();

        public String ModelName
        {
            // Returns the default name from the device type, the same value as DefaultName.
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
        /// This device is always reported as not connected-and-offline.
        /// </summary>
        public bool? IsConnectedAndOffline => false;

        /// <summary>
        /// Each read returns a new empty list.
        /// </summary>
        public IList<IPLinkDeviceModel> PlinkModels => new List<IPLinkDeviceModel>();

        public bool IsAddingPLink => throw new NotSupportedException();

        #endregion Properties

        #region Methods

        private void SetValue(uint propertyID, object value)
        {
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
            throw new NotSupportedException();
        }

        public bool ContainsPLink(CLocationID subDevLocationID)
        {
            throw new NotSupportedException();
        }

        public bool RemovePLinkDevice(CLocationID subDevLocationID)
        {
            throw new NotSupportedException();
        }

        public EErrorCode RequestAddingSubDevice(EDataType subDeviceType)
        {
            throw new NotSupportedException();
        }

        #endregion Methods
    }
}
