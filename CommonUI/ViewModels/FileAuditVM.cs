/*
 * Backs the file audit dialog by wrapping a FileAuditDialogModel that it creates and later
 * disposes. Most properties read and write straight through to the model, and the model's
 * PropertyChanged is raised again under the same name so that bindings on this view model update.
 * The commands are created lazily. They start the audit and show an issue's full description
 * through the model, send an issue to the injected navigator, or close the dialog. The view is
 * optional and is set through SetView or the View setter. Closing uses the view when one is set,
 * otherwise the Window passed as the parameter, and always tells the model afterwards.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.Views;
using ViewModelSupport;

namespace CommonUI.ViewModels
{
    public class FileAuditVM : ViewModelBase
    {
        #region Fields

        private ICommand _closeAuditDialogCommand;
        private ICommand _startAuditCommand;
        private ICommand _navigateToIssueLocationCommand;
        private ICommand _showFullDescriptionCommand;

        /// <summary>
        /// Must be non-null by the time an issue is navigated to, because Navigate calls it without
        /// a check.
        /// </summary>
        private INavigator Navigator { get; }

        #endregion // Fields


        public FileAuditVM(INavigator navigator)
        {
            // The model is created here rather than injected, which is why Dispose disposes it.
            Model = new FileAuditDialogModel();
            Model.PropertyChanged += Model_PropertyChanged;
            Navigator = navigator;
        }

        /// <summary>
        /// Detaches the forwarding handler before disposing the model it owns, and does both
        /// whatever the disposing flag is.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (Model != null)
            {
                Model.PropertyChanged -= Model_PropertyChanged;
                Model.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Forwarding works only because the wrapper properties below have the same names as the
        /// model's properties; renaming one side stops that binding from updating.
        /// </summary>
        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        } // Model_PropertyChanged

        #region Properties

        public FileAuditDialogModel Model { get; }

        public FileAuditDialog View { get; set; }

        public bool IsAuditButtonAvailable
        {
            get { return Model.IsAuditButtonAvailable; }
            set { Model.IsAuditButtonAvailable = value; }
        }

        public ObservableCollectionAdv<AuditGroupIssueModel> GroupList
        {
            get { return Model.GroupList; }
            set { Model.GroupList = value; }
        }

        public int TotalWarningCount
        {
            get { return Model.TotalWarningCount; }
            set { Model.TotalWarningCount = value; }
        }

        public int TotalErrorCount
        {
            get { return Model.TotalErrorCount; }
            set { Model.TotalErrorCount = value; }
        }

        public int MaxValueProgressBar
        {
            get { return Model.MaxValueProgressBar; }
            set { Model.MaxValueProgressBar = value; }
        }

        public int CurrentValueProgressBar
        {
            get { return Model.CurrentValueProgressBar; }
            set { Model.CurrentValueProgressBar = value; }
        }

        public string AuditLastRan
        {
            get { return Model.AuditLastRan; }
            set { Model.AuditLastRan = value; }
        }

        public bool IsPureAuditMode
        {
            get => Model.IsPureAuditMode;
            set => Model.IsPureAuditMode = value;
        }

        #endregion // Properties

        #region Methods

        internal void ExecuteAudit()
        {
            Model.ExecuteAudit();
        } // ExecuteAudit

        /// <summary>
        /// View takes precedence over the parameter. AuditDialogClosingHandler runs even when
        /// nothing was closed, for example when View is null and the parameter is not a Window.
        /// </summary>
        public void CloseAuditDialog(object param)
        {
            if (View != null)    // This will be the handler for the close button
                View.Close();
            else if (param is Window window)    // This will be used if we are here form F7 Key and should close this in different way
                window.Close();

            Model.AuditDialogClosingHandler();
        } // CloseAuditDialog

        private void ClearOldAuditData(bool all = false)
        {
            Model.ClearOldAuditData(all);
        } // ClearOldAuditData

        private void ResetErrorWarningCount()
        {
            Model.ResetErrorWarningCount();
        } // ResetErrorWarningCount

        /// <summary>
        /// Calls are ignored while the audit button is unavailable, and so are parameters that do
        /// not implement IAuditIssue; the issue itself tells the navigator which view type to open.
        /// </summary>
        private void Navigate(object obj)
        {
            if (IsAuditButtonAvailable)
            {
                // object will contain the full object that have exception so we can do whatever we may need with it    
                if (obj is IAuditIssue issue)
                    Navigator.NavigateTo(issue.NavigateViewType, issue);
            }
        } // Navigate

        /// <summary>
        /// The raw command parameter is handed to the model unchanged.
        /// </summary>
        private void ShowFullDescription(object issue)
        {
            Model.ShowFullDescription(issue);
        }

        #endregion //Methods

        #region Commands

        /// <summary>
        /// Every command here reports can-execute as true. Availability is therefore not tied to
        /// IsAuditButtonAvailable; Navigate checks that flag itself instead.
        /// </summary>
        public ICommand CloseAuditDialogCommand
        {
            get
            {
                if (_closeAuditDialogCommand == null)
                {
                    _closeAuditDialogCommand = new ViewModelSupport.RelayCommand(param => this.CloseAuditDialog(param), param => true);
                }
                return _closeAuditDialogCommand;
            }
        }

        public ICommand StartAuditCommand
        {
            get
            {
                if (_startAuditCommand == null)
                {
                    _startAuditCommand = new ViewModelSupport.RelayCommand(param => this.ExecuteAudit(), param => true);
                }
                return _startAuditCommand;
            }
        }

        public ICommand NavigateToIssueLocationCommand
        {
            get
            {
                if (_navigateToIssueLocationCommand == null)
                {
                    _navigateToIssueLocationCommand = new ViewModelSupport.RelayCommand(param => this.Navigate(param), param => true);
                }
                return _navigateToIssueLocationCommand;
            }
        }

        public ICommand ShowFullDescriptionCommand
        {
            get
            {
                if (_showFullDescriptionCommand == null)
                {
                    _showFullDescriptionCommand = new ViewModelSupport.RelayCommand(param => this.ShowFullDescription(param), param => true);
                }
                return _showFullDescriptionCommand;
            }
        }
        #endregion // Commands

        public void SetView(FileAuditDialog view)
        {
            View = view;
        } // SetView

        public void SetPureAuditMode(bool state)
        {
            // Goes through the property, so the value is stored on the model and not on this view
            // model.
            this.IsPureAuditMode = state;
        }

    }
}
