/*
 * Models one Huddle device as a set of numbered parts that each carry a location pointing back to
 * the device's own properties object. The constructor reads per-part counts from DeviceInfo and
 * fills the arrays in _HuddleDeviceProps by running each part's getter for every index. Each
 * getter makes a fresh object with the requested ID when the index is below that part's count, and
 * returns null otherwise. Every object that comes out of a getter, and the device properties on
 * every read, goes through SetLocationID. SetLocationID first rewrites the device's own LocationID
 * and then gives the object the same one-node location list.
 */
using PelreTix;
using System;

namespace DmsProtocol_V1
{
	/// <summary>
	/// Summary description for CHuddle.
	/// </summary>
	public class CHuddle: IRTimpDevice
	{
		//******data members******//
		private CHuddleDeviceProps _HuddleDeviceProps = new CHuddleDeviceProps();
		/// <summary>
		/// The USB transmit and receive counts are both set from the one DeviceInfo USB count. They
		/// are the only bounds that GetUsbTransmit and GetUsbReceive check.
		/// </summary>
		private uint _UsbTransmitCount;
		private uint _UsbReceiveCount;

		/// <summary>
		/// The constructor keeps the aux receive count at twice the aux transmit count. The setters
		/// can break that ratio afterwards.
		/// </summary>
		private uint _HuddleAuxReceiveCount;
		private uint _HuddleAuxTransmitCount;
		private uint _HuddleLineInputCount;
		private uint _HuddleMicrophoneCount;
		private uint _HuddleOutputCount;
		private uint _HuddleProcBlockCount;
		private uint _HuddleSpeakerOutputCount;
		private uint _OutputRefPropsCount;
		/// <summary>
		/// This count and the others down to _Dialog360MicDevicePropsCount are never assigned in
		/// the constructor, so they start at zero. Their getters return null until a count is set
		/// through the matching property.
		/// </summary>
		private uint _Dialog20DevicePropsCount;
		private uint _CP2USBExpanderDevicePropsCount;
		private uint _CP2GPIOExpanderDevicePropsCount;
		private uint _BluetoothDevicePropsCount;
		private uint _BeamForm2DevicePropsCount;
		private uint _CTBeamForm2DevicePropsCount;
		private uint _CTHBeamForm2DevicePropsCount;
		private uint _CT2DevicePropsCount;
		private uint _Dialog360MicDevicePropsCount;

		//******constructors******//
		public CHuddle()
		{
			// A new Huddle holds the parts DeviceInfo counts for the product; its aux, like its
			// USB and Bluetooth, receives a left/right pair and transmits on one channel.
			DeviceInfo info = new DeviceInfo();
			// Each count is read for the Huddle product only, and the int result is cast to uint.
			Func<DeviceInfo.DeviceObject, uint> count = o => (uint)info.GetDeviceObjectCount(DeviceInfo.ProductID.Huddle, o);
			_HuddleMicrophoneCount = count(DeviceInfo.DeviceObject.HuddleMic);
			_HuddleLineInputCount = count(DeviceInfo.DeviceObject.HuddleLineInput);
			_HuddleOutputCount = count(DeviceInfo.DeviceObject.HuddleOutput);
			_HuddleSpeakerOutputCount = count(DeviceInfo.DeviceObject.HuddleSpeakerOutput);
			_HuddleProcBlockCount = count(DeviceInfo.DeviceObject.HuddleProcBlock);
			_HuddleAuxTransmitCount = count(DeviceInfo.DeviceObject.HuddleAux);
			// For example, one aux object gives a receive count of 2, so GetHuddleAuxReceive
			// accepts indexes 0 and 1 while GetHuddleAuxTransmit accepts only 0.
			_HuddleAuxReceiveCount = 2 * _HuddleAuxTransmitCount;
			// A chained assignment gives both USB fields the same value.
			_UsbReceiveCount = _UsbTransmitCount = count(DeviceInfo.DeviceObject.USB);
			// Only the OutputRef count is stored here; no OutputRef array is built. Those objects
			// are made on demand by GetOutputRefProps.
			_OutputRefPropsCount = count(DeviceInfo.DeviceObject.OutputRef);
			// Every count must be assigned before its All call, because each getter returns null
			// for an index that is not below its count. With a microphone count of 4, All asks for
			// indexes 0 to 3 and gets four objects.
			_HuddleDeviceProps.HuddleMicrophone = All(_HuddleMicrophoneCount, GetHuddleMicrophone);
			_HuddleDeviceProps.HuddleLineInput = All(_HuddleLineInputCount, GetHuddleLineInput);
			_HuddleDeviceProps.HuddleOutput = All(_HuddleOutputCount, GetHuddleOutput);
			_HuddleDeviceProps.HuddleSpeakerOutput = All(_HuddleSpeakerOutputCount, GetHuddleSpeakerOutput);
			_HuddleDeviceProps.HuddleProcBlock = All(_HuddleProcBlockCount, GetHuddleProcBlock);
			_HuddleDeviceProps.AuxReceive = All(_HuddleAuxReceiveCount, GetHuddleAuxReceive);
			_HuddleDeviceProps.AuxTransmit = All(_HuddleAuxTransmitCount, GetHuddleAuxTransmit);
			_HuddleDeviceProps.UsbReceives = All(_UsbReceiveCount, GetUsbReceive);
			_HuddleDeviceProps.UsbTransmits = All(_UsbTransmitCount, GetUsbTransmit);
		}

