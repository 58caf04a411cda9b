using CommonUI.Helpers;
using ViewModelSupport;
using CommonUI.Models;
using System.Windows.Input;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// Property-dialog view-model for automatic gain control. It wraps a new AgcModel and supplies
    /// slider limits, steps, tick spacing and display formats for gain, target, attack and
    /// threshold.
    /// </summary>
    public class AgcVM : ExtendedChannelVM
    {
        public AgcVM()
        {
            //Instantiate Model
            Model = new AgcModel();

            Model.PropertyChanged += Model_PropertyChanged;
        }

        protected override void Dispose(bool disposing)
        {
            Model.PropertyChanged -= Model_PropertyChanged;

            // Unhooks first, then disposes the model this constructor created; AECBlockVM does not
            // dispose its model.
            Model.Dispose();

            base.Dispose(disposing);
        }


        #region DataModel Properties


        /// <summary>
        /// Writes go straight to the model. The UI learns of the new value only through the model's
        /// PropertyChanged, which is forwarded below.
        /// </summary>
        public decimal Gain
        {
            get { return ((AgcModel)Model).Gain; }
            set { ((AgcModel)Model).Gain = value; }
        }
        /// <summary>
        /// Indeterminate flags are read-only here and change only in the model.
        /// </summary>
        public bool GainIndeterminate
        {
            get { return ((AgcModel)Model).GainIndeterminate; }
        }

        public decimal Target
        {
            get { return ((AgcModel)Model).Target; }
            set { ((AgcModel)Model).Target = value; }
        }
        public bool TargetIndeterminate
        {
            get { return ((AgcModel)Model).TargetIndeterminate; }
        }

        public ushort Attack
        {
            get { return ((AgcModel)Model).Attack; }
            set { ((AgcModel)Model).Attack = value; }
        }
        public bool AttackIndeterminate
        {
            get { return ((AgcModel)Model).AttackIndeterminate; }
        }

        public decimal Threshold
        {
            get { return ((AgcModel)Model).Threshold; }
            set { ((AgcModel)Model).Threshold = value; }
        }
        public bool ThresholdIndeterminate
        {
            get { return ((AgcModel)Model).ThresholdIndeterminate; }
        }
        #endregion // DataModel Properties

        #region UI Properties

        #region Gain slider / updowncontrol
        /// <summary>
        /// Returns the GainMin 
        /// </summary>
        public decimal GainMin
        {
            // Range and step come from the protocol constants, so the slider limits follow the
            // values CAutomaticGainControl defines rather than numbers kept in this class.
            get { return ( DmsProtocol_V1.CAutomaticGainControl.Gain_Min ) ; }
        }

        /// <summary>
        /// Returns the GainMax 
        /// </summary>
        public decimal GainMax
        {
            get { return ( DmsProtocol_V1.CAutomaticGainControl.Gain_Max ) ; }
        }

        /// <summary>
        /// Returns the GainIncrement
        /// </summary>
        public decimal GainIncrement 
        {
            get { return ( DmsProtocol_V1.CAutomaticGainControl.Gain_Increment); }
        }

        /// <summary>
        /// Returns the Gain GainTickFrequency
        /// </summary>
        public decimal GainTickFrequency
        {
            // Tick spacing, display format and the attack step are fixed here, not taken from
            // CAutomaticGainControl.
            get { return 2; }
        }

        /// <summary>
        /// Returns the Gain GainFormatString - hopefully "F1" or "F2"
        /// </summary>
        public string GainFormatString
        {
            // One decimal place, e.g. 6 is shown as "6.0".
            get { return "F1";  }
        } 
        #endregion Gain slider / updowncontrol

        #region Target slider / updowncontrol
        /// <summary>
        /// Returns the TargetMin 
        /// </summary>
        public decimal TargetMin
        {
            get { return ( DmsProtocol_V1.CAutomaticGainControl.Target_Min) ; }
        }

        /// <summary>
        /// Returns the TargetMax 
        /// </summary>
        public decimal TargetMax
        {
            get { return ( DmsProtocol_V1.CAutomaticGainControl.Target_Max) ; }
        }

        /// <summary>
        /// Returns the TargetIncrement
        /// </summary>
        public decimal TargetIncrement
        {
            get { return ( DmsProtocol_V1.CAutomaticGainControl.Target_Increment); }
        }

        /// <summary>
        /// Returns the Target TargetTickFrequency
        /// </summary>
        public decimal TargetTickFrequency
        {
            get { return 5; }
        }

        /// <summary>
        /// Returns the Target TargetFormatString - hopefully "F1" or "F2"
        /// </summary>
        public string TargetFormatString
        {
            get { return "F1";  }
        } 
        #endregion Target slider / updowncontrol

        #region Attack slider / updowncontrol
        /// <summary>
        /// Returns the AttackMin 
        /// </summary>
        public decimal AttackMin
        {
            get { return ( DmsProtocol_V1.CAutomaticGainControl.Attack_Min) ; }
        }

        /// <summary>
        /// Returns the AttackMax 
        /// </summary>
        public decimal AttackMax
        {
            get { return ( DmsProtocol_V1.CAutomaticGainControl.Attack_Max) ; }
        }

        /// <summary>
        /// Returns the AttackIncrement
        /// </summary>
        public decimal AttackIncrement
        {
            // Attack steps by 10 while its limits come from CAutomaticGainControl. Attack itself is a ushort, so
            // values must stay whole and within 0 to 65535.
            get { return 10; }
        }

        /// <summary>
        /// Returns the Attack AttackTickFrequency
        /// </summary>
        public decimal AttackTickFrequency
        {
            get { return 495.05m; }
        }

        /// <summary>
        /// Returns the Attack AttackFormatString - hopefully "F1" or "F2"
        /// </summary>
        public string AttackFormatString
        {
            // No decimals, matching the whole-number ushort Attack.
            get { return "F0";  }
        } 
        #endregion Attack slider / updowncontrol


        
        #region Threshold slider / updowncontrol
        /// <summary>
        /// Returns the ThresholdMin 
        /// </summary>
        public decimal ThresholdMin
        {
            get { return ( DmsProtocol_V1.CAutomaticGainControl.Threshold_Min) ; }
        }

        /// <summary>
        /// Returns the ThresholdMax 
        /// </summary>
        public decimal ThresholdMax
        {
            get { return ( DmsProtocol_V1.CAutomaticGainControl.Threshold_Max) ; }
        }

        /// <summary>
        /// Returns the ThresholdIncrement
        /// </summary>
        public decimal ThresholdIncrement
        {
            get { return ( DmsProtocol_V1.CAutomaticGainControl.Threshold_Increment); }
        }

        /// <summary>
        /// Returns the Threshold ThresholdTickFrequency
        /// </summary>
        public decimal ThresholdTickFrequency
        {
            get { return 5; }
        }

        /// <summary>
        /// Returns the Threshold ThresholdFormatString - hopefully "F1" or "F2"
        /// </summary>
        public string ThresholdFormatString
        {
            get { return "F1";  }
        } 
        #endregion Threshold slider / updowncontrol
        #endregion // UI Properties



        #region ApplyToUI mappings

        private void Model_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
             // Names pass through unchanged, so VM property names must match AgcModel's for
             // bindings to refresh.
             RaisePropertyChanged(e.PropertyName);
        }

        #endregion //ApplyToUI mappings

        #region Synchronize Commands

        private RelayCommand _SyncGainCommand;

        public ICommand SyncGainCommand
        {
            get
            {
                if (this._SyncGainCommand == null)
                {
                    // Created once on first read, and CanExecute is always true. Each Sync command
                    // calls the matching AgcModel method for that one setting.
                    this._SyncGainCommand = new RelayCommand(
                    (param) => { ((AgcModel)Model).SyncGain(); },
                    (param) => { return true; }
                    );
                }

                return this._SyncGainCommand;
            }
        }
        private RelayCommand _SyncTargetCommand;

        public ICommand SyncTargetCommand
        {
            get
            {
                if (this._SyncTargetCommand == null)
                {
                    this._SyncTargetCommand = new RelayCommand(
                    (param) => { ((AgcModel)Model).SyncTarget(); },
                    (param) => { return true; }
                    );
                }

                return this._SyncTargetCommand;
            }
        }
        private RelayCommand _SyncAttackCommand;

        public ICommand SyncAttackCommand
        {
            get
            {
                if (this._SyncAttackCommand == null)
                {
                    this._SyncAttackCommand = new RelayCommand(
                    (param) => { ((AgcModel)Model).SyncAttack(); },
                    (param) => { return true; }
                    );
                }

                return this._SyncAttackCommand;
            }
        }
        private RelayCommand _SyncThresholdCommand;

        public ICommand SyncThresholdCommand
        {
            get
            {
                if (this._SyncThresholdCommand == null)
                {
                    this._SyncThresholdCommand = new RelayCommand(
                    (param) => { ((AgcModel)Model).SyncThreshold(); },
                    (param) => { return true; }
                    );
                }
                return this._SyncThresholdCommand;
            }
        }
        #endregion //Synchronize COmmands
    }
}
