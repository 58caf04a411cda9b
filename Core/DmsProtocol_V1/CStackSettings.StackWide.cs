/*
 * Holds the stack-wide values of a stack settings object and reports each change by property name.
 * Every setter keeps its field non-null: a null or over-long string is either ignored or turned
 * into an empty string, and a null object or array becomes a fresh empty one, so readers need no
 * null checks. SetStackWideValues is the part of SetValues that copies these values from another
 * object, building new nested objects and arrays rather than sharing them. Change reports go
 * through OnChanged, which stays silent while notifications are switched off.
 */
namespace DmsProtocol_V1
{
    /// <summary>
    /// The stack-wide settings callers read and set: the login, the clock (time zone, NTP
    /// servers, the device that is the clock master), 802.1X, SNMP and SMTP settings, and the
    /// stack's timed events and gating groups. The property IDs are this model's own numbers for
    /// these values.
    /// </summary>
    public partial class CStackSettings
    {
        private string _UserName = string.Empty;
        private string _Password = string.Empty;
        private string _TimeZone = string.Empty;
        private string _NTPServer1 = string.Empty;
        private string _NTPServer2 = string.Empty;
        private bool _UseDaylightSavings;
        private bool _UseSMTP;
        private byte _HighChannelCLinkCount;
        private string _VirtualDID = string.Empty;
        private CLocationID _NtpClockMasterLocationID = new CLocationID();
        private CDotOneX _DotOneX = new CDotOneX();
        private CSNMPSettings _SNMPSettings = new CSNMPSettings();
        private CSMTP _SMTP = new CSMTP();
        private CVoipSettings _VoipSettings = new CVoipSettings();
        /// <summary>
        /// Empty arrays rather than null, so the loops in SetLocationNodes and GetLocalObject can
        /// run over them without checks.
        /// </summary>
        private CTimedEvent[] _TimedEvents = new CTimedEvent[0];
        private CGatingGroup[] _GatingGroups = new CGatingGroup[0];

        /// <summary>
        /// Each PropertyID here is a case label in GetValue and SetValue; each Max value is a
        /// character limit that the matching setter enforces.
        /// </summary>
        public static uint UserNamePropertyID { get { return 66403; } }
        public static uint UserNameMax { get { return 64; } }
        public static uint PasswordPropertyID { get { return 66404; } }
        public static uint PasswordMax { get { return 64; } }
        public static uint TimeZonePropertyID { get { return 66405; } }
        public static uint NTPServer1PropertyID { get { return 66406; } }
        public static uint NTPServer1Max { get { return 255; } }
        public static uint NTPServer2PropertyID { get { return 66407; } }
        public static uint NTPServer2Max { get { return 255; } }
        public static uint UseDaylightSavingsPropertyID { get { return 66408; } }
        public static uint UseSMTPPropertyID { get { return 66409; } }

        public string UserName
        {
            get { return _UserName; }
            // A null name or one longer than 64 characters is dropped silently: the old value
            // stays and nothing is reported. Example: a 65-character name leaves UserName as it
            // was. A new value equal to the old one is still stored and reported.
            set { if (value != null && value.Length <= UserNameMax) { _UserName = value; OnChanged("UserName"); } }
        }

        public string Password
        {
            get { return _Password; }
            set { if (value != null && value.Length <= PasswordMax) { _Password = value; OnChanged("Password"); } }
        }

        /// <summary>The time zone of the stack's clock (a time zone ID).</summary>
        public string TimeZone
        {
            get { return _TimeZone; }
            // Unlike the length-checked strings, any length is taken, and null becomes an empty
            // string.
            set { _TimeZone = value ?? string.Empty; OnChanged("TimeZone"); }
        }

        public string NTPServer1
        {
            get { return _NTPServer1; }
            // Limit of 255 characters, with the same drop-silently rule as UserName.
            set { if (value != null && value.Length <= NTPServer1Max) { _NTPServer1 = value; OnChanged("NTPServer1"); } }
        }

        public string NTPServer2
        {
            get { return _NTPServer2; }
            set { if (value != null && value.Length <= NTPServer2Max) { _NTPServer2 = value; OnChanged("NTPServer2"); } }
        }

        public bool UseDaylightSavings
        {
            get { return _UseDaylightSavings; }
            set { _UseDaylightSavings = value; OnChanged("UseDaylightSavings"); }
        }

        public bool UseSMTP
        {
            get { return _UseSMTP; }
            set { _UseSMTP = value; OnChanged("UseSMTP"); }
        }

