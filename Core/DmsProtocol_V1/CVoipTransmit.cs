/*
 * Holds an audio channel's gain, mute, gain limits, names and IDs in a private struct and moves
 * those values between four forms: a binary payload (GetPayloadData and SetPayloadData), XML
 * (ToXml and FromXml), address lookups by location path and numeric property ID (GetValue and
 * SetValue), and commands sent to a consumer. Each property setter clamps the value to its static
 * _Max/_Min and stores it only if its IsValid check passes. It then raises PropertyChanged while
 * _SendNotification is set. After ExtInitializer has run, the object listens to its own
 * PropertyChanged and turns changes to Gain, GainMin, GainMax and Mute into commands, but only in
 * MacroRecord or Runtime edit mode. Bulk loads run with notifications off raise one "VoipTransmit"
 * event at the end, and that event resends all four values.
 */
using PelreTix;
namespace DmsProtocol_V1
{
#pragma warning disable CS0618 // Obsolete Warning - CS0618
	using System;
	using System.ComponentModel;
	using System.Globalization;
	using System.IO;
	using System.Linq;
	using System.Text;
	using System.Collections.Generic;
	using System.Xml.Linq;
	using System.Runtime.InteropServices;
    using CommonResources;


    [DisplayName("VoipTransmit")]
    [RmrTypeMap(typeof(CVoipTransmit))]
	public partial class CVoipTransmit : IRRoomRObj , IRChannel , IROutput , INotifyPropertyChanged , IWPropertyChannel , IRRoutableChannel , IRBaseObj , IDisposable
	{
		#region Declarations
		/// <summary>
		/// The channel's values. Every property reads or writes this struct, and Equals, ToXml and
		/// the payload methods read it directly.
		/// </summary>
		private CVoipTransmit.SVoipTransmit _VoipTransmit;
		/// <summary>
		/// Stack address of the channel. SetLocationNodes fills it, and GetLocalObject and
		/// SetLocalObject test each requested path against it as a prefix.
		/// </summary>
		private CLocationID _LocationID = new CLocationID();
		/// <summary>
		/// XML child elements and attributes that FromXml did not recognise. They are kept so ToXml
		/// writes them back unchanged, and FromXml clears both lists on entry.
		/// </summary>
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Gate for OnPropertyChanged. SetPayloadData and FromXml can switch it off for a bulk
		/// load, then switch it back on and raise one "VoipTransmit" event instead of one event per
		/// property.
		/// </summary>
		protected bool _SendNotification = true;
		/// <summary>
		/// Backing field for CommandConsumer. Its setter also hands the consumer's meter manager to
		/// the meters.
		/// </summary>
		private ICommandConsumer _commandConsumer;
		private CAudioPresence _audioPresence;

		#pragma warning restore CS0618 // Restore Obsolete Warning - CS0618

		/// <summary>
		/// GetPayloadData and SetPayloadData write and read these fields by hand, one at a time in
		/// declaration order. Each decimal travels as a float in a 16-byte slot.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack=1)]
		private struct SVoipTransmit
		{
			public decimal Gain;
			public UInt32 ID;
			public String ChannelName;
			public String ChannelSecondaryName;
			public byte Mute;
			public decimal GainMin;
			public decimal GainMax;
			public UInt32 ModelID;
		};
		#endregion Declarations

		#region Constructor
        /// <summary>
        /// The names are set to empty first so they are never null, then SetDefaultValues runs
        /// every setter. This constructor does not call ExtInitializer, so an instance made here
        /// has no OutputMeter, no AudioPresence and no handler that sends commands.
        /// </summary>
        public CVoipTransmit()
		{
			_VoipTransmit.ChannelName = string.Empty;
			_VoipTransmit.ChannelSecondaryName = string.Empty;
			SetDefaultValues();
		}

		public CVoipTransmit(CVoipTransmit voiptransmit):this()
		{
			// SetValues runs before ExtInitializer subscribes the command handler, so copying the
			// values sends no commands.
			SetValues(voiptransmit);
            ExtInitializer();
        }

		public CVoipTransmit(C1Packet.SPayload payload):this()
		{
			// This call binds to the two-argument SetPayloadData overload, which forwards with
			// notifications on. A payload of another type is refused, and the defaults stay.
			SetPayloadData(payload, false);
			ExtInitializer();
		}

		public CVoipTransmit(byte[] data):this()
		{
			UInt32 temp = 0;
			// ByteArrayToPayload unwraps the outer payload from the raw bytes. temp only receives
			// the read position and is not used afterward.
			SetPayloadData(C1Packet.ByteArrayToPayload(data,ref temp),false);
            ExtInitializer();
        }

		~CVoipTransmit()
		{

		}
		#endregion Constructor

