/*
 * Holds a two-coordinate point plus the ID of an associated object, and converts it between three
 * forms: the property setters, a binary payload of type 1120, and an XML element. Every write goes
 * through the X, Y and PositionObjectID setters, whether it comes from a caller, SetDefaultValues,
 * SetValues, SetPayloadData or FromXml. Those setters clamp to the static _Min/_Max limits and
 * then drop any value that fails its IsValid* check. The _SendNotification flag is shared by the
 * setters and OnPropertyChanged; when a bulk loader is called with sendNotifications false, it
 * lowers the flag while loading and then raises one "FVPosition" event instead of the per-property
 * ones. XML attributes and child elements that FromXml does not recognise are kept in two lists
 * and written back by ToXml.
 */
using PelreTix;
using System;
using System.Runtime.InteropServices;

namespace DmsProtocol_V1
{
    public class CFVPosition : IRRoomRObj, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Sequential layout with Pack = 1 fixes field order, but the payload code below writes
        /// each field by hand with BitConverter, so the wire layout is set in GetPayloadData and
        /// SetPayloadData, not by this struct.
        /// </summary>
        [System.Runtime.InteropServices.StructLayoutAttribute(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack = 1)]
        private struct SFVPosition
        {
            
            /// <summary>
            /// Kept as decimal here but carried in payloads as a 4-byte float.
            /// </summary>
            public decimal X;
            
            public decimal Y;
            
            public uint PositionObjectID;
        }
        
        /// <summary>
        /// Backing values for all three properties; only the setters assign it, while Equals,
        /// IsValid, GetPayloadData and ToXml read it directly rather than through the getters.
        /// </summary>
        private CFVPosition.SFVPosition _FVPosition;
        
        /// <summary>
        /// Child elements of the last element read by FromXml that matched no known name; ToXml
        /// appends them again so they survive a read/write round trip.
        /// </summary>
        protected System.Collections.Generic.List<System.Xml.Linq.XElement> _UnknownNodes = new System.Collections.Generic.List<System.Xml.Linq.XElement>();
        
        /// <summary>
        /// Attributes of the last element read by FromXml whose names matched no known case; ToXml
        /// writes them back after the known attributes.
        /// </summary>
        protected System.Collections.Generic.List<System.Xml.Linq.XAttribute> _UnknownAttributes = new System.Collections.Generic.List<System.Xml.Linq.XAttribute>();
        
        /// <summary>
        /// When false, the setters and OnPropertyChanged raise no PropertyChanged events;
        /// SetPayloadData and FromXml lower it temporarily, and SetSendNotification sets it
        /// directly.
        /// </summary>
        protected bool _SendNotification = true;
        
        public CFVPosition()
        {
            // X and Y default to 1.000, which differs from the zeroed struct, so they take the
            // full clamp-and-validate path; PositionObjectID already equals 0 and only raises its
            // event.
            this.SetDefaultValues();
        }
        
        public CFVPosition(DmsProtocol_V1.CFVPosition fvposition) : 
                this()
        {
            // Runs after the defaults are in place and copies through the setters; a null
            // fvposition throws NullReferenceException.
            this.SetValues(fvposition);
        }
        
        public CFVPosition(PelreTix.C1Packet.SPayload payload) : 
                this()
        {
            // If the payload type is not 1120, SetPayloadData returns false, that result is
            // discarded here, and the object keeps its defaults.
            this.SetPayloadData(payload, false, true);
        }
        
        public CFVPosition(byte[] data) : 
                this()
        {
            uint i = 0;
            // i starts at offset 0 of data and is passed by ref; only the single payload returned
            // is applied.
            PelreTix.C1Packet.SPayload curPayload = PelreTix.C1Packet.ByteArrayToPayload(data, ref i );
            this.SetPayloadData(curPayload, false, true);
        }
        
        ~CFVPosition()
        {
        }
        
