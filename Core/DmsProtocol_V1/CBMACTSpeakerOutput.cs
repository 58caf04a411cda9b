/*
 * Models one speaker output channel: its gain and gain limits, polarity, mute, names, IDs and four
 * filters, which it moves between binary payloads, XML, a get/set interface keyed by location
 * address, and outgoing commands. Property setters clamp, validate and store into the
 * SCTSpeakerOutput struct, then raise PropertyChanged. ExtInitializer subscribes the class to its
 * own event, which turns changes into commands through CommandConsumer when editing is live. The
 * shared _SendNotification flag is switched off during bulk loads (SetPayloadData, FromXml), so
 * one aggregate event replaces the per-field ones. LocationID addresses the output and prefixes
 * its filters' addresses; lookups walk that prefix and hand longer addresses on to the filters.
 */
using PelreTix;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Globalization;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.InteropServices;
using DmsProtocol_V1;
using CommonResources;

namespace DmsProtocol_V1
{
	[RmrTypeMap(typeof(CBMACTSpeakerOutput))]
	[DisplayName("CTSpeakerOutput")]
	public class CBMACTSpeakerOutput: IRRoomRObj, IRChannel, IROutput, INotifyPropertyChanged, IWPropertyChannel, IRRoutableChannel, IRBaseObj, IDisposable, IHaveFilters
	{
		/// <summary>
		/// Backing values for every property that goes into the payload, XML and Equals; because it
		/// is a struct field, the setters write its members in place. ReferenceUsed and the two
		/// location IDs are kept outside it.
		/// </summary>
		private SCTSpeakerOutput _CTSpeakerOutput;
		private CLocationID _LocationID = new CLocationID();
		/// <summary>
		/// Four slots; the constructors and SetDefaultValues fill them, and the payload, XML and
		/// Equals code address indices 0 to 3 directly.
		/// </summary>
		private CFilter[] _Filter = new CFilter[4];
		/// <summary>
		/// XML child elements that FromXml did not recognise, kept so ToXml can write them back
		/// out; ClearExtraNodes empties it.
		/// </summary>
		protected List<XElement> _UnknownNodes = new List<XElement>();
		/// <summary>
		/// Unrecognised XML attributes, kept and re-emitted the same way as the unknown nodes.
		/// </summary>
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Gate read by OnPropertyChanged; while it is false no PropertyChanged event is raised, so
		/// the command handler sends nothing either.
		/// </summary>
		protected bool _SendNotification = true;

		[DisplayName("Gain")]
		public decimal Gain
		{
			get
			{
			   return this._CTSpeakerOutput.Gain;
			}
			set
			{
				if(value != this._CTSpeakerOutput.Gain)
				{
					  decimal temp = value;
					  // Out-of-range input is clamped to [-65.000, 20.000] before validation, so
					  // 25 is stored as 20 and -70 as -65.
					  if(temp > new decimal(20000, 0, 0, false, 3))
					  {
					  	 temp = new decimal(20000, 0, 0, false, 3);
					  }
					  if(temp < new decimal(0x0fde8, 0, 0, true, 3))
					  {
					  	 temp = new decimal(0x0fde8, 0, 0, true, 3);	
					  }
					  // A clamped value that is not a multiple of 0.5 is dropped and the old gain
					  // kept; for example 3.2 gives 3200 % 500 = 200 and is ignored.
					  if(this.IsValidGain(temp))
					  {
					     this._CTSpeakerOutput.Gain = temp;
					  }
				}
				// The event fires even when the value was equal to the old one or was rejected, so
				// every assignment reaches the command handler.
				if(this._SendNotification)
				{
					this.OnPropertyChanged("Gain");
				}
			}
		}
		[DisplayName("Polarity")]
		[DisplayType(typeof(EOnOff))]
		[UtahCmdLang(CommonResources.UtahCmdLangControl.Toggleable)]
		public byte Polarity
		{
			get
			{
			   return this._CTSpeakerOutput.Polarity;
			}
			set
			{
				if(value != this._CTSpeakerOutput.Polarity)
				{
					  byte temp = value;
					  // Values above 2 become 2; Polarity_Description gives 2 as the toggle value
					  // used in commands.
					  if(temp > 2)
					  {
					     temp = 2;
					  }
					  if(temp < 0)
					  {
					     temp = 0;
					  }
					  if(this.IsValidPolarity(temp))
					  {
					     this._CTSpeakerOutput.Polarity = temp;
					  }
				}
				if(this._SendNotification)
				{
					this.OnPropertyChanged("Polarity");
				}
			}
		}
		/// <summary>The object's index among its siblings, which is its ID.</summary>
		public uint ObjectIndex { get { return ID; } set { ID = value; } }
		/// <summary>
		/// SetLocationNodes copies ID into this output's own LocationID node at call time, so
		/// changing ID later does not re-address the output until SetLocationNodes runs again.
		/// </summary>
		public uint ID
		{
			get
			{
			   return this._CTSpeakerOutput.ID;
			}
			set
			{
				if(value != this._CTSpeakerOutput.ID)
				{
					  uint temp = value;
					  if(temp > uint.MaxValue)
					  {
					     temp = uint.MaxValue;
					  }
					  if(temp < 0)
					  {
					     temp = 0;
					  }
					  if(this.IsValidID(temp))
					  {
					     this._CTSpeakerOutput.ID = temp;
					  }
				}
				if(this._SendNotification)
				{
					this.OnPropertyChanged("ID");
				}
			}
		}
		/// <summary>The channel's name as callers read it (IChannel.Name); it is the ChannelName.</summary>
		public string Name { get { return ChannelName; } set { ChannelName = value; OnPropertyChanged("Name"); } }

		public string ChannelName
		{
			get
			{
			   return this._CTSpeakerOutput.ChannelName;
			}
			set
			{
				if(value != this._CTSpeakerOutput.ChannelName)
				{
					  string temp = value;
					  // Null, or a name longer than 64 characters, is ignored and the old name
					  // kept; the empty string is accepted.
					  if(this.IsValidChannelName(temp))
					  {
					     this._CTSpeakerOutput.ChannelName = temp;
					  }
				}
				if(this._SendNotification)
				{
					this.OnPropertyChanged("ChannelName");
				}
			}
		}
		public string ChannelSecondaryName
		{
			get
			{
			   return this._CTSpeakerOutput.ChannelSecondaryName;
			}
			set
			{
				if(value != this._CTSpeakerOutput.ChannelSecondaryName)
				{
					  string temp = value;
					  // Same rule as ChannelName: null or more than 64 characters keeps the old
					  // value.
					  if(this.IsValidChannelSecondaryName(temp))
					  {
					     this._CTSpeakerOutput.ChannelSecondaryName = temp;
					  }
				}
				if(this._SendNotification)
				{
					this.OnPropertyChanged("ChannelSecondaryName");
				}
			}
		}
		[DisplayName("Mute")]
		[DisplayType(typeof(EOnOff))]
		[UtahCmdLang(CommonResources.UtahCmdLangControl.Toggleable)]
		public byte Mute
		{
			get
			{
			   return this._CTSpeakerOutput.Mute;
			}
			set
			{
				if(value != this._CTSpeakerOutput.Mute)
				{
					  byte temp = value;
					  // Clamped to 2 like Polarity; 0, 1 and 2 are all stored.
					  if(temp > 2)
					  {
					     temp = 2;
					  }
					  if(temp < 0)
					  {
					     temp = 0;
					  }
					  if(this.IsValidMute(temp))
					  {
					     this._CTSpeakerOutput.Mute = temp;
					  }
				}
				if(this._SendNotification)
				{
					this.OnPropertyChanged("Mute");
				}
			}
		}
		[DisplayName("GainMin")]
		public decimal GainMin
		{
			get
			{
			   return this._CTSpeakerOutput.GainMin;
			}
			set
			{
				if(value != this._CTSpeakerOutput.GainMin)
				{
					  decimal temp = value;
					  // Same clamping and 0.5-step rule as Gain. GainMin and GainMax are not
					  // checked against each other or against Gain.
					  if(temp > new decimal(20000, 0, 0, false, 3))
					  {
					  	 temp = new decimal(20000, 0, 0, false, 3);
					  }
					  if(temp < new decimal(0x0fde8, 0, 0, true, 3))
					  {
					  	 temp = new decimal(0x0fde8, 0, 0, true, 3);	
					  }
					  if(this.IsValidGainMin(temp))
					  {
					     this._CTSpeakerOutput.GainMin = temp;
					  }
				}
				if(this._SendNotification)
				{
					this.OnPropertyChanged("GainMin");
				}
			}
		}
		[DisplayName("GainMax")]
		public decimal GainMax
		{
			get
			{
			   return this._CTSpeakerOutput.GainMax;
			}
			set
			{
				if(value != this._CTSpeakerOutput.GainMax)
				{
					  decimal temp = value;
					  // Same clamp and step check as Gain and GainMin.
					  if(temp > new decimal(20000, 0, 0, false, 3))
					  {
					  	 temp = new decimal(20000, 0, 0, false, 3);
					  }
					  if(temp < new decimal(0x0fde8, 0, 0, true, 3))
					  {
					  	 temp = new decimal(0x0fde8, 0, 0, true, 3);	
					  }
					  if(this.IsValidGainMax(temp))
					  {
					     this._CTSpeakerOutput.GainMax = temp;
					  }
				}
				if(this._SendNotification)
				{
					this.OnPropertyChanged("GainMax");
				}
			}
		}
		public uint ModelID
		{
			get
			{
			   return this._CTSpeakerOutput.ModelID;
			}
			set
			{
				if(value != this._CTSpeakerOutput.ModelID)
				{
					  uint temp = value;
					  // Values above 4000000000 are clamped to it, so 4000000001 is stored as
					  // 4000000000.
					  if(temp > 4000000000)
					  {
					     temp = 4000000000;
					  }
					  if(temp < 0)
					  {
					     temp = 0;
					  }
					  if(this.IsValidModelID(temp))
					  {
					     this._CTSpeakerOutput.ModelID = temp;
					  }
				}
				if(this._SendNotification)
				{
					this.OnPropertyChanged("ModelID");
				}
			}
		}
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
		    // Unlike the struct-backed properties, it stores and notifies without comparing or
		    // validating. It is not part of the payload or of Equals; only XML and
		    // GetValue/SetValue carry it.
		    set
		    {
		        _ReferenceUsed = value;
		        OnPropertyChanged("ReferenceUsed");
		    }
		}

