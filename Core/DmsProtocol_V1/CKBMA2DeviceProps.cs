namespace DmsProtocol_V1
{
    /// <summary>
    /// Device properties of the BMA2 beamforming microphone a Kanab unit carries on its P-Link:
    /// its microphone.
    /// </summary>
    public class CKBMA2DeviceProps : CPlinkDeviceProps
    {
        private CKBMA2Microphone[] _KBMA2Microphone = { new CKBMA2Microphone() };

        public CKBMA2DeviceProps()
        {
        }

        /// <summary>A copy of another unit's properties (its microphone copied in depth).</summary>
        public CKBMA2DeviceProps(CKBMA2DeviceProps other) : this()
        {
            SetValues(other);
        }

        public override Constants.EDataType DataType { get { return Constants.EDataType.PKBMA2; } }

        public override PlinkDeviceInfo.PlinkProductID PLinkProductID { get { return PlinkDeviceInfo.PlinkProductID.BeamformingMic2; } }

        public CKBMA2Microphone[] KBMA2Microphone
        {
            get { return _KBMA2Microphone; }
            set { SetProperty(ref _KBMA2Microphone, value ?? new CKBMA2Microphone[0]); }
        }
    }

    /// <summary>The microphone of a Kanab's BMA2: a BMA2 beamforming microphone.</summary>
    public class CKBMA2Microphone : CBMA2Microphone, IHaveKBMA2DeviceProps
    {
        public CKBMA2Microphone()
        {
        }

        public CKBMA2Microphone(CKBMA2Microphone microphone) : base(microphone)
        {
        }
    }
}
