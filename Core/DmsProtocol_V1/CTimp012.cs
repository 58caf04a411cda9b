/*
 * Models two device variants as factories for their parts. Each class stores a count per part
 * kind. Each Get method builds a new part object whose ID is the requested index when that index
 * is below the count, and returns null otherwise. Every part it builds passes through the class's
 * SetLocationID. That method rewrites the device's own LocationID as a one-node path made of the
 * device's ObjectID and a device-type code, then hands the same node array to the part. The two
 * classes differ only in their first part kind (outputs versus microphones) and in the type code
 * written into the node.
 */
using PelreTix;
using System;

namespace DmsProtocol_V1
{
	public class CTimp012 : IRTimpDevice
	{
			/// <summary>
			/// Private storages...
			/// </summary>
			private uint _OutputCount;
			/// <summary>
			/// Each count starts at zero, so every matching Get method returns null until a caller
			/// sets the count. The counts only bound the indices; no part objects are stored.
			/// </summary>
			private uint _UsbTransmitCount;
			private uint _ProcBlockCount;
			private uint _FaderCount;
			private uint _UsbReceiveCount;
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
			/// This is the one device object the class keeps. SetLocationID reads its ObjectID for
			/// every node and overwrites its LocationID on every call, and the TimpDeviceProps
			/// setter can replace it, which changes the ObjectID that later parts receive.
			/// </summary>
			private CTimpDeviceProps _TimpDeviceProps = new CTimpDeviceProps();

			/// <summary>
			/// Constructor...
			/// </summary>
			public CTimp012 ()
			{
			}	//-- Constructor...

			/// <summary>
			/// The finalizer is empty, so the class does nothing when it is collected.
			/// </summary>
			~CTimp012 ()
			{
			} //--- Destructor...

		/// <summary>
		/// Members and member functions of IRTimpDevice...
		/// </summary>
		public uint OutputCount
		{
			get { return _OutputCount; }
			// The setter takes any value; raising the count creates no parts, it only widens the
			// range of indices that GetOutput accepts.
			set { _OutputCount = value; }
		}	//-- OutputCount...

		/// <summary>
		/// Returns a new COutput on each call, so two calls with the same index give two distinct
		/// objects, and a change to one is not seen through the other.
		/// </summary>
		public COutput GetOutput(ushort index)
		{
			// obj is typed object because SetLocationID takes its argument by ref as object. It
			// stays null when the index is out of range.
			object obj = null;

			// index is a ushort compared with a uint count. With OutputCount 3, indices 0, 1 and 2
			// build a part and 3 or more return null; with a count above 65535, every index
			// passes.
			if(index < _OutputCount)
			{
				obj = new COutput();
				((COutput)obj).ID = index;
				// The ID is assigned before this call, and the call then gives the part the
				// device's one-node location with the flag true.
				SetLocationID(ref obj);
			}	//-- if(index < _OutputCount)...

			// The as cast turns the null from an out-of-range index into a null COutput instead of
			// throwing.
			return (obj as COutput);
		}	//-- GetOutput()...

		public uint UsbTransmitCount
		{
			get { return _UsbTransmitCount; }
			set { _UsbTransmitCount = value; }
		}	//-- UsbTransmitCount...

		/// <summary>
		/// Same pattern as GetOutput: a new object on each call, with its ID set to the index, and
		/// null once index reaches UsbTransmitCount.
		/// </summary>
		public CUsbTransmit GetUsbTransmit(ushort index)
		{
			object obj = null;

			if(index < _UsbTransmitCount)
			{
				obj = new CUsbTransmit();
				((CUsbTransmit)obj).ID = index;
				SetLocationID(ref obj);
			}	//-- if(index < _UsbTransmitCount)...

			return (obj as CUsbTransmit);
		}	//-- GetUsbTransmit...

		public uint ProcBlockCount
		{
			get { return _ProcBlockCount; }
			set { _ProcBlockCount = value; }
		}	//-- ProcBlockCount...

		public CProcBlock GetProcBlock(ushort index)
		{
			object obj = null;

			if(index < _ProcBlockCount)
			{
				obj = new CProcBlock();
				((CProcBlock)obj).ID = index;
				SetLocationID(ref obj);
			}	//-- if(index < _ProcBlockCount)...

			return (obj as CProcBlock);
		}	//-- GetProcBlock()...

		public uint FaderCount
		{
			get { return _FaderCount; }
			set { _FaderCount = value; }
		}	//-- FaderCount...

		/// <summary>
		/// Example: with FaderCount 3, GetFader(2) returns a CFader with ID 2 placed under the
		/// device node, while GetFader(3) returns null.
		/// </summary>
		public CFader GetFader(ushort index)
		{
			object obj = null;

			if(index < _FaderCount)
			{
				obj = new CFader();
				((CFader)obj).ID = index;
				SetLocationID(ref obj);
			}	//-- if(index < _FaderCount)...

			return (obj as CFader);
		}	//-- GetFader()...

