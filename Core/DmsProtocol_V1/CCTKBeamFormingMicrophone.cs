/*
 * Holds a beamforming microphone channel's settings as byte values, each paired with a static
 * property ID, plus a noise-cancellation object and five level meters. Filter handling, copying
 * and addressing come from CFilterChannelBase, and this class adds its meters to that addressing.
 * SetLocationNodes hands the meters to CBMA360Dante.SetMeterNodes after the base call.
 * GetLocalObject asks CBMA360Dante.FindMeter for a meter before falling back to the base lookup,
 * so both calls must be given the same five meters.
 */
namespace DmsProtocol_V1
{
    /// <summary>
    /// The beamforming microphone a Kanab unit carries: its four filters, noise cancellation and
    /// its meters.
    /// </summary>
    public class CCTKBeamFormingMicrophone : CFilterChannelBase, IHaveCTKBeamForm2DeviceProps, IHaveKHDEchoCanceller, IHaveNoiseCancellation
    {
        /// <summary>
        /// None of these fields has an initializer, so every byte setting starts at 0 until a
        /// setter or SetValues changes it.
        /// </summary>
        private byte _CTBFMode;
        private byte _MuteBrightness;
        private byte _UnMuteBrightness;
        private byte _PoeSwitchPosition;
        private byte _EchoCancelEnable;
        private byte _NonLinearProcessing;
        private byte _AutomaticLevelControlEnable;

        /// <summary>
        /// The AutomaticLevelControlEnable property ID is declared beside its property further
        /// down, not in this group.
        /// </summary>
        public static uint NonLinearProcessingPropertyID { get { return 17; } }
        public static uint PoeSwitchPositionPropertyID { get { return 268; } }
        public static uint MuteBrightnessPropertyID { get { return 270; } }
        public static uint UnMuteBrightnessPropertyID { get { return 271; } }
        public static uint CTBFModePropertyID { get { return 273; } }
        public static uint EchoCancelEnablePropertyID { get { return 308; } }

        public CCTKBeamFormingMicrophone()
        {
        }

        /// <summary>A copy of another microphone's values (its filters copied in depth).</summary>
        public CCTKBeamFormingMicrophone(CCTKBeamFormingMicrophone other) : this()
        {
            SetValues(other);
        }

        public override Constants.EDataType DataType { get { return Constants.EDataType.CCTKBeamFormingMicrophone; } }

        public byte CTBFMode
        {
            get { return _CTBFMode; }
            set { SetProperty(ref _CTBFMode, value); }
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

        public byte PoeSwitchPosition
        {
            get { return _PoeSwitchPosition; }
            set { SetProperty(ref _PoeSwitchPosition, value); }
        }

        public byte EchoCancelEnable
        {
            get { return _EchoCancelEnable; }
            set { SetProperty(ref _EchoCancelEnable, value); }
        }

        public byte NonLinearProcessing
        {
            get { return _NonLinearProcessing; }
            set { SetProperty(ref _NonLinearProcessing, value); }
        }

        /// <summary>The microphone's automatic level control (the CT beamforming microphones' property 66292).</summary>
        public static uint AutomaticLevelControlEnablePropertyID { get { return 66292; } }
        public byte AutomaticLevelControlEnable
        {
            get { return _AutomaticLevelControlEnable; }
            set { SetProperty(ref _AutomaticLevelControlEnable, value); }
        }

        /// <summary>
        /// Unlike the meters, this object can be swapped out through its setter.
        /// </summary>
        public CNoiseCancellation NoiseCancellation { get; set; } = new CNoiseCancellation { ID = 1 };

        /// <summary>
        /// The meters are get-only, so the instances registered in SetLocationNodes and searched in
        /// GetLocalObject stay the same objects for the life of this microphone. Each starts at
        /// level -99.0.
        /// </summary>
        public CMeter PreGainMeter { get; } = new CMeter { MeterType = EMeterType.PreGain, Level = -99.0M };
        public CMeter PostGainMeter { get; } = new CMeter { MeterType = EMeterType.PostGain, Level = -99.0M };
        public CMeter PostProcessMeter { get; } = new CMeter { MeterType = EMeterType.PostProcess, Level = -99.0M };
        public CMeter ERLMeter { get; } = new CMeter { MeterType = EMeterType.ERL, Level = -99.0M };
        public CMeter ERLEMeter { get; } = new CMeter { MeterType = EMeterType.ERLE, Level = -99.0M };

        public override void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            base.SetLocationNodes(nodes, addNode);
            // This runs after the base call, so it uses the LocationID the base call leaves. The
            // meters are passed in the same order GetLocalObject searches them.
            CBMA360Dante.SetMeterNodes(LocationID, PreGainMeter, PostGainMeter, PostProcessMeter, ERLMeter, ERLEMeter);
        }

        public override object GetLocalObject(CLocationID locationid)
        {
            // A location that FindMeter matches returns that meter; on a null result the base
            // lookup decides.
            return CBMA360Dante.FindMeter(locationid, PreGainMeter, PostGainMeter, PostProcessMeter, ERLMeter, ERLEMeter) ?? base.GetLocalObject(locationid);
        }
    }
}
