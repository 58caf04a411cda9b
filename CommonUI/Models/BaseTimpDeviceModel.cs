/*
 * Models a Timp-class device from its CCP2 props and keeps the list of P-Link sub-device models
 * attached to it. Reads go to the props, writes are sent as set-value commands through the
 * business manager, and props changes are re-raised as this model's own notifications. Adding a
 * sub-device takes two steps: RequestAddingSubDevice sends the add command and sets IsAddingPLink,
 * and a later AppendPLinkDevice call with the new props builds the matching model, stores it and
 * clears the flag. RemovePLinkDevice and ContainsPLink find sub-devices by location ID.
 */
using BusinessModels;
using BusinessModels.Helpers;
using CommonUI.Interfaces;
using DmsProtocol_V1;
using System.Collections.Generic;
using System.Linq;
using System;
using ViewModelSupport;

using static DmsProtocol_V1.CommandHelpers;
using static CommonUI.Enumerations;
using Common;
using static DmsProtocol_V1.Constants;
using System.ComponentModel;

namespace CommonUI.Models
{
    public class BaseTimpDeviceModel : ViewModelBase, IDeviceModel
    {
        private DeviceGPIOModel deviceGPIOModel;

        #region Constructors

        public BaseTimpDeviceModel(CCP2DeviceProps deviceProps)
        {
            Manager = BusinessManager.Manager;
            KernelMgr = BusinessManager.Manager.KrnlManager;
            DeviceProps = deviceProps;

            DeviceProps.PropertyChanged += DeviceProps_PropertyChanged;
        }

        /// <summary>
        /// The config model is only set here; the single-argument constructor leaves it null.
        /// </summary>
        public BaseTimpDeviceModel(CCP2DeviceProps deviceProps, ConfigModel configModel)
            : this(deviceProps)
        {
            ConfigModel = configModel;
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

        public KernelManager KernelMgr { get; private set; }

        internal CCP2DeviceProps DeviceProps { get; }

        public string Name
        {
            get => DeviceProps.Name;
            set => SetValue(CBaseDeviceProps.NamePropertyID, value);
        }

        public EDataType DevicePropDataType => DeviceProps.DataType;

        public uint ObjectID => DeviceProps.ObjectID;

        public CLocationID DeviceLocation => DeviceProps.LocationID;

        public EDevice DeviceDataType => DevicePropDataType.DataTypeToDeviceType();

        public String ModelName
        {
            get { return DeviceDataType.DeviceTypeToDeviceModelName(); }
        }

        public String DefaultName
        {
            get { return DeviceDataType.DeviceTypeToDeviceDefaultName(); }
        }

        /// <summary>
        /// Created on first read with the config model held at that time, then reused for the life
        /// of this object.
        /// </summary>
        public DeviceGPIOModel DeviceGPIOModel
        {
            get
            {
                if (deviceGPIOModel == null)
                {
                    deviceGPIOModel = new DeviceGPIOModel(this, ConfigModel);
                }
                return deviceGPIOModel;
            }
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

        public bool? IsConnectedAndOffline => KernelMgr?.IsConnectedAndOffline(SerialNumber);

        /// <summary>
        /// A plain list that raises no change events by itself, so the methods below raise
        /// "PlinkModels" after each change.
        /// </summary>
        public IList<IPLinkDeviceModel> PlinkModels { get; } = new List<IPLinkDeviceModel>();

        public bool IsAddingPLink { get; private set; }
        public ConfigModel ConfigModel { get; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Picks the model class from the sub-device data type: GPIO expander types get a
        /// GPIOExpanderPLinkModel, the listed DMS and P-Link types get a plain
        /// BasePlinkDeviceModel, and any other type throws NotSupportedException before anything is
        /// added. The new model gets this device as its parent.
        /// </summary>
        public bool AppendPLinkDevice(IPlinkDeviceProps plinkDeviceProps)
        {
            BasePlinkDeviceModel model;

            switch (plinkDeviceProps.DataType)
            {
                case EDataType.DMS_LOGIC_FB_EXPANDER:
                case EDataType.PPLINKGPIOEXP:
                    {
                        model = new GPIOExpanderPLinkModel(plinkDeviceProps, this);
                        break;
                    }
                //Base DMS Plink DataType
                case EDataType.DMS_TP_CTRL_TOUCH_DPLINK:
                case EDataType.DMS_LOGIC_IN_EXPANDER:
                case EDataType.DMS_LOGIC_OUT_EXPANDER:
                case EDataType.DMS_TP_CTRL_REMOTE_EZ_DPLINK:
                case EDataType.DMS_LOGIC_INOUT_EXPANDER:
                case EDataType.DMS_TP_CTRL_USB_TOUCH_DPLINK:
                // the P-Link types the compose dialog offers a Timp and their props give
                case EDataType.PPLINKBMA2:
                case EDataType.PPLINKD20:
                case EDataType.PPLINKUSBEXP:
                case EDataType.PPLINKBMACT:
                case EDataType.PPLINKBLUETOOTH:
                case EDataType.PPLINKBMA360:
                    {
                        model = new BasePlinkDeviceModel(plinkDeviceProps, this);
                        break;
                    }
                default:
                    throw new NotSupportedException("PLink data type model matching failed");
            }

            if (model != null)
            {
                PlinkModels.Add(model);
                RaisePropertyChanged("PlinkModels");
                // Ends the pending add started by RequestAddingSubDevice.
                IsAddingPLink = false;
                return true;
            }

            return false;
        }

        public bool ContainsPLink(CLocationID subDevLocationID)
        {
            return PlinkModels.Any(x => x.DeviceLocation.Equals(subDevLocationID));
        }

        /// <summary>
        /// Removes only the first sub-device whose location equals the given one; the change
        /// notification is raised even when nothing matched, and the return value tells whether a
        /// model was removed.
        /// </summary>
        public bool RemovePLinkDevice(CLocationID subDevLocationID)
        {
            IPLinkDeviceModel model = PlinkModels.FirstOrDefault(x => x.DeviceLocation.Equals(subDevLocationID));
            if (model != null)
            {
                PlinkModels.Remove(model);
            }
            RaisePropertyChanged("PlinkModels");
            return model != null;
        }

        /// <summary>
        /// The flag is set before sending, so it is already true while the command is in flight.
        /// The proposed name comes from NamingHelper using the sub-device type, this device's name
        /// and the kernel manager, and the parent location is this device's location. Returns the
        /// error code from sending.
        /// </summary>
        public EErrorCode RequestAddingSubDevice(EDataType subDevDataType)
        {
            IsAddingPLink = true;
            CAddSubDeviceCmd cmd = new CAddSubDeviceCmd
            {
                Name = NamingHelper.GetNextPLinkName(subDevDataType, Name, KernelMgr, true),
                ParentLocationID = DeviceLocation,
                Type = (uint)subDevDataType
            };

            return Manager.SendCommand(cmd);
        }

        /// <summary>
        /// Sends a set-value command for this device's location; Name and SerialNumber keep reading
        /// the props, so a new value shows only after the props change and their event is
        /// forwarded.
        /// </summary>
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

        #endregion Methods
    }
}
