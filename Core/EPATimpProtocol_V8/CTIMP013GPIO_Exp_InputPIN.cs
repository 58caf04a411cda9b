/*
 * Holds a pin-state byte kept within 0-2, an ID and two free-text fields, validates each value as
 * it is assigned, and raises PropertyChanged. The pin state is converted to and from a 3-character
 * payload through C1Packet. It follows the same setter pattern as CTIMP013GPIO_Exp_InputLEVEL:
 * clamp, validate, store, then notify even when nothing was stored. The group config string
 * carries "2,<ID>", while the config-line overload appends nothing. All four values live in one
 * private struct, which Equals compares field by field.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
	public class CTIMP013GPIO_Exp_InputPIN : INotifyPropertyChanged
	{
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
		private struct STIMP013GPIO_Exp_InputPIN
		{
			public byte TIMP013GPIO_Exp_InputPIN_PIN_STATE;
			public UInt32 ID;
			public string RmrLabel;
			public string RmrType;
		}

		/// <summary>
		/// Single backing store for all four values. The byte starts at 0, the constructor sets the
		/// strings to string.Empty, and the setters refuse null strings.
		/// </summary>
		private STIMP013GPIO_Exp_InputPIN _TIMP013GPIO_Exp_InputPIN;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// When false, setters still store valid values but raise no PropertyChanged, and
		/// OnPropertyChanged checks the same flag again.
		/// </summary>
		protected bool _SendNotification = true;

		// Default contructor
		public CTIMP013GPIO_Exp_InputPIN()
		{
			// The strings are set before SetDefaultValues runs, so the setter comparisons never
			// see null.
			_TIMP013GPIO_Exp_InputPIN.RmrLabel = string.Empty;
			_TIMP013GPIO_Exp_InputPIN.RmrType = string.Empty;
			SetDefaultValues();
		}

		// Copy constructor
		public CTIMP013GPIO_Exp_InputPIN(CTIMP013GPIO_Exp_InputPIN timp013gpio_exp_inputpin):this()
		{
			// Copies through the public setters, so the pin state is clamped again. A null
			// argument throws NullReferenceException inside SetValues.
			SetValues(timp013gpio_exp_inputpin);
		}
		~CTIMP013GPIO_Exp_InputPIN()
		{
		}

		public Byte TIMP013GPIO_Exp_InputPIN_PIN_STATE
		{
			get{ return _TIMP013GPIO_Exp_InputPIN.TIMP013GPIO_Exp_InputPIN_PIN_STATE;}
			set
			{
				if (value != _TIMP013GPIO_Exp_InputPIN.TIMP013GPIO_Exp_InputPIN_PIN_STATE)
				{
					Byte timp013gpio_exp_inputpin_pin_state = value;
					// Clamps rather than rejects: 5 becomes 2, so any byte is stored as 0, 1 or 2.
					if ( timp013gpio_exp_inputpin_pin_state > 2 ) timp013gpio_exp_inputpin_pin_state = 2;
					if ( timp013gpio_exp_inputpin_pin_state < 0 ) timp013gpio_exp_inputpin_pin_state = 0;
						if (IsValidTIMP013GPIO_Exp_InputPIN_PIN_STATE(timp013gpio_exp_inputpin_pin_state) == true)
						{
							
							_TIMP013GPIO_Exp_InputPIN.TIMP013GPIO_Exp_InputPIN_PIN_STATE = timp013gpio_exp_inputpin_pin_state;
						}
				}
				// Raised even when the value was equal to the stored one, so a listener can
				// receive a change event when nothing changed.
				if (_SendNotification == true)
					OnPropertyChanged("TIMP013GPIO_Exp_InputPIN_PIN_STATE");
			}
		}


		public UInt32 ID
		{
			get{ return _TIMP013GPIO_Exp_InputPIN.ID;}
			set
			{
				if (value != _TIMP013GPIO_Exp_InputPIN.ID)
				{
					UInt32 id = value;
					// Values above 4294967040 are clamped rather than rejected, e.g. 4294967295 is
					// stored as 4294967040.
					if ( id > 4294967040 ) id = 4294967040;
					if ( id < 0 ) id = 0;
						if (IsValidID(id) == true)
						{
							
							_TIMP013GPIO_Exp_InputPIN.ID = id;
						}
				}
				if (_SendNotification == true)
					OnPropertyChanged("ID");
			}
		}


		public String RmrLabel
		{
			get{ return _TIMP013GPIO_Exp_InputPIN.RmrLabel;}
			set
			{
				if (value != _TIMP013GPIO_Exp_InputPIN.RmrLabel)
				{
					String rmrlabel = value;
						// A null or over-255-character value is refused and the old one kept, but
						// the notification below still fires.
						if (IsValidRmrLabel(rmrlabel) == true)
						{
							
							_TIMP013GPIO_Exp_InputPIN.RmrLabel = rmrlabel;
						}
				}
				if (_SendNotification == true)
					OnPropertyChanged("RmrLabel");
			}
		}


		public String RmrType
		{
			get{ return _TIMP013GPIO_Exp_InputPIN.RmrType;}
			set
			{
				if (value != _TIMP013GPIO_Exp_InputPIN.RmrType)
				{
					String rmrtype = value;
						if (IsValidRmrType(rmrtype) == true)
						{
							
							_TIMP013GPIO_Exp_InputPIN.RmrType = rmrtype;
						}
				}
				if (_SendNotification == true)
					OnPropertyChanged("RmrType");
			}
		}


		// EPA specific member variables
		public static UInt32 TIMP013GPIO_Exp_InputPIN_PIN_STATE_ParameterNumber {get{return 1;}}
		/// <summary>
		/// The 3-character width is the pin state's only payload field and the whole of
		/// GetEPAPayloadLength, since the ID adds 0.
		/// </summary>
		public static UInt32 TIMP013GPIO_Exp_InputPIN_PIN_STATE_MaxParameterSize {get{return 3;}}
		public static UInt32 TIMP013GPIO_Exp_InputPIN_PIN_STATE_PropertyID {get{return 2277;}}

		public static UInt32 ID_ParameterNumber {get{return 0;}}
		public static UInt32 ID_MaxParameterSize {get{return 0;}}
		public static UInt32 ID_PropertyID {get{return 5480;}}

		public static UInt32 RmrLabel_ParameterNumber {get{return 0;}}
		public static UInt32 RmrLabel_MaxParameterSize {get{return 0;}}
		public static UInt32 RmrLabel_PropertyID {get{return 65538;}}

		public static UInt32 RmrType_ParameterNumber {get{return 0;}}
		public static UInt32 RmrType_MaxParameterSize {get{return 0;}}
		public static UInt32 RmrType_PropertyID {get{return 65539;}}

		/// <summary>
		/// Goes through the setters, so on an instance that already has subscribers each assignment
		/// raises PropertyChanged.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP013GPIO_Exp_InputPIN_PIN_STATE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}


		public void SetValues(CTIMP013GPIO_Exp_InputPIN timp013gpio_exp_inputpin)
		{
			TIMP013GPIO_Exp_InputPIN_PIN_STATE = timp013gpio_exp_inputpin.TIMP013GPIO_Exp_InputPIN_PIN_STATE;
			ID = timp013gpio_exp_inputpin.ID;
			RmrLabel = timp013gpio_exp_inputpin.RmrLabel;
			RmrType = timp013gpio_exp_inputpin.RmrType;
		}


		public override bool Equals(object other)
		{
			// Compares the four stored values using numeric and ordinal string equality. Any
			// object that is not this class, including null, gives false.
			return other is CTIMP013GPIO_Exp_InputPIN && 
			       _TIMP013GPIO_Exp_InputPIN.TIMP013GPIO_Exp_InputPIN_PIN_STATE == ((CTIMP013GPIO_Exp_InputPIN)other)._TIMP013GPIO_Exp_InputPIN.TIMP013GPIO_Exp_InputPIN_PIN_STATE &&
			       _TIMP013GPIO_Exp_InputPIN.ID == ((CTIMP013GPIO_Exp_InputPIN)other)._TIMP013GPIO_Exp_InputPIN.ID &&
			       _TIMP013GPIO_Exp_InputPIN.RmrLabel == ((CTIMP013GPIO_Exp_InputPIN)other)._TIMP013GPIO_Exp_InputPIN.RmrLabel &&
			       _TIMP013GPIO_Exp_InputPIN.RmrType == ((CTIMP013GPIO_Exp_InputPIN)other)._TIMP013GPIO_Exp_InputPIN.RmrType &&
				true;
		}


		public override int GetHashCode()
		{
			return base.GetHashCode();
		}


		public virtual bool IsValid()
		{
			// Returns true as soon as any one field passes its check, since the checks are joined
			// with ||.
			return IsValidTIMP013GPIO_Exp_InputPIN_PIN_STATE(_TIMP013GPIO_Exp_InputPIN.TIMP013GPIO_Exp_InputPIN_PIN_STATE) ||
			IsValidID(_TIMP013GPIO_Exp_InputPIN.ID) ||
			IsValidRmrLabel(_TIMP013GPIO_Exp_InputPIN.RmrLabel) ||
			IsValidRmrType(_TIMP013GPIO_Exp_InputPIN.RmrType);
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// Computes the prefix "2,<ID>,", but the overload it calls returns at once, so
			// configString comes back unchanged.
			string configBeginning = string.Format("{0},{1},", (UInt16)2, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			return;
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites configString, e.g. "2,7" for ID 7.
			configString = string.Format("{0},{1}", (UInt16)2, ID);
		}

		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string prefix2 = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 2)
			{
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// the base number of bytes...
			UInt32 payloadLengthDecimal = TIMP013GPIO_Exp_InputPIN_PIN_STATE_MaxParameterSize  + ID_MaxParameterSize;
			// Yields "3": 3 for the pin state plus 0 for the ID.
			payloadLength = string.Format("{0}", payloadLengthDecimal);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Passes the state, the 3-character field width and the length of the state's decimal
			// text to C1Packet.ConvertNumberToString, then appends the result. Because the state
			// is 0-2, that length is 1.
			payload += C1Packet.ConvertNumberToString(TIMP013GPIO_Exp_InputPIN_PIN_STATE, TIMP013GPIO_Exp_InputPIN_PIN_STATE_MaxParameterSize, TIMP013GPIO_Exp_InputPIN_PIN_STATE.ToString().Length);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			int index = 0;
			// Reads from index 0 with width 3. Convert.ToByte throws if the parsed number does not
			// fit a byte, and values 3-255 are then clamped to 2 by the setter.
			TIMP013GPIO_Exp_InputPIN_PIN_STATE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP013GPIO_Exp_InputPIN_PIN_STATE_MaxParameterSize));
		}
		
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		protected bool IsValidTIMP013GPIO_Exp_InputPIN_PIN_STATE(byte timp013gpio_exp_inputpin_pin_state) {   
   			bool isValid = true;

			// Accepts 0, 1 and 2, the same range the setter clamps into.
			if(timp013gpio_exp_inputpin_pin_state < 0 || timp013gpio_exp_inputpin_pin_state > 2)
			{
				isValid = false;
			}
			else if((timp013gpio_exp_inputpin_pin_state% 1 != 0) && (timp013gpio_exp_inputpin_pin_state != 2))
			{
				isValid = false;
			}

			return isValid;
		}
		
   		   
		protected bool IsValidID(UInt32 id) {   
   			bool isValid = true;

			// Accepts every value from 0 through 4294967040, the same ceiling the ID setter clamps
			// to.
			if(id < 0 || id > 4294967040)
			{
				isValid = false;
			}
			else if((id% 1 != 0) && (id != 4294967040))
			{
				isValid = false;
			}

			return isValid;
		}
		
   		   
		protected bool IsValidRmrLabel(String rmrlabel) {   
   			bool isValid = true;

			// Accepts any non-null string of up to 255 characters, including the empty string that
			// the constructor sets.
			if((rmrlabel == null) || (((long)rmrlabel.Length < 0) || ((long)rmrlabel.Length > 255)))
			{
				isValid = false;
			}

			return isValid;
		}
		
   		   
		protected bool IsValidRmrType(String rmrtype) {   
   			bool isValid = true;

			if((rmrtype == null) || (((long)rmrtype.Length < 0) || ((long)rmrtype.Length > 255)))
			{
				isValid = false;
			}

			return isValid;
		}
		

		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// Checks the flag here as well as in the setters, so a direct call from a subclass is
			// also silenced when notification is off.
			if (PropertyChanged != null && _SendNotification == true)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
	}
}
