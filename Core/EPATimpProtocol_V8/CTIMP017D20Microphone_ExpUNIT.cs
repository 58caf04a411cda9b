/*
 * Holds one record of four text fields, a numeric ID and two label strings, and moves it between
 * property setters, change notifications and a fixed-width text payload. Writes through the public
 * properties store a value only if it differs from the current one and passes that field's check,
 * then raise PropertyChanged when notifications are on. The static size constants drive both
 * payload directions: GetEPACommandPayload pads the four text fields with NULs to 32, 32, 32 and 8
 * characters, and SetEPACommandPayload slices them back at the same offsets. SetSendNotification
 * sets the flag that both the setters and OnPropertyChanged read.
 */
namespace EPATimpProtocol_V8
{
	using System;
	using System.Collections.Generic;
	using System.Xml.Linq;
	using System.Xml.XPath;
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	
	public class CTIMP017D20Microphone_ExpUNIT : INotifyPropertyChanged
	{
		/// <summary>
		/// Plain value container behind every property; the class never exposes it, and Equals
		/// compares instances field by field through it.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP017D20Microphone_ExpUNIT
		{
			// UNIT_MODEL
			public string TIMP017D20Microphone_ExpUNIT_UNIT_MODEL;
			// UNIT_SN
			public string TIMP017D20Microphone_ExpUNIT_UNIT_SN;
			// UNIT_PCB_NUMBER
			public string TIMP017D20Microphone_ExpUNIT_UNIT_PCB_NUMBER;
			// UNIT_TEMP
			public string TIMP017D20Microphone_ExpUNIT_UNIT_TEMP;
			// ID
			public uint ID;
			// RmrLabel
			public string RmrLabel;
			// RmrType
			public string RmrType;
		}
	
