using System.Collections.Generic;
using System.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// The properties of a CP2 device: its own faders, processing blocks, GPIO pins and virtual
    /// references, and the PLink devices attached to it (BMA2, BMA360, BMA CT and CTH, D20, USB and
    /// GPIO expanders, Bluetooth), each kind in its own list.
    /// </summary>
    public class CCP2DeviceProps : CBaseDeviceProps, IHaveVoipProps, IDeviceNameProps, ISupportCamera
    {
        private CBMA2DeviceProps[] _BMA2DeviceProps = new CBMA2DeviceProps[0];
        private CBMA360DeviceProps[] _BMA360DeviceProps = new CBMA360DeviceProps[0];
        private CBMACTDeviceProps[] _BMACTDeviceProps = new CBMACTDeviceProps[0];
        private CBMACTHDeviceProps[] _BMACTHDeviceProps = new CBMACTHDeviceProps[0];
        private CD20DeviceProps[] _D20DeviceProps = new CD20DeviceProps[0];
        private CUSBExpanderDeviceProps[] _USBExpanderDeviceProps = new CUSBExpanderDeviceProps[0];
        private CGPIOExpanderDeviceProps[] _GPIOExpanderDeviceProps = new CGPIOExpanderDeviceProps[0];
        private CBluetoothDeviceProps[] _BluetoothDeviceProps = new CBluetoothDeviceProps[0];
        private CFader[] _Faders = new CFader[0];
        private CProcBlock[] _ProcBlocks = new CProcBlock[0];
        private CGPIOPin[] _GPIOPin = new CGPIOPin[0];
        // its custom-reference slots: the v8 library's 28 reference blocks (CTIMP013Virtual_ReferenceCount)
        private CVirtualReference[] _VirtualReferences = CZalviroDeviceProps.Parts<CVirtualReference>(28);
        private CCameraProps _CameraProps = new CCameraProps();
        private CZalviroVoipProps _ZalviroVoipProps = null;
        private CDanteProps _ZalviroDanteProps = null;

        public override Constants.EDataType DataType { get { return Constants.EDataType.CCP2DeviceProps; } }

        public CBMA2DeviceProps[] BMA2DeviceProps
        {
            get { return _BMA2DeviceProps; }
            set { SetProperty(ref _BMA2DeviceProps, value); }
        }

        public CBMA360DeviceProps[] BMA360DeviceProps
        {
            get { return _BMA360DeviceProps; }
            set { SetProperty(ref _BMA360DeviceProps, value); }
        }

        public CBMACTDeviceProps[] BMACTDeviceProps
        {
            get { return _BMACTDeviceProps; }
            set { SetProperty(ref _BMACTDeviceProps, value); }
        }

        public CBMACTHDeviceProps[] BMACTHDeviceProps
        {
            get { return _BMACTHDeviceProps; }
            set { SetProperty(ref _BMACTHDeviceProps, value); }
        }

        public CD20DeviceProps[] D20DeviceProps
        {
            get { return _D20DeviceProps; }
            set { SetProperty(ref _D20DeviceProps, value); }
        }

        public CUSBExpanderDeviceProps[] USBExpanderDeviceProps
        {
            get { return _USBExpanderDeviceProps; }
            set { SetProperty(ref _USBExpanderDeviceProps, value); }
        }

        public CGPIOExpanderDeviceProps[] GPIOExpanderDeviceProps
        {
            get { return _GPIOExpanderDeviceProps; }
            set { SetProperty(ref _GPIOExpanderDeviceProps, value); }
        }

        public CBluetoothDeviceProps[] BluetoothDeviceProps
        {
            get { return _BluetoothDeviceProps; }
            set { SetProperty(ref _BluetoothDeviceProps, value); }
        }

        public CFader[] Faders
        {
            get { return _Faders; }
            set { SetProperty(ref _Faders, value); }
        }

        public CProcBlock[] ProcBlocks
        {
            get { return _ProcBlocks; }
            set { SetProperty(ref _ProcBlocks, value); }
        }

        public CGPIOPin[] GPIOPin
        {
            get { return _GPIOPin; }
            set { SetProperty(ref _GPIOPin, value); }
        }

        public CVirtualReference[] VirtualReferences
        {
            get { return _VirtualReferences; }
            set { SetProperty(ref _VirtualReferences, value); }
        }

        /// <summary>Camera properties; null on a device without a camera.</summary>
        public CCameraProps CameraProps
        {
            get { return _CameraProps; }
            set { SetProperty(ref _CameraProps, value); }
        }

        public CZalviroVoipProps ZalviroVoipProps
        {
            get { return _ZalviroVoipProps; }
            set { SetProperty(ref _ZalviroVoipProps, value); }
        }

        public CDanteProps ZalviroDanteProps
        {
            get { return _ZalviroDanteProps; }
            set { SetProperty(ref _ZalviroDanteProps, value); }
        }

        /// <summary>All PLink devices of this device, in the order of the lists above.</summary>
        public IEnumerable<IPlinkDeviceProps> GetCP2PlinkDeviceProps()
        {
            return BMA2DeviceProps.Cast<IPlinkDeviceProps>()
                .Concat(BMA360DeviceProps).Concat(BMACTDeviceProps).Concat(BMACTHDeviceProps)
                .Concat(D20DeviceProps).Concat(USBExpanderDeviceProps).Concat(GPIOExpanderDeviceProps)
                .Concat(BluetoothDeviceProps);
        }

        public CVoipDevice VoipDevice { get { return VoipProps?.VoipDevice; } }
        public CVoipPhone[] VoipPhones { get { return VoipProps?.VoipPhones ?? new CVoipPhone[0]; } }
        public CVoipReceive[] VoipReceives { get { return VoipProps?.VoipReceives ?? new CVoipReceive[0]; } }
        public CVoipTransmit[] VoipTransmits { get { return VoipProps?.VoipTransmits ?? new CVoipTransmit[0]; } }
        public CLocationID VoipPropsLocationID { get { return VoipProps?.LocationID; } }

    }
    /// <summary>
    /// The properties of a Zalviro device: its VoIP and Dante properties, signal generator, camera
    /// and the devices attached to it (BMA360, D20, HDMI and analog expanders, Bluetooth, USB
    /// expanders).
    /// </summary>
    public class CZalviroDeviceProps : CBaseDeviceProps, IHaveVoipProps, IDeviceNameProps, ISupportCamera
    {
        private CBMA360DeviceProps[] _BMA360DeviceProps = new CBMA360DeviceProps[0];
        private CD20DeviceProps[] _D20DeviceProps = new CD20DeviceProps[0];
        private CHDMIDeviceProps[] _HDMIDeviceProps = new CHDMIDeviceProps[0];
        private CAnalogDeviceProps[] _AnalogDeviceProps = new CAnalogDeviceProps[0];
        private CBluetoothDeviceProps[] _BluetoothDeviceProps = new CBluetoothDeviceProps[0];
        private CUSBExpanderDeviceProps[] _USBExpanderDeviceProps = new CUSBExpanderDeviceProps[0];
        private CZalviroVoipProps _ZalviroVoipProps = null;
        private CDanteProps _ZalviroDanteProps = null;
        private CSignalGenerator _SignalGenerator = new CSignalGenerator();
        private CCameraProps _CameraProps = new CCameraProps();
        private CBMA360Microphone _BMA360Microphone = new CBMA360Microphone(new CBMA360Microphone());
        private CBMA360SpeakerOutput[] _BMA360SpeakerOutput = new CBMA360SpeakerOutput[0];
        private CFader[] _Fader = new CFader[0];
        private CVoiceLift[] _VoiceLift = new CVoiceLift[0];
        private CAECBlock[] _AECBlocks = new CAECBlock[0];
        private COutputProcBlock[] _OutputProcBlocks = new COutputProcBlock[0];
        private CZalviroProcBlock[] _ZalviroProcBlocks = new CZalviroProcBlock[0];
        private CVirtualReference[] _VirtualReferences = new CVirtualReference[0];

        /// <summary>
        /// A new Zalviro holds the parts a new project allocates: its BMA 360 microphone with two
        /// speaker outputs, the mic and the speaker control faders, one VoIP line (phone, receive
        /// and transmit), two Dante inputs and outputs, and its 28 custom-reference slots as a CP2 device has.
        /// </summary>
        public CZalviroDeviceProps()
        {
            _BMA360SpeakerOutput = Parts<CBMA360SpeakerOutput>(2);
            _Fader = Parts<CFader>(2);
            _ZalviroVoipProps = new CZalviroVoipProps { VoipPhones = Parts<CVoipPhone>(1), VoipReceives = Parts<CVoipReceive>(1), VoipTransmits = Parts<CVoipTransmit>(1) };
            _ZalviroDanteProps = new CDanteProps { DanteInputs = Parts<CDanteInput>(2), DanteOutputs = Parts<CDanteOutput>(2) };
            _VirtualReferences = Parts<CVirtualReference>(28);
        }

        /// <summary>
        /// New parts of one kind, each with its index as ID. Each is its copy constructor over a
        /// default, which runs the class's ExtInitializer where it has one (the channel's meters
        /// and presence).
        /// </summary>
        internal static T[] Parts<T>(int count) where T : new()
        {
            T[] parts = new T[count];
            for (int i = 0; i < count; i++)
            {
                parts[i] = (T)Activator.CreateInstance(typeof(T), new T());
                ((dynamic)parts[i]).ID = (uint)i;
            }
            return parts;
        }

        public override Constants.EDataType DataType { get { return Constants.EDataType.eZalviroDevice; } }

        public CBMA360Microphone BMA360Microphone
        {
            get { return _BMA360Microphone; }
            set { SetProperty(ref _BMA360Microphone, value); }
        }

        public CBMA360SpeakerOutput[] BMA360SpeakerOutput
        {
            get { return _BMA360SpeakerOutput; }
            set { SetProperty(ref _BMA360SpeakerOutput, value); }
        }

        public CFader[] Fader
        {
            get { return _Fader; }
            set { SetProperty(ref _Fader, value); }
        }

        public CVoiceLift[] VoiceLift
        {
            get { return _VoiceLift; }
            set { SetProperty(ref _VoiceLift, value); }
        }

        public CAECBlock[] AECBlocks
        {
            get { return _AECBlocks; }
            set { SetProperty(ref _AECBlocks, value); }
        }

        public COutputProcBlock[] OutputProcBlocks
        {
            get { return _OutputProcBlocks; }
            set { SetProperty(ref _OutputProcBlocks, value); }
        }

        public CZalviroProcBlock[] ZalviroProcBlocks
        {
            get { return _ZalviroProcBlocks; }
            set { SetProperty(ref _ZalviroProcBlocks, value); }
        }

        public CBMA360DeviceProps[] BMA360DeviceProps
        {
            get { return _BMA360DeviceProps; }
            set { SetProperty(ref _BMA360DeviceProps, value); }
        }

        public CD20DeviceProps[] D20DeviceProps
        {
            get { return _D20DeviceProps; }
            set { SetProperty(ref _D20DeviceProps, value); }
        }

        public CHDMIDeviceProps[] HDMIDeviceProps
        {
            get { return _HDMIDeviceProps; }
            set { SetProperty(ref _HDMIDeviceProps, value); }
        }

        public CAnalogDeviceProps[] AnalogDeviceProps
        {
            get { return _AnalogDeviceProps; }
            set { SetProperty(ref _AnalogDeviceProps, value); }
        }

        public CBluetoothDeviceProps[] BluetoothDeviceProps
        {
            get { return _BluetoothDeviceProps; }
            set { SetProperty(ref _BluetoothDeviceProps, value); }
        }

        public CUSBExpanderDeviceProps[] USBExpanderDeviceProps
        {
            get { return _USBExpanderDeviceProps; }
            set { SetProperty(ref _USBExpanderDeviceProps, value); }
        }

        public CZalviroVoipProps ZalviroVoipProps
        {
            get { return _ZalviroVoipProps; }
            set { SetProperty(ref _ZalviroVoipProps, value); }
        }

        public CDanteProps ZalviroDanteProps
        {
            get { return _ZalviroDanteProps; }
            set { SetProperty(ref _ZalviroDanteProps, value); }
        }

        /// <summary>The custom (virtual) references of the device, as a CP2's.</summary>
        public CVirtualReference[] VirtualReferences
        {
            get { return _VirtualReferences; }
            set { SetProperty(ref _VirtualReferences, value); }
        }

        public CSignalGenerator SignalGenerator
        {
            get { return _SignalGenerator; }
            set { SetProperty(ref _SignalGenerator, value); }
        }

        public CCameraProps CameraProps
        {
            get { return _CameraProps; }
            set { SetProperty(ref _CameraProps, value); }
        }

        /// <summary>
        /// Gives the object its device address below this Zalviro (the device's node: its type and
        /// ObjectID); given these props themselves, they take the device's node as their address.
        /// </summary>
        public void SetLocationID(ref object obj)
        {
            CIDNode[] nodes = new[] { new CIDNode { Type = (uint)DataType, ObjectID = ObjectID } };
            if (ReferenceEquals(obj, this))
            {
                SetLocationNodes(nodes, false);
            }
            else if (obj is CBaseObject child)
            {
                child.SetLocationNodes(nodes, true);
            }
        }

        public CVoipDevice VoipDevice { get { return ZalviroVoipProps?.VoipDevice; } }
        public CVoipPhone[] VoipPhones { get { return ZalviroVoipProps?.VoipPhones ?? new CVoipPhone[0]; } }
        public CVoipReceive[] VoipReceives { get { return ZalviroVoipProps?.VoipReceives ?? new CVoipReceive[0]; } }
        public CVoipTransmit[] VoipTransmits { get { return ZalviroVoipProps?.VoipTransmits ?? new CVoipTransmit[0]; } }
        public CLocationID VoipPropsLocationID { get { return ZalviroVoipProps?.LocationID; } }

    }
    /// <summary>The VoIP properties of a Zalviro or CP2 device.</summary>
    public class CZalviroVoipProps : CVoipProps
    {
    }

    /// <summary>
    /// The properties of an HDMI expander: its HDMI input and output channels.
    /// </summary>
    public class CHDMIDeviceProps : CPlinkDeviceProps, IDeviceNameProps
    {
        private CHDMIInput[] _HDMIInputs = new CHDMIInput[0];
        private CHDMIOutput[] _HDMIOutputs = new CHDMIOutput[0];

        /// <summary>A new HDMI expander holds its HDMI inputs and outputs, a stereo pair of each.</summary>
        public CHDMIDeviceProps()
        {
            _HDMIInputs = Enumerable.Range(0, 2).Select(i => new CHDMIInput { ID = (uint)i }).ToArray();
            _HDMIOutputs = Enumerable.Range(0, 2).Select(i => new CHDMIOutput { ID = (uint)i }).ToArray();
        }

        public override Constants.EDataType DataType { get { return Constants.EDataType.HDMIConfig; } }

        public CHDMIInput[] HDMIInputs
        {
            get { return _HDMIInputs; }
            set { SetProperty(ref _HDMIInputs, value); }
        }

        public CHDMIOutput[] HDMIOutputs
        {
            get { return _HDMIOutputs; }
            set { SetProperty(ref _HDMIOutputs, value); }
        }

    }
    /// <summary>
    /// The properties of an analog expander: its analog inputs and outputs and the USB channels it
    /// carries.
    /// </summary>
    public class CAnalogDeviceProps : CPlinkDeviceProps, IDeviceNameProps
    {
        private CAnalogIO[] _AnalogIOs = new CAnalogIO[0];
        private CUsbReceiveExp[] _UsbReceiveExps = new CUsbReceiveExp[0];
        private CUsbTransmitExp[] _UsbTransmitExps = new CUsbTransmitExp[0];

        /// <summary>A new analog expander holds its four analog channels, outputs until the add handler makes the first two inputs, and a stereo pair of USB receives and transmits.</summary>
        public CAnalogDeviceProps()
        {
            _AnalogIOs = Enumerable.Range(0, 4).Select(i => new CAnalogIO { ID = (uint)i, IsInput = false }).ToArray();
            _UsbReceiveExps = CZalviroDeviceProps.Parts<CUsbReceiveExp>(2);
            _UsbTransmitExps = CZalviroDeviceProps.Parts<CUsbTransmitExp>(2);
        }

        public override Constants.EDataType DataType { get { return Constants.EDataType.AnalogIO; } }

        public CAnalogIO[] AnalogIOs
        {
            get { return _AnalogIOs; }
            set { SetProperty(ref _AnalogIOs, value); }
        }

        public CUsbReceiveExp[] UsbReceiveExps
        {
            get { return _UsbReceiveExps; }
            set { SetProperty(ref _UsbReceiveExps, value); }
        }

        public CUsbTransmitExp[] UsbTransmitExps
        {
            get { return _UsbTransmitExps; }
            set { SetProperty(ref _UsbTransmitExps, value); }
        }

    }
    /// <summary>
    /// The properties of a Timp128SR device: a CP2 device whose inputs are standard microphones,
    /// with its outputs.
    /// </summary>
    public class CTimp128SRDeviceProps : CCP2DeviceProps, ISupportCamera
    {
        private CStandardMicrophone[] _StandardMicrophones = new CStandardMicrophone[0];
        private COutput[] _Outputs = new COutput[0];

        public override Constants.EDataType DataType { get { return Constants.EDataType.Timp128SR; } }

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
}
