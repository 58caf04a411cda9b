/*
 * Models one audio output channel: eleven scalar settings, four filters, a compressor, a delay, a
 * graphic equalizer, a limiter and a location address. Scalar properties live in the private
 * SOutputGR struct, and each setter clamps a value, checks it against the static range and step
 * tables, and then raises PropertyChanged. The same state round-trips through a binary payload of
 * type 1090 (GetPayloadData and SetPayloadData, in the same field order) and through XML (ToXml
 * and FromXml), and unknown XML attributes and elements are kept for re-emission. Lookups by
 * location ID walk down to the child processing blocks by matching the ID node chain as a prefix.
 * After ExtInitializer has run, Gain, Mute, MicLineSwitch and Polarity changes are turned into
 * commands for the command consumer, and meter and audio presence changes are re-raised under this
 * object's own property names.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Linq;
using CommonResources;

namespace DmsProtocol_V1
{
    #region User Class
    /// <summary>
    /// A channel object that owns its processing blocks and forwards edits as commands. Instances
    /// from the parameterless constructor have no Filters collection, meters or AudioPresence.
    /// Every other constructor calls ExtInitializer after loading data, and the members that walk
    /// Filters or touch the meters depend on that having run.
    /// </summary>
    [DisplayName("Output")]
	[RmrTypeMap(typeof(COutputGR))]
    public class COutputGR : IRRoomRObj, IRChannel, IROutput, INotifyPropertyChanged, IWPropertyChannel, IRRoutableChannel, IRBaseObj, IDisposable, IHaveCompressor, IHaveFilters, IHaveDelay, IHaveGraphicEqualizer, IHaveLimiter
	{
        /// <summary>
        /// The names are set to string.Empty first so they are never null, even before
        /// SetDefaultValues runs. The four filter slots are filled before SetDefaultValues, which
        /// then gives them IDs 0 to 3. PropertyChanged has no subscribers yet, so the setters
        /// called here notify no one.
        /// </summary>
        public COutputGR()
		{
            _OutputGR.ChannelName = string.Empty;
            _OutputGR.ChannelSecondaryName = string.Empty;
			_Filter[0] = new CFilter();
			_Filter[1] = new CFilter();
			_Filter[2] = new CFilter();
			_Filter[3] = new CFilter();
			SetDefaultValues();
		}

		/// <summary>
		/// Deep-copies another channel through SetValues, so every scalar passes through the
		/// clamping setters again. ExtInitializer runs only after the copy, which is why the
		/// Filters refresh inside SetValues is skipped here.
		/// </summary>
		public COutputGR(COutputGR outputgr)
			: this()
		{
			SetValues(outputgr);
            ExtInitializer();
		}

		/// <summary>
		/// Loads a type 1090 payload with isCopy false, so ID, names, ModelID and LocationID are
		/// taken from the payload too. Notifications are on, but nothing listens yet. If the
		/// payload type is not 1090, the defaults stay in place.
		/// </summary>
		public COutputGR(C1Packet.SPayload payload)
			: this()
		{
			SetPayloadData(payload, false, true);
            ExtInitializer();
		}
        
		/// <summary>
		/// ByteArrayToPayload reads one packed payload starting at offset 0 and advances the local
		/// index past it. Any bytes after that first payload are ignored.
		/// </summary>
		public COutputGR(byte[] data)
			: this()
		{
			uint index = 0;
			var payload = C1Packet.ByteArrayToPayload(data, ref index);
			SetPayloadData(payload, false, true);
            ExtInitializer();
		}

		~COutputGR()
		{
		}

		[DisplayName("Gain")]
		public decimal Gain
		{
			get
			{
				return _OutputGR.Gain;
			}
			set
			{
				// A new value is clamped first and stored only if it also sits on the 0.5 grid.
				// For example, 30 becomes 20 and is stored, and -70 becomes -65 and is stored.
				// 0.25 is inside the range but fails IsValidGain, so the previous Gain stays.
				if (value != _OutputGR.Gain)
				{
					decimal newValue = value;
					if (newValue > COutputGR.Gain_Max) { newValue = COutputGR.Gain_Max; }
					if (newValue < COutputGR.Gain_Min) { newValue = COutputGR.Gain_Min; }
					if (IsValidGain(newValue)) { _OutputGR.Gain = newValue; }
				}
				// The notification fires on every assignment, even when the value is unchanged or
				// rejected. Once commands are wired, setting Gain to 0.25 while it is 3 still
				// sends a Gain command that carries 3.
				if (_SendNotification) { OnPropertyChanged("Gain"); }
			}
		}

		[DisplayName("Polarity")]
		[DisplayType(typeof(EOnOff))]
		[UtahCmdLang(UtahCmdLangControl.Toggleable)]
		public byte Polarity
		{
			get
			{
				return _OutputGR.Polarity;
			}
			set
			{
				// The value is clamped to 0..2 and the step is 1, so every byte is accepted. For
				// example, 7 is stored as 2.
				if (value != _OutputGR.Polarity)
				{
					byte newValue = value;
					if (newValue > COutputGR.Polarity_Max) { newValue = COutputGR.Polarity_Max; }
					if (newValue < COutputGR.Polarity_Min) { newValue = COutputGR.Polarity_Min; }
					if (IsValidPolarity(newValue)) { _OutputGR.Polarity = newValue; }
				}
				if (_SendNotification) { OnPropertyChanged("Polarity"); }
			}
		}

		
		/// <summary>The object's index among its siblings, which is its ID.</summary>
		public uint ObjectIndex { get { return ID; } set { ID = value; } }
		public uint ID
		{
			get
			{
				return _OutputGR.ID;
			}
			set
			{
				// ID_Max is uint.MaxValue and ID_Min is 0, so neither clamp can change a uint and
				// every value is stored. ObjectIndex reads and writes this same field.
				if (value != _OutputGR.ID)
				{
					uint newValue = value;
					if (newValue > COutputGR.ID_Max) { newValue = COutputGR.ID_Max; }
					if (newValue < COutputGR.ID_Min) { newValue = COutputGR.ID_Min; }
					if (IsValidID(newValue)) { _OutputGR.ID = newValue; }
				}
				if (_SendNotification) { OnPropertyChanged("ID"); }
			}
		}

		
		/// <summary>The channel's name as callers read it (IChannel.Name); it is the ChannelName.</summary>
		public string Name { get { return ChannelName; } set { ChannelName = value; OnPropertyChanged("Name"); } }

		public string ChannelName
		{
			get
			{
				return _OutputGR.ChannelName;
			}
			set
			{
				// Strings are not clamped or trimmed. A null value, or one longer than 64
				// characters, is dropped without an error, and the old name stays while the
				// ChannelName notification still fires.
				if (value != _OutputGR.ChannelName)
				{
					string newValue = value;
					if (IsValidChannelName(newValue)) { _OutputGR.ChannelName = newValue; }
				}
				if (_SendNotification) { OnPropertyChanged("ChannelName"); }
			}
		}

		
		public string ChannelSecondaryName
		{
			get
			{
				return _OutputGR.ChannelSecondaryName;
			}
			set
			{
				// Same rule as ChannelName: a null value, or one longer than 64 characters, leaves
				// the stored secondary name unchanged.
				if (value != _OutputGR.ChannelSecondaryName)
				{
					string newValue = value;
					if (IsValidChannelSecondaryName(newValue)) { _OutputGR.ChannelSecondaryName = newValue; }
				}
				if (_SendNotification) { OnPropertyChanged("ChannelSecondaryName"); }
			}
		}

		[DisplayName("Mute")]
		[DisplayType(typeof(EOnOff))]
		[UtahCmdLang(UtahCmdLangControl.Toggleable)]
		public byte Mute
		{
			get
			{
				return _OutputGR.Mute;
			}
			set
			{
				// The value is clamped to 0..2 with step 1, so any byte ends up stored as 0, 1 or
				// 2.
				if (value != _OutputGR.Mute)
				{
					byte newValue = value;
					if (newValue > COutputGR.Mute_Max) { newValue = COutputGR.Mute_Max; }
					if (newValue < COutputGR.Mute_Min) { newValue = COutputGR.Mute_Min; }
					if (IsValidMute(newValue)) { _OutputGR.Mute = newValue; }
				}
				if (_SendNotification) { OnPropertyChanged("Mute"); }
			}
		}

		[DisplayName("GainMin")]
		public decimal GainMin
		{
			get
			{
				return _OutputGR.GainMin;
			}
			set
			{
				// GainMin has the same range and 0.5 step as Gain, but it is checked on its own.
				// Nothing here compares it with Gain or GainMax, so GainMin can end up larger than
				// GainMax.
				if (value != _OutputGR.GainMin)
				{
					decimal newValue = value;
					if (newValue > COutputGR.GainMin_Max) { newValue = COutputGR.GainMin_Max; }
					if (newValue < COutputGR.GainMin_Min) { newValue = COutputGR.GainMin_Min; }
					if (IsValidGainMin(newValue)) { _OutputGR.GainMin = newValue; }
				}
				if (_SendNotification) { OnPropertyChanged("GainMin"); }
			}
		}

		[DisplayName("GainMax")]
		public decimal GainMax
		{
			get
			{
				return _OutputGR.GainMax;
			}
			set
			{
				// GainMax has the same range and 0.5 step as Gain and is not compared with
				// GainMin.
				if (value != _OutputGR.GainMax)
				{
					decimal newValue = value;
					if (newValue > COutputGR.GainMax_Max) { newValue = COutputGR.GainMax_Max; }
					if (newValue < COutputGR.GainMax_Min) { newValue = COutputGR.GainMax_Min; }
					if (IsValidGainMax(newValue)) { _OutputGR.GainMax = newValue; }
				}
				if (_SendNotification) { OnPropertyChanged("GainMax"); }
			}
		}

		
		public uint ModelID
		{
			get
			{
				return _OutputGR.ModelID;
			}
			set
			{
				// Values above 4,000,000,000 are clamped. For example, 4,100,000,000 is stored as
				// 4,000,000,000. Every value at or below the cap is accepted.
				if (value != _OutputGR.ModelID)
				{
					uint newValue = value;
					if (newValue > COutputGR.ModelID_Max) { newValue = COutputGR.ModelID_Max; }
					if (newValue < COutputGR.ModelID_Min) { newValue = COutputGR.ModelID_Min; }
					if (IsValidModelID(newValue)) { _OutputGR.ModelID = newValue; }
				}
				if (_SendNotification) { OnPropertyChanged("ModelID"); }
			}
		}

		[DisplayName("MicLineSwitch")]
		[DisplayType(typeof(EOnOff))]
		public byte MicLineSwitch
		{
			get
			{
				return _OutputGR.MicLineSwitch;
			}
			set
			{
				// The value is clamped to 0..2 with step 1, so every byte is stored as 0, 1 or 2.
				if (value != _OutputGR.MicLineSwitch)
				{
					byte newValue = value;
					if (newValue > COutputGR.MicLineSwitch_Max) { newValue = COutputGR.MicLineSwitch_Max; }
					if (newValue < COutputGR.MicLineSwitch_Min) { newValue = COutputGR.MicLineSwitch_Min; }
					if (IsValidMicLineSwitch(newValue)) { _OutputGR.MicLineSwitch = newValue; }
				}
				if (_SendNotification) { OnPropertyChanged("MicLineSwitch"); }
			}
		}

		
		public byte NumberOpenMicsEnable
		{
			get
			{
				return _OutputGR.NumberOpenMicsEnable;
			}
			set
			{
				// The value is clamped to 0..2 with step 1, the same as the other byte switches.
				if (value != _OutputGR.NumberOpenMicsEnable)
				{
					byte newValue = value;
					if (newValue > COutputGR.NumberOpenMicsEnable_Max) { newValue = COutputGR.NumberOpenMicsEnable_Max; }
					if (newValue < COutputGR.NumberOpenMicsEnable_Min) { newValue = COutputGR.NumberOpenMicsEnable_Min; }
					if (IsValidNumberOpenMicsEnable(newValue)) { _OutputGR.NumberOpenMicsEnable = newValue; }
				}
				if (_SendNotification) { OnPropertyChanged("NumberOpenMicsEnable"); }
			}
		}

		/// <summary>
		/// The array always has four slots, filled by the constructor. Its indexes match the filter
		/// IDs 0 to 3 that SetDefaultValues assigns.
		/// </summary>
		private CFilter[] _Filter = new CFilter[4];
		public CFilter[] Filter
		{
			get
			{
				return _Filter;
			}
			// Assigning a new array keeps the size at four and copies only the element references.
			// A longer source array makes CopyTo throw, and a shorter one leaves trailing slots
			// null. Filters is not rebuilt here, so it keeps the previous objects.
			set
			{
				_Filter = new CFilter[_Filter.Length];
				value.CopyTo(_Filter, 0);
			}
		}

		public CFilter GetFilter(uint index)
		{
			CFilter retval = null;
			// index is unsigned, so the lower bound check is always true and only index < 4
			// matters. For example, GetFilter(4) returns null.
			if (index >= 0 && index < 4)
			{
				retval = _Filter[index];
			}
			return retval;
		}

		/// <summary>
		/// Replaces the array slot directly and accepts null. The Filters collection and the
		/// filter's ID and location nodes are left unchanged.
		/// </summary>
		public bool SetFilter(uint index, CFilter filter)
		{
			bool retval = false;
			if (index >= 0 && index < 4)
			{
				_Filter[index] = filter;
				retval = true;
			}
			return retval;
		}

		/// <summary>
		/// The setter stores the new reference as given. It does not pass along the command
		/// consumer, edit mode or group settings the way SetValues does.
		/// </summary>
		private CCompressor _Compressor = new CCompressor();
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
		private CDelay _Delay = new CDelay();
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
		private CGraphicEqualizer _GraphicEqualizer = new CGraphicEqualizer();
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
		private CLimiter _Limiter = new CLimiter();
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
		/// This single address object also backs RoomLocationID and StackLocationID.
		/// SetLocationNodes fills its node chain, and GetLocalObject, the meters and the command
		/// builder all read it.
		/// </summary>
		private CLocationID _LocationID = new CLocationID();
		/// <summary>Room and stack addresses are the LocationID under the names callers use.</summary>
		public CLocationID RoomLocationID { get { return LocationID; } set { LocationID = value; } }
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

		#region Property Data Details
		/// <summary>
		/// Each scalar property has a Max, Min, Default, Increment, Precision, ReadOnly,
		/// ArrayCount, Description and PropertyID entry. The setters clamp with Max and Min, and
		/// the IsValid methods use Min, Max and Increment. The PropertyID values are the keys in
		/// the GetValue and SetValue switches and in the outgoing commands, so a changed ID must be
		/// changed in all three places.
		/// </summary>
		public static decimal Gain_Max
		{
			get
			{
				return 20.000M;
			}
		}
		public static decimal Gain_Min
		{
			get
			{
				return -65.000M;
			}
		}
		public static decimal Gain_Default
		{
			get
			{
				return 0.000M;
			}
		}
		public static decimal Gain_Increment
		{
			get
			{
				return 0.500M;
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
				return 20.000M;
			}
		}
		public static decimal GainMin_Min
		{
			get
			{
				return -65.000M;
			}
		}
		public static decimal GainMin_Default
		{
			get
			{
				return -65.000M;
			}
		}
		public static decimal GainMin_Increment
		{
			get
			{
				return 0.500M;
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
				return 20.000M;
			}
		}
		public static decimal GainMax_Min
		{
			get
			{
				return -65.000M;
			}
		}
		public static decimal GainMax_Default
		{
			get
			{
				return 20M;
			}
		}
		public static decimal GainMax_Increment
		{
			get
			{
				return 0.500M;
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
		public static byte MicLineSwitch_Max
		{
			get
			{
				return 2;
			}
		}
		public static byte MicLineSwitch_Min
		{
			get
			{
				return 0;
			}
		}
		public static byte MicLineSwitch_Default
		{
			get
			{
				return 0;
			}
		}
		public static byte MicLineSwitch_Increment
		{
			get
			{
				return 1;
			}
		}
		public static byte MicLineSwitch_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool MicLineSwitch_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint MicLineSwitch_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string MicLineSwitch_Description
		{
			get
			{
				return "0 = Line, 1 = Mic   Default = Line.   (2 = toggle)";
			}
		}
		public static uint MicLineSwitch_PropertyID
		{
			get
			{
				return 65848;
			}
		}
		public static byte NumberOpenMicsEnable_Max
		{
			get
			{
				return 2;
			}
		}
		public static byte NumberOpenMicsEnable_Min
		{
			get
			{
				return 0;
			}
		}
		public static byte NumberOpenMicsEnable_Default
		{
			get
			{
				return 0;
			}
		}
		public static byte NumberOpenMicsEnable_Increment
		{
			get
			{
				return 1;
			}
		}
		public static byte NumberOpenMicsEnable_Precision
		{
			get
			{
				return 1;
			}
		}
		public static bool NumberOpenMicsEnable_ReadOnly
		{
			get
			{
				return false;
			}
		}
		public static uint NumberOpenMicsEnable_ArrayCount
		{
			get
			{
				return 0;
			}
		}
		public static string NumberOpenMicsEnable_Description
		{
			get
			{
				return "NumberOpenMicsEnable will enable the restriction of having only a certain number of microphones on simultaneously.";
			}
		}
		public static uint NumberOpenMicsEnable_PropertyID
		{
			get
			{
				return 65937;
			}
		}

		#endregion

		/// <summary>
		/// All values go through the property setters, so each one is validated and raises a
		/// notification when notifications are on. Filters get IDs 0 to 3, and the compressor,
		/// delay, graphic equalizer and limiter each get ID 1.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			Gain = 0.000M;
			Polarity = 0;
			ID = 0;
			ChannelName = "";
			ChannelSecondaryName = "";
			Mute = 0;
			GainMin = -65.000M;
			GainMax = 20M;
			ModelID = 0;
			MicLineSwitch = 0;
			NumberOpenMicsEnable = 0;
			// A slot emptied by SetFilter or the Filter setter is recreated here before it is
			// reset, so the calls after it never run on null.
			if (_Filter[0] == null)
			{
				_Filter[0] = new CFilter();
			}
			_Filter[0].SetDefaultValues();
			Filter[0].ID = 0;
			if (_Filter[1] == null)
			{
				_Filter[1] = new CFilter();
			}
			_Filter[1].SetDefaultValues();
			Filter[1].ID = 1;
			if (_Filter[2] == null)
			{
				_Filter[2] = new CFilter();
			}
			_Filter[2].SetDefaultValues();
			Filter[2].ID = 2;
			if (_Filter[3] == null)
			{
				_Filter[3] = new CFilter();
			}
			_Filter[3].SetDefaultValues();
			Filter[3].ID = 3;
			Compressor.SetDefaultValues();
			Compressor.ID = 1;
			Delay.SetDefaultValues();
			Delay.ID = 1;
			GraphicEqualizer.SetDefaultValues();
			GraphicEqualizer.ID = 1;
			Limiter.SetDefaultValues();
			Limiter.ID = 1;
			LocationID.SetDefaultValues();
		}

		/// <summary>
		/// Copies scalars through the setters, so out-of-range source values are clamped or
		/// rejected again, and replaces each child with a copy made by its copy constructor so no
		/// child object is shared with the source. The LocationID is copied too, so the two
		/// channels then report the same address.
		/// </summary>
		public void SetValues(COutputGR outputgr)
		{
			Gain = outputgr.Gain;
			Polarity = outputgr.Polarity;
			ID = outputgr.ID;
			ChannelName = outputgr.ChannelName;
			ChannelSecondaryName = outputgr.ChannelSecondaryName;
			Mute = outputgr.Mute;
			GainMin = outputgr.GainMin;
			GainMax = outputgr.GainMax;
			ModelID = outputgr.ModelID;
			MicLineSwitch = outputgr.MicLineSwitch;
			NumberOpenMicsEnable = outputgr.NumberOpenMicsEnable;
			// Writing through Filter[i] replaces the array element in place. The Filters
			// collection built by ExtInitializer is refreshed at the end.
			Filter[0] = new CFilter(outputgr.Filter[0]);
			Filter[1] = new CFilter(outputgr.Filter[1]);
			Filter[2] = new CFilter(outputgr.Filter[2]);
			Filter[3] = new CFilter(outputgr.Filter[3]);
			Compressor = new CCompressor(outputgr.Compressor);
			Delay = new CDelay(outputgr.Delay);
			GraphicEqualizer = new CGraphicEqualizer(outputgr.GraphicEqualizer);
			Limiter = new CLimiter(outputgr.Limiter);
			LocationID = new CLocationID(outputgr.LocationID);
			// The child objects were just replaced, so the collection is pointed at the new
			// filters. The stored consumer, edit mode, runtime flag, send flag and group settings
			// are then reapplied, and the setters pass them down to the new children. This block
			// runs only after ExtInitializer has created Filters.
			if (Filters != null)
			{
				for (int i = 0; i < _Filter.Length; i++) { Filters[i] = _Filter[i]; }
				CommandConsumer = _commandConsumer;
				EditMode = _editMode;
				CanEditRuntime = _canEditRuntime;
				AllowSendingCommands = _allowSendingCommands;
				GroupName = _groupName;
				GroupID = _groupID;
			}
		}

		/// <summary>
		/// Compares the backing struct fields directly, without the getters, and then each child by
		/// its own Equals. The is check also lets an instance of a derived type compare as equal.
		/// </summary>
		public override bool Equals(object other)
		{
			bool retval = ((other is COutputGR)
                && _OutputGR.Gain == ((COutputGR)other)._OutputGR.Gain
                && _OutputGR.Polarity == ((COutputGR)other)._OutputGR.Polarity
                && _OutputGR.ID == ((COutputGR)other)._OutputGR.ID
                && _OutputGR.ChannelName == ((COutputGR)other)._OutputGR.ChannelName
                && _OutputGR.ChannelSecondaryName == ((COutputGR)other)._OutputGR.ChannelSecondaryName
                && _OutputGR.Mute == ((COutputGR)other)._OutputGR.Mute
                && _OutputGR.GainMin == ((COutputGR)other)._OutputGR.GainMin
                && _OutputGR.GainMax == ((COutputGR)other)._OutputGR.GainMax
                && _OutputGR.ModelID == ((COutputGR)other)._OutputGR.ModelID
                && _OutputGR.MicLineSwitch == ((COutputGR)other)._OutputGR.MicLineSwitch
                && _OutputGR.NumberOpenMicsEnable == ((COutputGR)other)._OutputGR.NumberOpenMicsEnable
				&& _Filter[0].Equals(((COutputGR)other)._Filter[0])
				&& _Filter[1].Equals(((COutputGR)other)._Filter[1])
				&& _Filter[2].Equals(((COutputGR)other)._Filter[2])
				&& _Filter[3].Equals(((COutputGR)other)._Filter[3])
				&& _Compressor.Equals(((COutputGR)other)._Compressor)
				&& _Delay.Equals(((COutputGR)other)._Delay)
				&& _GraphicEqualizer.Equals(((COutputGR)other)._GraphicEqualizer)
				&& _Limiter.Equals(((COutputGR)other)._Limiter)
				&& _LocationID.Equals(((COutputGR)other)._LocationID));
			return retval;
		}

		public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// The checks are joined with ||, so the result is true as soon as any one stored field
        /// passes its check.
        /// </summary>
        public virtual bool IsValid()
		{
			bool retval = (IsValidGain(_OutputGR.Gain)
                || IsValidPolarity(_OutputGR.Polarity) 
                || IsValidID(_OutputGR.ID) 
                || IsValidChannelName(_OutputGR.ChannelName) 
                || IsValidChannelSecondaryName(_OutputGR.ChannelSecondaryName) 
                || IsValidMute(_OutputGR.Mute) 
                || IsValidGainMin(_OutputGR.GainMin) 
                || IsValidGainMax(_OutputGR.GainMax) 
                || IsValidModelID(_OutputGR.ModelID) 
                || IsValidMicLineSwitch(_OutputGR.MicLineSwitch) 
                || IsValidNumberOpenMicsEnable(_OutputGR.NumberOpenMicsEnable));
			return retval;
		}

		#region Serializaion functions
		/// <summary>
		/// Writes the scalars in a fixed order and then appends the nested payloads of the names
		/// and children. SetPayloadData reads the fields back in exactly this order, so both
		/// methods must change together.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool success = true;
            C1Packet.InitPayload(out payload, 1090, 10);
			try
			{
				C1Packet.SPayload localPayload;
                // Both names are wrapped as nested string payloads, so their lengths travel with
                // them and the reader can find the bytes that follow.
                C1Packet.SPayload localPayload1 = C1Packet.CreateStringPayload(_OutputGR.ChannelName, 0);
                C1Packet.SPayload localPayload2 = C1Packet.CreateStringPayload(_OutputGR.ChannelSecondaryName, 0);
                // Each child serializes itself first, so its payload length is known before the
                // total buffer size is computed.
                _Filter[0].GetPayloadData(out localPayload);
                C1Packet.SPayload localPayload3 = localPayload;
                _Filter[1].GetPayloadData(out localPayload);
                C1Packet.SPayload localPayload4 = localPayload;
                _Filter[2].GetPayloadData(out localPayload);
                C1Packet.SPayload localPayload5 = localPayload;
                _Filter[3].GetPayloadData(out localPayload);
                C1Packet.SPayload localPayload6 = localPayload;
                _Compressor.GetPayloadData(out localPayload);
                C1Packet.SPayload localPayload7 = localPayload;
                _Delay.GetPayloadData(out localPayload);
                C1Packet.SPayload localPayload8 = localPayload;
                _GraphicEqualizer.GetPayloadData(out localPayload);
                C1Packet.SPayload localPayload9 = localPayload;
                _Limiter.GetPayloadData(out localPayload);
                C1Packet.SPayload localPayload10 = localPayload;
                _LocationID.GetPayloadData(out localPayload);
                C1Packet.SPayload localPayload11 = localPayload;
                uint index = 0;
				// The fixed 21 bytes are 16 for the Gain slot, 1 for Polarity and 4 for ID. They
				// are followed by 1 for Mute, 16 each for GainMin and GainMax, 4 for ModelID and 1
				// each for the two switches, with every nested payload length added in between.
				uint length = 21 + localPayload1.Header.PayloadLength + localPayload2.Header.PayloadLength + 1 + 16 + 16 + 4 + 1 + 1 + localPayload3.Header.PayloadLength + localPayload4.Header.PayloadLength + localPayload5.Header.PayloadLength + localPayload6.Header.PayloadLength + localPayload7.Header.PayloadLength + localPayload8.Header.PayloadLength + localPayload9.Header.PayloadLength + localPayload10.Header.PayloadLength + localPayload11.Header.PayloadLength;
				payload.Payload = new byte[length];
				// Each decimal gain takes a 16-byte slot, and only the first four bytes hold its
				// float value, so values on the 0.5 grid such as -12.5 convert exactly. The index
				// always moves 16 so the following fields stay at the offsets the reader expects.
				BitConverter.GetBytes((float)_OutputGR.Gain).CopyTo(payload.Payload, index); index += 16;
				payload.Payload[index++] = _OutputGR.Polarity;
				BitConverter.GetBytes(_OutputGR.ID).CopyTo(payload.Payload, index); index += 4;
				C1Packet.PayloadToByteArray(localPayload1).CopyTo(payload.Payload, index);
				index += localPayload1.Header.PayloadLength;
				C1Packet.PayloadToByteArray(localPayload2).CopyTo(payload.Payload, index);
				index += localPayload2.Header.PayloadLength;
				payload.Payload[index++] = _OutputGR.Mute;
				BitConverter.GetBytes((float)_OutputGR.GainMin).CopyTo(payload.Payload, index); index += 16;
				BitConverter.GetBytes((float)_OutputGR.GainMax).CopyTo(payload.Payload, index); index += 16;
				BitConverter.GetBytes(_OutputGR.ModelID).CopyTo(payload.Payload, index); index += 4;
				payload.Payload[index++] = _OutputGR.MicLineSwitch;
				payload.Payload[index++] = _OutputGR.NumberOpenMicsEnable;
				C1Packet.PayloadToByteArray(localPayload3).CopyTo(payload.Payload, index);
				index += localPayload3.Header.PayloadLength;
				C1Packet.PayloadToByteArray(localPayload4).CopyTo(payload.Payload, index);
				index += localPayload4.Header.PayloadLength;
				C1Packet.PayloadToByteArray(localPayload5).CopyTo(payload.Payload, index);
				index += localPayload5.Header.PayloadLength;
				C1Packet.PayloadToByteArray(localPayload6).CopyTo(payload.Payload, index);
				index += localPayload6.Header.PayloadLength;
				C1Packet.PayloadToByteArray(localPayload7).CopyTo(payload.Payload, index);
				index += localPayload7.Header.PayloadLength;
				C1Packet.PayloadToByteArray(localPayload8).CopyTo(payload.Payload, index);
				index += localPayload8.Header.PayloadLength;
				C1Packet.PayloadToByteArray(localPayload9).CopyTo(payload.Payload, index);
				index += localPayload9.Header.PayloadLength;
				C1Packet.PayloadToByteArray(localPayload10).CopyTo(payload.Payload, index);
				index += localPayload10.Header.PayloadLength;
				C1Packet.PayloadToByteArray(localPayload11).CopyTo(payload.Payload, index);
				index += localPayload11.Header.PayloadLength;
				// Called after the buffer is filled, so the header length matches the finished
				// payload.
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// Any exception during the build is turned into a false result. The payload may
				// then be partly filled and should not be sent.
				success = false;
			}			
			return success;
		}

		/// <summary>
		/// Reads the fields in the same order GetPayloadData writes them, and passes every value
		/// through the property setters, so out-of-range data is clamped or rejected rather than
		/// stored as sent.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool success = true;
            // Only payload type 1090 is accepted. Any other type returns false and changes
            // nothing.
            if (payload.Header.PayloadType == 1090/*COutputGR*/)
			{
				try
				{
		            // With sendNotifications false, the per-field notifications are muted so that
		            // a full load produces one combined notice at the end.
		            if (!sendNotifications) { _SendNotification = false; }

					uint index = 0;
					// Reads the float at the start of the 16-byte slot and skips the whole slot,
					// matching the writer.
					Gain = (decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += 16;
					Polarity = payload.Payload[index++];
					// With isCopy set, ID is not applied, but the index still moves past its 4
					// bytes so the later fields are read from the right place.
					if (!isCopy) { ID = BitConverter.ToUInt32(payload.Payload, (int)index); }
					index += 4;
					// The nested name payload is always parsed, because that is the only way to
					// find its length. Only the assignment is skipped when isCopy is set.
					var localPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					if (!isCopy) { ChannelName = Encoding.UTF8.GetString(localPayload.Payload); }
					var localPayload1 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					if (!isCopy) { ChannelSecondaryName = Encoding.UTF8.GetString(localPayload1.Payload); }
					Mute = payload.Payload[index++];
					GainMin = (decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += 16;
					GainMax = (decimal)BitConverter.ToSingle(payload.Payload, (int)index); index += 16;
					if (!isCopy) { ModelID = BitConverter.ToUInt32(payload.Payload, (int)index); }
					index += 4;
					MicLineSwitch = payload.Payload[index++];
					NumberOpenMicsEnable = payload.Payload[index++];
					var localPayload2 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					// isCopy and sendNotifications are passed on, so each child applies the same
					// copy and notification rules to its own fields.
					Filter[0].SetPayloadData(localPayload2, isCopy, sendNotifications);
					var localPayload3 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					Filter[1].SetPayloadData(localPayload3, isCopy, sendNotifications);
					var localPayload4 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					Filter[2].SetPayloadData(localPayload4, isCopy, sendNotifications);
					var localPayload5 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					Filter[3].SetPayloadData(localPayload5, isCopy, sendNotifications);
					var localPayload6 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					Compressor.SetPayloadData(localPayload6, isCopy, sendNotifications);
					var localPayload7 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					Delay.SetPayloadData(localPayload7, isCopy, sendNotifications);
					var localPayload8 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					GraphicEqualizer.SetPayloadData(localPayload8, isCopy, sendNotifications);
					var localPayload9 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					Limiter.SetPayloadData(localPayload9, isCopy, sendNotifications);
					var localPayload10 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					// On a copy the channel keeps its own address, so pasting settings never moves
					// it to another location.
					if (!isCopy) { LocationID.SetPayloadData(localPayload10, isCopy, sendNotifications); }

			        // Notifications are turned back on even if they were off before the call. The
			        // single "OutputGR" notice then makes the command handler send Gain, Mute,
			        // MicLineSwitch and Polarity in one batch.
			        if (!sendNotifications)
			        {
			            _SendNotification = true;
			            OnPropertyChanged("OutputGR");
			        }
				}
				catch
				{
					// Fields read before the failure stay applied, notifications are turned back
					// on, and no "OutputGR" notice is raised.
					success = false;
					if (!sendNotifications) { _SendNotification = true; }
				}
			}
			else
			{
				 success = false;
			}
			
			return success;
		}

		public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
		/// <summary>
		/// With addNode set, the channel copies the parent chain and appends its own node (its ID
		/// with type 1090). For example, a two-node parent chain gives this channel a three-node
		/// chain. The chain is then handed to every child even when addNode is false, so the
		/// children's addresses follow this channel's address.
		/// </summary>
		public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
		{
			if (addNode)
			{
				var node = new CIDNode();
				node.ObjectID = ID;
                node.Type = 1090/*COutputGR*/;
				var idnode = new CIDNode[nodes.Length + 1];
				for (int n = 0; n < nodes.Length; n++)
				{
					idnode[n] = nodes[n];
				}
				idnode[idnode.Length - 1] = node;
				// TotalSize is computed from a fresh serialization of LocationID, so it has to
				// come after IDNode is assigned to include the new node.
				LocationID.VersionNumber = 1;
				LocationID.IDNode = idnode;
				C1Packet.SPayload payload;
				LocationID.GetPayloadData(out payload);
				LocationID.TotalSize = payload.Header.PayloadLength;
			}
			foreach (var v in _Filter)
			{
				v.SetLocationNodes(LocationID.IDNode);
			}
			_Compressor.SetLocationNodes(LocationID.IDNode);
			_Delay.SetLocationNodes(LocationID.IDNode);
			_GraphicEqualizer.SetLocationNodes(LocationID.IDNode);
			_Limiter.SetLocationNodes(LocationID.IDNode);
		}

		/// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
		public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
		public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
		public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
		/// <summary>
		/// The channel's own node chain must be a prefix of the requested chain. For example, with
		/// its own chain [A,B], a request for [A,B] returns this object, a request for [A,B,C] is
		/// passed to the children, and [A,X] or [A] returns null.
		/// </summary>
		public virtual object GetLocalObject(CLocationID locationid)
		{
            object localobj = null;
			var myLocationID = LocationID;
			if (myLocationID.IDNode.Length <= locationid.IDNode.Length)
			{
				var isTheObject = true;
				for (ushort n = 0; n < myLocationID.IDNode.Length; n++)
				{
					if (!myLocationID.IDNode[n].Equals(locationid.IDNode[n]))
					{
						isTheObject = false;
						break;
					}
				}
				if (isTheObject)
				{
					// A longer chain points below this channel, so the search continues in the
					// children in the order filters 0 to 3, compressor, delay, graphic equalizer,
					// limiter.
					if (locationid.IDNode.Length > myLocationID.IDNode.Length)
					{
						localobj = GetLocalObjectFromChild(locationid);
					}
					else
					{
						localobj = this;
					}
				}
			}
			return localobj;
		}

        /// <summary>
        /// Uses the same prefix match as GetLocalObject. An exact match copies the values in only
        /// when obj is a COutputGR. A deeper match is handed to the first child that accepts it.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
		{
            bool success = false;
			var myLocationID = LocationID;
			if (myLocationID.IDNode.Length <= locationid.IDNode.Length)
			{
				bool isTheObject = true;
				for (ushort n = 0; n < myLocationID.IDNode.Length; n++)
				{
					if (!myLocationID.IDNode[n].Equals(locationid.IDNode[n]))
					{
						isTheObject = false;
						break;
					}
				}
				if (isTheObject)
				{
					if (locationid.IDNode.Length > myLocationID.IDNode.Length)
					{
						success = SetLocalObjectToChild(locationid, obj);
					}
					else if (obj is COutputGR)
					{
						SetValues(obj as COutputGR);
						success = true;
					}
				}
			}
			return success;
		}

		/// <summary>
		/// When the address resolves to this channel, propertyid selects the value from the
		/// PropertyID table, and an unknown ID returns null. Any other resolved object is a child,
		/// and the call goes to its GetValue through dynamic dispatch.
		/// </summary>
		public virtual object GetValue(CLocationID locationid, uint propertyid)
		{
			object retval = null;
			dynamic obj = GetLocalObject(locationid);
			if (obj != null)
			{
				if (obj is COutputGR)
				{
					switch (propertyid)
					{
						case 2: retval = Gain; break;
						case 95: retval = Polarity; break;
						case 154: retval = ID; break;
						case 195: retval = ChannelName; break;
						case 196: retval = ChannelSecondaryName; break;
						case 197: retval = Mute; break;
						case 198: retval = GainMin; break;
						case 199: retval = GainMax; break;
						case 232: retval = ModelID; break;
						case 65848: retval = MicLineSwitch; break;
						case 65937: retval = NumberOpenMicsEnable; break;
						default: break;
					}
				}
				else
				{
					retval = obj.GetValue(locationid, propertyid);
				}
			}
			return retval;
		}

		public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
		public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
		/// <summary>
		/// At this channel's own address the result is true even for an unknown property ID. Values
		/// are converted with Convert, and a failing conversion such as Convert.ToByte(300) throws
		/// out of this method because nothing here catches it.
		/// </summary>
		public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
		{
			bool success = false;
			dynamic obj = GetLocalObject(locationid);
			if (obj != null)
			{
				if (obj is COutputGR)
				{
					switch (propertyid)
					{
						case 2: Gain = Convert.ToDecimal(value); break;
						case 95: Polarity = Convert.ToByte(value); break;
						case 154: ID = Convert.ToUInt32(value); break;
						case 195: ChannelName = Convert.ToString(value); break;
						case 196: ChannelSecondaryName = Convert.ToString(value); break;
						case 197: Mute = Convert.ToByte(value); break;
						case 198: GainMin = Convert.ToDecimal(value); break;
						case 199: GainMax = Convert.ToDecimal(value); break;
						case 232: ModelID = Convert.ToUInt32(value); break;
						case 65848: MicLineSwitch = Convert.ToByte(value); break;
						case 65937: NumberOpenMicsEnable = Convert.ToByte(value); break;
						default: break;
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
		#endregion

		#region IXmlSerializable Members
		/// <summary>
		/// Builds an element named "OutputGR", or name + "_OutputGR" when a name is given, holds
		/// the scalars as attributes and the children as nested elements, and appends it to
		/// rootNode. XmlArrayIndex records the slot when the channel is one element of an array.
		/// </summary>
		public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
		{
            bool success = true;
			try
			{
                XElement outputgrNode = new XElement(name == "" ? "OutputGR" : name + "_OutputGR");
				outputgrNode.SetAttributeValue("XmlArrayIndex", index);
				outputgrNode.SetAttributeValue("Gain", _OutputGR.Gain);
				outputgrNode.SetAttributeValue("Polarity", _OutputGR.Polarity);
				outputgrNode.SetAttributeValue("ID", _OutputGR.ID);
				outputgrNode.SetAttributeValue("ChannelName", _OutputGR.ChannelName);
				outputgrNode.SetAttributeValue("ChannelSecondaryName", _OutputGR.ChannelSecondaryName);
				outputgrNode.SetAttributeValue("Mute", _OutputGR.Mute);
				outputgrNode.SetAttributeValue("GainMin", _OutputGR.GainMin);
				outputgrNode.SetAttributeValue("GainMax", _OutputGR.GainMax);
				outputgrNode.SetAttributeValue("ModelID", _OutputGR.ModelID);
				outputgrNode.SetAttributeValue("MicLineSwitch", _OutputGR.MicLineSwitch);
				outputgrNode.SetAttributeValue("NumberOpenMicsEnable", _OutputGR.NumberOpenMicsEnable);
				// Attributes that FromXml did not recognise are written back, so data this class
				// does not understand survives a load and save.
				foreach (var attrib in _UnknownAttributes)
				{
					outputgrNode.SetAttributeValue(attrib.Name, attrib.Value);
				}
				// Each child returns at its first failure, before rootNode.Add is reached, so
				// rootNode stays unchanged when any child fails.
				success = Filter[0].ToXml(ref outputgrNode, "Filter", 0);
				if (!success) { return success; }
				success = Filter[1].ToXml(ref outputgrNode, "Filter", 1);
				if (!success) { return success; }
				success = Filter[2].ToXml(ref outputgrNode, "Filter", 2);
				if (!success) { return success; }
				success = Filter[3].ToXml(ref outputgrNode, "Filter", 3);
				if (!success) { return success; }
				success = Compressor.ToXml(ref outputgrNode, "Compressor");
				if (!success) { return success; }
				success = Delay.ToXml(ref outputgrNode, "Delay");
				if (!success) { return success; }
				success = GraphicEqualizer.ToXml(ref outputgrNode, "GraphicEqualizer");
				if (!success) { return success; }
				success = Limiter.ToXml(ref outputgrNode, "Limiter");
				if (!success) { return success; }
				success = LocationID.ToXml(ref outputgrNode, "LocationID");
				if (!success) { return success; }
				foreach (var node in _UnknownNodes)
				{
					outputgrNode.Add(node);
				}
				// The element is attached only after every child succeeds, so rootNode never holds
				// a half-built channel.
				rootNode.Add(outputgrNode);
			}
			catch
			{
				success = false;
			}
			return success;
		}

		/// <summary>
		/// Unlike ToXml, rootNode here is the channel's own element. Its attributes and direct
		/// child elements are read in document order, and each value goes through its setter.
		/// </summary>
		public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
		{
			bool success = true;
			uint index = 0;
			// The preserved extras are cleared before loading, so they hold only what this element
			// carries.
			_UnknownAttributes.Clear();
			_UnknownNodes.Clear();
            if (!sendNotifications) { _SendNotification = false; }
			foreach (var attrib in rootNode.Attributes())
			{
				switch (attrib.Name.LocalName)
				{
					// Decimals are parsed with the en-US culture, so a '.' separator parses the
					// same way on any machine culture.
					case "Gain": Gain = Convert.ToDecimal(attrib.Value, new CultureInfo("en-US")); break;
					case "Polarity": Polarity = Convert.ToByte(attrib.Value); break;
					// On a copy, identity fields (ID, both names, ModelID) are skipped so the
					// target keeps its own identity.
					case "ID": if (isCopy) { break; } ID = Convert.ToUInt32(attrib.Value); break;
					case "ChannelName": if (isCopy) { break; } ChannelName = Convert.ToString(attrib.Value); break;
					case "ChannelSecondaryName": if (isCopy) { break; } ChannelSecondaryName = Convert.ToString(attrib.Value); break;
					case "Mute": Mute = Convert.ToByte(attrib.Value); break;
					case "GainMin": GainMin = Convert.ToDecimal(attrib.Value, new CultureInfo("en-US")); break;
					case "GainMax": GainMax = Convert.ToDecimal(attrib.Value, new CultureInfo("en-US")); break;
					case "ModelID": if (isCopy) { break; } ModelID = Convert.ToUInt32(attrib.Value); break;
					case "MicLineSwitch": MicLineSwitch = Convert.ToByte(attrib.Value); break;
					case "NumberOpenMicsEnable": NumberOpenMicsEnable = Convert.ToByte(attrib.Value); break;
					// The element's own XmlArrayIndex goes into index. The Filter case then
					// overwrites index with each child's value.
					case "XmlArrayIndex": index = Convert.ToUInt32(attrib.Value); break;
					// Unrecognised attributes are kept in _UnknownAttributes, and ToXml writes
					// them back.
					default: _UnknownAttributes.Add(attrib); break;
				}
			}

			foreach (XElement node in rootNode.Nodes())
			{
				switch (node.Name.LocalName)
				{
					case "Filter":
                    case "Filter_Filter": 
						// Each filter element selects its slot by its own XmlArrayIndex attribute,
						// so filter elements may appear in any order. Both the plain and the
						// doubled element names are accepted.
						index = Convert.ToUInt32(node.Attributes("XmlArrayIndex").FirstOrDefault<XAttribute>().Value);					
						success = Filter[(int)index].FromXml(node);
						// The first failing child stops the load at once. Attributes and earlier
						// children are already applied by then, and notifications are switched back on.
						if (!success) { if (!sendNotifications) { _SendNotification = true; } return success; }
						break;
                    case "Compressor":
                    case "Compressor_Compressor":
                        success = Compressor.FromXml(node);
						if (!success) { if (!sendNotifications) { _SendNotification = true; } return success; }
						break;
                    case "Delay":
                    case "Delay_Delay":
                        success = Delay.FromXml(node);
						if (!success) { if (!sendNotifications) { _SendNotification = true; } return success; }
						break;
                    case "GraphicEqualizer":
                    case "GraphicEqualizer_GraphicEqualizer":
                        success = GraphicEqualizer.FromXml(node);
						if (!success) { if (!sendNotifications) { _SendNotification = true; } return success; }
						break;
                    case "Limiter":
                    case "Limiter_Limiter":
                        success = Limiter.FromXml(node);
						if (!success) { if (!sendNotifications) { _SendNotification = true; } return success; }
						break;
                    case "LocationID":
                    case "LocationID_LocationID":
                        success = LocationID.FromXml(node);
						if (!success) { if (!sendNotifications) { _SendNotification = true; } return success; }
						break;
					// Unrecognised child elements are kept in _UnknownNodes and re-emitted by
					// ToXml.
					default: _UnknownNodes.Add(node); break;
				}
			}
            
            // This is the same ending as the payload load: notifications are turned back on and
            // one combined "OutputGR" notice is raised.
            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("OutputGR");
            }
			return success;
		}

		/// <summary>
		/// Drops the preserved unknown XML here and in every child, so the next ToXml writes only
		/// known data.
		/// </summary>
		public virtual void ClearExtraNodes()
		{
            _UnknownNodes.Clear();
			_UnknownAttributes.Clear();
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
		#endregion

		/// <summary>
		/// Turns notifications on or off for this channel and all of its children at once. This
		/// differs from SetPayloadData and FromXml, which mute only for the duration of one load.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
            _SendNotification = send;
            for (int n = 0; n < _Filter.LongLength; n++)
            {
                _Filter[n].SetSendNotification(send);
            }
            _Compressor.SetSendNotification(send);
            _Delay.SetSendNotification(send);
            _GraphicEqualizer.SetSendNotification(send);
            _Limiter.SetSendNotification(send);
            _LocationID.SetSendNotification(send);
		}

		/// <summary>
		/// The value is scaled by 1000 to an integer, then checked for range and for a multiple of
		/// 500, the 0.5 step. For example, -12.5 becomes -12500, which divides evenly and is valid,
		/// while 0.25 becomes 250, leaves 250 and is invalid. Convert.ToInt64 rounds, so 0.2504
		/// also becomes 250 and is rejected.
		/// </summary>
		protected bool IsValidGain(decimal gain)
		{
			bool retval = true;
			var valueLong = Convert.ToInt64(gain * 1000.0M);
			if (valueLong < Convert.ToInt64(COutputGR.Gain_Min * 1000.0M) || valueLong > Convert.ToInt64(COutputGR.Gain_Max * 1000.0M))
			{
				retval = false;
			}
			else if ((valueLong % Convert.ToInt64(COutputGR.Gain_Increment * 1000.0M)) != 0 && gain != Gain_Max)
			{
				retval = false;
			}
			return retval;
		}

		/// <summary>
		/// Polarity_Increment is 1, so the step check never fails and the range check alone
		/// decides.
		/// </summary>
		protected bool IsValidPolarity(byte polarity)
		{
			bool retval = true;
			if (polarity < COutputGR.Polarity_Min || polarity > COutputGR.Polarity_Max)
			{
				retval = false;
			}
			else if ((polarity % COutputGR.Polarity_Increment) != 0 && polarity != Polarity_Max)
			{
				retval = false;
			}
			return retval;
		}

		/// <summary>
		/// With step 1 and the full uint range, every value passes.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool retval = true;
			if (id < COutputGR.ID_Min || id > COutputGR.ID_Max)
			{
				retval = false;
			}
			else if ((id % COutputGR.ID_Increment) != 0 && id != ID_Max)
			{
				retval = false;
			}
			return retval;
		}

		/// <summary>
		/// Only null and the length bounds are checked. An empty string passes because
		/// ChannelName_Min is 0.
		/// </summary>
		protected bool IsValidChannelName(string channelname)
		{
			bool retval = true;
			if (channelname == null || channelname.Length < COutputGR.ChannelName_Min || channelname.Length > COutputGR.ChannelName_Max)
			{
				retval = false;
			}
			return retval;
		}

		protected bool IsValidChannelSecondaryName(string channelsecondaryname)
		{
			bool retval = true;
			if (channelsecondaryname == null || channelsecondaryname.Length < COutputGR.ChannelSecondaryName_Min || channelsecondaryname.Length > COutputGR.ChannelSecondaryName_Max)
			{
				retval = false;
			}
			return retval;
		}

		protected bool IsValidMute(byte mute)
		{
			bool retval = true;
			if (mute < COutputGR.Mute_Min || mute > COutputGR.Mute_Max)
			{
				retval = false;
			}
			else if ((mute % COutputGR.Mute_Increment) != 0 && mute != Mute_Max)
			{
				retval = false;
			}
			return retval;
		}

		/// <summary>
		/// Same scaling and 0.5 step as IsValidGain, using the GainMin limits.
		/// </summary>
		protected bool IsValidGainMin(decimal gainmin)
		{
			bool retval = true;
			var valueLong = Convert.ToInt64(gainmin * 1000.0M);
			if (valueLong < Convert.ToInt64(COutputGR.GainMin_Min * 1000.0M) || valueLong > Convert.ToInt64(COutputGR.GainMin_Max * 1000.0M))
			{
				retval = false;
			}
			else if ((valueLong % Convert.ToInt64(COutputGR.GainMin_Increment * 1000.0M)) != 0 && gainmin != GainMin_Max)
			{
				retval = false;
			}
			return retval;
		}

		/// <summary>
		/// Same scaling and 0.5 step as IsValidGain, using the GainMax limits.
		/// </summary>
		protected bool IsValidGainMax(decimal gainmax)
		{
			bool retval = true;
			var valueLong = Convert.ToInt64(gainmax * 1000.0M);
			if (valueLong < Convert.ToInt64(COutputGR.GainMax_Min * 1000.0M) || valueLong > Convert.ToInt64(COutputGR.GainMax_Max * 1000.0M))
			{
				retval = false;
			}
			else if ((valueLong % Convert.ToInt64(COutputGR.GainMax_Increment * 1000.0M)) != 0 && gainmax != GainMax_Max)
			{
				retval = false;
			}
			return retval;
		}

		/// <summary>
		/// With step 1, only the 0 to 4,000,000,000 range matters.
		/// </summary>
		protected bool IsValidModelID(uint modelid)
		{
			bool retval = true;
			if (modelid < COutputGR.ModelID_Min || modelid > COutputGR.ModelID_Max)
			{
				retval = false;
			}
			else if ((modelid % COutputGR.ModelID_Increment) != 0 && modelid != ModelID_Max)
			{
				retval = false;
			}
			return retval;
		}

		/// <summary>
		/// Same range check as the other 0 to 2 byte switches.
		/// </summary>
		protected bool IsValidMicLineSwitch(byte miclineswitch)
		{
			bool retval = true;
			if (miclineswitch < COutputGR.MicLineSwitch_Min || miclineswitch > COutputGR.MicLineSwitch_Max)
			{
				retval = false;
			}
			else if ((miclineswitch % COutputGR.MicLineSwitch_Increment) != 0 && miclineswitch != MicLineSwitch_Max)
			{
				retval = false;
			}
			return retval;
		}

		protected bool IsValidNumberOpenMicsEnable(byte numberopenmicsenable)
		{
			bool retval = true;
			if (numberopenmicsenable < COutputGR.NumberOpenMicsEnable_Min || numberopenmicsenable > COutputGR.NumberOpenMicsEnable_Max)
			{
				retval = false;
			}
			else if ((numberopenmicsenable % COutputGR.NumberOpenMicsEnable_Increment) != 0 && numberopenmicsenable != NumberOpenMicsEnable_Max)
			{
				retval = false;
			}
			return retval;
		}

		/// <summary>
		/// Holds the eleven scalar values behind the properties. Equals, IsValid, ToXml and
		/// GetPayloadData read these fields directly and bypass the getters.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SOutputGR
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
            public byte MicLineSwitch; 
            public byte NumberOpenMicsEnable;
		}
		/// <summary>
		/// The only storage for the scalar properties. A freshly created struct has null strings,
		/// which is why the constructor sets both names first.
		/// </summary>
		private SOutputGR _OutputGR;

		/// <summary>
		/// Checks to see if this instance of a OutputGR Filter container
		/// is equal to the other.
		/// </summary>
		/// <param name="other">The otherParam container for compare.</param>
		/// <returns>True or false if all are equal.</returns>
        public bool FilterEquals(CFilter[] other)
		{
			bool retval = true;
			// Arrays of different length are unequal. Otherwise the comparison stops at the first
			// filter that differs.
			if (_Filter.Length != other.Length) return false;
			for (int i = 0; i < other.Length; i++)
			{
				retval = _Filter[i].Equals(other[i]);
				if (!retval) { break; }
			}
		    return retval;
		}

		/// <summary>
		/// Checks to see if this instance of a OutputGR Compressor object
		/// is equal to the other.
		/// </summary>
		/// <param name="other">The other object for compare.</param>
		/// <returns>True or false if all are equal.</returns>
        public bool CompressorEquals(CCompressor other)
		{
			return (_Compressor.Equals(other));
		}

		/// <summary>
		/// Checks to see if this instance of a OutputGR Delay object
		/// is equal to the other.
		/// </summary>
		/// <param name="other">The other object for compare.</param>
		/// <returns>True or false if all are equal.</returns>
        public bool DelayEquals(CDelay other)
		{
			return (_Delay.Equals(other));
		}

		/// <summary>
		/// Checks to see if this instance of a OutputGR GraphicEqualizer object
		/// is equal to the other.
		/// </summary>
		/// <param name="other">The other object for compare.</param>
		/// <returns>True or false if all are equal.</returns>
        public bool GraphicEqualizerEquals(CGraphicEqualizer other)
		{
			return (_GraphicEqualizer.Equals(other));
		}

		/// <summary>
		/// Checks to see if this instance of a OutputGR Limiter object
		/// is equal to the other.
		/// </summary>
		/// <param name="other">The other object for compare.</param>
		/// <returns>True or false if all are equal.</returns>
        public bool LimiterEquals(CLimiter other)
		{
			return (_Limiter.Equals(other));
		}

		/// <summary>
		/// Checks to see if this instance of a OutputGR LocationID object
		/// is equal to the other.
		/// </summary>
		/// <param name="other">The other object for compare.</param>
		/// <returns>True or false if all are equal.</returns>
        public bool LocationIDEquals(CLocationID other)
		{
			return (_LocationID.Equals(other));
		}

		#region Virual functions
		/// <summary>
		/// The first child that returns a non-null object wins, checked in the order filters 0 to
		/// 3, compressor, delay, graphic equalizer, limiter. LocationID is not searched.
		/// </summary>
		protected virtual object GetLocalObjectFromChild(CLocationID locationid)
		{
            object localobj = null;
			for (int n = 0; n < _Filter.Length; n++)
			{
				localobj = _Filter[n].GetLocalObject(locationid);
				if (localobj != null) { break; }
			}
			if (localobj == null) { localobj = _Compressor.GetLocalObject(locationid); }
			if (localobj == null) { localobj = _Delay.GetLocalObject(locationid); }
			if (localobj == null) { localobj = _GraphicEqualizer.GetLocalObject(locationid); }
			if (localobj == null) { localobj = _Limiter.GetLocalObject(locationid); }
			return localobj;
		}

		/// <summary>
		/// The children are tried in the same order as GetLocalObjectFromChild, and the first one
		/// that accepts the object ends the search.
		/// </summary>
		protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
		{
			bool retval = false;
			if (!retval)
			{
				for (int n = 0; n < _Filter.Length; n++)
				{
					retval = _Filter[n].SetLocalObject(locationid, obj);
					if (retval) { break; }
				}
			}
			if (!retval) { retval = _Compressor.SetLocalObject(locationid, obj); }
			if (!retval) { retval = _Delay.SetLocalObject(locationid, obj); }
			if (!retval) { retval = _GraphicEqualizer.SetLocalObject(locationid, obj); }
			if (!retval) { retval = _Limiter.SetLocalObject(locationid, obj); }
			return retval;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raised only when there are subscribers and notifications are on. The command handler is
		/// one of those subscribers, so muting notifications also stops outgoing commands.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if ((PropertyChanged != null) && (_SendNotification))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion

        /// <summary>
        /// Unknown XML elements and attributes are collected by FromXml and written back by ToXml.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// While this is false, no property notice is raised and so no command is sent.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// A named channel shows its name followed by each location node as ObjectID|Type. For
        /// example, "Lobby" at a single node (3, 1090) gives "Lobby ( 3|1090 )". An empty name
        /// falls back to the default type name.
        /// </summary>
        public override string ToString()
        {
            var retString = this.ChannelName;
            if (retString == string.Empty)
            {
                retString = base.ToString();
            }
            else
            {
                retString += " ( ";
                for (int n = 0; n < LocationID.IDNode.Length; n++)
                {
                    retString += $"{LocationID.IDNode[n].ObjectID}|{LocationID.IDNode[n].Type} ";
                }
                retString += ")";
            }
            return retString;
        }

        /// <summary>
        /// Builds a channel through SerializeHelper using the ObjectType attribute, which Serialize
        /// writes, then copies its values and initializes. The cast fails if the helper returns
        /// another type.
        /// </summary>
        public COutputGR(XElement outputGRElement) : this()
        {
            this.SetValues((COutputGR)SerializeHelper.XElementToChannelHelper(outputGRElement,
			    (string)outputGRElement.Attribute("ObjectType")));
            ExtInitializer();
        }

       /// <summary>
       /// Wires the runtime side of the channel: the Filters collection holds the same objects as
       /// the Filter array, the command handler subscribes, and the meters are created. Filters
       /// must exist before AllowSendingCommands and GroupName are set, because both setters loop
       /// over it. Sending is then on by default.
       /// </summary>
       void ExtInitializer()
       {
           Filters = new ObservableCollection<CFilter>();
           for (int i = 0; i < this.Filter.Length; i++)
           {
               Filters.Add(this.Filter[i]);

            }
           PropertyChanged += COutputGR_PropertyChanged;
           AllowSendingCommands = true;
           GroupName = string.Empty;
           // No command consumer has been set yet at this point, so MeterManager is null. The
           // CommandConsumer setter later gives each meter its MeterConsumer. -99 is the starting
           // level until the first meter reading arrives.
           PreGainMeter = new CMeter(this.LocationID, EMeterType.PreGain, MeterManager)
           {
               Level = -99M
           };

            PreGainMeter.PropertyChanged += PreGainMeter_PropertyChanged;
            PostGainMeter = new CMeter(this.LocationID, EMeterType.PostGain, MeterManager)
            {
                Level = -99M
            };

            PostGainMeter.PropertyChanged += PostGainMeter_PropertyChanged;
            PostProcessMeter = new CMeter(this.LocationID, EMeterType.PostProcess, MeterManager)
            {
                Level = -99M
            };

            PostProcessMeter.PropertyChanged += PostProcessMeter_PropertyChanged;
            AudioPresence = new CAudioPresence(this.LocationID, MeterManager)
            {
                PresenceValue = 0
            };
            AudioPresence.PropertyChanged += AudioPresence_PropertyChanged;

        }

       /// <summary>
       /// Re-raises a presence change as AudioPresenceValue on this channel, so listeners bound to
       /// the channel can follow it.
       /// </summary>
       private void AudioPresence_PropertyChanged(object? sender, PropertyChangedEventArgs e)
       {
           if (e.PropertyName == "PresenceValue")
           {
               OnPropertyChanged("AudioPresenceValue");
           }
       }

       /// <summary>
       /// The three meter handlers re-raise a Level change as PostProcessMeterLevel,
       /// PostGainMeterLevel or PreGainMeterLevel on the channel.
       /// </summary>
       private void PostProcessMeter_PropertyChanged(object? sender, PropertyChangedEventArgs e)
       {
           if (e.PropertyName == "Level")
           {
               OnPropertyChanged("PostProcessMeterLevel");
           }
       }

       private void PostGainMeter_PropertyChanged(object? sender, PropertyChangedEventArgs e)
       {
           if (e.PropertyName == "Level")
           {
               OnPropertyChanged("PostGainMeterLevel");
           }
       }

       private void PreGainMeter_PropertyChanged(object? sender, PropertyChangedEventArgs e)
       {
           if (e.PropertyName == "Level")
           {
               OnPropertyChanged("PreGainMeterLevel");
           }
       }

       /// <summary>
       /// Turns property notices into commands only while sending is allowed, the edit mode is
       /// MacroRecord or Runtime, and a consumer is set. Only Gain, Mute, MicLineSwitch and
       /// Polarity produce commands. Names, GainMin, GainMax and the other properties change only
       /// locally.
       /// </summary>
       private void COutputGR_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if(_allowSendingCommands)
            {
                if (_editMode == EEditMode.MacroRecord || _editMode == EEditMode.Runtime)
                {
                    if (_commandConsumer != null)
                    {
                        var outputGR = sender as COutputGR;
                        if (outputGR != null)
                        {
                            IRCommand cmd = null;
                            switch (e.PropertyName)
                            {
                                case nameof(Gain): 
                                    cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, outputGR.LocationID, Gain_PropertyID, Constants.EDataType.Decimal, outputGR.Gain);
                                    _commandConsumer.SendCommand(cmd); 
                                    break;
                                case nameof(Mute): 
                                    cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, outputGR.LocationID, Mute_PropertyID, Constants.EDataType.UInt_8, outputGR.Mute); 
                                    _commandConsumer.SendCommand(cmd); 
                                    break;
                                case nameof(MicLineSwitch): 
                                    cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, outputGR.LocationID, MicLineSwitch_PropertyID, Constants.EDataType.UInt_8, outputGR.MicLineSwitch); 
                                    _commandConsumer.SendCommand(cmd); 
                                    break;
                                case nameof(Polarity):
                                    cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, outputGR.LocationID, Polarity_PropertyID, Constants.EDataType.UInt_8, outputGR.Polarity);
                                    _commandConsumer.SendCommand(cmd);
                                    break;
                                // The combined notice from a full payload or XML load sends all
                                // four commands, so the device matches the loaded state in one
                                // step.
                                case "OutputGR": 
                                    cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, outputGR.LocationID, Gain_PropertyID, Constants.EDataType.Decimal, outputGR.Gain); 
                                    _commandConsumer.SendCommand(cmd); 
                                    cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, outputGR.LocationID, Mute_PropertyID, Constants.EDataType.UInt_8, outputGR.Mute); 
                                    _commandConsumer.SendCommand(cmd); 
                                    cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, outputGR.LocationID, MicLineSwitch_PropertyID, Constants.EDataType.UInt_8, outputGR.MicLineSwitch); 
                                    _commandConsumer.SendCommand(cmd);

                                    cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, outputGR.LocationID, Polarity_PropertyID, Constants.EDataType.UInt_8, outputGR.Polarity);
                                    _commandConsumer.SendCommand(cmd);
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Get/Set the payload data from the Routable channel.
        /// </summary>
        public C1Packet.SPayload Payload
        {
            // Each read builds a new payload from the current state. A build failure is not
            // reported here.
            get
            {
                // Setting the property applies the payload as a full load with notifications on,
                // so each changed commandable field sends its own command.
                var payload = new C1Packet.SPayload();
                GetPayloadData(out payload);
                return payload;
            }
            set
            {
                SetPayloadData(value);
            }
        }

        /// <summary>
        /// Gets the PreGain Meter for metering control.
        /// </summary>
        public CMeter PreGainMeter { get; private set; }

        /// <summary>
        /// Gets the PostGain Meter for metering control.
        /// </summary>
        public CMeter PostGainMeter { get; private set; }

        /// <summary>
        /// Gets the PostProcess Meter for metering control.
        /// </summary>
        public CMeter PostProcessMeter { get; private set; }


        /// <summary>
        /// Enables or disables metering.
        /// </summary>
        public bool MetersEnable
        {
            // Registers or removes lightweight meter descriptors (location and type only) for the
            // three level meters with the manager. AudioPresence is not included. Without a
            // command consumer there is no manager, and the call does nothing.
            set
            {
                if (MeterManager == null)
                    return;

                CMeter[] meters = new CMeter[3];

                meters[0] = new CMeter {LocationID = PreGainMeter.LocationID, MeterType = PreGainMeter.MeterType};
                meters[1] = new CMeter {LocationID = PostGainMeter.LocationID, MeterType = PostGainMeter.MeterType};
                meters[2] = new CMeter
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

        /// <summary>
        /// Gets the AudioPresence for audio presence status.
        /// </summary>
        public CAudioPresence AudioPresence { get; private set; }

        /// <summary>
        /// Gets the MeterManager for meter processing.
        /// </summary>
        public IMeterManagerExt MeterManager {
            // The manager comes from the current command consumer, so it changes whenever
            // CommandConsumer changes.
            get
            {
                if (CommandConsumer != null)
                    return CommandConsumer.MeterMgr;

                return null;
            }
        }


        /// <summary>
        /// Gets or sets the Filters.
        /// </summary>
        [DisplayName("Filters")]
        public ObservableCollection<CFilter> Filters { get; private set; }

        /// <summary>
        /// Gets the routable channel type.
        /// </summary>
        public ERoutableType RoutableType
        {
            get
            {
                return ERoutableType.OutputGR;
            }

        }

        /// <summary>
        /// The editmode to use when running macros and runtime.
        /// </summary>
        public EEditMode EditMode
        {
            get
            {
                return _editMode;
            }
            set
            {
                // The edit mode is pushed down to every processing block. The command handler of
                // this channel and of each child checks it before sending.
                _editMode = value; Compressor.EditMode = _editMode;
                foreach (CFilter item in Filters)
                {
                    item.EditMode = _editMode;
                }
                Delay.EditMode = _editMode;
                GraphicEqualizer.EditMode = _editMode;
                Limiter.EditMode = _editMode;
            }
        }

        /// <summary>
        /// When true the runtime object can be editable by the consumer.
        /// </summary>
        public bool CanEditRuntime
        {
            get
            {
                return _canEditRuntime;
            }
            set
            {
                // This flag is passed down to every child the same way as EditMode.
                _canEditRuntime = value; Compressor.CanEditRuntime = _canEditRuntime;
                foreach (CFilter item in Filters)
                {
                    item.CanEditRuntime = _canEditRuntime;
                }
                Delay.CanEditRuntime = _canEditRuntime;
                GraphicEqualizer.CanEditRuntime = _canEditRuntime;
                Limiter.CanEditRuntime = _canEditRuntime;
            }
        }

        /// <summary>
        /// Toggles the sending on and off for commands.
        /// </summary>
        public bool AllowSendingCommands
        {
            get
            {
                return _allowSendingCommands;
            }
            set
            {
                // This is set to true by ExtInitializer and passed down to every child, and each
                // of them checks it before sending commands.
                _allowSendingCommands = value; Compressor.AllowSendingCommands = _allowSendingCommands;
                foreach (CFilter item in Filters)
                {
                    item.AllowSendingCommands = _allowSendingCommands;
                }
                Delay.AllowSendingCommands = _allowSendingCommands;
                GraphicEqualizer.AllowSendingCommands = _allowSendingCommands;
                Limiter.AllowSendingCommands = _allowSendingCommands;
            }
        }

        /// <summary>
        /// The group name for iDSP macro data.
        /// </summary>
        public string GroupName
        {
            get
            {
                return _groupName;
            }
            set
            {
                // The group name and group ID are passed down to the children and go into every
                // command built here.
                _groupName = value; Compressor.GroupName = _groupName;
                foreach (CFilter item in Filters)
                {
                    item.GroupName = _groupName;
                }
                Delay.GroupName = _groupName;
                GraphicEqualizer.GroupName = _groupName;
                Limiter.GroupName = _groupName;
            }
        }

        /// <summary>
        /// The group id for iDSP macro data.
        /// </summary>
        public uint GroupID
        {
            get
            {
                return _groupID;
            }
            set
            {
                // Pushed down to every child, the same as GroupName.
                _groupID = value; Compressor.GroupID = _groupID;
                foreach (CFilter item in Filters)
                {
                    item.GroupID = _groupID;
                }
                Delay.GroupID = _groupID;
                GraphicEqualizer.GroupID = _groupID;
                Limiter.GroupID = _groupID;
            }
        }

        /// <summary>
        /// Command consumer for processing and sending commands.
        /// </summary>
        public ICommandConsumer CommandConsumer
        {
            get
            {
                return _commandConsumer;
            }
            set
            {
                // The consumer is shared with every child, so all commands for this channel go
                // through one sink.
                _commandConsumer = value;
                Compressor.CommandConsumer = _commandConsumer;
                Delay.CommandConsumer = _commandConsumer;
                GraphicEqualizer.CommandConsumer = _commandConsumer;
                Limiter.CommandConsumer = _commandConsumer;
                foreach (CFilter item in Filters)
                {
                    item.CommandConsumer = _commandConsumer;
                }
                // The meters are rebound only to a non-null consumer. Setting null leaves each
                // meter with its previous MeterConsumer.
                if (_commandConsumer != null)
                {
                    PreGainMeter.MeterConsumer = _commandConsumer.MeterMgr;
                    PostGainMeter.MeterConsumer = _commandConsumer.MeterMgr;
                    PostProcessMeter.MeterConsumer = _commandConsumer.MeterMgr;
                    AudioPresence.MeterConsumer = _commandConsumer.MeterMgr;
                }
            }
        }

        /// <summary>
        /// Type of data.
        /// </summary>
        public Constants.EDataType DataType
        {
            get
            {
                return Constants.EDataType.OutputGR;
            }
        }

        /// <summary>
        /// ClipboardFormat to avoid collision is a string with type name.
        /// </summary>
        private string ClipboardFormatString
        {
            // The format string is the type name plus the location version. For example, after
            // SetLocationNodes sets VersionNumber to 1 it is "Utah_COutputGR_v1".
            get { return "Utah_" + GetType().Name + "_v" + LocationID.VersionNumber.ToString(); }
        }

        /// <summary>
        /// Pasting from the Clipboard is not supported.
        /// </summary>
        /// <returns>Always false.</returns>
        public bool CanPasteFromClipboard()
        {
            return false;

        }

        /// <summary>
        /// Builds the payload of the channel; nothing is placed on the Clipboard.
        /// </summary>
        public void CopyToClipboard()
        {
            C1Packet.SPayload payload;
            GetPayloadData(out payload);

        }

        /// <summary>
        /// Default the channel.
        /// </summary>
        public void DefaultChannel()
        {
            C1Packet.SPayload payload;
            // The payload is built from a new COutput and applied with isCopy set, so ID, names,
            // ModelID and LocationID stay. SetPayloadData accepts it only if its type is 1090, and
            // otherwise nothing changes.
            new COutput().GetPayloadData(out payload);
            SetPayloadData(payload, true);
        }

        /// <summary>
        /// Cleans of the channel.
        /// </summary>
        public void Dispose()
        {
            // Unsubscribes the handlers that ExtInitializer attached. The meters and AudioPresence
            // are dereferenced, so this expects ExtInitializer to have run.
            PropertyChanged -= COutputGR_PropertyChanged;
            PreGainMeter.PropertyChanged -= PreGainMeter_PropertyChanged;
            PostGainMeter.PropertyChanged -= PostGainMeter_PropertyChanged;
            PostProcessMeter.PropertyChanged -= PostProcessMeter_PropertyChanged;
            AudioPresence.PropertyChanged -= AudioPresence_PropertyChanged;
        }


        /// <summary>
        /// Pasting from the Clipboard is not supported.
        /// </summary>
        public void PasteFromClipboard()
        {

        }

        /// <summary>
        /// Serializes the channel data for macro backup and restore.
        /// </summary>
        /// <returns>Data serialized into XML.</returns>
        public XElement Serialize()
        {
            // Wraps the reflected object data in a RoomRObj element. The ObjectType attribute
            // written here is what the XElement constructor passes back to SerializeHelper.
            XElement e = new XElement("RoomRObj",
                new XAttribute("RmrType", "COutputGR"),
                new XAttribute("ObjectType", "RmrProtocol_V9.COutputGR"));
            e.Add(SerializeHelper.ClrObjToXElementHelper(this));
            return e;

        }

        /// <summary>
        /// Sets AudioPresence status.
        /// </summary>
        /// <param name="audioPresence">AudioPresence argument.</param>
        public void SetAudioPresence(CAudioPresence audioPresence)
        {
            // Copies only the presence value. If CAudioPresence reports the change, the channel
            // re-raises it as AudioPresenceValue.
            AudioPresence.PresenceValue = audioPresence.PresenceValue;
        }

        /// <summary>
        /// Sets Gatemeter status.
        /// </summary>
        /// <param name="gatePresence">GatePresence argument.</param>
        public void SetGatePresence(CGatePresence gatePresence)
        {
        }
        /// <summary>
        /// Sets the Meter state.
        /// </summary>
        /// <param name="meter">Meter argument.</param>
        public void SetMeter(CMeter meter)
        {
            // Routes a reading to the matching meter by type. Other meter types are ignored.
            switch (meter.MeterType)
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
            }
        }

        /// <summary>
        /// Sets the data for the channel from the Payload.
        /// </summary>
        /// <param name="payload">Data received.</param>
        /// <returns>Returns true if the data was sucessful from the Payload.</returns>
        public bool SetPayloadData(C1Packet.SPayload payload, bool isCopy)
        {
            // The two-argument form always applies the payload with notifications on.
            return SetPayloadData(payload, isCopy, true);
        }

        private bool _canEditRuntime;
        private EEditMode _editMode;
        /// <summary>
        /// Starts false and is set to true only by ExtInitializer, so a channel from the
        /// parameterless constructor sends no commands.
        /// </summary>
        private bool _allowSendingCommands;
        private string _groupName;
        private uint _groupID;
        /// <summary>
        /// Stays null until the CommandConsumer setter runs, and the command handler checks it
        /// before each send.
        /// </summary>
        private ICommandConsumer? _commandConsumer;
	}
    #endregion
}
