/*
 * Binds a huddle output channel's HuddleOutputModel to WPF. Its properties pass reads and writes
 * through to the model created in the constructor, and every model PropertyChanged is raised again
 * under the same name. Three sync commands call the model's polarity, graphic EQ and limiter sync
 * methods. Two properties commands open a new graphic equalizer or limiter editor in a modal
 * property dialog queued on the dispatcher, and Dialog is cleared again once that window closes.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CommonUI.Helpers;
using ViewModelSupport;
using CommonUI.Models;
using CommonUI.Properties;
using CommonUI.Views;
using DmsProtocol_V1;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// The casts to HuddleOutputModel below depend on Model still holding the instance assigned in
    /// the constructor; any other model type makes them throw InvalidCastException.
    /// </summary>
    public class HuddleOutputVM : ChannelVM
    {
        #region FIELDS
        /// <summary>
        /// Each command is built on the first read of its property and then reused.
        /// </summary>
        private RelayCommand _SyncPolarityCommand;
        private RelayCommand _SyncGraphicEQCommand;
        private RelayCommand _SyncLimiterCommand;
        private RelayCommand _GraphicEQPropertiesCommand;
        private RelayCommand _LimiterPropertiesCommand;


        #endregion
        #region CONSTRUCTION

        public HuddleOutputVM() : base()
        {
            Model = new HuddleOutputModel();
            Model.PropertyChanged += Model_PropertyChanged;
        }

        protected override void Dispose(bool disposing)
        {
            // The handler is removed before base disposal so the model no longer calls back into
            // this view model.
            Model.PropertyChanged -= Model_PropertyChanged;
            base.Dispose(disposing);
        }

        #endregion
        #region PRIVATE METHODS

        private void Model_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Pass-through only: the name is raised unchanged, and no model property triggers any
            // extra recalculation here.
            RaisePropertyChanged(e.PropertyName);
        }

        private void Dialog_Closed(object sender, EventArgs e)
        {
            if (Dialog != null)
            {
                Dialog.Closed -= Dialog_Closed;
                // Clearing Dialog after detaching lets the next properties command create a new
                // window.
                Dialog = null;
            }
        }

        #endregion
        #region PUBLIC PROPERTIES

        public byte Polarity
        {
            get { return ((HuddleOutputModel)Model).Polarity; }
            set { ((HuddleOutputModel)Model).Polarity = value; }
        }

        public bool PolarityIndeterminate
        {
            // The flags ending in Indeterminate are read-only here and come straight from the
            // model.
            get { return ((HuddleOutputModel)Model).PolarityIndeterminate; }
        }

        public byte EqEnableStatus
        {
            get { return ((HuddleOutputModel)Model).EqEnableStatus; }
        }

        public bool GraphicEqualizerIndeterminate
        {
            get { return ((HuddleOutputModel)Model).GraphicEqualizerIndeterminate; }
        }

        public byte LimiterEnableStatus
        {
            get { return ((HuddleOutputModel)Model).LimiterEnableStatus; }
        }

        public bool LimiterIndeterminate
        {
            get { return ((HuddleOutputModel)Model).LimiterIndeterminate; }
        }

        public bool IsRefsVisible
        {
            get
            {
                // True only for StandAlone channels and false for every other channel type.
                return (Model.ChannelType == ChannelBaseModel.EChannelType.StandAlone);
            }
        }

        public decimal PreGainMeterLevel
        {
            get { return ((HuddleOutputModel)Model).PreGainMeterLevel; }
        }

        public decimal PostGainMeterLevel
        {
            get { return ((HuddleOutputModel)Model).PostGainMeterLevel; }
        }

        public decimal PostProcessMeterLevel
        {
            get { return ((HuddleOutputModel)Model).PostProcessMeterLevel; }
        }


        /// <summary>
        /// Sets the DataContext, loads the view model with config, a new list of the current
        /// channels, the selection and the sync settings, then attaches Closed before showing.
        /// </summary>
        private void ShowDialog(ExtendedChannelVM vm, UserControl uc, string title)
        {
            uc.DataContext = vm;
            vm.SetDataModelObjects(Model.Config, Channels.ToList(), SelectedChannel, Model.UseContext, Model.IsAutoSync,
                                   ChannelType, GroupName);

            Dialog = new PropertyDialog();
            Dialog.Title = title;
            Dialog.presenter.Content = uc;
            Dialog.Closed += Dialog_Closed;

            // Queued on the dispatcher so the modal window opens after the invoking command
            // returns; Dialog must still hold this window when the delegate runs.
            Application.Current.Dispatcher.BeginInvoke(new Action(delegate ()
            {
                Dialog.ShowDialog();
            }), System.Windows.Threading.DispatcherPriority.Normal);
        }

        #endregion
        #region COMMANDS

        /// <summary>
        /// Handles the set of Sync commands
        /// </summary>
        public ICommand SyncPolarityCommand
        {
            get
            {
                if (_SyncPolarityCommand == null)
                {
                    // The parameter is ignored and CanExecute is always true, so the binding never
                    // disables the control.
                    _SyncPolarityCommand = new RelayCommand((param) => ((HuddleOutputModel)Model).SyncPolarity(), (param) => true);
                }
                return _SyncPolarityCommand;
            }
        }

        public ICommand SyncGraphicEQCommand
        {
            get
            {
                if (_SyncGraphicEQCommand == null)
                {
                    _SyncGraphicEQCommand = new RelayCommand((param) => ((HuddleOutputModel)Model).SyncGraphicEQ(), (param) => true);
                }
                return _SyncGraphicEQCommand;
            }
        }

        public ICommand SyncLimiterCommand
        {
            get
            {
                if (_SyncLimiterCommand == null)
                {
                    _SyncLimiterCommand = new RelayCommand((param) => ((HuddleOutputModel)Model).SyncLimiter(), (param) => true);
                }
                return _SyncLimiterCommand;
            }
        }

        /// <summary>
        /// Handles the set of commands to launch the properties for a specific algorithm
        /// </summary>
        public ICommand GraphicEQPropertiesCommand
        {
            get
            {
                if (_GraphicEQPropertiesCommand == null)
                {
                    // Each run creates a new GraphicEqualizerVM and GraphicEqualizerUC; the title
                    // is the resource text, " - ", then the channel name, formatted with the
                    // current culture.
                    _GraphicEQPropertiesCommand = new RelayCommand((param) => ShowDialog(new GraphicEqualizerVM(), new GraphicEqualizerUC(), string.Format(CultureInfo.CurrentCulture, "{0} - {1}", Resources.GraphicsEqualizer, Name)), (param) => true);
                }
                return _GraphicEQPropertiesCommand;
            }
        }

        public ICommand LimiterPropertiesCommand
        {
            get
            {
                if (_LimiterPropertiesCommand == null)
                {
                    _LimiterPropertiesCommand = new RelayCommand((param) => ShowDialog(new LimiterVM(), new LimiterUC(), string.Format(CultureInfo.CurrentCulture, "{0} - {1}", Resources.Limiter, Name)), (param) => true);
                }
                return _LimiterPropertiesCommand;
            }
        }

        #endregion
    }
}
