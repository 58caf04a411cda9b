using PelreTix;
namespace DmsProtocol_V1
{
    /// <summary>
    /// Object model of the Dante-equipped variant. It has the same members as CTimp128, adds
    /// DanteInput and DanteOutput, and uses its own location node type. Counts start at 0, and each
    /// Get call builds a new object.
    /// </summary>
    public class CTimp128D : IRTimpDevice
    {
        /// <summary>
        /// Stays 0 until set, and GetMicrophone returns null for every index while it is 0.
        /// </summary>
        uint _MicrophoneCount = 0;

        /// <summary>
        /// Total count of Microphone objects in the Timp128D object. [1 ~ 128]
        /// </summary>
        public uint MicrophoneCount
        {
            // No range check is made. Values outside [1 ~ 128], including 0, are stored as given.
            set { _MicrophoneCount = value; }
            get { return _MicrophoneCount; }
        }
        /// <summary>
        /// Get Microphone object corresponding to "index".
        /// </summary>
        public CMicrophone? GetMicrophone(ushort index)
        {
            // Typed as object so it can be passed by ref to SetLocationID.
            object? ret = null;
            // Zero-based and exclusive. With a count of 8, indices 0 to 7 are valid and 8 returns
            // null.
            if (index < this._MicrophoneCount)
            {
                ret = new CMicrophone();
                ((CMicrophone)ret).ID = index;
                // Without this call, the returned object carries no location path for protocol
                // messages.
                SetLocationID(ref ret);
            }
            // Gives null when the index was out of range.
            return ret as CMicrophone;
        }

        uint _OutputCount = 0;

        /// <summary>
        /// Total count of Output objects in the Timp128D object. [1 ~ 128]
        /// </summary>
        public uint OutputCount
        {
            set { _OutputCount = value; }
            get { return _OutputCount; }
        }
        /// <summary>
        /// Get Output object corresponding to "index".
        /// </summary>
        public COutput? GetOutput(ushort index)
        {
            object? ret = null;
            // An out-of-range index returns null and does not throw.
            if (index < this._OutputCount)
            {
                ret = new COutput();
                ((COutput)ret).ID = index;
                SetLocationID(ref ret);
            }
            return ret as COutput;
        }

        uint _UsbTransmitCount = 0;

        /// <summary>
        /// Total count of UsbTransmit objects in the Timp128D object. [1 ~ 128]
        /// </summary>
        public uint UsbTransmitCount
        {
            set { _UsbTransmitCount = value; }
            get { return _UsbTransmitCount; }
        }
        /// <summary>
        /// Get UsbTransmit object corresponding to "index".
        /// </summary>
        public CUsbTransmit? GetUsbTransmit(ushort index)
        {
            object? ret = null;
            if (index < this._UsbTransmitCount)
            {
                ret = new CUsbTransmit();
                ((CUsbTransmit)ret).ID = index;
                SetLocationID(ref ret);
            }
            return ret as CUsbTransmit;
        }

        uint _ProcBlockCount = 0;

        /// <summary>
        /// Total count of ProcBlock objects in the Timp128D object. [1 ~ 128]
        /// </summary>
        public uint ProcBlockCount
        {
            set { _ProcBlockCount = value; }
            get { return _ProcBlockCount; }
        }
        /// <summary>
        /// Get ProcBlock object corresponding to "index".
        /// </summary>
        public CProcBlock? GetProcBlock(ushort index)
        {
            object? ret = null;
            if (index < this._ProcBlockCount)
            {
                ret = new CProcBlock();
                ((CProcBlock)ret).ID = index;
                SetLocationID(ref ret);
            }
            return ret as CProcBlock;
        }

        uint _FaderCount = 0;

        /// <summary>
        /// Total count of Fader objects in the Timp128D object. [1 ~ 128]
        /// </summary>
        public uint FaderCount
        {
            set { _FaderCount = value; }
            get { return _FaderCount; }
        }
        /// <summary>
        /// Get Fader object corresponding to "index".
        /// </summary>
        public CFader? GetFader(ushort index)
        {
            object? ret = null;
            if (index < this._FaderCount)
            {
                ret = new CFader();
                ((CFader)ret).ID = index;
                SetLocationID(ref ret);
            }
            return ret as CFader;
        }

