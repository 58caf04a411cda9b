/*
 * Exposes a signal generator's settings to the UI by forwarding each property to a
 * SignalGeneratorModel that the constructor creates and attaches. The model's change events come
 * back through Model_PropertyChanged. That handler re-raises most names unchanged and turns a type
 * change into updates of the derived radio-button and frequency-visibility properties.
 * SelectedSigGenTypeRadioButton translates between the protocol's byte type codes and a UI enum
 * that has an extra Null fallback. The Sync commands are created on first access and call the
 * matching model Sync methods. The static range properties pass through limits defined by the
 * protocol's CSignalGenerator class.
 */
using System.ComponentModel;

using CommonUI.Helpers;
using ViewModelSupport;
using CommonUI.Models;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// Every property and command casts Model to SignalGeneratorModel, so Model must keep the
    /// instance set in the constructor; any other type would make these casts throw
    /// InvalidCastException.
    /// </summary>
    public class SignalGeneratorVM : ExtendedChannelVM
    {
        /// <summary>
        /// These command fields stay null until their property getter is first read, and after that
        /// the same instance is returned.
        /// </summary>
        private RelayCommand _SyncSignalGeneratorTypeCommand = null;
        private RelayCommand _SyncEnableCommand = null;
        private RelayCommand _SyncFrequencyCommand = null;
        private RelayCommand _SyncAmplitudeCommand = null;

        /// <summary>
        /// UI-side mirror of the generator type, with Null (0) as the fallback for any byte that
        /// matches none of the four protocol types.
        /// </summary>
        public enum ENullSigGenType
        {
            Null = 0,
            PinkNoise = 1,
            WhiteNoise = 2,
            Tone = 3,
            Logarithmic = 4,
        };

        #region Constructor
        public SignalGeneratorVM() : base()
        {
            // The model is assigned before the handler is attached, and Dispose detaches this same
            // handler.
            Model = new SignalGeneratorModel();
            Model.PropertyChanged += Model_PropertyChanged;
        }
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // Detaching the handler stops the model's event from holding a reference to this view
            // model after disposal.
            Model.PropertyChanged -= Model_PropertyChanged;
            base.Dispose(disposing);
        }
        #endregion

        #region Event Handlers
        private void Model_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            // Model property names are forwarded as view-model names, so each model property must
            // share its name with the wrapper here for bindings to refresh.
            switch (e.PropertyName)
            {
                // A type change raises only the two derived names; the SignalGeneratorType name
                // itself is not raised from this case.
                case nameof(SignalGeneratorModel.SignalGeneratorType):
                    RaisePropertyChanged(nameof(SelectedSigGenTypeRadioButton));
                    RaisePropertyChanged(nameof(IsFrequencyVisible));
                    break;

                default:
                    RaisePropertyChanged(e.PropertyName);
                    break;
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Enable is a byte rather than a bool; the setter writes straight to the model and relies
        /// on the model's event to notify the UI.
        /// </summary>
        public byte Enable
        {
            get
            {
                return ((SignalGeneratorModel)Model).Enable;
            }
            set
            {
                ((SignalGeneratorModel)Model).Enable = value;
            }
        }

        /// <summary>
        /// Read-only flag taken from the model; nothing in this class sets it.
        /// </summary>
        public bool EnableIndeterminate
        {
            get
            {
                return ((SignalGeneratorModel)Model).EnableIndeterminate;
            }
        }

        public byte SignalGeneratorType
        {
            get
            {
                return ((SignalGeneratorModel)Model).SignalGeneratorType;
            }
            set
            {
                ((SignalGeneratorModel)Model).SignalGeneratorType = value;
            }
        }

        public bool SignalGeneratorTypeIndeterminate
        {
            get
            {
                return ((SignalGeneratorModel)Model).SignalGeneratorTypeIndeterminate;
            }
        }

        /// <summary>
        /// Maps the stored byte to the UI enum; for example, a byte equal to the protocol's Tone
        /// code returns ENullSigGenType.Tone, and any value outside the four named cases returns
        /// Null.
        /// </summary>
        public ENullSigGenType SelectedSigGenTypeRadioButton
        {
            get
            {
                switch ((DmsProtocol_V1.ESignalGeneratorType)SignalGeneratorType)
                {
                    case DmsProtocol_V1.ESignalGeneratorType.PinkNoise:
                        return ENullSigGenType.PinkNoise;

                    case DmsProtocol_V1.ESignalGeneratorType.WhiteNoise:
                        return ENullSigGenType.WhiteNoise;

                    case DmsProtocol_V1.ESignalGeneratorType.Tone:
                        return ENullSigGenType.Tone;

                    case DmsProtocol_V1.ESignalGeneratorType.Logarithmic:
                        return ENullSigGenType.Logarithmic;

                    default:
                        return ENullSigGenType.Null;

                }
            }
            // Assigning Null, or any unnamed enum value, falls into the default case and leaves
            // the stored type unchanged.
            set
            {
                switch (value)
                {
                    case ENullSigGenType.PinkNoise:
                        // Writes through the SignalGeneratorType setter, so the byte lands on the
                        // model, and the model's event then refreshes this property.
                        SignalGeneratorType = (byte)DmsProtocol_V1.ESignalGeneratorType.PinkNoise;
                        break;

                    case ENullSigGenType.WhiteNoise:
                        SignalGeneratorType = (byte)DmsProtocol_V1.ESignalGeneratorType.WhiteNoise;
                        break;

                    case ENullSigGenType.Tone:
                        SignalGeneratorType = (byte)DmsProtocol_V1.ESignalGeneratorType.Tone;
                        break;

                    case ENullSigGenType.Logarithmic:
                        SignalGeneratorType = (byte)DmsProtocol_V1.ESignalGeneratorType.Logarithmic;
                        break;

                    default:
                        break;

                }
            }
        }

        public decimal Frequency
        {
            get
            {
                return ((SignalGeneratorModel)Model).Frequency;
            }
            set
            {
                ((SignalGeneratorModel)Model).Frequency = value;
            }
        }

        public bool FrequencyIndeterminate
        {
            get
            {
                return ((SignalGeneratorModel)Model).FrequencyIndeterminate;
            }
        }

        /// <summary>
        /// The range bounds are static and come from protocol constants, so they are the same for
        /// every instance.
        /// </summary>
        public static decimal FrequencyMin
        {
            get
            {
                return DmsProtocol_V1.CSignalGenerator.FrequencyMin;
            }
        }

        public static decimal FrequencyMax
        {
            get
            {
                return DmsProtocol_V1.CSignalGenerator.FrequencyMax;
            }
        }

        public static decimal FrequencyIncrement
        {
            get
            {
                return DmsProtocol_V1.CSignalGenerator.FrequencyIncrement;
            }
        }

        /// <summary>
        /// True only for the Tone type; the type case in Model_PropertyChanged re-raises it
        /// whenever the type changes.
        /// </summary>
        public bool IsFrequencyVisible
        {
            get
            {
                return SignalGeneratorType == (byte)DmsProtocol_V1.ESignalGeneratorType.Tone;
            }
        }

        public decimal Amplitude
        {
            get
            {
                return ((SignalGeneratorModel)Model).Amplitude;
            }
            set
            {
                ((SignalGeneratorModel)Model).Amplitude = value;
            }
        }

        public bool AmplitudeIndeterminate
        {
            get
            {
                return ((SignalGeneratorModel)Model).AmplitudeIndeterminate;
            }
        }

        public static decimal AmplitudeMin
        {
            get
            {
                return DmsProtocol_V1.CSignalGenerator.AmplitudeMin;
            }
        }

        public static decimal AmplitudeMax
        {
            get
            {
                return DmsProtocol_V1.CSignalGenerator.AmplitudeMax;
            }
        }

        public static decimal AmplitudeIncrement
        {
            get
            {
                return DmsProtocol_V1.CSignalGenerator.AmplitudeIncrement;
            }
        }
        #endregion

        #region Commands
        /// <summary>
        /// The command's CanExecute always returns true, so the bound control is never disabled by
        /// this command.
        /// </summary>
        public System.Windows.Input.ICommand SyncSignalGeneratorTypeCommand
        {
            get
            {
                if (_SyncSignalGeneratorTypeCommand == null)
                {
                    _SyncSignalGeneratorTypeCommand = new RelayCommand(param =>
                      {
                          ((SignalGeneratorModel)Model).SyncSignalGeneratorType();
                      },
                      param => { return true; });
                }

                return _SyncSignalGeneratorTypeCommand;
            }
        }

        public System.Windows.Input.ICommand SyncEnableCommand
        {
            get
            {
                if (_SyncEnableCommand == null)
                {
                    _SyncEnableCommand = new RelayCommand(param =>
                    {
                        ((SignalGeneratorModel)Model).SyncEnable();
                    },
                    param => { return true; });
                }

                return _SyncEnableCommand;
            }
        }

        public System.Windows.Input.ICommand SyncFrequencyCommand
        {
            get
            {
                if (_SyncFrequencyCommand == null)
                {
                    _SyncFrequencyCommand = new RelayCommand(param =>
                    {
                        ((SignalGeneratorModel)Model).SyncFrequency();
                    },
                    param => { return true; });
                }

                return _SyncFrequencyCommand;
            }
        }

        public System.Windows.Input.ICommand SyncAmplitudeCommand
        {
            get
            {
                if (_SyncAmplitudeCommand == null)
                {
                    _SyncAmplitudeCommand = new RelayCommand(param =>
                    {
                        ((SignalGeneratorModel)Model).SyncAmplitude();
                    },
                    param => { return true; });
                }

                return _SyncAmplitudeCommand;
            }
        }
        #endregion

    }
}
