/*
 * Holds one phone-book contact: its name parts, company, favorite flags, call count and a list of
 * phone entries, and derives display names and grouping letters from them. Setting FirstName or
 * Name, or calling UpdateContactRepresnting, recomputes the group letters through
 * DetermineGroupLetter and DetermineGroupLetterPhoneBook. The favorites list uses RepresntingName
 * and GroupLetter, while the phone book uses the PhoneBook variants. PhoneNumber and
 * PhoneDesignation read and write the first entry in LstPhoneEntries that is flagged as default,
 * and the PhoneNumber setter adds such an entry when none exists. Name is filled from the name
 * parts the first time it is read while empty.
 */
using static CommonUI.Enumerations;

using MacroCommand.CommandComponents;

using CommonUI.Properties;

using System;
using System.Collections.Generic;

namespace Dialer.Models
{
    public class ContactModel
    {

        /// <summary>
        /// Id and ParentId start at -1 until they are assigned.
        /// </summary>
        private int _Id = -1;
        private int _ParentId = -1;
        /// <summary>
        /// Description starts as the UnKnown resource string, and the PhoneDesignation getter
        /// compares the upper-cased description with that same string.
        /// </summary>
        private string _sDescription = Resources.UnKnown;
        private string _sFirstName = string.Empty;
        private string _sLastName = string.Empty;
        private string _sName = string.Empty;
        /// <summary>
        /// These are the display names for the favorites list and for the phone book. Name sets
        /// both, and UpdateContactRepresnting rebuilds one of them depending on its flag.
        /// </summary>
        private string _sRepresntingName = string.Empty;
        private string _sRepresntingNamePhoneBook = string.Empty;
        private string _sMiddleName = string.Empty;
        /// <summary>
        /// These are one-character grouping keys, either an upper-case first letter or "#", that
        /// match the two display names.
        /// </summary>
        private string _sGroupLetter = string.Empty;
        private string _sGroupLetterPhoneBook = string.Empty;
        private string _sRepresentationCompany = string.Empty;
        private string _sCompany = string.Empty;

        /// <summary>
        /// PhoneNumber and PhoneDesignation use only the first entry in this list that is flagged
        /// IsDefaultNumber.
        /// </summary>
        private List<PhoneEntryModel> _lstPhoneEntries = new List<PhoneEntryModel>();

        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        public int ParentId
        {
            get { return _ParentId; }
            set { _ParentId = value; }
        }
        bool _isCheckedToAdd;
        public bool IsCheckedToAdd
        {
            get { return _isCheckedToAdd; }
            set { _isCheckedToAdd = value; }
        }

        public string Description
        {
            get { return _sDescription; }
            set { _sDescription = value; }
        }

        public string FirstName
        {
            get { return _sFirstName; }
            set
            {
                // Recomputes GroupLetter from the new first name, so "ann" gives "A" and any
                // letter derived earlier from Name is overwritten.
                DetermineGroupLetter(value);
                // The same rule gives the phone-book letter. A null value throws here, because this
                // method reads Length without a null check.
                DetermineGroupLetterPhoneBook(value);

                _sFirstName = value;
            }
        }

        public string LastName
        {
            get { return _sLastName; }
            // Setting the last name, or the middle name below, changes no group letter or display
            // name, so UpdateContactRepresnting must be called to rebuild them.
            set
            {
                _sLastName = value;
            }
        }

        public string Name
        {
            get
            {
                // The name is computed from the parts only while empty and is then cached, so
                // later changes to FirstName, MiddleName or LastName do not show here. With all
                // parts empty, GetFullName returns a single space, and that space is cached too.
                if (string.IsNullOrEmpty(_sName))
                {
                    _sName = this.GetFullName();
                }

                return _sName;
            }
            set
            {
                // Setting Name recomputes both group letters from the value and replaces both
                // display names with it.
                DetermineGroupLetter(value);
                DetermineGroupLetterPhoneBook(value);

                _sName = value;
                _sRepresntingName = value;
                _sRepresntingNamePhoneBook = value;

            }
        }
        public string RepresntingName
        {
            get { return _sRepresntingName; }
        }
        public string RepresntingNamePhoneBook
        {
            get { return _sRepresntingNamePhoneBook; }
        }
        public string MiddleName
        {
            get { return _sMiddleName; }
            set
            {
                _sMiddleName = value;
            }
        }
        public string GroupLetter
        {
            get { return _sGroupLetter; }
            set { _sGroupLetter = value; }
        }
        public string GroupLetterPhoneBook
        {
            get { return _sGroupLetterPhoneBook; }
            set { _sGroupLetterPhoneBook = value; }
        }
        public string RepresentationCompany
        {
            get { return _sRepresentationCompany; }
            set { _sRepresentationCompany = value; }
        }
        public string Company
        {
            get { return _sCompany; }
            set
            {
                // The representation company is overwritten too, so both fields hold the same
                // value unless RepresentationCompany is set directly afterwards.
                _sRepresentationCompany = value;
                _sCompany = value;
            }
        }

