/*
 * Backs the call log screen. It holds log entries in an observable collection and shows them
 * through a grouped, sorted and filtered ListCollectionView. Setting CurrentScreen runs
 * ScreenStateChangedHandler, which sets mode flags, button visibility, captions and the title for
 * Main, Edit or Clear. The Clear state shows a confirmation dialog and then returns to Main. When
 * BoxManager reports an add-call or transfer action, Main shows a cancel-only layout. Calls start
 * through ExecuteCallRequestEvt, and the list is saved to XML after each add, clear or contact
 * update.
 */
using MacroCommand.CommandComponents;
using static CommonUI.Enumerations;
using CommonUI.Helpers;
using CommonUI.Properties;
using Dialer.Helpers;
using Dialer.Models;
using Dialer.Views;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Data;
using System.Windows.Input;
using ViewModelSupport;
using Application = System.Windows.Application;

namespace Dialer.ViewModels
{
    public class LogsVM : ViewModelBase
    {
        /// <summary>
        /// Receives the number to dial, a contact id and a parent id. Every raise in this class
        /// passes -1 as the third argument.
        /// </summary>
        public delegate void ExecuteCallRequestHandler(string number, int contactID, int parentID);
        /// <summary>
        /// Queried for the current phone book when a log entry is edited, so that a linked
        /// contact's name can be shown.
        /// </summary>
        public delegate List<ContactModel> GetPhoneBookContactsHandler();
        public delegate void RequestRefreshAutomanagedContactDelegate();
        private ObservableCollection<LogHistoryEntryModel> _logCollection = null;
        private string _leftButtonContent;
        private string _rightButtonContent;
        private string _searchContent;
        private string _titleSubToolbar;
        private bool _isOnEditMode = false;
        private bool _isOnNormalMode = false;
        private bool _canShowLeftButton = false;
        private bool _canShowRightButton = false;
        private bool _canShowSortButton = false;
        /// <summary>
        /// Holds the active call-type filter code, matching the SortEntry ids built in
        /// ExecuteSortCommand: 0 all, 1 missed, 2 placed, 3 received. It starts at 0, so every
        /// entry is shown.
        /// </summary>
        private int _currentSortingActive = 0;
        /// <summary>
        /// The layout is not applied from this default; ScreenStateChangedHandler first runs when
        /// something assigns CurrentScreen, such as InitDefaultData.
        /// </summary>
        private CurrentScreen _currentScreen = CurrentScreen.Logs_Main;
        private GeneralDialerSettings _generalDialerSettings;
        private ListCollectionView _callLogsSource = null;
        private BoxManager _boxManager;

