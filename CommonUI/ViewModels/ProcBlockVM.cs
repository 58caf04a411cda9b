/*
 * Exposes a processing block's filter, compressor, delay and feedback-elimination state to WPF
 * bindings and opens property dialogs for those stages. The view model builds its own
 * ProcBlockModel and re-raises every model PropertyChanged under the same name, so bound views
 * refresh when the model changes. Sync commands forward straight to the model, while properties
 * commands pair a new stage view model with its user control and show it modally through a
 * deferred dispatcher call. The current dialog is held in Dialog until its Closed event clears it.
 */
using System.Windows.Input;
using ViewModelSupport;

namespace CommonUI.ViewModels
{
    using CommonUI.Helpers;
    using CommonUI.Models;
    using CommonUI.Properties;
    using CommonUI.Views;
    using DmsProtocol_V1;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Globalization;
    using System.Windows;
    using System.Windows.Input;
    using System.Windows.Threading;
    using static CommonUI.Models.ChannelBaseModel;

    /// <summary>
    /// Every typed getter below casts Model to ProcBlockModel, so Model must keep the instance
    /// assigned in the constructor; any other model type would throw InvalidCastException on first
    /// read.
    /// </summary>
    public class ProcBlockVM : ChannelVM
    {
        public ProcBlockVM() : base()
        {
            Model = new ProcBlockModel();
            // The subscription is paired with the removal in Dispose, so a disposed view model no
            // longer reacts to model changes.
            Model.PropertyChanged += Model_PropertyChanged;
        }
        protected override void Dispose(bool disposing)
        {
            Model.PropertyChanged -= Model_PropertyChanged;
            base.Dispose(disposing);
        }

        /// <summary>
        /// The property name is forwarded unchanged, so a binding on this view model updates only
        /// when the model raises a name that matches a property exposed here.
        /// </summary>
        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Runs once the modal dialog closes. It detaches itself and drops the reference, so the
        /// closed window is not kept alive and the next command creates a fresh dialog.
        /// </summary>
        void Dialog_Closed(object sender, EventArgs e)
        {
            // Guards against Dialog having been cleared already, which would make the handler
            // removal throw a NullReferenceException.
            if (Dialog != null)
            {
                Dialog.Closed -= Dialog_Closed;
                Dialog = null;
            }
        }
        /// <summary>
        /// The byte status and its matching Indeterminate flag are read from the model as a pair
        /// for each stage.
        /// </summary>
        public byte FilterStatus { get => ((ProcBlockModel)Model).FilterStatus; }
        public bool FiltersIndeterminate { get => ((ProcBlockModel)Model).FiltersIndeterminate; }

        public byte CompressorEnableStatus { get => ((ProcBlockModel)Model).CompressorEnableStatus; }
        public bool CompressorIndeterminate { get => ((ProcBlockModel)Model).CompressorIndeterminate; }

        public byte DelayEnableStatus { get => ((ProcBlockModel)Model).DelayEnableStatus; }
        public bool DelayIndeterminate { get => ((ProcBlockModel)Model).DelayIndeterminate; }

        public bool FeedbackEnableStatus { get => ((ProcBlockModel)Model).FeedbackEnableStatus; }
        public bool FeedbackEliminationIndeterminate { get => ((ProcBlockModel)Model).FeedbackEliminationIndeterminate; }

        /// <summary>
        /// Both flags depend only on the channel type and are true just for stand-alone channels.
        /// </summary>
        public bool IsRefsVisible => Model.ChannelType == EChannelType.StandAlone;
        public bool IsFeedbackAvailable => Model.ChannelType == EChannelType.StandAlone;


        public decimal ProcLevelMeterLevel => ((ProcBlockModel)Model).ProcLevelMeterLevel;

