/*
 * Turns a device's item indexes into protocol objects that carry the device's location. Each kind
 * of item has a count, which the caller sets, except GPIO pins (4), VoipBase (1) and TelcoConfig
 * (1). Each kind also has a getter that, for an index below the count, builds a new object whose
 * ID is that index and passes it through SetLocationID; any other index gives null. SetLocationID
 * rebuilds the LocationID held in _TimpDeviceProps from one CIDNode carrying its ObjectID, then
 * hands the same node array to the object it was given. Passing the CTimp48VTDeviceProps first
 * copies its ObjectID there, so objects built afterwards carry it; the class never makes that call
 * itself.
 */
using PelreTix;
using static PelreTix.C1Packet;

namespace DmsProtocol_V1
{
    /// <summary>
    /// The item objects it returns are not kept: only the counts and the two property objects are
    /// stored, so each getter call yields a new instance with its own location nodes.
    /// </summary>
    public class CTimp48TV : IRTimpDevice
    {
        /// <summary>
        /// Zero until a caller assigns MicrophoneCount, so GetMicrophone returns null for every
        /// index until then; the setter accepts any value without checking it.
        /// </summary>
        uint _MicrophoneCount = 0;
        /// <summary>The number of defined Microphones.</summary>
        public uint MicrophoneCount { get { return _MicrophoneCount; } set { _MicrophoneCount = value; } }
        /// <summary>
        /// Example: with MicrophoneCount = 3, GetMicrophone(2) returns a CMicrophone with ID 2 and
        /// the device's location nodes, while GetMicrophone(3) returns null. A ushort index can
        /// never reach counts above 65535.
        /// </summary>
        public CMicrophone? GetMicrophone(ushort index)
        {
            // Declared as object so it can be passed by ref to SetLocationID, which takes ref
            // object; the as cast at the end turns it back and gives null when the index was out
            // of range.
            object? retv = null;
            if (index < _MicrophoneCount)
            {
                retv = new CMicrophone();
                ((CMicrophone)retv).ID = index;
                // Besides giving the new object its nodes, this rewrites
                // _TimpDeviceProps.LocationID, so even a getter that returns a fresh object
                // changes shared state.
                SetLocationID(ref retv);
            }

            return retv as CMicrophone;
        }

        /// <summary>
        /// Same contract as microphones: while this stays 0, GetOutput gives null for every index.
        /// </summary>
        uint _OutputCount = 0;
        /// <summary>The number of defined Outputs.</summary>
        public uint OutputCount { get { return _OutputCount; } set { _OutputCount = value; } }
        /// <summary>
        /// Valid indexes run from 0 to OutputCount - 1, and the ID of the returned COutput equals
        /// the index.
        /// </summary>
        public COutput? GetOutput(ushort index)
        {
            object? retv = null;
            if (index < _OutputCount)
            {
                // Each call creates a new COutput, so two calls with the same index give distinct
                // objects with equal IDs.
                retv = new COutput();
                ((COutput)retv).ID = index;
                SetLocationID(ref retv);
            }

            return retv as COutput;
        }

        /// <summary>
        /// Bounds GetTelcoReceive; set independently of TelcoTransmitCount.
        /// </summary>
        uint _TelcoReceiveCount = 0;
        /// <summary>The number of defined TelcoReceives.</summary>
        public uint TelcoReceiveCount { get { return _TelcoReceiveCount; } set { _TelcoReceiveCount = value; } }
        /// <summary>
        /// Returns null for index &gt;= TelcoReceiveCount; otherwise a CTelcoReceive with ID =
        /// index and the device location.
        /// </summary>
        public CTelcoReceive? GetTelcoReceive(ushort index)
        {
            object? retv = null;
            if (index < _TelcoReceiveCount)
            {
                retv = new CTelcoReceive();
                ((CTelcoReceive)retv).ID = index;
                SetLocationID(ref retv);
            }

            return retv as CTelcoReceive;
        }

        uint _TelcoTransmitCount = 0;
        /// <summary>The number of defined TelcoTransmits.</summary>
        public uint TelcoTransmitCount { get { return _TelcoTransmitCount; } set { _TelcoTransmitCount = value; } }
        /// <summary>
        /// Example: with TelcoTransmitCount = 1, only index 0 yields an object.
        /// </summary>
        public CTelcoTransmit? GetTelcoTransmit(ushort index)
        {
            object? retv = null;
            if (index < _TelcoTransmitCount)
            {
                retv = new CTelcoTransmit();
                ((CTelcoTransmit)retv).ID = index;
                SetLocationID(ref retv);
            }

            return retv as CTelcoTransmit;
        }

