namespace DmsProtocol_V1
{
    /// <summary>
    /// Base of the channels that callers handle in the DMS form: a named channel with a gain, a
    /// mute, its gain range, its audio-presence value and where it sits in the flow view. The
    /// property IDs and limits are those of the data model's channels (CProcBlock, CMicrophone).
    /// </summary>
    public abstract class CChannelBase : CBaseObject, IChannel
    {
        private string _Name = string.Empty;
        private decimal _Gain = GainDefault;
        private byte _Mute;
        private decimal _MinGain = GainMin;
        private decimal _MaxGain = GainMax;
        private byte _PresenceValue;
        private CFVDimension[] _FVDimensions = new CFVDimension[0];

        public static uint NamePropertyID { get { return 0; } }
        public static uint NameMax { get { return 256; } }
        public static uint GainPropertyID { get { return 2; } }
        public static decimal GainMax { get { return 20.000M; } }
        public static decimal GainMin { get { return -65.000M; } }
        public static decimal GainDefault { get { return 0.000M; } }
        public static decimal GainIncrement { get { return 0.500M; } }
        public static byte GainPrecision { get { return 2; } }
        public static uint MutePropertyID { get { return 197; } }
        public static uint MinGainPropertyID { get { return 198; } }
        public static uint MaxGainPropertyID { get { return 199; } }
        public static uint PresenceValuePropertyID { get { return 193; } }

        public string Name
        {
            get { return _Name; }
            set
            {
                // A name longer than NameMax is dropped, as the other model objects do.
                if (value != null && value.Length <= NameMax)
                {
                    SetProperty(ref _Name, value);
                }
            }
        }

        public override string ChannelName { get { return Name; } }

        public decimal Gain
        {
            get { return _Gain; }
            set { SetProperty(ref _Gain, value > MaxGain ? MaxGain : value < MinGain ? MinGain : value); }
        }

        public byte Mute
        {
            get { return _Mute; }
            set { SetProperty(ref _Mute, value); }
        }

        public decimal MinGain
        {
            get { return _MinGain; }
            set { SetProperty(ref _MinGain, value); }
        }

        public decimal MaxGain
        {
            get { return _MaxGain; }
            set { SetProperty(ref _MaxGain, value); }
        }

        public byte PresenceValue
        {
            get { return _PresenceValue; }
            set { SetProperty(ref _PresenceValue, value); }
        }

        public CFVDimension[] FVDimensions
        {
            get { return _FVDimensions; }
            set { SetProperty(ref _FVDimensions, value ?? new CFVDimension[0]); }
        }
    }
}
