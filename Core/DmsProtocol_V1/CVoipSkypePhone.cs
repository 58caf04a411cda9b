using PelreTix;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Linq;
using System.ComponentModel;

namespace DmsProtocol_V1
{
    /// <summary>
    /// Implements IRRoomRObj and INotifyPropertyChanged. The room- and stack-named members below
    /// only forward to LocationID, SetLocationNodes, GetLocalObject, GetValue and SetValue.
    /// </summary>
    public class CVoipSkypePhone : IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing storage for all scalar and string properties. Getters read these fields
        /// directly, and setters write them only after clamping and validation. String fields start
        /// as null in a new struct, so the constructor replaces them with String.Empty.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SVoipSkypePhone
        {
            public string Name;
            public uint ID;
            public byte AutoAnswerEnable;
            public byte RegistrationStatus;
            public string Email;
            public string Password;
            public string UserName;
            public string DomainName;
        }
        private SVoipSkypePhone _VoipSkypePhone = new SVoipSkypePhone();
        /// <summary>
        /// Starts as a fresh instance so that SetDefaultValues can call LocationID.SetDefaultValues
        /// during construction.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// XML child elements and attributes that FromXml did not recognize. ToXml writes them
        /// back, so a load-then-save keeps them, and FromXml clears both lists before each load.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// The strings are set straight on the struct, not through the setters, so they are
        /// non-null before SetDefaultValues runs. The setters then see "" equal to "" and leave
        /// them alone. PropertyChanged has no subscribers yet, so no events escape during
        /// construction.
        /// </summary>
        public CVoipSkypePhone()
        {
            // Constructor for classes.
            _VoipSkypePhone.Name = String.Empty;
            _VoipSkypePhone.Email = String.Empty;
            _VoipSkypePhone.Password = String.Empty;
            _VoipSkypePhone.UserName = String.Empty;
            _VoipSkypePhone.DomainName = String.Empty;

            SetDefaultValues();
        }
        /// <summary>
        /// this() runs first, so defaults are in place before SetValues copies each field through
        /// the setters and deep-copies LocationID. A null argument throws NullReferenceException
        /// inside SetValues.
        /// </summary>
        public CVoipSkypePhone(CVoipSkypePhone voipskypephone)
            : this()
        {
            // Copy constructor.
            SetValues(voipskypephone);
        }
        /// <summary>
        /// Loads with isCopy false, so Name, ID and LocationID are also taken from the payload. If
        /// the payload type is not 0x473, SetPayloadData returns false, the result is not checked
        /// here and the object keeps its defaults.
        /// </summary>
        public CVoipSkypePhone(C1Packet.SPayload payload)
            : this()
        {
            // Storage constructor.
            SetPayloadData(payload, false);
        }
        public CVoipSkypePhone(byte[] data)
            : this()
        {
            // Parses one payload starting at byte 0 of the array. ptr is advanced past that
            // payload but is not read afterwards.
            uint ptr = 0;
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref ptr);
            SetPayloadData(payload, false);
        }
        ~CVoipSkypePhone()
        {
            // Destructor for class.
        }
        public string Name
        {
            get
            {
                return _VoipSkypePhone.Name;
            }
            set
            {
                // A rejected value (null, or longer than Name_Max characters) leaves the old name
                // in place, yet PropertyChanged("Name") is still raised below. Example: assigning
                // a 300-character string keeps the previous name and still notifies listeners.
                if (value != _VoipSkypePhone.Name)
                {
                    if (IsValidName(value))
                    {
                        _VoipSkypePhone.Name = value;
                    }
                }
                if(_SendNotification) { 
                    OnPropertyChanged("Name");
                }   
            }
        }
        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        public uint ID
        {
            get
            {
                return _VoipSkypePhone.ID;
            }
            set
            {
                // The bounds span the whole uint range, so the clamps never move a value and
                // IsValidID accepts it. Every new ID is therefore stored.
                if (value != _VoipSkypePhone.ID)
                {
                    if (value > ID_Max)
                    {
                        value = ID_Max;
                    }
                    if (value < ID_Min)
                    {
                        value = ID_Min;
                    }
                    if (IsValidID(value))
                    {
                        _VoipSkypePhone.ID = value;
                    }
                }
                if(_SendNotification) { 
                    OnPropertyChanged("ID");
                }   
            }
        }
        public byte AutoAnswerEnable
        {
            get
            {
                return _VoipSkypePhone.AutoAnswerEnable;
            }
            set
            {
                // Out-of-range values are clamped rather than rejected. Example: assigning 5
                // becomes AutoAnswerEnable_Max (2), passes IsValidAutoAnswerEnable and is stored
                // as 2.
                if (value != _VoipSkypePhone.AutoAnswerEnable)
                {
                    if (value > AutoAnswerEnable_Max)
                    {
                        value = AutoAnswerEnable_Max;
                    }
                    if (value < AutoAnswerEnable_Min)
                    {
                        value = AutoAnswerEnable_Min;
                    }
                    if (IsValidAutoAnswerEnable(value))
                    {
                        _VoipSkypePhone.AutoAnswerEnable = value;
                    }
                }
                if(_SendNotification) { 
                    OnPropertyChanged("AutoAnswerEnable");
                }   
            }
        }
        public byte RegistrationStatus
        {
            get
            {
                return _VoipSkypePhone.RegistrationStatus;
            }
            set
            {
                // RegistrationStatus_Min and _Max are 0 and 255, the full byte range, so the
                // clamps never change a value and every byte is stored.
                if (value != _VoipSkypePhone.RegistrationStatus)
                {
                    if (value > RegistrationStatus_Max)
                    {
                        value = RegistrationStatus_Max;
                    }
                    if (value < RegistrationStatus_Min)
                    {
                        value = RegistrationStatus_Min;
                    }
                    if (IsValidRegistrationStatus(value))
                    {
                        _VoipSkypePhone.RegistrationStatus = value;
                    }
                }
                if(_SendNotification) { 
                    OnPropertyChanged("RegistrationStatus");
                }   
            }
        }
        public string Email
        {
            get
            {
                return _VoipSkypePhone.Email;
            }
            set
            {
                // Same rule as Name, and the Password, UserName and DomainName setters below
                // follow it too: null, or more than 256 characters, is ignored and the event is
                // raised anyway.
                if (value != _VoipSkypePhone.Email)
                {
                    if (IsValidEmail(value))
                    {
                        _VoipSkypePhone.Email = value;
                    }
                }
                if(_SendNotification) { 
                    OnPropertyChanged("Email");
                }   
            }
        }
        public string Password
        {
            get
            {
                return _VoipSkypePhone.Password;
            }
            set
            {
                if (value != _VoipSkypePhone.Password)
                {
                    if (IsValidPassword(value))
                    {
                        _VoipSkypePhone.Password = value;
                    }
                }
                if(_SendNotification) { 
                    OnPropertyChanged("Password");
                }   
            }
        }
        public string UserName
        {
            get
            {
                return _VoipSkypePhone.UserName;
            }
            set
            {
                if (value != _VoipSkypePhone.UserName)
                {
                    if (IsValidUserName(value))
                    {
                        _VoipSkypePhone.UserName = value;
                    }
                }
                if(_SendNotification) { 
                    OnPropertyChanged("UserName");
                }   
            }
        }
        public string DomainName
        {
            get
            {
                return _VoipSkypePhone.DomainName;
            }
            set
            {
                if (value != _VoipSkypePhone.DomainName)
                {
                    if (IsValidDomainName(value))
                    {
                        _VoipSkypePhone.DomainName = value;
                    }
                }
                if(_SendNotification) { 
                    OnPropertyChanged("DomainName");
                }   
            }
        }
        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// The setter stores the given reference without copying it, so the caller and this object
        /// share one CLocationID afterwards. SetValues uses the copy constructor instead so that
        /// two records do not share a path.
        /// </summary>
        public CLocationID LocationID
        {
            get
            {
                return _LocationID;
            }
            set
            {
                _LocationID = value;
            }
        }
        /// <summary>
        /// Static metadata for each property. For strings, Max and Min are length limits; for
        /// numbers, they are the value bounds used by the setters' clamps and by the IsValid*
        /// checks. The *_PropertyID values equal the literals that GetValue and SetValue switch on.
        /// Default, Precision, ReadOnly, ArrayCount and Description are not read by the methods in
        /// this class, and Increment is read only in the numeric IsValid* modulo checks.
        /// </summary>
        public static UInt32 Name_Max { get { return 256; } }
        public static UInt32 Name_Min { get { return 0; } }
        public static string Name_Default { get { return "1"; } }
        public static UInt32 Name_Increment { get { return 1; } }
        public static byte Name_Precision { get { return 1; } }    
        public static bool Name_ReadOnly { get { return false; } }
        public static UInt32 Name_ArrayCount { get { return 0; } }
        public static string Name_Description { get { return "Name is the user defined name that will be given to an object."; } }
        public static UInt32 Name_PropertyID { get { return 0x0; } }

        public static UInt32 ID_Max { get { return 4294967295; } }
        public static UInt32 ID_Min { get { return 0; } }
        public static UInt32 ID_Default { get { return 0; } }
        public static UInt32 ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }    
        public static bool ID_ReadOnly { get { return false; } }
        public static UInt32 ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return "ID is a value that will uniquely identify an object."; } }
        public static UInt32 ID_PropertyID { get { return 0x9a; } }

        public static byte AutoAnswerEnable_Max { get { return 2; } }
        public static byte AutoAnswerEnable_Min { get { return 0; } }
        public static byte AutoAnswerEnable_Default { get { return 0; } }
        public static byte AutoAnswerEnable_Increment { get { return 1; } }
        public static byte AutoAnswerEnable_Precision { get { return 1; } }    
        public static bool AutoAnswerEnable_ReadOnly { get { return false; } }
        public static UInt32 AutoAnswerEnable_ArrayCount { get { return 0; } }
        public static string AutoAnswerEnable_Description { get { return "AutoAnswerEnable will turn on or off the auto answer feature."; } }
        public static UInt32 AutoAnswerEnable_PropertyID { get { return 0xea; } }

        public static byte RegistrationStatus_Max { get { return 255; } }
        public static byte RegistrationStatus_Min { get { return 0; } }
        public static byte RegistrationStatus_Default { get { return 0; } }
        public static byte RegistrationStatus_Increment { get { return 1; } }
        public static byte RegistrationStatus_Precision { get { return 1; } }    
        public static bool RegistrationStatus_ReadOnly { get { return false; } }
        public static UInt32 RegistrationStatus_ArrayCount { get { return 0; } }
        public static string RegistrationStatus_Description { get { return "RegistrationStatus is an enumeration that will state the status of the registration of VoIP or SFB. 0 = Not Registered, 1 = Registered, 2 = Registered via secondary."; } }
        public static UInt32 RegistrationStatus_PropertyID { get { return 0x119; } }

        public static UInt32 Email_Max { get { return 256; } }
        public static UInt32 Email_Min { get { return 0; } }
        public static string Email_Default { get { return "0"; } }
        public static UInt32 Email_Increment { get { return 1; } }
        public static byte Email_Precision { get { return 1; } }    
        public static bool Email_ReadOnly { get { return false; } }
        public static UInt32 Email_ArrayCount { get { return 0; } }
        public static string Email_Description { get { return "Used to login to Skype (required)"; } }
        public static UInt32 Email_PropertyID { get { return 0x1033b; } }

        public static UInt32 Password_Max { get { return 256; } }
        public static UInt32 Password_Min { get { return 0; } }
        public static string Password_Default { get { return "0"; } }
        public static UInt32 Password_Increment { get { return 1; } }
        public static byte Password_Precision { get { return 1; } }    
        public static bool Password_ReadOnly { get { return false; } }
        public static UInt32 Password_ArrayCount { get { return 0; } }
        public static string Password_Description { get { return "Used to login to Skype (required)"; } }
        public static UInt32 Password_PropertyID { get { return 0x1033c; } }

        public static UInt32 UserName_Max { get { return 256; } }
        public static UInt32 UserName_Min { get { return 0; } }
        public static string UserName_Default { get { return "0"; } }
        public static UInt32 UserName_Increment { get { return 1; } }
        public static byte UserName_Precision { get { return 1; } }    
        public static bool UserName_ReadOnly { get { return false; } }
        public static UInt32 UserName_ArrayCount { get { return 0; } }
        public static string UserName_Description { get { return "Alternate way to login to Skype (not required)"; } }
        public static UInt32 UserName_PropertyID { get { return 0x1033d; } }

        public static UInt32 DomainName_Max { get { return 256; } }
        public static UInt32 DomainName_Min { get { return 0; } }
        public static string DomainName_Default { get { return "0"; } }
        public static UInt32 DomainName_Increment { get { return 1; } }
        public static byte DomainName_Precision { get { return 1; } }    
        public static bool DomainName_ReadOnly { get { return false; } }
        public static UInt32 DomainName_ArrayCount { get { return 0; } }
        public static string DomainName_Description { get { return "Alternate way to login to Skype (not required)"; } }
        public static UInt32 DomainName_PropertyID { get { return 0x1033e; } }
        /// <summary>
        /// Assigns through the setters, so validation and notifications apply. It uses literal 0
        /// and "" rather than the *_Default properties. LocationID is reset in place rather than
        /// replaced, so anyone holding that reference sees the reset.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Use the [get] of the properties to set the default values
            Name = "";
            ID = 0;
            AutoAnswerEnable = 0;
            RegistrationStatus = 0;
            Email = "";
            Password = "";
            UserName = "";
            DomainName = "";

            LocationID.SetDefaultValues();
        }
        /// <summary>
        /// Each assignment goes through the matching setter, so out-of-range data in the source is
        /// clamped or filtered exactly as a direct write would be, and each one raises its own
        /// PropertyChanged. LocationID is rebuilt with the CLocationID copy constructor so the two
        /// objects do not share one path instance.
        /// </summary>
        public void SetValues(CVoipSkypePhone voipskypephone)
        {
            // Uses the properties to set the values from passed class.

            Name = voipskypephone.Name;
            ID = voipskypephone.ID;
            AutoAnswerEnable = voipskypephone.AutoAnswerEnable;
            RegistrationStatus = voipskypephone.RegistrationStatus;
            Email = voipskypephone.Email;
            Password = voipskypephone.Password;
            UserName = voipskypephone.UserName;
            DomainName = voipskypephone.DomainName;
            LocationID = new CLocationID(voipskypephone.LocationID);
        }
        public override bool Equals(System.Object other)
        {
            // Checks equalivalents by going through each property and see if they're different.
            bool equal = false;

            // null and objects of any other type fail this test and give false. Every field is
            // compared even after a mismatch; strings use value equality, and LocationID defers to
            // CLocationID.Equals.
            if (other is CVoipSkypePhone)
            {
                equal = true;

                if (_VoipSkypePhone.Name != ((CVoipSkypePhone)other)._VoipSkypePhone.Name)
                {
                    equal = false;
                }

                if (_VoipSkypePhone.ID != ((CVoipSkypePhone)other)._VoipSkypePhone.ID)
                {
                    equal = false;
                }

                if (_VoipSkypePhone.AutoAnswerEnable != ((CVoipSkypePhone)other)._VoipSkypePhone.AutoAnswerEnable)
                {
                    equal = false;
                }

                if (_VoipSkypePhone.RegistrationStatus != ((CVoipSkypePhone)other)._VoipSkypePhone.RegistrationStatus)
                {
                    equal = false;
                }

                if (_VoipSkypePhone.Email != ((CVoipSkypePhone)other)._VoipSkypePhone.Email)
                {
                    equal = false;
                }

                if (_VoipSkypePhone.Password != ((CVoipSkypePhone)other)._VoipSkypePhone.Password)
                {
                    equal = false;
                }

                if (_VoipSkypePhone.UserName != ((CVoipSkypePhone)other)._VoipSkypePhone.UserName)
                {
                    equal = false;
                }

                if (_VoipSkypePhone.DomainName != ((CVoipSkypePhone)other)._VoipSkypePhone.DomainName)
                {
                    equal = false;
                }

                if (!_LocationID.Equals(((CVoipSkypePhone)other)._LocationID))
                {
                    equal = false;
                }
            }

            return equal;
        }
        public override int GetHashCode()
        {
            // This is required for Equals; no need for us.
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            // Checks validity of the properties, if any is valid, return true.
            bool valid = false;
            
            // The checks are joined with ||, so one passing check is enough. IsValidID accepts
            // every uint (bounds 0 to uint.MaxValue, increment 1), so as written this returns true
            // for every instance; the trailing false only closes the chain.
            if (IsValidName(_VoipSkypePhone.Name) ||

                IsValidID(_VoipSkypePhone.ID) ||

                IsValidAutoAnswerEnable(_VoipSkypePhone.AutoAnswerEnable) ||

                IsValidRegistrationStatus(_VoipSkypePhone.RegistrationStatus) ||

                IsValidEmail(_VoipSkypePhone.Email) ||

                IsValidPassword(_VoipSkypePhone.Password) ||

                IsValidUserName(_VoipSkypePhone.UserName) ||

                IsValidDomainName(_VoipSkypePhone.DomainName) ||

                false)
            {
                valid = true;   
            }

            return valid;
        }
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            // The payload is a fast way of determining the sizes of the strings and how much data we need to store them.
            bool success = true;
            
            // Tags the payload with type 0x473. SetPayloadData requires that same value, and
            // SetLocationNodes writes it as this node's Type.
            C1Packet.InitPayload(out payload , 0x473 , 0xa);

            try
            {
                // Each string becomes its own sub-payload that carries its own length, which lets
                // the reader find where the next field starts. LocationID contributes one more
                // sub-payload.
                C1Packet.SPayload Name = C1Packet.CreateStringPayload(_VoipSkypePhone.Name , 0);
                C1Packet.SPayload Email = C1Packet.CreateStringPayload(_VoipSkypePhone.Email , 0);
                C1Packet.SPayload Password = C1Packet.CreateStringPayload(_VoipSkypePhone.Password , 0);
                C1Packet.SPayload UserName = C1Packet.CreateStringPayload(_VoipSkypePhone.UserName , 0);
                C1Packet.SPayload DomainName = C1Packet.CreateStringPayload(_VoipSkypePhone.DomainName , 0);
                C1Packet.SPayload LocationID;
                _LocationID.GetPayloadData(out LocationID);
                uint offset  = 0;
                // Sizes the buffer as the sum of its parts: each sub-payload counts its
                // Header.PayloadLength, the ID counts 4 bytes and the two byte fields count 1
                // each. Example: Name 10, four other strings 8 each and LocationID 20 gives 10 + 4
                // + 1 + 1 + 32 + 20 = 68 bytes.
                uint total_size = Name.Header.PayloadLength + 4 + 1 + 1 + Email.Header.PayloadLength + Password.Header.PayloadLength + UserName.Header.PayloadLength + DomainName.Header.PayloadLength + LocationID.Header.PayloadLength;
                payload.Payload = new byte[total_size];

                // Fields are written in a fixed order that SetPayloadData reads back in the same
                // order. offset advances by each part's PayloadLength, so that value must equal
                // the byte count PayloadToByteArray produces. With the sizes above, the ID lands
                // at 10, the two bytes at 14 and 15, Email at 16, Password at 24, UserName at 32,
                // DomainName at 40 and LocationID at 48.
                C1Packet.PayloadToByteArray(Name).CopyTo(payload.Payload, offset);
                offset += Name.Header.PayloadLength;
                // BitConverter writes the ID in the machine's byte order, and SetPayloadData reads
                // it back with BitConverter.ToUInt32, so writer and reader need the same
                // endianness.
                BitConverter.GetBytes(_VoipSkypePhone.ID).CopyTo(payload.Payload, offset);
                offset += 4;
                payload.Payload[offset++] = _VoipSkypePhone.AutoAnswerEnable;
                payload.Payload[offset++] = _VoipSkypePhone.RegistrationStatus;
                C1Packet.PayloadToByteArray(Email).CopyTo(payload.Payload, offset);
                offset += Email.Header.PayloadLength;
                C1Packet.PayloadToByteArray(Password).CopyTo(payload.Payload, offset);
                offset += Password.Header.PayloadLength;
                C1Packet.PayloadToByteArray(UserName).CopyTo(payload.Payload, offset);
                offset += UserName.Header.PayloadLength;
                C1Packet.PayloadToByteArray(DomainName).CopyTo(payload.Payload, offset);
                offset += DomainName.Header.PayloadLength;
                C1Packet.PayloadToByteArray(LocationID).CopyTo(payload.Payload, offset);
                offset += LocationID.Header.PayloadLength;

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception while building gives false; payload then holds whatever
                // InitPayload and the steps before the failure had set.
                success = false;
            }
            

            return success;
        }
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            
            // Only payloads of type 0x473 are read; any other type returns false without touching
            // the object.
            if (payload.Header.PayloadType == 0x473)
            {
                try
                {
                    // With sendNotifications false, the per-property events are muted for the load
                    // and a single "VoipSkypePhone" event is raised at the end instead.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    
                    uint ptr = 0;
                    // ptr moves forward through each ByteArrayToPayload call and by hand past the
                    // fixed-size fields, reading in the order GetPayloadData wrote.
                    C1Packet.SPayload NamePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref ptr);
                    // With isCopy true, Name and ID keep their current values. The Name
                    // sub-payload is still parsed and ptr still steps past the 4 ID bytes, so the
                    // later fields stay aligned.
                    if (!isCopy)
                    {
                        Name = Encoding.UTF8.GetString(NamePayload.Payload);
                    }
                    if (!isCopy)
                    {
                        // BitConverter.ToUInt32 reads the 4 bytes at ptr but does not advance it,
                        // hence the separate ptr += 4.
                        ID = BitConverter.ToUInt32(payload.Payload, (int)ptr);
                    }
                    ptr += 4;
                    // The byte fields still pass through their setters, so an AutoAnswerEnable of
                    // 7 in the data is stored as 2.
                    AutoAnswerEnable = payload.Payload[ptr++];
                    RegistrationStatus = payload.Payload[ptr++];
                    C1Packet.SPayload EmailPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref ptr);
                    Email = Encoding.UTF8.GetString(EmailPayload.Payload);
                    C1Packet.SPayload PasswordPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref ptr);
                    Password = Encoding.UTF8.GetString(PasswordPayload.Payload);
                    C1Packet.SPayload UserNamePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref ptr);
                    UserName = Encoding.UTF8.GetString(UserNamePayload.Payload);
                    C1Packet.SPayload DomainNamePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref ptr);
                    DomainName = Encoding.UTF8.GetString(DomainNamePayload.Payload);
                    // The LocationID sub-payload is always parsed, but it is applied only when
                    // isCopy is false, so a copy keeps its own location.
                    C1Packet.SPayload LocationIDPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref ptr);
                    if (!isCopy)
                    {
                        LocationID.SetPayloadData(LocationIDPayload, isCopy, sendNotifications);
                    }
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("VoipSkypePhone");
                    }
                }
                catch
                {
                    // On failure, notifications are turned back on without the summary event.
                    // Fields read before the exception keep their new values, so the object may be
                    // partly updated.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                    }
                    success = false;
                }
            }
            else
            {
                success = false;
            }

            return success;
        }
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// Builds this object's path as the parent path plus one node for itself. Example: nodes
        /// [A, B] with ID 7 gives [A, B, {ObjectID 7, Type 0x473}]. The node captures ID at call
        /// time, so a later ID change does not reach LocationID until this is called again. With
        /// addNode false nothing changes.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            // The nodes are the path you take to the particular node you want.  This is set automatically when you're passing the class around.

            // Add the current node if specified.
            if (addNode)
            {
                CIDNode thisnode = new CIDNode();
                thisnode.ObjectID = ID;
                thisnode.Type = 0x473;

                // Copy the passed path to this path indented by one.
                CIDNode[] newnodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                {
                    newnodes[i] = nodes[i];
                }

                // Place this node at the end of the path.
                newnodes[newnodes.Length - 1] = thisnode;

                C1Packet.SPayload locationpayload;

                // VersionNumber and IDNode are set before GetPayloadData so that TotalSize
                // reflects the new path. Only the payload's length is kept; the payload itself is
                // discarded.
                LocationID.VersionNumber = 1;
                LocationID.IDNode = newnodes;
                LocationID.GetPayloadData(out locationpayload);
                LocationID.TotalSize = locationpayload.Header.PayloadLength;
            }
        }
        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Treats this object's path as a prefix of the requested one. Example with own path [A,
        /// B]: [A, B] returns this, [A, B, C] goes to GetLocalObjectFromChild (null in this class),
        /// and [A] or [A, X] returns null. An own path of length zero is a prefix of every request.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            // Returns null or the object denoted by the given location.
            object obj = null;

            CLocationID thislocid = LocationID;
            if (thislocid.IDNode.Length <= locationid.IDNode.Length)
            {
                bool fullmatch = true;
                for (UInt16 i = 0; i < thislocid.IDNode.Length; i++)
                {
                    if (!thislocid.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        fullmatch = false;
                        break;
                    }
                }

                if (fullmatch)
                {
                    if (locationid.IDNode.Length > thislocid.IDNode.Length)
                    {
                        obj = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        obj = this;
                    }
                }
            }
            return obj;
        }
        /// <summary>
        /// Uses the same prefix walk as GetLocalObject, but compares nodes with the != operator. On
        /// an exact match the object is copied in through SetValues rather than stored by
        /// reference. A non-CVoipSkypePhone object, or a longer path (SetLocalObjectToChild returns
        /// false here), gives false.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            // Sets the object denoted by the given location.
            bool success = false;

            CLocationID thislocid = LocationID;
            if (thislocid.IDNode.Length <= locationid.IDNode.Length)
            {
                bool fullmatch = true;
                for (UInt16 i = 0; i < thislocid.IDNode.Length; i++)
                {
                    if (thislocid.IDNode[i] != locationid.IDNode[i])
                    {
                        fullmatch = false;
                        break;
                    }
                }

                if (fullmatch)
                {
                    if (locationid.IDNode.Length > thislocid.IDNode.Length)
                    {
                        success = SetLocalObjectToChild(locationid, obj);
                    }
                    else if (obj is CVoipSkypePhone)
                    {
                        SetValues((CVoipSkypePhone)obj);
                        success = true;
                    }
                }
            }
            return success;
        }
        /// <summary>
        /// The location is resolved first. In this class that yields this instance or null, and the
        /// switch then reads this instance's properties. An unknown property ID gives null, and
        /// numbers come back boxed, e.g. 0xea returns a boxed byte. Any other object type from an
        /// overridden child lookup is queried through dynamic dispatch.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            // Returns the value of the given property who belongs to object at the given location.
            // You need to cast the returned object to the property's actual type to read it.
            object obj = null;

            object locobj = GetLocalObject(locationid);
            if (locobj != null)
            {
                if (locobj is CVoipSkypePhone)
                {
                    switch (propertyid)
                    {
                        case 0:
                            {
                                obj = Name;
                                break;
                            }
                        case 0x9a:
                            {
                                obj = ID;
                                break;
                            }
                        case 0xea:
                            {
                                obj = AutoAnswerEnable;
                                break;
                            }
                        case 0x119:
                            {
                                obj = RegistrationStatus;
                                break;
                            }
                        case 0x1033b:
                            {
                                obj = Email;
                                break;
                            }
                        case 0x1033c:
                            {
                                obj = Password;
                                break;
                            }
                        case 0x1033d:
                            {
                                obj = UserName;
                                break;
                            }
                        case 0x1033e:
                            {
                                obj = DomainName;
                                break;
                            }
                        default:
                            {
                                break;
                            }
                    }
                }
                else
                {
                    obj = ((dynamic)locobj).GetValue(locationid, propertyid);
                }
            }

            return obj;
        }
        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// Returns true once the location resolves to this type, even when the property ID is
        /// unknown or the setter rejects the value, so true does not mean the value changed.
        /// Convert runs before the setter's clamp: 5 for 0xea is converted and then clamped to 2,
        /// while Convert.ToByte(300) throws OverflowException, which propagates.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            // Sets the value of the given property who belongs to the object at the given location.
            // You need to pass the object the correct type to set it.
            bool success = false;

            object locobj = GetLocalObject(locationid);
            if (locobj != null)
            {
                if (locobj is CVoipSkypePhone)
                {
                    switch (propertyid)
                    {
                        case 0:
                            {
                                Name = Convert.ToString(value);
                                break;
                            }
                        case 0x9a:
                            {
                                ID = Convert.ToUInt32(value);
                                break;
                            }
                        case 0xea:
                            {
                                AutoAnswerEnable = Convert.ToByte(value);
                                break;
                            }
                        case 0x119:
                            {
                                RegistrationStatus = Convert.ToByte(value);
                                break;
                            }
                        case 0x1033b:
                            {
                                Email = Convert.ToString(value);
                                break;
                            }
                        case 0x1033c:
                            {
                                Password = Convert.ToString(value);
                                break;
                            }
                        case 0x1033d:
                            {
                                UserName = Convert.ToString(value);
                                break;
                            }
                        case 0x1033e:
                            {
                                DomainName = Convert.ToString(value);
                                break;
                            }
                        default:
                            {
                                break;
                            }
                    }
                    success = true;
                }
                else
                {
                    success = ((dynamic)locobj).SetValue(locationid, propertyid, value);
                }
            }

            return success;
        }
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            // Returns an xml tree representing this class's properties.
            // The structure is passed in like a tree with a root node being the XML document just created.

            bool success = true;

            try
            {
                XElement child;
                // The element is named VoipSkypePhone, or name + "_VoipSkypePhone" when a prefix
                // is given, so several records can sit side by side under one parent.
                child = new XElement((name == "" ? "VoipSkypePhone" : name + "_VoipSkypePhone"));

                child.SetAttributeValue("XmlArrayIndex", index);

                child.SetAttributeValue("Name", _VoipSkypePhone.Name);

                child.SetAttributeValue("ID", _VoipSkypePhone.ID);

                child.SetAttributeValue("AutoAnswerEnable", _VoipSkypePhone.AutoAnswerEnable);

                child.SetAttributeValue("RegistrationStatus", _VoipSkypePhone.RegistrationStatus);

                child.SetAttributeValue("Email", _VoipSkypePhone.Email);

                child.SetAttributeValue("Password", _VoipSkypePhone.Password);

                child.SetAttributeValue("UserName", _VoipSkypePhone.UserName);

                child.SetAttributeValue("DomainName", _VoipSkypePhone.DomainName);

                // Re-emits the attributes FromXml kept. SetAttributeValue overwrites an attribute
                // of the same name rather than adding a second one.
                foreach (XAttribute attrib in _UnknownAttributes)
                {
                    child.SetAttributeValue(attrib.Name, attrib.Value);
                }

                // LocationID is written as a child element. If that fails, the method returns
                // before child is added, so rootNode is left unchanged.
                success = LocationID.ToXml(ref child, "LocationID");
                if (!success)
                {
                    return success;
                }
                // Unknown child elements are added after LocationID, so their original position
                // among siblings is not kept.
                foreach (XElement unknown in _UnknownNodes)
                {
                    child.Add(unknown);
                }

                rootNode.Add(child);
            }
            catch
            {
                success = false;
            }

            return success;
        }
        /// <summary>
        /// Reads the attributes of rootNode itself, so it expects the element that ToXml created,
        /// not its parent. Conversion exceptions are not caught in this method and propagate to the
        /// caller.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            // Sets the values of this class's properties based on the structure passed in.

            bool success = true;
            // Clearing first means repeated loads do not collect leftovers from earlier documents.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            if (!sendNotifications)
            {
                _SendNotification = false;
            }

            string localname;
            IEnumerable<XAttribute> attribs = rootNode.Attributes();
            foreach (XAttribute attrib in attribs)
            {
                localname = attrib.Name.LocalName;

                switch (localname)
                {
                    case "Name":
                        {
                            // isCopy keeps the current Name, ID and LocationID, as SetPayloadData
                            // does.
                            if (!isCopy)
                            { 
                                Name = Convert.ToString(attrib.Value);
                            }
                            break;
                        }
                    case "ID":
                        {
                            if (!isCopy)
                            {
                                ID = Convert.ToUInt32(attrib.Value);
                            }
                            break;
                        }
                    case "AutoAnswerEnable":
                        {
                            // A value such as "5" is converted and then clamped to 2 by the
                            // setter, whereas "300" throws OverflowException from Convert.ToByte
                            // before the setter sees it.
                            AutoAnswerEnable = Convert.ToByte(attrib.Value);
                            break;
                        }
                    case "RegistrationStatus":
                        {
                            RegistrationStatus = Convert.ToByte(attrib.Value);
                            break;
                        }
                    case "Email":
                        {
                            Email = Convert.ToString(attrib.Value);
                            break;
                        }
                    case "Password":
                        {
                            Password = Convert.ToString(attrib.Value);
                            break;
                        }
                    case "UserName":
                        {
                            UserName = Convert.ToString(attrib.Value);
                            break;
                        }
                    case "DomainName":
                        {
                            DomainName = Convert.ToString(attrib.Value);
                            break;
                        }
                    // Recognized so it is not kept as unknown. ToXml writes its own index first,
                    // and a kept copy would overwrite it through SetAttributeValue.
                    case "XmlArrayIndex":
                        {
                            Convert.ToUInt32(attrib.Value);
                            break;
                        }
                    default:
                        {
                            _UnknownAttributes.Add(attrib);
                            break;
                        }
                }
            }

            IEnumerable<XNode> childnodes = rootNode.Nodes();
            foreach (XElement childnode in childnodes)
            {
                localname = childnode.Name.LocalName;

                // Accepts the element under either name; anything else is kept so ToXml can write
                // it back.
                if (localname == "LocationID" || localname == "LocationID_LocationID")
                {
                    if (!isCopy)
                    {
                        success = LocationID.FromXml(childnode);
                    }
                    // When isCopy is true, success stays true, so this branch fires only on a
                    // failed LocationID load.
                    if (!success)
                    {
                        // Notifications are turned back on before returning early.
                        if (!sendNotifications)
                        {
                            _SendNotification = true;
                        }
                        return success;
                    }
                }
                else
                {
                    _UnknownNodes.Add(childnode);
                }
            }

            // The summary event goes out only on the muted path; with notifications on, each
            // setter has already raised its own event.
            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("VoipSkypePhone");
            }

            return success;
        }
        public virtual void ClearExtraNodes( )
        {
            // Clears the unknown nodes on the object and any contained objects.
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            LocationID.ClearExtraNodes();
        }

        /// <summary>
        /// Sets the flag here and on LocationID, whereas SetPayloadData and FromXml toggle only
        /// this object's flag.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            _LocationID.SetSendNotification(send);
        }

        /// <summary>
        /// Null or a length above 256 fails; with Name_Min 0, the lower check never fails. Example:
        /// 256 characters pass and 257 fail.
        /// </summary>
        protected bool IsValidName(string name)
        {
            bool valid = true;
            
            if (name == null || name.Length < Name_Min || name.Length > Name_Max)
            {
                valid = false;
            }
            
            return valid;
        }
        /// <summary>
        /// The modulo branch lets a maximum value that is off the step grid still pass. With
        /// Increment 1 every value is on the grid, so only the range test matters.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            
            if (id < ID_Min || id > ID_Max)
            {
                valid = false;
            }
            else if ((id % ID_Increment) != 0)
            {
                if (id != ID_Max)
                {
                    valid = false;
                }
            }
            
            return valid;
        }
        /// <summary>
        /// Accepts 0 to 2 inclusive. A 3 would fail here, but the setter clamps it to 2 before
        /// calling this.
        /// </summary>
        protected bool IsValidAutoAnswerEnable(byte autoanswerenable)
        {
            bool valid = true;
            
            if (autoanswerenable < AutoAnswerEnable_Min || autoanswerenable > AutoAnswerEnable_Max)
            {
                valid = false;
            }
            else if ((autoanswerenable % AutoAnswerEnable_Increment) != 0)
            {
                if (autoanswerenable != AutoAnswerEnable_Max)
                {
                    valid = false;
                }
            }
            
            return valid;
        }
        protected bool IsValidRegistrationStatus(byte registrationstatus)
        {
            bool valid = true;
            
            if (registrationstatus < RegistrationStatus_Min || registrationstatus > RegistrationStatus_Max)
            {
                valid = false;
            }
            else if ((registrationstatus % RegistrationStatus_Increment) != 0)
            {
                if (registrationstatus != RegistrationStatus_Max)
                {
                    valid = false;
                }
            }
            
            return valid;
        }
        /// <summary>
        /// Same length rule as IsValidName, and the Password, UserName and DomainName checks below
        /// match it.
        /// </summary>
        protected bool IsValidEmail(string email)
        {
            bool valid = true;
            
            if (email == null || email.Length < Email_Min || email.Length > Email_Max)
            {
                valid = false;
            }
            
            return valid;
        }
        protected bool IsValidPassword(string password)
        {
            bool valid = true;
            
            if (password == null || password.Length < Password_Min || password.Length > Password_Max)
            {
                valid = false;
            }
            
            return valid;
        }
        protected bool IsValidUserName(string username)
        {
            bool valid = true;
            
            if (username == null || username.Length < UserName_Min || username.Length > UserName_Max)
            {
                valid = false;
            }
            
            return valid;
        }
        protected bool IsValidDomainName(string domainname)
        {
            bool valid = true;
            
            if (domainname == null || domainname.Length < DomainName_Min || domainname.Length > DomainName_Max)
            {
                valid = false;
            }
            
            return valid;
        }
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }
        /// <summary>
        /// Hook for objects that contain children. This class has none, so a request longer than
        /// the own path resolves to null; derived classes can override it.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            return null;
        }
        /// <summary>
        /// Counterpart of GetLocalObjectFromChild for writes; here a longer path always fails.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            return false;
        }

        public virtual event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// Raises the event only when there are subscribers and _SendNotification is true. The
        /// setters test the flag as well, so either test alone blocks the event.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                if(_SendNotification)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }
        }

        /// <summary>
        /// Starts true. SetPayloadData and FromXml clear it for a muted load and set it back before
        /// they return.
        /// </summary>
        protected bool _SendNotification = true;
    }

}