		public uint UsbReceiveCount
		{
			get { return _UsbReceiveCount; }
			set { _UsbReceiveCount = value; }
		}	//-- UsbReceiveCount...

		public CUsbReceive GetUsbReceive(ushort index)
		{
			object obj = null;

			if(index < _UsbReceiveCount)
			{
				obj = new CUsbReceive();
				((CUsbReceive)obj).ID = index;
				SetLocationID(ref obj);
			}	//-- if(index < _UsbReceiveCount)...

			return (obj as CUsbReceive);
		}	//-- GetUsbReceive()...

		public uint GPIOPinCount
		{
			// Fixed at four and, unlike the other counts, it has no setter.
			get { return 4; }
		}	//-- GPIOPinCount...

		public CGPIOPin GetGPIOPin(ushort index)
		{
			object obj = null;

			// The bound is the literal 4, not GPIOPinCount, so pins 0 to 3 are built and any
			// higher index returns null; the two values must be kept equal by hand.
			if(index < 4)
			{
				obj = new CGPIOPin();
				((CGPIOPin)obj).ID = index;
				SetLocationID(ref obj);
			}	//-- if(index < 4)...

			return (obj as CGPIOPin);
		}	//-- GetGPIOPin()...

		public CTimpDeviceProps TimpDeviceProps
		{
			// Each read passes the stored object through SetLocationID, which rebuilds its
			// LocationID and calls its SetLocationNodes with the flag true, unless an earlier
			// branch in the chain matches its type. The getter then returns that same stored
			// object, so every read has this side effect.
			get { object obj = _TimpDeviceProps; SetLocationID(ref obj); return (obj as CTimpDeviceProps); }
			// A new object becomes the source of the ObjectID for every later node. Parts built
			// earlier were handed their own node array and are not affected.
			set { _TimpDeviceProps = value; }
		}	//-- TimpDeviceProps...

		public uint BeamForm2DevicePropsCount
		{
			get { return _BeamForm2DevicePropsCount; }
			set { _BeamForm2DevicePropsCount = value; }
		}	//-- BeamForm2DevicePropsCount...

		/// <summary>
		/// Returns null once index reaches BeamForm2DevicePropsCount, which stays zero until set.
		/// </summary>
		public CBMA2DeviceProps GetBeamForm2DeviceProps(ushort index)
		{
			object obj = null;

			if(index < _BeamForm2DevicePropsCount)
			{
				obj = new CBMA2DeviceProps();
				((CBMA2DeviceProps)obj).ID = index;
				SetLocationID(ref obj);
			}	//-- if(index < _BeamForm2DevicePropsCount)...

			return (obj as CBMA2DeviceProps);
		}	//-- GetBeamForm2DeviceProps()...

		public uint OutputRefCustomPropsCount
		{
			get { return _OutputRefCustomPropsCount; }
			set { _OutputRefCustomPropsCount = value; }
		}	//-- OutputRefCustomPropsCount...

		public COutputRefCustomProps GetOutputRefCustomProps(ushort index)
		{
			object obj = null;

			if(index < _OutputRefCustomPropsCount)
			{
				obj = new COutputRefCustomProps();
				((COutputRefCustomProps)obj).ID = index;
				SetLocationID(ref obj);
			}	//-- if(index < _OutputRefCustomPropsCount)...
			
			return (obj as COutputRefCustomProps);
		}	//-- GetOutputRefCustomProps()...

		public uint OutputRefPropsCount
		{
			get { return _OutputRefPropsCount; }
			set { _OutputRefPropsCount = value; }
		}	//-- OutputRefPropsCount...

		/// <summary>
		/// Builds a COutputRefProps; its count is separate from OutputRefCustomPropsCount, so the
		/// two kinds are bounded on their own.
		/// </summary>
		public COutputRefProps GetOutputRefProps(ushort index)
		{
			object obj = null;

			if(index < _OutputRefPropsCount)
			{
				obj = new COutputRefProps();
				((COutputRefProps)obj).ID = index;
				SetLocationID(ref obj);
			}	//-- if(index < _OutputRefPropsCount)...

			return (obj as COutputRefProps);
		}	//-- GetOutputRefProps()...

		public uint Dialog20DevicePropsCount
		{
			get { return _Dialog20DevicePropsCount; }
			set { _Dialog20DevicePropsCount = value; }
		}	//-- Dialog20DevicePropsCount...

		public CD20DeviceProps GetDialog20DeviceProps(ushort index)
		{
			object obj = null;

			if(index < _Dialog20DevicePropsCount)
			{
				obj = new CD20DeviceProps();
				((CD20DeviceProps)obj).ID = index;
				SetLocationID(ref obj);
			}	//-- if(index < _Dialog20DevicePropsCount)...

			return (obj as CD20DeviceProps);
		}	//-- GetDialog20DeviceProps()...

