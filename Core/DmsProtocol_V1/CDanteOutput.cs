/*
 * Holds one Dante output channel and converts it between three forms: a binary payload
 * (GetPayloadData and SetPayloadData), XML (ToXml and FromXml), and access by address and numeric
 * property ID (GetValue and SetValue). The ID, names and model ID live in the private SDanteOutput
 * struct. Their setters validate against the static limits and raise PropertyChanged while
 * _SendNotification is on. Bulk loads turn notifications off and raise one "DanteOutput" event
 * when they finish. Lookups accept either the exact RoomLocationID or an address starting with
 * LocationID. SetLocationNodes builds LocationID by appending this output's own node, using
 * whatever ID is set at that moment.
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
    /// A Dante output channel that is addressable in both a stack tree and a room configuration.
    /// Only ID, ChannelName, ChannelSecondaryName, ModelID and LocationID take part in the binary
    /// payload and in Equals. ReferenceUsed and RoomLocationID are carried only by XML, SetValues
    /// and the property-ID access.
    /// </summary>
    [RmrTypeMap(typeof(CDanteOutput))]
    [DisplayName("DanteOutput")]
    public class CDanteOutput : IRRoomRObj, IRChannel, IROutput, INotifyPropertyChanged, IRRoutableChannel, IRBaseObj, IDisposable
    {
        #region Constructors
        /// <summary>
        /// Starts with empty names, then runs every setter through SetDefaultValues so the defaults
        /// pass the same validation as later writes. No handler can be attached yet, so no events
        /// reach anyone here.
        /// </summary>
        public CDanteOutput()
        {
            _DanteOutput.ChannelName = string.Empty;
            _DanteOutput.ChannelSecondaryName = string.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// Copies through SetValues, which builds new CLocationID instances, so the copy does not
        /// share address objects with the source.
        /// </summary>
        public CDanteOutput(CDanteOutput danteoutput) : this()
        {
            SetValues(danteoutput);
        }
        /// <summary>
        /// The result of SetPayloadData is discarded. A payload of another data type leaves the
        /// object at its defaults without any error.
        /// </summary>
        public CDanteOutput(C1Packet.SPayload payload)  : this()
        {
            SetPayloadData(payload);
        }
        /// <summary>
        /// Reads one framed payload from the start of data. The advanced offset is discarded, so
        /// any bytes after that payload are ignored.
        /// </summary>
        public CDanteOutput(byte[] data) : this()
        {
            uint offset = 0;
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref offset);
            SetPayloadData(payload);
        }
        ~CDanteOutput()
        {
        }
        #endregion Constructors
        #region Fields
        /// <summary>
        /// Holds the four values that go on the wire. GetPayloadData writes them field by field
        /// with BitConverter and C1Packet string payloads rather than marshaling the struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SDanteOutput
        {
            public uint ID;
            public string ChannelName;
            public string ChannelSecondaryName;
            public uint ModelID;
        }

        // Properties
        private SDanteOutput _DanteOutput;
        /// <summary>
        /// The stack address. SetLocationNodes fills it, and GetLocalObject, Equals and
        /// GetPayloadData all read it.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();

        // XML Extra Data
        protected List<XElement> _UnknownNodes = new List<XElement>();
        /// <summary>
        /// Together with _UnknownNodes, keeps XML content that FromXml does not parse, so a FromXml
        /// then ToXml round trip writes it back.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        // Set to false if there are many objects to be added (i.e. sequences)
        // Make sure to call OnPropertyChanged with DanteOutput to send update notification.
        protected bool _SendNotification = true;
        #endregion Fields
        #region Property Wrappers
        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// The stored ID changes only when the new value differs and passes IsValidID. The "ID"
        /// event is raised after every assignment, even an unchanged one, as long as notifications
        /// are on.
        /// </summary>
        public uint ID
        {
            get { return _DanteOutput.ID; }
            set 
            {
                if (value != _DanteOutput.ID)
                {
                    uint newvalue = value;
                    if (value > UInt32.MaxValue) newvalue = UInt32.MaxValue;
                    if (value < 0) newvalue = 0;
                    if (IsValidID(newvalue))
                    {
                        _DanteOutput.ID = newvalue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }
        /// <summary>The channel's name as callers read it (IChannel.Name); it is the ChannelName.</summary>
        public string Name { get { return ChannelName; } set { ChannelName = value; OnPropertyChanged("Name"); } }

        /// <summary>
        /// A null name or one longer than 64 characters is dropped and the old name is kept, with
        /// no error. The "ChannelName" event still fires. An empty string is accepted.
        /// </summary>
        public string ChannelName
        {
            get { return _DanteOutput.ChannelName; }
            set 
            {
                if (value != _DanteOutput.ChannelName)
                {
                    string newvalue = value;

                    if (IsValidChannelName(newvalue))
                    {
                        _DanteOutput.ChannelName = newvalue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("ChannelName");
            }
        }
        /// <summary>
        /// Same rules as ChannelName: a null value or more than 64 characters keeps the old value,
        /// and the event fires regardless.
        /// </summary>
        public string ChannelSecondaryName
        {
            get { return _DanteOutput.ChannelSecondaryName; }
            set 
            {
                if (value != _DanteOutput.ChannelSecondaryName)
                {
                    string newvalue = value;

                    if (IsValidChannelSecondaryName(newvalue))
                    {
                        _DanteOutput.ChannelSecondaryName = newvalue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("ChannelSecondaryName");
            }
        }
        /// <summary>
        /// Values above ModelID_Max are clamped, not rejected. For example, 4200000000 is stored as
        /// 4000000000, which then passes IsValidModelID.
        /// </summary>
        public uint ModelID
        {
            get { return _DanteOutput.ModelID; }
            set 
            {
                if (value != _DanteOutput.ModelID)
                {
                    uint newvalue = value;
                    if (value > 4000000000) newvalue = 4000000000;
                    if (value < 0) newvalue = 0;
                    if (IsValidModelID(newvalue))
                    {
                        _DanteOutput.ModelID = newvalue;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("ModelID");
            }
        }
        private CLocationID _RoomLocationID = new CLocationID();
        /// <summary>
        /// The output's address in the configuration it is placed in (below the configuration's
        /// room address), apart from its LocationID, its address on its unit. The stack address is the LocationID.
        /// </summary>
        public CLocationID RoomLocationID { get { return _RoomLocationID; } set { _RoomLocationID = value ?? new CLocationID(); } }
        /// <summary>
        /// Not part of SDanteOutput, so the binary payload never carries it. XML, SetValues and
        /// property ID 66310 do.
        /// </summary>
        private bool _ReferenceUsed;

        /// <summary>True when the output is the echo-cancellation reference of some channel.</summary>
        public bool ReferenceUsed
        {
            get { return _ReferenceUsed; }
            // No validation and no change check: every assignment raises "ReferenceUsed", subject
            // only to the _SendNotification gate in OnPropertyChanged.
            set
            {
                _ReferenceUsed = value;
                OnPropertyChanged("ReferenceUsed");
            }
        }
        /// <summary>
        /// Both names refer to the same CLocationID instance.
        /// </summary>
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID LocationID
        {
            get { return _LocationID; }
            // Stores the given instance as is, so the caller and this object share it. Unlike
            // RoomLocationID, a null value is not replaced.
            set { _LocationID = value; }
        }
        #endregion Property Wrappers

        #region Static Values
        #region ID
        /// <summary>
        /// These limits mirror the checks in the setters and the IsValid functions. Each
        /// *_PropertyID value matches a case label in GetValue and SetValue: 154, 195, 196 and 232.
        /// </summary>
        static public uint ID_Max { get { return UInt32.MaxValue; } }
        static public uint ID_Min { get { return 0; } }
        static public uint ID_Default { get { return 0; } }
        static public uint ID_Increment { get { return 1; } }
        static public byte ID_Precision { get { return 1; } }
        static public bool ID_ReadOnly { get { return false; } }
        static public uint ID_ArrayCount { get { return 0; } }
        static public string ID_Description { get { return "ID is a value that will uniquely identify an object."; } }
        static public uint ID_PropertyID { get { return 154; } }
        #endregion ID
        #region ChannelName
        /// <summary>
        /// A length in characters, as IsValidChannelName compares it with string.Length. The UTF-8
        /// bytes written by GetPayloadData can be longer.
        /// </summary>
        static public uint ChannelName_Max { get { return 64; } }
        static public uint ChannelName_Min { get { return 0; } }
        static public string ChannelName_Default { get { return "0"; } }
        static public uint ChannelName_Increment { get { return 0; } }
        static public byte ChannelName_Precision { get { return 1; } }
        static public bool ChannelName_ReadOnly { get { return false; } }
        static public uint ChannelName_ArrayCount { get { return 0; } }
        static public string ChannelName_Description { get { return "Channel name property with max len 64"; } }
        static public uint ChannelName_PropertyID { get { return 195; } }
        #endregion ChannelName
        #region ChannelSecondaryName
        static public uint ChannelSecondaryName_Max { get { return 64; } }
        static public uint ChannelSecondaryName_Min { get { return 0; } }
        static public string ChannelSecondaryName_Default { get { return "0"; } }
        static public uint ChannelSecondaryName_Increment { get { return 0; } }
        static public byte ChannelSecondaryName_Precision { get { return 1; } }
        static public bool ChannelSecondaryName_ReadOnly { get { return false; } }
        static public uint ChannelSecondaryName_ArrayCount { get { return 0; } }
        static public string ChannelSecondaryName_Description { get { return "Secondary name of a channel"; } }
        static public uint ChannelSecondaryName_PropertyID { get { return 196; } }
        #endregion ChannelSecondaryName
        #region ModelID
        /// <summary>
        /// Used as a clamp in the ModelID setter and as the upper bound in IsValidModelID.
        /// </summary>
        static public uint ModelID_Max { get { return 4000000000; } }
        static public uint ModelID_Min { get { return 0; } }
        static public uint ModelID_Default { get { return 0; } }
        static public uint ModelID_Increment { get { return 1; } }
        static public byte ModelID_Precision { get { return 1; } }
        static public bool ModelID_ReadOnly { get { return false; } }
        static public uint ModelID_ArrayCount { get { return 0; } }
        static public string ModelID_Description { get { return "ID of the parent object (logical component for example)"; } }
        static public uint ModelID_PropertyID { get { return 232; } }
        #endregion ModelID
        #endregion Static Values

        #region Value Functions
        /// <summary>
        /// Goes through the setters, so each one raises its event when notifications are on.
        /// ReferenceUsed and RoomLocationID are left as they are.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = 0;
            ChannelName = "";
            ChannelSecondaryName = "";
            ModelID = 0;
            LocationID.SetDefaultValues();
        }
        /// <summary>
        /// Copies through the setters, so each field raises its own event. Both addresses are
        /// deep-copied, which replaces this object's LocationID instance rather than changing it in
        /// place.
        /// </summary>
        public void SetValues(CDanteOutput danteoutput)
        {
            ID = danteoutput.ID;
            ChannelName = danteoutput.ChannelName;
            ChannelSecondaryName = danteoutput.ChannelSecondaryName;
            ModelID = danteoutput.ModelID;
            ReferenceUsed = danteoutput.ReferenceUsed;
            LocationID = new CLocationID(danteoutput.LocationID);
            RoomLocationID = new CLocationID(danteoutput.RoomLocationID);
        }
        /// <summary>
        /// Compares the four struct fields and the stack address. ReferenceUsed and RoomLocationID
        /// do not affect equality.
        /// </summary>
        public override bool Equals(object other)
        {
            return (((other is CDanteOutput) &&
                (_DanteOutput.ID == ((CDanteOutput)other)._DanteOutput.ID) &&
                (_DanteOutput.ChannelName == ((CDanteOutput)other)._DanteOutput.ChannelName) &&
                (_DanteOutput.ChannelSecondaryName == ((CDanteOutput)other)._DanteOutput.ChannelSecondaryName) &&
                (_DanteOutput.ModelID == ((CDanteOutput)other)._DanteOutput.ModelID) &&
                 _LocationID.Equals(((CDanteOutput)other)._LocationID)));
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid() 
        {
            return (IsValidID(_DanteOutput.ID) ||
                IsValidChannelName(_DanteOutput.ChannelName) ||
                IsValidChannelSecondaryName(_DanteOutput.ChannelSecondaryName) ||
                IsValidModelID(_DanteOutput.ModelID));
        }
        #endregion Value Functions
        #region Payload and Location

        #region Payload
        /// <summary>
        /// Layout, in order: a 4-byte ID, the framed ChannelName payload, the framed
        /// ChannelSecondaryName payload, a 4-byte ModelID, then the framed LocationID payload.
        /// SetPayloadData reads it back in this exact order. Integers use BitConverter, so the host
        /// byte order applies. Any exception returns false, and payload may then be only partly
        /// built.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool returnvalue = true;

            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.DanteOutput, 10);

            try
            {
                // Create payloads for each variable
                C1Packet.SPayload tempChannelName = C1Packet.CreateStringPayload(_DanteOutput.ChannelName, 0);
                C1Packet.SPayload tempChannelSecondaryName = C1Packet.CreateStringPayload(_DanteOutput.ChannelSecondaryName, 0);
                C1Packet.SPayload tempLocationID;
                _LocationID.GetPayloadData(out tempLocationID);

                uint structOffset = 0;
                uint arrayLength = 0;

                // The buffer size is the two 4-byte integers plus each sub-payload's
                // Header.PayloadLength. The offsets below advance by the same lengths, so each
                // length is taken as the size of that sub-payload's serialized bytes.
                arrayLength = 4 + 
                    tempChannelName.Header.PayloadLength +
                    tempChannelSecondaryName.Header.PayloadLength  +
                    4 +
                    tempLocationID.Header.PayloadLength;
                payload.Payload = new byte[arrayLength];


                BitConverter.GetBytes(_DanteOutput.ID).CopyTo(payload.Payload, structOffset);
                structOffset += 4;

                C1Packet.PayloadToByteArray(tempChannelName).CopyTo(payload.Payload, structOffset);
                structOffset += tempChannelName.Header.PayloadLength;

                C1Packet.PayloadToByteArray(tempChannelSecondaryName).CopyTo(payload.Payload, structOffset);
                structOffset += tempChannelSecondaryName.Header.PayloadLength;

                BitConverter.GetBytes(_DanteOutput.ModelID).CopyTo(payload.Payload, structOffset);
                structOffset += 4;

                C1Packet.PayloadToByteArray(tempLocationID).CopyTo(payload.Payload, structOffset);
                structOffset += tempLocationID.Header.PayloadLength;

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                returnvalue = false;
            }
            return returnvalue;
        } 
        /// <summary>
        /// Parses the layout written by GetPayloadData. A payload of another type returns false and
        /// changes nothing. With isCopy set, every section is still parsed so the offset moves
        /// correctly, but no field is assigned. An exception midway leaves the fields read so far
        /// applied and returns false.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool returnvalue = true;
            if ((payload.Header.PayloadType == (UInt16)Constants.EDataType.DanteOutput))
            {
                try
                {
                    // With notifications off, every setter below stays silent and one
                    // "DanteOutput" change is raised at the end instead. If parsing throws first,
                    // _SendNotification is turned back on without the aggregate event.
                    if (!sendNotifications)
                        _SendNotification = false;

                    uint offset = 0;

                    // The offset advances whether or not the value is used, because the next
                    // section starts right after it.
                    if (!isCopy)
                        ID = System.BitConverter.ToUInt32(payload.Payload, (int)offset);  
                    offset += 4;

                    // ByteArrayToPayload moves offset past the nested payload, so the next read
                    // starts at the secondary name. A decoded name over 64 characters is dropped
                    // by the setter.
                    C1Packet.SPayload tempChannelName = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    if (!isCopy)
                        ChannelName = System.Text.Encoding.UTF8.GetString(tempChannelName.Payload);        

                    C1Packet.SPayload tempChannelSecondaryName = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    if (!isCopy)
                        ChannelSecondaryName = System.Text.Encoding.UTF8.GetString(tempChannelSecondaryName.Payload);  

                    if (!isCopy)
                        ModelID = System.BitConverter.ToUInt32(payload.Payload, (int)offset);  
                    offset += 4;

                    C1Packet.SPayload tempLocationID = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    // The same isCopy and notification flags go down to the address, so it also
                    // stays silent during a bulk load.
                    if (!isCopy)
                        LocationID.SetPayloadData(tempLocationID, isCopy, sendNotifications);   

                    // On success notifications are turned back on here, so callers that pass false get
                    // exactly one aggregate event on success.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("DanteOutput");
                    }
                }
                catch
                {
                    returnvalue = false;
                    if (!sendNotifications)
                        _SendNotification = true;
                }
            }
            else
            {
                returnvalue = false;
            }
            return returnvalue;
        }
        #endregion Payload
        #region Location
        /// <summary>
        /// Stack placement and plain placement are the same operation.
        /// </summary>
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>Gives the output its room address below the configuration's nodes.</summary>
        public void SetRoomLocationNodes(CIDNode[] nodes, bool addNode = true) { if (addNode) { RoomLocationID = RoomObjectTree.RoomAddress(nodes, Constants.EDataType.DanteOutput, ID); } }
        /// <summary>
        /// Appends this output's own node to the parent path, for example parents [A, B] become [A,
        /// B, {ObjectID = ID, Type = DanteOutput}]. The node takes the ID current at call time, so
        /// a later ID change does not update it. With addNode false, nothing changes.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode=true)
        {
            if (addNode)
            {
                // Copy the data to a new location node
                CIDNode IDNode = new CIDNode();
                IDNode.ObjectID = this.ID;
                IDNode.Type = (uint)Constants.EDataType.DanteOutput;
                CIDNode[] newnodes = new CIDNode[nodes.Length + 1];
                for (int idx = 0; idx < nodes.Length; ++idx)
                {
                    newnodes[idx] = nodes[idx];
                }
                // Only the array is new. It holds the same parent entries passed in, followed by
                // the new node.
                newnodes[newnodes.Length - 1] = IDNode;
                LocationID.VersionNumber = 1;
                LocationID.IDNode = newnodes;
                C1Packet.SPayload tempLocationID;
                // TotalSize is measured after IDNode is replaced, so it includes the appended
                // node.
                LocationID.GetPayloadData(out tempLocationID);
                LocationID.TotalSize = tempLocationID.Header.PayloadLength;
            }
        }
        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Returns this output when the query equals RoomLocationID, or when it equals LocationID
        /// node for node. For example, with LocationID [A, B, C], the query [A, B, C] returns this,
        /// [A, B, C, D] goes to GetLocalObjectFromChild (null here), and [A, B] or [A, X, C]
        /// returns null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object returnvalue = null;
            // Its room address names this output too.
            if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { return this; }
            CLocationID myid = LocationID;
            if (myid.IDNode.Length <= locationid.IDNode.Length)
            {
                bool isvalid = true;
                for (UInt16 idx = 0; idx < myid.IDNode.Length; ++idx)
                {
                    if (!myid.IDNode[idx].Equals(locationid.IDNode[idx]))
                    {
                        isvalid = false;
                        break;
                    }
                }
                if (isvalid)
                {
                    if (locationid.IDNode.Length > myid.IDNode.Length)
                    {
                        returnvalue = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        returnvalue = this;
                    }
                }
            }
            return returnvalue;
        }
        /// <summary>
        /// A match on RoomLocationID is rewritten to LocationID, so the prefix check below then
        /// succeeds at equal length. On an exact match, only a CDanteOutput source is accepted.
        /// SetValues then overwrites everything, including both addresses, with copies from obj.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool returnvalue = false;
            if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { locationid = LocationID; }
            CLocationID myid = LocationID;
            if (myid.IDNode.Length <= locationid.IDNode.Length)
            {
                bool isvalid = true;
                for (UInt16 idx = 0; idx < myid.IDNode.Length; ++idx)
                {
                    if ((myid.IDNode[idx] != locationid.IDNode[idx]))
                    {
                        isvalid = false;
                        break;
                    }
                }
                if (isvalid)
                {
                    if (locationid.IDNode.Length > myid.IDNode.Length)
                    {
                        returnvalue = SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {
                        if (obj is CDanteOutput)
                        {
                            SetValues((CDanteOutput)obj);
                            returnvalue = true;
                        }
                    }
                }
            }
            return returnvalue;
        }
        /// <summary>
        /// Resolves the address first. If it resolves to this output, the property ID selects a
        /// field, and unknown IDs return null. The dynamic branch applies only when an override of
        /// GetLocalObjectFromChild returns another object, which then answers the call itself.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, UInt32 propertyid)
        {
            object returnval = null;
            dynamic localobj = GetLocalObject(locationid);
            if (localobj != null)
            {
                if ( localobj is CDanteOutput)
                {
                    switch (propertyid)
                    {
                        case 154:
                        {
                            // Property 0 below returns the same value as 195.
                            returnval = ID;
                            break;
                        }
                        case 0:    // Name ID of the other objects, read by the translator to name a route's end
                        case 195:
                        {
                            returnval = ChannelName;
                            break;
                        }
                        case 196:
                        {
                            returnval = ChannelSecondaryName;
                            break;
                        }
                        case 232:
                        {
                            returnval = ModelID;
                            break;
                        }
                        case 66310: // the output reference tag (COutput.ReferenceUsedPropertyID)
                        {
                            returnval = ReferenceUsed;
                            break;
                        }

                    }
                }
                else
                {
                    returnval = localobj.GetValue(locationid, propertyid);
                }
            }
            return returnval;
        }
        /// <summary>
        /// The Room variants do the same as the plain ones, because GetLocalObject accepts both
        /// room and stack addresses.
        /// </summary>
        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// Returns true as soon as the address resolves to this output, even for an unknown
        /// property ID or a value the setter dropped. Convert throws on an unconvertible value,
        /// such as "abc" for 154, and that exception is not caught here.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, object value)
        {
            bool returnval = false;
            dynamic localobj = GetLocalObject(locationid);
            if (localobj != null)
            {
                if (localobj is CDanteOutput)
                {
                    switch (propertyid)
                    {
                        case 154:
                            {
                                ID = Convert.ToUInt32(value);
                                break;
                            }
                        case 0: Name = Convert.ToString(value); break;    // Name ID of the other objects: set through Name, which raises "Name"
                        case 195:
                            {
                                ChannelName = Convert.ToString(value);
                                break;
                            }
                        case 196:
                            {
                                ChannelSecondaryName = Convert.ToString(value);
                                break;
                            }
                        case 232:
                            {
                                ModelID = Convert.ToUInt32(value);
                                break;
                            }
                        case 66310: // the output reference tag (COutput.ReferenceUsedPropertyID)
                            {
                                ReferenceUsed = Convert.ToBoolean(value);
                                break;
                            }

                    }
                    returnval = true;
                }
                else
                {
                    returnval = localobj.SetValue(locationid, propertyid, value);
                }
            }
            return returnval;
        }
        #endregion Location
        #endregion Payload and Location
        #region Xml
        /// <summary>
        /// Writes one element named "DanteOutput", or "&lt;name&gt;_DanteOutput" when a name is
        /// given. If either address fails to serialize, the method returns false before anything is
        /// added to rootNode. Any exception also returns false with rootNode unchanged.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", UInt32 index = 0)
        {
            bool returnvalue = true;
            try
            {
                XElement xmlTop = new XElement(name == "" ? "DanteOutput" : name + "_DanteOutput");
                xmlTop.SetAttributeValue("XmlArrayIndex", index);
                xmlTop.SetAttributeValue("ID", _DanteOutput.ID);
                xmlTop.SetAttributeValue("ChannelName", _DanteOutput.ChannelName);
                xmlTop.SetAttributeValue("ChannelSecondaryName", _DanteOutput.ChannelSecondaryName);
                xmlTop.SetAttributeValue("ModelID", _DanteOutput.ModelID);
                xmlTop.SetAttributeValue("ReferenceUsed", ReferenceUsed);

                // Write any extra attributes found on read in to be written back out
                foreach (XAttribute attrib in _UnknownAttributes)
                {
                    // These names are ones FromXml did not recognize, so they cannot overwrite the
                    // attributes just written.
                    xmlTop.SetAttributeValue(attrib.Name, attrib.Value);
                }

                returnvalue = LocationID.ToXml(ref xmlTop, "LocationID", 0);
                if (!returnvalue)
                    return returnvalue;
                returnvalue = RoomLocationID.ToXml(ref xmlTop, "RoomLocationID", 0);
                if (!returnvalue)
                    return returnvalue;
                
                // Write any extra nodes found on read in to be written back out
                foreach (XElement node in _UnknownNodes)
                {
                    // The nodes kept from FromXml still belong to the source document. LINQ to XML
                    // clones an element that already has a parent when it is added, so the source
                    // is not changed.
                    xmlTop.Add(node);
                }

                rootNode.Add(xmlTop);
            }
            catch
            {
                returnvalue = false;
            }
            
            return returnvalue;
        }
        /// <summary>
        /// Clears the kept unknown content first, so it reflects only this read. With isCopy set,
        /// ID, names and ModelID are skipped, but ReferenceUsed and both addresses are still
        /// applied. An exception from Convert is not caught and reaches the caller. The finally
        /// block turns notifications back on, but no aggregate event is raised in that case.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool returnvalue = true;
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            if (!sendNotifications)
                _SendNotification = false;

            try
            {
            foreach (XAttribute attrib in rootNode.Attributes())
            {
                string localName = attrib.Name.LocalName;

                switch (localName)
                {
                    case "ID":
                        {
                            if (!isCopy)
                                ID = Convert.ToUInt32(attrib.Value);
                            break;
                        }
                    case "ChannelName":
                        {
                            if (!isCopy)
                                ChannelName = Convert.ToString(attrib.Value);
                            break;
                        }
                    case "ChannelSecondaryName":
                        {
                            if (!isCopy)
                                ChannelSecondaryName = Convert.ToString(attrib.Value);
                            break;
                        }
                    case "ModelID":
                        {
                            if (!isCopy)
                                ModelID = Convert.ToUInt32(attrib.Value);
                            break;
                        }
                    case "ReferenceUsed":
                        {
                            ReferenceUsed = Convert.ToBoolean(attrib.Value);
                            break;
                        }
                    case "XmlArrayIndex":
                        {
                            // The index is parsed and thrown away. A non-numeric value still
                            // throws and aborts the read.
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
            foreach (XElement node in rootNode.Nodes())
            {
                string localName = node.Name.LocalName;
                switch (localName)
                {
                    // Both the bare and the prefixed element names load into the stack address.
                    case "LocationID":
                    case "LocationID_LocationID":
                        {
                            // Returning from inside the try still runs the finally block, so
                            // notifications are turned back on, but the "DanteOutput" event below
                            // is skipped.
                            returnvalue = LocationID.FromXml(node, "", false);
                            if (!returnvalue)
                                return returnvalue;
                            break;
                        }
                    case "RoomLocationID_LocationID":
                        {
                            returnvalue = RoomLocationID.FromXml(node, "", false);
                            if (!returnvalue)
                                return returnvalue;
                            break;
                        }
                    default:
                        {
                            _UnknownNodes.Add(node);
                            break;
                        }
                }    
            }

            }
            finally
            {
                // Restores notifications on every exit path, including an exception.
                if (!sendNotifications)
                    _SendNotification = true;
            }

            // Reached only after a full read, so the single aggregate event marks a complete load.
            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("DanteOutput");
            }

            return returnvalue;
        }
        /// <summary>
        /// Also clears the unknown content kept by LocationID, so the next ToXml writes only parsed
        /// values.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            LocationID.ClearExtraNodes();
        }
        #endregion Xml
        #region Validation Functions
        /// <summary>
        /// Both range tests and the increment test cannot fail for a UInt32, so any ID value is
        /// accepted.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool returnvalue = true;

            if ((id < 0) || (id > UInt32.MaxValue))
            {
                returnvalue = false;
            }
            // Check for incorrect increment
            // Resolution of 1
            else if (((id % 1) != 0) && (id != UInt32.MaxValue))
            {
                returnvalue = false;
            }

            return returnvalue;
        }
        /// <summary>
        /// Rejects null or more than 64 characters. Any other string, including empty, passes.
        /// </summary>
        protected bool IsValidChannelName(string channelname)
        {
            bool returnvalue = true;

            if ((channelname == null) || (channelname.Length < 0) || (channelname.Length > 64))
            {
                returnvalue = false;
            }

            return returnvalue;
        }
        protected bool IsValidChannelSecondaryName(string channelsecondaryname)
        {
            bool returnvalue = true;

            if ((channelsecondaryname == null) || (channelsecondaryname.Length < 0) || (channelsecondaryname.Length > 64))
            {
                returnvalue = false;
            }

            return returnvalue;
        }
        /// <summary>
        /// Accepts 0 through 4000000000 inclusive.
        /// </summary>
        protected bool IsValidModelID(UInt32 modelid)
        {
            bool returnvalue = true;

            if ((modelid < 0) || (modelid > 4000000000))
            {
                returnvalue = false;
            }
            // Check for incorrect increment
            // Resolution of 1
            else if (((modelid % 1) != 0) && (modelid != 4000000000))
            {
                returnvalue = false;
            }

            return returnvalue;
        }
        #endregion Validation Functions
        #region Misc
        /// <summary>
        /// Compares only the stack address, not RoomLocationID.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }
        /// <summary>
        /// This function is used when the property id is valid, but this object doesn't recognize it.
        /// Returns undefined type if child is not defined.
        /// </summary>
        /// <param name="locationid"></param>
        /// <returns></returns>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            // Returns null, so an address longer than LocationID resolves to nothing unless a
            // subclass overrides this.
            return null;
        }

        /// <summary>
        /// This function is used when the property id is valid (i.e. Mute,Fader), but this object doesn't recognize it.
        /// Returns false if child is not defined
        /// </summary>
        /// <param name="locationid"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected virtual bool SetLocalObjectToChild (CLocationID locationid, object obj)
        {
            // Returns false, so SetLocalObject fails for deeper addresses unless a subclass
            // overrides this.
            return false;
        }
        /// <summary>
        /// Also switches LocationID's notifications. Re-enabling here raises no aggregate event, so
        /// the caller must raise "DanteOutput" itself, as the field comment notes.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            _LocationID.SetSendNotification(send);
        }
        #endregion Misc
        #region Events
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Events raised while _SendNotification is off are dropped, not queued.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && (_SendNotification))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion Events

        #region Cosmetics
        /// <summary>
        /// An empty name falls back to object.ToString, which gives the type name. Otherwise the
        /// address is appended as ObjectID|Type pairs. For example, name "Out 1" with nodes (2, 7)
        /// and (3, 12) gives "Out 1 ( 2|7 3|12 )".
        /// </summary>
        public override string ToString()
        {
            string tString = ChannelName;

            if (tString == string.Empty)
            {
                tString = base.ToString();
            }
            else
            {
                tString += " ( ";
                for (int cntr = 0; cntr < LocationID.IDNode.Length; ++cntr)
                {
                    tString += $"{LocationID.IDNode[cntr].ObjectID}|{LocationID.IDNode[cntr].Type} ";
                }
                tString += ")";
            }
            return tString;
        }
        #endregion Cosmetics

        #region IRChannel Interface
        /// <summary>
        /// A fixed tag that matches the type used for the payload header and the node appended by
        /// SetLocationNodes.
        /// </summary>
        public Constants.EDataType DataType
        {
            get { return Constants.EDataType.DanteOutput; }
        }

        #endregion

        #region IDisposable Member

        public void Dispose()
        {
        }

        #endregion

        #region IROutput Interface

        public void CopyToClipboard()
        {
            C1Packet.SPayload payload = new C1Packet.SPayload();
            GetPayloadData(out payload);
        }

        public void PasteFromClipboard()
        {
        }

        public bool CanPasteFromClipboard()
        {
            return false;
        }

        /// <summary>
        /// Built from the runtime type name and the address version. With VersionNumber 1, as set
        /// by SetLocationNodes, a CDanteOutput gives "Utah_CDanteOutput_v1", and a subclass gives
        /// its own type name.
        /// </summary>
        string ClipboardFormatString
        {
            get
            {
                return "Utah_" + this.GetType().Name + "_v" + LocationID.VersionNumber.ToString();
            }
        }

        #endregion
    }
}