		/// <summary>
		/// Another name for LocationID; get and set both go to the same field.
		/// </summary>
		public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
		public CLocationID LocationID
		{
			get
			{
				return this._LocationID;
			}
			set
			{
					this._LocationID = value;
			}
		}

		public CFilter[] Filter
		{
			get
			{
				return this._Filter;
			}
			set
			{
				// Allocates a new array of the current length and copies value into it, so the
				// caller's array is not kept. A longer value makes CopyTo throw, and a shorter one
				// leaves the tail slots null.
				this._Filter = new CFilter [this._Filter.Length];
				value.CopyTo(this._Filter, 0);
			}
		}
		/// <summary>
		/// Returns the filter at index 0 to 3, or null for any larger index instead of throwing.
		/// </summary>
		public CFilter GetFilter(uint index)
		{
			CFilter result = null;
			if(index >= 0 && index < this._Filter.Length)
			{
				result = this._Filter[(int)(index)];
			}
			return result;
		}
		/// <summary>
		/// Stores filter, null included, at index 0 to 3 and reports true; any larger index leaves
		/// the array unchanged and returns false.
		/// </summary>
		public bool SetFilter(uint index, CFilter filter)
		{
			bool result = false;
			if(index >= 0 && index < this._Filter.Length)
			{
			   this._Filter[(int)(index)] = filter;
			   result = true;
			}
			return result;
		}
		/// <summary>
		/// Static metadata for each property follows: limits, default, step, display precision,
		/// read-only flag, array count, description and property ID. The _PropertyID numbers are
		/// the same ones the GetValue and SetValue switches and the command handler use.
		/// </summary>
		public static decimal Gain_Max
		{
			get
			{
				// decimal(20000, 0, 0, false, 3) is 20000 scaled by 10^-3, that is 20.000.
				return new decimal(20000, 0, 0, false, 3);
			}
		}
		public static decimal Gain_Min
		{
			get
			{
				// 0x0fde8 is 65000; negative with scale 3 it is -65.000.
				return new decimal(0x0fde8, 0, 0, true, 3);
			}
		}
		public static decimal Gain_Default
		{
			get
			{
				return new decimal(0, 0, 0, false, 3);
			}
		}
		public static decimal Gain_Increment
		{
			get
			{
				// 0.500, the step that IsValidGain enforces.
				return new decimal(500, 0, 0, false, 3);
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
		public static uint Gain_ArrayCount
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
		public static uint Gain_PropertyID
		{
			get
			{
				return 2;
			}
		}

		public static byte Polarity_Max
		{
			get
			{
				return 2;
			}
		}
		public static byte Polarity_Min
		{
			get
			{
				return 0;
			}
		}
		public static byte Polarity_Default
		{
			get
			{
				return 0;
			}
		}
		public static byte Polarity_Increment
		{
			get
			{
				return 1;
			}
		}
		public static byte Polarity_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool Polarity_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint Polarity_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string Polarity_Description
		{
			get
			{
				return "Polarity changes the audio signal polarity. 0 = normal, 1 = reverse, 2 = toggle (used in commands only).";
			}
		}
		/// <summary>
		/// Alias of Polarity_PropertyID.
		/// </summary>
		public static uint PolarityPropertyID { get { return Polarity_PropertyID; } }
		public static uint Polarity_PropertyID
		{
			get
			{
				return 95;
			}
		}

		public static uint ID_Max
		{
			get
			{
				return uint.MaxValue;
			}
		}
		public static uint ID_Min
		{
			get
			{
				return 0;
			}
		}
		public static uint ID_Default
		{
			get
			{
				return 0;
			}
		}
		public static uint ID_Increment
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
		public static uint ID_ArrayCount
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
		public static uint ID_PropertyID
		{
			get
			{
				return 154;
			}
		}

		public static uint ChannelName_Max
		{
			get
			{
				// For string properties the Max is the length limit IsValidChannelName enforces.
				return 64;
			}
		}
		public static uint ChannelName_Min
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
		public static uint ChannelName_Increment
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
		public static uint ChannelName_ArrayCount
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
		public static uint ChannelName_PropertyID
		{
			get
			{
				return 195;
			}
		}

		public static uint ChannelSecondaryName_Max
		{
			get
			{
				return 64;
			}
		}
		public static uint ChannelSecondaryName_Min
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
		public static uint ChannelSecondaryName_Increment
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
		public static uint ChannelSecondaryName_ArrayCount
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
		public static uint ChannelSecondaryName_PropertyID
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
		public static uint Mute_ArrayCount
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
		public static uint Mute_PropertyID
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
				return new decimal(20000, 0, 0, false, 3);
			}
		}
		public static decimal GainMin_Min
		{
			get
			{
				return new decimal(0x0fde8, 0, 0, true, 3);
			}
		}
		public static decimal GainMin_Default
		{
			get
			{
				// The lowest allowed value, -65.000.
				return new decimal(0x0fde8, 0, 0, true, 3);
			}
		}
		public static decimal GainMin_Increment
		{
			get
			{
				return new decimal(500, 0, 0, false, 3);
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
		public static uint GainMin_ArrayCount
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
		public static uint GainMin_PropertyID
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
				return new decimal(20000, 0, 0, false, 3);
			}
		}
		public static decimal GainMax_Min
		{
			get
			{
				return new decimal(0x0fde8, 0, 0, true, 3);
			}
		}
		public static decimal GainMax_Default
		{
			get
			{
				// decimal(20) equals GainMax_Max's 20.000 in value but has scale 0.
				return new decimal(20);
			}
		}
		public static decimal GainMax_Increment
		{
			get
			{
				return new decimal(500, 0, 0, false, 3);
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
		public static uint GainMax_ArrayCount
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
		public static uint GainMax_PropertyID
		{
			get
			{
				return 199;
			}
		}

		public static uint ModelID_Max
		{
			get
			{
				// The same bound the ModelID setter clamps to.
				return 4000000000;
			}
		}
		public static uint ModelID_Min
		{
			get
			{
				return 0;
			}
		}
		public static uint ModelID_Default
		{
			get
			{
				return 0;
			}
		}
		public static uint ModelID_Increment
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
		public static uint ModelID_ArrayCount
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
		public static uint ModelID_PropertyID
		{
			get
			{
				return 232;
			}
		}

		/// <summary>
		/// Creates the four filters before SetDefaultValues, which numbers them 0 to 3. No handler
		/// is attached yet, so the default assignments send no commands. ExtInitializer is not
		/// called here, so Filters, the meters and AudioPresence stay null if only this constructor
		/// runs.
		/// </summary>
		public CBMACTSpeakerOutput()
		{
			this._CTSpeakerOutput.ChannelName = string.Empty;
			this._CTSpeakerOutput.ChannelSecondaryName = string.Empty;
			
			this._Filter[0] = new CFilter();
			this._Filter[1] = new CFilter();
			this._Filter[2] = new CFilter();
			this._Filter[3] = new CFilter();
			
			this.SetDefaultValues();
		}
		/// <summary>
		/// Applies defaults, then every value from the source through the setters, so the source's
		/// values are clamped and validated again. The filter collection, command handler and
		/// meters are wired last.
		/// </summary>
		public CBMACTSpeakerOutput(CBMACTSpeakerOutput ctspeakeroutput):this()
		{
			this.SetValues(ctspeakeroutput);
            this.ExtInitializer();
		}
		/// <summary>
		/// If the payload's type is not CTSpeakerOutput, or parsing fails, the false result is
		/// ignored; the defaults, or whatever was read before the failure, remain.
		/// </summary>
		public CBMACTSpeakerOutput(C1Packet.SPayload payload):this()
		{
			this.SetPayloadData(payload,false);
            this.ExtInitializer();
		}
		public CBMACTSpeakerOutput(byte [] data):this()
		{
		    uint startIndex = 0;
			// Parses one payload starting at the first byte of data.
			C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref startIndex);
			
			this.SetPayloadData(payload, false); 
            this.ExtInitializer();
		}
		~CBMACTSpeakerOutput()
		{
		}

		/// <summary>
		/// Resets each field through its setter, so each reset raises its event while
		/// _SendNotification is true. In Runtime or MacroRecord mode with a consumer attached, that
		/// sends commands.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			this.Gain = new decimal(0, 0, 0, false, 3);
			this.Polarity = 0;
			this.ID = 0;
			this.ChannelName = "";
			this.ChannelSecondaryName = "";
			this.Mute = 0;
			this.GainMin = new decimal(0x0fde8, 0, 0, true, 3);
			this.GainMax = new decimal(20);
			this.ModelID = 0;

  			this.LocationID.SetDefaultValues();

			// The null checks cover slots emptied through SetFilter or the Filter setter; each
			// filter is reset and then renumbered to its slot index.
			if(this._Filter[0] == null)
			{
				this._Filter[0] = new CFilter();
			}
  			this._Filter[0].SetDefaultValues();
  			this.Filter[0].ID = 0;

			if(this._Filter[1] == null)
			{
				this._Filter[1] = new CFilter();
			}
  			this._Filter[1].SetDefaultValues();
  			this.Filter[1].ID = 1;

			if(this._Filter[2] == null)
			{
				this._Filter[2] = new CFilter();
			}
  			this._Filter[2].SetDefaultValues();
  			this.Filter[2].ID = 2;

			if(this._Filter[3] == null)
			{
				this._Filter[3] = new CFilter();
			}
  			this._Filter[3].SetDefaultValues();
  			this.Filter[3].ID = 3;
		}

