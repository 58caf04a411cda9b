/*
 * Models one speaker output channel: gain, polarity, mute, gain limits, names and IDs kept in a
 * private struct, plus four filters, a compressor, a delay, a graphic equalizer and a limiter.
 * Values move through three routes: the binary C1Packet payload (GetPayloadData and
 * SetPayloadData), XML (ToXml and FromXml), and single-property access keyed by a location path
 * and a property id (GetValue and SetValue). Every numeric setter clamps to its static Max and
 * Min, stores only values on its Increment grid, and raises PropertyChanged while
 * _SendNotification is set. Objects built by the initialising constructors listen to their own
 * PropertyChanged and turn gain, mute and polarity changes into commands for the CommandConsumer
 * in MacroRecord or Runtime mode. SetLocationNodes must run after ID is final, because it builds
 * this output's location path from the ID and hands it down to the sub-objects that path lookups
 * search.
 */
using PelreTix;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Xml.Linq;
using System.Linq;
using CommonResources;

namespace DmsProtocol_V1
{
	/// <summary>
	/// The room, stack and plain address entry points below all resolve through one location-path
	/// search, so this single class serves both the room-object and the channel interfaces it
	/// lists.
	/// </summary>
	[System.ComponentModel.DisplayName("SpeakerOutput")]
	[RmrTypeMap(typeof(CSpeakerOutput))]
	public class CSpeakerOutput : IRRoomRObj, IRChannel, IROutput, INotifyPropertyChanged, IWPropertyChannel, IRRoutableChannel, IRBaseObj, IDisposable, IHaveCompressor, IHaveFilters, IHaveDelay, IHaveGraphicEqualizer, IHaveLimiter
	{
		#region Variables
		/// <summary>
		/// Backing store for every scalar property; as a value type it needs no allocation and its
		/// fields are written in place, and Equals, ToXml and GetPayloadData read it directly
		/// instead of through the getters.
		/// </summary>
		private SSpeakerOutput _SpeakerOutput;
		/// <summary>
		/// Always four slots: the Filter setter keeps the length, and GetFilter, SetFilter,
		/// SetDefaultValues, SetSendNotification, Equals and the child search loops use the indices
		/// 0 to 3.
		/// </summary>
		private CFilter[] _Filter = new CFilter[4];
		
		/// <summary>
		/// Each sub-object exists from construction so that SetDefaultValues can call into it;
		/// SetValues later replaces them with new instances built from the source's.
		/// </summary>
		private CCompressor _Compressor = new CCompressor();
		private CDelay _Delay = new CDelay();
		private CGraphicEqualizer _GraphicEqualizer = new CGraphicEqualizer();
		private CLimiter _Limiter = new CLimiter();
		/// <summary>
		/// This output's address on its unit; SetLocationNodes fills it, and it is read by the path
		/// search, the meters and every outgoing command.
		/// </summary>
		private CLocationID _LocationID = new CLocationID();

		/// <summary>
		/// XML elements and attributes that FromXml did not recognise; ToXml writes them back, so a
		/// load and save keeps data this class does not model.
		/// </summary>
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// Gate checked by OnPropertyChanged; it is cleared while a payload or XML load runs with
		/// notifications off, so that load ends in one summary SpeakerOutput notification.
		/// </summary>
		protected Boolean _SendNotification = true;
        #endregion

		#region Initialization
		/// <summary>
		/// Builds a default object but does not call ExtInitializer, so an instance made this way
		/// has no Filters collection, meters, audio presence or command-sending handler; the other
		/// constructors chain here and then add them.
		/// </summary>
		public CSpeakerOutput()
		{
			// The struct's strings start null; these lines make them empty before anything reads
			// them.
			_SpeakerOutput.ChannelName = string.Empty;
			_SpeakerOutput.ChannelSecondaryName = string.Empty;

			// Initialize classs
			_Filter[0] = new CFilter();
			_Filter[1] = new CFilter();
			_Filter[2] = new CFilter();
			_Filter[3] = new CFilter();

			// Defaults go through the property setters, so they are clamped and validated like any
			// other value; no handler is attached yet, so no command can result.
			SetDefaultValues();
		}
		
		/// <summary>
		/// Copy constructor: SetValues builds new sub-objects from the source, and ExtInitializer
		/// runs afterwards so Filters wraps the copied filters.
		/// </summary>
		public CSpeakerOutput(CSpeakerOutput speakeroutput) : this()
		{
			SetValues(speakeroutput);
			ExtInitializer();
		}

		/// <summary>
		/// Loads a received payload with isCopy false, so ID, names, ModelID and LocationID come
		/// from it too; a payload of another type is refused and the defaults stay.
		/// </summary>
		public CSpeakerOutput(C1Packet.SPayload payload) : this()
		{
			SetPayloadData(payload, false);
			ExtInitializer();
		}

		/// <summary>
		/// Parses a serialized packet from offset 0; ByteArrayToPayload reads one payload and moves
		/// index past it, and any bytes after that are not read.
		/// </summary>
		public CSpeakerOutput(byte[] data) : this()
		{
			UInt32 index = 0;
			C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref index);

