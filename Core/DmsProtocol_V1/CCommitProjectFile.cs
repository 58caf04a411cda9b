/*
 * Holds a project-file commit and converts it to and from a binary packet and XML. The commit has
 * a name, a file name and a message of at most 256 characters each, a success flag, an FTP flag, a
 * raw byte array with its own length field, and an optional XML form of that array. Property
 * setters validate each value, keep the old one on rejection, and raise PropertyChanged unless
 * _SendNotification is off. The byte array is accepted only when it is no longer than the current
 * SDFValueArrayLength, so SetPacketData and FromXml set that length before the array.
 * GetPacketData and SetPacketData share one field order, and FromXml keeps unrecognised attributes
 * and every child element for ToXml to write back.
 */
using PelreTix;
#pragma warning disable CA1069 // Enums values should not be duplicated
#pragma warning disable 1591 // Ignore "Missing XML Comment" warning

using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Text;

namespace DmsProtocol_V1
{
    public class CCommitProjectFile : IRCommand, IRRoomRObj, INotifyPropertyChanged
    {

        /// <summary>
        /// Backing store read and written by the properties; XSDFValueArray lives here but is
        /// neither written to nor read from the packet.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SCommitProjectFile
        {
            public string Name;
            public bool SuccessStatus;
            public string BinaryFilename;
            public string Message;
            public bool UseFTP;
            public byte[] SDFValueArray;
            public XElement XSDFValueArray;
            /// <summary>
            /// IsValidSDFValueArray checks the array against this value, and the packet carries it
            /// on its own after the array, so it can differ from SDFValueArray.Length.
            /// </summary>
            public uint SDFValueArrayLength;
        }

        private SCommitProjectFile _CommitProjectFile;
        /// <summary>
        /// Child elements and attributes kept from FromXml; each FromXml clears them, and ToXml
        /// writes them back.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// While false, the setters and OnPropertyChanged raise no events; FromXml turns it off
        /// during a silent load.
        /// </summary>
        protected bool _SendNotification = true;
        public CCommitProjectFile()
        {
            _CommitProjectFile.Name = string.Empty;
            _CommitProjectFile.BinaryFilename = string.Empty;
            _CommitProjectFile.Message = string.Empty;
            // Starts with an empty array rather than null, because IsValidSDFValueArray and the
            // Base64 conversion in ToXml both read the array.
            _CommitProjectFile.SDFValueArrayLength = 0;
            _CommitProjectFile.SDFValueArray = new byte[_CommitProjectFile.SDFValueArrayLength];
            SetDefaultValues();
        }

        public CCommitProjectFile(CCommitProjectFile commitprojectfile)
            : this()
        {
            SetValues(commitprojectfile);
        }

        public CCommitProjectFile(C1Packet.SPacket packet)
            : this()
        {
            SetPacketData(packet);
        }

        /// <summary>
        /// Parses from the start of the buffer; SetPacketData's result is not kept, so a packet of
        /// another type leaves the defaults.
        /// </summary>
        public CCommitProjectFile(byte[] data)
            : this()
        {
            uint offset = 0;
            C1Packet.SPacket packet = C1Packet.ByteArrayToPacket(data, ref offset);
            SetPacketData(packet);
        }

        ~CCommitProjectFile()
        {
        }

