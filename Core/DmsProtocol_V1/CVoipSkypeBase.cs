/*
 * Holds one configuration record (server addresses, ports and logging settings) together with a
 * LocationID and an array of CVoipSkypePhone children, and converts it to and from a binary
 * payload and XML. Scalar values live in a private struct, and the public setters clamp and
 * validate before writing into it, raising PropertyChanged unless _SendNotification is off.
 * GetPayloadData writes a fixed-order sequence of fields and nested payloads that SetPayloadData
 * reads back in the same order, so the two must change together. Lookups by CLocationID match a
 * prefix of ID nodes, so SetLocationNodes must run before GetLocalObject, GetValue or SetValue can
 * find this object or its phones. Unknown XML attributes and elements are kept by FromXml and
 * written back by ToXml.
 */
using PelreTix;
#pragma warning disable

using System;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Text;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Linq;
using System.Dynamic;

using DmsProtocol_V1;

namespace DmsProtocol_V1
{
	/// <summary>
	/// Only the copy, payload and byte-array constructors call ExtInitializer; an object made with
	/// the parameterless constructor never gets that internal subscription, and Dispose then
	/// removes nothing.
	/// </summary>
	public class CVoipSkypeBase : IROblaLixObj, INotifyPropertyChanged, IDisposable
	{
		// struct containing all vars not an object or collection of objects
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct SVoipSkypeBase
		{
			public uint ID;
			public bool AutoDetectServer;
			/// <summary>
			/// InternalAddress and ExternalAddress are set to empty strings in the constructor
			/// before any setter runs, so the setters' comparisons and the payload writer start
			/// from a non-null string.
			/// </summary>
			public String InternalAddress;
			public uint InternalPort;
			public String ExternalAddress;
			public uint ExternalPort;
			public bool EnableLogging;
			public UInt16 LogLevel;
		} // SVoipSkypeBase

		public bool AllowSendingCommands { get; set; } = true;

		/// <summary>
		/// Equals, GetPayloadData and ToXml read this struct directly, bypassing the property
		/// setters, so it holds exactly what the setters last accepted.
		/// </summary>
		private SVoipSkypeBase _VoipSkypeBase;
		private CLocationID _LocationID = new CLocationID();
		private CVoipSkypePhone[] _VoipSkypePhone;
		/// <summary>
		/// The VoipSkypePhone setter and SetPayloadData keep this equal to _VoipSkypePhone.Length.
		/// GetPayloadData writes the count but serialises by array length, while ToXml and
		/// SetSendNotification loop by the count, so the two must match.
		/// </summary>
		private uint _VoipSkypePhoneCount;
		/// <summary>
		/// Attributes and elements that FromXml could not match are kept here and replayed by
		/// ToXml, so a read-then-write round trip preserves data this class does not know.
		/// </summary>
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// While false, OnPropertyChanged raises nothing. SetPayloadData and FromXml turn it off
		/// for a silent load and back on with a single "VoipSkypeBase" event.
		/// </summary>
		protected bool _SendNotification = true;

		// used to initialize the object
		public CVoipSkypeBase()
		{
			_VoipSkypeBase.InternalAddress = String.Empty;
			_VoipSkypeBase.ExternalAddress = String.Empty;

			_VoipSkypePhoneCount = 0;
			// The count and the array are set together, so the count matches the array length from
			// the start.
			_VoipSkypePhone = new CVoipSkypePhone[_VoipSkypePhoneCount];
			// SetDefaultValues goes through the setters, but no handler is attached yet, so their
			// events reach no one. Because it is virtual, an override in a derived class runs here
			// before that class's own constructor body.
			SetDefaultValues();
		}

		// copy construtor
		public CVoipSkypeBase(CVoipSkypeBase voipskypebase) : this()
		{
			// The this() call has already applied defaults; SetValues then overwrites every field
			// with values and copies taken from the source, which must not be null.
			SetValues(voipskypebase);
			ExtInitializer();
		}

		// construtor with Payload from network
		public CVoipSkypeBase(C1Packet.SPayload payload) : this()
		{
			// A payload of another type makes SetPayloadData return false, which is ignored here,
			// so the object keeps its defaults.
			SetPayloadData(payload);
			ExtInitializer();
		}

		// construtor with byte array
		public CVoipSkypeBase(byte[] data) : this()
		{
			uint index = 0;
			// ByteArrayToPayload reads one nested payload starting at index 0 and advances index
			// through ref.
			C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref index);
			SetPayloadData(payload);
			ExtInitializer();
		}

		// destructor
		~CVoipSkypeBase()
		{
		}

#region properties

		//
		// VoipSkypeBase.ID
		//
		/// <summary>The object's index among its siblings, which is its ID.</summary>
		public uint ObjectIndex { get { return ID; } set { ID = value; } }
		/// <summary>
		/// ID is also copied into this object's node when SetLocationNodes builds the path.
		/// Changing ID afterwards leaves the stored path holding the old value until
		/// SetLocationNodes runs again.
		/// </summary>
		public uint ID
		{
			get {return _VoipSkypeBase.ID;}
			set 
			{ 
				if(value != _VoipSkypeBase.ID)
				{
					uint temp = value;

					if(temp > UInt32.MaxValue)
						temp = UInt32.MaxValue;

					if(temp < 0)
						temp = 0;

					if(IsValidID(temp))
						_VoipSkypeBase.ID = temp;
				}

				// The notification fires on every call, even when the value is unchanged or
				// rejected, so listeners see attempts and not only changes.
				if(_SendNotification)
					OnPropertyChanged("ID");
			}
		}

		/// <summary>
		/// The static _Max, _Min, _Default and related members describe each property to callers.
		/// The setters clamp with their own literals, so a changed limit must also be edited in the
		/// setter and in the matching IsValid method.
		/// </summary>
		public static uint ID_Max
		{
			get {return UInt32.MaxValue;}
		}

		public static uint ID_Min
		{
			get {return 0;}
		}

		public static uint ID_Default
		{
			get {return 0;}
		}

		public static uint ID_Increment
		{
			get {return 1;}
		}

		public static byte ID_Precision
		{
			get {return 1;}
		}

		public static bool ID_ReadOnly
		{
			get {return false;}
		}

		public static uint ID_ArrayCount
		{
			get {return 0;}
		}

		public static string ID_Description
		{
			get {return "ID is a value that will uniquely identify an object.";}
		}

		public static uint ID_PropertyID
		{
			// 154 is the key that GetValue and SetValue switch on for ID; each _PropertyID value
			// here must match its case label there.
			get {return 154;}
		}

