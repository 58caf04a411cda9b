/*
 * Exposes a signal generator's settings to WPF bindings by forwarding every read and write to a
 * StandaloneSignalGeneratorModel that the constructor creates. Change notifications travel the
 * other way: the model raises PropertyChanged, and the handler re-raises it so that bindings on
 * this view model refresh. The radio-button selection and the frequency visibility are computed
 * from the stored type byte. The limits come from the protocol's CSignalGenerator constants, and
 * SetDataModelObject hands a protocol object down to the model. Dispose detaches the handler, so
 * the model keeps no reference to a disposed view model.
 */
using System.Windows;
using ViewModelSupport;
using Models = CommonUI.Models;
using Bsp003 = DmsProtocol_V1;

namespace CommonUI.ViewModels
{
    public class StandaloneSignalGeneratorVM : ViewModelBase
    {
        public StandaloneSignalGeneratorVM()
        {
            Model = new Models.StandaloneSignalGeneratorModel();
            Model.PropertyChanged += Model_PropertyChanged;
        }

        protected override void Dispose(bool disposing)
        {
            Model.PropertyChanged -= Model_PropertyChanged;
            base.Dispose(disposing);
        }

        private void Model_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // A type change alters two computed properties, so both are raised here; every other
            // model name is re-raised as it is, because this class exposes properties with
            // matching names.
            if (e.PropertyName == nameof(Models.StandaloneSignalGeneratorModel.SignalGeneratorType))
            {
                RaisePropertyChanged(nameof(SelectedSigGenTypeRadioButton));
                RaisePropertyChanged(nameof(IsFrequencyVisible));
            }
            else
                RaisePropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// The new modifier hides the base Model with the concrete model type, so the wrappers
        /// below need no casts.
        /// </summary>
        protected new Models.StandaloneSignalGeneratorModel Model { get; set; }

        public byte Enable
        {
            get { return Model.Enable; }
            set { Model.Enable = value; }
        }

        public byte SignalGeneratorType
        {
            get { return Model.SignalGeneratorType; }
            set { Model.SignalGeneratorType = value; }
        }

        public SignalGeneratorVM.ENullSigGenType SelectedSigGenTypeRadioButton
        {
            get
            {
                // The raw byte is cast to the protocol enum, and None or any unnamed value shows
                // as Null.
                switch ((Bsp003.ESignalGeneratorType)SignalGeneratorType)
                {
                    case Bsp003.ESignalGeneratorType.PinkNoise: return SignalGeneratorVM.ENullSigGenType.PinkNoise;
                    case Bsp003.ESignalGeneratorType.WhiteNoise: return SignalGeneratorVM.ENullSigGenType.WhiteNoise;
                    case Bsp003.ESignalGeneratorType.Tone: return SignalGeneratorVM.ENullSigGenType.Tone;
                    case Bsp003.ESignalGeneratorType.Logarithmic: return SignalGeneratorVM.ENullSigGenType.Logarithmic;
                    case Bsp003.ESignalGeneratorType.None:
                    default:
                       return SignalGeneratorVM.ENullSigGenType.Null;
                }
            }
            set
            {
                // Null matches no case, so selecting it leaves the stored type unchanged, and no
                // None value is written.
                switch (value)
                {
                    case SignalGeneratorVM.ENullSigGenType.PinkNoise: SignalGeneratorType = (byte)Bsp003.ESignalGeneratorType.PinkNoise; break;
                    case SignalGeneratorVM.ENullSigGenType.WhiteNoise: SignalGeneratorType = (byte)Bsp003.ESignalGeneratorType.WhiteNoise; break;
                    case SignalGeneratorVM.ENullSigGenType.Tone: SignalGeneratorType = (byte)Bsp003.ESignalGeneratorType.Tone; break;
                    case SignalGeneratorVM.ENullSigGenType.Logarithmic: SignalGeneratorType = (byte)Bsp003.ESignalGeneratorType.Logarithmic; break;
                    
                }
            }
        }

        public decimal Frequency
        {
            get { return Model.Frequency; }
            set { Model.Frequency = value; }
        }

        /// <summary>
        /// The range and step limits are static and come straight from the protocol class, so every
        /// instance binds to the same bounds.
        /// </summary>
        public static decimal FrequencyMin
        {
            get { return Bsp003.CSignalGenerator.FrequencyMin;  }
        }
        public static decimal FrequencyMax
        {
            get { return Bsp003.CSignalGenerator.FrequencyMax; }
        }
        public static decimal FrequencyIncrement
        {
            get { return Bsp003.CSignalGenerator.FrequencyIncrement; }
        }

        /// <summary>
        /// The frequency control applies only to Tone; Model_PropertyChanged raises this property
        /// whenever the type changes.
        /// </summary>
        public bool IsFrequencyVisible
        {
            get { return (SignalGeneratorType == (byte)Bsp003.ESignalGeneratorType.Tone); }
        }

        public decimal Amplitude
        {
            get { return Model.Amplitude; }
            set { Model.Amplitude = value; }
        }

        public static decimal AmplitudeMin
        {
            get { return Bsp003.CSignalGenerator.AmplitudeMin; }
        }
        public static decimal AmplitudeMax
        {
            get { return Bsp003.CSignalGenerator.AmplitudeMax; }
        }
        public static decimal AmplitudeIncrement
        {
            get { return Bsp003.CSignalGenerator.AmplitudeIncrement; }
        }

        /// <summary>
        /// Gives the protocol object to the model, which backs the forwarded properties above.
        /// </summary>
        public void SetDataModelObject(Bsp003.CSignalGenerator signalGenerator)
        {
            Model.SetDataModelObject(signalGenerator);
        }
    }
}