        /// <summary>
        /// Wires the stage view model to the control, hands it this channel's context, and opens
        /// the dialog. The channel list is copied into a new List, so the dialog's view model gets
        /// a snapshot that is not affected when Channels later changes.
        /// </summary>
        void ShowDialog(ExtendedChannelVM vm, System.Windows.Controls.UserControl uc, string title)
        {
            uc.DataContext = vm;
            vm.SetDataModelObjects(Model.Config,
                                   new List<IChannel>(Channels),
                                   SelectedChannel,
                                   Model.UseContext,
                                   Model.IsAutoSync,
                                   this.ChannelType,
                                   this.GroupName);
            //New PropertyDialog instance created because of this error: 
            //"A window can be shown (IWindow::Show) only while no other window is shown as a dialog (ShowDialog() is running)."
            //from ...PresentationFramework.dll!MS.Win32.UnsafeNativeMethods.IWindow::Show()
            Dialog = new PropertyDialog { Title = title };
            // The supplied user control becomes the dialog body; its DataContext was already set
            // above.
            Dialog.presenter.Content = uc;
            Dialog.Closed += Dialog_Closed;
            // ShowDialog blocks until the window closes. Queuing it on the dispatcher lets the
            // calling command return first, and the modal loop then runs inside the queued
            // callback.
            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
            {
                this.Dialog.ShowDialog();
            }), DispatcherPriority.Normal, null);
        }

        /// <summary>
        /// Each command is built lazily on first access and cached in its backing field, so
        /// bindings always get the same instance. CanExecute always returns true, so the buttons
        /// are never disabled by the command itself.
        /// </summary>
        RelayCommand _SyncCompressorCommand;
        /// <summary>
        /// Sync commands ignore their parameter and call the model's matching Sync method directly.
        /// </summary>
        public ICommand SyncCompressorCommand => _SyncCompressorCommand ?? (_SyncCompressorCommand = new RelayCommand(param => ((ProcBlockModel)Model).SyncCompressor(),
                                                                                                                         param => true));
        RelayCommand _SyncDelayCommand;
        public ICommand SyncDelayCommand => _SyncDelayCommand ?? (_SyncDelayCommand = new RelayCommand(param => ((ProcBlockModel)Model).SyncDelay(),
                                                                                                        param => true));

        RelayCommand _SyncFilterCommand;
        public ICommand SyncFilterCommand => _SyncFilterCommand ?? (_SyncFilterCommand = new RelayCommand(param => ((ProcBlockModel)Model).SyncFilter(),
                                                                                                           param => true));

        RelayCommand _SyncFeedbackEliminationCommand;
        public ICommand SyncFeedbackEliminationCommand => _SyncFeedbackEliminationCommand ?? (_SyncFeedbackEliminationCommand = new RelayCommand(param => ((ProcBlockModel)Model).SyncFeedbackElimination(),
                                                                                                                                 param => true));

        RelayCommand _DelayPropertiesCommand;
        /// <summary>
        /// Opens the delay dialog with a new DelayVM and DelayUC on each execution; the title joins
        /// a resource string and the channel name, for example "X - Name".
        /// </summary>
        public ICommand DelayPropertiesCommand => _DelayPropertiesCommand ?? (_DelayPropertiesCommand = new RelayCommand(param => ShowDialog(new DelayVM(),
                                                                                                                                            new DelayUC(),
                                                                                                                                            string.Format(CultureInfo.CurrentCulture, "{0} - {1}", Resources.Compressor, this.Name)),
                                                                                                                         param => true));

        RelayCommand _CompressorPropertiesCommand;
        /// <summary>
        /// Creates a fresh CompressorVM and CompressorUC each time, so no editor state carries over
        /// between openings.
        /// </summary>
        public ICommand CompressorPropertiesCommand => _CompressorPropertiesCommand ?? (_CompressorPropertiesCommand = new RelayCommand(param => ShowDialog(new CompressorVM(),
                                                                                                                                                          new CompressorUC(),
                                                                                                                                                          string.Format(CultureInfo.CurrentCulture, "{0} - {1}", Resources.Compressor, this.Name)),
                                                                                                                                       param => true));


        RelayCommand _AudioFilterPropertiesCommand;
        /// <summary>
        /// The title uses the Filters resource, for example a channel named "Mic 1" yields
        /// "&lt;Filters text&gt; - Mic 1".
        /// </summary>
        public ICommand AudioFilterPropertiesCommand => _AudioFilterPropertiesCommand ?? (_AudioFilterPropertiesCommand = new RelayCommand(param => ShowDialog(new AudioFilterVM(),
                                                                                                                                                        new AudioFilterUC(),
                                                                                                                                                        string.Format(CultureInfo.CurrentCulture, "{0} - {1}", Resources.Filters, this.Name)),
                                                                                                                                   param => true));

        RelayCommand _FeedbackEliminationPropertiesCommand;
        /// <summary>
        /// Shows the feedback eliminator editor under the FeedbackEliminator title. The command
        /// itself does not check IsFeedbackAvailable, so the view is left to hide or allow it.
        /// </summary>
        public ICommand FeedbackEliminationPropertiesCommand => _FeedbackEliminationPropertiesCommand ?? (_FeedbackEliminationPropertiesCommand = new RelayCommand(param => ShowDialog(new FeedbackEliminationVM(),
                                                                                                                                                                                   new FeedbackEliminationUC(),
                                                                                                                                                                                   string.Format(CultureInfo.CurrentCulture, "{0} - {1}", Resources.FeedbackEliminator, this.Name)),
                                                                                                                                                              param => true));
    }
}
