/*
 * Holds the settings of one audio input channel in a private struct. Each value is written through
 * a setter that clamps it to static limits, drops it if it fails a range-and-step check, and
 * raises PropertyChanged. The values travel three ways: as a binary payload
 * (GetPayloadData/SetPayloadData), as XML attributes that keep unrecognized attributes and nodes
 * for round-trips (ToXml/FromXml), and by property ID through GetValue/SetValue. Each channel owns
 * a signal generator and a LocationID path; address lookups match that path as a prefix and pass
 * longer paths to the signal generator. Once ExtInitializer has run, the channel listens to its
 * own PropertyChanged and, in Runtime or MacroRecord edit mode with a command consumer attached,
 * turns gain and mute changes into outgoing commands. The _SendNotification flag lets bulk loads
 * silence per-property events and finish with one 'HuddleLineInput' event.
 */
using PelreTix;
using System;
using System.Text;
using System.Globalization;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Xml.Serialization;
using CommonResources;
using DmsProtocol_V1;

namespace DmsProtocol_V1
{
	public class CHuddleLineInput : IRRoomRObj, IRChannel, IRInput, INotifyPropertyChanged, IWPropertyChannel, IRRoutableChannel, IRBaseObj, IDisposable, IHaveSignalGenerator
	{
		// packed structure
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct SHuddleLineInput
		{
			/// <summary>
			/// Field holder for the channel's values. GetPayloadData and SetPayloadData write and
			/// read each field by hand, so the byte order and slot sizes there, not this struct's
			/// layout attributes, decide the payload format.
			/// </summary>
			public decimal Gain;
			public uint ID;
			public string ChannelName;
			public string ChannelSecondaryName;
			public byte Mute;
			public decimal GainMin;
			public decimal GainMax;
			public uint ModelID;
		}

		// members
		private SHuddleLineInput _HuddleLineInput;
		/// <summary>
		/// The setters in the IBaseObj region mirror edit mode, runtime-edit flag, command
		/// permission, group name/ID and command consumer into the signal generator. The raw fields
		/// here are what command sending reads.
		/// </summary>
		private EEditMode _editMode;
		private bool _canEditRuntime;
		private bool _allowSendingCommands;
		private string _groupName;
		private uint _groupID;
		private ICommandConsumer _commandConsumer;
		private CSignalGenerator _SignalGenerator = new CSignalGenerator();
		private CLocationID _LocationID = new CLocationID();

		/// <summary>
		/// XML attributes and child elements that FromXml did not recognize; ToXml writes them back
		/// so a load followed by a save keeps them.
		/// </summary>
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Gate checked by OnPropertyChanged. Bulk loads set it false, then restore it and raise
		/// one 'HuddleLineInput' event instead of one event per property.
		/// </summary>
		protected bool _SendNotification = true;

		// constructor
		public CHuddleLineInput()
		{
			_HuddleLineInput.ChannelName = string.Empty;			// string defaults to null, but should be empty when not set
			_HuddleLineInput.ChannelSecondaryName = string.Empty;	// string defaults to null, but should be empty when not set
			// No PropertyChanged handler is attached yet, so the defaults notify nobody. This
			// constructor stops here and leaves ExtInitializer, and with it the meters and command
			// forwarding, to the other constructors.
			SetDefaultValues();
		}
		public CHuddleLineInput(CHuddleLineInput huddlelineinput) : this()
		{
			// Values are copied before ExtInitializer so that the meters it builds are bound to
			// the copied LocationID object, not to the default one that SetValues replaces.
			SetValues(huddlelineinput);
			ExtInitializer();
		}
		public CHuddleLineInput(C1Packet.SPayload payload) : this()
		{
			SetPayloadData(payload);
			ExtInitializer();
		}
		public CHuddleLineInput(byte[] data) : this()
		{
			UInt32 payloadIndex = 0;
			// Reads one payload starting at offset 0 of the buffer. SetPayloadData returns false
			// without changing anything if the type is not HuddleLineInput, and the constructor
			// ignores that result.
			C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref payloadIndex);
			SetPayloadData(payload);
			ExtInitializer();
		}

		// destructor
		~CHuddleLineInput()
		{
		}

