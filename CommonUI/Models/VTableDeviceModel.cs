/*
 * Wraps one device record (CVTableDevice) for display. Most properties read straight through to
 * the record, and its change events are re-raised under the same names. Derived values such as
 * ProductType, LocateState and DeviceStatus are computed on each read. Setting LocateState sends
 * an identify command through discovery instead of changing the record. AreEqual matches another
 * record to this device, by path for table products and by IP and serial otherwise, and Dispose
 * detaches from the record's events.
 */
using System;
using System.ComponentModel;

using BusinessModels;
using Common;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;

using ViewModelSupport;

namespace CommonUI.Models
{
    public class VTableDeviceModel : SimpleViewModelBase
    {
        private ulong _statusLower;
        private ulong _statusUpper;

        /// <summary>
        /// A null record throws NullReferenceException at the subscription. The two Register calls
        /// tie derived properties to their sources, since LocateState is computed from LocateLED
        /// and DeviceStatus from IsAvailable; each callback raises the derived name under its
        /// source name.
        /// </summary>
        public VTableDeviceModel(CVTableDevice vTableDevice)
        {
            VTableDevice = vTableDevice;
            VTableDevice.PropertyChanged += VTableDevice_PropertyChanged;
            this.Register(nameof(LocateLED), () => RaisePropertyChanged(nameof(LocateState)));
            this.Register(nameof(IsAvailable), () => RaisePropertyChanged(nameof(DeviceStatus)));

            ExtractStatus();
        }

        public CVTableDevice VTableDevice { get; }

        internal BusinessManager BusinessManager => BusinessManager.Manager;


        // Properties Support --------------------------------------------------------------------
        public string Name => VTableDevice.Name;
        public string IPAddress => VTableDevice.IPAddress;
        public bool IsAvailable => VTableDevice.IsAvailable;
        public string SerialNumber => VTableDevice.SerialNumber;
        public string MacAddress => VTableDevice.MacAddress;
        public string Version => VTableDevice.Version;
        public string FamilyID => VTableDevice.FamilyID;
        public bool USBDevice => VTableDevice.USBDevice;
        public bool LocateLED => VTableDevice.LocateLED;
        public string VirtualDID => VTableDevice.VirtualDID;
        public bool LongDistancePlink => VTableDevice.LongDistancePlink;
        public string DevicePath => VTableDevice.DevicePath;
        public string Date => VTableDevice.Date;

        /// <summary>
        /// Convert.ToInt32 turns the flag into 1 or 0, which is cast to ELocateState. The setter
        /// leaves LocateLED alone and asks the device, identified by serial, IP and name, to switch
        /// identify on or off. The getter changes only once the record reports a new LocateLED.
        /// </summary>
        public ELocateState LocateState
        {
            get => (ELocateState)Convert.ToInt32(LocateLED);
            set
            {
                CIdentifyCmd cmd = new CIdentifyCmd
                {
                    Enable = (byte)value,
                    SerialNumber = SerialNumber,
                    IPAddress = IPAddress,
                    Name = Name
                };

                BusinessManager.SendCommandThroughDiscovery(DeviceDataType.DataTypeToDeviceTypes(), cmd);
            }
        }

        public string UserName
        {
            get => VTableDevice.UserName;

            // Writes through to the record and announces the change here directly, since the
            // record's own event may not carry it.
            internal set
            {
                VTableDevice.UserName = value;
                RaisePropertyChanged(nameof(UserName));
            }
        }
        public string Password
        {
            get => VTableDevice.Password;

            internal set
            {
                VTableDevice.Password = value;
                RaisePropertyChanged(nameof(Password));
            }
        }

        public string DeviceTypeName => ((EDevice)VTableDevice.IDNode.Type).DeviceTypeToDeviceDefaultName();

        /// <summary>
        /// A TimpTable is reported under the CIS2TableExtender type; every other product uses its
        /// raw node type.
        /// </summary>
        public EDataType DeviceDataType => ProductType == EProduct.TimpTable ? (EDataType)EDevice.CIS2TableExtender : (EDataType)VTableDevice.IDNode.Type;

        public EProduct ProductType
        {
            get
            {
                // Four node types map directly to table and flush products before the general
                // lookup below is tried.
                switch ((EDataType)(int)VTableDevice.IDNode.Type)
                {
                    case EDataType.TimpTable:
                        return EProduct.TimpTable;

                    case EDataType.MCA8ch10W:
                        return EProduct.TimpFlush1;

                    case EDataType.MCA16ch10W:
                        return EProduct.TimpFlush2;

                    case EDataType.CIS2:
                        return EProduct.TimpFlush3;
                };

                // Any other node type is the product the shell files it under (CP2, Huddle,
                // Zalviro, Kanab, BMA360Dante); a type that names none falls back to Zalviro.
                var product = Common.Helpers.AdminUtils.DeviceTypeToProductType(VTableDevice.IDNode.Type);
                return product != EProduct.None ? product : EProduct.Zalviro;
            }
        }

        public EDeviceStatus DeviceStatus => GetStatus();

        //---------------------------------------------------------------------------------------------
        #region Private Membet variables

        private void VTableDevice_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        }

        // device status support -----------------------------------------------------------------
        private EDeviceStatus GetStatus()
        {
            // Checks run in order. An unavailable device is Unknown whatever else holds; next, any
            // nonzero status word is an Error; next, a device other than TimpTable or TimpFlush3
            // with no VirtualDID is an Error. For example, an available TimpFlush1 with zero
            // status words and an empty VirtualDID gives Error, while a TimpFlush3 in the same
            // state gives Good.
            if (!IsAvailable)
            {
                return EDeviceStatus.Unknown;
            }

            if (_statusLower != 0 || _statusUpper != 0)
            {
                return EDeviceStatus.Error;
            }

            if ((ProductType != EProduct.TimpTable) && (ProductType != EProduct.TimpFlush3) && string.IsNullOrEmpty(VirtualDID))
            {
                return EDeviceStatus.Error;
            }
            return EDeviceStatus.Good;
        }

        private void ExtractStatus()
        {
            _statusLower = 0;
            _statusUpper = 0;
        }

        public bool AreEqual(VTableDeviceModel device)
        {
            return AreEqual(device.VTableDevice);
        }

        public bool AreEqual(CVTableDevice device)
        {
            // The rule follows this model's product, not the other record's: a TimpTable compares
            // DevicePath only, and anything else needs both IPAddress and SerialNumber to be
            // equal.
            return ProductType == EProduct.TimpTable
                ? device.DevicePath == DevicePath
                : device.IPAddress == IPAddress && device.SerialNumber == SerialNumber;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (VTableDevice != null)
            {
                VTableDevice.PropertyChanged -= VTableDevice_PropertyChanged;
            }

            base.Dispose(disposing);
        }
    }
}
