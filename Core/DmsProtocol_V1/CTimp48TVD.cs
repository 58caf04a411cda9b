/*
 * Keeps one device's channel layout as counts and builds, on request, a new descriptor for any
 * index under a count. Each Get method returns null for an index at or past its count. Otherwise
 * it creates an object, sets its ID to the index and passes it through SetLocationID. That method
 * rebuilds the one-node LocationID of the shared _TimpDeviceProps from its ObjectID on every call,
 * then hands the node array to the object's SetLocationNodes. So the device ObjectID must be set,
 * on TimpDeviceProps or by passing a CTimp48VTDDeviceProps through SetLocationID, before channel
 * objects get a useful location.
 */
using PelreTix;
using System;

namespace DmsProtocol_V1
{
    /// <summary>
    /// Holds no channel objects itself, only their counts and the two device-level property
    /// objects. Every Get call therefore returns a fresh instance, and edits made to a returned
    /// object are not kept here.
    /// </summary>
    public class CTimp48TVD : IRTimpDevice
    {
        #region Constructor

        /// <summary>
        /// Does no work; both property fields are created by their initialisers before this runs.
        /// </summary>
        public CTimp48TVD()
        {
        }

        ~CTimp48TVD()
        {
        }

        #endregion

        #region Private Variables

        /// <summary>
        /// Counts start at zero and nothing checks them when set. A count of 0 makes its Get method
        /// always return null. Each count is compared against a ushort index, so a count above
        /// 65535 still leaves only indexes 0 to 65535 reachable.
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
        private uint _SpeakerOutputCount;
        private uint _DanteInputCount;
        private uint _DanteOutputCount;

        /// <summary>
        /// Device-level properties whose ObjectID roots every location built here. SetLocationID
        /// overwrites its LocationID on each call, so the stored LocationID reflects the most
        /// recent call.
        /// </summary>
        CTimpDeviceProps _TimpDeviceProps = new CTimpDeviceProps();

        /// <summary>
        /// Counts for attached-device property objects, handled the same way as the channel counts
        /// above.
        /// </summary>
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

        #endregion
        
        #region Public Variables
        /// <summary>
        /// Plain backing-field accessor; changing it only affects which indexes later GetMicrophone
        /// calls accept.
        /// </summary>
        public uint MicrophoneCount
        {
            get => _MicrophoneCount;
            set => _MicrophoneCount = value;
        }
        /// <summary>
        /// Example: with MicrophoneCount 3, index 2 gives a new CMicrophone with ID 2 and its
        /// location set, while index 3 gives null. The build-then-locate pattern here is repeated
        /// by every Get method below.
        /// </summary>
        public CMicrophone GetMicrophone(ushort index)
        {
            // Declared as object rather than CMicrophone because SetLocationID takes ref object.
            // The final as-cast turns it back, and it yields null when the index was out of range.
            object obj = null;
            if (index < _MicrophoneCount)
            {
                obj = new CMicrophone();
                (obj as CMicrophone).ID = index;
                // Also rewrites _TimpDeviceProps.LocationID as a side effect, so reading a channel
                // changes device state.
                SetLocationID(ref obj);
            }
            return obj as CMicrophone;
        }

        public uint OutputCount
        {
            get => _OutputCount;
            set => _OutputCount = value;
        }
        /// <summary>
        /// Same steps as GetMicrophone, bounded by OutputCount.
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

        public uint TelcoReceiveCount
        {
            get => _TelcoReceiveCount;
            set => _TelcoReceiveCount = value;
        }
        /// <summary>
        /// Bounded by TelcoReceiveCount; an out-of-range index returns null rather than throwing.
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

        public uint TelcoTransmitCount
        {
            get => _TelcoTransmitCount;
            set => _TelcoTransmitCount = value;
        }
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

        public uint VoipTransmitCount
        {
            get => _VoipTransmitCount;
            set => _VoipTransmitCount = value;
        }
        /// <summary>
        /// Same build-then-locate steps; the index must be below VoipTransmitCount.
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

        public uint UsbTransmitCount
        {
            get => _UsbTransmitCount;
            set => _UsbTransmitCount = value;
        }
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
            
        public uint ProcBlockCount
        {
            get => _ProcBlockCount;
            set => _ProcBlockCount = value;
        }
        /// <summary>
        /// The index must be below ProcBlockCount; each call yields a separate CProcBlock.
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

