/*
 * Presents a Bluetooth receive channel. Meter levels are read from a KBluetoothReceiveModel whose
 * changes are re-raised under the same names. DevicePropsCommand opens a modal dialog for the
 * channel's Bluetooth device properties, keeps it in the inherited Dialog property, and
 * Dialog_Closed clears that property when the window closes.
 */
using ViewModelSupport;
using System;
using System.ComponentModel;
using System.Windows.Input;
using CommonUI.Helpers;
using CommonUI.Models;
using CommonUI.Properties;
using CommonUI.Views;

namespace CommonUI.ViewModels
{
    public class KBluetoothReceiveVM : ChannelBaseVM
    {
        public KBluetoothReceiveVM() : base()
        {
            Model = new KBluetoothReceiveModel();
            Model.PropertyChanged += new PropertyChangedEventHandler(Model_PropertyChanged);
        }

        protected override void Dispose(bool disposing)
        {

            // A new delegate removes the handler because delegates compare equal by target and
            // method.
            Model.PropertyChanged -= new PropertyChangedEventHandler(Model_PropertyChanged);
            base.Dispose(disposing);
        }

        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        }

        private void Dialog_Closed(object sender, EventArgs e)
        {
            // Removing the handler before dropping the reference keeps the closed window from
            // holding a delegate back to this view model.
            if(null != this.Dialog)
            {
                //unregister
                this.Dialog.Closed -= new EventHandler(this.Dialog_Closed);
                // cleanup - don't null the view model, just the Dialog
                this.Dialog = null;
            }
        }

        public decimal PreGainMeterLevel => ((KBluetoothReceiveModel)Model).PreGainMeterLevel;

        public decimal PostGainMeterLevel => ((KBluetoothReceiveModel)Model).PostGainMeterLevel;
        /// <summary>
        /// Device properties are offered only for a StandAlone channel type; any other type makes
        /// this false.
        /// </summary>
        public bool AreDevicePropsAvailable => ((KBluetoothReceiveModel)Model).ChannelType == CommonUI.Models.ChannelBaseModel.EChannelType.StandAlone;

        private ICommand _DevicePropsCommand;
        public ICommand DevicePropsCommand
        {
            get
            {
                // Created once on first get and cached. CanExecute returns true, so the command is
                // always enabled.
                if (_DevicePropsCommand == null)
                {
                    _DevicePropsCommand = new RelayCommand(
                        (param) =>
                        {
                            // A new view model and control are built each time, so nothing is
                            // reused from an earlier dialog. The interpolated title joins the
                            // Bluetooth resource and the channel Name.
                            ShowDialog(new KBluetoothDevicePropsVM(), new KBluetoothDevicePropsUC(), $"{Resources.Bluetooth} - {Name}");
                        },
                        (param) =>
                        {
                            return true;
                        });
                }
                return _DevicePropsCommand;
            }
        }

        private void ShowDialog(KBluetoothDevicePropsVM vm, System.Windows.Controls.UserControl uc, string title)
        {
            uc.DataContext = vm;
            // The dialog's view model receives the receive model's DeviceProps object through
            // SetDataModelObjects.
            vm.SetDataModelObjects(((KBluetoothReceiveModel)Model).DeviceProps);
            Dialog = new PropertyDialog() { Title = title };
            Dialog.presenter.Content = uc;
            Dialog.Closed += new EventHandler(this.Dialog_Closed);
            // Queued through the dispatcher so the command returns before the modal loop starts;
            // the lambda reads the Dialog property when it runs.
            System.Windows.Application.Current.Dispatcher.BeginInvoke(
                                                   System.Windows.Threading.DispatcherPriority.Normal,
                                                   (System.Action) ( () => { Dialog.ShowDialog(); } ));
        }
    }
}
