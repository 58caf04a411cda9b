/*
 * Presents the dialer's general preferences to a view: it builds fixed option lists for selection
 * controls and exposes selected indexes and flags that read and write the GeneralDialerSettings
 * object passed to the constructor. The option lists are built once by InitDefault, and their
 * setters only store the list and raise a change notification. The index setters, the theme setter
 * and the favourites flag change the settings object and then save it at once as XML to the
 * default directory, so each of those choices is written as soon as it is made. Selected indexes
 * become settings enums by a plain integer cast, except the theme, which uses a fixed two-way
 * mapping.
 */
using System.Collections.Generic;
using ViewModelSupport;
using Dialer.Helpers;
using static CommonUI.Properties.Resources;
using Common;
using CommonUI.Themes;

namespace Dialer.ViewModels
{
    public class PreferencesPageVM : ViewModelBase
    {
        /// <summary>
        /// Settings object given by the caller; every settings-backed property below reads and
        /// writes it directly instead of keeping its own copy.
        /// </summary>
        private GeneralDialerSettings _generalDialerSettings;
        private List<SortEntry> _keepMostFrequentlyCallNumbers;
        private List<SortEntry> _dateFormat;
        private List<SortEntry> timeFormat;
        private List<SortEntry> defaultHomeScreen;
        private List<SortEntry> _themes;
        public PreferencesPageVM(GeneralDialerSettings generalDialerSettings) 
        {
            // InitDefault runs before the settings field is assigned, which works because the list
            // setters it calls never touch the settings.
            InitDefault();
            _generalDialerSettings = generalDialerSettings;
        }

        private void InitDefault()
        {
            // Ids count up from 0 in list order, so a position in the list equals the integer that
            // KeepMostFrequentlyCallNumbersIndex stores; choosing "15" gives position 2, stored as
            // the enum value 2.
            this.KeepMostFrequentlyCallNumbers = new List<SortEntry>
            {
                new SortEntry { Id = 0, Name = "5" },
                new SortEntry { Id = 1, Name = "10" },
                new SortEntry { Id = 2, Name = "15" },
                new SortEntry { Id = 3, Name = "20" },
                new SortEntry { Id = 4, Name = "25" },
            };

            // Id order here is the integer that DateFormatIndex casts to and from the settings
            // enum, so reordering entries changes which format is stored.
            this.DateFormat = new List<SortEntry>
            {
                new SortEntry { Id = 0, Name = "Day, Month Date, Year"},
                new SortEntry { Id = 1, Name = "Day, Date Month, Year"},
                new SortEntry { Id = 2, Name = "DD/MM/YYYY"},
                new SortEntry { Id = 3, Name = "DD/MM/YY"},
                new SortEntry { Id = 4, Name = "MM/DD/YYYY"},
                new SortEntry { Id = 5, Name = "MM/DD/YY"},
            };

            this.TimeFormat = new List<SortEntry>
            {
                new SortEntry { Id = 0, Name = "HH:MM AM/PM"},
                new SortEntry { Id = 1, Name = "HH:MM:SS AM/PM"},
                new SortEntry { Id = 2, Name = "HH:MM (24 Hour Clock)"},
                new SortEntry { Id = 3, Name = "HH:MM:SS (24 Hour Clock)"},
            };

            // Names come from resource strings, so the displayed text follows the resources while
            // the Id stays the stored enum value.
            this.DefaultHomeScreen = new List<SortEntry>
            {
                new SortEntry { Id = 0, Name = Favorites},
                new SortEntry { Id = 1, Name = CommonUI.Properties.Resources.Dialer},
                new SortEntry { Id = 2, Name = DialerSipUri},
                new SortEntry { Id = 3, Name = PhoneBook},
                new SortEntry { Id = 4, Name = CallHistory},
            };

            this.Themes = new List<SortEntry>();
            // Ids follow the order in which GetEnumDescriptions returns the theme descriptions,
            // counting up from 0.
            var themes = CommonMethods.GetEnumDescriptions(typeof(CommonUI.Themes.ETheme));
            int i = 0;
            foreach (var theme in themes)
            {
                this.Themes.Add(new SortEntry { Id = i++, Name = theme });
            }
        }
        #region Properties

