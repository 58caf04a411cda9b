/*
 * Models one telco transmit channel: eight settings (gain, gain limits, mute, two names, an ID and
 * a model ID) plus a stack address and a room address. The settings live in a private struct
 * behind setters that clamp and validate. The same state moves through three encodings: a binary
 * packet payload (GetPayloadData/SetPayloadData), XML attributes and child elements
 * (ToXml/FromXml), and property-ID get/set calls that first resolve a CLocationID to this object.
 * Setters raise PropertyChanged unless _SendNotification is cleared, and bulk loads clear it and
 * finish with one "TelcoTransmit" event. After ExtInitializer runs, the object listens to its own
 * events and, in runtime or macro-record mode, turns gain, gain limit and mute changes into
 * commands for the CommandConsumer, whose meter manager also feeds the two meters and the audio
 * presence object.
 */
using PelreTix;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Text;
using System.Xml.Linq;
using CommonResources;
using System.Runtime.InteropServices;


namespace DmsProtocol_V1
{
	/// <summary>
	/// The attributes tie this class to its RmR type mapping and UI display name. Only the
	/// constructors that take a payload, bytes, XML or another instance call ExtInitializer, so
	/// only those objects get meters and send commands.
	/// </summary>
	[RmrTypeMap(typeof(CTelcoTransmit))]
	[DisplayName("TelcoTransmit")]
	public class CTelcoTransmit : IRRoomRObj, IRChannel, IROutput, INotifyPropertyChanged, IWPropertyChannel, IRRoutableChannel, IRBaseObj, IDisposable
	{
		/// <summary>
		/// Single store for the eight settings. Every property getter reads it, and every setter
		/// writes to it only after clamping and a validity check pass.
		/// </summary>
		private	CTelcoTransmit.STelcoTransmit _TelcoTransmit;
		/// <summary>
		/// Set through CommandConsumer, which also hands its meter manager to the three meter
		/// objects below.
		/// </summary>
		private ICommandConsumer _commandConsumer;
		/// <summary>
		/// Created in ExtInitializer at level -99 and addressed with this channel's LocationID. It
		/// stays null for objects built with the parameterless constructor.
		/// </summary>
		private CMeter _postGainMeter;
		private CMeter _outputMeter;
		private CAudioPresence _audioPresence;

		/// <summary>
		/// The stack address. The meters, the commands and the prefix lookups in GetLocalObject and
		/// SetLocalObject all use this address.
		/// </summary>
		private CLocationID _LocationID  =  new CLocationID();

		// Support for unknown tags/attributes
		protected List<XElement> _UnknownNodes  =  new List<XElement>();
		/// <summary>
		/// Attributes and child elements that FromXml did not recognise. ToXml writes them back so
		/// that a load followed by a save keeps data this class does not model.
		/// </summary>
		protected List<XAttribute> _UnknownAttributes  =  new List<XAttribute>();

		/// <summary>
		/// Gate checked by OnPropertyChanged. SetPayloadData and FromXml clear it while loading
		/// when sendNotifications is false, and SetSendNotification also passes it to LocationID.
		/// </summary>
		protected bool _SendNotification = true;

		/// <summary>
		/// Private in-memory record of the settings. The wire layout is built field by field in
		/// GetPayloadData, not from this struct's memory layout.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
		private struct STelcoTransmit
		{
			public decimal Gain;

			public uint ID;

			public string ChannelName;

			public string ChannelSecondaryName;

			public byte Mute;

			public decimal GainMin;

			public decimal GainMax;

			public uint ModelID;
		}

		// Property Information
		public static decimal Gain_Max { get { return 20.000M; } }
		/// <summary>
		/// Gain may be set from -65 to 20 in steps of 0.5. The Gain setter's clamp and IsValidGain
		/// enforce the same bounds.
		/// </summary>
		public static decimal Gain_Min { get { return -65.000M; } }
		public static decimal Gain_Default { get { return 0.000M; } }
		public static decimal Gain_Increment { get { return 0.500M; } }
		public static byte Gain_Precision { get { return 2; } }
		public static bool Gain_ReadOnly { get { return false; } }
		public static uint Gain_ArrayCount { get { return 0; } }
		public static string Gain_Description { get { return "Gain will control the volume level of the audio within the object."; } }
		/// <summary>
		/// Property IDs are the keys used by the switch statements in GetValue and SetValue and by
		/// the commands built in CTelcoTransmit_PropertyChanged.
		/// </summary>
		public static uint Gain_PropertyID { get { return 2; } }

		public static uint ID_Max { get { return 0xFFFFFFFF; } }
		public static uint ID_Min { get { return 0x00000000; } }
		public static uint ID_Default { get { return 0x00000000; } }
		public static uint ID_Increment { get { return 1; } }
		public static byte ID_Precision { get { return 1; } }
		public static bool ID_ReadOnly { get { return false; } }
		public static uint ID_ArrayCount { get { return 0; } }
		public static string ID_Description { get { return "ID is a value that will uniquely identify an object."; } }
		public static uint ID_PropertyID { get { return 154; } }

		/// <summary>
		/// Names may be 0 to 64 characters long. IsValidChannelName enforces the 64-character
		/// limit, and a null name is rejected there too.
		/// </summary>
		public static uint ChannelName_Max { get { return 64; } }
		public static uint ChannelName_Min { get { return 0; } }
		public static string ChannelName_Default { get { return "0"; } }
		public static uint ChannelName_Increment { get { return 0; } }
		public static byte ChannelName_Precision { get { return 1; } }
		public static bool ChannelName_ReadOnly { get { return false; } }
		public static uint ChannelName_ArrayCount { get { return 0; } }
		public static string ChannelName_Description { get { return "Channel name property with max len 64"; } }
		public static uint ChannelName_PropertyID { get { return 195; } }

		public static uint ChannelSecondaryName_Max { get { return 64; } }
		public static uint ChannelSecondaryName_Min { get { return 0; } }
		public static string ChannelSecondaryName_Default { get { return "0"; } }
		public static uint ChannelSecondaryName_Increment { get { return 0; } }
		public static byte ChannelSecondaryName_Precision { get { return 1; } }
		public static bool ChannelSecondaryName_ReadOnly { get { return false; } }
		public static uint ChannelSecondaryName_ArrayCount { get { return 0; } }
		public static string ChannelSecondaryName_Description { get { return "Secondary name of a channel"; } }
		public static uint ChannelSecondaryName_PropertyID { get { return 196; } }

		/// <summary>
		/// Mute is accepted from 0 to 2, which matches the clamp in the Mute setter and the range
		/// in IsValidMute.
		/// </summary>
		public static byte Mute_Max { get { return 2; } }
		public static byte Mute_Min { get { return 0; } }
		public static byte Mute_Default { get { return 0; } }
		public static byte Mute_Increment { get { return 1; } }
		public static byte Mute_Precision { get { return 1; } }
		public static bool Mute_ReadOnly { get { return false; } }
		public static uint Mute_ArrayCount { get { return 0; } }
		public static string Mute_Description { get { return "0 = off and 1 = on"; } }
		public static uint Mute_PropertyID { get { return 197; } }

