using BusinessModels;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.Properties;
using Common;
using Common.Interfaces;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using ViewModelSupport;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Input;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// ViewModel for all device models.
    /// </summary>
    public class DeviceVM : ViewModelBase
    {
        /// <summary>
        /// ObservableCollection of `PlinkModels` for wrapping device model specific Plinks implementing <see cref="IPLinkDeviceModel"/>
        /// from the model of a device implementing <see cref="IDeviceModel"/> to be bound in the UI in any way.
        /// </summary>
        private ObservableCollection<PLinkVM> pLinkVMs;

        /// <summary>
        /// Constructor to use a device model of a device implementing <see cref="IDeviceModel"/> to this ViewModel
        /// to use for the actual ViewModel for wrapping the device instance for using ion the UI.
        /// </summary>
        /// <param name="deviceModel">The model of a device implementing <see cref="IDeviceModel"/>
        /// to use for the ViewModel/</param>
        public DeviceVM(IDeviceModel deviceModel)
        {
            // The constructor only stores the model. Dispose does not dispose it; it only detaches
            // the handler attached below.
            DeviceModel = deviceModel;
            
            // Model changes are forwarded only when the model is a ViewModelBase. Any other
            // IDeviceModel gives a view model whose bindings never refresh from model changes.
            if(deviceModel is ViewModelBase vmBase)
            {
                vmBase.PropertyChanged += DeviceVM_PropertyChanged;
            }
            
            // Manager must be set before SendLocateStatus runs, because IsDeviceLocateApplicable
            // and the send both read it.
            Manager = BusinessManager.Manager;

            // A SerialNumber notification also raises IsConnectedAndOffline, so bindings to that
            // flag re-read it whenever the serial number is reported changed.
            this.Register("SerialNumber", () => RaisePropertyChanged("IsConnectedAndOffline"));

            // On construction the device is queried, not toggled, so the locate checkbox starts
            // from the device's own state.
            if (Manager.IsConnected())
                SendLocateStatus(true);
        }

        /// <summary>
        /// Indicates if any PLink devices are available for this device.
        /// </summary>
        public bool PlinksAvailable => PLinkVMs.Any();

        /// <summary>
        /// Local variable containing the device model implementing <see cref="IDeviceModel"/> to use for this ViewModel.
        /// </summary>
        internal IDeviceModel DeviceModel { get; }

        /// <summary>
        /// Name of the device.
        /// </summary>
        public string Name
        {
            get
            {
                return DeviceModel.Name;
            }
            set
            {
                this.DeviceModel.Name = value;
            }
        }

        /// <summary>
        /// Local variable holding a reference the `BusinessManager` instance of this application.
        /// </summary>
        public BusinessManager Manager { get; }

        /// <summary>
        /// Model name of the device.
        /// </summary>
        public string ModelName
        {
            get
            {
                return DeviceModel.ModelName;
            }
        }

        /// <summary>
        /// Serial number of the device.
        /// </summary>
        public string SerialNumber
        {
            get
            {
                return DeviceModel.SerialNumber;
            }
        }

        /// <summary>
        /// Default name of the device.
        /// </summary>
        public string DefaultName
        {
            get
            {
                return DeviceModel.DefaultName;
            }
        }

        /// <summary>
        /// Type of the device property.
        /// </summary>
        public EDataType DevicePropDataType
        {
            get
            {
                return DeviceModel.DevicePropDataType;
            }
        }

        /// <summary>
        /// Type of the device.
        /// </summary>
        public EDevice DeviceDataType
        {
            get
            {
                return DeviceModel.DeviceDataType;
            }
        }

        /// <summary>
        /// A wrapper list of implementing <see cref="PLinkVM"/> specific to this type of device for
        /// allowing the device properties in the UI. These <see cref="PLinkVM"/> wrap the actual
        /// device models in <see cref="DeviceModel"/> for making them to be used in the UI as per
        /// MVVM pattern.
        /// </summary>
        public ObservableCollection<PLinkVM> PLinkVMs
        {
            get
            {
                // The collection is built lazily on first read from the model's current
                // PlinkModels. Later additions and removals arrive through
                // DeviceVM_PropertyChanged, not through this getter.
                if (pLinkVMs is null)
                {
                    pLinkVMs = new ObservableCollection<PLinkVM>();

                    foreach (var plinkModel in DeviceModel?.PlinkModels)
                    {
                        // The 8-port USB expander gets the specialised GPIOExpanderPLinkVM. The
                        // same split is repeated in DeviceVM_PropertyChanged, and both places must
                        // stay in step.
                        if(plinkModel.DataType == EDataType.USBExpander8PortDeviceProps || plinkModel.DataType == EDataType.PPLINKGPIOEXP)
                        {
                            pLinkVMs.Add(new GPIOExpanderPLinkVM(plinkModel, this));
                        }
                        else
                        {
                            pLinkVMs.Add(new PLinkVM(plinkModel, this));
                        }
                    }
                }

                return pLinkVMs;
            }
        }

        /// <summary>
        /// Read only variable from derived classes per device to indicate that a device has settings
        /// revealed in the UI as the device API interface is applicable or available.
        /// </summary>
        public virtual bool IsDeviceSettingApplicable => true;

        /// <summary>
        /// Read only variable from derived classes per device to indicate that a device can be replaced
        /// from the UI as the device API interface is applicable or available.
        /// </summary>
        public virtual bool IsDeviceReplaceApplicable => true;

        /// <summary>
        /// Read only variable from derived classes per device to indicate that a device can be deleted
        /// from the UI as the device API interface is applicable or available.
        /// </summary>
        public virtual bool IsDeviceDeleteApplicable => true;

        /// <summary>
        /// Read only variable from derived classes per device to indicate that a device has a device type
        /// revealed in the UI as the device API interface is applicable or available.
        /// </summary>
        public virtual bool ShowDeviceType => true;

        /// <summary>
        /// Indicates if the device is connected and connection is offline.
        /// </summary>
        public bool IsConnectedAndOffline
        {
            get
            {
                return DeviceModel.IsConnectedAndOffline.Value;
            }
        }

        /// <summary>
        /// Indicates if a new plink is being added
        /// </summary>
        public bool IsAddingPLink
        {
            get
            {
                return DeviceModel.IsAddingPLink;
            }
        }

        /// <summary>
        /// Boolean implementation of variable indicating that the device LED is locating or not.
        /// </summary>
        private bool _isLocateRunning = false;

        /// <summary>
        /// Boolean setter + getter wrapping the <see cref="_isLocateRunning"/> local variable used as a
        /// binding target in the UI for toggling the real LED of the device in the real device to locate or not
        /// while in the UI.
        /// </summary>
        public bool LocateLED
        {
            get
            {
                return _isLocateRunning;
            }
            // The assigned value is ignored. Setting the property only sends a toggle request, and
            // _isLocateRunning changes only when the identify reply arrives.
            set
            {
                SendLocateStatus();
                // Raising here makes the binding re-read the unchanged field, so a clicked
                // checkbox falls back until the device confirms the new state.
                RaisePropertyChanged("LocateLED");
            }
        }

        /// <summary>
        /// Indicates if locate device is applicable or available and should be shown or enabled in the UI.
        /// </summary>
        public bool IsDeviceLocateApplicable
        {
            get
            {
                // Locate is offered only while connected, and only for the two device types that
                // SendLocateStatus can address.
                if (Manager.IsConnected())
                {
                    if (DeviceDataType == EDevice.EDeviceTypeDynaColor || DeviceDataType == EDevice.EDeviceTypeDevice)
                        return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Local variable implementing <see cref="ICommand"/> wrapped via the getter
        /// <see cref="LocateToggleCommand"/>.
        /// </summary>
        private ICommand locateToggleCommand;

        /// <summary>
        /// Getter of <see cref="ICommand"/> type implementing toggling of locating
        /// the respective device in the UI by ticking/toggling via checkboxes.
        /// </summary>
        public ICommand LocateToggleCommand
        {
            get
            {
                if (locateToggleCommand == null)
                {
                    locateToggleCommand = new RelayCommand(
                        param => this.ExecuteLocateToggleCommand()
                    );
                }
                return locateToggleCommand;
            }
        }

        /// <summary>
        /// Implementation of actual execution of <see cref="LocateToggleCommand"/> of <see cref="ICommand"/>
        /// TYPE to toggle the checkbox checked state for locating a specific device from the UI or not.
        /// </summary>
        private void ExecuteLocateToggleCommand()
        {
            // The negated value is discarded by the setter. The effect is one toggle request to
            // the device.
            LocateLED = !LocateLED;
        }        

        /// <summary>
        /// Call this to send a Identify Identify command to the device.
        /// <param name="query">true if this function should query for the current locate status, false if it should toggle. Default = false</param>
        /// </summary>
        void SendLocateStatus(bool query = false)
        {
            if (this.IsDeviceLocateApplicable)
            {
                // Removing before adding keeps exactly one subscription however often this method
                // runs. Without it, each call would add another handler.
                Manager.IdentifyReceivedEvent -= BusinessManager_IdentifyReceivedEvent;
                Manager.IdentifyReceivedEvent += BusinessManager_IdentifyReceivedEvent;

                // The device is matched by serial number within the connected stack. If nothing
                // matches, or the stack information is null, nothing is sent.
                var device = Manager.GetConnectedStackInformation()?.DeviceProps?.FirstOrDefault(x => x.SerialNumber == this.SerialNumber);

                if(device != null)
                {
                    CIdentifyCmd id = new CIdentifyCmd();

                    if (DeviceDataType == EDevice.EDeviceTypeDevice)
                    {
                        // In query mode Enable carries the current local state; in toggle mode it
                        // carries the inverse. For example, with LocateLED false, a toggle sends
                        // Enable 1 and a query sends 0.
                        id = new CIdentifyCmd()
                        {
                            Query = query,
                            IPAddress = device.IPAddress,
                            LocationID = DeviceModel.DeviceLocation,
                            Name = Name,
                            Enable = query ? (byte)(this.LocateLED ? 1 : 0) : (byte)(this.LocateLED ? 0 : 1), // Query OR Toggle
                            SerialNumber = device.SerialNumber
                        };

                        // This device type is sent the same command twice: first through discovery
                        // addressed to EDeviceType8ChVCos, then through the normal command path.
                        Manager.SendCommandThroughDiscovery(EDeviceTypes.EDeviceType8ChVCos, id);
                        Manager.SendCommand(id);
                    }
                    else if (DeviceDataType == EDevice.EDeviceTypeDynaColor)
                    {
                        // This branch sets no LocationID. For a query, Enable is read from the
                        // stack's CVTableDevice rather than from the local flag.
                        id = new CIdentifyCmd()
                        {
                            Query = query,
                            IPAddress = device.IPAddress,
                            Name = Name,
                            Enable = query ? (byte)((device.DeviceProps as CVTableDevice).LocateLED ? 1 : 0) : (byte)(this.LocateLED ? 0 : 1), // Query OR Toggle
                            SerialNumber = device.SerialNumber
                        };

                        Manager.SendCommand(id);
                    }
                }
            }
        }

        /// <summary>
        /// Handler to handle the event of receiving a feedback from Identify commands sent, if any.
        /// </summary>
        /// <param name="sender">Object sending this feedback. This is basically the BusinessManager object.</param>
        /// <param name="e">Event arguments containing the Identify command response</param>
        void BusinessManager_IdentifyReceivedEvent(object sender, IdentifyEventArgs e)
        {
            CIdentifyCmd cmd = e.IdentifyCmd;
            if (cmd != null)
            {
                // A reply is considered only when its location or its name matches this device.
                if (cmd.LocationID.Equals(DeviceModel.DeviceLocation) || cmd.Name == Name)
                {
                    // The stored state changes only on a type-specific match. For
                    // EDeviceTypeDevice a name match alone is not enough.
                    if ((DeviceDataType == EDevice.EDeviceTypeDevice && cmd.LocationID.Equals(DeviceModel.DeviceLocation)) ||
                        (DeviceDataType == EDevice.EDeviceTypeDynaColor && Manager.IsConnected()))// Extra check if the Device is RB001 (Since RB001 doesnt have location ID and we dont have global store, we wont receive a location ID)
                    {
                        // Any nonzero Enable counts as locating.
                        this._isLocateRunning = cmd.Enable != 0;
                    }

                    // This is raised even when the state was not updated, so a checkbox changed by
                    // the user re-reads the confirmed value.
                    RaisePropertyChanged("LocateLED");
                }
            }
        }

        /// <summary>
        /// Handler to handle the event of property change in the device model implementing <see cref="IDeviceModel"/>
        /// in <see cref="DeviceModel"/> to respective update the ViewModel properties based on the change in the model.
        /// </summary>
        /// <param name="sender">Object sending this change. This is mostly <see cref="DeviceModel"/></param>
        /// <param name="e">Event arguments for containing the property name of the property that changed.</param>
        protected virtual void DeviceVM_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            //Propagate the property notifications through the view model.
            switch (e.PropertyName)
            {
                case "PlinkModels":
                    // Removed sub-devices are found by reference comparison against the model's
                    // list. ToList takes a snapshot before the queued removals change the
                    // collection.
                    foreach (var plink in PLinkVMs.Where(x => !DeviceModel.PlinkModels.Any(y => y == x.PLinkDeviceModel)).ToList())
                    {
                        UIServices.DispatcherExecute(() => { PLinkVMs.Remove(plink); }, priority: System.Windows.Threading.DispatcherPriority.Normal);
                    }
                    // Only models without a wrapping view model are added, using the same expander
                    // split as the PLinkVMs getter.
                    foreach (var plink in DeviceModel.PlinkModels.Where(x => !PLinkVMs.Any(y => y.PLinkDeviceModel == x)).ToList())
                    {
                        if (plink.DataType == EDataType.USBExpander8PortDeviceProps || plink.DataType == EDataType.PPLINKGPIOEXP)
                        {
                            UIServices.DispatcherExecute(() => { PLinkVMs.Add(new GPIOExpanderPLinkVM(plink, this)); }, priority: System.Windows.Threading.DispatcherPriority.Normal);
                        }
                        else
                            UIServices.DispatcherExecute(() => { PLinkVMs.Add(new PLinkVM(plink, this)); }, priority: System.Windows.Threading.DispatcherPriority.Normal);
                    }
                    RaisePropertyChanged("PlinksAvailable");
                    break;
                case "IsAddingPLink":
                    //We need a requery of commands coz of IsAddingPLink
                    UIServices.DispatcherExecute(() => { CommandManager.InvalidateRequerySuggested(); }, priority: System.Windows.Threading.DispatcherPriority.Normal);
                    break;
                default:
                    // Every other model property is re-raised under the same name, which relies on
                    // this view model exposing properties with matching names.
                    RaisePropertyChanged(e.PropertyName);
                    break;
            }
        }

        /// <summary>
        /// Disposal of the type implementing <see cref="ViewModelBase"/> class for this ViewModel.
        /// </summary>
        /// <param name="disposing">
        /// if true, managed and unmanaged resources are disposed
        /// if false, only unmanaged resources are disposed
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // The manager is application-wide. Without this unsubscribe, its event would keep this
            // view model alive and still updating.
            Manager.IdentifyReceivedEvent -= BusinessManager_IdentifyReceivedEvent;

            // The field is checked instead of the property, so disposing does not build the
            // sub-device collection just to dispose it.
            if (this.pLinkVMs != null)
            {
                foreach(var vm in PLinkVMs)
                {
                    vm.Dispose();
                }
            }

            if(this.DeviceModel is ViewModelBase vmBase)
            {
                vmBase.PropertyChanged -= DeviceVM_PropertyChanged;
            }

            base.Dispose(disposing);
        }
    }
}