		/// <summary>
		/// Every object of one kind, fetched by index up to its count and built again by its copy
		/// constructor, which gives it its meters and filters (the getter builds it with none).
		/// </summary>
		private static T[] All<T>(uint count, Func<ushort, T> get)
		{
			// A count of zero gives an empty array, not null.
			T[] all = new T[count];
			for (ushort index = 0; index < count; index++)
				all[index] = (T)Activator.CreateInstance(typeof(T), get(index));
			return all;
		}

		//******destructors******//
		~CHuddle()
		{
		}

		//******accessors******//
		public uint UsbTransmitCount 
		{
			// Changing a count moves only the bound for later getter calls. Arrays already stored
			// in _HuddleDeviceProps keep their length.
			get{return _UsbTransmitCount;}
			set{_UsbTransmitCount = value;}
		}
		public CUsbTransmit GetUsbTransmit(ushort index)
		{
			// Stays null for an index at or past the count; for example, a count of 2 and an index
			// of 2 return null. Each call builds a new object, so two calls with the same index
			// return distinct objects.
			CUsbTransmit usbTransmit = null;
			if(index < _UsbTransmitCount)
			{
				usbTransmit = new CUsbTransmit();
				usbTransmit.ID = index;
				// obj refers to the same object as usbTransmit, so the location that SetLocationID
				// sets is seen on the returned value.
				object obj = usbTransmit;
				SetLocationID(ref obj);
			}
			return(usbTransmit);
		}

		public uint UsbReceiveCount 
		{
			get{return _UsbReceiveCount;}
			set{_UsbReceiveCount = value;}
		}
		
		public CUsbReceive GetUsbReceive(ushort index)
		{
			// Same pattern as GetUsbTransmit, bounded by the receive count instead.
			CUsbReceive usbReceive = null;
			if(index < _UsbReceiveCount)
			{
				usbReceive = new CUsbReceive();
				usbReceive.ID = index;
				object obj = usbReceive;
				SetLocationID(ref obj);
			}
			return(usbReceive);
		}
	
		public uint HuddleAuxReceiveCount 
		{
			get{return _HuddleAuxReceiveCount;}
			set{_HuddleAuxReceiveCount = value;}
		}

		public CAuxReceive GetHuddleAuxReceive(ushort index)
		{
			// Bounded by the receive count, which the constructor sets to twice the transmit
			// count.
			CAuxReceive huddleAuxReceive = null;
			if(index < _HuddleAuxReceiveCount)
			{
				huddleAuxReceive = new CAuxReceive();
				huddleAuxReceive.ID = index;
				object obj = huddleAuxReceive;
				SetLocationID(ref obj);
			}
			return(huddleAuxReceive);
		}
		
