/*
 * Holds a device's telephone-side settings and its receive and transmit channel objects. Most
 * scalar settings live in a private CTelcoConfig instance and are reached through pass-through
 * properties that write the value and then raise a change event. One enable byte is kept in a
 * field of its own instead. The static members re-export the config block's property IDs and
 * limits, so callers can look them up through this type. Each channel property replaces a null
 * assignment with a freshly built default channel.
 */
namespace DmsProtocol_V1
{
    /// <summary>The telephone side of a device: its telco settings.</summary>
    public class CTelcoProps : CBaseObject
    {
        /// <summary>
        /// DataType tags this object as telco properties, and callers can use it to tell this
        /// object apart from other CBaseObject-derived data.
        /// </summary>
        public override Constants.EDataType DataType { get { return Constants.EDataType.TelcoProps; } }

        /// <summary>The telco settings (the model's telco configuration block) under its property IDs.</summary>
        private readonly CTelcoConfig _TelcoConfig = new CTelcoConfig();
        /// <summary>
        /// AudibleConnectEnable is kept here rather than in _TelcoConfig. Its property therefore
        /// goes through SetProperty on this field instead of the write-then-notify pattern used for
        /// the config-backed properties.
        /// </summary>
        private byte _AudibleConnectEnable;

        /// <summary>
        /// The parameterless constructor adds nothing. The field initializers have already created
        /// the config block and both default channels before its body runs.
        /// </summary>
        public CTelcoProps()
        {
        }

        /// <summary>A copy of other telco properties (its channels copied in depth).</summary>
        public CTelcoProps(CTelcoProps other) : this()
        {
            // Runs after this(), so by the time SetValues is called, every field initializer of
            // this class has already run.
            SetValues(other);
        }

        /// <summary>
        /// These static properties forward to CTelcoConfig, so each ID and limit is defined once
        /// there and read through either type.
        /// </summary>
        public static uint TelcoAdaptModePropertyID { get { return CTelcoConfig.TelcoAdaptMode_PropertyID; } }
        public static uint AutoAnswerRingsPropertyID { get { return CTelcoConfig.AutoAnswerRings_PropertyID; } }
        public static uint RingerSelectionPropertyID { get { return CTelcoConfig.RingerSelection_PropertyID; } }
        public static uint AutoDisconnectPropertyID { get { return CTelcoConfig.AutoDisconnect_PropertyID; } }
        public static uint HookFlashDurationPropertyID { get { return CTelcoConfig.HookFlashDuration_PropertyID; } }
        public static ushort HookFlashDurationMin { get { return CTelcoConfig.HookFlashDuration_Min; } }
        public static ushort HookFlashDurationMax { get { return CTelcoConfig.HookFlashDuration_Max; } }
        public static ushort HookFlashDurationIncrement { get { return CTelcoConfig.HookFlashDuration_Increment; } }
        public static uint RingCadencePropertyID { get { return CTelcoConfig.RingCadence_PropertyID; } }
        public static uint RingOnTimePropertyID { get { return CTelcoConfig.RingOnTime_PropertyID; } }
        public static uint RingOffTimePropertyID { get { return CTelcoConfig.RingOffTime_PropertyID; } }
        public static uint CountryCodePropertyID { get { return CTelcoConfig.CountryCode_PropertyID; } }
        public static uint DTMFLevelPropertyID { get { return CTelcoConfig.DTMFLevel_PropertyID; } }
        public static decimal DTMFLevelMin { get { return CTelcoConfig.DTMFLevel_Min; } }
        public static decimal DTMFLevelMax { get { return CTelcoConfig.DTMFLevel_Max; } }
        public static decimal DTMFLevelIncrement { get { return CTelcoConfig.DTMFLevel_Increment; } }
        public static uint RingerEnablePropertyID { get { return CTelcoConfig.RingerEnable_PropertyID; } }
        public static uint RingerLevelPropertyID { get { return CTelcoConfig.RingerLevel_PropertyID; } }
        public static decimal RingerLevelMin { get { return CTelcoConfig.RingerLevel_Min; } }
        public static decimal RingerLevelMax { get { return CTelcoConfig.RingerLevel_Max; } }
        public static decimal RingerLevelIncrement { get { return CTelcoConfig.RingerLevel_Increment; } }
        public static uint LocalNumberPropertyID { get { return CTelcoConfig.LocalNumber_PropertyID; } }
        public static uint LocalNumberMax { get { return CTelcoConfig.LocalNumber_Max; } }
        public static uint DialToneLevelPropertyID { get { return CTelcoConfig.DialToneLevel_PropertyID; } }
        public static decimal DialToneLevelMin { get { return CTelcoConfig.DialToneLevel_Min; } }
        public static decimal DialToneLevelMax { get { return CTelcoConfig.DialToneLevel_Max; } }
        public static decimal DialToneLevelIncrement { get { return CTelcoConfig.DialToneLevel_Increment; } }
        public static uint AudibleConnectLevelPropertyID { get { return CTelcoConfig.AudibleConnectLevel_PropertyID; } }
        public static decimal AudibleConnectLevelMin { get { return CTelcoConfig.AudibleConnectLevel_Min; } }
        public static decimal AudibleConnectLevelMax { get { return CTelcoConfig.AudibleConnectLevel_Max; } }
        public static decimal AudibleConnectLevelIncrement { get { return CTelcoConfig.AudibleConnectLevel_Increment; } }
        /// <summary>
        /// Unlike its neighbours, this ID is a literal here and is not forwarded to CTelcoConfig,
        /// which fits with its value being stored outside _TelcoConfig.
        /// </summary>
        public static uint AudibleConnectEnablePropertyID { get { return 66450; } }

