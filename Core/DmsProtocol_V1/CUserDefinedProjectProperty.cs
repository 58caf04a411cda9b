/*
 * Holds one user-defined project property, made of an ID, an index, a name and a value, with
 * change notifications, addressing, a binary payload and an XML form. Every property setter clamps
 * numbers to their range, checks the result with the matching IsValid helper, stores it only if
 * valid, and raises PropertyChanged whether or not anything was stored. Binary and XML loading go
 * through those same setters, so the same limits apply. When either load is asked not to send
 * notifications, the per-field events are held back and one combined UserDefinedProjectProperty
 * event is raised at the end.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using Constants = DmsProtocol_V1.Constants;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace DmsProtocol_V1
{
    public class CUserDefinedProjectProperty : IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>
        /// Plain storage for the four values; the public properties read from and write to this
        /// struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct SUserDefinedProjectProperty
        {
            public uint ID;
            public Int16 Index;
            public string PropertyName;
            public string PropertyValue;
        }

        private SUserDefinedProjectProperty _UserDefinedProjectProperty;
        
        /// <summary>
        /// Attributes and child elements that FromXml does not recognise are kept here, so that
        /// ToXml can write them back out.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        
        /// <summary>
        /// While this is false, OnPropertyChanged raises nothing; SetPayloadData and FromXml switch
        /// it off while loading.
        /// </summary>
        protected bool _SendNotification = true;
        
        public CUserDefinedProjectProperty()
        {
            // A default struct has null strings, so they are set to empty before the defaults run;
            // the getters then never return null.
            _UserDefinedProjectProperty.PropertyName = string.Empty;
            _UserDefinedProjectProperty.PropertyValue = string.Empty;
            SetDefaultValues();
        }

        public CUserDefinedProjectProperty(CUserDefinedProjectProperty userdefinedprojectproperty) : this()
        {
            SetValues(userdefinedprojectproperty);
        }

        public CUserDefinedProjectProperty(C1Packet.SPayload payload) : this()
        {
            SetPayloadData(payload, false, true);
        }

        public CUserDefinedProjectProperty(System.Byte[] data) : this()
        {
            uint index = 0;
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref index);
            SetPayloadData(payload, false, true);
        }
        
        ~CUserDefinedProjectProperty()
        {
        }

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        public uint ID 
        { 
            get { return _UserDefinedProjectProperty.ID; }
            set
            {
                // An unchanged value skips the store, but the notification below is still raised.
                if ((value != _UserDefinedProjectProperty.ID))
                {
                    // Every uint already lies between 0 and 4294967295, so clamping never changes
                    // an ID.
                    uint LNewValue = ((value > CUserDefinedProjectProperty.ID_Max)
                                            ? CUserDefinedProjectProperty.ID_Max
                                            : value);
                    LNewValue = ((LNewValue < CUserDefinedProjectProperty.ID_Min)
                                            ? CUserDefinedProjectProperty.ID_Min
                                            : LNewValue);
                    if (IsValidID(LNewValue))
                    {
                        _UserDefinedProjectProperty.ID = LNewValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        
        public Int16 Index 
        { 
            get { return _UserDefinedProjectProperty.Index; }
            set
            {
                if ((value != _UserDefinedProjectProperty.Index))
                {
                    // Example: 31000 is clamped to 30000 and -5 to 0; both are then valid and
                    // stored.
                    Int16 LNewValue = ((value > CUserDefinedProjectProperty.Index_Max)
                                            ? CUserDefinedProjectProperty.Index_Max
                                            : value);
                    LNewValue = ((LNewValue < CUserDefinedProjectProperty.Index_Min)
                                            ? CUserDefinedProjectProperty.Index_Min
                                            : LNewValue);
                    if (IsValidIndex(LNewValue))
                    {
                        _UserDefinedProjectProperty.Index = LNewValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Index");
                }
            }
        }
        
        public string PropertyName 
        { 
            get { return _UserDefinedProjectProperty.PropertyName; }
            set
            {
                // Names get no clamping. One that is null or longer than 64 characters is rejected
                // and the old name stays, yet both change events still fire.
                if ((value != _UserDefinedProjectProperty.PropertyName))
                {
                    string LNewValue = value;
                    if (IsValidPropertyName(LNewValue))
                    {
                        _UserDefinedProjectProperty.PropertyName = LNewValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("PropertyName");
                    // Also raised as Name, so anything bound to the Name alias sees the change.
                    OnPropertyChanged("Name");
                }
            }
        }
        
        /// <summary>The property's name (PropertyName); a change is announced under both names.</summary>
        public string Name
        {
            get { return PropertyName; }
            set { PropertyName = value; }
        }

        public string PropertyValue 
        { 
            get { return _UserDefinedProjectProperty.PropertyValue; }
            set
            {
                if ((value != _UserDefinedProjectProperty.PropertyValue))
                {
                    // Values longer than 10000 characters, or null, are rejected without an error,
                    // and the old value stays.
                    string LNewValue = value;
                    if (IsValidPropertyValue(LNewValue))
                    {
                        _UserDefinedProjectProperty.PropertyValue = LNewValue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("PropertyValue");
                }
            }
        }
        

        private CLocationID _LocationID = new CLocationID();

        /// <summary>
        /// The property's address in the stack: the kernel's address and a node of the property's
        /// type with its ID (the kernel gives it in SetLocationNodes).
        /// </summary>
        public CLocationID LocationID
        {
            get { return _LocationID; }
            // A null assignment becomes an empty address, so LocationID is never null.
            set { _LocationID = value ?? new CLocationID(); }
        }

        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }

        public void SetLocationNodes(CIDNode[] nodes)
        {
            // Copies the parent path and adds one node tagged with this class's data type and the
            // current ID. The ID must be set before this call, because later ID changes do not
            // update the address.
            CIDNode[] path = new CIDNode[nodes.Length + 1];
            nodes.CopyTo(path, 0);
            path[nodes.Length] = new CIDNode { Type = (uint)Constants.EDataType.UserDefinedProjectProperty, ObjectID = ID };
            CLocationID locationID = new CLocationID { VersionNumber = 1, IDNode = path };
            // As the kernel's own address: TotalSize is the serialized length of the address.
            locationID.GetPayloadData(out C1Packet.SPayload payload);
            locationID.TotalSize = payload.Header.PayloadLength;
            LocationID = locationID;
        }

        /// <summary>This property when the address is its own, else null.</summary>
        public object GetLocalObject(CLocationID locationid)
        {
            // Matches only the property's own address, as decided by CLocationID.Equals; this
            // object has no children to search.
            return LocationID.Equals(locationid) ? this : null;
        }

        public object GetValue(CLocationID locationid, uint propertyid)
        {
            if (GetLocalObject(locationid) == null)
            {
                return null;
            }
            // Unknown property IDs give null, the same as an address that does not match.
            if (propertyid == ID_PropertyID) return ID;
            if (propertyid == Index_PropertyID) return Index;
            if (propertyid == PropertyName_PropertyID) return PropertyName;
            if (propertyid == PropertyValue_PropertyID) return PropertyValue;
            return null;
        }

        public bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            if (GetLocalObject(locationid) == null)
            {
                return false;
            }
            // The value is converted before the setter runs, so setter limits still apply. An
            // out-of-range number, such as 40000 for Index, makes Convert.ToInt16 throw an
            // OverflowException.
            if (propertyid == ID_PropertyID) ID = Convert.ToUInt32(value);
            else if (propertyid == Index_PropertyID) Index = Convert.ToInt16(value);
            else if (propertyid == PropertyName_PropertyID) PropertyName = Convert.ToString(value);
            else if (propertyid == PropertyValue_PropertyID) PropertyValue = Convert.ToString(value);
            else return false;
            return true;
        }

        /// <summary>
        /// The *_Max and *_Min values are numeric bounds for ID and Index, but character-length
        /// bounds for PropertyName and PropertyValue.
        /// </summary>
        public static uint ID_Max { get { return 4294967295; } }
        public static uint ID_Min { get { return 0; } }
        public static uint ID_Default { get { return 0; } }
        public static uint ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return "ID is a value that will uniquely identify an object."; } }
        public static uint ID_PropertyID { get { return 154; } }
        
        public static Int16 Index_Max { get { return 30000; } }
        public static Int16 Index_Min { get { return 0; } }
        public static Int16 Index_Default { get { return 0; } }
        public static Int16 Index_Increment { get { return 1; } }
        public static byte Index_Precision { get { return 1; } }
        public static bool Index_ReadOnly { get { return false; } }
        public static uint Index_ArrayCount { get { return 0; } }
        public static string Index_Description { get { return "Index of the property"; } }
        public static uint Index_PropertyID { get { return 66048; } }
        
        public static uint PropertyName_Max { get { return 64; } }
        public static uint PropertyName_Min { get { return 0; } }
        /// <summary>
        /// The defaults here are "0", while SetDefaultValues assigns empty strings.
        /// </summary>
        public static string PropertyName_Default { get { return "0"; } }
        public static uint PropertyName_Increment { get { return 1; } }
        public static byte PropertyName_Precision { get { return 1; } }
        public static bool PropertyName_ReadOnly { get { return false; } }
        public static uint PropertyName_ArrayCount { get { return 0; } }
        public static string PropertyName_Description { get { return "Name of the user defined property"; } }
        public static uint PropertyName_PropertyID { get { return 66049; } }
        public static uint NamePropertyID { get { return PropertyName_PropertyID; } }
        
        public static uint PropertyValue_Max { get { return 10000; } }
        public static uint PropertyValue_Min { get { return 0; } }
        public static string PropertyValue_Default { get { return "0"; } }
        public static uint PropertyValue_Increment { get { return 1; } }
        public static byte PropertyValue_Precision { get { return 1; } }
        public static bool PropertyValue_ReadOnly { get { return false; } }
        public static uint PropertyValue_ArrayCount { get { return 0; } }
        public static string PropertyValue_Description { get { return "Value of the custom property"; } }
        public static uint PropertyValuePropertyID { get { return PropertyValue_PropertyID; } }
        public static uint PropertyValue_PropertyID { get { return 66050; } }
        

        public virtual void SetDefaultValues()
        {
            // Each default goes through its setter, so these assignments also raise notifications
            // when _SendNotification is on.
            ID = 0;
            Index = 0;
            PropertyName = "";
            PropertyValue = "";
        }

        public void SetValues(CUserDefinedProjectProperty userdefinedprojectproperty)
        {
            // Copying through the setters applies this object's limits to the source's values.
            this.ID = userdefinedprojectproperty.ID;
            this.Index = userdefinedprojectproperty.Index;
            this.PropertyName = userdefinedprojectproperty.PropertyName;
            this.PropertyValue = userdefinedprojectproperty.PropertyValue;
        }

        public override bool Equals(System.Object other)
        {
            // Compares all four stored fields by value, the strings with ordinal string equality.
            return ((other is CUserDefinedProjectProperty) && (this._UserDefinedProjectProperty.ID == ((CUserDefinedProjectProperty)other)._UserDefinedProjectProperty.ID))
                    && ((this._UserDefinedProjectProperty.Index == ((CUserDefinedProjectProperty)other)._UserDefinedProjectProperty.Index))
                    && ((this._UserDefinedProjectProperty.PropertyName == ((CUserDefinedProjectProperty)other)._UserDefinedProjectProperty.PropertyName))
                    && ((this._UserDefinedProjectProperty.PropertyValue == ((CUserDefinedProjectProperty)other)._UserDefinedProjectProperty.PropertyValue));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            // The four checks are joined with OR, so one valid field makes the whole result true.
            return (IsValidID(this._UserDefinedProjectProperty.ID))
                    || (IsValidIndex(this._UserDefinedProjectProperty.Index))
                    || (IsValidPropertyName(this._UserDefinedProjectProperty.PropertyName))
                    || (IsValidPropertyValue(this._UserDefinedProjectProperty.PropertyValue));
        }

        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retVal = true;
            // The payload is tagged with this class's data type, which SetPayloadData checks on
            // the way back in.
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.UserDefinedProjectProperty, 10);
            try
            {
                C1Packet.SPayload LPayload_PropertyName = C1Packet.CreateStringPayload(_UserDefinedProjectProperty.PropertyName);
                C1Packet.SPayload LPayload_PropertyValue = C1Packet.CreateStringPayload(_UserDefinedProjectProperty.PropertyValue);
                
                uint LIndex = 0;
                
                // Body layout: 4 bytes of ID, 2 bytes of Index, then the name and the value, each
                // as its own nested string payload. Its size is 6 plus the PayloadLength of each
                // string payload.
                uint LPayloadLen = 4 + 2 + LPayload_PropertyName.Header.PayloadLength + LPayload_PropertyValue.Header.PayloadLength;
                
                payload.Payload = new byte[LPayloadLen];
                
                // BitConverter writes in the platform's byte order, and the reader uses
                // BitConverter in the same way.
                System.BitConverter.GetBytes(_UserDefinedProjectProperty.ID).CopyTo(payload.Payload, LIndex);
                LIndex += 4;
                System.BitConverter.GetBytes(_UserDefinedProjectProperty.Index).CopyTo(payload.Payload, LIndex);
                LIndex += 2;
                // Example: the name payload starts at offset 6, and the value payload follows
                // right after it at offset 6 plus the name payload's PayloadLength.
                C1Packet.PayloadToByteArray(LPayload_PropertyName).CopyTo(payload.Payload, LIndex);
                LIndex += LPayload_PropertyName.Header.PayloadLength;
                C1Packet.PayloadToByteArray(LPayload_PropertyValue).CopyTo(payload.Payload, LIndex);
                LIndex += LPayload_PropertyValue.Header.PayloadLength;
                
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                retVal = false;
            }
            return retVal;
        }

        
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications=true)
        {
            bool retVal = true;
            // Any other payload type returns false and leaves the fields unchanged.
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.UserDefinedProjectProperty)
            {
                try
                {
					if (!sendNotifications)
					{
						// Per-field events are held back for the whole load and replaced by one
						// combined event at the end.
						this._SendNotification = false;
					}
                    uint index = 0;
                    
                    // With isCopy the ID bytes are skipped, but the offset still moves past them,
                    // so the object keeps its own ID.
                    if (!isCopy)
                    {
                        this.ID = System.BitConverter.ToUInt32(payload.Payload, (int)index);
                    }
                    index += 4;
                    this.Index = System.BitConverter.ToInt16(payload.Payload, (int)index);
                    index += 2;
                    C1Packet.SPayload PayloadPropertyName = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // Each string comes from its nested payload's bytes, decoded as UTF-8. Values
                    // go through the setters, so too-long strings are dropped.
                    this.PropertyName = System.Text.Encoding.UTF8.GetString(PayloadPropertyName.Payload);
                    C1Packet.SPayload PayloadPropertyValue = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    this.PropertyValue = System.Text.Encoding.UTF8.GetString(PayloadPropertyValue.Payload);
					if (!sendNotifications)
					{
						this._SendNotification = true;
						// The combined event goes out only after notifications are back on,
						// because OnPropertyChanged checks the flag.
						OnPropertyChanged("UserDefinedProjectProperty");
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

        
        
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool retVal = true;
            
            try
            {
                // An empty name gives the plain element name; otherwise the name becomes a prefix,
                // as in "Project_UserDefinedProjectProperty".
                XElement currNode = new XElement(name == ""
                    ? "UserDefinedProjectProperty"
                    : name + "_UserDefinedProjectProperty");
                currNode.SetAttributeValue(XName.Get("XmlArrayIndex"), index);
                // Every field is written as an attribute of this element; the element has no
                // children of its own apart from preserved unknown ones.
                currNode.SetAttributeValue(XName.Get("ID"), _UserDefinedProjectProperty.ID);
                currNode.SetAttributeValue(XName.Get("Index"), _UserDefinedProjectProperty.Index);
                currNode.SetAttributeValue(XName.Get("PropertyName"), _UserDefinedProjectProperty.PropertyName);
                currNode.SetAttributeValue(XName.Get("PropertyValue"), _UserDefinedProjectProperty.PropertyValue);
                
                
                foreach(XAttribute att in _UnknownAttributes)
                {
                    // Unrecognised attributes are written last, so one with the same name as a
                    // field would overwrite that field's attribute.
                    currNode.SetAttributeValue(att.Name, att.Value);
                }
                
                foreach(XElement ele in _UnknownNodes)
                {
                    currNode.Add(ele);
                }
                
                rootNode.Add(currNode);
            }
            catch
            {
                retVal = false;
            }
            
            return retVal;
        }

        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications=true)
        {
            bool retVal = true;
            // Preserved extras from an earlier read are dropped before this one starts.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();
			if (!sendNotifications)
			{
				this._SendNotification = false;
			}

            foreach (XAttribute attr in rootNode.Attributes())
            {
                switch (attr.Name.LocalName)
                {
                    case "ID":
                    {
                        // As in SetPayloadData, a copy keeps its own ID and ignores the ID in the
                        // XML.
                        if (!isCopy)
                        {
                            ID = Convert.ToUInt32(attr.Value);
                        }
                    } break;
                    case "Index":
                    {
                        // Convert.ToInt16 throws if the text is not a number or is outside the
                        // Int16 range.
                        Index = Convert.ToInt16(attr.Value);
                    } break;
                    case "PropertyName":
                    {
                        PropertyName = Convert.ToString(attr.Value);
                    } break;
                    case "PropertyValue":
                    {
                        PropertyValue = Convert.ToString(attr.Value);
                    } break;                    
                    case "XmlArrayIndex":
                        {
                            // The array index is parsed but not stored.
                            Convert.ToUInt32(attr.Value);
                        } break;                    
                    default:
                        _UnknownAttributes.Add(attr);
                        break;
                }
            }
            
            // This element has no known child elements, so every child is kept as unknown.
            foreach (XElement ele in rootNode.Elements())
            {
                switch (ele.Name.LocalName)
                {                    
                    default:
                        _UnknownNodes.Add(ele);
                        break;
                }
            }
            
			if (!sendNotifications)
			{
				this._SendNotification = true;
				// One combined event replaces the per-field events that were held back during the
				// load.
				OnPropertyChanged("UserDefinedProjectProperty");
			}
            return retVal;
        }

        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
        }
        
        public virtual void SetSendNotification(bool send = true)
        {
            // Lets a caller turn events off around a batch of changes; nothing is raised to make
            // up for them when they are turned back on.
            _SendNotification = send;
        }

        protected bool IsValidID(uint id)
        {
            bool valid = true;
            // With an increment of 1 the remainder test never fails, so only the range check
            // decides.
            if ((id < CUserDefinedProjectProperty.ID_Min) || (id > CUserDefinedProjectProperty.ID_Max))
            {
                valid = false;
            }
            else if (((id % CUserDefinedProjectProperty.ID_Increment) != 0) && (id != CUserDefinedProjectProperty.ID_Max))
            {
                valid = false;
            }
            return valid;
        }
        
        protected bool IsValidIndex(Int16 index)
        {
            bool valid = true;
            // Accepts 0 to 30000; a negative index such as -1 is invalid.
            if ((index < CUserDefinedProjectProperty.Index_Min) || (index > CUserDefinedProjectProperty.Index_Max))
            {
                valid = false;
            }
            else if (((index % CUserDefinedProjectProperty.Index_Increment) != 0) && (index != CUserDefinedProjectProperty.Index_Max))
            {
                valid = false;
            }
            return valid;
        }
        
        protected bool IsValidPropertyName(string propertyname)
        {
            bool valid = true;
            // Checks the length in characters, not the encoded byte length. Example: a
            // 64-character name passes and a 65-character name fails.
            if ((propertyname == null) || ((propertyname.Length < CUserDefinedProjectProperty.PropertyName_Min) || (propertyname.Length > CUserDefinedProjectProperty.PropertyName_Max)))
            {
                valid = false;
            }
            return valid;
        }
        
        protected bool IsValidPropertyValue(string propertyvalue)
        {
            bool valid = true;
            if ((propertyvalue == null) || ((propertyvalue.Length < CUserDefinedProjectProperty.PropertyValue_Min) || (propertyvalue.Length > CUserDefinedProjectProperty.PropertyValue_Max)))
            {
                valid = false;
            }
            return valid;
        }
        
        
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Raises only when there are subscribers and notifications are on.
            if ((this.PropertyChanged != null) && _SendNotification)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