        /// <summary>How many C-Link channel numbers the stack takes above the standard range.</summary>
        public byte HighChannelCLinkCount
        {
            get { return _HighChannelCLinkCount; }
            set { _HighChannelCLinkCount = value; OnChanged("HighChannelCLinkCount"); }
        }

        /// <summary>The ID the stack shows in discovery (the virtual device ID).</summary>
        public string VirtualDID
        {
            get { return _VirtualDID; }
            set { _VirtualDID = value ?? string.Empty; OnChanged("VirtualDID"); }
        }

        /// <summary>The device whose clock the others follow.</summary>
        public CLocationID NtpClockMasterLocationID
        {
            get { return _NtpClockMasterLocationID; }
            // Null is replaced by a new default CLocationID, so the getter never returns null.
            set { _NtpClockMasterLocationID = value ?? new CLocationID(); OnChanged("NtpClockMasterLocationID"); }
        }

        public CDotOneX DotOneX
        {
            get { return _DotOneX; }
            set { _DotOneX = value ?? new CDotOneX(); OnChanged("DotOneX"); }
        }

        public CSNMPSettings SNMPSettings
        {
            get { return _SNMPSettings; }
            set { _SNMPSettings = value ?? new CSNMPSettings(); OnChanged("SNMPSettings"); }
        }

        public CSMTP SMTP
        {
            get { return _SMTP; }
            set { _SMTP = value ?? new CSMTP(); OnChanged("SMTP"); }
        }

        /// <summary>The VoIP (SIP stack) settings shared by the stack's devices.</summary>
        public CVoipSettings VoipSettings
        {
            get { return _VoipSettings; }
            set { _VoipSettings = value ?? new CVoipSettings(); OnChanged("VoipSettings"); }
        }

        public CTimedEvent[] TimedEvents
        {
            get { return _TimedEvents; }
            // The array is stored as given, not copied; changing its elements later changes these
            // settings without a change report.
            set { _TimedEvents = value ?? new CTimedEvent[0]; OnChanged("TimedEvents"); }
        }

        public CGatingGroup[] GatingGroups
        {
            get { return _GatingGroups; }
            set { _GatingGroups = value ?? new CGatingGroup[0]; OnChanged("GatingGroups"); }
        }

        /// <summary>Copies these settings of another stack (SetValues); the objects are copied in depth.</summary>
        private void SetStackWideValues(CStackSettings other)
        {
            // Goes through the setters, so each copied value raises its own report unless
            // notifications are off. The length limits pass because the source's values already
            // met them.
            UserName = other.UserName;
            Password = other.Password;
            TimeZone = other.TimeZone;
            NTPServer1 = other.NTPServer1;
            NTPServer2 = other.NTPServer2;
            UseDaylightSavings = other.UseDaylightSavings;
            UseSMTP = other.UseSMTP;
            SafetyMute = other.SafetyMute;
            HighChannelCLinkCount = other.HighChannelCLinkCount;
            VirtualDID = other.VirtualDID;
            // Nested objects are rebuilt with copy constructors, so the two stacks do not share
            // the same instance.
            NtpClockMasterLocationID = new CLocationID(other.NtpClockMasterLocationID);
            DotOneX = new CDotOneX(other.DotOneX);
            SNMPSettings = new CSNMPSettings(other.SNMPSettings);
            SMTP = new CSMTP(other.SMTP);
            VoipSettings = new CVoipSettings(other.VoipSettings);
            // Array.ConvertAll builds a new array of the same length holding a copy of each
            // element; an empty source gives an empty array.
            TimedEvents = Array.ConvertAll(other.TimedEvents, e => new CTimedEvent(e));
            GatingGroups = Array.ConvertAll(other.GatingGroups, g => new CGatingGroup(g));
        }

        /// <summary>
        /// All stack-wide setters report here. While _SendNotification is false, as in FromXml or
        /// SetPayloadData with sendNotifications off, nothing is raised, and those loads report
        /// once as "StackSettings" at the end instead.
        /// </summary>
        private void OnChanged(string name)
        {
            if (_SendNotification)
            {
                OnPropertyChanged(name);
            }
        }
    }

    /// <summary>The stack settings of a Zalviro project.</summary>
    public class CZalviroStackSettings : CStackSettings
    {
        /// <summary>
        /// Only the data type reported to callers differs from the base class; values, XML and
        /// payload handling are inherited.
        /// </summary>
        public override Constants.EDataType DataType { get { return Constants.EDataType.DT_STACK_SETTINGS_ZALVIRO; } }
    }
}
