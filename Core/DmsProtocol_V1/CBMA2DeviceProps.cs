/*
 * Keeps the settings of one beam-forming microphone device in a private struct, exposes each
 * through a property that clamps and checks the value and then raises PropertyChanged, and
 * converts the whole set to and from a C1Packet binary payload and an XML element. A
 * CBMA2Microphone child and a CLocationID path travel with the settings. Location-based lookups
 * (GetLocalObject, SetLocalObject, GetValue, SetValue) match the request against this object's
 * node path and hand longer paths to the microphone child. The _SendNotification flag is shared by
 * every setter: bulk loads can clear it and then raise a single "BeamForm2DeviceProps" event at
 * the end. ExtInitializer subscribes a handler that turns beam configuration changes into commands
 * for CommandConsumer when the edit settings allow it, and Dispose removes that subscription.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Text;
using System.Runtime.InteropServices;


namespace DmsProtocol_V1
{
	/// <summary>
	/// A device settings object that can be addressed by a location path, watched through
	/// PropertyChanged, and used as a PLink device. It can send its beam configuration as a command
	/// once ExtInitializer has hooked the handler.
	/// </summary>
	public class CBMA2DeviceProps : IRRoomRObj, INotifyPropertyChanged, IPlinkDeviceProps
	          , IDisposable
	{
		/// <summary>
		/// GetPayloadData writes each field by hand with BitConverter, so the wire layout comes
		/// from that method and not from this struct layout.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct SBeamForm2DeviceProps
		{
			public string Name;
			public string SerialNumber;
			public UInt32 ID;
			public UInt32 ModelID;
			public Byte PLinkOrder;
			public UInt32 LocateTimeout;
			public Byte FWPLinkOrder;
			public string PLinkDeviceTypeName;
			public Int16 BeamConfiguration;
			public UInt16 VirtualConnectorIndex;
		}
		/// <summary>
		/// A value-type field, so the property setters assign its members in place. Its string
		/// members stay null until the default constructor gives them values.
		/// </summary>
		private SBeamForm2DeviceProps _BeamForm2DeviceProps;
		/// <summary>
		/// The microphone child that is serialized into the payload and the XML, compared in
		/// Equals, and searched by the location lookups.
		/// </summary>
		private CBMA2Microphone _BeamFormingMicrophone = new CBMA2Microphone(new CBMA2Microphone());
		/// <summary>
		/// The node path that addresses this device. SetLocationNodes builds it, and CP2DeviceType
		/// and CP2DeviceID read its first node.
		/// </summary>
		private CLocationID _LocationID = new CLocationID();

		/// <summary>
		/// XML child elements and attributes that FromXml did not recognise. ToXml writes them back
		/// out, so a load followed by a save keeps them.
		/// </summary>
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// OnPropertyChanged checks this flag. SetPayloadData and FromXml clear it while they load
		/// and set it again when they finish.
		/// </summary>
		protected bool _SendNotification = true;

		//Construction Deconstruction

		///<summary>Default Constructor
		///</summary>
		public CBMA2DeviceProps()
		{
			// Gives the string fields non-null values before any setter runs. SetDefaultValues
			// then assigns empty strings through the properties as well.
			_BeamForm2DeviceProps.Name = String.Empty;
			_BeamForm2DeviceProps.SerialNumber = String.Empty;
			_BeamForm2DeviceProps.PLinkDeviceTypeName = String.Empty;

			// This is a virtual call made from the constructor, so an override runs before the
			// derived class's constructor body has run.
			SetDefaultValues();
		}

		/// <summary>
		/// Copy constructor. this() sets the defaults first, SetValues then overwrites them, and
		/// only after that does ExtInitializer hook the command handler. As a result, the copying
		/// itself sends no commands. The plain default constructor never calls ExtInitializer.
		/// </summary>
		public CBMA2DeviceProps(CBMA2DeviceProps beamform2deviceprops)
			: this()
		{
			SetValues(beamform2deviceprops);

			ExtInitializer();
		}

		/// <summary>
		/// Passes isCopy as false, so Name, ID, ModelID and LocationID are also taken from the
		/// payload.
		/// </summary>
		public CBMA2DeviceProps(C1Packet.SPayload payload)
			: this()
		{
			SetPayloadData(payload, false);
			ExtInitializer();
		}

		/// <summary>
		/// Parses one payload that starts at offset 0 of the array, then loads it in the same way
		/// as the payload constructor.
		/// </summary>
		public CBMA2DeviceProps(byte[] data)
			: this()
		{
			UInt32 pos = 0;
			C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref pos);
			SetPayloadData(payload, false);
			ExtInitializer();
		}

		///<summary>Destructor
		///</summary>
		~CBMA2DeviceProps()
		{
		}

		//Properties
		public string Name
		{
			get
			{
				return _BeamForm2DeviceProps.Name;
			}
			// The setters of Name, SerialNumber and PLinkDeviceTypeName follow the same pattern. A
			// value that fails its check is dropped, and the old value stays in place.
			set
			{
				if (value != _BeamForm2DeviceProps.Name)
				{
					string tval = value;

					if (IsValidName(tval))
					{
						_BeamForm2DeviceProps.Name = tval;
					}
				}

				// This event is raised whether or not the value changed or was accepted, so a
				// listener can receive an event while the old value is still in place.
				if (_SendNotification)
				{
					OnPropertyChanged("Name");
				}
			}
		}

		public string SerialNumber
		{
			get
			{
				return _BeamForm2DeviceProps.SerialNumber;
			}
			set
			{
				if (value != _BeamForm2DeviceProps.SerialNumber)
				{
					string tval = value;

					// Strings longer than 20 characters are rejected as a whole; they are not cut
					// down to 20.
					if (IsValidSerialNumber(tval))
					{
						_BeamForm2DeviceProps.SerialNumber = tval;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("SerialNumber");
				}
			}
		}

		/// <summary>The object's index among its siblings, which is its ID.</summary>
		public uint ObjectIndex { get { return ID; } set { ID = value; } }
		public UInt32 ID
		{
			get
			{
				return _BeamForm2DeviceProps.ID;
			}
			// Every UInt32 passes both clamps and IsValidID, so any ID is stored as given.
			set
			{
				if (value != _BeamForm2DeviceProps.ID)
				{
					UInt32 tval = value;
					if (tval > UInt32.MaxValue)
					{
						tval = UInt32.MaxValue;
					}
					if (tval < 0)
					{
						tval = 0;
					}

					if (IsValidID(tval))
					{
						_BeamForm2DeviceProps.ID = tval;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}

		public UInt32 ModelID
		{
			get
			{
				return _BeamForm2DeviceProps.ModelID;
			}
			// Values above 4000000000 are lowered to it before the check; for example, 4200000000
			// is stored as 4000000000.
			set
			{
				if (value != _BeamForm2DeviceProps.ModelID)
				{
					UInt32 tval = value;
					if (tval > 4000000000)
					{
						tval = 4000000000;
					}
					if (tval < 0)
					{
						tval = 0;
					}

					if (IsValidModelID(tval))
					{
						_BeamForm2DeviceProps.ModelID = tval;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("ModelID");
				}
			}
		}

		public Byte PLinkOrder
		{
			get
			{
				return _BeamForm2DeviceProps.PLinkOrder;
			}
			// Orders above 32 are clamped to 32; for example, 40 is stored as 32.
			set
			{
				if (value != _BeamForm2DeviceProps.PLinkOrder)
				{
					Byte tval = value;
					if (tval > 32)
					{
						tval = 32;
					}
					if (tval < 0)
					{
						tval = 0;
					}

					if (IsValidPLinkOrder(tval))
					{
						_BeamForm2DeviceProps.PLinkOrder = tval;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("PLinkOrder");
				}
			}
		}

		public UInt32 LocateTimeout
		{
			get
			{
				return _BeamForm2DeviceProps.LocateTimeout;
			}
			// The timeout is clamped into 1..60 before IsValidLocateTimeout runs. For example, 0
			// becomes 1 and 90 becomes 60, so no value is rejected.
			set
			{
				if (value != _BeamForm2DeviceProps.LocateTimeout)
				{
					UInt32 tval = value;
					if (tval > 60)
					{
						tval = 60;
					}
					if (tval < 1)
					{
						tval = 1;
					}

					if (IsValidLocateTimeout(tval))
					{
						_BeamForm2DeviceProps.LocateTimeout = tval;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("LocateTimeout");
				}
			}
		}

		public Byte FWPLinkOrder
		{
			get
			{
				return _BeamForm2DeviceProps.FWPLinkOrder;
			}
			// The same 0..32 clamp as PLinkOrder. The explicit IPlinkDeviceProps int property also
			// writes through this setter.
			set
			{
				if (value != _BeamForm2DeviceProps.FWPLinkOrder)
				{
					Byte tval = value;
					if (tval > 32)
					{
						tval = 32;
					}
					if (tval < 0)
					{
						tval = 0;
					}

					if (IsValidFWPLinkOrder(tval))
					{
						_BeamForm2DeviceProps.FWPLinkOrder = tval;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("FWPLinkOrder");
				}
			}
		}

		public string PLinkDeviceTypeName
		{
			get
			{
				return _BeamForm2DeviceProps.PLinkDeviceTypeName;
			}
			// Accepts any non-null string of up to 256 characters, including an empty one.
			set
			{
				if (value != _BeamForm2DeviceProps.PLinkDeviceTypeName)
				{
					string tval = value;

					if (IsValidPLinkDeviceTypeName(tval))
					{
						_BeamForm2DeviceProps.PLinkDeviceTypeName = tval;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("PLinkDeviceTypeName");
				}
			}
		}

		public Int16 BeamConfiguration
		{
			get
			{
				return _BeamForm2DeviceProps.BeamConfiguration;
			}
			// The value is clamped into 0..200; for example, -5 becomes 0 and 250 becomes 200. The
			// event raised here is one of the two that the command handler sends on.
			set
			{
				if (value != _BeamForm2DeviceProps.BeamConfiguration)
				{
					Int16 tval = value;
					if (tval > 200)
					{
						tval = 200;
					}
					if (tval < 0)
					{
						tval = 0;
					}

					if (IsValidBeamConfiguration(tval))
					{
						_BeamForm2DeviceProps.BeamConfiguration = tval;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("BeamConfiguration");
				}
			}
		}

		public UInt16 VirtualConnectorIndex
		{
			get
			{
				return _BeamForm2DeviceProps.VirtualConnectorIndex;
			}
			// Values above 5000 are clamped to 5000; for example, 6000 is stored as 5000.
			set
			{
				if (value != _BeamForm2DeviceProps.VirtualConnectorIndex)
				{
					UInt16 tval = value;
					if (tval > 5000)
					{
						tval = 5000;
					}
					if (tval < 0)
					{
						tval = 0;
					}

					if (IsValidVirtualConnectorIndex(tval))
					{
						_BeamForm2DeviceProps.VirtualConnectorIndex = tval;
					}
				}

				if (_SendNotification)
				{
					OnPropertyChanged("VirtualConnectorIndex");
				}
			}
		}

		public CBMA2Microphone BeamFormingMicrophone
		{
			get
			{
				return _BeamFormingMicrophone;
			}
			// Stores the reference as given and raises no PropertyChanged, unlike the scalar
			// properties.
			set
			{
				_BeamFormingMicrophone = value;
			}
		}
		/// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
		public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
		/// <summary>
		/// An instance separate from _BeamFormingMicrophone. It is not part of the payload, the
		/// XML, Equals or the location lookups.
		/// </summary>
		private CBMA2Microphone _BMA2Microphone = new CBMA2Microphone();

		/// <summary>The device's beam-forming microphone.</summary>
		public CBMA2Microphone BMA2Microphone
		{
		    get { return _BMA2Microphone; }
		    set
		    {
		        // A null value is replaced by a new microphone. The event still goes through
		        // OnPropertyChanged, so muting applies to it.
		        _BMA2Microphone = value ?? new CBMA2Microphone();
		        OnPropertyChanged("BMA2Microphone");
		    }
		}

		/// <summary>
		/// Another name for LocationID, so setting it replaces the same path.
		/// </summary>
		public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
		public CLocationID LocationID
		{
			get
			{
				return _LocationID;
			}
			// Replaces the reference without copying it and without raising an event.
			set
			{
				_LocationID = value;
			}
		}

		//Static Properties
		public static UInt32 NameMax { get { return Name_Max; } }
		/// <summary>
		/// These static limits and defaults repeat the numbers hard-coded in the setters and in the
		/// IsValid helpers. Changing a range means changing both places.
		/// </summary>
		static public UInt32 Name_Max
		{
			get
			{
				return 256;
			}
		}

		static public UInt32 Name_Min
		{
			get
			{
				return 0;
			}
		}

		static public string Name_Default
		{
			get
			{
				return "1";
			}
		}

		static public UInt32 Name_Increment
		{
			get
			{
				return 1;
			}
		}

		static public Byte Name_Precision
		{
			get
			{
				return 1;
			}
		}

		static public bool Name_ReadOnly
		{
			get
			{
				return false;
			}
		}

		static public UInt32 Name_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		static public string Name_Description
		{
			get
			{
				return "Name is the user defined name that will be given to an object.";
			}
		}

		public static UInt32 NamePropertyID { get { return Name_PropertyID; } }
		/// <summary>
		/// Each _PropertyID value is a key in the GetValue and SetValue switches; for example, 258
		/// selects LocateTimeout and 66114 selects BeamConfiguration.
		/// </summary>
		static public UInt32 Name_PropertyID
		{
			get
			{
				return 0;
			}
		}

		public static UInt32 SerialNumberMax { get { return SerialNumber_Max; } }
		static public UInt32 SerialNumber_Max
		{
			get
			{
				return 20;
			}
		}

		static public UInt32 SerialNumber_Min
		{
			get
			{
				return 0;
			}
		}

		static public string SerialNumber_Default
		{
			get
			{
				return "0";
			}
		}

		static public UInt32 SerialNumber_Increment
		{
			get
			{
				return 1;
			}
		}

		static public Byte SerialNumber_Precision
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// This is metadata only. The SerialNumber setter still accepts writes, and SetPayloadData
		/// and FromXml write it even when isCopy is true.
		/// </summary>
		static public bool SerialNumber_ReadOnly
		{
			get
			{
				return true;
			}
		}

		static public UInt32 SerialNumber_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		static public string SerialNumber_Description
		{
			get
			{
				return "SerialNumber returns the serial number of the object.";
			}
		}

		public static UInt32 SerialNumberPropertyID { get { return SerialNumber_PropertyID; } }
		static public UInt32 SerialNumber_PropertyID
		{
			get
			{
				return 108;
			}
		}

		static public UInt32 ID_Max
		{
			get
			{
				return UInt32.MaxValue;
			}
		}

		static public UInt32 ID_Min
		{
			get
			{
				return 0;
			}
		}

		static public UInt32 ID_Default
		{
			get
			{
				return 0;
			}
		}

		static public UInt32 ID_Increment
		{
			get
			{
				return 1;
			}
		}

		static public Byte ID_Precision
		{
			get
			{
				return 1;
			}
		}

		static public bool ID_ReadOnly
		{
			get
			{
				return false;
			}
		}

		static public UInt32 ID_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		static public string ID_Description
		{
			get
			{
				return "ID is a value that will uniquely identify an object.";
			}
		}

		static public UInt32 ID_PropertyID
		{
			get
			{
				return 154;
			}
		}

		static public UInt32 ModelID_Max
		{
			get
			{
				return 4000000000;
			}
		}

		static public UInt32 ModelID_Min
		{
			get
			{
				return 0;
			}
		}

		static public UInt32 ModelID_Default
		{
			get
			{
				return 0;
			}
		}

		static public UInt32 ModelID_Increment
		{
			get
			{
				return 1;
			}
		}

		static public Byte ModelID_Precision
		{
			get
			{
				return 1;
			}
		}

		static public bool ModelID_ReadOnly
		{
			get
			{
				return false;
			}
		}

		static public UInt32 ModelID_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		static public string ModelID_Description
		{
			get
			{
				return "ID of the parent object (logical component for example)";
			}
		}

		static public UInt32 ModelID_PropertyID
		{
			get
			{
				return 232;
			}
		}

		static public Byte PLinkOrder_Max
		{
			get
			{
				return 32;
			}
		}

		static public Byte PLinkOrder_Min
		{
			get
			{
				return 0;
			}
		}

		static public Byte PLinkOrder_Default
		{
			get
			{
				return 0;
			}
		}

		static public Byte PLinkOrder_Increment
		{
			get
			{
				return 1;
			}
		}

		static public Byte PLinkOrder_Precision
		{
			get
			{
				return 1;
			}
		}

		static public bool PLinkOrder_ReadOnly
		{
			get
			{
				return false;
			}
		}

		static public UInt32 PLinkOrder_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		static public string PLinkOrder_Description
		{
			get
			{
				return "Physical index of the plink device (connection index)";
			}
		}

		static public UInt32 PLinkOrder_PropertyID
		{
			get
			{
				return 238;
			}
		}

		public static UInt32 LocateTimeoutMax { get { return LocateTimeout_Max; } }
		static public UInt32 LocateTimeout_Max
		{
			get
			{
				return 60;
			}
		}

		public static UInt32 LocateTimeoutMin { get { return LocateTimeout_Min; } }
		static public UInt32 LocateTimeout_Min
		{
			get
			{
				return 1;
			}
		}

		public static UInt32 LocateTimeoutDefault { get { return LocateTimeout_Default; } }
		/// <summary>
		/// Matches the value that SetDefaultValues assigns, and it lies inside the 1..60 clamp.
		/// </summary>
		static public UInt32 LocateTimeout_Default
		{
			get
			{
				return 30;
			}
		}

		public static UInt32 LocateTimeoutIncrement { get { return LocateTimeout_Increment; } }
		static public UInt32 LocateTimeout_Increment
		{
			get
			{
				return 1;
			}
		}

		static public Byte LocateTimeout_Precision
		{
			get
			{
				return 1;
			}
		}

		static public bool LocateTimeout_ReadOnly
		{
			get
			{
				return false;
			}
		}

		static public UInt32 LocateTimeout_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		static public string LocateTimeout_Description
		{
			get
			{
				return "Property for the Locate command time out";
			}
		}

		public static UInt32 LocateTimeoutPropertyID { get { return LocateTimeout_PropertyID; } }
		static public UInt32 LocateTimeout_PropertyID
		{
			get
			{
				return 258;
			}
		}

		static public Byte FWPLinkOrder_Max
		{
			get
			{
				return 32;
			}
		}

		static public Byte FWPLinkOrder_Min
		{
			get
			{
				return 0;
			}
		}

		static public Byte FWPLinkOrder_Default
		{
			get
			{
				return 0;
			}
		}

		static public Byte FWPLinkOrder_Increment
		{
			get
			{
				return 1;
			}
		}

		static public Byte FWPLinkOrder_Precision
		{
			get
			{
				return 1;
			}
		}

		static public bool FWPLinkOrder_ReadOnly
		{
			get
			{
				return false;
			}
		}

		static public UInt32 FWPLinkOrder_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		static public string FWPLinkOrder_Description
		{
			get
			{
				return "The index of the Plink device in the chain";
			}
		}

		static public UInt32 FWPLinkOrder_PropertyID
		{
			get
			{
				return 66018;
			}
		}

		static public UInt32 PLinkDeviceTypeName_Max
		{
			get
			{
				return 256;
			}
		}

		static public UInt32 PLinkDeviceTypeName_Min
		{
			get
			{
				return 0;
			}
		}

		static public string PLinkDeviceTypeName_Default
		{
			get
			{
				return "0";
			}
		}

		static public UInt32 PLinkDeviceTypeName_Increment
		{
			get
			{
				return 1;
			}
		}

		static public Byte PLinkDeviceTypeName_Precision
		{
			get
			{
				return 1;
			}
		}

		static public bool PLinkDeviceTypeName_ReadOnly
		{
			get
			{
				return false;
			}
		}

		static public UInt32 PLinkDeviceTypeName_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		static public string PLinkDeviceTypeName_Description
		{
			get
			{
				return "Name of the plink device type.  Carried by convenience";
			}
		}

		static public UInt32 PLinkDeviceTypeName_PropertyID
		{
			get
			{
				return 66019;
			}
		}

		static public Int16 BeamConfiguration_Max
		{
			get
			{
				return 200;
			}
		}

		static public Int16 BeamConfiguration_Min
		{
			get
			{
				return 0;
			}
		}

		static public Int16 BeamConfiguration_Default
		{
			get
			{
				return 0;
			}
		}

		static public Int16 BeamConfiguration_Increment
		{
			get
			{
				return 1;
			}
		}

		static public Byte BeamConfiguration_Precision
		{
			get
			{
				return 1;
			}
		}

		static public bool BeamConfiguration_ReadOnly
		{
			get
			{
				return false;
			}
		}

		static public UInt32 BeamConfiguration_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		static public string BeamConfiguration_Description
		{
			get
			{
				return "Beam Configuration: 0 = auto 1 = table, 2 = ceiling 3 = wall";
			}
		}

		/// <summary>
		/// The command handler also uses this value to tag the beam configuration command it sends.
		/// </summary>
		static public UInt32 BeamConfiguration_PropertyID
		{
			get
			{
				return 66114;
			}
		}

		static public UInt16 VirtualConnectorIndex_Max
		{
			get
			{
				return 5000;
			}
		}

		static public UInt16 VirtualConnectorIndex_Min
		{
			get
			{
				return 0;
			}
		}

		static public UInt16 VirtualConnectorIndex_Default
		{
			get
			{
				return 0;
			}
		}

		static public UInt16 VirtualConnectorIndex_Increment
		{
			get
			{
				return 1;
			}
		}

		static public Byte VirtualConnectorIndex_Precision
		{
			get
			{
				return 1;
			}
		}

		static public bool VirtualConnectorIndex_ReadOnly
		{
			get
			{
				return false;
			}
		}

		static public UInt32 VirtualConnectorIndex_ArrayCount
		{
			get
			{
				return 0;
			}
		}

		static public string VirtualConnectorIndex_Description
		{
			get
			{
				return "Virtual Connector Index of this BF mic on this device";
			}
		}

		static public UInt32 VirtualConnectorIndex_PropertyID
		{
			get
			{
				return 66116;
			}
		}

		//Functions
		public virtual void SetDefaultValues()
		{
			// Each value goes through its setter, so it is clamped and checked, and it raises
			// PropertyChanged if anyone is subscribed and notifications are on.
			Name = "";
			SerialNumber = "";
			ID = 0;
			ModelID = 0;
			PLinkOrder = 0;
			LocateTimeout = 30;
			FWPLinkOrder = 0;
			PLinkDeviceTypeName = "";
			BeamConfiguration = 0;
			VirtualConnectorIndex = 0;
			// The microphone child and the location are reset in place, and the references are
			// kept. The microphone's ID is then set to 1 after its own defaults.
			BeamFormingMicrophone.SetDefaultValues();
			BeamFormingMicrophone.ID = 1;
			LocationID.SetDefaultValues();
		}

		///<summary>copies values
		///</summary>
		///<param name="beamform2deviceprops">beamform2deviceprops input</param>
		public void SetValues(CBMA2DeviceProps beamform2deviceprops)
		{
			// The source's values go through this object's setters, so they are checked again and
			// each raises its own event.
			Name = beamform2deviceprops.Name;
			SerialNumber = beamform2deviceprops.SerialNumber;
			ID = beamform2deviceprops.ID;
			ModelID = beamform2deviceprops.ModelID;
			PLinkOrder = beamform2deviceprops.PLinkOrder;
			LocateTimeout = beamform2deviceprops.LocateTimeout;
			FWPLinkOrder = beamform2deviceprops.FWPLinkOrder;
			PLinkDeviceTypeName = beamform2deviceprops.PLinkDeviceTypeName;
			BeamConfiguration = beamform2deviceprops.BeamConfiguration;
			VirtualConnectorIndex = beamform2deviceprops.VirtualConnectorIndex;
			// The nested objects are replaced with new instances built from the source's objects,
			// so this object does not keep the source's references.
			BeamFormingMicrophone = new CBMA2Microphone(beamform2deviceprops.BeamFormingMicrophone);
			LocationID = new CLocationID(beamform2deviceprops.LocationID);
		}

		///<summary>compares beamform2deviceprops to this instance
		///<param name="other">CBMA2DeviceProps to compare to</param>
		///<returns>true if equal</returns>
		///</summary>
		public override bool Equals(Object other)
		{
			// Objects of any other type, and null, compare unequal.
			if (!(other is CBMA2DeviceProps))
			{
				return false;
			}
			// Compares the raw struct fields, then the microphone child and the location through
			// their own Equals. The unknown XML parts, _BMA2Microphone and the group and edit
			// settings do not take part.
			return
				 (_BeamForm2DeviceProps.Name == ((CBMA2DeviceProps)other)._BeamForm2DeviceProps.Name)
				 && (_BeamForm2DeviceProps.SerialNumber == ((CBMA2DeviceProps)other)._BeamForm2DeviceProps.SerialNumber)
				 && (_BeamForm2DeviceProps.ID == ((CBMA2DeviceProps)other)._BeamForm2DeviceProps.ID)
				 && (_BeamForm2DeviceProps.ModelID == ((CBMA2DeviceProps)other)._BeamForm2DeviceProps.ModelID)
				 && (_BeamForm2DeviceProps.PLinkOrder == ((CBMA2DeviceProps)other)._BeamForm2DeviceProps.PLinkOrder)
				 && (_BeamForm2DeviceProps.LocateTimeout == ((CBMA2DeviceProps)other)._BeamForm2DeviceProps.LocateTimeout)
				 && (_BeamForm2DeviceProps.FWPLinkOrder == ((CBMA2DeviceProps)other)._BeamForm2DeviceProps.FWPLinkOrder)
				 && (_BeamForm2DeviceProps.PLinkDeviceTypeName == ((CBMA2DeviceProps)other)._BeamForm2DeviceProps.PLinkDeviceTypeName)
				 && (_BeamForm2DeviceProps.BeamConfiguration == ((CBMA2DeviceProps)other)._BeamForm2DeviceProps.BeamConfiguration)
				 && (_BeamForm2DeviceProps.VirtualConnectorIndex == ((CBMA2DeviceProps)other)._BeamForm2DeviceProps.VirtualConnectorIndex)
				 && (_BeamFormingMicrophone.Equals(((CBMA2DeviceProps)other)._BeamFormingMicrophone))
				 && (_LocationID.Equals(((CBMA2DeviceProps)other)._LocationID))
				 ;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		///<summary>Check to see if the object is valid
		///</summary>
		///<returns>true if valid</returns>
		public virtual bool IsValid()
		{
			return (IsValidName(_BeamForm2DeviceProps.Name))
				 || (IsValidSerialNumber(_BeamForm2DeviceProps.SerialNumber))
				 || (IsValidID(_BeamForm2DeviceProps.ID))
				 || (IsValidModelID(_BeamForm2DeviceProps.ModelID))
				 || (IsValidPLinkOrder(_BeamForm2DeviceProps.PLinkOrder))
				 || (IsValidLocateTimeout(_BeamForm2DeviceProps.LocateTimeout))
				 || (IsValidFWPLinkOrder(_BeamForm2DeviceProps.FWPLinkOrder))
				 || (IsValidPLinkDeviceTypeName(_BeamForm2DeviceProps.PLinkDeviceTypeName))
				 || (IsValidBeamConfiguration(_BeamForm2DeviceProps.BeamConfiguration))
				 || (IsValidVirtualConnectorIndex(_BeamForm2DeviceProps.VirtualConnectorIndex))
				 ;
		}


		///<summary>Builds a binary blob of the data.
		///</summary>
		///<param name="payload">returns the payload</param>
		///<returns>true if successul</returns>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool valid = true;
			// Starts a payload tagged with this class's data type. SetPayloadData checks for the
			// same tag.
			C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.BeamForm2DeviceProps, 10);
			try
			{
				// The three strings, the microphone and the location are each serialized as nested
				// payloads with their own headers. The fixed-size fields sit between them.
				C1Packet.SPayload nameBlob = C1Packet.CreateStringPayload(_BeamForm2DeviceProps.Name, 0);
				C1Packet.SPayload serialnumberBlob = C1Packet.CreateStringPayload(_BeamForm2DeviceProps.SerialNumber, 0);
				C1Packet.SPayload plinkdevicetypenameBlob = C1Packet.CreateStringPayload(_BeamForm2DeviceProps.PLinkDeviceTypeName, 0);
				C1Packet.SPayload beamformingmicrophoneBlob;
				_BeamFormingMicrophone.GetPayloadData(out beamformingmicrophoneBlob);
				C1Packet.SPayload locationidBlob;
				_LocationID.GetPayloadData(out locationidBlob);

				UInt32 loc = 0;
				// Adds the nested blob lengths to 18 fixed bytes: 4 for ID, 4 for ModelID, 1 for
				// PLinkOrder, 4 for LocateTimeout, 1 for FWPLinkOrder, 2 for BeamConfiguration and
				// 2 for VirtualConnectorIndex. For example, blobs of 10, 8, 6, 40 and 30 bytes
				// give 112.
				UInt32 allLength = nameBlob.Header.PayloadLength + serialnumberBlob.Header.PayloadLength + 4 + 4 + 1 + 4 + 1 + plinkdevicetypenameBlob.Header.PayloadLength + 2 + 2 + beamformingmicrophoneBlob.Header.PayloadLength + locationidBlob.Header.PayloadLength;

				payload.Payload = new byte[allLength];

				// Every later write lands at loc, so the order and widths of this write sequence
				// must match the read sequence in SetPayloadData exactly.
				C1Packet.PayloadToByteArray(nameBlob).CopyTo(payload.Payload, loc);
				loc += nameBlob.Header.PayloadLength;

				C1Packet.PayloadToByteArray(serialnumberBlob).CopyTo(payload.Payload, loc);
				loc += serialnumberBlob.Header.PayloadLength;

				// BitConverter uses the machine's byte order, which BitConverter.IsLittleEndian
				// reports.
				BitConverter.GetBytes(_BeamForm2DeviceProps.ID).CopyTo(payload.Payload, loc);
				loc += 4;

				BitConverter.GetBytes(_BeamForm2DeviceProps.ModelID).CopyTo(payload.Payload, loc);
				loc += 4;

				payload.Payload[loc] = _BeamForm2DeviceProps.PLinkOrder;
				loc++;

				BitConverter.GetBytes(_BeamForm2DeviceProps.LocateTimeout).CopyTo(payload.Payload, loc);
				loc += 4;

				payload.Payload[loc] = _BeamForm2DeviceProps.FWPLinkOrder;
				loc++;

				C1Packet.PayloadToByteArray(plinkdevicetypenameBlob).CopyTo(payload.Payload, loc);
				loc += plinkdevicetypenameBlob.Header.PayloadLength;

				BitConverter.GetBytes(_BeamForm2DeviceProps.BeamConfiguration).CopyTo(payload.Payload, loc);
				loc += 2;

				BitConverter.GetBytes(_BeamForm2DeviceProps.VirtualConnectorIndex).CopyTo(payload.Payload, loc);
				loc += 2;

				C1Packet.PayloadToByteArray(beamformingmicrophoneBlob).CopyTo(payload.Payload, loc);
				loc += beamformingmicrophoneBlob.Header.PayloadLength;


				C1Packet.PayloadToByteArray(locationidBlob).CopyTo(payload.Payload, loc);
				loc += locationidBlob.Header.PayloadLength;

				C1Packet.CalculatePayloadLength(ref payload);

			}
			catch
			{
				// Any exception during the build gives false. The payload may be left partly
				// filled.
				valid = false;
			}
			return valid;
		}

		///<summary>Sets the Object with the binary blob of data.
		///</summary>
		///<param name="payload">input the payload</param>
		///<param name="isCopy">determines if this is a copy or an update</param>
		///<param name="sendNotifications">send the notification events</param>
		///<returns>true if successul</returns>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool valid = true;
			// A payload with another type tag returns false and leaves the object untouched.
			if (payload.Header.PayloadType == (ushort)Constants.EDataType.BeamForm2DeviceProps)
			{
				try
				{
					// Muting applies only to this object's flag. Children get sendNotifications as
					// an argument instead.
					if (sendNotifications == false)
					{
						_SendNotification = false;
					}

					UInt32 loc = 0;
					C1Packet.SPayload nameBlob = C1Packet.ByteArrayToPayload(payload.Payload, ref loc);

					// When isCopy is true, Name, ID, ModelID and LocationID are kept, and every
					// other field is overwritten from the payload.
					if (!isCopy)
					{
						Name = System.Text.Encoding.UTF8.GetString(nameBlob.Payload);
					}

					C1Packet.SPayload serialnumberBlob = C1Packet.ByteArrayToPayload(payload.Payload, ref loc);
					SerialNumber = System.Text.Encoding.UTF8.GetString(serialnumberBlob.Payload);

					if (!isCopy)
					{
						// loc moves forward even when the value is skipped, so later offsets stay
						// in line with the layout that GetPayloadData writes.
						ID = System.BitConverter.ToUInt32(payload.Payload, (int)loc);
					}
					loc += 4;

					if (!isCopy)
					{
						ModelID = System.BitConverter.ToUInt32(payload.Payload, (int)loc);
					}
					loc += 4;

					PLinkOrder = payload.Payload[loc];
					loc++;

					LocateTimeout = System.BitConverter.ToUInt32(payload.Payload, (int)loc);
					loc += 4;

					FWPLinkOrder = payload.Payload[loc];
					loc++;

					C1Packet.SPayload plinkdevicetypenameBlob = C1Packet.ByteArrayToPayload(payload.Payload, ref loc);
					PLinkDeviceTypeName = System.Text.Encoding.UTF8.GetString(plinkdevicetypenameBlob.Payload);

					BeamConfiguration = System.BitConverter.ToInt16(payload.Payload, (int)loc);
					loc += 2;

					VirtualConnectorIndex = System.BitConverter.ToUInt16(payload.Payload, (int)loc);
					loc += 2;

					C1Packet.SPayload beamformingmicrophoneBlob = C1Packet.ByteArrayToPayload(payload.Payload, ref loc);
					// The microphone child receives the same isCopy and sendNotifications values,
					// so it applies its own copy rules.
					BeamFormingMicrophone.SetPayloadData(beamformingmicrophoneBlob, isCopy, sendNotifications);
					C1Packet.SPayload locationidBlob = C1Packet.ByteArrayToPayload(payload.Payload, ref loc);
					if (!isCopy)
					{
						LocationID.SetPayloadData(locationidBlob, isCopy, sendNotifications);
					}

					// Notifications are turned back on only in the muted case. If an exception
					// happens earlier, the catch below turns them back on without raising the event.
					if (sendNotifications == false)
					{
						_SendNotification = true;
						OnPropertyChanged("BeamForm2DeviceProps");
					}

				}
				catch
				{
					// Fields that were assigned before the failure keep their new values, so a
					// failed load can leave the object partly updated.
					valid = false;
					if (sendNotifications == false)
					{
						_SendNotification = true;
					}
				}
			}
			else
			{
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Another name for SetLocationNodes.
		/// </summary>
		public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
		///<summary>Walks the logical component and each child and sets the location node
		///{LC, BMODEL, .. ODEVICE_PROPS}
		///</summary>
		///<param name="nodes">the logical component to base the nodes on</param>
		///<param name="addNode">set to true if lc not provided</param>
		public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
		{
			// Copies the parent path and adds this device as the last node. For example, a parent
			// path [LC, MODEL] becomes [LC, MODEL, this]. The node captures ID at the time of the
			// call, so a later ID change leaves the path stale until this runs again.
			if (addNode == true)
			{
				CIDNode node = new CIDNode();
				node.ObjectID = ID;
				node.Type = (uint)Constants.EDataType.BeamForm2DeviceProps;
				CIDNode[] newnodes = new CIDNode[nodes.Length + 1];
				for (int i = 0; i < nodes.Length; i++)
				{
					newnodes[i] = nodes[i];
				}
				newnodes[newnodes.Length - 1] = node;
				LocationID.VersionNumber = 1;
				LocationID.IDNode = newnodes;

				//calculate payload length for quicker message evaluation
				C1Packet.SPayload payload;
				LocationID.GetPayloadData(out payload);
				// Caches the serialized size of the new path in TotalSize.
				LocationID.TotalSize = payload.Header.PayloadLength;
			}


			//set the children
			_BeamFormingMicrophone.SetLocationNodes(LocationID.IDNode, true);

		}

		///<summary>Finds the object pointed to by locationid
		///</summary>
		///<param name="locationid">the location</param>
		///<returns>null if not found otherwise, the local object</returns>
		virtual public object GetLocalObject(CLocationID locationid)
		{
			// Matches by path prefix. With its own path [A,B,C], a request for [A,B,C] returns
			// this, [A,B,C,D] goes to the child, [A,B] returns null because it is shorter, and
			// [A,X,C] returns null because a node differs.
			object localobject = null;
			CLocationID myLocation = LocationID;

			//short circuit if we are not the correct device	
			if ((myLocation.IDNode.Length) > locationid.IDNode.Length)
			{
				return localobject;
			}

			//check if the locations are the same
			bool diff = false;
			for (UInt16 i = 0; i < myLocation.IDNode.Length; i++)
			{
				// Each node is compared with CIDNode.Equals, position by position, over the length
				// of this object's own path.
				if (!myLocation.IDNode[i].Equals(locationid.IDNode[i]))
				{
					diff = true;
					break;
				}
			}

			if (diff)
			{
				return localobject;
			}

			//can we go any further?
			if (locationid.IDNode.Length > myLocation.IDNode.Length)
			{
				//must be a child
				//recursive call
				localobject = GetLocalObjectFromChild(locationid);
			}
			else
			{
				//must be me
				localobject = this;
			}

			return localobject;
		}

		///<summary>Finds the object pointed to by locationid and sets it to be the object
		///</summary>
		///<param name="locationid">the location</param>
		///<param name="obj">the object</param>
		///<returns>false if not found otherwise, the set object</returns>
		virtual public bool SetLocalObject(CLocationID locationid, object obj)
		{
			// Uses the same prefix matching as GetLocalObject. At this object's own path, only
			// another CBMA2DeviceProps can be applied, through SetValues. Any other object type
			// returns false.
			bool valset = false;
			CLocationID myLocation = LocationID;

			//short circuit if we are not the correct device	
			if ((myLocation.IDNode.Length) > locationid.IDNode.Length)
			{
				return valset;
			}

			//check if the locations are the same
			bool diff = false;
			for (UInt16 i = 0; i < myLocation.IDNode.Length; i++)
			{
				if (!myLocation.IDNode[i].Equals(locationid.IDNode[i]))
				{
					diff = true;
					break;
				}
			}

			if (diff)
			{
				return valset;
			}

			//can we go any further?
			if (locationid.IDNode.Length > myLocation.IDNode.Length)
			{
				//must be a child
				//recursive call
				valset = SetLocalObjectToChild(locationid, obj);

			}
			else
			{
				//must be me
				if (obj is CBMA2DeviceProps)
				{
					SetValues((CBMA2DeviceProps)obj);
					valset = true;
				}
			}

			return valset;
		}

		/// <summary>Gets the property based on the location and property id 
		/// </summary>
		/// <param name="locationid">the location</param>
		/// <param name="propertyid">the property id</param>
		/// <returns>returns the value</returns>
		public virtual object GetValue(CLocationID locationid, UInt32 propertyid)
		{
			// Returns null when the path matches nothing, and also when the property ID is not in
			// the switch.
			object value = null;

			// Declared as dynamic so that, when the path leads to a child, the child's GetValue is
			// bound at run time; the child's type needs a matching method.
			dynamic localObject = GetLocalObject(locationid);

			if (localObject is CBMA2DeviceProps)
			{
				switch (propertyid)
				{
					case 0:
						value = Name;
						break;
					case 108:
						value = SerialNumber;
						break;
					case 154:
						value = ID;
						break;
					case 232:
						value = ModelID;
						break;
					case 238:
						value = PLinkOrder;
						break;
					case 258:
						value = LocateTimeout;
						break;
					case 66018:
						value = FWPLinkOrder;
						break;
					case 66019:
						value = PLinkDeviceTypeName;
						break;
					case 66114:
						value = BeamConfiguration;
						break;
					case 66116:
						value = VirtualConnectorIndex;
						break;
				} //end case
			}
			else if (localObject != null)
			{
				value = localObject.GetValue(locationid, propertyid);
			}

			return value;
		}

		public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
		public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
		/// <summary>Sets the property based on the location and property id 
		/// </summary>
		/// <param name="locationid">the location</param>
		/// <param name="propertyid">the property id</param>
		/// <param name="value">the value</param>
		/// <returns>true if successful</returns>
		public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, object value)
		{
			// When the path matches, the property ID selects a setter, and the setter then clamps
			// and checks the converted value.
			bool valset = false;

			dynamic localObject = GetLocalObject(locationid);

			if (localObject is CBMA2DeviceProps)
			{
				switch (propertyid)
				{
					// The Convert calls throw on input they cannot convert, before any clamping
					// happens. For example, Convert.ToByte(300) throws OverflowException, and this
					// method does not catch it.
					case 0:
						Name = Convert.ToString(value);
						break;
					case 108:
						SerialNumber = Convert.ToString(value);
						break;
					case 154:
						ID = Convert.ToUInt32(value);
						break;
					case 232:
						ModelID = Convert.ToUInt32(value);
						break;
					case 238:
						PLinkOrder = Convert.ToByte(value);
						break;
					case 258:
						LocateTimeout = Convert.ToUInt32(value);
						break;
					case 66018:
						FWPLinkOrder = Convert.ToByte(value);
						break;
					case 66019:
						PLinkDeviceTypeName = Convert.ToString(value);
						break;
					case 66114:
						BeamConfiguration = Convert.ToInt16(value);
						break;
					case 66116:
						VirtualConnectorIndex = Convert.ToUInt16(value);
						break;
				} //end case

				// Becomes true once the path matches this device, whatever the property ID. An ID
				// that is not in the switch changes nothing.
				valset = true;
			}
			else if (localObject != null)
			{
				valset = localObject.SetValue(locationid, propertyid, value);
			}

			return valset;
		}


		///<summary>Puts the object into the xml form
		///</summary>
		///<param name="rootNode">build the nodes off the root</param>
		///<param name="name">name of the node</param>
		///<param name="index">This is an XML specific index to determine what order in xml the tag appears</param>
		///<returns>true if sucessful</returns>
		public virtual bool ToXml(ref XElement rootNode, string name = "", UInt32 index = 0)
		{
			// The element is named "BeamForm2DeviceProps", or the given name plus
			// "_BeamForm2DeviceProps" when a name is passed; for example, "Dev" gives
			// "Dev_BeamForm2DeviceProps".
			bool valid = true;
			try
			{
				//turn this node into an xml element
				XElement childNode = new XElement((name == "") ? "BeamForm2DeviceProps" : name + "_BeamForm2DeviceProps");
				childNode.SetAttributeValue("XmlArrayIndex", index);
				childNode.SetAttributeValue("Name", _BeamForm2DeviceProps.Name);
				childNode.SetAttributeValue("SerialNumber", _BeamForm2DeviceProps.SerialNumber);
				childNode.SetAttributeValue("ID", _BeamForm2DeviceProps.ID);
				childNode.SetAttributeValue("ModelID", _BeamForm2DeviceProps.ModelID);
				childNode.SetAttributeValue("PLinkOrder", _BeamForm2DeviceProps.PLinkOrder);
				childNode.SetAttributeValue("LocateTimeout", _BeamForm2DeviceProps.LocateTimeout);
				childNode.SetAttributeValue("FWPLinkOrder", _BeamForm2DeviceProps.FWPLinkOrder);
				childNode.SetAttributeValue("PLinkDeviceTypeName", _BeamForm2DeviceProps.PLinkDeviceTypeName);
				childNode.SetAttributeValue("BeamConfiguration", _BeamForm2DeviceProps.BeamConfiguration);
				childNode.SetAttributeValue("VirtualConnectorIndex", _BeamForm2DeviceProps.VirtualConnectorIndex);
				//preserve attributes that were input that we didn't know about
				foreach (XAttribute xatr in _UnknownAttributes)
				{
					// SetAttributeValue replaces an existing attribute with the same name, so a
					// kept unknown attribute can never duplicate a known one.
					childNode.SetAttributeValue(xatr.Name, xatr.Value);
				}
				UInt32 tempIndex0 = 0; //BeamFormingMicrophone
				// The children are written inside this element. If either fails, the method
				// returns before the element is attached, so rootNode stays unchanged.
				valid = BeamFormingMicrophone.ToXml(ref childNode, "BeamFormingMicrophone", tempIndex0);
				if (!valid)
				{ return valid; }
				UInt32 tempIndex1 = 0; //LocationID
				valid = LocationID.ToXml(ref childNode, "LocationID", tempIndex1);
				if (!valid)
				{ return valid; }
				//preserve nodes that were input that we didn't know about
				foreach (XElement xel in _UnknownNodes)
				{
					// Unknown elements come after the known children, so their original position
					// among siblings is not kept.
					childNode.Add(xel);
				}
				//attach it to it's parents
				rootNode.Add(childNode);
			}
			catch
			{
				valid = false;
			}
			return valid;
		}

		///<summary>Pulls the object from xml
		///</summary>
		///<param name="rootNode">build the nodes off the root</param>
		///<param name="name">name of the node</param>
		///<param name="isCopy">determines if this is a copy or an update</param>
		///<param name="sendNotifications">send the notification events</param>
		///<returns>true if sucessful</returns>
		public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
		{
			// Reads the attributes, then the child elements. When notifications are muted, one
			// "BeamForm2DeviceProps" event is raised at the end.
			bool valid = true;

			//clear the unknown children
			_UnknownAttributes.Clear();
			_UnknownNodes.Clear();

			if (sendNotifications == false)
			{
				_SendNotification = false;
			}


			foreach (XAttribute xat in rootNode.Attributes())
			{
				// Matches attributes by local name, so a namespace prefix is ignored. Convert
				// throws on text that does not parse, and this method does not catch it.
				switch (xat.Name.LocalName)
				{
					case "Name":
						if (!isCopy)
						{
							Name = Convert.ToString(xat.Value);
						}
						break;
					case "SerialNumber":
						SerialNumber = Convert.ToString(xat.Value);
						break;
					case "ID":
						if (!isCopy)
						{
							ID = Convert.ToUInt32(xat.Value);
						}
						break;
					case "ModelID":
						if (!isCopy)
						{
							ModelID = Convert.ToUInt32(xat.Value);
						}
						break;
					case "PLinkOrder":
						PLinkOrder = Convert.ToByte(xat.Value);
						break;
					case "LocateTimeout":
						LocateTimeout = Convert.ToUInt32(xat.Value);
						break;
					case "FWPLinkOrder":
						FWPLinkOrder = Convert.ToByte(xat.Value);
						break;
					case "PLinkDeviceTypeName":
						PLinkDeviceTypeName = Convert.ToString(xat.Value);
						break;
					case "BeamConfiguration":
						BeamConfiguration = Convert.ToInt16(xat.Value);
						break;
					case "VirtualConnectorIndex":
						VirtualConnectorIndex = Convert.ToUInt16(xat.Value);
						break;
					case "XmlArrayIndex":
						// Parsed and then discarded, so that it is not stored as an unknown
						// attribute and written twice.
						UInt32 xmlindex = Convert.ToUInt32(xat.Value);
						break;
					default:
						{
							_UnknownAttributes.Add(xat);
						}
						break;
				}
			}

			//loop through and set the nodes
			foreach (XElement xel in rootNode.Nodes())
			{
				// Accepts both the plain child name and the prefixed form that ToXml produces when
				// it passes a name, such as "LocationID_LocationID".
				switch (xel.Name.LocalName)
				{
					case "BeamFormingMicrophone":
					case "BeamFormingMicrophone_BeamFormingMicrophone":
						// The children are loaded with isCopy false and their notifications left
						// at the default, unlike SetPayloadData, which forwards both arguments.
						valid = BeamFormingMicrophone.FromXml(xel, "", false);
						if (!valid)
						{ return valid; }
						break;
					case "LocationID":
					case "LocationID_LocationID":
						valid = LocationID.FromXml(xel, "", false);
						if (!valid)
						{ return valid; }
						break;
					default:
						{
							_UnknownNodes.Add(xel);
						}
						break;
				} //end switch
			}

			if (sendNotifications == false)
			{
				_SendNotification = true;
				OnPropertyChanged("BeamForm2DeviceProps");
			}

			return valid;
		}

		///<summary>clears extra nodes from the xml and runs cleanup for setting a new file
		///</summary>
		public virtual void ClearExtraNodes()
		{
			//clear the unknown children
			_UnknownNodes.Clear();
			// Clears the unknown XML parts here and in both children, so a later ToXml writes only
			// known data.
			_UnknownAttributes.Clear();

			BeamFormingMicrophone.ClearExtraNodes();
			LocationID.ClearExtraNodes();
		}

		///<summary>Set to false if you do not want to send notifications
		///</summary>
		///<param name="send">true to send</param>
		virtual public void SetSendNotification(bool send = true)
		{
			// Sets the flag here and in both children. The muting inside SetPayloadData and
			// FromXml changes only this object's flag.
			_SendNotification = send;

			_BeamFormingMicrophone.SetSendNotification(send);
			_LocationID.SetSendNotification(send);
		}

		//Helper Functions
		///<summary>Checks the input value to see if it is considered valid
		///</summary>
		///<returns>true if valid</returns>
		protected bool IsValidName(string name)
		{
			// Null and strings longer than 256 characters fail; an empty string passes.
			bool valid = true;
			if ((name == null) || (name.Length < 0) || (name.Length > 256))
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidSerialNumber(string serialnumber)
		{
			bool valid = true;
			if ((serialnumber == null) || (serialnumber.Length < 0) || (serialnumber.Length > 20))
			{
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// The step test uses an increment of 1, which every integer meets, so only the range
		/// decides validity in these numeric helpers.
		/// </summary>
		protected bool IsValidID(UInt32 id)
		{
			bool valid = true;
			if (id < 0 || id > UInt32.MaxValue)
			{
				valid = false;
			}
			else if ((id - 0) % 1 != 0 && id != UInt32.MaxValue)
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidModelID(UInt32 modelid)
		{
			bool valid = true;
			if (modelid < 0 || modelid > 4000000000)
			{
				valid = false;
			}
			else if ((modelid - 0) % 1 != 0 && modelid != 4000000000)
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidPLinkOrder(Byte plinkorder)
		{
			bool valid = true;
			if (plinkorder < 0 || plinkorder > 32)
			{
				valid = false;
			}
			else if ((plinkorder - 0) % 1 != 0 && plinkorder != 32)
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidLocateTimeout(UInt32 locatetimeout)
		{
			bool valid = true;
			// The only helper with a lower bound above zero: valid timeouts are 1..60 seconds'
			// worth of units as stored, inclusive.
			if (locatetimeout < 1 || locatetimeout > 60)
			{
				valid = false;
			}
			else if ((locatetimeout - 1) % 1 != 0 && locatetimeout != 60)
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidFWPLinkOrder(Byte fwplinkorder)
		{
			bool valid = true;
			if (fwplinkorder < 0 || fwplinkorder > 32)
			{
				valid = false;
			}
			else if ((fwplinkorder - 0) % 1 != 0 && fwplinkorder != 32)
			{
				valid = false;
			}
			return valid;
		}
		protected bool IsValidPLinkDeviceTypeName(string plinkdevicetypename)
		{
			bool valid = true;
			if ((plinkdevicetypename == null) || (plinkdevicetypename.Length < 0) || (plinkdevicetypename.Length > 256))
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidBeamConfiguration(Int16 beamconfiguration)
		{
			bool valid = true;
			if (beamconfiguration < 0 || beamconfiguration > 200)
			{
				valid = false;
			}
			else if ((beamconfiguration - 0) % 1 != 0 && beamconfiguration != 200)
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidVirtualConnectorIndex(UInt16 virtualconnectorindex)
		{
			bool valid = true;
			if (virtualconnectorindex < 0 || virtualconnectorindex > 5000)
			{
				valid = false;
			}
			else if ((virtualconnectorindex - 0) % 1 != 0 && virtualconnectorindex != 5000)
			{
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Compares only the microphone child, using its Equals.
		/// </summary>
		public bool BeamFormingMicrophoneEquals(CBMA2Microphone other) { return _BeamFormingMicrophone.Equals(other); }

		public bool LocationIDEquals(CLocationID other) { return _LocationID.Equals(other); }


		///<summary>helper function for GetLocalObject that simply looks at the children
		///</summary>
		///<param name="locationid">the location</param>
		///<returns>null if not found otherwise, the object</returns>
		protected virtual object GetLocalObjectFromChild(CLocationID locationid)
		{
			// The microphone is the only child. It does its own prefix match and returns null when
			// the path is not its own. An override can add more children.
			object localobject = null;
			if (localobject == null)
			{
				localobject = _BeamFormingMicrophone.GetLocalObject(locationid);
			}

			return localobject;
		}

		///<summary>helper function for SetLocalObject that simply looks at the children
		///</summary>
		///<param name="locationid">the location</param>
		///<param name="obj">the object</param>
		///<returns>false if not set otherwise, the set object is returned</returns>
		protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
		{
			// Hands the object to the microphone, which applies it only if the path leads to it or
			// to one of its children.
			bool valset = false;
			if (!valset)
			{
				valset = _BeamFormingMicrophone.SetLocalObject(locationid, obj);
			}


			return valset;
		}

		protected virtual void OnPropertyChanged(string name)
		{
			// The event needs both a subscriber and the flag to be on. It runs synchronously on
			// the thread of the setter that raised it.
			if (PropertyChanged != null)
			{
				if (_SendNotification == true)
				{
					PropertyChanged(this, new PropertyChangedEventArgs(name));
				}
			}
		}

		#region Properties
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Says if we are in the locator
		/// </summary>
		public EEditMode EditMode { get; set; }

		/// <summary>
		/// Can the edit window update this device
		/// </summary>
		public bool CanEditRuntime { get; set; }

		/// <summary>
		/// When an edit window is open, this determines if this device can send parameter changes to the application
		/// </summary>
		public bool AllowSendingCommands { get; set; }

		/// <summary>
		/// For IP Connection Point logic, the connection point group name this device is part of. </summary>
		public string GroupName { get; set; }

		/// <summary>
		/// For IP connection points, the group id is shares with other objects
		/// </summary>
		public UInt32 GroupID { get; set; }

		/// <summary>
		/// object which the CIRCommands will be sent to
		/// </summary>
		public ICommandConsumer CommandConsumer { get; set; }


		/// <summary>
		/// The payload
		/// </summary>
		public C1Packet.SPayload Payload
		{
			// Builds a new payload on every read, and ignores the result of GetPayloadData.
			get
			{
                C1Packet.SPayload payload;
                GetPayloadData(out payload);
                return payload;
            }
			set
			{
			    // Loads with isCopy false and notifications on. A payload with another type tag
			    // leaves the object unchanged without any error.
			    SetPayloadData(value);
			}
		}

		#endregion

		#region PLink device
		/// <summary>
		/// Fixed for this class, whatever is stored in PLinkDeviceTypeName.
		/// </summary>
		public string DeviceTypeName { get { return PlinkDeviceInfo.GetDeviceTypeName(PlinkDeviceInfo.PlinkProductID.BeamformingMic2); } }

		public PlinkDeviceInfo.PlinkProductID PLinkProductID { get { return PlinkDeviceInfo.PlinkProductID.BeamformingMic2; } }

		public bool EnableSerialPort { get; set; }

		public UInt32 CP2DeviceType
		{
			// Reads the first node of the location path, so the path must hold at least one node;
			// an empty node array throws IndexOutOfRangeException.
			get { return LocationID.IDNode[0].Type; }
		}

		public UInt32 CP2DeviceID
		{
			get { return LocationID.IDNode[0].ObjectID; }
		}

		int IPlinkDeviceProps.FWPLinkOrder
		{
			get
			{
				return FWPLinkOrder;
			}
			set
			{
				// The cast wraps in an unchecked context before the clamp runs. For example, 300
				// becomes 44 and then 32, and -1 becomes 255 and then 32.
				FWPLinkOrder = (Byte)value;
			}
		}

		#endregion

		#region ExtCode

		/// <summary>
		/// Copies the source first, then overrides selected fields. ID and VirtualConnectorIndex
		/// both take virtualConnectorIndex. SerialNumber is replaced even when the argument is left
		/// at its empty default. ExtInitializer runs last, so these assignments send no commands.
		/// </summary>
		public CBMA2DeviceProps(CBMA2DeviceProps bf2DevicePropsObj, UInt32 modelID, string pLinkDeviceName, UInt16 virtualConnectorIndex, Byte pLinkOrder, EBFMMountStyle beamConfiguration, string serialNumber = "") : this()
		{
		    SetValues(bf2DevicePropsObj);
			ModelID = modelID;
			ID = virtualConnectorIndex;
			Name = pLinkDeviceName;
			// The enum goes through byte before it is widened to Int16, so only values 0..255
			// survive to the 0..200 clamp.
			BeamConfiguration = (byte) beamConfiguration;
			VirtualConnectorIndex = virtualConnectorIndex;
			PLinkOrder = pLinkOrder;
		    SerialNumber = serialNumber;
			ExtInitializer();
		}

		public void ExtInitializer()
		{
			// Each call adds one more subscription. Calling it twice makes every matching change
			// send its command twice, and Dispose removes only one subscription.
			PropertyChanged += CBeamForm2DeviceProps_PropertyChanged;
		}

		void CBeamForm2DeviceProps_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// A command is sent only when sending is allowed, the edit mode is MacroRecord or
			// Runtime, and a consumer is set.
			if (AllowSendingCommands)
			{
				if (EditMode == EEditMode.MacroRecord || EditMode == EEditMode.Runtime)
				{
					if (CommandConsumer != null)
					{
						CBMA2DeviceProps p = sender as CBMA2DeviceProps;
						if (p != null)
						{
							IRCommand irCommand;
							switch (e.PropertyName)
							{
								// Only a beam configuration change, or the single bulk event that
								// follows a muted SetPayloadData or FromXml, produces a command.
								// Both cases send the current BeamConfiguration.
								case "BeamConfiguration":
                                case "BeamForm2DeviceProps":
									{
										// The command carries the group ID and group name, the
										// sender's path, property ID 66114 and the value.
										irCommand = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, p.LocationID, CBMA2DeviceProps.BeamConfiguration_PropertyID, Constants.EDataType.UInt_16, p.BeamConfiguration);
										CommandConsumer.SendCommand(irCommand);
									}
									break;
							}
						}
					}
				}
			}
		}



		#endregion


        public void Dispose()
        {
            // Removes only the handler that ExtInitializer added; the children and other
            // subscribers are left as they are.
            PropertyChanged -= CBeamForm2DeviceProps_PropertyChanged;
        }
    }
}
