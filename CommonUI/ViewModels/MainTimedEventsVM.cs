/*
 * Runs the timed events page: it exposes the model's event list and selection, opens the add/edit
 * dialog, deletes the selected event through the model, and passes the model's property changes on
 * to the view. The edit command finds the CTimedEvent in the kernel's stack settings whose name
 * matches the selected descriptor. Dispose unhooks the model's handlers before disposing the
 * model.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using BusinessModels;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.Views;
using DmsProtocol_V1;
using ViewModelSupport;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// The timed events page (TimerEventsUC): lists the stack's timed events from
    /// MainTimedEventsModel, opens AddEditTimedEventDlg to add or edit one, and deletes the
    /// selected one through the model.
    /// </summary>
    public class MainTimedEventsVM : ViewModelBase, IViewProvider
    {
        /// <summary>
        /// Each command is built on first access by ??= and then reused, so bindings always get the
        /// same instance.
        /// </summary>
        private ICommand _addTimedEventCommand;
        private ICommand _editTimedEventCommand;
        private ICommand _deleteTimedEventCommand;

        public MainTimedEventsVM(ConfigModel configModel)
        {
            ConfigModel = configModel;
            Model = new MainTimedEventsModel();
            Model.PropertyChanged += Model_PropertyChanged;
        }

        public ConfigModel ConfigModel { get; }

        public MainTimedEventsModel Model { get; }

        public ObservableCollection<TimerEventDescriptor> TimedEventItems => Model.TimedEventItems;

        public TimerEventDescriptor SelectedTimedEventValue
        {
            get => Model.SelectedTimedEventValue;
            set
            {
                Model.SelectedTimedEventValue = value;
                RaisePropertyChanged(nameof(SelectedTimedEventValue));
            }
        }

        /// <summary>
        /// A null event makes the dialog add a new timed event instead of editing one.
        /// </summary>
        public ICommand AddTimedEventCommand => _addTimedEventCommand ??= new RelayCommand(param => ShowAddEditDialog(null));

        /// <summary>
        /// Edit is enabled only when an event matching the selection by name exists, and that
        /// lookup runs on every can-execute check.
        /// </summary>
        public ICommand EditTimedEventCommand => _editTimedEventCommand ??= new RelayCommand(
            param => ShowAddEditDialog(SelectedTimedEvent()),
            param => SelectedTimedEvent() != null);

        public ICommand DeleteTimedEventCommand => _deleteTimedEventCommand ??= new RelayCommand(
            param => Model.DeleteTimedEvent(BusinessManager.Manager),
            param => SelectedTimedEventValue != null);

        private CTimedEvent SelectedTimedEvent()
        {
            if (SelectedTimedEventValue == null)
            {
                return null;
            }
            // The first event whose name equals the descriptor's EventName is used, or null if
            // there is none.
            return Model.Kernel.StackSettings.TimedEvents.FirstOrDefault(te => te.Name.Equals(SelectedTimedEventValue.EventName));
        }

        private void ShowAddEditDialog(CTimedEvent timedEvent)
        {
            AddEditTimedEventModel addEditModel = new AddEditTimedEventModel(ConfigModel, timedEvent);
            AddEditTimedEventDlg dlg = new AddEditTimedEventDlg
            {
                Owner = Application.Current.MainWindow,
                DataContext = addEditModel
            };
            // ShowDialog blocks until the dialog closes, and its result is ignored.
            dlg.ShowDialog();
        }

        private void Model_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Each model property name is raised unchanged, so bindings to same-named properties
            // here, such as TimedEventItems, refresh.
            RaisePropertyChanged(e.PropertyName);
        }

        #region IViewProvider Members

        public void EnterView()
        {
            // Entering the page re-raises the list so the view rebinds to the current items.
            RaisePropertyChanged(nameof(TimedEventItems));
        }

        public void ExitView()
        {
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            Model.PropertyChanged -= Model_PropertyChanged;
            // The model's kernel manager handler is removed before disposal, so the kernel manager
            // stops calling into the disposed model.
            Model.KernelManager.SetTimedEvent -= Model.KernelManager_SetTimedEvent;
            Model.Dispose();
            base.Dispose(disposing);
        }
    }
}
