/*
 * Presents an analog channel that can act as input or output, wrapping an AnalogIOModel and
 * exposing its gain, phantom power, mic/line switch and level meters as pass-through properties.
 * Model notifications are re-raised under their own names. A change of IsInput or Channels also
 * raises the view properties computed from them, ahead of the original name. The input/output
 * choice is offered to radio buttons through a three-valued enum. A device-properties command
 * builds a view model from the parent device's properties and shows it in a deferred
 * PropertyDialog, and sync commands forward to the model.
 */
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.Properties;
using CommonUI.Views;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using ViewModelSupport;
using static CommonUI.Models.ChannelBaseModel;

namespace CommonUI.ViewModels
{
    public class AnalogIOVM : ChannelVM
    {
        private ICommand _analogIOPropertiesCommand;

        /// <summary>
        /// Three-valued form of IsInput for radio-button binding; the setter ignores Null because
        /// it maps to neither state.
        /// </summary>
        public enum ENullInputOutput
        {
            Null,
            Input,
            Output
        }

        public AnalogIOVM()
        {
            //Instantiate Model
            Model = new AnalogIOModel();

            Model.PropertyChanged += Model_PropertyChanged;
        }

        protected override void Dispose(bool disposing)
        {
            Model.PropertyChanged -= Model_PropertyChanged;

            base.Dispose(disposing);
        }

        #region Model Datamapping
        private void Model_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // we add new routines here as needed
            switch (e.PropertyName)
            {
                // The properties computed from IsInput have no model property with their names, so
                // they are raised here explicitly; the dependent names go out first and the
                // original name last.
                case nameof(IsInput):
                    RaisePropertyChanged(nameof(ChannelColor));
                    RaisePropertyChanged(nameof(IsInputRB));
                    RaisePropertyChanged(nameof(IsLevelInputAvailable));
                    RaisePropertyChanged(nameof(IsLevelOutMeterAvailable));
                    break;
                case nameof(Channels):
                    // IsStandalone reads Model.InGroup and ChannelType, and is refreshed only when
                    // the model reports Channels.
                    RaisePropertyChanged(nameof(IsStandalone));
                    break;
                default:
                    //nothing else happens here
                    break;
            }
            RaisePropertyChanged(e.PropertyName);
        }
        #endregion //Model Datamapping

        #region Properties


        // Channel Properties
        // Control Page

        public bool IsInput
        {
            get { return ((AnalogIOModel)Model).IsInput; }
            set { ((AnalogIOModel)Model).IsInput = value; }
        }

        public ENullInputOutput IsInputRB
        {
            // The getter only ever returns Input or Output; setting Null leaves IsInput unchanged.
            get { return (IsInput ? ENullInputOutput.Input : ENullInputOutput.Output); }
            set 
            {
                switch (value)
                {
                    case ENullInputOutput.Input:
                        IsInput = true;
                        break;
                    case ENullInputOutput.Output:
                        IsInput = false;
                        break;
                    default:
                        // ignore
                        break;            
                }
            }
        }

        public bool IsInputIndeterminate
        {
            get { return ((AnalogIOModel)Model).IsInputIndeterminate; }
        }

        public Brush ChannelColor
        {
            get
            {
                if (IsInput)
                    return Application.Current.Resources["AnalogColorBrush"] as Brush;

                return Application.Current.Resources["AnalogColorBrush"] as Brush;
            }
        }

        public bool PhantomPowerEnable
        {
            get { return ((AnalogIOModel)Model).PhantomPowerEnable; }
            set { ((AnalogIOModel)Model).PhantomPowerEnable = value; }
        }

        public bool PhantomPowerEnableIndeterminate
        {
            get { return ((AnalogIOModel)Model).PhantomPowerEnableIndeterminate; }
        }

        public byte CoarseGain
        {
            get { return ((AnalogIOModel)Model).CoarseGain; }
            set { ((AnalogIOModel)Model).CoarseGain = value; }
        }

        public bool CoarseGainIndeterminate
        {
            get { return ((AnalogIOModel)Model).CoarseGainIndeterminate; }
        }

        public byte MicLineSwitch
        {
            get { return ((AnalogIOModel)Model).MicLineSwitch; }
            set { ((AnalogIOModel)Model).MicLineSwitch = value; }
        }

        public bool MicLineSwitchIndeterminate
        {
            get { return ((AnalogIOModel)Model).MicLineSwitchIndeterminate; }
        }

        public decimal LevelInMeter
        {
            get { return ((AnalogIOModel)Model).LevelInMeter; }
        }
        public bool IsLevelInputAvailable
        {
            // True only when meters are available and the channel is an input.
            // IsLevelOutMeterAvailable below covers outputs, so at most one of the two meters
            // shows.
            get { return AreMetersAvailable && IsInput; }
        }

