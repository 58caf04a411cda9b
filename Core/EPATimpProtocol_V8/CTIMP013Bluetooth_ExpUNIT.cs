using System.Xml.Linq;
using System.Xml.XPath;
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Collections.Generic; 
using System.ComponentModel;

namespace EPATimpProtocol_V8
{
	public class CTIMP013Bluetooth_ExpUNIT : INotifyPropertyChanged   
	{
		// Constructors
		public CTIMP013Bluetooth_ExpUNIT()
		{
			// Fills the struct strings before SetDefaultValues runs. Each setter compares against
			// the stored field, so the fields must not be left null when the defaults are first
			// assigned.
			_TIMP013Bluetooth_ExpUNIT.TIMP013Bluetooth_ExpUNIT_UNIT_MODEL = String.Empty;
			_TIMP013Bluetooth_ExpUNIT.TIMP013Bluetooth_ExpUNIT_UNIT_SN = String.Empty;
			_TIMP013Bluetooth_ExpUNIT.TIMP013Bluetooth_ExpUNIT_UNIT_PCB_NUMBER = String.Empty;
_TIMP013Bluetooth_ExpUNIT.RmrLabel = String.Empty;
_TIMP013Bluetooth_ExpUNIT.RmrType = String.Empty;
			// Runs the public setters, so subscribers attached later miss these notifications. It
			// is virtual and is called from the constructor, so an override runs before the
			// derived constructor body.
			SetDefaultValues();
		}


		public CTIMP013Bluetooth_ExpUNIT(CTIMP013Bluetooth_ExpUNIT timp013bluetooth_expunit) : this()
		{
			// Runs this() first, so every field is set to its default before the copy. A null
			// argument throws NullReferenceException on the first property read.
			SetValues(timp013bluetooth_expunit);
		}


		//Destructor
		~CTIMP013Bluetooth_ExpUNIT()
		{
		}


		// Properties
		public String TIMP013Bluetooth_ExpUNIT_UNIT_MODEL
		{
			get { return _TIMP013Bluetooth_ExpUNIT.TIMP013Bluetooth_ExpUNIT_UNIT_MODEL; }
			set
			{
				// A value that fails validation is dropped without any error, and the old value
				// stays.
				if (value != _TIMP013Bluetooth_ExpUNIT.TIMP013Bluetooth_ExpUNIT_UNIT_MODEL) // Value changed?
				{
					String _value = value;

					// Check Range and Domain
					if (IsValidTIMP013Bluetooth_ExpUNIT_UNIT_MODEL (_value))
						{
						_TIMP013Bluetooth_ExpUNIT.TIMP013Bluetooth_ExpUNIT_UNIT_MODEL = _value;
					}
				}
				// Raised on every set, even when the value is unchanged or fails validation.
				// Listeners can see a notification while the stored value is unchanged.
				if (_SendNotification) OnPropertyChanged("TIMP013Bluetooth_ExpUNIT_UNIT_MODEL");	// Send notification event 
			}
		}


		// Properties
		public String TIMP013Bluetooth_ExpUNIT_UNIT_SN
		{
			get { return _TIMP013Bluetooth_ExpUNIT.TIMP013Bluetooth_ExpUNIT_UNIT_SN; }
			set
			{
				if (value != _TIMP013Bluetooth_ExpUNIT.TIMP013Bluetooth_ExpUNIT_UNIT_SN) // Value changed?
				{
					String _value = value;

					// Check Range and Domain
					if (IsValidTIMP013Bluetooth_ExpUNIT_UNIT_SN (_value))
						{
						_TIMP013Bluetooth_ExpUNIT.TIMP013Bluetooth_ExpUNIT_UNIT_SN = _value;
					}
				}
				if (_SendNotification) OnPropertyChanged("TIMP013Bluetooth_ExpUNIT_UNIT_SN");	// Send notification event 
			}
		}


		// Properties
		public String TIMP013Bluetooth_ExpUNIT_UNIT_PCB_NUMBER
		{
			get { return _TIMP013Bluetooth_ExpUNIT.TIMP013Bluetooth_ExpUNIT_UNIT_PCB_NUMBER; }
			set
			{
				if (value != _TIMP013Bluetooth_ExpUNIT.TIMP013Bluetooth_ExpUNIT_UNIT_PCB_NUMBER) // Value changed?
				{
					String _value = value;

					// Check Range and Domain
					if (IsValidTIMP013Bluetooth_ExpUNIT_UNIT_PCB_NUMBER (_value))
						{
						_TIMP013Bluetooth_ExpUNIT.TIMP013Bluetooth_ExpUNIT_UNIT_PCB_NUMBER = _value;
					}
				}
				if (_SendNotification) OnPropertyChanged("TIMP013Bluetooth_ExpUNIT_UNIT_PCB_NUMBER");	// Send notification event 
			}
		}

