/*
 * Holds a delay setting (an ID, an enable byte and a delay in milliseconds) together with its
 * location path. It converts that setting between a binary payload of type 1165, XML and get/set
 * calls keyed by property ID. Property setters clamp and validate values and then raise
 * PropertyChanged. Once ExtInitializer has subscribed the handler, each change becomes a command
 * sent to CommandConsumer, provided sending is allowed and the edit mode is MacroRecord or
 * Runtime. Bulk loads (SetPayloadData, FromXml) can suppress the per-property events and raise a
 * single "MicDelay" event at the end, which the handler expands into both a DelayTiming and an
 * Enable command. Lookups by CLocationID match this object's IDNode path as a prefix of the
 * requested path, and unknown XML attributes and elements are kept and written back out.
 */
using PelreTix;
using static PelreTix.C1Packet;
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Globalization;
using System.Runtime.InteropServices;

using System.ComponentModel;

using System.Runtime.CompilerServices;
using System.Linq.Expressions;
using Microsoft.CSharp.RuntimeBinder;
namespace DmsProtocol_V1 {
    [DisplayName("Delay")]
    [RmrTypeMap(typeof(CMicDelay))]
    public class CMicDelay : IRRoomRObj, INotifyPropertyChanged, IDisposable, IRBaseObj
    {        
        #region Typedefs
        /// <summary>
        /// Backing storage for the three values; this class reads and writes the struct field by
        /// field, and the binary payload is assembled by hand in GetPayloadData.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SMicDelay 
        {
            public uint ID;
            public byte Enable;
            /// <summary>
            /// Kept as decimal in memory, but the payload carries it as a 4-byte float inside a
            /// 16-byte slot, so a round trip through GetPayloadData and SetPayloadData passes
            /// through float precision.
            /// </summary>
            public decimal DelayTiming;
        };
        #endregion
    
        #region Variables
        private SMicDelay _MicDelay;
        //Location
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// XML child elements that FromXml did not recognise; ToXml appends them again so they
        /// survive a load and save.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        /// <summary>
        /// XML attributes that FromXml did not recognise; ToXml writes them back onto the element.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        //specialized
        protected bool _SendNotification = true;
        #endregion
        
        #region Constructors
        /// <summary>
        /// Field initializers run before this body, so _LocationID already exists when
        /// SetDefaultValues resets it. This constructor does not call ExtInitializer, so an object
        /// built this way sends no commands until ExtInitializer is called.
        /// </summary>
        public CMicDelay() : base() 
        {
            SetDefaultValues();
        }
        /// <summary>
        /// Values are copied through the setters before the command handler is attached, so the
        /// copy itself sends no commands.
        /// </summary>
        public CMicDelay(CMicDelay micdelay) : this()
        {
            SetValues(micdelay);
            ExtInitializer();
        }
        /// <summary>
        /// If the payload type is not 1165, SetPayloadData returns false and the defaults stay; the
        /// constructor does not report that result.
        /// </summary>
        public CMicDelay(C1Packet.SPayload payload) : this() 
        {
            SetPayloadData(payload, false, true);
            ExtInitializer();
        }
        public CMicDelay(byte[] data) : this() 
        {
            // ByteArrayToPayload advances this offset past what it reads; it starts at 0, so the
            // payload must begin at the first byte of the array.
            uint TempOffset = 0;
            C1Packet.SPayload SPayload = C1Packet.ByteArrayToPayload(data, ref TempOffset);
            SetPayloadData(SPayload, false, true);
            ExtInitializer();
        }
        ~CMicDelay() { }
        #endregion
    