        private bool _IsFavorite = false;
        public bool IsFavorite
        {
            get { return _IsFavorite; }
            set { _IsFavorite = value; }
        }

        private bool _IsExpanded = false;
        public bool IsExpanded
        {
            get { return _IsExpanded; }
            set { _IsExpanded = value; }
        }

        private bool _IsAutomanagedFavorite = false;
        /// <summary>
        /// Read by the PhoneDesignation getter, and by the CallFrequency sort together with
        /// IsFavorite.
        /// </summary>
        public bool IsAutomanagedFavorite
        {
            get { return _IsAutomanagedFavorite; }
            set { _IsAutomanagedFavorite = value; }
        }

        public List<PhoneEntryModel> LstPhoneEntries
        {
            get { return _lstPhoneEntries; }
            set { _lstPhoneEntries = value; }
        }

        private int _iCallFrequency;
        public int CallFrequency
        {
            get { return _iCallFrequency; }
            set { _iCallFrequency = value; }
        }

        public string CallFrequencyValue
        {
            get
            {
                // Convert.ToString formats the count in the current culture, so 12 gives "12".
                return Convert.ToString(_iCallFrequency);
            }
        }

        private string _sPhoneDesignation = string.Empty;
        public string PhoneDesignation
        {
            get
            {
                // For an automanaged favorite whose upper-cased description equals the UnKnown
                // resource string, no designation is shown. Otherwise the getter returns the
                // description of the default entry's phone type, or an empty string when no entry
                // is default.
                if (_IsAutomanagedFavorite && string.Compare(_sDescription.ToUpperInvariant(), Resources.UnKnown) == 0)
                {
                    _sPhoneDesignation = string.Empty;
                }
                else
                {
                    PhoneEntryModel entry;
                    this.GetDefaultPhoneEntry(out entry);
                    if (entry != null)
                    {
                        _sPhoneDesignation = EnumDescription.GetDescription(entry.PhoneType);
                    }
                    else
                    {
                        _sPhoneDesignation = string.Empty;
                    }
                }
                return _sPhoneDesignation;
            }
            set
            {
                // The text is mapped back to an EPhoneType with EnumDescription.ValueOf and stored
                // on the default entry. With no default entry only this field changes, and the
                // getter overwrites it on the next read.
                _sPhoneDesignation = value;

                PhoneEntryModel entry;
                this.GetDefaultPhoneEntry(out entry);
                if (entry != null)
                {
                    entry.PhoneType = EnumDescription.ValueOf<EPhoneType>(_sPhoneDesignation);
                }
            }
        }

        private string _sPhoneNumber = string.Empty;
        public string PhoneNumber
        {
            get
            {
                // The number is always read from the default entry, and the field only keeps the
                // last result; it is empty when no entry is flagged default.
                PhoneEntryModel entry;
                this.GetDefaultPhoneEntry(out entry);
                if (entry != null)
                {
                    _sPhoneNumber = entry.PhoneNumber;
                }
                else
                {
                    _sPhoneNumber = string.Empty;
                }
                return _sPhoneNumber;
            }
            set
            {
                _sPhoneNumber = value;

                PhoneEntryModel entry;
                this.GetDefaultPhoneEntry(out entry);
                if (entry != null)
                {
                    entry.PhoneNumber = _sPhoneNumber;
                }
                else
                {
                    // With no default entry, a blank default entry is appended. The number is
                    // written to that new entry, which is the last element.
                    CreateDefaultBlankPhoneEntry();
                    this._lstPhoneEntries[this._lstPhoneEntries.Count - 1].PhoneNumber = _sPhoneNumber;
                }
            }
        }

        /// <summary>
        /// Returns through entry the first item with IsDefaultNumber set, or null when there is
        /// none; any later items flagged default are ignored.
        /// </summary>
        private void GetDefaultPhoneEntry(out PhoneEntryModel entry)
        {
            entry = null;
            foreach (var item in this._lstPhoneEntries)
            {

                if (item.IsDefaultNumber)
                {
                    entry = item;
                    break;
                }
            }
        }

