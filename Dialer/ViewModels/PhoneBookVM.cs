/*
 * Backs the dialer's phone book screen: it holds the contact collection, exposes a grouped,
 * filtered and sorted ListCollectionView over it, and drives the toolbar state for the main, edit
 * and add screens. Setting CurrentScreen is the central switch: ScreenStateChangedHandler
 * recomputes every button label and visibility flag from the screen, from the BoxManager's current
 * custom UI action (add call or a transfer) and from IsOnCallForwardingSelection. Adding, deleting
 * and importing contacts re-sort through SortPhoneBookContacts, which also rebuilds the group
 * letters, and these paths and editing write the whole list back through
 * GeneralUtils.SaveContactsXML. Double-clicks are not dialled here; they are handed to listeners
 * through the events declared at the end, with the contact id and, in conference mode, its parent
 * id.
 */
using static CommonUI.Enumerations;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using C1Logger;
using MacroCommand.CommandComponents;
using CommonUI.Helpers;
using ViewModelSupport;
using Dialer.Helpers;
using Dialer.Models;
using Dialer.Views;
using Microsoft.Win32;
using CommonUI.Properties;

namespace Dialer.ViewModels
{
    public class PhoneBookVM : ViewModelBase
    {
        /// <summary>
        /// Backing store for Contacts; created lazily by the getter or replaced wholesale by
        /// LoadContactsData, and each new instance gets its own view from InitSourceViewHandler.
        /// </summary>
        private ObservableCollection<ContactModel> _contacts;
        private Logger _logger = Logger.Log;
        private string _leftButtonContent;
        private string _rightButtonContent;
        private string _searchContent;
        private string _titleSubToolbar;
        private bool _isOnEditMode;
        private bool _isOnNormalMode;
        private bool _isOnCallForwardingSelection;
        private bool _canShowLeftButton;
        private bool _canShowRightButton;
        private bool _canShowSortButton;
        private bool _showMainLayout;
        private CurrentScreen _currentScreen;
        /// <summary>
        /// Contacts toggled on and off by CheckedAddModeCommand; emptied whenever the main screen
        /// is entered during an add-call or transfer action.
        /// </summary>
        private ObservableCollection<ContactModel> _contactsToAdd;
        /// <summary>
        /// Distinct group names of the current view in group order, used as the letter index;
        /// rebuilt by UpdateGroupLetter after every sort and view rebuild.
        /// </summary>
        private ObservableCollection<string> contactGroupLetters = new ObservableCollection<string>();
        /// <summary>
        /// Id of the active sort choice as understood by SortPhoneBookContacts; the default 0 means
        /// first name A-Z, and it is reapplied after each add, delete and import.
        /// </summary>
        private int _currentSortingActive;
        private GeneralDialerSettings _generalDialerSettings;
        /// <summary>
        /// Holds the add or edit form's view model; replaced by each ShowAddContactView or
        /// ShowEditContactView call.
        /// </summary>
        private AddEditContactVM _addEditContactVM;
        private ListCollectionView _contactsSource;
        /// <summary>
        /// Supplies CustomUserUIaction and AppState, which decide the toolbar layout and the
        /// double-click behaviour, and the socket used to send the key-party command.
        /// </summary>
        private BoxManager _boxManager;

        public PhoneBookVM(GeneralDialerSettings generalDialerSettings, BoxManager boxManager)
        {
            _generalDialerSettings = generalDialerSettings;
            _boxManager = boxManager;
        }

        protected override void Dispose(bool disposing)
        {
            // Both sets of handlers are detached because the same property holds either an add or
            // an edit view model; removing a handler that was never attached is a no-op in C#, so
            // all four removals are harmless whichever mode is active.
            if (AddEditContactVM != null)
            {
                AddEditContactVM.CancelAddEditContactEvt -= CancelAddEditContactHandler;
                AddEditContactVM.SaveAddEditContactEvt -= SaveAddContactHandler;
                AddEditContactVM.CancelAddEditContactEvt -= CancelEditContactHandler;
                AddEditContactVM.SaveAddEditContactEvt -= SaveEditContactHandler;
                AddEditContactVM.Dispose();
            }

            base.Dispose(disposing);
        }

        public AddEditContactVM AddEditContactVM
        {
            get { return _addEditContactVM; }
            set
            {
                _addEditContactVM = value;
                RaisePropertyChanged("AddEditContactVM");
            }
        }

        public ListCollectionView ContactsSource
        {
            get { return _contactsSource; }
            set
            {
                _contactsSource = value;
                RaisePropertyChanged("ContactsSource");
            }
        }

        public ObservableCollection<ContactModel> Contacts
        {
            get
            {
                // InitSourceViewHandler reads Contacts again, so the field must be assigned before
                // that call; otherwise the getter would recurse.
                if (_contacts == null)
                {
                    _contacts = new ObservableCollection<ContactModel>();
                    InitSourceViewHandler();
                }
                return _contacts;
            }
            set
            {
                _contacts = value;
                // The view is rebuilt before the change notification so bindings reacting to
                // Contacts already find ContactsSource over the new collection; sort descriptions
                // are not part of that rebuild and come only from SortPhoneBookContacts.
                InitSourceViewHandler();
                RaisePropertyChanged("Contacts");
            }
        }

        public ObservableCollection<ContactModel> ContactsToAdd
        {
            get
            {
                if (_contactsToAdd == null)
                {
                    _contactsToAdd = new ObservableCollection<ContactModel>();
                }
                return _contactsToAdd;
            }
            set { _contactsToAdd = value; }
        }

        public ObservableCollection<string> ContactGroupLetters
        {
            get { return contactGroupLetters; }
            set
            {
                contactGroupLetters = value;
                RaisePropertyChanged("ContactGroupLetters");
            }
        }

        public CurrentScreen CurrentScreen
        {
            get { return _currentScreen; }
            set
            {
                // The setter raises no PropertyChanged of its own; assigning any value, even the
                // current one, re-runs ScreenStateChangedHandler, which publishes the derived
                // toolbar properties instead.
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
                // Refresh re-runs ContactsFilter on every item, so typing narrows the list
                // immediately; before the view exists there is nothing to refresh.
                if (ContactsSource != null)
                {
                    ContactsSource.Refresh();
                }

                RaisePropertyChanged("SearchContent");
            }
        }