        #region Properties
        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        public uint ID 
        {
            get { return _MicDelay.ID; }
            set 
            {
                // A value equal to the current one skips clamping and storing, but the
                // notification below is still raised.
                if(value != _MicDelay.ID) 
                {
                    uint temp = value;
                    // The clamps span the full uint range and the step is 1, so every value is
                    // stored as given, e.g. 7 stays 7.
                    if(temp > ID_Max) 
                    {
                        temp = ID_Max;
                    }
                    if(temp < ID_Min) 
                    {
                        temp = ID_Min;
                    }
                    
                    if(IsValidID(temp)) 
                    {
                        _MicDelay.ID = temp;
                    }
                }
                if(_SendNotification) 
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        [DisplayName("Enable")]
        [DisplayType(typeof(EBoolean))]
        [CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Toggleable)]
        public byte Enable 
        {
            get { return _MicDelay.Enable; }
            set 
            {
                // Example: 5 is clamped to Enable_Max and stored as 2; 0, 1 and 2 pass
                // IsValidEnable unchanged.
                if(value != _MicDelay.Enable) 
                {
                    byte temp = value;
                    if(temp > Enable_Max) 
                    {
                        temp = Enable_Max;
                    }
                    if(temp < Enable_Min) 
                    {
                        temp = Enable_Min;
                    }
                    
                    if(IsValidEnable(temp)) 
                    {
                        _MicDelay.Enable = temp;
                    }
                }
                if(_SendNotification) 
                {
                    OnPropertyChanged("Enable");
                }
            }
        }
        [DisplayName("Delay")]
        /// <summary>The delay under the name callers use (DelayTiming).</summary>
        public decimal DelayTime { get { return DelayTiming; } set { DelayTiming = value; } }
        public decimal DelayTiming 
        {
            get { return _MicDelay.DelayTiming; }
            set 
            {
                // Example: 12000 is clamped to 10000 and stored. 12.3 is in range but fails the
                // 0.5 step check in IsValidDelayTiming, so the old value is kept while the
                // DelayTiming notification is still raised.
                if(value != _MicDelay.DelayTiming) 
                {
                    decimal temp = value;
                    if(temp > DelayTiming_Max) 
                    {
                        temp = DelayTiming_Max;
                    }
                    if(temp < DelayTiming_Min) 
                    {
                        temp = DelayTiming_Min;
                    }
                    
                    if(IsValidDelayTiming(temp)) 
                    {
                        _MicDelay.DelayTiming = temp;
                    }
                }
                if(_SendNotification) 
                {
                    OnPropertyChanged("DelayTiming");
                }
            }
        }
        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID LocationID 
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }
        #endregion
        
        #region Static_Properties
        /// <summary>
        /// Each property has static metadata: limits, default, step, precision, read-only flag,
        /// array count, description and the numeric property ID used by GetValue, SetValue and the
        /// command handler.
        /// </summary>
        public static uint ID_Max 
        { 
            get { return 4294967295; } 
        }
        public static uint ID_Min 
        { 
            get { return 0; } 
        }
        public static uint ID_Default 
        { 
            get { return 0; } 
        }
        public static uint ID_Increment 
        { 
            get { return 1; } 
        }
        public static byte ID_Precision 
        { 
            get { return 1; } 
        }
        public static bool ID_ReadOnly 
        { 
            get { return false; } 
        }
        public static uint ID_ArrayCount 
        { 
            get { return 0; } 
        }
        public static string ID_Description 
        { 
            get { return "ID is a value that will uniquely identify an object."; } 
        }
        /// <summary>
        /// GetValue and SetValue switch on 154 to reach ID.
        /// </summary>
        public static uint ID_PropertyID 
        { 
            get { return 154; } 
        }
        public static byte Enable_Max 
        { 
            get { return 2; } 
        }
        public static byte Enable_Min 
        { 
            get { return 0; } 
        }
        public static byte Enable_Default 
        { 
            get { return 0; } 
        }
        public static byte Enable_Increment 
        { 
            get { return 1; } 
        }
        public static byte Enable_Precision 
        { 
            get { return 1; } 
        }
        public static bool Enable_ReadOnly 
        { 
            get { return false; } 
        }
        public static uint Enable_ArrayCount 
        { 
            get { return 0; } 
        }
        public static string Enable_Description 
        { 
            get { return "Enable will state whether or not to Enable the item."; } 
        }
        public static uint EnablePropertyID { get { return Enable_PropertyID; } }
        /// <summary>
        /// GetValue and SetValue switch on 178 to reach Enable.
        /// </summary>
        public static uint Enable_PropertyID 
        { 
            get { return 178; } 
        }
        /// <summary>
        /// These limits are in the unit DelayTiming_Description gives; IsValidDelayTiming scales
        /// them by 1000 so it can compare integers.
        /// </summary>
        public static decimal DelayTiming_Max 
        { 
            get { return 10000; } 
        }
        public static decimal DelayTiming_Min 
        { 
            get { return 0; } 
        }
        public static decimal DelayTiming_Default 
        { 
            get { return 0; } 
        }
        /// <summary>
        /// With a 0.5 step, valid delays are 0, 0.5, 1.0 and so on up to 10000.
        /// </summary>
        public static decimal DelayTiming_Increment 
        { 
            get { return (decimal)0.5; } 
        }
        public static byte DelayTiming_Precision 
        { 
            get { return 1; } 
        }
        public static bool DelayTiming_ReadOnly 
        { 
            get { return false; } 
        }
        public static uint DelayTiming_ArrayCount 
        { 
            get { return 0; } 
        }
        public static string DelayTiming_Description 
        { 
            get { return "DelayTiming will set the amount of time in ms to delay the audio stream."; } 
        }
        public static uint DelayTiming_PropertyID 
        { 
            get { return 66302; } 
        }
        public static uint DelayTimePropertyID { get { return DelayTiming_PropertyID; } }
        #endregion
        