		// Properties
		public UInt32 ID
		{
			get { return _TIMP013Bluetooth_ExpUNIT.ID; }
			set
			{
				if (value != _TIMP013Bluetooth_ExpUNIT.ID) // Value changed?
				{
					UInt32 _value = value;


					// Clamps anything above 0xFFFFFF00 (4294967040) down to that value. This
					// matches the upper bound in IsValidID, so no UInt32 value is rejected after
					// clamping.
					if(_value > 0xffffff00)
					{
						_value = 0xffffff00;
					}


					// A UInt32 is never below zero, so this branch never runs.
					if(_value < 0)
					{
						_value = 0;
					}

					// Check Range and Domain
					if (IsValidID (_value))
						{
						_TIMP013Bluetooth_ExpUNIT.ID = _value;
					}
				}
				if (_SendNotification) OnPropertyChanged("ID");	// Send notification event 
			}
		}

		// Properties
		public String RmrLabel
		{
			get { return _TIMP013Bluetooth_ExpUNIT.RmrLabel; }
			set
			{
				if (value != _TIMP013Bluetooth_ExpUNIT.RmrLabel) // Value changed?
				{
					String _value = value;

					// Check Range and Domain
					if (IsValidRmrLabel (_value))
						{
						_TIMP013Bluetooth_ExpUNIT.RmrLabel = _value;
					}
				}
				if (_SendNotification) OnPropertyChanged("RmrLabel");	// Send notification event 
			}
		}

		// Properties
		public String RmrType
		{
			get { return _TIMP013Bluetooth_ExpUNIT.RmrType; }
			set
			{
				if (value != _TIMP013Bluetooth_ExpUNIT.RmrType) // Value changed?
				{
					String _value = value;

					// Check Range and Domain
					if (IsValidRmrType (_value))
						{
						_TIMP013Bluetooth_ExpUNIT.RmrType = _value;
					}
				}
				if (_SendNotification) OnPropertyChanged("RmrType");	// Send notification event 
			}
		}


		// constants 
		public static UInt32 TIMP013Bluetooth_ExpUNIT_UNIT_MODEL_ParameterNumber{ get { return 1; } }	
		/// <summary>
		/// Width of this field inside the command payload. SetEPACommandPayload uses it as the
		/// slice length.
		/// </summary>
		public static UInt32 TIMP013Bluetooth_ExpUNIT_UNIT_MODEL_MaxParameterSize { get { return 32; } }	
		public static UInt32 TIMP013Bluetooth_ExpUNIT_UNIT_MODEL_PropertyID { get { return 2943; } }


		// constants 
		public static UInt32 TIMP013Bluetooth_ExpUNIT_UNIT_SN_ParameterNumber{ get { return 2; } }	
		public static UInt32 TIMP013Bluetooth_ExpUNIT_UNIT_SN_MaxParameterSize { get { return 32; } }	
		public static UInt32 TIMP013Bluetooth_ExpUNIT_UNIT_SN_PropertyID { get { return 2944; } }


		// constants 
		public static UInt32 TIMP013Bluetooth_ExpUNIT_UNIT_PCB_NUMBER_ParameterNumber{ get { return 3; } }	
		public static UInt32 TIMP013Bluetooth_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize { get { return 32; } }	
		public static UInt32 TIMP013Bluetooth_ExpUNIT_UNIT_PCB_NUMBER_PropertyID { get { return 2945; } }


		// constants 
		public static UInt32 ID_ParameterNumber{ get { return 0; } }	
		/// <summary>
		/// Zero width, so ID contributes nothing to the payload length.
		/// </summary>
		public static UInt32 ID_MaxParameterSize { get { return 0; } }	
		public static UInt32 ID_PropertyID { get { return 5480; } }


		// constants 
		public static UInt32 RmrLabel_ParameterNumber{ get { return 0; } }	
		public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }	
		public static UInt32 RmrLabel_PropertyID { get { return 0x00010002; } }


		// constants 
		public static UInt32 RmrType_ParameterNumber{ get { return 0; } }	
		public static UInt32 RmrType_MaxParameterSize { get { return 0; } }	
		public static UInt32 RmrType_PropertyID { get { return 0x00010003; } }