        uint _VoipTransmitCount = 0;
        /// <summary>The number of defined Voip Transmits.</summary>
        public uint VoipTransmitCount { get { return _VoipTransmitCount; } set { _VoipTransmitCount = value; } }
        /// <summary>
        /// Bounded by VoipTransmitCount, not by the fixed VoipBaseCount of 1.
        /// </summary>
        public CVoipTransmit? GetVoipTransmit(ushort index)
        {
            object? retv = null;
            if (index < _VoipTransmitCount)
            {
                retv = new CVoipTransmit();
                ((CVoipTransmit)retv).ID = index;
                SetLocationID(ref retv);
            }

            return retv as CVoipTransmit;
        }

        uint _UsbTransmitCount = 0;
        /// <summary>The number of defined USB transmits.</summary>
        public uint UsbTransmitCount { get { return _UsbTransmitCount; } set { _UsbTransmitCount = value; } }
        /// <summary>
        /// Returns a CUsbTransmit whose ID is the index, or null once index reaches
        /// UsbTransmitCount.
        /// </summary>
        public CUsbTransmit? GetUsbTransmit(ushort index)
        {
            object? retv = null;
            if (index < _UsbTransmitCount)
            {
                retv = new CUsbTransmit();
                ((CUsbTransmit)retv).ID = index;
                SetLocationID(ref retv);
            }

            return retv as CUsbTransmit;
        }

        uint _ProcBlockCount = 0;
        /// <summary>The number of CProcBlocks.</summary>
        public uint ProcBlockCount { get { return _ProcBlockCount; } set { _ProcBlockCount = value; } }
        /// <summary>
        /// Returns a CProcBlock numbered by index; the count is kept apart from MixerBlockCount,
        /// which bounds GetMixerBlock.
        /// </summary>
        public CProcBlock? GetProcBlock(ushort index)
        {
            object? retv = null;
            if (index < _ProcBlockCount)
            {
                retv = new CProcBlock();
                ((CProcBlock)retv).ID = index;
                SetLocationID(ref retv);
            }

            return retv as CProcBlock;
        }

        uint _FaderCount = 0;
        public uint FaderCount { get { return _FaderCount; } set { _FaderCount = value; } }
        /// <summary>
        /// Returns a CFader with ID = index, or null when index &gt;= FaderCount (every index while
        /// the count is 0).
        /// </summary>
        public CFader? GetFader(ushort index)
        {
            object? retv = null;
            if (index < _FaderCount)
            {
                retv = new CFader();
                ((CFader)retv).ID = index;
                SetLocationID(ref retv);
            }

            return retv as CFader;
        }

        uint _UsbReceiveCount = 0;
        public uint UsbReceiveCount { get { return _UsbReceiveCount; } set { _UsbReceiveCount = value; } }
        /// <summary>
        /// Bounded by UsbReceiveCount, independent of UsbTransmitCount.
        /// </summary>
        public CUsbReceive? GetUsbReceive(ushort index)
        {
            object? retv = null;
            if (index < _UsbReceiveCount)
            {
                retv = new CUsbReceive();
                ((CUsbReceive)retv).ID = index;
                SetLocationID(ref retv);
            }

            return retv as CUsbReceive;
        }

        uint _VoipReceiveCount = 0;
        /// <summary>The number of defined Voip Receives.</summary>
        public uint VoipReceiveCount { get { return _VoipReceiveCount; } set { _VoipReceiveCount = value; } }
        /// <summary>
        /// Returns null for any index at or above VoipReceiveCount.
        /// </summary>
        public CVoipReceive? GetVoipReceive(ushort index)
        {
            object? retv = null;
            if (index < _VoipReceiveCount)
            {
                retv = new CVoipReceive();
                ((CVoipReceive)retv).ID = index;
                SetLocationID(ref retv);
            }

            return retv as CVoipReceive;
        }

        uint _SpeakerOutputCount = 0;
        /// <summary>The number SpeakerOutput channels.</summary>
        public uint SpeakerOutputCount { get { return _SpeakerOutputCount; } set { _SpeakerOutputCount = value; } }
        /// <summary>
        /// Returns a CSpeakerOutput with ID = index when index &lt; SpeakerOutputCount, otherwise
        /// null.
        /// </summary>
        public CSpeakerOutput? GetSpeakerOutput(ushort index)
        {
            object? retv = null;
            if (index < _SpeakerOutputCount)
            {
                retv = new CSpeakerOutput();
                ((CSpeakerOutput)retv).ID = index;
                SetLocationID(ref retv);
            }

            return retv as CSpeakerOutput;
        }

