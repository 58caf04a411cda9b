/*
 * Represents a FileContainer command: a success flag, an application ID capped at 500000, and
 * nested CVersion and CKernel objects, convertible to and from a whole packet and an XML element.
 * GetPacketData lays out the flag, the ID and the two nested payloads in that order, and
 * SetPacketData must read them in the same order. The XML path writes the scalars as attributes
 * and the nested objects as child elements, keeping unrecognised ones to write back. The Message
 * text takes no part in packets, XML, copying or equality.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace DmsProtocol_V1
	{
	/// <summary>
	/// Works with whole packets rather than bare payloads, and PayloadType always reports
	/// FileContainer.
	/// </summary>
	public class CFileContainer : IRCommand, IROblaLixObj, INotifyPropertyChanged
		{
		[StructLayout( LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1 )]
		private struct SFileContainer
			{
			public bool SuccessStatus;
			public uint ApplicationID;
			}

		/// <summary>
		/// Pass-through storage for unrecognised XML, cleared at the start of each FromXml and
		/// re-emitted by ToXml.
		/// </summary>
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		SFileContainer _FileContainer;
		CVersion _Version = new CVersion();
		CKernel _Kernel = new CKernel();

		/// <summary>
		/// Assigns through the setters, so defaults raise change events when notifications are on;
		/// Version and Kernel are reset in place with ID 1.
		/// </summary>
		public virtual void SetDefaultValues()
			{
			SuccessStatus = false;
			ApplicationID = 0;
			Version.SetDefaultValues();
			Version.ID = 1;
			Kernel.SetDefaultValues();
			Kernel.ID = 1;
			}

		public CFileContainer()
			{
			SetDefaultValues();
			}

		/// <summary>
		/// Copies through SetValues, which hands over new CVersion and CKernel objects constructed
		/// from the source's.
		/// </summary>
		public CFileContainer( CFileContainer filecontainer ) : this()
			{
			SetValues( filecontainer );
			}

		public CFileContainer( C1Packet.SPacket packet ) : this()
			{
			SetPacketData( packet );
			}

		/// <summary>
		/// Parses a packet from offset 0; SetPacketData's false result is ignored, so a packet of
		/// another type gives a default-valued container.
		/// </summary>
		public CFileContainer( byte[] data ) : this()
			{
			uint index = 0;
			C1Packet.SPacket packet = C1Packet.ByteArrayToPacket( data, ref index );
			SetPacketData( packet );
			}

		~CFileContainer()
			{
			}

		protected bool _SendNotification = true;

		/// <summary>
		/// Returns a struct copy plus newly constructed nested objects, which SetValues on the
		/// receiving object then takes over.
		/// </summary>
		void GetValues( out SFileContainer filecontainer, out CVersion version, out CKernel kernel )
			{
			filecontainer = new SFileContainer();
			filecontainer.SuccessStatus = _FileContainer.SuccessStatus;
			filecontainer.ApplicationID = _FileContainer.ApplicationID;
			version = new CVersion( _Version );
			kernel = new CKernel( _Kernel );
			}

		/// <summary>
		/// Goes through the setters, so the ID is re-capped and events fire; Version and Kernel are
		/// replaced by the new objects from GetValues.
		/// </summary>
		public void SetValues( CFileContainer filecontainer )
			{
			SFileContainer tmpfilecontainer;
			CVersion tmpversion;
			CKernel tmpkernel;
			filecontainer.GetValues( out tmpfilecontainer, out tmpversion, out tmpkernel );
			SuccessStatus = tmpfilecontainer.SuccessStatus;
			ApplicationID = tmpfilecontainer.ApplicationID;
			Version = tmpversion;
			Kernel = tmpkernel;
			}

		/// <summary>
		/// Compares both scalars and both nested objects; Message is not compared.
		/// </summary>
		public override bool Equals( object other )
			{
			return ( ( other is CFileContainer ) && ( _FileContainer.SuccessStatus == ( (CFileContainer)other )._FileContainer.SuccessStatus ) && ( _FileContainer.ApplicationID == ( (CFileContainer)other )._FileContainer.ApplicationID ) && ( _Version.Equals( ( (CFileContainer)other )._Version ) ) && ( _Kernel.Equals( ( (CFileContainer)other )._Kernel ) ) );
			}

		public override int GetHashCode()
			{
			return base.GetHashCode();
			}

		public virtual bool IsValid()
			{
			return ( ( IsValidSuccessStatus( _FileContainer.SuccessStatus ) ) || ( IsValidApplicationID( _FileContainer.ApplicationID ) ) );
			}

		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged( string name )
			{
			if ( ( PropertyChanged != null ) && ( _SendNotification ) )
				PropertyChanged( this, new PropertyChangedEventArgs( name ) );
			}

		/// <summary>Text the device sends back with the command.</summary>
		public string Message { get; set; } = "";
		public bool SuccessStatus
			{
			get { return _FileContainer.SuccessStatus; }
			set
				{
				if ( value != _FileContainer.SuccessStatus )
					{
					bool val = value;
					if ( IsValidSuccessStatus( val ) )
						_FileContainer.SuccessStatus = val;
					}
				if ( _SendNotification )
					OnPropertyChanged( "SuccessStatus" );
				}
			}

		public uint ApplicationID
			{
			get { return _FileContainer.ApplicationID; }
			set
				{
				// Capping runs only for a changed value: 600000 becomes 500000, 42 is kept, and
				// the later validity check then passes because the value is already in range.
				if ( value != _FileContainer.ApplicationID )
					{
					uint val = value;
					if ( val > 500000 )
						val = 500000;
					if ( val < 0 )
						val = 0;
					if ( IsValidApplicationID( val ) )
						_FileContainer.ApplicationID = val;
					}
				// Raised after every set, even when nothing changed, unless notifications are off.
				if ( _SendNotification )
					OnPropertyChanged( "ApplicationID" );
				}
			}

		public Constants.EPayloadType PayloadType
			{
			get { return Constants.EPayloadType.FileContainer; }
			}

		public CVersion Version
			{
			get { return _Version; }
			set { _Version = value; }
			}

		public bool VersionEquals( CVersion other )
			{
			return ( _Version.Equals( other ) );
			}

		public CKernel Kernel
			{
			get { return _Kernel; }
			set { _Kernel = value; }
			}

		public bool KernelEquals( CKernel other )
			{
			return ( _Kernel.Equals( other ) );
			}

		/// <summary>
		/// Byte 0 is SuccessStatus as 1 or 0, bytes 1-4 ApplicationID in BitConverter's machine
		/// byte order, then Version's payload, then Kernel's; without a try, a nested exception
		/// reaches the caller.
		/// </summary>
		public virtual C1Packet.SPacket GetPacketData()
			{
			C1Packet.InitPacket( out C1Packet.SPacket packet, (ushort)Constants.EPayloadType.FileContainer, 10 );
			byte tmpByte;
			C1Packet.SPayload payloadVersion;
			_Version.GetPayloadData( out payloadVersion );
			C1Packet.SPayload payloadKernel;
			_Kernel.GetPayloadData( out payloadKernel );

			uint index = 0;
			// One byte for the flag and four for the ID; with nested lengths 6 and 8 the buffer is
			// 1 + 4 + 6 + 8 = 19 bytes.
			uint payloadLength = 1 + 4 + payloadVersion.Header.PayloadLength + payloadKernel.Header.PayloadLength;
			packet.Payload.Payload = new byte[payloadLength];

			if ( _FileContainer.SuccessStatus )
				tmpByte = 1;
			else
				tmpByte = 0;
			packet.Payload.Payload[index] = tmpByte;
			index += 1;
			BitConverter.GetBytes( _FileContainer.ApplicationID ).CopyTo( packet.Payload.Payload, index );
			index += 4;
			C1Packet.PayloadToByteArray( payloadVersion ).CopyTo( packet.Payload.Payload, index );
			// Each copy advances index by the nested length so the next one lands right after it.
			index += payloadVersion.Header.PayloadLength;
			C1Packet.PayloadToByteArray( payloadKernel ).CopyTo( packet.Payload.Payload, index );
			index += payloadKernel.Header.PayloadLength;
			// Sets the length fields from the finished buffer, so it must run after all copies.
			C1Packet.CalculatePacketLength( ref packet );
			return packet;
			}

		/// <summary>
		/// A packet of another type is rejected before any field changes; a short buffer can fail
		/// after some fields were already set, and nested payloads go to Version and Kernel with
		/// their default arguments.
		/// </summary>
		public virtual bool SetPacketData( C1Packet.SPacket packet )
			{
			bool retval = true;
			if ( packet.Payload.Header.PayloadType == (uint)Constants.EPayloadType.FileContainer )
				{
				try
					{
					uint index = 0;
					SuccessStatus = BitConverter.ToBoolean( packet.Payload.Payload, (int)index );
					index += 1;
					ApplicationID = BitConverter.ToUInt32( packet.Payload.Payload, (int)index );
					index += 4;
					C1Packet.SPayload payloadVersion;
					// ByteArrayToPayload moves index past the Version bytes, which places Kernel's
					// payload at the following offset.
					payloadVersion = C1Packet.ByteArrayToPayload( packet.Payload.Payload, ref index );
					Version.SetPayloadData( payloadVersion );
					C1Packet.SPayload payloadKernel;
					payloadKernel = C1Packet.ByteArrayToPayload( packet.Payload.Payload, ref index );
					Kernel.SetPayloadData( payloadKernel );
					}
				catch
					{
					retval = false;
					}
				}
			else
				{
				retval = false;
				}
			return retval;
			}

		public virtual bool ToXml( ref XElement rootNode, string name = "", uint index = 0 )
			{
			bool retval = true;
			try
				{
				// Added to rootNode only after Version and Kernel succeed; name "Update" gives
				// "Update_FileContainer".
				XElement valueNode = new XElement( name == "" ? "FileContainer" : name + "_FileContainer" );
				valueNode.SetAttributeValue( "XmlArrayIndex", index );
				valueNode.SetAttributeValue( "SuccessStatus", _FileContainer.SuccessStatus );
				valueNode.SetAttributeValue( "ApplicationID", _FileContainer.ApplicationID );
				// pass along unknown attributes
				foreach ( XAttribute attribute in _UnknownAttributes )
					{
					valueNode.SetAttributeValue( attribute.Name, attribute.Value );
					}
				retval = Version.ToXml( ref valueNode, "Version" );
				if ( !retval ) return retval;
				retval = Kernel.ToXml( ref valueNode, "Kernel" );
				if ( !retval ) return retval;
				// pass along unknown nodes
				foreach ( XElement node in _UnknownNodes )
					{
					valueNode.Add( node );
					}
				rootNode.Add( valueNode );
				}
			catch
				{
				retval = false;
				}
			return retval;
			}

		/// <summary>
		/// No try here: a bad SuccessStatus, ApplicationID or XmlArrayIndex string makes Convert
		/// throw to the caller; with sendNotifications false one "FileContainer" event replaces the
		/// setter events.
		/// </summary>
		public virtual bool FromXml( XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true )
			{
			bool retval = true;
			_UnknownAttributes.Clear();
			_UnknownNodes.Clear();
			if ( !sendNotifications )
				{
				_SendNotification = false;
				}
			string nodeName;
			// attributes
			foreach ( XAttribute attribute in rootNode.Attributes() )
				{
				nodeName = attribute.Name.LocalName;
				switch ( nodeName )
					{
					case "SuccessStatus":
						{
						SuccessStatus = Convert.ToBoolean( attribute.Value );
						break;
						}
					case "ApplicationID":
						{
						// Text above 500000 is capped by the setter; negative or non-numeric text
						// throws in Convert.ToUInt32.
						ApplicationID = Convert.ToUInt32( attribute.Value );
						break;
						}
					case "XmlArrayIndex":
						{
						// Parsed only as a check; the value is discarded.
						Convert.ToUInt32( attribute.Value );
						break;
						}
					default:
						{
						// remember unknown attributes to pass along
						_UnknownAttributes.Add( attribute );
						break;
						}
					}
				}
			// nodes
			foreach ( XElement node in rootNode.Nodes() )
				{
				// Children are matched by local name, in plain or name-prefixed form.
				nodeName = node.Name.LocalName;
				switch ( nodeName )
					{
					case "Version":
					case "Version_Version":
						{
						retval = Version.FromXml( node );
						// A nested failure returns at once, skipping later children.
						if ( !retval ) return retval;
						break;
						}
					case "Kernel":
					case "Kernel_Kernel":
						{
						retval = Kernel.FromXml( node );
						if ( !retval ) return retval;
						break;
						}
					default:
						{
						// remember unknown nodes to pass along
						_UnknownNodes.Add( node );
						break;
						}
					}
				}
			if ( !sendNotifications )
				{
				_SendNotification = true;
				OnPropertyChanged( "FileContainer" );
				}
			return retval;
			}

		protected bool IsValidSuccessStatus( bool successstatus )
			{
			return true;
			}

		/// <summary>
		/// Range 0..500000 with increment 1, so every value up to 500000 is valid and 500001 is
		/// not.
		/// </summary>
		protected bool IsValidApplicationID( uint applicationid )
			{
			bool retval = true;
			if ( ( applicationid < 0 ) || ( applicationid > 500000 ) )
				{
				// defined min/max
				retval = false;
				}
			else if ( ( applicationid % 1 ) != 0 )
				{
				// defined increment
				if ( applicationid != 500000 )
					{
					// allow Max as valid
					retval = false;
					}
				}
			return retval;
			}
		}
	}