        #region Methods
        /// <summary>
        /// Goes through the setters, so defaults are validated like any other value. During
        /// construction PropertyChanged has no subscribers yet, so the events raised here reach no
        /// one.
        /// </summary>
        public virtual void SetDefaultValues() 
        {
            ID = ID_Default;
            Enable = Enable_Default;
            DelayTiming = DelayTiming_Default;
            
            LocationID.SetDefaultValues();
        }
        
        public void SetValues(CMicDelay micdelay) 
        {
            ID = micdelay.ID;
            Enable = micdelay.Enable;
            DelayTiming = micdelay.DelayTiming;
            
            // A new CLocationID is built from the source's, so the two objects do not hold the
            // same location instance.
            LocationID = new CLocationID(micdelay.LocationID);
        }
        
        public override System.Boolean Equals(object other) 
        {
            // The casts below run only when the is-check succeeded, because && stops at the first
            // false.
            Boolean ret = other is CMicDelay;
            
            ret = ret && (_MicDelay.ID == ((CMicDelay)other)._MicDelay.ID);
            ret = ret && (_MicDelay.Enable == ((CMicDelay)other)._MicDelay.Enable);
            ret = ret && (_MicDelay.DelayTiming == ((CMicDelay)other)._MicDelay.DelayTiming);
            
            ret = ret && _LocationID.Equals(((CMicDelay)other)._LocationID);
            return ret;
        }
        public override System.Int32 GetHashCode() { return base.GetHashCode(); }
        
        /// <summary>
        /// Returns true if any one of the three checks passes; IsValidID accepts every uint, so
        /// this is true for every stored state.
        /// </summary>
        public virtual bool IsValid() 
        {
            return (IsValidID(_MicDelay.ID) || IsValidEnable(_MicDelay.Enable) || IsValidDelayTiming(_MicDelay.DelayTiming));
        }
        
        /// <summary>
        /// Layout: ID in 4 bytes at offset 0, Enable at offset 4, DelayTiming as a 4-byte float at
        /// offset 5 inside a 16-byte slot, then the serialized LocationID from offset 21. The
        /// location payload is built first because its length sizes the array.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload) 
        {
            bool ret = true;
            C1Packet.InitPayload(out payload, 1165, 10);
            try 
            {
                C1Packet.SPayload locationIDPayload;
                _LocationID.GetPayloadData(out locationIDPayload);
                uint payloadIndex = 0;
                // Example: a location payload length of 30 gives a 51-byte array.
                uint payloadLen = 21 + locationIDPayload.Header.PayloadLength;
                
                payload.Payload =new byte[payloadLen];
                
                BitConverter.GetBytes(_MicDelay.ID).CopyTo(payload.Payload, payloadIndex);
                payloadIndex += 4;
                payload.Payload[payloadIndex++] = _MicDelay.Enable;
                BitConverter.GetBytes((float)( _MicDelay.DelayTiming)).CopyTo(payload.Payload, payloadIndex);
                // The float fills bytes 5 to 8; a new byte array is zero-filled, so bytes 9 to 20
                // stay zero.
                payloadIndex += 16;
                C1Packet.PayloadToByteArray( locationIDPayload) .CopyTo( payload.Payload, payloadIndex);
                payloadIndex += locationIDPayload.Header.PayloadLength;
                C1Packet.CalculatePayloadLength( ref payload);
            }
            catch 
            {
                // Any exception, for instance from the location serializer, becomes a false
                // return.
                ret = false;
            }
            return ret;
        }
        
