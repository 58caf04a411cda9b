/*
 * Holds one beamforming microphone's settings as properties, each backed by a private field and,
 * for most of them, paired with a static property ID, along with twelve beam zones, an AGC child,
 * a noise-cancellation child and five meters. The setters pass through the base SetProperty. Once
 * the base class has given the channel its address, the SetLocationNodes override addresses each
 * meter beneath that address. GetLocalObject then maps an incoming address to one of those meters,
 * or hands it to the base lookup. Meter matching therefore only works after SetLocationNodes has
 * run.
 */
namespace DmsProtocol_V1
{
    /// <summary>
    /// The beamforming microphone of a BMA 360 Dante unit: its echo canceller, LED, beam and
    /// filter settings, its twelve beam zones, four filters, AGC, noise cancellation and its
    /// meters. The property IDs are those of the BMA 360's microphone (CBMA360Microphone).
    /// </summary>
    public class CBMA360DanteMicrophone : CFilterChannelBase, IBMA360Config, IBMAZones, IHaveAGC, IHaveNoiseCancellation, IHaveHDEchoCanceller
    {
        /// <summary>
        /// Each field backs the property of the same name, and within this class it is written only
        /// through that property's SetProperty call. The zone array is the exception: the
        /// constructor and SetBFZone also write to it.
        /// </summary>
        private byte _NonLinearProcessing;
        private byte _HDEchoCancelEnable;
        private byte _HDEchoCancelMode;
        private byte _MuteColor;
        private byte _UnmuteColor;
        private byte _MuteBrightness;
        private byte _UnMuteBrightness;
        private byte _MuteLedBlinkMode;
        private byte _UnMuteLedBlinkMode;
        private decimal _CeilingHeight;
        private short _BeamRotation;
        private byte _MeasurementUnits;
        private byte _BuzzCut;
        private ushort _BeamPattern;
        private short _RefGain;
        private bool _Bridge;
        private byte _Sensitivity;
        private ushort _HoldTime;
        private byte _SetHighPass;
        private byte _SetLowPass;
        private byte _SetHumFilter;
        private byte _MaxActiveBeams;
        private bool _LastBeamOn;
        private bool _CustomBeam;
        private uint _EnabledCustomBeams;
        private uint _AllocatedCustomBeams;
        private byte _AgcAlcMode;
        private decimal _OffAttenuation;
        /// <summary>
        /// Both children start with ID 1. Their setters store the given object with no null
        /// substitute.
        /// </summary>
        private CAutomaticGainControl _AGC = new CAutomaticGainControl { ID = 1 };
        private CNoiseCancellation _NoiseCancellation = new CNoiseCancellation { ID = 1 };
        /// <summary>
        /// Sized to twelve here; the constructor fills every slot, so a fresh microphone has no
        /// null zones.
        /// </summary>
        private CBFZone[] _BFZone = new CBFZone[12];

        /// <summary>
        /// These IDs are static, so code can read them without an instance. Each one names the
        /// property of the same stem.
        /// </summary>
        public static uint NonLinearProcessingPropertyID { get { return 17; } }
        public static uint HDEchoCancelEnablePropertyID { get { return 66325; } }
        public static uint MuteColorPropertyID { get { return 266; } }
        public static uint UnmuteColorPropertyID { get { return 267; } }
        public static uint MuteBrightnessPropertyID { get { return 270; } }
        public static uint UnMuteBrightnessPropertyID { get { return 271; } }
        public static uint MuteLedBlinkModePropertyID { get { return 272; } }
        public static uint UnMuteLedBlinkModePropertyID { get { return 66327; } }
        public static uint CeilingHeightPropertyID { get { return 317; } }
        public static uint BeamRotationPropertyID { get { return 318; } }
        public static uint MeasurementUnitsPropertyID { get { return 319; } }
        public static uint BuzzCutPropertyID { get { return 320; } }
        public static uint BeamPatternPropertyID { get { return 323; } }
        public static uint RefGainPropertyID { get { return 324; } }
        public static uint BridgePropertyID { get { return 325; } }
        public static uint SensitivityPropertyID { get { return 328; } }
        public static uint HoldTimePropertyID { get { return 329; } }
        public static uint SetHighPassPropertyID { get { return 330; } }
        public static uint SetLowPassPropertyID { get { return 331; } }
        public static uint SetHumFilterPropertyID { get { return 332; } }
        public static uint MaxActiveBeamsPropertyID { get { return 337; } }
        public static uint LastBeamOnPropertyID { get { return 338; } }
        public static uint CustomBeamPropertyID { get { return 352; } }
        public static uint EnabledCustomBeamsPropertyID { get { return 355; } }
        public static uint AllocatedCustomBeamsPropertyID { get { return 356; } }
        public static uint AgcAlcModePropertyID { get { return 66358; } }
        public static uint OffAttenuationPropertyID { get { return 66360; } }

