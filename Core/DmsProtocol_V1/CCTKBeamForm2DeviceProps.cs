namespace DmsProtocol_V1
{
    /// <summary>
    /// Device properties of the beamforming microphone a Kanab unit carries: its microphone and
    /// its two speaker outputs.
    /// </summary>
    public class CCTKBeamForm2DeviceProps : CPlinkDeviceProps
    {
        private CCTKBeamFormingMicrophone _CTKBeamFormingMicrophone = new CCTKBeamFormingMicrophone();
        private CCTKSpeakerOutput[] _CTKSpeakerOutput = { new CCTKSpeakerOutput { ID = 0 }, new CCTKSpeakerOutput { ID = 1 } };

        public CCTKBeamForm2DeviceProps()
        {
        }

        /// <summary>A copy of another unit's properties (its channels copied in depth).</summary>
        public CCTKBeamForm2DeviceProps(CCTKBeamForm2DeviceProps other) : this()
        {
            SetValues(other);
        }

        public override Constants.EDataType DataType { get { return Constants.EDataType.CTKBeamForm2DeviceProps; } }

        public override PlinkDeviceInfo.PlinkProductID PLinkProductID { get { return PlinkDeviceInfo.PlinkProductID.CT2BeamformingMic; } }

        public CCTKBeamFormingMicrophone CTKBeamFormingMicrophone
        {
            get { return _CTKBeamFormingMicrophone; }
            set { SetProperty(ref _CTKBeamFormingMicrophone, value ?? new CCTKBeamFormingMicrophone()); }
        }

        public CCTKSpeakerOutput[] CTKSpeakerOutput
        {
            get { return _CTKSpeakerOutput; }
            set { SetProperty(ref _CTKSpeakerOutput, value ?? new CCTKSpeakerOutput[0]); }
        }
    }
}
