using PelreTix;
using System;

namespace DmsProtocol_V1
{
	/// @addtogroup cs_net_api
	/// @{
	public class CTimp128TV : IRTimpDevice
	{
		#region Methods
		/// <summary>
		/// All counts start at 0, so every counted Get method returns null until its count is set.
		/// </summary>
		private uint _MicrophoneCount = 0;
		private uint _OutputCount = 0;
		private uint _TelcoReceiveCount = 0;
		private uint _TelcoTransmitCount = 0;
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
		private CTimpDeviceProps _TimpDeviceProps = new CTimpDeviceProps();
		/// <summary>
		/// Default constructor.
		/// </summary>
		public CTimp128TV()
		{
		}

		/// <summary>
		/// Destructor.
		/// </summary>
		~CTimp128TV()
		{
		}

		/// <summary>
		/// MicrophoneCount.
		/// </summary>
		public uint MicrophoneCount
		{
			// Starts at 0 and is only changed through the setter. It bounds GetMicrophone and is
			// not checked against the device.
			get { return _MicrophoneCount; }
			set { _MicrophoneCount = value; }
		}
		/// <summary>
		/// Returns a reference to a taged device object, if index is out of range return null
		/// </summary>
		/// <param name="index">Index of locally stored Microphone</param>
		/// <returns>Microphone object for given inde, or null.</returns>
		public CMicrophone GetMicrophone ( UInt16 index )
		{
			// The result is kept as object so it can be passed by ref to SetLocationID, which
			// takes any tagged type. The as-cast at the end turns a null result back into a typed
			// null.
			object toReturn = null;
			// The UInt16 index is widened to uint for this test. With a count of 0, which is the
			// starting value, every index fails and null comes back.
			if (index < _MicrophoneCount)
			{
				// A new object is made on every call, so two calls with the same index return two
				// separate objects, each tagged anew. Nothing is cached here.
				toReturn = new CMicrophone();
				(toReturn as CMicrophone).ID = index;
				//Sets location ID for this object.
				this.SetLocationID(ref toReturn);
			}
			// Null when the index is at or past MicrophoneCount.
			return toReturn as CMicrophone;
		}
		/// <summary>
		/// OutputCount.
		/// </summary>
		public uint OutputCount
		{
			get { return _OutputCount; }
			set { _OutputCount = value; }
		}
		/// <summary>
		/// Returns a reference to a taged device object, if index is out of range return null
		/// </summary>
		/// <param name="index">Index of locally stored Output</param>
		/// <returns>Output object for given inde, or null.</returns>
		public COutput GetOutput ( UInt16 index )
		{
			object toReturn = null;
			// Same rule as GetMicrophone: a new tagged object for an index below OutputCount, and
			// null otherwise.
			if (index < _OutputCount)
			{
				toReturn = new COutput();
				(toReturn as COutput).ID = index;
				//Sets location ID for this object.
				this.SetLocationID(ref toReturn);
			}
			return toReturn as COutput;
		}
		/// <summary>
		/// TelcoReceiveCount.
		/// </summary>
		public uint TelcoReceiveCount
		{
			get { return _TelcoReceiveCount; }
			set { _TelcoReceiveCount = value; }
		}
		/// <summary>
		/// Returns a reference to a taged device object, if index is out of range return null
		/// </summary>
		/// <param name="index">Index of locally stored TelcoReceive</param>
		/// <returns>TelcoReceive object for given inde, or null.</returns>
		public CTelcoReceive GetTelcoReceive ( UInt16 index )
		{
			object toReturn = null;
			// Same rule as GetMicrophone, with TelcoReceiveCount as the bound.
			if (index < _TelcoReceiveCount)
			{
				toReturn = new CTelcoReceive();
				(toReturn as CTelcoReceive).ID = index;
				//Sets location ID for this object.
				this.SetLocationID(ref toReturn);
			}
			return toReturn as CTelcoReceive;
		}
		/// <summary>
		/// TelcoTransmitCount.
		/// </summary>
		public uint TelcoTransmitCount
		{
			get { return _TelcoTransmitCount; }
			set { _TelcoTransmitCount = value; }
		}
		/// <summary>
		/// Returns a reference to a taged device object, if index is out of range return null
		/// </summary>
		/// <param name="index">Index of locally stored TelcoTransmit</param>
		/// <returns>TelcoTransmit object for given inde, or null.</returns>
		public CTelcoTransmit GetTelcoTransmit ( UInt16 index )
		{
			object toReturn = null;
			// Same rule as GetMicrophone, with TelcoTransmitCount as the bound.
			if (index < _TelcoTransmitCount)
			{
				toReturn = new CTelcoTransmit();
				(toReturn as CTelcoTransmit).ID = index;
				//Sets location ID for this object.
				this.SetLocationID(ref toReturn);
			}
			return toReturn as CTelcoTransmit;
		}
		/// <summary>
		/// VoipTransmitCount.
		/// </summary>
		public uint VoipTransmitCount
		{
			get { return _VoipTransmitCount; }
			set { _VoipTransmitCount = value; }
		}
		/// <summary>
		/// Returns a reference to a taged device object, if index is out of range return null
		/// </summary>
		/// <param name="index">Index of locally stored VoipTransmit</param>
		/// <returns>VoipTransmit object for given inde, or null.</returns>
		public CVoipTransmit GetVoipTransmit ( UInt16 index )
		{
			object toReturn = null;
			// Same rule as GetMicrophone, with VoipTransmitCount as the bound.
			if (index < _VoipTransmitCount)
			{
				toReturn = new CVoipTransmit();
				(toReturn as CVoipTransmit).ID = index;
				//Sets location ID for this object.
				this.SetLocationID(ref toReturn);
			}
			return toReturn as CVoipTransmit;
		}
		/// <summary>
		/// UsbTransmitCount.
		/// </summary>
		public uint UsbTransmitCount
		{
			get { return _UsbTransmitCount; }
			set { _UsbTransmitCount = value; }
		}
		/// <summary>
		/// Returns a reference to a taged device object, if index is out of range return null
		/// </summary>
		/// <param name="index">Index of locally stored UsbTransmit</param>
		/// <returns>UsbTransmit object for given inde, or null.</returns>
		public CUsbTransmit GetUsbTransmit ( UInt16 index )
		{
			object toReturn = null;
			// Same rule as GetMicrophone, with UsbTransmitCount as the bound.
			if (index < _UsbTransmitCount)
			{
				toReturn = new CUsbTransmit();
				(toReturn as CUsbTransmit).ID = index;
				//Sets location ID for this object.
				this.SetLocationID(ref toReturn);
			}
			return toReturn as CUsbTransmit;
		}
		/// <summary>
		/// ProcBlockCount.
		/// </summary>
		public uint ProcBlockCount
		{
			get { return _ProcBlockCount; }
			set { _ProcBlockCount = value; }
		}
		/// <summary>
		/// Returns a reference to a taged device object, if index is out of range return null
		/// </summary>
		/// <param name="index">Index of locally stored ProcBlock</param>
		/// <returns>ProcBlock object for given inde, or null.</returns>
		public CProcBlock GetProcBlock ( UInt16 index )
		{
			object toReturn = null;
			// Same rule as GetMicrophone, with ProcBlockCount as the bound.
			if (index < _ProcBlockCount)
			{
				toReturn = new CProcBlock();
				(toReturn as CProcBlock).ID = index;
				//Sets location ID for this object.
				this.SetLocationID(ref toReturn);
			}
			return toReturn as CProcBlock;
		}
		/// <summary>
		/// FaderCount.
		/// </summary>
		public uint FaderCount
		{
			get { return _FaderCount; }
			set { _FaderCount = value; }
		}
		/// <summary>
		/// Returns a reference to a taged device object, if index is out of range return null
		/// </summary>
		/// <param name="index">Index of locally stored Fader</param>
		/// <returns>Fader object for given inde, or null.</returns>
		public CFader GetFader ( UInt16 index )
		{
			object toReturn = null;
			// Same rule as GetMicrophone, with FaderCount as the bound.
			if (index < _FaderCount)
			{
				toReturn = new CFader();
				(toReturn as CFader).ID = index;
				//Sets location ID for this object.
				this.SetLocationID(ref toReturn);
			}
			return toReturn as CFader;
		}
		/// <summary>
		/// UsbReceiveCount.
		/// </summary>
		public uint UsbReceiveCount
		{
			get { return _UsbReceiveCount; }
			set { _UsbReceiveCount = value; }
		}
		/// <summary>
		/// Returns a reference to a taged device object, if index is out of range return null
		/// </summary>
		/// <param name="index">Index of locally stored UsbReceive</param>
		/// <returns>UsbReceive object for given inde, or null.</returns>
		public CUsbReceive GetUsbReceive ( UInt16 index )
		{
			object toReturn = null;
			// Same rule as GetMicrophone, with UsbReceiveCount as the bound.
			if (index < _UsbReceiveCount)
			{
				toReturn = new CUsbReceive();
				(toReturn as CUsbReceive).ID = index;
				//Sets location ID for this object.
				this.SetLocationID(ref toReturn);
			}
			return toReturn as CUsbReceive;
		}
		/// <summary>
		/// VoipReceiveCount.
		/// </summary>
		public uint VoipReceiveCount
		{
			get { return _VoipReceiveCount; }
			set { _VoipReceiveCount = value; }
		}
		/// <summary>
		/// Returns a reference to a taged device object, if index is out of range return null
		/// </summary>
		/// <param name="index">Index of locally stored VoipReceive</param>
		/// <returns>VoipReceive object for given inde, or null.</returns>
		public CVoipReceive GetVoipReceive ( UInt16 index )
		{
			object toReturn = null;
			// Same rule as GetMicrophone, with VoipReceiveCount as the bound.
			if (index < _VoipReceiveCount)
			{
				toReturn = new CVoipReceive();
				(toReturn as CVoipReceive).ID = index;
				//Sets location ID for this object.
				this.SetLocationID(ref toReturn);
			}
			return toReturn as CVoipReceive;
		}
		/// <summary>
		/// Get GPIOPinCount.
		/// </summary>
		public uint GPIOPinCount
		{
			// This fixed 4 and the literal in GetGPIOPin must change together, or the count and
			// the accepted indexes will disagree.
			get { return 4; }
		}
		/// <summary>
		/// Returns a reference to a taged device object, if index is out of range return null
		/// </summary>
		/// <param name="index">Index of locally stored GPIOPin</param>
		/// <returns>GPIOPin object for given inde, or null.</returns>
		public CGPIOPin GetGPIOPin ( UInt16 index )
		{
			object toReturn = null;
			// Only indexes 0 to 3 return a pin, matching GPIOPinCount.
			if (index < 4)
			{
				toReturn = new CGPIOPin();
				(toReturn as CGPIOPin).ID = index;
				//Sets location ID for this object.
				this.SetLocationID(ref toReturn);
			}
			return toReturn as CGPIOPin;
		}
		/// <summary>
		/// Returns a referanec to TimpDeviceProps.
		/// </summary>
		public CTimpDeviceProps TimpDeviceProps
		{
			get
			{ 
				// This returns the stored instance itself, not a new one, and tags it with the
				// unit's own path each time it is read.
				object toReturn = _TimpDeviceProps;
				//Sets location ID for this object.
				this.SetLocationID(ref toReturn);
				return toReturn as CTimpDeviceProps;
			}
			// Replacing the instance changes the ObjectID used for every object tagged later. Null
			// is accepted here but makes later reads throw inside SetLocationID.
			set { _TimpDeviceProps = value; }
		}
		/// <summary>
		/// Get VoipBaseCount.
		/// </summary>
		public uint VoipBaseCount
		{
			// Fixed at one, and GetVoipBase hard-codes the same bound.
			get { return 1; }
		}
		/// <summary>
		/// Returns a reference to a taged device object, if index is out of range return null
		/// </summary>
		/// <param name="index">Index of locally stored VoipBase</param>
		/// <returns>VoipBase object for given inde, or null.</returns>
		public CVoipBase GetVoipBase ( UInt16 index )
		{
			object toReturn = null;
			// Only index 0 returns an object.
			if (index < 1)
			{
				toReturn = new CVoipBase();
				(toReturn as CVoipBase).ID = index;
				//Sets location ID for this object.
				this.SetLocationID(ref toReturn);
			}
			return toReturn as CVoipBase;
		}
		/// <summary>
		/// Get TelcoConfigCount.
		/// </summary>
		public uint TelcoConfigCount
		{
			// Fixed at one, matching the bound in GetTelcoConfig.
			get { return 1; }
		}
		/// <summary>
		/// Returns a reference to a taged device object, if index is out of range return null
		/// </summary>
		/// <param name="index">Index of locally stored TelcoConfig</param>
		/// <returns>TelcoConfig object for given inde, or null.</returns>
		public CTelcoConfig GetTelcoConfig ( UInt16 index )
		{
			object toReturn = null;
			// Only index 0 returns an object.
			if (index < 1)
			{
				toReturn = new CTelcoConfig();
				(toReturn as CTelcoConfig).ID = index;
				//Sets location ID for this object.
				this.SetLocationID(ref toReturn);
			}
			return toReturn as CTelcoConfig;
		}
		/// <summary>
		/// BeamForm2DevicePropsCount.
		/// </summary>
		public uint BeamForm2DevicePropsCount
		{
			get { return _BeamForm2DevicePropsCount; }
			set { _BeamForm2DevicePropsCount = value; }
		}
		/// <summary>
		/// Returns a reference to a taged device object, if index is out of range return null
		/// </summary>
		/// <param name="index">Index of locally stored BeamForm2DeviceProps</param>
		/// <returns>BeamForm2DeviceProps object for given inde, or null.</returns>
		public CBMA2DeviceProps GetBeamForm2DeviceProps ( UInt16 index )
		{
			object toReturn = null;
			// Same rule as GetMicrophone, with BeamForm2DevicePropsCount as the bound.
			if (index < _BeamForm2DevicePropsCount)
			{
				toReturn = new CBMA2DeviceProps();
				(toReturn as CBMA2DeviceProps).ID = index;
				//Sets location ID for this object.
				this.SetLocationID(ref toReturn);
			}
			return toReturn as CBMA2DeviceProps;
		}
		/// <summary>
		/// OutputRefCustomPropsCount.
		/// </summary>
		public uint OutputRefCustomPropsCount
		{
			get { return _OutputRefCustomPropsCount; }
			set { _OutputRefCustomPropsCount = value; }
		}
		/// <summary>
		/// Returns a reference to a taged device object, if index is out of range return null
		/// </summary>
		/// <param name="index">Index of locally stored OutputRefCustomProps</param>
		/// <returns>OutputRefCustomProps object for given inde, or null.</returns>
		public COutputRefCustomProps GetOutputRefCustomProps ( UInt16 index )
		{
			object toReturn = null;
			// Same rule as GetMicrophone, with OutputRefCustomPropsCount as the bound.
			if (index < _OutputRefCustomPropsCount)
			{
				toReturn = new COutputRefCustomProps();
				(toReturn as COutputRefCustomProps).ID = index;
				//Sets location ID for this object.
				this.SetLocationID(ref toReturn);
			}
			return toReturn as COutputRefCustomProps;
		}
		/// <summary>
		/// OutputRefPropsCount.
		/// </summary>
		public uint OutputRefPropsCount
		{
			get { return _OutputRefPropsCount; }
			set { _OutputRefPropsCount = value; }
		}
		/// <summary>
		/// Returns a reference to a taged device object, if index is out of range return null
		/// </summary>
		/// <param name="index">Index of locally stored OutputRefProps</param>
		/// <returns>OutputRefProps object for given inde, or null.</returns>
		public COutputRefProps GetOutputRefProps ( UInt16 index )
		{
			object toReturn = null;
			// Same rule as GetMicrophone, with OutputRefPropsCount as the bound.
			if (index < _OutputRefPropsCount)
			{
				toReturn = new COutputRefProps();
				(toReturn as COutputRefProps).ID = index;
				//Sets location ID for this object.
				this.SetLocationID(ref toReturn);
			}
			return toReturn as COutputRefProps;
		}
		/// <summary>
		/// Dialog20DevicePropsCount.
		/// </summary>
		public uint Dialog20DevicePropsCount
		{
			get { return _Dialog20DevicePropsCount; }
			set { _Dialog20DevicePropsCount = value; }
		}
		/// <summary>
		/// Returns a reference to a taged device object, if index is out of range return null
		/// </summary>
		/// <param name="index">Index of locally stored Dialog20DeviceProps</param>
		/// <returns>Dialog20DeviceProps object for given inde, or null.</returns>
		public CD20DeviceProps GetDialog20DeviceProps ( UInt16 index )
		{
			object toReturn = null;
			// Same rule as GetMicrophone, with Dialog20DevicePropsCount as the bound.
			if (index < _Dialog20DevicePropsCount)
			{
				toReturn = new CD20DeviceProps();
				(toReturn as CD20DeviceProps).ID = index;
				//Sets location ID for this object.
				this.SetLocationID(ref toReturn);
			}
			return toReturn as CD20DeviceProps;
		}
		/// <summary>
		/// CP2USBExpanderDevicePropsCount.
		/// </summary>
		public uint CP2USBExpanderDevicePropsCount
		{
			get { return _CP2USBExpanderDevicePropsCount; }
			set { _CP2USBExpanderDevicePropsCount = value; }
		}
		/// <summary>
		/// Returns a reference to a taged device object, if index is out of range return null
		/// </summary>
		/// <param name="index">Index of locally stored CP2USBExpanderDeviceProps</param>
		/// <returns>CP2USBExpanderDeviceProps object for given inde, or null.</returns>
		public CUSBExpanderDeviceProps GetCP2USBExpanderDeviceProps ( UInt16 index )
		{
			object toReturn = null;
			// Same rule as GetMicrophone, with CP2USBExpanderDevicePropsCount as the bound.
			if (index < _CP2USBExpanderDevicePropsCount)
			{
				toReturn = new CUSBExpanderDeviceProps();
				(toReturn as CUSBExpanderDeviceProps).ID = index;
				//Sets location ID for this object.
				this.SetLocationID(ref toReturn);
			}
			return toReturn as CUSBExpanderDeviceProps;
		}
		/// <summary>
		/// CP2GPIOExpanderDevicePropsCount.
		/// </summary>
		public uint CP2GPIOExpanderDevicePropsCount
		{
			get { return _CP2GPIOExpanderDevicePropsCount; }
			set { _CP2GPIOExpanderDevicePropsCount = value; }
		}
		/// <summary>
		/// Returns a reference to a taged device object, if index is out of range return null
		/// </summary>
		/// <param name="index">Index of locally stored CP2GPIOExpanderDeviceProps</param>
		/// <returns>CP2GPIOExpanderDeviceProps object for given inde, or null.</returns>
		public CGPIOExpanderDeviceProps GetCP2GPIOExpanderDeviceProps ( UInt16 index )
		{
			object toReturn = null;
			// Same rule as GetMicrophone, with CP2GPIOExpanderDevicePropsCount as the bound.
			if (index < _CP2GPIOExpanderDevicePropsCount)
			{
				toReturn = new CGPIOExpanderDeviceProps();
				(toReturn as CGPIOExpanderDeviceProps).ID = index;
				//Sets location ID for this object.
				this.SetLocationID(ref toReturn);
			}
			return toReturn as CGPIOExpanderDeviceProps;
		}
		/// <summary>
		/// CTBeamForm2DevicePropsCount.
		/// </summary>
		public uint CTBeamForm2DevicePropsCount
		{
			get { return _CTBeamForm2DevicePropsCount; }
			set { _CTBeamForm2DevicePropsCount = value; }
		}
		/// <summary>
		/// Returns a reference to a taged device object, if index is out of range return null
		/// </summary>
		/// <param name="index">Index of locally stored CTBeamForm2DeviceProps</param>
		/// <returns>CTBeamForm2DeviceProps object for given inde, or null.</returns>
		public CBMACTDeviceProps GetCTBeamForm2DeviceProps ( UInt16 index )
		{
			object toReturn = null;
			// Same rule as GetMicrophone, with CTBeamForm2DevicePropsCount as the bound.
			if (index < _CTBeamForm2DevicePropsCount)
			{
				toReturn = new CBMACTDeviceProps();
				(toReturn as CBMACTDeviceProps).ID = index;
				//Sets location ID for this object.
				this.SetLocationID(ref toReturn);
			}
			return toReturn as CBMACTDeviceProps;
		}
		/// <summary>
		/// BluetoothDevicePropsCount.
		/// </summary>
		public uint BluetoothDevicePropsCount
		{
			get { return _BluetoothDevicePropsCount; }
			set { _BluetoothDevicePropsCount = value; }
		}
		/// <summary>
		/// Returns a reference to a taged device object, if index is out of range return null
		/// </summary>
		/// <param name="index">Index of locally stored BluetoothDeviceProps</param>
		/// <returns>BluetoothDeviceProps object for given inde, or null.</returns>
		public CBluetoothDeviceProps GetBluetoothDeviceProps ( UInt16 index )
		{
			object toReturn = null;
			// Same rule as GetMicrophone, with BluetoothDevicePropsCount as the bound.
			if (index < _BluetoothDevicePropsCount)
			{
				toReturn = new CBluetoothDeviceProps();
				(toReturn as CBluetoothDeviceProps).ID = index;
				//Sets location ID for this object.
				this.SetLocationID(ref toReturn);
			}
			return toReturn as CBluetoothDeviceProps;
		}
		/// <summary>
		/// MixerBlockCount.
		/// </summary>
		public uint MixerBlockCount
		{
			get { return _MixerBlockCount; }
			set { _MixerBlockCount = value; }
		}
		/// <summary>
		/// Returns a reference to a taged device object, if index is out of range return null
		/// </summary>
		/// <param name="index">Index of locally stored MixerBlock</param>
		/// <returns>MixerBlock object for given inde, or null.</returns>
		public CMixerBlock GetMixerBlock ( UInt16 index )
		{
			object toReturn = null;
			// Same rule as GetMicrophone, with MixerBlockCount as the bound.
			if (index < _MixerBlockCount)
			{
				toReturn = new CMixerBlock();
				(toReturn as CMixerBlock).ID = index;
				//Sets location ID for this object.
				this.SetLocationID(ref toReturn);
			}
			return toReturn as CMixerBlock;
		}
		/// <summary>
		/// CTHBeamForm2DevicePropsCount.
		/// </summary>
		public uint CTHBeamForm2DevicePropsCount
		{
			get { return _CTHBeamForm2DevicePropsCount; }
			set { _CTHBeamForm2DevicePropsCount = value; }
		}
		/// <summary>
		/// Returns a reference to a taged device object, if index is out of range return null
		/// </summary>
		/// <param name="index">Index of locally stored CTHBeamForm2DeviceProps</param>
		/// <returns>CTHBeamForm2DeviceProps object for given inde, or null.</returns>
		public CBMACTHDeviceProps GetCTHBeamForm2DeviceProps ( UInt16 index )
		{
			object toReturn = null;
			// Same rule as GetMicrophone, with CTHBeamForm2DevicePropsCount as the bound.
			if (index < _CTHBeamForm2DevicePropsCount)
			{
				toReturn = new CBMACTHDeviceProps();
				(toReturn as CBMACTHDeviceProps).ID = index;
				//Sets location ID for this object.
				this.SetLocationID(ref toReturn);
			}
			return toReturn as CBMACTHDeviceProps;
		}
		/// <summary>
		/// CT2DevicePropsCount.
		/// </summary>
		public uint CT2DevicePropsCount
		{
			get { return _CT2DevicePropsCount; }
			set { _CT2DevicePropsCount = value; }
		}
		/// <summary>
		/// Returns a reference to a taged device object, if index is out of range return null
		/// </summary>
		/// <param name="index">Index of locally stored CT2DeviceProps</param>
		/// <returns>CT2DeviceProps object for given inde, or null.</returns>
		public CBMA360DeviceProps GetCT2DeviceProps ( UInt16 index )
		{
			object toReturn = null;
			// Same rule as GetMicrophone, with CT2DevicePropsCount as the bound.
			if (index < _CT2DevicePropsCount)
			{
				toReturn = new CBMA360DeviceProps();
				(toReturn as CBMA360DeviceProps).ID = index;
				//Sets location ID for this object.
				this.SetLocationID(ref toReturn);
			}
			return toReturn as CBMA360DeviceProps;
		}
		/// <summary>
		/// Dialog360MicDevicePropsCount.
		/// </summary>
		public uint Dialog360MicDevicePropsCount
		{
			get { return _Dialog360MicDevicePropsCount; }
			set { _Dialog360MicDevicePropsCount = value; }
		}
		/// <summary>
		/// Returns a reference to a taged device object, if index is out of range return null
		/// </summary>
		/// <param name="index">Index of locally stored Dialog360MicDeviceProps</param>
		/// <returns>Dialog360MicDeviceProps object for given inde, or null.</returns>
		public CDialog360MicDeviceProps GetDialog360MicDeviceProps ( UInt16 index )
		{
			object toReturn = null;
			// Same rule as GetMicrophone, with Dialog360MicDevicePropsCount as the bound.
			if (index < _Dialog360MicDevicePropsCount)
			{
				toReturn = new CDialog360MicDeviceProps();
				(toReturn as CDialog360MicDeviceProps).ID = index;
				//Sets location ID for this object.
				this.SetLocationID(ref toReturn);
			}
			return toReturn as CDialog360MicDeviceProps;
		}
		#endregion
		#region Protected Members.
		//! Set Location ID.

