/*
 * Holds the values of one gate record in CGATE, checking each value on the way in, and turns them
 * into config lines, macro strings and a command payload string. A payload can also be parsed back
 * into the record. Numeric setters clamp a value to a range, then store it only if the matching
 * IsValid check accepts it. Each setter raises PropertyChanged unless notification has been turned
 * off with SetSendNotification. CGATECmd and CFILTERCmd each wrap one record (CGATE or CFILTER),
 * give it a command type code (37 and 5), and forward payload length, building and parsing to the
 * wrapped record.
 */
using PelreTix;
using DaldaVan;
#pragma warning disable 1591

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Wraps one CFILTER as command type 5 and forwards payload length, payload building and
	/// payload parsing to it unchanged.
	/// </summary>
	public class CFILTERCmd
	{
		/// <summary>
		/// Created with the field initializer, so it already exists when the constructor's
		/// SetDefaultValues call reaches it.
		/// </summary>
		private CFILTER _FILTER = new CFILTER();
		protected System.Collections.Generic.List<System.Xml.Linq.XElement> _UnknownNodes = new System.Collections.Generic.List<System.Xml.Linq.XElement>();
		protected System.Collections.Generic.List<System.Xml.Linq.XAttribute> _UnknownAttributes = new System.Collections.Generic.List<System.Xml.Linq.XAttribute>();
		public CFILTERCmd()
		{
			SetDefaultValues();
		}
		/// <summary>
		/// Applies defaults first, then replaces the filter with a new CFILTER built from the
		/// source command's filter.
		/// </summary>
		public CFILTERCmd(CFILTERCmd filtercmd) : this()
		{
			SetValues(filtercmd);
		}
		~CFILTERCmd()
		{
		}
		/// <summary>
		/// The setter stores the given reference as is, so the command and the caller then share
		/// one filter object.
		/// </summary>
		public CFILTER FILTER
		{
			get { return _FILTER; }
			set { _FILTER = value; }
		}
		/// <summary>
		/// Resets the filter to its own defaults and then sets its ID to 1, overriding whatever ID
		/// those defaults gave.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			FILTER.SetDefaultValues();
			FILTER.ID = 1U;
		}
		public void SetValues(CFILTERCmd filtercmd)
		{
			FILTER = new CFILTER(filtercmd.FILTER);
		}
		public override bool Equals(object other)
		{
			// Two commands are equal when their wrapped filters are equal; nothing else is
			// compared.
			return other is CFILTERCmd && _FILTER.Equals((other as CFILTERCmd)._FILTER);
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		public virtual bool IsValid()
		{
			return true;
		}
		public virtual void GetEPACommandTypeString(ref string commandType)
		{
			commandType = ((ushort)5).ToString();
		}
		public virtual void GetEPACommandPayloadLength(ref string payloadLength)
		{
			_FILTER.GetEPAPayloadLength(ref payloadLength);
		}
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Cleared first so the result holds only this command's payload, whatever string the
			// caller passed in.
			payload = string.Empty;
			_FILTER.GetEPACommandPayload(ref payload);
		}
		public virtual void SetEPACommandPayload(string payload)
		{
			_FILTER.SetEPACommandPayload(payload);
		}
		public bool FILTEREquals(EPATimpProtocol_V8.CFILTER other)
		{
			return _FILTER.Equals(other);
		}
	}
}
namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Stores nine values in a private struct. Every change goes through a property setter that
	/// clamps, validates and raises change notification.
	/// </summary>
	public class CGATE : System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Backing store for all nine properties; setters write a field here only after it passes
		/// clamping and validation.
		/// </summary>
		[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet=System.Runtime.InteropServices.CharSet.Auto, Pack=1)]
		private struct SGATE
		{
			public decimal GATE_BXNL;
			public string GATE_BXN;
			public decimal GATE_TOV;
			public decimal GATE_RN;
			public decimal GATE_MSGL;
			public string GATE_MSG;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
		private CGATE.SGATE _GATE;
		protected System.Collections.Generic.List<System.Xml.Linq.XElement> _UnknownNodes = new System.Collections.Generic.List<System.Xml.Linq.XElement>();
		protected System.Collections.Generic.List<System.Xml.Linq.XAttribute> _UnknownAttributes = new System.Collections.Generic.List<System.Xml.Linq.XAttribute>();
		protected bool _SendNotification = true;
		/// <summary>
		/// The struct's string fields start as null; setting them to empty here means they hold
		/// empty strings before SetDefaultValues runs through the setters.
		/// </summary>
		public CGATE()
		{
			_GATE.GATE_BXN = string.Empty;
			_GATE.GATE_MSG = string.Empty;
			_GATE.RmrLabel = string.Empty;
			_GATE.RmrType = string.Empty;
			SetDefaultValues();
		}
		/// <summary>
		/// Defaults are applied first, then every value is copied through the setters, so the copy
		/// passes the same clamping and validation.
		/// </summary>
		public CGATE(CGATE gate) : this()
		{
			SetValues(gate);
		}
		~CGATE()
		{
		}
		/// <summary>
		/// Values above 9999.000 are clamped down to it and values below -999.000 are clamped up to
		/// it. The result is stored only if IsValidGATE_BXNL accepts it, so 12.345 is dropped
		/// silently and the old value stays. The notification is raised even when nothing changed.
		/// </summary>
		public decimal GATE_BXNL
		{
			get { return _GATE.GATE_BXNL; }
			set
			{
				if (value != _GATE.GATE_BXNL)
				{
					decimal vint = value;
					if (vint > decimal.Parse("9999000") * (decimal).001)
					{
						vint = decimal.Parse("9999000") * (decimal).001;
					}
					if (vint < decimal.Parse("-999000") * (decimal).001)
					{
						vint = decimal.Parse("-999000") * (decimal).001;
					}
					if (IsValidGATE_BXNL(vint))
					{
						_GATE.GATE_BXNL = vint;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("GATE_BXNL");
				}
			}
		}
		/// <summary>
		/// A null value, or one longer than 65535 characters, fails IsValidGATE_BXN and leaves the
		/// current string in place; the notification is still raised.
		/// </summary>
		public string GATE_BXN
		{
			get { return _GATE.GATE_BXN; }
			set
			{
				if (value != _GATE.GATE_BXN)
				{
					string vint = value;
					if (IsValidGATE_BXN(vint))
					{
						_GATE.GATE_BXN = vint;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("GATE_BXN");
				}
			}
		}
		/// <summary>
		/// Same clamp to [-999.000, 9999.000] and two-decimal check as GATE_BXNL.
		/// </summary>
		public decimal GATE_TOV
		{
			get { return _GATE.GATE_TOV; }
			set
			{
				if (value != _GATE.GATE_TOV)
				{
					decimal vint = value;
					if (vint > decimal.Parse("9999000") * (decimal).001)
					{
						vint = decimal.Parse("9999000") * (decimal).001;
					}
					if (vint < decimal.Parse("-999000") * (decimal).001)
					{
						vint = decimal.Parse("-999000") * (decimal).001;
					}
					if (IsValidGATE_TOV(vint))
					{
						_GATE.GATE_TOV = vint;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("GATE_TOV");
				}
			}
		}
		/// <summary>
		/// Same clamp and validation as GATE_BXNL; a value the check rejects leaves the stored one
		/// unchanged.
		/// </summary>
		public decimal GATE_RN
		{
			get { return _GATE.GATE_RN; }
			set
			{
				if (value != _GATE.GATE_RN)
				{
					decimal vint = value;
					if (vint > decimal.Parse("9999000") * (decimal).001)
					{
						vint = decimal.Parse("9999000") * (decimal).001;
					}
					if (vint < decimal.Parse("-999000") * (decimal).001)
					{
						vint = decimal.Parse("-999000") * (decimal).001;
					}
					if (IsValidGATE_RN(vint))
					{
						_GATE.GATE_RN = vint;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("GATE_RN");
				}
			}
		}
		/// <summary>
		/// Same clamp and validation as GATE_BXNL; SetEPACommandPayload also uses this value as the
		/// length of GATE_MSG.
		/// </summary>
		public decimal GATE_MSGL
		{
			get { return _GATE.GATE_MSGL; }
			set
			{
				if (value != _GATE.GATE_MSGL)
				{
					decimal vint = value;
					if (vint > decimal.Parse("9999000") * (decimal).001)
					{
						vint = decimal.Parse("9999000") * (decimal).001;
					}
					if (vint < decimal.Parse("-999000") * (decimal).001)
					{
						vint = decimal.Parse("-999000") * (decimal).001;
					}
					if (IsValidGATE_MSGL(vint))
					{
						_GATE.GATE_MSGL = vint;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("GATE_MSGL");
				}
			}
		}
		public string GATE_MSG
		{
			get { return _GATE.GATE_MSG; }
			set
			{
				if (value != _GATE.GATE_MSG)
				{
					string vint = value;
					if (IsValidGATE_MSG(vint))
					{
						_GATE.GATE_MSG = vint;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("GATE_MSG");
				}
			}
		}
		/// <summary>
		/// Values above 4294967040 are clamped to 4294967040; a uint is never below zero, so the
		/// lower clamp has no effect.
		/// </summary>
		public uint ID
		{
			get { return _GATE.ID; }
			set
			{
				if (value != _GATE.ID)
				{
					uint vint = value;
					if (vint > uint.Parse("4294967040"))
					{
						vint = uint.Parse("4294967040");
					}
					if (vint < uint.Parse("0"))
					{
						vint = uint.Parse("0");
					}
					if (IsValidID(vint))
					{
						_GATE.ID = vint;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}
		/// <summary>
		/// Null or more than 255 characters is rejected, and the current label is kept.
		/// </summary>
		public string RmrLabel
		{
			get { return _GATE.RmrLabel; }
			set
			{
				if (value != _GATE.RmrLabel)
				{
					string vint = value;
					if (IsValidRmrLabel(vint))
					{
						_GATE.RmrLabel = vint;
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
			get { return _GATE.RmrType; }
			set
			{
				if (value != _GATE.RmrType)
				{
					string vint = value;
					if (IsValidRmrType(vint))
					{
						_GATE.RmrType = vint;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}
		/// <summary>
		/// Metadata for each property. ParameterNumber matches the index written by
		/// GetEPAConfigString and GetEPAMacroString, MaxParameterSize is summed by
		/// GetEPAPayloadLength and passed to C1Packet, and PropertyID is a fixed identifier.
		/// </summary>
		public static uint GATE_BXNL_ParameterNumber
		{
			get { return 0U; }
		}
		public static uint GATE_BXNL_MaxParameterSize
		{
			get { return 4U; }
		}
		public static uint GATE_BXNL_PropertyID
		{
			get { return 5007U; }
		}
		public static uint GATE_BXN_ParameterNumber
		{
			get { return 1U; }
		}
		/// <summary>
		/// String fields have size 0: their length is not fixed and comes from the preceding length
		/// field in the payload.
		/// </summary>
		public static uint GATE_BXN_MaxParameterSize
		{
			get { return 0U; }
		}
		public static uint GATE_BXN_PropertyID
		{
			get { return 5008U; }
		}
		public static uint GATE_TOV_ParameterNumber
		{
			get { return 2U; }
		}
		public static uint GATE_TOV_MaxParameterSize
		{
			get { return 4U; }
		}
		public static uint GATE_TOV_PropertyID
		{
			get { return 5009U; }
		}
		public static uint GATE_RN_ParameterNumber
		{
			get { return 3U; }
		}
		public static uint GATE_RN_MaxParameterSize
		{
			get { return 4U; }
		}
		public static uint GATE_RN_PropertyID
		{
			get { return 5010U; }
		}
		public static uint GATE_MSGL_ParameterNumber
		{
			get { return 4U; }
		}
		public static uint GATE_MSGL_MaxParameterSize
		{
			get { return 4U; }
		}
		public static uint GATE_MSGL_PropertyID
		{
			get { return 5011U; }
		}
		public static uint GATE_MSG_ParameterNumber
		{
			get { return 5U; }
		}
		public static uint GATE_MSG_MaxParameterSize
		{
			get { return 0U; }
		}
		public static uint GATE_MSG_PropertyID
		{
			get { return 5012U; }
		}
		/// <summary>
		/// ID, RmrLabel and RmrType all report parameter number 0 and size 0; none of them is
		/// written by the config, macro or payload methods.
		/// </summary>
		public static uint ID_ParameterNumber
		{
			get { return 0U; }
		}
		public static uint ID_MaxParameterSize
		{
			get { return 0U; }
		}
		public static uint ID_PropertyID
		{
			get { return 5480U; }
		}
		public static uint RmrLabel_ParameterNumber
		{
			get { return 0U; }
		}
		public static uint RmrLabel_MaxParameterSize
		{
			get { return 0U; }
		}
		public static uint RmrLabel_PropertyID
		{
			get { return 65538U; }
		}
		public static uint RmrType_ParameterNumber
		{
			get { return 0U; }
		}
		public static uint RmrType_MaxParameterSize
		{
			get { return 0U; }
		}
		public static uint RmrType_PropertyID
		{
			get { return 65539U; }
		}
		/// <summary>
		/// Parsing "0.000" gives decimals with three decimal places, so the defaults print as
		/// "0.000" rather than "0" in config and macro strings.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			GATE_BXNL = decimal.Parse("0.000");
			GATE_BXN = "";
			GATE_TOV = decimal.Parse("0.000");
			GATE_RN = decimal.Parse("0.000");
			GATE_MSGL = decimal.Parse("0.000");
			GATE_MSG = "";
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}
		/// <summary>
		/// Copies through the public setters, in field order, so each value is clamped and checked
		/// again and raises its own notification.
		/// </summary>
		public void SetValues(EPATimpProtocol_V8.CGATE gate)
		{
			GATE_BXNL = gate.GATE_BXNL;
			GATE_BXN = gate.GATE_BXN;
			GATE_TOV = gate.GATE_TOV;
			GATE_RN = gate.GATE_RN;
			GATE_MSGL = gate.GATE_MSGL;
			GATE_MSG = gate.GATE_MSG;
			ID = gate.ID;
			RmrLabel = gate.RmrLabel;
			RmrType = gate.RmrType;
		}
		public override bool Equals(object other)
		{
			// Compares this object's properties with the other object's struct fields directly;
			// all nine values must match, and a non-CGATE argument gives false.
			return other is CGATE && GATE_BXNL == (other as CGATE)._GATE.GATE_BXNL && GATE_BXN == (other as CGATE)._GATE.GATE_BXN && GATE_TOV == (other as CGATE)._GATE.GATE_TOV && GATE_RN == (other as CGATE)._GATE.GATE_RN && GATE_MSGL == (other as CGATE)._GATE.GATE_MSGL && GATE_MSG == (other as CGATE)._GATE.GATE_MSG && ID == (other as CGATE)._GATE.ID && RmrLabel == (other as CGATE)._GATE.RmrLabel && RmrType == (other as CGATE)._GATE.RmrType;
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		public virtual bool IsValid()
		{
			// Returns true as soon as any one field passes its check, evaluated left to right.
			return IsValidGATE_BXNL(GATE_BXNL) || IsValidGATE_BXN(GATE_BXN) || IsValidGATE_TOV(GATE_TOV) || IsValidGATE_RN(GATE_RN) || IsValidGATE_MSGL(GATE_MSGL) || IsValidGATE_MSG(GATE_MSG) || IsValidID(ID) || IsValidRmrLabel(RmrLabel) || IsValidRmrType(RmrType);
		}
		/// <summary>
		/// Builds the prefix "0,{ID}," and then appends one line per parameter. For example, ID 3
		/// gives lines that start "0,3,0,".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},",(ushort)0,ID);
			GetEPAConfigString(configBeginning,ref configString);
		}
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Each line is prefix, "0", the parameter number and the value, ending in CRLF; with
			// ID 3 and a default GATE_TOV the third line is "0,3,0,2,0.000". Lines are appended,
			// so the caller's existing text is kept.
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning,(ushort)0,(ushort)0,GATE_BXNL);
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning,(ushort)0,(ushort)1,GATE_BXN);
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning,(ushort)0,(ushort)2,GATE_TOV);
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning,(ushort)0,(ushort)3,GATE_RN);
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning,(ushort)0,(ushort)4,GATE_MSGL);
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning,(ushort)0,(ushort)5,GATE_MSG);
		}
		/// <summary>
		/// Overwrites the argument with "0,{ID}" and does not append to it.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}",(ushort)0,ID);
		}
		/// <summary>
		/// Only sub-block 0 with parameter numbers 0 to 5 produces output, "{prefix},{value}"; for
		/// example parameter 2 gives "prefix,{GATE_TOV}". Any other input leaves the result empty.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			if (subBlockNumber == 0)
			{
				switch(parameterNumber)
				{
					case 0:
						macrostring = string.Format("{0},{1}",prefix,GATE_BXNL);
						return;
					case 1:
						macrostring = string.Format("{0},{1}",prefix,GATE_BXN);
						return;
					case 2:
						macrostring = string.Format("{0},{1}",prefix,GATE_TOV);
						return;
					case 3:
						macrostring = string.Format("{0},{1}",prefix,GATE_RN);
						return;
					case 4:
						macrostring = string.Format("{0},{1}",prefix,GATE_MSGL);
						return;
					case 5:
						macrostring = string.Format("{0},{1}",prefix,GATE_MSG);
						return;
					default:
						return;
				}
			}
		}
		/// <summary>
		/// Sums the declared sizes: 4+0+4+4+4+0+0 gives "16", so the two strings add nothing to the
		/// reported length.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint gateSize = GATE_BXNL_MaxParameterSize + GATE_BXN_MaxParameterSize + GATE_TOV_MaxParameterSize + GATE_RN_MaxParameterSize + GATE_MSGL_MaxParameterSize + GATE_MSG_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}",gateSize);
		}
		/// <summary>
		/// Appends fields in the order that SetEPACommandPayload reads them. Numbers go through
		/// C1Packet with size 4 and the length of their decimal text; the strings are appended raw
		/// with no terminator.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload += C1Packet.ConvertNumberToString(GATE_BXNL,GATE_BXNL_MaxParameterSize,GATE_BXNL.ToString().Length);
			payload += GATE_BXN;
			payload += C1Packet.ConvertNumberToString(GATE_TOV,GATE_TOV_MaxParameterSize,GATE_TOV.ToString().Length);
			payload += C1Packet.ConvertNumberToString(GATE_RN,GATE_RN_MaxParameterSize,GATE_RN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(GATE_MSGL,GATE_MSGL_MaxParameterSize,GATE_MSGL.ToString().Length);
			payload += GATE_MSG;
		}
		/// <summary>
		/// Reads fields in the same order they were written, with startIndex advanced by C1Packet
		/// for numbers and by hand for strings.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int startIndex = 0;
			GATE_BXNL = C1Packet.ConvertStringToNumber(payload,ref startIndex,GATE_BXNL_MaxParameterSize);
			int pstrSize = 0;
			// The string length is read back from the property after its setter has run, so a
			// decoded length the setter rejected leaves the previous length in use.
			// Convert.ToInt32 rounds any fractional part.
			pstrSize = System.Convert.ToInt32(GATE_BXNL);
			// Substring throws ArgumentOutOfRangeException if the payload is shorter than
			// startIndex plus the length. NUL characters at either end are removed, so the stored
			// string can be shorter than GATE_BXNL.
			GATE_BXN = payload.Substring(startIndex,pstrSize).Trim('\0');
			startIndex += pstrSize;
			GATE_TOV = C1Packet.ConvertStringToNumber(payload,ref startIndex,GATE_TOV_MaxParameterSize);
			GATE_RN = C1Packet.ConvertStringToNumber(payload,ref startIndex,GATE_RN_MaxParameterSize);
			GATE_MSGL = C1Packet.ConvertStringToNumber(payload,ref startIndex,GATE_MSGL_MaxParameterSize);
			pstrSize = System.Convert.ToInt32(GATE_MSGL);
			// Same length-prefixed read as GATE_BXN, using GATE_MSGL as the character count.
			GATE_MSG = payload.Substring(startIndex,pstrSize).Trim('\0');
			startIndex += pstrSize;
		}
		/// <summary>
		/// Passing false stops the setters from raising PropertyChanged until this is called again
		/// with true.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}
		/// <summary>
		/// Scales by 1000 and rounds to Int64. The result must lie in [-999000, 9999000], that is
		/// [-999, 9999], and must be a multiple of 10, so at most two decimals. For example 12.34
		/// gives 12340 and is accepted, while 12.345 gives 12345 and is rejected. The exact upper
		/// bound 9999 is exempt from the multiple-of-10 rule.
		/// </summary>
		protected bool IsValidGATE_BXNL(decimal gate_bxnl)
		{
			bool retVal=true;
			if ((System.Convert.ToInt64((gate_bxnl * 1000)) < System.Convert.ToInt64((decimal.Parse("-999000000") * (decimal)(.001)))) || (System.Convert.ToInt64((gate_bxnl * 1000)) > System.Convert.ToInt64((decimal.Parse("9999000000") * (decimal)(.001)))))
			{
				retVal = false;
			}
			else if ((System.Convert.ToInt64((gate_bxnl * 1000)) % System.Convert.ToInt64(10000 * (decimal)(.001))) != 0 && (gate_bxnl != (decimal.Parse("9999000") * (decimal)(.001))))
			{
				retVal = false;
			}
			return retVal;
		}
		/// <summary>
		/// Accepts any non-null string of up to 65535 characters, including the empty string.
		/// </summary>
		protected bool IsValidGATE_BXN(string gate_bxn)
		{
			bool retVal=true;
			if (gate_bxn == null || gate_bxn.Length < 0 || gate_bxn.Length > 65535)
			{
				retVal = false;
			}
			return retVal;
		}
		/// <summary>
		/// Same range [-999, 9999] and two-decimal rule as IsValidGATE_BXNL.
		/// </summary>
		protected bool IsValidGATE_TOV(decimal gate_tov)
		{
			bool retVal=true;
			if ((System.Convert.ToInt64((gate_tov * 1000)) < System.Convert.ToInt64((decimal.Parse("-999000000") * (decimal)(.001)))) || (System.Convert.ToInt64((gate_tov * 1000)) > System.Convert.ToInt64((decimal.Parse("9999000000") * (decimal)(.001)))))
			{
				retVal = false;
			}
			else if ((System.Convert.ToInt64((gate_tov * 1000)) % System.Convert.ToInt64(10000 * (decimal)(.001))) != 0 && (gate_tov != (decimal.Parse("9999000") * (decimal)(.001))))
			{
				retVal = false;
			}
			return retVal;
		}
		protected bool IsValidGATE_RN(decimal gate_rn)
		{
			bool retVal=true;
			if ((System.Convert.ToInt64((gate_rn * 1000)) < System.Convert.ToInt64((decimal.Parse("-999000000") * (decimal)(.001)))) || (System.Convert.ToInt64((gate_rn * 1000)) > System.Convert.ToInt64((decimal.Parse("9999000000") * (decimal)(.001)))))
			{
				retVal = false;
			}
			else if ((System.Convert.ToInt64((gate_rn * 1000)) % System.Convert.ToInt64(10000 * (decimal)(.001))) != 0 && (gate_rn != (decimal.Parse("9999000") * (decimal)(.001))))
			{
				retVal = false;
			}
			return retVal;
		}
		protected bool IsValidGATE_MSGL(decimal gate_msgl)
		{
			bool retVal=true;
			if ((System.Convert.ToInt64((gate_msgl * 1000)) < System.Convert.ToInt64((decimal.Parse("-999000000") * (decimal)(.001)))) || (System.Convert.ToInt64((gate_msgl * 1000)) > System.Convert.ToInt64((decimal.Parse("9999000000") * (decimal)(.001)))))
			{
				retVal = false;
			}
			else if ((System.Convert.ToInt64((gate_msgl * 1000)) % System.Convert.ToInt64(10000 * (decimal)(.001))) != 0 && (gate_msgl != (decimal.Parse("9999000") * (decimal)(.001))))
			{
				retVal = false;
			}
			return retVal;
		}
		protected bool IsValidGATE_MSG(string gate_msg)
		{
			bool retVal=true;
			if (gate_msg == null || gate_msg.Length < 0 || gate_msg.Length > 65535)
			{
				retVal = false;
			}
			return retVal;
		}
		/// <summary>
		/// Accepts 0 through 4294967040, the same bound the ID setter clamps to.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool retVal=true;
			if ((id < uint.Parse("0")) || (id > uint.Parse("4294967040")))
			{
				retVal = false;
			}
			else if (id % 1 != 0 && (id != (uint.Parse("4294967040") * 1)))
			{
				retVal = false;
			}
			return retVal;
		}
		/// <summary>
		/// Accepts any non-null string of up to 255 characters.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool retVal=true;
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				retVal = false;
			}
			return retVal;
		}
		protected bool IsValidRmrType(string rmrtype)
		{
			bool retVal=true;
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				retVal = false;
			}
			return retVal;
		}
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raises the event only when someone is subscribed and notification is on, so setters
		/// called with no listeners cost nothing more.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
			}
		}
	}
}
namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Wraps one CGATE as command type 37 and forwards payload length, building and parsing to it.
	/// </summary>
	public class CGATECmd
	{
		private CGATE _GATE = new CGATE();
		protected System.Collections.Generic.List<System.Xml.Linq.XElement> _UnknownNodes = new System.Collections.Generic.List<System.Xml.Linq.XElement>();
		protected System.Collections.Generic.List<System.Xml.Linq.XAttribute> _UnknownAttributes = new System.Collections.Generic.List<System.Xml.Linq.XAttribute>();
		public CGATECmd()
		{
			SetDefaultValues();
		}
		public CGATECmd(CGATECmd gatecmd) : this()
		{
			SetValues(gatecmd);
		}
		~CGATECmd()
		{
		}
		/// <summary>
		/// The setter stores the caller's reference without copying it.
		/// </summary>
		public CGATE GATE
		{
			get { return _GATE; }
			set { _GATE = value; }
		}
		/// <summary>
		/// Resets the gate to its defaults and then sets its ID to 1 instead of CGATE's default 0.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			GATE.SetDefaultValues();
			GATE.ID = 1U;
		}
		public void SetValues(CGATECmd gatecmd)
		{
			// Makes a new CGATE through the copy constructor, so later changes to the source
			// command's gate do not reach this one.
			GATE = new CGATE(gatecmd.GATE);
		}
		public override bool Equals(object other)
		{
			return other is CGATECmd && _GATE.Equals((other as CGATECmd)._GATE);
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		public virtual bool IsValid()
		{
			return true;
		}
		public virtual void GetEPACommandTypeString(ref string commandType)
		{
			// Returns the code as decimal text, "37".
			commandType = ((ushort)37).ToString();
		}
		public virtual void GetEPACommandPayloadLength(ref string payloadLength)
		{
			_GATE.GetEPAPayloadLength(ref payloadLength);
		}
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Cleared because CGATE.GetEPACommandPayload appends to the string it is given.
			payload = string.Empty;
			_GATE.GetEPACommandPayload(ref payload);
		}
		public virtual void SetEPACommandPayload(string payload)
		{
			_GATE.SetEPACommandPayload(payload);
		}
		/// <summary>
		/// Compares the wrapped gate with a bare CGATE using CGATE's field-by-field equality.
		/// </summary>
		public bool GATEEquals(EPATimpProtocol_V8.CGATE other)
		{
			return _GATE.Equals(other);
		}
	}
}
#pragma warning restore 1591