		/// <summary>
		/// GainMin and GainMax share Gain's range and 0.5 step. Nothing in this class checks them
		/// against each other or against Gain.
		/// </summary>
		public static decimal GainMin_Max { get { return 20.000M; } }
		public static decimal GainMin_Min { get { return -65.000M; } }
		public static decimal GainMin_Default { get { return -65.000M; } }
		public static decimal GainMin_Increment { get { return 0.500M; } }
		public static byte GainMin_Precision { get { return 2; } }
		public static bool GainMin_ReadOnly { get { return false; } }
		public static uint GainMin_ArrayCount { get { return 0; } }
		public static string GainMin_Description { get { return "User specified minimum gain"; } }
		public static uint GainMin_PropertyID { get { return 198; } }

		public static decimal GainMax_Max { get { return 20.000M; } }
		public static decimal GainMax_Min { get { return -65.000M; } }
		public static decimal GainMax_Default { get { return 20; } }
		public static decimal GainMax_Increment { get { return 0.500M; } }
		public static byte GainMax_Precision { get { return 2; } }
		public static bool GainMax_ReadOnly { get { return false; } }
		public static uint GainMax_ArrayCount { get { return 0; } }
		public static string GainMax_Description { get { return "User specified max gain"; } }
		public static uint GainMax_PropertyID { get { return 199; } }

		/// <summary>
		/// ModelID is capped at 4000000000, below the uint maximum. The ModelID setter clamps
		/// larger values down to that cap.
		/// </summary>
		public static uint ModelID_Max { get { return 4000000000; } }
		public static uint ModelID_Min { get { return 0; } }
		public static uint ModelID_Default { get { return 0; } }
		public static uint ModelID_Increment { get { return 1; } }
		public static byte ModelID_Precision { get { return 1; } }
		public static bool ModelID_ReadOnly { get { return false; } }
		public static uint ModelID_ArrayCount { get { return 0; } }
		public static string ModelID_Description { get { return "ID of the parent object (logical component for example)"; } }
		public static uint ModelID_PropertyID { get { return 232; } }
         
         
		/// <summary>
		/// Every field is reset through its setter, so each change raises its own event while
		/// notifications are on. RoomLocationID is left as it is, and LocationID resets its own
		/// values in place.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			Gain = 0.000M;
			ID = 0;
			ChannelName = "";
			ChannelSecondaryName = "";
			Mute = 0;
			GainMin = -65.000M;
			GainMax = 20;
			ModelID = 0;
			LocationID.SetDefaultValues();
		}
		
		[DisplayName("Gain")]
		public decimal Gain
		{
			get {
				return this._TelcoTransmit.Gain;
			}
		    set
		    {
		        // An unchanged value skips the checks. The event below still fires in that case.
		        if(value != _TelcoTransmit.Gain)
		        {
		            var valToSet = value;
		            // The value is clamped first. Example: 30 becomes 20 and -70 becomes -65, and
		            // both pass the step check.
		            if (valToSet > 20.000M) valToSet = 20.000M;
		            if (valToSet < -65.000M) valToSet = -65.000M;
		            // A value off the 0.5 grid, such as 3.25, fails IsValidGain, and the old gain
		            // is kept without any error.
		            if (IsValidGain(valToSet)) {
		                _TelcoTransmit.Gain = valToSet;
		            }
		        }

		        // The event fires whenever notifications are on, even if the value was rejected or
		        // unchanged. Listeners then re-read Gain and may send it out again.
		        if(_SendNotification) {OnPropertyChanged("Gain");}
		    }
		}

		/// <summary>The object's index among its siblings, which is its ID.</summary>
		public uint ObjectIndex { get { return ID; } set { ID = value; } }
		public uint ID
		{
			get {
				return this._TelcoTransmit.ID;
			}
		    set
		    {
		        if(value != _TelcoTransmit.ID)
		        {
		            var valToSet = value;
		            if (valToSet > 0xFFFFFFFF) valToSet = 0xFFFFFFFF;
		            if (valToSet < 0) valToSet = 0;
		            if (IsValidID(valToSet)) {
		                _TelcoTransmit.ID = valToSet;
		            }
		        }

		        if(_SendNotification) {OnPropertyChanged("ID");}
		    }
		}

		/// <summary>The channel's name as callers read it (IChannel.Name); it is the ChannelName.</summary>
		public string Name { get { return ChannelName; } set { ChannelName = value; OnPropertyChanged("Name"); } }

		public string ChannelName
		{
			get {
				return this._TelcoTransmit.ChannelName;
			}
		    set
		    {
		        if(value != _TelcoTransmit.ChannelName)
		        {
		            var valToSet = value;
		            // A null name, or one longer than 64 characters, is dropped and the old name
		            // stays. An empty string is accepted.
		            if (IsValidChannelName(valToSet)) {
		                _TelcoTransmit.ChannelName = valToSet;
		            }
		        }

		        if(_SendNotification) {OnPropertyChanged("ChannelName");}
		    }
		}

		public string ChannelSecondaryName
		{
			get {
				return this._TelcoTransmit.ChannelSecondaryName;
			}
		    set
		    {
		        if(value != _TelcoTransmit.ChannelSecondaryName)
		        {
		            var valToSet = value;
		            if (IsValidChannelSecondaryName(valToSet)) {
		                _TelcoTransmit.ChannelSecondaryName = valToSet;
		            }
		        }

		        if(_SendNotification) {OnPropertyChanged("ChannelSecondaryName");}
		    }
		}

		[DisplayName("Mute")]
		[DisplayType(typeof(EOnOff))]
		[UtahCmdLang(UtahCmdLangControl.Toggleable)]
		public byte Mute
		{
			get {
				return this._TelcoTransmit.Mute;
			}
		    set
		    {
		        if(value != _TelcoTransmit.Mute)
		        {
		            var valToSet = value;
		            // The value is clamped first, so 5 becomes 2, which IsValidMute then accepts.
		            if (valToSet > 2) valToSet = 2;
		            if (valToSet < 0) valToSet = 0;
		            if (IsValidMute(valToSet)) {
		                _TelcoTransmit.Mute = valToSet;
		            }
		        }

		        if(_SendNotification) {OnPropertyChanged("Mute");}
		    }
		}

		[DisplayName("GainMin")]
		public decimal GainMin
		{
			get {
				return this._TelcoTransmit.GainMin;
			}
		    set
		    {
		        if(value != _TelcoTransmit.GainMin)
		        {
		            var valToSet = value;
		            if (valToSet > 20.000M) valToSet = 20.000M;
		            if (valToSet < -65.000M) valToSet = -65.000M;
		            if (IsValidGainMin(valToSet)) {
		                _TelcoTransmit.GainMin = valToSet;
		            }
		        }

		        if(_SendNotification) {OnPropertyChanged("GainMin");}
		    }
		}

