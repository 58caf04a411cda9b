/*
 * Wraps a KernelModel for WPF binding: it exposes the model's name, operation mode and product
 * check as properties, and mirrors the model's user-defined project properties and project notes
 * as observable collections of child view models. Model changes arrive through
 * Model_PropertyChanged. That handler re-raises each change under the same name and, for the two
 * list properties, rebuilds the matching collection on the UI dispatcher. The commands open
 * OK/Cancel dialogs or yes/no boxes and then call the model to add, move or delete entries; they
 * never edit the collections directly, so the view refreshes through the model's notifications.
 * The constructor leaves both collections empty until SetDataModelObject loads a kernel.
 */
using CommonUI.Helpers;
using CommonUI.Models;
using CommonUI.Views;
using DmsProtocol_V1;
using MathNet.Numerics.Distributions;
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using ViewModelSupport;

namespace CommonUI.ViewModels
{
    public class KernelVM : ErrorHandlerViewModelBase, Interfaces.IViewProvider
    {
        #region enum

        /// <summary>
        /// Radio-button choices for OperationModeRB; Null stands for any raw mode value other than
        /// 1 or 2.
        /// </summary>
        public enum ENullOperationMode : int
        {
            Null,
            SimpleRoom,
            AdvancedRoom
        }


        #endregion

        #region Constructor

        public KernelVM()
        {
            // The model is created and subscribed here once, and Dispose detaches this same
            // handler.
            this.Model = new KernelModel();
            this.Model.PropertyChanged += Model_PropertyChanged;

            _UserDefinedProjectProperties = new ObservableCollection<UserDefinedProjectPropertyVM>();
            // Subscribing before any item exists lets the Add branch of the handler hook every
            // property view model that UpdateUserDefinedProjectProperties creates later.
            UserDefinedProjectProperties.CollectionChanged += UserDefinedProjectProperties_CollectionChanged;

            // Notes get no collection-changed handler, so their items are not hooked when added.
            _ProjectNotes = new ObservableCollection<ProjectNoteVM>();
        }

        /// <summary>
        /// Detaches from the model first, so no further model notification can start a rebuild
        /// while child view models are being disposed. It then disposes each child before the base
        /// class runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            Model.PropertyChanged -= Model_PropertyChanged;

            foreach (var property in UserDefinedProjectProperties)
            {
                property.Dispose();
            }

            UserDefinedProjectProperties.CollectionChanged -= UserDefinedProjectProperties_CollectionChanged;

