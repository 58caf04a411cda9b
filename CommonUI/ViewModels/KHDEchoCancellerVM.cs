/*
 * Binds an echo canceller's settings to a view. The constructor creates a KHDEchoCancellerModel,
 * and the enable, non-linear processing and meter properties read and write it through a cast.
 * SelectedNLPRadioButton turns the numeric NonLinearProcessing level into an enum for radio
 * buttons and back. Because it has no stored value of its own, the model-change handler raises it
 * whenever NonLinearProcessing changes.
 */
using CommonUI.Models;
using System.ComponentModel;

namespace CommonUI.ViewModels
{
    public class KHDEchoCancellerVM : ExtendedChannelVM
    {

        public KHDEchoCancellerVM()
        {
            this.Model = new KHDEchoCancellerModel();
            this.Model.PropertyChanged += Model_PropertyChanged;
        }

        protected override void Dispose(bool disposing)
        {
            this.Model.PropertyChanged -= Model_PropertyChanged;
            base.Dispose(disposing);
        }

        public byte EchoCancelEnable
        {
            get { return ((KHDEchoCancellerModel)this.Model).EchoCancelEnable; }
            set { ((KHDEchoCancellerModel)this.Model).EchoCancelEnable = value; }
        }

        public bool EchoCancelEnableIndeterminate
        {
            get { return ((KHDEchoCancellerModel)this.Model).EchoCancelEnableIndeterminate; }
        }

        public byte NonLinearProcessing
        {
            get { return ((KHDEchoCancellerModel)this.Model).NonLinearProcessing; }
            set { ((KHDEchoCancellerModel)this.Model).NonLinearProcessing = value; }
        }

        /// <summary>
        /// Null stands for any level outside 0 to 3. It has no numeric value of its own and is
        /// never written back.
        /// </summary>
        public enum ENullNLPState { Null, Aggressive, Medium, Soft, Off }

        /// <summary>
        /// Maps 0 to Off, 1 to Soft, 2 to Medium and 3 to Aggressive. Any other byte, such as 7,
        /// reads as Null, so no level button matches it.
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
                // Setting Null matches no case, so NonLinearProcessing is left unchanged.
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

        public bool NonLinearProcessingIndeterminate
        {
            get { return ((KHDEchoCancellerModel)this.Model).NonLinearProcessingIndeterminate; }
        }

        public decimal ERLEMeterLevel
        {
            get { return ((KHDEchoCancellerModel)this.Model).ERLEMeterLevel; }
        }
        public decimal ERLMeterLevel
        {
            get { return ((KHDEchoCancellerModel)this.Model).ERLMeterLevel; }
        }
        public decimal ERLERLEMeterLevel
        {
            get { return ((KHDEchoCancellerModel)this.Model).ERLERLEMeterLevel; }
        }

        public bool AreMetersAvailable
        {
            get { return ((KHDEchoCancellerModel)this.Model).AreMetersAvailable; }
        }

        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.RaisePropertyChanged(e.PropertyName);
            // Without this extra notification, controls bound to SelectedNLPRadioButton would keep
            // showing the old level after the model changed.
            if (e.PropertyName == "NonLinearProcessing") { this.RaisePropertyChanged("SelectedNLPRadioButton"); }
        }
    }
}