        uint _UsbReceiveCount = 0;

        /// <summary>
        /// Total count of UsbReceive objects in the Timp128D object. [1 ~ 128]
        /// </summary>
        public uint UsbReceiveCount
        {
            set { _UsbReceiveCount = value; }
            get { return _UsbReceiveCount; }
        }
        /// <summary>
        /// Get UsbReceive object corresponding to "index".
        /// </summary>
        public CUsbReceive? GetUsbReceive(ushort index)
        {
            object? ret = null;
            if (index < this._UsbReceiveCount)
            {
                ret = new CUsbReceive();
                ((CUsbReceive)ret).ID = index;
                SetLocationID(ref ret);
            }
            return ret as CUsbReceive;
        }

        /// <summary>
        /// This count exists only on this variant. It stays 0 until set, so GetDanteInput returns
        /// null until then.
        /// </summary>
        uint _DanteInputCount = 0;

        /// <summary>
        /// Total count of DanteInput objects in the Timp128D object. [1 ~ 128]
        /// </summary>
        public uint DanteInputCount
        {
            set { _DanteInputCount = value; }
            get { return _DanteInputCount; }
        }
        /// <summary>
        /// Get DanteInput object corresponding to "index".
        /// </summary>
        public CDanteInput? GetDanteInput(ushort index)
        {
            object? ret = null;
            // Zero-based. With a count of 64, indices 0 to 63 are valid.
            if (index < this._DanteInputCount)
            {
                ret = new CDanteInput();
                ((CDanteInput)ret).ID = index;
                // Needs the CDanteInput branch in SetLocationID. Without that branch, the object
                // would come back with no location nodes.
                SetLocationID(ref ret);
            }
            return ret as CDanteInput;
        }
        /// <summary>
        /// 4 Fixed.
        /// </summary>
        public uint GPIOPinCount => 4;
        /// <summary>
        /// Get CGPIOPin object corresponding to "index".
        /// </summary>
        public CGPIOPin? GetGPIOPin(ushort index)
        {
            object? ret = null;
            // Uses the literal 4 rather than GPIOPinCount, so the two must be changed together.
            if (index < 4)
            {
                ret = new CGPIOPin();
                ((CGPIOPin)ret).ID = index;
                SetLocationID(ref ret);
            }
            return ret as CGPIOPin;
        }

        /// <summary>
        /// This count exists only on this variant. It stays 0 until set.
        /// </summary>
        uint _DanteOutputCount = 0;

        /// <summary>
        /// Total count of DanteOutput objects in the Timp128D object. [1 ~ 128]
        /// </summary>
        public uint DanteOutputCount
        {
            set { _DanteOutputCount = value; }
            get { return _DanteOutputCount; }
        }
        /// <summary>
        /// Get DanteOutput object corresponding to "index".
        /// </summary>
        public CDanteOutput? GetDanteOutput(ushort index)
        {
            object? ret = null;
            // Zero-based check against DanteOutputCount. A count of 0 rejects every index.
            if (index < this._DanteOutputCount)
            {
                ret = new CDanteOutput();
                ((CDanteOutput)ret).ID = index;
                // Depends on the CDanteOutput branch in SetLocationID.
                SetLocationID(ref ret);
            }
            return ret as CDanteOutput;
        }

        /// <summary>
        /// Holds the ObjectID used as the single node of every location path built by this class.
        /// </summary>
        CTimpDeviceProps _TimpDeviceProps = new CTimpDeviceProps();

        /// <summary>
        /// TimpDeviceProps object of Timp128D object.
        /// </summary>
        public CTimpDeviceProps TimpDeviceProps
        {
            // Takes no null check. A null value makes every later SetLocationID call fail when it
            // reads ObjectID.
            set => _TimpDeviceProps = value;
            get
            {
                // The getter rewrites LocationID and the location nodes on the stored instance,
                // then returns that same instance.
                object? obj = _TimpDeviceProps;
                SetLocationID(ref obj);
                return obj as CTimpDeviceProps;
            }
        }