		/// <summary>
		/// Copies through the public setters, so every field is clamped, validated and notified as
		/// if set by hand. The location IDs and filters are replaced by new copies rather than
		/// shared with the source; a null source throws at the first read.
		/// </summary>
		public void SetValues(CBMACTSpeakerOutput ctspeakeroutput)
		{
			this.Gain  = ctspeakeroutput.Gain;
			this.Polarity  = ctspeakeroutput.Polarity;
			this.ID  = ctspeakeroutput.ID;
			this.ChannelName  = ctspeakeroutput.ChannelName;
			this.ChannelSecondaryName  = ctspeakeroutput.ChannelSecondaryName;
			this.Mute  = ctspeakeroutput.Mute;
			this.GainMin  = ctspeakeroutput.GainMin;
			this.GainMax  = ctspeakeroutput.GainMax;
			this.ModelID  = ctspeakeroutput.ModelID;
			this.ReferenceUsed = ctspeakeroutput.ReferenceUsed;
			this.LocationID = new CLocationID(ctspeakeroutput.LocationID);
			this.RoomLocationID = new CLocationID(ctspeakeroutput.RoomLocationID);
			this.Filter[0] = new CFilter(ctspeakeroutput.Filter[0]);
			this.Filter[1] = new CFilter(ctspeakeroutput.Filter[1]);
			this.Filter[2] = new CFilter(ctspeakeroutput.Filter[2]);
			this.Filter[3] = new CFilter(ctspeakeroutput.Filter[3]);
		}
		/// <summary>
		/// Compares the stored raw values, LocationID and the four filters. ReferenceUsed,
		/// RoomLocationID and any unknown XML are not part of equality.
		/// </summary>
		public override bool Equals(object other)
		{
		   return other is CBMACTSpeakerOutput &&  this._CTSpeakerOutput.Gain == ((CBMACTSpeakerOutput)other)._CTSpeakerOutput.Gain && this._CTSpeakerOutput.Polarity == ((CBMACTSpeakerOutput)other)._CTSpeakerOutput.Polarity && this._CTSpeakerOutput.ID == ((CBMACTSpeakerOutput)other)._CTSpeakerOutput.ID && this._CTSpeakerOutput.ChannelName == ((CBMACTSpeakerOutput)other)._CTSpeakerOutput.ChannelName && this._CTSpeakerOutput.ChannelSecondaryName == ((CBMACTSpeakerOutput)other)._CTSpeakerOutput.ChannelSecondaryName && this._CTSpeakerOutput.Mute == ((CBMACTSpeakerOutput)other)._CTSpeakerOutput.Mute && this._CTSpeakerOutput.GainMin == ((CBMACTSpeakerOutput)other)._CTSpeakerOutput.GainMin && this._CTSpeakerOutput.GainMax == ((CBMACTSpeakerOutput)other)._CTSpeakerOutput.GainMax && this._CTSpeakerOutput.ModelID == ((CBMACTSpeakerOutput)other)._CTSpeakerOutput.ModelID && this._LocationID.Equals(((CBMACTSpeakerOutput)other)._LocationID) && this._Filter[0].Equals(((CBMACTSpeakerOutput)other)._Filter[0]) && this._Filter[1].Equals(((CBMACTSpeakerOutput)other)._Filter[1]) && this._Filter[2].Equals(((CBMACTSpeakerOutput)other)._Filter[2]) && this._Filter[3].Equals(((CBMACTSpeakerOutput)other)._Filter[3]);
		}
	    public override int GetHashCode()
		{
		   return base.GetHashCode();
		}
		public virtual bool IsValid()
		{
			return this.IsValidGain(this._CTSpeakerOutput.Gain) || 
			this.IsValidPolarity(this._CTSpeakerOutput.Polarity) || 
			this.IsValidID(this._CTSpeakerOutput.ID) || 
			this.IsValidChannelName(this._CTSpeakerOutput.ChannelName) || 
			this.IsValidChannelSecondaryName(this._CTSpeakerOutput.ChannelSecondaryName) || 
			this.IsValidMute(this._CTSpeakerOutput.Mute) || 
			this.IsValidGainMin(this._CTSpeakerOutput.GainMin) || 
			this.IsValidGainMax(this._CTSpeakerOutput.GainMax) || 
			this.IsValidModelID(this._CTSpeakerOutput.ModelID);
		}
		/// <summary>
		/// Body layout in order: Gain (16 bytes), Polarity (1), ID (4), ChannelName and
		/// ChannelSecondaryName as nested string payloads, Mute (1), GainMin (16), GainMax (16),
		/// ModelID (4), then the nested LocationID payload and the four filter payloads.
		/// SetPayloadData reads the same order, so both must change together.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool result = true;
			