		// Structures 
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		struct STIMP013Bluetooth_ExpUNIT
		{
			public String TIMP013Bluetooth_ExpUNIT_UNIT_MODEL;
			public String TIMP013Bluetooth_ExpUNIT_UNIT_SN;
			public String TIMP013Bluetooth_ExpUNIT_UNIT_PCB_NUMBER;
			public UInt32 ID;
			public String RmrLabel;
			public String RmrType;
		};

		STIMP013Bluetooth_ExpUNIT _TIMP013Bluetooth_ExpUNIT;

		// Set the parameters of a CTIMP013Bluetooth_ExpUNIT to the default value
		public virtual void SetDefaultValues()
		{
			TIMP013Bluetooth_ExpUNIT_UNIT_MODEL = "";
			TIMP013Bluetooth_ExpUNIT_UNIT_SN = "";
			TIMP013Bluetooth_ExpUNIT_UNIT_PCB_NUMBER = "";
			ID = 0;
			RmrLabel = "";
			RmrType = "";	
		}
		
		// Set the parameters of a CTIMP013Bluetooth_ExpUNIT to the ones of a CTIMP013Bluetooth_ExpUNIT or a derived class of it
		public void SetValues(CTIMP013Bluetooth_ExpUNIT timp013bluetooth_expunit)
		{
			// Copies through the setters, so each value is validated again and a notification is
			// raised for each property.
			TIMP013Bluetooth_ExpUNIT_UNIT_MODEL = timp013bluetooth_expunit.TIMP013Bluetooth_ExpUNIT_UNIT_MODEL;
			TIMP013Bluetooth_ExpUNIT_UNIT_SN = timp013bluetooth_expunit.TIMP013Bluetooth_ExpUNIT_UNIT_SN;
			TIMP013Bluetooth_ExpUNIT_UNIT_PCB_NUMBER = timp013bluetooth_expunit.TIMP013Bluetooth_ExpUNIT_UNIT_PCB_NUMBER;
			ID = timp013bluetooth_expunit.ID;
			RmrLabel = timp013bluetooth_expunit.RmrLabel;
			RmrType = timp013bluetooth_expunit.RmrType;

		}

		/// <summary>
		/// Compares all six stored fields with ordinal string equality. Notification state and
		/// unknown nodes are not compared.
		/// </summary>
		public override bool Equals(object other)
		{
			// Compare Object only if it is not null and of the same type
			if (other == null  ||  !(other is CTIMP013Bluetooth_ExpUNIT)) return false;

			return (
			((CTIMP013Bluetooth_ExpUNIT)other)._TIMP013Bluetooth_ExpUNIT.TIMP013Bluetooth_ExpUNIT_UNIT_MODEL == _TIMP013Bluetooth_ExpUNIT.TIMP013Bluetooth_ExpUNIT_UNIT_MODEL
			&&
			((CTIMP013Bluetooth_ExpUNIT)other)._TIMP013Bluetooth_ExpUNIT.TIMP013Bluetooth_ExpUNIT_UNIT_SN == _TIMP013Bluetooth_ExpUNIT.TIMP013Bluetooth_ExpUNIT_UNIT_SN
			&&
			((CTIMP013Bluetooth_ExpUNIT)other)._TIMP013Bluetooth_ExpUNIT.TIMP013Bluetooth_ExpUNIT_UNIT_PCB_NUMBER == _TIMP013Bluetooth_ExpUNIT.TIMP013Bluetooth_ExpUNIT_UNIT_PCB_NUMBER
			&&
			((CTIMP013Bluetooth_ExpUNIT)other)._TIMP013Bluetooth_ExpUNIT.ID == _TIMP013Bluetooth_ExpUNIT.ID
			&&
			((CTIMP013Bluetooth_ExpUNIT)other)._TIMP013Bluetooth_ExpUNIT.RmrLabel == _TIMP013Bluetooth_ExpUNIT.RmrLabel
			&&
			((CTIMP013Bluetooth_ExpUNIT)other)._TIMP013Bluetooth_ExpUNIT.RmrType == _TIMP013Bluetooth_ExpUNIT.RmrType
			); 

		}

		public override int GetHashCode()
		{
			// Uses the reference-based hash while Equals compares values. Two equal instances can
			// hash differently in a dictionary or set.
			return base.GetHashCode();
		}
	
