/*
 * Holds one level block's settings (gain, mute, maximum gain, minimum gain and label), plus an ID
 * and two text tags, in a private struct behind properties that raise change notifications. Every
 * setter clamps numeric input to its range, stores the value only when it differs and passes its
 * validation method, and then raises PropertyChanged when notifications are on. The values are
 * written out as comma-separated config lines, as macro strings, and as a fixed-width command
 * payload built with C1Packet. SetEPACommandPayload reads that payload back in the same order.
 * Static accessors give each field's parameter number, payload width and property ID.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using PelreTix;


namespace EPATimpProtocol_V8
{
	/*Interface generated code*/
	public class CHUD001Mobile_TxLEVEL : System.ComponentModel.INotifyPropertyChanged
	{
		#region Declarations

		protected System.Collections.Generic.List<XElement> _UnknownNodes = new System.Collections.Generic.List<XElement>();
		protected System.Collections.Generic.List<XAttribute> _UnknownAttributes = new System.Collections.Generic.List<XAttribute>();

		/// <summary>
		/// Struct instance of generated class
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
		private struct SHUD001Mobile_TxLEVEL
		{
			/// <summary>
			/// Backing storage for every public property. Getters read these fields directly and
			/// Equals compares them, so the setters' clamping and validation are the only checks on
			/// what is stored here.
			/// </summary>
			public decimal HUD001Mobile_TxLEVEL_LEVEL_GAIN;
			public byte HUD001Mobile_TxLEVEL_LEVEL_MUTE;
			public decimal HUD001Mobile_TxLEVEL_LEVEL_MAX_GAIN;
			public decimal HUD001Mobile_TxLEVEL_LEVEL_MIN_GAIN;
			public string HUD001Mobile_TxLEVEL_LEVEL_LABEL;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}

		/// <summary>
		/// Reference to struct instance 
		/// </summary>
		private SHUD001Mobile_TxLEVEL _HUD001Mobile_TxLEVEL;

		#endregion
		
		#region Constructors

		/// <summary>
		/// Strings are made empty first so the struct never holds null, then SetDefaultValues sends
		/// each default through its setter. Notifications are on at this point, but no handler can
		/// be attached yet, so no event reaches anyone.
		/// </summary>
		public CHUD001Mobile_TxLEVEL()
		{
			_HUD001Mobile_TxLEVEL.HUD001Mobile_TxLEVEL_LEVEL_LABEL = string.Empty;
			_HUD001Mobile_TxLEVEL.RmrLabel = string.Empty;
			_HUD001Mobile_TxLEVEL.RmrType = string.Empty;
			SetDefaultValues();
		}


		/// <summary>
		/// Runs the default constructor first, then copies the source through the public setters,
		/// so each value is clamped and validated again rather than copied raw. A null source makes
		/// SetValues throw NullReferenceException.
		/// </summary>
		public CHUD001Mobile_TxLEVEL(CHUD001Mobile_TxLEVEL hud001mobile_txlevel)
			: this()
		{
			SetValues(hud001mobile_txlevel);
		}
		~CHUD001Mobile_TxLEVEL()
		{
		}

		#endregion
		
		#region Properties
		/// <summary>
		/// Min: -65 Max: 20
		/// </summary>
		public decimal HUD001Mobile_TxLEVEL_LEVEL_GAIN
		{
			get
			{
				return _HUD001Mobile_TxLEVEL.HUD001Mobile_TxLEVEL_LEVEL_GAIN;
			}
			// The steps run in order: clamp to -65..20, store only if the result differs and
			// passes the 0.5-step check, then notify. For example, 25 becomes 20 and is stored,
			// while -24.3 is in range but fails the step check, so the old value stays.
			// PropertyChanged is raised in both cases whenever notifications are on, even when
			// nothing changed.
			set
			{
                        // Clamp the value to max before setting
			    if (value > 20)
			    {
			        value = 20;
			    }
                        // Clamp the value to min before setting
			    if (value < -65)
			    {
			        value = -65;
			    }
				if (value != _HUD001Mobile_TxLEVEL.HUD001Mobile_TxLEVEL_LEVEL_GAIN)
				{
					// Only send the update if the property has changed in value
					if (IsValidHUD001Mobile_TxLEVEL_LEVEL_GAIN(value))
					{
						_HUD001Mobile_TxLEVEL.HUD001Mobile_TxLEVEL_LEVEL_GAIN = value; 
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("HUD001Mobile_TxLEVEL_LEVEL_GAIN");
				}
			}
		}
		/// <summary>
		/// Min: 0 Max: 2
		/// </summary>
		public byte HUD001Mobile_TxLEVEL_LEVEL_MUTE
		{
			get
			{
				return _HUD001Mobile_TxLEVEL.HUD001Mobile_TxLEVEL_LEVEL_MUTE;
			}
			// Values above 2 are lowered to 2, so setting 5 stores 2. The byte type already keeps
			// the value from being negative.
			set
			{
                        // Clamp the value to max before setting
			    if (value > 2)
			    {
			        value = 2;
			    }
                        // Clamp the value to min before setting
			    if (value < 0)
			    {
			        value = 0;
			    }
				if (value != _HUD001Mobile_TxLEVEL.HUD001Mobile_TxLEVEL_LEVEL_MUTE)
				{
					// Only send the update if the property has changed in value
					if (IsValidHUD001Mobile_TxLEVEL_LEVEL_MUTE(value))
					{
						_HUD001Mobile_TxLEVEL.HUD001Mobile_TxLEVEL_LEVEL_MUTE = value; 
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("HUD001Mobile_TxLEVEL_LEVEL_MUTE");
				}
			}
		}
		/// <summary>
		/// Min: -65 Max: 20
		/// </summary>
		public decimal HUD001Mobile_TxLEVEL_LEVEL_MAX_GAIN
		{
			get
			{
				return _HUD001Mobile_TxLEVEL.HUD001Mobile_TxLEVEL_LEVEL_MAX_GAIN;
			}
			// Uses the same clamp to -65..20 and the same half-step validation as the gain setter.
			// Nothing here compares it with MIN_GAIN; each bound is checked only against the fixed
			// range.
			set
			{
                        // Clamp the value to max before setting
			    if (value > 20)
			    {
			        value = 20;
			    }
                        // Clamp the value to min before setting
			    if (value < -65)
			    {
			        value = -65;
			    }
				if (value != _HUD001Mobile_TxLEVEL.HUD001Mobile_TxLEVEL_LEVEL_MAX_GAIN)
				{
					// Only send the update if the property has changed in value
					if (IsValidHUD001Mobile_TxLEVEL_LEVEL_MAX_GAIN(value))
					{
						_HUD001Mobile_TxLEVEL.HUD001Mobile_TxLEVEL_LEVEL_MAX_GAIN = value; 
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("HUD001Mobile_TxLEVEL_LEVEL_MAX_GAIN");
				}
			}
		}
		/// <summary>
		/// Min: -65 Max: 20
		/// </summary>
		public decimal HUD001Mobile_TxLEVEL_LEVEL_MIN_GAIN
		{
			get
			{
				return _HUD001Mobile_TxLEVEL.HUD001Mobile_TxLEVEL_LEVEL_MIN_GAIN;
			}
			// Follows the gain setter's rules. The default of -65 set by SetDefaultValues is also
			// the lowest value the clamp allows.
			set
			{
                        // Clamp the value to max before setting
			    if (value > 20)
			    {
			        value = 20;
			    }
                        // Clamp the value to min before setting
			    if (value < -65)
			    {
			        value = -65;
			    }
				if (value != _HUD001Mobile_TxLEVEL.HUD001Mobile_TxLEVEL_LEVEL_MIN_GAIN)
				{
					// Only send the update if the property has changed in value
					if (IsValidHUD001Mobile_TxLEVEL_LEVEL_MIN_GAIN(value))
					{
						_HUD001Mobile_TxLEVEL.HUD001Mobile_TxLEVEL_LEVEL_MIN_GAIN = value; 
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("HUD001Mobile_TxLEVEL_LEVEL_MIN_GAIN");
				}
			}
		}
		/// <summary>
		/// Min: 0 Max: 128
		/// </summary>
		public string HUD001Mobile_TxLEVEL_LEVEL_LABEL
		{
			get
			{
				return _HUD001Mobile_TxLEVEL.HUD001Mobile_TxLEVEL_LEVEL_LABEL;
			}
			// Strings are not clamped or truncated. A null, or a string longer than 129
			// characters, fails validation and is silently dropped, leaving the previous label in
			// place, yet PropertyChanged still fires.
			set
			{
				if (value != _HUD001Mobile_TxLEVEL.HUD001Mobile_TxLEVEL_LEVEL_LABEL)
				{
					// Only send the update if the property has changed in value
					if (IsValidHUD001Mobile_TxLEVEL_LEVEL_LABEL(value))
					{
						_HUD001Mobile_TxLEVEL.HUD001Mobile_TxLEVEL_LEVEL_LABEL = value; 
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("HUD001Mobile_TxLEVEL_LEVEL_LABEL");
				}
			}
		}
		/// <summary>
		/// Min: 0 Max: 4294967040
		/// </summary>
		public uint ID
		{
			get
			{
				return _HUD001Mobile_TxLEVEL.ID;
			}
			// Anything above 4294967040 is lowered to it, so uint.MaxValue (4294967295) is stored
			// as 4294967040.
			set
			{
                        // Clamp the value to max before setting
			    if (value > 4294967040)
			    {
			        value = 4294967040;
			    }
                        // Clamp the value to min before setting
			    if (value < 0)
			    {
			        value = 0;
			    }
				if (value != _HUD001Mobile_TxLEVEL.ID)
				{
					// Only send the update if the property has changed in value
					if (IsValidID(value))
					{
						_HUD001Mobile_TxLEVEL.ID = value; 
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}
		/// <summary>
		/// Min: 0 Max: 255
		/// </summary>

		public string RmrLabel
		{
			get
			{
				return _HUD001Mobile_TxLEVEL.RmrLabel;
			}
			// Accepts up to 255 characters; null or longer strings are dropped without error.
			// Neither this nor RmrType appears in the config strings or the command payload.
			set
			{
				if (value != _HUD001Mobile_TxLEVEL.RmrLabel)
				{
					// Only send the update if the property has changed in value
					if (IsValidRmrLabel(value))
					{
						_HUD001Mobile_TxLEVEL.RmrLabel = value; 
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}
		/// <summary>
		/// Min: 0 Max: 255
		/// </summary>

		public string RmrType
		{
			get
			{
				return _HUD001Mobile_TxLEVEL.RmrType;
			}
			set
			{
				if (value != _HUD001Mobile_TxLEVEL.RmrType)
				{
					// Only send the update if the property has changed in value
					if (IsValidRmrType(value))
					{
						_HUD001Mobile_TxLEVEL.RmrType = value; 
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}
		
		#endregion
		
		#region Helpers
		
		/// <summary>
		/// Read by every setter and by OnPropertyChanged, and changed through SetSendNotification,
		/// for example to silence events while SetEPACommandPayload writes five properties in a
		/// row.
		/// </summary>
		protected bool _SendNotification = true;
		
		/// <summary>
		/// The parameter numbers 1, 2, 5, 6 and 7 also appear as literals in GetEPAConfigString and
		/// in GetEPAMacroString's switch. Those methods do not read these properties, so a change
		/// here must be repeated there.
		/// </summary>
		public static uint HUD001Mobile_TxLEVEL_LEVEL_GAIN_ParameterNumber
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// MaxParameterSize is the fixed width of a field in the command payload. The payload
		/// methods pass it to C1Packet, and GetEPAPayloadLength adds the widths together.
		/// </summary>
		public static uint HUD001Mobile_TxLEVEL_LEVEL_GAIN_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}
		public static uint HUD001Mobile_TxLEVEL_LEVEL_GAIN_PropertyID
		{
			get
			{
				return 2633;
			}
		}

		public static uint HUD001Mobile_TxLEVEL_LEVEL_MUTE_ParameterNumber
		{
			get
			{
				return 2;
			}
		}
		public static uint HUD001Mobile_TxLEVEL_LEVEL_MUTE_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}
		public static uint HUD001Mobile_TxLEVEL_LEVEL_MUTE_PropertyID
		{
			get
			{
				return 2634;
			}
		}

		public static uint HUD001Mobile_TxLEVEL_LEVEL_MAX_GAIN_ParameterNumber
		{
			get
			{
				return 5;
			}
		}
		public static uint HUD001Mobile_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}
		public static uint HUD001Mobile_TxLEVEL_LEVEL_MAX_GAIN_PropertyID
		{
			get
			{
				return 2635;
			}
		}

		public static uint HUD001Mobile_TxLEVEL_LEVEL_MIN_GAIN_ParameterNumber
		{
			get
			{
				return 6;
			}
		}
		public static uint HUD001Mobile_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}
		public static uint HUD001Mobile_TxLEVEL_LEVEL_MIN_GAIN_PropertyID
		{
			get
			{
				return 2636;
			}
		}

		public static uint HUD001Mobile_TxLEVEL_LEVEL_LABEL_ParameterNumber
		{
			get
			{
				return 7;
			}
		}
		public static uint HUD001Mobile_TxLEVEL_LEVEL_LABEL_MaxParameterSize
		{
			get
			{
				return 129;
			}
		}
		public static uint HUD001Mobile_TxLEVEL_LEVEL_LABEL_PropertyID
		{
			get
			{
				return 2637;
			}
		}

		/// <summary>
		/// ID, RmrLabel and RmrType report a parameter number and size of zero, so they add nothing
		/// to the payload length; only their PropertyID values are nonzero.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		public static uint ID_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		public static uint ID_PropertyID
		{
			get
			{
				return 5480;
			}
		}

		public static uint RmrLabel_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		public static uint RmrLabel_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		public static uint RmrLabel_PropertyID
		{
			get
			{
				return 65538;
			}
		}

		public static uint RmrType_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		public static uint RmrType_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		public static uint RmrType_PropertyID
		{
			get
			{
				return 65539;
			}
		}
		#endregion
		
		#region Methods
		/// <summary>
		/// Each default goes through its setter, so defaults are validated like any input and raise
		/// PropertyChanged when notifications are on. -24.0 is a whole multiple of 0.5, so it
		/// passes the gain check.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			HUD001Mobile_TxLEVEL_LEVEL_GAIN = -24.0M;
			HUD001Mobile_TxLEVEL_LEVEL_MUTE = 0;
			HUD001Mobile_TxLEVEL_LEVEL_MAX_GAIN = 20.0M;
			HUD001Mobile_TxLEVEL_LEVEL_MIN_GAIN = -65.0M;
			HUD001Mobile_TxLEVEL_LEVEL_LABEL = @"";
			ID = 0;
			RmrLabel = @"";
			RmrType = @"";
		}

		/// <summary>
		/// Copies through the setters, not by assigning the struct, so this instance clamps and
		/// validates each value again and raises one notification per property.
		/// </summary>
		public void SetValues(CHUD001Mobile_TxLEVEL hud001mobile_txlevel)
		{
			HUD001Mobile_TxLEVEL_LEVEL_GAIN = hud001mobile_txlevel.HUD001Mobile_TxLEVEL_LEVEL_GAIN;
			HUD001Mobile_TxLEVEL_LEVEL_MUTE = hud001mobile_txlevel.HUD001Mobile_TxLEVEL_LEVEL_MUTE;
			HUD001Mobile_TxLEVEL_LEVEL_MAX_GAIN = hud001mobile_txlevel.HUD001Mobile_TxLEVEL_LEVEL_MAX_GAIN;
			HUD001Mobile_TxLEVEL_LEVEL_MIN_GAIN = hud001mobile_txlevel.HUD001Mobile_TxLEVEL_LEVEL_MIN_GAIN;
			HUD001Mobile_TxLEVEL_LEVEL_LABEL = hud001mobile_txlevel.HUD001Mobile_TxLEVEL_LEVEL_LABEL;
			ID = hud001mobile_txlevel.ID;
			RmrLabel = hud001mobile_txlevel.RmrLabel;
			RmrType = hud001mobile_txlevel.RmrType;
		}

		/// <summary>
		/// Compares all eight stored values, with strings compared by content through string ==.
		/// Any object that is not this class, including null, gives false.
		/// </summary>
		public override bool Equals(object other)
		{
			if (!(other is CHUD001Mobile_TxLEVEL))
			{
				return false;
			}

			return _HUD001Mobile_TxLEVEL.HUD001Mobile_TxLEVEL_LEVEL_GAIN == ((CHUD001Mobile_TxLEVEL)other)._HUD001Mobile_TxLEVEL.HUD001Mobile_TxLEVEL_LEVEL_GAIN &&  
				_HUD001Mobile_TxLEVEL.HUD001Mobile_TxLEVEL_LEVEL_MUTE == ((CHUD001Mobile_TxLEVEL)other)._HUD001Mobile_TxLEVEL.HUD001Mobile_TxLEVEL_LEVEL_MUTE &&  
				_HUD001Mobile_TxLEVEL.HUD001Mobile_TxLEVEL_LEVEL_MAX_GAIN == ((CHUD001Mobile_TxLEVEL)other)._HUD001Mobile_TxLEVEL.HUD001Mobile_TxLEVEL_LEVEL_MAX_GAIN &&  
				_HUD001Mobile_TxLEVEL.HUD001Mobile_TxLEVEL_LEVEL_MIN_GAIN == ((CHUD001Mobile_TxLEVEL)other)._HUD001Mobile_TxLEVEL.HUD001Mobile_TxLEVEL_LEVEL_MIN_GAIN &&  
				_HUD001Mobile_TxLEVEL.HUD001Mobile_TxLEVEL_LEVEL_LABEL == ((CHUD001Mobile_TxLEVEL)other)._HUD001Mobile_TxLEVEL.HUD001Mobile_TxLEVEL_LEVEL_LABEL &&  
				_HUD001Mobile_TxLEVEL.ID == ((CHUD001Mobile_TxLEVEL)other)._HUD001Mobile_TxLEVEL.ID &&  
				_HUD001Mobile_TxLEVEL.RmrLabel == ((CHUD001Mobile_TxLEVEL)other)._HUD001Mobile_TxLEVEL.RmrLabel &&  
				_HUD001Mobile_TxLEVEL.RmrType == ((CHUD001Mobile_TxLEVEL)other)._HUD001Mobile_TxLEVEL.RmrType;
		}
		
		public override int GetHashCode() 
		{ 
			return base.GetHashCode(); 
		} 
				
		/// <summary>
		/// Joins the eight field checks with ||, so the result is true as soon as any single field
		/// passes. With the defaults, the gain check alone already returns true.
		/// </summary>
		public virtual bool IsValid()
		{
			return IsValidHUD001Mobile_TxLEVEL_LEVEL_GAIN(_HUD001Mobile_TxLEVEL.HUD001Mobile_TxLEVEL_LEVEL_GAIN) || IsValidHUD001Mobile_TxLEVEL_LEVEL_MUTE(_HUD001Mobile_TxLEVEL.HUD001Mobile_TxLEVEL_LEVEL_MUTE) || IsValidHUD001Mobile_TxLEVEL_LEVEL_MAX_GAIN(_HUD001Mobile_TxLEVEL.HUD001Mobile_TxLEVEL_LEVEL_MAX_GAIN) || IsValidHUD001Mobile_TxLEVEL_LEVEL_MIN_GAIN(_HUD001Mobile_TxLEVEL.HUD001Mobile_TxLEVEL_LEVEL_MIN_GAIN) || IsValidHUD001Mobile_TxLEVEL_LEVEL_LABEL(_HUD001Mobile_TxLEVEL.HUD001Mobile_TxLEVEL_LEVEL_LABEL) || IsValidID(_HUD001Mobile_TxLEVEL.ID) || IsValidRmrLabel(_HUD001Mobile_TxLEVEL.RmrLabel) || IsValidRmrType(_HUD001Mobile_TxLEVEL.RmrType);
		}
		/// <summary>
		/// Builds the prefix "1,&lt;ID&gt;," and passes it to the overload; with ID 7, every line
		/// starts with "1,7,".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
        	string configBeginning = string.Format("{0},{1},", 1, this.ID);
			GetEPAConfigString(configBeginning, ref configString);
		}// GetEPAConfigString()
		/// <summary>
		/// Appends to configString rather than replacing it, adding five CRLF-terminated lines made
		/// of prefix, sub-block 1, parameter number and value. With prefix "1,7," and mute 0, the
		/// second line is "1,7,1,2,0". Decimals follow the current culture's number format.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 1, HUD001Mobile_TxLEVEL_LEVEL_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 2, HUD001Mobile_TxLEVEL_LEVEL_MUTE);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 5, HUD001Mobile_TxLEVEL_LEVEL_MAX_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 6, HUD001Mobile_TxLEVEL_LEVEL_MIN_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 7, HUD001Mobile_TxLEVEL_LEVEL_LABEL);
		}// GetEPAConfigString()
		/// <summary>
		/// Unlike GetEPAConfigString, this assigns rather than appends, so any earlier content of
		/// configString is replaced. ID 7 yields "1,7".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", 1, this.ID);
		}// GetEPAGroupConfigString()

		/// <summary>
		/// Starts from an empty string, so a sub-block other than 1, or an unmatched parameter
		/// number, returns it empty. For sub-block 1, parameter 2, prefix "P" and mute 1, the
		/// result is "P,1".
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			
			switch(subBlockNumber)
			{
			case 1:
				switch(parameterNumber)
				{
				case 1:
					{
						 macrostring = string.Format("{0},{1}", prefix, HUD001Mobile_TxLEVEL_LEVEL_GAIN);
						break;
					}
				case 2:
					{
						 macrostring = string.Format("{0},{1}", prefix, HUD001Mobile_TxLEVEL_LEVEL_MUTE);
						break;
					}
				case 5:
					{
						 macrostring = string.Format("{0},{1}", prefix, HUD001Mobile_TxLEVEL_LEVEL_MAX_GAIN);
						break;
					}
				case 6:
					{
						 macrostring = string.Format("{0},{1}", prefix, HUD001Mobile_TxLEVEL_LEVEL_MIN_GAIN);
						break;
					}
				case 7:
					{
						 macrostring = string.Format("{0},{1}", prefix, HUD001Mobile_TxLEVEL_LEVEL_LABEL);
						break;
					}
				default:
					{
						break;
					}
				}
				break;
			}
		}// GetEPAMacroString()
		/// <summary>
		/// Adds the six widths, 7 + 3 + 6 + 6 + 129 + 0 = 151, and returns the sum as text. The
		/// result depends only on these constants, not on the current values.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint msgLength = HUD001Mobile_TxLEVEL_LEVEL_GAIN_MaxParameterSize + HUD001Mobile_TxLEVEL_LEVEL_MUTE_MaxParameterSize + HUD001Mobile_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize + HUD001Mobile_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize + HUD001Mobile_TxLEVEL_LEVEL_LABEL_MaxParameterSize + ID_MaxParameterSize;

			payloadLength = string.Format("{0}", msgLength);
		}
		/// <summary>
		/// Each number is handed to C1Packet together with its maximum size and its current text
		/// length. The label is appended last, padded with NUL characters to 129 characters.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The order (gain, mute, max gain, min gain, label) must match the order
			// SetEPACommandPayload reads. The result is appended to whatever payload already
			// holds.
			payload += C1Packet.ConvertNumberToString(HUD001Mobile_TxLEVEL_LEVEL_GAIN, HUD001Mobile_TxLEVEL_LEVEL_GAIN_MaxParameterSize, HUD001Mobile_TxLEVEL_LEVEL_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD001Mobile_TxLEVEL_LEVEL_MUTE, HUD001Mobile_TxLEVEL_LEVEL_MUTE_MaxParameterSize, HUD001Mobile_TxLEVEL_LEVEL_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD001Mobile_TxLEVEL_LEVEL_MAX_GAIN, HUD001Mobile_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, HUD001Mobile_TxLEVEL_LEVEL_MAX_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD001Mobile_TxLEVEL_LEVEL_MIN_GAIN, HUD001Mobile_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, HUD001Mobile_TxLEVEL_LEVEL_MIN_GAIN.ToString().Length);
			// PadRight only lengthens a string. The field comes out at exactly 129 characters
			// because label validation has already kept the stored label at 129 or fewer.
			payload += HUD001Mobile_TxLEVEL_LEVEL_LABEL.PadRight((int)HUD001Mobile_TxLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
		}// GetEPACommandPayload()
		/// <summary>
		/// C1Packet advances bufferOffset by reference after each number, so each read starts where
		/// the previous one ended. The values pass through the setters, so they are clamped and
		/// validated.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int bufferOffset = 0;
			HUD001Mobile_TxLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref bufferOffset, HUD001Mobile_TxLEVEL_LEVEL_GAIN_MaxParameterSize);
			// Convert.ToByte throws OverflowException for a parsed value outside 0..255. Values
			// from 3 to 255 are then lowered to 2 by the setter.
			HUD001Mobile_TxLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref bufferOffset, HUD001Mobile_TxLEVEL_LEVEL_MUTE_MaxParameterSize));
			HUD001Mobile_TxLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref bufferOffset, HUD001Mobile_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
			HUD001Mobile_TxLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref bufferOffset, HUD001Mobile_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
			// Substring throws ArgumentOutOfRangeException when fewer than 129 characters remain
			// after the numbers. Trim strips NUL padding from both ends before the label goes
			// through its setter.
			HUD001Mobile_TxLEVEL_LEVEL_LABEL = payload.Substring(bufferOffset, 129).Trim('\0');
			bufferOffset += 129;
		}// SetEPACommandPayload()
		/// <summary>
		/// Defaults to true. Passing false stops every setter and OnPropertyChanged from raising
		/// events until it is set back to true.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		
		#region Validation		
		protected bool IsValidHUD001Mobile_TxLEVEL_LEVEL_GAIN(decimal hud001mobile_txlevel_level_gain)
		{
			bool isValid = true;
			
			// Scales by 1000 and converts to a long, then requires a result within -65000..20000
			// that divides by 500, which means steps of 0.5. -24.5 gives -24500 and passes; -24.3
			// gives -24300, leaves remainder -300, and fails. Convert.ToInt64 rounds first, so
			// -24.0004 becomes -24000 and passes, and is then stored unrounded.
			if(Convert.ToInt64(hud001mobile_txlevel_level_gain *  1000) < Convert.ToInt64(-65000.000M) || Convert.ToInt64(hud001mobile_txlevel_level_gain *  1000) > Convert.ToInt64(20000.000M))
			{
				isValid = false;
			}	
			else if (Convert.ToInt64(hud001mobile_txlevel_level_gain *  1000) % Convert.ToInt64(500.000M) != 0 && hud001mobile_txlevel_level_gain != 20.0M)
			{
				isValid = false;
			}
			return isValid;
		}
		

		protected bool IsValidHUD001Mobile_TxLEVEL_LEVEL_MUTE(byte hud001mobile_txlevel_level_mute)
		{
			bool isValid = true;
			
			// Accepts 0, 1 and 2. Because of the setter's clamp, any byte that reaches this check
			// from the setter is already in that range.
			if(hud001mobile_txlevel_level_mute < 0 || hud001mobile_txlevel_level_mute > 2)
			{
				isValid = false;
			}	
			else if (hud001mobile_txlevel_level_mute % 1 != 0 && hud001mobile_txlevel_level_mute != (uint)2)
			{
				isValid = false;
			}
			return isValid;
		}
		

		protected bool IsValidHUD001Mobile_TxLEVEL_LEVEL_MAX_GAIN(decimal hud001mobile_txlevel_level_max_gain)
		{
			bool isValid = true;
			
			// Applies the same scaled half-step rule and rounding as the gain check.
			if(Convert.ToInt64(hud001mobile_txlevel_level_max_gain *  1000) < Convert.ToInt64(-65000.000M) || Convert.ToInt64(hud001mobile_txlevel_level_max_gain *  1000) > Convert.ToInt64(20000.000M))
			{
				isValid = false;
			}	
			else if (Convert.ToInt64(hud001mobile_txlevel_level_max_gain *  1000) % Convert.ToInt64(500.000M) != 0 && hud001mobile_txlevel_level_max_gain != 20.0M)
			{
				isValid = false;
			}
			return isValid;
		}
		

		protected bool IsValidHUD001Mobile_TxLEVEL_LEVEL_MIN_GAIN(decimal hud001mobile_txlevel_level_min_gain)
		{
			bool isValid = true;
			
			// Applies the same scaled half-step rule and rounding as the gain check, so -65, -64.5
			// and so on up to 20 pass.
			if(Convert.ToInt64(hud001mobile_txlevel_level_min_gain *  1000) < Convert.ToInt64(-65000.000M) || Convert.ToInt64(hud001mobile_txlevel_level_min_gain *  1000) > Convert.ToInt64(20000.000M))
			{
				isValid = false;
			}	
			else if (Convert.ToInt64(hud001mobile_txlevel_level_min_gain *  1000) % Convert.ToInt64(500.000M) != 0 && hud001mobile_txlevel_level_min_gain != 20.0M)
			{
				isValid = false;
			}
			return isValid;
		}
		

		protected bool IsValidHUD001Mobile_TxLEVEL_LEVEL_LABEL(string hud001mobile_txlevel_level_label)
		{
			bool isValid = true;
			
			// Null fails here, so a null label is never stored. The upper bound of 129 equals the
			// label's MaxParameterSize, which keeps the padded payload field at a fixed width.
			if(hud001mobile_txlevel_level_label == null || hud001mobile_txlevel_level_label.Length < 0 || hud001mobile_txlevel_level_label.Length > 129)
			{
				isValid = false;
			}	
			return isValid;
		}
		

		protected bool IsValidID(uint id)
		{
			bool isValid = true;
			
			// Any uint up to 4294967040 passes; the setter has already lowered larger values to
			// that bound.
			if(id < 0 || id > 4294967040)
			{
				isValid = false;
			}	
			else if (id % 1 != 0 && id != 4294967040)
			{
				isValid = false;
			}
			return isValid;
		}
		

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool isValid = true;
			
			// Null, or more than 255 characters, fails. The empty string passes, and it is the
			// default.
			if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				isValid = false;
			}	
			return isValid;
		}
		

		protected bool IsValidRmrType(string rmrtype)
		{
			bool isValid = true;
			
			// Applies the same rule as RmrLabel: null or more than 255 characters is rejected, and
			// empty passes.
			if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				isValid = false;
			}	
			return isValid;
		}
		
		#endregion
		#endregion
		#region INotifyPropertyChanged Members

    
		/// <summary>
		/// Raised through OnPropertyChanged with each property's name given as a string literal.
		/// </summary>
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// Tests _SendNotification just as the setters do, so any caller of this method is also
			// silenced when notifications are off. Nothing is raised when no handler is attached.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion
	}

}
