using PelreTix;
using System;

namespace DmsProtocol_V1
{
    /// <summary>
    /// This device has no actual functionality, but is used to house common attributes shared by all
    /// Timp devices like Beamform2 device, POTS input device etc.
    /// </summary>
    public class CTimp128VD2 : IRTimpDevice
    {
        /// <summary>
        /// Each count starts at zero, and while it stays zero the matching getter returns null for
        /// every index. The counts are plain settable values with no range check and no link to the
        /// device; whoever configures this object must set them before children are requested.
        /// </summary>
        private uint _MicrophoneCount = 0;
        private uint _OutputCount = 0;
        private uint _VoipTransmitCount = 0;
        private uint _UsbTransmitCount = 0;
        private uint _ProcBlockCount = 0;
        private uint _FaderCount = 0;
        private uint _UsbReceiveCount = 0;
        private uint _VoipReceiveCount = 0;
        private uint _DanteInputCount = 0;
        private uint _DanteOutputCount = 0;
        private uint _BeamForm2DevicePropsCount = 0;
        private uint _OutputRefCustomPropsCount = 0;
        private uint _OutputRefPropsCount = 0;
        private uint _Dialog20DevicePropsCount = 0;
        private uint _CP2USBExpanderDevicePropsCount = 0;
        private uint _CP2GPIOExpanderDevicePropsCount = 0;
        private uint _CTBeamForm2DevicePropsCount = 0;
        private uint _BluetoothDevicePropsCount = 0;
        private uint _MixerBlockCount = 0;
        private uint _CTHBeamForm2DevicePropsCount = 0;
        private uint _CT2DevicePropsCount = 0;
        private uint _Dialog360MicDevicePropsCount = 0;

        /// <summary>
        /// Created once per device and reused for the lifetime of the instance. The TimpDeviceProps
        /// getter returns this same instance, never a copy.
        /// </summary>
        private CTimpDeviceProps _TimpDeviceProps = new CTimpDeviceProps();

        /// <summary>
        /// Default constructor
        /// </summary>
        public CTimp128VD2()
        {
        }

        /// <summary>
        /// Default destructor
        /// </summary>
        ~CTimp128VD2()
        {
        }

        /// <summary>
        /// Number of microphone objects
        /// </summary>
        public uint MicrophoneCount { get { return _MicrophoneCount; } set { _MicrophoneCount = value; } }

        /// <summary>
        /// Gets a microphone object using its unique index
        /// </summary>
        /// <param name="index">Index of microphone object to get</param>
        /// <returns>Microphone object</returns>
        public CMicrophone GetMicrophone(UInt16 index)
        {
            // Held as object so it can be passed by ref to SetLocationID. The result stays null
            // when the index is out of range.
            object obj = null;

            // Valid indices run from 0 to MicrophoneCount minus 1. Because the index is UInt16, a
            // count above 65536 still only exposes the first 65536 microphones.
            if (index < _MicrophoneCount)
            {
                // A new object is created on every call, so two calls with the same index return
                // separate instances with equal IDs. Changes made to one are not seen through the
                // other.
                obj = new CMicrophone();
                ((CMicrophone)obj).ID = index;
                // The ID must be set before the location nodes, so the object is complete by the
                // time it is returned.
                SetLocationID(ref obj);
            }

            // Returns null when the index is not below the count. Callers must check for null
            // instead of expecting an exception.
            return obj as CMicrophone;
        }

        /// <summary>
        /// Number of output objects
        /// </summary>
        public uint OutputCount { get { return _OutputCount; } set { _OutputCount = value; } }

        /// <summary>
        /// Gets a output object using its unique index
        /// </summary>
        /// <param name="index">Index of output object to get</param>
        /// <returns>Output object</returns>
        public COutput GetOutput(UInt16 index)
        {
            object obj = null;

            // Same bounds rule as the microphones: indices from 0 to OutputCount minus 1,
            // otherwise null.
            if (index < _OutputCount)
            {
                obj = new COutput();
                ((COutput)obj).ID = index;
                SetLocationID(ref obj);
            }

            return obj as COutput;
        }

