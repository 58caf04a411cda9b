/*
 * Holds one camera truth table command (a success flag, an ID, an Enable byte, two text fields,
 * and nested location and truth configuration objects) and converts it to and from a binary packet
 * and an XML element. Setters validate or clamp each value and raise PropertyChanged unless
 * notifications are suppressed. The constructors, SetValues, SetPacketData and FromXml all write
 * through those setters, so the same limits apply whichever way data arrives. GetPacketData and
 * SetPacketData share one fixed field order, and ToXml and FromXml share attribute and child
 * names, so each pair must change together; XML this class does not recognize is kept and written
 * back out.
 */
using PelreTix;
using static PelreTix.C1Packet;
using DmsProtocol_V1;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    using static C1Packet;

    /// <summary>
    /// The scalar fields live together in one private struct, while the two nested objects are
    /// separate fields, so copying, comparing and serializing each handle the two groups
    /// separately.
    /// </summary>
    public class CCameraTruthTableCmd : IRCommand, IRRoomRObj, INotifyPropertyChanged
    {
        #region Member Variables
        /// <summary>
        /// The sequential, one-byte-packed layout does not decide the wire format here:
        /// GetPacketData and SetPacketData write and read each field by hand at fixed offsets.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SCameraTruthTableCmd
        {
            public Boolean SuccessStatus;  //0-1
            public UInt32 ID;  //0-4294967295
            public Byte Enable;  //0-2
            public String Message;  //0-256
            public String ConfigName;  //0-256
        };
        private SCameraTruthTableCmd _CameraTruthTableCmd;
        /// <summary>
        /// Created by the field initializer, so it exists before any constructor body runs
        /// SetDefaultValues on it.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        private CTruthConfig _TruthConfig = new CTruthConfig();
        /// <summary>
        /// Child elements that FromXml did not recognize; ToXml appends them after the known
        /// children so a load followed by a save keeps them.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        /// <summary>
        /// Attributes that FromXml did not recognize; ToXml writes them back after the known
        /// attributes.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;  // Used when certain setter operations need to not kick off a notification (e.g. importing from xml, copy constructors)
        #endregion

        #region Constructors
        /// <summary>
        /// The strings are set directly first so the struct never holds null text, then
        /// SetDefaultValues assigns every value through the setters. Because SetDefaultValues is
        /// virtual, an override in a derived class runs before that class's own constructor body.
        /// </summary>
        public CCameraTruthTableCmd()
        {
            _CameraTruthTableCmd.Message = String.Empty;
            _CameraTruthTableCmd.ConfigName = String.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Starts from defaults and then copies every value from the source, with deep copies of
        /// the nested objects; a null source throws on its first property read.
        /// </summary>
        public CCameraTruthTableCmd(CCameraTruthTableCmd cameratruthtablecmd) : this()
        {
            SetValues(cameratruthtablecmd);
        }

        /// <summary>
        /// The result of SetPacketData is not checked, so a packet of another payload type leaves
        /// the object at its defaults.
        /// </summary>
        public CCameraTruthTableCmd(SPacket packet) : this()
        {
            SetPacketData(packet);
        }

        /// <summary>
        /// The data is first parsed into a packet and then decoded like the SPacket constructor;
        /// the count in bytesRead is not used afterwards.
        /// </summary>
        public CCameraTruthTableCmd(Byte[] data) : this()
        {
            UInt32 bytesRead = 0;
            SPacket packet = ByteArrayToPacket(data, ref bytesRead);
            SetPacketData(packet);
        }

        ~CCameraTruthTableCmd()
        {
        }
        #endregion

        #region Accessors

        public Boolean SuccessStatus
        {
            get { return (_CameraTruthTableCmd.SuccessStatus); }
            // A new value is stored only if it differs from the current one, but while
            // notifications are on, "SuccessStatus" is raised on every assignment, changed or not.
            set
            {
                if (value != _CameraTruthTableCmd.SuccessStatus)
                {
                    Boolean newSuccessStatus = value;

                    if (IsValidSuccessStatus(newSuccessStatus))
                    {
                        _CameraTruthTableCmd.SuccessStatus = newSuccessStatus;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("SuccessStatus");
                }
            }  // Don't need to do anything for set since booleans have no range to check
        }

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// Also reachable through ObjectIndex; as with the other setters, "ID" is raised even when
        /// the assigned value equals the current one.
        /// </summary>
        public UInt32 ID
        {
            get { return (_CameraTruthTableCmd.ID); }
            set
            {
                if (value != _CameraTruthTableCmd.ID)
                {
                    UInt32 newID = value;

                    if (newID > UInt32.MaxValue)
                    {
                        newID = UInt32.MaxValue;
                    }
                    if (newID < 0)
                    {
                        newID = 0;
                    }

                    if (IsValidID(newID))
                    {
                        _CameraTruthTableCmd.ID = newID;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        [DisplayNameAttribute("Enable"), DisplayType(typeof(EBoolean)), CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Toggleable)]
        public Byte Enable
        {
            get { return (_CameraTruthTableCmd.Enable); }
            set
            {
                if (value != _CameraTruthTableCmd.Enable)
                {
                    Byte newEnable = value;

                    // Values above 2 are clamped rather than rejected; for example, assigning 5
                    // stores 2, which IsValidEnable then accepts.
                    if (newEnable > 2)
                    {
                        newEnable = 2;
                    }
                    if (newEnable < 0)
                    {
                        newEnable = 0;
                    }

                    if (IsValidEnable(newEnable))
                    {
                        _CameraTruthTableCmd.Enable = newEnable;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Enable");
                }
            }
        }

        /// <summary>
        /// Text is stored only if IsValidMessage accepts it; a rejected value leaves the old text
        /// in place, and the notification still fires.
        /// </summary>
        public String Message
        {
            get { return (_CameraTruthTableCmd.Message); }
            set
            {
                if (value != _CameraTruthTableCmd.Message)
                {
                    String newMessage = value;

                    // For example, null or a 300-character string fails the check and is ignored,
                    // while an empty string or one of 256 characters is stored.
                    if (IsValidMessage(newMessage))
                    {
                        _CameraTruthTableCmd.Message = newMessage;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Message");
                }
            }
        }

        /// <summary>
        /// Follows the same rule as Message: null or more than 256 characters keeps the previous
        /// name.
        /// </summary>
        public String ConfigName
        {
            get { return (_CameraTruthTableCmd.ConfigName); }
            set
            {
                if (value != _CameraTruthTableCmd.ConfigName)
                {
                    String newConfigName = value;

                    if (IsValidConfigName(newConfigName))
                    {
                        _CameraTruthTableCmd.ConfigName = newConfigName;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ConfigName");
                }
            }
        }

        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// Assigning stores the given reference as it is, without validation or a PropertyChanged
        /// event, so the caller and this object then share one instance.
        /// </summary>
        public CLocationID LocationID
        {
            get { return (_LocationID); }
            set { _LocationID = value; }
        }

        /// <summary>
        /// Like LocationID, the setter keeps the caller's reference and raises no notification.
        /// </summary>
        public CTruthConfig TruthConfig
        {
            get { return (_TruthConfig); }
            set { _TruthConfig = value; }
        }

        /// <summary>
        /// Resets the nested objects in place rather than replacing them, so references held
        /// elsewhere to LocationID or TruthConfig see the reset.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            SuccessStatus = false;
            ID = 0;
            Enable = 0;
            Message = "";
            ConfigName = "";
            LocationID.SetDefaultValues();
            TruthConfig.SetDefaultValues();
        }
        #endregion

        #region Public Functions
        /// <summary>
        /// Scalars go through the setters, so clamping and notifications apply; the nested objects
        /// are rebuilt with their copy constructors so later edits to the source do not reach this
        /// object.
        /// </summary>
        public void SetValues(CCameraTruthTableCmd cameratruthtablecmd)
        {
            SuccessStatus = cameratruthtablecmd.SuccessStatus;
            ID = cameratruthtablecmd.ID;
            Enable = cameratruthtablecmd.Enable;
            Message = cameratruthtablecmd.Message;
            ConfigName = cameratruthtablecmd.ConfigName;
            LocationID = new CLocationID(cameratruthtablecmd.LocationID);       //    <== deep copy
            TruthConfig = new CTruthConfig(cameratruthtablecmd.TruthConfig);       //    <== deep copy
        }

        /// <summary>
        /// Strings compare by value with ==; the nested objects are compared with their own Equals.
        /// A null or any other type gives false.
        /// </summary>
        public override bool Equals(Object other)
        {
            return (other is CCameraTruthTableCmd &&
                    this._CameraTruthTableCmd.SuccessStatus == ((CCameraTruthTableCmd)other)._CameraTruthTableCmd.SuccessStatus &&
                    this._CameraTruthTableCmd.ID == ((CCameraTruthTableCmd)other)._CameraTruthTableCmd.ID &&
                    this._CameraTruthTableCmd.Enable == ((CCameraTruthTableCmd)other)._CameraTruthTableCmd.Enable &&
                    this._CameraTruthTableCmd.Message == ((CCameraTruthTableCmd)other)._CameraTruthTableCmd.Message &&
                    this._CameraTruthTableCmd.ConfigName == ((CCameraTruthTableCmd)other)._CameraTruthTableCmd.ConfigName &&
                    this._LocationID.Equals((Object)((CCameraTruthTableCmd)other)._LocationID) &&
                    this._TruthConfig.Equals((Object)((CCameraTruthTableCmd)other)._TruthConfig));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual Boolean IsValid()
        {
            return  (IsValidSuccessStatus(_CameraTruthTableCmd.SuccessStatus) ||
                    IsValidID(_CameraTruthTableCmd.ID) ||
                    IsValidEnable(_CameraTruthTableCmd.Enable) ||
                    IsValidMessage(_CameraTruthTableCmd.Message) ||
                    IsValidConfigName(_CameraTruthTableCmd.ConfigName));
        }

        /// <summary>
        /// Fixed tag that GetPacketData writes into the header and SetPacketData requires before
        /// decoding.
        /// </summary>
        public Constants.EPayloadType PayloadType
        {
            get { return Constants.EPayloadType.CameraTruthTableCmd; }
        }

        public virtual SPacket GetPacketData()
        {
            // Construct the packet header
            SPacket rmrPacket;
            // The header carries this class's payload type, which SetPacketData checks before
            // reading anything.
            InitPacket(out rmrPacket, (Byte)Constants.EPayloadType.CameraTruthTableCmd, 10);

            // Construct the message payload
            SPayload Message_Payload = CreateStringPayload(_CameraTruthTableCmd.Message, 0);
            SPayload ConfigName_Payload = CreateStringPayload(_CameraTruthTableCmd.ConfigName, 0);

            SPayload LocationID_Payload;
            _LocationID.GetPayloadData(out LocationID_Payload);

            SPayload TruthConfig_Payload;
            _TruthConfig.GetPayloadData(out TruthConfig_Payload);

            // Construct the full RMR packet
            UInt32 packetIndex = 0;

            // Payload data size is derived from the individual payload parameter sizes
            UInt32 payloadDataSize = 1 + 4 + 1 + Message_Payload.Header.PayloadLength + ConfigName_Payload.Header.PayloadLength + LocationID_Payload.Header.PayloadLength + TruthConfig_Payload.Header.PayloadLength;
            // The fixed part is 6 bytes (1 for the flag, 4 for the ID, 1 for Enable); for example,
            // sub-payload lengths of 10, 8, 12 and 20 give a buffer of 56 bytes.
            rmrPacket.Payload.Payload = new Byte[payloadDataSize];

            // BitConverter encodes a bool as a single byte, which matches the 1-byte advance.
            BitConverter.GetBytes(_CameraTruthTableCmd.SuccessStatus).CopyTo(rmrPacket.Payload.Payload, packetIndex);
            packetIndex += 1;

            // BitConverter uses the machine's byte order, and SetPacketData reads the ID back with
            // the same converter.
            BitConverter.GetBytes(_CameraTruthTableCmd.ID).CopyTo(rmrPacket.Payload.Payload, packetIndex);
            packetIndex += 4;
            rmrPacket.Payload.Payload[packetIndex++] = _CameraTruthTableCmd.Enable;

            // Write out the string contents + end of line chars
            PayloadToByteArray(Message_Payload).CopyTo(rmrPacket.Payload.Payload, packetIndex);
            // Each sub-payload advances the offset by its header's PayloadLength, the same figure
            // used to size the buffer, so the writes end exactly at its end.
            packetIndex += Message_Payload.Header.PayloadLength;

            PayloadToByteArray(ConfigName_Payload).CopyTo(rmrPacket.Payload.Payload, packetIndex);
            packetIndex += ConfigName_Payload.Header.PayloadLength;

            PayloadToByteArray(LocationID_Payload).CopyTo(rmrPacket.Payload.Payload, packetIndex);
            packetIndex += LocationID_Payload.Header.PayloadLength;
            // TruthConfig is written last; only after this is the payload complete enough for the
            // packet length to be computed from it.
            PayloadToByteArray(TruthConfig_Payload).CopyTo(rmrPacket.Payload.Payload, packetIndex);
            packetIndex += TruthConfig_Payload.Header.PayloadLength;

            // Fix packet length
            CalculatePacketLength(ref rmrPacket);

            return (rmrPacket);
        }

        /// <summary>
        /// Returns false for a packet of another type or for any exception while decoding. Fields
        /// are assigned as they are read, so a failure partway leaves earlier fields changed.
        /// </summary>
        public virtual Boolean SetPacketData(SPacket packet)
        {
            Boolean Success = true;

            if (packet.Payload.Header.PayloadType == (Byte)Constants.EPayloadType.CameraTruthTableCmd)
            {
                try
                {
                    UInt32 index = 0;
                    // The read order and offsets mirror GetPacketData exactly; reordering either
                    // side misaligns every field after the change.
                    SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)index);
                    index += 1;
                    ID = BitConverter.ToUInt32(packet.Payload.Payload, (int)index);
                    index += 4;
                    // Decoded values pass through the setters, so a wire Enable of 5 is stored as
                    // 2, and text over 256 characters is ignored.
                    Enable = packet.Payload.Payload[index++];

                    SPayload Message_Payload = new SPayload();
                    // ByteArrayToPayload moves index past the sub-payload it reads, which
                    // positions the next read.
                    Message_Payload = ByteArrayToPayload(packet.Payload.Payload, ref index);
                    // The text is decoded as UTF-8 from the sub-payload bytes.
                    Message = Encoding.UTF8.GetString(Message_Payload.Payload);

                    SPayload ConfigName_Payload = new SPayload();
                    ConfigName_Payload = ByteArrayToPayload(packet.Payload.Payload, ref index);
                    ConfigName = Encoding.UTF8.GetString(ConfigName_Payload.Payload);

                    // The nested objects decode their own sub-payloads, in the same order they
                    // were written.
                    SPayload LocationID_Payload = ByteArrayToPayload(packet.Payload.Payload, ref index);
                    LocationID.SetPayloadData(LocationID_Payload, false, true);
                    SPayload TruthConfig_Payload = ByteArrayToPayload(packet.Payload.Payload, ref index);
                    TruthConfig.SetPayloadData(TruthConfig_Payload, false, true);
                }
                catch
                {
                    Success = false;
                }
            }
            else
            {
                Success = false;
            }

            return (Success);
        }

        /// <summary>
        /// Builds a new element and adds it to rootNode only after every part has succeeded, so a
        /// failure leaves rootNode unchanged.
        /// </summary>
        public virtual Boolean ToXml(ref XElement rootNode, String name = "", UInt32 index = 0)
        {
            bool Success = true;

            try
            {
                // With no name the element is "CameraTruthTableCmd"; with the name "Cam" it
                // becomes "Cam_CameraTruthTableCmd".
                XElement cameratruthtablecmdNode = new XElement(name == "" ? "CameraTruthTableCmd" : name + "_CameraTruthTableCmd");

                cameratruthtablecmdNode.SetAttributeValue("XmlArrayIndex", index);

                cameratruthtablecmdNode.SetAttributeValue("SuccessStatus", this._CameraTruthTableCmd.SuccessStatus);
                cameratruthtablecmdNode.SetAttributeValue("ID", this._CameraTruthTableCmd.ID);
                cameratruthtablecmdNode.SetAttributeValue("Enable", this._CameraTruthTableCmd.Enable);
                cameratruthtablecmdNode.SetAttributeValue("Message", this._CameraTruthTableCmd.Message);
                cameratruthtablecmdNode.SetAttributeValue("ConfigName", this._CameraTruthTableCmd.ConfigName);

                // Add unknown attributes back
                foreach (XAttribute cameratruthtablecmdUnknownAttribute in _UnknownAttributes)
                {
                    // Preserved attributes are written after the known ones.
                    cameratruthtablecmdNode.SetAttributeValue(cameratruthtablecmdUnknownAttribute.Name, cameratruthtablecmdUnknownAttribute.Value);
                }

                // Each nested object writes its own child under the element, named "LocationID" or
                // "TruthConfig"; if one of them fails, the method stops and the element is
                // discarded.
                Success = this.LocationID.ToXml(ref cameratruthtablecmdNode, "LocationID");
                if (!Success)
                {
                    return (Success);
                }
                Success = this.TruthConfig.ToXml(ref cameratruthtablecmdNode, "TruthConfig");
                if (!Success)
                {
                    return (Success);
                }

                // Add unknown nodes back
                foreach (XElement cameratruthtablecmdUnknownNode in _UnknownNodes)
                {
                    // LINQ to XML clones an element that already has a parent when it is added, so
                    // kept nodes still loaded elsewhere are copied rather than moved.
                    cameratruthtablecmdNode.Add(cameratruthtablecmdUnknownNode);
                }

                rootNode.Add(cameratruthtablecmdNode);
            }
            catch
            {
                Success = false;
            }

            return (Success);
        }

        /// <summary>
        /// rootNode here is the command's own element, not its parent. Attributes missing from it
        /// leave current values as they are rather than resetting them to defaults.
        /// </summary>
        public virtual Boolean FromXml(XElement rootNode, String name = "", Boolean isCopy = false, Boolean sendNotifications = true)
        {
            bool Success = true;

            // Cleared first so that loading twice does not collect duplicates to write back.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            // Don't send notifications during load from xml
            if (!sendNotifications)
            {
                _SendNotification = false;
            }

            // Each known attribute is converted and assigned through its setter, so clamping and
            // length limits apply to XML input too; a value that Convert cannot parse throws out
            // of this method.
            foreach (XAttribute cameratruthtablecmdAttribute in rootNode.Attributes())
            {
                switch (cameratruthtablecmdAttribute.Name.LocalName)
                {
                    case "SuccessStatus":
                        this.SuccessStatus = Convert.ToBoolean(cameratruthtablecmdAttribute.Value);
                        break;
                   case "ID":
                        this.ID = Convert.ToUInt32(cameratruthtablecmdAttribute.Value);
                        break;
                   case "Enable":
                        this.Enable = Convert.ToByte(cameratruthtablecmdAttribute.Value);
                        break;
                   case "Message":
                        this.Message = Convert.ToString(cameratruthtablecmdAttribute.Value);
                        break;
                   case "ConfigName":
                        this.ConfigName = Convert.ToString(cameratruthtablecmdAttribute.Value);
                        break;
                    case "XmlArrayIndex":
                        Convert.ToUInt32(cameratruthtablecmdAttribute.Value);
                        break;
                    default:
                        _UnknownAttributes.Add(cameratruthtablecmdAttribute);
                        break;
                }
            }

            // Both the plain child name and the doubled form are accepted for each nested object;
            // anything else is kept for ToXml.
            foreach (XElement cameratruthtablecmdNode in rootNode.Nodes())
            {
                switch (cameratruthtablecmdNode.Name.LocalName)
                {
                    case "LocationID":
                    case "LocationID_LocationID":
                        Success = this.LocationID.FromXml(cameratruthtablecmdNode);
                        if (!Success)
                        {
                            return (Success);
                        }
                        break;
                    case "TruthConfig":
                    case "TruthConfig_TruthConfig":
                        Success = this.TruthConfig.FromXml(cameratruthtablecmdNode);
                        if (!Success)
                        {
                            return (Success);
                        }
                        break;
                    default:
                        _UnknownNodes.Add(cameratruthtablecmdNode);
                        break;
                }
            }

            // Re-enable notifications and send one for the whole object
            if (!sendNotifications)
            {
                _SendNotification = true;
                // Setters were silent during the load, so a single change event names the whole
                // object instead.
                OnPropertyChanged("CameraTruthTableCmd");
            }

            return (Success);
        }
        #endregion

        #region Private Functions
        /// <summary>
        /// Booleans have no invalid value, so this always returns true.
        /// </summary>
        protected Boolean IsValidSuccessStatus(Boolean successstatus)
        {
            Boolean ValidSuccessStatus = true;

            return (ValidSuccessStatus);
        }

        protected Boolean IsValidID(UInt32 id)
        {
            Boolean ValidID = true;

            if ((id < 0) || (id > UInt32.MaxValue))
            {
                ValidID = false;
            }
            else if (((id % 1) != 0) && (id != UInt32.MaxValue))
            {
                ValidID = false;
            }

            return (ValidID);
        }

        /// <summary>
        /// Accepts 0 through 2 only; the Enable setter clamps before calling it, so larger inputs
        /// arrive here as 2.
        /// </summary>
        protected Boolean IsValidEnable(Byte enable)
        {
            bool ValidEnable = true;

            if ((enable < 0) || (enable > 2))
            {
                ValidEnable = false;
            }
            else if (((enable % 1) != 0) && (enable != 2))
            {
                ValidEnable = false;
            }

            return (ValidEnable);
        }

        /// <summary>
        /// A null string fails here, and the setters then keep the old value; Length counts UTF-16
        /// characters, not encoded bytes.
        /// </summary>
        protected Boolean IsValidMessage(System.String message)
        {
            Boolean ValidMessage = true;

            if ((message == null) ||
                (message.Length < 0) ||
                (message.Length > 256))
            {
                ValidMessage = false;
            }

            return (ValidMessage);
        }

        protected Boolean IsValidConfigName(System.String configname)
        {
            Boolean ValidConfigName = true;

            if ((configname == null) ||
                (configname.Length < 0) ||
                (configname.Length > 256))
            {
                ValidConfigName = false;
            }

            return (ValidConfigName);
        }

        #endregion

        #region Compound Type Accessors
        /// <summary>
        /// Compares with the nested object's own Equals, the same test that Equals applies to the
        /// whole command.
        /// </summary>
        public Boolean LocationIDEquals(CLocationID other)
        {
            return (_LocationID.Equals((Object)other));
        }

        public Boolean TruthConfigEquals(CTruthConfig other)
        {
            return (_TruthConfig.Equals((Object)other));
        }


        #endregion

        #region INotifyPropertyChanged

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks _SendNotification as well, so suppression in FromXml also covers calls that do
        /// not come from a setter.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion

    }
}
