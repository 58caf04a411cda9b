/*
 * Presents one device as counted sets of channels and property blocks, with the same layout as
 * CTimp128SR plus Dante input and output channels, and its own node type value. A Get call checks
 * the index against its count, builds a new object with that index as its ID, and passes it to
 * SetLocationID. That method rebuilds a one-node location from the ObjectID in _TimpDeviceProps
 * and hands the array to the object. Counts start at zero, so each indexed getter except
 * GetGPIOPin returns null until set. Every item fetch rewrites _TimpDeviceProps.LocationID, so all
 * items share that state.
 */
using PelreTix;
using System;
namespace DmsProtocol_V1
{
public class CTimp128SRD : IRTimpDevice
{
    /// <summary>
    /// Each count is the upper bound for the index its matching Get method accepts. The setters
    /// take any value without checking it, and all counts start at zero.
    /// </summary>
    private uint _OutputCount;
    private uint _UsbTransmitCount;
    private uint _ProcBlockCount;
    private uint _FaderCount;
    private uint _UsbReceiveCount;
    private uint _DanteInputCount;
    private uint _DanteOutputCount;
    private uint _BeamForm2DevicePropsCount;
    private uint _StandardMicrophoneCount;
    private uint _OutputRefCustomPropsCount;
    private uint _OutputRefPropsCount;
    private uint _Dialog20DevicePropsCount;
    private uint _CP2USBExpanderDevicePropsCount;
    private uint _CP2GPIOExpanderDevicePropsCount;
    private uint _CTBeamForm2DevicePropsCount;
    private uint _BluetoothDevicePropsCount;
    private uint _MixerBlockCount;
    private uint _CTHBeamForm2DevicePropsCount;
    private uint _CT2DevicePropsCount;
    private uint _Dialog360MicDevicePropsCount;

    /// <summary>
    /// Every SetLocationID call reads this object's ObjectID for the device node and overwrites its
    /// LocationID. Items fetched at different times can therefore get nodes with different
    /// ObjectIDs if this object or its ObjectID changes in between.
    /// </summary>
    CTimpDeviceProps _TimpDeviceProps = new CTimpDeviceProps();

    /// <summary>
    /// Does no work beyond the field initializers, so a new device reports zero of every counted
    /// item and only the four GPIO pins can be fetched.
    /// </summary>
    public CTimp128SRD()//constructor
    {

    }
    ~CTimp128SRD()
    {
    }

    
    /// <summary>
    /// GetOutput reads this as its upper bound. Changing it only affects later calls.
    /// </summary>
    public uint OutputCount
    {
        get
        {
            return _OutputCount; 
        }
        set
        {
            _OutputCount = value;
        }
    }
    /// <summary>
    /// Returns a new COutput for an index below OutputCount, or null otherwise. With OutputCount 2,
    /// index 1 gives an object whose ID is 1, and index 2 gives null. The local is typed object so
    /// it can go through SetLocationID's ref parameter, and the as cast turns it back.
    /// </summary>
    public COutput GetOutput(ushort index)
    {
        object obj = null;

        // The ushort index widens to uint for this comparison, so indexes above 65535 cannot be
        // reached whatever the count holds.
        if(index < _OutputCount)
        {
            obj = new COutput();
            ((COutput)obj).ID = index;
            // Runs after ID is set, so the object already has its ID when it receives the device's
            // node array.
            SetLocationID(ref obj);
        }
        return obj as COutput;
    }
    
    public uint UsbTransmitCount
    {
        get
        {
            return _UsbTransmitCount; 
        }
        set
        {
            _UsbTransmitCount = value;
        }
    }
    /// <summary>
    /// Works like GetOutput, bounded by UsbTransmitCount. Each call builds a new object, so asking
    /// twice for one index gives two separate instances.
    /// </summary>
    public CUsbTransmit GetUsbTransmit(ushort index)
    {
        object obj = null;

        if(index < _UsbTransmitCount)
        {
            obj = new CUsbTransmit();
            ((CUsbTransmit)obj).ID = index;
            SetLocationID(ref obj);
        }
        return obj as CUsbTransmit;
    }
    
    public uint ProcBlockCount
    {
        get
        {
            return _ProcBlockCount; 
        }
        set
        {
            _ProcBlockCount = value;
        }
    }
    /// <summary>
    /// Same bounds check and location step against ProcBlockCount. An index equal to the count
    /// returns null.
    /// </summary>
    public CProcBlock GetProcBlock(ushort index)
    {
        object obj = null;

        if(index < _ProcBlockCount)
        {
            obj = new CProcBlock();
            ((CProcBlock)obj).ID = index;
            SetLocationID(ref obj);
        }
        return obj as CProcBlock;
    }
    