        public LogsVM(GeneralDialerSettings generalDialerSettings, BoxManager boxManager)
        {
            _generalDialerSettings = generalDialerSettings;
            _boxManager = boxManager;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        public ListCollectionView CallLogsSource
        {
            get { return _callLogsSource; }
            set
            {
                _callLogsSource = value;
                RaisePropertyChanged("CallLogsSource");
            }
        }

        public ObservableCollection<LogHistoryEntryModel> LogCollection
        {
            get
            {
                // Created lazily. The field is assigned before InitSourceViewHandler runs, so that
                // method's own read of LogCollection returns this instance instead of entering
                // this branch again.
                if (_logCollection == null)
                {
                    _logCollection = new ObservableCollection<LogHistoryEntryModel>();
                    InitSourceViewHandler();
                }
                return _logCollection;
            }
            set
            {
                // Replacing the collection rebuilds the view, because the filter, grouping and
                // sorting were set on the previous collection's default view.
                _logCollection = value;
                InitSourceViewHandler();
                RaisePropertyChanged("LogCollection");
            }
        }

        public CurrentScreen CurrentScreen
        {
            get
            {
                return _currentScreen;
            }
            set
            {
                // No change notification is raised for CurrentScreen itself; the handler pushes
                // its effects out through the layout properties. Assigning the same value again
                // still re-applies the layout.
                _currentScreen = value;

                ScreenStateChangedHandler(value);
            }
        }

        public string TitleSubToolbar
        {
            get { return _titleSubToolbar; }
            set
            {
                _titleSubToolbar = value;
                RaisePropertyChanged("TitleSubToolbar");
            }
        }

        public string LeftButtonContent
        {
            get { return _leftButtonContent; }
            set
            {
                _leftButtonContent = value;
                RaisePropertyChanged("LeftButtonContent");
            }
        }

        public string RightButtonContent
        {
            get { return _rightButtonContent; }
            set
            {
                _rightButtonContent = value;
                RaisePropertyChanged("RightButtonContent");
            }
        }

        public string SearchContent
        {
            get { return _searchContent; }
            set
            {
                _searchContent = value;
                RaisePropertyChanged("SearchContent");
                // Each change to the search text re-runs ContactsCallLogFilter over all entries;
                // before the view exists there is nothing to refresh.
                if (CallLogsSource != null)
                {
                    CallLogsSource.Refresh();
                }
            }
        }

        public bool CanShowSortButton
        {
            get { return _canShowSortButton; }
            set
            {
                _canShowSortButton = value;
                RaisePropertyChanged("CanShowSortButton");
            }
        }

        public bool CanShowLeftButton
        {
            get { return _canShowLeftButton; }
            set
            {
                _canShowLeftButton = value;
                RaisePropertyChanged("CanShowLeftButton");
            }
        }
        public bool CanShowRightButton
        {
            get { return _canShowRightButton; }
            set
            {
                _canShowRightButton = value;
                RaisePropertyChanged("CanShowRightButton");
            }
        }
        public bool IsOnEditMode
        {
            get
            {
                return _isOnEditMode;
            }
            set
            {
                _isOnEditMode = value;
                RaisePropertyChanged("IsOnEditMode");
            }
        }
        public bool IsOnNormalMode
        {
            get
            {
                return _isOnNormalMode;
            }
            set
            {
                _isOnNormalMode = value;
                RaisePropertyChanged("IsOnNormalMode");
            }
        }

        #region Event
        //MainVM subscribe
        public event ExecuteCallRequestHandler ExecuteCallRequestEvt;
        public event ExecuteCallRequestHandler UpdateActiveCallItemForAddNewCallActionEvt;
        public event RequestRefreshAutomanagedContactDelegate RequestRefreshAutomanagedContactEvt;
        public event GetPhoneBookContactsHandler GetPhoneBookContactsEvt;
        #endregion


        #region ICommand
        private ICommand _leftButtonCommand;
        private ICommand _rightButtonCommand;
        private ICommand _editCallLogCommand;
        private ICommand _sortButtonCommand;
        private ICommand _logItemDoubleClickCommand;

        #region LeftButtonCommand
        public ICommand LeftButtonCommand
        {
            get { return _leftButtonCommand ?? (_leftButtonCommand = new RelayCommand(param => ExecuteLeftButtonClicked(), param => true)); }
        }
        #endregion

        #region RightButtonCommand
        public ICommand RightButtonCommand
        {
            get { return _rightButtonCommand ?? (_rightButtonCommand = new RelayCommand(param => ExecuteRightButtonClicked(), param => true)); }
        }
        #endregion

        #region EditCallLog
        public ICommand EditCallLogCommand
        {
            get { return _editCallLogCommand ?? (_editCallLogCommand = new RelayCommand(param => ExecuteEditCallLogCommand(param), param => true)); }

        }
        #endregion

        #region SortingCommand
        public ICommand SortButtonCommand
        {
            get { return _sortButtonCommand ?? (_sortButtonCommand = new RelayCommand(param => ExecuteSortCommand(), param => true)); }

        }
        #endregion

        #region LogItemDoubleClickCommand
        public ICommand LogItemDoubleClickCommand
        {
            get { return _logItemDoubleClickCommand ?? (_logItemDoubleClickCommand = new RelayCommand(param => ExecuteLogItemDoubleClickCommand(param), param => true)); }

        }
        #endregion

        #region Internal Handler

        //<!-- On Left Button Pressed
        /// <summary>
        /// Handle whether the edit button pressed, just switch to edit UI state
        /// </summary>
        private void ExecuteLeftButtonClicked()
        {
            // Only the Main screen reacts, by moving to Edit; in Edit or Clear the left button
            // does nothing.
            switch (CurrentScreen)
            {
                case CurrentScreen.Logs_Main:
                    {
                        CurrentScreen = CurrentScreen.Logs_Edit;
                        break;
                    }
            }
        }

        /// <summary>
        /// Handle whether the  Clear button pressed, show an alert to confirm whether to delete all call log history
        /// If the button pressed while in edit mode, just switch back to the normal and "undo" the
        /// edit process
        /// </summary>
        private void ExecuteRightButtonClicked()
        {
            switch (CurrentScreen)
            {
                case CurrentScreen.Logs_Main:
                    
                    // During an add-call or transfer action the right button acts as cancel: it
                    // sends a key-party command and leaves the screen as it is. For any other
                    // action it opens the clear-history confirmation.
                    switch (_boxManager.CustomUserUIaction)
                    {
                        case ECustomUserUIactions.AddCall:
                        case ECustomUserUIactions.AssignedTransfer:
                        case ECustomUserUIactions.BlindTransfer:
                            // The message is the key-party command, one space, then the off-hook
                            // line party id.
                            _boxManager.Socket_SendMessage(CmdProvider.GetKeyPartyCmd(1, CommonUI.Enumerations.EDialerPhoneType.VOIP_TYPE_DIALER) + " " + _boxManager.OffHookLinePartyId, true);
                            break;
                        default:
                            CurrentScreen = CurrentScreen.Logs_Clear;
                            break;
                    }
                    break;
                case CurrentScreen.Logs_Edit:
                    // Done in Edit returns to Main, and the handler restores the normal layout
                    // from there.
                    CurrentScreen = CurrentScreen.Logs_Main;
                    break;

            }
        }

        //-->
        private void ScreenStateChangedHandler(CurrentScreen changedTo)
        {
            switch (changedTo)
            {
                // The edit layout hides the left button and shows the sort button, with the right
                // button captioned Done.
                case CurrentScreen.Logs_Edit:
                    {
                        //Switch to edit mode. Toggle each flags as previous state
                        IsOnEditMode = true;
                        IsOnNormalMode = false;

                        //Switch to UI editing state
                        //Left button is gone
                        CanShowLeftButton = false;

                        //Right button visible
                        CanShowRightButton = true;

                        CanShowSortButton = true;
                        //Switch the button to "Done"
                        RightButtonContent = Resources.Done;

                        //Set the new title bar
                        TitleSubToolbar = Resources.CallLog;

                        break;
                    }
                case CurrentScreen.Logs_Clear:
                    {
                        //History alert dialog are now opening
                        var clearLogHistoryConfMsg = new ClearCallLogUC() { Owner = Application.Current.MainWindow };
                        // ShowDialog blocks until the confirmation closes. Only an explicit true
                        // clears the history; false or null keeps it.
                        var result = clearLogHistoryConfMsg.ShowDialog();
                        if (result == true)
                        {
                            // Clearing in place keeps the existing view bound to the same
                            // collection, and the now-empty list is then written to the call
                            // history file.
                            LogCollection.Clear();
                            //keep the cleared list in file
                            GeneralUtils.SaveCallHistoryXML(GeneralUtils.GetDefaultDirectory(), LogCollection.ToList());
                            if (RequestRefreshAutomanagedContactEvt != null)
                            {
                                RequestRefreshAutomanagedContactEvt();
                            }
                        }
                        // Assigning the property from inside the handler re-enters it for Main.
                        // That rebuilds the normal toolbar whether or not the history was cleared.
                        CurrentScreen = CurrentScreen.Logs_Main;
                        break;
                    }
                case CurrentScreen.Logs_Main:
                    {
                        // The three special actions get a cancel-only layout titled after the
                        // action. Any other action, None included, gets the normal Edit/Clear
                        // layout.
                        switch (_boxManager.CustomUserUIaction)
                        {
                            case ECustomUserUIactions.AddCall:
                            case ECustomUserUIactions.AssignedTransfer:
                            case ECustomUserUIactions.BlindTransfer:
                                IsOnEditMode = false;
                                IsOnNormalMode = true;

                                //Left button is gone
                                CanShowLeftButton = false;
                                
                                //Right button visible
                                CanShowRightButton = true;
                                CanShowSortButton = false;
                                switch (_boxManager.CustomUserUIaction)
                                {
                                    case ECustomUserUIactions.AddCall:
                                        // The add-call title is the enum value's description text
                                        // rather than a resource string.
                                        TitleSubToolbar = EnumDescription.GetDescription(_boxManager.CustomUserUIaction);
                                        break;
                                    case ECustomUserUIactions.AssignedTransfer:
                                        TitleSubToolbar = Resources.AssistedCallTransfer;
                                        break;
                                    case ECustomUserUIactions.BlindTransfer:
                                        {
                                            TitleSubToolbar = Resources.BlindCallTransfer;
                                            break;
                                        }
                                }

                                //Switch the button to "Cancel"
                                RightButtonContent = Resources.LabelCancel;
                                // The left caption is emptied as well as hidden.
                                LeftButtonContent = "";
                                break;

                            default:
                                //All flags are restored
                                IsOnEditMode = false;
                                IsOnNormalMode = true;

                                //Show the clear button and edit button
                                CanShowLeftButton = true;
                                CanShowRightButton = true;
                                CanShowSortButton = true;


                                //Set the new title bar
                                TitleSubToolbar = Resources.CallLog;

                                //Toggle some button from previous state ("Clear" and "Done")
                                RightButtonContent = Resources.Clear;
                                LeftButtonContent = Resources.Edit;

                                break;
                        }
                        break;
                    }
            }
        }

        //--!>
        //<!-- Sorting Call Log
        private void ExecuteSortCommand()
        {
            // Ids 0-3 are the filter codes read by ContactsCallLogFilter, so the ids here must
            // match its switch cases.
            var _entries = new ObservableCollection<SortEntry>();

            _entries.Add(new SortEntry { Id = 0, Name = Resources.AllCalls });
            _entries.Add(new SortEntry { Id = 1, Name = Resources.MissedCalls });
            _entries.Add(new SortEntry { Id = 2, Name = Resources.PlacedCalls });
            _entries.Add(new SortEntry { Id = 3, Name = Resources.ReceivedCalls });
            var vm = new SortVM();
            vm.TitlePopup = Resources.FilterBy;
            vm.IsOnFilterLog = true;
            vm.SortCollections = _entries;
            // The popup opens with the filter currently in use marked as active.
            vm.ActiveIndex = _currentSortingActive;
            var dialog = new SortUC() { DataContext = vm };
            // The owner is the first open MainDialer window, or null when none is open.
            dialog.Owner = Application.Current.Windows.OfType<MainDialer>().FirstOrDefault();
            dialog.ShowDialog();

            // A SelectedID of -1 means nothing was picked, so the current filter stays.
            if (dialog.SelectedID != -1)
            {
                SortLogCollection(dialog.SelectedID);
            }
        }


        //--!>
        //<!-- EditCall Log
        /// <summary>
        /// It popup the adjusting of the caller number to separate the dial by number and by address book
        /// If there are no any call is ongoing
        /// </summary>
        /// <param name="item"></param>
        private void ExecuteEditCallLogCommand(object item)
        {
            var entry = (LogHistoryEntryModel)item;
            var listPhonebook = GetPhoneBookContactsEvt();
            string _tempPhoneCalFromCallLognNumber = string.Empty;
            ContactModel contactFromPhonebook = null;
            EditCallLogUC editCallLogPopup = null;
            // A positive ContactId is looked up in the phone book. When it is found, the popup
            // shows the phone book name and the logged number is kept for comparison. An id of
            // zero or below, or one absent from the phone book, shows the name stored in the log
            // entry.
            if (entry.ContactId > 0)
            {

                if (listPhonebook.FindIndex(x => x.Id == entry.ContactId) >= 0)
                {
                    _tempPhoneCalFromCallLognNumber = entry.CallerPhoneNumber;
                    contactFromPhonebook = listPhonebook.Single(x => x.Id == entry.ContactId);
                    editCallLogPopup = new EditCallLogUC(contactFromPhonebook.Name, entry.CallerPhoneNumber);
                }
                else
                {
                    editCallLogPopup = new EditCallLogUC(entry.CallerName, entry.CallerPhoneNumber);
                }
            }
            else
            {
                editCallLogPopup = new EditCallLogUC(entry.CallerName, entry.CallerPhoneNumber);
            }
            editCallLogPopup.Owner = Application.Current.MainWindow;
            //Set up the phone call owner 
            var isConfirmed = editCallLogPopup.ShowDialog();
            // ShowDialog returns a nullable bool, and only true starts a call.
            if (isConfirmed != null && ((bool)isConfirmed))
            {
                //Start the call  wit the pass number and call id
                var parent = -1;
                // The phone book contact id is sent as the contact argument only when
                // String.Compare finds the number unchanged. For example, contact 12 logged as
                // "5551234" keeps 12 if the popup still holds "5551234", but gets -1 if it now
                // holds "5551299".
                if (contactFromPhonebook != null)
                {
                    if (string.Compare(_tempPhoneCalFromCallLognNumber, editCallLogPopup.Phone) != 0) //You're trying to edit 
                        parent = -1;
                    else
                        parent = contactFromPhonebook.Id;
                }
                if (ExecuteCallRequestEvt != null)
                    ExecuteCallRequestEvt(editCallLogPopup.Phone, parent, -1);
            }
        }
        //--!>

        /// <summary>
        /// In normal mode, user touch at logitem, check if this is an automanaged contact
        /// launch the call
        /// </summary>
        /// <param name="item"></param>
        private void ExecuteLogItemDoubleClickCommand(object item)
        {
            var entry = (LogHistoryEntryModel)item;
            // For entries with a negative ContactId, the number and name are stored in the shared
            // settings before the call is requested.
            if (entry.ContactId < 0)
            {
                _generalDialerSettings.CallLogNumber = entry.CallerPhoneNumber;
                _generalDialerSettings.CallLogDisplayName = entry.CallerName;
            }

            // In the Incoming state, the custom action is reset to None and the active-call item
            // is updated with this entry first. The call request itself is raised in every state.
            if (_boxManager.AppState == EAppDialerState.Incoming)
            {
                _boxManager.CustomUserUIaction = ECustomUserUIactions.None;
                if (UpdateActiveCallItemForAddNewCallActionEvt != null)
                {
                    UpdateActiveCallItemForAddNewCallActionEvt(entry.CallerPhoneNumber, entry.ContactId, -1);
                }
            }

            if (ExecuteCallRequestEvt != null)
                ExecuteCallRequestEvt(entry.CallerPhoneNumber, entry.ContactId, -1);
        }
        #endregion

        #endregion

        private void InitSourceViewHandler()
        {
            // Uses the WPF default view of the collection, so every binding to LogCollection
            // shares this filtering, grouping and sorting.
            CallLogsSource = (ListCollectionView)CollectionViewSource.GetDefaultView(LogCollection);
            // DeferRefresh gathers the changes below into a single refresh when the block ends.
            using (CallLogsSource.DeferRefresh())
            {
                CallLogsSource.GroupDescriptions.Clear();
                // Entries are grouped by GroupDate and ordered newest first by DtInitiationtime.
                CallLogsSource.GroupDescriptions.Add(new PropertyGroupDescription("GroupDate"));
                CallLogsSource.SortDescriptions.Add(new SortDescription("DtInitiationtime", ListSortDirection.Descending));

                CallLogsSource.IsLiveFiltering = true;
                CallLogsSource.Filter = ContactsCallLogFilter;
            }
        }

        private bool ContactsCallLogFilter(object item)
        {
            // Search text equal to Resources.Search counts as no search, so only the call-type
            // filter applies.
            if (String.IsNullOrEmpty(SearchContent) || String.Compare(SearchContent, Resources.Search) == 0)
            {
                // Codes 1-3 keep missed, outgoing or normal entries; 0, and any code outside 0-3,
                // shows everything.
                if (_currentSortingActive != -1)
                {
                    switch (_currentSortingActive)
                    {
                        case 0:
                            return true;
                        case 1:
                            return (item as LogHistoryEntryModel).CallHistoryType == ECallHistoryType.Missed;
                        case 2:
                            return (item as LogHistoryEntryModel).CallHistoryType == ECallHistoryType.Outgoing;
                        case 3:
                            return (item as LogHistoryEntryModel).CallHistoryType == ECallHistoryType.Normal;
                    }
                }
                return true;
            }
            else
            {
                bool cond1 = true;
                // The search matches the caller name as a case-insensitive substring: "ann"
                // matches "Joanne" at index 2. It is then combined with the call-type filter, so
                // under filter 1 Joanne appears only if that call was missed.
                cond1 = (item as LogHistoryEntryModel).CallerName.IndexOf(SearchContent, StringComparison.OrdinalIgnoreCase) >= 0;
                // Caller name condition

                if (_currentSortingActive != -1)
                {
                    switch (_currentSortingActive)
                    {
                        case 0:
                            return cond1;
                        case 1:
                            return (item as LogHistoryEntryModel).CallHistoryType == ECallHistoryType.Missed && cond1;
                        case 2:
                            return (item as LogHistoryEntryModel).CallHistoryType == ECallHistoryType.Outgoing && cond1;
                        case 3:
                            return (item as LogHistoryEntryModel).CallHistoryType == ECallHistoryType.Normal && cond1;
                    }
                }
                return cond1;
            }
        }

        /// <summary>
        /// Sets the search box to its placeholder, which the filter treats as empty, then enters
        /// Main, which runs the layout handler once.
        /// </summary>
        public void InitDefaultData()
        {
            ///Initiatiing the data for this view
            SearchContent = Resources.Search;
            TitleSubToolbar = Resources.CallLog;

            CurrentScreen = CurrentScreen.Logs_Main;
        }

        public void GenerateCallLogByActiveCall(ActiveCallModel activeCall)
        {
            ///Generate the history data
            ///Stored into the current list collection
            if (activeCall.EnCallHistoryType != ECallHistoryType.Empty || activeCall.LinePartyState == ELinePartyState.NoAnswer)
            {
                if (!string.IsNullOrEmpty(activeCall.CallPhone))
                {
                    var logItem = new LogHistoryEntryModel();
                    // The post-increment gives the entry the current counter value and moves the
                    // shared counter on by one: 41 is used and 42 is left for the next call.
                    logItem.Id = _generalDialerSettings.NextCallLogID++;
                    logItem.ContactId = activeCall.ContactId;
                    logItem.CallerName = activeCall.CallName;
                    logItem.CallerPhoneNumber = activeCall.CallPhone;
                    // The duration is read from the first timer in the call's list.
                    logItem.CallDuration = activeCall.LstCallTimer[0].DurationInSeconds;
                    logItem.CompanyName = activeCall.CompanyName;

                    // When no start time was recorded, it is worked out as now minus the duration:
                    // 90 seconds ending at 10:05:00 gives 10:03:30. A zero duration uses now.
                    if (DateTime.MinValue == activeCall.CallInitiationTimeStamp)
                    {
                        //just a patch for null 
                        if (logItem.CallDuration > 0)
                        {
                            logItem.DtInitiationtime = DateTime.Now.AddSeconds(-1 * logItem.CallDuration);
                            Console.WriteLine($"End call. Begin at : {logItem.DtInitiationtime.ToString("dd/MM/yyyy")}");
                        }
                        else
                        {
                            logItem.DtInitiationtime = DateTime.Now;
                            Console.WriteLine($"End call. Begin at : {logItem.DtInitiationtime.ToString("dd/MM/yyyy")}");
                        }
                    }
                    else
                    {
                        logItem.DtInitiationtime = activeCall.CallInitiationTimeStamp;
                        Console.WriteLine($"End call. Begin at : {logItem.DtInitiationtime.ToString("dd/MM/yyyy")}");
                    }

                    //Add to the History
                    //Update the data
                    if (activeCall.LinePartyState == ELinePartyState.NoAnswer)
                    {
                        logItem.CallHistoryType = ECallHistoryType.Outgoing;
                    }
                    else
                    {
                        logItem.CallHistoryType = activeCall.EnCallHistoryType;
                    }
                    LogCollection.Add(logItem);
                    // The whole list is rewritten to the XML file after each added entry.
                    GeneralUtils.SaveCallHistoryXML(GeneralUtils.GetDefaultDirectory(), LogCollection.ToList());
                }
            }
            // The view is refreshed and the refresh event raised even when no entry was added.
            CallLogsSource.Refresh();
            if (RequestRefreshAutomanagedContactEvt != null)
            {
                RequestRefreshAutomanagedContactEvt();
            }
        }

        public void SortLogCollection(int selectedSorting)
        {
            // Stores the filter code and re-runs the filter; CallLogsSource must already exist
            // when this is called.
            _currentSortingActive = selectedSorting;
            CallLogsSource.Refresh();
        }


        internal void LoadCallLogsData(List<LogHistoryEntryModel> logHistoryEntries)
        {
            // The assignment goes through the LogCollection setter, so the view is rebuilt for the
            // loaded entries.
            LogCollection = new ObservableCollection<LogHistoryEntryModel>(logHistoryEntries);
        }
        public void RefeshView()
        {
            if (CallLogsSource != null)
            {
                CallLogsSource.Refresh();
            }
        }

        internal void UpdateCallLogs(ContactModel editedContact)
        {
            try
            {
                // Every entry linked to the edited contact takes the contact's current
                // representing name and phone number; entries of other contacts are left alone.
                foreach (var item in LogCollection.Where(x => x.ContactId == editedContact.Id))
                {
                    item.CallerName = editedContact.RepresntingName;
                    item.CallerPhoneNumber = editedContact.PhoneNumber;
                }

                // The updated list is saved. Any exception from the update or the save is caught
                // and ignored, so the method always returns normally.
                GeneralUtils.SaveCallHistoryXML(GeneralUtils.GetDefaultDirectory(), LogCollection.ToList());
            }
            catch (Exception)
            {
            }
        }

        public void RefreshLayout()
        {
            // Re-applies the layout for the current screen without changing it, which picks up any
            // change in BoxManager's custom action.
            ScreenStateChangedHandler(_currentScreen);
        }

        public void UITransition(bool doRefresh)
        {
            // Without a refresh, only an add-call or transfer action forces the screen back to
            // Main. With a refresh, the current screen's layout is re-applied.
            if (!doRefresh)
            {
                switch (_boxManager.CustomUserUIaction)
                {
                    case ECustomUserUIactions.AddCall:
                    case ECustomUserUIactions.AssignedTransfer:
                    case ECustomUserUIactions.BlindTransfer:
                        CurrentScreen = CurrentScreen.Logs_Main;
                        break;

                }
            }
            else
            {
                RefreshLayout();
            }   
        }
    }
}
