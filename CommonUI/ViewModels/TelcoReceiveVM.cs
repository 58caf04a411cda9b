/*
 * Drives a telco receive channel's view by exposing the receive settings, meters and indeterminate
 * flags of a TelcoReceiveModel, and re-raises the model's PropertyChanged events under the same
 * names. The constructor assigns that model to the inherited Model property. The Sync commands
 * call the model's matching Sync methods. The properties commands open a PropertyDialog that holds
 * a user control bound to a new child view model, loaded from this channel's data before display.
 * Each dialog is stored in Dialog and shown later through the dispatcher; closing it unhooks the
 * handler and clears Dialog. Every command is created on first access and reports that it can
 * always execute.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using ViewModelSupport;
using Models = CommonUI.Models;
using Commands = CommonUI.Helpers;
using Views = CommonUI.Views;
using DmsProtocol_V1;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// TelcoReceive ViewModel
    /// </summary>
    public class TelcoReceiveVM : ChannelVM
    {
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public TelcoReceiveVM()
        {
            Model = new Models.TelcoReceiveModel();
            // Model is declared by the base class, so the properties below cast it back to
            // TelcoReceiveModel; those casts rely on this assignment.
            Model.PropertyChanged += Model_PropertyChanged;
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Disposal of child classes
        /// </summary>
        /// <param name="disposing">Whether managed objects should be disposed</param>
        protected override void Dispose(bool disposing)
        {
            // Removes the subscription made in the constructor, then lets the base class finish
            // disposal.
            Model.PropertyChanged -= Model_PropertyChanged;
            base.Dispose(disposing);
        }

        #endregion

        #region Event handlers

        private void Model_PropertyChanged(Object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Propagate the Model's PropertyChanged event to our View
            RaisePropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Runs when a dialog opened by ShowDialog closes. It detaches itself and clears Dialog,
        /// which drops this view model's reference to the closed window; the null check makes a
        /// second call harmless.
        /// </summary>
        private void Dialog_Closed(Object sender, EventArgs e)
        {
            if (Dialog != null)
            {
                Dialog.Closed -= Dialog_Closed;
                Dialog = null;
            }
        }

        #endregion

        #region Auto properties 'n fields

        public Decimal ReceiveBoostLevel
        {
            get { return ((Models.TelcoReceiveModel)Model).ReceiveBoostLevel; }
            set { ((Models.TelcoReceiveModel)Model).ReceiveBoostLevel = value; }
        }

        /// <summary>
        /// Each Indeterminate flag is read-only and passed straight through from the model
        /// alongside its value.
        /// </summary>
        public Boolean ReceiveBoostLevelIndeterminate
        {
            get { return ((Models.TelcoReceiveModel)Model).ReceiveBoostLevelIndeterminate; }
        }

        /// <summary>
        /// The limits come from the protocol type CTelcoReceive rather than from the model
        /// instance, so they are static and the same for every channel.
        /// </summary>
        public static Decimal ReceiveBoostLevelMin
        {
            get { return CTelcoReceive.ReceiveBoostLevelMin; }
        }

        public static Decimal ReceiveBoostLevelMax
        {
            get { return CTelcoReceive.ReceiveBoostLevelMax; }
        }

        public static Decimal ReceiveBoostLevelIncrement
        {
            get { return CTelcoReceive.ReceiveBoostLevelIncrement; }
        }

        /// <summary>
        /// Fixed tick spacing of 3 level units, independent of ReceiveBoostLevelIncrement.
        /// </summary>
        public static Decimal ReceiveBoostLevelTickFrequency
        {
            get { return 3; }
        }

        public Byte NoiseCancellationStatus
        {
            get { return ((Models.TelcoReceiveModel)Model).NoiseCancellationStatus; }

        }

        public Boolean NoiseCancellationIndeterminate
        {
            get { return ((Models.TelcoReceiveModel)Model).NoiseCancellationIndeterminate; }
        }

        public Boolean ClearEffectEnable
        {
            get { return ((Models.TelcoReceiveModel)Model).ClearEffectEnable; }
            set { ((Models.TelcoReceiveModel)Model).ClearEffectEnable = value; }
        }

        public Boolean ClearEffectEnableIndeterminate
        {
            get { return ((Models.TelcoReceiveModel)Model).ClearEffectEnableIndeterminate; }
        }

        public Byte AutomaticLevelControlEnable
        {
            get { return ((Models.TelcoReceiveModel)Model).AutomaticLevelControlEnable; }
            set { ((Models.TelcoReceiveModel)Model).AutomaticLevelControlEnable = value; }
        }

        public Boolean AutomaticLevelControlEnableIndeterminate
        {
            get { return ((Models.TelcoReceiveModel)Model).AutomaticLevelControlEnableIndeterminate; }
        }

        public Decimal PreGainMeterLevel
        {
            get { return ((Models.TelcoReceiveModel)Model).PreGainMeterLevel; }
        }

        public Decimal PostGainMeterLevel
        {
            get { return ((Models.TelcoReceiveModel)Model).PostGainMeterLevel; }
        }

        #endregion

        #region Commands

        public Boolean IsDevicePropertiesVisible
        {
            // True only for a stand-alone channel used in the Normal context; any other channel
            // type or use context hides device properties.
            get { return ((Models.TelcoReceiveModel)Model).ChannelType == Models.ChannelBaseModel.EChannelType.StandAlone && Model.UseContext == Enumerations.EUseContext.Normal; }
        }

        public Boolean DialerAvailable
        {
            // Mirrors the model's connection state.
            get { return Model.IsConnected; }
        }

        /// <summary>
        /// Binds the control to the new view model, then loads the view model from this channel's
        /// DeviceProps before any window exists. If DeviceProps is null, vm.SetDataModelObjects
        /// throws ArgumentNullException and no dialog is created.
        /// </summary>
        private void ShowDialog(TelcoPropsVM vm, System.Windows.Controls.UserControl uc, String title)
        {
            uc.DataContext = vm;

            vm.SetDataModelObjects(((Models.TelcoReceiveModel)Model).DeviceProps);

            // The new window replaces any reference already held in Dialog.
            Dialog = new Views.PropertyDialog
            {
                Title = title,
            };
            Dialog.presenter.Content = uc;
            Dialog.Closed += Dialog_Closed;

            // BeginInvoke queues the call and returns, so the command's execute handler finishes
            // before ShowDialog runs. The lambda reads Dialog when it runs, not when it is queued.
            Application.Current.Dispatcher.BeginInvoke(
                new Action(() =>
                {
                    Dialog.ShowDialog();
                }),
                System.Windows.Threading.DispatcherPriority.Normal
                );
        }

        /// <summary>
        /// Overload for channel-level dialogs. Overload resolution picks it for
        /// NoiseCancellationVM, which therefore converts to ExtendedChannelVM. Both arguments are
        /// null-checked before anything is changed.
        /// </summary>
        private void ShowDialog(ExtendedChannelVM vm, System.Windows.Controls.UserControl uc, String title)
        {
            if (uc == null) throw new ArgumentNullException("uc");

            uc.DataContext = vm ?? throw new ArgumentNullException("vm");

            // The channels are copied into a new List, so the dialog's view model gets its own
            // list object rather than this view model's collection.
            vm.SetDataModelObjects(Model.Config, new List<IChannel>(Channels), SelectedChannel, Model.UseContext, Model.IsAutoSync, ChannelType, GroupName);   // Uses EXTERNAL channel data-model to initialize the ViewModel

            Dialog = new Views.PropertyDialog
            {
                Title = title,
            };
            Dialog.presenter.Content = uc;
            Dialog.Closed += Dialog_Closed;

            Application.Current.Dispatcher.BeginInvoke(
                new Action(() =>
                {
                    Dialog.ShowDialog();
                }),
                System.Windows.Threading.DispatcherPriority.Normal
                );
        }

        private ViewModelSupport.RelayCommand _SyncAutomaticLevelControlEnableCommand;
        public System.Windows.Input.ICommand SyncAutomaticLevelControlEnableCommand
        {
            get
            {
                if (_SyncAutomaticLevelControlEnableCommand == null)
                {
                    // Created on first access and cached, so bindings receive the same instance
                    // every time; CanExecute always returns true. The other commands below follow
                    // the same pattern.
                    _SyncAutomaticLevelControlEnableCommand = new ViewModelSupport.RelayCommand(
                        param =>
                        {
                            ((Models.TelcoReceiveModel)Model).SyncAutomaticLevelControlEnable();
                        },
                        param =>
                        {
                            return true;
                        });
                }
                return _SyncAutomaticLevelControlEnableCommand;
            }
        }

        private ViewModelSupport.RelayCommand _SyncClearEffectEnableCommand;
        public System.Windows.Input.ICommand SyncClearEffectEnableCommand
        {
            get
            {
                if (_SyncClearEffectEnableCommand == null)
                {
                    _SyncClearEffectEnableCommand = new ViewModelSupport.RelayCommand(
                        param =>
                        {
                            ((Models.TelcoReceiveModel)Model).SyncClearEffectEnable();
                        },
                        param =>
                        {
                            return true;
                        });
                }
                return _SyncClearEffectEnableCommand;
            }
        }

        private ViewModelSupport.RelayCommand _SyncNoiseCancellerCommand;
        public System.Windows.Input.ICommand SyncNoiseCancellerCommand
        {
            get
            {
                if (_SyncNoiseCancellerCommand == null)
                {
                    _SyncNoiseCancellerCommand = new ViewModelSupport.RelayCommand(
                        param =>
                        {
                            ((Models.TelcoReceiveModel)Model).SyncNoiseCanceller();
                        },
                        param =>
                        {
                            return true;
                        });
                }
                return _SyncNoiseCancellerCommand;
            }
        }

        private ViewModelSupport.RelayCommand _SyncReceiveBoostLevelCommand;
        public System.Windows.Input.ICommand SyncReceiveBoostLevelCommand
        {
            get
            {
                if (_SyncReceiveBoostLevelCommand == null)
                {
                    _SyncReceiveBoostLevelCommand = new ViewModelSupport.RelayCommand(
                        param =>
                        {
                            ((Models.TelcoReceiveModel)Model).SyncReceiveBoostLevel();
                        },
                        param =>
                        {
                            return true;
                        });
                }
                return _SyncReceiveBoostLevelCommand;
            }
        }

        private ViewModelSupport.RelayCommand _TelcoPropertiesCommand;
        public System.Windows.Input.ICommand TelcoPropertiesCommand
        {
            get
            {
                if (_TelcoPropertiesCommand == null)
                {
                    _TelcoPropertiesCommand = new ViewModelSupport.RelayCommand(
                        param =>
                        {
                            // The title is the localised TelcoDeviceProperties text, a hyphen and
                            // this channel's Name, formatted with the current culture. A new
                            // TelcoPropsVM and TelcoPropsUC are built each time the command runs.
                            ShowDialog(new TelcoPropsVM(), new Views.TelcoPropsUC(), String.Format(System.Globalization.CultureInfo.CurrentCulture, "{0} - {1}", Properties.Resources.TelcoDeviceProperties, Name));  // EXTERNAL
                        },
                        param =>
                        {
                            return true;
                        });
                }
                return _TelcoPropertiesCommand;
            }
        }

        private ViewModelSupport.RelayCommand _NoiseCancellerPropertiesCommand;
        public System.Windows.Input.ICommand NoiseCancellerPropertiesCommand
        {
            get
            {
                if (_NoiseCancellerPropertiesCommand == null)
                {
                    _NoiseCancellerPropertiesCommand = new ViewModelSupport.RelayCommand(
                        param =>
                        {
                            // Goes through the ExtendedChannelVM overload, so the dialog is loaded
                            // with this channel's config, channel list and selection rather than
                            // with DeviceProps.
                            ShowDialog(new NoiseCancellationVM(), new Views.NoiseCancellationUC(), String.Format(System.Globalization.CultureInfo.CurrentCulture, "{0} - {1}", Properties.Resources.NoiseCanceller, Name));
                        },
                        param =>
                        {
                            return true;
                        });
                }
                return _NoiseCancellerPropertiesCommand;
            }
        }

        private ViewModelSupport.RelayCommand _DialerCommand;
        public System.Windows.Input.ICommand DialerCommand
        {
            get
            {
                if (_DialerCommand == null)
                {
                    _DialerCommand = new ViewModelSupport.RelayCommand(
                        param =>
                        {
                            ShowDialer();
                        },
                        param =>
                        {
                            return true;
                        });
                }
                return _DialerCommand;
            }
        }

        private void ShowDialer()
        {
        }

        #endregion
    }
}
