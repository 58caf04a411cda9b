using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

// This class was auto-generated.
// Changes to the class may be lost if it is regenerated.
namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Settings for the expansion board, holding its serial number as well as an identifier, label
	/// and type. Its payload is the serial number in a fixed-width field.
	/// </summary>
	public class CTIMP014GPIO_Exp_OutputEXP : INotifyPropertyChanged
	{
		private STIMP014GPIO_Exp_OutputEXP _TIMP014GPIO_Exp_OutputEXP = new STIMP014GPIO_Exp_OutputEXP();
		#region Member Variables

		#endregion
		#region Unknown Attributes/Elements
		
		// Extra elements and attributes found in XML but
		// not defined by Common Property Architecture.

		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		#endregion

		protected bool _SendNotification = true;
		#region Constructor

		/// <summary>
		/// All three strings start empty so that the default assignments in SetDefaultValues
		/// compare equal and store nothing.
		/// </summary>
		public CTIMP014GPIO_Exp_OutputEXP()
		{
			_TIMP014GPIO_Exp_OutputEXP.TIMP014GPIO_Exp_OutputEXP_EXP_SN = string.Empty;

			_TIMP014GPIO_Exp_OutputEXP.RmrLabel = string.Empty;
			_TIMP014GPIO_Exp_OutputEXP.RmrType = string.Empty;
			
			SetDefaultValues();
		}

		public CTIMP014GPIO_Exp_OutputEXP(CTIMP014GPIO_Exp_OutputEXP timp014gpio_exp_outputexp) : this()
		{
			SetValues(timp014gpio_exp_outputexp);
		}

		~CTIMP014GPIO_Exp_OutputEXP()
		{
		}
		#endregion
		#region Properties
		
		/// <summary>
		/// Values over 32 characters or null are rejected and the old serial kept. The change event
		/// fires either way.
		/// </summary>
		public String TIMP014GPIO_Exp_OutputEXP_EXP_SN
		{
			get
			{
				return _TIMP014GPIO_Exp_OutputEXP.TIMP014GPIO_Exp_OutputEXP_EXP_SN;
			}
			set
			{
				if (value != _TIMP014GPIO_Exp_OutputEXP.TIMP014GPIO_Exp_OutputEXP_EXP_SN)
				{
					String new_value = value;
					// Now check the value against a validity test.
					if (IsValidTIMP014GPIO_Exp_OutputEXP_EXP_SN(new_value))
					{
						// Only apply the new value if it passes validity, otherwise leave the old one alone.
						_TIMP014GPIO_Exp_OutputEXP.TIMP014GPIO_Exp_OutputEXP_EXP_SN = new_value;
					}
				}
				// Fire the event if required, even if the value has not changed.
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014GPIO_Exp_OutputEXP_EXP_SN");
				}
			}
		}
		
		/// <summary>
		/// Values are clamped to 4294967040 and then checked. The event fires even if nothing was
		/// stored.
		/// </summary>
		public UInt32 ID
		{
			get
			{
				return _TIMP014GPIO_Exp_OutputEXP.ID;
			}
			set
			{
				if (value != _TIMP014GPIO_Exp_OutputEXP.ID)
				{
					UInt32 new_value = value;
					// Ensure the value is within range.
					if (new_value > 4294967040)
					{
						new_value = 4294967040;
					}
					if (new_value < 0)
					{
						new_value = 0;
					}
					// Now check the value against a validity test.
					if (IsValidID(new_value))
					{
						// Only apply the new value if it passes validity, otherwise leave the old one alone.
						_TIMP014GPIO_Exp_OutputEXP.ID = new_value;
					}
				}
				// Fire the event if required, even if the value has not changed.
				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}
		
		public String RmrLabel
		{
			get
			{
				return _TIMP014GPIO_Exp_OutputEXP.RmrLabel;
			}
			set
			{
				if (value != _TIMP014GPIO_Exp_OutputEXP.RmrLabel)
				{
					String new_value = value;
					// Now check the value against a validity test.
					if (IsValidRmrLabel(new_value))
					{
						// Only apply the new value if it passes validity, otherwise leave the old one alone.
						_TIMP014GPIO_Exp_OutputEXP.RmrLabel = new_value;
					}
				}
				// Fire the event if required, even if the value has not changed.
				if (_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}
		
		public String RmrType
		{
			get
			{
				return _TIMP014GPIO_Exp_OutputEXP.RmrType;
			}
			set
			{
				if (value != _TIMP014GPIO_Exp_OutputEXP.RmrType)
				{
					String new_value = value;
					// Now check the value against a validity test.
					if (IsValidRmrType(new_value))
					{
						// Only apply the new value if it passes validity, otherwise leave the old one alone.
						_TIMP014GPIO_Exp_OutputEXP.RmrType = new_value;
					}
				}
				// Fire the event if required, even if the value has not changed.
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}
		#endregion
		#region Parameter/Property Lookup

		/// <summary>
		/// Parameter 1 uses 32 characters. This same size sets the payload length and the width of
		/// the field cut in SetEPACommandPayload.
		/// </summary>
		public static UInt32 TIMP014GPIO_Exp_OutputEXP_EXP_SN_ParameterNumber
		{
			get { return 1; }
		}

		public static UInt32 TIMP014GPIO_Exp_OutputEXP_EXP_SN_MaxParameterSize
		{
			get { return 32; }

		}

		public static UInt32 TIMP014GPIO_Exp_OutputEXP_EXP_SN_PropertyID
		{
			get { return 2293; }
		}

		public static UInt32 ID_ParameterNumber
		{
			get { return 0; }
		}

		public static UInt32 ID_MaxParameterSize
		{
			get { return 0; }

		}

		public static UInt32 ID_PropertyID
		{
			get { return 5480; }
		}

		public static UInt32 RmrLabel_ParameterNumber
		{
			get { return 0; }
		}

		public static UInt32 RmrLabel_MaxParameterSize
		{
			get { return 0; }

		}

		public static UInt32 RmrLabel_PropertyID
		{
			get { return 65538; }
		}

		public static UInt32 RmrType_ParameterNumber
		{
			get { return 0; }
		}

		public static UInt32 RmrType_MaxParameterSize
		{
			get { return 0; }

		}

		public static UInt32 RmrType_PropertyID
		{
			get { return 65539; }
		}
		#endregion

		#region Equals/Set/Get/Is Functions
		/// <summary>
		/// Every field goes through its setter, so the event fires four times unless notification
		/// is turned off.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP014GPIO_Exp_OutputEXP_EXP_SN = "";
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}


		/// <summary>
		/// The argument must not be null. Values pass through the setters, so invalid source values
		/// leave the current values in place.
		/// </summary>
		public void SetValues(CTIMP014GPIO_Exp_OutputEXP timp014gpio_exp_outputexp)
		{
			TIMP014GPIO_Exp_OutputEXP_EXP_SN = timp014gpio_exp_outputexp.TIMP014GPIO_Exp_OutputEXP_EXP_SN;
			ID = timp014gpio_exp_outputexp.ID;
			RmrLabel = timp014gpio_exp_outputexp.RmrLabel;
			RmrType = timp014gpio_exp_outputexp.RmrType;
		}

		public override bool Equals(Object other)
		{
			return other is CTIMP014GPIO_Exp_OutputEXP
			       && _TIMP014GPIO_Exp_OutputEXP.TIMP014GPIO_Exp_OutputEXP_EXP_SN == (((CTIMP014GPIO_Exp_OutputEXP)other))._TIMP014GPIO_Exp_OutputEXP.TIMP014GPIO_Exp_OutputEXP_EXP_SN
			       && _TIMP014GPIO_Exp_OutputEXP.ID == (((CTIMP014GPIO_Exp_OutputEXP)other))._TIMP014GPIO_Exp_OutputEXP.ID
			       && _TIMP014GPIO_Exp_OutputEXP.RmrLabel == (((CTIMP014GPIO_Exp_OutputEXP)other))._TIMP014GPIO_Exp_OutputEXP.RmrLabel
			       && _TIMP014GPIO_Exp_OutputEXP.RmrType == (((CTIMP014GPIO_Exp_OutputEXP)other))._TIMP014GPIO_Exp_OutputEXP.RmrType;
		}

		public override int GetHashCode()
		{
		    // override object.GetHashCode
		    return base.GetHashCode();
		}

		/// <summary>
		/// The checks are joined with ||, so one valid field is enough to return true.
		/// </summary>
		public virtual bool IsValid()
		{
			return IsValidTIMP014GPIO_Exp_OutputEXP_EXP_SN(_TIMP014GPIO_Exp_OutputEXP.TIMP014GPIO_Exp_OutputEXP_EXP_SN)
			       || IsValidID(_TIMP014GPIO_Exp_OutputEXP.ID)
			       || IsValidRmrLabel(_TIMP014GPIO_Exp_OutputEXP.RmrLabel)
			       || IsValidRmrType(_TIMP014GPIO_Exp_OutputEXP.RmrType);

		}


		/// <summary>
		/// Builds "block,ID," for this block. Example: block 14 with ID 1 gives "14,1,".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", (UInt16)3, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// This function is intended to be overriden by derived classes.
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", (UInt16)3, ID);
		}

		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string newprefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			switch (subBlockNumber)
			{
				case 3:
				{
					break;
				}
			}
		}

		/// <summary>
		/// The total is 32 for the serial number plus 0 for ID, so the result is "32".
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Note if any Group properties exist in the incoming payload we 
			// have to include them in the length. The group has to be
			// entirely included in the payload.

			UInt32 payloadSize = 0;
			payloadSize += TIMP014GPIO_Exp_OutputEXP_EXP_SN_MaxParameterSize;
			payloadSize += ID_MaxParameterSize;
			
			payloadLength = string.Format("{0}", payloadSize);
		}

		/// <summary>
		/// The serial is appended to any existing payload, padded with NUL characters to 32
		/// characters.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload = payload + TIMP014GPIO_Exp_OutputEXP_EXP_SN.PadRight((int)TIMP014GPIO_Exp_OutputEXP_EXP_SN_MaxParameterSize, (char)0);
		}

		/// <summary>
		/// Reads a 32-character field from the start of the payload and removes NUL characters from
		/// both ends. A payload shorter than 32 characters makes Substring throw. The offset is
		/// advanced so that further fields could follow.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int offset = 0;
			// A NUL-padded field such as "AB" followed by 30 NULs becomes "AB", which then passes
			// the 32-character check.
			TIMP014GPIO_Exp_OutputEXP_EXP_SN = payload.Substring(offset, (int)(CTIMP014GPIO_Exp_OutputEXP.TIMP014GPIO_Exp_OutputEXP_EXP_SN_MaxParameterSize)).Trim(((char)0));
			offset += (int)CTIMP014GPIO_Exp_OutputEXP.TIMP014GPIO_Exp_OutputEXP_EXP_SN_MaxParameterSize;
		}

		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		protected bool IsValidTIMP014GPIO_Exp_OutputEXP_EXP_SN(String timp014gpio_exp_outputexp_exp_sn)
		{
			bool result = true;
			if ((timp014gpio_exp_outputexp_exp_sn == null) || (timp014gpio_exp_outputexp_exp_sn.Length < 0) || (timp014gpio_exp_outputexp_exp_sn.Length > 32))
			{
				result = false;
			}
			return result;
		}

		protected bool IsValidID(UInt32 id)
		{
			bool result = true;
			// Check the range.
			if (id < 0 || id > 4294967040)
			{
				result = false;
			}

			// check the step range.
			else if (((id % 1) != 0) && (id != 4294967040))
			{
				result = false;
			}

			return result;
		}

		protected bool IsValidRmrLabel(String rmrlabel)
		{
			bool result = true;
			if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
			{
				result = false;
			}
			return result;
		}

		protected bool IsValidRmrType(String rmrtype)
		{
			bool result = true;
			if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
			{
				result = false;
			}
			return result;
		}
		#region Sub-Class CTIMP014GPIO_Exp_OutputEXPEquals


		#endregion
		#endregion
		#region INotifyPropertyChanged

		#region Events

		// Notify the property changed event.
		public virtual event PropertyChangedEventHandler PropertyChanged;

		#endregion
		#region Event Functions

		// Raise the event.
		protected virtual void OnPropertyChanged(string name)
		{
			// Notify all.
			if ((PropertyChanged != null) && (_SendNotification))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		#endregion
		#endregion

		#region Memory Structures
		/// <summary>
		/// Sequential layout with Pack = 1 sets the field order. The strings are references, so the
		/// struct holds no serial bytes of its own.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP014GPIO_Exp_OutputEXP
		{
			public String TIMP014GPIO_Exp_OutputEXP_EXP_SN;
			public UInt32 ID;
			public String RmrLabel;
			public String RmrType;
		};

		#endregion
	}
}
