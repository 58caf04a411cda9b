/*
 * Models one device as a set of channel and property collections, each sized by a settable count,
 * and returns a fresh object for any index inside that count. Each GetX method builds a new
 * object, sets its ID to the index, and passes it to SetLocationID. SetLocationID rebuilds the
 * device's location ID in the shared _TimpDeviceProps and gives the object the device's location
 * node. Counts start at zero, so they must be set before the matching getters return anything;
 * GPIO pins and the VoIP base have fixed counts. The node's ObjectID comes from _TimpDeviceProps
 * and is replaced only when SetLocationID receives a CTimp128VDDeviceProps, so that call should
 * come before calls meant to carry the new ID.
 */
using PelreTix;
using System;

namespace DmsProtocol_V1
{
    /// <summary>
    /// The device keeps no channel objects, only counts and two property objects. Objects returned
    /// by the getters are not tracked, so a change to one is not seen by later calls.
    /// </summary>
    public class CTimp128VD : IRTimpDevice
    {
        /// <summary>
        /// All counts start at zero, so every counted getter returns null until its count is set.
        /// Setters take any uint without checks, but indexes are ushort, so a count above 65536
        /// still admits only indexes 0 to 65535.
        /// </summary>
        private uint _MicrophoneCount;
        private uint _OutputCount;
        private uint _VoipTransmitCount;
        private uint _UsbTransmitCount;
        private uint _ProcBlockCount;
        private uint _FaderCount;
        private uint _UsbReceiveCount;
        private uint _VoipReceiveCount;
        private uint _DanteInputCount;
        private uint _DanteOutputCount;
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
        /// Shared holder of the device's location ID. SetLocationID overwrites its LocationID on
        /// every call, and its ObjectID when given a CTimp128VDDeviceProps. The TimpDeviceProps
        /// getter returns this same instance.
        /// </summary>
        private CTimpDeviceProps _TimpDeviceProps = new CTimpDeviceProps();

        public CTimp128VD()
        {
        }

        ~CTimp128VD()
        {
        }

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
        /// Returns a new microphone whose ID equals index, or null when index is not below
        /// MicrophoneCount. Example: with MicrophoneCount = 3, index 2 gives a microphone with ID 2
        /// and index 3 gives null. Each call makes a new object, so two calls with the same index
        /// return distinct instances.
        /// </summary>
        public CMicrophone GetMicrophone(ushort index)
        {
            // The local is typed object because SetLocationID takes a ref object. The final
            // as-cast turns it back, and yields null when the bounds check failed.
            object o = null;
            // The comparison is strict, so valid indexes run from 0 to MicrophoneCount - 1, and a
            // count of zero admits none.
            if (index < _MicrophoneCount)
            {
                o = new CMicrophone();
                ((CMicrophone)o).ID = index;
                // Attaches the device location node to the microphone; as a side effect it also
                // rebuilds _TimpDeviceProps.LocationID.
                SetLocationID(ref o);
            }
            return o as CMicrophone;
        }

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
        /// Same check-then-locate pattern as GetMicrophone, bounded by OutputCount; returns null
        /// when index is not below it.
        /// </summary>
        public COutput GetOutput(ushort index)
        {
            object o = null;
            if (index < _OutputCount)
            {
                o = new COutput();
                ((COutput)o).ID = index;
                SetLocationID(ref o);
            }
            return o as COutput;
        }

        public uint VoipTransmitCount
        {
            get
            {
                return _VoipTransmitCount;
            }
            set
            {
                _VoipTransmitCount = value;
            }
        }