        uint _BeamForm2DevicePropsCount = 0;

        /// <summary>
        /// Total count of BeamForm2DeviceProps objects in the Timp128D object. [1 ~ 128]
        /// </summary>
        public uint BeamForm2DevicePropsCount
        {
            set { _BeamForm2DevicePropsCount = value; }
            get { return _BeamForm2DevicePropsCount; }
        }
        /// <summary>
        /// Get BeamForm2DeviceProps object corresponding to "index".
        /// </summary>
        public CBMA2DeviceProps? GetBeamForm2DeviceProps(ushort index)
        {
            object? ret = null;
            // A count of 0 means none exist, and every index returns null.
            if (index < this._BeamForm2DevicePropsCount)
            {
                ret = new CBMA2DeviceProps();
                ((CBMA2DeviceProps)ret).ID = index;
                SetLocationID(ref ret);
            }
            return ret as CBMA2DeviceProps;
        }
        uint _OutputRefCustomPropsCount = 0;

        /// <summary>
        /// Total count of OutputRefCustomProps objects in the Timp128D object. [1 ~ 128]
        /// </summary>
        public uint OutputRefCustomPropsCount
        {
            set { _OutputRefCustomPropsCount = value; }
            get { return _OutputRefCustomPropsCount; }
        }
        /// <summary>
        /// Get OutputRefCustomProps object corresponding to "index".
        /// </summary>
        public COutputRefCustomProps? GetOutputRefCustomProps(ushort index)
        {
            object? ret = null;
            if (index < this._OutputRefCustomPropsCount)
            {
                ret = new COutputRefCustomProps();
                ((COutputRefCustomProps)ret).ID = index;
                SetLocationID(ref ret);
            }
            return ret as COutputRefCustomProps;
        }
        uint _OutputRefPropsCount = 0;

        /// <summary>
        /// Total count of OutputRefProps objects in the Timp128D object. [1 ~ 128]
        /// </summary>
        public uint OutputRefPropsCount
        {
            set { _OutputRefPropsCount = value; }
            get { return _OutputRefPropsCount; }
        }
        /// <summary>
        /// Get OutputRefProps object corresponding to "index".
        /// </summary>
        public COutputRefProps? GetOutputRefProps(ushort index)
        {
            object? ret = null;
            if (index < this._OutputRefPropsCount)
            {
                ret = new COutputRefProps();
                ((COutputRefProps)ret).ID = index;
                SetLocationID(ref ret);
            }
            return ret as COutputRefProps;
        }
        uint _Dialog20DevicePropsCount = 0;

        /// <summary>
        /// Total count of Dialog20DeviceProps objects in the Timp128D object. [1 ~ 128]
        /// </summary>
        public uint Dialog20DevicePropsCount
        {
            set { _Dialog20DevicePropsCount = value; }
            get { return _Dialog20DevicePropsCount; }
        }
        /// <summary>
        /// Get Dialog20DeviceProps object corresponding to "index".
        /// </summary>
        public CD20DeviceProps? GetDialog20DeviceProps(ushort index)
        {
            object? ret = null;
            if (index < this._Dialog20DevicePropsCount)
            {
                ret = new CD20DeviceProps();
                ((CD20DeviceProps)ret).ID = index;
                SetLocationID(ref ret);
            }
            return ret as CD20DeviceProps;
        }
        uint _CP2USBExpanderDevicePropsCount = 0;

