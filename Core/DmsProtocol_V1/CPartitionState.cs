/*
 * Holds the state of one partition (name, ID, current state, last audio configuration ID and name)
 * and converts it between a binary C1Packet payload, an XML element and property-change events for
 * a bound view. Each of the five main setters validates its value, stores it in one private struct
 * and then raises PropertyChanged unless _SendNotification is off. The bulk loaders SetPayloadData
 * and FromXml can switch that flag off, pass each field through its setter, then turn the flag
 * back on and raise a single "PartitionState" event. GetPayloadData and SetPayloadData share one
 * field order, so a change to one must be mirrored in the other. XML attributes and child elements
 * that are not recognized are kept and written back by ToXml.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// Instances are mutable and compare equal by field values; all five values live in
    /// _PartitionState and are reached through the properties below.
    /// </summary>
    public class CPartitionState : IRRoomRObj, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Sequential layout with one-byte packing fixes the field order in memory, but
        /// GetPayloadData builds the wire bytes field by field rather than from this struct's
        /// layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SPartitionState
        {
            /// <summary>
            /// Starts as null, the struct default; the parameterless constructor replaces it with
            /// an empty string, and does the same for LastAudioConfigName.
            /// </summary>
            public string Name;
            public UInt32 ID;
            public UInt32 CurrentState;
            public UInt32 LastAudioConfigID;
            public string LastAudioConfigName;
        }
        
        /// <summary>
        /// Backing store for all five properties; Equals reads its fields directly, without going
        /// through the getters.
        /// </summary>
        private SPartitionState _PartitionState;
        /// <summary>
        /// Child elements that FromXml did not recognize, which is every child, since no child
        /// names are handled; ToXml adds them back so a load followed by a save keeps them.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        /// <summary>
        /// Attributes that FromXml did not recognize; ToXml writes them after the known ones.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// While false, the setters and OnPropertyChanged raise no events; muted bulk loads clear
        /// it for a while, and SetSendNotification sets it directly.
        /// </summary>
        protected bool _SendNotification = true;
        
        /// <summary>
        /// Runs first for every other constructor through this(); PropertyChanged has no
        /// subscribers yet, so the events raised by SetDefaultValues reach no one.
        /// </summary>
        public CPartitionState()
        {
            // Replacing the struct's null strings here means the getters return empty strings even
            // if an overriding SetDefaultValues leaves these fields alone.
            _PartitionState.Name = string.Empty;
            _PartitionState.LastAudioConfigName = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Copies through the setters, so the source values are validated again; a null argument
        /// throws NullReferenceException inside SetValues.
        /// </summary>
        public CPartitionState(CPartitionState partitionstate)
            : this()
        { 
            SetValues(partitionstate);
        }

        /// <summary>
        /// Decodes with isCopy false, so Name and ID also come from the payload; the bool result is
        /// ignored here, so a wrong type or a parse failure leaves defaults in any fields not yet
        /// read.
        /// </summary>
        public CPartitionState(C1Packet.SPayload payload)
            : this()
        {
            SetPayloadData(payload, false);
        }
        
        /// <summary>
        /// Expects data to begin with a complete outer payload; index starts at 0 and
        /// ByteArrayToPayload advances it, but the end position is not used afterwards.
        /// </summary>
        public CPartitionState(byte[] data)
            : this()
        {
            UInt32 index = 0;
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref index);
            SetPayloadData(payload, false, true);
        }

        ~CPartitionState()
        {  
            
        }

        /// <summary>
        /// The setter ignores an unchanged value and drops one that IsValidName rejects (null, or
        /// longer than 256 characters), so the old name stays; in every case the Name event is
        /// still raised when notifications are on.
        /// </summary>
        public String Name 
        {  
            get
            {
                return _PartitionState.Name;
            }  
            set
            {           
                if (value != _PartitionState.Name)
                {
                    string newValue = value;
                    
                    if (IsValidName(newValue))
                    {
                        _PartitionState.Name = newValue;
                    }
                }
                
                //Notify the view if it exists to update
                if (_SendNotification)
                {
                    OnPropertyChanged("Name");
                }
            }
        }

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// The setter clamps to the ID_Min to ID_Max range and stores the result only when
        /// IsValidID accepts it; like Name, it raises its event whether or not the stored value
        /// changed.
        /// </summary>
        public UInt32 ID 
        {  
            get
            {
                return _PartitionState.ID;
            }  
            set
            {           
                if (value != _PartitionState.ID)
                {
                    UInt32 newValue = value;
                    
                    if (newValue > ID_Max)
                    {
                        newValue = ID_Max;
                    }
                    
                    if (newValue < ID_Min)
                    {
                        newValue = ID_Min;
                    }

                    if (IsValidID(newValue))
                    {
                        _PartitionState.ID = newValue;
                    }
                }
                
                //Notify the view if it exists to update
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Follows the same clamp, validate and notify sequence as ID, using the CurrentState_
        /// bounds.
        /// </summary>
        public UInt32 CurrentState 
        {  
            get
            {
                return _PartitionState.CurrentState;
            }  
            set
            {           
                if (value != _PartitionState.CurrentState)
                {
                    UInt32 newValue = value;
                    
                    if (newValue > CurrentState_Max)
                    {
                        newValue = CurrentState_Max;
                    }
                    
                    if (newValue < CurrentState_Min)
                    {
                        newValue = CurrentState_Min;
                    }

                    if (IsValidCurrentState(newValue))
                    {
                        _PartitionState.CurrentState = newValue;
                    }
                }
                
                //Notify the view if it exists to update
                if (_SendNotification)
                {
                    OnPropertyChanged("CurrentState");
                }
            }
        }

        /// <summary>
        /// Follows the same clamp, validate and notify sequence as ID, using the LastAudioConfigID_
        /// bounds.
        /// </summary>
        public UInt32 LastAudioConfigID 
        {  
            get
            {
                return _PartitionState.LastAudioConfigID;
            }  
            set
            {           
                if (value != _PartitionState.LastAudioConfigID)
                {
                    UInt32 newValue = value;
                    
                    if (newValue > LastAudioConfigID_Max)
                    {
                        newValue = LastAudioConfigID_Max;
                    }
                    
                    if (newValue < LastAudioConfigID_Min)
                    {
                        newValue = LastAudioConfigID_Min;
                    }

                    if (IsValidLastAudioConfigID(newValue))
                    {
                        _PartitionState.LastAudioConfigID = newValue;
                    }
                }
                
                //Notify the view if it exists to update
                if (_SendNotification)
                {
                    OnPropertyChanged("LastAudioConfigID");
                }
            }
        }

        /// <summary>
        /// Behaves like Name: null or text longer than 256 characters is dropped, and the event
        /// fires either way.
        /// </summary>
        public String LastAudioConfigName 
        {  
            get
            {
                return _PartitionState.LastAudioConfigName;
            }  
            set
            {           
                if (value != _PartitionState.LastAudioConfigName)
                {
                    string newValue = value;
                    
                    if (IsValidLastAudioConfigName(newValue))
                    {
                        _PartitionState.LastAudioConfigName = newValue;
                    }
                }
                
                //Notify the view if it exists to update
                if (_SendNotification)
                {
                    OnPropertyChanged("LastAudioConfigName");
                }
            }
        }

        /// <summary>
        /// The Name_ members describe the Name property for callers; the setter does not read them,
        /// though IsValidName enforces its own 256-character limit that matches Name_Max.
        /// </summary>
        public static UInt32 Name_Max
        {
            get
            {
                return 256;
            }
        }
        
        public static UInt32 Name_Min
        {
            get
            {
                return 0;
            }
        }

        public static String Name_Default
        {
            get
            {
                return "1";
            }
        }
        
        public static UInt32 Name_Increment
        {
            get
            {
                return 1;
            }
        }
        
        public static Byte Name_Precision
        {
            get
            {
                return 1;
            }
        }
        
        public static bool Name_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        public static UInt32 Name_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        public static string Name_Description
        {
            get
            {
                return "Name is the user defined name that will be given to an object.";
            }
        }
        
        public static UInt32 Name_PropertyID
        {
            get
            {
                return 0;
            }
        }
        
        /// <summary>
        /// Upper end of the clamp in the ID setter; ID_Min gives the lower end.
        /// </summary>
        public static UInt32 ID_Max
        {
            get
            {
                return UInt32.MaxValue;
            }
        }
        
        public static UInt32 ID_Min
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 ID_Default
        {
            get
            {
                return 0;
            }
        }
        
        public static UInt32 ID_Increment
        {
            get
            {
                return 1;
            }
        }
        
        public static Byte ID_Precision
        {
            get
            {
                return 1;
            }
        }
        
        public static bool ID_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        public static UInt32 ID_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        public static string ID_Description
        {
            get
            {
                return "ID is a value that will uniquely identify an object.";
            }
        }
        
        public static UInt32 ID_PropertyID
        {
            get
            {
                return 154;
            }
        }
        
        /// <summary>
        /// Upper end of the clamp in the CurrentState setter, paired with CurrentState_Min.
        /// </summary>
        public static UInt32 CurrentState_Max
        {
            get
            {
                return UInt32.MaxValue;
            }
        }
        
        public static UInt32 CurrentState_Min
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 CurrentState_Default
        {
            get
            {
                return 0;
            }
        }
        
        public static UInt32 CurrentState_Increment
        {
            get
            {
                return 1;
            }
        }
        
        public static Byte CurrentState_Precision
        {
            get
            {
                return 1;
            }
        }
        
        public static bool CurrentState_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        public static UInt32 CurrentState_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        public static string CurrentState_Description
        {
            get
            {
                return "CurrentState is an enumerated value describing the state of an object.";
            }
        }
        
        public static UInt32 CurrentState_PropertyID
        {
            get
            {
                return 200;
            }
        }
        
        /// <summary>
        /// Upper end of the clamp in the LastAudioConfigID setter, paired with
        /// LastAudioConfigID_Min.
        /// </summary>
        public static UInt32 LastAudioConfigID_Max
        {
            get
            {
                return UInt32.MaxValue;
            }
        }
        
        public static UInt32 LastAudioConfigID_Min
        {
            get
            {
                return 0;
            }
        }

        public static UInt32 LastAudioConfigID_Default
        {
            get
            {
                return 0;
            }
        }
        
        public static UInt32 LastAudioConfigID_Increment
        {
            get
            {
                return 1;
            }
        }
        
        public static Byte LastAudioConfigID_Precision
        {
            get
            {
                return 1;
            }
        }
        
        public static bool LastAudioConfigID_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        public static UInt32 LastAudioConfigID_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        public static string LastAudioConfigID_Description
        {
            get
            {
                return "LastAudioConfigID is the id of the last audio configuration applied to the partition..";
            }
        }
        
        public static UInt32 LastAudioConfigID_PropertyID
        {
            get
            {
                return 201;
            }
        }
        
        /// <summary>
        /// Matches the 256-character limit written directly into IsValidLastAudioConfigName;
        /// changing one does not change the other.
        /// </summary>
        public static UInt32 LastAudioConfigName_Max
        {
            get
            {
                return 256;
            }
        }
        
        public static UInt32 LastAudioConfigName_Min
        {
            get
            {
                return 0;
            }
        }

        public static String LastAudioConfigName_Default
        {
            get
            {
                return "1";
            }
        }
        
        public static UInt32 LastAudioConfigName_Increment
        {
            get
            {
                return 1;
            }
        }
        
        public static Byte LastAudioConfigName_Precision
        {
            get
            {
                return 1;
            }
        }
        
        public static bool LastAudioConfigName_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        public static UInt32 LastAudioConfigName_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        public static string LastAudioConfigName_Description
        {
            get
            {
                return "LastAudioConfigName is the name of the last audio configuration applied an audio space";
            }
        }
        
        public static UInt32 LastAudioConfigName_PropertyID
        {
            get
            {
                return 66000;
            }
        }

        /// <summary>
        /// Assigns through the setters, so each line raises its own event when notifications are
        /// on; both strings are reset to empty.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            Name = "";
            ID = 0;
            CurrentState = 0;
            LastAudioConfigID = 0;
            LastAudioConfigName = "";
        }

        /// <summary>
        /// Assigns in declaration order through the setters, one event per field; unlike
        /// SetPayloadData and FromXml it has no isCopy option, so Name and ID are always copied as
        /// well.
        /// </summary>
        public void SetValues(CPartitionState partitionstate)
        {
            //Existing Properties
            Name = partitionstate.Name;
            ID = partitionstate.ID;
            CurrentState = partitionstate.CurrentState;
            LastAudioConfigID = partitionstate.LastAudioConfigID;
            LastAudioConfigName = partitionstate.LastAudioConfigName;

        }

        /// <summary>
        /// Compares the stored fields with ordinal string equality and integer equality; null or an
        /// object of another type gives false.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CPartitionState &&
                _PartitionState.Name == ((CPartitionState)other)._PartitionState.Name &&
                _PartitionState.ID == ((CPartitionState)other)._PartitionState.ID &&
                _PartitionState.CurrentState == ((CPartitionState)other)._PartitionState.CurrentState &&
                _PartitionState.LastAudioConfigID == ((CPartitionState)other)._PartitionState.LastAudioConfigID &&
                _PartitionState.LastAudioConfigName == ((CPartitionState)other)._PartitionState.LastAudioConfigName);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidName(_PartitionState.Name) ||
                IsValidID(_PartitionState.ID) ||
                IsValidCurrentState(_PartitionState.CurrentState) ||
                IsValidLastAudioConfigID(_PartitionState.LastAudioConfigID) ||
                IsValidLastAudioConfigName(_PartitionState.LastAudioConfigName);
        }

        /// <summary>
        /// Builds a body that holds, in order, Name as a nested string payload, then ID,
        /// CurrentState and LastAudioConfigID as 4-byte values in BitConverter's machine byte
        /// order, then LastAudioConfigName as a nested string payload. Returns false if any step
        /// throws, in which case payload may be only partly filled.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            Boolean ret_val = true;
            // Sets up the outer header with the payload type that SetPayloadData checks before it
            // reads anything.
            C1Packet.InitPayload(out payload, 0x457, 0xa);

            try
            {
                C1Packet.SPayload Name_Prop = C1Packet.CreateStringPayload(_PartitionState.Name, 0);
                C1Packet.SPayload LastAudioConfigName_Prop = C1Packet.CreateStringPayload(_PartitionState.LastAudioConfigName, 0);
                UInt32 buff_index = 0;
                // Sized from the two nested lengths plus three 4-byte integers; for example,
                // nested lengths of 10 and 8 give 10 + 4 + 4 + 4 + 8 = 30 bytes.
                UInt32 buff_size = (Name_Prop.Header.PayloadLength + 4) + 4 + 4 + LastAudioConfigName_Prop.Header.PayloadLength;
                payload.Payload = new Byte[buff_size];
                C1Packet.PayloadToByteArray(Name_Prop).CopyTo(payload.Payload, buff_index);
                // Advances by the nested header's length, so in the example above ID lands at
                // offset 10, CurrentState at 14, LastAudioConfigID at 18 and the second name at
                // 22.
                buff_index += Name_Prop.Header.PayloadLength;
                BitConverter.GetBytes(_PartitionState.ID).CopyTo(payload.Payload, buff_index);
                buff_index += 4;
                BitConverter.GetBytes(_PartitionState.CurrentState).CopyTo(payload.Payload, buff_index);
                buff_index += 4;
                BitConverter.GetBytes(_PartitionState.LastAudioConfigID).CopyTo(payload.Payload, buff_index);
                buff_index += 4;
                C1Packet.PayloadToByteArray(LastAudioConfigName_Prop).CopyTo(payload.Payload, buff_index);
                buff_index += LastAudioConfigName_Prop.Header.PayloadLength;
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                ret_val = false;
            }
            return ret_val;
        }
        
        /// <summary>
        /// Decodes a body in GetPayloadData's order and passes each value through its setter. When
        /// isCopy is true, Name and ID are left as they are and only the other three fields are
        /// taken. When sendNotifications is false, the per-field events are muted and one
        /// PartitionState event is raised at the end; when it is true, _SendNotification is left as
        /// it was. Returns false for a payload of another type, or when parsing throws, with any
        /// fields read before the failure already applied.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            Boolean ret_val = true;
            
            if (payload.Header.PayloadType == (UInt32)0x457)
            {
                try
                {
                    // The flag's previous value is not saved; the end of the try block sets it
                    // back to true.
                    if (sendNotifications == false)
                    {
                        _SendNotification = false;
                    }

                    UInt32 buff_index = 0;
                    // Parsed even when isCopy is true, because ByteArrayToPayload is what moves
                    // buff_index past the name to the ID.
                    C1Packet.SPayload Name_Prop = C1Packet.ByteArrayToPayload(payload.Payload, ref buff_index);
                    if (isCopy == false)
                    {
                        // The nested payload's bytes are decoded as UTF-8 text.
                        Name = System.Text.Encoding.UTF8.GetString(Name_Prop.Payload);
                    }
                    if (isCopy == false)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)buff_index);
                    }
                    // Advances even when the ID is skipped, so the offsets of the later fields
                    // stay aligned when isCopy is true.
                    buff_index += 4;
                    CurrentState = BitConverter.ToUInt32(payload.Payload, (int)buff_index);
                    buff_index += 4;
                    LastAudioConfigID = BitConverter.ToUInt32(payload.Payload, (int)buff_index);
                    buff_index += 4;
                    C1Packet.SPayload LastAudioConfigName_Prop = C1Packet.ByteArrayToPayload(payload.Payload, ref buff_index);
                    LastAudioConfigName = System.Text.Encoding.UTF8.GetString(LastAudioConfigName_Prop.Payload);
                    
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        // One summary event takes the place of the muted per-field events; its
                        // name matches no single property.
                        OnPropertyChanged("PartitionState");
                    }
                }
                catch
                {
                    ret_val = false;
                }
            }
            else
            {
                ret_val = false;
            }

            return ret_val;
        }

        /// <summary>
        /// Appends one element to rootNode that holds each field as an attribute, plus
        /// XmlArrayIndex set to index, and returns false if building or adding the element throws.
        /// A non-empty name becomes a prefix: "Main" gives Main_PartitionState, while an empty name
        /// gives PartitionState.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", UInt32 index = 0)
        {
            Boolean ret_val = true;

            try
            {
                XElement node = new XElement((name == "" ? "PartitionState" : name + "_PartitionState"));
                node.SetAttributeValue("XmlArrayIndex", index);
                node.SetAttributeValue("Name", _PartitionState.Name);
                node.SetAttributeValue("ID", _PartitionState.ID);
                node.SetAttributeValue("CurrentState", _PartitionState.CurrentState);
                node.SetAttributeValue("LastAudioConfigID", _PartitionState.LastAudioConfigID);
                node.SetAttributeValue("LastAudioConfigName", _PartitionState.LastAudioConfigName);

                //Add any attributes that were unknown when the object was created back.
                foreach (XAttribute attrib in _UnknownAttributes)
                {
                    // FromXml sends every name written above, including XmlArrayIndex, to its own
                    // case, so attributes kept from a load never replace the values just set.
                    node.SetAttributeValue(attrib.Name, attrib.Value);
                }
                //Add any extra nodes that we received that were unanticipated for complete round tripping.
                foreach (XElement extraNode in _UnknownNodes)
                {
                    // LINQ to XML copies an element that already has a parent when it is added, so
                    // the tree FromXml read from is left unchanged.
                    node.Add(extraNode);
                }
                rootNode.Add(node);
            }
            catch
            {
                ret_val = false;
            }
            return ret_val;
        }

        /// <summary>
        /// Reads the attributes and children of rootNode itself, not of a child element; any
        /// attribute that is absent leaves the current value in place. Both unknown lists are
        /// emptied first, so repeated loads do not pile up. isCopy and sendNotifications work as in
        /// SetPayloadData. There is no try block, so text that Convert.ToUInt32 cannot parse, or
        /// that exceeds UInt32.MaxValue, throws FormatException or OverflowException out of this
        /// method.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            Boolean ret_val = true;
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            if (sendNotifications == false)
            {
                _SendNotification = false;
            }
            foreach (XAttribute attrib in rootNode.Attributes())
            {
                switch (attrib.Name.LocalName)
                {
                    case "Name":
                        {
                            if (isCopy == false)
                            {
                                Name = Convert.ToString(attrib.Value);
                            }
                            break;
                        }
                    case "ID":
                        {
                            if (isCopy == false)
                            {
                                ID = Convert.ToUInt32(attrib.Value);
                            }
                            break;
                        }
                    case "CurrentState":
                        {
                            CurrentState = Convert.ToUInt32(attrib.Value);
                            break;
                        }
                    case "LastAudioConfigID":
                        {
                            LastAudioConfigID = Convert.ToUInt32(attrib.Value);
                            break;
                        }
                    case "LastAudioConfigName":
                        {
                            LastAudioConfigName = Convert.ToString(attrib.Value);
                            break;
                        }
                    case "XmlArrayIndex":
                        {
                            // Parsed only so the attribute is recognized; the value is discarded,
                            // and keeping it out of _UnknownAttributes stops a stale index from
                            // overwriting the one ToXml writes.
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
            // No child element names are handled, so every child is kept as unknown for ToXml to
            // write back.
            foreach (XElement extraNode in rootNode.Elements())
            {
                switch (extraNode.Name.LocalName)
                {
                    default:
                        {
                            _UnknownNodes.Add(extraNode);
                            break;
                        }
                }
            }

            if (sendNotifications == false)
            {
                _SendNotification = true;
                OnPropertyChanged("PartitionState");
            }

            return ret_val;
        }

        /// <summary>
        /// After this call, ToXml writes only the five known attributes and XmlArrayIndex.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
        }
        
        /// <summary>
        /// Sets the flag directly; after a muted load, SetPayloadData and FromXml set it back to
        /// true no matter what was set here.
        /// </summary>
        public virtual void SetSendNotification(Boolean send = true)
        {
            _SendNotification = send;
        }
                
        /// <summary>
        /// Rejects null and strings longer than 256 characters; an empty string passes.
        /// </summary>
        protected bool IsValidName(string name)
        {
            Boolean ret_val = true;
            
            if (name == null || name.Length < 0 || name.Length > 256)
            {
                ret_val = false;
            }

            return ret_val;
        }

        /// <summary>
        /// The ID setter stores its clamped value only when this returns true.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            Boolean ret_val = true;
            
            if (id < 0 || id > UInt32.MaxValue)
            {
                ret_val = false;
            }
            else if ((id % 1) != 0 && id != UInt32.MaxValue)
            {
                ret_val = false;
             }
                
            return ret_val;
        }

        protected bool IsValidCurrentState(UInt32 currentstate)
        {
            Boolean ret_val = true;
            
            if (currentstate < 0 || currentstate > UInt32.MaxValue)
            {
                ret_val = false;
            }
            else if ((currentstate % 1) != 0 && currentstate != UInt32.MaxValue)
            {
                ret_val = false;
             }
                
            return ret_val;
        }

        protected bool IsValidLastAudioConfigID(UInt32 lastaudioconfigid)
        {
            Boolean ret_val = true;
            
            if (lastaudioconfigid < 0 || lastaudioconfigid > UInt32.MaxValue)
            {
                ret_val = false;
            }
            else if ((lastaudioconfigid % 1) != 0 && lastaudioconfigid != UInt32.MaxValue)
            {
                ret_val = false;
             }
                
            return ret_val;
        }

        /// <summary>
        /// Same rule as IsValidName: null or more than 256 characters fails, and an empty string
        /// passes.
        /// </summary>
        protected bool IsValidLastAudioConfigName(string lastaudioconfigname)
        {
            Boolean ret_val = true;
            
            if (lastaudioconfigname == null || lastaudioconfigname.Length < 0 || lastaudioconfigname.Length > 256)
            {
                ret_val = false;
            }

            return ret_val;
        }

        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Needs both a subscriber and _SendNotification set; the setters also check the flag, so
        /// clearing it suppresses every event that goes through here.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
        
    }
}
