/*
 * Models one device as a set of counted channel and property kinds, and hands out objects for them
 * that carry the device's location. Each count field bounds its Get method: an index below the
 * count yields a new object whose ID is that index, and any other index yields null. Each created
 * object, and the stored _TimpDeviceProps on each read of TimpDeviceProps, passes through
 * SetLocationID. SetLocationID rebuilds the device's one-node LocationID from
 * _TimpDeviceProps.ObjectID and gives that node list to the object. That ObjectID is copied in
 * only when a CTimp128VTDDeviceProps is passed to SetLocationID, so that call should come before
 * channel objects are fetched; otherwise they carry whatever ObjectID _TimpDeviceProps already
 * held.
 */
using PelreTix;
using System;

namespace DmsProtocol_V1
{
    /// <summary>
    /// Implements IRTimpDevice with count properties and factory getters and keeps no collection of
    /// created objects, so each Get call builds a new instance and changes made to one are not seen
    /// through later calls.
    /// </summary>
    public class CTimp128TVD : IRTimpDevice
    {
        #region Private Member Variables
        /// <summary>
        /// Counts for each kind of channel or property block. They all start at zero, so until a
        /// caller sets one, the matching Get method returns null for every index.
        /// </summary>
        private uint _MicrophoneCount;
        private uint _OutputCount;
        private uint _TelcoReceiveCount;
        private uint _TelcoTransmitCount;
        private uint _VoipTransmitCount;
        private uint _UsbTransmitCount;
        private uint _ProcBlockCount;
        private uint _FaderCount;
        private uint _UsbReceiveCount;
        private uint _VoipReceiveCount;
        private uint _DanteInputCount;
        /// <summary>
        /// Fixed at four because GPIOPinCount has no setter, so GetGPIOPin accepts only indexes 0
        /// through 3.
        /// </summary>
        private uint _GPIOPinCount = 4;
        private uint _DanteOutputCount;
        /// <summary>
        /// Fixed at one with no setter, so GetVoipBase answers only index 0.
        /// </summary>
        private uint _VoipBaseCount = 1;
        /// <summary>
        /// Also fixed at one, so GetTelcoConfig returns an object only for index 0.
        /// </summary>
        private uint _TelcoConfigCount = 1;
        private uint _BeamForm2DevicePropsCount;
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
        /// Shared root for location data: SetLocationID reads its ObjectID and overwrites its
        /// LocationID on every call, so it has to stay non-null; after a null is stored through the
        /// TimpDeviceProps setter, the next SetLocationID call throws when it reads ObjectID.
        /// </summary>
        private CTimpDeviceProps _TimpDeviceProps = new CTimpDeviceProps();
        #endregion

