/*
 * Holds one command record, made of a numeric ID, a text command and a CLocationID address, and
 * converts it to and from a binary C1Packet payload and XML. The ID and CmdString setters check
 * values and raise PropertyChanged while _SendNotification is set. SetPayloadData and FromXml can
 * turn that flag off for a bulk load, then raise a single "CommandString" change at the end.
 * Lookups by address (GetLocalObject, GetValue, SetValue, SetLocalObject) treat this object's own
 * node chain as a prefix of the requested chain. An exact match means this object; a longer chain
 * goes to child hooks, which resolve nothing at this level. XML attributes and elements that are
 * not recognised are kept by FromXml and written back by ToXml.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Text;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    public class CCommandString : IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>
        /// Raw storage for the two scalar fields, packed sequentially with 1-byte alignment.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct SCommandString
        {
            public uint ID;
            public string CmdString; 
        };

        /// <summary>
        /// Held as a struct field rather than a property, so the setters' member assignments change
        /// the stored value in place.
        /// </summary>
        SCommandString _CommandString;
        /// <summary>
        /// Each instance starts with its own address. The LocationID setter stores whatever
        /// reference it is given, so two objects can share one address unless SetValues is used,
        /// which copies it.
        /// </summary>
        CLocationID _LocationID = new CLocationID();

        /// <summary>
        /// Elements that FromXml did not recognise. ToXml re-emits them and ClearExtraNodes drops
        /// them.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        /// <summary>
        /// Attributes that FromXml did not recognise. ToXml writes them back after the known
        /// attributes.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Gate read by the setters and by OnPropertyChanged. SetPayloadData and FromXml clear it
        /// during a load and set it again afterwards.
        /// </summary>
        protected bool _SendNotification = true;
        public virtual event PropertyChangedEventHandler PropertyChanged;
        #region Constructors

        /// <summary>
        /// Handlers cannot be attached yet, so the notifications raised by SetDefaultValues go
        /// nowhere.
        /// </summary>
        public CCommandString()
        {
            _CommandString.CmdString = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Starts from defaults, then copies ID and CmdString through their setters and takes its
        /// own copy of the source's LocationID.
        /// </summary>
        public CCommandString(CCommandString commandstring) : this() { SetValues(commandstring); }
        public CCommandString(C1Packet.SPayload payload) : this() { SetPayloadData(payload); }
        /// <summary>
        /// Parses one payload from the start of data. If its type is not CommandString,
        /// SetPayloadData returns false, that result is dropped, and the object keeps its defaults.
        /// </summary>
        public CCommandString(byte[] data) : this() 
        {
            uint currentPosition = 0;
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref currentPosition);
            SetPayloadData(payload);
        }

        ~CCommandString()
        {
        }
        #endregion

        #region Parameters
        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// The value is clamped to ID_Min..ID_Max and then checked with IsValidID; with the current
        /// limits spanning the whole uint range and an increment of 1, every value is accepted. The
        /// "ID" notification is raised even when the value is unchanged, so setting 5 on an ID that
        /// is already 5 still notifies.
        /// </summary>
        public UInt32 ID
        {
            get { return _CommandString.ID; }
            set 
            {
                if (value != _CommandString.ID)
                {
                    uint newValue = value;

                    if (newValue > ID_Max) { newValue = ID_Max; }
                    if (newValue < ID_Min) { newValue = ID_Min; }
                    if (IsValidID(newValue)) { _CommandString.ID = newValue; }
                }
                if(_SendNotification) { OnPropertyChanged("ID"); }
            }
        }

        public static UInt32 ID_Max { get { return UInt32.MaxValue; } }
        public static UInt32 ID_Min { get { return UInt32.MinValue; } }
        public static UInt32 ID_Default { get { return 0; } }
        public static UInt32 ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return (false); } }
        public static UInt32 ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return ("ID is a value that will uniquely identify an object."); } }
        /// <summary>
        /// Property ID matched by the 154 case in GetValue and SetValue.
        /// </summary>
        public static UInt32 ID_PropertyID { get { return 154; } }

        /// <summary>
        /// A null value, or a string longer than CmdString_Max, is ignored and the old text stays.
        /// The "CmdString" notification is still raised either way.
        /// </summary>
        public string CmdString
        {
            get { return _CommandString.CmdString; }
            set
            {
                if (value != _CommandString.CmdString)                {
                    string newValue = value;
                    if (IsValidCmdString(newValue))  {
                        _CommandString.CmdString = newValue;
                    }
                }
                if (_SendNotification)  {
                    OnPropertyChanged("CmdString");
                }
            }
        }


        /// <summary>
        /// Maximum length in characters, enforced by IsValidCmdString.
        /// </summary>
        public static UInt32 CmdString_Max {get {return 2000;} }
        public static UInt32 CmdString_Min {get {return 0;}}
        public static string CmdString_Default {get {return ("1");} }
        public static UInt32 CmdString_Increment {get {return 1;}}
        public static byte CmdString_Precision {get {return 1;}}
        public static bool CmdString_ReadOnly {get {return (false);} }
        public static UInt32 CmdString_ArrayCount {get {return 0;} }
        public static string CmdString_Description {get {return ("Name is the user defined name that will be given to an object.");} }
        /// <summary>
        /// Property ID matched by the 65814 case in GetValue and SetValue.
        /// </summary>
        public static UInt32 CmdString_PropertyID {get {return 65814;} }


        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// RoomLocationID, StackLocationID and LocationID all read and write the same _LocationID
        /// reference.
        /// </summary>
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID LocationID { get { return _LocationID; } set { _LocationID = value; } }
        #endregion

        #region Data Set Conversion
        /// <summary>
        /// The ID and CmdString resets go through their setters, so they notify while the flag is
        /// set. LocationID is reset in place rather than replaced.
        /// </summary>
        public virtual void SetDefaultValues() 
        {
            ID = ID_Default;
            CmdString = "";
            LocationID.SetDefaultValues();
        }
        /// <summary>
        /// Scalars go through the setters, so validation and notifications apply. LocationID
        /// becomes a new copy, so the two objects do not share an address afterwards.
        /// </summary>
        public void SetValues(CCommandString commandstring)
        {
            ID = commandstring.ID;
            CmdString = commandstring.CmdString;
            LocationID = new CLocationID(commandstring.LocationID);
        }

        /// <summary>
        /// Equal when the other object is a CCommandString with the same ID, the same text and a
        /// LocationID that compares equal.
        /// </summary>
        public override bool Equals(object other)
        {
            return ((other is CCommandString) && (ID == (other as CCommandString).ID) 
                && (CmdString == (other as CCommandString).CmdString)
                && LocationID.Equals((other as CCommandString).LocationID) 
                );
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion

        #region Validation
        /// <summary>
        /// Returns true when either the ID or the text passes its check.
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidID(_CommandString.ID) || 
                    IsValidCmdString(_CommandString.CmdString));
        }
        #endregion

        #region Packet Data

        /// <summary>
        /// The layout is a 4-byte ID from BitConverter (machine byte order), then the serialized
        /// string sub-payload, then the serialized location sub-payload. The buffer size is 4 plus
        /// the two sub-payloads' header PayloadLength values. If a serialized part is longer than
        /// that, CopyTo throws and the method returns false.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool payloadStatus = true;
            // Initialised before the try, so the out parameter is assigned even when serialization
            // fails.
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.CommandString, 10);

            try
            {
                C1Packet.SPayload cmdString;
                C1Packet.SPayload locationID;

                cmdString = C1Packet.CreateStringPayload(_CommandString.CmdString, 0);
                _LocationID.GetPayloadData(out locationID);

                uint currentPosition = 0;
                uint totalPayloadLength = sizeof(uint) +
                                          cmdString.Header.PayloadLength +
                                          locationID.Header.PayloadLength;

                payload.Payload = new byte[totalPayloadLength];

                BitConverter.GetBytes(_CommandString.ID).CopyTo(payload.Payload, currentPosition);
                currentPosition += sizeof(uint);

                C1Packet.PayloadToByteArray(cmdString).CopyTo(payload.Payload, currentPosition);
                currentPosition += cmdString.Header.PayloadLength;

                C1Packet.PayloadToByteArray(locationID).CopyTo(payload.Payload, currentPosition);
                currentPosition += locationID.Header.PayloadLength;

                // Called last, once Payload holds all three parts.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch { payloadStatus = false; }
            return (payloadStatus);
        }  

        /// <summary>
        /// Reads the parts in the order GetPayloadData writes them. A payload of any other type
        /// returns false and changes nothing. With isCopy, the ID and address are skipped but still
        /// stepped over, so only the text is taken.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool payloadStatus = true;
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.CommandString)
            {
                try
                {
                    if (!sendNotifications) { _SendNotification = false; }

                    uint currentPosition = 0;

                    // The offset advances past the ID even when it is not read, so the string
                    // sub-payload is always parsed from offset 4.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)currentPosition);
                    }
                    currentPosition += sizeof(uint);

                    C1Packet.SPayload tempPayload;
                    tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref currentPosition);
                    // The string sub-payload's bytes are decoded as UTF-8, then pass through the
                    // CmdString setter's length check.
                    CmdString = Encoding.UTF8.GetString(tempPayload.Payload);

                    C1Packet.SPayload locPayload;
                    locPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref currentPosition);
                    if (!isCopy)
                    {
                        // The address gets the same isCopy and notification flags.
                        LocationID.SetPayloadData(locPayload, isCopy, sendNotifications);
                    }

                    if (!sendNotifications)
                    {
                        // The flag must be set again before OnPropertyChanged, which checks it, or
                        // the summary event would be swallowed.
                        _SendNotification = true;
                        OnPropertyChanged("CommandString");
                    }
                }
                catch { payloadStatus = false; }
            }
            else { payloadStatus = false; }
            return (payloadStatus);
        }
        #endregion

        #region Data Location

        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// Builds a new chain made of the caller's nodes plus one node carrying this object's ID
        /// and type 1086. For example, two incoming nodes give a three-node chain ending in this
        /// object. The caller's array is left unchanged. TotalSize is then taken from the length of
        /// the re-serialized address. With addNode false nothing happens.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode node = new CIDNode();
                node.ObjectID = ID;
                node.Type = 1086u;

                CIDNode[] newIDNodes = new CIDNode[nodes.Length + 1];
                C1Packet.SPayload nextPayload;
                for (int id = 0; id < nodes.Length; id++)
                {
                    newIDNodes[id] = nodes[id];
                }
                newIDNodes[newIDNodes.Length - 1] = node;

                LocationID.VersionNumber = 1;
                LocationID.IDNode = newIDNodes;
                LocationID.GetPayloadData(out nextPayload);
                LocationID.TotalSize = nextPayload.Header.PayloadLength;
            }
        }

        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Example: with an own chain of [A,B], a request for [A,B] returns this, [A,B,C] goes to
        /// GetLocalObjectFromChild, and [A] or [A,X] returns null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object currentobj = null;

            CLocationID currentLocID = LocationID;
            // A request shorter than this object's own chain cannot address it or anything below
            // it.
            bool searchLocID = (currentLocID.IDNode.Length <= locationid.IDNode.Length);
            if (searchLocID)
            {
                bool idEqual = true;
                for (int id = 0; id < currentLocID.IDNode.Length; id++)
                {
                    if (currentLocID.IDNode[id].Equals(locationid.IDNode[id]) == false)
                    {
                        idEqual = false;
                        break;
                    }
                }
                if (idEqual)
                {
                    if (locationid.IDNode.Length > currentLocID.IDNode.Length)
                    {
                        currentobj = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        currentobj = this;
                    }
                }
            }
            return (currentobj);
        }

        /// <summary>
        /// Uses the same prefix match as GetLocalObject. An exact match copies values only from
        /// another CCommandString, and anything else leaves objectSet false.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool objectSet = false;

            CLocationID currentLocID = LocationID;
            bool setLocID = (currentLocID.IDNode.Length <= locationid.IDNode.Length);
            if (setLocID)
            {
                bool idEqual = true;
                for (int id = 0; id < currentLocID.IDNode.Length; id++)
                {
                    if (currentLocID.IDNode[id].Equals(locationid.IDNode[id]) == false)
                    {
                        idEqual = false;
                        break;
                    }
                }
                if (idEqual)
                {
                    if (locationid.IDNode.Length > currentLocID.IDNode.Length)
                    {
                        objectSet = SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {
                        if (obj is CCommandString)
                        {
                            SetValues(obj as CCommandString);
                            objectSet = true;
                        }
                    }     
                }
            }
            return (objectSet);
        }

        /// <summary>
        /// The address is resolved first. When it resolves to a CCommandString, the value is read
        /// from this instance's properties, and an unmatched property ID gives null. Any other
        /// object type is asked through a dynamic call to its own GetValue.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, UInt32 propertyid)
        {
            object valueObj = null;
            dynamic localObj = GetLocalObject(locationid);
            if (localObj != null)
            {
                if (localObj is CCommandString)
                {
                    switch (propertyid)
                    {
                        case (154): { valueObj = ID; break; }
                        case (65814): { valueObj = CmdString; break; }
                    }
                }
                else
                {
                    valueObj = localObj.GetValue(locationid, propertyid);
                }
            }
            return (valueObj);
        }

        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// Once the address resolves to a CCommandString, the method returns true for any property
        /// ID, including one that neither case handles. Errors from Convert are not caught here and
        /// reach the caller.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, object value)
        {
            bool valueSet = false;
            dynamic localObj = GetLocalObject(locationid);
            if (localObj != null)
            {
                if (localObj is CCommandString)
                {
                    switch (propertyid)
                    {
                        case (154): { ID = Convert.ToUInt32(value); break; }
                        case (65814): { CmdString = Convert.ToString(value); break; }
                    }
                    valueSet = true;
                }
                else
                {
                    valueSet = localObj.SetValue(locationid, propertyid, value);
                }
            }
            return (valueSet);
        }

        #endregion

        #region XmlData
        /// <summary>
        /// Builds a "CommandString" or name_"CommandString" element and appends it to rootNode only
        /// after the address has serialized. On failure rootNode is left unchanged. A kept unknown
        /// attribute with the same name as a known one replaces it, because SetAttributeValue
        /// overwrites.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", UInt32 index = 0)
        {
            bool xmlStatus = true;
            try
            {
                XElement xmlSubRoot;
                if (name == "") { xmlSubRoot = new XElement("CommandString"); }
                else { xmlSubRoot = new XElement(name + "_CommandString"); }

                xmlSubRoot.SetAttributeValue("XmlArrayIndex", index);
                xmlSubRoot.SetAttributeValue("ID", _CommandString.ID);
                xmlSubRoot.SetAttributeValue("CmdString", _CommandString.CmdString);

                foreach (XAttribute unknownAttribute in _UnknownAttributes)
                {
                    xmlSubRoot.SetAttributeValue(unknownAttribute.Name, unknownAttribute.Value);
                }

                xmlStatus = LocationID.ToXml(ref xmlSubRoot, "LocationID");
                if (xmlStatus == false)
                {
                    return (xmlStatus);
                }
                foreach (XElement unknownNode in _UnknownNodes)
                {
                    xmlSubRoot.Add(unknownNode);
                }
                rootNode.Add(xmlSubRoot);

            }
            catch { xmlStatus = false; }
            return (xmlStatus);
        }

        /// <summary>
        /// Reads the attributes and children of rootNode itself, so it expects the element ToXml
        /// created, not the parent ToXml appended to. The kept unknowns are cleared first, so they
        /// always reflect the latest load only. With isCopy the ID is left unchanged.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name="", bool isCopy=false, bool sendNotifications = true)
        {
            bool xmlStatus = true;
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

			if (!sendNotifications) { _SendNotification = false; }

            foreach (XAttribute attrib in rootNode.Attributes())
            {
                switch (attrib.Name.LocalName)
                {
                    case ("ID"):
                    {
                        if (!isCopy)
                        {
                            this.ID = Convert.ToUInt32(attrib.Value);
                        }
                        break;
                    }
                    case ("CmdString"):
                    {
                        this.CmdString = Convert.ToString(attrib.Value);
                        break;
                    }
                    case ("XmlArrayIndex"):
                    {
                        // The index is parsed but its value is not stored.
                        Convert.ToUInt32(attrib.Value);
                        break;
                    }
                    default:
                    {
                        _UnknownAttributes.Add(attrib);
                        break;
                    }
                }
            }

            foreach (XElement node in rootNode.Elements())
            {
                switch (node.Name.LocalName)
                {
                    case ("LocationID"):
                    // Both element names are accepted for the address.
                    case ("LocationID_LocationID"):
                    {
                        xmlStatus = this.LocationID.FromXml(node);
                        if (xmlStatus == false)
                        {
                            return (xmlStatus);
                        }
                        break;
                    }
                    default:
                    {
                        _UnknownNodes.Add(node);
                        break;
                    }
                }
            }
            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("CommandString");
            }
            return (xmlStatus);
        }

        /// <summary>
        /// The clear also reaches the address's own kept nodes.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            LocationID.ClearExtraNodes();
        }

        /// <summary>
        /// The same flag is passed to the address, so both objects notify, or stay silent,
        /// together.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            _LocationID.SetSendNotification(send);

        }


        #endregion

        #region Setting Validation
        /// <summary>
        /// The increment rule exempts ID_Max. With ID_Increment at 1, id % 1 is 0 for every value,
        /// so only the range check can reject.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool validID = true;
            if ((id < ID_Min) || (id > ID_Max))
            {
                validID = false;
            }
            else if ((id % ID_Increment != 0) && (id != ID_Max)) { validID = false; }
            return (validID);
        }

        /// <summary>
        /// Length is counted in UTF-16 characters. For example, 2000 characters pass, 2001 fail,
        /// and null always fails.
        /// </summary>
        protected bool IsValidCmdString(string cmdstring)
        {
            bool validCmdString = true;
            if ((cmdstring == null) ||
                    (cmdstring.Length < CmdString_Min) ||
                        (cmdstring.Length > CmdString_Max))
            {
                validCmdString = false;
            }
            return (validCmdString);
        }
        #endregion

        #region Relationship Testing
        public bool LocationIDEquals(CLocationID other)
        {
            return (LocationID.Equals(other));
        }
        #endregion

        /// <summary>
        /// Hook for derived types that hold children. Here a longer address resolves to null.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            return (null);
        }

        /// <summary>
        /// Matching hook for SetLocalObject. Here it always reports that nothing was set.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            return (false);
        }

        /// <summary>
        /// Raises the event only when handlers are attached and the flag is set. This is the same
        /// flag the setters check before calling here.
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
