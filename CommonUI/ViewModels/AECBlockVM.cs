/*
 * Presents one echo-cancelling channel block to the WPF view by wrapping an AECBlockModel and
 * exposing its meters, status bytes, indeterminate flags, reference choice and allocated speakers
 * as pass-through properties. Each model PropertyChanged is re-raised under the same name, so
 * bindings refresh without this class copying model state. The view writes the pre-gain meter
 * range into two properties held here, and the clip mark is derived from them. Sync commands
 * forward to the model's Sync methods. Property commands pair a fresh sub-module view model with
 * its user control, hand it the channel context and show it in a PropertyDialog deferred on the
 * dispatcher.
 */
using CommonUI.Helpers;
using ViewModelSupport;
using CommonUI.Models;
using CommonUI.Properties;
using CommonUI.Views;
using DmsProtocol_V1;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Input;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// Relies on inherited members such as Model, Channels, SelectedChannel, Name, Dialog and
    /// RaisePropertyChanged; every typed getter below casts Model to AECBlockModel.
    /// </summary>
    public class AECBlockVM : ChannelVM
    {
        #region Constructor and Setup

        /// <summary>
        /// Model is set once here, and all the casts below depend on it staying an AECBlockModel;
        /// any other model type would make those getters throw InvalidCastException.
        /// </summary>
        public AECBlockVM()
        {
            //Instantiate Model
            Model = new AECBlockModel();

            // Without this subscription model changes would never reach the bindings, because the
            // getters hold no state and depend on the forwarded notification.
            Model.PropertyChanged += Model_PropertyChanged;
        }

        protected override void Dispose(bool disposing)
        {
            // Unhooked before base disposal so the model's event no longer holds a reference to
            // this view model; it removes the same handler the constructor attached.
            Model.PropertyChanged -= Model_PropertyChanged;

            base.Dispose(disposing);
        }

        // Forward property change events from the model to the VM to update the GUI.
        //
        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The model's own name is re-raised unchanged, so a binding refreshes only when a
            // view-model property has exactly the same name as the model property; the pre-gain
            // range and clip values are raised by their own setters instead.
            RaisePropertyChanged(e.PropertyName);
        }
        #endregion //Constructor and Setup

        #region Properties
        /// <summary>
        /// The status bytes and their Indeterminate flags are read-only here; they change only
        /// inside the model and reach the view through the forwarded notifications.
        /// </summary>
        public byte EchoCancelEnableStatus
        {
            get { return ((AECBlockModel)Model).EchoCancelEnableStatus; }
        }

        public bool EchoCancellerIndeterminate
        {
            get { return ((AECBlockModel)Model).EchoCancellerIndeterminate; }
        }

        public decimal AecStatusLevel
        {
            get { return ((AECBlockModel)Model).AecStatusLevel; }
        }

        public byte NoiseCancellationStatus
        {
            get { return ((AECBlockModel)Model).NoiseCancellationStatus; }
        }

        public bool NoiseCancellationIndeterminate
        {
            get { return ((AECBlockModel)Model).NoiseCancellationIndeterminate; }
        }

        public byte FilterStatus
        {
            get { return ((AECBlockModel)Model).FilterStatus; }
        }

        public bool FiltersIndeterminate
        {
            get { return ((AECBlockModel)Model).FiltersIndeterminate; }
        }

        public byte AgcStatus
        {
            get { return ((AECBlockModel)Model).AgcStatus; }
        }

        public bool AgcIndeterminate
        {
            get { return ((AECBlockModel)Model).AgcIndeterminate; }
        }

        /// <summary>
        /// One of the two writable pass-throughs in this class, along with SelectedReference; the
        /// value goes straight to the model, and the view refreshes only if the model raises
        /// AgcAlcMode back.
        /// </summary>
        public byte AgcAlcMode
        {
            get { return ((AECBlockModel)Model).AgcAlcMode; }
            set { ((AECBlockModel)Model).AgcAlcMode = value; }
        }
 
        public bool AgcAlcModeIndeterminate
        {
            get { return ((AECBlockModel)Model).AgcAlcModeIndeterminate; }
        }

        public byte MicDelayStatus
        {
            get { return ((AECBlockModel)Model).MicDelayStatus; }
        }

        public bool MicDelayIndeterminate
        {
            get { return ((AECBlockModel)Model).MicDelayIndeterminate; }
        }

        public bool GateIndeterminate
        {
            get { return ((AECBlockModel)Model).GateIndeterminate; }
        }

        public bool ChairmanOverrideEnable
        {
            get { return ((AECBlockModel)Model).ChairmanOverrideEnable; }
        }

        /// <summary>
        /// Meter levels are read-only decimals taken straight from the model, so how often they
        /// refresh depends only on how often the model raises each name.
        /// </summary>
        public decimal PreGainMeterLevel
        {
            get { return ((AECBlockModel)Model).PreGainMeterLevel; }
        }

        private static readonly decimal MinMeterOffset = -30m;
        private static readonly decimal MaxMeterOffset =  20m;
        /// <summary>
        /// Has no backing field and sits 0.5 below the maximum. A maximum of 20 gives a clip value
        /// of 19.5. Before the view sets a maximum, the field is 0, so the clip value is -0.5.
        /// </summary>
        public decimal PreGainMeterClipValue
        {
            get { return PreGainMeterMaxValue - 0.5m; }
        }

        // Set by the AEC Channel View as the maximum value of the parent device using a Attached Property ( Decibel: attached property)
        decimal _PreGainMeterMaxValue;
        public decimal PreGainMeterMaxValue
        {
            get { return _PreGainMeterMaxValue; }
            // Raises PreGainMeterClipValue as well, because that value is computed from this field
            // and bindings would otherwise keep showing the old clip mark.
            set { _PreGainMeterMaxValue  = value;
                  RaisePropertyChanged("PreGainMeterMaxValue");
                  RaisePropertyChanged("PreGainMeterClipValue");
            }
        }

        // Set by the AEC Channel View as the minimim value of the parent device using a Attached Property ( Decibel: attached property)
        decimal  _PreGainMeterMinValue;
        public decimal PreGainMeterMinValue
        {
            get { return _PreGainMeterMinValue; }
            // Nothing is derived from the minimum, so only its own name is raised.
            set { _PreGainMeterMinValue = value ;
                  RaisePropertyChanged("PreGainMeterMinValue");
            }
        }

        public decimal PostGainMeterLevel
        {
            get { return ((AECBlockModel)Model).PostGainMeterLevel; }
        }

        public decimal PostProcessMeterLevel
        {
            get { return ((AECBlockModel)Model).PostProcessMeterLevel; }
        }

        public decimal PostGateMeterLevel
        {
            get { return ((AECBlockModel)Model).PostGateMeterLevel; }
        }

        public decimal ERLMeterLevel
        {
            get { return ((AECBlockModel)Model).ERLMeterLevel; }
        }

        public decimal ERLEMeterLevel
        {
            get { return ((AECBlockModel)Model).ERLEMeterLevel; }
        }

        // gate / m-vad
        public byte GatePresence
        {
            get { return ((AECBlockModel)Model).GatePresence; }
        }

        public bool IsSigGenVisible
        {
            // Returns false only for group channels; any other ChannelType shows the signal
            // generator.
            get { return !(Model.ChannelType == ChannelBaseModel.EChannelType.Group); }
        }

        public bool LineInputEnabled
        {
            // Line input is editable only while the model reports no connection.
            get { return !Model.IsConnected; }
        }

        // reference
        public ReferenceChannel SelectedReference
        {
            // The selection is stored only in the model; this class keeps no copy of it.
            get { return ((AECBlockModel)Model).SelectedReference; }
            set { ((AECBlockModel)Model).SelectedReference = value; }
        }

        // allocated speakers
        public System.Collections.ObjectModel.ObservableCollection<ReferenceChannel> AllocatedSpeakers
        {
            // Returns the model's observable collection itself, so the view sees additions and
            // removals through the collection's own change events rather than through
            // PropertyChanged.
            get { return ((AECBlockModel)Model).AllocatedSpeakers; }
        }

        #endregion //Properties  

        #region Property Dialog Commands

        /// <summary>
        /// Both arguments are checked before anything changes, uc first. A null argument therefore
        /// leaves Dialog and the control untouched. The view model becomes the control's
        /// DataContext and then receives this block's configuration and channel context, so the
        /// sub-module edits the same channel this block shows.
        /// </summary>
        private void ShowDialog(ExtendedChannelVM vm, UserControl uc, string title)
        {
            if (uc == null)
                throw new ArgumentNullException("uc");

            uc.DataContext = vm ?? throw new ArgumentNullException("vm");

            // Channels is copied into a new List, so later changes to this view model's collection
            // do not change the list the sub-module was given.
            vm.SetDataModelObjects(this.Model.Config,
                                   new List<IChannel>(Channels),       // All Channels in System or Group
                                   this.SelectedChannel,               // Currently Selected Channel
                                   this.Model.UseContext,              // Where this channel was selected from
                                   this.Model.IsAutoSync,
                                   ChannelType,
                                   GroupName
                                   );


            // The window is stored in Dialog and its Closed handler attached before it is shown,
            // so closing it always runs Dialog_Closed.
            var dialog = new PropertyDialog() { Title = title };
            this.Dialog = dialog;
            this.Dialog.presenter.Content = uc;
            this.Dialog.Closed += new EventHandler(Dialog_Closed);

            // Showing is queued at ApplicationIdle instead of being called directly. The command
            // therefore returns at once, and the modal ShowDialog loop starts only after pending
            // dispatcher work has run.
            System.Windows.Application.Current.Dispatcher.BeginInvoke(
                new Action(() =>
                {
                    // Shows the dialog created by this call, even if the field has since changed.
                    dialog.ShowDialog();
                }),
                System.Windows.Threading.DispatcherPriority.ApplicationIdle,
                null);
        }

        /// <summary>
        /// Unhooks the handler from the closed window and drops the reference if it is the current
        /// dialog, so the closed window is not kept alive by this VM. A repeated call does nothing.
        /// </summary>
        private void Dialog_Closed(object sender, EventArgs e)
        {
            // Unhooks from the window that raised the event rather than from Dialog, so a window
            // that was replaced in the field still gets detached when it closes.
            var window = sender as System.Windows.Window;
            if (window != null)
                window.Closed -= Dialog_Closed;

            // The identity check stops an earlier window's close from clearing a dialog that was
            // opened later.
            if (this.Dialog != null && ReferenceEquals(this.Dialog, sender))
            {
                this.Dialog = null;
            }
        }

        /// <summary>
        /// Each command is built lazily on the first read, and the same instance is returned
        /// afterwards. The parameter is ignored and CanExecute always returns true, so the command
        /// never disables its button.
        /// </summary>
        private RelayCommand _SyncAGCCommand;

        // sync commands
        public ICommand SyncAGCCommand
        {
            get
            {
                if (this._SyncAGCCommand == null)
                {
                    this._SyncAGCCommand = new RelayCommand(
                    (param) => { ((AECBlockModel)Model).SyncAGC(); },
                    (param) => { return true; }
                    );
                }

                return this._SyncAGCCommand;
            }
        }
        private RelayCommand _SyncAgcAlcModeCommand;

        public ICommand SyncAgcAlcModeCommand
        {
            get
            {
                if (this._SyncAgcAlcModeCommand == null)
                {
                    this._SyncAgcAlcModeCommand = new RelayCommand(
                    (param) => { ((AECBlockModel)Model).SyncAgcAlcMode(); },
                    (param) => { return true; }
                    );
                }
                return this._SyncAgcAlcModeCommand;
            }
        }

        /// <summary>
        /// Like the other sync commands, it takes nothing from the view; what gets synchronised is
        /// decided inside the model's SyncAEC.
        /// </summary>
        private RelayCommand _SyncAECCommand;

        public ICommand SyncAECCommand
        {
            get
            {
                if (this._SyncAECCommand == null)
                {
                    this._SyncAECCommand = new RelayCommand(
                    (param) => { ((AECBlockModel)Model).SyncAEC(); },
                    (param) => { return true; }
                    );
                }
                return this._SyncAECCommand;
            }
        }

        private RelayCommand _SyncFilterCommand;

        public ICommand SyncFilterCommand
        {
            get
            {
                if (this._SyncFilterCommand == null)
                {
                    this._SyncFilterCommand = new RelayCommand(
                    (param) => { ((AECBlockModel)Model).SyncFilter(); },
                    (param) => { return true; }
                    );
                }
                return this._SyncFilterCommand;
            }
        }
        /// <summary>
        /// Calls SyncNoiseCanceller on the model; the result reaches the view only through the
        /// model's own notifications, such as NoiseCancellationStatus.
        /// </summary>
        private RelayCommand _SyncNoiseCancellerCommand;

        public ICommand SyncNoiseCancellerCommand
        {
            get
            {
                if (this._SyncNoiseCancellerCommand == null)
                {
                    this._SyncNoiseCancellerCommand = new RelayCommand(
                    (param) => { ((AECBlockModel)Model).SyncNoiseCanceller(); },
                    (param) => { return true; }
                    );
                }
                return this._SyncNoiseCancellerCommand;
            }
        }

        private RelayCommand _SyncMicDelayCommand;
        public ICommand SyncMicDelayCommand
        {
            get
            {
                if (this._SyncMicDelayCommand == null)
                {
                    this._SyncMicDelayCommand = new RelayCommand(
                    (param) => { ((AECBlockModel)Model).SyncMicDelay(); },
                    (param) => { return true; }
                    );
                }
                return this._SyncMicDelayCommand;
            }
        }
        /// <summary>
        /// The gate's sync and property commands are separate instances, so a change to one does
        /// not affect the other.
        /// </summary>
        private RelayCommand _SyncGateCommand;

        public ICommand SyncGateCommand
        {
            get
            {
                if (this._SyncGateCommand == null)
                {
                    this._SyncGateCommand = new RelayCommand(
                    (param) => { ((AECBlockModel)Model).SyncGate(); },
                    (param) => { return true; }
                    );
                }
                return this._SyncGateCommand;
            }
        }
        // Commands to bring up Properties for various Modules

        // Gate Properties Command
        private RelayCommand _GatePropertiesCommand;

        /// <summary>
        /// Each execution builds a new view model and user control, so two openings share no state.
        /// The title is the module's resource string and this channel's Name joined by " - ",
        /// formatted in the current culture.
        /// </summary>
        public ICommand GatePropertiesCommand
        {
            get
            {
                if (this._GatePropertiesCommand == null)
                {
                    this._GatePropertiesCommand = new RelayCommand(
                    (param) => { ShowDialog(new GateVM(),          // Gate Properties VM
                                            new GateUC(),          // Gate Properties UC
                                            string.Format       // title
                                            (System.Globalization.CultureInfo.CurrentCulture,
                                            "{0} - {1}",
                                            Resources.Gate,
                                            Name));
                    },
                    (param) => { return true; }
                    );
                }

                return this._GatePropertiesCommand;
            }
        }

        // Signal Generator Properties Command
        private RelayCommand _SignalGeneratorPropertiesCommand;

        /// <summary>
        /// CanExecute stays true for every channel type; IsSigGenVisible affects only what the view
        /// shows, not whether this command can run.
        /// </summary>
        public ICommand SignalGeneratorPropertiesCommand
        {
            get
            {
                if (this._SignalGeneratorPropertiesCommand == null)
                {
                    this._SignalGeneratorPropertiesCommand = new RelayCommand(
                    (param) => { ShowDialog(new SignalGeneratorVM(),     // Signal Generator Properties VM
                                            new SignalGeneratorUC(),     // Signal Generator Properties UC
                                            string.Format                // title
                                            (System.Globalization.CultureInfo.CurrentCulture,
                                            "{0} - {1}",
                                            Resources.SignalGenerator,
                                            Name));
                    },
                    (param) => { return true; }
                    );
                }

                return this._SignalGeneratorPropertiesCommand;
            }
        }

        // Echo Canceller Properties Command
        private RelayCommand _EchoCancellerPropertiesCommand;

        public ICommand EchoCancellerPropertiesCommand
        {
            get
            {
                if (this._EchoCancellerPropertiesCommand == null)
                {
                    this._EchoCancellerPropertiesCommand = new RelayCommand(
                    (param) => { ShowDialog(new EchoCancellerVM(),     // Echo Canceller Properties VM
                                            new EchoCancellerUC(),     // Echo Canceller Properties UC
                                            string.Format              // title
                                            (System.Globalization.CultureInfo.CurrentCulture,
                                            "{0} - {1}",
                                            Resources.AEC,
                                            Name));
                    },
                    (param) => { return true; }
                    );
                }

                return this._EchoCancellerPropertiesCommand;
            }
        }

        // Noise Canceller Properties Command
        private RelayCommand _NoiseCancellerPropertiesCommand;

        public ICommand NoiseCancellerPropertiesCommand
        {
            get
            {
                if (this._NoiseCancellerPropertiesCommand == null)
                {
                    this._NoiseCancellerPropertiesCommand = new RelayCommand(
                    (param) => { ShowDialog(new NoiseCancellationVM(),  // Noise Canceller Properties VM
                                            new NoiseCancellationUC(),  // Noise Canceller Properties UC
                                            string.Format               // title
                                            (System.Globalization.CultureInfo.CurrentCulture,
                                            "{0} - {1}",
                                            Resources.NoiseCanceller,
                                            Name));
                    },
                    (param) => { return true; }
                    );
                }

                return this._NoiseCancellerPropertiesCommand;
            }
        }

        // AGC Properties Command
        private RelayCommand _AGCPropertiesCommand;

        public ICommand AGCPropertiesCommand
        {
            get
            {
                if (this._AGCPropertiesCommand == null)
                {
                    this._AGCPropertiesCommand = new RelayCommand(
                    (param) => { ShowDialog(new AgcVM(),                // AGC Properties VM
                                            new AgcUC(),                // AGC Properties UC
                                            string.Format               // title
                                            (System.Globalization.CultureInfo.CurrentCulture,
                                            "{0} - {1}",
                                            Resources.AGC,
                                            Name));
                    },
                    (param) => { return true; }
                    );
                }

                return this._AGCPropertiesCommand;
            }
        }

        // Mic Delay Properties Command
        private RelayCommand _MicDelayPropertiesCommand;

        /// <summary>
        /// Pairs MicDelayVM with DelayUC, the one case here where the control name differs from the
        /// view model's module name; the title uses Resources.Delay.
        /// </summary>
        public ICommand MicDelayPropertiesCommand
        {
            get
            {
                if (this._MicDelayPropertiesCommand == null)
                {
                    this._MicDelayPropertiesCommand = new RelayCommand(
                    (param) => { ShowDialog(new MicDelayVM(),           // Mic Delay Properties VM
                                            new DelayUC(),              // Mic Delay Properties UC
                                            string.Format               // title
                                            (System.Globalization.CultureInfo.CurrentCulture,
                                            "{0} - {1}",
                                            Resources.Delay,
                                            Name));
                    },
                    (param) => { return true; }
                    );
                }

                return this._MicDelayPropertiesCommand;
            }
        }

        // Audio Filter Properties Command
        private RelayCommand _AudioFilterPropertiesCommand;

        /// <summary>
        /// Like the others, each execution assigns a new window to Dialog. Opening a second dialog
        /// before the first closes replaces the field, and the first window closing then leaves the
        /// newer one in place.
        /// </summary>
        public ICommand AudioFilterPropertiesCommand
        {
            get
            {
                if (this._AudioFilterPropertiesCommand == null)
                {
                    this._AudioFilterPropertiesCommand = new RelayCommand(
                    (param) => { ShowDialog(new AudioFilterVM(),        // Audio Filter Properties VM
                                            new AudioFilterUC(),        // Audio Filter Properties UC
                                            string.Format               // title
                                            (System.Globalization.CultureInfo.CurrentCulture,
                                             "{0} - {1}",
                                            Resources.Filters,
                                            Name));
                    },
                    (param) => { return true; }
                    );
                }

                return this._AudioFilterPropertiesCommand;
            }
        }
        #endregion Property Dialog Commands
    }
}