        /// <summary>
        /// Reads the layout that GetPayloadData writes. A payload type other than 1165 returns
        /// false and changes nothing. With isCopy true, ID and LocationID keep their current values
        /// and only Enable and DelayTiming are taken.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true) 
        {
            bool ret = true;
            if(payload.Header.PayloadType == 1165) 
            {
                try 
                {
                    // With notifications off, each setter skips its own event; a single "MicDelay"
                    // event is raised at the end instead, and the command handler turns it into a
                    // DelayTiming and an Enable command.
                    if( !sendNotifications) 
                    {
                        _SendNotification = false;
                    }
                    uint offset = 0;
                    if( !isCopy)
                        ID = BitConverter.ToUInt32(payload.Payload, ( int)offset);
                    offset += 4;
                    Enable = ( payload.Payload[ offset++]);
                    DelayTiming = (decimal)BitConverter.ToSingle( payload.Payload, (int)offset);
                    // Skips the whole 16-byte slot so that offset lands on the location payload at
                    // 21.
                    offset += 16;
                    // The location bytes are parsed and offset is advanced even when isCopy means
                    // they are not applied.
                    C1Packet.SPayload locationIDPayload= C1Packet.ByteArrayToPayload( payload.Payload, ref offset); 
                    if( !isCopy)
                        LocationID.SetPayloadData( locationIDPayload, isCopy, sendNotifications); 
                    if( !sendNotifications) 
                    {
                        _SendNotification = true;
                        OnPropertyChanged("MicDelay");
                    }
                }    
                catch 
                {
                    // On failure, notifications are switched back on but no "MicDelay" event is
                    // raised; fields set before the exception keep their new values.
                    if( !sendNotifications) 
                    {
                        _SendNotification = true;
                    }
                    ret = false;
                }
            } 
            else 
            {
                ret = false;
            }
            return ret;
        }
        
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// Sets this object's path to the given parent path plus one node for itself, which carries
        /// its current ID and type 1165. Example: two parent nodes give a three-node array with
        /// this object's node at index 2. TotalSize is then taken from the re-serialized location
        /// payload. With addNode false, nothing changes.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true) 
        {
            if( addNode) 
            {
                CIDNode idnode = new CIDNode();
                idnode.ObjectID = ID;
                idnode.Type = 1165;
                // The parent nodes are copied into a new array, so the caller's array is not
                // stored.
                CIDNode[] idnodeArray = new CIDNode[nodes.Length+1];
                C1Packet.SPayload locationIDPayload;
                
                for( int i = 0; i < nodes.Length; i++) 
                {
                    idnodeArray[i] = nodes[i];
                }
                
                idnodeArray[idnodeArray.Length-1] = idnode;
                LocationID.VersionNumber = 1;
                LocationID.IDNode = idnodeArray;
                LocationID.GetPayloadData(out locationIDPayload);
                LocationID.TotalSize = locationIDPayload.Header.PayloadLength;
            }
        }

        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Treats this object's IDNode path as a prefix of the requested path. Example with this
        /// path [A, B]: a request for [A, B] returns this; [A, B, C] goes to
        /// GetLocalObjectFromChild, which here returns null; [A, X] and [A] return null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid) 
        {
            object ret = null;
            CLocationID thisloc = LocationID;
            if( thisloc.IDNode.Length <= locationid.IDNode.Length) 
            {
                bool samepath = true;
                for( ushort i = 0; i < thisloc.IDNode.Length; i++) 
                {
                    if( !thisloc.IDNode[i].Equals( locationid.IDNode[i])) 
                    {
                        samepath = false;
                        break;
                    }
                }
                
                if( samepath) 
                {
                    if( locationid.IDNode.Length > thisloc.IDNode.Length) 
                    {
                        ret = GetLocalObjectFromChild( locationid);
                    } 
                    else 
                    {
                        ret = this;
                    }
                }
            }
            return ret;
        }
        