		#region Properties
		[DisplayName("Gain")]
		public decimal Gain
		{
			get { return _VoipTransmit.Gain; }
			// The setter clamps, then validates, then stores. Example: 25 is clamped to 20 and
			// stored. 1.3 is in range but is not a 0.5 step, so IsValidGain rejects it and the old
			// gain stays. Either way PropertyChanged is raised, even when nothing changed, as long
			// as _SendNotification is set.
			set
			{
				if(value != _VoipTransmit.Gain)
				{
					decimal tempItem;

					tempItem = value;
					
					if(tempItem > Gain_Max)
					{
						tempItem = Gain_Max;
					}
					
					if(tempItem < Gain_Min)
					{
						tempItem = Gain_Min;
					}
					
					if (IsValidGain(tempItem))
					{
						_VoipTransmit.Gain = tempItem;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("Gain");
				}
			}
		}

		/// <summary>
		/// Static metadata for Gain. The setter clamps to _Max and _Min, and _PropertyID (2) is the
		/// numeric ID that GetValue, SetValue and the outgoing commands use for Gain. Every
		/// property below repeats this pattern with its own numbers.
		/// </summary>
		public static decimal Gain_Max { get { return 20; } }
		public static decimal Gain_Min { get { return -65; } }
		public static decimal Gain_Default { get { return 0; } }
		public static decimal Gain_Increment { get { return 0.5m; } }
		public static byte Gain_Precision { get { return 2; } }
		public static bool Gain_ReadOnly { get { return false; } }
		public static UInt32 Gain_ArrayCount { get { return 0; } }
		public static string Gain_Description { get { return "Gain will control the volume level of the audio within the object."; } }
		public static UInt32 Gain_PropertyID { get { return 2; } }

		/// <summary>The object's index among its siblings, which is its ID.</summary>
		public uint ObjectIndex { get { return ID; } set { ID = value; } }
		/// <summary>
		/// ID also becomes the ObjectID of the node that SetLocationNodes appends. Set it before
		/// building the address, because a later change does not update LocationID.
		/// </summary>
		public UInt32 ID
		{
			get { return _VoipTransmit.ID; }
			set
			{
				if(value != _VoipTransmit.ID)
				{
					UInt32 tempItem;

					tempItem = value;
					
					if(tempItem > ID_Max)
					{
						tempItem = ID_Max;
					}
					
					if(tempItem < ID_Min)
					{
						tempItem = ID_Min;
					}
					
					if (IsValidID(tempItem))
					{
						_VoipTransmit.ID = tempItem;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}

		public static UInt32 ID_Max { get { return 4294967295; } }
		public static UInt32 ID_Min { get { return 0; } }
		public static UInt32 ID_Default { get { return 0; } }
		public static UInt32 ID_Increment { get { return 1; } }
		public static byte ID_Precision { get { return 1; } }
		public static bool ID_ReadOnly { get { return false; } }
		public static UInt32 ID_ArrayCount { get { return 0; } }
		public static string ID_Description { get { return "ID is a value that will uniquely identify an object."; } }
		public static UInt32 ID_PropertyID { get { return 154; } }

		/// <summary>The channel's name as callers read it (IChannel.Name); it is the ChannelName.</summary>
		public string Name { get { return ChannelName; } set { ChannelName = value; OnPropertyChanged("Name"); } }

		public string ChannelName
		{
			get { return _VoipTransmit.ChannelName; }
			// A null name or one longer than 64 characters is dropped and the old name kept, but
			// the change event is still raised. The empty string is accepted.
			set
			{
				if(value != _VoipTransmit.ChannelName)
				{
					String tempItem;

					tempItem = value;
					
					if (IsValidChannelName(tempItem))
					{
						_VoipTransmit.ChannelName = tempItem;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("ChannelName");
				}
			}
		}

		public static UInt32 ChannelName_Max { get { return 64; } }
		public static UInt32 ChannelName_Min { get { return 0; } }
		public static string ChannelName_Default { get { return "0"; } }
		public static UInt32 ChannelName_Increment { get { return 0; } }
		public static byte ChannelName_Precision { get { return 1; } }
		public static bool ChannelName_ReadOnly { get { return false; } }
		public static UInt32 ChannelName_ArrayCount { get { return 0; } }
		public static string ChannelName_Description { get { return "Channel name property with max len 64"; } }
		public static UInt32 ChannelName_PropertyID { get { return 195; } }

		public string ChannelSecondaryName
		{
			get { return _VoipTransmit.ChannelSecondaryName; }
			set
			{
				if(value != _VoipTransmit.ChannelSecondaryName)
				{
					String tempItem;

					tempItem = value;
					
					if (IsValidChannelSecondaryName(tempItem))
					{
						_VoipTransmit.ChannelSecondaryName = tempItem;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("ChannelSecondaryName");
				}
			}
		}

		public static UInt32 ChannelSecondaryName_Max { get { return 64; } }
		public static UInt32 ChannelSecondaryName_Min { get { return 0; } }
		public static string ChannelSecondaryName_Default { get { return "0"; } }
		public static UInt32 ChannelSecondaryName_Increment { get { return 0; } }
		public static byte ChannelSecondaryName_Precision { get { return 1; } }
		public static bool ChannelSecondaryName_ReadOnly { get { return false; } }
		public static UInt32 ChannelSecondaryName_ArrayCount { get { return 0; } }
		public static string ChannelSecondaryName_Description { get { return "Secondary name of a channel"; } }
		public static UInt32 ChannelSecondaryName_PropertyID { get { return 196; } }

		[DisplayName("Mute")]
		[DisplayType(typeof(EOnOff))]
		[CommonResources.UtahCmdLang(UtahCmdLangControl.Toggleable)]
		public byte Mute
		{
			get { return _VoipTransmit.Mute; }
			// The value is clamped to 0..2, so 5 is stored as 2. Every value in that range passes
			// IsValidMute.
			set
			{
				if(value != _VoipTransmit.Mute)
				{
					byte tempItem;

					tempItem = value;
					
					if(tempItem > Mute_Max)
					{
						tempItem = Mute_Max;
					}
					
					if(tempItem < Mute_Min)
					{
						tempItem = Mute_Min;
					}
					
					if (IsValidMute(tempItem))
					{
						_VoipTransmit.Mute = tempItem;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("Mute");
				}
			}
		}

		public static byte Mute_Max { get { return 2; } }
		public static byte Mute_Min { get { return 0; } }
		public static byte Mute_Default { get { return 0; } }
		public static byte Mute_Increment { get { return 1; } }
		public static byte Mute_Precision { get { return 1; } }
		public static bool Mute_ReadOnly { get { return false; } }
		public static UInt32 Mute_ArrayCount { get { return 0; } }
		public static string Mute_Description { get { return "0 = off and 1 = on"; } }
		public static UInt32 Mute_PropertyID { get { return 197; } }

		[DisplayName("GainMin")]
		public decimal GainMin
		{
			get { return _VoipTransmit.GainMin; }
			// GainMin shares Gain's -65..20 range and 0.5 steps. Nothing here keeps GainMin below
			// GainMax or holds Gain between them.
			set
			{
				if(value != _VoipTransmit.GainMin)
				{
					decimal tempItem;

					tempItem = value;
					
					if(tempItem > GainMin_Max)
					{
						tempItem = GainMin_Max;
					}
					
					if(tempItem < GainMin_Min)
					{
						tempItem = GainMin_Min;
					}
					
					if (IsValidGainMin(tempItem))
					{
						_VoipTransmit.GainMin = tempItem;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("GainMin");
				}
			}
		}

		public static decimal GainMin_Max { get { return 20; } }
		public static decimal GainMin_Min { get { return -65; } }
		public static decimal GainMin_Default { get { return -65; } }
		public static decimal GainMin_Increment { get { return 0.5m; } }
		public static byte GainMin_Precision { get { return 2; } }
		public static bool GainMin_ReadOnly { get { return false; } }
		public static UInt32 GainMin_ArrayCount { get { return 0; } }
		public static string GainMin_Description { get { return "User specified minimum gain"; } }
		public static UInt32 GainMin_PropertyID { get { return 198; } }

		[DisplayName("GainMax")]
		public decimal GainMax
		{
			get { return _VoipTransmit.GainMax; }
			set
			{
				if(value != _VoipTransmit.GainMax)
				{
					decimal tempItem;

					tempItem = value;
					
					if(tempItem > GainMax_Max)
					{
						tempItem = GainMax_Max;
					}
					
					if(tempItem < GainMax_Min)
					{
						tempItem = GainMax_Min;
					}
					
					if (IsValidGainMax(tempItem))
					{
						_VoipTransmit.GainMax = tempItem;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("GainMax");
				}
			}
		}

		public static decimal GainMax_Max { get { return 20; } }
		public static decimal GainMax_Min { get { return -65; } }
		public static decimal GainMax_Default { get { return 20; } }
		public static decimal GainMax_Increment { get { return 0.5m; } }
		public static byte GainMax_Precision { get { return 2; } }
		public static bool GainMax_ReadOnly { get { return false; } }
		public static UInt32 GainMax_ArrayCount { get { return 0; } }
		public static string GainMax_Description { get { return "User specified max gain"; } }
		public static UInt32 GainMax_PropertyID { get { return 199; } }

		public UInt32 ModelID
		{
			get { return _VoipTransmit.ModelID; }
			// The value is clamped to 4000000000, so 4000000001 is stored as 4000000000.
			set
			{
				if(value != _VoipTransmit.ModelID)
				{
					UInt32 tempItem;

					tempItem = value;
					
					if(tempItem > ModelID_Max)
					{
						tempItem = ModelID_Max;
					}
					
					if(tempItem < ModelID_Min)
					{
						tempItem = ModelID_Min;
					}
					
					if (IsValidModelID(tempItem))
					{
						_VoipTransmit.ModelID = tempItem;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("ModelID");
				}
			}
		}

		public static UInt32 ModelID_Max { get { return 4000000000; } }
		public static UInt32 ModelID_Min { get { return 0; } }
		public static UInt32 ModelID_Default { get { return 0; } }
		public static UInt32 ModelID_Increment { get { return 1; } }
		public static byte ModelID_Precision { get { return 1; } }
		public static bool ModelID_ReadOnly { get { return false; } }
		public static UInt32 ModelID_ArrayCount { get { return 0; } }
		public static string ModelID_Description { get { return "ID of the parent object (logical component for example)"; } }
		public static UInt32 ModelID_PropertyID { get { return 232; } }

		/// <summary>
		/// Second address, empty by default. While it is empty, GetLocalObject and SetLocalObject
		/// ignore it and match only LocationID.
		/// </summary>
		private CLocationID _RoomLocationID = new CLocationID();
		/// <summary>
		/// The channel's address in the configuration it is placed in (below the configuration's
		/// room address), apart from its LocationID, its address on its unit. The stack address is the LocationID.
		/// </summary>
		public CLocationID RoomLocationID { get { return _RoomLocationID; } set { _RoomLocationID = value ?? new CLocationID(); } }
		/// <summary>
		/// Another name for LocationID, so setting either one replaces the same field.
		/// </summary>
		public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
		/// <summary>
		/// The setter stores the given reference as is. SetValues replaces it with a newly built
		/// CLocationID.
		/// </summary>
		public CLocationID LocationID{get{return _LocationID;} set{_LocationID = value;}}
		#endregion Properties

		#region Methods
		/// <summary>
		/// Runs every setter, so each one raises PropertyChanged. On an initialised channel in
		/// MacroRecord or Runtime mode this sends the gain and mute commands. LocationID is reset
		/// in place, and RoomLocationID is left as it is.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			Gain = 0.0m;
			ID = 0;
			ChannelName = "";
			ChannelSecondaryName = "";
			Mute = 0;
			GainMin = -65.0m;
			GainMax = 20;
			ModelID = 0;
			LocationID.SetDefaultValues();
		}

		/// <summary>
		/// Every value goes through its setter, so clamping and validation apply to copied values
		/// too. Both addresses are rebuilt as new CLocationID objects from the source's rather than
		/// taking the source's references. A null source throws NullReferenceException on the first
		/// read.
		/// </summary>
		public void SetValues(CVoipTransmit voiptransmit)
		{
            Gain = voiptransmit.Gain;
            ID = voiptransmit.ID;
            ChannelName = voiptransmit.ChannelName;
            ChannelSecondaryName = voiptransmit.ChannelSecondaryName;
            Mute = voiptransmit.Mute;
            GainMin = voiptransmit.GainMin;
            GainMax = voiptransmit.GainMax;
            ModelID = voiptransmit.ModelID;
            LocationID = new CLocationID(voiptransmit.LocationID);
            RoomLocationID = new CLocationID(voiptransmit.RoomLocationID);
        }

		#pragma warning disable CS0618 // Obsolete Warning - CS0618
		/// <summary>
		/// Compares the eight struct values and LocationID. RoomLocationID and the unknown XML
		/// lists take no part in equality.
		/// </summary>
		public override bool Equals(Object other)
		{
			bool bIsEqual = false;

			if (other is CVoipTransmit)
			{
				bIsEqual = (_VoipTransmit.Gain == ((DmsProtocol_V1.CVoipTransmit)other)._VoipTransmit.Gain)		
                        && (_VoipTransmit.ID == ((DmsProtocol_V1.CVoipTransmit)other)._VoipTransmit.ID)		
                        && (_VoipTransmit.ChannelName == ((DmsProtocol_V1.CVoipTransmit)other)._VoipTransmit.ChannelName)		
                        && (_VoipTransmit.ChannelSecondaryName == ((DmsProtocol_V1.CVoipTransmit)other)._VoipTransmit.ChannelSecondaryName)		
                        && (_VoipTransmit.Mute == ((DmsProtocol_V1.CVoipTransmit)other)._VoipTransmit.Mute)		
                        && (_VoipTransmit.GainMin == ((DmsProtocol_V1.CVoipTransmit)other)._VoipTransmit.GainMin)		
                        && (_VoipTransmit.GainMax == ((DmsProtocol_V1.CVoipTransmit)other)._VoipTransmit.GainMax)		
                        && (_VoipTransmit.ModelID == ((DmsProtocol_V1.CVoipTransmit)other)._VoipTransmit.ModelID)		
                        && (_LocationID.Equals(((DmsProtocol_V1.CVoipTransmit)other)._LocationID))		
                        ;
			}

			return bIsEqual;
		}
		#pragma warning restore CS0618 // Restore Obsolete Warning - CS0618

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			bool bIsValid =
				IsValidGain(_VoipTransmit.Gain)			|| 
				IsValidID(_VoipTransmit.ID)			|| 
				IsValidChannelName(_VoipTransmit.ChannelName)			|| 
				IsValidChannelSecondaryName(_VoipTransmit.ChannelSecondaryName)			|| 
				IsValidMute(_VoipTransmit.Mute)			|| 
				IsValidGainMin(_VoipTransmit.GainMin)			|| 
				IsValidGainMax(_VoipTransmit.GainMax)			|| 
				IsValidModelID(_VoipTransmit.ModelID)			|| 
				false;

			return bIsValid;
		}

		/// <summary>
		/// Builds the binary form. The fixed fields take 57 bytes: Gain 16, ID 4, Mute 1, GainMin
		/// 16, GainMax 16, ModelID 4. The three nested payloads come on top. For name payloads of
		/// n1 and n2 bytes, the offsets are Gain 0, ID 16, ChannelName 20, secondary name 20+n1,
		/// Mute 20+n1+n2, GainMin 21+n1+n2, GainMax 37+n1+n2, ModelID 53+n1+n2 and LocationID
		/// 57+n1+n2.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool bSuccess = true;			
			// init payload
			C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.VoipTransmit, 10);			
			try
			{				
				// get all parameter payloads
				C1Packet.SPayload temp_ChannelName = C1Packet.CreateStringPayload(_VoipTransmit.ChannelName);
				C1Packet.SPayload temp_ChannelSecondaryName = C1Packet.CreateStringPayload(_VoipTransmit.ChannelSecondaryName);
				C1Packet.SPayload temp_LocationID;
				_LocationID.GetPayloadData(out temp_LocationID);
			
				// Calculate needed buffer size
				uint offset = 0;
				// byte count * bytes per element = 1 * 16
				uint buffSize = 16;
				// byte count * bytes per element = 1 * 4
				buffSize += 4;
				// The buffer size and the offsets below both use each nested header's
				// PayloadLength, not the length of the copied array. The two must agree, or fields
				// overlap or leave gaps.
				buffSize += temp_ChannelName.Header.PayloadLength;
				buffSize += temp_ChannelSecondaryName.Header.PayloadLength;
				// byte count * bytes per element = 1 * 1
				buffSize += 1;
				// byte count * bytes per element = 1 * 16
				buffSize += 16;
				// byte count * bytes per element = 1 * 16
				buffSize += 16;
				// byte count * bytes per element = 1 * 4
				buffSize += 4;
				buffSize += temp_LocationID.Header.PayloadLength;
				payload.Payload = new byte[buffSize];

				// Copy data into payload
				BitConverter.GetBytes((float)_VoipTransmit.Gain).CopyTo(payload.Payload, offset);
				offset += 16;
				BitConverter.GetBytes(_VoipTransmit.ID).CopyTo(payload.Payload, offset);
				offset += 4;
				C1Packet.PayloadToByteArray(temp_ChannelName).CopyTo(payload.Payload, offset);
				offset += temp_ChannelName.Header.PayloadLength;
				C1Packet.PayloadToByteArray(temp_ChannelSecondaryName).CopyTo(payload.Payload, offset);
				offset += temp_ChannelSecondaryName.Header.PayloadLength;
				payload.Payload[offset++] = _VoipTransmit.Mute;
				BitConverter.GetBytes((float)_VoipTransmit.GainMin).CopyTo(payload.Payload, offset);
				offset += 16;
				BitConverter.GetBytes((float)_VoipTransmit.GainMax).CopyTo(payload.Payload, offset);
				offset += 16;
				BitConverter.GetBytes(_VoipTransmit.ModelID).CopyTo(payload.Payload, offset);
				offset += 4;
				C1Packet.PayloadToByteArray(temp_LocationID).CopyTo(payload.Payload, offset);
				offset += temp_LocationID.Header.PayloadLength;
				C1Packet.CalculatePayloadLength(ref payload);
							
			}
			catch
			{
				// Any exception ends the build here with false, and the payload may be partly
				// filled.
				bSuccess = false;
			}
			return bSuccess;
		}

		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool bResult = true;
			// A payload of another type is refused with false before any field changes.
			if(payload.Header.PayloadType == (ushort)Constants.EDataType.VoipTransmit)
			{
				try
				{
					if (!sendNotifications)
					{
						// Notifications stay off until the end, so listeners see one summary event
						// instead of one event per field.
						_SendNotification = false;
					}
					uint readingIndex = 0;
					Gain = (decimal)BitConverter.ToSingle(payload.Payload, (int)readingIndex);
					// Reads the same layout GetPayloadData writes: 16 bytes per float slot and 4
					// per UInt32.
					readingIndex += 16;
					// With isCopy the identity values are not applied: ID, both names, ModelID and
					// LocationID. The channel takes the other's gains and mute but keeps its own
					// identity, and the read position still moves past every skipped field.
					if (!isCopy)
					{
						ID = BitConverter.ToUInt32(payload.Payload, (int)readingIndex);
					}
					readingIndex += 4;
					// readingIndex is passed by ref so the nested read moves it past the name. No
					// manual advance follows.
					C1Packet.SPayload temp_ChannelName = C1Packet.ByteArrayToPayload(payload.Payload, ref readingIndex);
					if (!isCopy)
					{
						ChannelName = Encoding.UTF8.GetString(temp_ChannelName.Payload);
					}
					C1Packet.SPayload temp_ChannelSecondaryName = C1Packet.ByteArrayToPayload(payload.Payload, ref readingIndex);
					if (!isCopy)
					{
						ChannelSecondaryName = Encoding.UTF8.GetString(temp_ChannelSecondaryName.Payload);
					}
					Mute = payload.Payload[readingIndex++];
					GainMin = (decimal)BitConverter.ToSingle(payload.Payload, (int)readingIndex);
					readingIndex += 16;
					GainMax = (decimal)BitConverter.ToSingle(payload.Payload, (int)readingIndex);
					readingIndex += 16;
					if (!isCopy)
					{
						ModelID = BitConverter.ToUInt32(payload.Payload, (int)readingIndex);
					}
					readingIndex += 4;
					C1Packet.SPayload temp_LocationID = C1Packet.ByteArrayToPayload(payload.Payload, ref readingIndex);
					if (!isCopy)
					{
						LocationID.SetPayloadData(temp_LocationID, isCopy, sendNotifications);
					}
										
					if (!sendNotifications)
					{
						// Notifications are switched back on whatever their earlier state, and one
						// "VoipTransmit" event is raised. The command handler turns that event
						// into four commands.
						_SendNotification = true;
						OnPropertyChanged("VoipTransmit");
					}
				}
				catch
				{
					// On failure notifications come back on without the summary event. Fields read
					// before the failure keep their new values.
					if (!sendNotifications)
					{
						_SendNotification = true;
					}
					bResult = false;
				}
			}
			else
			{
				bResult = false;
			}
			return bResult;
		}

		/// <summary>
		/// The stack address is the plain LocationID path.
		/// </summary>
		public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
		/// <summary>Gives the channel its room address below the configuration's nodes.</summary>
		public void SetRoomLocationNodes(CIDNode[] nodes, bool addNode = true) { if (addNode) { RoomLocationID = RoomObjectTree.RoomAddress(nodes, DataType, ID); } }
		/// <summary>
		/// Appends this channel's node to the parent path: ObjectID is the current ID and Type is
		/// the VoipTransmit data type. Example: parent nodes [P1, P2] give [P1, P2, self]. The
		/// passed array is not changed, and with addNode false nothing happens.
		/// </summary>
		public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
		{
			if (addNode)
			{
				CIDNode node = new CIDNode();
				node.ObjectID = ID;
				node.Type = ((uint)Constants.EDataType.VoipTransmit);
				CIDNode[] tempnodes = new CIDNode[nodes.Length + 1];
				for (int i = 0; i < nodes.Length; i++)
				{
					tempnodes[i] = nodes[i];
				}
				tempnodes[tempnodes.Length - 1] = node;
				// TotalSize comes from serialising the updated address, so it is computed only
				// after IDNode is set.
				LocationID.VersionNumber = 1;
				LocationID.IDNode = tempnodes;
				C1Packet.SPayload temppayload;
				LocationID.GetPayloadData(out temppayload);
				LocationID.TotalSize = temppayload.Header.PayloadLength;
			}
		}

		/// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
		public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
		public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
		public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
		/// <summary>
		/// Resolves an address. A match with a non-empty RoomLocationID returns this. Otherwise
		/// LocationID must be a prefix of the request. For an own path [A,B,C], a request for
		/// [A,B,C] returns this, [A,B,C,D] goes to GetLocalObjectFromChild, and [A,B] or [A,X,C]
		/// returns null. An empty own path is a prefix of every request.
		/// </summary>
		public virtual object GetLocalObject(CLocationID locationid)
		{
			// Its room address names this channel too.
			if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { return this; }
			object obj = null;
			CLocationID LocationID = this.LocationID;
			if(LocationID.IDNode.Length <= locationid.IDNode.Length)
			{
				bool allsame = true;
				for(ushort index = 0; index < LocationID.IDNode.Length; index++)
				{
                    if (!LocationID.IDNode[index].Equals(locationid.IDNode[index]))
					{
						allsame = false;
						break;
					}
				}
				if(allsame)
				{
					if(locationid.IDNode.Length > LocationID.IDNode.Length)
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

		public virtual bool SetLocalObject(CLocationID locationid, object obj)
		{
			// A room-address match is rewritten to LocationID so the prefix test below passes.
			if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { locationid = this.LocationID; }
			bool success = false;
			CLocationID LocationID = this.LocationID;
			if(LocationID.IDNode.Length <= locationid.IDNode.Length)
			{
				bool sameLocation = true;
				for(ushort index = 0; index < LocationID.IDNode.Length; index++)
				{
					if(!LocationID.IDNode[index].Equals(locationid.IDNode[index]))
					{
						sameLocation = false;
						break;
					}
				}
				if(sameLocation)
				{
					// A deeper address goes to the child hook. On an exact match obj must be a
					// CVoipTransmit, and its values replace this channel's, including its
					// LocationID and RoomLocationID. Any other obj leaves success false.
					if(locationid.IDNode.Length > LocationID.IDNode.Length)
					{
						success = SetLocalObjectToChild(locationid, obj);
					}
					else if(obj is CVoipTransmit)
					{
                        SetValues((CVoipTransmit)obj);
						success = true;
					}
				}
			}
			return success;
		}

		//NextLevel = DestinationLocationID
		//PropertyID = DestinationPropertyID
		//Return Value = Value to assign to Destination
		//Direct Assignment
		public virtual object GetValue(CLocationID locationid, UInt32 propertyid)
		{
			object returnValue = null;
			// dynamic lets the target be any type with a matching GetValue. A target without one
			// throws a runtime binder exception.
			dynamic obj = GetLocalObject(locationid);
			if(obj != null)
			{
				if(obj is CVoipTransmit)
				{
					// When the target is this channel, its own properties are read. Property 0
					// gives ChannelName, and an unknown ID returns null.
					switch(propertyid)
					{
						case 2://Gain
							returnValue = Gain;
							break;
						case 154://ID
							returnValue = ID;
							break;
						case 0:    // Name ID of the other objects, read by the translator to name a route's end
						case 195://ChannelName
							returnValue = ChannelName;
							break;
						case 196://ChannelSecondaryName
							returnValue = ChannelSecondaryName;
							break;
						case 197://Mute
							returnValue = Mute;
							break;
						case 198://GainMin
							returnValue = GainMin;
							break;
						case 199://GainMax
							returnValue = GainMax;
							break;
						case 232://ModelID
							returnValue = ModelID;
							break;
					}
				}
                else
                {
					returnValue = obj.GetValue(locationid, propertyid);                   
                }
			}
			return returnValue;
		}

		//LocationID = DestinationLocationID
		//PropertyID = DestinationPropertyID
		//value = ReturnValue from GetValue (pass through)
		//Direct Assignment
		public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
		public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
		public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, object value)
		{
			bool success = false;
			// Values pass through Convert and then the setters. Example: propertyid 2 with "1.3"
			// converts to 1.3, IsValidGain rejects it and Gain stays, yet success is true. Any
			// property ID, known or not, reports true once the target is this channel. Conversion
			// errors, such as 300 for Mute, throw out of this method.
			dynamic obj = GetLocalObject(locationid);
			if(obj != null)
			{
				if(obj is CVoipTransmit)
				{
                    switch (propertyid)
                    {
                        case 2://Gain
                            Gain = Convert.ToDecimal(value);
                            break;
                        case 154://ID
                            ID = Convert.ToUInt32(value);
                            break;
                        case 0: Name = Convert.ToString(value); break;    // Name ID of the other objects: set through Name, which raises "Name"
                        case 195://ChannelName
                            ChannelName = Convert.ToString(value);
                            break;
                        case 196://ChannelSecondaryName
                            ChannelSecondaryName = Convert.ToString(value);
                            break;
                        case 197://Mute
                            Mute = Convert.ToByte(value);
                            break;
                        case 198://GainMin
                            GainMin = Convert.ToDecimal(value);
                            break;
                        case 199://GainMax
                            GainMax = Convert.ToDecimal(value);
                            break;
                        case 232://ModelID
                            ModelID = Convert.ToUInt32(value);
                            break;
                    }
                    success = true;
				}
                else
                {
					success = obj.SetValue(locationid, propertyid, value);
                }
			}
			return success;
		}

		//Modifies rootNode
		public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
		{
			bool success = true;
			try
			{
				// The element is named "VoipTransmit", or name + "_VoipTransmit" when a name is
				// given, so "Left" gives "Left_VoipTransmit". XAttribute writes decimals in
				// invariant form, which FromXml reads back with the en-US culture.
				XElement element = new XElement(((name == "") ? "VoipTransmit" : (name + "_VoipTransmit")));
				element.SetAttributeValue("XmlArrayIndex", index);
				element.SetAttributeValue("Gain", _VoipTransmit.Gain);
				element.SetAttributeValue("ID", _VoipTransmit.ID);
				element.SetAttributeValue("ChannelName", _VoipTransmit.ChannelName);
				element.SetAttributeValue("ChannelSecondaryName", _VoipTransmit.ChannelSecondaryName);
				element.SetAttributeValue("Mute", _VoipTransmit.Mute);
				element.SetAttributeValue("GainMin", _VoipTransmit.GainMin);
				element.SetAttributeValue("GainMax", _VoipTransmit.GainMax);
				element.SetAttributeValue("ModelID", _VoipTransmit.ModelID);
				// Attributes that FromXml did not recognise are written back, so a load-and-save
				// round trip keeps them.
				foreach(XAttribute attribute in _UnknownAttributes)
				{
					element.SetAttributeValue(attribute.Name, attribute.Value);
				}
				// Both addresses are written as child elements. If either fails, the element is
				// not added to rootNode and false is returned.
				success = LocationID.ToXml(ref element, "LocationID");
				success &= RoomLocationID.ToXml(ref element, "RoomLocationID");
				if(!success)
				{
					return success;
				}
				foreach(XElement node in _UnknownNodes)
				{
					element.Add(node);
				}
				rootNode.Add(element);
			}
			catch
			{
				success = false;
			}
			return success;
		}

		//FromXml can only modify the local parameter nodes. Any children must be modified directly.
		public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
		{
			bool success = true;
			// Clearing first means the unknown lists reflect only the element read last.
			_UnknownAttributes.Clear();
			_UnknownNodes.Clear();
			if (!sendNotifications)
			{
				// As in SetPayloadData, per-property events are held back for the whole load.
				_SendNotification = false;
			}
			foreach(XAttribute attribute in rootNode.Attributes())
			{
				switch(attribute.Name.LocalName)
				{
					case "Gain":
						// Parsed with en-US, so a '.' separator is expected whatever the machine's
						// culture.
						Gain = Convert.ToDecimal(attribute.Value, new CultureInfo("en-US"));
						break;
					case "ID":
						// With isCopy, ID, both names and ModelID are skipped as in
						// SetPayloadData. The LocationID children below are still read.
						if (isCopy)
						{
							break;
						}
						ID = Convert.ToUInt32(attribute.Value);
						break;
					case "ChannelName":
						if (isCopy)
						{
							break;
						}
						ChannelName = Convert.ToString(attribute.Value);
						break;
					case "ChannelSecondaryName":
						if (isCopy)
						{
							break;
						}
						ChannelSecondaryName = Convert.ToString(attribute.Value);
						break;
					case "Mute":
						Mute = Convert.ToByte(attribute.Value);
						break;
					case "GainMin":
						GainMin = Convert.ToDecimal(attribute.Value, new CultureInfo("en-US"));
						break;
					case "GainMax":
						GainMax = Convert.ToDecimal(attribute.Value, new CultureInfo("en-US"));
						break;
					case "ModelID":
						if (isCopy)
						{
							break;
						}
						ModelID = Convert.ToUInt32(attribute.Value);
						break;
				        // XmlArrayIndex is recognised so it is not kept as an unknown attribute.
				        // Its value is not stored.
				        case "XmlArrayIndex":
					        Convert.ToUInt32(attribute.Value);
					        break;
							default:
					_UnknownAttributes.Add(attribute);
					break;
				}
			}
			foreach(XElement element in rootNode.Nodes())
			{
				switch(element.Name.LocalName)
				{
					// Child element names follow the name + "_" + type pattern. The room address
					// is read from "RoomLocationID_LocationID", and the stack address from
					// "LocationID" or "LocationID_LocationID". Child loads always run with
					// notifications on and never as copies.
					case "RoomLocationID_LocationID":
						success = RoomLocationID.FromXml(element, "", false, true);
						if (!success) { return success; }
						break;
					case "LocationID":
					case "LocationID_LocationID":
					success = LocationID.FromXml(element, "", false, true);
					if(!success)
					{
						return success;
					}
					break;
					default:
						// Unrecognised children are kept for ToXml to write back.
						_UnknownNodes.Add(element);
						break;
				}
			}
			if (!sendNotifications)
			{
				// Notifications are switched on again and one "VoipTransmit" event replaces the
				// suppressed ones.
				_SendNotification = true;
				OnPropertyChanged("VoipTransmit");
			}
			return success;
		}
		//Clears all unknown nodes and attributes and calls to children nodes
		public virtual void ClearExtraNodes()
		{
			// Clears this object's and LocationID's unknown XML. RoomLocationID's unknown XML is
			// left.
			_UnknownNodes.Clear();
			_UnknownAttributes.Clear();
			LocationID.ClearExtraNodes();
		}
        
        public virtual void SetSendNotification(bool send = true)
        {
            // Passed on to LocationID so its notifications follow the same switch.
            _SendNotification = send;
            _LocationID.SetSendNotification(send);
        }

        // valid types: Level
        protected bool IsValidGain(decimal gain)
        {
		    // Scaling by 1000 turns the 0.5 step into an integer test. -64.5 gives -64500, a
		    // multiple of 500, so it is valid. 0.25 gives 250, so it is invalid. 21 gives 21000,
		    // above 20000, so it is invalid. Convert.ToInt64 rounds half to even, so 0.0005
		    // becomes 0 and passes.
		    bool isValid = true;
		    if(Convert.ToInt64((gain) * 1000) < Convert.ToInt64(-65 * 1000) ||
		       Convert.ToInt64((gain) * 1000) > Convert.ToInt64(20 * 1000))
            {
                isValid = false;
            }
		    else if(Convert.ToInt64((gain) * 1000) % Convert.ToInt64(0.5 * 1000) != 0 && gain != 20)
            {
                isValid = false;
            }
            return isValid; 
        }

        // valid types: Positive_Integer
        protected bool IsValidID(UInt32 id)
        {
            bool isValid = true;
		    if(id < 0 || id > 0xFFFFFFFF)
            {
                isValid = false;
            }
		    else if(id % 1 != 0 && id != 0xFFFFFFFF)
            {
                isValid = false;
            }
            return isValid; 
        }

	    protected bool IsValidChannelName(string channelname)
	    {
		    bool isValid = true;
		    // Null fails and so does any name over 64 characters. The empty string passes.
		    if((channelname == null) ||
		       channelname.Length < 0 ||
		       channelname.Length > 64)
		    {
			    isValid = false;
		    }
		    return isValid;
	    }

	    protected bool IsValidChannelSecondaryName(string channelsecondaryname)
	    {
		    bool isValid = true;
		    if((channelsecondaryname == null) ||
		       channelsecondaryname.Length < 0 ||
		       channelsecondaryname.Length > 64)
		    {
			    isValid = false;
		    }
		    return isValid;
	    }

        // valid types: byte
        protected bool IsValidMute(byte mute)
        {
            bool isValid = true;
		    // Every byte from 0 to 2 passes. The setter has already clamped larger values to 2.
		    if(mute < 0 || mute > 2)
            {
                isValid = false;
            }
		    else if(mute % 1 != 0 && mute != 2)
            {
                isValid = false;
            }
            return isValid; 
        }

        // valid types: Level
        protected bool IsValidGainMin(decimal gainmin)
        {
		    bool isValid = true;
		    // Same scaled 0.5-step test as IsValidGain over -65..20.
		    if(Convert.ToInt64((gainmin) * 1000) < Convert.ToInt64(-65 * 1000) ||
		       Convert.ToInt64((gainmin) * 1000) > Convert.ToInt64(20 * 1000))
            {
                isValid = false;
            }
		    else if(Convert.ToInt64((gainmin) * 1000) % Convert.ToInt64(0.5 * 1000) != 0 && gainmin != 20)
            {
                isValid = false;
            }
            return isValid; 
        }

        // valid types: Level
        protected bool IsValidGainMax(decimal gainmax)
        {
		    bool isValid = true;
		    // Same scaled 0.5-step test as IsValidGain over -65..20.
		    if(Convert.ToInt64((gainmax) * 1000) < Convert.ToInt64(-65 * 1000) ||
		       Convert.ToInt64((gainmax) * 1000) > Convert.ToInt64(20 * 1000))
            {
                isValid = false;
            }
		    else if(Convert.ToInt64((gainmax) * 1000) % Convert.ToInt64(0.5 * 1000) != 0 && gainmax != 20)
            {
                isValid = false;
            }
            return isValid; 
        }

        // valid types: Integer
        protected bool IsValidModelID(UInt32 modelid)
        {
            bool isValid = true;
		    // Every value up to 4000000000 passes. The setter has already clamped larger ones.
		    if(modelid < 0 || modelid > 4000000000)
            {
                isValid = false;
            }
		    else if(modelid % 1 != 0 && modelid != 4000000000)
            {
                isValid = false;
            }
            return isValid; 
        }

		public bool LocationIDEquals(CLocationID other)
		{
			// Compares only the stack address, not RoomLocationID.
			return _LocationID.Equals(other);
		}

		/// <summary>
		/// Hook for derived classes to resolve addresses below this channel. Here there are no
		/// children, so deeper addresses resolve to null.
		/// </summary>
		protected virtual object GetLocalObjectFromChild(CLocationID locationid)
		{
			return null;
		}

		/// <summary>
		/// Matching hook for SetLocalObject. Here it always reports false.
		/// </summary>
		protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
		{
			return false;
		}

		#endregion Methods

		#region PropertyChanged

		#pragma warning disable CS0618 // Obsolete Warning - CS0618
		/// <summary>
		/// ExtInitializer subscribes this object's own command handler here, in addition to any
		/// outside listeners.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;
		#pragma warning restore CS0618 // Restore Obsolete Warning - CS0618

		protected virtual void OnPropertyChanged(string name)
		{
			// Nothing is raised while _SendNotification is off, so suppressed events are dropped,
			// not queued.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

        public override string ToString()
        {
            // Example: ChannelName "Tx1" with nodes (ObjectID 3, Type 9) and (ObjectID 5, Type 9)
            // gives "Tx1 ( 3|9 5|9 )". An empty name falls back to the object's default text.
            string items = ChannelName;
            if (items == String.Empty)
            {
                items = base.ToString();
            }
            else
            {
                items += " ( ";
                for (int i = 0; i < LocationID.IDNode.Length; ++i)
                {
                    items += LocationID.IDNode[i].ObjectID + "|" + LocationID.IDNode[i].Type + " ";
                }
                items += ")";
            }
            return items;
        }

        private  void ExtInitializer()
        {
            // Subscribing to the object's own event makes every later property change pass through
            // the command handler.
            PropertyChanged += CVoipTransmit_PropertyChanged;
            AllowSendingCommands = true;
            GroupName = String.Empty;
            // MeterManager is still null here because no CommandConsumer is set yet. The
            // CommandConsumer setter hands the meters the consumer's manager later.
            OutputMeter = new CMeter(LocationID, EMeterType.ChannelVoipTransmitGain, MeterManager);
            // Starting readings until real values arrive: level -99 and presence 0.
            OutputMeter.Level = -99.0M;
            OutputMeter.PropertyChanged += OutputMeter_PropertyChanged; ;
            _audioPresence = new CAudioPresence(LocationID, MeterManager);
            _audioPresence.PresenceValue = 0;
            AudioPresence.PropertyChanged += AudioPresence_PropertyChanged;
        }

        private void CVoipTransmit_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Commands go out only when sending is allowed, the edit mode is MacroRecord or
            // Runtime, and a consumer is set. Only Gain, GainMin, GainMax and Mute are sent;
            // changes to ID, names or ModelID send nothing. Gains go as Decimal and Mute as
            // UInt_8, each tagged with GroupID, GroupName, the sender's LocationID and the
            // property ID.
            if (AllowSendingCommands)
            {
                if ((EditMode == EEditMode.MacroRecord) || (EditMode == EEditMode.Runtime))
                {
                    if (CommandConsumer != null)
                    {
                        CVoipTransmit obj = sender as CVoipTransmit;
                        if (obj != null)
                        {
                            string items = e.PropertyName;
                            switch (items)
                            {
                                case "Gain":
                                    {
                                        IRCommand command1 = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, obj.LocationID, Gain_PropertyID, Constants.EDataType.Decimal, obj.Gain);
                                        CommandConsumer.SendCommand(command1);
                                        break;
                                    }
                                case "GainMin":
                                    {
                                        IRCommand command2 = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, obj.LocationID, GainMin_PropertyID, Constants.EDataType.Decimal, obj.GainMin);
                                        CommandConsumer.SendCommand(command2);
                                        break;
                                    }
                                case "GainMax":
                                    {
                                        IRCommand command3 = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, obj.LocationID, GainMax_PropertyID, Constants.EDataType.Decimal, obj.GainMax);
                                        CommandConsumer.SendCommand(command3);
                                        break;
                                    }
                                case "Mute":
                                    {
                                        IRCommand command4 = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, obj.LocationID, Mute_PropertyID, Constants.EDataType.UInt_8, obj.Mute);
                                        CommandConsumer.SendCommand(command4);
                                        break;
                                    }
                                // The summary event after a bulk load sends all four values in the
                                // order Gain, GainMin, GainMax, Mute.
                                case "VoipTransmit":
                                    {
                                        IRCommand command1 = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, obj.LocationID, Gain_PropertyID, Constants.EDataType.Decimal, obj.Gain);
                                        CommandConsumer.SendCommand(command1);
                                        IRCommand command2 = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, obj.LocationID, GainMin_PropertyID, Constants.EDataType.Decimal, obj.GainMin);
                                        CommandConsumer.SendCommand(command2);
                                        IRCommand command3 = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, obj.LocationID, GainMax_PropertyID, Constants.EDataType.Decimal, obj.GainMax);
                                        CommandConsumer.SendCommand(command3);
                                        IRCommand command4 = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, obj.LocationID, Mute_PropertyID, Constants.EDataType.UInt_8, obj.Mute);
                                        CommandConsumer.SendCommand(command4);
                                        break;
                                    }
                            }
                        }
                    }
                }
            }
        }

