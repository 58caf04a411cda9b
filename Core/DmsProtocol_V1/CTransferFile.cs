/*
 * Holds a file-transfer command's seven settings (names, flags, file type and user message) and
 * converts them to and from a binary packet and an XML element. Every path funnels through the
 * property setters: the constructors, SetDefaultValues, SetValues, SetPacketData and FromXml all
 * assign properties, so validation and change notification apply the same way. GetPacketData and
 * SetPacketData write and read the fields in one fixed order. ToXml and FromXml use attributes and
 * carry unrecognised XML attributes and child elements across a round trip. The _SendNotification
 * flag is shared state that lets FromXml apply many attributes quietly and raise one combined
 * notification at the end.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;

using static PelreTix.C1Packet;

namespace DmsProtocol_V1
{
    public class CTransferFile : IRCommand, IRRoomRObj, INotifyPropertyChanged
    {
        #region Definitions

        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential,
            Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct STransferFile
        {
            public string Name;                                     //String: Name of the file to be transferred
            public bool SuccessStatus;
            public string BinaryFilename;                           //String: name of the variable to hold the binary data
            public bool ToDevice;
            public byte FileType;
            public string Message;                                  //String: Message To User
            public bool UseFTP;                                     //Boolean: UseFTP Protocol
        }
        #endregion //Definitions

        #region Variables
        /// <summary>
        /// Held by value. All reads and writes of the transfer settings go through this one struct
        /// instance.
        /// </summary>
        private STransferFile _TransferFile;
        /// <summary>
        /// Child elements FromXml could not map to a property. ToXml adds them back so they survive
        /// a read/write cycle.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        /// <summary>
        /// Attributes FromXml did not recognise, kept for the same round trip as _UnknownNodes.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gate checked both by every setter and by OnPropertyChanged. FromXml clears it
        /// temporarily to suppress per-property events.
        /// </summary>
        protected bool _SendNotification = true;

        #endregion //Variables

        #region Constructors
        public CTransferFile()
            : base()
        {
            // Strings start non-null before SetDefaultValues runs. SetDefaultValues is virtual, so
            // a derived override runs here before the derived constructor body.
            _TransferFile.Name = string.Empty;
            _TransferFile.BinaryFilename = string.Empty;
            _TransferFile.Message = string.Empty;
            SetDefaultValues();
        }

        public CTransferFile(CTransferFile transferfile)
            : this()
        {
            // The defaults are applied first by this(), then each value is copied through the
            // setters. A null argument throws inside SetValues.
            SetValues(transferfile);
        } // CTransferFile
        
        public CTransferFile(SPacket packet)
            : this()
        {
            // If the packet's payload type does not match, SetPacketData returns false and the
            // defaults set by this() stay in place.
            SetPacketData(packet);
        } // CTransferFile

        public CTransferFile(byte[] data)
            : this()
        {
            uint I = 0;
            SPacket packet = ByteArrayToPacket(data, ref I);
            SetPacketData(packet);
         }// CTransferFile

        ~CTransferFile()
        {
          

        }
        #endregion //Constructors

        #region Properties

        public String Name
        {
            get { return this._TransferFile.Name; }

            set
            {
                // A value equal to the current one skips validation. A value that fails
                // IsValidName is dropped silently and the old name stays.
                if (value != this._TransferFile.Name)
                {
                    String x = value;
                    if (this.IsValidName(x))
                    {
                        this._TransferFile.Name = x;
                    }
                }
                // Raised even when the value was unchanged or rejected, so listeners cannot treat
                // the event as proof of a change.
                if (this._SendNotification) { this.OnPropertyChanged("Name"); }
            }
        }

        public Boolean SuccessStatus
        {
            get { return this._TransferFile.SuccessStatus; }

            set
            {
                // The Boolean and byte setters follow the same pattern as Name: compare, validate,
                // assign, then notify whenever notifications are on.
                if (value != this._TransferFile.SuccessStatus)
                {
                    Boolean x = value;
                    if (this.IsValidSuccessStatus(x))
                    { this._TransferFile.SuccessStatus = x; }
                }
                if (this._SendNotification) { this.OnPropertyChanged("SuccessStatus"); }
            }
        }


        public String BinaryFilename
        {
            get { return this._TransferFile.BinaryFilename; }

            set
            {
                if (value != this._TransferFile.BinaryFilename)
                {
                    String x = value;
                    if (this.IsValidBinaryFilename(x))
                    {
                        this._TransferFile.BinaryFilename = x;
                    }
                }
                if (this._SendNotification) { this.OnPropertyChanged("BinaryFilename"); }
            }
        }

        public Boolean ToDevice
        {
            get { return this._TransferFile.ToDevice; }

            set
            {
                if (value != this._TransferFile.ToDevice)
                {
                    Boolean x = value;
                    if (this.IsValidToDevice(x))
                    { this._TransferFile.ToDevice = x; }
                }
                if (this._SendNotification) { this.OnPropertyChanged("ToDevice"); }
            }
        }

        [DisplayName("FilterType")]
        [DisplayType(typeof(EFilterType))]
        public Byte FileType
        {
            get { return this._TransferFile.FileType; }
            set
            {
                if (value != this._TransferFile.FileType)
                {
                    Byte val = value;
                    if (val > Byte.MaxValue) { val = Byte.MaxValue; }
                    if (val < Byte.MinValue) { val = Byte.MinValue; }
                    // IsValidFileType accepts every byte value, so any byte reaches the field.
                    if (this.IsValidFileType(val))
                    { this._TransferFile.FileType = val; }
                }
                if (this._SendNotification) { this.OnPropertyChanged("FileType"); }
            }
        }

        public String Message
        {
            get { return this._TransferFile.Message; }

            set
            {
                if (value != this._TransferFile.Message)
                {
                    String x = value;
                    if (this.IsValidMessage(x))
                    {
                        this._TransferFile.Message = x;
                    }
                }
                if (this._SendNotification) { this.OnPropertyChanged("Message"); }
            }
        }

        public Boolean UseFTP
        {
            get { return this._TransferFile.UseFTP; }

            set
            {
                if (value != this._TransferFile.UseFTP)
                {
                    Boolean x = value;
                    if (this.IsValidUseFTP(x))
                    { this._TransferFile.UseFTP = x; }
                }
                if (this._SendNotification) { this.OnPropertyChanged("UseFTP"); }
            }
        }

        #endregion

        #region Functions
        public virtual void SetDefaultValues()
        {
            // Each default goes through its setter and raises its own PropertyChanged unless
            // _SendNotification is false.
            this.Name = "";
            this.SuccessStatus = false;
            this.BinaryFilename = "";
            this.ToDevice = true;
            this.FileType = 0;
            this.Message = "";
            this.UseFTP = false;
        }

        public void SetValues(CTransferFile transferfile)
        {
            // Copies through the setters rather than the struct, so the source's values are
            // validated again and each copy raises a notification.
            this.Name = transferfile.Name;
            this.SuccessStatus = transferfile.SuccessStatus;
            this.BinaryFilename = transferfile.BinaryFilename;
            this.ToDevice = transferfile.ToDevice;
            this.FileType = transferfile.FileType;
            this.Message = transferfile.Message;
            this.UseFTP = transferfile.UseFTP;
        }

        public override bool Equals(object other)
        {
            bool ret = false;

            // Equal only when other is a CTransferFile and all seven fields match. String fields
            // compare by value with ==.
            if (other is CTransferFile &&
                _TransferFile.Name == ((CTransferFile)other)._TransferFile.Name &&
                _TransferFile.SuccessStatus == ((CTransferFile)other)._TransferFile.SuccessStatus &&
                _TransferFile.BinaryFilename == ((CTransferFile)other)._TransferFile.BinaryFilename &&
                _TransferFile.ToDevice == ((CTransferFile)other)._TransferFile.ToDevice &&
                _TransferFile.FileType == ((CTransferFile)other)._TransferFile.FileType &&
                _TransferFile.Message == ((CTransferFile)other)._TransferFile.Message &&
                _TransferFile.UseFTP == ((CTransferFile)other)._TransferFile.UseFTP)
                ret = true;
            return ret;
        } // Equals

        public override int GetHashCode()
        {
            // The hash comes from the base object, not from the fields Equals compares.
            return base.GetHashCode();
        } // GetHashCode

        public override string ToString()
        {
            string ret = Name;
            // An empty Name falls back to the type's default text, so the result is never empty.
            if (ret == string.Empty)
                ret = base.ToString();
            return ret;
        }

        public virtual Boolean IsValid()
        {
            // Returns true as soon as any single check passes. Because the three Boolean checks
            // always return true, the whole expression is true.
            return (
                    this.IsValidName(this._TransferFile.Name) ||
                    this.IsValidSuccessStatus(this._TransferFile.SuccessStatus) ||
                    this.IsValidBinaryFilename(this._TransferFile.BinaryFilename) ||
                    this.IsValidToDevice(this._TransferFile.ToDevice) ||
                    this.IsValidFileType(this._TransferFile.FileType) ||
                    this.IsValidMessage(this._TransferFile.Message) ||
                    this.IsValidUseFTP(this._TransferFile.UseFTP)
                    );
        }

        #region IRCommand Interface

        public Constants.EPayloadType PayloadType
        {
            // SetPacketData accepts a packet only when its payload type equals this same value.
            get { return Constants.EPayloadType.TransferFile; }
        } // PayloadType

        public virtual SPacket GetPacketData()
        {
            SPacket packet;
            InitPacket(out packet, (ushort)Constants.EPayloadType.TransferFile, 10);

            // Payload Data
            SPayload tempPayload0 = CreateStringPayload(this._TransferFile.Name, 0);
            SPayload tempPayload2 = CreateStringPayload(this._TransferFile.BinaryFilename, 0);
            SPayload tempPayload5 = CreateStringPayload(this._TransferFile.Message, 0);
            UInt32 i = 0;
            // Size is the three string payload lengths plus four single bytes (three Booleans and
            // FileType). Example: lengths 10, 12 and 8 give 34 bytes.
            UInt32 tempPayloadLength = tempPayload0.Header.PayloadLength +
                                       sizeof(Boolean) +
                                       tempPayload2.Header.PayloadLength +
                                       sizeof(Boolean) +
                                       sizeof(Byte) +
                                       tempPayload5.Header.PayloadLength +
                                       sizeof(Boolean);

            // Offsets assume each serialized string payload occupies exactly its PayloadLength
            // bytes. CopyTo throws if one is longer than the space reserved.
            packet.Payload.Payload = new Byte[tempPayloadLength];
            //Copying all sings to payload:
            PayloadToByteArray(tempPayload0).CopyTo(packet.Payload.Payload, i);
            // Continuing the 34-byte example: Name fills 0–9, SuccessStatus is at 10,
            // BinaryFilename fills 11–22, ToDevice is at 23, FileType is at 24, Message fills
            // 25–32 and UseFTP is at 33.
            i += tempPayload0.Header.PayloadLength;

            BitConverter.GetBytes(this._TransferFile.SuccessStatus).CopyTo(packet.Payload.Payload, i);
            i += sizeof(Boolean);

            PayloadToByteArray(tempPayload2).CopyTo(packet.Payload.Payload, i);
            i += tempPayload2.Header.PayloadLength;

            BitConverter.GetBytes(this._TransferFile.ToDevice).CopyTo(packet.Payload.Payload, i);
            i += sizeof(Boolean);

            // A single raw byte, written directly without BitConverter.
            packet.Payload.Payload[i++] = this._TransferFile.FileType;

            PayloadToByteArray(tempPayload5).CopyTo(packet.Payload.Payload, i);
            i += tempPayload5.Header.PayloadLength;

            BitConverter.GetBytes(this._TransferFile.UseFTP).CopyTo(packet.Payload.Payload, i);
            i += sizeof(Boolean);
            //headerPacket
            CalculatePacketLength(ref packet);
            return packet;
        } // GetPacketData

        public virtual Boolean SetPacketData(SPacket packet)
        {
            Boolean ret = true;

            // A packet of any other type returns false and leaves every field untouched.
            if (packet.Payload.Header.PayloadType == (UInt32)Constants.EPayloadType.TransferFile)
            {
                try
                {
                    UInt32 pos = 0;
                    // ByteArrayToPayload advances pos past the string payload it read. The Boolean
                    // and byte reads advance pos by hand, mirroring the write order in
                    // GetPacketData.
                    SPayload tempPayload0 = ByteArrayToPayload(packet.Payload.Payload, ref pos);
                    // The string bytes are decoded as UTF-8 and then pass through the setter. A
                    // string over 256 characters is ignored there.
                    this.Name = System.Text.Encoding.UTF8.GetString(tempPayload0.Payload);

                    this.SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)pos);
                    pos += sizeof(Boolean);

                    SPayload tempPayload2 = ByteArrayToPayload(packet.Payload.Payload, ref pos);
                    this.BinaryFilename = System.Text.Encoding.UTF8.GetString(tempPayload2.Payload);

                    this.ToDevice = BitConverter.ToBoolean(packet.Payload.Payload, (int)pos);
                    pos += sizeof(Boolean);

                    this.FileType = packet.Payload.Payload[pos++];

                    SPayload tempPayload5 = ByteArrayToPayload(packet.Payload.Payload, ref pos);
                    this.Message = System.Text.Encoding.UTF8.GetString(tempPayload5.Payload);

                    this.UseFTP = BitConverter.ToBoolean(packet.Payload.Payload, (int)pos);
                    pos += sizeof(Boolean);
                }
                catch { ret = false; }
            }
            else
            {
                ret = false;
            }
            return ret;
        } // SetPacketData

        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool ret = true;
            try
            {
                // With no name the element is "TransferFile". A name of "Src" gives
                // "Src_TransferFile".
                XElement curNode = new XElement(name == "" ? "TransferFile" : name + "_TransferFile");

                // The index is written for the caller's benefit. FromXml reads it back but does
                // not store it.
                curNode.SetAttributeValue("XmlArrayIndex", index);
                curNode.SetAttributeValue("Name", this._TransferFile.Name);
                curNode.SetAttributeValue("SuccessStatus", this._TransferFile.SuccessStatus);
                curNode.SetAttributeValue("BinaryFilename", this._TransferFile.BinaryFilename);
                curNode.SetAttributeValue("ToDevice", this._TransferFile.ToDevice);
                curNode.SetAttributeValue("FileType", this._TransferFile.FileType);
                curNode.SetAttributeValue("Message", this._TransferFile.Message);
                curNode.SetAttributeValue("UseFTP", this._TransferFile.UseFTP);

                //Adding back unknown node and attributes:
                foreach (XAttribute att in this._UnknownAttributes) { curNode.SetAttributeValue(att.Name, att.Value); }
                foreach (XElement ele in this._UnknownNodes) { curNode.Add(ele); }

                //add the new node in the root
                rootNode.Add(curNode);
            }
            catch { ret = false; }
            return ret;
        } // ToXml

        /// <summary>
        /// Reads attributes directly from rootNode, so it expects the element ToXml created rather
        /// than its parent.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool ret = true;
            // Cleared first so that repeated loads do not pile up stale unknown items.
            this._UnknownAttributes.Clear();
            this._UnknownNodes.Clear();
            // Setters still assign values while the flag is off. Only their events are held back.
            if (!sendNotifications) { this._SendNotification = false; }

            //first we get the attributes
            foreach (XAttribute curAtt in rootNode.Attributes())
            {
                switch (curAtt.Name.LocalName)
                {
                    case "Name":
                        this.Name = Convert.ToString(curAtt.Value);
                        break;

                    case "SuccessStatus":
                        // Convert.ToBoolean and Convert.ToByte throw on text they cannot parse.
                        // The exception is not caught in this method.
                        this.SuccessStatus = Convert.ToBoolean(curAtt.Value);
                        break;

                    case "BinaryFilename":
                        this.BinaryFilename = Convert.ToString(curAtt.Value);
                        break;

                    case "ToDevice":
                        this.ToDevice = Convert.ToBoolean(curAtt.Value);
                        break;

                    case "FileType":
                        this.FileType = Convert.ToByte(curAtt.Value);
                        break;

                    case "Message":
                        this.Message = Convert.ToString(curAtt.Value);
                        break;

                    case "UseFTP":
                        this.UseFTP = Convert.ToBoolean(curAtt.Value);
                        break;

                    //Dealing with unknown and unused Attributes:
                    case "XmlArrayIndex":
                        // Parsed and discarded, so the index is not stored as an unknown attribute
                        // and ToXml does not write it twice.
                        uint temp = Convert.ToUInt32(curAtt.Value);
                        break;

                    default:
                        this._UnknownAttributes.Add(curAtt);
                        break;
                } // switch
            } // foreach attributes

            //Second we check the nodes:
            foreach (XElement curNode in rootNode.Elements())
            {
                // No child element names are recognised, so every child is kept in _UnknownNodes.
                switch (curNode.Name.LocalName)
                {
                    default:
                        this._UnknownNodes.Add(curNode); //we store the unknown node
                        break;
                } // switch
            } // foreach nodes
            // Notifications are turned back on and one "TransferFile" event replaces the
            // per-property events held back during the load.
            if (!sendNotifications)
            {
                this._SendNotification = true;
                this.OnPropertyChanged("TransferFile");
            }

            return ret;
        } // FromXml

        #endregion IRCommand Interface


        #region Helper Functions
        protected Boolean IsValidName(String name)
        {
            Boolean ret = true;
            if (name != null)
            {
                // Only null and lengths above 256 are rejected. A 257-character name fails, while
                // an empty string passes.
                if ((name.Length < 0) || (name.Length > 256 /* variable size */))
                { ret = false; }
            } else
            { ret = false; }
            return ret;
        } // IsValidName

        protected Boolean IsValidSuccessStatus(Boolean successstatus)
        {
            return true;
        } // IsValidSuccessStatus

        protected Boolean IsValidBinaryFilename(String binaryfilename)
        {
            Boolean ret = true;
            if (binaryfilename != null)
            {
                if ((binaryfilename.Length < 0) || (binaryfilename.Length > 256 /* variable size */))
                { ret = false; }
            } else
            { ret = false; }
            return ret;
        } // IsValidBinaryFilename

        protected Boolean IsValidToDevice(Boolean todevice)
        {
            return true;
        } // IsValidToDevice

        /// <summary>
        /// For a byte, neither range test can be true and any value % 1 is 0, so every value 0–255
        /// returns true.
        /// </summary>
        protected Boolean IsValidFileType(Byte filetype)
        {
            Boolean ret = true;
            if ((filetype < Byte.MinValue) || (filetype > Byte.MaxValue))
            { ret = false; }
            else if (((filetype) % 1 != 0) && ((filetype) != 0xFF/* all */))
            { ret = false; }
            return ret;
        } // IsValidFileType

        protected Boolean IsValidMessage(String message)
        {
            Boolean ret = true;
            if (message != null)
            {
                // Same limits as Name: null or more than 256 characters is rejected.
                if ((message.Length < 0) || (message.Length > 256 /* variable size */))
                { ret = false; }
            } else
            { ret = false; }
            return ret;
        } // IsValidMessage

        protected Boolean IsValidUseFTP(Boolean useftp)
        {
            return true;
        } // IsValidUseFTP
        #endregion

        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Checks the flag again here, so suppression also covers calls that do not come from a
            // setter.
            if ((PropertyChanged != null) && (this._SendNotification))
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        } // OnPropertyChanged

        #endregion //Functions
    } // CTransferFile
} // namespace DmsProtocol_V1
