/*
 * Edits either a new contact created by InitDefaultData or a copy made by
 * LoadContactDetailForEditing; one of these must be called before the form is shown. PhoneEntries
 * holds the very entry objects of the contact's list, so edits to an entry change that list too.
 * Numbers added later live only in PhoneEntries until Save rebuilds the list from it. Save and
 * Cancel only raise events; the owner stores the contact and closes the form. The speed-dial
 * checks rely on Contacts being filled by the owner.
 */
using Dialer.Helpers;
using Dialer.Models;
using System.Collections.ObjectModel;
using System.Windows.Input;
using ViewModelSupport;

namespace Dialer.ViewModels
{
    /// <summary>
    /// The add/edit contact form. It works on a copy of the contact, so Cancel leaves the saved
    /// contact untouched and Save hands the copy to the phone book or favourites.
    /// </summary>
    public class AddEditContactVM : ViewModelBase
    {
        public delegate void CancelAddEditContactHandler();
        public delegate void SaveAddEditContactHandler(ContactModel contact);

        public event CancelAddEditContactHandler CancelAddEditContactEvt;
        public event SaveAddEditContactHandler SaveAddEditContactEvt;

        private readonly GeneralDialerSettings _generalDialerSettings;
        private ContactModel _contact = new ContactModel();
        private ObservableCollection<PhoneEntryModel> _phoneEntries = new ObservableCollection<PhoneEntryModel>();
        private ICommand _saveCommand, _cancelCommand, _addPhoneEntryCommand;

        public AddEditContactVM(GeneralDialerSettings generalDialerSettings, bool isAddMode)
        {
            _generalDialerSettings = generalDialerSettings;
            IsAddMode = isAddMode;
        }

        public bool IsAddMode { get; }

        /// <summary>
        /// The other contacts, for the speed-dial checks.
        /// </summary>
        public List<ContactModel> Contacts { get; set; } = new List<ContactModel>();

        public ContactModel Contact
        {
            get { return _contact; }
            private set { _contact = value; RaisePropertyChanged("Contact"); }
        }

        public ObservableCollection<PhoneEntryModel> PhoneEntries
        {
            get { return _phoneEntries; }
            private set { _phoneEntries = value; RaisePropertyChanged("PhoneEntries"); }
        }

        public ICommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(param => ExecuteSaveCommand(), param => CanSave())); }
        }

        public ICommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(param => CancelAddEditContactEvt?.Invoke(), param => true)); }
        }

        public ICommand AddPhoneEntryCommand
        {
            get { return _addPhoneEntryCommand ?? (_addPhoneEntryCommand = new RelayCommand(param => ExecuteAddPhoneEntryCommand(), param => true)); }
        }

        /// <summary>
        /// A new contact takes the next contact Id and one blank default number.
        /// </summary>
        public void InitDefaultData()
        {
            ContactModel contact = new ContactModel();
            // The post-increment gives the contact the current value and advances the setting. For
            // example, NextContactID 12 gives Id 12 and leaves 13. A cancelled add does not return
            // the number.
            contact.Id = _generalDialerSettings.NextContactID++;
            contact.PhoneNumber = string.Empty;
            Contact = contact;
            PhoneEntries = new ObservableCollection<PhoneEntryModel>(contact.LstPhoneEntries);
        }

        public void LoadContactDetailForEditing(ContactModel contact)
        {
            // The phone entries are rebuilt as new objects, so editing them leaves the stored
            // contact's numbers untouched. Only the fields listed here are carried into the copy.
            ContactModel copy = new ContactModel
            {
                Id = contact.Id,
                ParentId = contact.ParentId,
                Description = contact.Description,
                FirstName = contact.FirstName,
                MiddleName = contact.MiddleName,
                LastName = contact.LastName,
                Company = contact.Company,
                IsFavorite = contact.IsFavorite,
                IsAutomanagedFavorite = contact.IsAutomanagedFavorite,
                CallFrequency = contact.CallFrequency,
                LstPhoneEntries = contact.LstPhoneEntries.Select(p => new PhoneEntryModel
                {
                    PhoneNumber = p.PhoneNumber,
                    SpdDial = p.SpdDial,
                    IsDefaultNumber = p.IsDefaultNumber,
                    PhoneType = p.PhoneType
                }).ToList()
            };
            Contact = copy;
            PhoneEntries = new ObservableCollection<PhoneEntryModel>(copy.LstPhoneEntries);
        }

        /// <summary>
        /// False when the speed-dial digit (1-9; 0 is none) is already held by another number, of
        /// this contact or of another one.
        /// </summary>
        public bool CheckValidSpeedDial(int speedDial, PhoneEntryModel phoneEntry)
        {
            // A digit of 0 or less means no speed dial, so it never conflicts.
            if (speedDial <= 0)
                return true;
            // Entries are compared by reference, so the entry being edited does not clash with
            // itself. For example, if entry A holds 3, checking 3 for A passes, but checking 3 for
            // B fails.
            bool heldHere = PhoneEntries.Any(p => p != phoneEntry && p.SpdDial == speedDial);
            // Other contacts are filtered by Id, so this contact's stored version in Contacts,
            // with its old numbers, does not count as a clash.
            bool heldElsewhere = Contacts.Where(c => c.Id != Contact.Id)
                                         .Any(c => c.LstPhoneEntries.Any(p => p.SpdDial == speedDial));
            return !heldHere && !heldElsewhere;
        }

        /// <summary>
        /// Frees the digit for phoneEntry: this contact's other numbers drop it now; another
        /// contact loses it when this one is saved.
        /// </summary>
        public void RemoveSpeedDial(int speedDial, PhoneEntryModel phoneEntry)
        {
            foreach (PhoneEntryModel entry in PhoneEntries.Where(p => p != phoneEntry && p.SpdDial == speedDial))
                entry.SpdDial = 0;
        }

        private void ExecuteAddPhoneEntryCommand()
        {
            // Only the first entry added to an empty list becomes the default number.
            PhoneEntryModel entry = new PhoneEntryModel { PhoneNumber = string.Empty, IsDefaultNumber = PhoneEntries.Count == 0 };
            PhoneEntries.Add(entry);
        }

        private bool CanSave()
        {
            // Saving needs a first name, last name or company, and at least one non-blank number.
            bool hasName = !string.IsNullOrWhiteSpace(Contact.FirstName) || !string.IsNullOrWhiteSpace(Contact.LastName) || !string.IsNullOrWhiteSpace(Contact.Company);
            return hasName && PhoneEntries.Any(p => !string.IsNullOrWhiteSpace(p.PhoneNumber));
        }

        private void ExecuteSaveCommand()
        {
            // Blank numbers are dropped here. CanSave guarantees that one number remains, so index
            // 0 exists. For example, entries "" (default) and "555" keep only "555", which then
            // becomes the default.
            Contact.LstPhoneEntries = PhoneEntries.Where(p => !string.IsNullOrWhiteSpace(p.PhoneNumber)).ToList();
            if (!Contact.LstPhoneEntries.Any(p => p.IsDefaultNumber))
                Contact.LstPhoneEntries[0].IsDefaultNumber = true;
            SaveAddEditContactEvt?.Invoke(Contact);
        }
    }
}
