/*
 * Holds one record of three numeric length fields, three strings, an ID and two label strings in a
 * private struct, and exposes each value through a property that raises PropertyChanged. Every
 * write goes through a setter: it clamps numbers, runs the matching IsValid check, silently keeps
 * the old value if the check fails, and then raises the event unless notifications are switched
 * off. The record converts itself to text in three ways. It writes config lines keyed by ID and
 * parameter number, and it writes single-parameter macro strings. It also writes a command payload
 * in which each string follows its length field, and SetEPACommandPayload parses that payload back
 * in the same order. Static members give each parameter's number, size and property id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Backing store for every CGGCFNOT value; the payload code treats BXNL, PVL and MSGL as the
	/// character counts of BXN, PV and MSG.
	/// </summary>
	[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet=System.Runtime.InteropServices.CharSet.Auto, Pack=1)]
	struct SGGCFNOT
	{
		public decimal  GGCFNOT_BXNL;
		public string   GGCFNOT_BXN;
		public decimal  GGCFNOT_PVL;
		public string   GGCFNOT_PV;
		public decimal  GGCFNOT_MSGL;
		public string   GGCFNOT_MSG;
		public uint  ID;
		public string   RmrLabel;
		public string   RmrType;
	};
	public class CGGCFNOT : INotifyPropertyChanged
	{
		/// <summary>
		/// Only this class reads or writes these fields, and apart from the constructor's empty
		/// strings, every stored value has passed a setter's clamping and validation.
		/// </summary>
		private SGGCFNOT _GGCFNOT = new SGGCFNOT();
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Checked both in every setter and again in OnPropertyChanged; SetSendNotification toggles
		/// it.
		/// </summary>
		protected bool _SendNotification = true;
		public CGGCFNOT()
		{
			// Strings start empty instead of null, so the getters never return null even when a
			// later setter rejects its value.
			_GGCFNOT.GGCFNOT_BXN = string.Empty;
			_GGCFNOT.GGCFNOT_PV = string.Empty;
			_GGCFNOT.GGCFNOT_MSG = string.Empty;
			_GGCFNOT.RmrLabel = string.Empty;
			_GGCFNOT.RmrType = string.Empty;
			// This is a virtual call from the constructor, so an override in a derived class runs
			// before that class's own constructor body.
			SetDefaultValues();
		}
		public CGGCFNOT(CGGCFNOT ggcfnot) : this()
		{
			// Copies through the public setters, so each value is clamped and validated again
			// rather than copied raw.
			this.SetValues(ggcfnot);
		}
		~CGGCFNOT()
		{
		}
		public decimal GGCFNOT_BXNL
		{
			get
			{
				return _GGCFNOT.GGCFNOT_BXNL;
			}
			set
			{
				// An equal value skips the store but still raises PropertyChanged below.
				if (value != _GGCFNOT.GGCFNOT_BXNL)
				{
					decimal ggcfnot_bxnl = value;
					// Clamps to the range [-999, 9999] first; for example, 12000 becomes 9999,
					// which validation then accepts.
					if (ggcfnot_bxnl > 9999000m/1000)
						ggcfnot_bxnl = 9999000m/1000;
					if (ggcfnot_bxnl < -999000m/1000)
						ggcfnot_bxnl = -999000m/1000;
					// A value that fails validation, such as 1.234 (not a multiple of 0.01), is
					// dropped silently and the old value stays.
					if (IsValidGGCFNOT_BXNL(ggcfnot_bxnl))
						_GGCFNOT.GGCFNOT_BXNL = ggcfnot_bxnl;
				}
				// Raised whether or not the value changed or was accepted.
				if (_SendNotification)
					this.OnPropertyChanged("GGCFNOT_BXNL");
			}
		}
		public string GGCFNOT_BXN
		{
			get
			{
				return _GGCFNOT.GGCFNOT_BXN;
			}
			set
			{
				// String setters do no clamping; a null value or one longer than 65535 characters
				// is rejected and the old string kept.
				if (value != _GGCFNOT.GGCFNOT_BXN)
				{
					string ggcfnot_bxn = value;
					if (IsValidGGCFNOT_BXN(ggcfnot_bxn))
						_GGCFNOT.GGCFNOT_BXN = ggcfnot_bxn;
				}
				if (_SendNotification)
					this.OnPropertyChanged("GGCFNOT_BXN");
			}
		}
		public decimal GGCFNOT_PVL
		{
			get
			{
				return _GGCFNOT.GGCFNOT_PVL;
			}
			set
			{
				if (value != _GGCFNOT.GGCFNOT_PVL)
				{
					decimal ggcfnot_pvl = value;
					// Same clamping and validation as GGCFNOT_BXNL.
					if (ggcfnot_pvl > 9999000m/1000)
						ggcfnot_pvl = 9999000m/1000;
					if (ggcfnot_pvl < -999000m/1000)
						ggcfnot_pvl = -999000m/1000;
					if (IsValidGGCFNOT_PVL(ggcfnot_pvl))
						_GGCFNOT.GGCFNOT_PVL = ggcfnot_pvl;
				}
				if (_SendNotification)
					this.OnPropertyChanged("GGCFNOT_PVL");
			}
		}
		public string GGCFNOT_PV
		{
			get
			{
				return _GGCFNOT.GGCFNOT_PV;
			}
			set
			{
				if (value != _GGCFNOT.GGCFNOT_PV)
				{
					string ggcfnot_pv = value;
					if (IsValidGGCFNOT_PV(ggcfnot_pv))
						_GGCFNOT.GGCFNOT_PV = ggcfnot_pv;
				}
				if (_SendNotification)
					this.OnPropertyChanged("GGCFNOT_PV");
			}
		}
		public decimal GGCFNOT_MSGL
		{
			get
			{
				return _GGCFNOT.GGCFNOT_MSGL;
			}
			set
			{
				if (value != _GGCFNOT.GGCFNOT_MSGL)
				{
					decimal ggcfnot_msgl = value;
					if (ggcfnot_msgl > 9999000m/1000)
						ggcfnot_msgl = 9999000m/1000;
					if (ggcfnot_msgl < -999000m/1000)
						ggcfnot_msgl = -999000m/1000;
					if (IsValidGGCFNOT_MSGL(ggcfnot_msgl))
						_GGCFNOT.GGCFNOT_MSGL = ggcfnot_msgl;
				}
				if (_SendNotification)
					this.OnPropertyChanged("GGCFNOT_MSGL");
			}
		}
		public string GGCFNOT_MSG
		{
			get
			{
				return _GGCFNOT.GGCFNOT_MSG;
			}
			set
			{
				if (value != _GGCFNOT.GGCFNOT_MSG)
				{
					string ggcfnot_msg = value;
					if (IsValidGGCFNOT_MSG(ggcfnot_msg))
						_GGCFNOT.GGCFNOT_MSG = ggcfnot_msg;
				}
				if (_SendNotification)
					this.OnPropertyChanged("GGCFNOT_MSG");
			}
		}
		public uint ID
		{
			get
			{
				return _GGCFNOT.ID;
			}
			set
			{
				if (value != _GGCFNOT.ID)
				{
					uint id = value;
					// IDs above 4294967040 are capped to it before validation.
					if (id > 4294967040)
						id = 4294967040;
					if (id < 0)
						id = 0;
					if (IsValidID(id))
						_GGCFNOT.ID = id;
				}
				if (_SendNotification)
					this.OnPropertyChanged("ID");
			}
		}
		public string RmrLabel
		{
			get
			{
				return _GGCFNOT.RmrLabel;
			}
			set
			{
				if (value != _GGCFNOT.RmrLabel)
				{
					string rmrlabel = value;
					// Labels are limited to 255 characters, unlike the 65535 allowed for the
					// payload strings.
					if (IsValidRmrLabel(rmrlabel))
						_GGCFNOT.RmrLabel = rmrlabel;
				}
				if (_SendNotification)
					this.OnPropertyChanged("RmrLabel");
			}
		}
		public string RmrType
		{
			get
			{
				return _GGCFNOT.RmrType;
			}
			set
			{
				if (value != _GGCFNOT.RmrType)
				{
					string rmrtype = value;
					if (IsValidRmrType(rmrtype))
						_GGCFNOT.RmrType = rmrtype;
				}
				if (_SendNotification)
					this.OnPropertyChanged("RmrType");
			}
		}
		/// <summary>
		/// Parameter numbers 0-5 match the indexes written by GetEPAConfigString and the cases in
		/// GetEPAMacroString. MaxParameterSize is 4 for each numeric length field and 0 for each
		/// string, since the string is appended at its own length.
		/// </summary>
		public static uint GGCFNOT_BXNL_ParameterNumber { get { return 0; } }
		public static uint GGCFNOT_BXNL_MaxParameterSize { get { return 4; } }
		public static uint GGCFNOT_BXNL_PropertyID { get { return 5157; } }
		public static uint GGCFNOT_BXN_ParameterNumber { get { return 1; } }
		public static uint GGCFNOT_BXN_MaxParameterSize { get { return 0; } }
		public static uint GGCFNOT_BXN_PropertyID { get { return 5158; } }
		public static uint GGCFNOT_PVL_ParameterNumber { get { return 2; } }
		public static uint GGCFNOT_PVL_MaxParameterSize { get { return 4; } }
		public static uint GGCFNOT_PVL_PropertyID { get { return 5159; } }
		public static uint GGCFNOT_PV_ParameterNumber { get { return 3; } }
		public static uint GGCFNOT_PV_MaxParameterSize { get { return 0; } }
		public static uint GGCFNOT_PV_PropertyID { get { return 5160; } }
		public static uint GGCFNOT_MSGL_ParameterNumber { get { return 4; } }
		public static uint GGCFNOT_MSGL_MaxParameterSize { get { return 4; } }
		public static uint GGCFNOT_MSGL_PropertyID { get { return 5161; } }
		public static uint GGCFNOT_MSG_ParameterNumber { get { return 5; } }
		public static uint GGCFNOT_MSG_MaxParameterSize { get { return 0; } }
		public static uint GGCFNOT_MSG_PropertyID { get { return 5162; } }
		/// <summary>
		/// ID, RmrLabel and RmrType have no parameter slot or size; of these, only ID reaches the
		/// serialized text, as part of the config prefix.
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

		/// <summary>
		/// Runs through the setters, so with notifications on, each assignment raises
		/// PropertyChanged for any subscriber.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			this.GGCFNOT_BXNL = 0.000m;
			this.GGCFNOT_BXN = "";
			this.GGCFNOT_PVL = 0.000m;
			this.GGCFNOT_PV = "";
			this.GGCFNOT_MSGL = 0.000m;
			this.GGCFNOT_MSG = "";
			this.ID = 0;
			this.RmrLabel = "";
			this.RmrType = "";
		}

		/// <summary>
		/// Assigns in declaration order; a null argument throws NullReferenceException on the first
		/// read.
		/// </summary>
		public void SetValues(CGGCFNOT ggcfnot)
		{
			this.GGCFNOT_BXNL = ggcfnot.GGCFNOT_BXNL;
			this.GGCFNOT_BXN = ggcfnot.GGCFNOT_BXN;
			this.GGCFNOT_PVL = ggcfnot.GGCFNOT_PVL;
			this.GGCFNOT_PV = ggcfnot.GGCFNOT_PV;
			this.GGCFNOT_MSGL = ggcfnot.GGCFNOT_MSGL;
			this.GGCFNOT_MSG = ggcfnot.GGCFNOT_MSG;
			this.ID = ggcfnot.ID;
			this.RmrLabel = ggcfnot.RmrLabel;
			this.RmrType = ggcfnot.RmrType;
		}

		/// <summary>
		/// Compares the stored struct fields of both objects directly, with strings compared by
		/// value.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CGGCFNOT &&
				_GGCFNOT.GGCFNOT_BXNL == ((CGGCFNOT)other)._GGCFNOT.GGCFNOT_BXNL &&
				_GGCFNOT.GGCFNOT_BXN == ((CGGCFNOT)other)._GGCFNOT.GGCFNOT_BXN &&
				_GGCFNOT.GGCFNOT_PVL == ((CGGCFNOT)other)._GGCFNOT.GGCFNOT_PVL &&
				_GGCFNOT.GGCFNOT_PV == ((CGGCFNOT)other)._GGCFNOT.GGCFNOT_PV &&
				_GGCFNOT.GGCFNOT_MSGL == ((CGGCFNOT)other)._GGCFNOT.GGCFNOT_MSGL &&
				_GGCFNOT.GGCFNOT_MSG == ((CGGCFNOT)other)._GGCFNOT.GGCFNOT_MSG &&
				_GGCFNOT.ID == ((CGGCFNOT)other)._GGCFNOT.ID &&
				_GGCFNOT.RmrLabel == ((CGGCFNOT)other)._GGCFNOT.RmrLabel &&
				_GGCFNOT.RmrType == ((CGGCFNOT)other)._GGCFNOT.RmrType;
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return
				IsValidGGCFNOT_BXNL(_GGCFNOT.GGCFNOT_BXNL) ||
				IsValidGGCFNOT_BXN(_GGCFNOT.GGCFNOT_BXN) ||
				IsValidGGCFNOT_PVL(_GGCFNOT.GGCFNOT_PVL) ||
				IsValidGGCFNOT_PV(_GGCFNOT.GGCFNOT_PV) ||
				IsValidGGCFNOT_MSGL(_GGCFNOT.GGCFNOT_MSGL) ||
				IsValidGGCFNOT_MSG(_GGCFNOT.GGCFNOT_MSG) ||
				IsValidID(_GGCFNOT.ID) ||
				IsValidRmrLabel(_GGCFNOT.RmrLabel) ||
				IsValidRmrType(_GGCFNOT.RmrType);
		}

		/// <summary>
		/// Builds the prefix "0,&lt;ID&gt;," and passes it on; for example, ID 1 with GGCFNOT_BXNL
		/// 5.000 yields the first line "0,1,0,0,5.000\r\n".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configbeginning = String.Format("{0},{1},", (ushort)0, this.ID);
			GetEPAConfigString(configbeginning, ref configString);
		}

		/// <summary>
		/// Appends six CRLF-terminated lines, one for each parameter 0-5, to whatever configString
		/// already holds, and decimals are formatted with the current culture.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += String.Format("{0}{1},{2},{3}{4}", configBeginning, (ushort)0, (ushort)0, this.GGCFNOT_BXNL, "\r\n");
			configString += String.Format("{0}{1},{2},{3}{4}", configBeginning, (ushort)0, (ushort)1, this.GGCFNOT_BXN, "\r\n");
			configString += String.Format("{0}{1},{2},{3}{4}", configBeginning, (ushort)0, (ushort)2, this.GGCFNOT_PVL, "\r\n");
			configString += String.Format("{0}{1},{2},{3}{4}", configBeginning, (ushort)0, (ushort)3, this.GGCFNOT_PV, "\r\n");
			configString += String.Format("{0}{1},{2},{3}{4}", configBeginning, (ushort)0, (ushort)4, this.GGCFNOT_MSGL, "\r\n");
			configString += String.Format("{0}{1},{2},{3}{4}", configBeginning, (ushort)0, (ushort)5, this.GGCFNOT_MSG, "\r\n");
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites configString rather than appending, leaving only "0,<ID>".
			configString = String.Format("{0},{1}", (ushort)0, this.ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first, so a sub-block other than 0 or a parameter number above 5 returns an
			// empty string.
			macrostring = string.Empty;
			string macroprefix = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			if (subBlockNumber == 0)
			{
				// The output is "<prefix>,<value>"; for example, prefix "M" and parameter 3 give
				// "M," followed by GGCFNOT_PV.
				switch (parameterNumber)
				{
					case 0: //GGCFNOT_BXNL
						macrostring = String.Format("{0},{1}", prefix, this.GGCFNOT_BXNL);
						break;
					case 1: //GGCFNOT_BXN
						macrostring = String.Format("{0},{1}", prefix, this.GGCFNOT_BXN);
						break;
					case 2: //GGCFNOT_PVL
						macrostring = String.Format("{0},{1}", prefix, this.GGCFNOT_PVL);
						break;
					case 3: //GGCFNOT_PV
						macrostring = String.Format("{0},{1}", prefix, this.GGCFNOT_PV);
						break;
					case 4: //GGCFNOT_MSGL
						macrostring = String.Format("{0},{1}", prefix, this.GGCFNOT_MSGL);
						break;
					case 5: //GGCFNOT_MSG
						macrostring = String.Format("{0},{1}", prefix, this.GGCFNOT_MSG);
						break;
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the fixed sizes 4+0+4+0+4+0+0 = 12, so the result is always "12" whatever the
			// string contents.
			uint payloadlength = 0;
			payloadlength += GGCFNOT_BXNL_MaxParameterSize;
			payloadlength += GGCFNOT_BXN_MaxParameterSize;
			payloadlength += GGCFNOT_PVL_MaxParameterSize;
			payloadlength += GGCFNOT_PV_MaxParameterSize;
			payloadlength += GGCFNOT_MSGL_MaxParameterSize;
			payloadlength += GGCFNOT_MSG_MaxParameterSize;
			payloadlength += ID_MaxParameterSize;
			payloadLength = String.Format("{0}", payloadlength);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Each length field is converted with size 4 and the length of its decimal text, and
			// its string follows raw. The length field is the stored value, not one computed from
			// the string, so callers must keep the two in step for SetEPACommandPayload to read
			// them back.
			payload += C1Packet.ConvertNumberToString(this.GGCFNOT_BXNL, GGCFNOT_BXNL_MaxParameterSize, this.GGCFNOT_BXNL.ToString().Length);
			payload += this.GGCFNOT_BXN;
			payload += C1Packet.ConvertNumberToString(this.GGCFNOT_PVL, GGCFNOT_PVL_MaxParameterSize, this.GGCFNOT_PVL.ToString().Length);
			payload += this.GGCFNOT_PV;
			payload += C1Packet.ConvertNumberToString(this.GGCFNOT_MSGL, GGCFNOT_MSGL_MaxParameterSize, this.GGCFNOT_MSGL.ToString().Length);
			payload += this.GGCFNOT_MSG;
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			// Reads in the order GetEPACommandPayload writes: a number, then that many characters,
			// three times over.
			int payloadIndex = 0;
			// payloadIndex goes by ref so the helper can move it past the number it reads. The
			// result passes through the setter, so an out-of-range or rejected length leaves the
			// clamped or previous value, and that value is then used as the count below.
			this.GGCFNOT_BXNL = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, GGCFNOT_BXNL_MaxParameterSize);
			int ggcfnot_bxnlLength = 0;
			// Convert.ToInt32 rounds the stored decimal to the nearest integer with ties to even;
			// for example, 3.00 reads 3 characters.
			ggcfnot_bxnlLength += Convert.ToInt32(this.GGCFNOT_BXNL);
			// Substring throws ArgumentOutOfRangeException when the count is negative or runs past
			// the end of payload; Trim removes NUL padding from both ends.
			this.GGCFNOT_BXN = payload.Substring(payloadIndex, ggcfnot_bxnlLength).Trim('\0');
			payloadIndex += ggcfnot_bxnlLength;
			this.GGCFNOT_PVL = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, GGCFNOT_PVL_MaxParameterSize);
			int ggcfnot_pvlLength = 0;
			ggcfnot_pvlLength += Convert.ToInt32(this.GGCFNOT_PVL);
			this.GGCFNOT_PV = payload.Substring(payloadIndex, ggcfnot_pvlLength).Trim('\0');
			payloadIndex += ggcfnot_pvlLength;
			this.GGCFNOT_MSGL = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, GGCFNOT_MSGL_MaxParameterSize);
			int ggcfnot_msglLength = 0;
			ggcfnot_msglLength += Convert.ToInt32(this.GGCFNOT_MSGL);
			this.GGCFNOT_MSG = payload.Substring(payloadIndex, ggcfnot_msglLength).Trim('\0');
			payloadIndex += ggcfnot_msglLength;
		}

		/// <summary>
		/// With the default true, events are re-enabled; false silences both the setters and
		/// OnPropertyChanged.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		/// <summary>
		/// Works in thousandths: value*1000 must lie in [-999000, 9999000] and be a multiple of 10,
		/// allowing at most two decimals, with 9999 exempt from the step check. For example, 2.5
		/// gives 2500 and is accepted, while 2.505 gives 2505 and is rejected.
		/// </summary>
		protected bool IsValidGGCFNOT_BXNL(decimal ggcfnot_bxnl)
		{
			bool valid = true;
			if (Convert.ToInt64(ggcfnot_bxnl*1000) < Convert.ToInt64((-999000000m / 1000)) || Convert.ToInt64(ggcfnot_bxnl*1000) > Convert.ToInt64((9999000000m / 1000)))
			{
				valid = false;
			}
			else if (Convert.ToInt64(ggcfnot_bxnl*1000) % Convert.ToInt64((10000m/1000)) != 0 && ggcfnot_bxnl != (9999000m/1000))
			{
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Only null and strings longer than 65535 characters fail; an empty string is valid.
		/// </summary>
		protected bool IsValidGGCFNOT_BXN(string ggcfnot_bxn)
		{
			bool valid = true;
			if (ggcfnot_bxn == null || ggcfnot_bxn.Length < 0 || ggcfnot_bxn.Length > 65535)
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidGGCFNOT_PVL(decimal ggcfnot_pvl)
		{
			bool valid = true;
			if (Convert.ToInt64(ggcfnot_pvl*1000) < Convert.ToInt64((-999000000m / 1000)) || Convert.ToInt64(ggcfnot_pvl*1000) > Convert.ToInt64((9999000000m / 1000)))
			{
				valid = false;
			}
			else if (Convert.ToInt64(ggcfnot_pvl*1000) % Convert.ToInt64((10000m/1000)) != 0 && ggcfnot_pvl != (9999000m/1000))
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidGGCFNOT_PV(string ggcfnot_pv)
		{
			bool valid = true;
			if (ggcfnot_pv == null || ggcfnot_pv.Length < 0 || ggcfnot_pv.Length > 65535)
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidGGCFNOT_MSGL(decimal ggcfnot_msgl)
		{
			bool valid = true;
			if (Convert.ToInt64(ggcfnot_msgl*1000) < Convert.ToInt64((-999000000m / 1000)) || Convert.ToInt64(ggcfnot_msgl*1000) > Convert.ToInt64((9999000000m / 1000)))
			{
				valid = false;
			}
			else if (Convert.ToInt64(ggcfnot_msgl*1000) % Convert.ToInt64((10000m/1000)) != 0 && ggcfnot_msgl != (9999000m/1000))
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidGGCFNOT_MSG(string ggcfnot_msg)
		{
			bool valid = true;
			if (ggcfnot_msg == null || ggcfnot_msg.Length < 0 || ggcfnot_msg.Length > 65535)
			{
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Accepts every uint up to 4294967040.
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
		/// Raises the event only when a handler is attached and notifications are on, passing this
		/// object and the property name.
		/// </summary>
		protected virtual void OnPropertyChanged(String name)
		{
			if (this.PropertyChanged != null && _SendNotification == true)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}
