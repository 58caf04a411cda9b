/*
 * Holds the configuration of one GPIO object: a numeric ID, the high and low command strings, two
 * binary commands (CCommand) and the object's location path (CLocationID). The same state is
 * written and read in two forms, a nested binary payload (GetPayloadData/SetPayloadData) and an
 * XML element (ToXml/FromXml), and both forms visit the fields in one fixed order. A location
 * path, built by SetLocationNodes, lets callers reach this object or its two commands through
 * GetLocalObject/SetLocalObject and GetValue/SetValue. All property setters and bulk loads report
 * changes through PropertyChanged, and the _SendNotification flag can switch that off for a whole
 * load.
 */
using PelreTix;
using static PelreTix.C1Packet;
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
    /// Raises PropertyChanged per property on normal sets, and once with the name "GPIOProps" after
    /// a bulk load that had notifications suppressed.
    /// </summary>
    public class CGPIOProps : IROblaLixObj, INotifyPropertyChanged
    {

        /// <summary>
        /// Field initializers have already created the two CCommand objects and the CLocationID
        /// before this body runs, so SetDefaultValues can call into them here.
        /// </summary>
        public CGPIOProps()
        {
            //set defaults from string since this structure is not marshalable
            _GPIOProps.HighCommand = string.Empty;
            _GPIOProps.LowCommand = string.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, so every field is initialized before the source's
        /// values are copied over it.
        /// </summary>
        public CGPIOProps(CGPIOProps gpioprops)
            : this()
        {
            //copy construct
            SetValues(gpioprops);
        }

        public CGPIOProps(SPayload payload)
                : this()
        {
            // The return value is not checked, so a payload of another type leaves the object at
            // its defaults.
            SetPayloadData(payload);
        }

        public CGPIOProps(byte[] data)
            : this()
        {
            // Parsing starts at byte 0, so the array must begin with a complete payload header of
            // type GPIOProps.
            uint index = 0;
            SPayload payload = ByteArrayToPayload(data, ref index);
            SetPayloadData(payload);
        }

        ~CGPIOProps()
        {

        }

        /// <summary>
        /// Holds the three scalar values; Equals, GetPayloadData and ToXml read these fields
        /// directly rather than through the property getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct SGPIOProps
        {
            public uint ID;
            public string HighCommand;
            public string LowCommand;
        };

        #region ## Properties ##

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// Any uint is accepted: the clamps to ID_Min/ID_Max and IsValidID can never reject a value
        /// of this type.
        /// </summary>
        public uint ID
        {
            get
            {
                return _GPIOProps.ID;
            }
            set
            {
                if (value != _GPIOProps.ID)
                {
                    var tmpVal = value;
                    if (tmpVal > CGPIOProps.ID_Max) tmpVal = CGPIOProps.ID_Max;
                    if (tmpVal < CGPIOProps.ID_Min) tmpVal = CGPIOProps.ID_Min;

                    if (IsValidID(tmpVal))
                    {
                        _GPIOProps.ID = tmpVal;
                    }
                }
                // The notification fires on every set when enabled, even when the value is
                // unchanged.
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Accepts only non-null strings of 0 to 5000 characters; any other value is ignored and
        /// the old string is kept.
        /// </summary>
        public string HighCommand
        {
            get
            {
                return _GPIOProps.HighCommand;
            }
            set
            {
                if (value != _GPIOProps.HighCommand)
                {
                    var tmpVal = value;

                    if (IsValidHighCommand(tmpVal))
                    {
                        _GPIOProps.HighCommand = tmpVal;
                    }
                }
                // Raised even when the new value was rejected, so listeners must re-read the
                // property rather than assume it changed.
                if (_SendNotification)
                {
                    OnPropertyChanged("HighCommand");
                }
            }
        }
        /// <summary>
        /// Same rules as HighCommand: null or longer than 5000 characters is ignored, and the
        /// notification still fires.
        /// </summary>
        public string LowCommand
        {
            get
            {
                return _GPIOProps.LowCommand;
            }
            set
            {
                if (value != _GPIOProps.LowCommand)
                {
                    var tmpVal = value;

                    if (IsValidLowCommand(tmpVal))
                    {
                        _GPIOProps.LowCommand = tmpVal;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("LowCommand");
                }
            }
        }
        /// <summary>
        /// Stores the given reference as is, with no validation and no change notification.
        /// </summary>
        public CCommand HighBinaryCommand
        {
            get
            {
                return _HighBinaryCommand;
            }
            set
            {
                _HighBinaryCommand = value;
            }
        }
        public CCommand LowBinaryCommand
        {
            get
            {
                return _LowBinaryCommand;
            }
            set
            {
                _LowBinaryCommand = value;
            }
        }
        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// The path that SetLocationNodes fills in and that GetLocalObject and SetLocalObject
        /// compare against.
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

        #endregion //## Properties ##

        #region ## Property Limitations ##

        /// <summary>
        /// The ID limits span the full uint range, 0 to 0xffffffff, with step 1.
        /// </summary>
        public static uint ID_Max
        {
            get { return 0xffffffff; }
        }

        public static uint ID_Min
        {
            get { return 0x0; }
        }

        public static uint ID_Default
        {
            get { return 0x0; }
        }

        public static uint ID_Increment
        {
            get { return 0x1; }
        }

        public static byte ID_Precision
        {
            get { return 1; }
        }

        public static bool ID_ReadOnly
        {
            get { return false; }
        }

        public static uint ID_ArrayCount
        {
            get { return 0; }
        }

        public static string ID_Description
        {
            get { return "ID is a value that will uniquely identify an object."; }
        }

        /// <summary>
        /// The *_PropertyID values are the keys that GetValue and SetValue match to pick a
        /// property.
        /// </summary>
        public static uint ID_PropertyID
        {
            get { return 154; }
        }

        /// <summary>
        /// For the commands, Min and Max bound the string length in characters, as checked by
        /// IsValidHighCommand and IsValidLowCommand.
        /// </summary>
        public static uint HighCommand_Max
        {
            get { return 5000; }
        }

        public static uint HighCommand_Min
        {
            get { return 0x0; }
        }

        public static string HighCommand_Default
        {
            get { return "0"; }
        }

        public static uint HighCommand_Increment
        {
            get { return 1; }
        }

        public static byte HighCommand_Precision
        {
            get { return 1; }
        }

        public static bool HighCommand_ReadOnly
        {
            get { return false; }
        }

        public static uint HighCommand_ArrayCount
        {
            get { return 0; }
        }

        public static string HighCommand_Description
        {
            get { return "HighCommand will hold a string that is a command for the device or system to run."; }
        }

        public static uint HighCommand_PropertyID
        {
            get { return 65692; }
        }

        public static uint LowCommand_Max
        {
            get { return 5000; }
        }

        public static uint LowCommand_Min
        {
            get { return 0x0; }
        }

        public static string LowCommand_Default
        {
            get { return "0"; }
        }

        public static uint LowCommand_Increment
        {
            get { return 1; }
        }

        public static byte LowCommand_Precision
        {
            get { return 1; }
        }

        public static bool LowCommand_ReadOnly
        {
            get { return false; }
        }

        public static uint LowCommand_ArrayCount
        {
            get { return 0; }
        }

        public static string LowCommand_Description
        {
            get { return "LowCommand will hold a string that is a command for the device or system to run."; }
        }

        public static uint LowCommand_PropertyID
        {
            get { return 65693; }
        }

        #endregion //## Property Limitations ##

        #region ## Methods ##
        /// <summary>
        /// Resets the scalars through their setters, so notifications fire if enabled, then resets
        /// each child object in place.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = 0;
            HighCommand = "";
            LowCommand = "";
            HighBinaryCommand.SetDefaultValues();
            // Each binary command gets ID 1 after its own reset, overriding whatever its default
            // ID is.
            HighBinaryCommand.ID = 1;
            LowBinaryCommand.SetDefaultValues();
            LowBinaryCommand.ID = 1;
            LocationID.SetDefaultValues();
        }

        /// <summary>
        /// The commands and the location become newly constructed instances built from the
        /// source's, not references to the source's objects, and this object takes over the
        /// source's location path.
        /// </summary>
        public void SetValues(CGPIOProps gpioprops)
        {
            ID = gpioprops.ID;
            HighCommand = gpioprops.HighCommand;
            LowCommand = gpioprops.LowCommand;

            HighBinaryCommand = new CCommand(gpioprops.HighBinaryCommand);
            LowBinaryCommand = new CCommand(gpioprops.LowBinaryCommand);

            LocationID = new CLocationID(gpioprops.LocationID);
        }

        /// <summary>
        /// Two objects are equal when ID, both strings and all three child objects compare equal.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CGPIOProps
                        && _GPIOProps.ID == ((CGPIOProps)other)._GPIOProps.ID
                        && _GPIOProps.HighCommand == ((CGPIOProps)other)._GPIOProps.HighCommand
                        && _GPIOProps.LowCommand == ((CGPIOProps)other)._GPIOProps.LowCommand
                        && _HighBinaryCommand.Equals(((CGPIOProps)other)._HighBinaryCommand)
                        && _LowBinaryCommand.Equals(((CGPIOProps)other)._LowBinaryCommand)
                        && _LocationID.Equals(((CGPIOProps)other)._LocationID)
                    );
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            bool isValid = true;

            if (!IsValidID(_GPIOProps.ID)
                && !IsValidHighCommand(_GPIOProps.HighCommand)
                && !IsValidLowCommand(_GPIOProps.LowCommand)
                )
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Payload layout: a 4-byte ID, then five nested sub-payloads in the fixed order
        /// HighCommand, LowCommand, high binary command, low binary command, location;
        /// SetPayloadData reads them back in this same order.
        /// </summary>
        public virtual bool GetPayloadData(out SPayload payload)
        {
            bool rval = true;
            uint offset = 0;
            uint size = 0;

            InitPayload(out payload, (ushort)Constants.EDataType.GPIOProps, 10);
            try
            {
                SPayload localPayloaAnsi;
                localPayloaAnsi = CreateStringPayload(_GPIOProps.HighCommand);
                SPayload localPayloaAnsi2;
                localPayloaAnsi2 = CreateStringPayload(_GPIOProps.LowCommand);
                SPayload highBinaryPayload;
                _HighBinaryCommand.GetPayloadData(out highBinaryPayload);
                SPayload lowBinaryPayload;
                _LowBinaryCommand.GetPayloadData(out lowBinaryPayload);
                SPayload locationPayload;
                _LocationID.GetPayloadData(out locationPayload);
                // Each sub-payload takes Header.PayloadLength bytes; for example, lengths of 10,
                // 12, 20, 20 and 30 give size 4+92=96, with the parts starting at offsets 0, 4,
                // 14, 26, 46 and 66.
                size = sizeof(uint) + 
                    localPayloaAnsi.Header.PayloadLength + localPayloaAnsi2.Header.PayloadLength +
                    highBinaryPayload.Header.PayloadLength + lowBinaryPayload.Header.PayloadLength + locationPayload.Header.PayloadLength;
                payload.Payload = new byte[size];

                // BitConverter writes the ID in the machine's byte order, and SetPayloadData reads
                // it back with BitConverter too.
                BitConverter.GetBytes(_GPIOProps.ID).CopyTo(payload.Payload, offset);
                offset += sizeof(uint);

                PayloadToByteArray(localPayloaAnsi).CopyTo(payload.Payload, offset);
                offset += localPayloaAnsi.Header.PayloadLength;

                PayloadToByteArray(localPayloaAnsi2).CopyTo(payload.Payload, offset);
                offset += localPayloaAnsi2.Header.PayloadLength;

                PayloadToByteArray(highBinaryPayload).CopyTo(payload.Payload, offset);
                offset += highBinaryPayload.Header.PayloadLength;

                PayloadToByteArray(lowBinaryPayload).CopyTo(payload.Payload, offset);
                offset += lowBinaryPayload.Header.PayloadLength;

                PayloadToByteArray(locationPayload).CopyTo(payload.Payload, offset);
                offset += locationPayload.Header.PayloadLength;

                // The header length is set only after the whole body is filled.
                CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception during building yields false, and the payload may then be partly
                // filled.
                rval = false;
            }

            return rval;
        }

        /// <summary>
        /// When isCopy is true, the ID and the location are kept and only the commands are loaded;
        /// when sendNotifications is false, the per-property events are muted and a single
        /// "GPIOProps" event is raised at the end.
        /// </summary>
        public virtual bool SetPayloadData(SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool rval = true;
            uint offset = 0;     

            // A payload of any other type is rejected without touching the object.
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.GPIOProps)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    if (!isCopy)
                    { ID = BitConverter.ToUInt32(payload.Payload, (int)offset); }
                    // The offset moves past the ID bytes even when they are not applied, so the
                    // following sub-payloads are still read from the right positions.
                    offset += sizeof(uint);

                    SPayload localPayload;
                    localPayload = ByteArrayToPayload(payload.Payload, ref offset);
                    // The string sub-payload bytes are decoded as UTF-8.
                    HighCommand = System.Text.Encoding.UTF8.GetString(localPayload.Payload);

                    localPayload = ByteArrayToPayload(payload.Payload, ref offset);
                    LowCommand = System.Text.Encoding.UTF8.GetString(localPayload.Payload);

                    localPayload = ByteArrayToPayload(payload.Payload, ref offset);
                    HighBinaryCommand.SetPayloadData(localPayload, isCopy, sendNotifications);

                    localPayload = ByteArrayToPayload(payload.Payload, ref offset);
                    LowBinaryCommand.SetPayloadData(localPayload, isCopy, sendNotifications);

                    // The location sub-payload is parsed even when copying, so the whole body is
                    // consumed either way.
                    localPayload = ByteArrayToPayload(payload.Payload, ref offset);

                    // we dont want to change the location of the packet when copying so skip
                    if (!isCopy)
                    {
                        LocationID.SetPayloadData(localPayload, isCopy, sendNotifications);
                    }

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("GPIOProps");
                    }
                }
                catch
                {
                    // On failure, notifications are switched back on but no aggregate event is
                    // raised, and fields already assigned keep their new values.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                    }
                    rval = false;
                }
            }
            else
            { rval = false; }

            return rval;
        }

        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// With addNode, builds this object's path as the parent's nodes plus one node for itself;
        /// for example, parent [A,B] becomes [A,B,{ID,GPIOProps}]. nodes must be non-null in that
        /// case.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            // If we are adding this node to the list we need to allocate new memory for the array and make room
            // for the new node to be added to the list then we need to get the size of the packet as well.
            if (addNode)
            {
                // The node takes the ID current at this call, so a later ID change does not update
                // the path.
                CIDNode thisnode = new CIDNode { ObjectID = ID, Type = (uint)Constants.EDataType.GPIOProps };
                CIDNode[] nodes1 = new CIDNode[nodes.Length + 1];
                SPayload locationPayload;
                for(int i = 0; i < nodes.Length; i++)
                {
                    nodes1[i] = nodes[i];
                }
                nodes1[nodes1.Length - 1] = thisnode;

                _LocationID.VersionNumber = 1;
                _LocationID.IDNode = nodes1;
                _LocationID.GetPayloadData(out locationPayload);
                // TotalSize is taken from the serialized length of the new location, so it matches
                // the node array just set.
                _LocationID.TotalSize = locationPayload.Header.PayloadLength;
            }

            // This runs after the own path is set, because each command appends itself to this
            // object's IDNode array.
            _HighBinaryCommand.SetLocationNodes(_LocationID.IDNode, true);
            _LowBinaryCommand.SetLocationNodes(_LocationID.IDNode, true);

        }

        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Prefix match: with a local path [A,B,C], a request for [A,B,C] returns this object,
        /// [A,B,C,D] is passed on to the commands, and [A,B] or [A,X,C] returns null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object result = null;
            // IF all the nodes up until the current index do not match
            // this is not the right pool

            CLocationID localNodes = LocationID;

            // A request shorter than the local path can never address this object or anything
            // below it.
            if (localNodes.IDNode.Length <= locationid.IDNode.Length)
            {
                bool match = true;

                for (ushort n = 0; n < localNodes.IDNode.Length; n++)
                {
                    if (!localNodes.IDNode[n].Equals(locationid.IDNode[n]))
                    {
                        match = false;
                        break;
                    }
                }

                if (match)
                {
                    // A longer request points below this object, so only the two commands can
                    // resolve it.
                    if (locationid.IDNode.Length > localNodes.IDNode.Length)
                    {
                        result = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        result = this;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Uses the same prefix match as GetLocalObject; on an exact match, only a CGPIOProps
        /// source is accepted, and it is copied in through SetValues.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool result = false;
            // IF all the nodes up until the current index do not match
            // this is not the right pool

            CLocationID localNodes = LocationID;

            if (localNodes.IDNode.Length <= locationid.IDNode.Length)
            {
                bool match = true;

                for (ushort n = 0; n < localNodes.IDNode.Length; n++)
                {
                    if (!object.Equals(localNodes.IDNode[n], locationid.IDNode[n]))
                    {
                        match = false;
                        break;
                    }
                }

                if (match)
                {
                    if (locationid.IDNode.Length > localNodes.IDNode.Length)
                    {
                        // Returns true only if one of the two commands accepted the object.
                        result = SetLocalObjectToChild(locationid, obj);
                    }
                    else if (obj is CGPIOProps)
                    {
                        SetValues((CGPIOProps)obj);
                        result = true;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Returns null when the path does not resolve or the property ID is not one of this
        /// class's three.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object result = null;
            dynamic obj = GetLocalObject(locationid);

            if (obj != null)
            {
                // When the path resolves to a CGPIOProps, the value is read from this instance's
                // own properties.
                if (obj is CGPIOProps)
                {
                    if (propertyid == CGPIOProps.ID_PropertyID)
                    {
                        result = ID;
                    }
                    else if (propertyid == CGPIOProps.HighCommand_PropertyID)
                    {
                        result = HighCommand;
                    }
                    else if (propertyid == CGPIOProps.LowCommand_PropertyID)
                    {
                        result = LowCommand;
                    }
                }
                else
                {
                    // Any other target is called through dynamic dispatch, so the GetValue method
                    // is bound at run time.
                    result = obj.GetValue(locationid, propertyid);
                }
            }

            return result;
        }

        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// Resolves the target like GetValue and writes through the property setters, so their
        /// validation and notifications apply.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool result = false;
            dynamic obj = GetLocalObject(locationid);

            if (obj != null)
            {
                if (obj is CGPIOProps)
                {
                    if (propertyid == CGPIOProps.ID_PropertyID)
                    {
                        // Convert.ToUInt32 throws on values that cannot be converted, and the
                        // exception is not caught here.
                        ID = Convert.ToUInt32(value);
                    }
                    else if (propertyid == CGPIOProps.HighCommand_PropertyID)
                    {
                        HighCommand = Convert.ToString(value);
                    }
                    else if (propertyid == CGPIOProps.LowCommand_PropertyID)
                    {
                        LowCommand = Convert.ToString(value);
                    }
                    // Reports true even for an unknown property ID or a string the setter
                    // rejected.
                    result = true;
                }
                else
                {
                    result = obj.SetValue(locationid, propertyid, value);
                }
            }

            return result;
        }

        /// <summary>
        /// Writes one child element into rootNode; for example, name "Door" gives an element
        /// "Door_GPIOProps", and an empty name gives "GPIOProps".
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool rval = true;

            try
            {
                XElement node = new XElement((name == "")? "GPIOProps" : name + "_GPIOProps");
                node.SetAttributeValue("XmlArrayIndex", index);
                node.SetAttributeValue("ID", _GPIOProps.ID);
                node.SetAttributeValue("HighCommand", _GPIOProps.HighCommand);
                node.SetAttributeValue("LowCommand", _GPIOProps.LowCommand);
                // Attributes that FromXml did not recognize are written back so they survive a
                // round trip; one sharing a known name would overwrite it.
                foreach (XAttribute attribute in _UnknownAttributes)
                {
                    node.SetAttributeValue(attribute.Name, attribute.Value);
                }
                // Each child writes its own element under this node, and the first failure ends
                // the method before the node is added.
                rval = HighBinaryCommand.ToXml(ref node, "HighBinaryCommand");
                if (rval == false) return rval;
                rval = LowBinaryCommand.ToXml(ref node, "LowBinaryCommand");
                if (rval == false) return rval;
                rval = LocationID.ToXml(ref node, "LocationID");
                if (rval == false) return rval;

                foreach (XElement unknownNode in _UnknownNodes)
                {
                    node.Add(unknownNode);   // preserve backward compatibility
                }
                // The node is attached to rootNode only after every part succeeded.
                rootNode.Add(node);
            }
            catch
            {
                rval = false;
            }

            return rval;
        }

        /// <summary>
        /// Unlike ToXml, rootNode here is the GPIOProps element itself, not its parent. All
        /// attributes are read before any child element.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool result = true;
            // Clearing first keeps leftovers from an earlier load from being written out again by
            // ToXml.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            if (!sendNotifications)
            {
                _SendNotification = false;
            }

            try
            {
            foreach (XAttribute attrib in rootNode.Attributes())
            {
                switch (attrib.Name.LocalName)
                {
                    case "ID":
                        // With isCopy, this object keeps its own ID.
                        if (!isCopy)
                        {
                            ID = Convert.ToUInt32(attrib.Value);
                        }
                        break;
                    case "HighCommand":
                        HighCommand = Convert.ToString(attrib.Value);
                        break;
                    case "LowCommand":
                        LowCommand = Convert.ToString(attrib.Value);
                        break;

                    case "XmlArrayIndex":
                        // The array index is parsed only to check it, and is then discarded.
                        Convert.ToUInt32(attrib.Value);
                        break;

                    default:
                        // Unrecognized attributes are kept for ToXml.
                        _UnknownAttributes.Add(attrib);
                        break;
                }
            }
            foreach (XElement node in rootNode.Elements())
            {
                switch (node.Name.LocalName)
                {
                    case "HighBinaryCommand":
                    // Both the plain name and the name with the "_Command" suffix are accepted for
                    // the same child.
                    case "HighBinaryCommand_Command":
                        result = HighBinaryCommand.FromXml(node);
                        if (!result)
                        { return result; }
                        break;
                    case "LowBinaryCommand":
                    case "LowBinaryCommand_Command":
                        result = LowBinaryCommand.FromXml(node);
                        if (!result)
                        { return result; }
                        break;
                    case "LocationID":
                    case "LocationID_LocationID":
                        result = LocationID.FromXml(node);
                        if (!result)
                        { return result; }
                        break;

                    default:
                        _UnknownNodes.Add(node);
                        break;
                }
            }

            }
            finally
            {
                // Restores notifications even if a conversion throws, and the exception then
                // propagates to the caller.
                if (!sendNotifications)
                {
                    _SendNotification = true;
                }
            }

            // Reached only when the load was not cut short, so the single "GPIOProps" event means
            // a complete load.
            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("GPIOProps");
            }
            return result;
        }

        /// <summary>
        /// Drops the preserved unknown XML in this object and all its children, so the next ToXml
        /// writes known content only.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            HighBinaryCommand.ClearExtraNodes();
            LowBinaryCommand.ClearExtraNodes();
            LocationID.ClearExtraNodes();

        }

        /// <summary>
        /// Applies the flag to this object and all three children, so a whole subtree can be muted
        /// at once.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            _HighBinaryCommand.SetSendNotification(send);
            _LowBinaryCommand.SetSendNotification(send);
            _LocationID.SetSendNotification(send);
        }
        #endregion // ## Methods ##

        #region ## Protected Helpers ##
        /// <summary>
        /// With Min 0 and Increment 1, (id - 0) % 1 is 0 for every id, so for example 7 passes; an
        /// off-step value would be allowed only if it equals ID_Max.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;

            if (id < CGPIOProps.ID_Min || id > CGPIOProps.ID_Max)
            { isValid = false; }
            else
            {
                if (0 != ((id - CGPIOProps.ID_Min) % CGPIOProps.ID_Increment))
                { isValid = (CGPIOProps.ID_Max == id) ? true : false; }
            }

            return isValid;
        }

        /// <summary>
        /// Null is rejected and lengths from 0 to 5000 pass; for example, a 5001-character string
        /// fails, and the setter then keeps the old value.
        /// </summary>
        protected bool IsValidHighCommand(string highcommand)
        {
            bool isValid = true;

            if (highcommand == null
                || highcommand.Length < CGPIOProps.HighCommand_Min
                || highcommand.Length > CGPIOProps.HighCommand_Max)
            { isValid = false; }

            return isValid;
        }

        protected bool IsValidLowCommand(string lowcommand)
        {
            bool isValid = true;

            if (lowcommand == null
                || lowcommand.Length < CGPIOProps.LowCommand_Min
                || lowcommand.Length > CGPIOProps.LowCommand_Max)
            { isValid = false; }

            return isValid;
        }


        /// <summary>
        /// These compare a given object against the stored child objects, using each child's own
        /// Equals.
        /// </summary>
        public bool HighBinaryCommandEquals(CCommand other)
        {
            return _HighBinaryCommand.Equals(other);
        }

        public bool LowBinaryCommandEquals(CCommand other)
        {
            return _LowBinaryCommand.Equals(other);
        }

        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }

        /// <summary>
        /// Tries the high command first; the low command is asked only when the high one returns
        /// null.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            object result = null;

            if (result == null)
            {
                result = _HighBinaryCommand.GetLocalObject(locationid);
            }

            if (result == null)
            {
                result = _LowBinaryCommand.GetLocalObject(locationid);
            }
            return result;
        }

        /// <summary>
        /// Stops at the first command that accepts the object, so at most one of them is changed.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            bool result = false;

            if (!result)
            {
                result = _HighBinaryCommand.SetLocalObject(locationid, obj);
            }

            if (!result)
            {
                result = _LowBinaryCommand.SetLocalObject(locationid, obj);
            }
            return result;
        }
        #endregion //## Protected Helpers ##

        #region ## Variables ##

        /// <summary>
        /// Holds the scalar values; the constructor sets both strings to empty first, so the
        /// getters never return null.
        /// </summary>
        private SGPIOProps _GPIOProps;
        private CCommand _HighBinaryCommand = new CCommand();

        private CCommand _LowBinaryCommand = new CCommand();

        private CLocationID _LocationID = new CLocationID();

        /// <summary>
        /// XML elements and attributes that FromXml did not recognize, kept only to be written back
        /// by ToXml.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Checked both by the setters and by OnPropertyChanged; SetPayloadData and FromXml turn it
        /// off for a muted load and back on afterwards.
        /// </summary>
        protected bool _SendNotification = true;

        #endregion //## Variables ##

        #region ## INotifyPropertyChanged Implementation ##

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The "GPIOProps" name is used for a bulk load, so a listener should refresh every
        /// property when it receives it.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // Make sure someone's listening to the event before raising it.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion // ## INotifyPropertyChanged Implementation ##
    }
}