        public bool IsOnCallForwardingSelection
        {
            get { return _isOnCallForwardingSelection; }
            set
            {
                // The field is set before switching screens because ScreenStateChangedHandler
                // reads it to choose the Cancel-only toolbar; clearing the flag leaves the screen
                // as it is.
                _isOnCallForwardingSelection = value;
                if (value)
                {
                    CurrentScreen = CurrentScreen.PhoneBook_Main;
                }
                RaisePropertyChanged("IsOnCallForwardingSelection");
            }
        }

        public bool ShowMainLayout
        {
            get { return _showMainLayout; }
            set
            {
                _showMainLayout = value;
                RaisePropertyChanged("ShowMainLayout");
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
            get { return _isOnEditMode; }
            set
            {
                _isOnEditMode = value;
                RaisePropertyChanged("IsOnEditMode");
            }
        }

        public bool IsOnNormalMode
        {
            get { return _isOnNormalMode; }
            set
            {
                _isOnNormalMode = value;
                RaisePropertyChanged("IsOnNormalMode");
            }
        }

        private ICommand _leftButtonCommand;
        public ICommand LeftButtonCommand
        {
            get
            {
                // Commands are created once on first access and are always executable; what a
                // click means is decided by the current screen in ExecuteLeftButtonClicked.
                return _leftButtonCommand ?? (_leftButtonCommand = new RelayCommand(param => this.ExecuteLeftButtonClicked(),
                                                                  param => true));
            }
        }

        private ICommand _rightButtonCommand;
        public ICommand RightButtonCommand
        {
            get
            {
                return _rightButtonCommand ?? (_rightButtonCommand = new RelayCommand(param => this.ExecuteRightButtonClicked(),
                                                                   param => true));
            }
        }

        private void ExecuteLeftButtonClicked()
        {
            switch (CurrentScreen)
            {
                case CurrentScreen.PhoneBook_Main:
                    {
                        // On the main screen the left button is labelled Cancel during
                        // call-forwarding selection and Edit otherwise, as set by
                        // ScreenStateChangedHandler; the flag is cleared before the event so
                        // listeners see the selection already ended.
                        if (IsOnCallForwardingSelection)
                        {
                            IsOnCallForwardingSelection = false;
                            CancelCallForwardingSelectionRequestEvt?.Invoke();
                        }
                        else
                        {
                            CurrentScreen = CurrentScreen.PhoneBook_Edit;
                        }
                        break;
                    }

                case CurrentScreen.PhoneBook_Add:
                    {
                        // Returning to Main reapplies the main toolbar through
                        // ScreenStateChangedHandler.
                        CurrentScreen = CurrentScreen.PhoneBook_Main;
                        break;
                    }

                default:
                    break;
            }
        }

        private void ExecuteRightButtonClicked()
        {
            switch (CurrentScreen)
            {
                case CurrentScreen.PhoneBook_Main:
                    {
                        //do not open add contact view if contact selection
                        var customUserUiAction = _boxManager.CustomUserUIaction;

                        // During add call, assisted transfer or blind transfer the right button
                        // carries Cancel (see ScreenStateChangedHandler), so instead of opening
                        // the add view it sends the key-party command for party 1 of the VOIP
                        // dialer type followed by the off-hook line's party id, and leaves the
                        // screen unchanged.
                        if (customUserUiAction == ECustomUserUIactions.AddCall ||
                            customUserUiAction == ECustomUserUIactions.AssignedTransfer ||
                            customUserUiAction == ECustomUserUIactions.BlindTransfer)
                        {
                            _boxManager.Socket_SendMessage(
                                $"{CmdProvider.GetKeyPartyCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER)} {_boxManager.OffHookLinePartyId}",
                                true);
                            return;
                        }

                        // The screen is switched before the form is built; the Add case of
                        // ScreenStateChangedHandler changes nothing, so the main toolbar flags
                        // stay until ShowAddContactView hides the main layout.
                        CurrentScreen = CurrentScreen.PhoneBook_Add;
                        ShowAddContactView();
                        break;
                    }

                case CurrentScreen.PhoneBook_Edit:
                    {
                        // On the edit screen the right button reads Done and returns to the main
                        // list.
                        CurrentScreen = CurrentScreen.PhoneBook_Main;
                        break;
                    }

                case CurrentScreen.PhoneBook_Add:
                    {
                        CurrentScreen = CurrentScreen.PhoneBook_Main;
                        break;
                    }

                default:
                    break;
            }
        }

        private void ScreenStateChangedHandler(CurrentScreen changedTo)
        {
            // Sets every toolbar property for the given screen; a screen with no branch here,
            // including Add, keeps the previous values.
            switch (changedTo)
            {
                case CurrentScreen.PhoneBook_Edit:
                    {
                        IsOnEditMode = true;
                        IsOnNormalMode = false;
                        CanShowLeftButton = false;
                        CanShowRightButton = true;
                        CanShowSortButton = true;
                        RightButtonContent = Resources.Done;
                        TitleSubToolbar = Resources.PhoneBook;
                        break;
                    }

                case CurrentScreen.PhoneBook_Main:
                    {
                        // Add-call and transfer modes take precedence over call-forwarding
                        // selection: only the right button, labelled Cancel, is shown, sorting is
                        // hidden and pending selections in ContactsToAdd are dropped.
                        // ShowMainLayout is not touched in this branch.
                        var customUserUiAction = _boxManager.CustomUserUIaction;
                        if (customUserUiAction == ECustomUserUIactions.AddCall ||
                            customUserUiAction == ECustomUserUIactions.AssignedTransfer ||
                            customUserUiAction == ECustomUserUIactions.BlindTransfer)
                        {
                            IsOnEditMode = false;
                            IsOnNormalMode = true;
                            CanShowLeftButton = false;
                            CanShowRightButton = true;
                            CanShowSortButton = false;
                            ContactsToAdd.Clear();
                            // The title names the action: add call uses the enum's description
                            // text, the two transfers use resource strings.
                            if (customUserUiAction == ECustomUserUIactions.AddCall)
                            {
                                TitleSubToolbar = EnumDescription.GetDescription(customUserUiAction);
                            }
                            else if (customUserUiAction == ECustomUserUIactions.AssignedTransfer)
                            {
                                TitleSubToolbar = Resources.AssistedCallTransfer;
                            }
                            else if (customUserUiAction == ECustomUserUIactions.BlindTransfer)
                            {
                                TitleSubToolbar = Resources.BlindCallTransfer;
                            }

                            RightButtonContent = Resources.LabelCancel;
                            LeftButtonContent = "";
                            break;
                        }

                        // In call-forwarding selection only the left button, labelled Cancel, is
                        // offered, so a contact is picked by double-click or the selection
                        // abandoned; the normal main screen offers Edit on the left and Add on the
                        // right.
                        if (IsOnCallForwardingSelection)
                        {
                            IsOnEditMode = false;
                            IsOnNormalMode = true;
                            CanShowLeftButton = true;
                            CanShowRightButton = false;
                            CanShowSortButton = true;
                            TitleSubToolbar = Resources.PhoneBook;
                            RightButtonContent = "";
                            LeftButtonContent = Resources.LabelCancel;
                            ShowMainLayout = true;
                        }
                        else
                        {
                            IsOnEditMode = false;
                            IsOnNormalMode = true;
                            CanShowLeftButton = true;
                            CanShowRightButton = true;
                            CanShowSortButton = true;
                            TitleSubToolbar = Resources.PhoneBook;
                            RightButtonContent = Resources.Add;
                            LeftButtonContent = Resources.Edit;
                            ShowMainLayout = true;
                        }

                        break;
                    }

                case CurrentScreen.PhoneBook_Add:
                    {
                        break;
                    }
                default:
                    break;
            }
        }

        private void UpdateGroupLetter(ReadOnlyObservableCollection<object> groups)
        {
            // Copies the group names of the view in their current order, skipping repeats, so the
            // letter index follows the active sort; groups named A, C, C would give A, C. A null
            // Groups leaves the previous letters untouched.
            if (groups != null)
            {
                ContactGroupLetters.Clear();
                foreach (var g in groups)
                {
                    var l = g as CollectionViewGroup;
                    if (l != null && !ContactGroupLetters.Contains(l.Name.ToString()))
                    {
                        ContactGroupLetters.Add(l.Name.ToString());
                    }
                }
            }
        }

        internal void NavigateToScreen(CurrentScreen screen)
        {
            CurrentScreen = screen;
        }

        public void RefreshLayout()
        {
            // Re-runs the toolbar logic for the current screen without changing it, for example
            // after the box manager's custom UI action has changed.
            ScreenStateChangedHandler(CurrentScreen);
        }

        private ICommand _removeContactCommand;
        public ICommand RemoveContactCommand
        {
            get
            {
                return _removeContactCommand ?? (_removeContactCommand = new RelayCommand(param => this.ExecuteRemoveContactCommand(param),
                                                                   param => true));
            }
        }

        private void ExecuteRemoveContactCommand(object item)
        {
            var c = (ContactModel)item;
            var dlg = new ClearCallLogUC($"{string.Format(Resources.DeleteContactConfirm, c.Name)}")
            {
                Owner = Application.Current.Windows.OfType<MainDialer>().FirstOrDefault()
            };
            // Deletes only when the confirmation dialog returns true. The re-sort also rebuilds
            // the group letters so an emptied letter disappears, the whole list is then written to
            // the contacts XML, and DeletedContactEvt tells listeners which contact went. An
            // exception at any step is logged and earlier steps are not undone.
            if (dlg.ShowDialog() == true)
            {
                try
                {
                    Contacts.Remove(c);
                    SortPhoneBookContacts(_currentSortingActive);
                    GeneralUtils.SaveContactsXML(GeneralUtils.GetDefaultDirectory(), Contacts.ToList());
                    DeletedContactEvt?.Invoke(c);
                }
                catch (Exception ex)
                {
                    _logger.LogIt(ELogLevels.Error, ex.ToString());
                }
            }
        }

        private ICommand _sortButtonCommand;
        public ICommand SortButtonCommand
        {
            get
            {
                return _sortButtonCommand ?? (_sortButtonCommand = new RelayCommand(param => this.ExecuteSortCommand(),
                                                                   param => true));
            }
        }

        private void ExecuteSortCommand()
        {
            // The list order pairs each field's A-Z and Z-A rows, while the Ids are the values
            // SortPhoneBookContacts understands, 0 to 2 ascending and 4 to 6 descending; Id 3,
            // call frequency, is handled by SortPhoneBookContacts but not offered here.
            var SortCollections = new ObservableCollection<SortEntry>();
            SortCollections.Add(new SortEntry() { Id = 0, Name = Resources.FirstName, Description = "A-Z" });
            SortCollections.Add(new SortEntry() { Id = 4, Name = Resources.FirstName, Description = "Z-A" });
            SortCollections.Add(new SortEntry() { Id = 1, Name = Resources.LastName, Description = "A-Z" });
            SortCollections.Add(new SortEntry() { Id = 5, Name = Resources.LastName, Description = "Z-A" });
            SortCollections.Add(new SortEntry() { Id = 2, Name = Resources.Company, Description = "A-Z" });
            SortCollections.Add(new SortEntry() { Id = 6, Name = Resources.Company, Description = "Z-A" });
            // ActiveIndex is a position in SortCollections, so the stored Id is converted through
            // GetIndexByID.
            var vm = new SortVM()
            {
                TitlePopup = Resources.SortBy,
                IsOnFilterLog = false,
                SortCollections = SortCollections,
                ActiveIndex = GetIndexByID(_currentSortingActive)
            };

            SortUC sort = new SortUC() { DataContext = vm };
            sort.Owner = Application.Current.Windows.OfType<MainDialer>().FirstOrDefault();
            sort.ShowDialog();
            // SelectedID stays -1 when the dialog closes without a choice, leaving the current
            // sort in place.
            if (sort.SelectedID != -1) SortPhoneBookContacts(sort.SelectedID);
        }

        /// <summary>
        /// Get index in the sort list
        /// </summary>
        /// <param name="idEntry">Current sorting ID</param>
        private int GetIndexByID(int idEntry)
        {
            // Maps a sort Id to its row in the list built by ExecuteSortCommand; for example Id 5,
            // last name Z-A, is the fourth row, index 3. Id 3 and unknown Ids fall back to row 0.
            switch (idEntry)
            {
                case 0: //"First Name, A-Z";
                    return 0;
                case 1: // "Last Name, A-Z";
                    return 2;
                case 2: // "Company, A-Z";
                    return 4;
                case 4: //"First Name, Z-A";
                    return 1;
                case 5: // "Last Name, Z-A";
                    return 3;
                case 6: // "Company, Z-A";
                    return 5;
                default:
                    return 0;
            }

        }

        private void InitSourceViewHandler()
        {
            // GetDefaultView returns the view WPF shares for this collection instance, so controls
            // bound to Contacts see the same grouping and filter. DeferRefresh batches the changes
            // into one refresh when the using block ends, and the group letters are read only
            // after that so Groups is already computed.
            ContactsSource = (ListCollectionView)CollectionViewSource.GetDefaultView(Contacts);
            using (ContactsSource.DeferRefresh())
            {
                ContactsSource.GroupDescriptions.Clear();
                ContactsSource.GroupDescriptions.Add(new PropertyGroupDescription("GroupLetter"));
                ContactsSource.IsLiveFiltering = true;
                ContactsSource.Filter = ContactsFilter;
            }

            UpdateGroupLetter(ContactsSource.Groups);
        }

        private ICommand _editContactCommand;
        public ICommand EditContactCommand
        {
            get
            {
                return _editContactCommand ?? (_editContactCommand = new RelayCommand(param => this.ExecuteEditContactCommand(param),
                                                                   param => true));
            }
        }

        private void ExecuteEditContactCommand(object item)
        {
            // The cast expects the command parameter to be the clicked ContactModel.
            var c = (ContactModel)item;
            ShowEditContactView(c);
        }

        private ICommand _checkedAddModeCommand;
        public ICommand CheckedAddModeCommand
        {
            get
            {
                return _checkedAddModeCommand ?? (_checkedAddModeCommand = new RelayCommand(param => this.ExecuteCheckedAddModeCommand(param),
                                                                          param => true));
            }
        }
        private void ExecuteCheckedAddModeCommand(object item)
        {
            var c = (ContactModel)item;
            // Toggles membership: a first click adds the contact to ContactsToAdd and a second
            // click removes it.
            if (ContactsToAdd.Contains(c))
            {
                ContactsToAdd.Remove(c);
            }
            else
            {
                ContactsToAdd.Add(c);
            }
        }

        private ICommand _phoneBookItemDoubleClickCommand;
        public ICommand PhoneBookItemDoubleClickCommand
        {
            get
            {
                return _phoneBookItemDoubleClickCommand ?? (_phoneBookItemDoubleClickCommand =
                    new RelayCommand(param => this.ExecutePhoneBookItemDoubleClickCommand(param), param => true));
            }
        }
        private bool ContactsFilter(object item)
        {
            // An empty search box or the placeholder text that InitDefaultData puts in it shows
            // every contact; otherwise a contact stays if its Name contains the search text
            // anywhere, ignoring case, so "off" matches "Front Office".
            if (String.IsNullOrEmpty(SearchContent) || string.Compare(SearchContent, Resources.Search) == 0)
            {
                return true;
            }
            else
            {
                return (item as ContactModel).Name.IndexOf(SearchContent, StringComparison.OrdinalIgnoreCase) >= 0;
            }
        }

        private void ShowAddContactView()
        {
            // Builds a fresh add-mode view model (the true flag) over a new list holding the
            // current contacts; saving or cancelling comes back through the two handlers attached
            // here, and hiding the main layout swaps the list for the form.
            AddEditContactVM = new AddEditContactVM(_generalDialerSettings, true);
            AddEditContactVM.Contacts = new List<ContactModel>(Contacts);
            AddEditContactVM.CancelAddEditContactEvt += CancelAddEditContactHandler;
            AddEditContactVM.SaveAddEditContactEvt += SaveAddContactHandler;
            AddEditContactVM.InitDefaultData();
            ShowMainLayout = false;
        }

        private void ShowEditContactView(ContactModel contact)
        {
            // Same as the add path in edit mode (the false flag), preloaded with the chosen
            // contact; its handlers return to the edit screen rather than the main one.
            AddEditContactVM = new AddEditContactVM(_generalDialerSettings, false);
            AddEditContactVM.LoadContactDetailForEditing(contact);
            AddEditContactVM.Contacts = new List<ContactModel>(Contacts);
            AddEditContactVM.CancelAddEditContactEvt += CancelEditContactHandler;
            AddEditContactVM.SaveAddEditContactEvt += SaveEditContactHandler;
            ShowMainLayout = false;
        }

        private void SaveAddContactHandler(ContactModel savedContact)
        {
            // Switching to Main first restores the list toolbar and layout; the contact is then
            // added and sorted in, other contacts lose any speed dial it now claims, and only then
            // is the list saved, so the file reflects the cleared speed dials.
            CurrentScreen = CurrentScreen.PhoneBook_Main;
            AddNewContact(savedContact);
            UpdateContactSpeedDials(savedContact);
            GeneralUtils.SaveContactsXML(GeneralUtils.GetDefaultDirectory(), Contacts.ToList());
        }

        private void SaveEditContactHandler(ContactModel savedContact)
        {
            // ShowMainLayout is set explicitly because the Edit branch of
            // ScreenStateChangedHandler does not set it. UpdateContacts swaps the saved object in
            // by Id before saving, and UpdateEditContactRequestEvt tells listeners the contact's
            // data changed.
            ShowMainLayout = true;
            CurrentScreen = CurrentScreen.PhoneBook_Edit;
            UpdateContacts(savedContact);
            GeneralUtils.SaveContactsXML(GeneralUtils.GetDefaultDirectory(), Contacts.ToList());
            UpdateEditContactRequestEvt?.Invoke(savedContact);
        }

        /// <summary>
        /// When an existing or new contact is saved, update existing contact's speed keys assigned to phone no.s of this contact.
        /// </summary>
        /// <param name="savedContact">Contact information that has been saved (new or edited).</param>
        private void UpdateContactSpeedDials(ContactModel savedContact)
        {
            List<int> lstCurrSpds = new List<int>(); // contain speed dials of savedContact
            // A speed dial of 0 means none, so only positive values are collected and an
            // unassigned entry elsewhere never matches. Example: if the saved contact holds 2 and
            // 0 and another contact holds 2 and 5, the other contact ends with 0 and 5.
            foreach (var item in savedContact.LstPhoneEntries)
            {
                if (item.SpdDial > 0)
                {
                    lstCurrSpds.Add(item.SpdDial);
                }
            }

            // Iterate on all Contacts of the phone book and remove duplicate speed dials from any other contact if exist
            foreach (var item in Contacts)
            {
                // Skipping by Id leaves every entry of the saved contact itself untouched.
                if (item.Id != savedContact.Id)
                {
                    foreach (var item0 in item.LstPhoneEntries)
                    {
                        if (lstCurrSpds.Contains(item0.SpdDial))
                        {
                            item0.SpdDial = 0; // only the saved contact keeps this speed key
                        }
                    }
                }
            }
        }

        public void UpdateContacts(ContactModel savedContact)
        {
            // Replaces the stored object with the same Id, raising a replace change on the
            // collection; if no Id matches nothing is replaced, but duplicate speed dials are
            // still cleared from the other contacts.
            int foundIndex = Contacts.ToList().FindIndex(c => c.Id == savedContact.Id);
            if (foundIndex > -1)
            {
                Contacts[foundIndex] = savedContact;
            }
            UpdateContactSpeedDials(savedContact);
        }

        private void CancelAddEditContactHandler()
        {
            // Cancelling an add returns to the main list.
            ShowMainLayout = true;
            CurrentScreen = CurrentScreen.PhoneBook_Main;
        }

        private void CancelEditContactHandler()
        {
            // Cancelling an edit returns to the edit screen the form was opened from.
            ShowMainLayout = true;
            CurrentScreen = CurrentScreen.PhoneBook_Edit;
        }

        private void AddNewContact(ContactModel contact)
        {
            Contacts.Add(contact);
            // Re-sorting reapplies the active sort so the view places the new contact and the
            // group letters are refreshed.
            SortPhoneBookContacts(_currentSortingActive);
        }

        /// <summary>
        /// Executed when user double clicks on Contact to pickup a call to this contact.
        /// </summary>
        /// <param name="item">Contact which has been double tapped by user.</param>
        private void ExecutePhoneBookItemDoubleClickCommand(object item)
        {
            // Double-clicks are ignored on the edit and add screens; the null check covers a null
            // command parameter, which casts to null.
            if (CurrentScreen != CurrentScreen.PhoneBook_Main)
            {
                return;
            }

            ContactModel c = (ContactModel)item;
            if (c == null)
            {
                return;
            }

            if (IsOnCallForwardingSelection)
            {
                // During call-forwarding selection the contact is handed to listeners instead of
                // being dialled.
                SelectContactCallForwardByDoubleClickRequestEvt?.Invoke(c);
            }
            else
            {
                if (_boxManager.AppState == EAppDialerState.DialerOnPhoneBookScreenForCallConference)
                {
                    // While the phone book is open to add a call to a conference, the custom UI
                    // action is reset to None before dialling. Both events get the number as
                    // stored, spaces kept, together with the contact's ParentId.
                    _boxManager.CustomUserUIaction = ECustomUserUIactions.None;
                    // A contact with more than one number asks which one to use, listing the
                    // default number first and the rest by number ascending; with one number or
                    // none, the contact's PhoneNumber is used directly.
                    if (c.LstPhoneEntries.Count > 1)
                    {
                        var dlg = new SelectPhoneDlg();
                        dlg.ListPhoneEntries.ItemsSource = c.LstPhoneEntries;
                        var collectionView = CollectionViewSource.GetDefaultView(dlg.ListPhoneEntries.ItemsSource);
                        collectionView.SortDescriptions.Add(new SortDescription("IsDefaultNumber", ListSortDirection.Descending));
                        collectionView.SortDescriptions.Add(new SortDescription("PhoneNumber", ListSortDirection.Ascending));
                        collectionView.Refresh();
                        dlg.Owner = Application.Current.MainWindow;
                        dlg.ShowDialog();
                        if (dlg.DialogResult == true)
                        {
                            UpdateActiveCallItemForAddNewCallActionEvt?.Invoke(dlg.SelectedEntry.PhoneNumber, c.Id, c.ParentId);
                            ExecuteCallRequestEvt?.Invoke(dlg.SelectedEntry.PhoneNumber, c.Id, c.ParentId);
                        }
                    }
                    else
                    {
                        UpdateActiveCallItemForAddNewCallActionEvt?.Invoke(c.PhoneNumber, c.Id, c.ParentId);
                        ExecuteCallRequestEvt?.Invoke(c.PhoneNumber, c.Id, c.ParentId);
                    }
                }
                else if (_boxManager.AppState == EAppDialerState.Idle || (_generalDialerSettings.ActiveConnection != null &&
                    _generalDialerSettings.ActiveConnection.PhoneType == EDialerPhoneType.BT))
                {
                    // This branch runs when idle, or in any other state while the active
                    // connection is of BT type; the conference state above is checked first.
                    // Spaces are removed from the number and -1 is passed as the parent id.
                    if (c.LstPhoneEntries.Count > 1)
                    {
                        var dlg = new SelectPhoneDlg();
                        dlg.ListPhoneEntries.ItemsSource = c.LstPhoneEntries;
                        var collectionView = CollectionViewSource.GetDefaultView(dlg.ListPhoneEntries.ItemsSource);
                        collectionView.SortDescriptions.Add(new SortDescription("IsDefaultNumber", ListSortDirection.Descending));
                        collectionView.SortDescriptions.Add(new SortDescription("PhoneNumber", ListSortDirection.Ascending));
                        collectionView.Refresh();
                        dlg.Owner = Application.Current.MainWindow;
                        dlg.ShowDialog();
                        if (dlg.DialogResult == true)
                        {
                            var number = dlg.SelectedEntry.PhoneNumber.Replace(" ", "");
                            ExecuteCallRequestEvt?.Invoke(number, c.Id, -1);
                        }
                    }
                    else
                    {
                        string strNumber = c.PhoneNumber.Replace(" ", "");
                        ExecuteCallRequestEvt?.Invoke(strNumber, c.Id, -1);
                    }
                }
                else if (_boxManager.AppState == EAppDialerState.ResponseScreen)
                {
                    // On the response screen a call is placed only with a D750-type active
                    // connection, using the stored number unchanged; otherwise the double-click
                    // does nothing.
                    if (_generalDialerSettings.ActiveConnection != null &&
                        _generalDialerSettings.ActiveConnection.PhoneType == EDialerPhoneType.D750)
                    {
                        ExecuteCallRequestEvt?.Invoke(c.PhoneNumber, c.Id, -1);
                    }
                }
            }
        }

        public void InitDefaultData()
        {
            // Puts the placeholder into the search box, which ContactsFilter treats as no filter,
            // then enters the main screen so the toolbar is computed; ShowMainLayout is set
            // afterwards so it is true even on the add-call and transfer path, which does not set
            // it.
            SearchContent = Resources.Search;
            TitleSubToolbar = Resources.PhoneBook;
            CurrentScreen = CurrentScreen.PhoneBook_Main;
            ShowMainLayout = true;
        }

        /// <summary>
        /// Separate caller number and caller display name based some cases.
        /// </summary>
        public string GetCallerNumberFromCallParty(string sCallParty)
        {
            // Takes the part after the first '<', strips double quotes and trims surrounding '<'
            // and '>'. Example: "Desk" <sip:100@host> gives sip:100@host, and a bare 100 gives
            // 100. If that leaves an empty string, the whole input is cleaned the same way; a null
            // input throws inside the try and yields an empty string.
            string strSipNo = "";
            try
            {
                string[] szSplitter = sCallParty.Split('<');
                if (szSplitter.Count() > 1)
                {
                    if (!string.IsNullOrEmpty(szSplitter[1]))
                    {
                        strSipNo = szSplitter[1].Replace("\"", string.Empty);
                        strSipNo = strSipNo.Trim('>', '<');
                    }
                }
                else if (!string.IsNullOrEmpty(szSplitter[0]))
                {
                    strSipNo = szSplitter[0].Replace("\"", string.Empty);
                    strSipNo = strSipNo.Trim('>', '<');
                }

                if (strSipNo == "")
                {
                    strSipNo = sCallParty.Replace("\"", string.Empty);
                    strSipNo = strSipNo.Trim('>', '<');
                }
            }
            catch (Exception)
            {
                //Nothing to do
            }
            return strSipNo;
        }

        /// <summary>
        /// Separate caller number and caller display name based some cases.
        /// </summary>
        public string GetCallerDisplayNameFromCallParty(string sCallParty)
        {
            string strCallerName = "";
            try
            {
                // The lookarounds capture everything between the first and last double quote,
                // greedily, so "Desk" <sip:100@host> yields Desk; input without a pair of quotes
                // gives an empty match Value, and a null input throws inside the try, both
                // returning an empty string.
                string sRegex = "(?<=\").+(?=\")";
                strCallerName = Regex.Match(sCallParty, sRegex).Value;
                if (sRegex == "")
                {
                    strCallerName = sCallParty;
                }
            }
            catch (Exception)
            {
                //Nothing to do
            }

            return strCallerName;
        }

        /// <summary>
        /// Sort phone book based on user-selected sorting
        /// </summary>
        /// <param name="selectedSorting"></param>
        public void SortPhoneBookContacts(int selectedSorting)
        {
            // The choice is stored before sorting so later adds, deletes and imports reapply it.
            // Iterating Contacts first also creates the collection and its view when none exists
            // yet, so ContactsSource is set before its sort descriptions are touched. An Id
            // matching no case keeps the existing sort descriptions.
            _currentSortingActive = selectedSorting;
            switch (selectedSorting)
            {
                case 0: //"First Name, A-Z";
                    foreach (var contactModel in Contacts)
                    {
                        // UpdateContactRepresnting is called with the chosen field before the view
                        // is re-sorted; the view then sorts on Description first and the chosen
                        // field second, both in the same direction.
                        contactModel.UpdateContactRepresnting(ESortPhoneBookBy.FirstName, true);
                    }
                    // DeferRefresh makes the Clear and the new descriptions cause a single re-sort
                    // when the using block ends instead of one per change.
                    using (ContactsSource.DeferRefresh())
                    {
                        ContactsSource.SortDescriptions.Clear();
                        ContactsSource.SortDescriptions.Add(new SortDescription("Description", ListSortDirection.Ascending));
                        ContactsSource.SortDescriptions.Add(new SortDescription("Name", ListSortDirection.Ascending));
                    }
                    // Only choices 0 to 3 write the selection to the settings' SortPhoneBookBy, by
                    // casting the Id to the enum.
                    _generalDialerSettings.SortPhoneBookBy = (ESortPhoneBookBy)selectedSorting;
                    break;
                case 1: // "Last Name, A-Z";
                    foreach (var contactModel in Contacts)
                    {
                        contactModel.UpdateContactRepresnting(ESortPhoneBookBy.LastName, true);
                    }
                    using (ContactsSource.DeferRefresh())
                    {
                        ContactsSource.SortDescriptions.Clear();
                        ContactsSource.SortDescriptions.Add(new SortDescription("Description", ListSortDirection.Ascending));
                        ContactsSource.SortDescriptions.Add(new SortDescription("LastName", ListSortDirection.Ascending));
                    }

                    _generalDialerSettings.SortPhoneBookBy = (ESortPhoneBookBy)selectedSorting;
                    break;
                case 2: // "Company, A-Z";
                    foreach (var contactModel in Contacts)
                    {
                        contactModel.UpdateContactRepresnting(ESortPhoneBookBy.Company, true);
                    }
                    using (ContactsSource.DeferRefresh())
                    {
                        ContactsSource.SortDescriptions.Clear();
                        ContactsSource.SortDescriptions.Add(new SortDescription("Description", ListSortDirection.Ascending));
                        ContactsSource.SortDescriptions.Add(new SortDescription("Company", ListSortDirection.Ascending));
                        // Company sorting orders contacts of the same company by last name.
                        ContactsSource.SortDescriptions.Add(new SortDescription("LastName", ListSortDirection.Ascending));
                    }

                    _generalDialerSettings.SortPhoneBookBy = (ESortPhoneBookBy)selectedSorting;
                    break;
                case 3: // "Frequency";
                    foreach (var contactModel in Contacts)
                    {
                        contactModel.UpdateContactRepresnting(ESortPhoneBookBy.CallFrequency, true);
                    }
                    using (ContactsSource.DeferRefresh())
                    {
                        ContactsSource.SortDescriptions.Clear();
                        // Frequency sorts on CallFrequency alone, highest first, without the
                        // Description key.
                        ContactsSource.SortDescriptions.Add(new SortDescription("CallFrequency", ListSortDirection.Descending));
                    }

                    _generalDialerSettings.SortPhoneBookBy = (ESortPhoneBookBy)selectedSorting;
                    break;
                case 4: //"First Name, Z-A";
                    foreach (var contactModel in Contacts)
                    {
                        contactModel.UpdateContactRepresnting(ESortPhoneBookBy.FirstName, true);
                    }
                    using (ContactsSource.DeferRefresh())
                    {
                        ContactsSource.SortDescriptions.Clear();
                        ContactsSource.SortDescriptions.Add(new SortDescription("Description", ListSortDirection.Descending));
                        ContactsSource.SortDescriptions.Add(new SortDescription("Name", ListSortDirection.Descending));
                    }

                    break;
                case 5: // "Last Name, Z-A";
                    foreach (var contactModel in Contacts)
                    {
                        contactModel.UpdateContactRepresnting(ESortPhoneBookBy.LastName, true);
                    }
                    using (ContactsSource.DeferRefresh())
                    {
                        ContactsSource.SortDescriptions.Clear();
                        ContactsSource.SortDescriptions.Add(new SortDescription("Description", ListSortDirection.Descending));
                        ContactsSource.SortDescriptions.Add(new SortDescription("LastName", ListSortDirection.Descending));
                    }

                    break;
                case 6: // "Company, Z-A";
                    foreach (var contactModel in Contacts)
                    {
                        contactModel.UpdateContactRepresnting(ESortPhoneBookBy.Company, true);
                    }
                    using (ContactsSource.DeferRefresh())
                    {
                        ContactsSource.SortDescriptions.Clear();
                        ContactsSource.SortDescriptions.Add(new SortDescription("Description", ListSortDirection.Descending));
                        ContactsSource.SortDescriptions.Add(new SortDescription("Company", ListSortDirection.Descending));
                        ContactsSource.SortDescriptions.Add(new SortDescription("LastName", ListSortDirection.Descending));
                    }

                    break;
            }
            // Group letters are rebuilt after the sort so the index follows the new group order.
            UpdateGroupLetter(ContactsSource.Groups);
        }

        public bool FindContactInPhoneBookByNumber(string strInputPhone, out ContactModel contactItemFromBook, out int iPhoneIndex)
        {
            // Both sides are normalised before comparing: the input goes through
            // GetCallerNumberFromCallParty and loses "sip:", each stored number loses spaces and
            // "sip:". Example: "Desk" <sip:100@host> and a stored sip:100@host both become
            // 100@host. The comparison is case-sensitive, the first matching entry in collection
            // order wins, and iPhoneIndex is its position in LstPhoneEntries; an empty input or an
            // exception returns false with null and 0.
            contactItemFromBook = null;
            iPhoneIndex = 0;
            try
            {
                if (string.IsNullOrEmpty(strInputPhone))
                {
                    return false;
                }

                string strSipNo = GetCallerNumberFromCallParty(strInputPhone);
                strSipNo = strSipNo.Replace("sip:", "");

                foreach (var contactInList in Contacts)
                {
                    for (int i = 0; i < contactInList.LstPhoneEntries.Count; i++)
                    {
                        string strPhoneNo = contactInList.LstPhoneEntries[i].PhoneNumber.Replace(" ", "");
                        strPhoneNo = strPhoneNo.Replace("sip:", "");
                        if (String.Compare(strPhoneNo, strSipNo) == 0)
                        {
                            contactItemFromBook = contactInList;
                            iPhoneIndex = i;
                            return true; //Can jump out of loop, beacause it was found
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.LogIt(ELogLevels.Error, ex.ToString());
            }

            return false;
        }

        public void LoadContactsData(List<ContactModel> contacts)
        {
            // Wraps a copy of the given list in a new collection and assigns it through the
            // Contacts setter, which rebuilds the view with grouping and filter but no sort.
            Contacts = new ObservableCollection<ContactModel>(contacts);
        }

        internal void ExecuteExportContacts()
        {
            try
            {
                // "1.0" is passed to CSVHandler.ExportContacts as given. A false return shows
                // nothing; only an exception shows the failure message.
                if (CSVHandler.ExportContacts("1.0", Contacts.ToList()))
                {
                    C1MessageBox.Show(Resources.ExportCintactsSucceededMessage, Resources.AppCaption, MessageBoxButton.OK, MessageBoxImage.Information);
                }
            }
            catch (Exception)
            {
                C1MessageBox.Show(Resources.ExportContactsFailedMessage, Resources.AppCaption, MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }

        internal void ExecuteImportContacts()
        {
            try
            {
                var fileDialog = new OpenFileDialog();
                fileDialog.Filter = "CSV files (*.txt;*.csv)|*.txt;*.csv";
                fileDialog.Multiselect = false;
                if (fileDialog.ShowDialog() == true)
                {
                    string filePath = fileDialog.FileName;
                    int nextContactID = _generalDialerSettings.NextContactID - 1; // substract one because GetNextContactID() sets it internally
                    List<ContactModel> contacts = null;
                    CSVHandler.ImportContacts(filePath, nextContactID, out contacts);
                    //--check imported contacts validity
                    foreach (var contact in contacts)
                    {
                        #region check number of numbers per contact
                        // Entries beyond the fourth are dropped from the end, so an imported
                        // contact keeps at most its first four numbers.
                        while (contact.LstPhoneEntries.Count > 4)
                        {
                            contact.LstPhoneEntries.RemoveAt(contact.LstPhoneEntries.Count - 1);
                        }
                        #endregion

                        #region check dafault number existance
                        // Exactly one default number remains: the first entry marked default keeps
                        // it and later ones are cleared, and if none was marked the first entry
                        // becomes default. Example: flags false, true, true become false, true,
                        // false, and false, false become true, false. A contact with no entries is
                        // left as is.
                        bool bFound = false;
                        for (int i = 0; i < contact.LstPhoneEntries.Count; i++)
                        {
                            if (bFound)
                            {
                                if (contact.LstPhoneEntries[i].IsDefaultNumber)
                                {
                                    contact.LstPhoneEntries[i].IsDefaultNumber = false;
                                }
                            }
                            else
                            {
                                if (contact.LstPhoneEntries[i].IsDefaultNumber)
                                {
                                    bFound = true;
                                }
                            }
                        }
                        if (!bFound && contact.LstPhoneEntries.Count > 0)
                        {
                            contact.LstPhoneEntries[0].IsDefaultNumber = true;
                        }
                        #endregion
                    }

                    #region override/add contacts to phone book
                    foreach (var contact in contacts)
                    {
                        // With overriding on, every existing contact whose first, middle and last
                        // names all match exactly is removed, one FindIndex per pass, until none
                        // is left; the import takes the Id of the last one removed, so matches
                        // with Ids 7 then 9 are both removed and the import gets 9. Because each
                        // imported contact is added before the next is checked, a later row with
                        // the same names also replaces an earlier row of this import.
                        if (_generalDialerSettings.OverrideDuplicatedPhoneBookContacts && Contacts.Count > 0)
                        {
                            int index = 0;
                            while (index != -1)
                            {
                                index = Contacts.ToList().FindIndex(
                                    x => (string.Compare(x.FirstName, contact.FirstName) == 0
                                    && string.Compare(x.LastName, contact.LastName) == 0
                                    && string.Compare(x.MiddleName, contact.MiddleName) == 0
                                    ));
                                if (index != -1) // in case no duplication found, it will be -1
                                {
                                    contact.Id = Contacts[index].Id; // override the id with the old one to keep phone book structure as it is
                                    Contacts.RemoveAt(index); // remove the old contact from phone book, it will be added again after this iteration
                                }
                            }
                            Contacts.Add(contact);
                        }
                        else
                        {
                            Contacts.Add(contact);
                        }
                    }
                    #endregion
                    
                    // After all rows are merged the active sort is reapplied and the whole list
                    // saved; an exception anywhere shows the failure message and leaves already
                    // added rows in the in-memory collection.
                    SortPhoneBookContacts(_currentSortingActive);
                    GeneralUtils.SaveContactsXML(GeneralUtils.GetDefaultDirectory(), Contacts.ToList());
                    C1MessageBox.Show(Resources.ImportContactsSucceededMessage, Resources.AppCaption, MessageBoxButton.OK, MessageBoxImage.Information);
                }
            }
            catch (Exception)
            {
                C1MessageBox.Show(Resources.ImportContactsFailedMessage, Resources.AppCaption, MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }
        public void UITransition(bool doRefresh)
        {
            // Without a refresh request, the main screen is re-entered only during add call or a
            // transfer, so its Cancel-only toolbar is applied; with one, the current screen's
            // toolbar is recomputed whatever the action.
            if (!doRefresh)
            {
                var customUserUiAction = _boxManager.CustomUserUIaction;
                if (customUserUiAction == ECustomUserUIactions.AddCall
                    || customUserUiAction == ECustomUserUIactions.AssignedTransfer
                    || customUserUiAction == ECustomUserUIactions.BlindTransfer)
                {
                    CurrentScreen = CurrentScreen.PhoneBook_Main;
                }
            }
            else
            {
                RefreshLayout();
            }
        }

        /// <summary>
        /// Raised when call-forwarding selection is cancelled from the left button, after
        /// IsOnCallForwardingSelection has been cleared.
        /// </summary>
        public event CancelCallForwardingSelectionRequestHandler CancelCallForwardingSelectionRequestEvt;
        public event SelectContactCallForwardByDoubleClickRequestHandler SelectContactCallForwardByDoubleClickRequestEvt;
        /// <summary>
        /// ExecuteCallRequestEvt and UpdateActiveCallItemForAddNewCallActionEvt share a signature;
        /// the parent id is the contact's ParentId in conference mode and -1 otherwise.
        /// </summary>
        public event ExecuteCallRequestHandler ExecuteCallRequestEvt;
        public event ExecuteCallRequestHandler UpdateActiveCallItemForAddNewCallActionEvt;
        /// <summary>
        /// Raised after an edited contact has replaced the stored one and the list was saved.
        /// </summary>
        public event ContactChangedDelegate UpdateEditContactRequestEvt;
        /// <summary>
        /// Raised after a confirmed deletion, once the list has been re-sorted and saved.
        /// </summary>
        public event ContactChangedDelegate DeletedContactEvt;
        public delegate void CancelCallForwardingSelectionRequestHandler();
        public delegate void SelectContactCallForwardByDoubleClickRequestHandler(ContactModel contact);
        public delegate void ExecuteCallRequestHandler(string number, int contactID, int parentID);
        public delegate void ContactChangedDelegate(ContactModel contact);
    }
}
