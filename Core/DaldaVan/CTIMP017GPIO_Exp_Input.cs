/*
 * Holds one GPIO expander input record: an ID and two text fields kept in a private struct, plus
 * three child objects (LEVEL, PIN, EXP) that it owns and passes work down to. Each property setter
 * validates the value before storing it and then raises PropertyChanged, and SetSendNotification
 * switches notifications for this object and its three current children together. The EPA builders
 * make a "31,ID," prefix (0x001F formatted in decimal) and hand it to each child in turn.
 * GetEPAMacroString sends the request to exactly one child, picked by sub-block number 1, 2 or 3.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using EPATimpProtocol_V8;

namespace DaldaVan
{
	public class CTIMP017GPIO_Exp_Input : System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Backing store for ID, RmrLabel and RmrType; Equals reads it directly rather than through
		/// the properties.
		/// </summary>
		private STIMP017GPIO_Exp_Input _TIMP017GPIO_Exp_Input;
		/// <summary>
		/// The children are created at field initialisation, so they already exist when the
		/// constructor's SetDefaultValues call resets them.
		/// </summary>
		private CTIMP017GPIO_Exp_InputLEVEL _TIMP017GPIO_Exp_InputLEVEL = new CTIMP017GPIO_Exp_InputLEVEL();
		private CTIMP017GPIO_Exp_InputPIN _TIMP017GPIO_Exp_InputPIN = new CTIMP017GPIO_Exp_InputPIN();
		private CTIMP017GPIO_Exp_InputEXP _TIMP017GPIO_Exp_InputEXP = new CTIMP017GPIO_Exp_InputEXP();
		protected List<XElement> _UnknownNodes = new System.Collections.Generic.List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// When false, setters still store valid values but no PropertyChanged is raised.
		/// </summary>
		protected bool _SendNotification = true;
		public CTIMP017GPIO_Exp_Input()
		{
			// The strings start as empty rather than null, so the setters in SetDefaultValues
			// compare against an existing value.
			_TIMP017GPIO_Exp_Input.RmrLabel = string.Empty;
			_TIMP017GPIO_Exp_Input.RmrType = string.Empty;
			SetDefaultValues();
		}
		/// <summary>
		/// this() first builds defaults and fresh children, and SetValues then overwrites them, so
		/// the copy ends up with its own child instances.
		/// </summary>
		public CTIMP017GPIO_Exp_Input(CTIMP017GPIO_Exp_Input timp017gpio_exp_input)
			: this()
		{
			SetValues(timp017gpio_exp_input);
		}
		~CTIMP017GPIO_Exp_Input()
		{
		}
		public uint ID
		{
			get
			{
				return _TIMP017GPIO_Exp_Input.ID;
			}
			set
			{
				// Values above 0xFFFFFF00 are clamped rather than rejected; for example 0xFFFFFFFF
				// is stored as 0xFFFFFF00.
				if (value != _TIMP017GPIO_Exp_Input.ID)
				{
					uint tempvalue = value;
					if (tempvalue >0xFFFFFF00)
					{
						tempvalue = 0xFFFFFF00;
					}
					if (tempvalue < 0)
					{
						tempvalue = 0;
					}
					if (IsValidID(tempvalue))
					{
						_TIMP017GPIO_Exp_Input.ID = tempvalue;
					}
				}
			   // Fires on every assignment, including an unchanged value or one that validation
			   // rejected.
			   if (_SendNotification)
			   {
				   OnPropertyChanged(	"ID"	);
			   }
			}
		}
		public string RmrLabel
		{
			get
			{
				return _TIMP017GPIO_Exp_Input.RmrLabel;
			}
			set
			{
				if (value != _TIMP017GPIO_Exp_Input.RmrLabel)
				{
					string tempvalue = value;
					// A null string or one longer than 255 characters is dropped silently and the
					// old value stays in place.
					if (IsValidRmrLabel(tempvalue))
					{
						_TIMP017GPIO_Exp_Input.RmrLabel = tempvalue;
					}
				}
			   if (_SendNotification)
			   {
				   OnPropertyChanged(	"RmrLabel"	);
			   }
			}
		}
		public string RmrType
		{
			get
			{
				return _TIMP017GPIO_Exp_Input.RmrType;
			}
			set
			{
				if (value != _TIMP017GPIO_Exp_Input.RmrType)
				{
					string tempvalue = value;
					if (IsValidRmrType(tempvalue))
					{
						_TIMP017GPIO_Exp_Input.RmrType = tempvalue;
					}
				}
			   if (_SendNotification)
			   {
				   OnPropertyChanged(	"RmrType"	);
			   }
			}
		}
		public CTIMP017GPIO_Exp_InputLEVEL TIMP017GPIO_Exp_InputLEVEL
		{
			get
			{
				return _TIMP017GPIO_Exp_InputLEVEL;
			}
			// Replaces the child reference as given, with no validation, copy or notification.
			set { _TIMP017GPIO_Exp_InputLEVEL = value; }
		}
		public CTIMP017GPIO_Exp_InputPIN TIMP017GPIO_Exp_InputPIN
		{
			get
			{
				return _TIMP017GPIO_Exp_InputPIN;
			}
			set { _TIMP017GPIO_Exp_InputPIN = value; }
		}
		public CTIMP017GPIO_Exp_InputEXP TIMP017GPIO_Exp_InputEXP
		{
			get
			{
				return _TIMP017GPIO_Exp_InputEXP;
			}
			set { _TIMP017GPIO_Exp_InputEXP = value; }
		}
		// Accessing parameter definitions
		public static uint ID_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		/// <summary>
		/// Because this is 0, GetEPAPayloadLength reports "0" for this record.
		/// </summary>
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
				return 0x1558;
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
				return 0x10002;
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
				return 0x10003;
			}
		}
		public virtual void SetDefaultValues()
		{
			// Runs through the setters, so with notifications on each field raises
			// PropertyChanged.
			ID = 0;
			RmrLabel = "";
			RmrType = "";
			TIMP017GPIO_Exp_InputLEVEL.SetDefaultValues();
			// Each child is reset first and then given ID 1, which overrides whatever ID its own
			// reset left.
			TIMP017GPIO_Exp_InputLEVEL.ID = 1;
			TIMP017GPIO_Exp_InputPIN.SetDefaultValues();
			TIMP017GPIO_Exp_InputPIN.ID = 1;
			TIMP017GPIO_Exp_InputEXP.SetDefaultValues();
			TIMP017GPIO_Exp_InputEXP.ID = 1;
		}
		public void SetValues(CTIMP017GPIO_Exp_Input timp017gpio_exp_input)
		{
			// The source must be non-null, and its values pass through this object's setters, so
			// validation and notifications apply.
			ID = timp017gpio_exp_input.ID;
			RmrLabel = timp017gpio_exp_input.RmrLabel;
			RmrType = timp017gpio_exp_input.RmrType;
			// The children are rebuilt with their copy constructors instead of shared, so later
			// edits to the source's children do not reach this object.
			TIMP017GPIO_Exp_InputLEVEL = new CTIMP017GPIO_Exp_InputLEVEL(timp017gpio_exp_input.TIMP017GPIO_Exp_InputLEVEL);
			TIMP017GPIO_Exp_InputPIN = new CTIMP017GPIO_Exp_InputPIN(timp017gpio_exp_input.TIMP017GPIO_Exp_InputPIN);
			TIMP017GPIO_Exp_InputEXP = new CTIMP017GPIO_Exp_InputEXP(timp017gpio_exp_input.TIMP017GPIO_Exp_InputEXP);
		}
		public override bool Equals(object other)
		{
			// Own fields are compared by value and each child by its own Equals, in order,
			// stopping at the first mismatch.
			return other is CTIMP017GPIO_Exp_Input &&
				   _TIMP017GPIO_Exp_Input.ID == ((CTIMP017GPIO_Exp_Input)other)._TIMP017GPIO_Exp_Input.ID &&
				   _TIMP017GPIO_Exp_Input.RmrLabel == ((CTIMP017GPIO_Exp_Input)other)._TIMP017GPIO_Exp_Input.RmrLabel &&
				   _TIMP017GPIO_Exp_Input.RmrType == ((CTIMP017GPIO_Exp_Input)other)._TIMP017GPIO_Exp_Input.RmrType &&
				   _TIMP017GPIO_Exp_InputLEVEL.Equals(((CTIMP017GPIO_Exp_Input)other)._TIMP017GPIO_Exp_InputLEVEL) &&
				   _TIMP017GPIO_Exp_InputPIN.Equals(((CTIMP017GPIO_Exp_Input)other)._TIMP017GPIO_Exp_InputPIN) &&
				   _TIMP017GPIO_Exp_InputEXP.Equals(((CTIMP017GPIO_Exp_Input)other)._TIMP017GPIO_Exp_InputEXP)
			;
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		/// <summary>
		/// Returns true as soon as any one of the three own fields passes its check; the children
		/// are not consulted.
		/// </summary>
		public virtual bool IsValid()
		{
			return IsValidID(_TIMP017GPIO_Exp_Input.ID) ||
				   IsValidRmrLabel(_TIMP017GPIO_Exp_Input.RmrLabel) ||
				   IsValidRmrType(_TIMP017GPIO_Exp_Input.RmrType)
			;
		}
		public virtual void GetEPAConfigString(ref string configString)
		{
			// For example, ID 5 gives the prefix "31,5,". This object's overload adds nothing, and
			// then each child appends its part using the same prefix.
			string beginningString = string.Format("{0},{1},", 0x001F, ID);
			GetEPAConfigString(beginningString, ref configString);
			_TIMP017GPIO_Exp_InputLEVEL.GetEPAConfigString(beginningString, ref configString);
			_TIMP017GPIO_Exp_InputPIN.GetEPAConfigString(beginningString, ref configString);
			_TIMP017GPIO_Exp_InputEXP.GetEPAConfigString(beginningString, ref configString);
		}
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Assigns configString rather than appending to it, so earlier content is lost.
			configString = string.Format("{0},{1}", 0x001F, ID);
		}
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// The result is cleared first; for example, prefix "M", sub-block 2 and parameter 4
			// give "M,2,4,", which goes to PIN. Any other sub-block leaves macrostring empty.
			macrostring = string.Empty;
			string beginningString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			switch (subBlockNumber)
			{
				case 1: 
				{
					_TIMP017GPIO_Exp_InputLEVEL.GetEPAMacroString(beginningString, subBlockNumber, parameterNumber, ref macrostring);
				}
				break;
				case 2: 
				{
					_TIMP017GPIO_Exp_InputPIN.GetEPAMacroString(beginningString, subBlockNumber, parameterNumber, ref macrostring);
				}
				break;
				case 3: 
				{
					_TIMP017GPIO_Exp_InputEXP.GetEPAMacroString(beginningString, subBlockNumber, parameterNumber, ref macrostring);
				}
				break;
			}
		}
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// ID_MaxParameterSize is 0, so the result is "0".
			uint length = ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
		}
		public virtual void GetEPACommandPayload(ref string payload)
		{
		}
		public virtual void SetEPACommandPayload(string payload)
		{
		}
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// _SendNotification is checked again here, so calls from derived classes also honour
			// it.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
			}
		}
		/// <summary>
		/// Only the children held at this moment are updated; a child assigned later through a
		/// property or SetValues keeps its own setting.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
			_TIMP017GPIO_Exp_InputLEVEL.SetSendNotification(send);
			_TIMP017GPIO_Exp_InputPIN.SetSendNotification(send);
			_TIMP017GPIO_Exp_InputEXP.SetSendNotification(send);
		}
		/// <summary>
		/// Accepts 0 through 0xFFFFFF00, the same ceiling the ID setter clamps to, so a clamped
		/// value always passes.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool valid = true;
			if (id < 0 || id >0xFFFFFF00)
			{
				valid = false;
			}
			else if (((id - 0) % 1) != 0 && id != 0xFFFFFF00)
			{
				valid = false;
			}
			return valid;
		}
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;
			// The empty string passes; only null or a length over 255 fails.
			if (rmrlabel == null ||  rmrlabel.Length < 0 || 	rmrlabel.Length > 255 )
			{
				valid = false;
			}
			return valid;
		}
		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;
			if (rmrtype == null ||  rmrtype.Length < 0 || 	rmrtype.Length > 255 )
			{
				valid = false;
			}
			return valid;
		}
		/// <summary>
		/// Compares with the child currently held, using that child's Equals.
		/// </summary>
		public bool TIMP017GPIO_Exp_InputLEVELEquals(CTIMP017GPIO_Exp_InputLEVEL other)
		{
			return _TIMP017GPIO_Exp_InputLEVEL.Equals(other);
		}
		public bool TIMP017GPIO_Exp_InputPINEquals(CTIMP017GPIO_Exp_InputPIN other)
		{
			return _TIMP017GPIO_Exp_InputPIN.Equals(other);
		}
		public bool TIMP017GPIO_Exp_InputEXPEquals(CTIMP017GPIO_Exp_InputEXP other)
		{
			return _TIMP017GPIO_Exp_InputEXP.Equals(other);
		}

		//This structure is used internally by this class to store the main class data
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack=1, CharSet=System.Runtime.InteropServices.CharSet.Auto)]
		private struct STIMP017GPIO_Exp_Input
		{
 			public uint 		ID;
 			//maxStringByteSize = 255
			public string 		RmrLabel;
 			// maxStringByteSize = 255
			public string 		RmrType;
		};
	 }
}