		//
		// VoipSkypeBase.AutoDetectServer
		//
		public bool AutoDetectServer
		{
			get { return _VoipSkypeBase.AutoDetectServer;}
			set 
			{ 
				if(value != _VoipSkypeBase.AutoDetectServer)
				{
					bool temp = value;

					if(IsValidAutoDetectServer(temp))
						_VoipSkypeBase.AutoDetectServer = temp;
				}

				if(_SendNotification)
					OnPropertyChanged("AutoDetectServer");
			}
		}

		public static bool AutoDetectServer_Max
		{
			get {return true;}
		}

		public static bool AutoDetectServer_Min
		{
			get {return false;}
		}

		public static bool AutoDetectServer_Default
		{
			get {return true;}
		}

		public static bool AutoDetectServer_Increment
		{
			get {return true;}
		}

		public static byte AutoDetectServer_Precision
		{
			get {return 1;}
		}

		public static bool AutoDetectServer_ReadOnly
		{
			get {return false;}
		}

		public static uint AutoDetectServer_ArrayCount
		{
			get {return 0;}
		}

		public static string AutoDetectServer_Description
		{
			get {return "";}
		}

		public static uint AutoDetectServer_PropertyID
		{
			get {return 66164;}
		}

		//
		// VoipSkypeBase.InternalAddress
		//
		public String InternalAddress
		{
			get { return _VoipSkypeBase.InternalAddress;}
			set 
			{ 
				// A null value differs from any stored string, so it reaches
				// IsValidInternalAddress, fails there and leaves the old address. A string longer
				// than 256 characters is rejected the same way, not truncated.
				if(value != _VoipSkypeBase.InternalAddress)
				{
					String temp = value;

					if(IsValidInternalAddress(temp))
						_VoipSkypeBase.InternalAddress = temp;
				}

				if(_SendNotification)
					OnPropertyChanged("InternalAddress");
			}
		}

		public static uint InternalAddress_Max
		{
			get {return 256;}
		}

		public static uint InternalAddress_Min
		{
			get {return 0;}
		}

		public static string InternalAddress_Default
		{
			get {return "0";}
		}

		public static uint InternalAddress_Increment
		{
			get {return 1;}
		}

		public static byte InternalAddress_Precision
		{
			get {return 1;}
		}

		public static bool InternalAddress_ReadOnly
		{
			get {return false;}
		}

		public static uint InternalAddress_ArrayCount
		{
			get {return 0;}
		}

		public static string InternalAddress_Description
		{
			get {return "Company Internal Skype for business server (address, url, hostname)";}
		}

		public static uint InternalAddress_PropertyID
		{
			get {return 66165;}
		}

		//
		// VoipSkypeBase.InternalPort
		//
		public uint InternalPort
		{
			get { return _VoipSkypeBase.InternalPort;}
			set 
			{ 
				if(value != _VoipSkypeBase.InternalPort)
				{
					uint temp = value;

					// Out-of-range ports are clamped, not rejected: 0 becomes 1 and 70000 becomes
					// 65535, so IsValidInternalPort only ever sees an in-range value here.
					if(temp > 65535)
						temp = 65535;

					if(temp < 1)
						temp = 1;

					if(IsValidInternalPort(temp))
						_VoipSkypeBase.InternalPort = temp;
				}

				if(_SendNotification)
					OnPropertyChanged("InternalPort");
			}
		}

		public static uint InternalPort_Max
		{
			get {return 65535;}
		}

		public static uint InternalPort_Min
		{
			get {return 1;}
		}

		public static uint InternalPort_Default
		{
			get {return 5061;}
		}

		public static uint InternalPort_Increment
		{
			get {return 1;}
		}

		public static byte InternalPort_Precision
		{
			get {return 1;}
		}

		public static bool InternalPort_ReadOnly
		{
			get {return false;}
		}

		public static uint InternalPort_ArrayCount
		{
			get {return 0;}
		}

		public static string InternalPort_Description
		{
			get {return "Company Internal Skype for business port";}
		}

		public static uint InternalPort_PropertyID
		{
			get {return 66166;}
		}

		//
		// VoipSkypeBase.ExternalAddress
		//
		public String ExternalAddress
		{
			get { return _VoipSkypeBase.ExternalAddress;}
			set 
			{ 
				if(value != _VoipSkypeBase.ExternalAddress)
				{
					String temp = value;

					// Same null and 256-character rule as InternalAddress; a rejected value leaves
					// the previous address in place.
					if(IsValidExternalAddress(temp))
						_VoipSkypeBase.ExternalAddress = temp;
				}

				if(_SendNotification)
					OnPropertyChanged("ExternalAddress");
			}
		}

		public static uint ExternalAddress_Max
		{
			get {return 256;}
		}

		public static uint ExternalAddress_Min
		{
			get {return 0;}
		}

		public static string ExternalAddress_Default
		{
			get {return "0";}
		}

		public static uint ExternalAddress_Increment
		{
			get {return 1;}
		}

		public static byte ExternalAddress_Precision
		{
			get {return 1;}
		}

		public static bool ExternalAddress_ReadOnly
		{
			get {return false;}
		}

		public static uint ExternalAddress_ArrayCount
		{
			get {return 0;}
		}

		public static string ExternalAddress_Description
		{
			get {return "External Skype Server (internet)";}
		}

		public static uint ExternalAddress_PropertyID
		{
			get {return 66167;}
		}

		//
		// VoipSkypeBase.ExternalPort
		//
		public uint ExternalPort
		{
			get { return _VoipSkypeBase.ExternalPort;}
			set 
			{ 
				if(value != _VoipSkypeBase.ExternalPort)
				{
					uint temp = value;

					// Same clamping as InternalPort: 0 is stored as 1, and anything above 65535 is
					// stored as 65535.
					if(temp > 65535)
						temp = 65535;

					if(temp < 1)
						temp = 1;

					if(IsValidExternalPort(temp))
						_VoipSkypeBase.ExternalPort = temp;
				}

				if(_SendNotification)
					OnPropertyChanged("ExternalPort");
			}
		}

		public static uint ExternalPort_Max
		{
			get {return 65535;}
		}

		public static uint ExternalPort_Min
		{
			get {return 1;}
		}

		public static uint ExternalPort_Default
		{
			get {return 443;}
		}

		public static uint ExternalPort_Increment
		{
			get {return 1;}
		}

		public static byte ExternalPort_Precision
		{
			get {return 1;}
		}

		public static bool ExternalPort_ReadOnly
		{
			get {return false;}
		}

		public static uint ExternalPort_ArrayCount
		{
			get {return 0;}
		}

		public static string ExternalPort_Description
		{
			get {return "External Skype Server Port (internet)";}
		}

		public static uint ExternalPort_PropertyID
		{
			get {return 66168;}
		}

