using BusinessModels;
using BusinessModels.Helpers;
using Common;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.Views;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using ViewModelSupport;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// ViewModel for wrapping an <see cref="IPLinkDeviceModel"/> from the PLink models of an
    /// <see cref="IDeviceModel"/> in this <see cref="PLinkVM"/> for it to have actual
    /// properties of the <see cref="IPLinkDeviceModel"/> wrapped in the model system.
    /// </summary>
    public class PLinkVM : ViewModelBase, IDataErrorInfo
    {
        /// <summary>
        /// Local variable holding the <see cref="IPLinkDeviceModel"/> model.
        /// </summary>
        internal IPLinkDeviceModel PLinkDeviceModel { get; }

        /// <summary>
        /// Parent device property of type <see cref="DeviceVM"/> (inheriting from <see cref="ViewModelBase"/>) from which this
        /// <see cref="PLinkVM"/> is being wrapped in the UI as a ViewModel.
        /// </summary>
        public DeviceVM ParentDeviceVM { get; }

        /// <summary>
        /// Constructor to use a device model of a PLink device. i.e. a device model of device implementing <see cref="IPLinkDeviceModel"/>
        /// to this ViewModel to use for the actual ViewModel for wrapping the device instance for using ion the UI.
        /// </summary>
        /// <param name="pLinkDeviceModel">The model of a device implementing <see cref="IPLinkDeviceModel"/>
        /// to use for the ViewModel./</param>
        public PLinkVM(IPLinkDeviceModel pLinkDeviceModel)
        {
            // Model changes are forwarded only when the model is a ViewModelBase. Dispose detaches
            // the same handler.
            PLinkDeviceModel = pLinkDeviceModel;

            if (pLinkDeviceModel is ViewModelBase vmBase)
            {
                vmBase.PropertyChanged += ViewModelBase_PropertyChanged;
            }

            // A SerialNumber notification also raises IsConnectedAndOffline, mirroring DeviceVM.
            this.Register("SerialNumber", () => RaisePropertyChanged("IsConnectedAndOffline"));
        }

        /// <summary>
        /// Constructor to use a device model of a PLink device as parent instance of <see cref="DeviceVM"/> or derived to this ViewModel
        /// to use for the actual ViewModel for wrapping the device instance for using in the UI.
        /// </summary>
        /// <param name="pLinkDeviceModel">The model of a device implementing <see cref="IPLinkDeviceModel"/>
        /// to use for the <see cref="PLinkVM"/> ViewModel.</param>
        /// <param name="parentDeviceVM">Parent device instance of <see cref="DeviceVM"/>
        /// or derived to this ViewModel to set to the ViewModel.</param>
        public PLinkVM(IPLinkDeviceModel pLinkDeviceModel, DeviceVM parentDeviceVM)
            : this(pLinkDeviceModel)
        {
            // ParentDeviceVM stays null when only the single-argument constructor is used.
            // GetPropertyVM passes it on to GPIOExpanderPLinkVM.
            this.ParentDeviceVM = parentDeviceVM;
        }

        /// <summary>
        /// Name of the PLink device.
        /// </summary>
        public string Name
        {
            get
            {
                return PLinkDeviceModel.Name;
            }
            set
            {
                PLinkDeviceModel.Name = value;
            }
        }

        /// <summary>
        /// Local variable holding the Edit Name property currently edited in the UI for this PLink device
        /// wrapped inside the device model <see cref="IPLinkDeviceModel"/> of <see cref="PLinkDeviceModel"/>.
        /// </summary>
        private string _EditName;

        /// <summary>
        /// Getter + Setter of the edit name property for allowing the edit name to be applied for this PLink 
        /// device according to the MVVM pattern bind this property to the UI, renaming this PLink device via
        /// the <see cref="PLinkDeviceModel"/> implementing <see cref="IPLinkDeviceModel"/>.
        /// </summary>
        public string EditName
        {
            get
            {
                // An empty or null edit falls back to the stored name, so clearing the box shows
                // the current name again.
                if (string.IsNullOrEmpty(_EditName))
                {
                    return Name;
                }
                return _EditName;
            }
            set
            {
                // The typed text is kept even when invalid, so the box shows it while the error
                // messages explain the problem.
                _EditName = value;

                // Validation runs first, so error messages update even when the text equals the
                // current name. The model is written only for a valid, different name.
                if (IsNameValid(_EditName) && Name != value)
                {
                    Name = _EditName;
                }
            }
        }

        /// <summary>
        /// Maximum device name length as supported by the device's API.
        /// </summary>
        public uint MaxDeviceNameLength
        {
            get
            {
                // This is a fixed limit of 64 characters, independent of the device model.
                return 64u;
            }
        }

        /// <summary>
        /// Indicates if the name is editable or not due to the device connection state.
        /// </summary>
        public bool IsNameEditable
        {
            get
            {
                // Renaming is allowed only while disconnected.
                return !(BusinessManager.Manager.IsConnected());
            }
        }

        /// <summary>
        /// Model name of the device as available in the model property of the <see cref="PLinkDeviceModel"/> implementing
        /// <see cref="IDeviceModel"/>.
        /// </summary>
        public string ModelName
        {
            get
            {
                return PLinkDeviceModel.ModelName;
            }
        }

        /// <summary>
        /// Default name of the device as available in the model property of the <see cref="PLinkDeviceModel"/> implementing
        /// <see cref="IDeviceModel"/>.
        /// </summary>
        public string DefaultName
        {
            get
            {
                return PLinkDeviceModel.DefaultName;
            }
        }

        /// <summary>
        /// Type of the device property.
        /// </summary>
        public EDataType DataType
        {
            get
            {
                return PLinkDeviceModel.DataType;
            }
        }

        /// <summary>
        /// Serial number of the device.
        /// </summary>
        public string SerialNumber
        {
            get
            {
                return PLinkDeviceModel.SerialNumber;
            }
            set
            {
                PLinkDeviceModel.SerialNumber = value;
            }
        }

        /// <summary>
        /// Maximum serial Number length as supported by the device's API.
        /// </summary>
        public uint SerialNumberMax
        {
            get
            {
                // This is a fixed limit of 20 characters.
                return 20u;
            }
        }

        /// <summary>
        /// Indicates if the serial number is editable or not due to the device connection state.
        /// </summary>
        public bool IsSerialNumberEnabled
        {
            get
            {
                return !(BusinessManager.Manager.IsConnected());
            }
        }

        /// <summary>
        /// Visibility bound to the timeout property; collapsed for the BMA360 hub and backpack devices, visible otherwise.
        /// </summary>
        public System.Windows.Visibility HasTimeout
        {
            get
            {
                // Only the two BMA360 hub and backpack types hide the timeout; every other type
                // shows it.
                switch (this.PLinkDeviceModel.DataType)
                {
                    case EDataType.BMA360HubProps:
                    case EDataType.BMA360BackPackProps:
                        return System.Windows.Visibility.Collapsed;

                    default:
                        return System.Windows.Visibility.Visible;
                }
            }
        }

        /// <summary>
        /// Timeout property of type <see cref="uint"/> implementing the timeout of the device in minutes. Applicable only to BMA360Hub as per API standards.
        /// </summary>
        public uint LocateTimeout
        {
            get
            {
                return PLinkDeviceModel.LocateTimeout;
            }
            set
            {
                PLinkDeviceModel.LocateTimeout = value;
            }
        }

        /// <summary>
        /// Locate Timeout Minimum Value in minutes.
        /// </summary>
        public uint LocateTimeoutMin
        {
            get
            {
                // The minimum, maximum and increment are CBMA360DeviceProps statics, used for
                // every sub-device type.
                return CBMA360DeviceProps.LocateTimeoutMin;
            }
        }

        /// <summary>
        /// Locate Timeout Maximum Value in minutes.
        /// </summary>
        public uint LocateTimeoutMax
        {
            get
            {
                return CBMA360DeviceProps.LocateTimeoutMax;
            }
        }

        /// <summary>
        /// Locate Timeout Increment Value in minutes.
        /// </summary>
        public uint LocateTimeoutIncrement
        {
            get
            {
                return CBMA360DeviceProps.LocateTimeoutIncrement;
            }
        }

        /// <summary>
        /// Indicates if the device is connected and connection is offline.
        /// </summary>
        public bool IsConnectedAndOffline
        {
            get
            {
                return PLinkDeviceModel.IsConnectedAndOffline.Value;
            }
        }

        /// <summary>
        /// Local variable for implementing <see cref="ICommand"/> wrapped via the getter <see cref="CloseCommand"/>
        /// </summary>
        private ICommand closeCommand;

        /// <summary>
        /// Getter of <see cref="ICommand"/> type implementing closing of this dialog/window in the UI.
        /// </summary>
        public ICommand CloseCommand
        {
            get
            {
                if (closeCommand == null)
                {
                    closeCommand = new RelayCommand(
                        param => this.ExecuteCloseCommand(param)
                    );
                }
                return closeCommand;
            }
        }

        /// <summary>
        /// Implementation of actual execution of <see cref="CloseCommand"/> of <see cref="ICommand"/>
        /// to close this dialog/window in the UI.
        /// </summary>
        /// <param name="param">Parameter of type <see cref="object"/> sent from the UI as window reference.</param>
        private void ExecuteCloseCommand(object param)
        {
            // The command parameter must be the window to close. Anything else makes the command
            // do nothing.
            if (param is System.Windows.Window wnd)
            {
                wnd.Close();
            }
        }

        /// <summary>
        /// Handler to handle the event of property change in the device model implementing <see cref="IPLinkDeviceModel"/>
        /// in <see cref="PLinkDeviceModel"/> to respective update the ViewModel properties based on the change in the model.
        /// </summary>
        /// <param name="sender">Object sending this change. This is mostly <see cref="PLinkDeviceModel"/></param>
        /// <param name="e">Event arguments for containing the property name of the property that changed.</param>
        private void ViewModelBase_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Every model property is re-raised under the same name.
            RaisePropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Child view/ window for device property configuring.
        /// </summary>
        private ViewModelBase GetPropertyVM()
        {
            ViewModelBase tab = null;
            switch (this.PLinkDeviceModel.DataType)
            {
                case EDataType.USBExpanderDeviceProps:
                case EDataType.PPLINKUSBEXP:
                    var usbExpander = new USBExpanderDevicePropsVM();
                    // First throws when no configuration is marked active, so opening this panel
                    // requires an active configuration.
                    ConfigModel configModel = new ConfigModel(BusinessManager.Manager.KrnlManager.GetAllConfig().First(x => x.IsActive));
                    usbExpander.SetDataModelObjects(configModel, this.PLinkDeviceModel.PlinkDeviceProps as CUSBExpanderDeviceProps);
                    tab = usbExpander;
                    break;

                case EDataType.USBExpander8PortDeviceProps:
                case EDataType.PPLINKGPIOEXP:
                    // This is a special case requiring unique UI
                    tab = new GPIOExpanderPLinkVM(this.PLinkDeviceModel, this.ParentDeviceVM);
                    break;

                case EDataType.BluetoothDeviceProps:
                case EDataType.PPLINKBLUETOOTH:
                    var bt = new BluetoothDevicePropsVM();
                    bt.SetDataModelObjects(this.PLinkDeviceModel.PlinkDeviceProps as CBluetoothDeviceProps);
                    tab = bt;
                    break;

                default:
                    // Types without a dedicated panel use this view model as their own data
                    // context.
                    tab = this;
                    break;
            }

            return tab;
        }

        /// <summary>
        /// Getter for the property <see cref="UserControl"/> implementing /wrapping the property dialog or window user controls
        /// in the UI with the property VM wrapped into it as the DATA CONTEXT of this type.
        /// </summary>
        internal UserControl GetPropertyUC()
        {
            UserControl uc = null;
            // The cases must match GetPropertyVM, because each user control expects the view model
            // built for the same data type.
            switch(this.PLinkDeviceModel.DataType)
            {
                case EDataType.USBExpanderDeviceProps:
                case EDataType.PPLINKUSBEXP:
                    uc = new UsbExpanderDevicePropertiesUC();
                    break;
                case EDataType.USBExpander8PortDeviceProps:
                case EDataType.PPLINKGPIOEXP:
                    uc = new GPIOExpanderPropUC();
                    break;
                case EDataType.BluetoothDeviceProps:
                case EDataType.PPLINKBLUETOOTH:
                    uc = new BluetoothDevicePropsUC();
                    break;
                default:
                    uc = new GeneralPLinkDevicePropsUC();
                    break;
            }
            if(uc != null) 
                uc.DataContext = GetPropertyVM();
            return uc;
        }

        /// <summary>
        /// Title for the window of the property UC
        /// </summary>
        internal string GetPropertyTitle()
        {
            return Name;
        }

        #region IDataErrorInfo members

        /// <summary>
        /// No object-level error is reported; messages are given per property through the indexer.
        /// </summary>
        public string Error => "";

        private Dictionary<string, List<string>> errors = new Dictionary<string, List<string>>();

        public string this[string propertyName]
        {
            get
            {
                // Several messages are joined with line breaks. Null means no error for the
                // property.
                if(errors.ContainsKey(propertyName))
                {
                    return string.Join(Environment.NewLine, errors[propertyName]);
                }

                return null;
            }
        }

        //Adding error messages
        public void AddError(string propertyName, string error, bool isWarning)
        {
            if (!errors.ContainsKey(propertyName))
                errors[propertyName] = new List<string>();

            // Duplicate messages are ignored.
            if (!errors[propertyName].Contains(error))
            {
                // Warnings are appended and errors go first. Every call in this class passes true.
                if (isWarning) errors[propertyName].Add(error);
                else errors[propertyName].Insert(0, error);
            }
        }

        //Removing error messages
        public void RemoveError(string propertyName, string error)
        {
            if (errors.ContainsKey(propertyName) && errors[propertyName].Contains(error))
            {
                errors[propertyName].Remove(error);
                // An emptied list is removed, so a key exists only while it holds at least one
                // message.
                if (errors[propertyName].Count == 0) 
                    errors.Remove(propertyName);
            }
        }

        private bool IsNameValid(string value)
        {
            // A null name throws, including a null assigned through EditName.
            if (value == null)
            {
                throw new ArgumentNullException("value");
            }
            // The current Name is passed along with the candidate. The returned code selects the
            // message.
            var res = NameValidation.ValidateDeviceName(BusinessManager.Manager.KrnlManager.GetKernel(), this.Name, value, false);
            switch (res)
            {
                case EErrorCode.NoError:
                    // Success clears all five messages. Failures only add one and never clear the
                    // others, so failing in two different ways in a row leaves both messages until
                    // a name passes.
                    RemoveError("EditName", CommonUI.Properties.Resources.NonUniqueName);
                    RemoveError("EditName", CommonUI.Properties.Resources.NameLengthExceeded);
                    RemoveError("EditName", CommonUI.Properties.Resources.NameCannotBeEmpty);
                    RemoveError("EditName", CommonUI.Properties.Resources.NameValInvalidChars);
                    RemoveError("EditName", CommonUI.Properties.Resources.NameCannotContainSpaces);
                    return true;
                case EErrorCode.NAME_NOT_UNIQUE:
                    this.AddError("EditName", CommonUI.Properties.Resources.NonUniqueName, true);
                    return false;
                case EErrorCode.NAME_TOO_LONG:
                    this.AddError("EditName", CommonUI.Properties.Resources.NameLengthExceeded, true);
                    return false;
                case EErrorCode.NAME_EMPTY:
                    this.AddError("EditName", CommonUI.Properties.Resources.NameCannotBeEmpty, true);
                    return false;
                case EErrorCode.NAME_INVALID_CHARACTERS:
                    this.AddError("EditName", CommonUI.Properties.Resources.NameValInvalidChars, true);
                    return false;
                case EErrorCode.NAME_CONTAINS_SPACES:
                    this.AddError("EditName", CommonUI.Properties.Resources.NameCannotContainSpaces, true);
                    return false;
                default:
                    // Codes not listed here reject the name without adding a message.
                    return false;
            }
        }

        #endregion IDataErrorInfo members

        protected override void Dispose(bool disposing)
        {
            if(PLinkDeviceModel is ViewModelBase vmBase)
            {
                vmBase.PropertyChanged -= ViewModelBase_PropertyChanged;
            }

            base.Dispose(disposing);
        }
    }
}