        /// <summary>
        /// Number of voip transmit objects
        /// </summary>
        public uint VoipTransmitCount { get { return _VoipTransmitCount; } set { _VoipTransmitCount = value; } }

        /// <summary>
        /// Gets a Voip transmit object using its unique index
        /// </summary>
        /// <param name="index">Index of Voip transmit object to get</param>
        /// <returns>Voip transmit object</returns>
        public CVoipTransmit GetVoipTransmit(UInt16 index)
        {
            object obj = null;

            // Same bounds rule, checked against VoipTransmitCount.
            if (index < _VoipTransmitCount)
            {
                obj = new CVoipTransmit();
                ((CVoipTransmit)obj).ID = index;
                SetLocationID(ref obj);
            }

            return obj as CVoipTransmit;
        }

        /// <summary>
        /// Number of Usb transmit objects
        /// </summary>
        public uint UsbTransmitCount { get { return _UsbTransmitCount; } set { _UsbTransmitCount = value; } }

        /// <summary>
        /// Gets a Usb transmit object using its unique index
        /// </summary>
        /// <param name="index">Index of Usb transmit object to get</param>
        /// <returns>Usb transmit object</returns>
        public CUsbTransmit GetUsbTransmit(UInt16 index)
        {
            object obj = null;

            // Same bounds rule, checked against UsbTransmitCount.
            if (index < _UsbTransmitCount)
            {
                obj = new CUsbTransmit();
                ((CUsbTransmit)obj).ID = index;
                SetLocationID(ref obj);
            }

            return obj as CUsbTransmit;
        }

        /// <summary>
        /// Number of Proc block objects
        /// </summary>
        public uint ProcBlockCount { get { return _ProcBlockCount; } set { _ProcBlockCount = value; } }

        /// <summary>
        /// Gets a Proc block object using its unique index
        /// </summary>
        /// <param name="index">Index of Proc block object to get</param>
        /// <returns>Proc block object</returns>
        public CProcBlock GetProcBlock(UInt16 index)
        {
            object obj = null;

            // Same bounds rule, checked against ProcBlockCount.
            if (index < _ProcBlockCount)
            {
                obj = new CProcBlock();
                ((CProcBlock)obj).ID = index;
                SetLocationID(ref obj);
            }

            return obj as CProcBlock;
        }

        /// <summary>
        /// Number of fader objects
        /// </summary>
        public uint FaderCount { get { return _FaderCount; } set { _FaderCount = value; } }

        /// <summary>
        /// Gets a fader object using its unique index
        /// </summary>
        /// <param name="index">Index of fader object to get</param>
        /// <returns>Fader object</returns>
        public CFader GetFader(UInt16 index)
        {
            object obj = null;

            // Same bounds rule, checked against FaderCount.
            if (index < _FaderCount)
            {
                obj = new CFader();
                ((CFader)obj).ID = index;
                SetLocationID(ref obj);
            }

            return obj as CFader;
        }

        /// <summary>
        /// Number of Usb receive objects
        /// </summary>
        public uint UsbReceiveCount { get { return _UsbReceiveCount; } set { _UsbReceiveCount = value; } }

        /// <summary>
        /// Gets a Usb Receive object using its unique index
        /// </summary>
        /// <param name="index">Index of Usb receive object to get</param>
        /// <returns>Usb receive object</returns>
        public CUsbReceive GetUsbReceive(UInt16 index)
        {
            object obj = null;

            // Same bounds rule, checked against UsbReceiveCount.
            if (index < _UsbReceiveCount)
            {
                obj = new CUsbReceive();
                ((CUsbReceive)obj).ID = index;
                SetLocationID(ref obj);
            }

            return obj as CUsbReceive;
        }

        /// <summary>
        /// Number of voip receive objects
        /// </summary>
        public uint VoipReceiveCount { get { return _VoipReceiveCount; } set { _VoipReceiveCount = value; } }

