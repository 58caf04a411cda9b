/*
 * Presents a standard microphone channel to WPF bindings, built on ChannelVM around a
 * StandardMicrophoneModel created in the constructor. Almost every property casts Model to that
 * type and passes the value through, and the model's PropertyChanged events are re-raised under
 * the same names. When CoarseGain changes, the pre-gain meter range is moved so that the scale
 * follows the gain. The Sync commands each call one model sync method. The Properties commands
 * each build a new sub-view model and user control, pass them the channel context, and open a
 * PropertyDialog asynchronously; Dialog_Closed later drops the dialog reference.
 */
using static Common.Constants;
using System;
using CommonUI.Helpers;
using ViewModelSupport;
using CommonUI.Models;
using CommonUI.Properties;
using CommonUI.Views;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Windows.Controls;
using System.Windows.Input;
using Common;
using System.Windows;

namespace CommonUI.ViewModels
{
    public class StandardMicrophoneVM : ChannelVM
    {
        /// <summary>
        /// Meter range fields, filled through SetPreGainMeterRange after a CoarseGain change
        /// notification; until the first one arrives, both are 0.
        /// </summary>
        private decimal _PreGainMeterMaxValue;
        private decimal _PreGainMeterMinValue;
        /// <summary>
        /// Command fields start null and are created on first access by the matching property
        /// getter.
        /// </summary>
        private RelayCommand _SyncSignalGeneratorCommand;
        private RelayCommand _SyncCoarseGainCommand;
        private RelayCommand _SyncPhantomPowerCommand;
        private RelayCommand _SyncAGCCommand;
        private RelayCommand _SyncAgcAlcModeCommand;
        private RelayCommand _SyncFilterCommand;
        private RelayCommand _SyncMicDelayCommand;
        private RelayCommand _SyncGateCommand;

        public StandardMicrophoneVM()
        {
            Model = new StandardMicrophoneModel();
            Model.PropertyChanged += Model_PropertyChanged;
        }

        protected override void Dispose(bool disposing)
        {
            Model.PropertyChanged -= Model_PropertyChanged;
            base.Dispose(disposing);
        }

        /// <summary>
        /// The model's name is raised first; a CoarseGain change also moves the pre-gain meter
        /// range.
        /// </summary>
        private void Model_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
            if (e.PropertyName == nameof(StandardMicrophoneModel.CoarseGain))
                SetPreGainMeterRange(CoarseGain);

        }

        /// <summary>
        /// Unhooks the handler and clears Dialog when the window closes, so the closed window is no
        /// longer referenced.
        /// </summary>
        private void Dialog_Closed(object sender, EventArgs e)
        {
            if (Dialog != null)
            {
                Dialog.Closed -= Dialog_Closed;
                Dialog = null;
            }
        }

        /// <summary>
        /// Write-only, and the written value is ignored; binding it to the drop-down's open state
        /// re-queries the list and the selection each time the drop-down opens.
        /// </summary>
        public bool AudioSourceDropDownOpen
        {
            set
            {
                RaisePropertyChanged("AudioSourceList");
                RaisePropertyChanged("SelectedAudioSource");
            }
        }

        public ObservableCollection<AudioSource> AudioSourceList
        {
            // The cast holds because the constructor assigns a StandardMicrophoneModel to Model.
            get { return ((StandardMicrophoneModel)Model).AudioSourceList; }
        }

        public bool IsAudioSourceAvailable
        {
            get { return ((StandardMicrophoneModel)Model).IsAudioSourceAvailable; }
        }

        public AudioSource SelectedAudioSource
        {
            get { return ((StandardMicrophoneModel)Model).SelectedAudioSource; }
            set { ((StandardMicrophoneModel)Model).SelectedAudioSource = value; }
        }

        /// <summary>
        /// Always false for this channel type.
        /// </summary>
        public bool IsDigitalMode
        {
            get { return false; }
        }

        public bool LineInput
        {
            get { return ((StandardMicrophoneModel)Model).LineInput; }
            set { ((StandardMicrophoneModel)Model).LineInput = value; }
        }

        public bool LineInputIndeterminate
        {
            get { return ((StandardMicrophoneModel)Model).LineInputIndeterminate; }
        }