            foreach (var projectNote in ProjectNotes)
            {
                projectNote.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Every model change is forwarded under its own name, and three names trigger extra work.
        /// For example, a change to OperationMode also raises OperationModeRB, so radio buttons
        /// bound to the enum re-read their value.
        /// </summary>
        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(KernelModel.OperationMode): { base.RaisePropertyChanged(nameof(OperationModeRB)); break; }
                // Dispatcher.Invoke runs the rebuild synchronously on the UI thread, because
                // collections bound to WPF controls must be changed on the thread that owns them.
                // This matters if the model raises the change from another thread.
                case nameof(KernelModel.UserDefinedProjectProperties): { Application.Current.Dispatcher.Invoke(() => { UpdateUserDefinedProjectProperties(); }); break; }
                case nameof(KernelModel.ProjectNotes): { Application.Current.Dispatcher.Invoke(() => { UpdateProjectNotes(); }); break; }

            }
            // This is raised after the switch, so listeners of a list property see an already
            // rebuilt collection.
            base.RaisePropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Keeps per-item subscriptions in step with the collection: Add hooks new items, and
        /// Remove unhooks them and disposes them. Replace, Move and Reset match no case and do
        /// nothing here.
        /// </summary>
        private void UserDefinedProjectProperties_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    {
                        foreach (UserDefinedProjectPropertyVM property in e.NewItems)
                        {
                            property.PropertyChanged += UserDefinedProjectProperties_PropertyChanged;
                        }
                        break;
                    }
                case NotifyCollectionChangedAction.Remove:
                    {
                        foreach (UserDefinedProjectPropertyVM property in e.OldItems)
                        {
                            property.PropertyChanged -= UserDefinedProjectProperties_PropertyChanged;
                            // Removing an item from the collection also ends its lifetime, so a
                            // removed view model must not be reused.
                            property.Dispose();
                        }
                        break;
                    }
            }
        }

        private void UserDefinedProjectProperties_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {

        }

        /// <summary>
        /// Detaches the handler and drops the reference once the window has closed, so the closed
        /// window is no longer held here.
        /// </summary>
        private void Dialog_Closed(object sender, EventArgs e)
        {
            if (null != Dialog)
            {
                Dialog.Closed -= Dialog_Closed;
                Dialog = null;
            }
        }

        /// <summary>
        /// Runs after the add dialog closes and after its Closing handler has read the result. It
        /// clears the reference, so the next add command starts with a new dialog.
        /// </summary>
        private void OkCancelDialog_Closed(object sender, EventArgs e)
        {
            if (null != OkCancelDialog)
            {
                OkCancelDialog.Closed -= OkCancelDialog_Closed;
                OkCancelDialog = null;
            }
        }

        #endregion

        #region public properties

        /// <summary>
        /// Read-only view of the kernel held by the model; it is replaced through
        /// SetDataModelObject.
        /// </summary>
        public CKernel KernelDataModel
        {
            get { return Model.Kernel; }
        }

        protected KernelModel Model { get; set; }

        public string Name
        {
            get { return Model.Name;}
            set { Model.Name = value; }
        }

        public uint NameMax
        {
            get { return Model.NameMax; }
        }

        public ulong OperationMode
        {
            get { return Model.OperationMode; }
            set
            {
                Model.OperationMode = value; 
            }
        }

        /// <summary>
        /// Maps the raw mode to the enum: 1 gives SimpleRoom, 2 gives AdvancedRoom, and any other
        /// value, such as 0 or 7, gives Null.
        /// </summary>
        public ENullOperationMode OperationModeRB
        {
            get
            {
                switch (OperationMode)
                {
                    case 1: return ENullOperationMode.SimpleRoom;
                    case 2: return ENullOperationMode.AdvancedRoom;
                    default: return ENullOperationMode.Null;
                }
            }
            // Setting Null matches no case and leaves OperationMode unchanged. Setting SimpleRoom
            // writes 1 to the model, and OperationModeRB is re-raised when the model reports that
            // change through Model_PropertyChanged.
            set
            {
                switch (value)
                {
                    case ENullOperationMode.SimpleRoom: OperationMode = 1; break;
                    case ENullOperationMode.AdvancedRoom: OperationMode = 2; break;
                }
            }
        }

        /// <summary>
        /// True only when the model's product is Professional.
        /// </summary>
        public bool IsOperationModeAvailable 
        {
            get { return Common.EProduct.Professional == Model.Product; }
        }

        private readonly ObservableCollection<UserDefinedProjectPropertyVM> _UserDefinedProjectProperties;
        public ObservableCollection<UserDefinedProjectPropertyVM> UserDefinedProjectProperties
        {
            get { return _UserDefinedProjectProperties; }
        }

        /// <summary>
        /// Rebuilds from scratch: it clears the list, then adds one view model per model entry in
        /// model order, each sharing this KernelModel. The model's order therefore sets the display
        /// order, which is how the up and down commands show their effect.
        /// </summary>
        private void UpdateUserDefinedProjectProperties()
        {
            UserDefinedProjectProperties.Clear();
            foreach (CUserDefinedProjectProperty projectProperty in Model.UserDefinedProjectProperties)
            {
                UserDefinedProjectProperties.Add(new UserDefinedProjectPropertyVM(Model, projectProperty));
            }
        }

        private readonly ObservableCollection<ProjectNoteVM> _ProjectNotes;
        public ObservableCollection<ProjectNoteVM> ProjectNotes
        {
            get { return _ProjectNotes; }
        }

        /// <summary>
        /// Same rebuild as for properties. NoteCount is then raised, because it is computed from
        /// the collection and has no notification of its own.
        /// </summary>
        private void UpdateProjectNotes()
        {
            ProjectNotes.Clear();
            foreach (CProjectNote projectNote in Model.ProjectNotes)
            {
                ProjectNotes.Add(new ProjectNoteVM(Model, projectNote));
            }
            base.RaisePropertyChanged(nameof(NoteCount));
        }

        /// <summary>
        /// Computed on each read; bindings learn of changes only when UpdateProjectNotes raises it.
        /// </summary>
        public int NoteCount => ProjectNotes.Count;

        public PropertyDialog Dialog { get; set; }

        /// <summary>
        /// Holds the add dialog currently shown; each add command replaces it.
        /// </summary>
        public OkCancelDialog OkCancelDialog { get; set; }

        #endregion

        #region public methods

        /// <summary>
        /// Loads a kernel into the model and then rebuilds both collections on the calling thread,
        /// unlike the dispatcher path in Model_PropertyChanged. Call it from the UI thread when the
        /// collections are bound.
        /// </summary>
        public void SetDataModelObject(CKernel kernel)
        {
            Model.SetDataModelObject(kernel);

            UpdateUserDefinedProjectProperties();
            UpdateProjectNotes();
        }

        #endregion

        #region Commands

        #region interface

        /// <summary>
        /// IViewProvider hooks; this view model does nothing on entering or leaving the view.
        /// </summary>
        public void EnterView()
        {
        }

        public void ExitView()
        {
            
        }

        #endregion

        #region AddProjectPropertyCommand

        /// <summary>
        /// Created on first read and cached; it can always execute.
        /// </summary>
        private RelayCommand _AddProjectPropertyCommand;
        public ICommand AddProjectPropertyCommand
        {
            get
            {
                if (_AddProjectPropertyCommand == null)
                {
                    _AddProjectPropertyCommand = new RelayCommand(
                        param => AddProjectProperty(param),
                        param => true);
                }

                return _AddProjectPropertyCommand;
            }
        }
        /// <summary>
        /// Builds the dialog content: a user control whose view model receives the names already in
        /// use from the model. Closed clears the dialog reference and Closing reads the result.
        /// BeginInvoke queues ShowDialog, so the command handler returns before the modal loop
        /// starts.
        /// </summary>
        private void AddProjectProperty(object obj)
        {
            UserControl _AddUserDefinedProjectPropertyUC = new AddUserDefinedProjectPropertyUC();
            AddUserDefinedProjectPropertyVM AddUserDefinedProjectPropertyVM = new AddUserDefinedProjectPropertyVM(Model.GetProjectPropertyUsedNames());
            _AddUserDefinedProjectPropertyUC.DataContext = AddUserDefinedProjectPropertyVM;
            
            OkCancelDialog = new OkCancelDialog() { Title = CommonUI.Properties.Resources.AddUserDefinedProjectProperty };
            OkCancelDialog.presenter.Content = _AddUserDefinedProjectPropertyUC;
            OkCancelDialog.Closed += OkCancelDialog_Closed;
            OkCancelDialog.Closing += AddProjectProperty_Closing;
            Application.Current.Dispatcher.BeginInvoke(() =>
            {
                OkCancelDialog.ShowDialog();
            });
        }

        /// <summary>
        /// Only an OK result (DialogResult true) adds a property; Cancel or closing the window
        /// leaves the model unchanged. The nested type checks read the entered name from the view
        /// model behind the dialog's content.
        /// </summary>
        private void AddProjectProperty_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (sender is OkCancelDialog dialog && dialog.DialogResult == true)
            {
                if (dialog.presenter.Content is AddUserDefinedProjectPropertyUC userControl)
                {
                    if (userControl.DataContext is AddUserDefinedProjectPropertyVM addUserDefinedProjectPropertyVM)
                    {
                        // The new property starts with an empty value; the model's change
                        // notification then rebuilds the list.
                        Model.AddUserDefinedProjectProperty(addUserDefinedProjectPropertyVM.PropertyName, "");
                    }
                }
            }
            OkCancelDialog.Closing -= AddProjectNote_Closing;
        }

        #endregion

        #region UserPropertyButtonUpCommand

        /// <summary>
        /// CanExecute asks the model, so the Up button is enabled only when the model allows the
        /// move for that row.
        /// </summary>
        private RelayCommand _UserPropertyButtonUpCommand;
        public ICommand UserPropertyButtonUpCommand
        {
            get
            {
                if (_UserPropertyButtonUpCommand == null)
                {
                    _UserPropertyButtonUpCommand = new RelayCommand(
                        param => UserPropertyButtonUp(param),
                        param => CanUserPropertyButtonGoUp(param));
                }

                return _UserPropertyButtonUpCommand;
            }
        }
        /// <summary>
        /// The parameter is the row's view model; any other type is ignored. After the move, the
        /// model's notification rebuilds the list in the new order.
        /// </summary>
        private void UserPropertyButtonUp(object obj)
        {
            if (obj is UserDefinedProjectPropertyVM userDefinedProjectProperty)
            {
                Model.MoveUserDefinedProjectProperty(userDefinedProjectProperty.UserDefinedProjectProperty, KernelModel.EProjectPropertyMoveDirection.Up);
            }
        }
        /// <summary>
        /// A parameter that is not a property view model, null included, yields false and disables
        /// the button.
        /// </summary>
        private bool CanUserPropertyButtonGoUp(object obj)
        {
            return obj is UserDefinedProjectPropertyVM userDefinedProjectProperty ? Model.CanMoveUserDefinedProjectProperty(userDefinedProjectProperty.UserDefinedProjectProperty, KernelModel.EProjectPropertyMoveDirection.Up) : false;
        }

        #endregion

        #region UserPropertyButtonDownCommand

        private RelayCommand _UserPropertyButtonDownCommand;
        /// <summary>
        /// Mirrors the Up command, with the direction set to Down.
        /// </summary>
        public ICommand UserPropertyButtonDownCommand
        {
            get
            {
                if (_UserPropertyButtonDownCommand == null)
                {
                    _UserPropertyButtonDownCommand = new RelayCommand(
                        param => UserPropertyButtonDown(param),
                        param => CanUserPrpertyButtonGoDown(param));
                }

                return _UserPropertyButtonDownCommand;
            }
        }
        /// <summary>
        /// Same as the Up move, but it passes the Down direction to the model.
        /// </summary>
        private void UserPropertyButtonDown(object obj)
        {
            if (obj is UserDefinedProjectPropertyVM userDefinedProjectProperty)
            {
                Model.MoveUserDefinedProjectProperty(userDefinedProjectProperty.UserDefinedProjectProperty, KernelModel.EProjectPropertyMoveDirection.Down);
            }
        }
        /// <summary>
        /// Returns false for null or for any other parameter type; otherwise the model decides
        /// whether the row can move down.
        /// </summary>
        private bool CanUserPrpertyButtonGoDown(object obj)
        {
            return obj is UserDefinedProjectPropertyVM userDefinedProjectProperty ? Model.CanMoveUserDefinedProjectProperty(userDefinedProjectProperty.UserDefinedProjectProperty, KernelModel.EProjectPropertyMoveDirection.Down) : false;
        }

        #endregion

        #region DeleteProjectPropertyCommand

        private RelayCommand _DeleteProjectPropertyCommand;
        /// <summary>
        /// Always enabled; the type check happens only when the command runs.
        /// </summary>
        public ICommand DeleteProjectPropertyCommand
        {
            get
            {
                if (_DeleteProjectPropertyCommand == null)
                {
                    _DeleteProjectPropertyCommand = new RelayCommand(
                        param => DeleteProjectProperty(param),
                        param => true);
                }

                return _DeleteProjectPropertyCommand;
            }
        }
        /// <summary>
        /// Asks for yes/no confirmation and deletes only on Yes. The row disappears when the
        /// model's notification rebuilds the list.
        /// </summary>
        private void DeleteProjectProperty(object obj)
        {
            if (obj is UserDefinedProjectPropertyVM userDefinedProjectProperty)
            {
                MessageBoxResult result = C1MessageBox.Show(CommonUI.Properties.Resources.DeleteUserDefinedProjectProperty, CommonUI.Properties.Resources.ConfirmDeletion, MessageBoxButton.YesNo);

                if (result == MessageBoxResult.Yes)
                {
                    Model.DeleteUserDefinedProjectProperty(userDefinedProjectProperty.UserDefinedProjectProperty);
                }
            }
        }

        #endregion

        #region AddProjectNoteCommand

        private RelayCommand _AddProjectNoteCommand;
        /// <summary>
        /// Ignores its parameter, because a new note needs no existing row.
        /// </summary>
        public ICommand AddProjectNoteCommand
        {
            get
            {
                if (_AddProjectNoteCommand == null)
                {
                    _AddProjectNoteCommand = new RelayCommand(
                        param => ShowAddProjectNote(),
                        param => true);
                }

                return _AddProjectNoteCommand;
            }
        }

        /// <summary>
        /// Follows the same dialog pattern as AddProjectProperty, with note content and
        /// AddProjectNote_Closing as the Closing handler.
        /// </summary>
        private void ShowAddProjectNote()
        {
            UserControl AddProjectNoteUC = new AddProjectNoteUC();
            AddProjectNoteVM AddProjectNoteVM = new AddProjectNoteVM();
            AddProjectNoteUC.DataContext = AddProjectNoteVM;

            OkCancelDialog = new OkCancelDialog() { Title = CommonUI.Properties.Resources.AddProjectNote };
            OkCancelDialog.presenter.Content = AddProjectNoteUC;
            OkCancelDialog.Closed += OkCancelDialog_Closed;
            OkCancelDialog.Closing += AddProjectNote_Closing;
            Application.Current.Dispatcher.BeginInvoke(() =>
            {
                OkCancelDialog.ShowDialog();
            });
        }

        /// <summary>
        /// Only an OK result adds the entered note text; the handler then detaches itself from the
        /// current OkCancelDialog.
        /// </summary>
        private void AddProjectNote_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (sender is OkCancelDialog dialog && dialog.DialogResult == true)
            {
                if (dialog.presenter.Content is AddProjectNoteUC userControl)
                {
                    if (userControl.DataContext is AddProjectNoteVM addProjectNoteVM)
                    {
                        Model.AddProjectNote(addProjectNoteVM.Note);
                    }
                }
            }
            OkCancelDialog.Closing -= AddProjectNote_Closing;
        }

        #endregion

        #region DeleteProjectNoteCommand

        private RelayCommand _DeleteProjectNoteCommand;
        /// <summary>
        /// Always enabled; the parameter must be a ProjectNoteVM for anything to happen.
        /// </summary>
        public ICommand DeleteProjectNoteCommand
        {
            get
            {
                if (_DeleteProjectNoteCommand == null)
                {
                    _DeleteProjectNoteCommand = new RelayCommand(
                        param => DeleteProjectNote(param),
                        param => true);
                }

                return _DeleteProjectNoteCommand;
            }
        }
        /// <summary>
        /// Deletes the wrapped CProjectNote from the model only after the user confirms with Yes.
        /// </summary>
        private void DeleteProjectNote(object obj)
        {
            if (obj is ProjectNoteVM projectNote)
            {
                MessageBoxResult result = C1MessageBox.Show(CommonUI.Properties.Resources.DeleteNoteQuestionMark, CommonUI.Properties.Resources.ConfirmDeletion, MessageBoxButton.YesNo);

                if (result == MessageBoxResult.Yes)
                {
                    Model.DeleteProjectNote(projectNote.ProjectNote);
                }
            }
        }

        #endregion

        #endregion
    }
}