        /// <summary>
        /// Gets a Voip receive object using its unique index
        /// </summary>
        /// <param name="index">Index of Voip receive object to get</param>
        /// <returns>Voip receive object</returns>
        public CVoipReceive GetVoipReceive(UInt16 index)
        {
            object obj = null;

            // Same bounds rule, checked against VoipReceiveCount.
            if (index < _VoipReceiveCount)
            {
                obj = new CVoipReceive();
                ((CVoipReceive)obj).ID = index;
                SetLocationID(ref obj);
            }

            return obj as CVoipReceive;
        }

        /// <summary>
        /// Number of Dante input objects
        /// </summary>
        public uint DanteInputCount { get { return _DanteInputCount; } set { _DanteInputCount = value; } }

        /// <summary>
        /// Gets a Dante input object using its unique index
        /// </summary>
        /// <param name="index">Index of Dante input object to get</param>
        /// <returns>Dante input object</returns>
        public CDanteInput GetDanteInput(UInt16 index)
        {
            object obj = null;

            // Same bounds rule, checked against DanteInputCount.
            if (index < _DanteInputCount)
            {
                obj = new CDanteInput();
                ((CDanteInput)obj).ID = index;
                SetLocationID(ref obj);
            }

            return obj as CDanteInput;
        }

        /// <summary>
        /// Number of GPIO pin objects
        /// </summary>
        public uint GPIOPinCount { get { return 4; } }

        /// <summary>
        /// Gets a GPIO pin object using its unique index
        /// </summary>
        /// <param name="index">Index of GPIO pin object to get</param>
        /// <returns>GPIO pin object</returns>
        public CGPIOPin GetGPIOPin(UInt16 index)
        {
            object obj = null;

            // The pin count is fixed at 4 rather than being configurable, so only indices 0 to 3
            // return a pin. This literal must stay equal to GPIOPinCount.
            if (index < 4)
            {
                obj = new CGPIOPin();
                ((CGPIOPin)obj).ID = index;
                SetLocationID(ref obj);
            }

            return obj as CGPIOPin;
        }

        /// <summary>
        /// Number of Dante output objects
        /// </summary>
        public uint DanteOutputCount { get { return _DanteOutputCount; } set { _DanteOutputCount = value; } }

        /// <summary>
        /// Gets a Dante output object using its unique index
        /// </summary>
        /// <param name="index">Index of Dante output object to get</param>
        /// <returns>Dante output object</returns>
        public CDanteOutput GetDanteOutput(UInt16 index)
        {
            object obj = null;

            // Same bounds rule, checked against DanteOutputCount.
            if (index < _DanteOutputCount)
            {
                obj = new CDanteOutput();
                ((CDanteOutput)obj).ID = index;
                SetLocationID(ref obj);
            }

            return obj as CDanteOutput;
        }

        /// <summary>
        /// Singelton timp device props object
        /// </summary>
        public CTimpDeviceProps TimpDeviceProps
        {
            // Reading this property is not side-effect free. It rewrites the LocationID of the
            // stored object and sets that object's location nodes before returning it.
            get
            {
                // The stored object is boxed as object only because SetLocationID takes a ref
                // object. The same reference comes back out of it.
                object obj = _TimpDeviceProps;
                SetLocationID(ref obj);
                return obj as CTimpDeviceProps;
            }
            // The replacement object becomes the source of the ObjectID used by every later
            // location list built by this device.
            set { _TimpDeviceProps = value; }
        }

        /// <summary>
        /// Number of VoIP base objects
        /// </summary>
        public uint VoipBaseCount { get { return 1; } }

        /// <summary>
        /// Gets a VoIP base object using its unique index
        /// </summary>
        /// <param name="index">Index of VoIP base object to get</param>
        /// <returns>VoIP base object</returns>
        public CVoipBase GetVoipBase(UInt16 index)
        {
            object obj = null;

            // There is exactly one VoIP base, so only index 0 returns an object. This literal must
            // stay equal to VoipBaseCount.
            if (index < 1)
            {
                obj = new CVoipBase();
                ((CVoipBase)obj).ID = index;
                SetLocationID(ref obj);
            }

            return obj as CVoipBase;
        }

        /// <summary>
        /// Number of BeamForm2 device props objects
        /// </summary>
        public uint BeamForm2DevicePropsCount { get { return _BeamForm2DevicePropsCount; } set { _BeamForm2DevicePropsCount = value; } }

