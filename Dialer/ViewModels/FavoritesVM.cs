/*
 * Drives the dialer's favorites screen. It keeps a base list of favorite contacts and a displayed
 * list built from it by search and sort, and moves between a main, an edit and an add screen
 * through the CurrentScreen property. Setting CurrentScreen runs ScreenStateChangedHandler, which
 * sets the toolbar labels and visibility flags and reloads the list from the phone book returned
 * by GetPhoneBookContactsEvt, so that event needs a subscriber before any screen change. The
 * toolbar commands move between screens, the add screen marks checked contacts as favorites and
 * saves the phone book, and editing opens an AddEditContactVM whose save and cancel events return
 * here. Double-clicking a favorite either hands it to call forwarding or raises ExecuteCallEvt,
 * depending on the box state and the connection type.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using MacroCommand.CommandComponents;
using Dialer.Models;
using Dialer.Helpers;
using Dialer.Views;
using static CommonUI.Enumerations;
using CommonUI.Helpers;
using CommonUI.Properties;
using CommonUI;
using ViewModelSupport;
using static Dialer.ViewModels.FavoritesVM;

namespace Dialer.ViewModels
{
	public class FavoritesVM : ViewModelBase
	{
		/// <summary>
		/// Backing field of Contacts, the list the view shows. Replacing it through the setter
		/// re-sorts it and rebuilds the group letters, while in-place changes made elsewhere must
		/// call UpdateGroupLetter themselves.
		/// </summary>
		ObservableCollection<ContactModel> _contacts;

		/// <summary>
		/// Id of the active ESortPhoneBookBy choice. The Contacts setter reapplies it and the sort
		/// dialog uses it to preselect an entry. It starts at 0, which GetIndexByID also returns
		/// for unknown ids.
		/// </summary>
		int _currentSortingActive;

		GeneralDialerSettings _generalDialerSettings;

		/// <summary>
		/// Distinct GroupLetter values of the shown contacts, in order of first appearance, rebuilt
		/// by UpdateGroupLetter.
		/// </summary>
		ObservableCollection<string> contactGroupLetters = new ObservableCollection<string>();

		string _leftButtonContent;

		string _rightButtonContent;

		string _searchContent;

		string _titleSubToolbar;

		bool _isOnEditMode;

		bool _isOnAddMode;

		bool _isOnNormalMode;

		bool _canShowLeftButton;

		bool _canShowRightButton;

		bool _isOnCallForwardingSelection;

		/// <summary>
		/// Unfiltered favorites. It is the source for the search filter and the list handed to the
		/// edit view. ShowFavoriteContacts makes it the same instance as Contacts, so in-place
		/// sorting of Contacts also reorders it.
		/// </summary>
		ObservableCollection<ContactModel> _baseContacts;

		AddEditContactVM _addEditContactVM;

		C1Logger.Logger _logger = C1Logger.Logger.Log;

		CurrentScreen _currentScreen;

		/// <summary>
		/// Contacts checked on the add screen. Entering the main screen clears it, so
		/// AddContactToFavorites has to run before that switch.
		/// </summary>
		ObservableCollection<ContactModel> _contactsToAdd;

		bool _showMainLayout;

		bool _canShowSortButton;

		ICommand _leftButtonCommand;

		ICommand _rightButtonCommand;

		ICommand _removeContactCommand;

		ICommand _editContactCommand;

		ICommand _sortButtonCommand;

		ICommand _phoneBookItemDoubleClickCommand;

		ICommand _checkedAddModeCommand;

		BoxManager _boxManager;

		public FavoritesVM(GeneralDialerSettings generalDialerSettings, BoxManager boxManager)
		{
			_generalDialerSettings = generalDialerSettings;
			_boxManager = boxManager;

			RegisterEvent();
		}

		void RegisterEvent()
		{
		}

		/// <summary>
		/// Detaches from the edit view model still held here before disposing it, so its save and
		/// cancel events no longer reach this instance.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (AddEditContactVM != null)
			{
				AddEditContactVM.CancelAddEditContactEvt -= CancelEditContactHandler;
				AddEditContactVM.SaveAddEditContactEvt -= SaveEditContactHandler;

				AddEditContactVM.Dispose();
			}

			base.Dispose(disposing);
		}

		public ObservableCollection<ContactModel> BaseContacts
		{
			get
			{
				if (_baseContacts == null)
					_baseContacts = new ObservableCollection<ContactModel>();

				return _baseContacts;
			}
			set
			{
				_baseContacts = value;
			}
		}

		public ObservableCollection<ContactModel> Contacts
		{
			get
			{
				if (_contacts == null)
					_contacts = new ObservableCollection<ContactModel>();

				return _contacts;
			}
			set
			{
				_contacts = value;
				// Order matters: _contacts is assigned first so that the sort below works on the
				// new collection. The sort then clears and refills that collection in place and
				// rebuilds the group letters again for the new order.
				UpdateGroupLetter(_contacts);
				SortFavoriteContacts(_currentSortingActive);
				RaisePropertyChanged("Contacts");
			}
		}

		public ObservableCollection<ContactModel> ContactsToAdd
		{
			get
			{
				if (_contactsToAdd == null)
					_contactsToAdd = new ObservableCollection<ContactModel>();

				return _contactsToAdd;
			}
			set
			{
				_contactsToAdd = value;
			}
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

		public bool ShowMainLayout
		{
			get { return _showMainLayout; }
			set
			{
				_showMainLayout = value;
				RaisePropertyChanged("ShowMainLayout");
			}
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

		/// <summary>
		/// The setter raises no PropertyChanged of its own. It runs ScreenStateChangedHandler on
		/// every assignment, even when the value is the same, which is how RefreshLayout and
		/// UITransition reapply a screen.
		/// </summary>
		public CurrentScreen CurrentScreen
		{
			get { return _currentScreen; }
			set
			{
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

				// Typing reruns the filter on each change, and that replaces Contacts with a new,
				// re-sorted collection.
				ContactsFavouriteFilter();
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

		public bool IsOnAutoManagedContact
		{
			// False when there are no settings. In that case ShowFavoriteContacts still loads
			// favorites.
			get { return _generalDialerSettings != null && _generalDialerSettings.AutomaticalyManageFavorites; }
		}

		public bool IsOnAddMode
		{
			get { return _isOnAddMode; }
			set
			{
				_isOnAddMode = value;
				RaisePropertyChanged("IsOnAddMode");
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

		public bool CanShowSortButton
		{
			get { return _canShowSortButton; }
			set
			{
				_canShowSortButton = value;
				RaisePropertyChanged("CanShowSortButton");
			}
		}

		public bool IsOnCallForwardingSelection
		{
			get { return _isOnCallForwardingSelection; }
			set
			{
				_isOnCallForwardingSelection = value;

				// The field is written before the screen switch so that ScreenStateChangedHandler
				// sees the flag and picks the forwarding layout. Setting false changes no screen,
				// so the toolbar keeps its current labels until CurrentScreen is assigned again.
				if (value)
				{
					CurrentScreen = CurrentScreen.Favorites_Main;
				}

				RaisePropertyChanged("IsOnCallForwardingSelection");
			}
		}

		public ICommand LeftButtonCommand
		{
			get
			{
				// Each command is created once, on first read, and reused after that.
				return _leftButtonCommand ??
				   (_leftButtonCommand = new RelayCommand(param => ExecuteLeftButtonClicked(),
				   param => { return true; }));
			}
		}

		public ICommand RightButtonCommand
		{
			get
			{
				return _rightButtonCommand ??
				   (_rightButtonCommand = new RelayCommand(param => ExecuteRightButtonClicked(),
				   param => { return CanExecuteRightButtonClicked(); }));
			}
		}

		bool CanExecuteRightButtonClicked()
		{
			// Disables the Add button on the main screen when favorites are managed automatically
			// or there are no settings. Other labels on that screen, such as Cancel during a call
			// action, stay enabled.
			if (CurrentScreen == CurrentScreen.Favorites_Main && RightButtonContent.Equals(Resources.Add) && (_generalDialerSettings == null || _generalDialerSettings.AutomaticalyManageFavorites))
			{
				return false;
			}

			return true;
		}

		public ICommand RemoveContactCommand
		{
			get
			{
				return _removeContactCommand ??
				   (_removeContactCommand = new RelayCommand(param => ExecuteRemoveContactCommand(param),
				   param => { return true; }));
			}
		}

		public ICommand EditContactCommand
		{
			get
			{
				return _editContactCommand ??
				   (_editContactCommand = new RelayCommand(param => ExecuteEditContactCommand(param),
				   param => { return true; }));
			}
		}

		public ICommand SortButtonCommand
		{
			get
			{
				return _sortButtonCommand ??
				   (_sortButtonCommand = new RelayCommand(param => ExecuteSortCommand(),
				   param => { return true; }));
			}
		}

		public ICommand PhoneBookItemDoubleClickCommand
		{
			get
			{
				return _phoneBookItemDoubleClickCommand ??
				   (_phoneBookItemDoubleClickCommand = new RelayCommand(param => ExecutePhoneBookItemDoubleClickCommand(param),
				   param => { return true; }));
			}
		}

		public ICommand CheckedAddModeCommand
		{
			get
			{
				return _checkedAddModeCommand ??
				   (_checkedAddModeCommand = new RelayCommand(param => ExecuteCheckedAddModeCommand(param),
				   param => { return true; }));
			}
		}

        /// <summary>
        /// Raised when the user cancels on the main screen while a call-forwarding target is being
        /// picked.
        /// </summary>
        public delegate void CancelCallForwardingSelectionRequestHandler();
		public event CancelCallForwardingSelectionRequestHandler CancelCallForwardingSelectionRequestEvt;

		public delegate void SelectContactCallForwardByDoubleClickRequestHandler(ContactModel contact);
		public event SelectContactCallForwardByDoubleClickRequestHandler SelectContactCallForwardByDoubleClickRequestEvt;

		/// <summary>
		/// Shared signature for dialing: phone number, contact Id and parent id. The dialer-state
		/// paths in ExecutePhoneBookItemDoubleClickCommand pass -1 as the parent id.
		/// </summary>
		public delegate void ExecuteCallHandler(string strPhone, int iContactId, int parentID);
		public event ExecuteCallHandler ExecuteCallEvt;

		public event ExecuteCallHandler UpdateActiveCallItemForAddNewCallActionEvt;

		/// <summary>
		/// The phone book source for every screen reload. With several subscribers, only the last
		/// one's list is returned.
		/// </summary>
		public delegate List<ContactModel> GetPhoneBookContactsHandler();
		public event GetPhoneBookContactsHandler GetPhoneBookContactsEvt;

		public delegate void UpdateEditContactRequest(ContactModel contact);
		public event UpdateEditContactRequest UpdateEditContactRequestEvt;

		void ExecuteLeftButtonClicked()
		{
			// The left button reads Edit or Cancel on the main screen and Cancel on the add
			// screen. On the edit screen it is hidden, but the case still returns to main.
			switch (CurrentScreen)
			{
				case CurrentScreen.Favorites_Main:

					if (IsOnCallForwardingSelection)
					{
						IsOnCallForwardingSelection = false;

						// The flag is cleared before the event is raised, so a handler that reads
						// IsOnCallForwardingSelection sees false.
						if (CancelCallForwardingSelectionRequestEvt != null)
							CancelCallForwardingSelectionRequestEvt();
					}
					else
					{
						CurrentScreen = CurrentScreen.Favorites_Edit;
					}
					break;
				case CurrentScreen.Favorites_Edit:
					CurrentScreen = CurrentScreen.Favorites_Main;
					break;
				case CurrentScreen.Favorites_Add:
					CurrentScreen = CurrentScreen.Favorites_Main;
					break;
				default:
					break;
			}
		}

		void ExecuteRightButtonClicked()
		{
			switch (CurrentScreen)
			{
				case CurrentScreen.Favorites_Main:

					// During an add-call or transfer action the right button reads Cancel.
					// Pressing it sends the box the key-party command followed by a space and the
					// off-hook line party id, with the flag true, instead of opening the add
					// screen.
					if (_boxManager.CustomUserUIaction == ECustomUserUIactions.AddCall ||
						_boxManager.CustomUserUIaction == ECustomUserUIactions.AssignedTransfer ||
						_boxManager.CustomUserUIaction == ECustomUserUIactions.BlindTransfer)
					{
						_boxManager.Socket_SendMessage(CmdProvider.GetKeyPartyCmd(1, EDialerPhoneType.VOIP_TYPE_DIALER) + " " + _boxManager.OffHookLinePartyId.ToString(), true);
					}
					else
					{
						CurrentScreen = CurrentScreen.Favorites_Add;
					}
					break;
				case CurrentScreen.Favorites_Edit:
					CurrentScreen = CurrentScreen.Favorites_Main;
					break;
				case CurrentScreen.Favorites_Add:
					// Saving comes first because entering the main screen clears ContactsToAdd and
					// reloads favorites, which then include the new ones.
					AddContactToFavorites();
					CurrentScreen = CurrentScreen.Favorites_Main;
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// The single place that sets the mode flags, button visibility, labels and title for a
		/// screen. Every branch except the default ends by loading contacts into Contacts, so each
		/// screen change replaces the shown list.
		/// </summary>
		void ScreenStateChangedHandler(CurrentScreen changedTo)
		{
			switch (changedTo)
			{
				// The edit screen hides the left button and leaves its label unchanged. Only the
				// right button (Done) and the sort button are shown.
				case CurrentScreen.Favorites_Edit:
					IsOnEditMode = true;
					IsOnAddMode = false;
					IsOnNormalMode = false;
					CanShowLeftButton = false;
					CanShowRightButton = true;
					CanShowSortButton = true;
					RightButtonContent = Resources.Done;
					TitleSubToolbar = Resources.Favorites;
					ShowFavoriteContacts();
					break;
				case CurrentScreen.Favorites_Add:
					IsOnEditMode = false;
					IsOnAddMode = true;
					IsOnNormalMode = false;
					CanShowLeftButton = true;
					CanShowRightButton = true;
					CanShowSortButton = true;
					RightButtonContent = Resources.Done;
					LeftButtonContent = Resources.LabelCancel;
					TitleSubToolbar = Resources.AddToFavorites;
					// The add screen lists contacts that are not yet favorites, so the user can
					// check some and press Done.
					ShowUnfavoriteContacts();
					break;
				case CurrentScreen.Favorites_Main:
					// The box's call action takes precedence over forwarding selection. Add call,
					// assisted transfer and blind transfer show only a Cancel button on the right
					// and no sort button.
					ECustomUserUIactions eCustomUserUIactions = _boxManager.CustomUserUIaction;
					if (eCustomUserUIactions == ECustomUserUIactions.AddCall ||
						eCustomUserUIactions == ECustomUserUIactions.AssignedTransfer ||
						eCustomUserUIactions == ECustomUserUIactions.BlindTransfer)
					{
						IsOnEditMode = false;
						IsOnAddMode = false;
						IsOnNormalMode = true;
						CanShowLeftButton = false;
						CanShowRightButton = true;
						CanShowSortButton = false;
						ContactsToAdd.Clear();

						if (eCustomUserUIactions == ECustomUserUIactions.AddCall)
						{
							// Add call takes its title from the enum's description, while both
							// transfer kinds use resource strings.
							TitleSubToolbar = EnumDescription.GetDescription(eCustomUserUIactions);
						}
						else if (eCustomUserUIactions == ECustomUserUIactions.AssignedTransfer)
						{
							TitleSubToolbar = Resources.AssistedCallTransfer;
						}
						else if (eCustomUserUIactions == ECustomUserUIactions.BlindTransfer)
						{
							TitleSubToolbar = Resources.BlindCallTransfer;
						}

						RightButtonContent = Resources.LabelCancel;
						LeftButtonContent = "";
					}
					else if (IsOnCallForwardingSelection)
					{
						IsOnEditMode = false;
						IsOnAddMode = false;
						IsOnNormalMode = true;
						CanShowLeftButton = true;
						CanShowRightButton = false;
						CanShowSortButton = true;
						ContactsToAdd.Clear();
						TitleSubToolbar = Resources.Favorites;
						RightButtonContent = "";
						LeftButtonContent = Resources.LabelCancel;
					}
					else
					{
						IsOnEditMode = false;
						IsOnAddMode = false;
						IsOnNormalMode = true;
						CanShowLeftButton = true;
						CanShowRightButton = true;
						CanShowSortButton = true;
						ContactsToAdd.Clear();
						TitleSubToolbar = Resources.Favorites;
						RightButtonContent = Resources.Add;
						LeftButtonContent = Resources.Edit;
					}

					ShowFavoriteContacts();
					break;
				default:
					break;
			}
		}

		void ShowUnfavoriteContacts()
		{
			// Builds a new list from the phone book keeping only contacts with IsFavorite false.
			// Only Contacts is replaced. BaseContacts keeps the favorites, and that is what
			// ContactsFavouriteFilter searches.
			ObservableCollection<ContactModel> filteredContact = new ObservableCollection<ContactModel>(new ObservableCollection<ContactModel>(GetPhoneBookContactsEvt()).Where(contact => contact.IsFavorite == false).ToList());
			Contacts = filteredContact;
		}

		void ShowFavoriteContacts()
		{
			// When favorites are managed automatically, the lists are not reloaded here and keep
			// whatever LoadFavorContactsData or earlier calls put in them.
			if (!IsOnAutoManagedContact)
			{
				ObservableCollection<ContactModel> filteredContact = new ObservableCollection<ContactModel>(new ObservableCollection<ContactModel>(GetPhoneBookContactsEvt()).Where(contact => contact.IsFavorite == true).ToList());
				Contacts = filteredContact;
				// Both properties get the same instance, so later in-place changes to Contacts,
				// such as sorting, also show in BaseContacts.
				BaseContacts = filteredContact;
			}
		}

		void AddContactToFavorites()
		{
			// The flag is set on the objects collected in add mode, and then the list the phone
			// book event returns is written to the default directory.
			foreach (ContactModel contact in ContactsToAdd)
				contact.IsFavorite = true;

			GeneralUtils.SaveContactsXML(GeneralUtils.GetDefaultDirectory(), GetPhoneBookContactsEvt());
		}

		/// <summary>
		/// Rebuilds the letter list by first appearance. For example, contacts with letters B, A, B
		/// give ["B", "A"]. A null list leaves the current letters untouched.
		/// </summary>
		void UpdateGroupLetter(ObservableCollection<ContactModel> contacts)
		{
			if (contacts != null)
			{
				ContactGroupLetters.Clear();
				foreach (ContactModel contact in contacts)
				{
					if (!ContactGroupLetters.Contains(contact.GroupLetter))
						ContactGroupLetters.Add(contact.GroupLetter);
				}
			}
		}

		/// <summary>
		/// Removes a favorite after a yes/no dialog. A result other than true, including a closed
		/// dialog, leaves everything as it was. Both flags are cleared on the contact itself, so
		/// the phone book object stops being a favorite and is no longer checked.
		/// </summary>
		void ExecuteRemoveContactCommand(object item)
		{
			ContactModel contact = (ContactModel)item;

			ClearCallLogUC clearLogConfirmDlg = new ClearCallLogUC(string.Format(Resources.RemoveContactFavorConfirm, contact.Name))
			{
				Owner = Application.Current.Windows.OfType<MainDialer>().FirstOrDefault()
			};

			bool? result = clearLogConfirmDlg.ShowDialog();
			if (result == true)
			{
				try
				{
					contact.IsFavorite = false;
					contact.IsCheckedToAdd = false;
					Contacts.Remove(contact);
					// When both lists are the same instance, this second Remove finds nothing and
					// returns false, which is harmless.
					BaseContacts.Remove(contact);

					UpdateGroupLetter(Contacts);
				}
				catch (Exception ex)
				{
					_logger.LogIt(C1Logger.ELogLevels.Error, ex.ToString());
				}
			}
		}

		void ExecuteSortCommand()
		{
			ObservableCollection<SortEntry> sortCollections = new ObservableCollection<SortEntry>();

			// The order of these entries must match the indexes returned by GetIndexByID, because
			// ActiveIndex selects by position.
			sortCollections.Add(new SortEntry() { Id = (int)ESortPhoneBookBy.FirstName, Name = Resources.FirstName, Description = "A-Z" });
			sortCollections.Add(new SortEntry() { Id = (int)ESortPhoneBookBy.FirstNameBackward, Name = Resources.FirstName, Description = "Z-A" });
			sortCollections.Add(new SortEntry() { Id = (int)ESortPhoneBookBy.LastName, Name = Resources.LastName, Description = "A-Z" });
			sortCollections.Add(new SortEntry() { Id = (int)ESortPhoneBookBy.LastNameBackward, Name = Resources.LastName, Description = "Z-A" });
			sortCollections.Add(new SortEntry() { Id = (int)ESortPhoneBookBy.Company, Name = Resources.Company, Description = "A-Z" });
			sortCollections.Add(new SortEntry() { Id = (int)ESortPhoneBookBy.CompanyBackward, Name = Resources.Company, Description = "Z-A" });
			// The dialog offers call frequency only in the Backward form, which
			// SortFavoriteContacts orders from least to most frequent.
			sortCollections.Add(new SortEntry() { Id = (int)ESortPhoneBookBy.CallFrequencyBackward, Name = Resources.CallFrequency, Description = string.Empty });

			SortVM sortContext = new SortVM()
			{
				TitlePopup = Resources.SortBy,
				IsOnFilterLog = false,
				SortCollections = sortCollections,
				ActiveIndex = GetIndexByID(_currentSortingActive)
			};

			SortUC sortPopupDlg = new SortUC()
			{
				DataContext = sortContext
			};

			sortPopupDlg.Owner = Application.Current.Windows.OfType<MainDialer>().FirstOrDefault();
			sortPopupDlg.ShowDialog();

			// A SelectedID of -1 leaves the order as it is. Any other id is sorted and becomes the
			// active sort.
			if (sortPopupDlg.SelectedID != -1)
				SortFavoriteContacts(sortPopupDlg.SelectedID);
		}

		/// <summary>
		/// Maps a sort id to its position in the list built by ExecuteSortCommand. For example,
		/// LastNameBackward gives 3, the fourth entry. Any id not listed, including CallFrequency,
		/// falls back to 0.
		/// </summary>
		int GetIndexByID(int idEntry)
		{
			switch (idEntry)
			{
				case (int)ESortPhoneBookBy.FirstName:
					return 0;
				case (int)ESortPhoneBookBy.LastName:
					return 2;
				case (int)ESortPhoneBookBy.Company:
					return 4;
				case (int)ESortPhoneBookBy.FirstNameBackward:
					return 1;
				case (int)ESortPhoneBookBy.LastNameBackward:
					return 3;
				case (int)ESortPhoneBookBy.CompanyBackward:
					return 5;
				case (int)ESortPhoneBookBy.CallFrequencyBackward:
					return 6;
				default:
					return 0;
			}
		}

		void ExecuteEditContactCommand(object item)
		{
			ContactModel contact = (ContactModel)item;
			ShowEditContactView(contact);
		}

		/// <summary>
		/// Creates a fresh edit view model for each edit, seeded with the contact and a copy of
		/// BaseContacts. It hides the main layout until the edit view's save or cancel event sets
		/// ShowMainLayout back to true.
		/// </summary>
		void ShowEditContactView(ContactModel contact)
		{
			AddEditContactVM = new AddEditContactVM(_generalDialerSettings, false);
			AddEditContactVM.LoadContactDetailForEditing(contact);
			AddEditContactVM.Contacts = new List<ContactModel>(BaseContacts);
			AddEditContactVM.CancelAddEditContactEvt += CancelEditContactHandler;
			AddEditContactVM.SaveAddEditContactEvt += SaveEditContactHandler;
			ShowMainLayout = false;
		}

		void CancelEditContactHandler()
		{
			ShowMainLayout = true;
			CurrentScreen = CurrentScreen.Favorites_Edit;
		}

		/// <summary>
		/// The screen switch reloads the favorites before the saved contact is merged in. The
		/// update event is raised last, with the saved contact.
		/// </summary>
		void SaveEditContactHandler(ContactModel savedContact)
		{
			ShowMainLayout = true;
			CurrentScreen = CurrentScreen.Favorites_Edit;

			UpdateContacts(savedContact);

			if (UpdateEditContactRequestEvt != null)
				UpdateEditContactRequestEvt(savedContact);
		}

		/// <summary>
		/// Replaces the entry with the same Id in each list, and a missing Id is skipped. Then it
		/// removes the saved contact's speed dials from everyone else.
		/// </summary>
		void UpdateContacts(ContactModel savedContact)
		{
			int index = BaseContacts.ToList().FindIndex(c => c.Id == savedContact.Id);
			if (index > -1)
			{
				BaseContacts[index] = savedContact;
			}

			int index1 = Contacts.ToList().FindIndex(c => c.Id == savedContact.Id);
			if (index1 > -1)
			{
				Contacts[index1] = savedContact;
			}

			UpdateContactSpeedDials(savedContact);
		}

		/// <summary>
		/// Makes speed-dial numbers unique across the lists. For example, if the saved contact uses
		/// 3 and 7 and another favorite has an entry on 7, that entry is set to 0. Zero or negative
		/// values are never collected, so they clear nothing.
		/// </summary>
		void UpdateContactSpeedDials(ContactModel savedContact)
		{
			List<int> speedDials = new List<int>();
			foreach (PhoneEntryModel pEntry in savedContact.LstPhoneEntries)
			{
				if (pEntry.SpdDial > 0)
				{
					speedDials.Add(pEntry.SpdDial);
				}
			}

			foreach (ContactModel c1 in BaseContacts)
			{
				if (c1.Id != savedContact.Id)
				{
					foreach (PhoneEntryModel pEntry in c1.LstPhoneEntries)
					{
						if (speedDials.Contains(pEntry.SpdDial))
						{
							pEntry.SpdDial = 0;
						}
					}
				}
			}

			foreach (ContactModel c2 in Contacts)
			{
				if (c2.Id != savedContact.Id)
				{
					foreach (PhoneEntryModel pEntry in c2.LstPhoneEntries)
					{
						if (speedDials.Contains(pEntry.SpdDial))
						{
							pEntry.SpdDial = 0;
						}
					}
				}
			}
		}

		void ExecutePhoneBookItemDoubleClickCommand(object item)
		{
			// Double-click acts only on the main screen. A null item returns, and an item that is
			// not a ContactModel throws at the cast.
			if (CurrentScreen != CurrentScreen.Favorites_Main) return;

			ContactModel contact = (ContactModel)item;

			if (contact is null)
			{
				return;
			}

			if (IsOnCallForwardingSelection)
			{
				if (SelectContactCallForwardByDoubleClickRequestEvt != null)
					SelectContactCallForwardByDoubleClickRequestEvt(contact);
			}
			else
			{
				// In the idle state the call action is reset to None before dialing. The
				// active-call update event is raised before ExecuteCallEvt, and both receive the
				// contact's parent id.
				if (_boxManager.AppState == EAppDialerState.Idle)          // App State is inactive
				{
					_boxManager.CustomUserUIaction = ECustomUserUIactions.None;
					// With more than one number the user picks one. A dialog result other than
					// true dials nothing.
					if (contact.LstPhoneEntries.Count > 1)
					{
						SelectPhoneDlg selectPhoneDlg = new SelectPhoneDlg();
						selectPhoneDlg.ListPhoneEntries.ItemsSource = contact.LstPhoneEntries;

						ICollectionView view = CollectionViewSource.GetDefaultView(selectPhoneDlg.ListPhoneEntries.ItemsSource);
						// True sorts before false when descending, so default numbers come first,
						// then the rest by number in ascending order.
						view.SortDescriptions.Add(new SortDescription("IsDefaultNumber", ListSortDirection.Descending));
						view.SortDescriptions.Add(new SortDescription("PhoneNumber", ListSortDirection.Ascending));
						view.Refresh();

						selectPhoneDlg.Owner = Application.Current.MainWindow;
						selectPhoneDlg.ShowDialog();
						if (selectPhoneDlg.DialogResult == true)
						{
							if (UpdateActiveCallItemForAddNewCallActionEvt != null)
								UpdateActiveCallItemForAddNewCallActionEvt(selectPhoneDlg.SelectedEntry.PhoneNumber, contact.Id, contact.ParentId);

							if (ExecuteCallEvt != null)
								ExecuteCallEvt(selectPhoneDlg.SelectedEntry.PhoneNumber, contact.Id, contact.ParentId);
						}
					}
					else
					{
						if (UpdateActiveCallItemForAddNewCallActionEvt != null)
							UpdateActiveCallItemForAddNewCallActionEvt(contact.PhoneNumber, contact.Id, contact.ParentId);

						if (ExecuteCallEvt != null)
							ExecuteCallEvt(contact.PhoneNumber, contact.Id, contact.ParentId);
					}
				}
				else if (_boxManager.AppState == EAppDialerState.DialerBLF || (_generalDialerSettings.ActiveConnection is not null && _generalDialerSettings.ActiveConnection.PhoneType == EDialerPhoneType.Simplified))
				{
					if (contact.LstPhoneEntries.Count > 1)
					{
						SelectPhoneDlg selectPhoneDlg = new SelectPhoneDlg();
						selectPhoneDlg.ListPhoneEntries.ItemsSource = contact.LstPhoneEntries;

						ICollectionView view = CollectionViewSource.GetDefaultView(selectPhoneDlg.ListPhoneEntries.ItemsSource);
						view.SortDescriptions.Add(new SortDescription("IsDefaultNumber", ListSortDirection.Descending));
						view.SortDescriptions.Add(new SortDescription("PhoneNumber", ListSortDirection.Ascending));
						view.Refresh();

						selectPhoneDlg.Owner = Application.Current.MainWindow;
						selectPhoneDlg.ShowDialog();
						if (selectPhoneDlg.DialogResult == true)
						{
							string phoneNumber = selectPhoneDlg.SelectedEntry.PhoneNumber.Replace(" ", "");
							if (ExecuteCallEvt != null)
								ExecuteCallEvt(phoneNumber, contact.Id, -1);
						}
					}
					else
					{
						string phoneNumber = contact.PhoneNumber.Replace(" ", "");
						if (ExecuteCallEvt != null)
							ExecuteCallEvt(phoneNumber, contact.Id, -1);
					}
				}
				else if (_boxManager.AppState == EAppDialerState.Dialer && _generalDialerSettings.ActiveConnection is not null && _generalDialerSettings.ActiveConnection.PhoneType == EDialerPhoneType.Default)
				{
					if (ExecuteCallEvt != null)
						ExecuteCallEvt(contact.PhoneNumber, contact.Id, -1);
				}
			}
		}

		/// <summary>
		/// Toggles the contact in ContactsToAdd: a second check on the same contact removes it.
		/// </summary>
		void ExecuteCheckedAddModeCommand(object item)
		{
			ContactModel contact = (ContactModel)item;

			if (ContactsToAdd.Contains(contact))
				ContactsToAdd.Remove(contact);
			else
				ContactsToAdd.Add(contact);
		}

		private void Contacts_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			UpdateGroupLetter(_contacts);
		}

		void ContactsFavouriteFilter()
		{
			ObservableCollection<ContactModel> filteredContact = new ObservableCollection<ContactModel>();

			// An empty box, or text equal to the literal "Search" (case-sensitive), shows a new
			// copy of all of BaseContacts. Anything else keeps only contacts whose Name contains
			// it, ignoring case. For example, "an" matches both "Anna" and "Dan".
			if (string.IsNullOrEmpty(SearchContent) || string.Compare(SearchContent, "Search") == 0)
			{
				Contacts = new ObservableCollection<ContactModel>(BaseContacts);
				return;
			}
			foreach (ContactModel contact in BaseContacts)
			{
				if (contact.Name.IndexOf(SearchContent, StringComparison.OrdinalIgnoreCase) >= 0)
					filteredContact.Add(contact);
			}
			// The assignment goes through the setter, so the filtered list is re-sorted by the
			// active sort and the group letters are rebuilt.
			Contacts = filteredContact;
		}

		/// <summary>
		/// Sets the startup state. Assigning SearchContent runs the filter, and assigning
		/// CurrentScreen runs the main-screen layout and its reload.
		/// </summary>
		public void InitDefaultData()
		{
			ShowMainLayout = true;
			SearchContent = Resources.Search;
			TitleSubToolbar = Resources.Favorites;
			CurrentScreen = CurrentScreen.Favorites_Main;

			ShowFavoriteContacts();
		}

		public void NavigateTo(CurrentScreen screen)
		{
			CurrentScreen = screen;
		}

		/// <summary>
		/// Each case first sets how each contact is represented for the chosen field, then clears
		/// Contacts and re-adds the items in sorted order, so the same collection instance is kept.
		/// Only the FirstName, LastName, Company and CallFrequency cases write the choice to
		/// SortFavoritesBy, and that write needs non-null settings.
		/// </summary>
		public void SortFavoriteContacts(int selectedSorting)
		{
			_currentSortingActive = selectedSorting;

			switch (selectedSorting)
			{
				case (int)ESortPhoneBookBy.FirstName:    // firstname
					foreach (ContactModel contactModel in Contacts)
						contactModel.UpdateContactRepresnting(ESortPhoneBookBy.FirstName, true);

					ObservableCollection<ContactModel> sortedContactByFN = new ObservableCollection<ContactModel>((from x in Contacts.ToList() orderby x.Name select x).ToList());
					Contacts.Clear();
					foreach (ContactModel sortedcontact in sortedContactByFN)
						Contacts.Add(sortedcontact);
					_generalDialerSettings.SortFavoritesBy = (ESortPhoneBookBy)selectedSorting;
					break;
				case (int)ESortPhoneBookBy.LastName:    // lastname
					foreach (ContactModel contactModel in Contacts)
						contactModel.UpdateContactRepresnting(ESortPhoneBookBy.LastName, true);

					ObservableCollection<ContactModel> sortedContactByLN = new ObservableCollection<ContactModel>((from x in Contacts.ToList() orderby x.LastName select x).ToList());
					Contacts.Clear();
					foreach (ContactModel sortedcontact in sortedContactByLN)
						Contacts.Add(sortedcontact);
					_generalDialerSettings.SortFavoritesBy = (ESortPhoneBookBy)selectedSorting;
					break;
				case (int)ESortPhoneBookBy.Company:    // company
					foreach (ContactModel contactModel in Contacts)
						contactModel.UpdateContactRepresnting(ESortPhoneBookBy.Company, true);

					ObservableCollection<ContactModel> sortedContactByC = new ObservableCollection<ContactModel>((from x in Contacts.ToList() orderby x.Company select x).ToList());
					Contacts.Clear();
					foreach (ContactModel sortedcontact in sortedContactByC)
						Contacts.Add(sortedcontact);
					_generalDialerSettings.SortFavoritesBy = (ESortPhoneBookBy)selectedSorting;
					break;
				case (int)ESortPhoneBookBy.CallFrequency:    // Call frequency
					foreach (ContactModel contactModel in Contacts)
						contactModel.UpdateContactRepresnting(ESortPhoneBookBy.CallFrequency, true);

					// CallFrequency orders from most to least frequent.
					ObservableCollection<ContactModel> sortedContactByF = new ObservableCollection<ContactModel>((from x in Contacts.ToList() orderby x.CallFrequency descending select x).ToList());
					Contacts.Clear();
					foreach (ContactModel sortedcontact in sortedContactByF)
						Contacts.Add(sortedcontact);
					_generalDialerSettings.SortFavoritesBy = (ESortPhoneBookBy)selectedSorting;
					break;
				case (int)ESortPhoneBookBy.FirstNameBackward:    // firstname
					foreach (ContactModel contactModel in Contacts)
						contactModel.UpdateContactRepresnting(ESortPhoneBookBy.FirstName, true);

					ObservableCollection<ContactModel> sortedContactByBFN = new ObservableCollection<ContactModel>((from x in Contacts.ToList() orderby x.Name descending select x).ToList());
					Contacts.Clear();
					foreach (ContactModel sortedcontact in sortedContactByBFN)
						Contacts.Add(sortedcontact);
					break;
				case (int)ESortPhoneBookBy.LastNameBackward:     // lastname
					foreach (ContactModel contactModel in Contacts)
						contactModel.UpdateContactRepresnting(ESortPhoneBookBy.LastName, true);

					ObservableCollection<ContactModel> sortedContactByBLN = new ObservableCollection<ContactModel>((from x in Contacts.ToList() orderby x.LastName descending select x).ToList());
					Contacts.Clear();
					foreach (ContactModel sortedcontact in sortedContactByBLN)
						Contacts.Add(sortedcontact);
					break;
				case (int)ESortPhoneBookBy.CompanyBackward:     // company
					foreach (ContactModel contactModel in Contacts)
						contactModel.UpdateContactRepresnting(ESortPhoneBookBy.Company, true);

					ObservableCollection<ContactModel> sortedContactByBC = new ObservableCollection<ContactModel>((from x in Contacts.ToList() orderby x.Company descending select x).ToList());
					Contacts.Clear();
					foreach (ContactModel sortedcontact in sortedContactByBC)
						Contacts.Add(sortedcontact);
					break;
				case (int)ESortPhoneBookBy.CallFrequencyBackward:    // Call frequency
					foreach (ContactModel contactModel in Contacts)
						contactModel.UpdateContactRepresnting(ESortPhoneBookBy.CallFrequency, true);

					// CallFrequencyBackward orders from least to most frequent, the opposite of
					// CallFrequency above.
					ObservableCollection<ContactModel> sortedContactByBF = new ObservableCollection<ContactModel>((from x in Contacts.ToList() orderby x.CallFrequency select x).ToList());
					Contacts.Clear();
					foreach (ContactModel sortedcontact in sortedContactByBF)
						Contacts.Add(sortedcontact);
					break;
				default:
					break;
			}

			// Group letters are rebuilt after the reorder because their order follows the
			// contacts.
			UpdateGroupLetter(_contacts);
		}

		public void RefreshLayout()
		{
			ScreenStateChangedHandler(CurrentScreen);
		}

		/// <summary>
		/// Uses two separate collections over the same contacts. BaseContacts keeps the given
		/// order, while the Contacts setter sorts its own copy and builds the letters.
		/// </summary>
		public void LoadFavorContactsData(List<ContactModel> contacts)
		{
			BaseContacts = new ObservableCollection<ContactModel>(contacts);
			Contacts = new ObservableCollection<ContactModel>(contacts);
		}

		/// <summary>
		/// Without a refresh, the screen changes only during an add-call or transfer action. It is
		/// then forced to main, which shows the Cancel layout. With a refresh, the current screen
		/// is reapplied whatever the action.
		/// </summary>
		public void UITransition(bool doRefresh)
		{
			if (!doRefresh)
			{
				if (_boxManager.CustomUserUIaction == ECustomUserUIactions.AddCall ||
					_boxManager.CustomUserUIaction == ECustomUserUIactions.AssignedTransfer ||
					_boxManager.CustomUserUIaction == ECustomUserUIactions.BlindTransfer)
				{
					CurrentScreen = CurrentScreen.Favorites_Main;
				}
			}
			else
			{
				RefreshLayout();
			}
		}
    }
}
