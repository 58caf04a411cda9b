/*
 * Exposes a processing block's state to the view. It reads, from the model, status and
 * indeterminate flags for filters, compressor, delay and feedback elimination, plus a level meter.
 * Sync commands call the model's per-block sync methods. Each properties command creates a fresh
 * child view model and user control, loads the child with this channel's config, channels,
 * selection and settings, and opens both in a modal dialog queued on the UI dispatcher. The dialog
 * is kept in the inherited Dialog property until it closes, and model property changes are raised
 * again under the same names.
 */
using CommonUI.Helpers;
using ViewModelSupport;
using CommonUI.Models;
using CommonUI.Views;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Collections.Generic;
using System.Windows.Threading;
using System.ComponentModel;

namespace CommonUI.ViewModels
{
    public class ZalviroProcBlockVM : ChannelVM
    {

        #region Fields
        # region RelayCommand

        /// <summary>
        /// Each command is built lazily on first read and then reused; every one of them is always
        /// executable.
        /// </summary>
        private RelayCommand _SyncCompressorCommand;
        private RelayCommand _SyncDelayCommand;
        private RelayCommand _SyncFilterCommand;
        private RelayCommand _SyncFeedbackEliminationCommand;
        private RelayCommand _DelayPropertiesCommand;
        private RelayCommand _CompressorPropertiesCommand;
        private RelayCommand _AudioFilterPropertiesCommand;
        private RelayCommand _FeedbackEliminationPropertiesCommand;

        #endregion // RelayCommands

        #endregion // Fields

        #region Constructors

        public ZalviroProcBlockVM()
            : base()
        {
            Model = new ZalviroProcBlockModel();
            Model.PropertyChanged += new PropertyChangedEventHandler(Model_PropertyChanged);
        }
        #endregion // Constructors

        protected override void Dispose(bool disposing)
        {
            Model.PropertyChanged -= Model_PropertyChanged;
            base.Dispose(disposing);
        }

        #region Business Logic

        void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.RaisePropertyChanged(e.PropertyName);
        }

        #endregion

        /// <summary>
        /// Unhooks itself and clears the reference once the dialog closes; a repeat call finds
        /// Dialog null and returns.
        /// </summary>
        private void Dialog_Closed(object sender, EventArgs e)
        {
            if (Dialog != null)
            {
                Dialog.Closed -= Dialog_Closed;
                Dialog = null;
            }
        }

        #region Properties

        public byte FilterStatus
        {
            get { return (Model as ZalviroProcBlockModel).FilterStatus; }
        }

        public bool FiltersIndeterminate
        {
            get { return (Model as ZalviroProcBlockModel).FiltersIndeterminate; }
        }

        public byte CompressorEnableStatus
        {
            get { return (Model as ZalviroProcBlockModel).CompressorEnableStatus; }
        }

        public bool CompressorIndeterminate
        {
            get { return (Model as ZalviroProcBlockModel).CompressorIndeterminate; }
        }

        public byte DelayEnableStatus
        {
            get { return (Model as ZalviroProcBlockModel).DelayEnableStatus; }
        }

        public bool DelayIndeterminate
        {
            get { return (Model as ZalviroProcBlockModel).DelayIndeterminate; }
        }

        /// <summary>
        /// Unlike the other statuses here, feedback elimination status is a bool rather than a
        /// byte.
        /// </summary>
        public bool FeedbackEnableStatus
        {
            get { return (Model as ZalviroProcBlockModel).FeedbackEnableStatus; }
        }

        public bool FeedbackEliminationIndeterminate
        {
            get { return (Model as ZalviroProcBlockModel).FeedbackEliminationIndeterminate; }
        }

        /// <summary>
        /// References and feedback elimination are offered only for stand-alone channels; this
        /// property and IsFeedbackAvailable test the same condition.
        /// </summary>
        public bool IsRefsVisible
        {
            get { return Model.ChannelType == ChannelBaseModel.EChannelType.StandAlone; }
        }

        public bool IsFeedbackAvailable
        {
            get { return Model.ChannelType == ChannelBaseModel.EChannelType.StandAlone; }
        }

        public decimal ProcLevelMeterLevel
        {
            get { return (Model as ZalviroProcBlockModel).ProcLevelMeterLevel; }
        }

        #endregion // Properties

        #region Methods