    public uint FaderCount
    {
        get
        {
            return _FaderCount; 
        }
        set
        {
            _FaderCount = value;
        }
    }
    /// <summary>
    /// Same pattern for faders. While FaderCount is 0, every index gives null.
    /// </summary>
    public CFader GetFader(ushort index)
    {
        object obj = null;

        if(index < _FaderCount)
        {
            obj = new CFader();
            ((CFader)obj).ID = index;
            SetLocationID(ref obj);
        }
        return obj as CFader;
    }
    
    public uint UsbReceiveCount
    {
        get
        {
            return _UsbReceiveCount; 
        }
        set
        {
            _UsbReceiveCount = value;
        }
    }
    /// <summary>
    /// Same pattern for USB receive channels, bounded by UsbReceiveCount.
    /// </summary>
    public CUsbReceive GetUsbReceive(ushort index)
    {
        object obj = null;

        if(index < _UsbReceiveCount)
        {
            obj = new CUsbReceive();
            ((CUsbReceive)obj).ID = index;
            SetLocationID(ref obj);
        }
        return obj as CUsbReceive;
    }
    
    /// <summary>
    /// Bounds GetDanteInput. Like the other counts, it is zero until set.
    /// </summary>
    public uint DanteInputCount
    {
        get
        {
            return _DanteInputCount; 
        }
        set
        {
            _DanteInputCount = value;
        }
    }
    /// <summary>
    /// Builds Dante input channels the same way. CDanteInput has its own branch in SetLocationID,
    /// so the object receives the device node array like the other items.
    /// </summary>
    public CDanteInput GetDanteInput(ushort index)
    {
        object obj = null;

        if(index < _DanteInputCount)
        {
            obj = new CDanteInput();
            ((CDanteInput)obj).ID = index;
            SetLocationID(ref obj);
        }
        return obj as CDanteInput;
    }
    
    /// <summary>
    /// Fixed at four with no setter. GetGPIOPin checks against the same literal, so the two values
    /// must change together.
    /// </summary>
    public uint GPIOPinCount
    {
        get
        {
            return 4;
        }
    }
    public CGPIOPin GetGPIOPin(ushort index)
    {
        object obj = null;

        // Indexes 0 through 3 give a pin; 4 and above give null.
        if(index < 		4)
        {
            obj = new CGPIOPin();
            ((CGPIOPin)obj).ID = index;
            SetLocationID(ref obj);
        }
        return obj as CGPIOPin;
    }
    
    /// <summary>
    /// Bounds GetDanteOutput, independently of DanteInputCount.
    /// </summary>
    public uint DanteOutputCount
    {
        get
        {
            return _DanteOutputCount; 
        }
        set
        {
            _DanteOutputCount = value;
        }
    }
    /// <summary>
    /// Same pattern for Dante outputs. With DanteOutputCount 8, indexes 0 to 7 return objects and 8
    /// returns null.
    /// </summary>
    public CDanteOutput GetDanteOutput(ushort index)
    {
        object obj = null;

        if(index < _DanteOutputCount)
        {
            obj = new CDanteOutput();
            ((CDanteOutput)obj).ID = index;
            SetLocationID(ref obj);
        }
        return obj as CDanteOutput;
    }
    
    /// <summary>
    /// Each read runs the held instance through SetLocationID, which rebuilds its LocationID and
    /// passes it the device node array, then returns that same object. The setter swaps in the
    /// instance whose ObjectID later location nodes will use.
    /// </summary>
    public CTimpDeviceProps TimpDeviceProps
    {        
        get
        {
            object obj = _TimpDeviceProps;
            SetLocationID(ref obj);
            return obj as CTimpDeviceProps;
        }
        set
        {
            _TimpDeviceProps = value;
        }
    }
    public uint BeamForm2DevicePropsCount
    {
        get
        {
            return _BeamForm2DevicePropsCount; 
        }
        set
        {
            _BeamForm2DevicePropsCount = value;
        }
    }
    /// <summary>
    /// Builds beamformer property blocks the same way, bounded by BeamForm2DevicePropsCount.
    /// </summary>
    public CBMA2DeviceProps GetBeamForm2DeviceProps(ushort index)
    {
        object obj = null;

        if(index < _BeamForm2DevicePropsCount)
        {
            obj = new CBMA2DeviceProps();
            ((CBMA2DeviceProps)obj).ID = index;
            SetLocationID(ref obj);
        }
        return obj as CBMA2DeviceProps;
    }
    
