/*
 * Models one GPIO expander output as observable state: an ID and two text fields kept in a private
 * struct, plus three child objects held in the LEVEL, PIN and EXP fields. Property setters clamp,
 * validate and store values, then raise PropertyChanged under the shared _SendNotification flag,
 * which SetSendNotification also pushes down to the children. Config and macro string building
 * starts here and is handed on to the children: the config prefix uses 32 and the ID, and macro
 * requests are routed by sub-block number. Construction runs SetDefaultValues before any copy
 * happens.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

// This class was auto-generated.
// Changes to the class may be lost if it is regenerated.
namespace EPATimpProtocol_V8
{
	public class CTIMP014GPIO_Exp_Output : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing storage for ID, RmrLabel and RmrType; the getters, setters and Equals all read
		/// this struct directly.
		/// </summary>
		private STIMP014GPIO_Exp_Output _TIMP014GPIO_Exp_Output = new STIMP014GPIO_Exp_Output();
		#region Member Variables

		/// <summary>
		/// The children are created here, then SetDefaultValues gives each of them an ID of 1.
		/// SetValues and the property setters can later replace them with other instances.
		/// </summary>
		private CTIMP014GPIO_Exp_OutputLEVEL _TIMP014GPIO_Exp_OutputLEVEL = new CTIMP014GPIO_Exp_OutputLEVEL();
		private CTIMP014GPIO_Exp_OutputPIN _TIMP014GPIO_Exp_OutputPIN = new CTIMP014GPIO_Exp_OutputPIN();
		private CTIMP014GPIO_Exp_OutputEXP _TIMP014GPIO_Exp_OutputEXP = new CTIMP014GPIO_Exp_OutputEXP();
		#endregion
		#region Unknown Attributes/Elements
		
		// Extra elements and attributes found in XML but
		// not defined by Common Property Architecture.

		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		#endregion

		/// <summary>
		/// One switch gates every PropertyChanged event from this object. It is checked in each
		/// setter and again in OnPropertyChanged.
		/// </summary>
		protected bool _SendNotification = true;
		#region Constructor

		/// <summary>
		/// The two strings are made empty first, so the getters return "" rather than null even
		/// before SetDefaultValues runs. SetDefaultValues is virtual, so a derived override runs
		/// before the derived constructor body.
		/// </summary>
		public CTIMP014GPIO_Exp_Output()
		{
			_TIMP014GPIO_Exp_Output.RmrLabel = string.Empty;
			_TIMP014GPIO_Exp_Output.RmrType = string.Empty;
			
			SetDefaultValues();
		}

		/// <summary>
		/// Because of : this(), defaults and default child IDs are applied first, and the source's
		/// values then overwrite them.
		/// </summary>
		public CTIMP014GPIO_Exp_Output(CTIMP014GPIO_Exp_Output timp014gpio_exp_output) : this()
		{
			SetValues(timp014gpio_exp_output);
		}

		~CTIMP014GPIO_Exp_Output()
		{
		}
		#endregion
		#region Properties
		
		public UInt32 ID
		{
			get
			{
				return _TIMP014GPIO_Exp_Output.ID;
			}
			set
			{
				// Example: a value of 4294967295 is clamped to 4294967040, passes IsValidID and is
				// stored. Because of the clamp, no UInt32 value is rejected here.
				if (value != _TIMP014GPIO_Exp_Output.ID)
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
						_TIMP014GPIO_Exp_Output.ID = new_value;
					}
				}
				// Fire the event if required, even if the value has not changed.
				if (_SendNotification)
				{
					// This also fires when validation rejected the value, so a listener can
					// receive an event while the old value is still in place.
					OnPropertyChanged("ID");
				}
			}
		}
		
		public String RmrLabel
		{
			get
			{
				return _TIMP014GPIO_Exp_Output.RmrLabel;
			}
			set
			{
				// A null or a string longer than 255 characters fails IsValidRmrLabel and is
				// silently dropped; the empty string is accepted.
				if (value != _TIMP014GPIO_Exp_Output.RmrLabel)
				{
					String new_value = value;
					// Now check the value against a validity test.
					if (IsValidRmrLabel(new_value))
					{
						// Only apply the new value if it passes validity, otherwise leave the old one alone.
						_TIMP014GPIO_Exp_Output.RmrLabel = new_value;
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
				return _TIMP014GPIO_Exp_Output.RmrType;
			}
			set
			{
				if (value != _TIMP014GPIO_Exp_Output.RmrType)
				{
					String new_value = value;
					// Now check the value against a validity test.
					if (IsValidRmrType(new_value))
					{
						// Only apply the new value if it passes validity, otherwise leave the old one alone.
						_TIMP014GPIO_Exp_Output.RmrType = new_value;
					}
				}
				// Fire the event if required, even if the value has not changed.
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}
        
        /// <summary>
        /// Replacing a child through this setter is not validated, accepts null and raises no
        /// PropertyChanged. Handlers attached to the old child stay on that object.
        /// </summary>
        public CTIMP014GPIO_Exp_OutputLEVEL TIMP014GPIO_Exp_OutputLEVEL
        {
        	get { return _TIMP014GPIO_Exp_OutputLEVEL; }
        	set { _TIMP014GPIO_Exp_OutputLEVEL = value; }
        }
        
        public CTIMP014GPIO_Exp_OutputPIN TIMP014GPIO_Exp_OutputPIN
        {
        	get { return _TIMP014GPIO_Exp_OutputPIN; }
        	set { _TIMP014GPIO_Exp_OutputPIN = value; }
        }
        
        public CTIMP014GPIO_Exp_OutputEXP TIMP014GPIO_Exp_OutputEXP
        {
        	get { return _TIMP014GPIO_Exp_OutputEXP; }
        	set { _TIMP014GPIO_Exp_OutputEXP = value; }
        }
		#endregion
		#region Parameter/Property Lookup

		/// <summary>
		/// All three of this class's own parameters report number 0 and size 0. As a result,
		/// GetEPAPayloadLength contributes nothing for them.
		/// </summary>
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
		public virtual void SetDefaultValues()
		{
			ID = 0;
			RmrLabel = "";
			RmrType = "";
            
            TIMP014GPIO_Exp_OutputLEVEL.SetDefaultValues();
            // Each child ID is set after that child's own defaults have run, replacing the 0 that
            // the EXP child's defaults assign.
            TIMP014GPIO_Exp_OutputLEVEL.ID = 1;
            TIMP014GPIO_Exp_OutputPIN.SetDefaultValues();
            TIMP014GPIO_Exp_OutputPIN.ID = 1;
            TIMP014GPIO_Exp_OutputEXP.SetDefaultValues();
            TIMP014GPIO_Exp_OutputEXP.ID = 1;
		}


		public void SetValues(CTIMP014GPIO_Exp_Output timp014gpio_exp_output)
		{
			// Values go through the setters, so clamping, validation and events apply. A null
			// source throws NullReferenceException.
			ID = timp014gpio_exp_output.ID;
			RmrLabel = timp014gpio_exp_output.RmrLabel;
			RmrType = timp014gpio_exp_output.RmrType;
            
			// Each child is rebuilt through its copy constructor, so this object never shares
			// child instances with the source.
			TIMP014GPIO_Exp_OutputLEVEL = new CTIMP014GPIO_Exp_OutputLEVEL(timp014gpio_exp_output.TIMP014GPIO_Exp_OutputLEVEL);
			TIMP014GPIO_Exp_OutputPIN = new CTIMP014GPIO_Exp_OutputPIN(timp014gpio_exp_output.TIMP014GPIO_Exp_OutputPIN);
			TIMP014GPIO_Exp_OutputEXP = new CTIMP014GPIO_Exp_OutputEXP(timp014gpio_exp_output.TIMP014GPIO_Exp_OutputEXP);
		}

		public override bool Equals(Object other)
		{
			// Equality compares only the struct fields and then defers to each child's Equals. A
			// null or different-type argument fails the is test and returns false.
			return other is CTIMP014GPIO_Exp_Output
			       && _TIMP014GPIO_Exp_Output.ID == (((CTIMP014GPIO_Exp_Output)other))._TIMP014GPIO_Exp_Output.ID
			       && _TIMP014GPIO_Exp_Output.RmrLabel == (((CTIMP014GPIO_Exp_Output)other))._TIMP014GPIO_Exp_Output.RmrLabel
			       && _TIMP014GPIO_Exp_Output.RmrType == (((CTIMP014GPIO_Exp_Output)other))._TIMP014GPIO_Exp_Output.RmrType
                   && _TIMP014GPIO_Exp_OutputLEVEL.Equals(((CTIMP014GPIO_Exp_Output)other)._TIMP014GPIO_Exp_OutputLEVEL)
                   && _TIMP014GPIO_Exp_OutputPIN.Equals(((CTIMP014GPIO_Exp_Output)other)._TIMP014GPIO_Exp_OutputPIN)
                   && _TIMP014GPIO_Exp_OutputEXP.Equals(((CTIMP014GPIO_Exp_Output)other)._TIMP014GPIO_Exp_OutputEXP);
		}

		public override int GetHashCode()
		{
		    // override object.GetHashCode
		    return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return IsValidID(_TIMP014GPIO_Exp_Output.ID)
			       || IsValidRmrLabel(_TIMP014GPIO_Exp_Output.RmrLabel)
			       || IsValidRmrType(_TIMP014GPIO_Exp_Output.RmrType);

		}


		public virtual void GetEPAConfigString(ref string configString)
		{
			// Example: an ID of 7 gives "32,7,". The same beginning is passed to this class's own
			// two-argument overload and then to each child in LEVEL, PIN, EXP order.
			string configBeginning = string.Format("{0},{1},", (UInt16)32, ID);
			GetEPAConfigString(configBeginning, ref configString);
			TIMP014GPIO_Exp_OutputLEVEL.GetEPAConfigString(configBeginning, ref configString);
			TIMP014GPIO_Exp_OutputPIN.GetEPAConfigString(configBeginning, ref configString);
			TIMP014GPIO_Exp_OutputEXP.GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// This function is intended to be overriden by derived classes.
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// This overwrites configString rather than appending to it, and has no trailing comma:
			// an ID of 7 gives "32,7".
			configString = string.Format("{0},{1}", (UInt16)32, ID);
		}

		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			// The output is cleared first, so 32 and any unlisted sub-block number return an empty
			// string.
			macrostring = string.Empty;
			// Example: prefix "P" with sub-block 2 and parameter 5 gives "P,2,5,", which goes to
			// the PIN child along with the unchanged numbers.
			string newprefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			switch (subBlockNumber)
			{
				case 32:
				{
					break;
				}

				case 1:
				{
					TIMP014GPIO_Exp_OutputLEVEL.GetEPAMacroString(newprefix, subBlockNumber, parameterNumber, ref macrostring);
					break;
				}

				case 2:
				{
					TIMP014GPIO_Exp_OutputPIN.GetEPAMacroString(newprefix, subBlockNumber, parameterNumber, ref macrostring);
					break;
				}

				case 3:
				{
					TIMP014GPIO_Exp_OutputEXP.GetEPAMacroString(newprefix, subBlockNumber, parameterNumber, ref macrostring);
					break;
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Note if any Group properties exist in the incoming payload we 
			// have to include them in the length. The group has to be
			// entirely included in the payload.

			UInt32 payloadSize = 0;
			// Only ID's size is counted, so the result is always "0".
			payloadSize += ID_MaxParameterSize;
			
			payloadLength = string.Format("{0}", payloadSize);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
		}

		public virtual void SetEPACommandPayload(string payload)
		{
		}

		public virtual void SetSendNotification(bool send = true)
		{
			// This flag is copied only onto the children attached right now. A child assigned
			// later keeps whatever flag it already has.
			_SendNotification = send;
            _TIMP014GPIO_Exp_OutputLEVEL.SetSendNotification(send);
            _TIMP014GPIO_Exp_OutputPIN.SetSendNotification(send);
            _TIMP014GPIO_Exp_OutputEXP.SetSendNotification(send);
		}

		/// <summary>
		/// This accepts 0 through 4294967040 inclusive. For example, 4294967040 is valid and
		/// 4294967041 is not.
		/// </summary>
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
			// Length limits are inclusive: 255 characters pass and 256 fail.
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
		#region Sub-Class CTIMP014GPIO_Exp_OutputEquals

		/// <summary>
		/// These helpers compare a single child against a given object using that child's own
		/// Equals.
		/// </summary>
		public bool TIMP014GPIO_Exp_OutputLEVELEquals(CTIMP014GPIO_Exp_OutputLEVEL other)
		{
			return _TIMP014GPIO_Exp_OutputLEVEL.Equals(other);
		}
		#endregion
		#region Sub-Class CTIMP014GPIO_Exp_OutputPINEquals

		public bool TIMP014GPIO_Exp_OutputPINEquals(CTIMP014GPIO_Exp_OutputPIN other)
		{
			return _TIMP014GPIO_Exp_OutputPIN.Equals(other);
		}
		#endregion
		#region Sub-Class CTIMP014GPIO_Exp_OutputEXPEquals

		public bool TIMP014GPIO_Exp_OutputEXPEquals(CTIMP014GPIO_Exp_OutputEXP other)
		{
			return _TIMP014GPIO_Exp_OutputEXP.Equals(other);
		}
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
				// The sender is always this object, never a child, even for events that concern
				// the children.
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

		#endregion
		#endregion

		#region Memory Structures
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP014GPIO_Exp_Output
		{
			public UInt32 ID;
			public String RmrLabel;
			public String RmrType;
		};

		#endregion
	}
}
