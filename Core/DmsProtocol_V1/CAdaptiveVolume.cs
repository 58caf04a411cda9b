/*
 * Models one adaptive-volume object: four settings plus an ID, together with a location path. It
 * can build itself from a binary payload and from XML, and write itself back to both. Each
 * property setter clamps the value to its range, stores it only if its IsValid check accepts it,
 * and raises PropertyChanged unless the shared _SendNotification flag is off. SetPayloadData and
 * FromXml can turn that flag off while loading, then raise a single "AdaptiveVolume" event at the
 * end. GetLocalObject matches this object's LocationID path against a requested path, and
 * GetValue, SetValue and SetLocalObject build on that match. A subclass can answer for deeper
 * paths through the two child hooks.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace DmsProtocol_V1 {
    /// <summary>
    /// Every constructor runs SetDefaultValues first, so any field the other constructors do not
    /// set keeps the value of its _Default property.
    /// </summary>
    public class CAdaptiveVolume : IRRoomRObj, INotifyPropertyChanged {
        /// <summary>
        /// Holds the stored values. GetPayloadData and SetPayloadData read and write these fields
        /// one at a time, so the in-memory layout of this struct does not decide the wire format.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SAdaptiveVolume {
            public Byte AdaptiveVolumeRatio;
            public UInt32 ID;
            public Byte Enable;
            public Decimal Gain;
            public Decimal Threshold;
        }
        /// <summary>
        /// Getters and ToXml read this struct directly. Writes from outside the class go through
        /// the validating setters.
        /// </summary>
        private SAdaptiveVolume _AdaptiveVolume;
        /// <summary>
        /// The instance is owned by this object. SetDefaultValues resets it in place, while
        /// SetValues replaces it with a fresh copy.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// XML elements and attributes that FromXml did not recognise. ToXml writes them out again,
        /// so unknown content survives a load-and-save round trip.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gates OnPropertyChanged. While false, no setter raises PropertyChanged.
        /// </summary>
        protected Boolean _SendNotification = true;

        public CAdaptiveVolume() {
            SetDefaultValues();
        }

        /// <summary>
        /// Copies every setting from the source, including its ID, and gives this object its own
        /// copy of the source's location.
        /// </summary>
        public CAdaptiveVolume(CAdaptiveVolume adaptivevolume) : this() {
            this.SetValues(adaptivevolume);
        }

        /// <summary>
        /// If the payload type is not 0x3FD, SetPayloadData returns false and the object keeps its
        /// defaults.
        /// </summary>
        public CAdaptiveVolume(C1Packet.SPayload payload) : this() {
            this.SetPayloadData(payload);
        }

        /// <summary>
        /// Reads a payload header and body starting at offset 0 of the array, then loads it the
        /// same way as the payload constructor.
        /// </summary>
        public CAdaptiveVolume(Byte[] data) : this() {
            UInt32 DataPosition = 0;
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref DataPosition);
            this.SetPayloadData(payload);
        }

        ~CAdaptiveVolume() {
        }

        public Byte AdaptiveVolumeRatio {
            get {
                return _AdaptiveVolume.AdaptiveVolumeRatio;
            }
            set {
                // Values above 3 are clamped, so setting 7 stores 3. The event below is raised
                // whenever the setter runs, even when the value did not change.
                if (value != _AdaptiveVolume.AdaptiveVolumeRatio) {
                    Byte adaptivevolumeratio = value;
                    if (adaptivevolumeratio > 3) {
                        adaptivevolumeratio = 3;
                    }
                    if (adaptivevolumeratio < 0) {
                        adaptivevolumeratio = 0;
                    }
                    if (IsValidAdaptiveVolumeRatio(adaptivevolumeratio)) {
                        _AdaptiveVolume.AdaptiveVolumeRatio = adaptivevolumeratio;
                    }
                }
                if (_SendNotification) {
                    OnPropertyChanged("AdaptiveVolumeRatio");
                }
            }
        }

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        public UInt32 ID {
            get {
                return _AdaptiveVolume.ID;
            }
            set {
                // The clamp and validity range cover the whole UInt32 range, so any new value is
                // stored.
                if (value != _AdaptiveVolume.ID) {
                    UInt32 id = value;
                    if (id > UInt32.MaxValue) {
                        id = UInt32.MaxValue;
                    }
                    if (id < 0) {
                        id = 0;
                    }
                    if (IsValidID(id)) {
                        _AdaptiveVolume.ID = id;
                    }
                }
                if (_SendNotification) {
                    OnPropertyChanged("ID");
                }
            }
        }

        [DisplayName("Enable")]
        [DisplayType(typeof(EBoolean))]
        [CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Toggleable)]
        public Byte Enable {
            get {
                return _AdaptiveVolume.Enable;
            }
            set {
                if (value != _AdaptiveVolume.Enable) {
                    Byte enable = value;
                    if (enable > 2) {
                        enable = 2;
                    }
                    if (enable < 0) {
                        enable = 0;
                    }
                    if (IsValidEnable(enable)) {
                        _AdaptiveVolume.Enable = enable;
                    }
                }
                if (_SendNotification) {
                    OnPropertyChanged("Enable");
                }
            }
        }

        [DisplayName("Gain")]
        public Decimal Gain {
            get {
                return _AdaptiveVolume.Gain;
            }
            set {
                // Values outside -100000 to 20000 are clamped first, so 25000 stores 20000. A
                // value off the 0.5 grid, such as 1.3, fails IsValidGain and the old value stays,
                // but PropertyChanged is still raised.
                if (value != _AdaptiveVolume.Gain) {
                    Decimal gain = value;
                    if (gain > 20000.000m) {
                        gain = 20000.000m;
                    }
                    if (gain < -100000.000m) {
                        gain = -100000.000m;
                    }
                    if (IsValidGain(gain)) {
                        _AdaptiveVolume.Gain = gain;
                    }
                }
                if (_SendNotification) {
                    OnPropertyChanged("Gain");
                }
            }
        }

        [DisplayName("Threshold")]
        public Decimal Threshold {
            get {
                return _AdaptiveVolume.Threshold;
            }
            set {
                // Follows the same clamp, 0.5-step rule and notification behaviour as Gain.
                if (value != _AdaptiveVolume.Threshold) {
                    Decimal threshold = value;
                    if (threshold > 20000.000m) {
                        threshold = 20000.000m;
                    }
                    if (threshold < -100000.000m) {
                        threshold = -100000.000m;
                    }
                    if (IsValidThreshold(threshold)) {
                        _AdaptiveVolume.Threshold = threshold;
                    }
                }
                if (_SendNotification) {
                    OnPropertyChanged("Threshold");
                }
            }
        }

        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID LocationID {
            get {
                return _LocationID;
            }
            // Keeps the given reference without copying it and raises no PropertyChanged.
            set {
                _LocationID = value;
            }
        }

        /// <summary>
        /// Each property has a set of static descriptors: Max, Min, Default, Increment, Precision,
        /// ReadOnly, ArrayCount, Description and PropertyID. The Max, Min and Increment values
        /// match the limits hard-coded in the setters and validators.
        /// </summary>
        public static Byte AdaptiveVolumeRatio_Max {
            get {
                return 3;
            }
        }

        public static Byte AdaptiveVolumeRatio_Min {
            get {
                return 0;
            }
        }

        public static Byte AdaptiveVolumeRatio_Default {
            get {
                return 0;
            }
        }

        public static Byte AdaptiveVolumeRatio_Increment {
            get {
                return 1;
            }
        }

        public static Byte AdaptiveVolumeRatio_Precision {
            get {
                return 1;
            }
        }

        public static Boolean AdaptiveVolumeRatio_ReadOnly {
            get {
                return false;
            }
        }

        public static UInt32 AdaptiveVolumeRatio_ArrayCount {
            get {
                return 0;
            }
        }

        public static string AdaptiveVolumeRatio_Description {
            get {
                return "AdaptiveVolumeRatio will set the ratio at which the adaptive volume is applied.";
            }
        }

        /// <summary>
        /// Each _PropertyID value is the key that GetValue and SetValue switch on: 84, 154, 178,
        /// 65613 and 65614.
        /// </summary>
        public static UInt32 AdaptiveVolumeRatio_PropertyID {
            get {
                return 84;
            }
        }

        public static UInt32 ID_Max {
            get {
                return UInt32.MaxValue;
            }
        }

        public static UInt32 ID_Min {
            get {
                return 0;
            }
        }

        public static UInt32 ID_Default {
            get {
                return 0;
            }
        }

        public static UInt32 ID_Increment {
            get {
                return 1;
            }
        }

        public static Byte ID_Precision {
            get {
                return 1;
            }
        }

        public static Boolean ID_ReadOnly {
            get {
                return false;
            }
        }

        public static UInt32 ID_ArrayCount {
            get {
                return 0;
            }
        }

        public static string ID_Description {
            get {
                return "ID is a value that will uniquely identify an object.";
            }
        }

        public static UInt32 ID_PropertyID {
            get {
                return 154;
            }
        }

        public static Byte Enable_Max {
            get {
                return 2;
            }
        }

        public static Byte Enable_Min {
            get {
                return 0;
            }
        }

        public static Byte Enable_Default {
            get {
                return 0;
            }
        }

        public static Byte Enable_Increment {
            get {
                return 1;
            }
        }

        public static Byte Enable_Precision {
            get {
                return 1;
            }
        }

        public static Boolean Enable_ReadOnly {
            get {
                return false;
            }
        }

        public static UInt32 Enable_ArrayCount {
            get {
                return 0;
            }
        }

        public static string Enable_Description {
            get {
                return "Enable will state whether or not to Enable the item.";
            }
        }

        public static UInt32 Enable_PropertyID {
            get {
                return 178;
            }
        }

        public static Decimal Gain_Max {
            get {
                return 20000.000m;
            }
        }

        public static Decimal Gain_Min {
            get {
                return -100000.000m;
            }
        }

        public static Decimal Gain_Default {
            get {
                return 0.000m;
            }
        }

        /// <summary>
        /// The 0.5 step is the grid that IsValidGain enforces. It works in thousandths, so the step
        /// becomes 500.
        /// </summary>
        public static Decimal Gain_Increment {
            get {
                return 00.500m;
            }
        }

        public static Byte Gain_Precision {
            get {
                return 1;
            }
        }

        public static Boolean Gain_ReadOnly {
            get {
                return false;
            }
        }

        public static UInt32 Gain_ArrayCount {
            get {
                return 0;
            }
        }

        public static string Gain_Description {
            get {
                return "Gain will control the volume level of the audio within the object.";
            }
        }

        public static UInt32 Gain_PropertyID {
            get {
                return 65613;
            }
        }

        public static Decimal Threshold_Max {
            get {
                return 20000.000m;
            }
        }

        public static Decimal Threshold_Min {
            get {
                return -100000.000m;
            }
        }

        public static Decimal Threshold_Default {
            get {
                return 0.000m;
            }
        }

        public static Decimal Threshold_Increment {
            get {
                return 00.500m;
            }
        }

        public static Byte Threshold_Precision {
            get {
                return 1;
            }
        }

        public static Boolean Threshold_ReadOnly {
            get {
                return false;
            }
        }

        public static UInt32 Threshold_ArrayCount {
            get {
                return 0;
            }
        }

        public static string Threshold_Description {
            get {
                return "Threshold will set the level at which the object will start processing the audio.";
            }
        }

        public static UInt32 Threshold_PropertyID {
            get {
                return 65614;
            }
        }

        /// <summary>
        /// Assigns through the setters, so events fire if a handler is already attached and
        /// _SendNotification is true. The location is reset in place rather than replaced.
        /// </summary>
        public virtual void SetDefaultValues() {
            AdaptiveVolumeRatio = 0;
            ID = 0;
            Enable = 0;
            Gain = 0.000m;
            Threshold = 0.000m;

            LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Unlike the isCopy paths of SetPayloadData and FromXml, this also copies the ID. The new
        /// CLocationID keeps this object from sharing the source's location instance.
        /// </summary>
        public void SetValues(CAdaptiveVolume adaptivevolume) {
            AdaptiveVolumeRatio = adaptivevolume.AdaptiveVolumeRatio;
            ID = adaptivevolume.ID;
            Enable = adaptivevolume.Enable;
            Gain = adaptivevolume.Gain;
            Threshold = adaptivevolume.Threshold;

            LocationID = new CLocationID(adaptivevolume.LocationID);
        }

        /// <summary>
        /// Compares every stored field and then the location by value. Any object that is not a
        /// CAdaptiveVolume compares unequal.
        /// </summary>
        public override bool Equals(object other) {
            return (other is CAdaptiveVolume &&
                    _AdaptiveVolume.AdaptiveVolumeRatio == ((CAdaptiveVolume)other)._AdaptiveVolume.AdaptiveVolumeRatio &&
                    _AdaptiveVolume.ID == ((CAdaptiveVolume)other)._AdaptiveVolume.ID &&
                    _AdaptiveVolume.Enable == ((CAdaptiveVolume)other)._AdaptiveVolume.Enable &&
                    _AdaptiveVolume.Gain == ((CAdaptiveVolume)other)._AdaptiveVolume.Gain &&
                    _AdaptiveVolume.Threshold == ((CAdaptiveVolume)other)._AdaptiveVolume.Threshold &&
                    _LocationID.Equals(((CAdaptiveVolume)other)._LocationID));
        }

        public override int GetHashCode() {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns true as soon as any one field passes its check.
        /// </summary>
        public virtual Boolean IsValid() {
            return (IsValidAdaptiveVolumeRatio(_AdaptiveVolume.AdaptiveVolumeRatio) ||
                    IsValidID(_AdaptiveVolume.ID) ||
                    IsValidEnable(_AdaptiveVolume.Enable) ||
                    IsValidGain(_AdaptiveVolume.Gain) ||
                    IsValidThreshold(_AdaptiveVolume.Threshold));
        }

        /// <summary>
        /// Payload layout: ratio byte at offset 0, ID at 1 to 4, enable byte at 5, then gain and
        /// threshold in 16-byte slots at 6 and 22, and the serialized location from offset 38. Any
        /// exception while building leaves valid false.
        /// </summary>
        public virtual Boolean GetPayloadData(out C1Packet.SPayload payload) {
            Boolean valid = true;
            C1Packet.SPayload locationIdPayload;

            // 0x3FD is the type code that SetPayloadData requires and that SetLocationNodes stamps
            // on this object's path node.
            C1Packet.InitPayload(out payload, 0x000003FD, 10);
            try {
                _LocationID.GetPayloadData(out locationIdPayload);
                UInt32 DataPosition = 0;
                // 38 is the fixed part: 1 + 4 + 1 + 16 + 16 bytes. The location payload's own
                // length is added to it.
                UInt32 payloadLength = 38 + locationIdPayload.Header.PayloadLength;
                payload.Payload = new Byte[payloadLength];
                payload.Payload[DataPosition++] = _AdaptiveVolume.AdaptiveVolumeRatio;
                BitConverter.GetBytes(_AdaptiveVolume.ID).CopyTo(payload.Payload, DataPosition);
                DataPosition += 4;
                payload.Payload[DataPosition++] = _AdaptiveVolume.Enable;
                // The decimal is written as a 4-byte float at the start of its 16-byte slot. Every
                // 0.5 step in the allowed range fits exactly in a float.
                BitConverter.GetBytes((Single)_AdaptiveVolume.Gain).CopyTo(payload.Payload, DataPosition);
                DataPosition += 16;
                BitConverter.GetBytes((Single)_AdaptiveVolume.Threshold).CopyTo(payload.Payload, DataPosition);
                DataPosition += 16;
                // Embeds the full location payload, header included, so SetPayloadData can read it
                // back with ByteArrayToPayload.
                C1Packet.PayloadToByteArray(locationIdPayload).CopyTo(payload.Payload, DataPosition);
                DataPosition += locationIdPayload.Header.PayloadLength;
                // Fills in the header length now that the body is complete.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch {
                valid = false;
            }
            return (valid);
        }

        /// <summary>
        /// Reads the offsets written by GetPayloadData. Each value goes through its setter, so
        /// out-of-range numbers are clamped and invalid ones are dropped. Returns false if the type
        /// code does not match or reading throws.
        /// </summary>
        public virtual Boolean SetPayloadData(C1Packet.SPayload payload, Boolean isCopy = false, Boolean sendNotifications = true) {
            Boolean valid = true;
            if (payload.Header.PayloadType == 0x000003FD) {
                try {
                    // When sendNotifications is false, events are held back during the load and
                    // one summary event is raised afterwards.
                    if (!sendNotifications) {
                        _SendNotification = false;
                    }
                    UInt32 DataPosition = 0;
                    AdaptiveVolumeRatio = payload.Payload[DataPosition++];
                    // With isCopy the ID is left alone, but the offset still advances by 4 so the
                    // later fields line up.
                    if (!isCopy) {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)DataPosition);
                    }
                    DataPosition += 4;
                    Enable = payload.Payload[DataPosition++];
                    // The float from the payload is widened to decimal before the setter validates
                    // it.
                    Gain = (Decimal)BitConverter.ToSingle(payload.Payload, (int)DataPosition);
                    DataPosition += 16;
                    Threshold = (Decimal)BitConverter.ToSingle(payload.Payload, (int)DataPosition);
                    DataPosition += 16;
                    // The location payload is always parsed, but with isCopy it is not applied, so
                    // a copy keeps this object's own address.
                    C1Packet.SPayload locationIdPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref DataPosition);
                    if (!isCopy) {
                        LocationID.SetPayloadData(locationIdPayload, isCopy, sendNotifications);
                    }
                    // The flag is restored before the call, because OnPropertyChanged checks it.
                    // Subscribers therefore get a single "AdaptiveVolume" change.
                    if (!sendNotifications) {
                        _SendNotification = true;
                        OnPropertyChanged("AdaptiveVolume");
                    }
                }
                catch {
                    // A failed read still restores the flag, so later setters notify again. Fields
                    // assigned before the failure keep their new values.
                    if (!sendNotifications) {
                        _SendNotification = true;
                    }
                    valid = false;
                }
            }
            else {
                valid = false;
            }
            return (valid);
        }

        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// Builds this object's path from its parent's path by adding one node for itself, with
        /// this ID and type 0x3FD. For example, a 2-node parent path becomes 3 nodes. When addNode
        /// is false, nothing changes.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, Boolean addNode = true) {
            if (addNode) {
                CIDNode node = new CIDNode();
                node.ObjectID = this.ID;
                node.Type = 0x000003FD;
                CIDNode[] newnodes = new CIDNode[nodes.Length + 1];
                C1Packet.SPayload payload;
                for (int n = 0; n < nodes.Length; n++) {
                    newnodes[n] = nodes[n];
                }
                newnodes[newnodes.Length - 1] = node;
                // TotalSize is taken from the length of the location payload serialized just now,
                // so it matches the new node count.
                this.LocationID.VersionNumber = 0x01;
                this.LocationID.IDNode = newnodes;
                this.LocationID.GetPayloadData(out payload);
                this.LocationID.TotalSize = payload.Header.PayloadLength;
            }
        }

        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Returns this object only when the requested path equals its own path. For an own path
        /// [A,B], a request for [A,B] returns this, [A,B,C] goes to the child hook, and [A] or
        /// [A,X] returns null.
        /// </summary>
        public virtual Object GetLocalObject(CLocationID locationid) {
            Object obj = null;
            CLocationID currentlocation = LocationID;
            if (currentlocation.IDNode.Length <= locationid.IDNode.Length) {
                Boolean sameLocation = true;
                for (UInt16 n = 0; n < currentlocation.IDNode.Length; n++) {
                    if (!currentlocation.IDNode[n].Equals(locationid.IDNode[n])) {
                        sameLocation = false;
                        break;
                    }
                }
                if (sameLocation) {
                    if (locationid.IDNode.Length > currentlocation.IDNode.Length) {
                        // A longer path that starts with this object's path is left to
                        // GetLocalObjectFromChild. In this class that returns null.
                        obj = GetLocalObjectFromChild(locationid);
                    }
                    else {
                        obj = this;
                    }
                }
            }
            return (obj);
        }

        /// <summary>
        /// Follows the same path matching as GetLocalObject. On an exact match it copies the values
        /// of a CAdaptiveVolume through SetValues, ID and location included. Any other object type
        /// gives false.
        /// </summary>
        public virtual Boolean SetLocalObject(CLocationID locationid, Object obj) {
            Boolean valid = false;
            CLocationID currentlocation = LocationID;
            if (currentlocation.IDNode.Length <= locationid.IDNode.Length) {
                Boolean sameLocation = true;
                for (UInt16 n = 0; n < currentlocation.IDNode.Length; n++) {
                    if (!currentlocation.IDNode[n].Equals(locationid.IDNode[n])) {
                        sameLocation = false;
                        break;
                    }
                }
                if (sameLocation) {
                    if (locationid.IDNode.Length > currentlocation.IDNode.Length) {
                        valid = SetLocalObjectToChild(locationid, obj);
                    }
                    else if (obj is CAdaptiveVolume) {
                        SetValues((CAdaptiveVolume)obj);
                        valid = true;
                    }
                }
            }
            return (valid);
        }

        /// <summary>
        /// Returns null when the path is not found or the property ID is not one of the five
        /// listed.
        /// </summary>
        public virtual Object GetValue(CLocationID locationid, UInt32 propertyid) {
            Object value = null;
            dynamic obj = GetLocalObject(locationid);
            if (obj != null) {
                if (obj is CAdaptiveVolume) {
                    switch (propertyid) {
                        case 84: { // AdaptiveVolumeRatio
                            value = AdaptiveVolumeRatio;
                            break;
                        }
                        case 154: { // ID
                            value = ID;
                            break;
                        }
                        case 178: { // Enable
                            value = Enable;
                            break;
                        }
                        case 65613: { // Gain
                            value = Gain;
                            break;
                        }
                        case 65614: { // Threshold
                            value = Threshold;
                            break;
                        }
                    }
                }
                else {
                    // The dynamic call binds at run time to the GetValue of whatever object the
                    // child hook returned.
                    value = obj.GetValue(locationid, propertyid);
                }
            }
            return (value);
        }

        /// <summary>
        /// Each value is converted with Convert to the property's type, then passed through the
        /// validating setter.
        /// </summary>
        public virtual Boolean SetValue(CLocationID locationid, UInt32 propertyid, Object value) {
            Boolean valid = false;
            dynamic obj = GetLocalObject(locationid);
            if (obj != null) {
                if (obj is CAdaptiveVolume) {
                    switch (propertyid) {
                        case 84: { // AdaptiveVolumeRatio
                            AdaptiveVolumeRatio = Convert.ToByte(value);
                            break;
                        }
                        case 154: { // ID
                            ID = Convert.ToUInt32(value);
                            break;
                        }
                        case 178: { // Enable
                            Enable = Convert.ToByte(value);
                            break;
                        }
                        case 65613: { // Gain
                            Gain = Convert.ToDecimal(value);
                            break;
                        }
                        case 65614: { // Threshold
                            Threshold = Convert.ToDecimal(value);
                            break;
                        }
                    }
                    // Reported as success once the object matched, even when the property ID was
                    // not one of the five cases.
                    valid = true;
                }
                else {
                    valid = obj.SetValue(locationid, propertyid, value);
                }
            }
            return (valid);
        }

        /// <summary>
        /// Appends one element to rootNode. Its name is "AdaptiveVolume", or name +
        /// "_AdaptiveVolume" when a name is given, and index goes into XmlArrayIndex.
        /// </summary>
        public virtual Boolean ToXml(ref XElement rootNode, string name = "", UInt32 index = 0) {
            Boolean valid = true;
            try {
                XElement node = new XElement((name == "" ? "AdaptiveVolume" : name + "_AdaptiveVolume"));
                node.SetAttributeValue("XmlArrayIndex", index);
                node.SetAttributeValue("AdaptiveVolumeRatio", _AdaptiveVolume.AdaptiveVolumeRatio);
                node.SetAttributeValue("ID", _AdaptiveVolume.ID);
                node.SetAttributeValue("Enable", _AdaptiveVolume.Enable);
                node.SetAttributeValue("Gain", _AdaptiveVolume.Gain);
                node.SetAttributeValue("Threshold", _AdaptiveVolume.Threshold);
                // Re-emits attributes kept by FromXml. A kept attribute with the same name as a
                // known one overwrites the value just set.
                foreach (XAttribute attr in _UnknownAttributes) {
                    node.SetAttributeValue(attr.Name, attr.Value);
                }
                valid = LocationID.ToXml(ref node, "LocationID");
                // If the location cannot be written, the element is never added, so rootNode is
                // unchanged.
                if (!valid) { return valid; }
                foreach (XElement elem in _UnknownNodes) {
                    node.Add(elem);
                }
                rootNode.Add(node);
            }
            catch {
                valid = false;
            }
            return (valid);
        }

        /// <summary>
        /// Loads from the element's attributes and child elements. Unknown entries are kept so
        /// ToXml can write them back.
        /// </summary>
        public virtual Boolean FromXml(XElement rootNode, string name = "", Boolean isCopy = false, Boolean sendNotifications = true) {
            Boolean valid = true;
            // The lists are cleared first, so only the most recent load's unknown content is kept.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();
            if (!sendNotifications) { _SendNotification = false; }

            // Parse the values
            foreach (XAttribute attr in rootNode.Attributes()) {
                switch (attr.Name.LocalName) {
                    case "AdaptiveVolumeRatio": {
                        AdaptiveVolumeRatio = Convert.ToByte(attr.Value);
                        break;
                    }
                    case "ID": {
                        // With isCopy the ID in the XML is ignored and this object keeps its own.
                        if (!isCopy) { ID = Convert.ToUInt32(attr.Value); }
                        break;
                    }
                    case "Enable": {
                        Enable = Convert.ToByte(attr.Value);
                        break;
                    }
                    case "Gain": {
                        // Parsing with en-US reads "." as the decimal separator whatever the
                        // current culture is.
                        Gain = Convert.ToDecimal(attr.Value, new CultureInfo("en-US"));
                        break;
                    }
                    case "Threshold": {
                        Threshold = Convert.ToDecimal(attr.Value, new CultureInfo("en-US"));
                        break;
                    }
                    case "XmlArrayIndex": {
                        // The index is parsed but not stored.
                        Convert.ToUInt32(attr.Value);
                        break;
                    }
                    default: {
                        _UnknownAttributes.Add(attr);
                        break;
                    }
                }
            }
            foreach (XElement node in rootNode.Elements()) {
                switch (node.Name.LocalName) {
                    // Both element names are read into the location.
                    case "LocationID":
                    case "LocationID_LocationID": {
                        valid = LocationID.FromXml(node);
                        if (!valid) { return valid; }
                        break;
                    }
                    default: {
                        _UnknownNodes.Add(node);
                        break;
                    }
                }
            }
            // Same deferred-notification pattern as SetPayloadData: restore the flag, then raise
            // one summary event.
            if (!sendNotifications) {
                _SendNotification = true;
                OnPropertyChanged("AdaptiveVolume");
            }
            return (valid);
        }

        /// <summary>
        /// After this call, ToXml no longer writes the unknown XML kept from earlier loads, here or
        /// in the location.
        /// </summary>
        public virtual void ClearExtraNodes() {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            LocationID.ClearExtraNodes();
        }

        /// <summary>
        /// Sets the flag on this object and its location together, so both stay in step.
        /// </summary>
        public virtual void SetSendNotification(bool send = true) {
            _SendNotification = send;
            _LocationID.SetSendNotification(send);
        }

        /// <summary>
        /// Integer % 1 is always 0, so for byte and uint values only the range test decides the
        /// result.
        /// </summary>
        protected Boolean IsValidAdaptiveVolumeRatio(Byte adaptivevolumeratio) {
            Boolean valid = true;
            if ((adaptivevolumeratio < 0) || (adaptivevolumeratio > 3)) {
                valid = false;
            }
            else if ((adaptivevolumeratio % 1) != 0 && (adaptivevolumeratio != 3)) {
                valid = false;
            }
            return (valid);
        }

        protected Boolean IsValidID(UInt32 id) {
            Boolean valid = true;
            if ((id < 0) || (id > UInt32.MaxValue)) {
                valid = false;
            }
            else if ((id % 1) != 0 && (id != UInt32.MaxValue)) {
                valid = false;
            }
            return (valid);
        }

        protected Boolean IsValidEnable(Byte enable) {
            Boolean valid = true;
            if ((enable < 0) || (enable > 2)) {
                valid = false;
            }
            else if ((enable % 1) != 0 && (enable != 2)) {
                valid = false;
            }
            return (valid);
        }

        /// <summary>
        /// Converts to integer thousandths and checks them against -100000000 to 20000000, then
        /// requires a multiple of 500. So -3.5 gives -3500 (valid) and 0.25 gives 250 (invalid).
        /// </summary>
        protected Boolean IsValidGain(Decimal gain) {
            Boolean valid = true;
            if ((Convert.ToInt64(gain * 1000) < Convert.ToInt64(-100000.000m * 1000)) || (Convert.ToInt64(gain * 1000) > Convert.ToInt64(20000.000m * 1000))) {
                valid = false;
            }
            else if (((Convert.ToInt64(gain * 1000) % Convert.ToInt64(00.500m * 1000)) != 0) && (gain != 20000.000m)) {
                valid = false;
            }
            return (valid);
        }

        protected Boolean IsValidThreshold(Decimal threshold) {
            Boolean valid = true;
            if ((Convert.ToInt64(threshold * 1000) < Convert.ToInt64(-100000.000m * 1000)) || (Convert.ToInt64(threshold * 1000) > Convert.ToInt64(20000.000m * 1000))) {
                valid = false;
            }
            else if (((Convert.ToInt64(threshold * 1000) % Convert.ToInt64(00.500m * 1000)) != 0) && (threshold != 20000.000m)) {
                valid = false;
            }
            return (valid);
        }

        /// <summary>
        /// Compares by value using CLocationID.Equals.
        /// </summary>
        public Boolean LocationIDEquals(CLocationID other) {
            return (_LocationID.Equals(other));
        }

        /// <summary>
        /// Overridable hooks for paths deeper than this object. The base versions find nothing and
        /// accept nothing.
        /// </summary>
        protected virtual Object GetLocalObjectFromChild(CLocationID locationid) {
            return (null);
        }

        protected virtual Boolean SetLocalObjectToChild(CLocationID locationid, Object obj) {
            return (false);
        }

        #region INotifyPropertyChanged Members
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing when no handler is attached or while _SendNotification is false.
        /// </summary>
        protected virtual void OnPropertyChanged(string name) {
            if (PropertyChanged != null && _SendNotification) {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
