/*
 * Holds a height, a width and an ID, and converts them between the property setters, a binary
 * payload of type 1175, and an XML element. SetDefaultValues, SetValues, SetPayloadData and
 * FromXml all write through the setters. These clamp Height and Width into 1..65535 and ID into
 * the uint range, then store only values that the IsValid* checks accept. The isCopy flag on
 * SetPayloadData and FromXml skips the ID, so copied content leaves the receiver's ID unchanged.
 * _SendNotification mutes per-property events during a bulk load called with sendNotifications
 * false, and one "FVSize" event follows. Unrecognised XML attributes and child elements are kept
 * so that ToXml can write them back.
 */
using PelreTix;
using System;
using System.Runtime.InteropServices;

namespace DmsProtocol_V1
{
    public class CFVSize : IRRoomRObj, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Sequential, Pack = 1 layout; the payload methods still write each field by hand, so the
        /// wire layout is fixed there.
        /// </summary>
        [System.Runtime.InteropServices.StructLayoutAttribute(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack = 1)]
        private struct SFVSize
        {
            
            public ushort Height;
            
            public ushort Width;
            
            public uint ID;
        }
        
        /// <summary>
        /// Backing values for all three properties; only the setters assign it, while Equals,
        /// IsValid, GetPayloadData and ToXml read it directly.
        /// </summary>
        private CFVSize.SFVSize _FVSize;
        
        /// <summary>
        /// Child elements from the last FromXml call that matched no known name; ToXml appends them
        /// again.
        /// </summary>
        protected System.Collections.Generic.List<System.Xml.Linq.XElement> _UnknownNodes = new System.Collections.Generic.List<System.Xml.Linq.XElement>();
        
        /// <summary>
        /// Attributes from the last FromXml call that matched no known name; ToXml writes them back
        /// after the known ones.
        /// </summary>
        protected System.Collections.Generic.List<System.Xml.Linq.XAttribute> _UnknownAttributes = new System.Collections.Generic.List<System.Xml.Linq.XAttribute>();
        
        /// <summary>
        /// When false, setters and OnPropertyChanged raise no PropertyChanged events; the bulk
        /// loaders lower it temporarily.
        /// </summary>
        protected bool _SendNotification = true;
        
        public CFVSize()
        {
            // The struct starts at zero, and SetDefaultValues moves Height and Width to 100
            // through the setters, so a constructed object never keeps the out-of-range 0.
            this.SetDefaultValues();
        }
        
        public CFVSize(DmsProtocol_V1.CFVSize fvsize) : 
                this()
        {
            // Copies through the setters after the defaults are set; a null fvsize throws
            // NullReferenceException.
            this.SetValues(fvsize);
        }
        
        public CFVSize(PelreTix.C1Packet.SPayload payload) : 
                this()
        {
            // isCopy is false here, so the payload's ID is applied; a payload of another type
            // leaves the defaults and the false result is discarded.
            this.SetPayloadData(payload, false, true);
        }
        
        public CFVSize(byte[] data) : 
                this()
        {
            uint i = 0;
            // i starts at offset 0 of data and is passed by ref; only the single payload returned
            // is applied.
            PelreTix.C1Packet.SPayload curPayload = PelreTix.C1Packet.ByteArrayToPayload(data, ref i );
            this.SetPayloadData(curPayload, false, true);
        }
        
        ~CFVSize()
        {
        }
        
        public ushort Height
        {
            get
            {
                return this._FVSize.Height;
            }
            set
            {
                // Assigning the current value skips the block but still raises the event below.
                if ((value != this._FVSize.Height))
                {
                    ushort temp = value;
                    // Clamps before validating, so 0 becomes 1, the minimum; no ushort can exceed
                    // 65535, so the upper clamp never changes temp.
                    if ((temp > Height_Max))
                    {
                        temp = Height_Max;
                    }
                    if ((temp < Height_Min))
                    {
                        temp = Height_Min;
                    }
                    // Every value in 1..65535 passes IsValidHeight, so a clamped value is always
                    // stored.
                    if (IsValidHeight(temp))
                    {
                        this._FVSize.Height = temp;
                    }
                }
                // Raised whether or not the stored value changed.
                if (_SendNotification) OnPropertyChanged("Height");
            }
        }
        
