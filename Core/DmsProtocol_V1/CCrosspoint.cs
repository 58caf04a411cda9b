/*
 * Holds one crosspoint's settings: attenuation, mute, input and output routable types, channel
 * IDs, a type code and three location addresses. It moves them between a binary payload of type
 * 0x414, XML, and get/set calls keyed by numeric property ID. Every scalar write goes through a
 * setter that clamps, checks against the static _Min/_Max/_Increment metadata and raises
 * PropertyChanged. Bulk loads can silence those events and raise a single "Crosspoint" event
 * instead. Address lookups match this object's LocationID path, so ID should be final before
 * SetLocationNodes builds that path.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using CommonResources;

namespace DmsProtocol_V1
{
    /// <summary>
    /// Derived classes can add nested objects by overriding GetLocalObjectFromChild and
    /// SetLocalObjectToChild; in this class a path longer than its own resolves to nothing.
    /// </summary>
    public class CCrosspoint : IRRoomRObj, INotifyPropertyChanged
    {
        /// <summary>
        /// Byte-packed record of the scalar values. The payload code writes its own offsets instead
        /// of marshalling this struct, but those offsets follow this field order and these sizes,
        /// so a change here means a change in GetPayloadData and SetPayloadData.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SCrosspoint
        {
            public uint ID;
            /// <summary>
            /// The payload reserves 16 bytes for this value, the size of a decimal, but only a
            /// 4-byte float is written and read there.
            /// </summary>
            public decimal Attenuation;
            /// <summary>
            /// Valid range is 0 to 2 (Mute_Min to Mute_Max); the payload carries it as a single
            /// byte.
            /// </summary>
            public byte Mute;
            public uint InputRoutableType;
            public uint OutputRoutableType;
            public uint InputChannelID;
            public uint OutputChannelID;
            /// <summary>
            /// The only signed field. Its 2 bytes close the 39-byte fixed part of the payload.
            /// </summary>
            public short CrosspointType;
        }

        /// <summary>
        /// Backing store for all scalar properties. Setters write to it only after clamping and
        /// validation, while Equals, ToXml and GetPayloadData read it directly and bypass the
        /// getters.
        /// </summary>
        private CCrosspoint.SCrosspoint _Crosspoint;
        /// <summary>
        /// This crosspoint's address path. SetLocationNodes builds it and
        /// GetLocalObject/SetLocalObject match against it. It is created here, so it is non-null
        /// unless a caller assigns null through the setter.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// The room addresses appear in XML only. They play no part in the binary payload, Equals
        /// or address lookup.
        /// </summary>
        private CLocationID _InputRoomLocationID = new CLocationID();
        private CLocationID _OutputRoomLocationID = new CLocationID();

        /// <summary>
        /// Child elements and attributes that FromXml did not recognise. ToXml writes them back on
        /// a round trip, and FromXml clears both lists when it starts.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Gate for PropertyChanged. Bulk loads set it to false to silence per-property events,
        /// then restore it. OnPropertyChanged checks it as well.
        /// </summary>
        protected bool _SendNotification = true;

        #region CONSTRUCTORS

        public CCrosspoint()
        {
            // Runs every setter once. The struct already starts as all zeros, so no stored value
            // changes, but each setter still passes through its notification step.
            SetDefaultValues();
        }

        public CCrosspoint(CCrosspoint crosspoint) : this()
        {
            // this() sets the defaults first, then every scalar and all three addresses are
            // overwritten from the source. Preserved unknown XML is not carried over.
            SetValues(crosspoint);
        }

        public CCrosspoint(C1Packet.SPayload payload) : this()
        {
            // isCopy false takes ID and LocationID from the payload. A payload of another type
            // leaves the defaults in place, because SetPayloadData returns false without touching
            // any field; that result is discarded here.
            SetPayloadData(payload, false, true);
        }

        public CCrosspoint(byte[] data) : this()
        {
            // size is the read position passed to ByteArrayToPayload, starting at offset 0 of
            // data. Its final value is not used.
            uint size = 0;
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref size);
            SetPayloadData(payload, false, true);
        }

        ~CCrosspoint()
        {
            
        }
        #endregion CONSTRUCTORS

        #region PROPERTIES

        #region ID
        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// Every uint is stored. The clamps span the whole uint range, and IsValidID accepts any
        /// value because the increment is 1.
        /// </summary>
        public uint ID
        {
            get { return _Crosspoint.ID; }
            set
            {
                if (value != _Crosspoint.ID)
                {
                    uint temp = value;
                    if (temp > uint.MaxValue)
                        temp = uint.MaxValue;
                    if (temp < uint.MinValue)
                        temp = uint.MinValue;

                    // A value that fails validation is dropped without error, and the old value
                    // stays.
                    if( IsValidID(temp) )
                        _Crosspoint.ID = temp;
                }

                // Raised whether or not the value changed or was accepted. Listeners should reread
                // the property rather than assume their assignment took effect.
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }
        /// <summary>
        /// Static metadata used by the setter and IsValidID. The same pattern repeats for every
        /// property below.
        /// </summary>
        public static uint ID_Max { get { return uint.MaxValue; } }
        public static uint ID_Min { get { return uint.MinValue; } }
        public static uint ID_Default { get { return 0; } }
        public static uint ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static uint ID_ArrayCount { get { return 0; } }
        public static string ID_Description { get { return "ID is a value that will uniquely identify an object."; } }
        /// <summary>
        /// Must equal the 0x9a case label in both GetValue and SetValue.
        /// </summary>
        public static uint ID_PropertyID { get { return 0x9a; } }
        #endregion ID

        #region Attenuation
        /// <summary>
        /// Two-step filter: a value outside -20..12 is clamped to the nearer bound, and a value
        /// inside must sit on a 0.5 step. For example, 15 becomes 12 and is stored, while 3.25
        /// fails the step check (3250 % 500 = 250) and is discarded, keeping the previous
        /// attenuation.
        /// </summary>
        public decimal Attenuation
        {
            get { return _Crosspoint.Attenuation; }
            set
            {
                if (value != _Crosspoint.Attenuation)
                {
                    decimal temp = value;
                    if (temp > Attenuation_Max)
                        temp = Attenuation_Max;
                    if (temp < Attenuation_Min)
                        temp = Attenuation_Min;

                    // A rejected value leaves _Crosspoint.Attenuation unchanged and reports
                    // nothing to the caller.
                    if( IsValidAttenuation(temp) )
                        _Crosspoint.Attenuation = temp;
                }

                if (_SendNotification)
                    OnPropertyChanged("Attenuation");
            }
        }
        /// <summary>
        /// Bounds and step are in decimal units; IsValidAttenuation scales them by 1000 before
        /// comparing.
        /// </summary>
        public static decimal Attenuation_Max { get { return 12.000m; } }
        public static decimal Attenuation_Min { get { return -20.000m; } }
        public static decimal Attenuation_Default { get { return 0.000m; } }
        public static decimal Attenuation_Increment { get { return 0.500m; } }
        public static byte Attenuation_Precision { get { return 1; } }
        public static bool Attenuation_ReadOnly { get { return false; } }
        public static uint Attenuation_ArrayCount { get { return 0; } }
        public static string Attenuation_Description { get { return "Attenuation"; } }
        public static uint Attenuation_PropertyID { get { return 0xa5; } }
        #endregion Attenuation

        #region Mute
        /// <summary>
        /// Values above 2 are clamped to 2 before validation, so 7 is stored as 2. Every value from
        /// 0 to 2 passes IsValidMute.
        /// </summary>
        [DisplayName("Mute")]
        [DisplayType(typeof(EOnOff))]
        [UtahCmdLang(UtahCmdLangControl.Toggleable)]
        public byte Mute
        {
            get { return _Crosspoint.Mute; }
            set
            {
                if (value != _Crosspoint.Mute)
                {
                    byte temp = value;
                    if (temp > Mute_Max)
                        temp = Mute_Max;
                    if (temp < Mute_Min)
                        temp = Mute_Min;

                    if( IsValidMute(temp) )
                        _Crosspoint.Mute = temp;
                }

                if (_SendNotification)
                    OnPropertyChanged("Mute");
            }
        }
        public static byte Mute_Max { get { return 2; } }
        public static byte Mute_Min { get { return 0; } }
        public static byte Mute_Default { get { return 0; } }
        public static byte Mute_Increment { get { return 1; } }
        public static byte Mute_Precision { get { return 1; } }
        public static bool Mute_ReadOnly { get { return false; } }
        public static uint Mute_ArrayCount { get { return 0; } }
        public static string Mute_Description { get { return "0 = off and 1 = on"; } }
        public static uint Mute_PropertyID { get { return 0xc5; } }
        #endregion Mute

        #region InputRoutableType
        /// <summary>
        /// Like ID, this accepts every uint unchanged, because the range is full and the step is 1.
        /// </summary>
        public uint InputRoutableType
        {
            get { return _Crosspoint.InputRoutableType; }
            set
            {
                if (value != _Crosspoint.InputRoutableType)
                {
                    uint temp = value;
                    if (temp > uint.MaxValue)
                        temp = uint.MaxValue;
                    if (temp < uint.MinValue)
                        temp = uint.MinValue;

                    if( IsValidInputRoutableType(temp) )
                        _Crosspoint.InputRoutableType = temp;
                }

                if (_SendNotification)
                    OnPropertyChanged("InputRoutableType");
            }
        }
        public static uint InputRoutableType_Max { get { return uint.MaxValue; } }
        public static uint InputRoutableType_Min { get { return uint.MinValue; } }
        public static uint InputRoutableType_Default { get { return 0; } }
        public static uint InputRoutableType_Increment { get { return 1; } }
        public static byte InputRoutableType_Precision { get { return 1; } }
        public static bool InputRoutableType_ReadOnly { get { return false; } }
        public static uint InputRoutableType_ArrayCount { get { return 0; } }
        public static string InputRoutableType_Description { get { return "Enumeration"; } }
        /// <summary>
        /// The routing and type properties use the consecutive IDs 0x1009e through 0x100a2; each
        /// must match its case label in GetValue and SetValue.
        /// </summary>
        public static uint InputRoutableType_PropertyID { get { return 0x1009e; } }
        #endregion InputRoutableType

        #region OutputRoutableType
        /// <summary>
        /// Same full-range uint behaviour as InputRoutableType.
        /// </summary>
        public uint OutputRoutableType
        {
            get { return _Crosspoint.OutputRoutableType; }
            set
            {
                if (value != _Crosspoint.OutputRoutableType)
                {
                    uint temp = value;
                    if (temp > uint.MaxValue)
                        temp = uint.MaxValue;
                    if (temp < uint.MinValue)
                        temp = uint.MinValue;

                    if( IsValidOutputRoutableType(temp) )
                        _Crosspoint.OutputRoutableType = temp;
                }

                if (_SendNotification)
                    OnPropertyChanged("OutputRoutableType");
            }
        }
        public static uint OutputRoutableType_Max { get { return uint.MaxValue; } }
        public static uint OutputRoutableType_Min { get { return uint.MinValue; } }
        public static uint OutputRoutableType_Default { get { return 0; } }
        public static uint OutputRoutableType_Increment { get { return 1; } }
        public static byte OutputRoutableType_Precision { get { return 1; } }
        public static bool OutputRoutableType_ReadOnly { get { return false; } }
        public static uint OutputRoutableType_ArrayCount { get { return 0; } }
        public static string OutputRoutableType_Description { get { return "Enumeration"; } }
        public static uint OutputRoutableType_PropertyID { get { return 0x1009f; } }
        #endregion OutputRoutableType

        #region InputChannelID
        /// <summary>
        /// Any uint is stored; nothing in this class checks it against an existing channel.
        /// </summary>
        public uint InputChannelID
        {
            get { return _Crosspoint.InputChannelID; }
            set
            {
                if (value != _Crosspoint.InputChannelID)
                {
                    uint temp = value;
                    if (temp > uint.MaxValue)
                        temp = uint.MaxValue;
                    if (temp < uint.MinValue)
                        temp = uint.MinValue;

                    if( IsValidInputChannelID(temp) )
                        _Crosspoint.InputChannelID = temp;
                }

                if (_SendNotification)
                    OnPropertyChanged("InputChannelID");
            }
        }
        public static uint InputChannelID_Max { get { return uint.MaxValue; } }
        public static uint InputChannelID_Min { get { return uint.MinValue; } }
        public static uint InputChannelID_Default { get { return 0; } }
        public static uint InputChannelID_Increment { get { return 1; } }
        public static byte InputChannelID_Precision { get { return 1; } }
        public static bool InputChannelID_ReadOnly { get { return false; } }
        public static uint InputChannelID_ArrayCount { get { return 0; } }
        public static string InputChannelID_Description { get { return "ID of input"; } }
        public static uint InputChannelID_PropertyID { get { return 0x100a0; } }
        #endregion InputChannelID

        #region OutputChannelID
        /// <summary>
        /// Same full-range uint behaviour as InputChannelID.
        /// </summary>
        public uint OutputChannelID
        {
            get { return _Crosspoint.OutputChannelID; }
            set
            {
                if (value != _Crosspoint.OutputChannelID)
                {
                    uint temp = value;
                    if (temp > uint.MaxValue)
                        temp = uint.MaxValue;
                    if (temp < uint.MinValue)
                        temp = uint.MinValue;

                    if( IsValidOutputChannelID(temp) )
                        _Crosspoint.OutputChannelID = temp;
                }

                if (_SendNotification)
                    OnPropertyChanged("OutputChannelID");
            }
        }
        public static uint OutputChannelID_Max { get { return uint.MaxValue; } }
        public static uint OutputChannelID_Min { get { return uint.MinValue; } }
        public static uint OutputChannelID_Default { get { return 0; } }
        public static uint OutputChannelID_Increment { get { return 1; } }
        public static byte OutputChannelID_Precision { get { return 1; } }
        public static bool OutputChannelID_ReadOnly { get { return false; } }
        public static uint OutputChannelID_ArrayCount { get { return 0; } }
        public static string OutputChannelID_Description { get { return "ID of Output"; } }
        public static uint OutputChannelID_PropertyID { get { return 0x100a1; } }
        #endregion OutputChannelID

        #region CrosspointType
        /// <summary>
        /// The range is all of short with step 1, so every value, negatives included, is stored.
        /// </summary>
        public short CrosspointType
        {
            get { return _Crosspoint.CrosspointType; }
            set
            {
                if (value != _Crosspoint.CrosspointType)
                {
                    short temp = value;
                    if (temp > short.MaxValue)
                        temp = short.MaxValue;
                    if (temp < short.MinValue)
                        temp = short.MinValue;

                    if( IsValidCrosspointType(temp) )
                        _Crosspoint.CrosspointType = temp;
                }

                if (_SendNotification)
                    OnPropertyChanged("CrosspointType");
            }
        }
        public static short CrosspointType_Max { get { return short.MaxValue; } }
        public static short CrosspointType_Min { get { return short.MinValue; } }
        public static short CrosspointType_Default { get { return 0; } }
        public static short CrosspointType_Increment { get { return 1; } }
        public static byte CrosspointType_Precision { get { return 1; } }
        public static bool CrosspointType_ReadOnly { get { return false; } }
        public static uint CrosspointType_ArrayCount { get { return 0; } }
        public static string CrosspointType_Description { get { return "Enumeration"; } }
        public static uint CrosspointType_PropertyID { get { return 0x100a2; } }
        #endregion CrosspointType

        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// The room and stack variants both append this crosspoint's node to the parent path given,
        /// through SetLocationNodes.
        /// </summary>
        public void SetRoomLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// The setter stores the reference it is given and raises no PropertyChanged event, unlike
        /// the scalar setters.
        /// </summary>
        public CLocationID LocationID
        {
            get { return _LocationID; }
            set
            {
                _LocationID = value;
            }
        }
        /// <summary>Room address of the channel the crosspoint routes from.</summary>
        public CLocationID InputRoomLocationID
        {
            get { return _InputRoomLocationID; }
            set { _InputRoomLocationID = value; }
        }
        /// <summary>Room address of the channel the crosspoint routes to.</summary>
        public CLocationID OutputRoomLocationID
        {
            get { return _OutputRoomLocationID; }
            set { _OutputRoomLocationID = value; }
        }
        #endregion PROPERTIES

        #region METHODS
        /// <summary>
        /// Resets through the setters rather than the struct, so validation and notifications
        /// apply. The three addresses are reset in place, so any outside reference to them sees the
        /// reset too.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = 0;
            Attenuation = 0.000m;
            Mute = 0;
            InputRoutableType = 0;
            OutputRoutableType = 0;
            InputChannelID = 0;
            OutputChannelID = 0;
            CrosspointType = 0;
            LocationID.SetDefaultValues();
            InputRoomLocationID.SetDefaultValues();
            OutputRoomLocationID.SetDefaultValues();
        }

        /// <summary>
        /// Scalars go through the setters, so the source values are checked again and each setter
        /// raises its event. The addresses are replaced by new CLocationID instances built from the
        /// source's, so the two objects do not share address instances. Unknown XML is not
        /// transferred, and a null argument throws on the first line.
        /// </summary>
        public void SetValues(CCrosspoint crosspoint)
        {
            ID = crosspoint.ID;
            Attenuation = crosspoint.Attenuation;
            Mute = crosspoint.Mute;
            InputRoutableType = crosspoint.InputRoutableType;
            OutputRoutableType = crosspoint.OutputRoutableType;
            InputChannelID = crosspoint.InputChannelID;
            OutputChannelID = crosspoint.OutputChannelID;
            CrosspointType = crosspoint.CrosspointType;
            LocationID = new CLocationID(crosspoint.LocationID);
            InputRoomLocationID = new CLocationID(crosspoint.InputRoomLocationID);
            OutputRoomLocationID = new CLocationID(crosspoint.OutputRoomLocationID);
        }

        /// <summary>
        /// Compares the eight scalar fields and LocationID. InputRoomLocationID,
        /// OutputRoomLocationID and preserved XML do not affect the result, and null or any other
        /// type yields false through the is check.
        /// </summary>
        public override bool Equals(
            object other)
        {
            return ( other is CCrosspoint &&
                _Crosspoint.ID == ((CCrosspoint)other)._Crosspoint.ID &&
                _Crosspoint.Attenuation == ((CCrosspoint)other)._Crosspoint.Attenuation &&
                _Crosspoint.Mute == ((CCrosspoint)other)._Crosspoint.Mute &&
                _Crosspoint.InputRoutableType == ((CCrosspoint)other)._Crosspoint.InputRoutableType &&
                _Crosspoint.OutputRoutableType == ((CCrosspoint)other)._Crosspoint.OutputRoutableType &&
                _Crosspoint.InputChannelID == ((CCrosspoint)other)._Crosspoint.InputChannelID &&
                _Crosspoint.OutputChannelID == ((CCrosspoint)other)._Crosspoint.OutputChannelID &&
                _Crosspoint.CrosspointType == ((CCrosspoint)other)._Crosspoint.CrosspointType &&
                _LocationID.Equals(((CCrosspoint)other)._LocationID)
            );
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return (IsValidID(_Crosspoint.ID) ||
                IsValidAttenuation(_Crosspoint.Attenuation) ||
                IsValidMute(_Crosspoint.Mute) ||
                IsValidInputRoutableType(_Crosspoint.InputRoutableType) ||
                IsValidOutputRoutableType(_Crosspoint.OutputRoutableType) ||
                IsValidInputChannelID(_Crosspoint.InputChannelID) ||
                IsValidOutputChannelID(_Crosspoint.OutputChannelID) ||
                IsValidCrosspointType(_Crosspoint.CrosspointType) );
        }

        /**
        *  This method is used internally to create a binary structure of this object's
        *  data contents.
        */
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            // Stays true unless something inside the try throws, in which case the caller gets
            // false.
            bool retVal = true;
            // initialize the payload (setting also CC, class ID and instance ID)
            C1Packet.InitPayload(out
                payload, 0x414, 10);
            try
            {
                // create the payload data for the complex child objects
                C1Packet.SPayload locationid_payload;
                // The location payload is built first because its length determines the buffer
                // size.
                LocationID.GetPayloadData(out locationid_payload);

                // allocate the buffer for the payload data
                uint i = 0;
                // 39 is the fixed part: ID 4, Attenuation 16, Mute 1, four uints totalling 16, and
                // CrosspointType 2. For example, a location payload of length 20 gives a 59-byte
                // buffer with LocationID starting at offset 39.
                uint buffersize = 39 + locationid_payload.Header.PayloadLength;
                payload.Payload = new byte[buffersize];
                // copy the simple property into the payload structure
                BitConverter.GetBytes(_Crosspoint.ID).CopyTo(
                    payload.Payload, i);
                // BitConverter writes in the host's byte order, so the reader must use the same
                // order. Each cursor step equals the size of the value just written, except the
                // attenuation slot.
                i += 4;
                // A float is written at offset 4, then the cursor jumps 16 to offset 20, so bytes
                // 8 to 19 keep the zeros of the new array. Values on the 0.5 grid, such as -19.5,
                // are exact in a float, so they survive the round trip through SetPayloadData
                // unchanged.
                BitConverter.GetBytes((float)((float)(_Crosspoint.Attenuation))).CopyTo(
                    payload.Payload, i);
                i += 16;
                // Mute sits at offset 20. The post-increment moves the cursor to 21, where the
                // four uints start at 21, 25, 29 and 33.
                payload.Payload[i++] = _Crosspoint.Mute;
                BitConverter.GetBytes(_Crosspoint.InputRoutableType).CopyTo(
                    payload.Payload, i);
                i += 4;
                BitConverter.GetBytes(_Crosspoint.OutputRoutableType).CopyTo(
                    payload.Payload, i);
                i += 4;
                BitConverter.GetBytes(_Crosspoint.InputChannelID).CopyTo(
                    payload.Payload, i);
                i += 4;
                BitConverter.GetBytes(_Crosspoint.OutputChannelID).CopyTo(
                    payload.Payload, i);
                i += 4;
                // CrosspointType occupies offsets 37 and 38.
                BitConverter.GetBytes(_Crosspoint.CrosspointType).CopyTo(
                    payload.Payload, i);
                i += 2;
                // The serialized location payload is copied in at offset 39, and the cursor then
                // advances by its declared payload length.
                C1Packet.PayloadToByteArray(locationid_payload).CopyTo(
                    payload.Payload, i);
                i += locationid_payload.Header.PayloadLength;

                // compute the payload length
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Returns false without touching any field when the payload type is not 0x414. With isCopy
        /// true, the current ID and LocationID are kept but their bytes are still stepped over, so
        /// later offsets stay aligned. With sendNotifications false, per-property events are
        /// silenced and one "Crosspoint" event is raised at the end.
        /// </summary>
        public virtual bool SetPayloadData(
            C1Packet.SPayload payload, 
            bool isCopy = false,
            bool sendNotifications = true )
        {
            bool retVal = true;
            if (payload.Header.PayloadType == 0x414)
            {
                try
                {
                    if (sendNotifications == false)
                        _SendNotification = false;

                    // copy the payload data into the structure's simple properties
                    uint i = 0;
                    if (isCopy == false)
                        ID = BitConverter.ToUInt32(
                            payload.Payload, 
                            (Int32)i);
                    i += 4;
                    // Reads the float at offset 4, widens it to decimal and then skips the whole
                    // 16-byte slot. The setter then clamps and step-checks the value, so an
                    // off-grid attenuation in the packet leaves the old value in place.
                    Attenuation = (decimal)(BitConverter.ToSingle(
                        payload.Payload, 
                        (Int32)i));
                    i += 16;
                    // Single byte at offset 20; the Mute setter clamps anything above 2 down to 2.
                    Mute = payload.Payload[i++];
                    InputRoutableType = BitConverter.ToUInt32(
                        payload.Payload, 
                        (Int32)i);
                    i += 4;
                    OutputRoutableType = BitConverter.ToUInt32(
                        payload.Payload, 
                        (Int32)i);
                    i += 4;
                    InputChannelID = BitConverter.ToUInt32(
                        payload.Payload, 
                        (Int32)i);
                    i += 4;
                    OutputChannelID = BitConverter.ToUInt32(
                        payload.Payload, 
                        (Int32)i);
                    i += 4;
                    CrosspointType = BitConverter.ToInt16(
                        payload.Payload, 
                        (Int32)i);
                    i += 2;

                    // copy the payload data into the structure's complex child objects
                    C1Packet.SPayload locationid_payload =
                        C1Packet.ByteArrayToPayload(
                        payload.Payload, ref i); 
                    // The nested location payload is parsed from offset 39 either way, but it is
                    // applied only when isCopy is false.
                    if (isCopy == false)
                        LocationID.SetPayloadData(
                            locationid_payload,
                            isCopy,
                            sendNotifications);
                    
                    // With sendNotifications true the flag is left as it was found. Otherwise it
                    // is restored and one "Crosspoint" event stands in for the silenced
                    // per-property events.
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("Crosspoint");
                    }
                }
                catch
                {
                    // Any exception, for example from a byte array shorter than the offsets
                    // expect, yields false. Fields assigned before the failure keep their new
                    // values.
                    retVal = false;
                }
            }
            else
            {
                retVal = false;
            }
            return retVal;
        }

        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// Builds this crosspoint's address as the parent path plus one node for itself. For
        /// example, a two-node parent path yields three nodes, the last holding ObjectID = ID and
        /// Type 0x414. The caller's array is not modified, and a later ID change does not update
        /// the node. With addNode false nothing happens.
        /// </summary>
        public virtual void SetLocationNodes(
            CIDNode[] nodes, 
            bool addNode = true )
        {
            if (addNode)
            {
                // add another node to the array and fill out the ID Node properites
                CIDNode new_idnode = new CIDNode();
                new_idnode.ObjectID = ID;
                new_idnode.Type = 0x414;

                CIDNode[] new_nodearray = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; ++i)
                {
                    new_nodearray[i] = nodes[i];
                }

                new_nodearray[new_nodearray.Length - 1] = new_idnode;
                LocationID.VersionNumber = 01;
                LocationID.IDNode = new_nodearray;

                // get the size of this node
                C1Packet.SPayload locationidpayload;
                // TotalSize comes from the serialized length of the new path, so it has to be
                // recomputed whenever IDNode changes.
                LocationID.GetPayloadData(out locationidpayload);
                LocationID.TotalSize = locationidpayload.Header.PayloadLength;
            }
        }

        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Prefix match on the IDNode arrays. With this path [A,B], a request for [A,B] returns
        /// this, [A,B,C] goes to GetLocalObjectFromChild (null in this class), and [A] or [A,X]
        /// returns null.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object obj = null;
            CLocationID location = LocationID;

            // Check if locationid can belong to this object
            if (location.IDNode.Length <= locationid.IDNode.Length)
            {
                bool match = true;

                // Walk through nodes to see if locationids are the same
                for (ushort i = 0; i < location.IDNode.Length; ++i)
                {
                    // Nodes are compared with CIDNode's Equals, so the match follows that type's
                    // notion of equality.
                    if (!location.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        match = false;
                        break;
                    }
                }

                // If they are the same, compare the corresponding objectids
                if (match)
                {
                    if (locationid.IDNode.Length > location.IDNode.Length)
                    {
                        obj = GetLocalObjectFromChild(locationid);
                    }
                    else
                    { //return this
                        obj = this;
                    }
                }
            }
            return obj;
        }

        /// <summary>
        /// Walks the path the same way as GetLocalObject. On an exact match the values are copied
        /// in from obj through SetValues and this instance stays in place; obj of any other type
        /// returns false, and a longer path goes to SetLocalObjectToChild.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool retval = false;
            CLocationID location = LocationID;

            // Check if locationid can belong to this object
            if (location.IDNode.Length <= locationid.IDNode.Length)
            {
                bool match = true;

                // Walk through nodes to see if locationids are the same
                for (ushort i = 0; i < location.IDNode.Length; ++i)
                {
                    if (location.IDNode[i] != locationid.IDNode[i])
                    {
                        match = false;
                        break;
                    }
                }

                // If they are the same, compare the corresponding objectids
                if (match)
                {
                    if (locationid.IDNode.Length > location.IDNode.Length)
                    {
                        retval = SetLocalObjectToChild(locationid, obj);
                    }
                    else if (obj is CCrosspoint)
                    {
                        SetValues((CCrosspoint)obj);
                        retval = true;
                    }
                }
            }
            return retval;
        }

        /// <summary>
        /// Resolves the address first, and returns null when nothing matches or the property ID is
        /// unknown. Values come back boxed in their property type (uint, decimal, byte or short).
        /// When the target is a CCrosspoint the switch reads this instance's properties; any other
        /// target is asked through its own GetValue.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object o = null;
            dynamic target = GetLocalObject(locationid);
            if (target != null)
            {
                if (target is CCrosspoint)
                {
                    switch (propertyid)
                    {
                        case 0x9a:
                            o = ID;
                            break;
                        case 0xa5:
                            o = Attenuation;
                            break;
                        case 0xc5:
                            o = Mute;
                            break;
                        case 0x1009e:
                            o = InputRoutableType;
                            break;
                        case 0x1009f:
                            o = OutputRoutableType;
                            break;
                        case 0x100a0:
                            o = InputChannelID;
                            break;
                        case 0x100a1:
                            o = OutputChannelID;
                            break;
                        case 0x100a2:
                            o = CrosspointType;
                            break;
                    }
                }
                else
                {
                    // dynamic binds at run time, so a target without a matching GetValue throws
                    // RuntimeBinderException here.
                    o = target.GetValue(locationid, propertyid);
                }
            }
            return o;
        }

        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// value is converted with Convert, which turns null into 0 and throws for unparsable or
        /// out-of-range input (for example, -1 to ToUInt32 throws OverflowException). Nothing here
        /// catches it. After conversion the setter still clamps and validates.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool retval = false;
            dynamic target = GetLocalObject(locationid);
            if (target != null)
            {
                if (target is CCrosspoint)
                {
                    switch (propertyid)
                    {
                        case 0x9a:
                            ID = Convert.ToUInt32(value);
                            break;
                        case 0xa5:
                            Attenuation = Convert.ToDecimal(value);
                            break;
                        case 0xc5:
                            Mute = Convert.ToByte(value);
                            break;
                        case 0x1009e:
                            InputRoutableType = Convert.ToUInt32(value);
                            break;
                        case 0x1009f:
                            OutputRoutableType = Convert.ToUInt32(value);
                            break;
                        case 0x100a0:
                            InputChannelID = Convert.ToUInt32(value);
                            break;
                        case 0x100a1:
                            OutputChannelID = Convert.ToUInt32(value);
                            break;
                        case 0x100a2:
                            CrosspointType = Convert.ToInt16(value);
                            break;
                    }
                    // Set to true once the target is a CCrosspoint, whether or not the property ID
                    // matched a case or the setter kept the value.
                    retval = true;
                }
                else
                {
                    retval = target.SetValue(locationid, propertyid, value);
                }
            }
            return retval;
        }

        /// <summary>
        /// Appends one element to rootNode, named "Crosspoint", or name + "_Crosspoint" when a name
        /// is given. Scalars become attributes taken from the raw struct, followed by preserved
        /// unknown attributes, the three address children and preserved unknown elements. Returns
        /// false if a child fails or anything throws.
        /// </summary>
        public virtual bool ToXml(
            ref XElement rootNode, 
            string name = "", 
            uint index = 0)
        {
            bool retVal = true;
            try
            {
                XElement xe = new XElement(name == "" ? 
                    "Crosspoint" :
                    name + "_Crosspoint");
                xe.SetAttributeValue("XmlArrayIndex", index);

                xe.SetAttributeValue("ID", _Crosspoint.ID);
                xe.SetAttributeValue("Attenuation", _Crosspoint.Attenuation);
                xe.SetAttributeValue("Mute", _Crosspoint.Mute);
                xe.SetAttributeValue("InputRoutableType", _Crosspoint.InputRoutableType);
                xe.SetAttributeValue("OutputRoutableType", _Crosspoint.OutputRoutableType);
                xe.SetAttributeValue("InputChannelID", _Crosspoint.InputChannelID);
                xe.SetAttributeValue("OutputChannelID", _Crosspoint.OutputChannelID);
                xe.SetAttributeValue("CrosspointType", _Crosspoint.CrosspointType);
                foreach (XAttribute xa in _UnknownAttributes)
                {
                    // SetAttributeValue replaces by name, so a preserved attribute cannot produce
                    // a duplicate attribute on the element.
                    xe.SetAttributeValue(xa.Name, xa.Value);
                }

                retVal = LocationID.ToXml(
                    ref xe,
                    "LocationID",
                    0);
                if (retVal == false)
                    return retVal;
                // Both room addresses must succeed; && stops at the first one that fails.
                retVal = InputRoomLocationID.ToXml(ref xe, "InputRoomLocationID", 0) && OutputRoomLocationID.ToXml(ref xe, "OutputRoomLocationID", 0);
                if (retVal == false)
                    return retVal;

                foreach (XElement node in _UnknownNodes)
                {
                    xe.Add(node);
                }

                // Added last, so when a child fails rootNode receives nothing from this call.
                rootNode.Add(xe);
            }
            catch
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Reads the attributes and child elements of rootNode itself. Recognised attributes go
        /// through the setters, so clamping and step checks apply: an Attenuation of "0.3" parses
        /// but is rejected. Attributes missing from the XML leave their fields as they were.
        /// </summary>
        public virtual bool FromXml(
            XElement rootNode,
            string name = "",
            bool isCopy = false,
            bool sendNotifications = true )
        {
            bool retVal = true;
            // Cleared first so that unknown items from an earlier load do not accumulate.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            if (sendNotifications == false)
                _SendNotification = false;

            // set the XML data to the fields based on element name
            string nodeName;


            foreach (XAttribute root_attribute in rootNode.Attributes())
            {
                nodeName = root_attribute.Name.LocalName;

                switch (nodeName)
                {
				case "ID":
					if (isCopy == false)
                        ID = Convert.ToUInt32(
                            root_attribute.Value);
					break;
				case "Attenuation":
                    // Parsed with en-US rules, so a dot is the decimal separator whatever the
                    // machine's culture is.
                    Attenuation = Convert.ToDecimal(
                        root_attribute.Value,
                        new CultureInfo("en-US"));
					break;
				case "Mute":
                    Mute = Convert.ToByte(
                        root_attribute.Value);
					break;
				case "InputRoutableType":
                    InputRoutableType = Convert.ToUInt32(
                        root_attribute.Value);
					break;
				case "OutputRoutableType":
                    OutputRoutableType = Convert.ToUInt32(
                        root_attribute.Value);
					break;
				case "InputChannelID":
                    InputChannelID = Convert.ToUInt32(
                        root_attribute.Value);
					break;
				case "OutputChannelID":
                    OutputChannelID = Convert.ToUInt32(
                        root_attribute.Value);
					break;
				case "CrosspointType":
                    CrosspointType = Convert.ToInt16(
                        root_attribute.Value);
					break;
                    case "XmlArrayIndex":
                        // The index is parsed but not stored. A non-numeric value throws
                        // FormatException, which FromXml does not catch.
                        Convert.ToUInt32(root_attribute.Value);
                        break;
                    default:
                        // Kept so that ToXml can write it back.
                        _UnknownAttributes.Add(root_attribute);
                        break;
                }
            }

            foreach (XElement xe in rootNode.Elements())
            {
                nodeName = xe.Name.LocalName;

				// Either element name is read as this crosspoint's own address. It is loaded in
				// place with isCopy false and notifications on, whatever this call's arguments
				// are.
				if (((nodeName == "LocationID") ||
                     (nodeName == "LocationID_LocationID")))
				{
                    retVal = LocationID.FromXml(
                        xe, 
                        "", 
                        false,
                        true);
                    if (retVal == false)
                        return retVal;
                    continue;
				}
                else if (nodeName == "InputRoomLocationID_LocationID" || nodeName == "OutputRoomLocationID_LocationID")
                {
                    // The name prefix selects which room address object is loaded in place.
                    CLocationID roomLocationID = nodeName.StartsWith("Input") ? InputRoomLocationID : OutputRoomLocationID;
                    retVal = roomLocationID.FromXml(xe, "", false, true);
                    if (retVal == false)
                        return retVal;
                }
                else
                {
                    // Unrecognised child elements are kept for ToXml to add back.
                    _UnknownNodes.Add(xe);
                }
            }

            // With sendNotifications true the flag is left as found; otherwise it is restored and
            // a single "Crosspoint" event is raised.
            if (sendNotifications == false)
            {
                _SendNotification = true;
                OnPropertyChanged("Crosspoint");
            }
            return retVal;
        }

        /// <summary>
        /// Clears preserved unknown XML here and in LocationID; the two room addresses are not
        /// touched.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            LocationID.ClearExtraNodes();
        }

        /// <summary>
        /// Passes the setting on to LocationID so its events follow this object's choice.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;

            _LocationID.SetSendNotification(send);
        }
        #region VALIDATION
        /// <summary>
        /// Pattern shared by the validators: a value out of range is invalid, and a value in range
        /// must be a multiple of the increment unless it equals the min or max. With ID's full
        /// range and step 1, every uint passes.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool validity = true;
            if (id < ID_Min || id > ID_Max)
            {
                validity = false;
            }
            else if((id  % ID_Increment != 0) &&
                    id != ID_Max &&
                    id != ID_Min)
            {
                validity = false;
            }
            return validity;
        }

        /// <summary>
        /// Works in integer thousandths so the modulo on the decimal step is exact. For example,
        /// -19.5 gives -19500 % 500 = 0, which is valid; 1.25 gives 1250 % 500 = 250, which is
        /// invalid; and 12 is exempt as the maximum.
        /// </summary>
        protected bool IsValidAttenuation(decimal attenuation)
        {
            bool validity = true;
            if (Convert.ToInt64(attenuation * 1000) <
                Convert.ToInt64(Attenuation_Min * 1000) ||
                Convert.ToInt64(attenuation * 1000) > 
                Convert.ToInt64(Attenuation_Max * 1000) )
            {
                validity = false;
            }
            else if((Convert.ToInt64(attenuation * 1000) %
                Convert.ToInt64(Attenuation_Increment * 1000) != 0) &&
                attenuation != Attenuation_Max)
            {
                validity = false;
            }
            return validity;
        }

        /// <summary>
        /// Each of 0, 1 and 2 passes, since the step is 1.
        /// </summary>
        protected bool IsValidMute(byte mute)
        {
            bool validity = true;
            if (mute < Mute_Min || mute > Mute_Max)
            {
                validity = false;
            }
            else if((mute % Mute_Increment != 0) &&
                    mute != Mute_Max &&
                    mute != Mute_Min)
            {
                validity = false;
            }
            return validity;
        }

        protected bool IsValidInputRoutableType(uint inputroutabletype)
        {
            bool validity = true;
            if (inputroutabletype < InputRoutableType_Min || inputroutabletype > InputRoutableType_Max)
            {
                validity = false;
            }
            else if((inputroutabletype % InputRoutableType_Increment != 0) &&
                    inputroutabletype != InputRoutableType_Max &&
                    inputroutabletype != InputRoutableType_Min)
            {
                validity = false;
            }
            return validity;
        }

        protected bool IsValidOutputRoutableType(uint outputroutabletype)
        {
            bool validity = true;
            if (outputroutabletype < OutputRoutableType_Min || outputroutabletype > OutputRoutableType_Max)
            {
                validity = false;
            }
            else if((outputroutabletype % OutputRoutableType_Increment != 0) &&
                    outputroutabletype != OutputRoutableType_Max &&
                    outputroutabletype != OutputRoutableType_Min)
            {
                validity = false;
            }
            return validity;
        }

        protected bool IsValidInputChannelID(uint inputchannelid)
        {
            bool validity = true;
            if (inputchannelid < InputChannelID_Min || inputchannelid > InputChannelID_Max)
            {
                validity = false;
            }
            else if((inputchannelid % InputChannelID_Increment != 0) &&
                    inputchannelid != InputChannelID_Max &&
                    inputchannelid != InputChannelID_Min)
            {
                validity = false;
            }
            return validity;
        }

        protected bool IsValidOutputChannelID(uint outputchannelid)
        {
            bool validity = true;
            if (outputchannelid < OutputChannelID_Min || outputchannelid > OutputChannelID_Max)
            {
                validity = false;
            }
            else if((outputchannelid % OutputChannelID_Increment != 0) &&
                    outputchannelid != OutputChannelID_Max &&
                    outputchannelid != OutputChannelID_Min)
            {
                validity = false;
            }
            return validity;
        }

        /// <summary>
        /// Uses the full short range with step 1, so negative values are valid too.
        /// </summary>
        protected bool IsValidCrosspointType(short crosspointtype)
        {
            bool validity = true;
            if (crosspointtype < CrosspointType_Min || crosspointtype > CrosspointType_Max)
            {
                validity = false;
            }
            else if((crosspointtype % CrosspointType_Increment != 0) &&
                    crosspointtype != CrosspointType_Max &&
                    crosspointtype != CrosspointType_Min)
            {
                validity = false;
            }
            return validity;
        }

        /// <summary>
        /// Compares only this crosspoint's own address, using CLocationID.Equals.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }

        /// <summary>
        /// Returns false instead of throwing when the room address was set to null.
        /// </summary>
        public bool InputRoomLocationIDEquals(CLocationID other)
        {
            return InputRoomLocationID != null && InputRoomLocationID.Equals(other);
        }

        public bool OutputRoomLocationIDEquals(CLocationID other)
        {
            return OutputRoomLocationID != null && OutputRoomLocationID.Equals(other);
        }

        #endregion VALIDATION

        /// <summary>
        /// This class has no nested objects, so any path longer than its own resolves to null here.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            return null;
        }

        /// <summary>
        /// Returns false because this class has no nested objects to receive the value.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            return false;
        }

        #endregion METHODS

        #region EVENTS
        // Occurs when someone changes the value of a property 
        public virtual event PropertyChangedEventHandler PropertyChanged;

        // This method is called by the Set accessor of each property.
        protected virtual void OnPropertyChanged(string name)
        {
            // Both a subscriber and the notification flag are required. The setters check the flag
            // too, so this check mainly covers direct calls such as the "Crosspoint" event after a
            // bulk load.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion EVENTS
    }
}
