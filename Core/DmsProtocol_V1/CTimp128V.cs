/*
 * Describes one device through per-kind counts and builds channel and property objects on demand,
 * each stamped with a location that points back at the device. A caller sets a count first. Each
 * Get method then accepts indexes below that count, builds a new object whose ID is the index, and
 * passes it to SetLocationID. SetLocationID rebuilds the device's own LocationID from the ObjectID
 * held in _TimpDeviceProps and gives the same one-node array to the new object, chosen by its
 * type. _TimpDeviceProps is the shared state: its ObjectID feeds every node, and a
 * CTimp128VDeviceProps passed to SetLocationID overwrites that ObjectID first.
 */
using PelreTix;
using System;
namespace DmsProtocol_V1
{
	/// <summary>
	/// Nothing built by a Get method is stored here, so two calls with the same index return two
	/// distinct objects carrying the same ID.
	/// </summary>
	public class CTimp128V : IRTimpDevice
	{
		/// <summary>
		/// Every count starts at zero, so each matching Get method returns null until its count is
		/// set; the setters take any uint with no upper limit and no check against other counts.
		/// </summary>
		private uint _MicrophoneCount = 0;
		private uint _OutputCount = 0;
		private uint _VoipTransmitCount = 0;
		private uint _UsbTransmitCount = 0;
		private uint _ProcBlockCount = 0;
		private uint _FaderCount = 0;
		private uint _UsbReceiveCount = 0;
		private uint _VoipReceiveCount = 0;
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
		/// Supplies the ObjectID for the single node in every location this class builds, and has
		/// its LocationID rewritten on each SetLocationID call.
		/// </summary>
		private CTimpDeviceProps _TimpDeviceProps = new CTimpDeviceProps();

		public CTimp128V()
		{ 
		
		}

		~CTimp128V()
		{

		}

