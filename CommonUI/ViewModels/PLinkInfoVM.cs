/*
 * Presents one PLinkInfoModel to the UI. Properties read or write straight through to the model,
 * and the model's PropertyChanged is raised again under the same name. The commands toggle the
 * locate LED or open a properties dialog. That dialog wraps the model's IPlinkDeviceProps in a
 * BasePlinkDeviceModel with EUseContext.Normal and takes its title and content from a PLinkVM. As
 * in HardwareVM, opening the dialog is recorded through the business manager's history manager,
 * and Dispose only detaches from the model.
 */
using BusinessModels;
using System;
using System.Windows;
using System.Windows.Input;

using System.ComponentModel;

using Common.Helpers;
using static CommonUI.Enumerations;

using Constants = DmsProtocol_V1.Constants;

using CommonUI.Models;
using CommonUI.Helpers;
using ViewModelSupport;
using DmsProtocol_V1;
using CommonUI.Interfaces;
using CommonUI.Views;

namespace CommonUI.ViewModels
{
    public class PLinkInfoVM : SimpleViewModelBase
    {
        /// <summary>
        /// The model is supplied by the caller, so this view model subscribes to it but never
        /// disposes it.
        /// </summary>
        public PLinkInfoModel Model { get; }

        public string Version => Model.Version;

        public string DeviceTypeName => Model.DeviceTypeName;

        public int Type => Model.Type;

        public int PLinkOrder => Model.PLinkOrder;

        public int HardwareId => Model.HardwareId;

        public object Details => Model.Details;

        public string Name
        {
            get => Model.Name;
            set
            {
                Model.Name = value;
            }
        }

        public string ConfigSerialNumber
        {
            get => Model.ConfigSerialNumber;
            set
            {
                Model.ConfigSerialNumber = value;
            }
        }

        public string HardwareSerialNumber
        {
            get => Model.HardwareSerialNumber;
            set
            {
                Model.HardwareSerialNumber = value;
            }
        }


        public string SerialNumber => Model.SerialNumber;

        public bool LocateLED
        {
            get => Model.LocateLED;
            set
            {
                Model.LocateLED = value;
            }
        }

        public int VersionMajor => Model.VersionMajor;
        public int VersionMinor => Model.VersionMinor;
        public int VersionBuild => Model.VersionBuild;
        public int VersionRevision => Model.VersionRevision;

        public Constants.EDataType DataType => Model.DataType;


        public PLinkInfoVM(PLinkInfoModel model)
        {
            Model = model;
            Model.PropertyChanged += Model_PropertyChanged;
        }

        #region ICommand's

        private ICommand locateToggleCommand;
        public ICommand LocateToggleCommand
        {
            get
            {
                if (locateToggleCommand == null)
                {
                    // Toggling reads the model's LocateLED and writes back its negation through
                    // the setter below.
                    locateToggleCommand = new RelayCommand(param => this.ExecuteLocateToggleCommand(), null);
                }

                return locateToggleCommand;
            }
        }

        /// <summary>
        /// Names are passed on unchanged, so a binding updates only when the model property and the
        /// wrapper property here have the same name.
        /// </summary>
        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        }

        private void ExecuteLocateToggleCommand()
        {
            LocateLED = !LocateLED;
        }


        private RelayCommand devicePropertiesCommand;
        public ICommand DevicePropertiesCommand
        {
            get
            {
                if (devicePropertiesCommand == null)
                {
                    // The can-execute check calls GetDevProps on each requery, and
                    // GetPropertyDialog calls it again.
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
        ///  Gets a PropertyDialog with a nested PLink VM on the basis of the underlying Plink model
        /// </summary>
        /// <returns>PropertyDialog with a nested PLink VM</returns>
        private PropertyDialog GetPropertyDialog()
        {
            PropertyDialog dlg = null;
            // Returns a null dialog when the model has no props.
            IPlinkDeviceProps props = this.Model.GetDevProps();

            if (props != null)
            {
                // The second argument of the device model is null, and EUseContext.Normal sets its
                // use context.
                var vm = new PLinkVM(new BasePlinkDeviceModel(props, null, EUseContext.Normal));

                // Title and content come from the PLinkVM; the user control is set directly as the
                // dialog's Content, whereas HardwareVM places its control in dlg.presenter.
                dlg = new PropertyDialog
                {
                    Title = vm.GetPropertyTitle(),
                    Content = vm.GetPropertyUC()
                };
            }

            return dlg;
        }

        private bool AreDevPropsAvailable()
        {
            return this.Model.GetDevProps() != null;
        }

        /// <summary>
        /// Passes the factory uninvoked to the history manager inside an ActionBundle tagged with
        /// RecordDialogAction; the bool result is not used by the handler.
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
            // Removes the only subscription this view model makes, so the model no longer
            // references it.
            Model.PropertyChanged -= Model_PropertyChanged;

            base.Dispose(disposing);
        }
    }    
}