        public decimal X
        {
            get
            {
                return this._FVPosition.X;
            }
            set
            {
                // The clamp-and-validate block runs only for a new value; assigning the current
                // value skips it but still reaches the event below.
                if ((value != this._FVPosition.X))
                {
                    decimal temp = value;
                    // Clamps before validating, so out-of-range input is pulled to the nearest
                    // limit: -5 becomes 0.000 and 60,000,000 becomes 50,000,000.000, and both then
                    // pass IsValidX.
                    if ((temp > X_Max))
                    {
                        temp = X_Max;
                    }
                    if ((temp < X_Min))
                    {
                        temp = X_Min;
                    }
                    // A clamped value that is not a multiple of 0.01 is dropped without error and
                    // X keeps its old value; for example 1.005 is 1005 thousandths, 1005 % 10 = 5,
                    // so it is rejected.
                    if (IsValidX(temp))
                    {
                        this._FVPosition.X = temp;
                    }
                }
                // Raised whether or not the stored value changed, including when the new value was
                // rejected.
                if (_SendNotification) OnPropertyChanged("X");
            }
        }
        
        public decimal Y
        {
            get
            {
                return this._FVPosition.Y;
            }
            set
            {
                // Same clamp, validate and notify sequence as X, using the Y limits and IsValidY.
                if ((value != this._FVPosition.Y))
                {
                    decimal temp = value;
                    if ((temp > Y_Max))
                    {
                        temp = Y_Max;
                    }
                    if ((temp < Y_Min))
                    {
                        temp = Y_Min;
                    }
                    if (IsValidY(temp))
                    {
                        this._FVPosition.Y = temp;
                    }
                }
                if (_SendNotification) OnPropertyChanged("Y");
            }
        }
        
        public uint PositionObjectID
        {
            get
            {
                return this._FVPosition.PositionObjectID;
            }
            set
            {
                // PositionObjectID spans the full uint range, so neither clamp can alter temp and
                // IsValidPositionObjectID accepts it; any new value is stored.
                if ((value != this._FVPosition.PositionObjectID))
                {
                    uint temp = value;
                    if ((temp > PositionObjectID_Max))
                    {
                        temp = PositionObjectID_Max;
                    }
                    if ((temp < PositionObjectID_Min))
                    {
                        temp = PositionObjectID_Min;
                    }
                    if (IsValidPositionObjectID(temp))
                    {
                        this._FVPosition.PositionObjectID = temp;
                    }
                }
                if (_SendNotification) OnPropertyChanged("PositionObjectID");
            }
        }
        
        /// <summary>
        /// Of the X_ statics, the setter reads X_Max and X_Min, and IsValidX reads X_Max.
        /// </summary>
        public static decimal X_Max
        {
            get
            {
                return 50000000.000M;
            }
        }
        
        public static decimal X_Min
        {
            get
            {
                return 0.000M;
            }
        }
        
        /// <summary>
        /// SetDefaultValues writes 1.000 as a literal rather than reading X_Default, so changing
        /// one leaves the other as it was.
        /// </summary>
        public static decimal X_Default
        {
            get
            {
                return 1.000M;
            }
        }
        
        /// <summary>
        /// An increment of 0.01 and precision 2 match the multiple-of-0.01 rule that IsValidX
        /// enforces.
        /// </summary>
        public static decimal X_Increment
        {
            get
            {
                return 0.010M;
            }
        }
        
        public static byte X_Precision
        {
            get
            {
                return 2;
            }
        }
        
        public static bool X_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        public static uint X_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        public static string X_Description
        {
            get
            {
                return "X is a value that represents the horizontal coordinate point.";
            }
        }
        
        public static uint X_PropertyID
        {
            get
            {
                return 155;
            }
        }
        
        /// <summary>
        /// Read by the Y setter and IsValidY in the same way X_Max is used for X.
        /// </summary>
        public static decimal Y_Max
        {
            get
            {
                return 50000000.000M;
            }
        }
        