        /// <summary>
        /// Total count of CP2USBExpanderDeviceProps objects in the Timp128D object. [1 ~ 128]
        /// </summary>
        public uint CP2USBExpanderDevicePropsCount
        {
            set { _CP2USBExpanderDevicePropsCount = value; }
            get { return _CP2USBExpanderDevicePropsCount; }
        }
        /// <summary>
        /// Get CP2USBExpanderDeviceProps object corresponding to "index".
        /// </summary>
        public CUSBExpanderDeviceProps? GetCP2USBExpanderDeviceProps(ushort index)
        {
            object? ret = null;
            if (index < this._CP2USBExpanderDevicePropsCount)
            {
                ret = new CUSBExpanderDeviceProps();
                ((CUSBExpanderDeviceProps)ret).ID = index;
                SetLocationID(ref ret);
            }
            return ret as CUSBExpanderDeviceProps;
        }
        uint _CP2GPIOExpanderDevicePropsCount = 0;

        /// <summary>
        /// Total count of CP2GPIOExpanderDeviceProps objects in the Timp128D object. [1 ~ 128]
        /// </summary>
        public uint CP2GPIOExpanderDevicePropsCount
        {
            set { _CP2GPIOExpanderDevicePropsCount = value; }
            get { return _CP2GPIOExpanderDevicePropsCount; }
        }
        /// <summary>
        /// Get CP2GPIOExpanderDeviceProps object corresponding to "index".
        /// </summary>
        public CGPIOExpanderDeviceProps? GetCP2GPIOExpanderDeviceProps(ushort index)
        {
            object? ret = null;
            if (index < this._CP2GPIOExpanderDevicePropsCount)
            {
                ret = new CGPIOExpanderDeviceProps();
                ((CGPIOExpanderDeviceProps)ret).ID = index;
                SetLocationID(ref ret);
            }
            return ret as CGPIOExpanderDeviceProps;
        }
        uint _CTBeamForm2DevicePropsCount = 0;

        /// <summary>
        /// Total count of CTBeamForm2DeviceProps objects in the Timp128D object. [1 ~ 128]
        /// </summary>
        public uint CTBeamForm2DevicePropsCount
        {
            set { _CTBeamForm2DevicePropsCount = value; }
            get { return _CTBeamForm2DevicePropsCount; }
        }
        /// <summary>
        /// Get CTBeamForm2DeviceProps object corresponding to "index".
        /// </summary>
        public CBMACTDeviceProps? GetCTBeamForm2DeviceProps(ushort index)
        {
            object? ret = null;
            if (index < this._CTBeamForm2DevicePropsCount)
            {
                ret = new CBMACTDeviceProps();
                ((CBMACTDeviceProps)ret).ID = index;
                SetLocationID(ref ret);
            }
            return ret as CBMACTDeviceProps;
        }
        uint _BluetoothDevicePropsCount = 0;

        /// <summary>
        /// Total count of BluetoothDeviceProps objects in the Timp128D object. [1 ~ 128]
        /// </summary>
        public uint BluetoothDevicePropsCount
        {
            set { _BluetoothDevicePropsCount = value; }
            get { return _BluetoothDevicePropsCount; }
        }
        /// <summary>
        /// Get BluetoothDeviceProps object corresponding to "index".
        /// </summary>
        public CBluetoothDeviceProps? GetBluetoothDeviceProps(ushort index)
        {
            object? ret = null;
            if (index < this._BluetoothDevicePropsCount)
            {
                ret = new CBluetoothDeviceProps();
                ((CBluetoothDeviceProps)ret).ID = index;
                SetLocationID(ref ret);
            }
            return ret as CBluetoothDeviceProps;
        }
        uint _MixerBlockCount = 0;

        /// <summary>
        /// Total count of MixerBlock objects in the Timp128D object. [1 ~ 128]
        /// </summary>
        public uint MixerBlockCount
        {
            set { _MixerBlockCount = value; }
            get { return _MixerBlockCount; }
        }
        /// <summary>
        /// Get MixerBlock object corresponding to "index".
        /// </summary>
        public CMixerBlock? GetMixerBlock(ushort index)
        {
            object? ret = null;
            // The count is not capped at 128. Any index below the stored value is accepted.
            if (index < this._MixerBlockCount)
            {
                ret = new CMixerBlock();
                ((CMixerBlock)ret).ID = index;
                SetLocationID(ref ret);
            }
            return ret as CMixerBlock;
        }
        uint _CTHBeamForm2DevicePropsCount = 0;

