/*
 * Presents a beam-forming microphone channel: status flags, automatic level control and five meter
 * levels are read from a CTKBeamFormingMicrophoneModel, and four commands open property dialogs
 * for device properties, echo canceller, noise canceller and filters. Each command hands a builder
 * lambda to the model's RecordDialogChange. The builder calls ShowDialog, which wires a fresh sub
 * view model to the same config and channel selection and returns a PropertyDialog stored in
 * Dialog. When that dialog closes, Dialog_Closed unhooks it and clears Dialog, so the next command
 * starts from an empty slot.
 */
using CommonUI.Helpers;
using ViewModelSupport;
using CommonUI.Models;
using CommonUI.Views;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace CommonUI.ViewModels
{
    public class CTKBeamFormingMicrophoneVM : ChannelBaseVM
    {
        /// <summary>
        /// Command fields stay null until the matching property is first read; after that the same
        /// instance is returned.
        /// </summary>
        private ICommand _DevicePropsCommand;
        private RelayCommand _EchoCancellerCommand;
        private RelayCommand _NoiseCancellerCommand;
        private RelayCommand _AudioFilterCommand;

        public CTKBeamFormingMicrophoneVM()
        {
            Model = new CTKBeamFormingMicrophoneModel();
            Model.PropertyChanged += Model_PropertyChanged;
        }

        protected override void Dispose(bool disposing)
        {
            Model.PropertyChanged -= Model_PropertyChanged;
            base.Dispose(disposing);
        }

        private void Model_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            // Names are passed through unchanged, which relies on this class using the model's
            // property names.
            RaisePropertyChanged(e.PropertyName);
        }

        private void Dialog_Closed(object? sender, EventArgs e)
        {
            // Guards against Dialog already being cleared; the handler unsubscribes itself so the
            // closed window no longer references this view model.
            if (Dialog != null)
            {
                Dialog.Closed -= Dialog_Closed;
                Dialog = null;
            }
        }

        #region Echo Canceller
        /// <summary>
        /// These status values have no setter here; they change only in the model and reach the
        /// view through the forwarded notifications.
        /// </summary>
        public byte EchoCancelEnableStatus => ((CTKBeamFormingMicrophoneModel)Model).EchoCancelEnableStatus;
        public bool EchoCancelEnableIndeterminate => ((CTKBeamFormingMicrophoneModel)Model).EchoCancelEnableIndeterminate;
        #endregion

        #region Noise Canceller   
        public byte NoiseCancellationStatus => ((CTKBeamFormingMicrophoneModel)Model).NoiseCancellationStatus;
        public bool NoiseCancellationIndeterminate => ((CTKBeamFormingMicrophoneModel)Model).NoiseCancellationIndeterminate;
        #endregion

        #region Filters
        public byte FilterStatus => ((CTKBeamFormingMicrophoneModel)Model).FilterStatus;
        public bool FiltersIndeterminate => ((CTKBeamFormingMicrophoneModel)Model).FiltersIndeterminate;
        #endregion

        #region Automatic Level Control
        public byte AutomaticLevelControlEnable
        {
            get { return ((CTKBeamFormingMicrophoneModel)Model).AutomaticLevelControlEnable; }
            set { ((CTKBeamFormingMicrophoneModel)Model).AutomaticLevelControlEnable = value; }
        }
        public bool AutomaticLevelControlIndeterminate => ((CTKBeamFormingMicrophoneModel)Model).AutomaticLevelControlIndeterminate;
        #endregion

        #region Meters
        /// <summary>
        /// Meter levels are read-only decimals taken straight from the model each time the view
        /// asks for them.
        /// </summary>
        public decimal PreGainMeterLevel => ((CTKBeamFormingMicrophoneModel)Model).PreGainMeterLevel;
        public decimal PostGainMeterLevel => ((CTKBeamFormingMicrophoneModel)Model).PostGainMeterLevel;
        public decimal PostProcessMeterLevel => ((CTKBeamFormingMicrophoneModel)Model).PostProcessMeterLevel;
        public decimal ERLMeterLevel => ((CTKBeamFormingMicrophoneModel)Model).ERLMeterLevel;
        public decimal ERLEMeterLevel => ((CTKBeamFormingMicrophoneModel)Model).ERLEMeterLevel;
        #endregion

        #region Device Properties
        public bool AreDevicePropertiesIndeterminate => ((CTKBeamFormingMicrophoneModel)Model).AreDevicePropertiesIndeterminate;

        #endregion

        #region Dialogs
        public ICommand DevicePropsCommand
        {
            get
            {
                // The ?? assignment creates the command on first read only, and its can-execute
                // delegate always returns true, so this command never disables its button.
                return _DevicePropsCommand ?? (_DevicePropsCommand = new RelayCommand(
                    param => Model.RecordDialogChange(() => { return ShowDialog(new CTKBeamForm2DevicePropsVM(), new CTKBeamForm2DevicePropsUC(), $"{Properties.Resources.Config} - {Name}"); }, true),
                    param => true));
            }
        }

        public ICommand EchoCancellerProperties
        {
            get
            {
                return _EchoCancellerCommand ?? (_EchoCancellerCommand = new RelayCommand(
                    param => Model.RecordDialogChange(() => { return ShowDialog(new KHDEchoCancellerVM(), new KHDEchoCancellerUC(), $"{Properties.Resources.HDAEC} - {Name}"); }, true),
                    param => true));
            }
        }

        public ICommand NoiseCancellerProperties
        {
            get
            {
                return _NoiseCancellerCommand ?? (_NoiseCancellerCommand = new RelayCommand(
                    param => Model.RecordDialogChange(() => { return ShowDialog(new NoiseCancellationVM(), new NoiseCancellationUC(), $"{Properties.Resources.NoiseCanceller} - {Name}"); }, true),
                    param => true));
            }
        }

        public ICommand AudioFilterProperties
        {
            get
            {
                return _AudioFilterCommand ?? (_AudioFilterCommand = new RelayCommand(
                    param => Model.RecordDialogChange(() => { return ShowDialog(new AudioFilterVM(), new AudioFilterUC(), $"{Properties.Resources.Filters} - {Name}"); }, true),
                    param => true));
            }
        }

        private Window ShowDialog(ExtendedChannelVM vm, UserControl uc, string title)
        {
            uc.DataContext = vm;
            // The sub view model gets a new list holding the current channels, so channels added
            // to or removed from Channels later are not seen by the open dialog; config, selected
            // channel, context and sync flag are passed as they are now.
            vm.SetDataModelObjects(Model.Config, new List<DmsProtocol_V1.IChannel>(Channels), SelectedChannel, Model.UseContext, Model.IsAutoSync, ChannelType, GroupName);

            // Only builds the window and stores it in Dialog; nothing here shows it, and any
            // previous Dialog reference is overwritten.
            Dialog = new PropertyDialog
            {
                Title = title
            };

            Dialog.presenter.Content = uc;
            Dialog.Closed += Dialog_Closed;
            return Dialog;
        }
        #endregion
    }
}