		public uint HuddleAuxTransmitCount 
		{
			get{return _HuddleAuxTransmitCount;}
			set{_HuddleAuxTransmitCount = value;}
		}
		
		public CAuxTransmit GetHuddleAuxTransmit(ushort index)
		{
			CAuxTransmit huddleAuxTransmit = null;
			if(index < _HuddleAuxTransmitCount)
			{
				huddleAuxTransmit= new CAuxTransmit();
				huddleAuxTransmit.ID = index;
				object obj = huddleAuxTransmit;
				SetLocationID(ref obj);
			}
			return(huddleAuxTransmit);
		}


		
		public uint HuddleLineInputCount 
		{
			get{return _HuddleLineInputCount;}
			set{_HuddleLineInputCount = value;}
		}
		
		public CHuddleLineInput GetHuddleLineInput(ushort index)
		{
			// Returns null unless the index is below the line input count.
			CHuddleLineInput huddleLineInput= null;
			if(index < _HuddleLineInputCount)
			{
				huddleLineInput= new CHuddleLineInput();
				huddleLineInput.ID = index;
				object obj = huddleLineInput;
				SetLocationID(ref obj);
			}
			return(huddleLineInput);
		}
		
		public uint HuddleMicrophoneCount 
		{
			get{return _HuddleMicrophoneCount;}
			set{_HuddleMicrophoneCount = value;}
		}
		
		public CHuddleMicrophone GetHuddleMicrophone(ushort index)
		{
			// The constructor fills HuddleMicrophone through this getter, so its array holds one
			// entry per index below the count.
			CHuddleMicrophone huddleMicrophone= null;
			if(index < _HuddleMicrophoneCount)
			{
				huddleMicrophone= new CHuddleMicrophone();
				huddleMicrophone.ID = index;
				object obj = huddleMicrophone;
				SetLocationID(ref obj);
			}
			return(huddleMicrophone);
		}
		
		public uint HuddleOutputCount 
		{
			get{return _HuddleOutputCount;}
			set{_HuddleOutputCount = value;}
		}
		
		public CHuddleOutput GetHuddleOutput(ushort index)
		{
			// Returns null at or past the output count. Otherwise it returns a new, located
			// output.
			CHuddleOutput huddleOutput= null;
			if(index < _HuddleOutputCount)
			{
				huddleOutput= new CHuddleOutput();
				huddleOutput.ID = index;
				object obj = huddleOutput;
				SetLocationID(ref obj);
			}
			return(huddleOutput);
		}
		
		public uint HuddleProcBlockCount 
		{
			get{return _HuddleProcBlockCount;}
			set{_HuddleProcBlockCount = value;}
		}
		
		public CHuddleProcBlock GetHuddleProcBlock(ushort index)
		{
			// The processing block getter follows the same bound-check, ID and location steps as
			// the others.
			CHuddleProcBlock huddleProcBlock= null;
			if(index < _HuddleProcBlockCount)
			{
				huddleProcBlock= new CHuddleProcBlock();
				huddleProcBlock.ID = index;
				object obj = huddleProcBlock;
				SetLocationID(ref obj);
			}
			return(huddleProcBlock);
		}
		
		public uint HuddleSpeakerOutputCount 
		{
			get{return _HuddleSpeakerOutputCount;}
			set{_HuddleSpeakerOutputCount = value;}
		}
		
		public CHuddleSpeakerOutput GetHuddleSpeakerOutput(ushort index)
		{
			// Returns null at or past the speaker output count.
			CHuddleSpeakerOutput huddleSpeakerOutput= null;
			if(index < _HuddleSpeakerOutputCount)
			{
				huddleSpeakerOutput= new CHuddleSpeakerOutput();
				huddleSpeakerOutput.ID = index;
				object obj = huddleSpeakerOutput;
				SetLocationID(ref obj);
			}
			return(huddleSpeakerOutput);
		}