		public uint CP2USBExpanderDevicePropsCount
		{
			get { return _CP2USBExpanderDevicePropsCount; }
			set { _CP2USBExpanderDevicePropsCount = value; }
		}	//-- CP2USBExpanderDevicePropsCount...

		/// <summary>
		/// The returned type is CUSBExpanderDeviceProps, bounded by CP2USBExpanderDevicePropsCount.
		/// </summary>
		public CUSBExpanderDeviceProps GetCP2USBExpanderDeviceProps(ushort index)
		{
			object obj = null;

			if(index < _CP2USBExpanderDevicePropsCount)
			{
				obj = new CUSBExpanderDeviceProps();
				((CUSBExpanderDeviceProps)obj).ID = index;
				SetLocationID(ref obj);
			}	//-- if(index < _CP2USBExpanderDevicePropsCount)...

			return (obj as CUSBExpanderDeviceProps);
		}	//-- GetCP2USBExpanderDeviceProps()...

		public uint CP2GPIOExpanderDevicePropsCount
		{
			get { return _CP2GPIOExpanderDevicePropsCount; }
			set { _CP2GPIOExpanderDevicePropsCount = value; }
		}	//-- CP2GPIOExpanderDevicePropsCount...

		public CGPIOExpanderDeviceProps GetCP2GPIOExpanderDeviceProps(ushort index)
		{
			object obj = null;

			if(index < _CP2GPIOExpanderDevicePropsCount)
			{
				obj = new CGPIOExpanderDeviceProps();
				((CGPIOExpanderDeviceProps)obj).ID = index;
				SetLocationID(ref obj);
			}	//-- if(index < _CP2GPIOExpanderDevicePropsCount)...

			return (obj as CGPIOExpanderDeviceProps);
		}	//-- GetCP2GPIOExpanderDeviceProps()...

		public uint CTBeamForm2DevicePropsCount
		{
			get { return _CTBeamForm2DevicePropsCount; }
			set { _CTBeamForm2DevicePropsCount = value; }
		}	//-- CTBeamForm2DevicePropsCount...

		/// <summary>
		/// The returned type is CBMACTDeviceProps, bounded by CTBeamForm2DevicePropsCount.
		/// </summary>
		public CBMACTDeviceProps GetCTBeamForm2DeviceProps(ushort index)
		{
			object obj = null;

			if(index < _CTBeamForm2DevicePropsCount)
			{
				obj = new CBMACTDeviceProps();
				((CBMACTDeviceProps)obj).ID = index;
				SetLocationID(ref obj);
			}	//-- if(index < _CTBeamForm2DevicePropsCount)...
			
			return (obj as CBMACTDeviceProps);
		}	//-- GetCTBeamForm2DeviceProps()...

		public uint BluetoothDevicePropsCount
		{
			get { return _BluetoothDevicePropsCount; }
			set { _BluetoothDevicePropsCount = value; }
		}	//-- BluetoothDevicePropsCount...

		public CBluetoothDeviceProps GetBluetoothDeviceProps(ushort index)
		{
			object obj = null;

			if(index < _BluetoothDevicePropsCount)
			{
				obj = new CBluetoothDeviceProps();
				((CBluetoothDeviceProps)obj).ID = index;
				SetLocationID(ref obj);
			}	//-- if(index < _BluetoothDevicePropsCount)...
			
			return (obj as CBluetoothDeviceProps);
		}	//-- GetBluetoothDeviceProps()...

		public uint MixerBlockCount
		{
			get { return _MixerBlockCount; }
			set { _MixerBlockCount = value; }
		}	//-- MixerBlockCount...

		/// <summary>
		/// Mixer blocks follow the same rule: a new CMixerBlock per call, and null once index
		/// reaches MixerBlockCount.
		/// </summary>
		public CMixerBlock GetMixerBlock(ushort index)
		{
			object obj = null;

			if(index < _MixerBlockCount)
			{
				obj = new CMixerBlock();
				((CMixerBlock)obj).ID = index;
				SetLocationID(ref obj);
			}	//-- if(index < _MixerBlockCount)...

			return (obj as CMixerBlock);
		}	//-- GetMixerBlock()...

		public uint CTHBeamForm2DevicePropsCount
		{
			get { return _CTHBeamForm2DevicePropsCount; }
			set { _CTHBeamForm2DevicePropsCount = value; }
		}	//-- CTHBeamForm2DevicePropsCount...

		public CBMACTHDeviceProps GetCTHBeamForm2DeviceProps(ushort index)
		{
			object obj = null;

			if(index < _CTHBeamForm2DevicePropsCount)
			{
				obj = new CBMACTHDeviceProps();
				((CBMACTHDeviceProps)obj).ID = index;
				SetLocationID(ref obj);
			}	//-- if(index < _CTHBeamForm2DevicePropsCount)...
			
			return (obj as CBMACTHDeviceProps);
		}	//-- GetCTHBeamForm2DeviceProps()...

