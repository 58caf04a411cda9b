/*
 * Backs a microphone channel view with a BMA360DanteMicrophoneModel. Each display property reads
 * or writes through a cast of Model, and the model's PropertyChanged events are relayed under the
 * same names so bindings follow the model. Sync commands forward straight to the matching model
 * Sync method. The properties commands build a settings view model and user control and hand them
 * to ShowDialog, which wires them to the channel context and creates a PropertyDialog inside
 * Model.RecordDialogChange. Dialog_Closed clears the Dialog reference when the window closes, and
 * Dispose unsubscribes from the model.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Globalization;
using CommonUI.Helpers;
using ViewModelSupport;
using CommonUI.Models;
using CommonUI.Properties;
using CommonUI.Views;

namespace CommonUI.ViewModels
{
    public class BMA360DanteMicrophoneVM : ChannelBaseVM
    {
        /// <summary>
        /// Model is assigned before the subscription, and every cast property below assumes it is a
        /// BMA360DanteMicrophoneModel.
        /// </summary>
        public BMA360DanteMicrophoneVM() : base()
        {
            this.Model = new BMA360DanteMicrophoneModel();
            Model.PropertyChanged += this.Model_PropertyChanged;
        }

        /// <summary>
        /// Each command field stays null until its property is first read, then the same instance
        /// is returned on every later read.
        /// </summary>
        private RelayCommand _SyncAGCCommand;
        private RelayCommand _SyncAgcAlcModeCommand;
        private RelayCommand _SyncAECCommand;
        private RelayCommand _SyncFilterCommand;
        private RelayCommand _SyncNoiseCancellerCommand;
        private RelayCommand _SyncBMAConfigCommand;
        private RelayCommand _SyncGateCommand;
        private RelayCommand _HDEchoCancellerPropertiesCommand;
        private RelayCommand _NoiseCancellerPropertiesCommand;
        private RelayCommand _AudioFilterPropertiesCommand;
        private RelayCommand _AGCPropertiesCommand;
        private RelayCommand _BMAConfigPropertiesCommand;

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // Detaching stops the model's event list from keeping a reference to this view model
            // after disposal.
            Model.PropertyChanged -= this.Model_PropertyChanged;
            base.Dispose(disposing);
        }
        #endregion

        #region Event Handlers
        private void Model_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Model property names are re-raised unchanged, so a display property here only
            // updates if it has the same name as the model property it wraps.
            RaisePropertyChanged(e.PropertyName);

            // Fire off event for parent type
            if (e.PropertyName == nameof(BMA360DanteMicrophoneModel.ParentType))
            {
                // IsBMA360Type and IsConnectOneType are computed from ParentType rather than
                // stored in the model, so they need their own notifications when ParentType
                // changes.
                RaisePropertyChanged(nameof(IsBMA360Type));
                RaisePropertyChanged(nameof(IsConnectOneType));
            }
        }

        private void Dialog_Closed(object sender, EventArgs e)
        {
            // Unhooking the handler and nulling Dialog leaves no reference to the closed window,
            // and the next ShowDialog assigns a fresh one.
            if (Dialog != null)
            {
                Dialog.Closed -= this.Dialog_Closed;
                Dialog = null;
            }
        }
        #endregion

        #region Display Properties

        /// <summary>
        /// These status and indeterminate values are read-only passthroughs; the view learns of
        /// changes only through the relay in Model_PropertyChanged.
        /// </summary>
        public byte HDEchoCancelEnableStatus => ((BMA360DanteMicrophoneModel)Model).HDEchoCancelEnableStatus;

        public bool HDEchoCancellerIndeterminate => ((BMA360DanteMicrophoneModel)Model).HDEchoCancellerIndeterminate;

        public decimal AecStatusLevel => ((BMA360DanteMicrophoneModel)Model).AecStatusLevel;

        public byte NoiseCancellationStatus => ((BMA360DanteMicrophoneModel)Model).NoiseCancellationStatus;

        public bool NoiseCancellationIndeterminate => ((BMA360DanteMicrophoneModel)Model).NoiseCancellationIndeterminate;

        public byte FilterStatus => ((BMA360DanteMicrophoneModel)Model).FilterStatus;

        public bool FiltersIndeterminate => ((BMA360DanteMicrophoneModel)Model).FiltersIndeterminate;

        public byte AgcStatus => ((BMA360DanteMicrophoneModel)Model).AgcStatus;

        public bool AgcIndeterminate => ((BMA360DanteMicrophoneModel)Model).AgcIndeterminate;

        /// <summary>
        /// Unlike the status values around it, AgcAlcMode can be written from the view, and the
        /// setter stores the value straight into the model.
        /// </summary>
        public byte AgcAlcMode
        {
            get => ((BMA360DanteMicrophoneModel)Model).AgcAlcMode;
            set => ((BMA360DanteMicrophoneModel)Model).AgcAlcMode = value;
        }
        public bool AgcAlcModeIndeterminate => ((BMA360DanteMicrophoneModel)Model).AgcAlcModeIndeterminate;

        public bool IsBMA360Type
        {
            get => IsParentTypeBMA();
        }

        private bool IsParentTypeBMA()
        {
            // ParentType is a uint, so the enum value is cast before comparing; a parent type that
            // is neither BMA360 nor ConnectOne makes both type checks false.
            return ((BMA360DanteMicrophoneModel)Model).ParentType == (uint)BMA360DanteMicrophoneModel.EParentType.BMA360;
        }

        public bool IsConnectOneType
        {
            get => IsParentTypeConnectOne();
        }

        private bool IsParentTypeConnectOne()
        {
            return ((BMA360DanteMicrophoneModel)Model).ParentType == (uint)BMA360DanteMicrophoneModel.EParentType.ConnectOne;
        }

        public bool AreBMAConfigPropertiesIndeterminate => ((BMA360DanteMicrophoneModel)Model).AreBMAConfigPropertiesIndeterminate;

        public decimal PreGainMeterLevel => ((BMA360DanteMicrophoneModel)Model).PreGainMeterLevel;

        public decimal PostGainMeterLevel => ((BMA360DanteMicrophoneModel)Model).PostGainMeterLevel;

        public decimal PostProcessMeterLevel => ((BMA360DanteMicrophoneModel)Model).PostProcessMeterLevel;

        public decimal ERLMeterLevel => ((BMA360DanteMicrophoneModel)Model).ERLMeterLevel;

        public decimal ERLEMeterLevel => ((BMA360DanteMicrophoneModel)Model).ERLEMeterLevel;

        /// <summary>
        /// Writable from the view and also toggled by LocateToggleCommand.
        /// </summary>
        public bool LocateLED
        {
            get => ((BMA360DanteMicrophoneModel)Model).LocateLED;
            set => ((BMA360DanteMicrophoneModel)Model).LocateLED = value;
        }

        #endregion 

        #region Private

        /// <summary>
        /// All setup runs inside Model.RecordDialogChange with true as its second argument, and the
        /// lambda returns the new dialog instead of calling ShowDialog on it. A currentTab of -1
        /// means no tab is chosen. Any other value is applied only when vm is a BMA360ConfigVM; for
        /// example, NavigateTo passes 1 to open the config dialog on tab index 1.
        /// </summary>
        private void ShowDialog(ExtendedChannelVM vm, UserControl uc, string title, int currentTab = -1)
        {
            Model.RecordDialogChange(() =>
            {
                uc.DataContext = vm;
                // The view model is bound to the control first, then given the config, a new List
                // copied from Channels, the selected channel, context, auto-sync flag, channel
                // type and group name.
                vm.SetDataModelObjects(Model.Config, new List<DmsProtocol_V1.IChannel>(Channels), this.SelectedChannel, Model.UseContext, Model.IsAutoSync, this.ChannelType, this.GroupName);

                if (currentTab != -1)
                {
                    // For any other view model type the tab index is ignored.
                    if (vm is BMA360ConfigVM bmaVM)
                    {
                        bmaVM.CurrentTabIndex = currentTab;
                    }
                }

                Dialog = new PropertyDialog
                {
                    Title = title
                };

                Dialog.presenter.Content = uc;
                // This subscription is what lets Dialog_Closed reset Dialog once the window
                // closes.
                Dialog.Closed += Dialog_Closed;

                return Dialog;
            }, true);
        }

        #endregion

        #region Commands

        /// <summary>
        /// In each Sync and Properties command below, the can-execute delegate returns true, so
        /// those commands are always enabled.
        /// </summary>
        public ICommand SyncAGCCommand
        {
            get
            {
                if (_SyncAGCCommand == null)
                {
                    _SyncAGCCommand = new RelayCommand(param =>
                    {
                        ((BMA360DanteMicrophoneModel)Model).SyncAGC();
                    },
                    param =>
                    {
                        return true;
                    });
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
                        ((BMA360DanteMicrophoneModel)Model).SyncAgcAlcMode();
                    },
                    param =>
                    {
                        return true;
                    });
                }
                return _SyncAgcAlcModeCommand;
            }
        }

        public ICommand SyncAECCommand
        {
            get
            {
                if (_SyncAECCommand == null)
                {
                    _SyncAECCommand = new RelayCommand(param =>
                    {
                        ((BMA360DanteMicrophoneModel)Model).SyncAEC();
                    },
                    param =>
                    {
                        return true;
                    });
                }
                return _SyncAECCommand;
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
                        ((BMA360DanteMicrophoneModel)Model).SyncFilter();
                    },
                    param =>
                    {
                        return true;
                    });
                }
                return _SyncFilterCommand;
            }
        }

        public ICommand SyncNoiseCancellerCommand
        {
            get
            {
                if (_SyncNoiseCancellerCommand == null)
                {
                    _SyncNoiseCancellerCommand = new RelayCommand(param =>
                    {
                        ((BMA360DanteMicrophoneModel)Model).SyncNoiseCanceller();
                    },
                    param =>
                    {
                        return true;
                    });
                }
                return _SyncNoiseCancellerCommand;
            }
        }

        public ICommand SyncBMAConfigCommand
        {
            get
            {
                if (_SyncBMAConfigCommand == null)
                {
                    _SyncBMAConfigCommand = new RelayCommand(param =>
                    {
                        ((BMA360DanteMicrophoneModel)Model).SyncBMAConfig();
                    },
                    param =>
                    {
                        return true;
                    });
                }
                return _SyncBMAConfigCommand;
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
                        ((BMA360DanteMicrophoneModel)Model).SyncGate();
                    },
                    param =>
                    {
                        return true;
                    });
                }
                return _SyncGateCommand;
            }
        }

        public ICommand HDEchoCancellerPropertiesCommand
        {
            get
            {
                if (_HDEchoCancellerPropertiesCommand == null)
                {
                    _HDEchoCancellerPropertiesCommand = new RelayCommand(param =>
                    {
                        // Dialog titles join a resource string and the channel Name as "{0} -
                        // {1}", formatted with the current culture.
                        this.ShowDialog(new HDEchoCancellerVM(), new HDEchoCancellerUC(), string.Format(CultureInfo.CurrentCulture, "{0} - {1}", Resources.AEC, this.Name));
                    },
                    param =>
                    {
                        return true;
                    });
                }
                return _HDEchoCancellerPropertiesCommand;
            }
        }

        public ICommand NoiseCancellerPropertiesCommand
        {
            get
            {
                if (_NoiseCancellerPropertiesCommand == null)
                {
                    _NoiseCancellerPropertiesCommand = new RelayCommand(param =>
                    {
                        this.ShowDialog(new NoiseCancellationVM(), new NoiseCancellationUC(), string.Format(CultureInfo.CurrentCulture, "{0} - {1}", Resources.NoiseCanceller, this.Name));
                    },
                    param =>
                    {
                        return true;
                    });
                }
                return _NoiseCancellerPropertiesCommand;
            }
        }

        public ICommand AudioFilterPropertiesCommand
        {
            get
            {
                if (_AudioFilterPropertiesCommand == null)
                {
                    _AudioFilterPropertiesCommand = new RelayCommand(param =>
                    {
                        this.ShowDialog(new AudioFilterVM(), new AudioFilterUC(), string.Format(CultureInfo.CurrentCulture, "{0} - {1}", Resources.Filters, this.Name));
                    },
                    param =>
                    {
                        return true;
                    });
                }
                return _AudioFilterPropertiesCommand;
            }
        }

        public ICommand AGCPropertiesCommand
        {
            get
            {
                if (_AGCPropertiesCommand == null)
                {
                    _AGCPropertiesCommand = new RelayCommand(param =>
                    {
                        this.ShowDialog(new AgcVM(), new AgcUC(), string.Format(CultureInfo.CurrentCulture, "{0} - {1}", Resources.AGC, this.Name));
                    },
                    param =>
                    {
                        return true;
                    });
                }
                return _AGCPropertiesCommand;
            }
        }

        public ICommand BMAConfigPropertiesCommand
        {
            get
            {
                if (_BMAConfigPropertiesCommand == null)
                {
                    _BMAConfigPropertiesCommand = new RelayCommand(param =>
                    {
                        // BMA360ConfigVM is constructed with false here and in NavigateTo, so both
                        // routes build the same kind of config view model.
                        this.ShowDialog(new BMA360ConfigVM(false), new BMA360ConfigUC(), string.Format(CultureInfo.CurrentCulture, "{0} - {1}", Resources.Config, this.Name));
                    },
                    param =>
                    {
                        return true;
                    });
                }
                return _BMAConfigPropertiesCommand;
            }
        }

        /// <summary>
        /// Unlike the fields above, this is typed as ICommand and is built with the single-argument
        /// RelayCommand constructor.
        /// </summary>
        private ICommand locateToggleCommand;

        public ICommand LocateToggleCommand
        {
            get
            {
                if (locateToggleCommand == null)
                {
                    locateToggleCommand = new RelayCommand(param => ExecuteLocateToggleCommand());
                }

                return locateToggleCommand;
            }
        }

        /// <summary>
        /// The current value is read from the model and its negation written back, so each
        /// execution flips the LED state once.
        /// </summary>
        private void ExecuteLocateToggleCommand()
        {
            // Toggle the state
            LocateLED = !LocateLED;
        }

        /// <summary>
        /// Only EViewType.BeamSettings is handled; it opens the config dialog on tab index 1 and
        /// returns true. Every other view type returns false and opens nothing.
        /// </summary>
        public override bool NavigateTo(Enumerations.EViewType viewType, params object[] payload)
        {
            switch (viewType)
            {
                case Enumerations.EViewType.BeamSettings:
                    ShowDialog(new BMA360ConfigVM(false), new BMA360ConfigUC(), string.Format(CultureInfo.CurrentCulture, "{0} - {1}", Resources.Config, this.Name), 1);
                    return true;
                default:
                    return false;
            }
        }

        #endregion
    }
}