        public bool PhantomPowerEnable
        {
            get { return ((StandardMicrophoneModel)Model).PhantomPowerEnable; }
            set { ((StandardMicrophoneModel)Model).PhantomPowerEnable = value; }
        }

        public bool PhantomPowerEnableIndeterminate
        {
            get { return ((StandardMicrophoneModel)Model).PhantomPowerEnableIndeterminate; }
        }

        public byte CoarseGain
        {
            get { return ((StandardMicrophoneModel)Model).CoarseGain; }
            set { ((StandardMicrophoneModel)Model).CoarseGain = value; }
        }

        public bool CoarseGainIndeterminate
        {
            get { return ((StandardMicrophoneModel)Model).CoarseGainIndeterminate; }
        }

        public byte FilterStatus
        {
            get { return ((StandardMicrophoneModel)Model).FilterStatus; }
        }

        public bool FiltersIndeterminate
        {
            get { return ((StandardMicrophoneModel)Model).FiltersIndeterminate; }
        }

        public byte AgcStatus
        {
            get { return ((StandardMicrophoneModel)Model).AgcStatus; }
        }

        public bool AgcIndeterminate
        {
            get { return ((StandardMicrophoneModel)Model).AgcIndeterminate; }
        }

        public byte AgcAlcMode
        {
            get { return ((StandardMicrophoneModel)Model).AgcAlcMode; }
            set { ((StandardMicrophoneModel)Model).AgcAlcMode = value; }
        }

        public bool AgcAlcModeIndeterminate
        {
            get { return ((StandardMicrophoneModel)Model).AgcAlcModeIndeterminate; }
        }

        public byte MicDelayStatus
        {
            get { return ((StandardMicrophoneModel)Model).MicDelayStatus; }
        }

        public bool MicDelayIndeterminate
        {
            get { return ((StandardMicrophoneModel)Model).MicDelayIndeterminate; }
        }

        public bool GateIndeterminate
        {
            get { return ((StandardMicrophoneModel)Model).GateIndeterminate; }
        }

        public bool ChairmanOverrideEnable
        {
            get { return ((StandardMicrophoneModel)Model).ChairmanOverrideEnable; }
        }

        public byte SigGenEnabled
        {
            get { return ((StandardMicrophoneModel)Model).SigGenEnabled; }
            set { ((StandardMicrophoneModel)Model).SigGenEnabled = value; }
        }

        public bool SigGenEnabledIndeterminate
        {
            get { return ((StandardMicrophoneModel)Model).SigGenEnabledIndeterminate; }
        }

        public decimal PreGainMeterLevel
        {
            get { return ((StandardMicrophoneModel)Model).PreGainMeterLevel; }
        }

        /// <summary>
        /// The clip mark sits 0.5 below the top of the scale; for example, a maximum of 10 gives a
        /// clip value of 9.5.
        /// </summary>
        public decimal PreGainMeterClipValue
        {
            get { return PreGainMeterMaxValue - Convert.ToDecimal(0.5); }
        }

        /// <summary>
        /// The clip value is derived from the maximum, so the setter raises change notifications
        /// for both.
        /// </summary>
        public decimal PreGainMeterMaxValue
        {
            get { return _PreGainMeterMaxValue; }
            set 
            { 
                _PreGainMeterMaxValue = value;
                RaisePropertyChanged(nameof(PreGainMeterMaxValue)); 
                RaisePropertyChanged(nameof(PreGainMeterClipValue));
            }
        }

        public decimal PreGainMeterMinValue
        {
            get { return _PreGainMeterMinValue; }
            set { _PreGainMeterMinValue = value; RaisePropertyChanged(nameof(PreGainMeterMinValue)); }
        }

        /// <summary>
        /// The meter span is always 50 wide (from -30 to +20) before the gain shift;
        /// SetPreGainMeterRange subtracts CoarseGain from both ends.
        /// </summary>
        private static readonly decimal MinMeterOffset = -30;
        private static readonly decimal MaxMeterOffset = 20;

        public decimal PostGainMeterLevel
        {
            get { return ((StandardMicrophoneModel)Model).PostGainMeterLevel; }
        }

        public decimal PostProcessMeterLevel
        {
            get { return ((StandardMicrophoneModel)Model).PostProcessMeterLevel; }
        }