        /// <summary>
        /// Total count of CTHBeamForm2DeviceProps objects in the Timp128D object. [1 ~ 128]
        /// </summary>
        public uint CTHBeamForm2DevicePropsCount
        {
            set { _CTHBeamForm2DevicePropsCount = value; }
            get { return _CTHBeamForm2DevicePropsCount; }
        }
        /// <summary>
        /// Get CTHBeamForm2DeviceProps object corresponding to "index".
        /// </summary>
        public CBMACTHDeviceProps? GetCTHBeamForm2DeviceProps(ushort index)
        {
            object? ret = null;
            if (index < this._CTHBeamForm2DevicePropsCount)
            {
                ret = new CBMACTHDeviceProps();
                ((CBMACTHDeviceProps)ret).ID = index;
                SetLocationID(ref ret);
            }
            return ret as CBMACTHDeviceProps;
        }
        uint _CT2DevicePropsCount = 0;

        /// <summary>
        /// Total count of CT2DeviceProps objects in the Timp128D object. [1 ~ 128]
        /// </summary>
        public uint CT2DevicePropsCount
        {
            set { _CT2DevicePropsCount = value; }
            get { return _CT2DevicePropsCount; }
        }
        /// <summary>
        /// Get CT2DeviceProps object corresponding to "index".
        /// </summary>
        public CBMA360DeviceProps? GetCT2DeviceProps(ushort index)
        {
            object? ret = null;
            if (index < this._CT2DevicePropsCount)
            {
                ret = new CBMA360DeviceProps();
                ((CBMA360DeviceProps)ret).ID = index;
                SetLocationID(ref ret);
            }
            return ret as CBMA360DeviceProps;
        }
        uint _Dialog360MicDevicePropsCount = 0;

        /// <summary>
        /// Total count of Dialog360MicDeviceProps objects in the Timp128D object. [1 ~ 128]
        /// </summary>
        public uint Dialog360MicDevicePropsCount
        {
            set { _Dialog360MicDevicePropsCount = value; }
            get { return _Dialog360MicDevicePropsCount; }
        }
        /// <summary>
        /// Get Dialog360MicDeviceProps object corresponding to "index".
        /// </summary>
        public CDialog360MicDeviceProps? GetDialog360MicDeviceProps(ushort index)
        {
            object? ret = null;
            if (index < this._Dialog360MicDevicePropsCount)
            {
                ret = new CDialog360MicDeviceProps();
                ((CDialog360MicDeviceProps)ret).ID = index;
                SetLocationID(ref ret);
            }
            return ret as CDialog360MicDeviceProps;
        }

        CTimp128DDeviceProps _Timp128DDeviceProps = new CTimp128DDeviceProps();

        /// <summary>
        /// The DMS form of this device's properties; SetLocationID gives it the device's location
        /// node and its channels their nodes below it.
        /// </summary>
        public CTimp128DDeviceProps Timp128DDeviceProps
        {
            get { return _Timp128DDeviceProps; }
            set { _Timp128DDeviceProps = value; }
        }