		public uint OutputRefPropsCount 
		{
			get{return _OutputRefPropsCount;}
			set{_OutputRefPropsCount = value;}
		}
		
		public COutputRefProps GetOutputRefProps(ushort index)
		{
			// Only reached on demand, because the constructor builds no OutputRef array.
			COutputRefProps outputRefProps= null;
			if(index < _OutputRefPropsCount)
			{
				outputRefProps= new COutputRefProps();
				outputRefProps.ID = index;
				object obj = outputRefProps;
				SetLocationID(ref obj);
			}
			return(outputRefProps);
		}

		public CHuddleDeviceProps HuddleDeviceProps 
		{
			get
			{
				// Every read runs the stored properties through SetLocationID, so its location is
				// refreshed each time. The object returned is the stored field itself, not a copy.
				object obj = _HuddleDeviceProps;
				SetLocationID(ref obj);
				return (obj as CHuddleDeviceProps);
			}
			set
			{
				// The value is stored without setting its location; the next read sets it. Setting
				// null makes any later SetLocationID call throw, because it reads
				// _HuddleDeviceProps, and so do the getters for in-range indexes.
				_HuddleDeviceProps = value;
			}
		}

		public uint Dialog20DevicePropsCount 
		{
			get{return _Dialog20DevicePropsCount;}
			set{_Dialog20DevicePropsCount = value;}
		}
		
		public CD20DeviceProps GetDialog20DeviceProps(ushort index)
		{
			// With the count left at its default of zero, every index returns null.
			CD20DeviceProps dialog20DeviceProps = null;
			if(index < _Dialog20DevicePropsCount)
			{
				dialog20DeviceProps = new CD20DeviceProps();
				dialog20DeviceProps.ID = index;
				object obj = dialog20DeviceProps;
				SetLocationID(ref obj);
			}
			return(dialog20DeviceProps);
		}
		
		public uint CP2USBExpanderDevicePropsCount 
		{
			get{return _CP2USBExpanderDevicePropsCount;}
			set{_CP2USBExpanderDevicePropsCount = value;}
		}
		
		public CUSBExpanderDeviceProps GetCP2USBExpanderDeviceProps(ushort index)
		{
			// Returns null unless the expander count has been raised above the index through
			// CP2USBExpanderDevicePropsCount.
			CUSBExpanderDeviceProps cp2USBExpanderDeviceProps = null;
			if(index < _CP2USBExpanderDevicePropsCount)
			{
				cp2USBExpanderDeviceProps = new CUSBExpanderDeviceProps();
				cp2USBExpanderDeviceProps.ID = index;
				object obj = cp2USBExpanderDeviceProps;
				SetLocationID(ref obj);
			}
			return(cp2USBExpanderDeviceProps);
		}
		
		public uint CP2GPIOExpanderDevicePropsCount 
		{
			get{return _CP2GPIOExpanderDevicePropsCount;}
			set{_CP2GPIOExpanderDevicePropsCount = value;}
		}
		
		public CGPIOExpanderDeviceProps GetCP2GPIOExpanderDeviceProps(ushort index)
		{
			// Same zero-by-default bound as the other property getters below.
			CGPIOExpanderDeviceProps cp2GPIOExpanderDeviceProps = null;
			if(index < _CP2GPIOExpanderDevicePropsCount)
			{
				cp2GPIOExpanderDeviceProps = new CGPIOExpanderDeviceProps();
				cp2GPIOExpanderDeviceProps.ID = index;
				object obj = cp2GPIOExpanderDeviceProps;
				SetLocationID(ref obj);
			}
			return(cp2GPIOExpanderDeviceProps);
		}
		
		public uint BluetoothDevicePropsCount 
		{
			get{return _BluetoothDevicePropsCount;}
			set{_BluetoothDevicePropsCount = value;}
		}
		
