/*
 * A PLink view model for a GPIO expander reads its base PLink model as a GPIOExpanderPLinkModel
 * and exposes that model's serial-port flag. It creates one expander GPIO view model, bound to
 * itself, on first request. It also offers a command that opens the properties dialog with this
 * view model as the dialog's data context.
 */
using ViewModelSupport;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.Views;

namespace CommonUI.ViewModels
{
    public class GPIOExpanderPLinkVM : PLinkVM
    {
        public GPIOExpanderPLinkVM(IPLinkDeviceModel pLinkDeviceModel, DeviceVM parentDeviceVM)
            :base(pLinkDeviceModel, parentDeviceVM)
        {

        }

        #region Properties

        internal GPIOExpanderPLinkModel GPIOExpanderPLinkModel
        {
            // The as cast yields null when the PLink model is not a GPIOExpanderPLinkModel.
            get => this.PLinkDeviceModel as GPIOExpanderPLinkModel;
        }

        private ExpanderGPIOVM expanderGPIOVM;
        public ExpanderGPIOVM ExpanderGPIOVM
        {
            get
            {
                //should be created the first time it ever gets requested
                if (expanderGPIOVM == null)
                    expanderGPIOVM = new ExpanderGPIOVM(this);

                return expanderGPIOVM;
            }
        }

        public bool EnableSerialPort
        {
            get { return GPIOExpanderPLinkModel.EnableSerialPort; }
            set { GPIOExpanderPLinkModel.EnableSerialPort = value; }
        }
        #endregion

        #region Commands
        ICommand showDevicePropsCommand;
        public ICommand ShowDevicePropsCommand
        {
            get
            {
                if (showDevicePropsCommand == null)
                {
                    showDevicePropsCommand = new RelayCommand(param => this.ExecuteShowPropertiesCommand(param));
                }
                return showDevicePropsCommand;
            }
        }

        private void ExecuteShowPropertiesCommand(object param)
        {
            // The command parameter must be the owning Window; any other parameter, including
            // null, opens nothing. The dialog is modal and shares this view model as its data
            // context.
            var parentWindow = param as System.Windows.Window;
            if (parentWindow != null)
            {
                var gpioPropsDialog = new GPIOExpanderPropDlg()
                {
                    Owner = parentWindow,
                    DataContext = this
                };
                gpioPropsDialog.ShowDialog();
            }
        }

        #endregion
    }
}
