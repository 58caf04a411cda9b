/*
 * Holds one set of connection settings (a success flag, a user name, a password, three port
 * numbers, a device ID and a device type) and converts them to and from a binary payload of type
 * 1058 and an XML element. Every write goes through the property setters, whether it comes from
 * callers, SetDefaultValues, SetValues, SetPayloadData or FromXml. Each setter runs the matching
 * IsValid check and silently keeps the old value when the check fails. The protected
 * _SendNotification flag is shared by the setters and OnPropertyChanged, and the bulk loaders can
 * switch it off while they write and then raise a single "Connection" change. XML attributes and
 * child elements that FromXml does not recognize are kept in two lists so that ToXml can write
 * them back out.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace DmsProtocol_V1
{
    /// <summary>
    /// Stores its values in one private struct and exposes them as notifying properties, static
    /// schema metadata, a payload codec and an XML codec.
    /// </summary>
    public class CConnection: IRRoomRObj, INotifyPropertyChanged
    { 

        /// <summary>
        /// The layout attributes only matter if the struct is marshaled; this class uses it purely
        /// as in-memory storage behind the properties.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SConnection
        {
            public bool SuccessStatus;
            public string UsrName;
            public string Password;
            public ushort CommandPort;
            public ushort MeterPort;
            public ushort FirmwarePort;
            public uint DeviceID;
            public ushort DeviceType;
        }

        /// <summary>
        /// Held as a field rather than a property, so the setters change this struct in place; its
        /// string members start as null until the constructor assigns them.
        /// </summary>
        private SConnection _Connection = new SConnection();

        /// <summary>
        /// FromXml fills these lists, ToXml writes them back into the element it builds, and
        /// ClearExtraNodes or the next FromXml empties them.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();               //Members associated with xml operations.
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        
        
        /// <summary>
        /// Read by every setter and by OnPropertyChanged; the bulk loaders set it back to true on
        /// both their success and failure paths.
        /// </summary>
        protected bool _SendNotification = true;                                     //Member to suppress notification events when looping arrays.

        public CConnection()
        {
            // These assignments must come before SetDefaultValues: its "" would fail
            // IsValidUsrName and IsValidPassword, so without them both strings would stay null
            // instead of empty.
            _Connection.UsrName = string.Empty;
            _Connection.Password = string.Empty;
            SetDefaultValues();
        }

        public CConnection(CConnection connection)
            :this()
        {
            // Copies through the setters, so each field raises its own change notification; a null
            // argument throws NullReferenceException.
            SetValues(connection);
        }

        public CConnection(C1Packet.SPayload payload):this()
        {
            // The bool result is ignored, so a payload of another type leaves the defaults in
            // place, and a malformed one leaves whatever fields were decoded before the failure.
            SetPayloadData(payload);
        }

        public CConnection(byte[] data)
            :this()
        {
            // Decoding starts at byte 0 and reads one outer payload; any bytes after it are not
            // looked at.
            uint offset = 0;
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref offset);
            SetPayloadData(payload);
        }

        ~CConnection()
        {
        }

        
        // Property Definitions.

        public bool SuccessStatus
        {
            get { return _Connection.SuccessStatus; }
            set 
            {
                // An equal value skips validation, but the notification below still runs.
                if (value != _Connection.SuccessStatus)
                {
                    bool safeValue = value;
                    if (IsValidSuccessStatus(safeValue))
                        _Connection.SuccessStatus = safeValue;
                }
                // The notification is raised even when the value was unchanged or rejected, as
                // long as notifications are switched on.
                if (_SendNotification)
                    OnPropertyChanged("SuccessStatus");
            }
        }

        public string UsrName
        {
            get { return _Connection.UsrName; }
            set 
            {
                if (value != _Connection.UsrName)
                {
                    string safeValue = value;
                    // A null, empty or over-256-character name fails validation, so the old value
                    // stays; for example, setting "" on an object holding "abc" leaves "abc".
                    if(IsValidUsrName(safeValue))
                        _Connection.UsrName = safeValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("UsrName");
            }
        }

        public string Password
        {
            get { return _Connection.Password; }
            set 
            {
                if (value != _Connection.Password)
                {
                    string safeValue = value;
                    // Same 1–256 character rule as the user name: rejected values are dropped
                    // without an error.
                    if (IsValidPassword(safeValue))
                        _Connection.Password = safeValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("Password");
            }
        }

        public ushort CommandPort
        {
            get { return _Connection.CommandPort; }
            set 
            {
                if (value != _Connection.CommandPort)
                {
                    ushort safeValue = value;
                    if(safeValue > 65535)
                        safeValue = 65535;
                    if (safeValue < 0)
                        safeValue = 0;

                    // IsValidCommandPort accepts every ushort, so any value that reaches this
                    // point is stored; the meter, firmware and device-type setters behave the same
                    // way.
                    if (IsValidCommandPort(safeValue))
                        _Connection.CommandPort = safeValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("CommandPort");
            }
        }

        public ushort MeterPort
        {
            get { return _Connection.MeterPort; }
            set 
            {
                if (value != _Connection.MeterPort)
                {
                    ushort safeValue = value;
                    if(safeValue > 65535)
                        safeValue = 65535;
                    if (safeValue < 0)
                        safeValue = 0;

                    if (IsValidMeterPort(safeValue))
                        _Connection.MeterPort = safeValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("MeterPort");
            }
        }

        public ushort FirmwarePort
        {
            get { return _Connection.FirmwarePort; }
            set 
            {
                if (value != _Connection.FirmwarePort)
                {
                    ushort safeValue = value;
                    if(safeValue > 65535)
                        safeValue = 65535;
                    if (safeValue < 0)
                        safeValue = 0;

                    if (IsValidFirmwarePort(safeValue))
                        _Connection.FirmwarePort = safeValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("FirmwarePort");
            }
        }

        public uint DeviceID
        {
            get { return _Connection.DeviceID; }
            set 
            {
                if (value != _Connection.DeviceID)
                {
                    uint safeValue = value;
                    if(safeValue > uint.MaxValue)
                        safeValue = 4294967295;
                    if (safeValue < 0)
                        safeValue = 0;

                    // IsValidDeviceID accepts every uint, so any differing value is stored.
                    if (IsValidDeviceID(safeValue))
                        _Connection.DeviceID = safeValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("DeviceID");
            }
        }

        public ushort DeviceType
        {
            get { return _Connection.DeviceType; }
            set 
            {
                if (value != _Connection.DeviceType)
                {
                    ushort safeValue = value;
                    if(safeValue > 65535)
                        safeValue = 65535;
                    if (safeValue < 0)
                        safeValue = 0;

                    if (IsValidDeviceType(safeValue))
                        _Connection.DeviceType = safeValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("DeviceType");
            }
        }

        // Property Schema access routines.

        public static bool SuccessStatus_Max { get { return true; } }
        /// <summary>
        /// Static schema data for each property: range, default, step, precision, read-only flag,
        /// array count, description text and a numeric property ID. None of the setters or
        /// validators in this class read these values.
        /// </summary>
        public static bool SuccessStatus_Min { get { return false; } }
        public static bool SuccessStatus_Default { get { return false; } }
        public static bool SuccessStatus_Increment { get { return false; } }
        public static byte SuccessStatus_Precision { get { return 1; } }
        public static bool SuccessStatus_ReadOnly { get { return false; } }
        public static uint SuccessStatus_ArrayCount { get { return 0; } }
        public static string SuccessStatus_Description { get { return "SuccessStatus will state the success status for a given operation."; } }
        public static uint SuccessStatus_PropertyID { get { return 148; } }
        
        /// <summary>
        /// For the two string properties, Max and Min are lengths in characters, matching the 1–256
        /// bound enforced by IsValidUsrName and IsValidPassword.
        /// </summary>
        public static uint UsrName_Max { get { return 256; } }
        public static uint UsrName_Min { get { return 1; } }
        public static string UsrName_Default { get { return "1"; } }
        public static uint UsrName_Increment { get { return 1; } }
        public static byte UsrName_Precision { get { return 1; } }
        public static bool UsrName_ReadOnly { get { return false; } }
        public static uint UsrName_ArrayCount { get { return 0; } }
        public static string UsrName_Description { get { return "UserName the name of the user desiring to establish a connection with a system."; } }
        public static uint UsrName_PropertyID { get { return 65724; } }
        
        public static uint Password_Max { get { return 256; } }
        public static uint Password_Min { get { return 1; } }
        public static string Password_Default { get { return "1"; } }
        public static uint Password_Increment { get { return 1; } }
        public static byte Password_Precision { get { return 1; } }
        public static bool Password_ReadOnly { get { return false; } }
        public static uint Password_ArrayCount { get { return 0; } }
        public static string Password_Description { get { return "Password will contain the authentication string used to establish a connection to a system."; } }
        public static uint Password_PropertyID { get { return 65725; } }
        
        public static ushort CommandPort_Max { get { return 65535; } }
        public static ushort CommandPort_Min { get { return 0; } }
        public static ushort CommandPort_Default { get { return 0; } }
        public static ushort CommandPort_Increment { get { return 1; } }
        public static byte CommandPort_Precision { get { return 1; } }
        public static bool CommandPort_ReadOnly { get { return false; } }
        public static uint CommandPort_ArrayCount { get { return 0; } }
        public static string CommandPort_Description { get { return "CommandPort will state the port number to use to establish a TCP connection to the system in order to send/receive commands to/from a system."; } }
        public static uint CommandPort_PropertyID { get { return 65726; } }
        
        public static ushort MeterPort_Max { get { return 65535; } }
        public static ushort MeterPort_Min { get { return 0; } }
        public static ushort MeterPort_Default { get { return 0; } }
        public static ushort MeterPort_Increment { get { return 1; } }
        public static byte MeterPort_Precision { get { return 1; } }
        public static bool MeterPort_ReadOnly { get { return false; } }
        public static uint MeterPort_ArrayCount { get { return 0; } }
        public static string MeterPort_Description { get { return "MeterPort will state the UDP port number to use to receive meter data from the system."; } }
        public static uint MeterPort_PropertyID { get { return 65727; } }
        
        public static ushort FirmwarePort_Max { get { return 65535; } }
        public static ushort FirmwarePort_Min { get { return 0; } }
        public static ushort FirmwarePort_Default { get { return 0; } }
        public static ushort FirmwarePort_Increment { get { return 1; } }
        public static byte FirmwarePort_Precision { get { return 1; } }
        public static bool FirmwarePort_ReadOnly { get { return false; } }
        public static uint FirmwarePort_ArrayCount { get { return 0; } }
        public static string FirmwarePort_Description { get { return "FirmwarePort will set the ethernet port for sending firmware to the system."; } }
        public static uint FirmwarePort_PropertyID { get { return 65728; } }
        
        public static uint DeviceID_Max { get { return 4294967295; } }
        public static uint DeviceID_Min { get { return 0; } }
        public static uint DeviceID_Default { get { return 0; } }
        public static uint DeviceID_Increment { get { return 1; } }
        public static byte DeviceID_Precision { get { return 1; } }
        public static bool DeviceID_ReadOnly { get { return false; } }
        public static uint DeviceID_ArrayCount { get { return 0; } }
        public static string DeviceID_Description { get { return "ID is a value that will uniquely identify an object."; } }
        public static uint DeviceID_PropertyID { get { return 65846; } }
        
        public static ushort DeviceType_Max { get { return 65535; } }
        public static ushort DeviceType_Min { get { return 0; } }
        public static ushort DeviceType_Default { get { return 0; } }
        public static ushort DeviceType_Increment { get { return 1; } }
        public static byte DeviceType_Precision { get { return 1; } }
        public static bool DeviceType_ReadOnly { get { return false; } }
        public static uint DeviceType_ArrayCount { get { return 0; } }
        public static string DeviceType_Description { get { return "Enumeration"; } }
        public static uint DeviceType_PropertyID { get { return 65847; } }
        

        // Overriden Object Methods.

        public virtual void SetDefaultValues()
        {
            this.SuccessStatus = false;
            // Because "" fails validation, these two lines only hold or restore an empty string
            // when the current value is already equal to it; on an object holding a name and
            // password, both are left in place.
            this.UsrName = "";
            this.Password = "";
            this.CommandPort = 0;
            this.MeterPort = 0;
            this.FirmwarePort = 0;
            this.DeviceID = 0;
            this.DeviceType = 0;
        }

        public void SetValues(CConnection connection)
        {
            // Each value passes through this instance's setters, so the copy raises one
            // notification per property.
            this.SuccessStatus = connection.SuccessStatus;
            this.UsrName = connection.UsrName;
            this.Password = connection.Password;
            this.CommandPort = connection.CommandPort;
            this.MeterPort = connection.MeterPort;
            this.FirmwarePort = connection.FirmwarePort;
            this.DeviceID = connection.DeviceID;
            this.DeviceType = connection.DeviceType;
        }

        public override bool Equals(object other)
        {
            // Compares all eight stored fields; string == compares contents ordinally, and a null
            // or non-CConnection argument gives false.
            return  (other is CConnection) &&
                    (this._Connection.SuccessStatus == ((CConnection)other)._Connection.SuccessStatus) &&
                    (this._Connection.UsrName == ((CConnection)other)._Connection.UsrName) &&
                    (this._Connection.Password == ((CConnection)other)._Connection.Password) &&
                    (this._Connection.CommandPort == ((CConnection)other)._Connection.CommandPort) &&
                    (this._Connection.MeterPort == ((CConnection)other)._Connection.MeterPort) &&
                    (this._Connection.FirmwarePort == ((CConnection)other)._Connection.FirmwarePort) &&
                    (this._Connection.DeviceID == ((CConnection)other)._Connection.DeviceID) &&
                    (this._Connection.DeviceType == ((CConnection)other)._Connection.DeviceType);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        // Common Method Implementations.

        public virtual bool IsValid()
        {
            // Re-runs every validator on the stored fields. Only the two string checks can fail,
            // so the result is false exactly when the user name or password is outside 1–256
            // characters, as on a freshly constructed object.
            return (IsValidSuccessStatus(this._Connection.SuccessStatus) &&
                    IsValidUsrName(this._Connection.UsrName) &&
                    IsValidPassword(this._Connection.Password) &&
                    IsValidCommandPort(this._Connection.CommandPort) &&
                    IsValidMeterPort(this._Connection.MeterPort) &&
                    IsValidFirmwarePort(this._Connection.FirmwarePort) &&
                    IsValidDeviceID(this._Connection.DeviceID) &&
                    IsValidDeviceType(this._Connection.DeviceType));
        }

        
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool result = true;
            // Type 1058 is the same type SetPayloadData requires, so a payload built here can be
            // read back by it.
            C1Packet.InitPayload(out payload, 1058, 10);
            try
            {
                //We know the size of a lot of our data already, but there is some up front work to do to guess the rest.
                C1Packet.SPayload UsrNamePayload = C1Packet.CreateStringPayload(_Connection.UsrName, 0);
                C1Packet.SPayload PasswordPayload = C1Packet.CreateStringPayload(_Connection.Password, 0);
                uint currentOffset = 0;
                // Fixed-size fields total 13 bytes and the two nested string payloads add their
                // own lengths; for example, nested lengths of 20 and 23 give 1+20+23+2+2+2+4+2 =
                // 56 bytes.
                uint packetSize = 1 + (UsrNamePayload.Header.PayloadLength) + (PasswordPayload.Header.PayloadLength) + 2 + 2 + 2 + 4 + 2;//SuccessStatus+UsrName+Password+CommandPort+MeterPort+FirmwarePort+DeviceID+DeviceType;
                payload.Payload = new byte[packetSize];

                //Convert each property to its binary value
                BitConverter.GetBytes(this._Connection.SuccessStatus).CopyTo(payload.Payload, currentOffset);
                currentOffset += 1;

                // Each nested payload is copied whole, and the offset then moves by its header
                // length, so this layout holds only while the serialized array is exactly that
                // long.
                C1Packet.PayloadToByteArray(UsrNamePayload).CopyTo(payload.Payload, currentOffset);
                currentOffset += UsrNamePayload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(PasswordPayload).CopyTo(payload.Payload, currentOffset);
                currentOffset += PasswordPayload.Header.PayloadLength;

                BitConverter.GetBytes(this._Connection.CommandPort).CopyTo(payload.Payload, currentOffset);
                currentOffset += 2;

                BitConverter.GetBytes(this._Connection.MeterPort).CopyTo(payload.Payload, currentOffset);
                currentOffset += 2;

                BitConverter.GetBytes(this._Connection.FirmwarePort).CopyTo(payload.Payload, currentOffset);
                currentOffset += 2;

                BitConverter.GetBytes(this._Connection.DeviceID).CopyTo(payload.Payload, currentOffset);
                currentOffset += 4;

                BitConverter.GetBytes(this._Connection.DeviceType).CopyTo(payload.Payload, currentOffset);
                currentOffset += 2;

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception, such as a copy running past the buffer, turns into false; the out
                // payload may then be partly filled.
                result = false;
            }
            return result;
        }

        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool result = true;
            // Any other payload type returns false without touching a field.
            if (payload.Header.PayloadType == 1058)
            {
                try
                {
                    if (!sendNotifications)
                        _SendNotification = false; //We are going to poke a bunch of values, and don't want it going crazy with notifications.

                    uint currentOffset = 0;
                    // The read order must mirror GetPayloadData field for field; if the buffer is
                    // too short, BitConverter throws and the catch below returns false.
                    this.SuccessStatus = BitConverter.ToBoolean(payload.Payload, (int)currentOffset);
                    currentOffset += 1;
                    // ByteArrayToPayload advances currentOffset through the ref argument, so the
                    // next read starts right after the nested payload.
                    C1Packet.SPayload UsrNamePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref currentOffset);
                    {
                        // Decoded as UTF-8 and then validated by the setter, so an empty or
                        // over-256-character result keeps the previous name.
                        this.UsrName = Encoding.UTF8.GetString(UsrNamePayload.Payload);
                    }

                    C1Packet.SPayload PasswordPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref currentOffset);
                    {
                        this.Password = Encoding.UTF8.GetString(PasswordPayload.Payload);
                    }

                    this.CommandPort = BitConverter.ToUInt16(payload.Payload, (int)currentOffset);
                    currentOffset += 2;

                    this.MeterPort = BitConverter.ToUInt16(payload.Payload, (int)currentOffset);
                    currentOffset += 2;

                    this.FirmwarePort = BitConverter.ToUInt16(payload.Payload, (int)currentOffset);
                    currentOffset += 2;

                    this.DeviceID = BitConverter.ToUInt32(payload.Payload, (int)currentOffset);
                    currentOffset += 4;

                    this.DeviceType = BitConverter.ToUInt16(payload.Payload, (int)currentOffset);
                    currentOffset += 2;

                    // Only a caller that suppressed notifications gets this single summary event;
                    // otherwise each setter has already raised its own.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("Connection"); //Notification for the array container in case we are updating an array.
                    }
                }
                catch
                {
                    // The flag is restored so a failed load cannot leave notifications switched
                    // off; fields assigned before the failure keep their new values.
                    if (!sendNotifications)
                        _SendNotification = true;
                    result = false;
                }
            }
            else
                result = false;
            return result;
        }
        


        
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0 )
        {
            bool result = true;

            
            
            
            try
            {
                // The element name depends on the name argument; for example, "Primary" gives
                // "Primary_Connection" and an empty name gives "Connection".
                XElement me = new XElement(name == "" ? "Connection" : name + "_Connection");
                // FromXml parses this attribute and then discards the value.
                me.SetAttributeValue("XmlArrayIndex", index);
                
                // SetAttributeValue formats bools and numbers through XmlConvert, so this writes
                // "true" or "false", which Convert.ToBoolean in FromXml accepts.
                me.SetAttributeValue("SuccessStatus", this._Connection.SuccessStatus);
                me.SetAttributeValue("UsrName", this._Connection.UsrName);
                me.SetAttributeValue("Password", this._Connection.Password);
                me.SetAttributeValue("CommandPort", this._Connection.CommandPort);
                me.SetAttributeValue("MeterPort", this._Connection.MeterPort);
                me.SetAttributeValue("FirmwarePort", this._Connection.FirmwarePort);
                me.SetAttributeValue("DeviceID", this._Connection.DeviceID);
                me.SetAttributeValue("DeviceType", this._Connection.DeviceType);
                
                // Written after the known attributes; a matching name would replace one, but
                // FromXml never puts known names into this list.
                foreach (XAttribute attr in this._UnknownAttributes) 
                {
                    me.SetAttributeValue(attr.Name, attr.Value);
                }

                foreach (XElement node in this._UnknownNodes)
                {
                    // These nodes still belong to the tree they were read from, so Add copies them
                    // instead of moving them.
                    me.Add(node);
                }

                // The element is appended as the last step, so on any earlier failure rootNode is
                // unchanged; rootNode is passed by ref but is never reassigned.
                rootNode.Add(me);
            }
            catch
            {
                result = false;
            }
            return result;
        }

        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool result = true;
            
            
            // Cleared first so that repeated loads do not pile up extras from earlier elements.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            if (!sendNotifications)
                _SendNotification = false; //We are going to poke a bunch of values, and don't want it going crazy with notifications.
            
            try
            {
            // Attributes are read from rootNode itself, so the caller passes the Connection
            // element, not the parent that ToXml appends to.
            foreach (XAttribute attr in rootNode.Attributes())
            {
                // Matching uses LocalName only, so an attribute's namespace prefix is ignored.
                switch(attr.Name.LocalName)
                {   
                    case "SuccessStatus":
                    {
                        // Convert.ToBoolean accepts "true" or "false" in any case and throws
                        // FormatException for anything else.
                        this.SuccessStatus = Convert.ToBoolean(attr.Value);        
                        break;
                    }
                    case "UsrName":
                    {
                        // An empty attribute value fails the setter's length check, so the current
                        // name is kept.
                        this.UsrName = Convert.ToString(attr.Value);        
                        break;
                    }
                    case "Password":
                    {
                        this.Password = Convert.ToString(attr.Value);        
                        break;
                    }
                    case "CommandPort":
                    {
                        // Convert.ToUInt16 throws OverflowException for out-of-range text such as
                        // "70000" and FormatException for non-numeric text; both reach the catch
                        // below.
                        this.CommandPort = Convert.ToUInt16(attr.Value);        
                        break;
                    }
                    case "MeterPort":
                    {
                        this.MeterPort = Convert.ToUInt16(attr.Value);        
                        break;
                    }
                    case "FirmwarePort":
                    {
                        this.FirmwarePort = Convert.ToUInt16(attr.Value);        
                        break;
                    }
                    case "DeviceID":
                    {
                        this.DeviceID = Convert.ToUInt32(attr.Value);        
                        break;
                    }
                    case "DeviceType":
                    {
                        this.DeviceType = Convert.ToUInt16(attr.Value);        
                        break;
                    }
                    case "XmlArrayIndex": //no-op just eat it, we don't need to do anything with it.
                    {
                        // Parsed only so that a non-numeric or out-of-range index throws like the
                        // other fields; the value is not kept.
                        Convert.ToUInt32(attr.Value);         
                        break;
                    }
                    default:
                    {
                        // Kept as-is so that ToXml can write it back unchanged.
                        _UnknownAttributes.Add(attr);
                        break;
                    }
                }
            }

            // Every child element is kept as unknown, because this type reads all of its own data
            // from attributes.
            foreach (XElement node in rootNode.Elements())
            {
                _UnknownNodes.Add(node);
            }
            }
            catch
            {
                // Unlike SetPayloadData, this path rethrows instead of returning false. Attributes
                // applied before the failure stay applied, and the unknown lists stay partly
                // filled.
                if (!sendNotifications)
                    _SendNotification = true;
                throw;
            }

            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("Connection"); //Notification for the array container in case we are updating an array.
            }

            // On any normal return the result is true; every failure leaves by the rethrow above.
            return result;
        }
        
        

        public virtual void ClearExtraNodes( )
        {
            // After this call, ToXml emits only the eight known attributes.
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
        }

        public virtual void SetSendNotification(bool send = true)
        {
            // While this is false, the setters and OnPropertyChanged raise nothing, and the caller
            // must switch it back on itself.
            this._SendNotification = send;
        }


       
        protected bool IsValidSuccessStatus( bool successstatus )
        {
            // Both bool values are accepted.
            bool result = true;
            
            return result;         
        }
        
        protected bool IsValidUsrName( string usrname )
        {
            bool result = true;
            
          // The null test comes first so that Length is never read on a null string.
          if(usrname == null || usrname.Length < 1 || usrname.Length > 256 ) 
          {
              result = false; 
          } 

            return result;         
        }
        
        protected bool IsValidPassword( string password )
        {
            bool result = true;
            
          if(password == null || password.Length < 1 || password.Length > 256 ) 
          {
              result = false; 
          } 
                 
        
            return result;         
        }
        
        protected bool IsValidCommandPort( ushort commandport )
        {
            bool result = true;
            
        
          // Every ushort passes both tests, because any whole number is divisible by 1.
          if ( commandport < 0 || commandport > 65535 ) 
          {
              result = false; 
          } 
          else  
          if (commandport % 1 != 0  &&  commandport != 65535  ) 
          {
              result = false; 
          }

            return result;         
        }
        
        protected bool IsValidMeterPort( ushort meterport )
        {
            bool result = true;
            
        
          if ( meterport < 0 || meterport > 65535 ) 
          {
              result = false; 
          } 
          else  
          if (meterport % 1 != 0  &&  meterport != 65535  ) 
          {
              result = false; 
          }

            return result;         
        }
        
        protected bool IsValidFirmwarePort( ushort firmwareport )
        {
            bool result = true;
            
        
          if ( firmwareport < 0 || firmwareport > 65535 ) 
          {
              result = false; 
          } 
          else  
          if (firmwareport % 1 != 0  &&  firmwareport != 65535  ) 
          {
              result = false; 
          }

            return result;         
        }
        
        protected bool IsValidDeviceID( uint deviceid )
        {
            bool result = true;
            
        
          // Every uint passes both tests, so any device ID is accepted.
          if ( deviceid < 0 || deviceid > 4294967295 ) 
          {
              result = false; 
          } 
          else  
          if (deviceid % 1 != 0  &&  deviceid != 4294967295  ) 
          {
              result = false; 
          }

            return result;         
        }
        
        protected bool IsValidDeviceType( ushort devicetype )
        {
            bool result = true;
            
        
          if ( devicetype < 0 || devicetype > 65535 ) 
          {
              result = false; 
          } 
          else  
          if (devicetype % 1 != 0  &&  devicetype != 65535  ) 
          {
              result = false; 
          }

            return result;         
        }
              
        // INotifyPropertyChanged Implementation
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Both the subscriber list and the flag are checked, so a direct call is also silenced
            // while notifications are suppressed.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }
    }
}
