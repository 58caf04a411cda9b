/*
 * Presents a microphone channel's model to a WPF view. The constructor creates a
 * KBMA2MicrophoneModel, and each status, meter and indeterminate property casts Model back to that
 * type and reads through it, while model PropertyChanged events are re-raised under the same
 * names. Sync commands call the model's matching Sync method directly. Properties commands pair a
 * feature view model with its user control and pass Model.RecordDialogChange a factory that builds
 * a PropertyDialog around them. The built window is kept in Dialog until it closes; then its
 * Closed handler detaches itself and clears the field.
 */
using CommonUI.Helpers;
using ViewModelSupport;
using CommonUI.Models;
using CommonUI.Properties;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows;
using System.Windows.Input;

namespace CommonUI.ViewModels
{
    public class KBMA2MicrophoneVM : ChannelBaseVM
    {

        /// <summary>
        /// Creates its own model and subscribes to it. Every property below relies on Model staying
        /// a KBMA2MicrophoneModel, since the casts would throw InvalidCastException for any other
        /// type.
        /// </summary>
        public KBMA2MicrophoneVM()
        {
            this.Model = new KBMA2MicrophoneModel();
            this.Model.PropertyChanged += Model_PropertyChanged;
        }

        /// <summary>
        /// Unsubscribes before the base disposal, so the model's event no longer references this
        /// view model through the handler.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            this.Model.PropertyChanged -= Model_PropertyChanged;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Forwards each model change under the same name. For example, a view bound to
        /// PreGainMeterLevel updates when the model reports PreGainMeterLevel. Names with no
        /// matching property here are raised all the same.
        /// </summary>
        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.RaisePropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Runs when the PropertyDialog closes. The null check makes a repeated call do nothing,
        /// and clearing Dialog drops the reference to the closed window.
        /// </summary>
        private void Dialog_Closed(object sender, EventArgs e)
        {
            if (this.Dialog != null)
            {
                this.Dialog.Closed -= Dialog_Closed;
                this.Dialog = null;
            }
        }

        // public interface (VM to V)
        public byte HDEchoCancelEnableStatus
        {
            get { return ((KBMA2MicrophoneModel)this.Model).HDEchoCancelEnableStatus; }
        }

        public bool HDEchoCancellerIndeterminate
        {
            get { return ((KBMA2MicrophoneModel)this.Model).HDEchoCancellerIndeterminate; }
        }

        public decimal AecStatusLevel
        {
            get { return ((KBMA2MicrophoneModel)this.Model).AecStatusLevel; }
        }

        public byte NoiseCancellationStatus
        {
            get { return ((KBMA2MicrophoneModel)this.Model).NoiseCancellationStatus; }
        }

        public bool NoiseCancellationIndeterminate
        {
            get { return ((KBMA2MicrophoneModel)this.Model).NoiseCancellationIndeterminate; }
        }

        public byte FilterStatus
        {
            get { return ((KBMA2MicrophoneModel)this.Model).FilterStatus; }
        }

        public bool FiltersIndeterminate
        {
            get { return ((KBMA2MicrophoneModel)this.Model).FiltersIndeterminate; }
        }

        /// <summary>
        /// The only property in this view model with a setter. The value is written straight to the
        /// model without checks, so any range rules belong to the model.
        /// </summary>
        public byte AutomaticLevelControlEnable
        {
            get { return ((KBMA2MicrophoneModel)this.Model).AutomaticLevelControlEnable; }
            set { ((KBMA2MicrophoneModel)this.Model).AutomaticLevelControlEnable = value; }
        }

        public bool AutomaticLevelControlEnableIndeterminate
        {
            get { return ((KBMA2MicrophoneModel)this.Model).AutomaticLevelControlEnableIndeterminate; }
        }

        public bool GateIndeterminate
        {
            get { return ((KBMA2MicrophoneModel)this.Model).GateIndeterminate; }
        }

        public bool ChairmanOverrideEnable
        {
            get { return ((KBMA2MicrophoneModel)this.Model).ChairmanOverrideEnable; }
        }

        /// <summary>
        /// Static and constant false here, so it can be read without an instance.
        /// </summary>
        public static bool IsCTType
        {
            get { return false; }
        }

        public bool AreBMAConfigPropertiesIndeterminate
        {
            get { return ((KBMA2MicrophoneModel)this.Model).AreBMAConfigPropertiesIndeterminate; }
        }

        /// <summary>
        /// Meter levels are read from the model on every get; nothing is cached in the view model.
        /// </summary>
        public decimal PreGainMeterLevel
        {
            get { return ((KBMA2MicrophoneModel)this.Model).PreGainMeterLevel; }
        }
        public decimal PostGainMeterLevel
        {
            get { return ((KBMA2MicrophoneModel)this.Model).PostGainMeterLevel; }
        }
        public decimal PostGateMeterLevel
        {
            get { return ((KBMA2MicrophoneModel)this.Model).PostGateMeterLevel; }
        }


