/*
 * Holds one VoIP phone's settings (name, ID, auto-answer mode, registration state, display name,
 * ringtone, and user name, password and transport type for a primary and a secondary account)
 * together with a location path, and moves them between three forms. These forms are a binary
 * payload of type 1111 (GetPayloadData and SetPayloadData), an XML element (ToXml and FromXml),
 * and single values addressed by location and numeric property ID (GetValue and SetValue, both
 * routed through GetLocalObject). Every write goes through a property setter that clamps and
 * validates, then raises PropertyChanged unless _SendNotification is off. Bulk loads turn it off
 * and raise one "VoipPhone" event instead. Phones built by the copy, payload or byte-array
 * constructors hook CVoipPhone_PropertyChanged, which turns a property change into a set-value
 * command for CommandConsumer while sending is allowed and the edit mode is Runtime.
 */
using PelreTix;
using System;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;

namespace DmsProtocol_V1
{
    /// <summary>
    /// Each scalar setting lives in the private _VoipPhone struct. The public properties are the
    /// only path that validates values, while Equals, ToXml and GetPayloadData read the struct
    /// fields directly. Objects below this one in the location tree are reached only through the
    /// two virtual child hooks, which return null and false here, so this class on its own resolves
    /// just its own address.
    /// </summary>
    public class CVoipPhone : IROblaLixObj, INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Plain value storage for every scalar setting; the location is kept separately in
        /// _LocationID. Because the struct is held in a field, the setters write its members in
        /// place through _VoipPhone.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SVoipPhone
        {
            public string Name;
            public uint ID;
            /// <summary>
            /// Once written through the setters, AutoAnswerEnable holds 0 to 2, the two transport
            /// types hold 0 or 1 and ActiveRingtone holds 1 to 5, because each setter clamps into
            /// that range before storing.
            /// </summary>
            public byte AutoAnswerEnable;
            public byte RegistrationStatus;
            public string RegistrationMessage;
            public bool UAEnable;
            public bool DoNotDistrub;
            public string DisplayName;
            public byte ActiveRingtone;
            public string PrimaryUserName;
            public string PrimaryPassword;
            public byte PrimaryTransportType;
            public string SecondaryUserName;
            public string SecondaryPassword;
            public byte SecondaryTransportType;
        }

        /// <summary>
        /// Starts with every field zero or null. The default constructor fills the string members
        /// and then runs SetDefaultValues before any other code reads them.
        /// </summary>
        private SVoipPhone _VoipPhone;

        /// <summary>
        /// Receives the set-value commands built by CVoipPhone_PropertyChanged. While it is null no
        /// command is sent, even in Runtime mode.
        /// </summary>
        private ICommandConsumer _commandConsumer;
        /// <summary>
        /// Commands are only sent while this equals EEditMode.Runtime. Nothing in this class
        /// assigns it, so the owner must set EditMode.
        /// </summary>
        private EEditMode _editMode;

        /// <summary>
        /// Address of this phone as a path of ID nodes. It is created here so LocationID is never
        /// null after construction unless a caller assigns null.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();

        /// <summary>
        /// Child elements and attributes that FromXml did not recognise are kept here and written
        /// back by ToXml, so an XML round trip keeps data this class does not model.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// When false, OnPropertyChanged raises nothing. SetPayloadData and FromXml switch it off
        /// for bulk loads and back on afterwards, and SetSendNotification sets it from outside.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Third gate in CVoipPhone_PropertyChanged, next to EditMode and CommandConsumer. Set it
        /// to false to change properties locally without sending commands.
        /// </summary>
        private bool _allowSendingCommands = true;

        /// <summary>
        /// Builds a phone with default settings and no command handler. Unlike the other
        /// constructors it never calls ExtInitializer, so property changes on such an object raise
        /// PropertyChanged but are never turned into commands.
        /// </summary>
        public CVoipPhone()
        {
            // Strings are made empty before SetDefaultValues runs, so no string field is left null
            // even if an override of that virtual method skips one.
            _VoipPhone.Name = string.Empty;
            _VoipPhone.RegistrationMessage = string.Empty;
            _VoipPhone.DisplayName = string.Empty;
            _VoipPhone.PrimaryUserName = string.Empty;
            _VoipPhone.PrimaryPassword = string.Empty;
            _VoipPhone.SecondaryUserName = string.Empty;
            _VoipPhone.SecondaryPassword = string.Empty;

            // Runs before any handler is attached, so the default assignments reach no subscriber
            // and send nothing.
            SetDefaultValues();
        }

        /// <summary>
        /// Copies every setting from the source, including Name, ID and a separate LocationID
        /// object. SetValues runs before ExtInitializer, so the copy does not send a command for
        /// each copied property.
        /// </summary>
        public CVoipPhone(CVoipPhone voipphone) : this()
        {
            SetValues(voipphone);

            ExtInitializer();
        }

        /// <summary>
        /// SetPayloadData returns false if the payload type is not 1111 or parsing throws. That
        /// result is ignored here, so the object keeps its defaults plus any fields assigned before
        /// the failure.
        /// </summary>
        public CVoipPhone(C1Packet.SPayload payload) : this()
        {
            SetPayloadData(payload);

            ExtInitializer();
        }

        /// <summary>
        /// Parses the bytes into a payload first. ByteArrayToPayload fills dlen by reference, and
        /// dlen is not used afterwards.
        /// </summary>
        public CVoipPhone(byte[] data) : this()
        {
            uint dlen = 0;
            C1Packet.SPayload p = C1Packet.ByteArrayToPayload(data, ref dlen);

            SetPayloadData(p);

            ExtInitializer();
        }

        /// <summary>
        /// Empty finalizer; Dispose, not this, detaches the command handler.
        /// </summary>
        ~CVoipPhone()
        {

        }