        public CBMA360DanteMicrophone()
        {
            // Each zone's ID equals its array index, 0 through 11. On a fresh object, GetBFZone(3)
            // returns the zone whose ID is 3.
            for (uint i = 0; i < _BFZone.Length; i++)
            {
                _BFZone[i] = new CBFZone { ID = i };
            }
        }

        /// <summary>A copy of another microphone's values (its children copied in depth).</summary>
        public CBMA360DanteMicrophone(CBMA360DanteMicrophone other) : this()
        {
            // The default constructor runs first, so the twelve zone objects and the meters exist
            // before SetValues runs.
            SetValues(other);
        }

        /// <summary>
        /// The data type code that identifies this object as a microphone, separate from the device
        /// props and the AEC reference.
        /// </summary>
        public override Constants.EDataType DataType { get { return Constants.EDataType.BMA360_MIC; } }

        public byte NonLinearProcessing
        {
            get { return _NonLinearProcessing; }
            set { SetProperty(ref _NonLinearProcessing, value); }
        }

        public byte HDEchoCancelEnable
        {
            get { return _HDEchoCancelEnable; }
            set { SetProperty(ref _HDEchoCancelEnable, value); }
        }

        /// <summary>The echo canceller's mode, as the other HD echo cancellers hold it.</summary>
        public byte HDEchoCancelMode
        {
            get { return _HDEchoCancelMode; }
            set { SetProperty(ref _HDEchoCancelMode, value); }
        }

        public byte MuteColor
        {
            get { return _MuteColor; }
            set { SetProperty(ref _MuteColor, value); }
        }

        public byte UnmuteColor
        {
            get { return _UnmuteColor; }
            set { SetProperty(ref _UnmuteColor, value); }
        }

        public byte MuteBrightness
        {
            get { return _MuteBrightness; }
            set { SetProperty(ref _MuteBrightness, value); }
        }

        public byte UnMuteBrightness
        {
            get { return _UnMuteBrightness; }
            set { SetProperty(ref _UnMuteBrightness, value); }
        }

        public byte MuteLedBlinkMode
        {
            get { return _MuteLedBlinkMode; }
            set { SetProperty(ref _MuteLedBlinkMode, value); }
        }

        public byte UnMuteLedBlinkMode
        {
            get { return _UnMuteLedBlinkMode; }
            set { SetProperty(ref _UnMuteLedBlinkMode, value); }
        }

        public decimal CeilingHeight
        {
            get { return _CeilingHeight; }
            set { SetProperty(ref _CeilingHeight, value); }
        }

        public short BeamRotation
        {
            get { return _BeamRotation; }
            set { SetProperty(ref _BeamRotation, value); }
        }

        public byte MeasurementUnits
        {
            get { return _MeasurementUnits; }
            set { SetProperty(ref _MeasurementUnits, value); }
        }

        public byte BuzzCut
        {
            get { return _BuzzCut; }
            set { SetProperty(ref _BuzzCut, value); }
        }

        public ushort BeamPattern
        {
            get { return _BeamPattern; }
            set { SetProperty(ref _BeamPattern, value); }
        }

        public short RefGain
        {
            get { return _RefGain; }
            set { SetProperty(ref _RefGain, value); }
        }

        public bool Bridge
        {
            get { return _Bridge; }
            set { SetProperty(ref _Bridge, value); }
        }

        public byte Sensitivity
        {
            get { return _Sensitivity; }
            set { SetProperty(ref _Sensitivity, value); }
        }

        public ushort HoldTime
        {
            get { return _HoldTime; }
            set { SetProperty(ref _HoldTime, value); }
        }

        public byte SetHighPass
        {
            get { return _SetHighPass; }
            set { SetProperty(ref _SetHighPass, value); }
        }

        public byte SetLowPass
        {
            get { return _SetLowPass; }
            set { SetProperty(ref _SetLowPass, value); }
        }

        public byte SetHumFilter
        {
            get { return _SetHumFilter; }
            set { SetProperty(ref _SetHumFilter, value); }
        }

        public byte MaxActiveBeams
        {
            get { return _MaxActiveBeams; }
            set { SetProperty(ref _MaxActiveBeams, value); }
        }

        public bool LastBeamOn
        {
            get { return _LastBeamOn; }
            set { SetProperty(ref _LastBeamOn, value); }
        }

