/*
 * Backs a compressor settings panel: each setting (enable, gain, ratio, release, delay, threshold,
 * gate ratio, attack, compressor group) is a pass-through to a CompressorModel. Beside each
 * setting sit fixed minimum, maximum, step, tick and format values for the control that edits it.
 * Model change notifications are relayed by name, and a change to CompressorGroup also refreshes
 * the radio-button view of the group. Nine lazily built commands each call one Sync method on the
 * model.
 */
using CommonUI.Helpers;
using ViewModelSupport;
using CommonUI.Models;
using System.ComponentModel;
using System.Windows.Input;

namespace CommonUI.ViewModels
{
    public class CompressorVM : ExtendedChannelVM
    {
        private RelayCommand _SyncCompressorEnableCommand;
        private RelayCommand _SyncGainCommand;
        private RelayCommand _SyncThresholdCommand;
        private RelayCommand _SyncAttackCommand;
        private RelayCommand _SyncRatioCommand;
        private RelayCommand _SyncReleaseCommand;
        private RelayCommand _SyncDelayEnableCommand;
        private RelayCommand _SyncDelayTimeCommand;
        private RelayCommand _SyncCompressorGroupCommand;

        /// <summary>
        /// The model is created here and must exist before any property is read, since every
        /// accessor casts Model to CompressorModel.
        /// </summary>
        public CompressorVM()
        {
            Model = new CompressorModel();
            Model.PropertyChanged += Model_PropertyChanged;
        }

        protected override void Dispose(bool disposing)
        {
            // Unhook before base disposal so the model's event no longer keeps this view model
            // alive.
            Model.PropertyChanged -= Model_PropertyChanged;
            base.Dispose(disposing);
        }

        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
            // SelectedCompressorGroupRadioButton has no backing state of its own, so its change
            // must be raised by hand when the group byte changes; without this the radio buttons
            // would keep showing the old selection.
            if (e.PropertyName == nameof(CompressorModel.CompressorGroup))
            {
                RaisePropertyChanged(nameof(SelectedCompressorGroupRadioButton));
            }
        }

        public byte Enable
        {
            get
            {
                return ((CompressorModel)Model).Enable;
            }
            set
            {
                ((CompressorModel)Model).Enable = value;
            }
        }
        /// <summary>
        /// Indeterminate flags are read-only mirrors of the model and change only through its
        /// notifications.
        /// </summary>
        public bool EnableIndeterminate
        {
            get
            {
                return ((CompressorModel)Model).EnableIndeterminate;
            }
        }       

        #region Gain
        /// <summary>
        /// Like every setter in this class, this one hands the value to the model unchanged; the
        /// Min and Max values below are not checked here.
        /// </summary>
        public decimal Gain
        {
            get
            {
                return ((CompressorModel)Model).Gain;
            }
            set
            {
                ((CompressorModel)Model).Gain = value;
            }
        }

        public bool GainIndeterminate
        {
            get
            {
                return ((CompressorModel)Model).GainIndeterminate;
            }
        }

        /// <summary>
        /// Gain runs 0 to 20 in 0.5 steps, which gives 41 settable values. It is shown with one
        /// decimal, such as 12.5, and a tick every 2 gives 11 ticks.
        /// </summary>
        public decimal GainMax => 20.000M;

        public decimal GainMin => 0;

        public decimal GainIncrement => 0.5M;

        public string GainFormatString => "F1";

        public decimal GainTickFrequency => 2;
        #endregion

        #region Ratio
        /// <summary>
        /// Stored as a byte, so only whole ratios can be set.
        /// </summary>
        public byte CompressorRatio
        {
            get
            {
                return ((CompressorModel)Model).CompressorRatio;
            }
            set
            {
                ((CompressorModel)Model).CompressorRatio = value;
            }
        }

        public bool CompressorRatioIndeterminate
        {
            get
            {
                return ((CompressorModel)Model).CompressorRatioIndeterminate;
            }
        }

        /// <summary>
        /// Ratio is a whole number from 1 to 20 in steps of 1, formatted with no decimals.
        /// </summary>
        public byte CompressorRatioMax => 20;

        public byte CompressorRatioMin => 1;

        public byte CompressorRatioIncrement => 1;

        public decimal CompressorRatioTickFrequency => 1;

        public string CompressorRatioFormatString => "F0";
        #endregion

        #region Release
        public ushort Release
        {
            get
            {
                return ((CompressorModel)Model).Release;
            }
            set
            {
                ((CompressorModel)Model).Release = value;
            }
        }

        public bool ReleaseIndeterminate
        {
            get
            {
                return ((CompressorModel)Model).ReleaseIndeterminate;
            }
        }

