/*
 * Models a Bluetooth unpair command holding a device name, a success flag and a location ID, and
 * converts it to and from a binary packet of payload type 53 and an XML element. The binary
 * payload is laid out as a name string payload, then one byte for the success flag, then the
 * location ID payload; GetPacketData writes that order and SetPacketData reads it back the same
 * way. Property setters validate, then raise PropertyChanged unless _SendNotification is cleared.
 * FromXml clears it for a quiet load and raises one "BluetoothUnpair" notification at the end. XML
 * attributes and child elements that FromXml does not recognise are kept and written back out by
 * ToXml.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace DmsProtocol_V1
{
    public class CBluetoothUnpair : IRCommand, IROblaLixObj, INotifyPropertyChanged 
    {
        #region Data Structures
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SBluetoothUnpair
        {
            public string Name;
            public bool SuccessStatus;
        }
        #endregion

        #region Member Data
        /// <summary>
        /// Backing storage for Name and SuccessStatus; Equals, IsValid, ToXml and the packet
        /// methods read this struct directly instead of going through the properties.
        /// </summary>
        private SBluetoothUnpair _BluetoothUnpair;
        private CLocationID _LocationID = new CLocationID();
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gates OnPropertyChanged; FromXml clears it during a quiet load and sets it back to true
        /// before returning normally.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion

        #region Constructors and Destructors
        public CBluetoothUnpair()
        {

            // Starts the struct's string as empty rather than null, so Name has a usable value
            // before SetDefaultValues runs its setter.
            _BluetoothUnpair.Name = string.Empty;
            SetDefaultValues();
        }

        public CBluetoothUnpair(CBluetoothUnpair bluetoothunpair) : this()
        {
            SetValues(bluetoothunpair);
        }

        public CBluetoothUnpair(C1Packet.SPacket packet) : this()
        {
            SetPacketData(packet);
        }

        /// <summary>
        /// Parses one packet starting at offset 0 and ignores any bytes after it. The bool from
        /// SetPacketData is discarded, so on a mismatched payload type the object keeps its
        /// defaults.
        /// </summary>
        public CBluetoothUnpair(byte[] data) : this()
        {
            uint index = 0;
            C1Packet.SPacket packet = C1Packet.ByteArrayToPacket(data, ref index);
            SetPacketData(packet);
        }

        ~CBluetoothUnpair()
        {
        }
        #endregion

        /// <summary>
        /// The device name, sent as a UTF-8 encoded string.
        /// </summary>
        public string Name
        {
            get
            {
                return _BluetoothUnpair.Name;
            }
            set
            {
                // A value is stored only when it differs and passes IsValidName; a null or
                // over-long name is dropped silently and the old name stays. The notification
                // below still fires in every case while _SendNotification is set, e.g. assigning a
                // 300-character name keeps the old name but raises "Name".
                if (value != _BluetoothUnpair.Name)
                {
                    string temp = value;
                    if (IsValidName(temp))
                    {
                        _BluetoothUnpair.Name = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Name");
                }
            }
        }
        /// <summary>Text the device sends back with the command.</summary>
        public string Message { get; set; } = "";
        /// <summary>
        /// The success status of the unpair command.
        /// </summary>
        public bool SuccessStatus
        {
            get
            {
                return _BluetoothUnpair.SuccessStatus;
            }
            set
            {
                // IsValidSuccessStatus accepts every value, so any changed flag is stored; the
                // notification fires even when the value is unchanged.
                if (value != _BluetoothUnpair.SuccessStatus)
                {
                    bool temp = value;
                    if (IsValidSuccessStatus(temp))
                    {
                        _BluetoothUnpair.SuccessStatus = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("SuccessStatus");
                }
            }
        }

        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// RoomLocationID, StackLocationID and LocationID all read and write the same _LocationID
        /// instance.
        /// </summary>
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// The location ID of the device
        /// </summary>
        public CLocationID LocationID
        {
            get
            {
                return _LocationID;
            }
            set
            {
                // Replaces the reference without raising PropertyChanged.
                _LocationID = value;
            }
        }

        /// <summary>
        /// Goes through the setters, so it raises Name and SuccessStatus notifications; the
        /// location is reset in place rather than replaced.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            Name = "";
            SuccessStatus = false;
            LocationID.SetDefaultValues();
        }

        public void SetValues(CBluetoothUnpair bluetoothunpair)
        {
            Name = bluetoothunpair.Name;
            SuccessStatus = bluetoothunpair.SuccessStatus;
            // Builds a new CLocationID from the source's, so the two commands do not share one
            // location object.
            LocationID = new CLocationID(bluetoothunpair.LocationID);
        }

        /// <summary>
        /// Compares the backing fields and the location via CLocationID.Equals; Message and the
        /// unknown XML content are not compared.
        /// </summary>
        public override bool Equals(Object other)
        {
            return (other is CBluetoothUnpair) &&
                (_BluetoothUnpair.Name == ((CBluetoothUnpair)other)._BluetoothUnpair.Name) &&
                (_BluetoothUnpair.SuccessStatus == ((CBluetoothUnpair)other)._BluetoothUnpair.SuccessStatus) &&
                _LocationID.Equals(((CBluetoothUnpair)other)._LocationID);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Falls back to the type name when Name is empty.
        /// </summary>
        public override string ToString()
        {
            string ret = Name;
            if (ret == string.Empty)
            {
                ret = base.ToString();
            }
            return ret;
        }

        public virtual bool IsValid()
        { 
            // Because IsValidSuccessStatus returns true for any input, this OR is true whatever
            // the name holds.
            return 
            IsValidName(_BluetoothUnpair.Name)||
            IsValidSuccessStatus(_BluetoothUnpair.SuccessStatus); 
        }

        public Constants.EPayloadType PayloadType
        {
            get
            {
                return Constants.EPayloadType.BluetoothUnpair;
            }
        }

        public virtual C1Packet.SPacket GetPacketData()
        {
            C1Packet.SPacket newpacket;
            // 53 is the payload type that SetPacketData checks for.
            C1Packet.InitPacket(out newpacket, 53, 10);
            C1Packet.SPayload NamePayload = C1Packet.CreateStringPayload(_BluetoothUnpair.Name, 0);
            C1Packet.SPayload LocationIDPayload;
            _LocationID.GetPayloadData(out LocationIDPayload);

            uint index = 0;
            // One byte sits between the two payloads for the flag. E.g. a 12-byte name payload and
            // a 20-byte location payload give 33 bytes: name at 0–11, flag at 12, location at
            // 13–32.
            uint length = NamePayload.Header.PayloadLength + 1 + LocationIDPayload.Header.PayloadLength;
            newpacket.Payload.Payload = new byte[length];


            byte[] payloadTemp = C1Packet.PayloadToByteArray(NamePayload);
            payloadTemp.CopyTo(newpacket.Payload.Payload, index);
            // The index advances by PayloadLength, so the layout relies on PayloadToByteArray
            // producing exactly that many bytes.
            index += NamePayload.Header.PayloadLength;

            // BitConverter.GetBytes on a bool yields a single byte, which matches the index++
            // below.
            BitConverter.GetBytes(_BluetoothUnpair.SuccessStatus).CopyTo(newpacket.Payload.Payload, index);
            index++;

            payloadTemp = C1Packet.PayloadToByteArray(LocationIDPayload);
            payloadTemp.CopyTo(newpacket.Payload.Payload, index);
            index += LocationIDPayload.Header.PayloadLength;


            // Runs last because the packet length depends on the finished payload buffer.
            C1Packet.CalculatePacketLength(ref newpacket);
            return newpacket;

        }
        public virtual bool SetPacketData(C1Packet.SPacket packet)
        {
            bool success = true;
            //make sure packet is correct type
            if (packet.Payload.Header.PayloadType == 53)
            {
                try
                {
                    uint index = 0;
                    // read a temp payload to get name
                    C1Packet.SPayload namePayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    Name = Encoding.UTF8.GetString(namePayload.Payload);
                    // ToBoolean reads one byte, and any nonzero value counts as true.
                    SuccessStatus = BitConverter.ToBoolean(packet.Payload.Payload, (int)index);
                    index++;
                    C1Packet.SPayload locationIDPayload = C1Packet.ByteArrayToPayload(packet.Payload.Payload, ref index);
                    LocationID.SetPayloadData(locationIDPayload, false, true);
                }
                catch
                {
                    // A short or malformed buffer lands here, and any fields already assigned
                    // above keep their new values.
                    success = false;
                }
            }
            else
            {
                success = false;
            }

            return success;
        }
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool success = true;

            try
            {
                XElement newNode;
                // An empty name gives "BluetoothUnpair"; a name of "Room" gives
                // "Room_BluetoothUnpair".
                newNode = new XElement((name == "" ? "BluetoothUnpair" : (name + "_" + "BluetoothUnpair")));
                newNode.SetAttributeValue("XmlArrayIndex", index);
                {
                    newNode.SetAttributeValue("Name", _BluetoothUnpair.Name);
                    newNode.SetAttributeValue("SuccessStatus", _BluetoothUnpair.SuccessStatus);
                    //Set values in Unknown Attributes in case user has modified them.
                    foreach (XAttribute curAttribute in _UnknownAttributes)
                    {
                        newNode.SetAttributeValue(curAttribute.Name, curAttribute.Value);
                    }

                }
                success = _LocationID.ToXml(ref newNode, "LocationID");
                if (!success)
                {
                    // Returns before rootNode.Add, so a failed location write leaves rootNode
                    // untouched.
                    return success;
                }
                // Unknown child elements are appended after the location element.
                foreach (XElement unknownNode in _UnknownNodes)
                {
                    newNode.Add(unknownNode);
                }

                rootNode.Add(newNode);

            }
            catch
            {
                success = false;
            }

            return success;

        }
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;

            // Cleared first so repeated loads into one object do not pile up stale unknown
            // content.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            if (sendNotifications == false)
            {
                _SendNotification = false;
            }


            foreach (XAttribute curAttribute in rootNode.Attributes())
            {
                string attributeName = curAttribute.Name.LocalName;
                switch (attributeName) //Hash this out by property name
                {
                    case "Name":
                        Name = Convert.ToString(curAttribute.Value);
                        break;
                    case "SuccessStatus":
                        SuccessStatus = Convert.ToBoolean(curAttribute.Value);
                        break;
                    case "XmlArrayIndex":
                        // The value is parsed only to consume the attribute; the index is not
                        // stored.
                        Convert.ToUInt32(curAttribute.Value);
                        break;

                    default:
                        {
                            _UnknownAttributes.Add(curAttribute);
                            break;
                        }
                }
            }

            foreach (XElement curNode in rootNode.Elements())
            {
                string nodeName = curNode.Name.LocalName;
                switch (nodeName) //Hash this out with the object node name.
                {
                    case "LocationID":
                    // Both element names are accepted for the location child.
                    case "LocationID_LocationID":
                        {
                            // The child load always asks for notifications, whatever
                            // sendNotifications is here.
                            success = LocationID.FromXml(curNode, "", false, true);
                            if (!success)
                            {
                                //Had a problem reading from xml - bail because something is wrong with the schema.
                                if (sendNotifications == false)
                                {
                                    // Restores notifications before the early return so the object
                                    // is not left silenced.
                                    _SendNotification = true;
                                }
                                return success;
                            }
                            break;
                        }
                    default:
                        _UnknownNodes.Add(curNode);
                        break;
                }
            }

            if (sendNotifications == false)
            {
                _SendNotification = true;
                // With sendNotifications true, per-property notifications already fired during the
                // load, so this aggregate one is raised only after a quiet load.
                OnPropertyChanged("BluetoothUnpair");
            }

            return success;

        }


        protected bool IsValidName(string name)
        {
            bool valid = true; ;
            // Accepts null-free names of 0 to 256 characters; the limit counts UTF-16 characters,
            // not encoded UTF-8 bytes.
            if ((name == null) ||
                (name.Length < 0) ||
                (name.Length > 256))
            {
                valid = false;
            }
            return valid;
        }
        protected bool IsValidSuccessStatus(bool successstatus)
        {
            return true;
        }



        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Raises the event only when there are subscribers and notifications are not
            // suppressed.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }



    }
}
