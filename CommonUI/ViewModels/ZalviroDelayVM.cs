/*
 * Exposes a delay block's enable flag and delay time for binding, reading and writing both
 * straight through a ZalviroDelayModel that the constructor creates. Model notifications are
 * raised again under the same property names, so the view refreshes whenever the model changes.
 * Two lazily built commands pass sync requests to the model, and fixed bounds give the view its
 * spinner range.
 */
using CommonUI.Models;
using CommonUI.Helpers;
using ViewModelSupport;
using System.Windows.Input;
using System.ComponentModel;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// View model for a channel's delay settings. The processing block opens it in its delay
    /// dialog.
    /// </summary>
    public class ZalviroDelayVM : ExtendedChannelVM
    {
        #region Fields

        /// <summary>
        /// Built on first access and then reused, so every binding gets the same command instance.
        /// </summary>
        private RelayCommand _SyncDelayEnableCommand;
        private RelayCommand _SyncDelayTimingCommand;

        #endregion // Fields

        #region Constructors

        public ZalviroDelayVM()
            : base()
        {
            Model = new ZalviroDelayModel();
            // Hooked right after the model is created, so no change the model raises later is
            // missed.
            Model.PropertyChanged += new PropertyChangedEventHandler(Model_PropertyChanged);
        }
        #endregion // Constructors

        /// <summary>
        /// Unhook first, then dispose the model this view model created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            Model.PropertyChanged -= Model_PropertyChanged;
            Model.Dispose();

            base.Dispose(disposing);
        }

        #region Properites
        public byte Enable
        {
            get { return (Model as ZalviroDelayModel).Enable; }
            set { (Model as ZalviroDelayModel).Enable = value; }
        }

        public bool EnableIndeterminate
        {
            get { return (Model as ZalviroDelayModel).EnableIndeterminate; }
        }

        public decimal DelayTiming
        {
            get { return (Model as ZalviroDelayModel).DelayTiming; }
            // The value is passed on unchanged; the bounds below are only for the view and are not
            // enforced here.
            set { (Model as ZalviroDelayModel).DelayTiming = value; }        
        }

        /// <summary>
        /// Has no setter: the view learns of a change only when the model raises this name.
        /// </summary>
        public bool DelayTimingIndeterminate
        {
            get { return (Model as ZalviroDelayModel).DelayTimingIndeterminate; }
        }

        /// <summary>
        /// Spinner bounds: 0 to 60 in steps of 0.5 give 121 values. "F1" shows one decimal, for
        /// example 12.5.
        /// </summary>
        public decimal DelayTimingIncrement
        {
            get { return (decimal)0.5; }
        }

        public string DelayTimingFormatString
        {
            get { return "F1"; }
        }

        public decimal DelayTimingMin
        {
            get { return 0.000M; }
        }

        public decimal DelayTimingMax
        {
            get { return 60.000M; }
        }
        #endregion // Properties


        #region Methods

        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A forwarded name refreshes the view only if this class has a property of that name,
            // such as Enable or DelayTiming.
            base.RaisePropertyChanged(e.PropertyName);
        }

        #endregion // Methods


        #region ICommands

        public ICommand SyncDelayEnableCommand
        {
            get
            {
                if (_SyncDelayEnableCommand == null)
                {
                    // CanExecute is always true, so syncing is never disabled from the view model.
                    _SyncDelayEnableCommand = new RelayCommand(param => (Model as ZalviroDelayModel).SyncEnable(),
                                          param => true);
                }
                return _SyncDelayEnableCommand;
            }
        }

        public ICommand SyncDelayTimingCommand
        {
            get
            {
                if (_SyncDelayTimingCommand == null)
                {
                    // Like the enable command, this runs the model's sync with no parameter; the
                    // command argument is ignored.
                    _SyncDelayTimingCommand = new RelayCommand(param => (Model as ZalviroDelayModel).SyncDelayTiming(),
                                          param => true);
                }
                return _SyncDelayTimingCommand;
            }
        }

        #endregion // ICommands
    }
}
