/*
 * Holds one label string, an ID and two free-text fields, validates each value as it is assigned,
 * raises PropertyChanged, and turns the label into EPA text. That text takes three forms: a
 * comma-separated config line, a macro entry, and a fixed 129-character NUL-padded command payload
 * that SetEPACommandPayload parses back. All values sit in one private struct, so Equals,
 * GetHashCode and the copy constructor all read the same four fields. Every setter checks the
 * value, stores it only if it passes, and then notifies whether or not it was stored.
 * SetSendNotification(false) silences all setters until it is turned back on.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
	public class CTIMP013GPIO_Exp_InputLEVEL : INotifyPropertyChanged
	{
		/// <summary>
		/// Sequential layout with Pack = 1 keeps the fields in declared order with no padding when
		/// this struct is marshalled.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
		private struct STIMP013GPIO_Exp_InputLEVEL
		{
			public string TIMP013GPIO_Exp_InputLEVEL_LEVEL_LABEL;
			public UInt32 ID;
			public string RmrLabel;
			public string RmrType;
		}

		/// <summary>
		/// Single backing store for all four properties. The constructor sets the strings to
		/// string.Empty and the setters refuse null, so GetHashCode can hash them without a null
		/// check.
		/// </summary>
		private STIMP013GPIO_Exp_InputLEVEL _TIMP013GPIO_Exp_InputLEVEL;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// When false, setters still store valid values but raise no PropertyChanged, and
		/// OnPropertyChanged checks the same flag again.
		/// </summary>
		protected bool _SendNotification = true;

		// Default contructor
		public CTIMP013GPIO_Exp_InputLEVEL()
		{
			// The strings are set before SetDefaultValues runs, so neither the setter comparisons
			// nor the hash ever see null. Assigning "" afterwards equals string.Empty and leaves
			// the value as it is.
			_TIMP013GPIO_Exp_InputLEVEL.TIMP013GPIO_Exp_InputLEVEL_LEVEL_LABEL = string.Empty;
			_TIMP013GPIO_Exp_InputLEVEL.RmrLabel = string.Empty;
			_TIMP013GPIO_Exp_InputLEVEL.RmrType = string.Empty;
			SetDefaultValues();
		}

		// Copy constructor
		public CTIMP013GPIO_Exp_InputLEVEL(CTIMP013GPIO_Exp_InputLEVEL timp013gpio_exp_inputlevel):this()
		{
			// Copies through the public setters, so each value is checked again. A null argument
			// throws NullReferenceException inside SetValues.
			SetValues(timp013gpio_exp_inputlevel);
		}
		~CTIMP013GPIO_Exp_InputLEVEL()
		{
		}

		public String TIMP013GPIO_Exp_InputLEVEL_LEVEL_LABEL
		{
			get{ return _TIMP013GPIO_Exp_InputLEVEL.TIMP013GPIO_Exp_InputLEVEL_LEVEL_LABEL;}
			set
			{
				// A rejected value (null, or longer than 129 characters) leaves the old label in
				// place, yet the notification below still fires.
				if (value != _TIMP013GPIO_Exp_InputLEVEL.TIMP013GPIO_Exp_InputLEVEL_LEVEL_LABEL)
				{
					String timp013gpio_exp_inputlevel_level_label = value;
						if (IsValidTIMP013GPIO_Exp_InputLEVEL_LEVEL_LABEL(timp013gpio_exp_inputlevel_level_label) == true)
						{
							
							_TIMP013GPIO_Exp_InputLEVEL.TIMP013GPIO_Exp_InputLEVEL_LEVEL_LABEL = timp013gpio_exp_inputlevel_level_label;
						}
				}
				// Raised even when the value was equal or rejected, so a listener can receive a
				// change event when nothing changed.
				if (_SendNotification == true)
					OnPropertyChanged("TIMP013GPIO_Exp_InputLEVEL_LEVEL_LABEL");
			}
		}


		public UInt32 ID
		{
			get{ return _TIMP013GPIO_Exp_InputLEVEL.ID;}
			set
			{
				if (value != _TIMP013GPIO_Exp_InputLEVEL.ID)
				{
					UInt32 id = value;
					// Values above 4294967040 are clamped rather than rejected, e.g. 4294967295 is
					// stored as 4294967040.
					if ( id > 4294967040 ) id = 4294967040;
					if ( id < 0 ) id = 0;
						if (IsValidID(id) == true)
						{
							
							_TIMP013GPIO_Exp_InputLEVEL.ID = id;
						}
				}
				if (_SendNotification == true)
					OnPropertyChanged("ID");
			}
		}


		public String RmrLabel
		{
			get{ return _TIMP013GPIO_Exp_InputLEVEL.RmrLabel;}
			set
			{
				if (value != _TIMP013GPIO_Exp_InputLEVEL.RmrLabel)
				{
					String rmrlabel = value;
						if (IsValidRmrLabel(rmrlabel) == true)
						{
							
							_TIMP013GPIO_Exp_InputLEVEL.RmrLabel = rmrlabel;
						}
				}
				if (_SendNotification == true)
					OnPropertyChanged("RmrLabel");
			}
		}


		public String RmrType
		{
			get{ return _TIMP013GPIO_Exp_InputLEVEL.RmrType;}
			set
			{
				if (value != _TIMP013GPIO_Exp_InputLEVEL.RmrType)
				{
					String rmrtype = value;
						if (IsValidRmrType(rmrtype) == true)
						{
							
							_TIMP013GPIO_Exp_InputLEVEL.RmrType = rmrtype;
						}
				}
				if (_SendNotification == true)
					OnPropertyChanged("RmrType");
			}
		}


		// EPA specific member variables
		public static UInt32 TIMP013GPIO_Exp_InputLEVEL_LEVEL_LABEL_ParameterNumber {get{return 1;}}
		/// <summary>
		/// 129 is also the width used by the label validator, the NUL padding in
		/// GetEPACommandPayload and the Substring in SetEPACommandPayload, so these values must
		/// change together.
		/// </summary>
		public static UInt32 TIMP013GPIO_Exp_InputLEVEL_LEVEL_LABEL_MaxParameterSize {get{return 129;}}
		public static UInt32 TIMP013GPIO_Exp_InputLEVEL_LEVEL_LABEL_PropertyID {get{return 2276;}}

		public static UInt32 ID_ParameterNumber {get{return 0;}}
		/// <summary>
		/// ID has size 0 and so adds nothing to the payload length. RmrLabel and RmrType take no
		/// part in any payload method.
		/// </summary>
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
			TIMP013GPIO_Exp_InputLEVEL_LEVEL_LABEL = "";
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}


		public void SetValues(CTIMP013GPIO_Exp_InputLEVEL timp013gpio_exp_inputlevel)
		{
			TIMP013GPIO_Exp_InputLEVEL_LEVEL_LABEL = timp013gpio_exp_inputlevel.TIMP013GPIO_Exp_InputLEVEL_LEVEL_LABEL;
			ID = timp013gpio_exp_inputlevel.ID;
			RmrLabel = timp013gpio_exp_inputlevel.RmrLabel;
			RmrType = timp013gpio_exp_inputlevel.RmrType;
		}


		/// <summary>
		/// Compares the four stored values using ordinal string equality and numeric ID equality.
		/// Any object that is not this class, including null, gives false.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CTIMP013GPIO_Exp_InputLEVEL && 
			       _TIMP013GPIO_Exp_InputLEVEL.TIMP013GPIO_Exp_InputLEVEL_LEVEL_LABEL == ((CTIMP013GPIO_Exp_InputLEVEL)other)._TIMP013GPIO_Exp_InputLEVEL.TIMP013GPIO_Exp_InputLEVEL_LEVEL_LABEL &&
			       _TIMP013GPIO_Exp_InputLEVEL.ID == ((CTIMP013GPIO_Exp_InputLEVEL)other)._TIMP013GPIO_Exp_InputLEVEL.ID &&
			       _TIMP013GPIO_Exp_InputLEVEL.RmrLabel == ((CTIMP013GPIO_Exp_InputLEVEL)other)._TIMP013GPIO_Exp_InputLEVEL.RmrLabel &&
			       _TIMP013GPIO_Exp_InputLEVEL.RmrType == ((CTIMP013GPIO_Exp_InputLEVEL)other)._TIMP013GPIO_Exp_InputLEVEL.RmrType &&
				true;
		}


		public override int GetHashCode()
		{
			unchecked
			{
				// Combines the same four fields as Equals with a 17/31 multiply-add. Because of
				// unchecked, the product wraps on overflow instead of throwing.
				int hash = 17;
				hash = hash * 31 + _TIMP013GPIO_Exp_InputLEVEL.TIMP013GPIO_Exp_InputLEVEL_LEVEL_LABEL.GetHashCode();
				hash = hash * 31 + _TIMP013GPIO_Exp_InputLEVEL.ID.GetHashCode();
				hash = hash * 31 + _TIMP013GPIO_Exp_InputLEVEL.RmrLabel.GetHashCode();
				hash = hash * 31 + _TIMP013GPIO_Exp_InputLEVEL.RmrType.GetHashCode();
				return hash;
			}
		}


		public virtual bool IsValid()
		{
			// Returns true as soon as any one field passes its check, since the checks are joined
			// with ||.
			return IsValidTIMP013GPIO_Exp_InputLEVEL_LEVEL_LABEL(_TIMP013GPIO_Exp_InputLEVEL.TIMP013GPIO_Exp_InputLEVEL_LEVEL_LABEL) ||
			IsValidID(_TIMP013GPIO_Exp_InputLEVEL.ID) ||
			IsValidRmrLabel(_TIMP013GPIO_Exp_InputLEVEL.RmrLabel) ||
			IsValidRmrType(_TIMP013GPIO_Exp_InputLEVEL.RmrType);
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// Builds the prefix "1,<ID>," and passes it to the overload. With ID 7 and label
			// "Door", the text appended is "1,7,1,1,Door\r\n".
			string configBeginning = string.Format("{0},{1},", (UInt16)1, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends to whatever the caller has already gathered in configString, one
			// CRLF-terminated line per call.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1, (UInt16)1, TIMP013GPIO_Exp_InputLEVEL_LEVEL_LABEL);
			return;
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike GetEPAConfigString, this overwrites configString, e.g. "1,7" for ID 7.
			configString = string.Format("{0},{1}", (UInt16)1, ID);
		}

		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			// Only sub-block 1, parameter 1 maps to the label: with prefix "M" and label "Door" it
			// yields "M,Door". Any other pair leaves the result empty.
			macrostring = string.Empty;
			string prefix2 = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 1 && parameterNumber == 1)
			{
				macrostring = string.Format("{0},{1}", prefix, TIMP013GPIO_Exp_InputLEVEL_LEVEL_LABEL);
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// the base number of bytes...
			UInt32 payloadLengthDecimal = TIMP013GPIO_Exp_InputLEVEL_LEVEL_LABEL_MaxParameterSize  + ID_MaxParameterSize;
			// Yields "129": 129 for the label plus 0 for the ID.
			payloadLength = string.Format("{0}", payloadLengthDecimal);
		}

		/// <summary>
		/// A label of exactly 129 characters is appended without padding. A longer label cannot be
		/// present because the setter rejects it.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The label is appended padded with NULs to the 129-character field.
			payload += TIMP013GPIO_Exp_InputLEVEL_LEVEL_LABEL.PadRight(129, '\0');
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			int index = 0;
			// Takes the first 129 characters and strips NULs from both ends. A payload shorter
			// than 129 characters makes Substring throw ArgumentOutOfRangeException.
			TIMP013GPIO_Exp_InputLEVEL_LEVEL_LABEL = (payload.Substring(index, 129)).Trim('\0');
			index += 129;			
		}
		
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		protected bool IsValidTIMP013GPIO_Exp_InputLEVEL_LEVEL_LABEL(String timp013gpio_exp_inputlevel_level_label) {   
   			bool isValid = true;

			// Accepts any non-null string of 0 to 129 characters, the empty string included.
			if((timp013gpio_exp_inputlevel_level_label == null) || (((long)timp013gpio_exp_inputlevel_level_label.Length < 0) || ((long)timp013gpio_exp_inputlevel_level_label.Length > 129)))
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

			// RmrLabel and RmrType allow up to 255 characters, a wider limit than the 129 allowed
			// for the label.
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