		[DisplayName("GainMax")]
		public decimal GainMax
		{
			get {
				return this._TelcoTransmit.GainMax;
			}
		    set
		    {
		        if(value != _TelcoTransmit.GainMax)
		        {
		            var valToSet = value;
		            // The clamp and validation are the same as for Gain. The value is not compared
		            // with GainMin.
		            if (valToSet > 20.000M) valToSet = 20.000M;
		            if (valToSet < -65.000M) valToSet = -65.000M;
		            if (IsValidGainMax(valToSet)) {
		                _TelcoTransmit.GainMax = valToSet;
		            }
		        }

		        if(_SendNotification) {OnPropertyChanged("GainMax");}
		    }
		}

		public uint ModelID
		{
			get {
				return this._TelcoTransmit.ModelID;
			}
		    set
		    {
		        if(value != _TelcoTransmit.ModelID)
		        {
		            var valToSet = value;
		            // Example: 4100000000 is clamped to 4000000000, which IsValidModelID accepts.
		            if (valToSet > 4000000000) valToSet = 4000000000;
		            if (valToSet < 0) valToSet = 0;
		            if (IsValidModelID(valToSet)) {
		                _TelcoTransmit.ModelID = valToSet;
		            }
		        }

		        if(_SendNotification) {OnPropertyChanged("ModelID");}
		    }
		}
         

		/// <summary>
		/// The room address starts with no nodes. GetLocalObject and SetLocalObject test it only
		/// when it has at least one node, and its setter replaces null with a new empty address.
		/// </summary>
		private CLocationID _RoomLocationID = new CLocationID();
		/// <summary>
		/// The channel's address in the configuration it is placed in (below the configuration's
		/// room address), apart from its LocationID, its address on its unit. The stack address is the LocationID.
		/// </summary>
		public CLocationID RoomLocationID { get { return _RoomLocationID; } set { _RoomLocationID = value ?? new CLocationID(); } }
		public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
		/// <summary>
		/// Unlike RoomLocationID, this setter stores whatever it is given, including null. The
		/// meters made in ExtInitializer were given the instance held at that moment.
		/// </summary>
		public CLocationID LocationID
		{
			get
			{
				return _LocationID;
			}
			set
			{
				_LocationID = value;
			}
		}
         
		/// <summary>
		/// Sets up fields and defaults only. There are no meters and no command handler until
		/// ExtInitializer runs from one of the other constructors.
		/// </summary>
		public CTelcoTransmit()
		{
            // Struct string fields start as null. Setting them directly keeps the names non-null
            // even if a later setter call is rejected.
            _TelcoTransmit.ChannelName = string.Empty;
			_TelcoTransmit.ChannelSecondaryName = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Values are copied before ExtInitializer attaches the command handler, so copying sends
		/// no commands, and the meters get the copied LocationID.
		/// </summary>
		public CTelcoTransmit(CTelcoTransmit telcotransmit) : this()
		{
			SetValues(telcotransmit);

		    ExtInitializer();
		}

		public CTelcoTransmit(C1Packet.SPayload payload) : this()
		{
			SetPayloadData(payload, false, true);

			ExtInitializer();
		}

		/// <summary>
		/// The byte array is read as one packet starting at offset 0, then handled the same way as
		/// the payload constructor.
		/// </summary>
		public CTelcoTransmit(byte[] data) : this()
		{
			UInt32 offset = 0;
			var payload = C1Packet.ByteArrayToPayload(data, ref offset);
			SetPayloadData(payload, false, true);

			ExtInitializer();
		}

		~CTelcoTransmit()
		{
		}

		/// <summary>
		/// Each field goes through its setter, so validation and events apply. Both addresses are
		/// rebuilt as new CLocationID objects, so the source and this object never hold the same
		/// address instance.
		/// </summary>
		public void SetValues(CTelcoTransmit telcotransmit)
		{
			Gain = telcotransmit.Gain;
			ID = telcotransmit.ID;
			ChannelName = telcotransmit.ChannelName;
			ChannelSecondaryName = telcotransmit.ChannelSecondaryName;
			Mute = telcotransmit.Mute;
			GainMin = telcotransmit.GainMin;
			GainMax = telcotransmit.GainMax;
			ModelID = telcotransmit.ModelID;
			LocationID = new CLocationID(telcotransmit.LocationID);
			RoomLocationID = new CLocationID(telcotransmit.RoomLocationID);
		}

		/// <summary>
		/// Compares the eight settings and the stack address. It ignores RoomLocationID, unknown
		/// XML content, meters and edit state.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CTelcoTransmit &&
				_TelcoTransmit.Gain == ((CTelcoTransmit)other)._TelcoTransmit.Gain &&
				_TelcoTransmit.ID == ((CTelcoTransmit)other)._TelcoTransmit.ID &&
				_TelcoTransmit.ChannelName == ((CTelcoTransmit)other)._TelcoTransmit.ChannelName &&
				_TelcoTransmit.ChannelSecondaryName == ((CTelcoTransmit)other)._TelcoTransmit.ChannelSecondaryName &&
				_TelcoTransmit.Mute == ((CTelcoTransmit)other)._TelcoTransmit.Mute &&
				_TelcoTransmit.GainMin == ((CTelcoTransmit)other)._TelcoTransmit.GainMin &&
				_TelcoTransmit.GainMax == ((CTelcoTransmit)other)._TelcoTransmit.GainMax &&
				_TelcoTransmit.ModelID == ((CTelcoTransmit)other)._TelcoTransmit.ModelID &&
				_LocationID.Equals(((CTelcoTransmit)other)._LocationID);
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return IsValidGain(_TelcoTransmit.Gain) ||
				IsValidID(_TelcoTransmit.ID) ||
				IsValidChannelName(_TelcoTransmit.ChannelName) ||
				IsValidChannelSecondaryName(_TelcoTransmit.ChannelSecondaryName) ||
				IsValidMute(_TelcoTransmit.Mute) ||
				IsValidGainMin(_TelcoTransmit.GainMin) ||
				IsValidGainMax(_TelcoTransmit.GainMax) ||
				IsValidModelID(_TelcoTransmit.ModelID);
		}
         