        #region Constructors / Destructors
        /// <summary>
        /// Constructor
        /// </summary>
        public CTimp128TVD()
        {
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~CTimp128TVD()
        {
        }
        #endregion

        #region Public Methods
        #region IRTimpDevice Members
        #region Microphone Methods
        /// <summary>
        /// Setting the count does not touch objects already handed out; it only changes which
        /// indexes later GetMicrophone calls accept.
        /// </summary>
        public uint MicrophoneCount
        {
            get => _MicrophoneCount;
            set => _MicrophoneCount = value;
        }

        /// <summary>
        /// Example: with MicrophoneCount 3, GetMicrophone(2) returns a new CMicrophone with ID 2
        /// and its location nodes set, while GetMicrophone(3) returns null without calling
        /// SetLocationID.
        /// </summary>
        public CMicrophone GetMicrophone(ushort index)
        {
            // Declared as object because SetLocationID takes ref object, and C# passes a variable
            // by ref only when its type matches the parameter exactly.
            object obj = null;
            if (index < _MicrophoneCount)
            {
                obj = new CMicrophone();
                (obj as CMicrophone).ID = index;
                SetLocationID(ref obj);
            }
            // When the index is out of range obj is still null and the as-cast gives null, so
            // callers must check the result.
            return obj as CMicrophone;
        }
        #endregion

        #region Output Methods
        /// <summary>
        /// Bounds GetOutput; the index is a ushort, so a count above 65535 lets every possible
        /// index through.
        /// </summary>
        public uint OutputCount
        {
            get => _OutputCount;
            set => _OutputCount = value;
        }

        /// <summary>
        /// A COutput with ID 3 comes back only when OutputCount is at least 4.
        /// </summary>
        public COutput GetOutput(ushort index)
        {
            object obj = null;
            if (index < _OutputCount)
            {
                obj = new COutput();
                (obj as COutput).ID = index;
                SetLocationID(ref obj);
            }
            return obj as COutput;
        }
        #endregion

        #region TelcoReceive Methods
        /// <summary>
        /// Read-write bound for GetTelcoReceive, unchanged by any method in this class.
        /// </summary>
        public uint TelcoReceiveCount
        {
            get => _TelcoReceiveCount;
            set => _TelcoReceiveCount = value;
        }

        /// <summary>
        /// Two calls with index 0 return two separate CTelcoReceive instances with equal IDs, each
        /// with its own location nodes.
        /// </summary>
        public CTelcoReceive GetTelcoReceive(ushort index)
        {
            object obj = null;
            if (index < _TelcoReceiveCount)
            {
                obj = new CTelcoReceive();
                (obj as CTelcoReceive).ID = index;
                SetLocationID(ref obj);
            }
            return obj as CTelcoReceive;
        }
        #endregion

        #region TelcoTransmit Methods
        /// <summary>
        /// Bound for GetTelcoTransmit.
        /// </summary>
        public uint TelcoTransmitCount
        {
            get => _TelcoTransmitCount;
            set => _TelcoTransmitCount = value;
        }

        /// <summary>
        /// The ushort index is widened to uint before the comparison, so with a count of 0 even
        /// index 0 fails and null is returned.
        /// </summary>
        public CTelcoTransmit GetTelcoTransmit(ushort index)
        {
            object obj = null;
            if (index < _TelcoTransmitCount)
            {
                obj = new CTelcoTransmit();
                (obj as CTelcoTransmit).ID = index;
                SetLocationID(ref obj);
            }
            return obj as CTelcoTransmit;
        }
        #endregion

        #region VoipTransmit Methods
        /// <summary>
        /// Bound for GetVoipTransmit.
        /// </summary>
        public uint VoipTransmitCount
        {
            get => _VoipTransmitCount;
            set => _VoipTransmitCount = value;
        }

        /// <summary>
        /// The created CVoipTransmit is matched by SetLocationID's type chain and gets its node
        /// list with the true flag, like the other channel objects.
        /// </summary>
        public CVoipTransmit GetVoipTransmit(ushort index)
        {
            object obj = null;
            if (index < _VoipTransmitCount)
            {
                obj = new CVoipTransmit();
                (obj as CVoipTransmit).ID = index;
                SetLocationID(ref obj);
            }
            return obj as CVoipTransmit;
        }
        #endregion

        #region UsbTransmit Methods
        /// <summary>
        /// Bound for GetUsbTransmit.
        /// </summary>
        public uint UsbTransmitCount
        {
            get => _UsbTransmitCount;
            set => _UsbTransmitCount = value;
        }

        /// <summary>
        /// Returns null for any index at or above UsbTransmitCount.
        /// </summary>
        public CUsbTransmit GetUsbTransmit(ushort index)
        {
            object obj = null;
            if (index < _UsbTransmitCount)
            {
                obj = new CUsbTransmit();
                (obj as CUsbTransmit).ID = index;
                SetLocationID(ref obj);
            }
            return obj as CUsbTransmit;
        }
        #endregion

        #region ProcBlock Methods
        /// <summary>
        /// Bound for GetProcBlock.
        /// </summary>
        public uint ProcBlockCount
        {
            get => _ProcBlockCount;
            set => _ProcBlockCount = value;
        }

        /// <summary>
        /// The returned block's location node uses _TimpDeviceProps.ObjectID as it stands at the
        /// time of this call; a later change to that ID does not reach blocks already returned.
        /// </summary>
        public CProcBlock GetProcBlock(ushort index)
        {
            object obj = null;
            if (index < _ProcBlockCount)
            {
                obj = new CProcBlock();
                (obj as CProcBlock).ID = index;
                SetLocationID(ref obj);
            }
            return obj as CProcBlock;
        }
        #endregion

        #region Fader Methods
        /// <summary>
        /// Bound for GetFader.
        /// </summary>
        public uint FaderCount
        {
            get => _FaderCount;
            set => _FaderCount = value;
        }

        /// <summary>
        /// Example: with FaderCount 8, indexes 0 to 7 give faders with those IDs, and index 8 gives
        /// null.
        /// </summary>
        public CFader GetFader(ushort index)
        {
            object obj = null;
            if (index < _FaderCount)
            {
                obj = new CFader();
                (obj as CFader).ID = index;
                SetLocationID(ref obj);
            }
            return obj as CFader;
        }
        #endregion

        #region UsbReceive Methods
        /// <summary>
        /// Bound for GetUsbReceive.
        /// </summary>
        public uint UsbReceiveCount
        {
            get => _UsbReceiveCount;
            set => _UsbReceiveCount = value;
        }

        /// <summary>
        /// Each call rebuilds the shared LocationID before handing the node list to the new
        /// CUsbReceive.
        /// </summary>
        public CUsbReceive GetUsbReceive(ushort index)
        {
            object obj = null;
            if (index < _UsbReceiveCount)
            {
                obj = new CUsbReceive();
                (obj as CUsbReceive).ID = index;
                SetLocationID(ref obj);
            }
            return obj as CUsbReceive;
        }
        #endregion

        #region VoipReceive Methods
        /// <summary>
        /// Bound for GetVoipReceive.
        /// </summary>
        public uint VoipReceiveCount
        {
            get => _VoipReceiveCount;
            set => _VoipReceiveCount = value;
        }

        /// <summary>
        /// Out-of-range indexes skip object creation and SetLocationID entirely, so the shared
        /// LocationID is left as it was.
        /// </summary>
        public CVoipReceive GetVoipReceive(ushort index)
        {
            object obj = null;
            if (index < _VoipReceiveCount)
            {
                obj = new CVoipReceive();
                (obj as CVoipReceive).ID = index;
                SetLocationID(ref obj);
            }
            return obj as CVoipReceive;
        }
        #endregion

        #region DanteInput Methods
        /// <summary>
        /// Bound for GetDanteInput.
        /// </summary>
        public uint DanteInputCount
        {
            get => _DanteInputCount;
            set => _DanteInputCount = value;
        }

        /// <summary>
        /// Returns a CDanteInput with ID equal to the index, or null past DanteInputCount.
        /// </summary>
        public CDanteInput GetDanteInput(ushort index)
        {
            object obj = null;
            if (index < _DanteInputCount)
            {
                obj = new CDanteInput();
                (obj as CDanteInput).ID = index;
                SetLocationID(ref obj);
            }
            return obj as CDanteInput;
        }
        #endregion

        #region GPIOPin Methods
        /// <summary>
        /// Read-only; the value comes from the field initializer and nothing in this class changes
        /// it.
        /// </summary>
        public uint GPIOPinCount
        {
            get => _GPIOPinCount;
        }

        /// <summary>
        /// With the fixed count of 4, indexes 0 to 3 give pins with IDs 0 to 3, and index 4 gives
        /// null.
        /// </summary>
        public CGPIOPin GetGPIOPin(ushort index)
        {
            object obj = null;
            if (index < _GPIOPinCount)
            {
                obj = new CGPIOPin();
                (obj as CGPIOPin).ID = index;
                SetLocationID(ref obj);
            }
            return obj as CGPIOPin;
        }
        #endregion

        #region DanteOutput Methods
        /// <summary>
        /// Bound for GetDanteOutput.
        /// </summary>
        public uint DanteOutputCount
        {
            get => _DanteOutputCount;
            set => _DanteOutputCount = value;
        }

        /// <summary>
        /// Returns null once the index reaches DanteOutputCount.
        /// </summary>
        public CDanteOutput GetDanteOutput(ushort index)
        {
            object obj = null;
            if (index < _DanteOutputCount)
            {
                obj = new CDanteOutput();
                (obj as CDanteOutput).ID = index;
                SetLocationID(ref obj);
            }
            return obj as CDanteOutput;
        }
        #endregion

        #region TimpDeviceProps Methods
        /// <summary>
        /// Each read first reruns SetLocationID on the stored object, so it returns the same
        /// instance held in _TimpDeviceProps, with its LocationID rebuilt and its location nodes
        /// set with the true flag.
        /// </summary>
        public CTimpDeviceProps TimpDeviceProps
        {
            get
            {
                object obj = _TimpDeviceProps;
                SetLocationID(ref obj);
                return obj as CTimpDeviceProps;
            }
            // Stores the reference as given; later SetLocationID calls read their ObjectID from
            // the new object.
            set => _TimpDeviceProps = value;
        }
        #endregion

        #region VoipBase Methods
        /// <summary>
        /// No setter, so this stays at its initial value of 1.
        /// </summary>
        public uint VoipBaseCount
        {
            get => _VoipBaseCount;
        }

        /// <summary>
        /// Only index 0 passes, because VoipBaseCount stays 1.
        /// </summary>
        public CVoipBase GetVoipBase(ushort index)
        {
            object obj = null;
            if (index < _VoipBaseCount)
            {
                obj = new CVoipBase();
                (obj as CVoipBase).ID = index;
                SetLocationID(ref obj);
            }
            return obj as CVoipBase;
        }
        #endregion

        #region TelcoConfig Methods
        /// <summary>
        /// No setter, so this stays at 1.
        /// </summary>
        public uint TelcoConfigCount
        {
            get => _TelcoConfigCount;
        }

        /// <summary>
        /// Only index 0 yields a CTelcoConfig; any higher index yields null.
        /// </summary>
        public CTelcoConfig GetTelcoConfig(ushort index)
        {
            object obj = null;
            if (index < _TelcoConfigCount)
            {
                obj = new CTelcoConfig();
                (obj as CTelcoConfig).ID = index;
                SetLocationID(ref obj);
            }
            return obj as CTelcoConfig;
        }
        #endregion

        #region BeamForm2DeviceProps Methods
        /// <summary>
        /// Bound for GetBeamForm2DeviceProps.
        /// </summary>
        public uint BeamForm2DevicePropsCount
        {
            get => _BeamForm2DevicePropsCount;
            set => _BeamForm2DevicePropsCount = value;
        }

        /// <summary>
        /// The count is named for BeamForm2, but the objects built are CBMA2DeviceProps, and
        /// SetLocationID matches them by that type.
        /// </summary>
        public CBMA2DeviceProps GetBeamForm2DeviceProps(ushort index)
        {
            object obj = null;
            if (index < _BeamForm2DevicePropsCount)
            {
                obj = new CBMA2DeviceProps();
                (obj as CBMA2DeviceProps).ID = index;
                SetLocationID(ref obj);
            }
            return obj as CBMA2DeviceProps;
        }
        #endregion

        #region OutputRefCustomProps Methods
        /// <summary>
        /// Bound for GetOutputRefCustomProps.
        /// </summary>
        public uint OutputRefCustomPropsCount
        {
            get => _OutputRefCustomPropsCount;
            set => _OutputRefCustomPropsCount = value;
        }

        /// <summary>
        /// Builds a COutputRefCustomProps, which SetLocationID matches before its COutputRefProps
        /// branch.
        /// </summary>
        public COutputRefCustomProps GetOutputRefCustomProps(ushort index)
        {
            object obj = null;
            if (index < _OutputRefCustomPropsCount)
            {
                obj = new COutputRefCustomProps();
                (obj as COutputRefCustomProps).ID = index;
                SetLocationID(ref obj);
            }
            return obj as COutputRefCustomProps;
        }
        #endregion

        #region OutputRefProps Methods
        /// <summary>
        /// Bound for GetOutputRefProps.
        /// </summary>
        public uint OutputRefPropsCount
        {
            get => _OutputRefPropsCount;
            set => _OutputRefPropsCount = value;
        }

        /// <summary>
        /// Returns a COutputRefProps with ID equal to the index, or null past the count.
        /// </summary>
        public COutputRefProps GetOutputRefProps(ushort index)
        {
            object obj = null;
            if (index < _OutputRefPropsCount)
            {
                obj = new COutputRefProps();
                (obj as COutputRefProps).ID = index;
                SetLocationID(ref obj);
            }
            return obj as COutputRefProps;
        }
        #endregion

        #region Dialog20DeviceProps Methods
        /// <summary>
        /// Bound for GetDialog20DeviceProps.
        /// </summary>
        public uint Dialog20DevicePropsCount
        {
            get => _Dialog20DevicePropsCount;
            set => _Dialog20DevicePropsCount = value;
        }

        /// <summary>
        /// The objects built here are CD20DeviceProps, the type SetLocationID matches them by.
        /// </summary>
        public CD20DeviceProps GetDialog20DeviceProps(ushort index)
        {
            object obj = null;
            if (index < _Dialog20DevicePropsCount)
            {
                obj = new CD20DeviceProps();
                (obj as CD20DeviceProps).ID = index;
                SetLocationID(ref obj);
            }
            return obj as CD20DeviceProps;
        }
        #endregion

        #region CP2USBExpanderDeviceProps Methods
        /// <summary>
        /// Bound for GetCP2USBExpanderDeviceProps.
        /// </summary>
        public uint CP2USBExpanderDevicePropsCount
        {
            get => _CP2USBExpanderDevicePropsCount;
            set => _CP2USBExpanderDevicePropsCount = value;
        }

        /// <summary>
        /// Builds CUSBExpanderDeviceProps, bounded by the CP2USBExpander count.
        /// </summary>
        public CUSBExpanderDeviceProps GetCP2USBExpanderDeviceProps(ushort index)
        {
            object obj = null;
            if (index < _CP2USBExpanderDevicePropsCount)
            {
                obj = new CUSBExpanderDeviceProps();
                (obj as CUSBExpanderDeviceProps).ID = index;
                SetLocationID(ref obj);
            }
            return obj as CUSBExpanderDeviceProps;
        }
        #endregion

        #region CP2GPIOExpanderDeviceProps Methods
        /// <summary>
        /// Bound for GetCP2GPIOExpanderDeviceProps.
        /// </summary>
        public uint CP2GPIOExpanderDevicePropsCount
        {
            get => _CP2GPIOExpanderDevicePropsCount;
            set => _CP2GPIOExpanderDevicePropsCount = value;
        }

        /// <summary>
        /// Builds CGPIOExpanderDeviceProps; this is separate from the fixed four GPIO pins above.
        /// </summary>
        public CGPIOExpanderDeviceProps GetCP2GPIOExpanderDeviceProps(ushort index)
        {
            object obj = null;
            if (index < _CP2GPIOExpanderDevicePropsCount)
            {
                obj = new CGPIOExpanderDeviceProps();
                (obj as CGPIOExpanderDeviceProps).ID = index;
                SetLocationID(ref obj);
            }
            return obj as CGPIOExpanderDeviceProps;



        }
        #endregion

        #region CTBeamForm2DeviceProps Methods
        /// <summary>
        /// Bound for GetCTBeamForm2DeviceProps.
        /// </summary>
        public uint CTBeamForm2DevicePropsCount
        {
            get => _CTBeamForm2DevicePropsCount;
            set => _CTBeamForm2DevicePropsCount = value;
        }

        /// <summary>
        /// The type built is CBMACTDeviceProps, which is matched in the type chain before
        /// CBMACTHDeviceProps.
        /// </summary>
        public CBMACTDeviceProps GetCTBeamForm2DeviceProps(ushort index)
        {
            object obj = null;
            if (index < _CTBeamForm2DevicePropsCount)
            {
                obj = new CBMACTDeviceProps();
                (obj as CBMACTDeviceProps).ID = index;
                SetLocationID(ref obj);
            }
            return obj as CBMACTDeviceProps;
        }
        #endregion

        #region BluetoothDeviceProps Methods
        /// <summary>
        /// Bound for GetBluetoothDeviceProps.
        /// </summary>
        public uint BluetoothDevicePropsCount
        {
            get => _BluetoothDevicePropsCount;
            set => _BluetoothDevicePropsCount = value;
        }

        /// <summary>
        /// Returns null past BluetoothDevicePropsCount.
        /// </summary>
        public CBluetoothDeviceProps GetBluetoothDeviceProps(ushort index)
        {
            object obj = null;
            if (index < _BluetoothDevicePropsCount)
            {
                obj = new CBluetoothDeviceProps();
                (obj as CBluetoothDeviceProps).ID = index;
                SetLocationID(ref obj);
            }
            return obj as CBluetoothDeviceProps;
        }
        #endregion

        #region MixerBlock Methods
        /// <summary>
        /// Bound for GetMixerBlock.
        /// </summary>
        public uint MixerBlockCount
        {
            get => _MixerBlockCount;
            set => _MixerBlockCount = value;
        }

        /// <summary>
        /// Mixer blocks get the same one-node location as every other object built here.
        /// </summary>
        public CMixerBlock GetMixerBlock(ushort index)
        {
            object obj = null;
            if (index < _MixerBlockCount)
            {
                obj = new CMixerBlock();
                (obj as CMixerBlock).ID = index;
                SetLocationID(ref obj);
            }
            return obj as CMixerBlock;
        }
        #endregion

        #region CTHBeamForm2DeviceProps Methods
        /// <summary>
        /// Bound for GetCTHBeamForm2DeviceProps.
        /// </summary>
        public uint CTHBeamForm2DevicePropsCount
        {
            get => _CTHBeamForm2DevicePropsCount;
            set => _CTHBeamForm2DevicePropsCount = value;
        }

        /// <summary>
        /// Builds CBMACTHDeviceProps under the CTHBeamForm2 count.
        /// </summary>
        public CBMACTHDeviceProps GetCTHBeamForm2DeviceProps(ushort index)
        {
            object obj = null;
            if (index < _CTHBeamForm2DevicePropsCount)
            {
                obj = new CBMACTHDeviceProps();
                (obj as CBMACTHDeviceProps).ID = index;
                SetLocationID(ref obj);
            }
            return obj as CBMACTHDeviceProps;
        }
        #endregion

        #region CT2DeviceProps Methods
        /// <summary>
        /// Bound for GetCT2DeviceProps.
        /// </summary>
        public uint CT2DevicePropsCount
        {
            get => _CT2DevicePropsCount;
            set => _CT2DevicePropsCount = value;
        }

        /// <summary>
        /// CT2DevicePropsCount bounds this getter, but the type built is CBMA360DeviceProps.
        /// </summary>
        public CBMA360DeviceProps GetCT2DeviceProps(ushort index)
        {
            object obj = null;
            if (index < _CT2DevicePropsCount)
            {
                obj = new CBMA360DeviceProps();
                (obj as CBMA360DeviceProps).ID = index;
                SetLocationID(ref obj);
            }
            return obj as CBMA360DeviceProps;
        }
        #endregion

        #region Dialog360MicDeviceProps Methods
        /// <summary>
        /// Bound for GetDialog360MicDeviceProps.
        /// </summary>
        public uint Dialog360MicDevicePropsCount
        {
            get => _Dialog360MicDevicePropsCount;
            set => _Dialog360MicDevicePropsCount = value;
        }

        /// <summary>
        /// The last factory getter; it builds CDialog360MicDeviceProps, the final type in
        /// SetLocationID's chain.
        /// </summary>
        public CDialog360MicDeviceProps GetDialog360MicDeviceProps(ushort index)
        {
            object obj = null;
            if (index < _Dialog360MicDevicePropsCount)
            {
                obj = new CDialog360MicDeviceProps();
                (obj as CDialog360MicDeviceProps).ID = index;
                SetLocationID(ref obj);
            }
            return obj as CDialog360MicDeviceProps;
        }
        #endregion
        #endregion
        #endregion

        #region Protected Methods

        /// <summary>
        /// Declared without an access modifier, so the field is private. Unlike _TimpDeviceProps,
        /// no getter here passes it through SetLocationID.
        /// </summary>
        CTimp128VTDDeviceProps _Timp128VTDDeviceProps = new CTimp128VTDDeviceProps();

        /// <summary>
        /// The DMS form of this device's properties; SetLocationID gives it the device's location
        /// node and its channels their nodes below it.
        /// </summary>
        public CTimp128VTDDeviceProps Timp128VTDDeviceProps
        {
            // Returns the stored object without running SetLocationID, so its ObjectID reaches
            // _TimpDeviceProps only when a caller hands this object to SetLocationID.
            get { return _Timp128VTDDeviceProps; }
            set { _Timp128VTDDeviceProps = value; }
        }

        /// <summary>
        /// Builds a one-level location for obj from a single CIDNode that carries the device's
        /// ObjectID. It stores that location in _TimpDeviceProps.LocationID and passes the node
        /// list to obj's SetLocationNodes. If obj matches none of the listed types, including when
        /// it is null, only the shared LocationID is rebuilt.
        /// </summary>
        public void SetLocationID(ref object obj)
        {
            // The DMS form of the device's properties gives the node its ObjectID.
            if (obj is CTimp128VTDDeviceProps) { _TimpDeviceProps.ObjectID = ((CTimp128VTDDeviceProps)obj).ObjectID; }
            // The node is created fresh on each call, so its ObjectID is whatever
            // _TimpDeviceProps.ObjectID holds at this moment.
            CIDNode nodeTimp = new CIDNode();
            nodeTimp.ObjectID = _TimpDeviceProps.ObjectID;
            // A fixed node type code written into every location this method builds.
            nodeTimp.Type = 60019;

            // The location path has exactly one entry, the device node, and SetLocationNodes
            // receives this list for every matched object type.
            CIDNode[] listNodes = new CIDNode[1];
            listNodes[0] = nodeTimp;

            // Filled by GetPayloadData through its out parameter; only its header length is read
            // afterwards.
            C1Packet.SPayload tempRef_payload = new C1Packet.SPayload();
            // VersionNumber and IDNode are assigned before GetPayloadData, so the payload, and the
            // TotalSize taken from it, describe this new content rather than the location left by
            // the previous call.
            _TimpDeviceProps.LocationID.VersionNumber = 1;
            _TimpDeviceProps.LocationID.IDNode = listNodes;
            _TimpDeviceProps.LocationID.GetPayloadData(out tempRef_payload);
            // TotalSize is copied from the payload header's PayloadLength, so it follows the size
            // of the node list just assigned.
            _TimpDeviceProps.LocationID.TotalSize = tempRef_payload.Header.PayloadLength;
            // The device-props object receives the node list with false, unlike the true passed to
            // the objects in the chain below; what the flag changes happens inside
            // SetLocationNodes.
            if (obj is CTimp128VTDDeviceProps) { ((CTimp128VTDDeviceProps)obj).SetLocationNodes(listNodes, false); }

            // The is-tests run in order, the first match wins, and the rest are skipped. If a
            // listed type derived from one listed earlier, its objects would take the earlier
            // branch. Each branch passes the same one-node list with true, and a CTimpDeviceProps
            // coming from the TimpDeviceProps getter lands in its own branch.
            if (obj is CMicrophone)
            {
                (obj as CMicrophone).SetLocationNodes(listNodes, true);
            }
            else if (obj is COutput)
            {
                (obj as COutput).SetLocationNodes(listNodes, true);
            }
            else if (obj is CTelcoReceive)
            {
                (obj as CTelcoReceive).SetLocationNodes(listNodes, true);
            }
            else if (obj is CTelcoTransmit)
            {
                (obj as CTelcoTransmit).SetLocationNodes(listNodes, true);
            }
            else if (obj is CVoipTransmit)
            {
                (obj as CVoipTransmit).SetLocationNodes(listNodes, true);
            }
            else if (obj is CUsbTransmit)
            {
                (obj as CUsbTransmit).SetLocationNodes(listNodes, true);
            }
            else if (obj is CProcBlock)
            {
                (obj as CProcBlock).SetLocationNodes(listNodes, true);
            }
            else if (obj is CFader)
            {
                (obj as CFader).SetLocationNodes(listNodes, true);
            }
            else if (obj is CUsbReceive)
            {
                (obj as CUsbReceive).SetLocationNodes(listNodes, true);
            }
            else if (obj is CVoipReceive)
            {
                (obj as CVoipReceive).SetLocationNodes(listNodes, true);
            }
            else if (obj is CDanteInput)
            {
                (obj as CDanteInput).SetLocationNodes(listNodes, true);
            }
            else if (obj is CGPIOPin)
            {
                (obj as CGPIOPin).SetLocationNodes(listNodes, true);
            }
            else if (obj is CDanteOutput)
            {
                (obj as CDanteOutput).SetLocationNodes(listNodes, true);
            }
            else if (obj is CTimpDeviceProps)
            {
                (obj as CTimpDeviceProps).SetLocationNodes(listNodes, true);
            }
            else if (obj is CVoipBase)
            {
                (obj as CVoipBase).SetLocationNodes(listNodes, true);
            }
            else if (obj is CTelcoConfig)
            {
                (obj as CTelcoConfig).SetLocationNodes(listNodes, true);
            }
            else if (obj is CBMA2DeviceProps)
            {
                (obj as CBMA2DeviceProps).SetLocationNodes(listNodes, true);
            }
            else if (obj is COutputRefCustomProps)
            {
                (obj as COutputRefCustomProps).SetLocationNodes(listNodes, true);
            }
            else if (obj is COutputRefProps)
            {
                (obj as COutputRefProps).SetLocationNodes(listNodes, true);
            }
            else if (obj is CD20DeviceProps)
            {
                (obj as CD20DeviceProps).SetLocationNodes(listNodes, true);
            }
            else if (obj is CUSBExpanderDeviceProps)
            {
                (obj as CUSBExpanderDeviceProps).SetLocationNodes(listNodes, true);
            }
            else if (obj is CGPIOExpanderDeviceProps)
            {
                (obj as CGPIOExpanderDeviceProps).SetLocationNodes(listNodes, true);
            }
            else if (obj is CBMACTDeviceProps)
            {
                (obj as CBMACTDeviceProps).SetLocationNodes(listNodes, true);
            }
            else if (obj is CBluetoothDeviceProps)
            {
                (obj as CBluetoothDeviceProps).SetLocationNodes(listNodes, true);
            }
            else if (obj is CMixerBlock)
            {
                (obj as CMixerBlock).SetLocationNodes(listNodes, true);
            }
            else if (obj is CBMACTHDeviceProps)
            {
                (obj as CBMACTHDeviceProps).SetLocationNodes(listNodes, true);
            }
            else if (obj is CBMA360DeviceProps)
            {
                (obj as CBMA360DeviceProps).SetLocationNodes(listNodes, true);
            }
            else if (obj is CDialog360MicDeviceProps)
            {
                (obj as CDialog360MicDeviceProps).SetLocationNodes(listNodes, true);
            }
        }
        #endregion

    }
       
}
