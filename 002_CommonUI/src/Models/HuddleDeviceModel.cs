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
    /// Device model of a Huddle device, built like BMA360DanteDeviceModel: without add-on module
    /// support, so every add-on operation and IsAddingPLink throw NotSupportedException.
    /// </summary>
    public class HuddleDeviceModel : ViewModelBase, IDeviceModel
    {
        #region Constructors

        public HuddleDeviceModel(CHuddleDeviceProps deviceProps)
        {
            Manager = BusinessManager.Manager;
            // The 'as' cast gives null when the active kernel manager is of another type.
            KernelMgr = BusinessManager.Manager.KrnlManager as HuddleKernelManager;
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

        public HuddleKernelManager KernelMgr { get; private set; }

        internal CHuddleDeviceProps DeviceProps { get; }

        public string Name
        {
            get => DeviceProps.Name;
            // Sent as a command. The getter reflects the new name only after DeviceProps raises
            // the change.
            set => SetValue(CHuddleDeviceProps.Name_PropertyID, value);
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
                SetValue(CHuddleDeviceProps.SerialNumber_PropertyID, value);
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