        public decimal LevelOutMeter
        {
            get { return ((AnalogIOModel)Model).LevelOutMeter; }
        }
        public bool IsLevelOutMeterAvailable
        {
            get { return AreMetersAvailable && !IsInput; }
        }

        #endregion Model Properties

        #region PLink DEVice Props Dialog
        public bool AreDevicePropsAvailable
        {
            // Narrower than IsStandalone: only StandAlone qualifies, there is no InGroup check,
            // and Template channels do not count.
            get { return ((AnalogIOModel)Model).ChannelType == CommonUI.Models.ChannelBaseModel.EChannelType.StandAlone; }
        }

        public bool IsStandalone
        {
            get
            {
                // A channel in a group reports false whatever its type; otherwise both StandAlone
                // and Template count.
                return !Model.InGroup && (ChannelType == EChannelType.StandAlone ||
                                          ChannelType == EChannelType.Template);
            }
        }

        public ICommand DevicePropsCommand
        {
            get
            {
                // Created on the first read and reused afterwards; CanExecute always returns true
                // and the parameter is ignored.
                if (_analogIOPropertiesCommand == null)
                {
                    _analogIOPropertiesCommand = new RelayCommand(
                    (param) => { ExecuteDevicePropsCommand(); },
                    (param) => { return true; }
                    );
                }

                return _analogIOPropertiesCommand;
            }
        }

        // Device Properties
        private void ExecuteDevicePropsCommand() 
        {
            // The dialog edits a new BasePlinkDeviceModel built from the parent device's
            // properties rather than the channel model. PLinkVM is not given the channel context
            // that the AEC block passes to its sub-modules.
            BasePlinkDeviceModel tempModel = new BasePlinkDeviceModel((Model as AnalogIOModel).GetParentPLinkDeviceProps());
            PLinkVM vm = new PLinkVM(tempModel);

            ShowDialog(vm,
                       new GeneralPLinkDevicePropsUC(),
                       string.Format(       // title
                       CultureInfo.CurrentCulture,
                       "{0} - {1}",
                       Resources.Config,
                       Name));

        }

        /// <summary>
        /// Dialog is assigned and its Closed handler attached before the window is shown. Showing
        /// is queued at ApplicationIdle, so the command returns before the modal loop starts.
        /// </summary>
        private void ShowDialog(ViewModelBase vm, UserControl uc, string title)
        {
            uc.DataContext = vm;

            Dialog = new PropertyDialog() { Title = title };
            Dialog.presenter.Content = uc;
            Dialog.Closed += new System.EventHandler(Dialog_Closed);

            Application.Current.Dispatcher.BeginInvoke(
                new System.Action(() =>
                {
                    Dialog.ShowDialog();
                }),
                 System.Windows.Threading.DispatcherPriority.ApplicationIdle,
                null);
        }

        private void Dialog_Closed(object sender, System.EventArgs e)
        {
            // Unhooks from and clears whatever Dialog currently holds; once it is null, a later
            // close does nothing.
            if (Dialog != null)
            {
                Dialog.Closed -= Dialog_Closed;
                Dialog = null;
            }
        }
        #endregion PLink DEVice Props Dialog

        #region Sync Commands
        /// <summary>
        /// The sync commands follow the same lazy pattern and take no parameter; each calls the
        /// matching Sync method on the model.
        /// </summary>
        private RelayCommand _SyncCoarseGainCommand;

        public ICommand SyncCoarseGainCommand
        {
            get
            {
                if (this._SyncCoarseGainCommand == null)
                {
                    this._SyncCoarseGainCommand = new RelayCommand(
                    (param) => { ((AnalogIOModel)Model).SyncCoarseGain(); },
                    (param) => { return true; }
                    );
                }

                return this._SyncCoarseGainCommand;
            }
        }

        private RelayCommand _SyncPhantomPowerCommand;

        public ICommand SyncPhantomPowerCommand
        {
            get
            {
                if (this._SyncPhantomPowerCommand == null)
                {
                    this._SyncPhantomPowerCommand = new RelayCommand(
                    (param) => { ((AnalogIOModel)Model).SyncPhantomPower(); },
                    (param) => { return true; }
                    );
                }

                return this._SyncPhantomPowerCommand;
            }
        }

        private RelayCommand _SyncMicLineSwitchCommand;
        public ICommand SyncMicLineSwitchCommand
        {
            get
            {
                if (this._SyncMicLineSwitchCommand == null)
                {
                    this._SyncMicLineSwitchCommand = new RelayCommand(
                    (param) => { ((AnalogIOModel)Model).SyncMicLineSwitch(); },
                    (param) => { return true; }
                    );
                }

                return this._SyncMicLineSwitchCommand;
            }
        }
        #endregion Sync Commands

    }
}
