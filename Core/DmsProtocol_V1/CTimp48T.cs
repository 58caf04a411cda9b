/*
 * Models one device as a set of addressable sub-objects. For each kind of sub-object it keeps a
 * count, and a getter builds a fresh object of that kind with ID set to the requested index, then
 * hands it to SetLocationID to receive its location nodes. SetLocationID rebuilds the device's own
 * LocationID from the ObjectID held in _TimpDeviceProps each time it runs, then passes that
 * one-node path to the object's SetLocationNodes. The counts start at zero and callers fill them
 * in; the GPIO pin and telco config counts are fixed at 4 and 1. The ObjectID must be set before
 * channel objects are fetched, because every node carries it; it is set either by passing the
 * CTimp48TDeviceProps to SetLocationID or through the TimpDeviceProps setter.
 */
using PelreTix;
using static PelreTix.C1Packet;
using System;

namespace DmsProtocol_V1
{
	/// <summary>
	/// The constructor sets no count, so until a caller assigns them, each count-based getter
	/// returns null for every index.
	/// </summary>
	public class CTimp48T : IRTimpDevice
	{
		public CTimp48T()
		{
		}
		~CTimp48T()
		{
		}
		/// <summary>
		/// This is the upper bound for GetMicrophone. The getters compare a UInt16 index against
		/// this uint, so count values above 65535 can never be reached by an index.
		/// </summary>
		public uint MicrophoneCount
		{
			get { return _MicrophoneCount; }
			set {  _MicrophoneCount = value; }
		}
		/// <summary>
		/// With MicrophoneCount 4, GetMicrophone(3) returns a new microphone with ID 3 and its
		/// location nodes set, while GetMicrophone(4) skips the block and returns null. Each call
		/// builds a separate object, so two calls with the same index give two instances. Every Get
		/// method below follows the same pattern.
		/// </summary>
		public CMicrophone GetMicrophone(UInt16 index)
		{
			object obj = null;
			if (index < _MicrophoneCount)
			{
				obj = new CMicrophone();
				((CMicrophone)obj).ID = index;
				SetLocationID(ref obj);
			}
			// When the index is out of range, obj stays null and the as cast turns that into a
			// null result rather than throwing.
			return obj as CMicrophone;
		}
		public uint OutputCount
		{
			get { return _OutputCount; }
			set {  _OutputCount = value; }
		}
		public COutput GetOutput(UInt16 index)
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
		public uint TelcoReceiveCount
		{
			get { return _TelcoReceiveCount; }
			set {  _TelcoReceiveCount = value; }
		}
		public CTelcoReceive GetTelcoReceive(UInt16 index)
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
			get { return _TelcoTransmitCount; }
			set {  _TelcoTransmitCount = value; }
		}
		public CTelcoTransmit GetTelcoTransmit(UInt16 index)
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
		public uint UsbTransmitCount
		{
			get { return _UsbTransmitCount; }
			set {  _UsbTransmitCount = value; }
		}
		public CUsbTransmit GetUsbTransmit(UInt16 index)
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
		public uint ProcBlockCount
		{
			get { return _ProcBlockCount; }
			set {  _ProcBlockCount = value; }
		}
		public CProcBlock GetProcBlock(UInt16 index)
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
		public uint FaderCount
		{
			get { return _FaderCount; }
			set {  _FaderCount = value; }
		}
		public CFader GetFader(UInt16 index)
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
		public uint UsbReceiveCount
		{
			get { return _UsbReceiveCount; }
			set {  _UsbReceiveCount = value; }
		}
		public CUsbReceive GetUsbReceive(UInt16 index)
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
		public uint SpeakerOutputCount
		{
			get { return _SpeakerOutputCount; }
			set {  _SpeakerOutputCount = value; }
		}
		public CSpeakerOutput GetSpeakerOutput(UInt16 index)
		{
			object obj = null;
			if (index < _SpeakerOutputCount)
			{
				obj = new CSpeakerOutput();
				((CSpeakerOutput)obj).ID = index;
				SetLocationID(ref obj);
			}
			return obj as CSpeakerOutput;
		}
		/// <summary>
		/// Fixed at 4 with no setter, matching the literal bound in GetGPIOPin; changing one means
		/// changing the other.
		/// </summary>
		public uint GPIOPinCount
		{
			get { return	4 ;}
		}
		public CGPIOPin GetGPIOPin(UInt16 index)
		{
			object obj = null;
			if (index < 4)
			{
				obj = new CGPIOPin();
				((CGPIOPin)obj).ID = index;
				SetLocationID(ref obj);
			}
			return obj as CGPIOPin;
		}
		/// <summary>
		/// Runs the stored properties object through SetLocationID before returning it. Because as
		/// needs a reference type, temp points to the field's own object, so the caller gets that
		/// same instance with a freshly built LocationID and location nodes.
		/// </summary>
		public CTimpDeviceProps TimpDeviceProps
		{
			get
			{
				object temp = _TimpDeviceProps; 
				SetLocationID(ref temp);
				return temp as CTimpDeviceProps;
			}
			// Replacing this object changes the ObjectID that every later SetLocationID call puts
			// into its node. Those calls read ObjectID from it without a null check, so a null
			// value would make them fail.
			set { _TimpDeviceProps = value; }
		}
		/// <summary>
		/// Fixed at 1, so GetTelcoConfig only answers index 0.
		/// </summary>
		public uint TelcoConfigCount
		{
			get { return	1 ;}
		}
		public CTelcoConfig GetTelcoConfig(UInt16 index)
		{
			object obj = null;
			if (index < 1)
			{
				obj = new CTelcoConfig();
				((CTelcoConfig)obj).ID = index;
				SetLocationID(ref obj);
			}
			return obj as CTelcoConfig;
		}
		public uint BeamForm2DevicePropsCount
		{
			get { return _BeamForm2DevicePropsCount; }
			set {  _BeamForm2DevicePropsCount = value; }
		}
		public CBMA2DeviceProps GetBeamForm2DeviceProps(UInt16 index)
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
		public uint OutputRefCustomPropsCount
		{
			get { return _OutputRefCustomPropsCount; }
			set {  _OutputRefCustomPropsCount = value; }
		}
		public COutputRefCustomProps GetOutputRefCustomProps(UInt16 index)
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
			get { return _OutputRefPropsCount; }
			set {  _OutputRefPropsCount = value; }
		}
		public COutputRefProps GetOutputRefProps(UInt16 index)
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
			get { return _Dialog20DevicePropsCount; }
			set {  _Dialog20DevicePropsCount = value; }
		}
		public CD20DeviceProps GetDialog20DeviceProps(UInt16 index)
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
			get { return _CP2USBExpanderDevicePropsCount; }
			set {  _CP2USBExpanderDevicePropsCount = value; }
		}
		public CUSBExpanderDeviceProps GetCP2USBExpanderDeviceProps(UInt16 index)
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
			get { return _CP2GPIOExpanderDevicePropsCount; }
			set {  _CP2GPIOExpanderDevicePropsCount = value; }
		}
		public CGPIOExpanderDeviceProps GetCP2GPIOExpanderDeviceProps(UInt16 index)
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
			get { return _CTBeamForm2DevicePropsCount; }
			set {  _CTBeamForm2DevicePropsCount = value; }
		}
		public CBMACTDeviceProps GetCTBeamForm2DeviceProps(UInt16 index)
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
			get { return _BluetoothDevicePropsCount; }
			set {  _BluetoothDevicePropsCount = value; }
		}
		public CBluetoothDeviceProps GetBluetoothDeviceProps(UInt16 index)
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
			get { return _MixerBlockCount; }
			set {  _MixerBlockCount = value; }
		}
		public CMixerBlock GetMixerBlock(UInt16 index)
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
			get { return _CTHBeamForm2DevicePropsCount; }
			set {  _CTHBeamForm2DevicePropsCount = value; }
		}
		public CBMACTHDeviceProps GetCTHBeamForm2DeviceProps(UInt16 index)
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
			get { return _CT2DevicePropsCount; }
			set {  _CT2DevicePropsCount = value; }
		}
		public CBMA360DeviceProps GetCT2DeviceProps(UInt16 index)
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
			get { return _Dialog360MicDevicePropsCount; }
			set {  _Dialog360MicDevicePropsCount = value; }
		}
		public CDialog360MicDeviceProps GetDialog360MicDeviceProps(UInt16 index)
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

		/// <summary>
		/// Held separately from _TimpDeviceProps. Its getter does not call SetLocationID, so its
		/// ObjectID reaches the location path only when this object is itself passed to
		/// SetLocationID.
		/// </summary>
		CTimp48TDeviceProps _Timp48TDeviceProps = new CTimp48TDeviceProps();

		/// <summary>
		/// The DMS form of this device's properties; SetLocationID gives it the device's location
		/// node and its channels their nodes below it.
		/// </summary>
		public CTimp48TDeviceProps Timp48TDeviceProps
		{
			get { return _Timp48TDeviceProps; }
			set { _Timp48TDeviceProps = value; }
		}

		/// <summary>
		/// Builds the device's one-node location path and attaches it to obj. Each call rebuilds
		/// _TimpDeviceProps.LocationID in place, so the path reflects the ObjectID held at call
		/// time. For CTimp48TDeviceProps it calls SetLocationNodes with false and still runs on
		/// through the type checks below. Every other listed type gets true, and the method returns
		/// at its first match. A null obj, or one of none of these types, only rebuilds LocationID.
		/// </summary>
		public void SetLocationID(ref object obj)
		{
			// The DMS form of the device's properties gives the node its ObjectID.
			if (obj is CTimp48TDeviceProps) { _TimpDeviceProps.ObjectID = ((CTimp48TDeviceProps)obj).ObjectID; }
			// A single node holds the device's ObjectID and the type code 60011. The same array
			// instance is both stored in LocationID and passed to each SetLocationNodes call
			// below.
			CIDNode _CIDNode_ = new CIDNode();
			_CIDNode_.ObjectID = _TimpDeviceProps.ObjectID;
			_CIDNode_.Type = 60011;
			CIDNode[] Temp = { _CIDNode_ };
			// TotalSize is read from the payload header that GetPayloadData fills from this
			// LocationID, so the version and node array have to be in place first.
			_TimpDeviceProps.LocationID.VersionNumber = 1;
			_TimpDeviceProps.LocationID.IDNode = Temp;
			C1Packet.SPayload SPayload;
			_TimpDeviceProps.LocationID.GetPayloadData(out SPayload);
			_TimpDeviceProps.LocationID.TotalSize = SPayload.Header.PayloadLength;
			// Runs after LocationID is rebuilt, so the properties object receives a node array
			// that already carries the ObjectID copied from it above.
			if (obj is CTimp48TDeviceProps) { ((CTimp48TDeviceProps)obj).SetLocationNodes(Temp, false); }
			// Each branch downcasts and returns, so the order of checks matters only if one object
			// matches two of these types; the first match wins.
			if (obj is CMicrophone)
			{
				((CMicrophone)obj).SetLocationNodes(Temp, true);
				return;
			}
			if (obj is COutput)
			{
				((COutput)obj).SetLocationNodes(Temp, true);
				return;
			}
			if (obj is CTelcoReceive)
			{
				((CTelcoReceive)obj).SetLocationNodes(Temp, true);
				return;
			}
			if (obj is CTelcoTransmit)
			{
				((CTelcoTransmit)obj).SetLocationNodes(Temp, true);
				return;
			}
			if (obj is CUsbTransmit)
			{
				((CUsbTransmit)obj).SetLocationNodes(Temp, true);
				return;
			}
			if (obj is CProcBlock)
			{
				((CProcBlock)obj).SetLocationNodes(Temp, true);
				return;
			}
			if (obj is CFader)
			{
				((CFader)obj).SetLocationNodes(Temp, true);
				return;
			}
			if (obj is CUsbReceive)
			{
				((CUsbReceive)obj).SetLocationNodes(Temp, true);
				return;
			}
			if (obj is CSpeakerOutput)
			{
				((CSpeakerOutput)obj).SetLocationNodes(Temp, true);
				return;
			}
			if (obj is CGPIOPin)
			{
				((CGPIOPin)obj).SetLocationNodes(Temp, true);
				return;
			}
			// Reached from the TimpDeviceProps getter, which passes the field's own object, so
			// that object receives a path built from its own ObjectID.
			if (obj is CTimpDeviceProps)
			{
				((CTimpDeviceProps)obj).SetLocationNodes(Temp, true);
				return;
			}
			if (obj is CTelcoConfig)
			{
				((CTelcoConfig)obj).SetLocationNodes(Temp, true);
				return;
			}
			if (obj is CBMA2DeviceProps)
			{
				((CBMA2DeviceProps)obj).SetLocationNodes(Temp, true);
				return;
			}
			if (obj is COutputRefCustomProps)
			{
				((COutputRefCustomProps)obj).SetLocationNodes(Temp, true);
				return;
			}
			if (obj is COutputRefProps)
			{
				((COutputRefProps)obj).SetLocationNodes(Temp, true);
				return;
			}
			if (obj is CD20DeviceProps)
			{
				((CD20DeviceProps)obj).SetLocationNodes(Temp, true);
				return;
			}
			if (obj is CUSBExpanderDeviceProps)
			{
				((CUSBExpanderDeviceProps)obj).SetLocationNodes(Temp, true);
				return;
			}
			if (obj is CGPIOExpanderDeviceProps)
			{
				((CGPIOExpanderDeviceProps)obj).SetLocationNodes(Temp, true);
				return;
			}
			if (obj is CBMACTDeviceProps)
			{
				((CBMACTDeviceProps)obj).SetLocationNodes(Temp, true);
				return;
			}
			if (obj is CBluetoothDeviceProps)
			{
				((CBluetoothDeviceProps)obj).SetLocationNodes(Temp, true);
				return;
			}
			if (obj is CMixerBlock)
			{
				((CMixerBlock)obj).SetLocationNodes(Temp, true);
				return;
			}
			if (obj is CBMACTHDeviceProps)
			{
				((CBMACTHDeviceProps)obj).SetLocationNodes(Temp, true);
				return;
			}
			if (obj is CBMA360DeviceProps)
			{
				((CBMA360DeviceProps)obj).SetLocationNodes(Temp, true);
				return;
			}
			// This is the last case in the chain, so no return is needed; the method ends here
			// either way.
			if (obj is CDialog360MicDeviceProps)
			{
				((CDialog360MicDeviceProps)obj).SetLocationNodes(Temp, true);
			}
		}
		/// <summary>
		/// Backing fields for the counts. They start at zero until the setters are used, and no
		/// setter checks its value against anything.
		/// </summary>
		private uint _MicrophoneCount;
		private uint _OutputCount;
		private uint _TelcoReceiveCount;
		private uint _TelcoTransmitCount;
		private uint _UsbTransmitCount;
		private uint _ProcBlockCount;
		private uint _FaderCount;
		private uint _UsbReceiveCount;
		private uint _SpeakerOutputCount;
		/// <summary>
		/// Created at construction so SetLocationID can read ObjectID and LocationID right away.
		/// Its ObjectID is the one every location node carries.
		/// </summary>
		private CTimpDeviceProps _TimpDeviceProps = new CTimpDeviceProps();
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
	}
}
