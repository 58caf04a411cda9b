/*
 * Models one device as a set of channels and property blocks, each counted by a settable count and
 * built on demand by an indexed getter. Every getter checks the index against its count, makes a
 * new object with the index as its ID, and passes it through SetLocationID. SetLocationID rebuilds
 * the device's LocationID in the shared _TimpDeviceProps from that object's ObjectID, then gives
 * the object the same one-node path. The device's ObjectID should therefore be set first, through
 * the TimpDeviceProps setter or by passing the Timp48V props to SetLocationID. Until then,
 * children get the ObjectID of a freshly constructed CTimpDeviceProps.
 */
using PelreTix;
namespace DmsProtocol_V1;

using System;

public class CTimp48V : IRTimpDevice
{
	/// <summary>
	/// Each count field below starts at 0, so its matching getter returns null for every index
	/// until a caller sets the count through the property.
	/// </summary>
	private uint _MicrophoneCount;

	private uint _OutputCount;

	private uint _VoipTransmitCount;

	private uint _UsbTransmitCount;

	private uint _ProcBlockCount;

	private uint _FaderCount;

	private uint _UsbReceiveCount;

	private uint _VoipReceiveCount;

	private uint _SpeakerOutputCount;

	/// <summary>
	/// Shared by every SetLocationID call: its ObjectID becomes the single location node for all
	/// children, and its LocationID is rewritten on each call.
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

	~CTimp48V()
	{
	}