			SetPayloadData(payload, false);
			ExtInitializer();
		}
		// Destructor
        ~CSpeakerOutput()
		{
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gain runs from −65 to 20 on a 0.5 step; it is serialized as a float and sent as a
		/// Decimal command.
		/// </summary>
		[DisplayName("Gain")]
		public decimal Gain
		{
			// Constraints include Max, Min, Default, Increment.
			get
			{
				return _SpeakerOutput.Gain;
			}

			set
			{
			// Input is first clamped and then checked against the 0.5 grid: 25 becomes 20 and is
			// stored, while 3.25 (3250 milli-units, remainder 250 against 500) is dropped and the
			// old value stays.
			if(value != _SpeakerOutput.Gain)
				{
					// Constraints before precision
					decimal Computed_Value = value;
					
					if (Computed_Value > Gain_Max)
					{
						Computed_Value = Gain_Max;
					}
					if (Computed_Value < Gain_Min)
					{
						Computed_Value = Gain_Min;
					}
					// The notification below is raised even when the value was unchanged or
					// rejected, so listeners, including the command handler, see the stored value
					// again.
					if (IsValidGain(Computed_Value)) _SpeakerOutput.Gain = Computed_Value;
				}

			// Send notification to listeners
			if(_SendNotification)OnPropertyChanged("Gain");
			}
		}

		/// <summary>
		/// Polarity is a byte from 0 to 2 on step 1, so every in-range value passes IsValidPolarity
		/// and larger inputs clamp to 2.
		/// </summary>
		[DisplayName("Polarity")]
		[DisplayType(typeof(EOnOff))]
		[UtahCmdLang(CommonResources.UtahCmdLangControl.Toggleable)]
		public byte Polarity
		{
			// Constraints include Max, Min, Default, Increment.
			get
			{
				return _SpeakerOutput.Polarity;
			}

			set
			{ 
			if(value != _SpeakerOutput.Polarity)
				{
					// Constraints before precision
					byte Computed_Value = value;
					
					if (Computed_Value > Polarity_Max)
					{
						Computed_Value = Polarity_Max;
					}
					if (Computed_Value < Polarity_Min)
					{
						Computed_Value = Polarity_Min;
					}
					if (IsValidPolarity(Computed_Value)) _SpeakerOutput.Polarity = Computed_Value;
				}

			// Send notification to listeners
			if(_SendNotification)OnPropertyChanged("Polarity");
			}
		}

		/// <summary>The object's index among its siblings, which is its ID.</summary>
		public uint ObjectIndex { get { return ID; } set { ID = value; } }
		/// <summary>
		/// ID_Max is UInt32.MaxValue and the step is 1, so clamping and validation never change an
		/// ID; it becomes the ObjectID of this output's own location node.
		/// </summary>
		public UInt32 ID
		{
			// Constraints include Max, Min, Default, Increment.
			get
			{
				return _SpeakerOutput.ID;
			}

			set
			{
			if(value != _SpeakerOutput.ID)
				{
					// Constraints before precision
					UInt32 Computed_Value = value;
					
					if (Computed_Value > ID_Max)
					{
						Computed_Value = ID_Max;
					}
					if (Computed_Value < ID_Min)
					{
						Computed_Value = ID_Min;
					}
					if (IsValidID(Computed_Value)) _SpeakerOutput.ID = Computed_Value;
				}

			// Send notification to listeners
			if(_SendNotification)OnPropertyChanged("ID");
			}
		}

		/// <summary>The channel's name as callers read it (IChannel.Name); it is the ChannelName.</summary>
		public string Name { get { return ChannelName; } set { ChannelName = value; OnPropertyChanged("Name"); } }

		/// <summary>
		/// ChannelName also backs Name and ToString; null or strings longer than 64 characters are
		/// refused outright, not truncated, yet the notification is still raised.
		/// </summary>
		public string ChannelName
		{
			get
			{
				return _SpeakerOutput.ChannelName;
			}

			set
			{
			if(value != _SpeakerOutput.ChannelName)
				{
					string Computed_Value = value;
					if (IsValidChannelName(Computed_Value)) _SpeakerOutput.ChannelName = Computed_Value;
				}

			// Send notification to listeners
			if(_SendNotification)OnPropertyChanged("ChannelName");
			}
		}

		/// <summary>
		/// Same rule as ChannelName, up to 64 characters and null refused; a change here sends no
		/// command.
		/// </summary>
		public string ChannelSecondaryName
		{
			get
			{
				return _SpeakerOutput.ChannelSecondaryName;
			}

			set
			{
			if(value != _SpeakerOutput.ChannelSecondaryName)
				{
					string Computed_Value = value;
					if (IsValidChannelSecondaryName(Computed_Value)) _SpeakerOutput.ChannelSecondaryName = Computed_Value;
				}

			// Send notification to listeners
			if(_SendNotification)OnPropertyChanged("ChannelSecondaryName");
			}
		}

		/// <summary>
		/// Mute is a byte from 0 to 2; values above 2 clamp to 2, and a change is sent as a UInt_8
		/// command when commands are enabled.
		/// </summary>
		[DisplayName("Mute")]
		[DisplayType(typeof(EOnOff))]
		[UtahCmdLang(CommonResources.UtahCmdLangControl.Toggleable)]
		public byte Mute
		{
			// Constraints include Max, Min, Default, Increment.
			get
			{
				return _SpeakerOutput.Mute;
			}

			set
			{ 
			if(value != _SpeakerOutput.Mute)
				{
					// Constraints before precision
					byte Computed_Value = value;
					
					if (Computed_Value > Mute_Max)
					{
						Computed_Value = Mute_Max;
					}
					if (Computed_Value < Mute_Min)
					{
						Computed_Value = Mute_Min;
					}
					if (IsValidMute(Computed_Value)) _SpeakerOutput.Mute = Computed_Value;
				}

			// Send notification to listeners
			if(_SendNotification)OnPropertyChanged("Mute");
			}
		}

		/// <summary>
		/// User lower gain limit, with the same −65 to 20 range and 0.5 step as Gain; it defaults
		/// to −65, the bottom of that range.
		/// </summary>
		[DisplayName("GainMin")]
		public decimal GainMin
		{
			// Constraints include Max, Min, Default, Increment.
			get
			{
				return _SpeakerOutput.GainMin;
			}

			set
			{
			if(value != _SpeakerOutput.GainMin)
				{
					// Constraints before precision
					decimal Computed_Value = value;
					
					if (Computed_Value > GainMin_Max)
					{
						Computed_Value = GainMin_Max;
					}
					if (Computed_Value < GainMin_Min)
					{
						Computed_Value = GainMin_Min;
					}
					if (IsValidGainMin(Computed_Value)) _SpeakerOutput.GainMin = Computed_Value;
				}

			// Send notification to listeners
			if(_SendNotification)OnPropertyChanged("GainMin");
			}
		}

		/// <summary>
		/// User upper gain limit, validated like Gain; it defaults to 20, the top of the range.
		/// </summary>
		[DisplayName("GainMax")]
		public decimal GainMax
		{
			// Constraints include Max, Min, Default, Increment.
			get
			{
				return _SpeakerOutput.GainMax;
			}

			set
			{
			if(value != _SpeakerOutput.GainMax)
				{
					// Constraints before precision
					decimal Computed_Value = value;
					
					if (Computed_Value > GainMax_Max)
					{
						Computed_Value = GainMax_Max;
					}
					if (Computed_Value < GainMax_Min)
					{
						Computed_Value = GainMax_Min;
					}
					if (IsValidGainMax(Computed_Value)) _SpeakerOutput.GainMax = Computed_Value;
				}

			// Send notification to listeners
			if(_SendNotification)OnPropertyChanged("GainMax");
			}
		}

		/// <summary>
		/// ModelID clamps to 4000000000 rather than UInt32.MaxValue; isCopy loads leave it as it
		/// is, as they do ID.
		/// </summary>
		public UInt32 ModelID
		{
			// Constraints include Max, Min, Default, Increment.
			get
			{
				return _SpeakerOutput.ModelID;
			}

			set
			{
			if(value != _SpeakerOutput.ModelID)
				{
					// Constraints before precision
					UInt32 Computed_Value = value;
					
					if (Computed_Value > ModelID_Max)
					{
						Computed_Value = ModelID_Max;
					}
					if (Computed_Value < ModelID_Min)
					{
						Computed_Value = ModelID_Min;
					}
					if (IsValidModelID(Computed_Value)) _SpeakerOutput.ModelID = Computed_Value;
				}

			// Send notification to listeners
			if(_SendNotification)OnPropertyChanged("ModelID");
			}
		}

		/// <summary>
		/// The getter hands out the live array, so writing Filter[i] replaces a slot directly; the
		/// setter copies into a new array of the current length, and a longer source array makes
		/// CopyTo throw.
		/// </summary>
		public CFilter[] Filter
		{
			get
			{
				return _Filter;
			}

			set
			{
				_Filter = new CFilter[_Filter.Length];
				value.CopyTo(_Filter, 0);
			}
		}

		/// <summary>
		/// Returns the filter in slot 0 to 3, or null for an index of 4 or more.
		/// </summary>
		public CFilter GetFilter(UInt32 index)
		{
			CFilter filter = null;
			if (index >= 0 && index < 4)
			{
					filter = _Filter[index];
			} 
			return filter;
		}

		/// <summary>
		/// Replaces one slot and reports whether the index was in 0 to 3; the caller's instance is
		/// stored itself, not a copy.
		/// </summary>
		public bool SetFilter(UInt32 index, CFilter filter)
		{
			bool status = false;
			if (index >= 0 && index < 4)
			{
				_Filter[index] = filter;
				status = true;
			} 
			return status;
		}

		/// <summary>
		/// Sub-object setters store the given instance as is; SetLocationNodes is what gives
		/// sub-objects their path below this output.
		/// </summary>
		public CCompressor Compressor
		{
			get
			{
				return _Compressor;
			}

			set
			{
				_Compressor = value;
			}
		}

		public CDelay Delay
		{
			get
			{
				return _Delay;
			}

			set
			{
				_Delay = value;
			}
		}

		public CGraphicEqualizer GraphicEqualizer
		{
			get
			{
				return _GraphicEqualizer;
			}

			set
			{
				_GraphicEqualizer = value;
			}
		}

		public CLimiter Limiter
		{
			get
			{
				return _Limiter;
			}

			set
			{
				_Limiter = value;
			}
		}

		/// <summary>
		/// Never null: the setter below replaces null with a new CLocationID.
		/// </summary>
		private CLocationID _RoomLocationID = new CLocationID();
		/// <summary>
		/// The output's address in the configuration it is placed in (below the configuration's
		/// room address), apart from its LocationID, its address on its unit. The stack address is the LocationID.
		/// </summary>
		public CLocationID RoomLocationID { get { return _RoomLocationID; } set { _RoomLocationID = value ?? new CLocationID(); } }
		/// <summary>
		/// Kept outside the struct, so it is neither in the payload nor in Equals; SetValues, the
		/// ReferenceUsed XML attribute and property id 66310 carry it.
		/// </summary>
		private bool _ReferenceUsed;

		/// <summary>True when the output is the echo-cancellation reference of some channel.</summary>
		public bool ReferenceUsed
		{
		    get { return _ReferenceUsed; }
		    // Raises ReferenceUsed on every assignment, even when the value is unchanged.
		    set
		    {
		        _ReferenceUsed = value;
		        OnPropertyChanged("ReferenceUsed");
		    }
		}

		/// <summary>
		/// The stack address and LocationID are the same object; the stack-named members forward to
		/// the plain ones.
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
				_LocationID = value;
			}
		}

		#endregion

		#region NumericConstants
		/// <summary>
		/// Static limits per property: Max and Min drive clamping, Increment the grid check,
		/// Default the reset value, and PropertyID the key used by GetValue, SetValue and outgoing
		/// commands.
		/// </summary>
		public static decimal Gain_Max { get { return 20.000m; } }
		public static decimal Gain_Min { get { return -65.000m; } }
		public static decimal Gain_Default { get { return 0.000m; } }
		public static decimal Gain_Increment {get{  return (decimal) 0.5; }}
		public static byte Gain_Precision {get{  return 2; }}
		public static bool Gain_ReadOnly {get{ return false;}}
		public static UInt32 Gain_ArrayCount {get{ return 0;}}
		public static string Gain_Description {get{ return "Gain will control the volume level of the audio within the object."; }}
		public static UInt32 Gain_PropertyID {get{ return 2; }}

		public static byte Polarity_Max { get { return 2; } }
		public static byte Polarity_Min { get { return 0; } }
		public static byte Polarity_Default { get { return 0; } }
		public static byte Polarity_Increment {get{  return 1; }}
		public static byte Polarity_Precision {get{  return 1; }}
		public static bool Polarity_ReadOnly {get{ return false;}}
		public static UInt32 Polarity_ArrayCount {get{ return 0;}}
		public static string Polarity_Description {get{ return "Polarity changes the audio signal polarity. 0 = normal, 1 = reverse, 2 = toggle (used in commands only)."; }}
		/// <summary>
		/// Alias without the underscore; it returns the same id, 95.
		/// </summary>
		public static uint PolarityPropertyID { get { return Polarity_PropertyID; } }
		public static UInt32 Polarity_PropertyID {get{ return 95; }}

		public static UInt32 ID_Max { get { return UInt32.MaxValue; } }
		public static UInt32 ID_Min { get { return 0; } }
		public static UInt32 ID_Default { get { return 0; } }
		public static UInt32 ID_Increment {get{  return 1; }}
		public static byte ID_Precision {get{  return 1; }}
		public static bool ID_ReadOnly {get{ return false;}}
		public static UInt32 ID_ArrayCount {get{ return 0;}}
		public static string ID_Description {get{ return "ID is a value that will uniquely identify an object."; }}
		public static UInt32 ID_PropertyID {get{ return 154; }}

		/// <summary>
		/// For strings, Max is the 64-character limit enforced by IsValidChannelName.
		/// </summary>
		public static UInt32 ChannelName_Max { get { return 64; } }
		public static UInt32 ChannelName_Min { get { return 0; } }
		/// <summary>
		/// SetDefaultValues assigns an empty string rather than this Default, so a fresh output has
		/// no name.
		/// </summary>
		public static string ChannelName_Default { get { return "0"; } }
		public static UInt32 ChannelName_Increment {get{  return 0; }}
		public static byte ChannelName_Precision {get{  return 1; }}
		public static bool ChannelName_ReadOnly {get{ return false;}}
		public static UInt32 ChannelName_ArrayCount {get{ return 0;}}
		public static string ChannelName_Description {get{ return "Channel name property with max len 64"; }}
		public static UInt32 ChannelName_PropertyID {get{ return 195; }}

		public static UInt32 ChannelSecondaryName_Max { get { return 64; } }
		public static UInt32 ChannelSecondaryName_Min { get { return 0; } }
		public static string ChannelSecondaryName_Default { get { return "0"; } }
		public static UInt32 ChannelSecondaryName_Increment {get{  return 0; }}
		public static byte ChannelSecondaryName_Precision {get{  return 1; }}
		public static bool ChannelSecondaryName_ReadOnly {get{ return false;}}
		public static UInt32 ChannelSecondaryName_ArrayCount {get{ return 0;}}
		public static string ChannelSecondaryName_Description {get{ return "Secondary name of a channel"; }}
		public static UInt32 ChannelSecondaryName_PropertyID {get{ return 196; }}

		public static byte Mute_Max { get { return 2; } }
		public static byte Mute_Min { get { return 0; } }
		public static byte Mute_Default { get { return 0; } }
		public static byte Mute_Increment {get{  return 1; }}
		public static byte Mute_Precision {get{  return 1; }}
		public static bool Mute_ReadOnly {get{ return false;}}
		public static UInt32 Mute_ArrayCount {get{ return 0;}}
		public static string Mute_Description {get{ return "0 = off and 1 = on"; }}
		public static UInt32 Mute_PropertyID {get{ return 197; }}

		public static decimal GainMin_Max { get { return 20.000m; } }
		public static decimal GainMin_Min { get { return -65.000m; } }
		public static decimal GainMin_Default { get { return -65.000m; } }
		public static decimal GainMin_Increment {get{  return (decimal) 0.5; }}
		public static byte GainMin_Precision {get{  return 2; }}
		public static bool GainMin_ReadOnly {get{ return false;}}
		public static UInt32 GainMin_ArrayCount {get{ return 0;}}
		public static string GainMin_Description {get{ return "User specified minimum gain"; }}
		public static UInt32 GainMin_PropertyID {get{ return 198; }}

		public static decimal GainMax_Max { get { return 20.000m; } }
		public static decimal GainMax_Min { get { return -65.000m; } }
		public static decimal GainMax_Default { get { return 20; } }
		public static decimal GainMax_Increment {get{  return (decimal) 0.5; }}
		public static byte GainMax_Precision {get{  return 2; }}
		public static bool GainMax_ReadOnly {get{ return false;}}
		public static UInt32 GainMax_ArrayCount {get{ return 0;}}
		public static string GainMax_Description {get{ return "User specified max gain"; }}
		public static UInt32 GainMax_PropertyID {get{ return 199; }}

		public static UInt32 ModelID_Max { get { return 4000000000; } }
		public static UInt32 ModelID_Min { get { return 0; } }
		public static UInt32 ModelID_Default { get { return 0; } }
		public static UInt32 ModelID_Increment {get{  return 1; }}
		public static byte ModelID_Precision {get{  return 1; }}
		public static bool ModelID_ReadOnly {get{ return false;}}
		public static UInt32 ModelID_ArrayCount {get{ return 0;}}
		public static string ModelID_Description {get{ return "ID of the parent object (logical component for example)"; }}
		public static UInt32 ModelID_PropertyID {get{ return 232; }}

		#endregion

		#region Methods

		// Set default value for each property
		public virtual void SetDefaultValues()
		{
			// Each scalar goes through its setter, so with listeners attached and
			// _SendNotification on, each raises its own notification.
			Gain = Gain_Default;
			Polarity = Polarity_Default;
			ID = ID_Default;
			ChannelName = "";
			ChannelSecondaryName = "";
			Mute = Mute_Default;
			GainMin = GainMin_Default;
			GainMax = GainMax_Default;
			ModelID = ModelID_Default;

			// A null slot, such as one left by the Filter setter given a shorter array, is
			// recreated before reset; each filter's ID becomes its slot index 0 to 3.
			if(_Filter[0] == null) _Filter[0] = new CFilter();
			_Filter[0].SetDefaultValues();
			Filter[0].ID = 0;

			if(_Filter[1] == null) _Filter[1] = new CFilter();
			_Filter[1].SetDefaultValues();
			Filter[1].ID = 1;

			if(_Filter[2] == null) _Filter[2] = new CFilter();
			_Filter[2].SetDefaultValues();
			Filter[2].ID = 2;

			if(_Filter[3] == null) _Filter[3] = new CFilter();
			_Filter[3].SetDefaultValues();
			Filter[3].ID = 3;

			// The single compressor, delay, equalizer and limiter each get ID 1, while the filters
			// are numbered from 0.
			Compressor.SetDefaultValues();
			Compressor.ID = 1;

			Delay.SetDefaultValues();
			Delay.ID = 1;

			GraphicEqualizer.SetDefaultValues();
			GraphicEqualizer.ID = 1;

			Limiter.SetDefaultValues();
			Limiter.ID = 1;

			// LocationID is reset in place; RoomLocationID and ReferenceUsed keep their values.
			LocationID.SetDefaultValues();
		}

		// Copy values from another object of the same type
		public void SetValues(CSpeakerOutput speakeroutput)
		{
			// Scalars copy through the setters, so the source's values are clamped and validated
			// again and each raises its notification; ID and names are copied too, unlike in
			// isCopy loads.
			Gain = speakeroutput.Gain;
			Polarity = speakeroutput.Polarity;
			ID = speakeroutput.ID;
			ChannelName = speakeroutput.ChannelName;
			ChannelSecondaryName = speakeroutput.ChannelSecondaryName;
			Mute = speakeroutput.Mute;
			GainMin = speakeroutput.GainMin;
			GainMax = speakeroutput.GainMax;
			ModelID = speakeroutput.ModelID;
			ReferenceUsed = speakeroutput.ReferenceUsed;

			// Each sub-object is rebuilt from the source's, so the two outputs do not share these
			// top-level instances.
			Filter[0] = new CFilter(speakeroutput.Filter[0]);
			Filter[1] = new CFilter(speakeroutput.Filter[1]);
			Filter[2] = new CFilter(speakeroutput.Filter[2]);
			Filter[3] = new CFilter(speakeroutput.Filter[3]);

			Compressor = new CCompressor(speakeroutput.Compressor);
			Delay = new CDelay(speakeroutput.Delay);
			GraphicEqualizer = new CGraphicEqualizer(speakeroutput.GraphicEqualizer);
			Limiter = new CLimiter(speakeroutput.Limiter);
			LocationID = new CLocationID(speakeroutput.LocationID);
			// RoomLocationID is copied here even though Equals does not compare it.
			RoomLocationID = new CLocationID(speakeroutput.RoomLocationID);
		}

		/// <summary>
		/// Compares stored struct fields directly, then the four filters and each sub-object
		/// through their own Equals; ReferenceUsed and RoomLocationID are left out, and any
		/// non-CSpeakerOutput gives false.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CSpeakerOutput ?
				   (
				   _SpeakerOutput.Gain == ((CSpeakerOutput)other)._SpeakerOutput.Gain 
				   && 
				   _SpeakerOutput.Polarity == ((CSpeakerOutput)other)._SpeakerOutput.Polarity 
				   && 
				   _SpeakerOutput.ID == ((CSpeakerOutput)other)._SpeakerOutput.ID 
				   && 
				   _SpeakerOutput.ChannelName == ((CSpeakerOutput)other)._SpeakerOutput.ChannelName 
				   && 
				   _SpeakerOutput.ChannelSecondaryName == ((CSpeakerOutput)other)._SpeakerOutput.ChannelSecondaryName 
				   && 
				   _SpeakerOutput.Mute == ((CSpeakerOutput)other)._SpeakerOutput.Mute 
				   && 
				   _SpeakerOutput.GainMin == ((CSpeakerOutput)other)._SpeakerOutput.GainMin 
				   && 
				   _SpeakerOutput.GainMax == ((CSpeakerOutput)other)._SpeakerOutput.GainMax 
				   && 
				   _SpeakerOutput.ModelID == ((CSpeakerOutput)other)._SpeakerOutput.ModelID 

					&& _Filter[0].Equals(((CSpeakerOutput)other)._Filter[0])
					&& _Filter[1].Equals(((CSpeakerOutput)other)._Filter[1])
					&& _Filter[2].Equals(((CSpeakerOutput)other)._Filter[2])
					&& _Filter[3].Equals(((CSpeakerOutput)other)._Filter[3])

					&& _Compressor.Equals(((CSpeakerOutput)other)._Compressor)
					&& _Delay.Equals(((CSpeakerOutput)other)._Delay)
					&& _GraphicEqualizer.Equals(((CSpeakerOutput)other)._GraphicEqualizer)
					&& _Limiter.Equals(((CSpeakerOutput)other)._Limiter)
					&& _LocationID.Equals(((CSpeakerOutput)other)._LocationID)

				   ) : false;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		// Check to see if the values stored are valid in C#
		public virtual bool IsValid()
		{
			// Returns true as soon as any one stored field passes its check, so it is false only
			// when every field fails.
			return IsValidGain(_SpeakerOutput.Gain) || IsValidPolarity(_SpeakerOutput.Polarity) || IsValidID(_SpeakerOutput.ID) || IsValidChannelName(_SpeakerOutput.ChannelName) || IsValidChannelSecondaryName(_SpeakerOutput.ChannelSecondaryName) || IsValidMute(_SpeakerOutput.Mute) || IsValidGainMin(_SpeakerOutput.GainMin) || IsValidGainMax(_SpeakerOutput.GainMax) || IsValidModelID(_SpeakerOutput.ModelID) 
					  ;
		}

		// Get Payload packet
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			// Stays true unless building the buffer throws; on failure the payload keeps whatever
			// InitPayload and any partial writes left in it.
			bool status = true;

			// The header type is SpeakerOutput, which SetPayloadData checks before it reads
			// anything.
			C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.SpeakerOutput, 10); // The payload structure should be initialised here

			try
			{
				// Strings and sub-objects are serialized into their own payloads first, so their
				// lengths are known before the outer buffer is sized.
				C1Packet.SPayload payload_ChannelName = C1Packet.CreateStringPayload(_SpeakerOutput.ChannelName);
				C1Packet.SPayload payload_ChannelSecondaryName = C1Packet.CreateStringPayload(_SpeakerOutput.ChannelSecondaryName);

				C1Packet.SPayload payload_Filter0;
				_Filter[0].GetPayloadData(out payload_Filter0);
				C1Packet.SPayload payload_Filter1;
				_Filter[1].GetPayloadData(out payload_Filter1);
				C1Packet.SPayload payload_Filter2;
				_Filter[2].GetPayloadData(out payload_Filter2);
				C1Packet.SPayload payload_Filter3;
				_Filter[3].GetPayloadData(out payload_Filter3);

				C1Packet.SPayload payload_Compressor;
				_Compressor.GetPayloadData(out payload_Compressor);
				C1Packet.SPayload payload_Delay;
				_Delay.GetPayloadData(out payload_Delay);
				C1Packet.SPayload payload_GraphicEqualizer;
				_GraphicEqualizer.GetPayloadData(out payload_GraphicEqualizer);
				C1Packet.SPayload payload_Limiter;
				_Limiter.GetPayloadData(out payload_Limiter);
				C1Packet.SPayload payload_LocationID;
				_LocationID.GetPayloadData(out payload_LocationID);

				// Fixed part: the Gain slot 16, Polarity 1 and ID 4 make 21, then Mute 1, GainMin
				// 16, GainMax 16 and ModelID 4, with each nested payload counted by its header's
				// PayloadLength.
				UInt32 payloadIndex = 0;
				UInt32 payloadLen = 
				21 // Gain, Polarity and ID
				 +  payload_ChannelName.Header.PayloadLength
				 +  payload_ChannelSecondaryName.Header.PayloadLength
				 + 1
				+ 16
				+ 16
				+ 4
				 + payload_Filter0.Header.PayloadLength
				 + payload_Filter1.Header.PayloadLength
				 + payload_Filter2.Header.PayloadLength
				 + payload_Filter3.Header.PayloadLength

				 + payload_Compressor.Header.PayloadLength
				 + payload_Delay.Header.PayloadLength
				 + payload_GraphicEqualizer.Header.PayloadLength
				 + payload_Limiter.Header.PayloadLength
				 + payload_LocationID.Header.PayloadLength				;

				// The buffer is exactly payloadLen bytes, so a write past the counted layout
				// throws and the method returns false.
				payload.Payload = new byte[payloadLen];

				// BitConverter writes a 4-byte float but the index moves 16, so each gain field
				// fills a 16-byte slot with its value in the first 4 bytes and zeros after;
				// SetPayloadData reads the same slots.
				BitConverter.GetBytes((float)_SpeakerOutput.Gain).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += 16;
				// Polarity sits at offset 16 and ID at offsets 17 to 20, in the machine byte order
				// BitConverter uses.
				payload.Payload[payloadIndex++] = _SpeakerOutput.Polarity;
				BitConverter.GetBytes(_SpeakerOutput.ID).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += 4;
				// Each nested payload is written whole and the index moves by its header's
				// PayloadLength, the same figure counted into payloadLen, which keeps offsets and
				// buffer size in step.
				C1Packet.PayloadToByteArray(payload_ChannelName).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += payload_ChannelName.Header.PayloadLength;
				C1Packet.PayloadToByteArray(payload_ChannelSecondaryName).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += payload_ChannelSecondaryName.Header.PayloadLength;
				// Mute follows the two name payloads, so its offset depends on the names' encoded
				// lengths.
				payload.Payload[payloadIndex++] = _SpeakerOutput.Mute;
				BitConverter.GetBytes((float)_SpeakerOutput.GainMin).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += 16;
				BitConverter.GetBytes((float)_SpeakerOutput.GainMax).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += 16;
				BitConverter.GetBytes(_SpeakerOutput.ModelID).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += 4;
				// The order here, filters 0 to 3 then compressor, delay, equalizer, limiter and
				// LocationID, must match the read order in SetPayloadData exactly; RoomLocationID
				// is not in the payload.
				C1Packet.PayloadToByteArray(payload_Filter0).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += payload_Filter0.Header.PayloadLength;
				C1Packet.PayloadToByteArray(payload_Filter1).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += payload_Filter1.Header.PayloadLength;
				C1Packet.PayloadToByteArray(payload_Filter2).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += payload_Filter2.Header.PayloadLength;
				C1Packet.PayloadToByteArray(payload_Filter3).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += payload_Filter3.Header.PayloadLength;

				C1Packet.PayloadToByteArray(payload_Compressor).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += payload_Compressor.Header.PayloadLength;
				C1Packet.PayloadToByteArray(payload_Delay).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += payload_Delay.Header.PayloadLength;
				C1Packet.PayloadToByteArray(payload_GraphicEqualizer).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += payload_GraphicEqualizer.Header.PayloadLength;
				C1Packet.PayloadToByteArray(payload_Limiter).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += payload_Limiter.Header.PayloadLength;
				C1Packet.PayloadToByteArray(payload_LocationID).CopyTo(payload.Payload, payloadIndex);
				payloadIndex += payload_LocationID.Header.PayloadLength;

				// The outer header's length is updated by C1Packet.CalculatePayloadLength once the
				// body is complete.
				C1Packet.CalculatePayloadLength(ref payload);

            }
			catch (Exception)
			{
				status = false;
			}
			
			return status;
		}

		// Get data from payload packet
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool status = true;
			// A payload of any other type is refused with false and nothing changes.
			if (payload.Header.PayloadType == (ushort)Constants.EDataType.SpeakerOutput)
			{		
				try
				{
					// Suppress notification if requested
					if(!sendNotifications) _SendNotification = false;
					// Suppression covers this object only; the nested loads below are passed
					// sendNotifications and handle it themselves.
					UInt32 payloadIndex = 0;

					// The float is read from the first 4 bytes of the 16-byte slot; values on the
					// 0.5 grid between −65 and 20 are exact in float, so they come back unchanged,
					// and the setter clamps and validates them again.
					Gain= (decimal)BitConverter.ToSingle(payload.Payload, (int) payloadIndex);
					payloadIndex += 16;
					Polarity= payload.Payload[payloadIndex++];
					// With isCopy the ID bytes are still stepped over so later offsets stay
					// aligned; the names, ModelID and LocationID below are handled the same way.
					if(!isCopy) ID= BitConverter.ToUInt32(payload.Payload, (int) payloadIndex);
					payloadIndex += 4;
					// ByteArrayToPayload parses the nested payload at payloadIndex and moves the
					// index past it; the string body is decoded as UTF-8.
					C1Packet.SPayload payload_ChannelName = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
					if(!isCopy) ChannelName = System.Text.Encoding.UTF8.GetString(payload_ChannelName.Payload);
					C1Packet.SPayload payload_ChannelSecondaryName = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
					if(!isCopy) ChannelSecondaryName = System.Text.Encoding.UTF8.GetString(payload_ChannelSecondaryName.Payload);
					Mute= payload.Payload[payloadIndex++];
					GainMin= (decimal)BitConverter.ToSingle(payload.Payload, (int) payloadIndex);
					payloadIndex += 16;
					GainMax= (decimal)BitConverter.ToSingle(payload.Payload, (int) payloadIndex);
					payloadIndex += 16;
					if(!isCopy) ModelID= BitConverter.ToUInt32(payload.Payload, (int) payloadIndex);
					payloadIndex += 4;
				// Children get this call's isCopy and notification flags; the LocationID payload
				// is always parsed but applied only when isCopy is false.
				C1Packet.SPayload payload_Filter0 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
				Filter[0].SetPayloadData(payload_Filter0, isCopy, sendNotifications);
				C1Packet.SPayload payload_Filter1 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
				Filter[1].SetPayloadData(payload_Filter1, isCopy, sendNotifications);
				C1Packet.SPayload payload_Filter2 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
				Filter[2].SetPayloadData(payload_Filter2, isCopy, sendNotifications);
				C1Packet.SPayload payload_Filter3 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
				Filter[3].SetPayloadData(payload_Filter3, isCopy, sendNotifications);

				C1Packet.SPayload payload_Compressor = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
				Compressor.SetPayloadData(payload_Compressor, isCopy, sendNotifications);
				C1Packet.SPayload payload_Delay = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
				Delay.SetPayloadData(payload_Delay, isCopy, sendNotifications);
				C1Packet.SPayload payload_GraphicEqualizer = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
				GraphicEqualizer.SetPayloadData(payload_GraphicEqualizer, isCopy, sendNotifications);
				C1Packet.SPayload payload_Limiter = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
				Limiter.SetPayloadData(payload_Limiter, isCopy, sendNotifications);
				C1Packet.SPayload payload_LocationID = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
				if(!isCopy) LocationID.SetPayloadData(payload_LocationID, isCopy, sendNotifications);

				// After a suppressed load one SpeakerOutput notification is raised, which the
				// command handler turns into Gain, GainMin, GainMax, Mute and Polarity commands
				// when sending is on.
				if(!sendNotifications)
				{
					// Turn send notification back on
					_SendNotification = true;
					// Send property changed notification that the object has been updated
					OnPropertyChanged("SpeakerOutput");
				}

				}
				catch (Exception)
				{
					// Any exception, for example from a payload too short for BitConverter to
					// read, gives false; fields set before the failure keep their new values.
					status = false;
				}
			}
			else
			{
				status = false;
			}
			return status;
		}

		// Set the location id nodes
		public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
		/// <summary>Gives the output its room address below the configuration's nodes.</summary>
		public void SetRoomLocationNodes(CIDNode[] nodes, bool addNode = true) { if (addNode) { RoomLocationID = RoomObjectTree.RoomAddress(nodes, Constants.EDataType.SpeakerOutput, ID); } }
		/// <summary>
		/// Appends this output's node, ObjectID = ID and Type = SpeakerOutput, to the parent path
		/// and passes the result down, so parents [room, unit] become [room, unit, this]; with
		/// addNode false the existing LocationID is kept and only the children are updated.
		/// </summary>
		public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
		{
			if (addNode == true)
			{
				CIDNode node = new CIDNode();
				node.ObjectID = this.ID;
				node.Type = (uint)Constants.EDataType.SpeakerOutput;

				// A new array is built, so the caller's nodes array is left unchanged.
				CIDNode[] newNodes = new CIDNode[nodes.Length + 1];

				for(int i = 0; i < nodes.Length; i++)
				{
					newNodes[i] = nodes[i];
				}
				newNodes[newNodes.Length - 1] = node;

				// Add loacation id to location id structure.
				// All objects only have a single location id per instance of the class.
				LocationID.VersionNumber = 1;
				// Version 1 and the new nodes replace any earlier path; ID must already be final,
				// since a later ID change does not update this node.
				LocationID.IDNode = newNodes;
		
				// Set TotalSize
				C1Packet.SPayload payload;
				// TotalSize is the LocationID's own serialized PayloadLength, so it is computed
				// only after IDNode is set.
				LocationID.GetPayloadData(out payload);
				LocationID.TotalSize = payload.Header.PayloadLength;
			}

				// Each filter receives this output's full path as its parent path.
				foreach (CFilter obj in _Filter)
				{
					obj.SetLocationNodes(LocationID.IDNode);
				}

			// Set location id for each sub object in the class
			// Do not add another node as the LocationID nodes are already set for this object by an external instance.
			_Compressor.SetLocationNodes(LocationID.IDNode);
			// LocationID itself is not visited here; only the processing sub-objects take the
			// path.
			_Delay.SetLocationNodes(LocationID.IDNode);
			_GraphicEqualizer.SetLocationNodes(LocationID.IDNode);
			_Limiter.SetLocationNodes(LocationID.IDNode);
		}

		/// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
		public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
		public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
		public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
		/// <summary>
		/// Resolves a path to this output or a descendant: a match on RoomLocationID returns this;
		/// otherwise LocationID must be a prefix of the request, so with own path [A,B,C] the
		/// request [A,B,C] gives this, [A,B,C,D] goes to the children, and [A,B] or [A,X,C] gives
		/// null.
		/// </summary>
		public virtual object GetLocalObject(CLocationID locationid)
		{
			object obj = null;
			// Its room address names this output too.
			if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { return this; }
			CLocationID currentLocationId = LocationID;

			if (currentLocationId.IDNode.Length <= locationid.IDNode.Length)
			{
				// The locationids objects may be in the same branch. Validate locationid.
				bool validId = true;

				// Compares node by node with CIDNode.Equals and stops at the first mismatch.
				for (ushort i = 0; i < currentLocationId.IDNode.Length; i++)
				{
					if (!currentLocationId.IDNode[i].Equals(locationid.IDNode[i]))
					{
						validId = false;
						break;
					}
				}

				// At this point we have exausted the current LocationId, verify we if we need to dig deeper.
				if (validId)
				{
					// A longer request lies below this output, so the children are asked in a
					// fixed order.
					if (locationid.IDNode.Length > currentLocationId.IDNode.Length)
					{
						// We need to continue looking down the tree...
						obj = GetLocalObjectFromChild(locationid);
					}
					else
					{
						// Return local object
						obj = this;
					}
				}
			}

			return obj;
		}

		/// <summary>
		/// Same path test as GetLocalObject; a room-address match is swapped for LocationID so it
		/// takes the equal-length branch and lands on this output.
		/// </summary>
		public virtual bool SetLocalObject(CLocationID locationid, object obj)
		{
			bool status = false;
			if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { locationid = LocationID; }
			CLocationID currentLocationId = LocationID;

			if (currentLocationId.IDNode.Length <= locationid.IDNode.Length)
			{
				// The locationids objects may be in the same branch. Validate locationid.
				bool validId = true;

				for (ushort i = 0; i < currentLocationId.IDNode.Length; i++)
				{
					if (!currentLocationId.IDNode[i].Equals(locationid.IDNode[i]))
					{
						validId = false;
						break;
					}
				}

				// At this point we have exausted the current LocationId, verify we if we need to dig deeper.
				if (validId)
				{
					if (locationid.IDNode.Length > currentLocationId.IDNode.Length)
					{
						// We need to continue looking down the tree...
						status = SetLocalObjectToChild(locationid, obj);
					}
					else
					{
						// At this output only a CSpeakerOutput is accepted and copied in through
						// SetValues; any other object leaves status false.
						if (obj is CSpeakerOutput)
						{
							SetValues((CSpeakerOutput)obj);
							status = true;
						}
					}
				}
			}
			return status;
		}

		/// <summary>
		/// Reads one property by id from the object the path resolves to; an unresolved path gives
		/// null, and so does an id this output does not list.
		/// </summary>
		public virtual object GetValue(CLocationID locationid, UInt32 propertyid)
		{
			object propertyValue = null;

			// Get object from tree
			object obj = GetLocalObject(locationid);

			if (obj != null)
			{
				if (obj is CSpeakerOutput)
				{
					// Values come back boxed in their property types: decimal for the gains, byte
					// for Polarity and Mute, UInt32 for ID and ModelID, bool for ReferenceUsed.
					switch (propertyid)
					{
									case 2: // Gain
						propertyValue = Gain;
									break;
									case 95: // Polarity
						propertyValue = Polarity;
									break;
									case 154: // ID
						propertyValue = ID;
									break;
									case 0:    // Name ID of the other objects, read by the translator to name a route's end
									case 195: // ChannelName
						propertyValue = ChannelName;
									break;
									case 196: // ChannelSecondaryName
						propertyValue = ChannelSecondaryName;
									break;
									case 197: // Mute
						propertyValue = Mute;
									break;
									case 198: // GainMin
						propertyValue = GainMin;
									break;
									case 199: // GainMax
						propertyValue = GainMax;
									break;
									case 232: // ModelID
						propertyValue = ModelID;
									break;
									case 66310: // the output reference tag (COutput.ReferenceUsedPropertyID)
						propertyValue = ReferenceUsed;
									break;
					}						
				}
				else
				{
					// Call lower classes GetValue
					propertyValue = (obj as dynamic).GetValue(locationid, propertyid);
				}
			}					

			return propertyValue;
		}

		public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
		public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
		/// <summary>
		/// Writes one property by id; the value goes through Convert and then the normal setter, so
		/// SetValue(path, 2, 30) stores Gain 20 after clamping; conversion exceptions are not
		/// caught here.
		/// </summary>
		public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, object value)
		{
			bool status = false;

			// Get object from tree
			object obj = GetLocalObject(locationid);

			if (obj != null)
			{
				if (obj is CSpeakerOutput)
				{
					switch((propertyid))
					{
						case 2:
							Gain = Convert.ToDecimal(value);
						break;
						case 95:
							Polarity = Convert.ToByte(value);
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
						case 66310: // the output reference tag (COutput.ReferenceUsedPropertyID)
							ReferenceUsed = Convert.ToBoolean(value);
						break;
					}	
						// status becomes true for any id once the path resolves to this output,
						// including ids the switch does not list and values the setter refused.
						status = true;				
				}
				else
				{
					// Call lower classes SetValue
					status = (obj as dynamic).SetValue(locationid, propertyid, value);
				}
			}					

			return status;
		}

		/// <summary>
		/// Writes this output as one element named SpeakerOutput, or name_SpeakerOutput when a name
		/// is given, tagged with XmlArrayIndex; the element is added to rootNode only if every
		/// child writes successfully.
		/// </summary>
		public virtual bool ToXml(ref XElement rootNode, string name = "", UInt32 index = 0)
		{
			bool status = true;
			try
			{
				XElement curNode = new XElement((name == "" ? "SpeakerOutput" : name + "_SpeakerOutput"));
				curNode.SetAttributeValue("XmlArrayIndex", index);

				// LINQ to XML writes decimals in invariant form, such as -64.5, which FromXml
				// parses back with the en-US culture.
				curNode.SetAttributeValue("Gain", _SpeakerOutput.Gain);
			
				curNode.SetAttributeValue("Polarity", _SpeakerOutput.Polarity);
			
				curNode.SetAttributeValue("ID", _SpeakerOutput.ID);
			
				curNode.SetAttributeValue("ChannelName", _SpeakerOutput.ChannelName);
			
				curNode.SetAttributeValue("ChannelSecondaryName", _SpeakerOutput.ChannelSecondaryName);
			
				curNode.SetAttributeValue("Mute", _SpeakerOutput.Mute);
				// ReferenceUsed is written as an attribute because it has no place in the struct.
				curNode.SetAttributeValue("ReferenceUsed", ReferenceUsed);
			
				curNode.SetAttributeValue("GainMin", _SpeakerOutput.GainMin);
			
				curNode.SetAttributeValue("GainMax", _SpeakerOutput.GainMax);
			
				curNode.SetAttributeValue("ModelID", _SpeakerOutput.ModelID);
							// Add unknown attributes
				foreach(XAttribute attribute in _UnknownAttributes)
				{
					// Attributes kept from the last FromXml are written back, so they survive a
					// round trip.
					curNode.SetAttributeValue(attribute.Name, attribute.Value);
				}

				// Call lower object ToXml
				status = Filter[0].ToXml(ref curNode, "Filter", 0);
				if (!status) return status;
				// Each filter is written under the name Filter with its slot index, which FromXml
				// uses to pick the slot; the first failure stops writing and returns false.
				status = Filter[1].ToXml(ref curNode, "Filter", 1);
				if (!status) return status;
				status = Filter[2].ToXml(ref curNode, "Filter", 2);
				if (!status) return status;
				status = Filter[3].ToXml(ref curNode, "Filter", 3);
				if (!status) return status;

				// Call lower object ToXml
				status = Compressor.ToXml(ref curNode, "Compressor", 0);
				if (!status) return status;
				status = Delay.ToXml(ref curNode, "Delay", 0);
				if (!status) return status;
				status = GraphicEqualizer.ToXml(ref curNode, "GraphicEqualizer", 0);
				if (!status) return status;
				status = Limiter.ToXml(ref curNode, "Limiter", 0);
				if (!status) return status;
				status = LocationID.ToXml(ref curNode, "LocationID", 0);
				if (!status) return status;
				// FromXml looks for this child as RoomLocationID_LocationID.
				status = RoomLocationID.ToXml(ref curNode, "RoomLocationID", 0);
				if (!status) return status;

				// Add unknown nodes
				foreach(XElement node in _UnknownNodes)
				{
					// Unknown child elements are appended after all known children.
					curNode.Add(node);
				}

				rootNode.Add(curNode);
			}
			catch (Exception)
			{
				// An exception while building means curNode is not added to rootNode.
				status = false;
			}

			return status;
		}

		/// <summary>
		/// Loads attributes and child elements by name, keeping anything unrecognised for ToXml;
		/// with isCopy true, ID, ChannelName, ChannelSecondaryName and ModelID keep their current
		/// values.
		/// </summary>
		public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
		{
			bool status = true;

			UInt32 index=0;

			// Clear unknown nodes
			_UnknownAttributes.Clear();
			// The unknown lists are replaced, not merged, on each load.
			_UnknownNodes.Clear();

			// Suppress notification if requested
			if (!sendNotifications) _SendNotification = false;

			// Attributes are applied in document order through the setters, so each is clamped and
			// validated; a value that cannot be converted throws out of this method.
			foreach (XAttribute item in rootNode.Attributes())
			{
				switch (item.Name.LocalName)
				{
					case "Gain":
										// The en-US culture makes the period the decimal separator
										// whatever the current culture is.
										Gain = Convert.ToDecimal(item.Value, new CultureInfo("en-US"));
						break;
					case "Polarity":
										Polarity = Convert.ToByte(item.Value);
						break;
					case "ID":
						if(isCopy) break;
										ID = Convert.ToUInt32(item.Value);
						break;
					case "ChannelName":
						if(isCopy) break;
										ChannelName = Convert.ToString(item.Value);
						break;
					case "ChannelSecondaryName":
						if(isCopy) break;
										ChannelSecondaryName = Convert.ToString(item.Value);
						break;
					case "Mute":
										Mute = Convert.ToByte(item.Value);
						break;
					case "ReferenceUsed":
										ReferenceUsed = Convert.ToBoolean(item.Value);
						break;
					case "GainMin":
										GainMin = Convert.ToDecimal(item.Value, new CultureInfo("en-US"));
						break;
					case "GainMax":
										GainMax = Convert.ToDecimal(item.Value, new CultureInfo("en-US"));
						break;
					case "ModelID":
						if(isCopy) break;
										ModelID = Convert.ToUInt32(item.Value);
						break;
					case "XmlArrayIndex":
						index = Convert.ToUInt32(item.Value);
                        break;
					default:
						_UnknownAttributes.Add(item);
						break;
				}
			}

			foreach (XElement node in rootNode.Nodes())
			{
				switch (node.Name.LocalName)
                {
						case "Filter":
						case "Filter_Filter": // New array naming
							// The slot comes from the child's XmlArrayIndex attribute, so index 2
							// loads Filter[2]; children load with isCopy false and notifications
							// on, whatever this call was given.
							index = Convert.ToUInt32((node.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value));
							status = Filter[index].FromXml(node, "", false, true);
							if (!status) return status;
                            break;

					case "Compressor":
					case "Compressor_Compressor": // New array naming
						status = Compressor.FromXml(node, "", false, true);
						if (!status) return status;
						break;
					case "Delay":
					case "Delay_Delay": // New array naming
						status = Delay.FromXml(node, "", false, true);
						if (!status) return status;
						break;
					case "GraphicEqualizer":
					case "GraphicEqualizer_GraphicEqualizer": // New array naming
						status = GraphicEqualizer.FromXml(node, "", false, true);
						if (!status) return status;
						break;
					case "Limiter":
					case "Limiter_Limiter": // New array naming
						status = Limiter.FromXml(node, "", false, true);
						if (!status) return status;
						break;
					case "LocationID":
					case "LocationID_LocationID": // New array naming
						status = LocationID.FromXml(node, "", false, true);
						if (!status) return status;
                        break;
					// Only the prefixed form is recognised for the room address; a plain
					// RoomLocationID element goes to the unknown list.
					case "RoomLocationID_LocationID":
						status = RoomLocationID.FromXml(node, "", false, true);
						if (!status) return status;
						break;
						default:
						_UnknownNodes.Add(node);
						break;
				}
			}

			// A suppressed load ends as in SetPayloadData, with one SpeakerOutput notification.
			if (!sendNotifications)
			{
				// Turn send notification back on
				_SendNotification = true;
				// Send property changed notification that the object has been updated
				OnPropertyChanged("SpeakerOutput");
			}

			return status;
		}

		/// <summary>
		/// Drops stored unknown XML here and in the filters, sub-objects and LocationID, so the
		/// next ToXml writes only modelled data.
		/// </summary>
		public virtual void ClearExtraNodes()
		{
			_UnknownNodes.Clear();
			_UnknownAttributes.Clear();

			// Clear sub object nodes as well
				Filter[0].ClearExtraNodes();
				Filter[1].ClearExtraNodes();
				Filter[2].ClearExtraNodes();
				Filter[3].ClearExtraNodes();

			Compressor.ClearExtraNodes();
			Delay.ClearExtraNodes();
			GraphicEqualizer.ClearExtraNodes();
			Limiter.ClearExtraNodes();
			LocationID.ClearExtraNodes();
		}

		// Set notification
		public virtual void SetSendNotification(bool send = true)
		{
			int index;

			// Sets the gate here and on every filter and sub-object, LocationID included, so a
			// bulk change can run silently across the whole subtree.
			_SendNotification = send;

			// Pass the setting on to the array members
					index = 0;
					while (index < 4)
					{
						// Call SetSendNotification
						_Filter[index].SetSendNotification(send);
						index++;
					}

			_Compressor.SetSendNotification(send);
			_Delay.SetSendNotification(send);
			_GraphicEqualizer.SetSendNotification(send);
			_Limiter.SetSendNotification(send);
			_LocationID.SetSendNotification(send);
		}

		#endregion

		#region DataValidation
		// Data validation should be called at the Property level, and the SetProperty level
		// Determine if Gain is valid
		protected bool IsValidGain(decimal gain)
		{
			// Values are compared as integer milli-units: −65 becomes −65000 and 20 becomes 20000.
			bool status = true;

				if (Convert.ToInt64(gain * 1000) < Convert.ToInt64(Gain_Min * 1000) 
				|| Convert.ToInt64(gain * 1000) > Convert.ToInt64(Gain_Max * 1000))
				{
					status = false;
				}

                // Check to see if validation would result in remainder
				if (status)
				{					
					// The step is 500 milli-units: −64.5 gives −64500 % 500 = 0 and passes, while
					// 1.3 gives 1300 % 500 = 300 and fails; the Max exemption lets the top value
					// through even off the grid.
					if (Convert.ToInt64(gain * 1000) % Convert.ToInt64(Gain_Increment * 1000) != 0 && gain != Gain_Max)
					{
						status = false;
					}
				}

			return status;
		}
		// Determine if Polarity is valid
		protected bool IsValidPolarity(byte polarity)
		{
			bool status = true;

				if (polarity < Polarity_Min 
				|| polarity > Polarity_Max)
				{
					status = false;
				}

                // Check to see if validation would result in remainder
				if (status)
				{					
					// With step 1 the remainder is always 0, so only the range test can reject.
					if (polarity % Polarity_Increment != 0 && polarity != Polarity_Max)
					{
						status = false;
					}
				}

			return status;
		}
		// Determine if ID is valid
		protected bool IsValidID(UInt32 id)
		{
			bool status = true;

				if (id < ID_Min 
				|| id > ID_Max)
				{
					status = false;
				}

                // Check to see if validation would result in remainder
				if (status)
				{					
					if (id % ID_Increment != 0 && id != ID_Max)
					{
						status = false;
					}
				}

			return status;
		}
		// Determine if ChannelName is valid
		protected bool IsValidChannelName(string channelname)
		{
			bool status = true;

				// An empty string is valid; null or more than 64 characters is not.
				if (channelname == null
				|| channelname.Length < 0
				|| channelname.Length > ChannelName_Max)
				{
					status = false;
				}

			return status;
		}
		// Determine if ChannelSecondaryName is valid
		protected bool IsValidChannelSecondaryName(string channelsecondaryname)
		{
			bool status = true;

				if (channelsecondaryname == null
				|| channelsecondaryname.Length < 0
				|| channelsecondaryname.Length > ChannelSecondaryName_Max)
				{
					status = false;
				}

			return status;
		}
		// Determine if Mute is valid
		protected bool IsValidMute(byte mute)
		{
			bool status = true;

				if (mute < Mute_Min 
				|| mute > Mute_Max)
				{
					status = false;
				}

                // Check to see if validation would result in remainder
				if (status)
				{					
					if (mute % Mute_Increment != 0 && mute != Mute_Max)
					{
						status = false;
					}
				}

			return status;
		}
		// Determine if GainMin is valid
		protected bool IsValidGainMin(decimal gainmin)
		{
			// Same milli-unit range test and 0.5-step test as IsValidGain, against the GainMin
			// limits.
			bool status = true;

				if (Convert.ToInt64(gainmin * 1000) < Convert.ToInt64(GainMin_Min * 1000) 
				|| Convert.ToInt64(gainmin * 1000) > Convert.ToInt64(GainMin_Max * 1000))
				{
					status = false;
				}

                // Check to see if validation would result in remainder
				if (status)
				{					
					if (Convert.ToInt64(gainmin * 1000) % Convert.ToInt64(GainMin_Increment * 1000) != 0 && gainmin != GainMin_Max)
					{
						status = false;
					}
				}

			return status;
		}
		// Determine if GainMax is valid
		protected bool IsValidGainMax(decimal gainmax)
		{
			// Same milli-unit range test and 0.5-step test as IsValidGain, against the GainMax
			// limits.
			bool status = true;

				if (Convert.ToInt64(gainmax * 1000) < Convert.ToInt64(GainMax_Min * 1000) 
				|| Convert.ToInt64(gainmax * 1000) > Convert.ToInt64(GainMax_Max * 1000))
				{
					status = false;
				}

                // Check to see if validation would result in remainder
				if (status)
				{					
					if (Convert.ToInt64(gainmax * 1000) % Convert.ToInt64(GainMax_Increment * 1000) != 0 && gainmax != GainMax_Max)
					{
						status = false;
					}
				}

			return status;
		}
		// Determine if ModelID is valid
		protected bool IsValidModelID(UInt32 modelid)
		{
			// Step 1 makes the remainder test always pass, so only the range 0 to 4000000000 can
			// reject.
			bool status = true;

				if (modelid < ModelID_Min 
				|| modelid > ModelID_Max)
				{
					status = false;
				}

                // Check to see if validation would result in remainder
				if (status)
				{					
					if (modelid % ModelID_Increment != 0 && modelid != ModelID_Max)
					{
						status = false;
					}
				}

			return status;
		}
		// Compare the Filter array
		public bool FilterEquals(CFilter[] other)
		{ 
			bool status = true;
			
			// An array of a different length, an empty one included, is unequal; otherwise filters
			// are compared slot by slot and the first mismatch ends the loop.
			if (_Filter.Length != other.Length)
			{
				return false;
			}

			for (uint i = 0; i < other.Length; i++)
			{
				status = _Filter[i].Equals(other[i]);
				if (!status) break;
			}

			return status;
		}

		/// <summary>
		/// Each of these compares one sub-object through its own Equals.
		/// </summary>
		public bool CompressorEquals(CCompressor other)
		{
			return _Compressor.Equals(other);
		}
		public bool DelayEquals(CDelay other)
		{
			return _Delay.Equals(other);
		}
		public bool GraphicEqualizerEquals(CGraphicEqualizer other)
		{
			return _GraphicEqualizer.Equals(other);
		}
		public bool LimiterEquals(CLimiter other)
		{
			return _Limiter.Equals(other);
		}
		public bool LocationIDEquals(CLocationID other)
		{
			return _LocationID.Equals(other);
		}

		// Get local values from children
		protected virtual object GetLocalObjectFromChild(CLocationID locationid)
		{
			// Children are asked in the order filters 0 to 3, compressor, delay, equalizer,
			// limiter; the first non-null answer wins, and LocationID is not searched.
			object obj = null;
			
			if(obj == null)
			{
				for(int index = 0; index < 4; index++)
				{
					obj = _Filter[index].GetLocalObject(locationid);
					if (obj != null) break;
				}
			}

			if (obj == null)
			{
				obj = _Compressor.GetLocalObject(locationid);
			}
			if (obj == null)
			{
				obj = _Delay.GetLocalObject(locationid);
			}
			if (obj == null)
			{
				obj = _GraphicEqualizer.GetLocalObject(locationid);
			}
			if (obj == null)
			{
				obj = _Limiter.GetLocalObject(locationid);
			}
			return obj;
		}

		// Set local values to children
		protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
		{
			// Same child order as GetLocalObjectFromChild; the first child reporting success ends
			// the search.
			bool status = false;
			
			if(!status)
			{
				for(int index = 0; index < 4; index++)
				{
					status = _Filter[index].SetLocalObject(locationid, obj);
					if (status) break;
				}
			}

			if (!status)
			{
				status = _Compressor.SetLocalObject(locationid, obj);
			}
			if (!status)
			{
				status = _Delay.SetLocalObject(locationid, obj);
			}
			if (!status)
			{
				status = _GraphicEqualizer.SetLocalObject(locationid, obj);
			}
			if (!status)
			{
				status = _Limiter.SetLocalObject(locationid, obj);
			}
			return status;
		}

		#endregion
		#region Events

		// Define the event
		public virtual event PropertyChangedEventHandler PropertyChanged;

		// On Property changed implementation
		protected virtual void OnPropertyChanged(string name)
		{
			// Nothing is raised while _SendNotification is off or no one has subscribed, and that
			// includes the command handler attached in ExtInitializer.
			if (PropertyChanged != null && _SendNotification)
			{
				// Send the name of the property that was modified
				this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion

		#region Structures And Enums
		/// <summary>
		/// Sequential layout with Pack = 1; GetPayloadData serializes the fields one by one and
		/// does not copy this struct's memory.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
		private struct SSpeakerOutput
		{
			public decimal Gain;
			public byte Polarity;
			public UInt32 ID;
			public string ChannelName;
			public string ChannelSecondaryName;
			public byte Mute;
			public decimal GainMin;
			public decimal GainMax;
			public UInt32 ModelID;
		}
		#endregion

		/// <summary>
		/// An unnamed output falls back to object.ToString, the full type name; a named one lists
		/// each location node as ObjectID|Type, so nodes (1,5) and (2,7) give "Main ( 1|5 2|7 )".
		/// </summary>
		public override string ToString()
		{
			string output = ChannelName;
			if (output == string.Empty)
			{
				output = base.ToString();				
			}
			else
			{
				output = output + " ( ";
				for (int i = 0; i < LocationID.IDNode.Length; i++)
				{
					output = output + LocationID.IDNode[i].ObjectID + "|" + LocationID.IDNode[i].Type + " ";
				}
				output = output + ")";
			}
			return output;
		}

		/// <summary>
		/// Builds an object from the element through SerializeHelper using its ObjectType
		/// attribute, then copies it in; the cast throws if the helper returns a different type.
		/// </summary>
		public CSpeakerOutput(XElement speakerOutputElement) : this()
		{
			SetValues((CSpeakerOutput)SerializeHelper.XElementToChannelHelper(speakerOutputElement, (string)speakerOutputElement.Attribute("ObjectType")));
			ExtInitializer();
		}

		/// <summary>
		/// Adds the runtime parts the plain constructor skips; Filters must be filled before
		/// AllowSendingCommands and GroupName are set, because those setters walk Filters.
		/// </summary>
		private void ExtInitializer()
		{
			// Filters holds the same CFilter instances as the array, not copies.
			Filters = new ObservableCollection<CFilter>();

			for (var i = 0; i < Filter.Length; i++)
			{
				Filters.Add(Filter[i]);
			}

			// The output listens to its own changes, and CSpeakerOutput_PropertyChanged turns them
			// into commands.
			PropertyChanged += CSpeakerOutput_PropertyChanged;

			AllowSendingCommands = true;
			GroupName = string.Empty;
			// Meters start at −99 and are bound to the current LocationID; MeterManager is null
			// here unless a CommandConsumer is already set, and the CommandConsumer setter later
			// gives them a consumer.
			PreGainMeter = new CMeter(LocationID, EMeterType.PreGain, MeterManager) { Level = -99 };
			PreGainMeter.PropertyChanged += PreGainMeter_PropertyChanged;
			PostGainMeter = new CMeter(LocationID, EMeterType.PostGain, MeterManager) { Level = -99 };
			PostGainMeter.PropertyChanged += PostGainMeter_PropertyChanged;
			PostProcessMeter = new CMeter(LocationID, EMeterType.PostProcess, MeterManager) { Level = -99 };
			PostProcessMeter.PropertyChanged += PostProcessMeter_PropertyChanged;
			AudioPresence = new CAudioPresence(LocationID, MeterManager) { PresenceValue=0 };
			AudioPresence.PropertyChanged += AudioPresence_PropertyChanged;
		}

		/// <summary>
		/// Meter and presence changes are re-raised under output-level names such as
		/// AudioPresenceValue; these names match no case in the command handler, so they send
		/// nothing.
		/// </summary>
		private void AudioPresence_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if(e.PropertyName == "PresenceValue") OnPropertyChanged("AudioPresenceValue");
		}

		private void PostProcessMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "Level") OnPropertyChanged("PostProcessMeterLevel");
		}

		private void PostGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "Level") OnPropertyChanged("PostGainMeterLevel");
		}

		private void PreGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "Level") OnPropertyChanged("PreGainMeterLevel");
		}

		/// <summary>
		/// Sends only when sending is allowed, the mode is MacroRecord or Runtime and a consumer
		/// exists; the sender test means only a CSpeakerOutput's changes become commands.
		/// </summary>
		private void CSpeakerOutput_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (AllowSendingCommands)
			{
				if (((EditMode == EEditMode.MacroRecord) || (EditMode == EEditMode.Runtime)) && CommandConsumer != null)
				{
					var obj = sender as CSpeakerOutput;
					if (obj != null)
					{
						IRCommand cmd = null;
						switch (e.PropertyName)
						{
							// Each command carries the group, the output's LocationID, the
							// property id and its wire type, Decimal for the gains and UInt_8 for
							// Mute and Polarity; changes to ID, names and ReferenceUsed send
							// nothing.
							case "Gain":
								cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, obj.LocationID,
									CSpeakerOutput.Gain_PropertyID, Constants.EDataType.Decimal, obj.Gain);
								CommandConsumer.SendCommand(cmd);
								break;
							case "GainMin":
								cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, obj.LocationID,
									CSpeakerOutput.GainMin_PropertyID, Constants.EDataType.Decimal, obj.GainMin);
								CommandConsumer.SendCommand(cmd);
								break;
							case "GainMax":
								cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, obj.LocationID,
									CSpeakerOutput.GainMax_PropertyID, Constants.EDataType.Decimal, obj.GainMax);
								CommandConsumer.SendCommand(cmd);
								break;
							case "Mute":
								cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, obj.LocationID,
									CSpeakerOutput.Mute_PropertyID, Constants.EDataType.UInt_8, obj.Mute);
								CommandConsumer.SendCommand(cmd);
								break;
							case "Polarity":
								cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, obj.LocationID,
									CSpeakerOutput.Polarity_PropertyID, Constants.EDataType.UInt_8, obj.Polarity);
								CommandConsumer.SendCommand(cmd);
								break;
							// The summary notification after a suppressed load resends all five
							// controllable values, one command each.
							case "SpeakerOutput":
								cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, obj.LocationID,
									CSpeakerOutput.Gain_PropertyID, Constants.EDataType.Decimal, obj.Gain);
								CommandConsumer.SendCommand(cmd);

								cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, obj.LocationID,
									CSpeakerOutput.GainMin_PropertyID, Constants.EDataType.Decimal, obj.GainMin);
								CommandConsumer.SendCommand(cmd);

								cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, obj.LocationID,
									CSpeakerOutput.GainMax_PropertyID, Constants.EDataType.Decimal, obj.GainMax);
								CommandConsumer.SendCommand(cmd);

								cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, obj.LocationID,
									CSpeakerOutput.Mute_PropertyID, Constants.EDataType.UInt_8, obj.Mute);
								CommandConsumer.SendCommand(cmd);

								cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, obj.LocationID,
									CSpeakerOutput.Polarity_PropertyID, Constants.EDataType.UInt_8, obj.Polarity);
								CommandConsumer.SendCommand(cmd);

								break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Each read serializes afresh through GetPayloadData; a write loads with isCopy false and
		/// notifications on, and its success flag is discarded.
		/// </summary>
		public C1Packet.SPayload Payload
		{
			get
			{
				GetPayloadData(out var payload);
				return payload;
			}
			set
			{
				SetPayloadData(value);
			}
		}

		public CMeter PreGainMeter { get; private set; }
		public CMeter PostGainMeter { get; private set; }
		public CMeter PostProcessMeter { get; private set; }

		/// <summary>
		/// Write-only switch: builds three plain descriptors carrying only location and type, and
		/// asks MeterManager to add or remove them.
		/// </summary>
		public bool MetersEnable
		{
			set
			{
				CMeter[] meters = new CMeter[3];

				meters[0] = new CMeter() { LocationID = PreGainMeter.LocationID, MeterType = PreGainMeter.MeterType };
				meters[1] = new CMeter() { LocationID = PostGainMeter.LocationID, MeterType = PostGainMeter.MeterType };
				meters[2] = new CMeter() { LocationID = PostProcessMeter.LocationID, MeterType = PostProcessMeter.MeterType };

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
		/// Null whenever no CommandConsumer is set; otherwise the consumer's meter manager.
		/// </summary>
		public IMeterManagerExt MeterManager
		{
			get
			{
				if (CommandConsumer == null)
				{
					return null;
				}

				return CommandConsumer.MeterMgr;
			}
		}

		[DisplayName("Filters")]
		public ObservableCollection<CFilter> Filters { get; private set; }

		// IRRoutableChannel Members
		public ERoutableType RoutableType { get { return ERoutableType.SpeakerOutput; } }
		private EEditMode _editMode;
		/// <summary>
		/// Setting EditMode pushes it to the compressor, each filter, the delay, equalizer and
		/// limiter; it walks Filters, so it relies on ExtInitializer having run.
		/// </summary>
		public EEditMode EditMode
		{
			get { return _editMode; }
			set
			{
				_editMode = value;
				Compressor.EditMode = _editMode;
				foreach(CFilter a_Filter in Filters)
				{
					a_Filter.EditMode = _editMode;
				}
				Delay.EditMode = _editMode;
				GraphicEqualizer.EditMode = _editMode;
				Limiter.EditMode = _editMode;
			}
		}

		private bool _canEditRuntime;
		/// <summary>
		/// Propagated to every child the same way as EditMode.
		/// </summary>
		public bool CanEditRuntime
		{
			get { return _canEditRuntime; }
			set
			{
				_canEditRuntime = value;
				Compressor.CanEditRuntime = _canEditRuntime;
				foreach(CFilter a_Filter in Filters)
				{
					a_Filter.CanEditRuntime = _canEditRuntime;
				}
				Delay.CanEditRuntime = _canEditRuntime;
				GraphicEqualizer.CanEditRuntime = _canEditRuntime;
				Limiter.CanEditRuntime = _canEditRuntime;
			}
		}

		private bool _allowSendingCommands;
		/// <summary>
		/// Besides being pushed to every child, this flag also gates this output's own command
		/// handler.
		/// </summary>
		public bool AllowSendingCommands
		{
			get { return _allowSendingCommands; }
			set
			{
				_allowSendingCommands = value;
				Compressor.AllowSendingCommands = _allowSendingCommands;
				foreach(CFilter a_Filter in Filters)
				{
					a_Filter.AllowSendingCommands = _allowSendingCommands;
				}
				Delay.AllowSendingCommands = _allowSendingCommands;
				GraphicEqualizer.AllowSendingCommands = _allowSendingCommands;
				Limiter.AllowSendingCommands = _allowSendingCommands;
			}
		}

		private string _groupName;
		/// <summary>
		/// The group name goes into every command built here and is copied to all children.
		/// </summary>
		public string GroupName
		{
			get { return _groupName; }
			set
			{
				_groupName = value;
				Compressor.GroupName = _groupName;
				foreach (CFilter a_Filter in Filters)
				{
					a_Filter.GroupName = _groupName;
				}
				Delay.GroupName = _groupName;
				GraphicEqualizer.GroupName = _groupName;
				Limiter.GroupName = _groupName;
			}
		}

		private uint _groupID;
		/// <summary>
		/// The group id goes into every command built here and is copied to all children.
		/// </summary>
		public uint GroupID
		{
			get { return _groupID; }
			set
			{
				_groupID = value;
				Compressor.GroupID = _groupID;
				foreach (CFilter a_Filter in Filters)
				{
					a_Filter.GroupID = _groupID;
				}
				Delay.GroupID = _groupID;
				GraphicEqualizer.GroupID = _groupID;
				Limiter.GroupID = _groupID;
			}
		}

		private ICommandConsumer _commandConsumer;
		/// <summary>
		/// Shares the consumer with all children and, when it is not null, points the three meters
		/// and the audio presence at its meter manager.
		/// </summary>
		public ICommandConsumer CommandConsumer
		{
			get { return _commandConsumer; }
			set
			{
				_commandConsumer = value;
				Compressor.CommandConsumer = _commandConsumer;
				Delay.CommandConsumer = _commandConsumer;
				GraphicEqualizer.CommandConsumer = _commandConsumer;
				Limiter.CommandConsumer = _commandConsumer;
				foreach (CFilter a_Filter in Filters)
				{
					a_Filter.CommandConsumer = _commandConsumer;
				}

				if (_commandConsumer != null)
				{
					PreGainMeter.MeterConsumer = _commandConsumer.MeterMgr;
					PostGainMeter.MeterConsumer = _commandConsumer.MeterMgr;
					PostProcessMeter.MeterConsumer = _commandConsumer.MeterMgr;
					AudioPresence.MeterConsumer = _commandConsumer.MeterMgr;
				}
			}
		}

		// IRBaseObj Members
		public Constants.EDataType DataType { get { return Constants.EDataType.SpeakerOutput; } }

		private string ClipboardFormatString { get { return "Ralrorel_" + this.GetType().Name + "_v" + LocationID.VersionNumber.ToString(); } }
		/// <summary>
		/// Always reports that nothing can be pasted.
		/// </summary>
		public bool CanPasteFromClipboard()
		{
			return false;
		}

		public void CopyToClipboard()
		{
			this.GetPayloadData(out C1Packet.SPayload payload);
		}

		/// <summary>
		/// Loads the payload of a new COutput through SetPayloadData with isCopy true, which keeps
		/// ID, names, ModelID and LocationID and accepts only a SpeakerOutput-typed payload.
		/// </summary>
		public void DefaultChannel()
		{
			COutput a_channel = new COutput();
			a_channel.GetPayloadData(out C1Packet.SPayload payload);
			SetPayloadData(payload, true);
		}

		public void Dispose()
		{
		}

		public void PasteFromClipboard()
		{
		}

		/// <summary>
		/// Wraps SerializeHelper's output for this object in a RoomRObj element that carries
		/// RmrType and ObjectType attributes.
		/// </summary>
		public System.Xml.Linq.XElement Serialize()
		{
			XElement clrElement = new XElement("RoomRObj", new object[] { new XAttribute("RmrType", "CSpeakerOutput"), new XAttribute("ObjectType", "RmrProtocol_V9.CSpeakerOutput") });
			clrElement.Add(SerializeHelper.ClrObjToXElementHelper(this));
			return clrElement;
		}

		/// <summary>
		/// Copies only PresenceValue; the handler from ExtInitializer re-raises the change as
		/// AudioPresenceValue when AudioPresence reports it.
		/// </summary>
		public void SetAudioPresence(CAudioPresence audioPresence)
		{
			AudioPresence.PresenceValue = audioPresence.PresenceValue;
		}

		public void SetGatePresence(CGatePresence gatePresence)
		{
		}

		/// <summary>
		/// Routes a received level to the meter of the same type; other meter types are ignored.
		/// </summary>
		public void SetMeter(CMeter meter)
		{
			EMeterType type = meter.MeterType;

			switch (type)
			{
				case EMeterType.PreGain:
					PreGainMeter.Level = meter.Level;
					break;
				case EMeterType.PostGain:
					PostGainMeter.Level = meter.Level;
					break;
				case EMeterType.PostProcess:
					PostProcessMeter.Level = meter.Level;
					break;
				default:
					break;
			}
		}

		/// <summary>
		/// Two-argument overload that always loads with notifications on.
		/// </summary>
		public bool SetPayloadData(C1Packet.SPayload payload, bool isCopy)
		{
			return SetPayloadData(payload, isCopy, true);
		}
	}
}
