/*
 * Hands out numbered channel and accessory objects, including Dante inputs and outputs, for one
 * device and gives each a location path rooted at that device. A count property bounds each Get
 * method, which creates a new object with the requested ID and passes it to SetLocationID. That
 * method rewrites the shared _TimpDeviceProps location as a single node holding the device's
 * ObjectID and the Timp128TD data type, then gives the same node array to the object's
 * SetLocationNodes. Counts start at zero and must be set before the count-bounded getters return
 * objects; the GPIO and telco config counts are fixed.
 */
using PelreTix;
using System;
using System.Net.Sockets;
using System.Xml.Serialization;

namespace DmsProtocol_V1
{
    /// <summary>
    /// Works as a factory for IRTimpDevice: apart from counts and two props objects it stores
    /// nothing, so every returned object is built on demand.
    /// </summary>
    public class CTimp128TD : IRTimpDevice
    {
        #region Private
        /// <summary>
        /// All counts default to zero, so every count-bounded Get method answers null until its
        /// count is assigned.
        /// </summary>
        uint _MicrophoneCount = 0;
        uint _OutputCount = 0;
        uint _TelcoReceiveCount = 0;
        uint _TelcoTransmitCount = 0;
        uint _UsbTransmitCount = 0;
        uint _ProcBlockCount = 0;
        uint _FaderCount = 0;
        uint _UsbReceiveCount = 0;
        /// <summary>
        /// The Dante input and output counts are kept apart, so a device can expose, for example,
        /// two Dante inputs and no Dante outputs.
        /// </summary>
        uint _DanteInputCount = 0;
        uint _DanteOutputCount = 0;
        uint _BeamForm2DevicePropsCount = 0;
        uint _OutputRefCustomPropsCount = 0;
        uint _OutputRefPropsCount = 0;
        uint _Dialog20DevicePropsCount = 0;
        uint _CP2USBExpanderDevicePropsCount = 0;
        uint _CP2GPIOExpanderDevicePropsCount = 0;
        uint _CTBeamForm2DevicePropsCount = 0;
        uint _BluetoothDevicePropsCount = 0;
        uint _MixerBlockCount = 0;
        uint _CTHBeamForm2DevicePropsCount = 0;
        uint _CT2DevicePropsCount = 0;
        uint _Dialog360MicDevicePropsCount = 0;

        /// <summary>
        /// Shared state for SetLocationID: its ObjectID roots every path, and its LocationID is
        /// rebuilt on each Get call and each read of TimpDeviceProps.
        /// </summary>
        CTimpDeviceProps _TimpDeviceProps = new CTimpDeviceProps();

        #endregion

        #region Constructor
        /// <summary>
        /// Leaves all setup to the field initializers; callers set the counts after construction.
        /// </summary>
        public CTimp128TD()
        {
        }

        ~CTimp128TD()
        {
        }
        #endregion

        #region Public

        #region CMicrophone
        /// <summary>
        /// Stores any value unchecked; GetMicrophone treats it as an exclusive bound, so a count of
        /// 8 permits IDs 0 through 7.
        /// </summary>
        public uint MicrophoneCount
        {
            get
            {
                return _MicrophoneCount;
            }

            set
            {
                _MicrophoneCount = value;
            }
        }

        /// <summary>
        /// A new CMicrophone is made on each call; changes to one returned object are not seen by a
        /// later call with the same index.
        /// </summary>
        public CMicrophone GetMicrophone(ushort index)
        {
            object obj = null;
            // The ushort index is compared as uint; with a count of 8, index 7 passes and index 8
            // leaves obj null.
            if (index < _MicrophoneCount)
            {
                obj = new CMicrophone();
                ((CMicrophone)obj).ID = index;
                // Runs only for a created object, and it also rewrites _TimpDeviceProps.LocationID
                // as a side effect.
                SetLocationID(ref obj);
            }
            // An out-of-range index comes back as null through the as cast; no exception is
            // raised.
            return obj as CMicrophone;
        }
        #endregion // CMicrophone