		//
		// VoipSkypeBase.EnableLogging
		//
		public bool EnableLogging
		{
			get { return _VoipSkypeBase.EnableLogging;}
			set 
			{ 
				if(value != _VoipSkypeBase.EnableLogging)
				{
					bool temp = value;

					if(IsValidEnableLogging(temp))
						_VoipSkypeBase.EnableLogging = temp;
				}

				if(_SendNotification)
					OnPropertyChanged("EnableLogging");
			}
		}

		public static bool EnableLogging_Max
		{
			get {return true;}
		}

		public static bool EnableLogging_Min
		{
			get {return false;}
		}

		public static bool EnableLogging_Default
		{
			get {return true;}
		}

		public static bool EnableLogging_Increment
		{
			get {return true;}
		}

		public static byte EnableLogging_Precision
		{
			get {return 1;}
		}

		public static bool EnableLogging_ReadOnly
		{
			get {return false;}
		}

		public static uint EnableLogging_ArrayCount
		{
			get {return 0;}
		}

		public static string EnableLogging_Description
		{
			get {return "Is Logging being done on Skype";}
		}

		public static uint EnableLogging_PropertyID
		{
			get {return 66169;}
		}

		//
		// VoipSkypeBase.LogLevel
		//
		public UInt16 LogLevel
		{
			get { return _VoipSkypeBase.LogLevel;}
			set 
			{ 
				if(value != _VoipSkypeBase.LogLevel)
				{
					UInt16 temp = value;

					// Values above 6 are clamped rather than refused; for example, 9 is stored as
					// 6.
					if(temp > 6)
						temp = 6;

					if(temp < 0)
						temp = 0;

					if(IsValidLogLevel(temp))
						_VoipSkypeBase.LogLevel = temp;
				}

				if(_SendNotification)
					OnPropertyChanged("LogLevel");
			}
		}

		public static UInt16 LogLevel_Max
		{
			get {return 6;}
		}

		public static UInt16 LogLevel_Min
		{
			get {return 0;}
		}

		public static UInt16 LogLevel_Default
		{
			get {return 0;}
		}

		public static UInt16 LogLevel_Increment
		{
			get {return 1;}
		}

		public static byte LogLevel_Precision
		{
			get {return 1;}
		}

		public static bool LogLevel_ReadOnly
		{
			get {return false;}
		}

		public static uint LogLevel_ArrayCount
		{
			get {return 0;}
		}

		public static string LogLevel_Description
		{
			get {return "Skype Logging Level";}
		}

		public static uint LogLevel_PropertyID
		{
			get {return 66170;}
		}

		// CLocationID LocationID
		/// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
		public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
		public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
		/// <summary>
		/// The setter stores the reference it is given, so the caller and this object share one
		/// CLocationID. SetValues passes a fresh copy instead.
		/// </summary>
		public CLocationID LocationID
		{
			get{return _LocationID;}
			set{_LocationID = value;}
		}

		// CVoipSkypePhone[] VoipSkypePhone
		public CVoipSkypePhone[] VoipSkypePhone
		{
			get {return _VoipSkypePhone;}
			set 
			{
				// value must not be null, because its Length is read next. The array is stored by
				// reference, and the payload, XML and notification loops expect every element to
				// be non-null.
				_VoipSkypePhone = value;
				_VoipSkypePhoneCount = (uint)value.Length;
			}
		}
#endregion

#region methods

		// sets all of the values to their default
		public virtual void SetDefaultValues()
		{
			// Each default goes through its setter, so it raises a PropertyChanged event when
			// notifications are on. The ports 5061 and 443 match InternalPort_Default and
			// ExternalPort_Default.
			ID = 0;

			AutoDetectServer = true;

			InternalAddress = "";

			InternalPort = 5061;

			ExternalAddress = "";

			ExternalPort = 443;

			EnableLogging = true;

			LogLevel = 0;

			// LocationID keeps the same instance and is reset in place, so anyone holding that
			// reference sees the reset.
			LocationID.SetDefaultValues();

			_VoipSkypePhoneCount = 0;
			VoipSkypePhone = new CVoipSkypePhone[_VoipSkypePhoneCount];

			for(int jj=0; jj<_VoipSkypePhone.Length; jj++)
			{
				VoipSkypePhone[jj] = new CVoipSkypePhone();

				VoipSkypePhone[jj].ID = (uint)jj;
			} // for(int jj=0; jj<_VoipSkypePhone.Length; jj++)
		} // virtual void SetDefaultValues()

		// sets all of the values equal to the values in the arguements
		public void SetValues(CVoipSkypeBase voipskypebase)
		{
			// The scalars go through the setters, so they are clamped and validated again even
			// though the source already holds accepted values.
			ID = voipskypebase.ID;

			AutoDetectServer = voipskypebase.AutoDetectServer;

			InternalAddress = voipskypebase.InternalAddress;

			InternalPort = voipskypebase.InternalPort;

			ExternalAddress = voipskypebase.ExternalAddress;

			ExternalPort = voipskypebase.ExternalPort;

			EnableLogging = voipskypebase.EnableLogging;

			LogLevel = voipskypebase.LogLevel;

			// New LocationID and phone instances are built from the source's through copy
			// constructors instead of sharing the source's objects. LocationID now equals the
			// source's, so this copy answers to the source's path until SetLocationNodes runs.
			LocationID = new CLocationID(voipskypebase.LocationID);

			// The VoipSkypePhone setter takes the count from the new array length, keeping the two
			// in step.
			VoipSkypePhone = new CVoipSkypePhone[voipskypebase.VoipSkypePhone.Length];

			for(int jj=0; jj<VoipSkypePhone.Length; jj++)
				VoipSkypePhone[jj] = new CVoipSkypePhone(voipskypebase.VoipSkypePhone[jj]);
		} // void SetValues(CVoipSkypeBase voipskypebase)

		// check to see if all of the values are equivalent
		public override bool Equals(object other)
		{
			// Compares the stored struct fields directly, then LocationID, then the phones element
			// by element. An object of any other type, and null, is unequal because the is test
			// fails.
			return other is CVoipSkypeBase && 

				_VoipSkypeBase.ID == ((CVoipSkypeBase)other)._VoipSkypeBase.ID &&

				_VoipSkypeBase.AutoDetectServer == ((CVoipSkypeBase)other)._VoipSkypeBase.AutoDetectServer &&

				_VoipSkypeBase.InternalAddress == ((CVoipSkypeBase)other)._VoipSkypeBase.InternalAddress &&

				_VoipSkypeBase.InternalPort == ((CVoipSkypeBase)other)._VoipSkypeBase.InternalPort &&

				_VoipSkypeBase.ExternalAddress == ((CVoipSkypeBase)other)._VoipSkypeBase.ExternalAddress &&

				_VoipSkypeBase.ExternalPort == ((CVoipSkypeBase)other)._VoipSkypeBase.ExternalPort &&

				_VoipSkypeBase.EnableLogging == ((CVoipSkypeBase)other)._VoipSkypeBase.EnableLogging &&

				_VoipSkypeBase.LogLevel == ((CVoipSkypeBase)other)._VoipSkypeBase.LogLevel &&

				_LocationID.Equals(((CVoipSkypeBase)other)._LocationID) &&

				VoipSkypePhoneEquals(((CVoipSkypeBase)other)._VoipSkypePhone);
		} // bool Equals(object other)