        /// <summary>
        /// Release spans 100 to 2000 in steps of 1, and a tick every 100 gives 20 ticks from 100
        /// through 2000.
        /// </summary>
        public ushort ReleaseMax => 2000;

        public ushort ReleaseMin => 100;

        public ushort ReleaseIncrement => 1;

        public decimal ReleaseTickFrequency => 100;

        public string ReleaseFormatString => "F0";
        #endregion

        #region Delay
        /// <summary>
        /// DelayTime is a decimal while DelayEnable beside it is a byte switch; the two are synced
        /// by separate commands.
        /// </summary>
        public decimal DelayTime
        {
            get
            {
                return ((CompressorModel)Model).DelayTime;
            }
            set
            {
                ((CompressorModel)Model).DelayTime = value;
            }
        }

        public bool DelayTimeIndeterminate
        {
            get
            {
                return ((CompressorModel)Model).DelayTimeIndeterminate;
            }
        }

        /// <summary>
        /// Delay time steps by whole units from 0 to 20 but is formatted F1, so 5 shows as 5.0;
        /// unlike the other ranges it has no tick frequency.
        /// </summary>
        public decimal DelayTimeMax => 20.000M;

        public decimal DelayTimeMin => 0;

        public decimal DelayTimeIncrement => 1.000M;

        public string DelayTimeFormatString => "F1";

        public byte DelayEnable
        {
            get
            {
                return ((CompressorModel)Model).DelayEnable;
            }
            set
            {
                ((CompressorModel)Model).DelayEnable = value;
            }
        }
        public bool DelayEnableIndeterminate
        {
            get
            {
                return ((CompressorModel)Model).DelayEnableIndeterminate;
            }
        }

        /// <summary>
        /// Always true, so this view model never hides the delay controls.
        /// </summary>
        public bool IsDelayVisible => true;
        #endregion

        #region Threshold
        public decimal Threshold
        {
            get
            {
                return ((CompressorModel)Model).Threshold;
            }
            set
            {
                ((CompressorModel)Model).Threshold = value;
            }
        }

        public bool ThresholdIndeterminate
        {
            get
            {
                return ((CompressorModel)Model).ThresholdIndeterminate;
            }
        }

        /// <summary>
        /// Threshold goes below zero: it runs -60 to 20 in steps of 1, a tick every 4 gives 21
        /// ticks, and values show without decimals, such as -12.
        /// </summary>
        public decimal ThresholdMax => 20.000M;
        public decimal ThresholdMin => -60.000M;

        public decimal ThresholdIncrement => 1.000M;

        public decimal ThresholdTickFrequency => 4;

        public string ThresholdFormatString => "F0";
        #endregion

        #region Gate
        public byte GateRatio
        {
            get
            {
                return ((CompressorModel)Model).GateRatio;
            }
            set
            {
                ((CompressorModel)Model).GateRatio = value;
            }
        }

        public bool GateRatioIndeterminate
        {
            get
            {
                return ((CompressorModel)Model).GateRatioIndeterminate;
            }
        }

        /// <summary>
        /// Gate ratio shares the 1 to 20 range and step of the compressor ratio but exposes no tick
        /// or format values.
        /// </summary>
        public byte GateRatioMax => 20;

        public byte GateRatioMin => 1;

        public byte GateRatioIncrement => 1;
        #endregion

        #region Attack
        public ushort Attack
        {
            get
            {
                return ((CompressorModel)Model).Attack;
            }
            set
            {
                ((CompressorModel)Model).Attack = value;
            }
        }

        public bool AttackIndeterminate
        {
            get
            {
                return ((CompressorModel)Model).AttackIndeterminate;
            }
        }

        /// <summary>
        /// Attack runs 0 to 100 in steps of 1, and a tick every 5 gives 21 ticks.
        /// </summary>
        public ushort AttackMax => 100;

        public ushort AttackMin => 0;

        public ushort AttackIncrement => 1;

        public decimal AttackTickFrequency => 5;

        public string AttackFormatString => "F0";
        #endregion

        #region Compressor Group
        /// <summary>
        /// Holds the raw group byte; only 0 to 4 have a matching radio state, but any byte read
        /// from the model is returned here unchanged.
        /// </summary>
        public byte CompressorGroup
        {
            get
            {
                return ((CompressorModel)Model).CompressorGroup;
            }
            set
            {
                ((CompressorModel)Model).CompressorGroup = value;
            }
        }
        public bool CompressorGroupIndeterminate
        {
            get
            {
                return ((CompressorModel)Model).CompressorGroupIndeterminate;
            }
        }

        /// <summary>
        /// Null comes first and has no byte of its own; it is the state reported when
        /// CompressorGroup holds a value outside 0 to 4.
        /// </summary>
        public enum ENullCompressorGroupState
        {
            Null,
            None,
            Group1,
            Group2,
            Group3,
            Group4
        }

