/*
 * Presents a Bluetooth transmit channel much like the receive view model, except that the device
 * properties dialog is not shown here. The command hands Model.RecordDialogChange a factory that
 * builds the window, and that call decides how and when the window is shown. Model changes are
 * re-raised under the same names, and Dialog_Closed clears the Dialog property when the window
 * closes.
 */
using ViewModelSupport;
using System;
using System.ComponentModel;
using System.Windows.Input;
using CommonUI.Helpers;
using CommonUI.Models;
using CommonUI.Properties;
using CommonUI.Views;
using System.Windows;

namespace CommonUI.ViewModels
{
    public class KBluetoothTransmitVM : ChannelBaseVM
    {
        public KBluetoothTransmitVM() : base()
        {
            Model = new KBluetoothTransmitModel();
            Model.PropertyChanged += new PropertyChangedEventHandler(Model_PropertyChanged);
        }

        protected override void Dispose(bool disposing)
        {

            Model.PropertyChanged -= new PropertyChangedEventHandler(Model_PropertyChanged);
            base.Dispose(disposing);
        }

        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        }

        private void Dialog_Closed(object sender, EventArgs e)
        {
            // Removing the handler before clearing the reference keeps the closed window from
            // holding a delegate to this view model.
            if(null != Dialog)
            {
                //unregister
                Dialog.Closed -= new EventHandler(Dialog_Closed);
                // cleanup - don't null the view model, just the Dialog
                this.Dialog = null;
            }
        }

        public decimal PostGainMeterLevel => ((KBluetoothTransmitModel)Model).PostGainMeterLevel;
        /// <summary>
        /// True only for a StandAlone channel type.
        /// </summary>
        public bool AreDevicePropsAvailable => ((KBluetoothTransmitModel)Model).ChannelType == CommonUI.Models.ChannelBaseModel.EChannelType.StandAlone;

        private ICommand _DevicePropsCommand;
        public ICommand DevicePropsCommand
        {
            get
            {
                if (_DevicePropsCommand == null)
                {
                    _DevicePropsCommand = new RelayCommand(
                        (param) =>
                        {
                            // The window is built only when RecordDialogChange invokes this
                            // factory. The true argument is passed through to it unchanged.
                            Model.RecordDialogChange(new Func<Window>(() =>
                            {
                                return ShowDialog(new KBluetoothDevicePropsVM(), new KBluetoothDevicePropsUC(), $"{Resources.Bluetooth} - {Name}");
                            }), true);
                        },
                        (param) =>
                        {
                            return true;
                        });
                }
                return _DevicePropsCommand;
            }
        }

        /// <summary>
        /// Unlike the receive version, this builds and returns the window without showing it and
        /// without using the dispatcher; whoever invokes the factory does that.
        /// </summary>
        private Window ShowDialog(KBluetoothDevicePropsVM vm, System.Windows.Controls.UserControl uc, string title)
        {
            uc.DataContext = vm;
            vm.SetDataModelObjects(((KBluetoothTransmitModel)Model).DeviceProps);
            Dialog = new PropertyDialog() { Title = title };
            Dialog.presenter.Content = uc;
            // Closed is hooked before the window is returned, so the Dialog property is cleared
            // however the caller later shows and closes it.
            Dialog.Closed += new EventHandler(this.Dialog_Closed);
            return Dialog;
        }
    }
}