        public bool CustomBeam
        {
            get { return _CustomBeam; }
            set { SetProperty(ref _CustomBeam, value); }
        }

        public uint EnabledCustomBeams
        {
            get { return _EnabledCustomBeams; }
            set { SetProperty(ref _EnabledCustomBeams, value); }
        }

        public uint AllocatedCustomBeams
        {
            get { return _AllocatedCustomBeams; }
            set { SetProperty(ref _AllocatedCustomBeams, value); }
        }

        public byte AgcAlcMode
        {
            get { return _AgcAlcMode; }
            set { SetProperty(ref _AgcAlcMode, value); }
        }

        public decimal OffAttenuation
        {
            get { return _OffAttenuation; }
            set { SetProperty(ref _OffAttenuation, value); }
        }

        public CAutomaticGainControl AGC
        {
            get { return _AGC; }
            set { SetProperty(ref _AGC, value); }
        }

        public CNoiseCancellation NoiseCancellation
        {
            get { return _NoiseCancellation; }
            set { SetProperty(ref _NoiseCancellation, value); }
        }

        /// <summary>
        /// Assigning a new array changes the length that GetBFZone and SetBFZone check against.
        /// BFZones returns this same array as an IList. Its indexer writes straight into the array,
        /// while Add or Remove throw NotSupportedException because an array has a fixed size.
        /// </summary>
        public CBFZone[] BFZone
        {
            get { return _BFZone; }
            set { SetProperty(ref _BFZone, value); }
        }

        /// <summary>The zones as a list (the same zone objects as BFZone).</summary>
        public System.Collections.Generic.IList<CBFZone> BFZones { get { return _BFZone; } }

        /// <summary>
        /// The index is unsigned, so a value can only fall out of range on the high side. Index 12
        /// on the default twelve-zone array returns null instead of throwing.
        /// </summary>
        public CBFZone GetBFZone(uint index)
        {
            return index < _BFZone.Length ? _BFZone[index] : null;
        }

        /// <summary>
        /// An out-of-range index returns false and leaves the array as it was. An in-range index
        /// stores obj as given, including null, without calling SetProperty. The stored zone's ID
        /// is not changed to match its slot.
        /// </summary>
        public bool SetBFZone(uint index, CBFZone obj)
        {
            if (index >= _BFZone.Length)
            {
                return false;
            }
            _BFZone[index] = obj;
            return true;
        }

        /// <summary>
        /// Each meter starts at level -99.0 and has a getter only. That keeps the same five objects
        /// that SetLocationNodes addresses and FindMeter matches. Until SetLocationNodes runs,
        /// their addresses have no nodes.
        /// </summary>
        public CMeter PreGainMeter { get; } = new CMeter { MeterType = EMeterType.PreGain, Level = -99.0M };
        public CMeter PostGainMeter { get; } = new CMeter { MeterType = EMeterType.PostGain, Level = -99.0M };
        public CMeter PostProcessMeter { get; } = new CMeter { MeterType = EMeterType.PostProcess, Level = -99.0M };
        public CMeter ERLMeter { get; } = new CMeter { MeterType = EMeterType.ERL, Level = -99.0M };
        public CMeter ERLEMeter { get; } = new CMeter { MeterType = EMeterType.ERLE, Level = -99.0M };

        /// <summary>
        /// The base call comes first because it sets LocationID, and each meter's address is built
        /// from it. Example: a channel address with nodes [A, B] gives PostGainMeter the nodes [A,
        /// B, M], where M has the Meter data type and ObjectID equal to the PostGain meter type.
        /// SetMeterNodes also sets that address's VersionNumber to 1 and its TotalSize to the
        /// computed payload length.
        /// </summary>
        public override void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            base.SetLocationNodes(nodes, addNode);
            // All five meters are passed, so each one gets its own address that differs from the
            // others only in the final node's ObjectID.
            CBMA360Dante.SetMeterNodes(LocationID, PreGainMeter, PostGainMeter, PostProcessMeter, ERLMeter, ERLEMeter);
        }

        /// <summary>
        /// FindMeter is tried first. A null locationid, or a meter whose address has no nodes,
        /// never matches. In those cases, and for any address that is not one of the five meter
        /// addresses, the lookup goes to the base class.
        /// </summary>
        public override object GetLocalObject(CLocationID locationid)
        {
            return CBMA360Dante.FindMeter(locationid, PreGainMeter, PostGainMeter, PostProcessMeter, ERLMeter, ERLEMeter) ?? base.GetLocalObject(locationid);
        }
    }
}
