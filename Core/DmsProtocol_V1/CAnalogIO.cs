namespace DmsProtocol_V1
{
    /// <summary>
    /// One analog connector of an analog expander, set as an input or an output. As an input it
    /// has phantom power, a coarse gain and a mic/line switch; its level meter is the input meter
    /// or the output meter by its direction.
    /// </summary>
    public class CAnalogIO : CChannelBase
    {
        private bool _IsInput = true;
        private byte _PhantomPowerEnable;
        private byte _CoarseGain;
        private byte _MicLineSwitch;
        private bool _ReferenceUsed;

        public static uint IsInputPropertyID { get { return 66400; } }
        public static uint PhantomPowerEnablePropertyID { get { return 65940; } }
        public static uint CoarseGainPropertyID { get { return 231; } }
        public static uint MicLineSwitchPropertyID { get { return 66401; } }
        public static uint ReferenceUsedPropertyID { get { return COutput.ReferenceUsedPropertyID; } }

        public CAnalogIO()
        {
            LevelInMeter = new CMeter(LocationID, EMeterType.LevelIn, null) { Level = -99.00M };
            LevelOutMeter = new CMeter(LocationID, EMeterType.LevelOut, null) { Level = -99.00M };
        }

        /// <summary>A copy of another analog IO's values (its meters are its own).</summary>
        public CAnalogIO(CAnalogIO other) : this()
        {
            SetValues(other);
        }

        public override Constants.EDataType DataType { get { return Constants.EDataType.AnalogIO; } }

        public bool IsInput
        {
            get { return _IsInput; }
            set { SetProperty(ref _IsInput, value); }
        }

        public byte PhantomPowerEnable
        {
            get { return _PhantomPowerEnable; }
            set { SetProperty(ref _PhantomPowerEnable, value); }
        }

        public byte CoarseGain
        {
            get { return _CoarseGain; }
            set { SetProperty(ref _CoarseGain, value); }
        }

        public byte MicLineSwitch
        {
            get { return _MicLineSwitch; }
            set { SetProperty(ref _MicLineSwitch, value); }
        }

        /// <summary>True when the IO, set as an output, is the echo-cancellation reference of some channel.</summary>
        public bool ReferenceUsed
        {
            get { return _ReferenceUsed; }
            set { SetProperty(ref _ReferenceUsed, value); }
        }

        private CLocationID _ReferenceLocationID = new CLocationID();

        /// <summary>The room address of the output the IO takes as its echo reference (the standard reference dialog).</summary>
        public CLocationID ReferenceLocationID
        {
            get { return _ReferenceLocationID; }
            set { SetProperty(ref _ReferenceLocationID, value ?? new CLocationID()); }
        }

        public CMeter LevelInMeter { get; }
        public CMeter LevelOutMeter { get; }
    }

    /// <summary>An HDMI audio input of an HDMI expander, with its input level meter.</summary>
    public class CHDMIInput : CChannelBase
    {
        public CHDMIInput()
        {
            LevelInMeter = new CMeter(LocationID, EMeterType.LevelIn, null) { Level = -99.00M };
        }

        /// <summary>A copy of another HDMI input's values (its meter is its own).</summary>
        public CHDMIInput(CHDMIInput other) : this()
        {
            SetValues(other);
        }

        public override Constants.EDataType DataType { get { return Constants.EDataType.HDMIInput; } }

        public CMeter LevelInMeter { get; }
    }

    /// <summary>An HDMI audio output of an HDMI expander, with its output level meter.</summary>
    public class CHDMIOutput : CChannelBase
    {
        public CHDMIOutput()
        {
            LevelOutMeter = new CMeter(LocationID, EMeterType.LevelOut, null) { Level = -99.00M };
        }

        /// <summary>A copy of another HDMI output's values (its meter is its own).</summary>
        public CHDMIOutput(CHDMIOutput other) : this()
        {
            SetValues(other);
        }

        private bool _ReferenceUsed;

        public static uint ReferenceUsedPropertyID { get { return COutput.ReferenceUsedPropertyID; } }

        public override Constants.EDataType DataType { get { return Constants.EDataType.HDMIOutput; } }

        /// <summary>True when the output is the echo-cancellation reference of some channel.</summary>
        public bool ReferenceUsed
        {
            get { return _ReferenceUsed; }
            set { SetProperty(ref _ReferenceUsed, value); }
        }

        public CMeter LevelOutMeter { get; }
    }
}