		/// <summary>
		/// Because the struct is a value type held in a field, the setters modify its members in
		/// place; copying it into a local would change only the copy.
		/// </summary>
		private STIMP017D20Microphone_ExpUNIT _TIMP017D20Microphone_ExpUNIT;
		// Store Unknown Nodes and Attributes
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Shared on/off switch for change events, read both by each setter and again inside
		/// OnPropertyChanged.
		/// </summary>
		protected bool _SendNotification = true;
	#region Constructore(s)
		/// <summary>
		/// The strings are set to empty before SetDefaultValues runs, so the defaults of "" match
		/// the stored values and the setters store nothing new; ID is already 0 in a fresh struct.
		/// </summary>
		public CTIMP017D20Microphone_ExpUNIT()
		{
			_TIMP017D20Microphone_ExpUNIT.TIMP017D20Microphone_ExpUNIT_UNIT_MODEL = string.Empty;
			_TIMP017D20Microphone_ExpUNIT.TIMP017D20Microphone_ExpUNIT_UNIT_SN = string.Empty;
			_TIMP017D20Microphone_ExpUNIT.TIMP017D20Microphone_ExpUNIT_UNIT_PCB_NUMBER = string.Empty;
			_TIMP017D20Microphone_ExpUNIT.TIMP017D20Microphone_ExpUNIT_UNIT_TEMP = string.Empty;
			_TIMP017D20Microphone_ExpUNIT.RmrLabel = string.Empty;
			_TIMP017D20Microphone_ExpUNIT.RmrType = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Copies through SetValues after defaults are in place, so each copied value is validated
		/// by the setters again; a null source throws NullReferenceException when its first
		/// property is read.
		/// </summary>
		public CTIMP017D20Microphone_ExpUNIT(CTIMP017D20Microphone_ExpUNIT timp017d20microphone_expunit)
			: this()
		{
			SetValues(timp017d20microphone_expunit);
		}
		~CTIMP017D20Microphone_ExpUNIT()
		{
		}
	#endregion
	#region public propteries
		public string TIMP017D20Microphone_ExpUNIT_UNIT_MODEL
		{
			get { return _TIMP017D20Microphone_ExpUNIT.TIMP017D20Microphone_ExpUNIT_UNIT_MODEL; }
			set
			{
				// A rejected value (null, or longer than 32 characters) leaves the old one in
				// place without an error, and the event below is still raised even when nothing
				// changed.
				if (value != _TIMP017D20Microphone_ExpUNIT.TIMP017D20Microphone_ExpUNIT_UNIT_MODEL)
				{
					var newValue = value;
					if (IsValidTIMP017D20Microphone_ExpUNIT_UNIT_MODEL(newValue))
					{
						_TIMP017D20Microphone_ExpUNIT.TIMP017D20Microphone_ExpUNIT_UNIT_MODEL = newValue;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("TIMP017D20Microphone_ExpUNIT_UNIT_MODEL");
			}
		}

		public string TIMP017D20Microphone_ExpUNIT_UNIT_SN
		{
			get { return _TIMP017D20Microphone_ExpUNIT.TIMP017D20Microphone_ExpUNIT_UNIT_SN; }
			set
			{
				if (value != _TIMP017D20Microphone_ExpUNIT.TIMP017D20Microphone_ExpUNIT_UNIT_SN)
				{
					var newValue = value;
					if (IsValidTIMP017D20Microphone_ExpUNIT_UNIT_SN(newValue))
					{
						_TIMP017D20Microphone_ExpUNIT.TIMP017D20Microphone_ExpUNIT_UNIT_SN = newValue;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("TIMP017D20Microphone_ExpUNIT_UNIT_SN");
			}
		}

		public string TIMP017D20Microphone_ExpUNIT_UNIT_PCB_NUMBER
		{
			get { return _TIMP017D20Microphone_ExpUNIT.TIMP017D20Microphone_ExpUNIT_UNIT_PCB_NUMBER; }
			set
			{
				if (value != _TIMP017D20Microphone_ExpUNIT.TIMP017D20Microphone_ExpUNIT_UNIT_PCB_NUMBER)
				{
					var newValue = value;
					if (IsValidTIMP017D20Microphone_ExpUNIT_UNIT_PCB_NUMBER(newValue))
					{
						_TIMP017D20Microphone_ExpUNIT.TIMP017D20Microphone_ExpUNIT_UNIT_PCB_NUMBER = newValue;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("TIMP017D20Microphone_ExpUNIT_UNIT_PCB_NUMBER");
			}
		}

		public string TIMP017D20Microphone_ExpUNIT_UNIT_TEMP
		{
			get { return _TIMP017D20Microphone_ExpUNIT.TIMP017D20Microphone_ExpUNIT_UNIT_TEMP; }
			set
			{
				if (value != _TIMP017D20Microphone_ExpUNIT.TIMP017D20Microphone_ExpUNIT_UNIT_TEMP)
				{
					var newValue = value;
					if (IsValidTIMP017D20Microphone_ExpUNIT_UNIT_TEMP(newValue))
					{
						_TIMP017D20Microphone_ExpUNIT.TIMP017D20Microphone_ExpUNIT_UNIT_TEMP = newValue;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("TIMP017D20Microphone_ExpUNIT_UNIT_TEMP");
			}
		}

		public uint ID
		{
			get { return _TIMP017D20Microphone_ExpUNIT.ID; }
			set
			{
				if (value != _TIMP017D20Microphone_ExpUNIT.ID)
				{
					var newValue = value;
					// Values above 4294967040 are clamped instead of rejected, so setting
					// 4294967295 stores 4294967040.
					if (newValue > 4294967040) { newValue = 4294967040; }
					if (newValue < 0) { newValue = 0; }
					if (IsValidID(newValue))
					{
						_TIMP017D20Microphone_ExpUNIT.ID = newValue;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("ID");
			}
		}

		public string RmrLabel
		{
			get { return _TIMP017D20Microphone_ExpUNIT.RmrLabel; }
			set
			{
				if (value != _TIMP017D20Microphone_ExpUNIT.RmrLabel)
				{
					var newValue = value;
					if (IsValidRmrLabel(newValue))
					{
						_TIMP017D20Microphone_ExpUNIT.RmrLabel = newValue;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("RmrLabel");
			}
		}

		public string RmrType
		{
			get { return _TIMP017D20Microphone_ExpUNIT.RmrType; }
			set
			{
				if (value != _TIMP017D20Microphone_ExpUNIT.RmrType)
				{
					var newValue = value;
					if (IsValidRmrType(newValue))
					{
						_TIMP017D20Microphone_ExpUNIT.RmrType = newValue;
					}
				}
				if (_SendNotification)
					OnPropertyChanged("RmrType");
			}
		}
	#endregion
	#region EPA Constants

		/// <summary>
		/// The ParameterNumber values 1 to 4 follow the order in which the text fields are laid out
		/// in the payload, and each MaxParameterSize equals both that field's validation limit and
		/// its slice width.
		/// </summary>
		public static uint TIMP017D20Microphone_ExpUNIT_UNIT_MODEL_ParameterNumber { get { return 1; } }
		public static uint TIMP017D20Microphone_ExpUNIT_UNIT_MODEL_MaxParameterSize { get { return 32; } }
		public static uint TIMP017D20Microphone_ExpUNIT_UNIT_MODEL_PropertyID { get { return 2393; } }

		public static uint TIMP017D20Microphone_ExpUNIT_UNIT_SN_ParameterNumber { get { return 2; } }
		public static uint TIMP017D20Microphone_ExpUNIT_UNIT_SN_MaxParameterSize { get { return 32; } }
		public static uint TIMP017D20Microphone_ExpUNIT_UNIT_SN_PropertyID { get { return 2394; } }

		public static uint TIMP017D20Microphone_ExpUNIT_UNIT_PCB_NUMBER_ParameterNumber { get { return 3; } }
		public static uint TIMP017D20Microphone_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize { get { return 32; } }
		public static uint TIMP017D20Microphone_ExpUNIT_UNIT_PCB_NUMBER_PropertyID { get { return 2395; } }

		public static uint TIMP017D20Microphone_ExpUNIT_UNIT_TEMP_ParameterNumber { get { return 4; } }
		public static uint TIMP017D20Microphone_ExpUNIT_UNIT_TEMP_MaxParameterSize { get { return 8; } }
		public static uint TIMP017D20Microphone_ExpUNIT_UNIT_TEMP_PropertyID { get { return 2396; } }

		/// <summary>
		/// ID and the two Rmr fields have a size of 0, so they add nothing to the payload length
		/// and are not part of the payload.
		/// </summary>
		public static uint ID_ParameterNumber { get { return 0; } }
		public static uint ID_MaxParameterSize { get { return 0; } }
		public static uint ID_PropertyID { get { return 5480; } }

		public static uint RmrLabel_ParameterNumber { get { return 0; } }
		public static uint RmrLabel_MaxParameterSize { get { return 0; } }
		public static uint RmrLabel_PropertyID { get { return 65538; } }

		public static uint RmrType_ParameterNumber { get { return 0; } }
		public static uint RmrType_MaxParameterSize { get { return 0; } }
		public static uint RmrType_PropertyID { get { return 65539; } }

	#endregion

	#region public functions

		/// <summary>
		/// Assigns through the setters, so each line can raise PropertyChanged when notifications
		/// are on and there are subscribers.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP017D20Microphone_ExpUNIT_UNIT_MODEL = "";
			TIMP017D20Microphone_ExpUNIT_UNIT_SN = "";
			TIMP017D20Microphone_ExpUNIT_UNIT_PCB_NUMBER = "";
			TIMP017D20Microphone_ExpUNIT_UNIT_TEMP = "";
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Each assignment goes through a setter, so a value the source holds still passes through
		/// this instance's checks, and up to seven change events fire in order.
		/// </summary>
		public void SetValues(CTIMP017D20Microphone_ExpUNIT timp017d20microphone_expunit)
		{
			this.TIMP017D20Microphone_ExpUNIT_UNIT_MODEL = timp017d20microphone_expunit.TIMP017D20Microphone_ExpUNIT_UNIT_MODEL;
			this.TIMP017D20Microphone_ExpUNIT_UNIT_SN = timp017d20microphone_expunit.TIMP017D20Microphone_ExpUNIT_UNIT_SN;
			this.TIMP017D20Microphone_ExpUNIT_UNIT_PCB_NUMBER = timp017d20microphone_expunit.TIMP017D20Microphone_ExpUNIT_UNIT_PCB_NUMBER;
			this.TIMP017D20Microphone_ExpUNIT_UNIT_TEMP = timp017d20microphone_expunit.TIMP017D20Microphone_ExpUNIT_UNIT_TEMP;
			this.ID = timp017d20microphone_expunit.ID;
			this.RmrLabel = timp017d20microphone_expunit.RmrLabel;
			this.RmrType = timp017d20microphone_expunit.RmrType;
		}

		#region base object overrides (virtual functions)
		/// <summary>
		/// Strings are compared by value with ==, so two instances holding equal text and the same
		/// ID are equal even if they are different objects.
		/// </summary>
		public override bool Equals(Object other)
		{
			return other is CTIMP017D20Microphone_ExpUNIT && this._TIMP017D20Microphone_ExpUNIT.TIMP017D20Microphone_ExpUNIT_UNIT_MODEL == ((CTIMP017D20Microphone_ExpUNIT)other)._TIMP017D20Microphone_ExpUNIT.TIMP017D20Microphone_ExpUNIT_UNIT_MODEL &&
				this._TIMP017D20Microphone_ExpUNIT.TIMP017D20Microphone_ExpUNIT_UNIT_SN == ((CTIMP017D20Microphone_ExpUNIT)other)._TIMP017D20Microphone_ExpUNIT.TIMP017D20Microphone_ExpUNIT_UNIT_SN &&
				this._TIMP017D20Microphone_ExpUNIT.TIMP017D20Microphone_ExpUNIT_UNIT_PCB_NUMBER == ((CTIMP017D20Microphone_ExpUNIT)other)._TIMP017D20Microphone_ExpUNIT.TIMP017D20Microphone_ExpUNIT_UNIT_PCB_NUMBER &&
				this._TIMP017D20Microphone_ExpUNIT.TIMP017D20Microphone_ExpUNIT_UNIT_TEMP == ((CTIMP017D20Microphone_ExpUNIT)other)._TIMP017D20Microphone_ExpUNIT.TIMP017D20Microphone_ExpUNIT_UNIT_TEMP &&
				this._TIMP017D20Microphone_ExpUNIT.ID == ((CTIMP017D20Microphone_ExpUNIT)other)._TIMP017D20Microphone_ExpUNIT.ID &&
				this._TIMP017D20Microphone_ExpUNIT.RmrLabel == ((CTIMP017D20Microphone_ExpUNIT)other)._TIMP017D20Microphone_ExpUNIT.RmrLabel &&
				this._TIMP017D20Microphone_ExpUNIT.RmrType == ((CTIMP017D20Microphone_ExpUNIT)other)._TIMP017D20Microphone_ExpUNIT.RmrType;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		public virtual bool IsValid()
		{
			// Evaluated left to right and stops at the first field that passes its check, so the
			// result is true as soon as any single field is acceptable.
			return IsValidTIMP017D20Microphone_ExpUNIT_UNIT_MODEL(_TIMP017D20Microphone_ExpUNIT.TIMP017D20Microphone_ExpUNIT_UNIT_MODEL) ||
				IsValidTIMP017D20Microphone_ExpUNIT_UNIT_SN(_TIMP017D20Microphone_ExpUNIT.TIMP017D20Microphone_ExpUNIT_UNIT_SN) ||
				IsValidTIMP017D20Microphone_ExpUNIT_UNIT_PCB_NUMBER(_TIMP017D20Microphone_ExpUNIT.TIMP017D20Microphone_ExpUNIT_UNIT_PCB_NUMBER) ||
				IsValidTIMP017D20Microphone_ExpUNIT_UNIT_TEMP(_TIMP017D20Microphone_ExpUNIT.TIMP017D20Microphone_ExpUNIT_UNIT_TEMP) ||
				IsValidID(_TIMP017D20Microphone_ExpUNIT.ID) ||
				IsValidRmrLabel(_TIMP017D20Microphone_ExpUNIT.RmrLabel) ||
				IsValidRmrType(_TIMP017D20Microphone_ExpUNIT.RmrType);
		}

		/// <summary>
		/// Builds the prefix "4,&lt;ID&gt;,", for example "4,7," when ID is 7, and hands it to the
		/// overload below, which leaves configString unchanged here.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", (ushort)4, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites configString rather than appending; with ID 7 the result is "4,7" with no
			// trailing comma.
			configString = string.Format("{0},{1}", (ushort)4, ID);
		}

		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			// Clears the output first, so a caller never gets back the string it passed in.
			macrostring = string.Empty;
			string ackString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 4)
			{
				switch (parameterNumber)
				{
					case 1:
					break;
					case 2:
					break;
					case 3:
					break;
					case 4:
					break;
				}
			}
		}
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Adds up the fixed widths 32 + 32 + 32 + 8 + 0 = 104, which is exactly the number of
			// characters GetEPACommandPayload appends, and returns it as the decimal text "104".
			var ln = CTIMP017D20Microphone_ExpUNIT.TIMP017D20Microphone_ExpUNIT_UNIT_MODEL_MaxParameterSize
				+ CTIMP017D20Microphone_ExpUNIT.TIMP017D20Microphone_ExpUNIT_UNIT_SN_MaxParameterSize
				+ CTIMP017D20Microphone_ExpUNIT.TIMP017D20Microphone_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize
				+ CTIMP017D20Microphone_ExpUNIT.TIMP017D20Microphone_ExpUNIT_UNIT_TEMP_MaxParameterSize
				+ CTIMP017D20Microphone_ExpUNIT.ID_MaxParameterSize;
			payloadLength = string.Format("{0}", ln);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Appends to whatever payload already holds. Because the setters keep each field
			// within its limit, PadRight only ever adds NULs and every field fills exactly its
			// width; a model of "M1" becomes "M1" followed by 30 NULs.
			payload = payload + TIMP017D20Microphone_ExpUNIT_UNIT_MODEL.PadRight((int)TIMP017D20Microphone_ExpUNIT_UNIT_MODEL_MaxParameterSize, '\0');
			payload = payload + TIMP017D20Microphone_ExpUNIT_UNIT_SN.PadRight((int)TIMP017D20Microphone_ExpUNIT_UNIT_SN_MaxParameterSize, '\0');
			payload = payload + TIMP017D20Microphone_ExpUNIT_UNIT_PCB_NUMBER.PadRight((int)TIMP017D20Microphone_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize, '\0');
			payload = payload + TIMP017D20Microphone_ExpUNIT_UNIT_TEMP.PadRight((int)TIMP017D20Microphone_ExpUNIT_UNIT_TEMP_MaxParameterSize, '\0');
		}

		/// <summary>
		/// Expects at least 104 characters; a shorter payload makes Substring throw
		/// ArgumentOutOfRangeException, and characters beyond 104 are ignored.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int pos = 0;
			// Trim('\0') strips NULs from both ends of the slice, so padding is removed, and so
			// are any NULs a value began with. Each slice is then stored through its setter.
			TIMP017D20Microphone_ExpUNIT_UNIT_MODEL = payload.Substring(pos, 32).Trim('\0');
			pos = pos + 32;
			TIMP017D20Microphone_ExpUNIT_UNIT_SN = payload.Substring(pos, 32).Trim('\0');
			pos = pos + 32;
			TIMP017D20Microphone_ExpUNIT_UNIT_PCB_NUMBER = payload.Substring(pos, 32).Trim('\0');
			pos = pos + 32;
			TIMP017D20Microphone_ExpUNIT_UNIT_TEMP = payload.Substring(pos, 8).Trim('\0');
			pos = pos + 8;
		}

			/// <summary>
			/// Passing false silences the events from setters, SetValues and SetDefaultValues until
			/// it is switched back on; no event is raised when it is turned back on.
			/// </summary>
			public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		#endregion
	#endregion
#region check functions

		protected bool IsValidTIMP017D20Microphone_ExpUNIT_UNIT_MODEL(string timp017d20microphone_expunit_unit_model)
		{
			bool valid = true;
			// Accepts null-free strings from 0 to 32 characters, so the empty string is valid.
			if (timp017d20microphone_expunit_unit_model == null || timp017d20microphone_expunit_unit_model.Length < 0 || timp017d20microphone_expunit_unit_model.Length > 32)
			{
				valid = false;
			}
			return valid;
		}
		protected bool IsValidTIMP017D20Microphone_ExpUNIT_UNIT_SN(string timp017d20microphone_expunit_unit_sn)
		{
			bool valid = true;
			if (timp017d20microphone_expunit_unit_sn == null || timp017d20microphone_expunit_unit_sn.Length < 0 || timp017d20microphone_expunit_unit_sn.Length > 32)
			{
				valid = false;
			}
			return valid;
		}
		protected bool IsValidTIMP017D20Microphone_ExpUNIT_UNIT_PCB_NUMBER(string timp017d20microphone_expunit_unit_pcb_number)
		{
			bool valid = true;
			if (timp017d20microphone_expunit_unit_pcb_number == null || timp017d20microphone_expunit_unit_pcb_number.Length < 0 || timp017d20microphone_expunit_unit_pcb_number.Length > 32)
			{
				valid = false;
			}
			return valid;
		}
		protected bool IsValidTIMP017D20Microphone_ExpUNIT_UNIT_TEMP(string timp017d20microphone_expunit_unit_temp)
		{
			bool valid = true;
			// Same rule as the other text fields, but with the 8-character limit matching this
			// field's payload width.
			if (timp017d20microphone_expunit_unit_temp == null || timp017d20microphone_expunit_unit_temp.Length < 0 || timp017d20microphone_expunit_unit_temp.Length > 8)
			{
				valid = false;
			}
			return valid;
		}
		protected bool IsValidID(uint id)
		{
			bool valid = true;
			// The accepted range is 0 through 4294967040, the same bound the ID setter clamps to,
			// so a clamped value always passes.
			if(id < 0 || id > 4294967040)
			{
				valid = false;
			}
			else if((id - 0) % 1 != 0 && id != 4294967040)
			{
				valid = false;
			}
			return valid;
		}
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;
			// The label and type allow up to 255 characters; they are not written to the payload,
			// so no fixed width applies.
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				valid = false;
			}
			return valid;
		}
		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				valid = false;
			}
			return valid;
		}
	#endregion
	#region INotifyPropertyChanged Members

		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// Raises the event only when there is at least one subscriber and notifications are
			// on, with the property name as the event argument.
			if (PropertyChanged != null && _SendNotification) { this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name)); }
		}
	#endregion
	}
}
