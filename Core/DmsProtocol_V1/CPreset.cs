/*
 * Keeps a preset configuration: on top of the CConfig base it holds five CIDList arrays (device
 * resources, gating groups, GPIO, logical components, timers) and one CLocationID array (camera
 * preset locations). Each array has a UInt32 count that is written to the payload and to XML, so
 * the count and the array length have to agree. The class converts this state to and from binary
 * payloads of type 1071 and XML elements named "Preset", and it can also copy, compare and reset
 * it. In the binary layout the base payload comes first, then each list in a fixed order as a
 * 4-byte count followed by its element payloads. Address lookups compare the ID nodes of its
 * LocationID: a matching address resolves to this preset, and a longer address with the same
 * prefix is passed to the base and then to the list elements.
 */
using PelreTix;
using System;
using System.Linq;

namespace DmsProtocol_V1
{

    /// <summary>
    /// The base config is serialized first in both the binary and the XML form, so the offsets and
    /// elements read here depend on the base layout staying the same.
    /// </summary>
    public class CPreset:CConfig,IROblaLixObj
    {
        //Private properties
        CIDList[] _DeviceResourceIDs;
        /// <summary>
        /// Each count below belongs to the array declared just before it. The public setters keep
        /// the two equal, but code that assigns a private array field directly must set the
        /// matching count as well.
        /// </summary>
        UInt32 _DeviceResourceIDsCount;
        CIDList[] _GatingGroupIDs;
        UInt32 _GatingGroupIDsCount;
        CIDList[] _GPIOIDs;
        UInt32 _GPIOIDsCount;
        CIDList[] _LogicalComponentIDs;
        UInt32 _LogicalComponentIDsCount;
        CIDList[] _TimerIDs;
        UInt32 _TimerIDsCount;
        /// <summary>
        /// Camera preset entries are CLocationID objects rather than CIDList objects. They are
        /// copied, serialized and compared through CLocationID's own constructor, payload and XML
        /// methods.
        /// </summary>
        CLocationID[] _CameraPresetLocationIDs;
        UInt32 _CameraPresetLocationIDsCount;
        /* Constructors */
        public CPreset()
        {
            // The arrays start empty rather than null, so loops over Length in GetPayloadData,
            // Equals and SetLocationNodes run zero times on a fresh preset instead of throwing.
            _DeviceResourceIDsCount = 0;
            _DeviceResourceIDs = new CIDList[_DeviceResourceIDsCount];
            _GatingGroupIDsCount = 0;
            _GatingGroupIDs = new CIDList[_GatingGroupIDsCount];
            _GPIOIDsCount = 0;
            _GPIOIDs = new CIDList[_GPIOIDsCount];
            _LogicalComponentIDsCount = 0;
            _LogicalComponentIDs = new CIDList[_LogicalComponentIDsCount];
            _TimerIDsCount = 0;
            _TimerIDs = new CIDList[_TimerIDsCount];
            _CameraPresetLocationIDsCount = 0;
            _CameraPresetLocationIDs = new CLocationID[_CameraPresetLocationIDsCount];
            // SetDefaultValues is virtual, so a subclass override runs here, before the subclass
            // constructor body has run.
            SetDefaultValues();
        }
    
        /// <summary>
        /// Runs the default constructor first, then deep-copies the source. The new preset ends up
        /// sharing no CIDList or CLocationID objects with the source.
        /// </summary>
        public CPreset(CPreset preset) : this()
        {
            //Copy constructor
            SetValues(preset);
        }

        /// <summary>
        /// The bool returned by SetPayloadData is not kept. A payload whose type is not 1071
        /// therefore leaves the defaults set by this() in place.
        /// </summary>
        public CPreset(C1Packet.SPayload payload) : this()
        {
            //Payload to data
            SetPayloadData(payload, false);
        }

        /// <summary>
        /// pos starts at 0 and ByteArrayToPayload advances it. Only the first payload found in data
        /// is parsed, and this constructor reads nothing after it.
        /// </summary>
        public CPreset(byte[] data) : this()
        {
            //Byte array to data
            uint pos = 0;
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref pos);
            SetPayloadData(payload, false);
        }

        ~CPreset()
        {
        }
       
