/*
 * Binds the microphone delay settings to a view through a MicDelayModel that the view model
 * creates. Enable and delay timing are read and written through a cast, and model changes are
 * re-raised under the same names. Two always-enabled commands call the model's SyncEnable and
 * SyncDelayTiming. The slider limits and step are decimal constants built from an integer and a
 * scale.
 */
using CommonUI.Helpers;
using ViewModelSupport;
using CommonUI.Models;
using System.ComponentModel;
using System.Windows.Input;

namespace CommonUI.ViewModels
{
    // KBMA1 Mic - Delay
    public class MicDelayVM : ExtendedChannelVM
    {
        public MicDelayVM()
        {
            this.Model = new MicDelayModel();
            this.Model.PropertyChanged += Model_PropertyChanged;
        }

        /// <summary>
        /// Unhooks the handler and then disposes the model this view model created, before the base
        /// disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            this.Model.PropertyChanged -= Model_PropertyChanged;
            this.Model.Dispose();
            base.Dispose(disposing);
        }

        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.RaisePropertyChanged(e.PropertyName);
        }

        public byte Enable
        {
            get { return ((MicDelayModel)this.Model).Enable; }
            set { ((MicDelayModel)this.Model).Enable = value; }
        }

        public bool EnableIndeterminate
        {
            get { return ((MicDelayModel)this.Model).EnableIndeterminate; }
        }


        /// <summary>
        /// Writes go straight to the model, with no clamping to DelayTimingMin or DelayTimingMax
        /// here.
        /// </summary>
        public decimal DelayTiming
        {
            get { return ((MicDelayModel)this.Model).DelayTiming; }
            set { ((MicDelayModel)this.Model).DelayTiming = value; }
        }

        public bool DelayTimingIndeterminate
        {
            get { return ((MicDelayModel)this.Model).DelayTimingIndeterminate; }
        }

        /// <summary>
        /// new decimal(500, 0, 0, false, 3) is 500 scaled by 10^-3, which is 0.500, so each step
        /// moves the delay by half a unit.
        /// </summary>
        public decimal DelayTimingIncrement
        {
            get { return new decimal(500, 0, 0, false, 3); }
        }

        /// <summary>
        /// "F1" shows one decimal place, enough for the 0.5 steps, so 12.5 displays as "12.5".
        /// </summary>
        public string DelayTimingFormatString
        {
            get { return "F1"; }
        }

        public decimal DelayTimingMin
        {
            // A zero value with scale 3 is 0.000, the lower bound.
            get { return new decimal(0, 0, 0, false, 3); }
        }

        public decimal DelayTimingMax
        {
            // 250000 with scale 3 is 250.000. With the 0.5 step, that gives 500 steps up from the
            // minimum.
            get { return new decimal(250000, 0, 0, false, 3); }
        }

        #region Commands
        private RelayCommand _SyncDelayEnableCommand;

        /// <summary>
        /// The command parameter is ignored; each execution only calls the model's SyncEnable.
        /// </summary>
        public ICommand SyncDelayEnableCommand
        {
            get
            {
                if (this._SyncDelayEnableCommand == null)
                {
                    this._SyncDelayEnableCommand
                        = new RelayCommand((param) =>
                        {
                            ((MicDelayModel)Model).SyncEnable();
                        }, (param) => true);
                }

                return this._SyncDelayEnableCommand;
            }
        }

        private RelayCommand _SyncDelayTimingCommand;

        public ICommand SyncDelayTimingCommand
        {
            get
            {
                if (this._SyncDelayTimingCommand == null)
                {
                    this._SyncDelayTimingCommand
                        = new RelayCommand((param) =>
                        {
                            ((MicDelayModel)Model).SyncDelayTiming();
                        }, (param) => true);
                }

                return this._SyncDelayTimingCommand;
            }
        }
        #endregion
    }
}