        /// <summary>
        /// Same pattern, bounded by VoipTransmitCount.
        /// </summary>
        public CVoipTransmit GetVoipTransmit(ushort index)
        {
            object o = null;
            if (index < _VoipTransmitCount)
            {
                o = new CVoipTransmit();
                ((CVoipTransmit)o).ID = index;
                SetLocationID(ref o);
            }
            return o as CVoipTransmit;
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
        /// Same pattern, bounded by UsbTransmitCount.
        /// </summary>
        public CUsbTransmit GetUsbTransmit(ushort index)
        {
            object o = null;
            if (index < _UsbTransmitCount)
            {
                o = new CUsbTransmit();
                ((CUsbTransmit)o).ID = index;
                SetLocationID(ref o);
            }
            return o as CUsbTransmit;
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
        /// Same pattern, bounded by ProcBlockCount.
        /// </summary>
        public CProcBlock GetProcBlock(ushort index)
        {
            object o = null;
            if (index < _ProcBlockCount)
            {
                o = new CProcBlock();
                ((CProcBlock)o).ID = index;
                SetLocationID(ref o);
            }
            return o as CProcBlock;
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
        /// Same pattern, bounded by FaderCount.
        /// </summary>
        public CFader GetFader(ushort index)
        {
            object o = null;
            if (index < _FaderCount)
            {
                o = new CFader();
                ((CFader)o).ID = index;
                SetLocationID(ref o);
            }
            return o as CFader;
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
        /// Same pattern, bounded by UsbReceiveCount.
        /// </summary>
        public CUsbReceive GetUsbReceive(ushort index)
        {
            object o = null;
            if (index < _UsbReceiveCount)
            {
                o = new CUsbReceive();
                ((CUsbReceive)o).ID = index;
                SetLocationID(ref o);
            }
            return o as CUsbReceive;
        }

        public uint VoipReceiveCount
        {
            get
            {
                return _VoipReceiveCount;
            }
            set
            {
                _VoipReceiveCount = value;
            }
        }

        /// <summary>
        /// Same pattern, bounded by VoipReceiveCount.
        /// </summary>
        public CVoipReceive GetVoipReceive(ushort index)
        {
            object o = null;
            if (index < _VoipReceiveCount)
            {
                o = new CVoipReceive();
                ((CVoipReceive)o).ID = index;
                SetLocationID(ref o);
            }
            return o as CVoipReceive;
        }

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
        /// Same pattern, bounded by DanteInputCount.
        /// </summary>
        public CDanteInput GetDanteInput(ushort index)
        {
            object o = null;
            if (index < _DanteInputCount)
            {
                o = new CDanteInput();
                ((CDanteInput)o).ID = index;
                SetLocationID(ref o);
            }
            return o as CDanteInput;
        }

        /// <summary>
        /// Fixed at 4, with no backing field or setter. GetGPIOPin enforces the same bound
        /// separately through MAXINDEX, so a change to one needs the matching change to the other.
        /// </summary>
        public uint GPIOPinCount
        {
            get
            {
                return 4;
            }
        }

        /// <summary>
        /// Unlike the counted getters, the bound here is a constant rather than a field.
        /// </summary>
        public CGPIOPin GetGPIOPin(ushort index)
        {
            object o = null;
            const int MAXINDEX = 3;
            // index <= 3 admits pins 0 to 3, the same four that GPIOPinCount reports; index 4
            // returns null.
            if (index <= MAXINDEX)
            {
                o = new CGPIOPin();
                ((CGPIOPin)o).ID = index;
                SetLocationID(ref o);
            }
            return o as CGPIOPin;
        }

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
        /// Same pattern, bounded by DanteOutputCount.
        /// </summary>
        public CDanteOutput GetDanteOutput(ushort index)
        {
            object o = null;
            if (index < _DanteOutputCount)
            {
                o = new CDanteOutput();
                ((CDanteOutput)o).ID = index;
                SetLocationID(ref o);
            }
            return o as CDanteOutput;
        }

        /// <summary>
        /// The getter returns the stored instance itself, after refreshing its location, rather
        /// than a new object.
        /// </summary>
        public CTimpDeviceProps TimpDeviceProps
        {
            get
            {
                // Passing the stored object through SetLocationID first rebuilds its LocationID.
                // The CTimpDeviceProps branch then sets its location nodes, so every read returns
                // an up-to-date location.
                object o = _TimpDeviceProps;
                SetLocationID(ref o);
                return o as CTimpDeviceProps;
            }
            // A replacement object is used by every later SetLocationID call. Assigning null makes
            // those calls, and this getter, throw a NullReferenceException when they read
            // ObjectID.
            set
            {
                _TimpDeviceProps = value;
            }
        }

        /// <summary>
        /// Fixed at 1, with no backing field or setter. GetVoipBase checks index &lt; 1 on its own.
        /// </summary>
        public uint VoipBaseCount
        {
            get
            {
                return 1;
            }
        }

        public CVoipBase GetVoipBase(ushort index)
        {
            object o = null;
            // Only index 0 passes, matching the VoipBaseCount of 1.
            if (index < 1)
            {
                o = new CVoipBase();
                ((CVoipBase)o).ID = index;
                SetLocationID(ref o);
            }
            return o as CVoipBase;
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
        /// Same pattern, bounded by BeamForm2DevicePropsCount; the returned type is
        /// CBMA2DeviceProps.
        /// </summary>
        public CBMA2DeviceProps GetBeamForm2DeviceProps(ushort index)
        {
            object o = null;
            if (index < _BeamForm2DevicePropsCount)
            {
                o = new CBMA2DeviceProps();
                ((CBMA2DeviceProps)o).ID = index;
                SetLocationID(ref o);
            }
            return o as CBMA2DeviceProps;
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

        /// <summary>
        /// Same pattern, bounded by OutputRefCustomPropsCount.
        /// </summary>
        public COutputRefCustomProps GetOutputRefCustomProps(ushort index)
        {
            object o = null;
            if (index < _OutputRefCustomPropsCount)
            {
                o = new COutputRefCustomProps();
                ((COutputRefCustomProps)o).ID = index;
                SetLocationID(ref o);
            }
            return o as COutputRefCustomProps;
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
        /// Same pattern, bounded by OutputRefPropsCount.
        /// </summary>
        public COutputRefProps GetOutputRefProps(ushort index)
        {
            object o = null;
            if (index < _OutputRefPropsCount)
            {
                o = new COutputRefProps();
                ((COutputRefProps)o).ID = index;
                SetLocationID(ref o);
            }
            return o as COutputRefProps;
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
        /// Same pattern, bounded by Dialog20DevicePropsCount; the returned type is CD20DeviceProps.
        /// </summary>
        public CD20DeviceProps GetDialog20DeviceProps(ushort index)
        {
            object o = null;
            if (index < _Dialog20DevicePropsCount)
            {
                o = new CD20DeviceProps();
                ((CD20DeviceProps)o).ID = index;
                SetLocationID(ref o);
            }
            return o as CD20DeviceProps;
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
        /// Same pattern, bounded by CP2USBExpanderDevicePropsCount.
        /// </summary>
        public CUSBExpanderDeviceProps GetCP2USBExpanderDeviceProps(ushort index)
        {
            object o = null;
            if (index < _CP2USBExpanderDevicePropsCount)
            {
                o = new CUSBExpanderDeviceProps();
                ((CUSBExpanderDeviceProps)o).ID = index;
                SetLocationID(ref o);
            }
            return o as CUSBExpanderDeviceProps;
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

        /// <summary>
        /// Same pattern, bounded by CP2GPIOExpanderDevicePropsCount.
        /// </summary>
        public CGPIOExpanderDeviceProps GetCP2GPIOExpanderDeviceProps(ushort index)
        {
            object o = null;
            if (index < _CP2GPIOExpanderDevicePropsCount)
            {
                o = new CGPIOExpanderDeviceProps();
                ((CGPIOExpanderDeviceProps)o).ID = index;
                SetLocationID(ref o);
            }
            return o as CGPIOExpanderDeviceProps;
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
        /// Same pattern, bounded by CTBeamForm2DevicePropsCount; the returned type is
        /// CBMACTDeviceProps.
        /// </summary>
        public CBMACTDeviceProps GetCTBeamForm2DeviceProps(ushort index)
        {
            object o = null;
            if (index < _CTBeamForm2DevicePropsCount)
            {
                o = new CBMACTDeviceProps();
                ((CBMACTDeviceProps)o).ID = index;
                SetLocationID(ref o);
            }
            return o as CBMACTDeviceProps;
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
        /// Same pattern, bounded by BluetoothDevicePropsCount.
        /// </summary>
        public CBluetoothDeviceProps GetBluetoothDeviceProps(ushort index)
        {
            object o = null;
            if (index < _BluetoothDevicePropsCount)
            {
                o = new CBluetoothDeviceProps();
                ((CBluetoothDeviceProps)o).ID = index;
                SetLocationID(ref o);
            }
            return o as CBluetoothDeviceProps;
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
        /// Same pattern, bounded by MixerBlockCount.
        /// </summary>
        public CMixerBlock GetMixerBlock(ushort index)
        {
            object o = null;
            if (index < _MixerBlockCount)
            {
                o = new CMixerBlock();
                ((CMixerBlock)o).ID = index;
                SetLocationID(ref o);
            }
            return o as CMixerBlock;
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

        /// <summary>
        /// Same pattern, bounded by CTHBeamForm2DevicePropsCount; the returned type is
        /// CBMACTHDeviceProps.
        /// </summary>
        public CBMACTHDeviceProps GetCTHBeamForm2DeviceProps(ushort index)
        {
            object o = null;
            if (index < _CTHBeamForm2DevicePropsCount)
            {
                o = new CBMACTHDeviceProps();
                ((CBMACTHDeviceProps)o).ID = index;
                SetLocationID(ref o);
            }
            return o as CBMACTHDeviceProps;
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
        /// Same pattern, bounded by CT2DevicePropsCount; the returned type is CBMA360DeviceProps.
        /// </summary>
        public CBMA360DeviceProps GetCT2DeviceProps(ushort index)
        {
            object o = null;
            if (index < _CT2DevicePropsCount)
            {
                o = new CBMA360DeviceProps();
                ((CBMA360DeviceProps)o).ID = index;
                SetLocationID(ref o);
            }
            return o as CBMA360DeviceProps;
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
        /// Same pattern, bounded by Dialog360MicDevicePropsCount; this is the last type checked in
        /// SetLocationID's chain.
        /// </summary>
        public CDialog360MicDeviceProps GetDialog360MicDeviceProps(ushort index)
        {
            object o = null;
            if (index < _Dialog360MicDevicePropsCount)
            {
                o = new CDialog360MicDeviceProps();
                ((CDialog360MicDeviceProps)o).ID = index;
                SetLocationID(ref o);
            }
            return o as CDialog360MicDeviceProps;
        }

        /// <summary>
        /// Unlike TimpDeviceProps, this property's getter does not pass the object through
        /// SetLocationID. Its ObjectID reaches the location node only when a caller passes this
        /// object to SetLocationID itself.
        /// </summary>
        CTimp128VDDeviceProps _Timp128VDDeviceProps = new CTimp128VDDeviceProps();

        /// <summary>
        /// The DMS form of this device's properties; SetLocationID gives it the device's location
        /// node and its channels their nodes below it.
        /// </summary>
        public CTimp128VDDeviceProps Timp128VDDeviceProps
        {
            get { return _Timp128VDDeviceProps; }
            set { _Timp128VDDeviceProps = value; }
        }

        /// <summary>
        /// Builds a one-node location path for the device and attaches it to obj. For any obj other
        /// than CTimp128VDDeviceProps, the node carries whatever ObjectID was last stored in
        /// _TimpDeviceProps. obj is taken by ref but never reassigned here. An object whose type is
        /// in none of the checks below still causes the LocationID rebuild, but receives no nodes.
        /// </summary>
        public void SetLocationID(ref object obj)
        {
            // The DMS form of the device's properties gives the node its ObjectID.
            if (obj is CTimp128VDDeviceProps) { _TimpDeviceProps.ObjectID = ((CTimp128VDDeviceProps)obj).ObjectID; }
            // A fresh node and array are created on each call, so earlier callers keep the arrays
            // they were given.
            CIDNode node = new CIDNode();
            // The ObjectID is read after the copy above, so a CTimp128VDDeviceProps argument puts
            // its own ObjectID into this node. The node type is a fixed constant.
            node.ObjectID = _TimpDeviceProps.ObjectID; node.Type = 0xea69;
            CIDNode[] locationNodes = new CIDNode[1] { node };
            // The location ID is rewritten in full on each call: first the version, then the node
            // list, then the size.
            _TimpDeviceProps.LocationID.VersionNumber = 1;
            _TimpDeviceProps.LocationID.IDNode = locationNodes;
            C1Packet.SPayload payload;
            // The size comes from serializing the current LocationID, so this must run after
            // IDNode is assigned. Computing it earlier would record the size of the previous node
            // list.
            _TimpDeviceProps.LocationID.GetPayloadData(out payload);
            // TotalSize is taken from the payload header's length, so it always matches the node
            // list just assigned.
            _TimpDeviceProps.LocationID.TotalSize = payload.Header.PayloadLength;
            // The device properties object receives the nodes with false, while every type in the
            // chain below receives them with true.
            if (obj is CTimp128VDDeviceProps) { ((CTimp128VDDeviceProps)obj).SetLocationNodes(locationNodes, false); }

            // The type checks run in order and at most one branch runs, so an object that matches
            // several checks is handled only by the first one it matches.
            if (obj is CMicrophone)
                ((CMicrophone)obj).SetLocationNodes(locationNodes, true);
            else if (obj is COutput)
                ((COutput)obj).SetLocationNodes(locationNodes, true);
            else if (obj is CVoipTransmit)
                ((CVoipTransmit)obj).SetLocationNodes(locationNodes, true);
            else if (obj is CUsbTransmit)
                ((CUsbTransmit)obj).SetLocationNodes(locationNodes, true);
            else if (obj is CProcBlock)
                ((CProcBlock)obj).SetLocationNodes(locationNodes, true);
            else if (obj is CFader)
                ((CFader)obj).SetLocationNodes(locationNodes, true);
            else if (obj is CUsbReceive)
                ((CUsbReceive)obj).SetLocationNodes(locationNodes, true);
            else if (obj is CVoipReceive)
                ((CVoipReceive)obj).SetLocationNodes(locationNodes, true);
            else if (obj is CDanteInput)
                ((CDanteInput)obj).SetLocationNodes(locationNodes, true);
            else if (obj is CGPIOPin)
                ((CGPIOPin)obj).SetLocationNodes(locationNodes, true);
            else if (obj is CDanteOutput)
                ((CDanteOutput)obj).SetLocationNodes(locationNodes, true);
            else if (obj is CTimpDeviceProps)
                ((CTimpDeviceProps)obj).SetLocationNodes(locationNodes, true);
            else if (obj is CVoipBase)
                ((CVoipBase)obj).SetLocationNodes(locationNodes, true);
            else if (obj is CBMA2DeviceProps)
                ((CBMA2DeviceProps)obj).SetLocationNodes(locationNodes, true);
            else if (obj is COutputRefCustomProps)
                ((COutputRefCustomProps)obj).SetLocationNodes(locationNodes, true);
            else if (obj is COutputRefProps)
                ((COutputRefProps)obj).SetLocationNodes(locationNodes, true);
            else if (obj is CD20DeviceProps)
                ((CD20DeviceProps)obj).SetLocationNodes(locationNodes, true);
            else if (obj is CUSBExpanderDeviceProps)
                ((CUSBExpanderDeviceProps)obj).SetLocationNodes(locationNodes, true);
            else if (obj is CGPIOExpanderDeviceProps)
                ((CGPIOExpanderDeviceProps)obj).SetLocationNodes(locationNodes, true);
            else if (obj is CBMACTDeviceProps)
                ((CBMACTDeviceProps)obj).SetLocationNodes(locationNodes, true);
            else if (obj is CBluetoothDeviceProps)
                ((CBluetoothDeviceProps)obj).SetLocationNodes(locationNodes, true);
            else if (obj is CMixerBlock)
                ((CMixerBlock)obj).SetLocationNodes(locationNodes, true);
            else if (obj is CBMACTHDeviceProps)
                ((CBMACTHDeviceProps)obj).SetLocationNodes(locationNodes, true);
            else if (obj is CBMA360DeviceProps)
                ((CBMA360DeviceProps)obj).SetLocationNodes(locationNodes, true);
            else if (obj is CDialog360MicDeviceProps)
                ((CDialog360MicDeviceProps)obj).SetLocationNodes(locationNodes, true);
        }
    }
}