		public uint CT2DevicePropsCount
		{
			get { return _CT2DevicePropsCount; }
			set { _CT2DevicePropsCount = value; }
		}	//-- CT2DevicePropsCount...

		/// <summary>
		/// The returned type is CBMA360DeviceProps, bounded by CT2DevicePropsCount; search by type
		/// name when tracing it.
		/// </summary>
		public CBMA360DeviceProps GetCT2DeviceProps(ushort index)
		{
			object obj = null;

			if(index < _CT2DevicePropsCount)
			{
				obj = new CBMA360DeviceProps();
				((CBMA360DeviceProps)obj).ID = index;
				SetLocationID(ref obj);
			}	//-- if(index < _CT2DevicePropsCount)...

			return (obj as CBMA360DeviceProps);
		}	//-- GetCT2DeviceProps()...

		public uint Dialog360MicDevicePropsCount
		{
			get { return _Dialog360MicDevicePropsCount; }
			set { _Dialog360MicDevicePropsCount = value; }
		}	//-- Dialog360MicDevicePropsCount...

		public CDialog360MicDeviceProps GetDialog360MicDeviceProps(ushort index)
		{
			object obj = null;

			if(index < _Dialog360MicDevicePropsCount)
			{
				obj = new CDialog360MicDeviceProps();
				((CDialog360MicDeviceProps)obj).ID = index;
				SetLocationID(ref obj);
			}	//-- if(index < _Dialog360MicDevicePropsCount)...

			return (obj as CDialog360MicDeviceProps);
		}	//-- GetDialog360MicDeviceProps()...

		/// <summary>
		/// Separate from _TimpDeviceProps. Its ObjectID reaches the device node only when this
		/// object itself is passed to SetLocationID.
		/// </summary>
		CTimp012DeviceProps _Timp012DeviceProps = new CTimp012DeviceProps();

		/// <summary>
		/// The DMS form of this device's properties; SetLocationID gives it the device's location
		/// node and its channels their nodes below it.
		/// </summary>
		public CTimp012DeviceProps Timp012DeviceProps
		{
			// Returns the stored object without running SetLocationID, unlike the TimpDeviceProps
			// getter.
			get { return _Timp012DeviceProps; }
			set { _Timp012DeviceProps = value; }
		}

			/// <summary>
			/// This function sets the object references of the corresponding child...
			/// </summary>
		public void SetLocationID(ref object obj)
		{
			// The DMS form of the device's properties gives the node its ObjectID.
			if (obj is CTimp012DeviceProps) { _TimpDeviceProps.ObjectID = ((CTimp012DeviceProps)obj).ObjectID; }
			// A new node is built on every call. Its ObjectID is read after the step above, so a
			// passed CTimp012DeviceProps takes effect at once, and its Type carries the Timp012
			// code.
			CIDNode node = new CIDNode();
			node.ObjectID = _TimpDeviceProps.ObjectID;
			node.Type = (uint)Constants.EDataType.Timp012;

			// The device path is one level deep: a single-element array holding only the device
			// node.
			CIDNode[] siblings = new CIDNode[1];
			siblings[0] = node;
			
			// The device's own LocationID is overwritten whatever object is passed, so it reflects
			// the most recent call.
			_TimpDeviceProps.LocationID.VersionNumber = 1;
			_TimpDeviceProps.LocationID.IDNode = siblings;
			C1Packet.SPayload payload = new C1Packet.SPayload();
			// The payload is produced only after VersionNumber and IDNode are set, so the length
			// in its header describes the location as just rebuilt, and TotalSize takes that
			// length.
			_TimpDeviceProps.LocationID.GetPayloadData(out payload);
			_TimpDeviceProps.LocationID.TotalSize = payload.Header.PayloadLength;
			// The model's own props object receives the nodes with the flag false, while the parts
			// in the chain below receive true.
			if (obj is CTimp012DeviceProps) { ((CTimp012DeviceProps)obj).SetLocationNodes(siblings, false); }

			// The chain tests types in order and stops at the first match, so a type deriving from
			// an earlier-listed one would take that earlier branch. An object of an unlisted type
			// still rewrites the device's LocationID but receives no nodes.
			if(obj is COutput)
				((COutput)obj).SetLocationNodes(siblings, true);
			else if(obj is CUsbTransmit)
				((CUsbTransmit)obj).SetLocationNodes(siblings, true);
			else if(obj is CProcBlock)
				((CProcBlock)obj).SetLocationNodes(siblings, true);
			else if(obj is CFader)
				((CFader)obj).SetLocationNodes(siblings, true);
			else if(obj is CUsbReceive)
				((CUsbReceive)obj).SetLocationNodes(siblings, true);
			else if(obj is CGPIOPin)
				((CGPIOPin)obj).SetLocationNodes(siblings, true);
			else if(obj is CTimpDeviceProps)
				((CTimpDeviceProps)obj).SetLocationNodes(siblings, true);
			else if(obj is CBMA2DeviceProps)
				((CBMA2DeviceProps)obj).SetLocationNodes(siblings, true);
			else if(obj is COutputRefCustomProps)
				((COutputRefCustomProps)obj).SetLocationNodes(siblings, true);
			else if(obj is COutputRefProps)
				((COutputRefProps)obj).SetLocationNodes(siblings, true);
			else if(obj is CD20DeviceProps)
				((CD20DeviceProps)obj).SetLocationNodes(siblings, true);
			else if(obj is CUSBExpanderDeviceProps)
				((CUSBExpanderDeviceProps)obj).SetLocationNodes(siblings, true);
			else if(obj is CGPIOExpanderDeviceProps)
				((CGPIOExpanderDeviceProps)obj).SetLocationNodes(siblings, true);
			else if(obj is CBMACTDeviceProps)
				((CBMACTDeviceProps)obj).SetLocationNodes(siblings, true);
			else if(obj is CBluetoothDeviceProps)
				((CBluetoothDeviceProps)obj).SetLocationNodes(siblings, true);
			else if(obj is CMixerBlock)
				((CMixerBlock)obj).SetLocationNodes(siblings, true);
			else if(obj is CBMACTHDeviceProps)
				((CBMACTHDeviceProps)obj).SetLocationNodes(siblings, true);
			else if(obj is CBMA360DeviceProps)
				((CBMA360DeviceProps)obj).SetLocationNodes(siblings, true);
			else if(obj is CDialog360MicDeviceProps)
				((CDialog360MicDeviceProps)obj).SetLocationNodes(siblings, true);
		}	//-- SetLocationID()
	}	//-- End of CTimp012...