        /// <summary>
        /// Uses the same prefix match as GetLocalObject. On an exact path with a CMicDelay
        /// argument, the values are copied in through SetValues. Other object types and paths that
        /// do not match return false.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj) 
        {
            bool ret = false;
            CLocationID thisloc = LocationID;
            if( thisloc.IDNode.Length <= locationid.IDNode.Length) 
            {
                bool samepath = true;
                for( ushort i = 0; i < thisloc.IDNode.Length; i++) 
                {
                    if( !thisloc.IDNode[i].Equals( locationid.IDNode[i])) 
                    {
                        samepath = false;
                        break;
                    }
                }
                
                if( samepath) 
                {
                    if( locationid.IDNode.Length > thisloc.IDNode.Length) 
                    {
                        ret = SetLocalObjectToChild( locationid, obj);
                    } 
                    else if( obj is CMicDelay) 
                    {
                        SetValues( (CMicDelay)obj);
                        ret = true;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// When the lookup finds a CMicDelay, this object's own property is read by property ID,
        /// and an unknown ID gives null. Any other object found is called through dynamic dispatch,
        /// and binding fails at runtime if it has no matching GetValue.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, uint propertyid) 
        {
            object ret = null;
            dynamic temp = GetLocalObject(locationid);
            if( temp != null) 
            {
                if( temp is CMicDelay) 
                {
                switch( propertyid) 
                {
                    case 154:
                        ret = ID;
                        break;
                    case 178:
                        ret = Enable;
                        break;
                    case 66302:
                        ret = DelayTiming;
                        break;
                }
                } 
                else 
                {
                    ret = temp.GetValue( locationid, propertyid);
                }
            }
            return ret;
        }

        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// Once a CMicDelay is found, this returns true for any property ID, including IDs that
        /// match no case and change nothing. Values pass through Convert and then the clamping
        /// setters, so 66302 with 20000 stores 10000. Exceptions thrown by Convert are not caught
        /// here.
        /// </summary>
        public virtual bool SetValue( CLocationID locationid, uint propertyid, object value) 
        {
            bool ret = false;
            dynamic temp = GetLocalObject( locationid);
            if( temp != null) 
            {
                if( temp is CMicDelay) 
                {
                    switch( propertyid) 
                    {
                        case 154:
                            ID = Convert.ToUInt32( value);
                            break;
                        case 178:
                            Enable = Convert.ToByte( value);
                            break;
                        case 66302:
                            DelayTiming = Convert.ToDecimal( value);
                            break;
                    }
                    ret = true;
                } 
                else 
                {
                    ret = temp.SetValue( locationid, propertyid, value);
                }
            }
            return ret;
        }

        /// <summary>
        /// Writes a single element holding the index and the three values as attributes, then the
        /// preserved attributes, the LocationID child and the preserved elements. If the LocationID
        /// fails to write, the element is not added to rootNode.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool ret =true;
            try
            {
                // Example: a name of "Ch1" gives an element named "Ch1_MicDelay"; an empty name
                // gives "MicDelay".
                XElement locationIDNode = new XElement( name=="" ? "MicDelay" : name+"_MicDelay");
                locationIDNode.SetAttributeValue("XmlArrayIndex", index);
                locationIDNode.SetAttributeValue("ID",_MicDelay.ID);
                locationIDNode.SetAttributeValue("Enable",_MicDelay.Enable);
                locationIDNode.SetAttributeValue("DelayTiming",_MicDelay.DelayTiming);
                foreach( XAttribute attr in _UnknownAttributes)
                {
                    locationIDNode.SetAttributeValue( attr.Name, attr.Value);
                }
                ret = LocationID.ToXml( ref locationIDNode, "LocationID", 0);
                if( !ret) 
                {
                    return ret;
                }
                foreach( XElement unknownNode in _UnknownNodes) 
                {
                    locationIDNode.Add( unknownNode);
                }
                rootNode.Add( locationIDNode);
            }
            catch
            {
                ret = false;
            }
            return ret;
        }
        
        /// <summary>
        /// Clears the preserved unknowns first so that a reload does not accumulate them.
        /// Attributes are matched by local name. Only ID is guarded by isCopy; Enable and
        /// DelayTiming are always applied through their setters.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool ret = true;
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();
            if( !sendNotifications) 
            {
                _SendNotification = false;
            }
            foreach(XAttribute attr in rootNode.Attributes()) 
            {
                string matchStr = attr.Name.LocalName;
                switch( matchStr)
                {
                    case "ID":
                        if( !isCopy)
                            ID = Convert.ToUInt32(attr.Value); break;
                    case "Enable":
                        Enable = Convert.ToByte(attr.Value); break;
                    case "DelayTiming":
                        // Parsed with en-US so that a "." decimal separator reads the same under
                        // any current culture.
                        DelayTiming = Convert.ToDecimal(attr.Value, new CultureInfo("en-US")); break;
                    case "XmlArrayIndex":
                        // The index is parsed but not stored.
                        Convert.ToUInt32(attr.Value); break;
                    default:
                        _UnknownAttributes.Add( attr); break;
                }
            }
            foreach(XElement node in rootNode.Nodes()) 
            {
                XElement innerElem = node;
                string matchStr = innerElem.Name.LocalName;
                switch( matchStr)
                {
                    case "LocationID":
                    case "LocationID_LocationID"://subnode of subobj, no array
                        // The location is loaded with notifications on, whatever sendNotifications
                        // says.
                        ret = LocationID.FromXml( innerElem, "", false, true); 
                        if( !ret) 
                        {
                            // Returns at once, so any later child elements are neither loaded nor
                            // preserved.
                            return ret;
                        }
                        break;
                    default:
                        // Kept so that ToXml can write the element back unchanged.
                        _UnknownNodes.Add( innerElem);
                        break;
                }
            }
            if( !sendNotifications) 
            {
                _SendNotification = true;
                OnPropertyChanged("MicDelay");
            }
            return ret;
        }
        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            // Also clears the unknowns held by the location, so the next ToXml writes only known
            // data.
            LocationID.ClearExtraNodes();
        }
        public virtual void SetSendNotification(bool send = true) 
        {
            // Passes the flag on to LocationID so that both stop or resume raising events
            // together.
            _SendNotification = send;
            _LocationID.SetSendNotification( send);
        }
        #endregion
        
        #region Helpers
        /// <summary>
        /// The modulo test checks that the value lies on a step counted from the minimum; the
        /// maximum is exempt, so the top of the range is accepted even when it is off-step.
        /// </summary>
        protected bool IsValidID( uint id)
        {
            bool ret = true;
            //base types min and max
            if( id > ID_Max || id < ID_Min) 
            {
                ret = false;
            } 
            else if( (id % ID_Increment) != (ID_Min % ID_Increment) && id != ID_Max) 
            {
                ret = false;
            }
            return ret;
        }
        protected bool IsValidEnable( byte enable)
        {
            bool ret = true;
            //base types min and max
            if( enable > Enable_Max || enable < Enable_Min) 
            {
                ret = false;
            } 
            else if( (enable % Enable_Increment) != (Enable_Min % Enable_Increment) && enable != Enable_Max) 
            {
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// Compares in thousandths as integers. Example: 2.5 becomes 2500, and 2500 % 500 = 0, so
        /// it is accepted; 2.3 becomes 2300, and 2300 % 500 = 300, so it is rejected; 10000 is the
        /// maximum and skips the step test.
        /// </summary>
        protected bool IsValidDelayTiming( decimal delaytiming)
        {
            bool ret = true;
            //base types min and max
            if( Convert.ToInt64(delaytiming * 1000) < Convert.ToInt64(DelayTiming_Min) || Convert.ToInt64(delaytiming * 1000) > Convert.ToInt64(DelayTiming_Max * 1000)) 
            {
                ret = false;
            } 
            else if( (Convert.ToInt64(delaytiming * 1000) % Convert.ToInt64(DelayTiming_Increment * 1000)) != (Convert.ToInt64(DelayTiming_Min * 1000) % Convert.ToInt64(DelayTiming_Increment * 1000)) && delaytiming != DelayTiming_Max) 
            {
                ret = false;
            }
            return ret;
        }
        public bool LocationIDEquals(CLocationID other) 
        {
            return _LocationID.Equals(other);
        }

        /// <summary>
        /// Returns null, so paths longer than this object's own find nothing here; a subclass can
        /// override this to resolve children.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid) 
        {
            object ret = null;
            return ret;
        }

        /// <summary>
        /// Returns false, so SetLocalObject fails for deeper paths unless a subclass overrides
        /// this.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj) 
        {
            return false;
        }
        #endregion
        
        #region INotifyPropertyChanged
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when there are subscribers and notifications are enabled, which
        /// lets bulk loads silence the setters.
        /// </summary>
        protected virtual void OnPropertyChanged(string name) 
        {
            if( PropertyChanged != null && _SendNotification) 
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
        #region IRControllable
        /// <summary>
        /// Each call adds another subscription, and a delegate added twice runs twice, so each
        /// change would then send its command twice; Dispose removes one subscription.
        /// </summary>
        public void ExtInitializer()
        {
            PropertyChanged += new PropertyChangedEventHandler( CMicDelay_PropertyChanged);
        }
        /// <summary>
        /// Sends commands only when sending is allowed, the edit mode is MacroRecord or Runtime,
        /// and a consumer is set. Changes to ID, and any other property names, send nothing.
        /// </summary>
        private void CMicDelay_PropertyChanged( object sender, PropertyChangedEventArgs e)
        {
            if( AllowSendingCommands)
            {
                if( EditMode == EEditMode.MacroRecord || EditMode == EEditMode.Runtime)
                {
                    if( CommandConsumer != null) 
                    {
                        CMicDelay cMicDelay = sender as CMicDelay ;
                        if( cMicDelay != null) 
                        {
                            IRCommand cmd;
                            switch( e.PropertyName) 
                            {
                                case "DelayTiming":
                                    // The delay goes out under DelayTiming_PropertyID as a
                                    // Decimal, taken from the sender's current value.
                                    cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, cMicDelay.LocationID, DelayTiming_PropertyID, Constants.EDataType.Decimal, cMicDelay.DelayTiming);
                                    CommandConsumer.SendCommand(cmd);
                                    break;
                                case "Enable":
                                    // The enable byte goes out under Enable_PropertyID as an 8-bit
                                    // unsigned value.
                                    cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, cMicDelay.LocationID, Enable_PropertyID, Constants.EDataType.UInt_8, cMicDelay.Enable);
                                    CommandConsumer.SendCommand(cmd);
                                    break;
                                // Raised after a bulk load with notifications suppressed; the
                                // delay is sent first, then the enable state.
                                case "MicDelay":
                                    cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, cMicDelay.LocationID, DelayTiming_PropertyID, Constants.EDataType.Decimal, cMicDelay.DelayTiming);
                                    CommandConsumer.SendCommand(cmd);
                                    cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, cMicDelay.LocationID, Enable_PropertyID, Constants.EDataType.UInt_8, cMicDelay.Enable);
                                    CommandConsumer.SendCommand(cmd);
                                    break;
                            }
                        }
                    }
                }
            }
        }
        #region IRControllable Props
        public EEditMode EditMode { get; set; }
        public bool CanEditRuntime { get; set; }
        public bool AllowSendingCommands { get; set; }
        public string GroupName { get; set; }
        public uint GroupID { get; set; }
        public ICommandConsumer CommandConsumer { get; set; }
        #endregion
        /// <summary>
        /// The getter ignores the success flag from GetPayloadData. The setter calls SetPayloadData
        /// with isCopy false and notifications on, and discards its result.
        /// </summary>
        public C1Packet.SPayload Payload
        {
            get
            {
                C1Packet.SPayload payload;
                GetPayloadData(out payload);
                return payload;
            }
            set
            {
                SetPayloadData(value);
            }
        }
        public DmsProtocol_V1.Constants.EDataType DataType
        {
            // Always reports the MicDelay data type, whatever the current values are.
            get { return Constants.EDataType.MicDelay; }
        }
        /// <summary>
        /// Always returns an empty string, and assignments are ignored.
        /// </summary>
        public string ChannelName { get { return string.Empty; } set { } }
        // will allow unsubscribing to property changed event
        public void Dispose() 
        {
            // A new delegate for the same method and target compares equal, so this removes the
            // subscription that ExtInitializer added.
            PropertyChanged -= new PropertyChangedEventHandler( CMicDelay_PropertyChanged);
        }

        #endregion
    }
}