        /// <summary>
        /// The getter maps the group byte to a radio state: 0 is None, 1 through 4 are Group1
        /// through Group4, and any other value, such as 7, gives Null. The setter reverses that
        /// mapping, and both directions go through CompressorGroup rather than touching the model
        /// directly.
        /// </summary>
        public ENullCompressorGroupState SelectedCompressorGroupRadioButton { get =>
            CompressorGroup switch
            {
                0 => ENullCompressorGroupState.None,
                1 => ENullCompressorGroupState.Group1,
                2 => ENullCompressorGroupState.Group2,
                3 => ENullCompressorGroupState.Group3,
                4 => ENullCompressorGroupState.Group4,
                _ => ENullCompressorGroupState.Null,
            }; set
            {
                // Each case assigns through the CompressorGroup property, so the value reaches the
                // model the same way a direct edit would.
                switch (value)
                {
                    case ENullCompressorGroupState.None:
                        CompressorGroup = 0;
                        break;
                    case ENullCompressorGroupState.Group1:
                        CompressorGroup = 1;
                        break;
                    case ENullCompressorGroupState.Group2:
                        CompressorGroup = 2;
                        break;
                    case ENullCompressorGroupState.Group3:
                        CompressorGroup = 3;
                        break;
                    case ENullCompressorGroupState.Group4:
                        CompressorGroup = 4;
                        break;
                    // Null falls through to here: there is no byte for it, so the stored group
                    // stays as it was.
                    default:
                        break;
                } }
        }
        #endregion

        #region Commands
        public ICommand SyncCompressorEnableCommand
        {
            get
            {
                // Built once on first read and then reused; the parameter is ignored and
                // can-execute is always true.
                if (_SyncCompressorEnableCommand == null)
                {
                    _SyncCompressorEnableCommand = new RelayCommand(param => ((CompressorModel)Model).SyncCompressorEnable(),
                    param => true);
                }
                return _SyncCompressorEnableCommand;
            }
        }
        public ICommand SyncGainCommand
        {
            get
            {
                if (_SyncGainCommand == null)
                {
                    // The call takes no argument, so anything the sync uses must already be in the
                    // model.
                    _SyncGainCommand = new RelayCommand(param => ((CompressorModel)Model).SyncGain(),
                    param => true);
                }
                return _SyncGainCommand;
            }
        }
        public ICommand SyncThresholdCommand
        {
            get
            {
                if (_SyncThresholdCommand == null)
                {
                    _SyncThresholdCommand = new RelayCommand(param => ((CompressorModel)Model).SyncThreshold(),
                    param => true);
                }
                return _SyncThresholdCommand;
            }
        }
        public ICommand SyncAttackCommand
        {
            get
            {
                if (_SyncAttackCommand == null)
                {
                    _SyncAttackCommand = new RelayCommand(param => ((CompressorModel)Model).SyncAttack(),
                    param => true);
                }
                return _SyncAttackCommand;
            }
        }
        public ICommand SyncRatioCommand
        {
            get
            {
                if (_SyncRatioCommand == null)
                {
                    _SyncRatioCommand = new RelayCommand(param => ((CompressorModel)Model).SyncRatio(),
                    param => true);
                }
                return _SyncRatioCommand;
            }
        }
        public ICommand SyncReleaseCommand
        {
            get
            {
                if (_SyncReleaseCommand == null)
                {
                    _SyncReleaseCommand = new RelayCommand(param => ((CompressorModel)Model).SyncRelease(),
                    param => true);
                }
                return _SyncReleaseCommand;
            }
        }
        public ICommand SyncDelayEnableCommand
        {
            get
            {
                if (_SyncDelayEnableCommand == null)
                {
                    _SyncDelayEnableCommand = new RelayCommand(param => ((CompressorModel)Model).SyncDelayEnable(),
                    param => true);
                }
                return _SyncDelayEnableCommand;
            }
        }
        public ICommand SyncDelayTimeCommand
        {
            get
            {
                if (_SyncDelayTimeCommand == null)
                {
                    _SyncDelayTimeCommand = new RelayCommand(param => ((CompressorModel)Model).SyncDelayTime(),
                    param => true);
                }
                return _SyncDelayTimeCommand;
            }
        }
        /// <summary>
        /// The group sync command follows the same lazy pattern as the other eight.
        /// </summary>
        public ICommand SyncCompressorGroupCommand
        {
            get
            {
                if (_SyncCompressorGroupCommand == null)
                {
                    _SyncCompressorGroupCommand = new RelayCommand(param => ((CompressorModel)Model).SyncCompressorGroup(),
                    param => true);
                }
                return _SyncCompressorGroupCommand;
            }
        }
        #endregion

    }
}
