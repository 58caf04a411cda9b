/*
 * Binds the easy-mode microphone and speaker gain and mute controls to EasyModeControlModel. Every
 * model property change is raised again under the same name, so these pass-through properties
 * refresh without their setters raising anything. The model stores mutes as bytes, and they appear
 * here as booleans. Gain range, step and precision come from CChannelBase. EnterView activates the
 * model and ExitView deactivates it.
 */
using Common;
using CommonUI.Helpers;
using CommonUI.Models;
using ViewModelSupport;
using DmsProtocol_V1;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace CommonUI.ViewModels
{
    public class EasyModeControlVM : EasyModeBaseContentVM
    {
        public EasyModeControlVM()
            : base()
        {
            Model = new EasyModeControlModel();
            Model.PropertyChanged += Model_PropertyChanged;
        }

        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        }

        public EasyModeControlModel Model { get; private set; }

        #region Properties

        /// <summary>
        /// Writes straight through to the model. The change notification comes back by way of
        /// Model_PropertyChanged.
        /// </summary>
        public decimal MicGain
        {
            get { return Model.MicGain; }
            set { Model.MicGain = value; }
        }

        /// <summary>
        /// Any nonzero byte reads as muted, and writes store 1 or 0. For example, a model value of
        /// 2 reads true.
        /// </summary>
        public bool MicMute
        {
            get { return Model.MicMute > 0; }
            set { Model.MicMute = (byte)(value ? 1 : 0); }
        }

        public decimal SpeakerGain
        {
            get { return Model.SpeakerGain; }
            set { Model.SpeakerGain = value; }
        }

        public bool SpeakerMute
        {
            get { return Model.SpeakerMute > 0; }
            set { Model.SpeakerMute = (byte)(value ? 1 : 0); }
        }

        /// <summary>
        /// Read-only level values. Updates reach the view only through the model's property
        /// notifications.
        /// </summary>
        public decimal MicrophoneControllerLevel
        {
            get { return Model.MicrophoneControllerLevel; }
        }

        public decimal SpeakerControllerLevel
        {
            get { return Model.SpeakerControllerLevel; }
        }

        public virtual decimal GainMin
        {
            get { return CChannelBase.GainMin; }
        }

        public virtual decimal GainMax
        {
            get { return CChannelBase.GainMax; }
        }

        public decimal GainIncrement
        {
            get { return CChannelBase.GainIncrement; }
        }

        public decimal GainPrecision
        {
            get { return CChannelBase.GainPrecision; }
        }

        /// <summary>
        /// One fixed decimal place, so a gain of 12 shows as "12.0".
        /// </summary>
        public string GainFormatString
        {
            get { return "F1"; }
        }

        #endregion

        public override void EnterView()
        {
            Model.Activate();
        }

        public override void ExitView()
        {
            Model?.Deactivate();
        }

        #region MicMuteClickedCommand

        ICommand _MicMuteClickedCommand;
        public ICommand MicMuteClickedCommand
        {
            get
            {
                if (_MicMuteClickedCommand == null)
                {
                    _MicMuteClickedCommand = new RelayCommand(param => ExecuteMicMuteToggleCommand());
                }

                return _MicMuteClickedCommand;
            }
        }

        /// <summary>
        /// Toggles through the bool property, so the model always ends at 0 or 1 even if it held
        /// another nonzero value.
        /// </summary>
        private void ExecuteMicMuteToggleCommand()
        {
            MicMute = !MicMute;
        }

        #endregion

        #region SpeakerMuteClickedCommand

        ICommand _SpeakerMuteClickedCommand;
        public ICommand SpeakerMuteClickedCommand
        {
            get
            {
                if (_SpeakerMuteClickedCommand == null)
                {
                    _SpeakerMuteClickedCommand = new RelayCommand(param => ExecuteSpeakerMuteToggleCommand());
                }

                return _SpeakerMuteClickedCommand;
            }
        }

        /// <summary>
        /// Same toggle as the microphone, applied to SpeakerMute.
        /// </summary>
        private void ExecuteSpeakerMuteToggleCommand()
        {
            SpeakerMute = !SpeakerMute;
        }

        #endregion

    }
}
