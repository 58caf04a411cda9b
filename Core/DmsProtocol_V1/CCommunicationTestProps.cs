/*
 * Holds seven settings for a communication test (a type code, a port, a network port value, hop,
 * ping and timeout counts, and a network address) plus a location ID. It moves them between a
 * binary payload, XML, and per-property get and set calls addressed by location. The numeric
 * setters clamp to each field's static Min and Max. Every setter validates, then raises
 * PropertyChanged, and the payload and XML readers go through those setters, so loaded values are
 * limited too. Bulk loads can hold back the per-field events and raise one aggregate event
 * instead. Objects built by the non-default constructors subscribe a handler that turns each
 * change into a set-value command for a command consumer, and Dispose removes it.
 */
using PelreTix;
#pragma warning disable 1591

namespace DmsProtocol_V1
{
    using System;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Xml.Linq;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.ComponentModel;
    

    
    /// <summary>
    /// State lives in one private struct plus a separate LocationID. The unknown XML lists, the
    /// notification flag and the command settings sit beside it and take no part in Equals.
    /// </summary>
    public class CCommunicationTestProps : IROblaLixObj, INotifyPropertyChanged, IDisposable
	{	

		/// <summary>
		/// Only sets defaults and never calls ExtInitializer, so an object built this way has
		/// AllowSendingCommands false and no handler subscribed, and its changes send no commands.
		/// </summary>
		public CCommunicationTestProps()
		{
			// The struct's string field starts null, so it is given an empty string before
			// SetDefaultValues runs its setters.
			_CommunicationTestProps.NetworkAddress = string.Empty;

			// Runs through the property setters, and with no subscribers yet the events go
			// nowhere. Values end up as Type 0, Port 5060, NetworkPort 0, Hops 10, Pings 8,
			// MaxSeconds 10 and an empty address.
			SetDefaultValues();
		}

		/// <summary>
		/// Copies another instance field by field through the setters, then enables command
		/// sending. A null argument throws NullReferenceException at the first property read.
		/// </summary>
		public CCommunicationTestProps(CCommunicationTestProps communicationtestprops) : this()
		{
			SetValues(communicationtestprops);
			ExtInitializer();
		}

		/// <summary>
		/// If the payload type does not match, SetPayloadData returns false and the defaults stay;
		/// the constructor does not report that.
		/// </summary>
		public CCommunicationTestProps(C1Packet.SPayload payload) : this()
		{
			SetPayloadData(payload);
			ExtInitializer();
		}

		/// <summary>
		/// Parses the raw bytes into a payload from index 0, then loads it the same way as the
		/// payload constructor.
		/// </summary>
		public CCommunicationTestProps(byte[] data) : this()
		{
			uint index = 0;
			var payload = C1Packet.ByteArrayToPayload(data, ref index);
			SetPayloadData(payload);
			ExtInitializer();
		}

		~CCommunicationTestProps()
		{
			
		}


