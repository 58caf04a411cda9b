/*
 * Holds a manual camera command (two byte fields, a message, a success flag, a numeric ID, a
 * configuration name and a location) and converts it to and from a binary packet and an XML
 * element. Property setters pass each changed value through a per-field validator before storing
 * it in a private packed struct, then raise PropertyChanged unless notifications are switched off.
 * GetPacketData and SetPacketData write and read the fields in one fixed order, so the two must
 * change together. FromXml refills lists of unrecognised attributes and child elements, and ToXml
 * writes them back out, so unknown XML survives a round trip.
 */
using PelreTix;
using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace DmsProtocol_V1 {
  /// <summary>
  /// The location lives outside the struct in its own CLocationID object, so copying, equality and
  /// serialisation all handle it separately from the struct fields.
  /// </summary>
  public class CManualCameraCmd : IRCommand, IROblaLixObj, INotifyPropertyChanged
    {
        /// <summary>
        /// Value-type store for every scalar and string field; the properties read and write it
        /// directly, and only the location is kept elsewhere.
        /// </summary>
        private SManualCameraCmd _ManualCameraCmd;
        /// <summary>
        /// Created at construction so LocationID is non-null when the constructor calls
        /// SetDefaultValues, which resets it in place.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();

        /// <summary>
        /// Child elements FromXml did not recognise; ToXml appends them after the location element.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        /// <summary>
        /// Attributes FromXml did not recognise; ToXml writes them after the known attributes.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// When false, OnPropertyChanged raises nothing; FromXml clears it for a bulk load and sets
        /// it again when done.
        /// </summary>
        protected bool _SendNotification = true;

        public CManualCameraCmd()
        {
            // A struct's string fields start as null, so these are set directly to give the
            // getters empty text before SetDefaultValues runs its setters.
            _ManualCameraCmd.Message = string.Empty;
            _ManualCameraCmd.ConfigName = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Starts from defaults, then copies each field through the setters, so every copied value
        /// is validated again and the location is copied rather than shared.
        /// </summary>
        public CManualCameraCmd(CManualCameraCmd manualcameracmd) : this()
        {
            SetValues(manualcameracmd);
        }

        /// <summary>
        /// No status comes back: if the payload type is not 60 or parsing throws, the object keeps
        /// its defaults or the fields read before the failure.
        /// </summary>
        public CManualCameraCmd(C1Packet.SPacket packet) : this()
        {
            SetPacketData(packet);
        }
        public CManualCameraCmd(byte[] data) : this()
        {
            // Reading starts at the front of the array; ByteArrayToPacket takes the index by
            // reference, but its final value is not used here.
            uint arraystart = 0;
            C1Packet.SPacket packet = C1Packet.ByteArrayToPacket(data, ref arraystart);
            SetPacketData(packet);
        }

        ~CManualCameraCmd()
        {
        }

        public byte CameraControlEnum
        {
            get
            {
                return _ManualCameraCmd.CameraControlEnum;
            }
            set
            {
                // Only a changed value is validated and stored; an equal value goes straight to
                // the notification.
                if (value != _ManualCameraCmd.CameraControlEnum)
                {
                    byte checkval = value;
                    if (checkval > byte.MaxValue)
                        checkval = byte.MaxValue;
                    if (checkval < byte.MinValue)
                        checkval = byte.MinValue;

                    if (IsValidCameraControlEnum(checkval) == true)
                    {
                        _ManualCameraCmd.CameraControlEnum = checkval;
                    }

                }
                // The notification fires whether the value was stored, unchanged or rejected by
                // the validator.
                if (_SendNotification) OnPropertyChanged("CameraControlEnum");

            }
        }

        public byte Number
        {
            get
            {
                return _ManualCameraCmd.Number;
            }
            set
            {
                if (value != _ManualCameraCmd.Number)
                {
                    byte checkval = value;
                    if (checkval > byte.MaxValue)
                        checkval = byte.MaxValue;
                    if (checkval < byte.MinValue)
                        checkval = byte.MinValue;

                    if (IsValidNumber(checkval) == true)
                    {
                        _ManualCameraCmd.Number = checkval;
                    }

                }
                if (_SendNotification) OnPropertyChanged("Number");

            }
        }

        public string Message
        {
            get
            {
                return _ManualCameraCmd.Message;
            }
            set
            {
                if (value != _ManualCameraCmd.Message)
                {
                    string checkval = value;

                    // IsValidMessage rejects null and text longer than 256 characters, so for
                    // example a 300-character string leaves the old message in place.
                    if (IsValidMessage(checkval) == true)
                    {
                        _ManualCameraCmd.Message = checkval;
                    }

                }
                if (_SendNotification) OnPropertyChanged("Message");

            }
        }

        public bool SuccessStatus
        {
            get
            {
                return _ManualCameraCmd.SuccessStatus;
            }
            set
            {
                if (value != _ManualCameraCmd.SuccessStatus)
                {
                    bool checkval = value;

                    if (IsValidSuccessStatus(checkval) == true)
                    {
                        _ManualCameraCmd.SuccessStatus = checkval;
                    }

                }
                if (_SendNotification) OnPropertyChanged("SuccessStatus");

            }
        }

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// ObjectIndex reads and writes this same struct field.
        /// </summary>
        public uint ID
        {
            get
            {
                return _ManualCameraCmd.ID;
            }
            set
            {
                if (value != _ManualCameraCmd.ID)
                {
                    uint checkval = value;
                    if (checkval > uint.MaxValue)
                        checkval = uint.MaxValue;
                    if (checkval < uint.MinValue)
                        checkval = uint.MinValue;

                    if (IsValidID(checkval) == true)
                    {
                        _ManualCameraCmd.ID = checkval;
                    }

                }
                if (_SendNotification) OnPropertyChanged("ID");

            }
        }

        public string ConfigName
        {
            get
            {
                return _ManualCameraCmd.ConfigName;
            }
            set
            {
                if (value != _ManualCameraCmd.ConfigName)
                {
                    string checkval = value;

                    if (IsValidConfigName(checkval) == true)
                    {
                        _ManualCameraCmd.ConfigName = checkval;
                    }

                }
                if (_SendNotification) OnPropertyChanged("ConfigName");

            }
        }

        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// The setter stores the reference as given, with no copy, no validation and no
        /// PropertyChanged; SetValues passes a fresh copy instead.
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
        /// Every assignment goes through its property setter, so with notifications on each field
        /// raises its own PropertyChanged; the location is reset in place rather than replaced.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            CameraControlEnum = 0;
            Number = 0;
            Message = "";
            SuccessStatus = false;
            ID = 0;
            ConfigName = "";
            LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Scalars and strings go through the setters, while the location is built with the
        /// CLocationID copy constructor so the two commands never share one location object.
        /// </summary>
        public void SetValues(CManualCameraCmd manualcameracmd)
        {
            CameraControlEnum = manualcameracmd.CameraControlEnum;
            Number = manualcameracmd.Number;
            Message = manualcameracmd.Message;
            SuccessStatus = manualcameracmd.SuccessStatus;
            ID = manualcameracmd.ID;
            ConfigName = manualcameracmd.ConfigName;
            LocationID = new CLocationID(manualcameracmd.LocationID);
        }

        /// <summary>
        /// Compares the raw struct fields, strings by ordinal ==, and the location through
        /// CLocationID.Equals; anything that is not a CManualCameraCmd, including null, fails the
        /// is test and gives false.
        /// </summary>
        public override bool Equals(object other)
        {

            if ((other is CManualCameraCmd) 
    && ((_ManualCameraCmd.CameraControlEnum == ((CManualCameraCmd)other)._ManualCameraCmd.CameraControlEnum)
    && (_ManualCameraCmd.Number == ((CManualCameraCmd)other)._ManualCameraCmd.Number)
    && (_ManualCameraCmd.Message == ((CManualCameraCmd)other)._ManualCameraCmd.Message)
    && (_ManualCameraCmd.SuccessStatus == ((CManualCameraCmd)other)._ManualCameraCmd.SuccessStatus)
    && (_ManualCameraCmd.ID == ((CManualCameraCmd)other)._ManualCameraCmd.ID)
    && (_ManualCameraCmd.ConfigName == ((CManualCameraCmd)other)._ManualCameraCmd.ConfigName)
    && (_LocationID.Equals(((CManualCameraCmd)other)._LocationID))))

            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            if (IsValidCameraControlEnum(_ManualCameraCmd.CameraControlEnum) == true)
                return true;
            if (IsValidNumber(_ManualCameraCmd.Number) == true)
                return true;
            if (IsValidMessage(_ManualCameraCmd.Message) == true)
                return true;
            if (IsValidSuccessStatus(_ManualCameraCmd.SuccessStatus) == true)
                return true;
            if (IsValidID(_ManualCameraCmd.ID) == true)
                return true;
            if (IsValidConfigName(_ManualCameraCmd.ConfigName) == true)
                return true;
            return false;
        }

        /// <summary>
        /// Fixed tag for this command's payload kind; it does not depend on the object's state.
        /// </summary>
        public Constants.EPayloadType PayloadType
        {
            get
            {
                return Constants.EPayloadType.ManualCameraCmd;
            }
        }

        /// <summary>
        /// Bytes are written as CameraControlEnum (1), Number (1), the Message payload,
        /// SuccessStatus (1), ID (4), the ConfigName payload, then the location payload;
        /// SetPacketData reads back in this exact order.
        /// </summary>
        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket packet;
            // 60 is the payload type that SetPacketData requires when reading a packet back in.
            C1Packet.InitPacket(out packet, 60, 10);


            C1Packet.SPayload stringpayload0;

            stringpayload0 = C1Packet.CreateStringPayload(_ManualCameraCmd.Message, 0);

            C1Packet.SPayload stringpayload2;
            stringpayload2 = C1Packet.CreateStringPayload(_ManualCameraCmd.ConfigName, 0);


            C1Packet.SPayload locationidpayload7;
            _LocationID.GetPayloadData(out locationidpayload7);

            uint packetindex = 0;

            // The buffer is the fixed parts, 2 + 1 + 4 = 7 bytes, plus the three nested payload
            // lengths; for example lengths of 10, 8 and 20 give 7 + 38 = 45 bytes.
            uint payloadlength = 2 + stringpayload0.Header.PayloadLength + 1 + 4 + stringpayload2.Header.PayloadLength + locationidpayload7.Header.PayloadLength;
            packet.Payload.Payload = new byte[payloadlength];

            packet.Payload.Payload[packetindex++] = _ManualCameraCmd.CameraControlEnum;
            packet.Payload.Payload[packetindex++] = _ManualCameraCmd.Number;
            C1Packet.PayloadToByteArray(stringpayload0).CopyTo(packet.Payload.Payload, packetindex);
            packetindex += stringpayload0.Header.PayloadLength;
            // BitConverter turns a bool into a single byte, hence the step of 1 that follows.
            BitConverter.GetBytes(_ManualCameraCmd.SuccessStatus).CopyTo(packet.Payload.Payload, packetindex);
            packetindex += 1;
            // Four bytes in the machine's byte order, matching the BitConverter.ToUInt32 read in
            // SetPacketData.
            BitConverter.GetBytes(_ManualCameraCmd.ID).CopyTo(packet.Payload.Payload, packetindex);
            packetindex += 4;
            C1Packet.PayloadToByteArray(stringpayload2).CopyTo(packet.Payload.Payload, packetindex);
            packetindex += stringpayload2.Header.PayloadLength;
            C1Packet.PayloadToByteArray(locationidpayload7).CopyTo(packet.Payload.Payload, packetindex);
            packetindex += locationidpayload7.Header.PayloadLength;

            // Runs after the payload is filled so the computed length covers the bytes just
            // written.
            C1Packet.CalculatePacketLength(ref packet);

            return packet;
        }


        /// <summary>
        /// Gives false for any payload type other than 60 and for any exception while reading, such
        /// as a buffer too short for the next field; fields set before the failure keep their new
        /// values.
        /// </summary>
        public virtual bool SetPacketData(C1Packet.SPacket packet)

        {
            bool retval = true;
            if (packet.Payload.Header.PayloadType == 60)
            {
                try
                {
                    uint packetindex = 0;
                    CameraControlEnum = packet.Payload.Payload[packetindex++];
                    Number = packet.Payload.Payload[packetindex++];
                    // packetindex is passed by reference so the nested read can move it past the
                    // string payload before SuccessStatus is read from the next byte.
                    C1Packet.SPayload stringpayload0 = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref packetindex);
                    // Decoded as UTF-8; the Message setter then drops the result if it is longer
                    // than 256 characters.
                    Message = System.Text.Encoding.UTF8.GetString(stringpayload0.Payload);
                    SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)packetindex);
                    packetindex += 1;
                    ID = BitConverter.ToUInt32(packet.Payload.Payload, (int)packetindex);
                    packetindex += 4;
                    C1Packet.SPayload stringpayload2 = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref packetindex);
                    ConfigName = System.Text.Encoding.UTF8.GetString(stringpayload2.Payload);
                    C1Packet.SPayload locationidpayload7 = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref packetindex);
                    // The location decodes its own nested payload; the two flags are passed
                    // through to CLocationID unchanged.
                    LocationID.SetPayloadData(locationidpayload7, false, true);
                }
                catch
                {
                    retval = false;
                }
            }
            else
            {
                retval = false;
            }
            return retval;

        }


        /// <summary>
        /// Names the element ManualCameraCmd, or name plus "_ManualCameraCmd" when a name is given,
        /// so "Cam" gives Cam_ManualCameraCmd; every field is written as an attribute.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {

            bool retval = true;
            try
            {

                XElement thisnode;
                if (name == string.Empty)
                    thisnode = new XElement("ManualCameraCmd");
                else
                    thisnode = new XElement(name + "_ManualCameraCmd");
                // FromXml reads this attribute but does not store it.
                thisnode.SetAttributeValue("XmlArrayIndex", index);


                thisnode.SetAttributeValue("CameraControlEnum", _ManualCameraCmd.CameraControlEnum);
                thisnode.SetAttributeValue("Number", _ManualCameraCmd.Number);
                thisnode.SetAttributeValue("Message", _ManualCameraCmd.Message);
                thisnode.SetAttributeValue("SuccessStatus", _ManualCameraCmd.SuccessStatus);
                thisnode.SetAttributeValue("ID", _ManualCameraCmd.ID);
                thisnode.SetAttributeValue("ConfigName", _ManualCameraCmd.ConfigName);
                // FromXml stores only attributes whose names fall outside the known set, so
                // replaying them here does not overwrite a known field.
                foreach (XAttribute att in _UnknownAttributes)
                {
                    thisnode.SetAttributeValue(att.Name, att.Value);
                }
                bool success7;
                // If the location fails to serialise, false is returned before thisnode is
                // attached, leaving rootNode unchanged.
                success7 = LocationID.ToXml(ref thisnode, "LocationID", 0);
                if (success7 == false)
                    return success7;

                foreach (XElement node in _UnknownNodes)
                {
                    thisnode.Add(node);
                }

                // Attached only at the end, so an exception on an earlier step leaves rootNode as
                // it was.
                rootNode.Add(thisnode);
            }
            catch
            {
                retval = false;
            }

            return retval;
        }

        /// <summary>
        /// Matches attributes and child elements by local name, sending each known one to its
        /// setter and everything else to the unknown lists; a conversion error, such as "abc" for
        /// Number, throws out of the method.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)

        {
            bool retval = true;
            // Cleared first so unknown items from an earlier load are not written out again.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();
            // Only switches notifications off; passing true leaves the flag as it already was.
            if (sendNotifications == false)
            {
                _SendNotification = false;
            }
            string datastring;
            foreach (XAttribute attribute in rootNode.Attributes())
            {
                datastring = attribute.Name.LocalName;

                switch (datastring)
                {

                    case "CameraControlEnum":

                        this.CameraControlEnum = Convert.ToByte(attribute.Value);
                        break;
                    case "Number":

                        this.Number = Convert.ToByte(attribute.Value);
                        break;
                    case "Message":

                        this.Message = Convert.ToString(attribute.Value);
                        break;
                    case "SuccessStatus":

                        this.SuccessStatus = Convert.ToBoolean(attribute.Value);
                        break;
                    case "ID":

                        this.ID = Convert.ToUInt32(attribute.Value);
                        break;
                    case "ConfigName":

                        this.ConfigName = Convert.ToString(attribute.Value);
                        break;
                    case "XmlArrayIndex":
                        // Converted only to check that it parses as a number; the value is thrown
                        // away.
                        _ = Convert.ToUInt32(attribute.Value);
                        break;
                    default:
                        _UnknownAttributes.Add(attribute);
                        break;

                }

            }

            foreach (XElement node in rootNode.Elements())
            {
                datastring = node.Name.LocalName;

                switch (datastring)
                {

                    case "LocationID":
                    // Either element name is taken as the serialised location.
                    case "LocationID_LocationID":

                        retval = LocationID.FromXml(node, "", false, true);
                        if (retval == false)
                        {
                            // Notifications are switched back on before the early return so a
                            // failed load does not leave the object silent.
                            if (sendNotifications == false)
                                _SendNotification = true;
                            return retval;
                        }
                        break;

                    default:
                        _UnknownNodes.Add(node);
                        break;

                }

            }

            // A silent bulk load ends with one combined PropertyChanged named ManualCameraCmd
            // instead of one event per field.
            if (sendNotifications == false)
            {
                _SendNotification = true;
                this.OnPropertyChanged("ManualCameraCmd");
            }
            return retval;
        }

        /// <summary>
        /// For a byte argument neither test can succeed, so every value from 0 to 255 is accepted.
        /// </summary>
        protected bool IsValidCameraControlEnum(byte cameracontrolenum)
        {
            bool retval = true;
            if (cameracontrolenum < 0 || cameracontrolenum > 255)
            {
                retval = false;
            }
            else if (((cameracontrolenum % 1 != 0) && cameracontrolenum != 255))
            {
                retval = false;
            }
            return retval;
        }

        /// <summary>
        /// Same rule as IsValidCameraControlEnum: any byte value passes.
        /// </summary>
        protected bool IsValidNumber(byte number)
        {
            bool retval = true;
            if (number < 0 || number > 255)
            {
                retval = false;
            }
            else if (((number % 1 != 0) && number != 255))
            {
                retval = false;
            }
            return retval;
        }

        /// <summary>
        /// Accepts empty text and anything up to 256 UTF-16 characters; only null or longer strings
        /// are rejected.
        /// </summary>
        protected bool IsValidMessage(string message)
        {
            bool retval = true;
            if (message == null || message.Length < 0 || message.Length > 256)
            {
                retval = false;
            }
            return retval;
        }

        /// <summary>
        /// Every bool value is accepted.
        /// </summary>
        protected bool IsValidSuccessStatus(bool successstatus)
        {
            return true;
        }

        /// <summary>
        /// No uint value meets either condition, so every ID is accepted.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool retval = true;
            if (id < uint.MinValue || id > uint.MaxValue)
            {
                retval = false;
            }
            else if (((id % 1 != 0) && id != 4294967295))
            {
                retval = false;
            }
            return retval;
        }

        /// <summary>
        /// Same limits as IsValidMessage: null or more than 256 characters is rejected, empty is
        /// allowed.
        /// </summary>
        protected bool IsValidConfigName(string configname)
        {
            bool retval = true;
            if (configname == null || configname.Length < 0 || configname.Length > 256)
            {
                retval = false;
            }
            return retval;
        }

        /// <summary>
        /// Delegates to CLocationID.Equals on the stored location object.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            return this._LocationID.Equals(other);
        }


        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached and notifications are on; FromXml
        /// relies on this flag to batch changes.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (this.PropertyChanged != null && _SendNotification == true)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Pack = 1 fixes the in-memory layout, but the packet bytes are built field by field in
        /// GetPacketData, not copied from this struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SManualCameraCmd
        {
            public byte CameraControlEnum;
            public byte Number;
            public string Message;
            public bool SuccessStatus;
            public uint ID;
            public string ConfigName;
        }

    }

}