        /// <summary>
        /// Rebuilds the one-node location path from _TimpDeviceProps on each call and applies it to
        /// obj.
        /// </summary>
        public void SetLocationID(ref object? obj)
        {
            // The DMS form of the device's properties gives the node its ObjectID.
            if (obj is CTimp128DDeviceProps) { _TimpDeviceProps.ObjectID = ((CTimp128DDeviceProps)obj).ObjectID; }
            CIDNode vIDNode = new CIDNode();
            vIDNode.ObjectID = _TimpDeviceProps.ObjectID;
            // 0xEA66 is the node type for this variant and differs from the 0xEA65 used in
            // CTimp128. Swapping the two would give paths of the wrong model.
            vIDNode.Type = 0xEA66;
            // One array is shared between LocationID and the object that receives the nodes.
            CIDNode[] vIDNodes = new[] { vIDNode };
            // These fields must be set before GetPayloadData, because TotalSize is read from the
            // payload built from them.
            _TimpDeviceProps.LocationID.VersionNumber = 1;
            _TimpDeviceProps.LocationID.IDNode = vIDNodes;
            _TimpDeviceProps.LocationID.GetPayloadData(out C1Packet.SPayload vPld);
            // The size is taken from the header of the payload just built, so it matches the
            // current IDNode array.
            _TimpDeviceProps.LocationID.TotalSize = vPld.Header.PayloadLength;
            if (obj is CTimp128DDeviceProps) { ((CTimp128DDeviceProps)obj).SetLocationNodes(vIDNodes, false); }
            // This is an exact list of types and includes CDanteInput and CDanteOutput. Unlisted
            // types and null get no nodes, and nothing reports it.
            if (obj is CMicrophone)
            {
                ((CMicrophone)obj).SetLocationNodes(vIDNodes, true);
            }
            else if (obj is COutput)
            {
                ((COutput)obj).SetLocationNodes(vIDNodes, true);
            }
            else if (obj is CUsbTransmit)
            {
                ((CUsbTransmit)obj).SetLocationNodes(vIDNodes, true);
            }
            else if (obj is CProcBlock)
            {
                ((CProcBlock)obj).SetLocationNodes(vIDNodes, true);
            }
            else if (obj is CFader)
            {
                ((CFader)obj).SetLocationNodes(vIDNodes, true);
            }
            else if (obj is CUsbReceive)
            {
                ((CUsbReceive)obj).SetLocationNodes(vIDNodes, true);
            }
            else if (obj is CDanteInput)
            {
                ((CDanteInput)obj).SetLocationNodes(vIDNodes, true);
            }
            else if (obj is CGPIOPin)
            {
                ((CGPIOPin)obj).SetLocationNodes(vIDNodes, true);
            }
            else if (obj is CDanteOutput)
            {
                ((CDanteOutput)obj).SetLocationNodes(vIDNodes, true);
            }
            else if (obj is CTimpDeviceProps)
            {
                ((CTimpDeviceProps)obj).SetLocationNodes(vIDNodes, true);
            }
            else if (obj is CBMA2DeviceProps)
            {
                ((CBMA2DeviceProps)obj).SetLocationNodes(vIDNodes, true);
            }
            else if (obj is COutputRefCustomProps)
            {
                ((COutputRefCustomProps)obj).SetLocationNodes(vIDNodes, true);
            }
            else if (obj is COutputRefProps)
            {
                ((COutputRefProps)obj).SetLocationNodes(vIDNodes, true);
            }
            else if (obj is CD20DeviceProps)
            {
                ((CD20DeviceProps)obj).SetLocationNodes(vIDNodes, true);
            }
            else if (obj is CUSBExpanderDeviceProps)
            {
                ((CUSBExpanderDeviceProps)obj).SetLocationNodes(vIDNodes, true);
            }
            else if (obj is CGPIOExpanderDeviceProps)
            {
                ((CGPIOExpanderDeviceProps)obj).SetLocationNodes(vIDNodes, true);
            }
            else if (obj is CBMACTDeviceProps)
            {
                ((CBMACTDeviceProps)obj).SetLocationNodes(vIDNodes, true);
            }
            else if (obj is CBluetoothDeviceProps)
            {
                ((CBluetoothDeviceProps)obj).SetLocationNodes(vIDNodes, true);
            }
            else if (obj is CMixerBlock)
            {
                ((CMixerBlock)obj).SetLocationNodes(vIDNodes, true);
            }
            else if (obj is CBMACTHDeviceProps)
            {
                ((CBMACTHDeviceProps)obj).SetLocationNodes(vIDNodes, true);
            }
            else if (obj is CBMA360DeviceProps)
            {
                ((CBMA360DeviceProps)obj).SetLocationNodes(vIDNodes, true);
            }
            else if (obj is CDialog360MicDeviceProps)
            {
                ((CDialog360MicDeviceProps)obj).SetLocationNodes(vIDNodes, true);
            }
        }
    }
}