        private void OutputMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Relays meter level changes as "OutputMeterLevel" on this object's event. The command
            // handler has no case for that name, so no command follows.
            if (e.PropertyName == "Level")
            {
                OnPropertyChanged("OutputMeterLevel");
            }
        }

        private void AudioPresence_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Relays presence changes as "AudioPresenceValue". Like the meter relay, it sends no
            // command.
            if (e.PropertyName == "PresenceValue")
            {
                OnPropertyChanged("AudioPresenceValue");
            }
        } 

        #endregion PropertyChanged

        #region IRoutable Implementation

	    public ERoutableType RoutableType
	    {
		    get { return ERoutableType.VoipTx; } 
	    }

        #endregion

        #region IControllable Implementation

        /// <summary>
        /// Plain settings read by the command handler. EditMode must be MacroRecord or Runtime for
        /// changes to be sent.
        /// </summary>
        public EEditMode EditMode { get; set; }
        public bool CanEditRuntime { get; set; }
        public bool AllowSendingCommands { get; set; }
        public string GroupName { get; set; }
        public UInt32 GroupID { get; set; }

        public ICommandConsumer CommandConsumer
        {
            get { return _commandConsumer; }
            set 
            { 
                // Setting null keeps the meters' previous consumer. A non-null value dereferences
                // OutputMeter and _audioPresence, so ExtInitializer must have run.
                _commandConsumer = value;
                {
                    if (_commandConsumer != null)
                    {
					    OutputMeter.MeterConsumer = _commandConsumer.MeterMgr;
					    _audioPresence.MeterConsumer = _commandConsumer.MeterMgr;
                    }
                }
            }
        }

        /// <summary>
        /// Example: a CVoipTransmit whose LocationID version is 1 gives "Utah_CVoipTransmit_v1". A
        /// derived type puts its own name there.
        /// </summary>
        private string ClipboardFormatString { get { return "Utah_"+this.GetType().Name+"_v" + LocationID.VersionNumber; } }

        public bool CanPasteFromClipboard()
        {
            return false;
        }

        public void CopyToClipboard()
        {
            C1Packet.SPayload payload;
	        GetPayloadData(out payload);
        }

        public void DefaultChannel()
	    {
		    // Keeps the name while SetDefaultValues resets everything else, including ID and
		    // LocationID.
		    var channelName = this.ChannelName;
		    this.SetDefaultValues();
		    this.ChannelName = channelName;
	    }

        public void PasteFromClipboard()
        {            
        }

        #endregion

	    #region IWPropertyChannel implementation
		public Constants.EDataType DataType
		{
			get { return Constants.EDataType.VoipTransmit; }
		}

        public C1Packet.SPayload Payload
		{
			get
            {
                C1Packet.SPayload payload;
                // Each read builds a fresh payload. A failure from GetPayloadData is not reported
                // to the caller.
                GetPayloadData(out payload);
                return payload;
            }
			set
            {
                // The result is dropped, so a payload of another type is silently ignored.
                SetPayloadData(value, false);
            }
		}
		#endregion

        #region File Section

        public XElement Serialize()
        {
	        // Wraps the helper's XML in an RmRObj element tagged with the short type name and the
	        // full type name.
	        XElement xelement = new XElement("RmRObj", new XAttribute("RmRType", "CVoipTransmit"), new XAttribute("ObjectType", "DmsProtocol_V1.CVoipTransmit"));
	        xelement.Add(SerializeHelper.ClrObjToXElementHelper(this));
            return xelement;
        }

        public bool SetPayloadData(C1Packet.SPayload payload, bool isCopy)
        {
            // Runs with notifications on. The constructors reach the full method through this
            // overload.
            return SetPayloadData(payload, isCopy, true);
        }

        #endregion

        #region IObject implementation
        
        public bool MetersEnable
        {
            set
            {
                // Without a CommandConsumer there is no manager and nothing happens. The manager
                // gets a fresh CMeter carrying only OutputMeter's LocationID and MeterType, not
                // OutputMeter itself.
                if (MeterManager != null)
                {
                    CMeter[] items = new[]
					{
						new CMeter
						{
							LocationID = this.OutputMeter.LocationID,
							MeterType = this.OutputMeter.MeterType
						}
					};
                    if (value)
                    {
                        MeterManager.AddMeters(items);
                    }
                    else
                    {
                        MeterManager.RemoveMeters(items);
                    }
                }
            }
        }
        /// <summary>The output level meter (OutputMeter).</summary>
        public CMeter LevelOutMeter { get { return OutputMeter; } }

        public CMeter OutputMeter { get; private set; }
        public CAudioPresence AudioPresence { get { return _audioPresence; } }
        
        public IMeterManagerExt MeterManager 
        {
            get
            {
                // The meter manager exists only through the command consumer.
                if (CommandConsumer != null)
                {
                    return CommandConsumer.MeterMgr;
                }
                return null;
            }
        }

        public void SetAudioPresence(CAudioPresence audioPresence)
        {
            // Copies only the value, which raises "AudioPresenceValue" through the relay.
            AudioPresence.PresenceValue = audioPresence.PresenceValue;
        }

        public void SetGatePresence(CGatePresence gatePresence)
        {
        }

        public void SetMeter(CMeter meter)
        {
            // Only meters of the ChannelVoipTransmitGain type update the output level. Other meter
            // types are ignored.
            if (meter.MeterType == EMeterType.ChannelVoipTransmitGain)
            {
                OutputMeter.Level = meter.Level;
            }
        }
        #endregion

        #region IDisposable Implementation

        public void Dispose()
        {
            // Removes the three handlers that ExtInitializer added.
            PropertyChanged -= CVoipTransmit_PropertyChanged;
            OutputMeter.PropertyChanged -= OutputMeter_PropertyChanged; ;
            AudioPresence.PropertyChanged -= AudioPresence_PropertyChanged;
        }

        #endregion
	}
}