	/// <summary>
	/// Repeats CTimp012 part for part, except that its first part kind is microphones and
	/// SetLocationID stamps nodes with the Timp120 code. The two classes hold separate copies of
	/// this logic, so an edit to one does not reach the other.
	/// </summary>
	public class CTimp120 : IRTimpDevice
	{
			/// <summary>
			/// Private storages...
			/// </summary>
			private uint _MicrophoneCount;
			/// <summary>
			/// As in CTimp012, these counts start at zero and only the setters change them.
			/// </summary>
			private uint _UsbTransmitCount;
			private uint _ProcBlockCount;
			private uint _FaderCount;
			private uint _UsbReceiveCount;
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
			/// Each device object has its own instance, so each keeps its own ObjectID and
			/// LocationID.
			/// </summary>
			private CTimpDeviceProps _TimpDeviceProps = new CTimpDeviceProps();
		/// <summary>
		/// The constructor does nothing; parts exist only when a Get method builds them.
		/// </summary>
		public CTimp120 ()
		{
		}

		~CTimp120 ()
		{
		}

		/// <summary>
		/// Members and member functions of IRTimpDevice...
		/// </summary>
		public uint MicrophoneCount
		{
			get { return _MicrophoneCount; }
			set { _MicrophoneCount = value; }
		}	//-- MicrophoneCount...

		/// <summary>
		/// Takes the place of CTimp012's GetOutput: a new CMicrophone per call, with its ID set to
		/// the index, and null once index reaches MicrophoneCount.
		/// </summary>
		public CMicrophone GetMicrophone(ushort index)
		{
			object obj = null;

			if(index < _MicrophoneCount)
			{
				obj = new CMicrophone();
				((CMicrophone)obj).ID = index;
				SetLocationID(ref obj);
			}	//-- if(index < _MicrophoneCount)...

			return (obj as CMicrophone);
		}	//-- GetMicrophone()...

		public uint UsbTransmitCount
		{
			get { return _UsbTransmitCount; }
			set { _UsbTransmitCount = value; }
		}	//-- UsbTransmitCount...

		public CUsbTransmit GetUsbTransmit(ushort index)
		{
			object obj = null;

			if(index < _UsbTransmitCount)
			{
				obj = new CUsbTransmit();
				((CUsbTransmit)obj).ID = index;
				SetLocationID(ref obj);
			}	//-- if(index < _UsbTransmitCount)...

			return (obj as CUsbTransmit);
		}	//-- GetUsbTransmit...

		public uint ProcBlockCount
		{
			get { return _ProcBlockCount; }
			set { _ProcBlockCount = value; }
		}	//-- ProcBlockCount...

		public CProcBlock GetProcBlock(ushort index)
		{
			object obj = null;

			if(index < _ProcBlockCount)
			{
				obj = new CProcBlock();
				((CProcBlock)obj).ID = index;
				SetLocationID(ref obj);		//-- sets the child's reference to the parent...
			}	//-- if(index < _ProcBlockCount)...

			return (obj as CProcBlock);
		}	//-- GetProcBlock()...

		public uint FaderCount
		{
			get { return _FaderCount; }
			set { _FaderCount = value; }
		}	//-- FaderCount...

