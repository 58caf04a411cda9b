/*
 * Describes one device as a set of counts and builds its channel and property objects on request,
 * each tied back to the device through a location. A count must be set before its Get method can
 * return anything: indexes below the count give a new object with that index as its ID, and
 * anything else gives null. Every built object passes through SetLocationID, which rebuilds the
 * device's LocationID from the ObjectID in _TimpDeviceProps and then hands the same one-node array
 * to the object, chosen by its runtime type. That ObjectID comes only from whatever object the
 * TimpDeviceProps setter last stored.
 */
using PelreTix;
using System;
namespace DmsProtocol_V1
{
	/// <summary>
	/// Keeps no collection of built objects; repeated calls with the same index give separate
	/// objects with equal IDs.
	/// </summary>
	public class CTimp128V2 : IRTimpDevice
	{
		/// <summary>
		/// All counts default to zero, so every bounded Get method returns null until its count is
		/// assigned; no setter limits or cross-checks the value.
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
		/// Shared by every SetLocationID call: its ObjectID becomes the node's ObjectID, and its
		/// LocationID is overwritten each time.
		/// </summary>
		private CTimpDeviceProps _TimpDeviceProps = new CTimpDeviceProps();


        public CTimp128V2()
		{ 
		
		}

		~CTimp128V2()
		{

		}

		/// <summary>
		/// Lowering the count affects only later GetMicrophone calls, not microphones already
		/// returned.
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
		/// Returns null when index is at or above MicrophoneCount; with the count at 3, indexes 0
		/// to 2 succeed and 3 fails. The local is an Object because a ref argument must exactly
		/// match SetLocationID's ref Object parameter.
		/// </summary>
		public CMicrophone GetMicrophone( UInt16 index )
		{
			Object microphone = null;
			// The UInt16 index widens to uint here, so any count above 65535 behaves like 65536.
			if(index < _MicrophoneCount)
			{
				microphone = new CMicrophone();
				((CMicrophone)microphone).ID = index;
				// Also rewrites the device's LocationID, so each successful Get refreshes it.
				SetLocationID(ref microphone);
			}
            // Null comes back when the bound check failed; callers must test for it.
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
		/// Same pattern as GetMicrophone, bounded by OutputCount.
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
		/// Bounded by VoipTransmitCount; a fresh object each call.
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
		/// Bounded by UsbTransmitCount.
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
		/// Bounded by ProcBlockCount; with the count at 0 every index gives null.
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
		/// Bounded by FaderCount.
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
		/// Read-only and fixed at 4, so indexes 0 to 3 are the only pins GetGPIOPin builds.
		/// </summary>
		public uint GPIOPinCount
		{
			get
			{
				return 4;
			}
		}
		/// <summary>
		/// The bound comes from the fixed GPIOPinCount property, not from a field.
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
		/// A read is not a plain field fetch: it rebuilds the stored props' LocationID and gives
		/// the props their node array before returning them. The setter swaps the object whose
		/// ObjectID feeds every later location; a null value would make the next SetLocationID fail
		/// on reading ObjectID.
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
		/// Fixed at 1, so GetVoipBase succeeds only for index 0.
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
		/// Protected, so only this class and subclasses can stamp objects. It first refreshes the
		/// device LocationID, then gives the target its nodes; obj itself is never reassigned. A
		/// null obj matches no branch, leaving only the LocationID refresh.
		/// </summary>
		protected void SetLocationID(ref Object obj)
		{
			// The node takes the ObjectID currently held by _TimpDeviceProps, so replacing that
			// object through the setter changes the node for every later call.
			CIDNode idNode = new CIDNode();
			idNode.ObjectID = _TimpDeviceProps.ObjectID;
			// A fixed Type constant used for this device class.
			idNode.Type = 60016u;
			// A single node, and the same array instance is given to the device LocationID and to
			// the target object.
			CIDNode[] idNodeArr = new CIDNode[1] { idNode };

			// Both assignments come before GetPayloadData, so the payload reflects this version
			// and node array.
			_TimpDeviceProps.LocationID.VersionNumber = 1;
			_TimpDeviceProps.LocationID.IDNode = idNodeArr;
			C1Packet.SPayload payload;
			_TimpDeviceProps.LocationID.GetPayloadData(out payload);
			// TotalSize is taken from the payload header length, so it matches the LocationID as
			// just rebuilt.
			_TimpDeviceProps.LocationID.TotalSize = payload.Header.PayloadLength;

			// The first type test that matches decides the branch, so order matters if any listed
			// type derives from another; an unlisted type gets no nodes. Every branch passes true.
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