        /// <summary>
        /// Gets a BeamForm2 device props object using its unique index
        /// </summary>
        /// <param name="index">Index of BeamForm2 device props object to get</param>
        /// <returns>BeamForm2 device props object</returns>
        public CBMA2DeviceProps GetBeamForm2DeviceProps(UInt16 index)
        {
            object obj = null;

            // Same bounds rule, checked against BeamForm2DevicePropsCount.
            if (index < _BeamForm2DevicePropsCount)
            {
                obj = new CBMA2DeviceProps();
                ((CBMA2DeviceProps)obj).ID = index;
                SetLocationID(ref obj);
            }

            return obj as CBMA2DeviceProps;
        }

        /// <summary>
        /// Number of Output reference custom props objects
        /// </summary>
        public uint OutputRefCustomPropsCount { get { return _OutputRefCustomPropsCount; } set { _OutputRefCustomPropsCount = value; } }

        /// <summary>
        /// Gets a Output reference custom props object using its unique index
        /// </summary>
        /// <param name="index">Index of Output reference custom props object to get</param>
        /// <returns>Output reference custom props object</returns>
        public COutputRefCustomProps GetOutputRefCustomProps(UInt16 index)
        {
            object obj = null;

            // Same bounds rule, checked against OutputRefCustomPropsCount.
            if (index < _OutputRefCustomPropsCount)
            {
                obj = new COutputRefCustomProps();
                ((COutputRefCustomProps)obj).ID = index;
                SetLocationID(ref obj);
            }

            return obj as COutputRefCustomProps;
        }

        /// <summary>
        /// Number of Output reference props objects
        /// </summary>
        public uint OutputRefPropsCount { get { return _OutputRefPropsCount; } set { _OutputRefPropsCount = value; } }

        /// <summary>
        /// Gets a Output reference props object using its unique index
        /// </summary>
        /// <param name="index">Index of Output reference props object to get</param>
        /// <returns>Output reference props object</returns>
        public COutputRefProps GetOutputRefProps(UInt16 index)
        {
            object obj = null;

            // Same bounds rule, checked against OutputRefPropsCount.
            if (index < _OutputRefPropsCount)
            {
                obj = new COutputRefProps();
                ((COutputRefProps)obj).ID = index;
                SetLocationID(ref obj);
            }

            return obj as COutputRefProps;
        }

        /// <summary>
        /// Number of Dialog 2.0 device props objects
        /// </summary>
        public uint Dialog20DevicePropsCount { get { return _Dialog20DevicePropsCount; } set { _Dialog20DevicePropsCount = value; } }

        /// <summary>
        /// Gets a Dialog 2.0 device props object using its unique index
        /// </summary>
        /// <param name="index">Index of Dialog 2.0 device props object to get</param>
        /// <returns>Dialog 2.0 device props object</returns>
        public CD20DeviceProps GetDialog20DeviceProps(UInt16 index)
        {
            object obj = null;

            // Same bounds rule, checked against Dialog20DevicePropsCount.
            if (index < _Dialog20DevicePropsCount)
            {
                obj = new CD20DeviceProps();
                ((CD20DeviceProps)obj).ID = index;
                SetLocationID(ref obj);
            }

            return obj as CD20DeviceProps;
        }

        /// <summary>
        /// Number of CP2 USB expander device props objects
        /// </summary>
        public uint CP2USBExpanderDevicePropsCount { get { return _CP2USBExpanderDevicePropsCount; } set { _CP2USBExpanderDevicePropsCount = value; } }

        /// <summary>
        /// Gets a CP2 USB expander device props object using its unique index
        /// </summary>
        /// <param name="index">Index of CP2 USB expander device props object to get</param>
        /// <returns>CP2 USB expander device props object</returns>
        public CUSBExpanderDeviceProps GetCP2USBExpanderDeviceProps(UInt16 index)
        {
            object obj = null;

            // Same bounds rule, checked against CP2USBExpanderDevicePropsCount.
            if (index < _CP2USBExpanderDevicePropsCount)
            {
                obj = new CUSBExpanderDeviceProps();
                ((CUSBExpanderDeviceProps)obj).ID = index;
                SetLocationID(ref obj);
            }

            return obj as CUSBExpanderDeviceProps;
        }