		CTimp128VTDeviceProps _Timp128VTDeviceProps = new CTimp128VTDeviceProps();

		/// <summary>
		/// The DMS form of this device's properties; SetLocationID gives it the device's location
		/// node and its channels their nodes below it.
		/// </summary>
		public CTimp128VTDeviceProps Timp128VTDeviceProps
		{
			get { return _Timp128VTDeviceProps; }
			set { _Timp128VTDeviceProps = value; }
		}

		public void SetLocationID( ref object obj)
		{
			// The DMS form of the device's properties gives the node its ObjectID.
			if (obj is CTimp128VTDeviceProps) { _TimpDeviceProps.ObjectID = ((CTimp128VTDeviceProps)obj).ObjectID; }
			//Populate ID information.
			DmsProtocol_V1.CIDNode parentNode = new CIDNode();
			// The parent node is rebuilt from the current _TimpDeviceProps on every call, so
			// objects handed out after TimpDeviceProps is replaced or its ObjectID changes carry
			// the new ID, while objects handed out earlier keep the old one. With null stored in
			// _TimpDeviceProps this line throws, so every in-range Get call and every read of
			// TimpDeviceProps fails.
			parentNode.ObjectID = _TimpDeviceProps.ObjectID;
			// Type tag for the parent node; the trailing note gives the same value in decimal.
			// Whatever it stands for, it is the same for every object this unit hands out.
			parentNode.Type = 0x00EA72;//60018;
			// The path has exactly one node, the unit itself. A new array is made on each call, so
			// objects tagged by different calls never share an array, while the unit's LocationID
			// and the object tagged in the same call both receive this one.
			DmsProtocol_V1.CIDNode[] IDNode = new CIDNode[1];
			IDNode[0] = parentNode;

			// This writes into the unit's own LocationID on every call, even when a child object
			// is being tagged, so a Get call also changes TimpDeviceProps.LocationID.
			this._TimpDeviceProps.LocationID.VersionNumber = 1;
			this._TimpDeviceProps.LocationID.IDNode = IDNode;
			C1Packet.SPayload payload;
			// The payload is built only after VersionNumber and IDNode are set above, so the
			// length read next covers the new node list. Moving these lines earlier would store a
			// size from the previous contents.
			this._TimpDeviceProps.LocationID.GetPayloadData(out payload);
			// TotalSize has to follow the node list. With one node it is whatever length
			// GetPayloadData reports for that single-node layout.
			this._TimpDeviceProps.LocationID.TotalSize = payload.Header.PayloadLength;
			if (obj is CTimp128VTDeviceProps) { ((CTimp128VTDeviceProps)obj).SetLocationNodes(IDNode, false); }
			// The first branch whose type test passes wins. If one of these types derives from
			// another, it must be listed before its base or it takes the base branch. A type that
			// matches no branch returns from here with no location set and no error.
			if (obj is CMicrophone)
			{
				(obj as CMicrophone).SetLocationNodes(IDNode, true);
			}
			else if (obj is COutput)
			{
				(obj as COutput).SetLocationNodes(IDNode, true);
			}
			else if (obj is CTelcoReceive)
			{
				(obj as CTelcoReceive).SetLocationNodes(IDNode, true);
			}
			else if (obj is CTelcoTransmit)
			{
				(obj as CTelcoTransmit).SetLocationNodes(IDNode, true);
			}
			else if (obj is CVoipTransmit)
			{
				(obj as CVoipTransmit).SetLocationNodes(IDNode, true);
			}
			else if (obj is CUsbTransmit)
			{
				(obj as CUsbTransmit).SetLocationNodes(IDNode, true);
			}
			else if (obj is CProcBlock)
			{
				(obj as CProcBlock).SetLocationNodes(IDNode, true);
			}
			else if (obj is CFader)
			{
				(obj as CFader).SetLocationNodes(IDNode, true);
			}
			else if (obj is CUsbReceive)
			{
				(obj as CUsbReceive).SetLocationNodes(IDNode, true);
			}
			else if (obj is CVoipReceive)
			{
				(obj as CVoipReceive).SetLocationNodes(IDNode, true);
			}
			else if (obj is CGPIOPin)
			{
				(obj as CGPIOPin).SetLocationNodes(IDNode, true);
			}
			else if (obj is CTimpDeviceProps)
			{
				(obj as CTimpDeviceProps).SetLocationNodes(IDNode, true);
			}
			else if (obj is CVoipBase)
			{
				(obj as CVoipBase).SetLocationNodes(IDNode, true);
			}
			else if (obj is CTelcoConfig)
			{
				(obj as CTelcoConfig).SetLocationNodes(IDNode, true);
			}
			else if (obj is CBMA2DeviceProps)
			{
				(obj as CBMA2DeviceProps).SetLocationNodes(IDNode, true);
			}
			else if (obj is COutputRefCustomProps)
			{
				(obj as COutputRefCustomProps).SetLocationNodes(IDNode, true);
			}
			else if (obj is COutputRefProps)
			{
				(obj as COutputRefProps).SetLocationNodes(IDNode, true);
			}
			else if (obj is CD20DeviceProps)
			{
				(obj as CD20DeviceProps).SetLocationNodes(IDNode, true);
			}
			else if (obj is CUSBExpanderDeviceProps)
			{
				(obj as CUSBExpanderDeviceProps).SetLocationNodes(IDNode, true);
			}
			else if (obj is CGPIOExpanderDeviceProps)
			{
				(obj as CGPIOExpanderDeviceProps).SetLocationNodes(IDNode, true);
			}
			else if (obj is CBMACTDeviceProps)
			{
				(obj as CBMACTDeviceProps).SetLocationNodes(IDNode, true);
			}
			else if (obj is CBluetoothDeviceProps)
			{
				(obj as CBluetoothDeviceProps).SetLocationNodes(IDNode, true);
			}
			else if (obj is CMixerBlock)
			{
				(obj as CMixerBlock).SetLocationNodes(IDNode, true);
			}
			else if (obj is CBMACTHDeviceProps)
			{
				(obj as CBMACTHDeviceProps).SetLocationNodes(IDNode, true);
			}
			else if (obj is CBMA360DeviceProps)
			{
				(obj as CBMA360DeviceProps).SetLocationNodes(IDNode, true);
			}
			else if (obj is CDialog360MicDeviceProps)
			{
				(obj as CDialog360MicDeviceProps).SetLocationNodes(IDNode, true);
			}
		}
		#endregion
	}
	/// @}
}