		public CBluetoothDeviceProps GetBluetoothDeviceProps(ushort index)
		{
			// Returns null until BluetoothDevicePropsCount is set, because the constructor never
			// assigns it.
			CBluetoothDeviceProps bluetoothDeviceProps = null;
			if(index < _BluetoothDevicePropsCount)
			{
				bluetoothDeviceProps = new CBluetoothDeviceProps();
				bluetoothDeviceProps.ID = index;
				object obj = bluetoothDeviceProps;
				SetLocationID(ref obj);
			}
			return(bluetoothDeviceProps);
		}
		
		public uint BeamForm2DevicePropsCount 
		{
			get{return _BeamForm2DevicePropsCount;}
			set{_BeamForm2DevicePropsCount = value;}
		}
		
		public CBMA2DeviceProps GetBeamForm2DeviceProps(ushort index)
		{
			// Each of the beamforming getters below checks only its own count field.
			CBMA2DeviceProps beamForm2DeviceProps = null;
			if(index < _BeamForm2DevicePropsCount)
			{
				beamForm2DeviceProps = new CBMA2DeviceProps();
				beamForm2DeviceProps.ID = index;
				object obj = beamForm2DeviceProps;
				SetLocationID(ref obj);
			}
			return(beamForm2DeviceProps);
		}
		
		public uint CTBeamForm2DevicePropsCount 
		{
			get{return _CTBeamForm2DevicePropsCount;}
			set{_CTBeamForm2DevicePropsCount = value;}
		}
		
		public CBMACTDeviceProps GetCTBeamForm2DeviceProps(ushort index)
		{
			CBMACTDeviceProps cTBeamForm2DeviceProps = null;
			if(index < _CTBeamForm2DevicePropsCount)
			{
				cTBeamForm2DeviceProps = new CBMACTDeviceProps();
				cTBeamForm2DeviceProps.ID = index;
				object obj = cTBeamForm2DeviceProps;
				SetLocationID(ref obj);
			}
			return(cTBeamForm2DeviceProps);
		}
		
		public uint CTHBeamForm2DevicePropsCount 
		{
			get{return _CTHBeamForm2DevicePropsCount;}
			set{_CTHBeamForm2DevicePropsCount = value;}
		}
		
		public CBMACTHDeviceProps GetCTHBeamForm2DeviceProps(ushort index)
		{
			CBMACTHDeviceProps cTHBeamForm2DeviceProps = null;
			if(index < _CTHBeamForm2DevicePropsCount)
			{
				cTHBeamForm2DeviceProps = new CBMACTHDeviceProps();
				cTHBeamForm2DeviceProps.ID = index;
				object obj = cTHBeamForm2DeviceProps;
				SetLocationID(ref obj);
			}
			return(cTHBeamForm2DeviceProps);
		}
		
		public uint CT2DevicePropsCount 
		{
			get{return _CT2DevicePropsCount;}
			set{_CT2DevicePropsCount = value;}
		}
		
		public CBMA360DeviceProps GetCT2DeviceProps(ushort index)
		{
			// The result is typed CBMA360DeviceProps and bounded by _CT2DevicePropsCount.
			CBMA360DeviceProps cT2DeviceProps = null;
			if(index < _CT2DevicePropsCount)
			{
				cT2DeviceProps = new CBMA360DeviceProps();
				cT2DeviceProps.ID = index;
				object obj = cT2DeviceProps;
				SetLocationID(ref obj);
			}
			return(cT2DeviceProps);
		}
		
		public uint Dialog360MicDevicePropsCount 
		{
			get{return _Dialog360MicDevicePropsCount;}
			set{_Dialog360MicDevicePropsCount = value;}
		}
		