    public uint StandardMicrophoneCount
    {
        get
        {
            return _StandardMicrophoneCount; 
        }
        set
        {
            _StandardMicrophoneCount = value;
        }
    }
    /// <summary>
    /// Same pattern for standard microphones.
    /// </summary>
    public CStandardMicrophone GetStandardMicrophone(ushort index)
    {
        object obj = null;

        if(index < _StandardMicrophoneCount)
        {
            obj = new CStandardMicrophone();
            ((CStandardMicrophone)obj).ID = index;
            SetLocationID(ref obj);
        }
        return obj as CStandardMicrophone;
    }
    
    public uint OutputRefCustomPropsCount
    {
        get
        {
            return _OutputRefCustomPropsCount; 
        }
        set
        {
            _OutputRefCustomPropsCount = value;
        }
    }
    public COutputRefCustomProps GetOutputRefCustomProps(ushort index)
    {
        object obj = null;

        if(index < _OutputRefCustomPropsCount)
        {
            obj = new COutputRefCustomProps();
            ((COutputRefCustomProps)obj).ID = index;
            SetLocationID(ref obj);
        }
        return obj as COutputRefCustomProps;
    }
    
    public uint OutputRefPropsCount
    {
        get
        {
            return _OutputRefPropsCount; 
        }
        set
        {
            _OutputRefPropsCount = value;
        }
    }
    public COutputRefProps GetOutputRefProps(ushort index)
    {
        object obj = null;

        if(index < _OutputRefPropsCount)
        {
            obj = new COutputRefProps();
            ((COutputRefProps)obj).ID = index;
            SetLocationID(ref obj);
        }
        return obj as COutputRefProps;
    }
    
    public uint Dialog20DevicePropsCount
    {
        get
        {
            return _Dialog20DevicePropsCount; 
        }
        set
        {
            _Dialog20DevicePropsCount = value;
        }
    }
    /// <summary>
    /// Same pattern, bounded by Dialog20DevicePropsCount and returning a CD20DeviceProps.
    /// </summary>
    public CD20DeviceProps GetDialog20DeviceProps(ushort index)
    {
        object obj = null;

        if(index < _Dialog20DevicePropsCount)
        {
            obj = new CD20DeviceProps();
            ((CD20DeviceProps)obj).ID = index;
            SetLocationID(ref obj);
        }
        return obj as CD20DeviceProps;
    }
    
    public uint CP2USBExpanderDevicePropsCount
    {
        get
        {
            return _CP2USBExpanderDevicePropsCount; 
        }
        set
        {
            _CP2USBExpanderDevicePropsCount = value;
        }
    }
    /// <summary>
    /// The count and getter names say CP2USBExpander, but the type built is
    /// CUSBExpanderDeviceProps; the steps are the same as the other getters.
    /// </summary>
    public CUSBExpanderDeviceProps GetCP2USBExpanderDeviceProps(ushort index)
    {
        object obj = null;

        if(index < _CP2USBExpanderDevicePropsCount)
        {
            obj = new CUSBExpanderDeviceProps();
            ((CUSBExpanderDeviceProps)obj).ID = index;
            SetLocationID(ref obj);
        }
        return obj as CUSBExpanderDeviceProps;
    }
    
    public uint CP2GPIOExpanderDevicePropsCount
    {
        get
        {
            return _CP2GPIOExpanderDevicePropsCount; 
        }
        set
        {
            _CP2GPIOExpanderDevicePropsCount = value;
        }
    }
    public CGPIOExpanderDeviceProps GetCP2GPIOExpanderDeviceProps(ushort index)
    {
        object obj = null;

        if(index < _CP2GPIOExpanderDevicePropsCount)
        {
            obj = new CGPIOExpanderDeviceProps();
            ((CGPIOExpanderDeviceProps)obj).ID = index;
            SetLocationID(ref obj);
        }
        return obj as CGPIOExpanderDeviceProps;
    }
    
    public uint CTBeamForm2DevicePropsCount
    {
        get
        {
            return _CTBeamForm2DevicePropsCount; 
        }
        set
        {
            _CTBeamForm2DevicePropsCount = value;
        }
    }
    public CBMACTDeviceProps GetCTBeamForm2DeviceProps(ushort index)
    {
        object obj = null;

        if(index < _CTBeamForm2DevicePropsCount)
        {
            obj = new CBMACTDeviceProps();
            ((CBMACTDeviceProps)obj).ID = index;
            SetLocationID(ref obj);
        }
        return obj as CBMACTDeviceProps;
    }
    
