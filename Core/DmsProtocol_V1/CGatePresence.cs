/*
 * Models one gate-presence record, a uint ID plus a presence level from 0 to 2, placed in a device
 * tree by a CLocationID path. The record converts to and from three forms: a C1Packet payload of
 * type 1123, an XML element, and generic property access by numeric property ID (154 for ID, 193
 * for PresenceValue). Lookups by path go through GetLocalObject, which treats this object's
 * LocationID as a prefix of the requested path. Property setters raise PropertyChanged unless
 * _SendNotification is off. Bulk loads turn it off and then raise one "GatePresence" notification
 * at the end. Enable registers or removes the location with an attached IMeterManagerExt.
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
    /// <summary>
    /// Every property has a set of static members (_Max, _Min, _Default, _Increment, _Precision,
    /// _ReadOnly, _ArrayCount, _Description, _PropertyID) that the setters and validators read, so
    /// changing a range means changing those getters.
    /// </summary>
    public class CGatePresence : IROblaLixObj, INotifyPropertyChanged
    {
        /// <summary>
        /// Holds the two scalar fields in a packed sequential layout of 4 + 1 bytes; GetPayloadData
        /// and SetPayloadData encode these fields by hand with the same order and sizes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential,Pack =1, CharSet = CharSet.Auto)]
        private struct SGatePresence
        {
            public uint ID;
            public byte PresenceValue;
        }

        /// <summary>
        /// Backing store for ID and PresenceValue; the property setters are the only writers apart
        /// from default struct initialisation.
        /// </summary>
        private SGatePresence _GatePresence;
        /// <summary>
        /// Path of IDNodes addressing this object; GetLocalObject and SetLocalObject compare
        /// requests against it node by node.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// Receiver for Enable; it is null unless set through a constructor that takes it or
        /// through MeterConsumer.
        /// </summary>
        private IMeterManagerExt _meterConsumer;

        //Unknown nodes will be stored only via the "FromXml" function.
        protected List<XElement> _UnknownNodes = new List<XElement>();
        /// <summary>
        /// Attributes that FromXml did not recognise, kept so that ToXml can write them back
        /// unchanged.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// When false, OnPropertyChanged raises nothing; SetPayloadData and FromXml clear it during
        /// a load and set it back to true afterwards.
        /// </summary>
        protected bool _SendNotification = true;

        public CGatePresence()
        {
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, so every field starts at its default before being
        /// overwritten from the source.
        /// </summary>
        public CGatePresence(CGatePresence gatepresence) : this()
        {
            SetValues(gatepresence);
        }

        /// <summary>
        /// Does not chain to this(), so SetDefaultValues is not run first; the field initialisers
        /// still create a fresh CLocationID before SetValues replaces it.
        /// </summary>
        public CGatePresence(CGatePresence gatePresence, IMeterManagerExt meterConsumer)
        {
            SetValues(gatePresence);
            _meterConsumer = meterConsumer;
        }

        /// <summary>
        /// Stores the caller's CLocationID instance itself, so later changes to that instance are
        /// seen through this object's LocationID.
        /// </summary>
        public CGatePresence(CLocationID locationID, IMeterManagerExt meterConsumer) : this()
        {
            LocationID = locationID;
            _meterConsumer = meterConsumer;
        }

        /// <summary>
        /// If the payload type is not 1123, SetPayloadData returns false and the object keeps its
        /// default values.
        /// </summary>
        public CGatePresence(C1Packet.SPayload payload) : this()
        {
            SetPayloadData(payload);
        }

        /// <summary>
        /// Reads one header-plus-payload record from the start of the byte array and loads it
        /// through SetPayloadData.
        /// </summary>
        public CGatePresence(byte[] data) : this()
        {
            uint offset = 0;
            C1Packet.SPayload payload;

            payload = C1Packet.ByteArrayToPayload(data, ref offset);

            SetPayloadData(payload);
        }

        ~CGatePresence()
        {
            //Do nothing
        }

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

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        public uint ID
        {
            get
            {
                return _GatePresence.ID;
            }
            set
            {
                // The value is clamped into range before it is validated. The notification below
                // fires even when the value is unchanged, as long as notifications are on.
                if (value != _GatePresence.ID)
                {
                    uint TempValue = value;
                    if(TempValue > ID_Max)
                        TempValue = ID_Max;
                    if(TempValue < ID_Min)
                        TempValue = ID_Min;
                    if (IsValidID(TempValue))
                        _GatePresence.ID = TempValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("ID");

            }
        }

        public static uint ID_Max
        {
            get
            {
                return uint.MaxValue;
            }
        }

        public static uint ID_Min
        {
            get
            {
                return 0;
            }
        }

        public static uint ID_Default
        {
            get
            {
                return 0;
            }
        }

        public static uint ID_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte ID_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool ID_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint ID_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string ID_Description
        {
            get
            {
                return "ID is a value that will uniquely identify an object.";
            }
        }

        /// <summary>
        /// Must stay equal to the case label used for ID in GetValue and SetValue.
        /// </summary>
        public static uint ID_PropertyID
        {
            get
            {
                return 154;
            }
        }


        public byte PresenceValue
        {
            get
            {
                return _GatePresence.PresenceValue;
            }
            set
            {
                // Clamping means out-of-range input is stored at the nearest limit and not
                // rejected: setting 5 stores 2.
                if (value != _GatePresence.PresenceValue)
                {
                    byte TempValue = value;
                    if(TempValue > PresenceValue_Max)
                        TempValue = PresenceValue_Max;
                    if(TempValue < PresenceValue_Min)
                        TempValue = PresenceValue_Min;
                    if (IsValidPresenceValue(TempValue))
                        _GatePresence.PresenceValue = TempValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("PresenceValue");

            }
        }

        /// <summary>
        /// Upper limit used by the setter clamp and by IsValidPresenceValue; together with the
        /// minimum it gives the three levels 0, 1 and 2.
        /// </summary>
        public static byte PresenceValue_Max
        {
            get
            {
                return 2;
            }
        }

        public static byte PresenceValue_Min
        {
            get
            {
                return 0;
            }
        }

        public static byte PresenceValue_Default
        {
            get
            {
                return 0;
            }
        }

        public static byte PresenceValue_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte PresenceValue_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool PresenceValue_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint PresenceValue_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string PresenceValue_Description
        {
            get
            {
                return "PresenceValue will hold the value of presence. 0 = no audio present; 1 = audio present; 2 = audio is clipping.";
            }
        }

        public static uint PresenceValue_PropertyID
        {
            get
            {
                return 193;
            }
        }



        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// The setter stores the reference as given; RoomLocationID and StackLocationID read and
        /// write this same field.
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
        /// Uses the property setters, so each assignment raises a change notification if
        /// notifications are on. The location is reset in place rather than replaced.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = ID_Default;
            PresenceValue = PresenceValue_Default;
            LocationID.SetDefaultValues();
        }

        /// <summary>
        /// The location is rebuilt as a new CLocationID from the source's, so the two objects do
        /// not share one CLocationID instance afterwards.
        /// </summary>
        public void SetValues(CGatePresence gatepresence)
        {
            ID = gatepresence.ID;
            PresenceValue = gatepresence.PresenceValue;
            LocationID = new CLocationID(gatepresence.LocationID);
        }

        /// <summary>
        /// Two records are equal when ID, PresenceValue and LocationID all match; unknown XML
        /// content and MeterConsumer are not compared.
        /// </summary>
        public override bool Equals(object other)
        {
            bool returnValue = false;
            if(other is CGatePresence && 
                _GatePresence.ID == ((CGatePresence)other)._GatePresence.ID &&
                _GatePresence.PresenceValue == ((CGatePresence)other)._GatePresence.PresenceValue &&
                _LocationID.Equals(((CGatePresence)other)._LocationID))
                returnValue = true;
            return returnValue;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidID(_GatePresence.ID) || IsValidPresenceValue(_GatePresence.PresenceValue);
        }

        /// <summary>
        /// Encodes the record as payload type 1123. The layout is 4 bytes of ID, 1 byte of
        /// PresenceValue, then the serialised LocationID payload. Any exception during encoding
        /// makes the method return false.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool returnValue = true;
            C1Packet.SPayload tempPayload1;

            C1Packet.InitPayload(out payload, 1123, 10);

            try
            {
                _LocationID.GetPayloadData(out tempPayload1);

                uint fillLocation = 0;
                // The 5 covers the uint ID plus the PresenceValue byte that come before the nested
                // location payload.
                uint sizeOfArray = 5 + tempPayload1.Header.PayloadLength;
                payload.Payload = new byte[sizeOfArray];

                // BitConverter writes in the machine's byte order. On a little-endian host, ID 7
                // becomes 07 00 00 00, and PresenceValue 1 then goes at offset 4.
                BitConverter.GetBytes(_GatePresence.ID).CopyTo(payload.Payload, fillLocation);
                fillLocation += sizeof(uint);

                payload.Payload[fillLocation++] = _GatePresence.PresenceValue;

                // The nested location record starts at offset 5, directly after the PresenceValue
                // byte.
                C1Packet.PayloadToByteArray(tempPayload1).CopyTo(payload.Payload, fillLocation);
                fillLocation += tempPayload1.Header.PayloadLength;
                
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                returnValue = false;
            }
            return returnValue;
        }

        /// <summary>
        /// Reverses GetPayloadData. Payloads of any other type are rejected with false, and any
        /// exception while reading also returns false. When isCopy is true, the ID and LocationID
        /// of this object are kept and only PresenceValue is taken from the payload.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool returnValue = true;
            if (payload.Header.PayloadType == 1123)
            {
                try
                {
                    if (!sendNotifications)
                        _SendNotification = false;

                    uint fillLocation = 0;
                    // The offset moves past the ID bytes even when they are skipped, so later
                    // fields are still read from the right place.
                    if(!isCopy)
                        ID = BitConverter.ToUInt32(payload.Payload, (int)fillLocation);
                    fillLocation += sizeof(uint);

                    PresenceValue = payload.Payload[fillLocation++];

                    // Parses the nested location record that starts at offset 5; fillLocation is
                    // advanced by the parser.
                    C1Packet.SPayload tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref fillLocation);
                    if (!isCopy)
                        LocationID.SetPayloadData(tempPayload, isCopy, sendNotifications);

                    // After a silent load, notifications are turned back on and one combined
                    // "GatePresence" change is raised in place of the per-property ones.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("GatePresence");
                    }
                }
                catch
                {
                    returnValue = false;
                }
            }
            else
            {
                returnValue = false;
            }
            return returnValue;
        }

        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// Builds this object's path as the parent's nodes plus one new node holding this ID and
        /// type 1123. It then serialises the location once to learn its size and stores that size
        /// in TotalSize. Passing addNode = false leaves the location untouched.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode tempNode = new CIDNode();

                tempNode.ObjectID = ID;
                tempNode.Type = 1123;

                // Copies the parent nodes and appends this object's node last. For example, a
                // parent path of two nodes gives a path of three.
                CIDNode[] tempIDs = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                {
                    tempIDs[i] = nodes[i];
                }
                tempIDs[tempIDs.Length - 1] = tempNode;

                LocationID.VersionNumber = 1;
                LocationID.IDNode = tempIDs;
                C1Packet.SPayload tempPayload;
                LocationID.GetPayloadData(out tempPayload);
                LocationID.TotalSize = tempPayload.Header.PayloadLength;
            }

        }


        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Matches the request against this object's path as a prefix. If this path is [A,B], the
        /// request [A,B] returns this, [A,B,C] is passed to GetLocalObjectFromChild, and [A] or
        /// [A,X] returns null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object returnValue = null;

            CLocationID locationidHere = LocationID;

            // A request shorter than this object's own path can never refer to this object or
            // anything under it.
            if (locationidHere.IDNode.Length <= locationid.IDNode.Length)
            {
                bool equal = true;
                for (ushort i = 0; i < locationidHere.IDNode.Length; i++)
                {
                    if (!locationidHere.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        equal = false;
                        break;
                    }
                }
                if (equal)
                {
                    // A longer matching path points below this object, so resolving it is left to
                    // the child hook.
                    if (locationid.IDNode.Length > locationidHere.IDNode.Length)
                        returnValue = GetLocalObjectFromChild(locationid);
                    else
                        returnValue = this;
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Uses the same prefix match as GetLocalObject. An exact match copies values from obj only
        /// when it is a CGatePresence, and returns false for any other type.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool returnValue = false;

            CLocationID locationidHere = LocationID;

            if (locationidHere.IDNode.Length <= locationid.IDNode.Length)
            {
                bool equal = true;
                for (ushort i = 0; i < locationidHere.IDNode.Length; i++)
                {
                    if (!locationidHere.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        equal = false;
                        break;
                    }
                }
                if (equal)
                {
                    if (locationid.IDNode.Length > locationidHere.IDNode.Length)
                        returnValue = SetLocalObjectToChild(locationid, obj);
                    else
                    {
                        if (obj is CGatePresence)
                        {
                            SetValues((CGatePresence)obj);
                            returnValue = true;
                        }
                    }
                }
            }

            return returnValue;
        }

        /// <summary>
        /// Resolves the path first. Property 154 returns ID, 193 returns PresenceValue, and any
        /// other property ID or an unmatched path returns null.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object returnValue = null;
            object nodeObj = GetLocalObject(locationid);

            if (nodeObj != null)
            {

                // In this class the only CGatePresence the lookup can return is this object, so
                // its own properties are read.
                if (nodeObj is CGatePresence)
                {
                    switch (propertyid)
                    {
                        case 154:
                            returnValue = ID;
                            break;
                        case 193:
                            returnValue = PresenceValue;
                            break;
                    }

                }
                else
                {
                    // Objects returned by a child override are queried through a dynamic call to
                    // their own GetValue.
                    returnValue = ((dynamic)nodeObj).GetValue(locationid, propertyid);

                }
            }
            return returnValue;
        }

        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// Values go through Convert, so a string such as "2" is accepted. A value that cannot be
        /// converted throws, because nothing here catches it.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool returnValue = false;

            object nodeObj = GetLocalObject(locationid);

            if (nodeObj != null)
            {
                if (nodeObj is CGatePresence)
                {
                    switch (propertyid)
                    {
                        case 154:
                            ID = Convert.ToUInt32(value);
                            break;
                        case 193:
                            PresenceValue = Convert.ToByte(value);
                            break;
                    }
                    // Reports success for any property ID once the path matches, including IDs
                    // that neither case handles.
                    returnValue = true;
                }
                else
                {
                    returnValue = ((dynamic)nodeObj).SetValue(locationid, propertyid, value);

                }
            }
            return returnValue;
        }

        /// <summary>
        /// Appends one element to rootNode. It holds attributes for the array index, ID and
        /// PresenceValue, then any preserved unknown attributes, then the LocationID child and the
        /// preserved unknown elements.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool returnValue = true;

            try
            {
                // An empty name gives "GatePresence"; the name "In1" gives "In1_GatePresence".
                XElement XGatePresenceRootNode = new XElement(name == "" ? "GatePresence" : name + "_GatePresence");
                XGatePresenceRootNode.SetAttributeValue("XmlArrayIndex", index);

                XGatePresenceRootNode.SetAttributeValue("ID", ID);
                XGatePresenceRootNode.SetAttributeValue("PresenceValue", PresenceValue);

                // Unknown attributes are written after the known ones. SetAttributeValue replaces
                // any attribute that already has the same name.
                foreach(XAttribute item in _UnknownAttributes)
                {
                    XGatePresenceRootNode.SetAttributeValue(item.Name, item.Value);
                }

                // If the location cannot be written, the method returns at once and the element is
                // never added to rootNode.
                returnValue = LocationID.ToXml(ref XGatePresenceRootNode, "LocationID");
                if (!returnValue)
                    return returnValue;


                foreach (XElement item in _UnknownNodes)
                {
                    XGatePresenceRootNode.Add(item);
                }

                rootNode.Add(XGatePresenceRootNode);

            }
            catch
            {
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Reads attributes and child elements from rootNode. Names it does not recognise are saved
        /// for ToXml to write back. A failed LocationID load stops the method and returns false.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {

            bool returnValue = true;

            // Unknown content from an earlier load is discarded, so only this element's extras are
            // kept.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            if (!sendNotifications)
                _SendNotification = false;

            string tempName;

            foreach (var XNodeAttribute in rootNode.Attributes())
            {
                tempName = XNodeAttribute.Name.LocalName;
                switch (tempName)
                {
                    case "ID":
                        if(!isCopy)
                            ID = Convert.ToUInt32(XNodeAttribute.Value);
                        break;
                    case "PresenceValue":
                        // Unlike ID, PresenceValue is read even when isCopy is true.
                        PresenceValue = Convert.ToByte(XNodeAttribute.Value);
                        break;
                    // The index is parsed and then discarded, so a non-numeric value still throws
                    // from Convert.
                    case "XmlArrayIndex"://do nothing, just ignore it, only used in array construction
                        uint tempArrayIndex = Convert.ToUInt32(XNodeAttribute.Value);
                        break;
                    default:
                        _UnknownAttributes.Add(XNodeAttribute);
                        break;
                }
            }

            foreach (var XObjNode in rootNode.Nodes())
            {
                tempName = ((XElement)XObjNode).Name.LocalName;
                switch (tempName)
                {
                    // Both element names are accepted. The location is always loaded with isCopy
                    // false and notifications on, whatever this call was given.
                    case "LocationID":
                    case "LocationID_LocationID":
                        returnValue = LocationID.FromXml((XElement)XObjNode, "", false, true);
                        if (!returnValue)
                            return returnValue;
                        break;

                    default:
                        _UnknownNodes.Add((XElement)XObjNode);
                        break;
                }
            }

            // As in SetPayloadData, a silent load ends with a single "GatePresence" notification.
            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("GatePresence");
            }

            return returnValue;
        }

        /// <summary>
        /// Also clears the nested location's extras, so the next ToXml writes only known content.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            LocationID.ClearExtraNodes();
        }

        /// <summary>
        /// Sets this object's flag and the location's flag together, so the whole record can be
        /// silenced or re-enabled with one call.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            _LocationID.SetSendNotification(send);
        }

        /// <summary>
        /// Accepts any value in [ID_Min, ID_Max] that is a multiple of ID_Increment; ID_Max is
        /// accepted even if it is not a multiple.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool returnValue = true;
            if (id < ID_Min || id > ID_Max)
                returnValue = false;
            else if (id % ID_Increment != 0)
            {
                if(id != ID_Max)
                    returnValue = false;
            }
            return returnValue;
        }

        protected bool IsValidPresenceValue(byte presencevalue)
        {
            bool returnValue = true;
            if (presencevalue < PresenceValue_Min || presencevalue > PresenceValue_Max)
                returnValue = false;
            else if (presencevalue % PresenceValue_Increment != 0)
            {
                if(presencevalue != PresenceValue_Max)
                    returnValue = false;
            }
            return returnValue;
        }


        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }


        /// <summary>
        /// Hook for types that hold children; here it has none, so paths longer than this object's
        /// own path resolve to null.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            return null;
        }

        /// <summary>
        /// Counterpart hook for SetLocalObject; here it always reports failure.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            return false;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when there is at least one subscriber and notifications are turned
        /// on.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Write-only switch that registers (true) or removes (false) this LocationID with
        /// MeterConsumer, which must be set before use.
        /// </summary>
        public bool Enable
        {
            set
            {
                if (value)
                {
                    MeterConsumer.AddGatePresence(LocationID);
                }
                else
                {
                    MeterConsumer.RemoveGatePresence(LocationID);
                }
            }
        }
    }
}
