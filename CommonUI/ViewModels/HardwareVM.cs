/*
 * Presents one HardwareModel to the UI. Most properties read straight through to the model, and
 * the model's PropertyChanged is raised again here. PlinkInfo and NetworkInfo are lists of child
 * view models built from the model in the constructor. PlinkInfo is rebuilt whenever the model
 * reports "PlinkInfo"; NetworkInfo is never rebuilt. The commands toggle the locate LED, reset the
 * device, or open a device settings dialog whose creation is recorded through the business
 * manager's history manager. Dispose detaches only from the model and does not dispose it.
 */
using BusinessModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;

using System.ComponentModel;

using Common.Helpers;

using CommonUI.Models;
using CommonUI.Helpers;
using ViewModelSupport;
using CommonUI.Views;
using CommonUI.Interfaces;

using static CommonUI.Enumerations;

namespace CommonUI.ViewModels
{
    public class HardwareVM : ViewModelSupport.ViewModelBase
    {
        /// <summary>
        /// Injected by the caller rather than created here, so this view model does not dispose it.
        /// </summary>
        protected HardwareModel Model { get; }

        public bool IsConnected => Model.IsConnected;
        public int OrderByCounter => Model.OrderByCounter;
        public string DeviceType => Model.DeviceType;
        public DmsProtocol_V1.Constants.EDataType DataType =>Model.DataType;
        public string SerialNumber => Model.SerialNumber;
        public string MacAddress => Model.MacAddress;
        public string IPAddress => Model.IPAddress;
        public string VLanIPAddress => Model.VLanIPAddress;
        public string FirmwareVersion => Model.FirmwareVersion;
        public string FamilyName => Model.FamilyName;
        public IList<PLinkInfoVM> PlinkInfo { get; protected set; }
        /// <summary>
        /// Each NetworkDataVM keeps the device Name it was given at construction, so a later rename
        /// is not reflected in these items.
        /// </summary>
        public List<NetworkDataVM> NetworkInfo { get; private set; }
        public string VboxDeviceName => Model.VboxDeviceName;



        public string Name
        {
            get => Model.Name;
            set
            {
                Model.Name = value;
            }
        }

        public string DeviceEnumString => Model.DeviceEnumString;

        public bool LocateLED
        {
            get => Model.LocateLED;
            set
            {
                Model.LocateLED = value;
            }
        }

        /// <summary>
        /// A computed value the model never raises itself, so Model_PropertyChanged raises it
        /// explicitly after it rebuilds PlinkInfo.
        /// </summary>
        public bool PlinkVisible => PlinkInfo != null && PlinkInfo.Count > 0;

        public int FirmwareVersionMajor => Model.FirmwareVersionMajor;
        public int FirmwareVersionMinor => Model.FirmwareVersionMinor;
        public int FirmwareVersionBuild => Model.FirmwareVersionBuild;
        public int FirmwareVersionRevision => Model.FirmwareVersionRevision;

        public bool IsVoipDevice => Model.IsVoipDevice;

        public bool IsVoipOrSkypeRegistered => Model.IsVoipOrSkypeRegistered;

        public HardwareVM(HardwareModel model)
        {
            this.Model = model;
            Model.PropertyChanged += Model_PropertyChanged;

            // Model.PlinkInfo and Model.NetworkInfo must be non-null here, or Select throws.
            PlinkInfo = Model.PlinkInfo.Select(x => new PLinkInfoVM(x)).ToList();
            NetworkInfo = Model.NetworkInfo.Select(x => new NetworkDataVM(x, this.Name)).ToList();
        }

        #region ICommand's
        private ICommand locateToggleCommand;
        public ICommand LocateToggleCommand
        {
            get
            {
                if (locateToggleCommand == null)
                {
                    locateToggleCommand = new RelayCommand(param => this.ExecuteLocateToggleCommand(), null);
                }

                return locateToggleCommand;
            }
        }

        

        private void ExecuteLocateToggleCommand()
        {
            // Reads the model's current LED state and writes back its negation; any effect on the
            // hardware comes from the model's setter.
            LocateLED = !LocateLED;
        }

