/*
 * Holds one set of eight protocol parameters, plus an ID and two link strings, in a private
 * struct. Each is exposed through a property setter that clamps numbers to a fixed range,
 * validates, stores and raises PropertyChanged. Static metadata for each parameter (parameter
 * number, maximum encoded size, property ID) drives the text forms built here: CSV config lines,
 * single-parameter macro strings, and a command payload that is written and read in one fixed
 * order. SetEPACommandPayload reverses GetEPACommandPayload, so both must keep the same field
 * order. Notifications are switched by SetSendNotification, which both the setters and
 * OnPropertyChanged check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.XPath;
using System.Xml.Linq;

using PelreTix;


namespace EPATimpProtocol_V8
{
	public class CSWD : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing storage for every property; the setters write its fields directly and Equals
		/// compares them field by field.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct SSWD
		{
			public decimal SWD_SNL;
			public string SWD_SN;
			public decimal SWD_BN;
			public decimal SWD_PN;
			public decimal SWD_PVL;
			public string SWD_PV;
			public decimal SWD_MSGL;
			public string SWD_MSG;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
		/// <summary>
		/// Must stay a field, not a property: the setters assign members such as _SWD.SWD_SN in
		/// place, which C# only allows on a struct variable, not on a copy returned by a getter.
		/// </summary>
		private SSWD _SWD = new SSWD();
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// When false, setters still store accepted values but raise no PropertyChanged event;
		/// OnPropertyChanged checks it again as well.
		/// </summary>
		protected bool _SendNotification = true;

		// publics
		public CSWD()
		{
			// Strings start as empty rather than null, so the getters return empty text even if an
			// override of the virtual SetDefaultValues leaves a string unset.
			_SWD.SWD_SN = string.Empty;
			_SWD.SWD_PV = string.Empty;
			_SWD.SWD_MSG = string.Empty;
			_SWD.RmrLabel = string.Empty;
			_SWD.RmrType = string.Empty;

			// SetDefaultValues is virtual and called from this constructor, so a derived override
			// runs before the derived class's own constructor body has run.
			SetDefaultValues();
		}
		/// <summary>
		/// this() applies the defaults first, then SetValues copies each property from swd through
		/// the setters, so copied values are clamped and validated again.
		/// </summary>
		public CSWD(CSWD swd): this() // calls constructor with different signature
		{
			SetValues(swd);
		}
		~CSWD()
		{
		}

		public decimal SWD_SNL // allow negative values 
		{
			get { return _SWD.SWD_SNL; }
			set
			{
				// Order matters: the value is clamped first and only then validated, so
				// out-of-range input becomes the nearest limit instead of being rejected, while an
				// in-range value that fails IsValidSWD_SNL leaves the stored value unchanged.
				if(value != _SWD.SWD_SNL)
				{
					decimal dNewValue = value;

					// new decimal(9999000,0,0,false,3) is 9999.000 and new
					// decimal(999000,0,0,true,3) is -999.000; for example 12000 is stored as
					// 9999.000 and -5000 as -999.000.
					if(dNewValue > new decimal(9999000,0,0,false,3))
					{
						dNewValue = new decimal(9999000,0,0,false,3);
					}
					if(dNewValue < new decimal(999000,0,0,true,3))
					{
						dNewValue = new decimal(999000,0,0,true,3);
					}

					// Rejects values off the 0.01 grid: 12.345 fails and the previous value stays,
					// while 12.34 is stored.
					if(IsValidSWD_SNL(dNewValue))
					{
						_SWD.SWD_SNL = dNewValue;
					}
				}

				// Raised even when the value was equal, clamped or rejected, so listeners must
				// re-read the property rather than assume their value was accepted.
				if(_SendNotification)
				{
					OnPropertyChanged("SWD_SNL");
				}
			}
		}
		public string SWD_SN 
		{
			get { return _SWD.SWD_SN; }
			set
			{
				// A null or over-long string fails IsValidSWD_SN and the old text is kept; the
				// text is not trimmed or converted.
				if(value != _SWD.SWD_SN)
				{
					string sNewValue = value;

					if(IsValidSWD_SN(sNewValue))
					{
						_SWD.SWD_SN = sNewValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("SWD_SN");
				}
			}
		}

		public decimal SWD_BN // allow negative values 
		{
			get { return _SWD.SWD_BN; }
			set
			{
				if(value != _SWD.SWD_BN)
				{
					decimal dNewValue = value;

					if(dNewValue > new decimal(9999000,0,0,false,3))
					{
						dNewValue = new decimal(9999000,0,0,false,3);
					}
					if(dNewValue < new decimal(999000,0,0,true,3))
					{
						dNewValue = new decimal(999000,0,0,true,3);
					}

					if(IsValidSWD_BN(dNewValue))
					{
						_SWD.SWD_BN = dNewValue;
					}
				}

				if(_SendNotification)
				{
					OnPropertyChanged("SWD_BN");
				}
			}
		}

		public decimal SWD_PN // allow negative values 
		{
			get { return _SWD.SWD_PN; }
			set
			{
				if(value != _SWD.SWD_PN)
				{
					decimal dNewValue = value;

					// SWD_PN uses a narrower range than the other numeric parameters, -9.000 to
					// 99.000, with the same 0.01 grid rule.
					if(dNewValue > new decimal(99000,0,0,false,3))
					{
						dNewValue = new decimal(99000,0,0,false,3);
					}
					if(dNewValue < new decimal(9000,0,0,true,3))
					{
						dNewValue = new decimal(9000,0,0,true,3);
					}

					if(IsValidSWD_PN(dNewValue))
					{
						_SWD.SWD_PN = dNewValue;
					}
				}

				if(_SendNotification)
				{
					OnPropertyChanged("SWD_PN");
				}
			}
		}

		public decimal SWD_PVL // allow negative values 
		{
			get { return _SWD.SWD_PVL; }
			set
			{
				if(value != _SWD.SWD_PVL)
				{
					decimal dNewValue = value;

					if(dNewValue > new decimal(9999000,0,0,false,3))
					{
						dNewValue = new decimal(9999000,0,0,false,3);
					}
					if(dNewValue < new decimal(999000,0,0,true,3))
					{
						dNewValue = new decimal(999000,0,0,true,3);
					}

					if(IsValidSWD_PVL(dNewValue))
					{
						_SWD.SWD_PVL = dNewValue;
					}
				}

				if(_SendNotification)
				{
					OnPropertyChanged("SWD_PVL");
				}
			}
		}
		public string SWD_PV 
		{
			get { return _SWD.SWD_PV; }
			set
			{
				if(value != _SWD.SWD_PV)
				{
					string sNewValue = value;

					if(IsValidSWD_PV(sNewValue))
					{
						_SWD.SWD_PV = sNewValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("SWD_PV");
				}
			}
		}

		public decimal SWD_MSGL // allow negative values 
		{
			get { return _SWD.SWD_MSGL; }
			set
			{
				if(value != _SWD.SWD_MSGL)
				{
					decimal dNewValue = value;

					if(dNewValue > new decimal(9999000,0,0,false,3))
					{
						dNewValue = new decimal(9999000,0,0,false,3);
					}
					if(dNewValue < new decimal(999000,0,0,true,3))
					{
						dNewValue = new decimal(999000,0,0,true,3);
					}

					if(IsValidSWD_MSGL(dNewValue))
					{
						_SWD.SWD_MSGL = dNewValue;
					}
				}

				if(_SendNotification)
				{
					OnPropertyChanged("SWD_MSGL");
				}
			}
		}
		public string SWD_MSG 
		{
			get { return _SWD.SWD_MSG; }
			set
			{
				if(value != _SWD.SWD_MSG)
				{
					string sNewValue = value;

					if(IsValidSWD_MSG(sNewValue))
					{
						_SWD.SWD_MSG = sNewValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("SWD_MSG");
				}
			}
		}

		public uint ID
		{
			get { return _SWD.ID; }
			set
			{
				if(value != _SWD.ID)
				{
					uint dNewValue = value;

					// Values above 4294967040 are stored as 4294967040, so uint.MaxValue reads
					// back as 4294967040.
					if(dNewValue > 4294967040)
					{
						dNewValue = 4294967040;
					}
					if(dNewValue < 0)
					{
						dNewValue = 0;
					}

					if(IsValidID(dNewValue))
					{
						_SWD.ID = dNewValue;
					}
				}

				if(_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}

		public string RmrLabel // EPA link property 65538 
		{
			get { return _SWD.RmrLabel; }
			set
			{
				if(value != _SWD.RmrLabel)
				{
					string sNewValue = value;

					if(IsValidRmrLabel(sNewValue))
					{
						_SWD.RmrLabel = sNewValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}

		public string RmrType // EPA link property 65539 
		{
			get { return _SWD.RmrType; }
			set
			{
				if(value != _SWD.RmrType)
				{
					string sNewValue = value;

					if(IsValidRmrType(sNewValue))
					{
						_SWD.RmrType = sNewValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}

		/// <summary>
		/// ParameterNumber is the position used in the config lines and the macro switch (0 to 7).
		/// MaxParameterSize is the encoded width passed to C1Packet and summed by
		/// GetEPAPayloadLength. PropertyID identifies the property. The text parameters, ID and the
		/// link properties report size 0.
		/// </summary>
		public static uint SWD_SNL_ParameterNumber
		{
			get { return 0; }
		}
		public static uint SWD_SNL_MaxParameterSize
		{
			get { return 4; }
		}
		public static uint SWD_SNL_PropertyID
		{
			get { return 5083; }
		}

		public static uint SWD_SN_ParameterNumber
		{
			get { return 1; }
		}
		public static uint SWD_SN_MaxParameterSize
		{
			get { return 0; }
		}
		public static uint SWD_SN_PropertyID
		{
			get { return 5084; }
		}

		public static uint SWD_BN_ParameterNumber
		{
			get { return 2; }
		}
		public static uint SWD_BN_MaxParameterSize
		{
			get { return 4; }
		}
		public static uint SWD_BN_PropertyID
		{
			get { return 5085; }
		}

		public static uint SWD_PN_ParameterNumber
		{
			get { return 3; }
		}
		public static uint SWD_PN_MaxParameterSize
		{
			get { return 2; }
		}
		public static uint SWD_PN_PropertyID
		{
			get { return 5086; }
		}

		public static uint SWD_PVL_ParameterNumber
		{
			get { return 4; }
		}
		public static uint SWD_PVL_MaxParameterSize
		{
			get { return 4; }
		}
		public static uint SWD_PVL_PropertyID
		{
			get { return 5087; }
		}

		public static uint SWD_PV_ParameterNumber
		{
			get { return 5; }
		}
		public static uint SWD_PV_MaxParameterSize
		{
			get { return 0; }
		}
		public static uint SWD_PV_PropertyID
		{
			get { return 5088; }
		}

		public static uint SWD_MSGL_ParameterNumber
		{
			get { return 6; }
		}
		public static uint SWD_MSGL_MaxParameterSize
		{
			get { return 4; }
		}
		public static uint SWD_MSGL_PropertyID
		{
			get { return 5089; }
		}

		public static uint SWD_MSG_ParameterNumber
		{
			get { return 7; }
		}
		public static uint SWD_MSG_MaxParameterSize
		{
			get { return 0; }
		}
		public static uint SWD_MSG_PropertyID
		{
			get { return 5090; }
		}

		/// <summary>
		/// ID and the two link properties share parameter number 0 with SWD_SNL, but they are not
		/// among the eight parameters written as config lines, macro values or payload fields.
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

		public virtual void SetDefaultValues()
		{
			// Defaults are zero with three decimal places, so a fresh instance prints its numeric
			// parameters as 0.000 in config and macro text.
			SWD_SNL = (new decimal(0,0,0,false,3)+new decimal(0,0,0,false,3));
			SWD_SN = "";
			SWD_BN = (new decimal(0,0,0,false,3)+new decimal(0,0,0,false,3));
			SWD_PN = (new decimal(0,0,0,false,3)+new decimal(0,0,0,false,3));
			SWD_PVL = (new decimal(0,0,0,false,3)+new decimal(0,0,0,false,3));
			SWD_PV = "";
			SWD_MSGL = (new decimal(0,0,0,false,3)+new decimal(0,0,0,false,3));
			SWD_MSG = "";
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Copies through the public setters, so each value is clamped and validated again, and one
		/// PropertyChanged event is raised per property when notifications are on; a null swd
		/// throws NullReferenceException at the first read.
		/// </summary>
		public void SetValues(CSWD swd)
		{
			SWD_SNL = swd.SWD_SNL;
			SWD_SN = swd.SWD_SN;
			SWD_BN = swd.SWD_BN;
			SWD_PN = swd.SWD_PN;
			SWD_PVL = swd.SWD_PVL;
			SWD_PV = swd.SWD_PV;
			SWD_MSGL = swd.SWD_MSGL;
			SWD_MSG = swd.SWD_MSG;
			ID = swd.ID;
			RmrLabel = swd.RmrLabel;
			RmrType = swd.RmrType;
		}

		/// <summary>
		/// Decimals compare by numeric value, so 1.5 equals 1.500; strings compare ordinally and
		/// case-sensitively.
		/// </summary>
		public override bool Equals(object other)
		{
			return (other is CSWD &&
				this._SWD.SWD_SNL == ((CSWD)other)._SWD.SWD_SNL && 
				this._SWD.SWD_SN == ((CSWD)other)._SWD.SWD_SN && 
				this._SWD.SWD_BN == ((CSWD)other)._SWD.SWD_BN && 
				this._SWD.SWD_PN == ((CSWD)other)._SWD.SWD_PN && 
				this._SWD.SWD_PVL == ((CSWD)other)._SWD.SWD_PVL && 
				this._SWD.SWD_PV == ((CSWD)other)._SWD.SWD_PV && 
				this._SWD.SWD_MSGL == ((CSWD)other)._SWD.SWD_MSGL && 
				this._SWD.SWD_MSG == ((CSWD)other)._SWD.SWD_MSG && 
				this._SWD.ID == ((CSWD)other)._SWD.ID && 
				this._SWD.RmrLabel == ((CSWD)other)._SWD.RmrLabel && 
				this._SWD.RmrType == ((CSWD)other)._SWD.RmrType);
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		public virtual bool IsValid()
		{
			bool b = false;

			b = (IsValidSWD_SNL(_SWD.SWD_SNL) ||
				IsValidSWD_SN(_SWD.SWD_SN) ||
				IsValidSWD_BN(_SWD.SWD_BN) ||
				IsValidSWD_PN(_SWD.SWD_PN) ||
				IsValidSWD_PVL(_SWD.SWD_PVL) ||
				IsValidSWD_PV(_SWD.SWD_PV) ||
				IsValidSWD_MSGL(_SWD.SWD_MSGL) ||
				IsValidSWD_MSG(_SWD.SWD_MSG) ||
				IsValidID(_SWD.ID) ||
				IsValidRmrLabel(_SWD.RmrLabel) ||
				IsValidRmrType(_SWD.RmrType));

			return b;
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// The line prefix is "0,<ID>,"; with ID 1 and the default SWD_SNL the first line
			// becomes "0,1,0,0,0.000".
			string begin = string.Format("{0},{1},", 0, ID);
			GetEPAConfigString(begin, ref configString);
		}
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends eight CRLF-terminated lines, one per parameter, each as prefix, sub-block 0,
			// parameter number and value, keeping any text already in configString. Values are
			// formatted with the current culture, so the decimal separator follows it.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 0, SWD_SNL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 1, SWD_SN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 2, SWD_BN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 3, SWD_PN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 4, SWD_PVL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 5, SWD_PV);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 6, SWD_MSGL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 7, SWD_MSG);
		}
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike the config method, this overwrites configString and gives only "0,<ID>", for
			// example "0,1".
			configString = string.Format("{0},{1}", 0, ID);
		}
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Stays empty for any sub-block other than 0 and for parameter numbers above 7; for
			// example, prefix "P", parameter 3 and SWD_PN 2.5 give "P,2.5".
			macrostring = string.Empty;

			//handle base block get property here
			if ((subBlockNumber == 0))
			{
				switch (parameterNumber)
				{
					case 0:
						macrostring = string.Format("{0},{1}", prefix, SWD_SNL);
						break;
					case 1:
						macrostring = string.Format("{0},{1}", prefix, SWD_SN);
						break;
					case 2:
						macrostring = string.Format("{0},{1}", prefix, SWD_BN);
						break;
					case 3:
						macrostring = string.Format("{0},{1}", prefix, SWD_PN);
						break;
					case 4:
						macrostring = string.Format("{0},{1}", prefix, SWD_PVL);
						break;
					case 5:
						macrostring = string.Format("{0},{1}", prefix, SWD_PV);
						break;
					case 6:
						macrostring = string.Format("{0},{1}", prefix, SWD_MSGL);
						break;
					case 7:
						macrostring = string.Format("{0},{1}", prefix, SWD_MSG);
						break;
				}
			}
		}
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint length;
			// Only fixed numeric widths count, since the text parameters report size 0:
			// 4+0+4+2+4+0+4+0+0 gives "18". The link properties' sizes are not included.
			length = SWD_SNL_MaxParameterSize + 
				SWD_SN_MaxParameterSize + 
				SWD_BN_MaxParameterSize + 
				SWD_PN_MaxParameterSize + 
				SWD_PVL_MaxParameterSize + 
				SWD_PV_MaxParameterSize + 
				SWD_MSGL_MaxParameterSize + 
				SWD_MSG_MaxParameterSize + 
				ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Appends to payload rather than replacing it. Each text field follows its length
			// field (SWD_SNL before SWD_SN, SWD_PVL before SWD_PV, SWD_MSGL before SWD_MSG) and is
			// written as is, so SetEPACommandPayload reads it back correctly only if its length
			// matches that value.
			payload += C1Packet.ConvertNumberToString(SWD_SNL, SWD_SNL_MaxParameterSize, SWD_SNL.ToString().Length);
			payload += SWD_SN;
			payload += C1Packet.ConvertNumberToString(SWD_BN, SWD_BN_MaxParameterSize, SWD_BN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SWD_PN, SWD_PN_MaxParameterSize, SWD_PN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(SWD_PVL, SWD_PVL_MaxParameterSize, SWD_PVL.ToString().Length);
			payload += SWD_PV;
			payload += C1Packet.ConvertNumberToString(SWD_MSGL, SWD_MSGL_MaxParameterSize, SWD_MSGL.ToString().Length);
			payload += SWD_MSG;
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			// For numeric fields, index is advanced by C1Packet.ConvertStringToNumber; for text
			// fields it is advanced by hand. The read order must match GetEPACommandPayload
			// exactly.
			int index = 0;
			int charLength = 0;
			SWD_SNL = C1Packet.ConvertStringToNumber(payload, ref index, SWD_SNL_MaxParameterSize);
			// The length is read back from the property, so it is the clamped value: a length
			// above 9999 becomes 9999, and a fractional length is rounded by Convert.ToInt32.
			charLength = System.Convert.ToInt32(SWD_SNL);
			// Substring throws ArgumentOutOfRangeException if the length is negative or runs past
			// the end of payload. Leading and trailing NUL characters are trimmed, but index still
			// advances by the full length.
			SWD_SN = payload.Substring(index, charLength).Trim('\0');
			index += charLength;
			SWD_BN = C1Packet.ConvertStringToNumber(payload, ref index, SWD_BN_MaxParameterSize);
			SWD_PN = C1Packet.ConvertStringToNumber(payload, ref index, SWD_PN_MaxParameterSize);
			SWD_PVL = C1Packet.ConvertStringToNumber(payload, ref index, SWD_PVL_MaxParameterSize);
			charLength = System.Convert.ToInt32(SWD_PVL);
			SWD_PV = payload.Substring(index, charLength).Trim('\0');
			index += charLength;
			SWD_MSGL = C1Packet.ConvertStringToNumber(payload, ref index, SWD_MSGL_MaxParameterSize);
			charLength = System.Convert.ToInt32(SWD_MSGL);
			SWD_MSG = payload.Substring(index, charLength).Trim('\0');
			index += charLength;
		}

		/// <summary>
		/// Turning notifications off suppresses setter events; turning them back on does not replay
		/// the changes made in between.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		protected bool IsValidSWD_SNL(decimal swd_snl)
		{
			bool retValue = true;

			// Compares in thousandths as Int64, so -999.000 becomes -999000. Convert.ToInt64
			// rounds any finer fraction to even before the checks.
			if((System.Convert.ToInt64(swd_snl*1000) < System.Convert.ToInt64(new decimal(999000,0,0,true,3)*1000)) || 
				(System.Convert.ToInt64(swd_snl*1000) > System.Convert.ToInt64(new decimal(9999000,0,0,false,3)*1000)))
			{
				retValue = false;
			}
			else
			{
				// Convert.ToInt64 of 10.000 is 10, so the thousandths must be a multiple of 10:
				// 1.23 gives 1230 and passes, while 1.234 gives 1234 and fails. The upper limit is
				// accepted by the explicit equality test.
				if(((System.Convert.ToInt64(swd_snl*1000) % System.Convert.ToInt64(new decimal(10000,0,0,false,3))) != 0) && (swd_snl != new decimal(9999000,0,0,false,3)))
				{
					retValue = false;
				}
			}
			return retValue;
		}
		protected bool IsValidSWD_SN(string swd_sn)
		{
			bool retValue = true;

			// Only null and lengths above 65535 are rejected, so empty text is valid.
			if(  (swd_sn == null) || (swd_sn.Length < (Convert.ToInt64(0))) || (swd_sn.Length > (Convert.ToInt64(65535)))    )
			{
				retValue = false;
			}
			return retValue;
		}
		protected bool IsValidSWD_BN(decimal swd_bn)
		{
			bool retValue = true;

			if((System.Convert.ToInt64(swd_bn*1000) < System.Convert.ToInt64(new decimal(999000,0,0,true,3)*1000)) || 
				(System.Convert.ToInt64(swd_bn*1000) > System.Convert.ToInt64(new decimal(9999000,0,0,false,3)*1000)))
			{
				retValue = false;
			}
			else
			{
				if(((System.Convert.ToInt64(swd_bn*1000) % System.Convert.ToInt64(new decimal(10000,0,0,false,3))) != 0) && (swd_bn != new decimal(9999000,0,0,false,3)))
				{
					retValue = false;
				}
			}
			return retValue;
		}
		protected bool IsValidSWD_PN(decimal swd_pn)
		{
			bool retValue = true;

			// Same thousandths and 0.01 grid test as SWD_SNL, but bounded by -9000 and 99000
			// thousandths.
			if((System.Convert.ToInt64(swd_pn*1000) < System.Convert.ToInt64(new decimal(9000,0,0,true,3)*1000)) || 
				(System.Convert.ToInt64(swd_pn*1000) > System.Convert.ToInt64(new decimal(99000,0,0,false,3)*1000)))
			{
				retValue = false;
			}
			else
			{
				if(((System.Convert.ToInt64(swd_pn*1000) % System.Convert.ToInt64(new decimal(10000,0,0,false,3))) != 0) && (swd_pn != new decimal(99000,0,0,false,3)))
				{
					retValue = false;
				}
			}
			return retValue;
		}
		protected bool IsValidSWD_PVL(decimal swd_pvl)
		{
			bool retValue = true;

			if((System.Convert.ToInt64(swd_pvl*1000) < System.Convert.ToInt64(new decimal(999000,0,0,true,3)*1000)) || 
				(System.Convert.ToInt64(swd_pvl*1000) > System.Convert.ToInt64(new decimal(9999000,0,0,false,3)*1000)))
			{
				retValue = false;
			}
			else
			{
				if(((System.Convert.ToInt64(swd_pvl*1000) % System.Convert.ToInt64(new decimal(10000,0,0,false,3))) != 0) && (swd_pvl != new decimal(9999000,0,0,false,3)))
				{
					retValue = false;
				}
			}
			return retValue;
		}
		protected bool IsValidSWD_PV(string swd_pv)
		{
			bool retValue = true;

			if(  (swd_pv == null) || (swd_pv.Length < (Convert.ToInt64(0))) || (swd_pv.Length > (Convert.ToInt64(65535)))    )
			{
				retValue = false;
			}
			return retValue;
		}
		protected bool IsValidSWD_MSGL(decimal swd_msgl)
		{
			bool retValue = true;

			if((System.Convert.ToInt64(swd_msgl*1000) < System.Convert.ToInt64(new decimal(999000,0,0,true,3)*1000)) || 
				(System.Convert.ToInt64(swd_msgl*1000) > System.Convert.ToInt64(new decimal(9999000,0,0,false,3)*1000)))
			{
				retValue = false;
			}
			else
			{
				if(((System.Convert.ToInt64(swd_msgl*1000) % System.Convert.ToInt64(new decimal(10000,0,0,false,3))) != 0) && (swd_msgl != new decimal(9999000,0,0,false,3)))
				{
					retValue = false;
				}
			}
			return retValue;
		}
		protected bool IsValidSWD_MSG(string swd_msg)
		{
			bool retValue = true;

			if(  (swd_msg == null) || (swd_msg.Length < (Convert.ToInt64(0))) || (swd_msg.Length > (Convert.ToInt64(65535)))    )
			{
				retValue = false;
			}
			return retValue;
		}
		protected bool IsValidID(uint id)
		{
			bool retValue = true;

			if((id < 0) || (id > 4294967040))
			{
				retValue = false;
			}
			else
			{
				if(((id % 1) != 0) && (id != 4294967040))
				{
					retValue = false;
				}
			}
			return retValue;
		}
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool retValue = true;

			// Link strings are limited to 255 characters, not 65535.
			if(  (rmrlabel == null) || (rmrlabel.Length < (Convert.ToInt64(0))) || (rmrlabel.Length > (Convert.ToInt64(255)))    )
			{
				retValue = false;
			}
			return retValue;
		}
		protected bool IsValidRmrType(string rmrtype)
		{
			bool retValue = true;

			if(  (rmrtype == null) || (rmrtype.Length < (Convert.ToInt64(0))) || (rmrtype.Length > (Convert.ToInt64(255)))    )
			{
				retValue = false;
			}
			return retValue;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raises the event only when there is a subscriber and notifications are on; checking here
		/// as well also covers derived classes that call this method directly.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{ 
			if(PropertyChanged != null)
				if (_SendNotification)
				{
					PropertyChanged(this, new PropertyChangedEventArgs(name));
				}
		}
	}
}
