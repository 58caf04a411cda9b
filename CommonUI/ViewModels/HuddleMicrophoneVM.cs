/*
 * Exposes a microphone input channel's model to WPF bindings. Nearly every property reads or
 * writes through the HuddleMicrophoneModel created in the constructor, and the model's
 * PropertyChanged events are raised again under the same names so bindings refresh. A coarse gain
 * change also shifts the pre-gain meter's minimum, maximum and clip marks. Sync commands call the
 * model's matching sync method. Properties commands build a fresh algorithm view model and user
 * control, pass them the channel's configuration and channel selection, and open them in a modal
 * property dialog queued on the dispatcher; closing that dialog clears the stored reference.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using CommonUI.Helpers;
using ViewModelSupport;
using CommonUI.Models;
using CommonUI.Properties;
using CommonUI.Views;
using DmsProtocol_V1;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// Every cast to HuddleMicrophoneModel below relies on Model still holding the instance made in
    /// the constructor; assigning another model type to Model would make those getters and setters
    /// throw InvalidCastException.
    /// </summary>
    public class HuddleMicrophoneVM : ChannelVM
    {
        #region FIELDS

        // Need the constants to offset the Pre-Gain readings due to a change in Sales Term
        // The offset is negative since this is an input channel where we want positive
        // gains ("+" values) to show up to the right of the zero.
        private static readonly decimal MinMeterOffset = -30;
        /// <summary>
        /// Worked range: with CoarseGain 10 the meter spans -30 - 10 = -40 to 20 - 10 = 10, so the
        /// whole 50-unit window slides left as the gain rises.
        /// </summary>
        private static readonly decimal MaxMeterOffset = +20;

        /// <summary>
        /// Top of the pre-gain meter; it stays at the decimal default 0 until SetPreGainMeterRange
        /// or the public setter assigns it.
        /// </summary>
        private decimal _PreGainMeterMaxValue;

        /// <summary>
        /// Bottom of the pre-gain meter; like the maximum, it is 0 until a coarse gain change or a
        /// caller sets it.
        /// </summary>
        private decimal _PreGainMeterMinValue;

        /// <summary>
        /// Command fields start null and are filled on the first read of their property, so each
        /// command object is created once and reused for the life of the view model.
        /// </summary>
        private RelayCommand _SyncSignalGeneratorCommand;
        private RelayCommand _SyncCoarseGainCommand;
        private RelayCommand _SyncPhantomPowerCommand;
        private RelayCommand _SyncAGCCommand;
        private RelayCommand _SyncAECCommand;
        private RelayCommand _SyncFilterCommand;
        private RelayCommand _SyncNoiseCancellerCommand;
        private RelayCommand _SyncGateCommand;
        private RelayCommand _GatePropertiesCommand;
        private RelayCommand _SignalGeneratorPropertiesCommand;
        private RelayCommand _EchoCancellerPropertiesCommand;
        private RelayCommand _NoiseCancellerPropertiesCommand;
        private RelayCommand _AGCPropertiesCommand;
        private RelayCommand _AudioFilterPropertiesCommand;


        #endregion

        #region CONSTRUCTION

        public HuddleMicrophoneVM() : base()
        {
            // The model must exist before the handler is attached; Dispose removes this same
            // handler.
            Model = new HuddleMicrophoneModel();
            Model.PropertyChanged += Model_PropertyChanged;
        }

        /// <summary>
        /// The handler is removed before base disposal so the model stops calling
        /// Model_PropertyChanged on a view model being torn down; Model must still be non-null at
        /// this point.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            Model.PropertyChanged -= Model_PropertyChanged;

            base.Dispose(disposing);
        }

        #endregion
        #region PRIVATE METHODS

        /// <summary>
        /// Forwarding works because the view model's properties share the model's property names; a
        /// model property with no same-named member here still has its name raised, but this class
        /// exposes nothing under it.
        /// </summary>
        private void Model_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);

            // Handle any property changes that affect anything in the View / ViewModel
            switch (e.PropertyName)
            {
                // nameof(CoarseGain) yields "CoarseGain", the model's property name, so this case
                // runs when the model reports a coarse gain change; the meter range is recomputed
                // only on that event.
                case nameof(CoarseGain):
                    // The getter reads the gain back from the model, so the range follows the
                    // value the model has just stored.
                    SetPreGainMeterRange(CoarseGain);
                    break;
            }

        }

        /// <summary>
        /// Detaching the handler and clearing Dialog lets the next properties command build a fresh
        /// dialog; the null check skips the work when Dialog is already cleared.
        /// </summary>
        private void Dialog_Closed(object sender, EventArgs e)
        {
            if (Dialog != null)
            {
                Dialog.Closed -= Dialog_Closed;
                Dialog = null;
            }
        }

        #endregion
        #region PUBLIC PROPERTIES

        public bool LineInput
        {
            get { return ((HuddleMicrophoneModel)Model).LineInput; }
            set { ((HuddleMicrophoneModel)Model).LineInput = value; }
        }

        /// <summary>
        /// Each value property has a read-only Indeterminate companion read straight from the
        /// model; this class never sets those flags, it only forwards their notifications.
        /// </summary>
        public bool LineInputIndeterminate
        {
            get { return ((HuddleMicrophoneModel)Model).LineInputIndeterminate; }
        }

        public bool PhantomPowerEnable
        {
            get { return ((HuddleMicrophoneModel)Model).PhantomPowerEnable; }
            set { ((HuddleMicrophoneModel)Model).PhantomPowerEnable = value; }
        }
        public bool PhantomPowerEnableIndeterminate
        {
            get { return ((HuddleMicrophoneModel)Model).PhantomPowerEnableIndeterminate; }
        }


        /// <summary>
        /// A byte, so 0 to 255. Writing it stores the value in the model, and if the model raises
        /// CoarseGain, Model_PropertyChanged moves the meter range.
        /// </summary>
        public byte CoarseGain
        {
            get { return ((HuddleMicrophoneModel)Model).CoarseGain; }
            set { ((HuddleMicrophoneModel)Model).CoarseGain = value; }
        }

        public bool CoarseGainIndeterminate
        {
            get { return ((HuddleMicrophoneModel)Model).CoarseGainIndeterminate; }
        }

        public byte EchoCancelEnableStatus
        {
            get { return ((HuddleMicrophoneModel)Model).EchoCancelEnableStatus; }
        }

        public bool EchoCancellerIndeterminate
        {
            get { return ((HuddleMicrophoneModel)Model).EchoCancellerIndeterminate; }
        }

        public decimal AecStatusLevel
        {
            get { return ((HuddleMicrophoneModel)Model).AecStatusLevel; }
        }

        public byte NoiseCancellationStatus
        {
            get { return ((HuddleMicrophoneModel)Model).NoiseCancellationStatus; }
        }

        public bool NoiseCancellationIndeterminate
        {
            get { return ((HuddleMicrophoneModel)Model).NoiseCancellationIndeterminate; }
        }

        public byte FilterStatus
        {
            get { return ((HuddleMicrophoneModel)Model).FilterStatus; }
        }

        public bool FiltersIndeterminate
        {
            get { return ((HuddleMicrophoneModel)Model).FiltersIndeterminate; }
        }

        public byte AgcStatus
        {
            get { return ((HuddleMicrophoneModel)Model).AgcStatus; }
        }

        public bool AgcIndeterminate
        {
            get { return ((HuddleMicrophoneModel)Model).AgcIndeterminate; }
        }

        public byte AgcAlcMode
        {
            get { return ((HuddleMicrophoneModel)Model).AgcAlcMode; }
            set { ((HuddleMicrophoneModel)Model).AgcAlcMode = value; }
        }
        public bool AgcAlcModeIndeterminate
        {
            get { return ((HuddleMicrophoneModel)Model).AgcAlcModeIndeterminate; }
        }

        public bool GateIndeterminate
        {
            get { return ((HuddleMicrophoneModel)Model).GateIndeterminate; }
        }

        public bool ChairmanOverrideEnable
        {
            get { return ((HuddleMicrophoneModel)Model).ChairmanOverrideEnable; }
        }

        public byte SigGenEnabled
        {
            get { return ((HuddleMicrophoneModel)Model).SigGenEnabled; }
            set { ((HuddleMicrophoneModel)Model).SigGenEnabled = value; }
        }

        public bool SigGenEnabledIndeterminate
        {
            get { return ((HuddleMicrophoneModel)Model).SigGenEnabledIndeterminate; }
        }

        public decimal PreGainMeterLevel
        {
            get { return ((HuddleMicrophoneModel)Model).PreGainMeterLevel; }
        }

        /// <summary>
        /// Derived rather than stored: half a unit below the maximum, so a maximum of 10 gives 9.5.
        /// With no backing field, it is refreshed only by the notification raised in the
        /// PreGainMeterMaxValue setter.
        /// </summary>
        public decimal PreGainMeterClipValue
        {
            get { return PreGainMeterMaxValue - 0.5M; }
        }

        public decimal PreGainMeterMaxValue
        {
            get
            {
                return _PreGainMeterMaxValue;
            }

            set
            {
                _PreGainMeterMaxValue = value;
                // Both names are raised because the clip value is computed from the maximum;
                // without the second call, bindings on the clip mark would keep the old value.
                RaisePropertyChanged(nameof(PreGainMeterMaxValue));
                RaisePropertyChanged(nameof(PreGainMeterClipValue));
            }
        }

        public decimal PreGainMeterMinValue
        {
            get { return _PreGainMeterMinValue; }
            set
            {
                _PreGainMeterMinValue = value;
                // Only its own name is raised, since nothing else here is computed from the
                // minimum.
                RaisePropertyChanged(nameof(PreGainMeterMinValue));
            }
        }

        public decimal PostGainMeterLevel
        {
            get { return ((HuddleMicrophoneModel)Model).PostGainMeterLevel; }
        }

        public decimal PostProcessMeterLevel
        {
            get { return ((HuddleMicrophoneModel)Model).PostProcessMeterLevel; }
        }

        public decimal PostGateMeterLevel
        {
            get { return ((HuddleMicrophoneModel)Model).PostGateMeterLevel; }
        }

        public decimal ERLMeterLevel
        {
            get { return ((HuddleMicrophoneModel)Model).ERLMeterLevel; }
        }

        public decimal ERLEMeterLevel
        {
            get { return ((HuddleMicrophoneModel)Model).ERLEMeterLevel; }
        }

        public byte GatePresence
        {
            get { return ((HuddleMicrophoneModel)Model).GatePresence; }
        }

        /// <summary>
        /// True for every channel type other than Group.
        /// </summary>
        public bool IsSigGenVisible
        {
            get
            {
                return (Model.ChannelType != ChannelBaseModel.EChannelType.Group);
            }
        }

        /// <summary>
        /// The inverse of the model's connection state: true only while IsConnected is false.
        /// </summary>
        public bool LineInputEnabled
        {
            get
            {
                return !Model.IsConnected;
            }
        }

        /// <summary>
        /// The control's DataContext is set to the passed view model before that view model is
        /// loaded with the channel's data objects.
        /// </summary>
        private void ShowDialog(ExtendedChannelVM vm, UserControl uc, string title)
        {
            uc.DataContext = vm;
            // Channels.ToList() passes a new list, so adding or removing channels here afterwards
            // does not change the list the dialog received.
            vm.SetDataModelObjects(Model.Config, Channels.ToList(), SelectedChannel, Model.UseContext, Model.IsAutoSync,
                                   ChannelType, GroupName);

            Dialog = new PropertyDialog() { Title = title };
            Dialog.presenter.Content = uc;
            // The Closed handler is attached before the dialog is shown, so closing the window
            // always runs Dialog_Closed and clears Dialog.
            Dialog.Closed += Dialog_Closed;

            // ShowDialog is modal and blocks until the window closes; queuing it at Normal
            // priority lets the invoking command return first. The delegate reads Dialog when it
            // runs, so Dialog must still refer to this window at that point.
            Application.Current.Dispatcher.BeginInvoke(new Action(delegate ()
            {
                Dialog.ShowDialog();
            }), DispatcherPriority.Normal);
        }

        /// <summary>
        /// Both bounds move by the same coarse gain, keeping max - min at 50; with gain 0 the range
        /// is -30 to 20 and the clip mark is 19.5. Each setter raises its own notification.
        /// </summary>
        private void SetPreGainMeterRange(decimal coarseGain)
        {
            PreGainMeterMinValue = MinMeterOffset - coarseGain;
            PreGainMeterMaxValue = MaxMeterOffset - coarseGain;
        }

        #endregion
        #region COMMANDS

        public System.Windows.Input.ICommand SyncSignalGeneratorCommand
        {
            get
            {
                if (_SyncSignalGeneratorCommand == null)
                {
                    // The Sync commands ignore their parameter and can always execute; each one
                    // only calls the model's matching Sync method.
                    _SyncSignalGeneratorCommand = new RelayCommand((param) => ((HuddleMicrophoneModel)Model).SyncSignalGenerator(), (param) => true);
                }
                return _SyncSignalGeneratorCommand;
            }
        }
        public System.Windows.Input.ICommand SyncCoarseGainCommand
        {
            get
            {
                if (_SyncCoarseGainCommand == null)
                {
                    _SyncCoarseGainCommand = new RelayCommand((param) => ((HuddleMicrophoneModel)Model).SyncCoarseGain(), (param) => true);
                }
                return _SyncCoarseGainCommand;
            }
        }

        public System.Windows.Input.ICommand SyncPhantomPowerCommand
        {
            get
            {
                if (_SyncPhantomPowerCommand == null)
                {
                    _SyncPhantomPowerCommand = new RelayCommand((param) => ((HuddleMicrophoneModel)Model).SyncPhantomPower(), (param) => true);
                }
                return _SyncPhantomPowerCommand;
            }
        }

        public System.Windows.Input.ICommand SyncAGCCommand
        {
            get
            {
                if (_SyncAGCCommand == null)
                {
                    _SyncAGCCommand = new RelayCommand((param) => ((HuddleMicrophoneModel)Model).SyncAGC(), (param) => true);
                }
                return _SyncAGCCommand;
            }
        }

        public System.Windows.Input.ICommand SyncAECCommand
        {
            get
            {
                if (_SyncAECCommand == null)
                {
                    _SyncAECCommand = new RelayCommand((param) => ((HuddleMicrophoneModel)Model).SyncAEC(), (param) => true);
                }
                return _SyncAECCommand;
            }
        }

        public System.Windows.Input.ICommand SyncFilterCommand
        {
            get
            {
                if (_SyncFilterCommand == null)
                {
                    _SyncFilterCommand = new RelayCommand((param) => ((HuddleMicrophoneModel)Model).SyncFilter(), (param) => true);
                }
                return _SyncFilterCommand;
            }
        }

        public System.Windows.Input.ICommand SyncNoiseCancellerCommand
        {
            get
            {
                if (_SyncNoiseCancellerCommand == null)
                {
                    _SyncNoiseCancellerCommand = new RelayCommand((param) => ((HuddleMicrophoneModel)Model).SyncNoiseCanceller(), (param) => true);
                }
                return _SyncNoiseCancellerCommand;
            }
        }

        public System.Windows.Input.ICommand SyncGateCommand
        {
            get
            {
                if (_SyncGateCommand == null)
                {
                    _SyncGateCommand = new RelayCommand((param) => ((HuddleMicrophoneModel)Model).SyncGate(), (param) => true);
                }
                return _SyncGateCommand;
            }
        }

        /// <summary>
        /// Handles the set of commands to launch the properties for a specific algorithm
        /// </summary>
        public ICommand GatePropertiesCommand
        {
            get
            {
                if (_GatePropertiesCommand == null)
                {
                    // Each run builds a new GateVM and GateUC, so no editor state carries over
                    // between openings; the title is the resource text, " - ", then the channel
                    // name, formatted with the current culture.
                    _GatePropertiesCommand = new RelayCommand((param) => ShowDialog(new GateVM(), new GateUC(), string.Format(CultureInfo.CurrentCulture, "{0} - {1}", Resources.Gate, Name)), (param) => true);
                }
                return _GatePropertiesCommand;
            }
        }

        public ICommand SignalGeneratorPropertiesCommand
        {
            get
            {
                if (_SignalGeneratorPropertiesCommand == null)
                {
                    _SignalGeneratorPropertiesCommand = new RelayCommand((param) => ShowDialog(new SignalGeneratorVM(), new SignalGeneratorUC(), string.Format(CultureInfo.CurrentCulture, "{0} - {1}", Resources.SignalGenerator, Name)), (param) => true);
                }
                return _SignalGeneratorPropertiesCommand;
            }
        }

        public ICommand EchoCancellerPropertiesCommand
        {
            get
            {
                if (_EchoCancellerPropertiesCommand == null)
                {
                    _EchoCancellerPropertiesCommand = new RelayCommand((param) => ShowDialog(new EchoCancellerVM(), new EchoCancellerUC(), string.Format(CultureInfo.CurrentCulture, "{0} - {1}", Resources.AEC, Name)), (param) => true);
                }
                return _EchoCancellerPropertiesCommand;
            }
        }

        public ICommand NoiseCancellerPropertiesCommand
        {
            get
            {
                if (_NoiseCancellerPropertiesCommand == null)
                {
                    _NoiseCancellerPropertiesCommand = new RelayCommand((param) => ShowDialog(new NoiseCancellationVM(), new NoiseCancellationUC(), string.Format(CultureInfo.CurrentCulture, "{0} - {1}", Resources.NoiseCanceller, Name)), (param) => true);
                }
                return _NoiseCancellerPropertiesCommand;
            }
        }

        public ICommand AGCPropertiesCommand
        {
            get
            {
                if (_AGCPropertiesCommand == null)
                {
                    _AGCPropertiesCommand = new RelayCommand((param) => ShowDialog(new AgcVM(), new AgcUC(), string.Format(CultureInfo.CurrentCulture, "{0} - {1}", Resources.AGC, Name)), (param) => true);
                }
                return _AGCPropertiesCommand;
            }
        }

        public ICommand AudioFilterPropertiesCommand
        {
            get
            {
                if (_AudioFilterPropertiesCommand == null)
                {
                    // All six properties commands go through ShowDialog and differ only in the
                    // view model and control pair and in the title resource.
                    _AudioFilterPropertiesCommand = new RelayCommand((param) => ShowDialog(new AudioFilterVM(), new AudioFilterUC(), string.Format(CultureInfo.CurrentCulture, "{0} - {1}", Resources.Filters, Name)), (param) => true);
                }
                return _AudioFilterPropertiesCommand;
            }
        }

        #endregion
    }
}
