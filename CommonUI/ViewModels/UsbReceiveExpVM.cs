/*
 * Shows a USB receive expander channel to the UI by wrapping a UsbReceiveExpModel and passing on
 * each of its property changes under the same name. DevicePropsCommand is enabled only for
 * stand-alone channels. It opens a device properties dialog bound to a new
 * USBExpanderDevicePropsVM, which is given the model's config and device props.
 */
using ViewModelSupport;
using CommonUI.Helpers;
using CommonUI.Models;
using CommonUI.Views;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace CommonUI.ViewModels
{
    public class UsbReceiveExpVM : ChannelVM
    {
        ICommand _DevicePropsCommand;

        public UsbReceiveExpVM()
        {
            Model = new UsbReceiveExpModel();
            // Passing on each model change keeps bindings such as LevelInMeterLevel current;
            // Dispose removes this handler.
            Model.PropertyChanged += Model_PropertyChanged;
        }

        protected override void Dispose(bool disposing)
        {
            Model.PropertyChanged -= Model_PropertyChanged;
            base.Dispose(disposing);
        }

        void Model_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Unhooking itself and clearing Dialog lets a later command open a new dialog.
        /// </summary>
        void Dialog_Closed(object sender, EventArgs e)
        {
            if(Dialog != null)
            {
                Dialog.Closed -= Dialog_Closed;
                Dialog = null;
            }
        }

        public decimal LevelInMeterLevel
        {
            get
            {
                return ((UsbReceiveExpModel)Model).LevelInMeterLevel;
            }
        }

        /// <summary>
        /// Needs device props as well as a stand-alone channel; the command's CanExecute checks
        /// only the channel type.
        /// </summary>
        public bool AreDevicePropsAvailable
        {
            get
            {
                return ((UsbReceiveExpModel)Model).ChannelType == ChannelBaseModel.EChannelType.StandAlone && ((UsbReceiveExpModel)Model).DeviceProps != null;
            }
        }

        void ShowDialog(USBExpanderDevicePropsVM vm, UserControl uc, string title)
        {
            uc.DataContext = vm;
            vm.SetDataModelObjects(Model.Config, ((UsbReceiveExpModel)Model).DeviceProps);
            Dialog = new PropertyDialog { Title = title };
            Dialog.presenter.Content = uc;
            Dialog.Closed += Dialog_Closed;
            // BeginInvoke queues the modal ShowDialog, so this method returns before the dialog
            // opens.
            Application.Current.Dispatcher.BeginInvoke(new Action(() => { Dialog.ShowDialog(); }), System.Windows.Threading.DispatcherPriority.Normal);
        }

        public ICommand DevicePropsCommand
        {
            get
            {
                if (_DevicePropsCommand == null)
                {
                    _DevicePropsCommand = new RelayCommand(param => { ShowDialog(new USBExpanderDevicePropsVM(), new UsbExpanderDevicePropertiesUC(), $"{CommonUI.Properties.Resources.UsbExpDeviceProperties} - {Name}"); },
                                                           param => { return (Model.ChannelType == ChannelBaseModel.EChannelType.StandAlone); });
                }
                return _DevicePropsCommand;
            }
        }
    }
}