        //Public Propertues
        public CIDList[] DeviceResourceIDs
        {
            // Returns the stored array itself, not a copy, so replacing an element through it
            // changes this preset directly.
            get
            {
                return _DeviceResourceIDs;
            }
            // Setting the array also sets the count from value.Length, which is what
            // GetPayloadData and ToXml write out. A null value throws here because of the Length
            // read.
            set
            {
                _DeviceResourceIDs = value;
                _DeviceResourceIDsCount = (uint) value.Length;
            }
        }
        public CIDList[] GatingGroupIDs
        {
            get
            {
                return _GatingGroupIDs;
            }
            set
            {
                _GatingGroupIDs = value;
                _GatingGroupIDsCount = (uint) value.Length;
            }
        }
        public CIDList[] GPIOIDs
        {
            get
            {
                return _GPIOIDs;
            }
            set
            {
                _GPIOIDs = value;
                _GPIOIDsCount = (uint) value.Length;
            }
        }
        public CIDList[] LogicalComponentIDs
        {
            get
            {
                return _LogicalComponentIDs;
            }
            set
            {
                _LogicalComponentIDs = value;
                _LogicalComponentIDsCount = (uint) value.Length;
            }
        }
        public CIDList[] TimerIDs
        {
            get
            {
                return _TimerIDs;
            }
            set
            {
                _TimerIDs = value;
                _TimerIDsCount = (uint) value.Length;
            }
        }
        /// <summary>
        /// Works like the CIDList setters above: assigning here sets the camera preset count from
        /// the array length.
        /// </summary>
        public CLocationID[] CameraPresetLocationIDs
        {
            get
            {
                return _CameraPresetLocationIDs;
            }
            set
            {
                _CameraPresetLocationIDs = value;
                _CameraPresetLocationIDsCount = (uint) value.Length;
            }
        }
        //Public methods
        public override void SetDefaultValues()
        {
            // Base defaults are applied first. Then every list is reset to an empty array, and the
            // count is set again through the property setter.
            base.SetDefaultValues();
            
            _DeviceResourceIDsCount = 0;
            DeviceResourceIDs = new CIDList[_DeviceResourceIDsCount];
            // With a count of 0 this loop never runs. If the count were, for example, 3, it would
            // create three lists with IDs 0, 1 and 2.
            for (uint i = 0; i < _DeviceResourceIDs.Length; i++)
            {
                //Array element 
                DeviceResourceIDs[i] = new CIDList();
                DeviceResourceIDs[i].ID = i;
            }
            _GatingGroupIDsCount = 0;
            GatingGroupIDs = new CIDList[_GatingGroupIDsCount];
            for (uint i = 0; i < _GatingGroupIDs.Length; i++)
            {
                //Array element 
                GatingGroupIDs[i] = new CIDList();
                GatingGroupIDs[i].ID = i;
            }
            _GPIOIDsCount = 0;
            GPIOIDs = new CIDList[_GPIOIDsCount];
            for (uint i = 0; i < _GPIOIDs.Length; i++)
            {
                //Array element 
                GPIOIDs[i] = new CIDList();
                GPIOIDs[i].ID = i;
            }
            _LogicalComponentIDsCount = 0;
            LogicalComponentIDs = new CIDList[_LogicalComponentIDsCount];
            for (uint i = 0; i < _LogicalComponentIDs.Length; i++)
            {
                //Array element 
                LogicalComponentIDs[i] = new CIDList();
                LogicalComponentIDs[i].ID = i;
            }
            _TimerIDsCount = 0;
            TimerIDs = new CIDList[_TimerIDsCount];
            for (uint i = 0; i < _TimerIDs.Length; i++)
            {
                //Array element 
                TimerIDs[i] = new CIDList();
                TimerIDs[i].ID = i;
            }
            _CameraPresetLocationIDsCount = 0;
            CameraPresetLocationIDs = new CLocationID[_CameraPresetLocationIDsCount];
            // Unlike the CIDList loops, this one gives the new camera entries no ID.
            for (uint i = 0; i < _CameraPresetLocationIDs.Length; i++)
            {
                //Array element 
                CameraPresetLocationIDs[i] = new CLocationID();
            }
        }
        /// <summary>
        /// Deep copy: copies the base values first, then rebuilds each array at the source's
        /// length, with each element made by its copy constructor. The counts follow through the
        /// property setters. A null preset throws.
        /// </summary>
        public void SetValues(CPreset preset)
        {
            base.SetValues (preset);
            
            // For example, a source holding 3 device resource lists yields a new array of 3, each
            // a fresh CIDList copied from the matching source element.
            DeviceResourceIDs = new CIDList[preset.DeviceResourceIDs.Length];
            for (int i = 0; i < DeviceResourceIDs.Length; i++)
            {
                DeviceResourceIDs[i] = new CIDList(preset.DeviceResourceIDs[i]);
            }
            GatingGroupIDs = new CIDList[preset.GatingGroupIDs.Length];
            for (int i = 0; i < GatingGroupIDs.Length; i++)
            {
                GatingGroupIDs[i] = new CIDList(preset.GatingGroupIDs[i]);
            }
            GPIOIDs = new CIDList[preset.GPIOIDs.Length];
            for (int i = 0; i < GPIOIDs.Length; i++)
            {
                GPIOIDs[i] = new CIDList(preset.GPIOIDs[i]);
            }
            LogicalComponentIDs = new CIDList[preset.LogicalComponentIDs.Length];
            for (int i = 0; i < LogicalComponentIDs.Length; i++)
            {
                LogicalComponentIDs[i] = new CIDList(preset.LogicalComponentIDs[i]);
            }
            TimerIDs = new CIDList[preset.TimerIDs.Length];
            for (int i = 0; i < TimerIDs.Length; i++)
            {
                TimerIDs[i] = new CIDList(preset.TimerIDs[i]);
            }
            CameraPresetLocationIDs = new CLocationID[preset.CameraPresetLocationIDs.Length];
            for (int i = 0; i < CameraPresetLocationIDs.Length; i++)
            {
                CameraPresetLocationIDs[i] = new CLocationID(preset.CameraPresetLocationIDs[i]);
            }
        }
        /// <summary>
        /// The type test comes first, so the casts that follow cannot fail. Lists are compared
        /// element by element in order, so the same IDs in a different order count as unequal. The
        /// private arrays are compared by their length, not by the count fields.
        /// </summary>
        public override bool Equals(Object? other)
        {
            return (other is CPreset) &&
            base.Equals(other) &&
            DeviceResourceIDsEquals(((CPreset)other)._DeviceResourceIDs) &&
            GatingGroupIDsEquals(((CPreset)other)._GatingGroupIDs) &&
            GPIOIDsEquals(((CPreset)other)._GPIOIDs) &&
            LogicalComponentIDsEquals(((CPreset)other)._LogicalComponentIDs) &&
            TimerIDsEquals(((CPreset)other)._TimerIDs) &&
            CameraPresetLocationIDsEquals(((CPreset)other)._CameraPresetLocationIDs)
            ;
        }
        /// <summary>
        /// Two presets that are equal must also have equal base parts. Hashing only the base
        /// therefore keeps equal presets on equal hashes, as long as the base keeps that rule
        /// itself.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode(); 
        }
        public override bool IsValid()
        {
            return base.IsValid();
        }
        /// <summary>
        /// Works in two passes. The first serializes each element into its own payload and adds up
        /// the lengths, so the buffer can be allocated once at its final size. The second copies,
        /// at a running offset, the base bytes and then each list's 4-byte count followed by its
        /// element bytes. Any exception makes the method return false.
        /// </summary>
        public override bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retVal = true;
            // SetPayloadData accepts only type 1071, so the type set here has to stay the same as
            // the one checked there.
            C1Packet.InitPayload(out payload, 1071, 10);
            try
            {
                C1Packet.SPayload basePayload;
                // The base part is serialized into a payload of its own, which is then embedded
                // whole as the first bytes of this payload's body.
                base.GetPayloadData(out basePayload);
                UInt32 deviceResourceIDsSize = 0;
                C1Packet.SPayload[] deviceResourceIDs = new C1Packet.SPayload[_DeviceResourceIDs.Length];
                for (int i = 0; i < _DeviceResourceIDs.Length; i++)
                {
                    _DeviceResourceIDs[i].GetPayloadData(out deviceResourceIDs[i]);
                    deviceResourceIDsSize += deviceResourceIDs[i].Header.PayloadLength;
                }
                UInt32 gatingGroupIDsSize = 0;
                C1Packet.SPayload[] gatingGroupIDs = new C1Packet.SPayload[_GatingGroupIDs.Length];
                for (int i = 0; i < _GatingGroupIDs.Length; i++)
                {
                    _GatingGroupIDs[i].GetPayloadData(out gatingGroupIDs[i]);
                    gatingGroupIDsSize += gatingGroupIDs[i].Header.PayloadLength;
                }
                UInt32 gPIOIDsSize = 0;
                C1Packet.SPayload[] gPIOIDs = new C1Packet.SPayload[_GPIOIDs.Length];
                for (int i = 0; i < _GPIOIDs.Length; i++)
                {
                    _GPIOIDs[i].GetPayloadData(out gPIOIDs[i]);
                    gPIOIDsSize += gPIOIDs[i].Header.PayloadLength;
                }
                UInt32 logicalComponentIDsSize = 0;
                C1Packet.SPayload[] logicalComponentIDs = new C1Packet.SPayload[_LogicalComponentIDs.Length];
                for (int i = 0; i < _LogicalComponentIDs.Length; i++)
                {
                    _LogicalComponentIDs[i].GetPayloadData(out logicalComponentIDs[i]);
                    logicalComponentIDsSize += logicalComponentIDs[i].Header.PayloadLength;
                }
                UInt32 timerIDsSize = 0;
                C1Packet.SPayload[] timerIDs = new C1Packet.SPayload[_TimerIDs.Length];
                for (int i = 0; i < _TimerIDs.Length; i++)
                {
                    _TimerIDs[i].GetPayloadData(out timerIDs[i]);
                    timerIDsSize += timerIDs[i].Header.PayloadLength;
                }
                UInt32 cameraPresetLocationIDsSize = 0;
                C1Packet.SPayload[] cameraPresetLocationIDs = new C1Packet.SPayload[_CameraPresetLocationIDs.Length];
                for (int i = 0; i < _CameraPresetLocationIDs.Length; i++)
                {
                    _CameraPresetLocationIDs[i].GetPayloadData(out cameraPresetLocationIDs[i]);
                    cameraPresetLocationIDsSize += cameraPresetLocationIDs[i].Header.PayloadLength;
                }
                UInt32 offset = 0;
                // The total is base length + 6 × 4 count bytes + the summed element lengths. For
                // example, a 40-byte base with two 12-byte device resource lists and every other
                // list empty gives 40 + 24 + 24 = 88.
                UInt32 size = basePayload.Header.PayloadLength
                    + 4 //_DeviceResourceIDsCount
                    + 4 //_GatingGroupIDsCount
                    + 4 //_GPIOIDsCount
                    + 4 //_LogicalComponentIDsCount
                    + 4 //_TimerIDsCount
                    + 4 //_CameraPresetLocationIDsCount
                    + deviceResourceIDsSize
                    + gatingGroupIDsSize
                    + gPIOIDsSize
                    + logicalComponentIDsSize
                    + timerIDsSize
                    + cameraPresetLocationIDsSize;
                payload.Payload = new byte[size];
                // Each copy advances the offset by Header.PayloadLength, the same value that was
                // summed into size. If the two passes disagreed, CopyTo would run past the end of
                // the buffer and throw.
                C1Packet.PayloadToByteArray(basePayload).CopyTo(payload.Payload, offset);
                offset += basePayload.Header.PayloadLength;

                // The count is written with BitConverter in machine byte order. ReadElementCount
                // reads it back with BitConverter.ToUInt32 the same way, so writer and reader
                // match on machines with the same byte order.
                BitConverter.GetBytes(_DeviceResourceIDsCount).CopyTo(payload.Payload, offset);
                offset += 4;
                for (int i = 0; i < deviceResourceIDs.Length; i++)
                {
                    C1Packet.PayloadToByteArray(deviceResourceIDs[i]).CopyTo(payload.Payload, offset);
                    offset += deviceResourceIDs[i].Header.PayloadLength;
                }
                BitConverter.GetBytes(_GatingGroupIDsCount).CopyTo(payload.Payload, offset);
                offset += 4;
                for (int i = 0; i < gatingGroupIDs.Length; i++)
                {
                    C1Packet.PayloadToByteArray(gatingGroupIDs[i]).CopyTo(payload.Payload, offset);
                    offset += gatingGroupIDs[i].Header.PayloadLength;
                }
                BitConverter.GetBytes(_GPIOIDsCount).CopyTo(payload.Payload, offset);
                offset += 4;
                for (int i = 0; i < gPIOIDs.Length; i++)
                {
                    C1Packet.PayloadToByteArray(gPIOIDs[i]).CopyTo(payload.Payload, offset);
                    offset += gPIOIDs[i].Header.PayloadLength;
                }
                BitConverter.GetBytes(_LogicalComponentIDsCount).CopyTo(payload.Payload, offset);
                offset += 4;
                for (int i = 0; i < logicalComponentIDs.Length; i++)
                {
                    C1Packet.PayloadToByteArray(logicalComponentIDs[i]).CopyTo(payload.Payload, offset);
                    offset += logicalComponentIDs[i].Header.PayloadLength;
                }
                BitConverter.GetBytes(_TimerIDsCount).CopyTo(payload.Payload, offset);
                offset += 4;
                for (int i = 0; i < timerIDs.Length; i++)
                {
                    C1Packet.PayloadToByteArray(timerIDs[i]).CopyTo(payload.Payload, offset);
                    offset += timerIDs[i].Header.PayloadLength;
                }
                BitConverter.GetBytes(_CameraPresetLocationIDsCount).CopyTo(payload.Payload, offset);
                offset += 4;
                for (int i = 0; i < cameraPresetLocationIDs.Length; i++)
                {
                    C1Packet.PayloadToByteArray(cameraPresetLocationIDs[i]).CopyTo(payload.Payload, offset);
                    offset += cameraPresetLocationIDs[i].Header.PayloadLength;
                }
                // The outer header length is calculated only once the whole body has been written.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception in either pass makes the method return false, for example a null
                // element in one of the arrays. The payload may be partly built at that point.
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Reads the parts back in exactly the order GetPayloadData wrote them. A payload of any
        /// other type returns false and leaves this preset untouched.
        /// </summary>
        public override bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;
            if (payload.Header.PayloadType == 1071)
            {
                try
                {
                    uint offset = 0;
                    // The offset counts into this payload's body. The embedded base payload is
                    // read first and passed to the base with the same copy and notification flags.
                    C1Packet.SPayload basePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    base.SetPayloadData(basePayload, isCopy,sendNotifications);
                    // Reads the 4-byte count and moves the offset past it. A count larger than the
                    // bytes left throws, and the catch below turns that into false.
                    _DeviceResourceIDsCount = ReadElementCount(payload.Payload, ref offset);
                    // The array is replaced before its elements are parsed. If an element fails,
                    // the slots after it stay null while the count still shows the full length.
                    _DeviceResourceIDs = new CIDList[_DeviceResourceIDsCount];
                    for (int i = 0; i < _DeviceResourceIDsCount; i++)
                    {
                        C1Packet.SPayload tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                        DeviceResourceIDs[i] = new CIDList();
                        // A failed element stops this list's loop and sets the result to false.
                        // The lists after it are still read from the current offset.
                        if (false == DeviceResourceIDs[i].SetPayloadData(tempPayload, isCopy, sendNotifications))
                        {
                            retVal = false;
                            break;
                        }
                    }
                    _GatingGroupIDsCount = ReadElementCount(payload.Payload, ref offset);
                    _GatingGroupIDs = new CIDList[_GatingGroupIDsCount];
                    for (int i = 0; i < _GatingGroupIDsCount; i++)
                    {
                        C1Packet.SPayload tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                        GatingGroupIDs[i] = new CIDList();
                        if (false == GatingGroupIDs[i].SetPayloadData(tempPayload, isCopy, sendNotifications))
                        {
                            retVal = false;
                            break;
                        }
                    }
                    _GPIOIDsCount = ReadElementCount(payload.Payload, ref offset);
                    _GPIOIDs = new CIDList[_GPIOIDsCount];
                    for (int i = 0; i < _GPIOIDsCount; i++)
                    {
                        C1Packet.SPayload tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                        GPIOIDs[i] = new CIDList();
                        if (false == GPIOIDs[i].SetPayloadData(tempPayload, isCopy, sendNotifications))
                        {
                            retVal = false;
                            break;
                        }
                    }
                    _LogicalComponentIDsCount = ReadElementCount(payload.Payload, ref offset);
                    _LogicalComponentIDs = new CIDList[_LogicalComponentIDsCount];
                    for (int i = 0; i < _LogicalComponentIDsCount; i++)
                    {
                        C1Packet.SPayload tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                        LogicalComponentIDs[i] = new CIDList();
                        if (false == LogicalComponentIDs[i].SetPayloadData(tempPayload, isCopy, sendNotifications))
                        {
                            retVal = false;
                            break;
                        }
                    }
                    _TimerIDsCount = ReadElementCount(payload.Payload, ref offset);
                    _TimerIDs = new CIDList[_TimerIDsCount];
                    for (int i = 0; i < _TimerIDsCount; i++)
                    {
                        C1Packet.SPayload tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                        TimerIDs[i] = new CIDList();
                        if (false == TimerIDs[i].SetPayloadData(tempPayload, isCopy, sendNotifications))
                        {
                            retVal = false;
                            break;
                        }
                    }
                    _CameraPresetLocationIDsCount = ReadElementCount(payload.Payload, ref offset);
                    _CameraPresetLocationIDs = new CLocationID[_CameraPresetLocationIDsCount];
                    for (int i = 0; i < _CameraPresetLocationIDsCount; i++)
                    {
                        C1Packet.SPayload tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                        CameraPresetLocationIDs[i] = new CLocationID();
                        if (false == CameraPresetLocationIDs[i].SetPayloadData(tempPayload, isCopy, sendNotifications))
                        {
                            retVal = false;
                            break;
                        }
                    }
                }
                catch
                {
                    retVal = false;
                }
            }
            else
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Reads a little-endian count (on common platforms) at offset and advances offset by 4.
        /// For example, with 100 bytes and offset 20, bytes 20–23 are read, offset becomes 24, and
        /// the count may be at most 76. This keeps a corrupt count from forcing a huge array
        /// allocation.
        /// </summary>
        private static UInt32 ReadElementCount(byte[] data, ref uint offset)
        {
            UInt32 count = BitConverter.ToUInt32(data, (int)offset);
            offset += 4;
            // data.Length is an int and offset is a uint, so the subtraction is done as a long.
            // After a successful 4-byte read, offset is no greater than data.Length, so the result
            // is never negative.
            if (count > data.Length - offset)
            {
                throw new ArgumentOutOfRangeException(nameof(data));
            }
            return count;
        }

        /// <summary>
        /// When addNode is true, this preset's address becomes the parent's nodes plus one node
        /// carrying its ID and type 1071. The base and then the device resource, gating group,
        /// GPIO, logical component and timer lists are given addresses built from that result.
        /// </summary>
        public override void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode node = new CIDNode();
                node.ObjectID = ID;
                node.Type = 1071;
                // For example, parent nodes [device, config] give three nodes here, with this
                // preset's node last.
                CIDNode[] tempNodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                {
                    tempNodes[i] = nodes[i];
                }
                tempNodes[tempNodes.Length - 1] = node;
                // The version is set to 1 and TotalSize is recomputed by serializing the new
                // address, so the stored size matches the node array.
                LocationID.VersionNumber = 1;
                LocationID.IDNode = tempNodes;
                C1Packet.SPayload payl;
                LocationID.GetPayloadData(out payl);
                LocationID.TotalSize = payl.Header.PayloadLength;
            }
            // false is passed so that the base uses the address already built here and does not
            // append a second node.
            base.SetLocationNodes(LocationID.IDNode, false);
            foreach (CIDList iDLists in _DeviceResourceIDs)
            { 
                iDLists.SetLocationNodes(LocationID.IDNode, true);
            }
            foreach (CIDList iDLists in _GatingGroupIDs)
            { 
                iDLists.SetLocationNodes(LocationID.IDNode, true);
            }
            foreach (CIDList iDLists in _GPIOIDs)
            { 
                iDLists.SetLocationNodes(LocationID.IDNode, true);
            }
            foreach (CIDList iDLists in _LogicalComponentIDs)
            { 
                iDLists.SetLocationNodes(LocationID.IDNode, true);
            }
            foreach (CIDList iDLists in _TimerIDs)
            { 
                iDLists.SetLocationNodes(LocationID.IDNode, true);
            }
        }
        /// <summary>
        /// Matches this preset's nodes as a prefix of the requested address. With 3 own nodes: a
        /// query with the same 3 nodes returns this preset, a 5-node query with those 3 first is
        /// searched among the children, and a 2-node query returns null.
        /// </summary>
        public override Object GetLocalObject(CLocationID locationid)
        {
            Object? retVal = null;
            CLocationID tloc = this.LocationID;
            if (tloc.IDNode.Length <= locationid.IDNode.Length)
            {
                bool good = true;
                for (UInt16 i = 0; i < tloc.IDNode.Length; i++)
                {
                    if (false == tloc.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        good = false;
                        break;
                    }
                }
                if (good)
                {
                    if (locationid.IDNode.Length > tloc.IDNode.Length)
                    {
                        retVal = GetLocalObjectFromChild(locationid);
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
        /// Uses the same prefix rule as GetLocalObject. At an exact match, obj must be a CPreset;
        /// its values are copied into this preset through SetValues, and obj itself is not stored.
        /// </summary>
        public override bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool retVal = false;
            CLocationID tloc = this.LocationID;
            if (tloc.IDNode.Length <= locationid.IDNode.Length)
            {
                bool good = true;
                for (UInt16 i = 0; i < tloc.IDNode.Length; i++)
                {
                    if (tloc.IDNode[i] != locationid.IDNode[i])
                    {
                        good = false;
                        break;
                    }
                }
                if (good)
                {
                    if (locationid.IDNode.Length > tloc.IDNode.Length)
                    {
                        retVal = SetLocalObjectToChild(locationid, obj);
                    }
                    else if (obj is CPreset)
                    {
                        SetValues((CPreset) obj);
                        retVal = true;
                    }
                }
            }
            return retVal;
        }
        /// <summary>
        /// Finds the object at the address. If it is a CPreset, the base looks up propertyid;
        /// otherwise the call is dispatched dynamically to the found child's GetValue. An address
        /// that resolves to nothing returns null.
        /// </summary>
        public override dynamic? GetValue(CLocationID locationid, UInt32 propertyid)
        {
            dynamic? retVal = null;
            dynamic obj = GetLocalObject(locationid);
            if (obj != null)
            {
                if (obj is CPreset)
                {
                    retVal = base.GetValue(locationid, propertyid);
                }
                else
                {
                    retVal = obj.GetValue(locationid, propertyid);
                }
            }
            return retVal;
        }
        /// <summary>
        /// Routes the write the same way GetValue routes reads. The result is false when the
        /// address resolves to no object.
        /// </summary>
        public override bool SetValue(CLocationID locationid, UInt32 propertyid, Object value)
        {
            bool retVal = false;
            dynamic? obj = GetLocalObject(locationid);
            if (obj != null)
            {
                if (obj is CPreset)
                {
                    retVal = base.SetValue(locationid, propertyid, value);
                }
                else
                {
                    retVal = obj.SetValue(locationid, propertyid, value);
                }
            }
            return retVal;
        }
		/// <summary>
		/// Writes a "Preset" element, or name + "_Preset", holding the XmlArrayIndex attribute, the
		/// base content, the count attributes and one child element per list. The element is added
		/// to rootNode only when every step succeeds; any failure returns false before that.
		/// </summary>
		public override bool ToXml(ref System.Xml.Linq.XElement rootNode,string name = "",UInt32 index = 0)
		{
			bool retVal = true;
			try
			{
				System.Xml.Linq.XElement node = new System.Xml.Linq.XElement(name == "" ? "Preset" : name + "_Preset");
				node.SetAttributeValue("XmlArrayIndex", index );
				retVal = base.ToXml(ref node);
				if (false == retVal) return retVal;
				
				// Attributes that FromXml did not recognise are written back, so reading and then
				// writing XML keeps them.
				foreach (System.Xml.Linq.XAttribute attrib in _UnknownAttributes)
				{
					node.SetAttributeValue(attrib.Name,attrib.Value);
				}

				node.SetAttributeValue("_DeviceResourceIDsCount",_DeviceResourceIDsCount);
				System.Xml.Linq.XElement deviceResourceIDsNode = new System.Xml.Linq.XElement("DeviceResourceIDs");
				// The loop runs up to the count field. If the count were larger than the array,
				// the indexing would throw, and the catch would return false.
				for (UInt32 i = 0; i < _DeviceResourceIDsCount; i++)
				{
					retVal = DeviceResourceIDs[i].ToXml(ref deviceResourceIDsNode,"DeviceResourceIDs",i );
					if (false == retVal) return retVal;
				}
				node.Add(deviceResourceIDsNode);

				node.SetAttributeValue("_GatingGroupIDsCount",_GatingGroupIDsCount);
				System.Xml.Linq.XElement gatingGroupIDsNode = new System.Xml.Linq.XElement("GatingGroupIDs");
				for (UInt32 i = 0; i < _GatingGroupIDsCount; i++)
				{
					retVal = GatingGroupIDs[i].ToXml(ref gatingGroupIDsNode,"GatingGroupIDs",i );
					if (false == retVal) return retVal;
				}
				node.Add(gatingGroupIDsNode);

				node.SetAttributeValue("_GPIOIDsCount",_GPIOIDsCount);
				System.Xml.Linq.XElement gPIOIDsNode = new System.Xml.Linq.XElement("GPIOIDs");
				for (UInt32 i = 0; i < _GPIOIDsCount; i++)
				{
					retVal = GPIOIDs[i].ToXml(ref gPIOIDsNode,"GPIOIDs",i );
					if (false == retVal) return retVal;
				}
				node.Add(gPIOIDsNode);

				node.SetAttributeValue("_LogicalComponentIDsCount",_LogicalComponentIDsCount);
				System.Xml.Linq.XElement logicalComponentIDsNode = new System.Xml.Linq.XElement("LogicalComponentIDs");
				for (UInt32 i = 0; i < _LogicalComponentIDsCount; i++)
				{
					retVal = LogicalComponentIDs[i].ToXml(ref logicalComponentIDsNode,"LogicalComponentIDs",i );
					if (false == retVal) return retVal;
				}
				node.Add(logicalComponentIDsNode);

				node.SetAttributeValue("_TimerIDsCount",_TimerIDsCount);
				System.Xml.Linq.XElement timerIDsNode = new System.Xml.Linq.XElement("TimerIDs");
				for (UInt32 i = 0; i < _TimerIDsCount; i++)
				{
					retVal = TimerIDs[i].ToXml(ref timerIDsNode,"TimerIDs",i );
					if (false == retVal) return retVal;
				}
				node.Add(timerIDsNode);

				node.SetAttributeValue("_CameraPresetLocationIDsCount",_CameraPresetLocationIDsCount);
				System.Xml.Linq.XElement cameraPresetLocationIDsNode = new System.Xml.Linq.XElement("CameraPresetLocationIDs");
				for (UInt32 i = 0; i < _CameraPresetLocationIDsCount; i++)
				{
					retVal = CameraPresetLocationIDs[i].ToXml(ref cameraPresetLocationIDsNode,"CameraPresetLocationIDs",i );
					if (false == retVal) return retVal;
				}
				node.Add(cameraPresetLocationIDsNode);

				// Unrecognised child elements kept by FromXml are written after the known lists.
				foreach (System.Xml.Linq.XElement extraElement in _UnknownNodes)
				{
					node.Add(extraElement);
				}
				rootNode.Add(node);
			}
			catch
			{
				retVal = false;
			}
			return retVal;
		}

		/// <summary>
		/// Reads attributes first and child elements second, so each count is known before its list
		/// element is read and its array is sized. The collections of unknown items are cleared
		/// first, so nothing is kept from an earlier read.
		/// </summary>
		public override bool FromXml(System.Xml.Linq.XElement rootNode,string name = "",bool isCopy=false, bool sendNotifications = true)
		{
			bool retVal = true;
			UInt32 xmlArrayIndex = 0;
			_UnknownAttributes.Clear();
			_UnknownNodes.Clear();
			foreach (System.Xml.Linq.XAttribute attrib in rootNode.Attributes())
			{
				switch (attrib.Name.LocalName)
				{
					case "_DeviceResourceIDsCount":
						// There is no try block in this method, so a value that is not a valid
						// UInt32 throws to the caller instead of returning false.
						_DeviceResourceIDsCount = Convert.ToUInt32(attrib.Value);
						break;
					case "_GatingGroupIDsCount":
						_GatingGroupIDsCount = Convert.ToUInt32(attrib.Value);
						break;
					case "_GPIOIDsCount":
						_GPIOIDsCount = Convert.ToUInt32(attrib.Value);
						break;
					case "_LogicalComponentIDsCount":
						_LogicalComponentIDsCount = Convert.ToUInt32(attrib.Value);
						break;
					case "_TimerIDsCount":
						_TimerIDsCount = Convert.ToUInt32(attrib.Value);
						break;
					case "_CameraPresetLocationIDsCount":
						_CameraPresetLocationIDsCount = Convert.ToUInt32(attrib.Value);
						break;
					case "XmlArrayIndex":
						xmlArrayIndex = Convert.ToUInt32(attrib.Value);
						break;
					default:
						_UnknownAttributes.Add(attrib);
						break;
				}
			}
			foreach (System.Xml.Linq.XNode node in rootNode.Nodes())
			{
				// The cast assumes every child node is an element. A text or comment node directly
				// under the preset element would throw InvalidCastException.
				System.Xml.Linq.XElement element = (System.Xml.Linq.XElement) node;
				switch (element.Name.LocalName)
				{
					// The "Config" child carries the base content and is handed to CConfig.
					case "Config":
						retVal = base.FromXml(element, "",isCopy, sendNotifications);
						if (false == retVal) return retVal;
						break;
					case "DeviceResourceIDs":
					case "DeviceResourceIDs_IDList":
						// The array is replaced only when its length differs from the count read
						// from the attributes. The new array holds nulls until indexed entries
						// fill them. If the attribute is missing, the count keeps its previous
						// value.
						if (DeviceResourceIDs.Length != _DeviceResourceIDsCount) 
						{
							DeviceResourceIDs = new CIDList[_DeviceResourceIDsCount] ;
						}
						foreach (System.Xml.Linq.XNode node2 in element.Nodes())
						{
							System.Xml.Linq.XElement element2 = (System.Xml.Linq.XElement) node2;
						    string name2 = element2.Name.LocalName;
							if (name2 == "DeviceResourceIDs" || name2 == "DeviceResourceIDs_IDList")
							{
								// XmlArrayIndex chooses the slot, so entries may come in any
								// order. An index at or beyond the array length throws
								// IndexOutOfRangeException, and a missing attribute makes
								// FirstOrDefault return null, whose Value access throws.
								xmlArrayIndex = Convert.ToUInt32(element2.Attributes("XmlArrayIndex").FirstOrDefault().Value);
								// An element already in the slot is reused, so when the array was
								// kept its elements are updated in place.
								if (DeviceResourceIDs[xmlArrayIndex] == null)
								{
									DeviceResourceIDs[xmlArrayIndex] = new CIDList();
								}
								retVal = DeviceResourceIDs[xmlArrayIndex].FromXml(element2, "", isCopy,sendNotifications);
								if (false == retVal) return retVal;
							}
							else
							{
								_UnknownNodes.Add(element);
							}
						}
						break;
					case "GatingGroupIDs":
					case "GatingGroupIDs_IDList":
						if (GatingGroupIDs.Length != _GatingGroupIDsCount) 
						{
							GatingGroupIDs = new CIDList[_GatingGroupIDsCount] ;
						}
						foreach (System.Xml.Linq.XNode node2 in element.Nodes())
						{
							System.Xml.Linq.XElement element2 = (System.Xml.Linq.XElement) node2;
						    string name2 = element2.Name.LocalName;
							if (name2 == "GatingGroupIDs" || name2 == "GatingGroupIDs_IDList")
							{
								xmlArrayIndex = Convert.ToUInt32(element2.Attributes("XmlArrayIndex").FirstOrDefault().Value);
								if (GatingGroupIDs[xmlArrayIndex] == null)
								{
									GatingGroupIDs[xmlArrayIndex] = new CIDList();
								}
								retVal = GatingGroupIDs[xmlArrayIndex].FromXml(element2, "", isCopy,sendNotifications);
								if (false == retVal) return retVal;
							}
							else
							{
								_UnknownNodes.Add(element);
							}
						}
						break;
					case "GPIOIDs":
					case "GPIOIDs_IDList":
						if (GPIOIDs.Length != _GPIOIDsCount) 
						{
							GPIOIDs = new CIDList[_GPIOIDsCount] ;
						}
						foreach (System.Xml.Linq.XNode node2 in element.Nodes())
						{
							System.Xml.Linq.XElement element2 = (System.Xml.Linq.XElement) node2;
						    string name2 = element2.Name.LocalName;
							if (name2 == "GPIOIDs" || name2 == "GPIOIDs_IDList")
							{
								xmlArrayIndex = Convert.ToUInt32(element2.Attributes("XmlArrayIndex").FirstOrDefault().Value);
								if (GPIOIDs[xmlArrayIndex] == null)
								{
									GPIOIDs[xmlArrayIndex] = new CIDList();
								}
								retVal = GPIOIDs[xmlArrayIndex].FromXml(element2, "", isCopy,sendNotifications);
								if (false == retVal) return retVal;
							}
							else
							{
								_UnknownNodes.Add(element);
							}
						}
						break;
					case "LogicalComponentIDs":
					case "LogicalComponentIDs_IDList":
						if (LogicalComponentIDs.Length != _LogicalComponentIDsCount) 
						{
							LogicalComponentIDs = new CIDList[_LogicalComponentIDsCount] ;
						}
						foreach (System.Xml.Linq.XNode node2 in element.Nodes())
						{
							System.Xml.Linq.XElement element2 = (System.Xml.Linq.XElement) node2;
						    string name2 = element2.Name.LocalName;
							if (name2 == "LogicalComponentIDs" || name2 == "LogicalComponentIDs_IDList")
							{
								xmlArrayIndex = Convert.ToUInt32(element2.Attributes("XmlArrayIndex").FirstOrDefault().Value);
								if (LogicalComponentIDs[xmlArrayIndex] == null)
								{
									LogicalComponentIDs[xmlArrayIndex] = new CIDList();
								}
								retVal = LogicalComponentIDs[xmlArrayIndex].FromXml(element2, "", isCopy,sendNotifications);
								if (false == retVal) return retVal;
							}
							else
							{
								_UnknownNodes.Add(element);
							}
						}
						break;
					case "TimerIDs":
					case "TimerIDs_IDList":
						if (TimerIDs.Length != _TimerIDsCount) 
						{
							TimerIDs = new CIDList[_TimerIDsCount] ;
						}
						foreach (System.Xml.Linq.XNode node2 in element.Nodes())
						{
							System.Xml.Linq.XElement element2 = (System.Xml.Linq.XElement) node2;
						    string name2 = element2.Name.LocalName;
							if (name2 == "TimerIDs" || name2 == "TimerIDs_IDList")
							{
								xmlArrayIndex = Convert.ToUInt32(element2.Attributes("XmlArrayIndex").FirstOrDefault().Value);
								if (TimerIDs[xmlArrayIndex] == null)
								{
									TimerIDs[xmlArrayIndex] = new CIDList();
								}
								retVal = TimerIDs[xmlArrayIndex].FromXml(element2, "", isCopy,sendNotifications);
								if (false == retVal) return retVal;
							}
							else
							{
								_UnknownNodes.Add(element);
							}
						}
						break;
					case "CameraPresetLocationIDs":
					// Camera preset entries are also accepted under the "_LocationID" suffix,
					// matching their CLocationID element type.
					case "CameraPresetLocationIDs_LocationID":
						if (CameraPresetLocationIDs.Length != _CameraPresetLocationIDsCount) 
						{
							CameraPresetLocationIDs = new CLocationID[_CameraPresetLocationIDsCount] ;
						}
						foreach (System.Xml.Linq.XNode node2 in element.Nodes())
						{
							System.Xml.Linq.XElement element2 = (System.Xml.Linq.XElement) node2;
						    string name2 = element2.Name.LocalName;
							if (name2 == "CameraPresetLocationIDs" || name2 == "CameraPresetLocationIDs_LocationID")
							{
								xmlArrayIndex = Convert.ToUInt32(element2.Attributes("XmlArrayIndex").FirstOrDefault().Value);
								if (CameraPresetLocationIDs[xmlArrayIndex] == null)
								{
									CameraPresetLocationIDs[xmlArrayIndex] = new CLocationID();
								}
								retVal = CameraPresetLocationIDs[xmlArrayIndex].FromXml(element2, "", isCopy,sendNotifications);
								if (false == retVal) return retVal;
							}
							else
							{
								_UnknownNodes.Add(element);
							}
						}
						break;
					default:
						// Child elements that are not recognised are kept in _UnknownNodes, so
						// ToXml can write them back.
						_UnknownNodes.Add(element);
						break;
				}
			}
			return retVal;
		}

        /// <summary>
        /// Drops the unknown XML attributes and elements that were kept, so the next ToXml writes
        /// only known content.
        /// </summary>
        public override void ClearExtraNodes()
        {
			_UnknownNodes.Clear();
		    _UnknownAttributes.Clear();
		}

        /// <summary>
        /// Passes the notification flag to every element of all six lists. Each loop is bounded by
        /// its count field, so a count larger than its array throws.
        /// </summary>
        public override void SetSendNotification(bool send = true)
        {
			for (int i = 0; i < _DeviceResourceIDsCount; i++)
			{
				_DeviceResourceIDs[i].SetSendNotification(send);
			}
			for (int i = 0; i < _GatingGroupIDsCount; i++)
			{
				_GatingGroupIDs[i].SetSendNotification(send);
			}
			for (int i = 0; i < _GPIOIDsCount; i++)
			{
				_GPIOIDs[i].SetSendNotification(send);
			}
			for (int i = 0; i < _LogicalComponentIDsCount; i++)
			{
				_LogicalComponentIDs[i].SetSendNotification(send);
			}
			for (int i = 0; i < _TimerIDsCount; i++)
			{
				_TimerIDs[i].SetSendNotification(send);
			}
			for (int i = 0; i < _CameraPresetLocationIDsCount; i++)
			{
				_CameraPresetLocationIDs[i].SetSendNotification(send);
			}
		}

		/// <summary>
		/// Allocates an array of the current count filled with new empty elements. Unlike
		/// SetPayloadData and FromXml, it leaves no null slots. It writes the field directly, so
		/// the count must be set before calling it.
		/// </summary>
		void SetDeviceResourceIDsArray()
		{
        _DeviceResourceIDs = new CIDList[_DeviceResourceIDsCount];
        for (int i = 0; i < _DeviceResourceIDsCount; i++)
        {
            _DeviceResourceIDs[i] = new CIDList();
        }
		}
		void SetGatingGroupIDsArray()
		{
        _GatingGroupIDs = new CIDList[_GatingGroupIDsCount];
        for (int i = 0; i < _GatingGroupIDsCount; i++)
        {
            _GatingGroupIDs[i] = new CIDList();
        }
		}
		void SetGPIOIDsArray()
		{
        _GPIOIDs = new CIDList[_GPIOIDsCount];
        for (int i = 0; i < _GPIOIDsCount; i++)
        {
            _GPIOIDs[i] = new CIDList();
        }
		}
		void SetLogicalComponentIDsArray()
		{
        _LogicalComponentIDs = new CIDList[_LogicalComponentIDsCount];
        for (int i = 0; i < _LogicalComponentIDsCount; i++)
        {
            _LogicalComponentIDs[i] = new CIDList();
        }
		}
		void SetTimerIDsArray()
		{
        _TimerIDs = new CIDList[_TimerIDsCount];
        for (int i = 0; i < _TimerIDsCount; i++)
        {
            _TimerIDs[i] = new CIDList();
        }
		}
		void SetCameraPresetLocationIDsArray()
		{
        _CameraPresetLocationIDs = new CLocationID[_CameraPresetLocationIDsCount];
        for (int i = 0; i < _CameraPresetLocationIDsCount; i++)
        {
            _CameraPresetLocationIDs[i] = new CLocationID();
        }
		}
        /// <summary>
        /// Compares the array lengths first, then each pair in order, stopping at the first
        /// mismatch. Two empty arrays are equal, and a null other throws.
        /// </summary>
        public bool DeviceResourceIDsEquals(CIDList[] other)
        {
            bool retVal = true;
            if (_DeviceResourceIDs.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                retVal = _DeviceResourceIDs[i].Equals(other[i]);
                if (retVal == false)
                {
                    break;
                }
            }
            return retVal;
        }
        public bool GatingGroupIDsEquals(CIDList[] other)
        {
            bool retVal = true;
            if (_GatingGroupIDs.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                retVal = _GatingGroupIDs[i].Equals(other[i]);
                if (retVal == false)
                {
                    break;
                }
            }
            return retVal;
        }
        public bool GPIOIDsEquals(CIDList[] other)
        {
            bool retVal = true;
            if (_GPIOIDs.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                retVal = _GPIOIDs[i].Equals(other[i]);
                if (retVal == false)
                {
                    break;
                }
            }
            return retVal;
        }
        public bool LogicalComponentIDsEquals(CIDList[] other)
        {
            bool retVal = true;
            if (_LogicalComponentIDs.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                retVal = _LogicalComponentIDs[i].Equals(other[i]);
                if (retVal == false)
                {
                    break;
                }
            }
            return retVal;
        }
        public bool TimerIDsEquals(CIDList[] other)
        {
            bool retVal = true;
            if (_TimerIDs.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                retVal = _TimerIDs[i].Equals(other[i]);
                if (retVal == false)
                {
                    break;
                }
            }
            return retVal;
        }
        /// <summary>
        /// Works like the CIDList comparisons, but each element is compared through CLocationID's
        /// Equals.
        /// </summary>
        public bool CameraPresetLocationIDsEquals(CLocationID[] other)
        {
            bool retVal = true;
            if (_CameraPresetLocationIDs.Length != other.Length)
            {
                return false;
            }
            for (int i = 0; i < other.Length; i++)
            {
                retVal = _CameraPresetLocationIDs[i].Equals(other[i]);
                if (retVal == false)
                {
                    break;
                }
            }
            return retVal;
        }
        /// <summary>
        /// Asks the base first, then the elements of the device resource, gating group, GPIO,
        /// logical component and timer lists in that order. The first non-null result is returned,
        /// and null is returned if nothing matches.
        /// </summary>
        protected Object GetLocalObjectFromChild(CLocationID locationid)
        {
            Object retVal = null;
            retVal = base.GetLocalObjectFromChild(locationid);
            if (retVal == null)
            {
                for (int i = 0; i < _DeviceResourceIDs.Length; i++)
                {
                    retVal = (Object) _DeviceResourceIDs[i].GetLocalObject(locationid);
                    if (retVal != null)
                    {
                        break;
                    }
                }
            }
            if (retVal == null)
            {
                for (int i = 0; i < _GatingGroupIDs.Length; i++)
                {
                    retVal = (Object) _GatingGroupIDs[i].GetLocalObject(locationid);
                    if (retVal != null)
                    {
                        break;
                    }
                }
            }
            if (retVal == null)
            {
                for (int i = 0; i < _GPIOIDs.Length; i++)
                {
                    retVal = (Object) _GPIOIDs[i].GetLocalObject(locationid);
                    if (retVal != null)
                    {
                        break;
                    }
                }
            }
            if (retVal == null)
            {
                for (int i = 0; i < _LogicalComponentIDs.Length; i++)
                {
                    retVal = (Object) _LogicalComponentIDs[i].GetLocalObject(locationid);
                    if (retVal != null)
                    {
                        break;
                    }
                }
            }
            if (retVal == null)
            {
                for (int i = 0; i < _TimerIDs.Length; i++)
                {
                    retVal = (Object) _TimerIDs[i].GetLocalObject(locationid);
                    if (retVal != null)
                    {
                        break;
                    }
                }
            }
            return retVal;
        }
        /// <summary>
        /// Tries the base first, then the list elements in the same order as
        /// GetLocalObjectFromChild. It stops at the first one that accepts the object and returns
        /// false if none does.
        /// </summary>
        protected bool SetLocalObjectToChild(CLocationID locationid, Object obj)
        {
            bool retVal = false;
            retVal = base.SetLocalObjectToChild(locationid, obj);
            if (retVal == false)
            {
                for (int i = 0; i < _DeviceResourceIDs.Length; i++)
                {
                    retVal = _DeviceResourceIDs[i].SetLocalObject(locationid, obj);
                    if (retVal)
                    {
                        break;
                    }
                }
            }
            if (retVal == false)
            {
                for (int i = 0; i < _GatingGroupIDs.Length; i++)
                {
                    retVal = _GatingGroupIDs[i].SetLocalObject(locationid, obj);
                    if (retVal)
                    {
                        break;
                    }
                }
            }
            if (retVal == false)
            {
                for (int i = 0; i < _GPIOIDs.Length; i++)
                {
                    retVal = _GPIOIDs[i].SetLocalObject(locationid, obj);
                    if (retVal)
                    {
                        break;
                    }
                }
            }
            if (retVal == false)
            {
                for (int i = 0; i < _LogicalComponentIDs.Length; i++)
                {
                    retVal = _LogicalComponentIDs[i].SetLocalObject(locationid, obj);
                    if (retVal)
                    {
                        break;
                    }
                }
            }
            if (retVal == false)
            {
                for (int i = 0; i < _TimerIDs.Length; i++)
                {
                    retVal = _TimerIDs[i].SetLocalObject(locationid, obj);
                    if (retVal)
                    {
                        break;
                    }
                }
            }
            return retVal;
        }
    }
}
