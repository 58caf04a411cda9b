/*
 * Holds one record of two numeric length fields, two text fields, an ID and two labels, and turns
 * it into several text forms. Each public setter clamps numeric input, runs the matching IsValid
 * check, stores an accepted value in the private struct and raises PropertyChanged while
 * notifications are on. SetDefaultValues, SetValues and SetEPACommandPayload all write through
 * those setters, so they share the same clamping and rejection rules. The config, macro and
 * payload builders read the stored values back out. SetEPACommandPayload reads the four payload
 * fields in the same order and with the same sizes that GetEPACommandPayload writes them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
	#region CVOIPTAC
	public class CVOIPTAC : INotifyPropertyChanged
	{
		#region Fields
		/// <summary>
		/// All seven values live in this one private struct. The properties are the only way to
		/// change it, and Equals compares its fields directly.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct SVOIPTAC
		{
			public decimal VOIPTAC_BXNL;
			public string VOIPTAC_BXN;
			public decimal VOIPTAC_MSGL;
			public string VOIPTAC_MSG;
			public UInt32 ID;
			public string RmrLabel;
			public string RmrType;
		}
		private SVOIPTAC _VOIPTAC;

		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// Starts true. While false, setters still store values but PropertyChanged is not raised.
		/// </summary>
		protected bool _SendNotification = true;
		#endregion
		#region Constructors
		public CVOIPTAC()
		{
			// Strings start empty rather than null before SetDefaultValues runs. The string
			// getters therefore return empty text even if a derived SetDefaultValues override
			// leaves a field alone.
			_VOIPTAC.VOIPTAC_BXN = string.Empty;
			_VOIPTAC.VOIPTAC_MSG = string.Empty;
			_VOIPTAC.RmrLabel = string.Empty;
			_VOIPTAC.RmrType = string.Empty;
			SetDefaultValues();
		}

		/// <summary>
		/// Runs the default constructor first, then copies through the public setters, so each
		/// copied value is clamped and validated again. No handler can be attached yet, so
		/// notifications raised during the copy reach no one.
		/// </summary>
		public CVOIPTAC(CVOIPTAC voiptac) : this ()
		{
			SetValues(voiptac);
		}
		~CVOIPTAC()
		{
		}
		#endregion
		#region Properties

		public decimal VOIPTAC_BXNL
		{
			get
			{
				return _VOIPTAC.VOIPTAC_BXNL;
			}
			set
			{
				// Out-of-range input is clamped to -999..9999 before validation, so 12000 is
				// stored as 9999. A value that is not a multiple of 0.01, such as 1.234, fails
				// IsValidVOIPTAC_BXNL and the old value is kept. PropertyChanged is raised
				// whenever notifications are on, even for an unchanged or rejected value.
				if (value != _VOIPTAC.VOIPTAC_BXNL)
				{
					decimal  temp_VOIPTAC_BXNL = value;
					if (temp_VOIPTAC_BXNL > 9999.0m)
					{
						temp_VOIPTAC_BXNL = 9999.0m;
					}
					else if (temp_VOIPTAC_BXNL < -999.0m)
					{
						temp_VOIPTAC_BXNL = -999.0m;
					}
					if (IsValidVOIPTAC_BXNL(temp_VOIPTAC_BXNL))
					{
						_VOIPTAC.VOIPTAC_BXNL = temp_VOIPTAC_BXNL;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("VOIPTAC_BXNL");
				}
			}
		}
		public string VOIPTAC_BXN
		{
			get
			{
				return _VOIPTAC.VOIPTAC_BXN;
			}
			set
			{
				// Text is not clamped. Null, or text longer than 65535 characters, fails
				// validation and the old text stays.
				if (value != _VOIPTAC.VOIPTAC_BXN)
				{
					string  temp_VOIPTAC_BXN = value;
					if (IsValidVOIPTAC_BXN(temp_VOIPTAC_BXN))
					{
						_VOIPTAC.VOIPTAC_BXN = temp_VOIPTAC_BXN;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("VOIPTAC_BXN");
				}
			}
		}
		public decimal VOIPTAC_MSGL
		{
			get
			{
				return _VOIPTAC.VOIPTAC_MSGL;
			}
			set
			{
				// Uses the same clamp to -999..9999 and the same 0.01-step check as VOIPTAC_BXNL.
				if (value != _VOIPTAC.VOIPTAC_MSGL)
				{
					decimal  temp_VOIPTAC_MSGL = value;
					if (temp_VOIPTAC_MSGL > 9999.0m)
					{
						temp_VOIPTAC_MSGL = 9999.0m;
					}
					else if (temp_VOIPTAC_MSGL < -999.0m)
					{
						temp_VOIPTAC_MSGL = -999.0m;
					}
					if (IsValidVOIPTAC_MSGL(temp_VOIPTAC_MSGL))
					{
						_VOIPTAC.VOIPTAC_MSGL = temp_VOIPTAC_MSGL;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("VOIPTAC_MSGL");
				}
			}
		}
		public string VOIPTAC_MSG
		{
			get
			{
				return _VOIPTAC.VOIPTAC_MSG;
			}
			set
			{
				// Uses the same null and 65535-character rule as VOIPTAC_BXN.
				if (value != _VOIPTAC.VOIPTAC_MSG)
				{
					string  temp_VOIPTAC_MSG = value;
					if (IsValidVOIPTAC_MSG(temp_VOIPTAC_MSG))
					{
						_VOIPTAC.VOIPTAC_MSG = temp_VOIPTAC_MSG;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("VOIPTAC_MSG");
				}
			}
		}
		public UInt32 ID
		{
			get
			{
				return _VOIPTAC.ID;
			}
			set
			{
				if (value != _VOIPTAC.ID)
				{
					UInt32  temp_ID = value;
					// Values above 4294967040 are cut down to it, so UInt32.MaxValue is stored as
					// 4294967040.
					if (temp_ID > 4294967040)
					{
						temp_ID = 4294967040;
					}
					else if (temp_ID < 0)
					{
						temp_ID = 0;
					}
					if (IsValidID(temp_ID))
					{
						_VOIPTAC.ID = temp_ID;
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
			get
			{
				return _VOIPTAC.RmrLabel;
			}
			set
			{
				// Null, or text longer than 255 characters, is rejected and the old label stays.
				// RmrType follows the same rule.
				if (value != _VOIPTAC.RmrLabel)
				{
					string  temp_RmrLabel = value;
					if (IsValidRmrLabel(temp_RmrLabel))
					{
						_VOIPTAC.RmrLabel = temp_RmrLabel;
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
			get
			{
				return _VOIPTAC.RmrType;
			}
			set
			{
				if (value != _VOIPTAC.RmrType)
				{
					string  temp_RmrType = value;
					if (IsValidRmrType(temp_RmrType))
					{
						_VOIPTAC.RmrType = temp_RmrType;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}
		/// <summary>
		/// ParameterNumber matches the parameter index that GetEPAConfigString writes and
		/// GetEPAMacroString switches on, 0 to 3 for the four payload fields. MaxParameterSize is
		/// the width handed to the C1Packet number converters: 4 for the two numeric fields and 0
		/// for text.
		/// </summary>
		public static UInt32 VOIPTAC_BXNL_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 VOIPTAC_BXNL_MaxParameterSize
		{
			get
			{
				return 4;
			}
		}
		public static UInt32 VOIPTAC_BXNL_PropertyID
		{
			get
			{
				return 5231;
			}
		}
		public static UInt32 VOIPTAC_BXN_ParameterNumber
		{
			get
			{
				return 1;
			}
		}
		public static UInt32 VOIPTAC_BXN_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 VOIPTAC_BXN_PropertyID
		{
			get
			{
				return 5232;
			}
		}
		public static UInt32 VOIPTAC_MSGL_ParameterNumber
		{
			get
			{
				return 2;
			}
		}
		public static UInt32 VOIPTAC_MSGL_MaxParameterSize
		{
			get
			{
				return 4;
			}
		}
		public static UInt32 VOIPTAC_MSGL_PropertyID
		{
			get
			{
				return 5233;
			}
		}
		public static UInt32 VOIPTAC_MSG_ParameterNumber
		{
			get
			{
				return 3;
			}
		}
		public static UInt32 VOIPTAC_MSG_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		public static UInt32 VOIPTAC_MSG_PropertyID
		{
			get
			{
				return 5234;
			}
		}
		/// <summary>
		/// ID, RmrLabel and RmrType report parameter number 0 and size 0. None of them is written
		/// to the payload, and ID adds 0 to GetEPAPayloadLength.
		/// </summary>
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
		#endregion
		#region Methods
		/// <summary>
		/// Goes through the setters, so the defaults pass validation and notify when notifications
		/// are on. Decimals compare by value, so 0.000m equals the field's initial zero and is not
		/// stored. A fresh VOIPTAC_BXNL therefore prints as "0", not "0.000".
		/// </summary>
		public virtual void SetDefaultValues()
		{
			VOIPTAC_BXNL = 0.000m;
			VOIPTAC_BXN = "";
			VOIPTAC_MSGL = 0.000m;
			VOIPTAC_MSG = "";
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// The target re-applies its own clamping and validation and raises one notification per
		/// property. A null argument throws NullReferenceException on the first read.
		/// </summary>
		public void SetValues(CVOIPTAC voiptac)
		{
			VOIPTAC_BXNL = voiptac.VOIPTAC_BXNL;
			VOIPTAC_BXN = voiptac.VOIPTAC_BXN;
			VOIPTAC_MSGL = voiptac.VOIPTAC_MSGL;
			VOIPTAC_MSG = voiptac.VOIPTAC_MSG;
			ID = voiptac.ID;
			RmrLabel = voiptac.RmrLabel;
			RmrType = voiptac.RmrType;
		}
		/// <summary>
		/// Strings compare by content and decimals by value, so 1.0m and 1.00m count as equal.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CVOIPTAC && _VOIPTAC.VOIPTAC_BXNL == ((CVOIPTAC)other)._VOIPTAC.VOIPTAC_BXNL && _VOIPTAC.VOIPTAC_BXN == ((CVOIPTAC)other)._VOIPTAC.VOIPTAC_BXN && _VOIPTAC.VOIPTAC_MSGL == ((CVOIPTAC)other)._VOIPTAC.VOIPTAC_MSGL && _VOIPTAC.VOIPTAC_MSG == ((CVOIPTAC)other)._VOIPTAC.VOIPTAC_MSG && _VOIPTAC.ID == ((CVOIPTAC)other)._VOIPTAC.ID && _VOIPTAC.RmrLabel == ((CVOIPTAC)other)._VOIPTAC.RmrLabel && _VOIPTAC.RmrType == ((CVOIPTAC)other)._VOIPTAC.RmrType;
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		/// <summary>
		/// Joins the field checks with ||, so it returns true as soon as any single stored value
		/// passes its check.
		/// </summary>
		public virtual bool IsValid()
		{
			return IsValidVOIPTAC_BXNL(_VOIPTAC.VOIPTAC_BXNL) || IsValidVOIPTAC_BXN(_VOIPTAC.VOIPTAC_BXN) || IsValidVOIPTAC_MSGL(_VOIPTAC.VOIPTAC_MSGL) || IsValidVOIPTAC_MSG(_VOIPTAC.VOIPTAC_MSG) || IsValidID(_VOIPTAC.ID) || IsValidRmrLabel(_VOIPTAC.RmrLabel) || IsValidRmrType(_VOIPTAC.RmrType);
		}
		public virtual void GetEPAConfigString(ref string configString)
		{
			// With ID 7, configBeginning is "0,7,".
			string  configBeginning = string.Format("{0},{1},", 0, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		/// <summary>
		/// Appends four CRLF-terminated lines to any existing text, one per payload field, each
		/// built as configBeginning, sub-block 0, parameter number and value. With "0,7," and
		/// VOIPTAC_MSG "hi", the fourth line is "0,7,0,3,hi".
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 0, VOIPTAC_BXNL.ToString());
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 1, VOIPTAC_BXN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 2, VOIPTAC_MSGL.ToString());
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 3, VOIPTAC_MSG);
		}
		/// <summary>
		/// Overwrites configString rather than appending, giving for example "0,7".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", 0, ID);
		}
		/// <summary>
		/// Only sub-block 0 with parameter 0 to 3 produces text. Prefix "P", parameter 1 and
		/// VOIPTAC_BXN "abc" give "P,abc". Any other pair leaves macrostring empty because it is
		/// cleared first.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string  cmdString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 0)
			{
				switch (parameterNumber)
				{
					case 0:
						macrostring = string.Format("{0},{1}", prefix, VOIPTAC_BXNL.ToString());
						break;
					case 1:
						macrostring = string.Format("{0},{1}", prefix, VOIPTAC_BXN);
						break;
					case 2:
						macrostring = string.Format("{0},{1}", prefix, VOIPTAC_MSGL.ToString());
						break;
					case 3:
						macrostring = string.Format("{0},{1}", prefix, VOIPTAC_MSG);
						break;
				}
			}
		}
		/// <summary>
		/// Sums the fixed sizes 4 + 0 + 4 + 0 + 0 = 8, so the result is "8" whatever text is
		/// stored. RmrLabel and RmrType are not counted.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			UInt32  PayloadLength = 0;
			PayloadLength += VOIPTAC_BXNL_MaxParameterSize;
			PayloadLength += VOIPTAC_BXN_MaxParameterSize;
			PayloadLength += VOIPTAC_MSGL_MaxParameterSize;
			PayloadLength += VOIPTAC_MSG_MaxParameterSize;
			PayloadLength += ID_MaxParameterSize;
			payloadLength = string.Format("{0}", PayloadLength);
		}
		/// <summary>
		/// Appends without clearing, in the order BXNL number, BXN text, MSGL number, MSG text.
		/// Each number goes through C1Packet.ConvertNumberToString with a size of 4 and the length
		/// of its own ToString text.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload += C1Packet.ConvertNumberToString(VOIPTAC_BXNL, VOIPTAC_BXNL_MaxParameterSize, VOIPTAC_BXNL.ToString().Length);
			payload += VOIPTAC_BXN;
			payload += C1Packet.ConvertNumberToString(VOIPTAC_MSGL, VOIPTAC_MSGL_MaxParameterSize, VOIPTAC_MSGL.ToString().Length);
			payload += VOIPTAC_MSG;
		}
		public virtual void SetEPACommandPayload(string payload)
		{
			// startIndex is passed by ref so the number reader can carry the read position on to
			// the Substring calls.
			int  startIndex = 0;
			VOIPTAC_BXNL = C1Packet.ConvertStringToNumber(payload, ref startIndex, VOIPTAC_BXNL_MaxParameterSize);
			int  VOIPTAC_BXN_Length = 0;
			// The text length comes from the property after its setter ran, so a clamped or
			// rejected value changes how many characters are taken; BXNL 3 takes the next three.
			// Convert.ToInt32 rounds a fractional length to the nearest integer. Substring throws
			// if the length is negative or runs past the end of payload.
			VOIPTAC_BXN_Length = Convert.ToInt32(VOIPTAC_BXNL);
			// Trim('\0') strips NUL padding from both ends before the text goes through the
			// setter.
			VOIPTAC_BXN = payload.Substring(startIndex, VOIPTAC_BXN_Length).Trim('\0');
			startIndex += VOIPTAC_BXN_Length;
			// The second pair repeats the same steps, starting just past the BXN text.
			VOIPTAC_MSGL = C1Packet.ConvertStringToNumber(payload, ref startIndex, VOIPTAC_MSGL_MaxParameterSize);
			int  VOIPTAC_MSG_Length = 0;
			VOIPTAC_MSG_Length = Convert.ToInt32(VOIPTAC_MSGL);
			VOIPTAC_MSG = payload.Substring(startIndex, VOIPTAC_MSG_Length).Trim('\0');
			startIndex += VOIPTAC_MSG_Length;
		}
		/// <summary>
		/// Affects only later setter calls; changes made while notifications were off are not
		/// replayed when they are switched back on.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		/// <summary>
		/// Compares values scaled by 1000 as Int64, so the 0.01 step becomes a multiple of 10. For
		/// example, 12.34 gives 12340 and passes, while 12.345 gives 12345 and fails. Values
		/// outside -999..9999 fail.
		/// </summary>
		protected bool IsValidVOIPTAC_BXNL(decimal voiptac_bxnl)
		{
			bool  bIsValid = true;
			if (Convert.ToInt64(voiptac_bxnl * 1000) < Convert.ToInt64(-999.0m * 1000) || Convert.ToInt64(voiptac_bxnl * 1000) > Convert.ToInt64(9999.0m * 1000))
			{
				bIsValid = false;
			}
			else if (Convert.ToInt64(voiptac_bxnl * 1000) % Convert.ToInt64(0.01m * 1000) != 0.0 && voiptac_bxnl != 9999.0m)
			{
				bIsValid = false;
			}
			return bIsValid;
		}
		/// <summary>
		/// Empty text passes; only null or more than 65535 characters fails.
		/// </summary>
		protected bool IsValidVOIPTAC_BXN(string voiptac_bxn)
		{
			bool  bIsValid = true;
			if (voiptac_bxn == null || voiptac_bxn.Length < 0 || voiptac_bxn.Length > 65535)
			{
				bIsValid = false;
			}
			return bIsValid;
		}
		protected bool IsValidVOIPTAC_MSGL(decimal voiptac_msgl)
		{
			bool  bIsValid = true;
			if (Convert.ToInt64(voiptac_msgl * 1000) < Convert.ToInt64(-999.0m * 1000) || Convert.ToInt64(voiptac_msgl * 1000) > Convert.ToInt64(9999.0m * 1000))
			{
				bIsValid = false;
			}
			else if (Convert.ToInt64(voiptac_msgl * 1000) % Convert.ToInt64(0.01m * 1000) != 0.0 && voiptac_msgl != 9999.0m)
			{
				bIsValid = false;
			}
			return bIsValid;
		}
		protected bool IsValidVOIPTAC_MSG(string voiptac_msg)
		{
			bool  bIsValid = true;
			if (voiptac_msg == null || voiptac_msg.Length < 0 || voiptac_msg.Length > 65535)
			{
				bIsValid = false;
			}
			return bIsValid;
		}
		/// <summary>
		/// The % 1 test holds for any whole number, so only the upper bound of 4294967040 can
		/// reject.
		/// </summary>
		protected bool IsValidID(UInt32  id)
		{
			bool  bIsValid = true;
			if (id < 0 || id > 4294967040)
			{
				bIsValid = false;
			}
			else if (id % 1 != 0.0 && id != 4294967040)
			{
				bIsValid = false;
			}
			return bIsValid;
		}
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool  bIsValid = true;
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				bIsValid = false;
			}
			return bIsValid;
		}
		protected bool IsValidRmrType(string rmrtype)
		{
			bool  bIsValid = true;
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				bIsValid = false;
			}
			return bIsValid;
		}
		#endregion
		#region INotifyPropertyChanged Members

		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// The flag is checked here too, so direct calls from derived classes are silenced
			// while notifications are off.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion
	}
	#endregion
}