        public decimal PostGateMeterLevel
        {
            get { return ((StandardMicrophoneModel)Model).PostGateMeterLevel; }
        }

        public byte GatePresence
        {
            get { return ((StandardMicrophoneModel)Model).GatePresence; }
        }

        public bool IsSigGenVisible
        {
            // The signal generator controls are hidden when the channel is a Group channel.
            get { return (Model.ChannelType != ChannelBaseModel.EChannelType.Group); }
        }

        /// <summary>
        /// Line input can be edited only while the model reports that it is not connected.
        /// </summary>
        public bool LineInputEnabled
        {
            get
            {
                return (Model.IsConnected == false);
            }
        }

        /// <summary>
        /// The DataContext is set before the sub-view model receives its data, and Channels is
        /// copied into a new List for it. The dialog is stored in Dialog so that Dialog_Closed can
        /// detach it. ShowDialog is queued through the dispatcher with BeginInvoke, so the command
        /// returns before the modal window runs its loop.
        /// </summary>
        private void ShowDialog(ExtendedChannelVM vm, UserControl uc, string title)
        {
            uc.DataContext = vm;
            vm.SetDataModelObjects(Model.Config, new List<DmsProtocol_V1.IChannel>(Channels), SelectedChannel, Model.UseContext, Model.IsAutoSync, ChannelType, GroupName);

            Dialog = new PropertyDialog
            {
                Title = title
            };
            Dialog.presenter.Content = uc;
            Dialog.Closed += new EventHandler(Dialog_Closed);

            Application.Current.Dispatcher.BeginInvoke(new Action(() => { Dialog.ShowDialog(); }), System.Windows.Threading.DispatcherPriority.Normal);
        }

        /// <summary>
        /// Example: a CoarseGain of 10 gives a minimum of -30 - 10 = -40 and a maximum of 20 - 10 =
        /// 10, and so a clip value of 9.5.
        /// </summary>
        private void SetPreGainMeterRange(decimal coarseGain)
        {
            PreGainMeterMinValue = MinMeterOffset - coarseGain;
            PreGainMeterMaxValue = MaxMeterOffset - coarseGain;
        }

        /// <summary>
        /// Created lazily on first access, then reused; CanExecute always returns true, so the
        /// command is never disabled.
        /// </summary>
        public ICommand SyncSignalGeneratorCommand
        {
            get
            {
                if (_SyncSignalGeneratorCommand == null)
                {
                    _SyncSignalGeneratorCommand = new RelayCommand(param =>
                    {
                        ((StandardMicrophoneModel)Model).SyncSignalGenerator();
                    }, param => true);
                }
                return _SyncSignalGeneratorCommand;
            }
        }

        public ICommand SyncCoarseGainCommand
        {
            get
            {
                if (_SyncCoarseGainCommand == null)
                {
                    _SyncCoarseGainCommand = new RelayCommand(param =>
                    {
                        ((StandardMicrophoneModel)Model).SyncCoarseGain();
                    }, param => true);
                }
                return _SyncCoarseGainCommand;
            }
        }

        public ICommand SyncPhantomPowerCommand
        {
            get
            {
                if (_SyncPhantomPowerCommand == null)
                {
                    _SyncPhantomPowerCommand = new RelayCommand(param =>
                    {
                        ((StandardMicrophoneModel)Model).SyncPhantomPower();
                    }, param => true);
                }
                return _SyncPhantomPowerCommand;
            }
        }

        public ICommand SyncAGCCommand
        {
            get
            {
                if (_SyncAGCCommand == null)
                {
                    _SyncAGCCommand = new RelayCommand(param =>
                    {
                        ((StandardMicrophoneModel)Model).SyncAGC();
                    }, param => true);
                }
                return _SyncAGCCommand;
            }
        }

        public ICommand SyncAgcAlcModeCommand
        {
            get
            {
                if (_SyncAgcAlcModeCommand == null)
                {
                    _SyncAgcAlcModeCommand = new RelayCommand(param =>
                    {
                        ((StandardMicrophoneModel)Model).SyncAgcAlcMode();
                    }, param => true);
                }
                return _SyncAgcAlcModeCommand;
            }
        }