        /// <summary>The number of GPIO Pins.</summary>
        public uint GPIOPinCount { get { return 4; } }
        /// <summary>
        /// Bounded by the fixed GPIOPinCount of 4 rather than a settable field: indexes 0 to 3 give
        /// pins, and 4 and above give null.
        /// </summary>
        public CGPIOPin? GetGPIOPin(ushort index)
        {
            object? retv = null;
            if (index < GPIOPinCount)
            {
                retv = new CGPIOPin();
                ((CGPIOPin)retv).ID = index;
                SetLocationID(ref retv);
            }

            return retv as CGPIOPin;
        }

        private uint _BeamForm2DevicePropsCount = 0;
        public uint BeamForm2DevicePropsCount { get { return _BeamForm2DevicePropsCount; } set { _BeamForm2DevicePropsCount = value; } }
        /// <summary>
        /// Returns a CBMA2DeviceProps; valid IDs run from 0 to BeamForm2DevicePropsCount - 1.
        /// </summary>
        public CBMA2DeviceProps? GetBeamForm2DeviceProps(ushort index)
        {
            object? retv = null;
            if (index < _BeamForm2DevicePropsCount)
            {
                retv = new CBMA2DeviceProps();
                ((CBMA2DeviceProps)retv).ID = index;
                SetLocationID(ref retv);
            }

            return retv as CBMA2DeviceProps;
        }

        uint _OutputRefCustomPropsCount = 0;
        public uint OutputRefCustomPropsCount { get { return _OutputRefCustomPropsCount; } set { _OutputRefCustomPropsCount = value; } }
        /// <summary>
        /// Returns a COutputRefCustomProps, bounded separately from OutputRefPropsCount.
        /// </summary>
        public COutputRefCustomProps? GetOutputRefCustomProps(ushort index)
        {
            object? retv = null;
            if (index < _OutputRefCustomPropsCount)
            {
                retv = new COutputRefCustomProps();
                ((COutputRefCustomProps)retv).ID = index;
                SetLocationID(ref retv);
            }

            return retv as COutputRefCustomProps;
        }

        uint _OutputRefPropsCount = 0;
        public uint OutputRefPropsCount { get { return _OutputRefPropsCount; } set { _OutputRefPropsCount = value; } }
        /// <summary>
        /// Returns a COutputRefProps with ID = index, or null past OutputRefPropsCount.
        /// </summary>
        public COutputRefProps? GetOutputRefProps(ushort index)
        {
            object? retv = null;
            if (index < _OutputRefPropsCount)
            {
                retv = new COutputRefProps();
                ((COutputRefProps)retv).ID = index;
                SetLocationID(ref retv);
            }
            return retv as COutputRefProps;
        }

        uint _Dialog20DevicePropsCount = 0;
        public uint Dialog20DevicePropsCount { get { return _Dialog20DevicePropsCount; } set { _Dialog20DevicePropsCount = value; } }
        /// <summary>
        /// The property kind named Dialog20 here is built as a CD20DeviceProps.
        /// </summary>
        public CD20DeviceProps? GetDialog20DeviceProps(ushort index)
        {
            object? retv = null;
            if (index < _Dialog20DevicePropsCount)
            {
                retv = new CD20DeviceProps();
                ((CD20DeviceProps)retv).ID = index;
                SetLocationID(ref retv);
            }
            return retv as CD20DeviceProps;
        }

        uint _CP2USBExpanderDevicePropsCount = 0;
        public uint CP2USBExpanderDevicePropsCount { get { return _CP2USBExpanderDevicePropsCount; } set { _CP2USBExpanderDevicePropsCount = value; } }
        /// <summary>
        /// The CP2USBExpander kind is built as a CUSBExpanderDeviceProps.
        /// </summary>
        public CUSBExpanderDeviceProps? GetCP2USBExpanderDeviceProps(ushort index)
        {
            object? retv = null;
            if (index < _CP2USBExpanderDevicePropsCount)
            {
                retv = new CUSBExpanderDeviceProps();
                ((CUSBExpanderDeviceProps)retv).ID = index;
                SetLocationID(ref retv);
            }
            return retv as CUSBExpanderDeviceProps;
        }