        public ushort Width
        {
            get
            {
                return this._FVSize.Width;
            }
            set
            {
                // Same clamp, validate and notify sequence as Height, using the Width limits.
                if ((value != this._FVSize.Width))
                {
                    ushort temp = value;
                    if ((temp > Width_Max))
                    {
                        temp = Width_Max;
                    }
                    if ((temp < Width_Min))
                    {
                        temp = Width_Min;
                    }
                    if (IsValidWidth(temp))
                    {
                        this._FVSize.Width = temp;
                    }
                }
                if (_SendNotification) OnPropertyChanged("Width");
            }
        }
        
        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// ObjectIndex reads and writes through this property, so both names share the same value
        /// and the same "ID" event.
        /// </summary>
        public uint ID
        {
            get
            {
                return this._FVSize.ID;
            }
            set
            {
                // With the full uint range as limits, the clamps cannot change temp and any new ID
                // is stored.
                if ((value != this._FVSize.ID))
                {
                    uint temp = value;
                    if ((temp > ID_Max))
                    {
                        temp = ID_Max;
                    }
                    if ((temp < ID_Min))
                    {
                        temp = ID_Min;
                    }
                    if (IsValidID(temp))
                    {
                        this._FVSize.ID = temp;
                    }
                }
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }
        
        /// <summary>
        /// Height_Max and Height_Min are read by the setter and IsValidHeight; the limit 65535 is
        /// also written as a literal inside IsValidHeight.
        /// </summary>
        public static ushort Height_Max
        {
            get
            {
                return 65535;
            }
        }
        
        public static ushort Height_Min
        {
            get
            {
                return 1;
            }
        }
        
        /// <summary>
        /// SetDefaultValues writes 100 as a literal rather than reading Height_Default, so changing
        /// one leaves the other as it was.
        /// </summary>
        public static ushort Height_Default
        {
            get
            {
                return 100;
            }
        }
        
        public static ushort Height_Increment
        {
            get
            {
                return 1;
            }
        }
        
        public static byte Height_Precision
        {
            get
            {
                return 1;
            }
        }
        
        public static bool Height_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        public static uint Height_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        public static string Height_Description
        {
            get
            {
                return "Height is the vertical size of a room.";
            }
        }
        
        public static uint Height_PropertyID
        {
            get
            {
                return 152;
            }
        }
        
        /// <summary>
        /// Width_Max and Width_Min are read by the Width setter and IsValidWidth.
        /// </summary>
        public static ushort Width_Max
        {
            get
            {
                return 65535;
            }
        }
        
        public static ushort Width_Min
        {
            get
            {
                return 1;
            }
        }
        
        public static ushort Width_Default
        {
            get
            {
                return 100;
            }
        }
        
        public static ushort Width_Increment
        {
            get
            {
                return 1;
            }
        }
        
        public static byte Width_Precision
        {
            get
            {
                return 1;
            }
        }
        
        public static bool Width_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        public static uint Width_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        public static string Width_Description
        {
            get
            {
                return "Width is the horizontal size of a room.";
            }
        }
        
        public static uint Width_PropertyID
        {
            get
            {
                return 151;
            }
        }
        
        /// <summary>
        /// With the full uint range as limits, the ID clamps and range test can never trigger.
        /// </summary>
        public static uint ID_Max
        {
            get
            {
                return uint.MaxValue;
            }
        }
        
        public static uint ID_Min
        {
            get
            {
                return 0;
            }
        }
        
        public static uint ID_Default
        {
            get
            {
                return 0;
            }
        }
        
        public static uint ID_Increment
        {
            get
            {
                return 1;
            }
        }
        
        public static byte ID_Precision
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
        
        public static uint ID_ArrayCount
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
        
        public static uint ID_PropertyID
        {
            get
            {
                return 154;
            }
        }
        
        public virtual void SetDefaultValues()
        {
            // Assigns through the setters, so handlers already attached are notified when defaults
            // are reapplied.
            this.Height = 100;
            this.Width = 100;
            this.ID = 0;
        }
        
        public void SetValues(DmsProtocol_V1.CFVSize fvsize)
        {
            // Copies all three values including ID; unlike the isCopy path of the loaders, nothing
            // is skipped here.
            this.Height = fvsize.Height;
            this.Width = fvsize.Width;
            this.ID = fvsize.ID;
        }
        
        public override bool Equals(object other)
        {
            // Value equality over Height, Width and ID; null or an object of another type compares
            // unequal.
            if (((other is CFVSize) == false))
            {
                return false;
            }
            if ((this._FVSize.Height != ((DmsProtocol_V1.CFVSize)(other))._FVSize.Height))
            {
                return false;
            }
            if ((this._FVSize.Width != ((DmsProtocol_V1.CFVSize)(other))._FVSize.Width))
            {
                return false;
            }
            if ((this._FVSize.ID != ((DmsProtocol_V1.CFVSize)(other))._FVSize.ID))
            {
                return false;
            }
            return true;
        }
        
        public override int GetHashCode()
        {
            // The hash comes from object identity via base.GetHashCode, not from the fields Equals
            // compares.
            return base.GetHashCode();
        }
        
        public virtual bool IsValid()
        {
            // Returns true as soon as one field passes, in the order Height, Width, ID; IsValidID
            // accepts every uint, so this returns true for any state.
            if (IsValidHeight(this._FVSize.Height) == true)
            {
                return true;
            }
            if (IsValidWidth(this._FVSize.Width) == true)
            {
                return true;
            }
            if (IsValidID(this._FVSize.ID) == true)
            {
                return true;
            }
            return false;
        }
        
        public virtual bool GetPayloadData(out PelreTix.C1Packet.SPayload payload)
        {
            bool success = true;
            // Initialised before the try, so payload is assigned even when filling fails.
            PelreTix.C1Packet.InitPayload(out payload, 1175, 10);
            try
            {
                uint tempIndex = 0;
                // 2 * 2 + 4 * 1 = 8 bytes with no gaps: Height at offset 0, Width at 2, ID at 4.
                uint tempLength = 2 * 2 + 4 * 1;
                payload.Payload = new byte[tempLength];
                // Each field is written in BitConverter's host byte order.
                BitConverter.GetBytes(this._FVSize.Height).CopyTo(payload.Payload, tempIndex);
                tempIndex = (tempIndex + 2);
                BitConverter.GetBytes(this._FVSize.Width).CopyTo(payload.Payload, tempIndex);
                tempIndex = (tempIndex + 2);
                BitConverter.GetBytes(this._FVSize.ID).CopyTo(payload.Payload, tempIndex);
                tempIndex = (tempIndex + 4);
                // Called last, once Payload holds the complete 8-byte buffer.
                PelreTix.C1Packet.CalculatePayloadLength(ref(payload));
            }
            catch
            {
                success = false;
            }
            return success;
        }
        
        public virtual bool SetPayloadData(PelreTix.C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            // A payload of any other type is refused without touching the object, and false is
            // returned.
            if ((payload.Header.PayloadType == 1175))
            {
                try
                {
                    // With sendNotifications false, the setters stay silent and a single "FVSize"
                    // event follows; with true, each setter raises its own event.
                    if ((sendNotifications == false))
                    {
                        _SendNotification = false;
                    }
                    uint tempIndex = 0;
                    // A Height or Width of 0 in the payload is clamped to 1 by the setter; a
                    // buffer shorter than the read needs throws, which the catch turns into false
                    // with earlier fields kept.
                    Height = BitConverter.ToUInt16(payload.Payload, ((int)(tempIndex)));
                    tempIndex = (tempIndex + 2);
                    Width = BitConverter.ToUInt16(payload.Payload, ((int)(tempIndex)));
                    tempIndex = (tempIndex + 2);
                    // With isCopy true the ID bytes are skipped but the index still advances, so
                    // this object keeps its own ID.
                    if ((isCopy == false))
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, ((int)(tempIndex)));
                    }
                    tempIndex = (tempIndex + 4);
                    if ((sendNotifications == false))
                    {
                        _SendNotification = true;
                        // Raised only after the flag is restored, since OnPropertyChanged also
                        // checks it.
                        OnPropertyChanged("FVSize");
                    }
                }
                catch 
                {
                    success = false;
                }
            }
            else
            {
                success = false;
            }
            return success;
        }
        
        public virtual bool ToXml(ref System.Xml.Linq.XElement rootNode, string name = "", uint index = 0)
        {
            bool success = true;
            try
            {
                // An empty name gives "FVSize", otherwise name + "_FVSize", e.g. "Room_FVSize" for
                // name "Room".
                System.Xml.Linq.XElement objectsNode = new System.Xml.Linq.XElement(((((name == ""))
                                    ? "FVSize"
                                    : (name + "_FVSize"))));
                // FromXml parses this attribute but keeps no value from it.
                objectsNode.SetAttributeValue("XmlArrayIndex", index);
                objectsNode.SetAttributeValue("Height", this._FVSize.Height);
                objectsNode.SetAttributeValue("Width", this._FVSize.Width);
                objectsNode.SetAttributeValue("ID", this._FVSize.ID);
                // FromXml never puts the known names into this list, so SetAttributeValue cannot
                // overwrite Height, Width, ID or XmlArrayIndex here.
                foreach(System.Xml.Linq.XAttribute unknownAttribute in _UnknownAttributes)
                {
                    objectsNode.SetAttributeValue(unknownAttribute.Name, unknownAttribute.Value);
                }
                foreach(System.Xml.Linq.XElement unknownNode in _UnknownNodes)
                {
                    objectsNode.Add(unknownNode);
                }
                // Appended only when every earlier step succeeded; otherwise rootNode is unchanged
                // and false is returned.
                rootNode.Add(objectsNode);
            }
            catch
            {
                success = false;
            }
            return success;
        }
        
        public virtual bool FromXml(System.Xml.Linq.XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            // Cleared first so unknown content from an earlier read does not carry over; rootNode
            // itself is read as the size element.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();
            if ((sendNotifications == false))
            {
                _SendNotification = false;
            }
            foreach(System.Xml.Linq.XAttribute attrib in rootNode.Attributes())
            {
                switch(attrib.Name.LocalName)
                {
                    case "Height":
                        // Parsed with the current culture and no try block, so a non-numeric or
                        // out-of-range value throws to the caller with earlier attributes already
                        // applied.
                        this.Height = Convert.ToUInt16(attrib.Value);
                        break;
                    case "Width":
                        this.Width = Convert.ToUInt16(attrib.Value);
                        break;
                    case "ID":
                        // In a copy the ID attribute is skipped, and the element does not record
                        // it as unknown, so the receiver keeps its ID.
                        if ((isCopy == true))
                        {
                            break;
                        }
                        this.ID = Convert.ToUInt32(attrib.Value);
                        break;
                    case "XmlArrayIndex":
                        // Parsed only so that a non-numeric index throws; the result is discarded.
                        Convert.ToUInt32(attrib.Value);
                        break;
                    default:
                        _UnknownAttributes.Add(attrib);
                        break;
                }
            }
            // The switch has only a default branch, so every child element is kept as unknown.
            foreach(System.Xml.Linq.XElement nextNode in rootNode.Elements())
            {
                string nodeName = nextNode.Name.LocalName;
                switch(nodeName)
                {
                    default:
                        _UnknownNodes.Add(nextNode);
                        break;
                }
            }
            if ((sendNotifications == false))
            {
                _SendNotification = true;
                // One summary event after a muted load, sent once the flag is back on.
                OnPropertyChanged("FVSize");
            }
            return success;
        }
        
        public virtual void ClearExtraNodes()
        {
            // After this, ToXml writes only the known attributes until FromXml captures new
            // content.
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
        }
        
        public virtual void SetSendNotification(bool send = true)
        {
            // While false, every PropertyChanged event is muted; a bulk load called with
            // sendNotifications false sets it back to true when it finishes.
            _SendNotification = send;
        }
        
        protected bool IsValidHeight(ushort height)
        {
            bool valid = true;
            // Rejects 0, the only ushort below Height_Min; no ushort can exceed Height_Max.
            if (((height < Height_Min)
                        || (height > Height_Max)))
            {
                valid = false;
            }
            else {
                // (height - 1) % 1 is always 0, so this step rejects nothing and every value from
                // 1 to 65535 passes.
                if ((((height - 1) % 1) != 0)
                            && (height != 65535))
                {
                    valid = false;
                }
            }
            return valid;
        }
        
        protected bool IsValidWidth(ushort width)
        {
            bool valid = true;
            // Same test as IsValidHeight: only 0 fails.
            if (((width < Width_Min)
                        || (width > Width_Max)))
            {
                valid = false;
            }
            else {
                if ((((width - 1) % 1) != 0)
                            && (width != 65535))
                {
                    valid = false;
                }
            }
            return valid;
        }
        
        protected bool IsValidID(uint id)
        {
            bool valid = true;
            // Every uint passes: the limits cover the full uint range, and id % 1 is always 0.
            if (((id < ID_Min)
                        || (id > ID_Max)))
            {
                valid = false;
            }
            else {
                if (((id % 1) != 0)
                            && (id != uint.MaxValue))
                {
                    valid = false;
                }
            }
            return valid;
        }
        
        /// <summary>
        /// Handlers receive "Height", "Width" and "ID" from the setters, and "FVSize" after a muted
        /// bulk load.
        /// </summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void OnPropertyChanged(string name)
        {
            // Repeats the setters' flag test, so events stay muted even when this is called from
            // outside a setter.
            if (((PropertyChanged != null)
                        && (_SendNotification == true)))
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
    }
}