        public uint FaderCount
        {
            get => _FaderCount;
            set => _FaderCount = value;
        }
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

        public uint UsbReceiveCount
        {
            get => _UsbReceiveCount;
            set => _UsbReceiveCount = value;
        }
        /// <summary>
        /// The index must be below UsbReceiveCount, otherwise the result is null.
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

        public uint VoipReceiveCount
        {
            get => _VoipReceiveCount;
            set => _VoipReceiveCount = value;
        }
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

        public uint SpeakerOutputCount
        {
            get => _SpeakerOutputCount;
            set => _SpeakerOutputCount = value;
        }
        /// <summary>
        /// The index must be below SpeakerOutputCount, otherwise the result is null.
        /// </summary>
        public CSpeakerOutput GetSpeakerOutput(ushort index)
        {
            object obj = null;
            if (index < _SpeakerOutputCount)
            {
                obj = new CSpeakerOutput();
                (obj as CSpeakerOutput).ID = index;
                SetLocationID(ref obj);
            }
            return obj as CSpeakerOutput;
        }

        public uint DanteInputCount
        {
            get => _DanteInputCount;
            set => _DanteInputCount = value;
        }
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

        /// <summary>
        /// Fixed at 4 with no setter, so GetGPIOPin accepts only indexes 0 to 3.
        /// </summary>
        public uint GPIOPinCount
        {
            get => 4;
        }
        public CGPIOPin GetGPIOPin(ushort index)
        {
            object obj = null;
            // Compared against the property rather than a field, since this count has no backing
            // field.
            if (index < GPIOPinCount)
            {
                obj = new CGPIOPin();
                (obj as CGPIOPin).ID = index;
                SetLocationID(ref obj);
            }
            return obj as CGPIOPin;
        }

        public uint DanteOutputCount
        {
            get => _DanteOutputCount;
            set => _DanteOutputCount = value;
        }
        /// <summary>
        /// The index must be below DanteOutputCount, otherwise the result is null.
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

        /// <summary>
        /// The getter passes the stored instance itself through SetLocationID. Reading the property
        /// therefore refreshes that instance's own LocationID and calls its SetLocationNodes with
        /// true. The setter swaps the instance, and the new instance's ObjectID becomes the root
        /// for every later location.
        /// </summary>
        public CTimpDeviceProps TimpDeviceProps
        {
            get
            {
                // A local of type object is needed for the ref argument. It still refers to the
                // field's instance, so the changes land on _TimpDeviceProps.
                object obj = _TimpDeviceProps;
                SetLocationID(ref obj);
                return obj as CTimpDeviceProps;
            }
            set
            {
                _TimpDeviceProps = value;
            }
        }
        /// <summary>
        /// Fixed at 1, so only index 0 gives a CVoipBase and any other index gives null.
        /// </summary>
        public uint VoipBaseCount
        {
            get => 1;
        }
        public CVoipBase GetVoipBase(ushort index)
        {
            object obj = null;
            if (index < VoipBaseCount)
            {
                obj = new CVoipBase();
                (obj as CVoipBase).ID = index;
                SetLocationID(ref obj);
            }
            return obj as CVoipBase;
        }

        /// <summary>
        /// Like VoipBaseCount, this allows only index 0.
        /// </summary>
        public uint TelcoConfigCount
        {
            get => 1;
        }
        public CTelcoConfig GetTelcoConfig(ushort index)
        {
            object obj = null;
            if (index < TelcoConfigCount)
            {
                obj = new CTelcoConfig();
                (obj as CTelcoConfig).ID = index;
                SetLocationID(ref obj);
            }           
            return obj as CTelcoConfig;
        }

        public uint BeamForm2DevicePropsCount
        {
            get => _BeamForm2DevicePropsCount;
            set => _BeamForm2DevicePropsCount = value;
        }
        /// <summary>
        /// Builds a CBMA2DeviceProps. The pairing of each count with the type it produces is set
        /// only by these methods.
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

        public uint OutputRefCustomPropsCount
        {
            get => _OutputRefCustomPropsCount;
            set => _OutputRefCustomPropsCount = value;
        }
        /// <summary>
        /// The index must be below OutputRefCustomPropsCount; since the ID is the index, IDs run
        /// from zero.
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

        public uint OutputRefPropsCount
        {
            get => _OutputRefPropsCount;
            set => _OutputRefPropsCount = value;
        }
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

