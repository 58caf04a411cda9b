/*
 * Exposes an echo canceller's settings and meters to bindings by forwarding each property to an
 * EchoCancellerModel kept in the inherited Model property. The constructor creates the model and
 * subscribes to its change events. Model_PropertyChanged re-raises each model property name so the
 * matching view model property refreshes, and it also raises the derived radio-button property.
 * Dispose detaches the handler and disposes the model before the base cleanup runs. Lazily built
 * commands call the model's Sync methods, one command per setting.
 */
using System.ComponentModel;
using System.Windows.Input;
using CommonUI.Helpers;
using ViewModelSupport;
using CommonUI.Models;
using Common.Helpers;
using BusinessModels;

namespace CommonUI.ViewModels
{
    public class EchoCancellerVM : ExtendedChannelVM
    {
        /// <summary>
        /// Null is what the getter returns for any NonLinearProcessing byte outside 0 to 3, so no
        /// radio button shows as selected.
        /// </summary>
        public enum ENullNLPState
        {
            Null,
            Aggressive,
            Medium,
            Soft,
            Off
        }

        public EchoCancellerVM()
        {
            // The base declares Model as ExtendedChannelModel, so every accessor below casts it
            // back to EchoCancellerModel; assigning a different model type would make those casts
            // throw InvalidCastException.
            Model = new EchoCancellerModel();
            Model.PropertyChanged += Model_PropertyChanged;
        }

        protected override void Dispose(bool disposing)
        {
            // Detaching first stops events raised while the model is being disposed from reaching
            // this view model.
            Model.PropertyChanged -= Model_PropertyChanged;
            Model.Dispose();
            base.Dispose(disposing);
        }

        public byte EchoCancelEnable
        {
            get => ((EchoCancellerModel)Model).EchoCancelEnable;
            set => ((EchoCancellerModel)Model).EchoCancelEnable = value;
        }

        public bool EchoCancelEnableIndeterminate => ((EchoCancellerModel)Model).EchoCancelEnableIndeterminate;

        public byte NonLinearProcessing
        {
            get => ((EchoCancellerModel)Model).NonLinearProcessing;
            set => ((EchoCancellerModel)Model).NonLinearProcessing = value;
        }

        public bool NonLinearProcessingIndeterminate => ((EchoCancellerModel)Model).NonLinearProcessingIndeterminate;

