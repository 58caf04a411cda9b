/*
 * Holds an LED flag, a label, an ID and two free-text strings, keeps them within fixed ranges, and
 * renders them as comma-separated config lines, macro text and a fixed-width command payload.
 * Apart from the constructor's first empty strings, every write goes through the property setters,
 * which clamp numbers, reject invalid strings and raise PropertyChanged. That includes the
 * constructors, SetDefaultValues, SetValues and SetEPACommandPayload. The payload writer and
 * reader share slot widths from the static MaxParameterSize properties, so their field order and
 * widths must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace DaldaVan
{
	#region CTIMP017USB_ExpLEVEL
	public class CTIMP017USB_ExpLEVEL : System.ComponentModel.INotifyPropertyChanged
	{
		#region Structures
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP017USB_ExpLEVEL
		{
			public System.Byte TIMP017USB_ExpLEVEL_LEVEL_LED; // 1 Bytes  
			public System.String TIMP017USB_ExpLEVEL_LEVEL_LABEL; // 129 Bytes  
			public System.UInt32 ID; // 4 Bytes   
			public System.String RmrLabel; // 255 Bytes   
			public System.String RmrType; // 255 Bytes   
		}
		
		#endregion

		#region Private Members
		/// <summary>
		/// All property values live in this one struct, and Equals compares its fields directly.
		/// </summary>
		private STIMP017USB_ExpLEVEL _TIMP017USB_ExpLEVEL;
		#endregion

		#region UnknownNode handling members
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		#endregion

		/// <summary>
		/// While false, setters still store values but no PropertyChanged event is raised; toggled
		/// through SetSendNotification.
		/// </summary>
		protected bool _SendNotification = true;

		#region Constructors / Destructors
		/// <summary>
		/// The strings start as empty rather than null, so the getters never return null. The ""
		/// assignments in SetDefaultValues then equal the current value and store nothing.
		/// </summary>
		public CTIMP017USB_ExpLEVEL()
		{
			 _TIMP017USB_ExpLEVEL.TIMP017USB_ExpLEVEL_LEVEL_LABEL = string.Empty;
			 _TIMP017USB_ExpLEVEL.RmrLabel = string.Empty;
			 _TIMP017USB_ExpLEVEL.RmrType = string.Empty;
			
			// SetDefaultValues is virtual, so an override runs here, before a derived class's
			// constructor body.
			SetDefaultValues();
		}	 

		/// <summary>
		/// this() applies defaults first, then SetValues copies each value through the setters, so
		/// clamping and validation apply again. A null argument throws on the first property read.
		/// </summary>
		public CTIMP017USB_ExpLEVEL(CTIMP017USB_ExpLEVEL timp017usb_explevel)
			: this()		
		{
			SetValues(timp017usb_explevel);
		}

		~CTIMP017USB_ExpLEVEL()
		{
		}
		#endregion

		#region Public Properties
		public byte TIMP017USB_ExpLEVEL_LEVEL_LED
		{
			get { return _TIMP017USB_ExpLEVEL.TIMP017USB_ExpLEVEL_LEVEL_LED; }
			// The clamp and validation run only when the value differs, but the notification fires
			// either way, even for an unchanged or rejected value.
			set
			{
				if(value != _TIMP017USB_ExpLEVEL.TIMP017USB_ExpLEVEL_LEVEL_LED) // if new value different
				{
					byte temp_TIMP017USB_ExpLEVEL_LEVEL_LED = value;
					//obey max and min values
					if(temp_TIMP017USB_ExpLEVEL_LEVEL_LED > (1 )) 
					{
						temp_TIMP017USB_ExpLEVEL_LEVEL_LED = (1 );
					}
					if(temp_TIMP017USB_ExpLEVEL_LEVEL_LED < (0)) 
					{
						temp_TIMP017USB_ExpLEVEL_LEVEL_LED = (0);
					}
					// After the clamp to 1, e.g. 5 becomes 1, the value always lies in 0..1, so
					// this check accepts it.
					if (IsValidTIMP017USB_ExpLEVEL_LEVEL_LED(temp_TIMP017USB_ExpLEVEL_LEVEL_LED) == true) // if it is a valid setvalue
					{
						_TIMP017USB_ExpLEVEL.TIMP017USB_ExpLEVEL_LEVEL_LED = temp_TIMP017USB_ExpLEVEL_LEVEL_LED;
					}
				}
				if (_SendNotification == true) { this.OnPropertyChanged("TIMP017USB_ExpLEVEL_LEVEL_LED"); }
			}
		}
		public string TIMP017USB_ExpLEVEL_LEVEL_LABEL
		{
			get { return _TIMP017USB_ExpLEVEL.TIMP017USB_ExpLEVEL_LEVEL_LABEL; }
			set
			{
				if(value != _TIMP017USB_ExpLEVEL.TIMP017USB_ExpLEVEL_LEVEL_LABEL) // if new value different
				{
					string temp_TIMP017USB_ExpLEVEL_LEVEL_LABEL = value;
					// A null label or one over 129 characters fails the check and is silently
					// dropped, leaving the old label in place.
					if (IsValidTIMP017USB_ExpLEVEL_LEVEL_LABEL(temp_TIMP017USB_ExpLEVEL_LEVEL_LABEL) == true) // if it is a valid setvalue
					{
						_TIMP017USB_ExpLEVEL.TIMP017USB_ExpLEVEL_LEVEL_LABEL = temp_TIMP017USB_ExpLEVEL_LEVEL_LABEL;
					}
				}
				if (_SendNotification == true) { this.OnPropertyChanged("TIMP017USB_ExpLEVEL_LEVEL_LABEL"); }
			}
		}
		public uint ID
		{
			get { return _TIMP017USB_ExpLEVEL.ID; }
			set
			{
				if(value != _TIMP017USB_ExpLEVEL.ID) // if new value different
				{
					// Values above 4294967040 are capped to it, e.g. 4294967295 becomes
					// 4294967040.
					uint temp_ID = value;
					//obey max and min values
					if(temp_ID > (4294967040 )) 
					{
						temp_ID = (4294967040 );
					}
					if(temp_ID < (0)) 
					{
						temp_ID = (0);
					}
					if (IsValidID(temp_ID) == true) // if it is a valid setvalue
					{
						_TIMP017USB_ExpLEVEL.ID = temp_ID;
					}
				}
				if (_SendNotification == true) { this.OnPropertyChanged("ID"); }
			}
		}
		public string RmrLabel
		{
			get { return _TIMP017USB_ExpLEVEL.RmrLabel; }
			set
			{
				// Strings longer than 255 characters, or null, are ignored here and in the RmrType
				// setter below.
				if(value != _TIMP017USB_ExpLEVEL.RmrLabel) // if new value different
				{
					string temp_RmrLabel = value;
					if (IsValidRmrLabel(temp_RmrLabel) == true) // if it is a valid setvalue
					{
						_TIMP017USB_ExpLEVEL.RmrLabel = temp_RmrLabel;
					}
				}
				if (_SendNotification == true) { this.OnPropertyChanged("RmrLabel"); }
			}
		}
		public string RmrType
		{
			get { return _TIMP017USB_ExpLEVEL.RmrType; }
			set
			{
				if(value != _TIMP017USB_ExpLEVEL.RmrType) // if new value different
				{
					string temp_RmrType = value;
					if (IsValidRmrType(temp_RmrType) == true) // if it is a valid setvalue
					{
						_TIMP017USB_ExpLEVEL.RmrType = temp_RmrType;
					}
				}
				if (_SendNotification == true) { this.OnPropertyChanged("RmrType"); }
			}
		}
		#endregion		
		
		#region Public Static Properties
		/// <summary>
		/// ParameterNumber 1 and 2 for the LED and label are the numbers used in the config line
		/// and the macro lookup.
		/// </summary>
		public static uint TIMP017USB_ExpLEVEL_LEVEL_LED_ParameterNumber
		{
			get { return (1); }
		}
		
		/// <summary>
		/// The MaxParameterSize values are the payload slot widths; GetEPAPayloadLength sums them
		/// and the payload methods read and write at them.
		/// </summary>
		public static uint TIMP017USB_ExpLEVEL_LEVEL_LED_MaxParameterSize
		{
			get { return (3); }
		}
		
		public static uint TIMP017USB_ExpLEVEL_LEVEL_LED_PropertyID
		{
			get { return (2508); }
		}
		public static uint TIMP017USB_ExpLEVEL_LEVEL_LABEL_ParameterNumber
		{
			get { return (2); }
		}
		
		public static uint TIMP017USB_ExpLEVEL_LEVEL_LABEL_MaxParameterSize
		{
			get { return (129); }
		}
		
		public static uint TIMP017USB_ExpLEVEL_LEVEL_LABEL_PropertyID
		{
			get { return (2509); }
		}
		/// <summary>
		/// ID, RmrLabel and RmrType have size 0, so they add nothing to the payload length and are
		/// not carried in the payload.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get { return (0); }
		}
		
		public static uint ID_MaxParameterSize
		{
			get { return (0); }
		}
		
		public static uint ID_PropertyID
		{
			get { return (5480); }
		}
		public static uint RmrLabel_ParameterNumber
		{
			get { return (0); }
		}
		
		public static uint RmrLabel_MaxParameterSize
		{
			get { return (0); }
		}
		
		public static uint RmrLabel_PropertyID
		{
			get { return (65538); }
		}
		public static uint RmrType_ParameterNumber
		{
			get { return (0); }
		}
		
		public static uint RmrType_MaxParameterSize
		{
			get { return (0); }
		}
		
		public static uint RmrType_PropertyID
		{
			get { return (65539); }
		}
		#endregion

		#region Public Methods
		public virtual void SetDefaultValues()
		{
			TIMP017USB_ExpLEVEL_LEVEL_LED = 0;
			
			TIMP017USB_ExpLEVEL_LEVEL_LABEL = "";
			
			ID = 0;
			
			RmrLabel = "";
			
			RmrType = "";
			
		}

		/// <summary>
		/// Each field goes through its setter, so one PropertyChanged per property can fire when
		/// notifications are on.
		/// </summary>
		public void SetValues(CTIMP017USB_ExpLEVEL timp017usb_explevel)
		{
					TIMP017USB_ExpLEVEL_LEVEL_LED = timp017usb_explevel.TIMP017USB_ExpLEVEL_LEVEL_LED;		
					TIMP017USB_ExpLEVEL_LEVEL_LABEL = timp017usb_explevel.TIMP017USB_ExpLEVEL_LEVEL_LABEL;		
					ID = timp017usb_explevel.ID;		
					RmrLabel = timp017usb_explevel.RmrLabel;		
					RmrType = timp017usb_explevel.RmrType;		
		}


		/// <summary>
		/// String fields compare by value. Any object that is not this type, including null, gives
		/// false before the cast.
		/// </summary>
		public override bool Equals(Object other)
		{
			bool retval = true;

			retval &= (other is CTIMP017USB_ExpLEVEL);
			if (!retval) return false;
 
			retval &= (this._TIMP017USB_ExpLEVEL.TIMP017USB_ExpLEVEL_LEVEL_LED == ((CTIMP017USB_ExpLEVEL)other)._TIMP017USB_ExpLEVEL.TIMP017USB_ExpLEVEL_LEVEL_LED);
			retval &= (this._TIMP017USB_ExpLEVEL.TIMP017USB_ExpLEVEL_LEVEL_LABEL == ((CTIMP017USB_ExpLEVEL)other)._TIMP017USB_ExpLEVEL.TIMP017USB_ExpLEVEL_LEVEL_LABEL);
			retval &= (this._TIMP017USB_ExpLEVEL.ID == ((CTIMP017USB_ExpLEVEL)other)._TIMP017USB_ExpLEVEL.ID);
			retval &= (this._TIMP017USB_ExpLEVEL.RmrLabel == ((CTIMP017USB_ExpLEVEL)other)._TIMP017USB_ExpLEVEL.RmrLabel);
			retval &= (this._TIMP017USB_ExpLEVEL.RmrType == ((CTIMP017USB_ExpLEVEL)other)._TIMP017USB_ExpLEVEL.RmrType);

			return retval;
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			bool retval = false;

			// test all values if they are in MinMax range
			retval |= IsValidTIMP017USB_ExpLEVEL_LEVEL_LED(_TIMP017USB_ExpLEVEL.TIMP017USB_ExpLEVEL_LEVEL_LED);
			retval |= IsValidTIMP017USB_ExpLEVEL_LEVEL_LABEL(_TIMP017USB_ExpLEVEL.TIMP017USB_ExpLEVEL_LEVEL_LABEL);
			retval |= IsValidID(_TIMP017USB_ExpLEVEL.ID);
			retval |= IsValidRmrLabel(_TIMP017USB_ExpLEVEL.RmrLabel);
			retval |= IsValidRmrType(_TIMP017USB_ExpLEVEL.RmrType);

			return retval;
		}
		#endregion

		#region ConfigString related Methods
		/// <summary>
		/// With ID 7 and label "Top", this appends "1,7,1,2,Top\r\n"; 1 is the block number and 2
		/// the label's parameter number.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", (UInt16)1, this.ID);

			//call the overloaded method
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// The result is appended, so a caller can collect the lines of several objects in one
			// string.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning , (UInt16)1, (UInt16)2, TIMP017USB_ExpLEVEL_LEVEL_LABEL); 
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike GetEPAConfigString, this overwrites configString, e.g. "1,7" for ID 7.
			configString = string.Format("{0},{1}", (UInt16)1, this.ID);
		}
		#endregion
		
		#region IXDEZOMacro related Methods
		/// <summary>
		/// Only block 1, parameter 2 yields text, "prefix,label". Any other pair sets macrostring
		/// to an empty string, overwriting what the caller passed.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			string tempMacroString = string.Empty;
			string currentNodePrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			
			
			if(subBlockNumber == 1)
			{
				if(parameterNumber ==2)
				{
					tempMacroString = string.Format("{0},{1}", prefix, TIMP017USB_ExpLEVEL_LEVEL_LABEL);
				}
			}

			macrostring = tempMacroString;
		}
		#endregion

		#region IXDEZOPayload related Methods		
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{

			uint length = 0;

			// LED slot 3 plus label slot 129 plus ID 0 gives "132".
			length  += TIMP017USB_ExpLEVEL_LEVEL_LED_MaxParameterSize; // TIMP017USB_ExpLEVEL_LEVEL_LED
			length  += TIMP017USB_ExpLEVEL_LEVEL_LABEL_MaxParameterSize; // TIMP017USB_ExpLEVEL_LEVEL_LABEL
			length  += ID_MaxParameterSize; // ID


			payloadLength = string.Format("{0}", length);
		}

		/// <summary>
		/// The LED is written in its 3-wide slot, and its decimal digit count is passed too. The
		/// label text is appended after it, padded with NULs to its 129-wide slot.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload += C1Packet.ConvertNumberToString(TIMP017USB_ExpLEVEL_LEVEL_LED, TIMP017USB_ExpLEVEL_LEVEL_LED_MaxParameterSize, TIMP017USB_ExpLEVEL_LEVEL_LED.ToString().Length); // TIMP017USB_ExpLEVEL_LEVEL_LED
			// The label setter rejects anything over 129 characters, so this slot is always
			// exactly 129 characters long.
			payload += TIMP017USB_ExpLEVEL_LEVEL_LABEL.PadRight((int)TIMP017USB_ExpLEVEL_LEVEL_LABEL_MaxParameterSize, '\0'); // TIMP017USB_ExpLEVEL_LEVEL_LABEL
		}

		/// <summary>
		/// Reads the LED slot, then the label slot, in the order GetEPACommandPayload writes them;
		/// the values pass through the setters, so a decoded LED above 1 is clamped.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int Pos = 0;
			
			// Pos is passed by ref, so the position ConvertStringToNumber leaves is where the
			// label is cut from.
			TIMP017USB_ExpLEVEL_LEVEL_LED  = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref Pos, TIMP017USB_ExpLEVEL_LEVEL_LED_MaxParameterSize));
			// Substring throws if fewer than 129 characters remain after Pos. Trim('\0') strips
			// the NUL padding added by PadRight.
			TIMP017USB_ExpLEVEL_LEVEL_LABEL  = payload.Substring(Pos, (int)TIMP017USB_ExpLEVEL_LEVEL_LABEL_MaxParameterSize).Trim('\0');
			Pos += (int)TIMP017USB_ExpLEVEL_LEVEL_LABEL_MaxParameterSize;			
		}
		#endregion

		/// <summary>
		/// Calling it with no argument turns notifications back on.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		#region Protected Parameter Validation Methods
		/// <summary>
		/// Accepts 0 and 1, the same range the LED setter clamps to.
		/// </summary>
		protected bool IsValidTIMP017USB_ExpLEVEL_LEVEL_LED(byte timp017usb_explevel_level_led)
		{
			bool retval = true;
			// test if value is smaller than max
			if(( timp017usb_explevel_level_led < (0)) || (timp017usb_explevel_level_led > 1))
				retval = false;
			else if(((0 - timp017usb_explevel_level_led) % 1 != 0) && (timp017usb_explevel_level_led != 1))
				retval = false;

			return retval;
		}
		/// <summary>
		/// Null fails the check; any length from 0 to 129 passes.
		/// </summary>
		protected bool IsValidTIMP017USB_ExpLEVEL_LEVEL_LABEL(string timp017usb_explevel_level_label)
		{
			bool retval = true;
			// test if value is smaller than max
			if(timp017usb_explevel_level_label == null || timp017usb_explevel_level_label.Length < 0 || timp017usb_explevel_level_label.Length > 129)
				retval = false;

			return retval;
		}
		/// <summary>
		/// Accepts 0 up to 4294967040, matching the cap in the ID setter.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool retval = true;
			// test if value is smaller than max
			if(( id < (0)) || (id > 4294967040))
				retval = false;
			else if(((0 - id) % 1 != 0) && (id != 4294967040))
				retval = false;

			return retval;
		}
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool retval = true;
			// test if value is smaller than max
			if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
				retval = false;

			return retval;
		}
		protected bool IsValidRmrType(string rmrtype)
		{
			bool retval = true;
			// test if value is smaller than max
			if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
				retval = false;

			return retval;
		}
		#endregion

		#region Notification
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// The event is raised only when a handler is attached and notifications are on, so
		/// suppression holds even when a caller invokes this directly.
		/// </summary>
		protected virtual void OnPropertyChanged(string name )
		{
			if (this.PropertyChanged != null && _SendNotification == true)
				this.PropertyChanged( this, new System.ComponentModel.PropertyChangedEventArgs( name ) );
		}
		#endregion
	}
	#endregion
}
