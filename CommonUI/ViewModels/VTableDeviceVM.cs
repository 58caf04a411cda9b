/*
 * Wraps a device model for data binding, exposing most of its values as read-through properties.
 * Each model PropertyChanged event is re-raised under the same name, so bindings to those
 * properties refresh. Derived texts and flags (EasyDescription, ToolTip, LastSeenTimeOut) are
 * computed on every read and re-announced through registrations made in the constructor. The
 * locate command flips the model's LocateState based on its current LocateLED, and Dispose
 * detaches from the model's event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;
using ViewModelSupport;

using Common;
using CommonUI.Collections;
using CommonUI.Helpers;
using CommonUI.Models;
using static DmsProtocol_V1.Constants;

namespace CommonUI.ViewModels
{
    public class VTableDeviceVM : BindingErrorHelper
    {
        #region Constructor
        public VTableDeviceVM(VTableDeviceModel deviceModel)
        {
            DeviceModel = deviceModel;
            // The model holds a reference to this view model through this handler until Dispose
            // removes it.
            DeviceModel.PropertyChanged += DeviceModel_PropertyChanged;
            // Each call pairs a source property name with an action that raises a derived
            // property's name; re-raising the model's own change names through
            // DeviceModel_PropertyChanged is what lets these source names be raised for the
            // pass-through properties.
            Extensions.Register(this, nameof(IsAvailable), () => RaisePropertyChanged(nameof(EasyDescription)));
            Extensions.Register(this, nameof(IPAddress), () => RaisePropertyChanged(nameof(EasyDescription)));
            Extensions.Register(this, nameof(SerialNumber), () => RaisePropertyChanged(nameof(EasyDescription)));

            Extensions.Register(this, nameof(IPAddress), () => RaisePropertyChanged(nameof(ToolTip)));
            Extensions.Register(this, nameof(SerialNumber), () => RaisePropertyChanged(nameof(ToolTip)));
            Extensions.Register(this, nameof(Version), () => RaisePropertyChanged(nameof(ToolTip)));
            Extensions.Register(this, nameof(IsAvailable), () => RaisePropertyChanged(nameof(ToolTip)));
            // LastSeenTimeOut reads IsAvailable and Date in DetermineTimeout, so a change to
            // either must re-announce it.
            Extensions.Register(this, nameof(IsAvailable), () => RaisePropertyChanged(nameof(LastSeenTimeOut)));
            Extensions.Register(this, nameof(Date), () => RaisePropertyChanged(nameof(LastSeenTimeOut)));
            Extensions.Register(this, nameof(Name), () => RaisePropertyChanged(nameof(EasyDescription)));
            Extensions.Register(this, nameof(Name), () => RaisePropertyChanged(nameof(ToolTip)));
        }
        #endregion

        #region Fields
        private ICommand _locateCommand;
        private bool isSelected;
        #endregion

        #region Commands
        /// <summary>
        /// Built once on first read and reused on every later read; its CanExecute returns true, so
        /// the command is always enabled.
        /// </summary>
        public override ICommand LocateCommand
        {
            get
            {
                if (_locateCommand == null)
                {
                    _locateCommand = new RelayCommand(
                        param => this.ExecuteLocateCommand(param),
                        param => this.CanExecuteLocateCommand(param));
                }
                return _locateCommand;
            }
        }

        private void ExecuteLocateCommand(object e)
        {
            // When the LED is currently lit this requests Off, otherwise On; the request goes
            // through LocateState because LocateLED has only a getter here.
            LocateState = (LocateLED) ? ELocateState.Off : ELocateState.On;
        }
        private bool CanExecuteLocateCommand(object e) { return true; }
        #endregion

        #region Accessors

        public VTableDeviceModel DeviceModel { get; }
        public override string Name
        {
            get { return DeviceModel.Name; }
        }

        public override string IPAddress
        {
            get { return DeviceModel.IPAddress; }
        }

        public override bool IsAvailable
        {
            get { return DeviceModel.IsAvailable; }
        }

        public override string SerialNumber
        {
            get { return DeviceModel.SerialNumber; }
        }

        public string MacAddress
        {
            get { return DeviceModel.MacAddress; }
        }

        public override string Version
        {
            get { return DeviceModel.Version; }
        }

        public string FamilyID
        {
            get { return DeviceModel.FamilyID; }
        }
        public bool USBDevice
        {
            get { return DeviceModel.USBDevice; }
        }

        public override bool LocateLED
        {
            get { return DeviceModel.LocateLED; }
        }

        public string VirtualDID
        {
            get { return DeviceModel.VirtualDID; }
        }

        public bool LongDistancePlink
        {
            get { return DeviceModel.LongDistancePlink; }
        }

        public string DevicePath
        {
            get { return DeviceModel.DevicePath; }
        }

        public override string Date
        {
            get { return DeviceModel.Date; }
        }

        /// <summary>
        /// The setter writes to the model first, then raises the change, so listeners read the new
        /// model value.
        /// </summary>
        public ELocateState LocateState
        {
            get { return DeviceModel.LocateState; }
            set
            {
                DeviceModel.LocateState = value;
                RaisePropertyChanged(nameof(LocateState));
            }
        }

        public EDataType DeviceDataType
        {
            get { return DeviceModel.DeviceDataType; }
        }

        public string UserName
        {
            get { return DeviceModel.UserName; }
            // Both credential properties store their values on the model, not in this view model.
            set { DeviceModel.UserName = value; RaisePropertyChanged(nameof(UserName)); }
        }

        public string Password
        {
            get { return DeviceModel.Password; }
            set { DeviceModel.Password = value; RaisePropertyChanged(nameof(Password)); }
        }
        public override string DeviceTypeName
        {
            get { return DeviceModel.DeviceTypeName; }
        }

        public EProduct ProductType
        {
            get { return DeviceModel.ProductType; }
        }

        public EDeviceStatus DeviceStatus
        {
            get { return DeviceModel.DeviceStatus; }
        }

        /// <summary>
        /// Built from resource strings; BadConfiguration and Conflict share one warning text, and
        /// any status not listed gives an empty string.
        /// </summary>
        public string DeviceStatusToolTip
        {
            get
            {
                var toolTip = string.Empty;
                switch (DeviceStatus)
                {
                    case EDeviceStatus.Unknown:
                        // Joins the prefix and the lowercased status word with a single space.
                        toolTip = Properties.Resources.DeviceStatusIs + " " + Properties.Resources.UnKnown.ToLower();
                        break;
                    case EDeviceStatus.Good:
                        toolTip = Properties.Resources.DeviceStatusIs + " " + Properties.Resources.Good.ToLower();
                        break;
                    case EDeviceStatus.BadConfiguration:
                        toolTip = Properties.Resources.DeviceConfigWarning;
                        break;
                    case EDeviceStatus.Conflict:
                        toolTip = Properties.Resources.DeviceConfigWarning;
                        break;
                    default:
                        break;
                }

                return toolTip;
            }
        }
        #endregion

        #region Properties
        public override bool IsLocateApplicable
        {
            // Locate is offered for every product type except HID.
            get { return ProductType != EProduct.HID; }
        }

        public override bool IsFamilyStatusApplicable
        {
            get { return false; }
        }

        public override bool IsDeviceStatusApplicable => true;

        public string EasyDescription
        {
            // string.Join inserts " - " between parts, e.g. "Name - IP - Serial" for a device that
            // is neither HID nor HubGEN2; a null part becomes an empty string, leaving two
            // separators side by side.
            get => string.Join(" - ", GetEasyDescription());
        }
        
        public string ToolTip
        {
            // Same separator as EasyDescription, but GetToolTip also appends Version for non-HID
            // devices.
            get => string.Join(" - ", GetToolTip());
        }
        
        public object ConfigureDeviceTips
        {
            get => connectTips;
        }
        
        /// <summary>
        /// Each instance builds its own popup descriptor at construction and exposes it only as
        /// object.
        /// </summary>
        object connectTips = new PopupInfo
        {
            PopupPlacement = System.Windows.Controls.Primitives.PlacementMode.Bottom,
            Index = 8,
            BannerText = Properties.Resources.ConfigureDeviceTipsTag,
            Title = Properties.Resources.ConfigureDeviceTipsTagTitle,
            ParrentItem = ParrentItem.MainWindow
        };
        public object FindDeviceTips
        {
            get => findDevice;
        }
        object findDevice = new PopupInfo()
        {
            PopupPlacement = System.Windows.Controls.Primitives.PlacementMode.Bottom,
            Index = 7,
            BannerText = Properties.Resources.FindDeviceTipsTag,
            Title = Properties.Resources.FindDeviceTipsTagTitle,
            ParrentItem = ParrentItem.MainWindow

        };

        /// <summary>
        /// One of two backing fields in this class; the selection flag is not stored on the model.
        /// </summary>
        public bool IsSelected
        {
            get => isSelected;
            set { isSelected = value; RaisePropertyChanged(nameof(IsSelected)); }
        }

        public bool LastSeenTimeOut
        {
            // Recomputed on every read; nothing is cached, so the result moves with the clock even
            // without a change event.
            get { return DetermineTimeout(); }
        }

        public override string FamilyDeviceName
        {
            get
            {
                // HubGEN2 devices report an empty family name; all other product types use Name.
                return ProductType != EProduct.HubGEN2 ? Name : string.Empty;
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// An available device never counts as timed out. An unavailable one stays timed out when
        /// its data type is HubFirmwareUpdateResponse or when Date does not parse.
        /// </summary>
        bool DetermineTimeout()
        {
            var isTimedOut = !IsAvailable;
            if (isTimedOut && DeviceDataType != EDataType.HubFirmwareUpdateResponse)
            {
                if (DateTime.TryParse(Date, out var dtDate))
                {
                    // Absolute difference, so dates in the future count too: a Date 10 seconds
                    // from now gives false, one 30 seconds ago gives true.
                    isTimedOut = Math.Abs((DateTime.Now - dtDate).TotalSeconds) > 29;
                }
            }
            return isTimedOut;
        }

        void DeviceModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The name is forwarded unchanged, which works because the pass-through properties
            // share the model's property names.
            RaisePropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Lazy iterator that runs again on each read of EasyDescription; HID yields only Name,
        /// while HubGEN2 shows FamilyID and the type name instead of Name.
        /// </summary>
        private IEnumerable<string> GetEasyDescription()
        {
            if (ProductType == EProduct.HID)
                yield return Name;
            else if (ProductType == EProduct.HubGEN2)
            {
                yield return FamilyID;
                yield return IPAddress;
                yield return SerialNumber;
                yield return DeviceTypeName;
            }
            else
            {
                yield return Name;
                yield return IPAddress;
                yield return SerialNumber;
            }
        }

        /// <summary>
        /// Same branches as GetEasyDescription, with Version added last for HubGEN2 and for other
        /// non-HID devices.
        /// </summary>
        private IEnumerable<string> GetToolTip()
        {
            if (ProductType == EProduct.HID)
                yield return Name;
            else if (ProductType == EProduct.HubGEN2)
            {
                yield return FamilyID;
                yield return IPAddress;
                yield return SerialNumber;
                yield return DeviceTypeName;
                yield return Version;
            }
            else
            {
                yield return Name;
                yield return IPAddress;
                yield return SerialNumber;
                yield return Version;
            }
        }

        public bool AreEqual(VTableDeviceVM deviceVM)
        {
            // Compares by the models' own AreEqual; a null argument throws NullReferenceException
            // here.
            return deviceVM.DeviceModel.AreEqual(DeviceModel);
        }

        public override string ToString()
        {
            // Uses a bare hyphen without spaces, unlike the " - " separator of EasyDescription and
            // ToolTip.
            return $"{Name}-{IPAddress}-{SerialNumber}-{ProductType}";
        }

        protected override void Dispose(bool disposing)
        {
            // Detaching before the base dispose stops further model events from reaching this
            // object, and releases the model's reference to it.
            DeviceModel.PropertyChanged -= DeviceModel_PropertyChanged;
            base.Dispose(disposing);
        }
        #endregion
    }
}