        public ICommand SyncFilterCommand
        {
            get
            {
                if (_SyncFilterCommand == null)
                {
                    _SyncFilterCommand = new RelayCommand(param =>
                    {
                        ((StandardMicrophoneModel)Model).SyncFilter();
                    }, param => true);
                }
                return _SyncFilterCommand;
            }
        }

        public ICommand SyncMicDelayCommand
        {
            get
            {
                if (_SyncMicDelayCommand == null)
                {
                    _SyncMicDelayCommand = new RelayCommand(param =>
                    {
                        ((StandardMicrophoneModel)Model).SyncMicDelay();
                    }, param => true);
                }
                return _SyncMicDelayCommand;
            }
        }

        public ICommand SyncGateCommand
        {
            get
            {
                if (_SyncGateCommand == null)
                {
                    _SyncGateCommand = new RelayCommand(param =>
                    {
                        ((StandardMicrophoneModel)Model).SyncGate();
                    }, param => true);
                }
                return _SyncGateCommand;
            }
        }

        /// <summary>
        /// Each execution opens a dialog with a new GateVM and GateUC, titled "Gate - channel name"
        /// from the resource text using the current culture.
        /// </summary>
        private RelayCommand _GatePropertiesCommand;
        public ICommand GatePropertiesCommand
        {
            get
            {
                if (_GatePropertiesCommand == null)
                {
                    _GatePropertiesCommand = new RelayCommand(param =>
                    {
                        ShowDialog(new GateVM(), new GateUC(), string.Format(CultureInfo.CurrentCulture, "{0} - {1}", Resources.Gate, Name));
                    }, param => true);
                }
                return _GatePropertiesCommand;
            }
        }

        private RelayCommand _SignalGeneratorPropertiesCommand;
        public ICommand SignalGeneratorPropertiesCommand
        {
            get
            {
                if (_SignalGeneratorPropertiesCommand == null)
                {
                    // A new SignalGeneratorVM and SignalGeneratorUC are built on each run, so the
                    // dialog never reuses state from an earlier opening.
                    _SignalGeneratorPropertiesCommand = new RelayCommand(param =>
                    {
                        ShowDialog(new SignalGeneratorVM(), new SignalGeneratorUC(), string.Format(CultureInfo.CurrentCulture, "{0} - {1}", Resources.SignalGenerator, Name));
                    }, param => true);
                }
                return _SignalGeneratorPropertiesCommand;
            }
        }

        private RelayCommand _AGCPropertiesCommand;
        public ICommand AGCPropertiesCommand
        {
            get
            {
                if (_AGCPropertiesCommand == null)
                {
                    // Opens the AGC dialog with a new AgcVM; its title is built from the AGC
                    // resource and the channel name.
                    _AGCPropertiesCommand = new RelayCommand(param =>
                    {
                        ShowDialog(new AgcVM(), new AgcUC(), string.Format(CultureInfo.CurrentCulture, "{0} - {1}", Resources.AGC, Name));
                    }, param => true);
                }
                return _AGCPropertiesCommand;
            }
        }

        private RelayCommand _MicDelayPropertiesCommand;
        public ICommand MicDelayPropertiesCommand
        {
            get
            {
                if (_MicDelayPropertiesCommand == null)
                {
                    // The mic delay view model is paired with DelayUC, and the title uses the
                    // Delay resource.
                    _MicDelayPropertiesCommand = new RelayCommand(param =>
                    {
                        ShowDialog(new MicDelayVM(), new DelayUC(), string.Format(CultureInfo.CurrentCulture, "{0} - {1}", Resources.Delay, Name));
                    }, param => true);
                }
                return _MicDelayPropertiesCommand;
            }
        }

        private RelayCommand _AudioFilterPropertiesCommand;
        public ICommand AudioFilterPropertiesCommand
        {
            get
            {
                if (_AudioFilterPropertiesCommand == null)
                {
                    // Opens the filter dialog the same way, with a new AudioFilterVM and
                    // AudioFilterUC, titled with the Filters resource and the channel name.
                    _AudioFilterPropertiesCommand = new RelayCommand(param =>
                    {
                        ShowDialog(new AudioFilterVM(), new AudioFilterUC(), string.Format(CultureInfo.CurrentCulture, "{0} - {1}", Resources.Filters, Name));
                    }, param => true);
                }
                return _AudioFilterPropertiesCommand;
            }
        }
    }
}