        /// <summary>
        /// The parameter type is ExtendedChannelVM because the child needs SetDataModelObjects;
        /// every properties command passes such a view model.
        /// </summary>
        private void ShowDialog(ExtendedChannelVM vm, UserControl uc, string title)
        {
            uc.DataContext = vm;   // Before the call to set the model.
            // Channels is copied into a new list, so the child holds its own list of the same
            // channel objects, along with this channel's selected channel, use context, auto-sync
            // flag, channel type and group name.
            vm.SetDataModelObjects(Model.Config, new List<DmsProtocol_V1.IChannel>(Channels), this.SelectedChannel, this.Model.UseContext, this.Model.IsAutoSync, this.ChannelType, this.GroupName);

            Dialog = new PropertyDialog();
            Dialog.Title = title;
            Dialog.presenter.Content = uc;

            Dialog.Closed += Dialog_Closed;
            // Queued with BeginInvoke, so the command returns before the modal dialog opens.
            Application.Current.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(() => Dialog.ShowDialog()));
        }

        #endregion // Methods


        #region ICommands


        public ICommand SyncCompressorCommand
        {
            get
            {
                if (_SyncCompressorCommand == null)
                {
                    _SyncCompressorCommand = new RelayCommand(param => (Model as ZalviroProcBlockModel).SyncCompressor(),
                                          param => true);
                }
                return _SyncCompressorCommand;
            }
        }

        public ICommand SyncDelayCommand
        {
            get
            {
                if (_SyncDelayCommand == null)
                {
                    _SyncDelayCommand = new RelayCommand(param => (Model as ZalviroProcBlockModel).SyncDelay(),
                                          param => true);
                }
                return _SyncDelayCommand;
            }
        }

        public ICommand SyncFilterCommand
        {
            get
            {
                if (_SyncFilterCommand == null)
                {
                    _SyncFilterCommand = new RelayCommand(param => (Model as ZalviroProcBlockModel).SyncFilter(),
                                          param => true);
                }
                return _SyncFilterCommand;
            }
        }

        public ICommand SyncFeedbackEliminationCommand
        {
            get
            {
                if (_SyncFeedbackEliminationCommand == null)
                {
                    _SyncFeedbackEliminationCommand = new RelayCommand(param => (Model as ZalviroProcBlockModel).SyncFeedbackElimination(),
                                          param => true);
                }
                return _SyncFeedbackEliminationCommand;
            }
        }


        /// <summary>
        /// Shows the Delay dialog.
        /// </summary>
        public ICommand DelayPropertiesCommand
        {
            get
            {

                // Each execution creates a new delay view model and control, so no dialog state
                // carries over from one opening to the next.
                if (_DelayPropertiesCommand == null)
                    _DelayPropertiesCommand = new RelayCommand(param => ShowDialog(new CommonUI.ViewModels.ZalviroDelayVM(), new CommonUI.Views.DelayUC(), 
                                                                                    string.Format("{0} - {1}", Properties.Resources.Compressor, Name)), param => true);

                return _DelayPropertiesCommand;
            }
        }

        /// <summary>
        /// Shows the Compressor dialog.
        /// </summary>
        public ICommand CompressorPropertiesCommand
        {
            get
            {
                // A new compressor view model and control are built for each opening; the title
                // joins the Compressor resource and this channel's name.
                if (_CompressorPropertiesCommand == null)
                    _CompressorPropertiesCommand = new RelayCommand(param => ShowDialog(new CommonUI.ViewModels.CompressorVM(), new CommonUI.Views.CompressorUC(),
                                                                                    string.Format("{0} - {1}", Properties.Resources.Compressor, Name)), param => true);

                return _CompressorPropertiesCommand;
            }
        }

        /// <summary>
        /// Shows the Audio Filter dialog.
        /// </summary>
        public ICommand AudioFilterPropertiesCommand
        {
            get
            {
                // A new audio filter view model and control are built for each opening; the title
                // uses the Filters resource.
                if (_AudioFilterPropertiesCommand == null)
                    _AudioFilterPropertiesCommand = new RelayCommand(param => ShowDialog(new CommonUI.ViewModels.AudioFilterVM(), new CommonUI.Views.AudioFilterUC(),
                                                                                    string.Format("{0} - {1}", Properties.Resources.Filters, Name)), param => true);

                return _AudioFilterPropertiesCommand;
            }
        }

        /// <summary>
        /// Shows the Feedback Elimination dialog.
        /// </summary>
        public ICommand FeedbackEliminationPropertiesCommand
        {
            get
            {
                // A new feedback elimination view model and control are built for each opening;
                // the title uses the FeedbackEliminator resource.
                if (_FeedbackEliminationPropertiesCommand == null)
                    _FeedbackEliminationPropertiesCommand = new RelayCommand(param => ShowDialog(new CommonUI.ViewModels.FeedbackEliminationVM(), 
                                                                                    new CommonUI.Views.FeedbackEliminationUC(), 
                                                                                    string.Format("{0} - {1}", Properties.Resources.FeedbackEliminator, Name)), param => true);

                return _FeedbackEliminationPropertiesCommand;
            }
        }
        #endregion // ICommands
    }
}
