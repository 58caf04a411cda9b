/*
 * Holds the dialer's user preferences and live session values in one mutable object that callers
 * share by reference. Five setters store their backing field and then fire a parameterless event,
 * so listeners read the new value back from this instance. The other members are plain
 * auto-properties with no notification. GeneralUtils.GetDateTimeFormat builds its pattern from
 * DateFormat and TimeFormat, and GeneralUtils.SaveDialerSettingsXML passes the whole object to
 * XMLHandler to write DialerSettings.xml.
 */
using C1Logger;
using static CommonUI.Enumerations;
using CommonUI.Properties;
using CommonUI.Themes;
using Dialer.Models;
using System.Windows;

namespace Dialer.Helpers
{

    /// <summary>
    /// Shared dialer settings. Setters of DateFormat, TimeFormat, KeepFreqCallsNumbers,
    /// AutomaticalyManageFavorites and Theme each raise their own change event.
    /// </summary>
    public class GeneralDialerSettings
    {
        /// <summary>
        /// The handler takes no arguments and carries no old value, so a subscriber cannot tell
        /// what the setting changed from and must read the property again.
        /// </summary>
        public delegate void GeneralDialerSettingsDelegateHandler();
        public event GeneralDialerSettingsDelegateHandler DateFormatChangedEvt;
        public event GeneralDialerSettingsDelegateHandler TimeFormatChangedEvt;
        public event GeneralDialerSettingsDelegateHandler AutomanagedContactChangedEvt;
        public event GeneralDialerSettingsDelegateHandler KeepMostFrequentlyCallNumbersChangedEvt;
        public event GeneralDialerSettingsDelegateHandler ActiveThemeChangedEvt;

        private bool _automaticalyManageFavorites;
        private EDateFormat _DateFormat;
        private ETimeFormat _TimeFormat;
        private EKeepFreqCallsNumbers _KeepFreqCallsNumbers;
        /// <summary>
        /// Theme starts as BlueGreen. The other enum fields start at their zero value.
        /// </summary>
        private ETheme _theme = ETheme.BlueGreen;

        public string RoomNumber { get; set; } = "";
        public string OutboundPhone { get; set; } = "";
        /// <summary>
        /// Both contact ids start at -1, while the string fields start empty rather than null.
        /// </summary>
        public int OutboundContactId { get; set; } = -1;
        public int OutboundContactParentId { get; set; } = -1;
        public string CallLogNumber { get; set; } = "";
        public string CallLogDisplayName { get; set; } = "";
        public bool ExpandPhoneBookEntries { get; set; }
        public bool OpeningFromChannelVM { get; set; } = false;
        public bool AutomaticalyManageFavorites
        {
            get
            {
                return _automaticalyManageFavorites;
            }
            set
            {
                _automaticalyManageFavorites = value;
                // Raised after the field is stored, so handlers read the new value. This happens
                // on every assignment, even when the value is unchanged.
                AutomanagedContactChangedEvt?.Invoke();
            }
        }

        public ESortPhoneBookBy SortPhoneBookBy { get; set; }

        public ESortPhoneBookBy SortFavoritesBy { get; set; }

        public EDateFormat DateFormat
        {
            get { return _DateFormat; }
            set
            {
                _DateFormat = value;
                // GetDateTimeFormat maps this value to a pattern. For example, MM_dd_yy with hh_mm
                // returns "MM/dd/yy HH:mm", and a value with no case leaves the date part empty.
                DateFormatChangedEvt?.Invoke();
            }
        }
        public ETimeFormat TimeFormat
        {
            get { return _TimeFormat; }
            set
            {
                _TimeFormat = value;
                TimeFormatChangedEvt?.Invoke();
            }
        }

        public EDefaultHomeScreen DefaultHomeScreen { get; set; }

        public EKeepFreqCallsNumbers KeepFreqCallsNumbers
        {
            get
            {
                return _KeepFreqCallsNumbers;
            }
            set
            {
                _KeepFreqCallsNumbers = value;
                KeepMostFrequentlyCallNumbersChangedEvt?.Invoke();
            }
        }

        public string SecurityPassword { get; set; }

        public int LanguageID { get; set; }

        public ECallForwardingType EnCallForwardingType { get; set; }

        public string CallForwrdNumbr { get; set; }

        public bool SwitchCallForwardingTitle { get; set; }

        /// <summary>
        /// EnableDND can be set only from within this assembly.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public bool EnableDND { get; internal set; }

        public ETheme Theme
        {
            get => _theme;
            set
            {
                _theme = value;
                // The BlueGreen default comes from the field initializer, not from this setter, so
                // ActiveThemeChangedEvt does not fire for the starting theme.
                ActiveThemeChangedEvt?.Invoke();
            }
        }
        public EDNDMode DNDMode { get; set; }

        public bool OverrideDuplicatedPhoneBookContacts { get; set; }

        public bool UsePasswordProtectSetting { get; set; }

        /// <summary>
        /// The next-ID counters start at 1. This class never advances them.
        /// </summary>
        public int NextContactID { get; set; } = 1;

        public int NextCallLogID { get; set; } = 1;

        public int NextConnectionID { get; set; } = 1;

        public string InstalledVersion { get; set; } = "";

        public bool IsOnActiveCall { get; set; }

        /// <summary>
        /// Nothing in this class keeps ActiveConnection, IsConnected and IsOnActiveCall consistent.
        /// Each is set separately, and ActiveConnection stays null until it is assigned.
        /// </summary>
        public ConnectionModel ActiveConnection { get; set; }

        public bool IsConnected { get; set; }
    }
}
