/*
 * Keeps one settings record (a type byte, five text fields, an enable byte, an ID and two label
 * strings) in a private struct and exposes each value as a property whose setter clamps numbers,
 * rejects invalid text and raises PropertyChanged. The same values are rendered as comma-separated
 * config lines, a single-value macro string, or a concatenated command payload, and a fixed-width
 * payload can be parsed back into the properties. Static per-field numbers give the sub-parameter
 * index and maximum width those conversions rely on. Apart from the constructor's initial empty
 * strings, every write goes through the setters, so clamping, validation and notification apply
 * alike to defaults, copies and parsed payloads.
 */
using System;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Collections.Generic;
using PelreTix;

namespace DaldaVan
{
	/// <summary>
	/// Mutable record with change notification; the property names it reports are exactly the
	/// public property names, so data binding can match them.
	/// </summary>
	public class CHUD002Dialog360_SpeakerFILTER_2 : INotifyPropertyChanged
	{
		#region structure
		/// <summary>
		/// Backing store for all ten values, laid out sequentially with 1-byte packing; because it
		/// is a value-type field, the accessors read and assign its members in place.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct SHUD002Dialog360_SpeakerFILTER_2
		{	
			public byte HUD002Dialog360_SpeakerFILTER_2_FILTER_2_TYPE;
			public string HUD002Dialog360_SpeakerFILTER_2_FILTER_2_FCY;
			public string HUD002Dialog360_SpeakerFILTER_2_FILTER_2_GAIN;
			public string HUD002Dialog360_SpeakerFILTER_2_FILTER_2_SLOPE;
			public string HUD002Dialog360_SpeakerFILTER_2_FILTER_2_SFT;
			public string HUD002Dialog360_SpeakerFILTER_2_FILTER_2_BW;
			public byte HUD002Dialog360_SpeakerFILTER_2_FILTER_2_ENABLE;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		};
		#endregion structure
		
		#region Member variables
		/// <summary>
		/// Single instance of the struct that every accessor, Equals and the payload methods read
		/// and write.
		/// </summary>
		private SHUD002Dialog360_SpeakerFILTER_2 _HUD002Dialog360_SpeakerFILTER_2;
		#endregion

		#region XML
		protected List<XElement> _UnknownNodes = new List<XElement>(); 
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>(); 
		#endregion XML 

		#region notify on set
		/// <summary>
		/// Starts true; checked both in each setter and again in OnPropertyChanged, so clearing it
		/// through SetSendNotification silences every property event.
		/// </summary>
		protected bool _SendNotification = true;
		#endregion NOTIFY
		
