/*
 * Holds a record of three text values of at most 32 characters, a numeric ID and two label strings
 * of at most 255 characters, kept in one private struct and exposed through validating properties
 * that raise PropertyChanged. Every setter runs its value through a matching IsValid check and
 * silently keeps the old value when the check fails, so the constructors, SetDefaultValues,
 * SetValues and SetEPACommandPayload all follow the same rules by assigning through the
 * properties. Static getters give each field a parameter number, maximum size and property ID.
 * Only the three text fields have nonzero sizes, and they alone make up the 96-character
 * fixed-width command payload built by GetEPACommandPayload and parsed by SetEPACommandPayload.
 * Config strings use block number 6 followed by the ID, and events can be switched off through
 * SetSendNotification.
 */
using System;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
	public class CTIMP013D20MicrophoneUNIT : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing storage for every property; the getters read it directly and Equals compares
		/// these fields between two instances.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
		private struct STIMP013D20MicrophoneUNIT
		{
			public String TIMP013D20MicrophoneUNIT_UNIT_MODEL;
			public String TIMP013D20MicrophoneUNIT_UNIT_SN;
			public String TIMP013D20MicrophoneUNIT_UNIT_PCB_NUMBER;
			public UInt32 ID;
			public String RmrLabel;
			public String RmrType;
		}
		
		private STIMP013D20MicrophoneUNIT _TIMP013D20MicrophoneUNIT;
		
		protected List<XElement> _UnknownNodes = new List<XElement> ();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute> ();
		
		
		/// <summary>
		/// Seeds the struct strings with empty text before SetDefaultValues runs, so each setter
		/// compares against a non-null current value; ID starts at the struct default of 0.
		/// </summary>
		public CTIMP013D20MicrophoneUNIT()
		{	
			_TIMP013D20MicrophoneUNIT.TIMP013D20MicrophoneUNIT_UNIT_MODEL = string.Empty;
			_TIMP013D20MicrophoneUNIT.TIMP013D20MicrophoneUNIT_UNIT_SN = string.Empty;
			_TIMP013D20MicrophoneUNIT.TIMP013D20MicrophoneUNIT_UNIT_PCB_NUMBER = string.Empty;
			_TIMP013D20MicrophoneUNIT.RmrLabel = string.Empty;
			_TIMP013D20MicrophoneUNIT.RmrType = string.Empty;
			this.SetDefaultValues();
		}

		/// <summary>
		/// Copies through the public setters after the defaults are in place, so each source value
		/// is checked again by the same validators instead of being copied raw.
		/// </summary>
		public CTIMP013D20MicrophoneUNIT(CTIMP013D20MicrophoneUNIT timp013d20microphoneunit) : this()
		{		
			this.SetValues(timp013d20microphoneunit);
		}
		
		~CTIMP013D20MicrophoneUNIT()
		{
		}
		
		public String TIMP013D20MicrophoneUNIT_UNIT_MODEL
		{
			get
			{
				return _TIMP013D20MicrophoneUNIT.TIMP013D20MicrophoneUNIT_UNIT_MODEL;
			}
			set
			{
				// A null value or one longer than 32 characters fails the check and is dropped,
				// leaving the old value; the notification below still fires whether or not
				// anything changed, including when the new value equals the old one.
				if (value != _TIMP013D20MicrophoneUNIT.TIMP013D20MicrophoneUNIT_UNIT_MODEL) {
					string newTIMP013D20MicrophoneUNIT_UNIT_MODEL = value;
					if( IsValidTIMP013D20MicrophoneUNIT_UNIT_MODEL(newTIMP013D20MicrophoneUNIT_UNIT_MODEL) )
						{
							_TIMP013D20MicrophoneUNIT.TIMP013D20MicrophoneUNIT_UNIT_MODEL = newTIMP013D20MicrophoneUNIT_UNIT_MODEL;
						}
				}
				if(_SendNotification == true ) OnPropertyChanged("TIMP013D20MicrophoneUNIT_UNIT_MODEL");
			}
		}

		public String TIMP013D20MicrophoneUNIT_UNIT_SN
		{
			get
			{
				return _TIMP013D20MicrophoneUNIT.TIMP013D20MicrophoneUNIT_UNIT_SN;
			}
			set
			{
				// Same rule as the model: a null value or one longer than 32 characters is
				// ignored, and the notification fires regardless.
				if (value != _TIMP013D20MicrophoneUNIT.TIMP013D20MicrophoneUNIT_UNIT_SN) {
					string newTIMP013D20MicrophoneUNIT_UNIT_SN = value;
					if( IsValidTIMP013D20MicrophoneUNIT_UNIT_SN(newTIMP013D20MicrophoneUNIT_UNIT_SN) )
						{
							_TIMP013D20MicrophoneUNIT.TIMP013D20MicrophoneUNIT_UNIT_SN = newTIMP013D20MicrophoneUNIT_UNIT_SN;
						}
				}
				if(_SendNotification == true ) OnPropertyChanged("TIMP013D20MicrophoneUNIT_UNIT_SN");
			}
		}

		public String TIMP013D20MicrophoneUNIT_UNIT_PCB_NUMBER
		{
			get
			{
				return _TIMP013D20MicrophoneUNIT.TIMP013D20MicrophoneUNIT_UNIT_PCB_NUMBER;
			}
			set
			{
				if (value != _TIMP013D20MicrophoneUNIT.TIMP013D20MicrophoneUNIT_UNIT_PCB_NUMBER) {
					string newTIMP013D20MicrophoneUNIT_UNIT_PCB_NUMBER = value;
					if( IsValidTIMP013D20MicrophoneUNIT_UNIT_PCB_NUMBER(newTIMP013D20MicrophoneUNIT_UNIT_PCB_NUMBER) )
						{
							_TIMP013D20MicrophoneUNIT.TIMP013D20MicrophoneUNIT_UNIT_PCB_NUMBER = newTIMP013D20MicrophoneUNIT_UNIT_PCB_NUMBER;
						}
				}
				if(_SendNotification == true ) OnPropertyChanged("TIMP013D20MicrophoneUNIT_UNIT_PCB_NUMBER");
			}
		}

		public UInt32 ID
		{
			get
			{
				return _TIMP013D20MicrophoneUNIT.ID;
			}
			set
			{
				if (value != _TIMP013D20MicrophoneUNIT.ID) {
					uint newID = value;
					// Values above 0xffffff00 are clamped rather than rejected, so setting
					// 0xFFFFFFFF stores 0xFFFFFF00 (4294967040) and IsValidID then accepts every
					// value that reaches it.
					if (newID > 0xffffff00) {
						newID = 4294967040;
					}
					if (newID < 0) {
						newID = 0;
					}
					if( IsValidID(newID) )
						{
							_TIMP013D20MicrophoneUNIT.ID = newID;
						}
				}
				if(_SendNotification == true ) OnPropertyChanged("ID");
			}
		}

		public String RmrLabel
		{
			get
			{
				return _TIMP013D20MicrophoneUNIT.RmrLabel;
			}
			set
			{
				// RmrLabel and RmrType allow up to 255 characters, empty included, and are not
				// part of the command payload.
				if (value != _TIMP013D20MicrophoneUNIT.RmrLabel) {
					string newRmrLabel = value;
					if( IsValidRmrLabel(newRmrLabel) )
						{
							_TIMP013D20MicrophoneUNIT.RmrLabel = newRmrLabel;
						}
				}
				if(_SendNotification == true ) OnPropertyChanged("RmrLabel");
			}
		}

		public String RmrType
		{
			get
			{
				return _TIMP013D20MicrophoneUNIT.RmrType;
			}
			set
			{
				if (value != _TIMP013D20MicrophoneUNIT.RmrType) {
					string newRmrType = value;
					if( IsValidRmrType(newRmrType) )
						{
							_TIMP013D20MicrophoneUNIT.RmrType = newRmrType;
						}
				}
				if(_SendNotification == true ) OnPropertyChanged("RmrType");
			}
		}


		/// <summary>
		/// Per-field metadata: the three text fields are parameters 1 to 3 with a 32-character
		/// maximum each, while ID and the two Rmr fields report parameter number 0 and size 0.
		/// </summary>
		public static UInt32 TIMP013D20MicrophoneUNIT_UNIT_MODEL_ParameterNumber
		{
			get
			{
				return 1;
			}
		}

		public static UInt32 TIMP013D20MicrophoneUNIT_UNIT_MODEL_MaxParameterSize
		{
			get
			{
				return 32;
			}
		}

		public static UInt32 TIMP013D20MicrophoneUNIT_UNIT_MODEL_PropertyID
		{
			get
			{
				return 2073;
			}
		}

		public static UInt32 TIMP013D20MicrophoneUNIT_UNIT_SN_ParameterNumber
		{
			get
			{
				return 2;
			}
		}

		public static UInt32 TIMP013D20MicrophoneUNIT_UNIT_SN_MaxParameterSize
		{
			get
			{
				return 32;
			}
		}

		public static UInt32 TIMP013D20MicrophoneUNIT_UNIT_SN_PropertyID
		{
			get
			{
				return 2074;
			}
		}

		public static UInt32 TIMP013D20MicrophoneUNIT_UNIT_PCB_NUMBER_ParameterNumber
		{
			get
			{
				return 3;
			}
		}

		public static UInt32 TIMP013D20MicrophoneUNIT_UNIT_PCB_NUMBER_MaxParameterSize
		{
			get
			{
				return 32;
			}
		}

		public static UInt32 TIMP013D20MicrophoneUNIT_UNIT_PCB_NUMBER_PropertyID
		{
			get
			{
				return 2075;
			}
		}

		public static UInt32 ID_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static UInt32 ID_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		public static UInt32 ID_PropertyID
		{
			get
			{
				return 5480;
			}
		}

		public static UInt32 RmrLabel_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static UInt32 RmrLabel_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		public static UInt32 RmrLabel_PropertyID
		{
			get
			{
				return 65538;
			}
		}

		public static UInt32 RmrType_ParameterNumber
		{
			get
			{
				return 0;
			}
		}

		public static UInt32 RmrType_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		public static UInt32 RmrType_PropertyID
		{
			get
			{
				return 65539;
			}
		}


		/// <summary>
		/// Assigns through the setters, so a subscriber receives one PropertyChanged per field even
		/// when the stored value is already empty or zero, unless notifications are turned off.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			this.TIMP013D20MicrophoneUNIT_UNIT_MODEL = "";
			this.TIMP013D20MicrophoneUNIT_UNIT_SN = "";
			this.TIMP013D20MicrophoneUNIT_UNIT_PCB_NUMBER = "";
			this.ID = 0;
			this.RmrLabel = "";
			this.RmrType = "";
		}

		/// <summary>
		/// Throws NullReferenceException when the source is null, because its properties are read
		/// directly; each value goes through this instance's setter and is validated again.
		/// </summary>
		public void SetValues(CTIMP013D20MicrophoneUNIT timp013d20microphoneunit)
		{
			this.TIMP013D20MicrophoneUNIT_UNIT_MODEL = timp013d20microphoneunit.TIMP013D20MicrophoneUNIT_UNIT_MODEL;
			this.TIMP013D20MicrophoneUNIT_UNIT_SN = timp013d20microphoneunit.TIMP013D20MicrophoneUNIT_UNIT_SN;
			this.TIMP013D20MicrophoneUNIT_UNIT_PCB_NUMBER = timp013d20microphoneunit.TIMP013D20MicrophoneUNIT_UNIT_PCB_NUMBER;
			this.ID = timp013d20microphoneunit.ID;
			this.RmrLabel = timp013d20microphoneunit.RmrLabel;
			this.RmrType = timp013d20microphoneunit.RmrType;
		}
		
		/// <summary>
		/// Compares the stored values field by field, using ordinal string equality; a null
		/// argument or any other type returns false.
		/// </summary>
		public override bool Equals(object other)
		{
			if (!(other is CTIMP013D20MicrophoneUNIT)) {
				return false;
			}

			return 
				_TIMP013D20MicrophoneUNIT.TIMP013D20MicrophoneUNIT_UNIT_MODEL == ((CTIMP013D20MicrophoneUNIT) other)._TIMP013D20MicrophoneUNIT.TIMP013D20MicrophoneUNIT_UNIT_MODEL &&
				_TIMP013D20MicrophoneUNIT.TIMP013D20MicrophoneUNIT_UNIT_SN == ((CTIMP013D20MicrophoneUNIT) other)._TIMP013D20MicrophoneUNIT.TIMP013D20MicrophoneUNIT_UNIT_SN &&
				_TIMP013D20MicrophoneUNIT.TIMP013D20MicrophoneUNIT_UNIT_PCB_NUMBER == ((CTIMP013D20MicrophoneUNIT) other)._TIMP013D20MicrophoneUNIT.TIMP013D20MicrophoneUNIT_UNIT_PCB_NUMBER &&
				_TIMP013D20MicrophoneUNIT.ID == ((CTIMP013D20MicrophoneUNIT) other)._TIMP013D20MicrophoneUNIT.ID &&
				_TIMP013D20MicrophoneUNIT.RmrLabel == ((CTIMP013D20MicrophoneUNIT) other)._TIMP013D20MicrophoneUNIT.RmrLabel &&
				_TIMP013D20MicrophoneUNIT.RmrType == ((CTIMP013D20MicrophoneUNIT) other)._TIMP013D20MicrophoneUNIT.RmrType
				;
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		/// <summary>
		/// Returns true as soon as any single field passes its own check, evaluating left to right
		/// and stopping at the first success.
		/// </summary>
		public virtual bool IsValid()
		{
			return 
				IsValidTIMP013D20MicrophoneUNIT_UNIT_MODEL(_TIMP013D20MicrophoneUNIT.TIMP013D20MicrophoneUNIT_UNIT_MODEL) ||
				IsValidTIMP013D20MicrophoneUNIT_UNIT_SN(_TIMP013D20MicrophoneUNIT.TIMP013D20MicrophoneUNIT_UNIT_SN) ||
				IsValidTIMP013D20MicrophoneUNIT_UNIT_PCB_NUMBER(_TIMP013D20MicrophoneUNIT.TIMP013D20MicrophoneUNIT_UNIT_PCB_NUMBER) ||
				IsValidID(_TIMP013D20MicrophoneUNIT.ID) ||
				IsValidRmrLabel(_TIMP013D20MicrophoneUNIT.RmrLabel) ||
				IsValidRmrType(_TIMP013D20MicrophoneUNIT.RmrType)
					;
		}
		
		/// <summary>
		/// Builds a prefix of block number 6 and the ID, so ID 12 gives "6,12,", and hands it to
		/// the overload below, which here leaves configString as it was.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = String.Format("{0},{1},", (UInt16)6, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		
	    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}

		/// <summary>
		/// Overwrites configString with block 6 and the ID without a trailing comma, for example
		/// "6,12".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", (UInt16)6, ID); 
		}
		
		/// <summary>
		/// Always leaves macrostring empty in this class, since none of the switch cases for block
		/// 6 assign it.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string stringPrefix = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 6) {
				switch (parameterNumber) {
					default:
						break;
					case 1:
						break;
					case 2:
						break;
					case 3:
						break;
				}
			}
		}
		
		/// <summary>
		/// Sums the declared maximum sizes, 32 + 32 + 32 + 0 = 96, and writes that as decimal text;
		/// the Rmr fields are not counted.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint length = TIMP013D20MicrophoneUNIT_UNIT_MODEL_MaxParameterSize + TIMP013D20MicrophoneUNIT_UNIT_SN_MaxParameterSize + TIMP013D20MicrophoneUNIT_UNIT_PCB_NUMBER_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = String.Format("{0}", length);
		}
		
		/// <summary>
		/// Appends to whatever payload already holds; PadRight never truncates, so each field stays
		/// exactly 32 wide only because the setters refuse longer values.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Appends the three values, each padded with NUL to its 32-character width, so the
			// result is 96 characters and round-trips through SetEPACommandPayload.
			payload += TIMP013D20MicrophoneUNIT_UNIT_MODEL.PadRight(32, '\0');
			payload += TIMP013D20MicrophoneUNIT_UNIT_SN.PadRight(32, '\0');
			payload += TIMP013D20MicrophoneUNIT_UNIT_PCB_NUMBER.PadRight(32, '\0');
		}
		
		/// <summary>
		/// Reads three consecutive 32-character slices at offsets 0, 32 and 64 and strips NUL
		/// characters from both ends of each. A payload shorter than 96 characters makes Substring
		/// throw ArgumentOutOfRangeException. Each value is assigned through its setter, so
		/// validation and change notifications apply.
		/// </summary>
		public virtual void SetEPACommandPayload(String payload)
		{
			int index = 0;
			TIMP013D20MicrophoneUNIT_UNIT_MODEL = payload.Substring(index, 32).Trim('\0');
			index += 32;
			TIMP013D20MicrophoneUNIT_UNIT_SN = payload.Substring(index, 32).Trim('\0');
			index += 32;
			TIMP013D20MicrophoneUNIT_UNIT_PCB_NUMBER = payload.Substring(index, 32).Trim('\0');
			index += 32;
		}

		/// <summary>
		/// Checked both in each setter and in OnPropertyChanged; setting it to false suppresses
		/// every event until it is set back to true.
		/// </summary>
		protected bool _SendNotification = true;
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		/// <summary>
		/// Accepts empty text and any length up to 32; only null or longer text is rejected.
		/// </summary>
		protected Boolean IsValidTIMP013D20MicrophoneUNIT_UNIT_MODEL(string timp013d20microphoneunit_unit_model)
		{
			Boolean valid = true;
			if( timp013d20microphoneunit_unit_model == null || timp013d20microphoneunit_unit_model.Length < 0 || timp013d20microphoneunit_unit_model.Length > 32 ) { valid = false; }
			return valid;
		}

		protected Boolean IsValidTIMP013D20MicrophoneUNIT_UNIT_SN(string timp013d20microphoneunit_unit_sn)
		{
			Boolean valid = true;
			if( timp013d20microphoneunit_unit_sn == null || timp013d20microphoneunit_unit_sn.Length < 0 || timp013d20microphoneunit_unit_sn.Length > 32 ) { valid = false; }
			return valid;
		}

		protected Boolean IsValidTIMP013D20MicrophoneUNIT_UNIT_PCB_NUMBER(string timp013d20microphoneunit_unit_pcb_number)
		{
			Boolean valid = true;
			if( timp013d20microphoneunit_unit_pcb_number == null || timp013d20microphoneunit_unit_pcb_number.Length < 0 || timp013d20microphoneunit_unit_pcb_number.Length > 32 ) { valid = false; }
			return valid;
		}

		/// <summary>
		/// Accepts 0 through 0xffffff00 inclusive, the same bound the ID setter clamps to.
		/// </summary>
		protected Boolean IsValidID(UInt32 id)
		{
			Boolean valid = true;
			if( id < 0 || id > 0xffffff00 ) { valid = false; }
			else if( (id - 0) % 1 != 0 && id != 0xffffff00 ) { valid = false; }
			return valid;
		}

		protected Boolean IsValidRmrLabel(string rmrlabel)
		{
			Boolean valid = true;
			if( rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 ) { valid = false; }
			return valid;
		}

		protected Boolean IsValidRmrType(string rmrtype)
		{
			Boolean valid = true;
			if( rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255 ) { valid = false; }
			return valid;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the event only when a handler is attached and notifications are enabled.
		/// </summary>
		protected virtual void OnPropertyChanged(String name)
		{
			if( PropertyChanged != null && _SendNotification == true )
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}
