/*
 * Holds eight values (five version texts up to 128 characters, a numeric ID clamped to 4294967040,
 * and two label strings up to 255 characters) in one private struct, and exposes them through
 * validating, change-notifying properties. Every write goes through a setter, so the constructors,
 * SetValues and SetEPACommandPayload all apply the same checks and raise the same PropertyChanged
 * events. Static getters describe each value's parameter number, slot size and property ID. The
 * five texts travel as one fixed-width payload: GetEPACommandPayload writes five 128-character
 * slots in parameter order 1 to 5, and SetEPACommandPayload reads them back in that order.
 * GetEPAPayloadLength reports 640, which matches that width.
 */
namespace EPATimpProtocol_V8
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	using System.Xml.Linq;
	using System.Xml.XPath;

	public class CTIMP014Bluetooth_ExpVERSION : INotifyPropertyChanged
	{
		/// <summary>
		/// Puts empty strings straight into the struct before SetDefaultValues runs, so every
		/// string field is non-null before any setter compares against it. No handler can be
		/// attached while the constructor runs, so the events raised by the default assignments
		/// reach no one.
		/// </summary>
		public CTIMP014Bluetooth_ExpVERSION()
		{
			_TIMP014Bluetooth_ExpVERSION.TIMP014Bluetooth_ExpVERSION_VERSION_MDO = string.Empty;
			_TIMP014Bluetooth_ExpVERSION.TIMP014Bluetooth_ExpVERSION_VERSION_BASE = string.Empty;
			_TIMP014Bluetooth_ExpVERSION.TIMP014Bluetooth_ExpVERSION_VERSION_APP1 = string.Empty;
			_TIMP014Bluetooth_ExpVERSION.TIMP014Bluetooth_ExpVERSION_VERSION_APP2 = string.Empty;
			_TIMP014Bluetooth_ExpVERSION.TIMP014Bluetooth_ExpVERSION_VERSION_WRAP = string.Empty;
			_TIMP014Bluetooth_ExpVERSION.RmrLabel = string.Empty;
			_TIMP014Bluetooth_ExpVERSION.RmrType = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Runs the default constructor first and then copies through the setters, so each copied
		/// value is validated again. A null argument throws when SetValues reads its first
		/// property.
		/// </summary>
		public CTIMP014Bluetooth_ExpVERSION(CTIMP014Bluetooth_ExpVERSION timp014bluetooth_expversion) : this()
		{
			SetValues(timp014bluetooth_expversion);
		}

		~CTIMP014Bluetooth_ExpVERSION()
		{
		}

		/// <summary>
		/// Every setter follows the same rule: a value that differs is stored only if its validator
		/// accepts it, and a rejected value is dropped without error. PropertyChanged is still
		/// raised whenever notifications are on, even when nothing changed. For example, assigning
		/// a 129-character string leaves the old text in place but still fires the event.
		/// </summary>
		public string TIMP014Bluetooth_ExpVERSION_VERSION_MDO
		{
			get { return _TIMP014Bluetooth_ExpVERSION.TIMP014Bluetooth_ExpVERSION_VERSION_MDO; }
			set
			{
				if (value != _TIMP014Bluetooth_ExpVERSION.TIMP014Bluetooth_ExpVERSION_VERSION_MDO)
				{
					string timp014bluetooth_expversion_version_mdo = value;
					if (IsValidTIMP014Bluetooth_ExpVERSION_VERSION_MDO(timp014bluetooth_expversion_version_mdo))
					{
						_TIMP014Bluetooth_ExpVERSION.TIMP014Bluetooth_ExpVERSION_VERSION_MDO = timp014bluetooth_expversion_version_mdo;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014Bluetooth_ExpVERSION_VERSION_MDO");
				}
			}
		}

		public string TIMP014Bluetooth_ExpVERSION_VERSION_BASE
		{
			get { return _TIMP014Bluetooth_ExpVERSION.TIMP014Bluetooth_ExpVERSION_VERSION_BASE; }
			set
			{
				if (value != _TIMP014Bluetooth_ExpVERSION.TIMP014Bluetooth_ExpVERSION_VERSION_BASE)
				{
					string timp014bluetooth_expversion_version_base = value;
					if (IsValidTIMP014Bluetooth_ExpVERSION_VERSION_BASE(timp014bluetooth_expversion_version_base))
					{
						_TIMP014Bluetooth_ExpVERSION.TIMP014Bluetooth_ExpVERSION_VERSION_BASE = timp014bluetooth_expversion_version_base;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014Bluetooth_ExpVERSION_VERSION_BASE");
				}
			}
		}

		public string TIMP014Bluetooth_ExpVERSION_VERSION_APP1
		{
			get { return _TIMP014Bluetooth_ExpVERSION.TIMP014Bluetooth_ExpVERSION_VERSION_APP1; }
			set
			{
				if (value != _TIMP014Bluetooth_ExpVERSION.TIMP014Bluetooth_ExpVERSION_VERSION_APP1)
				{
					string timp014bluetooth_expversion_version_app1 = value;
					if (IsValidTIMP014Bluetooth_ExpVERSION_VERSION_APP1(timp014bluetooth_expversion_version_app1))
					{
						_TIMP014Bluetooth_ExpVERSION.TIMP014Bluetooth_ExpVERSION_VERSION_APP1 = timp014bluetooth_expversion_version_app1;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014Bluetooth_ExpVERSION_VERSION_APP1");
				}
			}
		}

		public string TIMP014Bluetooth_ExpVERSION_VERSION_APP2
		{
			get { return _TIMP014Bluetooth_ExpVERSION.TIMP014Bluetooth_ExpVERSION_VERSION_APP2; }
			set
			{
				if (value != _TIMP014Bluetooth_ExpVERSION.TIMP014Bluetooth_ExpVERSION_VERSION_APP2)
				{
					string timp014bluetooth_expversion_version_app2 = value;
					if (IsValidTIMP014Bluetooth_ExpVERSION_VERSION_APP2(timp014bluetooth_expversion_version_app2))
					{
						_TIMP014Bluetooth_ExpVERSION.TIMP014Bluetooth_ExpVERSION_VERSION_APP2 = timp014bluetooth_expversion_version_app2;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014Bluetooth_ExpVERSION_VERSION_APP2");
				}
			}
		}

		public string TIMP014Bluetooth_ExpVERSION_VERSION_WRAP
		{
			get { return _TIMP014Bluetooth_ExpVERSION.TIMP014Bluetooth_ExpVERSION_VERSION_WRAP; }
			set
			{
				if (value != _TIMP014Bluetooth_ExpVERSION.TIMP014Bluetooth_ExpVERSION_VERSION_WRAP)
				{
					string timp014bluetooth_expversion_version_wrap = value;
					if (IsValidTIMP014Bluetooth_ExpVERSION_VERSION_WRAP(timp014bluetooth_expversion_version_wrap))
					{
						_TIMP014Bluetooth_ExpVERSION.TIMP014Bluetooth_ExpVERSION_VERSION_WRAP = timp014bluetooth_expversion_version_wrap;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("TIMP014Bluetooth_ExpVERSION_VERSION_WRAP");
				}
			}
		}

		public uint ID
		{
			get { return _TIMP014Bluetooth_ExpVERSION.ID; }
			set
			{
				if (value != _TIMP014Bluetooth_ExpVERSION.ID)
				{
					uint id = value;
					// Clamps before validating, so any input ends up in range. For example,
					// 4294967295 becomes 4294967040 and is stored.
					if (id > 4294967040) 
					{
						id = 4294967040;
					}
					if (id < 0) 
					{
						id = 0;
					}
					if (IsValidID(id))
					{
						_TIMP014Bluetooth_ExpVERSION.ID = id;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}

		public string RmrLabel
		{
			get { return _TIMP014Bluetooth_ExpVERSION.RmrLabel; }
			set
			{
				if (value != _TIMP014Bluetooth_ExpVERSION.RmrLabel)
				{
					string rmrlabel = value;
					if (IsValidRmrLabel(rmrlabel))
					{
						_TIMP014Bluetooth_ExpVERSION.RmrLabel = rmrlabel;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}

		public string RmrType
		{
			get { return _TIMP014Bluetooth_ExpVERSION.RmrType; }
			set
			{
				if (value != _TIMP014Bluetooth_ExpVERSION.RmrType)
				{
					string rmrtype = value;
					if (IsValidRmrType(rmrtype))
					{
						_TIMP014Bluetooth_ExpVERSION.RmrType = rmrtype;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}

		/// <summary>
		/// Parameter numbers 1 to 5 give the order of the five texts in the command payload. They
		/// are also the case labels in GetEPAMacroString.
		/// </summary>
		public static uint TIMP014Bluetooth_ExpVERSION_VERSION_MDO_ParameterNumber
		{
			get { return 1; }
		}

		/// <summary>
		/// 128 is both the limit the MDO validator enforces and the width of its slot in the
		/// payload. The four other texts use the same value.
		/// </summary>
		public static uint TIMP014Bluetooth_ExpVERSION_VERSION_MDO_MaxParameterSize
		{
			get { return 128; }
		}

		public static uint TIMP014Bluetooth_ExpVERSION_VERSION_MDO_PropertyID
		{
			get { return 2971; }
		}

		public static uint TIMP014Bluetooth_ExpVERSION_VERSION_BASE_ParameterNumber
		{
			get { return 2; }
		}

		public static uint TIMP014Bluetooth_ExpVERSION_VERSION_BASE_MaxParameterSize
		{
			get { return 128; }
		}

		public static uint TIMP014Bluetooth_ExpVERSION_VERSION_BASE_PropertyID
		{
			get { return 2972; }
		}

		public static uint TIMP014Bluetooth_ExpVERSION_VERSION_APP1_ParameterNumber
		{
			get { return 3; }
		}

		public static uint TIMP014Bluetooth_ExpVERSION_VERSION_APP1_MaxParameterSize
		{
			get { return 128; }
		}

		public static uint TIMP014Bluetooth_ExpVERSION_VERSION_APP1_PropertyID
		{
			get { return 2973; }
		}

		public static uint TIMP014Bluetooth_ExpVERSION_VERSION_APP2_ParameterNumber
		{
			get { return 4; }
		}

		public static uint TIMP014Bluetooth_ExpVERSION_VERSION_APP2_MaxParameterSize
		{
			get { return 128; }
		}

		public static uint TIMP014Bluetooth_ExpVERSION_VERSION_APP2_PropertyID
		{
			get { return 2974; }
		}

		public static uint TIMP014Bluetooth_ExpVERSION_VERSION_WRAP_ParameterNumber
		{
			get { return 5; }
		}

		public static uint TIMP014Bluetooth_ExpVERSION_VERSION_WRAP_MaxParameterSize
		{
			get { return 128; }
		}

		public static uint TIMP014Bluetooth_ExpVERSION_VERSION_WRAP_PropertyID
		{
			get { return 2975; }
		}

		/// <summary>
		/// ID, RmrLabel and RmrType report 0 for parameter number and size, so they take no slot in
		/// the payload. ID's zero size adds nothing to GetEPAPayloadLength.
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

		/// <summary>
		/// The backing storage for all eight values. Equals compares instances field by field on
		/// this struct.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct STIMP014Bluetooth_ExpVERSION
		{
			public string TIMP014Bluetooth_ExpVERSION_VERSION_MDO;
			public string TIMP014Bluetooth_ExpVERSION_VERSION_BASE;
			public string TIMP014Bluetooth_ExpVERSION_VERSION_APP1;
			public string TIMP014Bluetooth_ExpVERSION_VERSION_APP2;
			public string TIMP014Bluetooth_ExpVERSION_VERSION_WRAP;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}

		private STIMP014Bluetooth_ExpVERSION _TIMP014Bluetooth_ExpVERSION;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Checked twice, in each setter and again in OnPropertyChanged. When it is false, no
		/// property event reaches any subscriber.
		/// </summary>
		protected bool _SendNotification = true;

		/// <summary>
		/// Assigns through the setters, so with notifications on, each of the eight properties
		/// raises PropertyChanged once.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			TIMP014Bluetooth_ExpVERSION_VERSION_MDO = "";
			TIMP014Bluetooth_ExpVERSION_VERSION_BASE = "";
			TIMP014Bluetooth_ExpVERSION_VERSION_APP1 = "";
			TIMP014Bluetooth_ExpVERSION_VERSION_APP2 = "";
			TIMP014Bluetooth_ExpVERSION_VERSION_WRAP = "";
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Copies field by field through the setters, in declaration order. A source value the
		/// validators reject leaves this instance's value unchanged.
		/// </summary>
		public void SetValues(CTIMP014Bluetooth_ExpVERSION timp014bluetooth_expversion)
		{
			TIMP014Bluetooth_ExpVERSION_VERSION_MDO = timp014bluetooth_expversion.TIMP014Bluetooth_ExpVERSION_VERSION_MDO;
			TIMP014Bluetooth_ExpVERSION_VERSION_BASE = timp014bluetooth_expversion.TIMP014Bluetooth_ExpVERSION_VERSION_BASE;
			TIMP014Bluetooth_ExpVERSION_VERSION_APP1 = timp014bluetooth_expversion.TIMP014Bluetooth_ExpVERSION_VERSION_APP1;
			TIMP014Bluetooth_ExpVERSION_VERSION_APP2 = timp014bluetooth_expversion.TIMP014Bluetooth_ExpVERSION_VERSION_APP2;
			TIMP014Bluetooth_ExpVERSION_VERSION_WRAP = timp014bluetooth_expversion.TIMP014Bluetooth_ExpVERSION_VERSION_WRAP;
			ID = timp014bluetooth_expversion.ID;
			RmrLabel = timp014bluetooth_expversion.RmrLabel;
			RmrType = timp014bluetooth_expversion.RmrType;
		}

		public override bool Equals(object other)
		{
			// The is check lets an instance of a derived class compare equal when all eight stored
			// values match. Strings are compared by content with the == operator.
			return other is CTIMP014Bluetooth_ExpVERSION && _TIMP014Bluetooth_ExpVERSION.TIMP014Bluetooth_ExpVERSION_VERSION_MDO == ((CTIMP014Bluetooth_ExpVERSION) other)._TIMP014Bluetooth_ExpVERSION.TIMP014Bluetooth_ExpVERSION_VERSION_MDO && _TIMP014Bluetooth_ExpVERSION.TIMP014Bluetooth_ExpVERSION_VERSION_BASE == ((CTIMP014Bluetooth_ExpVERSION) other)._TIMP014Bluetooth_ExpVERSION.TIMP014Bluetooth_ExpVERSION_VERSION_BASE && _TIMP014Bluetooth_ExpVERSION.TIMP014Bluetooth_ExpVERSION_VERSION_APP1 == ((CTIMP014Bluetooth_ExpVERSION) other)._TIMP014Bluetooth_ExpVERSION.TIMP014Bluetooth_ExpVERSION_VERSION_APP1 && _TIMP014Bluetooth_ExpVERSION.TIMP014Bluetooth_ExpVERSION_VERSION_APP2 == ((CTIMP014Bluetooth_ExpVERSION) other)._TIMP014Bluetooth_ExpVERSION.TIMP014Bluetooth_ExpVERSION_VERSION_APP2 && _TIMP014Bluetooth_ExpVERSION.TIMP014Bluetooth_ExpVERSION_VERSION_WRAP == ((CTIMP014Bluetooth_ExpVERSION) other)._TIMP014Bluetooth_ExpVERSION.TIMP014Bluetooth_ExpVERSION_VERSION_WRAP && _TIMP014Bluetooth_ExpVERSION.ID == ((CTIMP014Bluetooth_ExpVERSION) other)._TIMP014Bluetooth_ExpVERSION.ID && _TIMP014Bluetooth_ExpVERSION.RmrLabel == ((CTIMP014Bluetooth_ExpVERSION) other)._TIMP014Bluetooth_ExpVERSION.RmrLabel && _TIMP014Bluetooth_ExpVERSION.RmrType == ((CTIMP014Bluetooth_ExpVERSION) other)._TIMP014Bluetooth_ExpVERSION.RmrType;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			// The checks are joined with ||, so the result is true as soon as any one stored value
			// passes. Evaluation stops at the first check that succeeds.
			return (IsValidTIMP014Bluetooth_ExpVERSION_VERSION_MDO(_TIMP014Bluetooth_ExpVERSION.TIMP014Bluetooth_ExpVERSION_VERSION_MDO) || IsValidTIMP014Bluetooth_ExpVERSION_VERSION_BASE(_TIMP014Bluetooth_ExpVERSION.TIMP014Bluetooth_ExpVERSION_VERSION_BASE) || IsValidTIMP014Bluetooth_ExpVERSION_VERSION_APP1(_TIMP014Bluetooth_ExpVERSION.TIMP014Bluetooth_ExpVERSION_VERSION_APP1) || IsValidTIMP014Bluetooth_ExpVERSION_VERSION_APP2(_TIMP014Bluetooth_ExpVERSION.TIMP014Bluetooth_ExpVERSION_VERSION_APP2) || IsValidTIMP014Bluetooth_ExpVERSION_VERSION_WRAP(_TIMP014Bluetooth_ExpVERSION.TIMP014Bluetooth_ExpVERSION_VERSION_WRAP) || IsValidID(_TIMP014Bluetooth_ExpVERSION.ID) || IsValidRmrLabel(_TIMP014Bluetooth_ExpVERSION.RmrLabel) || IsValidRmrType(_TIMP014Bluetooth_ExpVERSION.RmrType));
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// Builds the prefix "4,<ID>,", for example "4,7," when ID is 7, and passes it to the
			// overload. In this class that overload leaves configString untouched.
			string configBeginning = string.Format("{0},{1},", 4, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}

		/// <summary>
		/// Overwrites configString instead of appending to it, and adds no trailing comma. For ID 7
		/// the result is "4,7".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", 4, ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Clears macrostring first. No branch below assigns it again, so this class always
			// returns an empty string. Sub-block 4 matches the leading 4 in the config strings,
			// and cases 1 to 5 match the parameter numbers of the five texts.
			macrostring = string.Empty;
			string baseString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 4)
			{
				switch (parameterNumber)
				{
					case (1):
					{
						break;
					}
					case (2):
					{
						break;
					}
					case (3):
					{
						break;
					}
					case (4):
					{
						break;
					}
					case (5):
					{
						break;
					}
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the static slot sizes: 5 × 128 + 0 = 640. The result is returned as the decimal
			// string "640".
			uint payloadLengthInt = TIMP014Bluetooth_ExpVERSION_VERSION_MDO_MaxParameterSize + TIMP014Bluetooth_ExpVERSION_VERSION_BASE_MaxParameterSize + TIMP014Bluetooth_ExpVERSION_VERSION_APP1_MaxParameterSize + TIMP014Bluetooth_ExpVERSION_VERSION_APP2_MaxParameterSize + TIMP014Bluetooth_ExpVERSION_VERSION_WRAP_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", payloadLengthInt);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Appends the five texts, each padded with NUL to its 128-character slot, in the same
			// order SetEPACommandPayload reads them.
			payload = payload + TIMP014Bluetooth_ExpVERSION_VERSION_MDO.PadRight(128, '\0');
			payload = payload + TIMP014Bluetooth_ExpVERSION_VERSION_BASE.PadRight(128, '\0');
			payload = payload + TIMP014Bluetooth_ExpVERSION_VERSION_APP1.PadRight(128, '\0');
			payload = payload + TIMP014Bluetooth_ExpVERSION_VERSION_APP2.PadRight(128, '\0');
			payload = payload + TIMP014Bluetooth_ExpVERSION_VERSION_WRAP.PadRight(128, '\0');
		}

		/// <summary>
		/// The payload must hold at least 640 characters from index 0, or Substring throws
		/// ArgumentOutOfRangeException. Trim('\0') removes NUL padding from both ends of each slot,
		/// so text written by GetEPACommandPayload round-trips. Each slot is at most 128
		/// characters, so the setters always accept it. The writes go through the setters, so up to
		/// five events are raised.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int startIndex = 0;
			TIMP014Bluetooth_ExpVERSION_VERSION_MDO = payload.Substring(startIndex, 128).Trim('\0'); startIndex += 128;
			TIMP014Bluetooth_ExpVERSION_VERSION_BASE = payload.Substring(startIndex, 128).Trim('\0'); startIndex += 128;
			TIMP014Bluetooth_ExpVERSION_VERSION_APP1 = payload.Substring(startIndex, 128).Trim('\0'); startIndex += 128;
			TIMP014Bluetooth_ExpVERSION_VERSION_APP2 = payload.Substring(startIndex, 128).Trim('\0'); startIndex += 128;
			TIMP014Bluetooth_ExpVERSION_VERSION_WRAP = payload.Substring(startIndex, 128).Trim('\0'); startIndex += 128;
		}

		/// <summary>
		/// Called with no argument, it turns notifications back on. Passing false before
		/// SetEPACommandPayload or SetValues silences the events those bulk writes would raise.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		/// <summary>
		/// Accepts any non-null string of 0 to 128 characters, so an empty string is valid. The
		/// other four text validators apply the same rule.
		/// </summary>
		protected bool IsValidTIMP014Bluetooth_ExpVERSION_VERSION_MDO(string timp014bluetooth_expversion_version_mdo)
		{
			bool valid = true;
			if (timp014bluetooth_expversion_version_mdo == null || timp014bluetooth_expversion_version_mdo.Length < 0 || timp014bluetooth_expversion_version_mdo.Length > 128)
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidTIMP014Bluetooth_ExpVERSION_VERSION_BASE(string timp014bluetooth_expversion_version_base)
		{
			bool valid = true;
			if (timp014bluetooth_expversion_version_base == null || timp014bluetooth_expversion_version_base.Length < 0 || timp014bluetooth_expversion_version_base.Length > 128)
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidTIMP014Bluetooth_ExpVERSION_VERSION_APP1(string timp014bluetooth_expversion_version_app1)
		{
			bool valid = true;
			if (timp014bluetooth_expversion_version_app1 == null || timp014bluetooth_expversion_version_app1.Length < 0 || timp014bluetooth_expversion_version_app1.Length > 128)
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidTIMP014Bluetooth_ExpVERSION_VERSION_APP2(string timp014bluetooth_expversion_version_app2)
		{
			bool valid = true;
			if (timp014bluetooth_expversion_version_app2 == null || timp014bluetooth_expversion_version_app2.Length < 0 || timp014bluetooth_expversion_version_app2.Length > 128)
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidTIMP014Bluetooth_ExpVERSION_VERSION_WRAP(string timp014bluetooth_expversion_version_wrap)
		{
			bool valid = true;
			if (timp014bluetooth_expversion_version_wrap == null || timp014bluetooth_expversion_version_wrap.Length < 0 || timp014bluetooth_expversion_version_wrap.Length > 128)
			{
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Every uint up to 4294967040 passes. The ID setter clamps before calling this, so any
		/// value reaching the struct through the setter is accepted.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool valid = true;
			if (id < 0 || id > 4294967040)
			{
				valid = false;
			}
			else if (id % 1 != 0 && id != 4294967040)
			{
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Accepts non-null strings of up to 255 characters, which is looser than the 128-character
		/// limit on the version texts.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;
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

		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the event only when a handler is attached and notifications are enabled. The
		/// setters also check the flag before calling, so turning it off stops events at both
		/// points.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged.Invoke(this, new PropertyChangedEventArgs(name));
			}
		}
	};
}
