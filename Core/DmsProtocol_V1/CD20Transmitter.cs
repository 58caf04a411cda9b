/*
 * Holds the settings of one transmitter record, a 32-bit ID plus eleven byte-wide modes, together
 * with a CLocationID address, and moves them between three forms: the live object, a binary
 * C1Packet payload and an XML element. Every write goes through a property setter that clamps the
 * value into its range, checks it with the matching IsValid method and raises PropertyChanged
 * unless _SendNotification is off. The bulk loaders SetPayloadData and FromXml can switch that
 * flag off and then raise one "Dialog20Transmitter" event at the end. Addressed access through
 * GetLocalObject, GetValue and SetValue treats this object's node chain as a prefix of the
 * requested CLocationID and passes deeper addresses to overridable child hooks. SetLocationNodes
 * builds that chain by appending this object's own node to its parent's.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// Settings object for one transmitter record that raises PropertyChanged for its properties
    /// and carries a LocationID placing it in an addressed tree of objects reached through the
    /// IRRoomRObj members.
    /// </summary>
    public class CD20Transmitter : IRRoomRObj, INotifyPropertyChanged
    {
        #region Declarations

        /// <summary>
        /// Backing store for every value except the address. Getters read it, and setters write it
        /// only after clamping and validation. Equals, GetPayloadData and ToXml read these raw
        /// fields directly, not through the properties.
        /// </summary>
        private SDialog20Transmitter _Dialog20Transmitter;
        /// <summary>
        /// Address of this object. It starts as a fresh instance, is reset by SetDefaultValues, is
        /// given a new node array by SetLocationNodes and is replaced by a newly built instance in
        /// SetValues.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// XML child elements that FromXml did not recognise. ToXml writes them back after the
        /// LocationID child, and they are emptied at the start of every FromXml and by
        /// ClearExtraNodes.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        /// <summary>
        /// XML attributes that FromXml did not recognise. ToXml writes them back after the known
        /// attributes. Known names never reach this list because the FromXml switch handles them
        /// first.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gate read by OnPropertyChanged. When it is false, setters still store values but raise
        /// no events. SetPayloadData and FromXml clear it during a bulk load when asked and restore
        /// it afterwards, and SetSendNotification sets it directly together with the address's own
        /// flag.
        /// </summary>
        protected bool _SendNotification = true;
        
        /// <summary>
        /// Sequential layout with Pack = 1 leaves no padding, so the struct is the 4-byte ID
        /// followed by eleven single bytes, 15 bytes in all. GetPayloadData writes and
        /// SetPayloadData reads the fields in this same order.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SDialog20Transmitter
        {
            /// <summary>
            /// The CIDNode that SetLocationNodes appends copies this value, so changing ID after
            /// that call leaves the address holding the old number.
            /// </summary>
            public uint ID;
            public byte PowerSwitchMode; // Power Switch Mode enumeration Enumeration (1-3)
            public byte LowCut; // Low Cut enumeration Enumeration (0-1)
            public byte RFStandbyMode; // RF Standby Mode enumeration Enumeration (0-1)
            public byte MuteMode; // Mute Mode enumeration Enumeration (1-2)
            public byte TransmitRFPower; // Transmitter RF Power:  1, 10 mW  (0 - 1) Enumeration (1-2)
            public byte TransmitterType; // Transmitter Type Enumeration (0-4)
            public byte HandheldTXControlsLock; // Enumeration (0-1)
            public byte BodyPackTXControlsLock; // Enumeration (0-1)
            public byte PodiumButtonMode; // Enumeration (1-3)
            public byte BoundaryButtonMode; // Enumeration (1-3)
            public byte LEDMode; // Rx Mute LED Control  0 = Normal, 1 = GPIO Enumeration (1-2)
        }

        #endregion // Delcarations

        #region Constructor / Destructor

        /// <summary>
        /// The other constructors chain here first, so any value the copy or the payload does not
        /// overwrite keeps its default.
        /// </summary>
        public CD20Transmitter( )
        {
            // SetDefaultValues is virtual, so an override in a derived class runs here before that
            // derived class's constructor body has run.
            SetDefaultValues();
        }

        /// <summary>
        /// Copies another instance through SetValues, so the source must not be null and its values
        /// are clamped and validated again on the way in.
        /// </summary>
        public CD20Transmitter( CD20Transmitter dialog20transmitter )
            : this()
        {
            SetValues( dialog20transmitter );
        }
        /// <summary>
        /// Loads from a parsed payload. A payload of another data type makes SetPayloadData return
        /// false without touching any field, so the object keeps its defaults.
        /// </summary>
        public CD20Transmitter( C1Packet.SPayload payload )
            : this()
        {
            SetPayloadData(payload);
        }

        /// <summary>
        /// Parses raw bytes into a payload and then loads it the same way as the payload
        /// constructor.
        /// </summary>
        public CD20Transmitter( byte[] data )
            : this()
        {
            // Reading starts at offset 0 of data.
            uint indexer = 0;

            // indexer is passed by ref; its value after the call is not read here.
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload( data, ref indexer );

            SetPayloadData( payload );
        }

        ~CD20Transmitter()
        {
        }

        #endregion // Constructor / Destructor

        #region Properties

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        public uint ID
        {
            get { return _Dialog20Transmitter.ID; }
            // Every setter in this class follows the same steps: compare the incoming value with
            // the stored one, clamp it into range, run the IsValid check, store it, and then raise
            // PropertyChanged if _SendNotification is on. For ID the bounds span the whole uint
            // range, so any value, e.g. 42, is stored as given.
            set
            {
                // The comparison uses the raw value before clamping, so an out-of-range input
                // still enters the block and is clamped there.
                if ( value != _Dialog20Transmitter.ID )
                {
                    uint ValueToSet = value;
                    
                    // Force to be within MAX / MIN
                    if ( ValueToSet > uint.MaxValue )
                        ValueToSet = uint.MaxValue;
                    if ( ValueToSet < 0x00000000 )
                        ValueToSet = 0x00000000;

                    if (IsValidID(ValueToSet))
                    {
                            _Dialog20Transmitter.ID = ValueToSet;
                    }
                }

                // The event is raised even when the new value equalled the stored one, so
                // listeners can see repeated events for the same value.
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// The static _Max, _Min, _Default, _Increment, _Precision, _ReadOnly, _ArrayCount,
        /// _Description and _PropertyID members describe the field to callers. The setter clamps
        /// with its own literal bounds, while IsValidID uses ID_Min, ID_Increment and ID_Max in its
        /// step test.
        /// </summary>
        public static uint ID_Max { get { return uint.MaxValue; } }

        public static uint ID_Min { get { return 0x00000000; } }

        /// <summary>
        /// Matches the 0 that SetDefaultValues assigns.
        /// </summary>
        public static uint ID_Default { get { return 0; } }

        public static uint ID_Increment { get { return 1; } }

        public static byte ID_Precision { get { return 1; } }

        public static bool ID_ReadOnly { get { return false; } }

        public static uint ID_ArrayCount { get { return 0; } }

        public static string ID_Description { get { return ("ID is a value that will uniquely identify an object."); } }

        /// <summary>
        /// This is the key that GetValue and SetValue switch on to reach ID. Both switches repeat
        /// the constant as a literal, so a change here must also be made there.
        /// </summary>
        public static uint ID_PropertyID { get { return 0x0000009A; } }

        /// <summary>
        /// Range 1..3.
        /// </summary>
        public byte PowerSwitchMode
        {
            get { return _Dialog20Transmitter.PowerSwitchMode; }
            set
            {
                // Example: with 3 stored, setting 9 differs, so the block runs, clamps 9 down to 3
                // and stores 3 again. Setting 0 is raised to 1.
                if ( value != _Dialog20Transmitter.PowerSwitchMode )
                {
                    byte ValueToSet = value;
                    
                    // Force to be within MAX / MIN
                    if ( ValueToSet > 3 )
                        ValueToSet = 3;
                    if ( ValueToSet < 1 )
                        ValueToSet = 1;

                    // With an increment of 1, every value in 1..3 passes, so after the clamp this
                    // check accepts.
                    if (IsValidPowerSwitchMode(ValueToSet))
                    {
                            _Dialog20Transmitter.PowerSwitchMode = ValueToSet;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("PowerSwitchMode");
            }
        }

        /// <summary>
        /// IsValidPowerSwitchMode reads this upper bound, but the setter and the lower bound in
        /// that check use the literals 3 and 1, so changing the range means editing those lines
        /// too.
        /// </summary>
        public static byte PowerSwitchMode_Max { get { return 3; } }

        public static byte PowerSwitchMode_Min { get { return 1; } }

        public static byte PowerSwitchMode_Default { get { return 1; } }

        public static byte PowerSwitchMode_Increment { get { return 1; } }

        public static byte PowerSwitchMode_Precision { get { return 1; } }

        public static bool PowerSwitchMode_ReadOnly { get { return false; } }

        public static uint PowerSwitchMode_ArrayCount { get { return 0; } }

        public static string PowerSwitchMode_Description { get { return ("Power Switch Mode enumeration"); } }

        /// <summary>
        /// Alias that returns the same constant as PowerSwitchMode_PropertyID, so callers may use
        /// either name.
        /// </summary>
        public static uint PowerSwitchModePropertyID { get { return PowerSwitchMode_PropertyID; } }
        public static uint PowerSwitchMode_PropertyID { get { return 0x00010281; } }

        /// <summary>
        /// Range 0..1. Any input above 1 is stored as 1, e.g. 255 becomes 1.
        /// </summary>
        public byte LowCut
        {
            get { return _Dialog20Transmitter.LowCut; }
            set
            {
                if ( value != _Dialog20Transmitter.LowCut )
                {
                    byte ValueToSet = value;
                    
                    // Force to be within MAX / MIN
                    if ( ValueToSet > 1 )
                        ValueToSet = 1;
                    if ( ValueToSet < 0 )
                        ValueToSet = 0;

                    if (IsValidLowCut(ValueToSet))
                    {
                            _Dialog20Transmitter.LowCut = ValueToSet;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("LowCut");
            }
        }

        public static byte LowCut_Max { get { return 1; } }

        public static byte LowCut_Min { get { return 0; } }

        public static byte LowCut_Default { get { return 0; } }

        public static byte LowCut_Increment { get { return 1; } }

        public static byte LowCut_Precision { get { return 1; } }

        public static bool LowCut_ReadOnly { get { return false; } }

        public static uint LowCut_ArrayCount { get { return 0; } }

        public static string LowCut_Description { get { return ("Low Cut enumeration"); } }

        public static uint LowCut_PropertyID { get { return 0x00010282; } }

        /// <summary>
        /// Range 0..1, using the same clamp, validate and notify steps as the other setters.
        /// </summary>
        public byte RFStandbyMode
        {
            get { return _Dialog20Transmitter.RFStandbyMode; }
            set
            {
                if ( value != _Dialog20Transmitter.RFStandbyMode )
                {
                    byte ValueToSet = value;
                    
                    // Force to be within MAX / MIN
                    if ( ValueToSet > 1 )
                        ValueToSet = 1;
                    if ( ValueToSet < 0 )
                        ValueToSet = 0;

                    if (IsValidRFStandbyMode(ValueToSet))
                    {
                            _Dialog20Transmitter.RFStandbyMode = ValueToSet;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("RFStandbyMode");
            }
        }

        public static byte RFStandbyMode_Max { get { return 1; } }

        public static byte RFStandbyMode_Min { get { return 0; } }

        public static byte RFStandbyMode_Default { get { return 0; } }

        public static byte RFStandbyMode_Increment { get { return 1; } }

        public static byte RFStandbyMode_Precision { get { return 1; } }

        public static bool RFStandbyMode_ReadOnly { get { return false; } }

        public static uint RFStandbyMode_ArrayCount { get { return 0; } }

        public static string RFStandbyMode_Description { get { return ("RF Standby Mode enumeration"); } }

        public static uint RFStandbyModePropertyID { get { return RFStandbyMode_PropertyID; } }
        public static uint RFStandbyMode_PropertyID { get { return 0x00010285; } }

        /// <summary>
        /// Range 1..2. An input of 0 is raised to 1, and anything above 2 is lowered to 2.
        /// </summary>
        public byte MuteMode
        {
            get { return _Dialog20Transmitter.MuteMode; }
            set
            {
                if ( value != _Dialog20Transmitter.MuteMode )
                {
                    byte ValueToSet = value;
                    
                    // Force to be within MAX / MIN
                    if ( ValueToSet > 2 )
                        ValueToSet = 2;
                    if ( ValueToSet < 1 )
                        ValueToSet = 1;

                    if (IsValidMuteMode(ValueToSet))
                    {
                            _Dialog20Transmitter.MuteMode = ValueToSet;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("MuteMode");
            }
        }

        public static byte MuteMode_Max { get { return 2; } }

        public static byte MuteMode_Min { get { return 1; } }

        public static byte MuteMode_Default { get { return 1; } }

        public static byte MuteMode_Increment { get { return 1; } }

        public static byte MuteMode_Precision { get { return 1; } }

        public static bool MuteMode_ReadOnly { get { return false; } }

        public static uint MuteMode_ArrayCount { get { return 0; } }

        public static string MuteMode_Description { get { return ("Mute Mode enumeration"); } }

        public static uint MuteModePropertyID { get { return MuteMode_PropertyID; } }
        public static uint MuteMode_PropertyID { get { return 0x00010286; } }

        /// <summary>
        /// Range 1..2 according to the clamp and TransmitRFPower_Min/Max. For example, a 0 arriving
        /// from a payload or XML is stored as 1.
        /// </summary>
        public byte TransmitRFPower
        {
            get { return _Dialog20Transmitter.TransmitRFPower; }
            set
            {
                if ( value != _Dialog20Transmitter.TransmitRFPower )
                {
                    byte ValueToSet = value;
                    
                    // Force to be within MAX / MIN
                    if ( ValueToSet > 2 )
                        ValueToSet = 2;
                    if ( ValueToSet < 1 )
                        ValueToSet = 1;

                    if (IsValidTransmitRFPower(ValueToSet))
                    {
                            _Dialog20Transmitter.TransmitRFPower = ValueToSet;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("TransmitRFPower");
            }
        }

        public static byte TransmitRFPower_Max { get { return 2; } }

        public static byte TransmitRFPower_Min { get { return 1; } }

        public static byte TransmitRFPower_Default { get { return 1; } }

        public static byte TransmitRFPower_Increment { get { return 1; } }

        public static byte TransmitRFPower_Precision { get { return 1; } }

        public static bool TransmitRFPower_ReadOnly { get { return false; } }

        public static uint TransmitRFPower_ArrayCount { get { return 0; } }

        public static string TransmitRFPower_Description { get { return ("Transmitter RF Power:  1, 10 mW  (0 - 1)"); } }

        public static uint TransmitRFPowerPropertyID { get { return TransmitRFPower_PropertyID; } }
        public static uint TransmitRFPower_PropertyID { get { return 0x000102A1; } }

        /// <summary>
        /// Range 0..4. For example, 7 is stored as 4.
        /// </summary>
        public byte TransmitterType
        {
            get { return _Dialog20Transmitter.TransmitterType; }
            set
            {
                if ( value != _Dialog20Transmitter.TransmitterType )
                {
                    byte ValueToSet = value;
                    
                    // Force to be within MAX / MIN
                    if ( ValueToSet > 4 )
                        ValueToSet = 4;
                    if ( ValueToSet < 0 )
                        ValueToSet = 0;

                    if (IsValidTransmitterType(ValueToSet))
                    {
                            _Dialog20Transmitter.TransmitterType = ValueToSet;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("TransmitterType");
            }
        }

        public static byte TransmitterType_Max { get { return 4; } }

        public static byte TransmitterType_Min { get { return 0; } }

        public static byte TransmitterType_Default { get { return 0; } }

        public static byte TransmitterType_Increment { get { return 1; } }

        public static byte TransmitterType_Precision { get { return 1; } }

        /// <summary>
        /// Reported to callers as true, but the setter does not consult it, so SetValue,
        /// SetPayloadData and FromXml still change this field.
        /// </summary>
        public static bool TransmitterType_ReadOnly { get { return true; } }

        public static uint TransmitterType_ArrayCount { get { return 0; } }

        public static string TransmitterType_Description { get { return ("Transmitter Type"); } }

        public static uint TransmitterType_PropertyID { get { return 0x000102A6; } }

        /// <summary>
        /// Range 0..1.
        /// </summary>
        public byte HandheldTXControlsLock
        {
            get { return _Dialog20Transmitter.HandheldTXControlsLock; }
            set
            {
                if ( value != _Dialog20Transmitter.HandheldTXControlsLock )
                {
                    byte ValueToSet = value;
                    
                    // Force to be within MAX / MIN
                    if ( ValueToSet > 1 )
                        ValueToSet = 1;
                    if ( ValueToSet < 0 )
                        ValueToSet = 0;

                    if (IsValidHandheldTXControlsLock(ValueToSet))
                    {
                            _Dialog20Transmitter.HandheldTXControlsLock = ValueToSet;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("HandheldTXControlsLock");
            }
        }

        public static byte HandheldTXControlsLock_Max { get { return 1; } }

        public static byte HandheldTXControlsLock_Min { get { return 0; } }

        public static byte HandheldTXControlsLock_Default { get { return 0; } }

        public static byte HandheldTXControlsLock_Increment { get { return 1; } }

        public static byte HandheldTXControlsLock_Precision { get { return 1; } }

        public static bool HandheldTXControlsLock_ReadOnly { get { return false; } }

        public static uint HandheldTXControlsLock_ArrayCount { get { return 0; } }

        public static string HandheldTXControlsLock_Description { get { return (""); } }

        public static uint HandheldTXControlsLockPropertyID { get { return HandheldTXControlsLock_PropertyID; } }
        public static uint HandheldTXControlsLock_PropertyID { get { return 0x000102D1; } }

        /// <summary>
        /// Range 0..1.
        /// </summary>
        public byte BodyPackTXControlsLock
        {
            get { return _Dialog20Transmitter.BodyPackTXControlsLock; }
            set
            {
                if ( value != _Dialog20Transmitter.BodyPackTXControlsLock )
                {
                    byte ValueToSet = value;
                    
                    // Force to be within MAX / MIN
                    if ( ValueToSet > 1 )
                        ValueToSet = 1;
                    if ( ValueToSet < 0 )
                        ValueToSet = 0;

                    if (IsValidBodyPackTXControlsLock(ValueToSet))
                    {
                            _Dialog20Transmitter.BodyPackTXControlsLock = ValueToSet;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("BodyPackTXControlsLock");
            }
        }

        public static byte BodyPackTXControlsLock_Max { get { return 1; } }

        public static byte BodyPackTXControlsLock_Min { get { return 0; } }

        public static byte BodyPackTXControlsLock_Default { get { return 0; } }

        public static byte BodyPackTXControlsLock_Increment { get { return 1; } }

        public static byte BodyPackTXControlsLock_Precision { get { return 1; } }

        public static bool BodyPackTXControlsLock_ReadOnly { get { return false; } }

        public static uint BodyPackTXControlsLock_ArrayCount { get { return 0; } }

        public static string BodyPackTXControlsLock_Description { get { return (""); } }

        public static uint BodyPackTXControlsLockPropertyID { get { return BodyPackTXControlsLock_PropertyID; } }
        public static uint BodyPackTXControlsLock_PropertyID { get { return 0x000102D2; } }

        /// <summary>
        /// Range 1..3.
        /// </summary>
        public byte PodiumButtonMode
        {
            get { return _Dialog20Transmitter.PodiumButtonMode; }
            set
            {
                if ( value != _Dialog20Transmitter.PodiumButtonMode )
                {
                    byte ValueToSet = value;
                    
                    // Force to be within MAX / MIN
                    if ( ValueToSet > 3 )
                        ValueToSet = 3;
                    if ( ValueToSet < 1 )
                        ValueToSet = 1;

                    if (IsValidPodiumButtonMode(ValueToSet))
                    {
                            _Dialog20Transmitter.PodiumButtonMode = ValueToSet;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("PodiumButtonMode");
            }
        }

        public static byte PodiumButtonMode_Max { get { return 3; } }

        public static byte PodiumButtonMode_Min { get { return 1; } }

        public static byte PodiumButtonMode_Default { get { return 1; } }

        public static byte PodiumButtonMode_Increment { get { return 1; } }

        public static byte PodiumButtonMode_Precision { get { return 1; } }

        public static bool PodiumButtonMode_ReadOnly { get { return false; } }

        public static uint PodiumButtonMode_ArrayCount { get { return 0; } }

        public static string PodiumButtonMode_Description { get { return (""); } }

        public static uint PodiumButtonModePropertyID { get { return PodiumButtonMode_PropertyID; } }
        public static uint PodiumButtonMode_PropertyID { get { return 0x000102D3; } }

        /// <summary>
        /// Range 1..3.
        /// </summary>
        public byte BoundaryButtonMode
        {
            get { return _Dialog20Transmitter.BoundaryButtonMode; }
            set
            {
                if ( value != _Dialog20Transmitter.BoundaryButtonMode )
                {
                    byte ValueToSet = value;
                    
                    // Force to be within MAX / MIN
                    if ( ValueToSet > 3 )
                        ValueToSet = 3;
                    if ( ValueToSet < 1 )
                        ValueToSet = 1;

                    if (IsValidBoundaryButtonMode(ValueToSet))
                    {
                            _Dialog20Transmitter.BoundaryButtonMode = ValueToSet;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("BoundaryButtonMode");
            }
        }

        public static byte BoundaryButtonMode_Max { get { return 3; } }

        public static byte BoundaryButtonMode_Min { get { return 1; } }

        public static byte BoundaryButtonMode_Default { get { return 1; } }

        public static byte BoundaryButtonMode_Increment { get { return 1; } }

        public static byte BoundaryButtonMode_Precision { get { return 1; } }

        public static bool BoundaryButtonMode_ReadOnly { get { return false; } }

        public static uint BoundaryButtonMode_ArrayCount { get { return 0; } }

        public static string BoundaryButtonMode_Description { get { return (""); } }

        public static uint BoundaryButtonModePropertyID { get { return BoundaryButtonMode_PropertyID; } }
        public static uint BoundaryButtonMode_PropertyID { get { return 0x000102D4; } }

        /// <summary>
        /// Range 1..2.
        /// </summary>
        public byte LEDMode
        {
            get { return _Dialog20Transmitter.LEDMode; }
            set
            {
                if ( value != _Dialog20Transmitter.LEDMode )
                {
                    byte ValueToSet = value;
                    
                    // Force to be within MAX / MIN
                    if ( ValueToSet > 2 )
                        ValueToSet = 2;
                    if ( ValueToSet < 1 )
                        ValueToSet = 1;

                    if (IsValidLEDMode(ValueToSet))
                    {
                            _Dialog20Transmitter.LEDMode = ValueToSet;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("LEDMode");
            }
        }

        public static byte LEDMode_Max { get { return 2; } }

        public static byte LEDMode_Min { get { return 1; } }

        public static byte LEDMode_Default { get { return 1; } }

        public static byte LEDMode_Increment { get { return 1; } }

        public static byte LEDMode_Precision { get { return 1; } }

        public static bool LEDMode_ReadOnly { get { return false; } }

        public static uint LEDMode_ArrayCount { get { return 0; } }

        public static string LEDMode_Description { get { return ("Rx Mute LED Control  0 = Normal, 1 = GPIO"); } }

        public static uint LEDModePropertyID { get { return LEDMode_PropertyID; } }
        public static uint LEDMode_PropertyID { get { return 0x000102D9; } }

        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// Another alias that reads and writes LocationID.
        /// </summary>
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// Plain get and set with no clamping and no PropertyChanged event.
        /// </summary>
        public CLocationID LocationID
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }

        #endregion // Properties

        #region Methods

        /// <summary>
        /// Assigns each field through its setter, so the values are validated and, if anyone is
        /// subscribed, notified one by one. The numbers match the _Default descriptors.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = 0; 
            PowerSwitchMode = 1; 
            LowCut = 0; 
            RFStandbyMode = 0; 
            MuteMode = 1; 
            TransmitRFPower = 1; 
            TransmitterType = 0; 
            HandheldTXControlsLock = 0; 
            BodyPackTXControlsLock = 0; 
            PodiumButtonMode = 1; 
            BoundaryButtonMode = 1; 
            LEDMode = 1; 

            // Delegates the address reset to the CLocationID object itself.
            LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Copies field by field through the setters, so the target clamps again and raises one
        /// event per field. dialog20transmitter must not be null. ID is always copied here, whereas
        /// SetPayloadData and FromXml keep the target's own ID when isCopy is set.
        /// </summary>
        public void SetValues(CD20Transmitter dialog20transmitter)
        {
            ID = dialog20transmitter.ID;
            PowerSwitchMode = dialog20transmitter.PowerSwitchMode;
            LowCut = dialog20transmitter.LowCut;
            RFStandbyMode = dialog20transmitter.RFStandbyMode;
            MuteMode = dialog20transmitter.MuteMode;
            TransmitRFPower = dialog20transmitter.TransmitRFPower;
            TransmitterType = dialog20transmitter.TransmitterType;
            HandheldTXControlsLock = dialog20transmitter.HandheldTXControlsLock;
            BodyPackTXControlsLock = dialog20transmitter.BodyPackTXControlsLock;
            PodiumButtonMode = dialog20transmitter.PodiumButtonMode;
            BoundaryButtonMode = dialog20transmitter.BoundaryButtonMode;
            LEDMode = dialog20transmitter.LEDMode;
            
            // Builds a new CLocationID from the source's address rather than assigning the
            // source's instance.
            LocationID = new CLocationID( dialog20transmitter.LocationID );
        }

        /// <summary>
        /// Compares the raw struct fields and then the addresses with CLocationID.Equals. A null or
        /// non-CD20Transmitter argument gives false because the is test fails first, and the
        /// &amp;&amp; chain stops at the first difference.
        /// </summary>
        public override bool Equals(object other)
        {
            return ((other is CD20Transmitter) &&
                    (this._Dialog20Transmitter.ID == ((CD20Transmitter)other)._Dialog20Transmitter.ID) &&
                    (this._Dialog20Transmitter.PowerSwitchMode == ((CD20Transmitter)other)._Dialog20Transmitter.PowerSwitchMode) &&
                    (this._Dialog20Transmitter.LowCut == ((CD20Transmitter)other)._Dialog20Transmitter.LowCut) &&
                    (this._Dialog20Transmitter.RFStandbyMode == ((CD20Transmitter)other)._Dialog20Transmitter.RFStandbyMode) &&
                    (this._Dialog20Transmitter.MuteMode == ((CD20Transmitter)other)._Dialog20Transmitter.MuteMode) &&
                    (this._Dialog20Transmitter.TransmitRFPower == ((CD20Transmitter)other)._Dialog20Transmitter.TransmitRFPower) &&
                    (this._Dialog20Transmitter.TransmitterType == ((CD20Transmitter)other)._Dialog20Transmitter.TransmitterType) &&
                    (this._Dialog20Transmitter.HandheldTXControlsLock == ((CD20Transmitter)other)._Dialog20Transmitter.HandheldTXControlsLock) &&
                    (this._Dialog20Transmitter.BodyPackTXControlsLock == ((CD20Transmitter)other)._Dialog20Transmitter.BodyPackTXControlsLock) &&
                    (this._Dialog20Transmitter.PodiumButtonMode == ((CD20Transmitter)other)._Dialog20Transmitter.PodiumButtonMode) &&
                    (this._Dialog20Transmitter.BoundaryButtonMode == ((CD20Transmitter)other)._Dialog20Transmitter.BoundaryButtonMode) &&
                    (this._Dialog20Transmitter.LEDMode == ((CD20Transmitter)other)._Dialog20Transmitter.LEDMode) &&
                    this._LocationID.Equals( ((CD20Transmitter)other)._LocationID ));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Joins the field checks with ||, so it returns true as soon as any single field passes
        /// its check, and the remaining checks are skipped.
        /// </summary>
        public virtual bool IsValid()
        {
            return ( IsValidID( _Dialog20Transmitter.ID ) ||
                     IsValidPowerSwitchMode( _Dialog20Transmitter.PowerSwitchMode ) ||
                     IsValidLowCut( _Dialog20Transmitter.LowCut ) ||
                     IsValidRFStandbyMode( _Dialog20Transmitter.RFStandbyMode ) ||
                     IsValidMuteMode( _Dialog20Transmitter.MuteMode ) ||
                     IsValidTransmitRFPower( _Dialog20Transmitter.TransmitRFPower ) ||
                     IsValidTransmitterType( _Dialog20Transmitter.TransmitterType ) ||
                     IsValidHandheldTXControlsLock( _Dialog20Transmitter.HandheldTXControlsLock ) ||
                     IsValidBodyPackTXControlsLock( _Dialog20Transmitter.BodyPackTXControlsLock ) ||
                     IsValidPodiumButtonMode( _Dialog20Transmitter.PodiumButtonMode ) ||
                     IsValidBoundaryButtonMode( _Dialog20Transmitter.BoundaryButtonMode ) ||
                     IsValidLEDMode( _Dialog20Transmitter.LEDMode ) );
        }

        /// <summary>
        /// Builds the binary form. The data is the 4-byte ID, then the eleven byte fields in struct
        /// order, then the serialised LocationID payload. Any exception while building is caught
        /// and reported as false, and payload then holds whatever was written up to that point.
        /// </summary>
        public virtual bool GetPayloadData( out C1Packet.SPayload payload )
        {
            bool bGood = true;

            // The header is initialised with the Dialog20Transmitter data type before anything
            // else, so the out parameter is assigned even if a later step throws.
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.Dialog20Transmitter, 10);

            try
            {
                C1Packet.SPayload LIPayload;

                // The address is serialised first because its length is needed to size the buffer.
                _LocationID.GetPayloadData( out LIPayload );

                uint NextIndex = 0;

                // Size is 4 + 11 + the address payload length. For example, a 20-byte address
                // payload gives a 35-byte buffer.
                uint PayloadSize = Convert.ToUInt32( ( sizeof( uint )*1 ) + ( sizeof( byte )*11 ) + LIPayload.Header.PayloadLength );

                payload.Payload = new byte[PayloadSize];

                // BitConverter writes the ID in the machine's byte order, and SetPayloadData reads
                // it back with BitConverter.ToUInt32 in that same order.
                Buffer.BlockCopy( BitConverter.GetBytes( _Dialog20Transmitter.ID ), 0, payload.Payload, (int)NextIndex, sizeof( uint ) );
                NextIndex += sizeof( uint );
                // Each byte field is widened to short and only the first byte of the two-byte
                // result is copied. On a little-endian machine that first byte is the value
                // itself, e.g. 3 gives bytes 03 00 and 03 is written.
                Buffer.BlockCopy( BitConverter.GetBytes( (short)_Dialog20Transmitter.PowerSwitchMode ), 0, payload.Payload, (int)NextIndex, sizeof( byte ) );
                NextIndex += sizeof( byte );
                Buffer.BlockCopy( BitConverter.GetBytes( (short)_Dialog20Transmitter.LowCut ), 0, payload.Payload, (int)NextIndex, sizeof( byte ) );
                NextIndex += sizeof( byte );
                Buffer.BlockCopy( BitConverter.GetBytes( (short)_Dialog20Transmitter.RFStandbyMode ), 0, payload.Payload, (int)NextIndex, sizeof( byte ) );
                NextIndex += sizeof( byte );
                Buffer.BlockCopy( BitConverter.GetBytes( (short)_Dialog20Transmitter.MuteMode ), 0, payload.Payload, (int)NextIndex, sizeof( byte ) );
                NextIndex += sizeof( byte );
                Buffer.BlockCopy( BitConverter.GetBytes( (short)_Dialog20Transmitter.TransmitRFPower ), 0, payload.Payload, (int)NextIndex, sizeof( byte ) );
                NextIndex += sizeof( byte );
                Buffer.BlockCopy( BitConverter.GetBytes( (short)_Dialog20Transmitter.TransmitterType ), 0, payload.Payload, (int)NextIndex, sizeof( byte ) );
                NextIndex += sizeof( byte );
                Buffer.BlockCopy( BitConverter.GetBytes( (short)_Dialog20Transmitter.HandheldTXControlsLock ), 0, payload.Payload, (int)NextIndex, sizeof( byte ) );
                NextIndex += sizeof( byte );
                Buffer.BlockCopy( BitConverter.GetBytes( (short)_Dialog20Transmitter.BodyPackTXControlsLock ), 0, payload.Payload, (int)NextIndex, sizeof( byte ) );
                NextIndex += sizeof( byte );
                Buffer.BlockCopy( BitConverter.GetBytes( (short)_Dialog20Transmitter.PodiumButtonMode ), 0, payload.Payload, (int)NextIndex, sizeof( byte ) );
                NextIndex += sizeof( byte );
                Buffer.BlockCopy( BitConverter.GetBytes( (short)_Dialog20Transmitter.BoundaryButtonMode ), 0, payload.Payload, (int)NextIndex, sizeof( byte ) );
                NextIndex += sizeof( byte );
                Buffer.BlockCopy( BitConverter.GetBytes( (short)_Dialog20Transmitter.LEDMode ), 0, payload.Payload, (int)NextIndex, sizeof( byte ) );
                // After the eleven single bytes, NextIndex is 15, the offset where the address
                // bytes begin.
                NextIndex += sizeof( byte );

                // Appends the address as a byte array. SetPayloadData parses it back from offset
                // 15 with ByteArrayToPayload.
                C1Packet.PayloadToByteArray( LIPayload ).CopyTo( payload.Payload, (int)NextIndex );
                NextIndex += LIPayload.Header.PayloadLength;

                C1Packet.CalculatePayloadLength( ref payload );
            }
            catch
            {
                bGood = false;
            }

            return ( bGood );
        }

        /// <summary>
        /// Reverses GetPayloadData: the ID, the eleven bytes in the same order, then the embedded
        /// address payload. It returns false without reading when the payload type is not
        /// Dialog20Transmitter. It also returns false when reading throws, e.g. for data shorter
        /// than 15 bytes, and fields set before the failure keep their new values.
        /// </summary>
        public virtual bool SetPayloadData( C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true )
        {
            bool bGood = true;


            if ( payload.Header.PayloadType == (ushort)Constants.EDataType.Dialog20Transmitter )
            {
                try
                {
                    // Suppresses the per-field events during a bulk load when the caller asks.
                    if (!sendNotifications)
                        _SendNotification = false;

                    uint NextIndex = 0;

                    // With isCopy, this object keeps its own ID and address and takes only the
                    // settings. The four ID bytes are still skipped so the later offsets stay
                    // aligned.
                    if ( !isCopy )
                    {
                        this.ID = BitConverter.ToUInt32( payload.Payload, (int)NextIndex );
                    }
                    NextIndex += sizeof( uint );
                    // Each byte passes through its setter, so out-of-range wire values are
                    // clamped. For example, a PowerSwitchMode byte of 0 is stored as 1.
                    this.PowerSwitchMode = payload.Payload[NextIndex++];
                    this.LowCut = payload.Payload[NextIndex++];
                    this.RFStandbyMode = payload.Payload[NextIndex++];
                    this.MuteMode = payload.Payload[NextIndex++];
                    this.TransmitRFPower = payload.Payload[NextIndex++];
                    this.TransmitterType = payload.Payload[NextIndex++];
                    this.HandheldTXControlsLock = payload.Payload[NextIndex++];
                    this.BodyPackTXControlsLock = payload.Payload[NextIndex++];
                    this.PodiumButtonMode = payload.Payload[NextIndex++];
                    this.BoundaryButtonMode = payload.Payload[NextIndex++];
                    this.LEDMode = payload.Payload[NextIndex++];

                    // Parsing starts at offset 15, directly after the eleven byte fields.
                    C1Packet.SPayload LIPayload = C1Packet.ByteArrayToPayload( payload.Payload, ref NextIndex );

                    if (!isCopy)
                    {
                        // The address is loaded with the same notification choice as this object.
                        _LocationID.SetPayloadData( LIPayload, isCopy, sendNotifications );
                    }

                    // Notifications are turned back on here when the whole try block completes,
                    // and in the catch block when it does not.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // One event named after the whole record replaces the per-field events
                        // suppressed above.
                        OnPropertyChanged("Dialog20Transmitter");
                    }
                }
                catch
                {
                    if (!sendNotifications)
                        _SendNotification = true;
                    // No summary event is raised on failure.
                    bGood = false;
                }
            }
            else
            {
                // Wrong data type: nothing is read and the notification flag is left untouched.
                bGood = false;
            }

            return ( bGood );
        }

        /// <summary>
        /// Alias that forwards both arguments to SetLocationNodes.
        /// </summary>
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// Builds this object's address from its parent's chain. It copies nodes into an array one
        /// slot longer and puts a node for this object, with its current ID and the
        /// Dialog20Transmitter type, in the last slot. For example, a parent chain of 2 nodes gives
        /// 3, the third being this object. With addNode false, nothing changes; with addNode true,
        /// nodes must not be null.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode CurrentNode = new CIDNode();
                CurrentNode.ObjectID = ID;
                CurrentNode.Type = (uint)Constants.EDataType.Dialog20Transmitter;

                // Array length is one more than the parent chain.
                uint NewNodeNumber = Convert.ToUInt32(nodes.Length + 1);
                CIDNode[] NewIDNodes = new CIDNode[NewNodeNumber];

                for (int i = 0; i < nodes.Length; ++i)
                {
                    NewIDNodes[i] = nodes[i];
                }
                NewIDNodes[NewIDNodes.Length - 1] = CurrentNode;

                // Every address built here gets version number 1.
                _LocationID.VersionNumber  =1;
                _LocationID.IDNode = NewIDNodes;

                C1Packet.SPayload TempPayload;
                LocationID.GetPayloadData(out TempPayload);
                // TotalSize comes from a fresh serialisation of the address, so it reflects the
                // new node array just assigned.
                LocationID.TotalSize = TempPayload.Header.PayloadLength;
            }
        }

        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Matches this object's node chain as a prefix of locationid. An exact match returns this
        /// object, and a longer match goes to GetLocalObjectFromChild. For example, with 3 own
        /// nodes, a 3-node request with equal nodes returns this, and a 5-node request whose first
        /// 3 nodes match goes to the child hook.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object RetVal = null;

            CLocationID MyLocationID = LocationID;

            // A request shorter than this object's own chain cannot address it or anything below
            // it, so null is returned.
            if (MyLocationID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool bMatch = true;

                for (int i = 0; i < MyLocationID.IDNode.Length; ++i)
                {
                    // Compares node by node with CIDNode.Equals and stops at the first difference.
                    if ( !MyLocationID.IDNode[i].Equals( locationid.IDNode[i] ) )
                    {
                        bMatch = false;
                        break;
                    }
                }

                if (bMatch)
                {
                    if (locationid.IDNode.Length > MyLocationID.IDNode.Length)
                    {
                        // Extra nodes name something below this object. The base hook returns
                        // null, so only an overriding class can resolve them.
                        RetVal = GetLocalObjectFromChild( locationid );
                    }
                    else
                    {
                        RetVal = this;
                    }
                }
            }

            return RetVal;
        }

        /// <summary>
        /// Same prefix rule as GetLocalObject. On an exact match, the values are copied from obj
        /// only when it is a CD20Transmitter; any other type returns false. SetValues replaces
        /// LocationID with a copy of the source's.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool bGood = false;

            CLocationID MyLocationID = LocationID;

            // Same length test as GetLocalObject: a shorter request cannot address this object, so
            // false is returned.
            if (MyLocationID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool bMatch = true;

                for (int i = 0; i < MyLocationID.IDNode.Length; ++i)
                {
                    if ( MyLocationID.IDNode[i] != locationid.IDNode[i] )
                    {
                        bMatch = false;
                        break;
                    }
                }

                if (bMatch)
                {
                    if (locationid.IDNode.Length > MyLocationID.IDNode.Length)
                    {
                        // The base hook returns false, so deeper addresses succeed only in an
                        // overriding class.
                        bGood = SetLocalObjectToChild(locationid, obj);
                    }
                    else if (obj is CD20Transmitter)
                    {
                        CD20Transmitter test = (CD20Transmitter)obj;
                        SetValues(test);
                        bGood = true;
                    }
                }
            }

            return bGood;
        }

        /// <summary>
        /// Resolves the address first. If it names a CD20Transmitter, propertyid is matched against
        /// the _PropertyID constants and an unrecognised ID yields null. Any other resolved object
        /// is called through dynamic binding, so it must expose a matching GetValue at run time or
        /// a RuntimeBinderException is thrown.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object RetVal = null;
            dynamic localobj = GetLocalObject(locationid);

            if (localobj != null)
            {
                // The as cast yields null for other types, which sends the call to the dynamic
                // branch below.
                CD20Transmitter test = localobj as CD20Transmitter;
                if (test != null)
                {
                    // The values come back boxed in their own types, a uint for ID and a byte for
                    // the rest. For example, PowerSwitchMode's ID returns a boxed byte, so callers
                    // must unbox it as byte, not int.
                    switch (propertyid)
                    {
                        case 0x0000009A:
                            RetVal = ID;
                            break;
                        case 0x00010281:
                            RetVal = PowerSwitchMode;
                            break;
                        case 0x00010282:
                            RetVal = LowCut;
                            break;
                        case 0x00010285:
                            RetVal = RFStandbyMode;
                            break;
                        case 0x00010286:
                            RetVal = MuteMode;
                            break;
                        case 0x000102A1:
                            RetVal = TransmitRFPower;
                            break;
                        case 0x000102A6:
                            RetVal = TransmitterType;
                            break;
                        case 0x000102D1:
                            RetVal = HandheldTXControlsLock;
                            break;
                        case 0x000102D2:
                            RetVal = BodyPackTXControlsLock;
                            break;
                        case 0x000102D3:
                            RetVal = PodiumButtonMode;
                            break;
                        case 0x000102D4:
                            RetVal = BoundaryButtonMode;
                            break;
                        case 0x000102D9:
                            RetVal = LEDMode;
                            break;
                    }
                }
                else
                {
                    RetVal = localobj.GetValue( locationid, propertyid );
                }
            }

            return RetVal;
        }

        /// <summary>
        /// Alias for SetValue.
        /// </summary>
        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        /// <summary>
        /// Alias for GetValue.
        /// </summary>
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// Mirrors GetValue. Values are converted with Convert.ToUInt32 or Convert.ToByte, which
        /// throw on non-numeric or out-of-range input, e.g. 300 for a byte field gives
        /// OverflowException. The converted value then passes through its setter, so 9 sent for
        /// PowerSwitchMode is stored as 3.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool bReturn = false;
            dynamic localobj = GetLocalObject(locationid);

            if (localobj != null)
            {
                CD20Transmitter test = localobj as CD20Transmitter;
                if ( test != null )
                {
                    switch (propertyid)
                    {
                        case 0x0000009A:
                            ID = Convert.ToUInt32(value);
                            break;
                        case 0x00010281:
                            PowerSwitchMode = Convert.ToByte(value);
                            break;
                        case 0x00010282:
                            LowCut = Convert.ToByte(value);
                            break;
                        case 0x00010285:
                            RFStandbyMode = Convert.ToByte(value);
                            break;
                        case 0x00010286:
                            MuteMode = Convert.ToByte(value);
                            break;
                        case 0x000102A1:
                            TransmitRFPower = Convert.ToByte(value);
                            break;
                        case 0x000102A6:
                            TransmitterType = Convert.ToByte(value);
                            break;
                        case 0x000102D1:
                            HandheldTXControlsLock = Convert.ToByte(value);
                            break;
                        case 0x000102D2:
                            BodyPackTXControlsLock = Convert.ToByte(value);
                            break;
                        case 0x000102D3:
                            PodiumButtonMode = Convert.ToByte(value);
                            break;
                        case 0x000102D4:
                            BoundaryButtonMode = Convert.ToByte(value);
                            break;
                        case 0x000102D9:
                            LEDMode = Convert.ToByte(value);
                            break;
                    }

                    // True is returned for any propertyid once the address resolves to a
                    // CD20Transmitter, including IDs that no case matches, so true does not
                    // confirm that a field changed.
                    bReturn = true;
                }
                else
                {
                    // Dynamic dispatch, so a resolved object without a SetValue of this shape
                    // fails at run time rather than at compile time.
                    bReturn = localobj.SetValue(locationid, propertyid, value);
                }
            }

            return bReturn;
        }

        /// <summary>
        /// Writes the raw field values as attributes of a new element and appends that element to
        /// rootNode only when every step succeeds. Exceptions are reported as false instead of
        /// being thrown.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool bResult = true;

            try
            {
                // For example, name "Rx" gives the element name "Rx_Dialog20Transmitter", and an
                // empty name gives "Dialog20Transmitter".
                XElement Dialog20TransmitterNode = new XElement((name == "") ? "Dialog20Transmitter" : name + "_Dialog20Transmitter");

                // FromXml parses this attribute back but does not store its value.
                Dialog20TransmitterNode.SetAttributeValue("XmlArrayIndex", index);

                Dialog20TransmitterNode.SetAttributeValue("ID", _Dialog20Transmitter.ID);
                Dialog20TransmitterNode.SetAttributeValue("PowerSwitchMode", _Dialog20Transmitter.PowerSwitchMode);
                Dialog20TransmitterNode.SetAttributeValue("LowCut", _Dialog20Transmitter.LowCut);
                Dialog20TransmitterNode.SetAttributeValue("RFStandbyMode", _Dialog20Transmitter.RFStandbyMode);
                Dialog20TransmitterNode.SetAttributeValue("MuteMode", _Dialog20Transmitter.MuteMode);
                Dialog20TransmitterNode.SetAttributeValue("TransmitRFPower", _Dialog20Transmitter.TransmitRFPower);
                Dialog20TransmitterNode.SetAttributeValue("TransmitterType", _Dialog20Transmitter.TransmitterType);
                Dialog20TransmitterNode.SetAttributeValue("HandheldTXControlsLock", _Dialog20Transmitter.HandheldTXControlsLock);
                Dialog20TransmitterNode.SetAttributeValue("BodyPackTXControlsLock", _Dialog20Transmitter.BodyPackTXControlsLock);
                Dialog20TransmitterNode.SetAttributeValue("PodiumButtonMode", _Dialog20Transmitter.PodiumButtonMode);
                Dialog20TransmitterNode.SetAttributeValue("BoundaryButtonMode", _Dialog20Transmitter.BoundaryButtonMode);
                Dialog20TransmitterNode.SetAttributeValue("LEDMode", _Dialog20Transmitter.LEDMode);

                // Preserved attributes follow the known ones. SetAttributeValue replaces any
                // attribute of the same name instead of adding a duplicate.
                foreach (XAttribute a in _UnknownAttributes)
                    Dialog20TransmitterNode.SetAttributeValue(a.Name, a.Value);

                // The resulting order is known attributes, preserved attributes, the LocationID
                // child, then preserved children.
                bResult = _LocationID.ToXml(ref Dialog20TransmitterNode, "LocationID");

                // Returns before rootNode.Add, so a partly built element is never attached.
                if ( !bResult )
                    return(bResult);

                foreach (System.Xml.Linq.XElement e in _UnknownNodes)
                    Dialog20TransmitterNode.Add(e);

                rootNode.Add(Dialog20TransmitterNode);
            }
            catch
            {
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// Reads attributes by local name through the setters, keeps unknown ones, then loads the
        /// LocationID child and keeps any other children. Attribute conversion errors are rethrown
        /// as exceptions, while a failed address load returns false.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool bResult = true;

            // Cleared first so extras from an earlier load are not written out again by ToXml.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            // As in SetPayloadData, per-field events are suppressed for the bulk load when the
            // caller asks.
            if (!sendNotifications)
                _SendNotification = false;

            // An attribute value that is not a number makes Convert throw FormatException, and
            // that exception is passed on to the caller.
            try
            {
            foreach (XAttribute XMLAttr in rootNode.Attributes())
            {
                switch (XMLAttr.Name.LocalName)
                {
                    // isCopy keeps the current ID, as in SetPayloadData. Unlike SetPayloadData,
                    // the address below is still loaded.
                    case "ID" :
                        if ( !isCopy )
                            ID = Convert.ToUInt32( XMLAttr.Value );
                        break;
                    case "PowerSwitchMode" :
                        // Convert.ToByte parses decimal text, and the setter then clamps the
                        // result, so "9" is stored as 3 and "300" throws OverflowException.
                        PowerSwitchMode = Convert.ToByte( XMLAttr.Value );
                        break;
                    case "LowCut" :
                        LowCut = Convert.ToByte( XMLAttr.Value );
                        break;
                    case "RFStandbyMode" :
                        RFStandbyMode = Convert.ToByte( XMLAttr.Value );
                        break;
                    case "MuteMode" :
                        MuteMode = Convert.ToByte( XMLAttr.Value );
                        break;
                    case "TransmitRFPower" :
                        TransmitRFPower = Convert.ToByte( XMLAttr.Value );
                        break;
                    case "TransmitterType" :
                        TransmitterType = Convert.ToByte( XMLAttr.Value );
                        break;
                    case "HandheldTXControlsLock" :
                        HandheldTXControlsLock = Convert.ToByte( XMLAttr.Value );
                        break;
                    case "BodyPackTXControlsLock" :
                        BodyPackTXControlsLock = Convert.ToByte( XMLAttr.Value );
                        break;
                    case "PodiumButtonMode" :
                        PodiumButtonMode = Convert.ToByte( XMLAttr.Value );
                        break;
                    case "BoundaryButtonMode" :
                        BoundaryButtonMode = Convert.ToByte( XMLAttr.Value );
                        break;
                    case "LEDMode" :
                        LEDMode = Convert.ToByte( XMLAttr.Value );
                        break;
                    case "XmlArrayIndex":
                        // Parsed only so that non-numeric text throws here like the other
                        // attributes; the value is discarded.
                        Convert.ToUInt32(XMLAttr.Value);
                        break;
                    default :
                        // Kept by reference so ToXml can write it back.
                        _UnknownAttributes.Add( XMLAttr );
                        break;
                }
            }
            }
            catch
            {
                if (!sendNotifications)
                    _SendNotification = true;
                // Rethrows the same exception with its original stack trace, after the flag has
                // been restored.
                throw;
            }

            // Errors from here on are reported through the return value rather than by throwing.
            foreach (XElement element in rootNode.Nodes())
            {
                switch ( element.Name.LocalName )
                {
                    case "LocationID" :
                    // Either element name is accepted for the address.
                    case "LocationID_LocationID" :
                        {
                            // The address loads with isCopy false and notifications on, whatever
                            // arguments this call was given.
                            bResult = _LocationID.FromXml( element, "", false, true );

                            // On failure the notification flag is restored before returning.
                            if ( !bResult )
                            {
                                if (!sendNotifications)
                                    _SendNotification = true;
                                return( bResult );
                            }
                        }
                        break;
                    default :
                        // Any other child element is kept for ToXml.
                        _UnknownNodes.Add( element );
                        break;
                }

            }

            if (!sendNotifications)
            {
                _SendNotification = true;
                // One summary event replaces the per-field events suppressed during the load.
                OnPropertyChanged("Dialog20Transmitter");
            }

            return bResult;
        }

        /// <summary>
        /// Drops the preserved extras here and in the address, so the next ToXml writes only known
        /// content.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            LocationID.ClearExtraNodes();
        }
        
        /// <summary>
        /// Sets the flag here and in the address together. Unlike the temporary suppression in
        /// SetPayloadData and FromXml, it stays as set until changed again.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            _LocationID.SetSendNotification(send);
        }

        #endregion // Methods

        #region Valid Range Related

        /// <summary>
        /// The range spans every uint and the increment is 1, so any value passes. For example, 42
        /// gives 42 % 1 = 0 and is accepted.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool bResult = true;

            if (id < 0x00000000 || id > uint.MaxValue)
            {
                bResult = false;
            }
            else if ((id - ID_Min) % ID_Increment != 0 && id != ID_Max)
            {
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// Checks the range first, then requires the value to sit on a step from Min, letting Max
        /// through even when it is off-step. With an increment of 1 the remainder is always 0, so
        /// only the range decides: 2 passes, while 0 and 4 fail.
        /// </summary>
        protected bool IsValidPowerSwitchMode(byte powerswitchmode)
        {
            bool bResult = true;

            if (powerswitchmode < 1 || powerswitchmode > PowerSwitchMode_Max)
            {
                bResult = false;
            }
            else if ((powerswitchmode - PowerSwitchMode_Min) % PowerSwitchMode_Increment != 0 && powerswitchmode != PowerSwitchMode_Max)
            {
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// Range 0..1, with the same step rule; with an increment of 1, only the range decides.
        /// </summary>
        protected bool IsValidLowCut(byte lowcut)
        {
            bool bResult = true;

            if (lowcut < 0 || lowcut > LowCut_Max)
            {
                bResult = false;
            }
            else if ((lowcut - LowCut_Min) % LowCut_Increment != 0 && lowcut != LowCut_Max)
            {
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// Range 0..1; only the range decides with an increment of 1.
        /// </summary>
        protected bool IsValidRFStandbyMode(byte rfstandbymode)
        {
            bool bResult = true;

            if (rfstandbymode < 0 || rfstandbymode > RFStandbyMode_Max)
            {
                bResult = false;
            }
            else if ((rfstandbymode - RFStandbyMode_Min) % RFStandbyMode_Increment != 0 && rfstandbymode != RFStandbyMode_Max)
            {
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// Range 1..2. For example, 0 and 3 fail.
        /// </summary>
        protected bool IsValidMuteMode(byte mutemode)
        {
            bool bResult = true;

            if (mutemode < 1 || mutemode > MuteMode_Max)
            {
                bResult = false;
            }
            else if ((mutemode - MuteMode_Min) % MuteMode_Increment != 0 && mutemode != MuteMode_Max)
            {
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// Range 1..2, checked the same way as MuteMode.
        /// </summary>
        protected bool IsValidTransmitRFPower(byte transmitrfpower)
        {
            bool bResult = true;

            if (transmitrfpower < 1 || transmitrfpower > TransmitRFPower_Max)
            {
                bResult = false;
            }
            else if ((transmitrfpower - TransmitRFPower_Min) % TransmitRFPower_Increment != 0 && transmitrfpower != TransmitRFPower_Max)
            {
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// Range 0..4. For example, 5 fails.
        /// </summary>
        protected bool IsValidTransmitterType(byte transmittertype)
        {
            bool bResult = true;

            if (transmittertype < 0 || transmittertype > TransmitterType_Max)
            {
                bResult = false;
            }
            else if ((transmittertype - TransmitterType_Min) % TransmitterType_Increment != 0 && transmittertype != TransmitterType_Max)
            {
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// Range 0..1.
        /// </summary>
        protected bool IsValidHandheldTXControlsLock(byte handheldtxcontrolslock)
        {
            bool bResult = true;

            if (handheldtxcontrolslock < 0 || handheldtxcontrolslock > HandheldTXControlsLock_Max)
            {
                bResult = false;
            }
            else if ((handheldtxcontrolslock - HandheldTXControlsLock_Min) % HandheldTXControlsLock_Increment != 0 && handheldtxcontrolslock != HandheldTXControlsLock_Max)
            {
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// Range 0..1.
        /// </summary>
        protected bool IsValidBodyPackTXControlsLock(byte bodypacktxcontrolslock)
        {
            bool bResult = true;

            if (bodypacktxcontrolslock < 0 || bodypacktxcontrolslock > BodyPackTXControlsLock_Max)
            {
                bResult = false;
            }
            else if ((bodypacktxcontrolslock - BodyPackTXControlsLock_Min) % BodyPackTXControlsLock_Increment != 0 && bodypacktxcontrolslock != BodyPackTXControlsLock_Max)
            {
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// Range 1..3.
        /// </summary>
        protected bool IsValidPodiumButtonMode(byte podiumbuttonmode)
        {
            bool bResult = true;

            if (podiumbuttonmode < 1 || podiumbuttonmode > PodiumButtonMode_Max)
            {
                bResult = false;
            }
            else if ((podiumbuttonmode - PodiumButtonMode_Min) % PodiumButtonMode_Increment != 0 && podiumbuttonmode != PodiumButtonMode_Max)
            {
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// Range 1..3.
        /// </summary>
        protected bool IsValidBoundaryButtonMode(byte boundarybuttonmode)
        {
            bool bResult = true;

            if (boundarybuttonmode < 1 || boundarybuttonmode > BoundaryButtonMode_Max)
            {
                bResult = false;
            }
            else if ((boundarybuttonmode - BoundaryButtonMode_Min) % BoundaryButtonMode_Increment != 0 && boundarybuttonmode != BoundaryButtonMode_Max)
            {
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// Range 1..2.
        /// </summary>
        protected bool IsValidLEDMode(byte ledmode)
        {
            bool bResult = true;

            if (ledmode < 1 || ledmode > LEDMode_Max)
            {
                bResult = false;
            }
            else if ((ledmode - LEDMode_Min) % LEDMode_Increment != 0 && ledmode != LEDMode_Max)
            {
                bResult = false;
            }

            return bResult;
        }


        #endregion // Valid Range Related

        #region Temporary Wireless Hack

        /// <summary>
        /// Compares only the address using CLocationID.Equals, without the settings that Equals
        /// also checks.
        /// </summary>
        public bool LocationIDEquals( CLocationID other )
        {
            return ( _LocationID.Equals( other ) );
        }

        #endregion // Temporary Wireless Hack

        #region Low-Level

        #region Inherited Methods

        /// <summary>
        /// The base object has no children, so a deeper address resolves to null unless a derived
        /// class overrides this to search its children.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            return null;
        }

        /// <summary>
        /// Same as GetLocalObjectFromChild: without an override, writes to a deeper address report
        /// false.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            return false;
        }

        #endregion // Inherited Methods

        #region INotifyPropertyChanged

        /// <summary>
        /// Handlers receive this object as the sender and the property name, or
        /// "Dialog20Transmitter" after a bulk load.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached and _SendNotification is true. Every
        /// setter and both bulk loaders report through here.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ( PropertyChanged != null && _SendNotification)
            {
                PropertyChanged( this, new PropertyChangedEventArgs( name ) );
            }
        }
        #endregion // INotifyPropertyChanged

        #endregion // Low-Level

    }
}