		 /// <summary>
		 /// Shared setter pattern: skip if unchanged, clamp to Min and Max, store only if the
		 /// IsValid check passes, then raise PropertyChanged. Example: setting 700000 clamps to
		 /// 655350, which is then stored.
		 /// </summary>
		 public uint Type
        {
            get => _CommunicationTestProps.Type;

            set
            {
                if (value != _CommunicationTestProps.Type)
                {
                    var val = value;
                    
                    if( val > Type_Max)
					{
						val = Type_Max;
					}
					
                    // Type_Min is 0, so for this unsigned field the lower clamp never changes the
                    // value.
                    if( val < Type_Min )
                    {
                        val = Type_Min;
                    }
                    
                    if (IsValidType(val))
                    {
						_CommunicationTestProps.Type = val;
                    }
                }

                // Sits outside the change check, so the event fires even when the value was
                // unchanged or rejected, and the command handler sees repeated sets too.
                if (_SendNotification)
                {
                    OnPropertyChanged( nameof(Type));
                }
            }
        }
         /// <summary>
         /// Port spans the whole ushort range 0..65535, so neither clamp can alter a value, and any
         /// value different from the current one is stored.
         /// </summary>
         public ushort Port
        {
            get => _CommunicationTestProps.Port;

            set
            {
                if (value != _CommunicationTestProps.Port)
                {
                    var val = value;
                    
                    if( val > Port_Max)
					{
						val = Port_Max;
					}
					
                    if( val < Port_Min )
                    {
                        val = Port_Min;
                    }
                    
                    if (IsValidPort(val))
                    {
						_CommunicationTestProps.Port = val;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged( nameof(Port));
                }
            }
        }
         /// <summary>
         /// Only 0 and 1 are kept; setting 5 clamps to 1.
         /// </summary>
         public byte NetworkPort
        {
            get => _CommunicationTestProps.NetworkPort;

            set
            {
                if (value != _CommunicationTestProps.NetworkPort)
                {
                    var val = value;
                    
                    if( val > NetworkPort_Max)
					{
						val = NetworkPort_Max;
					}
					
                    if( val < NetworkPort_Min )
                    {
                        val = NetworkPort_Min;
                    }
                    
                    if (IsValidNetworkPort(val))
                    {
						_CommunicationTestProps.NetworkPort = val;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged( nameof(NetworkPort));
                }
            }
        }
         /// <summary>
         /// Clamped into 1..30: setting 0 stores 1, and setting 200 stores 30.
         /// </summary>
         public byte Hops
        {
            get => _CommunicationTestProps.Hops;

            set
            {
                if (value != _CommunicationTestProps.Hops)
                {
                    var val = value;
                    
                    if( val > Hops_Max)
					{
						val = Hops_Max;
					}
					
                    if( val < Hops_Min )
                    {
                        val = Hops_Min;
                    }
                    
                    if (IsValidHops(val))
                    {
						_CommunicationTestProps.Hops = val;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged( nameof(Hops));
                }
            }
        }
         /// <summary>
         /// Clamped into 1..50; 0 becomes 1 and 99 becomes 50.
         /// </summary>
         public byte Pings
        {
            get => _CommunicationTestProps.Pings;

            set
            {
                if (value != _CommunicationTestProps.Pings)
                {
                    var val = value;
                    
                    if( val > Pings_Max)
					{
						val = Pings_Max;
					}
					
                    if( val < Pings_Min )
                    {
                        val = Pings_Min;
                    }
                    
                    if (IsValidPings(val))
                    {
						_CommunicationTestProps.Pings = val;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged( nameof(Pings));
                }
            }
        }
         /// <summary>
         /// Clamped into 1..90; 0 becomes 1 and 255 becomes 90.
         /// </summary>
         public byte MaxSeconds
        {
            get => _CommunicationTestProps.MaxSeconds;

            set
            {
                if (value != _CommunicationTestProps.MaxSeconds)
                {
                    var val = value;
                    
                    if( val > MaxSeconds_Max)
					{
						val = MaxSeconds_Max;
					}
					
                    if( val < MaxSeconds_Min )
                    {
                        val = MaxSeconds_Min;
                    }
                    
                    if (IsValidMaxSeconds(val))
                    {
						_CommunicationTestProps.MaxSeconds = val;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged( nameof(MaxSeconds));
                }
            }
        }
         /// <summary>
         /// No clamping here. A null value, or one longer than 256 characters, fails
         /// IsValidNetworkAddress and is dropped without notice, so the old address stays.
         /// PropertyChanged still fires.
         /// </summary>
         public string NetworkAddress
        {
            get => _CommunicationTestProps.NetworkAddress;

            set
            {
                if (value != _CommunicationTestProps.NetworkAddress)
                {
                    var val = value;
                    
                    
                    if (IsValidNetworkAddress(val))
                    {
						_CommunicationTestProps.NetworkAddress = val;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged( nameof(NetworkAddress));
                }
            }
        }
		 /// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
		 public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
		 public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
		 /// <summary>
		 /// Plain pass-through to _LocationID. Setting it raises no PropertyChanged event and sends
		 /// no command.
		 /// </summary>
		 public CLocationID LocationID {
            get { return _LocationID; }
            set { _LocationID = value;}
        }

		
		/// <summary>
		/// Field order matches the payload layout written by GetPayloadData: a 4-byte Type, a
		/// 2-byte Port, then four single bytes, for 10 fixed bytes before the string.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct SCommunicationTestProps
		{
			public uint Type;
			public ushort Port;
			public byte NetworkPort;
			public byte Hops;
			public byte Pings;
			public byte MaxSeconds;
			public string NetworkAddress;
		}
		
		/// <summary>
		/// Holds the current values. The getters read here, and Equals, ToXml, IsValid and
		/// GetPayloadData read these fields directly rather than through the properties.
		/// </summary>
		private CCommunicationTestProps.SCommunicationTestProps _CommunicationTestProps;

		/// <summary>
		/// Starts as a fresh CLocationID, so lookups and serialisation have an object to call
		/// before any ID is assigned.
		/// </summary>
		private CLocationID _LocationID = new CLocationID();
		 
		/// <summary>
		/// Attributes and child elements that FromXml did not recognise. ToXml writes them back, so
		/// they survive a load-save round trip.
		/// </summary>
		protected  List<XElement> _UnknownNodes = new List<XElement>();
		protected  List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		
		/// <summary>
		/// Gates OnPropertyChanged. Quiet loads turn it off and back on, and SetSendNotification
		/// sets it for both this object and its LocationID.
		/// </summary>
		protected  bool _SendNotification = true;

        /// <summary>
        /// Static metadata per property: range, default, step, and the numeric property ID used by
        /// GetValue, SetValue and the outgoing commands. Every Increment here is 1, so the step
        /// checks in the IsValid methods never reject a value.
        /// </summary>
        public static uint Type_Max => 655350;
		public static uint Type_Min => 0;
		public static uint Type_Default => 0;
		public static uint Type_Increment => 1;
		public static byte Type_Precision => 1;
		public static bool Type_ReadOnly => false;
        public static uint Type_ArrayCount => 0;
		public static string Type_Description => "Type will store the type of an object.";
		public static uint Type_PropertyID => 146;
      
		public static ushort Port_Max => 65535;
		public static ushort Port_Min => 0;
		public static ushort Port_Default => 5060;
		public static ushort Port_Increment => 1;
		public static byte Port_Precision => 1;
		public static bool Port_ReadOnly => false;
        public static uint Port_ArrayCount => 0;
		public static string Port_Description => "Port will set the ethernet port for ethernet communication.";
		public static uint Port_PropertyID => 3;
      
		public static byte NetworkPort_Max => 1;
		public static byte NetworkPort_Min => 0;
		public static byte NetworkPort_Default => 0;
		public static byte NetworkPort_Increment => 1;
		public static byte NetworkPort_Precision => 1;
		public static bool NetworkPort_ReadOnly => false;
        public static uint NetworkPort_ArrayCount => 0;
		public static string NetworkPort_Description => "NetworkPort will state whether to use the primary network port or the VoIP port if it has one.";
		public static uint NetworkPort_PropertyID => 305;
      
		public static byte Hops_Max => 30;
		public static byte Hops_Min => 1;
		public static byte Hops_Default => 10;
		public static byte Hops_Increment => 1;
		public static byte Hops_Precision => 1;
		public static bool Hops_ReadOnly => false;
        public static uint Hops_ArrayCount => 0;
		public static string Hops_Description => "Hops will state how many hops to use.";
		public static uint Hops_PropertyID => 306;
      
		public static byte Pings_Max => 50;
		public static byte Pings_Min => 1;
		public static byte Pings_Default => 8;
		public static byte Pings_Increment => 1;
		public static byte Pings_Precision => 1;
		public static bool Pings_ReadOnly => false;
        public static uint Pings_ArrayCount => 0;
		public static string Pings_Description => "Pings will state how many pings to use for the ping test.";
		public static uint Pings_PropertyID => 307;
      
		public static byte MaxSeconds_Max => 90;
		public static byte MaxSeconds_Min => 1;
		public static byte MaxSeconds_Default => 10;
		public static byte MaxSeconds_Increment => 1;
		public static byte MaxSeconds_Precision => 1;
		public static bool MaxSeconds_ReadOnly => false;
        public static uint MaxSeconds_ArrayCount => 0;
		public static string MaxSeconds_Description => "MaxSeconds will state the maximum number of seconds to wait for the process to complete";
		public static uint MaxSeconds_PropertyID => 308;
      
		/// <summary>
		/// For the address, Min and Max bound the string length in characters.
		/// </summary>
		public static uint NetworkAddress_Max => 256;
		public static uint NetworkAddress_Min => 0;
		public static string NetworkAddress_Default => "0";
		public static uint NetworkAddress_Increment => 1;
		public static byte NetworkAddress_Precision => 1;
		public static bool NetworkAddress_ReadOnly => false;
        public static uint NetworkAddress_ArrayCount => 0;
		public static string NetworkAddress_Description => "This will support IP Addresses and URLs in the format of 192.169.0.101 or www.google.com";
		public static uint NetworkAddress_PropertyID => 311;
      

		/// <summary>
		/// Virtual and called from the constructor. It goes through the setters, so events fire if
		/// notifications are on and someone is subscribed, and it then resets the LocationID as
		/// well.
		/// </summary>
		public virtual void SetDefaultValues()
		{

			Type = Type_Default;
			Port = Port_Default;
			NetworkPort = NetworkPort_Default;
			Hops = Hops_Default;
			Pings = Pings_Default;
			MaxSeconds = MaxSeconds_Default;
			NetworkAddress = "";

			LocationID.SetDefaultValues();
		}



		/// <summary>
		/// Copies every setting through the setters, so values are clamped and events fire. It
		/// gives this object a new CLocationID built from the source's instead of holding the
		/// source's instance.
		/// </summary>
		public void SetValues(CCommunicationTestProps communicationtestprops)
		{				
			Type = communicationtestprops.Type;
			Port = communicationtestprops.Port;
			NetworkPort = communicationtestprops.NetworkPort;
			Hops = communicationtestprops.Hops;
			Pings = communicationtestprops.Pings;
			MaxSeconds = communicationtestprops.MaxSeconds;
			
			NetworkAddress = communicationtestprops.NetworkAddress;

			LocationID = new CLocationID(communicationtestprops.LocationID);
		}


		
		/// <summary>
		/// Two objects are equal when all seven stored fields and their LocationIDs match. Unknown
		/// XML content, notification state and command settings are ignored. The address uses
		/// string equality, so null equals null.
		/// </summary>
		public override bool Equals(Object other)
		{
			
			return other is CCommunicationTestProps
				 && _CommunicationTestProps.Type == ((CCommunicationTestProps)other)._CommunicationTestProps.Type
				 && _CommunicationTestProps.Port == ((CCommunicationTestProps)other)._CommunicationTestProps.Port
				 && _CommunicationTestProps.NetworkPort == ((CCommunicationTestProps)other)._CommunicationTestProps.NetworkPort
				 && _CommunicationTestProps.Hops == ((CCommunicationTestProps)other)._CommunicationTestProps.Hops
				 && _CommunicationTestProps.Pings == ((CCommunicationTestProps)other)._CommunicationTestProps.Pings
				 && _CommunicationTestProps.MaxSeconds == ((CCommunicationTestProps)other)._CommunicationTestProps.MaxSeconds
				 
				 && _CommunicationTestProps.NetworkAddress == ((CCommunicationTestProps)other)._CommunicationTestProps.NetworkAddress

				 && _LocationID	.Equals(((CCommunicationTestProps)other)._LocationID);
		}

		public override int GetHashCode()
		{
			// this line is added to make the warning go away.
			return base.GetHashCode();
		}

		 public virtual bool IsValid()
		{
			return IsValidType(_CommunicationTestProps.Type)
			   ||  IsValidPort(_CommunicationTestProps.Port)
			   ||  IsValidNetworkPort(_CommunicationTestProps.NetworkPort)
			   ||  IsValidHops(_CommunicationTestProps.Hops)
			   ||  IsValidPings(_CommunicationTestProps.Pings)
			   ||  IsValidMaxSeconds(_CommunicationTestProps.MaxSeconds)
			   ||  IsValidNetworkAddress(_CommunicationTestProps.NetworkAddress);
		}

		 /// <summary>
		 /// Builds the binary form: 10 fixed bytes in host byte order (as BitConverter writes
		 /// them), then the address as a nested string payload, then the LocationID payload. Type
		 /// and Port occupy bytes 0..5, and NetworkPort, Hops, Pings and MaxSeconds occupy bytes
		 /// 6..9, so the address starts at offset 10. Any exception is caught and reported as
		 /// false.
		 /// </summary>
		 public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool bSuccess = true;

			C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.CommunicationTestProps, 10);

			try
			{
				C1Packet.SPayload NetworkAddressPayload = C1Packet.CreateStringPayload(_CommunicationTestProps.NetworkAddress); 
				
				
				
				C1Packet.SPayload LocationIDPayload;
				// The LocationID is serialised before the buffer is allocated, so its length is
				// known for the size sum.
				LocationID.GetPayloadData(out LocationIDPayload);
				uint offset = 0; 
				// Buffer size is the 10 fixed bytes plus the recorded lengths of the two nested
				// payloads.
				uint totalsize = 10 + NetworkAddressPayload.Header.PayloadLength + LocationIDPayload.Header.PayloadLength; 

				payload.Payload = new byte[ totalsize]; 

				BitConverter.GetBytes(_CommunicationTestProps.Type).CopyTo(payload.Payload, offset); offset += 4; 
				BitConverter.GetBytes(_CommunicationTestProps.Port).CopyTo(payload.Payload, offset); offset += 2; 
				payload.Payload[offset++] = _CommunicationTestProps.NetworkPort; 
				payload.Payload[offset++] = _CommunicationTestProps.Hops; 
				payload.Payload[offset++] = _CommunicationTestProps.Pings; 
				payload.Payload[offset++] = _CommunicationTestProps.MaxSeconds; 
				
				C1Packet.PayloadToByteArray(NetworkAddressPayload).CopyTo(payload.Payload, offset);
				offset += NetworkAddressPayload.Header.PayloadLength;

				
				C1Packet.PayloadToByteArray(LocationIDPayload).CopyTo(payload.Payload, offset);
				offset += LocationIDPayload.Header.PayloadLength;


				// Runs last, once the buffer is filled, so the header reflects the final content.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				bSuccess = false;
			}
			
			return bSuccess;
		}

		 /// <summary>
		 /// Reverse of GetPayloadData: reads the 10 fixed bytes in the same order, then the nested
		 /// address and LocationID payloads, advancing one shared index. Values pass through the
		 /// setters, so a Hops byte of 0 becomes 1. Returns false for a payload of another type or
		 /// on any exception; fields already read by then keep their new values.
		 /// </summary>
		 public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool bSuccess = true;

			if (payload.Header.PayloadType == (ushort)Constants.EDataType.CommunicationTestProps)
			{
				try
				{
					// With notifications off, the per-field events are held back and replaced by
					// the single aggregate event at the end.
					if(!sendNotifications)
					{
						_SendNotification = false;
					}

					uint index = 0;
					
					Type = BitConverter.ToUInt32(payload.Payload, (int)index);
					index += 4;
					
					Port = BitConverter.ToUInt16(payload.Payload, (int)index);
					index += 2;
					
					NetworkPort = payload.Payload[index++];
					
					Hops = payload.Payload[index++];
					
					Pings = payload.Payload[index++];
					
					MaxSeconds = payload.Payload[index++];
					
					// The address is decoded as UTF-8 from the nested payload's bytes.
					C1Packet.SPayload NetworkAddressPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					NetworkAddress= System.Text.Encoding.UTF8.GetString(NetworkAddressPayload.Payload);

					// Parsed even when isCopy is true, which moves the index past it. Only the
					// apply step is skipped, leaving this object's LocationID untouched.
					C1Packet.SPayload LocationIDPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					if(!isCopy)
					{
						LocationID.SetPayloadData(LocationIDPayload, isCopy, sendNotifications);
					}
					
					// Turns notifications back on unconditionally, so a flag that was false before
					// the call ends up true.
					if(!sendNotifications)
					{
						_SendNotification = true;
						// The aggregate name makes the command handler resend all seven settings
						// at once.
						OnPropertyChanged("CommunicationTestProps");
					}
					
					
				}
				catch
				{
					// Restores the flag without the aggregate event, so a failed quiet load raises
					// no event at all.
					if(!sendNotifications)
					{
						_SendNotification = true;
					}
					bSuccess = false;
				}
			}
			else
			{
				bSuccess = false;
			}

			return bSuccess;
		}

		 public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
		 /// <summary>
		 /// Appends one node for this object (ObjectID 1, this data type) after the given parent
		 /// nodes and makes that list the LocationID. For example, two parent nodes give a
		 /// three-node ID whose last entry is the new node. TotalSize is then read from a fresh
		 /// serialisation so it matches the new list. With addNode false, nothing changes.
		 /// </summary>
		 public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
		{
			if(addNode)
			{
				CIDNode n = new CIDNode();
				n.ObjectID = 1;
				n.Type = (uint)Constants.EDataType.CommunicationTestProps;
				CIDNode[] newnodes = new CIDNode[nodes.Length + 1];
			
				for(int i = 0; i < nodes.Length; i++)
				{
					newnodes[i] = nodes[i];
				}
				newnodes[newnodes.Length - 1] = n;
				
				LocationID.VersionNumber = 1;
				LocationID.IDNode = newnodes;
				
				C1Packet.SPayload idlocpayload;
				LocationID.GetPayloadData(out idlocpayload);
				LocationID.TotalSize = idlocpayload.Header.PayloadLength;
			}
		}

		 /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
		 public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
		 public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
		 public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
		 /// <summary>
		 /// Treats this object's ID as a prefix of the request. With own nodes [A,B], a request for
		 /// [A,B] returns this, [A,B,C] is handed to GetLocalObjectFromChild, and [A,C] or [A]
		 /// returns null. An own ID with no nodes matches every request as a prefix.
		 /// </summary>
		 public virtual object GetLocalObject(CLocationID locationid)
		{
			object obj = null;
			CLocationID  myid = LocationID;
			if(myid.IDNode.Length <= locationid.IDNode.Length)
			{
				bool bfound = true;
				for(UInt16 i = 0; i < myid.IDNode.Length; i++)
				{
					if( !myid.IDNode[i].Equals(locationid.IDNode[i]) )
					{
						bfound = false;
						break;	
					}
				}
				
				if(bfound)
				{
					if(locationid.IDNode.Length > myid.IDNode.Length)
					{
						obj = GetLocalObjectFromChild(locationid);
					}
					else
					{
						obj = this;
					}
				}
			}

			return obj;
		}

		 /// <summary>
		 /// Uses the same prefix match as GetLocalObject. On an exact match it copies obj's values
		 /// in through SetValues, and it returns false when obj is not a CCommunicationTestProps.
		 /// Deeper addresses go to SetLocalObjectToChild.
		 /// </summary>
		 public virtual bool SetLocalObject(CLocationID locationid, object obj)
		{
			bool bpresent = false;
			CLocationID myid = LocationID;
			if(myid.IDNode.Length <= locationid.IDNode.Length)
			{
				bool bfound = true;
				for(UInt16 i = 0; i < myid.IDNode.Length; i++)
				{
					if( !myid.IDNode[i].Equals(locationid.IDNode[i]) )
					{
						bfound = false;
						break;	
					}
				}
				
				if(bfound)
				{
					if(locationid.IDNode.Length > myid.IDNode.Length)
					{
						bpresent = SetLocalObjectToChild(locationid, obj);
					}
					else
					{
						if(obj is CCommunicationTestProps)
						{
							SetValues((CCommunicationTestProps)obj);
							bpresent = true;
						}
					}
				}
				
				
			}

			return bpresent;
		}
		
		 /// <summary>
		 /// Resolves the address first. When it lands on a CCommunicationTestProps, the value is
		 /// read from this instance's properties by property ID; for example, ID 306 returns Hops
		 /// boxed as a byte, and an unknown ID yields null. Any other object found is called
		 /// dynamically, so its type only needs a matching GetValue method at run time.
		 /// </summary>
		 public virtual object GetValue(CLocationID locationid, uint propertyid)
		{
			object value = null;
			dynamic localobj = GetLocalObject(locationid);
			
			if(localobj != null)
			{
				// objects have been found
				if(localobj is CCommunicationTestProps)
				{
					switch(propertyid)
					{
					case uint id when id == CCommunicationTestProps.Type_PropertyID:
						value = Type;
						break;
					case uint id when id == CCommunicationTestProps.Port_PropertyID:
						value = Port;
						break;
					case uint id when id == CCommunicationTestProps.NetworkPort_PropertyID:
						value = NetworkPort;
						break;
					case uint id when id == CCommunicationTestProps.Hops_PropertyID:
						value = Hops;
						break;
					case uint id when id == CCommunicationTestProps.Pings_PropertyID:
						value = Pings;
						break;
					case uint id when id == CCommunicationTestProps.MaxSeconds_PropertyID:
						value = MaxSeconds;
						break;
					case uint id when id == CCommunicationTestProps.NetworkAddress_PropertyID:
						value = NetworkAddress;
						break;
					
					}
				}
				else
				{
					value = localobj.GetValue(locationid , propertyid);
				}
			}
			
			return value;
		}

		 public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
		 public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
		 /// <summary>
		 /// Mirrors GetValue for writes: the value is converted with Convert to the property's type
		 /// and assigned through its setter, so clamping and validation still apply. Convert throws
		 /// for values outside the target type, for example 300 for a byte property, and this
		 /// method does not catch that exception.
		 /// </summary>
		 public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
		{
			bool bsuccess = false;
			dynamic localobj = GetLocalObject(locationid);
			
			if(localobj != null)
			{
				// objects have been found
				if(localobj is CCommunicationTestProps)
				{
					switch(propertyid)
					{
					case uint id when id == CCommunicationTestProps.Type_PropertyID:
						Type = Convert.ToUInt32(value);
						break;
					case uint id when id == CCommunicationTestProps.Port_PropertyID:
						Port = Convert.ToUInt16(value);
						break;
					case uint id when id == CCommunicationTestProps.NetworkPort_PropertyID:
						NetworkPort = Convert.ToByte(value);
						break;
					case uint id when id == CCommunicationTestProps.Hops_PropertyID:
						Hops = Convert.ToByte(value);
						break;
					case uint id when id == CCommunicationTestProps.Pings_PropertyID:
						Pings = Convert.ToByte(value);
						break;
					case uint id when id == CCommunicationTestProps.MaxSeconds_PropertyID:
						MaxSeconds = Convert.ToByte(value);
						break;
					case uint id when id == CCommunicationTestProps.NetworkAddress_PropertyID:
						NetworkAddress = Convert.ToString(value);
						break;
					
					}
					bsuccess = true;
				}
				else
				{
					bsuccess = localobj.SetValue( locationid, propertyid, value);
				}
			}
		
			return bsuccess;
		}


		/// <summary>
		/// Writes one element holding every setting as an attribute, plus XmlArrayIndex, the
		/// preserved unknown attributes, a LocationID child and the preserved unknown children, and
		/// appends it to rootNode. The element is named CommunicationTestProps, or
		/// "Test_CommunicationTestProps" for name "Test". If the LocationID write fails, the
		/// element is not attached and false is returned.
		/// </summary>
		public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
		{
			bool bSuccess = true;

			try
			{
				XElement wCommunicationTestProps = new XElement( name == "" ? "CommunicationTestProps" : name + "_CommunicationTestProps");
				
				wCommunicationTestProps.SetAttributeValue("XmlArrayIndex", index);
				

				wCommunicationTestProps.SetAttributeValue("Type", _CommunicationTestProps.Type );
				

				wCommunicationTestProps.SetAttributeValue("Port", _CommunicationTestProps.Port );
				

				wCommunicationTestProps.SetAttributeValue("NetworkPort", _CommunicationTestProps.NetworkPort );
				

				wCommunicationTestProps.SetAttributeValue("Hops", _CommunicationTestProps.Hops );
				

				wCommunicationTestProps.SetAttributeValue("Pings", _CommunicationTestProps.Pings );
				

				wCommunicationTestProps.SetAttributeValue("MaxSeconds", _CommunicationTestProps.MaxSeconds );
				
				wCommunicationTestProps.SetAttributeValue("NetworkAddress", _CommunicationTestProps.NetworkAddress);
				

				foreach( XAttribute attr in _UnknownAttributes)
				{
					wCommunicationTestProps.SetAttributeValue(attr.Name, attr.Value);
				}
				
				bSuccess = LocationID.ToXml(ref wCommunicationTestProps, "LocationID");
				 
				if(!bSuccess)
				{
					return bSuccess;
				}

				foreach( XElement xelem in _UnknownNodes )
				{
					wCommunicationTestProps.Add(xelem);
				}

				rootNode.Add(wCommunicationTestProps);
			}
			catch
			{
				bSuccess = false;
			}

			return bSuccess;
		}

		/// <summary>
		/// Reads from this object's own element, not from a parent. Each known attribute goes
		/// through its setter, so values are clamped; XmlArrayIndex is parsed and discarded, and
		/// anything else is kept for ToXml. Both extra lists are cleared first, so repeated loads
		/// do not pile up extras.
		/// </summary>
		public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
		{
			bool bSuccess = true;
			_UnknownAttributes.Clear();
			_UnknownNodes.Clear();
			
			if(!sendNotifications)
			{
				_SendNotification = false;
			}

			foreach( XAttribute attr in rootNode.Attributes() )
			{
				string localName = attr.Name.LocalName;
				
				switch ( localName )
				{
				case "Type":
					// Convert throws on non-numeric or out-of-range text, such as Hops="300", and
					// this method does not catch it.
					Type = Convert.ToUInt32 (attr.Value);
					break;
				 
				case "Port":
					Port = Convert.ToUInt16 (attr.Value);
					break;
				 
				case "NetworkPort":
					NetworkPort = Convert.ToByte (attr.Value);
					break;
				 
				case "Hops":
					Hops = Convert.ToByte (attr.Value);
					break;
				 
				case "Pings":
					Pings = Convert.ToByte (attr.Value);
					break;
				 
				case "MaxSeconds":
					MaxSeconds = Convert.ToByte (attr.Value);
					break;
				 
				case "NetworkAddress":
					NetworkAddress = Convert.ToString (attr.Value);
					break;
				 
				case "XmlArrayIndex":
					Convert.ToUInt32(attr.Value);
					break;

				default:
					_UnknownAttributes.Add(attr);
					break;
				}
			}
			
			// A child named LocationID, or the prefixed LocationID_LocationID form, loads the
			// location; every other child is kept for ToXml.
			foreach( XElement wCommunicationTestProps in rootNode.Nodes() )
			{
				string localName = wCommunicationTestProps.Name.LocalName;

				if( localName == "LocationID" || localName == "LocationID_LocationID" )
				{
					bSuccess = LocationID.FromXml(wCommunicationTestProps);
					 
					// On a failed location load, the flag is restored and false returned at once,
					// with no aggregate event and the remaining children left unread.
					if(!bSuccess)
					{
						if(!sendNotifications)
						{
							_SendNotification = true;
						}
						return bSuccess;
					}
					continue;
				}
				_UnknownNodes.Add(wCommunicationTestProps);
			}
			
			// Quiet loads end with the one aggregate event, which resends all settings when
			// command sending is active.
			if(!sendNotifications)
			{
				_SendNotification = true;
				OnPropertyChanged("CommunicationTestProps");
			}
			
			return bSuccess;
		}

		/// <summary>
		/// Drops the preserved XML extras here and in the LocationID, so the next ToXml writes only
		/// known content.
		/// </summary>
		public virtual void ClearExtraNodes()
		{
			_UnknownNodes.Clear();
			_UnknownAttributes.Clear();
			LocationID.ClearExtraNodes();
			
		}

		/// <summary>
		/// Unlike the quiet loads, this also passes the flag on to the LocationID.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
			_LocationID.SetSendNotification(send);
		}

		/// <summary>
		/// Checks range first, then step. A value equal to Max passes the step test even when it
		/// lies off the step.
		/// </summary>
		protected bool IsValidType(uint type)
		{
			bool breturn = true;

			if(type < Type_Min  ||  type > Type_Max)
			{
				breturn = false;
			}
			else if(type % Type_Increment != 0  &&  type != Type_Max)
			{
				breturn = false;
			}

			return breturn;
		}
		protected bool IsValidPort(ushort port)
		{
			bool breturn = true;

			if(port < Port_Min  ||  port > Port_Max)
			{
				breturn = false;
			}
			else if(port % Port_Increment != 0  &&  port != Port_Max)
			{
				breturn = false;
			}

			return breturn;
		}
		protected bool IsValidNetworkPort(byte networkport)
		{
			bool breturn = true;

			if(networkport < NetworkPort_Min  ||  networkport > NetworkPort_Max)
			{
				breturn = false;
			}
			else if(networkport % NetworkPort_Increment != 0  &&  networkport != NetworkPort_Max)
			{
				breturn = false;
			}

			return breturn;
		}
		/// <summary>
		/// Hops, Pings and MaxSeconds measure the step from Min rather than from zero. With a step
		/// of 2 and Min 1, a value of 3 would pass because (3 - 1) % 2 is 0.
		/// </summary>
		protected bool IsValidHops(byte hops)
		{
			bool breturn = true;

			if(hops < Hops_Min  ||  hops > Hops_Max)
			{
				breturn = false;
			}
			else if((hops - Hops_Min) % Hops_Increment != 0  &&  hops != Hops_Max)
			{
				breturn = false;
			}

			return breturn;
		}
		protected bool IsValidPings(byte pings)
		{
			bool breturn = true;

			if(pings < Pings_Min  ||  pings > Pings_Max)
			{
				breturn = false;
			}
			else if((pings - Pings_Min) % Pings_Increment != 0  &&  pings != Pings_Max)
			{
				breturn = false;
			}

			return breturn;
		}
		protected bool IsValidMaxSeconds(byte maxseconds)
		{
			bool breturn = true;

			if(maxseconds < MaxSeconds_Min  ||  maxseconds > MaxSeconds_Max)
			{
				breturn = false;
			}
			else if((maxseconds - MaxSeconds_Min) % MaxSeconds_Increment != 0  &&  maxseconds != MaxSeconds_Max)
			{
				breturn = false;
			}

			return breturn;
		}
		/// <summary>
		/// Checks only for null and for length; the text itself is not checked. An empty string
		/// passes because Min is 0.
		/// </summary>
		protected bool IsValidNetworkAddress(string networkaddress)
		{
			bool breturn = true;

			if(networkaddress == null || networkaddress.Length < NetworkAddress_Min || networkaddress.Length > NetworkAddress_Max)
			{
				breturn = false;
			}
			 
			return breturn;
		}


		/// <summary>
		/// Delegates to CLocationID.Equals, so what counts as a match is whatever that type
		/// defines.
		/// </summary>
		public bool LocationIDEquals(CLocationID other)
		{
			return _LocationID.Equals(other);
		}
		 
		/// <summary>
		/// Virtual hook for addresses longer than this object's ID. Here it finds nothing, so such
		/// lookups return null unless a subclass overrides it.
		/// </summary>
		protected virtual object GetLocalObjectFromChild(CLocationID locationid)
		{
			object obj = null;
			
			return obj;
		}

		 
		 
		/// <summary>
		/// Write counterpart of GetLocalObjectFromChild; here it returns false.
		/// </summary>
		protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
		{
			bool bpresent = false;
			
			return bpresent;
		}
		 
		public virtual event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises the event only when someone is subscribed and notifications are on, on the
		/// calling thread.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null)
			{
				if (_SendNotification)
				{
					PropertyChanged(this, new PropertyChangedEventArgs(name));
				}
			}
		}

		/// <summary>
		/// Builds from XML through SerializeHelper, choosing the type from the element's ObjectType
		/// attribute. The result is cast, so any other type throws InvalidCastException, and its
		/// values are then copied in.
		/// </summary>
		public CCommunicationTestProps(XElement wCommunicationTestProps) : this()
		{
			SetValues((CCommunicationTestProps)SerializeHelper.XElementToChannelHelper(wCommunicationTestProps, (string)wCommunicationTestProps.Attribute("ObjectType")));
			ExtInitializer();
		}

		/// <summary>
		/// Called last in the non-default constructors, so the setter events raised while loading
		/// happen before the handler is attached and send no commands.
		/// </summary>
		private void ExtInitializer()
		{
			AllowSendingCommands = true;
			PropertyChanged += CCommunicationTestProps_PropertyChanged;
		}

		/// <summary>
		/// Turns a change into a set-value command addressed by the LocationID and tagged with the
		/// property ID and wire type: 32-bit for Type, 16-bit for Port, 8-bit for the byte fields,
		/// UTF-8 for the address. Nothing is sent unless sending is allowed, EditMode is Runtime
		/// and a consumer is set. Any property name not listed is ignored.
		/// </summary>
		private void CCommunicationTestProps_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (AllowSendingCommands && EditMode == EEditMode.Runtime && CommandConsumer != null)
			{
				if (sender is CCommunicationTestProps comtestprops)
				{
					IRCommand cmd = null;
					switch (e.PropertyName)
					{
						case nameof(Type):
							cmd = comtestprops.LocationID.GenerateSetValueIRCommand(CCommunicationTestProps.Type_PropertyID, Constants.EDataType.UInt_32, comtestprops.Type);
							CommandConsumer.SendCommand(cmd);
						break;
						
						case nameof(NetworkAddress):
							cmd = comtestprops.LocationID.GenerateSetValueIRCommand(CCommunicationTestProps.NetworkAddress_PropertyID, Constants.EDataType.UTF8_String, comtestprops.NetworkAddress);
							CommandConsumer.SendCommand(cmd);
						break;
						
						case nameof(NetworkPort):
							cmd = comtestprops.LocationID.GenerateSetValueIRCommand(CCommunicationTestProps.NetworkPort_PropertyID, Constants.EDataType.UInt_8, comtestprops.NetworkPort);
							CommandConsumer.SendCommand(cmd);
						break;
						
						case nameof(Port):
							cmd = comtestprops.LocationID.GenerateSetValueIRCommand(CCommunicationTestProps.Port_PropertyID, Constants.EDataType.UInt_16, comtestprops.Port);
							CommandConsumer.SendCommand(cmd);
						break;
						
						case nameof(Hops):
							cmd = comtestprops.LocationID.GenerateSetValueIRCommand(CCommunicationTestProps.Hops_PropertyID, Constants.EDataType.UInt_8, comtestprops.Hops);
							CommandConsumer.SendCommand(cmd);
						break;
						
						case nameof(Pings):
							cmd = comtestprops.LocationID.GenerateSetValueIRCommand(CCommunicationTestProps.Pings_PropertyID, Constants.EDataType.UInt_8, comtestprops.Pings);
							CommandConsumer.SendCommand(cmd);
						break;
						
						case nameof(MaxSeconds):
							cmd = comtestprops.LocationID.GenerateSetValueIRCommand(CCommunicationTestProps.MaxSeconds_PropertyID, Constants.EDataType.UInt_8, comtestprops.MaxSeconds);
							CommandConsumer.SendCommand(cmd);
						break;

						// Sends one command each in the order Type, NetworkAddress, NetworkPort,
						// Port, Hops, Pings, MaxSeconds.
						case "CommunicationTestProps":
							cmd = comtestprops.LocationID.GenerateSetValueIRCommand(CCommunicationTestProps.Type_PropertyID, Constants.EDataType.UInt_32, comtestprops.Type);
							CommandConsumer.SendCommand(cmd);
							cmd = comtestprops.LocationID.GenerateSetValueIRCommand(CCommunicationTestProps.NetworkAddress_PropertyID, Constants.EDataType.UTF8_String, comtestprops.NetworkAddress);
							CommandConsumer.SendCommand(cmd);
							cmd = comtestprops.LocationID.GenerateSetValueIRCommand(CCommunicationTestProps.NetworkPort_PropertyID, Constants.EDataType.UInt_8 , comtestprops.NetworkPort);
							CommandConsumer.SendCommand(cmd);
							cmd = comtestprops.LocationID.GenerateSetValueIRCommand(CCommunicationTestProps.Port_PropertyID, Constants.EDataType.UInt_16, comtestprops.Port);
							CommandConsumer.SendCommand(cmd);
							cmd = comtestprops.LocationID.GenerateSetValueIRCommand(CCommunicationTestProps.Hops_PropertyID, Constants.EDataType.UInt_8 , comtestprops.Hops);
							CommandConsumer.SendCommand(cmd);
							cmd = comtestprops.LocationID.GenerateSetValueIRCommand(CCommunicationTestProps.Pings_PropertyID, Constants.EDataType.UInt_8 , comtestprops.Pings);
							CommandConsumer.SendCommand(cmd);
							cmd = comtestprops.LocationID.GenerateSetValueIRCommand(CCommunicationTestProps.MaxSeconds_PropertyID, Constants.EDataType.UInt_8 , comtestprops.MaxSeconds);
							CommandConsumer.SendCommand(cmd);
							break;
					}

				}
			}
		}

		/// <summary>
		/// Detaches only the internal command handler; other subscribers stay attached.
		/// </summary>
		public void Dispose()
		{
			PropertyChanged -= CCommunicationTestProps_PropertyChanged;
		}

		/// <summary>
		/// Receives the commands built by the change handler; while it is null, nothing is sent.
		/// </summary>
		public ICommandConsumer CommandConsumer { get; set; }
		/// <summary>
		/// Set true by ExtInitializer. Setting it false stops outgoing commands while the events
		/// still fire.
		/// </summary>
		public bool AllowSendingCommands { get; set; }

		/// <summary>
		/// Commands go out only when this is EEditMode.Runtime.
		/// </summary>
		public EEditMode EditMode { get; set; }
		 
	}

}

#pragma warning restore 1591
