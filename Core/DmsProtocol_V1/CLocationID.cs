/*
 * Represents an address made of a size, a version byte and an ordered array of CIDNode entries. It
 * converts that address to and from a C1Packet payload of type 1056 and an XML element. The binary
 * body is TotalSize (4 bytes), VersionNumber (1 byte), the node count (4 bytes) and then each
 * node's own packet bytes, so GetPayloadData and SetPayloadData must keep that order in step. XML
 * reading keeps attributes and elements it does not recognize so that ToXml writes them back.
 * Equality and the custom hash look at node contents, which lets the class act as its own
 * dictionary comparer for single addresses and for address pairs, and helpers derive parent
 * addresses and prefix relations from the node array.
 */
using PelreTix;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace DmsProtocol_V1
{
    /// <summary>
    /// Implements both comparer interfaces on itself, so any instance can be handed to a dictionary
    /// as the comparer for address keys or address-pair keys; the CLocationID and tuple comparer
    /// methods use only their arguments, not the instance they are called on.
    /// </summary>
    public class CLocationID : IROblaLixObj, INotifyPropertyChanged, IEqualityComparer<CLocationID>, IEqualityComparer<Tuple<CLocationID, CLocationID>>
    {
		#region Initializers
		/// <summary>
		/// Holds the two scalar fields in the order and width they take at the start of the binary
		/// body; Pack = 1 leaves no padding between the 4-byte size and the 1-byte version.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct SLocationID
		{
			public uint TotalSize;
			public byte VersionNumber;
		}

        public CLocationID()
        {
            // Initialize all required variables
            _IDNodeCount = 0;
            // The constructors never leave the array null, because ToString, IDNodeEquals and
            // IsParentOf read its Length directly.
            _IDNode = new CIDNode[_IDNodeCount];
            // SetDefaultValues is virtual and runs here, from the base constructor, so an override
            // in a derived class executes before that class's own constructor body.
            SetDefaultValues();
        }

        public CLocationID(CLocationID locationid) : this() 
        {
            // Deep copy: nodes are rebuilt through the CIDNode copy constructor, so the new
            // address shares no node objects with the source; unknown XML attributes and elements
            // are not copied.
            SetValues(locationid);
        }

        public CLocationID(C1Packet.SPayload payload) : this() 
        {
            // Notifications stay on and isCopy is false; the success flag from SetPayloadData is
            // not passed back to the caller.
            SetPayloadData(payload, false, true);
        }

        public CLocationID(byte[] data) : this()
        {
            // data is read from offset 0 as one C1Packet payload; ByteArrayToPayload moves index
            // past what it consumed, but the value is not used afterwards.
            uint index = 0;
            var payload = C1Packet.ByteArrayToPayload(data, ref index);
            SetPayloadData(payload, false, true);
        }

        ~CLocationID()
        {
        }

        #endregion Initializers

        #region Values
        /// <summary>
        /// Backing storage for TotalSize and VersionNumber; the public properties read and write
        /// its fields directly.
        /// </summary>
        private SLocationID _LocationID;

        //variabled for the IDNode Data type

        private CIDNode[] _IDNode;

        //variables for the CIDNode Array total size

        private UInt32 _IDNodeCount = 0;

        /// <summary>
        /// Attributes and child elements that FromXml does not recognize; ToXml appends them again,
        /// so unrecognized XML survives a read-write round trip. Both lists are cleared at the
        /// start of each FromXml.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// While false, OnPropertyChanged raises nothing; SetPayloadData and FromXml switch it off
        /// during bulk loading and raise a single "LocationID" change at the end.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion Values

        #region Properties

        /// <summary>
        /// Every assignment raises a "TotalSize" change while notifications are on, even when the
        /// value is unchanged; the stored value changes only when it differs and IsValidTotalSize
        /// accepts it.
        /// </summary>
        public uint TotalSize
        {
            get
            {
                return _LocationID.TotalSize;
            }
            set
            {
                if (value != _LocationID.TotalSize)
                {
                    UInt32 newValue = value;
                    if (newValue > UInt32.MaxValue)
                    {
                        newValue = UInt32.MaxValue;
                    }
                    if (newValue < 0)
                    {
                        newValue = 0;
                    }
                    if (IsValidTotalSize(newValue))
                    {
                        _LocationID.TotalSize = newValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TotalSize");
                }
            }
        }
        /// <summary>
        /// Every assignment raises a "VersionNumber" change while notifications are on, even when
        /// the value is unchanged; the stored value changes only when it differs and
        /// IsValidVersionNumber accepts it.
        /// </summary>
        public byte VersionNumber
        {
            get
            {
                return _LocationID.VersionNumber;
            }
            set
            {
                if (value != _LocationID.VersionNumber)
                {
                    Byte newValue = value;
                    if (newValue > 255)
                    {
                        newValue = 255;
                    }
                    if (newValue < 0)
                    {
                        newValue = 0;
                    }
                    if (IsValidVersionNumber(newValue))
                    {
                        _LocationID.VersionNumber = newValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("VersionNumber");
                }
            }
        }

        /// <summary>
        /// The setter keeps _IDNodeCount equal to the new array's length, which GetPayloadData
        /// writes as the count and which ToXml and SetSendNotification loop over; it raises no
        /// change event, and assigning null throws on value.Length.
        /// </summary>
        public CIDNode[] IDNode
        {
            get
            {
                return _IDNode;
            }
            set
            {
                _IDNode = (value);
                _IDNodeCount = (UInt32)value.Length;
            }
        }

        //Properties of TotalSize, these values are expected to be overruled
        public static UInt32 TotalSize_Max
        {
            // Static metadata for TotalSize: range 0 to UInt32.MaxValue, default 0 and step 1; the
            // setter and SetDefaultValues use their own literals rather than reading these values.
            get
            {
                return UInt32.MaxValue;
            }
        }
        public static UInt32 TotalSize_Min
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 TotalSize_Default
        {
            get
            {
                return 0;
            }
        }
        public static UInt32 TotalSize_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte TotalSize_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool TotalSize_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 TotalSize_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string TotalSize_Description
        {
            get
            {
                return "TotalSize will store the total size of an item.";
            }
        }
        public static UInt32 TotalSize_PropertyID
        {
            get
            {
                return 145;
            }
        }

        //Properties of VersionNumber, these values are expected to be overruled
        public static byte VersionNumber_Max
        {
            // Static metadata for VersionNumber: the full byte range, default 1 and step 1, which
            // SetDefaultValues matches with the literal 1.
            get
            {
                return 255;
            }
        }
        public static byte VersionNumber_Min
        {
            get
            {
                return 0;
            }
        }
        public static byte VersionNumber_Default
        {
            get
            {
                return 1;
            }
        }
        public static byte VersionNumber_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte VersionNumber_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool VersionNumber_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static UInt32 VersionNumber_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string VersionNumber_Description
        {
            get
            {
                return "VersionNumber is the version of this object.";
            }
        }
        public static UInt32 VersionNumber_PropertyID
        {
            get
            {
                return 65723;
            }
        }
        #endregion Properties

        #region Methods

        /// <summary>
        /// Resets to TotalSize 0, VersionNumber 1 and an empty node array; with a count of 0 the
        /// loop body never runs. Both property setters fire change events unless notifications are
        /// off.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TotalSize = 0;
            VersionNumber = 1;
            _IDNodeCount = 0;
            IDNode = new CIDNode[_IDNodeCount];
            for (int i = 0; i < _IDNode.Length; ++i)
            {
                IDNode[i] = new CIDNode();
            }
        }

        /// <summary>
        /// SetValues will set all of the values in the current CLocationID to the values given in the CLocationID locationid
        /// </summary>
        /// <param name="locationid"></param>
        public void SetValues(CLocationID locationid)
        {
            // Goes through the property setters, so each copied value raises its change event
            // while notifications are on; a null locationid throws here.
            TotalSize = locationid.TotalSize;
            VersionNumber = locationid.VersionNumber;

            // Assigning through the IDNode setter also sets _IDNodeCount to the source's node
            // count before the array is filled.
            IDNode = new CIDNode[locationid.IDNode.Length];

            for (int i = 0; i < IDNode.Length; ++i)
            {
                IDNode[i] = new CIDNode(locationid.IDNode[i]);
            }
        }
        public override bool Equals(object other)
        {
            // Two addresses are equal when size, version and every node match in order; unknown
            // XML content and subscribers are not compared, and a null or non-CLocationID argument
            // gives false.
            return (other is CLocationID) &&
                (_LocationID.TotalSize == ((CLocationID)other)._LocationID.TotalSize &&
                _LocationID.VersionNumber == ((CLocationID)other)._LocationID.VersionNumber &&
                IDNodeEquals(((CLocationID)other)._IDNode));
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            return (IsValidTotalSize(_LocationID.TotalSize) || IsValidVersionNumber(_LocationID.VersionNumber));
        }
        /// <summary>
        /// Serializes into a payload of type 1056 and returns false if any step throws, in which
        /// case payload may hold a partly written body.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool isSent = true;

            C1Packet.InitPayload(out payload, 1056, 10);

            try
            {
                //IDNode Payload

                UInt32 temp1_PLength = 0;
                // Each node is serialized first so the body's total length is known before the
                // buffer is allocated.
                var temp1_Payload = new C1Packet.SPayload[_IDNode.Length];

                for (int i = 0; i < _IDNode.Length; ++i)
                {
                    _IDNode[i].GetPayloadData(out temp1_Payload[i]);
                    temp1_PLength += temp1_Payload[i].Header.PayloadLength;
                }

                var index = 0U;
                // 4 bytes TotalSize + 1 byte VersionNumber + 4 bytes node count + all node payload
                // lengths; for two nodes of 12 bytes each this gives 4 + 1 + 4 + 24 = 33 bytes,
                // with the first node starting at offset 9.
                var PayloadSize = 4 + 1 + 4 + temp1_PLength;
                //initialize payload for this object to the calculated size above
                payload.Payload = new byte[PayloadSize];

                //TotalSize
                BitConverter.GetBytes(_LocationID.TotalSize).CopyTo(payload.Payload, index);
                // BitConverter writes in the platform's byte order, and SetPayloadData reads the
                // value back with BitConverter, so both sides must share that order.
                index += 4;

                //VersionNumber
                payload.Payload[index++] = _LocationID.VersionNumber;

                // The count written is _IDNodeCount while the loop below walks the array; the
                // IDNode setter and SetPayloadData keep the two equal.
                BitConverter.GetBytes(_IDNodeCount).CopyTo(payload.Payload, index);
                index += 4;
                for (int i = 0; i < temp1_Payload.Length; ++i)
                {
                    C1Packet.PayloadToByteArray(temp1_Payload[i]).CopyTo(payload.Payload, index);
                    // Advances by the node's header length, the same figure that was added into
                    // PayloadSize, so each node is placed right after the previous one.
                    index += temp1_Payload[i].Header.PayloadLength;
                }

                //after I get the complete payload data, make sure to calculate the payload length for it.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                isSent = false;
            }
            return isSent;
        }

        /// <summary>
        /// Parses a type-1056 payload in the layout GetPayloadData writes; any other type returns
        /// false without touching the object. isCopy is passed unchanged to each node.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy=false, bool sendNotifications=true)
        {
            bool isSent = true;

            if (payload.Header.PayloadType == 1056)
            {
                try
                {
                    // With notifications off, the setters below stay silent and one "LocationID"
                    // change is raised at the end instead.
                    if (!sendNotifications)
                        _SendNotification = false;
                    var temp_index = 0U;
                    TotalSize = (System.BitConverter.ToUInt32(payload.Payload, (int)temp_index));
                    temp_index += 4;
                    VersionNumber = (payload.Payload[temp_index++]);

                    //IDNode Payload
                    var temp_IDNodeCount = (System.BitConverter.ToUInt32(payload.Payload, (int)temp_index));
                    // After this step temp_index is 9, the offset of the first node.
                    temp_index += 4;
                    //every IDNode takes at least one byte of the remaining payload
                    if (temp_IDNodeCount > (UInt32)payload.Payload.Length - temp_index)
                    {
                        // For example, a 20-byte body leaves 11 bytes after offset 9, so a count
                        // of 12 is rejected before any new array is allocated and the existing
                        // nodes are kept.
                        isSent = false;
                    }
                    else
                    {
                        _IDNodeCount = temp_IDNodeCount;
                        _IDNode = new CIDNode[_IDNodeCount];
                        for (int i = 0; i < _IDNodeCount; ++i)
                        {
                            // ByteArrayToPayload reads one node packet at temp_index and moves
                            // temp_index past it, so nodes are read back to back in the order they
                            // were written.
                            var temp_IDNode = C1Packet.ByteArrayToPayload(payload.Payload, ref temp_index);
                            IDNode[i] = new CIDNode();
                            // A node that rejects its payload stops the loop and makes the whole
                            // call return false.
                            if (!IDNode[i].SetPayloadData(temp_IDNode, isCopy, sendNotifications))
                            {
                                isSent = false;
                                break;
                            }
                        }
                    }
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // Raised with the name "LocationID" rather than a property name, telling
                        // listeners that the whole address may have changed.
                        OnPropertyChanged("LocationID");
                    }
                }
                catch
                {
                    isSent = false;
                }
            }
            else
            {
                isSent = false;
            }
            return isSent;
        }

        /// <summary>
        /// Appends one element to rootNode, named "LocationID", or name + "_LocationID" when a name
        /// is given. The scalars, XmlArrayIndex and _IDNodeCount go into attributes, and the nodes
        /// go inside an "IDNode" child, each written by CIDNode.ToXml with its array index.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", UInt32 index = 0)
        {
            bool isDone = true;
            try
            {
                XElement newNode = new XElement(name == "" ? "LocationID" : name + "_LocationID");
                newNode.SetAttributeValue("XmlArrayIndex", index);
                newNode.SetAttributeValue("TotalSize", _LocationID.TotalSize);
                newNode.SetAttributeValue("VersionNumber", _LocationID.VersionNumber);
                // Attributes that FromXml did not recognize are written back here, after the known
                // ones.
                foreach (XAttribute attrb in _UnknownAttributes)
                {
                    newNode.SetAttributeValue(attrb.Name, attrb.Value);
                }
                newNode.SetAttributeValue("_IDNodeCount", _IDNodeCount);
                XElement subNode1 = new XElement("IDNode");
                for (UInt32 index1 = 0; index1 < _IDNodeCount; ++index1)
                {
                    isDone = IDNode[index1].ToXml(ref subNode1, "IDNode", index1);
                    // A failing node returns at once, before newNode is added, so rootNode gains
                    // nothing.
                    if (!isDone)
                        return isDone;
                }
                newNode.Add(subNode1);
                foreach (XElement node in _UnknownNodes)
                {
                    newNode.Add(node);
                }
                rootNode.Add(newNode);
            }
            catch
            {
                isDone = false;
            }
            return isDone;
        }

        /// <summary>
        /// Reads an element in the form ToXml writes; name is not used. Attributes are read first,
        /// so _IDNodeCount is known before the node elements size the array.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name="", bool isCopy=false, bool sendNotifications=true)
        {
            var isSent = true;
            var index = 0U;
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();
            if (!sendNotifications)
                _SendNotification = false;
            var localName ="";
            foreach (var attrb in rootNode.Attributes())
            {
                localName = attrb.Name.LocalName;
                switch (localName)
                {

                    case "TotalSize":
                        TotalSize = (System.Convert.ToUInt32(attrb.Value));
                        break;
                    case "VersionNumber":
                        VersionNumber = (System.Convert.ToByte(attrb.Value));
                        break;
                    case "_IDNodeCount":
                        // Sets only the count field; the array follows it when an IDNode element
                        // is read below.
                        _IDNodeCount = (System.Convert.ToUInt32(attrb.Value));
                        break;
                    case "XmlArrayIndex":
                        index = System.Convert.ToUInt32(attrb.Value);
                        break;
                    default:
                        _UnknownAttributes.Add(attrb);
                        break;
                }
            }
            foreach (XElement node in rootNode.Nodes())
            {
                switch (node.Name.LocalName)
                {
                    case "IDNode":
                    case "IDNode_IDNode":
                        // The array is reallocated only when its length differs from the count, so
                        // when the length already matches, entries from an earlier read are kept
                        // and overwritten in place.
                        if (IDNode.Length != _IDNodeCount)
                        {
                            IDNode = new CIDNode[_IDNodeCount];
                        }
                        foreach (XElement subNode in node.Nodes())
                        {
                            localName = subNode.Name.LocalName;
                            switch (localName)
                            {
                                case "IDNode":
                                case "IDNode_IDNode":
                                    // Each child is placed by its own XmlArrayIndex attribute, not
                                    // by document order. A missing attribute, or an index at or
                                    // beyond _IDNodeCount, throws out of FromXml, which has no
                                    // catch.
                                    index = System.Convert.ToUInt32(subNode.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                    if (IDNode[index] == null)
                                        IDNode[index] = new CIDNode();
                                    // A child that fails returns immediately and skips the
                                    // remaining elements.
                                    isSent = IDNode[index].FromXml(subNode, isCopy: isCopy, sendNotifications: sendNotifications);
                                    if (!isSent)
                                        return isSent;
                                    break;

                                default:
                                    _UnknownNodes.Add(node);
                                    break;
                            }
                        }
                        break;
                    default:
                        _UnknownNodes.Add(node);
                        break;
                }
            }
            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("LocationID");
            }
            return isSent;
        }

        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
        }

        /// <summary>
        /// Sets the flag on this address and on each of its first _IDNodeCount nodes, so a whole
        /// address can be silenced or re-enabled at once.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            for(UInt32 x = 0; x < _IDNodeCount; ++x)
            {
                _IDNode[x].SetSendNotification(send);
            }
        }

        /// <summary>
        /// IsValidTotalSize will determine if the value of the given UInt32 follows all setting in the mta file for its value.
        /// </summary>
        /// <param name="totalsize"></param>
        /// <returns>true if given value follow all settings in the mta file; false if it does not.</returns>
        protected bool IsValidTotalSize(UInt32 totalsize)
        {
            bool isValid = true;
            if (totalsize < 0 || totalsize > UInt32.MaxValue)
            {
                isValid = false;
            }
            else if (totalsize % 1 != 0 && totalsize != UInt32.MaxValue)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// IsValidVersionNumber will determine if the value of the given Byte follows all setting in the mta file for its value.
        /// </summary>
        /// <param name="versionnumber"></param>
        /// <returns>true if given value follow all settings in the mta file; false if it does not.</returns>
        protected bool IsValidVersionNumber(Byte versionnumber)
        {
            bool isValid = true;
            if (versionnumber < 0 || versionnumber > 255)
            {
                isValid = false;
            }
            else if (versionnumber % 1 != 0 && versionnumber != 255)
            {
                isValid = false;
            }
            return isValid;
        }

        private void SetIDNodeArray()
        {
            _IDNode = new CIDNode[_IDNodeCount];
            for (int i = 0; i < _IDNodeCount; ++i)
            {
                _IDNode[i] = new CIDNode();
            }
        }
        /// <summary>A copy of this address.</summary>
        public CLocationID CloneLocation() { return new CLocationID(this); }

        /// <summary>
        /// The address of the object's ancestor the given number of generations up (1: its parent,
        /// e.g. the device of a P-Link unit): a copy without the last nodes, with its own size
        /// (Equals compares it with the ancestor's address).
        /// </summary>
        public CLocationID GetParentLocationID(int generation = 1)
        {
            // The copy constructor makes a deep copy, so the trimming below never affects this
            // address's nodes.
            CLocationID parent = new CLocationID(this);
            CIDNode[] nodes = parent.IDNode;
            // Math.Max keeps the length from going negative: 3 nodes with generation 1 leave 2,
            // and with generation 5 leave 0.
            Array.Resize(ref nodes, Math.Max(0, nodes.Length - generation));
            parent.IDNode = nodes;
            // Serializing the trimmed copy measures it, and the resulting header length becomes
            // the parent's TotalSize.
            parent.GetPayloadData(out C1Packet.SPayload payload);
            parent.TotalSize = payload.Header.PayloadLength;
            return parent;
        }

        /// <summary>The data type of the node above the last one (the object's parent); None for a one-node address.</summary>
        public Constants.EDataType GetParentDataType()
        {
            return IDNode.Length >= 2 ? (Constants.EDataType)IDNode[IDNode.Length - 2].Type : Constants.EDataType.None;
        }

        /// <summary>True when the other address lies below this one (starts with all of its nodes and has more).</summary>
        public bool IsParentOf(CLocationID other)
        {
            // This address must have nodes and the other must have strictly more: [A,B] against
            // [A,B,C] goes on to the loop, while against [A,B] or [A] the result is false at once.
            if (other == null || IDNode.Length == 0 || other.IDNode.Length <= IDNode.Length)
            {
                return false;
            }
            for (int i = 0; i < IDNode.Length; i++)
            {
                // Nodes are compared with CIDNode.Equals position by position from the root, and
                // any mismatch gives false.
                if (!IDNode[i].Equals(other.IDNode[i]))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Two empty arrays are equal; different lengths are unequal without any node being
        /// compared; a null other throws.
        /// </summary>
        public bool IDNodeEquals(CIDNode[] other)
        {
            bool isEqual = true;

            //If arrays' length are unequal, we can say without checking the individual object they are not equal
            if (_IDNode.Length != other.Length)
            {
                return false;
            }
            
            //if all CIDNode has the same property as this set of CIDNode, the value of bool isEqual must not be changed.
            for (int i = 0; i < other.Length; ++i)
            {
                isEqual = _IDNode[i].Equals(other[i]);
                if (!isEqual)
                {
                    break;
                }
            }
            return isEqual;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged only when there is a subscriber and _SendNotification is true.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                if (_SendNotification)
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        //if lhs is CLocationID, call its own Equal() to compare with rhs; if rhs is null, return true, if not null return false
        //if lhs is null and rhs is null, return true, if rhs is not null, return false
        public static bool operator == (CLocationID lhs, CLocationID rhs)
        {
            if(!(lhs is null))
            {
                // For a non-null lhs this calls Equals(object): a null rhs fails its type test, so
                // non-null == null is false, while null == null is true.
                return lhs.Equals(rhs);
            }
            if(rhs is null)
            {
                return true;
            }
            return false;
        }
        public static bool operator != (CLocationID lhs, CLocationID rhs)
        {
            return !(lhs == rhs);
        }

        public CLocationID Clone()
        {
            return new CLocationID(this);
        }

        /// <summary>
        /// GetHashCodeCustom returns a UInt64 hashcode.
        /// This hashcode will special case the CLocationID object to use its array to generate a string of its contents
        /// </summary>
        /// <returns>If the IDNodes array is empty, just hash the object itself, otherwise we will use each element to generate a string
        /// that is then used to hash it.</returns>
        public UInt64 GetHashCodeCustom()
        {
            UInt64 hashcode;
            if (IDNode is null)
            {
                hashcode = (UInt64)GetHashCode();
            }
            else
            {
                // Builds "Type|ObjectID" for each node, with the type cast to Constants.EDataType,
                // and hashes that string. Only type and object id take part, so addresses that
                // differ only in size or version share a hash and Equals separates them.
                StringBuilder str = new StringBuilder();
                foreach (CIDNode node in IDNode)
                {
                    str.Append($"{(Constants.EDataType)(int)node.Type}|{node.ObjectID}");
                }
                // The string hash is cut to 32 bits before it is widened to UInt64.
                hashcode = (UInt32)str.ToString().GetHashCode();
            }
            return hashcode;
        }

        //below is used to create a dictioanry that uses CLocationID as the key
        public bool Equals(object? x, object? y)
        {
            // Returns false whenever x is not a CLocationID, including when both arguments are
            // null.
            var lhs = x as CLocationID;
            return !(lhs is null) && lhs.Equals(y);
        }
        public int GetHashCode(object obj)
        {
            var hashobj = obj as CLocationID;
            // Casting the 64-bit value to int gives back the 32-bit hash built from the node
            // string.
            return hashobj is null ? base.GetHashCode() : (int)hashobj.GetHashCodeCustom();
        }

        public bool Equals(CLocationID? x, CLocationID? y)
        {
            // Uses the == operator, so two nulls are equal and a null against a non-null is not.
            return x == y;
        }

        public int GetHashCode(CLocationID obj)
        {
            // obj must not be null.
            return (int)obj.GetHashCodeCustom();
        }


        public void ExtInitializer()
        {
            
        }
        public override string ToString()
        {
            // Gives "ObjectID|Type" for each node, separated by single spaces: two nodes with
            // object ids 3 and 7 print as "3|X 7|Y", where X and Y are their types. An address
            // with no nodes gives "Empty".
            if (IDNode.Length > 0)
            {
                string str = string.Empty;
                foreach (CIDNode ID in IDNode)
                {
                    str += $"{ID.ObjectID}|{ID.Type} ";
                }
                return str.Trim();
            }
            else
            {
                return "Empty";
            }
        }

        public bool Equals(Tuple<CLocationID, CLocationID>? x, Tuple<CLocationID, CLocationID>? y)
        {
            // Pairs match only when the first items are equal to each other and the second items
            // are equal to each other; both tuples and their first items must be non-null.
            return x.Item1.Equals(y.Item1) && x.Item2.Equals(y.Item2);
        }

        public int GetHashCode(Tuple<CLocationID, CLocationID> obj)
        {
            // Adding the two hashes makes (a, b) and (b, a) hash alike, but Equals still tells
            // them apart because it compares by position; the sum wraps on overflow in the default
            // unchecked context.
            return (int)obj.Item1.GetHashCodeCustom() + (int)obj.Item2.GetHashCodeCustom();
        }

        #endregion Methods
    }
}
