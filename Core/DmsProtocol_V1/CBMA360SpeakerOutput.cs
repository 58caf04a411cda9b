/*
 * Holds the state of one loudspeaker output channel: gain, polarity, mute, gain limits, names,
 * IDs, a location address and four CFilter children. Every scalar property setter clamps to the
 * static limits, drops values that fail its IsValid check, and then raises PropertyChanged unless
 * _SendNotification is off. That event is what the other part of the class turns into device
 * commands. The object round-trips through a binary payload of type 0x04a1 (GetPayloadData and
 * SetPayloadData must keep the same field order) and through XML, which also keeps unknown
 * attributes and nodes. Address lookups and property-ID reads and writes resolve against this
 * output first and otherwise walk down into the four filters.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using System.Text;
using System.Runtime.InteropServices;
namespace DmsProtocol_V1
{
	[DisplayName("CT2SpeakerOutput")]
	[RmrTypeMap(typeof(CBMA360SpeakerOutput))]
	public partial class CBMA360SpeakerOutput : IRRoomRObj, IRChannel, INotifyPropertyChanged, IWPropertyChannel, IRRoutableChannel, IRBaseObj, IDisposable, IHaveFilters
	{
		/// <summary>
		/// Holds the scalar values. The payload code writes and reads them field by field in its
		/// own order, and does not marshal the struct as a block.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct SCT2SpeakerOutput
		{
			public decimal Gain;
			public byte Polarity;
			public uint ID;
			public string ChannelName;
			public string ChannelSecondaryName;
			public byte Mute;
			public decimal GainMin;
			public decimal GainMax;
			public uint ModelID;
		}

		/// <summary>
		/// Only the property setters and the payload, XML and equality code touch this struct, so
		/// every value stored has passed a clamp and a validity check.
		/// </summary>
		private SCT2SpeakerOutput _CT2SpeakerOutput;
		private CLocationID _LocationID = new CLocationID();
		/// <summary>
		/// There are always exactly four slots. GetFilter, SetFilter and the loops elsewhere rely
		/// on the indexes 0 to 3.
		/// </summary>
		private CFilter[] _Filter = new CFilter[4];
		private EEditMode _editMode;
		private bool _canEditRuntime;
		private bool _allowSendingCommands;
		private string _groupName;
		private uint _groupID;
		private ICommandConsumer _commandConsumer;
		/// <summary>
		/// These lists hold XML content FromXml did not recognise, so that ToXml can write it back
		/// unchanged.
		/// </summary>
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// While false, OnPropertyChanged raises nothing. That also stops command sending, because
		/// commands are driven by this event.
		/// </summary>
		protected bool _SendNotification = true;

		/// <summary>
		/// The names are set to empty first so that the struct never holds null strings. Filters
		/// are created before SetDefaultValues, which would also create any missing ones.
		/// </summary>
		public CBMA360SpeakerOutput()
		{
			_CT2SpeakerOutput.ChannelName = string.Empty;
			_CT2SpeakerOutput.ChannelSecondaryName = string.Empty;
			_Filter[0] = new CFilter();
			_Filter[1] = new CFilter();
			_Filter[2] = new CFilter();
			_Filter[3] = new CFilter();

			// No handler is subscribed yet, so the events raised while applying defaults go
			// nowhere.
			SetDefaultValues();
		}
		/// <summary>
		/// Starts from defaults and then copies every value. Filters and locations become new
		/// objects, so later edits to the source don't affect this one.
		/// </summary>
		public CBMA360SpeakerOutput(CBMA360SpeakerOutput ct2speakeroutput)
			: this()
		{
			SetValues(ct2speakeroutput);
			ExtInitializer();
		}

		public CBMA360SpeakerOutput(C1Packet.SPayload payload)
			: this()
		{
			SetPayloadData(payload);
			ExtInitializer();
		}
		/// <summary>
		/// Parses a payload from the start of the byte array, then decodes it with notifications
		/// on.
		/// </summary>
		public CBMA360SpeakerOutput(byte[] data)
			: this()
		{
			uint pos = 0;
			C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref pos);
			SetPayloadData(payload);
			ExtInitializer();
		}




		~CBMA360SpeakerOutput()
		{

		}
		[DisplayName("Gain")]
		public decimal Gain
		{
			get { return this._CT2SpeakerOutput.Gain; }

			set
			{
				// An equal value is not stored again, but the change event below still fires.
				// Setting the same gain twice therefore sends the command twice.
				if (value != this._CT2SpeakerOutput.Gain)
				{
					decimal tempValue = value;
					// The value is clamped to -65 to 20 first. For example, 25 becomes 20 and is
					// stored.
					if (tempValue > CBMA360SpeakerOutput.Gain_Max) { tempValue = CBMA360SpeakerOutput.Gain_Max; }
					if (tempValue < CBMA360SpeakerOutput.Gain_Min) { tempValue = CBMA360SpeakerOutput.Gain_Min; }

					// A clamped value that is off the 0.5 step is dropped silently. For example,
					// 1.25 is rejected and the old gain stays.
					if (IsValidGain(tempValue))
						this._CT2SpeakerOutput.Gain = tempValue;
				}
				// The event fires whether or not the value was stored.
				if (_SendNotification)
					OnPropertyChanged("Gain");
			}
		}

		[DisplayName("Polarity")]
		[DisplayType(typeof(EOnOff))]
		[CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Toggleable)]
		public byte Polarity
		{
			get { return this._CT2SpeakerOutput.Polarity; }

			set
			{
				if (value != this._CT2SpeakerOutput.Polarity)
				{
					byte tempValue = value;
					// Out-of-range bytes are clamped to 2, so 5 becomes 2. Every value from 0 to 2
					// passes IsValidPolarity.
					if (tempValue > CBMA360SpeakerOutput.Polarity_Max) { tempValue = CBMA360SpeakerOutput.Polarity_Max; }
					if (tempValue < CBMA360SpeakerOutput.Polarity_Min) { tempValue = CBMA360SpeakerOutput.Polarity_Min; }

					if (IsValidPolarity(tempValue))
						this._CT2SpeakerOutput.Polarity = tempValue;
				}
				if (_SendNotification)
					OnPropertyChanged("Polarity");
			}
		}

		/// <summary>The object's index among its siblings, which is its ID.</summary>
		public uint ObjectIndex { get { return ID; } set { ID = value; } }
		public uint ID
		{
			get { return this._CT2SpeakerOutput.ID; }

			set
			{
				if (value != this._CT2SpeakerOutput.ID)
				{
					uint tempValue = value;
					// Every uint is inside the ID range, so the clamp never changes the value.
					if (tempValue > CBMA360SpeakerOutput.ID_Max) { tempValue = CBMA360SpeakerOutput.ID_Max; }
					if (tempValue < CBMA360SpeakerOutput.ID_Min) { tempValue = CBMA360SpeakerOutput.ID_Min; }

					if (IsValidID(tempValue))
						this._CT2SpeakerOutput.ID = tempValue;
				}
				if (_SendNotification)
					OnPropertyChanged("ID");
			}
		}

		/// <summary>The channel's name as callers read it (IChannel.Name); it is the ChannelName.</summary>
		public string Name { get { return ChannelName; } set { ChannelName = value; OnPropertyChanged("Name"); } }

		public string ChannelName
		{
			get { return this._CT2SpeakerOutput.ChannelName; }

			set
			{
				if (value != this._CT2SpeakerOutput.ChannelName)
				{
					string tempValue = value;

					// There is no clamp for names. Null or a name longer than 64 characters is
					// dropped, and the old name stays.
					if (IsValidChannelName(tempValue))
						this._CT2SpeakerOutput.ChannelName = tempValue;
				}
				if (_SendNotification)
					OnPropertyChanged("ChannelName");
			}
		}

		public string ChannelSecondaryName
		{
			get { return this._CT2SpeakerOutput.ChannelSecondaryName; }

			set
			{
				if (value != this._CT2SpeakerOutput.ChannelSecondaryName)
				{
					string tempValue = value;

					if (IsValidChannelSecondaryName(tempValue))
						this._CT2SpeakerOutput.ChannelSecondaryName = tempValue;
				}
				if (_SendNotification)
					OnPropertyChanged("ChannelSecondaryName");
			}
		}

		[DisplayName("Mute")]
		[DisplayType(typeof(EOnOff))]
		[CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Toggleable)]
		public byte Mute
		{
			get { return this._CT2SpeakerOutput.Mute; }

			set
			{
				if (value != this._CT2SpeakerOutput.Mute)
				{
					byte tempValue = value;
					// As with Polarity, the clamp keeps the value within 0 to 2.
					if (tempValue > CBMA360SpeakerOutput.Mute_Max) { tempValue = CBMA360SpeakerOutput.Mute_Max; }
					if (tempValue < CBMA360SpeakerOutput.Mute_Min) { tempValue = CBMA360SpeakerOutput.Mute_Min; }

					if (IsValidMute(tempValue))
						this._CT2SpeakerOutput.Mute = tempValue;
				}
				if (_SendNotification)
					OnPropertyChanged("Mute");
			}
		}

		[DisplayName("GainMin")]
		public decimal GainMin
		{
			get { return this._CT2SpeakerOutput.GainMin; }

			set
			{
				if (value != this._CT2SpeakerOutput.GainMin)
				{
					decimal tempValue = value;
					// GainMin and GainMax use the same range and 0.5 step as Gain. Nothing here
					// checks that GainMin does not exceed GainMax.
					if (tempValue > CBMA360SpeakerOutput.GainMin_Max) { tempValue = CBMA360SpeakerOutput.GainMin_Max; }
					if (tempValue < CBMA360SpeakerOutput.GainMin_Min) { tempValue = CBMA360SpeakerOutput.GainMin_Min; }

					if (IsValidGainMin(tempValue))
						this._CT2SpeakerOutput.GainMin = tempValue;
				}
				if (_SendNotification)
					OnPropertyChanged("GainMin");
			}
		}

		[DisplayName("GainMax")]
		public decimal GainMax
		{
			get { return this._CT2SpeakerOutput.GainMax; }

			set
			{
				if (value != this._CT2SpeakerOutput.GainMax)
				{
					decimal tempValue = value;
					if (tempValue > CBMA360SpeakerOutput.GainMax_Max) { tempValue = CBMA360SpeakerOutput.GainMax_Max; }
					if (tempValue < CBMA360SpeakerOutput.GainMax_Min) { tempValue = CBMA360SpeakerOutput.GainMax_Min; }

					if (IsValidGainMax(tempValue))
						this._CT2SpeakerOutput.GainMax = tempValue;
				}
				if (_SendNotification)
					OnPropertyChanged("GainMax");
			}
		}

		public uint ModelID
		{
			get { return this._CT2SpeakerOutput.ModelID; }

			set
			{
				if (value != this._CT2SpeakerOutput.ModelID)
				{
					uint tempValue = value;
					// Values above 4000000000 are clamped to that limit.
					if (tempValue > CBMA360SpeakerOutput.ModelID_Max) { tempValue = CBMA360SpeakerOutput.ModelID_Max; }
					if (tempValue < CBMA360SpeakerOutput.ModelID_Min) { tempValue = CBMA360SpeakerOutput.ModelID_Min; }

					if (IsValidModelID(tempValue))
						this._CT2SpeakerOutput.ModelID = tempValue;
				}
				if (_SendNotification)
					OnPropertyChanged("ModelID");
			}
		}

		/// <summary>
		/// The setter replaces null with an empty CLocationID, so lookups can always read IDNode.
		/// </summary>
		private CLocationID _RoomLocationID = new CLocationID();
		/// <summary>
		/// The output's address in the configuration it is placed in (below the configuration's
		/// room address), apart from its LocationID, its address on its unit. The stack address is the LocationID.
		/// </summary>
		public CLocationID RoomLocationID { get { return _RoomLocationID; } set { _RoomLocationID = value ?? new CLocationID(); } }
		private bool _ReferenceUsed;

		/// <summary>True when the output is the echo-cancellation reference of some channel.</summary>
		public bool ReferenceUsed
		{
		    get { return _ReferenceUsed; }
		    // This setter has no equality check and raises the event on every set.
		    set
		    {
		        _ReferenceUsed = value;
		        OnPropertyChanged("ReferenceUsed");
		    }
		}

		/// <summary>
		/// The stack address is another name for LocationID, and both read and write the same
		/// object.
		/// </summary>
		public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
		public CLocationID LocationID
		{
			get { return this._LocationID; }

			set { this._LocationID = value; }
		}

		/// <summary>
		/// The getter returns the live array, so the this.Filter[i] assignments elsewhere replace
		/// slots in place.
		/// </summary>
		public CFilter[] Filter
		{
			get { return this._Filter; }

			set
			{
				// The setter copies into a new four-slot array. A shorter value leaves the
				// remaining slots null, and a longer one makes CopyTo throw.
				this._Filter = new CFilter[this._Filter.Length];
				value.CopyTo(this._Filter, 0);
			}
		}



		/// <summary>
		/// Indexes 0 to 3 return the slot, and any other index returns null.
		/// </summary>
		public CFilter GetFilter(uint index)
		{
			CFilter retVal = null;
			if (index >= 0 && index < 4)
				retVal = this._Filter[index];
			return retVal;
		}

		/// <summary>
		/// Indexes 0 to 3 replace the slot and return true. Other indexes change nothing and return
		/// false. The Filters collection is not updated.
		/// </summary>
		public bool SetFilter(uint index, CFilter filter)
		{
			bool retVal = false;
			if (index >= 0 && index < 4)
			{
				this._Filter[index] = filter;
				retVal = true;
			}
			return retVal;
		}
		#region "static property help functions"
		/// <summary>
		/// Limits are written as thousandths, so 20000/1000 is 20 and -65000/1000 is -65, with a
		/// step of 0.5. The _PropertyID values are the same numbers GetValue, SetValue and the
		/// command code use.
		/// </summary>
		public static decimal Gain_Max { get { return (decimal)20000 / 1000; } }
		public static decimal Gain_Min { get { return (decimal)-65000 / 1000; } }
		public static decimal Gain_Default { get { return (decimal)0 / 1000; } }
		public static decimal Gain_Increment { get { return (decimal)500 / 1000; } }
		public static byte Gain_Precision { get { return 2; } }
		public static bool Gain_ReadOnly { get { return false; } }
		public static uint Gain_ArrayCount { get { return 0; } }
		public static string Gain_Description { get { return "Gain will control the volume level of the audio within the object."; } }
		public static uint Gain_PropertyID { get { return 2; } }

		/// <summary>
		/// Polarity and Mute accept 0 to 2, and the description text gives 2 as a command-only
		/// toggle.
		/// </summary>
		public static byte Polarity_Max { get { return 2; } }
		public static byte Polarity_Min { get { return 0; } }
		public static byte Polarity_Default { get { return 0; } }
		public static byte Polarity_Increment { get { return 1; } }
		public static byte Polarity_Precision { get { return 1; } }
		public static bool Polarity_ReadOnly { get { return false; } }
		public static uint Polarity_ArrayCount { get { return 0; } }
		public static string Polarity_Description { get { return "Polarity changes the audio signal polarity. 0 = normal, 1 = reverse, 2 = toggle (used in commands only)."; } }
		public static uint PolarityPropertyID { get { return Polarity_PropertyID; } }
		public static uint Polarity_PropertyID { get { return 95; } }

		/// <summary>
		/// The ID range is the whole uint range.
		/// </summary>
		public static uint ID_Max { get { return uint.MaxValue; } }
		public static uint ID_Min { get { return 0; } }
		public static uint ID_Default { get { return 0; } }
		public static uint ID_Increment { get { return 1; } }
		public static byte ID_Precision { get { return 1; } }
		public static bool ID_ReadOnly { get { return false; } }
		public static uint ID_ArrayCount { get { return 0; } }
		public static string ID_Description { get { return "ID is a value that will uniquely identify an object."; } }
		public static uint ID_PropertyID { get { return 154; } }

		/// <summary>
		/// For the names, Max is a length limit of 64 characters rather than a value limit.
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

		public static byte Mute_Max { get { return 2; } }
		public static byte Mute_Min { get { return 0; } }
		public static byte Mute_Default { get { return 0; } }
		public static byte Mute_Increment { get { return 1; } }
		public static byte Mute_Precision { get { return 1; } }
		public static bool Mute_ReadOnly { get { return false; } }
		public static uint Mute_ArrayCount { get { return 0; } }
		public static string Mute_Description { get { return "0 = off and 1 = on"; } }
		public static uint Mute_PropertyID { get { return 197; } }

		public static decimal GainMin_Max { get { return (decimal)20000 / 1000; } }
		public static decimal GainMin_Min { get { return (decimal)-65000 / 1000; } }
		public static decimal GainMin_Default { get { return (decimal)-65000 / 1000; } }
		public static decimal GainMin_Increment { get { return (decimal)500 / 1000; } }
		public static byte GainMin_Precision { get { return 2; } }
		public static bool GainMin_ReadOnly { get { return false; } }
		public static uint GainMin_ArrayCount { get { return 0; } }
		public static string GainMin_Description { get { return "User specified minimum gain"; } }
		public static uint GainMin_PropertyID { get { return 198; } }

		public static decimal GainMax_Max { get { return (decimal)20000 / 1000; } }
		public static decimal GainMax_Min { get { return (decimal)-65000 / 1000; } }
		public static decimal GainMax_Default { get { return 20; } }
		public static decimal GainMax_Increment { get { return (decimal)500 / 1000; } }
		public static byte GainMax_Precision { get { return 2; } }
		public static bool GainMax_ReadOnly { get { return false; } }
		public static uint GainMax_ArrayCount { get { return 0; } }
		public static string GainMax_Description { get { return "User specified max gain"; } }
		public static uint GainMax_PropertyID { get { return 199; } }

		/// <summary>
		/// ModelID is capped at 4000000000, below uint.MaxValue.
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
		#endregion

		/// <summary>
		/// Defaults go through the setters, so they are clamped, validated and raise events like
		/// any other assignment. Because it is virtual and called from the constructor, an override
		/// runs before any derived constructor body.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			this.Gain = CBMA360SpeakerOutput.Gain_Default;
			this.Polarity = CBMA360SpeakerOutput.Polarity_Default;
			this.ID = CBMA360SpeakerOutput.ID_Default;
			this.ChannelName = "";
			this.ChannelSecondaryName = "";
			this.Mute = CBMA360SpeakerOutput.Mute_Default;
			this.GainMin = CBMA360SpeakerOutput.GainMin_Default;
			this.GainMax = CBMA360SpeakerOutput.GainMax_Default;
			this.ModelID = CBMA360SpeakerOutput.ModelID_Default;
			this.LocationID.SetDefaultValues();

			// A null slot is refilled before use. Each filter is reset and then numbered by its
			// slot, 0 to 3.
			if (_Filter[0] == null)
				_Filter[0] = new CFilter();
			_Filter[0].SetDefaultValues();
			this.Filter[0].ID = 0u;
			if (_Filter[1] == null)
				_Filter[1] = new CFilter();
			_Filter[1].SetDefaultValues();
			this.Filter[1].ID = 1u;
			if (_Filter[2] == null)
				_Filter[2] = new CFilter();
			_Filter[2].SetDefaultValues();
			this.Filter[2].ID = 2u;
			if (_Filter[3] == null)
				_Filter[3] = new CFilter();
			_Filter[3].SetDefaultValues();
			this.Filter[3].ID = 3u;

		}

		/// <summary>
		/// Scalars pass through the setters, so each one is clamped, validated and notified.
		/// Locations and filters are rebuilt as new objects from the source, so nothing is shared
		/// with it.
		/// </summary>
		public void SetValues(CBMA360SpeakerOutput ct2speakeroutput)
		{
			// A null source throws on its first read.
			this.Gain = ct2speakeroutput.Gain;
			this.Polarity = ct2speakeroutput.Polarity;
			this.ID = ct2speakeroutput.ID;
			this.ChannelName = ct2speakeroutput.ChannelName;
			this.ChannelSecondaryName = ct2speakeroutput.ChannelSecondaryName;
			this.Mute = ct2speakeroutput.Mute;
			this.GainMin = ct2speakeroutput.GainMin;
			this.GainMax = ct2speakeroutput.GainMax;
			this.ModelID = ct2speakeroutput.ModelID;
			this.ReferenceUsed = ct2speakeroutput.ReferenceUsed;
			this.LocationID = new CLocationID(ct2speakeroutput.LocationID);
			this.RoomLocationID = new CLocationID(ct2speakeroutput.RoomLocationID);
			// This replaces the filter objects in the array slots. A Filters collection built
			// earlier still holds the previous objects.
			this.Filter[0] = new CFilter(ct2speakeroutput.Filter[0]);
			this.Filter[1] = new CFilter(ct2speakeroutput.Filter[1]);
			this.Filter[2] = new CFilter(ct2speakeroutput.Filter[2]);
			this.Filter[3] = new CFilter(ct2speakeroutput.Filter[3]);
		}

		/// <summary>
		/// Compares the scalar fields, LocationID and the four filters slot by slot. ReferenceUsed
		/// and RoomLocationID are not compared.
		/// </summary>
		public override bool Equals(object other)
		{
			return (other is CBMA360SpeakerOutput &&
				this._CT2SpeakerOutput.Gain == ((CBMA360SpeakerOutput)other)._CT2SpeakerOutput.Gain &&
				this._CT2SpeakerOutput.Polarity == ((CBMA360SpeakerOutput)other)._CT2SpeakerOutput.Polarity &&
				this._CT2SpeakerOutput.ID == ((CBMA360SpeakerOutput)other)._CT2SpeakerOutput.ID &&
				this._CT2SpeakerOutput.ChannelName == ((CBMA360SpeakerOutput)other)._CT2SpeakerOutput.ChannelName &&
				this._CT2SpeakerOutput.ChannelSecondaryName == ((CBMA360SpeakerOutput)other)._CT2SpeakerOutput.ChannelSecondaryName &&
				this._CT2SpeakerOutput.Mute == ((CBMA360SpeakerOutput)other)._CT2SpeakerOutput.Mute &&
				this._CT2SpeakerOutput.GainMin == ((CBMA360SpeakerOutput)other)._CT2SpeakerOutput.GainMin &&
				this._CT2SpeakerOutput.GainMax == ((CBMA360SpeakerOutput)other)._CT2SpeakerOutput.GainMax &&
				this._CT2SpeakerOutput.ModelID == ((CBMA360SpeakerOutput)other)._CT2SpeakerOutput.ModelID &&
				this._LocationID.Equals(((CBMA360SpeakerOutput)other)._LocationID) &&
				this._Filter[0].Equals(((CBMA360SpeakerOutput)other)._Filter[0]) &&
				this._Filter[1].Equals(((CBMA360SpeakerOutput)other)._Filter[1]) &&
				this._Filter[2].Equals(((CBMA360SpeakerOutput)other)._Filter[2]) &&
				this._Filter[3].Equals(((CBMA360SpeakerOutput)other)._Filter[3]));
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return (
				IsValidGain(this._CT2SpeakerOutput.Gain) ||
				IsValidPolarity(this._CT2SpeakerOutput.Polarity) ||
				IsValidID(this._CT2SpeakerOutput.ID) ||
				IsValidChannelName(this._CT2SpeakerOutput.ChannelName) ||
				IsValidChannelSecondaryName(this._CT2SpeakerOutput.ChannelSecondaryName) ||
				IsValidMute(this._CT2SpeakerOutput.Mute) ||
				IsValidGainMin(this._CT2SpeakerOutput.GainMin) ||
				IsValidGainMax(this._CT2SpeakerOutput.GainMax) ||
				IsValidModelID(this._CT2SpeakerOutput.ModelID));
		}

		/// <summary>
		/// Builds a payload of type 0x04a1. The fixed fields come first, then the nested payloads
		/// for the names, location and filters, in the order SetPayloadData reads them. Any
		/// exception leaves ok false.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool ok = true;
			C1Packet.InitPayload(out payload, 0x04a1, 10);
			try
			{
				uint pos = 0;
				C1Packet.SPayload chnName;
				C1Packet.SPayload chnSecName;
				C1Packet.SPayload location;
				C1Packet.SPayload filtr1;
				C1Packet.SPayload filtr2;
				C1Packet.SPayload filtr3;
				C1Packet.SPayload filtr4;
				// Each name becomes a nested string payload, so its length travels with it.
				chnName = C1Packet.CreateStringPayload(this._CT2SpeakerOutput.ChannelName, 0);
				chnSecName = C1Packet.CreateStringPayload(this._CT2SpeakerOutput.ChannelSecondaryName, 0);
				this._LocationID.GetPayloadData(out location);
				this._Filter[0].GetPayloadData(out filtr1);
				this._Filter[1].GetPayloadData(out filtr2);
				this._Filter[2].GetPayloadData(out filtr3);
				this._Filter[3].GetPayloadData(out filtr4);
				// The fixed part is 21 bytes (a 16-byte gain slot, 1 byte of polarity and a 4-byte
				// ID), plus 1 for mute, 16 each for GainMin and GainMax, and 4 for ModelID, which
				// totals 58 bytes. The nested payload lengths are added to that.
				uint totalPayloadSize =
					1u * 21u + //gain, polarity, ID
					chnName.Header.PayloadLength +
				        chnSecName.Header.PayloadLength +
					1u * 1u + //mute
					1u * 16u + //gainMin
					1u * 16u + //gainMax
					1u * 4u + //modelID
					location.Header.PayloadLength +
					filtr1.Header.PayloadLength +
					filtr2.Header.PayloadLength +
					filtr3.Header.PayloadLength +
					filtr4.Header.PayloadLength;
				// The buffer is sized before anything is written, so every pos advance below must
				// match a term in this sum.
				payload.Payload = new byte[totalPayloadSize];

				// The gain is written as a 4-byte float at the start of its 16-byte slot, and pos
				// then moves past the whole slot.
				BitConverter.GetBytes((float)this._CT2SpeakerOutput.Gain).CopyTo(payload.Payload, pos); pos += 16;
				payload.Payload[pos] = this._CT2SpeakerOutput.Polarity; pos += 1u;
				// BitConverter uses the machine's byte order for the ID and ModelID.
				BitConverter.GetBytes(this._CT2SpeakerOutput.ID).CopyTo(payload.Payload, pos); pos += 4;
				
				// After each nested payload is copied in, pos moves on by its header's
				// PayloadLength.
				C1Packet.PayloadToByteArray(chnName).CopyTo(payload.Payload, pos);
				pos += chnName.Header.PayloadLength;
				C1Packet.PayloadToByteArray(chnSecName).CopyTo(payload.Payload, pos);
				pos += chnSecName.Header.PayloadLength;

				payload.Payload[pos] = this._CT2SpeakerOutput.Mute; pos += 1u;
				BitConverter.GetBytes((float)this._CT2SpeakerOutput.GainMin).CopyTo(payload.Payload, pos); pos += 16;
				BitConverter.GetBytes((float)this._CT2SpeakerOutput.GainMax).CopyTo(payload.Payload, pos); pos += 16;
				BitConverter.GetBytes(this._CT2SpeakerOutput.ModelID).CopyTo(payload.Payload, pos); pos += 4;

				C1Packet.PayloadToByteArray(location).CopyTo(payload.Payload, pos);
				pos += location.Header.PayloadLength;
				C1Packet.PayloadToByteArray(filtr1).CopyTo(payload.Payload, pos);
				pos += filtr1.Header.PayloadLength;
				C1Packet.PayloadToByteArray(filtr2).CopyTo(payload.Payload, pos);
				pos += filtr2.Header.PayloadLength;
				C1Packet.PayloadToByteArray(filtr3).CopyTo(payload.Payload, pos);
				pos += filtr3.Header.PayloadLength;
				C1Packet.PayloadToByteArray(filtr4).CopyTo(payload.Payload, pos);
				pos += filtr4.Header.PayloadLength;

				// The header length is filled in only after the body is complete.
				C1Packet.CalculatePayloadLength(ref payload);

			}
			catch
			{
				// Any failure during the build is reported only through the return value, and the
				// payload may be partly filled.
				ok = false;
			}

			return ok;
		}

		/// <summary>
		/// Decodes a payload of type 0x04a1 and returns false for any other type. With isCopy, the
		/// ID, names, ModelID and LocationID are read past but not applied, so only the settings
		/// carry over.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool ok = true;
			// The type is checked first, so a payload of another type changes nothing.
			if (payload.Header.PayloadType == 0x04a1)
			{
				try
				{
					// With notifications off, each setter stays quiet, and a single
					// "CT2SpeakerOutput" event is raised at the end.
					if (!sendNotifications)
						_SendNotification = false;
					UInt32 pos = 0;
					// The float goes through the Gain setter, so an off-step value is dropped and
					// the previous gain stays.
					this.Gain = (decimal)BitConverter.ToSingle(payload.Payload, (int)pos); pos += 16;
					this.Polarity = payload.Payload[pos]; pos += 1u;
					// Only the assignment depends on isCopy. The pos advance on the same line
					// always runs, which keeps the reads after it aligned.
					if (!isCopy)
						this.ID = BitConverter.ToUInt32(payload.Payload, (int)pos); pos += 4;
					
					// Nested payloads advance pos through the ref argument whether or not their
					// value is applied.
					C1Packet.SPayload chnName = C1Packet.ByteArrayToPayload(payload.Payload, ref pos);
					if (!isCopy)
						this.ChannelName = Encoding.UTF8.GetString(chnName.Payload);
					C1Packet.SPayload chnSecName = C1Packet.ByteArrayToPayload(payload.Payload, ref pos);
					if (!isCopy)
						this.ChannelSecondaryName = Encoding.UTF8.GetString(chnSecName.Payload);
					
					// Mute, GainMin and GainMax are read at the offsets GetPayloadData wrote them,
					// 1 byte and then two 16-byte slots.
					this.Mute = payload.Payload[pos]; pos += 1u;
					this.GainMin = (decimal)BitConverter.ToSingle(payload.Payload, (int)pos); pos += 16;
					this.GainMax = (decimal)BitConverter.ToSingle(payload.Payload, (int)pos); pos += 16;
					if (!isCopy)
						this.ModelID = BitConverter.ToUInt32(payload.Payload, (int)pos); pos += 4;

					// The location is always parsed to keep the position right, but it is applied
					// only when this is not a copy.
					C1Packet.SPayload location = C1Packet.ByteArrayToPayload(payload.Payload, ref pos);
					if (!isCopy)
                        this.LocationID.SetPayloadData(location, isCopy: isCopy, sendNotifications: sendNotifications);
					// Filters are always applied. They receive the same isCopy and notification
					// flags.
					C1Packet.SPayload filtr1 = C1Packet.ByteArrayToPayload(payload.Payload, ref pos);
					this.Filter[0].SetPayloadData(filtr1, isCopy: isCopy, sendNotifications: sendNotifications);
					C1Packet.SPayload filtr2 = C1Packet.ByteArrayToPayload(payload.Payload, ref pos);
					this.Filter[1].SetPayloadData(filtr2, isCopy: isCopy, sendNotifications: sendNotifications);
					C1Packet.SPayload filtr3 = C1Packet.ByteArrayToPayload(payload.Payload, ref pos);
					this.Filter[2].SetPayloadData(filtr3, isCopy: isCopy, sendNotifications: sendNotifications);
					C1Packet.SPayload filtr4 = C1Packet.ByteArrayToPayload(payload.Payload, ref pos);
					this.Filter[3].SetPayloadData(filtr4, isCopy: isCopy, sendNotifications: sendNotifications);

					// The flag is restored before the summary event, because OnPropertyChanged
					// would drop the event otherwise.
					if (!sendNotifications)
					{
						_SendNotification = true;
						OnPropertyChanged("CT2SpeakerOutput");
					}
				}
				catch
				{
					// A failure restores the flag but raises no summary event. Fields decoded
					// before the failure keep their new values.
					if (!sendNotifications)
						_SendNotification = true;
					ok = false;
				}
			}
			else
			{
				ok = false;
			}
			return ok;
		}

		public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
		/// <summary>Gives the output its room address below the configuration's nodes, of the type its own node has.</summary>
		public void SetRoomLocationNodes(CIDNode[] nodes, bool addNode = true) { if (addNode) { RoomLocationID = RoomObjectTree.RoomAddress(nodes, Constants.EDataType.ePT_BML_360_LOUDSPEAKER, ID); } }
		/// <summary>
		/// Builds LocationID by appending this output's node, holding the current ID and type
		/// 0x04a1, to the parent chain. For example, parent [A, B] becomes [A, B, this]. The
		/// filters then rebuild their own addresses under it, even when addNode is false.
		/// </summary>
		public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
		{
			if (addNode)
			{
				// The node captures ID at call time, so a later ID change does not update the
				// address until this is called again.
				CIDNode node = new CIDNode();
				node.ObjectID = this.ID;
				node.Type = 0x04a1;
				CIDNode[] idNodes = new CIDNode[nodes.Length + 1];
				for (int i = 0; i < nodes.Length; i++)
					idNodes[i] = nodes[i];
				idNodes[idNodes.Length - 1] = node;
				// TotalSize comes from the serialized location payload, so it is set only after
				// IDNode is in place.
				LocationID.VersionNumber = 1;
				LocationID.IDNode = idNodes;
				C1Packet.SPayload idNodesPayload;
				LocationID.GetPayloadData(out idNodesPayload);
				LocationID.TotalSize = idNodesPayload.Header.PayloadLength;
			}

			// Every filter is re-addressed under this output's chain.
			foreach (CFilter f in this._Filter)
			{
				f.SetLocationNodes(LocationID.IDNode);
			}

		}

		/// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
		public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
		public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
		public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
		/// <summary>
		/// Resolves an address to this output or to one of its filters. An exact match on the room
		/// address returns this. Otherwise LocationID must be a prefix of the address: an equal
		/// length returns this, a longer address is passed to the filters, and anything else
		/// returns null.
		/// </summary>
		public virtual object GetLocalObject(CLocationID locationid)
		{
			object localObj = null;
			// Its room address names this output too.
			if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { return this; }

			// Lookups use LocationID as the stack address. With an empty IDNode, every address
			// counts as a prefix match.
			CLocationID localLoc = this.LocationID;
			// An address shorter than this output's own cannot lie under it.
			if (localLoc.IDNode.Length <= locationid.IDNode.Length)
			{
				bool found = true;
				for (ushort i = 0; i < localLoc.IDNode.Length; i++)
				{
					if (!(localLoc.IDNode[i].Equals(locationid.IDNode[i])))
					{
						found = false;
						break;
					}
				}
				if (found)
				{
					// Example: own [A, B, C] and query [A, B, C, F] go to the filters, while [A,
					// B, C] returns this.
					if (locationid.IDNode.Length > localLoc.IDNode.Length)
						localObj = GetLocalObjectFromChild(locationid);
					else
						localObj = this;
				}

			}

			return localObj;
		}

		/// <summary>
		/// Uses the same address matching as GetLocalObject. At this output's own level it accepts
		/// only another CBMA360SpeakerOutput and copies it in through SetValues, ID and location
		/// included.
		/// </summary>
		public virtual bool SetLocalObject(CLocationID locationid, object obj)
		{
			bool retVal = false;
			// A room address is swapped for the stack address, so that the prefix walk below
			// matches this output.
			if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { locationid = LocationID; }

			CLocationID localLoc = this.LocationID;
			if (localLoc.IDNode.Length <= locationid.IDNode.Length)
			{
				bool found = true;
				for (ushort i = 0; i < localLoc.IDNode.Length; i++)
				{
					if (!localLoc.IDNode[i].Equals(locationid.IDNode[i]))
					{
						found = false;
						break;
					}
				}
				if (found)
				{
					if (locationid.IDNode.Length > localLoc.IDNode.Length)
						retVal = SetLocalObjectToChild(locationid, obj);
					else
					{
						// Any other object type at this level is refused, and the method returns
						// false.
						if (obj is CBMA360SpeakerOutput)
						{
							this.SetValues((CBMA360SpeakerOutput)obj);
							retVal = true;
						}
					}
				}

			}

			return retVal;
		}

		/// <summary>
		/// Reads one property by its ID. If the address resolves to this output, the value comes
		/// from this object's own fields. If it resolves to a filter, the read is passed to that
		/// filter dynamically. Unknown IDs and unresolved addresses give null.
		/// </summary>
		public virtual object GetValue(CLocationID locationid, uint propertyid)
		{
			object val = null;
			dynamic localObj = GetLocalObject(locationid);
			if (localObj != null)
			{
				// The resolved object decides the branch, and the values are then read from this.
				if (localObj is CBMA360SpeakerOutput)
				{
					switch (propertyid)
					{
						case 2:
							val = this.Gain; break;
						case 95:
							val = this.Polarity; break;
						case 154:
							val = this.ID; break;
						// ID 0 and ID 195 both read ChannelName.
						case 0:    // Name ID of the other objects, read by the translator to name the channel (a live edit's group, a route's end)
						case 195:
							val = this.ChannelName; break;
						case 196:
							val = this.ChannelSecondaryName; break;
						case 197:
							val = this.Mute; break;
						case 198:
							val = this.GainMin; break;
						case 199:
							val = this.GainMax; break;
						case 232:
							val = this.ModelID; break;
						case 66310: // the output reference tag (COutput.ReferenceUsedPropertyID)
							val = this.ReferenceUsed; break;
					}
				}
				else
				{
					// The dynamic call is bound at run time, so the child must expose a matching
					// GetValue.
					val = localObj.GetValue(locationid, propertyid);
				}
			}
			return val;
		}

		public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
		public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
		/// <summary>
		/// Writes one property by its ID, converting with Convert. A value that cannot be converted
		/// throws here, for example Convert.ToByte(300). When the address names this output, the
		/// result is true for any ID, known or not.
		/// </summary>
		public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
		{
			bool retVal = false;
			dynamic localObj = GetLocalObject(locationid);
			if (localObj != null)
			{
				if (localObj is CBMA360SpeakerOutput)
				{
					switch (propertyid)
					{
						case 2:
							// Each value still goes through its setter, so clamping, validation
							// and the change event all apply.
							this.Gain = Convert.ToDecimal(value); break;
						case 95:
							this.Polarity = Convert.ToByte(value); break;
						case 154:
							this.ID = Convert.ToUInt32(value); break;
						case 0: this.Name = Convert.ToString(value); break;    // Name ID of the other objects: set through Name, which raises "Name"
						case 195:
							this.ChannelName = Convert.ToString(value); break;
						case 196:
							this.ChannelSecondaryName = Convert.ToString(value); break;
						case 197:
							this.Mute = Convert.ToByte(value); break;
						case 198:
							this.GainMin = Convert.ToDecimal(value); break;
						case 199:
							this.GainMax = Convert.ToDecimal(value); break;
						case 232:
							this.ModelID = Convert.ToUInt32(value); break;
						case 66310: // the output reference tag (COutput.ReferenceUsedPropertyID)
							this.ReferenceUsed = Convert.ToBoolean(value); break;
					}
					// The result reports that the address was found, not that the value was
					// stored.
					retVal = true;
				}
				else
				{
					// A filter address is handed to that filter's own SetValue.
					retVal = localObj.SetValue(locationid, propertyid, value);
				}
			}

			return retVal;
		}

		/// <summary>
		/// Writes this output as one child element of rootNode: scalar attributes, then the kept
		/// unknown attributes, the two locations, the four filters and the kept unknown nodes. Any
		/// exception gives false.
		/// </summary>
		public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
		{
			bool retVal = true;

			try
			{
				// With no name the element is "CT2SpeakerOutput", and with a name "X" it is
				// "X_CT2SpeakerOutput".
				XElement node = new XElement((name == "" ? "CT2SpeakerOutput" : name + "_CT2SpeakerOutput"));
				node.SetAttributeValue("XmlArrayIndex", index);
				node.SetAttributeValue("Gain", this._CT2SpeakerOutput.Gain);
				node.SetAttributeValue("Polarity", this._CT2SpeakerOutput.Polarity);
				node.SetAttributeValue("ID", this._CT2SpeakerOutput.ID);
				node.SetAttributeValue("ChannelName", this._CT2SpeakerOutput.ChannelName);
				node.SetAttributeValue("ChannelSecondaryName", this._CT2SpeakerOutput.ChannelSecondaryName);
				node.SetAttributeValue("Mute", this._CT2SpeakerOutput.Mute);
				node.SetAttributeValue("ReferenceUsed", this.ReferenceUsed);
				node.SetAttributeValue("GainMin", this._CT2SpeakerOutput.GainMin);
				node.SetAttributeValue("GainMax", this._CT2SpeakerOutput.GainMax);
				node.SetAttributeValue("ModelID", this._CT2SpeakerOutput.ModelID);

				// Unknown attributes are written after the known ones. One with the same name as a
				// known attribute would overwrite it.
				foreach (XAttribute attr in _UnknownAttributes)
					node.SetAttributeValue(attr.Name, attr.Value);

				// The first child that fails ends the method early, and node is then never added
				// to rootNode.
				retVal = this.LocationID.ToXml(ref node, "LocationID");
				if (!retVal) return retVal;
				retVal = this.RoomLocationID.ToXml(ref node, "RoomLocationID");
				if (!retVal) return retVal;
				retVal = this.Filter[0].ToXml(ref node, "Filter");
				if (!retVal) return retVal;
				retVal = this.Filter[1].ToXml(ref node, "Filter", 1);
				if (!retVal) return retVal;
				retVal = this.Filter[2].ToXml(ref node, "Filter", 2);
				if (!retVal) return retVal;
				retVal = this.Filter[3].ToXml(ref node, "Filter", 3);
				if (!retVal) return retVal;

				// Nodes FromXml did not recognise are appended unchanged.
				foreach (XElement unknownNode in _UnknownNodes)
					node.Add(unknownNode);

				rootNode.Add(node);
			}
			catch
			{
				retVal = false;
			}

			return retVal;
		}

		/// <summary>
		/// Reads the attributes and children written by ToXml. Decimals are parsed with the en-US
		/// culture. Anything unrecognised is kept for ToXml. With isCopy, ID, the names and ModelID
		/// are skipped, but LocationID is still read.
		/// </summary>
		public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
		{
			bool retVal = true;

			uint index = 0;
			// The kept extras are cleared first, so repeated loads don't pile them up.
			_UnknownAttributes.Clear();
			_UnknownNodes.Clear();

			// With notifications off, one "CT2SpeakerOutput" event is raised at the end instead of
			// one event per attribute.
			if (!sendNotifications)
				_SendNotification = false;

			foreach (XAttribute attr in rootNode.Attributes())
			{
				switch (attr.Name.LocalName)
				{
					case "Gain":
						// The fixed culture makes "2.5" parse the same on machines that use a
						// comma as the decimal separator.
						this.Gain = Convert.ToDecimal(attr.Value, new CultureInfo("en-US")); break;
					case "Polarity":
						this.Polarity = Convert.ToByte(attr.Value); break;
					case "ID":
						// On a copy, the identity attributes are skipped.
						if (!isCopy) this.ID = Convert.ToUInt32(attr.Value); break;
					case "ChannelName":
						if (!isCopy) this.ChannelName = Convert.ToString(attr.Value); break;
					case "ChannelSecondaryName":
						if (!isCopy) this.ChannelSecondaryName = Convert.ToString(attr.Value); break;
					case "Mute":
						this.Mute = Convert.ToByte(attr.Value); break;
					case "ReferenceUsed":
						this.ReferenceUsed = Convert.ToBoolean(attr.Value); break;
					case "GainMin":
						this.GainMin = Convert.ToDecimal(attr.Value, new CultureInfo("en-US")); break;
					case "GainMax":
						this.GainMax = Convert.ToDecimal(attr.Value, new CultureInfo("en-US")); break;
					case "ModelID":
						if (!isCopy) this.ModelID = Convert.ToUInt32(attr.Value); break;
					case "XmlArrayIndex":
						index = Convert.ToUInt32(attr.Value);
						break;
					// Attributes that are not recognised are kept and written back by ToXml.
					default:
						_UnknownAttributes.Add(attr);
						break;
				}
			}

			foreach (XElement childNode in rootNode.Nodes())
			{
				switch (childNode.Name.LocalName)
				{
					case "LocationID":
					case "LocationID_LocationID":
						retVal = this.LocationID.FromXml(childNode);
						if (!retVal) return retVal;
						break;
					case "RoomLocationID_LocationID":
						retVal = this.RoomLocationID.FromXml(childNode);
						if (!retVal) return retVal;
						break;
					case "Filter":
					case "Filter_Filter":
						// The filter slot comes from the child's own XmlArrayIndex, not from its
						// position among the children.
						index = Convert.ToUInt32(childNode.Attributes("XmlArrayIndex").FirstOrDefault().Value);
						retVal = this.Filter[index].FromXml(childNode);
						if (!retVal) return retVal;
						break;
					default:
						_UnknownNodes.Add(childNode);
						break;
				}
			}

			// The flag is turned back on before the event, so the event is not swallowed.
			if (!sendNotifications)
			{
				_SendNotification = true;
				OnPropertyChanged("CT2SpeakerOutput");
			}

			return retVal;
		}

		/// <summary>
		/// Drops the kept unknown XML here, in LocationID and in all four filters, so the next
		/// ToXml writes only known content.
		/// </summary>
		public virtual void ClearExtraNodes()
		{
			_UnknownNodes.Clear();
			_UnknownAttributes.Clear();
			LocationID.ClearExtraNodes();
			this.Filter[0].ClearExtraNodes();
			this.Filter[1].ClearExtraNodes();
			this.Filter[2].ClearExtraNodes();
			this.Filter[3].ClearExtraNodes();
		}

		/// <summary>
		/// Unlike the decode methods, which switch only this object's flag, this sets the flag on
		/// the location and all four filters too.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
			_LocationID.SetSendNotification(send);
			for (int i = 0; i < 4; i++)
				this._Filter[i].SetSendNotification(send);
		}

		/// <summary>
		/// Works in thousandths. The value times 1000 must lie in -65000 to 20000 and be a multiple
		/// of 500, and exactly 20 is accepted as well. For example, 2.5 gives 2500, which is valid,
		/// while 2.3 gives 2300, which is invalid.
		/// </summary>
		protected bool IsValidGain(decimal gain)
		{
			bool retVal = true;
			// Convert.ToInt64 rounds the scaled value, so digits past the third decimal are
			// rounded away before the step check.
			if (Convert.ToInt64(gain * 1000) < Convert.ToInt64((decimal)-65000000 / 1000) || Convert.ToInt64(gain * 1000) > Convert.ToInt64((decimal)20000000 / 1000))
				retVal = false;
			else if (Convert.ToInt64(gain * 1000) % Convert.ToInt64((decimal)500000 / 1000) != 0 && gain != (decimal)20000 / 1000)
				retVal = false;
			return retVal;
		}

		/// <summary>
		/// Every byte from 0 to 2 passes, and anything above 2 fails.
		/// </summary>
		protected bool IsValidPolarity(byte polarity)
		{
			bool retVal = true;
			if (polarity < 0 || polarity > 2)
				retVal = false;
			else if (polarity % 1 != 0 && polarity != 2)
				retVal = false;
			return retVal;
		}

		/// <summary>
		/// Every uint passes, so this check never rejects an ID.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool retVal = true;
			if (id < 0 || id > uint.MaxValue)
				retVal = false;
			else if (id % 1 != 0 && id != uint.MaxValue)
				retVal = false;
			return retVal;
		}

		/// <summary>
		/// Null fails, as does any name longer than 64 UTF-16 characters. An empty name passes.
		/// </summary>
		protected bool IsValidChannelName(string channelname)
		{
			bool retVal = true;
			if (channelname == null || channelname.Length < 0 || channelname.Length > 64)
				retVal = false;
			return retVal;
		}

		protected bool IsValidChannelSecondaryName(string channelsecondaryname)
		{
			bool retVal = true;
			if (channelsecondaryname == null || channelsecondaryname.Length < 0 || channelsecondaryname.Length > 64)
				retVal = false;
			return retVal;
		}

		protected bool IsValidMute(byte mute)
		{
			bool retVal = true;
			if (mute < 0 || mute > 2)
				retVal = false;
			else if (mute % 1 != 0 && mute != 2)
				retVal = false;
			return retVal;
		}

		protected bool IsValidGainMin(decimal gainmin)
		{
			bool retVal = true;
			if (Convert.ToInt64(gainmin * 1000) < Convert.ToInt64((decimal)-65000000 / 1000) || Convert.ToInt64(gainmin * 1000) > Convert.ToInt64((decimal)20000000 / 1000))
				retVal = false;
			else if (Convert.ToInt64(gainmin * 1000) % Convert.ToInt64((decimal)500000 / 1000) != 0 && gainmin != (decimal)20000 / 1000)
				retVal = false;
			return retVal;
		}

		protected bool IsValidGainMax(decimal gainmax)
		{
			bool retVal = true;
			if (Convert.ToInt64(gainmax * 1000) < Convert.ToInt64((decimal)-65000000 / 1000) || Convert.ToInt64(gainmax * 1000) > Convert.ToInt64((decimal)20000000 / 1000))
				retVal = false;
			else if (Convert.ToInt64(gainmax * 1000) % Convert.ToInt64((decimal)500000 / 1000) != 0 && gainmax != (decimal)20000 / 1000)
				retVal = false;
			return retVal;
		}

		/// <summary>
		/// Values up to 4000000000 pass, matching ModelID_Max.
		/// </summary>
		protected bool IsValidModelID(uint modelid)
		{
			bool retVal = true;
			if (modelid < 0 || modelid > 4000000000)
				retVal = false;
			else if (modelid % 1 != 0 && modelid != 4000000000)
				retVal = false;
			return retVal;
		}

		public bool LocationIDEquals(CLocationID other)
		{
			return this._LocationID.Equals(other);
		}
		/// <summary>
		/// The lengths must match, so any array other than four elements gives false. The filters
		/// are then compared slot by slot, stopping at the first mismatch.
		/// </summary>
		public bool FilterEquals(CFilter[] other)
		{
			bool retVal = true;
			if (_Filter.Length != other.Length) return false;
			for (int i = 0; i < other.Length; i++)
			{
				retVal = _Filter[i].Equals(other[i]);
				if (retVal == false) break;
			}

			return retVal;
		}

		/// <summary>
		/// Asks the filters in slot order, and the first non-null result wins.
		/// </summary>
		protected virtual object GetLocalObjectFromChild(CLocationID locationid)
		{
			object localObj = null;
			if (localObj == null)
			{
				for (int i = 0; i < this._Filter.Length; i++)
				{
					localObj = _Filter[i].GetLocalObject(locationid);
					if (localObj != null)
						break;
				}
			}
			return localObj;
		}

		/// <summary>
		/// Offers the object to the filters in slot order and stops at the first one that accepts
		/// it.
		/// </summary>
		protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
		{
			bool retVal = false;
			if (retVal == false)
			{
				for (int i = 0; i < this._Filter.Length; i++)
				{
					retVal = _Filter[i].SetLocalObject(locationid, obj);
					if (retVal)
						break;
				}
			}
			return retVal;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;


		/// <summary>
		/// An event is raised only when there are subscribers and _SendNotification is true.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null)
			{
				if (_SendNotification)
					PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		/// <summary>
		/// An empty name falls back to the default type-name text. Otherwise each address node is
		/// appended as ObjectID|Type, giving for example "Out ( 5|2 7|9 )".
		/// </summary>
		public override string ToString()
		{
			string retVal = ChannelName;
			if (retVal == string.Empty)
			{
				retVal = base.ToString();
			}
			else
			{
				retVal += " ( ";
				for (int i = 0; i < LocationID.IDNode.Length; i++)
					retVal += $"{LocationID.IDNode[i].ObjectID}|{LocationID.IDNode[i].Type} ";
				retVal += ")";
			}
			return retVal;
		}
	}
}
