using PelreTix;
namespace DmsProtocol_V1
{
    /// <summary>
    /// Object model of one 128-channel processor. Counts start at 0, so every Get method returns
    /// null until the caller sets the matching count. Objects are built fresh on each call and are
    /// not cached, so two calls with the same index give two separate instances.
    /// </summary>
    public class CTimp128 : IRTimpDevice
    {
        /// <summary>
        /// Stays 0 until set, and GetMicrophone returns null for every index while it is 0.
        /// </summary>
        uint _MicrophoneCount = 0;

        /// <summary>
        /// Total count of Microphone objects in the Timp128 object. [1 ~ 128]
        /// </summary>
        public uint MicrophoneCount
        {
            // No range check is made here. The setter stores any uint, including 0 and values
            // above 128, and GetMicrophone trusts it as is.
            set { _MicrophoneCount = value; }
            get { return _MicrophoneCount; }
        }
        /// <summary>
        /// Get Microphone object corresponding to "index".
        /// </summary>
        public CMicrophone? GetMicrophone(ushort index)
        {
            // Typed as object so it can be passed by ref to SetLocationID, which takes object?.
            object? ret = null;
            // The index is zero-based and the count is exclusive. With a count of 8, indices 0 to
            // 7 return an object and 8 returns null. Out-of-range indices give null and do not
            // throw.
            if (index < this._MicrophoneCount)
            {
                ret = new CMicrophone();
                ((CMicrophone)ret).ID = index;
                // Stamps the processor's location path onto the new object before it is returned.
                // Skipping this step leaves the object with no location nodes.
                SetLocationID(ref ret);
            }
            // Gives null when the index was out of range.
            return ret as CMicrophone;
        }

        /// <summary>
        /// Stays 0 until set, so GetOutput returns null for every index.
        /// </summary>
        uint _OutputCount = 0;

        /// <summary>
        /// Total count of Output objects in the Timp128 object. [1 ~ 128]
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
            // Zero-based. With a count of 2, indices 0 and 1 are valid.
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
        /// Total count of UsbTransmit objects in the Timp128 object. [1 ~ 128]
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
            // Same rule as the other getters: an index at or above the count returns null.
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
        /// Total count of ProcBlock objects in the Timp128 object. [1 ~ 128]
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
            // The count is not capped, so a count above 128 still allows any index up to
            // ushort.MaxValue that is below it.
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
        /// Total count of Fader objects in the Timp128 object. [1 ~ 128]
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
            // Zero-based check against the count. A count of 0 rejects every index.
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
        /// Total count of UsbReceive objects in the Timp128 object. [1 ~ 128]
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
        /// Holds the processor's own ObjectID, which SetLocationID reads on every call. Replacing
        /// this object through the setter changes the location path of every object built
        /// afterwards.
        /// </summary>
        CTimpDeviceProps _TimpDeviceProps = new CTimpDeviceProps();

        /// <summary>
        /// TimpDeviceProps object of Timp128 object.
        /// </summary>
        public CTimpDeviceProps TimpDeviceProps
        {
            // Takes no null check. A null value here makes every later SetLocationID call fail
            // when it reads ObjectID.
            set => _TimpDeviceProps = value;
            get
            {
                // The getter has side effects: it rewrites LocationID on the stored object and
                // calls SetLocationNodes on it. It returns the same instance it holds, not a copy.
                object? obj = _TimpDeviceProps;
                SetLocationID(ref obj);
                return obj as CTimpDeviceProps;
            }
        }

        uint _BeamForm2DevicePropsCount = 0;

        /// <summary>
        /// Total count of BeamForm2DeviceProps objects in the Timp128 object. [1 ~ 128]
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
            // A count of 0 means no objects of this kind exist, and every index returns null.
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
        /// Total count of OutputRefCustomProps objects in the Timp128 object. [1 ~ 128]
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
        /// Total count of OutputRefProps objects in the Timp128 object. [1 ~ 128]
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
        /// Total count of Dialog20DeviceProps objects in the Timp128 object. [1 ~ 128]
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
        /// Total count of CP2USBExpanderDeviceProps objects in the Timp128 object. [1 ~ 128]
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
        /// Total count of CP2GPIOExpanderDeviceProps objects in the Timp128 object. [1 ~ 128]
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
        /// Total count of CTBeamForm2DeviceProps objects in the Timp128 object. [1 ~ 128]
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
        /// Total count of BluetoothDeviceProps objects in the Timp128 object. [1 ~ 128]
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
        /// Total count of MixerBlock objects in the Timp128 object. [1 ~ 128]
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
        /// Total count of CTHBeamForm2DeviceProps objects in the Timp128 object. [1 ~ 128]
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
        /// Total count of CT2DeviceProps objects in the Timp128 object. [1 ~ 128]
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
        /// Total count of Dialog360MicDeviceProps objects in the Timp128 object. [1 ~ 128]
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

        CTimp128DeviceProps _Timp128DeviceProps = new CTimp128DeviceProps();

        /// <summary>
        /// The DMS form of this device's properties; SetLocationID gives it the device's location
        /// node and its channels their nodes below it.
        /// </summary>
        public CTimp128DeviceProps Timp128DeviceProps
        {
            get { return _Timp128DeviceProps; }
            set { _Timp128DeviceProps = value; }
        }

        /// <summary>
        /// Rebuilds the one-node location path from _TimpDeviceProps and applies it to obj. The
        /// path is rebuilt on every call, so changes to ObjectID take effect on the next fetch.
        /// </summary>
        public void SetLocationID(ref object? obj)
        {
            // The DMS form of the device's properties gives the node its ObjectID.
            if (obj is CTimp128DeviceProps) { _TimpDeviceProps.ObjectID = ((CTimp128DeviceProps)obj).ObjectID; }
            CIDNode vIDNode = new CIDNode();
            // Reads ObjectID at call time, so the path always matches the current
            // _TimpDeviceProps.
            vIDNode.ObjectID = _TimpDeviceProps.ObjectID;
            // 0xEA65 is the node type for this model. CTimp128D uses 0xEA66 instead, so the two
            // classes must not share this value.
            vIDNode.Type = 0xEA65;
            // The same array is stored on LocationID and also passed to every object, so all of
            // them share one instance.
            CIDNode[] vIDNodes = new[] { vIDNode };
            // VersionNumber and IDNode have to be set before GetPayloadData so that the payload is
            // built from the new path.
            _TimpDeviceProps.LocationID.VersionNumber = 1;
            _TimpDeviceProps.LocationID.IDNode = vIDNodes;
            _TimpDeviceProps.LocationID.GetPayloadData(out C1Packet.SPayload vPld);
            // TotalSize is taken from the payload header just built. If GetPayloadData runs before
            // IDNode is set, the size comes from a stale path.
            _TimpDeviceProps.LocationID.TotalSize = vPld.Header.PayloadLength;
            if (obj is CTimp128DeviceProps) { ((CTimp128DeviceProps)obj).SetLocationNodes(vIDNodes, false); }
            // This is an exact list of types. A type that is not listed gets no location nodes,
            // and nothing reports it, so every new getter needs a branch here. A null obj falls
            // through every branch.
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
            else if (obj is CGPIOPin)
            {
                ((CGPIOPin)obj).SetLocationNodes(vIDNodes, true);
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