        #region COutput
        /// <summary>
        /// Bounds GetOutput; since nothing is cached, lowering it makes higher indexes return null
        /// on the next call.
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
        /// Out of range gives null; in range gives a fresh COutput with the index as its ID and
        /// nodes from the device root.
        /// </summary>
        public COutput GetOutput(ushort index)
        {
            object obj = null;
            if (index < _OutputCount)
            {
                obj = new COutput();
                ((COutput)obj).ID = index;
                SetLocationID(ref obj);
            }
            return obj as COutput;
        }
        #endregion // COutput

        #region CTelco
        /// <summary>
        /// Counted separately from TelcoTransmitCount, so the two telco directions can differ.
        /// </summary>
        public uint TelcoReceiveCount
        {
            get
            {
                return _TelcoReceiveCount;
            }

            set
            {
                _TelcoReceiveCount = value;
            }
        }

        /// <summary>
        /// Builds a CTelcoReceive only when index is below _TelcoReceiveCount.
        /// </summary>
        public CTelcoReceive GetTelcoReceive(ushort index)
        {
            object obj = null;
            if (index < _TelcoReceiveCount)
            {
                obj = new CTelcoReceive();
                ((CTelcoReceive)obj).ID = index;
                SetLocationID(ref obj);
            }
            return obj as CTelcoReceive;
        }

        public uint TelcoTransmitCount
        {
            get
            {
                return _TelcoTransmitCount;
            }

            set
            {
                _TelcoTransmitCount = value;
            }
        }

        /// <summary>
        /// Tests _TelcoTransmitCount, not the receive count, so GetTelcoTransmit(0) is null while
        /// that count is zero even if receive channels exist.
        /// </summary>
        public CTelcoTransmit GetTelcoTransmit(ushort index)
        {
            object obj = null;
            if (index < _TelcoTransmitCount)
            {
                obj = new CTelcoTransmit();
                ((CTelcoTransmit)obj).ID = index;
                SetLocationID(ref obj);
            }
            return obj as CTelcoTransmit;
        }
        #endregion // CTelco

        #region CTransmit
        /// <summary>
        /// Bounds GetUsbTransmit only; USB receive has its own count.
        /// </summary>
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
        /// For UsbTransmitCount 3, index 2 yields an object with ID 2 and index 3 yields null.
        /// </summary>
        public CUsbTransmit GetUsbTransmit(ushort index)
        {
            object obj = null;
            if (index < _UsbTransmitCount)
            {
                obj = new CUsbTransmit();
                ((CUsbTransmit)obj).ID = index;
                SetLocationID(ref obj);
            }
            return obj as CUsbTransmit;
        }
        #endregion // CTransmit

        #region CProcBlock
        /// <summary>
        /// Bounds GetProcBlock; at the initial zero every call returns null.
        /// </summary>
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
        /// Builds a CProcBlock with the given ID; it gets nodes through the CProcBlock test in
        /// SetLocationID.
        /// </summary>
        public CProcBlock GetProcBlock(ushort index)
        {
            object obj = null;
            if (index < _ProcBlockCount)
            {
                obj = new CProcBlock();
                ((CProcBlock)obj).ID = index;
                SetLocationID(ref obj);
            }
            return obj as CProcBlock;
        }
        #endregion // CProcBlock

        #region CFader
        /// <summary>
        /// Bounds GetFader and accepts any value without checking it.
        /// </summary>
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
        /// For FaderCount 1, only GetFader(0) returns a fader.
        /// </summary>
        public CFader GetFader(ushort index)
        {
            object obj = null;
            if (index < _FaderCount)
            {
                obj = new CFader();
                ((CFader)obj).ID = index;
                SetLocationID(ref obj);
            }
            return obj as CFader;
        }
        #endregion // CFader

        #region CUsbReceive
        /// <summary>
        /// Bounds GetUsbReceive independently of UsbTransmitCount.
        /// </summary>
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
        /// Bound test, new object with the index as ID, then location nodes, as in the other
        /// getters.
        /// </summary>
        public CUsbReceive GetUsbReceive(ushort index)
        {
            object obj = null;
            if (index < _UsbReceiveCount)
            {
                obj = new CUsbReceive();
                ((CUsbReceive)obj).ID = index;
                SetLocationID(ref obj);
            }
            return obj as CUsbReceive;
        }
        #endregion // CUsbReceive

