namespace DmsProtocol_V1
{
    /// <summary>
    /// Device properties of a BMA 360 Dante device: its microphone, four speaker outputs and AEC
    /// reference, its Dante side and the power its PoE injector delivers. The property IDs are
    /// those of the BMA 360's device properties (PoeInjectorPower 277).
    /// </summary>
    public class CBMA360DanteDeviceProps : CBaseDeviceProps
    {
        private byte _PoeInjectorPower;
        private CBMA360DanteMicrophone _BMA360DanteMicrophone = new CBMA360DanteMicrophone();
        private CBMA360DanteSpeakerOutput[] _BMA360DanteSpeaker = new CBMA360DanteSpeakerOutput[4];
        private CBMA360DAECReference _BMA360DAECReference = new CBMA360DAECReference();

        public static uint PoeInjectorPowerPropertyID { get { return 277; } }

        public CBMA360DanteDeviceProps()
        {
            for (uint i = 0; i < _BMA360DanteSpeaker.Length; i++)
            {
                _BMA360DanteSpeaker[i] = new CBMA360DanteSpeakerOutput { ID = i };
            }
            DanteProps = new CDanteProps();
        }

        public override Constants.EDataType DataType { get { return Constants.EDataType.BMA360DANTE_DEVICE_PROPS; } }

        public byte PoeInjectorPower
        {
            get { return _PoeInjectorPower; }
            set { SetProperty(ref _PoeInjectorPower, value); }
        }

        public CBMA360DanteMicrophone BMA360DanteMicrophone
        {
            get { return _BMA360DanteMicrophone; }
            set { SetProperty(ref _BMA360DanteMicrophone, value ?? new CBMA360DanteMicrophone()); }
        }

        public CBMA360DanteSpeakerOutput[] BMA360DanteSpeaker
        {
            get { return _BMA360DanteSpeaker; }
            set { SetProperty(ref _BMA360DanteSpeaker, value ?? new CBMA360DanteSpeakerOutput[0]); }
        }

        public CBMA360DAECReference BMA360DAECReference
        {
            get { return _BMA360DAECReference; }
            set { SetProperty(ref _BMA360DAECReference, value ?? new CBMA360DAECReference()); }
        }
    }
}