			C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.CTSpeakerOutput, 10);
			try
			{
				// Nested payloads are built first because their lengths are needed to size the
				// buffer.
				C1Packet.SPayload ChannelNamePayload = C1Packet.CreateStringPayload(this._CTSpeakerOutput.ChannelName);
				C1Packet.SPayload ChannelSecondaryNamePayload = C1Packet.CreateStringPayload(this._CTSpeakerOutput.ChannelSecondaryName);
				C1Packet.SPayload LocationIDPayload = new C1Packet.SPayload();
				this._LocationID.GetPayloadData(out LocationIDPayload);
				C1Packet.SPayload FilterPayload1 = new C1Packet.SPayload();
				this._Filter[0].GetPayloadData(out FilterPayload1);
				C1Packet.SPayload FilterPayload2 = new C1Packet.SPayload();
				this._Filter[1].GetPayloadData(out FilterPayload2);
				C1Packet.SPayload FilterPayload3 = new C1Packet.SPayload();
				this._Filter[2].GetPayloadData(out FilterPayload3);
				C1Packet.SPayload FilterPayload4 = new C1Packet.SPayload();
				this._Filter[3].GetPayloadData(out FilterPayload4);
				
				uint offset = 0;
				// The fixed part is 16+1+4+1+16+16+4 = 58 bytes, and the nested payload lengths
				// are added to it. The same lengths advance offset below, which keeps every write
				// inside the buffer.
				uint payloadSize = (16 + 1 + 4 + ChannelNamePayload.Header.PayloadLength + ChannelSecondaryNamePayload.Header.PayloadLength +  1 + 16 + 16 + 4 + LocationIDPayload.Header.PayloadLength + FilterPayload1.Header.PayloadLength + FilterPayload2.Header.PayloadLength + FilterPayload3.Header.PayloadLength + FilterPayload4.Header.PayloadLength );
				payload.Payload = new byte[payloadSize];
				{
					// Each decimal is narrowed to float, whose 4 bytes in machine byte order start
					// a 16-byte slot; the rest of the slot stays zero from the new array. A gain
					// of 2.5 is written as the float 2.5.
					BitConverter.GetBytes((float)this._CTSpeakerOutput.Gain).CopyTo(payload.Payload, offset); offset += 16;
				}
				{
					// Polarity and Mute take one byte each, and offset++ moves past it.
					payload.Payload[offset++] = this._CTSpeakerOutput.Polarity;
				}
				{
					BitConverter.GetBytes(this._CTSpeakerOutput.ID).CopyTo(payload.Payload, offset); offset += 4;
				}
				{
					C1Packet.PayloadToByteArray(ChannelNamePayload).CopyTo(payload.Payload, offset);
					offset += ChannelNamePayload.Header.PayloadLength;
				}
				{
					C1Packet.PayloadToByteArray(ChannelSecondaryNamePayload).CopyTo(payload.Payload, offset);
					offset += ChannelSecondaryNamePayload.Header.PayloadLength;
				}
				{
					payload.Payload[offset++] = this._CTSpeakerOutput.Mute;
				}
				{
					BitConverter.GetBytes((float)this._CTSpeakerOutput.GainMin).CopyTo(payload.Payload, offset); offset += 16;
				}
				{
					BitConverter.GetBytes((float)this._CTSpeakerOutput.GainMax).CopyTo(payload.Payload, offset); offset += 16;
				}
				{
					BitConverter.GetBytes(this._CTSpeakerOutput.ModelID).CopyTo(payload.Payload, offset); offset += 4;
				}
				{
					C1Packet.PayloadToByteArray(LocationIDPayload).CopyTo(payload.Payload, offset);
					offset += LocationIDPayload.Header.PayloadLength;
				}
				{
					C1Packet.PayloadToByteArray(FilterPayload1).CopyTo(payload.Payload, offset);
					offset += FilterPayload1.Header.PayloadLength;
				}
				{
					C1Packet.PayloadToByteArray(FilterPayload2).CopyTo(payload.Payload, offset);
					offset += FilterPayload2.Header.PayloadLength;
				}
				{
					C1Packet.PayloadToByteArray(FilterPayload3).CopyTo(payload.Payload, offset);
					offset += FilterPayload3.Header.PayloadLength;
				}
				{
					C1Packet.PayloadToByteArray(FilterPayload4).CopyTo(payload.Payload, offset);
					offset += FilterPayload4.Header.PayloadLength;
				}
					
				// Runs only after the whole body has been written.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Any exception leaves payload partly written and reports false, so callers need
				// to check the result.
				result = false;
			}
			return result;
		}
		/// <summary>
		/// Reads fields in the order GetPayloadData wrote them. isCopy skips ID, both names,
		/// ModelID and LocationID but still steps over their bytes, so later fields stay aligned.
		/// Filter contents are always applied, with isCopy passed down, and a payload of another
		/// type returns false without changing anything.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool result = true;
			
			if(payload.Header.PayloadType == (ushort)Constants.EDataType.CTSpeakerOutput)
			{
				try
				{
					// Suppressing notifications here means the per-field events are folded into
					// one "CTSpeakerOutput" event at the end, which the command handler expands
					// into a full resend. If an exception is thrown, the catch restores
					// _SendNotification without raising that event.
					if(sendNotifications == false)
		            {
		                this._SendNotification = false;
		            }
					uint offset = 0;
					
					// The float in the first 4 bytes of the 16-byte slot is widened to decimal,
					// then passes through the Gain setter's clamp and 0.5-step check.
					this.Gain = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
					offset += 16;
					
					this.Polarity = payload.Payload[offset++];
					
					if(isCopy == false)
					{
						this.ID = BitConverter.ToUInt32(payload.Payload, (int)offset);
					}
					offset += 4;
					
					// The nested name payload is parsed even when isCopy is set, because
					// ByteArrayToPayload advances offset past it.
					C1Packet.SPayload ChannelNamePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
					if(isCopy == false)
					{
						// Names are decoded as UTF-8 and still go through the setter's
						// 64-character check.
						this.ChannelName = System.Text.Encoding.UTF8.GetString(ChannelNamePayload.Payload);
					}
					
					C1Packet.SPayload ChannelSecondaryNamePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
					if(isCopy == false)
					{
						this.ChannelSecondaryName = System.Text.Encoding.UTF8.GetString(ChannelSecondaryNamePayload.Payload);
					}
					this.Mute = payload.Payload[offset++];
					
					this.GainMin = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
					offset += 16;
					
					this.GainMax = (decimal)BitConverter.ToSingle(payload.Payload, (int)offset);
					offset += 16;
					
					if(isCopy == false)
					{
						this.ModelID = BitConverter.ToUInt32(payload.Payload, (int)offset);
					}
					offset += 4;
					
					
					// Parsed unconditionally for the same reason as the names: it moves offset to
					// the first filter.
					C1Packet.SPayload LocationIDPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
					if(isCopy == false)
					{
		  				LocationID.SetPayloadData(LocationIDPayload, isCopy, sendNotifications);
					}
					C1Packet.SPayload FilterPayload1 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
	  				// Filters get the same isCopy and sendNotifications flags, so their own
	  				// suppression follows this call's choice.
	  				this.Filter[0].SetPayloadData(FilterPayload1, isCopy, sendNotifications);
					C1Packet.SPayload FilterPayload2 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
	  				this.Filter[1].SetPayloadData(FilterPayload2, isCopy, sendNotifications);
					C1Packet.SPayload FilterPayload3 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
	  				this.Filter[2].SetPayloadData(FilterPayload3, isCopy, sendNotifications);
					C1Packet.SPayload FilterPayload4 = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
	  				this.Filter[3].SetPayloadData(FilterPayload4, isCopy, sendNotifications);
	  				if(sendNotifications == false)
	            	{
	                	this._SendNotification = true;
						this.OnPropertyChanged("CTSpeakerOutput");
	            	}
				}
				catch
				{
					if(sendNotifications == false)
					{
						this._SendNotification = true;
					}
					// Fields assigned before the exception keep their new values; nothing is
					// rolled back.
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
		/// Builds this output's address as the parent's nodes plus one node for itself (ObjectID =
		/// ID, Type 1163), so parent nodes [A, B] give [A, B, self]. The filters are then
		/// re-addressed below the result even when addNode is false.
		/// </summary>
		public virtual void SetLocationNodes(CIDNode [] nodes, bool addNode = true)
		{
			if(addNode)
			{
				CIDNode node = new CIDNode();
				node.ObjectID = this.ID;
				node.Type = 1163;
				CIDNode[] finalNodes = new CIDNode[nodes.Length+1];
				for(int i = 0; i < nodes.Length; i++)
				{
					finalNodes[i] = nodes[i];
				}
				finalNodes[finalNodes.Length-1] = node;
				// IDNode is set before the payload is built, so TotalSize counts the new node.
				this.LocationID.VersionNumber = 1;
				this.LocationID.IDNode = finalNodes;
				
				C1Packet.SPayload locationIDPayload;
				this.LocationID.GetPayloadData(out locationIDPayload);
				this.LocationID.TotalSize = locationIDPayload.Header.PayloadLength;
			}
			foreach(CFilter filt in this._Filter)
			{
				filt.SetLocationNodes(LocationID.IDNode, true); 			
			}
		}
		/// <summary>Gives the output its room address below the configuration's nodes.</summary>
		public void SetRoomLocationNodes(CIDNode[] nodes, bool addNode = true) { if (addNode) { RoomLocationID = RoomObjectTree.RoomAddress(nodes, DataType, ID); } }
		/// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
		public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
		public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
		public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
		/// <summary>
		/// Resolution rule: an exact match of a non-empty RoomLocationID returns this; otherwise
		/// LocationID must be a node-by-node prefix of the query. Equal length returns this, a
		/// longer query goes to the filters, and a shorter query or a mismatch returns null. With
		/// LocationID [A, B, C], [A, B, C] gives this, [A, B, C, F] asks the filters, and [A, B] or
		/// [A, X, C] give null.
		/// </summary>
		public virtual object GetLocalObject(CLocationID locationid)
		{
			object target = null;
			// Its room address names this output too.
			if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { return this; }
			
			CLocationID mylocationid = this.LocationID;
			
			// An empty IDNode array is a prefix of every query: an empty query returns this and
			// any longer one goes to the filters.
			if(mylocationid.IDNode.Length <= locationid.IDNode.Length)
			{
				bool found = true;
				for(ushort i = 0; i < mylocationid.IDNode.Length; i++)
				{
					if(!mylocationid.IDNode[i].Equals(locationid.IDNode[i]))
					{
						found = false;
						break;
					}
				}
				if(found == true)
				{
					if(locationid.IDNode.Length > mylocationid.IDNode.Length)
					{
						target = this.GetLocalObjectFromChild(locationid);
					}
					else
					{
					   target = this;
					}
				}
			}
			return target;
		}
		/// <summary>
		/// Uses the same address walk as GetLocalObject, after rewriting a room-address match to
		/// LocationID. An exact match copies obj in through SetValues only when obj is a
		/// CBMACTSpeakerOutput, otherwise it returns false; longer addresses are offered to each
		/// filter in turn.
		/// </summary>
		public virtual bool SetLocalObject(CLocationID locationid, object obj)
		{
			bool result = false;
			if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { locationid = LocationID; }
			
			CLocationID mylocationid = this.LocationID;
			
			if(mylocationid.IDNode.Length <= locationid.IDNode.Length)
			{
				bool found = true;
				for(ushort i = 0; i < mylocationid.IDNode.Length; i++)
				{
					if(mylocationid.IDNode[i] != locationid.IDNode[i])
					{
						found = false;
						break;
					}
				}
				if(found == true)
				{
					if(locationid.IDNode.Length > mylocationid.IDNode.Length)
					{
						result = this.SetLocalObjectToChild(locationid, obj);
					}
					else if(obj is CBMACTSpeakerOutput)
					{
					   this.SetValues((CBMACTSpeakerOutput)obj);
					   result = true;
					}
				}
			}
			return result;
		}
		/// <summary>
		/// Resolves the address first. When it names this output, the property ID selects the value
		/// using the same numbers as the _PropertyID statics, and an unknown ID returns null. Any
		/// other target is called through dynamic dispatch, so a target type without a matching
		/// GetValue fails at run time.
		/// </summary>
		public virtual object GetValue(CLocationID locationid, uint propertyid)
		{
			object result = null;
			dynamic target = this.GetLocalObject(locationid);
			if(target != null)
			{
				if (target is CBMACTSpeakerOutput)
				{
					switch(propertyid)
					{
						  case 2:
						  {
						      result = this.Gain;
						      break;
						  }
						  case 95:
						  {
						      result = this.Polarity;
						      break;
						  }
						  case 154:
						  {
						      result = this.ID;
						      break;
						  }
						  case 195:
						  {
						      result = this.ChannelName;
						      break;
						  }
						  case 196:
						  {
						      result = this.ChannelSecondaryName;
						      break;
						  }
						  case 197:
						  {
						      result = this.Mute;
						      break;
						  }
						  case 198:
						  {
						      result = this.GainMin;
						      break;
						  }
						  case 199:
						  {
						      result = this.GainMax;
						      break;
						  }
						  case 232:
						  {
						      result = this.ModelID;
						      break;
						  }
						  case 66310: // the output reference tag (COutput.ReferenceUsedPropertyID)
						  {
						      result = this.ReferenceUsed;
						      break;
						  }
					}
				}
				else
				{
					result = target.GetValue(locationid, propertyid);
				}
			}
			return result;
		}
		/// <summary>
		/// GetLocalObject already accepts room addresses, so the room variants pass straight
		/// through.
		/// </summary>
		public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
		public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
		/// <summary>
		/// Values go through Convert and then the setters, so setting Gain to "25" stores 20 and
		/// setting it to 3.2 keeps the old gain. When the address names this output, the result is
		/// true for every property ID, including unknown IDs and rejected values; conversion errors
		/// throw.
		/// </summary>
		public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
		{
			bool result = false;
			dynamic target = this.GetLocalObject(locationid);
			if(target != null)
			{
				if (target is CBMACTSpeakerOutput)
				{
					switch(propertyid)
					{
						  case 2:
						  {
						      this.Gain = (System.Convert.ToDecimal(value));
						      break;
						  }
						  case 95:
						  {
						      this.Polarity = (System.Convert.ToByte(value));
						      break;
						  }
						  case 154:
						  {
						      this.ID = (System.Convert.ToUInt32(value));
						      break;
						  }
						  case 195:
						  {
						      this.ChannelName = (System.Convert.ToString(value));
						      break;
						  }
						  case 196:
						  {
						      this.ChannelSecondaryName = (System.Convert.ToString(value));
						      break;
						  }
						  case 197:
						  {
						      this.Mute = (System.Convert.ToByte(value));
						      break;
						  }
						  case 198:
						  {
						      this.GainMin = (System.Convert.ToDecimal(value));
						      break;
						  }
						  case 199:
						  {
						      this.GainMax = (System.Convert.ToDecimal(value));
						      break;
						  }
						  case 232:
						  {
						      this.ModelID = (System.Convert.ToUInt32(value));
						      break;
						  }
						  case 66310: // the output reference tag (COutput.ReferenceUsedPropertyID)
						  {
						      this.ReferenceUsed = (System.Convert.ToBoolean(value));
						      break;
						  }
					}
					result = true;
				}
				else
				{
					result = target.SetValue(locationid, propertyid, value);
				}
			
			}
			return result;
		}

		
		public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
		{
			bool result = true;
			try
			{
            	// The element is named CTSpeakerOutput, or name_CTSpeakerOutput when a name is
            	// given; FromXml accepts child names in that name_Type form.
            	XElement localRootNode = new XElement(name == ""? "CTSpeakerOutput": (name + "_" + ("CTSpeakerOutput")));
            	localRootNode.SetAttributeValue("XmlArrayIndex", index);
				localRootNode.SetAttributeValue("Gain", this._CTSpeakerOutput.Gain);
				localRootNode.SetAttributeValue("Polarity", this._CTSpeakerOutput.Polarity);
				localRootNode.SetAttributeValue("ID", this._CTSpeakerOutput.ID);
				localRootNode.SetAttributeValue("ChannelName", this._CTSpeakerOutput.ChannelName);
				localRootNode.SetAttributeValue("ChannelSecondaryName", this._CTSpeakerOutput.ChannelSecondaryName);
				localRootNode.SetAttributeValue("Mute", this._CTSpeakerOutput.Mute);
				localRootNode.SetAttributeValue("ReferenceUsed", this.ReferenceUsed);
				localRootNode.SetAttributeValue("GainMin", this._CTSpeakerOutput.GainMin);
				localRootNode.SetAttributeValue("GainMax", this._CTSpeakerOutput.GainMax);
				localRootNode.SetAttributeValue("ModelID", this._CTSpeakerOutput.ModelID);

            	// Unknown attributes are set after the known ones; SetAttributeValue replaces
            	// existing values, so one with a known name would overwrite that value.
            	foreach (XAttribute xat in this._UnknownAttributes)
                {
                    localRootNode.SetAttributeValue(xat.Name, xat.Value);
            	}
				// Children are written to a detached element that joins rootNode only after all of
				// them succeed, so any failure returns false and leaves rootNode unchanged.
				result = this.LocationID.ToXml(ref localRootNode, "LocationID");
				if (!result)
				{
					return result;
				}
				result = this.RoomLocationID.ToXml(ref localRootNode, "RoomLocationID");
				if (!result)
				{
					return result;
				}
				// Filter 0 relies on the default index 0; each filter's XmlArrayIndex is what
				// FromXml uses to put it back in the right slot.
				result = Filter[0].ToXml(ref localRootNode, "Filter");
  				if(!result)
				{
					return result;
				}
				result = Filter[1].ToXml(ref localRootNode, "Filter", 1);
  				if(!result)
				{
					return result;
				}
				result = Filter[2].ToXml(ref localRootNode, "Filter", 2);
  				if(!result)
				{
					return result;
				}
				result = Filter[3].ToXml(ref localRootNode, "Filter", 3);
  				if(!result)
				{
					return result;
				}
  				// Unknown child elements kept from the last FromXml are appended after the known
  				// children.
  				foreach (XElement element in this._UnknownNodes)
                {
                    localRootNode.Add(element);
            	}
            	rootNode.Add(localRootNode);
            }
            catch
            {
                result = false;
            }

            return result;
		}
		/// <summary>
		/// Applies the attributes, then the child elements of rootNode, through the setters; names
		/// it does not recognise are kept for ToXml. isCopy skips ID, both names and ModelID, but
		/// unlike SetPayloadData it does not skip LocationID.
		/// </summary>
		public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
		{
		    bool result = true;
            uint Index = 0;
            // The unknown lists are cleared first so that repeated loads do not accumulate them.
            this._UnknownAttributes.Clear();
            this._UnknownNodes.Clear();
            
            if(!sendNotifications)
            {
                this._SendNotification = false;
            }
            
            foreach (XAttribute xat in rootNode.Attributes())
            {
				switch (xat.Name.LocalName)
				{
					case "Gain":
					{
					    // Decimals are parsed with en-US rules, so "2.5" reads the same under any
					    // machine culture; byte and uint attributes use the current culture.
					    this.Gain = (System.Convert.ToDecimal(xat.Value, new System.Globalization.CultureInfo("en-US")));
						break;
					}
					case "Polarity":
					{
					    this.Polarity = (System.Convert.ToByte(xat.Value));
						break;
					}
					case "ID":
					{
					    if(isCopy == false)
						{
					    	this.ID = (System.Convert.ToUInt32(xat.Value));
					    }
						break;
					}
					case "ChannelName":
					{
					    if(isCopy == false)
						{
					    	this.ChannelName = (System.Convert.ToString(xat.Value));
					    }
						break;
					}
					case "ChannelSecondaryName":
					{
					    if(isCopy == false)
						{
					    	this.ChannelSecondaryName = (System.Convert.ToString(xat.Value));
					    }
						break;
					}
					case "Mute":
					{
					    this.Mute = (System.Convert.ToByte(xat.Value));
						break;
					}
					case "ReferenceUsed":
					{
					    this.ReferenceUsed = (System.Convert.ToBoolean(xat.Value));
						break;
					}
					case "GainMin":
					{
					    this.GainMin = (System.Convert.ToDecimal(xat.Value, new System.Globalization.CultureInfo("en-US")));
						break;
					}
					case "GainMax":
					{
					    this.GainMax = (System.Convert.ToDecimal(xat.Value, new System.Globalization.CultureInfo("en-US")));
						break;
					}
					case "ModelID":
					{
					    if(isCopy == false)
						{
					    	this.ModelID = (System.Convert.ToUInt32(xat.Value));
					    }
						break;
					}
					case "XmlArrayIndex":
					{
						Index = System.Convert.ToUInt32(xat.Value);
						break;
					}
					default:
					{
				    	this._UnknownAttributes.Add(xat);
				    	break;
					}
				}
			}
            // The foreach casts each child node to XElement, so the node list must contain only
            // elements.
            foreach (XElement element in rootNode.Nodes())
            {
				switch (element.Name.LocalName)
				{
					case "LocationID":
					case "LocationID_LocationID":
					{
						result = LocationID.FromXml(element);
						if(!result)
						{
							// An early return on a child failure restores
							// _SendNotification without raising the aggregate event.
							if(!sendNotifications)
							{
								this._SendNotification = true;
							}
							return result;
						}
						break;
					}
					case "RoomLocationID_LocationID":
						result = RoomLocationID.FromXml(element);
						if (!result) { if(!sendNotifications) this._SendNotification = true; return result; }
						break;
					case "Filter":
					case "Filter_Filter":
					{
						// A Filter child must carry an XmlArrayIndex from 0 to 3; the index picks
						// the slot, so children may come in any order.
						Index = System.Convert.ToUInt32(element.Attributes("XmlArrayIndex").FirstOrDefault().Value);
			            result = Filter[Index].FromXml(element);
						if(!result)
						{
							if(!sendNotifications)
							{
								this._SendNotification = true;
							}
							return result;
						}
						break;
					}
					default:
					{
	                    this._UnknownNodes.Add(element);
				    	break;
					}
				}
			}
			if(!sendNotifications)
            {
                this._SendNotification = true;
                this.OnPropertyChanged("CTSpeakerOutput");
            }
			return result;
		}
		/// <summary>
		/// Drops the kept unknown XML here and in LocationID and the filters, so the next ToXml
		/// writes only known data; RoomLocationID is not cleared.
		/// </summary>
		public virtual void ClearExtraNodes()
		{
			this._UnknownNodes.Clear();
		    this._UnknownAttributes.Clear();
			this.LocationID.ClearExtraNodes();
			this.Filter[0].ClearExtraNodes();
			this.Filter[1].ClearExtraNodes();
			this.Filter[2].ClearExtraNodes();
			this.Filter[3].ClearExtraNodes();
		}
		/// <summary>
		/// Sets the flag here, in LocationID and in all four filters; SetPayloadData and FromXml
		/// set only this object's flag directly.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			this._SendNotification = send;
			this._LocationID.SetSendNotification(send);
			for(int i=0; i<4; i++)
			{
				this._Filter[i].SetSendNotification(send); 
			}
		}
		
		/// <summary>
		/// Does not chain to the parameterless constructor, so SetDefaultValues is not run and
		/// every value comes from the object SerializeHelper returns. That object must be a
		/// CBMACTSpeakerOutput, because SetValues reads every member from it; the element's
		/// ObjectType attribute is passed to the helper with the element.
		/// </summary>
		public CBMACTSpeakerOutput(XElement ctSpeakerOutputElement)
		{
			var ctSpeakerOutput = SerializeHelper.XElementToChannelHelper(ctSpeakerOutputElement, (string) ctSpeakerOutputElement.Attribute("ObjectType")) as CBMACTSpeakerOutput;
			this.SetValues(ctSpeakerOutput);
            this.ExtInitializer();
		}
		#region Members
		/// <summary>
		/// Works in thousandths: gain × 1000 is rounded to a whole number, which must lie in
		/// [-65000, 20000] and be a multiple of 500. 2.5 gives 2500, valid; 2.25 gives 2250, and
		/// 2250 % 500 = 250, so it is invalid; -65 gives -65000, valid.
		/// </summary>
		protected bool IsValidGain(decimal gain)
		{
			bool result = true;
			if(System.Convert.ToInt64(gain*new decimal(1000)) < System.Convert.ToInt64(new decimal(0xfde8, 0, 0, true, 0)) || System.Convert.ToInt64(gain*new decimal(1000)) > System.Convert.ToInt64(new decimal(20000, 0, 0, false, 0)))
			{
				result = false;
			}
			else if(System.Convert.ToInt64(gain*new decimal(1000)) % System.Convert.ToInt64(new decimal(500, 0, 0, false, 0)) != 0 
				  && gain != new decimal(20000, 0, 0, false, 3))
			{
			    result = false;
			}
			return result;
		}
		
		/// <summary>
		/// Accepts 0, 1 and 2.
		/// </summary>
		protected bool IsValidPolarity(byte polarity)
		{
			bool result = true;
			if(polarity < 0 || polarity > 2)
			{
				result = false;
			}
			else if(polarity % 1 != 0
				  && polarity != 2)
			{
			    result = false;
			}
			return result;
		}
		
		protected bool IsValidID(uint id)
		{
			bool result = true;
			if(id < 0 || id > uint.MaxValue)
			{
				result = false;
			}
			else if(id % 1 != 0
				  && id != uint.MaxValue)
			{
			    result = false;
			}
			return result;
		}
		
		/// <summary>
		/// The empty string passes; only null and lengths over 64 fail.
		/// </summary>
		protected bool IsValidChannelName(string channelname)
		{
			bool result = true;
			if(channelname == null || channelname.Length < 0 || channelname.Length > 64)
			{
				result = false;
			}
			return result;
		}
		
		protected bool IsValidChannelSecondaryName(string channelsecondaryname)
		{
			bool result = true;
			if(channelsecondaryname == null || channelsecondaryname.Length < 0 || channelsecondaryname.Length > 64)
			{
				result = false;
			}
			return result;
		}
		
		protected bool IsValidMute(byte mute)
		{
			bool result = true;
			if(mute < 0 || mute > 2)
			{
				result = false;
			}
			else if(mute % 1 != 0
				  && mute != 2)
			{
			    result = false;
			}
			return result;
		}
		
		/// <summary>
		/// Same thousandths rule as IsValidGain.
		/// </summary>
		protected bool IsValidGainMin(decimal gainmin)
		{
			bool result = true;
			if(System.Convert.ToInt64(gainmin*new decimal(1000)) < System.Convert.ToInt64(new decimal(0xfde8, 0, 0, true, 0)) || System.Convert.ToInt64(gainmin*new decimal(1000)) > System.Convert.ToInt64(new decimal(20000, 0, 0, false, 0)))
			{
				result = false;
			}
			else if(System.Convert.ToInt64(gainmin*new decimal(1000)) % System.Convert.ToInt64(new decimal(500, 0, 0, false, 0)) != 0 
				  && gainmin != new decimal(20000, 0, 0, false, 3))
			{
			    result = false;
			}
			return result;
		}
		
		/// <summary>
		/// Same thousandths rule as IsValidGain.
		/// </summary>
		protected bool IsValidGainMax(decimal gainmax)
		{
			bool result = true;
			if(System.Convert.ToInt64(gainmax*new decimal(1000)) < System.Convert.ToInt64(new decimal(0xfde8, 0, 0, true, 0)) || System.Convert.ToInt64(gainmax*new decimal(1000)) > System.Convert.ToInt64(new decimal(20000, 0, 0, false, 0)))
			{
				result = false;
			}
			else if(System.Convert.ToInt64(gainmax*new decimal(1000)) % System.Convert.ToInt64(new decimal(500, 0, 0, false, 0)) != 0 
				  && gainmax != new decimal(20000, 0, 0, false, 3))
			{
			    result = false;
			}
			return result;
		}
		
		/// <summary>
		/// Accepts 0 to 4000000000.
		/// </summary>
		protected bool IsValidModelID(uint modelid)
		{
			bool result = true;
			if(modelid < 0 || modelid > 4000000000)
			{
				result = false;
			}
			else if(modelid % 1 != 0
				  && modelid != 4000000000)
			{
			    result = false;
			}
			return result;
		}
		public bool LocationIDEquals(CLocationID other)
		{
			return this._LocationID.Equals(other);
		}
		/// <summary>
		/// Arrays of different length are unequal. Otherwise filters are compared by index, and the
		/// loop stops at the first mismatch.
		/// </summary>
		public bool FilterEquals(CFilter[] other)
		{
			bool result = true;
			if(this._Filter.Length != other.Length)
			{
				return false;
			}
			for(int i = 0; i < other.Length; i++)
			{
				result = this._Filter[i].Equals(other[i]);
				if(!result)
				{
					break;
				}
			}
			return result;
		}
		/// <summary>
		/// Returns the first filter result, in slot order 0 to 3, that resolves the address, or
		/// null when none does.
		/// </summary>
		protected virtual object GetLocalObjectFromChild(CLocationID locationid)
		{
			object target = null;
				
			if(target == null)
			{
				for(int i = 0; i < this._Filter.Length; i++)
				{
					target = this._Filter[i].GetLocalObject(locationid);
					if(target != null)
					{
						break;
					}
				}
			}
			return target;
		}
		/// <summary>
		/// Offers obj to each filter in slot order and stops at the first that accepts it.
		/// </summary>
		protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
		{
			bool result = false;
			
			if(!result)
			{
				for(int i = 0; i < this._Filter.Length; i++)
				{
					result = this._Filter[i].SetLocalObject(locationid, obj);
					if(result)
					{
						break;
					}
				}
			}
			return result;
		}
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The aggregate "CTSpeakerOutput" event also goes through here, so it can only be raised
        /// after the flag has been restored to true.
        /// </summary>
        protected virtual void OnPropertyChanged(string name) 
        {
            if (PropertyChanged != null && this._SendNotification) 
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
        /// <summary>
        /// An empty channel name falls back to object.ToString, the type's full name. Otherwise
        /// each LocationID node follows the name as ObjectID|Type: name "Out" with nodes (5, 10)
        /// and (2, 1163) gives "Out ( 5|10 2|1163 )".
        /// </summary>
        public override string ToString()
        {
            string result = ChannelName;
            if (result == string.Empty)
            {
                result = base.ToString();
            }
            else
            {
                result += " ( ";
                for (int i = 0; i < LocationID.IDNode.Length; ++i)
                {
                    result += $"{LocationID.IDNode[i].ObjectID}|{LocationID.IDNode[i].Type} ";
                }

                result += ")";
            }
            return result;
        }

		#region Subclass
		/// <summary>
		/// Field order matches the payload order, but the payload is written field by field in
		/// GetPayloadData rather than by copying this struct.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct SCTSpeakerOutput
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
		#endregion

		/// <summary>
		/// Filled once in ExtInitializer from the Filter array; the EditMode, CanEditRuntime,
		/// AllowSendingCommands, GroupName, GroupID and CommandConsumer setters push their values
		/// to the filters through it.
		/// </summary>
		[DisplayName("Filters")]
		public ObservableCollection<CFilter> Filters { get; private set; }

		/// <summary>
		/// Null while no CommandConsumer is set.
		/// </summary>
		public IMeterManagerExt MeterManager => CommandConsumer?.MeterMgr;

		public CMeter PreGainMeter { get; private set; }
		/// <summary>The output level meter (PostProcessMeter).</summary>
		public CMeter LevelOutMeter { get { return PostProcessMeter; } }

		public CMeter PostProcessMeter { get; private set; }

		/// <summary>
		/// Write-only switch. It builds two new meter records that carry only the LocationID and
		/// MeterType of the pre-gain and post-process meters, then adds them to or removes them
		/// from the meter manager. Without a CommandConsumer it does nothing, and it needs
		/// ExtInitializer to have created the meters.
		/// </summary>
		public bool MetersEnable
		{
			set
			{
				if (MeterManager == null)
				{
					return;
				}

				var meters = new CMeter[2];
				meters[0] = new CMeter {LocationID = PreGainMeter.LocationID, MeterType = PreGainMeter.MeterType};
				meters[1] = new CMeter
					{LocationID = PostProcessMeter.LocationID, MeterType = PostProcessMeter.MeterType};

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

		public CAudioPresence AudioPresence { get; private set; }

		/// <summary>
		/// Gets the type of the routable.
		/// </summary>
		/// <value>
		/// The type of the routable.
		/// </value>
		public ERoutableType RoutableType => ERoutableType.CTSpeaker;


		private EEditMode _editMode;
		/// <summary>
		/// The command handler also reads this value: only MacroRecord and Runtime send commands.
		/// </summary>
		public EEditMode EditMode
		{
			get => _editMode;
			set
			{
				_editMode = value;
				foreach (var f in Filters)
				{
					f.EditMode = value;
				}
			}
		}

		private bool _canEditRuntime;
		public bool CanEditRuntime
		{
			get => _canEditRuntime;
			set
			{
				_canEditRuntime = value;
				foreach (var f in Filters)
				{
					f.CanEditRuntime = value;
				}
			}
		}

		private bool _allowSendingCommands;
		/// <summary>
		/// When false, the command handler sends nothing for this output; the value is copied to
		/// every filter.
		/// </summary>
		public bool AllowSendingCommands
		{
			get => _allowSendingCommands;
			set
			{
				_allowSendingCommands = value;
				foreach (var f in Filters)
				{
					f.AllowSendingCommands = _allowSendingCommands;
				}
			}
		}

		private string _groupName;
		public string GroupName
		{
			get => _groupName;
			set
			{
				_groupName = value;
				foreach (var f in Filters)
				{
					f.GroupName = _groupName;
				}
			}
		}

		private uint _groupID;
		public uint GroupID
		{
			get => _groupID;
			set
			{
				_groupID = value;
				foreach (var f in Filters)
				{
					f.GroupID = _groupID;
				}
			}
		}

		private ICommandConsumer _commandConsumer;

		/// <summary>
		/// Hands the consumer to every filter and, when it is non-null, hands its MeterMgr to both
		/// meters and AudioPresence. Setting null leaves the meters' earlier MeterConsumer in
		/// place.
		/// </summary>
		public ICommandConsumer CommandConsumer
		{
			get => _commandConsumer;
			set
			{
				_commandConsumer = value;

				foreach (var f in Filters)
				{
					f.CommandConsumer = _commandConsumer;
				}

				if (_commandConsumer != null)
				{
					PreGainMeter.MeterConsumer = _commandConsumer.MeterMgr;
					PostProcessMeter.MeterConsumer = _commandConsumer.MeterMgr;
					AudioPresence.MeterConsumer = _commandConsumer.MeterMgr;
				}
			}
		}

		/// <summary>
		/// The getter builds a new payload on every read and ignores GetPayloadData's success flag;
		/// the setter loads the payload as a full, non-copy update with notifications on.
		/// </summary>
		public new C1Packet.SPayload Payload
		{
			get
			{
				C1Packet.SPayload payload = new C1Packet.SPayload();
				GetPayloadData(out payload);
				return payload;
			}
			set
			{
				SetPayloadData(value, false);
			}
		}

		public new Constants.EDataType DataType => Constants.EDataType.CTSpeakerOutput;

		private string ClipboardFormatString => "Utah_" + GetType().Name + "_v" + LocationID.VersionNumber;

		public bool CanPasteFromClipboard()
		{
			return false;
		}

		public void CopyToClipboard()
		{
			GetPayloadData(out var payload);
		}

		/// <summary>
		/// Takes the payload of a new COutput and applies it as a copy, which keeps ID, names,
		/// ModelID and LocationID. SetPayloadData accepts it only when that payload's type is
		/// CTSpeakerOutput.
		/// </summary>
		public void DefaultChannel()
		{
			new COutput().GetPayloadData(out var payload);
			SetPayloadData(payload, true);
		}

		/// <summary>
		/// Detaches the four handlers that ExtInitializer attached; it does not dispose the meters
		/// or filters.
		/// </summary>
		public void Dispose()
		{
			PropertyChanged -= CCTSpeakerOutput_PropertyChanged;

			PreGainMeter.PropertyChanged -= PreGainMeter_PropertyChanged;
			PostProcessMeter.PropertyChanged -= PostProcessMeter_PropertyChanged;
			AudioPresence.PropertyChanged -= AudioPresence_PropertyChanged;
		}

		public void PasteFromClipboard()
		{
		}

		/// <summary>
		/// Wraps SerializeHelper's rendering of this object in a RoomRObj element that carries the
		/// RmrType and ObjectType values shown.
		/// </summary>
		public XElement Serialize()
		{
			var roomrObjElement = new XElement("RoomRObj",
				new XAttribute("RmrType", "CSpeakerOutput"),
				new XAttribute("ObjectType", "RmrProtocol_V9.CSpeakerOutput"));
			roomrObjElement.Add(SerializeHelper.ClrObjToXElementHelper(this));
			return roomrObjElement;
		}

		public void SetAudioPresence(CAudioPresence audioPresence)
		{
			// Only PresenceValue is copied into the existing AudioPresence object.
			AudioPresence.PresenceValue = audioPresence.PresenceValue;
		}

		public void SetGatePresence(CGatePresence gatePresence)
		{
		}

		/// <summary>
		/// PreGain and LevelOut readings go to the matching meter; other meter types are ignored.
		/// </summary>
		public void SetMeter(CMeter meter)
		{
			switch (meter.MeterType)
			{
				case EMeterType.PreGain:
					PreGainMeter.Level = meter.Level;
					break;
				case EMeterType.LevelOut:
					PostProcessMeter.Level = meter.Level;
					break;
			}
		}

		/// <summary>
		/// Calls with exactly two arguments bind to this overload rather than to the one with
		/// optional parameters, and they always notify.
		/// </summary>
		public bool SetPayloadData(C1Packet.SPayload payload, bool isCopy)
		{
			return SetPayloadData(payload, isCopy, true);
		}

		/// <summary>
		/// Order matters here: Filters must exist before AllowSendingCommands and GroupName are
		/// set, because their setters loop over it. The meters and AudioPresence are created with
		/// MeterManager, which is null at this point in every constructor because no
		/// CommandConsumer is set yet; the CommandConsumer setter supplies their MeterConsumer
		/// later.
		/// </summary>
		private void ExtInitializer()
		{
			Filters = new ObservableCollection<CFilter>();
			for (ushort i = 0; i < Filter.Length; i++)
			{
				Filters.Add(Filter[i]);
			}

			PropertyChanged += CCTSpeakerOutput_PropertyChanged;
			AllowSendingCommands = true;
			GroupName = string.Empty;
			PreGainMeter = new CMeter(LocationID, EMeterType.PreGain, MeterManager) {Level = -99};
			PreGainMeter.PropertyChanged += PreGainMeter_PropertyChanged;
			PostProcessMeter = new CMeter(LocationID, EMeterType.LevelOut, MeterManager) {Level = -99};
			PostProcessMeter.PropertyChanged += PostProcessMeter_PropertyChanged;
			AudioPresence = new CAudioPresence(LocationID, MeterManager) {PresenceValue = 0};
			AudioPresence.PropertyChanged += AudioPresence_PropertyChanged;
		}

		/// <summary>
		/// Meter and presence changes are re-raised as this object's own events under separate
		/// names. The command handler has no case for those names, so they send nothing.
		/// </summary>
		private void AudioPresence_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == nameof(CAudioPresence.PresenceValue))
			{
				OnPropertyChanged("AudioPresenceValue");
			}
		}

		private void PostProcessMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == nameof(CMeter.Level))
			{
				OnPropertyChanged("PostProcessMeterLevel");
			}
		}

		private void PreGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == nameof(CMeter.Level))
			{
				OnPropertyChanged("PreGainMeterLevel");
			}
		}

		/// <summary>
		/// Sends one command for each Gain, GainMin, GainMax, Mute or Polarity change, built from
		/// GroupID, GroupName and this output's LocationID; changes to ID, the names, ModelID or
		/// ReferenceUsed send nothing. Because the setters notify on every assignment, setting a
		/// property to its current value still sends a command.
		/// </summary>
		private void CCTSpeakerOutput_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (AllowSendingCommands)
			{
				if (EditMode == EEditMode.MacroRecord || EditMode == EEditMode.Runtime)
				{
					if (CommandConsumer != null)
					{
						if (sender is CBMACTSpeakerOutput ct)
						{
							IRCommand cmd = null;
							switch (e.PropertyName)
							{
								case nameof(CBMACTSpeakerOutput.Gain):
									// Gains go out as Decimal, and Mute and Polarity as UInt_8.
									cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ct.LocationID, Gain_PropertyID, Constants.EDataType.Decimal,
										ct.Gain);
									CommandConsumer.SendCommand(cmd);
									break;
								case nameof(CBMACTSpeakerOutput.GainMin):
									cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ct.LocationID, GainMin_PropertyID, Constants.EDataType.Decimal,
										ct.GainMin);
									CommandConsumer.SendCommand(cmd);
									break;
								case nameof(CBMACTSpeakerOutput.GainMax):
									cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ct.LocationID, GainMax_PropertyID, Constants.EDataType.Decimal,
										ct.GainMax);
									CommandConsumer.SendCommand(cmd);
									break;
								case nameof(CBMACTSpeakerOutput.Mute):
									cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ct.LocationID, Mute_PropertyID, Constants.EDataType.UInt_8,
										ct.Mute);
									CommandConsumer.SendCommand(cmd);
									break;
								case nameof(CBMACTSpeakerOutput.Polarity):
									cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ct.LocationID, Polarity_PropertyID, Constants.EDataType.UInt_8,
										ct.Polarity);
									CommandConsumer.SendCommand(cmd);
									break;
								case "CTSpeakerOutput":
									// The aggregate case sends the same five properties in the
									// order Gain, GainMin, GainMax, Mute, Polarity.
									cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ct.LocationID, Gain_PropertyID, Constants.EDataType.Decimal,
										ct.Gain);
									CommandConsumer.SendCommand(cmd);
									cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ct.LocationID, GainMin_PropertyID, Constants.EDataType.Decimal,
										ct.GainMin);
									CommandConsumer.SendCommand(cmd);
									cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ct.LocationID, GainMax_PropertyID, Constants.EDataType.Decimal,
										ct.GainMax);
									CommandConsumer.SendCommand(cmd);
									cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ct.LocationID, Mute_PropertyID, Constants.EDataType.UInt_8,
										ct.Mute);
									CommandConsumer.SendCommand(cmd);
									cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ct.LocationID, Polarity_PropertyID, Constants.EDataType.UInt_8,
										ct.Polarity);
									CommandConsumer.SendCommand(cmd);
									break;
							}
						}
					}
				}
			}
		}
	}
}
