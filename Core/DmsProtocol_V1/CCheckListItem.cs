/*
 * Holds one checklist entry, made of a name, an item id and a state byte, together with an array
 * of child entries, so that the entries form a tree. Each property setter validates the incoming
 * value and stores it only when it passes. The setter then raises PropertyChanged unless
 * _SendNotification is false. The whole tree is converted to and from a binary payload of type
 * 1172 and to and from XML, and both conversions recurse into the children in array order. XML
 * attributes and elements that are not recognised on reading are kept and written back out, and
 * static members report fixed limits, defaults, descriptions and ids for each field.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;


namespace DmsProtocol_V1
{
    /// <summary>
    /// A parent owns its children: SetValues and the copy constructor rebuild every child, while
    /// the Children setter stores whatever array it is given.
    /// </summary>
    public class CCheckListItem : IRRoomRObj, INotifyPropertyChanged
    {
        // Structure containing only the properties need to be serialized
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SCheckListObject
        {
            public String                           Name;
            public String                           ItemId;
            public byte                             ItemState;
        }

        /// <summary>
        /// Backing store for Name, ItemId and ItemState; as a struct field it is updated in place
        /// by the setters and read directly by serialisation, Equals and IsValid.
        /// </summary>
        private     SCheckListObject                _CheckListObject;
        /// <summary>
        /// Never left null by this class's own code: the constructor allocates an empty array, and
        /// both SetPayloadData and FromXml replace it rather than clearing it.
        /// </summary>
        private     CCheckListItem[]              _Children;
        /// <summary>
        /// Kept equal to _Children.Length by the Children setter and SetPayloadData; ToXml,
        /// SetSendNotification and the payload writer rely on it when walking or counting children.
        /// </summary>
        private     uint                            _ChildrenCount;

        /// <summary>
        /// Attributes and elements that FromXml did not recognise; ToXml writes them back so they
        /// survive a round trip, and ClearExtraNodes empties both lists.
        /// </summary>
        protected   List<XElement>                  _UnknownNodes = new List<XElement>();
        protected   List<XAttribute>                _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, the setters and OnPropertyChanged raise nothing; SetPayloadData and FromXml
        /// turn it off during a silent load and back on at the end.
        /// </summary>
        protected   bool                            _SendNotification = true;


        /// <summary>
        /// Starts with empty strings and a zero-length child array so Length can be read without a
        /// null check, then SetDefaultValues pushes the defaults through the setters.
        /// </summary>
        public CCheckListItem()
        {
            _CheckListObject.Name = String.Empty;
            _CheckListObject.ItemId = String.Empty;
            _ChildrenCount = 0;

            _Children = new CCheckListItem[_ChildrenCount];
            SetDefaultValues();
        }

        /// <summary>
        /// Builds defaults first, then deep-copies the other item's fields and whole child tree
        /// through SetValues; a null argument throws.
        /// </summary>
        public CCheckListItem(CCheckListItem checklistobject)
            : this()
        {
            SetValues(checklistobject);
        }

        /// <summary>
        /// The boolean result of SetPayloadData is discarded, so a payload of another type leaves
        /// the defaults in place with no signal to the caller.
        /// </summary>
        public CCheckListItem(C1Packet.SPayload payload)
            : this()
        {
            SetPayloadData(payload);
        }

        /// <summary>
        /// Parses the bytes into one payload starting at offset 0; ByteReadCount is advanced by the
        /// parse and then not used.
        /// </summary>
        public CCheckListItem(byte[] data)
            : this()
        {
            uint                            ByteReadCount = 0;
            C1Packet.SPayload               Payload;

            Payload = C1Packet.ByteArrayToPayload(data, ref ByteReadCount);
            SetPayloadData(Payload);
        }

        ~CCheckListItem()
        {
        }

        public string Name
        {
            get
            {
                return _CheckListObject.Name;
            }

            set
            {
                // Assigns only when the value differs and passes IsValidName; a null or over-long
                // name is dropped silently, yet PropertyChanged is still raised whenever
                // notifications are on, even if nothing changed.
                if(value != _CheckListObject.Name)
                {
                    var newvalue = value;
                    if(IsValidName(newvalue) == true)
                    {
                        _CheckListObject.Name = newvalue;
                    }
                }
                if(_SendNotification== true)
                {
                    OnPropertyChanged("Name");
                }
            }
        }

        public string ItemId
        {
            get
            {
                return _CheckListObject.ItemId;
            }

            set
            {
                // Same pattern as Name, with IsValidItemId allowing up to 255 characters.
                if(value != _CheckListObject.ItemId)
                {
                    var newvalue = value;
                    if(IsValidItemId(newvalue) == true)
                    {
                        _CheckListObject.ItemId = newvalue;
                    }
                }
                if(_SendNotification== true)
                {
                    OnPropertyChanged("ItemId");
                }
            }
        }

        public byte ItemState
        {
            get
            {
                return _CheckListObject.ItemState;
            }

            set
            {
                if(value != _CheckListObject.ItemState)
                {
                    var newvalue = value;
                    // Values above 8 are clamped before validation, so for example assigning 200
                    // stores 8 rather than being rejected.
                    if (newvalue > 8)
                    {
                        newvalue = 8;
                    }
                    if (newvalue < 0)
                    {
                        newvalue = 0;
                    }
                    if(IsValidItemState(newvalue) == true)
                    {
                        _CheckListObject.ItemState = newvalue;
                    }
                }
                if(_SendNotification== true)
                {
                    OnPropertyChanged("ItemState");
                }
            }
        }

        /// <summary>The item's id under the name callers use.</summary>
        public string ItemID { get { return ItemId; } set { ItemId = value; } }

        /// <summary>The child items under the name callers use.</summary>
        public CCheckListItem[] CheckListItem { get { return Children; } set { Children = value; } }

        public CCheckListItem[] Children
        {
            get
            {
                return _Children;
            }

            // Keeps the caller's array itself, not a copy, and resyncs _ChildrenCount from its
            // Length; assigning null throws when Length is read.
            set {
                _Children = value;
                _ChildrenCount = (uint)value.Length;
            }
        }

        /// <summary>
        /// Static metadata for each field (limits, default, step, precision, read-only flag, array
        /// count, description, property id); these getters return constants and are not read by the
        /// instance code shown.
        /// </summary>
        public static uint Name_Max
        {
            get
            {
                return 256;
            }
        }

        public static uint Name_Min
        {
            get
            {
                return 0;
            }
        }

        public static string Name_Default
        {
            get
            {
                return "1";
            }
        }

        public static uint Name_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte Name_Precision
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

        public static uint Name_ArrayCount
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

        public static uint Name_PropertyID
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Matches the 255-character limit used by IsValidItemId, just as Name_Max matches the 256
        /// limit in IsValidName.
        /// </summary>
        public static uint ItemId_Max
        {
            get
            {
                return 255;
            }
        }

        public static uint ItemId_Min
        {
            get
            {
                return 0;
            }
        }

        public static string ItemId_Default
        {
            get
            {
                return "0";
            }
        }

        public static uint ItemId_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte ItemId_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool ItemId_ReadOnly
        {
            get
            {
                return true;
            }
        }

        public static uint ItemId_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string ItemId_Description
        {
            get
            {
                return @"Mixed character Id for an item";
            }
        }

        public static uint ItemId_PropertyID
        {
            get
            {
                return 66326;
            }
        }

        /// <summary>
        /// Same ceiling that the ItemState setter clamps to and that IsValidItemState enforces.
        /// </summary>
        public static byte ItemState_Max
        {
            get
            {
                return 8;
            }
        }

        public static byte ItemState_Min
        {
            get
            {
                return 0;
            }
        }

        public static byte ItemState_Default
        {
            get
            {
                return 0;
            }
        }

        public static byte ItemState_Increment
        {
            get
            {
                return 1;
            }
        }

        public static byte ItemState_Precision
        {
            get
            {
                return 1;
            }
        }

        public static bool ItemState_ReadOnly
        {
            get
            {
                return false;
            }
        }

        public static uint ItemState_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        public static string ItemState_Description
        {
            get
            {
                return @"This property can be used to represent three state of an item on integer bases i.e 0-false,1-true,2-null";
            }
        }

        public static uint ItemState_PropertyID
        {
            get
            {
                return 66329;
            }
        }

        /// <summary>
        /// Resets through the public setters, so PropertyChanged fires for each field when
        /// notifications are on; the count is set to 0 first, so the child loop runs zero times.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            Name = @"";

            ItemId = @"";

            ItemState = 0;
            _ChildrenCount = 0;
            Children = new CCheckListItem[_ChildrenCount];
            for(int i=0; i<_Children.Length; i++)
            {
                Children[i] = new CCheckListItem();
            }
        }

        /// <summary>
        /// Deep copy: the scalars go through the setters, so validation applies, and each child is
        /// rebuilt with the copy constructor, which recurses to any depth.
        /// </summary>
        public void SetValues(CCheckListItem checklistobject)
        {
            Name = checklistobject.Name;
            ItemId = checklistobject.ItemId;
            ItemState = checklistobject.ItemState;
            Children = new CCheckListItem[checklistobject.Children.Length];
            for(int i=0; i<Children.Length; i++)
            {
                Children[i] = new CCheckListItem(checklistobject.Children[i]);
            }
        }

        /// <summary>
        /// Two items are equal when all three scalars match and their child arrays have the same
        /// length with pairwise equal children, compared recursively.
        /// </summary>
        public override bool Equals(object other)
        {
            return (
                other is CCheckListItem &&
                _CheckListObject.Name == ((CCheckListItem)other)._CheckListObject.Name &&
                _CheckListObject.ItemId == ((CCheckListItem)other)._CheckListObject.ItemId &&
                _CheckListObject.ItemState == ((CCheckListItem)other)._CheckListObject.ItemState &&
                ChildrenEquals(((CCheckListItem)other)._Children)
            );
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns true as soon as any one of the three field checks passes.
        /// </summary>
        public virtual bool IsValid()
        {
            return (
                IsValidName(_CheckListObject.Name) ||
                IsValidItemId(_CheckListObject.ItemId) ||
                IsValidItemState(_CheckListObject.ItemState)
            );
        }

        /// <summary>
        /// Serialises as payload type 1172 in this order: Name as a nested string payload, ItemId
        /// as a nested string payload, one state byte, a 4-byte child count, then each child's
        /// payload. Children are serialised first so that their lengths are known before the buffer
        /// is sized. Example: with no children the body is NameLen + IdLen + 1 + 4 bytes. Any
        /// exception yields false.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool Result = true;
            uint ByteIndex;
            uint ChildPayloadCount;
            C1Packet.SPayload PayloadName;
            C1Packet.SPayload PayloadItemId;
            C1Packet.SPayload[] PayloadArrayChildren;

            // Sets the payload type to 1172, which SetPayloadData checks on the way back in.
            C1Packet.InitPayload(out payload, 1172, 10);
            try
            {
                PayloadName = C1Packet.CreateStringPayload(_CheckListObject.Name);
                PayloadItemId = C1Packet.CreateStringPayload(_CheckListObject.ItemId);
                ChildPayloadCount = 0;
                PayloadArrayChildren = new C1Packet.SPayload[_Children.Length];
                for(int i=0; i<_Children.Length; i++)
                {
                    // Recursive: each child writes its own subtree, and its returned flag is not
                    // checked here.
                    _Children[i].GetPayloadData(out PayloadArrayChildren[i]);
                    ChildPayloadCount += PayloadArrayChildren[i].Header.PayloadLength;
                }

                ByteIndex = 0;
                // Sized exactly for both nested strings, the state byte, the uint count and every
                // child payload. After copying, each nested part is stepped over by its
                // PayloadLength.
                payload.Payload = new byte[PayloadName.Header.PayloadLength + PayloadItemId.Header.PayloadLength + 1 + sizeof(uint) + ChildPayloadCount];
                C1Packet.PayloadToByteArray(PayloadName).CopyTo(payload.Payload, ByteIndex);
                ByteIndex += PayloadName.Header.PayloadLength;
                C1Packet.PayloadToByteArray(PayloadItemId).CopyTo(payload.Payload, ByteIndex);
                ByteIndex += PayloadItemId.Header.PayloadLength;
                payload.Payload[ByteIndex++] = _CheckListObject.ItemState;
                // BitConverter uses the machine's byte order, and SetPayloadData reads the count
                // back with BitConverter.ToUInt32 in the same order.
                BitConverter.GetBytes(_ChildrenCount).CopyTo(payload.Payload, ByteIndex);
                ByteIndex += sizeof(uint);
                for(int i=0; i<PayloadArrayChildren.Length; i++)
                {
                    C1Packet.PayloadToByteArray(PayloadArrayChildren[i]).CopyTo(payload.Payload, ByteIndex);
                    ByteIndex += PayloadArrayChildren[i].Header.PayloadLength;
                }

                // Fills in the outer header length from the completed body.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                Result = false;
            }
            return(Result);
        }

        /// <summary>
        /// Reads fields in the same order GetPacketData writes them; any type but 1172 returns
        /// false and changes nothing. With isCopy true the name bytes are consumed but the stored
        /// Name is kept. With sendNotifications false the setters stay silent, and one
        /// CheckListObject change is raised at the end.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool Result = true;
            uint ByteIndex;
            C1Packet.SPayload PayloadName;
            C1Packet.SPayload PayloadItemId;
            C1Packet.SPayload PayloadChildren;

            if(payload.Header.PayloadType == 1172)
            {
                try
                {
                    if(sendNotifications == false)
                    {
                        _SendNotification = false;
                    }
                    ByteIndex = 0;
                    // ByteArrayToPayload advances ByteIndex past each nested payload, so every
                    // read continues where the previous one ended.
                    PayloadName = C1Packet.ByteArrayToPayload(payload.Payload, ref ByteIndex);
                    if(isCopy == false)
                    {
                        Name = Encoding.UTF8.GetString(PayloadName.Payload);
                    }
                    PayloadItemId = C1Packet.ByteArrayToPayload(payload.Payload, ref ByteIndex);
                    ItemId = Encoding.UTF8.GetString(PayloadItemId.Payload);
                    ItemState = payload.Payload[ByteIndex++];
                    uint ChildrenCount = BitConverter.ToUInt32(payload.Payload, (int)ByteIndex);
                    ByteIndex += sizeof(uint);
                    // Every child occupies at least one byte of the remaining payload
                    if(ChildrenCount > (uint)payload.Payload.Length - ByteIndex)
                    {
                        throw new ArgumentOutOfRangeException(nameof(payload));
                    }
                    // Reached only after the bound check above, so for example a count of 10 with
                    // 3 bytes left never allocates, and the array size stays bounded by the
                    // payload.
                    _ChildrenCount = ChildrenCount;
                    _Children = new CCheckListItem[_ChildrenCount];
                    for(int i=0; i<(int)_ChildrenCount; i++)
                    {
                        PayloadChildren = C1Packet.ByteArrayToPayload(payload.Payload, ref ByteIndex);
                        // Each child is created fresh and decoded recursively with the same flags;
                        // the first failure stops the loop and makes the whole result false.
                        Children[i] = new CCheckListItem();
                        if(Children[i].SetPayloadData(PayloadChildren, isCopy, sendNotifications) == false)
                        {
                            Result = false;
                            break;
                        }
                    }
                    if(sendNotifications == false)
                    {
                        _SendNotification = true;
                        // One summary change for the whole load instead of a change per field.
                        OnPropertyChanged("CheckListObject");
                    }
                }
                catch
                {
                    Result = false;
                }
            }
            else
            {
                Result = false;
            }

            return(Result);
        }

        /// <summary>
        /// Writes one element named CheckListObject, or name_CheckListObject when a name is given,
        /// with the scalars, XmlArrayIndex, kept attributes and _ChildrenCount as attributes. A
        /// Children element holds each child, and the node is added to rootNode only if every child
        /// succeeds.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool Result = true;
            XElement NewNode;
            XElement NewNode2;

            try
            {
                NewNode = new XElement((name == "")? "CheckListObject" : name+"_CheckListObject");
                NewNode.SetAttributeValue("XmlArrayIndex", index);
                NewNode.SetAttributeValue("Name", _CheckListObject.Name);
                NewNode.SetAttributeValue("ItemId", _CheckListObject.ItemId);
                NewNode.SetAttributeValue("ItemState", _CheckListObject.ItemState);
                foreach(XAttribute NA in _UnknownAttributes)
                {
                    NewNode.SetAttributeValue(NA.Name, NA.Value);
                }
                NewNode.SetAttributeValue("_ChildrenCount", _ChildrenCount);
                NewNode2 = new XElement("Children");
                for(uint i=0; i<_ChildrenCount; i++)
                {
                    // Each child is written with the prefix Children and its position, producing
                    // Children_CheckListObject elements that FromXml matches by name and places by
                    // XmlArrayIndex.
                    Result = Children[i].ToXml(ref NewNode2, "Children", i);
                    if(Result == false)
                    {
                        break;
                    }
                }
                if(Result == false)
                {
                    return(Result);
                }
                NewNode.Add(NewNode2);
                foreach(XElement NE in _UnknownNodes)
                {
                    NewNode.Add(NE);
                }
                rootNode.Add(NewNode);
            }
            catch
            {
                Result = false;
            }
            return(Result);
        }

        /// <summary>
        /// Reads the attributes first, then the child elements, keeping anything unrecognised for
        /// ToXml. Conversion errors are not caught here, so bad numeric text throws to the caller.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool Result = true;
            uint ArrayCount;

            ArrayCount = 0;
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();
            if(sendNotifications == false)
            {
                _SendNotification = false;
            }

            foreach(XAttribute CurrentAttribute in rootNode.Attributes())
            {
                switch(CurrentAttribute.Name.LocalName)
                {
                    case "Name":
                        // With isCopy the stored name is kept, as in SetPayloadData.
                        if (isCopy == true)
                        {
                            break;
                        }
                        Name = Convert.ToString(CurrentAttribute.Value);
                        break;

                    case "ItemId":
                        ItemId = Convert.ToString(CurrentAttribute.Value);
                        break;

                    case "ItemState":
                        // Convert.ToByte throws on text outside 0 to 255; values from 9 to 255 are
                        // clamped to 8 by the setter.
                        ItemState = Convert.ToByte(CurrentAttribute.Value);
                        break;

                    case "_ChildrenCount":
                        // Attributes are processed before elements, so the declared count is known
                        // before the Children element is read.
                        _ChildrenCount = Convert.ToUInt32(CurrentAttribute.Value);
                        break;

                    case "XmlArrayIndex":
                        ArrayCount = Convert.ToUInt32(CurrentAttribute.Value);
                        break;

                    default:
                        _UnknownAttributes.Add(CurrentAttribute);
                        break;
                }
            }

            foreach(XElement CurrentElement in rootNode.Nodes())
            {
                switch(CurrentElement.Name.LocalName)
                {
                    case  "Children":
                    case  "Children_CheckListObject":
                        // Example: a declared count of 3 with only 2 nested elements resets the
                        // count to the current array length and returns false.
                        if(_ChildrenCount > (uint)CurrentElement.Elements().Count())
                        {
                            _ChildrenCount = (uint)_Children.Length;
                            return(false);
                        }
                        if(Children.Length != _ChildrenCount)
                        {
                            // A new array holds only nulls, and the slots are filled below as
                            // their indexed children are read.
                            Children = new CCheckListItem[_ChildrenCount];
                        }

                        // Loop through all the Children
                        foreach(XElement NestedElement in CurrentElement.Nodes())
                        {
                            switch(NestedElement.Name.LocalName)
                            {
                                case  "Children":
                                case  "Children_CheckListObject":
                                    // Get index for current Children.
                                    ArrayCount = Convert.ToUInt32(NestedElement.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                                    if(Children[ArrayCount] == null)
                                    {
                                        Children[ArrayCount] = new CCheckListItem();
                                    }
                                    // Recurses with an empty name, passing isCopy and
                                    // sendNotifications down to the child.
                                    Result = Children[ArrayCount].FromXml(NestedElement, "", isCopy, sendNotifications);
                                    if(Result == false)
                                    {
                                        return(Result);
                                    }
                                break;

                                default:
                                    _UnknownNodes.Add(CurrentElement);
                                break;
                            }
                        }
                    break;

                    default:
                        _UnknownNodes.Add(CurrentElement);
                    break;
                }
            }

            // Reached only when every nested read succeeded.
            if(sendNotifications == false)
            {
                _SendNotification = true;
                OnPropertyChanged("CheckListObject");
            }

            return(Result);
        }

        /// <summary>
        /// After this, ToXml writes only the known fields.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
        }

        /// <summary>
        /// Applies the flag to this item and to every descendant, walking _ChildrenCount entries at
        /// each level.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            for(int i=0; i<(int)_ChildrenCount; i++)
            {
                _Children[i].SetSendNotification(send);
            }
        }

        /// <summary>
        /// Accepts any non-null string of up to 256 characters, including an empty one.
        /// </summary>
        protected bool IsValidName(string name)
        {
            bool                            isValid = true;

            if(name == null || name.Length < 0 || name.Length > 256)
            {
                isValid = false;
            }
            return(isValid);
        }

        /// <summary>
        /// Accepts any non-null string of up to 255 characters, including an empty one.
        /// </summary>
        protected bool IsValidItemId(string itemid)
        {
            bool                            isValid = true;

            if(itemid == null || itemid.Length < 0 || itemid.Length > 255)
            {
                isValid = false;
            }
            return(isValid);
        }

        /// <summary>
        /// Only values above 8 fail this check.
        /// </summary>
        protected bool IsValidItemState(byte itemstate)
        {
            bool                            isValid = true;

            if((itemstate < 0) || (itemstate > 8))
            {
                isValid = false;
            }
            else if(((itemstate % 1U) != 0) && (itemstate != 8))
            {
                isValid = false;
            }
            return(isValid);
        }

        private void SetChildrenArray()
        {
            _Children = new CCheckListItem[_ChildrenCount];
            for(int i=0; i<(int)_ChildrenCount; i++)
            {
                _Children[i] = new CCheckListItem();
            }
        }

        /// <summary>
        /// Compares lengths first, then elements pairwise with Equals, stopping at the first
        /// mismatch; a null argument throws.
        /// </summary>
        public bool ChildrenEquals(CCheckListItem[] other)
        {
            bool                            result = true;

            if(_Children.Length != other.Length)
            {
                return(false);
            }
            for(int i=0; i<other.Length; i++)
            {
                result = _Children[i].Equals(other[i]);
                if(result == false)
                {
                    break;
                }
            }
            return(result);
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises only when a handler is attached and notifications are on, so setters may call it
        /// unconditionally.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if(PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
