/*
 * Holds seven values (two decimals, two strings, an unsigned ID and two more strings) behind
 * properties that clamp and check each value and raise PropertyChanged, and converts them to and
 * from several text formats. Every setter clamps or checks its value and stores it in the private
 * struct only if the matching IsValid method accepts it. It then raises PropertyChanged unless
 * SetSendNotification has turned notifications off. The static ParameterNumber and
 * MaxParameterSize properties describe the four TIMEDEVENTS values, and the config, macro,
 * payload-length and payload methods use those numbers. SetEPACommandPayload reads each decimal
 * back as the character count of the string that follows it.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
	public class CTIMEDEVENTS : INotifyPropertyChanged
	{
		/// <summary>
		/// All seven property values live in this struct, and Equals and GetHashCode read its
		/// fields directly rather than through the getters.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack=1)]
		private struct STIMEDEVENTS
		{
			public decimal    TIMEDEVENTS_BXNL;
			public string     TIMEDEVENTS_BXN;
			public decimal    TIMEDEVENTS_MSGL;
			public string     TIMEDEVENTS_MSG;
			public UInt32     ID;
			public string     RmrLabel;
			public string     RmrType;
		}

		private STIMEDEVENTS _TIMEDEVENTS;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// When false, no setter raises PropertyChanged, and OnPropertyChanged checks it again so
		/// that direct calls are silenced too.
		/// </summary>
		protected Boolean _SendNotification = true;

		/// <summary>
		/// Strings are set to empty first so the struct never holds null, and SetDefaultValues then
		/// runs through the setters. Because SetDefaultValues is virtual, an override in a derived
		/// class runs before that class's own constructor body.
		/// </summary>
		public CTIMEDEVENTS()
		{
			_TIMEDEVENTS.TIMEDEVENTS_BXN = string.Empty;
			_TIMEDEVENTS.TIMEDEVENTS_MSG = string.Empty;
			_TIMEDEVENTS.RmrLabel = string.Empty;
			_TIMEDEVENTS.RmrType = string.Empty;

			this.SetDefaultValues();
		}

		/// <summary>
		/// Copies through the public setters after the defaults are set, so each copied value is
		/// clamped and validated again and raises PropertyChanged.
		/// </summary>
		public CTIMEDEVENTS(
            CTIMEDEVENTS timedevents)
			:
			this()
		{
			this.SetValues(timedevents);
		}

		~CTIMEDEVENTS()
		{
		}

		/// <summary>
		/// Each assignment goes through its setter, so only values that differ from the current
		/// ones are stored. Every property still raises PropertyChanged while notifications are on,
		/// though during construction no handler is attached yet.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			this.TIMEDEVENTS_BXNL = 0.000M; //  default element value
			this.TIMEDEVENTS_BXN = "";  //  default element value
			this.TIMEDEVENTS_MSGL = 0.000M; //  default element value
			this.TIMEDEVENTS_MSG = "";  //  default element value
			this.ID = 0;  //  default element value
			this.RmrLabel = "";  //  default element value
			this.RmrType = "";  //  default element value
		}

		/// <summary>
		/// Copies all seven values, including ID, RmrLabel and RmrType, through the setters. A null
		/// timedevents throws on the first read.
		/// </summary>
		public void SetValues(
			CTIMEDEVENTS timedevents)
		{
			this.TIMEDEVENTS_BXNL = timedevents.TIMEDEVENTS_BXNL;
			this.TIMEDEVENTS_BXN = timedevents.TIMEDEVENTS_BXN;
			this.TIMEDEVENTS_MSGL = timedevents.TIMEDEVENTS_MSGL;
			this.TIMEDEVENTS_MSG = timedevents.TIMEDEVENTS_MSG;
			this.ID = timedevents.ID;
			this.RmrLabel = timedevents.RmrLabel;
			this.RmrType = timedevents.RmrType;
		}

		/// <summary>
		/// Compares all seven stored fields by value, with strings compared by content. Any object
		/// that is not a CTIMEDEVENTS, including null, is unequal.
		/// </summary>
		public override bool Equals(
			Object other)
		{
			if (!(other is CTIMEDEVENTS))
				return false;
			return
				(_TIMEDEVENTS.TIMEDEVENTS_BXNL == ((CTIMEDEVENTS)other)._TIMEDEVENTS.TIMEDEVENTS_BXNL)
				&&
				(_TIMEDEVENTS.TIMEDEVENTS_BXN == ((CTIMEDEVENTS)other)._TIMEDEVENTS.TIMEDEVENTS_BXN)
				&&
				(_TIMEDEVENTS.TIMEDEVENTS_MSGL == ((CTIMEDEVENTS)other)._TIMEDEVENTS.TIMEDEVENTS_MSGL)
				&&
				(_TIMEDEVENTS.TIMEDEVENTS_MSG == ((CTIMEDEVENTS)other)._TIMEDEVENTS.TIMEDEVENTS_MSG)
				&&
				(_TIMEDEVENTS.ID == ((CTIMEDEVENTS)other)._TIMEDEVENTS.ID)
				&&
				(_TIMEDEVENTS.RmrLabel == ((CTIMEDEVENTS)other)._TIMEDEVENTS.RmrLabel)
				&&
				(_TIMEDEVENTS.RmrType == ((CTIMEDEVENTS)other)._TIMEDEVENTS.RmrType);
		}

		/// <summary>
		/// Combines the same seven fields Equals compares, so equal objects hash alike. Null
		/// strings contribute 0, and unchecked lets the multiply-and-add wrap on overflow instead
		/// of throwing under any project setting.
		/// </summary>
		public override int GetHashCode()
		{
			unchecked
			{
				int hash = 17;
				hash = hash * 31 + _TIMEDEVENTS.TIMEDEVENTS_BXNL.GetHashCode();
				hash = hash * 31 + (_TIMEDEVENTS.TIMEDEVENTS_BXN == null ? 0 : _TIMEDEVENTS.TIMEDEVENTS_BXN.GetHashCode());
				hash = hash * 31 + _TIMEDEVENTS.TIMEDEVENTS_MSGL.GetHashCode();
				hash = hash * 31 + (_TIMEDEVENTS.TIMEDEVENTS_MSG == null ? 0 : _TIMEDEVENTS.TIMEDEVENTS_MSG.GetHashCode());
				hash = hash * 31 + _TIMEDEVENTS.ID.GetHashCode();
				hash = hash * 31 + (_TIMEDEVENTS.RmrLabel == null ? 0 : _TIMEDEVENTS.RmrLabel.GetHashCode());
				hash = hash * 31 + (_TIMEDEVENTS.RmrType == null ? 0 : _TIMEDEVENTS.RmrType.GetHashCode());
				return hash;
			}
		}

		public virtual bool IsValid()
		{
			return
                IsValidTIMEDEVENTS_BXNL(_TIMEDEVENTS.TIMEDEVENTS_BXNL) ||
                IsValidTIMEDEVENTS_BXN(_TIMEDEVENTS.TIMEDEVENTS_BXN) ||
                IsValidTIMEDEVENTS_MSGL(_TIMEDEVENTS.TIMEDEVENTS_MSGL) ||
                IsValidTIMEDEVENTS_MSG(_TIMEDEVENTS.TIMEDEVENTS_MSG) ||
                IsValidID(_TIMEDEVENTS.ID) ||
                IsValidRmrLabel(_TIMEDEVENTS.RmrLabel) ||
                IsValidRmrType(_TIMEDEVENTS.RmrType);
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;

		public decimal TIMEDEVENTS_BXNL
		{
			get
			{
				return _TIMEDEVENTS.TIMEDEVENTS_BXNL;
			}
			set
			{
				// An unchanged value skips all checks. A new value is clamped into -999 to 9999
				// and kept only if it has at most two decimal places. For example, 12345 becomes
				// 9999.000 and is stored, while 1.005 is rejected and the old value stays.
				if (value != _TIMEDEVENTS.TIMEDEVENTS_BXNL)
				{
					decimal tmpValue = value;
                    if (tmpValue > 9999.000M)
                        tmpValue = 9999.000M;
                    if (tmpValue < -999.000M)
                        tmpValue = -999.000M;
					if (IsValidTIMEDEVENTS_BXNL(tmpValue))
					{
						_TIMEDEVENTS.TIMEDEVENTS_BXNL = tmpValue;
					}
				}
				// Raised after every set, including an unchanged or rejected value, so the event
				// alone does not show whether the stored value moved.
				if (_SendNotification)
					this.OnPropertyChanged("TIMEDEVENTS_BXNL");
			}
		}

		public string TIMEDEVENTS_BXN
		{
			get
			{
				return _TIMEDEVENTS.TIMEDEVENTS_BXN;
			}
			set
			{
				// Null or a string over 65535 characters is dropped without error and the previous
				// string is kept; an empty string is accepted.
				if (value != _TIMEDEVENTS.TIMEDEVENTS_BXN)
				{
					string tmpValue = value;
					if (IsValidTIMEDEVENTS_BXN(tmpValue))
					{
						_TIMEDEVENTS.TIMEDEVENTS_BXN = tmpValue;
					}
				}
				if (_SendNotification)
                    this.OnPropertyChanged("TIMEDEVENTS_BXN");
			}
		}

		public decimal TIMEDEVENTS_MSGL
		{
			get
			{
				return _TIMEDEVENTS.TIMEDEVENTS_MSGL;
			}
			set
			{
				// Same clamping and two-decimal rule as TIMEDEVENTS_BXNL.
				if (value != _TIMEDEVENTS.TIMEDEVENTS_MSGL)
				{
					decimal tmpValue = value;
                    if (tmpValue > 9999.000M)
                        tmpValue = 9999.000M;
                    if (tmpValue < -999.000M)
                        tmpValue = -999.000M;
					if (IsValidTIMEDEVENTS_MSGL(tmpValue))
					{
						_TIMEDEVENTS.TIMEDEVENTS_MSGL = tmpValue;
					}
				}
				if (_SendNotification)
					this.OnPropertyChanged("TIMEDEVENTS_MSGL");
			}
		}

		public string TIMEDEVENTS_MSG
		{
			get
			{
				return _TIMEDEVENTS.TIMEDEVENTS_MSG;
			}
			set
			{
				// Same null rejection and 65535-character limit as TIMEDEVENTS_BXN.
				if (value != _TIMEDEVENTS.TIMEDEVENTS_MSG)
				{
					string tmpValue = value;
					if (IsValidTIMEDEVENTS_MSG(tmpValue))
					{
						_TIMEDEVENTS.TIMEDEVENTS_MSG = tmpValue;
					}
				}
				if (_SendNotification)
                    this.OnPropertyChanged("TIMEDEVENTS_MSG");
			}
		}

		public uint ID
		{
			get
			{
				return _TIMEDEVENTS.ID;
			}
			set
			{
				if (value != _TIMEDEVENTS.ID)
				{
					uint tmpValue = value;
                    // Values above 4294967040 are clamped down to it. IsValidID accepts every
                    // value that remains, so any new ID is stored.
                    if (tmpValue > 4294967040)
                        tmpValue = 4294967040;
                    if (tmpValue < 0)
                        tmpValue = 0;
					if (IsValidID(tmpValue))
					{
						_TIMEDEVENTS.ID = tmpValue;
					}
				}
				if (_SendNotification)
					this.OnPropertyChanged("ID");
			}
		}

		public string RmrLabel
		{
			get
			{
				return _TIMEDEVENTS.RmrLabel;
			}
			set
			{
				// Null or longer than 255 characters is ignored, keeping the previous label.
				if (value != _TIMEDEVENTS.RmrLabel)
				{
					string tmpValue = value;
					if (IsValidRmrLabel(tmpValue))
					{
						_TIMEDEVENTS.RmrLabel = tmpValue;
					}
				}
				if (_SendNotification)
                    this.OnPropertyChanged("RmrLabel");
			}
		}

		public string RmrType
		{
			get
			{
				return _TIMEDEVENTS.RmrType;
			}
			set
			{
				// Same null rejection and 255-character limit as RmrLabel.
				if (value != _TIMEDEVENTS.RmrType)
				{
					string tmpValue = value;
					if (IsValidRmrType(tmpValue))
					{
						_TIMEDEVENTS.RmrType = tmpValue;
					}
				}
				if (_SendNotification)
                    this.OnPropertyChanged("RmrType");
			}
		}

		//  Parameter/maximum parameter size/property identifier initialization
		public static UInt32 TIMEDEVENTS_BXNL_ParameterNumber
		{
			// Parameter numbers 0 to 3 of the four TIMEDEVENTS values match the parameter index
			// written by GetEPAConfigString and the cases of GetEPAMacroString.
			get
			{
				return 0x0;
			}
		}

		/// <summary>
		/// Size 4 for each decimal and 0 for each string; GetEPAPayloadLength sums these sizes.
		/// </summary>
		public static UInt32 TIMEDEVENTS_BXNL_MaxParameterSize
		{
			get
			{
				return 0x4;
			}
		}

		public static UInt32 TIMEDEVENTS_BXNL_PropertyID
		{
			get
			{
				return 0x1361;
			}
		}

		//  Parameter/maximum parameter size/property identifier initialization
		public static UInt32 TIMEDEVENTS_BXN_ParameterNumber
		{
			get
			{
				return 0x1;
			}	}

		public static UInt32 TIMEDEVENTS_BXN_MaxParameterSize
		{
			get
			{
				return 0x0;
			}
		}

		public static UInt32 TIMEDEVENTS_BXN_PropertyID
		{
			get
			{
				return 0x1362;
			}
		}

		//  Parameter/maximum parameter size/property identifier initialization
		public static UInt32 TIMEDEVENTS_MSGL_ParameterNumber
		{
			get
			{
				return 0x2;
			}
		}

		public static UInt32 TIMEDEVENTS_MSGL_MaxParameterSize
		{
			get
			{
				return 0x4;
			}
		}

		public static UInt32 TIMEDEVENTS_MSGL_PropertyID
		{
			get
			{
				return 0x1363;
			}
		}

		//  Parameter/maximum parameter size/property identifier initialization
		public static UInt32 TIMEDEVENTS_MSG_ParameterNumber
		{
			get
			{
				return 0x3;
			}	}

		public static UInt32 TIMEDEVENTS_MSG_MaxParameterSize
		{
			get
			{
				return 0x0;
			}
		}

		public static UInt32 TIMEDEVENTS_MSG_PropertyID
		{
			get
			{
				return 0x1364;
			}
		}

		//  Parameter/maximum parameter size/property identifier initialization
		public static UInt32 ID_ParameterNumber
		{
			// ID, RmrLabel and RmrType all report parameter number 0 and size 0, so they add
			// nothing to GetEPAPayloadLength.
			get
			{
				return 0x0;
			}
		}

		public static UInt32 ID_MaxParameterSize
		{
			get
			{
				return 0x0;
			}
		}

		public static UInt32 ID_PropertyID
		{
			get
			{
				return 0x1568;
			}
		}

		public static UInt32 RmrLabel_ParameterNumber
		{
			get
			{
				return 0x0;
			}
		}

		public static UInt32 RmrLabel_MaxParameterSize
		{
			get
			{
				return 0x0;
			}
		}

		public static UInt32 RmrLabel_PropertyID
		{
			get
			{
				return 0x10002;
			}
		}

		public static UInt32 RmrType_ParameterNumber
		{
			get
			{
				return 0x0;
			}
		}

		public static UInt32 RmrType_MaxParameterSize
		{
			get
			{
				return 0x0;
			}
		}

		public static UInt32 RmrType_PropertyID
		{
			get
			{
				return 0x10003;
			}
		}

        protected virtual void OnPropertyChanged(string name)
        {
            // Copying the delegate to a local keeps the null check and the call on the same value
            // even if a handler unsubscribes in between.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null && _SendNotification)
                handler(this, new PropertyChangedEventArgs(name));
        }

		protected Boolean IsValidTIMEDEVENTS_BXNL(decimal timedevents_bxnl) //  Validate the element content against its range restrictions and format restrictions
		{
			Boolean validTIMEDEVENTS_BXNL = true;
			// The value is scaled by 1000 and rounded to a long, then compared with -999000 and
			// 9999000, the same bounds the setters clamp to.
			if (
				((Convert.ToInt64(timedevents_bxnl*1000) < Convert.ToInt64(-999000000*(decimal)0.001))
					||
				 (Convert.ToInt64(timedevents_bxnl*1000) > Convert.ToInt64(9999000000*(decimal)0.001)))
				)
			{
				validTIMEDEVENTS_BXNL = false;
			}
			else if ((Convert.ToInt64(timedevents_bxnl*1000) % Convert.ToInt64(10000*(decimal)0.001) != 0)
			 && (timedevents_bxnl != 9999.000M))
			{
				validTIMEDEVENTS_BXNL = false;
			}
			return validTIMEDEVENTS_BXNL;
		}

		protected Boolean IsValidTIMEDEVENTS_BXN(string timedevents_bxn) //  Validate the element content against its range restrictions and format restrictions
		{
			Boolean validTIMEDEVENTS_BXN = true;
				if ((timedevents_bxn == null || (timedevents_bxn.Length < 0 || timedevents_bxn.Length > 65535)))
			{
				validTIMEDEVENTS_BXN = false;
			}
			return validTIMEDEVENTS_BXN;
		}

		protected Boolean IsValidTIMEDEVENTS_MSGL(decimal timedevents_msgl) //  Validate the element content against its range restrictions and format restrictions
		{
			Boolean validTIMEDEVENTS_MSGL = true;
			// Same scaling, bounds and two-decimal rule as IsValidTIMEDEVENTS_BXNL.
			if (
				((Convert.ToInt64(timedevents_msgl*1000) < Convert.ToInt64(-999000000*(decimal)0.001))
					||
				 (Convert.ToInt64(timedevents_msgl*1000) > Convert.ToInt64(9999000000*(decimal)0.001)))
				)
			{
				validTIMEDEVENTS_MSGL = false;
			}
			else if ((Convert.ToInt64(timedevents_msgl*1000) % Convert.ToInt64(10000*(decimal)0.001) != 0)
			 && (timedevents_msgl != 9999.000M))
			{
				validTIMEDEVENTS_MSGL = false;
			}
			return validTIMEDEVENTS_MSGL;
		}

		protected Boolean IsValidTIMEDEVENTS_MSG(string timedevents_msg) //  Validate the element content against its range restrictions and format restrictions
		{
			Boolean validTIMEDEVENTS_MSG = true;
				if ((timedevents_msg == null || (timedevents_msg.Length < 0 || timedevents_msg.Length > 65535)))
			{
				validTIMEDEVENTS_MSG = false;
			}
			return validTIMEDEVENTS_MSG;
		}

		protected Boolean IsValidID(uint id) //  Validate the element content against its range restrictions and format restrictions
		{
			Boolean validID = true;
			if (
				(id < 0 || id > 4294967040))
			{
				validID = false;
			}
			else if ((id % 1 != 0)
			 && (id != 4294967040))
			{
				validID = false;
			}
			return validID;
		}

		protected Boolean IsValidRmrLabel(string rmrlabel) //  Validate the element content against its range restrictions and format restrictions
		{
			Boolean validRmrLabel = true;
				if ((rmrlabel == null || (rmrlabel.Length < 0 || rmrlabel.Length > 255)))
			{
				validRmrLabel = false;
			}
			return validRmrLabel;
		}

		protected Boolean IsValidRmrType(string rmrtype) //  Validate the element content against its range restrictions and format restrictions
		{
			Boolean validRmrType = true;
				if ((rmrtype == null || (rmrtype.Length < 0 || rmrtype.Length > 255)))
			{
				validRmrType = false;
			}
			return validRmrType;
		}

		/// <summary>
		/// The block prefix is 0, then the ID, then a comma. With ID 5 and TIMEDEVENTS_BXNL at its
		/// default, the first appended line reads 0,5,0,0,0.000 in a culture that uses a dot as the
		/// decimal separator.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string blockBeginning = string.Format( "{0},{1},",
				0,
			ID);

			GetEPAConfigString( blockBeginning, ref configString );
		}

		/// <summary>
		/// Appends one CRLF-terminated line per TIMEDEVENTS value, parameters 0 to 3, each starting
		/// with configBeginning and sub-block 0. Decimals print with their stored scale, so 0.000M
		/// prints three decimals. ID, RmrLabel and RmrType are not written here, and a null
		/// configString is treated as empty by the concatenation.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString = configString + string.Format( "{0}{1},{2},{3}\r\n",
				configBeginning,
				0, 0,
			TIMEDEVENTS_BXNL);

			configString = configString + string.Format( "{0}{1},{2},{3}\r\n",
				configBeginning,
				0, 1,
			TIMEDEVENTS_BXN);

			configString = configString + string.Format( "{0}{1},{2},{3}\r\n",
				configBeginning,
				0, 2,
			TIMEDEVENTS_MSGL);

			configString = configString + string.Format( "{0}{1},{2},{3}\r\n",
				configBeginning,
				0, 3,
			TIMEDEVENTS_MSG);

		}

		/// <summary>
		/// Replaces, rather than appends to, configString with 0, a comma and the ID.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format( "{0},{1}",
				0,
			ID);

		}

		/// <summary>
		/// The result is cleared first, so any sub-block other than 0, or a parameter number above
		/// 3, returns an empty string. With prefix M, parameter 1 and TIMEDEVENTS_BXN set to ab,
		/// the result is M,ab.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			if( subBlockNumber == 0 ) {
				switch( parameterNumber ) {
				case 0x0: {
					macrostring = string.Format( "{0},{1}", prefix, TIMEDEVENTS_BXNL);
					break;
				}
				case 0x1: {
					macrostring = string.Format( "{0},{1}", prefix, TIMEDEVENTS_BXN);
					break;
				}
				case 0x2: {
					macrostring = string.Format( "{0},{1}", prefix, TIMEDEVENTS_MSGL);
					break;
				}
				case 0x3: {
					macrostring = string.Format( "{0},{1}", prefix, TIMEDEVENTS_MSG);
					break;
				}
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the static maximum sizes, 4 + 0 + 4 + 0 + 0, so the result is always 8 whatever
			// the string contents.
			UInt32 iPayloadLength =
				TIMEDEVENTS_BXNL_MaxParameterSize +
				TIMEDEVENTS_BXN_MaxParameterSize +
				TIMEDEVENTS_MSGL_MaxParameterSize +
				TIMEDEVENTS_MSG_MaxParameterSize +
				ID_MaxParameterSize;
			payloadLength = string.Format( "{0}",
				iPayloadLength);
			return;
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Fields are appended in the order SetEPACommandPayload reads them: number, string,
			// number, string. The reader takes each number as the length of the string after it,
			// so a round trip needs TIMEDEVENTS_BXNL and TIMEDEVENTS_MSGL to equal those string
			// lengths. The strings are appended as they are, with no padding.
			payload = payload + C1Packet.ConvertNumberToString(
				TIMEDEVENTS_BXNL, TIMEDEVENTS_BXNL_MaxParameterSize, TIMEDEVENTS_BXNL.ToString().Length);

            payload = payload + TIMEDEVENTS_BXN;

			payload = payload + C1Packet.ConvertNumberToString(
				TIMEDEVENTS_MSGL, TIMEDEVENTS_MSGL_MaxParameterSize, TIMEDEVENTS_MSGL.ToString().Length);

            payload = payload + TIMEDEVENTS_MSG;
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			// The next Substring starts at payloadBytePosition, so this relies on
			// ConvertStringToNumber, which receives it by ref, moving it past the number it reads.
			int payloadBytePosition = 0;
			TIMEDEVENTS_BXNL = C1Packet.ConvertStringToNumber(payload, ref payloadBytePosition, TIMEDEVENTS_BXNL_MaxParameterSize);
			int fieldlen = 0;
			// The length is read back from the property, so it is the value after clamping and
			// validation; if the setter rejected the parsed number, the previous value is used.
			// Convert.ToInt32 rounds to the nearest integer, with ties going to even.
			fieldlen = Convert.ToInt32(TIMEDEVENTS_BXNL);
			// Substring throws if the length is negative or runs past the payload end. NUL
			// characters are trimmed from both ends, so a length of 3 over ab followed by one NUL
			// yields ab while the position still advances by 3.
			TIMEDEVENTS_BXN = payload.Substring(payloadBytePosition, fieldlen).Trim((Char)0);
			payloadBytePosition += fieldlen;
			TIMEDEVENTS_MSGL = C1Packet.ConvertStringToNumber(payload, ref payloadBytePosition, TIMEDEVENTS_MSGL_MaxParameterSize);
			fieldlen = Convert.ToInt32(TIMEDEVENTS_MSGL);
			// Same length-then-text step for the second pair, starting where the first string
			// ended.
			TIMEDEVENTS_MSG = payload.Substring(payloadBytePosition, fieldlen).Trim((Char)0);
			payloadBytePosition += fieldlen;
		}

		/// <summary>
		/// Passing false silences all PropertyChanged events until notifications are turned back
		/// on, while the setters keep storing values.
		/// </summary>
		public virtual void SetSendNotification(Boolean send = true)
		{
			_SendNotification = send;
		}
	}
}