        /// <summary>
        /// Number of CP2 GPIO expander device props objects
        /// </summary>
        public uint CP2GPIOExpanderDevicePropsCount { get { return _CP2GPIOExpanderDevicePropsCount; } set { _CP2GPIOExpanderDevicePropsCount = value; } }

        /// <summary>
        /// Gets a CP2 GPIO expander device props object using its unique index
        /// </summary>
        /// <param name="index">Index of CP2 GPIO expander device props object to get</param>
        /// <returns>CP2 GPIO expander device props object</returns>
        public CGPIOExpanderDeviceProps GetCP2GPIOExpanderDeviceProps(UInt16 index)
        {
            object obj = null;

            // Same bounds rule, checked against CP2GPIOExpanderDevicePropsCount.
            if (index < _CP2GPIOExpanderDevicePropsCount)
            {
                obj = new CGPIOExpanderDeviceProps();
                ((CGPIOExpanderDeviceProps)obj).ID = index;
                SetLocationID(ref obj);
            }

            return obj as CGPIOExpanderDeviceProps;
        }

        /// <summary>
        /// Number of CTBeamForm2 device props objects
        /// </summary>
        public uint CTBeamForm2DevicePropsCount { get { return _CTBeamForm2DevicePropsCount; } set { _CTBeamForm2DevicePropsCount = value; } }

        /// <summary>
        /// Gets a CTBeamForm2 device props object using its unique index
        /// </summary>
        /// <param name="index">Index of CTBeamForm2 device props object to get</param>
        /// <returns>CTBeamForm2 device props object</returns>
        public CBMACTDeviceProps GetCTBeamForm2DeviceProps(UInt16 index)
        {
            object obj = null;

            // Same bounds rule, checked against CTBeamForm2DevicePropsCount.
            if (index < _CTBeamForm2DevicePropsCount)
            {
                obj = new CBMACTDeviceProps();
                ((CBMACTDeviceProps)obj).ID = index;
                SetLocationID(ref obj);
            }

            return obj as CBMACTDeviceProps;
        }

        /// <summary>
        /// Number of Bluetooth device props objects
        /// </summary>
        public uint BluetoothDevicePropsCount { get { return _BluetoothDevicePropsCount; } set { _BluetoothDevicePropsCount = value; } }

        /// <summary>
        /// Gets a Bluetooth device props object using its unique index
        /// </summary>
        /// <param name="index">Index of Bluetooth device props object to get</param>
        /// <returns>Bluetooth device props object</returns>
        public CBluetoothDeviceProps GetBluetoothDeviceProps(UInt16 index)
        {
            object obj = null;

            // Same bounds rule, checked against BluetoothDevicePropsCount.
            if (index < _BluetoothDevicePropsCount)
            {
                obj = new CBluetoothDeviceProps();
                ((CBluetoothDeviceProps)obj).ID = index;
                SetLocationID(ref obj);
            }

            return obj as CBluetoothDeviceProps;
        }

        /// <summary>
        /// Number of Mixer block objects
        /// </summary>
        public uint MixerBlockCount { get { return _MixerBlockCount; } set { _MixerBlockCount = value; } }

        /// <summary>
        /// Gets a Mixer block object using its unique index
        /// </summary>
        /// <param name="index">Index of Mixer block object to get</param>
        /// <returns>Mixer block object</returns>
        public CMixerBlock GetMixerBlock(UInt16 index)
        {
            object obj = null;

            // Same bounds rule, checked against MixerBlockCount.
            if (index < _MixerBlockCount)
            {
                obj = new CMixerBlock();
                ((CMixerBlock)obj).ID = index;
                SetLocationID(ref obj);
            }

            return obj as CMixerBlock;
        }
        
