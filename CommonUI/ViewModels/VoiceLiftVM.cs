/*
 * Wraps a VoiceLiftModel that the constructor creates and subscribes to, so property-change names
 * from the model reach bindings on the pass-through properties below. Reads and the type setter go
 * straight to the model; the two sync commands are built on first read and call the model's sync
 * methods. Dispose unsubscribes before the base class disposes.
 */
using CommonUI.Models;
using System;
using System.Collections.Generic;
using System.Windows.Input;
using ViewModelSupport;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// View model of a voice-lift channel: its gate presence, chairman override and route type,
    /// and the commands that copy the selected channel's gate and type to the other selected
    /// channels. Model changes are raised again by name.
    /// </summary>
    public class VoiceLiftVM : ChannelVM
    {
        private ICommand _SyncGateCommand;
        private ICommand _SyncVoiceLiftTypeCommand;

        public VoiceLiftVM() : base()
        {
            Model = new VoiceLiftModel();
            Model.PropertyChanged += Model_PropertyChanged;
        }

        protected override void Dispose(bool disposing)
        {
            // Without this the model would keep a reference to this view model through the
            // handler.
            Model.PropertyChanged -= Model_PropertyChanged;

            base.Dispose(disposing);
        }

        private void Model_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.RaisePropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// The constructor sets Model to a VoiceLiftModel; if Model is replaced by another type,
        /// this cast throws.
        /// </summary>
        private VoiceLiftModel VoiceLiftModel => (VoiceLiftModel)Model;

        public byte GatePresence => VoiceLiftModel.GatePresence;

        public bool GateIndeterminate => VoiceLiftModel.GateIndeterminate;

        public bool ChairmanOverrideEnable => VoiceLiftModel.ChairmanOverrideEnable;

        public decimal PostGateMeterLevel => VoiceLiftModel.PostGateMeterLevel;

        public byte VoiceLiftType
        {
            get { return VoiceLiftModel.VoiceLiftType; }
            // No notification is raised here; bindings update only if the model raises
            // VoiceLiftType.
            set { VoiceLiftModel.VoiceLiftType = value; }
        }

        public bool VoiceLiftTypeIndeterminate => VoiceLiftModel.VoiceLiftTypeIndeterminate;

        /// <summary>
        /// The model is asked again on each read; the list is not cached here.
        /// </summary>
        public List<DmsProtocol_V1.IChannel> AssociatedMics => VoiceLiftModel.GetAssociatedMics();

        public ICommand SyncGateCommand
        {
            get
            {
                // The command is created once and reused; its parameter is ignored.
                if (_SyncGateCommand == null)
                {
                    _SyncGateCommand = new RelayCommand(param => VoiceLiftModel.SyncGate());
                }
                return _SyncGateCommand;
            }
        }

        public ICommand SyncVoiceLiftTypeCommand
        {
            get
            {
                if (_SyncVoiceLiftTypeCommand == null)
                {
                    _SyncVoiceLiftTypeCommand = new RelayCommand(param => VoiceLiftModel.SyncVoiceLiftType());
                }
                return _SyncVoiceLiftTypeCommand;
            }
        }
    }
}