		public CDialog360MicDeviceProps GetDialog360MicDeviceProps(ushort index)
		{
			// The last of the getters that start at a count of zero; it follows the same pattern
			// as the others.
			CDialog360MicDeviceProps dialog360MicDeviceProps = null;
			if(index < _Dialog360MicDevicePropsCount)
			{
				dialog360MicDeviceProps = new CDialog360MicDeviceProps();
				dialog360MicDeviceProps.ID = index;
				object obj = dialog360MicDeviceProps;
				SetLocationID(ref obj);
			}
			return(dialog360MicDeviceProps);
		}

		
		//******methods******//
		public void SetLocationID(ref object obj)
		{
			// SetLocationID builds one node from the device properties' ObjectID and a fixed type
			// value. It stores that node as the device's own LocationID and then passes the same
			// single-node list to obj's SetLocationNodes with true. The type chain handles only
			// the part and property classes listed; any other object is left unchanged. The
			// reference in obj is never replaced, so the caller's variable still names the same
			// object. A new list is made on each call, so objects located by different calls do
			// not share one array.
			CIDNode node = new CIDNode();
			node.ObjectID = _HuddleDeviceProps.ObjectID;
			node.Type = 60021u;
			CIDNode[] list = new CIDNode[1];
			list[0] = node;
			// VersionNumber and IDNode must be set before GetPayloadData, because TotalSize is
			// taken from the payload header length, which is computed from them.
			_HuddleDeviceProps.LocationID.VersionNumber = 1;
			_HuddleDeviceProps.LocationID.IDNode = list;
			C1Packet.SPayload payload;
			_HuddleDeviceProps.LocationID.GetPayloadData(out payload);
			// The device's LocationID is complete once TotalSize is set, and only then is the same
			// list passed on to obj.
			_HuddleDeviceProps.LocationID.TotalSize = payload.Header.PayloadLength;
			//set locationID and total size

			if (obj is CUsbTransmit)
				((CUsbTransmit)obj).SetLocationNodes(list, true);
			else if (obj is CUsbReceive)
				((CUsbReceive)obj).SetLocationNodes(list, true);
			else if (obj is CAuxReceive)
				((CAuxReceive)obj).SetLocationNodes(list, true);
			else if (obj is CAuxTransmit)
				((CAuxTransmit)obj).SetLocationNodes(list, true);
			else if (obj is CHuddleLineInput)
				((CHuddleLineInput)obj).SetLocationNodes(list, true);
			else if (obj is CHuddleMicrophone)
				((CHuddleMicrophone)obj).SetLocationNodes(list, true);	
			else if (obj is CHuddleOutput)
				((CHuddleOutput)obj).SetLocationNodes(list, true);
			else if (obj is CHuddleProcBlock)
				((CHuddleProcBlock)obj).SetLocationNodes(list, true);
			else if (obj is CHuddleSpeakerOutput)
				((CHuddleSpeakerOutput)obj).SetLocationNodes(list, true);
			else if (obj is COutputRefProps)
				((COutputRefProps)obj).SetLocationNodes(list, true);
			else if (obj is CHuddleDeviceProps)
				((CHuddleDeviceProps)obj).SetLocationNodes(list, true);
			else if (obj is CD20DeviceProps)
				((CD20DeviceProps)obj).SetLocationNodes(list, true);
			else if (obj is CUSBExpanderDeviceProps)
				((CUSBExpanderDeviceProps)obj).SetLocationNodes(list, true);
			else if (obj is CGPIOExpanderDeviceProps)
				((CGPIOExpanderDeviceProps)obj).SetLocationNodes(list, true);
			else if (obj is CBluetoothDeviceProps)
				((CBluetoothDeviceProps)obj).SetLocationNodes(list, true);
			else if (obj is CBMA2DeviceProps)
				((CBMA2DeviceProps)obj).SetLocationNodes(list, true);
			else if (obj is CBMACTDeviceProps)
				((CBMACTDeviceProps)obj).SetLocationNodes(list, true);
			else if (obj is CBMACTHDeviceProps)
				((CBMACTHDeviceProps)obj).SetLocationNodes(list, true);
			else if (obj is CBMA360DeviceProps)
				((CBMA360DeviceProps)obj).SetLocationNodes(list, true);
			else if (obj is CDialog360MicDeviceProps)
				((CDialog360MicDeviceProps)obj).SetLocationNodes(list, true);
		}
	}
}