        uint _CP2GPIOExpanderDevicePropsCount = 0;
        public uint CP2GPIOExpanderDevicePropsCount { get { return _CP2GPIOExpanderDevicePropsCount; } set { _CP2GPIOExpanderDevicePropsCount = value; } }
        /// <summary>
        /// The CP2GPIOExpander kind is built as a CGPIOExpanderDeviceProps, bounded by its own
        /// count and not by GPIOPinCount.
        /// </summary>
        public CGPIOExpanderDeviceProps? GetCP2GPIOExpanderDeviceProps(ushort index)
        {
            object? retv = null;
            if (index < _CP2GPIOExpanderDevicePropsCount)
            {
                retv = new CGPIOExpanderDeviceProps();
                ((CGPIOExpanderDeviceProps)retv).ID = index;
                SetLocationID(ref retv);
            }
            return retv as CGPIOExpanderDeviceProps;
        }

        uint _CTBeamForm2DevicePropsCount = 0;
        public uint CTBeamForm2DevicePropsCount { get { return _CTBeamForm2DevicePropsCount; } set { _CTBeamForm2DevicePropsCount = value; } }
        /// <summary>
        /// The CTBeamForm2 kind is built as a CBMACTDeviceProps.
        /// </summary>
        public CBMACTDeviceProps? GetCTBeamForm2DeviceProps(ushort index)
        {
            object? retv = null;
            if (index < _CTBeamForm2DevicePropsCount)
            {
                retv = new CBMACTDeviceProps();
                ((CBMACTDeviceProps)retv).ID = index;
                SetLocationID(ref retv);
            }
            return retv as CBMACTDeviceProps;
        }

        uint _BluetoothDevicePropsCount = 0;
        public uint BluetoothDevicePropsCount { get { return _BluetoothDevicePropsCount; } set { _BluetoothDevicePropsCount = value; } }
        /// <summary>
        /// Returns a CBluetoothDeviceProps with ID = index, or null at or past
        /// BluetoothDevicePropsCount.
        /// </summary>
        public CBluetoothDeviceProps? GetBluetoothDeviceProps(ushort index)
        {
            object? retv = null;
            if (index < _BluetoothDevicePropsCount)
            {
                retv = new CBluetoothDeviceProps();
                ((CBluetoothDeviceProps)retv).ID = index;
                SetLocationID(ref retv);
            }
            return retv as CBluetoothDeviceProps;
        }

        uint _MixerBlockCount = 0;
        public uint MixerBlockCount { get { return _MixerBlockCount; } set { _MixerBlockCount = value; } }
        /// <summary>
        /// Returns a CMixerBlock numbered by index, bounded by MixerBlockCount.
        /// </summary>
        public CMixerBlock? GetMixerBlock(ushort index)
        {
            object? retv = null;
            if (index < _MixerBlockCount)
            {
                retv = new CMixerBlock();
                ((CMixerBlock)retv).ID = index;
                SetLocationID(ref retv);
            }
            return retv as CMixerBlock;
        }

        uint _CTHBeamForm2DevicePropsCount = 0;
        public uint CTHBeamForm2DevicePropsCount { get { return _CTHBeamForm2DevicePropsCount; } set { _CTHBeamForm2DevicePropsCount = value; } }
        /// <summary>
        /// The CTHBeamForm2 kind is built as a CBMACTHDeviceProps.
        /// </summary>
        public CBMACTHDeviceProps? GetCTHBeamForm2DeviceProps(ushort index)
        {
            object? retv = null;
            if (index < _CTHBeamForm2DevicePropsCount)
            {
                retv = new CBMACTHDeviceProps();
                ((CBMACTHDeviceProps)retv).ID = index;
                SetLocationID(ref retv);
            }
            return retv as CBMACTHDeviceProps;
        }

        uint _CT2DevicePropsCount = 0;
        public uint CT2DevicePropsCount { get { return _CT2DevicePropsCount; } set { _CT2DevicePropsCount = value; } }
        /// <summary>
        /// The CT2 kind is built as a CBMA360DeviceProps.
        /// </summary>
        public CBMA360DeviceProps? GetCT2DeviceProps(ushort index)
        {
            object? retv = null;
            if (index < _CT2DevicePropsCount)
            {
                retv = new CBMA360DeviceProps();
                ((CBMA360DeviceProps)retv).ID = index;
                SetLocationID(ref retv);
            }
            return retv as CBMA360DeviceProps;
        }

