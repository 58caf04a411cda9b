/*
 * Holds one GGCF record and moves it between property form and the text forms used by the EPA
 * protocol. The record has two decimals, four strings and an unsigned ID. Every write goes through
 * a property setter, which clamps numbers and runs a per-field check. The setter stores the value
 * only if the check passes, then raises PropertyChanged while notifications are on. The config,
 * macro and payload methods write the four protocol fields in a fixed order. SetEPACommandPayload
 * parses that same order, treating each decimal as the character count of the string that follows
 * it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
	#region CGGCF

	// Define the class that encapsulates the ECST GGCF element
	public class CGGCF : INotifyPropertyChanged
	{
		// Define a structure to hold all the GGCF parameters
		#region Private Constructs
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct SGGCF
		{
			/// <summary>
			/// Raw storage behind the properties; only the constructor writes these fields
			/// directly, and every other write goes through the setters.
			/// </summary>
			public decimal GGCF_FNL;
			public string GGCF_FN;
			public decimal GGCF_MSGL;
			public string GGCF_MSG;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
		#endregion

		#region Constructors
		public CGGCF()
		{
			// The struct starts with null strings; setting them to empty here keeps the fields
			// from ever holding null, because the setters reject null and keep the old value.
			_GGCF.GGCF_FN = "";
			_GGCF.GGCF_MSG = "";
			_GGCF.RmrLabel = "";
			_GGCF.RmrType = "";
			// Runs before any subscriber can attach, so the defaults raise no events; because it
			// is virtual, an override runs before a derived constructor body.
			SetDefaultValues();
		}
		public CGGCF(CGGCF ggcf)
			: this()
		{
			// Copies through the setters, so the source values are clamped and checked again.
			SetValues(ggcf);
		}
		~CGGCF()
		{
		}
		#endregion

		#region Accessors and Mutators
		#region Accessors for GGCF_FNL
		public decimal GGCF_FNL
		{
			get
			{
				return _GGCF.GGCF_FNL;
			}
			set
			{
				// An unchanged value skips the store, but the notification below still fires on
				// every assignment while _SendNotification is true, including assignments the
				// check rejects.
				if (value != _GGCF.GGCF_FNL)
				{
					// Out-of-range input is pulled to the nearest bound rather than rejected:
					// 12000 is stored as 9999 and -1500 as -999.
					Decimal tempValue = value;
					// Make sure the value is at the maximum allowed by the unit
					if (tempValue > (Decimal)9999.000)
					{
						tempValue = (Decimal)9999.000;
					}
					// Make sure the value is at the minimum allowed by the unit
					if (tempValue < (Decimal)(-999.000))
					{
						tempValue = (Decimal)(-999.000);
					}
					// The check then rejects values finer than hundredths and leaves the old value
					// in place: 1.25 is stored, 1.255 is not.
					if (IsValidGGCF_FNL(tempValue))
						_GGCF.GGCF_FNL = tempValue;
				}
				if (_SendNotification)
				{
					OnPropertyChanged("GGCF_FNL");
				}
			}
		}
		#endregion
		#region Accessors for GGCF_FN
		public string GGCF_FN
		{
			get
			{
				return _GGCF.GGCF_FN;
			}
			set
			{
				// A null value fails IsValidGGCF_FN and leaves the old string; strings over 65535
				// characters are dropped the same way.
				if (value != _GGCF.GGCF_FN)
				{
					String tempValue = value;
					if (IsValidGGCF_FN(tempValue))
						_GGCF.GGCF_FN = tempValue;
				}
				if (_SendNotification)
				{
					OnPropertyChanged("GGCF_FN");
				}
			}
		}
		#endregion
		#region Accessors for GGCF_MSGL
		public decimal GGCF_MSGL
		{
			get
			{
				return _GGCF.GGCF_MSGL;
			}
			set
			{
				// Same clamping and hundredths rule as GGCF_FNL.
				if (value != _GGCF.GGCF_MSGL)
				{
					Decimal tempValue = value;
					// Make sure the value is at the maximum allowed by the unit
					if (tempValue > (Decimal)9999.000)
					{
						tempValue = (Decimal)9999.000;
					}
					// Make sure the value is at the minimum allowed by the unit
					if (tempValue < (Decimal)(-999.000))
					{
						tempValue = (Decimal)(-999.000);
					}
					if (IsValidGGCF_MSGL(tempValue))
						_GGCF.GGCF_MSGL = tempValue;
				}
				if (_SendNotification)
				{
					OnPropertyChanged("GGCF_MSGL");
				}
			}
		}
		#endregion
		#region Accessors for GGCF_MSG
		public string GGCF_MSG
		{
			get
			{
				return _GGCF.GGCF_MSG;
			}
			set
			{
				// Null or over-long input keeps the previous message, as for GGCF_FN.
				if (value != _GGCF.GGCF_MSG)
				{
					String tempValue = value;
					if (IsValidGGCF_MSG(tempValue))
						_GGCF.GGCF_MSG = tempValue;
				}
				if (_SendNotification)
				{
					OnPropertyChanged("GGCF_MSG");
				}
			}
		}
		#endregion
		#region Accessors for ID
		public uint ID
		{
			get
			{
				return _GGCF.ID;
			}
			set
			{
				if (value != _GGCF.ID)
				{
					uint tempValue = value;
					// Make sure the value is at the maximum allowed by the unit
					if (tempValue > 4294967040)
					{
						tempValue = 4294967040;
					}
					// Make sure the value is at the minimum allowed by the unit
					if (tempValue < 0)
					{
						tempValue = 0;
					}
					if (IsValidID(tempValue))
						_GGCF.ID = tempValue;
				}
				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}
		#endregion
		#region Accessors for RmrLabel
		public string RmrLabel
		{
			get
			{
				return _GGCF.RmrLabel;
			}
			set
			{
				// RmrLabel and RmrType allow at most 255 characters; longer or null input keeps
				// the old value.
				if (value != _GGCF.RmrLabel)
				{
					String tempValue = value;
					if (IsValidRmrLabel(tempValue))
						_GGCF.RmrLabel = tempValue;
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}
		#endregion
		#region Accessors for RmrType
		public string RmrType
		{
			get
			{
				return _GGCF.RmrType;
			}
			set
			{
				if (value != _GGCF.RmrType)
				{
					String tempValue = value;
					if (IsValidRmrType(tempValue))
						_GGCF.RmrType = tempValue;
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}
		#endregion
		#region Accessors for GGCF_FNL_ParameterNumber
		/// <summary>
		/// The parameter numbers 0 to 3 of the four protocol fields match the indexes written by
		/// GetEPAConfigString and accepted by GetEPAMacroString; ID and the Rmr fields report 0.
		/// </summary>
		public static uint GGCF_FNL_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		#endregion
		#region Accessors for GGCF_FNL_MaxParameterSize
		/// <summary>
		/// Sizes feed GetEPAPayloadLength and the C1Packet number calls: 4 for each decimal, 0 for
		/// every string and for ID.
		/// </summary>
		public static uint GGCF_FNL_MaxParameterSize
		{
			get
			{
				return 4;
			}
		}
		#endregion
		#region Accessors for GGCF_FNL_PropertyID
		public static uint GGCF_FNL_PropertyID
		{
			get
			{
				return 5110;
			}
		}
		#endregion
		#region Accessors for GGCF_FN_ParameterNumber
		public static uint GGCF_FN_ParameterNumber
		{
			get
			{
				return 1;
			}
		}
		#endregion
		#region Accessors for GGCF_FN_MaxParameterSize
		public static uint GGCF_FN_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		#endregion
		#region Accessors for GGCF_FN_PropertyID
		public static uint GGCF_FN_PropertyID
		{
			get
			{
				return 5111;
			}
		}
		#endregion
		#region Accessors for GGCF_MSGL_ParameterNumber
		public static uint GGCF_MSGL_ParameterNumber
		{
			get
			{
				return 2;
			}
		}
		#endregion
		#region Accessors for GGCF_MSGL_MaxParameterSize
		public static uint GGCF_MSGL_MaxParameterSize
		{
			get
			{
				return 4;
			}
		}
		#endregion
		#region Accessors for GGCF_MSGL_PropertyID
		public static uint GGCF_MSGL_PropertyID
		{
			get
			{
				return 5112;
			}
		}
		#endregion
		#region Accessors for GGCF_MSG_ParameterNumber
		public static uint GGCF_MSG_ParameterNumber
		{
			get
			{
				return 3;
			}
		}
		#endregion
		#region Accessors for GGCF_MSG_MaxParameterSize
		public static uint GGCF_MSG_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		#endregion
		#region Accessors for GGCF_MSG_PropertyID
		public static uint GGCF_MSG_PropertyID
		{
			get
			{
				return 5113;
			}
		}
		#endregion
		#region Accessors for ID_ParameterNumber
		public static uint ID_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		#endregion
		#region Accessors for ID_MaxParameterSize
		public static uint ID_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		#endregion
		#region Accessors for ID_PropertyID
		public static uint ID_PropertyID
		{
			get
			{
				return 5480;
			}
		}
		#endregion
		#region Accessors for RmrLabel_ParameterNumber
		public static uint RmrLabel_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		#endregion
		#region Accessors for RmrLabel_MaxParameterSize
		public static uint RmrLabel_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		#endregion
		#region Accessors for RmrLabel_PropertyID
		public static uint RmrLabel_PropertyID
		{
			get
			{
				return 0x10002;
			}
		}
		#endregion
		#region Accessors for RmrType_ParameterNumber
		public static uint RmrType_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		#endregion
		#region Accessors for RmrType_MaxParameterSize
		public static uint RmrType_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		#endregion
		#region Accessors for RmrType_PropertyID
		public static uint RmrType_PropertyID
		{
			get
			{
				return 0x10003;
			}
		}
		#endregion

		/// <summary>
		/// Goes through the setters, so a subscribed listener receives seven PropertyChanged events
		/// unless notifications are off.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			GGCF_FNL = (decimal)0.000;
			GGCF_FN = "";
			GGCF_MSGL = (decimal)0.000;
			GGCF_MSG = "";
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}
		/// <summary>
		/// Copies field by field through the setters; a null ggcf throws NullReferenceException on
		/// the first read.
		/// </summary>
		public void SetValues(CGGCF ggcf)
		{
			GGCF_FNL = ggcf.GGCF_FNL;
			GGCF_FN = ggcf.GGCF_FN;
			GGCF_MSGL = ggcf.GGCF_MSGL;
			GGCF_MSG = ggcf.GGCF_MSG;
			ID = ggcf.ID;
			RmrLabel = ggcf.RmrLabel;
			RmrType = ggcf.RmrType;
		}
		// Return true if all value match for other
		public override bool Equals(object other)
		{
			// Compares the stored fields directly; decimals compare by value, so 1.5 equals 1.50,
			// and strings compare ordinally and case-sensitively.
			return (other is CGGCF) &&
			this._GGCF.GGCF_FNL == ((CGGCF)other)._GGCF.GGCF_FNL &&
			this._GGCF.GGCF_FN == ((CGGCF)other)._GGCF.GGCF_FN &&
			this._GGCF.GGCF_MSGL == ((CGGCF)other)._GGCF.GGCF_MSGL &&
			this._GGCF.GGCF_MSG == ((CGGCF)other)._GGCF.GGCF_MSG &&
			this._GGCF.ID == ((CGGCF)other)._GGCF.ID &&
			this._GGCF.RmrLabel == ((CGGCF)other)._GGCF.RmrLabel &&
			this._GGCF.RmrType == ((CGGCF)other)._GGCF.RmrType;
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		public virtual bool IsValid()
		{
			// Combines the field checks with OR, so one passing field is enough to return true.
			return (IsValidGGCF_FNL(_GGCF.GGCF_FNL)
			|| IsValidGGCF_FN(_GGCF.GGCF_FN)
			|| IsValidGGCF_MSGL(_GGCF.GGCF_MSGL)
			|| IsValidGGCF_MSG(_GGCF.GGCF_MSG)
			|| IsValidID(_GGCF.ID)
			|| IsValidRmrLabel(_GGCF.RmrLabel)
			|| IsValidRmrType(_GGCF.RmrType));
		}

		#region Accessors/Mutators
		#region GGCF_FNL methods
		protected bool IsValidGGCF_FNL(Decimal ggcf_fnl)
		{
			bool validValue = true;
			// Scales by 1000 and rounds to a whole number with Convert.ToInt64, then requires the
			// range -999000 to 9999000 and a multiple of 10. That means at most two decimal
			// places: 12.34 gives 12340 and passes, while 12.345 gives 12345 and fails.
			if (Convert.ToInt64((ggcf_fnl * 1000)) < Convert.ToInt64((Decimal)(-999000.000))
			|| Convert.ToInt64((ggcf_fnl * 1000)) > Convert.ToInt64((Decimal)9999000.000))
			{
				validValue = false;
				return validValue;
			}
			else if ((Convert.ToInt64((ggcf_fnl * 1000)) % Convert.ToInt64((Decimal)10.000) != 0)
			&& ggcf_fnl != (Decimal)9999.000)
			{
				validValue = false;
				return validValue;
			}
			return validValue;
		}
		#endregion
		#region GGCF_FN methods
		protected bool IsValidGGCF_FN(string ggcf_fn)
		{
			// A length can never be negative, so only null and lengths above 65535 fail; the empty
			// string passes.
			bool validValue = true;
			if ((ggcf_fn == null)
			|| (ggcf_fn.Length < 0)
			|| (ggcf_fn.Length > 65535))
			{
				validValue = false;
				return validValue;
			}
			return validValue;
		}
		#endregion
		#region GGCF_MSGL methods
		protected bool IsValidGGCF_MSGL(Decimal ggcf_msgl)
		{
			bool validValue = true;
			// Same range and multiple-of-10 test as IsValidGGCF_FNL.
			if (Convert.ToInt64((ggcf_msgl * 1000)) < Convert.ToInt64((Decimal)(-999000.000))
			|| Convert.ToInt64((ggcf_msgl * 1000)) > Convert.ToInt64((Decimal)9999000.000))
			{
				validValue = false;
				return validValue;
			}
			else if ((Convert.ToInt64((ggcf_msgl * 1000)) % Convert.ToInt64((Decimal)10.000) != 0)
			&& ggcf_msgl != (Decimal)9999.000)
			{
				validValue = false;
				return validValue;
			}
			return validValue;
		}
		#endregion
		#region GGCF_MSG methods
		protected bool IsValidGGCF_MSG(string ggcf_msg)
		{
			// Null or more than 65535 characters fails; anything else, empty included, passes.
			bool validValue = true;
			if ((ggcf_msg == null)
			|| (ggcf_msg.Length < 0)
			|| (ggcf_msg.Length > 65535))
			{
				validValue = false;
				return validValue;
			}
			return validValue;
		}
		#endregion
		#region ID methods
		protected bool IsValidID(uint id)
		{
			bool validValue = true;
			// Any id up to 4294967040 passes; id % 1 is 0 for every integer.
			if (id < 0 || id > 4294967040)
			{
				validValue = false;
				return validValue;
			}
			else if ((id % 1 != 0)
			&& id != 4294967040)
			{
				validValue = false;
				return validValue;
			}
			return validValue;
		}
		#endregion
		#region RmrLabel methods
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			// Same as the message checks but capped at 255 characters.
			bool validValue = true;
			if ((rmrlabel == null)
			|| (rmrlabel.Length < 0)
			|| (rmrlabel.Length > 255))
			{
				validValue = false;
				return validValue;
			}
			return validValue;
		}
		#endregion
		#region RmrType methods
		protected bool IsValidRmrType(string rmrtype)
		{
			bool validValue = true;
			if ((rmrtype == null)
			|| (rmrtype.Length < 0)
			|| (rmrtype.Length > 255))
			{
				validValue = false;
				return validValue;
			}
			return validValue;
		}
		#endregion
		#endregion

		public virtual void GetEPAConfigString(ref string configString)
		{
			ushort subblock = 0;
			// Builds the prefix "0,<ID>,", so with ID 7 and GGCF_FNL 5 the first line appended is
			// "0,7,0,0,5".
			string tempConfigBeginning = subblock.ToString() + "," + ID.ToString() + ",";

			GetEPAConfigString(tempConfigBeginning, ref configString);
		}
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			ushort subblock = 0;
			// Appends rather than replaces, one CRLF-terminated line per parameter in the form
			// prefix, subblock, parameter number, value. ID, RmrLabel and RmrType are not written
			// as lines, and decimals are formatted with the current culture.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, subblock, subblock, GGCF_FNL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, subblock, subblock + 1, GGCF_FN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, subblock, subblock + 2, GGCF_MSGL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, subblock, subblock + 3, GGCF_MSG);
		}
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			ushort subblock = 0; // first subblock
			// Overwrites configString with "0,<ID>", without the trailing comma that the config
			// prefix carries.
			configString = subblock.ToString() + "," + ID.ToString();
		}
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first, so a nonzero subblock or a parameter number above 3 returns an empty
			// string; prefix "P", parameter 2 and GGCF_MSGL 12.5 give "P,12.5".
			macrostring = string.Empty;

			if (subBlockNumber == 0)
			{
				switch (parameterNumber)
				{
					case 0:
						macrostring = prefix + "," + GGCF_FNL;
						break;
					case 1:
						macrostring = prefix + "," + GGCF_FN;
						break;
					case 2:
						macrostring = prefix + "," + GGCF_MSGL;
						break;
					case 3:
						macrostring = prefix + "," + GGCF_MSG;
						break;
					default:
						break;
				}
			}
		}
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the static sizes, 4 + 0 + 4 + 0 + 0 = 8, regardless of the current string
			// contents.
			uint tempPayloadLength = GGCF_FNL_MaxParameterSize + GGCF_FN_MaxParameterSize + GGCF_MSGL_MaxParameterSize + GGCF_MSG_MaxParameterSize
			+ ID_MaxParameterSize;
			payloadLength = String.Format("{0}", tempPayloadLength);
		}
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Appends the fields in the order FNL, FN, MSGL, MSG. The decimals go through
			// C1Packet.ConvertNumberToString with size 4 and the length of their text, and the
			// strings go in raw.
			payload += C1Packet.ConvertNumberToString(GGCF_FNL, GGCF_FNL_MaxParameterSize, GGCF_FNL.ToString().Length);
			payload += GGCF_FN;
			payload += C1Packet.ConvertNumberToString(GGCF_MSGL, GGCF_MSGL_MaxParameterSize, GGCF_MSGL.ToString().Length);
			payload += GGCF_MSG;
		}
		public virtual void SetEPACommandPayload(string payload)
		{
			int offset = 0;
			// offset is passed by reference, and the Substring below starts at whatever position
			// it holds afterwards.
			GGCF_FNL = C1Packet.ConvertStringToNumber(payload, ref offset, GGCF_FNL_MaxParameterSize);
			int tempStringLength = 0;
			// The decimal just read passes through the setter's clamping and hundredths check and
			// then gives the number of characters taken for GGCF_FN. If the setter rejected it,
			// the previous GGCF_FNL is used instead, and Convert.ToInt32 rounds any fraction to an
			// integer.
			tempStringLength = Convert.ToInt32(GGCF_FNL);
			// Substring throws ArgumentOutOfRangeException when the count is negative or runs past
			// the payload end; NUL characters are trimmed from both ends, but offset still
			// advances by the full count.
			GGCF_FN = payload.Substring(offset, tempStringLength).Trim('\0');
			offset += tempStringLength;
			// The message pair is read the same way, continuing from the advanced offset.
			GGCF_MSGL = C1Packet.ConvertStringToNumber(payload, ref offset, GGCF_MSGL_MaxParameterSize);
			tempStringLength = Convert.ToInt32(GGCF_MSGL);
			GGCF_MSG = payload.Substring(offset, tempStringLength).Trim('\0');
			offset += tempStringLength;
		}
		/// <summary>
		/// Turning this off silences every setter, since both the setters and OnPropertyChanged
		/// check the flag.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		#endregion

		#region Members
		private SGGCF _GGCF;
		#endregion

		#region Private/Protected Members
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		protected bool _SendNotification = true;
		#endregion

		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raises the event only when a handler is attached and notifications are on.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}

	#endregion
}
