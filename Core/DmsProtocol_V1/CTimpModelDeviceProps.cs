namespace DmsProtocol_V1
{
    /// <summary>
    /// The properties of a Timp012 device: a CP2 device with its outputs.
    /// </summary>
    public class CTimp012DeviceProps : CCP2DeviceProps
    {
        private COutput[] _Outputs = new COutput[0];

        public override Constants.EDataType DataType { get { return Constants.EDataType.Tim012; } }

        public COutput[] Outputs
        {
            get { return _Outputs; }
            set { SetProperty(ref _Outputs, value); }
        }
    }

    /// <summary>
    /// The properties of a Timp120 device: a CP2 device with its microphones.
    /// </summary>
    public class CTimp120DeviceProps : CCP2DeviceProps
    {
        private CMicrophone[] _Microphones = new CMicrophone[0];

        public override Constants.EDataType DataType { get { return Constants.EDataType.Tim120; } }

        public CMicrophone[] Microphones
        {
            get { return _Microphones; }
            set { SetProperty(ref _Microphones, value); }
        }
    }

    /// <summary>
    /// The properties of a Timp128 device: a CP2 device with its microphones and outputs.
    /// </summary>
    public class CTimp128DeviceProps : CCP2DeviceProps
    {
        private CMicrophone[] _Microphones = new CMicrophone[0];
        private COutput[] _Outputs = new COutput[0];

        public override Constants.EDataType DataType { get { return Constants.EDataType.Tim128; } }

        public CMicrophone[] Microphones
        {
            get { return _Microphones; }
            set { SetProperty(ref _Microphones, value); }
        }

        public COutput[] Outputs
        {
            get { return _Outputs; }
            set { SetProperty(ref _Outputs, value); }
        }
    }

    /// <summary>
    /// The properties of a Timp128D device: a CP2 device with its microphones and outputs, and Dante.
    /// </summary>
    public class CTimp128DDeviceProps : CCP2DeviceProps
    {
        private CMicrophone[] _Microphones = new CMicrophone[0];
        private COutput[] _Outputs = new COutput[0];

        public CTimp128DDeviceProps()
        {
            DanteProps = new CDanteProps();
        }

        public override Constants.EDataType DataType { get { return Constants.EDataType.Tim128D; } }

        public CMicrophone[] Microphones
        {
            get { return _Microphones; }
            set { SetProperty(ref _Microphones, value); }
        }

        public COutput[] Outputs
        {
            get { return _Outputs; }
            set { SetProperty(ref _Outputs, value); }
        }
    }

    /// <summary>
    /// The properties of a Timp128SRD device: a CP2 device with its standard microphones and outputs, and Dante.
    /// </summary>
    public class CTimp128SRDDeviceProps : CCP2DeviceProps
    {
        private CStandardMicrophone[] _StandardMicrophones = new CStandardMicrophone[0];
        private COutput[] _Outputs = new COutput[0];

        public CTimp128SRDDeviceProps()
        {
            DanteProps = new CDanteProps();
        }

        public override Constants.EDataType DataType { get { return Constants.EDataType.Tim128SRD; } }

        public CStandardMicrophone[] StandardMicrophones
        {
            get { return _StandardMicrophones; }
            set { SetProperty(ref _StandardMicrophones, value); }
        }

        public COutput[] Outputs
        {
            get { return _Outputs; }
            set { SetProperty(ref _Outputs, value); }
        }
    }

    /// <summary>
    /// The properties of a Timp128T device: a CP2 device with its microphones and outputs, and a telco interface.
    /// </summary>
    public class CTimp128TDeviceProps : CCP2DeviceProps, IHaveTelcoProps
    {
        private CMicrophone[] _Microphones = new CMicrophone[0];
        private COutput[] _Outputs = new COutput[0];
        private CTelcoProps _TelcoProps = new CTelcoProps();

        public override Constants.EDataType DataType { get { return Constants.EDataType.Tim128T; } }

        public CMicrophone[] Microphones
        {
            get { return _Microphones; }
            set { SetProperty(ref _Microphones, value); }
        }

        public COutput[] Outputs
        {
            get { return _Outputs; }
            set { SetProperty(ref _Outputs, value); }
        }

        public CTelcoProps TelcoProps
        {
            get { return _TelcoProps; }
            set { SetProperty(ref _TelcoProps, value); }
        }
    }

    /// <summary>
    /// The properties of a Timp128TD device: a CP2 device with its microphones and outputs, and a telco interface and Dante.
    /// </summary>
    public class CTimp128TDDeviceProps : CCP2DeviceProps, IHaveTelcoProps
    {
        private CMicrophone[] _Microphones = new CMicrophone[0];
        private COutput[] _Outputs = new COutput[0];
        private CTelcoProps _TelcoProps = new CTelcoProps();

        public CTimp128TDDeviceProps()
        {
            DanteProps = new CDanteProps();
        }

        public override Constants.EDataType DataType { get { return Constants.EDataType.Tim128TD; } }

        public CMicrophone[] Microphones
        {
            get { return _Microphones; }
            set { SetProperty(ref _Microphones, value); }
        }

        public COutput[] Outputs
        {
            get { return _Outputs; }
            set { SetProperty(ref _Outputs, value); }
        }

        public CTelcoProps TelcoProps
        {
            get { return _TelcoProps; }
            set { SetProperty(ref _TelcoProps, value); }
        }
    }

    /// <summary>
    /// The properties of a Timp128V device: a CP2 device with its microphones and outputs, and VoIP.
    /// </summary>
    public class CTimp128VDeviceProps : CCP2DeviceProps
    {
        private CMicrophone[] _Microphones = new CMicrophone[0];
        private COutput[] _Outputs = new COutput[0];

        public CTimp128VDeviceProps()
        {
            VoipProps = new CVoipProps();
        }

        public override Constants.EDataType DataType { get { return Constants.EDataType.Tim128V; } }

        public CMicrophone[] Microphones
        {
            get { return _Microphones; }
            set { SetProperty(ref _Microphones, value); }
        }

        public COutput[] Outputs
        {
            get { return _Outputs; }
            set { SetProperty(ref _Outputs, value); }
        }
    }

    /// <summary>
    /// The properties of a Timp128VD device: a CP2 device with its microphones and outputs, and VoIP and Dante.
    /// </summary>
    public class CTimp128VDDeviceProps : CCP2DeviceProps
    {
        private CMicrophone[] _Microphones = new CMicrophone[0];
        private COutput[] _Outputs = new COutput[0];

        public CTimp128VDDeviceProps()
        {
            VoipProps = new CVoipProps();
            DanteProps = new CDanteProps();
        }

        public override Constants.EDataType DataType { get { return Constants.EDataType.Tim128VD; } }

        public CMicrophone[] Microphones
        {
            get { return _Microphones; }
            set { SetProperty(ref _Microphones, value); }
        }

        public COutput[] Outputs
        {
            get { return _Outputs; }
            set { SetProperty(ref _Outputs, value); }
        }
    }

    /// <summary>
    /// The properties of a Timp128VT device: a CP2 device with its microphones and outputs, and a telco interface and VoIP.
    /// </summary>
    public class CTimp128VTDeviceProps : CCP2DeviceProps, IHaveTelcoProps
    {
        private CMicrophone[] _Microphones = new CMicrophone[0];
        private COutput[] _Outputs = new COutput[0];
        private CTelcoProps _TelcoProps = new CTelcoProps();

        public CTimp128VTDeviceProps()
        {
            VoipProps = new CVoipProps();
        }

        public override Constants.EDataType DataType { get { return Constants.EDataType.Tim128VT; } }

        public CMicrophone[] Microphones
        {
            get { return _Microphones; }
            set { SetProperty(ref _Microphones, value); }
        }

        public COutput[] Outputs
        {
            get { return _Outputs; }
            set { SetProperty(ref _Outputs, value); }
        }

        public CTelcoProps TelcoProps
        {
            get { return _TelcoProps; }
            set { SetProperty(ref _TelcoProps, value); }
        }
    }

    /// <summary>
    /// The properties of a Timp128VTD device: a CP2 device with its microphones and outputs, and a telco interface, VoIP and Dante.
    /// </summary>
    public class CTimp128VTDDeviceProps : CCP2DeviceProps, IHaveTelcoProps
    {
        private CMicrophone[] _Microphones = new CMicrophone[0];
        private COutput[] _Outputs = new COutput[0];
        private CTelcoProps _TelcoProps = new CTelcoProps();

        public CTimp128VTDDeviceProps()
        {
            VoipProps = new CVoipProps();
            DanteProps = new CDanteProps();
        }

        public override Constants.EDataType DataType { get { return Constants.EDataType.Tim128VTD; } }

        public CMicrophone[] Microphones
        {
            get { return _Microphones; }
            set { SetProperty(ref _Microphones, value); }
        }

        public COutput[] Outputs
        {
            get { return _Outputs; }
            set { SetProperty(ref _Outputs, value); }
        }

        public CTelcoProps TelcoProps
        {
            get { return _TelcoProps; }
            set { SetProperty(ref _TelcoProps, value); }
        }
    }

    /// <summary>
    /// The properties of a Timp48T device: a CP2 device with its microphones, outputs and speaker outputs, and a telco interface.
    /// </summary>
    public class CTimp48TDeviceProps : CCP2DeviceProps, IHaveTelcoProps
    {
        private CMicrophone[] _Microphones = new CMicrophone[0];
        private COutput[] _Outputs = new COutput[0];
        private CSpeakerOutput[] _SpeakerOutputs = new CSpeakerOutput[0];
        private CTelcoProps _TelcoProps = new CTelcoProps();

        public CTimp48TDeviceProps()
        {
            VoipProps = new CVoipProps();
        }

        public override Constants.EDataType DataType { get { return Constants.EDataType.Tim48T; } }

        public CMicrophone[] Microphones
        {
            get { return _Microphones; }
            set { SetProperty(ref _Microphones, value); }
        }

        public COutput[] Outputs
        {
            get { return _Outputs; }
            set { SetProperty(ref _Outputs, value); }
        }

        public CSpeakerOutput[] SpeakerOutputs
        {
            get { return _SpeakerOutputs; }
            set { SetProperty(ref _SpeakerOutputs, value); }
        }

        public CTelcoProps TelcoProps
        {
            get { return _TelcoProps; }
            set { SetProperty(ref _TelcoProps, value); }
        }
    }

    /// <summary>
    /// The properties of a Timp48V device: a CP2 device with its microphones, outputs and speaker outputs, and VoIP.
    /// </summary>
    public class CTimp48VDeviceProps : CCP2DeviceProps
    {
        private CMicrophone[] _Microphones = new CMicrophone[0];
        private COutput[] _Outputs = new COutput[0];
        private CSpeakerOutput[] _SpeakerOutputs = new CSpeakerOutput[0];

        public CTimp48VDeviceProps()
        {
            VoipProps = new CVoipProps();
        }

        public override Constants.EDataType DataType { get { return Constants.EDataType.Tim48V; } }

        public CMicrophone[] Microphones
        {
            get { return _Microphones; }
            set { SetProperty(ref _Microphones, value); }
        }

        public COutput[] Outputs
        {
            get { return _Outputs; }
            set { SetProperty(ref _Outputs, value); }
        }

        public CSpeakerOutput[] SpeakerOutputs
        {
            get { return _SpeakerOutputs; }
            set { SetProperty(ref _SpeakerOutputs, value); }
        }
    }

    /// <summary>
    /// The properties of a Timp48VT device: a CP2 device with its microphones, outputs and speaker outputs, and a telco interface and VoIP.
    /// </summary>
    public class CTimp48VTDeviceProps : CCP2DeviceProps, IHaveTelcoProps
    {
        private CMicrophone[] _Microphones = new CMicrophone[0];
        private COutput[] _Outputs = new COutput[0];
        private CSpeakerOutput[] _SpeakerOutputs = new CSpeakerOutput[0];
        private CTelcoProps _TelcoProps = new CTelcoProps();

        public CTimp48VTDeviceProps()
        {
            VoipProps = new CVoipProps();
        }

        public override Constants.EDataType DataType { get { return Constants.EDataType.Tim48VT; } }

        public CMicrophone[] Microphones
        {
            get { return _Microphones; }
            set { SetProperty(ref _Microphones, value); }
        }

        public COutput[] Outputs
        {
            get { return _Outputs; }
            set { SetProperty(ref _Outputs, value); }
        }

        public CSpeakerOutput[] SpeakerOutputs
        {
            get { return _SpeakerOutputs; }
            set { SetProperty(ref _SpeakerOutputs, value); }
        }

        public CTelcoProps TelcoProps
        {
            get { return _TelcoProps; }
            set { SetProperty(ref _TelcoProps, value); }
        }
    }

    /// <summary>
    /// The properties of a Timp48VTD device: a CP2 device with its microphones, outputs and speaker outputs, and a telco interface, VoIP and Dante.
    /// </summary>
    public class CTimp48VTDDeviceProps : CCP2DeviceProps, IHaveTelcoProps
    {
        private CMicrophone[] _Microphones = new CMicrophone[0];
        private COutput[] _Outputs = new COutput[0];
        private CSpeakerOutput[] _SpeakerOutputs = new CSpeakerOutput[0];
        private CTelcoProps _TelcoProps = new CTelcoProps();

        public CTimp48VTDDeviceProps()
        {
            VoipProps = new CVoipProps();
            DanteProps = new CDanteProps();
        }

        public override Constants.EDataType DataType { get { return Constants.EDataType.Tim48VTD; } }

        public CMicrophone[] Microphones
        {
            get { return _Microphones; }
            set { SetProperty(ref _Microphones, value); }
        }

        public COutput[] Outputs
        {
            get { return _Outputs; }
            set { SetProperty(ref _Outputs, value); }
        }

        public CSpeakerOutput[] SpeakerOutputs
        {
            get { return _SpeakerOutputs; }
            set { SetProperty(ref _SpeakerOutputs, value); }
        }

        public CTelcoProps TelcoProps
        {
            get { return _TelcoProps; }
            set { SetProperty(ref _TelcoProps, value); }
        }
    }
}
