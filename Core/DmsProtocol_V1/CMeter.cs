/*
 * Holds one meter reading as a small value struct (ID, Level in dB, MeterType) plus a CLocationID
 * path, and moves it between that struct and a binary payload, XML and property-id lookups. Every
 * value goes through its property setter, so Level is clamped and PropertyChanged is raised on
 * each set while _SendNotification is true; payload and XML loading can turn that flag off and
 * raise one combined "Meter" event at the end. Address lookups compare the request against
 * LocationID node by node and resolve to this meter only on an exact match. SetLocationNodes
 * builds the path from the current ID, so ID must be set first. Enable hands the meter to the
 * IMeterManagerExt held in MeterConsumer, which must be set beforehand.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using System.Runtime.InteropServices;

namespace DmsProtocol_V1
{
    /// <summary>
    /// Holds one meter point: ID, the meter type, the Level it reads (dB) and its LocationID path.
    /// The meter manager registers meters by LocationID and MeterType and writes Level back.
    /// Written after CMeter, which holds a presence point the same way.
    /// </summary>
    public class CMeter : CBaseObject, IRRoomRObj, INotifyPropertyChanged, IDisposable
    {
        // The names of the properties, as PropertyChanged gives them.
        public const string LevelPropertyName = "Level";

    #region ENUMS
    #endregion

    #region STRUCTS
        /// <summary>
        /// Backing store for the three wire values; the shown code reads and writes its fields one
        /// at a time rather than marshalling the struct as a whole.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct SMeter
        {
	        public uint ID;
	        public decimal Level;
	        public EMeterType MeterType;
        };
    #endregion

    #region MEMBERS
        /// <summary>
        /// Kept as a struct field and changed through the field itself, so each setter updates the
        /// stored value in place.
        /// </summary>
        private SMeter _Meter;
        /// <summary>
        /// Starts as a new CLocationID, so lookups and serialization have a path object even before
        /// SetLocationNodes runs.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// Only the manager-taking constructors and MeterConsumer set this; Enable uses it to
        /// register or unregister the meter.
        /// </summary>
        private IMeterManagerExt _meterConsumer;

    #endregion
    #region CONSTRUCTORS
        /// <summary>
        /// Constructors that chain to this() start from these defaults: ID 0, Level -100, type
        /// PreGain and a reset LocationID.
        /// </summary>
        public CMeter()
        {
            SetDefaultValues();
        }

        /// <summary>
        /// The LocationID is rebuilt as a new CLocationID from the source's path, so the two meters
        /// do not share one path object.
        /// </summary>
        public CMeter(CMeter meter) : this()
        {
            SetValues(meter);
            ExtInitializer();
        }

        /// <summary>
        /// If the payload is not of the Meter type, SetPayloadData returns false, the result is not
        /// checked, and the meter keeps its defaults.
        /// </summary>
        public CMeter(C1Packet.SPayload payload) : this()
        {
            SetPayloadData(payload);
            ExtInitializer();
        }

        /// <summary>
        /// Parsing starts at byte 0; ByteArrayToPayload moves index past the packet, but index is
        /// not read afterwards.
        /// </summary>
        public CMeter(byte[] data) : this()
        {
            uint index = 0;
            C1Packet.SPayload payload;
            payload = C1Packet.ByteArrayToPayload(data, ref index);
            SetPayloadData(payload);
            ExtInitializer();
        }

        ~CMeter()
        {
        }
    #endregion
    #region REGION_RROOM_PROTOCOL
        #region PROPERTIES
        #region ID
        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>A meter's data type: the meter payload type.</summary>
        public override Constants.EDataType DataType { get { return Constants.EDataType.Meter; } }

        /// <summary>
        /// Stores the value only when it differs from the current ID and IsValidID accepts it.
        /// </summary>
        public override UInt32 ID
        {
            get
            {
                return _Meter.ID;
            }
            set 
            {
                if (value != _Meter.ID)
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
                        _Meter.ID = newValue;
                    }
                }
                // The "ID" event is raised even when the new value equals the old one, as long as
                // notifications are on.
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Static metadata for ID: the full uint range, default 0, step 1, writable.
        /// </summary>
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

        /// <summary>
        /// 154 is the id that GetValue and SetValue switch on for ID.
        /// </summary>
        public static UInt32 ID_PropertyID
        {
            get { return 154; }
        }

        #endregion

        #region Level
        /// <summary>
        /// Out-of-range values are clamped before storing; for example, 200 is stored as 150 and
        /// -180 as -150. The clamped value always falls within IsValidLevel's bounds, so it is
        /// stored whenever it differs from the current one.
        /// </summary>
        public decimal Level
        {
            get
            {
                return _Meter.Level;
            }
            set 
            {
                if (value != _Meter.Level)
                {
                    decimal newValue = value;
                    if (newValue > Level_Max)
                    {
                        newValue = Level_Max;
                    }
                    if (newValue < Level_Min)
                    {
                        newValue = Level_Min;
                    }
                    if (IsValidLevel(newValue))
                    {
                        _Meter.Level = newValue;
                    }
                }
                // As with ID, "Level" is raised even when the stored value did not change.
                if (_SendNotification)
                {
                    OnPropertyChanged("Level");
                }
            }
        }

        /// <summary>
        /// Level metadata: -150 to 150 dB, default -100. Level_ReadOnly is metadata only, and
        /// neither the Level setter nor SetValue consults it.
        /// </summary>
        public static decimal Level_Max
        {
            get { return 150; }
        }

        public static decimal Level_Min
        {
            get { return -150; }
        }

        public static decimal Level_Default
        {
            get { return -100; }
        }

        public static Boolean Level_ReadOnly
        {
            get { return true; }
        }

        public static String Level_Description
        {
            get { return "Level will hold the value the meter reads, in dB."; }
        }

        /// <summary>
        /// 191 is the id that GetValue and SetValue switch on for Level.
        /// </summary>
        public static UInt32 Level_PropertyID
        {
            get { return 191; }
        }

        #endregion

        #region MeterType
        /// <summary>
        /// Any EMeterType value is stored as given, with no range check.
        /// </summary>
        public EMeterType MeterType
        {
            get
            {
                return _Meter.MeterType;
            }
            set
            {
                if (value != _Meter.MeterType)
                {
                    _Meter.MeterType = value;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("MeterType");
                }
            }
        }

        public static String MeterType_Description
        {
            get { return "MeterType will state where in the channel the meter reads."; }
        }

        public static UInt32 MeterType_PropertyID
        {
            // 195 is the id that GetValue and SetValue switch on for MeterType.
            get { return 195; }
        }

        #endregion

        #region LocationID
        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public override CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// StackLocationID is another name for the same LocationID object.
        /// </summary>
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// The setter stores the reference it is given, with no copy and no null check; SetValues
        /// is where a copy is made.
        /// </summary>
        public override CLocationID LocationID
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
        /// Each step goes through its setter, so PropertyChanged fires per property while
        /// notifications are on. LocationID is reset in place, not replaced, so holders of the same
        /// path object see the reset.
        /// </summary>
        public override void SetDefaultValues()
        {
            ID = 0;
            Level = Level_Default;
            MeterType = EMeterType.PreGain;
            LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Copies the three values and a new CLocationID built from the source's path; the meter
        /// consumer and any unknown XML attributes or nodes are not copied.
        /// </summary>
        public void SetValues(CMeter meter)
        {
                ID = meter.ID;
                Level = meter.Level;
                MeterType = meter.MeterType;
                LocationID = new CLocationID(meter.LocationID);
        }

        /// <summary>
        /// All four values take part, with the path compared through CLocationID.Equals; the meter
        /// consumer and unknown XML parts are not compared.
        /// </summary>
        public override bool Equals(object other)
        {
            return (((other is CMeter) && 
                (_Meter.ID == ((CMeter)other)._Meter.ID) && 
                (_Meter.Level == ((CMeter)other)._Meter.Level) && 
                (_Meter.MeterType == ((CMeter)other)._Meter.MeterType) && 
                (_LocationID.Equals(((CMeter)other)._LocationID))));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override bool IsValid()
        {
            return (IsValidID(_Meter.ID) || IsValidLevel(_Meter.Level));
        }

        /// <summary>
        /// Returns false if any step throws, in which case payload may be only partly filled.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retVal = true;

            // The Meter data type marks a meter payload; SetPayloadData rejects any other type.
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.Meter, 10);

            try
	        {
                C1Packet.SPayload tempPayload;
                _LocationID.GetPayloadData(out tempPayload);
		        uint tempIndex = 0;
		        // Payload layout: 4 bytes of ID, 4 bytes of Level (as a float), 1 byte of MeterType, then the
		        // whole serialized LocationID packet.
		        uint totalSize = tempPayload.Header.PayloadLength + 4 + 4 + 1;
		        // For example, if the LocationID payload length is 20, the buffer holds 29 bytes
		        // and the LocationID packet starts at offset 9.
		        payload.Payload = new byte[totalSize];

		        // BitConverter writes in the machine's byte order, and SetPayloadData reads the
		        // value back with BitConverter as well.
		        BitConverter.GetBytes(_Meter.ID).CopyTo(payload.Payload, tempIndex);
		        tempIndex += 4;
		        // Level is converted through the Decimal data type into the 4 reserved bytes, and
		        // SetPayloadData reads them back as a single-precision float.
		        C1Packet.ObjectToBytes((uint)Constants.EDataType.Decimal, _Meter.Level).CopyTo(payload.Payload, tempIndex);
		        tempIndex += 4;
		        // MeterType takes a single byte, so only the low 8 bits of its value are written.
		        payload.Payload[tempIndex++] = (byte)_Meter.MeterType;
		        C1Packet.PayloadToByteArray(tempPayload).CopyTo(payload.Payload, tempIndex);
		        tempIndex += tempPayload.Header.PayloadLength;

		        C1Packet.CalculatePayloadLength(ref payload);
	        }
	        catch
	        {
                retVal = false;
	        }

            return retVal;
        }

        /// <summary>
        /// Reads the same offsets that GetPayloadData writes: ID at 0, Level at 4, MeterType at 8
        /// and the LocationID packet from 9 on.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;
            // Only the Meter payload type is accepted; any other type returns false and leaves
            // every value as it was.
            if (payload.Header.PayloadType != (ushort)Constants.EDataType.Meter)
            {
                retVal = false;
            }
            else
            {
                try
                {
                    if (!sendNotifications)
                    {
                        // While notifications are off, each setter calls OnPropertyChanged but
                        // OnPropertyChanged raises nothing. One combined "Meter" event is
                        // raised at the end instead.
                        _SendNotification = false;
                    }

                    uint tempIndex = 0;

                    if (!isCopy)
                    {
                        // On a copy the ID is kept, but the index still moves past its 4 bytes so
                        // Level, MeterType and LocationID are read from their fixed offsets.
                        ID = BitConverter.ToUInt32(payload.Payload, (int)tempIndex);
                    }
                    tempIndex += 4;

                    // Level and MeterType are applied even when isCopy is true; only ID and
                    // LocationID are held back.
                    Level = (decimal)BitConverter.ToSingle(payload.Payload, (int)tempIndex);
                    tempIndex += 4;
                    MeterType = (EMeterType)payload.Payload[tempIndex++];
                    // The nested LocationID packet is parsed in both cases, but on a copy the
                    // parsed result is dropped.
                    C1Packet.SPayload tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref tempIndex);
                    if (!isCopy)
                    {
                        // isCopy and sendNotifications are passed on, so the path follows the same
                        // notification rule as the meter.
                        LocationID.SetPayloadData(tempPayload, isCopy, sendNotifications);
                    }

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("Meter");
                    }
                }
                catch
                {
                    // Values set before the failing read stay changed; nothing is rolled back.
                    retVal = false;
                }
            }

            return retVal;
        }

        /// <summary>
        /// SetStackLocationNodes is another name for SetLocationNodes.
        /// </summary>
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// With addNode false, nothing changes. Otherwise the path becomes the given nodes plus one
        /// node built from the current ID; for example, nodes [A, B] with ID 3 give [A, B, {3,
        /// Meter}]. A later ID change does not update this node.
        /// </summary>
        public override void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {

                CIDNode currNode = new CIDNode();
                currNode.ObjectID = ID;
                currNode.Type = (uint)Constants.EDataType.Meter;

                // Builds a new node array with this object's node (its ID, the Meter type) added last.
                // The nodes array passed in is not modified.
                CIDNode[] tempList = new CIDNode[nodes.Length + 1];

                for (int i = 0; i < nodes.Length; i++)
                {
                    tempList[i] = nodes[i];
                }

                tempList[tempList.Length - 1] = currNode;

                LocationID.VersionNumber = 1;
                LocationID.IDNode = tempList;

                C1Packet.SPayload payload;
                // TotalSize is taken from the payload length of the new path, so it matches the
                // node array just set.
                LocationID.GetPayloadData(out payload);
                LocationID.TotalSize = payload.Header.PayloadLength;
            }
        }

        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Matches the request against this meter's path node by node. For example, with a path of
        /// [A, B, M3], a request for [A, B, M3] returns this, [A, B, M3, X] goes to
        /// GetLocalObjectFromChild, and [A, B] or [A, C, M3] returns null.
        /// </summary>
        public override object GetLocalObject(CLocationID locationid)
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
        /// Uses the same prefix match as GetLocalObject. On an exact match, SetValues replaces this
        /// meter's LocationID with a copy of obj's path.
        /// </summary>
        public override bool SetLocalObject(CLocationID locationid, Object obj)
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
                        // On an exact match, any object that is not a CMeter is ignored
                        // and false is returned.
                        if (obj is CMeter)
                        {
                            SetValues(((CMeter)obj));
                            retVal = true;
                        }
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// When the address resolves to a CMeter, the requested property of this meter is returned.
        /// Otherwise the call is forwarded to whatever object a subclass's GetLocalObjectFromChild
        /// returned.
        /// </summary>
        public override object GetValue(CLocationID locationid, UInt32 propertyid)
        {
            object retVal = null;

            // Declared dynamic so that a non-CMeter result can have GetValue or SetValue called on
            // it by name at run time.
            dynamic retObj = GetLocalObject(locationid);
            if (retObj != null)
            {
                if (retObj is CMeter)
                {
                    switch (propertyid)
                    {
                        // 154, 191 and 195 match ID_PropertyID, Level_PropertyID and
                        // MeterType_PropertyID. An unknown id returns null.
                        case 154:
                            retVal = this.ID;
                            break;
                        case 191:
                            retVal = this.Level;
                            break;
                        case 195:
                            retVal = this.MeterType;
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
        /// Values go through Convert and then the property setters, so the string "200" for id 191
        /// is stored as a Level of 150. A value that Convert cannot handle throws, and this method
        /// does not catch it.
        /// </summary>
        public override bool SetValue(CLocationID locationid, UInt32 propertyid, object value)
        {
            bool retVal = false;

            dynamic retObj = GetLocalObject(locationid);
            if (retObj != null)
            {
                if (retObj is CMeter)
                {
                    switch (propertyid)
                    {
                        case 154:
                            ID = System.Convert.ToUInt32(value);
                            break;
                        case 191:
                            Level = System.Convert.ToDecimal(value);
                            break;
                        case 195:
                            // Convert.ToByte throws OverflowException for numbers above 255, so
                            // MeterType values set here must fit in one byte.
                            MeterType = (EMeterType)System.Convert.ToByte(value);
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
        /// Unknown attributes and nodes kept by the last FromXml are written back, so data this
        /// class does not read survives a round trip. If writing the LocationID fails, false is
        /// returned and nothing is added to rootNode.
        /// </summary>
        public override bool ToXml(ref System.Xml.Linq.XElement rootNode, string name = "", uint index = 0)
        {
            bool retVal = true;
            try
            {
                // With a name, the element becomes "<name>_Meter"; FromXml does not check
                // the element name.
                System.Xml.Linq.XElement currNode = new XElement((name == "" ? "Meter" : name + "_Meter"));
                currNode.SetAttributeValue("XmlArrayIndex", index);
                currNode.SetAttributeValue("ID", _Meter.ID.ToString());
                // The invariant culture always uses '.' as the decimal point; for example, -12.5
                // is written as "-12.5" in any locale, and FromXml parses it with the same
                // culture.
                currNode.SetAttributeValue("Level", _Meter.Level.ToString(System.Globalization.CultureInfo.InvariantCulture));
                // Written as the enum's name, which Enum.Parse in FromXml reads back.
                currNode.SetAttributeValue("MeterType", _Meter.MeterType.ToString());
                
                foreach (XAttribute attrib in this._UnknownAttributes)
                {
                    currNode.SetAttributeValue(attrib.Name, attrib.Value);
                }
                // FromXml accepts both "LocationID" and "LocationID_LocationID" as the name of
                // this child element.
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
        /// Clears the previous unknown attributes and nodes first, so they always reflect the
        /// element just read. With isCopy, only ID is held back.
        /// </summary>
        public override bool FromXml(System.Xml.Linq.XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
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
                    case "Level":
                        Level = System.Convert.ToDecimal(attrib.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case "MeterType":
                        // Enum.Parse throws on a name it does not know, and FromXml has no
                        // try/catch, so the exception reaches the caller.
                        MeterType = (EMeterType)Enum.Parse(typeof(EMeterType), attrib.Value);
                        break;
                    case "XmlArrayIndex":
                        System.Convert.ToUInt32(attrib.Value);
                        break;
                    default:
                        this._UnknownAttributes.Add(attrib);
                        break;
                }
            }

            foreach (XElement node in rootNode.Nodes())
            {
                switch (node.Name.LocalName)
                {
                    case "LocationID_LocationID":
                    case "LocationID":
                        // The path is read with isCopy false even when this call has isCopy true,
                        // so a copy still takes the element's LocationID.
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
                OnPropertyChanged("Meter");
            }

            return retVal;
        }

        /// <summary>
        /// Also clears the LocationID's extras, so the next ToXml writes only the values this class
        /// knows.
        /// </summary>
        public override void ClearExtraNodes()
        {
            this._UnknownNodes.Clear();
            this._UnknownAttributes.Clear();
            this.LocationID.ClearExtraNodes();
        }

        /// <summary>
        /// Sets the flag on both this meter and its LocationID, whereas SetPayloadData and FromXml
        /// toggle only this meter's own flag.
        /// </summary>
        public override void SetSendNotification(bool send = true)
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
        /// Both bounds are inclusive, so -150 and 150 are valid.
        /// </summary>
        protected bool IsValidLevel(decimal level)
        {
            return (level >= Level_Min && level <= Level_Max);
        }
        /// <summary>
        /// Compares only the path, through CLocationID.Equals, ignoring ID, Level and MeterType.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }



        /// <summary>
        /// A meter has no children here, so any address deeper than its own path resolves to null
        /// unless a subclass overrides this.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            return null;
        }

        /// <summary>
        /// Likewise, setting an object deeper than the meter's path returns false unless a subclass
        /// overrides this.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, Object obj)
        {
            return false;
        }
        #endregion

        #region NotifyPropertyChanged
        public override event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when a handler is attached and notifications are on; while the
        /// flag is off, property changes are not reported.
        /// </summary>
        protected override void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    #endregion

        /// <summary>
        /// Does not chain to this(), so SetDefaultValues does not run, but SetValues then sets
        /// every value anyway. The manager is kept for later Enable calls.
        /// </summary>
        public CMeter(CMeter dsMeter, IMeterManagerExt meterConsumer)
        {
            SetValues(dsMeter);
            _meterConsumer = meterConsumer;
        }

        /// <summary>
        /// The given LocationID is stored by reference, so the caller and the meter share one path
        /// object. ID stays 0 and Level stays at -100 from the defaults.
        /// </summary>
        public CMeter(CLocationID locationID, EMeterType meterType, IMeterManagerExt meterConsumer) : this()
        {
            LocationID = locationID;
            MeterType = meterType;
            _meterConsumer = meterConsumer;
        }

        #region Functions
        private void ExtInitializer()
        {
        }

      #region IDisposable Members
        public override void Dispose()
        {
        }
        #endregion
        #endregion

        #region PROPERTIES
        #region Enable
        /// <summary>
        /// Write-only: true adds this meter to the manager and false removes it, each time as a
        /// one-element array. MeterConsumer must be set first, or the call throws a
        /// NullReferenceException.
        /// </summary>
        public bool Enable
        {
            set
            {
                if (value == true)
                {
                    MeterConsumer.AddMeters(new CMeter[] { this });
                }
                else
                {
                    MeterConsumer.RemoveMeters(new CMeter[] { this });
                }
            }
        }
        #endregion
        #region MeterConsumer
        /// <summary>
        /// Replacing the consumer does not move the registration: a meter already added stays with
        /// the old manager until Enable is set to false before the change.
        /// </summary>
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
