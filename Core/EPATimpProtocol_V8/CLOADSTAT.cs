/*
 * Holds one LOADSTAT record in a private struct behind change-notifying properties. The record has
 * three length-and-text pairs (BXNL/BXN, PVL/PV, MSGL/MSG), a numeric FT value, an ID and two
 * label strings. Each setter clamps numbers to a fixed range and runs the matching IsValid check.
 * When the check fails it silently keeps the old value, then raises PropertyChanged while
 * _SendNotification is set. The record becomes CSV configuration lines, single-parameter macro
 * strings, or a command payload that SetEPACommandPayload parses back in the same field order.
 * CLOADSTATCmd wraps one instance, gives it ID 1 by default, and forwards its payload calls to it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Xml.Linq;
using System.ComponentModel;
using System.IO.Compression;
using System.Xml.Schema;
using System.Security.Cryptography;
using PelreTix;


using EPATimpProtocol_V8;

namespace EPATimpProtocol_V8
{
	// **************************************************
	// CLOADSTAT
	// **************************************************
	public class CLOADSTAT : INotifyPropertyChanged
	{
		/// <summary>
		/// Strings are set to empty before SetDefaultValues so the struct starts without null
		/// strings; the defaults then pass through the property setters.
		/// </summary>
		public CLOADSTAT()
		{

			_LOADSTAT.LOADSTAT_BXN = string.Empty;
			_LOADSTAT.LOADSTAT_PV = string.Empty;
			_LOADSTAT.LOADSTAT_MSG = string.Empty;
			_LOADSTAT.RmrLabel = string.Empty;
			_LOADSTAT.RmrType = string.Empty;


			SetDefaultValues();
		}

		/// <summary>
		/// Runs the default constructor first, then pushes each source value through this
		/// instance's setters, so values are clamped and re-checked rather than copied field by
		/// field.
		/// </summary>
		public CLOADSTAT(CLOADSTAT loadstat) : this()
		{
			SetValues(loadstat);
		}
		~CLOADSTAT()
		{
		}

		// parameter: LOADSTAT_BXNL
		public decimal LOADSTAT_BXNL
		{
			get { return _LOADSTAT.LOADSTAT_BXNL; }
			set
			{
				// The clamp-and-check block is skipped when the new value equals the stored one;
				// decimal comparison ignores scale, so 5 and 5.000 count as equal and the stored
				// scale is kept.
				if (value != _LOADSTAT.LOADSTAT_BXNL)
				{
					//Constraint enforcement
					decimal newValue=value;
					// Clamps to the range -999 to 9999: setting 12000 stores 9999 and setting
					// -1500 stores -999.
					if (newValue > new decimal(9999000,0,0,false,3)) newValue=new decimal(9999000,0,0,false,3);
					if (newValue < new decimal(999000,0,0,true,3)) newValue=new decimal(999000,0,0,true,3);
					// A value failing IsValidLOADSTAT_BXNL is dropped without error: 12.345 scales
					// to 12345, which is not a multiple of 10, so the previous value stays.
					if (IsValidLOADSTAT_BXNL(newValue)) _LOADSTAT.LOADSTAT_BXNL = newValue;
				}

				// PropertyChanged fires even when the value was equal or rejected, so listeners
				// should reread the property rather than assume it changed.
				if (_SendNotification) OnPropertyChanged("LOADSTAT_BXNL");
			}
		}
		// parameter: LOADSTAT_BXN
		public string LOADSTAT_BXN
		{
			get { return _LOADSTAT.LOADSTAT_BXN; }
			set
			{
				if (value != _LOADSTAT.LOADSTAT_BXN)
				{
					//Constraint enforcement
					string newValue=value;
					// Strings are never truncated: a null or over-long value is rejected and the
					// old text kept.
					if (IsValidLOADSTAT_BXN(newValue)) _LOADSTAT.LOADSTAT_BXN = newValue;
				}

				if (_SendNotification) OnPropertyChanged("LOADSTAT_BXN");
			}
		}
		// parameter: LOADSTAT_FT
		public decimal LOADSTAT_FT
		{
			get { return _LOADSTAT.LOADSTAT_FT; }
			set
			{
				if (value != _LOADSTAT.LOADSTAT_FT)
				{
					//Constraint enforcement
					decimal newValue=value;
					// LOADSTAT_FT is clamped to -9 to 99, a narrower range than the three length
					// fields.
					if (newValue > new decimal(99000,0,0,false,3)) newValue=new decimal(99000,0,0,false,3);
					if (newValue < new decimal(9000,0,0,true,3)) newValue=new decimal(9000,0,0,true,3);
					if (IsValidLOADSTAT_FT(newValue)) _LOADSTAT.LOADSTAT_FT = newValue;
				}

				if (_SendNotification) OnPropertyChanged("LOADSTAT_FT");
			}
		}
		// parameter: LOADSTAT_PVL
		public decimal LOADSTAT_PVL
		{
			get { return _LOADSTAT.LOADSTAT_PVL; }
			set
			{
				if (value != _LOADSTAT.LOADSTAT_PVL)
				{
					//Constraint enforcement
					decimal newValue=value;
					// Same range and two-decimal rule as LOADSTAT_BXNL; when a payload is parsed
					// this value is the character count of LOADSTAT_PV.
					if (newValue > new decimal(9999000,0,0,false,3)) newValue=new decimal(9999000,0,0,false,3);
					if (newValue < new decimal(999000,0,0,true,3)) newValue=new decimal(999000,0,0,true,3);
					if (IsValidLOADSTAT_PVL(newValue)) _LOADSTAT.LOADSTAT_PVL = newValue;
				}

				if (_SendNotification) OnPropertyChanged("LOADSTAT_PVL");
			}
		}
		// parameter: LOADSTAT_PV
		public string LOADSTAT_PV
		{
			get { return _LOADSTAT.LOADSTAT_PV; }
			set
			{
				if (value != _LOADSTAT.LOADSTAT_PV)
				{
					//Constraint enforcement
					string newValue=value;
					if (IsValidLOADSTAT_PV(newValue)) _LOADSTAT.LOADSTAT_PV = newValue;
				}

				if (_SendNotification) OnPropertyChanged("LOADSTAT_PV");
			}
		}
		// parameter: LOADSTAT_MSGL
		public decimal LOADSTAT_MSGL
		{
			get { return _LOADSTAT.LOADSTAT_MSGL; }
			set
			{
				if (value != _LOADSTAT.LOADSTAT_MSGL)
				{
					//Constraint enforcement
					decimal newValue=value;
					// Same range and rule again; when a payload is parsed this value is the
					// character count of LOADSTAT_MSG.
					if (newValue > new decimal(9999000,0,0,false,3)) newValue=new decimal(9999000,0,0,false,3);
					if (newValue < new decimal(999000,0,0,true,3)) newValue=new decimal(999000,0,0,true,3);
					if (IsValidLOADSTAT_MSGL(newValue)) _LOADSTAT.LOADSTAT_MSGL = newValue;
				}

				if (_SendNotification) OnPropertyChanged("LOADSTAT_MSGL");
			}
		}
		// parameter: LOADSTAT_MSG
		public string LOADSTAT_MSG
		{
			get { return _LOADSTAT.LOADSTAT_MSG; }
			set
			{
				if (value != _LOADSTAT.LOADSTAT_MSG)
				{
					//Constraint enforcement
					string newValue=value;
					if (IsValidLOADSTAT_MSG(newValue)) _LOADSTAT.LOADSTAT_MSG = newValue;
				}

				if (_SendNotification) OnPropertyChanged("LOADSTAT_MSG");
			}
		}
		// parameter: ID
		public uint ID
		{
			get { return _LOADSTAT.ID; }
			set
			{
				if (value != _LOADSTAT.ID)
				{
					//Constraint enforcement
					uint newValue=value;
					// IDs above 4294967040 are clamped down to it, so the top of the uint range is
					// never stored.
					if (newValue > 4294967040) newValue=4294967040;
					if (newValue < 0) newValue=0;
					if (IsValidID(newValue)) _LOADSTAT.ID = newValue;
				}

				if (_SendNotification) OnPropertyChanged("ID");
			}
		}
		// parameter: RmrLabel
		public string RmrLabel
		{
			get { return _LOADSTAT.RmrLabel; }
			set
			{
				if (value != _LOADSTAT.RmrLabel)
				{
					//Constraint enforcement
					string newValue=value;
					// RmrLabel and RmrType allow at most 255 characters, against 65535 for the
					// payload strings.
					if (IsValidRmrLabel(newValue)) _LOADSTAT.RmrLabel = newValue;
				}

				if (_SendNotification) OnPropertyChanged("RmrLabel");
			}
		}
		// parameter: RmrType
		public string RmrType
		{
			get { return _LOADSTAT.RmrType; }
			set
			{
				if (value != _LOADSTAT.RmrType)
				{
					//Constraint enforcement
					string newValue=value;
					if (IsValidRmrType(newValue)) _LOADSTAT.RmrType = newValue;
				}

				if (_SendNotification) OnPropertyChanged("RmrType");
			}
		}


		// ***********************************************
		// Payload parameter specifications (static)
		// ***********************************************
		public static uint LOADSTAT_BXNL_ParameterNumber
		{
			// ParameterNumber is the parameter column written by GetEPAConfigString and the switch
			// case in GetEPAMacroString, 0 to 6 for the payload fields.
			get { return 0; }
		}
		/// <summary>
		/// MaxParameterSize is the byte width handed to C1Packet for numeric fields;
		/// GetEPAPayloadLength adds these up.
		/// </summary>
		public static uint LOADSTAT_BXNL_MaxParameterSize
		{
			get { return 4; }
		}
		public static uint LOADSTAT_BXNL_PropertyID
		{
			get { return 4875; }
		}
		public static uint LOADSTAT_BXN_ParameterNumber
		{
			get { return 1; }
		}
		public static uint LOADSTAT_BXN_MaxParameterSize
		{
			// Text fields report size 0 because their width comes from the matching length field.
			get { return 0; }
		}
		public static uint LOADSTAT_BXN_PropertyID
		{
			get { return 4876; }
		}
		public static uint LOADSTAT_FT_ParameterNumber
		{
			get { return 2; }
		}
		public static uint LOADSTAT_FT_MaxParameterSize
		{
			get { return 2; }
		}
		public static uint LOADSTAT_FT_PropertyID
		{
			get { return 4877; }
		}
		public static uint LOADSTAT_PVL_ParameterNumber
		{
			get { return 3; }
		}
		public static uint LOADSTAT_PVL_MaxParameterSize
		{
			get { return 4; }
		}
		public static uint LOADSTAT_PVL_PropertyID
		{
			get { return 4878; }
		}
		public static uint LOADSTAT_PV_ParameterNumber
		{
			get { return 4; }
		}
		public static uint LOADSTAT_PV_MaxParameterSize
		{
			get { return 0; }
		}
		public static uint LOADSTAT_PV_PropertyID
		{
			get { return 4879; }
		}
		public static uint LOADSTAT_MSGL_ParameterNumber
		{
			get { return 5; }
		}
		public static uint LOADSTAT_MSGL_MaxParameterSize
		{
			get { return 4; }
		}
		public static uint LOADSTAT_MSGL_PropertyID
		{
			get { return 4880; }
		}
		public static uint LOADSTAT_MSG_ParameterNumber
		{
			get { return 6; }
		}
		public static uint LOADSTAT_MSG_MaxParameterSize
		{
			get { return 0; }
		}
		public static uint LOADSTAT_MSG_PropertyID
		{
			get { return 4881; }
		}
		public static uint ID_ParameterNumber
		{
			// ID, RmrLabel and RmrType are not part of the payload, so their ParameterNumber and
			// size are 0.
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
			// On a fresh instance the struct decimals already hold zero, so these 0.000
			// assignments compare equal and leave the stored zero at its original scale; the
			// string resets still apply.
			LOADSTAT_BXNL = new decimal(0,0,0,false,3);
			LOADSTAT_BXN = "";
			LOADSTAT_FT = new decimal(0,0,0,false,3);
			LOADSTAT_PVL = new decimal(0,0,0,false,3);
			LOADSTAT_PV = "";
			LOADSTAT_MSGL = new decimal(0,0,0,false,3);
			LOADSTAT_MSG = "";
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		public void SetValues(CLOADSTAT loadstat)
		{
			// Each value goes through this instance's setters, raising one PropertyChanged per
			// property when notifications are on.
			LOADSTAT_BXNL = loadstat.LOADSTAT_BXNL;
			LOADSTAT_BXN = loadstat.LOADSTAT_BXN;
			LOADSTAT_FT = loadstat.LOADSTAT_FT;
			LOADSTAT_PVL = loadstat.LOADSTAT_PVL;
			LOADSTAT_PV = loadstat.LOADSTAT_PV;
			LOADSTAT_MSGL = loadstat.LOADSTAT_MSGL;
			LOADSTAT_MSG = loadstat.LOADSTAT_MSG;
			ID = loadstat.ID;
			RmrLabel = loadstat.RmrLabel;
			RmrType = loadstat.RmrType;
		}

		public override bool Equals(object other)
		{
			// Compares the stored struct fields directly: strings by ordinal value, decimals by
			// numeric value, so 1.5 equals 1.50.
			return (other is CLOADSTAT) &&
			(_LOADSTAT.LOADSTAT_BXNL == ((CLOADSTAT)other)._LOADSTAT.LOADSTAT_BXNL)
			&& (_LOADSTAT.LOADSTAT_BXN == ((CLOADSTAT)other)._LOADSTAT.LOADSTAT_BXN)
			&& (_LOADSTAT.LOADSTAT_FT == ((CLOADSTAT)other)._LOADSTAT.LOADSTAT_FT)
			&& (_LOADSTAT.LOADSTAT_PVL == ((CLOADSTAT)other)._LOADSTAT.LOADSTAT_PVL)
			&& (_LOADSTAT.LOADSTAT_PV == ((CLOADSTAT)other)._LOADSTAT.LOADSTAT_PV)
			&& (_LOADSTAT.LOADSTAT_MSGL == ((CLOADSTAT)other)._LOADSTAT.LOADSTAT_MSGL)
			&& (_LOADSTAT.LOADSTAT_MSG == ((CLOADSTAT)other)._LOADSTAT.LOADSTAT_MSG)
			&& (_LOADSTAT.ID == ((CLOADSTAT)other)._LOADSTAT.ID)
			&& (_LOADSTAT.RmrLabel == ((CLOADSTAT)other)._LOADSTAT.RmrLabel)
			&& (_LOADSTAT.RmrType == ((CLOADSTAT)other)._LOADSTAT.RmrType);
		}
		public override int GetHashCode()
		{
			// The hash comes from object identity, not from the fields that Equals compares.
			return base.GetHashCode();
		}

		// Determine if current instance is a valid instance
		public virtual bool IsValid()
		{
			// Combines the checks with OR, so the result is true once any single field passes; it
			// reads the struct directly.
			return IsValidLOADSTAT_BXNL(_LOADSTAT.LOADSTAT_BXNL)
			|| IsValidLOADSTAT_BXN(_LOADSTAT.LOADSTAT_BXN)
			|| IsValidLOADSTAT_FT(_LOADSTAT.LOADSTAT_FT)
			|| IsValidLOADSTAT_PVL(_LOADSTAT.LOADSTAT_PVL)
			|| IsValidLOADSTAT_PV(_LOADSTAT.LOADSTAT_PV)
			|| IsValidLOADSTAT_MSGL(_LOADSTAT.LOADSTAT_MSGL)
			|| IsValidLOADSTAT_MSG(_LOADSTAT.LOADSTAT_MSG)
			|| IsValidID(_LOADSTAT.ID)
			|| IsValidRmrLabel(_LOADSTAT.RmrLabel)
			|| IsValidRmrType(_LOADSTAT.RmrType)

			;
		}

		// Get EPA Configuration string
		public virtual void GetEPAConfigString(ref string configString)
		{
			// The prefix is a zero, the ID and a trailing comma; with ID 1 it is "0,1,".
			string configBeginning = string.Format("{0},{1},",(ushort)0,ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends one CRLF-ended line per payload field and never clears configString; with
			// prefix "0,1," and LOADSTAT_FT 5 the third line is "0,1,0,2,5". Decimals are
			// formatted with the current culture, and ID, RmrLabel and RmrType get no line of
			// their own.
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)0, (ushort)0, LOADSTAT_BXNL);
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)0, (ushort)1, LOADSTAT_BXN);
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)0, (ushort)2, LOADSTAT_FT);
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)0, (ushort)3, LOADSTAT_PVL);
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)0, (ushort)4, LOADSTAT_PV);
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)0, (ushort)5, LOADSTAT_MSGL);
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)0, (ushort)6, LOADSTAT_MSG);
		}
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Unlike GetEPAConfigString this overwrites configString, giving "0,1" for ID 1.
			configString = string.Format("{0},{1}",(ushort)0, ID);
		}

		// Get EPA Macro string
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first, so a sub-block other than 0 or a parameter number above 6 returns an
			// empty string.
			macrostring = string.Empty;
			if (subBlockNumber == 0)
			{
				switch (parameterNumber)
				{
				case 0: // get full LOADSTAT_BXNL
					// Each case yields prefix, comma, value: prefix "P" with parameter 2 and
					// LOADSTAT_FT 1.5 gives "P,1.5".
					macrostring = string.Format("{0},{1}", prefix, LOADSTAT_BXNL); break;
				case 1: // get full LOADSTAT_BXN
					macrostring = string.Format("{0},{1}", prefix, LOADSTAT_BXN); break;
				case 2: // get full LOADSTAT_FT
					macrostring = string.Format("{0},{1}", prefix, LOADSTAT_FT); break;
				case 3: // get full LOADSTAT_PVL
					macrostring = string.Format("{0},{1}", prefix, LOADSTAT_PVL); break;
				case 4: // get full LOADSTAT_PV
					macrostring = string.Format("{0},{1}", prefix, LOADSTAT_PV); break;
				case 5: // get full LOADSTAT_MSGL
					macrostring = string.Format("{0},{1}", prefix, LOADSTAT_MSGL); break;
				case 6: // get full LOADSTAT_MSG
					macrostring = string.Format("{0},{1}", prefix, LOADSTAT_MSG); break;
				}
			}
		}

		// Get EPA Payload Length string
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Totals 4+0+2+4+0+4+0+0 = 14, the fixed numeric widths only; the text contents are
			// not counted.
			uint iByteCount = LOADSTAT_BXNL_MaxParameterSize +LOADSTAT_BXN_MaxParameterSize +LOADSTAT_FT_MaxParameterSize +LOADSTAT_PVL_MaxParameterSize +LOADSTAT_PV_MaxParameterSize +LOADSTAT_MSGL_MaxParameterSize +LOADSTAT_MSG_MaxParameterSize +ID_MaxParameterSize;
			payloadLength = string.Format("{0}", iByteCount);
		}

		// Get EPA Command Payload string
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Appends without clearing; CLOADSTATCmd empties the string first. Order is BXNL, BXN,
			// FT, PVL, PV, MSGL, MSG, matching SetEPACommandPayload. Length fields are written as
			// stored, not taken from the strings, so LOADSTAT_BXNL must equal LOADSTAT_BXN.Length
			// for the payload to parse back, and likewise for the other pairs.
			payload += C1Packet.ConvertNumberToString(LOADSTAT_BXNL, LOADSTAT_BXNL_MaxParameterSize, LOADSTAT_BXNL.ToString().Length);
			payload += LOADSTAT_BXN;
			payload += C1Packet.ConvertNumberToString(LOADSTAT_FT, LOADSTAT_FT_MaxParameterSize, LOADSTAT_FT.ToString().Length);
			payload += C1Packet.ConvertNumberToString(LOADSTAT_PVL, LOADSTAT_PVL_MaxParameterSize, LOADSTAT_PVL.ToString().Length);
			payload += LOADSTAT_PV;
			payload += C1Packet.ConvertNumberToString(LOADSTAT_MSGL, LOADSTAT_MSGL_MaxParameterSize, LOADSTAT_MSGL.ToString().Length);
			payload += LOADSTAT_MSG;
		}

		// Set EPA Command Payload string
		public virtual void SetEPACommandPayload(string payload)
		{
			// Initialize local data
			int index = 0;
			// index is passed by reference, and the Substring calls below rely on it pointing just
			// past the number that was read.
			LOADSTAT_BXNL = C1Packet.ConvertStringToNumber(payload, ref  index, LOADSTAT_BXNL_MaxParameterSize);
			int length = 0;
			// The length is read back through the property after the setter has clamped and
			// checked it: a decoded 12000 becomes 9999 characters, and a rejected value leaves the
			// previous length in use. Convert.ToInt32 rounds any fraction.
			length = System.Convert.ToInt32(LOADSTAT_BXNL); // LOADSTAT_BXNL provides length; 
			// Substring throws ArgumentOutOfRangeException when the length is negative or runs
			// past the payload end. Trim removes NUL padding at both ends, so the stored text may
			// be shorter than the length.
			LOADSTAT_BXN = payload.Substring(index, length).Trim('\0');
			// Advances by the declared length, not the trimmed one, so the next field starts at
			// the right offset.
			index += length;
			LOADSTAT_FT = C1Packet.ConvertStringToNumber(payload, ref  index, LOADSTAT_FT_MaxParameterSize);
			LOADSTAT_PVL = C1Packet.ConvertStringToNumber(payload, ref  index, LOADSTAT_PVL_MaxParameterSize);
			// Same length-then-text pattern as BXN, here for PV.
			length = System.Convert.ToInt32(LOADSTAT_PVL); // LOADSTAT_PVL provides length; 
			LOADSTAT_PV = payload.Substring(index, length).Trim('\0');
			index += length;
			LOADSTAT_MSGL = C1Packet.ConvertStringToNumber(payload, ref  index, LOADSTAT_MSGL_MaxParameterSize);
			length = System.Convert.ToInt32(LOADSTAT_MSGL); // LOADSTAT_MSGL provides length; 
			LOADSTAT_MSG = payload.Substring(index, length).Trim('\0');
			index += length;
		}

		// parameter: LOADSTAT_BXNL
		protected bool IsValidLOADSTAT_BXNL(decimal loadstat_bxnl)
		{

			bool bIsValid = true;

			// Scales the value by 1000 and rounds it to a whole number; the bounds are -999000 and
			// 9999000 after scaling, that is -999 to 9999. Within range the scaled value must be a
			// multiple of 10, so at most two decimals pass: 1.25 gives 1250 and passes, 1.255
			// gives 1255 and fails. The upper limit 9999 is exempt from the step test.
			if (
				System.Convert.ToInt64(loadstat_bxnl*1000) < System.Convert.ToInt64(new decimal(999000000,0,0,true,3))
				|| System.Convert.ToInt64(loadstat_bxnl*1000) > System.Convert.ToInt64(new decimal(1409065408,2,0,false,3))
			) bIsValid=false;
			else if (System.Convert.ToInt64(loadstat_bxnl*1000)%System.Convert.ToInt64(new decimal(10000,0,0,false,3)) != 0 && loadstat_bxnl!=new decimal(9999000,0,0,false,3)) bIsValid=false;

			return bIsValid;
		}
		// parameter: LOADSTAT_BXN
		protected bool IsValidLOADSTAT_BXN(string loadstat_bxn)
		{

			bool bIsValid = true;

			// Only null or more than 65535 characters fails; the empty string is valid.
			if (
				loadstat_bxn == null
				|| loadstat_bxn.Length < 0
				|| loadstat_bxn.Length > 65535
			) { bIsValid = false;}

			return bIsValid;
		}
		// parameter: LOADSTAT_FT
		protected bool IsValidLOADSTAT_FT(decimal loadstat_ft)
		{

			bool bIsValid = true;

			// Same scaled test with bounds -9 and 99, two decimals allowed, and 99 exempt from the
			// step test.
			if (
				System.Convert.ToInt64(loadstat_ft*1000) < System.Convert.ToInt64(new decimal(9000000,0,0,true,3))
				|| System.Convert.ToInt64(loadstat_ft*1000) > System.Convert.ToInt64(new decimal(99000000,0,0,false,3))
			) bIsValid=false;
			else if (System.Convert.ToInt64(loadstat_ft*1000)%System.Convert.ToInt64(new decimal(10000,0,0,false,3)) != 0 && loadstat_ft!=new decimal(99000,0,0,false,3)) bIsValid=false;

			return bIsValid;
		}
		// parameter: LOADSTAT_PVL
		protected bool IsValidLOADSTAT_PVL(decimal loadstat_pvl)
		{

			bool bIsValid = true;

			if (
				System.Convert.ToInt64(loadstat_pvl*1000) < System.Convert.ToInt64(new decimal(999000000,0,0,true,3))
				|| System.Convert.ToInt64(loadstat_pvl*1000) > System.Convert.ToInt64(new decimal(1409065408,2,0,false,3))
			) bIsValid=false;
			else if (System.Convert.ToInt64(loadstat_pvl*1000)%System.Convert.ToInt64(new decimal(10000,0,0,false,3)) != 0 && loadstat_pvl!=new decimal(9999000,0,0,false,3)) bIsValid=false;

			return bIsValid;
		}
		// parameter: LOADSTAT_PV
		protected bool IsValidLOADSTAT_PV(string loadstat_pv)
		{

			bool bIsValid = true;

			if (
				loadstat_pv == null
				|| loadstat_pv.Length < 0
				|| loadstat_pv.Length > 65535
			) { bIsValid = false;}

			return bIsValid;
		}
		// parameter: LOADSTAT_MSGL
		protected bool IsValidLOADSTAT_MSGL(decimal loadstat_msgl)
		{

			bool bIsValid = true;

			if (
				System.Convert.ToInt64(loadstat_msgl*1000) < System.Convert.ToInt64(new decimal(999000000,0,0,true,3))
				|| System.Convert.ToInt64(loadstat_msgl*1000) > System.Convert.ToInt64(new decimal(1409065408,2,0,false,3))
			) bIsValid=false;
			else if (System.Convert.ToInt64(loadstat_msgl*1000)%System.Convert.ToInt64(new decimal(10000,0,0,false,3)) != 0 && loadstat_msgl!=new decimal(9999000,0,0,false,3)) bIsValid=false;

			return bIsValid;
		}
		// parameter: LOADSTAT_MSG
		protected bool IsValidLOADSTAT_MSG(string loadstat_msg)
		{

			bool bIsValid = true;

			if (
				loadstat_msg == null
				|| loadstat_msg.Length < 0
				|| loadstat_msg.Length > 65535
			) { bIsValid = false;}

			return bIsValid;
		}
		// parameter: ID
		protected bool IsValidID(uint id)
		{

			bool bIsValid = true;

			// For a uint only the upper bound of 4294967040 can reject a value.
			if (
				id < 0
				|| id > 4294967040
			) bIsValid=false;
			else if (id%1 != 0 && id!=4294967040) bIsValid=false;

			return bIsValid;
		}
		// parameter: RmrLabel
		protected bool IsValidRmrLabel(string rmrlabel)
		{

			bool bIsValid = true;

			// Empty passes; null or more than 255 characters fails.
			if (
				rmrlabel == null
				|| rmrlabel.Length < 0
				|| rmrlabel.Length > 255
			) { bIsValid = false;}

			return bIsValid;
		}
		// parameter: RmrType
		protected bool IsValidRmrType(string rmrtype)
		{

			bool bIsValid = true;

			if (
				rmrtype == null
				|| rmrtype.Length < 0
				|| rmrtype.Length > 255
			) { bIsValid = false;}

			return bIsValid;
		}

		// notification on changes
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// Copying the delegate to a local means a handler removed on another thread between
			// the null test and the call cannot cause a null invocation.
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null && _SendNotification) { handler(this, new PropertyChangedEventArgs(name)); }
		}

		/// <summary>
		/// Passing false silences all events until re-enabled; setters still store values
		/// meanwhile.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}


		// ***********************************************
		// Parameters
		// ***********************************************
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
		private struct SLOADSTAT
		{
			public decimal LOADSTAT_BXNL;
			public string LOADSTAT_BXN;
			public decimal LOADSTAT_FT;
			public decimal LOADSTAT_PVL;
			public string LOADSTAT_PV;
			public decimal LOADSTAT_MSGL;
			public string LOADSTAT_MSG;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}

		/// <summary>
		/// Value-type field holding all record data; setters write it only after their checks,
		/// while Equals, IsValid and the config and payload writers read it.
		/// </summary>
		private CLOADSTAT.SLOADSTAT _LOADSTAT;



		// Unknown elements and attributes
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Defaults to true, so the setters called during construction also try to raise events,
		/// though no handler can be attached yet.
		/// </summary>
		protected bool _SendNotification = true;
	}
}