		public CFader GetFader(ushort index)
		{
			object obj = null;

			if(index < _FaderCount)
			{
				obj = new CFader();
				((CFader)obj).ID = index;
				SetLocationID(ref obj);
			}	//-- if(index < _FaderCount)...

			return (obj as CFader);
		}	//-- GetFader()...

		public uint UsbReceiveCount
		{
			get { return _UsbReceiveCount; }
			set { _UsbReceiveCount = value; }
		}	//-- UsbReceiveCount...

		public CUsbReceive GetUsbReceive(ushort index)
		{
			object obj = null;

			if(index < _UsbReceiveCount)
			{
				obj = new CUsbReceive();
				((CUsbReceive)obj).ID = index;
				SetLocationID(ref obj);
			}	//-- if(index < _UsbReceiveCount)...

			return (obj as CUsbReceive);
		}	//-- GetUsbReceive()...

		public uint GPIOPinCount
		{
			get { return 4; }
		}	//-- GPIOPinCount...

		public CGPIOPin GetGPIOPin(ushort index)
		{
			object obj = null;

			// As in CTimp012, the pin bound is a literal four that matches GPIOPinCount.
			if(index < 4)
			{
				obj = new CGPIOPin();
				((CGPIOPin)obj).ID = index;
				SetLocationID(ref obj);
			}	//-- if(index < 4)...

			return (obj as CGPIOPin);
		}	//-- GetGPIOPin()...

		public CTimpDeviceProps TimpDeviceProps
		{
			// Each read rebuilds the device's LocationID with a Timp120 node and returns the
			// stored object itself.
			get { object obj = _TimpDeviceProps; SetLocationID(ref obj); return (obj as CTimpDeviceProps); }
			set { _TimpDeviceProps = value; }
		}	//-- TimpDeviceProps...

		public uint BeamForm2DevicePropsCount
		{
			get { return _BeamForm2DevicePropsCount; }
			set { _BeamForm2DevicePropsCount = value; }
		}	//-- BeamForm2DevicePropsCount...

		public CBMA2DeviceProps GetBeamForm2DeviceProps(ushort index)
		{
			object obj = null;

			if(index < _BeamForm2DevicePropsCount)
			{
				obj = new CBMA2DeviceProps();
				((CBMA2DeviceProps)obj).ID = index;
				SetLocationID(ref obj);
			}	//-- if(index < _BeamForm2DevicePropsCount)...

			return (obj as CBMA2DeviceProps);
		}	//-- GetBeamForm2DeviceProps()...

		public uint OutputRefCustomPropsCount
		{
			get { return _OutputRefCustomPropsCount; }
			set { _OutputRefCustomPropsCount = value; }
		}	//-- OutputRefCustomPropsCount...

		public COutputRefCustomProps GetOutputRefCustomProps(ushort index)
		{
			object obj = null;

			if(index < _OutputRefCustomPropsCount)
			{
				obj = new COutputRefCustomProps();
				((COutputRefCustomProps)obj).ID = index;
				SetLocationID(ref obj);
			}	//-- if(index < _OutputRefCustomPropsCount)...
			
			return (obj as COutputRefCustomProps);
		}	//-- GetOutputRefCustomProps()...

		public uint OutputRefPropsCount
		{
			get { return _OutputRefPropsCount; }
			set { _OutputRefPropsCount = value; }
		}	//-- OutputRefPropsCount...

		public COutputRefProps GetOutputRefProps(ushort index)
		{
			object obj = null;

			if(index < _OutputRefPropsCount)
			{
				obj = new COutputRefProps();
				((COutputRefProps)obj).ID = index;
				SetLocationID(ref obj);
			}	//-- if(index < _OutputRefPropsCount)...

			return (obj as COutputRefProps);
		}	//-- GetOutputRefProps()...

		public uint Dialog20DevicePropsCount
		{
			get { return _Dialog20DevicePropsCount; }
			set { _Dialog20DevicePropsCount = value; }
		}	//-- Dialog20DevicePropsCount...

		public CD20DeviceProps GetDialog20DeviceProps(ushort index)
		{
			object obj = null;

			if(index < _Dialog20DevicePropsCount)
			{
				obj = new CD20DeviceProps();
				((CD20DeviceProps)obj).ID = index;
				SetLocationID(ref obj);
			}	//-- if(index < _Dialog20DevicePropsCount)...

			return (obj as CD20DeviceProps);
		}	//-- GetDialog20DeviceProps()...

		public uint CP2USBExpanderDevicePropsCount
		{
			get { return _CP2USBExpanderDevicePropsCount; }
			set { _CP2USBExpanderDevicePropsCount = value; }
		}	//-- CP2USBExpanderDevicePropsCount...

		public CUSBExpanderDeviceProps GetCP2USBExpanderDeviceProps(ushort index)
		{
			object obj = null;

			if(index < _CP2USBExpanderDevicePropsCount)
			{
				obj = new CUSBExpanderDeviceProps();
				((CUSBExpanderDeviceProps)obj).ID = index;
				SetLocationID(ref obj);
			}	//-- if(index < _CP2USBExpanderDevicePropsCount)...

			return (obj as CUSBExpanderDeviceProps);
		}	//-- GetCP2USBExpanderDeviceProps()...