    public uint BluetoothDevicePropsCount
    {
        get
        {
            return _BluetoothDevicePropsCount; 
        }
        set
        {
            _BluetoothDevicePropsCount = value;
        }
    }
    public CBluetoothDeviceProps GetBluetoothDeviceProps(ushort index)
    {
        object obj = null;

        if(index < _BluetoothDevicePropsCount)
        {
            obj = new CBluetoothDeviceProps();
            ((CBluetoothDeviceProps)obj).ID = index;
            SetLocationID(ref obj);
        }
        return obj as CBluetoothDeviceProps;
    }
    
    public uint MixerBlockCount
    {
        get
        {
            return _MixerBlockCount; 
        }
        set
        {
            _MixerBlockCount = value;
        }
    }
    public CMixerBlock GetMixerBlock(ushort index)
    {
        object obj = null;

        if(index < _MixerBlockCount)
        {
            obj = new CMixerBlock();
            ((CMixerBlock)obj).ID = index;
            SetLocationID(ref obj);
        }
        return obj as CMixerBlock;
    }
    
    public uint CTHBeamForm2DevicePropsCount
    {
        get
        {
            return _CTHBeamForm2DevicePropsCount; 
        }
        set
        {
            _CTHBeamForm2DevicePropsCount = value;
        }
    }
    public CBMACTHDeviceProps GetCTHBeamForm2DeviceProps(ushort index)
    {
        object obj = null;

        if(index < _CTHBeamForm2DevicePropsCount)
        {
            obj = new CBMACTHDeviceProps();
            ((CBMACTHDeviceProps)obj).ID = index;
            SetLocationID(ref obj);
        }
        return obj as CBMACTHDeviceProps;
    }
    
    public uint CT2DevicePropsCount
    {
        get
        {
            return _CT2DevicePropsCount; 
        }
        set
        {
            _CT2DevicePropsCount = value;
        }
    }
    /// <summary>
    /// Bounded by CT2DevicePropsCount but builds a CBMA360DeviceProps; otherwise it follows the
    /// same pattern.
    /// </summary>
    public CBMA360DeviceProps GetCT2DeviceProps(ushort index)
    {
        object obj = null;

        if(index < _CT2DevicePropsCount)
        {
            obj = new CBMA360DeviceProps();
            ((CBMA360DeviceProps)obj).ID = index;
            SetLocationID(ref obj);
        }
        return obj as CBMA360DeviceProps;
    }
    
    public uint Dialog360MicDevicePropsCount
    {
        get
        {
            return _Dialog360MicDevicePropsCount; 
        }
        set
        {
            _Dialog360MicDevicePropsCount = value;
        }
    }
    /// <summary>
    /// The last counted getter. Like every other type built here, its type appears in
    /// SetLocationID's chain, so the object receives its location nodes.
    /// </summary>
    public CDialog360MicDeviceProps GetDialog360MicDeviceProps(ushort index)
    {
        object obj = null;

        if(index < _Dialog360MicDevicePropsCount)
        {
            obj = new CDialog360MicDeviceProps();
            ((CDialog360MicDeviceProps)obj).ID = index;
            SetLocationID(ref obj);
        }
        return obj as CDialog360MicDeviceProps;
    }
    
    /// <summary>
    /// Created with the device. Its ObjectID is copied into _TimpDeviceProps only when this object
    /// itself is passed to SetLocationID.
    /// </summary>
    CTimp128SRDDeviceProps _Timp128SRDDeviceProps = new CTimp128SRDDeviceProps();

    /// <summary>
    /// The DMS form of this device's properties; SetLocationID gives it the device's location
    /// node and its channels their nodes below it.
    /// </summary>
    public CTimp128SRDDeviceProps Timp128SRDDeviceProps
    {
        // Returns the held instance unchanged. Its location nodes are set only when it is passed
        // to SetLocationID.
        get { return _Timp128SRDDeviceProps; }
        set { _Timp128SRDDeviceProps = value; }
    }

