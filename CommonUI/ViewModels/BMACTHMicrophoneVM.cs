/*
 * Binds a microphone strip's view to a BMACTHMicrophoneModel created in the constructor. Read-only
 * properties read straight through MicModel, and the model's PropertyChanged is re-raised so these
 * pass-through properties refresh. The four property commands hand a window-building lambda to
 * Model.RecordDialogChange. The builder, ShowDialog, wires a new block VM to its control with the
 * strip's current data and keeps the window in Dialog until it closes. Sync commands call the
 * model's matching Sync method and are enabled only while Model.CanSyncAll is true.
 */
using CommonUI.Models;
using CommonUI.Views;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ViewModelSupport;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// Property strip of a ceiling-tile beamforming microphone channel: the status of its HD echo
    /// canceller, noise canceller, filters, level control and gate, its meters, the dialogs that
    /// edit those blocks, and the commands that copy a block's settings to the other channels of
    /// the strip. Model changes are raised again under the same names.
    /// </summary>
    public class BMACTHMicrophoneVM : ChannelVM
    {
        /// <summary>
        /// Each command is built on first read and cached, so the view always binds to the same
        /// instance.
        /// </summary>
        private ICommand _EchoCancellerCommand;
        private ICommand _NoiseCancellerCommand;
        private ICommand _AudioFilterCommand;
        private ICommand _GateCommand;
        private ICommand _SyncAutomaticLevelControlEnableCommand;
        private ICommand _SyncFilterCommand;
        private ICommand _SyncNoiseCancellerCommand;
        private ICommand _SyncAECCommand;
        private ICommand _SyncGateCommand;
        private ICommand _SyncBMAConfigCommand;

        public BMACTHMicrophoneVM()
        {
            // MicModel casts Model to this type, so every property below depends on Model staying
            // a BMACTHMicrophoneModel.
            Model = new BMACTHMicrophoneModel();
            Model.PropertyChanged += Model_PropertyChanged;
        }

        protected override void Dispose(bool disposing)
        {
            // The handler is removed whatever disposing is, so the model's event no longer
            // references this VM.
            Model.PropertyChanged -= Model_PropertyChanged;
            base.Dispose(disposing);
        }

        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Names pass through unchanged. For example, a model change to FilterStatus raises
            // FilterStatus here, which re-reads MicModel.FilterStatus.
            RaisePropertyChanged(e.PropertyName);
        }

        private void Dialog_Closed(object sender, EventArgs e)
        {
            // Detaching and clearing Dialog lets the closed window go. The null check makes a
            // second Closed call, or a call after Dialog was replaced, do nothing.
            if (Dialog != null)
            {
                Dialog.Closed -= Dialog_Closed;
                Dialog = null;
            }
        }

        private BMACTHMicrophoneModel MicModel => (BMACTHMicrophoneModel)Model;

        public byte HDEchoCancelEnableStatus => MicModel.HDEchoCancelEnableStatus;
        public bool HDEchoCancellerIndeterminate => MicModel.HDEchoCancellerIndeterminate;
        public decimal AecStatusLevel => MicModel.AecStatusLevel;

        public byte NoiseCancellationStatus => MicModel.NoiseCancellationStatus;
        public bool NoiseCancellationIndeterminate => MicModel.NoiseCancellationIndeterminate;

        public byte FilterStatus => MicModel.FilterStatus;
        public bool FiltersIndeterminate => MicModel.FiltersIndeterminate;

        /// <summary>
        /// This setter raises nothing itself. The view sees the new value only if the model raises
        /// AutomaticLevelControlEnable, which Model_PropertyChanged relays.
        /// </summary>
        public byte AutomaticLevelControlEnable
        {
            get { return MicModel.AutomaticLevelControlEnable; }
            set { MicModel.AutomaticLevelControlEnable = value; }
        }
        public bool AutomaticLevelControlEnableIndeterminate => MicModel.AutomaticLevelControlEnableIndeterminate;

        public byte GatePresence => MicModel.GatePresence;
        public bool GateIndeterminate => MicModel.GateIndeterminate;
        public bool ChairmanOverrideEnable => MicModel.ChairmanOverrideEnable;

        public decimal PreGainMeterLevel => MicModel.PreGainMeterLevel;
        public decimal PostGainMeterLevel => MicModel.PostGainMeterLevel;
        public decimal PostGateMeterLevel => MicModel.PostGateMeterLevel;
        public decimal ERLMeterLevel => MicModel.ERLMeterLevel;
        public decimal ERLEMeterLevel => MicModel.ERLEMeterLevel;

        public bool AreBMAConfigPropertiesIndeterminate => MicModel.AreBMAConfigPropertiesIndeterminate;

        /// <summary>
        /// The lambda is only passed to RecordDialogChange along with true. The window is built
        /// only if the model invokes it. The title is the block's resource text, " - ", then the
        /// channel Name.
        /// </summary>
        public ICommand EchoCancellerProperties => _EchoCancellerCommand ??= new RelayCommand(
            param => Model.RecordDialogChange(() => ShowDialog(new HDEchoCancellerVM(), new HDEchoCancellerUC(), $"{Properties.Resources.HDAEC} - {Name}"), true));

        public ICommand NoiseCancellerProperties => _NoiseCancellerCommand ??= new RelayCommand(
            param => Model.RecordDialogChange(() => ShowDialog(new NoiseCancellationVM(), new NoiseCancellationUC(), $"{Properties.Resources.NoiseCanceller} - {Name}"), true));

        public ICommand AudioFilterProperties => _AudioFilterCommand ??= new RelayCommand(
            param => Model.RecordDialogChange(() => ShowDialog(new AudioFilterVM(), new AudioFilterUC(), $"{Properties.Resources.Filters} - {Name}"), true));

        public ICommand GateProperties => _GateCommand ??= new RelayCommand(
            param => Model.RecordDialogChange(() => ShowDialog(new GateVM(), new GateUC(), $"{Properties.Resources.Gate} - {Name}"), true));

        /// <summary>
        /// CanSyncAll is re-read whenever WPF requeries commands; these commands ignore their
        /// parameter.
        /// </summary>
        public ICommand SyncAutomaticLevelControlEnableCommand => _SyncAutomaticLevelControlEnableCommand ??= new RelayCommand(param => MicModel.SyncAutomaticLevelControlEnable(), param => Model.CanSyncAll);
        public ICommand SyncFilterCommand => _SyncFilterCommand ??= new RelayCommand(param => MicModel.SyncFilter(), param => Model.CanSyncAll);
        public ICommand SyncNoiseCancellerCommand => _SyncNoiseCancellerCommand ??= new RelayCommand(param => MicModel.SyncNoiseCanceller(), param => Model.CanSyncAll);
        public ICommand SyncAECCommand => _SyncAECCommand ??= new RelayCommand(param => MicModel.SyncAEC(), param => Model.CanSyncAll);
        public ICommand SyncGateCommand => _SyncGateCommand ??= new RelayCommand(param => MicModel.SyncGate(), param => Model.CanSyncAll);
        public ICommand SyncBMAConfigCommand => _SyncBMAConfigCommand ??= new RelayCommand(param => MicModel.SyncBMAConfig(), param => Model.CanSyncAll);

        /// <summary>
        /// Builds the dialog window (not shown): the history records it through
        /// RecordDialogChange, which shows it.
        /// </summary>
        private Window ShowDialog(ExtendedChannelVM vm, UserControl uc, string title)
        {
            uc.DataContext = vm;
            // The channel list is copied into a new List, so the dialog VM does not share the
            // strip's collection object, though the channels themselves are the same objects.
            vm.SetDataModelObjects(Model.Config, new List<DmsProtocol_V1.IChannel>(Channels), SelectedChannel, Model.UseContext, Model.IsAutoSync, ChannelType, GroupName);
            // Dialog must be set before Closed is hooked and the window returned, because
            // Dialog_Closed uses it to detach.
            Dialog = new PropertyDialog { Title = title };
            Dialog.presenter.Content = uc;
            Dialog.Closed += Dialog_Closed;
            return Dialog;
        }
    }
}