        public uint Dialog20DevicePropsCount
        {
            get => _Dialog20DevicePropsCount;
            set => _Dialog20DevicePropsCount = value;
        }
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

        public uint CP2USBExpanderDevicePropsCount
        {
            get => _CP2USBExpanderDevicePropsCount;
            set => _CP2USBExpanderDevicePropsCount = value;
        }
        /// <summary>
        /// Pairs CP2USBExpanderDevicePropsCount with CUSBExpanderDeviceProps.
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

        public uint CP2GPIOExpanderDevicePropsCount
        {
            get => _CP2GPIOExpanderDevicePropsCount;
            set => _CP2GPIOExpanderDevicePropsCount = value;
        }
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

        public uint CTBeamForm2DevicePropsCount
        {
            get => _CTBeamForm2DevicePropsCount;
            set => _CTBeamForm2DevicePropsCount = value;
        }
        /// <summary>
        /// Pairs CTBeamForm2DevicePropsCount with CBMACTDeviceProps.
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

        public uint BluetoothDevicePropsCount
        {
            get => _BluetoothDevicePropsCount;
            set => _BluetoothDevicePropsCount = value;
        }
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

        public uint MixerBlockCount
        {
            get => _MixerBlockCount;
            set => _MixerBlockCount = value;
        }
        /// <summary>
        /// The index must be below MixerBlockCount, otherwise the result is null.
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

        public uint CTHBeamForm2DevicePropsCount
        {
            get => _CTHBeamForm2DevicePropsCount;
            set => _CTHBeamForm2DevicePropsCount = value;
        }
        /// <summary>
        /// Pairs CTHBeamForm2DevicePropsCount with CBMACTHDeviceProps.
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

        public uint CT2DevicePropsCount
        {
            get => _CT2DevicePropsCount;
            set => _CT2DevicePropsCount = value;
        }
        /// <summary>
        /// Builds a CBMA360DeviceProps under CT2DevicePropsCount; the count and type names differ,
        /// so match them by this method.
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

        public uint Dialog360MicDevicePropsCount
        {
            get => _Dialog360MicDevicePropsCount;
            set => _Dialog360MicDevicePropsCount = value;
        }
        /// <summary>
        /// The index must be below Dialog360MicDevicePropsCount. As with the others, the returned
        /// object shares nothing with earlier calls.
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

        /// <summary>
        /// Kept apart from _TimpDeviceProps. Its ObjectID reaches the device location only when the
        /// instance is passed to SetLocationID, since the getter below does not do so.
        /// </summary>
        CTimp48VTDDeviceProps _Timp48VTDDeviceProps = new CTimp48VTDDeviceProps();

        /// <summary>
        /// The DMS form of this device's properties; SetLocationID gives it the device's location
        /// node and its channels their nodes below it.
        /// </summary>
        public CTimp48VTDDeviceProps Timp48VTDDeviceProps
        {
            get { return _Timp48VTDDeviceProps; }
            // Replacing the instance does not touch _TimpDeviceProps; the new ObjectID takes
            // effect only once the new instance goes through SetLocationID.
            set { _Timp48VTDDeviceProps = value; }
        }