        #region CGPIOPin
        /// <summary>
        /// Has no setter; the value comes from the EGIO_COUNT member of CGPIOPin's pin-index enum.
        /// </summary>
        public uint GPIOPinCount
        {
            get
            {
                return (uint)(CGPIOPin.EGPIOPinIndex.EGIO_COUNT);
            }
        }
        public CGPIOPin GetGPIOPin(ushort index)
        {
            object obj = null;
            // Uses the same enum bound as GPIOPinCount, so indexes from zero to one below
            // EGIO_COUNT yield pins.
            if (index < (uint)(CGPIOPin.EGPIOPinIndex.EGIO_COUNT))
            {
                obj = new CGPIOPin();
                ((CGPIOPin)obj).ID = index;
                SetLocationID(ref obj);
            }
            return obj as CGPIOPin;
        }

        #endregion // CGPIOPin

        #region CDanteInput
        /// <summary>
        /// Bounds GetDanteInput; like the other counts it starts at zero and is stored without
        /// checks.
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
        /// For DanteInputCount 2, index 1 returns a CDanteInput with ID 1 and index 2 returns null.
        /// </summary>
        public CDanteInput GetDanteInput(ushort index)
        {
            object obj = null;
            if (index < _DanteInputCount)
            {
                obj = new CDanteInput();
                ((CDanteInput)obj).ID = index;
                // SetLocationID gives this object nodes through its CDanteInput branch, which sits
                // before the CGPIOPin test in the chain.
                SetLocationID(ref obj);
            }
            return obj as CDanteInput;
        }
        #endregion // CDanteInput

        #region CDanteOutput
        /// <summary>
        /// Bounds GetDanteOutput, separately from the Dante input count.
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
        /// Builds a CDanteOutput for indexes below _DanteOutputCount; it is matched by the
        /// CDanteOutput branch placed after the CGPIOPin test.
        /// </summary>
        public CDanteOutput GetDanteOutput(ushort index)
        {
            object obj = null;
            if (index < _DanteOutputCount)
            {
                obj = new CDanteOutput();
                ((CDanteOutput)obj).ID = index;
                SetLocationID(ref obj);
            }
            return obj as CDanteOutput;
        }
        #endregion // CDanteOutput

        #region CTimpDeviceProps
        /// <summary>
        /// Returns the stored props object itself after SetLocationID has rebuilt its LocationID
        /// and called SetLocationNodes on it through the CTimpDeviceProps branch.
        /// </summary>
        public CTimpDeviceProps TimpDeviceProps
        {
            get
            {
                // An object-typed local is needed because SetLocationID takes ref object; it still
                // refers to _TimpDeviceProps.
                object obj = _TimpDeviceProps;
                SetLocationID(ref obj);
                return (CTimpDeviceProps)obj;
            }
            // Swaps the shared props object that every later SetLocationID call reads; its
            // ObjectID then roots all new paths, so it must not be null.
            set
            {
                _TimpDeviceProps = value;
            }
        }

        /// <summary>
        /// Fixed at one with no setter, so GetTelcoConfig accepts index 0 only.
        /// </summary>
        public uint TelcoConfigCount
        {
            get
            {
                return 1;
            }
        }

        public CTelcoConfig GetTelcoConfig(ushort index)
        {
            object obj = null;
            // Literal bound of 1 that matches TelcoConfigCount: index 0 gives a config and
            // anything higher gives null.
            if (index < 1)
            {
                obj = new CTelcoConfig();
                ((CTelcoConfig)obj).ID = index;
                SetLocationID(ref obj);
            }
            return obj as CTelcoConfig;
        }
        #endregion // CTimpDeviceProps

