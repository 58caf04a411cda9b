/*
 * Models a noise cancellation object in a device protocol tree: an ID, an Enable flag and a level,
 * plus a LocationID that gives its address in the tree. Values come in through the clamping
 * property setters, whether they come from a binary payload of type 1132, from XML attributes,
 * from another instance or from the generic SetValue by property ID. GetPayloadData and
 * SetPayloadData share one byte layout, and ToXml and FromXml keep unrecognised attributes and
 * child elements so they are written back out. The LocationID chain must be in place before
 * GetLocalObject, GetValue or SetValue can match an address. The shared _SendNotification flag
 * lets bulk loads hold back per-property change events and raise one event at the end.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using CommonResources;

namespace DmsProtocol_V1
{
    /// <summary>
    /// Each instance owns its own LocationID and its own lists of unrecognised XML, and raises
    /// PropertyChanged with the property name whenever a setter runs while notifications are on.
    /// </summary>
    public class CNoiseCancellation2 : IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the three wire values in a struct, so assigning the field copies values rather
        /// than sharing them; all fields are zero until SetDefaultValues runs.
        /// </summary>
        private SNoiseCancellation2 _NoiseCancellation2;
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// Child elements FromXml did not recognise, kept so ToXml can append them again unchanged.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        /// <summary>
        /// Attributes FromXml did not recognise, re-emitted by ToXml on the element it writes.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, OnPropertyChanged raises nothing; SetPayloadData and FromXml clear it during
        /// a quiet load and set it again afterwards.
        /// </summary>
        protected bool _SendNotification = true;

        //Constructor & Destructor
        public CNoiseCancellation2()
            : base()
        {
            // The setters raise PropertyChanged here, but no handler can be attached yet during
            // construction, so OnPropertyChanged does nothing.
            SetDefaultValues();
        }
        public CNoiseCancellation2(CNoiseCancellation2 noisecancellation2)
            : this()
        {
            // Runs after the default constructor, so the defaults are overwritten by the copied
            // values.
            SetValues(noisecancellation2);
        }
        public CNoiseCancellation2(C1Packet.SPayload payload)
            : this()
        {
            // Passing false for sendNotifications makes the load raise only the single
            // "NoiseCancellation2" event at the end.
            SetPayloadData(payload, false, true);
        }
        public CNoiseCancellation2(byte[] data)
            : this()
        {
            uint start = 0;
            // Parses a whole packet payload from the start of the array; ByteArrayToPayload
            // advances start past what it read.
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref start);
            SetPayloadData(payload, false, true);
        }
        ~CNoiseCancellation2()
        {
        }

        //Set & Get Property Status
        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        public UInt32 ID
        {
            get
            {
                return _NoiseCancellation2.ID;
            }
            set
            {
                // An unchanged value skips the store, but the change notification below still
                // fires.
                if (value != _NoiseCancellation2.ID)
                {
                    UInt32 retvalue = Convert.ToUInt32(value);
                    if (retvalue > UInt32.MaxValue) { retvalue = UInt32.MaxValue; }
                    if (retvalue < 0) { retvalue = 0; }
                    if (IsValidID(retvalue))
                    {
                        _NoiseCancellation2.ID = retvalue;
                    }
                }

                // Fires even when the value was rejected or unchanged, so listeners may see an
                // event with no real change.
                if (_SendNotification) { OnPropertyChanged("ID"); }
            }
        }

        [DisplayName("Enable")]
        [DisplayType(typeof(EBoolean))]
        [UtahCmdLang(UtahCmdLangControl.Toggleable)]
        public byte Enable
        {
            get
            {
                return _NoiseCancellation2.Enable;
            }
            set
            {
                if (value != _NoiseCancellation2.Enable)
                {
                    // Values over 2 are clamped. For example, 5 is stored as 2.
                    byte retvalue = Convert.ToByte(value);
                    if (retvalue > 2) { retvalue = 2; }
                    if (retvalue < 0) { retvalue = 0; }
                    if (IsValidEnable(retvalue))
                    {
                        _NoiseCancellation2.Enable = retvalue;
                    }
                }

                if (_SendNotification) { OnPropertyChanged("Enable"); }
            }
        }

        public byte NoiseCancellationLevel
        {
            get
            {
                return _NoiseCancellation2.NoiseCancellationLevel;
            }
            set
            {
                if (value != _NoiseCancellation2.NoiseCancellationLevel)
                {
                    // Values outside 6..15 are clamped. For example, 3 becomes 6 and 20 becomes
                    // 15, so a stored level is always in range.
                    byte retvalue = Convert.ToByte(value);
                    if (retvalue > 15) { retvalue = 15; }
                    if (retvalue < 6) { retvalue = 6; }
                    if (IsValidNoiseCancellationLevel(retvalue))
                    {
                        _NoiseCancellation2.NoiseCancellationLevel = retvalue;
                    }
                }

                if (_SendNotification) { OnPropertyChanged("NoiseCancellationLevel"); }
            }
        }

        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// An alias of LocationID, so reading or setting it acts on the same instance.
        /// </summary>
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID LocationID
        {
            get
            {
                // Returns the live instance rather than a copy, so a caller's changes to it alter
                // this object's address.
                return _LocationID;
            }
            set
            {
                // Stores the reference as given and raises no change notification.
                _LocationID = value;
            }
        }



        //Constraint Status
        public static UInt32 ID_Max { get { return UInt32.MaxValue; } }
        public static UInt32 ID_Min { get { return 0; } }
        public static UInt32 ID_Default { get { return 0; } }
        public static UInt32 ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static UInt32 ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return "ID is a value that will uniquely identify an object."; } }
        /// <summary>
        /// The property IDs 154, 178 and 66133 are the keys GetValue and SetValue switch on, so
        /// they must stay in step with those switches.
        /// </summary>
        public static UInt32 ID_PropertyID { get { return 154; } }
        public static byte Enable_Max { get { return 2; } }
        public static byte Enable_Min { get { return 0; } }
        public static byte Enable_Default { get { return 0; } }
        public static byte Enable_Increment { get { return 1; } }
        public static byte Enable_Precision { get { return 1; } }
        public static bool Enable_ReadOnly { get { return false; } }
        public static UInt32 Enable_ArrayCount { get { return 0; } }
        public static string Enable_Description { get { return "Enable will state whether or not to Enable the item."; } }
        public static UInt32 Enable_PropertyID { get { return 178; } }
        public static byte NoiseCancellationLevel_Max { get { return 15; } }
        public static byte NoiseCancellationLevel_Min { get { return 6; } }
        public static byte NoiseCancellationLevel_Default { get { return 6; } }
        public static byte NoiseCancellationLevel_Increment { get { return 1; } }
        public static byte NoiseCancellationLevel_Precision { get { return 1; } }
        public static bool NoiseCancellationLevel_ReadOnly { get { return false; } }
        public static UInt32 NoiseCancellationLevel_ArrayCount { get { return 0; } }
        public static string NoiseCancellationLevel_Description { get { return "NoiseCancellationLevel set the depth level of the noise cancellation."; } }
        public static UInt32 NoiseCancellationLevel_PropertyID { get { return 66133; } }


        //IRRoomRObj Functions
        public virtual void SetDefaultValues()
        {
            ID = 0;
            Enable = 0;
            // The level default is 6, the lowest value the setter accepts; 0 would be clamped up
            // to 6 anyway.
            NoiseCancellationLevel = 6;
            // Resets the existing LocationID in place instead of replacing it, so holders of the
            // reference see the reset.
            LocationID.SetDefaultValues();
        }
        public void SetValues(CNoiseCancellation2 noisecancellation2)
        {
            ID = noisecancellation2.ID;
            Enable = noisecancellation2.Enable;
            NoiseCancellationLevel = noisecancellation2.NoiseCancellationLevel;
            // Builds a new CLocationID from the other's, so the two objects do not end up holding
            // the same LocationID instance.
            LocationID = new CLocationID(noisecancellation2.LocationID);
        }
        public override bool Equals(object other)
        {
            // Compares the three stored values and the LocationID; unrecognised XML kept in the
            // lists is not part of equality.
            return other is CNoiseCancellation2 && _NoiseCancellation2.ID == ((CNoiseCancellation2)other)._NoiseCancellation2.ID && this._NoiseCancellation2.Enable == ((CNoiseCancellation2)other)._NoiseCancellation2.Enable && this._NoiseCancellation2.NoiseCancellationLevel == ((CNoiseCancellation2)other)._NoiseCancellation2.NoiseCancellationLevel && this._LocationID.Equals(((CNoiseCancellation2)other)._LocationID);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            return IsValidID(_NoiseCancellation2.ID) || IsValidEnable(_NoiseCancellation2.Enable) || IsValidNoiseCancellationLevel(_NoiseCancellation2.NoiseCancellationLevel);
        }
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retval = true;
            // Type 1132 is the same code SetPayloadData checks and SetLocationNodes puts in this
            // object's own node.
            C1Packet.InitPayload(out payload, 1132, 10);

            try
            {
                C1Packet.SPayload locationidpayload;
                _LocationID.GetPayloadData(out locationidpayload);

                UInt32 PayloadOffset = 0;
                // Layout: bytes 0 to 3 are the ID, byte 4 is Enable, byte 5 is the level, and then
                // the serialised LocationID. A LocationID payload length of 20 gives 26 bytes.
                UInt32 PayloadSize = 1 + 1 + 4 + locationidpayload.Header.PayloadLength;
                payload.Payload = new byte[PayloadSize];
                //ID
                (BitConverter.GetBytes(_NoiseCancellation2.ID)).CopyTo(payload.Payload, PayloadOffset);
                PayloadOffset += 4;
                //Enable
                payload.Payload[PayloadOffset++] = _NoiseCancellation2.Enable;
                //NoiseCancellationLevel
                payload.Payload[PayloadOffset++] = _NoiseCancellation2.NoiseCancellationLevel;
                //LocationID
                (C1Packet.PayloadToByteArray(locationidpayload)).CopyTo(payload.Payload, PayloadOffset);
                // Moves the offset past the LocationID bytes; the buffer is then full, because
                // PayloadSize was summed from the same parts.
                PayloadOffset += locationidpayload.Header.PayloadLength;

                // Sets the header's length from the filled buffer once all fields are in place.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch { retval = false; }

            return retval;

        }
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool retval = true;
            // Any other payload type is rejected with false and leaves every value unchanged.
            if (payload.Header.PayloadType == 1132)
            {
                try
                {
                    // Turns off per-property events for this object only; LocationID's own events
                    // are governed by the sendNotifications argument passed to it below.
                    if (!sendNotifications) { _SendNotification = false; }
                    
                    UInt32 PayloadPointer = 0;
                    //ID
                    if(!isCopy){ID = BitConverter.ToUInt32(payload.Payload, (int)PayloadPointer);}
                    PayloadPointer += 4;
                    //Enable
                    Enable = payload.Payload[PayloadPointer++];
                    //NoiseCancellationLevel
                    NoiseCancellationLevel = payload.Payload[PayloadPointer++];
                    //LocationID
                    C1Packet.SPayload locationidpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref PayloadPointer);
                    // With isCopy the parsed LocationID is discarded, so a copy keeps its own ID
                    // and address and takes only Enable and the level.
                    if (!isCopy) { LocationID.SetPayloadData(locationidpayload, isCopy, sendNotifications); }
                    // Turns events back on and announces the whole object once, so listeners
                    // refresh everything after a quiet load.
                    if (!sendNotifications) { _SendNotification = true; OnPropertyChanged("NoiseCancellation2"); }
                }
                catch { retval = false; }
            }
            else { retval = false; }
            return retval;
        }
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            // With addNode false nothing changes and the LocationID keeps whatever chain it had.
            if (addNode)
            {
                // This object's own node, keyed by its current ID and type code 1132, is appended
                // after the parent chain.
                CIDNode curnode = new CIDNode();
                curnode.ObjectID = ID;
                curnode.Type = 1132;

                // Copies the parent nodes and adds this node last. For example, 2 parent nodes
                // give a 3-node chain whose last entry is this object; a null nodes array throws
                // here.
                CIDNode[] newnodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++) { newnodes[i] = nodes[i]; }
                newnodes[newnodes.Length - 1] = curnode;

                C1Packet.SPayload newLocationID;
                LocationID.VersionNumber = 1;
                LocationID.IDNode = newnodes;
                // Serialises the new LocationID only to learn its length, which becomes TotalSize.
                LocationID.GetPayloadData(out newLocationID);
                LocationID.TotalSize = newLocationID.Header.PayloadLength;
            }
        }
        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object theobject = null;

            CLocationID curlocationid = LocationID;

            // A requested address shorter than this object's own cannot point at this object or
            // below it, so the result stays null.
            if (curlocationid.IDNode.Length <= locationid.IDNode.Length)
            {
                bool notmatching = false;
                for (UInt16 i = 0; i < curlocationid.IDNode.Length; i++)
                {
                    // Checks that this object's whole chain is a prefix of the requested one.
                    if (!curlocationid.IDNode[i].Equals(locationid.IDNode[i])) //Compare all the IDNodes
                    {
                        notmatching = true;
                        break;
                    }
                }

                if (!notmatching)
                {
                    // For example, if this chain has 2 nodes and the request has 3 with the same
                    // first 2, the child lookup runs, and in this class it returns null.
                    if (locationid.IDNode.Length > curlocationid.IDNode.Length) //Get the object from my child
                    {
                        theobject = GetLocalObjectFromChild(locationid);
                    }
                    else //The last IDNode matches mine so This is The One!!!!!
                    {
                        // Equal length with every node matching means the address is exactly this
                        // object.
                        theobject = this;
                    }
                }
            }
            return theobject;
        }
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool retval = false;

            CLocationID curlocationid = LocationID;

            // Uses the same prefix rule as GetLocalObject, so an address outside this object's
            // subtree returns false.
            if (curlocationid.IDNode.Length <= locationid.IDNode.Length)
            {
                bool notmatching = false;
                for (UInt16 i = 0; i < curlocationid.IDNode.Length; i++)
                {
                    if (!curlocationid.IDNode[i].Equals(locationid.IDNode[i])) //Compare all the IDNodes
                    {
                        notmatching = true;
                        break;
                    }
                }

                if (!notmatching)
                {
                    if (locationid.IDNode.Length > curlocationid.IDNode.Length) //Set the object to my child
                    {
                        retval = SetLocalObjectToChild(locationid, obj);
                    }
                    else if (obj is CNoiseCancellation2) //The last IDNode matches mine so This is The One!!!!!
                    {
                        // Copies the values, including the ID and a new LocationID built from
                        // obj's, into this instance rather than replacing it.
                        SetValues((CNoiseCancellation2)obj);
                        retval = true;
                    }
                }
            }
            return retval;
        }
        public virtual object GetValue(CLocationID locationid, UInt32 propertyid)
        {
            object val = null;

            // The result is dynamic so that a child object of another type can be asked for the
            // value with the same call.
            dynamic theobj = GetLocalObject(locationid);

            if (theobj != null)
            {
                if (theobj is CNoiseCancellation2)
                {
                    // An unknown property ID matches no case and the result is null.
                    switch (propertyid)
                    {
                        case 154:
                            val = ID;
                            break;
                        case 178:
                            val = Enable;
                            break;
                        case 66133:
                            val = NoiseCancellationLevel;
                            break;
                    }
                }
                else
                {
                    // Sends the request on to the matched object, which runs its own lookup on the
                    // same address.
                    val = theobj.GetValue(locationid, propertyid);
                }
            }

            return val;
        }
        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, object value)
        {
            bool retval = false;

            // Resolves the address in the same way as GetValue; an address that does not match
            // returns false.
            dynamic theobj = GetLocalObject(locationid);

            if (theobj != null)
            {
                if (theobj is CNoiseCancellation2)
                {
                    switch (propertyid)
                    {
                        case 154:
                            // Convert throws OverflowException for values out of the target range,
                            // such as 300 for a byte, before the setter's clamp is reached.
                            ID = Convert.ToUInt32(value);
                            break;
                        case 178:
                            Enable = Convert.ToByte(value);
                            break;
                        case 66133:
                            NoiseCancellationLevel = Convert.ToByte(value);
                            break;
                    }
                    // Set even when propertyid matched no case, so an unknown property still
                    // reports success.
                    retval = true;
                }
                else
                {
                    retval = theobj.SetValue(locationid, propertyid, value);
                }
            }

            return retval;
        }
        public virtual bool ToXml(ref XElement rootNode, string name = "", UInt32 index = 0)
        {
            bool retval = true;

            try
            {
                // A non-empty name is used as a prefix. For example, "Room" gives an element named
                // "Room_NoiseCancellation2".
                XElement elementNode = new XElement((name == "" ? "NoiseCancellation2" : name + "_NoiseCancellation2"));
                // Written so readers can tell array items apart; FromXml reads it back and
                // discards it.
                elementNode.SetAttributeValue("XmlArrayIndex", index);
                elementNode.SetAttributeValue("ID", _NoiseCancellation2.ID);
                elementNode.SetAttributeValue("Enable", _NoiseCancellation2.Enable);
                elementNode.SetAttributeValue("NoiseCancellationLevel", _NoiseCancellation2.NoiseCancellationLevel);
                foreach (var attrib in _UnknownAttributes)
                {
                    elementNode.SetAttributeValue(attrib.Name, attrib.Value);
                }
                // If the LocationID cannot be written, the method returns false before the element
                // is added to rootNode, so no partial element is left in the tree.
                retval = LocationID.ToXml(ref elementNode, "LocationID");
                if (!retval) { return retval; }
                foreach (var node in _UnknownNodes)
                {
                    elementNode.Add(node);
                }
                rootNode.Add(elementNode);
            }
            catch { retval = false; }
            return retval;
        }
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool retval = true;

            // Clears what was kept from any earlier load, so the lists hold only this element's
            // unrecognised content.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            if (!sendNotifications) { _SendNotification = false; }

            string attribName;
            // Attributes are applied in document order through the setters, so values are clamped.
            // A non-numeric value, or one too big for the type, throws out of this method, since
            // there is no try here.
            foreach (XAttribute attrib in rootNode.Attributes())
            {
                attribName = attrib.Name.LocalName;
                switch (attribName)
                {
                    case "ID":
                        // With isCopy the ID attribute is ignored and the current ID kept,
                        // matching SetPayloadData.
                        if (!isCopy) { ID = Convert.ToUInt32(attrib.Value); }
                        break;
                    case "Enable":
                        Enable = Convert.ToByte(attrib.Value);
                        break;
                    case "NoiseCancellationLevel":
                        NoiseCancellationLevel = Convert.ToByte(attrib.Value);
                        break;
                    case "XmlArrayIndex":
                        // Parsed only for validation; a non-numeric index throws FormatException.
                        Convert.ToUInt32(attrib.Value); //Not Used but we always have to read it.
                        break;
                    default:
                        _UnknownAttributes.Add(attrib);
                        break;
                }
            }
            foreach (XElement node in rootNode.Elements())
            {
                attribName = node.Name.LocalName;
                switch (attribName)
                {
                    case "LocationID":
                    // Both element names are accepted, so LocationID elements written with either
                    // name load the same way.
                    case "LocationID_LocationID":
                        // Always loads with notifications on and isCopy false, whatever this call
                        // was given.
                        retval = LocationID.FromXml(node, "", false, true);
                        // Returns at the first LocationID that fails to load, before any later
                        // child elements are read.
                        if (!retval) { return retval; }
                        break;
                    default:
                        _UnknownNodes.Add(node);
                        break;
                }
            }

            if (!sendNotifications) { _SendNotification = true; OnPropertyChanged("NoiseCancellation2"); }
            return retval;
        }
        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            // Also clears the unrecognised XML kept by LocationID, so a following ToXml writes
            // only known content.
            LocationID.ClearExtraNodes();
        }
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            // Passes the setting down to LocationID as well, unlike the temporary switching in
            // SetPayloadData and FromXml.
            _LocationID.SetSendNotification(send);
        }

        //Property Functions
        protected bool IsValidID(UInt32 id)
        {
            bool retval = true;
            // For a UInt32 both comparisons are false and id % 1 is always 0, so every value
            // passes.
            if (id < 0 || id > UInt32.MaxValue)
            {
                retval = false;
            }
            else if (id % 1 != 0 && id != UInt32.MaxValue)
            {
                retval = false;
            }
            return retval;
        }
        protected bool IsValidEnable(byte enable)
        {
            bool retval = true;
            // Accepts 0, 1 and 2; the % 1 step test never rejects a whole number.
            if (enable < 0 || enable > 2)
            {
                retval = false;
            }
            else if (enable % 1 != 0 && enable != 2)
            {
                retval = false;
            }
            return retval;
        }
        protected bool IsValidNoiseCancellationLevel(byte noisecancellationlevel)
        {
            bool retval = true;
            // Accepts 6 through 15, the same range the setter clamps to.
            if (noisecancellationlevel < 6 || noisecancellationlevel > 15)
            {
                retval = false;
            }
            else if ((noisecancellationlevel - 6) % 1 != 0 && noisecancellationlevel != 15)
            {
                retval = false;
            }
            return retval;
        }
        public bool LocationIDEquals(CLocationID other)
        {
            // Compares only the address, without the ID, Enable or level.
            return _LocationID.Equals(other);
        }

        //Local Functions
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            // This class has no children, so an address deeper than its own chain resolves to
            // null.
            object theobj = null;
            return theobj;
        }
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            // With no children here, writing to a deeper address always fails.
            return false;
        }

        //INotifyPropertyChanged Members
        [field:NonSerialized]
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Raises nothing when no handler is attached or when notifications are turned off.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }


        //Structures
        #region Structures

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SNoiseCancellation2
        {
            /// <summary>
            /// The field order matches the payload byte order: a 4-byte ID, then Enable, then the
            /// level, with Pack = 1 leaving no padding between them.
            /// </summary>
            public UInt32 ID;
            public byte Enable;
            public byte NoiseCancellationLevel;
        }

        #endregion
    }
}