		// properties
		[DisplayName("Gain")]
		public decimal Gain
		{
			set
			{
				// Clamp first, then validate. For example, 25 becomes 20 (Gain_Max) and is stored,
				// while 3.2 is in range but is not a multiple of 0.5, so the old value stays and
				// nothing signals the rejection.
				if (value != _HuddleLineInput.Gain)
				{
					decimal v = value;
					if (v > Gain_Max) v = Gain_Max;
					if (v < Gain_Min) v = Gain_Min;
					if (IsValidGain(v))
					{
						_HuddleLineInput.Gain = v;
					}
				}
				// The event fires even when the value was equal or was rejected, so with command
				// sending active a repeated set re-sends the current gain.
				if (_SendNotification)
				{
					OnPropertyChanged("Gain");
				}
			}
			get
			{
				return _HuddleLineInput.Gain;
			}
		}
		/// <summary>The object's index among its siblings, which is its ID.</summary>
		public uint ObjectIndex { get { return ID; } set { ID = value; } }
		public UInt32 ID
		{
			set
			{
				// ID_Min and ID_Max span the whole uint range and the step is 1, so clamping and
				// validation accept every value.
				if (value != _HuddleLineInput.ID)
				{
					UInt32 v = value;
					if (v > ID_Max) v = ID_Max;
					if (v < ID_Min) v = ID_Min;
					if (IsValidID(v))
					{
						_HuddleLineInput.ID = v;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
			get
			{
				return _HuddleLineInput.ID;
			}
		}
		/// <summary>The channel's name as callers read it (IChannel.Name); it is the ChannelName.</summary>
		public string Name { get { return ChannelName; } set { ChannelName = value; OnPropertyChanged("Name"); } }

		public string ChannelName
		{
			set
			{
				// Names are not clamped. A null name, or one longer than 64 characters, fails
				// IsValidChannelName and is dropped whole rather than truncated, leaving the
				// previous name.
				if (value != _HuddleLineInput.ChannelName)
				{
					string v = value;
					if (IsValidChannelName(v))
					{
						_HuddleLineInput.ChannelName = v;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("ChannelName");
				}
			}
			get
			{
				return _HuddleLineInput.ChannelName;
			}
		}
		public string ChannelSecondaryName
		{
			set
			{
				if (value != _HuddleLineInput.ChannelSecondaryName)
				{
					string v = value;
					if (IsValidChannelSecondaryName(v))
					{
						_HuddleLineInput.ChannelSecondaryName = v;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("ChannelSecondaryName");
				}
			}
			get
			{
				return _HuddleLineInput.ChannelSecondaryName;
			}
		}
		[DisplayName("Mute")]
		[DisplayType(typeof(EOnOff)), UtahCmdLang(UtahCmdLangControl.Toggleable)]
		public byte Mute
		{
			set
			{
				// Clamped to Mute_Min..Mute_Max, so 5 becomes 2; the validator then accepts 0, 1
				// and 2.
				if (value != _HuddleLineInput.Mute)
				{
					byte v = value;
					if (v > Mute_Max) v = Mute_Max;
					if (v < Mute_Min) v = Mute_Min;
					if (IsValidMute(v))
					{
						_HuddleLineInput.Mute = v;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("Mute");
				}
			}
			get
			{
				return _HuddleLineInput.Mute;
			}
		}
		[DisplayName("GainMin")]
		public decimal GainMin
		{
			set
			{
				// GainMin, GainMax and Gain are checked only against their own static limits; no
				// setter keeps GainMin at or below GainMax, or Gain between the two.
				if (value != _HuddleLineInput.GainMin)
				{
					decimal v = value;
					if (v > GainMin_Max) v = GainMin_Max;
					if (v < GainMin_Min) v = GainMin_Min;
					if (IsValidGainMin(v))
					{
						_HuddleLineInput.GainMin = v;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("GainMin");
				}
			}
			get
			{
				return _HuddleLineInput.GainMin;
			}
		}
		[DisplayName("GainMax")]
		public decimal GainMax
		{
			set
			{
				if (value != _HuddleLineInput.GainMax)
				{
					decimal v = value;
					if (v > GainMax_Max) v = GainMax_Max;
					if (v < GainMax_Min) v = GainMax_Min;
					if (IsValidGainMax(v))
					{
						_HuddleLineInput.GainMax = v;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("GainMax");
				}
			}
			get
			{
				return _HuddleLineInput.GainMax;
			}
		}
		public UInt32 ModelID
		{
			set
			{
				// Values above ModelID_Max are clamped down, e.g. 4,100,000,000 is stored as
				// 4,000,000,000.
				if (value != _HuddleLineInput.ModelID)
				{
					UInt32 v = value;
					if (v > ModelID_Max) v = ModelID_Max;
					if (v < ModelID_Min) v = ModelID_Min;
					if (IsValidModelID(v))
					{
						_HuddleLineInput.ModelID = v;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("ModelID");
				}
			}
			get
			{
				return _HuddleLineInput.ModelID;
			}
		}
		public CSignalGenerator SignalGenerator
		{
			get
			{
				return _SignalGenerator;
			}
			set
			{
				_SignalGenerator = value;
			}
		}
		private CLocationID _RoomLocationID = new CLocationID();
		/// <summary>
		/// The channel's address in the configuration it is placed in (below the configuration's
		/// room address), apart from its LocationID, its address on its unit. The stack address is the LocationID.
		/// </summary>
		public CLocationID RoomLocationID { get { return _RoomLocationID; } set { _RoomLocationID = value ?? new CLocationID(); } }
		/// <summary>
		/// The stack address and LocationID are the same object; setting either one replaces it.
		/// </summary>
		public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
		public CLocationID LocationID
		{
			get
			{
				return _LocationID;
			}
			set
			{
				// Unlike RoomLocationID, a null value is not replaced here, yet lookup, ToXml and
				// SetLocationNodes read LocationID.IDNode directly.
				_LocationID = value;
			}
		}

		// property metrics
		public static decimal Gain_Max
		{
			get
			{
				// The *_Max, *_Min and *_Increment values feed both the setter clamps and the
				// IsValid* checks, so changing one changes what the setters accept.
				return 20.000m;
			}
		}
		public static decimal Gain_Min
		{
			get
			{
				return -65.000m;
			}
		}
		public static decimal Gain_Default
		{
			get
			{
				return 0.000m;
			}
		}
		public static decimal Gain_Increment
		{
			get
			{
				// The validators compare steps in thousandths, so 0.5 becomes 500, and a gain must
				// be a multiple of 500 thousandths unless it equals the max.
				return 0.500m;
			}
		}
		public static byte Gain_Precision
		{
			get
			{
				return 2;
			}
		}
		public static bool Gain_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static UInt32 Gain_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string Gain_Description
		{
			get
			{
				return "Gain will control the volume level of the audio within the object.";
			}
		}
		public static UInt32 Gain_PropertyID
		{
			get
			{
				// The *_PropertyID numbers must match the literal cases in GetValue and SetValue
				// and the IDs sent in CHuddleLineInput_PropertyChanged.
				return 2;
			}
		}

		public static UInt32 ID_Max
		{
			get
			{
				return (UInt32)0xffffffffUL;
			}
		}
		public static UInt32 ID_Min
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 ID_Default
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 ID_Increment
		{
			get
			{
				return 1;
			}
		}
		public static byte ID_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool ID_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static UInt32 ID_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string ID_Description
		{
			get
			{
				return "ID is a value that will uniquely identify an object.";
			}
		}
		public static UInt32 ID_PropertyID
		{
			get
			{
				return 154;
			}
		}

		public static UInt32 ChannelName_Max
		{
			get
			{
				// The limit applies to string.Length, counted in characters, with 0 allowed, so an
				// empty name is valid.
				return 64;
			}
		}
		public static UInt32 ChannelName_Min
		{
			get
			{
				return 0;
			}
		}
		public static string ChannelName_Default
		{
			get
			{
				return "0";
			}
		}
		public static UInt32 ChannelName_Increment
		{
			get
			{
				return 0;
			}
		}
		public static byte ChannelName_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool ChannelName_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static UInt32 ChannelName_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string ChannelName_Description
		{
			get
			{
				return "Channel name property with max len 64";
			}
		}
		public static UInt32 ChannelName_PropertyID
		{
			get
			{
				return 195;
			}
		}

		public static UInt32 ChannelSecondaryName_Max
		{
			get
			{
				return 64;
			}
		}
		public static UInt32 ChannelSecondaryName_Min
		{
			get
			{
				return 0;
			}
		}
		public static string ChannelSecondaryName_Default
		{
			get
			{
				return "0";
			}
		}
		public static UInt32 ChannelSecondaryName_Increment
		{
			get
			{
				return 0;
			}
		}
		public static byte ChannelSecondaryName_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool ChannelSecondaryName_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static UInt32 ChannelSecondaryName_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string ChannelSecondaryName_Description
		{
			get
			{
				return "Secondary name of a channel";
			}
		}
		public static UInt32 ChannelSecondaryName_PropertyID
		{
			get
			{
				return 196;
			}
		}

		public static byte Mute_Max
		{
			get
			{
				return 2;
			}
		}
		public static byte Mute_Min
		{
			get
			{
				return 0;
			}
		}
		public static byte Mute_Default
		{
			get
			{
				return 0;
			}
		}
		public static byte Mute_Increment
		{
			get
			{
				return 1;
			}
		}
		public static byte Mute_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool Mute_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static UInt32 Mute_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string Mute_Description
		{
			get
			{
				return "0 = off and 1 = on";
			}
		}
		public static UInt32 Mute_PropertyID
		{
			get
			{
				return 197;
			}
		}

		public static decimal GainMin_Max
		{
			get
			{
				return 20.000m;
			}
		}
		public static decimal GainMin_Min
		{
			get
			{
				return -65.000m;
			}
		}
		public static decimal GainMin_Default
		{
			get
			{
				return -65.000m;
			}
		}
		public static decimal GainMin_Increment
		{
			get
			{
				return 0.500m;
			}
		}
		public static byte GainMin_Precision
		{
			get
			{
				return 2;
			}
		}
		public static bool GainMin_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static UInt32 GainMin_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string GainMin_Description
		{
			get
			{
				return "User specified minimum gain";
			}
		}
		public static UInt32 GainMin_PropertyID
		{
			get
			{
				return 198;
			}
		}

		public static decimal GainMax_Max
		{
			get
			{
				return 20.000m;
			}
		}
		public static decimal GainMax_Min
		{
			get
			{
				return -65.000m;
			}
		}
		public static decimal GainMax_Default
		{
			get
			{
				// Written as 20 with no fractional scale; decimal equality treats it the same as
				// 20.000m.
				return 20;
			}
		}
		public static decimal GainMax_Increment
		{
			get
			{
				return 0.500m;
			}
		}
		public static byte GainMax_Precision
		{
			get
			{
				return 2;
			}
		}
		public static bool GainMax_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static UInt32 GainMax_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string GainMax_Description
		{
			get
			{
				return "User specified max gain";
			}
		}
		public static UInt32 GainMax_PropertyID
		{
			get
			{
				return 199;
			}
		}

		public static UInt32 ModelID_Max
		{
			get
			{
				return 4000000000;
			}
		}
		public static UInt32 ModelID_Min
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 ModelID_Default
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 ModelID_Increment
		{
			get
			{
				return 1;
			}
		}
		public static byte ModelID_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool ModelID_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static UInt32 ModelID_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string ModelID_Description
		{
			get
			{
				return "ID of the parent object (logical component for example)";
			}
		}
		public static UInt32 ModelID_PropertyID
		{
			get
			{
				return 232;
			}
		}

		// methods
		public virtual void SetDefaultValues()
		{
			// Every assignment goes through its setter, so each one raises PropertyChanged while
			// notifications are on. The signal generator is reset and then given ID 1, and
			// LocationID is reset in place rather than replaced.
			Gain = 0.000m;
			ID = 0;
			ChannelName = "";
			ChannelSecondaryName = "";
			Mute = 0;
			GainMin = -65.000m;
			GainMax = 20;
			ModelID = 0;
			SignalGenerator.SetDefaultValues();
			SignalGenerator.ID = 1;
			LocationID.SetDefaultValues();
		}
		public void SetValues(CHuddleLineInput huddlelineinput)
		{
			// Scalar values pass through the setters, so a source value outside this type's limits
			// is clamped or dropped. The signal generator and both location objects are replaced
			// with new objects built by their copy constructors rather than shared with the
			// source.
			Gain = huddlelineinput.Gain;
			ID = huddlelineinput.ID;
			ChannelName = huddlelineinput.ChannelName;
			ChannelSecondaryName = huddlelineinput.ChannelSecondaryName;
			Mute = huddlelineinput.Mute;
			GainMin = huddlelineinput.GainMin;
			GainMax = huddlelineinput.GainMax;
			ModelID = huddlelineinput.ModelID;
			SignalGenerator = new CSignalGenerator(huddlelineinput.SignalGenerator);
			LocationID = new CLocationID(huddlelineinput.LocationID);
			RoomLocationID = new CLocationID(huddlelineinput.RoomLocationID);
		}
		public override bool Equals(object other)
		{
			// Compares the raw stored fields plus the signal generator and LocationID;
			// RoomLocationID, group settings, edit mode and meters take no part.
			return (other is CHuddleLineInput &&
					_HuddleLineInput.Gain == ((CHuddleLineInput)other)._HuddleLineInput.Gain &&
					_HuddleLineInput.ID == ((CHuddleLineInput)other)._HuddleLineInput.ID &&
					_HuddleLineInput.ChannelName == ((CHuddleLineInput)other)._HuddleLineInput.ChannelName &&
					_HuddleLineInput.ChannelSecondaryName == ((CHuddleLineInput)other)._HuddleLineInput.ChannelSecondaryName &&
					_HuddleLineInput.Mute == ((CHuddleLineInput)other)._HuddleLineInput.Mute &&
					_HuddleLineInput.GainMin == ((CHuddleLineInput)other)._HuddleLineInput.GainMin &&
					_HuddleLineInput.GainMax == ((CHuddleLineInput)other)._HuddleLineInput.GainMax &&
					_HuddleLineInput.ModelID == ((CHuddleLineInput)other)._HuddleLineInput.ModelID &&
					_SignalGenerator.Equals(((CHuddleLineInput)other)._SignalGenerator) &&
					_LocationID.Equals(((CHuddleLineInput)other)._LocationID)
			);
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		public virtual bool IsValid()
		{
			return (IsValidGain(_HuddleLineInput.Gain) ||
					IsValidID(_HuddleLineInput.ID) ||
					IsValidChannelName(_HuddleLineInput.ChannelName) ||
					IsValidChannelSecondaryName(_HuddleLineInput.ChannelSecondaryName) ||
					IsValidMute(_HuddleLineInput.Mute) ||
					IsValidGainMin(_HuddleLineInput.GainMin) ||
					IsValidGainMax(_HuddleLineInput.GainMax) ||
					IsValidModelID(_HuddleLineInput.ModelID)
			);
		}
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool result = true;
			// Layout written below, in order: Gain (float in a 16-byte slot), ID (4), ChannelName
			// sub-payload, ChannelSecondaryName sub-payload, Mute (1), GainMin (16-byte slot),
			// GainMax (16-byte slot), ModelID (4), SignalGenerator sub-payload, LocationID
			// sub-payload. SetPayloadData reads the same order, so both must change together.
			C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.HuddleLineInput, 10);
			try
			{
				C1Packet.SPayload payloadChannelName = C1Packet.CreateStringPayload(_HuddleLineInput.ChannelName, 0);
				C1Packet.SPayload payloadChannelSecondaryName = C1Packet.CreateStringPayload(_HuddleLineInput.ChannelSecondaryName, 0);
				C1Packet.SPayload payloadSignalGenerator;
				_SignalGenerator.GetPayloadData(out payloadSignalGenerator);
				C1Packet.SPayload payloadLocationID;
				_LocationID.GetPayloadData(out payloadLocationID);

				UInt32 index = 0;
				// The fixed slots add up to 16+4+1+16+16+4 = 57 bytes; the four nested payload
				// lengths are added on top.
				UInt32 size = 16 + 4 + payloadChannelName.Header.PayloadLength + payloadChannelSecondaryName.Header.PayloadLength + 1 + 16 + 16 + 4 + payloadSignalGenerator.Header.PayloadLength + payloadLocationID.Header.PayloadLength;
				payload.Payload = new byte[size];

				// Gain is narrowed to a 4-byte float placed at the start of its 16-byte slot, and
				// the other 12 bytes stay zero. Values on 0.5 steps, such as -12.5, convert to
				// float exactly.
				BitConverter.GetBytes((float)_HuddleLineInput.Gain).CopyTo(payload.Payload, index);
				index += 16;
				BitConverter.GetBytes(_HuddleLineInput.ID).CopyTo(payload.Payload, index);
				index += 4;
				C1Packet.PayloadToByteArray(payloadChannelName).CopyTo(payload.Payload, index);
				index += payloadChannelName.Header.PayloadLength;
				C1Packet.PayloadToByteArray(payloadChannelSecondaryName).CopyTo(payload.Payload, index);
				index += payloadChannelSecondaryName.Header.PayloadLength;
				// Mute takes a single byte, and the index is advanced in the same statement.
				payload.Payload[index++] = _HuddleLineInput.Mute;
				BitConverter.GetBytes((float)_HuddleLineInput.GainMin).CopyTo(payload.Payload, index);
				index += 16;
				BitConverter.GetBytes((float)_HuddleLineInput.GainMax).CopyTo(payload.Payload, index);
				index += 16;
				BitConverter.GetBytes(_HuddleLineInput.ModelID).CopyTo(payload.Payload, index);
				index += 4;
				C1Packet.PayloadToByteArray(payloadSignalGenerator).CopyTo(payload.Payload, index);
				index += payloadSignalGenerator.Header.PayloadLength;
				C1Packet.PayloadToByteArray(payloadLocationID).CopyTo(payload.Payload, index);
				index += payloadLocationID.Header.PayloadLength;

				// Don't forget to calculate the length of the payload
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch 
			{
				// Any exception yields false. The payload may already carry its header and a
				// partly filled buffer, so the result must be checked before the payload is used.
				result = false;
			}
			return result;
		}
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool result = true;
			// A payload of another type is rejected without touching any field.
			if(payload.Header.PayloadType == (ushort)Constants.EDataType.HuddleLineInput)
			{
				try
				{
					// Suppressing here silences each setter's event; the flag is restored and one
					// combined event is raised after the last field.
					if (!sendNotifications) _SendNotification = false;
				
					UInt32 index = 0;
					// Reads the float from the first 4 bytes of the 16-byte slot and skips the
					// rest; the value then goes through the Gain setter's clamp and step check.
					Gain = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
					index += 16;
					// With isCopy the identity fields (ID, both names, ModelID, LocationID) are
					// skipped, but their bytes are still stepped over so the remaining fields stay
					// aligned.
					if (!isCopy) ID = BitConverter.ToUInt32(payload.Payload, (int)index);
					index += 4;
					// ByteArrayToPayload advances index past the sub-payload by ref, which is why
					// no explicit index step follows the two name reads.
					C1Packet.SPayload payloadChannelName = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					if (!isCopy) ChannelName = System.Text.Encoding.UTF8.GetString(payloadChannelName.Payload);
					C1Packet.SPayload payloadChannelSecondaryName = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					if (!isCopy) ChannelSecondaryName = System.Text.Encoding.UTF8.GetString(payloadChannelSecondaryName.Payload);
					Mute = payload.Payload[index++];
					GainMin = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
					index += 16;
					GainMax = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
					index += 16;
					if (!isCopy) ModelID = BitConverter.ToUInt32(payload.Payload, (int)index);
					index += 4;
					C1Packet.SPayload payloadSignalGenerator = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					// The signal generator receives the caller's isCopy and notification flags
					// unchanged.
					SignalGenerator.SetPayloadData(payloadSignalGenerator, isCopy, sendNotifications);
					C1Packet.SPayload payloadLocationID = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					if (!isCopy) LocationID.SetPayloadData(payloadLocationID, isCopy, sendNotifications);

					// The single 'HuddleLineInput' event makes CHuddleLineInput_PropertyChanged
					// send Gain, GainMin, GainMax and Mute together when command sending is
					// active.
					if (!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("HuddleLineInput");
					}
				}
				catch
				{
					result = false;
				}
			}
			else
			{
				result = false;
			}
			return result;
		}

		/// <summary>
		/// The stack address is the same as LocationID, so this just forwards.
		/// </summary>
		public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
		/// <summary>Gives the channel its room address below the configuration's nodes.</summary>
		public void SetRoomLocationNodes(CIDNode[] nodes, bool addNode = true) { if (addNode) { RoomLocationID = RoomObjectTree.RoomAddress(nodes, DataType, ID); } }
		/// <summary>
		/// Appends this channel's node to the parent path, stores the result as LocationID, then
		/// hands that path down to the signal generator. Example: a parent path of 2 nodes yields a
		/// 3-node LocationID whose last node carries this ID and the HuddleLineInput type.
		/// </summary>
		public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
		{
			// add ourselves to the idnodestack
			if (addNode)
			{
				// create our node
				CIDNode thisNode = new CIDNode();
				// Uses the current ID, so ID must be set before the location nodes are assigned.
				thisNode.ObjectID = ID;
				thisNode.Type = (uint)Constants.EDataType.HuddleLineInput;
				// create enlarged array
				CIDNode[] idnodes = new CIDNode[nodes.Length + 1];
				for (int i = 0; i < nodes.Length; i++)
				{
					idnodes[i] = nodes[i];
				}
				// put our nodeid on the end of the array
				idnodes[idnodes.Length - 1] = thisNode;
				// set our location id
				LocationID.VersionNumber = 1;
				LocationID.IDNode = idnodes;
				// update total size for this id
				C1Packet.SPayload payload;
				LocationID.GetPayloadData(out payload);
				// TotalSize comes from a freshly serialized LocationID, so it must follow the
				// replacement of IDNode.
				LocationID.TotalSize = payload.Header.PayloadLength;
			}
			// Runs even when addNode is false, passing the existing LocationID path so that the
			// signal generator's address stays derived from this channel's.
			SignalGenerator.SetLocationNodes(LocationID.IDNode, true);
		}

		/// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
		public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
		public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
		public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
		/// <summary>
		/// Matches by prefix. With LocationID [A,B], a request for [A,B] returns this, [A,B,C] goes
		/// to GetLocalObjectFromChild, and [A] or [A,X] returns null.
		/// </summary>
		public virtual object GetLocalObject(CLocationID locationid)
		{
			// Its room address names this channel too.
			if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { return this; }
			object result = null;
			CLocationID ourlocationid = LocationID;
			// is this object the node we are trying to find, or is the node one of our children, or is it unrelated?
			if (ourlocationid.IDNode.Length <= locationid.IDNode.Length)
			{
				// so far so good, let's loop through our IDs to see if we're dealing with an ancestor of whatever the locationid is that is being passed in
				bool match = true;
				// The requested path is at least as long as ours here, so indexing it with our
				// indices cannot run past its end.
				for (UInt16 i = 0; i < ourlocationid.IDNode.Length; i++)
				{
					if (!ourlocationid.IDNode[i].Equals(locationid.IDNode[i]))
					{
						match = false;
						break;
					}
				}
				if(match)
				{
					// if locationid is a child of this object, then send it to GetLocalObjectFromChild
					if (locationid.IDNode.Length > ourlocationid.IDNode.Length)
					{
						result = GetLocalObjectFromChild(locationid);
					}
					// if locationid is the same as this object, then return it
					else
					{
						result = this;
					}
				}
			}
			return result;
		}
		public virtual bool SetLocalObject(CLocationID locationid, object obj)
		{
			// A request by room address is rewritten to LocationID, so the prefix logic below
			// treats it as an exact match for this channel.
			if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { locationid = LocationID; }
			bool result = false;
			CLocationID ourlocationid = LocationID;
			// is this object the node we are trying to find, or is the node one of our children, or is it unrelated?
			if (ourlocationid.IDNode.Length <= locationid.IDNode.Length)
			{
				// so far so good, let's loop through our IDs to see if we're dealing with an ancestor of whatever the locationid is that is being passed in
				bool match = true;
				for (UInt16 i = 0; i < ourlocationid.IDNode.Length; i++)
				{
					if (!ourlocationid.IDNode[i].Equals(locationid.IDNode[i]))
					{
						match = false;
						break;
					}
				}
				if(match)
				{
					// if locationid is a child of this object, then send it to SetLocalObjectToChild
					if (locationid.IDNode.Length > ourlocationid.IDNode.Length)
					{
						result = SetLocalObjectToChild(locationid, obj);
					}
					// if locationid is the same as this object, then take over its values
					else if (obj is CHuddleLineInput)
					{
						// SetValues also copies ID, LocationID and RoomLocationID from obj, so the
						// channel takes on the source's addresses. Any other object type at this
						// exact address yields false.
						SetValues((CHuddleLineInput)obj);
						result = true;
					}
				}
			}
			return result;
		}
		public virtual object GetValue(CLocationID locationid, UInt32 propertyid)
		{
			object result = null;
			// dynamic lets the child's own GetValue be called without a shared interface type.
			dynamic localobject = GetLocalObject(locationid);
			if (localobject != null)
			{
				if (localobject is CHuddleLineInput)
				{
					switch (propertyid)
					{
						// The cases mirror the *_PropertyID values; an unknown property ID leaves
						// result null.
						case 2: result = Gain; break;
						case 154: result = ID; break;
						case 195: result = ChannelName; break;
						case 196: result = ChannelSecondaryName; break;
						case 197: result = Mute; break;
						case 198: result = GainMin; break;
						case 199: result = GainMax; break;
						case 232: result = ModelID; break;
					}
				}
				else
				{
					result = localobject.GetValue(locationid, propertyid);
				}
			}
			return result;
		}
		public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
		public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
		public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, object value)
		{
			bool result = false;
			// Same resolution as GetValue: this channel handles the property itself, and other
			// resolved objects get the call forwarded.
			dynamic localobject = GetLocalObject(locationid);
			if (localobject != null)
			{
				if (localobject is CHuddleLineInput)
				{
					switch (propertyid)
					{
						// Convert failures throw out of this method. Converted values still pass
						// through the setters, so out-of-range values are clamped or dropped.
						case 2:	Gain = Convert.ToDecimal(value); break;
						case 154:	ID = Convert.ToUInt32(value); break;
						case 195:	ChannelName = Convert.ToString(value); break;
						case 196:	ChannelSecondaryName = Convert.ToString(value); break;
						case 197:	Mute = Convert.ToByte(value); break;
						case 198:	GainMin = Convert.ToDecimal(value); break;
						case 199:	GainMax = Convert.ToDecimal(value); break;
						case 232:	ModelID = Convert.ToUInt32(value); break;
					}
					// Set to true once the target is this channel, even when the property ID
					// matched no case or the setter rejected the value.
					result = true;
				}
				else
				{
					result = localobject.SetValue(locationid, propertyid, value);
				}
			}
			return result;
		}

		public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
		{
			bool result = true;
			try
			{
				// The element name is 'HuddleLineInput', or e.g. 'Input1_HuddleLineInput' when a
				// name is given.
				XElement objectNode = new XElement(name == "" ? "HuddleLineInput" : name + "_HuddleLineInput");
				objectNode.SetAttributeValue("XmlArrayIndex", index);
				objectNode.SetAttributeValue("Gain", _HuddleLineInput.Gain);
				objectNode.SetAttributeValue("ID", _HuddleLineInput.ID);
				objectNode.SetAttributeValue("ChannelName", _HuddleLineInput.ChannelName);
				objectNode.SetAttributeValue("ChannelSecondaryName", _HuddleLineInput.ChannelSecondaryName);
				objectNode.SetAttributeValue("Mute", _HuddleLineInput.Mute);
				objectNode.SetAttributeValue("GainMin", _HuddleLineInput.GainMin);
				objectNode.SetAttributeValue("GainMax", _HuddleLineInput.GainMax);
				objectNode.SetAttributeValue("ModelID", _HuddleLineInput.ModelID);
				// Attributes kept aside by FromXml are written back here so they survive a load
				// and save.
				foreach (XAttribute attrib in _UnknownAttributes)
				{
					objectNode.SetAttributeValue(attrib.Name, attrib.Value);
				}
				result = SignalGenerator.ToXml(ref objectNode, "SignalGenerator");
				if (!result) return result;
				result = LocationID.ToXml(ref objectNode, "LocationID");
				// &= lets both LocationID and RoomLocationID be written before the combined result
				// is checked.
				result &= RoomLocationID.ToXml(ref objectNode, "RoomLocationID");
				if (!result) return result;
				foreach (XElement node in _UnknownNodes)
				{
					objectNode.Add(node);
				}
				// objectNode joins rootNode only after every part succeeded, so a failure leaves
				// rootNode unchanged.
				rootNode.Add(objectNode);
			}
			catch
			{
				result = false;
			}
			return result;
		}
		public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
		{
			bool result = true;
			// Each load replaces the preserved unknown XML rather than adding to it.
			_UnknownAttributes.Clear();
			_UnknownNodes.Clear();
			if (!sendNotifications) 
			{
				_SendNotification = false;
			}
			foreach (XAttribute attrib in rootNode.Attributes())
			{
				switch (attrib.Name.LocalName)
				{
					// Decimals are parsed with en-US so a '.' separator reads correctly whatever
					// the machine's culture; integer attributes use the current culture.
					case "Gain": Gain = Convert.ToDecimal(attrib.Value, new CultureInfo("en-US")); break;
					// With isCopy, the identity values (ID, names, ModelID) keep their current
					// values.
					case "ID": if (!isCopy) ID = Convert.ToUInt32(attrib.Value); break;
					case "ChannelName": if (!isCopy) ChannelName = Convert.ToString(attrib.Value); break;
					case "ChannelSecondaryName": if (!isCopy) ChannelSecondaryName = Convert.ToString(attrib.Value); break;
					case "Mute": Mute = Convert.ToByte(attrib.Value); break;
					case "GainMin": GainMin = Convert.ToDecimal(attrib.Value, new CultureInfo("en-US")); break;
					case "GainMax": GainMax = Convert.ToDecimal(attrib.Value, new CultureInfo("en-US")); break;
					case "ModelID": if (!isCopy) ModelID = Convert.ToUInt32(attrib.Value); break;
					case "XmlArrayIndex":
						Convert.ToUInt32(attrib.Value);
						break;
					default:
						_UnknownAttributes.Add(attrib);
						break;
				}
			}
			foreach (XElement node in rootNode.Nodes())
			{
				switch (node.Name.LocalName)
				{
					case "SignalGenerator":
					case "SignalGenerator_SignalGenerator":
						// Nested objects are loaded with isCopy false and notifications on,
						// whatever the caller passed.
						result = SignalGenerator.FromXml(node, "", false, true);
						if (!result) return result;
						break;
					// The room address is recognized only under this element name.
					case "RoomLocationID_LocationID":
						result = RoomLocationID.FromXml(node, "", false, true);
						if (!result) return result;
						break;
					case "LocationID":
					case "LocationID_LocationID":
						result = LocationID.FromXml(node, "", false, true);
						if (!result) return result;
						break;
					default:
						_UnknownNodes.Add(node);
						break;
				}
			}
			if (!sendNotifications)
			{
				_SendNotification = true;
				OnPropertyChanged("HuddleLineInput");
			}
			return result;
		}
		/// <summary>
		/// Drops preserved unknown XML here and in both nested objects, so the next ToXml writes
		/// only known data.
		/// </summary>
		public virtual void ClearExtraNodes()
		{
			_UnknownNodes.Clear();
			_UnknownAttributes.Clear();
			SignalGenerator.ClearExtraNodes();
			LocationID.ClearExtraNodes();
		}
		/// <summary>
		/// Sets the notification gate here and on the signal generator and LocationID;
		/// RoomLocationID is not included.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
			_SignalGenerator.SetSendNotification(send);
			_LocationID.SetSendNotification(send);
		}

		// validation methods
		protected bool IsValidGain(decimal gain)
		{
			bool result = true;
			// Values are scaled by 1000 and converted to long, so the range and step checks use
			// whole thousandths. Example: -12.5 gives -12500, which is in range and divisible by
			// 500, so it passes; -12.3 gives -12300 with remainder -300, so it fails. The max
			// value itself is exempt from the step check.
			if ((Convert.ToInt64(gain * 1000) < Convert.ToInt64(Gain_Min * 1000)) || (Convert.ToInt64(gain * 1000) > Convert.ToInt64(Gain_Max * 1000)))
			{
				result = false;
			}
			else if ((Convert.ToInt64(gain * 1000) % Convert.ToInt64(Gain_Increment * 1000) != 0) && (gain != Gain_Max))
			{
				result = false;
			}
			return result;
		}
		protected bool IsValidID(UInt32 id)
		{
			bool result = true;
			// With ID_Increment 1 the step test never fails, and the range covers all uint values.
			if (id < ID_Min || id > ID_Max)
			{
				result = false;
			}
			else if ((id % ID_Increment != 0) && (id != ID_Max))
			{
				result = false;
			}
			return result;
		}
		protected bool IsValidChannelName(string channelname)
		{
			bool result = true;
			// Null is rejected before Length is read.
			if (channelname == null || channelname.Length < ChannelName_Min || channelname.Length > ChannelName_Max)
			{
				result = false;
			}
			return result;
		}
		protected bool IsValidChannelSecondaryName(string channelsecondaryname)
		{
			bool result = true;
			if (channelsecondaryname == null || channelsecondaryname.Length < ChannelSecondaryName_Min || channelsecondaryname.Length > ChannelSecondaryName_Max)
			{
				result = false;
			}
			return result;
		}
		protected bool IsValidMute(byte mute)
		{
			bool result = true;
			if (mute < Mute_Min || mute > Mute_Max)
			{
				result = false;
			}
			else if ((mute % Mute_Increment != 0) && (mute != Mute_Max))
			{
				result = false;
			}
			return result;
		}
		protected bool IsValidGainMin(decimal gainmin)
		{
			bool result = true;
			// Same thousandths scheme as IsValidGain, checked against GainMin's own limits.
			if ((Convert.ToInt64(gainmin * 1000) < Convert.ToInt64(GainMin_Min * 1000)) || (Convert.ToInt64(gainmin * 1000) > Convert.ToInt64(GainMin_Max * 1000)))
			{
				result = false;
			}
			else if ((Convert.ToInt64(gainmin * 1000) % Convert.ToInt64(GainMin_Increment * 1000) != 0) && (gainmin != GainMin_Max))
			{
				result = false;
			}
			return result;
		}
		protected bool IsValidGainMax(decimal gainmax)
		{
			bool result = true;
			if ((Convert.ToInt64(gainmax * 1000) < Convert.ToInt64(GainMax_Min * 1000)) || (Convert.ToInt64(gainmax * 1000) > Convert.ToInt64(GainMax_Max * 1000)))
			{
				result = false;
			}
			else if ((Convert.ToInt64(gainmax * 1000) % Convert.ToInt64(GainMax_Increment * 1000) != 0) && (gainmax != GainMax_Max))
			{
				result = false;
			}
			return result;
		}
		protected bool IsValidModelID(UInt32 modelid)
		{
			bool result = true;
			// Only the upper bound can reject a value here, since the step is 1 and the minimum is
			// 0.
			if (modelid < ModelID_Min || modelid > ModelID_Max)
			{
				result = false;
			}
			else if ((modelid % ModelID_Increment != 0) && (modelid != ModelID_Max))
			{
				result = false;
			}
			return result;
		}

		public bool SignalGeneratorEquals(CSignalGenerator other)
		{
			// Compares only the signal generator, using its Equals.
			return _SignalGenerator.Equals(other);
		}
		public bool LocationIDEquals(CLocationID other)
		{
			return _LocationID.Equals(other);
		}

		// internal helping methods
		protected virtual object GetLocalObjectFromChild(CLocationID locationid)
		{
			object result = null;
			// The signal generator is the only child searched; null from it means no match.
			if (result == null) result = _SignalGenerator.GetLocalObject(locationid);
			return result;
		}
		protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
		{
			bool result = false;
			if (!result) result = _SignalGenerator.SetLocalObject(locationid, obj);
			return result;
		}

		// INotifyPropertyChanged
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// Requires both a subscriber and an open gate; suppressed events are not queued.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		public override string ToString()
		{
			// The label is the name followed by the LocationID path. For example, name 'Mic' with
			// nodes (3,10) and (1,20) gives 'Mic ( 3|10 1|20 )'. An empty name falls back to the
			// type's default ToString.
			string label = ChannelName;
			if (label == String.Empty)
				label = base.ToString();
			else
			{
				label = label + " ( ";
				for (int i = 0; i < LocationID.IDNode.Length; i++)
				{
					label = label + $"{LocationID.IDNode[i].ObjectID}|{LocationID.IDNode[i].Type} ";
				}
				label = label + ")";
			}
			
			return label;
		}

		public CHuddleLineInput(XElement huddleLineInputElement)
		{
			// Does not chain to the parameterless constructor, so SetDefaultValues does not run.
			// Every value comes from the object SerializeHelper builds from the element and its
			// 'ObjectType' attribute, which Serialize writes.
			SetValues((CHuddleLineInput)SerializeHelper.XElementToChannelHelper(huddleLineInputElement, (string)huddleLineInputElement.Attribute("ObjectType")));
			ExtInitializer();
		}

		protected virtual void ExtInitializer()
		{
			// Subscribing to its own PropertyChanged is what turns property changes into commands.
			// Each call adds another handler and another pair of meters, so this runs once per
			// instance.
			this.PropertyChanged += new PropertyChangedEventHandler(CHuddleLineInput_PropertyChanged);
			this.AllowSendingCommands = true;
			this.GroupName = String.Empty;
			// In the constructors CommandConsumer has not been set yet, so the meter manager
			// passed here is null; the CommandConsumer setter later supplies MeterConsumer.
			PostGainMeter = new CMeter(LocationID, EMeterType.PostGain, MeterManager)
			{
				Level = -99,
			};
			PostGainMeter.PropertyChanged += new PropertyChangedEventHandler(PostGainMeter_PropertyChanged);

			AudioPresence = new CAudioPresence(LocationID, MeterManager)
			{
				PresenceValue = 0,
			};
			AudioPresence.PropertyChanged += new PropertyChangedEventHandler(AudioPresence_PropertyChanged);
		}

		private void AudioPresence_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Re-raised under a name that has no case in CHuddleLineInput_PropertyChanged, so
			// presence updates reach listeners without producing commands.
			if (e.PropertyName == "PresenceValue")
			{
				OnPropertyChanged("AudioPresenceValue");
			}
		}

		private void PostGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "Level")
			{
				// Same re-raise for the meter level; it produces no command either.
				OnPropertyChanged("PostGainMeterLevel");
			}
		}

		private void CHuddleLineInput_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// since we don't want to use the INotifyPropertyChanged in the generated PropetyChanged event,
			// we get to figure out what changed in  here and send out the command out accordingly.
			if (AllowSendingCommands)
				if (EditMode == EEditMode.Runtime || EditMode == EEditMode.MacroRecord)
				{
					// Commands go out only when sending is allowed, the edit mode is Runtime or
					// MacroRecord, and a consumer is attached.
					if (CommandConsumer != null)
					{
						// get the sender
						CHuddleLineInput channel = sender as CHuddleLineInput;
						// The sender is this channel for events raised through OnPropertyChanged,
						// so the values read from channel are this instance's.
						if(channel != null)
						{
							// create some iRcommands
							IRCommand ircommand = null;

							// Only gain and mute properties produce commands; changes to ID, the
							// names and ModelID stay local.
							switch (e.PropertyName)
							{
								case "Gain":
									ircommand = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, channel.LocationID, Gain_PropertyID, Constants.EDataType.Decimal, channel.Gain);
									CommandConsumer.SendCommand(ircommand);
									break;
								case "GainMin":
									ircommand = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, channel.LocationID, GainMin_PropertyID, Constants.EDataType.Decimal, channel.GainMin);
									CommandConsumer.SendCommand(ircommand);
									break;
								case "GainMax":
									ircommand = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, channel.LocationID, GainMax_PropertyID, Constants.EDataType.Decimal, channel.GainMax);
									CommandConsumer.SendCommand(ircommand);
									break;
								case "Mute":
									ircommand = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, channel.LocationID, Mute_PropertyID, Constants.EDataType.UInt_8, channel.Mute);
									CommandConsumer.SendCommand(ircommand);
									break;
								case "HuddleLineInput":
									// The batch event from a bulk load sends all four runtime
									// values, each with its property ID and data type.
									ircommand = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, channel.LocationID, Gain_PropertyID, Constants.EDataType.Decimal, channel.Gain);
									CommandConsumer.SendCommand(ircommand);
									ircommand = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, channel.LocationID, GainMin_PropertyID, Constants.EDataType.Decimal, channel.GainMin);
									CommandConsumer.SendCommand(ircommand);
									ircommand = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, channel.LocationID, GainMax_PropertyID, Constants.EDataType.Decimal, channel.GainMax);
									CommandConsumer.SendCommand(ircommand);
									ircommand = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, channel.LocationID, Mute_PropertyID, Constants.EDataType.UInt_8, channel.Mute);
									CommandConsumer.SendCommand(ircommand);
									break;
							} // end switch
						} // end if
					}
				}
		}
		public CMeter PostGainMeter { get; private set; }
		public bool MetersEnable
		{
			set
			{
				if (MeterManager != null)
				{
					// A new meter carrying only PostGainMeter's LocationID and type is passed as
					// the add/remove key. PostGainMeter is created by ExtInitializer, which the
					// parameterless constructor does not run.
					CMeter[] meters = new CMeter[1];
					meters[0] = new CMeter()
					{
						LocationID = PostGainMeter.LocationID,
						MeterType = PostGainMeter.MeterType
					};
					// add meters or remove meters from the metermanager
					if (value)
					{
						MeterManager.AddMeters(meters);
					}
					else
					{
						MeterManager.RemoveMeters(meters);
					}
				}
			}
		}
		public CAudioPresence AudioPresence { get; private set; }
		public IMeterManagerExt MeterManager
		{
			get
			{
				// No consumer means no meter manager, which makes MetersEnable a no-op.
				if (CommandConsumer != null)
				{
					return CommandConsumer.MeterMgr;
				}
				else
				{
					return null;
				}
			}
		}

		#region IChannel Members

		public virtual ERoutableType RoutableType
		{
			get { return ERoutableType.HuddleLineInput; }
		}
		#endregion
		#region IBaseObj Members

		public EEditMode EditMode
		{
			get
			{
				return _editMode;
			}
			set
			{
				// Pushed to the current signal generator at set time only; a generator assigned
				// later through SetValues does not receive it from here. The four setters below
				// work the same way.
				_editMode = value;
				SignalGenerator.EditMode = _editMode;
			}
		}

		public bool CanEditRuntime
		{
			get
			{
				return _canEditRuntime;
			}
			set
			{
				_canEditRuntime = value;
				SignalGenerator.CanEditRuntime = _canEditRuntime;
			}
		}

		public bool AllowSendingCommands
		{
			get
			{
				return _allowSendingCommands;
			}
			set
			{
				_allowSendingCommands = value;
				SignalGenerator.AllowSendingCommands = _allowSendingCommands;
			}
		}

		public string GroupName
		{
			get
			{
				return _groupName;
			}
			set
			{
				_groupName = value;
				SignalGenerator.GroupName = _groupName;
			}
		}

		public UInt32 GroupID
		{
			get
			{
				return _groupID;
			}
			set
			{
				_groupID = value;
				SignalGenerator.GroupID = _groupID;
			}
		}

		public ICommandConsumer CommandConsumer
		{
			get
			{
				return _commandConsumer;
			}
			set
			{
				// Setting a consumer also points both meters at its meter manager; setting null
				// leaves their previous consumer in place.
				_commandConsumer = value;
				SignalGenerator.CommandConsumer = value;
				// meters must be set
				if (_commandConsumer != null)
				{
					if (PostGainMeter != null) PostGainMeter.MeterConsumer = value.MeterMgr;
					if (AudioPresence != null) AudioPresence.MeterConsumer = value.MeterMgr;
				}
			}
		}

		#endregion 

		#region IClipboard Members

		protected string ClipboardFormatString
		{
			// E.g. 'Utah_CHuddleLineInput_v1' once SetLocationNodes has set version 1; a subclass
			// puts its own type name here.
			get { return "Utah_" + this.GetType().Name + "_v" + LocationID.VersionNumber.ToString(); }
		}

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
			// Everything else, including ID, ChannelSecondaryName and LocationID, returns to its
			// default.
			string chan_name = this.ChannelName;
			this.SetDefaultValues();
			this.ChannelName = chan_name;
		}

		public void PasteFromClipboard()
		{
		}
		#endregion

		#region Gui interaction functions

		public void SetAudioPresence(CAudioPresence audioPresence)
		{
			// Only the value is copied, into the existing AudioPresence object, so its handler
			// subscription stays in place.
			AudioPresence.PresenceValue = audioPresence.PresenceValue;
		}
		public void SetGatePresence(CGatePresence gatePresence)
		{
		}
		public void SetMeter(CMeter meter)
		{
			// Only PostGain meters are applied; other meter types are ignored.
			switch (meter.MeterType)
			{
				case EMeterType.PostGain:
					PostGainMeter.Level = meter.Level;
					break;
			}
		}

		#region IDisposable Members

		public virtual void Dispose()
		{
			// Removing a newly built delegate works because delegates compare by target and
			// method. All three removals need ExtInitializer to have run; otherwise the meters are
			// null.
			this.PropertyChanged -= new PropertyChangedEventHandler(CHuddleLineInput_PropertyChanged);
			PostGainMeter.PropertyChanged -= new PropertyChangedEventHandler(PostGainMeter_PropertyChanged);
			AudioPresence.PropertyChanged -= new PropertyChangedEventHandler(AudioPresence_PropertyChanged);
		}
		#endregion
		#endregion

		#region Properties

		public virtual Constants.EDataType DataType
		{
			// This is used for runtime value get and set requests as the type that identifies the payload (furtherly used in the resultant IR command) for the value.
			// Both updates as well as requests for data require the payload type to search the associated exposed runtime property value.
			get
			{
				return Constants.EDataType.HuddleLineInput;
			}
		}

		/// <summary>
		/// This property is used only to send the final Payload through the Network. 
		/// </summary>
		public C1Packet.SPayload Payload
		{
			get
			{
				// Each read serializes afresh, and the success flag from GetPayloadData is
				// dropped.
				C1Packet.SPayload localPayload;
				this.GetPayloadData(out localPayload);
				return localPayload;
			}

			set
			{
				// The setter discards SetPayloadData's result, so a payload of the wrong type is
				// ignored without notice.
				this.SetPayloadData(value);
			}
		}
		#endregion

		#region IProjectItem Members
		public virtual XElement Serialize()
		{
			// The 'ObjectType' attribute is what the XElement constructor reads back to rebuild
			// this type.
			XElement returnValue = new XElement("RmRObj", new XAttribute("RmRType", "CHuddleLineInput"), new XAttribute("ObjectType", "DmsProtocol_V1.CHuddleLineInput"));
			returnValue.Add(SerializeHelper.ClrObjToXElementHelper(this));
			return returnValue;
		}

		#endregion

		#region SERIALIZE COPY/PASTE
		public bool SetPayloadData(C1Packet.SPayload payload, bool isCopy)
		{
			// The two-argument form keeps notifications on.
			return SetPayloadData(payload, isCopy, true);
		}

		#endregion  //copypaste
	}
}
