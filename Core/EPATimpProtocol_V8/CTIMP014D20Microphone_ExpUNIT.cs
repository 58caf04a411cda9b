/*
 * Holds one microphone expansion-unit record in a private struct: four text parameters (model,
 * serial number, PCB number, temperature) plus an ID and two label/type strings. Every public
 * setter checks the value against a length or range rule, drops it silently if it fails, and then
 * raises PropertyChanged while notifications are switched on. The constructors and SetValues write
 * through these setters, so copied and default values are checked the same way. For the wire
 * format, GetEPAPayloadLength, GetEPACommandPayload and SetEPACommandPayload all follow the same
 * field order and the per-field maximum sizes of 32, 32, 32 and 8. The config strings are built
 * from sub-block number 4 and the ID.
 */
namespace EPATimpProtocol_V8
{
	using System;
	using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Xml.Linq;

	public class CTIMP014D20Microphone_ExpUNIT : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing store for every property; getters read it directly and Equals compares it field
		/// by field.
		/// </summary>
		STIMP014D20Microphone_ExpUNIT _TIMP014D20Microphone_ExpUNIT;

		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Read by each setter and by OnPropertyChanged; it starts true and is changed only through
		/// SetSendNotification.
		/// </summary>
		protected bool															_SendNotification = true;

		/// <summary>
		/// Sequential layout with 1-byte packing fixes the field order and leaves no padding if
		/// this struct is ever marshalled.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP014D20Microphone_ExpUNIT
		{
			// (parameterNumber=1, maxParameterSize=32, default="") Unit Model
			public string TIMP014D20Microphone_ExpUNIT_UNIT_MODEL;

			// (parameterNumber=2, maxParameterSize=32, default="") Unit Serial Number
			public string TIMP014D20Microphone_ExpUNIT_UNIT_SN;

			// (parameterNumber=3, maxParameterSize=32, default="") Unit PCB Number
			public string TIMP014D20Microphone_ExpUNIT_UNIT_PCB_NUMBER;

			// (parameterNumber=4, maxParameterSize=8, default="") Microphone temperature  as a string
			public string TIMP014D20Microphone_ExpUNIT_UNIT_TEMP;

			// Parameters for Expansion Unit Fields
			public UInt32 ID;
			/// <summary>
			/// RmrLabel and RmrType are kept only in memory: the payload methods below never read
			/// or write them, and their validators allow up to 255 characters.
			/// </summary>
			public string RmrLabel;
			public string RmrType;
		}