        public static decimal Y_Min
        {
            get
            {
                return 0.000M;
            }
        }
        
        public static decimal Y_Default
        {
            get
            {
                return 1.000M;
            }
        }
        
        public static decimal Y_Increment
        {
            get
            {
                return 0.010M;
            }
        }
        
        public static byte Y_Precision
        {
            get
            {
                return 2;
            }
        }
        
        public static bool Y_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        public static uint Y_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        public static string Y_Description
        {
            get
            {
                return "Y is a value that represents the vertical coordinate point.";
            }
        }
        
        public static uint Y_PropertyID
        {
            get
            {
                return 156;
            }
        }
        
        /// <summary>
        /// With the full uint range as limits, the PositionObjectID clamps and range test can never
        /// trigger.
        /// </summary>
        public static uint PositionObjectID_Max
        {
            get
            {
                return uint.MaxValue;
            }
        }
        
        public static uint PositionObjectID_Min
        {
            get
            {
                return 0;
            }
        }
        
        public static uint PositionObjectID_Default
        {
            get
            {
                return 0;
            }
        }
        
        public static uint PositionObjectID_Increment
        {
            get
            {
                return 1;
            }
        }
        
        public static byte PositionObjectID_Precision
        {
            get
            {
                return 1;
            }
        }
        
        public static bool PositionObjectID_ReadOnly
        {
            get
            {
                return false;
            }
        }
        
        public static uint PositionObjectID_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        
        public static string PositionObjectID_Description
        {
            get
            {
                return "ID of the object associated with this position object";
            }
        }
        
        public static uint PositionObjectID_PropertyID
        {
            get
            {
                return 66062;
            }
        }
        
