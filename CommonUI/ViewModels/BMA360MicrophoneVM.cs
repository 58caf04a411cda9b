/*
 * Presents a BMA360 microphone channel to WPF bindings. It wraps a BMA360MicrophoneModel created
 * in the constructor and exposes that model's status values, indeterminate flags, meter levels and
 * locate LED as view-model properties. Change notifications flow one way from the model: each
 * PropertyChanged it raises is re-raised here under the same name, plus two derived type flags
 * when ParentType changes. Sync commands call the model's matching Sync method. Properties
 * commands build a per-feature child view model and user control, give them the channel context,
 * and wrap them in a PropertyDialog held in the inherited Dialog field until it closes.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;
using CommonUI.Models;
using CommonUI.Helpers;
using ViewModelSupport;
using CommonUI.Properties;
using CommonUI.Views;
using DmsProtocol_V1;
using System.Windows;
using System.Windows.Controls;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// Almost every member reads Model through an as-cast to BMA360MicrophoneModel. The constructor
    /// guarantees that type; any other model assigned later would make those accessors throw
    /// NullReferenceException.
    /// </summary>
    public class BMA360MicrophoneVM : ChannelVM
    {   
        #region needed field accesssors

        public BMA360MicrophoneVM()
        {
            // Model must be assigned before the next line subscribes to its PropertyChanged event.
            Model = new BMA360MicrophoneModel();
            Model.PropertyChanged += new PropertyChangedEventHandler(Model_PropertyChanged);
        }

        protected override void Dispose(bool disposing)
        {
            // A new delegate instance still removes the earlier subscription because delegates
            // compare equal by target and method. Without this removal the model's event would
            // keep this view model reachable after disposal.
            Model.PropertyChanged -= new PropertyChangedEventHandler(Model_PropertyChanged);
            base.Dispose(disposing);
        }

        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Forwarding the name unchanged works because the pass-through properties below reuse
            // the model's property names, so a binding to AgcStatus refreshes when the model
            // reports AgcStatus.
            RaisePropertyChanged(e.PropertyName);

            // IsBMA360Type and IsConnectOneType are computed here from ParentType. A ParentType
            // change must therefore also be announced under those two names, or bindings to them
            // keep stale values.
            if (e.PropertyName == "ParentType")
            {
                RaisePropertyChanged("IsBMA360Type");
                RaisePropertyChanged("IsConnectOneType");
            }
        }

        #region Dialog Related

        /// <summary>
        /// Detaches from the closed dialog and clears the Dialog field, so the next properties
        /// command starts from null. The null check makes a repeated Closed call harmless.
        /// </summary>
        private void Dialog_Closed(object sender, System.EventArgs e)
        {
            if (Dialog != null)
            {
                Dialog.Closed -= new System.EventHandler(Dialog_Closed);
                Dialog = null;
            }
        }

        #endregion Dialog Related

        #endregion needed field accesssors

        #region INeedProperties implementation
        #region HDEcho Properties
        /// <summary>
        /// Read-only pass-throughs like this one have no setter, so the value changes only in the
        /// model and reaches the view through Model_PropertyChanged.
        /// </summary>
        public byte HDEchoCancelEnableStatus
        {
            get
            {
                return (Model as BMA360MicrophoneModel).HDEchoCancelEnableStatus;
            }
        }

        public bool HDEchoCancellerIndeterminate
        {
            get
            {
                return (Model as BMA360MicrophoneModel).HDEchoCancellerIndeterminate;
            }
        }

        #endregion HDEcho Properties
        #region AEC Properties
        public decimal AecStatusLevel
        {
            get
            {
                return (Model as BMA360MicrophoneModel).AecStatusLevel;
            }
        }
        #endregion AEC Properties
        #region Noise Properties
        public byte NoiseCancellationStatus
        {
            get
            {
                return (Model as BMA360MicrophoneModel).NoiseCancellationStatus;
            }
        }

        public bool NoiseCancellationIndeterminate
        {
            get
            {
                return (Model as BMA360MicrophoneModel).NoiseCancellationIndeterminate;
            }
        }

        #endregion Noise Properties
        #region Filter Properties
        public byte FilterStatus
        {
            get
            {
                return (Model as BMA360MicrophoneModel).FilterStatus;
            }
        }

        public bool FiltersIndeterminate
        {
            get
            {
                return (Model as BMA360MicrophoneModel).FiltersIndeterminate;
            }
        }


        #endregion Filter Properties
        #region AGC Properties
        public byte AgcStatus
        {
            get
            {
                return (Model as BMA360MicrophoneModel).AgcStatus;
            }
        }

        public bool AgcIndeterminate
        {
            get
            {
                return (Model as BMA360MicrophoneModel).AgcIndeterminate;
            }
        }

        /// <summary>
        /// One of only two settable properties here, along with LocateLED. The setter writes
        /// straight to the model, and the view is refreshed by the model's own PropertyChanged, not
        /// by this setter.
        /// </summary>
        public byte AgcAlcMode
        {
            get
            {
                return (Model as BMA360MicrophoneModel).AgcAlcMode;
            }
            set
            {
                (Model as BMA360MicrophoneModel).AgcAlcMode = value;
            }
        }

        public bool AgcAlcModeIndeterminate
        {
            get
            {
                return (Model as BMA360MicrophoneModel).AgcAlcModeIndeterminate;
            }
        }

        #endregion AGC Properties
        #region Gate Properties

        public bool GateIndeterminate
        {
            get
            {
                return (Model as BMA360MicrophoneModel).GateIndeterminate;
            }
        }
        #endregion Gate Properties
        #region BMA Config Properties
        public bool ChairmanOverrideEnable
        {
            get
            {
                return (Model as BMA360MicrophoneModel).ChairmanOverrideEnable;
            }
        }

        public bool IsBMA360Type
        {
            get
            {
                return IsParentTypeBMA();
            }
        }

        private bool IsParentTypeBMA()
        {
            // True only when ParentType equals exactly 1177u. IsParentTypeConnectOne tests 1067u
            // the same way, so at most one of the two flags is true, and both are false for any
            // other value.
            return ((Model as BMA360MicrophoneModel).ParentType == 1177u);
        }

        public bool IsConnectOneType
        {
            get
            {
                return IsParentTypeConnectOne();
            }
        }

        private bool IsParentTypeConnectOne()
        {
            return ((Model as BMA360MicrophoneModel).ParentType == 1067u);
        }

        public bool AreBMAConfigPropertiesIndeterminate
        {
            get
            {
                return (Model as BMA360MicrophoneModel).AreBMAConfigPropertiesIndeterminate;
            }
        }
        #endregion BMA Config Properties
        #region Meters

        /// <summary>
        /// Meter levels are decimals relayed as-is from the model, with no scaling or clamping in
        /// this class.
        /// </summary>
        public decimal PreGainMeterLevel
        {
            get
            {
                return (Model as BMA360MicrophoneModel).PreGainMeterLevel;
            }
        }

        public decimal PostGainMeterLevel
        {
            get
            {
                return (Model as BMA360MicrophoneModel).PostGainMeterLevel;
            }
        }

        public decimal PostGateMeterLevel
        {
            get
            {
                return (Model as BMA360MicrophoneModel).PostGateMeterLevel;
            }
        }

        public decimal ERLMeterLevel
        {
            get
            {
                return (Model as BMA360MicrophoneModel).ERLMeterLevel;
            }
        }

        public decimal ERLEMeterLevel
        {
            get
            {
                return (Model as BMA360MicrophoneModel).ERLEMeterLevel;
            }
        }

        public byte GatePresence
        {
            get
            {
                return (Model as BMA360MicrophoneModel).GatePresence;
            }
        }

        #endregion Meters

        public bool LocateLED
        {
            get
            {
                return (Model as BMA360MicrophoneModel).LocateLED;
            }
            set
            {
                (Model as BMA360MicrophoneModel).LocateLED = value;
            }
        }
        #endregion INeedProperties implementation

        #region INeedCommands Implementation

        #region SyncCommands Implementation

        /// <summary>
        /// Each command field is created on the first read of its property and reused afterwards,
        /// so repeated binding reads share one RelayCommand. The second lambda makes every sync
        /// command always executable.
        /// </summary>
        RelayCommand _SyncAGCCommand;
        public ICommand SyncAGCCommand
        {
            get
            {
                if (_SyncAGCCommand == null)
                {
                    // Calls SyncAGC on the model and ignores the command parameter; the other sync
                    // commands below follow the same pattern with their own model method.
                    _SyncAGCCommand = new RelayCommand(param => (Model as BMA360MicrophoneModel).SyncAGC(),
                        param => true);
                }
                return _SyncAGCCommand;
            }
        }

        RelayCommand _SyncAgcAlcModeCommand;
        public ICommand SyncAgcAlcModeCommand
        {
            get
            {
                if (_SyncAgcAlcModeCommand == null)
                {
                    _SyncAgcAlcModeCommand = new RelayCommand(param => (Model as BMA360MicrophoneModel).SyncAgcAlcMode(),
                        param => true);
                }
                return _SyncAgcAlcModeCommand;
            }
        }

        RelayCommand _SyncAECCommand;
        public ICommand SyncAECCommand
        {
            get
            {
                if (_SyncAECCommand == null)
                {
                    _SyncAECCommand = new RelayCommand(param => (Model as BMA360MicrophoneModel).SyncAEC(),
                        param => true);
                }
                return _SyncAECCommand;
            }
        }

        RelayCommand _SyncFilterCommand;
        public ICommand SyncFilterCommand
        {
            get
            {
                if (_SyncFilterCommand == null)
                {
                    _SyncFilterCommand = new RelayCommand(param => (Model as BMA360MicrophoneModel).SyncFilter(),
                        param => true);
                }
                return _SyncFilterCommand;
            }
        }

        RelayCommand _SyncNoiseCancellerCommand;
        public ICommand SyncNoiseCancellerCommand
        {
            get
            {
                if (_SyncNoiseCancellerCommand == null)
                {
                    _SyncNoiseCancellerCommand = new RelayCommand(param => (Model as BMA360MicrophoneModel).SyncNoiseCanceller(),
                        param => true);
                }
                return _SyncNoiseCancellerCommand;
            }
        }

        RelayCommand _SyncBMAConfigCommand;
        public ICommand SyncBMAConfigCommand
        {
            get
            {
                if (_SyncBMAConfigCommand == null)
                {
                    _SyncBMAConfigCommand = new RelayCommand(param => (Model as BMA360MicrophoneModel).SyncBMAConfig(),
                        param => true);
                }
                return _SyncBMAConfigCommand;
            }
        }

        RelayCommand _SyncGateCommand;
        public ICommand SyncGateCommand
        {
            get
            {
                if (_SyncGateCommand == null)
                {
                    _SyncGateCommand = new RelayCommand(param => (Model as BMA360MicrophoneModel).SyncGate(),
                        param => true);
                }
                return _SyncGateCommand;
            }
        }   

        #endregion SyncCommands Implementation
        #region PropertiesCommands Implementation

        private RelayCommand _GatePropertiesCommand;
        public ICommand GatePropertiesCommand
        {
            get
            {
                if (_GatePropertiesCommand == null)
                {
                    // Each execution creates a fresh child view model and control. The dialog
                    // title is the localized feature text, then " - ", then the channel Name; for
                    // a channel named Mic 1 the title ends in " - Mic 1".
                    _GatePropertiesCommand = new RelayCommand(param => ShowDialog(new GateVM(), new GateUC(), string.Format("{0} - {1}", Resources.Gate, Name)),
                        param => true);
                }
                return _GatePropertiesCommand;
            }
        }

        private RelayCommand _HDEchoCancellerPropertiesCommand;
        public ICommand HDEchoCancellerPropertiesCommand
        {
            get
            {
                if (_HDEchoCancellerPropertiesCommand == null)
                {
                    _HDEchoCancellerPropertiesCommand = new RelayCommand(param => ShowDialog(new HDEchoCancellerVM(), new HDEchoCancellerUC(), string.Format("{0} - {1}", Resources.AEC, Name)),
                        param => true);
                }
                return _HDEchoCancellerPropertiesCommand;
            }
        }

        private RelayCommand _NoiseCancellerPropertiesCommand;
        public ICommand NoiseCancellerPropertiesCommand
        {
            get
            {
                if (_NoiseCancellerPropertiesCommand == null)
                {
                    _NoiseCancellerPropertiesCommand = new RelayCommand(param => ShowDialog(new NoiseCancellationVM(), new NoiseCancellationUC(), string.Format("{0} - {1}", Resources.NoiseCanceller, Name)),
                        param => true);
                }
                return _NoiseCancellerPropertiesCommand;
            }
        }

        private RelayCommand _AudioFilterPropertiesCommand;
        public ICommand AudioFilterPropertiesCommand
        {
            get
            {
                if (_AudioFilterPropertiesCommand == null)
                {
                    _AudioFilterPropertiesCommand = new RelayCommand(param => ShowDialog(new AudioFilterVM(), new AudioFilterUC(), string.Format("{0} - {1}", Resources.Filters, Name)),
                        param => true);
                }
                return _AudioFilterPropertiesCommand;
            }
        }

        private RelayCommand _AGCPropertiesCommand;
        public ICommand AGCPropertiesCommand
        {
            get
            {
                if (_AGCPropertiesCommand == null)
                {
                    _AGCPropertiesCommand = new RelayCommand(param => ShowDialog(new AgcVM(), new AgcUC(), string.Format("{0} - {1}", Resources.AGC, Name)),
                        param => true);
                }
                return _AGCPropertiesCommand;
            }
        }

        private RelayCommand _BMAConfigPropertiesCommand;
        public ICommand BMAConfigPropertiesCommand
        {
            get
            {
                if (_BMAConfigPropertiesCommand == null)
                {
                    // Passes false to BMA360ConfigVM, the same argument NavigateTo uses;
                    // NavigateTo differs only by also asking for tab 1.
                    _BMAConfigPropertiesCommand = new RelayCommand(param => ShowDialog(new BMA360ConfigVM(false), new BMA360ConfigUC(), string.Format("{0} - {1}", Resources.Config, Name)),
                        param => true);
                }
                return _BMAConfigPropertiesCommand;
            }
        }

        /// <summary>
        /// Builds the dialog inside a callback passed to Model.RecordDialogChange along with true,
        /// and returns the dialog from that callback. This method never calls ShowDialog on the
        /// window itself, so when it appears is up to RecordDialogChange. A currentTab of -1, the
        /// default, means leave the tab index alone.
        /// </summary>
        private void ShowDialog(ExtendedChannelVM vm, UserControl uc, string title, int currentTab = -1)
        {
            Model.RecordDialogChange(() =>
            {
                // DataContext is set first so the control is bound to the same instance that then
                // receives the config, a new List copied from Channels, the selected channel,
                // context, auto-sync flag, channel type and group name.
                uc.DataContext = vm;
                vm.SetDataModelObjects(Model.Config, new List<IChannel>(Channels), SelectedChannel, Model.UseContext, Model.IsAutoSync, ChannelType, GroupName);

                // A tab index is applied only when one was requested and the child view model is a
                // BMA360ConfigVM; for any other type, currentTab is ignored.
                if (currentTab != -1)
                {
                    BMA360ConfigVM bmaVM = vm as BMA360ConfigVM;
                    if (bmaVM != null)
                    {
                        bmaVM.CurrentTabIndex = currentTab; 
                    }
                }
                Dialog = new PropertyDialog() { Title = title };
                Dialog.presenter.Content = uc;
                // Hooking Closed lets Dialog_Closed clear the Dialog field and unsubscribe once
                // the window closes.
                Dialog.Closed += Dialog_Closed;
                return Dialog;
            },true);
        }

        #endregion PropertiesCommands Implementation
        #region ToggleCommands Implementation

        /// <summary>
        /// Unlike the sync and properties commands, this RelayCommand is built with only an execute
        /// delegate.
        /// </summary>
        private ICommand locateToggleCommand = null;
        public ICommand LocateToggleCommand
        {
            get
            {
                if (locateToggleCommand == null)
                {
                    this.locateToggleCommand = new RelayCommand(param =>
                        this.ExecuteLocateToggleCommand());
                }

                return this.locateToggleCommand;
            }
        }

        private void ExecuteLocateToggleCommand()
        {
            // Reads the current value from the model and writes its negation back through the
            // setter, so two executions return the LED to its starting state.
            LocateLED = !LocateLED;
        }

        #endregion ToggleCommands Implementation

        /// <summary>
        /// Handles only BeamSettings, by opening the config dialog at tab index 1, and returns
        /// true. Every other view type returns false without side effects.
        /// </summary>
        public override bool NavigateTo(Enumerations.EViewType viewType, params object[] payload)
        {
            if (viewType == Enumerations.EViewType.BeamSettings)
            {
                ShowDialog(new BMA360ConfigVM(false), new BMA360ConfigUC(), string.Format("{0} - {1}", Resources.Config, Name), 1);
                return true;
            }

            return false;
        }

        #endregion INeedCommands Implementation
    }
}