		/// <summary>
		/// The strings are set to empty directly so none is null before SetDefaultValues runs.
		/// SetDefaultValues then goes through the setters, and because it is virtual, a subclass
		/// override runs here before the subclass constructor body.
		/// </summary>
		public CTIMP014D20Microphone_ExpUNIT()
		{
			_TIMP014D20Microphone_ExpUNIT.TIMP014D20Microphone_ExpUNIT_UNIT_MODEL = string.Empty;
			_TIMP014D20Microphone_ExpUNIT.TIMP014D20Microphone_ExpUNIT_UNIT_SN = string.Empty;
			_TIMP014D20Microphone_ExpUNIT.TIMP014D20Microphone_ExpUNIT_UNIT_PCB_NUMBER = string.Empty;
			_TIMP014D20Microphone_ExpUNIT.TIMP014D20Microphone_ExpUNIT_UNIT_TEMP = string.Empty;

			_TIMP014D20Microphone_ExpUNIT.RmrLabel = string.Empty;
			_TIMP014D20Microphone_ExpUNIT.RmrType = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// this() first applies the defaults, then SetValues copies the seven values through the
		/// setters. A null argument throws NullReferenceException when its first property is read.
		/// </summary>
		public CTIMP014D20Microphone_ExpUNIT(CTIMP014D20Microphone_ExpUNIT timp014d20microphone_expunit)
			:this()
		{
			SetValues(timp014d20microphone_expunit);
		}

		~CTIMP014D20Microphone_ExpUNIT()
		{
		}

		public string TIMP014D20Microphone_ExpUNIT_UNIT_MODEL
		{
			[global::System.Diagnostics.DebuggerStepThrough]
			get { return _TIMP014D20Microphone_ExpUNIT.TIMP014D20Microphone_ExpUNIT_UNIT_MODEL; }
			[global::System.Diagnostics.DebuggerStepThrough]
			set
			{
				// An equal value skips validation. A value that fails
				// IsValidTIMP014D20Microphone_ExpUNIT_UNIT_MODEL, such as null or a 33-character
				// string, is dropped and the previous model stays.
				if (value != _TIMP014D20Microphone_ExpUNIT.TIMP014D20Microphone_ExpUNIT_UNIT_MODEL)
				{
					string newTIMP014D20Microphone_ExpUNIT_UNIT_MODEL = value;
					if (IsValidTIMP014D20Microphone_ExpUNIT_UNIT_MODEL(newTIMP014D20Microphone_ExpUNIT_UNIT_MODEL))
					{
						_TIMP014D20Microphone_ExpUNIT.TIMP014D20Microphone_ExpUNIT_UNIT_MODEL = newTIMP014D20Microphone_ExpUNIT_UNIT_MODEL;
					}
				}
				// This runs whether the value was stored, equal or rejected, so listeners can get
				// an event with no change behind it.
				if (_SendNotification == true)
				{
					OnPropertyChanged("TIMP014D20Microphone_ExpUNIT_UNIT_MODEL");
				}
			}
		}

		public string TIMP014D20Microphone_ExpUNIT_UNIT_SN
		{
			[global::System.Diagnostics.DebuggerStepThrough]
			get { return _TIMP014D20Microphone_ExpUNIT.TIMP014D20Microphone_ExpUNIT_UNIT_SN; }
			[global::System.Diagnostics.DebuggerStepThrough]
			set
			{
				if (value != _TIMP014D20Microphone_ExpUNIT.TIMP014D20Microphone_ExpUNIT_UNIT_SN)
				{
					string newTIMP014D20Microphone_ExpUNIT_UNIT_SN = value;
					// The serial number follows the same rule as the model: null or more than 32
					// characters keeps the old value.
					if (IsValidTIMP014D20Microphone_ExpUNIT_UNIT_SN(newTIMP014D20Microphone_ExpUNIT_UNIT_SN))
					{
						_TIMP014D20Microphone_ExpUNIT.TIMP014D20Microphone_ExpUNIT_UNIT_SN = newTIMP014D20Microphone_ExpUNIT_UNIT_SN;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("TIMP014D20Microphone_ExpUNIT_UNIT_SN");
				}
			}
		}

		public string TIMP014D20Microphone_ExpUNIT_UNIT_PCB_NUMBER
		{
			[global::System.Diagnostics.DebuggerStepThrough]
			get { return _TIMP014D20Microphone_ExpUNIT.TIMP014D20Microphone_ExpUNIT_UNIT_PCB_NUMBER; }
			[global::System.Diagnostics.DebuggerStepThrough]
			set
			{
				if (value != _TIMP014D20Microphone_ExpUNIT.TIMP014D20Microphone_ExpUNIT_UNIT_PCB_NUMBER)
				{
					string newTIMP014D20Microphone_ExpUNIT_UNIT_PCB_NUMBER = value;
					// Same 32-character limit as the model and serial number.
					if (IsValidTIMP014D20Microphone_ExpUNIT_UNIT_PCB_NUMBER(newTIMP014D20Microphone_ExpUNIT_UNIT_PCB_NUMBER))
					{
						_TIMP014D20Microphone_ExpUNIT.TIMP014D20Microphone_ExpUNIT_UNIT_PCB_NUMBER = newTIMP014D20Microphone_ExpUNIT_UNIT_PCB_NUMBER;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("TIMP014D20Microphone_ExpUNIT_UNIT_PCB_NUMBER");
				}
			}
		}

		public string TIMP014D20Microphone_ExpUNIT_UNIT_TEMP
		{
			[global::System.Diagnostics.DebuggerStepThrough]
			get { return _TIMP014D20Microphone_ExpUNIT.TIMP014D20Microphone_ExpUNIT_UNIT_TEMP; }
			[global::System.Diagnostics.DebuggerStepThrough]
			set
			{
				if (value != _TIMP014D20Microphone_ExpUNIT.TIMP014D20Microphone_ExpUNIT_UNIT_TEMP)
				{
					string newTIMP014D20Microphone_ExpUNIT_UNIT_TEMP = value;
					// The temperature field is the narrowest: "12345678" is stored, while
					// "123456789" is dropped and the old text kept.
					if (IsValidTIMP014D20Microphone_ExpUNIT_UNIT_TEMP(newTIMP014D20Microphone_ExpUNIT_UNIT_TEMP))
					{
						_TIMP014D20Microphone_ExpUNIT.TIMP014D20Microphone_ExpUNIT_UNIT_TEMP = newTIMP014D20Microphone_ExpUNIT_UNIT_TEMP;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("TIMP014D20Microphone_ExpUNIT_UNIT_TEMP");
				}
			}
		}

		public UInt32 ID
		{
			[global::System.Diagnostics.DebuggerStepThrough]
			get { return _TIMP014D20Microphone_ExpUNIT.ID; }
			[global::System.Diagnostics.DebuggerStepThrough]
			set
			{
				if (value != _TIMP014D20Microphone_ExpUNIT.ID)
				{
					UInt32 newID = value;
					// Values above 4294967040 are clamped instead of rejected; for example,
					// 4294967295 is stored as 4294967040. The result then still passes IsValidID.
					if (newID > 4294967040)
					{
						newID = 4294967040;
					}
					if (newID < 0)
					{
						newID = 0;
					}
					if (IsValidID(newID))
					{
						_TIMP014D20Microphone_ExpUNIT.ID = newID;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("ID");
				}
			}
		}

		public string RmrLabel
		{
			[global::System.Diagnostics.DebuggerStepThrough]
			get { return _TIMP014D20Microphone_ExpUNIT.RmrLabel; }
			[global::System.Diagnostics.DebuggerStepThrough]
			set
			{
				if (value != _TIMP014D20Microphone_ExpUNIT.RmrLabel)
				{
					string newRmrLabel = value;
					// A label longer than 255 characters, or null, leaves the old label in place.
					if (IsValidRmrLabel(newRmrLabel))
					{
						_TIMP014D20Microphone_ExpUNIT.RmrLabel = newRmrLabel;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}

		public string RmrType
		{
			[global::System.Diagnostics.DebuggerStepThrough]
			get { return _TIMP014D20Microphone_ExpUNIT.RmrType; }
			[global::System.Diagnostics.DebuggerStepThrough]
			set
			{
				if (value != _TIMP014D20Microphone_ExpUNIT.RmrType)
				{
					string newRmrType = value;
					// Same 255-character rule as RmrLabel.
					if (IsValidRmrType(newRmrType))
					{
						_TIMP014D20Microphone_ExpUNIT.RmrType = newRmrType;
					}
				}
				if (_SendNotification == true)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}

		/// <summary>
		/// The ParameterNumber, MaxParameterSize and PropertyID constants describe each field. The
		/// MaxParameterSize values must stay equal to the limits in the IsValid methods and to the
		/// substring widths in SetEPACommandPayload, since all three encode the same layout.
		/// </summary>
		public static uint TIMP014D20Microphone_ExpUNIT_UNIT_MODEL_ParameterNumber { [global::System.Diagnostics.DebuggerStepThrough] get { return 1; } }
		public static uint TIMP014D20Microphone_ExpUNIT_UNIT_MODEL_MaxParameterSize { [global::System.Diagnostics.DebuggerStepThrough] get { return 32; } }
		public static uint TIMP014D20Microphone_ExpUNIT_UNIT_MODEL_PropertyID { [global::System.Diagnostics.DebuggerStepThrough] get { return 2351; } }

		public static uint TIMP014D20Microphone_ExpUNIT_UNIT_SN_ParameterNumber { [global::System.Diagnostics.DebuggerStepThrough] get { return 2; } }
		public static uint TIMP014D20Microphone_ExpUNIT_UNIT_SN_MaxParameterSize { [global::System.Diagnostics.DebuggerStepThrough] get { return 32; } }
		public static uint TIMP014D20Microphone_ExpUNIT_UNIT_SN_PropertyID { [global::System.Diagnostics.DebuggerStepThrough] get { return 2352; } }

		public static uint TIMP014D20Microphone_ExpUNIT_UNIT_PCB_NUMBER_ParameterNumber { [global::System.Diagnostics.DebuggerStepThrough] get { return 3; } }
		public static uint TIMP014D20Microphone_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize { [global::System.Diagnostics.DebuggerStepThrough] get { return 32; } }
		public static uint TIMP014D20Microphone_ExpUNIT_UNIT_PCB_NUMBER_PropertyID { [global::System.Diagnostics.DebuggerStepThrough] get { return 2353; } }

		public static uint TIMP014D20Microphone_ExpUNIT_UNIT_TEMP_ParameterNumber { [global::System.Diagnostics.DebuggerStepThrough] get { return 4; } }
		public static uint TIMP014D20Microphone_ExpUNIT_UNIT_TEMP_MaxParameterSize { [global::System.Diagnostics.DebuggerStepThrough] get { return 8; } }
		public static uint TIMP014D20Microphone_ExpUNIT_UNIT_TEMP_PropertyID { [global::System.Diagnostics.DebuggerStepThrough] get { return 2354; } }


		// Expansion Unit Parameters
		public static uint ID_ParameterNumber { [global::System.Diagnostics.DebuggerStepThrough] get { return 0; } }
		/// <summary>
		/// ID, RmrLabel and RmrType report parameter number 0 and size 0, so ID adds nothing to
		/// GetEPAPayloadLength, and the label and type are not counted there.
		/// </summary>
		public static uint ID_MaxParameterSize { [global::System.Diagnostics.DebuggerStepThrough] get { return 0; } }
		public static uint ID_PropertyID { [global::System.Diagnostics.DebuggerStepThrough] get { return 5480; } }

		public static uint RmrLabel_ParameterNumber { [global::System.Diagnostics.DebuggerStepThrough] get { return 0; } }
		public static uint RmrLabel_MaxParameterSize { [global::System.Diagnostics.DebuggerStepThrough] get { return 0; } }
		public static uint RmrLabel_PropertyID { [global::System.Diagnostics.DebuggerStepThrough] get { return 65538; } }

		public static uint RmrType_ParameterNumber { [global::System.Diagnostics.DebuggerStepThrough] get { return 0; } }
		public static uint RmrType_MaxParameterSize { [global::System.Diagnostics.DebuggerStepThrough] get { return 0; } }
		public static uint RmrType_PropertyID { [global::System.Diagnostics.DebuggerStepThrough] get { return 65539; } }


		/// <summary>
		/// Each assignment goes through a setter and so can raise PropertyChanged. To reset
		/// quietly, call SetSendNotification(false) first and turn it back on afterwards.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP014D20Microphone_ExpUNIT_UNIT_MODEL = "";
			TIMP014D20Microphone_ExpUNIT_UNIT_SN = "";
			TIMP014D20Microphone_ExpUNIT_UNIT_PCB_NUMBER = "";
			TIMP014D20Microphone_ExpUNIT_UNIT_TEMP = "";
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Copying through the setters re-applies every check, including the ID clamp, and raises
		/// one event per property when notifications are on. The source must not be null.
		/// </summary>
		public void SetValues(CTIMP014D20Microphone_ExpUNIT timp014d20microphone_expunit)
		{
			TIMP014D20Microphone_ExpUNIT_UNIT_MODEL = timp014d20microphone_expunit.TIMP014D20Microphone_ExpUNIT_UNIT_MODEL;
			TIMP014D20Microphone_ExpUNIT_UNIT_SN = timp014d20microphone_expunit.TIMP014D20Microphone_ExpUNIT_UNIT_SN;
			TIMP014D20Microphone_ExpUNIT_UNIT_PCB_NUMBER = timp014d20microphone_expunit.TIMP014D20Microphone_ExpUNIT_UNIT_PCB_NUMBER;
			TIMP014D20Microphone_ExpUNIT_UNIT_TEMP = timp014d20microphone_expunit.TIMP014D20Microphone_ExpUNIT_UNIT_TEMP;
			ID = timp014d20microphone_expunit.ID;
			RmrLabel = timp014d20microphone_expunit.RmrLabel;
			RmrType = timp014d20microphone_expunit.RmrType;
		}

		/// <summary>
		/// Compares all seven stored values; the strings use ordinal == comparison. The type test
		/// uses "is", so an instance of a derived class with equal fields also compares equal.
		/// </summary>
		public override bool Equals(object other)
		{
			return (other is CTIMP014D20Microphone_ExpUNIT
					&& _TIMP014D20Microphone_ExpUNIT.TIMP014D20Microphone_ExpUNIT_UNIT_MODEL == ((CTIMP014D20Microphone_ExpUNIT)other)._TIMP014D20Microphone_ExpUNIT.TIMP014D20Microphone_ExpUNIT_UNIT_MODEL
					&& _TIMP014D20Microphone_ExpUNIT.TIMP014D20Microphone_ExpUNIT_UNIT_SN == ((CTIMP014D20Microphone_ExpUNIT)other)._TIMP014D20Microphone_ExpUNIT.TIMP014D20Microphone_ExpUNIT_UNIT_SN
					&& _TIMP014D20Microphone_ExpUNIT.TIMP014D20Microphone_ExpUNIT_UNIT_PCB_NUMBER == ((CTIMP014D20Microphone_ExpUNIT)other)._TIMP014D20Microphone_ExpUNIT.TIMP014D20Microphone_ExpUNIT_UNIT_PCB_NUMBER
					&& _TIMP014D20Microphone_ExpUNIT.TIMP014D20Microphone_ExpUNIT_UNIT_TEMP == ((CTIMP014D20Microphone_ExpUNIT)other)._TIMP014D20Microphone_ExpUNIT.TIMP014D20Microphone_ExpUNIT_UNIT_TEMP
					&& _TIMP014D20Microphone_ExpUNIT.ID == ((CTIMP014D20Microphone_ExpUNIT)other)._TIMP014D20Microphone_ExpUNIT.ID
					&& _TIMP014D20Microphone_ExpUNIT.RmrLabel == ((CTIMP014D20Microphone_ExpUNIT)other)._TIMP014D20Microphone_ExpUNIT.RmrLabel
					&& _TIMP014D20Microphone_ExpUNIT.RmrType == ((CTIMP014D20Microphone_ExpUNIT)other)._TIMP014D20Microphone_ExpUNIT.RmrType);
		}

		public override int GetHashCode()
		{
			return (base.GetHashCode());
		}

		/// <summary>
		/// The checks are joined with ||, so the result is true as soon as one field passes its
		/// rule. A freshly built object returns true because empty strings pass every string check.
		/// </summary>
		public virtual bool IsValid()
		{
			return ( IsValidTIMP014D20Microphone_ExpUNIT_UNIT_MODEL(_TIMP014D20Microphone_ExpUNIT.TIMP014D20Microphone_ExpUNIT_UNIT_MODEL)
					|| IsValidTIMP014D20Microphone_ExpUNIT_UNIT_SN(_TIMP014D20Microphone_ExpUNIT.TIMP014D20Microphone_ExpUNIT_UNIT_SN)
					|| IsValidTIMP014D20Microphone_ExpUNIT_UNIT_PCB_NUMBER(_TIMP014D20Microphone_ExpUNIT.TIMP014D20Microphone_ExpUNIT_UNIT_PCB_NUMBER)
					|| IsValidTIMP014D20Microphone_ExpUNIT_UNIT_TEMP(_TIMP014D20Microphone_ExpUNIT.TIMP014D20Microphone_ExpUNIT_UNIT_TEMP)
					|| IsValidID(_TIMP014D20Microphone_ExpUNIT.ID)
					|| IsValidRmrLabel(_TIMP014D20Microphone_ExpUNIT.RmrLabel)
					|| IsValidRmrType(_TIMP014D20Microphone_ExpUNIT.RmrType) );
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// For example, with ID 7 the prefix is "4,7,". It goes to the two-argument overload,
			// which does nothing in this class, so configString is left as passed unless a
			// subclass overrides it.
			string configBeginning = string.Format("{0},{1},", (ushort)4, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// This overwrites configString instead of appending, and leaves no trailing comma; ID
			// 7 gives "4,7".
			configString = string.Format("{0},{1}", (ushort)4, ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// The output is cleared first, so a caller never keeps a previous string in
			// macrostring.
			macrostring = string.Empty;
			string prefixVar = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			// Expansion Unit
			if (subBlockNumber == 4)
			{
				switch (parameterNumber)
				{
					// Expansion Unit
				}
			}
		}

		/// <summary>
		/// The sum is 32 + 32 + 32 + 8 + 0 = 104, written as the decimal text "104". It matches the
		/// 104 characters that SetEPACommandPayload consumes.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Expansion Unit
			uint length = TIMP014D20Microphone_ExpUNIT_UNIT_MODEL_MaxParameterSize
						+ TIMP014D20Microphone_ExpUNIT_UNIT_SN_MaxParameterSize
						+ TIMP014D20Microphone_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize
						+ TIMP014D20Microphone_ExpUNIT_UNIT_TEMP_MaxParameterSize
						+ ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);

		}

		/// <summary>
		/// Appends to whatever payload already holds, in parameter order 1 to 4, rather than
		/// replacing it. The ID, label and type are not written.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Expansion Unit

			payload = string.Concat(payload, TIMP014D20Microphone_ExpUNIT_UNIT_MODEL);
			payload = string.Concat(payload, TIMP014D20Microphone_ExpUNIT_UNIT_SN);
			payload = string.Concat(payload, TIMP014D20Microphone_ExpUNIT_UNIT_PCB_NUMBER);
			payload = string.Concat(payload, TIMP014D20Microphone_ExpUNIT_UNIT_TEMP);
		}

		/// <summary>
		/// The payload must hold at least 104 characters. A shorter string makes Substring throw
		/// ArgumentOutOfRangeException, and null throws before any field is set.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int index = 0;

			// Expansion Unit
			TIMP014D20Microphone_ExpUNIT_UNIT_MODEL = payload.Substring(index, 32).Trim('\0');
			index += 32;
			TIMP014D20Microphone_ExpUNIT_UNIT_SN = payload.Substring(index, 32).Trim('\0');
			index += 32;
			TIMP014D20Microphone_ExpUNIT_UNIT_PCB_NUMBER = payload.Substring(index, 32).Trim('\0');
			index += 32;
			TIMP014D20Microphone_ExpUNIT_UNIT_TEMP = payload.Substring(index, 8).Trim('\0');
			// After this line index is 104, the same figure GetEPAPayloadLength reports.
			index += 8;
		}

		/// <summary>
		/// Called with no argument, this turns notifications back on. The flag is checked both in
		/// each setter and in OnPropertyChanged.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		protected bool IsValidTIMP014D20Microphone_ExpUNIT_UNIT_MODEL(string timp014d20microphone_expunit_unit_model)
		{
			bool valid = true;
			// Null or more than 32 characters fails, while the empty string passes; the other
			// string validators follow this shape with their own limits.
			if (timp014d20microphone_expunit_unit_model == null || timp014d20microphone_expunit_unit_model.Length < 0 || timp014d20microphone_expunit_unit_model.Length > 32)
			{
				valid = false;
			}
			return valid;
		}
		protected bool IsValidTIMP014D20Microphone_ExpUNIT_UNIT_SN(string timp014d20microphone_expunit_unit_sn)
		{
			bool valid = true;
			if (timp014d20microphone_expunit_unit_sn == null || timp014d20microphone_expunit_unit_sn.Length < 0 || timp014d20microphone_expunit_unit_sn.Length > 32)
			{
				valid = false;
			}
			return valid;
		}
		protected bool IsValidTIMP014D20Microphone_ExpUNIT_UNIT_PCB_NUMBER(string timp014d20microphone_expunit_unit_pcb_number)
		{
			bool valid = true;
			if (timp014d20microphone_expunit_unit_pcb_number == null || timp014d20microphone_expunit_unit_pcb_number.Length < 0 || timp014d20microphone_expunit_unit_pcb_number.Length > 32)
			{
				valid = false;
			}
			return valid;
		}
		protected bool IsValidTIMP014D20Microphone_ExpUNIT_UNIT_TEMP(string timp014d20microphone_expunit_unit_temp)
		{
			bool valid = true;
			// The limit here is 8, matching
			// TIMP014D20Microphone_ExpUNIT_UNIT_TEMP_MaxParameterSize.
			if (timp014d20microphone_expunit_unit_temp == null || timp014d20microphone_expunit_unit_temp.Length < 0 || timp014d20microphone_expunit_unit_temp.Length > 8)
			{
				valid = false;
			}
			return valid;
		}
		/// <summary>
		/// Accepts 0 through 4294967040. The ID setter clamps larger inputs before calling this.
		/// </summary>
		protected bool IsValidID(UInt32 id)
		{
			bool valid = true;
			if (id < 0 || id > 4294967040)
			{
				valid = false;
			}
			else if ((id % 1) != 0 && id != 4294967040)
			{
				valid = false;
			}

			return valid;
		}
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;
			// Labels are limited to 255 characters; this limit appears only here and in
			// IsValidRmrType, not in any MaxParameterSize constant.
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
		#region INotifyPropertyChanged Members

		/// <summary>
		/// Declared virtual, so a subclass may supply its own add and remove handling.
		/// </summary>
		[method: global::System.Diagnostics.DebuggerNonUserCode]
		public virtual event PropertyChangedEventHandler PropertyChanged;

		[global::System.Diagnostics.DebuggerNonUserCode]
		protected virtual void OnPropertyChanged(string name)
		{
			// The handler list is checked for null so raising with no subscribers does nothing.
			// During construction no handler can be attached yet, so the default-setting calls
			// raise nothing.
			if (PropertyChanged != null && _SendNotification == true)
			{
				PropertyChanged.Invoke(this, new PropertyChangedEventArgs(name));
			}
		}

		#endregion
	}
}