        /// <summary>
        /// Accepts any non-null string of at most 256 characters. Anything else is dropped silently
        /// and the old name stays.
        /// </summary>
        public string Name
        {
            get { return _VoipPhone.Name; }
            set
            {
                // Only a different value goes through validation; an equal value leaves the field
                // as it is.
                if (value != _VoipPhone.Name)
                {
                    string name = value;

                    if (IsValidName(name))
                    {
                        _VoipPhone.Name = name;
                    }
                }

                // Sits outside the change check, so PropertyChanged is raised on every assignment,
                // even when the value is unchanged or was rejected by the validator. Every setter
                // below follows the same pattern, and the hooked handler then sends a command each
                // time.
                if (_SendNotification)
                {
                    OnPropertyChanged("Name");
                }
            }
        }

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// The ID is also this phone's own node in its location path, because SetLocationNodes
        /// copies it into the last CIDNode. Set ID before building the path.
        /// </summary>
        public uint ID
        {
            get { return _VoipPhone.ID; }
            set
            {
                if (value != _VoipPhone.ID)
                {
                    uint id = value;

                    if (id > UInt32.MaxValue)
                    {
                        id = UInt32.MaxValue;
                    }

                    if (id < 0)
                    {
                        id = 0;
                    }

                    // IsValidID returns true for every uint, so any different value is stored.
                    if (IsValidID(id))
                    {
                        _VoipPhone.ID = id;
                    }
                }

                // An ID change raises "ID", but CVoipPhone_PropertyChanged has no case for that
                // name, so no command is sent.
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        public byte AutoAnswerEnable
        {
            get { return _VoipPhone.AutoAnswerEnable; }
            set
            {
                if (value != _VoipPhone.AutoAnswerEnable)
                {
                    byte autoanswerenable = value;

                    // Clamps down to 2 before validation, so a value of 7 is stored as 2 rather
                    // than rejected.
                    if (autoanswerenable > 2)
                    {
                        autoanswerenable = 2;
                    }

                    if (autoanswerenable < 0)
                    {
                        autoanswerenable = 0;
                    }

                    if (IsValidAutoAnswerEnable(autoanswerenable))
                    {
                        _VoipPhone.AutoAnswerEnable = autoanswerenable;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("AutoAnswerEnable");
                }
            }
        }

        /// <summary>
        /// Any byte is accepted. Like ID and RegistrationMessage, a change raises PropertyChanged
        /// but has no case in CVoipPhone_PropertyChanged, so it is never sent as a command.
        /// </summary>
        public byte RegistrationStatus
        {
            get { return _VoipPhone.RegistrationStatus; }
            set
            {
                if (value != _VoipPhone.RegistrationStatus)
                {
                    byte registrationstatus = value;

                    if (registrationstatus > 255)
                    {
                        registrationstatus = 255;
                    }

                    if (registrationstatus < 0)
                    {
                        registrationstatus = 0;
                    }

                    if (IsValidRegistrationStatus(registrationstatus))
                    {
                        _VoipPhone.RegistrationStatus = registrationstatus;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RegistrationStatus");
                }
            }
        }

        /// <summary>
        /// Limited to 256 characters by IsValidRegistrationMessage; a longer or null value is
        /// ignored and the old message stays.
        /// </summary>
        public string RegistrationMessage
        {
            get { return _VoipPhone.RegistrationMessage; }
            set
            {
                if (value != _VoipPhone.RegistrationMessage)
                {
                    string registrationmessage = value;

                    if (IsValidRegistrationMessage(registrationmessage))
                    {
                        _VoipPhone.RegistrationMessage = registrationmessage;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RegistrationMessage");
                }
            }
        }

        /// <summary>
        /// Both true and false pass IsValidUAEnable, so every different value is stored.
        /// SetDefaultValues resets it to true.
        /// </summary>
        public bool UAEnable
        {
            get { return _VoipPhone.UAEnable; }
            set
            {
                if (value != _VoipPhone.UAEnable)
                {
                    bool uaenable = value;

                    if (IsValidUAEnable(uaenable))
                    {
                        _VoipPhone.UAEnable = uaenable;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("UAEnable");
                }
            }
        }

        /// <summary>
        /// The identifier doubles as the XML attribute name and as the PropertyChanged name the
        /// command handler matches. Renaming the property changes the XML format and silently stops
        /// its commands; the same holds for every property here.
        /// </summary>
        public bool DoNotDistrub
        {
            get { return _VoipPhone.DoNotDistrub; }
            set
            {
                if (value != _VoipPhone.DoNotDistrub)
                {
                    bool donotdistrub = value;

                    if (IsValidDoNotDistrub(donotdistrub))
                    {
                        _VoipPhone.DoNotDistrub = donotdistrub;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("DoNotDistrub");
                }
            }
        }

        /// <summary>
        /// Same non-null, 256-character rule as Name. The handler sends it as a UTF8_String
        /// command.
        /// </summary>
        public string DisplayName
        {
            get { return _VoipPhone.DisplayName; }
            set
            {
                if (value != _VoipPhone.DisplayName)
                {
                    string displayname = value;

                    if (IsValidDisplayName(displayname))
                    {
                        _VoipPhone.DisplayName = displayname;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("DisplayName");
                }
            }
        }

        /// <summary>
        /// Kept within 1 to 5 by clamping on both sides before validation.
        /// </summary>
        public byte ActiveRingtone
        {
            get { return _VoipPhone.ActiveRingtone; }
            set
            {
                if (value != _VoipPhone.ActiveRingtone)
                {
                    byte activeringtone = value;

                    // Example: 9 becomes 5.
                    if (activeringtone > 5)
                    {
                        activeringtone = 5;
                    }

                    // Example: 0 becomes 1, so a zero byte read from a payload or XML still yields
                    // a ringtone in range.
                    if (activeringtone < 1)
                    {
                        activeringtone = 1;
                    }

                    if (IsValidActiveRingtone(activeringtone))
                    {
                        _VoipPhone.ActiveRingtone = activeringtone;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("ActiveRingtone");
                }
            }
        }

        /// <summary>
        /// The UserName alias reads and writes this property, so both names share one field and one
        /// notification name, "PrimaryUserName".
        /// </summary>
        public string PrimaryUserName
        {
            get { return _VoipPhone.PrimaryUserName; }
            set
            {
                if (value != _VoipPhone.PrimaryUserName)
                {
                    string primaryusername = value;

                    if (IsValidPrimaryUserName(primaryusername))
                    {
                        _VoipPhone.PrimaryUserName = primaryusername;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("PrimaryUserName");
                }
            }
        }

        /// <summary>
        /// Also reachable as Password. The value is stored, written to payload and XML, and sent in
        /// commands exactly as it is given.
        /// </summary>
        public string PrimaryPassword
        {
            get { return _VoipPhone.PrimaryPassword; }
            set
            {
                if (value != _VoipPhone.PrimaryPassword)
                {
                    string primarypassword = value;

                    if (IsValidPrimaryPassword(primarypassword))
                    {
                        _VoipPhone.PrimaryPassword = primarypassword;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("PrimaryPassword");
                }
            }
        }

        /// <summary>
        /// Clamped to 0 or 1: any value above 1, for example 3, is stored as 1.
        /// </summary>
        public byte PrimaryTransportType
        {
            get { return _VoipPhone.PrimaryTransportType; }
            set
            {
                if (value != _VoipPhone.PrimaryTransportType)
                {
                    byte primarytransporttype = value;

                    if (primarytransporttype > 1)
                    {
                        primarytransporttype = 1;
                    }

                    if (primarytransporttype < 0)
                    {
                        primarytransporttype = 0;
                    }

                    if (IsValidPrimaryTransportType(primarytransporttype))
                    {
                        _VoipPhone.PrimaryTransportType = primarytransporttype;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("PrimaryTransportType");
                }
            }
        }

        /// <summary>
        /// The secondary account fields mirror the primary ones: the same 256-character limit, the
        /// same clamping for the transport type, and their own property IDs 66252 to 66254.
        /// </summary>
        public string SecondaryUserName
        {
            get { return _VoipPhone.SecondaryUserName; }
            set
            {
                if (value != _VoipPhone.SecondaryUserName)
                {
                    string secondaryusername = value;

                    if (IsValidSecondaryUserName(secondaryusername))
                    {
                        _VoipPhone.SecondaryUserName = secondaryusername;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("SecondaryUserName");
                }
            }
        }

        public string SecondaryPassword
        {
            get { return _VoipPhone.SecondaryPassword; }
            set
            {
                if (value != _VoipPhone.SecondaryPassword)
                {
                    string secondarypassword = value;

                    if (IsValidSecondaryPassword(secondarypassword))
                    {
                        _VoipPhone.SecondaryPassword = secondarypassword;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("SecondaryPassword");
                }
            }
        }

        /// <summary>
        /// Last scalar field in the payload layout, written just before the location payload. Keep
        /// that order in both GetPayloadData and SetPayloadData.
        /// </summary>
        public byte SecondaryTransportType
        {
            get { return _VoipPhone.SecondaryTransportType; }
            set
            {
                if (value != _VoipPhone.SecondaryTransportType)
                {
                    byte secondarytransporttype = value;

                    if (secondarytransporttype > 1)
                    {
                        secondarytransporttype = 1;
                    }

                    if (secondarytransporttype < 0)
                    {
                        secondarytransporttype = 0;
                    }

                    if (IsValidSecondaryTransportType(secondarytransporttype))
                    {
                        _VoipPhone.SecondaryTransportType = secondarytransporttype;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("SecondaryTransportType");
                }
            }
        }

        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// The getter and setter hand out and store the same CLocationID instance. Changes a caller
        /// makes through the returned object therefore alter this phone's address directly.
        /// </summary>
        public CLocationID LocationID
        {
            get { return _LocationID; }
            // No copy is made here, unlike SetValues, which builds a new CLocationID from the
            // source phone's. After a null assignment, GetLocalObject and the serialisers would
            // throw when they dereference it.
            set { _LocationID = value; }
        }

        /// <summary>
        /// Each property has a block of static descriptors: limits, default, step, precision,
        /// read-only flag, array count, description and a numeric property ID. The string limits of
        /// 256 match the length checks in the validators.
        /// </summary>
        public static uint NameMax { get { return Name_Max; } }
        public static uint Name_Max { get { return 256; } }
        public static uint Name_Min { get { return 0; } }
        public static string Name_Default { get { return "1"; } }
        public static uint Name_Increment { get { return 1; } }
        public static byte Name_Precision { get { return 1; } }
        public static bool Name_ReadOnly { get { return false; } }
        public static uint Name_ArrayCount { get { return 0; } }
        public static string Name_Description { get { return "Name is the user defined name that will be given to an object."; } }
        public static uint NamePropertyID { get { return Name_PropertyID; } }
        /// <summary>
        /// The _PropertyID values are the keys GetValue and SetValue switch on and the IDs
        /// CVoipPhone_PropertyChanged sends, so all three must change together.
        /// </summary>
        public static uint Name_PropertyID { get { return 0; } }
        public static uint ID_Max { get { return UInt32.MaxValue; } }
        public static uint ID_Min { get { return 0; } }
        public static uint ID_Default { get { return 0; } }
        public static uint ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return "ID is a value that will uniquely identify an object."; } }
        public static uint ID_PropertyID { get { return 154; } }
        public static byte AutoAnswerEnable_Max { get { return 2; } }
        public static byte AutoAnswerEnable_Min { get { return 0; } }
        public static byte AutoAnswerEnable_Default { get { return 0; } }
        public static byte AutoAnswerEnable_Increment { get { return 1; } }
        public static byte AutoAnswerEnable_Precision { get { return 1; } }
        public static bool AutoAnswerEnable_ReadOnly { get { return false; } }
        public static uint AutoAnswerEnable_ArrayCount { get { return 0; } }
        public static string AutoAnswerEnable_Description { get { return "AutoAnswerEnable will turn on or off the auto answer feature."; } }
        public static uint AutoAnswerEnablePropertyID { get { return AutoAnswerEnable_PropertyID; } }
        public static uint AutoAnswerEnable_PropertyID { get { return 234; } }
        public static byte RegistrationStatus_Max { get { return 255; } }
        public static byte RegistrationStatus_Min { get { return 0; } }
        public static byte RegistrationStatus_Default { get { return 0; } }
        public static byte RegistrationStatus_Increment { get { return 1; } }
        public static byte RegistrationStatus_Precision { get { return 1; } }
        public static bool RegistrationStatus_ReadOnly { get { return false; } }
        public static uint RegistrationStatus_ArrayCount { get { return 0; } }
        public static string RegistrationStatus_Description { get { return "RegistrationStatus is an enumeration that will state the status of the registration of VoIP or SFB. 0 = Not Registered, 1 = Registered, 2 = Registered via secondary."; } }
        public static uint RegistrationStatus_PropertyID { get { return 281; } }
        public static uint RegistrationMessage_Max { get { return 256; } }
        public static uint RegistrationMessage_Min { get { return 0; } }
        public static string RegistrationMessage_Default { get { return "0"; } }
        public static uint RegistrationMessage_Increment { get { return 1; } }
        public static byte RegistrationMessage_Precision { get { return 1; } }
        public static bool RegistrationMessage_ReadOnly { get { return false; } }
        public static uint RegistrationMessage_ArrayCount { get { return 0; } }
        public static string RegistrationMessage_Description { get { return "RegistrationMessage will contain the success or failure message of the last sip registration status message from a device."; } }
        public static uint RegistrationMessage_PropertyID { get { return 312; } }
        /// <summary>
        /// For the bool properties, Max, Min, Default and Increment are booleans as well.
        /// UAEnable_Default being true matches SetDefaultValues.
        /// </summary>
        public static bool UAEnable_Max { get { return true; } }
        public static bool UAEnable_Min { get { return false; } }
        public static bool UAEnable_Default { get { return true; } }
        public static bool UAEnable_Increment { get { return true; } }
        public static byte UAEnable_Precision { get { return 1; } }
        public static bool UAEnable_ReadOnly { get { return false; } }
        public static uint UAEnable_ArrayCount { get { return 0; } }
        public static string UAEnable_Description { get { return "Show the phone number"; } }
        public static uint UAEnablePropertyID { get { return UAEnable_PropertyID; } }
        public static uint UAEnable_PropertyID { get { return 65957; } }
        public static bool DoNotDistrub_Max { get { return true; } }
        public static bool DoNotDistrub_Min { get { return false; } }
        public static bool DoNotDistrub_Default { get { return false; } }
        public static bool DoNotDistrub_Increment { get { return true; } }
        public static byte DoNotDistrub_Precision { get { return 1; } }
        public static bool DoNotDistrub_ReadOnly { get { return false; } }
        public static uint DoNotDistrub_ArrayCount { get { return 0; } }
        public static string DoNotDistrub_Description { get { return "Do Not Disturb"; } }
        public static uint DoNotDistrub_PropertyID { get { return 65958; } }
        public static uint DisplayNameMax { get { return DisplayName_Max; } }
        public static uint DisplayName_Max { get { return 256; } }
        public static uint DisplayName_Min { get { return 0; } }
        public static string DisplayName_Default { get { return "0"; } }
        public static uint DisplayName_Increment { get { return 1; } }
        public static byte DisplayName_Precision { get { return 1; } }
        public static bool DisplayName_ReadOnly { get { return false; } }
        public static uint DisplayName_ArrayCount { get { return 0; } }
        public static string DisplayName_Description { get { return "Display Name"; } }
        public static uint DisplayNamePropertyID { get { return DisplayName_PropertyID; } }
        public static uint DisplayName_PropertyID { get { return 65959; } }
        public static byte ActiveRingtoneMax { get { return ActiveRingtone_Max; } }
        public static byte ActiveRingtone_Max { get { return 5; } }
        public static byte ActiveRingtoneMin { get { return ActiveRingtone_Min; } }
        public static byte ActiveRingtone_Min { get { return 1; } }
        /// <summary>
        /// The default and minimum of 1 match the setter's lower clamp, so a reset ringtone is
        /// never 0.
        /// </summary>
        public static byte ActiveRingtone_Default { get { return 1; } }
        public static byte ActiveRingtone_Increment { get { return 1; } }
        public static byte ActiveRingtone_Precision { get { return 1; } }
        public static bool ActiveRingtone_ReadOnly { get { return false; } }
        public static uint ActiveRingtone_ArrayCount { get { return 0; } }
        public static string ActiveRingtone_Description { get { return "Active Ring Tone range 1-5"; } }
        public static uint ActiveRingtonePropertyID { get { return ActiveRingtone_PropertyID; } }
        public static uint ActiveRingtone_PropertyID { get { return 66216; } }
        public static uint PrimaryUserName_Max { get { return 256; } }
        public static uint PrimaryUserName_Min { get { return 0; } }
        public static string PrimaryUserName_Default { get { return "0"; } }
        public static uint PrimaryUserName_Increment { get { return 1; } }
        public static byte PrimaryUserName_Precision { get { return 1; } }
        public static bool PrimaryUserName_ReadOnly { get { return false; } }
        public static uint PrimaryUserName_ArrayCount { get { return 0; } }
        public static string PrimaryUserName_Description { get { return "Primary User Login "; } }
        public static uint PrimaryUserName_PropertyID { get { return 66249; } }
        public static uint PrimaryPassword_Max { get { return 256; } }
        public static uint PrimaryPassword_Min { get { return 0; } }
        public static string PrimaryPassword_Default { get { return "0"; } }
        public static uint PrimaryPassword_Increment { get { return 1; } }
        public static byte PrimaryPassword_Precision { get { return 1; } }
        public static bool PrimaryPassword_ReadOnly { get { return false; } }
        public static uint PrimaryPassword_ArrayCount { get { return 0; } }
        public static string PrimaryPassword_Description { get { return "Primary Password"; } }
        public static uint PrimaryPassword_PropertyID { get { return 66250; } }
        // The primary account's user name and password under the names callers use.
        public static uint UserNameMax { get { return PrimaryUserName_Max; } }
        public static uint UserNamePropertyID { get { return PrimaryUserName_PropertyID; } }
        public static uint PasswordMax { get { return PrimaryPassword_Max; } }
        public static uint PasswordPropertyID { get { return PrimaryPassword_PropertyID; } }
        public string UserName { get { return PrimaryUserName; } set { PrimaryUserName = value; } }
        public string Password { get { return PrimaryPassword; } set { PrimaryPassword = value; } }
        /// <summary>
        /// The transport type limits of 0 and 1 are the same bounds the setters clamp to and the
        /// validators check.
        /// </summary>
        public static byte PrimaryTransportType_Max { get { return 1; } }
        public static byte PrimaryTransportType_Min { get { return 0; } }
        public static byte PrimaryTransportType_Default { get { return 0; } }
        public static byte PrimaryTransportType_Increment { get { return 1; } }
        public static byte PrimaryTransportType_Precision { get { return 1; } }
        public static bool PrimaryTransportType_ReadOnly { get { return false; } }
        public static uint PrimaryTransportType_ArrayCount { get { return 0; } }
        public static string PrimaryTransportType_Description { get { return "0=UDP, 1 = TCP "; } }
        public static uint PrimaryTransportType_PropertyID { get { return 66251; } }
        public static uint SecondaryUserName_Max { get { return 256; } }
        public static uint SecondaryUserName_Min { get { return 0; } }
        public static string SecondaryUserName_Default { get { return "0"; } }
        public static uint SecondaryUserName_Increment { get { return 1; } }
        public static byte SecondaryUserName_Precision { get { return 1; } }
        public static bool SecondaryUserName_ReadOnly { get { return false; } }
        public static uint SecondaryUserName_ArrayCount { get { return 0; } }
        public static string SecondaryUserName_Description { get { return "Secondary User Name"; } }
        public static uint SecondaryUserNamePropertyID { get { return SecondaryUserName_PropertyID; } }
        public static uint SecondaryUserName_PropertyID { get { return 66252; } }
        public static uint SecondaryPassword_Max { get { return 256; } }
        public static uint SecondaryPassword_Min { get { return 0; } }
        public static string SecondaryPassword_Default { get { return "0"; } }
        public static uint SecondaryPassword_Increment { get { return 1; } }
        public static byte SecondaryPassword_Precision { get { return 1; } }
        public static bool SecondaryPassword_ReadOnly { get { return false; } }
        public static uint SecondaryPassword_ArrayCount { get { return 0; } }
        public static string SecondaryPassword_Description { get { return "Secondary Password"; } }
        public static uint SecondaryPasswordPropertyID { get { return SecondaryPassword_PropertyID; } }
        public static uint SecondaryPassword_PropertyID { get { return 66253; } }
        public static byte SecondaryTransportType_Max { get { return 1; } }
        public static byte SecondaryTransportType_Min { get { return 0; } }
        public static byte SecondaryTransportType_Default { get { return 0; } }
        public static byte SecondaryTransportType_Increment { get { return 1; } }
        public static byte SecondaryTransportType_Precision { get { return 1; } }
        public static bool SecondaryTransportType_ReadOnly { get { return false; } }
        public static uint SecondaryTransportType_ArrayCount { get { return 0; } }
        public static string SecondaryTransportType_Description { get { return "0=UDP, 1 = TCP"; } }
        public static uint SecondaryTransportType_PropertyID { get { return 66254; } }

        /// <summary>
        /// Resets every field through its setter, so clamps and validators apply. Once a handler is
        /// hooked and the phone is in Runtime mode, each commandable property sends a command
        /// carrying its default value.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Empty strings pass the string validators, which reject only null and lengths over
            // 256.
            Name = "";
            ID = 0;
            AutoAnswerEnable = 0;
            RegistrationStatus = 0;
            RegistrationMessage = "";
            UAEnable = true;
            DoNotDistrub = false;
            DisplayName = "";
            // The ringtone resets to 1, the lowest value the setter allows, not to 0.
            ActiveRingtone = 1;
            PrimaryUserName = "";
            PrimaryPassword = "";
            PrimaryTransportType = 0;
            SecondaryUserName = "";
            SecondaryPassword = "";
            SecondaryTransportType = 0;

            // Resets the existing location object in place rather than replacing it, so anyone
            // holding a reference to LocationID sees the reset.
            LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Copies through the setters rather than the struct, so notifications and, when hooked,
        /// commands follow each assignment. Unlike SetPayloadData with isCopy, Name and ID are
        /// copied too. The source must not be null.
        /// </summary>
        public void SetValues(CVoipPhone voipphone)
        {
            Name = voipphone.Name;
            ID = voipphone.ID;
            AutoAnswerEnable = voipphone.AutoAnswerEnable;
            RegistrationStatus = voipphone.RegistrationStatus;
            RegistrationMessage = voipphone.RegistrationMessage;
            UAEnable = voipphone.UAEnable;
            DoNotDistrub = voipphone.DoNotDistrub;
            DisplayName = voipphone.DisplayName;
            ActiveRingtone = voipphone.ActiveRingtone;
            PrimaryUserName = voipphone.PrimaryUserName;
            PrimaryPassword = voipphone.PrimaryPassword;
            PrimaryTransportType = voipphone.PrimaryTransportType;
            SecondaryUserName = voipphone.SecondaryUserName;
            SecondaryPassword = voipphone.SecondaryPassword;
            SecondaryTransportType = voipphone.SecondaryTransportType;
            // Builds a separate CLocationID from the source's, so the two phones do not share one
            // address object afterwards.
            LocationID = new CLocationID(voipphone.LocationID);
        }

        /// <summary>
        /// Compares the raw struct fields and the locations. Two phones with the same settings and
        /// address are equal even if they differ in command consumer, edit mode or unknown XML
        /// data.
        /// </summary>
        public override bool Equals(Object other)
        {
            return other is CVoipPhone &&
                   _VoipPhone.Name == ((CVoipPhone)other)._VoipPhone.Name &&
                   _VoipPhone.ID == ((CVoipPhone)other)._VoipPhone.ID &&
                   _VoipPhone.AutoAnswerEnable == ((CVoipPhone)other)._VoipPhone.AutoAnswerEnable &&
                   _VoipPhone.RegistrationStatus == ((CVoipPhone)other)._VoipPhone.RegistrationStatus &&
                   _VoipPhone.RegistrationMessage == ((CVoipPhone)other)._VoipPhone.RegistrationMessage &&
                   _VoipPhone.UAEnable == ((CVoipPhone)other)._VoipPhone.UAEnable &&
                   _VoipPhone.DoNotDistrub == ((CVoipPhone)other)._VoipPhone.DoNotDistrub &&
                   _VoipPhone.DisplayName == ((CVoipPhone)other)._VoipPhone.DisplayName &&
                   _VoipPhone.ActiveRingtone == ((CVoipPhone)other)._VoipPhone.ActiveRingtone &&
                   _VoipPhone.PrimaryUserName == ((CVoipPhone)other)._VoipPhone.PrimaryUserName &&
                   _VoipPhone.PrimaryPassword == ((CVoipPhone)other)._VoipPhone.PrimaryPassword &&
                   _VoipPhone.PrimaryTransportType == ((CVoipPhone)other)._VoipPhone.PrimaryTransportType &&
                   _VoipPhone.SecondaryUserName == ((CVoipPhone)other)._VoipPhone.SecondaryUserName &&
                   _VoipPhone.SecondaryPassword == ((CVoipPhone)other)._VoipPhone.SecondaryPassword &&
                   _VoipPhone.SecondaryTransportType == ((CVoipPhone)other)._VoipPhone.SecondaryTransportType &&
                   _LocationID.Equals(((CVoipPhone)other)._LocationID);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Runs the per-field validators on the stored fields and joins them with ||, so it returns
        /// true as soon as one field passes.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidName(_VoipPhone.Name) ||
                IsValidID(_VoipPhone.ID) ||
                IsValidAutoAnswerEnable(_VoipPhone.AutoAnswerEnable) ||
                IsValidRegistrationStatus(_VoipPhone.RegistrationStatus) ||
                IsValidRegistrationMessage(_VoipPhone.RegistrationMessage) ||
                IsValidUAEnable(_VoipPhone.UAEnable) ||
                IsValidDoNotDistrub(_VoipPhone.DoNotDistrub) ||
                IsValidDisplayName(_VoipPhone.DisplayName) ||
                IsValidActiveRingtone(_VoipPhone.ActiveRingtone) ||
                IsValidPrimaryUserName(_VoipPhone.PrimaryUserName) ||
                IsValidPrimaryPassword(_VoipPhone.PrimaryPassword) ||
                IsValidPrimaryTransportType(_VoipPhone.PrimaryTransportType) ||
                IsValidSecondaryUserName(_VoipPhone.SecondaryUserName) ||
                IsValidSecondaryPassword(_VoipPhone.SecondaryPassword) ||
                IsValidSecondaryTransportType(_VoipPhone.SecondaryTransportType);
        }

        /// <summary>
        /// Writes the phone into a type-1111 payload in a fixed order: Name, ID, AutoAnswerEnable,
        /// RegistrationStatus, RegistrationMessage, UAEnable, DoNotDistrub, DisplayName,
        /// ActiveRingtone, then the primary user name, password and transport type, the same three
        /// for the secondary account, and finally the location payload. SetPayloadData reads
        /// exactly this order, so any new field must go in at the same place in both methods.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool result = true;
            // Starts the outer payload with type 1111, the value SetPayloadData requires; its
            // Payload array is replaced below.
            C1Packet.InitPayload(out payload, 1111, 10);

            try
            {
                // Each string becomes its own nested payload, so its length travels with it and
                // the reader can step over it with ByteArrayToPayload.
                C1Packet.SPayload Name = C1Packet.CreateStringPayload(_VoipPhone.Name);
                C1Packet.SPayload RegistrationMessage = C1Packet.CreateStringPayload(_VoipPhone.RegistrationMessage);
                C1Packet.SPayload DisplayName = C1Packet.CreateStringPayload(_VoipPhone.DisplayName);
                C1Packet.SPayload PrimaryUserName = C1Packet.CreateStringPayload(_VoipPhone.PrimaryUserName);
                C1Packet.SPayload PrimaryPassword = C1Packet.CreateStringPayload(_VoipPhone.PrimaryPassword);
                C1Packet.SPayload SecondaryUserName = C1Packet.CreateStringPayload(_VoipPhone.SecondaryUserName);
                C1Packet.SPayload SecondaryPassword = C1Packet.CreateStringPayload(_VoipPhone.SecondaryPassword);

                C1Packet.SPayload lidpayload;
                // The location is turned into a nested payload the same way and appended last.
                _LocationID.GetPayloadData(out lidpayload);

                uint pos = 0;
                // The fixed-size fields add 11 bytes: 4 for ID, one each for the five byte fields
                // and one for each bool, since sizeof(bool) is 1. Example: seven string payloads
                // of 10 bytes each and a 20-byte location give 70 + 11 + 20 = 101 bytes.
                uint plen = Name.Header.PayloadLength +
                    sizeof(UInt32) +
                    sizeof(Byte) +
                    sizeof(Byte) +
                    RegistrationMessage.Header.PayloadLength +
                    sizeof(bool) +
                    sizeof(bool) +
                    DisplayName.Header.PayloadLength +
                    sizeof(Byte) +
                    PrimaryUserName.Header.PayloadLength +
                    PrimaryPassword.Header.PayloadLength +
                    sizeof(Byte) +
                    SecondaryUserName.Header.PayloadLength +
                    SecondaryPassword.Header.PayloadLength +
                    sizeof(Byte) +
                    lidpayload.Header.PayloadLength;

                payload.Payload = new byte[plen];

                // Each nested write copies the payload's bytes at pos and advances pos by
                // Header.PayloadLength. That length must equal the size of the array
                // PayloadToByteArray returns, or later fields will overlap or leave gaps.
                C1Packet.PayloadToByteArray(Name).CopyTo(payload.Payload, pos);
                pos += Name.Header.PayloadLength;
                // BitConverter writes the ID in the machine's byte order, and SetPayloadData reads
                // it back with the same class.
                BitConverter.GetBytes(_VoipPhone.ID).CopyTo(payload.Payload, pos);
                pos += sizeof(UInt32);
                // Byte fields take one byte each, written through a post-increment of pos.
                payload.Payload[pos++] = _VoipPhone.AutoAnswerEnable;
                payload.Payload[pos++] = _VoipPhone.RegistrationStatus;
                C1Packet.PayloadToByteArray(RegistrationMessage).CopyTo(payload.Payload, pos);
                pos += RegistrationMessage.Header.PayloadLength;
                // BitConverter.GetBytes for a bool yields one byte, 1 for true and 0 for false.
                BitConverter.GetBytes(_VoipPhone.UAEnable).CopyTo(payload.Payload, pos);
                pos += sizeof(bool);
                BitConverter.GetBytes(_VoipPhone.DoNotDistrub).CopyTo(payload.Payload, pos);
                pos += sizeof(bool);
                C1Packet.PayloadToByteArray(DisplayName).CopyTo(payload.Payload, pos);
                pos += DisplayName.Header.PayloadLength;
                payload.Payload[pos++] = _VoipPhone.ActiveRingtone;
                C1Packet.PayloadToByteArray(PrimaryUserName).CopyTo(payload.Payload, pos);
                pos += PrimaryUserName.Header.PayloadLength;
                C1Packet.PayloadToByteArray(PrimaryPassword).CopyTo(payload.Payload, pos);
                pos += PrimaryPassword.Header.PayloadLength;
                payload.Payload[pos++] = _VoipPhone.PrimaryTransportType;
                C1Packet.PayloadToByteArray(SecondaryUserName).CopyTo(payload.Payload, pos);
                pos += SecondaryUserName.Header.PayloadLength;
                C1Packet.PayloadToByteArray(SecondaryPassword).CopyTo(payload.Payload, pos);
                pos += SecondaryPassword.Header.PayloadLength;
                payload.Payload[pos++] = _VoipPhone.SecondaryTransportType;
                // The location payload closes the buffer. When every length matches, pos equals
                // plen afterwards.
                C1Packet.PayloadToByteArray(lidpayload).CopyTo(payload.Payload, pos);
                pos += lidpayload.Header.PayloadLength;

                // Recomputes the outer header's length from the filled Payload array, so the
                // header matches the final size.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception while building ends with false. The payload keeps its initialised
                // header and may hold a partly filled array.
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Reads fields in the order GetPayloadData writes them, assigning each through its setter
        /// so clamps, validation and notifications apply. With isCopy, this phone keeps its Name,
        /// ID and LocationID and takes every other setting. With sendNotifications false, the
        /// per-field events are replaced by one "VoipPhone" event at the end.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool result = true;

            // A payload of any other type is refused with false before anything changes.
            if (payload.Header.PayloadType == 1111)
            {
                try
                {
                    // Notifications are only ever switched off here; they are restored at the end
                    // and in the catch block.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    uint pos = 0;
                    // ByteArrayToPayload advances pos past the nested payload it reads, which is
                    // how every later field finds its offset.
                    C1Packet.SPayload Name = C1Packet.ByteArrayToPayload(payload.Payload, ref pos);

                    // With isCopy the name bytes are still parsed, since pos must move past them,
                    // but the value is discarded.
                    if (!isCopy)
                    {
                        this.Name = System.Text.Encoding.UTF8.GetString(Name.Payload);
                    }

                    // ID is read in place without advancing pos. The step below runs in both
                    // cases, so the four ID bytes are skipped under isCopy too.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)pos);
                    }

                    pos += sizeof(UInt32);
                    // Byte fields pass through the setters, so an AutoAnswerEnable byte of 5 from
                    // the buffer is stored as 2 and a ringtone byte of 0 as 1.
                    AutoAnswerEnable = payload.Payload[pos++];
                    RegistrationStatus = payload.Payload[pos++];
                    C1Packet.SPayload RegistrationMessage = C1Packet.ByteArrayToPayload(payload.Payload, ref pos);
                    // Each nested string payload's bytes are decoded as UTF-8. A decoded string
                    // over 256 characters is rejected by its setter, and the old value stays.
                    this.RegistrationMessage = System.Text.Encoding.UTF8.GetString(RegistrationMessage.Payload);
                    // Booleans take one byte each, and BitConverter.ToBoolean reads any non-zero
                    // byte as true.
                    UAEnable = BitConverter.ToBoolean(payload.Payload, (int)pos);
                    pos += sizeof(bool);
                    DoNotDistrub = BitConverter.ToBoolean(payload.Payload, (int)pos);
                    pos += sizeof(bool);
                    C1Packet.SPayload DisplayName = C1Packet.ByteArrayToPayload(payload.Payload, ref pos);
                    this.DisplayName = System.Text.Encoding.UTF8.GetString(DisplayName.Payload);
                    ActiveRingtone = payload.Payload[pos++];
                    C1Packet.SPayload PrimaryUserName = C1Packet.ByteArrayToPayload(payload.Payload, ref pos);
                    this.PrimaryUserName = System.Text.Encoding.UTF8.GetString(PrimaryUserName.Payload);
                    C1Packet.SPayload PrimaryPassword = C1Packet.ByteArrayToPayload(payload.Payload, ref pos);
                    this.PrimaryPassword = System.Text.Encoding.UTF8.GetString(PrimaryPassword.Payload);
                    PrimaryTransportType = payload.Payload[pos++];
                    C1Packet.SPayload SecondaryUserName = C1Packet.ByteArrayToPayload(payload.Payload, ref pos);
                    this.SecondaryUserName = System.Text.Encoding.UTF8.GetString(SecondaryUserName.Payload);
                    C1Packet.SPayload SecondaryPassword = C1Packet.ByteArrayToPayload(payload.Payload, ref pos);
                    this.SecondaryPassword = System.Text.Encoding.UTF8.GetString(SecondaryPassword.Payload);
                    SecondaryTransportType = payload.Payload[pos++];

                    // The location payload is always parsed, but it is applied only when isCopy is
                    // false, so a copy keeps its own address.
                    C1Packet.SPayload lidpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref pos);

                    if (!isCopy)
                    {
                        // Passes isCopy and sendNotifications on to the location; isCopy is always
                        // false at this point.
                        this.LocationID.SetPayloadData(lidpayload, isCopy, sendNotifications);
                    }

                    // Turns notifications back on and raises a single "VoipPhone" event.
                    // CVoipPhone_PropertyChanged has no case for that name, so a bulk load done
                    // this way sends no commands.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("VoipPhone");
                    }
                }
                catch
                {
                    // A short or malformed buffer ends here with false. Fields assigned before the
                    // failure keep their new values, and no "VoipPhone" event is raised even
                    // though notifications are restored.
                    result = false;

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                    }
                }
            }
            else
            {
                result = false;
            }

            return result;
        }

        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// Builds this phone's location as the parent's path plus one node of its own. Example: a
        /// parent path of two nodes gives a three-node path whose last node carries this phone's
        /// ID. With addNode false nothing changes.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode idnode = new CIDNode();
                idnode.ObjectID = ID;
                // 0x457 is 1111 in decimal, the same value as the payload type this class writes
                // and checks.
                idnode.Type = 0x457;

                // A new array is built, so the caller's nodes array is not modified. The nodes
                // argument must not be null.
                CIDNode[] newnodes = new CIDNode[nodes.Length + 1];

                for (int i = 0; i < nodes.Length; i++)
                {
                    newnodes[i] = nodes[i];
                }

                newnodes[newnodes.Length - 1] = idnode;

                // VersionNumber and the node array are replaced, then TotalSize is recomputed from
                // a fresh payload of the updated location, so it matches the new node count.
                LocationID.VersionNumber = 1;
                LocationID.IDNode = newnodes;

                C1Packet.SPayload payload;
                LocationID.GetPayloadData(out payload);
                LocationID.TotalSize = payload.Header.PayloadLength;
            }
        }

        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Resolves a location by prefix match against this phone's path. An exact match returns
        /// this object, a longer path whose leading nodes match goes to GetLocalObjectFromChild,
        /// and anything else yields null. Example: with its own path [A,B], [A,B] gives this phone,
        /// [A,B,C] goes to the child hook (null in this class), and [A] or [A,X] gives null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object retval = null;

            CLocationID lid = LocationID;

            // A request shorter than this phone's own path cannot name this phone or a child. The
            // check also keeps the loop from indexing past the end of locationid.IDNode.
            if (lid.IDNode.Length <= locationid.IDNode.Length)
            {
                bool found = true;

                for (ushort l = 0; l < lid.IDNode.Length; l++)
                {
                    // Nodes are compared with CIDNode.Equals one position at a time, and the first
                    // mismatch ends the search.
                    if (lid.IDNode[l].Equals(locationid.IDNode[l]) == false)
                    {
                        found = false;
                        break;
                    }
                }

                if (found)
                {
                    if (locationid.IDNode.Length > lid.IDNode.Length)
                    {
                        retval = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        retval = this;
                    }
                }
            }

            return retval;
        }

        /// <summary>
        /// Uses the same prefix match as GetLocalObject. On an exact match with a CVoipPhone, it
        /// copies obj's settings into this phone through SetValues and returns true. Any other obj
        /// type or a mismatch returns false, and longer matching paths go to SetLocalObjectToChild.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool retval = false;

            CLocationID lid = LocationID;

            if (lid.IDNode.Length <= locationid.IDNode.Length)
            {
                bool found = true;

                for (ushort l = 0; l < lid.IDNode.Length; l++)
                {
                    if (lid.IDNode[l].Equals(locationid.IDNode[l]) == false)
                    {
                        found = false;
                        break;
                    }
                }

                if (found)
                {
                    if (locationid.IDNode.Length > lid.IDNode.Length)
                    {
                        retval = SetLocalObjectToChild(locationid, obj);
                    }
                    else if (obj is CVoipPhone)
                    {
                        // SetValues also copies the location from obj, so afterwards this phone's
                        // address is a copy of obj's rather than the location that was just
                        // matched.
                        SetValues((CVoipPhone)obj);
                        retval = true;
                    }
                }
            }

            return retval;
        }

        /// <summary>
        /// Finds the target with GetLocalObject. When the target is a CVoipPhone, the value comes
        /// from this object's own properties keyed by the _PropertyID numbers, and an unknown ID
        /// gives null. Any other target type is asked through its own GetValue.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object retval = null;

            // dynamic lets the call in the else branch reach a GetValue method on whatever type
            // GetLocalObjectFromChild returns, resolved at run time.
            dynamic obj = GetLocalObject(locationid);

            if (obj != null)
            {
                if (obj is CVoipPhone)
                {
                    // The case labels repeat the _PropertyID constants. Values come back boxed in
                    // their property's type, such as byte for AutoAnswerEnable and bool for
                    // UAEnable.
                    switch (propertyid)
                    {
                        case 0:
                            retval = Name;
                            break;
                        case 154:
                            retval = ID;
                            break;
                        case 234:
                            retval = AutoAnswerEnable;
                            break;
                        case 281:
                            retval = RegistrationStatus;
                            break;
                        case 312:
                            retval = RegistrationMessage;
                            break;
                        case 65957:
                            retval = UAEnable;
                            break;
                        case 65958:
                            retval = DoNotDistrub;
                            break;
                        case 65959:
                            retval = DisplayName;
                            break;
                        case 66216:
                            retval = ActiveRingtone;
                            break;
                        case 66249:
                            retval = PrimaryUserName;
                            break;
                        case 66250:
                            retval = PrimaryPassword;
                            break;
                        case 66251:
                            retval = PrimaryTransportType;
                            break;
                        case 66252:
                            retval = SecondaryUserName;
                            break;
                        case 66253:
                            retval = SecondaryPassword;
                            break;
                        case 66254:
                            retval = SecondaryTransportType;
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    retval = obj.GetValue(locationid, propertyid);
                }
            }

            return retval;
        }

        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// Sets the value of the property on the target object within the location id.
        /// </summary>
        /// <param name="locationid">
        /// Location id with information to route the property set command.
        /// </param>
        /// <param name="propertyid">
        /// The property id of the target property to be set.
        /// </param>
        /// <param name="value">
        /// The value that the property will be set to.
        /// </param>
        /// <returns>
        /// True if the property was successfully set, otherwise false.
        /// </returns>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool retval = false;

            dynamic obj = GetLocalObject(locationid);

            if (obj != null)
            {
                if (obj is CVoipPhone)
                {
                    // Each case converts value with Convert before the setter runs, so the string
                    // "3" works for ActiveRingtone. Convert.ToByte throws OverflowException for
                    // 300 or -1, and that exception is not caught here. In-range numbers are still
                    // clamped, so 9 becomes 5.
                    switch (propertyid)
                    {
                        case 0:
                            // Convert.ToString turns a null value into an empty string, so a null
                            // Name clears the name rather than being rejected.
                            this.Name = Convert.ToString(value);
                            break;
                        case 154:
                            this.ID = Convert.ToUInt32(value);
                            break;
                        case 234:
                            this.AutoAnswerEnable = Convert.ToByte(value);
                            break;
                        case 281:
                            this.RegistrationStatus = Convert.ToByte(value);
                            break;
                        case 312:
                            this.RegistrationMessage = Convert.ToString(value);
                            break;
                        case 65957:
                            this.UAEnable = Convert.ToBoolean(value);
                            break;
                        case 65958:
                            this.DoNotDistrub = Convert.ToBoolean(value);
                            break;
                        case 65959:
                            this.DisplayName = Convert.ToString(value);
                            break;
                        case 66216:
                            this.ActiveRingtone = Convert.ToByte(value);
                            break;
                        case 66249:
                            this.PrimaryUserName = Convert.ToString(value);
                            break;
                        case 66250:
                            this.PrimaryPassword = Convert.ToString(value);
                            break;
                        case 66251:
                            this.PrimaryTransportType = Convert.ToByte(value);
                            break;
                        case 66252:
                            this.SecondaryUserName = Convert.ToString(value);
                            break;
                        case 66253:
                            this.SecondaryPassword = Convert.ToString(value);
                            break;
                        case 66254:
                            this.SecondaryTransportType = Convert.ToByte(value);
                            break;
                        default:
                            break;
                    }

                    // Set to true for any property ID on a CVoipPhone target, including IDs with
                    // no case and values the setter rejected. True therefore means only that the
                    // target was found.
                    retval = true;
                }
                else
                {
                    retval = obj.SetValue(locationid, propertyid, value);
                }
            }

            return retval;
        }

        /// <summary>
        /// Creates and initializes an Xml node from the contents of this object.
        /// </summary>
        /// <param name="rootNode">
        /// XElement node within an Xml Document that will be the parent of
        /// the newly created XElement.
        /// </param>
        /// <param name="name">
        /// A user defined name that will override the standard node name for
        /// this class.
        /// </param>
        /// <param name="index">
        /// If this object is within an array at the time of conversion to Xml,
        /// you can attach the index of this object within the array as an
        /// attribute named "XmlArrayIndex" to the newly created Xml node.
        /// Pass index as 0 or don't provide it at all if this object is not
        /// in an array.
        ///    
        /// The XmlArrayIndex attribute will ALWAYS be added as an attribute.
        /// If your use of the written out xml does not need it, then you can
        /// ignore it.
        /// </param>
        /// <returns>
        /// True if the XElement was created and initialized without error,
        /// false if there was an error.
        /// </returns>

        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool result = true;

            try
            {
                // Create root element

                string tempName = name == "" ? "VoipPhone" : name + "_VoipPhone";
                // With name empty the element is called VoipPhone; with name "Room1" it becomes
                // Room1_VoipPhone.
                XElement xelement = new XElement(tempName);
                // XmlArrayIndex is written on every call, and FromXml parses it and then drops it.
                xelement.SetAttributeValue("XmlArrayIndex", index);

                // Attributes are written from the struct fields directly, without the getters.
                // Bools become true or false, which Convert.ToBoolean reads back in FromXml.
                xelement.SetAttributeValue("Name", _VoipPhone.Name);
                xelement.SetAttributeValue("ID", _VoipPhone.ID);
                xelement.SetAttributeValue("AutoAnswerEnable", _VoipPhone.AutoAnswerEnable);
                xelement.SetAttributeValue("RegistrationStatus", _VoipPhone.RegistrationStatus);
                xelement.SetAttributeValue("RegistrationMessage", _VoipPhone.RegistrationMessage);
                xelement.SetAttributeValue("UAEnable", _VoipPhone.UAEnable);
                xelement.SetAttributeValue("DoNotDistrub", _VoipPhone.DoNotDistrub);
                xelement.SetAttributeValue("DisplayName", _VoipPhone.DisplayName);
                xelement.SetAttributeValue("ActiveRingtone", _VoipPhone.ActiveRingtone);
                xelement.SetAttributeValue("PrimaryUserName", _VoipPhone.PrimaryUserName);
                xelement.SetAttributeValue("PrimaryPassword", _VoipPhone.PrimaryPassword);
                xelement.SetAttributeValue("PrimaryTransportType", _VoipPhone.PrimaryTransportType);
                xelement.SetAttributeValue("SecondaryUserName", _VoipPhone.SecondaryUserName);
                xelement.SetAttributeValue("SecondaryPassword", _VoipPhone.SecondaryPassword);
                xelement.SetAttributeValue("SecondaryTransportType", _VoipPhone.SecondaryTransportType);

                // Unknown attributes from the last FromXml are written after the known ones. None
                // can share a known name, since FromXml stores only names its switch does not
                // handle.
                foreach (XAttribute a in _UnknownAttributes)
                {
                    xelement.SetAttributeValue(a.Name, a.Value);
                }

                
                // The location is added as a child of the new element before that element is
                // attached, so on failure the method returns false with rootNode unchanged.
                result = LocationID.ToXml(ref xelement, "LocationID");

                if (!result)
                {
                    return result;
                }

                // Unknown child elements from the last FromXml follow the location in their stored
                // order. Elements that still belong to another tree are copied by XElement.Add
                // rather than moved.
                foreach (XElement node in _UnknownNodes)
                {
                    xelement.Add(node);
                }

                // Add root node to caller provided node
                rootNode.Add(xelement);
            }
            catch
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Initializes the contents of this object from an Xml element node.
        /// </summary>
        /// <param name="rootNode">
        /// XElement node that has the same name as this object's standard
        /// node name or same as the name argument passed to it.
        /// </param>
        /// <param name="name">
        /// The overridden name of the object you are trying to read from the
        /// Xml element node.
        /// </param>
        /// <param name="isCopy"></param>
        /// <returns>
        /// True if this object was successfully initialized from the Xml node.
        /// False if there was an error during the initialization.
        /// </returns>

        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool result = true;

            // Clearing first means the unknown lists reflect only the element being read, not
            // earlier loads.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            if (!sendNotifications)
            {
                _SendNotification = false;
            }

            // Attributes are matched by local name in document order and applied through the
            // setters, so out-of-range bytes are clamped and over-long strings ignored. An absent
            // attribute leaves the current value as it is.
            foreach (XAttribute a in rootNode.Attributes())
            {
                switch (a.Name.LocalName)
                {
                    case "Name":
                        // Name and ID are kept under isCopy, as in SetPayloadData. Unlike that
                        // method, the location below is read in either case.
                        if (!isCopy)
                        {
                            this.Name = Convert.ToString(a.Value);
                        }

                        break;
                    case "ID":
                        if (!isCopy)
                        {
                            this.ID = Convert.ToUInt32(a.Value);
                        }

                        break;
                    case "AutoAnswerEnable":
                        // Convert.ToByte throws FormatException for text such as "abc" and
                        // OverflowException for "300", and nothing in this method catches either.
                        AutoAnswerEnable = Convert.ToByte(a.Value);
                        break;
                    case "RegistrationStatus":
                        RegistrationStatus = Convert.ToByte(a.Value);
                        break;
                    case "RegistrationMessage":
                        RegistrationMessage = Convert.ToString(a.Value);
                        break;
                    case "UAEnable":
                        UAEnable = Convert.ToBoolean(a.Value);
                        break;
                    case "DoNotDistrub":
                        DoNotDistrub = Convert.ToBoolean(a.Value);
                        break;
                    case "DisplayName":
                        DisplayName = Convert.ToString(a.Value);
                        break;
                    case "ActiveRingtone":
                        ActiveRingtone = Convert.ToByte(a.Value);
                        break;
                    case "PrimaryUserName":
                        PrimaryUserName = Convert.ToString(a.Value);
                        break;
                    case "PrimaryPassword":
                        PrimaryPassword = Convert.ToString(a.Value);
                        break;
                    case "PrimaryTransportType":
                        PrimaryTransportType = Convert.ToByte(a.Value);
                        break;
                    case "SecondaryUserName":
                        SecondaryUserName = Convert.ToString(a.Value);
                        break;
                    case "SecondaryPassword":
                        SecondaryPassword = Convert.ToString(a.Value);
                        break;
                    case "SecondaryTransportType":
                        SecondaryTransportType = Convert.ToByte(a.Value);
                        break;
                    case "XmlArrayIndex":
                        //Avoid the "_UnknowAttributes.Add" for the
                        //Xml Array Index
                        Convert.ToUInt32(a.Value);
                        break;
                    default:
                        // Unrecognised attributes are kept whole so ToXml can write them back
                        // unchanged.
                        _UnknownAttributes.Add(a);
                        break;
                }
            }

            foreach (XElement node in rootNode.Nodes())
            {
                switch (node.Name.LocalName)
                {
                    // Both element names are read as the location, so XML using either name loads.
                    case "LocationID":
                    case "LocationID_LocationID":
                        // The nested read is given neither isCopy nor sendNotifications, so it
                        // uses that method's own defaults.
                        result = LocationID.FromXml(node);

                        if (!result)
                        {
                            // Returns early, with notifications turned back on when
                            // sendNotifications is false.
                            if (!sendNotifications)
                            {
                                _SendNotification = true;
                            }

                            return result;
                        }

                        break;
                    default:
                        _UnknownNodes.Add(node);
                        break;
                }
            }

            // Like SetPayloadData, a load with notifications off ends with one "VoipPhone" event,
            // which the command handler ignores.
            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("VoipPhone");
            }

            return result;
        }

        /// <summary>
        /// Clears the unknown nodes and attributes extracted from the last FromXml call.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            // Also clears the location's extra nodes, so a later ToXml writes only the data this
            // class and CLocationID model.
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();

            this.LocationID.ClearExtraNodes();
        }

        /// <summary>
        /// Applies to this phone and its current location object. A location assigned later through
        /// LocationID does not receive this setting.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            _LocationID.SetSendNotification(send);
        }