        uint _Dialog360MicDevicePropsCount = 0;
        public uint Dialog360MicDevicePropsCount { get { return _Dialog360MicDevicePropsCount; } set { _Dialog360MicDevicePropsCount = value; } }
        /// <summary>
        /// Returns a CDialog360MicDeviceProps with ID = index, or null at or past
        /// Dialog360MicDevicePropsCount.
        /// </summary>
        public CDialog360MicDeviceProps? GetDialog360MicDeviceProps(ushort index)
        {
            object? retv = null;
            if (index < _Dialog360MicDevicePropsCount)
            {
                retv = new CDialog360MicDeviceProps();
                ((CDialog360MicDeviceProps)retv).ID = index;
                SetLocationID(ref retv);
            }
            return retv as CDialog360MicDeviceProps;
        }


        /// <summary>
        /// Owns the LocationID that SetLocationID rebuilds on every call, and its ObjectID becomes
        /// the ObjectID of the location node given to every item.
        /// </summary>
        CTimpDeviceProps _TimpDeviceProps = new CTimpDeviceProps();
        public CTimpDeviceProps TimpDeviceProps
        {
            // Unlike the item getters, this returns the stored instance, not a new one, after
            // SetLocationID has rebuilt its LocationID and passed it the fresh node array through
            // the CTimpDeviceProps branch.
            get { object? retv = _TimpDeviceProps; SetLocationID(ref retv); return retv as CTimpDeviceProps; }
            // A replacement is used from the next SetLocationID call on; its ObjectID then feeds
            // the node unless a CTimp48VTDeviceProps call overwrites it.
            set { _TimpDeviceProps = value; }
        }

        /// <summary>There is only 1 VoipBase in the protocol. This function is here for consistency.</summary>
        public uint VoipBaseCount { get { return 1; } }
        /// <summary>
        /// Only index 0 passes the index &lt; 1 check, so the result always has ID 0 or is null.
        /// </summary>
        public CVoipBase? GetVoipBase(ushort index)
        {
            object? retv = null;
            if (index < 1)
            {
                retv = new CVoipBase();
                ((CVoipBase)retv).ID = index;
                SetLocationID(ref retv);
            }

            return retv as CVoipBase;
        }

        /// <summary>There is only 1 TelcoConfig in the protocol. This function is here for consistency.</summary>
        public uint TelcoConfigCount { get { return 1; } }
        /// <summary>
        /// As with GetVoipBase, index 0 gives the single CTelcoConfig and any other index gives
        /// null.
        /// </summary>
        public CTelcoConfig? GetTelcoConfig(ushort index)
        {
            object? retv = null;
            if (index < 1)
            {
                retv = new CTelcoConfig();
                ((CTelcoConfig)retv).ID = index;
                SetLocationID(ref retv);
            }

            return retv as CTelcoConfig;
        }

        ~CTimp48TV()
        {
        }

        /// <summary>
        /// Kept apart from _TimpDeviceProps; its ObjectID reaches the location node only when this
        /// object is passed to SetLocationID.
        /// </summary>
        CTimp48VTDeviceProps _Timp48VTDeviceProps = new CTimp48VTDeviceProps();

        /// <summary>
        /// The DMS form of this device's properties; SetLocationID gives it the device's location
        /// node and its channels their nodes below it.
        /// </summary>
        public CTimp48VTDeviceProps Timp48VTDeviceProps
        {
            // Returns the stored object without calling SetLocationID, so its location nodes are
            // whatever the last SetLocationID call with it gave, or none from this class if it was
            // never passed there.
            get { return _Timp48VTDeviceProps; }
            set { _Timp48VTDeviceProps = value; }
        }