		public uint CP2GPIOExpanderDevicePropsCount
		{
			get { return _CP2GPIOExpanderDevicePropsCount; }
			set { _CP2GPIOExpanderDevicePropsCount = value; }
		}	//-- CP2GPIOExpanderDevicePropsCount...

		public CGPIOExpanderDeviceProps GetCP2GPIOExpanderDeviceProps(ushort index)
		{
			object obj = null;

			if(index < _CP2GPIOExpanderDevicePropsCount)
			{
				obj = new CGPIOExpanderDeviceProps();
				((CGPIOExpanderDeviceProps)obj).ID = index;
				SetLocationID(ref obj);
			}	//-- if(index < _CP2GPIOExpanderDevicePropsCount)...

			return (obj as CGPIOExpanderDeviceProps);
		}	//-- GetCP2GPIOExpanderDeviceProps()...

		public uint CTBeamForm2DevicePropsCount
		{
			get { return _CTBeamForm2DevicePropsCount; }
			set { _CTBeamForm2DevicePropsCount = value; }
		}	//-- CTBeamForm2DevicePropsCount...

		public CBMACTDeviceProps GetCTBeamForm2DeviceProps(ushort index)
		{
			object obj = null;

			if(index < _CTBeamForm2DevicePropsCount)
			{
				obj = new CBMACTDeviceProps();
				((CBMACTDeviceProps)obj).ID = index;
				SetLocationID(ref obj);
			}	//-- if(index < _CTBeamForm2DevicePropsCount)...
			
			return (obj as CBMACTDeviceProps);
		}	//-- GetCTBeamForm2DeviceProps()...

		public uint BluetoothDevicePropsCount
		{
			get { return _BluetoothDevicePropsCount; }
			set { _BluetoothDevicePropsCount = value; }
		}	//-- BluetoothDevicePropsCount...

		public CBluetoothDeviceProps GetBluetoothDeviceProps(ushort index)
		{
			object obj = null;

			if(index < _BluetoothDevicePropsCount)
			{
				obj = new CBluetoothDeviceProps();
				((CBluetoothDeviceProps)obj).ID = index;
				SetLocationID(ref obj);
			}	//-- if(index < _BluetoothDevicePropsCount)...
			
			return (obj as CBluetoothDeviceProps);
		}	//-- GetBluetoothDeviceProps()...

		public uint MixerBlockCount
		{
			get { return _MixerBlockCount; }
			set { _MixerBlockCount = value; }
		}	//-- MixerBlockCount...

		public CMixerBlock GetMixerBlock(ushort index)
		{
			object obj = null;

			if(index < _MixerBlockCount)
			{
				obj = new CMixerBlock();
				((CMixerBlock)obj).ID = index;
				SetLocationID(ref obj);
			}	//-- if(index < _MixerBlockCount)...

			return (obj as CMixerBlock);
		}	//-- GetMixerBlock()...

		public uint CTHBeamForm2DevicePropsCount
		{
			get { return _CTHBeamForm2DevicePropsCount; }
			set { _CTHBeamForm2DevicePropsCount = value; }
		}	//-- CTHBeamForm2DevicePropsCount...

		public CBMACTHDeviceProps GetCTHBeamForm2DeviceProps(ushort index)
		{
			object obj = null;

			if(index < _CTHBeamForm2DevicePropsCount)
			{
				obj = new CBMACTHDeviceProps();
				((CBMACTHDeviceProps)obj).ID = index;
				SetLocationID(ref obj);
			}	//-- if(index < _CTHBeamForm2DevicePropsCount)...
			
			return (obj as CBMACTHDeviceProps);
		}	//-- GetCTHBeamForm2DeviceProps()...

		public uint CT2DevicePropsCount
		{
			get { return _CT2DevicePropsCount; }
			set { _CT2DevicePropsCount = value; }
		}	//-- CT2DevicePropsCount...

		public CBMA360DeviceProps GetCT2DeviceProps(ushort index)
		{
			object obj = null;

			if(index < _CT2DevicePropsCount)
			{
				obj = new CBMA360DeviceProps();
				((CBMA360DeviceProps)obj).ID = index;
				SetLocationID(ref obj);
			}	//-- if(index < _CT2DevicePropsCount)...

			return (obj as CBMA360DeviceProps);
		}	//-- GetCT2DeviceProps()...

		public uint Dialog360MicDevicePropsCount
		{
			get { return _Dialog360MicDevicePropsCount; }
			set { _Dialog360MicDevicePropsCount = value; }
		}	//-- Dialog360MicDevicePropsCount...