		/// <summary>
		/// Builds this layout: Gain as a float in a 16-byte slot, then ID (4 bytes), two name
		/// sub-payloads, Mute (1 byte), GainMin and GainMax as floats in 16-byte slots, ModelID (4
		/// bytes), and the LocationID sub-payload. SetPayloadData reads the same layout, so the two
		/// must change together.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			var bSuccess = true;
			C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.TelcoTransmit, 10);

		    try
			{
				var tempChannelName = C1Packet.CreateStringPayload(_TelcoTransmit.ChannelName);
				var tempChannelSecondaryName = C1Packet.CreateStringPayload(_TelcoTransmit.ChannelSecondaryName);
				C1Packet.SPayload tempLocationID;
				_LocationID.GetPayloadData(out tempLocationID);

				var offset = (UInt32)0;
				// 20 covers the Gain slot plus ID, and 1+16+16+4 covers Mute, GainMin, GainMax and
				// ModelID. Example: name lengths of 10 and 6 and a location length of 20 give
				// 20+10+6+1+16+16+4+20 = 93 bytes.
				var totalLength = 20 + tempChannelName.Header.PayloadLength + tempChannelSecondaryName.Header.PayloadLength + 1 + 16 + 16 + 4 + tempLocationID.Header.PayloadLength;

				payload.Payload = new Byte[totalLength];

				// Only the 4 float bytes are written. The offset then jumps 16, so the other 12
				// bytes of the slot stay zero from the new array.
				var tempbytes = BitConverter.GetBytes((Single)(_TelcoTransmit.Gain));
				
				Array.Copy(tempbytes, 0, payload.Payload, offset, tempbytes.Length);
				offset += 16;

				tempbytes = BitConverter.GetBytes(_TelcoTransmit.ID);
				
				Array.Copy(tempbytes, 0, payload.Payload, offset, tempbytes.Length);
				offset += (UInt32)tempbytes.Length;

				// Each name is written as a nested payload. The offset moves by its PayloadLength,
				// the same amount counted in totalLength.
				C1Packet.PayloadToByteArray(tempChannelName).CopyTo(payload.Payload, offset);
				offset += tempChannelName.Header.PayloadLength;

				C1Packet.PayloadToByteArray(tempChannelSecondaryName).CopyTo(payload.Payload, offset);
				offset += tempChannelSecondaryName.Header.PayloadLength;

				payload.Payload[offset] = _TelcoTransmit.Mute;
				offset++;

				tempbytes = BitConverter.GetBytes((Single)(_TelcoTransmit.GainMin));
				
				Array.Copy(tempbytes, 0, payload.Payload, offset, tempbytes.Length);
				offset += 16;

				tempbytes = BitConverter.GetBytes((Single)(_TelcoTransmit.GainMax));
				
				Array.Copy(tempbytes, 0, payload.Payload, offset, tempbytes.Length);
				offset += 16;

				tempbytes = BitConverter.GetBytes(_TelcoTransmit.ModelID);
				
				Array.Copy(tempbytes, 0, payload.Payload, offset, tempbytes.Length);
				offset += (UInt32)tempbytes.Length;

				C1Packet.PayloadToByteArray(tempLocationID).CopyTo(payload.Payload, offset);
				offset += tempLocationID.Header.PayloadLength;

			    // The header length is fixed up only after all the bytes are in place.
			    C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Any exception, such as a sub-payload longer than its counted space, makes the
				// method return false with a partly filled payload.
				bSuccess = false;
			}
		    
			return bSuccess;
		}

		/// <summary>
		/// Reads the layout written by GetPayloadData. With isCopy, the identity fields (ID, both
		/// names, ModelID, LocationID) are skipped while offsets still advance, so only gain,
		/// limits and mute are taken.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			var bSuccess = true;

			// A payload of another data type is rejected without touching any field.
			if(payload.Header.PayloadType == (ushort)Constants.EDataType.TelcoTransmit)
			{
				try
				{
					if(!sendNotifications) {_SendNotification = false;}

					UInt32 offset  =  0;
					// The float is widened back to decimal and passed through the setter. Example:
					// -12.5 round-trips exactly, while a value off the 0.5 grid is rejected and
					// the current gain stays.
					Gain = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
					offset += 16;

					if(!isCopy)
					{
						ID = BitConverter.ToUInt32(payload.Payload, (int)offset);
					}
					// The offset advances even when ID is skipped, so later fields stay aligned.
					offset += 4;

					// ByteArrayToPayload moves the offset past the nested payload through its ref
					// parameter.
					var TempChannelName = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
					if(!isCopy)
					{
						// The nested payload bytes are decoded as UTF-8 and then validated by the
						// ChannelName setter.
						ChannelName = System.Text.Encoding.UTF8.GetString(TempChannelName.Payload);
					}

					var TempChannelSecondaryName = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
					if(!isCopy)
					{
						ChannelSecondaryName = System.Text.Encoding.UTF8.GetString(TempChannelSecondaryName.Payload);
					}

					Mute = payload.Payload[offset];
					offset += 1;

					GainMin = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
					offset += 16;

					GainMax = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
					offset += 16;

					if(!isCopy)
					{
						ModelID = BitConverter.ToUInt32(payload.Payload, (int)offset);
					}
					offset += 4;

					var TempLocationID = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
					if(!isCopy)
					{
						LocationID.SetPayloadData(TempLocationID, isCopy, sendNotifications);
					}

					// After a silent load, one "TelcoTransmit" event replaces the per-field
					// events. The command handler turns it into four commands for gain, both
					// limits and mute.
					if(!sendNotifications) {_SendNotification = true;OnPropertyChanged("TelcoTransmit");}
				}
				catch
				{
					bSuccess = false;
				}
			}
			else
			{
				bSuccess = false;
			}

			return bSuccess;
		}
		/// <summary>
		/// The stack address is the LocationID, so this call simply forwards to SetLocationNodes.
		/// </summary>
		public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
		/// <summary>Gives the channel its room address below the configuration's nodes.</summary>
		public void SetRoomLocationNodes(CIDNode[] nodes, bool addNode = true) { if (addNode) { RoomLocationID = RoomObjectTree.RoomAddress(nodes, DataType, ID); } }
		/// <summary>
		/// With addNode false, nothing changes. Otherwise, the stack address becomes the given
		/// parent nodes followed by one node for this channel.
		/// </summary>
		public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
		{
			if (addNode)
			{
				//Build a new Location ID with the nodes we are given plus our node at the end.
				var idNode = new CIDNode();

				idNode.ObjectID = ID;
				idNode.Type = 1007;

				// Create a new array of CIDNode to hold all of the CIDNodes passed in plus 1 additional for this object
				var NewNodeArray = new CIDNode[nodes.Length + 1];
				for (var i = 0; i < nodes.Length; i++)
				{
					// Transfer the individual nodes that were passed in to the new array
					NewNodeArray[i] = nodes[i];
				}

				// Append this object's ID NodeArray[Length -1]
				NewNodeArray[NewNodeArray.Length - 1] = idNode;

				// The version is set on the existing LocationID object, which the meters made in
				// ExtInitializer were also given.
				LocationID.VersionNumber = 1;
				LocationID.IDNode = NewNodeArray;
				C1Packet.SPayload TempLocationID;
				// TotalSize is measured after the new nodes are assigned, so it matches the
				// serialized address.
				LocationID.GetPayloadData(out TempLocationID);
				LocationID.TotalSize = TempLocationID.Header.PayloadLength;
			}
		}


		/// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
		public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
		public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
		public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
		/// <summary>
		/// Resolves an address by prefix. With this channel at nodes [A,B], a request for [A,B]
		/// returns this, [A,B,C] is passed to GetLocalObjectFromChild, and [A] or [X,B] returns
		/// null.
		/// </summary>
		public virtual object GetLocalObject(CLocationID locationid)
		{
			// Its room address names this channel too.
			if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { return this; }
			object localobj = null;

			var localid = LocationID;

			// Can we do this at our level or are we too high in the hierarchy
			if (localid.IDNode.Length <= locationid.IDNode.Length)
			{
				// See if the first nodes in our ID are contained in the given ID
				var found = true;
				for (ushort i = 0; i < localid.IDNode.Length; i++)
				{
					if (!localid.IDNode[i].Equals(locationid.IDNode[i]))
					{
						found = false;
						break;
					}
				}
			    // The first mismatched node ends the search and returns null.
			    if (!found) return localobj;

			    // Look below if needed or return ourselves
			    if (locationid.IDNode.Length > localid.IDNode.Length)
			    {
			        // This class has no children, so GetLocalObjectFromChild returns null and
			        // deeper addresses resolve to null.
			        localobj = GetLocalObjectFromChild(locationid);
			    }
			    else
			    {
			        localobj = this;
			    }
			}

			return localobj;
		}

		/// <summary>
		/// Uses the same prefix rules as GetLocalObject. A matching room address is swapped for
		/// LocationID so the prefix test then selects this channel.
		/// </summary>
		public virtual bool SetLocalObject(CLocationID locationid,object obj)
		{
			if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { locationid = LocationID; }
			var success = false;
			var localid = LocationID;

			// Can we do this at our level or are we too high in the hierarchy
			if (localid.IDNode.Length <= locationid.IDNode.Length)
			{
				// See if the first nodes in our ID are contained in the given ID
				var found = true;
				for (ushort i = 0; i < localid.IDNode.Length; i++)
				{
					if (!localid.IDNode[i].Equals(locationid.IDNode[i]))
					{
						found = false;
						break;
					}
				}
				if (found)
				{
					// Find object below if needed or set ourselves
					if (locationid.IDNode.Length > localid.IDNode.Length)
					{
						success = SetLocalObjectToChild(locationid, obj);
					}
					else
					{
                        // Only a CTelcoTransmit is copied, through SetValues. Any other object
                        // leaves this channel unchanged and returns false.
                        if (obj is CTelcoTransmit)
						{
                            SetValues((CTelcoTransmit)obj);
							success = true;
						}
					}
				}
			}

			return success;
		}

		/// <summary>
		/// Returns null when the address does not resolve or the property ID is not listed below.
		/// </summary>
		public virtual object GetValue(CLocationID locationid,UInt32 propertyid)
		{
			object val = null;
			dynamic obj = GetLocalObject (locationid);
			if( obj != null)
			{
				var localobj = obj as CTelcoTransmit;

				if (localobj != null)
				{
					switch (propertyid)
					{
						case 2:
							val = Gain;
							break;
						case 154:
							val = ID;
							break;
						// ID 0 is read as ChannelName.
						case 0:    // Name ID of the other objects, read by the translator to name a route's end
						case 195:
							val = ChannelName;
							break;
						case 196:
							val = ChannelSecondaryName;
							break;
						case 197:
							val = Mute;
							break;
						case 198:
							val = GainMin;
							break;
						case 199:
							val = GainMax;
							break;
						case 232:
							val = ModelID;
							break;
					}
				}
				else
				{
					// A resolved object of another type is called dynamically, so the call binds
					// at run time and needs that object to have a matching GetValue.
					val = obj.GetValue (locationid,propertyid);
				}
			} 
				
			return val;
		}

		public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
		public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
		/// <summary>
		/// Values are converted with Convert, so an unconvertible value throws out of this method.
		/// Clamping and validation then happen in the setters.
		/// </summary>
		public virtual bool SetValue(CLocationID locationid,UInt32 propertyid, object value)
		{
			var success = false;
			dynamic obj = GetLocalObject (locationid);
			if (obj != null)
			{
				var localobj = obj as CTelcoTransmit;

				if (localobj != null)
				{
					// An unlisted property ID changes nothing, yet success is still set to true
					// after the switch.
					switch (propertyid)
					{
					    case 2:
                            Gain = Convert.ToDecimal(value);
					        break;
					    case 154:
                            ID = Convert.ToUInt32(value);
					        break;
					    case 0: Name = Convert.ToString(value); break;    // Name ID of the other objects: set through Name, which raises "Name"
					    case 195:
                            ChannelName = Convert.ToString(value);
					        break;
					    case 196:
                            ChannelSecondaryName = Convert.ToString(value);
					        break;
					    case 197:
                            Mute = Convert.ToByte(value);
					        break;
					    case 198:
                            GainMin = Convert.ToDecimal(value);
					        break;
					    case 199:
                            GainMax = Convert.ToDecimal(value);
					        break;
					    case 232:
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
         

		/* Simple Obj Node methods */
		public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
		{
			// Writes one element with the eight settings as attributes and both addresses as child
			// elements. FromXml reads this format back.
			var success = true;

			try
			{
				// Example: a name of "Out1" gives the element name "Out1_TelcoTransmit", and an
				// empty name gives "TelcoTransmit".
				var parentNode = new XElement(name == "" ? "TelcoTransmit": name + "_TelcoTransmit");

				parentNode.SetAttributeValue("XmlArrayIndex", index);
				// A decimal attribute value is written with XmlConvert's invariant format, which
				// the en-US parse in FromXml reads back.
				parentNode.SetAttributeValue("Gain", _TelcoTransmit.Gain);
				parentNode.SetAttributeValue("ID", _TelcoTransmit.ID);
				parentNode.SetAttributeValue("ChannelName", _TelcoTransmit.ChannelName);
				parentNode.SetAttributeValue("ChannelSecondaryName", _TelcoTransmit.ChannelSecondaryName);
				parentNode.SetAttributeValue("Mute", _TelcoTransmit.Mute);
				parentNode.SetAttributeValue("GainMin", _TelcoTransmit.GainMin);
				parentNode.SetAttributeValue("GainMax", _TelcoTransmit.GainMax);
				parentNode.SetAttributeValue("ModelID", _TelcoTransmit.ModelID);
				// save unknown attributes
				foreach(var attribute in _UnknownAttributes)
				{
					// Unknown attributes kept by FromXml are written back here next to the known
					// ones.
					parentNode.SetAttributeValue(attribute.Name, attribute.Value);
				}

				// If either address fails to serialize, the method returns false before the
				// element is added to rootNode, so the caller's tree is left unchanged.
				success  = LocationID.ToXml(ref parentNode, "LocationID");
				success &= RoomLocationID.ToXml(ref parentNode, "RoomLocationID");
				if (!success)
				{
					return success;
				}

				// save unknown nodes
				foreach(var node in _UnknownNodes)
				{
					parentNode.Add(node);
				}

				rootNode.Add(parentNode);
			}
			catch
			{
				success = false;
			}

			return success;
		}

		/// <summary>
		/// Each known attribute goes through its setter, so clamping and validation apply. Unknown
		/// attributes and elements are stored for ToXml, and isCopy skips the identity attributes
		/// ID, the names and ModelID.
		/// </summary>
		public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
		{
			var success = true;

			// The lists are cleared first, so unknown content does not pile up when the same
			// object is loaded more than once.
			_UnknownAttributes.Clear();
			_UnknownNodes.Clear();

			if(!sendNotifications) {_SendNotification = false;}

			foreach(var attribute in rootNode.Attributes())
			{
				var AttributeName = attribute.Name.LocalName;
				
				switch (AttributeName)
				{
					case "Gain":
						// Parsing with en-US fixes "." as the decimal separator whatever the
						// machine's culture is.
						Gain = Convert.ToDecimal(attribute.Value, new System.Globalization.CultureInfo("en-US"));
						break;
					case "ID":
						if(isCopy) { break; }
						ID = Convert.ToUInt32(attribute.Value);
						break;
					case "ChannelName":
						if(isCopy) { break; }
						ChannelName = Convert.ToString(attribute.Value);
						break;
					case "ChannelSecondaryName":
						if(isCopy) { break; }
						ChannelSecondaryName = Convert.ToString(attribute.Value);
						break;
					case "Mute":
						Mute = Convert.ToByte(attribute.Value);
						break;
					case "GainMin":
						GainMin = Convert.ToDecimal(attribute.Value, new System.Globalization.CultureInfo("en-US"));
						break;
					case "GainMax":
						GainMax = Convert.ToDecimal(attribute.Value, new System.Globalization.CultureInfo("en-US"));
						break;
					case "ModelID":
						if(isCopy) { break; }
						ModelID = Convert.ToUInt32(attribute.Value);
						break;
					case "XmlArrayIndex":
						// The index is parsed and then thrown away. A value that is not a number
						// throws out of FromXml.
						Convert.ToUInt32(attribute.Value);
						break;
					default:
						// catch unknown attributes to avoid breaking current file format
						_UnknownAttributes.Add(attribute);
						break;
				}
			}

			foreach(var node in rootNode.Nodes())
			{
				// Each child node is cast to XElement, and its local name selects the address it
				// loads.
				var element = (XElement)node;
				var NodeName = element.Name.LocalName;
				
				switch (NodeName)
				{
					case "RoomLocationID_LocationID":
						// A failed address load returns false at once, and the remaining nodes are
						// not read.
						success = RoomLocationID.FromXml(element, "", false, true);
						if (!success) { return success; }
						break;
					case "LocationID":
					case "LocationID_LocationID":
						success = LocationID.FromXml(element, "", false, true);
						if (!success)
						{
							return success;
						}
						break;
					default:
						// catch unknown nodes to avoid breaking current file format
						_UnknownNodes.Add(element);
						break;
				}
			}
            
			// Same ending as SetPayloadData: notifications come back on, and one "TelcoTransmit"
			// event stands for the whole load.
			if(!sendNotifications) {_SendNotification = true;OnPropertyChanged("TelcoTransmit");}

			return success;
		}

		/// <summary>
		/// Clears kept content here and in LocationID. RoomLocationID's is not cleared.
		/// </summary>
		public virtual void ClearExtraNodes()
		{
			// Clear local extra nodes
			_UnknownNodes.Clear();
			_UnknownAttributes.Clear();

			// Call on inner nodes to clear extra nodes
			LocationID.ClearExtraNodes();
		}
         
		/// <summary>
		/// The flag also goes to LocationID. The meters and RoomLocationID are not affected.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
			_LocationID.SetSendNotification(send);
		}
         

		/// <summary>
		/// Works in thousandths. Example: 3.5 gives 3500, which is within -65000..20000 and a
		/// multiple of 500, so it is valid. 3.25 gives 3250, and 3250 % 500 = 250, so it is
		/// invalid. Convert.ToInt64 rounds, so 3.5004 gives 3500 and passes unrounded.
		/// </summary>
		protected bool IsValidGain(decimal gain)
		{
			var valid = true;
			if ((Convert.ToInt64(gain * 1000) < Convert.ToInt64(new decimal(65000000, 0, 0, true, 3))) || (Convert.ToInt64(gain * 1000) > Convert.ToInt64(new decimal(20000000, 0, 0, false, 3))))
			{
				valid = false;
			}
			else
			{
				if((Convert.ToInt64(gain * 1000) % Convert.ToInt64(new decimal(500000, 0, 0, false, 3) ) != 0) && (gain != new decimal(20000,0,0,false,3)))
				{
					valid = false;
				}
			}

			return valid;
		}

		protected bool IsValidID(uint id)
		{
			var valid = true;
			if ((id < 0) || (id > 0xFFFFFFFF))
			{
				valid = false;
			}
			else
			{
				if (id %  1 != 0 &&  id != 0xFFFFFFFF)
				{
					valid = false;
				}
			}

			return valid;
		}

		/// <summary>
		/// A null name, or one longer than 64 characters, fails. An empty string passes.
		/// </summary>
		protected bool IsValidChannelName(string channelname)
		{
			return !((channelname == null || channelname.Length < 0 || channelname.Length > 64));
		}

		protected bool IsValidChannelSecondaryName(string channelsecondaryname)
		{
			return !((channelsecondaryname == null || channelsecondaryname.Length < 0 || channelsecondaryname.Length > 64));
		}

		/// <summary>
		/// Values 0, 1 and 2 pass.
		/// </summary>
		protected bool IsValidMute(byte mute)
		{
			var valid = true;
			if ((mute < 0) || (mute > 2))
			{
				valid = false;
			}
			else
			{
				if (mute %  1 != 0 &&  mute != 2)
				{
					valid = false;
				}
			}

			return valid;
		}

		/// <summary>
		/// Same thousandths rule as IsValidGain. Example: -64.5 gives -64500, a multiple of 500, so
		/// it passes.
		/// </summary>
		protected bool IsValidGainMin(decimal gainmin)
		{
			var valid = true;
			if ((Convert.ToInt64(gainmin * 1000) < Convert.ToInt64(new decimal(65000000, 0, 0, true, 3))) || (Convert.ToInt64(gainmin * 1000) > Convert.ToInt64(new decimal(20000000, 0, 0, false, 3))))
			{
				valid = false;
			}
			else
			{
				if((Convert.ToInt64(gainmin * 1000) % Convert.ToInt64(new decimal(500000, 0, 0, false, 3) ) != 0) && (gainmin != new decimal(20000,0,0,false,3)))
				{
					valid = false;
				}
			}

			return valid;
		}

		protected bool IsValidGainMax(decimal gainmax)
		{
			var valid = true;
			if ((Convert.ToInt64(gainmax * 1000) < Convert.ToInt64(new decimal(65000000, 0, 0, true, 3))) || (Convert.ToInt64(gainmax * 1000) > Convert.ToInt64(new decimal(20000000, 0, 0, false, 3))))
			{
				valid = false;
			}
			else
			{
				if((Convert.ToInt64(gainmax * 1000) % Convert.ToInt64(new decimal(500000, 0, 0, false, 3) ) != 0) && (gainmax != new decimal(20000,0,0,false,3)))
				{
					valid = false;
				}
			}

			return valid;
		}

		protected bool IsValidModelID(uint modelid)
		{
			var valid = true;
			if ((modelid < 0) || (modelid > 4000000000))
			{
				valid = false;
			}
			else
			{
				if (modelid %  1 != 0 &&  modelid != 4000000000)
				{
					valid = false;
				}
			}

			return valid;
		}
         

		/// <summary>
		/// Compares only the stack address. The room address is not considered.
		/// </summary>
		public bool LocationIDEquals(CLocationID other)
		{
			return _LocationID.Equals (other);
		}

	    /// <summary>
	    /// Hook for subclasses with child objects. Here it returns null, so GetLocalObject finds
	    /// nothing below this channel.
	    /// </summary>
	    protected virtual object GetLocalObjectFromChild(CLocationID locationid)
	    {
	        return null;
	    }

	    /// <summary>
	    /// Counterpart of GetLocalObjectFromChild. Returning false makes SetLocalObject fail for
	    /// any address deeper than this channel.
	    /// </summary>
	    protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
	    {
	        var success = false;
	        return success;
	    }
        
		#region Implementation of INotifyPropertyChanged

		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// The event is skipped when no one is subscribed or while a silent load has cleared
			// the flag.
			if (PropertyChanged != null && _SendNotification) 
			{
				PropertyChanged (this, new PropertyChangedEventArgs (name));
			}
		}
		#endregion

		//For debugging
		public override string ToString()
		{
			// Example: name "Tx" with one node of ObjectID 4 and Type 9 gives "Tx ( 4|9 )". An
			// empty name falls back to the type name.
			var strRetVal = ChannelName;

			if (strRetVal == string.Empty)
				strRetVal = base.ToString();
			else
			{
				strRetVal += " ( ";
				for (var i = 0; i < LocationID.IDNode.Length; i++)
				{
					strRetVal += string.Format("{0}|{1} ", LocationID.IDNode[i].ObjectID, LocationID.IDNode[i].Type);
				}
				strRetVal += ")";
			}

			return strRetVal;
		}

	    #region CChannel Implementation

	    public CTelcoTransmit(XElement telcoTransmitElement) : this()
	    {
	        // SerializeHelper rebuilds an instance from the element's ObjectType attribute, and
	        // its values are copied in through SetValues before the handlers are attached.
	        SetValues((CTelcoTransmit)SerializeHelper.XElementToChannelHelper(telcoTransmitElement, (string)telcoTransmitElement.Attribute("ObjectType")));
	        ExtInitializer();
	    }

	    /// <summary>
	    /// Must run after the constructor's values are loaded. The handler is attached first, and
	    /// the meters are given the LocationID instance held at that moment.
	    /// </summary>
	    private void ExtInitializer()
	    {
	        PropertyChanged += CTelcoTransmit_PropertyChanged;

	        AllowSendingCommands = true;
	        GroupName = string.Empty;
	        // Meters start at -99, and the meter manager is read from CommandConsumer at this
	        // point, which is null unless a subclass set it earlier.
	        _postGainMeter = new CMeter(_LocationID, EMeterType.PostGain, MeterManager) {Level = -99};
	        _postGainMeter.PropertyChanged += _postGainMeter_PropertyChanged;
	        _outputMeter = new CMeter(_LocationID, EMeterType.TelcoTxOut, MeterManager) {Level = -99};
	        _outputMeter.PropertyChanged += _outputMeter_PropertyChanged;
	        _audioPresence = new CAudioPresence(_LocationID, MeterManager) {PresenceValue = 0};
	        AudioPresence.PropertyChanged += AudioPresence_PropertyChanged;
	    }

	    void AudioPresence_PropertyChanged(object sender, PropertyChangedEventArgs e)
	    {
	        // Only presence changes are forwarded, renamed "AudioPresenceValue" for this object's
	        // listeners.
	        if (e.PropertyName != "PresenceValue") return;

	        OnPropertyChanged("AudioPresenceValue");
	    }

	    void _postGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
	    {
	        // Only level changes are forwarded, as "PostGainMeterLevel".
	        if (e.PropertyName != "Level") return;

	        OnPropertyChanged("PostGainMeterLevel");
	    }

	    void _outputMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
	    {
	        if (e.PropertyName != "Level") return;

	        OnPropertyChanged("OutputMeterLevel");
	    }

	    /// <summary>
	    /// Sends nothing unless AllowSendingCommands is true, the edit mode is MacroRecord or
	    /// Runtime, and a consumer is set. Name, ID and ModelID changes never become commands.
	    /// </summary>
	    void CTelcoTransmit_PropertyChanged(object sender, PropertyChangedEventArgs e)
	    {
	        if (!AllowSendingCommands) return;

	        if (((EditMode == EEditMode.MacroRecord) || (EditMode == EEditMode.Runtime)) && CommandConsumer != null)
	        {
	            var telcoTransmit = sender as CTelcoTransmit;
	            if (telcoTransmit == null) return;

	            IRCommand command = null;

	            switch (e.PropertyName)
	            {
	                case "Gain":
	                    command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, telcoTransmit.LocationID,
                            Gain_PropertyID, Constants.EDataType.Decimal, telcoTransmit.Gain);
	                    CommandConsumer.SendCommand(command);
	                    break;
	                case "GainMin":
	                    command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, telcoTransmit.LocationID,
                            GainMin_PropertyID, Constants.EDataType.Decimal, telcoTransmit.GainMin);
	                    CommandConsumer.SendCommand(command);
	                    break;
	                case "GainMax":
	                    command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, telcoTransmit.LocationID,
                            GainMax_PropertyID, Constants.EDataType.Decimal, telcoTransmit.GainMax);
	                    CommandConsumer.SendCommand(command);
	                    break;
	                case "Mute":
	                    command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, telcoTransmit.LocationID,
                            Mute_PropertyID, Constants.EDataType.UInt_8, telcoTransmit.Mute);
	                    CommandConsumer.SendCommand(command);
	                    break;
	                // Raised after a silent bulk load, this case sends the four controllable
	                // values in the order gain, minimum, maximum, mute.
	                case "TelcoTransmit":
	                    command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, telcoTransmit.LocationID,
                            Gain_PropertyID, Constants.EDataType.Decimal, telcoTransmit.Gain);
	                    CommandConsumer.SendCommand(command);
	                    command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, telcoTransmit.LocationID,
                            GainMin_PropertyID, Constants.EDataType.Decimal, telcoTransmit.GainMin);
	                    CommandConsumer.SendCommand(command);
	                    command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, telcoTransmit.LocationID,
                            GainMax_PropertyID, Constants.EDataType.Decimal, telcoTransmit.GainMax);
	                    CommandConsumer.SendCommand(command);
	                    command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, telcoTransmit.LocationID,
                            Mute_PropertyID, Constants.EDataType.UInt_8, telcoTransmit.Mute);
	                    CommandConsumer.SendCommand(command);
	                    break;
	            }
	        }
	    }

	    public ERoutableType RoutableType
	    {
            get { return ERoutableType.TelcoTx; }
	    }
         
	    public EEditMode EditMode { get; set; }

	    public bool CanEditRuntime { get; set; }
	    public bool AllowSendingCommands { get; set; }

	    public string GroupName { get; set; }

	    public uint GroupID { get; set; }

	    /// <summary>
	    /// Setting a consumer passes its meter manager to all three meter objects. This needs the
	    /// meters from ExtInitializer, and null only clears the field.
	    /// </summary>
	    public ICommandConsumer CommandConsumer
	    {
	        get { return _commandConsumer; }
	        set
	        {
	            _commandConsumer = value;
	            if (_commandConsumer == null) return;

	            _postGainMeter.MeterConsumer = _commandConsumer.MeterMgr;
	            _outputMeter.MeterConsumer = _commandConsumer.MeterMgr;
	            _audioPresence.MeterConsumer = _commandConsumer.MeterMgr;
	        }
	    }

	    private string ClipboardFormatString
	    {
	        // Example: with LocationID version 1, this gives "Utah_CTelcoTransmit_v1".
	        get { return "Utah_" + GetType().Name + "_v" + LocationID.VersionNumber; }
	    }

	    public bool CanPasteFromClipboard()
	    {
	        // Pasting is refused for every clipboard content.
	        return false;
	    }

	    public void CopyToClipboard()
	    {
	        C1Packet.SPayload payload;
	        GetPayloadData(out payload);
	    }

	    public void DefaultChannel()
	    {
	        // Restores defaults but keeps the channel's name. ChannelName raises its own events.
	        var channelName = ChannelName;
	        SetDefaultValues();
	        ChannelName = channelName;
	    }

	    public void PasteFromClipboard()
	    {
	    }

	    public void SetAudioPresence(CAudioPresence audioPresence)
	    {
	        // Only the presence value is copied, so the PropertyChanged path above forwards it.
	        AudioPresence.PresenceValue = audioPresence.PresenceValue;
	    }

	    public void SetGatePresence(CGatePresence gatePresence)
	    {
	    }

	    public void SetMeter(CMeter meter)
	    {
	        // A PostLimiter reading drives the output meter. Meter types not listed are ignored.
	        switch (meter.MeterType)
	        {
	            case EMeterType.PostGain:
	                _postGainMeter.Level = meter.Level;
	                break;
	            case EMeterType.PostLimiter:
	                _outputMeter.Level = meter.Level;
	                break;
	        }
	    }

	    /// <summary>
	    /// Detaches the four handlers attached in ExtInitializer. The null checks cover objects
	    /// built without ExtInitializer.
	    /// </summary>
	    public void Dispose()
	    {
	        PropertyChanged -= CTelcoTransmit_PropertyChanged;

	        if (_postGainMeter != null) _postGainMeter.PropertyChanged -= _postGainMeter_PropertyChanged;

	        if (_outputMeter != null) _outputMeter.PropertyChanged -= _outputMeter_PropertyChanged;

	        if (AudioPresence != null) AudioPresence.PropertyChanged -= AudioPresence_PropertyChanged;
	    }

	    public Constants.EDataType DataType
	    {
            get { return Constants.EDataType.TelcoTransmit; }
	    }

	    public C1Packet.SPayload Payload
	    {
	        // A new payload is built on every read, so changes made to the returned payload do not
	        // reach this object.
	        get
	        {
	            C1Packet.SPayload payload;
	            GetPayloadData(out payload);
	            return payload;
	        }
	        // Assigning a payload loads every field, identity fields included, with notifications
	        // on.
	        set { SetPayloadData(value, false); }
	    }

	    public XElement Serialize()
	    {
	        // Wraps the helper's output in an RmRObj element whose ObjectType attribute the
	        // XElement constructor reads back.
	        var channelElement = new XElement("RmRObj",
	            new XAttribute("RmRType", "CTelcoTransmit"),
	            new XAttribute("ObjectType", "DmsProtocol_V1.CTelcoTransmit"));

	        channelElement.Add(SerializeHelper.ClrObjToXElementHelper(this));
	        return channelElement;
	    }

	    public bool SetPayloadData(C1Packet.SPayload payload, bool isCopy)
	    {
	        return SetPayloadData(payload, isCopy, true);
	    }

	    public bool MetersEnable
	    {
	        set
	        {
	            // Does nothing without a meter manager. Otherwise, it builds meter descriptors
	            // with only address and type for the post-gain and output meters and adds or
	            // removes them.
	            if (MeterManager == null) return;

	            var meterList = new[]
	            {
	                new CMeter {LocationID = PostGainMeter.LocationID, MeterType = PostGainMeter.MeterType},
	                new CMeter {LocationID = OutputMeter.LocationID, MeterType = OutputMeter.MeterType}
	            };

	            if (value)
	            {
	                MeterManager.AddMeters(meterList);
	            }
	            else
	            {
	                MeterManager.RemoveMeters(meterList);
	            }
	        }
	    }

	    public CMeter PostGainMeter
	    {
	        get { return _postGainMeter; }
	    }

	    /// <summary>The level after the limiter meter (OutputMeter).</summary>
	    public CMeter PostLimiterMeter { get { return OutputMeter; } }

	    public CMeter OutputMeter
	    {
	        get { return _outputMeter; }
	    }

	    public CAudioPresence AudioPresence
	    {
	        get { return _audioPresence; }
	    }

	    public IMeterManagerExt MeterManager
	    {
	        get
	        {
	            // Derived from CommandConsumer, so it is null until a consumer is set.
	            return CommandConsumer != null ? CommandConsumer.MeterMgr : null;
	        }
	    }
	    #endregion
	}
}
