/*
 * Holds the custom properties attached to an output reference: a numeric ID, the ID of the
 * associated OutputRef, a name of up to 64 characters, two location addresses and two arrays of
 * COutputRefCpt entries (exclusion and mic-ref). The object round-trips through two formats.
 * GetPayloadData and SetPayloadData write and read a binary C1Packet payload whose fields sit in a
 * fixed order. ToXml and FromXml write and read an XML element, keeping unrecognised attributes
 * and child elements so they can be written back out. Location-addressed calls (GetLocalObject,
 * SetLocalObject, GetValue, SetValue) compare a caller's CLocationID node path with this object's
 * LocationID, which SetLocationNodes builds by appending a node for this object to its parent's
 * path. Property setters raise PropertyChanged unless _SendNotification is off; the bulk loaders
 * can turn it off for their duration and raise one OutputRefCustomProps event instead.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace DmsProtocol_V1
{
    /// <summary>
    /// The scalar values are exposed through ID, OutputRefID and Name, which all read and write the
    /// single _OutputRefCustomProps struct field.
    /// </summary>
    public class COutputRefCustomProps : IRRoomRObj, INotifyPropertyChanged
    {
        #region "Members"
        /// <summary>
        /// Backing store for the three scalar fields. The struct is a value type, so the setters
        /// modify it in place through this field and never through a copy.
        /// </summary>
        private SOutputRefCustomProps _OutputRefCustomProps;
        /// <summary>
        /// Gate checked by OnPropertyChanged. SetPayloadData and FromXml clear it while loading
        /// when asked not to notify, then set it back to true.
        /// </summary>
        protected bool _SendNotification = true;
        /// <summary>
        /// Created here so the address is never null on a new instance. SetValues replaces it with
        /// a copy of the source's address, while SetDefaultValues resets it in place.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        private CLocationID _OutputChannelLocationID = new CLocationID();
        /// <summary>
        /// The count is kept beside the array because the payload and XML writers emit it as a
        /// separate field. The ExclusionOutputRefCpts setter keeps the two in step, but FromXml
        /// sets the count from an attribute before the array is resized.
        /// </summary>
        private COutputRefCpt[] _ExclusionOutputRefCpts;
        private UInt32 _ExclusionOutputRefCptsCount;
        /// <summary>
        /// Same pairing of array and stored count as the exclusion array, used by the same writers
        /// and readers.
        /// </summary>
        private COutputRefCpt[] _MicRefOutputRefCpts;
        private UInt32 _MicRefOutputRefCptsCount;
        /// <summary>
        /// Child elements and attributes that FromXml did not recognise. ToXml writes them back, so
        /// unknown content survives a load-and-save round trip.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        #endregion

        #region "Structures"
        /// <summary>
        /// GetPayloadData writes these fields in their declared order: ID, OutputRefID, then Name.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SOutputRefCustomProps
        {
            public UInt32 ID;
            public UInt32 OutputRefID;
            /// <summary>
            /// Serialised as a nested string payload rather than inline, so its length in the
            /// payload varies with the text.
            /// </summary>
            public string Name;
        }
        #endregion

        #region "Constructors/Destructor"
        /// <summary>
        /// Starts both arrays empty with zero counts, so the length-based loops in SetValues,
        /// Equals and GetPayloadData never meet a null array. SetDefaultValues then resets the same
        /// fields again through the public setters.
        /// </summary>
        public COutputRefCustomProps()
        {
            _OutputRefCustomProps.Name = System.String.Empty;

            _ExclusionOutputRefCptsCount = 0;
            _ExclusionOutputRefCpts = new COutputRefCpt[_ExclusionOutputRefCptsCount];

            _MicRefOutputRefCptsCount = 0;
            _MicRefOutputRefCpts = new COutputRefCpt[_MicRefOutputRefCptsCount];

            SetDefaultValues();
        }

        /// <summary>
        /// Deep copy. It chains to the default constructor first, so every field exists before
        /// SetValues copies the other object's values and clones its locations and array items.
        /// </summary>
        public COutputRefCustomProps(COutputRefCustomProps outputrefcustomprops)
            : this()
        {
            SetValues(outputrefcustomprops);
        }

        /// <summary>
        /// Builds an instance from an already parsed payload. If the payload type is not
        /// OutputRefCustomProps, SetPayloadData returns false and the instance keeps its defaults;
        /// the return value is discarded here.
        /// </summary>
        public COutputRefCustomProps(C1Packet.SPayload payload)
            : this()
        {
            SetPayloadData(payload);
        }

        /// <summary>
        /// Parses a raw byte array into a payload starting at offset 0, then decodes it as the
        /// payload constructor does. The index advanced by ByteArrayToPayload is not used
        /// afterwards.
        /// </summary>
        public COutputRefCustomProps(byte[] data)
            : this()
        {
            UInt32 index = 0;
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref index);
            SetPayloadData(payload);
        }

        ~COutputRefCustomProps()
        {
        }
        #endregion

        #region "Properties"
        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// Only a changed value that passes IsValidID is stored. The ID notification is raised on
        /// every set while notifications are on, even when the value is unchanged.
        /// </summary>
        public UInt32 ID
        {
            get { return _OutputRefCustomProps.ID; }
            set
            {
                if (value != _OutputRefCustomProps.ID)
                {
                    UInt32 id = value;
                    if (id > UInt32.MaxValue) {
                        id = UInt32.MaxValue;
                    }
                    else if (id < 0) {
                        id = 0;
                    }
                    if (IsValidID(id)) {
                        _OutputRefCustomProps.ID = id;
                    }
                }
                if (_SendNotification) {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Same pattern as ID: a changed value that passes IsValidOutputRefID is stored, and the
        /// notification fires on every set.
        /// </summary>
        public UInt32 OutputRefID
        {
            get { return _OutputRefCustomProps.OutputRefID; }
            set
            {
                if (value != _OutputRefCustomProps.OutputRefID)
                {
                    UInt32 outputrefid = value;
                    if (outputrefid > UInt32.MaxValue) {
                        outputrefid = UInt32.MaxValue;
                    }
                    else if (outputrefid < 0) {
                        outputrefid = 0;
                    }
                    if (IsValidOutputRefID(outputrefid)) {
                        _OutputRefCustomProps.OutputRefID = outputrefid;
                    }
                }
                if (_SendNotification) {
                    OnPropertyChanged("OutputRefID");
                }
            }
        }

        /// <summary>
        /// A null name, or one longer than 64 characters, fails IsValidName and is silently
        /// ignored, leaving the old name, but the notification still fires. Example: assigning a
        /// 65-character string keeps the previous Name.
        /// </summary>
        public String Name
        {
            get { return _OutputRefCustomProps.Name; }
            set
            {
                if (value != _OutputRefCustomProps.Name)
                {
                    String name = value;
                    if (IsValidName(name)) {
                        _OutputRefCustomProps.Name = name;
                    }
                }
                if (_SendNotification) {
                    OnPropertyChanged("Name");
                }
            }
        }

        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// Both aliases read and write the same _LocationID reference as LocationID.
        /// </summary>
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// Returns the stored reference, not a copy, so a caller that modifies it changes this
        /// object's address.
        /// </summary>
        public CLocationID LocationID
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }

        /// <summary>
        /// Also returned by reference. SetPayloadData and FromXml decode into this existing object
        /// in place.
        /// </summary>
        public CLocationID OutputChannelLocationID
        {
            get { return _OutputChannelLocationID; }
            set { _OutputChannelLocationID = value; }
        }

        /// <summary>
        /// The setter sets the count from value.Length, so assigning null throws
        /// NullReferenceException. The array is stored by reference, not copied.
        /// </summary>
        public COutputRefCpt[] ExclusionOutputRefCpts
        {
            get { return _ExclusionOutputRefCpts; }
            set { _ExclusionOutputRefCpts = value; _ExclusionOutputRefCptsCount = (UInt32)value.Length; }
        }

        /// <summary>
        /// Same count-syncing setter as ExclusionOutputRefCpts.
        /// </summary>
        public COutputRefCpt[] MicRefOutputRefCpts
        {
            get { return _MicRefOutputRefCpts; }
            set { _MicRefOutputRefCpts = value; _MicRefOutputRefCptsCount = (UInt32)value.Length; }
        }

        #endregion

        #region "Static Properties"
        /// <summary>
        /// Per-property metadata: range, default, step, description and numeric property ID. The
        /// property IDs here are the same values that GetValue and SetValue switch on.
        /// </summary>
        public static UInt32 ID_Max { get { return UInt32.MaxValue; } }
        public static UInt32 ID_Min { get { return 0; } }
        public static UInt32 ID_Default { get { return 0; } }
        public static UInt32 ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static Boolean ID_ReadOnly { get { return false; } }
        public static UInt32 ID_ArrayCount { get { return 0; } }
        public static String ID_Description { get { return "ID is a value that will uniquely identify an object."; } }
        public static UInt32 ID_PropertyID { get { return 154; } }

        public static UInt32 OutputRefID_Max { get { return UInt32.MaxValue; } }
        public static UInt32 OutputRefID_Min { get { return 0; } }
        public static UInt32 OutputRefID_Default { get { return 0; } }
        public static UInt32 OutputRefID_Increment { get { return 1; } }
        public static byte OutputRefID_Precision { get { return 1; } }
        public static Boolean OutputRefID_ReadOnly { get { return false; } }
        public static UInt32 OutputRefID_ArrayCount { get { return 0; } }
        public static String OutputRefID_Description { get { return "ID of the associated OutputRef object"; } }
        public static UInt32 OutputRefID_PropertyID { get { return 66080; } }

        /// <summary>
        /// The 64 in Name_Max is the same length limit that IsValidName enforces.
        /// </summary>
        public static UInt32 Name_Max { get { return 64; } }
        public static UInt32 Name_Min { get { return 0; } }
        public static String Name_Default { get { return "1"; } }
        public static UInt32 Name_Increment { get { return 1; } }
        public static byte Name_Precision { get { return 1; } }
        public static Boolean Name_ReadOnly { get { return false; } }
        public static UInt32 Name_ArrayCount { get { return 0; } }
        public static String Name_Description { get { return "A copy of the parent OutputRef object"; } }
        public static UInt32 Name_PropertyID { get { return 66092; } }
        #endregion

        #region "Methods"
        /// <summary>
        /// Resets every field through the public setters, so notifications fire unless
        /// _SendNotification is off. Both arrays become empty, and the fill loops run zero times at
        /// count 0. The two location objects are reset in place, so any caller holding the same
        /// CLocationID reference sees the reset.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = 0;
            OutputRefID = 0;
            Name = "";

            LocationID.SetDefaultValues();

            OutputChannelLocationID.SetDefaultValues();

            _ExclusionOutputRefCptsCount = 0;
            ExclusionOutputRefCpts = new COutputRefCpt[_ExclusionOutputRefCptsCount];

            for (int i = 0; i < ExclusionOutputRefCpts.Length; ++i)
            {
                ExclusionOutputRefCpts[i] = new COutputRefCpt();
            }

            _MicRefOutputRefCptsCount = 0;
            MicRefOutputRefCpts = new COutputRefCpt[_MicRefOutputRefCptsCount];

            for (int i = 0; i < MicRefOutputRefCpts.Length; ++i)
            {
                MicRefOutputRefCpts[i] = new COutputRefCpt();
            }
        }

        /// <summary>
        /// Copies the scalars through the setters, so values that fail validation are not taken.
        /// Locations and array items are cloned through their copy constructors, so this object
        /// shares no mutable part with the source. A null source, or a null source array, throws.
        /// </summary>
        public void SetValues(COutputRefCustomProps outputrefcustomprops)
        {
            ID = outputrefcustomprops.ID;
            OutputRefID = outputrefcustomprops.OutputRefID;
            Name = outputrefcustomprops.Name;

            LocationID = new CLocationID(outputrefcustomprops.LocationID);

            OutputChannelLocationID = new CLocationID(outputrefcustomprops.OutputChannelLocationID);

            // Assigning through the property updates the stored count to the new length before the
            // loop fills the slots.
            ExclusionOutputRefCpts = new COutputRefCpt[outputrefcustomprops.ExclusionOutputRefCpts.Length];
            for (int i = 0; i < ExclusionOutputRefCpts.Length; ++i)
            {
                ExclusionOutputRefCpts[i] = new COutputRefCpt(outputrefcustomprops.ExclusionOutputRefCpts[i]);
            }

            MicRefOutputRefCpts = new COutputRefCpt[outputrefcustomprops.MicRefOutputRefCpts.Length];
            for (int i = 0; i < MicRefOutputRefCpts.Length; ++i)
            {
                MicRefOutputRefCpts[i] = new COutputRefCpt(outputrefcustomprops.MicRefOutputRefCpts[i]);
            }
        }

        /// <summary>
        /// Compares the raw struct fields, both locations, and both arrays element by element. The
        /// array comparisons use Length, so the stored count fields do not take part in equality.
        /// </summary>
        public override bool Equals(Object other)
        {
            return other is COutputRefCustomProps && (_OutputRefCustomProps.ID == ((COutputRefCustomProps)other)._OutputRefCustomProps.ID) && (_OutputRefCustomProps.OutputRefID == ((COutputRefCustomProps)other)._OutputRefCustomProps.OutputRefID) && (_OutputRefCustomProps.Name == ((COutputRefCustomProps)other)._OutputRefCustomProps.Name) && _LocationID.Equals(((COutputRefCustomProps)other)._LocationID) && _OutputChannelLocationID.Equals(((COutputRefCustomProps)other)._OutputChannelLocationID) && ExclusionOutputRefCptsEquals(((COutputRefCustomProps)other)._ExclusionOutputRefCpts) && MicRefOutputRefCptsEquals(((COutputRefCustomProps)other)._MicRefOutputRefCpts);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual Boolean IsValid()
        {
            return IsValidID(_OutputRefCustomProps.ID) || IsValidOutputRefID(_OutputRefCustomProps.OutputRefID) || IsValidName(_OutputRefCustomProps.Name);
        }

        /// <summary>
        /// Serialises to a body laid out as: ID (4 bytes), OutputRefID (4), the Name string
        /// payload, the LocationID payload, the OutputChannelLocationID payload, the exclusion
        /// count (4), each exclusion payload, the mic-ref count (4), then each mic-ref payload.
        /// Nested parts are serialised first so their lengths can size the buffer in one
        /// allocation. Any exception inside the try returns false and leaves payload partly filled.
        /// </summary>
        public virtual Boolean GetPayloadData(out C1Packet.SPayload payload)
        {
            Boolean valid = true;
            // These 8 bytes cover ID and OutputRefID. The two count fields are the separate 4 + 4
            // terms in payloadSize.
            const UInt32 cPayloadSize = 8;
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.OutputRefCustomProps, 10);

            try
            {
                C1Packet.SPayload payloadName = C1Packet.CreateStringPayload(_OutputRefCustomProps.Name, 0);
                C1Packet.SPayload payloadLocationID;
                _LocationID.GetPayloadData(out payloadLocationID);
                C1Packet.SPayload payloadOutputChannelLocationID;
                _OutputChannelLocationID.GetPayloadData(out payloadOutputChannelLocationID);

                UInt32 arrayPayloadSizeExclusionOutputRefCpts = 0;
                // Each child's PayloadLength is summed so the outer buffer can be sized before any
                // copying starts.
                C1Packet.SPayload[] arrayPayloadExclusionOutputRefCpts = new C1Packet.SPayload[_ExclusionOutputRefCpts.Length];
                for (int i = 0; i < _ExclusionOutputRefCpts.Length; ++i)
                {
                    _ExclusionOutputRefCpts[i].GetPayloadData(out arrayPayloadExclusionOutputRefCpts[i]);
                    arrayPayloadSizeExclusionOutputRefCpts += arrayPayloadExclusionOutputRefCpts[i].Header.PayloadLength;
                }

                UInt32 arrayPayloadSizeMicRefOutputRefCpts = 0;
                C1Packet.SPayload[] arrayPayloadMicRefOutputRefCpts = new C1Packet.SPayload[_MicRefOutputRefCpts.Length];
                for (int i = 0; i < _MicRefOutputRefCpts.Length; ++i)
                {
                    _MicRefOutputRefCpts[i].GetPayloadData(out arrayPayloadMicRefOutputRefCpts[i]);
                    arrayPayloadSizeMicRefOutputRefCpts += arrayPayloadMicRefOutputRefCpts[i].Header.PayloadLength;
                }

                UInt32 dataIndex = 0;
                // Worked example: a name payload of length n, location payloads of lengths a and
                // b, and two empty arrays give 8 + n + a + b + 4 + 4 bytes.
                UInt32 payloadSize = cPayloadSize + payloadName.Header.PayloadLength + payloadLocationID.Header.PayloadLength + payloadOutputChannelLocationID.Header.PayloadLength + 4 + 4 + arrayPayloadSizeExclusionOutputRefCpts + arrayPayloadSizeMicRefOutputRefCpts;
                payload.Payload = new byte[payloadSize];

                // BitConverter uses the machine's byte order, so the reader decodes these integers
                // correctly only with the same endianness.
                BitConverter.GetBytes(_OutputRefCustomProps.ID).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);

                BitConverter.GetBytes(_OutputRefCustomProps.OutputRefID).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);

                // dataIndex advances by the header's PayloadLength. That length has to equal the
                // size of the array PayloadToByteArray returns, or later fields would overlap or
                // leave gaps.
                C1Packet.PayloadToByteArray(payloadName).CopyTo(payload.Payload, dataIndex);
                dataIndex += payloadName.Header.PayloadLength;

                C1Packet.PayloadToByteArray(payloadLocationID).CopyTo(payload.Payload, dataIndex);
                dataIndex += payloadLocationID.Header.PayloadLength;

                C1Packet.PayloadToByteArray(payloadOutputChannelLocationID).CopyTo(payload.Payload, dataIndex);
                dataIndex += payloadOutputChannelLocationID.Header.PayloadLength;

                // Writes the stored count, not the array length. The reader uses this count to
                // know how many child payloads follow.
                BitConverter.GetBytes(_ExclusionOutputRefCptsCount).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);

                for (int i = 0; i < arrayPayloadExclusionOutputRefCpts.Length; ++i)
                {
                    C1Packet.PayloadToByteArray(arrayPayloadExclusionOutputRefCpts[i]).CopyTo(payload.Payload, dataIndex);
                    dataIndex += arrayPayloadExclusionOutputRefCpts[i].Header.PayloadLength;
                }

                BitConverter.GetBytes(_MicRefOutputRefCptsCount).CopyTo(payload.Payload, dataIndex);
                dataIndex += sizeof(UInt32);

                for (int i = 0; i < arrayPayloadMicRefOutputRefCpts.Length; ++i)
                {
                    C1Packet.PayloadToByteArray(arrayPayloadMicRefOutputRefCpts[i]).CopyTo(payload.Payload, dataIndex);
                    dataIndex += arrayPayloadMicRefOutputRefCpts[i].Header.PayloadLength;
                }

                // Fills the outer header's length from the finished body.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Reads the fields back in the order GetPayloadData wrote them. It returns false for a
        /// payload of another type, for a failed child, or for any exception. With isCopy true, ID,
        /// Name and LocationID keep their current values, but their bytes are still consumed so
        /// later offsets stay aligned; OutputRefID and OutputChannelLocationID are always applied.
        /// Fields are assigned as they are read, so a failure partway leaves the object partly
        /// updated.
        /// </summary>
        public virtual Boolean SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true)
        {
            Boolean valid = true;
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.OutputRefCustomProps)
            {
                try
                {
                    // With sendNotifications false, per-property events are suppressed and one
                    // combined OutputRefCustomProps event is raised at the end instead.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    UInt32 dataIndex = 0;
                    if (!isCopy) {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    }
                    // The offset advances even when ID is not applied.
                    dataIndex += 4;

                    OutputRefID = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += 4;

                    // The nested payload is always parsed, which moves dataIndex past the name
                    // whether or not the name is applied.
                    C1Packet.SPayload payloadName = C1Packet.ByteArrayToPayload(payload.Payload, ref dataIndex);
                    if (!isCopy) {
                        // Name bytes are decoded as UTF-8. A decoded name over 64 characters fails
                        // validation, and the old name stays.
                        Name = System.Text.Encoding.UTF8.GetString(payloadName.Payload);
                    }

                    C1Packet.SPayload payloadLocationID = C1Packet.ByteArrayToPayload(payload.Payload, ref dataIndex);
                    if (!isCopy) {
                        LocationID.SetPayloadData(payloadLocationID, isCopy, sendNotifications);
                    }

                    C1Packet.SPayload payloadOutputChannelLocationID = C1Packet.ByteArrayToPayload(payload.Payload, ref dataIndex);
                    OutputChannelLocationID.SetPayloadData(payloadOutputChannelLocationID, isCopy, sendNotifications);

                    // The count is checked against the bytes left after it. A larger count throws
                    // into the catch below, and the call returns false without allocating an array
                    // of that size. Example: with a 100-byte body and dataIndex at 60 after the
                    // count, counts up to 40 pass the check.
                    UInt32 exclusionCount = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += 4;
                    if (exclusionCount > (UInt32)payload.Payload.Length - dataIndex)
                    {
                        throw new ArgumentOutOfRangeException("payload");
                    }
                    _ExclusionOutputRefCptsCount = exclusionCount;
                    // Writes the backing fields directly, not through the property, so both count
                    // and array size come from the payload.
                    _ExclusionOutputRefCpts = new COutputRefCpt[_ExclusionOutputRefCptsCount];
                    for (int i = 0; i < _ExclusionOutputRefCptsCount; ++i)
                    {
                        C1Packet.SPayload arrayPayloadExclusionOutputRefCpts = C1Packet.ByteArrayToPayload(payload.Payload, ref dataIndex);
                        ExclusionOutputRefCpts[i] = new COutputRefCpt();
                        // On the first failing child the loop stops, and later slots stay null.
                        // dataIndex was already advanced by ByteArrayToPayload before the child
                        // was decoded. valid stays false even if the rest decodes.
                        if (!ExclusionOutputRefCpts[i].SetPayloadData(arrayPayloadExclusionOutputRefCpts, isCopy, sendNotifications))
                        {
                            valid = false;
                            break;
                        }
                    }

                    // The mic-ref count gets the same remaining-bytes check as the exclusion
                    // count.
                    UInt32 micRefCount = BitConverter.ToUInt32(payload.Payload, (int)dataIndex);
                    dataIndex += 4;
                    if (micRefCount > (UInt32)payload.Payload.Length - dataIndex)
                    {
                        throw new ArgumentOutOfRangeException("payload");
                    }
                    _MicRefOutputRefCptsCount = micRefCount;
                    _MicRefOutputRefCpts = new COutputRefCpt[_MicRefOutputRefCptsCount];
                    for (int i = 0; i < _MicRefOutputRefCptsCount; ++i)
                    {
                        C1Packet.SPayload arrayPayloadMicRefOutputRefCpts = C1Packet.ByteArrayToPayload(payload.Payload, ref dataIndex);
                        MicRefOutputRefCpts[i] = new COutputRefCpt();
                        if (!MicRefOutputRefCpts[i].SetPayloadData(arrayPayloadMicRefOutputRefCpts, isCopy, sendNotifications))
                        {
                            valid = false;
                            break;
                        }
                    }

                    // Reached only when no exception occurred; it restores the flag and raises a
                    // single event for the whole object.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("OutputRefCustomProps");
                    }
                }
                catch
                {
                    // On an exception the flag is restored, but no combined event is raised.
                    valid = false;
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                    }
                }
            }
            else
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Alias with the same behaviour as SetLocationNodes.
        /// </summary>
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// Builds LocationID as the parent path in nodes plus a final node holding this object's ID
        /// and the OutputRefCustomProps type. Example: a three-node parent path gives a four-node
        /// address ending in this object's node. With addNode false nothing changes. The node
        /// captures ID at call time, so a later change to ID does not update the address.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, Boolean addNode = true)
        {
            if (addNode)
            {
                CIDNode node = new CIDNode();
                node.ObjectID = ID;
                node.Type = (uint)Constants.EDataType.OutputRefCustomProps;

                // Copies into a new array, so the caller's nodes array is left unchanged; the node
                // objects themselves are shared.
                CIDNode[] newNodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; ++i)
                {
                    newNodes[i] = nodes[i];
                }
                newNodes[newNodes.Length - 1] = node;

                LocationID.VersionNumber = 1;
                LocationID.IDNode = newNodes;

                C1Packet.SPayload payload;
                LocationID.GetPayloadData(out payload);
                // TotalSize is taken from a serialised form of the new address, so it must be
                // computed after IDNode and VersionNumber are set.
                LocationID.TotalSize =  payload.Header.PayloadLength;
            }
        }

        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Returns this object when the requested path equals LocationID node for node. A longer
        /// path that starts with LocationID goes to GetLocalObjectFromChild, and a shorter or
        /// diverging path gives null. Example: with its own path [A,B], a request for [A,B] gives
        /// this, [A,B,C] goes to the child hook (null in this class), and [A,X] gives null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object result = null;
            CLocationID id = LocationID;
            if (id.IDNode.Length <= locationid.IDNode.Length)
            {
                Boolean equals = true;
                // Compares only the first id.IDNode.Length nodes; the length check above keeps the
                // index inside locationid.IDNode.
                for (UInt16 i = 0; i < id.IDNode.Length; ++i)
                {
                    if (!id.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        equals = false;
                        break;
                    }
                }

                if (equals)
                {
                    if (locationid.IDNode.Length > id.IDNode.Length)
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
        /// Matches paths in the same way as GetLocalObject. On an exact match it copies values from
        /// obj and returns true when obj is a COutputRefCustomProps; any other obj returns false.
        /// </summary>
        public virtual Boolean SetLocalObject(CLocationID locationid, Object obj)
        {
            Boolean result = false;
            CLocationID id = LocationID;
            if (id.IDNode.Length <= locationid.IDNode.Length)
            {
                Boolean equals = true;
                for (UInt16 i = 0; i < id.IDNode.Length; ++i)
                {
                    if (!id.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        equals = false;
                        break;
                    }
                }

                if (equals)
                {
                    if (locationid.IDNode.Length > id.IDNode.Length)
                    {
                        result = SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {
                        if (obj is COutputRefCustomProps)
                        {
                            SetValues((COutputRefCustomProps)obj);
                            result = true;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Resolves the path first. When it names this object, the property ID selects ID,
        /// OutputRefID or Name, and an unknown property ID gives null. Any other resolved object is
        /// called through dynamic, so GetValue is bound at run time, and an object without a
        /// matching GetValue throws RuntimeBinderException.
        /// </summary>
        public virtual Object GetValue(CLocationID locationid, UInt32 propertyid)
        {
            Object result = null;
            Object localobject = GetLocalObject(locationid);
            if (localobject != null)
            {
                if (localobject is COutputRefCustomProps)
                {
                    switch (propertyid)
                    {
                        case 154: result = ID; break;
                        case 66080: result = OutputRefID; break;
                        case 66092: result = Name; break;
                    }
                }
                else
                {
                    result = ((dynamic)localobject).GetValue(locationid, propertyid);
                }
            }
            return result;
        }

        /// <summary>
        /// Once the path names this object, the result is true for any property ID, even when the
        /// ID matches no case or the setter rejects the value. Convert.ToUInt32 throws on a value
        /// it cannot convert, and that exception is not caught here.
        /// </summary>
        public virtual Boolean SetValue(CLocationID locationid, UInt32 propertyid, Object value)
        {
            Boolean result = false;
            Object localobject = GetLocalObject(locationid);
            if (localobject != null)
            {
                if (localobject is COutputRefCustomProps)
                {
                    switch (propertyid)
                    {
                        case 154: ID = Convert.ToUInt32(value); break;
                        case 66080: OutputRefID = Convert.ToUInt32(value); break;
                        case 66092: Name = Convert.ToString(value); break;
                    }
                    result = true;
                }
                else
                {
                    result = ((dynamic)localobject).SetValue(locationid, propertyid, value);
                }
            }
            return result;
        }

        /// <summary>
        /// Appends one element to rootNode named OutputRefCustomProps, or name_OutputRefCustomProps
        /// when name is given. The scalars and stored counts become attributes; the locations, the
        /// two array wrappers and any kept unknown nodes become children. On a failed child the
        /// method returns false early and the element is never added, so rootNode is left
        /// unchanged.
        /// </summary>
        public virtual Boolean ToXml(ref XElement rootNode, String name = "", UInt32 index = 0)
        {
            Boolean valid = true;
            try
            {
                XElement outputrefcustompropsNode = new XElement((name == "") ? "OutputRefCustomProps" : (name + "_" + "OutputRefCustomProps"));
                outputrefcustompropsNode.SetAttributeValue("XmlArrayIndex", index);
                outputrefcustompropsNode.SetAttributeValue("ID", _OutputRefCustomProps.ID);
                outputrefcustompropsNode.SetAttributeValue("OutputRefID", _OutputRefCustomProps.OutputRefID);
                outputrefcustompropsNode.SetAttributeValue("Name", _OutputRefCustomProps.Name);
                // Saved unknown attributes are written after the known ones, so one with a known
                // name would overwrite that value.
                foreach (XAttribute attribute in _UnknownAttributes)
                {
                    outputrefcustompropsNode.SetAttributeValue(attribute.Name, attribute.Value);
                }
                valid = LocationID.ToXml(ref outputrefcustompropsNode, "LocationID", 0);
                if (!valid)
                {
                    return valid;
                }

                valid = OutputChannelLocationID.ToXml(ref outputrefcustompropsNode, "OutputChannelLocationID", 0);
                if (!valid)
                {
                    return valid;
                }

                // The count attribute goes on the parent element, because FromXml reads attributes
                // before the wrapper children and needs the count to size the array.
                outputrefcustompropsNode.SetAttributeValue("_ExclusionOutputRefCptsCount", _ExclusionOutputRefCptsCount);
                XElement exclusionoutputrefcptssNode = new XElement("ExclusionOutputRefCpts");
                // Loops to the stored count, so the count must not exceed the array length.
                for (UInt32 i = 0; i < _ExclusionOutputRefCptsCount; ++i)
                {
                    valid = ExclusionOutputRefCpts[i].ToXml(ref exclusionoutputrefcptssNode, "ExclusionOutputRefCpts", i);
                    if (!valid)
                    {
                        return valid;
                    }
                }
                outputrefcustompropsNode.Add(exclusionoutputrefcptssNode);

                outputrefcustompropsNode.SetAttributeValue("_MicRefOutputRefCptsCount", _MicRefOutputRefCptsCount);
                XElement micrefoutputrefcptssNode = new XElement("MicRefOutputRefCpts");
                for (UInt32 i = 0; i < _MicRefOutputRefCptsCount; ++i)
                {
                    valid = MicRefOutputRefCpts[i].ToXml(ref micrefoutputrefcptssNode, "MicRefOutputRefCpts", i);
                    if (!valid)
                    {
                        return valid;
                    }
                }
                outputrefcustompropsNode.Add(micrefoutputrefcptssNode);

                foreach(XElement node in _UnknownNodes)
                {
                    outputrefcustompropsNode.Add(node);
                }

                rootNode.Add(outputrefcustompropsNode);
            }
            catch
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Reads attributes first, then child elements, so the count attributes are known before
        /// the array wrappers are read. isCopy protects ID and Name and is passed on to the array
        /// items, but both locations are always read with isCopy false. The unknown lists are
        /// cleared first so repeated loads do not accumulate entries. Exceptions, such as a text
        /// node failing the cast to XElement, propagate to the caller.
        /// </summary>
        public virtual Boolean FromXml(XElement rootNode, String name = "", Boolean isCopy = false, Boolean sendNotifications = true)
        {
            Boolean valid = true;
            UInt32 fromXmlArrayIndex = 0;
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            if (!sendNotifications)
            {
                _SendNotification = false;
            }

            // Attributes are matched by LocalName, so namespace prefixes are ignored.
            foreach (XAttribute attribute in rootNode.Attributes())
            {
                switch (attribute.Name.LocalName)
                {
                    case "ID":
                        {
                            if (!isCopy) {
                                ID = Convert.ToUInt32(attribute.Value);
                            }
                        } break;
                    case "OutputRefID": OutputRefID = Convert.ToUInt32(attribute.Value); break;
                    case "Name":
                        {
                            if (!isCopy) {
                                Name = Convert.ToString(attribute.Value);
                            }
                        } break;
                    // Only the count is set here. The array is resized later, when its wrapper
                    // element is met.
                    case "_ExclusionOutputRefCptsCount": _ExclusionOutputRefCptsCount = Convert.ToUInt32(attribute.Value); break;
                    case "_MicRefOutputRefCptsCount": _MicRefOutputRefCptsCount = Convert.ToUInt32(attribute.Value); break;
                    case "XmlArrayIndex": fromXmlArrayIndex = Convert.ToUInt32(attribute.Value); break;
                    default: _UnknownAttributes.Add(attribute); break; // Unknown - save for later
                }
            }

            try
            {
            foreach (XNode node in rootNode.Nodes())
            {
                XElement element = (XElement)node; // No Mixed Content in this object
                switch (element.Name.LocalName)
                {
                    // Each location accepts both its plain element name and the name_LocationID
                    // form.
                    case "LocationID": case "LocationID_LocationID":
                        {
                            valid = LocationID.FromXml(element, "", false);
                            if (!valid)
                            {
                                return valid;
                            }
                        } break;
                    case "OutputChannelLocationID": case "OutputChannelLocationID_LocationID":
                        {
                            valid = OutputChannelLocationID.FromXml(element, "", false);
                            if (!valid)
                            {
                                return valid;
                            }
                        } break;
                    case "ExclusionOutputRefCpts": case "ExclusionOutputRefCpts_OutputRefCpt":
                        {
                            // Rejects a wrapper that has fewer children than the count attribute
                            // declares. Example: a count of 3 with two children returns false.
                            if (_ExclusionOutputRefCptsCount > (UInt32)element.Nodes().Count())
                            {
                                valid = false;
                                return valid;
                            }
                            // Resizing through the property creates an array of null slots. Only
                            // the indices named by children are filled.
                            if (ExclusionOutputRefCpts.Length != _ExclusionOutputRefCptsCount)
                            {
                                ExclusionOutputRefCpts = new COutputRefCpt[_ExclusionOutputRefCptsCount];
                            }
                            foreach (XNode subNode in element.Nodes())
                            {
                                XElement subElement = (XElement)subNode; // No Mixed Content in this object
                                switch (subElement.Name.LocalName)
                                {
                                    case "ExclusionOutputRefCpts": case "ExclusionOutputRefCpts_OutputRefCpt":
                                        {
                                            // Each child's XmlArrayIndex picks its slot, so
                                            // children may appear in any order. A missing
                                            // attribute leaves FirstOrDefault returning null, so
                                            // reading Value throws, and an index at or beyond the
                                            // count throws IndexOutOfRangeException. Slots named
                                            // by no child stay null.
                                            fromXmlArrayIndex = Convert.ToUInt32(subElement.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                            if (ExclusionOutputRefCpts[fromXmlArrayIndex] == null)
                                            {
                                                ExclusionOutputRefCpts[fromXmlArrayIndex] = new COutputRefCpt();
                                            }
                                            valid = ExclusionOutputRefCpts[fromXmlArrayIndex].FromXml(subElement, "", isCopy, sendNotifications);
                                            if (!valid)
                                            {
                                                return valid;
                                            }
                                        } break;
                                    // Unknown children of the wrapper are stored in the
                                    // object-level _UnknownNodes, so ToXml writes them back as
                                    // direct children of this element, not inside the wrapper.
                                    default: _UnknownNodes.Add(subElement); break; // Unknown - save for later
                                }
                            }
                        } break;
                    // Same steps as the exclusion array, applied to the mic-ref array.
                    case "MicRefOutputRefCpts": case "MicRefOutputRefCpts_OutputRefCpt":
                        {
                            if (_MicRefOutputRefCptsCount > (UInt32)element.Nodes().Count())
                            {
                                valid = false;
                                return valid;
                            }
                            if (MicRefOutputRefCpts.Length != _MicRefOutputRefCptsCount)
                            {
                                MicRefOutputRefCpts = new COutputRefCpt[_MicRefOutputRefCptsCount];
                            }
                            foreach (XNode subNode in element.Nodes())
                            {
                                XElement subElement = (XElement)subNode; // No Mixed Content in this object
                                switch (subElement.Name.LocalName)
                                {
                                    case "MicRefOutputRefCpts": case "MicRefOutputRefCpts_OutputRefCpt":
                                        {
                                            fromXmlArrayIndex = Convert.ToUInt32(subElement.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                            if (MicRefOutputRefCpts[fromXmlArrayIndex] == null)
                                            {
                                                MicRefOutputRefCpts[fromXmlArrayIndex] = new COutputRefCpt();
                                            }
                                            valid = MicRefOutputRefCpts[fromXmlArrayIndex].FromXml(subElement, "", isCopy, sendNotifications);
                                            if (!valid)
                                            {
                                                return valid;
                                            }
                                        } break;
                                    default: _UnknownNodes.Add(subElement); break; // Unknown - save for later
                                }
                            }
                        } break;
                    default: _UnknownNodes.Add(element); break; // Unknown - save for later
                }
            }
            }
            finally
            {
                // Always restores the flag, including after early returns and exceptions, but
                // raises no event.
                if (!sendNotifications)
                {
                    _SendNotification = true;
                }
            }

            // Reached only when the loop finishes. The flag is already true from the finally
            // block, and this raises the single combined event.
            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("OutputRefCustomProps");
            }
            return valid;
        }

        /// <summary>
        /// Clears kept unknown data here and in both locations. Array items are not cleared.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();

            LocationID.ClearExtraNodes();

            OutputChannelLocationID.ClearExtraNodes();
        }

        /// <summary>
        /// Passes the flag on to both locations and to each array item up to the stored counts.
        /// </summary>
        public virtual void SetSendNotification(Boolean send = true)
        {
            _SendNotification = send;

            _LocationID.SetSendNotification(send);

            _OutputChannelLocationID.SetSendNotification(send);

            for (int i = 0; i < _ExclusionOutputRefCptsCount; ++i)
            {
                _ExclusionOutputRefCpts[i].SetSendNotification(send);
            }

            for (int i = 0; i < _MicRefOutputRefCptsCount; ++i)
            {
                _MicRefOutputRefCpts[i].SetSendNotification(send);
            }
        }
        #endregion

        #region "Protected Methods"
        /// <summary>
        /// Because id is unsigned, the range test never fails and any value modulo 1 is zero, so
        /// every value passes.
        /// </summary>
        protected Boolean IsValidID(UInt32 id)
        {
            Boolean valid = true;
            if (id < 0 || id > UInt32.MaxValue) {
                valid = false;
            }
            else if (((id - 0) % 1) != 0 && (id != UInt32.MaxValue)) {
                valid = false;
            }
            return valid;
        }

        protected Boolean IsValidOutputRefID(UInt32 outputrefid)
        {
            Boolean valid = true;
            if (outputrefid < 0 || outputrefid > UInt32.MaxValue) {
                valid = false;
            }
            else if (((outputrefid - 0) % 1) != 0 && (outputrefid != UInt32.MaxValue)) {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Accepts non-null strings of 0 to 64 characters. Length counts UTF-16 code units, so a
        /// character outside the Basic Multilingual Plane uses two of the 64.
        /// </summary>
        protected Boolean IsValidName(String name)
        {
            Boolean valid = true;
            if (name == null || name.Length < 0 || name.Length > 64) {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Rebuilds the array at the stored count, with a fresh default item in every slot.
        /// </summary>
        private void SetExclusionOutputRefCptsArray()
        {
            _ExclusionOutputRefCpts = new COutputRefCpt[_ExclusionOutputRefCptsCount];
            for (int i = 0; i < _ExclusionOutputRefCptsCount; ++i)
            {
                _ExclusionOutputRefCpts[i] = new COutputRefCpt();
            }
        }

        /// <summary>
        /// Same rebuild as SetExclusionOutputRefCptsArray, for the mic-ref array.
        /// </summary>
        private void SetMicRefOutputRefCptsArray()
        {
            _MicRefOutputRefCpts = new COutputRefCpt[_MicRefOutputRefCptsCount];
            for (int i = 0; i < _MicRefOutputRefCptsCount; ++i)
            {
                _MicRefOutputRefCpts[i] = new COutputRefCpt();
            }
        }

        public Boolean LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }

        public Boolean OutputChannelLocationIDEquals(CLocationID other)
        {
            return _OutputChannelLocationID.Equals(other);
        }

        /// <summary>
        /// Returns false when the lengths differ and true for two empty arrays; otherwise it stops
        /// at the first unequal pair. A null slot in this array throws NullReferenceException on
        /// Equals.
        /// </summary>
        public Boolean ExclusionOutputRefCptsEquals(COutputRefCpt[] other)
        {
            Boolean equals = true;
            if (_ExclusionOutputRefCpts.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; ++i)
            {
                equals = _ExclusionOutputRefCpts[i].Equals(other[i]);
                if (!equals)
                {
                    break;
                }
            }
            return equals;
        }

        /// <summary>
        /// Same element-by-element comparison as ExclusionOutputRefCptsEquals.
        /// </summary>
        public Boolean MicRefOutputRefCptsEquals(COutputRefCpt[] other)
        {
            Boolean equals = true;
            if (_MicRefOutputRefCpts.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; ++i)
            {
                equals = _MicRefOutputRefCpts[i].Equals(other[i]);
                if (!equals)
                {
                    break;
                }
            }
            return equals;
        }

        /// <summary>
        /// Hook for derived classes that hold children. Here it returns null, so any deeper path
        /// resolves to null.
        /// </summary>
        protected virtual Object GetLocalObjectFromChild(CLocationID locationid) { return null; }

        /// <summary>
        /// Matching hook for writes. Here it returns false, so SetLocalObject fails for any deeper
        /// path.
        /// </summary>
        protected virtual Boolean SetLocalObjectToChild(CLocationID locationid, Object obj) { return false; }
        #endregion

        #region "INotifyPropertyChanged Members"
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when a handler is attached and the flag is on. Changes made while
        /// the flag is off are not queued for later.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
