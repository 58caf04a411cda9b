/*
 * Holds one set of SNMP settings (user id, authorization and privacy key bytes, community strings,
 * user name, enable flags, manager port and address) together with a routing address. It moves
 * that data between three forms: typed properties, a binary payload of type 1034, and an XML
 * element. Property setters validate or clamp each value and raise PropertyChanged, while bulk
 * loads in SetPayloadData and FromXml can mute those events and raise a single "SNMPSettings"
 * event at the end. Objects are found by path: GetLocalObject matches a CLocationID against this
 * object's own address, and GetValue/SetValue then read or write one property by its numeric
 * property id. Objects built by the non-default constructors listen to their own PropertyChanged
 * event. In runtime edit mode, with a command consumer attached, they forward changes of the
 * manager address, port and community strings as set-value commands.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.ComponentModel;

namespace DmsProtocol_V1
{
    /// <summary>
    /// All values live in the private struct _SNMPSettings, and routing uses the separate
    /// _LocationID. After construction the three key arrays always have lengths 12, 16 and 20,
    /// because every assignment to them allocates exactly those sizes. Equals, IsValid,
    /// GetPayloadData, SetValues and ToXml index them up to those lengths without checking.
    /// </summary>
    public class CSNMPSettings : IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>
        /// Plain value container for every setting. It is declared sequential with 1-byte packing,
        /// but GetPayloadData builds the wire bytes field by field, so the declaration order here
        /// does not by itself define the payload format.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct SSNMPSettings
        {
            /// <summary>
            /// The user id holds 12 bytes; the two key arrays below hold 16 and 20 bytes. The
            /// property setters and SetDefaultValues replace these arrays with new ones of the same
            /// size and never resize them.
            /// </summary>
            public byte[] SNMPUserId;
            public byte[] SNMPUserAuthorizationKey;
            public byte[] SNMPPrivacyKey;
            /// <summary>
            /// Numeric ID. It is also exposed as ObjectIndex and becomes the ObjectID of the node
            /// that SetLocationNodes appends for this object.
            /// </summary>
            public UInt32 ID;
            /// <summary>
            /// Context, the two community strings and UserName are limited by their validators to
            /// 1..32 characters; ManagerIP, below, allows 0..20.
            /// </summary>
            public string Context;
            public string PrivateCommunity;
            public string PublicCommunity;
            public string UserName;
            /// <summary>
            /// Once stored, both flags hold 0 or 1. A 2 passed to the setter toggles the flag
            /// instead of being stored.
            /// </summary>
            public byte AuthenticationEnable;
            public byte PrivacyEnable;
            /// <summary>
            /// Kept inside 0..65535 by the clamp in the ManagerPort setter.
            /// </summary>
            public Int32 ManagerPort;
            public string ManagerIP;
        }

        #region Members



        /// <summary>
        /// Backing store for every SNMP value. Properties, Equals, IsValid, the payload code and
        /// the XML code all read this struct directly.
        /// </summary>
        private SSNMPSettings _SNMPSettings;
        /// <summary>
        /// Routing address of this object. It is created here so that a freshly built object
        /// already has one before SetLocationNodes, SetPayloadData or FromXml fill it in.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// Child elements that FromXml did not recognise. ToXml writes them back, so unknown
        /// content survives a load followed by a save.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        /// <summary>
        /// Attributes that FromXml did not recognise. ToXml replays them onto the element it
        /// writes, after the known attributes.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        // Note this boolean should only be set when changing a large amount of data, like in SetPayloadData and FromXml
        protected bool _SendNotification = true;

        #endregion

        #region Constructors

        /// <summary>
        /// This is the default constructor for the CSNMPSettings
        /// </summary>
        public CSNMPSettings()
        {
            // Initialize to null values
            _SNMPSettings.SNMPUserId = new byte[12];
            // Each key array gets its fixed length here. SetDefaultValues then reallocates them at
            // the same sizes before writing their elements.
            _SNMPSettings.SNMPUserAuthorizationKey = new byte[16];
            _SNMPSettings.SNMPPrivacyKey = new byte[20];
            // The strings start as string.Empty because the setters reject an empty string, so the
            // "" assignments in SetDefaultValues keep whatever is already stored. Without these
            // lines the strings would stay null.
            _SNMPSettings.Context = string.Empty;
            _SNMPSettings.PrivateCommunity = string.Empty;
            _SNMPSettings.PublicCommunity = string.Empty;
            _SNMPSettings.UserName = string.Empty;
            _SNMPSettings.ManagerIP = string.Empty;

            // Set up the default values
            SetDefaultValues();
        }

        /// <summary>
        /// This copy constructor will create a new CSNMPSettings by copying an existing one.
        /// </summary>
        /// <param name="snmpsettings"></param>
        public CSNMPSettings(CSNMPSettings snmpsettings) : this()
        {
            // Copies every value through the validating setters. The chained default constructor
            // has already set defaults, so SetValues only overwrites them.
            SetValues(snmpsettings);
            // Subscribed only after the copy. The property events raised while copying therefore
            // find no handler, and no commands are generated for them.
            ExtInitializer();
        }

        /// <summary>
        /// This constructor takes a payload and sets all of the data from the payload.
        /// </summary>
        /// <param name="payload"></param>
        public CSNMPSettings(C1Packet.SPayload payload) : this()
        {
            // Loads from an already parsed payload. If the type is not 1034 or parsing throws, the
            // false result is ignored and the object keeps its defaults, plus any fields read
            // before a failure.
            SetPayloadData(payload);
            // Attaches the forwarding handler after the load, for the same reason as in the copy
            // constructor.
            ExtInitializer();
        }

        /// <summary>
        /// This constructor takes a byte array, converts it to a payload, then sets all of the data from the payload.
        /// </summary>
        /// <param name="data"></param>
        public CSNMPSettings(byte[] data) : this()
        {
            // Parsing starts at the first byte of data. ByteArrayToPayload moves offset past the
            // payload it reads, but the end offset is not used afterwards.
            UInt32 offset = 0;
            C1Packet.SPayload spayload = C1Packet.ByteArrayToPayload(data, ref offset);
            // The boolean result is discarded, so a buffer holding some other payload type
            // produces a default object rather than an exception.
            SetPayloadData(spayload);
            ExtInitializer();
        }

        /// <summary>
        /// This is the destructor for the CSNMPSettings
        /// </summary>
        ~CSNMPSettings()
        {
        }

        #endregion
        
        #region Accessors

        /// <summary>
        /// This is the SNMP user id.
        /// </summary>
        public byte[] SNMPUserId
        {
            get
            {
                // Returns the stored array itself, not a copy, so an element write such as
                // SNMPUserId[0] = x changes this object directly. SetDefaultValues, SetValues,
                // SetPayloadData and FromXml all write bytes through this getter, which skips the
                // per-byte validator and raises no event.
                return _SNMPSettings.SNMPUserId;
            }
            // Whole-array setter: each byte is checked, then copied into a fresh 12-byte array. A
            // shorter input leaves the remaining bytes zero: 5 bytes in means bytes 5..11 are 0. A
            // longer input makes CopyTo throw ArgumentException after the zeroed array has already
            // replaced the old one. A null input throws on value.Length. No PropertyChanged event
            // is raised.
            set
            {
                // Validate the input
                for (int i = 0; i < value.Length; ++i)
                {
                    // The parameter name reports the position of the failing byte, for example
                    // value[3].
                    if (!IsValidSNMPUserId(value[i]))
                    {
                        throw new ArgumentOutOfRangeException(string.Format("value[{0}]", i), "value is out of range");
                    }
                }

                // Initialize the array
                _SNMPSettings.SNMPUserId = new byte[12];

                // Copy the elements
                value.CopyTo(_SNMPSettings.SNMPUserId, 0);
            }
        }

        /// <summary>
        /// This is the accessor method for the SNMP user id.
        /// </summary>
        /// <param name="index"></param>
        public Byte GetSNMPUserId(int index)
        {
            // Validate the input
            if (index < 0 || index >= 12)
            {
                // Valid indices are 0..11, matching SNMPUserId_ArrayCount.
                throw new ArgumentOutOfRangeException("index", "index is out of range");
            }

            // Get the specified value
            return _SNMPSettings.SNMPUserId[index];
        }

        /// <summary>
        /// This is the accessor method for the SNMP user id.
        /// </summary>
        /// <param name="index"></param>
        /// <param name="snmpuserid"></param>
        public Boolean SetSNMPUserId(int index, Byte snmpuserid)
        {
            // Unlike the indexed getter, an out-of-range index or value returns false instead of
            // throwing. Nothing is raised on success either.
            bool result = false;

            // Validate the input
            if ((index >= 0 && index < 12) && IsValidSNMPUserId(snmpuserid))
            {
                // Set the specified value
                _SNMPSettings.SNMPUserId[index] = snmpuserid;
                result = true;
            }

            // Return the result
            return result;
        }

        /// <summary>
        /// This will set the authorization key for the user.
        /// </summary>
        public byte[] SNMPUserAuthorizationKey
        {
            get
            {
                // Returns the live 16-byte array, so element writes through it bypass
                // IsValidSNMPUserAuthorizationKey and raise no event.
                return _SNMPSettings.SNMPUserAuthorizationKey;
            }
            // Checks each byte, then copies into a new 16-byte array. Shorter input is
            // zero-padded; input longer than 16 bytes throws from CopyTo after the old key has
            // been replaced by zeros.
            set
            {
                // Validate the input
                for (int i = 0; i < value.Length; ++i)
                {
                    // The failing position is named in the exception, for example value[7].
                    if (!IsValidSNMPUserAuthorizationKey(value[i]))
                    {
                        throw new ArgumentOutOfRangeException(string.Format("value[{0}]", i), "value is out of range");
                    }
                }

                // Initialize the array
                _SNMPSettings.SNMPUserAuthorizationKey = new byte[16];

                // Copy the elements
                value.CopyTo(_SNMPSettings.SNMPUserAuthorizationKey, 0);
            }
        }

        /// <summary>
        /// This is the accessor method for the authorization key for the user.
        /// </summary>
        /// <param name="index"></param>
        public Byte GetSNMPUserAuthorizationKey(int index)
        {
            // Validate the input
            if (index < 0 || index >= 16)
            {
                // Valid indices are 0..15, matching SNMPUserAuthorizationKey_ArrayCount.
                throw new ArgumentOutOfRangeException("index", "index is out of range");
            }

            // Get the specified value
            return _SNMPSettings.SNMPUserAuthorizationKey[index];
        }

        /// <summary>
        /// This is the accessor method for the authorization key for the user.
        /// </summary>
        /// <param name="index"></param>
        /// <param name="snmpuserauthorizationkey"></param>
        public Boolean SetSNMPUserAuthorizationKey(int index, Byte snmpuserauthorizationkey)
        {
            // Returns false for an index outside 0..15 or a rejected byte, leaving the key
            // unchanged.
            bool result = false;

            // Validate the input
            if ((index >= 0 && index < 16) && IsValidSNMPUserAuthorizationKey(snmpuserauthorizationkey))
            {
                // Set the specified value
                _SNMPSettings.SNMPUserAuthorizationKey[index] = snmpuserauthorizationkey;
                result = true;
            }

            // Return the result
            return result;
        }

        /// <summary>
        /// This will set the privacy key for SNMP.
        /// </summary>
        public byte[] SNMPPrivacyKey
        {
            get
            {
                // Returns the live 20-byte array; changes made through it are not validated and
                // not announced.
                return _SNMPSettings.SNMPPrivacyKey;
            }
            // Same pattern as the other key setters, sized 20. An input of 8 bytes leaves bytes
            // 8..19 zero; an input of 21 bytes throws.
            set
            {
                // Validate the input
                for (int i = 0; i < value.Length; ++i)
                {
                    if (!IsValidSNMPPrivacyKey(value[i]))
                    {
                        // Reports the failing index in the parameter name.
                        throw new ArgumentOutOfRangeException(string.Format("value[{0}]", i), "value is out of range");
                    }
                }

                // Initialize the array
                _SNMPSettings.SNMPPrivacyKey = new byte[20];

                // Copy the elements
                value.CopyTo(_SNMPSettings.SNMPPrivacyKey, 0);
            }
        }

        /// <summary>
        /// This is the accessor method for the privacy key for SNMP.
        /// </summary>
        /// <param name="index"></param>
        public Byte GetSNMPPrivacyKey(int index)
        {
            // Validate the input
            if (index < 0 || index >= 20)
            {
                // Valid indices are 0..19, matching SNMPPrivacyKey_ArrayCount.
                throw new ArgumentOutOfRangeException("index", "index is out of range");
            }

            // Get the specified value
            return _SNMPSettings.SNMPPrivacyKey[index];
        }

        /// <summary>
        /// This is the accessor method for the privacy key for SNMP.
        /// </summary>
        /// <param name="index"></param>
        /// <param name="snmpprivacykey"></param>
        public Boolean SetSNMPPrivacyKey(int index, Byte snmpprivacykey)
        {
            // Non-throwing variant: false means nothing was written.
            bool result = false;

            // Validate the input
            if ((index >= 0 && index < 20) && IsValidSNMPPrivacyKey(snmpprivacykey))
            {
                // Set the specified value
                _SNMPSettings.SNMPPrivacyKey[index] = snmpprivacykey;
                result = true;
            }

            // Return the result
            return result;
        }

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// This is the ID accessor method.
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _SNMPSettings.ID;
            }
            // Stores the value only when it differs from the current one and passes IsValidID.
            // When notifications are on, PropertyChanged("ID") is raised either way, even if
            // nothing changed. The ID is not among the properties forwarded as commands.
            set
            {
                if (value != _SNMPSettings.ID)
                {
                    UInt32 val = value;

                    // Clamp the input
                    if (val > UInt32.MaxValue) { val = UInt32.MaxValue; }
                    if (val < 0) { val = 0; }

                    // The accepted range is ID_Min..ID_Max.
                    if (IsValidID(val))
                    {
                        _SNMPSettings.ID = val;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("ID"); }
            }
        }

        /// <summary>
        /// This is the Context accessor method.
        /// Context will set the SNMP context string.
        /// </summary>
        public string Context
        {
            get
            {
                return _SNMPSettings.Context;
            }
            // A null value, or one outside 1..32 characters, is dropped silently and the old
            // string stays. For example, assigning a 40-character context leaves Context as it
            // was, but PropertyChanged("Context") is still raised.
            set
            {
                // String inequality compares contents, so reassigning an equal string skips
                // validation and storage but still notifies.
                if (value != _SNMPSettings.Context)
                {
                    string val = value;

                    if (IsValidContext(val))
                    {
                        _SNMPSettings.Context = val;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("Context"); }
            }
        }

        /// <summary>
        /// This is the PrivateCommunity accessor method.
        /// PrivateCommunity will set the write community string.
        /// </summary>
        public string PrivateCommunity
        {
            get
            {
                return _SNMPSettings.PrivateCommunity;
            }
            // Same rule as Context: 1..32 characters, and rejected values are ignored. A change
            // here is one of the four that CSNMPSettings_PropertyChanged forwards as a command.
            set
            {
                if (value != _SNMPSettings.PrivateCommunity)
                {
                    string val = value;

                    if (IsValidPrivateCommunity(val))
                    {
                        _SNMPSettings.PrivateCommunity = val;
                    }
                }
                // This event name is matched in CSNMPSettings_PropertyChanged, which sends the new
                // value to CommandConsumer as a UTF8 string.
                if (_SendNotification) { OnPropertyChanged("PrivateCommunity"); }
            }
        }

        /// <summary>
        /// This is the PublicCommunity accessor method.
        /// PublicCommunity will set the read community string.
        /// </summary>
        public string PublicCommunity
        {
            get
            {
                return _SNMPSettings.PublicCommunity;
            }
            // Same 1..32 character rule as PrivateCommunity; null is rejected rather than stored.
            set
            {
                if (value != _SNMPSettings.PublicCommunity)
                {
                    string val = value;

                    if (IsValidPublicCommunity(val))
                    {
                        _SNMPSettings.PublicCommunity = val;
                    }
                }
                // Also forwarded by CSNMPSettings_PropertyChanged, under
                // PublicCommunity_PropertyID.
                if (_SendNotification) { OnPropertyChanged("PublicCommunity"); }
            }
        }

        /// <summary>
        /// This is the UserName accessor method.
        /// UserName will set the SNMP user name.
        /// </summary>
        public string UserName
        {
            get
            {
                return _SNMPSettings.UserName;
            }
            // Same 1..32 character rule. UserName is not forwarded as a command, so a change stays
            // local.
            set
            {
                if (value != _SNMPSettings.UserName)
                {
                    string val = value;

                    if (IsValidUserName(val))
                    {
                        _SNMPSettings.UserName = val;
                    }
                }
                if (_SendNotification) { OnPropertyChanged("UserName"); }
            }
        }

        /// <summary>
        /// This is the AuthenticationEnable accessor method.
        /// AuthenticationEnable will turn on or off authentication. 0 = off, 1 = on, 2 = toggle (used in commands only).
        /// </summary>
        public byte AuthenticationEnable
        {
            get
            {
                return _SNMPSettings.AuthenticationEnable;
            }
            // Stores 0 or 1, and treats 2 as a toggle command; values above 2 are ignored. Traces:
            // stored 0 and set 2 gives 1; stored 1 and set 2 gives 0; stored 1 and set 1 leaves 1
            // and still notifies.
            set
            {
                // The stored value is never 2, since 2 always takes the toggle branch. A 2
                // therefore always passes this inequality and always toggles.
                if (value != _SNMPSettings.AuthenticationEnable)
                {
                    if (IsValidAuthenticationEnable(value))
                    {
                        if (value == 2)
                        {
                            // The toggle steps by one between 0 and 1 instead of assigning a new
                            // value.
                            if (_SNMPSettings.AuthenticationEnable == 0)
                            {
                                _SNMPSettings.AuthenticationEnable += 1;
                            }
                            else
                            {
                                _SNMPSettings.AuthenticationEnable -= 1;
                            }
                        }
                        else
                        {
                            _SNMPSettings.AuthenticationEnable = value;
                        }
                    }
                }
                // AuthenticationEnable is not among the properties CSNMPSettings_PropertyChanged
                // forwards.
                if (_SendNotification) { OnPropertyChanged("AuthenticationEnable"); }
            }
        }

        /// <summary>
        /// This is the PrivacyEnable accessor method.
        /// Privacy Enable will turn on or off SNMP privacy. 0 = off, 1 = on, 2 = toggle (used in commands only).
        /// </summary>
        public byte PrivacyEnable
        {
            get
            {
                return _SNMPSettings.PrivacyEnable;
            }
            // Same behaviour as AuthenticationEnable: 0 and 1 are stored, 2 flips the current
            // value, and anything above 2 is ignored.
            set
            {
                if (value != _SNMPSettings.PrivacyEnable)
                {
                    if (IsValidPrivacyEnable(value))
                    {
                        if (value == 2)
                        {
                            // Stored 0 becomes 1; stored 1 becomes 0.
                            if (_SNMPSettings.PrivacyEnable == 0)
                            {
                                _SNMPSettings.PrivacyEnable += 1;
                            }
                            else
                            {
                                _SNMPSettings.PrivacyEnable -= 1;
                            }
                        }
                        else
                        {
                            _SNMPSettings.PrivacyEnable = value;
                        }
                    }
                }
                // Not forwarded as a command.
                if (_SendNotification) { OnPropertyChanged("PrivacyEnable"); }
            }
        }

        /// <summary>
        /// This is the ManagerPort accessor method.
        /// ManagerPort will set the SNMP port for SNMP communication.
        /// </summary>
        public Int32 ManagerPort
        {
            get
            {
                return _SNMPSettings.ManagerPort;
            }
            // Clamps before validating, so out-of-range input is stored as the nearest bound:
            // 70000 becomes 65535 and -5 becomes 0.
            set
            {
                // The comparison uses the unclamped input. Setting 70000 twice therefore stores
                // 65535 both times and notifies both times.
                if (value != _SNMPSettings.ManagerPort)
                {
                    Int32 val = value;

                    // Clamp the input
                    if (val > 65535) { val = 65535; }
                    if (val < 0) { val = 0; }

                    if (IsValidManagerPort(val))
                    {
                        _SNMPSettings.ManagerPort = val;
                    }
                }
                // Forwarded as an Int_32 set-value command by CSNMPSettings_PropertyChanged.
                if (_SendNotification) { OnPropertyChanged("ManagerPort"); }
            }
        }

        /// <summary>
        /// This is the ManagerIP accessor method.
        /// This will set the manager IP address. The format will be 192.169.0.101.
        /// </summary>
        public string ManagerIP
        {
            get
            {
                return _SNMPSettings.ManagerIP;
            }
            // Accepts any non-null string of up to 20 characters, including the empty string. The
            // text is not parsed as an address here.
            set
            {
                if (value != _SNMPSettings.ManagerIP)
                {
                    string val = value;

                    if (IsValidManagerIP(val))
                    {
                        _SNMPSettings.ManagerIP = val;
                    }
                }
                // Forwarded as a UTF8_String set-value command under ManagerIP_PropertyID.
                if (_SendNotification) { OnPropertyChanged("ManagerIP"); }
            }
        }

        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// StackLocationID, like RoomLocationID above, reads and writes LocationID, so all three
        /// names share the single _LocationID.
        /// </summary>
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// This is the LocationID accessor method.
        /// This is the ID used for packet routing. 
        /// </summary>
        public CLocationID LocationID
        {
            get
            {
                return _LocationID;
            }
            // Replaces the reference without copying and without raising PropertyChanged, so the
            // caller's object is shared with this instance afterwards.
            set
            {
                _LocationID = value;
            }
        }
        
        #endregion

        #region Static Methods

        /// <summary>
        /// Returns the SNMPUserId Max value
        /// </summary>
        public static byte SNMPUserId_Max { get { return 255; } }
        /// <summary>
        /// Returns the SNMPUserId Min value
        /// </summary>
        public static byte SNMPUserId_Min { get { return 0; } }
        /// <summary>
        /// Returns the SNMPUserId Default value
        /// </summary>
        public static byte SNMPUserId_Default { get { return 0; } }
        /// <summary>
        /// Returns the SNMPUserId Increment value
        /// </summary>
        public static byte SNMPUserId_Increment { get { return 1; } }
        /// <summary>
        /// Returns the SNMPUserId Precision value
        /// </summary>
        public static byte SNMPUserId_Precision { get { return 1; } }
        /// <summary>
        /// Returns the SNMPUserId ReadOnly value
        /// </summary>
        public static bool SNMPUserId_ReadOnly { get { return false; } }
        /// <summary>
        /// Returns the SNMPUserId ArrayCount value
        /// </summary>
        public static uint SNMPUserId_ArrayCount { get { return 12; } }
        /// <summary>
        /// Returns the SNMPUserId Description value
        /// </summary>
        public static string SNMPUserId_Description { get { return "SNMPUserId will set the user id for SNMP"; } }
        /// <summary>
        /// Returns the SNMPUserId PropertyId
        /// </summary>
        public static UInt32 SNMPUserId_PropertyID { get { return 115; } }
        /// <summary>
        /// Returns the SNMPUserAuthorizationKey Max value
        /// </summary>
        public static byte SNMPUserAuthorizationKey_Max { get { return 255; } }
        /// <summary>
        /// Returns the SNMPUserAuthorizationKey Min value
        /// </summary>
        public static byte SNMPUserAuthorizationKey_Min { get { return 0; } }
        /// <summary>
        /// Returns the SNMPUserAuthorizationKey Default value
        /// </summary>
        public static byte SNMPUserAuthorizationKey_Default { get { return 0; } }
        /// <summary>
        /// Returns the SNMPUserAuthorizationKey Increment value
        /// </summary>
        public static byte SNMPUserAuthorizationKey_Increment { get { return 1; } }
        /// <summary>
        /// Returns the SNMPUserAuthorizationKey Precision value
        /// </summary>
        public static byte SNMPUserAuthorizationKey_Precision { get { return 1; } }
        /// <summary>
        /// Returns the SNMPUserAuthorizationKey ReadOnly value
        /// </summary>
        public static bool SNMPUserAuthorizationKey_ReadOnly { get { return false; } }
        /// <summary>
        /// Returns the SNMPUserAuthorizationKey ArrayCount value
        /// </summary>
        public static uint SNMPUserAuthorizationKey_ArrayCount { get { return 16; } }
        /// <summary>
        /// Returns the SNMPUserAuthorizationKey Description value
        /// </summary>
        public static string SNMPUserAuthorizationKey_Description { get { return "SNMPUserAuthorizationKey will set the authorization key for the user."; } }
        /// <summary>
        /// Returns the SNMPUserAuthorizationKey PropertyId
        /// </summary>
        public static UInt32 SNMPUserAuthorizationKey_PropertyID { get { return 116; } }
        /// <summary>
        /// Returns the SNMPPrivacyKey Max value
        /// </summary>
        public static byte SNMPPrivacyKey_Max { get { return 255; } }
        /// <summary>
        /// Returns the SNMPPrivacyKey Min value
        /// </summary>
        public static byte SNMPPrivacyKey_Min { get { return 0; } }
        /// <summary>
        /// Returns the SNMPPrivacyKey Default value
        /// </summary>
        public static byte SNMPPrivacyKey_Default { get { return 0; } }
        /// <summary>
        /// Returns the SNMPPrivacyKey Increment value
        /// </summary>
        public static byte SNMPPrivacyKey_Increment { get { return 1; } }
        /// <summary>
        /// Returns the SNMPPrivacyKey Precision value
        /// </summary>
        public static byte SNMPPrivacyKey_Precision { get { return 1; } }
        /// <summary>
        /// Returns the SNMPPrivacyKey ReadOnly value
        /// </summary>
        public static bool SNMPPrivacyKey_ReadOnly { get { return false; } }
        /// <summary>
        /// Returns the SNMPPrivacyKey ArrayCount value
        /// </summary>
        public static uint SNMPPrivacyKey_ArrayCount { get { return 20; } }
        /// <summary>
        /// Returns the SNMPPrivacyKey Description value
        /// </summary>
        public static string SNMPPrivacyKey_Description { get { return "SNMPPrivacyKey will set the privacy key for SNMP."; } }
        /// <summary>
        /// Returns the SNMPPrivacyKey PropertyId
        /// </summary>
        public static UInt32 SNMPPrivacyKey_PropertyID { get { return 117; } }
        /// <summary>
        /// Returns the ID Max value
        /// </summary>
        public static UInt32 ID_Max { get { return UInt32.MaxValue; } }
        /// <summary>
        /// Returns the ID Min value
        /// </summary>
        public static UInt32 ID_Min { get { return 0; } }
        /// <summary>
        /// Returns the ID Default value
        /// </summary>
        public static UInt32 ID_Default { get { return 0; } }
        /// <summary>
        /// Returns the ID Increment value
        /// </summary>
        public static UInt32 ID_Increment { get { return 1; } }
        /// <summary>
        /// Returns the ID Precision value
        /// </summary>
        public static byte ID_Precision { get { return 1; } }
        /// <summary>
        /// Returns the ID ReadOnly value
        /// </summary>
        public static bool ID_ReadOnly { get { return false; } }
        /// <summary>
        /// Returns the ID ArrayCount value
        /// </summary>
        public static uint ID_ArrayCount { get { return 0; } }
        /// <summary>
        /// Returns the ID Description value
        /// </summary>
        public static string ID_Description { get { return "ID is a value that will uniquely identify an object."; } }
        /// <summary>
        /// Returns the ID PropertyId
        /// </summary>
        public static UInt32 ID_PropertyID { get { return 154; } }
        /// <summary>
        /// Returns the Context Max value
        /// </summary>
        public static UInt32 Context_Max { get { return 32; } }
        /// <summary>
        /// Returns the Context Min value
        /// </summary>
        public static UInt32 Context_Min { get { return 1; } }
        /// <summary>
        /// Returns the Context Default value
        /// </summary>
        public static string Context_Default { get { return "1"; } }
        /// <summary>
        /// Returns the Context Increment value
        /// </summary>
        public static UInt32 Context_Increment { get { return 1; } }
        /// <summary>
        /// Returns the Context Precision value
        /// </summary>
        public static byte Context_Precision { get { return 1; } }
        /// <summary>
        /// Returns the Context ReadOnly value
        /// </summary>
        public static bool Context_ReadOnly { get { return false; } }
        /// <summary>
        /// Returns the Context ArrayCount value
        /// </summary>
        public static uint Context_ArrayCount { get { return 0; } }
        /// <summary>
        /// Returns the Context Description value
        /// </summary>
        public static string Context_Description { get { return "Context will set the SNMP context string."; } }
        /// <summary>
        /// Returns the Context PropertyId
        /// </summary>
        public static UInt32 Context_PropertyID { get { return 65676; } }
        /// <summary>
        /// Returns the PrivateCommunity Max value
        /// </summary>
        public static UInt32 PrivateCommunityMax { get { return PrivateCommunity_Max; } }
        /// <summary>
        /// The unsuffixed PrivateCommunityMax above forwards to this value. Both return 32,
        /// matching the length limit in IsValidPrivateCommunity.
        /// </summary>
        public static UInt32 PrivateCommunity_Max { get { return 32; } }
        /// <summary>
        /// Returns the PrivateCommunity Min value
        /// </summary>
        public static UInt32 PrivateCommunity_Min { get { return 1; } }
        /// <summary>
        /// Returns the PrivateCommunity Default value
        /// </summary>
        public static string PrivateCommunity_Default { get { return "1"; } }
        /// <summary>
        /// Returns the PrivateCommunity Increment value
        /// </summary>
        public static UInt32 PrivateCommunity_Increment { get { return 1; } }
        /// <summary>
        /// Returns the PrivateCommunity Precision value
        /// </summary>
        public static byte PrivateCommunity_Precision { get { return 1; } }
        /// <summary>
        /// Returns the PrivateCommunity ReadOnly value
        /// </summary>
        public static bool PrivateCommunity_ReadOnly { get { return false; } }
        /// <summary>
        /// Returns the PrivateCommunity ArrayCount value
        /// </summary>
        public static uint PrivateCommunity_ArrayCount { get { return 0; } }
        /// <summary>
        /// Returns the PrivateCommunity Description value
        /// </summary>
        public static string PrivateCommunity_Description { get { return "PrivateCommunity will set the write community string."; } }
        /// <summary>
        /// Returns the PrivateCommunity PropertyId
        /// </summary>
        public static uint PrivateCommunityPropertyID { get { return PrivateCommunity_PropertyID; } }
        /// <summary>
        /// Property id used as the switch key in GetValue and SetValue, and in the set-value
        /// command sent for PrivateCommunity. PrivateCommunityPropertyID returns the same number.
        /// </summary>
        public static UInt32 PrivateCommunity_PropertyID { get { return 65677; } }
        /// <summary>
        /// Returns the PublicCommunity Max value
        /// </summary>
        public static UInt32 PublicCommunityMax { get { return PublicCommunity_Max; } }
        /// <summary>
        /// PublicCommunityMax forwards here. The 32 matches the upper bound in
        /// IsValidPublicCommunity.
        /// </summary>
        public static UInt32 PublicCommunity_Max { get { return 32; } }
        /// <summary>
        /// Returns the PublicCommunity Min value
        /// </summary>
        public static UInt32 PublicCommunity_Min { get { return 1; } }
        /// <summary>
        /// Returns the PublicCommunity Default value
        /// </summary>
        public static string PublicCommunity_Default { get { return "1"; } }
        /// <summary>
        /// Returns the PublicCommunity Increment value
        /// </summary>
        public static UInt32 PublicCommunity_Increment { get { return 1; } }
        /// <summary>
        /// Returns the PublicCommunity Precision value
        /// </summary>
        public static byte PublicCommunity_Precision { get { return 1; } }
        /// <summary>
        /// Returns the PublicCommunity ReadOnly value
        /// </summary>
        public static bool PublicCommunity_ReadOnly { get { return false; } }
        /// <summary>
        /// Returns the PublicCommunity ArrayCount value
        /// </summary>
        public static uint PublicCommunity_ArrayCount { get { return 0; } }
        /// <summary>
        /// Returns the PublicCommunity Description value
        /// </summary>
        public static string PublicCommunity_Description { get { return "PublicCommunity will set the read community string."; } }
        /// <summary>
        /// Returns the PublicCommunity PropertyId
        /// </summary>
        public static uint PublicCommunityPropertyID { get { return PublicCommunity_PropertyID; } }
        /// <summary>
        /// Id 65678 selects PublicCommunity in GetValue and SetValue and tags its outgoing command;
        /// PublicCommunityPropertyID is an alias.
        /// </summary>
        public static UInt32 PublicCommunity_PropertyID { get { return 65678; } }
        /// <summary>
        /// Returns the UserName Max value
        /// </summary>
        public static UInt32 UserName_Max { get { return 32; } }
        /// <summary>
        /// Returns the UserName Min value
        /// </summary>
        public static UInt32 UserName_Min { get { return 1; } }
        /// <summary>
        /// Returns the UserName Default value
        /// </summary>
        public static string UserName_Default { get { return "1"; } }
        /// <summary>
        /// Returns the UserName Increment value
        /// </summary>
        public static UInt32 UserName_Increment { get { return 1; } }
        /// <summary>
        /// Returns the UserName Precision value
        /// </summary>
        public static byte UserName_Precision { get { return 1; } }
        /// <summary>
        /// Returns the UserName ReadOnly value
        /// </summary>
        public static bool UserName_ReadOnly { get { return false; } }
        /// <summary>
        /// Returns the UserName ArrayCount value
        /// </summary>
        public static uint UserName_ArrayCount { get { return 0; } }
        /// <summary>
        /// Returns the UserName Description value
        /// </summary>
        public static string UserName_Description { get { return "UserName will set the SNMP user name."; } }
        /// <summary>
        /// Returns the UserName PropertyId
        /// </summary>
        public static UInt32 UserName_PropertyID { get { return 65679; } }
        /// <summary>
        /// Returns the AuthenticationEnable Max value
        /// </summary>
        public static byte AuthenticationEnable_Max { get { return 2; } }
        /// <summary>
        /// Returns the AuthenticationEnable Min value
        /// </summary>
        public static byte AuthenticationEnable_Min { get { return 0; } }
        /// <summary>
        /// Returns the AuthenticationEnable Default value
        /// </summary>
        public static byte AuthenticationEnable_Default { get { return 0; } }
        /// <summary>
        /// Returns the AuthenticationEnable Increment value
        /// </summary>
        public static byte AuthenticationEnable_Increment { get { return 1; } }
        /// <summary>
        /// Returns the AuthenticationEnable Precision value
        /// </summary>
        public static byte AuthenticationEnable_Precision { get { return 1; } }
        /// <summary>
        /// Returns the AuthenticationEnable ReadOnly value
        /// </summary>
        public static bool AuthenticationEnable_ReadOnly { get { return false; } }
        /// <summary>
        /// Returns the AuthenticationEnable ArrayCount value
        /// </summary>
        public static uint AuthenticationEnable_ArrayCount { get { return 0; } }
        /// <summary>
        /// Returns the AuthenticationEnable Description value
        /// </summary>
        public static string AuthenticationEnable_Description { get { return "AuthenticationEnable will turn on or off authentication. 0 = off, 1 = on, 2 = toggle (used in commands only)."; } }
        /// <summary>
        /// Returns the AuthenticationEnable PropertyId
        /// </summary>
        public static UInt32 AuthenticationEnable_PropertyID { get { return 65680; } }
        /// <summary>
        /// Returns the PrivacyEnable Max value
        /// </summary>
        public static byte PrivacyEnable_Max { get { return 2; } }
        /// <summary>
        /// Returns the PrivacyEnable Min value
        /// </summary>
        public static byte PrivacyEnable_Min { get { return 0; } }
        /// <summary>
        /// Returns the PrivacyEnable Default value
        /// </summary>
        public static byte PrivacyEnable_Default { get { return 0; } }
        /// <summary>
        /// Returns the PrivacyEnable Increment value
        /// </summary>
        public static byte PrivacyEnable_Increment { get { return 1; } }
        /// <summary>
        /// Returns the PrivacyEnable Precision value
        /// </summary>
        public static byte PrivacyEnable_Precision { get { return 1; } }
        /// <summary>
        /// Returns the PrivacyEnable ReadOnly value
        /// </summary>
        public static bool PrivacyEnable_ReadOnly { get { return false; } }
        /// <summary>
        /// Returns the PrivacyEnable ArrayCount value
        /// </summary>
        public static uint PrivacyEnable_ArrayCount { get { return 0; } }
        /// <summary>
        /// Returns the PrivacyEnable Description value
        /// </summary>
        public static string PrivacyEnable_Description { get { return "Privacy Enable will turn on or off SNMP privacy. 0 = off, 1 = on, 2 = toggle (used in commands only)."; } }
        /// <summary>
        /// Returns the PrivacyEnable PropertyId
        /// </summary>
        public static UInt32 PrivacyEnable_PropertyID { get { return 65681; } }
        /// <summary>
        /// Returns the ManagerPort Max value
        /// </summary>
        public static Int32 ManagerPortMax { get { return ManagerPort_Max; } }
        /// <summary>
        /// The 0..65535 bounds mirror the clamp in the ManagerPort setter and IsValidManagerPort.
        /// ManagerPortMax forwards here.
        /// </summary>
        public static Int32 ManagerPort_Max { get { return 65535; } }
        /// <summary>
        /// Returns the ManagerPort Min value
        /// </summary>
        public static Int32 ManagerPortMin { get { return ManagerPort_Min; } }
        /// <summary>
        /// Lower bound 0, the value negative input is clamped to; ManagerPortMin is an alias.
        /// </summary>
        public static Int32 ManagerPort_Min { get { return 0; } }
        /// <summary>
        /// Returns the ManagerPort Default value
        /// </summary>
        public static Int32 ManagerPort_Default { get { return 0; } }
        /// <summary>
        /// Returns the ManagerPort Increment value
        /// </summary>
        public static Int32 ManagerPortIncrement { get { return ManagerPort_Increment; } }
        /// <summary>
        /// ManagerPortIncrement forwards to this step of 1.
        /// </summary>
        public static Int32 ManagerPort_Increment { get { return 1; } }
        /// <summary>
        /// Returns the ManagerPort Precision value
        /// </summary>
        public static byte ManagerPortPrecision { get { return ManagerPort_Precision; } }
        /// <summary>
        /// ManagerPortPrecision forwards to this value.
        /// </summary>
        public static byte ManagerPort_Precision { get { return 1; } }
        /// <summary>
        /// Returns the ManagerPort ReadOnly value
        /// </summary>
        public static bool ManagerPort_ReadOnly { get { return false; } }
        /// <summary>
        /// Returns the ManagerPort ArrayCount value
        /// </summary>
        public static uint ManagerPort_ArrayCount { get { return 0; } }
        /// <summary>
        /// Returns the ManagerPort Description value
        /// </summary>
        public static string ManagerPort_Description { get { return "ManagerPort will set the SNMP port for SNMP communication."; } }
        /// <summary>
        /// Returns the ManagerPort PropertyId
        /// </summary>
        public static uint ManagerPortPropertyID { get { return ManagerPort_PropertyID; } }
        /// <summary>
        /// Id 65682 is paired with EDataType.Int_32 in CSNMPSettings_PropertyChanged;
        /// ManagerPortPropertyID is an alias.
        /// </summary>
        public static UInt32 ManagerPort_PropertyID { get { return 65682; } }
        /// <summary>
        /// Returns the ManagerIP Max value
        /// </summary>
        public static UInt32 ManagerIPMax { get { return ManagerIP_Max; } }
        /// <summary>
        /// A maximum of 20 matches the length bound in IsValidManagerIP. Unlike the other strings,
        /// the minimum is 0, so an empty address is allowed.
        /// </summary>
        public static UInt32 ManagerIP_Max { get { return 20; } }
        /// <summary>
        /// Returns the ManagerIP Min value
        /// </summary>
        public static UInt32 ManagerIP_Min { get { return 0; } }
        /// <summary>
        /// Returns the ManagerIP Default value
        /// </summary>
        public static string ManagerIP_Default { get { return "0"; } }
        /// <summary>
        /// Returns the ManagerIP Increment value
        /// </summary>
        public static UInt32 ManagerIP_Increment { get { return 1; } }
        /// <summary>
        /// Returns the ManagerIP Precision value
        /// </summary>
        public static byte ManagerIP_Precision { get { return 1; } }
        /// <summary>
        /// Returns the ManagerIP ReadOnly value
        /// </summary>
        public static bool ManagerIP_ReadOnly { get { return false; } }
        /// <summary>
        /// Returns the ManagerIP ArrayCount value
        /// </summary>
        public static uint ManagerIP_ArrayCount { get { return 0; } }
        /// <summary>
        /// Returns the ManagerIP Description value
        /// </summary>
        public static string ManagerIP_Description { get { return "This will set the manager IP address. The format will be 192.169.0.101."; } }
        /// <summary>
        /// Returns the ManagerIP PropertyId
        /// </summary>
        public static uint ManagerIPPropertyID { get { return ManagerIP_PropertyID; } }
        /// <summary>
        /// Id 65683, sent with EDataType.UTF8_String when ManagerIP changes or after a bulk load.
        /// </summary>
        public static UInt32 ManagerIP_PropertyID { get { return 65683; } }
        #endregion

        #region Methods

        /// <summary>
        /// This will set the object back to its default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Initialize default values
            _SNMPSettings.SNMPUserId = new byte[12];
            // This method is virtual and the default constructor calls it, so an override runs
            // before a derived class's own constructor body. Element writes go through the getter
            // into the array allocated on the line above.
            SNMPUserId[0] = 0;
            SNMPUserId[1] = 0;
            SNMPUserId[2] = 0;
            SNMPUserId[3] = 0;
            SNMPUserId[4] = 0;
            SNMPUserId[5] = 0;
            SNMPUserId[6] = 0;
            SNMPUserId[7] = 0;
            SNMPUserId[8] = 0;
            SNMPUserId[9] = 0;
            SNMPUserId[10] = 0;
            SNMPUserId[11] = 0;
            // The second key array is rebuilt at 16 elements, indices 0..15.
            _SNMPSettings.SNMPUserAuthorizationKey = new byte[16];
            SNMPUserAuthorizationKey[0] = 0;
            SNMPUserAuthorizationKey[1] = 0;
            SNMPUserAuthorizationKey[2] = 0;
            SNMPUserAuthorizationKey[3] = 0;
            SNMPUserAuthorizationKey[4] = 0;
            SNMPUserAuthorizationKey[5] = 0;
            SNMPUserAuthorizationKey[6] = 0;
            SNMPUserAuthorizationKey[7] = 0;
            SNMPUserAuthorizationKey[8] = 0;
            SNMPUserAuthorizationKey[9] = 0;
            SNMPUserAuthorizationKey[10] = 0;
            SNMPUserAuthorizationKey[11] = 0;
            SNMPUserAuthorizationKey[12] = 0;
            SNMPUserAuthorizationKey[13] = 0;
            SNMPUserAuthorizationKey[14] = 0;
            SNMPUserAuthorizationKey[15] = 0;
            // The third key array is rebuilt at 20 elements, indices 0..19.
            _SNMPSettings.SNMPPrivacyKey = new byte[20];
            SNMPPrivacyKey[0] = 0;
            SNMPPrivacyKey[1] = 0;
            SNMPPrivacyKey[2] = 0;
            SNMPPrivacyKey[3] = 0;
            SNMPPrivacyKey[4] = 0;
            SNMPPrivacyKey[5] = 0;
            SNMPPrivacyKey[6] = 0;
            SNMPPrivacyKey[7] = 0;
            SNMPPrivacyKey[8] = 0;
            SNMPPrivacyKey[9] = 0;
            SNMPPrivacyKey[10] = 0;
            SNMPPrivacyKey[11] = 0;
            SNMPPrivacyKey[12] = 0;
            SNMPPrivacyKey[13] = 0;
            SNMPPrivacyKey[14] = 0;
            SNMPPrivacyKey[15] = 0;
            SNMPPrivacyKey[16] = 0;
            SNMPPrivacyKey[17] = 0;
            SNMPPrivacyKey[18] = 0;
            SNMPPrivacyKey[19] = 0;
            // Scalars and strings go through their setters, so each raises PropertyChanged when
            // notifications are on. During construction no handler is attached yet.
            ID = 0;
            Context = "";
            PrivateCommunity = "";
            PublicCommunity = "";
            UserName = "";
            AuthenticationEnable = 0;
            PrivacyEnable = 0;
            ManagerPort = 0;
            ManagerIP = "";
            // Resets the existing _LocationID object in place rather than replacing it, so
            // references to it held elsewhere see the reset.
            LocationID.SetDefaultValues();    
        }

        /// <summary>
        /// This will set this objects values to the passed in object values.
        /// </summary>
        /// <param name="snmpsettings"></param>
        public void SetValues(CSNMPSettings snmpsettings)
        {
            // Set the values
            SNMPUserId[0] = snmpsettings.SNMPUserId[0];
            // Copies byte by byte into this object's own arrays through the getters, so source and
            // target never share an array. Every CSNMPSettings has arrays of at least 12, 16 and
            // 20 bytes, so these indices are always in range.
            SNMPUserId[1] = snmpsettings.SNMPUserId[1];
            SNMPUserId[2] = snmpsettings.SNMPUserId[2];
            SNMPUserId[3] = snmpsettings.SNMPUserId[3];
            SNMPUserId[4] = snmpsettings.SNMPUserId[4];
            SNMPUserId[5] = snmpsettings.SNMPUserId[5];
            SNMPUserId[6] = snmpsettings.SNMPUserId[6];
            SNMPUserId[7] = snmpsettings.SNMPUserId[7];
            SNMPUserId[8] = snmpsettings.SNMPUserId[8];
            SNMPUserId[9] = snmpsettings.SNMPUserId[9];
            SNMPUserId[10] = snmpsettings.SNMPUserId[10];
            SNMPUserId[11] = snmpsettings.SNMPUserId[11];
            // The authorization key is copied the same way, elements 0..15.
            SNMPUserAuthorizationKey[0] = snmpsettings.SNMPUserAuthorizationKey[0];
            SNMPUserAuthorizationKey[1] = snmpsettings.SNMPUserAuthorizationKey[1];
            SNMPUserAuthorizationKey[2] = snmpsettings.SNMPUserAuthorizationKey[2];
            SNMPUserAuthorizationKey[3] = snmpsettings.SNMPUserAuthorizationKey[3];
            SNMPUserAuthorizationKey[4] = snmpsettings.SNMPUserAuthorizationKey[4];
            SNMPUserAuthorizationKey[5] = snmpsettings.SNMPUserAuthorizationKey[5];
            SNMPUserAuthorizationKey[6] = snmpsettings.SNMPUserAuthorizationKey[6];
            SNMPUserAuthorizationKey[7] = snmpsettings.SNMPUserAuthorizationKey[7];
            SNMPUserAuthorizationKey[8] = snmpsettings.SNMPUserAuthorizationKey[8];
            SNMPUserAuthorizationKey[9] = snmpsettings.SNMPUserAuthorizationKey[9];
            SNMPUserAuthorizationKey[10] = snmpsettings.SNMPUserAuthorizationKey[10];
            SNMPUserAuthorizationKey[11] = snmpsettings.SNMPUserAuthorizationKey[11];
            SNMPUserAuthorizationKey[12] = snmpsettings.SNMPUserAuthorizationKey[12];
            SNMPUserAuthorizationKey[13] = snmpsettings.SNMPUserAuthorizationKey[13];
            SNMPUserAuthorizationKey[14] = snmpsettings.SNMPUserAuthorizationKey[14];
            SNMPUserAuthorizationKey[15] = snmpsettings.SNMPUserAuthorizationKey[15];
            // The privacy key is copied the same way, elements 0..19.
            SNMPPrivacyKey[0] = snmpsettings.SNMPPrivacyKey[0];
            SNMPPrivacyKey[1] = snmpsettings.SNMPPrivacyKey[1];
            SNMPPrivacyKey[2] = snmpsettings.SNMPPrivacyKey[2];
            SNMPPrivacyKey[3] = snmpsettings.SNMPPrivacyKey[3];
            SNMPPrivacyKey[4] = snmpsettings.SNMPPrivacyKey[4];
            SNMPPrivacyKey[5] = snmpsettings.SNMPPrivacyKey[5];
            SNMPPrivacyKey[6] = snmpsettings.SNMPPrivacyKey[6];
            SNMPPrivacyKey[7] = snmpsettings.SNMPPrivacyKey[7];
            SNMPPrivacyKey[8] = snmpsettings.SNMPPrivacyKey[8];
            SNMPPrivacyKey[9] = snmpsettings.SNMPPrivacyKey[9];
            SNMPPrivacyKey[10] = snmpsettings.SNMPPrivacyKey[10];
            SNMPPrivacyKey[11] = snmpsettings.SNMPPrivacyKey[11];
            SNMPPrivacyKey[12] = snmpsettings.SNMPPrivacyKey[12];
            SNMPPrivacyKey[13] = snmpsettings.SNMPPrivacyKey[13];
            SNMPPrivacyKey[14] = snmpsettings.SNMPPrivacyKey[14];
            SNMPPrivacyKey[15] = snmpsettings.SNMPPrivacyKey[15];
            SNMPPrivacyKey[16] = snmpsettings.SNMPPrivacyKey[16];
            SNMPPrivacyKey[17] = snmpsettings.SNMPPrivacyKey[17];
            SNMPPrivacyKey[18] = snmpsettings.SNMPPrivacyKey[18];
            SNMPPrivacyKey[19] = snmpsettings.SNMPPrivacyKey[19];
            // ID is copied too. The isCopy paths of SetPayloadData and FromXml are different: they
            // keep this object's own ID.
            ID = snmpsettings.ID;
            // Strings pass this object's validators, so a source value that fails them leaves the
            // current string in place.
            Context = snmpsettings.Context;
            PrivateCommunity = snmpsettings.PrivateCommunity;
            PublicCommunity = snmpsettings.PublicCommunity;
            UserName = snmpsettings.UserName;
            // A source flag is always 0 or 1, because setters never store 2, so the value is
            // assigned directly rather than toggled.
            AuthenticationEnable = snmpsettings.AuthenticationEnable;
            PrivacyEnable = snmpsettings.PrivacyEnable;
            ManagerPort = snmpsettings.ManagerPort;
            ManagerIP = snmpsettings.ManagerIP;
            // Builds a new CLocationID from the source's one instead of sharing its reference, so
            // the two objects hold distinct location instances.
            LocationID = new CLocationID(snmpsettings.LocationID);
        }

        /// <summary>
        /// Compares the values of the object.
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public override bool Equals(object other)
        {
            // Two objects are equal when every key byte, every scalar and string, and the location
            // ids match. The is-test rejects null and other types first, so the casts that follow
            // cannot fail. String == compares contents ordinally.
            return other is CSNMPSettings &&
                _SNMPSettings.SNMPUserId[0] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserId[0] &&
                _SNMPSettings.SNMPUserId[1] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserId[1] &&
                _SNMPSettings.SNMPUserId[2] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserId[2] &&
                _SNMPSettings.SNMPUserId[3] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserId[3] &&
                _SNMPSettings.SNMPUserId[4] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserId[4] &&
                _SNMPSettings.SNMPUserId[5] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserId[5] &&
                _SNMPSettings.SNMPUserId[6] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserId[6] &&
                _SNMPSettings.SNMPUserId[7] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserId[7] &&
                _SNMPSettings.SNMPUserId[8] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserId[8] &&
                _SNMPSettings.SNMPUserId[9] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserId[9] &&
                _SNMPSettings.SNMPUserId[10] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserId[10] &&
                _SNMPSettings.SNMPUserId[11] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserId[11] &&
                _SNMPSettings.SNMPUserAuthorizationKey[0] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserAuthorizationKey[0] &&
                _SNMPSettings.SNMPUserAuthorizationKey[1] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserAuthorizationKey[1] &&
                _SNMPSettings.SNMPUserAuthorizationKey[2] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserAuthorizationKey[2] &&
                _SNMPSettings.SNMPUserAuthorizationKey[3] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserAuthorizationKey[3] &&
                _SNMPSettings.SNMPUserAuthorizationKey[4] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserAuthorizationKey[4] &&
                _SNMPSettings.SNMPUserAuthorizationKey[5] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserAuthorizationKey[5] &&
                _SNMPSettings.SNMPUserAuthorizationKey[6] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserAuthorizationKey[6] &&
                _SNMPSettings.SNMPUserAuthorizationKey[7] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserAuthorizationKey[7] &&
                _SNMPSettings.SNMPUserAuthorizationKey[8] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserAuthorizationKey[8] &&
                _SNMPSettings.SNMPUserAuthorizationKey[9] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserAuthorizationKey[9] &&
                _SNMPSettings.SNMPUserAuthorizationKey[10] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserAuthorizationKey[10] &&
                _SNMPSettings.SNMPUserAuthorizationKey[11] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserAuthorizationKey[11] &&
                _SNMPSettings.SNMPUserAuthorizationKey[12] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserAuthorizationKey[12] &&
                _SNMPSettings.SNMPUserAuthorizationKey[13] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserAuthorizationKey[13] &&
                _SNMPSettings.SNMPUserAuthorizationKey[14] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserAuthorizationKey[14] &&
                _SNMPSettings.SNMPUserAuthorizationKey[15] == ((CSNMPSettings)other)._SNMPSettings.SNMPUserAuthorizationKey[15] &&
                _SNMPSettings.SNMPPrivacyKey[0] == ((CSNMPSettings)other)._SNMPSettings.SNMPPrivacyKey[0] &&
                _SNMPSettings.SNMPPrivacyKey[1] == ((CSNMPSettings)other)._SNMPSettings.SNMPPrivacyKey[1] &&
                _SNMPSettings.SNMPPrivacyKey[2] == ((CSNMPSettings)other)._SNMPSettings.SNMPPrivacyKey[2] &&
                _SNMPSettings.SNMPPrivacyKey[3] == ((CSNMPSettings)other)._SNMPSettings.SNMPPrivacyKey[3] &&
                _SNMPSettings.SNMPPrivacyKey[4] == ((CSNMPSettings)other)._SNMPSettings.SNMPPrivacyKey[4] &&
                _SNMPSettings.SNMPPrivacyKey[5] == ((CSNMPSettings)other)._SNMPSettings.SNMPPrivacyKey[5] &&
                _SNMPSettings.SNMPPrivacyKey[6] == ((CSNMPSettings)other)._SNMPSettings.SNMPPrivacyKey[6] &&
                _SNMPSettings.SNMPPrivacyKey[7] == ((CSNMPSettings)other)._SNMPSettings.SNMPPrivacyKey[7] &&
                _SNMPSettings.SNMPPrivacyKey[8] == ((CSNMPSettings)other)._SNMPSettings.SNMPPrivacyKey[8] &&
                _SNMPSettings.SNMPPrivacyKey[9] == ((CSNMPSettings)other)._SNMPSettings.SNMPPrivacyKey[9] &&
                _SNMPSettings.SNMPPrivacyKey[10] == ((CSNMPSettings)other)._SNMPSettings.SNMPPrivacyKey[10] &&
                _SNMPSettings.SNMPPrivacyKey[11] == ((CSNMPSettings)other)._SNMPSettings.SNMPPrivacyKey[11] &&
                _SNMPSettings.SNMPPrivacyKey[12] == ((CSNMPSettings)other)._SNMPSettings.SNMPPrivacyKey[12] &&
                _SNMPSettings.SNMPPrivacyKey[13] == ((CSNMPSettings)other)._SNMPSettings.SNMPPrivacyKey[13] &&
                _SNMPSettings.SNMPPrivacyKey[14] == ((CSNMPSettings)other)._SNMPSettings.SNMPPrivacyKey[14] &&
                _SNMPSettings.SNMPPrivacyKey[15] == ((CSNMPSettings)other)._SNMPSettings.SNMPPrivacyKey[15] &&
                _SNMPSettings.SNMPPrivacyKey[16] == ((CSNMPSettings)other)._SNMPSettings.SNMPPrivacyKey[16] &&
                _SNMPSettings.SNMPPrivacyKey[17] == ((CSNMPSettings)other)._SNMPSettings.SNMPPrivacyKey[17] &&
                _SNMPSettings.SNMPPrivacyKey[18] == ((CSNMPSettings)other)._SNMPSettings.SNMPPrivacyKey[18] &&
                _SNMPSettings.SNMPPrivacyKey[19] == ((CSNMPSettings)other)._SNMPSettings.SNMPPrivacyKey[19] &&
                _SNMPSettings.ID == ((CSNMPSettings)other)._SNMPSettings.ID &&
                _SNMPSettings.Context == ((CSNMPSettings)other)._SNMPSettings.Context &&
                _SNMPSettings.PrivateCommunity == ((CSNMPSettings)other)._SNMPSettings.PrivateCommunity &&
                _SNMPSettings.PublicCommunity == ((CSNMPSettings)other)._SNMPSettings.PublicCommunity &&
                _SNMPSettings.UserName == ((CSNMPSettings)other)._SNMPSettings.UserName &&
                _SNMPSettings.AuthenticationEnable == ((CSNMPSettings)other)._SNMPSettings.AuthenticationEnable &&
                _SNMPSettings.PrivacyEnable == ((CSNMPSettings)other)._SNMPSettings.PrivacyEnable &&
                _SNMPSettings.ManagerPort == ((CSNMPSettings)other)._SNMPSettings.ManagerPort &&
                _SNMPSettings.ManagerIP == ((CSNMPSettings)other)._SNMPSettings.ManagerIP &&
                 _LocationID.Equals(((CSNMPSettings)other)._LocationID);
        }

        /// <summary>
        /// This will just invoke the object.GetHashCode() method for now.
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Checks to see if the object is valid. Just because the object isn't valid doesn't mean it won't work.
        /// </summary>
        public virtual bool IsValid()
        {
            // ANDs every per-field validator over the stored values and stops at the first
            // failure. A default-constructed object has empty Context, community and UserName
            // strings, which their validators reject, so it reports false until those are set.
            return (IsValidSNMPUserId(_SNMPSettings.SNMPUserId[0]) &&
                IsValidSNMPUserId(_SNMPSettings.SNMPUserId[1]) &&
                IsValidSNMPUserId(_SNMPSettings.SNMPUserId[2]) &&
                IsValidSNMPUserId(_SNMPSettings.SNMPUserId[3]) &&
                IsValidSNMPUserId(_SNMPSettings.SNMPUserId[4]) &&
                IsValidSNMPUserId(_SNMPSettings.SNMPUserId[5]) &&
                IsValidSNMPUserId(_SNMPSettings.SNMPUserId[6]) &&
                IsValidSNMPUserId(_SNMPSettings.SNMPUserId[7]) &&
                IsValidSNMPUserId(_SNMPSettings.SNMPUserId[8]) &&
                IsValidSNMPUserId(_SNMPSettings.SNMPUserId[9]) &&
                IsValidSNMPUserId(_SNMPSettings.SNMPUserId[10]) &&
                IsValidSNMPUserId(_SNMPSettings.SNMPUserId[11]) &&
                IsValidSNMPUserAuthorizationKey(_SNMPSettings.SNMPUserAuthorizationKey[0]) &&
                IsValidSNMPUserAuthorizationKey(_SNMPSettings.SNMPUserAuthorizationKey[1]) &&
                IsValidSNMPUserAuthorizationKey(_SNMPSettings.SNMPUserAuthorizationKey[2]) &&
                IsValidSNMPUserAuthorizationKey(_SNMPSettings.SNMPUserAuthorizationKey[3]) &&
                IsValidSNMPUserAuthorizationKey(_SNMPSettings.SNMPUserAuthorizationKey[4]) &&
                IsValidSNMPUserAuthorizationKey(_SNMPSettings.SNMPUserAuthorizationKey[5]) &&
                IsValidSNMPUserAuthorizationKey(_SNMPSettings.SNMPUserAuthorizationKey[6]) &&
                IsValidSNMPUserAuthorizationKey(_SNMPSettings.SNMPUserAuthorizationKey[7]) &&
                IsValidSNMPUserAuthorizationKey(_SNMPSettings.SNMPUserAuthorizationKey[8]) &&
                IsValidSNMPUserAuthorizationKey(_SNMPSettings.SNMPUserAuthorizationKey[9]) &&
                IsValidSNMPUserAuthorizationKey(_SNMPSettings.SNMPUserAuthorizationKey[10]) &&
                IsValidSNMPUserAuthorizationKey(_SNMPSettings.SNMPUserAuthorizationKey[11]) &&
                IsValidSNMPUserAuthorizationKey(_SNMPSettings.SNMPUserAuthorizationKey[12]) &&
                IsValidSNMPUserAuthorizationKey(_SNMPSettings.SNMPUserAuthorizationKey[13]) &&
                IsValidSNMPUserAuthorizationKey(_SNMPSettings.SNMPUserAuthorizationKey[14]) &&
                IsValidSNMPUserAuthorizationKey(_SNMPSettings.SNMPUserAuthorizationKey[15]) &&
                IsValidSNMPPrivacyKey(_SNMPSettings.SNMPPrivacyKey[0]) &&
                IsValidSNMPPrivacyKey(_SNMPSettings.SNMPPrivacyKey[1]) &&
                IsValidSNMPPrivacyKey(_SNMPSettings.SNMPPrivacyKey[2]) &&
                IsValidSNMPPrivacyKey(_SNMPSettings.SNMPPrivacyKey[3]) &&
                IsValidSNMPPrivacyKey(_SNMPSettings.SNMPPrivacyKey[4]) &&
                IsValidSNMPPrivacyKey(_SNMPSettings.SNMPPrivacyKey[5]) &&
                IsValidSNMPPrivacyKey(_SNMPSettings.SNMPPrivacyKey[6]) &&
                IsValidSNMPPrivacyKey(_SNMPSettings.SNMPPrivacyKey[7]) &&
                IsValidSNMPPrivacyKey(_SNMPSettings.SNMPPrivacyKey[8]) &&
                IsValidSNMPPrivacyKey(_SNMPSettings.SNMPPrivacyKey[9]) &&
                IsValidSNMPPrivacyKey(_SNMPSettings.SNMPPrivacyKey[10]) &&
                IsValidSNMPPrivacyKey(_SNMPSettings.SNMPPrivacyKey[11]) &&
                IsValidSNMPPrivacyKey(_SNMPSettings.SNMPPrivacyKey[12]) &&
                IsValidSNMPPrivacyKey(_SNMPSettings.SNMPPrivacyKey[13]) &&
                IsValidSNMPPrivacyKey(_SNMPSettings.SNMPPrivacyKey[14]) &&
                IsValidSNMPPrivacyKey(_SNMPSettings.SNMPPrivacyKey[15]) &&
                IsValidSNMPPrivacyKey(_SNMPSettings.SNMPPrivacyKey[16]) &&
                IsValidSNMPPrivacyKey(_SNMPSettings.SNMPPrivacyKey[17]) &&
                IsValidSNMPPrivacyKey(_SNMPSettings.SNMPPrivacyKey[18]) &&
                IsValidSNMPPrivacyKey(_SNMPSettings.SNMPPrivacyKey[19]) &&
                IsValidID(_SNMPSettings.ID) &&
                IsValidContext(_SNMPSettings.Context) &&
                IsValidPrivateCommunity(_SNMPSettings.PrivateCommunity) &&
                IsValidPublicCommunity(_SNMPSettings.PublicCommunity) &&
                IsValidUserName(_SNMPSettings.UserName) &&
                IsValidAuthenticationEnable(_SNMPSettings.AuthenticationEnable) &&
                IsValidPrivacyEnable(_SNMPSettings.PrivacyEnable) &&
                IsValidManagerPort(_SNMPSettings.ManagerPort) &&
                IsValidManagerIP(_SNMPSettings.ManagerIP));
        }

        /// <summary>
        /// Gets this object as a payload.
        /// </summary>
        /// <param name="payload"></param>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            // Returns false if any step inside the try throws. payload is still assigned in that
            // case, because InitPayload runs before the try.
            bool result = true;
            
            // Initialize the payload
            C1Packet.InitPayload(out payload, 1034, 10);

            // Every buffer write below sits inside this try, so an index or copy failure becomes a
            // false result instead of an exception.
            try
            {
                // Create the payloads
                C1Packet.SPayload Context = C1Packet.CreateStringPayload(_SNMPSettings.Context);
                // Each string is wrapped in its own nested payload. These locals shadow the
                // property names, which is why the struct fields are read explicitly through
                // _SNMPSettings.
                C1Packet.SPayload PrivateCommunity = C1Packet.CreateStringPayload(_SNMPSettings.PrivateCommunity);
                C1Packet.SPayload PublicCommunity = C1Packet.CreateStringPayload(_SNMPSettings.PublicCommunity);
                C1Packet.SPayload UserName = C1Packet.CreateStringPayload(_SNMPSettings.UserName);
                C1Packet.SPayload ManagerIP = C1Packet.CreateStringPayload(_SNMPSettings.ManagerIP);
                C1Packet.SPayload locationpayload;
                // The location id is serialized too and becomes the last nested payload in the
                // buffer.
                _LocationID.GetPayloadData(out locationpayload);

                // To calculate payload length
                UInt32 payloaddataindex = 0;

                // Get the size of the payload
                UInt32 payloadsize = sizeof(byte) * 12 + sizeof(byte) * 16 + sizeof(byte) * 20 + sizeof(UInt32) + Context.Header.PayloadLength + PrivateCommunity.Header.PayloadLength + PublicCommunity.Header.PayloadLength + UserName.Header.PayloadLength + sizeof(byte) +
                    sizeof(byte) + sizeof(Int32) + ManagerIP.Header.PayloadLength + locationpayload.Header.PayloadLength;

                // Initialize payload data
                payload.Payload = new byte[payloadsize];

                // Create the payload
                payload.Payload[payloaddataindex++] = _SNMPSettings.SNMPUserId[0];
                // Fixed layout from offset 0: user id bytes 0..11, authorization key 12..27,
                // privacy key 28..47, ID 48..51, then the nested Context payload from offset 52.
                // The buffer size is those 52 bytes, plus 1+1+4 for the flags and port (58 fixed
                // bytes in all), plus the PayloadLength of each of the six nested payloads.
                payload.Payload[payloaddataindex++] = _SNMPSettings.SNMPUserId[1];
                payload.Payload[payloaddataindex++] = _SNMPSettings.SNMPUserId[2];
                payload.Payload[payloaddataindex++] = _SNMPSettings.SNMPUserId[3];
                payload.Payload[payloaddataindex++] = _SNMPSettings.SNMPUserId[4];
                payload.Payload[payloaddataindex++] = _SNMPSettings.SNMPUserId[5];
                payload.Payload[payloaddataindex++] = _SNMPSettings.SNMPUserId[6];
                payload.Payload[payloaddataindex++] = _SNMPSettings.SNMPUserId[7];
                payload.Payload[payloaddataindex++] = _SNMPSettings.SNMPUserId[8];
                payload.Payload[payloaddataindex++] = _SNMPSettings.SNMPUserId[9];
                payload.Payload[payloaddataindex++] = _SNMPSettings.SNMPUserId[10];
                payload.Payload[payloaddataindex++] = _SNMPSettings.SNMPUserId[11];
                // The authorization key occupies offsets 12..27.
                payload.Payload[payloaddataindex++] = _SNMPSettings.SNMPUserAuthorizationKey[0];
                payload.Payload[payloaddataindex++] = _SNMPSettings.SNMPUserAuthorizationKey[1];
                payload.Payload[payloaddataindex++] = _SNMPSettings.SNMPUserAuthorizationKey[2];
                payload.Payload[payloaddataindex++] = _SNMPSettings.SNMPUserAuthorizationKey[3];
                payload.Payload[payloaddataindex++] = _SNMPSettings.SNMPUserAuthorizationKey[4];
                payload.Payload[payloaddataindex++] = _SNMPSettings.SNMPUserAuthorizationKey[5];
                payload.Payload[payloaddataindex++] = _SNMPSettings.SNMPUserAuthorizationKey[6];
                payload.Payload[payloaddataindex++] = _SNMPSettings.SNMPUserAuthorizationKey[7];
                payload.Payload[payloaddataindex++] = _SNMPSettings.SNMPUserAuthorizationKey[8];
                payload.Payload[payloaddataindex++] = _SNMPSettings.SNMPUserAuthorizationKey[9];
                payload.Payload[payloaddataindex++] = _SNMPSettings.SNMPUserAuthorizationKey[10];
                payload.Payload[payloaddataindex++] = _SNMPSettings.SNMPUserAuthorizationKey[11];
                payload.Payload[payloaddataindex++] = _SNMPSettings.SNMPUserAuthorizationKey[12];
                payload.Payload[payloaddataindex++] = _SNMPSettings.SNMPUserAuthorizationKey[13];
                payload.Payload[payloaddataindex++] = _SNMPSettings.SNMPUserAuthorizationKey[14];
                payload.Payload[payloaddataindex++] = _SNMPSettings.SNMPUserAuthorizationKey[15];
                // The privacy key occupies offsets 28..47.
                payload.Payload[payloaddataindex++] = _SNMPSettings.SNMPPrivacyKey[0];
                payload.Payload[payloaddataindex++] = _SNMPSettings.SNMPPrivacyKey[1];
                payload.Payload[payloaddataindex++] = _SNMPSettings.SNMPPrivacyKey[2];
                payload.Payload[payloaddataindex++] = _SNMPSettings.SNMPPrivacyKey[3];
                payload.Payload[payloaddataindex++] = _SNMPSettings.SNMPPrivacyKey[4];
                payload.Payload[payloaddataindex++] = _SNMPSettings.SNMPPrivacyKey[5];
                payload.Payload[payloaddataindex++] = _SNMPSettings.SNMPPrivacyKey[6];
                payload.Payload[payloaddataindex++] = _SNMPSettings.SNMPPrivacyKey[7];
                payload.Payload[payloaddataindex++] = _SNMPSettings.SNMPPrivacyKey[8];
                payload.Payload[payloaddataindex++] = _SNMPSettings.SNMPPrivacyKey[9];
                payload.Payload[payloaddataindex++] = _SNMPSettings.SNMPPrivacyKey[10];
                payload.Payload[payloaddataindex++] = _SNMPSettings.SNMPPrivacyKey[11];
                payload.Payload[payloaddataindex++] = _SNMPSettings.SNMPPrivacyKey[12];
                payload.Payload[payloaddataindex++] = _SNMPSettings.SNMPPrivacyKey[13];
                payload.Payload[payloaddataindex++] = _SNMPSettings.SNMPPrivacyKey[14];
                payload.Payload[payloaddataindex++] = _SNMPSettings.SNMPPrivacyKey[15];
                payload.Payload[payloaddataindex++] = _SNMPSettings.SNMPPrivacyKey[16];
                payload.Payload[payloaddataindex++] = _SNMPSettings.SNMPPrivacyKey[17];
                payload.Payload[payloaddataindex++] = _SNMPSettings.SNMPPrivacyKey[18];
                payload.Payload[payloaddataindex++] = _SNMPSettings.SNMPPrivacyKey[19];
                // BitConverter writes the four ID bytes in the machine's byte order, and
                // SetPayloadData reads them back with BitConverter. Writer and reader must
                // therefore share that order.
                BitConverter.GetBytes(_SNMPSettings.ID).CopyTo(payload.Payload, payloaddataindex);
                payloaddataindex += sizeof(UInt32);
                // Each nested payload is flattened and copied at the running offset, which then
                // advances by its PayloadLength. That is the same amount counted into payloadsize,
                // so offsets and buffer size stay in step.
                C1Packet.PayloadToByteArray(Context).CopyTo(payload.Payload, payloaddataindex);
                payloaddataindex += Context.Header.PayloadLength;
                C1Packet.PayloadToByteArray(PrivateCommunity).CopyTo(payload.Payload, payloaddataindex);
                payloaddataindex += PrivateCommunity.Header.PayloadLength;
                C1Packet.PayloadToByteArray(PublicCommunity).CopyTo(payload.Payload, payloaddataindex);
                payloaddataindex += PublicCommunity.Header.PayloadLength;
                C1Packet.PayloadToByteArray(UserName).CopyTo(payload.Payload, payloaddataindex);
                payloaddataindex += UserName.Header.PayloadLength;
                // The two flag bytes follow the four string payloads, one byte each, in the same
                // order SetPayloadData reads them.
                payload.Payload[payloaddataindex++] = _SNMPSettings.AuthenticationEnable;
                payload.Payload[payloaddataindex++] = _SNMPSettings.PrivacyEnable;
                // The port takes four bytes in host byte order. The setter has already kept it
                // within 0..65535.
                BitConverter.GetBytes(_SNMPSettings.ManagerPort).CopyTo(payload.Payload, payloaddataindex);
                payloaddataindex += sizeof(Int32);
                // The manager address is a nested string payload placed after the port.
                C1Packet.PayloadToByteArray(ManagerIP).CopyTo(payload.Payload, payloaddataindex);
                payloaddataindex += ManagerIP.Header.PayloadLength;
                // The location goes last; after this step payloaddataindex equals payloadsize.
                C1Packet.PayloadToByteArray(locationpayload).CopyTo(payload.Payload, payloaddataindex);
                payloaddataindex += locationpayload.Header.PayloadLength;

                // Calculate the data length
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception, for example from CopyTo running past the buffer, is swallowed and
                // reported only through the return value.
                result = false;
            }

            return result;
        }

        /// <summary>
        /// This will set the data in this object from the passed in payload.
        /// </summary>
        /// <param name="payload"></param>
        /// <param name="isCopy"></param>
        /// <param name="sendNotifications"></param>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            // True unless the type check fails or a read throws.
            bool result = true;
            
            // Only payload type 1034, the type GetPayloadData writes, is accepted. Any other type
            // returns false without touching the object.
            if (payload.Header.PayloadType == 1034)
            {
                
                try
                {
                    // Muting lasts for the rest of this call. On the way out, success and failure
                    // alike set the flag to true, not to the value it had before.
                    if (sendNotifications == false) { _SendNotification = false; }
                    // Reads fields in exactly the order GetPayloadData wrote them, starting with
                    // the 12 + 16 + 20 key bytes at offsets 0..47.
                    UInt32 payloadindex = 0;
                    SNMPUserId[0] = payload.Payload[payloadindex++];
                    SNMPUserId[1] = payload.Payload[payloadindex++];
                    SNMPUserId[2] = payload.Payload[payloadindex++];
                    SNMPUserId[3] = payload.Payload[payloadindex++];
                    SNMPUserId[4] = payload.Payload[payloadindex++];
                    SNMPUserId[5] = payload.Payload[payloadindex++];
                    SNMPUserId[6] = payload.Payload[payloadindex++];
                    SNMPUserId[7] = payload.Payload[payloadindex++];
                    SNMPUserId[8] = payload.Payload[payloadindex++];
                    SNMPUserId[9] = payload.Payload[payloadindex++];
                    SNMPUserId[10] = payload.Payload[payloadindex++];
                    SNMPUserId[11] = payload.Payload[payloadindex++];
                    // Authorization key bytes come from offsets 12..27 and are written into the
                    // live array through the getter.
                    SNMPUserAuthorizationKey[0] = payload.Payload[payloadindex++];
                    SNMPUserAuthorizationKey[1] = payload.Payload[payloadindex++];
                    SNMPUserAuthorizationKey[2] = payload.Payload[payloadindex++];
                    SNMPUserAuthorizationKey[3] = payload.Payload[payloadindex++];
                    SNMPUserAuthorizationKey[4] = payload.Payload[payloadindex++];
                    SNMPUserAuthorizationKey[5] = payload.Payload[payloadindex++];
                    SNMPUserAuthorizationKey[6] = payload.Payload[payloadindex++];
                    SNMPUserAuthorizationKey[7] = payload.Payload[payloadindex++];
                    SNMPUserAuthorizationKey[8] = payload.Payload[payloadindex++];
                    SNMPUserAuthorizationKey[9] = payload.Payload[payloadindex++];
                    SNMPUserAuthorizationKey[10] = payload.Payload[payloadindex++];
                    SNMPUserAuthorizationKey[11] = payload.Payload[payloadindex++];
                    SNMPUserAuthorizationKey[12] = payload.Payload[payloadindex++];
                    SNMPUserAuthorizationKey[13] = payload.Payload[payloadindex++];
                    SNMPUserAuthorizationKey[14] = payload.Payload[payloadindex++];
                    SNMPUserAuthorizationKey[15] = payload.Payload[payloadindex++];
                    // Privacy key bytes come from offsets 28..47.
                    SNMPPrivacyKey[0] = payload.Payload[payloadindex++];
                    SNMPPrivacyKey[1] = payload.Payload[payloadindex++];
                    SNMPPrivacyKey[2] = payload.Payload[payloadindex++];
                    SNMPPrivacyKey[3] = payload.Payload[payloadindex++];
                    SNMPPrivacyKey[4] = payload.Payload[payloadindex++];
                    SNMPPrivacyKey[5] = payload.Payload[payloadindex++];
                    SNMPPrivacyKey[6] = payload.Payload[payloadindex++];
                    SNMPPrivacyKey[7] = payload.Payload[payloadindex++];
                    SNMPPrivacyKey[8] = payload.Payload[payloadindex++];
                    SNMPPrivacyKey[9] = payload.Payload[payloadindex++];
                    SNMPPrivacyKey[10] = payload.Payload[payloadindex++];
                    SNMPPrivacyKey[11] = payload.Payload[payloadindex++];
                    SNMPPrivacyKey[12] = payload.Payload[payloadindex++];
                    SNMPPrivacyKey[13] = payload.Payload[payloadindex++];
                    SNMPPrivacyKey[14] = payload.Payload[payloadindex++];
                    SNMPPrivacyKey[15] = payload.Payload[payloadindex++];
                    SNMPPrivacyKey[16] = payload.Payload[payloadindex++];
                    SNMPPrivacyKey[17] = payload.Payload[payloadindex++];
                    SNMPPrivacyKey[18] = payload.Payload[payloadindex++];
                    SNMPPrivacyKey[19] = payload.Payload[payloadindex++];
                    // With isCopy the ID bytes are skipped, but the index still advances past
                    // them. The remaining fields stay aligned and this object keeps its own ID.
                    if (isCopy == false)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)payloadindex);
                    }
                    payloadindex += sizeof(UInt32);
                    // ByteArrayToPayload moves payloadindex past each nested payload, so the
                    // strings need no manual advance.
                    C1Packet.SPayload Context = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadindex);
                    // Decoded as UTF-8 and passed through the validating setter. Text outside
                    // 1..32 characters leaves Context unchanged.
                    this.Context = System.Text.Encoding.UTF8.GetString(Context.Payload);
                    C1Packet.SPayload PrivateCommunity = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadindex);
                    this.PrivateCommunity = System.Text.Encoding.UTF8.GetString(PrivateCommunity.Payload);
                    C1Packet.SPayload PublicCommunity = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadindex);
                    this.PublicCommunity = System.Text.Encoding.UTF8.GetString(PublicCommunity.Payload);
                    C1Packet.SPayload UserName = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadindex);
                    this.UserName = System.Text.Encoding.UTF8.GetString(UserName.Payload);
                    // Flag bytes go through the setters, so a byte of 2 in the payload toggles the
                    // current value rather than being copied.
                    AuthenticationEnable = payload.Payload[payloadindex++];
                    PrivacyEnable = payload.Payload[payloadindex++];
                    // Read with BitConverter at the current offset, then advanced by four. A value
                    // outside 0..65535 is clamped by the setter.
                    ManagerPort = BitConverter.ToInt32(payload.Payload, (int)payloadindex);
                    payloadindex += sizeof(Int32);
                    // The manager address is decoded as UTF-8. The setter accepts up to 20
                    // characters, including empty.
                    C1Packet.SPayload ManagerIP = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadindex);
                    this.ManagerIP = System.Text.Encoding.UTF8.GetString(ManagerIP.Payload);
                    // The location payload is always parsed, even when isCopy means it will not be
                    // applied, so the index ends past it.
                    C1Packet.SPayload locationpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadindex);
                    if (isCopy == false)
                    {
                        // Only reached when isCopy is false, so LocationID always receives false
                        // for isCopy here.
                        LocationID.SetPayloadData(locationpayload, isCopy, sendNotifications);
                    }
                    // After a muted load, one "SNMPSettings" event stands for all the changes.
                    // CSNMPSettings_PropertyChanged turns it into four set-value commands.
                    if (sendNotifications == false) { _SendNotification = true; OnPropertyChanged("SNMPSettings"); }
                }
                catch
                {
                    // A short or malformed buffer throws, for example IndexOutOfRangeException.
                    // Fields read before the failure keep their new values and the method reports
                    // false.
                    if (sendNotifications == false) { _SendNotification = true; }
                    result = false;
                }
            }
            else
            {
                // Wrong payload type: nothing is read and the notification flag is left untouched.
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Alias that forwards to SetLocationNodes with the same arguments.
        /// </summary>
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// This will set the nodes used to route packets to this object.
        /// </summary>
        /// <param name="nodes"></param>
        /// <param name="addNode"></param>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            // With addNode false nothing changes, not even LocationID.
            if (addNode)
            {
                // The node for this object records the current ID and type 1034. A later ID change
                // does not update it, so set the ID before calling.
                CIDNode node = new CIDNode();
                node.ObjectID = ID;
                node.Type = 1034;
                // Copies the parent path into an array one element longer and puts this node last.
                // For example, parent path [A, B] becomes [A, B, this], and an empty parent path
                // gives [this]. A null nodes array throws on nodes.Length.
                CIDNode[] tempnodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; ++i)
                {
                    tempnodes[i] = nodes[i];
                }
                tempnodes[tempnodes.Length - 1] = node;

                // Initialize the locationid
                LocationID.VersionNumber = 1;
                // IDNode is replaced, not appended to, so any previous path is discarded.
                LocationID.IDNode = tempnodes;
                C1Packet.SPayload payload;
                // Serializes the new address only to learn its length, which becomes TotalSize.
                LocationID.GetPayloadData(out payload);
                LocationID.TotalSize = payload.Header.PayloadLength;
            }
        }

        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// GetStackObject and the GetRoomObject above forward to GetLocalObject with the same
        /// argument.
        /// </summary>
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Plain-name alias, also resolved through GetLocalObject.
        /// </summary>
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// This will return an object of the specified location if it is a child of this object.
        /// </summary>
        /// <param name="locationid"></param>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object result = null;
            CLocationID locid = LocationID;
            // A requested path shorter than this object's own cannot address it or anything below
            // it, so the result stays null.
            if (locid.IDNode.Length <= locationid.IDNode.Length)
            {
                // Node lengths are in ascending order
                bool bresult = true;

                // Checks that this object's path is a prefix of the requested one, node by node
                // with CIDNode.Equals, stopping at the first mismatch.
                int count = locid.IDNode.Length;
                int nodeindex = 0;

                while (nodeindex < count && bresult)
                {
                    if (!locid.IDNode[nodeindex].Equals(locationid.IDNode[nodeindex]))
                    {
                        bresult = false;
                    }
                    ++nodeindex;
                }

                if (bresult)
                {
                    // A longer path targets a descendant and is resolved by
                    // GetLocalObjectFromChild, which returns null unless a derived class overrides
                    // it. Example: own path [A,B,C]; request [A,B,C,D] goes to the child hook,
                    // [A,B,C] returns this, and [A,X,C] returns null.
                    if (locationid.IDNode.Length > locid.IDNode.Length)
                    {
                        result = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        // Equal length and every node matched: the address is this object.
                        result = this;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Sets the specified location to the specified value, if the location is a child of this object.
        /// </summary>
        /// <param name="locationid"></param>
        /// <param name="obj"></param>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            // Uses the same prefix test as GetLocalObject. Returns true only when an exact match
            // receives a CSNMPSettings, or when a child override reports success.
            bool result = false;
            CLocationID locid = LocationID;
            if (locid.IDNode.Length <= locationid.IDNode.Length)
            {
                // Node lengths are in ascending order
                bool bresult = true;

                ushort count = (ushort)locid.IDNode.Length;
                ushort nodeindex = 0;

                // Walks the shared prefix and stops as soon as one node differs.
                while (nodeindex < count && bresult)
                {
                    if (!locid.IDNode[nodeindex].Equals(locationid.IDNode[nodeindex]))
                    {
                        bresult = false;
                    }
                    ++nodeindex;
                }

                if (bresult)
                {
                    if (locationid.IDNode.Length > locid.IDNode.Length)
                    {
                        // Deeper addresses are handed to the child hook, which returns false
                        // unless overridden.
                        result = SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {
                        // An exact match with any other object type returns false and changes
                        // nothing.
                        if (obj is CSNMPSettings)
                        {
                            // Copies the values into this instance rather than replacing it, so
                            // references held elsewhere see the new values.
                            SetValues((CSNMPSettings)obj);
                            result = true;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// This will return the value of the object at the specified locationid and propertyid.
        /// </summary>
        /// <param name="locationid"></param>
        /// <param name="propertyid"></param>
        public virtual object GetValue(CLocationID locationid, UInt32 propertyid)
        {
            object result = null;

            // Resolves the address first. A non-matching address yields null.
            object obj = GetLocalObject(locationid);

            // If we have a local object
            if (obj != null)
            {
                // Get the object
                if (obj is CSNMPSettings)
                {
                    // Property ids match the *_PropertyID statics. An unrecognised id falls
                    // through and returns null.
                    switch (propertyid)
                    {
                        case 115:
                            // The byte-array properties return the live stored array, so a caller
                            // that edits it edits this object.
                            result = SNMPUserId;
                            break;
                        case 116:
                            result = SNMPUserAuthorizationKey;
                            break;
                        case 117:
                            result = SNMPPrivacyKey;
                            break;
                        case 154:
                            // Boxed as UInt32; the other scalars are boxed as byte or Int32,
                            // following their property types.
                            result = ID;
                            break;
                        case 65676:
                            result = Context;
                            break;
                        case 65677:
                            result = PrivateCommunity;
                            break;
                        case 65678:
                            result = PublicCommunity;
                            break;
                        case 65679:
                            result = UserName;
                            break;
                        case 65680:
                            result = AuthenticationEnable;
                            break;
                        case 65681:
                            result = PrivacyEnable;
                            break;
                        case 65682:
                            result = ManagerPort;
                            break;
                        case 65683:
                            result = ManagerIP;
                            break;
                    }
                }
                else
                {
                    // An object of another type, returned by a child override, is called through
                    // dynamic binding. If it has no matching GetValue, the runtime binder throws.
                    result = ((dynamic)obj).GetValue(locationid, propertyid);
                }
            }

            return result;
        }

        /// <summary>
        /// SetRoomValue and GetRoomValue below are room-named wrappers that forward to SetValue and
        /// GetValue unchanged.
        /// </summary>
        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// This will set the value of the object at the specified locationid and propertyid
        /// </summary>
        /// <param name="locationid"></param>
        /// <param name="propertyid"></param>
        /// <param name="value"></param>
        public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, object value)
        {
            bool result = false;

            // Uses the same address resolution as GetValue; no match leaves the result false.
            object obj = GetLocalObject(locationid);

            // If we have a local object
            if (obj != null)
            {
                // Get the object
                if (obj is CSNMPSettings)
                {
                    // Each case converts the boxed value and assigns through the property, so the
                    // usual validation, clamping, toggling and notifications apply.
                    switch (propertyid)
                    {
                        case 115:
                            // The value must already be a byte[]. Any other type throws
                            // InvalidCastException, and this method has no catch.
                            SNMPUserId = (byte[])value;
                            break;
                        case 116:
                            SNMPUserAuthorizationKey = (byte[])value;
                            break;
                        case 117:
                            SNMPPrivacyKey = (byte[])value;
                            break;
                        case 154:
                            // Convert.ToUInt32 accepts numbers and numeric strings. Text that does
                            // not parse throws FormatException, and out-of-range numbers throw
                            // OverflowException.
                            ID = Convert.ToUInt32(value);
                            break;
                        case 65676:
                            // Convert.ToString accepts any value. The setter still enforces 1..32
                            // characters and ignores anything else.
                            Context = Convert.ToString(value);
                            break;
                        case 65677:
                            PrivateCommunity = Convert.ToString(value);
                            break;
                        case 65678:
                            PublicCommunity = Convert.ToString(value);
                            break;
                        case 65679:
                            UserName = Convert.ToString(value);
                            break;
                        case 65680:
                            // Convert.ToByte rejects values above 255 with OverflowException.
                            // Values 3..255 convert but the setter ignores them, and 2 toggles.
                            AuthenticationEnable = Convert.ToByte(value);
                            break;
                        case 65681:
                            PrivacyEnable = Convert.ToByte(value);
                            break;
                        case 65682:
                            // Converted to Int32 first; the setter then clamps the result into
                            // 0..65535.
                            ManagerPort = Convert.ToInt32(value);
                            break;
                        case 65683:
                            ManagerIP = Convert.ToString(value);
                            break;
                    }
                    // True means an exact match was reached, not that a value was stored. Unknown
                    // ids and silently rejected values also give true.
                    result = true;
                }
                else
                {
                    // Forwarded to the resolved object's own SetValue through dynamic binding.
                    result = ((dynamic)obj).SetValue(locationid, propertyid, value);
                }
            }

            return result;
        }
        
        /// <summary>
        /// This will write the object to the passed in XElement node. The node and any required nodes will be created by this function.
        /// </summary>
        /// <param name="rootNode"></param>
        /// <param name="name"></param>
        /// <param name="index"></param>
        public virtual bool ToXml(ref XElement rootNode, string name = "", UInt32 index = 0)
        {
            // Returns false if building the element throws or the location cannot be written.
            bool result = true;

            try
            {
                // Add the objects node
                XElement objectnode = new XElement((name == "") ? "SNMPSettings" : name + "_SNMPSettings");

                // Add the array index
                objectnode.SetAttributeValue("XmlArrayIndex", index);

                // The element is named SNMPSettings, or for example Primary_SNMPSettings when name
                // is "Primary". Each key byte becomes its own attribute, SNMPUserId_0 through
                // SNMPUserId_11 and likewise for the keys, written as a decimal number.
                objectnode.SetAttributeValue("SNMPUserId_0", _SNMPSettings.SNMPUserId[0]);
                objectnode.SetAttributeValue("SNMPUserId_1", _SNMPSettings.SNMPUserId[1]);
                objectnode.SetAttributeValue("SNMPUserId_2", _SNMPSettings.SNMPUserId[2]);
                objectnode.SetAttributeValue("SNMPUserId_3", _SNMPSettings.SNMPUserId[3]);
                objectnode.SetAttributeValue("SNMPUserId_4", _SNMPSettings.SNMPUserId[4]);
                objectnode.SetAttributeValue("SNMPUserId_5", _SNMPSettings.SNMPUserId[5]);
                objectnode.SetAttributeValue("SNMPUserId_6", _SNMPSettings.SNMPUserId[6]);
                objectnode.SetAttributeValue("SNMPUserId_7", _SNMPSettings.SNMPUserId[7]);
                objectnode.SetAttributeValue("SNMPUserId_8", _SNMPSettings.SNMPUserId[8]);
                objectnode.SetAttributeValue("SNMPUserId_9", _SNMPSettings.SNMPUserId[9]);
                objectnode.SetAttributeValue("SNMPUserId_10", _SNMPSettings.SNMPUserId[10]);
                objectnode.SetAttributeValue("SNMPUserId_11", _SNMPSettings.SNMPUserId[11]);
                objectnode.SetAttributeValue("SNMPUserAuthorizationKey_0", _SNMPSettings.SNMPUserAuthorizationKey[0]);
                objectnode.SetAttributeValue("SNMPUserAuthorizationKey_1", _SNMPSettings.SNMPUserAuthorizationKey[1]);
                objectnode.SetAttributeValue("SNMPUserAuthorizationKey_2", _SNMPSettings.SNMPUserAuthorizationKey[2]);
                objectnode.SetAttributeValue("SNMPUserAuthorizationKey_3", _SNMPSettings.SNMPUserAuthorizationKey[3]);
                objectnode.SetAttributeValue("SNMPUserAuthorizationKey_4", _SNMPSettings.SNMPUserAuthorizationKey[4]);
                objectnode.SetAttributeValue("SNMPUserAuthorizationKey_5", _SNMPSettings.SNMPUserAuthorizationKey[5]);
                objectnode.SetAttributeValue("SNMPUserAuthorizationKey_6", _SNMPSettings.SNMPUserAuthorizationKey[6]);
                objectnode.SetAttributeValue("SNMPUserAuthorizationKey_7", _SNMPSettings.SNMPUserAuthorizationKey[7]);
                objectnode.SetAttributeValue("SNMPUserAuthorizationKey_8", _SNMPSettings.SNMPUserAuthorizationKey[8]);
                objectnode.SetAttributeValue("SNMPUserAuthorizationKey_9", _SNMPSettings.SNMPUserAuthorizationKey[9]);
                objectnode.SetAttributeValue("SNMPUserAuthorizationKey_10", _SNMPSettings.SNMPUserAuthorizationKey[10]);
                objectnode.SetAttributeValue("SNMPUserAuthorizationKey_11", _SNMPSettings.SNMPUserAuthorizationKey[11]);
                objectnode.SetAttributeValue("SNMPUserAuthorizationKey_12", _SNMPSettings.SNMPUserAuthorizationKey[12]);
                objectnode.SetAttributeValue("SNMPUserAuthorizationKey_13", _SNMPSettings.SNMPUserAuthorizationKey[13]);
                objectnode.SetAttributeValue("SNMPUserAuthorizationKey_14", _SNMPSettings.SNMPUserAuthorizationKey[14]);
                objectnode.SetAttributeValue("SNMPUserAuthorizationKey_15", _SNMPSettings.SNMPUserAuthorizationKey[15]);
                objectnode.SetAttributeValue("SNMPPrivacyKey_0", _SNMPSettings.SNMPPrivacyKey[0]);
                objectnode.SetAttributeValue("SNMPPrivacyKey_1", _SNMPSettings.SNMPPrivacyKey[1]);
                objectnode.SetAttributeValue("SNMPPrivacyKey_2", _SNMPSettings.SNMPPrivacyKey[2]);
                objectnode.SetAttributeValue("SNMPPrivacyKey_3", _SNMPSettings.SNMPPrivacyKey[3]);
                objectnode.SetAttributeValue("SNMPPrivacyKey_4", _SNMPSettings.SNMPPrivacyKey[4]);
                objectnode.SetAttributeValue("SNMPPrivacyKey_5", _SNMPSettings.SNMPPrivacyKey[5]);
                objectnode.SetAttributeValue("SNMPPrivacyKey_6", _SNMPSettings.SNMPPrivacyKey[6]);
                objectnode.SetAttributeValue("SNMPPrivacyKey_7", _SNMPSettings.SNMPPrivacyKey[7]);
                objectnode.SetAttributeValue("SNMPPrivacyKey_8", _SNMPSettings.SNMPPrivacyKey[8]);
                objectnode.SetAttributeValue("SNMPPrivacyKey_9", _SNMPSettings.SNMPPrivacyKey[9]);
                objectnode.SetAttributeValue("SNMPPrivacyKey_10", _SNMPSettings.SNMPPrivacyKey[10]);
                objectnode.SetAttributeValue("SNMPPrivacyKey_11", _SNMPSettings.SNMPPrivacyKey[11]);
                objectnode.SetAttributeValue("SNMPPrivacyKey_12", _SNMPSettings.SNMPPrivacyKey[12]);
                objectnode.SetAttributeValue("SNMPPrivacyKey_13", _SNMPSettings.SNMPPrivacyKey[13]);
                objectnode.SetAttributeValue("SNMPPrivacyKey_14", _SNMPSettings.SNMPPrivacyKey[14]);
                objectnode.SetAttributeValue("SNMPPrivacyKey_15", _SNMPSettings.SNMPPrivacyKey[15]);
                objectnode.SetAttributeValue("SNMPPrivacyKey_16", _SNMPSettings.SNMPPrivacyKey[16]);
                objectnode.SetAttributeValue("SNMPPrivacyKey_17", _SNMPSettings.SNMPPrivacyKey[17]);
                objectnode.SetAttributeValue("SNMPPrivacyKey_18", _SNMPSettings.SNMPPrivacyKey[18]);
                objectnode.SetAttributeValue("SNMPPrivacyKey_19", _SNMPSettings.SNMPPrivacyKey[19]);
                // Scalars and strings use the property names as attribute names, the same names
                // FromXml switches on.
                objectnode.SetAttributeValue("ID", _SNMPSettings.ID);
                objectnode.SetAttributeValue("Context", _SNMPSettings.Context);
                objectnode.SetAttributeValue("PrivateCommunity", _SNMPSettings.PrivateCommunity);
                objectnode.SetAttributeValue("PublicCommunity", _SNMPSettings.PublicCommunity);
                objectnode.SetAttributeValue("UserName", _SNMPSettings.UserName);
                objectnode.SetAttributeValue("AuthenticationEnable", _SNMPSettings.AuthenticationEnable);
                objectnode.SetAttributeValue("PrivacyEnable", _SNMPSettings.PrivacyEnable);
                objectnode.SetAttributeValue("ManagerPort", _SNMPSettings.ManagerPort);
                objectnode.SetAttributeValue("ManagerIP", _SNMPSettings.ManagerIP);

                // Save any extra attributes
                foreach (var attribute in _UnknownAttributes)
                {
                    // Unknown attributes are re-added by name. SetAttributeValue replaces any
                    // same-named attribute already set above.
                    objectnode.SetAttributeValue(attribute.Name, attribute.Value);
                }

                 // Passes the object node as the root, so the location becomes a child element of
                 // it. FromXml accepts that child as LocationID or LocationID_LocationID.
                 result = LocationID.ToXml(ref objectnode, "LocationID");
                // On failure the method returns before rootNode.Add, leaving rootNode unchanged.
                if (result == false) { return result; }

                // Save any extra nodes
                foreach (var node in _UnknownNodes)
                {
                    // Unknown child elements are written after the location element.
                    objectnode.Add(node);
                }

                // Add the node
                rootNode.Add(objectnode);
            }
            catch
            {
                // Any exception leaves rootNode unchanged, because the node is only added after
                // every step has succeeded.
                result = false;
            }

            return result;
        }

        /// <summary>
        /// This will fill the object with data from the xml node
        /// </summary>
        /// <param name="rootNode"></param>
        /// <param name="name"></param>
        /// <param name="isCopy"></param>
        /// <param name="sendNotifications"></param>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            // Stays true unless the LocationID child fails to load.
            bool result = true;
            // We are updating from xml, no need to remember extra xml
            _UnknownAttributes.Clear();
            // Clearing first keeps unknowns from an earlier load from piling up; only what this
            // rootNode carries is kept.
            _UnknownNodes.Clear();
            string nodename;
            // Muting mirrors SetPayloadData: per-property events are suppressed and one
            // "SNMPSettings" event is raised at the end.
            if (sendNotifications == false) { _SendNotification = false; }
            // Look for attributes that don't belong to this class
            foreach (XAttribute attrib in rootNode.Attributes())
            {
                // Attributes are matched by local name, so a namespace prefix does not matter.
                // Attributes missing from the node leave their fields as they were.
                nodename = attrib.Name.LocalName;
                switch (nodename)
                {
                    
                    // Each key byte is parsed with Convert.ToByte. A non-numeric value or one
                    // above 255 throws, and this method has no catch.
                    case "SNMPUserId_0":
                        SNMPUserId[0] = Convert.ToByte(attrib.Value);
                        break;
                    case "SNMPUserId_1":
                        SNMPUserId[1] = Convert.ToByte(attrib.Value);
                        break;
                    case "SNMPUserId_2":
                        SNMPUserId[2] = Convert.ToByte(attrib.Value);
                        break;
                    case "SNMPUserId_3":
                        SNMPUserId[3] = Convert.ToByte(attrib.Value);
                        break;
                    case "SNMPUserId_4":
                        SNMPUserId[4] = Convert.ToByte(attrib.Value);
                        break;
                    case "SNMPUserId_5":
                        SNMPUserId[5] = Convert.ToByte(attrib.Value);
                        break;
                    case "SNMPUserId_6":
                        SNMPUserId[6] = Convert.ToByte(attrib.Value);
                        break;
                    case "SNMPUserId_7":
                        SNMPUserId[7] = Convert.ToByte(attrib.Value);
                        break;
                    case "SNMPUserId_8":
                        SNMPUserId[8] = Convert.ToByte(attrib.Value);
                        break;
                    case "SNMPUserId_9":
                        SNMPUserId[9] = Convert.ToByte(attrib.Value);
                        break;
                    case "SNMPUserId_10":
                        SNMPUserId[10] = Convert.ToByte(attrib.Value);
                        break;
                    case "SNMPUserId_11":
                        SNMPUserId[11] = Convert.ToByte(attrib.Value);
                        break;
                    case "SNMPUserAuthorizationKey_0":
                        SNMPUserAuthorizationKey[0] = Convert.ToByte(attrib.Value);
                        break;
                    case "SNMPUserAuthorizationKey_1":
                        SNMPUserAuthorizationKey[1] = Convert.ToByte(attrib.Value);
                        break;
                    case "SNMPUserAuthorizationKey_2":
                        SNMPUserAuthorizationKey[2] = Convert.ToByte(attrib.Value);
                        break;
                    case "SNMPUserAuthorizationKey_3":
                        SNMPUserAuthorizationKey[3] = Convert.ToByte(attrib.Value);
                        break;
                    case "SNMPUserAuthorizationKey_4":
                        SNMPUserAuthorizationKey[4] = Convert.ToByte(attrib.Value);
                        break;
                    case "SNMPUserAuthorizationKey_5":
                        SNMPUserAuthorizationKey[5] = Convert.ToByte(attrib.Value);
                        break;
                    case "SNMPUserAuthorizationKey_6":
                        SNMPUserAuthorizationKey[6] = Convert.ToByte(attrib.Value);
                        break;
                    case "SNMPUserAuthorizationKey_7":
                        SNMPUserAuthorizationKey[7] = Convert.ToByte(attrib.Value);
                        break;
                    case "SNMPUserAuthorizationKey_8":
                        SNMPUserAuthorizationKey[8] = Convert.ToByte(attrib.Value);
                        break;
                    case "SNMPUserAuthorizationKey_9":
                        SNMPUserAuthorizationKey[9] = Convert.ToByte(attrib.Value);
                        break;
                    case "SNMPUserAuthorizationKey_10":
                        SNMPUserAuthorizationKey[10] = Convert.ToByte(attrib.Value);
                        break;
                    case "SNMPUserAuthorizationKey_11":
                        SNMPUserAuthorizationKey[11] = Convert.ToByte(attrib.Value);
                        break;
                    case "SNMPUserAuthorizationKey_12":
                        SNMPUserAuthorizationKey[12] = Convert.ToByte(attrib.Value);
                        break;
                    case "SNMPUserAuthorizationKey_13":
                        SNMPUserAuthorizationKey[13] = Convert.ToByte(attrib.Value);
                        break;
                    case "SNMPUserAuthorizationKey_14":
                        SNMPUserAuthorizationKey[14] = Convert.ToByte(attrib.Value);
                        break;
                    case "SNMPUserAuthorizationKey_15":
                        SNMPUserAuthorizationKey[15] = Convert.ToByte(attrib.Value);
                        break;
                    case "SNMPPrivacyKey_0":
                        SNMPPrivacyKey[0] = Convert.ToByte(attrib.Value);
                        break;
                    case "SNMPPrivacyKey_1":
                        SNMPPrivacyKey[1] = Convert.ToByte(attrib.Value);
                        break;
                    case "SNMPPrivacyKey_2":
                        SNMPPrivacyKey[2] = Convert.ToByte(attrib.Value);
                        break;
                    case "SNMPPrivacyKey_3":
                        SNMPPrivacyKey[3] = Convert.ToByte(attrib.Value);
                        break;
                    case "SNMPPrivacyKey_4":
                        SNMPPrivacyKey[4] = Convert.ToByte(attrib.Value);
                        break;
                    case "SNMPPrivacyKey_5":
                        SNMPPrivacyKey[5] = Convert.ToByte(attrib.Value);
                        break;
                    case "SNMPPrivacyKey_6":
                        SNMPPrivacyKey[6] = Convert.ToByte(attrib.Value);
                        break;
                    case "SNMPPrivacyKey_7":
                        SNMPPrivacyKey[7] = Convert.ToByte(attrib.Value);
                        break;
                    case "SNMPPrivacyKey_8":
                        SNMPPrivacyKey[8] = Convert.ToByte(attrib.Value);
                        break;
                    case "SNMPPrivacyKey_9":
                        SNMPPrivacyKey[9] = Convert.ToByte(attrib.Value);
                        break;
                    case "SNMPPrivacyKey_10":
                        SNMPPrivacyKey[10] = Convert.ToByte(attrib.Value);
                        break;
                    case "SNMPPrivacyKey_11":
                        SNMPPrivacyKey[11] = Convert.ToByte(attrib.Value);
                        break;
                    case "SNMPPrivacyKey_12":
                        SNMPPrivacyKey[12] = Convert.ToByte(attrib.Value);
                        break;
                    case "SNMPPrivacyKey_13":
                        SNMPPrivacyKey[13] = Convert.ToByte(attrib.Value);
                        break;
                    case "SNMPPrivacyKey_14":
                        SNMPPrivacyKey[14] = Convert.ToByte(attrib.Value);
                        break;
                    case "SNMPPrivacyKey_15":
                        SNMPPrivacyKey[15] = Convert.ToByte(attrib.Value);
                        break;
                    case "SNMPPrivacyKey_16":
                        SNMPPrivacyKey[16] = Convert.ToByte(attrib.Value);
                        break;
                    case "SNMPPrivacyKey_17":
                        SNMPPrivacyKey[17] = Convert.ToByte(attrib.Value);
                        break;
                    case "SNMPPrivacyKey_18":
                        SNMPPrivacyKey[18] = Convert.ToByte(attrib.Value);
                        break;
                    case "SNMPPrivacyKey_19":
                        SNMPPrivacyKey[19] = Convert.ToByte(attrib.Value);
                        break;
                    case "ID":
                        // With isCopy the stored ID is kept, matching SetPayloadData.
                        if (isCopy == false)
                        {
                            ID = Convert.ToUInt32(attrib.Value);
                        }
                        break;
                    case "Context":
                        // The setter still applies the 1..32 length rule, so an empty attribute
                        // leaves Context unchanged.
                        Context = Convert.ToString(attrib.Value);
                        break;
                    case "PrivateCommunity":
                        PrivateCommunity = Convert.ToString(attrib.Value);
                        break;
                    case "PublicCommunity":
                        PublicCommunity = Convert.ToString(attrib.Value);
                        break;
                    case "UserName":
                        UserName = Convert.ToString(attrib.Value);
                        break;
                    case "AuthenticationEnable":
                        // Parsed as a byte and passed to the setter, so an XML value of 2 toggles
                        // the current flag.
                        AuthenticationEnable = Convert.ToByte(attrib.Value);
                        break;
                    case "PrivacyEnable":
                        PrivacyEnable = Convert.ToByte(attrib.Value);
                        break;
                    case "ManagerPort":
                        // An out-of-range port is clamped by the setter; non-numeric text throws.
                        ManagerPort = Convert.ToInt32(attrib.Value);
                        break;
                    case "ManagerIP":
                        ManagerIP = Convert.ToString(attrib.Value);
                        break;
                    case "XmlArrayIndex":
                        // Parsed only to consume the attribute, and an unparsable index throws.
                        // Matching it here keeps it out of _UnknownAttributes, so replaying
                        // unknowns in ToXml cannot overwrite the index written there.
                        Convert.ToUInt32(attrib.Value);
                        break;
                    default:
                        // Unrecognised attributes are stored as they are, for ToXml to write back.
                        _UnknownAttributes.Add(attrib);
                        break;   
                }
            }
            // Look for any child nodes
            foreach (XElement node in rootNode.Elements())
            {
                // Only direct child elements are examined.
                nodename = node.Name.LocalName;
                // Both the plain and the prefixed element name load into the same LocationID.
                if (nodename == "LocationID" || nodename == "LocationID_LocationID")
                {
                    // Called with the node only, so this call's isCopy and sendNotifications are
                    // not passed on. The first failure stops the load.
                    result = LocationID.FromXml(node);
                    // A location that fails to load returns immediately, after notifications are
                    // turned back on.
                    if (result == false) { if (sendNotifications == false) { _SendNotification = true; } return result; }
                }
                else
                {
                    // Any other child element is kept for ToXml.
                    _UnknownNodes.Add(node);
                }
            }
            // Reached only when every child loaded; the earlier return already restored the flag
            // on failure.
            if (sendNotifications == false) { _SendNotification = true; OnPropertyChanged("SNMPSettings"); }
            
            return result;
        }

        /// <summary>
        /// This will clear the any extra nodes and attributes that are related to this class.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            // Drops the stored unknown content so the next ToXml writes only known attributes and
            // elements.
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            // Also clears the location id's own extras, so both levels are cleared together.
            LocationID.ClearExtraNodes();
        }

        /// <summary>
        /// This will turn property change notifications on or off for this object and its location id.
        /// </summary>
        /// <param name="send"></param>
        public virtual void SetSendNotification(bool send = true)
        {
            // Sets the flag directly. Unlike the bulk loaders, no summary event follows when it is
            // turned back on.
            _SendNotification = send;
            // Applies the same setting to the location id.
            _LocationID.SetSendNotification(send);
        }
        #region IsValid

        /// <summary>
        /// This will return true if SNMPUserId is valid, false otherwise.
        /// </summary>
        /// <param name="snmpuserid"></param>
        protected bool IsValidSNMPUserId(byte snmpuserid)
        {
            bool result = true;
            // The bounds match SNMPUserId_Min..SNMPUserId_Max, 0..255.
            if (snmpuserid < 0 || snmpuserid > 255) { result = false; }
            else if (snmpuserid % 1 != 0 && snmpuserid != 255) { result = false; }
            return result;
        }

        /// <summary>
        /// This will return true if SNMPUserAuthorizationKey is valid, false otherwise.
        /// </summary>
        /// <param name="snmpuserauthorizationkey"></param>
        protected bool IsValidSNMPUserAuthorizationKey(byte snmpuserauthorizationkey)
        {
            bool result = true;
            // The bounds match SNMPUserAuthorizationKey_Min..SNMPUserAuthorizationKey_Max, 0..255.
            if (snmpuserauthorizationkey < 0 || snmpuserauthorizationkey > 255) { result = false; }
            else if (snmpuserauthorizationkey % 1 != 0 && snmpuserauthorizationkey != 255) { result = false; }
            return result;
        }

        /// <summary>
        /// This will return true if SNMPPrivacyKey is valid, false otherwise.
        /// </summary>
        /// <param name="snmpprivacykey"></param>
        protected bool IsValidSNMPPrivacyKey(byte snmpprivacykey)
        {
            bool result = true;
            // The bounds match SNMPPrivacyKey_Min..SNMPPrivacyKey_Max, 0..255.
            if (snmpprivacykey < 0 || snmpprivacykey > 255) { result = false; }
            else if (snmpprivacykey % 1 != 0 && snmpprivacykey != 255) { result = false; }
            return result;
        }

        /// <summary>
        /// This will return true if ID is valid, false otherwise.
        /// </summary>
        /// <param name="id"></param>
        protected bool IsValidID(UInt32 id)
        {
            bool result = true;
            // The bounds match ID_Min..ID_Max, the full UInt32 range.
            if (id < 0 || id > UInt32.MaxValue) { result = false; }
            else if (id % 1 != 0 && id != UInt32.MaxValue) { result = false; }
            return result;
        }

        /// <summary>
        /// This will return true if Context is valid, false otherwise.
        /// </summary>
        /// <param name="context"></param>
        protected bool IsValidContext(string context)
        {
            bool result = true;
            // Null, empty and longer than 32 characters all fail. Length counts UTF-16 code units,
            // so the limit is 32 characters, not 32 UTF-8 bytes.
            if (context == null || context.Length < 1 || context.Length > 32) { result = false; }
            return result;
        }

        /// <summary>
        /// This will return true if PrivateCommunity is valid, false otherwise.
        /// </summary>
        /// <param name="privatecommunity"></param>
        protected bool IsValidPrivateCommunity(string privatecommunity)
        {
            bool result = true;
            // Same 1..32 rule, matching PrivateCommunity_Min and PrivateCommunity_Max.
            if (privatecommunity == null || privatecommunity.Length < 1 || privatecommunity.Length > 32) { result = false; }
            return result;
        }

        /// <summary>
        /// This will return true if PublicCommunity is valid, false otherwise.
        /// </summary>
        /// <param name="publiccommunity"></param>
        protected bool IsValidPublicCommunity(string publiccommunity)
        {
            bool result = true;
            // Same 1..32 rule, matching PublicCommunity_Min and PublicCommunity_Max.
            if (publiccommunity == null || publiccommunity.Length < 1 || publiccommunity.Length > 32) { result = false; }
            return result;
        }

        /// <summary>
        /// This will return true if UserName is valid, false otherwise.
        /// </summary>
        /// <param name="username"></param>
        protected bool IsValidUserName(string username)
        {
            bool result = true;
            // Same 1..32 rule, matching UserName_Min and UserName_Max.
            if (username == null || username.Length < 1 || username.Length > 32) { result = false; }
            return result;
        }

        /// <summary>
        /// This will return true if AuthenticationEnable is valid, false otherwise.
        /// </summary>
        /// <param name="authenticationenable"></param>
        protected bool IsValidAuthenticationEnable(byte authenticationenable)
        {
            bool result = true;
            // Accepts 0, 1 and 2. A 2 is valid input because the setter treats it as a toggle.
            if (authenticationenable < 0 || authenticationenable > 2) { result = false; }
            else if (authenticationenable % 1 != 0 && authenticationenable != 2) { result = false; }
            return result;
        }

        /// <summary>
        /// This will return true if PrivacyEnable is valid, false otherwise.
        /// </summary>
        /// <param name="privacyenable"></param>
        protected bool IsValidPrivacyEnable(byte privacyenable)
        {
            bool result = true;
            // Accepts 0..2, like AuthenticationEnable.
            if (privacyenable < 0 || privacyenable > 2) { result = false; }
            else if (privacyenable % 1 != 0 && privacyenable != 2) { result = false; }
            return result;
        }

        /// <summary>
        /// This will return true if ManagerPort is valid, false otherwise.
        /// </summary>
        /// <param name="managerport"></param>
        protected bool IsValidManagerPort(Int32 managerport)
        {
            bool result = true;
            // Port bounds 0..65535, the same as the setter's clamp.
            if (managerport < 0 || managerport > 65535) { result = false; }
            else if (managerport % 1 != 0 && managerport != 65535) { result = false; }
            return result;
        }

        /// <summary>
        /// This will return true if ManagerIP is valid, false otherwise.
        /// </summary>
        /// <param name="managerip"></param>
        protected bool IsValidManagerIP(string managerip)
        {
            bool result = true;
            // Null fails and lengths up to 20 pass, so an empty string is accepted.
            if (managerip == null || managerip.Length < 0 || managerip.Length > 20) { result = false; }
            return result;
        }
        #endregion

        /// <summary>
        /// This will compare two location ids
        /// </summary>
        /// <param name="other"></param>
        public bool LocationIDEquals(CLocationID other)
        {
            // Delegates to CLocationID.Equals, the same test Equals uses for the location part.
            return _LocationID.Equals(other);
        }

        /// <summary>
        /// This needs to be overridden by derived classes
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            // Hook for descendants. It receives the full requested path when that path extends
            // this object's path; returning null here means addresses below this object are not
            // found.
            return null;
        }

        /// <summary>
        /// This needs to be overridden by derived classes
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            // Counterpart of GetLocalObjectFromChild for SetLocalObject; false means no child
            // accepted the value.
            return false;
        }

        /// <summary>
        /// ExtInitializer attaches this class's own forwarding handler to this event, so outside
        /// subscribers share it with that handler.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(String name)
        {
            // Raises only when someone is subscribed and _SendNotification is true. The bulk loads
            // rely on this check to stay quiet.
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion

        /// <summary>
        /// Called by the copy, payload and byte-array constructors after their data is loaded, but
        /// not by the default constructor, so default-constructed objects never forward commands.
        /// </summary>
        private void ExtInitializer()
        {
            // Use this function to initialize any custom initializer that you require.
            PropertyChanged += CSNMPSettings_PropertyChanged;
        }
        /// <summary>
        /// Only removes the forwarding handler; nothing else is released.
        /// </summary>
        public void Dispose()
        {
            // Use this function to dispose any custom disposer that you require.
            PropertyChanged -= CSNMPSettings_PropertyChanged;
        }

        /// <summary>
        /// Forwards changes to CommandConsumer only when commands are allowed, EditMode is Runtime
        /// and a consumer is set. Each forwarded property becomes a set-value command carrying the
        /// location id, the property id and a data type: UTF8_String for the address and community
        /// strings, Int_32 for the port.
        /// </summary>
        private void CSNMPSettings_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Send modifications to master, if we are in runtime and have a command consumer.
            if (AllowSendingCommands && ( EditMode == EEditMode.Runtime ) && (CommandConsumer != null))
            {
                // When OnPropertyChanged raises the event the sender is this object; the cast only
                // guards against other senders.
                CSNMPSettings setting = sender as CSNMPSettings;
                if (setting != null)
                {
                    IRCommand command;
                    // Only four property names and the bulk "SNMPSettings" name send anything.
                    switch (e.PropertyName)
                    {
                        // Sends the current ManagerIP even when the setter rejected the new value,
                        // because the event fires regardless.
                        case "ManagerIP":
                            command = ExtPacketHelpers.GenerateSetValueIRCommand(setting.LocationID, CSNMPSettings.ManagerIP_PropertyID, Constants.EDataType.UTF8_String, setting.ManagerIP);
                            CommandConsumer.SendCommand(command);
                            break;
                        case "ManagerPort":
                            command = ExtPacketHelpers.GenerateSetValueIRCommand(setting.LocationID, CSNMPSettings.ManagerPort_PropertyID, Constants.EDataType.Int_32, setting.ManagerPort);
                            CommandConsumer.SendCommand(command);
                            break;
                        case "PrivateCommunity":
                            command = ExtPacketHelpers.GenerateSetValueIRCommand(setting.LocationID, CSNMPSettings.PrivateCommunity_PropertyID, Constants.EDataType.UTF8_String, setting.PrivateCommunity);
                            CommandConsumer.SendCommand(command);
                            break;
                        case "PublicCommunity":
                            command = ExtPacketHelpers.GenerateSetValueIRCommand(setting.LocationID, CSNMPSettings.PublicCommunity_PropertyID, Constants.EDataType.UTF8_String, setting.PublicCommunity);
                            CommandConsumer.SendCommand(command);
                            break;
                        // The bulk-load event sends all four forwarded properties in a fixed
                        // order: ManagerIP, ManagerPort, PrivateCommunity, then PublicCommunity.
                        case "SNMPSettings":
                            command = ExtPacketHelpers.GenerateSetValueIRCommand(setting.LocationID, CSNMPSettings.ManagerIP_PropertyID, Constants.EDataType.UTF8_String, setting.ManagerIP);
                            CommandConsumer.SendCommand(command);
                            command = ExtPacketHelpers.GenerateSetValueIRCommand(setting.LocationID, CSNMPSettings.ManagerPort_PropertyID, Constants.EDataType.Int_32, setting.ManagerPort);
                            CommandConsumer.SendCommand(command);
                            command = ExtPacketHelpers.GenerateSetValueIRCommand(setting.LocationID, CSNMPSettings.PrivateCommunity_PropertyID, Constants.EDataType.UTF8_String, setting.PrivateCommunity);
                            CommandConsumer.SendCommand(command);
                            command = ExtPacketHelpers.GenerateSetValueIRCommand(setting.LocationID, CSNMPSettings.PublicCommunity_PropertyID, Constants.EDataType.UTF8_String, setting.PublicCommunity);
                            CommandConsumer.SendCommand(command);
                            break;
                        // Events for UserName, the keys, the flags, ID and Context reach this case
                        // and send nothing.
                        default:
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Receiver for outgoing commands; while it is null, nothing is forwarded.
        /// </summary>
        public ICommandConsumer CommandConsumer
        {
            get
            {
                return _commandConsumer;
            }
            set
            {
                _commandConsumer = value;
            }
        }
        /// <summary>
        /// Only the Runtime mode enables forwarding. The field starts at the enum's default value
        /// until set.
        /// </summary>
        public EEditMode EditMode
        {
            get
            {
                return _editMode;
            }
            set
            {
                _editMode = value;
            }
        }
        /// <summary>
        /// Starts true, so forwarding depends only on EditMode and CommandConsumer unless this is
        /// turned off.
        /// </summary>
        private bool _allowSendingCommands = true;
        public bool AllowSendingCommands
        {
            get
            {
                return _allowSendingCommands;
            }
            set
            {
                _allowSendingCommands = value;
            }
        }
        /// <summary>
        /// Backing field for CommandConsumer, null until assigned.
        /// </summary>
        private ICommandConsumer _commandConsumer;
        /// <summary>
        /// Backing field for EditMode, checked on every property change.
        /// </summary>
        private EEditMode _editMode;
    } // End of class CSNMPSettings
}