		/// <summary>
		/// Changing the count leaves objects already handed out untouched; it only changes which
		/// indexes later GetMicrophone calls accept.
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
		/// With MicrophoneCount at 2, indexes 0 and 1 each give a new microphone and index 2 gives
		/// null. The local is typed Object because SetLocationID takes ref Object, and a ref
		/// argument must match the parameter type exactly; the closing as-cast turns it back.
		/// </summary>
		public CMicrophone GetMicrophone( UInt16 index )
		{
			Object microphone = null;
			// The UInt16 index is widened to uint for the compare, so a count above 65535 still
			// lets only indexes up to 65535 through.
			if(index < _MicrophoneCount)
			{
				microphone = new CMicrophone();
				((CMicrophone)microphone).ID = index;
				// Besides stamping the new object, this call rewrites the device's own LocationID,
				// so every successful Get has that side effect.
				SetLocationID(ref microphone);
			}
            // The as-cast yields null when no object was built, so callers must check the result
            // before use.
            return(microphone as CMicrophone);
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
		/// Same bounds rule as GetMicrophone, against OutputCount; with the count at zero every
		/// index returns null.
		/// </summary>
		public COutput GetOutput( UInt16 index )
		{
			Object output = null;
			if (index < _OutputCount)
			{
				output = new COutput();
				((COutput)output).ID = index;
				SetLocationID(ref output);
			}
			return (output as COutput);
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
		/// Bounded by VoipTransmitCount; each call builds a fresh CVoipTransmit instead of
		/// returning a stored one.
		/// </summary>
		public CVoipTransmit GetVoipTransmit( UInt16 index )
		{
			Object voipTransmit = null;
			if (index < _VoipTransmitCount)
			{
				voipTransmit = new CVoipTransmit();
				((CVoipTransmit)voipTransmit).ID = index;
				SetLocationID(ref voipTransmit);
			}
			return (voipTransmit as CVoipTransmit);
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
		/// Bounded by UsbTransmitCount, with null past the end.
		/// </summary>
		public CUsbTransmit GetUsbTransmit( UInt16 index )
		{
			Object usbTransmit = null;
			if (index < _UsbTransmitCount)
			{
				usbTransmit = new CUsbTransmit();
				((CUsbTransmit)usbTransmit).ID = index;
				SetLocationID(ref usbTransmit);
			}
			return (usbTransmit as CUsbTransmit);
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
		/// Bounded by ProcBlockCount; a count of 4 accepts indexes 0 through 3.
		/// </summary>
		public CProcBlock GetProcBlock(UInt16 index)
		{
			Object procBlock = null;
			if (index < _ProcBlockCount)
			{
				procBlock = new CProcBlock();
				((CProcBlock)procBlock).ID = index;
				SetLocationID(ref procBlock);
			}
			return (procBlock as CProcBlock);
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
		/// Bounded by FaderCount, with null for any index at or above it.
		/// </summary>
		public CFader GetFader(UInt16 index)
		{
			Object fader = null;
			if (index < _FaderCount)
			{
				fader = new CFader();
				((CFader)fader).ID = index;
				SetLocationID(ref fader);
			}
			return (fader as CFader);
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
		/// Bounded by UsbReceiveCount.
		/// </summary>
		public CUsbReceive GetUsbReceive(UInt16 index)
		{
			Object usbReceive = null;
			if (index < _UsbReceiveCount)
			{
				usbReceive = new CUsbReceive();
				((CUsbReceive)usbReceive).ID = index;
				SetLocationID(ref usbReceive);
			}
			return (usbReceive as CUsbReceive);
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
		/// Bounded by VoipReceiveCount.
		/// </summary>
		public CVoipReceive GetVoipReceive(UInt16 index)
		{
			Object voipReceive = null;
			if (index < _VoipReceiveCount)
			{
				voipReceive = new CVoipReceive();
				((CVoipReceive)voipReceive).ID = index;
				SetLocationID(ref voipReceive);
			}
			return (voipReceive as CVoipReceive);
		}

		/// <summary>
		/// Fixed at 4 with no setter, so GetGPIOPin builds pins only for indexes 0 to 3.
		/// </summary>
		public uint GPIOPinCount
		{
			get
			{
				return 4;
			}
		}
		/// <summary>
		/// Reads the bound through the property rather than a field, so the fixed value of 4
		/// applies.
		/// </summary>
		public CGPIOPin GetGPIOPin(UInt16 index)
		{
			Object gpioPin = null;
			if (index < this.GPIOPinCount)
			{
				gpioPin = new CGPIOPin();
				((CGPIOPin)gpioPin).ID = index;
				SetLocationID(ref gpioPin);
			}
			return (gpioPin as CGPIOPin);
		}

		/// <summary>
		/// Each read runs the stored props through SetLocationID, so the returned object has a
		/// freshly rebuilt LocationID and has been given its own node array. The setter replaces
		/// the object that supplies ObjectID for every later location, so it must not be null: the
		/// next SetLocationID reads ObjectID from it.
		/// </summary>
		public CTimpDeviceProps TimpDeviceProps
		{ 
			get
			{
				Object deviceProps = _TimpDeviceProps;
				SetLocationID(ref deviceProps);
				return ( deviceProps as CTimpDeviceProps );
			}
			set
			{
				_TimpDeviceProps = value;
			}
		}

		/// <summary>
		/// Fixed at 1, so GetVoipBase yields an object only for index 0.
		/// </summary>
		public uint VoipBaseCount
		{
			get
			{
				return 1;
			}
		}
		public CVoipBase GetVoipBase(UInt16 index)
		{
			Object voipBase = null;
			if ( index < this.VoipBaseCount )
			{
				voipBase = new CVoipBase();
				((CVoipBase)voipBase).ID = index;
				SetLocationID(ref voipBase);
			}
			return (voipBase as CVoipBase);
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
		/// Builds a CBMA2DeviceProps, bounded by BeamForm2DevicePropsCount.
		/// </summary>
		public CBMA2DeviceProps GetBeamForm2DeviceProps(UInt16 index)
		{
			Object beamForm2DeviceProps = null;
			if (index < _BeamForm2DevicePropsCount)
			{
				beamForm2DeviceProps = new CBMA2DeviceProps();
				((CBMA2DeviceProps)beamForm2DeviceProps).ID = index;
				SetLocationID(ref beamForm2DeviceProps);
			}
			return (beamForm2DeviceProps as CBMA2DeviceProps);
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
		/// Bounded by OutputRefCustomPropsCount.
		/// </summary>
		public COutputRefCustomProps GetOutputRefCustomProps(UInt16 index)
		{
			Object outputRefCustomProps = null;
			if (index < _OutputRefCustomPropsCount)
			{
				outputRefCustomProps = new COutputRefCustomProps();
				((COutputRefCustomProps)outputRefCustomProps).ID = index;
				SetLocationID(ref outputRefCustomProps);
			}
			return (outputRefCustomProps as COutputRefCustomProps);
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
		/// Bounded by OutputRefPropsCount.
		/// </summary>
		public COutputRefProps GetOutputRefProps(UInt16 index)
		{
			Object outputRefProps = null;
			if (index < _OutputRefPropsCount)
			{
				outputRefProps = new COutputRefProps();
				((COutputRefProps)outputRefProps).ID = index;
				SetLocationID(ref outputRefProps);
			}
			return (outputRefProps as COutputRefProps);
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
		/// Builds a CD20DeviceProps, bounded by Dialog20DevicePropsCount.
		/// </summary>
		public CD20DeviceProps GetDialog20DeviceProps(UInt16 index)
		{
			Object dialog20DeviceProps = null;
			if (index < _Dialog20DevicePropsCount)
			{
				dialog20DeviceProps = new CD20DeviceProps();
				((CD20DeviceProps)dialog20DeviceProps).ID = index;
				SetLocationID(ref dialog20DeviceProps);
			}
			return (dialog20DeviceProps as CD20DeviceProps);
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
		/// Builds a CUSBExpanderDeviceProps, bounded by CP2USBExpanderDevicePropsCount.
		/// </summary>
		public CUSBExpanderDeviceProps GetCP2USBExpanderDeviceProps(UInt16 index)
		{
			Object cp2UsbExpanderDeviceProps = null;
			if (index < _CP2USBExpanderDevicePropsCount)
			{
				cp2UsbExpanderDeviceProps = new CUSBExpanderDeviceProps();
				((CUSBExpanderDeviceProps)cp2UsbExpanderDeviceProps).ID = index;
				SetLocationID(ref cp2UsbExpanderDeviceProps);
			}
			return (cp2UsbExpanderDeviceProps as CUSBExpanderDeviceProps);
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
		/// Builds a CGPIOExpanderDeviceProps, bounded by CP2GPIOExpanderDevicePropsCount.
		/// </summary>
		public CGPIOExpanderDeviceProps GetCP2GPIOExpanderDeviceProps(UInt16 index)
		{
			Object cp2GpioExpanderDeviceProps = null;
			if (index < _CP2GPIOExpanderDevicePropsCount)
			{
				cp2GpioExpanderDeviceProps = new CGPIOExpanderDeviceProps();
				((CGPIOExpanderDeviceProps)cp2GpioExpanderDeviceProps).ID = index;
				SetLocationID(ref cp2GpioExpanderDeviceProps);
			}
			return (cp2GpioExpanderDeviceProps as CGPIOExpanderDeviceProps);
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
		/// Builds a CBMACTDeviceProps, bounded by CTBeamForm2DevicePropsCount.
		/// </summary>
		public CBMACTDeviceProps GetCTBeamForm2DeviceProps(UInt16 index)
		{
			Object ctBeamform2DeviceProps = null;
			if (index < _CTBeamForm2DevicePropsCount)
			{
				ctBeamform2DeviceProps = new CBMACTDeviceProps();
				((CBMACTDeviceProps)ctBeamform2DeviceProps).ID = index;
				SetLocationID(ref ctBeamform2DeviceProps);
			}
			return (ctBeamform2DeviceProps as CBMACTDeviceProps);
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
		/// Bounded by BluetoothDevicePropsCount.
		/// </summary>
		public CBluetoothDeviceProps GetBluetoothDeviceProps(UInt16 index)
		{
			Object bluetoothDeviceProps = null;
			if (index < _BluetoothDevicePropsCount)
			{
				bluetoothDeviceProps = new CBluetoothDeviceProps();
				((CBluetoothDeviceProps)bluetoothDeviceProps).ID = index;
				SetLocationID(ref bluetoothDeviceProps);
			}
			return (bluetoothDeviceProps as CBluetoothDeviceProps);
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
		/// Bounded by MixerBlockCount.
		/// </summary>
		public CMixerBlock GetMixerBlock(UInt16 index)
		{
			Object mixerBlock = null;
			if (index < _MixerBlockCount)
			{
				mixerBlock = new CMixerBlock();
				((CMixerBlock)mixerBlock).ID = index;
				SetLocationID(ref mixerBlock);
			}
			return (mixerBlock as CMixerBlock);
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
		/// Builds a CBMACTHDeviceProps, bounded by CTHBeamForm2DevicePropsCount.
		/// </summary>
		public CBMACTHDeviceProps GetCTHBeamForm2DeviceProps(UInt16 index)
		{
			Object cthBeamForm2DeviceProps = null;
			if (index < _CTHBeamForm2DevicePropsCount)
			{
				cthBeamForm2DeviceProps = new CBMACTHDeviceProps();
				((CBMACTHDeviceProps)cthBeamForm2DeviceProps).ID = index;
				SetLocationID(ref cthBeamForm2DeviceProps);
			}
			return (cthBeamForm2DeviceProps as CBMACTHDeviceProps);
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
		/// Builds a CBMA360DeviceProps, bounded by CT2DevicePropsCount.
		/// </summary>
		public CBMA360DeviceProps GetCT2DeviceProps(UInt16 index)
		{
			Object ct2DeviceProps = null;
			if (index < _CT2DevicePropsCount)
			{
				ct2DeviceProps = new CBMA360DeviceProps();
				((CBMA360DeviceProps)ct2DeviceProps).ID = index;
				SetLocationID(ref ct2DeviceProps);
			}
			return (ct2DeviceProps as CBMA360DeviceProps);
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
		/// Bounded by Dialog360MicDevicePropsCount.
		/// </summary>
		public CDialog360MicDeviceProps GetDialog360MicDeviceProps(UInt16 index)
		{
			Object dialog360MicDeviceProps = null;
			if (index < _Dialog360MicDevicePropsCount)
			{
				dialog360MicDeviceProps = new CDialog360MicDeviceProps();
				((CDialog360MicDeviceProps)dialog360MicDeviceProps).ID = index;
				SetLocationID(ref dialog360MicDeviceProps);
			}
			return (dialog360MicDeviceProps as CDialog360MicDeviceProps);
		}

		/// <summary>
		/// Held apart from _TimpDeviceProps; its ObjectID reaches the device node only when a
		/// caller passes this object to SetLocationID, since its own property does not.
		/// </summary>
		CTimp128VDeviceProps _Timp128VDeviceProps = new CTimp128VDeviceProps();

		/// <summary>
		/// The DMS form of this device's properties; SetLocationID gives it the device's location
		/// node and its channels their nodes below it.
		/// </summary>
		public CTimp128VDeviceProps Timp128VDeviceProps
		{
			get { return _Timp128VDeviceProps; }
			set { _Timp128VDeviceProps = value; }
		}

		/// <summary>
		/// Public, so outside code can stamp an object too. The steps run in a fixed order:
		/// optional ObjectID copy, node build, LocationID rewrite with its size taken from the
		/// payload, then the type-specific SetLocationNodes. obj is never reassigned, so the
		/// caller's variable still refers to the same object; a null obj fails every is test and
		/// only the device LocationID is refreshed.
		/// </summary>
		public void SetLocationID(ref Object obj)
		{
			// The DMS form of the device's properties gives the node its ObjectID.
			if (obj is CTimp128VDeviceProps) { _TimpDeviceProps.ObjectID = ((CTimp128VDeviceProps)obj).ObjectID; }
			// The copy above runs before this read, so the node built here already carries the DMS
			// props' ObjectID, which also stays in _TimpDeviceProps for later calls.
			CIDNode idNode = new CIDNode();
			idNode.ObjectID = _TimpDeviceProps.ObjectID;
			// The node Type is a fixed constant for this device class.
			idNode.Type = 60008u;
			// One-element array: the device is the only level above the objects it hands out, and
			// this same array instance goes to both LocationID and the target object.
			CIDNode[] idNodeArr = new CIDNode[1] { idNode };

			// VersionNumber and IDNode are assigned before GetPayloadData, so the size read below
			// comes from the LocationID as it stands after both assignments.
			_TimpDeviceProps.LocationID.VersionNumber = 1;
			_TimpDeviceProps.LocationID.IDNode = idNodeArr;
			C1Packet.SPayload payload;
			_TimpDeviceProps.LocationID.GetPayloadData(out payload);
			// Stores the payload header's length as the LocationID's TotalSize.
			_TimpDeviceProps.LocationID.TotalSize = payload.Header.PayloadLength;
			// The DMS props get the nodes with false, while every branch below passes true. This
			// if stands apart from the chain below, so it does not stop the chain from being
			// tested.
			if (obj is CTimp128VDeviceProps) { ((CTimp128VDeviceProps)obj).SetLocationNodes(idNodeArr, false); }

			// Only the first matching branch runs, so if one listed type derives from another, the
			// earlier test wins; an object of any unlisted type gets no nodes. Each branch casts
			// because obj is typed Object and SetLocationNodes is called on the concrete class.
			if (obj is CMicrophone)
			{
				((CMicrophone)obj).SetLocationNodes(idNodeArr, true);
			}
			else if (obj is COutput)
			{
				((COutput)obj).SetLocationNodes(idNodeArr, true);
			}
			else if (obj is CVoipTransmit)
			{
				((CVoipTransmit)obj).SetLocationNodes(idNodeArr, true);
			}
			else if (obj is CUsbTransmit)
			{
				((CUsbTransmit)obj).SetLocationNodes(idNodeArr, true);
			}
			else if (obj is CProcBlock)
			{
				((CProcBlock)obj).SetLocationNodes(idNodeArr, true);
			}
			else if (obj is CFader)
			{
				((CFader)obj).SetLocationNodes(idNodeArr, true);
			}
			else if (obj is CUsbReceive)
			{
				((CUsbReceive)obj).SetLocationNodes(idNodeArr, true);
			}
			else if (obj is CVoipReceive)
			{
				((CVoipReceive)obj).SetLocationNodes(idNodeArr, true);
			}
			else if (obj is CGPIOPin)
			{
				((CGPIOPin)obj).SetLocationNodes(idNodeArr, true);
			}
			else if (obj is CTimpDeviceProps)
			{
				((CTimpDeviceProps)obj).SetLocationNodes(idNodeArr, true);
			}
			else if (obj is CVoipBase)
			{
				((CVoipBase)obj).SetLocationNodes(idNodeArr, true);
			}
			else if (obj is CBMA2DeviceProps)
			{
				((CBMA2DeviceProps)obj).SetLocationNodes(idNodeArr, true);
			}
			else if (obj is COutputRefCustomProps)
			{
				((COutputRefCustomProps)obj).SetLocationNodes(idNodeArr, true);
			}
			else if (obj is COutputRefProps)
			{
				((COutputRefProps)obj).SetLocationNodes(idNodeArr, true);
			}
			else if (obj is CD20DeviceProps)
			{
				((CD20DeviceProps)obj).SetLocationNodes(idNodeArr, true);
			}
			else if (obj is CUSBExpanderDeviceProps)
			{
				((CUSBExpanderDeviceProps)obj).SetLocationNodes(idNodeArr, true);
			}
			else if (obj is CGPIOExpanderDeviceProps)
			{
				((CGPIOExpanderDeviceProps)obj).SetLocationNodes(idNodeArr, true);
			}
			else if (obj is CBMACTDeviceProps)
			{
				((CBMACTDeviceProps)obj).SetLocationNodes(idNodeArr, true);
			}
			else if (obj is CBluetoothDeviceProps)
			{
				((CBluetoothDeviceProps)obj).SetLocationNodes(idNodeArr, true);
			}
			else if (obj is CMixerBlock)
			{
				((CMixerBlock)obj).SetLocationNodes(idNodeArr, true);
			}
			else if (obj is CBMACTHDeviceProps)
			{
				((CBMACTHDeviceProps)obj).SetLocationNodes(idNodeArr, true);
			}
			else if (obj is CBMA360DeviceProps)
			{
				((CBMA360DeviceProps)obj).SetLocationNodes(idNodeArr, true);
			}
			else if (obj is CDialog360MicDeviceProps)
			{
				((CDialog360MicDeviceProps)obj).SetLocationNodes(idNodeArr, true);
			}
		}
	}
}