        public decimal ERLMeterLevel
        {
            get { return ((KBMA2MicrophoneModel)this.Model).ERLMeterLevel; }
        }
        public decimal ERLEMeterLevel
        {
            get { return ((KBMA2MicrophoneModel)this.Model).ERLEMeterLevel; }
        }




        public byte GatePresence
        {
            get { return ((KBMA2MicrophoneModel)this.Model).GatePresence; }
        }

        /// <summary>
        /// Wires a feature dialog. The control's DataContext is set to vm, and vm then gets this
        /// channel's config, the selected channel, the UseContext and IsAutoSync flags, the channel
        /// type and the group name. The control goes into the dialog's presenter, and Closed is
        /// hooked before the window is returned. The window is not shown here; the caller receives
        /// it.
        /// </summary>
        private Window ShowDialog(ExtendedChannelVM vm, System.Windows.Controls.UserControl uc, string title)
        {
            uc.DataContext = vm;
            // Channels is copied into a new List, so the dialog's view model gets its own list
            // object rather than this view model's collection.
            vm.SetDataModelObjects(this.Model.Config, new System.Collections.Generic.List<DmsProtocol_V1.IChannel>(this.Channels), this.SelectedChannel, this.Model.UseContext, this.Model.IsAutoSync, this.ChannelType, this.GroupName);
            this.Dialog = new Views.PropertyDialog
            {
                Title = title
            };
            this.Dialog.presenter.Content = uc;
            // Without this handler, Dialog would keep pointing at the window after it closed.
            this.Dialog.Closed += Dialog_Closed;
            return this.Dialog;
        }
        #region Commands

        // use for syncing the exist status ie BP light is flashing
        // vs syncing that will send channel properties over to the devices
        private RelayCommand _SyncAutomaticLevelControlEnableCommand;
        /// <summary>
        /// Created on the first get and reused afterwards. The can-execute delegate returns true,
        /// so the command is always enabled, and the command parameter is ignored.
        /// </summary>
        public ICommand SyncAutomaticLevelControlEnableCommand
        {
            get
            {
                if (this._SyncAutomaticLevelControlEnableCommand == null)
                {
                    this._SyncAutomaticLevelControlEnableCommand =
                        new RelayCommand((param) => ((KBMA2MicrophoneModel)this.Model).SyncAutomaticLevelControlEnable(), (param) => true);
                }

                return this._SyncAutomaticLevelControlEnableCommand;
            }
        }

        private RelayCommand _SyncAECCommand;
        /// <summary>
        /// Same lazy pattern; execution only calls the model's SyncAEC.
        /// </summary>
        public ICommand SyncAECCommand
        {
            get
            {
                if (this._SyncAECCommand == null)
                {
                    this._SyncAECCommand =
                        new RelayCommand((param) => ((KBMA2MicrophoneModel)this.Model).SyncAEC(), (param) => true);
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
                    this._SyncFilterCommand =
                        new RelayCommand((param) => ((KBMA2MicrophoneModel)this.Model).SyncFilter(), (param) => true);
                }

                return this._SyncFilterCommand;
            }
        }

        private RelayCommand _SyncNoiseCancellerCommand;
        public ICommand SyncNoiseCancellerCommand
        {
            get
            {
                if (this._SyncNoiseCancellerCommand == null)
                {
                    this._SyncNoiseCancellerCommand =
                        new RelayCommand((param) => ((KBMA2MicrophoneModel)this.Model).SyncNoiseCanceller(), (param) => true);
                }

                return this._SyncNoiseCancellerCommand;
            }
        }

        private RelayCommand _SyncBMAConfigCommand;
        /// <summary>
        /// Execution only calls the model's SyncBMAConfig, which covers the BMA configuration
        /// flagged by AreBMAConfigPropertiesIndeterminate.
        /// </summary>
        public ICommand SyncBMAConfigCommand
        {
            get
            {
                if (this._SyncBMAConfigCommand == null)
                {
                    this._SyncBMAConfigCommand =
                        new RelayCommand((param) => ((KBMA2MicrophoneModel)this.Model).SyncBMAConfig(), (param) => true);
                }

                return this._SyncBMAConfigCommand;
            }
        }

        private RelayCommand _SyncGateCommand;
        public ICommand SyncGateCommand
        {
            get
            {
                if (this._SyncGateCommand == null)
                {
                    this._SyncGateCommand =
                        new RelayCommand((param) => ((KBMA2MicrophoneModel)this.Model).SyncGate(), (param) => true);
                }

                return this._SyncGateCommand;
            }
        }

