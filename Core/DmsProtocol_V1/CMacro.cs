/*
 * Holds one macro record (a name, an ID, a subroom ID, a description, a list of binary commands, a
 * location path and a list of command strings) and converts it to and from a binary payload of
 * type 1085 and an XML element. Both serializers visit the fields in a fixed order and recurse
 * into each CCommand, the CLocationID and each CCommandString. A path of ID nodes lets callers
 * address this macro or a nested child: GetLocalObject, SetLocalObject, GetValue and SetValue
 * match the path prefix here and pass deeper paths to the children. Property setters validate and
 * raise PropertyChanged, and bulk loads can hold those events back until the load ends. XML
 * attributes and elements that are not recognised are kept and written back out by ToXml.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace DmsProtocol_V1
{
    //Macro Declaration
    public class CMacro : IROblaLixObj, INotifyPropertyChanged
	{
        //Internal Class Data
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SMacro
        {
            /// <summary>
            /// The four scalar fields of the macro; the struct is private, so they are reached only
            /// through the matching properties and the serializers.
            /// </summary>
            public string Name;
            public uint ID;
            public uint SubroomID;
            public string Description;
        };

        /// <summary>
        /// The setters write here after validation, while the serializers, Equals and IsValid read
        /// the fields directly and bypass the getters.
        /// </summary>
        private SMacro _Macro;
        /// <summary>
        /// The count is kept beside the array and written to payloads and XML as a value of its
        /// own. The BinaryCommands setter resets it to the array length, but FromXml can set it
        /// from an attribute before the array is rebuilt.
        /// </summary>
        private CCommand[] _BinaryCommands;
        private UInt32 _BinaryCommandsCount;
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// Paired with _CommandStringsCount under the same rules as the binary command array and
        /// its count.
        /// </summary>
        private CCommandString[] _CommandStrings;
        private UInt32 _CommandStringsCount;
        /// <summary>
        /// FromXml keeps here the attributes and child elements it does not recognise, and ToXml
        /// writes them out again, so they survive a load and save. ClearExtraNodes empties both
        /// lists.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// While this is false, OnPropertyChanged raises nothing. SetPayloadData and FromXml lower
        /// it during a quiet load and raise it again at the end.
        /// </summary>
        protected bool _SendNotification = true;

        //Default constructor
        public CMacro()
		{
            // The strings are set before SetDefaultValues runs because the Description setter
            // rejects an empty string. Without this line, Description would stay null after
            // construction.
            _Macro.Name = string.Empty;
            _Macro.Description = string.Empty;
            _BinaryCommandsCount = 0;
            _BinaryCommands = new CCommand[_BinaryCommandsCount];
            _CommandStringsCount = 0;
            _CommandStrings = new CCommandString[_CommandStringsCount];
            
            // This is a virtual call, so an override in a derived class runs here, before the body
            // of the derived constructor.
            SetDefaultValues();
        }

        //Initialize with another Macro
        public CMacro(CMacro macro) : this()
		{
            // The default constructor runs first, so every field is initialised before SetValues
            // overwrites it with copies from the source.
            SetValues(macro);
		}

        //Initialize with a payload
        public CMacro(C1Packet.SPayload payload) : this()
		{
            // The result of SetPayloadData is not passed on. A payload of another type leaves the
            // defaults, and a payload that fails partway keeps whatever fields were read before
            // the failure.
            SetPayloadData(payload);
		}

        //Initialize with PayloadData
        public CMacro(byte[] data) : this()
		{
            // Integer is the read offset into data. Starting at zero, ByteArrayToPayload decodes
            // one payload from the front of the array and moves the offset past it.
            uint Integer = 0;
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref Integer);
            SetPayloadData(payload);
		}

        //Destructor
        ~CMacro()
		{
            
		}

        //Default Property Values
        public static uint Name_Max { get { return 256; } }
        /// <summary>
        /// Constant metadata for each property: bounds, default, step, precision, read-only flag,
        /// array count and help text. The _PropertyID values are the keys that GetValue and
        /// SetValue switch on.
        /// </summary>
        public static uint Name_Min { get { return 0; } }
        public static string Name_Default { get { return "1"; } }
        public static uint Name_Increment { get { return 1; } }
        public static byte Name_Precision { get { return 1; } }
        public static bool Name_ReadOnly { get { return false; } }
        public static uint Name_ArrayCount { get { return 0; } }
        public static string Name_Description { get { return "Name is the user defined name that will be given to an object."; } }
        public static uint NamePropertyID { get { return Name_PropertyID; } }
        /// <summary>
        /// Name has property ID 0, so ID 0 selects Name in GetValue and SetValue.
        /// </summary>
        public static uint Name_PropertyID { get { return 0; } }

        public static uint ID_Max { get { return 4294967295; } }
        public static uint ID_Min { get { return 0; } }
        public static uint ID_Default { get { return 0; } }
        public static uint ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return "ID is a value that will uniquely identify an object."; } }
        public static uint ID_PropertyID { get { return 154; } }

        public static uint SubroomID_Max { get { return 4294967295; } }
        public static uint SubroomID_Min { get { return 0; } }
        public static uint SubroomID_Default { get { return 0; } }
        public static uint SubroomID_Increment { get { return 1; } }
        public static byte SubroomID_Precision { get { return 1; } }
        public static bool SubroomID_ReadOnly { get { return false; } }
        public static uint SubroomID_ArrayCount { get { return 0; } }
        public static string SubroomID_Description { get { return "ID of a Subroom"; } }
        public static uint SubroomID_PropertyID { get { return 264; } }

        public static uint Description_Max { get { return 256; } }
        /// <summary>
        /// A minimum length of 1 agrees with IsValidDescription, which refuses the empty string.
        /// </summary>
        public static uint Description_Min { get { return 1; } }
        public static string Description_Default { get { return "1"; } }
        public static uint Description_Increment { get { return 1; } }
        public static byte Description_Precision { get { return 1; } }
        public static bool Description_ReadOnly { get { return false; } }
        public static uint Description_ArrayCount { get { return 0; } }
        public static string Description_Description { get { return "Macro Description"; } }
        public static uint DescriptionPropertyID { get { return Description_PropertyID; } }
        public static uint Description_PropertyID { get { return 65813; } }


        //Macro Properties
        //Macro.Name Property
        public string Name
		{
			get
			{
                return _Macro.Name;
			}

			set
			{
                // A value equal to the current one skips validation. A value that fails
                // IsValidName (null, or longer than 256 characters) is dropped without notice and
                // the old name is kept.
                if (value != _Macro.Name)
                {
                    var tmpValue = value;
                    if (IsValidName(tmpValue))
                        _Macro.Name = tmpValue;
                }

                // The notification fires even when the value was unchanged or rejected, so
                // listeners can receive events that carry no change.
                if (_SendNotification)
                    OnPropertyChanged("Name");
			}
		}

		//Macro.ID Property
        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        public uint ID
		{
			get
			{
                return _Macro.ID;
			}

			set
			{
                // Every uint passes IsValidID, so any value that differs from the current ID is
                // stored.
                if (value != _Macro.ID)
                {
                    var tmpValue = value;
                    if (tmpValue > uint.MaxValue)
                        tmpValue = uint.MaxValue;
                    if (tmpValue < 0)
                        tmpValue = 0;

                    if (IsValidID(tmpValue))
                        _Macro.ID = tmpValue;
                }

                if (_SendNotification)
                    OnPropertyChanged("ID");
			}
		}

		//Macro.SubroomID Property
        public uint SubroomID
		{
			get
			{
                return _Macro.SubroomID;
			}

			set
			{
                // Follows the same flow as ID: any differing uint is stored, and the SubroomID
                // notification fires whenever notifications are on.
                if (value != _Macro.SubroomID)
                {
                    var tmpValue = value;
                    if (tmpValue > uint.MaxValue)
                        tmpValue = uint.MaxValue;
                    if (tmpValue < 0)
                        tmpValue = 0;

                    if (IsValidSubroomID(tmpValue))
                        _Macro.SubroomID = tmpValue;
                }

                if (_SendNotification)
                    OnPropertyChanged("SubroomID");
			}
		}

		//Macro.Description Property
        public string Description
		{
			get
			{
                return _Macro.Description;
			}

			set
			{
                // Unlike Name, an empty string is rejected here, because IsValidDescription needs
                // 1 to 256 characters. Setting "" therefore leaves the old description in place.
                if (value != _Macro.Description)
                {
                    var tmpValue = value;
                    if (IsValidDescription(tmpValue))
                        _Macro.Description = tmpValue;
                }

                if (_SendNotification)
                    OnPropertyChanged("Description");

            }
		}

		//Macro.BinaryCommands Property
        public CCommand[] BinaryCommands
		{
			get
			{
                return _BinaryCommands;
			}

			set
			{
                // Stores the caller's array itself, not a copy, and resets the count to its
                // length. A null value throws at the Length read.
                _BinaryCommands = value;
                _BinaryCommandsCount = (uint)value.Length;
            }
		}

        //Macro.LocationID Property
        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>The macro's commands, in the order they run: its BinaryCommands, which it saves and copies.</summary>
        public CCommand[] Commands
        {
            // Reads and writes the same array as BinaryCommands.
            get { return BinaryCommands; }
            set
            {
                // Null is replaced by an empty array, so the BinaryCommands setter always receives
                // an array whose Length it can read. Unlike BinaryCommands, this setter also
                // raises a Commands notification.
                BinaryCommands = value ?? new CCommand[0];
                OnPropertyChanged("Commands");
            }
        }

        public void SetRoomLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID LocationID
        {
            get { return _LocationID; }
            // The setter keeps the reference it is given, so the caller and this macro share one
            // CLocationID. SetLocationNodes and SetDefaultValues change that shared instance in
            // place. No notification is raised.
            set { _LocationID = value; }
        }

		//Macro.CommandStrings Property
        public CCommandString[] CommandStrings
		{
			get
			{
                return _CommandStrings;
			}

			set
			{
                // Stores the array itself and resets the count to its length. A null value throws
                // at the Length read.
                _CommandStrings = value;
                _CommandStringsCount = (uint)value.Length;
            }
		}

		//Set the Macro Default Values
        public virtual void SetDefaultValues()
		{
            // These go through the public setters, so each raises its notification when
            // notifications are on. Description keeps its current value because the setter rejects
            // an empty string.
            Name = "";
            ID = 0;
            SubroomID = 0;
            Description = "";
            // Both counts are zero, so the fill loops below run no iterations and the macro starts
            // with empty arrays. A nonzero count would give default elements numbered with IDs 0,
            // 1, 2 and so on.
            _BinaryCommandsCount = 0;
            BinaryCommands = new CCommand[_BinaryCommandsCount];
            for (int i = 0; i < _BinaryCommands.Length; i++)
            {
                BinaryCommands[i] = new CCommand();
                BinaryCommands[i].ID = (uint)i;
            }
            // Resets the existing location object in place instead of replacing it, so anyone
            // holding the same CLocationID reference sees the reset.
            LocationID.SetDefaultValues();
            _CommandStringsCount = 0;
            CommandStrings = new CCommandString[_CommandStringsCount];
            for (int i = 0; i < _CommandStrings.Length; i++)
            {
                CommandStrings[i] = new CCommandString();
                CommandStrings[i].ID = (uint)i;
            }
        }

		//Set Macro Values from another Macro
        public void SetValues(CMacro macro)
		{
            // The scalar fields go through the setters and are validated, so a source description
            // the setter rejects is not copied. The arrays and the location are rebuilt from new
            // objects made by each type's copy constructor, so this macro never shares those
            // arrays or that CLocationID instance with the source.
            Name = macro.Name;
            ID = macro.ID;
            SubroomID = macro.SubroomID;
            Description = macro.Description;
            BinaryCommands = new CCommand[macro.BinaryCommands.Length];
            for (int i = 0; i < BinaryCommands.Length; i++)
                BinaryCommands[i] = new CCommand(macro.BinaryCommands[i]);
            LocationID = new CLocationID(macro.LocationID);
            CommandStrings = new CCommandString[macro.CommandStrings.Length];
            for (int i = 0; i < CommandStrings.Length; i++)
                CommandStrings[i] = new CCommandString(macro.CommandStrings[i]);
        }

		//Check for Macro Equality
        public override bool Equals(object other)
		{
            // Two macros are equal when all four scalar fields match, both arrays match element by
            // element in order, and the locations match by CLocationID.Equals. Arrays of different
            // lengths are unequal. A non-CMacro argument, including null, gives false.
            return other is CMacro &&
            _Macro.Name == ((CMacro)other)._Macro.Name &&
            _Macro.ID == ((CMacro)other)._Macro.ID &&
            _Macro.SubroomID == ((CMacro)other)._Macro.SubroomID &&
            _Macro.Description == ((CMacro)other)._Macro.Description &&
            BinaryCommandsEquals(((CMacro)other)._BinaryCommands) &&
            _LocationID.Equals(((CMacro)other)._LocationID) &&
            CommandStringsEquals(((CMacro)other)._CommandStrings);
        }

		//Get a Hash Code
        public override int GetHashCode() { return base.GetHashCode(); }

		//Validate all Macro Properties
        public virtual bool IsValid()
		{
            // The checks are joined with "and", so this returns true only when every field
            // passes.
            return
            IsValidName(_Macro.Name) &&
            IsValidID(_Macro.ID) &&
            IsValidSubroomID(_Macro.SubroomID) &&
            IsValidDescription(_Macro.Description);
		}

        //Get a Byte Array of Macro Data
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool Valid = true;
            // 1085 is the same payload type that SetPayloadData requires, so a payload built here
            // can be read back by it.
            C1Packet.InitPayload(out payload, 1085, 10);

            try
            {
                // Each string becomes its own sub-payload. Their lengths size the buffer and move
                // the write offset forward.
                C1Packet.SPayload nameValPayload = C1Packet.CreateStringPayload(_Macro.Name,0);
                C1Packet.SPayload descriptionValPayload = C1Packet.CreateStringPayload(_Macro.Description,0);
                // commandsDataLength totals the serialised lengths of both the binary commands and
                // the command strings. It is added to the size once.
                UInt32 commandsDataLength = 0;
                C1Packet.SPayload[] binaryCommands_ValPayloadArray = new C1Packet.SPayload[_BinaryCommands.Length];
                for (int i = 0; i < _BinaryCommands.Length; i++)
                {
                    _BinaryCommands[i].GetPayloadData(out binaryCommands_ValPayloadArray[i]);
                    commandsDataLength += binaryCommands_ValPayloadArray[i].Header.PayloadLength;
                }


                C1Packet.SPayload locationIDValPayload;
                _LocationID.GetPayloadData(out locationIDValPayload);

                C1Packet.SPayload[] commandStrings_ValPayloadArray = new C1Packet.SPayload[_CommandStrings.Length];
                for (int i = 0; i < _CommandStrings.Length; i++)
                {
                    _CommandStrings[i].GetPayloadData(out commandStrings_ValPayloadArray[i]);
                    commandsDataLength += commandStrings_ValPayloadArray[i].Header.PayloadLength;
                }

                UInt32 curInt = 0;
                UInt32 totalSize = 0;

                // The layout is: name, ID (4 bytes), SubroomID (4), description, command count
                // (4), commands, location, command-string count (4), command strings. For example,
                // a 10-byte name, a 12-byte description, a 20-byte location and two 30-byte
                // commands with no strings give 10 + 8 + 12 + 4 + 20 + 4 + 60 = 118 bytes.
                totalSize += nameValPayload.Header.PayloadLength + (sizeof(UInt32) * 2) + descriptionValPayload.Header.PayloadLength + sizeof(UInt32) + locationIDValPayload.Header.PayloadLength + sizeof(UInt32) + commandsDataLength;

                payload.Payload = new byte[totalSize];
                // curInt is the write offset. Each piece is copied at that offset, then curInt
                // advances by the piece's length. In the example above, the ID lands at 10,
                // SubroomID at 14, the description at 18 and the command count at 30.
                C1Packet.PayloadToByteArray(nameValPayload).CopyTo(payload.Payload, curInt);
                curInt += nameValPayload.Header.PayloadLength;
                //Serialize ID property into data array
                BitConverter.GetBytes(_Macro.ID).CopyTo(payload.Payload, curInt);
                curInt += sizeof(UInt32);
                //Serialize SubroomID property into data array
                BitConverter.GetBytes(_Macro.SubroomID).CopyTo(payload.Payload, curInt);
                curInt += sizeof(UInt32);
                C1Packet.PayloadToByteArray(descriptionValPayload).CopyTo(payload.Payload, curInt);
                curInt += descriptionValPayload.Header.PayloadLength;
                // The count written here is the stored field, while the loop below writes one
                // entry per array element. The setters keep the two equal.
                BitConverter.GetBytes(_BinaryCommandsCount).CopyTo(payload.Payload, curInt);
                curInt += sizeof(UInt32);
                for (int i = 0; i < binaryCommands_ValPayloadArray.Length; i++)
                {
                    C1Packet.PayloadToByteArray(binaryCommands_ValPayloadArray[i]).CopyTo(payload.Payload, curInt);
                    curInt += binaryCommands_ValPayloadArray[i].Header.PayloadLength;
                }
                C1Packet.PayloadToByteArray(locationIDValPayload).CopyTo(payload.Payload, curInt);
                curInt += locationIDValPayload.Header.PayloadLength;
                BitConverter.GetBytes(_CommandStringsCount).CopyTo(payload.Payload, curInt);
                curInt += sizeof(UInt32);
                for (int i = 0; i < commandStrings_ValPayloadArray.Length; i++)
                {
                    C1Packet.PayloadToByteArray(commandStrings_ValPayloadArray[i]).CopyTo(payload.Payload, curInt);
                    curInt += commandStrings_ValPayloadArray[i].Header.PayloadLength;
                }
                // Fills in the outer header's length from the finished buffer, so it has to run
                // after every byte is placed.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception, whether from a child serializer or from a copy that would run
                // past the buffer end, becomes a false result. payload may then hold a partly
                // filled buffer.
                Valid = false;
            }


            return Valid;
        }

		//Set Macro Data from a payload
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
            bool isValid = true;
            // Only payloads of type 1085 are parsed. Any other type returns false without touching
            // the macro.
            if (payload.Header.PayloadType == 1085)
            {
                try
                {
                    // While the flag is down, the setters skip their notifications. A single Macro
                    // notification is raised at the end instead.
                    if (!sendNotifications)
                        _SendNotification = false;

                    UInt32 _curInt = 0;
                    // _curInt walks payload.Payload in the order GetPayloadData wrote it. Each
                    // ByteArrayToPayload call and each 4-byte read moves it forward, so the fields
                    // must be read in exactly this order.
                    C1Packet.SPayload nameValPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref _curInt);
                    // With isCopy set, the name is still decoded so the offset moves past it, and
                    // the ID bytes are still skipped. Name, ID and LocationID keep their current
                    // values, and the remaining fields are loaded.
                    if (!isCopy) Name = Encoding.UTF8.GetString(nameValPayload.Payload);
                    if (!isCopy) ID = BitConverter.ToUInt32(payload.Payload, (int)_curInt);
                    _curInt += sizeof(UInt32);
                    SubroomID = BitConverter.ToUInt32(payload.Payload, (int)_curInt);
                    _curInt += sizeof(UInt32);
                    C1Packet.SPayload descriptionValPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref _curInt);
                    Description = Encoding.UTF8.GetString(descriptionValPayload.Payload);
                    UInt32 binaryCommandsCount = BitConverter.ToUInt32(payload.Payload, (int)_curInt);
                    _curInt += sizeof(UInt32);
                    // A count larger than the number of bytes left after the count field is
                    // refused before anything is allocated. For example, with 40 bytes left a
                    // count of 50 throws, and the catch below turns that into false.
                    if (binaryCommandsCount > payload.Payload.Length - _curInt)
                        throw new ArgumentOutOfRangeException(nameof(payload));
                    _BinaryCommandsCount = binaryCommandsCount;

                    // The array is replaced directly, not through the setter, and filled with one
                    // decoded command at a time. If a command fails to load, the loop stops, the
                    // later slots stay null, and the method finishes with false.
                    _BinaryCommands = new CCommand[_BinaryCommandsCount];
                    for (int i = 0; i < _BinaryCommandsCount; i++)
                    {
                        C1Packet.SPayload binaryCommands_ValPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref _curInt);
                        BinaryCommands[i] = new CCommand();
                        if (!BinaryCommands[i].SetPayloadData(binaryCommands_ValPayload, isCopy, sendNotifications))
                        {
                            isValid = false;
                            break;
                        }
                    }

                    // The location sub-payload is always read so the offset stays aligned, but it
                    // is applied only when isCopy is false.
                    C1Packet.SPayload locationIDValPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref _curInt);
                    if(!isCopy)
                        LocationID.SetPayloadData(locationIDValPayload, isCopy, sendNotifications);
                    UInt32 commandStringsCount = BitConverter.ToUInt32(payload.Payload, (int)_curInt);
                    _curInt += sizeof(UInt32);
                    // The same bound as for the command count applies to the command-string count.
                    if (commandStringsCount > payload.Payload.Length - _curInt)
                        throw new ArgumentOutOfRangeException(nameof(payload));
                    _CommandStringsCount = commandStringsCount;

                    _CommandStrings = new CCommandString[_CommandStringsCount];
                    for (int i = 0; i < _CommandStringsCount; i++)
                    {
                        C1Packet.SPayload commandStrings_ValPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref _curInt);
                        CommandStrings[i] = new CCommandString();
                        if (!CommandStrings[i].SetPayloadData(commandStrings_ValPayload, isCopy, sendNotifications))
                        {
                            isValid = false;
                            break;
                        }
                    }
                    // Turns notifications back on and announces the change to the whole object
                    // once.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("Macro");
                    }
                }
                catch
                {
                    // Parse errors, such as reading past the end of the buffer, become a false
                    // return. Fields already read keep their new values.
                    isValid = false;
                }
			}
            else
            {
                isValid = false;
            }

            return isValid;
		}

        //Set the LocationID Nodes
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// Builds this macro's path from its parent's path, then passes the resulting path down to
        /// every command and command string.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                // The new node names this macro by its current ID, with type 1085. For example, a
                // parent path [A, B] becomes [A, B, M], where M carries this macro's ID. The ID
                // setter does not update this stored node if the ID changes later.
                CIDNode curNode = new CIDNode();
                curNode.ObjectID = ID;
                curNode.Type = 1085u;

                CIDNode[] newIDNodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                    newIDNodes[i] = nodes[i];
                newIDNodes[newIDNodes.Length - 1] = curNode;

                // The path is replaced on the shared CLocationID and then serialised once, so that
                // TotalSize matches the encoded length of the new path.
                LocationID.VersionNumber = 1;
                LocationID.IDNode = newIDNodes;
                C1Packet.SPayload newPayload;
                LocationID.GetPayloadData(out newPayload);
                LocationID.TotalSize = newPayload.Header.PayloadLength;
            }

            // This runs whether or not a node was added, so with addNode false the children
            // receive the existing path unchanged.
            foreach (CCommand binaryCommands in _BinaryCommands)
            {
                binaryCommands.SetLocationNodes(LocationID.IDNode);
            }
            foreach (CCommandString commandStrings in _CommandStrings)
            {
                commandStrings.SetLocationNodes(LocationID.IDNode);
            }
        }

        //Get an object that exists in the local data structure
        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Resolves a path. This macro's own path must be a prefix of locationid. An equal-length
        /// match returns this macro, a longer path is passed to the children, and a shorter or
        /// mismatched path gives null. For example, with its own path [A, B], the query [A, B]
        /// returns this, [A, B, C] searches the children, and [A] or [A, X] returns null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object localObj = null;
            CLocationID localID = LocationID;

            if (localID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool isFound = true;
                for (ushort i = 0; i < localID.IDNode.Length; i++)
                {
                    if (!localID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        isFound = false;
                        break;
                    }
                }

                if (isFound)
                {
                    if (locationid.IDNode.Length > localID.IDNode.Length)
                    {
                        localObj = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        localObj = this;
                    }
                }
            }
            return localObj;
        }

        //Set an object that exists in the local data structure
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            // Uses the same prefix match as GetLocalObject. On an exact match, obj replaces this
            // macro's contents through SetValues only if it is a CMacro; any other type gives
            // false. A longer path is offered to the children.
            bool isValid = false;
            CLocationID localID = LocationID;

            if (localID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool isFound = true;
                for (ushort i = 0; i < localID.IDNode.Length; i++)
                {
                    if (!localID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        isFound = false;
                        break;
                    }
                }

                if (isFound)
                {
                    if (locationid.IDNode.Length > localID.IDNode.Length)
                    {
                        isValid = SetLocalObjectToChild(locationid, obj);
                    }
                    else if(obj is CMacro)
                    {
                        SetValues((CMacro)obj);
                        isValid = true;
                    }
                }
            }

            return isValid;
        }

        //Get the value of a certain element
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object retVal = null;
            // The result is dynamic, so a child's GetValue is bound at run time to the child's
            // actual type.
            dynamic localObj = GetLocalObject(locationid);

            if (localObj != null)
            {
                // When the resolved object is a macro, the switch reads this instance's
                // properties. A property ID that is not listed leaves the result null.
                if (localObj is CMacro)
                {
                    switch (propertyid)
                    {
                        // The case values match the _PropertyID constants: 0 for Name, 154 for ID,
                        // 264 for SubroomID and 65813 for Description.
                        case 0: retVal = Name; break;
                        case 154: retVal = ID; break;
                        case 264: retVal = SubroomID; break;
                        case 65813: retVal = Description; break;
                    }
                }
                else
                {
                    retVal = localObj.GetValue(locationid, propertyid);
                }
            }

            return retVal;
        }

        //Set the value of a certain element
        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool isValid = false;
            // The path is resolved the same way as in GetValue. A null result means the path is
            // not under this macro, and false is returned.
            dynamic localObj = GetLocalObject(locationid);

            if (localObj != null)
            {
                if (localObj is CMacro)
                {
                    switch (propertyid)
                    {
                        // Values pass through Convert and then the validating setters. Text that
                        // cannot be converted to uint throws out of this method, and a value the
                        // setter rejects is ignored without notice.
                        case 0: Name = Convert.ToString(value); break;
                        case 154: ID = Convert.ToUInt32(value); break;
                        case 264: SubroomID = Convert.ToUInt32(value); break;
                        case 65813: Description = Convert.ToString(value); break;
                    }
                    // Success is reported once the macro itself is addressed, whether or not the
                    // property ID matched a case and whether or not the setter accepted the value.
                    isValid = true;
                }
                else
                {
                    isValid = localObj.SetValue(locationid, propertyid, value);
                }
            }

            return isValid;
        }

		//Convert the Macro data structure to XML
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
		{
            bool isValid = true;

            try
            {
                // The element is named Macro, or, when a prefix is given, prefix_Macro; for
                // example "Item" gives Item_Macro.
                XElement root = new XElement(name == "" ? "Macro" : name + "_Macro");
                // FromXml reads this attribute on array children to put each one back into its
                // slot.
                root.SetAttributeValue("XmlArrayIndex", index);
                root.SetAttributeValue("Name", _Macro.Name);
                root.SetAttributeValue("ID", _Macro.ID);
                root.SetAttributeValue("SubroomID", _Macro.SubroomID);
                root.SetAttributeValue("Description", _Macro.Description);

                // Unknown attributes from the last FromXml are written after the known ones.
                // FromXml never stores a known attribute name in this list.
                foreach (var attr in _UnknownAttributes)
                    root.SetAttributeValue(attr.Name, attr.Value);

                root.SetAttributeValue("_BinaryCommandsCount", _BinaryCommandsCount);
                XElement binaryCommandsElement = new XElement("BinaryCommands");
                // The loop runs to the stored count, not to the array length, and each child adds
                // itself under the BinaryCommands wrapper with its index. A child failure returns
                // at once, before root is added to rootNode, so the parent receives nothing.
                for (UInt32 i1 = 0; i1 < _BinaryCommandsCount; i1++)
                {
                    isValid = _BinaryCommands[i1].ToXml(ref binaryCommandsElement, "BinaryCommands", i1);
                    if(!isValid)
                        return isValid;
                }
                root.Add(binaryCommandsElement);

                // The location is added directly under root, not inside a wrapper element.
                isValid = _LocationID.ToXml(ref root, "LocationID", 0);
                if (!isValid)
                    return isValid;

                root.SetAttributeValue("_CommandStringsCount", _CommandStringsCount);
                XElement commandStringsElement = new XElement("CommandStrings");
                for (UInt32 i1 = 0; i1 < _CommandStringsCount; i1++)
                {
                    isValid = _CommandStrings[i1].ToXml(ref commandStringsElement, "CommandStrings", i1);
                    if(!isValid)
                        return isValid;
                }
                root.Add(commandStringsElement);

                // Unknown child elements are appended last, after the known children.
                foreach (var node in _UnknownNodes)
                    root.Add(node);
                rootNode.Add(root);
            }
            catch
            {
                isValid = false;
            }

            return isValid;

		}

		//Configure the Macro data structure from XML
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
		{
            // Attributes are processed before elements, so the two count attributes are known by
            // the time the arrays are sized. A count that is absent from the XML keeps its
            // previous value.
            bool isValid = true;
            uint arrayIndex = 0;
            // The unknown lists are cleared first so that, after the load, they hold only what
            // this element contained.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            if (!sendNotifications)
                _SendNotification = false;

            // With isCopy set, Name and ID are left unchanged, and every other known attribute is
            // applied. Text in a numeric attribute that cannot be converted throws FormatException
            // out of this method, since it has no catch.
            foreach (XAttribute attribute in rootNode.Attributes())
            {
                switch (attribute.Name.LocalName)
                {
                    case "Name": if (!isCopy) Name = Convert.ToString(attribute.Value);
                        break;
                    case "ID": if (!isCopy)ID = Convert.ToUInt32(attribute.Value);
                        break;
                    case "SubroomID": SubroomID = Convert.ToUInt32(attribute.Value);
                        break;
                    case "Description": Description = Convert.ToString(attribute.Value);
                        break;
                    case "_BinaryCommandsCount": _BinaryCommandsCount = Convert.ToUInt32(attribute.Value);
                        break;
                    case "_CommandStringsCount": _CommandStringsCount = Convert.ToUInt32(attribute.Value);
                        break;
                    case "XmlArrayIndex": arrayIndex = Convert.ToUInt32(attribute.Value);
                        break;
                    default:
                        _UnknownAttributes.Add(attribute);
                        break;
                }
            }
            foreach (XElement element in rootNode.Nodes())
            {
                switch (element.Name.LocalName)
                {
                    case "LocationID":
                    case "LocationID_LocationID":
                        // The location is always loaded with isCopy false and notifications on,
                        // whatever this call was given.
                        isValid = _LocationID.FromXml(element, "", false, true);
                        if (!isValid)
                            return isValid;
                        break;
                    case "BinaryCommands":
                    case "BinaryCommands_Command":
                        // The array is reallocated only when its length differs from the count
                        // attribute, and only if the wrapper has at least that many child
                        // elements; otherwise the load returns false. Reallocation discards the
                        // existing commands, while an array of the right size is updated in place.
                        if (_BinaryCommands.Length != _BinaryCommandsCount)
                        {
                            if (_BinaryCommandsCount > element.Elements().Count())
                                return false;
                            _BinaryCommands = new CCommand[_BinaryCommandsCount];
                        }
                        foreach (XElement elementSub in element.Nodes())
                        {
                            switch (elementSub.Name.LocalName)
                            {
                                case "BinaryCommands":
                                case "BinaryCommands_Command":
                                    // Each child goes into the slot named by its XmlArrayIndex, so
                                    // children may appear in any order. A missing attribute, or an
                                    // index at or beyond the array length, throws.
                                    arrayIndex = Convert.ToUInt32(elementSub.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                    if (_BinaryCommands[arrayIndex] == null)
                                        _BinaryCommands[arrayIndex] = new CCommand();
                                    isValid = _BinaryCommands[arrayIndex].FromXml(elementSub, "", isCopy, sendNotifications);
                                    if (!isValid)
                                        return isValid;
                                    break;
                                default:
                                    // An unrecognised element inside the wrapper causes the whole
                                    // wrapper element to be kept as unknown.
                                    _UnknownNodes.Add(element);
                                    break;
                            }
                        }
                        break;
                    case "CommandStrings":
                    case "CommandStrings_CommandString":
                        // The command strings follow the same sizing and slotting rules as the
                        // binary commands.
                        if (_CommandStrings.Length != _CommandStringsCount)
                        {
                            if (_CommandStringsCount > element.Elements().Count())
                                return false;
                            _CommandStrings = new CCommandString[_CommandStringsCount];
                        }
                        foreach (XElement elementSub in element.Nodes())
                        {
                            switch (elementSub.Name.LocalName)
                            {
                                case "CommandStrings":
                                case "CommandStrings_CommandString":
                                    arrayIndex = Convert.ToUInt32(elementSub.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                    if (_CommandStrings[arrayIndex] == null)
                                        _CommandStrings[arrayIndex] = new CCommandString();
                                    isValid = _CommandStrings[arrayIndex].FromXml(elementSub, "", isCopy, sendNotifications);
                                    if (!isValid)
                                        return isValid;
                                    break;
                                default:
                                    _UnknownNodes.Add(element);
                                    break;
                            }
                        }
                        break;
                    default:
                        _UnknownNodes.Add(element);
                        break;
                }
            }

            // As in SetPayloadData, a quiet load ends by turning notifications back on and raising
            // one Macro notification.
            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("Macro");
            }

            return isValid;
        }

        //Clear the extra XML nodes
        public virtual void ClearExtraNodes()
        {
            // Clears the unknown XML kept for this macro and for its location, but not for the
            // commands or the command strings.
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            LocationID.ClearExtraNodes();
        }

        public virtual void SetSendNotification(bool send = true)
        {
            // Applies the flag to this macro and to each child up to the stored counts, so a whole
            // subtree is silenced or re-enabled in one call.
            _SendNotification = send;
            for(int i = 0; i < _BinaryCommandsCount; i++)
                _BinaryCommands[i].SetSendNotification(send);
            _LocationID.SetSendNotification(send);
            for (int i = 0; i < _CommandStringsCount; i++)
                _CommandStrings[i].SetSendNotification(send);

        }

#region Macro Helper Functions
//Macro Validation Functions
        //Validate Macro Name
        protected bool IsValidName(string name)
        {
            bool isValid = true;
            // Accepts any non-null string of up to 256 characters, including the empty string.
            if (name == null || name.Length < 0 || name.Length > 256)
                isValid = false;

            return isValid;
        }
        //Validate Macro ID
        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            // Every uint value passes these checks, so no ID is rejected.
            if (id < 0 || id > uint.MaxValue)
                isValid = false;
            else if (id % 1 != 0 && id != uint.MaxValue)
                isValid = false;

            return isValid;
        }
        //Validate Macro SubroomID
        protected bool IsValidSubroomID(uint subroomid)
        {
            bool isValid = true;
            if (subroomid < 0 || subroomid > uint.MaxValue)
                isValid = false;
            else if (subroomid % 1 != 0 && subroomid != uint.MaxValue)
                isValid = false;

            return isValid;
        }

        /// <summary>
        /// Replaces the array with one fresh default command per counted slot and drops any
        /// existing commands. The count field must be set before this is called.
        /// </summary>
        private void SetBinaryCommandsArray()
        {
            _BinaryCommands = new CCommand[_BinaryCommandsCount];
            for (int i = 0; i < _BinaryCommandsCount; i++)
            {
                _BinaryCommands[i] = new CCommand();
            }
        }

        /// <summary>
        /// Replaces the array with one fresh default command string per counted slot. The count
        /// field must be set before this is called.
        /// </summary>
        private void SetCommandStringsArray()
        {
            _CommandStrings = new CCommandString[_CommandStringsCount];
            for (int i = 0; i < _CommandStringsCount; i++)
            {
                _CommandStrings[i] = new CCommandString();
            }
        }

        //Validate Macro Description
        protected bool IsValidDescription(string description)
        {
            bool isValid = true;
            // Accepts 1 to 256 characters; null and the empty string are refused.
            if (description == null || description.Length < 1 || description.Length > 256)
                isValid = false;

            return isValid;
        }

        /// <summary>
        /// The lengths must match. Elements are then compared in order with CCommand.Equals, and
        /// the first difference ends the loop. Two empty arrays are equal.
        /// </summary>
        public bool BinaryCommandsEquals(CCommand[] other)
        {
            bool isEqual = true;
            if (_BinaryCommands.Length != other.Length)
                return false;

            for (int i = 0; i < other.Length; i++)
            {
                isEqual = _BinaryCommands[i].Equals(other[i]);
                if (!isEqual)
                    break;
            }
            return isEqual;
        }
        public bool LocationIDEquals(CLocationID other)
        {
            bool isEqual = _LocationID.Equals(other);
            if (!isEqual)
                return false;
            else
                return true;
        }
        /// <summary>
        /// Compares the same way as BinaryCommandsEquals, using CCommandString.Equals.
        /// </summary>
        public bool CommandStringsEquals(CCommandString[] other)
        {
            bool isEqual = true;
            if (_CommandStrings.Length != other.Length)
                return false;

            for (int i = 0; i < other.Length; i++)
            {
                isEqual = _CommandStrings[i].Equals(other[i]);
                if (!isEqual)
                    break;
            }
            return isEqual;
        }

        /// <summary>
        /// Searches the binary commands first and then the command strings, and returns the first
        /// non-null match. Once one child matches, no later child is asked.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            object localObj = null;
            if (localObj == null)
            {
                for (int i = 0; i < _BinaryCommands.Length; i++)
                {
                    localObj = _BinaryCommands[i].GetLocalObject(locationid);
                    if (localObj != null)
                        break;
                }
            }
            if (localObj == null)
            {
                for (int i = 0; i < _CommandStrings.Length; i++)
                {
                    localObj = _CommandStrings[i].GetLocalObject(locationid);
                    if (localObj != null)
                        break;
                }
            }
            return localObj;
        }

        /// <summary>
        /// Offers obj to each binary command and then to each command string, stopping at the first
        /// one that accepts it. False means none accepted it.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            bool isValid = false;
            if (!isValid)
            {
                for (int i = 0; i < _BinaryCommands.Length; i++)
                {
                    isValid = _BinaryCommands[i].SetLocalObject(locationid, obj);
                    if (isValid)
                        break;
                }
            }
            if (!isValid)
            {
                for (int i = 0; i < _CommandStrings.Length; i++)
                {
                    isValid = _CommandStrings[i].SetLocalObject(locationid, obj);
                    if (isValid)
                        break;
                }
            }
            return isValid;
        }

        #endregion

        #region INotifyPropertyChanged implementation
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when there is a subscriber and notifications are on. Events that
        /// occur while _SendNotification is false are dropped, not queued.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion INotifyPropertyChanged implementation
    }
}
