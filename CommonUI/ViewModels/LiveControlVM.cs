namespace CommonUI.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows.Input;
    using BusinessModels;
    using CommonUI.Helpers;
    using CommonUI.Models;
    using DmsProtocol_V1;
    using ViewModelSupport;


    /// <summary>
    /// This class implements ViewModel for the live control panel.
    /// </summary>
    public class LiveControlVM : ViewModelBase
    {
               
        #region Private members

        private LiveControlModel _Model;
        private ICommand _RunMacroCommand;
        private ICommand _RunTimedEventCommand;

        #endregion


        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public LiveControlVM()
        {
            // Create the model
            _Model = new LiveControlModel();
            // The subscription is made before the default selections are set. Any change the model
            // raises while they are set is then forwarded to the view.
            _Model.PropertyChanged += Model_PropertyChanged;

            // The first entry becomes the default selection. An empty list leaves the selection
            // null, which keeps the matching run command disabled.
            SelectedMacro = Macros.FirstOrDefault();
            SelectedTimedEvent = TimedEvents.FirstOrDefault();
        }

        #endregion 


        #region Overrides

        /// <summary>
        /// Called when the object needs to be disposed.
        /// </summary>
        /// <param name="disposing">Indicates that the object is being disposed.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The model's event keeps a reference to this view model, so the handler is
                // removed to let the view model be collected.
                _Model.PropertyChanged -= Model_PropertyChanged;
            }
            base.Dispose(disposing);
        }
        #endregion 

        #region Event handlers

        private void Model_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The model's property name is forwarded unchanged. Bindings only refresh when the
            // model uses the same names this class exposes, such as SelectedMacro or SubroomList.
            RaisePropertyChanged(e.PropertyName);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returns list of macros
        /// </summary>
        public List<CMacro> Macros
        {
            get { return _Model.Macros; }
        }

        /// <summary>
        /// Selected macro
        /// </summary>
        public CMacro SelectedMacro
        {
            get { return _Model.SelectedMacro; }
            set { _Model.SelectedMacro = value; }
        }

        /// <summary>
        /// Returns list of timed events
        /// </summary>
        public List<CTimedEvent> TimedEvents
        {
            get { return _Model.TimedEvents; }
        }

        /// <summary>
        /// selected timed event
        /// </summary>
        public CTimedEvent SelectedTimedEvent
        {
            get { return _Model.SelectedTimedEvent; }
            set { _Model.SelectedTimedEvent = value; }
        }

        /// <summary>
        /// Returns whether there are macros available
        /// </summary>
        public bool AreMacrosAvailable
        {
            get { return _Model.AreMacrosAvailable; }
        }

      
        /// <summary>
        /// Returns whether there are timed events available
        /// </summary>
        public bool AreTimedEventsAvailable
        {
            get { return _Model.AreTimedEventsAvailable; }
        }

        /// <summary>
        /// Returns list of subrooms
        /// </summary>
        public ObservableCollection<RoomContextItem> SubroomList
        {
            get { return _Model.SubroomList; }
        }

        /// <summary>
        /// Selected subroom
        /// </summary>
        public RoomContextItem SelectedSubroom
        {
            get { return _Model.SelectedSubroom; }
            set { _Model.SelectedSubroom = value; }
        }
        /// <summary>
        /// Returns list of configurations
        /// </summary>
        public ObservableCollection<RoomContextItem> ConfigList
        {
            get { return _Model.ConfigList; }
        }

        /// <summary>
        /// Selected configuration
        /// </summary>
        public RoomContextItem SelectedConfig
        {
            get { return _Model.SelectedConfig; }
            set { _Model.SelectedConfig = value; }
        }

        #endregion

        #region Commands

        /// <summary>
        /// Command that executes the currently selected macro.
        /// </summary>
        public ICommand RunMacroCommand
        {
            get
            {
                if (this._RunMacroCommand == null)
                {
                    // The command is built once and cached. Its delegates read the current
                    // selection on every call instead of copying it, so later selections are
                    // picked up.
                    this._RunMacroCommand = new RelayCommand(param => this.ExecuteRunMacroCommand(), param => this.CanRunMacroCommand());
                }

                return this._RunMacroCommand;
            }
        }

        /// <summary>
        /// Action to run selected macro
        /// </summary>
        private void ExecuteRunMacroCommand()
        {
            this._Model.RunSelectedMacro();
        }

        /// <summary>
        /// Boolean function to check if run macro can be performed.
        /// </summary>
        /// <returns>Returns true if run macro can be run</returns>
        private bool CanRunMacroCommand()
        {
            // A non-null selection alone is not enough; the model must also report macros as
            // available.
            return (SelectedMacro != null) && this.AreMacrosAvailable == true;
        }

        /// <summary>
        /// Command that executes the currently selected timed event.
        /// </summary>
        public ICommand RunTimedEventCommand
        {
            get
            {
                if (this._RunTimedEventCommand == null)
                {
                    this._RunTimedEventCommand = new RelayCommand(param => this.ExecuteRunTimedEventCommand(), param => this.CanRunTimedEventCommand());
                }

                return this._RunTimedEventCommand;
            }
        }

        /// <summary>
        /// Action to run selected timed event
        /// </summary>
        private void ExecuteRunTimedEventCommand()
        {
            this._Model.RunSelectedTimedEvent();
        }

        /// <summary>
        /// Boolean function to check if run timed event can be performed.
        /// </summary>
        /// <returns>Returns true if run timed event can be run</returns>
        private bool CanRunTimedEventCommand()
        {
            // A timed event runs only when one is selected and the model reports timed events as
            // available.
            return (SelectedTimedEvent != null) && this.AreTimedEventsAvailable == true;
        }

        #endregion

    }
}