        /// <summary>
        /// Each of these setters writes straight into _TelcoConfig and then raises its event
        /// unconditionally. This layer does no equality or range check, so assigning the current
        /// value still raises a change event.
        /// </summary>
        public byte TelcoAdaptMode { get { return _TelcoConfig.TelcoAdaptMode; } set { _TelcoConfig.TelcoAdaptMode = value; OnPropertyChanged("TelcoAdaptMode"); } }
        public byte AutoAnswerRings { get { return _TelcoConfig.AutoAnswerRings; } set { _TelcoConfig.AutoAnswerRings = value; OnPropertyChanged("AutoAnswerRings"); } }
        public byte RingerSelection { get { return _TelcoConfig.RingerSelection; } set { _TelcoConfig.RingerSelection = value; OnPropertyChanged("RingerSelection"); } }
        public byte AutoDisconnect { get { return _TelcoConfig.AutoDisconnect; } set { _TelcoConfig.AutoDisconnect = value; OnPropertyChanged("AutoDisconnect"); } }
        public ushort HookFlashDuration { get { return _TelcoConfig.HookFlashDuration; } set { _TelcoConfig.HookFlashDuration = value; OnPropertyChanged("HookFlashDuration"); } }
        public byte RingCadence { get { return _TelcoConfig.RingCadence; } set { _TelcoConfig.RingCadence = value; OnPropertyChanged("RingCadence"); } }
        public byte RingOnTime { get { return _TelcoConfig.RingOnTime; } set { _TelcoConfig.RingOnTime = value; OnPropertyChanged("RingOnTime"); } }
        public byte RingOffTime { get { return _TelcoConfig.RingOffTime; } set { _TelcoConfig.RingOffTime = value; OnPropertyChanged("RingOffTime"); } }
        public byte CountryCode { get { return _TelcoConfig.CountryCode; } set { _TelcoConfig.CountryCode = value; OnPropertyChanged("CountryCode"); } }
        public decimal DTMFLevel { get { return _TelcoConfig.DTMFLevel; } set { _TelcoConfig.DTMFLevel = value; OnPropertyChanged("DTMFLevel"); } }
        public byte RingerEnable { get { return _TelcoConfig.RingerEnable; } set { _TelcoConfig.RingerEnable = value; OnPropertyChanged("RingerEnable"); } }
        public decimal RingerLevel { get { return _TelcoConfig.RingerLevel; } set { _TelcoConfig.RingerLevel = value; OnPropertyChanged("RingerLevel"); } }
        public string LocalNumber { get { return _TelcoConfig.LocalNumber; } set { _TelcoConfig.LocalNumber = value; OnPropertyChanged("LocalNumber"); } }
        public decimal DialToneLevel { get { return _TelcoConfig.DialToneLevel; } set { _TelcoConfig.DialToneLevel = value; OnPropertyChanged("DialToneLevel"); } }
        public decimal AudibleConnectLevel { get { return _TelcoConfig.AudibleConnectLevel; } set { _TelcoConfig.AudibleConnectLevel = value; OnPropertyChanged("AudibleConnectLevel"); } }
        /// <summary>
        /// SetProperty receives the backing field by ref, so the stored byte and any change
        /// notification are handled there rather than by an explicit OnPropertyChanged call.
        /// </summary>
        public byte AudibleConnectEnable { get { return _AudibleConnectEnable; } set { SetProperty(ref _AudibleConnectEnable, value); } }

        // The channels are built by their copy constructors over a default, which call ExtInitializer (meters).
        private CTelcoReceive _TelcoReceive = new CTelcoReceive(new CTelcoReceive());
        /// <summary>
        /// This is built the same way as the receive channel above: a copy constructed over a fresh
        /// default instance.
        /// </summary>
        private CTelcoTransmit _TelcoTransmit = new CTelcoTransmit(new CTelcoTransmit());

        /// <summary>The telco interface's receive channel.</summary>
        public CTelcoReceive TelcoReceive
        {
            get { return _TelcoReceive; }
            // If null is assigned, the setter builds a new default receive channel the same way
            // the field initializer does, so the property does not hold null through this setter.
            set { SetProperty(ref _TelcoReceive, value ?? new CTelcoReceive(new CTelcoReceive())); }
        }

        /// <summary>The telco interface's transmit channel.</summary>
        public CTelcoTransmit TelcoTransmit
        {
            get { return _TelcoTransmit; }
            // The transmit channel follows the same null rule as TelcoReceive and is replaced by a
            // freshly copied default when null is assigned.
            set { SetProperty(ref _TelcoTransmit, value ?? new CTelcoTransmit(new CTelcoTransmit())); }
        }
    }
}