    /// <summary>
    /// Builds the device location as a one-node array holding the device's ObjectID and a fixed
    /// type code. It stores that array in _TimpDeviceProps.LocationID with version 1 and the
    /// encoded length, then hands the same array to obj's SetLocationNodes. A null obj, or one of a
    /// type not listed here, only refreshes the shared LocationID.
    /// </summary>
    public void SetLocationID(ref object obj)
    {
        // The DMS form of the device's properties gives the node its ObjectID.
        if (obj is CTimp128SRDDeviceProps) { _TimpDeviceProps.ObjectID = ((CTimp128SRDDeviceProps)obj).ObjectID; }
        // A new node and array are built on every call, so this call never alters an array passed
        // on by an earlier one.
        CIDNode node = new CIDNode();

        node.ObjectID = _TimpDeviceProps.ObjectID;
        // This node type value is fixed for this class and differs from the one CTimp128SR sets.
        node.Type = 60013;

        CIDNode[] locationArray = new CIDNode[1];
        locationArray[0] = node;

        // Version and node array are set before the payload is encoded, so the length read back
        // reflects this array.
        _TimpDeviceProps.LocationID.VersionNumber = 1;
        _TimpDeviceProps.LocationID.IDNode = locationArray;

        C1Packet.SPayload payloadData;
        _TimpDeviceProps.LocationID.GetPayloadData(out payloadData);
        // TotalSize takes its value from the encoded header's payload length, so it follows the
        // number of nodes.
        _TimpDeviceProps.LocationID.TotalSize = payloadData.Header.PayloadLength;
        // The device props get the nodes with false, while the items in the chain below get true.
        // This branch does not return, so the chain is still tested afterwards.
        if (obj is CTimp128SRDDeviceProps) { ((CTimp128SRDDeviceProps)obj).SetLocationNodes(locationArray, false); }

        // Each branch makes the same call with true, and only the first matching type is handled.
        // If one listed type derived from another, the earlier branch would win, so the order
        // matters.
        if(obj is COutput)
        {
            ((COutput)obj).SetLocationNodes(locationArray, true);
        }
        else if(obj is CUsbTransmit)
        {
            ((CUsbTransmit)obj).SetLocationNodes(locationArray, true);
        }
        else if(obj is CProcBlock)
        {
            ((CProcBlock)obj).SetLocationNodes(locationArray, true);
        }
        else if(obj is CFader)
        {
            ((CFader)obj).SetLocationNodes(locationArray, true);
        }
        else if(obj is CUsbReceive)
        {
            ((CUsbReceive)obj).SetLocationNodes(locationArray, true);
        }
        else if(obj is CDanteInput)
        {
            ((CDanteInput)obj).SetLocationNodes(locationArray, true);
        }
        else if(obj is CGPIOPin)
        {
            ((CGPIOPin)obj).SetLocationNodes(locationArray, true);
        }
        else if(obj is CDanteOutput)
        {
            ((CDanteOutput)obj).SetLocationNodes(locationArray, true);
        }
        else if(obj is CTimpDeviceProps)
        {
            ((CTimpDeviceProps)obj).SetLocationNodes(locationArray, true);
        }
        else if(obj is CBMA2DeviceProps)
        {
            ((CBMA2DeviceProps)obj).SetLocationNodes(locationArray, true);
        }
        else if(obj is CStandardMicrophone)
        {
            ((CStandardMicrophone)obj).SetLocationNodes(locationArray, true);
        }
        else if(obj is COutputRefCustomProps)
        {
            ((COutputRefCustomProps)obj).SetLocationNodes(locationArray, true);
        }
        else if(obj is COutputRefProps)
        {
            ((COutputRefProps)obj).SetLocationNodes(locationArray, true);
        }
        else if(obj is CD20DeviceProps)
        {
            ((CD20DeviceProps)obj).SetLocationNodes(locationArray, true);
        }
        else if(obj is CUSBExpanderDeviceProps)
        {
            ((CUSBExpanderDeviceProps)obj).SetLocationNodes(locationArray, true);
        }
        else if(obj is CGPIOExpanderDeviceProps)
        {
            ((CGPIOExpanderDeviceProps)obj).SetLocationNodes(locationArray, true);
        }
        else if(obj is CBMACTDeviceProps)
        {
            ((CBMACTDeviceProps)obj).SetLocationNodes(locationArray, true);
        }
        else if(obj is CBluetoothDeviceProps)
        {
            ((CBluetoothDeviceProps)obj).SetLocationNodes(locationArray, true);
        }
        else if(obj is CMixerBlock)
        {
            ((CMixerBlock)obj).SetLocationNodes(locationArray, true);
        }
        else if(obj is CBMACTHDeviceProps)
        {
            ((CBMACTHDeviceProps)obj).SetLocationNodes(locationArray, true);
        }
        else if(obj is CBMA360DeviceProps)
        {
            ((CBMA360DeviceProps)obj).SetLocationNodes(locationArray, true);
        }
        else if(obj is CDialog360MicDeviceProps)
        {
            ((CDialog360MicDeviceProps)obj).SetLocationNodes(locationArray, true);
        }
    }
};
};
