/*
 * Models a mixer block group as one node in a tree of objects reached by location address: it
 * holds an ID, a ModelID, its own CLocationID path and four CIDList child arrays for input
 * channels, output channels, input groups and output groups. The whole tree can be turned into a
 * binary payload of type 1171 and read back from one, and it can be written to and read from XML,
 * with each child doing its own part of each conversion. Address lookups, object replacement and
 * property reads and writes compare a requested path with this object's IDNode path. On an exact
 * match this object answers; on a longer path that starts with this one, the request is handed to
 * the children in a fixed order. SetLocationNodes builds those paths by appending this object's
 * node to a parent path and passing the result down. Change events go through OnPropertyChanged
 * and are gated by _SendNotification, which bulk loads can turn off and then close with one
 * "MixerBlockGroup" event.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Runtime.InteropServices;


namespace DmsProtocol_V1
{
    /// <summary>
    /// Each of the four child arrays has a matching count field, and the payload and XML formats
    /// both write that count. The public array setters keep the count equal to the array length,
    /// and the loaders assign both from the same number, so changes must keep each pair in step.
    /// </summary>
    public class CMixerBlockGroup : IRRoomRObj, INotifyPropertyChanged
    {
        // Private Properties
        [StructLayout(LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
        private struct SMixerBlockGroup
        {
            /// <summary>
            /// GetPayloadData writes ID and ModelID as the first eight bytes of the payload, ID
            /// first, and SetPayloadData reads them back in the same order.
            /// </summary>
            public UInt32 ID;
            public UInt32 ModelID;
        }

        /// <summary>
        /// Raised only through OnPropertyChanged, so nothing is sent while _SendNotification is
        /// false.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        private CMixerBlockGroup.SMixerBlockGroup _MixerBlockGroup;
        /// <summary>
        /// Created here, so LocationID is not null after construction unless a caller later assigns
        /// null through the setter.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// Paired with _InputChannelsCount. The public setter updates both, while SetPayloadData
        /// and FromXml write the two fields directly.
        /// </summary>
        private CIDList[] _InputChannels;
        /// <summary>
        /// Written as a 4-byte prefix before the input-channel payloads and as the
        /// "_InputChannelsCount" attribute in XML. Loops in ToXml and SetSendNotification are
        /// bounded by this count rather than by the array length.
        /// </summary>
        private UInt32 _InputChannelsCount;
        private CIDList[] _OutputChannels;
        private UInt32 _OutputChannelsCount;
        private CIDList[] _InputGroups;
        private UInt32 _InputGroupsCount;
        private CIDList[] _OutputGroups;
        private UInt32 _OutputGroupsCount;

        /// <summary>
        /// Holds elements that FromXml did not recognise so that ToXml can append them again and a
        /// load-save round trip keeps them. FromXml clears this list at its start.
        /// </summary>
        protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();
        /// <summary>
        /// Holds attributes that FromXml did not recognise. ToXml writes them back after ID and
        /// ModelID.
        /// </summary>
        protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();
        /// <summary>
        /// When false, OnPropertyChanged raises nothing. SetPayloadData and FromXml clear it for a
        /// quiet load and afterwards set it to true, not back to whatever value it had before the
        /// call.
        /// </summary>
        protected bool _SendNotification = true;

        // Constructors
        public CMixerBlockGroup()
        {
            // Starts with zero-length arrays so that Length checks and loops elsewhere never meet
            // a null array. SetDefaultValues then resets the scalar values and the location.
            _InputChannelsCount = 0;
            _InputChannels = new CIDList[_InputChannelsCount];
            _OutputChannelsCount = 0;
            _OutputChannels = new CIDList[_OutputChannelsCount];
            _InputGroupsCount = 0;
            _InputGroups = new CIDList[_InputGroupsCount];
            _OutputGroupsCount = 0;
            _OutputGroups = new CIDList[_OutputGroupsCount];

            // SetDefaultValues is virtual, so a derived override runs here before the derived
            // class's own constructor body has run.
            SetDefaultValues();
        }

        public CMixerBlockGroup(CMixerBlockGroup mixerblockgroup) : this()
        {
            // Runs after this() has built the default state, then copies the source's values and
            // children into new arrays through SetValues. A null source throws.
            SetValues(mixerblockgroup);
        }

        public CMixerBlockGroup(PelreTix.C1Packet.SPayload payload) : this()
        {
            // The bool result is ignored, so a payload whose type is not 1171 leaves the new
            // object in its default state.
            SetPayloadData(payload, false);
        }

        public CMixerBlockGroup(byte[] data) : this()
        {
            // ByteArrayToPayload uses this as the read offset and moves it forward, so starting at
            // zero parses from the first byte of data.
            UInt32 lengthFound = 0;
            PelreTix.C1Packet.SPayload payload = PelreTix.C1Packet.ByteArrayToPayload(data, ref lengthFound);
            // isCopy defaults to false, so ID, ModelID and location are all taken from the bytes.
            // A failed parse is not reported and leaves whatever state was reached.
            SetPayloadData(payload);
        }

        ~CMixerBlockGroup()
        {
        }

        // Properties
        
        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        public UInt32 ID
        {
            get { return _MixerBlockGroup.ID; }
            set
            {
                // The new value is stored only when it differs from the current one and IsValidID
                // accepts it.
                if (value != _MixerBlockGroup.ID)
                {
                    UInt32 tempValue = value;
                    if (tempValue > UInt32.MaxValue)
                        tempValue = UInt32.MaxValue;
                    if (tempValue < 0)
                        tempValue = 0;
                    if (IsValidID(tempValue))
                        _MixerBlockGroup.ID = tempValue;
                }

                // The event fires on every assignment, even when the value was equal or was
                // rejected, as long as notifications are on.
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        public UInt32 ModelID
        {
            get { return _MixerBlockGroup.ModelID; }
            set
            {
                // Values above 4000000000 are clamped before validation. For example, 4100000000
                // becomes 4000000000, which IsValidModelID accepts, so that is the value stored.
                if (value != _MixerBlockGroup.ModelID)
                {
                    UInt32 tempValue = value;
                    if (tempValue > 4000000000)
                        tempValue = 4000000000;
                    if (tempValue < 0)
                        tempValue = 0;
                    if (IsValidModelID(tempValue))
                        _MixerBlockGroup.ModelID = tempValue;
                }

                // As with ID, the event is raised for every assignment, not only when the stored
                // value changes.
                if (_SendNotification)
                {
                    OnPropertyChanged("ModelID");
                }
            }
        }

        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// The setter stores the caller's reference and raises no event, so the caller and this
        /// object then share one CLocationID. Any later change to either one is seen by both.
        /// </summary>
        public CLocationID LocationID
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }

        /// <summary>
        /// Reallocates _InputChannels at the length held in _InputChannelsCount and fills each slot
        /// with a new CIDList, so the count must be set before this runs.
        /// </summary>
        private void SetInputChannelsArray()
        {
            _InputChannels = new CIDList[_InputChannelsCount];
            for (int i = 0; i < _InputChannelsCount; ++i)
            {
                _InputChannels[i] = new CIDList();
            }
        }

        public CIDList[] InputChannels
        {
            get { return _InputChannels; }
            // Stores the caller's array itself and takes the count from its length. A null value
            // is stored first and then throws at value.Length.
            set
            {
                _InputChannels = value;
                _InputChannelsCount = (UInt32)value.Length;
            }
        }

        /// <summary>
        /// Reallocates _OutputChannels from _OutputChannelsCount, with a new CIDList in each slot.
        /// </summary>
        private void SetOutputChannelsArray()
        {
            _OutputChannels = new CIDList[_OutputChannelsCount];
            for (int i = 0; i < _OutputChannelsCount; ++i)
            {
                _OutputChannels[i] = new CIDList();
            }
        }

        public CIDList[] OutputChannels
        {
            get { return _OutputChannels; }
            // Keeps _OutputChannelsCount equal to the stored array's length. The array is shared
            // with the caller, not copied.
            set
            {
                _OutputChannels = value;
                _OutputChannelsCount = (UInt32)value.Length;
            }
        }

        /// <summary>
        /// Reallocates _InputGroups from _InputGroupsCount, with a new CIDList in each slot.
        /// </summary>
        private void SetInputGroupsArray()
        {
            _InputGroups = new CIDList[_InputGroupsCount];
            for (int i = 0; i < _InputGroupsCount; ++i)
            {
                _InputGroups[i] = new CIDList();
            }
        }

        public CIDList[] InputGroups
        {
            get { return _InputGroups; }
            // Keeps _InputGroupsCount equal to the stored array's length. The array is shared with
            // the caller.
            set
            {
                _InputGroups = value;
                _InputGroupsCount = (UInt32)value.Length;
            }
        }

        /// <summary>
        /// Reallocates _OutputGroups from _OutputGroupsCount, with a new CIDList in each slot.
        /// </summary>
        private void SetOutputGroupsArray()
        {
            _OutputGroups = new CIDList[_OutputGroupsCount];
            for (int i = 0; i < _OutputGroupsCount; ++i)
            {
                _OutputGroups[i] = new CIDList();
            }
        }

        public CIDList[] OutputGroups
        {
            get { return _OutputGroups; }
            // Keeps _OutputGroupsCount equal to the stored array's length. The array is shared
            // with the caller.
            set
            {
                _OutputGroups = value;
                _OutputGroupsCount = (UInt32)value.Length;
            }
        }

        /// <summary>
        /// Static metadata gives callers each property's range, default, step, precision and
        /// read-only flag. For ID the range is the full UInt32 range.
        /// </summary>
        public static UInt32 ID_Max { get { return UInt32.MaxValue; } }

        public static UInt32 ID_Min { get { return 0; } }

        public static UInt32 ID_Default { get { return 0; } }

        public static UInt32 ID_Increment { get { return 1; } }

        public static byte ID_Precision { get { return 1; } }

        public static bool ID_ReadOnly { get { return false; } }

        public static UInt32 ID_ArrayCount { get { return 0; } }

        public static string ID_Description
        {
            get
            {
                return "ID is a value that will uniquely identify an object.";
            }
        }

        /// <summary>
        /// GetValue and SetValue use 154 as the property id that selects ID.
        /// </summary>
        public static UInt32 ID_PropertyID { get { return 154; } }

        /// <summary>
        /// Matches both the clamp in the ModelID setter and the upper bound in IsValidModelID.
        /// </summary>
        public static UInt32 ModelID_Max { get { return 4000000000; } }

        public static UInt32 ModelID_Min { get { return 0; } }

        public static UInt32 ModelID_Default { get { return 0; } }

        public static UInt32 ModelID_Increment { get { return 1; } }

        public static byte ModelID_Precision { get { return 1; } }

        public static bool ModelID_ReadOnly { get { return false; } }

        public static UInt32 ModelID_ArrayCount { get { return 0; } }

        public static string ModelID_Description
        {
            get
            {
                return "ID of the parent object (logical component for example)";
            }
        }

        /// <summary>
        /// GetValue and SetValue use 232 as the property id that selects ModelID.
        /// </summary>
        public static UInt32 ModelID_PropertyID { get { return 232; } }

        // Public Methods

        public virtual void SetDefaultValues()
        {
            // ID and ModelID are reset through their setters, so validation runs and change events
            // fire when notifications are on.
            ID = 0;
            ModelID = 0;
            // Resets the existing CLocationID in place, so any other holder of the same reference
            // also sees the reset.
            LocationID.SetDefaultValues();
            _InputChannelsCount = 0;
            // The count is zeroed before the setter runs and the setter sets it again from the new
            // array's length. The loop that follows fills each slot with a CIDList whose ID is its
            // index, and at the current count of zero it does not run.
            InputChannels = new CIDList[_InputChannelsCount];
            for (int i = 0; i < _InputChannels.Length; ++i)
            {
                InputChannels[i] = new CIDList();
                InputChannels[i].ID = (UInt32)i;
            }
            _OutputChannelsCount = 0;
            // Same reset for output channels: an empty array, with the count kept at zero.
            OutputChannels = new CIDList[_OutputChannelsCount];
            for (int i = 0; i < _OutputChannels.Length; ++i)
            {
                OutputChannels[i] = new CIDList();
                OutputChannels[i].ID = (UInt32)i;
            }
            _InputGroupsCount = 0;
            // Same reset for input groups.
            InputGroups = new CIDList[_InputGroupsCount];
            for (int i = 0; i < _InputGroups.Length; ++i)
            {
                InputGroups[i] = new CIDList();
                InputGroups[i].ID = (UInt32)i;
            }
            _OutputGroupsCount = 0;
            // Same reset for output groups.
            OutputGroups = new CIDList[_OutputGroupsCount];
            for (int i = 0; i < _OutputGroups.Length; ++i)
            {
                OutputGroups[i] = new CIDList();
                OutputGroups[i].ID = (UInt32)i;
            }
        }

        public void SetValues(CMixerBlockGroup mixerblockgroup)
        {
            // ID and ModelID pass through their setters, so the source's values are validated
            // again and events fire. A null source throws here before anything is changed.
            ID = mixerblockgroup.ID;
            ModelID = mixerblockgroup.ModelID;
            // A new CLocationID is built from the source's location, so the two objects do not
            // share that reference after the copy.
            LocationID = new CLocationID(mixerblockgroup.LocationID);
            // Each array is rebuilt at the source's length through the setter, which also updates
            // the count. Each slot is then filled by the CIDList(CIDList) constructor, so the
            // arrays themselves are never shared.
            InputChannels = new CIDList[mixerblockgroup.InputChannels.Length];
            for (int i = 0; i < InputChannels.Length; ++i)
            {
                InputChannels[i] = new CIDList(mixerblockgroup.InputChannels[i]);
            }
            OutputChannels = new CIDList[mixerblockgroup.OutputChannels.Length];
            for (int i = 0; i < OutputChannels.Length; ++i)
            {
                OutputChannels[i] = new CIDList(mixerblockgroup.OutputChannels[i]);
            }
            InputGroups = new CIDList[mixerblockgroup.InputGroups.Length];
            for (int i = 0; i < InputGroups.Length; ++i)
            {
                InputGroups[i] = new CIDList(mixerblockgroup.InputGroups[i]);
            }
            OutputGroups = new CIDList[mixerblockgroup.OutputGroups.Length];
            for (int i = 0; i < OutputGroups.Length; ++i)
            {
                OutputGroups[i] = new CIDList(mixerblockgroup.OutputGroups[i]);
            }
        }

        public bool LocationIDEquals(CLocationID other)
        {
            // Delegates to CLocationID.Equals. A null _LocationID would throw here.
            return _LocationID.Equals(other);
        }

        /// <summary>
        /// Arrays of different lengths are unequal at once. Otherwise elements are compared with
        /// CIDList.Equals in index order, stopping at the first mismatch. For example, with two
        /// arrays of two elements where only the second differs, the result is false; two empty
        /// arrays are equal. A null argument throws at other.Length.
        /// </summary>
        public bool InputChannelsEquals(CIDList[] other)
        {
            bool isSame = true;

            if (_InputChannels.Length != other.Length)
                return false;

            for (int i = 0; i < other.Length; ++i)
            {
                isSame = _InputChannels[i].Equals(other[i]);
                if (!isSame)
                    break;
            }
            return isSame;
        }

        /// <summary>
        /// Same length-then-elementwise rule as InputChannelsEquals, applied to output channels.
        /// </summary>
        public bool OutputChannelsEquals(CIDList[] other)
        {
            bool isSame = true;

            if (_OutputChannels.Length != other.Length)
                return false;

            for (int i = 0; i < other.Length; ++i)
            {
                isSame = _OutputChannels[i].Equals(other[i]);
                if (!isSame)
                    break;
            }
            return isSame;
        }

        /// <summary>
        /// Same length-then-elementwise rule, applied to input groups.
        /// </summary>
        public bool InputGroupsEquals(CIDList[] other)
        {
            bool isSame = true;

            if (_InputGroups.Length != other.Length)
                return false;

            for (int i = 0; i < other.Length; ++i)
            {
                isSame = _InputGroups[i].Equals(other[i]);
                if (!isSame)
                    break;
            }
            return isSame;
        }

        /// <summary>
        /// Same length-then-elementwise rule, applied to output groups.
        /// </summary>
        public bool OutputGroupsEquals(CIDList[] other)
        {
            bool isSame = true;

            if (_OutputGroups.Length != other.Length)
                return false;

            for (int i = 0; i < other.Length; ++i)
            {
                isSame = _OutputGroups[i].Equals(other[i]);
                if (!isSame)
                    break;
            }
            return isSame;
        }

        public override bool Equals(object other)
        {
            // The type test comes first, so null or any other type returns false before the casts
            // run. Unknown XML nodes, unknown attributes and the notification flag are not part of
            // the comparison.
            return (other is CMixerBlockGroup
                && _MixerBlockGroup.ID == ((CMixerBlockGroup)other)._MixerBlockGroup.ID
                && _MixerBlockGroup.ModelID == ((CMixerBlockGroup)other)._MixerBlockGroup.ModelID
                && _LocationID.Equals(((CMixerBlockGroup)other)._LocationID)
                && InputChannelsEquals(((CMixerBlockGroup)other)._InputChannels)
                && OutputChannelsEquals(((CMixerBlockGroup)other)._OutputChannels)
                && InputGroupsEquals(((CMixerBlockGroup)other)._InputGroups)
                && OutputGroupsEquals(((CMixerBlockGroup)other)._OutputGroups)
            );
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (
                IsValidID(_MixerBlockGroup.ID)
                || IsValidModelID(_MixerBlockGroup.ModelID)
            );
        }

        /// <summary>
        /// Works in two passes. First the location and every child are turned into payloads so
        /// their lengths are known; then a buffer of exactly the total size is allocated and
        /// filled. The layout is ID (4 bytes), ModelID (4), the location payload, and then for each
        /// array in turn a 4-byte count followed by each element's payload. Any exception returns
        /// false.
        /// </summary>
        public virtual bool GetPayloadData(out PelreTix.C1Packet.SPayload payload)
        {
            bool success = true;
            // 1171 is the payload type that SetPayloadData requires, and it is also the node Type
            // added by SetLocationNodes.
            PelreTix.C1Packet.InitPayload(out payload, 1171, 10);
            try
            {
                PelreTix.C1Packet.SPayload tempPayloadLocationID;
                _LocationID.GetPayloadData(out tempPayloadLocationID);

                // Sums the child payload lengths across all four arrays so the buffer size can be
                // known before any byte is written.
                UInt32 tempLength = 0;
                PelreTix.C1Packet.SPayload[] tempPayloadInputChannelsArray = new PelreTix.C1Packet.SPayload[_InputChannels.Length];
                for (int i = 0; i < _InputChannels.Length; ++i)
                {
                    _InputChannels[i].GetPayloadData(out tempPayloadInputChannelsArray[i]);
                    tempLength += tempPayloadInputChannelsArray[i].Header.PayloadLength;
                }
                PelreTix.C1Packet.SPayload[] tempPayloadOutputChannelsArray = new PelreTix.C1Packet.SPayload[_OutputChannels.Length];
                for (int i = 0; i < _OutputChannels.Length; ++i)
                {
                    _OutputChannels[i].GetPayloadData(out tempPayloadOutputChannelsArray[i]);
                    tempLength += tempPayloadOutputChannelsArray[i].Header.PayloadLength;
                }
                PelreTix.C1Packet.SPayload[] tempPayloadInputGroupsArray = new PelreTix.C1Packet.SPayload[_InputGroups.Length];
                for (int i = 0; i < _InputGroups.Length; ++i)
                {
                    _InputGroups[i].GetPayloadData(out tempPayloadInputGroupsArray[i]);
                    tempLength += tempPayloadInputGroupsArray[i].Header.PayloadLength;
                }
                PelreTix.C1Packet.SPayload[] tempPayloadOutputGroupsArray = new PelreTix.C1Packet.SPayload[_OutputGroups.Length];
                for (int i = 0; i < _OutputGroups.Length; ++i)
                {
                    _OutputGroups[i].GetPayloadData(out tempPayloadOutputGroupsArray[i]);
                    tempLength += tempPayloadOutputGroupsArray[i].Header.PayloadLength;
                }

                UInt32 dataOffset = 0;
                // Fixed parts plus the location plus the children. For example, a 20-byte
                // location, one 12-byte input channel and three empty arrays give 8 + 20 + 16 + 12
                // = 56 bytes.
                UInt32 tempDataSize = 8 + tempPayloadLocationID.Header.PayloadLength + 4 + 4 + 4 + 4 + tempLength;
                payload.Payload = new byte[tempDataSize];
                // BitConverter writes in the machine's byte order, which matches the BitConverter
                // reads in SetPayloadData.
                BitConverter.GetBytes(_MixerBlockGroup.ID).CopyTo(payload.Payload, dataOffset);
                dataOffset += 4;
                BitConverter.GetBytes(_MixerBlockGroup.ModelID).CopyTo(payload.Payload, dataOffset);
                dataOffset += 4;
                // Each embedded payload is copied at the running offset, and the offset is then
                // moved forward by that payload's Header.PayloadLength, the same figure used to
                // size the buffer.
                PelreTix.C1Packet.PayloadToByteArray(tempPayloadLocationID).CopyTo(payload.Payload, dataOffset);
                dataOffset += tempPayloadLocationID.Header.PayloadLength;
                // Writes the count field, while the loop that follows uses the array length. The
                // setters and loaders keep these two equal.
                BitConverter.GetBytes(_InputChannelsCount).CopyTo(payload.Payload, dataOffset);
                dataOffset += 4;
                for (int i = 0; i < tempPayloadInputChannelsArray.Length; ++i)
                {
                    PelreTix.C1Packet.PayloadToByteArray(tempPayloadInputChannelsArray[i]).CopyTo(payload.Payload, dataOffset);
                    dataOffset += tempPayloadInputChannelsArray[i].Header.PayloadLength;
                }
                // Output-channel section: a 4-byte count, then each element's payload.
                BitConverter.GetBytes(_OutputChannelsCount).CopyTo(payload.Payload, dataOffset);
                dataOffset += 4;
                for (int i = 0; i < tempPayloadOutputChannelsArray.Length; ++i)
                {
                    PelreTix.C1Packet.PayloadToByteArray(tempPayloadOutputChannelsArray[i]).CopyTo(payload.Payload, dataOffset);
                    dataOffset += tempPayloadOutputChannelsArray[i].Header.PayloadLength;
                }
                // Input-group section, in the same format.
                BitConverter.GetBytes(_InputGroupsCount).CopyTo(payload.Payload, dataOffset);
                dataOffset += 4;
                for (int i = 0; i < tempPayloadInputGroupsArray.Length; ++i)
                {
                    PelreTix.C1Packet.PayloadToByteArray(tempPayloadInputGroupsArray[i]).CopyTo(payload.Payload, dataOffset);
                    dataOffset += tempPayloadInputGroupsArray[i].Header.PayloadLength;
                }
                // Output-group section, written last. SetPayloadData reads the four sections in
                // this same order.
                BitConverter.GetBytes(_OutputGroupsCount).CopyTo(payload.Payload, dataOffset);
                dataOffset += 4;
                for (int i = 0; i < tempPayloadOutputGroupsArray.Length; ++i)
                {
                    PelreTix.C1Packet.PayloadToByteArray(tempPayloadOutputGroupsArray[i]).CopyTo(payload.Payload, dataOffset);
                    dataOffset += tempPayloadOutputGroupsArray[i].Header.PayloadLength;
                }
                // The header length is set here, after the buffer is complete. A parent that sizes
                // this object by Header.PayloadLength, as this method does for its children,
                // relies on it.
                PelreTix.C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception along the way, such as one thrown by a child, makes the result
                // false. The payload may then be only partly built.
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Reads the layout written by GetPayloadData, but only for payload type 1171; any other
        /// type returns false with nothing changed. With isCopy set, ID, ModelID and location are
        /// stepped over without being stored, while all four child arrays are still replaced.
        /// </summary>
        public virtual bool SetPayloadData(PelreTix.C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            if (payload.Header.PayloadType == 1171)
            {
                try
                {
                    // With notifications off, the property setters below stay quiet and a single
                    // "MixerBlockGroup" change is raised at the end instead. If an exception is
                    // thrown midway, the catch restores the flag.
                    if (!sendNotifications)
                        _SendNotification = false;

                    UInt32 dataOffset = 0;
                    // ID comes from bytes 0 to 3 and ModelID from bytes 4 to 7. The offset moves
                    // forward even when isCopy skips the assignment, so later fields stay aligned.
                    if (!isCopy) ID = BitConverter.ToUInt32(payload.Payload, (int)dataOffset);
                    dataOffset += 4;
                    if (!isCopy) ModelID = BitConverter.ToUInt32(payload.Payload, (int)dataOffset);
                    dataOffset += 4;
                    // Parses the embedded location and moves dataOffset past it whether or not it
                    // is applied, so the count that follows is read at the right position.
                    PelreTix.C1Packet.SPayload tempPayload = PelreTix.C1Packet.ByteArrayToPayload(payload.Payload, ref dataOffset);
                    if (!isCopy) LocationID.SetPayloadData(tempPayload, isCopy, sendNotifications);
                    // ReadCount throws into the catch below when the count is larger than the
                    // number of bytes still left after it.
                    _InputChannelsCount = ReadCount(payload.Payload, ref dataOffset);
                    // The field is assigned directly rather than through the setter. Count and
                    // array stay matched because both come from the same value.
                    _InputChannels = new CIDList[_InputChannelsCount];
                    for (int i = 0; i < _InputChannelsCount; ++i)
                    {
                        PelreTix.C1Packet.SPayload tempPayloadInputChannelsArray = PelreTix.C1Packet.ByteArrayToPayload(payload.Payload, ref dataOffset);
                        InputChannels[i] = new CIDList();
                        // A child that rejects its payload sets success to false and stops this
                        // loop. The following sections are still read, and the method returns
                        // false.
                        if (!InputChannels[i].SetPayloadData(tempPayloadInputChannelsArray, isCopy, sendNotifications))
                        {
                            success = false;
                            break;
                        }
                    }
                    // Output-channel section, read in the same way.
                    _OutputChannelsCount = ReadCount(payload.Payload, ref dataOffset);
                    _OutputChannels = new CIDList[_OutputChannelsCount];
                    for (int i = 0; i < _OutputChannelsCount; ++i)
                    {
                        PelreTix.C1Packet.SPayload tempPayloadOutputChannelsArray = PelreTix.C1Packet.ByteArrayToPayload(payload.Payload, ref dataOffset);
                        OutputChannels[i] = new CIDList();
                        if (!OutputChannels[i].SetPayloadData(tempPayloadOutputChannelsArray, isCopy, sendNotifications))
                        {
                            success = false;
                            break;
                        }
                    }
                    // Input-group section.
                    _InputGroupsCount = ReadCount(payload.Payload, ref dataOffset);
                    _InputGroups = new CIDList[_InputGroupsCount];
                    for (int i = 0; i < _InputGroupsCount; ++i)
                    {
                        PelreTix.C1Packet.SPayload tempPayloadInputGroupsArray = PelreTix.C1Packet.ByteArrayToPayload(payload.Payload, ref dataOffset);
                        InputGroups[i] = new CIDList();
                        if (!InputGroups[i].SetPayloadData(tempPayloadInputGroupsArray, isCopy, sendNotifications))
                        {
                            success = false;
                            break;
                        }
                    }
                    // Output-group section, the last one in the layout.
                    _OutputGroupsCount = ReadCount(payload.Payload, ref dataOffset);
                    _OutputGroups = new CIDList[_OutputGroupsCount];
                    for (int i = 0; i < _OutputGroupsCount; ++i)
                    {
                        PelreTix.C1Packet.SPayload tempPayloadOutputGroupsArray = PelreTix.C1Packet.ByteArrayToPayload(payload.Payload, ref dataOffset);
                        OutputGroups[i] = new CIDList();
                        if (!OutputGroups[i].SetPayloadData(tempPayloadOutputGroupsArray, isCopy, sendNotifications))
                        {
                            success = false;
                            break;
                        }
                    }

                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("MixerBlockGroup");
                    }
                }
                catch
                {
                    // Fields assigned before the exception keep their new values; only the return
                    // value signals the failure.
                    if (!sendNotifications)
                        _SendNotification = true;
                    success = false;
                }
            }
            else success = false;

            return success;
        }

        /// <summary>
        /// Another name for SetLocationNodes.
        /// </summary>
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// With addNode set, this object's path becomes the parent path plus one node, with
        /// ObjectID equal to the current ID and Type equal to 1171. For example, a parent path of
        /// two nodes gives a path of three with this node last. ID is copied at call time, so the
        /// method must be run again after ID changes. A null nodes array throws.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode node = new CIDNode();
                node.ObjectID = ID;
                node.Type = 1171;
                CIDNode[] nodesArray = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; ++i)
                {
                    nodesArray[i] = nodes[i];
                }
                nodesArray[nodesArray.Length - 1] = node;
                // VersionNumber and IDNode are set before serialising, so the length read back for
                // TotalSize reflects the new path.
                LocationID.VersionNumber = 1;
                LocationID.IDNode = nodesArray;
                PelreTix.C1Packet.SPayload tempPayload;
                LocationID.GetPayloadData(out tempPayload);
                LocationID.TotalSize = tempPayload.Header.PayloadLength;
            }

            // Every child receives this object's path and is asked to add its own node, so each
            // child's address extends this object's address. When addNode is false, the children
            // receive the current path unchanged.
            foreach (CIDList inputchannelsnode in _InputChannels)
            {
                inputchannelsnode.SetLocationNodes(LocationID.IDNode, true);
            }
            foreach (CIDList outputchannelsnode in _OutputChannels)
            {
                outputchannelsnode.SetLocationNodes(LocationID.IDNode, true);
            }
            foreach (CIDList inputgroupsnode in _InputGroups)
            {
                inputgroupsnode.SetLocationNodes(LocationID.IDNode, true);
            }
            foreach (CIDList outputgroupsnode in _OutputGroups)
            {
                outputgroupsnode.SetLocationNodes(LocationID.IDNode, true);
            }
        }

        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Another name for GetLocalObject.
        /// </summary>
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Another name for GetLocalObject.
        /// </summary>
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Checks whether this object's path is a prefix of the requested one. For example, with
        /// this path [A,B]: [A,B] returns this, [A,B,C] is searched among the children, and [A] or
        /// [A,X] returns null. Node comparison uses CIDNode.Equals.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object findObj = null;
            CLocationID myLocID = LocationID;

            if (myLocID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool match = true;
                for (UInt16 i = 0; i < myLocID.IDNode.Length; ++i)
                {
                    if (!myLocID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        match = false;
                        break;
                    }
                }

                if (match)
                {
                    // Longer addresses are handed to GetLocalObjectFromChild. An exact match
                    // returns this object.
                    if (locationid.IDNode.Length > myLocID.IDNode.Length)
                        findObj = GetLocalObjectFromChild(locationid);
                    else
                        findObj = this;
                }
            }
            return findObj;
        }

        /// <summary>
        /// Uses the same prefix rule as GetLocalObject. On an exact match, values are copied into
        /// this instance through SetValues rather than the reference being replaced, so existing
        /// holders of this object see the new contents. A match with an object that is not a
        /// CMixerBlockGroup returns false.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            CLocationID myLocID = LocationID;
            bool success = false;

            if (myLocID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool match = true;
                for (UInt16 i = 0; i < myLocID.IDNode.Length; ++i)
                {
                    if (!myLocID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        match = false;
                        break;
                    }
                }

                if (match)
                {
                    if (locationid.IDNode.Length > myLocID.IDNode.Length)
                        success = SetLocalObjectToChild(locationid, obj);
                    else if (obj is CMixerBlockGroup)
                    {
                        SetValues((CMixerBlockGroup)obj);
                        success = true;
                    }
                }
            }
            return success;
        }

        /// <summary>
        /// An address that resolves to nothing returns null. On an exact match, property id 154
        /// returns ID and 232 returns ModelID; any other id returns null.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, UInt32 propertyid)
        {
            object ret = null;
            dynamic tempObj = GetLocalObject(locationid);
            if (tempObj != null)
            {
                if (tempObj is CMixerBlockGroup)
                {
                    switch (propertyid)
                    {
                                    case  154:
                        ret = ID;
                        break;
                    case 232:
                        ret = ModelID;
                        break;
                    }
                }
                else
                    ret = tempObj.GetValue(locationid, propertyid);
            }

            return ret;
        }

        /// <summary>
        /// Another name for SetValue.
        /// </summary>
        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        /// <summary>
        /// Another name for GetValue.
        /// </summary>
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// Finds the target with GetLocalObject. Deeper addresses are forwarded to the resolved
        /// child's SetValue through dynamic dispatch; an unresolved address returns false.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, object value)
        {
            bool success = false;

            dynamic tempObj = GetLocalObject(locationid);

            if (tempObj != null)
            {
                if (tempObj is CMixerBlockGroup)
                {
                    switch (propertyid)
                    {
                    case 154:
                        // Convert.ToUInt32 throws on non-numeric or out-of-range input, and that
                        // exception is not caught here. The setter then applies its own
                        // validation.
                        ID = Convert.ToUInt32(value);
                        break;
                    case 232:
                        ModelID = Convert.ToUInt32(value);
                        break;
                    default:
                        break;
                    }
                    success = true;
                }
                else
                    success = tempObj.SetValue(locationid, propertyid, value);
            }
            return success;
        }

        /// <summary>
        /// Builds the whole element first and adds it to rootNode only at the end, so a failing
        /// child leaves rootNode unchanged. The element is named "MixerBlockGroup", or for example
        /// "Foo_MixerBlockGroup" when name is "Foo", and index is stored as the XmlArrayIndex
        /// attribute.
        /// </summary>
        public virtual bool ToXml(ref System.Xml.Linq.XElement rootNode, string name = "", uint index = 0)
        {
            bool success = true;
            try
            {
                XElement tempClassElement = new XElement(name == "" ? "MixerBlockGroup" : name + "_MixerBlockGroup");
                tempClassElement.SetAttributeValue("XmlArrayIndex", index);

                tempClassElement.SetAttributeValue("ID", _MixerBlockGroup.ID);
                tempClassElement.SetAttributeValue("ModelID", _MixerBlockGroup.ModelID);

                // Restores the attributes that FromXml kept aside, so unrecognised data survives a
                // round trip.
                foreach (XAttribute attr in _UnknownAttributes)
                {
                    tempClassElement.SetAttributeValue(attr.Name, attr.Value);
                }

                // The location becomes a child element. FromXml accepts it under either
                // "LocationID" or "LocationID_LocationID".
                success = LocationID.ToXml(ref tempClassElement, "LocationID");
                if (!success) return success;

                // FromXml reads this count before it reads the container and checks that the
                // container holds at least this many elements.
                tempClassElement.SetAttributeValue("_InputChannelsCount", _InputChannelsCount);

                XElement tempInputChannelsElement = new XElement("InputChannels");
                for (UInt32 i = 0; i < _InputChannelsCount; ++i)
                {
                    // Each child is written with the container's name and its index. FromXml reads
                    // that index from XmlArrayIndex to put the child back in the same slot.
                    success = InputChannels[i].ToXml(ref tempInputChannelsElement, "InputChannels", i);
                    if (!success) return success;
                }
                tempClassElement.Add(tempInputChannelsElement);
                tempClassElement.SetAttributeValue("_OutputChannelsCount", _OutputChannelsCount);

                // Output channels follow the same count-attribute and container pattern.
                XElement tempOutputChannelsElement = new XElement("OutputChannels");
                for (UInt32 i = 0; i < _OutputChannelsCount; ++i)
                {
                    success = OutputChannels[i].ToXml(ref tempOutputChannelsElement, "OutputChannels", i);
                    if (!success) return success;
                }
                tempClassElement.Add(tempOutputChannelsElement);
                tempClassElement.SetAttributeValue("_InputGroupsCount", _InputGroupsCount);

                // Input groups follow the same pattern.
                XElement tempInputGroupsElement = new XElement("InputGroups");
                for (UInt32 i = 0; i < _InputGroupsCount; ++i)
                {
                    success = InputGroups[i].ToXml(ref tempInputGroupsElement, "InputGroups", i);
                    if (!success) return success;
                }
                tempClassElement.Add(tempInputGroupsElement);
                tempClassElement.SetAttributeValue("_OutputGroupsCount", _OutputGroupsCount);

                // Output groups follow the same pattern.
                XElement tempOutputGroupsElement = new XElement("OutputGroups");
                for (UInt32 i = 0; i < _OutputGroupsCount; ++i)
                {
                    success = OutputGroups[i].ToXml(ref tempOutputGroupsElement, "OutputGroups", i);
                    if (!success) return success;
                }
                tempClassElement.Add(tempOutputGroupsElement);

                // Unrecognised elements kept by FromXml are appended after the known containers.
                foreach (XElement node in _UnknownNodes)
                {
                    tempClassElement.Add(node);
                }

                rootNode.Add(tempClassElement);
            }
            catch
            {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Reads the attributes and children of rootNode itself, so the caller passes this object's
        /// own element, not its parent. All attributes are read before any child element, so every
        /// count is known before the containers are processed, whatever order the attributes appear
        /// in. With isCopy set, ID and ModelID are skipped.
        /// </summary>
        public virtual bool FromXml(System.Xml.Linq.XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            uint tempIndex = 0;

            // Cleared first so that repeated loads do not pile up unknown data.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            if (!sendNotifications)
                _SendNotification = false;

            foreach (XAttribute attrNode in rootNode.Attributes())
            {
                switch (attrNode.Name.LocalName)
                {
                case "ID":
                    if (!isCopy) ID = Convert.ToUInt32(attrNode.Value);
                    break;
                case "ModelID":
                    if (!isCopy) ModelID = Convert.ToUInt32(attrNode.Value);
                    break;
                case "_InputChannelsCount":
                    // Stored directly. The matching container check further down depends on this
                    // value.
                    _InputChannelsCount = Convert.ToUInt32(attrNode.Value );
                    break;
                case "_OutputChannelsCount":
                    _OutputChannelsCount = Convert.ToUInt32(attrNode.Value );
                    break;
                case "_InputGroupsCount":
                    _InputGroupsCount = Convert.ToUInt32(attrNode.Value );
                    break;
                case "_OutputGroupsCount":
                    _OutputGroupsCount = Convert.ToUInt32(attrNode.Value );
                    break;
                case "XmlArrayIndex":
                    // Read into tempIndex, which the container loops later reuse as the slot
                    // index.
                    tempIndex = Convert.ToUInt32(attrNode.Value);
                    break;
                default:
                    _UnknownAttributes.Add(attrNode);
                    break;
                }
            }

            // Elements() skips text and comment nodes, so only elements are read here.
            foreach (XElement eleNode in rootNode.Elements())
            {
                switch (eleNode.Name.LocalName)
                {
                case "LocationID":
                case "LocationID_LocationID":
                    // Parsed into the existing LocationID object. A failure ends the load at once.
                    success = LocationID.FromXml(eleNode);
                    if (!success) return success;
                    break;
                case "InputChannels":
                case "InputChannels_IDList":
                    {
                        // A container with fewer elements than the count fails. For example, a
                        // count of 3 with two child elements returns false.
                        if (_InputChannelsCount > eleNode.Elements().Count())
                            return false;

                        // The array is reallocated only when its length differs from the count, so
                        // existing children of the right size are updated in place. A new array
                        // starts with null slots, which are filled below as indexes arrive.
                        if (InputChannels.Length != _InputChannelsCount)
                        {
                            InputChannels = new CIDList[_InputChannelsCount];
                        }

                        foreach (XElement propertyNode in eleNode.Elements())
                        {
                            string tempName = propertyNode.Name.LocalName;
                            if ((tempName == "InputChannels") || (tempName == "InputChannels_IDList"))
                            {
                                // The slot comes from each element's XmlArrayIndex. A missing
                                // attribute throws NullReferenceException, and an index at or
                                // beyond the count throws IndexOutOfRangeException; this method
                                // does not catch either.
                                tempIndex = Convert.ToUInt32(propertyNode.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                if (InputChannels[tempIndex] == null)
                                {
                                    InputChannels[tempIndex] = new CIDList();
                                }

                                success = InputChannels[tempIndex].FromXml(propertyNode, "", isCopy, sendNotifications);
                                if (!success)
                                    return success;
                            }
                            else _UnknownNodes.Add(eleNode);
                        }
                    }
                    break;
                // Output channels are read the same way, checked against _OutputChannelsCount.
                case "OutputChannels":
                case "OutputChannels_IDList":
                    {
                        if (_OutputChannelsCount > eleNode.Elements().Count())
                            return false;

                        if (OutputChannels.Length != _OutputChannelsCount)
                        {
                            OutputChannels = new CIDList[_OutputChannelsCount];
                        }

                        foreach (XElement propertyNode in eleNode.Elements())
                        {
                            string tempName = propertyNode.Name.LocalName;
                            if ((tempName == "OutputChannels") || (tempName == "OutputChannels_IDList"))
                            {
                                tempIndex = Convert.ToUInt32(propertyNode.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                if (OutputChannels[tempIndex] == null)
                                {
                                    OutputChannels[tempIndex] = new CIDList();
                                }

                                success = OutputChannels[tempIndex].FromXml(propertyNode, "", isCopy, sendNotifications);
                                if (!success)
                                    return success;
                            }
                            else _UnknownNodes.Add(eleNode);
                        }
                    }
                    break;
                // Input groups are read the same way, checked against _InputGroupsCount.
                case "InputGroups":
                case "InputGroups_IDList":
                    {
                        if (_InputGroupsCount > eleNode.Elements().Count())
                            return false;

                        if (InputGroups.Length != _InputGroupsCount)
                        {
                            InputGroups = new CIDList[_InputGroupsCount];
                        }

                        foreach (XElement propertyNode in eleNode.Elements())
                        {
                            string tempName = propertyNode.Name.LocalName;
                            if ((tempName == "InputGroups") || (tempName == "InputGroups_IDList"))
                            {
                                tempIndex = Convert.ToUInt32(propertyNode.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                if (InputGroups[tempIndex] == null)
                                {
                                    InputGroups[tempIndex] = new CIDList();
                                }

                                success = InputGroups[tempIndex].FromXml(propertyNode, "", isCopy, sendNotifications);
                                if (!success)
                                    return success;
                            }
                            else _UnknownNodes.Add(eleNode);
                        }
                    }
                    break;
                // Output groups are read the same way, checked against _OutputGroupsCount.
                case "OutputGroups":
                case "OutputGroups_IDList":
                    {
                        if (_OutputGroupsCount > eleNode.Elements().Count())
                            return false;

                        if (OutputGroups.Length != _OutputGroupsCount)
                        {
                            OutputGroups = new CIDList[_OutputGroupsCount];
                        }

                        foreach (XElement propertyNode in eleNode.Elements())
                        {
                            string tempName = propertyNode.Name.LocalName;
                            if ((tempName == "OutputGroups") || (tempName == "OutputGroups_IDList"))
                            {
                                tempIndex = Convert.ToUInt32(propertyNode.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                if (OutputGroups[tempIndex] == null)
                                {
                                    OutputGroups[tempIndex] = new CIDList();
                                }

                                success = OutputGroups[tempIndex].FromXml(propertyNode, "", isCopy, sendNotifications);
                                if (!success)
                                    return success;
                            }
                            else _UnknownNodes.Add(eleNode);
                        }
                    }
                    break;
                default:
                    // Unrecognised elements are kept so that ToXml can write them back.
                    _UnknownNodes.Add(eleNode);
                    break;
                }
            }

            // After a quiet load, the flag is set to true and one "MixerBlockGroup" event replaces
            // the events of the individual properties.
            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("MixerBlockGroup");
            }

            return success;
        }

        public virtual void ClearExtraNodes()
        {
            // Clears the unknown XML kept by this object and by its LocationID.
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            LocationID.ClearExtraNodes();

        }

        public virtual void SetSendNotification(bool send = true)
        {
            // Sets the flag here, on the location and on every child. The loops are bounded by the
            // count fields, which match the array lengths whenever those were set through the
            // setters or the loaders.
            _SendNotification = send;

            _LocationID.SetSendNotification(send);
            for (int i = 0; i < _InputChannelsCount; ++i)
            {
                _InputChannels[i].SetSendNotification(send);
            }
            for (int i = 0; i < _OutputChannelsCount; ++i)
            {
                _OutputChannels[i].SetSendNotification(send);
            }
            for (int i = 0; i < _InputGroupsCount; ++i)
            {
                _InputGroups[i].SetSendNotification(send);
            }
            for (int i = 0; i < _OutputGroupsCount; ++i)
            {
                _OutputGroups[i].SetSendNotification(send);
            }
        }

        // Protected Functions

        protected bool IsValidID(UInt32 id)
        {
            // Every UInt32 value passes both tests, so the ID setter stores any value that differs
            // from the current one.
            bool retVal = true;
            if ((id < 0) || (id > UInt32.MaxValue))  retVal = false;
            else if ((id % 1 != 0) && (id != UInt32.MaxValue)) retVal = false;
            return retVal;
        }

        protected bool IsValidModelID(UInt32 modelid)
        {
            bool retVal = true;
            // Values from 0 to 4000000000 pass and larger ones fail. The ModelID setter clamps
            // before calling this, so through that setter the check always succeeds.
            if ((modelid < 0) || (modelid > 4000000000))  retVal = false;
            else if ((modelid % 1 != 0) && (modelid != 4000000000)) retVal = false;
            return retVal;
        }

        /// <summary>
        /// Reads a 4-byte count, moves the offset past it, and throws if the count is larger than
        /// the bytes left. For example, with 40 bytes and an offset of 20, the offset becomes 24; a
        /// count of 16 passes and 17 throws. An offset with fewer than four bytes left makes
        /// BitConverter throw.
        /// </summary>
        private static UInt32 ReadCount(byte[] data, ref UInt32 offset)
        {
            UInt32 count = BitConverter.ToUInt32(data, (int)offset);
            offset += 4;
            if (count > (UInt32)data.Length - offset)
                throw new ArgumentOutOfRangeException(nameof(data));
            return count;
        }

        /// <summary>
        /// Asks the children in a fixed order: input channels, output channels, input groups, then
        /// output groups. The first non-null answer wins, and the null checks skip every later
        /// array once one is found.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            object retObj = null;

            if (retObj == null)
                for (int i = 0; i < _InputChannels.Length; ++i)
            {
                retObj = _InputChannels[i].GetLocalObject(locationid);
                if (retObj != null)
                    break;
            }
       
            if (retObj == null)
                for (int i = 0; i < _OutputChannels.Length; ++i)
            {
                retObj = _OutputChannels[i].GetLocalObject(locationid);
                if (retObj != null)
                    break;
            }
       
            if (retObj == null)
                for (int i = 0; i < _InputGroups.Length; ++i)
            {
                retObj = _InputGroups[i].GetLocalObject(locationid);
                if (retObj != null)
                    break;
            }
       
            if (retObj == null)
                for (int i = 0; i < _OutputGroups.Length; ++i)
            {
                retObj = _OutputGroups[i].GetLocalObject(locationid);
                if (retObj != null)
                    break;
            }
       
            return retObj;
        }
        /// <summary>
        /// Offers the object to the children in the same order as GetLocalObjectFromChild and stops
        /// at the first child that reports success.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            bool success = false;

            if (!success)
                for (int i = 0; i < _InputChannels.Length; ++i)
            {
                success = _InputChannels[i].SetLocalObject(locationid, obj);
                if (success)
                    break;
            }
       
            if (!success)
                for (int i = 0; i < _OutputChannels.Length; ++i)
            {
                success = _OutputChannels[i].SetLocalObject(locationid, obj);
                if (success)
                    break;
            }
       
            if (!success)
                for (int i = 0; i < _InputGroups.Length; ++i)
            {
                success = _InputGroups[i].SetLocalObject(locationid, obj);
                if (success)
                    break;
            }
       
            if (!success)
                for (int i = 0; i < _OutputGroups.Length; ++i)
            {
                success = _OutputGroups[i].SetLocalObject(locationid, obj);
                if (success)
                    break;
            }
       
            return success;
        }

        // Helper Functions

        protected virtual void OnPropertyChanged(string name)
        {
            // Raises the event only when there is a subscriber and notifications are on. The name
            // is passed through unchanged, for example "ID", "ModelID" or the "MixerBlockGroup"
            // summary raised after quiet loads.
            if ((PropertyChanged != null) && (_SendNotification))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
