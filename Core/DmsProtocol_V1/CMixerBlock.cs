/*
 * Models a mixer block in a room design and moves its state between three forms: a binary payload
 * (GetPayloadData and SetPayloadData), an XML element (ToXml and FromXml), and single-property
 * access by numeric property ID through a location path (GetValue and SetValue). The scalar fields
 * live in a packed struct and pass through validating setters that raise PropertyChanged. A shared
 * _SendNotification flag lets bulk loads mute those events and then announce one "MixerBlock"
 * change instead. Addresses are CLocationID paths of CIDNode entries: SetLocationNodes appends
 * this block's own node, and GetLocalObject and its wrappers then match requested paths against
 * that path by prefix. The binary form carries only name, model ID, ID and location, while the XML
 * form also carries flow-view dimensions, left and right member addresses and connectors.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.Text;
using static PelreTix.C1Packet;

namespace DmsProtocol_V1
{
    /// <summary>
    /// A routable mixer-block channel identified by its ID plus its LocationID path. Connectors,
    /// member addresses and flow-view dimensions are held in arrays beside the packed scalar state.
    /// </summary>
    public class CMixerBlock : IRRoomRObj, INotifyPropertyChanged, IWPropertyChannel, IRRoutableChannel, IRBaseObj, IDisposable
    {
        /// <summary>
        /// Holds the three scalar fields behind ChannelName, ModelID and ID. Equals, GetPayloadData
        /// and ToXml read it directly, bypassing the property setters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet = CharSet.Auto)]
        private struct SMixerBlock
        {
            public string ChannelName;
            public uint ModelID;
            public uint ID;
        }; private SMixerBlock _MixerBlock;
        /// <summary>
        /// The block's own address path. SetLocationNodes fills it, and GetLocalObject and
        /// SetLocalObject compare incoming paths against it.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// Child elements that FromXml did not recognise. ToXml appends them again, so they survive
        /// a load followed by a save.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>() { };
        /// <summary>
        /// Attributes that FromXml did not recognise. ToXml writes them back onto the new element
        /// after the known attributes.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>() { };
        /// <summary>
        /// Gate checked by OnPropertyChanged. SetPayloadData and FromXml clear it while loading
        /// when sendNotifications is false, and set it back to true afterwards.
        /// </summary>
        protected bool _SendNotification = true;
        /// <summary>
        /// Both arrays start empty, and their setters turn null into an empty array, so the ToXml
        /// loops and SetValues never meet a null array here.
        /// </summary>
        private CMixerBlockConnector[] _LeftMixerBlockConnector = new CMixerBlockConnector[0];
        private CMixerBlockConnector[] _RightMixerBlockConnector = new CMixerBlockConnector[0];

        public CMixerBlock()
        {
             // Gives the struct's string a non-null value before SetDefaultValues runs the
             // setters. This constructor does not subscribe the command handler; only the other
             // three constructors call ExtInitializer.
             _MixerBlock.ChannelName = string.Empty;
             SetDefaultValues();
        }

        /// <summary>
        /// Starts from defaults, copies every field of the source through SetValues, and then
        /// subscribes the block to its own change events.
        /// </summary>
        public CMixerBlock(CMixerBlock mixerblock) : this()
        {
            SetValues(mixerblock);
            ExtInitializer();
        }

        public CMixerBlock(SPayload payload) : this()
        {
            SetPayloadData(payload);
            ExtInitializer();
        }

        /// <summary>
        /// Parses the outer payload from the start of data (offset 0), then loads it exactly as
        /// SetPayloadData would. A buffer whose type is not MixerBlock leaves the default values in
        /// place.
        /// </summary>
        public CMixerBlock(byte[] data) : this()
        {
            uint offset = 0;
            SPayload payload = ByteArrayToPayload(data, ref offset);
            SetPayloadData(payload);
            ExtInitializer();
        }

        ~CMixerBlock()
        {

        }

        #region Property Definitions
        /// <summary>The channel's name as callers read it (IChannel.Name); it is the ChannelName.</summary>
        public string Name { get { return ChannelName; } set { ChannelName = value; OnPropertyChanged("Name"); } }

        public string ChannelName
        {
            get { return _MixerBlock.ChannelName;}
            // A different value is stored only if IsValidChannelName accepts it. A null or
            // 65-character name is dropped silently and the old name stays, yet the ChannelName
            // notification is still raised, as it is when the value is unchanged.
            set { if (value != _MixerBlock.ChannelName)
                {
                    string tmp = value;
                    if (IsValidChannelName(tmp))
                    {
                        _MixerBlock.ChannelName = tmp;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("ChannelName");}
        }


        public uint ModelID
        {
            get { return _MixerBlock.ModelID;}
            // Values above 4,000,000,000 are clamped rather than rejected: setting 4,100,000,000
            // stores 4,000,000,000. The notification fires even when the value did not change.
            set { if (value != _MixerBlock.ModelID)
                {
                    uint tmp = value;
                    if (tmp > 4000000000) tmp = 4000000000;
                    if (tmp < 0) tmp = 0;

                    if (IsValidModelID(tmp))
                    {
                        _MixerBlock.ModelID = tmp;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("ModelID");}
        }

        /// <summary>Connectors on the left side of the block in the flow view.</summary>
        public CMixerBlockConnector[] LeftMixerBlockConnector
        {
            get { return _LeftMixerBlockConnector; }
            set { _LeftMixerBlockConnector = value ?? new CMixerBlockConnector[0];
                if (_SendNotification)
                    OnPropertyChanged("LeftMixerBlockConnector");}
        }

        /// <summary>Connectors on the right side of the block in the flow view.</summary>
        public CMixerBlockConnector[] RightMixerBlockConnector
        {
            get { return _RightMixerBlockConnector; }
            set { _RightMixerBlockConnector = value ?? new CMixerBlockConnector[0];
                if (_SendNotification)
                    OnPropertyChanged("RightMixerBlockConnector");}
        }

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        public uint ID
        {
            get { return _MixerBlock.ID;}
            // Every uint passes IsValidID, so any value that differs from the current one is
            // stored. ObjectIndex reads and writes this same value.
            set { if (value != _MixerBlock.ID)
                {
                    uint tmp = value;
                    if (tmp > 4294967295) tmp = 4294967295;
                    if (tmp < 0) tmp = 0;

                    if (IsValidID(tmp))
                    {
                        _MixerBlock.ID = tmp;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("ID");}
        }

        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// Flow-view placement entries. This setter calls OnPropertyChanged every time, and
        /// OnPropertyChanged still drops the event while _SendNotification is false.
        /// </summary>
        private CFVDimension[] _FVDimensions = new CFVDimension[0];

        /// <summary>Where the mixer block stands on the flow view.</summary>
        public CFVDimension[] FVDimensions
        {
            get { return _FVDimensions; }
            set
            {
                _FVDimensions = value ?? new CFVDimension[0];
                OnPropertyChanged("FVDimensions");
            }
        }

        /// <summary>
        /// Addresses of the member channels on each side. They are kept in the XML form and in
        /// copies made by SetValues, but not in the binary payload.
        /// </summary>
        private CLocationID[] _LeftRoomLocationIDs = new CLocationID[0];
        private CLocationID[] _RightRoomLocationIDs = new CLocationID[0];

        /// <summary>
        /// Exposed so that listeners can match the exact notification names raised by the two
        /// member-address setters below.
        /// </summary>
        public static string LeftRoomLocationIDPropertyName { get { return "LeftRoomLocationIDs"; } }
        public static string RightRoomLocationIDPropertyName { get { return "RightRoomLocationIDs"; } }

        /// <summary>The room addresses of the channels joined to the mixer block's left side.</summary>
        public CLocationID[] LeftRoomLocationIDs
        {
            get { return _LeftRoomLocationIDs; }
            set
            {
                _LeftRoomLocationIDs = value ?? new CLocationID[0];
                OnPropertyChanged(LeftRoomLocationIDPropertyName);
            }
        }

        /// <summary>The room addresses of the channels joined to the mixer block's right side.</summary>
        public CLocationID[] RightRoomLocationIDs
        {
            get { return _RightRoomLocationIDs; }
            set
            {
                _RightRoomLocationIDs = value ?? new CLocationID[0];
                OnPropertyChanged(RightRoomLocationIDPropertyName);
            }
        }

        /// <summary>
        /// The stack, room and plain location names all read and write the one _LocationID field.
        /// </summary>
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID LocationID
        {
            get { return _LocationID; }
            // Stores the given reference as it is and raises no notification.
            set { _LocationID = value; }
        }
        #endregion Property Definitions

        #region Static Property Constraints
        /// <summary>
        /// Limits mirrored by the setters and the IsValid checks. The *_PropertyID values are the
        /// keys that GetValue and SetValue switch on: 195 for the name, 232 for the model ID and
        /// 154 for the ID.
        /// </summary>
        public static uint ChannelName_Max { get { return 64; } }
        public static uint ChannelName_Min { get { return 0; } }
        public static string ChannelName_Default { get { return "0"; } }
        public static uint ChannelName_Increment { get { return 0; } }
        public static byte ChannelName_Precision { get { return 1; } }
        public static bool ChannelName_ReadOnly { get { return false; } }
        public static uint ChannelName_ArrayCount { get { return 0; } }
        public static string ChannelName_Description { get { return "Channel name property with max len 64"; } }
        public static uint ChannelName_PropertyID { get { return 195; } }

        public static uint ModelID_Max { get { return 4000000000; } }
        public static uint ModelID_Min { get { return 0; } }
        public static uint ModelID_Default { get { return 0; } }
        public static uint ModelID_Increment { get { return 1; } }
        public static byte ModelID_Precision { get { return 1; } }
        public static bool ModelID_ReadOnly { get { return false; } }
        public static uint ModelID_ArrayCount { get { return 0; } }
        public static string ModelID_Description { get { return "ID of the parent object (logical component for example)"; } }
        public static uint ModelID_PropertyID { get { return 232; } }

        public static uint ID_Max { get { return 4294967295; } }
        public static uint ID_Min { get { return 0; } }
        public static uint ID_Default { get { return 0; } }
        public static uint ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return "ID is a value that will uniquely identify an object."; } }
        public static uint ID_PropertyID { get { return 154; } }
        #endregion Static Property Constraints

        #region Methods
        /// <summary>
        /// Runs through the setters, so notifications fire if handlers are attached. The location
        /// is reset in place rather than replaced.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ChannelName = "";
            ModelID = 0;
            ID = 0;
            LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Scalars go through the setters and may raise notifications. LocationID receives its own
        /// instance through CLocationID's copy constructor, while each array becomes a new array
        /// that holds the same element objects as the source's array.
        /// </summary>
        public void SetValues(CMixerBlock mixerblock)
        {
            ChannelName = mixerblock.ChannelName;
            ModelID = mixerblock.ModelID;
            ID = mixerblock.ID;
            LocationID = new CLocationID(mixerblock.LocationID);
            // a copy also stands where the block stands, with its members and connectors
            FVDimensions = mixerblock.FVDimensions.ToArray();
            LeftRoomLocationIDs = mixerblock.LeftRoomLocationIDs.ToArray();
            RightRoomLocationIDs = mixerblock.RightRoomLocationIDs.ToArray();
            LeftMixerBlockConnector = mixerblock.LeftMixerBlockConnector.ToArray();
            RightMixerBlockConnector = mixerblock.RightMixerBlockConnector.ToArray();
        }

        /// <summary>
        /// Equality covers the name, model ID, ID and location only. Two blocks that differ just in
        /// connectors, members or flow-view dimensions compare equal.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CMixerBlock) &&
                   _MixerBlock.ChannelName == ((CMixerBlock)other)._MixerBlock.ChannelName &&
                   _MixerBlock.ModelID == ((CMixerBlock)other)._MixerBlock.ModelID &&
                   _MixerBlock.ID == ((CMixerBlock)other)._MixerBlock.ID &&
                   _LocationID.Equals(((CMixerBlock)other)._LocationID)
            ;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns true when at least one of the three fields passes its check.
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidChannelName(_MixerBlock.ChannelName) ||
                    IsValidModelID(_MixerBlock.ModelID) ||
                    IsValidID(_MixerBlock.ID)
                   );
        }

        /// <summary>
        /// Writes payload.Payload as: the name as a nested string payload, ModelID as 4 bytes, ID
        /// as 4 bytes, then the location as a nested payload. BitConverter writes in the machine's
        /// byte order. For example, a name record of length 12 and a location record of length 20
        /// give 12 + 4 + 4 + 20 = 40 bytes. Any exception yields false, and the payload may then be
        /// partly filled.
        /// </summary>
        public virtual bool GetPayloadData(out SPayload payload)
        {
            bool result = true;
            InitPayload(out payload, (ushort)Constants.EDataType.MixerBlock, 10);

            try
            {
                SPayload channelnameData = CreateStringPayload(_MixerBlock.ChannelName);
                SPayload locationidData; _LocationID.GetPayloadData(out locationidData);

                uint offset = 0;
                // The buffer is sized from the PayloadLength values in both nested headers, and
                // the same values advance offset. This places the nested records and the two
                // integers back to back with no gaps.
                uint payloadLength = channelnameData.Header.PayloadLength +  4 + 4 + locationidData.Header.PayloadLength;
                payload.Payload = new byte[payloadLength];
                PayloadToByteArray(channelnameData).CopyTo(payload.Payload, offset);
                offset += channelnameData.Header.PayloadLength;

                BitConverter.GetBytes(_MixerBlock.ModelID).CopyTo(payload.Payload, offset);
                offset += 4;

                BitConverter.GetBytes(_MixerBlock.ID).CopyTo(payload.Payload, offset);
                offset += 4;

                PayloadToByteArray(locationidData).CopyTo(payload.Payload, offset);
                offset += locationidData.Header.PayloadLength;

                // Sets the outer header's length from the filled buffer, so it must run after all
                // the content is in place.
                CalculatePayloadLength(ref payload);
            }
            catch
            {
                result = false;
            }
            return result;
        }
        
        /// <summary>
        /// Reads the fields in the same order that GetPayloadData writes them. Only payloads typed
        /// MixerBlock are accepted; any other type returns false and changes nothing. With isCopy
        /// true nothing is assigned, though offset still advances past each field. A failure
        /// inside, such as a buffer that is too short, returns false with the earlier fields
        /// already applied.
        /// </summary>
        public virtual bool SetPayloadData(SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool result = true;

            if (payload.Header.PayloadType == (ushort)Constants.EDataType.MixerBlock)
            {
                try
                {
                    // Mutes per-property events while the fields load. The block at the end
                    // restores the flag and sends one MixerBlock event in their place.
                    if (!sendNotifications) _SendNotification = false;
                    uint offset = 0;
                    SPayload channelnameData = ByteArrayToPayload(payload.Payload, ref offset);
                    if (!isCopy)
                    {
                        // Decoded as UTF-8 and passed through the setter, so a decoded name longer
                        // than 64 characters is not stored.
                        ChannelName = Encoding.UTF8.GetString(channelnameData.Payload);
                    }

                    if (!isCopy)
                    {
                        ModelID = BitConverter.ToUInt32(payload.Payload, (int)offset);
                    }
                    offset += 4;

                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)offset);
                    }
                    offset += 4;

                    // ByteArrayToPayload moves offset past the nested location record, in the same
                    // way it did for the name record.
                    SPayload locationidData = ByteArrayToPayload(payload.Payload, ref offset);
                    if (!isCopy)
                    {
                        // The notification choice is passed on, so the location also stays quiet
                        // during a muted load.
                        LocationID.SetPayloadData(locationidData, isCopy: isCopy, sendNotifications);
                    }
                    if (!sendNotifications) 
                    { 
                        _SendNotification = true;
                        OnPropertyChanged("MixerBlock");
                    }
                }
                catch
                {
                    result = false;
                }
            }
            else
            {
                result = false;
            }

            return result;
        }

        #region LocationNode Methods
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// Builds this block's address as the parent's nodes plus one node of its own. For example,
        /// parent nodes [R, S] become [R, S, this], where the new node's ObjectID is the ID at the
        /// time of the call. The location is serialized only to measure TotalSize, so IDNode must
        /// be assigned before that step. With addNode false the location is left as it was.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            // add my location node to the array
            if(addNode)
            {
                CIDNode thisnode = new CIDNode();
                thisnode.ObjectID = ID;
                thisnode.Type = 0x491;

                CIDNode[] tmp = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; ++i)
                {
                    tmp[i] = nodes[i];
                }
                tmp[(tmp.Length - 1)] = thisnode;

                LocationID.VersionNumber = 1;
                LocationID.IDNode = tmp;
                SPayload payload;
                LocationID.GetPayloadData(out payload);
                LocationID.TotalSize = payload.Header.PayloadLength;
            }
        }

        #region Local Object methods
        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Matches by prefix: this block's path must equal the start of the requested path. With
        /// its own path [A, B], a request for [A, B] returns this; [A, B, C] goes to
        /// GetLocalObjectFromChild, which returns null in this class; [A, X] and the shorter [A]
        /// both return null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object retVal = null;
            CLocationID locid = this.LocationID;
            if (locid.IDNode.Length <= locationid.IDNode.Length)
            {
                bool found = true;
                for (ushort i = 0; i < locid.IDNode.Length; ++i)
                {
                    if (!locid.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        found = false;
                        break;
                    }
                }

                if (found)
                {
                    if (locationid.IDNode.Length > locid.IDNode.Length)
                    {
                        retVal = GetLocalObjectFromChild(locationid); // Pass to child class to see if it's handled
                    }
                    else
                    {
                        retVal = this;
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Uses the same prefix walk as GetLocalObject. On an exact match it accepts only another
        /// CMixerBlock and copies all of that block's values here through SetValues. Longer paths
        /// go to SetLocalObjectToChild, which returns false in this class.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool retVal = false;

            CLocationID locid = this.LocationID;
            if (locid.IDNode.Length <= locationid.IDNode.Length)
            {
                bool found = true;
                for (ushort i = 0; i < locid.IDNode.Length; ++i)
                {
                    if (locid.IDNode[i] != locationid.IDNode[i])
                    {
                        found = false;
                        break;
                    }
                }

                if (found)
                {
                    if (locationid.IDNode.Length > locid.IDNode.Length)
                    {
                        retVal = SetLocalObjectToChild(locationid, obj); // Pass to child class to see if it's handled
                    }
                    else
                    {
                        if (obj is CMixerBlock)
                        {
                            SetValues((CMixerBlock)obj);
                            retVal = true;
                        }
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Resolves the path first. For this block, the property ID selects the name (195), the
        /// model ID (232) or the ID (154), and any other ID gives null. A non-block target returned
        /// by a subclass is queried through a dynamic call, which throws at run time if the target
        /// has no matching GetValue.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object retVal = null;
            object obj = GetLocalObject(locationid);
            if (obj != null)
            {
                if (obj is CMixerBlock)
                {
                    switch (propertyid)
                    {
                        case 195:
                            retVal = ChannelName;
                            break;

                        case 232:
                            retVal = ModelID;
                            break;

                        case 154:
                            retVal = ID;
                            break;
                    }
                }
                else
                {
                    retVal = ((dynamic)obj).GetValue(locationid, propertyid);
                }
            }
            
            return retVal;
        }

        /// <summary>
        /// Room-named wrappers that forward to SetValue and GetValue without change.
        /// </summary>
        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// For this block, an unknown property ID still returns true, and so does a value that the
        /// setter declines to store. Convert.ToUInt32 throws on non-numeric text or a negative
        /// number, and that exception is not caught here.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool retVal = false;
            object obj = GetLocalObject(locationid);
            if (obj != null)
            {
                if (obj is CMixerBlock)
                {
                    switch (propertyid)
                    {
                        case 195:
                            ChannelName = Convert.ToString(value);
                            break;

                        case 232:
                            ModelID = Convert.ToUInt32(value);
                            break;

                        case 154:
                            ID = Convert.ToUInt32(value);
                            break;

                        default:
                            break;
                    }
                    retVal = true;
                }
                else
                {
                    retVal = ((dynamic)obj).SetValue(locationid, propertyid, value);
                }
            }

            return retVal;
        }
        #endregion Local Object methods
        #endregion LocationNode Methods

        #region XML Methods

        /// <summary>
        /// Writes one element named MixerBlock, or name plus "_MixerBlock" (so the name Room gives
        /// Room_MixerBlock). The scalars become attributes, the location becomes a child element,
        /// and each array entry is written with its index. The saved unknown attributes and nodes
        /// are added back.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool result = true;
            try
            {
                string nodename = ((name == "") ? "MixerBlock" : name + "_MixerBlock");
                XElement newNode = new XElement(nodename);
                newNode.SetAttributeValue("XmlArrayIndex", index);

                newNode.SetAttributeValue("ChannelName", _MixerBlock.ChannelName);
                newNode.SetAttributeValue("ModelID", _MixerBlock.ModelID);
                newNode.SetAttributeValue("ID", _MixerBlock.ID);

                foreach (XAttribute attr in _UnknownAttributes)
                {
                    newNode.SetAttributeValue(attr.Name, attr.Value);
                }

                result = LocationID.ToXml(ref newNode, "LocationID");
                // its place on the flow view, its members and their connectors, so a reopened
                // design holds the block as it was
                for (uint i = 0; result && i < FVDimensions.Length; i++) result = FVDimensions[i].ToXml(ref newNode, "FVDimensions", i);
                for (uint i = 0; result && i < LeftRoomLocationIDs.Length; i++) result = LeftRoomLocationIDs[i].ToXml(ref newNode, "LeftRoomLocationIDs", i);
                for (uint i = 0; result && i < RightRoomLocationIDs.Length; i++) result = RightRoomLocationIDs[i].ToXml(ref newNode, "RightRoomLocationIDs", i);
                for (uint i = 0; result && i < LeftMixerBlockConnector.Length; i++) result = LeftMixerBlockConnector[i].ToXml(ref newNode, "LeftMixerBlockConnector", i);
                for (uint i = 0; result && i < RightMixerBlockConnector.Length; i++) result = RightMixerBlockConnector[i].ToXml(ref newNode, "RightMixerBlockConnector", i);
                // Returns before adding the new element, so a failed child leaves rootNode
                // unchanged.
                if (!result) return result;

                foreach (XElement node in _UnknownNodes)
                {
                    newNode.Add(node);
                }

                rootNode.Add(newNode);
            }
            catch
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Clears the saved unknowns first, so repeated loads do not pile them up. Attributes are
        /// parsed without a guard, so a non-numeric ModelID or ID throws out of this method. The
        /// array fields are rebuilt from the child elements found and then replaced wholesale, so
        /// an element with no connectors leaves empty arrays rather than the old ones.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool result = true;
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();
            if (!sendNotifications) _SendNotification = false;
            foreach (XAttribute attr in rootNode.Attributes())
            {
                switch (attr.Name.LocalName)
                {
                    case "ChannelName":
                        if (!isCopy) ChannelName = Convert.ToString(attr.Value);
                        break;

                    case "ModelID":
                        if (!isCopy) ModelID = Convert.ToUInt32(attr.Value);
                        break;

                    case "ID":
                        if (!isCopy) ID = Convert.ToUInt32(attr.Value);
                        break;

                    case "XmlArrayIndex":
                        uint XmlArrayIndex = Convert.ToUInt32(attr.Value);
                        break;

                    default:
                        _UnknownAttributes.Add(attr);
                        break;
                }
            }

            List<CFVDimension> dimensions = new List<CFVDimension>();
            List<CLocationID> left = new List<CLocationID>(), right = new List<CLocationID>();
            List<CMixerBlockConnector> leftConnectors = new List<CMixerBlockConnector>(), rightConnectors = new List<CMixerBlockConnector>();
            foreach (XElement node in rootNode.Elements())
            {
                string strLocalName = node.Name.LocalName;
                // Both names are accepted for the block's own location. A failure here returns at
                // once and skips the array assignments below.
                if (strLocalName == "LocationID" || strLocalName == "LocationID_LocationID")
                {
                    result = LocationID.FromXml(node, "", false, true);
                    if (!result) return result;
                }
                else if (strLocalName == "FVDimensions_FVDimension")
                {
                    dimensions.Add(new CFVDimension());
                    // [^1] is the entry just added. isCopy and sendNotifications are passed down
                    // to each dimension and connector.
                    result = dimensions[^1].FromXml(node, "", isCopy, sendNotifications);
                }
                else if (strLocalName == "LeftRoomLocationIDs_LocationID" || strLocalName == "RightRoomLocationIDs_LocationID")
                {
                    // The Left or Right prefix picks the list. Member addresses are always read
                    // with isCopy false and notifications on, whatever this call was given.
                    List<CLocationID> members = strLocalName.StartsWith("Left") ? left : right;
                    members.Add(new CLocationID());
                    result = members[^1].FromXml(node, "", false, true);
                }
                else if (strLocalName == "LeftMixerBlockConnector_MixerBlockConnector" || strLocalName == "RightMixerBlockConnector_MixerBlockConnector")
                {
                    List<CMixerBlockConnector> connectors = strLocalName.StartsWith("Left") ? leftConnectors : rightConnectors;
                    connectors.Add(new CMixerBlockConnector());
                    result = connectors[^1].FromXml(node, "", isCopy, sendNotifications);
                }
                else
                {
                    // Anything unrecognised is kept so that ToXml can write it back out.
                    _UnknownNodes.Add(node);
                }
            }
            FVDimensions = dimensions.ToArray();
            LeftRoomLocationIDs = left.ToArray();
            RightRoomLocationIDs = right.ToArray();
            LeftMixerBlockConnector = leftConnectors.ToArray();
            RightMixerBlockConnector = rightConnectors.ToArray();
            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("MixerBlock");
            }
            return result;
        }

        #endregion XML Methods

        #region Extra? Nodes/Attribute manipulation
        /// <summary>
        /// Also clears the location's unknowns, so a save afterwards writes only the known content
        /// of both.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            this.LocationID.ClearExtraNodes();
        }

        /// <summary>
        /// Sets the gate here and on the location together, so a caller can mute both across a
        /// batch of edits.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            _LocationID.SetSendNotification(send);
        }
        #endregion Extra? Nodes/Attribute manipulation

        #region Property Constraint Checks
        /// <summary>
        /// An empty string passes. Only null or more than 64 characters fail; for example, a
        /// 65-character name is rejected.
        /// </summary>
        protected bool IsValidChannelName(string channelname)
        {
            bool retVal = true;
            if((channelname == null) || (channelname.Length < 0) || (channelname.Length > 64))
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Only values above 4,000,000,000 fail. The ModelID setter clamps to that bound before
        /// calling, so values passed from the setter always succeed here.
        /// </summary>
        protected bool IsValidModelID(uint modelid)
        {
            bool retVal = true;
            if((modelid < 0) || (modelid > 4000000000))
            {
                retVal = false;
            }
            else if(( (modelid % 1) != 0 ) && (modelid != 4000000000))
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Every uint passes these tests, so an ID is never rejected.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool retVal = true;
            if((id < 0) || (id > 4294967295))
            {
                retVal = false;
            }
            else if(( (id % 1) != 0 ) && (id != 4294967295))
            {
                retVal = false;
            }
            return retVal;
        }

        #endregion Property Constraint Checks

        #region Comparison Checks
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }

        #endregion Comparison Checks

        #region Child  virtual methods

        /// <summary>
        /// Hooks for derived classes that own nested objects. Paths longer than this block's own
        /// path are handed to them.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            return null;
        }

        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            return false;
        }
        #endregion Child  virtual methods

        #endregion Methods

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached and the gate is open.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification) PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Calling this twice adds the handler twice, and one Dispose removes only one of them.
        /// </summary>
        public void ExtInitializer()
        {
            this.PropertyChanged += CMixerBlock_PropertyChanged;
        }

        /// <summary>
        /// Acts only when sending commands is allowed, the edit mode is MacroRecord or Runtime, a
        /// CommandConsumer is set, and the sender is a mixer block.
        /// </summary>
        void CMixerBlock_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (this.AllowSendingCommands)
            {
                if (EditMode == EEditMode.MacroRecord || EditMode == EEditMode.Runtime)
                {
                    if (this.CommandConsumer != null && sender is CMixerBlock)
                    {
                        switch (e.PropertyName)
                        {

                        }
                    }
                }
            }
        }

        public ERoutableType RoutableType => ERoutableType.MixerBlock;

        /// <summary>
        /// The getter builds a fresh payload on each read; the setter loads the value through
        /// SetPayloadData with notifications on.
        /// </summary>
        public C1Packet.SPayload Payload
        {
            get
            {
                GetPayloadData(out C1Packet.SPayload payload);
                return payload;
            }
            set
            {
                bool result = SetPayloadData(value);
            }
        }

        /// <summary>
        /// EditMode, AllowSendingCommands and CommandConsumer are the conditions that the change
        /// handler checks before it reacts.
        /// </summary>
        public EEditMode EditMode { get; set; }

        public bool CanEditRuntime { get; set; }

        public bool AllowSendingCommands { get; set; }

        public string GroupName { get; set; }

        public uint GroupID { get; set; }

        public ICommandConsumer CommandConsumer { get; set; }

        public Constants.EDataType DataType => Constants.EDataType.MixerBlock;

        public bool CanPasteFromClipboard()
        {
            throw new NotImplementedException();
        }

        public void CopyToClipboard()
        {
            throw new NotImplementedException();
        }

        public void PasteFromClipboard()
        {
            throw new NotImplementedException();
        }

        public void DefaultChannel()
        {
            throw new NotImplementedException();
        }

        public void Dispose()
        {
            this.PropertyChanged -= CMixerBlock_PropertyChanged;
        }

        /// <summary>
        /// Wraps the common channel properties, as SerializeHelper produces them for the IRChannel
        /// view of this block, in an RmrObj element tagged with the type names.
        /// </summary>
        public XElement Serialize()
        {
            var root = new XElement("RmrObj",
                                    new XAttribute("RmrType", "CMixerBlock"),
                                    new XAttribute("ObjectType", "DmsProtocol_V1.CMixerBlock"));
            // Serialize common properties
            root.Add(SerializeHelper.ClrObjToXElementHelper((IRChannel)this));
            return root;
        }

        public void SetAudioPresence(CAudioPresence audioPresence)
        {
            throw new NotImplementedException();
        }

        public void SetGatePresence(CGatePresence gatePresence)
        {
            throw new NotImplementedException();
        }

        public void SetMeter(CMeter meter)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Two-argument form for interface callers; notifications stay on.
        /// </summary>
        public bool SetPayloadData(SPayload payload, bool isCopy)
        {
            return SetPayloadData(payload, isCopy, sendNotifications: true);
        }

    } // End class CMixerBlock
} // End namespace DmsProtocol_V1