        /// <summary>
        /// Steps in order: copy the ObjectID if obj is the DMS properties, build one root node,
        /// store it in _TimpDeviceProps.LocationID with version 1, size it, then give the node
        /// array to obj. For a null obj every is-test is false, so only the device LocationID is
        /// rebuilt. The ref is never reassigned, so callers get the same object back.
        /// </summary>
        public void SetLocationID(ref object obj)
        {
            // The DMS form of the device's properties gives the node its ObjectID.
            if (obj is CTimp48VTDDeviceProps) { _TimpDeviceProps.ObjectID = ((CTimp48VTDDeviceProps)obj).ObjectID; }
            // The root node carries the device ObjectID and Type 60022u. It is the only node in
            // the path, so every object here gets the same one-level location.
            CIDNode node0 = new CIDNode();
            node0.ObjectID = _TimpDeviceProps.ObjectID;
            node0.Type = 60022u;
            // A new one-element array is built on every call, so node arrays from earlier calls
            // are not changed here.
            CIDNode[] idNodes = new CIDNode[1] { node0 };
            // Version and nodes are set before the payload is produced, so TotalSize comes from a
            // payload built on the current nodes.
            _TimpDeviceProps.LocationID.VersionNumber = 1;
            _TimpDeviceProps.LocationID.IDNode = idNodes;
            C1Packet.SPayload payload;
            _TimpDeviceProps.LocationID.GetPayloadData(out payload);                        
            // TotalSize takes the payload header's PayloadLength.
            _TimpDeviceProps.LocationID.TotalSize = payload.Header.PayloadLength;
            // Runs after the device LocationID is complete. This object receives the nodes with
            // false, while every channel type in the chain below receives true.
            if (obj is CTimp48VTDDeviceProps) { ((CTimp48VTDDeviceProps)obj).SetLocationNodes(idNodes, false); }

            // Dispatches by concrete type, and the first matching test wins. An object of an
            // unlisted type gets no nodes, so a new channel type must be added here as well as
            // getting its own count and Get method.
            if (obj is CMicrophone)    (obj as CMicrophone).SetLocationNodes(idNodes, true);
            else if (obj is COutput) (obj as COutput).SetLocationNodes(idNodes, true);
            else if (obj is CTelcoReceive) (obj as CTelcoReceive).SetLocationNodes(idNodes, true);
            else if (obj is CTelcoTransmit) (obj as CTelcoTransmit).SetLocationNodes(idNodes, true);
            else if (obj is CVoipTransmit) (obj as CVoipTransmit).SetLocationNodes(idNodes, true);
            else if (obj is CUsbTransmit) (obj as CUsbTransmit).SetLocationNodes(idNodes, true);
            else if (obj is CProcBlock) (obj as CProcBlock).SetLocationNodes(idNodes, true);
            else if (obj is CFader) (obj as CFader).SetLocationNodes(idNodes, true);
            else if (obj is CUsbReceive) (obj as CUsbReceive).SetLocationNodes(idNodes, true);
            else if (obj is CVoipReceive) (obj as CVoipReceive).SetLocationNodes(idNodes, true);
            else if (obj is CSpeakerOutput) (obj as CSpeakerOutput).SetLocationNodes(idNodes, true);
            else if (obj is CDanteInput) (obj as CDanteInput).SetLocationNodes(idNodes, true);
            else if (obj is CGPIOPin) (obj as CGPIOPin).SetLocationNodes(idNodes, true);
            else if (obj is CDanteOutput) (obj as CDanteOutput).SetLocationNodes(idNodes, true);
            else if (obj is CTimpDeviceProps) (obj as CTimpDeviceProps).SetLocationNodes(idNodes, true);
            else if (obj is CVoipBase) (obj as CVoipBase).SetLocationNodes(idNodes, true);
            else if (obj is CTelcoConfig) (obj as CTelcoConfig).SetLocationNodes(idNodes, true);
            else if (obj is CBMA2DeviceProps) (obj as CBMA2DeviceProps).SetLocationNodes(idNodes, true);
            else if (obj is COutputRefCustomProps) (obj as COutputRefCustomProps).SetLocationNodes(idNodes, true);
            else if (obj is COutputRefProps) (obj as COutputRefProps).SetLocationNodes(idNodes, true);
            else if (obj is CD20DeviceProps) (obj as CD20DeviceProps).SetLocationNodes(idNodes, true);
            else if (obj is CUSBExpanderDeviceProps) (obj as CUSBExpanderDeviceProps).SetLocationNodes(idNodes, true);
            else if (obj is CGPIOExpanderDeviceProps) (obj as CGPIOExpanderDeviceProps).SetLocationNodes(idNodes, true);
            else if (obj is CBMACTDeviceProps) (obj as CBMACTDeviceProps).SetLocationNodes(idNodes, true);
            else if (obj is CBluetoothDeviceProps) (obj as CBluetoothDeviceProps).SetLocationNodes(idNodes, true);
            else if (obj is CMixerBlock) (obj as CMixerBlock).SetLocationNodes(idNodes, true);
            else if (obj is CBMACTHDeviceProps) (obj as CBMACTHDeviceProps).SetLocationNodes(idNodes, true);
            else if (obj is CBMA360DeviceProps) (obj as CBMA360DeviceProps).SetLocationNodes(idNodes, true);
            else if (obj is CDialog360MicDeviceProps) (obj as CDialog360MicDeviceProps).SetLocationNodes(idNodes, true);
        }
        #endregion
    }

}