		// Check the parameters of a CTIMP013Bluetooth_ExpUNIT
		public virtual bool IsValid()
		{

		// if any is valid then every valid as well
		return  IsValidTIMP013Bluetooth_ExpUNIT_UNIT_MODEL (_TIMP013Bluetooth_ExpUNIT.TIMP013Bluetooth_ExpUNIT_UNIT_MODEL)	
		        ||  IsValidTIMP013Bluetooth_ExpUNIT_UNIT_SN (_TIMP013Bluetooth_ExpUNIT.TIMP013Bluetooth_ExpUNIT_UNIT_SN)	
		        ||  IsValidTIMP013Bluetooth_ExpUNIT_UNIT_PCB_NUMBER (_TIMP013Bluetooth_ExpUNIT.TIMP013Bluetooth_ExpUNIT_UNIT_PCB_NUMBER)	
		        ||  IsValidID (_TIMP013Bluetooth_ExpUNIT.ID)	
		        ||  IsValidRmrLabel (_TIMP013Bluetooth_ExpUNIT.RmrLabel)	
		        ||  IsValidRmrType (_TIMP013Bluetooth_ExpUNIT.RmrType)	;

		} // IsValid

		public virtual void GetEPAConfigString(ref string configString)
		{
			// Prefix is the subblock number 2 and the ID, each followed by a comma. For example,
			// ID 7 gives "2,7,".
			string configBeginning = string.Format("{0},{1},", (ushort)(2), ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString ) 
		{


		}
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike the prefix above, there is no trailing comma. For example, ID 7 gives "2,7".
			configString = string.Format("{0},{1}", (ushort)(2), this.ID);

		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// The result stays empty for every subblock and parameter combination, because no case
			// assigns it.
			macrostring = string.Empty;
			// For prefix "X", subblock 2 and parameter 1, this gives "X,2,1,". The value is built
			// but not used afterwards.
			string strprefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			switch (subBlockNumber)
			{

				case 2:
					switch(parameterNumber)
					{
						case 1:


							break;
						case 2:


							break;
						case 3:

							break;
					} // end of innner switch
				break;

			} // end of switch
		
		}
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sum is 32 + 32 + 32 + 0 = 96. ID adds nothing because its MaxParameterSize is 0.
			UInt32 temp =  TIMP013Bluetooth_ExpUNIT_UNIT_MODEL_MaxParameterSize + TIMP013Bluetooth_ExpUNIT_UNIT_SN_MaxParameterSize + TIMP013Bluetooth_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", temp);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{

			// Pads each string with NUL characters to its 32-character field width, which is what
			// SetEPACommandPayload reads back. ID, RmrLabel and
			// RmrType are not written.
			payload = payload + (TIMP013Bluetooth_ExpUNIT_UNIT_MODEL.PadRight((int)TIMP013Bluetooth_ExpUNIT_UNIT_MODEL_MaxParameterSize, (char)0));
			payload = payload + (TIMP013Bluetooth_ExpUNIT_UNIT_SN.PadRight((int)TIMP013Bluetooth_ExpUNIT_UNIT_SN_MaxParameterSize, (char)0));
			payload = payload + (TIMP013Bluetooth_ExpUNIT_UNIT_PCB_NUMBER.PadRight((int)TIMP013Bluetooth_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize, (char)0));
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			int startposition = 0;

			// Parses three fixed 32-character fields in order: model at 0, serial at 32, board
			// number at 64. Substring throws ArgumentOutOfRangeException if the payload is shorter
			// than 96 characters. Only NUL padding is trimmed, so trailing spaces are kept.
			TIMP013Bluetooth_ExpUNIT_UNIT_MODEL = payload.Substring(startposition,(int)TIMP013Bluetooth_ExpUNIT_UNIT_MODEL_MaxParameterSize).Trim((char)0);
			startposition += (int)TIMP013Bluetooth_ExpUNIT_UNIT_MODEL_MaxParameterSize;

			TIMP013Bluetooth_ExpUNIT_UNIT_SN = payload.Substring(startposition,(int)TIMP013Bluetooth_ExpUNIT_UNIT_SN_MaxParameterSize).Trim((char)0);
			startposition += (int)TIMP013Bluetooth_ExpUNIT_UNIT_SN_MaxParameterSize;