        private RelayCommand devicePropertiesCommand;
        public ICommand DevicePropertiesCommand
        {
            get
            {
                if (devicePropertiesCommand == null)
                {
                    // The can-execute check calls GetDeviceProps on each requery, and the handler
                    // fetches the props again when it builds the dialog.
                    devicePropertiesCommand = new RelayCommand(param => this.ViewDeviceSetupCommandHandler(), param => this.AreDevPropsAvailable());
                }

                return devicePropertiesCommand;
            }
        }

        private void ViewDeviceSetupCommandHandler()
        {
            //if we do not record dialog change, device setting is changed in the VM and we cannot undo the change.
            RecordDialogChange(() => { return GetPropertyDialog(); }, true);
        }

        /// <summary>
        /// Builds the settings dialog, or returns null when the model has no props or the device
        /// type is not handled.
        /// </summary>
        private PropertyDialog GetPropertyDialog()
        {
            PropertyDialog dlg = null;
            DmsProtocol_V1.IGeneralDeviceProps props = Model.GetDeviceProps();

            if (props != null)
            {
                IDeviceModel devModel = null;

                // The choice follows the kernel manager's current device type, not this hardware's
                // DeviceType. The props are cast with as, so if the props do not match that type,
                // the device model receives null; for example, with Huddle the device model gets
                // props as CHuddleDeviceProps.
                switch (Model.KernelMgr.CurrentDeviceType)
                {
                    case Common.EDeviceTypes.BASE:
                        devModel = new BaseTimpDeviceModel(props as DmsProtocol_V1.CCP2DeviceProps);
                        break;

                    case Common.EDeviceTypes.Huddle:
                        devModel = new HuddleDeviceModel(props as DmsProtocol_V1.CHuddleDeviceProps);
                        break;
                    case Common.EDeviceTypes.HEBERPLUSPLUS:
                        devModel = new ZalviroDeviceModel(props as DmsProtocol_V1.CZalviroDeviceProps);
                        break;
                    default:
                        break;
                }

                // Any other device type leaves devModel null, so no dialog is built and null is
                // returned.
                if (devModel != null)
                {
                    var dvm = new DeviceSettingsVM();
                    dvm.SetModelObject(devModel);

                    var uc = new DeviceSettingsUC();
                    uc.DataContext = dvm;

                    dlg = new PropertyDialog();
                    dlg.Title = CommonUI.Properties.Resources.DeviceSettings;
                    dlg.presenter.Content = uc;
                }
            }

            return dlg;
        }

        private bool AreDevPropsAvailable()
        {
            return Model.GetDeviceProps() != null;
        }



        private RelayCommand deviceResetCommand;
        public ICommand DeviceResetCommand
        {
            get
            {
                if (deviceResetCommand == null)
                {
                    deviceResetCommand = new RelayCommand(param => this.ExecuteDeviceReset(), param => true);
                }

                return deviceResetCommand;
            }
        }


        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "PlinkInfo")
            {
                // PlinkInfo is an auto-property that raises nothing, so the RaisePropertyChanged
                // below, called with "PlinkInfo", is what refreshes bindings to the new list.
                PlinkInfo = Model.PlinkInfo.Select(x => new PLinkInfoVM(x)).ToList();
                RaisePropertyChanged(nameof(PlinkVisible));
            }

            RaisePropertyChanged(e.PropertyName);
        }

        private void ExecuteDeviceReset()
        {
            Model.ExecuteResetSequence();
        }

        /// <summary>
        /// The dialog factory is wrapped uninvoked in an ActionBundle tagged with
        /// RecordDialogAction, so the history manager decides when the window is built. Its bool
        /// result is ignored by the handler above.
        /// </summary>
        bool RecordDialogChange(Func<Window> initDiagLogic, bool isModal = true)
        {
            //if we do not record dialog change, device setting is changed in the VM and we cannot undo the change.
            return Model.BusinessManager.HistoryManager.RecordAction(new ActionBundle(typeof(Helpers.RecordDialogAction),
                                                                                        initDiagLogic,
                                                                                        Model.BusinessManager.HistoryManager,
                                                                                        isModal));
        }

        #endregion // ICommand's

        protected override void Dispose(bool disposing)
        {
            // Detaches from the model, which outlives this view model; without this, the model
            // would keep this instance alive and keep calling it.
            Model.PropertyChanged -= Model_PropertyChanged;

            base.Dispose(disposing);
        }
    }
}
