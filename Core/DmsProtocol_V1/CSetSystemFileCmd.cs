/*
 * Holds a command that carries a name, a binary filename, a message, three flags, a byte blob with
 * a declared length, and a CKernel, and moves these between packet bytes, XML and bindable
 * properties. All values live in one private struct. Public setters check each write and raise
 * PropertyChanged, and the packet, XML and copy paths mostly write through those setters.
 * GetPacketData writes the fields in a fixed order and SetPacketData reads them back in the same
 * order, so the two must change together. The blob setter rejects arrays longer than the stored
 * length, so the loading paths set the length first or write the field directly.
 */
using PelreTix;
using System;
using System.Xml;
using System.Xml.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace DmsProtocol_V1
{
    /// <summary>
    /// One instance holds one command. The copy constructor gives a new blob array and a new
    /// CKernel built from the source's kernel, but SetValues does not copy XSDFValueArray.
    /// </summary>
    public class CSetSystemFileCmd : IRCommand, IROblaLixObj, INotifyPropertyChanged
    {
        #region Structures
        #region Standard Structures
        /// <summary>
        /// Holds every value behind the public properties. GetPacketData and SetPacketData build
        /// and read the bytes field by field, not from this struct's memory layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SSetSystemFileCmd
        {
            public string Name;
            public bool SuccessStatus;
            public string BinaryFilename;
            public string Message;
            public bool Reset;
            public bool UseFTP;
            /// <summary>
            /// The blob bytes. The setter accepts an array only if its length is not above
            /// SDFValueArrayLength as it stands at that moment.
            /// </summary>
            public byte[] SDFValueArray;
            /// <summary>
            /// Only ToXml writes this element. It is not part of the packet, SetValues or Equals.
            /// </summary>
            public XElement XSDFValueArray;
            /// <summary>
            /// The declared blob length. It acts as the upper bound for the blob setter and is also
            /// sent on the wire as a separate 4-byte field after the blob payload.
            /// </summary>
            public uint SDFValueArrayLength;
        };
        #endregion
        #endregion Structures

        #region Variables
        #region Private Variables
        #region Setter Getter Variables
        private SSetSystemFileCmd _SetSystemFileCmd;
        /// <summary>
        /// SetDefaultValues resets this kernel and gives it ID 1, so a new command never starts
        /// with the kernel's own default ID.
        /// </summary>
        private CKernel _Kernel = new CKernel();
        #endregion Setter Getter Variables
        #region Xml Save File Variables
        /// <summary>
        /// FromXml collects child elements it does not recognise here, and ToXml appends them
        /// again, so unknown XML survives a load and save.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        /// <summary>
        /// FromXml collects attributes it does not recognise here, and ToXml writes them back onto
        /// the element.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, both the setters and OnPropertyChanged skip raising events. FromXml clears
        /// it to batch a load into a single notification.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion Xml Save File Variables
        #endregion Private Variables
        #endregion Variables

        #region Construction and Destruction
        /// <summary>
        /// Writes non-null strings and an empty array straight into the struct before
        /// SetDefaultValues runs the checking setters.
        /// </summary>
        public CSetSystemFileCmd()
        {
            _SetSystemFileCmd.Name = string.Empty;
            _SetSystemFileCmd.BinaryFilename = string.Empty;
            _SetSystemFileCmd.Message = string.Empty;
            _SetSystemFileCmd.SDFValueArrayLength = 0;
            // With the length at 0, this gives an empty array, which passes the blob check against
            // a length of 0.
            _SetSystemFileCmd.SDFValueArray = new byte[_SetSystemFileCmd.SDFValueArrayLength];
            SetDefaultValues();
        }
        /// <summary>
        /// Starts from defaults, then copies every field from the source through SetValues.
        /// </summary>
        public CSetSystemFileCmd(CSetSystemFileCmd setsystemfilecmd)
            :this()
        {
            SetValues(setsystemfilecmd);
        }
        /// <summary>
        /// Starts from defaults, then decodes the packet. A wrong payload type or a decode failure
        /// is not reported by this constructor.
        /// </summary>
        public CSetSystemFileCmd(C1Packet.SPacket packet)
            : this()
        {
            SetPacketData(packet);
        }

        /// <summary>
        /// Reads one packet from the start of the array, because the index starts at 0, then
        /// decodes it as in the packet constructor.
        /// </summary>
        public CSetSystemFileCmd(byte[] data)
            : this()
        {
            uint index = 0;
            C1Packet.SPacket packet = C1Packet.ByteArrayToPacket(data, ref index);
            SetPacketData(packet);
        }

        ~CSetSystemFileCmd()
        {
        }
        #endregion Construction and Destruction

        #region Public Methods
        #region Setter Getter Methods
        public string Name
        {
            get
            {
                return _SetSystemFileCmd.Name;
            }
            set
            {
                // A value that fails IsValidName, such as null or a string of 257 characters, is
                // dropped silently and the old name stays. The event below is raised either way.
                if(value != _SetSystemFileCmd.Name)
                {
                    String Name = value;
                    if (IsValidName(Name))
                    {
                        _SetSystemFileCmd.Name = Name;
                    }
                }
                // Raised even when the value was unchanged or rejected, as long as notifications
                // are on.
                if (_SendNotification)
                {
                    OnPropertyChanged("Name");
                }
            }
        }

        public bool SuccessStatus
        {
            get
            {
                return _SetSystemFileCmd.SuccessStatus;
            }
            set
            {
                // IsValidSuccessStatus accepts every value, so any change is stored.
                if(value != _SetSystemFileCmd.SuccessStatus)
                {
                    bool SuccessStatus = value;
                    if (IsValidSuccessStatus(SuccessStatus))
                    {
                        _SetSystemFileCmd.SuccessStatus = SuccessStatus;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("SuccessStatus");
                }
            }
        }

        public string BinaryFilename
        {
            get
            {
                return _SetSystemFileCmd.BinaryFilename;
            }
            set
            {
                if(value != _SetSystemFileCmd.BinaryFilename)
                {
                    String BinaryFilename = value;
                    // The same rule as Name applies: null or more than 256 characters keeps the
                    // old value.
                    if (IsValidBinaryFilename(BinaryFilename))
                    {
                        _SetSystemFileCmd.BinaryFilename = BinaryFilename;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("BinaryFilename");
                }
            }
        }

        public string Message
        {
            get
            {
                return _SetSystemFileCmd.Message;
            }
            set
            {
                if(value != _SetSystemFileCmd.Message)
                {
                    String Message = value;
                    // The same rule as Name applies: null or more than 256 characters keeps the
                    // old value.
                    if (IsValidMessage(Message))
                    {
                        _SetSystemFileCmd.Message = Message;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Message");
                }
            }
        }

        public bool Reset
        {
            get
            {
                return _SetSystemFileCmd.Reset;
            }
            set
            {
                if(value != _SetSystemFileCmd.Reset)
                {
                    bool Reset = value;
                    if (IsValidReset(Reset))
                    {
                        _SetSystemFileCmd.Reset = Reset;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Reset");
                }
            }
        }

        public bool UseFTP
        {
            get
            {
                return _SetSystemFileCmd.UseFTP;
            }
            set
            {
                if(value != _SetSystemFileCmd.UseFTP)
                {
                    bool UseFTP = value;
                    if (IsValidUseFTP(UseFTP))
                    {
                        _SetSystemFileCmd.UseFTP = UseFTP;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("UseFTP");
                }
            }
        }

        public byte[] SDFValueArray
        {
            get
            {
                return _SetSystemFileCmd.SDFValueArray;
            }
            set
            {
                // This is a reference comparison. Assigning a different array with equal contents
                // still runs the check and stores it.
                if(value != _SetSystemFileCmd.SDFValueArray)
                {
                    byte[] SDFValueArray = value;
                    // The check compares against the length stored now. For example, with
                    // SDFValueArrayLength at 4, a 5-byte array is rejected and the old array
                    // stays.
                    if (IsValidSDFValueArray(SDFValueArray))
                    {
                        _SetSystemFileCmd.SDFValueArray = SDFValueArray;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("SDFValueArray");
                }
            }
        }
        public XElement XSDFValueArray
        {
            get
            {
                return _SetSystemFileCmd.XSDFValueArray;
            }
            set
            {
                // This setter has no check. It raises the notification under the name
                // "SDFValueArray", not its own name.
                _SetSystemFileCmd.XSDFValueArray = value;
                if (_SendNotification)
                {
                    OnPropertyChanged("SDFValueArray");
                }
            }
        }

        public uint SDFValueArrayLength
        {
            get
            {
                return _SetSystemFileCmd.SDFValueArrayLength;
            }
            set
            {
                if(value != _SetSystemFileCmd.SDFValueArrayLength)
                {
                    uint SDFValueArrayLength = value;
                    if (SDFValueArrayLength > UInt32.MaxValue)
                    {
                        SDFValueArrayLength = UInt32.MaxValue;
                    }
                    if (SDFValueArrayLength < 0)
                    {
                        SDFValueArrayLength = 0;
                    }
                    // The stored length does not have to match the blob's actual size.
                    // SetPacketData can store a wire value that differs from the array length.
                    if (IsValidSDFValueArrayLength(SDFValueArrayLength))
                    {
                        _SetSystemFileCmd.SDFValueArrayLength = SDFValueArrayLength;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("SDFValueArrayLength");
                }
            }
        }

        // The names the V9 translator uses for the file blob.
        public byte[] BinaryBlobData { get { return SDFValueArray; } set { SDFValueArray = value; } }
        /// <summary>
        /// Both aliases go through the checking setters, so callers must set BinaryBlobDataLength
        /// before BinaryBlobData, or a larger blob is rejected.
        /// </summary>
        public uint BinaryBlobDataLength { get { return SDFValueArrayLength; } set { SDFValueArrayLength = value; } }

        public CKernel Kernel
        {
            get
            {
                return _Kernel;
            }
            set
            {
                _Kernel = value;
            }
        }
        #endregion Setter Getter Methods

        /// <summary>
        /// The order matters: the empty blob is assigned while the length is still 0 or larger, and
        /// the empty array passes the check either way.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            Name = "";
            SuccessStatus = false;
            BinaryFilename = "";
            Message = "";
            Reset = false;
            UseFTP = false;
            SDFValueArray = new byte[0];
            SDFValueArrayLength = 0;
            Kernel.SetDefaultValues();
            Kernel.ID = 1;
        }
        /// <summary>
        /// Strings and flags go through the setters. A source string over 256 characters would
        /// leave this instance's value unchanged.
        /// </summary>
        public void SetValues(CSetSystemFileCmd setsystemfilecmd)
        {
            Name = setsystemfilecmd.Name;
            SuccessStatus = setsystemfilecmd.SuccessStatus;
            BinaryFilename = setsystemfilecmd.BinaryFilename;
            Message = setsystemfilecmd.Message;
            Reset = setsystemfilecmd.Reset;
            UseFTP = setsystemfilecmd.UseFTP;
            // Writing the field directly skips the blob check, which would otherwise reject a
            // source blob longer than this instance's current length. The length is copied just
            // after.
            _SetSystemFileCmd.SDFValueArray = new byte[setsystemfilecmd.SDFValueArray.Length];
            // Copies the source bytes into the new array, so the two commands never share a blob
            // buffer.
            setsystemfilecmd.SDFValueArray.CopyTo(SDFValueArray, 0);
            SDFValueArrayLength = setsystemfilecmd.SDFValueArrayLength;
            // Builds a new kernel from the source's kernel instead of sharing the source's kernel
            // object.
            Kernel = new CKernel(setsystemfilecmd.Kernel);
        }

        public override bool Equals(object other)
        {
            // Compares the strings, the flags, the declared blob length and the kernel. The blob
            // bytes and XSDFValueArray are not compared, so two commands with the same length but
            // different bytes count as equal.
            return ((other is CSetSystemFileCmd) &&
                (_SetSystemFileCmd.Name == ((CSetSystemFileCmd)other)._SetSystemFileCmd.Name) &&
                (_SetSystemFileCmd.SuccessStatus == ((CSetSystemFileCmd)other)._SetSystemFileCmd.SuccessStatus) &&
                (_SetSystemFileCmd.BinaryFilename == ((CSetSystemFileCmd)other)._SetSystemFileCmd.BinaryFilename) &&
                (_SetSystemFileCmd.Message == ((CSetSystemFileCmd)other)._SetSystemFileCmd.Message) &&
                (_SetSystemFileCmd.Reset == ((CSetSystemFileCmd)other)._SetSystemFileCmd.Reset) &&
                (_SetSystemFileCmd.UseFTP == ((CSetSystemFileCmd)other)._SetSystemFileCmd.UseFTP) &&
                (_SetSystemFileCmd.SDFValueArrayLength == ((CSetSystemFileCmd)other)._SetSystemFileCmd.SDFValueArrayLength) &&
                this._Kernel.Equals(((CSetSystemFileCmd)other)._Kernel) && true);
        }
        public override int GetHashCode()
        {
        	return base.GetHashCode();
        }

        /// <summary>
        /// Falls back to object.ToString, the type's full name, when Name is empty, so a display
        /// list never shows a blank entry.
        /// </summary>
        public override string ToString()
        {
            String Name = this.Name;
            if (Name == string.Empty)
            {
                Name = base.ToString();
            }
            return Name;
        }

        public virtual bool IsValid()
        {
            // The checks are combined with AND, so every check must pass. The boolean checks
            // always return true.
            return (IsValidName(_SetSystemFileCmd.Name) &&
                IsValidSuccessStatus(_SetSystemFileCmd.SuccessStatus) &&
                IsValidBinaryFilename(_SetSystemFileCmd.BinaryFilename) &&
                IsValidMessage(_SetSystemFileCmd.Message) &&
                IsValidReset(_SetSystemFileCmd.Reset) &&
                IsValidUseFTP(_SetSystemFileCmd.UseFTP) &&
                IsValidSDFValueArray(_SetSystemFileCmd.SDFValueArray) &&
                IsValidSDFValueArrayLength(_SetSystemFileCmd.SDFValueArrayLength));
        }

        /// <summary>
        /// Always SetSystemFile. GetPacketData stamps this type on the packet, and SetPacketData
        /// requires it.
        /// </summary>
        public Constants.EPayloadType PayloadType
        {
            get
            {
                return Constants.EPayloadType.SetSystemFile;
            }
        }

        /// <summary>
        /// Builds the payload in this order: Name, SuccessStatus, BinaryFilename, Message, Reset,
        /// UseFTP, the blob payload, the 4-byte length, then the kernel payload. SetPacketData must
        /// read the same order.
        /// </summary>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            //Create the packet with a bogus total packet length for now
            C1Packet.InitPacket(out packet, (ushort)Constants.EPayloadType.SetSystemFile, 10);
            C1Packet.SPayload Payload_Name = C1Packet.CreateStringPayload(_SetSystemFileCmd.Name);
            C1Packet.SPayload Payload_BinaryFilename = C1Packet.CreateStringPayload(_SetSystemFileCmd.BinaryFilename);
            C1Packet.SPayload Payload_Message = C1Packet.CreateStringPayload(_SetSystemFileCmd.Message);
            C1Packet.SPayload Payload_SDFValueArray;
            // Wraps the blob as a Byte-typed payload. CalculatePayloadLength fills its header
            // length, which the size sum and the offset steps below depend on.
            C1Packet.InitPayload(out Payload_SDFValueArray, (ushort)Constants.EPayloadType.Byte, 1);
            Payload_SDFValueArray.Payload = _SetSystemFileCmd.SDFValueArray;
            C1Packet.CalculatePayloadLength(ref Payload_SDFValueArray);
            C1Packet.SPayload Payload_Kernel;
            _Kernel.GetPayloadData(out Payload_Kernel);
            // The write offset into the payload. Each step advances it by exactly the size just
            // copied.
            uint packetIndex = 0;
            //Calculate the new packet length
            uint RMLength =
                Payload_Name.Header.PayloadLength +
                1 + //1 byte for the fixed length array length for SuccessStatus
                Payload_BinaryFilename.Header.PayloadLength +
                Payload_Message.Header.PayloadLength +
                1 + //1 byte for the fixed length array length for Reset
                1 + //1 byte for the fixed length array length for UseFTP
                Payload_SDFValueArray.Header.PayloadLength +
                4 + //4 bytes for the fixed length array length for SDFValueArrayLength
                Payload_Kernel.Header.PayloadLength;
            // The buffer size is the sum of the three string payload lengths, the blob and kernel
            // payload lengths, plus 7 bytes for three 1-byte booleans and one 4-byte uint. For
            // example, with all those payload lengths at 20 bytes each, the buffer is 5 × 20 + 7 =
            // 107 bytes.
            packet.Payload.Payload = new byte[RMLength];
            C1Packet.PayloadToByteArray(Payload_Name).CopyTo(packet.Payload.Payload, packetIndex);
            // Advancing by the header length assumes it equals the number of bytes
            // PayloadToByteArray just wrote. Otherwise later fields overlap or leave gaps.
            packetIndex += Payload_Name.Header.PayloadLength;
            // BitConverter writes a bool as a single byte, which matches the 1-byte step that
            // follows.
            BitConverter.GetBytes(_SetSystemFileCmd.SuccessStatus).CopyTo(packet.Payload.Payload, packetIndex);
            packetIndex += 1; //1 byte for the fixed length array length for SuccessStatus
            C1Packet.PayloadToByteArray(Payload_BinaryFilename).CopyTo(packet.Payload.Payload, packetIndex);
            packetIndex += Payload_BinaryFilename.Header.PayloadLength;
            C1Packet.PayloadToByteArray(Payload_Message).CopyTo(packet.Payload.Payload, packetIndex);
            packetIndex += Payload_Message.Header.PayloadLength;
            BitConverter.GetBytes(_SetSystemFileCmd.Reset).CopyTo(packet.Payload.Payload, packetIndex);
            packetIndex += 1; //1 byte for the fixed length array length for Reset
            BitConverter.GetBytes(_SetSystemFileCmd.UseFTP).CopyTo(packet.Payload.Payload, packetIndex);
            packetIndex += 1; //1 byte for the fixed length array length for UseFTP
            C1Packet.PayloadToByteArray(Payload_SDFValueArray).CopyTo(packet.Payload.Payload, packetIndex);
            packetIndex += Payload_SDFValueArray.Header.PayloadLength;
            // BitConverter writes the uint in machine byte order, which SetPacketData reads back
            // with BitConverter.ToUInt32.
            BitConverter.GetBytes(_SetSystemFileCmd.SDFValueArrayLength).CopyTo(packet.Payload.Payload, packetIndex);
            packetIndex += 4; //4 bytes for the fixed length array length for SDFValueArrayLength
            C1Packet.PayloadToByteArray(Payload_Kernel).CopyTo(packet.Payload.Payload, packetIndex);
            packetIndex += Payload_Kernel.Header.PayloadLength;

            // Replaces the placeholder length of 10 given to InitPacket with the real length, now
            // that the payload is filled.
            C1Packet.CalculatePacketLength(ref packet);
            return packet;
        }

        /// <summary>
        /// Returns false without touching any field if the payload type is not SetSystemFile.
        /// </summary>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool bValid = true;
            // Any exception while reading, such as reading past the end of a short buffer, is
            // caught and returns false. Fields assigned before the failure keep their new values.
            if ((packet.Payload.Header.PayloadType == (uint)Constants.EPayloadType.SetSystemFile))
            {
                try
                {
                    uint index = 0;
                    C1Packet.SPayload Payload_Name =
                        C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    // The string payload bytes are decoded as UTF-8. A decoded string over 256
                    // characters is dropped by the setter instead of failing the read.
                    this.Name = Encoding.UTF8.GetString(Payload_Name.Payload);
                    this.SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)index);
                    index += 1; //1 byte for the fixed length array length for SuccessStatus
                    C1Packet.SPayload Payload_BinaryFilename =
                        C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    this.BinaryFilename = Encoding.UTF8.GetString(Payload_BinaryFilename.Payload);
                    C1Packet.SPayload Payload_Message =
                        C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    this.Message = Encoding.UTF8.GetString(Payload_Message.Payload);
                    this.Reset = BitConverter.ToBoolean(packet.Payload.Payload, (int)index);
                    index += 1; //1 byte for the fixed length array length for Reset
                    this.UseFTP = BitConverter.ToBoolean(packet.Payload.Payload, (int)index);
                    index += 1; //1 byte for the fixed length array length for UseFTP
                    C1Packet.SPayload Payload_SDFValueArray =
                        C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    // Raises the length to the blob's real size first, so the next line's check
                    // accepts the blob.
                    this.SDFValueArrayLength = (uint)Payload_SDFValueArray.Payload.Length;
                    this.SDFValueArray = Payload_SDFValueArray.Payload;
                    // Then overwrites the length with the value sent on the wire. This value is
                    // stored even if it differs from the blob size just read.
                    this.SDFValueArrayLength = BitConverter.ToUInt32(packet.Payload.Payload, (int)index);
                    index += 4; //4 bytes for the fixed length array length for SDFValueArrayLength
                    C1Packet.SPayload Payload_Kernel =
                        C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    // The kernel payload comes last and is decoded by the kernel itself.
                    _Kernel.SetPayloadData(Payload_Kernel);
                }
                catch
                {
                    bValid = false;
                }
            }
            else
            {
                bValid = false;
            }
            return bValid;
        }

        /// <summary>
        /// Adds one element under rootNode and returns false if anything throws. It also returns
        /// false if the kernel fails to write, and in that case nothing is added to rootNode.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool bValid = true;
            try
            {
                // Without a name the element is "SetSystemFileCmd". With the name "Cmd" it becomes
                // "Cmd_SetSystemFileCmd".
                XElement xmlroot = new XElement(name == "" ? "SetSystemFileCmd" : name + "_SetSystemFileCmd");
                xmlroot.SetAttributeValue("XmlArrayIndex", index);
                xmlroot.SetAttributeValue("Name", _SetSystemFileCmd.Name);
                xmlroot.SetAttributeValue("SuccessStatus", _SetSystemFileCmd.SuccessStatus);
                xmlroot.SetAttributeValue("BinaryFilename", _SetSystemFileCmd.BinaryFilename);
                xmlroot.SetAttributeValue("Message", _SetSystemFileCmd.Message);
                xmlroot.SetAttributeValue("Reset", _SetSystemFileCmd.Reset);
                xmlroot.SetAttributeValue("UseFTP", _SetSystemFileCmd.UseFTP);
                // The blob is stored as a Base64 attribute, which FromXml decodes with
                // Convert.FromBase64String.
                String SDFValueArray = Convert.ToBase64String(_SetSystemFileCmd.SDFValueArray);
                xmlroot.SetAttributeValue("SDFValueArray", SDFValueArray);
                if (_SetSystemFileCmd.XSDFValueArray != null)
                {
                    // Wrapped in its own child element. FromXml does not parse this element and
                    // keeps it among the unknown nodes.
                    XElement Element_XSDFValueArray = new XElement("XSDFValueArray");
                    Element_XSDFValueArray.Add(_SetSystemFileCmd.XSDFValueArray);
                    xmlroot.Add(Element_XSDFValueArray);
                }
                xmlroot.SetAttributeValue("SDFValueArrayLength", _SetSystemFileCmd.SDFValueArrayLength);
                // Writes back attributes kept from the last FromXml, so unrecognised data survives
                // a round trip.
                foreach (XAttribute attribute in _UnknownAttributes)
                {
                    xmlroot.SetAttributeValue(attribute.Name, attribute.Value);
                }
                bValid = _Kernel.ToXml(ref xmlroot, "Kernel");
                if (!bValid)
                {
                    return bValid;
                }
                foreach (XElement element in _UnknownNodes)
                {
                    xmlroot.Add(element);
                }
                rootNode.Add(xmlroot);
            }
            catch
            {
                bValid = false;
            }
            return bValid;
        }

        /// <summary>
        /// Reads attributes in document order through the setters, then reads child elements.
        /// Format errors from Convert are not caught here, so they throw out of this method.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool bValid = true;
            // Clears what the previous load kept, so unknown data from an earlier load is not
            // written out again.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();
            // Turns off per-property events for the whole load. The single summary event is raised
            // at the end.
            if (!sendNotifications)
            {
                _SendNotification = false;
            }
            foreach (XAttribute xmlatt in rootNode.Attributes())
            {
                var case_tmp = xmlatt.Name.LocalName;
                if (case_tmp == "Name")
                {
                    this.Name = Convert.ToString(xmlatt.Value);
                }
                else if (case_tmp == "SuccessStatus")
                {
                    this.SuccessStatus = Convert.ToBoolean(xmlatt.Value);
                }
                else if (case_tmp == "BinaryFilename")
                {
                    this.BinaryFilename = Convert.ToString(xmlatt.Value);
                }
                else if (case_tmp == "Message")
                {
                    this.Message = Convert.ToString(xmlatt.Value);
                }
                else if (case_tmp == "Reset")
                {
                    this.Reset = Convert.ToBoolean(xmlatt.Value);
                }
                else if (case_tmp == "UseFTP")
                {
                    this.UseFTP = Convert.ToBoolean(xmlatt.Value);
                }
                else if (case_tmp == "SDFValueArray")
                {
                    // Raises the length to the decoded size before assigning the blob, so the blob
                    // check passes. A later SDFValueArrayLength attribute then replaces the
                    // length.
                    byte[] SDFValueArray = Convert.FromBase64String(xmlatt.Value);
                    this.SDFValueArrayLength = (uint)SDFValueArray.Length;
                    this.SDFValueArray = SDFValueArray;
                }
                else if (case_tmp == "SDFValueArrayLength")
                {
                    this.SDFValueArrayLength = Convert.ToUInt32(xmlatt.Value);
                }
                else if (case_tmp == "XmlArrayIndex")
                {
                    // The index only has to parse as a uint and is not stored. A value that does
                    // not parse throws.
                    Convert.ToUInt32(xmlatt.Value); //Just to check conversion valid, not used
                }
                else
                {
                    _UnknownAttributes.Add(xmlatt);
                }
            }
            foreach (XElement xmlele in rootNode.Nodes())
            {
                var case_tmp = xmlele.Name.LocalName;
        		// Accepts either element name for the kernel, and a failed kernel load returns
        		// false at once.
        		if (case_tmp == "Kernel" || case_tmp == "Kernel_Kernel")
                {
                    bValid = _Kernel.FromXml(xmlele);
                    if (!bValid)
                    {
                        return bValid;
                    }
                }
                else
                {
                    _UnknownNodes.Add(xmlele);
                }
            }
            // Turns notifications back on and raises one event named "SetSystemFileCmd" instead of
            // one per field.
            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("SetSystemFileCmd");
            }
            return bValid;
        }
        #endregion Public Methods

        #region Private Methods
        protected bool IsValidName(String name)
        {
            bool bValid = true;
            // Accepts null-free strings from 0 to 256 characters. The empty string is valid, 256
            // characters pass and 257 fail.
            if(name == null ||
                (name.Length < (0)) ||
                (name.Length > (256))
            )
            {
                bValid = false;
            }
            return bValid;
        }

        protected bool IsValidSuccessStatus(bool successstatus)
        {
            return true;
        }

        protected bool IsValidBinaryFilename(String binaryfilename)
        {
            bool bValid = true;
            if(binaryfilename == null ||
                (binaryfilename.Length < (0)) ||
                (binaryfilename.Length > (256))
            )
            {
                bValid = false;
            }
            return bValid;
        }

        protected bool IsValidMessage(String message)
        {
            bool bValid = true;
            if(message == null ||
                (message.Length < (0)) ||
                (message.Length > (256))
            )
            {
                bValid = false;
            }
            return bValid;
        }

        protected bool IsValidReset(bool reset)
        {
            return true;
        }

        protected bool IsValidUseFTP(bool useftp)
        {
            return true;
        }

        protected bool IsValidSDFValueArray(byte[] sdfvaluearray)
        {
            bool bValid = true;
            // Checks the candidate against the length stored in the instance, not against a
            // parameter, so the result depends on which of the two was set first.
            if(sdfvaluearray.Length > _SetSystemFileCmd.SDFValueArrayLength ||
                (sdfvaluearray.Length > UInt32.MaxValue))
            {
                bValid = false;
            }
            return bValid;
        }

        protected bool IsValidSDFValueArrayLength(uint sdfvaluearraylength)
        {
            bool bValid = true;
            if((sdfvaluearraylength < (0)) ||
                (sdfvaluearraylength > UInt32.MaxValue)
            )
            {
                bValid = false;
            }
            else
            {
                if ((sdfvaluearraylength % 1) != 0 &&
                    sdfvaluearraylength != UInt32.MaxValue)
                {
                    bValid = false;
                }
            }
            return bValid;
        }

        /// <summary>
        /// Compares the held kernel with another kernel through CKernel.Equals, the same test
        /// Equals uses.
        /// </summary>
        public bool KernelEquals(CKernel other)
        {
            return _Kernel.Equals(other);
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when there are subscribers and notifications are on. The setters
        /// check the flag as well.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion Private Methods
    }
}