		public CDialog360MicDeviceProps GetDialog360MicDeviceProps(ushort index)
		{
			object obj = null;

			if(index < _Dialog360MicDevicePropsCount)
			{
				obj = new CDialog360MicDeviceProps();
				((CDialog360MicDeviceProps)obj).ID = index;
				SetLocationID(ref obj);
			}	//-- if(index < _Dialog360MicDevicePropsCount)...

			return (obj as CDialog360MicDeviceProps);
		}	//-- GetDialog360MicDeviceProps()...

		/// <summary>
		/// Its ObjectID reaches _TimpDeviceProps only when this object is passed to SetLocationID;
		/// the getter below does not do that.
		/// </summary>
		CTimp120DeviceProps _Timp120DeviceProps = new CTimp120DeviceProps();

		/// <summary>
		/// The DMS form of this device's properties; SetLocationID gives it the device's location
		/// node and its channels their nodes below it.
		/// </summary>
		public CTimp120DeviceProps Timp120DeviceProps
		{
			get { return _Timp120DeviceProps; }
			set { _Timp120DeviceProps = value; }
		}

				/// <summary>
		/// This function sets the object references of the corresponding child...
		/// </summary>
		public void SetLocationID(ref object obj)
		{
			// The DMS form of the device's properties gives the node its ObjectID.
			if (obj is CTimp120DeviceProps) { _TimpDeviceProps.ObjectID = ((CTimp120DeviceProps)obj).ObjectID; }
			// The node differs from CTimp012's only in its Type, which carries the Timp120 code.
			CIDNode node = new CIDNode();
			node.ObjectID = _TimpDeviceProps.ObjectID;
			node.Type = (uint)Constants.EDataType.Timp120;

			CIDNode[] siblings = new CIDNode[1];
			siblings[0] = node;
			
			_TimpDeviceProps.LocationID.VersionNumber = 1;
			_TimpDeviceProps.LocationID.IDNode = siblings;
			C1Packet.SPayload payload = new C1Packet.SPayload();
			// As in CTimp012, TotalSize is taken from the payload only after the new node array is
			// in place.
			_TimpDeviceProps.LocationID.GetPayloadData(out payload);
			_TimpDeviceProps.LocationID.TotalSize = payload.Header.PayloadLength;
			// Only this object receives the flag false, and only after the device's LocationID has
			// been rebuilt.
			if (obj is CTimp120DeviceProps) { ((CTimp120DeviceProps)obj).SetLocationNodes(siblings, false); }

			// The first match wins; CMicrophone takes the place of COutput at the head of the
			// chain, and unlisted types receive no nodes.
			if(obj is CMicrophone)
				((CMicrophone)obj).SetLocationNodes(siblings, true);
			else if(obj is CUsbTransmit)
				((CUsbTransmit)obj).SetLocationNodes(siblings, true);
			else if(obj is CProcBlock)
				((CProcBlock)obj).SetLocationNodes(siblings, true);
			else if(obj is CFader)
				((CFader)obj).SetLocationNodes(siblings, true);
			else if(obj is CUsbReceive)
				((CUsbReceive)obj).SetLocationNodes(siblings, true);
			else if(obj is CGPIOPin)
				((CGPIOPin)obj).SetLocationNodes(siblings, true);
			else if(obj is CTimpDeviceProps)
				((CTimpDeviceProps)obj).SetLocationNodes(siblings, true);
			else if(obj is CBMA2DeviceProps)
				((CBMA2DeviceProps)obj).SetLocationNodes(siblings, true);
			else if(obj is COutputRefCustomProps)
				((COutputRefCustomProps)obj).SetLocationNodes(siblings, true);
			else if(obj is COutputRefProps)
				((COutputRefProps)obj).SetLocationNodes(siblings, true);
			else if(obj is CD20DeviceProps)
				((CD20DeviceProps)obj).SetLocationNodes(siblings, true);
			else if(obj is CUSBExpanderDeviceProps)
				((CUSBExpanderDeviceProps)obj).SetLocationNodes(siblings, true);
			else if(obj is CGPIOExpanderDeviceProps)
				((CGPIOExpanderDeviceProps)obj).SetLocationNodes(siblings, true);
			else if(obj is CBMACTDeviceProps)
				((CBMACTDeviceProps)obj).SetLocationNodes(siblings, true);
			else if(obj is CBluetoothDeviceProps)
				((CBluetoothDeviceProps)obj).SetLocationNodes(siblings, true);
			else if(obj is CMixerBlock)
				((CMixerBlock)obj).SetLocationNodes(siblings, true);
			else if(obj is CBMACTHDeviceProps)
				((CBMACTHDeviceProps)obj).SetLocationNodes(siblings, true);
			else if(obj is CBMA360DeviceProps)
				((CBMA360DeviceProps)obj).SetLocationNodes(siblings, true);
			else if(obj is CDialog360MicDeviceProps)
				((CDialog360MicDeviceProps)obj).SetLocationNodes(siblings, true);
		}	//-- SetLocationID()...
	}	//-- End of CTimp120...
}