        /// <summary>
        /// Accepts any object: the CTimp48VTDeviceProps case is handled first, then the shared
        /// LocationID is rebuilt, then the type chain hands on the nodes. An object that matches
        /// none of the listed types still triggers the rebuild but is given no nodes.
        /// </summary>
        public void SetLocationID(ref object obj)
        {
            // The DMS form of the device's properties gives the node its ObjectID.
            if (obj is CTimp48VTDeviceProps) { _TimpDeviceProps.ObjectID = ((CTimp48VTDeviceProps)obj).ObjectID; }
            // A new node and array are built on each call, so this call does not alter the nodes
            // handed to objects in earlier calls, even if the ObjectID has changed since.
            CIDNode itbLocationID = new CIDNode();
            itbLocationID.ObjectID = _TimpDeviceProps.ObjectID;
            // Every object gets this same Type in its location node, so changing the value changes
            // the location of all items together.
            itbLocationID.Type = 60020;

            CIDNode[] locationNodes = { itbLocationID };
            // The version and node list are replaced before the payload is read, so the size below
            // is measured on this call's single node.
            _TimpDeviceProps.LocationID.VersionNumber = 0x1;
            _TimpDeviceProps.LocationID.IDNode = locationNodes;

            SPayload p;
            // Serializes the LocationID only to measure it; nothing but the header's PayloadLength
            // is used.
            _TimpDeviceProps.LocationID.GetPayloadData(out p);
            // The cast keeps the low 16 bits of the payload length.
            _TimpDeviceProps.LocationID.TotalSize = (ushort)p.Header.PayloadLength;
            // This type is not in the else-if chain below, so this check is where it receives the
            // nodes, with false where the chain passes true.
            if (obj is CTimp48VTDeviceProps) { ((CTimp48VTDeviceProps)obj).SetLocationNodes(locationNodes, false); }

            // Add the same nodes to the item references.
            if (obj is CMicrophone) ((CMicrophone)obj).SetLocationNodes(locationNodes, true);
            else if (obj is COutput) ((COutput)obj).SetLocationNodes(locationNodes, true);
            else if (obj is CTelcoReceive) ((CTelcoReceive)obj).SetLocationNodes(locationNodes, true);
            else if (obj is CTelcoTransmit) ((CTelcoTransmit)obj).SetLocationNodes(locationNodes, true);
            else if (obj is CVoipTransmit) ((CVoipTransmit)obj).SetLocationNodes(locationNodes, true);
            else if (obj is CUsbTransmit) ((CUsbTransmit)obj).SetLocationNodes(locationNodes, true);
            else if (obj is CProcBlock) ((CProcBlock)obj).SetLocationNodes(locationNodes, true);
            else if (obj is CFader) ((CFader)obj).SetLocationNodes(locationNodes, true);
            else if (obj is CUsbReceive) ((CUsbReceive)obj).SetLocationNodes(locationNodes, true);
            else if (obj is CVoipReceive) ((CVoipReceive)obj).SetLocationNodes(locationNodes, true);
            else if (obj is CSpeakerOutput) ((CSpeakerOutput)obj).SetLocationNodes(locationNodes, true);
            else if (obj is CGPIOPin) ((CGPIOPin)obj).SetLocationNodes(locationNodes, true);
            else if (obj is CTimpDeviceProps) ((CTimpDeviceProps)obj).SetLocationNodes(locationNodes, true);
            else if (obj is CVoipBase) ((CVoipBase)obj).SetLocationNodes(locationNodes, true);
            else if (obj is CTelcoConfig) ((CTelcoConfig)obj).SetLocationNodes(locationNodes, true);
            else if (obj is CBMA2DeviceProps) ((CBMA2DeviceProps)obj).SetLocationNodes(locationNodes, true);
            else if (obj is COutputRefCustomProps) ((COutputRefCustomProps)obj).SetLocationNodes(locationNodes, true);
            else if (obj is COutputRefProps) ((COutputRefProps)obj).SetLocationNodes(locationNodes, true);
            else if (obj is CD20DeviceProps) ((CD20DeviceProps)obj).SetLocationNodes(locationNodes, true);
            else if (obj is CUSBExpanderDeviceProps) ((CUSBExpanderDeviceProps)obj).SetLocationNodes(locationNodes, true);
            else if (obj is CGPIOExpanderDeviceProps) ((CGPIOExpanderDeviceProps)obj).SetLocationNodes(locationNodes, true);
            else if (obj is CBMACTDeviceProps) ((CBMACTDeviceProps)obj).SetLocationNodes(locationNodes, true);
            else if (obj is CBluetoothDeviceProps) ((CBluetoothDeviceProps)obj).SetLocationNodes(locationNodes, true);
            else if (obj is CMixerBlock) ((CMixerBlock)obj).SetLocationNodes(locationNodes, true);
            else if (obj is CBMACTHDeviceProps) ((CBMACTHDeviceProps)obj).SetLocationNodes(locationNodes, true);
            else if (obj is CBMA360DeviceProps) ((CBMA360DeviceProps)obj).SetLocationNodes(locationNodes, true);
            else if (obj is CDialog360MicDeviceProps) ((CDialog360MicDeviceProps)obj).SetLocationNodes(locationNodes, true);
        }
    }
}
