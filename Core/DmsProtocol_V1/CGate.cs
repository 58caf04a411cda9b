/*
 * Holds one gate's settings (ratio, mode, hold, off attenuation, decay rate, ambient level, ID and
 * three enable flags) in a private struct. It moves them between properties, a binary payload,
 * XML, and location-addressed get and set calls. Setters check each value against its range and
 * step, store only what passes, and then raise PropertyChanged while notifications are on. Gates
 * built by the copy, payload or byte-array constructors subscribe CGate_PropertyChanged, which
 * turns notifications into commands for CommandConsumer. Bulk loads can silence per-field
 * notifications and raise one "Gate" notification that resends the settings as a batch.
 */
using PelreTix;
using CommonResources;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// A gate object addressed by a CLocationID. It answers location lookups for its own address
    /// and hands longer addresses to GetLocalObjectFromChild, which returns null in this class.
    /// </summary>
    [DisplayName("Gate")] 
    [RmrTypeMap(typeof(CGate))] 
    public class CGate : IRRoomRObj, INotifyPropertyChanged, IDisposable, IRBaseObj
    {
        // The names of the properties, as PropertyChanged gives them.
        public const string GateRatioPropertyName = "GateRatio";
        public const string DecayRatePropertyName = "DecayRate";
        public const string GateModePropertyName = "GateMode";
        public const string GateHoldPropertyName = "GateHold";
        public const string OffAttenuationPropertyName = "OffAttenuation";
        public const string AmbientLevelPropertyName = "AmbientLevel";
        public const string AdaptiveAmbientEnablePropertyName = "AdaptiveAmbientEnable";
        public const string ChairmanOverrideEnablePropertyName = "ChairmanOverrideEnable";
        public const string PresenceValuePropertyName = "PresenceValue";

        /// <summary>The gate's last reported presence (0 none, 1 present, 2 clipping).</summary>
        public byte PresenceValue { get; set; }

        #region STRUCT
        /// <summary>
        /// Backing store for the settings. In this file the payload and XML code read and write
        /// these fields one by one, in a fixed order of their own, so the wire layout comes from
        /// that code and not from this struct's field order.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SGate
        {
            public Byte GateRatio;
            public Byte GateMode;
            /// <summary>
            /// Hold, off attenuation and ambient level are decimals so the IsValid methods can
            /// scale them by 1000 and test exact step multiples. The payload carries them as 4-byte
            /// floats.
            /// </summary>
            public decimal GateHold;
            public decimal OffAttenuation;
            public Byte DecayRate;
            public decimal AmbientLevel;
            public UInt32 ID;
            /// <summary>
            /// Through its setter this field holds only 0 or 1, given that it starts at 0. Setting
            /// 0 or 1 stores the value, 2 flips the current value, and anything above 2 is
            /// rejected.
            /// </summary>
            public Byte OverrideEnable;
            public Byte AdaptiveAmbientEnable;
            public Byte ChairmanOverrideEnable;
        }
        #endregion

        #region PRIVATE
        /// <summary>
        /// Starts with every field zero. The constructor chain then replaces those zeros with
        /// defaults through SetDefaultValues.
        /// </summary>
        private SGate _Gate = new SGate();
        /// <summary>
        /// The gate's address. SetValues replaces it with a new CLocationID built from the source,
        /// and SetLocationNodes rewrites its node list in place.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();

        /// <summary>
        /// Attributes and child elements that FromXml did not recognise, kept so ToXml can write
        /// them back. FromXml clears both lists before it reads.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gate for PropertyChanged. OnPropertyChanged tests it too, so while it is false every
        /// notification is silent, including the closing "Gate" one, until it is set back to true.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion

        #region CONSTRUCTORS/DESTRUCTORS
        /// <summary>
        /// Runs SetDefaultValues before any handler is attached, so the default assignments send no
        /// commands. This constructor never calls ExtInitializer, so a gate made this way sends
        /// nothing until ExtInitializer is called.
        /// </summary>
        public CGate()
        {
            SetDefaultValues();
        }
        /// <summary>
        /// Copies through the setters first and subscribes afterwards, so the copy itself sends no
        /// commands. gate must not be null, because SetValues reads its properties directly.
        /// </summary>
        public CGate(CGate gate) : this()
        {
            SetValues(gate);
            ExtInitializer();
        }
        /// <summary>
        /// Loads with isCopy false, so ID and LocationID come from the payload as well. If the
        /// payload type is not 1035, SetPayloadData returns false without touching any field and
        /// the defaults stay.
        /// </summary>
        public CGate(C1Packet.SPayload payload) : this()
        {
            SetPayloadData(payload, false, true);
            ExtInitializer();
        }
        /// <summary>
        /// Parses the bytes as one packet starting at offset 0, then loads it like the payload
        /// constructor does. The index advanced by ByteArrayToPayload is not used afterwards.
        /// </summary>
        public CGate(Byte[] data) : this()
        {
            UInt32 startIndex = 0;
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref startIndex);
            SetPayloadData(payload, false, true);
            ExtInitializer();
        }
        ~CGate()
        {
        }
        #endregion

        #region PUBLIC PROPERTIES
        /// <summary>
        /// Setting the current value skips the clamp and the store but still raises
        /// PropertyChanged, which on a subscribed gate sends the command again. Example: 70 is
        /// clamped to 50 and stored. With a step of 1, every clamped byte passes IsValidGateRatio.
        /// </summary>
        [DisplayName("GateRatio")] 
        public Byte GateRatio
        {
            get { return _Gate.GateRatio; }
            set
            {
                if (value != _Gate.GateRatio)
                {
                    Byte tempValue = value;

                    if (tempValue > GateRatio_Max)
                        tempValue = GateRatio_Max;
                    if (tempValue < GateRatio_Min)
                        tempValue = GateRatio_Min;

                    if (IsValidGateRatio(tempValue))
                        _Gate.GateRatio = tempValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("GateRatio");
            }
        }
        /// <summary>
        /// Range metadata for GateRatio. The setter and IsValidGateRatio read Max, Min and
        /// Increment. GateRatio_PropertyID is the key used by GetValue, SetValue and outgoing
        /// commands.
        /// </summary>
        public static Byte GateRatio_Max
        {
            get { return 50; }
        }
        public static Byte GateRatio_Min
        {
            get { return 0; }
        }
        public static Byte GateRatio_Default
        {
            get { return 9; }
        }
        public static Byte GateRatio_Increment
        {
            get { return 1; }
        }
        public static Byte GateRatio_Precision
        {
            get { return 1; }
        }
        public static bool GateRatio_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 GateRatio_ArrayCount
        {
            get { return 0; }
        }
        public static String GateRatio_Description
        {
            get { return "GateRatio will set the gating ratio."; }
        }
        /// <summary>
        /// Alias of GateRatio_PropertyID, in the same form as the other PropertyID accessors.
        /// </summary>
        public static uint GateRatioPropertyID { get { return GateRatio_PropertyID; } }
        public static UInt32 GateRatio_PropertyID
        {
            get { return 8; }
        }

        /// <summary>
        /// Clamps into 1..3, so 0 becomes 1 and 9 becomes 3. The description string gives 1 as
        /// auto, 2 as on and 3 as off.
        /// </summary>
        [DisplayName("GateMode")] 
        [DisplayType(typeof(EGateMode))]
        public Byte GateMode
        {
            get { return _Gate.GateMode; }
            set
            {
                if (value != _Gate.GateMode)
                {
                    Byte tempValue = value;

                    if (tempValue > GateMode_Max)
                        tempValue = GateMode_Max;
                    if (tempValue < GateMode_Min)
                        tempValue = GateMode_Min;

                    if (IsValidGateMode(tempValue))
                        _Gate.GateMode = tempValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("GateMode");
            }
        }
        public static Byte GateMode_Max
        {
            get { return 3; }
        }
        public static Byte GateMode_Min
        {
            get { return 1; }
        }
        /// <summary>
        /// Alias of GateMode_Default. Among these properties only GateMode has both spellings.
        /// </summary>
        public static Byte GateModeDefault { get { return GateMode_Default; } }
        public static Byte GateMode_Default
        {
            get { return 1; }
        }
        public static Byte GateMode_Increment
        {
            get { return 1; }
        }
        public static Byte GateMode_Precision
        {
            get { return 1; }
        }
        public static bool GateMode_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 GateMode_ArrayCount
        {
            get { return 0; }
        }
        public static String GateMode_Description
        {
            get { return "GateMode will give set the gating mode. 1 = auto, 2 = on, 3 = off."; }
        }
        public static uint GateModePropertyID { get { return GateMode_PropertyID; } }
        public static UInt32 GateMode_PropertyID
        {
            get { return 9; }
        }

        /// <summary>
        /// Out-of-range values are clamped. An in-range value that is off the 0.1 step fails
        /// IsValidGateHold and is dropped, so the old value stays. Example: 9 becomes 8.000 and is
        /// stored. 0.25 scales to 250, and 250 % 100 is 50, so it is ignored, yet PropertyChanged
        /// still fires.
        /// </summary>
        [DisplayName("GateHold")] 
        public decimal GateHold
        {
            get { return _Gate.GateHold; }
            set
            {
                if (value != _Gate.GateHold)
                {
                    decimal tempValue = value;

                    if (tempValue > GateHold_Max)
                        tempValue = GateHold_Max;
                    if (tempValue < GateHold_Min)
                        tempValue = GateHold_Min;

                    if (IsValidGateHold(tempValue))
                        _Gate.GateHold = tempValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("GateHold");
            }
        }
        /// <summary>
        /// Hold limits are in seconds, per the description: 0.1 to 8.0 in steps of 0.1, with a
        /// default of 0.3.
        /// </summary>
        public static decimal GateHold_Max
        {
            get { return 8.000m; }
        }
        public static decimal GateHold_Min
        {
            get { return 0.100m; }
        }
        public static decimal GateHold_Default
        {
            get { return 0.300m; }
        }
        public static decimal GateHold_Increment
        {
            get { return 0.100m; }
        }
        public static Byte GateHold_Precision
        {
            get { return 1; }
        }
        public static bool GateHold_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 GateHold_ArrayCount
        {
            get { return 0; }
        }
        public static String GateHold_Description
        {
            get { return "GateHold will set the gating hold time in seconds."; }
        }
        public static uint GateHoldPropertyID { get { return GateHold_PropertyID; } }
        public static UInt32 GateHold_PropertyID
        {
            get { return 10; }
        }

        /// <summary>
        /// Steps are 0.5. So 6.5 passes (6500 % 500 is 0), while 6.3 (6300 % 500 is 300) passes the
        /// clamp unchanged and is then dropped by the step check.
        /// </summary>
        [DisplayName("OffAttenuation")] 
        public decimal OffAttenuation
        {
            get { return _Gate.OffAttenuation; }
            set
            {
                if (value != _Gate.OffAttenuation)
                {
                    decimal tempValue = value;

                    if (tempValue > OffAttenuation_Max)
                        tempValue = OffAttenuation_Max;
                    if (tempValue < OffAttenuation_Min)
                        tempValue = OffAttenuation_Min;

                    if (IsValidOffAttenuation(tempValue))
                        _Gate.OffAttenuation = tempValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("OffAttenuation");
            }
        }
        /// <summary>
        /// Runs from 0 to 60 in steps of 0.5, with a default of 6. The description gives no unit.
        /// </summary>
        public static decimal OffAttenuation_Max
        {
            get { return 60.000m; }
        }
        public static decimal OffAttenuation_Min
        {
            get { return 0.000m; }
        }
        public static decimal OffAttenuation_Default
        {
            get { return 6.000m; }
        }
        public static decimal OffAttenuation_Increment
        {
            get { return 0.500m; }
        }
        public static Byte OffAttenuation_Precision
        {
            get { return 1; }
        }
        public static bool OffAttenuation_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 OffAttenuation_ArrayCount
        {
            get { return 0; }
        }
        public static String OffAttenuation_Description
        {
            get { return "OffAttenuation will set the off attenuation value."; }
        }
        public static uint OffAttenuationPropertyID { get { return OffAttenuation_PropertyID; } }
        public static UInt32 OffAttenuation_PropertyID
        {
            get { return 11; }
        }

        /// <summary>
        /// Clamps into 1..3. Per the description, 1 is slow, 2 medium and 3 fast.
        /// </summary>
        [DisplayName("DecayRate")] 
        [DisplayType(typeof(EDecayRate))]
        public Byte DecayRate
        {
            get { return _Gate.DecayRate; }
            set
            {
                if (value != _Gate.DecayRate)
                {
                    Byte tempValue = value;

                    if (tempValue > DecayRate_Max)
                        tempValue = DecayRate_Max;
                    if (tempValue < DecayRate_Min)
                        tempValue = DecayRate_Min;

                    if (IsValidDecayRate(tempValue))
                        _Gate.DecayRate = tempValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("DecayRate");
            }
        }
        public static Byte DecayRate_Max
        {
            get { return 3; }
        }
        public static Byte DecayRate_Min
        {
            get { return 1; }
        }
        public static Byte DecayRate_Default
        {
            get { return 2; }
        }
        public static Byte DecayRate_Increment
        {
            get { return 1; }
        }
        public static Byte DecayRate_Precision
        {
            get { return 1; }
        }
        public static bool DecayRate_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 DecayRate_ArrayCount
        {
            get { return 0; }
        }
        public static String DecayRate_Description
        {
            get { return "DecayRate will set the decay rate. 1 = slow, 2 = medium, 3 = fast."; }
        }
        public static uint DecayRatePropertyID { get { return DecayRate_PropertyID; } }
        public static UInt32 DecayRate_PropertyID
        {
            get { return 12; }
        }

        /// <summary>
        /// The range runs from -80 up to 0, so positive inputs clamp to 0 and lower ones to -80.
        /// The step check also works on negatives: -30.5 gives -30500, whose remainder by 500 is 0.
        /// -30.25 gives a remainder of -250 and is dropped.
        /// </summary>
        [DisplayName("AmbientLevel")] 
        public decimal AmbientLevel
        {
            get { return _Gate.AmbientLevel; }
            set
            {
                if (value != _Gate.AmbientLevel)
                {
                    decimal tempValue = value;

                    if (tempValue > AmbientLevel_Max)
                        tempValue = AmbientLevel_Max;
                    if (tempValue < AmbientLevel_Min)
                        tempValue = AmbientLevel_Min;

                    if (IsValidAmbientLevel(tempValue))
                        _Gate.AmbientLevel = tempValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("AmbientLevel");
            }
        }
        public static decimal AmbientLevel_Max
        {
            get { return 0.000m; }
        }
        public static decimal AmbientLevel_Min
        {
            get { return -80.000m; }
        }
        public static decimal AmbientLevel_Default
        {
            // new decimal(-30) equals -30m, which is a valid 0.5 step inside the range.
            get { return new decimal(-30); }
        }
        public static decimal AmbientLevel_Increment
        {
            get { return 0.500m; }
        }
        public static Byte AmbientLevel_Precision
        {
            get { return 1; }
        }
        public static bool AmbientLevel_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 AmbientLevel_ArrayCount
        {
            get { return 0; }
        }
        public static String AmbientLevel_Description
        {
            get { return "AmbientLevel will set the level of ambient noise to a specific level."; }
        }
        public static uint AmbientLevelPropertyID { get { return AmbientLevel_PropertyID; } }
        public static UInt32 AmbientLevel_PropertyID
        {
            get { return 14; }
        }

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// Covers the full UInt32 range with step 1, so neither the clamp nor the check ever
        /// rejects a value. ObjectIndex forwards here, and SetLocationNodes copies this value into
        /// the node it appends.
        /// </summary>
        public UInt32 ID
        {
            get { return _Gate.ID; }
            set
            {
                if (value != _Gate.ID)
                {
                    UInt32 tempValue = value;

                    if (tempValue > ID_Max)
                        tempValue = ID_Max;
                    if (tempValue < ID_Min)
                        tempValue = ID_Min;

                    if (IsValidID(tempValue))
                        _Gate.ID = tempValue;
                }
                // Raised as "ID", which has no case in CGate_PropertyChanged, so ID changes send
                // no command.
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }
        public static UInt32 ID_Max
        {
            get { return 0xffffffff; }
        }
        public static UInt32 ID_Min
        {
            get { return 0; }
        }
        public static UInt32 ID_Default
        {
            get { return 0; }
        }
        public static UInt32 ID_Increment
        {
            get { return 1; }
        }
        public static Byte ID_Precision
        {
            get { return 1; }
        }
        public static bool ID_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 ID_ArrayCount
        {
            get { return 0; }
        }
        public static String ID_Description
        {
            get { return "ID is a value that will uniquely identify an object."; }
        }
        public static UInt32 ID_PropertyID
        {
            get { return 154; }
        }

        /// <summary>
        /// Shown as "Status". Unlike the other setters there is no clamp: a value above 2 fails
        /// IsValidOverrideEnable and is ignored.
        /// </summary>
        [DisplayName("Status")] 
        [DisplayType(typeof(EOnOff))]
        public Byte OverrideEnable
        {
            get { return _Gate.OverrideEnable; }
            set
            {
                if (value != _Gate.OverrideEnable)
                {
                    if (IsValidOverrideEnable(value))
                    {
                        // 2 toggles between off (0) and on (1)
                        if (value == 2)
                        {
                            // This runs only when the stored value differs from 2, which holds for
                            // any value that came through this setter. Example: stored 1, set 2,
                            // the result is 0.
                            if (_Gate.OverrideEnable == 0)
                                _Gate.OverrideEnable += 1;
                            else
                                _Gate.OverrideEnable -= 1;
                        }
                        else
                        {
                            _Gate.OverrideEnable = value;
                        }
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("OverrideEnable");
            }
        }
        /// <summary>
        /// A Max of 2 lets the toggle request pass IsValidOverrideEnable, while the stored value
        /// stays 0 or 1.
        /// </summary>
        public static Byte OverrideEnable_Max
        {
            get { return 2; }
        }
        public static Byte OverrideEnable_Min
        {
            get { return 0; }
        }
        public static Byte OverrideEnable_Default
        {
            get { return 0; }
        }
        public static Byte OverrideEnable_Increment
        {
            get { return 1; }
        }
        public static Byte OverrideEnable_Precision
        {
            get { return 1; }
        }
        public static bool OverrideEnable_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 OverrideEnable_ArrayCount
        {
            get { return 0; }
        }
        public static String OverrideEnable_Description
        {
            get { return "GateOverrideEnable will enable the gating override."; }
        }
        /// <summary>
        /// This key is used by GetValue, SetValue and the OverrideEnable command in
        /// CGate_PropertyChanged.
        /// </summary>
        public static UInt32 OverrideEnable_PropertyID
        {
            get { return 65684; }
        }

        /// <summary>
        /// Clamps into 0..2 and stores the result as given, so 2 is kept rather than toggling as it
        /// does for OverrideEnable. Defaults to 1.
        /// </summary>
        [DisplayName("AdaptiveAmbientEnable")] 
        [DisplayType(typeof(EBoolean))]
        [UtahCmdLang(UtahCmdLangControl.Toggleable)]
        public Byte AdaptiveAmbientEnable
        {
            get { return _Gate.AdaptiveAmbientEnable; }
            set
            {
                if (value != _Gate.AdaptiveAmbientEnable)
                {
                    Byte tempValue = value;

                    if (tempValue > AdaptiveAmbientEnable_Max)
                        tempValue = AdaptiveAmbientEnable_Max;
                    if (tempValue < AdaptiveAmbientEnable_Min)
                        tempValue = AdaptiveAmbientEnable_Min;

                    if (IsValidAdaptiveAmbientEnable(tempValue))
                        _Gate.AdaptiveAmbientEnable = tempValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("AdaptiveAmbientEnable");
            }
        }
        public static Byte AdaptiveAmbientEnable_Max
        {
            get { return 2; }
        }
        public static Byte AdaptiveAmbientEnable_Min
        {
            get { return 0; }
        }
        public static Byte AdaptiveAmbientEnable_Default
        {
            get { return 1; }
        }
        public static Byte AdaptiveAmbientEnable_Increment
        {
            get { return 1; }
        }
        public static Byte AdaptiveAmbientEnable_Precision
        {
            get { return 1; }
        }
        public static bool AdaptiveAmbientEnable_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 AdaptiveAmbientEnable_ArrayCount
        {
            get { return 0; }
        }
        public static String AdaptiveAmbientEnable_Description
        {
            get { return "AdaptiveAmbientEnable"; }
        }
        public static uint AdaptiveAmbientEnablePropertyID { get { return AdaptiveAmbientEnable_PropertyID; } }
        public static UInt32 AdaptiveAmbientEnable_PropertyID
        {
            get { return 66023; }
        }

        /// <summary>
        /// Uses the same 0..2 clamp as AdaptiveAmbientEnable but defaults to 0. Values above 2 are
        /// stored as 2.
        /// </summary>
        [DisplayName("ChairmanOverrideEnable")] 
        [DisplayType(typeof(EBoolean))]
        [UtahCmdLang(UtahCmdLangControl.Toggleable)]
        public Byte ChairmanOverrideEnable
        {
            get { return _Gate.ChairmanOverrideEnable; }
            set
            {
                if (value != _Gate.ChairmanOverrideEnable)
                {
                    Byte tempValue = value;

                    if (tempValue > ChairmanOverrideEnable_Max)
                        tempValue = ChairmanOverrideEnable_Max;
                    if (tempValue < ChairmanOverrideEnable_Min)
                        tempValue = ChairmanOverrideEnable_Min;

                    if (IsValidChairmanOverrideEnable(tempValue))
                        _Gate.ChairmanOverrideEnable = tempValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("ChairmanOverrideEnable");
            }
        }
        public static Byte ChairmanOverrideEnable_Max
        {
            get { return 2; }
        }
        public static Byte ChairmanOverrideEnable_Min
        {
            get { return 0; }
        }
        public static Byte ChairmanOverrideEnable_Default
        {
            get { return 0; }
        }
        public static Byte ChairmanOverrideEnable_Increment
        {
            get { return 1; }
        }
        public static Byte ChairmanOverrideEnable_Precision
        {
            get { return 1; }
        }
        public static bool ChairmanOverrideEnable_ReadOnly
        {
            get { return false; }
        }
        public static UInt32 ChairmanOverrideEnable_ArrayCount
        {
            get { return 0; }
        }
        public static String ChairmanOverrideEnable_Description
        {
            get { return "ChairmanOverrideEnable enables chairman override"; }
        }
        public static uint ChairmanOverrideEnablePropertyID { get { return ChairmanOverrideEnable_PropertyID; } }
        public static UInt32 ChairmanOverrideEnable_PropertyID
        {
            get { return 66024; }
        }

        /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
        public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// StackLocationID and RoomLocationID both read and replace the same _LocationID, so an
        /// assignment through any of the three is seen through all of them.
        /// </summary>
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// The setter keeps the instance it is given without copying it. It must not be null, since
        /// the lookups, SetLocationNodes and the serializers all dereference it.
        /// </summary>
        public CLocationID LocationID
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }
        #endregion

        #region PUBLIC FUNCTIONS
        //values
        public virtual void SetDefaultValues()
        {
            // Assigns through the setters, so each default is range-checked and raises a
            // notification while notifications are on. It runs from the constructor as a virtual
            // call, so an override runs before a derived constructor's body.
            GateRatio = GateRatio_Default;
            GateMode = GateMode_Default;
            GateHold = GateHold_Default;
            OffAttenuation = OffAttenuation_Default;
            DecayRate = DecayRate_Default;
            AmbientLevel = AmbientLevel_Default;
            ID = ID_Default;
            OverrideEnable = OverrideEnable_Default;
            AdaptiveAmbientEnable = AdaptiveAmbientEnable_Default;
            ChairmanOverrideEnable = ChairmanOverrideEnable_Default;
            // Resets the existing LocationID in place rather than replacing it.
            LocationID.SetDefaultValues();
        }
        public void SetValues(CGate gate)
        {
            // Each value goes through its setter, so each raises its own notification, and on a
            // subscribed gate its own command, rather than one "Gate" batch. ID is copied as well.
            GateRatio = gate.GateRatio;
            GateMode = gate.GateMode;
            GateHold = gate.GateHold;
            OffAttenuation = gate.OffAttenuation;
            DecayRate = gate.DecayRate;
            AmbientLevel = gate.AmbientLevel;
            ID = gate.ID;
            // The source holds 0 or 1 here, which this setter stores directly rather than
            // toggling.
            OverrideEnable = gate.OverrideEnable;
            AdaptiveAmbientEnable = gate.AdaptiveAmbientEnable;
            ChairmanOverrideEnable = gate.ChairmanOverrideEnable;
            // A new CLocationID is built from the source's, so the two gates do not share one
            // location instance.
            LocationID = new CLocationID(gate.LocationID);
        }

        //base overrides
        public override bool Equals(object other)
        {
            bool isEqual = false;

            // Compares every SGate field and the LocationID. PresenceValue, the unknown XML lists
            // and the command settings take no part.
            if (other is CGate &&
                _Gate.GateRatio == ((CGate)other)._Gate.GateRatio &&
                _Gate.GateMode == ((CGate)other)._Gate.GateMode &&
                _Gate.GateHold == ((CGate)other)._Gate.GateHold &&
                _Gate.OffAttenuation == ((CGate)other)._Gate.OffAttenuation &&
                _Gate.DecayRate == ((CGate)other)._Gate.DecayRate &&
                _Gate.AmbientLevel == ((CGate)other)._Gate.AmbientLevel &&
                _Gate.ID == ((CGate)other)._Gate.ID &&
                _Gate.OverrideEnable == ((CGate)other)._Gate.OverrideEnable &&
                _Gate.AdaptiveAmbientEnable == ((CGate)other)._Gate.AdaptiveAmbientEnable &&
                _Gate.ChairmanOverrideEnable == ((CGate)other)._Gate.ChairmanOverrideEnable &&
                _LocationID.Equals(((CGate)other)._LocationID))
            {
                isEqual = true;
            }

            return isEqual;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            return (IsValidGateRatio(_Gate.GateRatio) ||
                    IsValidGateMode(_Gate.GateMode) ||
                    IsValidGateHold(_Gate.GateHold) ||
                    IsValidOffAttenuation(_Gate.OffAttenuation) ||
                    IsValidDecayRate(_Gate.DecayRate) ||
                    IsValidAmbientLevel(_Gate.AmbientLevel) ||
                    IsValidID(_Gate.ID) ||
                    IsValidOverrideEnable(_Gate.OverrideEnable) ||
                    IsValidAdaptiveAmbientEnable(_Gate.AdaptiveAmbientEnable) ||
                    IsValidChairmanOverrideEnable(_Gate.ChairmanOverrideEnable));
        }

        //network
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            // InitPayload runs before the try, so payload is assigned even when the packing below
            // throws. Success is reported only by the return value.
            bool isSuccess = true;
            UInt32 startIndex = 0;

            C1Packet.InitPayload(out payload, 1035, 10);

            try
            {
                C1Packet.SPayload LocationIDPayload; _LocationID.GetPayloadData(out LocationIDPayload);

                startIndex = 0;
                // The fixed fields take 58 bytes: 1+1+16+16+1+16+4+1+1+1 for ratio, mode, hold
                // slot, attenuation slot, decay, ambient slot, ID and three flags. The location
                // payload length is added after them.
                UInt32 payloadLength = 55 + LocationIDPayload.Header.PayloadLength + 3;
                payload.Payload = new Byte[payloadLength];

                payload.Payload[startIndex++] = _Gate.GateRatio;
                payload.Payload[startIndex++] = _Gate.GateMode;
                // Each decimal is narrowed to a 4-byte float and written at the start of a 16-byte
                // slot. The other 12 bytes keep the zero that a new array starts with, and
                // startIndex skips the whole slot. Example: GateHold occupies offsets 2-5, and
                // 6-17 stay zero.
                BitConverter.GetBytes((Single)_Gate.GateHold).CopyTo(payload.Payload, startIndex); startIndex += 16;
                BitConverter.GetBytes((Single)_Gate.OffAttenuation).CopyTo(payload.Payload, startIndex); startIndex += 16;
                payload.Payload[startIndex++] = _Gate.DecayRate;
                BitConverter.GetBytes((Single)_Gate.AmbientLevel).CopyTo(payload.Payload, startIndex); startIndex += 16;
                // ID starts at offset 51 (2+16+16+1+16) and takes four bytes in BitConverter's
                // order, which follows the machine's endianness. The three flags follow at offsets
                // 55, 56 and 57.
                BitConverter.GetBytes(_Gate.ID).CopyTo(payload.Payload, startIndex); startIndex += 4;
                payload.Payload[startIndex++] = _Gate.OverrideEnable;
                payload.Payload[startIndex++] = _Gate.AdaptiveAmbientEnable;
                payload.Payload[startIndex++] = _Gate.ChairmanOverrideEnable;

                // The nested location packet is written from offset 58. Any exception during
                // packing turns into a false return.
                C1Packet.PayloadToByteArray(LocationIDPayload).CopyTo(payload.Payload, startIndex);
                startIndex += LocationIDPayload.Header.PayloadLength;

		        // Recomputes the header length from the filled buffer. It runs only when every
		        // write above succeeded.
		        C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                isSuccess = false;
            }

            return isSuccess;
        }
        /// <summary>
        /// Reads the same layout that GetPayloadData writes, passing each value through its setter,
        /// so a value that fails its check leaves the old one in place. A payload type other than
        /// 1035 returns false with nothing changed.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool isSuccess = true;

            if (payload.Header.PayloadType == 1035)
            {
                try
                {
                    // With sendNotifications false, the per-field notifications are suppressed and
                    // one "Gate" notification is raised at the end instead. The flag is restored
                    // on both the success path and the catch path.
                    if (!sendNotifications)
                        _SendNotification = false;

                    UInt32 startIndex = 0;
                    GateRatio = payload.Payload[startIndex++];
                    GateMode = payload.Payload[startIndex++];
                    // ToSingle reads the first four bytes of each 16-byte slot. The cast to
                    // decimal keeps about seven significant digits, so 0.3f comes back as 0.3,
                    // which passes IsValidGateHold (300 % 100 is 0).
                    GateHold = (decimal)BitConverter.ToSingle(payload.Payload, (Int32)startIndex); startIndex += 16;
                    OffAttenuation = (decimal)BitConverter.ToSingle(payload.Payload, (Int32)startIndex); startIndex += 16;
                    DecayRate = payload.Payload[startIndex++];
                    AmbientLevel = (decimal)BitConverter.ToSingle(payload.Payload, (Int32)startIndex); startIndex += 16;
                    // Only the ID assignment is conditional. The startIndex += 4 that follows is a
                    // separate statement and always runs, so the flag and location offsets stay
                    // aligned for copies too.
                    if (!isCopy)
                        ID = BitConverter.ToUInt32(payload.Payload, (Int32)startIndex); startIndex += 4;
                    OverrideEnable = payload.Payload[startIndex++];
                    AdaptiveAmbientEnable = payload.Payload[startIndex++];
                    ChairmanOverrideEnable = payload.Payload[startIndex++];

                    // The location packet is always parsed, and parsing advances startIndex. With
                    // isCopy the gate keeps its own address and ID, so a copy takes the settings
                    // but not the identity.
                    C1Packet.SPayload LocationIDPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref startIndex);
                    if (!isCopy)
                        LocationID.SetPayloadData(LocationIDPayload, isCopy, sendNotifications);

                    //notify property change event
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        // Raised after the flag is back on, so this single "Gate" notification
                        // reaches CGate_PropertyChanged, which sends the settings as a batch.
                        OnPropertyChanged("Gate");
                    }
                }
                catch
                {
                    // Fields read before the failure keep their new values, so a short or
                    // malformed buffer can leave a partly updated gate while the method returns
                    // false.
                    if (!sendNotifications)
                        _SendNotification = true;
                    isSuccess = false;
                }
            }
            else
            {
                isSuccess = false;
            }

            return isSuccess;
        }

        /// <summary>
        /// Stack naming for SetLocationNodes.
        /// </summary>
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            // With addNode true, the address becomes the parent nodes plus one node of type 1035
            // carrying this gate's ID; two parent nodes give a three-node path ending in this
            // gate. The caller's array is copied, not modified, and nodes must not be null. With
            // addNode false nothing changes.
            if (addNode)
            {
                CIDNode node = new CIDNode();
                node.ObjectID = ID;
                node.Type = 1035;

                CIDNode[] locidNodes = new CIDNode[nodes.Length + 1];

                for (int i = 0; i < nodes.Length; ++i)
                {
                    locidNodes[i] = nodes[i];
                }
                locidNodes[locidNodes.Length - 1] = node;
                LocationID.VersionNumber = 1;
                LocationID.IDNode = locidNodes;
                // TotalSize is taken from a payload built from the new node list, so it must come
                // after IDNode is assigned.
                C1Packet.SPayload locIDPayload; LocationID.GetPayloadData(out locIDPayload); LocationID.TotalSize = locIDPayload.Header.PayloadLength;
            }
        }

        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object obj = null;
            CLocationID locidCompare = LocationID;

            // This is a prefix match: this gate's path must be no longer than the requested path
            // and equal to it node by node. Example: with path A/B, a request for A/B returns
            // this, A/B/C goes to GetLocalObjectFromChild (null here), and A or A/X returns null.
            if (locidCompare.IDNode.Length <= locationid.IDNode.Length)
            {
                bool match = true;
                for (UInt16 i = 0; i < locidCompare.IDNode.Length; ++i)
                {
                    if (!locidCompare.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        match = false;
                        break;
                    }
                }

                if (match)
                {
                    if (locationid.IDNode.Length > locidCompare.IDNode.Length)
                        obj = GetLocalObjectFromChild(locationid);
                    else
                        obj = this;
                }
            }

            return obj;
        }
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool isValid = false;
            CLocationID locidCompare = LocationID;

            if (locidCompare.IDNode.Length <= locationid.IDNode.Length)
            {
                bool match = true;
                for (UInt16 i = 0; i < locidCompare.IDNode.Length; ++i)
                {
                    if (!locidCompare.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        match = false;
                        break;
                    }
                }

                if (match)
                {
                    // A deeper path goes to SetLocalObjectToChild, which returns false here. An
                    // exact match succeeds only when obj is a CGate, and then copies its values
                    // through SetValues, including its ID and a fresh LocationID.
                    if (locationid.IDNode.Length > locidCompare.IDNode.Length)
                        isValid = SetLocalObjectToChild(locationid, obj);
                    else if (obj is CGate)
                    {
                        SetValues((CGate)obj);
                        isValid = true;
                    }
                }
            }

            return isValid;
        }

        public virtual object GetValue(CLocationID locationid, UInt32 propertyid)
        {
            object retObj = null;
            object localobj = GetLocalObject(locationid);

            if(localobj != null)
            {
                 // GetLocalObject returns either this gate or whatever a child lookup gives, so
                 // the CGate branch reads this gate's own properties. Other objects are asked
                 // through a dynamic call, which throws at run time if they have no matching
                 // GetValue.
                 if (localobj is CGate)
                {
                    // Keys match the _PropertyID accessors. An unknown id leaves retObj null, as
                    // does an address that matches nothing.
                    switch (propertyid)
                    {
                        case 8: // GateRatio
                            retObj = GateRatio;
                            break;
                        case 9: // GateMode
                            retObj = GateMode;
                            break;
                        case 10: // GateHold
                            retObj = GateHold;
                            break;
                        case 11: // OffAttenuation
                            retObj = OffAttenuation;
                            break;
                        case 12: // DecayRate
                            retObj = DecayRate;
                            break;
                        case 14: // AmbientLevel
                            retObj = AmbientLevel;
                            break;
                        case 154: // ID
                            retObj = ID;
                            break;
                        case 65684: // Status
                            retObj = OverrideEnable;
                            break;
                        case 66023: // AdaptiveAmbientEnable
                            retObj = AdaptiveAmbientEnable;
                            break;
                        case 66024: // ChairmanOverrideEnable
                            retObj = ChairmanOverrideEnable;
                            break;
                    }
                }
                else
                {
                    retObj = (localobj as dynamic).GetValue(locationid, propertyid);
                }
            }
            return retObj;
        }
        /// <summary>
        /// Room naming for SetValue and GetValue.
        /// </summary>
        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, object value)
        {
            bool retVal = false;
            object localobj = GetLocalObject(locationid);

            if(localobj != null)
            {
                // The CGate branch returns true for any property id, known or not, and whether or
                // not the setter accepted the value. Convert can throw, for example
                // Convert.ToByte(300) raises OverflowException, and nothing here catches it.
                if (localobj is CGate)
                {
                    switch (propertyid)
                    {
                        case 8: // GateRatio
                            GateRatio = Convert.ToByte(value);
                            break;
                        case 9: // GateMode
                            GateMode = Convert.ToByte(value);
                            break;
                        case 10: // GateHold
                            GateHold = Convert.ToDecimal(value);
                            break;
                        case 11: // OffAttenuation
                            OffAttenuation = Convert.ToDecimal(value);
                            break;
                        case 12: // DecayRate
                            DecayRate = Convert.ToByte(value);
                            break;
                        case 14: // AmbientLevel
                            AmbientLevel = Convert.ToDecimal(value);
                            break;
                        case 154: // ID
                            ID = Convert.ToUInt32(value);
                            break;
                        case 65684: // Status
                            // Passing 2 for Status flips OverrideEnable between 0 and 1.
                            OverrideEnable = Convert.ToByte(value);
                            break;
                        case 66023: // AdaptiveAmbientEnable
                            AdaptiveAmbientEnable = Convert.ToByte(value);
                            break;
                        case 66024: // ChairmanOverrideEnable
                            ChairmanOverrideEnable = Convert.ToByte(value);
                            break;
                    }
                    retVal = true;
                }
                else
                {
                    retVal = (localobj as dynamic).SetValue(locationid, propertyid, value);
                }
            }
            return retVal;
        }

        //XML
        public virtual bool ToXml(ref XElement rootNode, string name = "", UInt32 index = 0)
        {
            bool isValid = true;

            try
            {
                // The element is named "Gate", or the given name plus "_Gate", so name "In" gives
                // "In_Gate". index is written as the XmlArrayIndex attribute.
                XElement node = new XElement(name == "" ? "Gate" : (name + "_Gate"));
                node.SetAttributeValue("XmlArrayIndex", index);
                node.SetAttributeValue("GateRatio", _Gate.GateRatio);
                node.SetAttributeValue("GateMode", _Gate.GateMode);
                // SetAttributeValue formats decimals with the invariant culture, so "0.3" is
                // written, which matches the en-US parsing in FromXml.
                node.SetAttributeValue("GateHold", _Gate.GateHold);
                node.SetAttributeValue("OffAttenuation", _Gate.OffAttenuation);
                node.SetAttributeValue("DecayRate", _Gate.DecayRate);
                node.SetAttributeValue("AmbientLevel", _Gate.AmbientLevel);
                node.SetAttributeValue("ID", _Gate.ID);
                node.SetAttributeValue("OverrideEnable", _Gate.OverrideEnable);
                node.SetAttributeValue("AdaptiveAmbientEnable", _Gate.AdaptiveAmbientEnable);
                node.SetAttributeValue("ChairmanOverrideEnable", _Gate.ChairmanOverrideEnable);

                // Unrecognised attributes from the last FromXml are written back out. FromXml
                // never stores known names in this list, so they cannot overwrite the attributes
                // set above.
                foreach (XAttribute attribute in _UnknownAttributes)
                {
                    node.SetAttributeValue(attribute.Name, attribute.Value);
                }

                // A failed location export returns false before rootNode.Add, so nothing is
                // appended to rootNode.
                isValid = LocationID.ToXml(ref node, "LocationID");
                if (!isValid)
                    return isValid;

                foreach (XElement child in _UnknownNodes)
                {
                    node.Add(child);
                }

                // The gate element is added to rootNode only after all its attributes and children
                // are in place.
                rootNode.Add(node);
            }
            catch
            {
                isValid = false;
            }
            return isValid;
        }
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool isValid = true;

            // rootNode is the gate's own element, not its parent. Clearing first keeps unknown
            // items from an earlier load from piling up.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            if (!sendNotifications)
                _SendNotification = false;

            foreach (XAttribute attribute in rootNode.Attributes())
            {
                string key = attribute.Name.LocalName;

                switch (key)
                {
                    case "GateRatio":
                        GateRatio = Convert.ToByte(attribute.Value);
                        break;
                    case "GateMode":
                        GateMode = Convert.ToByte(attribute.Value);
                        break;
                    case "GateHold":
                        // Parsed with en-US so that "0.3" reads as 0.3 whatever the thread culture
                        // is. The byte and UInt32 fields use the current culture, which makes no
                        // difference for plain digits.
                        GateHold = Convert.ToDecimal(attribute.Value, System.Globalization.CultureInfo.CreateSpecificCulture("en-US"));
                        break;
                    case "OffAttenuation":
                        OffAttenuation = Convert.ToDecimal(attribute.Value, System.Globalization.CultureInfo.CreateSpecificCulture("en-US"));
                        break;
                    case "DecayRate":
                        DecayRate = Convert.ToByte(attribute.Value);
                        break;
                    case "AmbientLevel":
                        AmbientLevel = Convert.ToDecimal(attribute.Value, System.Globalization.CultureInfo.CreateSpecificCulture("en-US"));
                        break;
                    case "ID":
                        // With isCopy the ID attribute is skipped, so the gate keeps its own
                        // identity.
                        if (!isCopy)
                            ID = Convert.ToUInt32(attribute.Value);
                        break;
                    case "OverrideEnable":
                        OverrideEnable = Convert.ToByte(attribute.Value);
                        break;
                    case "AdaptiveAmbientEnable":
                        AdaptiveAmbientEnable = Convert.ToByte(attribute.Value);
                        break;
                    case "ChairmanOverrideEnable":
                        ChairmanOverrideEnable = Convert.ToByte(attribute.Value);
                        break;
                    // Listing XmlArrayIndex here keeps it out of the unknown list, so ToXml does
                    // not write it a second time.
                    case "XmlArrayIndex":
                        Convert.ToUInt32(attribute.Value);
                        break;
                    default:
                        _UnknownAttributes.Add(attribute);
                        break;
                }
            }

            foreach (XElement node in rootNode.Elements())
            {
                string key = node.Name.LocalName;

                // Location elements are accepted under either name. Any other child is kept so
                // ToXml can write it back.
                if (key == "LocationID" || key == "LocationID_LocationID")
                {
                    if (isCopy)
                        continue;
                    // The assignment inside the condition records the result. On failure the flag
                    // is restored and the method returns at once, so later children are not read
                    // and no "Gate" notification is raised. LocationID is always loaded with
                    // isCopy false.
                    if (isValid = LocationID.FromXml(node, "", false))
                        continue;
                    if (!sendNotifications)
                        _SendNotification = true;
                    return isValid;
                }
                else
                {
                    _UnknownNodes.Add(node);
                }
            }

            //notify property change event
            if (!sendNotifications)
            {
                // Attributes are handled before child elements, so this notification sees the
                // settings and the address together.
                _SendNotification = true;
                OnPropertyChanged("Gate");
            }

            return isValid;
        }

        public virtual void ClearExtraNodes()
        {
            // Drops the kept XML here and in LocationID, so the next ToXml writes only known
            // content.
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            LocationID.ClearExtraNodes();
        }

        public virtual void SetSendNotification(bool send = true)
        {
            // Unlike the sendNotifications argument of the loaders, this also switches
            // LocationID's notifications, and it stays in effect until the next call.
            _SendNotification = send;
            _LocationID.SetSendNotification(send);
        }

        public bool LocationIDEquals(CLocationID other)
        {
            // Compares addresses only, not settings.
            return _LocationID.Equals(other);
        }

        #endregion

        #region PROTECTED FUNCTIONS
        protected bool IsValidGateRatio(Byte gateratio)
        {
            bool isValid = true;

            // Byte check: a value outside Min..Max fails. Otherwise its offset from Min must be a
            // multiple of Increment, with Max always allowed even when off the step. With
            // Increment 1, every in-range byte passes.
            if (gateratio < GateRatio_Min || gateratio > GateRatio_Max)
                isValid = false;
            else if (((gateratio - GateRatio_Min) % GateRatio_Increment != 0) && gateratio != GateRatio_Max)
                isValid = false;

            return isValid;
        }
        protected bool IsValidGateMode(Byte gatemode)
        {
            bool isValid = true;

            if (gatemode < GateMode_Min || gatemode > GateMode_Max)
                isValid = false;
            else if (((gatemode - GateMode_Min) % GateMode_Increment != 0) && gatemode != GateMode_Max)
                isValid = false;

            return isValid;
        }
        protected bool IsValidGateHold(decimal gatehold)
        {
            bool isValid = true;

            // Decimal check: values are scaled by 1000 and rounded by Convert.ToInt64 before
            // comparing, so anything finer than a thousandth is ignored. 0.3004 becomes 300 and
            // passes, and the setter then stores 0.3004 unrounded. The step is measured from zero,
            // which lines up with Min because 0.1 is itself a step.
            if (Convert.ToInt64(gatehold * 1000) < Convert.ToInt64(GateHold_Min * 1000) || Convert.ToInt64(gatehold * 1000) > Convert.ToInt64(GateHold_Max * 1000))
                isValid = false;
            else if ((Convert.ToInt64(gatehold * 1000) % Convert.ToInt64(GateHold_Increment * 1000) != 0) && gatehold != GateHold_Max)
                isValid = false;

            return isValid;
        }
        protected bool IsValidOffAttenuation(decimal offattenuation)
        {
            bool isValid = true;

            if (Convert.ToInt64(offattenuation * 1000) < Convert.ToInt64(OffAttenuation_Min * 1000) || Convert.ToInt64(offattenuation * 1000) > Convert.ToInt64(OffAttenuation_Max * 1000))
                isValid = false;
            else if ((Convert.ToInt64(offattenuation * 1000) % Convert.ToInt64(OffAttenuation_Increment * 1000) != 0) && offattenuation != OffAttenuation_Max)
                isValid = false;

            return isValid;
        }
        protected bool IsValidDecayRate(Byte decayrate)
        {
            bool isValid = true;

            if (decayrate < DecayRate_Min || decayrate > DecayRate_Max)
                isValid = false;
            else if (((decayrate - DecayRate_Min) % DecayRate_Increment != 0) && decayrate != DecayRate_Max)
                isValid = false;

            return isValid;
        }
        protected bool IsValidAmbientLevel(decimal ambientlevel)
        {
            bool isValid = true;

            if (Convert.ToInt64(ambientlevel * 1000) < Convert.ToInt64(AmbientLevel_Min * 1000) || Convert.ToInt64(ambientlevel * 1000) > Convert.ToInt64(AmbientLevel_Max * 1000))
                isValid = false;
            else if ((Convert.ToInt64(ambientlevel * 1000) % Convert.ToInt64(AmbientLevel_Increment * 1000) != 0) && ambientlevel != AmbientLevel_Max)
                isValid = false;

            return isValid;
        }
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;

            // With Min 0, Max UInt32.MaxValue and Increment 1, every ID passes.
            if (id < ID_Min || id > ID_Max)
                isValid = false;
            else if (((id - ID_Min) % ID_Increment != 0) && id != ID_Max)
                isValid = false;

            return isValid;
        }
        protected bool IsValidOverrideEnable(Byte overrideenable)
        {
            bool isValid = true;

            // Accepts 0, 1 and the toggle value 2.
            if (overrideenable < OverrideEnable_Min || overrideenable > OverrideEnable_Max)
                isValid = false;
            else if (((overrideenable - OverrideEnable_Min) % OverrideEnable_Increment != 0) && overrideenable != OverrideEnable_Max)
                isValid = false;

            return isValid;
        }
        protected bool IsValidAdaptiveAmbientEnable(Byte adaptiveambientenable)
        {
            bool isValid = true;

            if (adaptiveambientenable < AdaptiveAmbientEnable_Min || adaptiveambientenable > AdaptiveAmbientEnable_Max)
                isValid = false;
            else if (((adaptiveambientenable - AdaptiveAmbientEnable_Min) % AdaptiveAmbientEnable_Increment != 0) && adaptiveambientenable != AdaptiveAmbientEnable_Max)
                isValid = false;

            return isValid;
        }
        protected bool IsValidChairmanOverrideEnable(Byte chairmanoverrideenable)
        {
            bool isValid = true;

            if (chairmanoverrideenable < ChairmanOverrideEnable_Min || chairmanoverrideenable > ChairmanOverrideEnable_Max)
                isValid = false;
            else if (((chairmanoverrideenable - ChairmanOverrideEnable_Min) % ChairmanOverrideEnable_Increment != 0) && chairmanoverrideenable != ChairmanOverrideEnable_Max)
                isValid = false;

            return isValid;
        }

        /// <summary>
        /// Returns null here. It is virtual so a derived type can answer paths longer than this
        /// gate's own.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            return null;
        }

        /// <summary>
        /// Returns false here. It is virtual for the same reason as GetLocalObjectFromChild.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            return false;
        }
        #endregion

        #region EVENTS
        /// <summary>
        /// Handlers run synchronously inside the setter that raised the event, so a command goes
        /// out before the setter returns.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // The flag is checked here too, so the "Gate" notification after a load gets through
            // only because the flag is restored first.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion

        #region EXT

        public void ExtInitializer()
        {
            // Subscribes to this gate's own event. Each call adds another subscription, so a
            // second call would send every command twice. Dispose removes one subscription.
            this.PropertyChanged += CGate_PropertyChanged;
        }

        void CGate_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Commands go out only when sending is allowed, the edit mode is MacroRecord or
            // Runtime, and a consumer is set. Otherwise the notification is dropped, not queued.
            if (AllowSendingCommands)
            {
                if (EditMode == EEditMode.MacroRecord || EditMode == EEditMode.Runtime)
                {
                    if (CommandConsumer != null)
                    {
                        // The values and address come from sender, while GroupID and GroupName
                        // come from this instance. With the handler attached to its own event, the
                        // two are the same gate.
                        CGate gate = sender as CGate;

                        if (gate != null)
                        {
                            IRCommand irCommand = null;
                            switch(e.PropertyName)
                            {
                                // Each case sends one command with the property's static id, a
                                // data type (UInt_8 for bytes, Decimal for decimals) and the
                                // current value. Because the setter notifies even after rejecting
                                // a value, the value sent can be the unchanged old one.
                                case "OverrideEnable":
                                    irCommand = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, gate.LocationID, OverrideEnable_PropertyID, Constants.EDataType.UInt_8, gate.OverrideEnable);
                                    CommandConsumer.SendCommand(irCommand);
                                    break;
                                case "GateRatio":
                                    irCommand = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, gate.LocationID, GateRatio_PropertyID, Constants.EDataType.UInt_8, gate.GateRatio);
                                    CommandConsumer.SendCommand(irCommand);
                                    break;
                                case "GateMode":
                                    irCommand = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, gate.LocationID, GateMode_PropertyID, Constants.EDataType.UInt_8, gate.GateMode);
                                    CommandConsumer.SendCommand(irCommand);
                                    break;
                                case "GateHold":
                                    irCommand = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, gate.LocationID, GateHold_PropertyID, Constants.EDataType.Decimal, gate.GateHold);
                                    CommandConsumer.SendCommand(irCommand);
                                    break;
                                case "OffAttenuation":
                                    irCommand = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, gate.LocationID, OffAttenuation_PropertyID, Constants.EDataType.Decimal, gate.OffAttenuation);
                                    CommandConsumer.SendCommand(irCommand);
                                    break;
                                case "DecayRate":
                                    irCommand = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, gate.LocationID, DecayRate_PropertyID, Constants.EDataType.UInt_8, gate.DecayRate);
                                    CommandConsumer.SendCommand(irCommand);
                                    break;
                                case "AmbientLevel":
                                    irCommand = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, gate.LocationID, AmbientLevel_PropertyID, Constants.EDataType.Decimal, gate.AmbientLevel);
                                    CommandConsumer.SendCommand(irCommand);
                                    break;
                                case "AdaptiveAmbientEnable":
                                    irCommand = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, gate.LocationID, AdaptiveAmbientEnable_PropertyID, Constants.EDataType.UInt_8, gate.AdaptiveAmbientEnable);
                                    CommandConsumer.SendCommand(irCommand);
                                    break;
                                case "ChairmanOverrideEnable":
                                    irCommand = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, gate.LocationID, ChairmanOverrideEnable_PropertyID, Constants.EDataType.UInt_8, gate.ChairmanOverrideEnable);
                                    CommandConsumer.SendCommand(irCommand);
                                    break;
                                // The batch raised after a bulk load sends eight commands in the
                                // order listed, one per setting.
                                case "Gate":
                                    irCommand = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, gate.LocationID, GateRatio_PropertyID, Constants.EDataType.UInt_8, gate.GateRatio);
                                    CommandConsumer.SendCommand(irCommand);
                                    irCommand = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, gate.LocationID, GateMode_PropertyID, Constants.EDataType.UInt_8, gate.GateMode);
                                    CommandConsumer.SendCommand(irCommand);
                                    irCommand = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, gate.LocationID, GateHold_PropertyID, Constants.EDataType.Decimal, gate.GateHold);
                                    CommandConsumer.SendCommand(irCommand);
                                    irCommand = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, gate.LocationID, OffAttenuation_PropertyID, Constants.EDataType.Decimal, gate.OffAttenuation);
                                    CommandConsumer.SendCommand(irCommand);
                                    irCommand = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, gate.LocationID, DecayRate_PropertyID, Constants.EDataType.UInt_8, gate.DecayRate);
                                    CommandConsumer.SendCommand(irCommand);
                                    irCommand = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, gate.LocationID, AmbientLevel_PropertyID, Constants.EDataType.Decimal, gate.AmbientLevel);
                                    CommandConsumer.SendCommand(irCommand);
                                    irCommand = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, gate.LocationID, AdaptiveAmbientEnable_PropertyID, Constants.EDataType.UInt_8, gate.AdaptiveAmbientEnable);
                                    CommandConsumer.SendCommand(irCommand);
                                    irCommand = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, gate.LocationID, ChairmanOverrideEnable_PropertyID, Constants.EDataType.UInt_8, gate.ChairmanOverrideEnable);
                                    CommandConsumer.SendCommand(irCommand);
                                    break;
                            }
                        }
                    }
                }
            }
        }


        #region IMPLEMENT IRRoomRData
        /// <summary>
        /// Settings read by CGate_PropertyChanged. They are neither serialized nor compared by
        /// Equals.
        /// </summary>
        public EEditMode EditMode { get; set; }
        public bool CanEditRuntime { get; set; }
        public bool AllowSendingCommands { get; set; }
        public string GroupName { get; set; }
        public UInt32 GroupID { get; set; }
        public ICommandConsumer CommandConsumer { get; set; }
        /// <summary>
        /// Builds a new payload on every read and discards the success flag. Assigning loads the
        /// payload with notifications on, so each changed field can send its own command.
        /// </summary>
        public C1Packet.SPayload Payload
        {
            get
            {
                C1Packet.SPayload sPayload = new C1Packet.SPayload();
                GetPayloadData(out sPayload);
                return sPayload;
            }
            set
            {
                SetPayloadData(value, false, true);
            }
        }
        public Constants.EDataType DataType { get { return Constants.EDataType.Gate; } }
        /// <summary>
        /// Always empty. Assigned values are discarded.
        /// </summary>
        public string ChannelName { get { return string.Empty; } set { } }
        public void Dispose()
        {
            // Only undoes ExtInitializer's subscription, so the gate stays usable afterwards but
            // sends no more commands.
            this.PropertyChanged -= CGate_PropertyChanged;
        }
        #endregion

        #endregion
    }
}
