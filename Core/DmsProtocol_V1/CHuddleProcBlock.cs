/*
 * Models one processing block in a protocol object tree. The block keeps its gains, mute, names
 * and IDs in a private struct, and holds fifteen filters, a compressor, a delay and a location
 * path as child objects. Values come in through clamping, validating setters: from code, from
 * binary payloads (SetPayloadData) and from XML (FromXml). They go out through GetPayloadData,
 * ToXml and Serialize, and the payload writer and reader walk the fields in the same fixed order.
 * SetLocationNodes gives the block and its children hierarchical addresses, which GetLocalObject,
 * SetLocalObject, GetValue and SetValue use to route a request to this block or down to a child.
 * Property changes raise PropertyChanged, and once ExtInitializer has wired the handler, gain and
 * mute changes become commands for the attached command consumer.
 */
using static DmsProtocol_V1.Constants;
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    /// <summary>
    /// Listed for display code as ProcBlock and tagged with an RmrTypeMap attribute naming
    /// CProcBlock. The interfaces it implements are met by the routing, payload, XML and edit-mode
    /// members in this class.
    /// </summary>
    [DisplayName("ProcBlock")]
    [RmrTypeMap(typeof(CProcBlock))]
	public class CHuddleProcBlock : IRRoomRObj, IRChannel, INotifyPropertyChanged, IWPropertyChannel, IRRoutableChannel, IRBaseObj, IDisposable, IHaveFilters, IHaveHuddleCompressor, IHaveDelay
	{
		#region CHuddleProcBlock Fields

		/// <summary>
		/// Holds every scalar property value. Because it is a struct kept in a field, setters
		/// change its members in place. Equals, ToXml and GetPayloadData read it directly instead
		/// of going through the property getters.
		/// </summary>
		private SHuddleProcBlock _HuddleProcBlock;
		/// <summary>
		/// Fixed at 15 slots: the field initializer sets the length and the Filter setter
		/// reallocates at the same length, so index checks elsewhere use 15 directly.
		/// SetDefaultValues gives the filter in slot i the ID i.
		/// </summary>
		private CFilter[] _Filter = new CFilter[15];
		/// <summary>
		/// The compressor and delay children. SetDefaultValues gives each of them ID 1, and both
		/// take part in payload, XML, routing and the fan-out of edit settings.
		/// </summary>
		private CHuddleCompressor _HuddleCompressor = new CHuddleCompressor();
		private CDelay _DelayObject = new CDelay();
		/// <summary>
		/// This block's stack address. SetLocationNodes fills it with the parent path plus a node
		/// of its own, and the routing methods compare request paths against it.
		/// </summary>
		private CLocationID _LocationID = new CLocationID();

		/// <summary>
		/// XML attributes and child elements that FromXml did not recognise. ToXml writes them
		/// back, so unknown content survives a load and save. FromXml clears both lists on entry.
		/// </summary>
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// When false, OnPropertyChanged drops every event. The bulk loaders turn it off while they
		/// set many properties, then raise a single 'HuddleProcBlock' event afterwards.
		/// </summary>
		protected bool _SendNotification = true;

		#endregion

		#region Constructors
			
		/// <summary>
		/// Allocates all 15 filters before SetDefaultValues, which then applies their defaults and
		/// IDs. The strings start empty instead of null. This constructor does not call
		/// ExtInitializer, so Filters, OutputMeter and AudioPresence stay null on objects built
		/// only by it.
		/// </summary>
		public CHuddleProcBlock()
		{
			// Init strings
			_HuddleProcBlock.ChannelName = string.Empty;
			_HuddleProcBlock.ChannelSecondaryName = string.Empty;

			// Init array objects
			_Filter[0] = new CFilter();
			_Filter[1] = new CFilter();
			_Filter[2] = new CFilter();
			_Filter[3] = new CFilter();
			_Filter[4] = new CFilter();
			_Filter[5] = new CFilter();
			_Filter[6] = new CFilter();
			_Filter[7] = new CFilter();
			_Filter[8] = new CFilter();
			_Filter[9] = new CFilter();
			_Filter[10] = new CFilter();
			_Filter[11] = new CFilter();
			_Filter[12] = new CFilter();
			_Filter[13] = new CFilter();
			_Filter[14] = new CFilter();

			SetDefaultValues();
		}
			
		/// <summary>
		/// Copy constructor. this() first builds a defaulted block. SetValues then copies the
		/// scalars through the setters and replaces the children with copies. Only after that does
		/// ExtInitializer build Filters, so the collection holds this block's new filter objects
		/// rather than the source's.
		/// </summary>
		public CHuddleProcBlock(CHuddleProcBlock huddleprocblock) : this()
		{
			this.SetValues(huddleprocblock);

			ExtInitializer();
		}
	
		/// <summary>
		/// Loads from an already decoded payload. The two-argument call binds to the
		/// SetPayloadData(payload, isCopy) overload, which forwards with notifications on. No
		/// handler can be subscribed yet, so nothing is raised.
		/// </summary>
		public CHuddleProcBlock(C1Packet.SPayload payload) : this()
		{
			SetPayloadData(payload, false);

			ExtInitializer();
		}
			
		/// <summary>
		/// Decodes a payload, header included, from the start of the byte array through
		/// ByteArrayToPayload. It then loads that payload with isCopy false, so IDs, names and
		/// location are also taken from the data.
		/// </summary>
		public CHuddleProcBlock(byte[] data) : this()
		{
			// Deserialize the payload from the byte array
			uint dataindex = 0;
			C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref dataindex);
			
			// Set the structure's data
			this.SetPayloadData(payload, false, true);

			ExtInitializer();
		}
			
        ~CHuddleProcBlock()
		{}

		#endregion

		#region Public Properties

		/// <summary>
		/// Gain will control the volume level of the audio within the object.
		/// </summary>
		[DisplayName("Gain")]
		public decimal Gain
		{
			get
			{
				return _HuddleProcBlock.Gain;
			}
			set
			{
				// A value equal to the current one skips clamping and validation, but the
				// notification below still fires.
				if (value != _HuddleProcBlock.Gain) // If the new value is different from the old
				{
					// Input out of range is clamped, not rejected: 25 becomes 20 and -80 becomes
					// -65. A value inside the range that is not on a 0.5 step, such as 3.2, fails
					// IsValidGain. The stored gain then stays unchanged, though the event still
					// fires.
					decimal tempValue = value;

					// Check bounds
					if (tempValue > Gain_Max)
					{
						tempValue = Gain_Max;
					}
					if (tempValue < Gain_Min)
					{
						tempValue = Gain_Min;
					}

					// Check validity
					if (IsValidGain(tempValue))
					{
						_HuddleProcBlock.Gain = tempValue;
					}
				}

				// Always send the notification event
				if (_SendNotification)
				{
					OnPropertyChanged("Gain");
				}
			}
		}
		
		/// <summary>The object's index among its siblings, which is its ID.</summary>
		public uint ObjectIndex { get { return ID; } set { ID = value; } }
		/// <summary>
		/// ID is a value that will uniquely identify an object.
		/// </summary>
		public uint ID
		{
			get
			{
				return _HuddleProcBlock.ID;
			}
			set
			{
				// Clamping to ID_Min..ID_Max spans the whole uint range, and IsValidID accepts any
				// uint, so every new ID reaching this setter is stored.
				if (value != _HuddleProcBlock.ID) // If the new value is different from the old
				{
					uint tempValue = value;

					// Check bounds
					if (tempValue > ID_Max)
					{
						tempValue = ID_Max;
					}
					if (tempValue < ID_Min)
					{
						tempValue = ID_Min;
					}

					// Check validity
					if (IsValidID(tempValue))
					{
						_HuddleProcBlock.ID = tempValue;
					}
				}

				// Always send the notification event
				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// Channel name property with max len 64
		/// </summary>
		/// <summary>The channel's name as callers read it (IChannel.Name); it is the ChannelName.</summary>
		public string Name { get { return ChannelName; } set { ChannelName = value; OnPropertyChanged("Name"); } }

		public string ChannelName
		{
			get
			{
				return _HuddleProcBlock.ChannelName;
			}
			set
			{
				if (value != _HuddleProcBlock.ChannelName) // If the new value is different from the old
				{
					string tempValue = value;

					// Check bounds
					// string compared by reference, nothing to do

					// Check validity
					if (IsValidChannelName(tempValue))
					{
						// Reached only for non-null names of at most 64 UTF-16 characters. A
						// longer or null name is dropped, not truncated, and the old name stays.
						_HuddleProcBlock.ChannelName = tempValue;
					}
				}

				// Always send the notification event
				if (_SendNotification)
				{
					OnPropertyChanged("ChannelName");
				}
			}
		}
		
		/// <summary>
		/// Secondary name of a channel
		/// </summary>
		public string ChannelSecondaryName
		{
			get
			{
				return _HuddleProcBlock.ChannelSecondaryName;
			}
			set
			{
				if (value != _HuddleProcBlock.ChannelSecondaryName) // If the new value is different from the old
				{
					string tempValue = value;

					// Check bounds
					// string compared by reference, nothing to do

					// Check validity
					if (IsValidChannelSecondaryName(tempValue))
					{
						// Follows the same 64-character rule as ChannelName: a longer or null
						// value leaves the stored secondary name unchanged.
						_HuddleProcBlock.ChannelSecondaryName = tempValue;
					}
				}

				// Always send the notification event
				if (_SendNotification)
				{
					OnPropertyChanged("ChannelSecondaryName");
				}
			}
		}
		
		/// <summary>
		/// 0 = off and 1 = on
		/// </summary>
		[DisplayName("Mute")]
		[DisplayType(typeof(EOnOff))]
		[CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Toggleable)]
		public byte Mute
		{
			get
			{
				return _HuddleProcBlock.Mute;
			}
			set
			{
				// Clamped into 0..2 before validation, so 5 is stored as 2. IsValidMute then
				// accepts each of 0, 1 and 2.
				if (value != _HuddleProcBlock.Mute) // If the new value is different from the old
				{
					byte tempValue = value;

					// Check bounds
					if (tempValue > Mute_Max)
					{
						tempValue = Mute_Max;
					}
					if (tempValue < Mute_Min)
					{
						tempValue = Mute_Min;
					}

					// Check validity
					if (IsValidMute(tempValue))
					{
						_HuddleProcBlock.Mute = tempValue;
					}
				}

				// Always send the notification event
				if (_SendNotification)
				{
					OnPropertyChanged("Mute");
				}
			}
		}
		
        /// <summary>
		/// User specified minimum gain
		/// </summary>
		[DisplayName("GainMin")]
		public decimal GainMin
		{
			get
			{
				return _HuddleProcBlock.GainMin;
			}
			set
			{
				// Uses the same -65..20 range and 0.5 step as Gain. Gain, GainMin and GainMax are
				// each checked against that fixed range only, not against one another, so GainMin
				// can end up above GainMax.
				if (value != _HuddleProcBlock.GainMin) // If the new value is different from the old
				{
					decimal tempValue = value;

					// Check bounds
					if (tempValue > GainMin_Max)
					{
						tempValue = GainMin_Max;
					}
					if (tempValue < GainMin_Min)
					{
						tempValue = GainMin_Min;
					}

					// Check validity
					if (IsValidGainMin(tempValue))
					{
						_HuddleProcBlock.GainMin = tempValue;
					}
				}

				// Always send the notification event
				if (_SendNotification)
				{
					OnPropertyChanged("GainMin");
				}
			}
		}
		
		/// <summary>
		/// User specified max gain
		/// </summary>
		[DisplayName("GainMax")]
		public decimal GainMax
		{
			get
			{
				return _HuddleProcBlock.GainMax;
			}
			set
			{
				// Follows the same clamp and step rule as GainMin: 20.3 is clamped to 20, while
				// 19.8 is off-step and ignored.
				if (value != _HuddleProcBlock.GainMax) // If the new value is different from the old
				{
					decimal tempValue = value;

					// Check bounds
					if (tempValue > GainMax_Max)
					{
						tempValue = GainMax_Max;
					}
					if (tempValue < GainMax_Min)
					{
						tempValue = GainMax_Min;
					}

					// Check validity
					if (IsValidGainMax(tempValue))
					{
						_HuddleProcBlock.GainMax = tempValue;
					}
				}

				// Always send the notification event
				if (_SendNotification)
				{
					OnPropertyChanged("GainMax");
				}
			}
		}
		
        /// <summary>
		/// ID of the parent object (logical component for example)
		/// </summary>
		public uint ModelID
		{
			get
			{
				return _HuddleProcBlock.ModelID;
			}
			set
			{
				// Values above 4000000000 are clamped down to it; for example 4294967295 is stored
				// as 4000000000.
				if (value != _HuddleProcBlock.ModelID) // If the new value is different from the old
				{
					uint tempValue = value;

					// Check bounds
					if (tempValue > ModelID_Max)
					{
						tempValue = ModelID_Max;
					}
					if (tempValue < ModelID_Min)
					{
						tempValue = ModelID_Min;
					}

					// Check validity
					if (IsValidModelID(tempValue))
					{
						_HuddleProcBlock.ModelID = tempValue;
					}
				}

				// Always send the notification event
				if (_SendNotification)
				{
					OnPropertyChanged("ModelID");
				}
			}
		}
		
		public CFilter[] Filter
		{
			get
			{
				return _Filter;
			}
			// The caller's elements are copied into a new 15-slot array, so later changes to the
			// caller's array do not reach this block, but the CFilter objects themselves are
			// shared. The Filters collection is not rebuilt here and keeps referring to the
			// previous objects.
			set
			{
				// Init a new array object
				_Filter = new CFilter[_Filter.Length];

				// Copy the array
				value.CopyTo(_Filter, 0);
			}
		}
		
		/// <summary>
		/// Gets the object in the Filter array of the specified index
		/// </summary>
		/// <param name="index">index of the object in the Filter array</param>
		/// <returns>Null if the index does not contain an object or is out of bounds</returns>
		public CFilter GetFilter(uint index)
		{
			// Indexes of 15 and above return null instead of throwing. A valid index returns the
			// live filter object, not a copy.
			CFilter retObj = null;

			if ((index >= 0) && (index < 15))
			{
				retObj = _Filter[index];
			}

			return retObj;
		}
		/// <summary>
		/// Sets the object in the Filter array of the specified index
		/// </summary>
		/// <param name="index">index of the object in the Filter array</param>
		/// <param name="filter">object to insert into the index of the array</param>
		/// <returns>True! if it passes for now</returns>
		public bool SetFilter(uint index, CFilter filter)
		{
			bool retBool = false;

			// Stores the given reference, null included, into slots 0..14 and returns false for
			// any other index. Like the Filter setter, it leaves the Filters collection untouched.
			if ((index >= 0) && (index < 15))
			{
				_Filter[index] = filter;
				retBool = true;
			}

			return retBool;
		}
		
        public CHuddleCompressor HuddleCompressor
		{
			get
			{
				return _HuddleCompressor;
			}
			// A plain reference swap: the new object is not given this block's edit mode, group or
			// command consumer until those setters run again.
			set
			{
				_HuddleCompressor = value;
			}
		}
		
        /// <summary>
        /// Same as HuddleCompressor. Delay returns this same object, and the group setters reach
        /// the delay through it.
        /// </summary>
        public CDelay DelayObject
		{
			get
			{
				return _DelayObject;
			}
			set
			{
				_DelayObject = value;
			}
		}
		
        /// <summary>
        /// Room address, kept apart from the stack LocationID. It starts empty and is filled by
        /// SetRoomLocationNodes or copied by SetValues; its setter turns null into an empty
        /// CLocationID.
        /// </summary>
        private CLocationID _RoomLocationID = new CLocationID();
        /// <summary>
        /// The block's address in the configuration it is placed in (below the configuration's
        /// room address), apart from its LocationID, its address on its unit. The stack address is the LocationID.
        /// </summary>
        public CLocationID RoomLocationID { get { return _RoomLocationID; } set { _RoomLocationID = value ?? new CLocationID(); } }
        /// <summary>
        /// The stack address and LocationID are one field, so setting either replaces the same
        /// object.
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
		
		#region CProperty Static Accessors

		/// <summary>
		/// Metadata for each property: range, default, step, precision, read-only flag, description
		/// and protocol property ID. The setters clamp with these bounds, but IsValidGain and the
		/// other validators repeat the numbers as literals, so changing a bound here alone does not
		/// change what validation accepts. The PropertyID values are the keys used by GetValue,
		/// SetValue and the command handler.
		/// </summary>
		public static decimal Gain_Max
		{
			get
			{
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
		public static uint Gain_ArrayCount
		{
			get
			{
				return 0; // CProperty is not an array
			}
		}
		public static string Gain_Description
		{
			get
			{
				return "Gain will control the volume level of the audio within the object.";
			}
		}
		/// <summary>
		/// Key 2 selects Gain in GetValue and SetValue and is the property ID sent in Gain
		/// commands.
		/// </summary>
		public static uint Gain_PropertyID
		{
			get
			{
				return 2;
			}
		}

		public static uint ID_Max
		{
			get
			{
				return 4294967295;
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
				return 0; // CProperty is not an array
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

		/// <summary>
		/// Bounds for the string properties are lengths in characters; IsValidChannelName applies
		/// the same limit of 64.
		/// </summary>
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
				return 0; // CProperty is not a number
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
				return 0; // CProperty is not an array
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
				return 0; // CProperty is not a number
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
				return 0; // CProperty is not an array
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

		/// <summary>
		/// A maximum of 2 lets the Mute setter's clamp keep three states: 0, 1 and 2.
		/// </summary>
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
				return 0; // CProperty is not an array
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
		/// <summary>
		/// GainMin defaults to the bottom of the shared -65..20 range and GainMax to its top, so a
		/// defaulted block spans the full range.
		/// </summary>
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
		public static uint GainMin_ArrayCount
		{
			get
			{
				return 0; // CProperty is not an array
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
				return 20m;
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
		public static uint GainMax_ArrayCount
		{
			get
			{
				return 0; // CProperty is not an array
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

		/// <summary>
		/// The upper bound of 4000000000 is below uint.MaxValue, so unlike ID's clamp, the ModelID
		/// setter's clamp can change values.
		/// </summary>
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
				return 0; // CProperty is not an array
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

		#endregion

		#endregion

		#region Public Methods
		
		/// <summary>
		/// Resets through the public setters, so each reset raises PropertyChanged when
		/// notifications are on and a handler is subscribed. Null filter slots, such as those
		/// SetFilter or the Filter setter can leave, are recreated before defaults are applied, and
		/// each filter gets its slot index as its ID.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			Gain = 0.000m;
			ID = 0;
			ChannelName = "";
			ChannelSecondaryName = "";
			Mute = 0;
			GainMin = -65.000m;
			GainMax = 20m;
			ModelID = 0;
			if (_Filter[0] == null) { _Filter[0] = new CFilter(); }
			_Filter[0].SetDefaultValues();
			Filter[0].ID = 0;
			if (_Filter[1] == null) { _Filter[1] = new CFilter(); }
			_Filter[1].SetDefaultValues();
			Filter[1].ID = 1;
			if (_Filter[2] == null) { _Filter[2] = new CFilter(); }
			_Filter[2].SetDefaultValues();
			Filter[2].ID = 2;
			if (_Filter[3] == null) { _Filter[3] = new CFilter(); }
			_Filter[3].SetDefaultValues();
			Filter[3].ID = 3;
			if (_Filter[4] == null) { _Filter[4] = new CFilter(); }
			_Filter[4].SetDefaultValues();
			Filter[4].ID = 4;
			if (_Filter[5] == null) { _Filter[5] = new CFilter(); }
			_Filter[5].SetDefaultValues();
			Filter[5].ID = 5;
			if (_Filter[6] == null) { _Filter[6] = new CFilter(); }
			_Filter[6].SetDefaultValues();
			Filter[6].ID = 6;
			if (_Filter[7] == null) { _Filter[7] = new CFilter(); }
			_Filter[7].SetDefaultValues();
			Filter[7].ID = 7;
			if (_Filter[8] == null) { _Filter[8] = new CFilter(); }
			_Filter[8].SetDefaultValues();
			Filter[8].ID = 8;
			if (_Filter[9] == null) { _Filter[9] = new CFilter(); }
			_Filter[9].SetDefaultValues();
			Filter[9].ID = 9;
			if (_Filter[10] == null) { _Filter[10] = new CFilter(); }
			_Filter[10].SetDefaultValues();
			Filter[10].ID = 10;
			if (_Filter[11] == null) { _Filter[11] = new CFilter(); }
			_Filter[11].SetDefaultValues();
			Filter[11].ID = 11;
			if (_Filter[12] == null) { _Filter[12] = new CFilter(); }
			_Filter[12].SetDefaultValues();
			Filter[12].ID = 12;
			if (_Filter[13] == null) { _Filter[13] = new CFilter(); }
			_Filter[13].SetDefaultValues();
			Filter[13].ID = 13;
			if (_Filter[14] == null) { _Filter[14] = new CFilter(); }
			_Filter[14].SetDefaultValues();
			Filter[14].ID = 14;
			HuddleCompressor.SetDefaultValues();
			HuddleCompressor.ID = 1;
			DelayObject.SetDefaultValues();
			DelayObject.ID = 1;
			// RoomLocationID is not reset here, so a defaulted block keeps its room address while
			// LocationID gets its own defaults.
			LocationID.SetDefaultValues();
        }
		
		/// <summary>
		/// Scalars go through the setters, so the source's values are clamped and validated again
		/// and notifications fire; ID is copied too. Each child is replaced by a new object built
		/// from the source's child with its copy constructor. The Filters collection and the edit,
		/// group and consumer settings are not touched; SetLocalObject refreshes them after calling
		/// this.
		/// </summary>
		public void SetValues(CHuddleProcBlock huddleprocblock)
		{
			this.Gain = huddleprocblock.Gain;
			this.ID = huddleprocblock.ID;
			this.ChannelName = huddleprocblock.ChannelName;
			this.ChannelSecondaryName = huddleprocblock.ChannelSecondaryName;
			this.Mute = huddleprocblock.Mute;
			this.GainMin = huddleprocblock.GainMin;
			this.GainMax = huddleprocblock.GainMax;
			this.ModelID = huddleprocblock.ModelID;
			this.Filter[0] = new CFilter(huddleprocblock.Filter[0]);
			this.Filter[1] = new CFilter(huddleprocblock.Filter[1]);
			this.Filter[2] = new CFilter(huddleprocblock.Filter[2]);
			this.Filter[3] = new CFilter(huddleprocblock.Filter[3]);
			this.Filter[4] = new CFilter(huddleprocblock.Filter[4]);
			this.Filter[5] = new CFilter(huddleprocblock.Filter[5]);
			this.Filter[6] = new CFilter(huddleprocblock.Filter[6]);
			this.Filter[7] = new CFilter(huddleprocblock.Filter[7]);
			this.Filter[8] = new CFilter(huddleprocblock.Filter[8]);
			this.Filter[9] = new CFilter(huddleprocblock.Filter[9]);
			this.Filter[10] = new CFilter(huddleprocblock.Filter[10]);
			this.Filter[11] = new CFilter(huddleprocblock.Filter[11]);
			this.Filter[12] = new CFilter(huddleprocblock.Filter[12]);
			this.Filter[13] = new CFilter(huddleprocblock.Filter[13]);
			this.Filter[14] = new CFilter(huddleprocblock.Filter[14]);
			this.HuddleCompressor = new CHuddleCompressor(huddleprocblock.HuddleCompressor);
			this.DelayObject = new CDelay(huddleprocblock.DelayObject);
			this.LocationID = new CLocationID(huddleprocblock.LocationID);
			this.RoomLocationID = new CLocationID(huddleprocblock.RoomLocationID);
		}
        
		/// <summary>
		/// Compares the stored struct fields directly, with strings compared by content, and each
		/// child with its own Equals. RoomLocationID, the unknown XML content and the edit settings
		/// are not part of equality.
		/// </summary>
		public override bool Equals(object other)
		{
			return (
					(other is CHuddleProcBlock) &&

					(this._HuddleProcBlock.Gain == ((CHuddleProcBlock)other)._HuddleProcBlock.Gain) &&
					(this._HuddleProcBlock.ID == ((CHuddleProcBlock)other)._HuddleProcBlock.ID) &&
					(this._HuddleProcBlock.ChannelName == ((CHuddleProcBlock)other)._HuddleProcBlock.ChannelName) &&
					(this._HuddleProcBlock.ChannelSecondaryName == ((CHuddleProcBlock)other)._HuddleProcBlock.ChannelSecondaryName) &&
					(this._HuddleProcBlock.Mute == ((CHuddleProcBlock)other)._HuddleProcBlock.Mute) &&
					(this._HuddleProcBlock.GainMin == ((CHuddleProcBlock)other)._HuddleProcBlock.GainMin) &&
					(this._HuddleProcBlock.GainMax == ((CHuddleProcBlock)other)._HuddleProcBlock.GainMax) &&
					(this._HuddleProcBlock.ModelID == ((CHuddleProcBlock)other)._HuddleProcBlock.ModelID) &&
					(this._Filter[0].Equals(((CHuddleProcBlock)other)._Filter[0])) &&
					(this._Filter[1].Equals(((CHuddleProcBlock)other)._Filter[1])) &&
					(this._Filter[2].Equals(((CHuddleProcBlock)other)._Filter[2])) &&
					(this._Filter[3].Equals(((CHuddleProcBlock)other)._Filter[3])) &&
					(this._Filter[4].Equals(((CHuddleProcBlock)other)._Filter[4])) &&
					(this._Filter[5].Equals(((CHuddleProcBlock)other)._Filter[5])) &&
					(this._Filter[6].Equals(((CHuddleProcBlock)other)._Filter[6])) &&
					(this._Filter[7].Equals(((CHuddleProcBlock)other)._Filter[7])) &&
					(this._Filter[8].Equals(((CHuddleProcBlock)other)._Filter[8])) &&
					(this._Filter[9].Equals(((CHuddleProcBlock)other)._Filter[9])) &&
					(this._Filter[10].Equals(((CHuddleProcBlock)other)._Filter[10])) &&
					(this._Filter[11].Equals(((CHuddleProcBlock)other)._Filter[11])) &&
					(this._Filter[12].Equals(((CHuddleProcBlock)other)._Filter[12])) &&
					(this._Filter[13].Equals(((CHuddleProcBlock)other)._Filter[13])) &&
					(this._Filter[14].Equals(((CHuddleProcBlock)other)._Filter[14])) &&
					(this._HuddleCompressor.Equals(((CHuddleProcBlock)other)._HuddleCompressor)) &&
					(this._DelayObject.Equals(((CHuddleProcBlock)other)._DelayObject)) &&
					(this._LocationID.Equals(((CHuddleProcBlock)other)._LocationID))
            );
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		public virtual bool IsValid()
		{
			return (
					(IsValidGain(_HuddleProcBlock.Gain)) ||
					(IsValidID(_HuddleProcBlock.ID)) ||
					(IsValidChannelName(_HuddleProcBlock.ChannelName)) ||
					(IsValidChannelSecondaryName(_HuddleProcBlock.ChannelSecondaryName)) ||
					(IsValidMute(_HuddleProcBlock.Mute)) ||
					(IsValidGainMin(_HuddleProcBlock.GainMin)) ||
					(IsValidGainMax(_HuddleProcBlock.GainMax)) ||
					(IsValidModelID(_HuddleProcBlock.ModelID))
            );
		}
		
		/// <summary>
		/// Serialises both names and each child to sub-payloads first, because their lengths are
		/// needed to size the buffer. It then writes fields at a running offset in this order:
		/// Gain, ID, ChannelName, ChannelSecondaryName, Mute, GainMin, GainMax, ModelID, filters
		/// 0..14, compressor, delay, LocationID. SetPayloadData reads in exactly this order, so any
		/// change must be made in both. RoomLocationID is not part of the payload.
		/// </summary>
		public virtual bool GetPayloadData(out C1Packet.SPayload payload)
		{
			bool retBool = true;

			C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.HuddleProcBlock, 10);

			try
			{
				C1Packet.SPayload channelnamePayload = C1Packet.CreateStringPayload(_HuddleProcBlock.ChannelName, 0);
				C1Packet.SPayload channelsecondarynamePayload = C1Packet.CreateStringPayload(_HuddleProcBlock.ChannelSecondaryName, 0);
				C1Packet.SPayload filter1Payload;
				this._Filter[0].GetPayloadData(out filter1Payload);
				C1Packet.SPayload filter2Payload;
				this._Filter[1].GetPayloadData(out filter2Payload);
				C1Packet.SPayload filter3Payload;
				this._Filter[2].GetPayloadData(out filter3Payload);
				C1Packet.SPayload filter4Payload;
				this._Filter[3].GetPayloadData(out filter4Payload);
				C1Packet.SPayload filter5Payload;
				this._Filter[4].GetPayloadData(out filter5Payload);
				C1Packet.SPayload filter6Payload;
				this._Filter[5].GetPayloadData(out filter6Payload);
				C1Packet.SPayload filter7Payload;
				this._Filter[6].GetPayloadData(out filter7Payload);
				C1Packet.SPayload filter8Payload;
				this._Filter[7].GetPayloadData(out filter8Payload);
				C1Packet.SPayload filter9Payload;
				this._Filter[8].GetPayloadData(out filter9Payload);
				C1Packet.SPayload filter10Payload;
				this._Filter[9].GetPayloadData(out filter10Payload);
				C1Packet.SPayload filter11Payload;
				this._Filter[10].GetPayloadData(out filter11Payload);
				C1Packet.SPayload filter12Payload;
				this._Filter[11].GetPayloadData(out filter12Payload);
				C1Packet.SPayload filter13Payload;
				this._Filter[12].GetPayloadData(out filter13Payload);
				C1Packet.SPayload filter14Payload;
				this._Filter[13].GetPayloadData(out filter14Payload);
				C1Packet.SPayload filter15Payload;
				this._Filter[14].GetPayloadData(out filter15Payload);
				C1Packet.SPayload huddlecompressorPayload;
				this._HuddleCompressor.GetPayloadData(out huddlecompressorPayload);
				C1Packet.SPayload delayobjectPayload;
				this._DelayObject.GetPayloadData(out delayobjectPayload);
				C1Packet.SPayload locationidPayload;
				this._LocationID.GetPayloadData(out locationidPayload);

				uint index = 0;

				uint totalsize = 20u // SPayload Header
						  + channelnamePayload.Header.PayloadLength
						  + channelsecondarynamePayload.Header.PayloadLength
						  + 1u // Mute
						  + 16u // GainMin
						  + 16u // GainMax
						  + 4u // ModelID
						  + filter1Payload.Header.PayloadLength
						  + filter2Payload.Header.PayloadLength
						  + filter3Payload.Header.PayloadLength
						  + filter4Payload.Header.PayloadLength
						  + filter5Payload.Header.PayloadLength
						  + filter6Payload.Header.PayloadLength
						  + filter7Payload.Header.PayloadLength
						  + filter8Payload.Header.PayloadLength
						  + filter9Payload.Header.PayloadLength
						  + filter10Payload.Header.PayloadLength
						  + filter11Payload.Header.PayloadLength
						  + filter12Payload.Header.PayloadLength
						  + filter13Payload.Header.PayloadLength
						  + filter14Payload.Header.PayloadLength
						  + filter15Payload.Header.PayloadLength
						  + huddlecompressorPayload.Header.PayloadLength
						  + delayobjectPayload.Header.PayloadLength
						  + locationidPayload.Header.PayloadLength;

				payload.Payload = new byte[totalsize];

				// Gains are written as 4-byte Single values, so a value such as -12.5 survives
				// exactly. The offset then advances 16 bytes, and SetPayloadData advances by the
				// same amount after reading.
				BitConverter.GetBytes((Single)_HuddleProcBlock.Gain).CopyTo(payload.Payload, index);
				index += 16u;
				// With Gain at offset 0, ID occupies offsets 16 to 19, and the ChannelName
				// sub-payload starts at 20.
				BitConverter.GetBytes(_HuddleProcBlock.ID).CopyTo(payload.Payload, index);
				index += 4u;
				// Nested values are written with PayloadToByteArray, and the offset advances by
				// that sub-payload's PayloadLength. On the reading side, ByteArrayToPayload
				// advances its index by reference instead.
				C1Packet.PayloadToByteArray(channelnamePayload).CopyTo(payload.Payload, index);
				index += channelnamePayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(channelsecondarynamePayload).CopyTo(payload.Payload, index);
				index += channelsecondarynamePayload.Header.PayloadLength;
				payload.Payload[index++] = _HuddleProcBlock.Mute;
				BitConverter.GetBytes((Single)_HuddleProcBlock.GainMin).CopyTo(payload.Payload, index);
				index += 16u;
				BitConverter.GetBytes((Single)_HuddleProcBlock.GainMax).CopyTo(payload.Payload, index);
				index += 16u;
				BitConverter.GetBytes(_HuddleProcBlock.ModelID).CopyTo(payload.Payload, index);
				index += 4u;
				C1Packet.PayloadToByteArray(filter1Payload).CopyTo(payload.Payload, index);
				index += filter1Payload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(filter2Payload).CopyTo(payload.Payload, index);
				index += filter2Payload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(filter3Payload).CopyTo(payload.Payload, index);
				index += filter3Payload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(filter4Payload).CopyTo(payload.Payload, index);
				index += filter4Payload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(filter5Payload).CopyTo(payload.Payload, index);
				index += filter5Payload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(filter6Payload).CopyTo(payload.Payload, index);
				index += filter6Payload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(filter7Payload).CopyTo(payload.Payload, index);
				index += filter7Payload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(filter8Payload).CopyTo(payload.Payload, index);
				index += filter8Payload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(filter9Payload).CopyTo(payload.Payload, index);
				index += filter9Payload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(filter10Payload).CopyTo(payload.Payload, index);
				index += filter10Payload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(filter11Payload).CopyTo(payload.Payload, index);
				index += filter11Payload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(filter12Payload).CopyTo(payload.Payload, index);
				index += filter12Payload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(filter13Payload).CopyTo(payload.Payload, index);
				index += filter13Payload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(filter14Payload).CopyTo(payload.Payload, index);
				index += filter14Payload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(filter15Payload).CopyTo(payload.Payload, index);
				index += filter15Payload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(huddlecompressorPayload).CopyTo(payload.Payload, index);
				index += huddlecompressorPayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(delayobjectPayload).CopyTo(payload.Payload, index);
				index += delayobjectPayload.Header.PayloadLength;
				C1Packet.PayloadToByteArray(locationidPayload).CopyTo(payload.Payload, index);
				index += locationidPayload.Header.PayloadLength;

				// This sets the SPayload stucture's PayloadLength value, we need it to know how big the data is
				C1Packet.CalculatePayloadLength(ref payload);
			}
			catch
			{
				// On failure, payload keeps whatever InitPayload and the partial writes left in
				// it, so only the returned bool tells whether serialisation finished.
				retBool = false;
			}

			return retBool;
		}
		
		/// <summary>
		/// Accepts only payloads whose type is HuddleProcBlock; any other type returns false
		/// without changing anything. Fields are applied through the setters, so stored values are
		/// clamped and validated as if set from code. With isCopy true, ID, both names, ModelID and
		/// LocationID are skipped but their bytes are still stepped over, so a copy takes settings
		/// without identity. Children receive the same isCopy and sendNotifications values.
		/// </summary>
		public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
		{
			bool retBool = true;

			if (payload.Header.PayloadType == (ushort)Constants.EDataType.HuddleProcBlock)
			{
				try
				{
					// With notifications suppressed, the per-property events are dropped and a
					// single 'HuddleProcBlock' event is raised at the end. The command handler
					// turns that event into one batch of gain and mute commands.
					if (sendNotifications == false)
					{
						// Turn off notifications
						_SendNotification = false;
					}

					uint index = 0;

					// The Single read here is converted to decimal, so the bytes of -12.5f give
					// -12.5m. The index then skips the same 16 bytes the writer advanced.
					this.Gain = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
					index += 16;
					if (isCopy == false)
					{
						this.ID = BitConverter.ToUInt32(payload.Payload, (int)index);
					}
					index += 4;
					// ByteArrayToPayload moves index past the whole nested payload, so the next
					// field's offset follows from the string's length with no extra arithmetic.
					// Names are decoded as UTF-8.
					C1Packet.SPayload channelnamePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					if (isCopy == false)
					{
						this.ChannelName = System.Text.Encoding.UTF8.GetString(channelnamePayload.Payload);
					}
					C1Packet.SPayload channelsecondarynamePayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					if (isCopy == false)
					{
						this.ChannelSecondaryName = System.Text.Encoding.UTF8.GetString(channelsecondarynamePayload.Payload);
					}
					this.Mute = payload.Payload[index++];
					this.GainMin = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
					index += 16;
					this.GainMax = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
					index += 16;
					if (isCopy == false)
					{
						this.ModelID = BitConverter.ToUInt32(payload.Payload, (int)index);
					}
					index += 4;
					// Filters are read in slot order 0..14, matching the order in which
					// GetPayloadData wrote them.
					C1Packet.SPayload filter1Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					this.Filter[0].SetPayloadData(filter1Payload, isCopy, sendNotifications);
					C1Packet.SPayload filter2Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					this.Filter[1].SetPayloadData(filter2Payload, isCopy, sendNotifications);
					C1Packet.SPayload filter3Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					this.Filter[2].SetPayloadData(filter3Payload, isCopy, sendNotifications);
					C1Packet.SPayload filter4Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					this.Filter[3].SetPayloadData(filter4Payload, isCopy, sendNotifications);
					C1Packet.SPayload filter5Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					this.Filter[4].SetPayloadData(filter5Payload, isCopy, sendNotifications);
					C1Packet.SPayload filter6Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					this.Filter[5].SetPayloadData(filter6Payload, isCopy, sendNotifications);
					C1Packet.SPayload filter7Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					this.Filter[6].SetPayloadData(filter7Payload, isCopy, sendNotifications);
					C1Packet.SPayload filter8Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					this.Filter[7].SetPayloadData(filter8Payload, isCopy, sendNotifications);
					C1Packet.SPayload filter9Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					this.Filter[8].SetPayloadData(filter9Payload, isCopy, sendNotifications);
					C1Packet.SPayload filter10Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					this.Filter[9].SetPayloadData(filter10Payload, isCopy, sendNotifications);
					C1Packet.SPayload filter11Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					this.Filter[10].SetPayloadData(filter11Payload, isCopy, sendNotifications);
					C1Packet.SPayload filter12Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					this.Filter[11].SetPayloadData(filter12Payload, isCopy, sendNotifications);
					C1Packet.SPayload filter13Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					this.Filter[12].SetPayloadData(filter13Payload, isCopy, sendNotifications);
					C1Packet.SPayload filter14Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					this.Filter[13].SetPayloadData(filter14Payload, isCopy, sendNotifications);
					C1Packet.SPayload filter15Payload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					this.Filter[14].SetPayloadData(filter15Payload, isCopy, sendNotifications);
					C1Packet.SPayload huddlecompressorPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					this.HuddleCompressor.SetPayloadData(huddlecompressorPayload, isCopy, sendNotifications);
					C1Packet.SPayload delayobjectPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					this.DelayObject.SetPayloadData(delayobjectPayload, isCopy, sendNotifications);
					// LocationID is still parsed when isCopy is true so that the index stays
					// aligned, but it is applied only for non-copies.
					C1Packet.SPayload locationidPayload = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
					if (isCopy == false)
					{
						this.LocationID.SetPayloadData(locationidPayload, isCopy, sendNotifications);
					}

					if (sendNotifications == false)
					{
						// Turn on notifications
						_SendNotification = true;

						// Trigger for everything
						OnPropertyChanged("HuddleProcBlock");
					}
				}
				catch
				{
					// A buffer too short for a BitConverter read throws and ends here with false.
					// Fields already read before the failure keep their new values.
					retBool = false;
				}
			}
			else
			{
				retBool = false;
			}

			return retBool;
		}

		public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
		/// <summary>Gives the block its room address below the configuration's nodes.</summary>
		public void SetRoomLocationNodes(CIDNode[] nodes, bool addNode = true) { if (addNode) { RoomLocationID = RoomObjectTree.RoomAddress(nodes, DataType, ID); } }
		/// <summary>
		/// Builds this block's stack address by appending a node of its own (ObjectID from ID, Type
		/// 1157) to the parent path, so parent nodes [A, B] become [A, B, self]. ID must therefore
		/// be final before this is called. VersionNumber is set to 1, and TotalSize to the
		/// serialised length of the new LocationID. Children are then handed this block's path;
		/// with addNode false, the existing LocationID is passed down unchanged.
		/// </summary>
		public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
		{
			if (addNode)
			{
				// Build a new node object
				CIDNode ownNode = new CIDNode();
				ownNode.ObjectID = this.ID;
				ownNode.Type = 1157;

				// Copy the new one into a bigger array
				CIDNode[] newNodes = new CIDNode[nodes.Length + 1];
				// Copies the parent nodes into a new array one element longer, leaving the
				// caller's array unmodified.
				for (int x = 0; x < nodes.Length; x++)
				{
					newNodes[x] = nodes[x];
				}
				newNodes[newNodes.Length - 1] = ownNode;

				// Update our own LocationID object
				this.LocationID.VersionNumber = 1;
				this.LocationID.IDNode = newNodes;

				// Update our own LocationID size
				C1Packet.SPayload locationidPayload;
				this.LocationID.GetPayloadData(out locationidPayload);
				this.LocationID.TotalSize = locationidPayload.Header.PayloadLength;
			}

			foreach (CFilter item in _Filter)
			{
				item.SetLocationNodes(this.LocationID.IDNode);
			}
			this._HuddleCompressor.SetLocationNodes(this.LocationID.IDNode);
			this._DelayObject.SetLocationNodes(this.LocationID.IDNode);
		}
		
		/// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
		public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
		public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
		public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
		/// <summary>
		/// Resolves an address to this block or a descendant. A match on the non-empty room address
		/// returns this block at once. Otherwise this block's stack path must be a prefix of the
		/// requested path. With local [A, B, P], a request for [A, B, P] returns this block, [A, B,
		/// P, F] is searched among the children, and [A, B] or [A, X, P] returns null.
		/// </summary>
		public virtual object GetLocalObject(CLocationID locationid)
		{
			// Its room address names this block too.
			if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { return this; }
			object retObj = null;

			CLocationID localid = this.LocationID;

			// Quick test to see if this call is for us
			if (localid.IDNode.Length <= locationid.IDNode.Length)
			{
				bool match = true;
				for (ushort i = 0; i < localid.IDNode.Length; i++)
				{
					if (localid.IDNode[i].Equals(locationid.IDNode[i]) == false)
					{
						match = false;
						break;
					}
				}

				if (match)
				{
					if (locationid.IDNode.Length > localid.IDNode.Length) // This call is specific to our children or one of their own
					{
						retObj = GetLocalObjectFromChild(locationid);
					}
					else // This call is specific to us
					{
						retObj = this;
					}
				}
			}

			return retObj;
		}
        
		public virtual bool SetLocalObject(CLocationID locationid, object obj)
		{
			// A request by room address is rewritten to the stack LocationID, so the same prefix
			// test below matches this block itself.
			if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { locationid = LocationID; }
			bool retBool = false;

			CLocationID localid = this.LocationID;

			// Quick test to see if this call is for us
			if (localid.IDNode.Length <= locationid.IDNode.Length)
			{
				bool match = true;
				for (ushort i = 0; i < localid.IDNode.Length; i++)
				{
					if (!localid.IDNode[i].Equals(locationid.IDNode[i]))
					{
						match = false;
						break;
					}
				}

				if (match)
				{
					if (locationid.IDNode.Length > localid.IDNode.Length) // This call is specific to our children or one of their own)
					{
						retBool = SetLocalObjectToChild(locationid, obj);
					}
					else if (obj is CHuddleProcBlock) // This call is specific to us
					{
						// SetValues replaces every child with a new object and also copies obj's
						// LocationID and RoomLocationID. So Filters is refilled with the new
						// filters, and each group setting is assigned to itself: those setters
						// push the value down, giving the new filter, compressor and delay objects
						// this block's edit mode, group and command consumer. Blocks that never
						// ran ExtInitializer have no Filters and only get the values. An obj of
						// another type returns false.
						this.SetValues((CHuddleProcBlock)obj);
						if (this.Filters != null)
						{
							for (int i = 0; i < _Filter.Length; i++)
							{
								this.Filters[i] = _Filter[i];
							}
							this.EditMode = this.EditMode;
							this.CanEditRuntime = this.CanEditRuntime;
							this.AllowSendingCommands = this.AllowSendingCommands;
							this.GroupName = this.GroupName;
							this.GroupID = this.GroupID;
							this.CommandConsumer = this.CommandConsumer;
						}
						retBool = true;
					}
				}
			}

			return retBool;
		}
		
		/// <summary>
		/// Values for this block are read from this instance by property ID: 2 Gain, 154 ID, 195
		/// ChannelName, 196 ChannelSecondaryName, 197 Mute, 198 GainMin, 199 GainMax, 232 ModelID.
		/// An unknown ID or an unresolved address gives null. A descendant is asked through a
		/// dynamic call, so its GetValue is bound at run time.
		/// </summary>
		public virtual object GetValue(CLocationID locationid, uint propertyid)
		{
			object retVal = null;

			object localobj = GetLocalObject(locationid);

			if (localobj != null)
			{
				if (localobj is CHuddleProcBlock)
				{
					switch (propertyid)
					{
						case 2:
   							retVal = this.Gain;
                           	break;
						case 154:
   							retVal = this.ID;
                           	break;
						case 195:
   							retVal = this.ChannelName;
                           	break;
						case 196:
   							retVal = this.ChannelSecondaryName;
                        	break;
						case 197:
   							retVal = this.Mute;
                           	break;
						case 198:
   							retVal = this.GainMin;
                           	break;
						case 199:
   							retVal = this.GainMax;
                           	break;
						case 232:
   							retVal = this.ModelID;
                           	break;
							default:
							break;
					}
				}
				else
				{
					retVal = ((dynamic)localobj).GetValue(locationid, propertyid);
				}
			}

			return retVal;
		}
		
		public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
		public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
		/// <summary>
		/// The value is converted with Convert.To* first, so 3.5f works for Gain, while an
		/// unconvertible value throws out of this method. True only means the address resolved to
		/// this block: an unknown property ID, or a value the setter rejects, still returns true.
		/// For example, SetValue(addr, 2, 3.2) leaves Gain unchanged. For a descendant, the child's
		/// own SetValue result is returned.
		/// </summary>
		public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
		{
			bool retBool = false;

			object localobj = GetLocalObject(locationid);

			if (localobj != null)
			{
				if (localobj is CHuddleProcBlock)
				{
					switch (propertyid)
					{
						case 2:
   							this.Gain = Convert.ToDecimal(value);
                           	break;
						case 154:
   							this.ID = Convert.ToUInt32(value);
                           	break;
						case 195:
   							this.ChannelName = Convert.ToString(value);
                           	break;
						case 196:
   							this.ChannelSecondaryName = Convert.ToString(value);
                        	break;
						case 197:
   							this.Mute = Convert.ToByte(value);
                           	break;
						case 198:
   							this.GainMin = Convert.ToDecimal(value);
                           	break;
						case 199:
   							this.GainMax = Convert.ToDecimal(value);
                           	break;
						case 232:
   							this.ModelID = Convert.ToUInt32(value);
                           	break;
							default:
							break;
					}

					retBool = true;
				}
				else
				{
					retBool = ((dynamic)localobj).SetValue(locationid, propertyid, value);
				}
			}

			return retBool;
		}
		
		/// <summary>
		/// Appends one element to rootNode, named HuddleProcBlock or name + '_HuddleProcBlock'. It
		/// carries an XmlArrayIndex attribute and the scalars as attributes, followed by the
		/// children and any unknown nodes kept from FromXml. If a child fails, the method returns
		/// false before the element is added, so rootNode gets nothing partial. Decimals are
		/// written by XAttribute with a '.' separator, which matches FromXml's en-US parsing.
		/// </summary>
		public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
		{
			bool retBool = true; // for now

			try
			{
				XElement myRoot = new XElement(name == "" ? "HuddleProcBlock" : name + "_HuddleProcBlock");
				myRoot.SetAttributeValue("XmlArrayIndex", index);
				myRoot.SetAttributeValue("Gain", this._HuddleProcBlock.Gain);
				myRoot.SetAttributeValue("ID", this._HuddleProcBlock.ID);
				myRoot.SetAttributeValue("ChannelName", this._HuddleProcBlock.ChannelName);
				myRoot.SetAttributeValue("ChannelSecondaryName", this._HuddleProcBlock.ChannelSecondaryName);
				myRoot.SetAttributeValue("Mute", this._HuddleProcBlock.Mute);
				myRoot.SetAttributeValue("GainMin", this._HuddleProcBlock.GainMin);
				myRoot.SetAttributeValue("GainMax", this._HuddleProcBlock.GainMax);
				myRoot.SetAttributeValue("ModelID", this._HuddleProcBlock.ModelID);

				// Extra attributes
				foreach (XAttribute extraattribute in _UnknownAttributes)
				{
					// Unknown attributes from the last FromXml are written back after the known
					// ones.
					myRoot.SetAttributeValue(extraattribute.Name, extraattribute.Value);
				}

				// Each filter is written with its slot index, so FromXml can put it back in the
				// same slot whatever the element order.
				retBool = Filter[0].ToXml(ref myRoot, "Filter", 0);
				if (retBool == false) { return retBool; }
				retBool = Filter[1].ToXml(ref myRoot, "Filter", 1);
				if (retBool == false) { return retBool; }
				retBool = Filter[2].ToXml(ref myRoot, "Filter", 2);
				if (retBool == false) { return retBool; }
				retBool = Filter[3].ToXml(ref myRoot, "Filter", 3);
				if (retBool == false) { return retBool; }
				retBool = Filter[4].ToXml(ref myRoot, "Filter", 4);
				if (retBool == false) { return retBool; }
				retBool = Filter[5].ToXml(ref myRoot, "Filter", 5);
				if (retBool == false) { return retBool; }
				retBool = Filter[6].ToXml(ref myRoot, "Filter", 6);
				if (retBool == false) { return retBool; }
				retBool = Filter[7].ToXml(ref myRoot, "Filter", 7);
				if (retBool == false) { return retBool; }
				retBool = Filter[8].ToXml(ref myRoot, "Filter", 8);
				if (retBool == false) { return retBool; }
				retBool = Filter[9].ToXml(ref myRoot, "Filter", 9);
				if (retBool == false) { return retBool; }
				retBool = Filter[10].ToXml(ref myRoot, "Filter", 10);
				if (retBool == false) { return retBool; }
				retBool = Filter[11].ToXml(ref myRoot, "Filter", 11);
				if (retBool == false) { return retBool; }
				retBool = Filter[12].ToXml(ref myRoot, "Filter", 12);
				if (retBool == false) { return retBool; }
				retBool = Filter[13].ToXml(ref myRoot, "Filter", 13);
				if (retBool == false) { return retBool; }
				retBool = Filter[14].ToXml(ref myRoot, "Filter", 14);
				if (retBool == false) { return retBool; }
				retBool = HuddleCompressor.ToXml(ref myRoot, "HuddleCompressor", 0);
				if (retBool == false) { return retBool; }
				retBool = DelayObject.ToXml(ref myRoot, "DelayObject", 0);
				if (retBool == false) { return retBool; }
				retBool = LocationID.ToXml(ref myRoot, "LocationID", 0);
				// &= lets RoomLocationID be written even when LocationID failed; either failure
				// then aborts before the element is attached.
				retBool &= RoomLocationID.ToXml(ref myRoot, "RoomLocationID", 0);
				if (retBool == false) { return retBool; }

				// Extra nodes
				foreach(XElement extranode in _UnknownNodes)
				{
					myRoot.Add(extranode);
				}

				rootNode.Add(myRoot);
			}
			catch
			{
				retBool = false;
			}

			return retBool;
		}
		
		/// <summary>
		/// Reads attributes by name, so attribute order does not matter, and values pass through
		/// the setters to be clamped and validated. With isCopy true, ID, both names and ModelID
		/// are ignored. Children are always loaded with isCopy false and notifications on, whatever
		/// was passed in. Unrecognised attributes and elements are kept for ToXml.
		/// </summary>
		public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
		{
			bool retBool = true; // for now
            uint objectindex = 0;

			_UnknownAttributes.Clear();
			_UnknownNodes.Clear();

			if (!sendNotifications)
			{
				// Turn off notifications
				_SendNotification = false;
			}

			foreach (var attribute in rootNode.Attributes())
			{
				switch (attribute.Name.LocalName)
				{
					case "Gain":
						// Decimals are parsed with en-US rules, so '-12.5' reads the same whatever
						// the machine's culture.
						this.Gain = Convert.ToDecimal(attribute.Value, new System.Globalization.CultureInfo("en-US"));
						break;
					case "ID":
						if (isCopy == false)
						{
							this.ID = Convert.ToUInt32(attribute.Value);
						}
						break;
					case "ChannelName":
						if (isCopy == false)
						{
							this.ChannelName = Convert.ToString(attribute.Value);
						}
						break;
					case "ChannelSecondaryName":
						if (isCopy == false)
						{
							this.ChannelSecondaryName = Convert.ToString(attribute.Value);
						}
						break;
					case "Mute":
						this.Mute = Convert.ToByte(attribute.Value);
						break;
					case "GainMin":
						this.GainMin = Convert.ToDecimal(attribute.Value, new System.Globalization.CultureInfo("en-US"));
						break;
					case "GainMax":
						this.GainMax = Convert.ToDecimal(attribute.Value, new System.Globalization.CultureInfo("en-US"));
						break;
					case "ModelID":
						if (isCopy == false)
						{
							this.ModelID = Convert.ToUInt32(attribute.Value);
						}
						break;
					case "XmlArrayIndex":
						objectindex = Convert.ToUInt32(attribute.Value);
						break;
					default:
						// Save extra attributes
						_UnknownAttributes.Add(attribute);
						break;
				}
			}

			foreach (XElement element in rootNode.Nodes())
			{
				switch (element.Name.LocalName)
				{
					case "Filter":
					case "Filter_Filter":
						// Each filter element names its slot in XmlArrayIndex, so an element with
						// XmlArrayIndex='3' loads into Filter[3]. Elements may come in any order,
						// and a slot with no element keeps its current values.
						objectindex = Convert.ToUInt32(element.Attributes("XmlArrayIndex").FirstOrDefault().Value);
						retBool = Filter[objectindex].FromXml(element, "", false, true);
						if (retBool == false) { return retBool; }
						break;
					case "HuddleCompressor":
					case "HuddleCompressor_HuddleCompressor":
						retBool = HuddleCompressor.FromXml(element, "", false, true);
						if (retBool == false) { return retBool; }
						break;
					case "DelayObject":
					case "DelayObject_Delay":
						retBool = DelayObject.FromXml(element, "", false, true);
						if (retBool == false) { return retBool; }
						break;
					// Room and stack locations are told apart by element name; only the
					// RoomLocationID_LocationID form is taken as the room address.
					case "RoomLocationID_LocationID":
						retBool = RoomLocationID.FromXml(element, "", false, true);
						if (retBool == false) { return retBool; }
						break;
					case "LocationID":
					case "LocationID_LocationID":
						retBool = LocationID.FromXml(element, "", false, true);
						if (retBool == false) { return retBool; }
						break;
					default:
						// Save extra nodes
						_UnknownNodes.Add(element);
						break;
				}
			}

			if (!sendNotifications)
			{
				// Turn on notifications
				_SendNotification = true;

				// Trigger for everything
				OnPropertyChanged("HuddleProcBlock");
			}

			return retBool;
		}

		/// <summary>
		/// Clear extra attributes and nodes from XML deserialization
		/// </summary>
		public virtual void ClearExtraNodes()
		{
			// Clears this block's kept XML content, then that of the filters, compressor, delay
			// and LocationID, so a following ToXml writes only known data for them.
			_UnknownNodes.Clear();
			_UnknownAttributes.Clear();

			Filter[0].ClearExtraNodes();
			Filter[1].ClearExtraNodes();
			Filter[2].ClearExtraNodes();
			Filter[3].ClearExtraNodes();
			Filter[4].ClearExtraNodes();
			Filter[5].ClearExtraNodes();
			Filter[6].ClearExtraNodes();
			Filter[7].ClearExtraNodes();
			Filter[8].ClearExtraNodes();
			Filter[9].ClearExtraNodes();
			Filter[10].ClearExtraNodes();
			Filter[11].ClearExtraNodes();
			Filter[12].ClearExtraNodes();
			Filter[13].ClearExtraNodes();
			Filter[14].ClearExtraNodes();
			HuddleCompressor.ClearExtraNodes();
			DelayObject.ClearExtraNodes();
			LocationID.ClearExtraNodes();
		}

		/// <summary>
		/// Unlike the loaders' temporary switch, this sets the flag on this block and pushes it to
		/// all 15 filters, the compressor, the delay and LocationID. It raises no catch-up event
		/// when turned back on.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
			for (int i = 0; i < _Filter.Length; i++)
			{
				_Filter[i].SetSendNotification(send);
			}
			_HuddleCompressor.SetSendNotification(send);
			_DelayObject.SetSendNotification(send);
			_LocationID.SetSendNotification(send);
		}

		#endregion

		#region Helper functions

		/// <summary>
		/// Assumes -65 to 20 with 0.5 increments
		/// </summary>
		/// <param name="gain">Gain value to check</param>
		protected bool IsValidGain(decimal gain)
		{
			// Works in thousandths to avoid decimal remainders: the value is scaled by 1000 and
			// converted to a long, then must lie in -65000..20000 and be a multiple of 500. -64.5
			// gives -64500 and is valid. 3.25 gives 3250 with remainder 250 and is invalid. -64.75
			// leaves remainder -250 and is also invalid.
			bool retBool = true;

			if ((Convert.ToInt64(gain * 1000) < Convert.ToInt64(-65.000m * 1000)) || (Convert.ToInt64(gain * 1000) > Convert.ToInt64(20.000m * 1000)))
			{
				retBool = false;
			}
			else if ((((Convert.ToInt64(gain * 1000)) % Convert.ToInt64(0.500m * 1000)) != 0) && (gain != 20.000m))
			{
				retBool = false;
			}

			return retBool;
		}
		
		/// <summary>
		/// Assumes 0 to 4294967295 with 1 increments
		/// </summary>
		/// <param name="id">ID value to check</param>
		protected bool IsValidID(uint id)
		{
			bool retBool = true;

			if ((id < 0) || (id > 4294967295))
			{
				retBool = false;
			}
			else if ((id % 1) != 0 && (id != 4294967295))
			{
				retBool = false;
			}

			return retBool;
		}
		
		/// <param name="channelname">ChannelName value to check</param>
		protected bool IsValidChannelName(string channelname)
		{
			// Null fails. Length is counted in UTF-16 characters, so a 64-character name passes
			// even if its UTF-8 form in a payload is longer.
			bool retBool = true;

			if ((channelname == null) || (channelname.Length < 0) || (channelname.Length > 64))
			{
				retBool = false;
			}

			return retBool;
		}
		
		/// <param name="channelsecondaryname">ChannelSecondaryName value to check</param>
		protected bool IsValidChannelSecondaryName(string channelsecondaryname)
		{
			// Applies the same rule as IsValidChannelName.
			bool retBool = true;

			if ((channelsecondaryname == null) || (channelsecondaryname.Length < 0) || (channelsecondaryname.Length > 64))
			{
				retBool = false;
			}

			return retBool;
		}
		
		/// <summary>
		/// Assumes 0 to 2 with 1 increments
		/// </summary>
		/// <param name="mute">Mute value to check</param>
		protected bool IsValidMute(byte mute)
		{
			// Accepts 0, 1 and 2; a value of 3 or more fails the range test.
			bool retBool = true;

			if ((mute < 0) || (mute > 2))
			{
				retBool = false;
			}
			else if ((mute % 1) != 0 && (mute != 2))
			{
				retBool = false;
			}

			return retBool;
		}
		
		/// <summary>
		/// Assumes -65 to 20 with 0.5 increments
		/// </summary>
		/// <param name="gainmin">GainMin value to check</param>
		protected bool IsValidGainMin(decimal gainmin)
		{
			// Applies the same thousandths test as IsValidGain, with the same -65..20 range and
			// 0.5 step.
			bool retBool = true;

			if ((Convert.ToInt64(gainmin * 1000) < Convert.ToInt64(-65.000m * 1000)) || (Convert.ToInt64(gainmin * 1000) > Convert.ToInt64(20.000m * 1000)))
			{
				retBool = false;
			}
			else if ((((Convert.ToInt64(gainmin * 1000)) % Convert.ToInt64(0.500m * 1000)) != 0) && (gainmin != 20.000m))
			{
				retBool = false;
			}

			return retBool;
		}
		
		/// <summary>
		/// Assumes -65 to 20 with 0.5 increments
		/// </summary>
		/// <param name="gainmax">GainMax value to check</param>
		protected bool IsValidGainMax(decimal gainmax)
		{
			// Applies the same thousandths test as IsValidGain, with the same -65..20 range and
			// 0.5 step.
			bool retBool = true;

			if ((Convert.ToInt64(gainmax * 1000) < Convert.ToInt64(-65.000m * 1000)) || (Convert.ToInt64(gainmax * 1000) > Convert.ToInt64(20.000m * 1000)))
			{
				retBool = false;
			}
			else if ((((Convert.ToInt64(gainmax * 1000)) % Convert.ToInt64(0.500m * 1000)) != 0) && (gainmax != 20.000m))
			{
				retBool = false;
			}

			return retBool;
		}
		
		/// <summary>
		/// Assumes 0 to 4000000000 with 1 increments
		/// </summary>
		/// <param name="modelid">ModelID value to check</param>
		protected bool IsValidModelID(uint modelid)
		{
			// Fails only for values above 4000000000: 4000000001 fails, while 4000000000 passes.
			bool retBool = true;

			if ((modelid < 0) || (modelid > 4000000000))
			{
				retBool = false;
			}
			else if ((modelid % 1) != 0 && (modelid != 4000000000))
			{
				retBool = false;
			}

			return retBool;
		}
		
		/// <summary>
		/// Compares element by element with CFilter.Equals and stops at the first mismatch. Arrays
		/// of different lengths are unequal without any element being checked.
		/// </summary>
		public bool FilterEquals(CFilter[] other)
		{
			bool retBool = true;

			if (_Filter.Length != other.Length) { return false; }

			for (int index = 0; index < other.Length; index++)
			{
				retBool = _Filter[index].Equals(other[index]);
				if (retBool == false) { break; }
			}
			
			return retBool;
		}
		
		public bool HuddleCompressorEquals(CHuddleCompressor other)
		{
			return (_HuddleCompressor.Equals(other));
		}
		
		public bool DelayObjectEquals(CDelay other)
		{
			return (_DelayObject.Equals(other));
		}

		public bool LocationIDEquals(CLocationID other)
		{
			return (_LocationID.Equals(other));
		}

        #endregion

		#region Get/Set logic

		/// <summary>
		/// Asks filters 0..14, then the compressor, then the delay, and returns the first non-null
		/// answer; LocationID is not searched. If two children would claim the same address, the
		/// earlier one in this order wins.
		/// </summary>
		protected virtual object GetLocalObjectFromChild(CLocationID locationid)
		{
			object retObj = null;

			if (retObj == null)
			{
				for (int item = 0; item < _Filter.Length; item++)
				{
					retObj = _Filter[item].GetLocalObject(locationid);

					if (retObj != null)
					{
						break;
					}
				}
			}
			if (retObj == null)
			{
				retObj = this._HuddleCompressor.GetLocalObject(locationid);
			}
			if (retObj == null)
			{
				retObj = this._DelayObject.GetLocalObject(locationid);
			}

			return retObj;
		}
		
		/// <summary>
		/// Uses the same order as GetLocalObjectFromChild. The first child reporting success stops
		/// the search, so at most one child is updated.
		/// </summary>
		protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
		{
			bool retBool = false;

			if (retBool == false)
			{
				for (int item = 0; item < _Filter.Length; item++)
				{
					retBool = _Filter[item].SetLocalObject(locationid, obj);

					if (retBool)
					{
						break;
					}
				}
			}
			if (retBool == false)
			{
				retBool = this._HuddleCompressor.SetLocalObject(locationid, obj);
			}
			if (retBool == false)
			{
				retBool = this._DelayObject.SetLocalObject(locationid, obj);
			}

			return retBool;
		}

		#endregion

		#region PropertyChanged Members
		
		/// <summary>
		/// The notify event used to send updates for data binding (WPF and Forms)
		/// Wherever possible, always use "OnPropertyChanged" to call this event.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Helper function to ensure 'PropertyChanged' only occurs on change
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			// Check if this change should send a notification for any data refresh
			if ((PropertyChanged != null) && (_SendNotification))
			{
				// Both the subscriber check and _SendNotification gate the event, so setters raise
				// nothing while a bulk load has notifications turned off.
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		
		#endregion

		#region ToString Overrides

		/// <summary>
		/// Shows the channel name followed by the stack path as ObjectID|Type pairs. Name 'Mic'
		/// with nodes (3, 10) and (7, 1157) gives 'Mic ( 3|10 7|1157 )'. An empty name falls back
		/// to object.ToString, which gives the full type name.
		/// </summary>
		public override string ToString()
		{
			string retStr = this.ChannelName;

			if (retStr == string.Empty)
			{
				retStr = base.ToString();
			}
			else
			{
				retStr += " ( ";
				for (int i = 0; i < LocationID.IDNode.Length; i++)
				{
					retStr += string.Format("{0}|{1} ", LocationID.IDNode[i].ObjectID, LocationID.IDNode[i].Type);
				}
				retStr += ")";
			}

			return retStr;
		}
		
		#endregion
		
		#region Structures
		
		// packing and alignment will always be '1' byte (no gaps, just a continuous array of bytes)
		[StructLayout (LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		private struct SHuddleProcBlock
		{
				/// <summary>
				/// Gain, GainMin and GainMax are held as decimal here, while GetPayloadData writes
				/// them as 4-byte Single values. The payload is built field by field, not from this
				/// struct's memory layout.
				/// </summary>
				public decimal Gain;
				public uint ID;
				public string ChannelName;
				public string ChannelSecondaryName;
				public byte Mute; //[1 increment] [0, 1, 2]
				public decimal GainMin;
				public decimal GainMax;
				public uint ModelID;
		}
		
		#endregion

		/// <summary>
		/// Rebuilds a block from an element such as Serialize produces. SerializeHelper creates an
		/// object of the type named in ObjectType, and SetValues copies it into this one. This
		/// constructor does not chain to this(), so SetDefaultValues is not run, and the filter,
		/// compressor, delay and location objects all come from the copy.
		/// </summary>
		public CHuddleProcBlock(XElement huddleProcBlockElement)
		{
			SetValues((CHuddleProcBlock)SerializeHelper.XElementToChannelHelper(huddleProcBlockElement, (string)huddleProcBlockElement.Attribute("ObjectType")));

			ExtInitializer();
		}

		/// <summary>
		/// Must run after the filters are final: Filters is built from the current filter objects,
		/// and the AllowSendingCommands and GroupName setters iterate Filters, so the collection
		/// has to exist first. It subscribes the command handler to this block's own
		/// PropertyChanged and creates the meter and presence objects. MeterManager is null until a
		/// CommandConsumer is set; that setter then hands both objects the consumer's MeterMgr.
		/// </summary>
		private void ExtInitializer()
		{
			this.Filters = new System.Collections.ObjectModel.ObservableCollection<CFilter>();
			for (int i = 0; i < Filter.Length; i++)
			{
				this.Filters.Add(this.Filter[i]);
			}

			this.PropertyChanged += CHuddleProcBlock_PropertyChanged;
			this.AllowSendingCommands = true;
			this.GroupName = string.Empty;

			this.OutputMeter = new CMeter(this.LocationID, EMeterType.ProcBlock, MeterManager);
			this.OutputMeter.Level = -99;
			// Meter and presence changes are re-raised by the handlers below under this block's
			// own event.
			this.OutputMeter.PropertyChanged += OutputMeter_PropertyChanged;
			this.AudioPresence = new CAudioPresence(this.LocationID, MeterManager);
			this.AudioPresence.PresenceValue = 0;
			this.AudioPresence.PropertyChanged += AudioPresence_PropertyChanged;
		}

		/// <summary>
		/// Turns local edits into device commands only while AllowSendingCommands is set, EditMode
		/// is MacroRecord or Runtime, and a CommandConsumer is attached. Gain, GainMin and GainMax
		/// go out as Decimal and Mute as UInt_8, addressed by the stack LocationID; changes to
		/// names, ID and ModelID send nothing. The loaders' bulk 'HuddleProcBlock' event sends all
		/// four values: Gain, GainMin, GainMax, then Mute.
		/// </summary>
		private void CHuddleProcBlock_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (this.AllowSendingCommands)
			{
				if (this.EditMode == EEditMode.MacroRecord || this.EditMode == EEditMode.Runtime)
				{
					if (this.CommandConsumer != null)
					{
						// sender is this block, since ExtInitializer attaches the handler to its
						// own event; the cast rules out any other sender.
						CHuddleProcBlock obj = sender as CHuddleProcBlock;

						if (obj != null)
						{
							IRCommand cmd = null;

							switch (e.PropertyName)
							{
								case "Gain":
									cmd = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, obj.LocationID, CHuddleProcBlock.Gain_PropertyID, EDataType.Decimal, obj.Gain);
									this.CommandConsumer.SendCommand(cmd);
									break;
								case "GainMin":
									cmd = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, obj.LocationID, CHuddleProcBlock.GainMin_PropertyID, EDataType.Decimal, obj.GainMin);
									this.CommandConsumer.SendCommand(cmd);
									break;
								case "GainMax":
									cmd = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, obj.LocationID, CHuddleProcBlock.GainMax_PropertyID, EDataType.Decimal, obj.GainMax);
									this.CommandConsumer.SendCommand(cmd);
									break;
								case "Mute":
									cmd = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, obj.LocationID, CHuddleProcBlock.Mute_PropertyID, EDataType.UInt_8, obj.Mute);
									this.CommandConsumer.SendCommand(cmd);
									break;
								case "HuddleProcBlock":
									cmd = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, obj.LocationID, CHuddleProcBlock.Gain_PropertyID, EDataType.Decimal, obj.Gain);
									this.CommandConsumer.SendCommand(cmd);

									cmd = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, obj.LocationID,  CHuddleProcBlock.GainMin_PropertyID, EDataType.Decimal, obj.GainMin);
									this.CommandConsumer.SendCommand(cmd);

									cmd = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, obj.LocationID, CHuddleProcBlock.GainMax_PropertyID, EDataType.Decimal, obj.GainMax);
									this.CommandConsumer.SendCommand(cmd);

									cmd = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, obj.LocationID, CHuddleProcBlock.Mute_PropertyID, EDataType.UInt_8, obj.Mute);
									this.CommandConsumer.SendCommand(cmd);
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
		/// Only a PresenceValue change is forwarded, renamed AudioPresenceValue so that listeners
		/// on this block see it. Like every event here, it is dropped while notifications are off.
		/// </summary>
		void AudioPresence_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "PresenceValue") { OnPropertyChanged("AudioPresenceValue"); }
		}

		/// <summary>
		/// Forwards the output meter the same way: a Level change becomes OutputMeterLevel.
		/// </summary>
		void OutputMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "Level") { OnPropertyChanged("OutputMeterLevel"); }
		}

		/// <summary>The processed level meter (OutputMeter).</summary>
		public CMeter ProcLevelMeter { get { return OutputMeter; } }

		/// <summary>
		/// Created in ExtInitializer, so it is null on blocks made only by the parameterless
		/// constructor.
		/// </summary>
		public CMeter OutputMeter { get; private set; }

		public bool MetersEnable
		{
			set
			{
				// A write-only switch that registers or unregisters this block's output meter with
				// the meter manager. It passes a new CMeter carrying only the meter's LocationID
				// and MeterType, not the OutputMeter object itself. Nothing happens while no
				// CommandConsumer is attached.
				if (this.MeterManager != null)
				{
					CMeter item = new CMeter
					{
						LocationID = this.OutputMeter.LocationID,
						MeterType = this.OutputMeter.MeterType
					};

					if (value)
					{
						this.MeterManager.AddMeters(new[] { item });
					}
					else
					{
						this.MeterManager.RemoveMeters(new[] { item });
					}
				}
			}
		}

		public CAudioPresence AudioPresence { get; private set; }

		public IMeterManagerExt MeterManager
		{
			get
			{
				// Derived from CommandConsumer on every read, so it is null until a consumer is
				// attached and follows later consumer changes.
				return this.CommandConsumer != null ? this.CommandConsumer.MeterMgr : null;
			}
		}

		public ERoutableType RoutableType
		{
			get
			{
				return ERoutableType.HuddleProcBlock;
			}
		}

		/// <summary>
		/// The getter builds a new payload on each read. The setter loads with isCopy false and
		/// notifications on; a payload of another type is rejected by SetPayloadData and leaves the
		/// block unchanged.
		/// </summary>
		public C1Packet.SPayload Payload 
		{ 
			get 
			{ 
				C1Packet.SPayload payload; 
				GetPayloadData(out payload); 
				return payload; 
			} 
			set 
			{ 
				SetPayloadData(value); 
			} 
		}
		
		#region ICanEdit

		/// <summary>
		/// Backing fields for the edit settings. Each setter stores its value and copies it to
		/// every filter in Filters, to the compressor and to the delay, so these setters need
		/// Filters to exist, which ExtInitializer provides. Apart from CommandConsumer's meter
		/// manager, LocationID and the meters do not receive these values.
		/// </summary>
		private EEditMode _editMode;
		private bool _canEditRuntime;
		private bool _allowSendingCommands;
		private string _groupName;
		private uint _groupID;
		private ICommandConsumer _commandConsumer;

		/// <summary>
		/// For this block, EditMode decides in the command handler whether property changes become
		/// commands: MacroRecord and Runtime send, other modes do not.
		/// </summary>
		public EEditMode EditMode
		{
			get
			{
				return _editMode;
			}
			set
			{
				_editMode = value;

				foreach (var item in this.Filters)
				{
					item.EditMode = _editMode;
				}

				this.HuddleCompressor.EditMode = _editMode;
				this.Delay.EditMode = _editMode;
				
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

				foreach (var item in this.Filters)
				{
					item.CanEditRuntime = _canEditRuntime;
				}

				this.HuddleCompressor.CanEditRuntime = _canEditRuntime;
				this.Delay.CanEditRuntime = _canEditRuntime;
				
			}
		}

		/// <summary>
		/// ExtInitializer sets this to true, so a fully initialised block sends commands once it
		/// has a consumer and an edit mode that sends.
		/// </summary>
		public bool AllowSendingCommands
		{
			get
			{
				return _allowSendingCommands;
			}
			set
			{
				_allowSendingCommands = value;

				foreach (var item in this.Filters)
				{
					item.AllowSendingCommands = _allowSendingCommands;
				}

				this.HuddleCompressor.AllowSendingCommands = _allowSendingCommands;
				this.Delay.AllowSendingCommands = _allowSendingCommands;
				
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

				foreach (var item in this.Filters)
				{
					item.GroupName = _groupName;
				}

				this.HuddleCompressor.GroupName = _groupName;
				this.Delay.GroupName = _groupName;
				
			}
		}

		public uint GroupID
		{
			get
			{
				return _groupID;
			}
			set
			{
				_groupID = value;

				foreach (var item in this.Filters)
				{
					item.GroupID = _groupID;
				}

				this.HuddleCompressor.GroupID = _groupID;
				this.Delay.GroupID = _groupID;
				
			}
		}

		/// <summary>
		/// Besides pushing the consumer down to the children, a non-null consumer connects
		/// OutputMeter and AudioPresence to its MeterMgr. Setting null leaves the meters' previous
		/// MeterConsumer in place.
		/// </summary>
		public ICommandConsumer CommandConsumer
		{
			get
			{
				return this._commandConsumer;
			}
			set
			{
				this._commandConsumer = value;

				foreach (var item in this.Filters)
				{
					item.CommandConsumer = _commandConsumer;
				}

				this.HuddleCompressor.CommandConsumer = _commandConsumer;
				this.Delay.CommandConsumer = _commandConsumer;

				if (this._commandConsumer != null)
				{
					this.OutputMeter.MeterConsumer = this._commandConsumer.MeterMgr;

					this.AudioPresence.MeterConsumer = this._commandConsumer.MeterMgr;
				}
			}
		}

		/// <summary>
		/// Matches the type tag that GetPayloadData writes and SetPayloadData requires;
		/// SetRoomLocationNodes passes it to RoomAddress.
		/// </summary>
		public EDataType DataType
		{
			get
			{
				return EDataType.HuddleProcBlock;
			}
		}

		/// <summary>
		/// An observable view over the same filter objects as the filter array, for binding.
		/// ExtInitializer builds it and SetLocalObject refills it, but the Filter setter, SetFilter
		/// and SetValues do not update it.
		/// </summary>
		public System.Collections.ObjectModel.ObservableCollection<CFilter> Filters { get; private set; }

		/// <summary>
		/// Delay in milliseconds
		/// </summary>
		[DisplayName("Delay")]
		public CDelay Delay
		{
			get
			{
				return this.DelayObject;
			}
		}

		#endregion

		/// <summary>
		/// Formed from the runtime type name and the location version, for example
		/// 'Utah_CHuddleProcBlock_v1' once SetLocationNodes has set VersionNumber to 1. A subclass
		/// gets its own type name here.
		/// </summary>
		private string ClipboardFormatString
		{
			get
			{
				return "Utah_" + this.GetType().Name + "_v" + LocationID.VersionNumber.ToString();
			}
		}

		public bool CanPasteFromClipboard()
		{
            bool canPaste = false;

			return canPaste;
        }

		public void CopyToClipboard()
		{
			C1Packet.SPayload pasteObj;
			GetPayloadData(out pasteObj);
		}

		public void PasteFromClipboard()
		{
		}

		/// <summary>
		/// Resets everything to defaults except the channel name, which is saved first and
		/// restored. The reset also sets ID to 0, reapplies the filter, compressor and delay IDs
		/// and gives LocationID its defaults, while RoomLocationID is kept.
		/// </summary>
		public void DefaultChannel()
		{
			string chName = ChannelName;

			SetDefaultValues();

			ChannelName = chName;
		}

		/// <summary>
		/// Detaches the three handlers that ExtInitializer attached. It expects OutputMeter and
		/// AudioPresence to exist, which holds only after ExtInitializer has run. The filters,
		/// compressor and delay are not disposed here.
		/// </summary>
		public void Dispose()
		{
			this.PropertyChanged -= CHuddleProcBlock_PropertyChanged;
			this.OutputMeter.PropertyChanged -= OutputMeter_PropertyChanged;
			this.AudioPresence.PropertyChanged -= AudioPresence_PropertyChanged;
		}

		/// <summary>
		/// Wraps SerializeHelper's output in an RmrObj element whose ObjectType attribute names
		/// this class. The XElement constructor reads an ObjectType attribute to choose the type to
		/// rebuild.
		/// </summary>
		public XElement Serialize()
		{
			XElement root = new XElement("RmrObj",
				new XAttribute("RmrType", "CHuddleProcBlock"),
				new XAttribute("ObjectType", "DmsProtocol_V1.CHuddleProcBlock")
				);
			root.Add(SerializeHelper.ClrObjToXElementHelper(this));
			return root;
		}

		/// <summary>
		/// Copies only the presence value into this block's own AudioPresence object, so the
		/// forwarding handler attached to that object keeps working.
		/// </summary>
		public void SetAudioPresence(CAudioPresence audioPresence)
		{
			this.AudioPresence.PresenceValue = audioPresence.PresenceValue;
		}

		public void SetGatePresence(CGatePresence gatePresence)
		{
		}

		/// <summary>
		/// Takes the level only from meters of type ProcBlock; other meter types passed to this
		/// block are ignored.
		/// </summary>
		public void SetMeter(CMeter meter)
		{
			if (meter.MeterType == EMeterType.ProcBlock)
				this.OutputMeter.Level = meter.Level;
		}

		/// <summary>
		/// Two-argument calls such as SetPayloadData(payload, false) bind to this overload, since
		/// it needs no default value. It forwards with notifications on.
		/// </summary>
		public bool SetPayloadData(C1Packet.SPayload payload, bool isCopy)
		{
			return SetPayloadData(payload, isCopy, true);
		}
	}
}
