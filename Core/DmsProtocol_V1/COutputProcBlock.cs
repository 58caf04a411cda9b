namespace DmsProtocol_V1
{
    /// <summary>
    /// An output processing block: a channel that processes a signal on its way to an output,
    /// with four filters, a compressor, a graphic equalizer and a limiter, its polarity and
    /// mic/line switch, and its post-gain meter.
    /// </summary>
    public class COutputProcBlock : CFilterChannelBase, IHaveCompressor, IHaveGraphicEqualizer, IHaveLimiter
    {
        public COutputProcBlock()
        {
        }

        /// <summary>A copy of another output processing block's values (its children copied in depth), as paste and
        /// apply-template build the object they send.</summary>
        public COutputProcBlock(COutputProcBlock other) : this()
        {
            SetValues(other);
        }

        public override Constants.EDataType DataType { get { return Constants.EDataType.EOutputProcBlock; } }

        private byte _Polarity;
        private byte _MicLineSwitch;

        // The property IDs of an output's polarity and mic/line switch.
        public static uint PolarityPropertyID { get { return 95; } }
        public static uint MicLineSwitchPropertyID { get { return 65848; } }

        public byte Polarity
        {
            get { return _Polarity; }
            set { SetProperty(ref _Polarity, value); }
        }

        public byte MicLineSwitch
        {
            get { return _MicLineSwitch; }
            set { SetProperty(ref _MicLineSwitch, value); }
        }

        public CCompressor Compressor { get; set; } = new CCompressor { ID = 1 };

        public CGraphicEqualizer GraphicEqualizer { get; set; } = new CGraphicEqualizer { ID = 1 };

        public CLimiter Limiter { get; set; } = new CLimiter { ID = 1 };

        public CMeter PostGainMeter { get; } = new CMeter { MeterType = EMeterType.PostGain, Level = -99.0M };

        public override void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            base.SetLocationNodes(nodes, addNode);
            CBMA360Dante.SetMeterNodes(LocationID, PostGainMeter);
        }

        public override object GetLocalObject(CLocationID locationid)
        {
            return CBMA360Dante.FindMeter(locationid, PostGainMeter) ?? base.GetLocalObject(locationid);
        }
    }
}