        /// <summary>
        /// Assigns through the setters, so handlers already attached are notified of X, Y and
        /// PositionObjectID when defaults are reapplied.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            this.X = 1.000M;
            this.Y = 1.000M;
            this.PositionObjectID = 0;
        }
        
        public void SetValues(DmsProtocol_V1.CFVPosition fvposition)
        {
            // Reads fvposition through its getters and writes through this object's setters, so
            // each copied value is checked again here.
            this.X = fvposition.X;
            this.Y = fvposition.Y;
            this.PositionObjectID = fvposition.PositionObjectID;
        }
        
        public override bool Equals(object other)
        {
            // Value equality over the three stored fields; null or an object of another type
            // compares unequal.
            if (((other is CFVPosition) == false))
            {
                return false;
            }
            if ((this._FVPosition.X != ((DmsProtocol_V1.CFVPosition)(other))._FVPosition.X))
            {
                return false;
            }
            if ((this._FVPosition.Y != ((DmsProtocol_V1.CFVPosition)(other))._FVPosition.Y))
            {
                return false;
            }
            if ((this._FVPosition.PositionObjectID != ((DmsProtocol_V1.CFVPosition)(other))._FVPosition.PositionObjectID))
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
            // Returns true as soon as one field passes its check, in the order X, Y,
            // PositionObjectID; because IsValidPositionObjectID accepts every uint, this method
            // returns true for any state.
            if (IsValidX(this._FVPosition.X) == true)
            {
                return true;
            }
            if (IsValidY(this._FVPosition.Y) == true)
            {
                return true;
            }
            if (IsValidPositionObjectID(this._FVPosition.PositionObjectID) == true)
            {
                return true;
            }
            return false;
        }
        
        public virtual bool GetPayloadData(out PelreTix.C1Packet.SPayload payload)
        {
            bool success = true;
            // Initialised before the try, so payload is assigned even when filling it fails and
            // false is returned.
            PelreTix.C1Packet.InitPayload(out payload, 1120, 10);
            try
            {
                uint tempIndex = 0;
                // 4 * 8 + 4 * 1 = 36 bytes: a 16-byte slot each for X and Y, then 4 bytes for
                // PositionObjectID.
                uint tempLength = 4 * 8 + 4 * 1;
                payload.Payload = new byte[tempLength];
                // X is written as a 4-byte float at offset 0, and bytes 4 to 15 stay zero; a float
                // holds about 7 significant digits, so large values lose their hundredths, e.g.
                // 20,000,000.01 goes out as 20,000,000.
                BitConverter.GetBytes(((float)(this._FVPosition.X))).CopyTo(payload.Payload, tempIndex);
                tempIndex = (tempIndex + 4 * 4);
                // Y as a float at offset 16; bytes 20 to 31 stay zero.
                BitConverter.GetBytes(((float)(this._FVPosition.Y))).CopyTo(payload.Payload, tempIndex);
                tempIndex = (tempIndex + 4 * 4);
                // PositionObjectID as 4 bytes at offset 32, in BitConverter's host byte order.
                BitConverter.GetBytes(this._FVPosition.PositionObjectID).CopyTo(payload.Payload, tempIndex);
                tempIndex = (tempIndex + 4);
                // Called last, once Payload holds the complete 36-byte buffer.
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
            if ((payload.Header.PayloadType == 1120))
            {
                try
                {
                    // With sendNotifications false, the three setters stay silent and a single
                    // "FVPosition" event follows; with true, each setter raises its own event and
                    // no "FVPosition" event is sent.
                    if ((sendNotifications == false))
                    {
                        _SendNotification = false;
                    }
                    uint tempIndex = 0;
                    // Reads the same offsets GetPayloadData writes (0, 16, 32); each value passes
                    // through its setter, so a decoded float that is not a multiple of 0.01 is
                    // dropped and the old value kept.
                    X = ((decimal)(BitConverter.ToSingle(payload.Payload, ((int)(tempIndex)))));
                    tempIndex = (tempIndex + 4 * 4);
                    Y = ((decimal)(BitConverter.ToSingle(payload.Payload, ((int)(tempIndex)))));
                    tempIndex = (tempIndex + 4 * 4);
                    // A buffer shorter than 36 bytes makes BitConverter throw, which the catch
                    // turns into false; fields read before that point stay assigned.
                    PositionObjectID = BitConverter.ToUInt32(payload.Payload, ((int)(tempIndex)));
                    tempIndex = (tempIndex + 4);
                    if ((sendNotifications == false))
                    {
                        _SendNotification = true;
                        // Raised only after the flag is restored, because OnPropertyChanged also
                        // checks _SendNotification.
                        OnPropertyChanged("FVPosition");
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
                // An empty name gives "FVPosition", otherwise name + "_FVPosition"; for example
                // name "Start" gives "Start_FVPosition".
                System.Xml.Linq.XElement objectsNode = new System.Xml.Linq.XElement(((((name == ""))
                                    ? "FVPosition"
                                    : (name + "_FVPosition"))));
                // FromXml parses this attribute but keeps no value from it.
                objectsNode.SetAttributeValue("XmlArrayIndex", index);
                objectsNode.SetAttributeValue("X", this._FVPosition.X);
                objectsNode.SetAttributeValue("Y", this._FVPosition.Y);
                objectsNode.SetAttributeValue("PositionObjectID", this._FVPosition.PositionObjectID);
                // SetAttributeValue replaces by name, but FromXml never puts the names X, Y,
                // PositionObjectID or XmlArrayIndex into this list, so unknown attributes cannot
                // overwrite the known ones.
                foreach(System.Xml.Linq.XAttribute unknownAttribute in _UnknownAttributes)
                {
                    objectsNode.SetAttributeValue(unknownAttribute.Name, unknownAttribute.Value);
                }
                foreach(System.Xml.Linq.XElement unknownNode in _UnknownNodes)
                {
                    objectsNode.Add(unknownNode);
                }
                // The element reaches rootNode only if every step above succeeded; an exception
                // before this line leaves rootNode unchanged and returns false.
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
            // itself, not a child of it, is read as the position element.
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
                    case "X":
                        // Parsed with en-US so "." is the decimal separator regardless of thread
                        // culture; the value then goes through the setter's clamp and 0.01 check.
                        this.X = Convert.ToDecimal(attrib.Value, new System.Globalization.CultureInfo("en-US"));
                        break;
                    case "Y":
                        this.Y = Convert.ToDecimal(attrib.Value, new System.Globalization.CultureInfo("en-US"));
                        break;
                    case "PositionObjectID":
                        // There is no try block here, so a malformed value throws FormatException
                        // or OverflowException to the caller, with attributes handled earlier
                        // already applied.
                        this.PositionObjectID = Convert.ToUInt32(attrib.Value);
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
                OnPropertyChanged("FVPosition");
            }
            return success;
        }
        
        public virtual void ClearExtraNodes()
        {
            // After this, ToXml writes only the known attributes until FromXml captures new
            // unknown content.
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
        }
        
        public virtual void SetSendNotification(bool send = true)
        {
            // While false, every PropertyChanged event is muted; a bulk load called with
            // sendNotifications false sets it back to true when it finishes.
            _SendNotification = send;
        }
        
        /// <summary>
        /// Works in thousandths. The value must lie within 0..X_Max and be a multiple of 0.01, with
        /// X_Max itself always allowed. The upper test compares thousandths against X_Max in
        /// thousandths.
        /// </summary>
        protected bool IsValidX(decimal x)
        {
            bool valid = true;
            // Scales to thousandths and rounds with Convert.ToInt64, so 1.0004 counts as 1000 and
            // passes; anything below 0 or above 50,000,000,000 thousandths fails.
            if (((System.Convert.ToInt64((x * 1000.000M)) < System.Convert.ToInt64(0.000M))
                        || (System.Convert.ToInt64((x * 1000.000M)) > System.Convert.ToInt64((X_Max * 1000.000M)))))
            {
                valid = false;
            }
            else {
                // A non-zero remainder modulo 10 thousandths means a non-zero third decimal, e.g.
                // 2.345 gives 2345 % 10 = 5 and fails; the exemption repeats X_Max as a literal.
                if ((((System.Convert.ToInt64((x * 1000.000M)) % System.Convert.ToInt64(10.000M)) > 0)
                            && (x != 50000000.000M)))
                {
                    valid = false;
                }
            }
            return valid;
        }
        
        protected bool IsValidY(decimal y)
        {
            bool valid = true;
            // Same thousandths test as IsValidX, using Y_Max and the literal 50,000,000.000.
            if (((System.Convert.ToInt64((y * 1000.000M)) < System.Convert.ToInt64(0.000M))
                        || (System.Convert.ToInt64((y * 1000.000M)) > System.Convert.ToInt64((Y_Max * 1000.000M)))))
            {
                valid = false;
            }
            else {
                if ((((System.Convert.ToInt64((y * 1000.000M)) % System.Convert.ToInt64(10.000M)) > 0)
                            && (y != 50000000.000M)))
                {
                    valid = false;
                }
            }
            return valid;
        }
        
        protected bool IsValidPositionObjectID(uint positionobjectid)
        {
            bool valid = true;
            // Every uint passes: the limits cover the full uint range, and any value % 1 is 0.
            if (((positionobjectid < PositionObjectID_Min)
                        || (positionobjectid > PositionObjectID_Max)))
            {
                valid = false;
            }
            else {
                if ((((positionobjectid % 1) != 0)
                            && (positionobjectid != uint.MaxValue)))
                {
                    valid = false;
                }
            }
            return valid;
        }
        
        /// <summary>
        /// Handlers receive "X", "Y" and "PositionObjectID" from the setters, and "FVPosition"
        /// after a muted bulk load.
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
        
        public override string ToString()
        {
            // For the default values this produces "ID: 0, X: 1.000, Y:1.000"; decimal keeps the
            // scale it was assigned with, and there is no space after "Y:".
            return $"ID: {PositionObjectID}, X: {X}, Y:{Y}";
        }
    }
}