			TIMP013Bluetooth_ExpUNIT_UNIT_PCB_NUMBER = payload.Substring(startposition,(int)TIMP013Bluetooth_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize).Trim((char)0);
			startposition += (int)TIMP013Bluetooth_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize;
		}

		/// <summary>
		/// While notifications are off, setters change values silently. Nothing is replayed when
		/// they are switched back on.
		/// </summary>
		public virtual void SetSendNotification(bool send = true){
			_SendNotification = send;
		}

		// This function checks the range and domain of a TIMP013Bluetooth_ExpUNIT_UNIT_MODEL parameter
		protected bool IsValidTIMP013Bluetooth_ExpUNIT_UNIT_MODEL(String timp013bluetooth_expunit_unit_model)
		{
			bool result = true;
		
			// ParameterRange is NULL  then Range is "0" .. TIMP013Bluetooth_ExpUNIT_UNIT_MODEL_MaxParameterSize

			if (timp013bluetooth_expunit_unit_model == null || timp013bluetooth_expunit_unit_model.Length < 0 || timp013bluetooth_expunit_unit_model.Length > 32) // beware of Strings in Unicode !
				{
					result = false;
				}
			return result;
		} // IsValidTIMP013Bluetooth_ExpUNIT_UNIT_MODEL


		// This function checks the range and domain of a TIMP013Bluetooth_ExpUNIT_UNIT_SN parameter
		protected bool IsValidTIMP013Bluetooth_ExpUNIT_UNIT_SN(String timp013bluetooth_expunit_unit_sn)
		{
			bool result = true;
		
			// ParameterRange is NULL  then Range is "0" .. TIMP013Bluetooth_ExpUNIT_UNIT_SN_MaxParameterSize

			if (timp013bluetooth_expunit_unit_sn == null || timp013bluetooth_expunit_unit_sn.Length < 0 || timp013bluetooth_expunit_unit_sn.Length > 32) // beware of Strings in Unicode !
				{
					result = false;
				}
			return result;
		} // IsValidTIMP013Bluetooth_ExpUNIT_UNIT_SN


		// This function checks the range and domain of a TIMP013Bluetooth_ExpUNIT_UNIT_PCB_NUMBER parameter
		protected bool IsValidTIMP013Bluetooth_ExpUNIT_UNIT_PCB_NUMBER(String timp013bluetooth_expunit_unit_pcb_number)
		{
			bool result = true;
		
			// ParameterRange is NULL  then Range is "0" .. TIMP013Bluetooth_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize

			if (timp013bluetooth_expunit_unit_pcb_number == null || timp013bluetooth_expunit_unit_pcb_number.Length < 0 || timp013bluetooth_expunit_unit_pcb_number.Length > 32) // beware of Strings in Unicode !
				{
					result = false;
				}
			return result;
		} // IsValidTIMP013Bluetooth_ExpUNIT_UNIT_PCB_NUMBER

		// This function checks the range and domain of an ID parameter
		protected bool IsValidID(UInt32 id)
		{
			bool result = true;
		
			// NearestValue Range is "0" .. 4294967040
			if (id < 0 || id > 4294967040) {
			result = false;
			} else if (id % 1 != 0UL && id != 4294967040) {//Check that it is a whole number multiple of Increment
			result = false;
			}

			return result;
		} // IsValidID


		// This function checks the range and domain of a RmrLabel parameter
		protected bool IsValidRmrLabel(String rmrlabel)
		{
			bool result = true;
		
			// Allows up to 255 characters, wider than the 32 used for the payload fields. The
			// label is not part of the command payload.
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) // beware of Strings in Unicode !
				{
					result = false;
				}
			return result;
		} // IsValidRmrLabel


		// This function checks the range and domain of a RmrType parameter
		protected bool IsValidRmrType(String rmrtype)
		{
			bool result = true;
		
			// Same 255-character limit as RmrLabel.
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) // beware of Strings in Unicode !
				{
					result = false;
				}
			return result;
		} // IsValidRmrType

	
		///// Notification system //////


		// Event PropertyChanged - INotifyPropertyChanged Interface Member
		public virtual event PropertyChangedEventHandler PropertyChanged;

		// OnPropertyChanged Event-Method, raises the PropertyChanged event
		//
		// Parameters:
		//		Name = Name of the changed property
		protected virtual void OnPropertyChanged(string name)
		{
		       // Checks _SendNotification again even though the callers already test it. This
		       // keeps direct calls from derived classes silent while notifications are off.
		       if (PropertyChanged != null && true == _SendNotification)
		           PropertyChanged(this, new PropertyChangedEventArgs(name)); 
		}


		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		protected bool _SendNotification = true;

	}
}