	/// <summary>
	/// Sets only the bound used by GetMicrophone; no microphone objects are created or dropped when
	/// it changes.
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
	/// Builds a new microphone on each call; nothing is cached. With MicrophoneCount = 3, index 2
	/// gives a microphone with ID 2, and index 3 gives null.
	/// </summary>
	public CMicrophone GetMicrophone(ushort index)
	{
		object obj = null;
		// The ushort index is widened to uint for the compare, so any count above 65535 lets every
		// index through.
		if (index < _MicrophoneCount)
		{
			obj = new CMicrophone();
			((CMicrophone)obj).ID = (ushort)(index & 0xFFFF);
			// Passed by ref as object because SetLocationID takes an object and picks the
			// SetLocationNodes overload by runtime type.
			SetLocationID(ref obj);
		}
		// obj is either null or a CMicrophone here, so the as-cast returns exactly what was built.
		return obj as CMicrophone;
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
	/// Same pattern as GetMicrophone, bounded by OutputCount; the early return inside the branch
	/// gives the same result as the final one.
	/// </summary>
	public COutput GetOutput(ushort index)
	{
		object obj = null;
		if (index < _OutputCount)
		{
			obj = new COutput();
			((COutput)obj).ID = (ushort)(index & 0xFFFF);
			SetLocationID(ref obj);
			return obj as COutput;
		}
		return obj as COutput;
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
	/// Returns null when index is not below VoipTransmitCount, otherwise a fresh object whose ID is
	/// the index and whose location is set.
	/// </summary>
	public CVoipTransmit GetVoipTransmit(ushort index)
	{
		object obj = null;
		if (index < _VoipTransmitCount)
		{
			obj = new CVoipTransmit();
			((CVoipTransmit)obj).ID = (ushort)(index & 0xFFFF);
			SetLocationID(ref obj);
		}
		return obj as CVoipTransmit;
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
	/// Bounded by UsbTransmitCount; each call rewrites the shared device LocationID as a side
	/// effect of SetLocationID.
	/// </summary>
	public CUsbTransmit GetUsbTransmit(ushort index)
	{
		object obj = null;
		if (index < _UsbTransmitCount)
		{
			obj = new CUsbTransmit();
			((CUsbTransmit)obj).ID = (ushort)(index & 0xFFFF);
			SetLocationID(ref obj);
		}
		return obj as CUsbTransmit;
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
	/// Bounded by ProcBlockCount; with the count still 0, every index returns null.
	/// </summary>
	public CProcBlock GetProcBlock(ushort index)
	{
		object obj = null;
		if (index < _ProcBlockCount)
		{
			obj = new CProcBlock();
			((CProcBlock)obj).ID = (ushort)(index & 0xFFFF);
			SetLocationID(ref obj);
		}
		return obj as CProcBlock;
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

	public CFader GetFader(ushort index)
	{
		object obj = null;
		if (index < _FaderCount)
		{
			obj = new CFader();
			((CFader)obj).ID = (ushort)(index & 0xFFFF);
			SetLocationID(ref obj);
		}
		return obj as CFader;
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
	/// Bounded by UsbReceiveCount, with the same null-on-out-of-range rule as the other getters.
	/// </summary>
	public CUsbReceive GetUsbReceive(ushort index)
	{
		object obj = null;
		if (index < _UsbReceiveCount)
		{
			obj = new CUsbReceive();
			((CUsbReceive)obj).ID = (ushort)(index & 0xFFFF);
			SetLocationID(ref obj);
		}
		return obj as CUsbReceive;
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

	public CVoipReceive GetVoipReceive(ushort index)
	{
		object obj = null;
		if (index < _VoipReceiveCount)
		{
			obj = new CVoipReceive();
			((CVoipReceive)obj).ID = (ushort)(index & 0xFFFF);
			SetLocationID(ref obj);
		}
		return obj as CVoipReceive;
	}

	public uint SpeakerOutputCount
	{
		get
		{
			return _SpeakerOutputCount;
		}
		set
		{
			_SpeakerOutputCount = value;
		}
	}

	public CSpeakerOutput GetSpeakerOutput(ushort index)
	{
		object obj = null;
		if (index < _SpeakerOutputCount)
		{
			obj = new CSpeakerOutput();
			((CSpeakerOutput)obj).ID = (ushort)(index & 0xFFFF);
			SetLocationID(ref obj);
		}
		return obj as CSpeakerOutput;
	}

	/// <summary>
	/// Fixed at 4 with no setter, unlike the stored counts above.
	/// </summary>
	public uint GPIOPinCount => 4u;

	public CGPIOPin GetGPIOPin(ushort index)
	{
		object obj = null;
		// Uses the literal 4 rather than GPIOPinCount, so both must be changed together: indices 0
		// to 3 give pins and 4 gives null.
		if (index < 4)
		{
			obj = new CGPIOPin();
			((CGPIOPin)obj).ID = (ushort)(index & 0xFFFF);
			SetLocationID(ref obj);
		}
		return obj as CGPIOPin;
	}

	/// <summary>
	/// Each get passes the stored object itself to SetLocationID, which rebuilds its LocationID
	/// from its own ObjectID and then gives it location nodes. Reading the property therefore
	/// changes the object it returns.
	/// </summary>
	public CTimpDeviceProps TimpDeviceProps
	{
		get
		{
			object obj = _TimpDeviceProps;
			SetLocationID(ref obj);
			return obj as CTimpDeviceProps;
		}
		set
		{
			// Replacing this object changes the ObjectID that every later getter uses for its
			// location node.
			_TimpDeviceProps = value;
		}
	}

	/// <summary>
	/// Fixed at 1, so GetVoipBase accepts only index 0.
	/// </summary>
	public uint VoipBaseCount => 1u;

	public CVoipBase GetVoipBase(ushort index)
	{
		object obj = null;
		if (index < 1)
		{
			obj = new CVoipBase();
			((CVoipBase)obj).ID = (ushort)(index & 0xFFFF);
			SetLocationID(ref obj);
		}
		return obj as CVoipBase;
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
	/// Returns a CBMA2DeviceProps bounded by BeamForm2DevicePropsCount; the property name and the
	/// returned type differ.
	/// </summary>
	public CBMA2DeviceProps GetBeamForm2DeviceProps(ushort index)
	{
		object obj = null;
		if (index < _BeamForm2DevicePropsCount)
		{
			obj = new CBMA2DeviceProps();
			((CBMA2DeviceProps)obj).ID = (ushort)(index & 0xFFFF);
			SetLocationID(ref obj);
		}
		return obj as CBMA2DeviceProps;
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

	public COutputRefCustomProps GetOutputRefCustomProps(ushort index)
	{
		object obj = null;
		if (index < _OutputRefCustomPropsCount)
		{
			obj = new COutputRefCustomProps();
			((COutputRefCustomProps)obj).ID = (ushort)(index & 0xFFFF);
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

	public COutputRefProps GetOutputRefProps(ushort index)
	{
		object obj = null;
		if (index < _OutputRefPropsCount)
		{
			obj = new COutputRefProps();
			((COutputRefProps)obj).ID = (ushort)(index & 0xFFFF);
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
	/// Returns CD20DeviceProps, bounded by Dialog20DevicePropsCount.
	/// </summary>
	public CD20DeviceProps GetDialog20DeviceProps(ushort index)
	{
		object obj = null;
		if (index < _Dialog20DevicePropsCount)
		{
			obj = new CD20DeviceProps();
			((CD20DeviceProps)obj).ID = (ushort)(index & 0xFFFF);
			SetLocationID(ref obj);
		}
		return obj as CD20DeviceProps;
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
	/// Returns CUSBExpanderDeviceProps, bounded by CP2USBExpanderDevicePropsCount.
	/// </summary>
	public CUSBExpanderDeviceProps GetCP2USBExpanderDeviceProps(ushort index)
	{
		object obj = null;
		if (index < _CP2USBExpanderDevicePropsCount)
		{
			obj = new CUSBExpanderDeviceProps();
			((CUSBExpanderDeviceProps)obj).ID = (ushort)(index & 0xFFFF);
			SetLocationID(ref obj);
		}
		return obj as CUSBExpanderDeviceProps;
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

	public CGPIOExpanderDeviceProps GetCP2GPIOExpanderDeviceProps(ushort index)
	{
		object obj = null;
		if (index < _CP2GPIOExpanderDevicePropsCount)
		{
			obj = new CGPIOExpanderDeviceProps();
			((CGPIOExpanderDeviceProps)obj).ID = (ushort)(index & 0xFFFF);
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
	/// Returns CBMACTDeviceProps, bounded by CTBeamForm2DevicePropsCount.
	/// </summary>
	public CBMACTDeviceProps GetCTBeamForm2DeviceProps(ushort index)
	{
		object obj = null;
		if (index < _CTBeamForm2DevicePropsCount)
		{
			obj = new CBMACTDeviceProps();
			((CBMACTDeviceProps)obj).ID = (ushort)(index & 0xFFFF);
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

	public CBluetoothDeviceProps GetBluetoothDeviceProps(ushort index)
	{
		object obj = null;
		if (index < _BluetoothDevicePropsCount)
		{
			obj = new CBluetoothDeviceProps();
			((CBluetoothDeviceProps)obj).ID = (ushort)(index & 0xFFFF);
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

	public CMixerBlock GetMixerBlock(ushort index)
	{
		object obj = null;
		if (index < _MixerBlockCount)
		{
			obj = new CMixerBlock();
			((CMixerBlock)obj).ID = (ushort)(index & 0xFFFF);
			SetLocationID(ref obj);
		}
		return obj as CMixerBlock;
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
	/// Returns CBMACTHDeviceProps, bounded by CTHBeamForm2DevicePropsCount.
	/// </summary>
	public CBMACTHDeviceProps GetCTHBeamForm2DeviceProps(ushort index)
	{
		object obj = null;
		if (index < _CTHBeamForm2DevicePropsCount)
		{
			obj = new CBMACTHDeviceProps();
			((CBMACTHDeviceProps)obj).ID = (ushort)(index & 0xFFFF);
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
	/// Returns CBMA360DeviceProps although the count and method are named CT2.
	/// </summary>
	public CBMA360DeviceProps GetCT2DeviceProps(ushort index)
	{
		object obj = null;
		if (index < _CT2DevicePropsCount)
		{
			obj = new CBMA360DeviceProps();
			((CBMA360DeviceProps)obj).ID = (ushort)(index & 0xFFFF);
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
	/// Last of the indexed getters, bounded by Dialog360MicDevicePropsCount.
	/// </summary>
	public CDialog360MicDeviceProps GetDialog360MicDeviceProps(ushort index)
	{
		object obj = null;
		if (index < _Dialog360MicDevicePropsCount)
		{
			obj = new CDialog360MicDeviceProps();
			((CDialog360MicDeviceProps)obj).ID = (ushort)(index & 0xFFFF);
			SetLocationID(ref obj);
		}
		return obj as CDialog360MicDeviceProps;
	}

	/// <summary>
	/// Unlike TimpDeviceProps, this object is returned by its getter without passing through
	/// SetLocationID.
	/// </summary>
	CTimp48VDeviceProps _Timp48VDeviceProps = new CTimp48VDeviceProps();

	/// <summary>
	/// The DMS form of this device's properties; SetLocationID gives it the device's location
	/// node and its channels their nodes below it.
	/// </summary>
	public CTimp48VDeviceProps Timp48VDeviceProps
	{
		get { return _Timp48VDeviceProps; }
		set { _Timp48VDeviceProps = value; }
	}

	/// <summary>
	/// Takes object by ref, but it never assigns obj, so the caller's reference is unchanged. Types
	/// not named below still update the shared LocationID but get no nodes.
	/// </summary>
	public void SetLocationID(ref object obj)
	{
		// The DMS form of the device's properties gives the node its ObjectID.
		if (obj is CTimp48VDeviceProps) { _TimpDeviceProps.ObjectID = ((CTimp48VDeviceProps)obj).ObjectID; }
		// The path has a single node, the device itself, so each child's location is one level
		// under the device.
		CIDNode[] locationNodes = new CIDNode[1]
		{
			new CIDNode
			{
				ObjectID = _TimpDeviceProps.ObjectID,
				Type = 60014u
			}
		};
		// Written before IDNode so the payload built below reflects both the version and the new
		// node list.
		_TimpDeviceProps.LocationID.VersionNumber = 1;
		_TimpDeviceProps.LocationID.IDNode = locationNodes;
		C1Packet.SPayload payload;
		// Serializes the LocationID just built, and TotalSize is taken from that payload's header
		// length. TotalSize is recomputed on every call, so it stays in step with IDNode.
		_TimpDeviceProps.LocationID.GetPayloadData(out payload);
		_TimpDeviceProps.LocationID.TotalSize = payload.Header.PayloadLength;
		// Passes false, unlike the child branches below, which pass true. This call is separate
		// from the else-if chain, so it runs before that chain is tested.
		if (obj is CTimp48VDeviceProps) { ((CTimp48VDeviceProps)obj).SetLocationNodes(locationNodes, false); }
		// The chain is tested in order and stops at the first type match, so only one
		// SetLocationNodes call from it runs for any object.
		if (obj is CMicrophone)
		{
			((CMicrophone)obj).SetLocationNodes(locationNodes, true);
		}
		else if (obj is COutput)
		{
			((COutput)obj).SetLocationNodes(locationNodes, true);
		}
		else if (obj is CVoipTransmit)
		{
			((CVoipTransmit)obj).SetLocationNodes(locationNodes, true);
		}
		else if (obj is CUsbTransmit)
		{
			((CUsbTransmit)obj).SetLocationNodes(locationNodes, true);
		}
		else if (obj is CProcBlock)
		{
			((CProcBlock)obj).SetLocationNodes(locationNodes, true);
		}
		else if (obj is CFader)
		{
			((CFader)obj).SetLocationNodes(locationNodes, true);
		}
		else if (obj is CUsbReceive)
		{
			((CUsbReceive)obj).SetLocationNodes(locationNodes, true);
		}
		else if (obj is CVoipReceive)
		{
			((CVoipReceive)obj).SetLocationNodes(locationNodes, true);
		}
		else if (obj is CSpeakerOutput)
		{
			((CSpeakerOutput)obj).SetLocationNodes(locationNodes, true);
		}
		else if (obj is CGPIOPin)
		{
			((CGPIOPin)obj).SetLocationNodes(locationNodes, true);
		}
		else if (obj is CTimpDeviceProps)
		{
			((CTimpDeviceProps)obj).SetLocationNodes(locationNodes, true);
		}
		else if (obj is CVoipBase)
		{
			((CVoipBase)obj).SetLocationNodes(locationNodes, true);
		}
		else if (obj is CBMA2DeviceProps)
		{
			((CBMA2DeviceProps)obj).SetLocationNodes(locationNodes, true);
		}
		else if (obj is COutputRefCustomProps)
		{
			((COutputRefCustomProps)obj).SetLocationNodes(locationNodes, true);
		}
		else if (obj is COutputRefProps)
		{
			((COutputRefProps)obj).SetLocationNodes(locationNodes, true);
		}
		else if (obj is CD20DeviceProps)
		{
			((CD20DeviceProps)obj).SetLocationNodes(locationNodes, true);
		}
		else if (obj is CUSBExpanderDeviceProps)
		{
			((CUSBExpanderDeviceProps)obj).SetLocationNodes(locationNodes, true);
		}
		else if (obj is CGPIOExpanderDeviceProps)
		{
			((CGPIOExpanderDeviceProps)obj).SetLocationNodes(locationNodes, true);
		}
		else if (obj is CBMACTDeviceProps)
		{
			((CBMACTDeviceProps)obj).SetLocationNodes(locationNodes, true);
		}
		else if (obj is CBluetoothDeviceProps)
		{
			((CBluetoothDeviceProps)obj).SetLocationNodes(locationNodes, true);
		}
		else if (obj is CMixerBlock)
		{
			((CMixerBlock)obj).SetLocationNodes(locationNodes, true);
		}
		else if (obj is CBMACTHDeviceProps)
		{
			((CBMACTHDeviceProps)obj).SetLocationNodes(locationNodes, true);
		}
		else if (obj is CBMA360DeviceProps)
		{
			((CBMA360DeviceProps)obj).SetLocationNodes(locationNodes, true);
		}
		else if (obj is CDialog360MicDeviceProps)
		{
			((CDialog360MicDeviceProps)obj).SetLocationNodes(locationNodes, true);
		}
	}
}