        /// <summary>
        /// Appends an entry flagged as default with an empty number, the Work type and SpdDial -1;
        /// the SpdDial setter also sets SpdDialPosition to -1.
        /// </summary>
        private void CreateDefaultBlankPhoneEntry()
        {
            PhoneEntryModel p = new PhoneEntryModel();
            p.PhoneNumber = "";

            p.SpdDial = -1;

            p.PhoneType = EPhoneType.Work; ;
            p.IsDefaultNumber = true;
            this._lstPhoneEntries.Add(p);
        }

        /// <summary>
        /// Gives "#" for a null or empty value and for a first character that is a digit or not a
        /// letter; otherwise it gives that character upper-cased in the current culture. For
        /// example, "lee" gives "L", "3com" gives "#", and " Ann" gives "#" because of the leading
        /// space.
        /// </summary>
        private void DetermineGroupLetter(string sValue)
        {
            if (sValue != null && sValue.Length > 0)
            {
                if (Char.IsDigit(sValue[0]) || sValue.Length == 0 || !Char.IsLetter(sValue[0]))
                    _sGroupLetter = "#";
                else
                    _sGroupLetter = sValue[0].ToString().ToUpper();
            }
            else
            {
                _sGroupLetter = "#";
            }
        }

        /// <summary>
        /// Applies the same rule as DetermineGroupLetter but writes GroupLetterPhoneBook.
        /// </summary>
        private void DetermineGroupLetterPhoneBook(string sValue)
        {
            if (sValue.Length > 0)
            {
                if (Char.IsDigit(sValue[0]) || sValue.Length == 0 || !Char.IsLetter(sValue[0]))
                    _sGroupLetterPhoneBook = "#";
                else
                    _sGroupLetterPhoneBook = sValue[0].ToString().ToUpper();
            }
            else
            {
                _sGroupLetterPhoneBook = "#";
            }
        }
        /// <summary>
        /// Rebuilds one display name and its group letter for the given sort order. When
        /// bFavouritesPhoneBookList is true the method writes RepresntingName and GroupLetter, and
        /// when it is false it writes RepresntingNamePhoneBook and GroupLetterPhoneBook. The
        /// CallFrequency sort is the exception: there the IsAutomanagedFavorite and IsFavorite
        /// flags choose the target instead. Any exception is caught and written to the console, so
        /// callers see no error.
        /// </summary>
        public void UpdateContactRepresnting(ESortPhoneBookBy enType, bool bFavouritesPhoneBookList)
        {
            try
            {

                string firstName = "";
                string lastName = "";

                // For an expanded contact the names are formatted without their last character and
                // restored at the end, so "Ann" and "Lee" give "An Le" under the FirstName sort.
                if (this._IsExpanded)
                {
                    firstName = _sFirstName;
                    lastName = _sLastName;

                    // Remove the last character of each name
                    _sFirstName = _sFirstName.Remove(_sFirstName.Length - 1);
                    _sLastName = _sLastName.Remove(_sLastName.Length - 1);
                }

                switch (enType)
                {
                    // First-name order builds "First Last" or "First Middle Last", and the text is
                    // grouped by its first character.
                    case ESortPhoneBookBy.FirstName:
                        if (bFavouritesPhoneBookList)
                        {
                            if (string.IsNullOrEmpty(_sMiddleName))
                            {
                                _sRepresntingName = this._sFirstName + " " + this._sLastName;
                            }
                            else
                            {
                                _sRepresntingName = this._sFirstName + " " + this._sMiddleName + " " + this._sLastName;
                            }
                            DetermineGroupLetter(_sRepresntingName);
                        }
                        else
                        {
                            if (string.IsNullOrEmpty(_sMiddleName))
                            {
                                _sRepresntingNamePhoneBook = this._sFirstName + " " + this._sLastName;
                            }
                            else
                            {
                                _sRepresntingNamePhoneBook = this._sFirstName + " " + this._sMiddleName + " " + this._sLastName;
                            }
                            DetermineGroupLetterPhoneBook(_sRepresntingNamePhoneBook);
                        }
                        break;

                    // Last-name order builds "Last, First Middle". For favorites with an empty
                    // last name the text starts with a space, as in " Ann B", so its group letter
                    // becomes "#".
                    case ESortPhoneBookBy.LastName:
                        if (bFavouritesPhoneBookList)
                        {
                            if (string.IsNullOrEmpty(_sMiddleName))
                            {
                                if (string.IsNullOrEmpty(_sLastName))
                                {
                                    _sRepresntingName = " " + this._sFirstName;
                                }
                                else
                                {
                                    _sRepresntingName = this._sLastName + ", " + this._sFirstName;
                                }
                            }
                            else
                            {
                                if (string.IsNullOrEmpty(_sLastName))
                                {
                                    _sRepresntingName = " " + this._sFirstName + " " + this._sMiddleName;
                                }
                                else
                                {
                                    _sRepresntingName = this._sLastName + ", " + this._sFirstName + " " + this._sMiddleName;
                                }
                            }
                            DetermineGroupLetter(_sRepresntingName);
                        }
                        else
                        {
                            if (string.IsNullOrEmpty(_sMiddleName))
                            {
                                _sRepresntingNamePhoneBook = this._sLastName + ", " + this._sFirstName;
                            }
                            else
                            {
                                _sRepresntingNamePhoneBook = this._sLastName + ", " + this._sFirstName + " " + this._sMiddleName;
                            }
                            DetermineGroupLetterPhoneBook(_sRepresntingNamePhoneBook);
                        }
                        break;

                    // Company order keeps the last-name text but takes the group letter from
                    // Company, so an empty company gives "#".
                    case ESortPhoneBookBy.Company:
                        if (bFavouritesPhoneBookList)
                        {
                            if (string.IsNullOrEmpty(_sMiddleName))
                            {
                                _sRepresntingName = this._sLastName + ", " + this._sFirstName;
                            }
                            else
                            {
                                _sRepresntingName = this._sLastName + ", " + this._sFirstName + " " + this._sMiddleName;
                            }
                            DetermineGroupLetter(_sCompany);
                        }
                        else
                        {
                            if (string.IsNullOrEmpty(_sMiddleName))
                            {
                                _sRepresntingNamePhoneBook = this._sLastName + ", " + this._sFirstName;
                            }
                            else
                            {
                                _sRepresntingNamePhoneBook = this._sLastName + ", " + this._sFirstName + " " + this._sMiddleName;
                            }
                            DetermineGroupLetterPhoneBook(_sCompany);
                        }
                        break;

                    // Call-frequency order always passes a space, so every contact gets the group
                    // letter "#". Favorites get last-name text and all other contacts get
                    // first-name text.
                    case ESortPhoneBookBy.CallFrequency:
                        if (this._IsAutomanagedFavorite || this._IsFavorite)
                        {
                            if (string.IsNullOrEmpty(_sMiddleName))
                            {
                                if (string.IsNullOrEmpty(_sLastName))
                                {
                                    _sRepresntingName = " " + this._sFirstName;
                                }
                                else
                                {
                                    _sRepresntingName = this._sLastName + ", " + this._sFirstName;
                                }
                            }
                            else
                            {
                                if (string.IsNullOrEmpty(_sLastName))
                                {
                                    _sRepresntingName = " " + this._sFirstName + " " + this._sMiddleName;
                                }
                                else
                                {
                                    _sRepresntingName = this._sLastName + ", " + this._sFirstName + " " + this._sMiddleName;
                                }
                            }
                            DetermineGroupLetter(" ");
                        }
                        else
                        {
                            if (string.IsNullOrEmpty(_sMiddleName))
                            {
                                _sRepresntingNamePhoneBook = this._sFirstName + " " + this._sLastName;
                            }
                            else
                            {
                                _sRepresntingNamePhoneBook = this._sFirstName + " " + this._sMiddleName + " " + this._sLastName;
                            }
                            DetermineGroupLetterPhoneBook(" ");
                        }
                        break;
                }

                // Restores the untrimmed names that were saved before the switch.
                if (this._IsExpanded)
                {
                    _sFirstName = firstName;
                    _sLastName = lastName;
                }

            }
            catch (System.Exception ex)
            {
                Console.WriteLine(ex);
            }
        }

        /// <summary>
        /// Joins the parts with single spaces and leaves out the middle name when it is empty. For
        /// example, Ann, B and Lee give "Ann B Lee", while Ann with an empty middle and last name
        /// gives "Ann ".
        /// </summary>
        public string GetFullName()
        {
            if (string.IsNullOrEmpty(_sMiddleName))
            {
                return this._sFirstName + " " + this._sLastName;
            }
            else
            {
                return this._sFirstName + " " + this._sMiddleName + " " + this._sLastName;
            }
        }

    }
}