        public bool IsAutoManageFavortites
        {
            get
            {
                return _generalDialerSettings.AutomaticalyManageFavorites;
            }
            // Writes the flag and saves at once; no change notification is raised for this
            // property.
            set 
            {
                _generalDialerSettings.AutomaticalyManageFavorites = value;
                GeneralUtils.SaveDialerSettingsXML(GeneralUtils.GetDefaultDirectory(), _generalDialerSettings);
            }
        }
        public List<SortEntry> KeepMostFrequentlyCallNumbers 
        {
            get 
            { 
                return _keepMostFrequentlyCallNumbers;
            }
            set 
            { 
                _keepMostFrequentlyCallNumbers = value; 
                RaisePropertyChanged("KeepMostFrequentlyCallNumbers"); 
            }
        }
        public List<SortEntry> DateFormat
        {
            get
            {
                return _dateFormat;
            }
            set
            {
                _dateFormat = value;
                RaisePropertyChanged("DateFormat");
            }
        }
        public List<SortEntry> TimeFormat 
        {
            get
            {
                return timeFormat;
            }
            set
            {
                timeFormat = value; 
                RaisePropertyChanged("TimeFormat");
            }
        }
        public List<SortEntry> DefaultHomeScreen 
        {
            get
            {
                return defaultHomeScreen;
            }
            set
            {
                defaultHomeScreen = value;
                RaisePropertyChanged("DefaultHomeScreen");
            }
        }
        public List<SortEntry> Themes
        {
            get
            {
                return _themes;
            }
            set
            {
                _themes = value;
                RaisePropertyChanged("Themes");
            }
        }
        public int SelectedThemeIndex
        {
            get
            {
                // Light reads as 0 and Dark as 1; any other theme value also reads as 0.
                if(_generalDialerSettings.Theme == ETheme.Light)
                {
                    return 0;
                }
                if(_generalDialerSettings.Theme == ETheme.Dark)
                {
                    return 1;
                }

                return 0;
            }
            set
            {
                // Only 0 and 1 change the theme; any other index leaves it as it was, though the
                // settings are still saved below.
                if(value == 0)
                {
                    _generalDialerSettings.Theme = ETheme.Light;
                }
                else if(value == 1)
                {
                    _generalDialerSettings.Theme = ETheme.Dark;
                }

                GeneralUtils.SaveDialerSettingsXML(GeneralUtils.GetDefaultDirectory(), _generalDialerSettings);
            }
        }
        public bool DNDMode
        {
            get
            {
                // Reads true only for Reject; every other mode reads false.
                if(_generalDialerSettings.DNDMode == CommonUI.Enumerations.EDNDMode.Reject)
                {
                    return true;
                }
                return false;
            }
            set
            {
                // The flag switches between Reject and Mute only; turning it off always writes
                // Mute, whatever mode was set before.
                if(value == true)
                {
                    _generalDialerSettings.DNDMode = CommonUI.Enumerations.EDNDMode.Reject;
                }
                else
                {
                    _generalDialerSettings.DNDMode = CommonUI.Enumerations.EDNDMode.Mute;
                }
            }
        }
        public int KeepMostFrequentlyCallNumbersIndex
        {
            get
            {
                // The enum's underlying integer is used directly as the list position, so its
                // values must line up with the Ids in KeepMostFrequentlyCallNumbers.
                return (int)_generalDialerSettings.KeepFreqCallsNumbers;
            }
            set
            {
                // The cast has no range check, so an index outside the list is stored as an enum
                // value as it stands.
                _generalDialerSettings.KeepFreqCallsNumbers = (CommonUI.Enumerations.EKeepFreqCallsNumbers)value;
                GeneralUtils.SaveDialerSettingsXML(GeneralUtils.GetDefaultDirectory(), _generalDialerSettings);
            }
        }
        public int DateFormatIndex
        {
            get
            {
                return (int)_generalDialerSettings.DateFormat;
            }
            set
            {
                // Same cast as the other index setters: the position in DateFormat becomes the
                // stored enum value, then the settings are saved.
                _generalDialerSettings.DateFormat = (CommonUI.Enumerations.EDateFormat)value;
                GeneralUtils.SaveDialerSettingsXML(GeneralUtils.GetDefaultDirectory(), _generalDialerSettings);
            }
        }
        public int TimeFormatIndex
        {
            get
            {
                return (int)_generalDialerSettings.TimeFormat;
            }
            set
            {
                // The position in TimeFormat is stored as the enum value; e.g. index 2 stores the
                // value 2, the entry labelled 24 hour without seconds.
                _generalDialerSettings.TimeFormat = (CommonUI.Enumerations.ETimeFormat)value;
                GeneralUtils.SaveDialerSettingsXML(GeneralUtils.GetDefaultDirectory(), _generalDialerSettings);
            }
        }
        public int DefaultHomeScreenIndex
        {
            get
            {
                return (int)_generalDialerSettings.DefaultHomeScreen;
            }
            set
            {
                // The position in DefaultHomeScreen is stored as the enum value, so index 3 stores
                // 3, the entry named by PhoneBook.
                _generalDialerSettings.DefaultHomeScreen = (CommonUI.Enumerations.EDefaultHomeScreen)value;
                GeneralUtils.SaveDialerSettingsXML(GeneralUtils.GetDefaultDirectory(), _generalDialerSettings);
            }
        }

        #endregion
    }
}
