using BusinessModels;
using Common;
using CommonUI.Helpers;
using CommonUI.Models;
using CommonUI.Properties;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using ViewModelSupport;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// ViewModel for the LogViewer.
    /// </summary>
    public sealed partial class LogViewerVM : ViewModelBase
    {
        // A view for List<LogMessage> list. Mainly used for sorting and filtering.
        private ListCollectionView viewSource;
        
        // Property to handle select all button
        private bool selectAllDisplayColumns = false;

        /// <summary>
        /// Used for storing the Cancel DelegateCommand.
        /// </summary>
        private ICommand _cancelCommand;

        /// <summary>
        /// Used for storing the ApplyDisplayColumns DelegateCommand.
        /// </summary>
        private ICommand _applyDisplayColumnsCommand;

        /// <summary>
        /// Used for removing the reference to the log file selected
        /// </summary>
        private ICommand removeFile;
        /// <summary>
        /// Used for delete the selected log file.
        /// </summary>
        private ICommand removeSelectedFile;

        /// <summary>
        /// Used for storing the browse DelegateCommand.
        /// </summary>
        private ICommand browseSelectedFile;

        /// <summary>
        /// Used for storing the browse DelegateCommand.
        /// </summary>
        private ICommand openFileExplorer;

        private ICommand movetoSeparateViewer;

        private ICommand openPopup;

        private CollectionViewSource usersCollection;

        /// <summary>
        /// Holds the reference to ApplyFilter command
        /// </summary>
        private ICommand _applyFilter;

        private ICommand _ascendingsortingCommand;

        private ICommand _descendingsortingCommand;

        /// <summary>
        /// Flag for SelectAll
        /// </summary>
        private bool selectAll = false;


        private string currentLogFullFileName = null;

        private LogViewerModel model = null;

        private LogViewerWindowVM logViewerWindowVM = null;


        /// <summary>
        /// MovetoToOtherView DelegateCommand
        /// </summary>
        private ICommand movetoToOtherView;

        /// <summary>
        /// MovetoToMainView DelegateCommand
        /// </summary>
        private ICommand movetoToMainView;

        /// <summary>
        /// CloseThis DelegateCommand
        /// </summary>
        private ICommand closeThis;

        /// <summary>
        /// CloseAllButThis DelegateCommand
        /// </summary>
        private ICommand closeAllButThis;

        /// <summary>
        /// Holds the display list
        /// </summary>
        private ObservableCollection<CheckedListItem<string>> displayColumns;


        private string searchText = string.Empty;
        private bool dateTimeDisplay = true;
        private bool processDisplay = false;
        private bool applicationDisplay = true;
        private bool versionDisplay = false;
        private bool severityDisplay = false;
        private bool facilityDisplay = false;
        private bool hostDisplay = true;
        private bool messageDisplay = true;

        /// <summary>
        /// Initializes a new instance of the <see cref="LogViewerVM"/> class.
        /// </summary>
        public LogViewerVM(LogViewerWindowVM logViewerWindowVM)
        {
            model = new LogViewerModel();
            // The menu visibilities and the move and close handlers read Parent without a null
            // check.
            this.logViewerWindowVM = logViewerWindowVM;
            // usersCollection is created here so the SearchText setter can test its View without a
            // null check.
            usersCollection = new CollectionViewSource();
            DefaultDisplayColumns();
        }

        #region Public Properties

        public ObservableCollection<string> FilesList
        {
            get
            {
                return this.Model.FilesList;
            }
            set
            {
                // The list lives in the model, so replacing it also replaces the list that
                // RemoveFiles and DeleteFiles edit.
                this.Model.FilesList = value;
                RaisePropertyChanged(nameof(FilesList));
            }
        }

        public string SearchText
        {
            get
            {
                return this.searchText;
            }
            set
            {
                this.searchText = value;
                // View stays null until SetIsOpen gives usersCollection a source, so typing before
                // the popup first opens only stores the text. Refresh runs UsersCollection_Filter
                // again, so the popup list narrows as the user types.
                if (usersCollection.View != null)
                {
                    this.usersCollection.View.Refresh();
                }
                RaisePropertyChanged(nameof(SearchText));
            }
        }

        public ICommand AscendingSortingCommand
        {
            get
            {
                if (_ascendingsortingCommand == null)
                {
                    _ascendingsortingCommand = new RelayCommand(ApplyAscendingSortingCommand);
                }
                return _ascendingsortingCommand;
            }
        }

        public ICommand DescendingSortingCommand
        {
            get
            {
                if (_descendingsortingCommand == null)
                {
                    _descendingsortingCommand = new RelayCommand(ApplyDescendingSortingCommand);
                }
                return _descendingsortingCommand;
            }
        }

        /// <summary>
        /// Gets the model data.
        /// </summary>
        private List<LogMessage> LogMessages
        {
            get
            {
                return this.Model.LogMessages;
            }
        }

        /// <summary>
        /// Gets the model filters.
        /// </summary>
        public ObservableCollection<ListItem<string>> MessageFilters
        {
            get
            {
                return this.Model.MessageFilters;
            }
        }

        /// <summary>
        /// Gets the model filters.
        /// </summary>
        public ObservableCollection<ListItem<string>> DateFilters
        {
            get
            {
                return this.Model.DateFilters;
            }
        }

        /// <summary>
        /// Gets the model filters.
        /// </summary>
        public ObservableCollection<ListItem<string>> LoggerLevelFilters
        {
            get
            {
                return this.Model.LoggerLevelFilters;
            }
        }

        /// <summary>
        /// Gets the model filters.
        /// </summary>
        public ObservableCollection<ListItem<string>> HostFilters
        {
            get
            {
                return this.Model.HostFilters;
            }
        }

        /// <summary>
        /// Gets the model filters.
        /// </summary>
        public ObservableCollection<ListItem<string>> ApplicationFilters
        {
            get
            {
                return this.Model.ApplicationFilters;
            }
        }

        /// <summary>
        /// Gets the model filters.
        /// </summary>
        public ObservableCollection<ListItem<string>> VersionFilters
        {
            get
            {
                return this.Model.VersionFilters;
            }
        }


        public string CurrentSelectedColumn
        {
            get
            {
                return this.Model.CurrentSelectedColumn;
            }
            set
            {
                this.Model.CurrentSelectedColumn = value;
                RaisePropertyChanged(nameof(CurrentSelectedColumn));
            }
        }
        /// <summary>
        /// Gets the collection of log items which is binded to the UI.
        /// </summary>
        public ICollectionView CollectionViewSource
        {
            get
            {
                return this.viewSource;
            }
        }

        /// <summary>
        /// The collection of customers, source of all filter in the right panel
        /// </summary>
        public ICollectionView CustomerFiltersView
        {
            get
            {
                return this.usersCollection.View;
            }
        }

        public LogViewerWindowVM Parent
        {
            get
            {
                return this.logViewerWindowVM;
            }
        }

        /// <summary>
        /// Gets the model.
        /// </summary>
        public LogViewerModel Model
        {
            get
            {
                return this.model;
            }
        }


        /// <summary>
        /// Gets or sets the header for the windows tabs
        /// </summary>
        public string Header
        {
            get
            {
                return Model.Header;
            }
            set
            {
                Model.Header = value;
                RaisePropertyChanged(nameof(Header));
                // The context menu is shown or hidden by the header ("+" has none).
                RaisePropertyChanged(nameof(ContextMenuVisiblity));
            }
        }

        /// <summary>
        /// Right click menu ContextMenu toggle
        /// </summary>
        public Visibility ContextMenuVisiblity
        {
            get
            {
                // A tab whose header is "+" gets no context menu, so the move and close commands
                // cannot be reached from it.
                if (Header == "+")
                {
                    return Visibility.Collapsed;
                }
                else
                {
                    return Visibility.Visible;

                }
            }
        }

        /// <summary>
        /// Property to handle the SelectAll button
        /// </summary>
        public bool SelectAll
        {
            get
            {
                return selectAll;
            }
            set
            {
                this.selectAll = value;
                // Checks or unchecks every customer filter in one pass. CustomerFilters is raised
                // so that lists bound to the collection read the new states.
                foreach (ListItem<string> listItem in this.CustomerFilters)
                {
                    listItem.IsChecked = value;
                }
                RaisePropertyChanged(nameof(CustomerFilters));
                RaisePropertyChanged(nameof(SelectAll));
            }
        }

        /// <summary>
        /// Holds the Customer IDs for the filter
        /// </summary>
        public ObservableCollection<ListItem<string>> CustomerFilters
        {
            get
            {
                return Model.CustomerFilters;
            }
            set
            {
                Model.CustomerFilters = value;
                RaisePropertyChanged(nameof(CustomerFilters));
            }
        }


        /// <summary>
        /// Property to handle SelectAll button
        /// </summary>
        public bool SelectAllDisplayColumns
        {
            get
            {
                return selectAllDisplayColumns;
            }
            set
            {
                this.selectAllDisplayColumns = value;
                foreach (CheckedListItem<string> listItem in this.DisplayColumns)
                {
                    listItem.IsChecked = value;
                }
                RaisePropertyChanged(nameof(SelectAll));
            }
        }


        /// <summary>
        /// Poup visibilit property
        /// </summary>
        public bool IsOpen
        {
            get
            {
                return Model.IsOpen;
            }
            set
            {
                Model.IsOpen = value;
                RaisePropertyChanged(nameof(IsOpen));
            }
        }

        /// <summary>
        /// Get the current loaded log file
        /// </summary>
        public string CurrentLogFullFileName
        {
            set
            {
                currentLogFullFileName = value;
            }
            get
            {
                return currentLogFullFileName;
            }
        }

        /// <summary>
        /// Get the Filter button selecte and update properties in combobx
        /// </summary>
        public object FilterButton
        {
            get
            {
                return Model.FilterButton;
            }
            set
            {
                Model.FilterButton = value;
                RaisePropertyChanged(nameof(FilterButton));
            }
        }

        /// <summary>
        /// Gets the display column list
        /// </summary>
        public ObservableCollection<CheckedListItem<string>> DisplayColumns
        {
            get
            {
                // There is no setter, so the collection built in DefaultDisplayColumns is the one
                // the popup binds to for the life of this view model.
                return displayColumns;
            }
        }


        /// <summary>
        /// Get Selected File in List view
        /// </summary>
        public string SelectedFile
        {
            get
            {
                return Model.SelectedFile;
            }
            set
            {
                Model.SelectedFile = value;
                RaisePropertyChanged(nameof(SelectedFile));
            }
        }

        /// <summary>
        /// Property to select DateTime Display column
        /// </summary>
        public bool DateTimeDisplay
        {
            get
            {
                return this.dateTimeDisplay;
            }
            set
            {
                this.dateTimeDisplay = value;
                RaisePropertyChanged(nameof(DateTimeDisplay));
            }
        }

        /// <summary>
        /// Property to select Process Display column
        /// </summary>
        public bool ProcessDisplay
        {
            get
            {
                return this.processDisplay;
            }
            set
            {
                this.processDisplay = value;
                RaisePropertyChanged(nameof(ProcessDisplay));
            }
        }

        /// <summary>
        /// Property to select Application Display column
        /// </summary>
        public bool ApplicationDisplay
        {
            get
            {
                return this.applicationDisplay;
            }
            set
            {
                this.applicationDisplay = value;
                RaisePropertyChanged(nameof(ApplicationDisplay));
            }
        }

        /// <summary>
        /// Property to select Version Display column
        /// </summary>
        public bool VersionDisplay
        {
            get
            {
                return this.versionDisplay;
            }
            set
            {
                this.versionDisplay = value;
                RaisePropertyChanged(nameof(VersionDisplay));
            }
        }

        /// <summary>
        /// Property to select Severity Display column
        /// </summary>
        public bool SeverityDisplay
        {
            get
            {
                return this.severityDisplay;
            }
            set
            {
                this.severityDisplay = value;
                RaisePropertyChanged(nameof(SeverityDisplay));
            }
        }

        /// <summary>
        /// Property to select Facility Display column
        /// </summary>
        public bool FacilityDisplay
        {
            get
            {
                return this.facilityDisplay;
            }
            set
            {
                this.facilityDisplay = value;
                RaisePropertyChanged(nameof(FacilityDisplay));
            }
        }

        /// <summary>
        /// Property to select Host Display column
        /// </summary>
        public bool HostDisplay
        {
            get
            {
                return this.hostDisplay;
            }
            set
            {
                this.hostDisplay = value;
                RaisePropertyChanged(nameof(HostDisplay));
            }
        }

        /// <summary>
        /// Property to select Message Display column
        /// </summary>
        public bool MessageDisplay
        {
            get
            {
                return this.messageDisplay;
            }
            set
            {
                this.messageDisplay = value;
                RaisePropertyChanged(nameof(MessageDisplay));
            }
        }


        /// <summary>
        /// These three properties read Parent.LogViewerViewModels, so Parent must be set. They all
        /// return true only when the parent holds more than two view models: with three the menus
        /// show, and with two they hide.
        /// </summary>
        public bool MoveToOtherViewVisibility
        {
            get
            {
                if (Parent.LogViewerViewModels.Count > 2)
                {
                    return true;
                }
                else
                {
                    // Except this and the parent tabs
                    return false;
                }
            }
        }

        public bool CloseMenuVisibility
        {
            get
            {
                // 1 After adding new tab OR 
                // 2. After 1st VM deletion the 2nd will be empty so the condition become 2
                if (Parent.LogViewerViewModels.Count > 2)
                {
                    return true;
                }
                else
                {
                    // Except this and the parent tabs
                    return false;
                }
            }
        }

        public bool CloseAllButThisMenuVisibility
        {
            get
            {
                // 1 After adding new tab OR 
                // 2. After 1st VM deletion the 2nd will be empty so the condition become 2
                if (Parent.LogViewerViewModels.Count > 2)
                {
                    return true;
                }
                else
                {
                    // Except this and the parent tabs
                    return false;
                }
            }
        }

        /// <summary>
        /// Handles MovetoOtherView
        /// </summary>
        public ICommand MovetoToOtherView
        {
            get
            {
                if (movetoToOtherView == null)
                {
                    movetoToOtherView = new RelayCommand(param =>
                    {
                        MovetoToOtherViewCommandHandler();

                    }, param =>
                    {
                        // If returns false - disables the button
                        return true;
                    });
                }
                return movetoToOtherView;
            }
        }


        /// <summary>
        /// Handles MovetoMainView
        /// </summary>
        public ICommand MovetoToMainView
        {
            get
            {
                if (movetoToMainView == null)
                {
                    movetoToMainView = new RelayCommand(param =>
                    {
                        MovetoToMainViewCommandHandler();

                    }, param =>
                    {
                        // If returns false - disables the button
                        return true;
                    });
                }
                return movetoToMainView;
            }
        }


        /// <summary>
        /// Handles CloseThis
        /// </summary>
        public ICommand CloseThis
        {
            get
            {
                if (closeThis == null)
                {
                    closeThis = new RelayCommand(param =>
                    {
                        CloseThisHandler();

                    }, param =>
                    {
                        // If returns false - disables the button
                        return true;
                    });
                }
                return closeThis;
            }
        }

        /// <summary>
        /// Handles CloseAllButThis
        /// </summary>
        public ICommand CloseAllButThis
        {
            get
            {
                if (closeAllButThis == null)
                {
                    closeAllButThis = new RelayCommand(param =>
                    {
                        CloseAllButThisHandler();

                    }, param =>
                    {
                        // If returns false - disables the button
                        return true;
                    });
                }
                return closeAllButThis;
            }
        }

        /// <summary>
        /// Gets the command used to remove the reference to the log file in the file list.
        /// </summary>
        public ICommand RemoveFileCommand
        {
            get
            {
                if (removeFile == null)
                {
                    removeFile = new RelayCommand(param => this.RemoveFiles(param), param =>
                    {
                        return true;
                    });
                }

                return removeFile;
            }
        }


        /// <summary>
        /// Gets the Remove File command.
        /// </summary>
        public ICommand RemoveSelectedFileCommand
        {
            get
            {
                if (removeSelectedFile == null)
                {
                    removeSelectedFile = new RelayCommand(param => this.RemoveSelectedFiles(param), param =>
                    {
                        return true;
                    });
                }

                return removeSelectedFile;
            }
        }

        /// <summary>
        /// Gets the Browse for selected File command.
        /// </summary>
        public ICommand BrowseSelectedFileCommand
        {
            get
            {
                if (browseSelectedFile == null)
                {
                    browseSelectedFile = new RelayCommand(param => this.OpenFileEx(param), param =>
                    {
                        return true;
                    });
                }

                return browseSelectedFile;
            }
        }
        /// <summary>
        /// Gets the Browse for selected File command.
        /// </summary>
        public ICommand OpenFileExplorer
        {
            get
            {
                if (openFileExplorer == null)
                {
                    openFileExplorer = new RelayCommand(param => this.OpenFileEx(param), param =>
                    {
                        return true;
                    });
                }

                return openFileExplorer;
            }
        }

        /// <summary>
        /// Gets the MovetoSeparateViewer command.
        /// </summary>
        public ICommand MovetoSeparateViewer
        {
            get
            {
                if (movetoSeparateViewer == null)
                {
                    movetoSeparateViewer = new RelayCommand(param => this.MovetoSeparateViewerMethod(param), param =>
                    {
                        return true;
                    });
                }

                return movetoSeparateViewer;
            }
        }

        /// <summary>
        /// Handles the ApplyFilter command initialization
        /// </summary>
        public ICommand ApplyFilter
        {
            get
            {
                if (_applyFilter == null)
                {
                    _applyFilter = new RelayCommand(ApplyFilterMethod);
                }
                return _applyFilter;
            }
        }

        /// <summary>
        /// Gets the Cancel DelegateCommand.
        /// </summary>
        public ICommand CancelCommand
        {
            get
            {
                if (_cancelCommand == null)
                {
                    _cancelCommand = new RelayCommand(param =>
                    {
                        CancelCommandHandler();
                    }, param =>
                    {
                        return true;
                    });
                }
                return _cancelCommand;
            }
        }

        /// <summary>
        /// Gets the ApplyDisplayColumns DelegateCommand.
        /// </summary>
        public ICommand ApplyDisplayColumnsCommand
        {
            get
            {
                if (_applyDisplayColumnsCommand == null)
                {
                    _applyDisplayColumnsCommand = new RelayCommand(param =>
                    {
                        ApplyDisplayColumnsCommandHandler();
                    }, param =>
                    {
                        return true;
                    });
                }
                return _applyDisplayColumnsCommand;
            }
        }

        /// <summary>
        /// Holds the reference to openPopup Command
        /// </summary>
        public ICommand OpenPopup
        {
            get
            {
                if (openPopup == null)
                {
                    openPopup = new RelayCommand(param => this.SetIsOpen(param), param =>
                    {
                        return true;
                    });
                }
                return openPopup;
            }
        }
        #endregion Public Properties

        public void ShowLoadProgress()
        {
            // Manager_Progress is attached to the shared BusinessManager.Manager. Each call adds
            // one more subscription, so call this once per view model to avoid duplicate progress
            // handling.
            BusinessManager.Manager.Progress += Manager_Progress;
        }

        private decimal _LoadProgressPercent;

        /// <summary>How far the log being loaded is read, in percent (shown while loading).</summary>
        public decimal LoadProgressPercent
        {
            get { return _LoadProgressPercent; }
            private set
            {
                _LoadProgressPercent = value;
                RaisePropertyChanged(nameof(LoadProgressPercent));
            }
        }

        /// <summary>
        /// Shows the manager's progress; once the load is complete the subscription made by
        /// ShowLoadProgress is dropped.
        /// </summary>
        private void Manager_Progress(object sender, ProgressEventArgs e)
        {
            LoadProgressPercent = e.PercentComplete;
            if (e.PercentComplete >= 100)
            {
                BusinessManager.Manager.Progress -= Manager_Progress;
            }
        }

        #region Private Methodss
       
        /// <summary>
        /// ascending sorting
        /// </summary>
        /// <param name="sender"></param>
        private void ApplyAscendingSortingCommand(object sender)
        {
            // Assigning CustomSort replaces any earlier sort. Only the column named by
            // CurrentSelectedColumn orders the list, and a column sorted before it is not kept as
            // a tie-breaker.
            Sorter sorter = new Sorter();
            sorter.AddSort(CurrentSelectedColumn, ListSortDirection.Ascending);
            viewSource.CustomSort = sorter;
        }

        private void ApplyDescendingSortingCommand(object sender)
        {
            Sorter sorter = new Sorter();
            sorter.AddSort(CurrentSelectedColumn, ListSortDirection.Descending);
            viewSource.CustomSort = sorter;
        }

        /// <summary>
        /// Handles the Cancel command.
        /// </summary>
        private void CancelCommandHandler()
        {
            this.IsOpen = false;
        }

        /// <summary>
        /// Handles the Apply Filter Command
        /// </summary>
        /// <param name="obj"></param>
        private void ApplyFilterMethod(object obj)
        {
            // The model applies the checked filter values to the entry view. The popup then
            // closes, and CustomerFiltersView is raised so the bindings read it again.
            Model.ApplyFilterMethod(viewSource);
            this.IsOpen = false;
            this.RaisePropertyChanged(nameof(CustomerFiltersView));
        }

        /// <summary>
        /// Handles the openPopup Command
        /// </summary>
        /// <param name="parameter"></param>
        private void SetIsOpen(object parameter)
        {
            // Each time the popup opens it gets a new source from the model, built from the
            // parameter passed by the clicked filter button. UsersCollection_Filter then accepts
            // or rejects each item against SearchText.
            usersCollection.Source = Model.SetIsOpen(parameter);
            usersCollection.Filter += new FilterEventHandler(UsersCollection_Filter);
            RaisePropertyChanged(nameof(FilterButton));
            RaisePropertyChanged(nameof(IsOpen));
            this.RaisePropertyChanged(nameof(CustomerFiltersView));
        }

        /// <summary>
        /// Search textbox inside the popup
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UsersCollection_Filter(object sender, FilterEventArgs e)
        {
            // A null or empty search shows every item. Otherwise an item passes when it contains
            // the search text, ignoring case. With SearchText "err", the item "ServerError" passes
            // and "Warning" does not.
            if (string.IsNullOrEmpty(SearchText))
            {
                e.Accepted = true;
            }
            else
            {
                var template = e.Item as ListItem<string>;
                string tem = template.Item;
                if (tem.ToUpper().Contains(SearchText.ToUpper()))
                {
                    e.Accepted = true;
                }
                else
                {
                    e.Accepted = false;
                }
            }
        }
       

        /// <summary>
        /// Clear all filters
        /// </summary>
        private void ClearFilters()
        {
            // This also empties LogMessages, so callers reload the entries afterwards, either
            // through RefreshLogMessages or through the loop in RemoveFiles.
            LogMessages.Clear();
            CustomerFilters.Clear();
            DateFilters.Clear();
            MessageFilters.Clear();
            LoggerLevelFilters.Clear();
            HostFilters.Clear();
            ApplicationFilters.Clear();
            VersionFilters.Clear();
            this.RaisePropertyChanged(nameof(CustomerFilters));
            this.RaisePropertyChanged(nameof(DateFilters));
            this.RaisePropertyChanged(nameof(MessageFilters));
            this.RaisePropertyChanged(nameof(LoggerLevelFilters));
            this.RaisePropertyChanged(nameof(HostFilters));
            this.RaisePropertyChanged(nameof(ApplicationFilters));
            this.RaisePropertyChanged(nameof(VersionFilters));
        }

        /// <summary>
        /// Set the default columns
        /// </summary>
        private void DefaultDisplayColumns()
        {
            // The popup offers only these five columns. ProcessDisplay, SeverityDisplay and
            // FacilityDisplay have no item here, so Apply never changes them and they keep their
            // field defaults. Every item starts checked, but VersionDisplay stays false until the
            // first Apply copies its item's check state.
            displayColumns = new ObservableCollection<CheckedListItem<string>>();
            displayColumns.Add(new CheckedListItem<string>() { Item = "DateTimeDisplay", IsChecked = true });
            displayColumns.Add(new CheckedListItem<string>() { Item = "ApplicationDisplay", IsChecked = true });
            displayColumns.Add(new CheckedListItem<string>() { Item = "VersionDisplay", IsChecked = true });
            displayColumns.Add(new CheckedListItem<string>() { Item = "HostDisplay", IsChecked = true });
            displayColumns.Add(new CheckedListItem<string>() { Item = "MessageDisplay", IsChecked = true });

            // With the defaults, DateTimeDisplay alone is enough to make this true, so the setter
            // checks every item. displayColumns must be created before this line because the
            // setter iterates over it.
            SelectAllDisplayColumns = (DateTimeDisplay || ProcessDisplay
                || ApplicationDisplay || VersionDisplay || SeverityDisplay || FacilityDisplay || HostDisplay
                || MessageDisplay);
        }

        /// <summary>
        /// Refresh logs in Listview
        /// </summary>
        private void RefreshLogMessages()
        {

            // This appends to LogMessages without clearing it. AddFiles and ClearAllFilters empty
            // the list first, so each loaded file's entries appear once.
            foreach (List<LogMessage> logMessages in Model.FileLogMessages.Values)
            {
                LogMessages.AddRange(logMessages);
            }
            // viewSource is null until this method, RemoveFiles or DeleteFiles has run. The sort
            // commands assign CustomSort on it directly, so they need one of these to have run
            // first.
            viewSource = new ListCollectionView(LogMessages);

            RaisePropertyChanged(nameof(FilesList));
            RaisePropertyChanged(nameof(CollectionViewSource));
        }

        /// <summary>
        /// Remove selected files
        /// </summary>
        /// <param name="parameter"></param>
        private void RemoveSelectedFiles(object parameter)
        {
            if (string.IsNullOrEmpty(this.SelectedFile))
            {
                // new selection to be made
                return;
            }
            else
            {
                RemoveFiles(this.SelectedFile);
            }
        }

        /// <summary>
        /// Removes the reference to a log file from the LogMessages list
        /// </summary>
        private void RemoveFiles(object parameter)
        {
            // The parameter must not be null, because its ToString() is used as the file key. The
            // steps run in this order: empty the entry list and the filters, drop the file from
            // both FilesList and FileLogMessages, then rebuild the entries from the files that
            // remain. A name that is not in FilesList removes nothing, but the entries are still
            // reloaded and the filters are left empty.
            string file = parameter.ToString();
            LogMessages.Clear();
            ClearFilters();
            // Remove the reference for this file from the list so when the refresh about to happen
            // this file will not be loaded.
            if (FilesList.Contains(file))
            {
                FilesList.Remove(file);
                Model.FileLogMessages.Remove(file);
            }
            // Load all the files again from the collection of files
            foreach (KeyValuePair<string, List<LogMessage>> logMessages in Model.FileLogMessages)
            {
                LogMessages.AddRange(logMessages.Value);
            }
            // A new view replaces the old one, so a sort or filter set on the previous view does
            // not carry over. Raising CollectionViewSource lets the bound grid switch to the new
            // view.
            viewSource = new ListCollectionView(LogMessages);
            RaisePropertyChanged(nameof(CollectionViewSource));
            RaisePropertyChanged(nameof(FilesList));
        }

        /// <summary>
        /// Moves the selected file to a separate viewer and removes it from this one.
        /// </summary>
        private void MovetoSeparateViewerMethod(object param)
        {
            // Open the file in new tab in separate LogViewerWindow
            Parent.MoveToSeparateViewer(SelectedFile);
            // Remove this file from current viewer
            RemoveSelectedFiles(param);
        }

        /// <summary>
        /// Opens the folder containing the log file in file explorer 
        /// after selecting the file
        /// </summary>
        /// <param name="param"></param>
        private void OpenFileEx(object param)
        {
            string file;
            // param may be a LogViewerVM, in which case its SelectedFile is opened. Any other
            // value is used through its ToString() as the path, so param must not be null.
            LogViewerVM viewModel = param as LogViewerVM;
            if (viewModel != null)
            {
                file = viewModel.SelectedFile;
            }
            else
            {
                file = param.ToString();
            }
            Model.OpenFileEx(file);
        }

        /// <summary>
        /// Handles accepting MovetoToOtherView command
        /// </summary>
        private void MovetoToOtherViewCommandHandler()
        {
            Parent.MovetoToOtherViewCommandHandler(this);
        }

        /// <summary>
        /// Handles accepting CloseAllButThis command
        /// </summary>
        private void CloseAllButThisHandler()
        {
            // Confirm to close this Viewmodel
            MessageBoxResult dialogResult = System.Windows.MessageBox.Show(Resources.TabDeleteConfirmationMessage, Resources.DeleteConfirmationHeader, MessageBoxButton.YesNo);
            // Any answer other than Yes leaves every tab open.
            if (dialogResult == MessageBoxResult.Yes)
            {
                Parent.CloseAllButThisHandler(this);
            }
        }

        /// <summary>
        /// Handles accepting CloseThis command
        /// </summary>
        private void CloseThisHandler()
        {
            // Confirm to close this Viewmodel
            MessageBoxResult dialogResult = System.Windows.MessageBox.Show(Resources.DeleteConfirmationMessage, Resources.DeleteConfirmationHeader, MessageBoxButton.YesNo);
            // Any answer other than Yes leaves this tab open.
            if (dialogResult == MessageBoxResult.Yes)
            {
                Parent.CloseThisHandler(this);
            }
        }

        /// <summary>
        /// Handles accepting MovetoToMainView command
        /// </summary>
        private void MovetoToMainViewCommandHandler()
        {
            Parent.MovetoToMainViewCommandHandler(this);
        }

        #endregion Private Methodss

        #region Internal Methodss

        /// <summary>
        /// Clears all filters and reloads the log messages of the loaded files.
        /// </summary>
        internal void ClearAllFilters(object parameter)
        {
            // Order matters here. ClearFilters empties LogMessages, and RefreshLogMessages then
            // appends the entries of every loaded file. The result holds each entry once and sits
            // in a new view with no filter.
            ClearFilters();
            RefreshLogMessages();
        }

        /// <summary>
        /// Model for the Display columns popup
        /// </summary>
        internal void ApplyDisplayColumnsCommandHandler()
        {
            // Copies each item's check state to the matching display property. A checked item
            // shows its column and an unchecked item hides it.
            foreach (CheckedListItem<string> checkedListItem in DisplayColumns)
            {
                // Cases match the exact strings added in DefaultDisplayColumns. An item whose text
                // matches no case falls through the switch, and its property keeps its current
                // value.
                switch (checkedListItem.Item)
                {
                    case "DateTimeDisplay":
                        this.DateTimeDisplay = checkedListItem.IsChecked;
                        break;
                    case "ProcessDisplay":
                        this.ProcessDisplay = checkedListItem.IsChecked;
                        RaisePropertyChanged(nameof(ProcessDisplay));
                        break;
                    case "ApplicationDisplay":
                        this.ApplicationDisplay = checkedListItem.IsChecked;
                        RaisePropertyChanged(nameof(ApplicationDisplay));
                        break;
                    case "VersionDisplay":
                        this.VersionDisplay = checkedListItem.IsChecked;
                        break;
                    case "SeverityDisplay":
                        this.SeverityDisplay = checkedListItem.IsChecked;
                        break;
                    case "FacilityDisplay":
                        this.FacilityDisplay = checkedListItem.IsChecked;
                        break;
                    case "HostDisplay":
                        this.HostDisplay = checkedListItem.IsChecked;
                        break;
                    case "MessageDisplay":
                        this.MessageDisplay = checkedListItem.IsChecked;
                        break;
                }
            }
        }

        /// <summary>
        /// Deletes the loaded log files from the LogMessages and FileLogMessages and clears all filters
        /// </summary>
        internal void DeleteFiles(object parameter)
        {
            ClearFilters();
            LogMessages.Clear();
            FilesList.Clear();
            // Set the FileLogMessages back to empty list.
            Model.FileLogMessages.Clear();
            // An empty view over the cleared list replaces the old one. Raising
            // CollectionViewSource makes the grid show no rows.
            viewSource = new ListCollectionView(LogMessages);
            RaisePropertyChanged(nameof(FilesList));
            RaisePropertyChanged(nameof(CollectionViewSource));
        }

        /// <summary>
        /// Adds the log to be displayed
        /// </summary>
        internal void AddFiles(object parameter)
        {
            Microsoft.Win32.OpenFileDialog openFile = new Microsoft.Win32.OpenFileDialog();
            openFile.Multiselect = true;
            // The entry list is emptied once the dialog returns a selection. RefreshLogMessages
            // then rebuilds it from every file held in the model.
            openFile.Filter = "Log Files(*.txt;*.dlog;)|*.txt;*.dlog|txt files|*.txt|Device files|*.dlog";
            // FilterIndex is one-based, so 1 selects the first entry, which shows both .txt and
            // .dlog files.
            openFile.FilterIndex = 1;
            bool? result = openFile.ShowDialog();

            if (result == true)
            {
                // Every selected file is read into the model first, and the view is rebuilt once
                // after all of them are read.
                foreach (string fileName in openFile.FileNames)
                {
                    Model.ReadLogFiles(fileName);
                }
                LogMessages.Clear();
                RefreshLogMessages();
            }

        }

        /// <summary>
        /// Toggling the visibility for close, move to main and move to new viewer.
        /// Based on this change, all three will be triggered and make the necessary UI update.
        /// </summary>
        internal void UpdateContextmenuVisiblity()
        {
            // All three menu properties depend on the parent's view model count. Call this after
            // that count changes so the bindings read the new values.
            RaisePropertyChanged(nameof(CloseAllButThisMenuVisibility));
            RaisePropertyChanged(nameof(CloseMenuVisibility));
            RaisePropertyChanged(nameof(MoveToOtherViewVisibility));
        }

        public void LoadLogFile(string filePath)
        {
            Model.ReadLogFiles(filePath);
            LogMessages.Clear();
            RefreshLogMessages();
        }

        public void ClearAll()
        {
            // The parameter is unused by DeleteFiles, so null is passed.
            this.DeleteFiles(null);
        }
        #endregion Internal Methodss
    }
}