        /// <summary>
        /// Lengths are UTF-16 code units as counted by string.Length, so a 256-character name
        /// passes and a 257-character one fails.
        /// </summary>
        protected bool IsValidName(string name)
        {
            bool result = true;

            if (name == null || name.Length < 0 || name.Length > 256)
            {
                result = false;
            }

            return result;
        }

        protected bool IsValidID(uint id)
        {
            bool result = true;

            if (id < 0 || id > UInt32.MaxValue)
            {
                result = false;
            }
            else if (id % 1 != 0 && id != UInt32.MaxValue)
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Accepts 0, 1 and 2. The setter has already clamped larger values to 2 before calling it.
        /// </summary>
        protected bool IsValidAutoAnswerEnable(byte autoanswerenable)
        {
            bool result = true;

            if (autoanswerenable < 0 || autoanswerenable > 2)
            {
                result = false;
            }
            else if (autoanswerenable % 1 != 0 && autoanswerenable != 2)
            {
                result = false;
            }

            return result;
        }

        protected bool IsValidRegistrationStatus(byte registrationstatus)
        {
            bool result = true;

            if (registrationstatus < 0 || registrationstatus > 255)
            {
                result = false;
            }
            else if (registrationstatus % 1 != 0 && registrationstatus != 255)
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Same non-null, 256-character rule as the other string validators.
        /// </summary>
        protected bool IsValidRegistrationMessage(string registrationmessage)
        {
            bool result = true;

            if (registrationmessage == null || registrationmessage.Length < 0 || registrationmessage.Length > 256)
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Accepts both values, so UAEnable is always stored when it changes.
        /// </summary>
        protected bool IsValidUAEnable(bool uaenable)
        {
            bool result = true;

            return result;
        }

        protected bool IsValidDoNotDistrub(bool donotdistrub)
        {
            bool result = true;

            return result;
        }

        protected bool IsValidDisplayName(string displayname)
        {
            bool result = true;

            if (displayname == null || displayname.Length < 0 || displayname.Length > 256)
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Accepts 1 through 5. The setter clamps before calling it, so only IsValid can hand it an
        /// out-of-range stored value.
        /// </summary>
        protected bool IsValidActiveRingtone(byte activeringtone)
        {
            bool result = true;

            if (activeringtone < 1 || activeringtone > 5)
            {
                result = false;
            }
            else if ((activeringtone - 1) % 1 != 0 && activeringtone != 5)
            {
                result = false;
            }

            return result;
        }

        protected bool IsValidPrimaryUserName(string primaryusername)
        {
            bool result = true;

            if (primaryusername == null || primaryusername.Length < 0 || primaryusername.Length > 256)
            {
                result = false;
            }

            return result;
        }

        protected bool IsValidPrimaryPassword(string primarypassword)
        {
            bool result = true;

            if (primarypassword == null || primarypassword.Length < 0 || primarypassword.Length > 256)
            {
                result = false;
            }

            return result;
        }


        /// <summary>
        /// Accepts only 0 and 1, the range PrimaryTransportType_Min and PrimaryTransportType_Max
        /// describe.
        /// </summary>
        protected bool IsValidPrimaryTransportType(byte primarytransporttype)
        {
            bool result = true;

            if (primarytransporttype < 0 || primarytransporttype > 1)
            {
                result = false;
            }
            else if (primarytransporttype % 1 != 0 && primarytransporttype != 1)
            {
                result = false;
            }

            return result;
        }

        protected bool IsValidSecondaryUserName(string secondaryusername)
        {
            bool result = true;

            if (secondaryusername == null || secondaryusername.Length < 0 || secondaryusername.Length > 256)
            {
                result = false;
            }

            return result;
        }

        protected bool IsValidSecondaryPassword(string secondarypassword)
        {
            bool result = true;

            if (secondarypassword == null || secondarypassword.Length < 0 || secondarypassword.Length > 256)
            {
                result = false;
            }

            return result;
        }


        /// <summary>
        /// Same 0-or-1 rule for the secondary account.
        /// </summary>
        protected bool IsValidSecondaryTransportType(byte secondarytransporttype)
        {
            bool result = true;

            if (secondarytransporttype < 0 || secondarytransporttype > 1)
            {
                result = false;
            }
            else if (secondarytransporttype % 1 != 0 && secondarytransporttype != 1)
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Compares if a location id is equal to the location id of this object.
        /// </summary>
        /// <param name="other">
        /// The other location id being compared to the location id of this object.
        /// </param>
        /// <returns>
        /// True if they are equal, false otherwise.
        /// </returns>
        public bool LocationIDEquals(CLocationID other)
        {
            // Delegates to CLocationID.Equals, the same comparison Equals uses for the location
            // part.
            return _LocationID.Equals(other);
        }

        /// <summary>
        /// Returns null here, so a path longer than this phone's own resolves to nothing unless a
        /// subclass overrides this hook.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            return null;
        }

        /// <summary>
        /// Returns false here, so deeper SetLocalObject calls fail unless a subclass overrides this
        /// hook.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            return false;
        }

        /// <summary>
        /// Raised by every property setter through OnPropertyChanged, and by bulk loads under the
        /// name "VoipPhone".
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the PropertyChanged event for the property specified.
        /// </summary>
        /// <param name="name">
        /// The name of the property that changed its value.
        /// </param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Needs both a subscriber and _SendNotification. With notifications off, changes still
            // take effect but no subscriber is told.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #region Extension Code

        /// <summary>
        /// Called only by the copy, payload and byte-array constructors, after their data is
        /// loaded, so the initial load sends no commands.
        /// </summary>
        private void ExtInitializer()
        {
            PropertyChanged += CVoipPhone_PropertyChanged;

        }

        /// <summary>
        /// Turns a property change into a set-value command addressed to this phone's LocationID,
        /// using the property's _PropertyID and a data type: UTF8_String for strings, UInt_8 for
        /// byte fields and Boolean for bools. Name, AutoAnswerEnable, UAEnable, DoNotDistrub,
        /// DisplayName, ActiveRingtone and the six account fields produce commands. ID,
        /// RegistrationStatus, RegistrationMessage and "VoipPhone" match no case and send nothing.
        /// </summary>
        private void CVoipPhone_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // All three gates must hold: sending is allowed, the edit mode is Runtime and a
            // consumer is present.
            if (AllowSendingCommands && EditMode == EEditMode.Runtime)
            {
                if (CommandConsumer != null)
                {
                    // The handler is subscribed to this object's own event, so sender is normally
                    // this phone; the cast skips anything else.
                    CVoipPhone rroomobj = sender as CVoipPhone;

                    if (rroomobj != null)
                    {
                        IRCommand cmd = null;

                        switch (e.PropertyName)
                        {

                            case "Name":
                                // The value sent is read back from the property after the setter
                                // ran. It is therefore the clamped or unchanged stored value, not
                                // the raw value the caller assigned.
                                cmd = ExtPacketHelpers.GenerateSetValueIRCommand(rroomobj.LocationID, Name_PropertyID, Constants.EDataType.UTF8_String, rroomobj.Name);
                                CommandConsumer.SendCommand(cmd);
                                break;

                            case "AutoAnswerEnable":
                                cmd = ExtPacketHelpers.GenerateSetValueIRCommand(rroomobj.LocationID, AutoAnswerEnable_PropertyID, Constants.EDataType.UInt_8, rroomobj.AutoAnswerEnable);
                                CommandConsumer.SendCommand(cmd);
                                break;

                            case "UAEnable":
                                cmd = ExtPacketHelpers.GenerateSetValueIRCommand(rroomobj.LocationID, UAEnable_PropertyID, Constants.EDataType.Boolean, rroomobj.UAEnable);
                                CommandConsumer.SendCommand(cmd);
                                break;

                            case "DoNotDistrub":
                                cmd = ExtPacketHelpers.GenerateSetValueIRCommand(rroomobj.LocationID, DoNotDistrub_PropertyID, Constants.EDataType.Boolean, rroomobj.DoNotDistrub);
                                CommandConsumer.SendCommand(cmd);
                                break;

                            case "DisplayName":
                                cmd = ExtPacketHelpers.GenerateSetValueIRCommand(rroomobj.LocationID, DisplayName_PropertyID, Constants.EDataType.UTF8_String, rroomobj.DisplayName);
                                CommandConsumer.SendCommand(cmd);
                                break;

                            case "ActiveRingtone":
                                cmd = ExtPacketHelpers.GenerateSetValueIRCommand(rroomobj.LocationID, ActiveRingtone_PropertyID, Constants.EDataType.UInt_8, rroomobj.ActiveRingtone);
                                CommandConsumer.SendCommand(cmd);
                                break;

                            case "PrimaryUserName":
                                cmd = ExtPacketHelpers.GenerateSetValueIRCommand(rroomobj.LocationID, PrimaryUserName_PropertyID, Constants.EDataType.UTF8_String, rroomobj.PrimaryUserName);
                                CommandConsumer.SendCommand(cmd);
                                break;

                            case "PrimaryPassword":
                                cmd = ExtPacketHelpers.GenerateSetValueIRCommand(rroomobj.LocationID, PrimaryPassword_PropertyID, Constants.EDataType.UTF8_String, rroomobj.PrimaryPassword);
                                CommandConsumer.SendCommand(cmd);
                                break;

                            case "PrimaryTransportType":
                                cmd = ExtPacketHelpers.GenerateSetValueIRCommand(rroomobj.LocationID, PrimaryTransportType_PropertyID, Constants.EDataType.UInt_8, rroomobj.PrimaryTransportType);
                                CommandConsumer.SendCommand(cmd);
                                break;

                            case "SecondaryUserName":
                                cmd = ExtPacketHelpers.GenerateSetValueIRCommand(rroomobj.LocationID, SecondaryUserName_PropertyID, Constants.EDataType.UTF8_String, rroomobj.SecondaryUserName);
                                CommandConsumer.SendCommand(cmd);
                                break;

                            case "SecondaryPassword":
                                cmd = ExtPacketHelpers.GenerateSetValueIRCommand(rroomobj.LocationID, SecondaryPassword_PropertyID, Constants.EDataType.UTF8_String, rroomobj.SecondaryPassword);
                                CommandConsumer.SendCommand(cmd);
                                break;

                            case "SecondaryTransportType":
                                cmd = ExtPacketHelpers.GenerateSetValueIRCommand(rroomobj.LocationID, SecondaryTransportType_PropertyID, Constants.EDataType.UInt_8, rroomobj.SecondaryTransportType);
                                CommandConsumer.SendCommand(cmd);
                                break;

                        }
                    }


                }
            }
        }

        #endregion

        #region IDisposable Support

        /// <summary>
        /// Only unsubscribes the command handler; other PropertyChanged subscribers stay attached
        /// and nothing else is released. The object remains usable, and later changes simply stop
        /// producing commands.
        /// </summary>
        public void Dispose()
        {
            PropertyChanged -= CVoipPhone_PropertyChanged;
        }
        #endregion

        /// <summary>
        /// A plain field-backed property. A new consumer takes effect on the next property change
        /// and raises no notification of its own.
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
        /// Compared with EEditMode.Runtime on every property change, so switching modes takes
        /// effect at once.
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
        /// Checked on every change, so setting it to false around a batch of property writes keeps
        /// those writes local.
        /// </summary>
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
    }
}