        public string Name
        {
            get
            {
                return _CommitProjectFile.Name;
            }
            set
            {
                // Each setter except XSDFValueArray's works this way: validated only when changed,
                // dropped silently on rejection, and notified either way. A null name or one over
                // 256 characters is dropped.
                if (value != _CommitProjectFile.Name)
                {
                    string name = value;
                    if (IsValidName(name))
                    {
                        _CommitProjectFile.Name = name;
                    }
                }
                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("Name");
                }
            }
        }
        public bool SuccessStatus
        {
            get
            {
                return _CommitProjectFile.SuccessStatus;
            }
            set
            {
                if (value != _CommitProjectFile.SuccessStatus)
                {
                    bool successstatus = value;
                    if (IsValidSuccessStatus(successstatus))
                    {
                        _CommitProjectFile.SuccessStatus = successstatus;
                    }
                }
                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("SuccessStatus");
                }
            }
        }
        public string BinaryFilename
        {
            get
            {
                return _CommitProjectFile.BinaryFilename;
            }
            set
            {
                if (value != _CommitProjectFile.BinaryFilename)
                {
                    string binaryfilename = value;
                    if (IsValidBinaryFilename(binaryfilename))
                    {
                        _CommitProjectFile.BinaryFilename = binaryfilename;
                    }
                }
                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("BinaryFilename");
                }
            }
        }
        public string Message
        {
            get
            {
                return _CommitProjectFile.Message;
            }
            set
            {
                if (value != _CommitProjectFile.Message)
                {
                    string message = value;
                    if (IsValidMessage(message))
                    {
                        _CommitProjectFile.Message = message;
                    }
                }
                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("Message");
                }
            }
        }
        public bool UseFTP
        {
            get
            {
                return _CommitProjectFile.UseFTP;
            }
            set
            {
                if (value != _CommitProjectFile.UseFTP)
                {
                    bool useftp = value;
                    if (IsValidUseFTP(useftp))
                    {
                        _CommitProjectFile.UseFTP = useftp;
                    }
                }
                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("UseFTP");
                }
            }
        }
        public byte[] SDFValueArray
        {
            get
            {
                return _CommitProjectFile.SDFValueArray;
            }
            set
            {
                // This compares array references, so assigning the same instance skips validation.
                // A new array must be no longer than the current SDFValueArrayLength: with the
                // length at 0, assigning a 10-byte array leaves the old array.
                if (value != _CommitProjectFile.SDFValueArray)
                {
                    byte[] sdfvaluearray = value;
                    if (IsValidSDFValueArray(sdfvaluearray))
                    {
                        // Keeps the caller's array itself, so later edits to it show through this
                        // property.
                        _CommitProjectFile.SDFValueArray = sdfvaluearray;
                    }
                }
                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("SDFValueArray");
                }
            }
        }

        public XElement XSDFValueArray
        {
            get
            {
                return _CommitProjectFile.XSDFValueArray;
            }
            // No change test or validation, and the notification uses the SDFValueArray name.
            // FromXml does not set this property; an XSDFValueArray child goes to the unknown list
            // and is written back from there.
            set
            {
                _CommitProjectFile.XSDFValueArray = value;
                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("SDFValueArray");
                }
            }
        }

        public uint SDFValueArrayLength
        {
            get
            {
                return _CommitProjectFile.SDFValueArrayLength;
            }
            set
            {
                // Every uint passes IsValidSDFValueArrayLength, so any changed value is stored.
                // Lowering it below the array's length does not trim the array; the array just
                // stops passing IsValidSDFValueArray, which makes IsValid false.
                if (value != _CommitProjectFile.SDFValueArrayLength)
                {
                    uint sdfvaluearraylength = value;
                    // check maximum value
                    if (sdfvaluearraylength > UInt32.MaxValue)
                    {
                        sdfvaluearraylength = UInt32.MaxValue;
                    }
                    // check minimum value
                    if (sdfvaluearraylength < 0)
                    {
                        sdfvaluearraylength = 0;
                    }
                    if (IsValidSDFValueArrayLength(sdfvaluearraylength))
                    {
                        _CommitProjectFile.SDFValueArrayLength = sdfvaluearraylength;
                    }
                }
                if (_SendNotification == true)
                {
                    this.OnPropertyChanged("SDFValueArrayLength");
                }
            }
        }

        /// <summary>
        /// Runs from the constructor; the empty array is set before the length and still passes,
        /// since an empty array fits any length.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            Name = "";
            SuccessStatus = false;
            BinaryFilename = "";
            Message = "";
            UseFTP = false;
            SDFValueArray = new byte[0];
            SDFValueArrayLength = 0;
        }

        /// <summary>
        /// The array is copied into a fresh buffer by writing the field directly, which skips the
        /// length check, so the copy is exact even when the source's array is longer than its
        /// length field. The length is copied afterwards; XSDFValueArray and the unknown lists are
        /// not copied.
        /// </summary>
        public void SetValues(CCommitProjectFile commitprojectfile)
        {
            Name = commitprojectfile.Name;
            SuccessStatus = commitprojectfile.SuccessStatus;
            BinaryFilename = commitprojectfile.BinaryFilename;
            Message = commitprojectfile.Message;
            UseFTP = commitprojectfile.UseFTP;
            _CommitProjectFile.SDFValueArray = new byte[commitprojectfile.SDFValueArray.Length];
            commitprojectfile.SDFValueArray.CopyTo(SDFValueArray, 0);
            SDFValueArrayLength = commitprojectfile.SDFValueArrayLength;
        }

        /// <summary>
        /// Compares the length field, not the array bytes or XSDFValueArray.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CCommitProjectFile &&
                _CommitProjectFile.Name == ((CCommitProjectFile)other)._CommitProjectFile.Name &&
                _CommitProjectFile.SuccessStatus == ((CCommitProjectFile)other)._CommitProjectFile.SuccessStatus &&
                _CommitProjectFile.BinaryFilename == ((CCommitProjectFile)other)._CommitProjectFile.BinaryFilename &&
                _CommitProjectFile.Message == ((CCommitProjectFile)other)._CommitProjectFile.Message &&
                _CommitProjectFile.UseFTP == ((CCommitProjectFile)other)._CommitProjectFile.UseFTP &&
                _CommitProjectFile.SDFValueArrayLength == ((CCommitProjectFile)other)._CommitProjectFile.SDFValueArrayLength);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Shows the name, falling back to the default object text when the name is null or empty.
        /// </summary>
        public override string
            ToString()
        {
            string ret = this.Name;
            if (ret == null || ret == string.Empty)
            {
                ret = base.ToString();
            }

            return ret;
        }

        public virtual bool IsValid()
        {
            // The checks are joined with AND, so IsValid is false if any check fails.
            return (IsValidName(_CommitProjectFile.Name) && IsValidSuccessStatus(_CommitProjectFile.SuccessStatus) && IsValidBinaryFilename(_CommitProjectFile.BinaryFilename) && IsValidMessage(_CommitProjectFile.Message) && IsValidUseFTP(_CommitProjectFile.UseFTP) && IsValidSDFValueArray(_CommitProjectFile.SDFValueArray) && IsValidSDFValueArrayLength(_CommitProjectFile.SDFValueArrayLength));
        }

        public Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.CommitProjectFile; }
        }

        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            // 54 is also the payload type SetPacketData requires.
            C1Packet.InitPacket(out packet, 54, 10);

            C1Packet.SPayload nameStringPayload = C1Packet.CreateStringPayload(_CommitProjectFile.Name, 0);
            C1Packet.SPayload binaryfilenameStringPayload = C1Packet.CreateStringPayload(_CommitProjectFile.BinaryFilename, 0);
            C1Packet.SPayload messageStringPayload = C1Packet.CreateStringPayload(_CommitProjectFile.Message, 0);

            // Create the sdfvalue_array data array payload for the be sent.
            C1Packet.SPayload sdfvaluearrayDataPayload = new C1Packet.SPayload();
            C1Packet.InitPayload(out sdfvaluearrayDataPayload, 9, 1);
            // The sub-payload wraps the stored array, and its length comes from the array, not
            // from SDFValueArrayLength, which is written separately at the end.
            sdfvaluearrayDataPayload.Payload = _CommitProjectFile.SDFValueArray;
            C1Packet.CalculatePayloadLength(ref sdfvaluearrayDataPayload);

            //  Put this object's data into a byte array.
            UInt32 index = 0;
            // Three string sub-payloads, two one-byte flags, the data sub-payload and a 4-byte
            // length. With string payloads of 10, 14 and 8 bytes and a 30-byte data payload, the
            // buffer is 10 + 1 + 14 + 8 + 1 + 30 + 4 = 68 bytes, and the trailing length fills
            // bytes 64 to 67.
            UInt32 packetLength =
                nameStringPayload.Header.PayloadLength +
                sizeof(bool) +
                binaryfilenameStringPayload.Header.PayloadLength +
                messageStringPayload.Header.PayloadLength +
                sizeof(bool) +
                sdfvaluearrayDataPayload.Header.PayloadLength +
                sizeof(UInt32);
            packet.Payload.Payload = new byte[packetLength];

            // CommitProjectFile_Name
            C1Packet.PayloadToByteArray(nameStringPayload).CopyTo(packet.Payload.Payload, (int)index);
            index += nameStringPayload.Header.PayloadLength;

            // CommitProjectFile_SuccessStatus
            BitConverter.GetBytes(_CommitProjectFile.SuccessStatus).CopyTo(packet.Payload.Payload, (int)index);
            index += sizeof(bool);

            // CommitProjectFile_BinaryFilename
            C1Packet.PayloadToByteArray(binaryfilenameStringPayload).CopyTo(packet.Payload.Payload, (int)index);
            index += binaryfilenameStringPayload.Header.PayloadLength;

            // CommitProjectFile_Message
            C1Packet.PayloadToByteArray(messageStringPayload).CopyTo(packet.Payload.Payload, (int)index);
            index += messageStringPayload.Header.PayloadLength;

            // CommitProjectFile_UseFTP
            BitConverter.GetBytes(_CommitProjectFile.UseFTP).CopyTo(packet.Payload.Payload, (int)index);
            index += sizeof(bool);

            // CommitProjectFile_SDFValueArray
            C1Packet.PayloadToByteArray(sdfvaluearrayDataPayload).CopyTo(packet.Payload.Payload, (int)index);
            index += sdfvaluearrayDataPayload.Header.PayloadLength;

            // CommitProjectFile_SDFValueArrayLen
            BitConverter.GetBytes(_CommitProjectFile.SDFValueArrayLength).CopyTo(packet.Payload.Payload, (int)index);
            index += sizeof(UInt32);

            C1Packet.CalculatePacketLength(ref packet);

            return packet;
        }
        /// <summary>
        /// Reads in GetPacketData's order with one offset carried past each sub-payload. Returns
        /// false for a payload type other than 54 or when reading throws; fields set before the
        /// failure keep their new values.
        /// </summary>
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool ret = true;

            if (packet.Payload.Header.PayloadType == 54)
            {
                try
                {
                    uint offset = 0;

                    // set the CommitProjectFile_Name
                    C1Packet.SPayload nameStringPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
                    this.Name = Encoding.UTF8.GetString(nameStringPayload.Payload);

                    // set the CommitProjectFile_SuccessStatus
                    this.SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)offset);
                    offset += sizeof(bool);

                    // set the CommitProjectFile_BinaryFilename
                    C1Packet.SPayload binaryfilenameStringPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
                    this.BinaryFilename = System.Text.Encoding.UTF8.GetString(binaryfilenameStringPayload.Payload);

                    // set the CommitProjectFile_Message
                    C1Packet.SPayload messageStringPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
                    this.Message = System.Text.Encoding.UTF8.GetString(messageStringPayload.Payload);

                    // set the CommitProjectFile_UseFTP
                    this.UseFTP = BitConverter.ToBoolean(packet.Payload.Payload, (int)offset);
                    offset += sizeof(bool);

                    // set the CommitProjectFile_SDFValueArray raw data array object
                    C1Packet.SPayload sdfvaluearrayArrayDataPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref offset);
                    // The length is first raised to the received array's size so the array passes
                    // IsValidSDFValueArray. The trailing field then overwrites it with the sent
                    // length, which may differ from the array's.
                    this.SDFValueArrayLength = (uint)sdfvaluearrayArrayDataPayload.Payload.Length;
                    this.SDFValueArray = sdfvaluearrayArrayDataPayload.Payload;

                    // set the CommitProjectFile_SDFValueArrayLenUInt32 value
                    this.SDFValueArrayLength = BitConverter.ToUInt32(packet.Payload.Payload, (int)offset);
                    offset += sizeof(UInt32);

                }
                catch
                {
                    ret = false;
                }
            }
            else
            {
                ret = false;
            }

            return ret;
        }
        /// <summary>
        /// Builds one element named CommitProjectFile, or name + "_CommitProjectFile", with the
        /// scalars as attributes and the array as Base64 text. The SDFValueArray attribute comes
        /// before SDFValueArrayLength, so a FromXml of this output ends with the written length.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool ret = true;

            try
            {
                XElement node = new XElement((name == "" ? "CommitProjectFile" : name + "_CommitProjectFile"));
                node.SetAttributeValue("XmlArrayIndex", index);
                node.SetAttributeValue("Name", _CommitProjectFile.Name);
                node.SetAttributeValue("SuccessStatus", _CommitProjectFile.SuccessStatus);
                node.SetAttributeValue("BinaryFilename", _CommitProjectFile.BinaryFilename);
                node.SetAttributeValue("Message", _CommitProjectFile.Message);
                node.SetAttributeValue("UseFTP", _CommitProjectFile.UseFTP);
                node.SetAttributeValue("SDFValueArray", Convert.ToBase64String(_CommitProjectFile.SDFValueArray));
                // The XML form of the array, when present, is wrapped in an extra XSDFValueArray
                // element.
                if (_CommitProjectFile.XSDFValueArray != null)
                {
                    XElement sdfvalue_arrayNode = new XElement("XSDFValueArray");
                    sdfvalue_arrayNode.Add(_CommitProjectFile.XSDFValueArray);
                    node.Add(sdfvalue_arrayNode);
                }
                node.SetAttributeValue("SDFValueArrayLength", _CommitProjectFile.SDFValueArrayLength);

                foreach (XAttribute xa in _UnknownAttributes)
                {
                    node.SetAttributeValue(xa.Name, xa.Value);
                }
                foreach (XElement xe in _UnknownNodes)
                {
                    node.Add(xe);
                }

                rootNode.Add(node);
            }
            catch
            {
                ret = false;
            }

            return ret;
        }
        /// <summary>
        /// Attributes are applied in document order through the validating setters, so their order
        /// decides the final array length. No child element is recognised.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool ret = true;

            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            if (!sendNotifications)
            {
                _SendNotification = false;
            }

            foreach (XAttribute xa in rootNode.Attributes())
            {
                switch (xa.Name.LocalName)
                {
                    case "Name":
                        this.Name = Convert.ToString(xa.Value);
                        break;
                    case "SuccessStatus":
                        this.SuccessStatus = Convert.ToBoolean(xa.Value);
                        break;
                    case "BinaryFilename":
                        this.BinaryFilename = Convert.ToString(xa.Value);
                        break;
                    case "Message":
                        this.Message = Convert.ToString(xa.Value);
                        break;
                    case "UseFTP":
                        this.UseFTP = Convert.ToBoolean(xa.Value);
                        break;
                    case "SDFValueArray":
                        // The length is set to the decoded byte count before the array so that the
                        // array is accepted; a later SDFValueArrayLength attribute then replaces
                        // it. If that attribute comes first, the byte count wins: a 3-byte array
                        // after SDFValueArrayLength="8" leaves the length at 3.
                        byte[] sdfvalue_arrayFromXml = Convert.FromBase64String(xa.Value);
                        this.SDFValueArrayLength = (uint)sdfvalue_arrayFromXml.Length;
                        this.SDFValueArray = sdfvalue_arrayFromXml;
                        break;
                    case "SDFValueArrayLength":
                        this.SDFValueArrayLength = Convert.ToUInt32(xa.Value);
                        break;
                    case "XmlArrayIndex":
                        // Parsed and discarded; a value that is not a number throws.
                        Convert.ToUInt32(xa.Value);
                        break;
                    default:
                        _UnknownAttributes.Add(xa);
                        break;
                }
            }

            string nodeName;

            // Elements() yields only elements, and each one, including an XSDFValueArray wrapper
            // from ToXml, goes to the unknown list.
            foreach (XElement xe in rootNode.Elements())
            {
                nodeName = xe.Name.LocalName;
                { _UnknownNodes.Add(xe); }
            }

            // After a silent load, one PropertyChanged named CommitProjectFile stands in for the
            // per-property events.
            if (!sendNotifications)
            {
                _SendNotification = true;
                this.OnPropertyChanged("CommitProjectFile");
            }
            return ret;
        }

        protected bool IsValidName(string name)
        {
            bool ret = true;

            // validate length
            if (name == null || (name.Length < (uint)0 || name.Length > (uint)256))
            {
                ret = false;
            }

            return ret;
        }
        protected bool IsValidSuccessStatus(bool successstatus)
        {
            bool ret = true;

            return ret;
        }
        protected bool IsValidBinaryFilename(string binaryfilename)
        {
            bool ret = true;

            // validate length
            if (binaryfilename == null || (binaryfilename.Length < (uint)0 || binaryfilename.Length > (uint)256))
            {
                ret = false;
            }

            return ret;
        }
        protected bool IsValidMessage(string message)
        {
            bool ret = true;

            // validate length
            if (message == null || (message.Length < (uint)0 || message.Length > (uint)256))
            {
                ret = false;
            }

            return ret;
        }
        protected bool IsValidUseFTP(bool useftp)
        {
            bool ret = true;

            return ret;
        }
        /// <summary>
        /// Checks against the stored SDFValueArrayLength, so the result depends on whether the
        /// length was set before the array.
        /// </summary>
        protected bool IsValidSDFValueArray(byte[] sdfvaluearray)
        {
            bool ret = true;

            // Validate the length.
            if (sdfvaluearray.Length > _CommitProjectFile.SDFValueArrayLength || sdfvaluearray.Length > UInt32.MaxValue)
            {
                ret = false;
            }

            return ret;
        }
        /// <summary>
        /// Accepts every uint value.
        /// </summary>
        protected bool IsValidSDFValueArrayLength(UInt32 sdfvaluearraylength)
        {
            bool ret = true;

            // check minimum value
            if (sdfvaluearraylength < 0 || sdfvaluearraylength > UInt32.MaxValue)
            {
                ret = false;
            }
            else if ((sdfvaluearraylength % 1) != 0 && sdfvaluearraylength != UInt32.MaxValue)
            {
                ret = false;
            }

            return ret;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises only when there is a subscriber and _SendNotification is true.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                if (_SendNotification)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }
        }
    }
}