		// get the hashcode for this instance
		public override int GetHashCode()
		{
			return base.GetHashCode();
		} // int GetHashCode()

		// checks to see if all the values are valid
		public virtual bool IsValid()
		{
			return IsValidID(_VoipSkypeBase.ID) || 

				IsValidAutoDetectServer(_VoipSkypeBase.AutoDetectServer) || 

				IsValidInternalAddress(_VoipSkypeBase.InternalAddress) || 

				IsValidInternalPort(_VoipSkypeBase.InternalPort) || 

				IsValidExternalAddress(_VoipSkypeBase.ExternalAddress) || 

				IsValidExternalPort(_VoipSkypeBase.ExternalPort) || 

				IsValidEnableLogging(_VoipSkypeBase.EnableLogging) || 

				IsValidLogLevel(_VoipSkypeBase.LogLevel);
		} // virtual bool IsValid()

		// put the data into a payload
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			// 1138 is the payload type that SetPayloadData checks for. The payload is initialised
			// before the try, so the out value is assigned even when the method returns false.
			C1Packet.InitPayload(out payload, 1138, 10);

			try
			{
				// create the payload for the string
				C1Packet.SPayload stringpayload1 = C1Packet.CreateStringPayload(_VoipSkypeBase.InternalAddress);

				// create the payload for the string
				C1Packet.SPayload stringpayload2 = C1Packet.CreateStringPayload(_VoipSkypeBase.ExternalAddress);

				// create the payload
				C1Packet.SPayload locationidpayload;
				_LocationID.GetPayloadData(out locationidpayload);

				uint voipskypephoneBytes = 0;
				C1Packet.SPayload[] voipskypephonepayload = new C1Packet.SPayload[_VoipSkypePhone.Length];
				for(int ii=0; ii<_VoipSkypePhone.Length; ii++)
				{
					// Each phone is serialised once here. Its header length is used both for the
					// buffer size and, later, to advance the write index.
					_VoipSkypePhone[ii].GetPayloadData(out voipskypephonepayload[ii]);
					voipskypephoneBytes += voipskypephonepayload[ii].Header.PayloadLength;
				} // for(int ii=0; ii<_VoipSkypePhone.Length; ii++)

				// determine how much memory buffer to allocate to have enough room for your data
				uint allocSize = 4 + 
					1 + 
					stringpayload1.Header.PayloadLength + 
					4 + 
					stringpayload2.Header.PayloadLength + 
					4 + 
					1 + 
					2 + 
					locationidpayload.Header.PayloadLength + 
					4 + 
					voipskypephoneBytes;

				// alloc the byte array for the payload
				payload.Payload = new byte[allocSize];

				// the array index
				uint arrayindex = 0;
				// convert and copy the data
				BitConverter.GetBytes(_VoipSkypeBase.ID).CopyTo(payload.Payload, arrayindex);

				// index
				arrayindex += 4;
				// Layout: ID 4 bytes, AutoDetectServer 1, internal address payload, InternalPort
				// 4, external address payload, ExternalPort 4, EnableLogging 1, LogLevel 2,
				// LocationID payload, phone count 4, then each phone payload. The fixed fields
				// total 20 bytes, so nested lengths of 10, 12 and 30 with no phones give a 72-byte
				// buffer.
				BitConverter.GetBytes(_VoipSkypeBase.AutoDetectServer).CopyTo(payload.Payload, arrayindex);

				// index
				arrayindex += 1;
				// The index advances by Header.PayloadLength, so this relies on PayloadToByteArray
				// producing exactly that many bytes for each nested payload.
				C1Packet.PayloadToByteArray(stringpayload1).CopyTo(payload.Payload, arrayindex);

				// index
				arrayindex += stringpayload1.Header.PayloadLength;
				BitConverter.GetBytes(_VoipSkypeBase.InternalPort).CopyTo(payload.Payload, arrayindex);

				// index
				arrayindex += 4;
				C1Packet.PayloadToByteArray(stringpayload2).CopyTo(payload.Payload, arrayindex);

				// index
				arrayindex += stringpayload2.Header.PayloadLength;
				BitConverter.GetBytes(_VoipSkypeBase.ExternalPort).CopyTo(payload.Payload, arrayindex);

				// index
				arrayindex += 4;
				BitConverter.GetBytes(_VoipSkypeBase.EnableLogging).CopyTo(payload.Payload, arrayindex);

				// index
				arrayindex += 1;
				BitConverter.GetBytes(_VoipSkypeBase.LogLevel).CopyTo(payload.Payload, arrayindex);

				// index
				arrayindex += 2;
				C1Packet.PayloadToByteArray(locationidpayload).CopyTo(payload.Payload, arrayindex);

				// index
				arrayindex += locationidpayload.Header.PayloadLength;
				// The count goes out as _VoipSkypePhoneCount while the loops use the array length.
				// SetPayloadData trusts this count to know how many phone payloads follow.
				BitConverter.GetBytes(_VoipSkypePhoneCount).CopyTo(payload.Payload, arrayindex);

				// index
				arrayindex += 4;
				for(int ii=0; ii<voipskypephonepayload.Length; ii++)
				{
					C1Packet.PayloadToByteArray(voipskypephonepayload[ii]).CopyTo(payload.Payload, arrayindex);

					// index
					arrayindex += voipskypephonepayload[ii].Header.PayloadLength;
				} // for(int ii=0; ii<voipskypephonepayload.Length; ii++)

				// This runs last, once every byte is in Payload.
				C1Packet.CalculatePayloadLength(ref payload);
			} // try
			catch
			{
				// Any exception, such as a null phone or a null LocationID, ends serialisation and
				// returns false.
				return false;
			} // catch
			return true;
		} // bool GetPayloadData(out C1Packet.SPayload payload)

		// set the data from a payload
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool value = true;

			// A payload of any other type is refused before anything in the object is changed.
			if(payload.Header.PayloadType != 1138)
				return false;

			try
			{
				// This only turns off this object's own flag; the child SetPayloadData calls
				// receive sendNotifications themselves.
				if(!sendNotifications)
					_SendNotification = false;

				// Fields are read back in exactly the order GetPayloadData writes them. When
				// isCopy is true, the ID bytes are skipped but the index still advances, so the
				// object keeps its own ID.
				uint arrayindex = 0;
				// set and advance
				if(!isCopy)
					ID = BitConverter.ToUInt32(payload.Payload, (int)arrayindex);

				// index
				arrayindex += 4;
				// set and advance
				AutoDetectServer = BitConverter.ToBoolean(payload.Payload, (int)arrayindex);

				// index
				arrayindex += 1;
				// ByteArrayToPayload moves arrayindex past the nested string payload itself, so no
				// explicit advance follows. The string bytes are then decoded as UTF-8.
				C1Packet.SPayload stringpayload1 = C1Packet.ByteArrayToPayload(payload.Payload, ref arrayindex);
				InternalAddress = Encoding.UTF8.GetString(stringpayload1.Payload);

				// set and advance
				InternalPort = BitConverter.ToUInt32(payload.Payload, (int)arrayindex);

				// index
				arrayindex += 4;
				C1Packet.SPayload stringpayload2 = C1Packet.ByteArrayToPayload(payload.Payload, ref arrayindex);
				ExternalAddress = Encoding.UTF8.GetString(stringpayload2.Payload);

				// set and advance
				ExternalPort = BitConverter.ToUInt32(payload.Payload, (int)arrayindex);

				// index
				arrayindex += 4;
				// set and advance
				EnableLogging = BitConverter.ToBoolean(payload.Payload, (int)arrayindex);

				// index
				arrayindex += 1;
				// set and advance
				LogLevel = BitConverter.ToUInt16(payload.Payload, (int)arrayindex);

				// index
				arrayindex += 2;
				// The LocationID payload is always parsed so the index moves past it, but it is
				// applied only when isCopy is false, so a copy keeps its own address.
				C1Packet.SPayload locationidpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref arrayindex);
				// set the location id
				if(!isCopy)
					LocationID.SetPayloadData(locationidpayload, isCopy, sendNotifications);

				// set and advavnce
				uint voipskypephonecount = (BitConverter.ToUInt32(payload.Payload, (int)arrayindex));

				// index
				arrayindex += 4;

				// every entry takes at least one byte of the remaining payload
				if(voipskypephonecount > (uint)payload.Payload.Length - arrayindex)
					return false;

				// The count was just checked against the remaining bytes: with a 100-byte payload
				// and arrayindex at 90 after the count, at most 10 entries are accepted, so a
				// large count cannot force a huge allocation.
				_VoipSkypePhoneCount = voipskypephonecount;

				_VoipSkypePhone = new CVoipSkypePhone[_VoipSkypePhoneCount];

				for(int ii=0; ii<_VoipSkypePhoneCount; ii++)
				{
					// Each phone is created fresh and then filled. The first phone whose
					// SetPayloadData fails stops the loop and makes the method return false,
					// leaving later slots null.
					C1Packet.SPayload voipskypephonepayload = C1Packet.ByteArrayToPayload(payload.Payload, ref arrayindex);
					VoipSkypePhone[ii] = new CVoipSkypePhone();
					if(!VoipSkypePhone[ii].SetPayloadData(voipskypephonepayload, isCopy, sendNotifications))
					{
						value = false;
						break;
					}
				} // for(int ii=0; ii<_VoipSkypePhoneCount; ii++)

				// After a silent load, notifications are switched back on and one "VoipSkypeBase"
				// event stands in for the suppressed per-property events.
				if(!sendNotifications)
				{
					_SendNotification = true;

					OnPropertyChanged("VoipSkypeBase"); // forces a redraw
				} // if(!sendNotifications)
			} // try
			catch
			{
				// Any exception, such as reading past the end of a short buffer, returns false.
				// Fields set before the failure keep their new values.
				return false;
			} // catch
			return value;
		} // bool SetPayloadData(C1Packet.SPayload payload)

		public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
		/// <summary>
		/// nodes is the parent's path. This object appends its own node (its ID, type 1138) and
		/// stores the result as its LocationID; for example, parent path [A, B] gives [A, B, self].
		/// The result is then passed down so each phone appends its own node after it.
		/// </summary>
		public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
		{
			if(addNode)
			{
				CIDNode node = new CIDNode();
				node.ObjectID = ID;
				node.Type = 1138;

				CIDNode[] newnodes = new CIDNode[nodes.Length + 1];

				for(int ii=0; ii<nodes.Length; ii++)
					newnodes[ii] = nodes[ii];

				newnodes[newnodes.Length-1] = node;

				// create the locationid
				_LocationID.VersionNumber = 1;
				_LocationID.IDNode = newnodes;

				C1Packet.SPayload payload;
				_LocationID.GetPayloadData(out payload);
				// TotalSize comes from serialising the new LocationID, so it must be computed
				// after IDNode and VersionNumber are set.
				_LocationID.TotalSize = payload.Header.PayloadLength;
			} // if(addNode)

			// With addNode false, this object's path is left as it is and the children are
			// re-pathed from it; the phones are always told to add their own node.
			foreach(CVoipSkypePhone obj in _VoipSkypePhone)
				obj.SetLocationNodes(_LocationID.IDNode, true);
		} // SetLocationNodes(CIDNode[] nodes, bool addnode = true)

		/// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
		public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
		public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
		public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
		/// <summary>
		/// Matches when this object's path is a prefix of locationid. Equal length returns this, a
		/// longer target is searched among the phones, and a shorter or diverging target gives
		/// null. For example, own path [A, B] with target [A, B, C] goes to the children, while
		/// target [A] gives null.
		/// </summary>
		public virtual object GetLocalObject(CLocationID locationid)
		{
			object value = null;
			// check if any of the locationids match
			CLocationID myLocationID = LocationID;
			if(myLocationID.IDNode.Length <= locationid.IDNode.Length)
			{
				bool equalidnodes = true;
				for(UInt16 ii=0; ii<myLocationID.IDNode.Length; ii++)
				{
					if(!myLocationID.IDNode[ii].Equals(locationid.IDNode[ii]))
					{
						equalidnodes = false;
						break;
					} // if(!myLocationID.IDNode[ii].Equals(locationid.IDNode[ii]))
				} // for(UInt16 ii=0; ii<myLocationID.IDNode.Length; ii++)

				if(equalidnodes)
				{
					if(locationid.IDNode.Length > myLocationID.IDNode.Length)
						value = GetLocalObjectFromChild(locationid);
					else
						value = this;
				} // if(equalidnodes)
			} // if(myLocationID.IDNode.Length <= locationid.IDNode.Length)

			return value;
		} // GetLocalObject(CLocationID locationid)

		/// <summary>
		/// Uses the same prefix walk as GetLocalObject. On an exact match, obj is copied in through
		/// SetValues only if it is a CVoipSkypeBase; otherwise the result is false.
		/// </summary>
		public virtual bool SetLocalObject(CLocationID locationid, object obj)
		{
			bool value = false;
			// check if any of the locationids match
			CLocationID myLocationID = LocationID;
			if(myLocationID.IDNode.Length <= locationid.IDNode.Length)
			{
				bool equalidnodes = true;
				for(UInt16 ii=0; ii<myLocationID.IDNode.Length; ii++)
				{
					if(myLocationID.IDNode[ii] != locationid.IDNode[ii])
					{
						equalidnodes = false;
						break;
					} // if(myLocationID.IDNode[ii] != locationid.IDNode[ii])
				} // for(UInt16 ii=0; ii<myLocationID.IDNode.Length; ii++)

				if(equalidnodes)
				{
					if(locationid.IDNode.Length > myLocationID.IDNode.Length)
						value = SetLocalObjectToChild(locationid, obj);
					else
					if(obj is CVoipSkypeBase)
					{
						// SetValues also copies ID and replaces LocationID with a copy of obj's,
						// so afterwards this object answers to obj's path.
						SetValues( (CVoipSkypeBase)obj );
						value = true;
					} // else
				} // if(equalidnodes
			} // if(myLocationID.IDNode.Length <= locationid.IDNode.Length)

			return value;
		}

		public virtual object GetValue(CLocationID locationid, uint propertyid)
		{
			object value = null;

			// dynamic lets obj.GetValue bind at run time to whatever type the lookup returned; a
			// type with no matching GetValue throws a RuntimeBinderException.
			dynamic obj = GetLocalObject(locationid);

			if(obj != null)
			{
				if(obj is CVoipSkypeBase)
				{
					switch(propertyid)
					{
						case 154: // ID
							// The value is read from this instance, not from obj; obj only
							// confirmed that the path resolved here. An unknown propertyid falls
							// through and returns null.
							value = ID;
							break;
						case 66164: // AutoDetectServer
							value = AutoDetectServer;
							break;
						case 66165: // InternalAddress
							value = InternalAddress;
							break;
						case 66166: // InternalPort
							value = InternalPort;
							break;
						case 66167: // ExternalAddress
							value = ExternalAddress;
							break;
						case 66168: // ExternalPort
							value = ExternalPort;
							break;
						case 66169: // EnableLogging
							value = EnableLogging;
							break;
						case 66170: // LogLevel
							value = LogLevel;
							break;
					}
				} // if(obj is CVoipSkypeBase)
				else
					value = obj.GetValue(locationid, propertyid);
			} // if(obj != null)

			return value;
		} // GetValue(CLocationID locationid, uint propertyid)

		public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
		public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
		/// <summary>
		/// Values go through Convert and then the normal setters, so "70000" for InternalPort is
		/// stored as 65535. A value Convert cannot handle throws out of this method, since there is
		/// no catch.
		/// </summary>
		public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
		{
			bool returnvalue = false;

			dynamic obj = GetLocalObject(locationid);

			if(obj != null)
			{
				if(obj is CVoipSkypeBase)
				{
					switch(propertyid)
					{
						case 154: // ID
							ID = Convert.ToUInt32(value);
							break;
						case 66164: // AutoDetectServer
							AutoDetectServer = Convert.ToBoolean(value);
							break;
						case 66165: // InternalAddress
							InternalAddress = Convert.ToString(value);
							break;
						case 66166: // InternalPort
							InternalPort = Convert.ToUInt32(value);
							break;
						case 66167: // ExternalAddress
							ExternalAddress = Convert.ToString(value);
							break;
						case 66168: // ExternalPort
							ExternalPort = Convert.ToUInt32(value);
							break;
						case 66169: // EnableLogging
							EnableLogging = Convert.ToBoolean(value);
							break;
						case 66170: // LogLevel
							LogLevel = Convert.ToUInt16(value);
							break;
					}

					// Once the path resolves to this object, the result is true whatever
					// propertyid is, including ids that match no case.
					returnvalue = true;
				} // if(obj is CVoipSkypeBase)
				else
					returnvalue = obj.SetValue(locationid, propertyid, value);
			} // if(obj != null)

			return returnvalue;
		} // SetValue(CLocationID locationid, uint propertyid, object value)

		/// <summary>
		/// Builds one element named "VoipSkypeBase", or name plus "_VoipSkypeBase". It holds the
		/// scalars as attributes, the LocationID, a "VoipSkypePhone" wrapper of children and any
		/// unknown items. The element is added to rootNode only at the end, so a failing child
		/// leaves rootNode unchanged.
		/// </summary>
		public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
		{
			bool value = true;

			try
			{
				XElement newNode = new XElement((name == "" ? "VoipSkypeBase" : name + "_VoipSkypeBase"));

				//    <VoipSkypeBase
				newNode.SetAttributeValue("XmlArrayIndex", index);

				//        ID="uint"
				newNode.SetAttributeValue("ID", _VoipSkypeBase.ID);

				//        AutoDetectServer="bool"
				newNode.SetAttributeValue("AutoDetectServer", _VoipSkypeBase.AutoDetectServer);

				//        InternalAddress="string"
				newNode.SetAttributeValue("InternalAddress", _VoipSkypeBase.InternalAddress);

				//        InternalPort="uint"
				newNode.SetAttributeValue("InternalPort", _VoipSkypeBase.InternalPort);

				//        ExternalAddress="string"
				newNode.SetAttributeValue("ExternalAddress", _VoipSkypeBase.ExternalAddress);

				//        ExternalPort="uint"
				newNode.SetAttributeValue("ExternalPort", _VoipSkypeBase.ExternalPort);

				//        EnableLogging="bool"
				newNode.SetAttributeValue("EnableLogging", _VoipSkypeBase.EnableLogging);

				//        LogLevel="uint16"
				newNode.SetAttributeValue("LogLevel", _VoipSkypeBase.LogLevel);

				//        (UnknownAttributes)
				foreach(XAttribute a in _UnknownAttributes)
						newNode.SetAttributeValue(a.Name, a.Value);

				//        >
				value = LocationID.ToXml(ref newNode, "LocationID");
				if(!value)
					return value;

				// The count is written as an attribute, and FromXml reads attributes before child
				// elements, so the phone array can be sized before the wrapper is read.
				newNode.SetAttributeValue("_VoipSkypePhoneCount", _VoipSkypePhoneCount);

				XElement newNode0 = new XElement("VoipSkypePhone");

				for(uint ii=0; ii<_VoipSkypePhoneCount; ii++)
				{
					// Each phone is given ii as its index, which FromXml reads back as
					// XmlArrayIndex to put the phone into the same slot.
					value = VoipSkypePhone[ii].ToXml(ref newNode0, "VoipSkypePhone", ii);
					if(!value)
						return value;
				} // for(uint ii=0; ii<_VoipSkypePhoneCount; ii++)

				newNode.Add(newNode0);

				//        (UnknownNodes)
				foreach(XElement element in _UnknownNodes)
					newNode.Add(element);

				//    />
				rootNode.Add(newNode);
			} // try
			catch
			{ 
				value = false;
			} // catch

			return value;
		} // bool ToXml(ref XElement rootNode, string name, uint index)

		/// <summary>
		/// Reads attributes before child elements, so _VoipSkypePhoneCount is known before the
		/// phone wrapper is processed. Values pass through the setters and are clamped. Text that
		/// Convert cannot parse throws out of the method, and the ID attribute is ignored when
		/// isCopy is true.
		/// </summary>
		public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
		{
			bool value = true;
			uint index = 0;

			// clear all of the extra nodes
			_UnknownAttributes.Clear();
			// Clearing first means the unknown lists reflect only the most recent XML read.
			_UnknownNodes.Clear();

			if(!sendNotifications)
				_SendNotification = false;

			foreach(XAttribute a in rootNode.Attributes())
			{
				switch(a.Name.LocalName)
				{
					case ("ID"):
						if(!isCopy)
							ID = Convert.ToUInt32(a.Value);
						break;
					case ("AutoDetectServer"):
						AutoDetectServer = Convert.ToBoolean(a.Value);
						break;
					case ("InternalAddress"):
						InternalAddress = Convert.ToString(a.Value);
						break;
					case ("InternalPort"):
						InternalPort = Convert.ToUInt32(a.Value);
						break;
					case ("ExternalAddress"):
						ExternalAddress = Convert.ToString(a.Value);
						break;
					case ("ExternalPort"):
						ExternalPort = Convert.ToUInt32(a.Value);
						break;
					case ("EnableLogging"):
						EnableLogging = Convert.ToBoolean(a.Value);
						break;
					case ("LogLevel"):
						LogLevel = Convert.ToUInt16(a.Value);
						break;
					case ("_VoipSkypePhoneCount"):
						// Only the count field is set here; the array is resized when the
						// VoipSkypePhone element is read.
						_VoipSkypePhoneCount = Convert.ToUInt32(a.Value);
						break;
					case ("XmlArrayIndex"):
						index = Convert.ToUInt32(a.Value);
						break;
					default:
						// unknown Attribute? Save it so you can send it back out
						_UnknownAttributes.Add(a);
						break;
				} // switch(a.Name.LocalName)
			} // foreach(XAttribute a in rootNode.Attributes())

			foreach(XElement e in rootNode.Nodes())
			{
				switch(e.Name.LocalName)
				{
					case "LocationID":
					case "LocationID_LocationID":
						value = LocationID.FromXml(e);
						if(!value)
							return value;
						break;
					case "VoipSkypePhone":
					case "VoipSkypePhone_VoipSkypePhone":
						// check the array
						if(VoipSkypePhone.Length != _VoipSkypePhoneCount)
						{
							// The array is reallocated only when its length differs from the
							// attribute count, and only if the wrapper has at least that many
							// child elements; for example, a count of 3 with 2 children returns
							// false.
							if(_VoipSkypePhoneCount > (uint)e.Elements().Count())
								return false;

							VoipSkypePhone = new CVoipSkypePhone[_VoipSkypePhoneCount];
						}

						foreach(XElement n in e.Nodes())
						{
							string nname = n.Name.LocalName;

							if(nname == "VoipSkypePhone" || nname == "VoipSkypePhone_VoipSkypePhone")
							{
								// XmlArrayIndex picks the slot, so children may appear in any
								// order. An index at or past the array length throws, and so does
								// a child without the attribute, because FirstOrDefault yields
								// null.
								index = Convert.ToUInt32(n.Attributes("XmlArrayIndex").FirstOrDefault().Value);
								// Slots are filled only when empty, so an existing phone keeps its
								// instance and is updated in place.
								if(VoipSkypePhone[index] == null)
									VoipSkypePhone[index] = new CVoipSkypePhone();
								value = VoipSkypePhone[index].FromXml(n, "", isCopy, sendNotifications);
								if(!value)
									return value;
							}
							else
								_UnknownNodes.Add(e);
						} // foreach(XElement nn in e.Nodes())
						break;
					default:
						// unknown Node? Save it so you can send it back out
						_UnknownNodes.Add(e);
						break;
				} // switch(e.Name.LocalName)
			} // foreach(XElement e in rootNode.Nodes())

			if(!sendNotifications)
			{
				_SendNotification = true;

				OnPropertyChanged("VoipSkypeBase"); // forces a redraw
			} // if(!sendNotifications)

			return value;
		} // bool FromXml(XElement rootNode, string name)

		// clear out unknownnodes and unknownattributes
		public virtual void ClearExtraNodes()
		{
			// Afterwards, ToXml writes only what this class and its LocationID know; the phones'
			// own lists are left as they are.
			_UnknownNodes.Clear();
			_UnknownAttributes.Clear();

			LocationID.ClearExtraNodes();

		} // void ClearExtraNodes()

		// turns property change notifications on or off
		public virtual void SetSendNotification(bool send = true)
		{
			// The flag is applied to the whole tree. The loop runs to _VoipSkypePhoneCount, so
			// every slot below that count must hold a phone.
			_SendNotification = send;

			_LocationID.SetSendNotification(send);

			for(int ii=0; ii<_VoipSkypePhoneCount; ii++)
				_VoipSkypePhone[ii].SetSendNotification(send);
		} // void SetSendNotification(bool send = true)

		// all of the is valid methods
		protected bool IsValidID(uint id)
		{
			// local variables
			bool value = true; 

			do
			{
				// check to see if the ID is out of bounds
				if(id < 0 || id > UInt32.MaxValue)
				{
					value = false;
					break;
				} // if(id < 0 || id > UInt32.MaxValue)

				// do not allow the value increment by its smallest amount
				if(id % 1 != 0 && id != UInt32.MaxValue)
				{
					value = false;
					break;
				} // if(id % 1 != 0 && id != UInt32.MaxValue)
			} // do
			while(false);

			return value;
		} // bool IsValidID(uint id)

		/// <summary>
		/// This check and IsValidEnableLogging accept every value, so the bool setters store any
		/// value that differs from the current one.
		/// </summary>
		protected bool IsValidAutoDetectServer(bool autodetectserver)
		{
			// local variables
			bool value = true; 

			return value;
		} // bool IsValidAutoDetectServer(bool autodetectserver)

		protected bool IsValidInternalAddress(String internaladdress)
		{
			// local variables
			bool value = true; 

			do
			{
				// check to see if the InternalAddress is out of bounds
				if(internaladdress == null || internaladdress.Length < 0 || internaladdress.Length > 256)
				{
					value = false;
					break;
				} // if(internaladdress == null || internaladdress.Length < 0 || internaladdress.Length > 256)
			} // do
			while(false);

			return value;
		} // bool IsValidInternalAddress(String internaladdress)

		protected bool IsValidInternalPort(uint internalport)
		{
			// local variables
			bool value = true; 

			do
			{
				// check to see if the InternalPort is out of bounds
				if(internalport < 1 || internalport > 65535)
				{
					value = false;
					break;
				} // if(internalport < 1 || internalport > 65535)

				// do not allow the value increment by its smallest amount
				if((internalport - 1) % 1 != 0 && internalport != 65535)
				{
					value = false;
					break;
				} // if((internalport - 1) % 1 != 0 && internalport != 65535)
			} // do
			while(false);

			return value;
		} // bool IsValidInternalPort(uint internalport)

		protected bool IsValidExternalAddress(String externaladdress)
		{
			// local variables
			bool value = true; 

			do
			{
				// check to see if the ExternalAddress is out of bounds
				if(externaladdress == null || externaladdress.Length < 0 || externaladdress.Length > 256)
				{
					value = false;
					break;
				} // if(externaladdress == null || externaladdress.Length < 0 || externaladdress.Length > 256)
			} // do
			while(false);

			return value;
		} // bool IsValidExternalAddress(String externaladdress)

		protected bool IsValidExternalPort(uint externalport)
		{
			// local variables
			bool value = true; 

			do
			{
				// check to see if the ExternalPort is out of bounds
				if(externalport < 1 || externalport > 65535)
				{
					value = false;
					break;
				} // if(externalport < 1 || externalport > 65535)

				// do not allow the value increment by its smallest amount
				if((externalport - 1) % 1 != 0 && externalport != 65535)
				{
					value = false;
					break;
				} // if((externalport - 1) % 1 != 0 && externalport != 65535)
			} // do
			while(false);

			return value;
		} // bool IsValidExternalPort(uint externalport)

		protected bool IsValidEnableLogging(bool enablelogging)
		{
			// local variables
			bool value = true; 

			return value;
		} // bool IsValidEnableLogging(bool enablelogging)

		protected bool IsValidLogLevel(UInt16 loglevel)
		{
			// local variables
			bool value = true; 

			do
			{
				// check to see if the LogLevel is out of bounds
				if(loglevel < 0 || loglevel > 6)
				{
					value = false;
					break;
				} // if(loglevel < 0 || loglevel > 6)

				// do not allow the value increment by its smallest amount
				if(loglevel % 1 != 0 && loglevel != 6)
				{
					value = false;
					break;
				} // if(loglevel % 1 != 0 && loglevel != 6)
			} // do
			while(false);

			return value;
		} // bool IsValidLogLevel(UInt16 loglevel)

		// used to create a new object array based on the size value
		private void SetVoipSkypePhoneArray()
		{
			// Rebuilds the array with fresh default phones from the current count. It assigns the
			// field directly, so the count must already hold the wanted size.
			_VoipSkypePhone = new CVoipSkypePhone[_VoipSkypePhoneCount];

			for(int ii=0; ii<_VoipSkypePhoneCount; ii++)
				_VoipSkypePhone[ii] = new CVoipSkypePhone();
		} // void SetVoipSkypePhoneArray()

		public bool LocationIDEquals(CLocationID other)
		{
			return _LocationID.Equals(other);
		} // bool LocationIDEquals(CLocationID other)

		public bool VoipSkypePhoneEquals(CVoipSkypePhone[] other)
		{
			bool value = true;

			// Arrays of different lengths are unequal; otherwise elements are compared in pairs
			// with CVoipSkypePhone.Equals. other must not be null, and a null element on this side
			// throws.
			if(_VoipSkypePhone.Length != other.Length)
				return false;

			for(int ii=0; ii<other.Length; ii++)
				value &= _VoipSkypePhone[ii].Equals(other[ii]);

			return value;
		} // bool VoipSkypePhoneEquals(CVoipSkypePhone[] other)

		protected virtual object GetLocalObjectFromChild(CLocationID locationid)
		{
			object value = null;

			if(value == null)
			{
				for(int ii=0; ii<_VoipSkypePhone.Length; ii++)
				{
					// Phones are tried in array order and the first non-null result wins, so if
					// two phones matched the same path, the lower index would be returned.
					value = _VoipSkypePhone[ii].GetLocalObject(locationid);
					if(value != null)
						break;
				} // for(int ii=0; ii<_VoipSkypePhone.Length; ii++)
			} // if(value == null)

			return value;
		} // GetLocalObjectFromChild(CLocationID locationid)

		protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
		{
			bool value = false;

			if(!value)
			{
				for(int ii=0; ii<_VoipSkypePhone.Length; ii++)
				{
					// As with lookup, phones are tried in array order, and the first one that
					// accepts the object ends the search.
					value = _VoipSkypePhone[ii].SetLocalObject(locationid, obj);
					if(value)
						break;
				} // for(int ii=0; ii<_VoipSkypePhone.Length; ii++)
			} // if(!value)

			return value;
		} // SetLocalObjectToChild(CLocationID locationid, object obj)
#endregion
#region notifiers
		public EEditMode EditMode { get; set; }

		public ICommandConsumer CommandConsumer { get; set; }

		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// An event is raised only when someone is subscribed and notifications are on for this
			// object.
			if(PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		} // void OnPropertyChanged(string name)

		private void ExtInitializer()
		{
			// The copy, payload and byte-array constructors attach this handler, which does
			// nothing.
			PropertyChanged += new PropertyChangedEventHandler(CVoipSkypeBase_PropertyChanged);
		}

		private void CVoipSkypeBase_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{ }

		public void Dispose()
		{
			// A new delegate for the same method on the same instance compares equal to the one
			// added in ExtInitializer, so this removes that subscription.
			PropertyChanged -= new PropertyChangedEventHandler(CVoipSkypeBase_PropertyChanged);
		}
#endregion
	} // class CVoipSkypeBase : IROblaLixObj
} // namespace DmsProtocol_V1