        /// <summary>
        /// Number of CTHBeamForm2 device props objects
        /// </summary>
        public uint CTHBeamForm2DevicePropsCount { get { return _CTHBeamForm2DevicePropsCount; } set { _CTHBeamForm2DevicePropsCount = value; } }

        /// <summary>
        /// Gets a CTHBeamForm2 device props object using its unique index
        /// </summary>
        /// <param name="index">Index of CTHBeamForm2 device props object to get</param>
        /// <returns>CTHBeamForm2 device props object</returns>
        public CBMACTHDeviceProps GetCTHBeamForm2DeviceProps(UInt16 index)
        {
            object obj = null;

            // Same bounds rule, checked against CTHBeamForm2DevicePropsCount.
            if (index < _CTHBeamForm2DevicePropsCount)
            {
                obj = new CBMACTHDeviceProps();
                ((CBMACTHDeviceProps)obj).ID = index;
                SetLocationID(ref obj);
            }

            return obj as CBMACTHDeviceProps;
        }

        /// <summary>
        /// Number of CT2 device props objects
        /// </summary>
        public uint CT2DevicePropsCount { get { return _CT2DevicePropsCount; } set { _CT2DevicePropsCount = value; } }

        /// <summary>
        /// Gets a CT2 device props object using its unique index
        /// </summary>
        /// <param name="index">Index of CT2 device props object to get</param>
        /// <returns>CT2 device props object</returns>
        public CBMA360DeviceProps GetCT2DeviceProps(UInt16 index)
        {
            object obj = null;

            // Same bounds rule, checked against CT2DevicePropsCount.
            if (index < _CT2DevicePropsCount)
            {
                obj = new CBMA360DeviceProps();
                ((CBMA360DeviceProps)obj).ID = index;
                SetLocationID(ref obj);
            }

            return obj as CBMA360DeviceProps;
        }

        /// <summary>
        /// Number of Dialog 360 mic device props objects
        /// </summary>
        public uint Dialog360MicDevicePropsCount { get { return _Dialog360MicDevicePropsCount; } set { _Dialog360MicDevicePropsCount = value; } }

        /// <summary>
        /// Gets a Dialog 360 mic device props object using its unique index
        /// </summary>
        /// <param name="index">Index of Dialog 360 mic device props object to get</param>
        /// <returns>Dialog 360 mic device props object</returns>
        public CDialog360MicDeviceProps GetDialog360MicDeviceProps(UInt16 index)
        {
            object obj = null;

            // Same bounds rule, checked against Dialog360MicDevicePropsCount.
            if (index < _Dialog360MicDevicePropsCount)
            {
                obj = new CDialog360MicDeviceProps();
                ((CDialog360MicDeviceProps)obj).ID = index;
                SetLocationID(ref obj);
            }

            return obj as CDialog360MicDeviceProps;
        }

