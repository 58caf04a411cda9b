/*
 * Holds a record of three text fields of up to 32 characters, a numeric ID and two label strings
 * of up to 255 characters, and converts the three text fields to and from a fixed-width payload
 * string. Every value passes through a property setter that validates it, stores it only if valid,
 * and raises PropertyChanged unless SetSendNotification has switched notifications off. Static
 * descriptor properties give each field's parameter number, maximum payload size and property ID.
 * The EPA methods use them to build strings prefixed with sub-block 3 and the ID, to report a
 * payload length of 96, and to pack or unpack the fields in 32-character blocks.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Linq;
using EPATimpProtocol_V8;
using System.Runtime.InteropServices;

namespace EPATimpProtocol_V8
{
	public class CTIMP018USB_ExpUNIT : INotifyPropertyChanged
	{
        /// <summary>
        /// Backing storage for all six values. The properties read and write its fields and Equals
        /// compares them directly, so a new field needs a property, a line in SetValues and a line
        /// in Equals.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP018USB_ExpUNIT
		{
			public string TIMP018USB_ExpUNIT_UNIT_MODEL;
			public string TIMP018USB_ExpUNIT_UNIT_SN;
			public string TIMP018USB_ExpUNIT_UNIT_PCB_NUMBER;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}

		private STIMP018USB_ExpUNIT _TIMP018USB_ExpUNIT;

		// unknownNodes and unknownAttributes are used to save nodes and
		//	attributes that do not match any elements in structure.
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
 
		protected bool _SendNotification = true;

		// constructor
		public CTIMP018USB_ExpUNIT()
		{
			// The struct starts with null strings; these assignments make them empty before
			// SetDefaultValues runs every value through its setter.
			_TIMP018USB_ExpUNIT.TIMP018USB_ExpUNIT_UNIT_MODEL = String.Empty;
			_TIMP018USB_ExpUNIT.TIMP018USB_ExpUNIT_UNIT_SN = String.Empty;
			_TIMP018USB_ExpUNIT.TIMP018USB_ExpUNIT_UNIT_PCB_NUMBER = String.Empty;
			_TIMP018USB_ExpUNIT.RmrLabel = String.Empty;
			_TIMP018USB_ExpUNIT.RmrType = String.Empty;

			// Runs during construction, before any handler can be attached, so the PropertyChanged
			// calls it triggers reach no subscriber.
			SetDefaultValues();
		}

		// constructor
		public CTIMP018USB_ExpUNIT(CTIMP018USB_ExpUNIT timp018usb_expunit)
			: this()		 //Call other Constructor
		{
			// Copies through the public setters, so each value is validated again; a null argument
			// throws NullReferenceException on the first read.
			SetValues(timp018usb_expunit);
		}

		// destructor
		~CTIMP018USB_ExpUNIT()
		{
		}

		public string TIMP018USB_ExpUNIT_UNIT_MODEL
		{
			get { return _TIMP018USB_ExpUNIT.TIMP018USB_ExpUNIT_UNIT_MODEL; }
			set
			{
				// A differing value is stored only if its validator accepts it; null or a string
				// over 32 characters is dropped silently and the old value kept.
				if (value != _TIMP018USB_ExpUNIT.TIMP018USB_ExpUNIT_UNIT_MODEL)
				{
					String newTIMP018USB_ExpUNIT_UNIT_MODEL = value;
					if (IsValidTIMP018USB_ExpUNIT_UNIT_MODEL(newTIMP018USB_ExpUNIT_UNIT_MODEL))
					{
						_TIMP018USB_ExpUNIT.TIMP018USB_ExpUNIT_UNIT_MODEL = newTIMP018USB_ExpUNIT_UNIT_MODEL;
                    }
                }

				// The notification fires on every set, including when the value was unchanged or
				// rejected.
				if ( _SendNotification )
				{
					OnPropertyChanged("TIMP018USB_ExpUNIT_UNIT_MODEL");
				}
			}
		} // TIMP018USB_ExpUNIT_UNIT_MODEL
		

		public string TIMP018USB_ExpUNIT_UNIT_SN
		{
			get { return _TIMP018USB_ExpUNIT.TIMP018USB_ExpUNIT_UNIT_SN; }
			set
			{
				if (value != _TIMP018USB_ExpUNIT.TIMP018USB_ExpUNIT_UNIT_SN)
				{
					String newTIMP018USB_ExpUNIT_UNIT_SN = value;
					if (IsValidTIMP018USB_ExpUNIT_UNIT_SN(newTIMP018USB_ExpUNIT_UNIT_SN))
					{
						_TIMP018USB_ExpUNIT.TIMP018USB_ExpUNIT_UNIT_SN = newTIMP018USB_ExpUNIT_UNIT_SN;
                    }
                }

				if ( _SendNotification )
				{
					OnPropertyChanged("TIMP018USB_ExpUNIT_UNIT_SN");
				}
			}
		} // TIMP018USB_ExpUNIT_UNIT_SN
		

		public string TIMP018USB_ExpUNIT_UNIT_PCB_NUMBER
		{
			get { return _TIMP018USB_ExpUNIT.TIMP018USB_ExpUNIT_UNIT_PCB_NUMBER; }
			set
			{
				if (value != _TIMP018USB_ExpUNIT.TIMP018USB_ExpUNIT_UNIT_PCB_NUMBER)
				{
					String newTIMP018USB_ExpUNIT_UNIT_PCB_NUMBER = value;
					if (IsValidTIMP018USB_ExpUNIT_UNIT_PCB_NUMBER(newTIMP018USB_ExpUNIT_UNIT_PCB_NUMBER))
					{
						_TIMP018USB_ExpUNIT.TIMP018USB_ExpUNIT_UNIT_PCB_NUMBER = newTIMP018USB_ExpUNIT_UNIT_PCB_NUMBER;
                    }
                }

				if ( _SendNotification )
				{
					OnPropertyChanged("TIMP018USB_ExpUNIT_UNIT_PCB_NUMBER");
				}
			}
		} // TIMP018USB_ExpUNIT_UNIT_PCB_NUMBER
		

		public uint ID
		{
			get { return _TIMP018USB_ExpUNIT.ID; }
			set
			{
				if (value != _TIMP018USB_ExpUNIT.ID)
				{
					uint newID = value;
					// Values above 4294967040 are clamped before validation, e.g. setting
					// 4294967295 stores 4294967040; smaller values are stored as given.
					if (newID > 4294967040) newID = 4294967040;
					if (newID < 0) newID = 0;

					if ( IsValidID(newID))
					{
						_TIMP018USB_ExpUNIT.ID = newID;
                    }
                }

				if ( _SendNotification )
				{
					OnPropertyChanged("ID");
				}
			}
		} // ID
		

		public string RmrLabel
		{
			get { return _TIMP018USB_ExpUNIT.RmrLabel; }
			set
			{
				if (value != _TIMP018USB_ExpUNIT.RmrLabel)
				{
					String newRmrLabel = value;
					if (IsValidRmrLabel(newRmrLabel))
					{
						_TIMP018USB_ExpUNIT.RmrLabel = newRmrLabel;
                    }
                }

				if ( _SendNotification )
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		} // RmrLabel
		

		public string RmrType
		{
			get { return _TIMP018USB_ExpUNIT.RmrType; }
			set
			{
				if (value != _TIMP018USB_ExpUNIT.RmrType)
				{
					String newRmrType = value;
					if (IsValidRmrType(newRmrType))
					{
						_TIMP018USB_ExpUNIT.RmrType = newRmrType;
                    }
                }

				if ( _SendNotification )
				{
					OnPropertyChanged("RmrType");
				}
			}
		} // RmrType


		/// <summary>
		/// Parameter 1 matches the first case in GetEPAMacroString and the first 32-character block
		/// of the command payload; SN and PCB number follow as 2 and 3.
		/// </summary>
		public static uint TIMP018USB_ExpUNIT_UNIT_MODEL_ParameterNumber
		{
			get { return 1; }
		}

		public static uint TIMP018USB_ExpUNIT_UNIT_MODEL_MaxParameterSize
		{
			get { return 32; }
		}

		public static uint TIMP018USB_ExpUNIT_UNIT_MODEL_PropertyID
		{
			get { return 2537; }
		}

		public static uint TIMP018USB_ExpUNIT_UNIT_SN_ParameterNumber
		{
			get { return 2; }
		}

		public static uint TIMP018USB_ExpUNIT_UNIT_SN_MaxParameterSize
		{
			get { return 32; }
		}

		public static uint TIMP018USB_ExpUNIT_UNIT_SN_PropertyID
		{
			get { return 2538; }
		}

		public static uint TIMP018USB_ExpUNIT_UNIT_PCB_NUMBER_ParameterNumber
		{
			get { return 3; }
		}

		public static uint TIMP018USB_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize
		{
			get { return 32; }
		}

		public static uint TIMP018USB_ExpUNIT_UNIT_PCB_NUMBER_PropertyID
		{
			get { return 2539; }
		}

		/// <summary>
		/// ID, RmrLabel and RmrType carry parameter number 0; ID's size of 0 is summed into the
		/// payload length without changing it, and none of the three is packed into the payload.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get { return 0; }
		}

		public static uint ID_MaxParameterSize
		{
			get { return 0; }
		}

		public static uint ID_PropertyID
		{
			get { return 5480; }
		}

		public static uint RmrLabel_ParameterNumber
		{
			get { return 0; }
		}

		public static uint RmrLabel_MaxParameterSize
		{
			get { return 0; }
		}

		public static uint RmrLabel_PropertyID
		{
			get { return 65538; }
		}

		public static uint RmrType_ParameterNumber
		{
			get { return 0; }
		}

		public static uint RmrType_MaxParameterSize
		{
			get { return 0; }
		}

		public static uint RmrType_PropertyID
		{
			get { return 65539; }
		}

		// default values
		public virtual void SetDefaultValues()
		{
			// Each assignment goes through its setter, so it is validated and may raise
			// PropertyChanged.
			TIMP018USB_ExpUNIT_UNIT_MODEL = "";
			TIMP018USB_ExpUNIT_UNIT_SN = "";
			TIMP018USB_ExpUNIT_UNIT_PCB_NUMBER = "";
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		// copy from parameter into this
		public void SetValues(CTIMP018USB_ExpUNIT timp018usb_expunit)
		{
			// When notifications are on, events arrive in this order: model, SN, PCB number, ID,
			// label, type.
			TIMP018USB_ExpUNIT_UNIT_MODEL = timp018usb_expunit.TIMP018USB_ExpUNIT_UNIT_MODEL;
			TIMP018USB_ExpUNIT_UNIT_SN = timp018usb_expunit.TIMP018USB_ExpUNIT_UNIT_SN;
			TIMP018USB_ExpUNIT_UNIT_PCB_NUMBER = timp018usb_expunit.TIMP018USB_ExpUNIT_UNIT_PCB_NUMBER;
			ID = timp018usb_expunit.ID;
			RmrLabel = timp018usb_expunit.RmrLabel;
			RmrType = timp018usb_expunit.RmrType;
		}

		// equality test
		public override Boolean Equals(object other)
		{
			// standard check
			if (! (other is CTIMP018USB_ExpUNIT) ) return false; 

			// Starts true and ANDs each comparison without short-circuiting, so all six fields are
			// compared; strings compare by value, so two records holding only empty strings and ID
			// 0 are equal.
			bool retval = true;

            // compare every field 
			retval &= _TIMP018USB_ExpUNIT.TIMP018USB_ExpUNIT_UNIT_MODEL == ((CTIMP018USB_ExpUNIT)other)._TIMP018USB_ExpUNIT.TIMP018USB_ExpUNIT_UNIT_MODEL;
			retval &= _TIMP018USB_ExpUNIT.TIMP018USB_ExpUNIT_UNIT_SN == ((CTIMP018USB_ExpUNIT)other)._TIMP018USB_ExpUNIT.TIMP018USB_ExpUNIT_UNIT_SN;
			retval &= _TIMP018USB_ExpUNIT.TIMP018USB_ExpUNIT_UNIT_PCB_NUMBER == ((CTIMP018USB_ExpUNIT)other)._TIMP018USB_ExpUNIT.TIMP018USB_ExpUNIT_UNIT_PCB_NUMBER;
			retval &= _TIMP018USB_ExpUNIT.ID == ((CTIMP018USB_ExpUNIT)other)._TIMP018USB_ExpUNIT.ID;
			retval &= _TIMP018USB_ExpUNIT.RmrLabel == ((CTIMP018USB_ExpUNIT)other)._TIMP018USB_ExpUNIT.RmrLabel;
			retval &= _TIMP018USB_ExpUNIT.RmrType == ((CTIMP018USB_ExpUNIT)other)._TIMP018USB_ExpUNIT.RmrType;
			return retval;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		// check if any members are set to valid
		public virtual bool IsValid()
		{
			// Starts false and ORs each validator, so the result is true when at least one field
			// is valid, not only when all are; a valid ID alone makes it true.
			bool retval = false;

			retval |= IsValidTIMP018USB_ExpUNIT_UNIT_MODEL(_TIMP018USB_ExpUNIT.TIMP018USB_ExpUNIT_UNIT_MODEL);
			retval |= IsValidTIMP018USB_ExpUNIT_UNIT_SN(_TIMP018USB_ExpUNIT.TIMP018USB_ExpUNIT_UNIT_SN);
			retval |= IsValidTIMP018USB_ExpUNIT_UNIT_PCB_NUMBER(_TIMP018USB_ExpUNIT.TIMP018USB_ExpUNIT_UNIT_PCB_NUMBER);
			retval |= IsValidID(_TIMP018USB_ExpUNIT.ID);
			retval |= IsValidRmrLabel(_TIMP018USB_ExpUNIT.RmrLabel);
			retval |= IsValidRmrType(_TIMP018USB_ExpUNIT.RmrType);

			return retval;
		}

		// overload to add in parameter
		public virtual void GetEPAConfigString(ref string configString)
		{
			// ID 7 gives the prefix "3,7,"; the two-argument overload receives it and in this
			// class leaves configString as it was.
			string configBeginning = string.Format("{0},{1},", (ushort)3, ID);//subBlockNum , subBlockAddr
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites configString rather than appending, with no trailing comma: ID 7 gives
			// "3,7".
			configString = string.Format("{0},{1}", (ushort)3, ID);//subBlockNum , subBlockAddr
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;

			string submacroBegining = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// Only sub-block 3 is matched, and the case values are the ParameterNumber descriptors
			// of the three text fields.
			if (subBlockNumber == 3/*TIMP018USB_ExpUNIT*/)
			{
				switch (parameterNumber)
				{
					case 1/*TIMP018USB_ExpUNIT_UNIT_MODEL*/ :
						break;

					case 2/*TIMP018USB_ExpUNIT_UNIT_SN*/ :
						break;

					case 3/*TIMP018USB_ExpUNIT_UNIT_PCB_NUMBER*/ :
						break;
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the declared sizes, 32 + 32 + 32 + 0 = 96, and returns it as the decimal string
			// "96".
			uint payloadSize = 0;
			payloadSize += TIMP018USB_ExpUNIT_UNIT_MODEL_MaxParameterSize;
			payloadSize += TIMP018USB_ExpUNIT_UNIT_SN_MaxParameterSize;
			payloadSize += TIMP018USB_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize;
			payloadSize += ID_MaxParameterSize;
			payloadLength = string.Format("{0}", payloadSize);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Appends to whatever payload already holds, each field right-padded with NUL to 32
			// characters; since setters cap length at 32, "AB" becomes "AB" plus 30 NULs and 96
			// characters are added in all.
			payload += TIMP018USB_ExpUNIT_UNIT_MODEL.PadRight((int)TIMP018USB_ExpUNIT_UNIT_MODEL_MaxParameterSize, '\0');
			payload += TIMP018USB_ExpUNIT_UNIT_SN.PadRight((int)TIMP018USB_ExpUNIT_UNIT_SN_MaxParameterSize, '\0');
			payload += TIMP018USB_ExpUNIT_UNIT_PCB_NUMBER.PadRight((int)TIMP018USB_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize, '\0');
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			// Reads the layout GetEPACommandPayload writes: model at offset 0, SN at 32, PCB
			// number at 64, NULs trimmed from both ends. A payload under 96 characters makes
			// Substring throw ArgumentOutOfRangeException after the earlier fields are already
			// set.
			int currentOffset = 0;
			TIMP018USB_ExpUNIT_UNIT_MODEL = payload.Substring(currentOffset, (int)TIMP018USB_ExpUNIT_UNIT_MODEL_MaxParameterSize).Trim(new char[]{'\0'});
			currentOffset += (int)TIMP018USB_ExpUNIT_UNIT_MODEL_MaxParameterSize;
			TIMP018USB_ExpUNIT_UNIT_SN = payload.Substring(currentOffset, (int)TIMP018USB_ExpUNIT_UNIT_SN_MaxParameterSize).Trim(new char[]{'\0'});
			currentOffset += (int)TIMP018USB_ExpUNIT_UNIT_SN_MaxParameterSize;
			TIMP018USB_ExpUNIT_UNIT_PCB_NUMBER = payload.Substring(currentOffset, (int)TIMP018USB_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize).Trim(new char[]{'\0'});
			currentOffset += (int)TIMP018USB_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize;
		}

		public virtual void SetSendNotification(bool send = true)
		{
			// With false, setters still validate and store values but raise no PropertyChanged.
			_SendNotification = send;
		}

		/// <summary>
		/// Accepts any non-null string of 0 to 32 characters, the same size as the field's payload
		/// block; the empty string is valid.
		/// </summary>
		protected bool IsValidTIMP018USB_ExpUNIT_UNIT_MODEL(string timp018usb_expunit_unit_model)
		{
			bool valid = true;

			// check bounds
			if (timp018usb_expunit_unit_model == null || timp018usb_expunit_unit_model.Length < 0 || timp018usb_expunit_unit_model.Length > 32)
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidTIMP018USB_ExpUNIT_UNIT_SN(string timp018usb_expunit_unit_sn)
		{
			bool valid = true;

			// check bounds
			if (timp018usb_expunit_unit_sn == null || timp018usb_expunit_unit_sn.Length < 0 || timp018usb_expunit_unit_sn.Length > 32)
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidTIMP018USB_ExpUNIT_UNIT_PCB_NUMBER(string timp018usb_expunit_unit_pcb_number)
		{
			bool valid = true;

			// check bounds
			if (timp018usb_expunit_unit_pcb_number == null || timp018usb_expunit_unit_pcb_number.Length < 0 || timp018usb_expunit_unit_pcb_number.Length > 32)
			{
				valid = false;
			}

			return valid;
		}

		/// <summary>
		/// Accepts every value up to 4294967040, the cap the ID setter clamps to, so any value
		/// arriving from the setter passes.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool valid = true;

			// check bounds and granularity
			if (id < 0 || id > 4294967040)
			{
				valid = false;
			}
            else if ( id % 1 != 0 && id != 4294967040)
            {
				valid = false;
			}

			return valid;
		}

		/// <summary>
		/// Label and type share a 255-character limit, checked by their setters and by IsValid.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;

			// check bounds
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				valid = false;
			}

			return valid;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;

			// check bounds
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				valid = false;
			}

			return valid;
		}

		// event generator for when data changes
		// this is used to send notifications to update GUI everytime value of a member changes
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// The setters check the flag as well; this check also covers any other caller of this
			// method.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}

    }

} // namespace EPATimpProtocol_V8