        private RelayCommand _GatePropertiesCommand;

        /// <summary>
        /// RecordDialogChange receives a factory lambda, not a window. The GateVM, GateUC and
        /// PropertyDialog are therefore only built when that method invokes it. The second argument
        /// is true in all five Properties commands.
        /// </summary>
        public ICommand GatePropertiesCommand
        {
            get
            {
                if (this._GatePropertiesCommand == null)
                {
                    this._GatePropertiesCommand
                        = new RelayCommand((param) =>
                        {
                            Model.RecordDialogChange(() =>
                            {
                                // The title joins the resource text and the channel name with " -
                                // ". For example, if Resources.Gate were "Gate" and Name "Mic 1",
                                // the title would be "Gate - Mic 1". CurrentCulture is used for
                                // the formatting.
                                return ShowDialog(new GateVM(), new Views.GateUC(),
                                string.Format(CultureInfo.CurrentCulture, "{0} - {1}", Resources.Gate, this.Name));
                            }, true);
                        }, (param) => true);
                }

                return this._GatePropertiesCommand;
            }
        }


        private RelayCommand _HDEchoCancellerPropertiesCommand;

        /// <summary>
        /// Same flow as GatePropertiesCommand, using HDEchoCancellerVM and its control, and titled
        /// with the AEC resource text.
        /// </summary>
        public ICommand HDEchoCancellerPropertiesCommand
        {
            get
            {
                if (this._HDEchoCancellerPropertiesCommand == null)
                {
                    this._HDEchoCancellerPropertiesCommand
                        = new RelayCommand((param) =>
                        {
                            Model.RecordDialogChange(() =>
                            {
                                return ShowDialog(new HDEchoCancellerVM(), new Views.HDEchoCancellerUC(),
                                string.Format(CultureInfo.CurrentCulture, "{0} - {1}", Resources.AEC, this.Name));
                            }, true);
                        }, (param) => true);
                }

                return this._HDEchoCancellerPropertiesCommand;
            }
        }


        private RelayCommand _NoiseCancellerPropertiesCommand;

        /// <summary>
        /// Same flow, using NoiseCancellationVM and NoiseCancellationUC, and titled with the
        /// NoiseCanceller resource text.
        /// </summary>
        public ICommand NoiseCancellerPropertiesCommand
        {
            get
            {
                if (this._NoiseCancellerPropertiesCommand == null)
                {
                    this._NoiseCancellerPropertiesCommand
                        = new RelayCommand((param) =>
                        {
                            Model.RecordDialogChange(() =>
                            {
                                return ShowDialog(new NoiseCancellationVM(), new Views.NoiseCancellationUC(),
                                string.Format(CultureInfo.CurrentCulture, "{0} - {1}", Resources.NoiseCanceller, this.Name));
                            }, true);
                        }, (param) => true);
                }

                return this._NoiseCancellerPropertiesCommand;
            }
        }

        private RelayCommand _AudioFilterPropertiesCommand;

        /// <summary>
        /// Same flow, using AudioFilterVM and AudioFilterUC, and titled with the Filters resource
        /// text.
        /// </summary>
        public ICommand AudioFilterPropertiesCommand
        {
            get
            {
                if (this._AudioFilterPropertiesCommand == null)
                {
                    this._AudioFilterPropertiesCommand
                        = new RelayCommand((param) =>
                        {
                            Model.RecordDialogChange(() =>
                            {
                                return ShowDialog(new AudioFilterVM(), new Views.AudioFilterUC(),
                                string.Format(CultureInfo.CurrentCulture, "{0} - {1}", Resources.Filters, this.Name));
                            }, true);
                        }, (param) => true);
                }

                return this._AudioFilterPropertiesCommand;
            }
        }



        /// <summary>
        /// Typed as ICommand rather than RelayCommand, but it holds the same kind of lazily created
        /// RelayCommand.
        /// </summary>
        private ICommand _DevicePropsCommand;

        /// <summary>
        /// Opens the device configuration dialog using KBMA2DevicePropsVM and KBMA2DevicePropsUC,
        /// titled with the Config resource text and the channel name.
        /// </summary>
        public ICommand DevicePropsCommand
        {
            get
            {
                if (this._DevicePropsCommand == null)
                {
                    this._DevicePropsCommand
                        = new RelayCommand((param) =>
                        {
                            Model.RecordDialogChange(() =>
                            {
                                return ShowDialog(new KBMA2DevicePropsVM(), new Views.KBMA2DevicePropsUC(),
                                    string.Format(CultureInfo.CurrentCulture, "{0} - {1}", Resources.Config, this.Name));
                            }, true);

                        }, (param) => true);
                }

                return this._DevicePropsCommand;
            }
        }
        #endregion


    }
}
