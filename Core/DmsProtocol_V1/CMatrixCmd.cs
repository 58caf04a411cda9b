/*
 * Holds the state of one command, made of a success flag, an ID, query, attenuation and mute
 * flags, a message, input and output group names, IDs and types, and a type byte, plus three
 * nested objects. It converts that state to and from a binary packet and an XML element. Each
 * field is written through a property setter that validates the value and raises PropertyChanged.
 * Defaults, copying, packet reading and XML loading all go through those setters, so they keep the
 * same limits. GetPacketData and SetPacketData must keep one field order. XML parts not recognized
 * on load are kept and written back on save.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.Text;
using DmsProtocol_V1;

namespace DmsProtocol_V1
{
    /// <summary>
    /// Equality, the packet form and the XML form all cover the struct fields and the three nested
    /// objects. Boomeranged takes part in none of them, so it is not carried through SetValues, a
    /// packet or XML.
    /// </summary>
    public class CMatrixCmd : IRCommand, IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>True when the command came back as the echo of one the program sent.</summary>
        public bool Boomeranged { get; set; }

        /// <summary>
        /// Holds the scalar state behind the public properties. The wire order is not taken from
        /// this layout: GetPacketData and SetPacketData list the fields one by one, so those two
        /// methods must change together.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)] private struct SMatrixCmd
        {
            public bool SuccessStatus;
            public uint ID;
            public bool Query;
            public bool UseAttenuation;
            /// <summary>
            /// Never null and at most 256 characters when set through the Message setter; the same
            /// holds for both group names.
            /// </summary>
            public string Message;
            public bool UseMute;
            public string InputGroupName;
            public string OutputGroupName;
            public uint InputGroupID;
            public uint InputGroupType;
            public uint OutputGroupID;
            public uint OutputGroupType;
            /// <summary>
            /// Stays within 0 to 200, because the setter clamps larger bytes to 200 before storing.
            /// </summary>
            public byte MatrixCmdType;
        };

        /// <summary>
        /// A struct held by value, so the setters update its fields in place and no other instance
        /// shares them.
        /// </summary>
        private SMatrixCmd _MatrixCmd;
        /// <summary>
        /// Each command starts with its own nested objects; the public setters below replace them
        /// by reference, with no copy and no change event.
        /// </summary>
        private CCrosspoint _Crosspoint = new CCrosspoint();
        private CLocationID _LocationID = new CLocationID();
        private COutputRefCpt _OutputRefCpt = new COutputRefCpt();

        /// <summary>
        /// Elements and attributes that FromXml did not recognize are kept here so ToXml can write
        /// them back; FromXml clears both lists before each load.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gate checked both by every setter and by OnPropertyChanged; FromXml turns it off during
        /// a load when asked not to notify.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Strings start empty instead of the struct's null default; SetDefaultValues then assigns
        /// every field through its setter, each raising a change event, though no handler can be
        /// attached yet.
        /// </summary>
        public CMatrixCmd()
        {
            _MatrixCmd.Message = string.Empty;
            _MatrixCmd.InputGroupName = string.Empty;
            _MatrixCmd.OutputGroupName = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Starts from defaults, then takes every field and new nested objects from the source
        /// through SetValues.
        /// </summary>
        public CMatrixCmd(CMatrixCmd matrixcmd) : this() { SetValues(matrixcmd); }
        /// <summary>
        /// Starts from defaults and then reads the packet; the boolean from SetPacketData is not
        /// passed on, so a packet of another type leaves the defaults and a short payload leaves
        /// only the fields read before the failure.
        /// </summary>
        public CMatrixCmd(C1Packet.SPacket packet) : this() { SetPacketData(packet); }
        /// <summary>
        /// Parses a packet from the buffer and then reads its payload as the packet constructor
        /// does; this constructor catches nothing, so anything thrown by ByteArrayToPacket reaches
        /// the caller.
        /// </summary>
        public CMatrixCmd(byte[] data) : this()
        {
            // Reading starts at offset zero, so the packet must begin at the first byte of data.
            UInt32 offset = 0;
            var packet = C1Packet.ByteArrayToPacket(data, ref offset);
            SetPacketData(packet);
        }

        ~CMatrixCmd() { }

        public bool SuccessStatus
        {
            get { return _MatrixCmd.SuccessStatus; }
            // Every setter follows one pattern: a different value is validated and stored only if
            // valid, otherwise it is dropped without error, and the change event is raised on
            // every assignment, even for an equal or rejected value, unless notifications are off.
            set
            {
                if (value != _MatrixCmd.SuccessStatus)
                {
                    bool _Value = value;
                    if (IsValidSuccessStatus(_Value))
                    {
                        _MatrixCmd.SuccessStatus = _Value;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("SuccessStatus");
                }
            }
        }

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// Also reachable as ObjectIndex; the event it raises names ID, not ObjectIndex.
        /// </summary>
        public UInt32 ID
        {
            get { return _MatrixCmd.ID; }
            set
            {
                if (value != _MatrixCmd.ID)
                {
                    UInt32 _Value = value;
                    if (_Value > UInt32.MaxValue)
                    {
                        _Value = UInt32.MaxValue;
                    }
                    if (_Value < UInt32.MinValue)
                    {
                        _Value = UInt32.MinValue;
                    }
                    if (IsValidID(_Value))
                    {
                        _MatrixCmd.ID = _Value;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        public bool Query
        {
            get { return _MatrixCmd.Query; }
            set
            {
                if (value != _MatrixCmd.Query)
                {
                    bool _Value = value;
                    if (IsValidQuery(_Value))
                    {
                        _MatrixCmd.Query = _Value;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("Query");
                }
            }
        }

        public bool UseAttenuation
        {
            get { return _MatrixCmd.UseAttenuation; }
            set
            {
                if (value != _MatrixCmd.UseAttenuation)
                {
                    bool _Value = value;
                    if (IsValidUseAttenuation(_Value))
                    {
                        _MatrixCmd.UseAttenuation = _Value;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("UseAttenuation");
                }
            }
        }

        /// <summary>
        /// A null or a string over 256 characters is ignored and the old text kept; assigning a
        /// 300-character string leaves the previous message in place yet still raises the Message
        /// event.
        /// </summary>
        public string Message
        {
            get { return _MatrixCmd.Message; }
            set
            {
                // String inequality compares content, so assigning equal text counts as no change.
                if (value != _MatrixCmd.Message)
                {
                    string _Value = value;
                    if (IsValidMessage(_Value))
                    {
                        _MatrixCmd.Message = _Value;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("Message");
                }
            }
        }

        public bool UseMute
        {
            get { return _MatrixCmd.UseMute; }
            set
            {
                if (value != _MatrixCmd.UseMute)
                {
                    bool _Value = value;
                    if (IsValidUseMute(_Value))
                    {
                        _MatrixCmd.UseMute = _Value;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("UseMute");
                }
            }
        }

        /// <summary>
        /// Same limits as Message: null and names over 256 characters are ignored.
        /// </summary>
        public string InputGroupName
        {
            get { return _MatrixCmd.InputGroupName; }
            set
            {
                if (value != _MatrixCmd.InputGroupName)
                {
                    string _Value = value;
                    if (IsValidInputGroupName(_Value))
                    {
                        _MatrixCmd.InputGroupName = _Value;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("InputGroupName");
                }
            }
        }

        /// <summary>
        /// Follows the InputGroupName rules.
        /// </summary>
        public string OutputGroupName
        {
            get { return _MatrixCmd.OutputGroupName; }
            set
            {
                if (value != _MatrixCmd.OutputGroupName)
                {
                    string _Value = value;
                    if (IsValidOutputGroupName(_Value))
                    {
                        _MatrixCmd.OutputGroupName = _Value;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("OutputGroupName");
                }
            }
        }

        /// <summary>
        /// Any 32-bit value that differs from the current one is stored; the group ID and type
        /// setters below behave the same way.
        /// </summary>
        public UInt32 InputGroupID
        {
            get { return _MatrixCmd.InputGroupID; }
            set
            {
                if (value != _MatrixCmd.InputGroupID)
                {
                    UInt32 _Value = value;
                    if (_Value > UInt32.MaxValue)
                    {
                        _Value = UInt32.MaxValue;
                    }
                    if (_Value < UInt32.MinValue)
                    {
                        _Value = UInt32.MinValue;
                    }
                    if (IsValidInputGroupID(_Value))
                    {
                        _MatrixCmd.InputGroupID = _Value;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("InputGroupID");
                }
            }
        }

        public UInt32 InputGroupType
        {
            get { return _MatrixCmd.InputGroupType; }
            set
            {
                if (value != _MatrixCmd.InputGroupType)
                {
                    UInt32 _Value = value;
                    if (_Value > UInt32.MaxValue)
                    {
                        _Value = UInt32.MaxValue;
                    }
                    if (_Value < UInt32.MinValue)
                    {
                        _Value = UInt32.MinValue;
                    }
                    if (IsValidInputGroupType(_Value))
                    {
                        _MatrixCmd.InputGroupType = _Value;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("InputGroupType");
                }
            }
        }

        public UInt32 OutputGroupID
        {
            get { return _MatrixCmd.OutputGroupID; }
            set
            {
                if (value != _MatrixCmd.OutputGroupID)
                {
                    UInt32 _Value = value;
                    if (_Value > UInt32.MaxValue)
                    {
                        _Value = UInt32.MaxValue;
                    }
                    if (_Value < UInt32.MinValue)
                    {
                        _Value = UInt32.MinValue;
                    }
                    if (IsValidOutputGroupID(_Value))
                    {
                        _MatrixCmd.OutputGroupID = _Value;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("OutputGroupID");
                }
            }
        }

        public UInt32 OutputGroupType
        {
            get { return _MatrixCmd.OutputGroupType; }
            set
            {
                if (value != _MatrixCmd.OutputGroupType)
                {
                    UInt32 _Value = value;
                    if (_Value > UInt32.MaxValue)
                    {
                        _Value = UInt32.MaxValue;
                    }
                    if (_Value < UInt32.MinValue)
                    {
                        _Value = UInt32.MinValue;
                    }
                    if (IsValidOutputGroupType(_Value))
                    {
                        _MatrixCmd.OutputGroupType = _Value;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("OutputGroupType");
                }
            }
        }

        /// <summary>
        /// Bytes above 200 are clamped before validation, so they are stored as 200 rather than
        /// rejected: setting 250 stores 200, and setting 200 afterwards raises the event but
        /// changes nothing.
        /// </summary>
        public byte MatrixCmdType
        {
            get { return _MatrixCmd.MatrixCmdType; }
            set
            {
                if (value != _MatrixCmd.MatrixCmdType)
                {
                    byte _Value = value;
                    if (_Value > 200)
                    {
                        _Value = 200;
                    }
                    if (_Value < 0)
                    {
                        _Value = 0;
                    }
                    // After the clamp this check cannot fail for a value passed through this
                    // setter.
                    if (IsValidMatrixCmdType(_Value))
                    {
                        _MatrixCmd.MatrixCmdType = _Value;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("MatrixCmdType");
                }
            }
        }

        /// <summary>
        /// Returns the live nested object, so callers can change it in place without any event from
        /// this command.
        /// </summary>
        public CCrosspoint Crosspoint
        {
            get { return _Crosspoint; }
            set { _Crosspoint = value; }
        }
        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// Both aliases read and write the single LocationID field, so assigning StackLocationID
        /// also changes what RoomLocationID returns.
        /// </summary>
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID LocationID
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }
        /// <summary>
        /// Same reference rules as Crosspoint: no copy and no event on assignment.
        /// </summary>
        public COutputRefCpt OutputRefCpt
        {
            get { return _OutputRefCpt; }
            set { _OutputRefCpt = value; }
        }

        /// <summary>
        /// Resets each field through its setter, so handlers see one event per field. The defaults
        /// are both Use flags true, all numbers zero and strings empty, and the nested objects are
        /// reset in place. Because this virtual method is called from the constructor, an override
        /// runs before a derived class's constructor body.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            SuccessStatus = false;
            ID = 0;
            Query = false;
            UseAttenuation = true;
            Message = "";
            UseMute = true;
            InputGroupName = "";
            OutputGroupName = "";
            InputGroupID = 0;
            InputGroupType = 0;
            OutputGroupID = 0;
            OutputGroupType = 0;
            MatrixCmdType = 0;

            // Setting the crosspoint's ID after its own reset makes 1 the default, whatever its
            // SetDefaultValues chose.
            Crosspoint.SetDefaultValues(); Crosspoint.ID = 1;
            LocationID.SetDefaultValues();
            OutputRefCpt.SetDefaultValues();
        }

        /// <summary>
        /// Copies through the setters, so limits and events apply as for any assignment. The nested
        /// objects become new instances built from the source's, so the two commands do not share
        /// nested object references; those replacements raise no events. A null source throws
        /// NullReferenceException on the first line.
        /// </summary>
        public void SetValues(CMatrixCmd matrixcmd)
        {
            SuccessStatus = matrixcmd.SuccessStatus;
            ID = matrixcmd.ID;
            Query = matrixcmd.Query;
            UseAttenuation = matrixcmd.UseAttenuation;
            Message = matrixcmd.Message;
            UseMute = matrixcmd.UseMute;
            InputGroupName = matrixcmd.InputGroupName;
            OutputGroupName = matrixcmd.OutputGroupName;
            InputGroupID = matrixcmd.InputGroupID;
            InputGroupType = matrixcmd.InputGroupType;
            OutputGroupID = matrixcmd.OutputGroupID;
            OutputGroupType = matrixcmd.OutputGroupType;
            MatrixCmdType = matrixcmd.MatrixCmdType;
            Crosspoint = new CCrosspoint(matrixcmd.Crosspoint);
            LocationID = new CLocationID(matrixcmd.LocationID);
            OutputRefCpt = new COutputRefCpt(matrixcmd.OutputRefCpt);
        }

        /// <summary>
        /// Compares the stored struct fields directly and the nested objects through their own
        /// Equals; a null or non-CMatrixCmd argument gives false through the type pattern. Strings
        /// compare by exact content, so messages "A" and "a" make two commands unequal.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CMatrixCmd otherT &&
            _MatrixCmd.SuccessStatus == otherT._MatrixCmd.SuccessStatus &&
            _MatrixCmd.ID == otherT._MatrixCmd.ID &&
            _MatrixCmd.Query == otherT._MatrixCmd.Query &&
            _MatrixCmd.UseAttenuation == otherT._MatrixCmd.UseAttenuation &&
            _MatrixCmd.Message == otherT._MatrixCmd.Message &&
            _MatrixCmd.UseMute == otherT._MatrixCmd.UseMute &&
            _MatrixCmd.InputGroupName == otherT._MatrixCmd.InputGroupName &&
            _MatrixCmd.OutputGroupName == otherT._MatrixCmd.OutputGroupName &&
            _MatrixCmd.InputGroupID == otherT._MatrixCmd.InputGroupID &&
            _MatrixCmd.InputGroupType == otherT._MatrixCmd.InputGroupType &&
            _MatrixCmd.OutputGroupID == otherT._MatrixCmd.OutputGroupID &&
            _MatrixCmd.OutputGroupType == otherT._MatrixCmd.OutputGroupType &&
            _MatrixCmd.MatrixCmdType == otherT._MatrixCmd.MatrixCmdType &&
            _Crosspoint.Equals(otherT._Crosspoint) &&
            _LocationID.Equals(otherT._LocationID) &&
            _OutputRefCpt.Equals(otherT._OutputRefCpt)
            ;
        }

        public override int GetHashCode() { return base.GetHashCode(); }

        public virtual bool IsValid()
        {
            return IsValidSuccessStatus(_MatrixCmd.SuccessStatus) ||
            IsValidID(_MatrixCmd.ID) ||
            IsValidQuery(_MatrixCmd.Query) ||
            IsValidUseAttenuation(_MatrixCmd.UseAttenuation) ||
            IsValidMessage(_MatrixCmd.Message) ||
            IsValidUseMute(_MatrixCmd.UseMute) ||
            IsValidInputGroupName(_MatrixCmd.InputGroupName) ||
            IsValidOutputGroupName(_MatrixCmd.OutputGroupName) ||
            IsValidInputGroupID(_MatrixCmd.InputGroupID) ||
            IsValidInputGroupType(_MatrixCmd.InputGroupType) ||
            IsValidOutputGroupID(_MatrixCmd.OutputGroupID) ||
            IsValidOutputGroupType(_MatrixCmd.OutputGroupType) ||
            IsValidMatrixCmdType(_MatrixCmd.MatrixCmdType)
            ;
        }

        // IRCommand methods
        public Constants.EPayloadType PayloadType { get { return Constants.EPayloadType.MatrixCmd; } }

        /// <summary>
        /// Builds the binary form in two passes: the buffer is sized by summing every item, then
        /// filled in the same order. The scalars total 25 bytes: four one-byte booleans, five
        /// four-byte integers and one byte. If the three strings and three nested payloads have
        /// lengths adding to 60, the buffer is 85 bytes.
        /// </summary>
        public virtual C1Packet.SPacket GetPacketData()
        {
            // InitPacket prepares the packet shell; the payload array is attached below and the
            // total length is computed only at the end.
            C1Packet.InitPacket(out C1Packet.SPacket packet, 15, 10);

            // Each string becomes its own nested payload with a header giving its length, which
            // lets SetPacketData step past it.
            C1Packet.SPayload message = C1Packet.CreateStringPayload(_MatrixCmd.Message, 0); // message
            C1Packet.SPayload inputgroupname = C1Packet.CreateStringPayload(_MatrixCmd.InputGroupName, 0); // inputgroupname
            C1Packet.SPayload outputgroupname = C1Packet.CreateStringPayload(_MatrixCmd.OutputGroupName, 0); // outputgroupname
            // The nested objects serialize themselves into payloads the same way.
            C1Packet.SPayload crosspoint; _Crosspoint.GetPayloadData(out crosspoint);
            C1Packet.SPayload locationid; _LocationID.GetPayloadData(out locationid);
            C1Packet.SPayload outputrefcpt; _OutputRefCpt.GetPayloadData(out outputrefcpt);

            uint offset = 0;
            // This sum must list exactly what is written below; a missing term makes a CopyTo run
            // past the end of the buffer and throw ArgumentException, while an extra term leaves
            // trailing zero bytes.
            uint packet_data_length = 0
            + sizeof(bool)
            + sizeof(UInt32)
            + sizeof(bool)
            + sizeof(bool)
            + message.Header.PayloadLength
            + sizeof(bool)
            + inputgroupname.Header.PayloadLength
            + outputgroupname.Header.PayloadLength
            + sizeof(UInt32)
            + sizeof(UInt32)
            + sizeof(UInt32)
            + sizeof(UInt32)
            + sizeof(byte)
            + crosspoint.Header.PayloadLength + locationid.Header.PayloadLength + outputrefcpt.Header.PayloadLength
            ;

            packet.Payload.Payload = new byte[packet_data_length];

            // BitConverter writes in the machine's byte order and a bool as one byte; offset
            // advances by each item's size so the next item lands right after it.
            BitConverter.GetBytes(_MatrixCmd.SuccessStatus).CopyTo(packet.Payload.Payload, offset); offset += sizeof(bool);
            BitConverter.GetBytes(_MatrixCmd.ID).CopyTo(packet.Payload.Payload, offset); offset += sizeof(UInt32);
            BitConverter.GetBytes(_MatrixCmd.Query).CopyTo(packet.Payload.Payload, offset); offset += sizeof(bool);
            BitConverter.GetBytes(_MatrixCmd.UseAttenuation).CopyTo(packet.Payload.Payload, offset); offset += sizeof(bool);
            C1Packet.PayloadToByteArray(message).CopyTo(packet.Payload.Payload, offset); offset += message.Header.PayloadLength;
            BitConverter.GetBytes(_MatrixCmd.UseMute).CopyTo(packet.Payload.Payload, offset); offset += sizeof(bool);
            C1Packet.PayloadToByteArray(inputgroupname).CopyTo(packet.Payload.Payload, offset); offset += inputgroupname.Header.PayloadLength;
            C1Packet.PayloadToByteArray(outputgroupname).CopyTo(packet.Payload.Payload, offset); offset += outputgroupname.Header.PayloadLength;
            BitConverter.GetBytes(_MatrixCmd.InputGroupID).CopyTo(packet.Payload.Payload, offset); offset += sizeof(UInt32);
            BitConverter.GetBytes(_MatrixCmd.InputGroupType).CopyTo(packet.Payload.Payload, offset); offset += sizeof(UInt32);
            BitConverter.GetBytes(_MatrixCmd.OutputGroupID).CopyTo(packet.Payload.Payload, offset); offset += sizeof(UInt32);
            BitConverter.GetBytes(_MatrixCmd.OutputGroupType).CopyTo(packet.Payload.Payload, offset); offset += sizeof(UInt32);
            // A byte needs no conversion and is stored directly.
            packet.Payload.Payload[offset] = _MatrixCmd.MatrixCmdType; offset += sizeof(byte);
            C1Packet.PayloadToByteArray(crosspoint).CopyTo(packet.Payload.Payload, offset); offset += crosspoint.Header.PayloadLength;
            C1Packet.PayloadToByteArray(locationid).CopyTo(packet.Payload.Payload, offset); offset += locationid.Header.PayloadLength;
            C1Packet.PayloadToByteArray(outputrefcpt).CopyTo(packet.Payload.Payload, offset); offset += outputrefcpt.Header.PayloadLength;

            // Called last, once the payload array is final.
            C1Packet.CalculatePacketLength(ref packet);

            return packet;
        }

        /// <summary>
        /// Reads the payload written by GetPacketData, in the same order. It returns false for any
        /// other payload type, or when reading throws, for example on a payload too short for the
        /// next field. Fields go through their setters one at a time, so a failure leaves earlier
        /// fields updated and later ones unchanged, and each field read raises its event. Setter
        /// limits apply: a type byte of 230 is stored as 200.
        /// </summary>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool status = true;
            if (packet.Payload.Header.PayloadType == 15)
            {
                try
                {
                    uint offset = 0;
                    // The fixed steps of 1 and 4 are the sizes of the bool and UInt32 written by
                    // GetPacketData; any non-zero byte reads as true.
                    SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)offset); offset += 1;
                    ID = BitConverter.ToUInt32(packet.Payload.Payload, (int)offset); offset += 4;
                    Query = BitConverter.ToBoolean(packet.Payload.Payload, (int)offset); offset += 1;
                    UseAttenuation = BitConverter.ToBoolean(packet.Payload.Payload, (int)offset); offset += 1;
                    // ByteArrayToPayload moves offset past the whole nested payload, so no manual
                    // step follows; its bytes are decoded as UTF-8.
                    var message = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
                    Message = Encoding.UTF8.GetString(message.Payload);
                    UseMute = BitConverter.ToBoolean(packet.Payload.Payload, (int)offset); offset += 1;
                    var inputgroupname = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
                    InputGroupName = Encoding.UTF8.GetString(inputgroupname.Payload);
                    var outputgroupname = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
                    OutputGroupName = Encoding.UTF8.GetString(outputgroupname.Payload);
                    InputGroupID = BitConverter.ToUInt32(packet.Payload.Payload, (int)offset); offset += 4;
                    InputGroupType = BitConverter.ToUInt32(packet.Payload.Payload, (int)offset); offset += 4;
                    OutputGroupID = BitConverter.ToUInt32(packet.Payload.Payload, (int)offset); offset += 4;
                    OutputGroupType = BitConverter.ToUInt32(packet.Payload.Payload, (int)offset); offset += 4;
                    MatrixCmdType = packet.Payload.Payload[offset]; offset += 1;
                    var crosspoint = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
                    // The nested objects are updated in place, not replaced, so references callers
                    // hold to them see the new data.
                    Crosspoint.SetPayloadData(crosspoint, false, true);
                    var locationid = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
                    LocationID.SetPayloadData(locationid, false, true);
                    var outputrefcpt = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
                    OutputRefCpt.SetPayloadData(outputrefcpt, false, true);

                }
                catch
                {
                    // Any exception, whether from reading, a setter or a nested object, makes the
                    // result false without undoing fields already set.
                    status = false;
                }
            }
            else
            {
                status = false;
            }

            return status;
        }

        /// <summary>
        /// Adds one element for this command under rootNode, named MatrixCmd or name plus
        /// _MatrixCmd, so "Main" gives Main_MatrixCmd. Scalars become attributes, then the kept
        /// unknown attributes are added, then the nested objects as child elements, then the kept
        /// unknown elements. The element is attached only after all of that succeeds, so a false
        /// result leaves rootNode as it was.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", UInt32 index = 0)
        {
            bool status = true;
            try
            {
                XElement childNode = new XElement(name == "" ? "MatrixCmd" : name + "_MatrixCmd");

                // Records the position passed by the caller; FromXml does not keep it.
                childNode.SetAttributeValue("XmlArrayIndex", index);
                childNode.SetAttributeValue("SuccessStatus", _MatrixCmd.SuccessStatus);
                childNode.SetAttributeValue("ID", _MatrixCmd.ID);
                childNode.SetAttributeValue("Query", _MatrixCmd.Query);
                childNode.SetAttributeValue("UseAttenuation", _MatrixCmd.UseAttenuation);
                childNode.SetAttributeValue("Message", _MatrixCmd.Message);
                childNode.SetAttributeValue("UseMute", _MatrixCmd.UseMute);
                childNode.SetAttributeValue("InputGroupName", _MatrixCmd.InputGroupName);
                childNode.SetAttributeValue("OutputGroupName", _MatrixCmd.OutputGroupName);
                childNode.SetAttributeValue("InputGroupID", _MatrixCmd.InputGroupID);
                childNode.SetAttributeValue("InputGroupType", _MatrixCmd.InputGroupType);
                childNode.SetAttributeValue("OutputGroupID", _MatrixCmd.OutputGroupID);
                childNode.SetAttributeValue("OutputGroupType", _MatrixCmd.OutputGroupType);
                childNode.SetAttributeValue("MatrixCmdType", _MatrixCmd.MatrixCmdType);
                // Kept attributes cannot clash with the names above, since FromXml sorted those
                // out by name; SetAttributeValue would replace one anyway.
                foreach(var unknownAttribute in _UnknownAttributes)
                {
                    childNode.SetAttributeValue(unknownAttribute.Name, unknownAttribute.Value);
                }
                // A false from a nested object stops at once and leaves the element unattached.
                status = Crosspoint.ToXml(ref childNode, "Crosspoint");
                if (status == false) return status;
                status = LocationID.ToXml(ref childNode, "LocationID");
                if (status == false) return status;
                status = OutputRefCpt.ToXml(ref childNode, "OutputRefCpt");
                if (status == false) return status;
                // Unknown elements are appended after the known nested ones, whatever their place
                // was in the loaded XML.
                foreach (var unknownNode in _UnknownNodes)
                {
                    childNode.Add(unknownNode);
                }
                rootNode.Add(childNode);
            }
            catch
            {
                status = false;
            }

            return status;
        }

        /// <summary>
        /// Loads from rootNode as this command's own element, the one ToXml created, not its
        /// parent: its attributes fill the fields and its children fill the nested objects.
        /// Attributes and children may come in any order, and missing ones keep their current
        /// values, so loading over a used object merges rather than resets.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool status = true;

            // Cleared first so the unknown parts of an earlier load do not carry into this one.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            // With notifications off, the setters stay silent during the load and one summary
            // event is raised at the end instead.
            if(!sendNotifications)
            {
                _SendNotification = false;
            }

            // This try has no catch: a malformed value, such as ID="abc" making Convert.ToUInt32
            // throw FormatException, leaves the method as an exception with earlier fields already
            // set, while the finally still turns notifications back on.
            try
            {
            foreach (var attribute in rootNode.Attributes())
            {
                switch (attribute.Name.LocalName)
                {
                    case "SuccessStatus":
                        // Convert.ToBoolean accepts True or False in any letter case and throws on
                        // other text.
                        SuccessStatus = Convert.ToBoolean(attribute.Value);
                        break;
                    case "ID":
                        ID = Convert.ToUInt32(attribute.Value);
                        break;
                    case "Query":
                        Query = Convert.ToBoolean(attribute.Value);
                        break;
                    case "UseAttenuation":
                        UseAttenuation = Convert.ToBoolean(attribute.Value);
                        break;
                    case "Message":
                        Message = Convert.ToString(attribute.Value);
                        break;
                    case "UseMute":
                        UseMute = Convert.ToBoolean(attribute.Value);
                        break;
                    case "InputGroupName":
                        InputGroupName = Convert.ToString(attribute.Value);
                        break;
                    case "OutputGroupName":
                        OutputGroupName = Convert.ToString(attribute.Value);
                        break;
                    case "InputGroupID":
                        InputGroupID = Convert.ToUInt32(attribute.Value);
                        break;
                    case "InputGroupType":
                        InputGroupType = Convert.ToUInt32(attribute.Value);
                        break;
                    case "OutputGroupID":
                        OutputGroupID = Convert.ToUInt32(attribute.Value);
                        break;
                    case "OutputGroupType":
                        OutputGroupType = Convert.ToUInt32(attribute.Value);
                        break;
                    case "MatrixCmdType":
                        // Convert.ToByte throws OverflowException above 255; values from 201 to
                        // 255 pass here and are clamped to 200 by the setter.
                        MatrixCmdType = Convert.ToByte(attribute.Value);
                        break;
                    case "XmlArrayIndex":
                        Convert.ToUInt32(attribute.Value);
                        break;
                    default:
                        _UnknownAttributes.Add(attribute);
                        break;
                }
            }

            foreach (XElement node in rootNode.Elements())
            {
                switch (node.Name.LocalName)
                {
                    // Both the bare name and the name with the type suffix are accepted; nested
                    // loads always run with notifications on, whatever sendNotifications says
                    // here.
                    case "Crosspoint": case "Crosspoint_Crosspoint":
                        status = Crosspoint.FromXml(node, "", false, true);
                        // A nested failure returns false at once: later children are not read and
                        // no summary event is raised, though the finally restores notifications.
                        if (status == false) return status;
                        break;
                    case "LocationID": case "LocationID_LocationID":
                        status = LocationID.FromXml(node, "", false, true);
                        if (status == false) return status;
                        break;
                    case "OutputRefCpt": case "OutputRefCpt_OutputRefCpt":
                        status = OutputRefCpt.FromXml(node, "", false, true);
                        if (status == false) return status;
                        break;
                    default:
                        _UnknownNodes.Add(node); //store arrays outside of classes
                        break;
                }
            }

            }
            finally
            {
                // Runs on normal exit, early return and exception alike, so the command never
                // stays silent after a load.
                if (!sendNotifications) _SendNotification = true;
            }

            // Reached only when every child loaded; the flag is set before the event because
            // OnPropertyChanged checks it too, and the single MatrixCmd event tells listeners to
            // reread everything.
            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("MatrixCmd");
            }

            return status;
        }

        /// <summary>
        /// Any boolean is accepted; the other boolean checks below work the same way.
        /// </summary>
        protected bool IsValidSuccessStatus(bool successstatus)
        {
            bool status = true;

                return status;
        }

        protected bool IsValidID(UInt32 id)
        {
            bool status = true;

            if (id < UInt32.MinValue || id > UInt32.MaxValue)
            {
                status = false;
            }
            else if (id % 1 != 0 && id != uint.MaxValue)
            {
                status = false;
            }
            return status;
        }

        protected bool IsValidQuery(bool query)
        {
            bool status = true;

                return status;
        }

        protected bool IsValidUseAttenuation(bool useattenuation)
        {
            bool status = true;

                return status;
        }

        /// <summary>
        /// Rejects null and anything over 256 characters: the empty string and a 256-character
        /// string pass, a 257-character one fails. Length counts UTF-16 code units, so a character
        /// outside the Basic Multilingual Plane counts as two.
        /// </summary>
        protected bool IsValidMessage(string message)
        {
            bool status = true;

            if (message == null || message.Length < 0 || message.Length > 256)
            {
                status = false;
            }
            return status;
        }

        protected bool IsValidUseMute(bool usemute)
        {
            bool status = true;

                return status;
        }

        /// <summary>
        /// Same limits as IsValidMessage.
        /// </summary>
        protected bool IsValidInputGroupName(string inputgroupname)
        {
            bool status = true;

            if (inputgroupname == null || inputgroupname.Length < 0 || inputgroupname.Length > 256)
            {
                status = false;
            }
            return status;
        }

        /// <summary>
        /// Same limits as IsValidMessage.
        /// </summary>
        protected bool IsValidOutputGroupName(string outputgroupname)
        {
            bool status = true;

            if (outputgroupname == null || outputgroupname.Length < 0 || outputgroupname.Length > 256)
            {
                status = false;
            }
            return status;
        }

        protected bool IsValidInputGroupID(UInt32 inputgroupid)
        {
            bool status = true;

            if (inputgroupid < UInt32.MinValue || inputgroupid > UInt32.MaxValue)
            {
                status = false;
            }
            else if (inputgroupid % 1 != 0 && inputgroupid != uint.MaxValue)
            {
                status = false;
            }
            return status;
        }

        protected bool IsValidInputGroupType(UInt32 inputgrouptype)
        {
            bool status = true;

            if (inputgrouptype < UInt32.MinValue || inputgrouptype > UInt32.MaxValue)
            {
                status = false;
            }
            else if (inputgrouptype % 1 != 0 && inputgrouptype != uint.MaxValue)
            {
                status = false;
            }
            return status;
        }

        protected bool IsValidOutputGroupID(UInt32 outputgroupid)
        {
            bool status = true;

            if (outputgroupid < UInt32.MinValue || outputgroupid > UInt32.MaxValue)
            {
                status = false;
            }
            else if (outputgroupid % 1 != 0 && outputgroupid != uint.MaxValue)
            {
                status = false;
            }
            return status;
        }

        protected bool IsValidOutputGroupType(UInt32 outputgrouptype)
        {
            bool status = true;

            if (outputgrouptype < UInt32.MinValue || outputgrouptype > UInt32.MaxValue)
            {
                status = false;
            }
            else if (outputgrouptype % 1 != 0 && outputgrouptype != uint.MaxValue)
            {
                status = false;
            }
            return status;
        }

        /// <summary>
        /// Accepts 0 through 200; because the setter clamps first, only a value handed to this
        /// method directly can fail, such as 201.
        /// </summary>
        protected bool IsValidMatrixCmdType(byte matrixcmdtype)
        {
            bool status = true;

            if (matrixcmdtype < 0 || matrixcmdtype > 200)
            {
                status = false;
            }
            else if (matrixcmdtype % 1 != 0 && matrixcmdtype != 200)
            {
                status = false;
            }
            return status;
        }

        // custom methods
        public bool CrosspointEquals(CCrosspoint other)
        {
            // Compares only the nested crosspoint, using its own Equals.
            return _Crosspoint.Equals(other);
        }
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }
        public bool OutputRefCptEquals(COutputRefCpt other)
        {
            return _OutputRefCpt.Equals(other);
        }
        /// <summary>
        /// Event triggers when variable values are changed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Event triggered method used to send changed values to rest of program.
        /// </summary>
        /// <param name="name"></param>
        protected virtual void OnPropertyChanged(string name) { if (PropertyChanged != null && _SendNotification) { PropertyChanged(this, new PropertyChangedEventArgs(name)); } }

    }
}
