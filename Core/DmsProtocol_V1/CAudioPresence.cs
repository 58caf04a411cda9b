/*
 * Holds one audio presence reading (an object ID plus a presence level from 0 to 2) with the
 * CLocationID path that addresses it in a tree of protocol objects, and converts it to and from
 * binary payloads of type 1100 and XML elements. Incoming data goes through the constructors,
 * SetPayloadData or FromXml, which write through the ID and PresenceValue setters so clamping and
 * change events apply; GetPayloadData and ToXml read the backing struct directly. Lookups match a
 * requested path against this object's own path and answer for property IDs 154 and 193. Enable
 * needs an IMeterManagerExt supplied through a constructor or MeterConsumer first.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Xml.Linq;
using System.Runtime.InteropServices;

namespace DmsProtocol_V1
{
    public class CAudioPresence : IRRoomRObj, INotifyPropertyChanged, IDisposable
    {
    #region ENUMS
    #endregion

    #region STRUCTS
        /// <summary>
        /// Backing storage for the two scalar fields; Pack = 1 keeps the marshaled layout at 4
        /// bytes of ID followed directly by the 1 byte level, with no padding.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct SAudioPresence
        {
	        public uint ID;
	        public byte PresenceValue;
        };
    #endregion

    #region MEMBERS
        /// <summary>
        /// Read and written directly by Equals, GetPayloadData, ToXml and the validity helpers,
        /// bypassing the property setters.
        /// </summary>
        private SAudioPresence _AudioPresence;
        private CLocationID _LocationID = new CLocationID();
        private IMeterManagerExt _meterConsumer;

        /// <summary>
        /// Child elements FromXml did not recognize, kept so ToXml can emit them again and an XML
        /// round trip keeps unknown content.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        /// <summary>
        /// Attributes FromXml did not recognize, written back by ToXml after the known attributes.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();


        /// <summary>
        /// Shared gate for OnPropertyChanged; SetPayloadData and FromXml turn it off during a bulk
        /// load and turn it back on before raising a single "AudioPresence" event.
        /// </summary>
        protected bool _SendNotification = true;
    #endregion
    #region CONSTRUCTORS
        public CAudioPresence()
        {
            // Goes through the setters, so each default also raises a change event, which has no
            // subscribers yet at construction time.
            SetDefaultValues();
        }

        public CAudioPresence(CAudioPresence audiopresence) : this()
        {
            // SetValues copies ID and PresenceValue and replaces the location with a new
            // CLocationID built from the source's location.
            SetValues(audiopresence);
            ExtInitializer();
        }

        public CAudioPresence(C1Packet.SPayload payload) : this()
        {
            SetPayloadData(payload);
            ExtInitializer();
        }

        /// <summary>
        /// Parses a packet payload from the start of the array; if its type is not 1100,
        /// SetPayloadData returns false, the result is ignored, and the object keeps its defaults.
        /// </summary>
        public CAudioPresence(byte[] data) : this()
        {
            uint index = 0;
            C1Packet.SPayload payload;
            payload = C1Packet.ByteArrayToPayload(data, ref index);
            SetPayloadData(payload);
            ExtInitializer();
        }

        ~CAudioPresence()
        {
        }
    #endregion
    #region REGION_RROOM_PROTOCOL
        #region PROPERTIES
        #region ID
        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        public UInt32 ID
        {
            get
            {
                return _AudioPresence.ID;
            }
            // The change event is raised whenever notifications are on, even when the assigned
            // value equals the stored one.
            set 
            {
                if (value != _AudioPresence.ID)
                {
                    uint newValue = value;
                    if (newValue > UInt32.MaxValue)
                    {
                        newValue = UInt32.MaxValue;
                    }
                    if (newValue < 0)
                    {
                        newValue = 0;
                    }
                    if (IsValidID(newValue))
                    {
                        _AudioPresence.ID = newValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        public static UInt32 ID_Max
        {
            get { return UInt32.MaxValue; }
        }

        public static UInt32 ID_Min
        {
            get { return 0; }
        }

        public static UInt32 ID_Default
        {
            get { return 0; }
        }

        public static UInt32 ID_Increment
        {
            get { return 1; }
        }

        public static Byte ID_Precision
        {
            get { return 1; }
        }

        public static Boolean ID_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 ID_ArrayCount
        {
            get { return 0; }
        }

        public static String ID_Description
        {
            get { return "ID is a value that will uniquely identify an object."; }
        }

        public static UInt32 ID_PropertyID
        {
            // Same number GetValue and SetValue switch on to select ID.
            get { return 154; }
        }

        #endregion

        #region PresenceValue
        public Byte PresenceValue
        {
            get
            {
                return _AudioPresence.PresenceValue;
            }
            // Values above 2 are clamped before storing: assigning 5 sets newValue to 2,
            // IsValidPresenceValue(2) passes, and 2 is stored. As with ID, the event fires even if
            // nothing changed.
            set 
            {
                if (value != _AudioPresence.PresenceValue)
                {
                    byte newValue = value;
                    if (newValue > 2)
                    {
                        newValue = 2;
                    }
                    if (newValue < 0)
                    {
                        newValue = 0;
                    }
                    if (IsValidPresenceValue(newValue))
                    {
                        _AudioPresence.PresenceValue = newValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("PresenceValue");
                }
            }
        }

        public static Byte PresenceValue_Max
        {
            get { return 2; }
        }

        public static Byte PresenceValue_Min
        {
            get { return 0; }
        }

        public static Byte PresenceValue_Default
        {
            get { return 0; }
        }

        public static Byte PresenceValue_Increment
        {
            get { return 1; }
        }

        public static Byte PresenceValue_Precision
        {
            get { return 1; }
        }

        public static Boolean PresenceValue_ReadOnly
        {
            get { return false; }
        }

        public static UInt32 PresenceValue_ArrayCount
        {
            get { return 0; }
        }

        public static String PresenceValue_Description
        {
            get { return "PresenceValue will hold the value of presence. 0 = no audio present; 1 = audio present; 2 = audio is clipping."; }
        }

        public static UInt32 PresenceValue_PropertyID
        {
            // Same number GetValue and SetValue switch on to select PresenceValue.
            get { return 193; }
        }

        #endregion

        #region LocationID
        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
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

        #endregion

        #endregion
        #region FUNCTIONS
        /// <summary>
        /// Virtual so derived types can reset further state; the location is reset in place rather
        /// than replaced.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = 0;
            PresenceValue = 0;
            LocationID.SetDefaultValues();
        }

        public void SetValues(CAudioPresence audiopresence)
        {
                ID = audiopresence.ID;
                PresenceValue = audiopresence.PresenceValue;
                LocationID = new CLocationID(audiopresence.LocationID);
        }

        /// <summary>
        /// Compares by value: the same ID, the same level and locations that CLocationID.Equals
        /// treats as equal.
        /// </summary>
        public override bool Equals(object other)
        {
            return (((other is CAudioPresence) && 
                (_AudioPresence.ID == ((CAudioPresence)other)._AudioPresence.ID) && 
                (_AudioPresence.PresenceValue == ((CAudioPresence)other)._AudioPresence.PresenceValue) && 
                (_LocationID.Equals(((CAudioPresence)other)._LocationID))));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (IsValidID(_AudioPresence.ID) || IsValidPresenceValue(_AudioPresence.PresenceValue));
        }

        /// <summary>
        /// Builds a type 1100 payload laid out as 4 bytes of ID in the machine's BitConverter byte
        /// order, 1 byte of level, then the serialized location. For example ID 7 and level 1 on a
        /// little-endian machine give 07 00 00 00 01 followed by the location bytes from offset 5.
        /// Any exception during serialization makes it return false.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retVal = true;

            C1Packet.InitPayload(out payload, 1100, 10);

            try
	        {
                C1Packet.SPayload tempPayload;
                _LocationID.GetPayloadData(out tempPayload);
		        uint tempIndex = 0;
		        uint totalSize = tempPayload.Header.PayloadLength + 4 + 1;
		        payload.Payload = new byte[totalSize];

		        BitConverter.GetBytes(_AudioPresence.ID).CopyTo(payload.Payload, tempIndex);
		        tempIndex += 4;
		        payload.Payload[tempIndex++] = _AudioPresence.PresenceValue;
		        C1Packet.PayloadToByteArray(tempPayload).CopyTo(payload.Payload, tempIndex);
		        tempIndex += tempPayload.Header.PayloadLength;

		        // Sets the header length from the filled Payload array, so it must run after every
		        // byte is copied in.
		        C1Packet.CalculatePayloadLength(ref payload);
	        }
	        catch
	        {
                retVal = false;
	        }

            return retVal;
        }

        /// <summary>
        /// Reads the layout written by GetPayloadData. A payload of another type is rejected
        /// without touching any state. With isCopy set, ID and LocationID are left as they are and
        /// only the level is taken, but the offsets still advance past the skipped bytes.
        /// Exceptions from short or malformed data turn into a false result.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;
            if (payload.Header.PayloadType != 1100)
            {
                retVal = false;
            }
            else
            {
                try
                {
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    uint tempIndex = 0;

                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)tempIndex);
                    }
                    tempIndex += 4;

                    // The level is always applied, even for a copy, and goes through the setter,
                    // so an out-of-range byte such as 9 is stored as 2.
                    PresenceValue = payload.Payload[tempIndex++];
                    // Parses the embedded location payload starting at offset 5 even when isCopy
                    // means it will not be applied.
                    C1Packet.SPayload tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref tempIndex);
                    if (!isCopy)
                    {
                        LocationID.SetPayloadData(tempPayload, isCopy, sendNotifications);
                    }

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("AudioPresence");
                    }
                }
                catch
                {
                    retVal = false;
                }
            }

            return retVal;
        }

        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// Builds this object's address from its parent's path: a copy of the parent's nodes with
        /// one node for this object (ObjectID = current ID, Type = 1100) appended. A two-node
        /// parent path therefore gives a three-node path. The node takes the ID at call time, so ID
        /// should be set first. Nothing happens when addNode is false.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {

                CIDNode currNode = new CIDNode();
                currNode.ObjectID = ID;
                currNode.Type = 1100;

                CIDNode[] tempList = new CIDNode[nodes.Length + 1];

                for (int i = 0; i < nodes.Length; i++)
                {
                    tempList[i] = nodes[i];
                }

                tempList[tempList.Length - 1] = currNode;

                LocationID.VersionNumber = 1;
                LocationID.IDNode = tempList;

                C1Packet.SPayload payload;
                // Serializes the new location once only to learn its length for TotalSize.
                LocationID.GetPayloadData(out payload);
                LocationID.TotalSize = payload.Header.PayloadLength;
            }
        }

        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Answers by path prefix: with its own path [A, B], a request for [A, B] returns this
        /// object, [A, B, C] is passed to GetLocalObjectFromChild, and [A, X] or the shorter [A]
        /// return null. Node comparison uses CIDNode.Equals.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object retObj = null;

            CLocationID myLocationID = LocationID;
            if (myLocationID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool found = true;
                for (ushort i = 0; i < myLocationID.IDNode.Length; i++)
                {
                    if (!myLocationID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        found = false;
                        break;
                    }
                }
                if (found)
                {
                    if (locationid.IDNode.Length > myLocationID.IDNode.Length)
                    {
                        retObj = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        retObj = this;
                    }
                }
            }

            return retObj;
        }

        /// <summary>
        /// Uses the same prefix match as GetLocalObject. An exact match copies the given
        /// CAudioPresence's values, including a fresh copy of its location, and returns true; any
        /// other object type returns false.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, Object obj)
        {
            bool retVal = false;

            CLocationID myLocationID = LocationID;
            if (myLocationID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool found = true;
                for (ushort i = 0; i < myLocationID.IDNode.Length; i++)
                {
                    if (!myLocationID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        found = false;
                        break;
                    }
                }
                if (found)
                {
                    if (locationid.IDNode.Length > myLocationID.IDNode.Length)
                    {
                        retVal = SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {
                        if (obj is CAudioPresence)
                        {
                            SetValues(((CAudioPresence)obj));
                            retVal = true;
                        }
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Returns the boxed ID for 154 or the boxed level for 193, and null for any other property
        /// ID or an unmatched path. When the resolved object is not a CAudioPresence, the call is
        /// forwarded to that object's own GetValue through dynamic dispatch.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, UInt32 propertyid)
        {
            object retVal = null;

            dynamic retObj = GetLocalObject(locationid);
            if (retObj != null)
            {
                if (retObj is CAudioPresence)
                {
                    switch (propertyid)
                    {
                        case 154:
                            retVal = this.ID;
                            break;
                        case 193:
                            retVal = this.PresenceValue;
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    retVal = retObj.GetValue(locationid, propertyid);
                }
            }

            return retVal;
        }

        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// On a matching path it converts the value with System.Convert, which throws for values
        /// that cannot convert or do not fit, and then uses the setter so clamping and events
        /// apply. It returns true for a CAudioPresence match even when the property ID is neither
        /// 154 nor 193.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, object value)
        {
            bool retVal = false;

            dynamic retObj = GetLocalObject(locationid);
            if (retObj != null)
            {
                if (retObj is CAudioPresence)
                {
                    switch (propertyid)
                    {
                        case 154:
                            ID = System.Convert.ToUInt32(value);
                            break;
                        case 193:
                            PresenceValue = System.Convert.ToByte(value);
                            break;
                        default:
                            break;
                    }
                    retVal = true;
                }
                else
                {
                    retVal = retObj.SetValue(locationid, propertyid, value);
                }
            }

            return retVal;
        }

        /// <summary>
        /// Writes one element into rootNode: "AudioPresence", or name + "_AudioPresence" when a
        /// name is given (for example "Ch1" gives "Ch1_AudioPresence"). Known attributes come
        /// first, then unknown ones, then the location child, then unknown child elements.
        /// </summary>
        public virtual bool ToXml(ref System.Xml.Linq.XElement rootNode, string name = "", uint index = 0)
        {
            bool retVal = true;
            try
            {
                System.Xml.Linq.XElement currNode = new XElement((name == "" ? "AudioPresence" : name + "_AudioPresence"));
                currNode.SetAttributeValue("XmlArrayIndex", index);
                currNode.SetAttributeValue("ID", _AudioPresence.ID.ToString());
                currNode.SetAttributeValue("PresenceValue", _AudioPresence.PresenceValue.ToString());
                
                foreach (XAttribute attrib in this._UnknownAttributes)
                {
                    currNode.SetAttributeValue(attrib.Name, attrib.Value);
                }
                // If the location cannot write itself, the method returns early and the element is
                // never added to rootNode.
                retVal = LocationID.ToXml(ref currNode, "LocationID");
                if (!retVal)
                {
                    return retVal;
                }

                foreach (XElement node in this._UnknownNodes)
                {
                    currNode.Add(node);
                }

                rootNode.Add(currNode);
            }
            catch
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Clears any unknown content left from earlier loads, then sorts each attribute and child
        /// element into known fields or the unknown lists. With isCopy set, only ID is kept.
        /// </summary>
        public virtual bool FromXml(System.Xml.Linq.XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;
            this._UnknownAttributes.Clear();
            this._UnknownNodes.Clear();

            if (!sendNotifications)
            {
                _SendNotification = false;
            }

            foreach (XAttribute attrib in rootNode.Attributes())
            {
                switch (attrib.Name.LocalName)
                {
                    case "ID":
                        if (!isCopy) ID = System.Convert.ToUInt32(attrib.Value);
                        break;
                    case "PresenceValue":
                        PresenceValue = System.Convert.ToByte(attrib.Value);
                        break;
                    case "XmlArrayIndex":
                        // The index is converted and then discarded, so a non-numeric value still
                        // throws.
                        System.Convert.ToUInt32(attrib.Value);
                        break;
                    default:
                        this._UnknownAttributes.Add(attrib);
                        break;
                }
            }

            // Only child elements are visited; text and comment nodes are skipped. FromXml
            // catches nothing.
            foreach (XElement node in rootNode.Elements())
            {
                switch (node.Name.LocalName)
                {
                    case "LocationID_LocationID":
                    case "LocationID":
                        // The location is always loaded fully (isCopy false), whatever the caller
                        // passed.
                        retVal = LocationID.FromXml(node, "", false);
                        if (!retVal)
                        {
                            return retVal;
                        }
                        break;
                    default:
                        this._UnknownNodes.Add(node);
                        break;
                }
            }

            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("AudioPresence");
            }

            return retVal;
        }

        /// <summary>
        /// Clears the location's unknown content as well, so ToXml afterwards writes only known
        /// data.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            this._UnknownNodes.Clear();
            this._UnknownAttributes.Clear();
            this.LocationID.ClearExtraNodes();
        }

        /// <summary>
        /// Sets the gate on this object and on its location together.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            _LocationID.SetSendNotification(send);
        }

        protected bool IsValidID(UInt32 id)
        {
            bool returnVal = true;
            if (id < 0 || id > UInt32.MaxValue)
            {
                returnVal = false;
            }
            else if ((id % 1) != 0)
            {
                if (id != UInt32.MaxValue)
                {
                    returnVal = false;
                }
            }
            return returnVal;
        }
        /// <summary>
        /// Rejects values above 2; the PresenceValue setter clamps first, so values reaching here
        /// from it are 0 to 2.
        /// </summary>
        protected bool IsValidPresenceValue(Byte presencevalue)
        {
            bool returnVal = true;
            if (presencevalue < 0 || presencevalue > 2)
            {
                returnVal = false;
            }
            else if ((presencevalue % 1) != 0)
            {
                if (presencevalue != 2)
                {
                    returnVal = false;
                }
            }
            return returnVal;
        }
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }



        /// <summary>
        /// Returns null so that a path longer than this object's own finds nothing; a derived type
        /// can override it to search its children.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            return null;
        }

        /// <summary>
        /// Returns false so that sets aimed below this object fail; a derived type can override it.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, Object obj)
        {
            return false;
        }
        #endregion

        #region NotifyPropertyChanged
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// An event is raised only when there is a subscriber and the shared gate is on.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    #endregion

        /// <summary>
        /// Does not chain to the default constructor; the field initializers still run and
        /// SetValues then copies the source's values and a new copy of its location.
        /// </summary>
        public CAudioPresence(CAudioPresence dsAudioPresence, IMeterManagerExt meterConsumer)
        {
            SetValues(dsAudioPresence);
            _meterConsumer = meterConsumer;
        }

        /// <summary>
        /// Starts from defaults, then uses the given location as this object's address and keeps
        /// the meter consumer for Enable.
        /// </summary>
        public CAudioPresence(CLocationID locationID, IMeterManagerExt meterConsumer) : this()
        {
            LocationID = locationID;
            _meterConsumer = meterConsumer;
        }

        #region Functions
        private void ExtInitializer()
        {
        }

      #region IDisposable Members
        public void Dispose()
        {
        }
        #endregion
        #endregion

        #region PROPERTIES
        #region Enable
        /// <summary>
        /// Set-only switch: true registers this object's LocationID with the meter consumer and
        /// false removes it. MeterConsumer must be non-null, which the constructors without a
        /// consumer do not arrange.
        /// </summary>
        public bool Enable
        {
            set
            {
                if (value == true)
                {
                    // Uses LocationID as it is at this moment, so the path should be final (for
                    // example after SetLocationNodes) before enabling.
                    MeterConsumer.AddAudioPresence(LocationID);
                }
                else
                {
                    MeterConsumer.RemoveAudioPresence(LocationID);
                }
            }
        }
        #endregion
        #region MeterConsumer
        public IMeterManagerExt MeterConsumer
        {
            get
            {
                return _meterConsumer;
            }
            set
            {
                _meterConsumer = value;
            }
        }
        #endregion
        #endregion
    }
}
