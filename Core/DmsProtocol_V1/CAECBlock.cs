namespace DmsProtocol_V1
{
    /// <summary>An acoustic echo canceller block: a channel that sits between a source and its destinations.</summary>
    public class CAECBlock : CFilterChannelBase, IHaveGate, IHaveAGC, IHaveNoiseCancellation, IHaveMicDelay, IHaveEchoCanceller, IHaveSignalGenerator
    {
        public CAECBlock()
        {
        }

        /// <summary>A copy of another AEC block's values (its children copied in depth), as paste and
        /// apply-template build the object they send.</summary>
        public CAECBlock(CAECBlock other) : this()
        {
            SetValues(other);
        }

        public override Constants.EDataType DataType { get { return Constants.EDataType.AEC_BLOCK; } }

        private CLocationID _ReferenceLocationID = new CLocationID();
        private byte _EchoCancelEnable;
        private byte _NonLinearProcessing;
        private short _RefGain;
        private byte _PushToTalkEnable;
        private decimal _PushToTalkThreshold;
        private byte _AgcAlcMode;
        private byte _CoarseGain;

        // The property IDs of the echo-canceller values, as the microphone that carries the same
        // processing numbers them.
        public static uint NonLinearProcessingPropertyID { get { return 17; } }
        public static uint RefGainPropertyID { get { return 324; } }
        public static uint EchoCancelEnablePropertyID { get { return 65544; } }
        public static uint PushToTalkEnablePropertyID { get { return 65546; } }
        public static uint PushToTalkThresholdPropertyID { get { return 65547; } }
        public static uint AgcAlcModePropertyID { get { return 65944; } }

        /// <summary>The room address of the output the block takes as its echo reference.</summary>
        public CLocationID ReferenceLocationID
        {
            get { return _ReferenceLocationID; }
            set { SetProperty(ref _ReferenceLocationID, value ?? new CLocationID()); }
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

        public short RefGain
        {
            get { return _RefGain; }
            set { SetProperty(ref _RefGain, value); }
        }

        public byte PushToTalkEnable
        {
            get { return _PushToTalkEnable; }
            set { SetProperty(ref _PushToTalkEnable, value); }
        }

        public decimal PushToTalkThreshold
        {
            get { return _PushToTalkThreshold; }
            set { SetProperty(ref _PushToTalkThreshold, value); }
        }

        public byte AgcAlcMode
        {
            get { return _AgcAlcMode; }
            set { SetProperty(ref _AgcAlcMode, value); }
        }

        /// <summary>The coarse input gain the echo canceller reads, as on the microphone.</summary>
        public byte CoarseGain
        {
            get { return _CoarseGain; }
            set { SetProperty(ref _CoarseGain, value); }
        }

        public CAutomaticGainControl AGC { get; set; } = new CAutomaticGainControl { ID = 1 };

        public CGate Gate { get; set; } = new CGate { ID = 1 };

        public CNoiseCancellation NoiseCancellation { get; set; } = new CNoiseCancellation { ID = 1 };

        public CMicDelay MicDelay { get; set; } = new CMicDelay { ID = 1 };

        // The gate's presence and the signal generator that the block's strip and dialogs read, as
        // the microphone holds them.
        public CGatePresence GatePresence { get; set; } = new CGatePresence();

        public CSignalGenerator SignalGenerator { get; set; } = new CSignalGenerator { ID = 1 };

        public CMeter PreGainMeter { get; } = new CMeter { MeterType = EMeterType.PreGain, Level = -99.0M };
        public CMeter PostGainMeter { get; } = new CMeter { MeterType = EMeterType.PostGain, Level = -99.0M };
        public CMeter PostGateMeter { get; } = new CMeter { MeterType = EMeterType.PostGate, Level = -99.0M };
        public CMeter PostProcessMeter { get; } = new CMeter { MeterType = EMeterType.PostProcess, Level = -99.0M };
        public CMeter ERLMeter { get; } = new CMeter { MeterType = EMeterType.ERL, Level = -99.0M };
        public CMeter ERLEMeter { get; } = new CMeter { MeterType = EMeterType.ERLE, Level = -99.0M };

        public override void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            base.SetLocationNodes(nodes, addNode);
            CBMA360Dante.SetMeterNodes(LocationID, PreGainMeter, PostGainMeter, PostGateMeter, PostProcessMeter, ERLMeter, ERLEMeter);
        }

        public override object GetLocalObject(CLocationID locationid)
        {
            return CBMA360Dante.FindMeter(locationid, PreGainMeter, PostGainMeter, PostGateMeter, PostProcessMeter, ERLMeter, ERLEMeter) ?? base.GetLocalObject(locationid);
        }
    }
}