		#region constructor
		/// <summary>
		/// Sets the string members to empty before SetDefaultValues runs, so no string property
		/// ever reads null on a new object. Any PropertyChanged raised by the defaults reaches
		/// nobody, because no handler can be attached yet.
		/// </summary>
		public CHUD002Dialog360_SpeakerFILTER_2()
		{
			_HUD002Dialog360_SpeakerFILTER_2.HUD002Dialog360_SpeakerFILTER_2_FILTER_2_FCY = string.Empty;
			_HUD002Dialog360_SpeakerFILTER_2.HUD002Dialog360_SpeakerFILTER_2_FILTER_2_GAIN = string.Empty;
			_HUD002Dialog360_SpeakerFILTER_2.HUD002Dialog360_SpeakerFILTER_2_FILTER_2_SLOPE = string.Empty;
			_HUD002Dialog360_SpeakerFILTER_2.HUD002Dialog360_SpeakerFILTER_2_FILTER_2_SFT = string.Empty;
			_HUD002Dialog360_SpeakerFILTER_2.HUD002Dialog360_SpeakerFILTER_2_FILTER_2_BW = string.Empty;
			_HUD002Dialog360_SpeakerFILTER_2.RmrLabel = string.Empty;
			_HUD002Dialog360_SpeakerFILTER_2.RmrType = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Runs the default constructor first, then copies every value through the setters; passing
		/// null throws NullReferenceException on the first property read in SetValues.
		/// </summary>
		public CHUD002Dialog360_SpeakerFILTER_2(CHUD002Dialog360_SpeakerFILTER_2 hud002dialog360_speakerfilter_2) : this()
		{
			SetValues(hud002dialog360_speakerfilter_2);
		}
		
		~CHUD002Dialog360_SpeakerFILTER_2()
		{
		}
		#endregion
	
		#region accessors
		/// <summary>
		/// Byte setting limited to 0..11. Setting 15 stores 11 after the clamp; setting 4 stores 4.
		/// </summary>
		public byte HUD002Dialog360_SpeakerFILTER_2_FILTER_2_TYPE
		{
			get
			{
				return _HUD002Dialog360_SpeakerFILTER_2.HUD002Dialog360_SpeakerFILTER_2_FILTER_2_TYPE;
			}
			set 
			{
				// Assigning the current value skips the store, but the notification below still
				// fires.
				if (value != _HUD002Dialog360_SpeakerFILTER_2.HUD002Dialog360_SpeakerFILTER_2_FILTER_2_TYPE)
				{
					byte newValue = value;
					// Any byte above 11 is pulled down to 11 before validation, so an out-of-range
					// assignment is stored as the maximum rather than ignored.
					if (newValue > 11){newValue = 11;}
					if (newValue < 0){newValue = 0;}
					if (IsValidHUD002Dialog360_SpeakerFILTER_2_FILTER_2_TYPE(newValue))
					{
						_HUD002Dialog360_SpeakerFILTER_2.HUD002Dialog360_SpeakerFILTER_2_FILTER_2_TYPE = newValue;
					}
				}
				// Raised whether or not the value changed or was accepted, as long as
				// notifications are on.
				if (_SendNotification)
				{
					OnPropertyChanged("HUD002Dialog360_SpeakerFILTER_2_FILTER_2_TYPE");	
				}
				return;
			}
		}
		/// <summary>
		/// Text of at most 10 characters. Null or an 11-character string is rejected and the
		/// previous value stays, though PropertyChanged is still raised.
		/// </summary>
		public string HUD002Dialog360_SpeakerFILTER_2_FILTER_2_FCY
		{
			get
			{
				return _HUD002Dialog360_SpeakerFILTER_2.HUD002Dialog360_SpeakerFILTER_2_FILTER_2_FCY;
			}
			set 
			{
				// String comparison here is by value, so assigning an equal string with a
				// different reference skips the store.
				if (value != _HUD002Dialog360_SpeakerFILTER_2.HUD002Dialog360_SpeakerFILTER_2_FILTER_2_FCY)
				{
					string newValue = value;
					if (IsValidHUD002Dialog360_SpeakerFILTER_2_FILTER_2_FCY(newValue))
					{
						_HUD002Dialog360_SpeakerFILTER_2.HUD002Dialog360_SpeakerFILTER_2_FILTER_2_FCY = newValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("HUD002Dialog360_SpeakerFILTER_2_FILTER_2_FCY");	
				}
				return;
			}
		}
		/// <summary>
		/// Text of at most 7 characters; longer or null input leaves the old value unchanged.
		/// </summary>
		public string HUD002Dialog360_SpeakerFILTER_2_FILTER_2_GAIN
		{
			get
			{
				return _HUD002Dialog360_SpeakerFILTER_2.HUD002Dialog360_SpeakerFILTER_2_FILTER_2_GAIN;
			}
			set 
			{
				if (value != _HUD002Dialog360_SpeakerFILTER_2.HUD002Dialog360_SpeakerFILTER_2_FILTER_2_GAIN)
				{
					string newValue = value;
					if (IsValidHUD002Dialog360_SpeakerFILTER_2_FILTER_2_GAIN(newValue))
					{
						_HUD002Dialog360_SpeakerFILTER_2.HUD002Dialog360_SpeakerFILTER_2_FILTER_2_GAIN = newValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("HUD002Dialog360_SpeakerFILTER_2_FILTER_2_GAIN");	
				}
				return;
			}
		}
		/// <summary>
		/// Text of at most 7 characters, same reject-and-keep rule as the other string properties.
		/// </summary>
		public string HUD002Dialog360_SpeakerFILTER_2_FILTER_2_SLOPE
		{
			get
			{
				return _HUD002Dialog360_SpeakerFILTER_2.HUD002Dialog360_SpeakerFILTER_2_FILTER_2_SLOPE;
			}
			set 
			{
				if (value != _HUD002Dialog360_SpeakerFILTER_2.HUD002Dialog360_SpeakerFILTER_2_FILTER_2_SLOPE)
				{
					string newValue = value;
					if (IsValidHUD002Dialog360_SpeakerFILTER_2_FILTER_2_SLOPE(newValue))
					{
						_HUD002Dialog360_SpeakerFILTER_2.HUD002Dialog360_SpeakerFILTER_2_FILTER_2_SLOPE = newValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("HUD002Dialog360_SpeakerFILTER_2_FILTER_2_SLOPE");	
				}
				return;
			}
		}
		/// <summary>
		/// Text of at most 3 characters; "1234" is rejected and the stored value is kept.
		/// </summary>
		public string HUD002Dialog360_SpeakerFILTER_2_FILTER_2_SFT
		{
			get
			{
				return _HUD002Dialog360_SpeakerFILTER_2.HUD002Dialog360_SpeakerFILTER_2_FILTER_2_SFT;
			}
			set 
			{
				if (value != _HUD002Dialog360_SpeakerFILTER_2.HUD002Dialog360_SpeakerFILTER_2_FILTER_2_SFT)
				{
					string newValue = value;
					if (IsValidHUD002Dialog360_SpeakerFILTER_2_FILTER_2_SFT(newValue))
					{
						_HUD002Dialog360_SpeakerFILTER_2.HUD002Dialog360_SpeakerFILTER_2_FILTER_2_SFT = newValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("HUD002Dialog360_SpeakerFILTER_2_FILTER_2_SFT");	
				}
				return;
			}
		}
		/// <summary>
		/// Text of at most 7 characters; null or longer input is ignored.
		/// </summary>
		public string HUD002Dialog360_SpeakerFILTER_2_FILTER_2_BW
		{
			get
			{
				return _HUD002Dialog360_SpeakerFILTER_2.HUD002Dialog360_SpeakerFILTER_2_FILTER_2_BW;
			}
			set 
			{
				if (value != _HUD002Dialog360_SpeakerFILTER_2.HUD002Dialog360_SpeakerFILTER_2_FILTER_2_BW)
				{
					string newValue = value;
					if (IsValidHUD002Dialog360_SpeakerFILTER_2_FILTER_2_BW(newValue))
					{
						_HUD002Dialog360_SpeakerFILTER_2.HUD002Dialog360_SpeakerFILTER_2_FILTER_2_BW = newValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("HUD002Dialog360_SpeakerFILTER_2_FILTER_2_BW");	
				}
				return;
			}
		}
		/// <summary>
		/// Byte limited to 0..2; assigning 5 stores 2 after the clamp.
		/// </summary>
		public byte HUD002Dialog360_SpeakerFILTER_2_FILTER_2_ENABLE
		{
			get
			{
				return _HUD002Dialog360_SpeakerFILTER_2.HUD002Dialog360_SpeakerFILTER_2_FILTER_2_ENABLE;
			}
			set 
			{
				if (value != _HUD002Dialog360_SpeakerFILTER_2.HUD002Dialog360_SpeakerFILTER_2_FILTER_2_ENABLE)
				{
					byte newValue = value;
					if (newValue > 2){newValue = 2;}
					if (newValue < 0){newValue = 0;}
					if (IsValidHUD002Dialog360_SpeakerFILTER_2_FILTER_2_ENABLE(newValue))
					{
						_HUD002Dialog360_SpeakerFILTER_2.HUD002Dialog360_SpeakerFILTER_2_FILTER_2_ENABLE = newValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("HUD002Dialog360_SpeakerFILTER_2_FILTER_2_ENABLE");	
				}
				return;
			}
		}
		/// <summary>
		/// Numeric identifier capped at 4294967040: a larger assigned value is stored as
		/// 4294967040. It prefixes each config line and the group string.
		/// </summary>
		public uint ID
		{
			get
			{
				return _HUD002Dialog360_SpeakerFILTER_2.ID;
			}
			set 
			{
				if (value != _HUD002Dialog360_SpeakerFILTER_2.ID)
				{
					uint newValue = value;
					// Values above the cap are clamped rather than rejected, so the full uint
					// range beyond it collapses to the single cap value.
					if (newValue > 4294967040){newValue = 4294967040;}
					if (newValue < 0){newValue = 0;}
					if (IsValidID(newValue))
					{
						_HUD002Dialog360_SpeakerFILTER_2.ID = newValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("ID");	
				}
				return;
			}
		}
		/// <summary>
		/// Free text up to 255 characters; not part of any config string or payload, only of
		/// Equals.
		/// </summary>
		public string RmrLabel
		{
			get
			{
				return _HUD002Dialog360_SpeakerFILTER_2.RmrLabel;
			}
			set 
			{
				if (value != _HUD002Dialog360_SpeakerFILTER_2.RmrLabel)
				{
					string newValue = value;
					if (IsValidRmrLabel(newValue))
					{
						_HUD002Dialog360_SpeakerFILTER_2.RmrLabel = newValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrLabel");	
				}
				return;
			}
		}
		/// <summary>
		/// Free text up to 255 characters, handled like RmrLabel.
		/// </summary>
		public string RmrType
		{
			get
			{
				return _HUD002Dialog360_SpeakerFILTER_2.RmrType;
			}
			set 
			{
				if (value != _HUD002Dialog360_SpeakerFILTER_2.RmrType)
				{
					string newValue = value;
					if (IsValidRmrType(newValue))
					{
						_HUD002Dialog360_SpeakerFILTER_2.RmrType = newValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");	
				}
				return;
			}
		}
		/// <summary>
		/// Per-field metadata. ParameterNumber matches the sub-parameter index written by
		/// GetEPAConfigString and matched in GetEPAMacroString, and MaxParameterSize matches the
		/// width each field takes in the payload.
		/// </summary>
		public static uint HUD002Dialog360_SpeakerFILTER_2_FILTER_2_TYPE_ParameterNumber {get{return 1;}}
		public static uint HUD002Dialog360_SpeakerFILTER_2_FILTER_2_TYPE_MaxParameterSize {get{return 3;}}
		public static uint HUD002Dialog360_SpeakerFILTER_2_FILTER_2_TYPE_PropertyID {get {return 4425;}}
		
		/// <summary>
		/// Width 10 is the same count SetEPACommandPayload reads for this field and the length
		/// limit in its validator.
		/// </summary>
		public static uint HUD002Dialog360_SpeakerFILTER_2_FILTER_2_FCY_ParameterNumber {get{return 2;}}
		public static uint HUD002Dialog360_SpeakerFILTER_2_FILTER_2_FCY_MaxParameterSize {get{return 10;}}
		public static uint HUD002Dialog360_SpeakerFILTER_2_FILTER_2_FCY_PropertyID {get {return 4426;}}
		
		public static uint HUD002Dialog360_SpeakerFILTER_2_FILTER_2_GAIN_ParameterNumber {get{return 3;}}
		public static uint HUD002Dialog360_SpeakerFILTER_2_FILTER_2_GAIN_MaxParameterSize {get{return 7;}}
		public static uint HUD002Dialog360_SpeakerFILTER_2_FILTER_2_GAIN_PropertyID {get {return 4427;}}
		
		public static uint HUD002Dialog360_SpeakerFILTER_2_FILTER_2_SLOPE_ParameterNumber {get{return 4;}}
		public static uint HUD002Dialog360_SpeakerFILTER_2_FILTER_2_SLOPE_MaxParameterSize {get{return 7;}}
		public static uint HUD002Dialog360_SpeakerFILTER_2_FILTER_2_SLOPE_PropertyID {get {return 4428;}}
		
		public static uint HUD002Dialog360_SpeakerFILTER_2_FILTER_2_SFT_ParameterNumber {get{return 5;}}
		public static uint HUD002Dialog360_SpeakerFILTER_2_FILTER_2_SFT_MaxParameterSize {get{return 3;}}
		public static uint HUD002Dialog360_SpeakerFILTER_2_FILTER_2_SFT_PropertyID {get {return 4429;}}
		
		public static uint HUD002Dialog360_SpeakerFILTER_2_FILTER_2_BW_ParameterNumber {get{return 6;}}
		public static uint HUD002Dialog360_SpeakerFILTER_2_FILTER_2_BW_MaxParameterSize {get{return 7;}}
		public static uint HUD002Dialog360_SpeakerFILTER_2_FILTER_2_BW_PropertyID {get {return 4430;}}
		
		/// <summary>
		/// Width 6 is passed to C1Packet when this byte is written to or read from the payload.
		/// </summary>
		public static uint HUD002Dialog360_SpeakerFILTER_2_FILTER_2_ENABLE_ParameterNumber {get{return 7;}}
		public static uint HUD002Dialog360_SpeakerFILTER_2_FILTER_2_ENABLE_MaxParameterSize {get{return 6;}}
		public static uint HUD002Dialog360_SpeakerFILTER_2_FILTER_2_ENABLE_PropertyID {get {return 4431;}}
		
		/// <summary>
		/// ID, RmrLabel and RmrType carry zero for parameter number and size, so they add nothing
		/// to the payload length and have no payload slot.
		/// </summary>
		public static uint ID_ParameterNumber {get{return 0;}}
		public static uint ID_MaxParameterSize {get{return 0;}}
		public static uint ID_PropertyID {get {return 5480;}}
		
		public static uint RmrLabel_ParameterNumber {get{return 0;}}
		public static uint RmrLabel_MaxParameterSize {get{return 0;}}
		public static uint RmrLabel_PropertyID {get {return 65538;}}
		
		public static uint RmrType_ParameterNumber {get{return 0;}}
		public static uint RmrType_MaxParameterSize {get{return 0;}}
		public static uint RmrType_PropertyID {get {return 65539;}}
		#endregion
		
		#region methods
		/// <summary>
		/// Resets all ten values through the setters. Called after construction while notifications
		/// are on, it raises ten PropertyChanged events, including for values that already matched
		/// the defaults.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			HUD002Dialog360_SpeakerFILTER_2_FILTER_2_TYPE = 0;
			HUD002Dialog360_SpeakerFILTER_2_FILTER_2_FCY = "";
			HUD002Dialog360_SpeakerFILTER_2_FILTER_2_GAIN = "";
			HUD002Dialog360_SpeakerFILTER_2_FILTER_2_SLOPE = "";
			HUD002Dialog360_SpeakerFILTER_2_FILTER_2_SFT = "";
			HUD002Dialog360_SpeakerFILTER_2_FILTER_2_BW = "";
			HUD002Dialog360_SpeakerFILTER_2_FILTER_2_ENABLE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}
		
		/// <summary>
		/// Copies field by field through this object's setters, so the source's values are
		/// re-clamped and re-validated. Notifications fire for each of the ten properties in
		/// declaration order.
		/// </summary>
		public void SetValues(CHUD002Dialog360_SpeakerFILTER_2 hud002dialog360_speakerfilter_2)
		{
			HUD002Dialog360_SpeakerFILTER_2_FILTER_2_TYPE = hud002dialog360_speakerfilter_2.HUD002Dialog360_SpeakerFILTER_2_FILTER_2_TYPE;
			HUD002Dialog360_SpeakerFILTER_2_FILTER_2_FCY = hud002dialog360_speakerfilter_2.HUD002Dialog360_SpeakerFILTER_2_FILTER_2_FCY;
			HUD002Dialog360_SpeakerFILTER_2_FILTER_2_GAIN = hud002dialog360_speakerfilter_2.HUD002Dialog360_SpeakerFILTER_2_FILTER_2_GAIN;
			HUD002Dialog360_SpeakerFILTER_2_FILTER_2_SLOPE = hud002dialog360_speakerfilter_2.HUD002Dialog360_SpeakerFILTER_2_FILTER_2_SLOPE;
			HUD002Dialog360_SpeakerFILTER_2_FILTER_2_SFT = hud002dialog360_speakerfilter_2.HUD002Dialog360_SpeakerFILTER_2_FILTER_2_SFT;
			HUD002Dialog360_SpeakerFILTER_2_FILTER_2_BW = hud002dialog360_speakerfilter_2.HUD002Dialog360_SpeakerFILTER_2_FILTER_2_BW;
			HUD002Dialog360_SpeakerFILTER_2_FILTER_2_ENABLE = hud002dialog360_speakerfilter_2.HUD002Dialog360_SpeakerFILTER_2_FILTER_2_ENABLE;
			ID = hud002dialog360_speakerfilter_2.ID;
			RmrLabel = hud002dialog360_speakerfilter_2.RmrLabel;
			RmrType = hud002dialog360_speakerfilter_2.RmrType;
		}
		
		/// <summary>
		/// Value equality over all ten backing fields, with strings compared by content. Returns
		/// false for null or for any object of another type.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CHUD002Dialog360_SpeakerFILTER_2 && _HUD002Dialog360_SpeakerFILTER_2.HUD002Dialog360_SpeakerFILTER_2_FILTER_2_TYPE == ((CHUD002Dialog360_SpeakerFILTER_2)other)._HUD002Dialog360_SpeakerFILTER_2.HUD002Dialog360_SpeakerFILTER_2_FILTER_2_TYPE && _HUD002Dialog360_SpeakerFILTER_2.HUD002Dialog360_SpeakerFILTER_2_FILTER_2_FCY == ((CHUD002Dialog360_SpeakerFILTER_2)other)._HUD002Dialog360_SpeakerFILTER_2.HUD002Dialog360_SpeakerFILTER_2_FILTER_2_FCY && _HUD002Dialog360_SpeakerFILTER_2.HUD002Dialog360_SpeakerFILTER_2_FILTER_2_GAIN == ((CHUD002Dialog360_SpeakerFILTER_2)other)._HUD002Dialog360_SpeakerFILTER_2.HUD002Dialog360_SpeakerFILTER_2_FILTER_2_GAIN && _HUD002Dialog360_SpeakerFILTER_2.HUD002Dialog360_SpeakerFILTER_2_FILTER_2_SLOPE == ((CHUD002Dialog360_SpeakerFILTER_2)other)._HUD002Dialog360_SpeakerFILTER_2.HUD002Dialog360_SpeakerFILTER_2_FILTER_2_SLOPE && _HUD002Dialog360_SpeakerFILTER_2.HUD002Dialog360_SpeakerFILTER_2_FILTER_2_SFT == ((CHUD002Dialog360_SpeakerFILTER_2)other)._HUD002Dialog360_SpeakerFILTER_2.HUD002Dialog360_SpeakerFILTER_2_FILTER_2_SFT && _HUD002Dialog360_SpeakerFILTER_2.HUD002Dialog360_SpeakerFILTER_2_FILTER_2_BW == ((CHUD002Dialog360_SpeakerFILTER_2)other)._HUD002Dialog360_SpeakerFILTER_2.HUD002Dialog360_SpeakerFILTER_2_FILTER_2_BW && _HUD002Dialog360_SpeakerFILTER_2.HUD002Dialog360_SpeakerFILTER_2_FILTER_2_ENABLE == ((CHUD002Dialog360_SpeakerFILTER_2)other)._HUD002Dialog360_SpeakerFILTER_2.HUD002Dialog360_SpeakerFILTER_2_FILTER_2_ENABLE && _HUD002Dialog360_SpeakerFILTER_2.ID == ((CHUD002Dialog360_SpeakerFILTER_2)other)._HUD002Dialog360_SpeakerFILTER_2.ID && _HUD002Dialog360_SpeakerFILTER_2.RmrLabel == ((CHUD002Dialog360_SpeakerFILTER_2)other)._HUD002Dialog360_SpeakerFILTER_2.RmrLabel && _HUD002Dialog360_SpeakerFILTER_2.RmrType == ((CHUD002Dialog360_SpeakerFILTER_2)other)._HUD002Dialog360_SpeakerFILTER_2.RmrType;
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		public virtual bool IsValid()
		{
			return IsValidHUD002Dialog360_SpeakerFILTER_2_FILTER_2_TYPE(_HUD002Dialog360_SpeakerFILTER_2.HUD002Dialog360_SpeakerFILTER_2_FILTER_2_TYPE) || IsValidHUD002Dialog360_SpeakerFILTER_2_FILTER_2_FCY(_HUD002Dialog360_SpeakerFILTER_2.HUD002Dialog360_SpeakerFILTER_2_FILTER_2_FCY) || IsValidHUD002Dialog360_SpeakerFILTER_2_FILTER_2_GAIN(_HUD002Dialog360_SpeakerFILTER_2.HUD002Dialog360_SpeakerFILTER_2_FILTER_2_GAIN) || IsValidHUD002Dialog360_SpeakerFILTER_2_FILTER_2_SLOPE(_HUD002Dialog360_SpeakerFILTER_2.HUD002Dialog360_SpeakerFILTER_2_FILTER_2_SLOPE) || IsValidHUD002Dialog360_SpeakerFILTER_2_FILTER_2_SFT(_HUD002Dialog360_SpeakerFILTER_2.HUD002Dialog360_SpeakerFILTER_2_FILTER_2_SFT) || IsValidHUD002Dialog360_SpeakerFILTER_2_FILTER_2_BW(_HUD002Dialog360_SpeakerFILTER_2.HUD002Dialog360_SpeakerFILTER_2_FILTER_2_BW) || IsValidHUD002Dialog360_SpeakerFILTER_2_FILTER_2_ENABLE(_HUD002Dialog360_SpeakerFILTER_2.HUD002Dialog360_SpeakerFILTER_2_FILTER_2_ENABLE) || IsValidID(_HUD002Dialog360_SpeakerFILTER_2.ID) || IsValidRmrLabel(_HUD002Dialog360_SpeakerFILTER_2.RmrLabel) || IsValidRmrType(_HUD002Dialog360_SpeakerFILTER_2.RmrType);
		}

		/// <summary>
		/// Builds the prefix "3,&lt;ID&gt;," and delegates. With ID 42 and type 5, the first
		/// appended line is "3,42,3,1,5\r\n".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configStringStart = string.Format("{0},{1},",(ushort)3, ID);
			GetEPAConfigString(configStringStart, ref configString);
		}
		
		/// <summary>
		/// Appends seven CRLF-terminated lines to configString without clearing it, one per
		/// sub-parameter 1..7 in order. Each line is configBeginning, then 3, the sub-parameter
		/// index, and the current value.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)1, HUD002Dialog360_SpeakerFILTER_2_FILTER_2_TYPE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)2, HUD002Dialog360_SpeakerFILTER_2_FILTER_2_FCY);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)3, HUD002Dialog360_SpeakerFILTER_2_FILTER_2_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)4, HUD002Dialog360_SpeakerFILTER_2_FILTER_2_SLOPE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)5, HUD002Dialog360_SpeakerFILTER_2_FILTER_2_SFT);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)6, HUD002Dialog360_SpeakerFILTER_2_FILTER_2_BW);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)7, HUD002Dialog360_SpeakerFILTER_2_FILTER_2_ENABLE);
		}

		/// <summary>
		/// Overwrites configString instead of appending; with ID 42 the result is "3,42".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}",(ushort)3, ID);
		}

		/// <summary>
		/// Produces "prefix,value" for one field, selected by parameterNumber when subBlockNumber
		/// is 3. For example, prefix "P" with parameter 2 and FCY "1000" gives "P,1000".
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first, so a sub-block other than 3 or a parameter outside 1..7 leaves the
			// output empty.
			macrostring = string.Empty;
			string macroString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 3)
			{
				switch (parameterNumber)
				{
				case 1:
					macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_SpeakerFILTER_2_FILTER_2_TYPE);
					break;
			
				case 2:
					macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_SpeakerFILTER_2_FILTER_2_FCY);
					break;
			
				case 3:
					macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_SpeakerFILTER_2_FILTER_2_GAIN);
					break;
			
				case 4:
					macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_SpeakerFILTER_2_FILTER_2_SLOPE);
					break;
			
				case 5:
					macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_SpeakerFILTER_2_FILTER_2_SFT);
					break;
			
				case 6:
					macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_SpeakerFILTER_2_FILTER_2_BW);
					break;
			
				case 7:
					macrostring = string.Format("{0},{1}", prefix, HUD002Dialog360_SpeakerFILTER_2_FILTER_2_ENABLE);
					break;
			
				}
			}
		}

		/// <summary>
		/// Sums the fixed maximum widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, returned as the
		/// string "43". It depends only on the static sizes, not on the current values.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint TotalPayloadLength = 0;
			
			TotalPayloadLength += HUD002Dialog360_SpeakerFILTER_2_FILTER_2_TYPE_MaxParameterSize;
			TotalPayloadLength += HUD002Dialog360_SpeakerFILTER_2_FILTER_2_FCY_MaxParameterSize;
			TotalPayloadLength += HUD002Dialog360_SpeakerFILTER_2_FILTER_2_GAIN_MaxParameterSize;
			TotalPayloadLength += HUD002Dialog360_SpeakerFILTER_2_FILTER_2_SLOPE_MaxParameterSize;
			TotalPayloadLength += HUD002Dialog360_SpeakerFILTER_2_FILTER_2_SFT_MaxParameterSize;
			TotalPayloadLength += HUD002Dialog360_SpeakerFILTER_2_FILTER_2_BW_MaxParameterSize;
			TotalPayloadLength += HUD002Dialog360_SpeakerFILTER_2_FILTER_2_ENABLE_MaxParameterSize;
			TotalPayloadLength += ID_MaxParameterSize;
			payloadLength = string.Format("{0}", TotalPayloadLength);
		}

		/// <summary>
		/// Appends to payload in sub-parameter order 1..7. The two bytes pass their value, maximum
		/// width and decimal digit count to C1Packet.ConvertNumberToString; the five strings are
		/// appended as currently stored.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload += C1Packet.ConvertNumberToString(HUD002Dialog360_SpeakerFILTER_2_FILTER_2_TYPE, HUD002Dialog360_SpeakerFILTER_2_FILTER_2_TYPE_MaxParameterSize, HUD002Dialog360_SpeakerFILTER_2_FILTER_2_TYPE.ToString().Length);
			payload += HUD002Dialog360_SpeakerFILTER_2_FILTER_2_FCY;
			payload += HUD002Dialog360_SpeakerFILTER_2_FILTER_2_GAIN;
			payload += HUD002Dialog360_SpeakerFILTER_2_FILTER_2_SLOPE;
			payload += HUD002Dialog360_SpeakerFILTER_2_FILTER_2_SFT;
			payload += HUD002Dialog360_SpeakerFILTER_2_FILTER_2_BW;
			payload += C1Packet.ConvertNumberToString(HUD002Dialog360_SpeakerFILTER_2_FILTER_2_ENABLE, HUD002Dialog360_SpeakerFILTER_2_FILTER_2_ENABLE_MaxParameterSize, HUD002Dialog360_SpeakerFILTER_2_FILTER_2_ENABLE.ToString().Length);
		}

		/// <summary>
		/// Parses a fixed layout in the same field order as GetEPACommandPayload. If the type field
		/// uses its full 3 characters, the text fields sit at offsets 3, 13, 20, 27 and 30 and the
		/// enable field starts at 37, for 43 characters in total, matching GetEPAPayloadLength.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			// Running read position. It is passed by ref to C1Packet so the helper can move it
			// past the number it reads, and it is advanced by hand after each text field.
			int startPosition = 0;
			// Convert.ToByte throws OverflowException if the parsed number lies outside 0..255. A
			// value in range but above 11 is then clamped by the setter.
			HUD002Dialog360_SpeakerFILTER_2_FILTER_2_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPosition, HUD002Dialog360_SpeakerFILTER_2_FILTER_2_TYPE_MaxParameterSize));
			// Each text field is cut at a fixed width and stripped of '\0' characters at both
			// ends. Substring throws ArgumentOutOfRangeException if the payload is shorter than
			// the layout requires.
			HUD002Dialog360_SpeakerFILTER_2_FILTER_2_FCY = payload.Substring(startPosition, 10).Trim('\0');
			startPosition += 10;
			HUD002Dialog360_SpeakerFILTER_2_FILTER_2_GAIN = payload.Substring(startPosition, 7).Trim('\0');
			startPosition += 7;
			HUD002Dialog360_SpeakerFILTER_2_FILTER_2_SLOPE = payload.Substring(startPosition, 7).Trim('\0');
			startPosition += 7;
			HUD002Dialog360_SpeakerFILTER_2_FILTER_2_SFT = payload.Substring(startPosition, 3).Trim('\0');
			startPosition += 3;
			HUD002Dialog360_SpeakerFILTER_2_FILTER_2_BW = payload.Substring(startPosition, 7).Trim('\0');
			startPosition += 7;
			// Read last from wherever the text fields left startPosition; the setter clamps the
			// result to 0..2.
			HUD002Dialog360_SpeakerFILTER_2_FILTER_2_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPosition, HUD002Dialog360_SpeakerFILTER_2_FILTER_2_ENABLE_MaxParameterSize));
		}
		
		/// <summary>
		/// Passing false stops all PropertyChanged events from setters, SetValues, SetDefaultValues
		/// and payload parsing until it is called again with true.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		#endregion methods
		
		#region Validation Methods
		
		/// <summary>
		/// Accepts 0 through 11 inclusive. The setter clamps before calling it, so assignments
		/// through the property always pass.
		/// </summary>
		protected bool IsValidHUD002Dialog360_SpeakerFILTER_2_FILTER_2_TYPE(byte hud002dialog360_speakerfilter_2_filter_2_type)
		{
			bool valid = true;
			if (hud002dialog360_speakerfilter_2_filter_2_type < 0 || hud002dialog360_speakerfilter_2_filter_2_type > 11)
			{
				valid = false;
			}
			else if (hud002dialog360_speakerfilter_2_filter_2_type % 1 != 0 && hud002dialog360_speakerfilter_2_filter_2_type != 11)
			{
				valid =  false;
			}
			return valid;
		}
		
		/// <summary>
		/// Rejects null and strings longer than 10; the empty string is accepted, which lets the
		/// defaults be stored.
		/// </summary>
		protected bool IsValidHUD002Dialog360_SpeakerFILTER_2_FILTER_2_FCY(string hud002dialog360_speakerfilter_2_filter_2_fcy)
		{
			bool valid = true;
			if (hud002dialog360_speakerfilter_2_filter_2_fcy == null || hud002dialog360_speakerfilter_2_filter_2_fcy.Length < 0 || hud002dialog360_speakerfilter_2_filter_2_fcy.Length > 10)
			{
				valid = false;
			}
			return valid;
		}
		
		protected bool IsValidHUD002Dialog360_SpeakerFILTER_2_FILTER_2_GAIN(string hud002dialog360_speakerfilter_2_filter_2_gain)
		{
			bool valid = true;
			if (hud002dialog360_speakerfilter_2_filter_2_gain == null || hud002dialog360_speakerfilter_2_filter_2_gain.Length < 0 || hud002dialog360_speakerfilter_2_filter_2_gain.Length > 7)
			{
				valid = false;
			}
			return valid;
		}
		
		protected bool IsValidHUD002Dialog360_SpeakerFILTER_2_FILTER_2_SLOPE(string hud002dialog360_speakerfilter_2_filter_2_slope)
		{
			bool valid = true;
			if (hud002dialog360_speakerfilter_2_filter_2_slope == null || hud002dialog360_speakerfilter_2_filter_2_slope.Length < 0 || hud002dialog360_speakerfilter_2_filter_2_slope.Length > 7)
			{
				valid = false;
			}
			return valid;
		}
		
		protected bool IsValidHUD002Dialog360_SpeakerFILTER_2_FILTER_2_SFT(string hud002dialog360_speakerfilter_2_filter_2_sft)
		{
			bool valid = true;
			if (hud002dialog360_speakerfilter_2_filter_2_sft == null || hud002dialog360_speakerfilter_2_filter_2_sft.Length < 0 || hud002dialog360_speakerfilter_2_filter_2_sft.Length > 3)
			{
				valid = false;
			}
			return valid;
		}
		
		protected bool IsValidHUD002Dialog360_SpeakerFILTER_2_FILTER_2_BW(string hud002dialog360_speakerfilter_2_filter_2_bw)
		{
			bool valid = true;
			if (hud002dialog360_speakerfilter_2_filter_2_bw == null || hud002dialog360_speakerfilter_2_filter_2_bw.Length < 0 || hud002dialog360_speakerfilter_2_filter_2_bw.Length > 7)
			{
				valid = false;
			}
			return valid;
		}
		
		/// <summary>
		/// Accepts 0 through 2 inclusive, matching the setter's clamp.
		/// </summary>
		protected bool IsValidHUD002Dialog360_SpeakerFILTER_2_FILTER_2_ENABLE(byte hud002dialog360_speakerfilter_2_filter_2_enable)
		{
			bool valid = true;
			if (hud002dialog360_speakerfilter_2_filter_2_enable < 0 || hud002dialog360_speakerfilter_2_filter_2_enable > 2)
			{
				valid = false;
			}
			else if (hud002dialog360_speakerfilter_2_filter_2_enable % 1 != 0 && hud002dialog360_speakerfilter_2_filter_2_enable != 2)
			{
				valid =  false;
			}
			return valid;
		}
		
		/// <summary>
		/// Upper bound is the same 4294967040 the ID setter clamps to.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool valid = true;
			if (id < 0 || id > 4294967040)
			{
				valid = false;
			}
			else if (id % 1 != 0 && id != 4294967040)
			{
				valid =  false;
			}
			return valid;
		}
		
		/// <summary>
		/// Rejects null and anything longer than 255 characters.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				valid = false;
			}
			return valid;
		}
		
		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				valid = false;
			}
			return valid;
		}

		#endregion Validation

		#region INotifyPropertyChanged Members

		/// <summary>
		/// Virtual so a derived type can replace how handlers are stored; OnPropertyChanged raises
		/// it directly.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;
		#endregion

		#region Methods
		
		/// <summary>
		/// Sends the given property name to subscribers only when at least one handler is attached
		/// and notifications are enabled; otherwise the call does nothing.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if(PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion Methods
	}
}