        /// <summary>
        /// Maps the byte to a radio state: 0 is Off, 1 Soft, 2 Medium, 3 Aggressive. For example, a
        /// stored 2 reads back as Medium, and a stored 7 reads back as Null.
        /// </summary>
        public ENullNLPState SelectedNLPRadioButton
        {
            get
            {
                switch (NonLinearProcessing)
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
            // Setting Null changes nothing, because no case handles it. This setter raises no
            // notification itself; the UI refreshes when the model reports the NonLinearProcessing
            // change and Model_PropertyChanged raises SelectedNLPRadioButton.
            set
            {
                switch (value)
                {
                    case ENullNLPState.Off:
                        NonLinearProcessing = 0;
                        break;
                    case ENullNLPState.Soft:
                        NonLinearProcessing = 1;
                        break;
                    case ENullNLPState.Medium:
                        NonLinearProcessing = 2;
                        break;
                    case ENullNLPState.Aggressive:
                        NonLinearProcessing = 3;
                        break;
                }
            }
        }

        public bool PushToTalkEnable
        {
            get => ((EchoCancellerModel)Model).PushToTalkEnable;
            set => ((EchoCancellerModel)Model).PushToTalkEnable = value;
        }

        public bool PushToTalkEnableIndeterminate => ((EchoCancellerModel)Model).PushToTalkEnableIndeterminate;

        public decimal PushToTalkThreshold
        {
            get => ((EchoCancellerModel)Model).PushToTalkThreshold;
            set => ((EchoCancellerModel)Model).PushToTalkThreshold = value;
        }

        public bool PushToTalkThresholdIndeterminate => ((EchoCancellerModel)Model).PushToTalkThresholdIndeterminate;

        /// <summary>
        /// Fixed bounds, not read from the model: -120 to 0 in steps of 0.5, shown with one
        /// decimal, so -37.25 displays as -37.3.
        /// </summary>
        public decimal PushToTalkThresholdMin => -120.000M;

        public decimal PushToTalkThresholdMax => 0.000M;

        public decimal PushToTalkThresholdIncrement => 0.500M;

        public string PushToTalkThresholdFormatString => "F1";

        public short RefGain
        {
            get => ((EchoCancellerModel)Model).RefGain;
            set => ((EchoCancellerModel)Model).RefGain = value;
        }

        public bool RefGainIndeterminate => ((EchoCancellerModel)Model).RefGainIndeterminate;

        /// <summary>
        /// RefGain is stored as a short but bound through decimal limits from -12 to 12 in whole
        /// steps. Ticks every 2 give 13 marks on that span.
        /// </summary>
        public decimal RefGainMin => -12M;

        public decimal RefGainMax => 12M;

        public decimal RefGainIncrement => 1M;

        public decimal RefGainTickFrequency => 2M;

        public string RefGainStringFormat => "F0";

        public decimal ERLEMeterLevel => ((EchoCancellerModel)Model).ERLEMeterLevel;

        public decimal ERLMeterLevel => ((EchoCancellerModel)Model).ERLMeterLevel;

        public decimal ERLERLEMeterLevel => ((EchoCancellerModel)Model).ERLERLEMeterLevel;

        public decimal PreGainMeterLevel => ((EchoCancellerModel)Model).PreGainMeterLevel;

        public decimal PreGainMeterMin => ((EchoCancellerModel)Model).PreGainMeterMin;

        public decimal PreGainMeterMax => ((EchoCancellerModel)Model).PreGainMeterMax;

        public decimal PreGainMeterClip => ((EchoCancellerModel)Model).PreGainMeterClip;

        /// <summary>
        /// Meters count as available only while the model reports a connection.
        /// </summary>
        public bool AreMetersAvailable => Model.IsConnected;

        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Passing the name through unchanged works because each forwarded property here has
            // the same name as its model property.
            RaisePropertyChanged(e.PropertyName);

            // SelectedNLPRadioButton is derived from NonLinearProcessing and has no model property
            // of its own, so it must be raised here by hand.
            if (e.PropertyName == nameof(NonLinearProcessing))
            {
                RaisePropertyChanged(nameof(SelectedNLPRadioButton));
            }
        }

        /// <summary>
        /// Each command is created on first read and the same instance is reused afterwards. Its
        /// can-execute test always returns true.
        /// </summary>
        private RelayCommand? _SyncEchoCancelEnableCommand;
        public ICommand SyncEchoCancelEnableCommand
        {
            get
            {
                _SyncEchoCancelEnableCommand = _SyncEchoCancelEnableCommand ?? new RelayCommand((param) => ((EchoCancellerModel)Model).SyncEchoCancelEnable(), (param) => true);

                return _SyncEchoCancelEnableCommand;
            }
        }

        private RelayCommand? _SyncNonLinearProcessingCommand;
        public ICommand SyncNonLinearProcessingCommand
        {
            get
            {
                _SyncNonLinearProcessingCommand = _SyncNonLinearProcessingCommand ?? new RelayCommand((param) => ((EchoCancellerModel)Model).SyncNonLinearProcessing(), (param) => true);

                return _SyncNonLinearProcessingCommand;
            }
        }

        private RelayCommand? _SyncPushToTalkEnableCommand;
        public ICommand SyncPushToTalkEnableCommand
        {
            get
            {
                _SyncPushToTalkEnableCommand = _SyncPushToTalkEnableCommand ?? new RelayCommand((param) => ((EchoCancellerModel)Model).SyncPushToTalkEnable(), (param) => true);

                return _SyncPushToTalkEnableCommand;
            }
        }

        private RelayCommand? _SyncPushToTalkThresholdCommand;
        public ICommand SyncPushToTalkThresholdCommand
        {
            get
            {
                _SyncPushToTalkThresholdCommand = _SyncPushToTalkThresholdCommand ?? new RelayCommand((param) => ((EchoCancellerModel)Model).SyncPushToTalkThreshold(), (param) => true);

                return _SyncPushToTalkThresholdCommand;
            }
        }

        private RelayCommand? _SyncRefGainCommand;
        public ICommand SyncRefGainCommand
        {
            get
            {
                _SyncRefGainCommand = _SyncRefGainCommand ?? new RelayCommand((param) => ((EchoCancellerModel)Model).SyncRefGain(), (param) => true);

                return _SyncRefGainCommand;
            }
        }
    }
}
