/*
 * Adds Bluetooth receive details to ChannelVM: a post-gain meter level read from the
 * BluetoothReceiveModel it creates, and a command that opens a property dialog for the device
 * settings. Model change notices are raised again under the same names, so PostGainMeterLevel and
 * the other model-backed bindings update.
 */
using CommonUI.Helpers;
using CommonUI.Models;
using CommonUI.Properties;
using CommonUI.Views;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using ViewModelSupport;

namespace CommonUI.ViewModels
{
    public class BluetoothReceiveVM : ChannelVM
    {
        public BluetoothReceiveVM()
        {
            Model = new BluetoothReceiveModel();
            Model.PropertyChanged += Model_PropertyChanged;
        }

        protected override void Dispose(bool disposing)
        {
            Model.PropertyChanged -= Model_PropertyChanged;

            base.Dispose(disposing);
        }


        #region Event handlers

        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        }

        #endregion


        #region Properties

        public decimal PostGainMeterLevel { get { return ((BluetoothReceiveModel)Model).PostGainMeterLevel; } }

        /// <summary>
        /// Device properties are offered only when the model's channel type is StandAlone.
        /// </summary>
        public bool AreDevicePropsAvailable { get { return ((BluetoothReceiveModel)Model).ChannelType == ChannelBaseModel.EChannelType.StandAlone; } }

        #endregion


        #region Commands
        
        
        private ICommand _DevicePropsCommand;
        public ICommand DevicePropsCommand
        {
            get
            {
                // Created once on first read; its can-execute check always returns true. The title
                // is the Bluetooth resource text, a dash and the channel Name.
                if (_DevicePropsCommand == null)
                {
                    _DevicePropsCommand = new ViewModelSupport.RelayCommand(param => ShowDialog(new BluetoothDevicePropsVM(), new BluetoothDevicePropsUC(),
                                                                               string.Format(CultureInfo.CurrentCulture, "{0} - {1}",
                                                                                             Resources.Bluetooth, Name)), param => true);
                }

                return _DevicePropsCommand;
            }
        }

        #endregion


        #region Private methods
        
        /// <summary>
        /// The view model becomes the control's DataContext and receives the model's DeviceProps
        /// before the dialog is built. ShowDialog is modal, so it is queued on the application
        /// dispatcher; the command returns at once and the dialog opens when the dispatcher runs
        /// the queued call.
        /// </summary>
        private void ShowDialog(BluetoothDevicePropsVM vm, UserControl uc, string title)
        {
            uc.DataContext = vm;
            vm.SetDataModelObjects(((BluetoothReceiveModel)Model).DeviceProps);
            Dialog = new PropertyDialog { Title = title };
            Dialog.presenter.Content = uc;
            Dialog.Closed += Dialog_Closed;
            Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Normal,
                                                        new Action(() =>
                                                        {
                                                            Dialog.ShowDialog();
                                                        }));
        }

        /// <summary>
        /// Detaches the handler and clears the reference, so the next command builds a fresh
        /// dialog.
        /// </summary>
        private void Dialog_Closed(object sender, EventArgs e)
        {
            // No point in leaving an undefined object here
            if (Dialog != null)
            {
                Dialog.Closed -= Dialog_Closed;
                Dialog = null;
            }
        }

        #endregion
    }
}
