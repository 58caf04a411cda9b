/*
 * Holds the settings of one huddle compressor (ID, enable flag, threshold, ratio, gain, attack,
 * release, compressor group and gate ratio) together with its location address. It moves them
 * between memory, a length-prefixed binary payload and an XML element. Every write goes through a
 * property setter, which raises PropertyChanged while _SendNotification is on; bulk loads can turn
 * that off and raise one summary event instead. Other code reaches a value by location address and
 * numeric property ID: GetLocalObject checks that the address is exactly this object's, then
 * GetValue and SetValue switch on the IDs the static _PropertyID members return. SetLocationNodes
 * builds that address from the parent's node path.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// The compressor of a huddle processing block.
    /// Written in the pattern of the other model objects (CAudioPresence, CZone): a struct holds the
    /// values, each property has its _PropertyID, and the object writes itself as XML (keeping
    /// unknown attributes and nodes) and as a binary payload.
    /// </summary>
    public partial class CHuddleCompressor : IRRoomRObj, IRBaseObj, INotifyPropertyChanged, IDisposable
    {
        /// <summary>
        /// Backing store for every value the properties expose; the layout attributes do not shape
        /// the wire format, because GetPayloadData writes each field by hand.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct SHuddleCompressor
        {
            public uint ID;
            public byte Enable;
            public decimal Threshold;
            public decimal Ratio;
            public decimal Gain;
            public ushort Attack;
            public ushort Release;
            public byte CompressorGroup;
            public byte GateRatio;
        };

        /// <summary>
        /// Starts zeroed; the constructor then sets each field to its _Default through the setters.
        /// </summary>
        private SHuddleCompressor _HuddleCompressor;
        /// <summary>
        /// Address of this compressor, shared by the RoomLocationID, StackLocationID and LocationID
        /// properties; setting any of them replaces this reference rather than copying into it.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// Child elements FromXml did not recognise, appended unchanged by ToXml so extra data
        /// survives a load and save; cleared at the start of each FromXml and by ClearExtraNodes.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        /// <summary>
        /// Attributes FromXml did not recognise, written back by ToXml in the same way.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, every setter skips PropertyChanged; SetPayloadData and FromXml turn it off
        /// for a quiet load and back on at the end, and SetSendNotification sets it together with
        /// the location's flag.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// No handler can be attached yet, so the defaults set here reach no listener even though
        /// each goes through a setter.
        /// </summary>
        public CHuddleCompressor()
        {
            SetDefaultValues();
        }

        /// <summary>
        /// Starts from defaults and then copies every value plus a new LocationID built from the
        /// other's; a null other throws in SetValues.
        /// </summary>
        public CHuddleCompressor(CHuddleCompressor other) : this()
        {
            SetValues(other);
        }

        /// <summary>
        /// A payload of another type leaves the defaults in place, because SetPayloadData returns
        /// false before reading anything, and that result is not reported.
        /// </summary>
        public CHuddleCompressor(C1Packet.SPayload payload) : this()
        {
            SetPayloadData(payload);
        }

        /// <summary>
        /// Reads one payload from the start of data and parses it as the constructor above does.
        /// </summary>
        public CHuddleCompressor(byte[] data) : this()
        {
            uint index = 0;
            SetPayloadData(C1Packet.ByteArrayToPayload(data, ref index));
        }

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// Like every value setter here, it stores only a changed value but raises PropertyChanged
        /// on each assignment while notifications are on, so setting the same value still notifies;
        /// no range is checked.
        /// </summary>
        public uint ID
        {
            get { return _HuddleCompressor.ID; }
            set
            {
                if (value != _HuddleCompressor.ID)
                {
                    _HuddleCompressor.ID = value;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        public static uint ID_Default { get { return 0; } }
        /// <summary>
        /// The _PropertyID and PropertyID forms return the same number; GetValue and SetValue
        /// switch on these numbers as literals, so a changed ID must be changed in both places.
        /// </summary>
        public static uint ID_PropertyID { get { return 154; } }
        public static uint IDPropertyID { get { return ID_PropertyID; } }

        public byte Enable
        {
            get { return _HuddleCompressor.Enable; }
            set
            {
                if (value != _HuddleCompressor.Enable)
                {
                    _HuddleCompressor.Enable = value;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Enable");
                }
            }
        }

        public static byte Enable_Default { get { return 0; } }
        public static uint Enable_PropertyID { get { return 201; } }
        public static uint EnablePropertyID { get { return Enable_PropertyID; } }

        /// <summary>
        /// Held as decimal in memory and in XML, but SetPayloadData decodes it as a
        /// single-precision float, so a value read from a payload has float precision.
        /// </summary>
        public decimal Threshold
        {
            get { return _HuddleCompressor.Threshold; }
            set
            {
                if (value != _HuddleCompressor.Threshold)
                {
                    _HuddleCompressor.Threshold = value;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Threshold");
                }
            }
        }

        public static decimal Threshold_Default { get { return 0; } }
        public static uint Threshold_PropertyID { get { return 202; } }
        public static uint ThresholdPropertyID { get { return Threshold_PropertyID; } }

        public decimal Ratio
        {
            get { return _HuddleCompressor.Ratio; }
            set
            {
                if (value != _HuddleCompressor.Ratio)
                {
                    _HuddleCompressor.Ratio = value;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Ratio");
                }
            }
        }

        /// <summary>
        /// Ratio and GateRatio start at 1, while Threshold and Gain start at 0.
        /// </summary>
        public static decimal Ratio_Default { get { return 1; } }
        public static uint Ratio_PropertyID { get { return 203; } }
        public static uint RatioPropertyID { get { return Ratio_PropertyID; } }

        /// <summary>The compression ratio (Ratio) as the whole number callers set (1 to 20).</summary>
        public byte CompressorRatio
        {
            // The explicit decimal-to-byte cast drops the fraction, so a Ratio of 2.7 reads as 2;
            // a Ratio whose whole part lies outside 0 to 255 makes this getter throw
            // OverflowException.
            get { return (byte)Ratio; }
            // Any byte is accepted and widened to decimal with no check against 1 to 20, then
            // stored through Ratio, which raises its notification as "Ratio", not
            // "CompressorRatio".
            set { Ratio = value; }
        }

        /// <summary>
        /// Shares Ratio's property ID, so GetValue and SetValue through this ID work on the decimal
        /// Ratio.
        /// </summary>
        public static uint CompressorRatioPropertyID { get { return Ratio_PropertyID; } }

        public decimal Gain
        {
            get { return _HuddleCompressor.Gain; }
            set
            {
                if (value != _HuddleCompressor.Gain)
                {
                    _HuddleCompressor.Gain = value;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Gain");
                }
            }
        }

        public static decimal Gain_Default { get { return 0; } }
        public static uint Gain_PropertyID { get { return 65572; } }
        public static uint GainPropertyID { get { return Gain_PropertyID; } }

        public ushort Attack
        {
            get { return _HuddleCompressor.Attack; }
            set
            {
                if (value != _HuddleCompressor.Attack)
                {
                    _HuddleCompressor.Attack = value;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Attack");
                }
            }
        }

        public static ushort Attack_Default { get { return 10; } }
        public static uint Attack_PropertyID { get { return 65888; } }
        public static uint AttackPropertyID { get { return Attack_PropertyID; } }

        public ushort Release
        {
            get { return _HuddleCompressor.Release; }
            set
            {
                if (value != _HuddleCompressor.Release)
                {
                    _HuddleCompressor.Release = value;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Release");
                }
            }
        }

        public static ushort Release_Default { get { return 500; } }
        public static uint Release_PropertyID { get { return 34; } }
        public static uint ReleasePropertyID { get { return Release_PropertyID; } }

        public byte CompressorGroup
        {
            get { return _HuddleCompressor.CompressorGroup; }
            set
            {
                if (value != _HuddleCompressor.CompressorGroup)
                {
                    _HuddleCompressor.CompressorGroup = value;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("CompressorGroup");
                }
            }
        }

        public static byte CompressorGroup_Default { get { return 0; } }
        public static uint CompressorGroup_PropertyID { get { return 187; } }
        public static uint CompressorGroupPropertyID { get { return CompressorGroup_PropertyID; } }

        public byte GateRatio
        {
            get { return _HuddleCompressor.GateRatio; }
            set
            {
                if (value != _HuddleCompressor.GateRatio)
                {
                    _HuddleCompressor.GateRatio = value;
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("GateRatio");
                }
            }
        }

        public static byte GateRatio_Default { get { return 1; } }
        public static uint GateRatio_PropertyID { get { return 65574; } }
        public static uint GateRatioPropertyID { get { return GateRatio_PropertyID; } }

        /// <summary>
        /// These settings live only in memory: SetValues, Equals, ToXml and GetPayloadData leave
        /// them out, so an object made with the copy constructor starts them at their type
        /// defaults.
        /// </summary>
        public EEditMode EditMode { get; set; }
        public bool CanEditRuntime { get; set; }
        public bool AllowSendingCommands { get; set; }
        public string GroupName { get; set; }
        public uint GroupID { get; set; }
        public ICommandConsumer CommandConsumer { get; set; }

        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID LocationID
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }

        public Constants.EDataType DataType
        {
            get { return Constants.EDataType.HuddleCompressor; }
        }

        public string ChannelName
        {
            // Reports the runtime type name, so a derived class returns its own name rather than
            // this class's.
            get { return GetType().Name; }
        }

        /// <summary>
        /// Runs through the setters, so each default raises PropertyChanged while notifications are
        /// on; LocationID is reset in place, not replaced, so any other holder of the same
        /// CLocationID sees the reset too.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = ID_Default;
            Enable = Enable_Default;
            Threshold = Threshold_Default;
            Ratio = Ratio_Default;
            Gain = Gain_Default;
            Attack = Attack_Default;
            Release = Release_Default;
            CompressorGroup = CompressorGroup_Default;
            GateRatio = GateRatio_Default;
            LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Copies through the setters in field order, one notification per value, then replaces
        /// LocationID with a new CLocationID built from the other's, which raises no notification
        /// here.
        /// </summary>
        public void SetValues(CHuddleCompressor other)
        {
            ID = other.ID;
            Enable = other.Enable;
            Threshold = other.Threshold;
            Ratio = other.Ratio;
            Gain = other.Gain;
            Attack = other.Attack;
            Release = other.Release;
            CompressorGroup = other.CompressorGroup;
            GateRatio = other.GateRatio;
            LocationID = new CLocationID(other.LocationID);
        }

        public override bool Equals(object other)
        {
            // Compares every stored value and the location through CLocationID.Equals; in-memory
            // settings such as EditMode and GroupName are not compared, and the type test fails
            // for null.
            return ((other is CHuddleCompressor) &&
                (_HuddleCompressor.ID == ((CHuddleCompressor)other)._HuddleCompressor.ID) &&
                (_HuddleCompressor.Enable == ((CHuddleCompressor)other)._HuddleCompressor.Enable) &&
                (_HuddleCompressor.Threshold == ((CHuddleCompressor)other)._HuddleCompressor.Threshold) &&
                (_HuddleCompressor.Ratio == ((CHuddleCompressor)other)._HuddleCompressor.Ratio) &&
                (_HuddleCompressor.Gain == ((CHuddleCompressor)other)._HuddleCompressor.Gain) &&
                (_HuddleCompressor.Attack == ((CHuddleCompressor)other)._HuddleCompressor.Attack) &&
                (_HuddleCompressor.Release == ((CHuddleCompressor)other)._HuddleCompressor.Release) &&
                (_HuddleCompressor.CompressorGroup == ((CHuddleCompressor)other)._HuddleCompressor.CompressorGroup) &&
                (_HuddleCompressor.GateRatio == ((CHuddleCompressor)other)._HuddleCompressor.GateRatio) &&
                (_LocationID.Equals(((CHuddleCompressor)other)._LocationID)));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            // Every combination of values counts as valid; no range is checked here or in the
            // setters.
            return true;
        }

        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retVal = true;
            // Tags the payload with this object's data type, which is the type SetPayloadData
            // requires before it reads.
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.HuddleCompressor, 10);
            try
            {
                // Each value is written as a two-byte length and its bytes, then the whole
                // LocationID payload.
                List<byte> data = new List<byte>();
                // Each value is a two-byte length in machine byte order followed by the bytes
                // ObjectToBytes returns; for example, if the ID bytes are four long, the payload
                // starts with the length 4 and those four bytes, and the next length sits at
                // offset 6.
                byte[] bID = C1Packet.ObjectToBytes((uint)Constants.EDataType.UInt_32, _HuddleCompressor.ID);
                data.AddRange(BitConverter.GetBytes((ushort)bID.Length));
                data.AddRange(bID);
                byte[] bEnable = C1Packet.ObjectToBytes((uint)Constants.EDataType.UInt_8, _HuddleCompressor.Enable);
                data.AddRange(BitConverter.GetBytes((ushort)bEnable.Length));
                data.AddRange(bEnable);
                // Threshold, Ratio and Gain are written with the Decimal type code, while
                // SetPayloadData reads each back with BitConverter.ToSingle, so both sides rely on
                // the same byte form.
                byte[] bThreshold = C1Packet.ObjectToBytes((uint)Constants.EDataType.Decimal, _HuddleCompressor.Threshold);
                data.AddRange(BitConverter.GetBytes((ushort)bThreshold.Length));
                data.AddRange(bThreshold);
                byte[] bRatio = C1Packet.ObjectToBytes((uint)Constants.EDataType.Decimal, _HuddleCompressor.Ratio);
                data.AddRange(BitConverter.GetBytes((ushort)bRatio.Length));
                data.AddRange(bRatio);
                byte[] bGain = C1Packet.ObjectToBytes((uint)Constants.EDataType.Decimal, _HuddleCompressor.Gain);
                data.AddRange(BitConverter.GetBytes((ushort)bGain.Length));
                data.AddRange(bGain);
                byte[] bAttack = C1Packet.ObjectToBytes((uint)Constants.EDataType.UInt_16, _HuddleCompressor.Attack);
                data.AddRange(BitConverter.GetBytes((ushort)bAttack.Length));
                data.AddRange(bAttack);
                byte[] bRelease = C1Packet.ObjectToBytes((uint)Constants.EDataType.UInt_16, _HuddleCompressor.Release);
                data.AddRange(BitConverter.GetBytes((ushort)bRelease.Length));
                data.AddRange(bRelease);
                byte[] bCompressorGroup = C1Packet.ObjectToBytes((uint)Constants.EDataType.UInt_8, _HuddleCompressor.CompressorGroup);
                data.AddRange(BitConverter.GetBytes((ushort)bCompressorGroup.Length));
                data.AddRange(bCompressorGroup);
                byte[] bGateRatio = C1Packet.ObjectToBytes((uint)Constants.EDataType.UInt_8, _HuddleCompressor.GateRatio);
                data.AddRange(BitConverter.GetBytes((ushort)bGateRatio.Length));
                data.AddRange(bGateRatio);
                C1Packet.SPayload tempPayload;
                // The location follows as a complete payload with its own header, so the reader
                // finds it with ByteArrayToPayload after the last value rather than through a
                // length prefix.
                _LocationID.GetPayloadData(out tempPayload);
                data.AddRange(C1Packet.PayloadToByteArray(tempPayload));
                payload.Payload = data.ToArray();
                // Runs after Payload is assigned, because the header length is computed from it.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception during encoding is reported only as false; payload is then left as
                // InitPayload made it or partly filled.
                retVal = false;
            }
            return retVal;
        }

        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            // A payload of another type is rejected before anything changes, including the
            // notification flag.
            if (payload.Header.PayloadType != (ushort)Constants.EDataType.HuddleCompressor)
            {
                return false;
            }
            bool retVal = true;
            try
            {
                // The flag is turned off inside the try, so a throw later on leaves notifications
                // off, because the line that turns them back on is never reached.
                if (!sendNotifications)
                {
                    _SendNotification = false;
                }
                // Reads in exactly the order GetPayloadData writes; a length larger than the bytes
                // left makes Array.Copy throw, which ends the read with false and keeps the values
                // already set.
                int index = 0;
                ushort length;
                length = BitConverter.ToUInt16(payload.Payload, index);
                index += 2;
                byte[] bID = new byte[length];
                Array.Copy(payload.Payload, index, bID, 0, length);
                index += length;
                // With isCopy the ID bytes are still consumed, which keeps the offsets in step,
                // but this object keeps its own ID.
                if (!isCopy) ID = (uint)C1Packet.BytesToObject((uint)Constants.EDataType.UInt_32, bID);
                length = BitConverter.ToUInt16(payload.Payload, index);
                index += 2;
                byte[] bEnable = new byte[length];
                Array.Copy(payload.Payload, index, bEnable, 0, length);
                index += length;
                Enable = (byte)C1Packet.BytesToObject((uint)Constants.EDataType.UInt_8, bEnable);
                length = BitConverter.ToUInt16(payload.Payload, index);
                index += 2;
                byte[] bThreshold = new byte[length];
                Array.Copy(payload.Payload, index, bThreshold, 0, length);
                index += length;
                // The float comes from the first four bytes of the value; fewer than four bytes
                // throw, and any bytes beyond four are skipped because index already moved by the
                // full length.
                Threshold = (decimal)BitConverter.ToSingle(bThreshold, 0);
                length = BitConverter.ToUInt16(payload.Payload, index);
                index += 2;
                byte[] bRatio = new byte[length];
                Array.Copy(payload.Payload, index, bRatio, 0, length);
                index += length;
                Ratio = (decimal)BitConverter.ToSingle(bRatio, 0);
                length = BitConverter.ToUInt16(payload.Payload, index);
                index += 2;
                byte[] bGain = new byte[length];
                Array.Copy(payload.Payload, index, bGain, 0, length);
                index += length;
                Gain = (decimal)BitConverter.ToSingle(bGain, 0);
                length = BitConverter.ToUInt16(payload.Payload, index);
                index += 2;
                byte[] bAttack = new byte[length];
                Array.Copy(payload.Payload, index, bAttack, 0, length);
                index += length;
                Attack = (ushort)C1Packet.BytesToObject((uint)Constants.EDataType.UInt_16, bAttack);
                length = BitConverter.ToUInt16(payload.Payload, index);
                index += 2;
                byte[] bRelease = new byte[length];
                Array.Copy(payload.Payload, index, bRelease, 0, length);
                index += length;
                Release = (ushort)C1Packet.BytesToObject((uint)Constants.EDataType.UInt_16, bRelease);
                length = BitConverter.ToUInt16(payload.Payload, index);
                index += 2;
                byte[] bCompressorGroup = new byte[length];
                Array.Copy(payload.Payload, index, bCompressorGroup, 0, length);
                index += length;
                CompressorGroup = (byte)C1Packet.BytesToObject((uint)Constants.EDataType.UInt_8, bCompressorGroup);
                length = BitConverter.ToUInt16(payload.Payload, index);
                index += 2;
                byte[] bGateRatio = new byte[length];
                Array.Copy(payload.Payload, index, bGateRatio, 0, length);
                index += length;
                GateRatio = (byte)C1Packet.BytesToObject((uint)Constants.EDataType.UInt_8, bGateRatio);
                // ByteArrayToPayload takes a uint offset by reference, so the int index is
                // converted first; the advanced offset is not used afterwards.
                uint tempIndex = (uint)index;
                C1Packet.SPayload tempPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref tempIndex);
                // A copy keeps its own address: the location payload is still parsed, so a broken
                // one still fails the read, but it is not applied.
                if (!isCopy)
                {
                    LocationID.SetPayloadData(tempPayload, isCopy, sendNotifications);
                }
                // One summary event named after the type replaces the per-field events that were
                // suppressed.
                if (!sendNotifications)
                {
                    _SendNotification = true;
                    OnPropertyChanged("HuddleCompressor");
                }
            }
            catch
            {
                // Exceptions from any field or from the location are folded into false, with no
                // rollback of values already set.
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Same as SetLocationNodes, under the stack name.
        /// </summary>
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// Builds this object's address from the parent's node path: the nodes are copied and one
        /// node for this object is appended. Example: a parent path of two nodes gives a three-node
        /// IDNode with this compressor last. With addNode false nothing changes; a null nodes array
        /// throws.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode currNode = new CIDNode();
                // The appended node takes the ID at this moment, so a later change of ID does not
                // update the address.
                currNode.ObjectID = ID;
                currNode.Type = (uint)Constants.EDataType.HuddleCompressor;
                CIDNode[] tempList = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                {
                    tempList[i] = nodes[i];
                }
                tempList[tempList.Length - 1] = currNode;
                // The version and the nodes are set before the payload is built, so TotalSize is
                // the encoded length of the address as it now stands.
                LocationID.VersionNumber = 1;
                LocationID.IDNode = tempList;
                C1Packet.SPayload payload;
                LocationID.GetPayloadData(out payload);
                LocationID.TotalSize = payload.Header.PayloadLength;
            }
        }

        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Matches only an address whose node path equals this object's: a shorter query fails the
        /// first test, a differing node fails the loop, and a longer one fails the last test, since
        /// nothing below this object is searched. Example: with its own path [A, B], the query [A,
        /// B] returns this, while [A] and [A, B, C] return null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            CLocationID myLocationID = LocationID;
            if (myLocationID.IDNode.Length > locationid.IDNode.Length)
            {
                return null;
            }
            // The length test above keeps locationid.IDNode[i] in range for every i; nodes are
            // compared with CIDNode.Equals.
            for (ushort i = 0; i < myLocationID.IDNode.Length; i++)
            {
                if (!myLocationID.IDNode[i].Equals(locationid.IDNode[i]))
                {
                    return null;
                }
            }
            return (locationid.IDNode.Length > myLocationID.IDNode.Length) ? null : this;
        }

        /// <summary>
        /// Copies all values, and a new LocationID taken from obj, only when the address matches
        /// exactly and obj is a CHuddleCompressor; in any other case it returns false with nothing
        /// changed.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            if (GetLocalObject(locationid) == this && obj is CHuddleCompressor)
            {
                SetValues((CHuddleCompressor)obj);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the value boxed in its own type (uint, byte, decimal or ushort), so callers must
        /// unbox with that type; an unknown property ID or a non-matching address gives null.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object retVal = null;
            if (GetLocalObject(locationid) == this)
            {
                switch (propertyid)
                {
                    case 154:
                        retVal = this.ID;
                        break;
                    case 201:
                        retVal = this.Enable;
                        break;
                    case 202:
                        retVal = this.Threshold;
                        break;
                    case 203:
                        retVal = this.Ratio;
                        break;
                    case 65572:
                        retVal = this.Gain;
                        break;
                    case 65888:
                        retVal = this.Attack;
                        break;
                    case 34:
                        retVal = this.Release;
                        break;
                    case 187:
                        retVal = this.CompressorGroup;
                        break;
                    case 65574:
                        retVal = this.GateRatio;
                        break;
                    default:
                        break;
                }
            }
            return retVal;
        }

        /// <summary>
        /// The room forms are plain aliases of SetValue and GetValue.
        /// </summary>
        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// Returns false only when the address does not match; an unknown property ID is ignored
        /// and still returns true. Conversions use the invariant culture, so "0.5" parses the same
        /// on every locale, and a value that cannot convert, such as 300 for a byte property,
        /// throws out of this method instead of returning false.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            if (GetLocalObject(locationid) != this)
            {
                return false;
            }
            switch (propertyid)
            {
                case 154:
                    ID = System.Convert.ToUInt32(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case 201:
                    Enable = System.Convert.ToByte(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case 202:
                    Threshold = System.Convert.ToDecimal(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case 203:
                    Ratio = System.Convert.ToDecimal(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case 65572:
                    Gain = System.Convert.ToDecimal(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case 65888:
                    Attack = System.Convert.ToUInt16(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case 34:
                    Release = System.Convert.ToUInt16(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case 187:
                    CompressorGroup = System.Convert.ToByte(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                case 65574:
                    GateRatio = System.Convert.ToByte(value, System.Globalization.CultureInfo.InvariantCulture);
                    break;
                default:
                    break;
            }
            return true;
        }

        /// <summary>
        /// Appends one element, named HuddleCompressor or name_HuddleCompressor, to rootNode; here
        /// rootNode is the parent, while FromXml expects the element itself. Numbers use the
        /// invariant culture so FromXml reads them back on any locale.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool retVal = true;
            try
            {
                XElement currNode = new XElement((name == "" ? "HuddleCompressor" : name + "_HuddleCompressor"));
                currNode.SetAttributeValue("XmlArrayIndex", index);
                currNode.SetAttributeValue("ID", _HuddleCompressor.ID.ToString(CultureInfo.InvariantCulture));
                currNode.SetAttributeValue("Enable", _HuddleCompressor.Enable.ToString(CultureInfo.InvariantCulture));
                currNode.SetAttributeValue("Threshold", _HuddleCompressor.Threshold.ToString(CultureInfo.InvariantCulture));
                currNode.SetAttributeValue("Ratio", _HuddleCompressor.Ratio.ToString(CultureInfo.InvariantCulture));
                currNode.SetAttributeValue("Gain", _HuddleCompressor.Gain.ToString(CultureInfo.InvariantCulture));
                currNode.SetAttributeValue("Attack", _HuddleCompressor.Attack.ToString(CultureInfo.InvariantCulture));
                currNode.SetAttributeValue("Release", _HuddleCompressor.Release.ToString(CultureInfo.InvariantCulture));
                currNode.SetAttributeValue("CompressorGroup", _HuddleCompressor.CompressorGroup.ToString(CultureInfo.InvariantCulture));
                currNode.SetAttributeValue("GateRatio", _HuddleCompressor.GateRatio.ToString(CultureInfo.InvariantCulture));
                // Kept attributes are added after the known ones; SetAttributeValue replaces an
                // attribute of the same name instead of adding a second.
                foreach (XAttribute attrib in this._UnknownAttributes)
                {
                    currNode.SetAttributeValue(attrib.Name, attrib.Value);
                }
                // The location becomes a child element named LocationID, a name FromXml
                // recognises; if writing it fails, false is returned before the element is
                // attached, so rootNode stays unchanged.
                retVal = LocationID.ToXml(ref currNode, "LocationID");
                if (!retVal)
                {
                    return retVal;
                }
                // Kept unknown elements always follow the LocationID child, whatever their
                // position in the source document.
                foreach (XElement node in this._UnknownNodes)
                {
                    currNode.Add(node);
                }
                // The element is attached only once complete, so an earlier throw leaves rootNode
                // as it was.
                rootNode.Add(currNode);
            }
            catch
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Reads the attributes and child elements of the element ToXml produced, setting each
        /// known value through its setter. A value Convert cannot parse throws out of the method,
        /// leaving earlier values set and, when sendNotifications is false, notifications off.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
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
                        // With isCopy the ID attribute is skipped, so the copy keeps its own ID.
                        if (!isCopy) ID = System.Convert.ToUInt32(attrib.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case "Enable":
                        Enable = System.Convert.ToByte(attrib.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case "Threshold":
                        Threshold = System.Convert.ToDecimal(attrib.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case "Ratio":
                        Ratio = System.Convert.ToDecimal(attrib.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case "Gain":
                        Gain = System.Convert.ToDecimal(attrib.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case "Attack":
                        Attack = System.Convert.ToUInt16(attrib.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case "Release":
                        Release = System.Convert.ToUInt16(attrib.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case "CompressorGroup":
                        CompressorGroup = System.Convert.ToByte(attrib.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    case "GateRatio":
                        GateRatio = System.Convert.ToByte(attrib.Value, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    // The array index is positional data for the writer and is neither stored nor
                    // parsed.
                    case "XmlArrayIndex":
                        break;
                    default:
                        this._UnknownAttributes.Add(attrib);
                        break;
                }
            }
            // Elements() returns only child elements, so text and comments in the source are
            // skipped rather than kept.
            foreach (XElement node in rootNode.Elements())
            {
                switch (node.Name.LocalName)
                {
                    case "LocationID_LocationID":
                    case "LocationID":
                        // Unlike SetPayloadData, the location is applied even when isCopy is true,
                        // since the third argument is always false; a failure returns at once,
                        // leaving the unknown lists partly filled and notifications off if they
                        // were turned off.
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
                // As in SetPayloadData, one event named after the type stands for all the
                // suppressed ones.
                OnPropertyChanged("HuddleCompressor");
            }
            return retVal;
        }

        /// <summary>
        /// Drops the kept XML here and in the location, so the next ToXml writes known data only.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            this._UnknownNodes.Clear();
            this._UnknownAttributes.Clear();
            this.LocationID.ClearExtraNodes();
        }

        /// <summary>
        /// Sets the flag here and in the location without raising any event, so values changed
        /// while it is off stay unannounced until an event is raised.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            _LocationID.SetSendNotification(send);
        }

        /// <summary>
        /// Uses CLocationID.Equals, the same test Equals applies to the location.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }

        /// <summary>
        /// Nothing is released; the method only satisfies IDisposable.
        /// </summary>
        public void Dispose()
        {
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when there is a subscriber and _SendNotification is on.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs(name));
            }
        }

    }
}
