/*
 * A microphone channel view model that forwards every binding to a BMA2MicrophoneModel created in
 * its constructor. Read-only status, meter and indeterminate properties cast Model and return the
 * model value, and the model's PropertyChanged events are re-raised under the same names so bound
 * views refresh. Commands are created lazily and cached in private fields. Sync commands call the
 * matching model Sync method. Properties commands build an ExtendedChannelVM and a UserControl,
 * hand the VM this channel's context through SetDataModelObjects, and open them in a
 * PropertyDialog through Model.RecordDialogChange. The Dialog reference is cleared again when that
 * window closes.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CommonUI.Helpers;
using ViewModelSupport;
using CommonUI.Models;
using CommonUI.Views;
using CommonUI.Properties;
using System.Collections.Generic;
using DmsProtocol_V1;
using System.Globalization;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// Provides BMA microphone bindings
    /// </summary>
    public class BMA2MicrophoneVM : ChannelVM
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public BMA2MicrophoneVM() : base()
        {
            // The model is created before the handler is attached, and Dispose detaches the same
            // handler, so the subscription lives exactly as long as this view model.
            Model = new BMA2MicrophoneModel();
            Model.PropertyChanged += Model_PropertyChanged;
        }
        /// <summary>
        /// The handler is removed before base disposal so the model no longer holds a delegate
        /// pointing back at this view model once it is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            Model.PropertyChanged -= Model_PropertyChanged;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every model change is re-raised unchanged, so a view binding only works when this class
        /// exposes a property with the same name as the model's. No derived names are raised here,
        /// unlike the config view model, which also raises EditName and IsZone6Available.
        /// </summary>
        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        }
        /// <summary>
        /// Runs when a dialog opened by ShowDialog closes. It detaches itself first so the closed
        /// window keeps no delegate to this view model, then drops the reference; the null check
        /// makes a second call harmless.
        /// </summary>
        private void Dialog_Closed(object sender, EventArgs e)
        {
            if (Dialog != null)
            {
                Dialog.Closed -= Dialog_Closed;
                Dialog = null;
            }
        }
        #region Status

        /// <summary>
        /// Gets the HD echo canceller enable status
        /// </summary>
        public byte HDEchoCancelEnableStatus
        {
            // None of the status, meter or indeterminate getters raise change events themselves.
            // They are refreshed in the UI only because Model_PropertyChanged forwards the model's
            // notification with the same property name.
            get
            {
                return ((BMA2MicrophoneModel)Model).HDEchoCancelEnableStatus;
            }
        }

        /// <summary>
        /// Gets the hd echo canceller indeterminate state.
        /// When true, one or more selected channels has a different value than another.
        /// </summary>
        public bool HDEchoCancellerIndeterminate
        {
            get
            {
                return ((BMA2MicrophoneModel)Model).HDEchoCancellerIndeterminate;
            }
        }

        /// <summary>
        /// Gets the AEC Status level for the subtitle
        /// </summary>
        public decimal AecStatusLevel
        {
            get
            {
                return ((BMA2MicrophoneModel)Model).AecStatusLevel;
            }
        }

        /// <summary>
        /// Gets the noise canceller status.
        /// </summary>
        public byte NoiseCancellationStatus
        {
            get
            {
                return ((BMA2MicrophoneModel)Model).NoiseCancellationStatus;
            }
        }

        /// <summary>
        /// Gets the noise canceller indeterminate state.
        /// When true, one or more selected channels has a different value than another.
        /// </summary>
        public bool NoiseCancellationIndeterminate
        {
            get
            {
                return ((BMA2MicrophoneModel)Model).NoiseCancellationIndeterminate;
            }
        }

        /// <summary>
        /// Gets the Filter status.
        /// </summary>
        public byte FilterStatus
        {
            get
            {
                return ((BMA2MicrophoneModel)Model).FilterStatus;
            }
        }

        /// <summary>
        /// Gets the Filter indeterminate state.
        /// When true, one or more selected channels has a different value than another.
        /// </summary>
        public bool FiltersIndeterminate
        {
            get
            {
                return ((BMA2MicrophoneModel)Model).FiltersIndeterminate;
            }
        }

        /// <summary>
        /// Gets/sets the status of the Automatic Level Control.
        /// </summary>
        public byte AutomaticLevelControlEnable
        {
            get
            {
                return ((BMA2MicrophoneModel)Model).AutomaticLevelControlEnable;
            }
            // The setter writes straight to the model and raises nothing. The bound view sees the
            // new value only if the model raises PropertyChanged("AutomaticLevelControlEnable"),
            // which Model_PropertyChanged then forwards.
            set
            {
                ((BMA2MicrophoneModel)Model).AutomaticLevelControlEnable = value;
            }
        }

        /// <summary>
        /// Gets the automatic level control indeterminate state.
        /// When true, one or more selected channels has a different value than another.
        /// </summary>
        public bool AutomaticLevelControlEnableIndeterminate
        {
            get
            {
                return ((BMA2MicrophoneModel)Model).AutomaticLevelControlEnableIndeterminate;
            }
        }
        /// <summary>
        /// Gets the gate indeterminate state.
        /// When true, one or more selected channels has a different value than another.
        /// </summary>
        public bool GateIndeterminate
        {
            get
            {
                return ((BMA2MicrophoneModel)Model).GateIndeterminate;
            }
        }

        /// <summary>
        /// Gets whether the chairman override is enabled.
        /// </summary>
        public bool ChairmanOverrideEnable
        {
            get
            {
                return ((BMA2MicrophoneModel)Model).ChairmanOverrideEnable;
            }
        }

        /// <summary>
        /// Gets the compatibility type. CT or non-CT.
        /// </summary>
        public static bool IsCTType
        {
            // This getter is static and returns false in every case, so anything bound to it
            // treats the channel as non-CT regardless of model state.
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets all beamformer configuration indeterminate state.
        /// When true, one or more selected channels has a different value than another.
        /// </summary>
        public bool AreBMAConfigPropertiesIndeterminate
        {
            get
            {
                // A single flag from the model that covers all beamformer configuration values.
                // Views can show one mixed-state marker instead of checking each config property.
                return ((BMA2MicrophoneModel)Model).AreBMAConfigPropertiesIndeterminate;
            }

        }
        #endregion
        #region Meters

        /// <summary>
        /// Gets the pre gain meter level.
        /// </summary>
        public decimal PreGainMeterLevel
        {
            // Meter levels are decimals read from the model on each get. How often they change
            // depends entirely on how often the model raises their names.
            get
            {
                return ((BMA2MicrophoneModel)Model).PreGainMeterLevel;
            }
        }

        /// <summary>
        /// Gets the post gain meter level.
        /// </summary>
        public decimal PostGainMeterLevel
        {
            get
            {
                return ((BMA2MicrophoneModel)Model).PostGainMeterLevel;
            }
        }

        /// <summary>
        /// Gets the post gate meter level.
        /// </summary>
        public decimal PostGateMeterLevel
        {
            get
            {
                return ((BMA2MicrophoneModel)Model).PostGateMeterLevel;
            }
        }

        /// <summary>
        /// Gets the ERL meter level.
        /// </summary>
        public decimal ERLMeterLevel
        {
            get
            {
                return ((BMA2MicrophoneModel)Model).ERLMeterLevel;
            }
        }

        /// <summary>
        /// Gets the ERLE meter level.
        /// </summary>
        public decimal ERLEMeterLevel
        {
            get
            {
                return ((BMA2MicrophoneModel)Model).ERLEMeterLevel;
            }
        }
        /// <summary>
        /// Gets the gate presence status.
        /// </summary>
        public byte GatePresence
        {
            get
            {
                return ((BMA2MicrophoneModel)Model).GatePresence;
            }
        }
        #endregion
        #region Sync All



        /// <summary>
        /// Each command field stays null until its property is first read. It then holds one
        /// RelayCommand for the lifetime of the view model, so repeated bindings share the same
        /// instance.
        /// </summary>
        private RelayCommand _SyncAutomaticLevelControlEnableCommand;
        /// <summary>
        /// Gets the command that syncs the automatic level control enable state
        /// </summary>
        public ICommand SyncAutomaticLevelControlEnableCommand
        {
            get
            {
                if (_SyncAutomaticLevelControlEnableCommand == null)
                {
                    // Model is cast when the command executes, not when it is created. The action
                    // always reaches whatever model instance Model holds at that moment.
                    _SyncAutomaticLevelControlEnableCommand = new RelayCommand((param) =>
                    {
                        ((BMA2MicrophoneModel)Model).SyncAutomaticLevelControlEnable();
                    },
                    (param) =>
                    {
                        // CanExecute returns true unconditionally, so controls bound to these
                        // commands are never disabled by the command itself.
                        return true;
                    });
                }
                return _SyncAutomaticLevelControlEnableCommand;
            }
        }

        private RelayCommand _SyncAECCommand;
        public ICommand SyncAECCommand
        {
            get
            {
                if (_SyncAECCommand == null)
                {
                    _SyncAECCommand = new RelayCommand((param) =>
                    {
                        ((BMA2MicrophoneModel)Model).SyncAEC();
                    },
                    (param) =>
                    {
                        return true;
                    });
                }
                return _SyncAECCommand;
            }
        }

        private RelayCommand _SyncFilterCommand;
        public ICommand SyncFilterCommand
        {
            get
            {
                if (_SyncFilterCommand == null)
                {
                    _SyncFilterCommand = new RelayCommand((param) =>
                    {
                        ((BMA2MicrophoneModel)Model).SyncFilter();
                    },
                    (param) =>
                    {
                        return true;
                    });
                }
                return _SyncFilterCommand;
            }
        }

        private RelayCommand _SyncNoiseCancellerCommand;
        public ICommand SyncNoiseCancellerCommand
        {
            get
            {
                if (_SyncNoiseCancellerCommand == null)
                {
                    _SyncNoiseCancellerCommand = new RelayCommand((param) =>
                    {
                        ((BMA2MicrophoneModel)Model).SyncNoiseCanceller();
                    },
                    (param) =>
                    {
                        return true;
                    });
                }
                return _SyncNoiseCancellerCommand;
            }
        }

        private RelayCommand _SyncBMAConfigCommand;
        /// <summary>
        /// Gets the BMAConfig command
        /// </summary>
        public ICommand SyncBMAConfigCommand
        {
            get
            {
                if (_SyncBMAConfigCommand == null)
                {
                    _SyncBMAConfigCommand = new RelayCommand((param) =>
                    {
                        ((BMA2MicrophoneModel)Model).SyncBMAConfig();
                    },
                    (param) =>
                    {
                        return true;
                    });
                }
                return _SyncBMAConfigCommand;
            }
        }

        private RelayCommand _SyncGateCommand;
        public ICommand SyncGateCommand
        {
            get
            {
                if (_SyncGateCommand == null)
                {
                    _SyncGateCommand = new RelayCommand((param) =>
                    {
                        ((BMA2MicrophoneModel)Model).SyncGate();
                    },
                    (param) =>
                    {
                        return true;
                    });
                }
                return _SyncGateCommand;
            }
        }
        #endregion

        #region Device Properties

        /// <summary>
        /// Wires a freshly created dialog view model and control together inside the lambda passed
        /// to Model.RecordDialogChange, together with the flag true. The lambda returns the dialog
        /// it built.
        /// </summary>
        private void ShowDialog(ExtendedChannelVM vm, UserControl uc, string title)
        {

            Model.RecordDialogChange(() =>
            {
                // DataContext is set before SetDataModelObjects, so the control is already bound
                // when the view model receives its config, channels and selection.
                uc.DataContext = vm;
                // new List<IChannel>(Channels) hands the dialog view model its own list of the
                // current channels. Adding or removing channels here afterwards does not change
                // the list it received.
                vm.SetDataModelObjects(Model.Config, new List<IChannel>(Channels), SelectedChannel, Model.UseContext, Model.IsAutoSync, ChannelType, GroupName);
                // Each call replaces the Dialog reference with a new PropertyDialog. Dialog_Closed
                // later sets it back to null.
                Dialog = new PropertyDialog();
                Dialog.Title = title;
                // The user control is placed in the dialog's presenter, so the dialog frame stays
                // generic and the control decides what is shown.
                Dialog.presenter.Content = uc;
                // Subscribing here pairs with the unsubscribe in Dialog_Closed, so each opened
                // dialog holds the handler only until it closes.
                Dialog.Closed += Dialog_Closed;
                return Dialog;
            }, true);
        }

        private RelayCommand _GatePropertiesCommand;
        public ICommand GatePropertiesCommand
        {
            get
            {
                if (_GatePropertiesCommand == null)
                {
                    _GatePropertiesCommand = new RelayCommand((param) =>
                    {
                        
                        // The title joins a resource string and the channel name with " - ". For
                        // example, a Gate resource of "Gate" and a Name of "Mic1" gives "Gate -
                        // Mic1", formatted with the current culture.
                        ShowDialog(new GateVM(), new GateUC(), string.Format(CultureInfo.CurrentCulture, "{0} - {1}", Resources.Gate, Name));
                    },
                    (param) =>
                    {
                        return true;
                    });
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
                    _HDEchoCancellerPropertiesCommand = new RelayCommand((param) =>
                    {

                        // The HD echo canceller dialog follows the same path as the gate dialog,
                        // with Resources.AEC as the title prefix. A new view model and control are
                        // created each time the command runs.
                        ShowDialog(new HDEchoCancellerVM(),new HDEchoCancellerUC(), string.Format(CultureInfo.CurrentCulture, "{0} - {1}", Resources.AEC, Name));
                    },
                    (param) =>
                    {
                        return true;
                    });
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
                    _NoiseCancellerPropertiesCommand = new RelayCommand((param) =>
                    {

                        // The noise canceller dialog gets its own NoiseCancellationVM and control
                        // on each execution, titled with Resources.NoiseCanceller and the channel
                        // name.
                        ShowDialog(new NoiseCancellationVM(), new NoiseCancellationUC(), string.Format(CultureInfo.CurrentCulture, "{0} - {1}", Resources.NoiseCanceller, Name));
                    },
                    (param) =>
                    {
                        return true;
                    });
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
                    _AudioFilterPropertiesCommand = new RelayCommand((param) =>
                    {
                        // The filter dialog uses Resources.Filters for its title and a new
                        // AudioFilterVM and AudioFilterUC on each execution.
                        ShowDialog(new AudioFilterVM(), new AudioFilterUC(), string.Format(CultureInfo.CurrentCulture, "{0} - {1}", Resources.Filters, Name));
                    },
                    (param) =>
                    {
                        return true;
                    });
                }
                return _AudioFilterPropertiesCommand;
            }
        }

        private RelayCommand _BMAConfigPropertiesCommand;

        /// <summary>
        /// Gets the command to open the beamformer config properties window.
        /// </summary>
        public ICommand BMAConfigPropertiesCommand
        {
            get
            {
                if (_BMAConfigPropertiesCommand == null)
                {
                    _BMAConfigPropertiesCommand = new RelayCommand((param) =>
                    {
                        // A new BMA2ConfigVM is built each time, and its constructor creates its
                        // own BMA2ConfigModel. That view model receives this channel's config and
                        // selection only through the SetDataModelObjects call in ShowDialog.
                        ShowDialog(new BMA2ConfigVM(), new BMA2ConfigUC(), string.Format(CultureInfo.CurrentCulture, "{0} - {1}", Resources.Config, Name));
                    },
                    (param) =>
                    {
                        return true;
                    });
                }
                return _BMAConfigPropertiesCommand;
            }
        }
        #endregion
    }
}