        #region Custom Props
        /// <summary>
        /// The custom-props counts behave like the channel counts: an unchecked setter and an
        /// exclusive bound for the matching Get method.
        /// </summary>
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
        /// Bounded by BeamForm2DevicePropsCount but creates a CBMA2DeviceProps, which is what
        /// SetLocationID tests for.
        /// </summary>
        public CBMA2DeviceProps GetBeamForm2DeviceProps(ushort index)
        {
            object obj = null;
            if (index < _BeamForm2DevicePropsCount)
            {
                obj = new CBMA2DeviceProps();
                ((CBMA2DeviceProps)obj).ID = index;
                SetLocationID(ref obj);
            }
            return obj as CBMA2DeviceProps;
        }

        /// <summary>
        /// Bounds GetOutputRefCustomProps, which is counted apart from OutputRefPropsCount.
        /// </summary>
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
        /// <summary>
        /// Returns a new COutputRefCustomProps below the count, otherwise null.
        /// </summary>
        public COutputRefCustomProps GetOutputRefCustomProps(ushort index)
        {
            object obj = null;
            if (index < _OutputRefCustomPropsCount)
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
        /// <summary>
        /// Bounded by _OutputRefPropsCount; nodes come through the COutputRefProps branch.
        /// </summary>
        public COutputRefProps GetOutputRefProps(ushort index)
        {
            object obj = null;
            if (index < _OutputRefPropsCount)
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
        /// Creates a CD20DeviceProps, bounded by Dialog20DevicePropsCount.
        /// </summary>
        public CD20DeviceProps GetDialog20DeviceProps(ushort index)
        {
            object obj = null;
            if (index < _Dialog20DevicePropsCount)
            {
                obj = new CD20DeviceProps();
                ((CD20DeviceProps)obj).ID = index;
                SetLocationID(ref obj);
            }
            return obj as CD20DeviceProps;
        }

        public uint CP2USBExpanderDevicePropsCount
        {
            set
            {
                _CP2USBExpanderDevicePropsCount = value;
            }
            get
            {
                return _CP2USBExpanderDevicePropsCount;
            }
        }
        /// <summary>
        /// Bounded by CP2USBExpanderDevicePropsCount but returns a CUSBExpanderDeviceProps.
        /// </summary>
        public CUSBExpanderDeviceProps GetCP2USBExpanderDeviceProps(ushort index)
        {
            object obj = null;
            if (index < _CP2USBExpanderDevicePropsCount)
            {
                obj = new CUSBExpanderDeviceProps();
                ((CUSBExpanderDeviceProps)obj).ID = index;
                SetLocationID(ref obj);
            }
            return obj as CUSBExpanderDeviceProps;
        }

        public uint CP2GPIOExpanderDevicePropsCount
        {
            set
            {
                _CP2GPIOExpanderDevicePropsCount = value;
            }
            get
            {
                return _CP2GPIOExpanderDevicePropsCount;
            }
        }
        /// <summary>
        /// Bounded by CP2GPIOExpanderDevicePropsCount but returns a CGPIOExpanderDeviceProps.
        /// </summary>
        public CGPIOExpanderDeviceProps GetCP2GPIOExpanderDeviceProps(ushort index)
        {
            object obj = null;
            if (index < _CP2GPIOExpanderDevicePropsCount)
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
        /// <summary>
        /// Creates a CBMACTDeviceProps, bounded by CTBeamForm2DevicePropsCount.
        /// </summary>
        public CBMACTDeviceProps GetCTBeamForm2DeviceProps(ushort index)
        {
            object obj = null;
            if (index < _CTBeamForm2DevicePropsCount)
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
        /// <summary>
        /// Returns a new CBluetoothDeviceProps below _BluetoothDevicePropsCount, otherwise null.
        /// </summary>
        public CBluetoothDeviceProps GetBluetoothDeviceProps(ushort index)
        {
            object obj = null;
            if (index < _BluetoothDevicePropsCount)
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
        /// <summary>
        /// Mixer blocks have their own count but follow the same bound, create and locate steps as
        /// processing blocks.
        /// </summary>
        public CMixerBlock GetMixerBlock(ushort index)
        {
            object obj = null;
            if (index < _MixerBlockCount)
            {
                obj = new CMixerBlock();
                ((CMixerBlock)obj).ID = index;
                SetLocationID(ref obj);
            }
            return obj as CMixerBlock;
        }

        public uint CTHBeamForm2DevicePropsCount
        {
            set
            {
                _CTHBeamForm2DevicePropsCount = value;
            }
            get
            {
                return _CTHBeamForm2DevicePropsCount;
            }
        }
        /// <summary>
        /// Creates a CBMACTHDeviceProps, bounded by CTHBeamForm2DevicePropsCount.
        /// </summary>
        public CBMACTHDeviceProps GetCTHBeamForm2DeviceProps(ushort index)
        {
            object obj = null;
            if (index < _CTHBeamForm2DevicePropsCount)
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
        /// Bounded by CT2DevicePropsCount but builds a CBMA360DeviceProps.
        /// </summary>
        public CBMA360DeviceProps GetCT2DeviceProps(ushort index)
        {
            object obj = null;
            if (index < _CT2DevicePropsCount)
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
        /// The final custom-props getter; it is bounded by _Dialog360MicDevicePropsCount and
        /// matched by the last branch of SetLocationID.
        /// </summary>
        public CDialog360MicDeviceProps GetDialog360MicDeviceProps(ushort index)
        {
            object obj = null;
            if (index < _Dialog360MicDevicePropsCount)
            {
                obj = new CDialog360MicDeviceProps();
                ((CDialog360MicDeviceProps)obj).ID = index;
                SetLocationID(ref obj);
            }
            return obj as CDialog360MicDeviceProps;
        }
        #endregion // Custom Props
        #endregion // Public

        #region Protected

        /// <summary>
        /// Separate from _TimpDeviceProps; its ObjectID is copied across only when this object is
        /// itself handed to SetLocationID.
        /// </summary>
        CTimp128TDDeviceProps _Timp128TDDeviceProps = new CTimp128TDDeviceProps();

        /// <summary>
        /// The DMS form of this device's properties; SetLocationID gives it the device's location
        /// node and its channels their nodes below it.
        /// </summary>
        public CTimp128TDDeviceProps Timp128TDDeviceProps
        {
            get { return _Timp128TDDeviceProps; }
            set { _Timp128TDDeviceProps = value; }
        }

        /// <summary>
        /// Builds the device's location path and attaches it to obj in a fixed order: optional
        /// ObjectID copy from a CTimp128TDDeviceProps, building the one-node array, storing it with
        /// its size in _TimpDeviceProps.LocationID, nodes for a CTimp128TDDeviceProps, then nodes
        /// for a matched child type. obj is only read here; the ref parameter lets callers pass an
        /// object-typed local.
        /// </summary>
        public void SetLocationID(ref object obj)
        {
            // The DMS form of the device's properties gives the node its ObjectID.
            if (obj is CTimp128TDDeviceProps) { _TimpDeviceProps.ObjectID = ((CTimp128TDDeviceProps)obj).ObjectID; }
            // Full path
            CIDNode nodeDeviceProps = new CIDNode();
            // Read after the optional copy above, so the ObjectID comes from the
            // CTimp128TDDeviceProps once that object has been passed in; before that it is
            // whatever _TimpDeviceProps holds.
            nodeDeviceProps.ObjectID = _TimpDeviceProps.ObjectID;
            // Tags the single root node with the Timp128TD data type, which is what sets these
            // paths apart from the Timp128T device's.
            nodeDeviceProps.Type = (uint)Constants.EDataType.Timp128TD;

            // Build Location ID
            CIDNode[] nodeArray = new CIDNode[] { nodeDeviceProps };
            // The version number is written as 1 on every call.
            _TimpDeviceProps.LocationID.VersionNumber = 1;
            // Must precede GetPayloadData so the payload, and with it TotalSize, covers this node
            // array.
            _TimpDeviceProps.LocationID.IDNode = nodeArray;
            PelreTix.C1Packet.SPayload location;
            _TimpDeviceProps.LocationID.GetPayloadData(out location);
            // TotalSize comes from the payload length reported for the path just stored, not from
            // a fixed number.
            _TimpDeviceProps.LocationID.TotalSize = location.Header.PayloadLength;
            // Only this props type receives false as the second argument; every type matched in
            // the chain below receives true.
            if (obj is CTimp128TDDeviceProps) { ((CTimp128TDDeviceProps)obj).SetLocationNodes(nodeArray, false); }

            // Only the first matching type test runs, so a type that also passes an earlier test
            // gets that earlier call. An unmatched object gets no nodes, though
            // _TimpDeviceProps.LocationID has already been rebuilt.
            if (obj is CMicrophone)
            {
                ((CMicrophone)obj).SetLocationNodes(nodeArray, true);
            }
            else if (obj is COutput)
            {
                ((COutput)obj).SetLocationNodes(nodeArray, true);
            }
            else if (obj is CTelcoReceive)
            {
                ((CTelcoReceive)obj).SetLocationNodes(nodeArray, true);
            }
            else if (obj is CTelcoTransmit)
            {
                ((CTelcoTransmit)obj).SetLocationNodes(nodeArray, true);
            }
            else if (obj is CUsbTransmit)
            {
                ((CUsbTransmit)obj).SetLocationNodes(nodeArray, true);
            }
            else if (obj is CProcBlock)
            {
                ((CProcBlock)obj).SetLocationNodes(nodeArray, true);
            }
            else if (obj is CFader)
            {
                ((CFader)obj).SetLocationNodes(nodeArray, true);
            }
            else if (obj is CUsbReceive)
            {
                ((CUsbReceive)obj).SetLocationNodes(nodeArray, true);
            }
            else if (obj is CDanteInput)
            {
                ((CDanteInput)obj).SetLocationNodes(nodeArray, true);
            }
            else if (obj is CGPIOPin)
            {
                ((CGPIOPin)obj).SetLocationNodes(nodeArray, true);
            }
            else if (obj is CDanteOutput)
            {
                ((CDanteOutput)obj).SetLocationNodes(nodeArray, true);
            }
            else if (obj is CTimpDeviceProps)
            {
                ((CTimpDeviceProps)obj).SetLocationNodes(nodeArray, true);
            }
            else if (obj is CTelcoConfig)
            {
                ((CTelcoConfig)obj).SetLocationNodes(nodeArray, true);
            }
            else if (obj is CBMA2DeviceProps)
            {
                ((CBMA2DeviceProps)obj).SetLocationNodes(nodeArray, true);
            }
            else if (obj is COutputRefCustomProps)
            {
                ((COutputRefCustomProps)obj).SetLocationNodes(nodeArray, true);
            }
            else if (obj is COutputRefProps)
            {
                ((COutputRefProps)obj).SetLocationNodes(nodeArray, true);
            }
            else if (obj is CD20DeviceProps)
            {
                ((CD20DeviceProps)obj).SetLocationNodes(nodeArray, true);
            }
            else if (obj is CUSBExpanderDeviceProps)
            {
                ((CUSBExpanderDeviceProps)obj).SetLocationNodes(nodeArray, true);
            }
            else if (obj is CGPIOExpanderDeviceProps)
            {
                ((CGPIOExpanderDeviceProps)obj).SetLocationNodes(nodeArray, true);
            }
            else if (obj is CBMACTDeviceProps)
            {
                ((CBMACTDeviceProps)obj).SetLocationNodes(nodeArray, true);
            }
            else if (obj is CBluetoothDeviceProps)
            {
                ((CBluetoothDeviceProps)obj).SetLocationNodes(nodeArray, true);
            }
            else if (obj is CMixerBlock)
            {
                ((CMixerBlock)obj).SetLocationNodes(nodeArray, true);
            }
            else if (obj is CBMACTHDeviceProps)
            {
                ((CBMACTHDeviceProps)obj).SetLocationNodes(nodeArray, true);
            }
            else if (obj is CBMA360DeviceProps)
            {
                ((CBMA360DeviceProps)obj).SetLocationNodes(nodeArray, true);
            }
            else if (obj is CDialog360MicDeviceProps)
            {
                ((CDialog360MicDeviceProps)obj).SetLocationNodes(nodeArray, true);
            }
        }
        #endregion
    }
}