        /// <summary>
        /// Sets the location ID for the specified object based on the Timp device ID
        /// </summary>
        /// <param name="obj">Object to set location ID for</param>
        protected void SetLocationID(ref object obj)
        {
            // Each call rebuilds a fresh one-node location list from the current ObjectID of the
            // device props, so a child always gets the ID that is current when it is handed out.
            // If the device props are replaced through the TimpDeviceProps setter, later children
            // pick up the new ObjectID. A null device props object makes this method, and so every
            // getter, throw.
            CIDNode[] LocIDList = new[] {
                new CIDNode {
                    // The single node carries the device props ObjectID with the fixed node type
                    // 60017. Children receive exactly this list, so every child of this device
                    // shares the same location path.
                    ObjectID = _TimpDeviceProps.ObjectID,
                    Type = 60017
                }
            };

            // The shared device props LocationID is overwritten on every call, not just on the
            // first. Reading it at any time shows the state left by the most recent getter.
            _TimpDeviceProps.LocationID.VersionNumber = 1;
            // The node list must be stored before the payload is built below. Otherwise TotalSize
            // would be computed from the previous list and would not match the nodes being sent.
            _TimpDeviceProps.LocationID.IDNode = LocIDList;
            C1Packet.SPayload spayload_location;
            // The payload is built only to learn its length. TotalSize is taken from the payload
            // header so that size and content describe the same node list.
            _TimpDeviceProps.LocationID.GetPayloadData(out spayload_location);
            _TimpDeviceProps.LocationID.TotalSize = spayload_location.Header.PayloadLength;
            // The object is matched against the concrete types one after another, and only the
            // first match gets its nodes set. An object of a type not listed here comes back from
            // its getter with no location nodes, so every new child type needs its own branch. If
            // one listed type ever derives from another, the branch that appears first wins. Every
            // branch passes true as the second argument.
            if (obj is CMicrophone)
            {
                ((CMicrophone)obj).SetLocationNodes(LocIDList, true);
            }
            else if (obj is COutput)
            {
                ((COutput)obj).SetLocationNodes(LocIDList, true);
            }
            else if (obj is CVoipTransmit)
            {
                ((CVoipTransmit)obj).SetLocationNodes(LocIDList, true);
            }
            else if (obj is CUsbTransmit)
            {
                ((CUsbTransmit)obj).SetLocationNodes(LocIDList, true);
            }
            else if (obj is CProcBlock)
            {
                ((CProcBlock)obj).SetLocationNodes(LocIDList, true);
            }
            else if (obj is CFader)
            {
                ((CFader)obj).SetLocationNodes(LocIDList, true);
            }
            else if (obj is CUsbReceive)
            {
                ((CUsbReceive)obj).SetLocationNodes(LocIDList, true);
            }
            else if (obj is CVoipReceive)
            {
                ((CVoipReceive)obj).SetLocationNodes(LocIDList, true);
            }
            else if (obj is CDanteInput)
            {
                ((CDanteInput)obj).SetLocationNodes(LocIDList, true);
            }
            else if (obj is CGPIOPin)
            {
                ((CGPIOPin)obj).SetLocationNodes(LocIDList, true);
            }
            else if (obj is CDanteOutput)
            {
                ((CDanteOutput)obj).SetLocationNodes(LocIDList, true);
            }
            else if (obj is CTimpDeviceProps)
            {
                ((CTimpDeviceProps)obj).SetLocationNodes(LocIDList, true);
            }
            else if (obj is CVoipBase)
            {
                ((CVoipBase)obj).SetLocationNodes(LocIDList, true);
            }
            else if (obj is CBMA2DeviceProps)
            {
                ((CBMA2DeviceProps)obj).SetLocationNodes(LocIDList, true);
            }
            else if (obj is COutputRefCustomProps)
            {
                ((COutputRefCustomProps)obj).SetLocationNodes(LocIDList, true);
            }
            else if (obj is COutputRefProps)
            {
                ((COutputRefProps)obj).SetLocationNodes(LocIDList, true);
            }
            else if (obj is CD20DeviceProps)
            {
                ((CD20DeviceProps)obj).SetLocationNodes(LocIDList, true);
            }
            else if (obj is CUSBExpanderDeviceProps)
            {
                ((CUSBExpanderDeviceProps)obj).SetLocationNodes(LocIDList, true);
            }
            else if (obj is CGPIOExpanderDeviceProps)
            {
                ((CGPIOExpanderDeviceProps)obj).SetLocationNodes(LocIDList, true);
            }
            else if (obj is CBMACTDeviceProps)
            {
                ((CBMACTDeviceProps)obj).SetLocationNodes(LocIDList, true);
            }
            else if (obj is CBluetoothDeviceProps)
            {
                ((CBluetoothDeviceProps)obj).SetLocationNodes(LocIDList, true);
            }
            else if (obj is CMixerBlock)
            {
                ((CMixerBlock)obj).SetLocationNodes(LocIDList, true);
            }
            else if (obj is CBMACTHDeviceProps)
            {
                ((CBMACTHDeviceProps)obj).SetLocationNodes(LocIDList, true);
            }
            else if (obj is CBMA360DeviceProps)
            {
                ((CBMA360DeviceProps)obj).SetLocationNodes(LocIDList, true);
            }
            else if (obj is CDialog360MicDeviceProps)
            {
                ((CDialog360MicDeviceProps)obj).SetLocationNodes(LocIDList, true);
            }
        }


    }

}
