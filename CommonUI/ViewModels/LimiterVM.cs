/*
 * Exposes a limiter's enable flag and threshold to a view by reading and writing a LimiterModel
 * created in the constructor, and re-raises the model's property changes under the same names. The
 * threshold range and step come from DmsProtocol_V1.CLimiter, while the tick spacing and display
 * format are fixed here. Two commands, built on first use and always enabled, call the model's
 * SyncEnable and SyncThreshold.
 */
using CommonUI.Helpers;
using ViewModelSupport;
using CommonUI.Models;
using System.ComponentModel;
using System.Windows.Input;

namespace CommonUI.ViewModels
{
    public class LimiterVM : ExtendedChannelVM
    {

        public LimiterVM()
        {
            this.Model = new LimiterModel();
            this.Model.PropertyChanged += Model_PropertyChanged;
        }

        protected override void Dispose(bool disposing)
        {
            this.Model.PropertyChanged -= Model_PropertyChanged;
            base.Dispose(disposing);
        }

        public byte Enable
        {
            get { return ((LimiterModel)this.Model).Enable; }
            set { ((LimiterModel)this.Model).Enable = value; }
        }

        public bool EnableIndeterminate
        {
            get { return ((LimiterModel)this.Model).EnableIndeterminate; }
        }

        /// <summary>
        /// Writes pass straight to the model; this setter does not clamp to ThresholdMin or
        /// ThresholdMax.
        /// </summary>
        public decimal Threshold
        {
            get { return ((LimiterModel)this.Model).Threshold; }
            set { ((LimiterModel)this.Model).Threshold = value; }
        }

        public bool ThresholdIndeterminate
        {
            get { return ((LimiterModel)this.Model).ThresholdIndeterminate; }
        }

        /// <summary>
        /// Slider bounds and step are taken from the protocol class, so the view uses the same
        /// limits as CLimiter.
        /// </summary>
        public decimal ThresholdMin { get => DmsProtocol_V1.CLimiter.ThresholdMin; }
        public decimal ThresholdMax { get => DmsProtocol_V1.CLimiter.ThresholdMax; }
        public decimal ThresholdIncrement { get => DmsProtocol_V1.CLimiter.ThresholdIncrement; }
        /// <summary>
        /// Ticks fall every 5 threshold units. The format "F1" shows one decimal place, so -6
        /// displays as "-6.0".
        /// </summary>
        public double ThresholdTickFrequency { get => 5; }
        public string ThresholdFormatString { get => "F1"; }

        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.RaisePropertyChanged(e.PropertyName);
        }

        #region Commands
        private RelayCommand _SyncEnableCommand;

        public ICommand SyncEnableCommand
        {
            get
            {
                if (this._SyncEnableCommand == null)
                {
                    // The command parameter is ignored; each execution only asks the model to sync
                    // its enable state.
                    this._SyncEnableCommand
                        = new RelayCommand((param) =>
                        {
                            ((LimiterModel)Model).SyncEnable();
                        }, (param) => true);
                }

                return this._SyncEnableCommand;
            }
        }

        private RelayCommand _SyncThresholdCommand;

        public ICommand SyncThresholdCommand
        {
            get
            {
                if (this._SyncThresholdCommand == null)
                {
                    this._SyncThresholdCommand
                        = new RelayCommand((param) =>
                        {
                            ((LimiterModel)Model).SyncThreshold();
                        }, (param) => true);
                }

                return this._SyncThresholdCommand;
            }
        }
        #endregion

    }
}
