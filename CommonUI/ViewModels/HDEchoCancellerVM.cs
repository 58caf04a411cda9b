/*
 * Exposes an HD echo canceller model to the view. Enable, non-linear processing and reference gain
 * read and write through to the model, alongside indeterminate flags, meter levels and fixed
 * slider limits for the gain. Non-linear processing is also offered as an enum for radio buttons,
 * mapped to and from the model's byte value. A change to that byte raises change notification for
 * both properties. Each sync command calls the matching sync method on the model, and Dispose
 * detaches the model handler before the base dispose.
 */
using System;
using CommonUI.Models;
using CommonUI.Helpers;
using ViewModelSupport;
using System.ComponentModel;
using System.Windows.Input;

namespace CommonUI.ViewModels
{
    public class HDEchoCancellerVM : ExtendedChannelVM
    {
        #region Fields

        private RelayCommand _SyncHDEchoCancelEnableCommand;
        private RelayCommand _SyncNonLinearProcessingCommand;
        private RelayCommand _SyncRefGainCommand;

        #endregion // Fields

        #region Constructors

        public HDEchoCancellerVM()
            : base()
        {
            Model = new HDEchoCancellerModel();
            Model.PropertyChanged += new PropertyChangedEventHandler(Model_PropertyChanged);
        }
        #endregion // Constructors


        protected override void Dispose(bool disposing)
        {
            Model.PropertyChanged -= Model_PropertyChanged;

            base.Dispose(disposing);
        }

        #region Properites

        public byte HDEchoCancelEnable
        {
            get { return (Model as HDEchoCancellerModel).HDEchoCancelEnable; }
            set { (Model as HDEchoCancellerModel).HDEchoCancelEnable = value; }
        }

        public bool HDEchoCancelEnableIndeterminate
        {
            get { return (Model as HDEchoCancellerModel).HDEchoCancelEnableIndeterminate; }
        }

        public byte NonLinearProcessing
        {
            get { return (Model as HDEchoCancellerModel).NonLinearProcessing; }
            set { (Model as HDEchoCancellerModel).NonLinearProcessing = value; }
        }

        public bool NonLinearProcessingIndeterminate
        {
            get { return (Model as HDEchoCancellerModel).NonLinearProcessingIndeterminate; }
        }

        /// <summary>
        /// Bytes 0 to 3 map to Off, Soft, Medium and Aggressive; any other byte, for example 7,
        /// reads as Null. The setter has no case for Null, so choosing it leaves the model
        /// unchanged.
        /// </summary>
        public ENullNLPState SelectedNLPRadioButton
        {
            get
            {
                switch (this.NonLinearProcessing)
                {
                    case 0:
                        return ENullNLPState.Off;

                    case 1:
                        return ENullNLPState.Soft;

                    case 2:
                        return ENullNLPState.Medium;

                    case 3:
                        return ENullNLPState.Aggressive;

                    default:
                        return ENullNLPState.Null;
                }
            }
            set
            {
                switch (value)
                {
                    case ENullNLPState.Off:
                        this.NonLinearProcessing = 0;
                        break;

                    case ENullNLPState.Soft:
                        this.NonLinearProcessing = 1;
                        break;

                    case ENullNLPState.Medium:
                        this.NonLinearProcessing = 2;
                        break;

                    case ENullNLPState.Aggressive:
                        this.NonLinearProcessing = 3;
                        break;
                }
            }
        }

        public Int16 RefGain
        {
            get { return (Model as HDEchoCancellerModel).RefGain; }
            set { (Model as HDEchoCancellerModel).RefGain = value; }
        }

        public bool RefGainIndeterminate
        {
            get { return (Model as HDEchoCancellerModel).RefGainIndeterminate; }
        }

        /// <summary>
        /// The gain slider spans -12 to 12 in steps of 1, with a tick every 2 (13 ticks); the "F0"
        /// format shows whole numbers only, which matches the Int16 gain value.
        /// </summary>
        public decimal RefGainMin
        {
            get { return -12; }   
        }

        public decimal RefGainMax
        {
            get { return 12; }
        }

        public decimal RefGainIncrement
        {
            get { return decimal.One; }
        }

        public decimal RefGainTickFrequency
        {
            get { return 2; }
        }

        public string RefGainStringFormat
        {
            get { return "F0"; }
        }

        public decimal ERLEMeterLevel
        {
            get { return (Model as HDEchoCancellerModel).ERLEMeterLevel; }
        }

        public decimal ERLMeterLevel
        {
            get { return (Model as HDEchoCancellerModel).ERLMeterLevel; }
        }

        public decimal ERLERLEMeterLevel
        {
            get { return (Model as HDEchoCancellerModel).ERLERLEMeterLevel; }
        }

        /// <summary>
        /// Meters are shown only while the model reports a connection.
        /// </summary>
        public bool AreMetersAvailable
        {
            get { return Model.IsConnected; }
        }

        public bool IsRefGainAvailable
        {
            get { return (Model as HDEchoCancellerModel).IsRefGainAvailable; }
        }

        #endregion // Properties


        #region Methods

        void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.RaisePropertyChanged(e.PropertyName);

            // The model raises no notification for the enum view of the same byte, so it is raised
            // here whenever the byte changes, keeping the radio buttons in step.
            if (e.PropertyName == "NonLinearProcessing")
            {
                base.RaisePropertyChanged("SelectedNLPRadioButton");
            }
        }
        #endregion // Methods


        #region ICommands

        /// <summary>
        /// Like the other commands here, it is created on first read, cached, and always
        /// executable.
        /// </summary>
        public ICommand SyncHDEchoCancelEnableCommand
        {
            get
            {
                if (_SyncHDEchoCancelEnableCommand == null)
                {
                    _SyncHDEchoCancelEnableCommand = new RelayCommand(param => (Model as HDEchoCancellerModel).SyncHDEchoCancelEnable(),
                                          param => true);
                }
                return _SyncHDEchoCancelEnableCommand;
            }
        }

        public ICommand SyncNonLinearProcessingCommand
        {
            get
            {
                if (_SyncNonLinearProcessingCommand == null)
                {
                    _SyncNonLinearProcessingCommand = new RelayCommand(param => (Model as HDEchoCancellerModel).SyncNonLinearProcessing(),
                                          param => true);
                }
                return _SyncNonLinearProcessingCommand;
            }
        }

        public ICommand SyncRefGainCommand
        {
            get
            {
                if (_SyncRefGainCommand == null)
                {
                    _SyncRefGainCommand = new RelayCommand(param => (Model as HDEchoCancellerModel).SyncRefGain(),
                                          param => true);
                }
                return _SyncRefGainCommand;
            }
        }
        #endregion // ICommands



        #region Public Types

        /// <summary>
        /// The enum's underlying values run the opposite way to the model's bytes (Aggressive is 1
        /// here but 3 in the model), so conversion must go through the explicit switches and not a
        /// cast.
        /// </summary>
        public enum ENullNLPState
        {
            Null,       // The current state is indeterminate or invalid.
            Aggressive, // Non-linear Processing is Aggressive, reprersented as index 3 in groupbox
            Medium,     // Non-linear Processing is Medium, reprersented as index 2 in groupbox
            Soft,       // Non-linear Processing is Soft or Low, reprersented as index 1 in groupbox
            Off         // Non-linear Processing is Off, reprersented as index 0 in groupbox
        };

        #endregion // Public Types
    }
}
