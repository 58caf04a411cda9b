/*
 * Holds one set of level-present parameters in a private struct: three text fields (BXN, PV, MSG),
 * each preceded in the payload by a numeric length field (BXNL, PVL, MSGL), two more numeric
 * fields (TOV, RN), an ID and two short label strings. Every property setter clamps decimals to
 * -999..9999, checks the value with its matching IsValid method, stores it only if accepted, and
 * then raises PropertyChanged unless notifications are switched off. The same fields are written
 * in one fixed order into config lines, macro strings and a command payload. SetEPACommandPayload
 * reads that payload back in the same order, using each length field to cut out the text that
 * follows it.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.Linq;
using PelreTix;
namespace EPATimpProtocol_V8
{
    /// <summary>
    /// CLEVELPRESENT Definition.
    /// </summary>
	/// <remarks>
	/// Filename:	CLEVELPRESENT.cs
	/// Date:		Tue, Oct 29, 2024
	/// Time:		3:48:52 PM
	/// </remarks>
    public class CLEVELPRESENT: INotifyPropertyChanged
    {
#region 'type SLEVELPRESENT Definition'
		/// <summary>
		/// Backing storage for all eleven property values; the setters write it, while Equals and
		/// IsValid read it directly without going through the properties.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet = CharSet.Auto)]
		private struct SLEVELPRESENT
		{
			public decimal LEVELPRESENT_BXNL;
			public string  LEVELPRESENT_BXN;
			public decimal LEVELPRESENT_TOV;
			public decimal LEVELPRESENT_RN;
			public decimal LEVELPRESENT_PVL;
			public string  LEVELPRESENT_PV;
			public decimal LEVELPRESENT_MSGL;
			public string  LEVELPRESENT_MSG;
			public uint    ID;
			public string  RmrLabel;
			public string  RmrType;
		}
#endregion 'SLEVELPRESENT Definition'

		/// <summary>
		/// Single struct instance owned by this object; copying this object copies values through
		/// the setters, never this struct as a whole.
		/// </summary>
		private SLEVELPRESENT _LEVELPRESENT;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// When false, setters still store accepted values but raise no PropertyChanged event;
		/// toggled by SetSendNotification.
		/// </summary>
		protected Boolean _SendNotification = true;
        /// <summary>
        /// LEVELPRESENT constructor
        /// </summary>
        public CLEVELPRESENT()
        {
			// Strings start empty rather than null, so the getters return empty text even before
			// any setter has stored a value.
			_LEVELPRESENT.LEVELPRESENT_BXN = string.Empty;
			_LEVELPRESENT.LEVELPRESENT_PV = string.Empty;
			_LEVELPRESENT.LEVELPRESENT_MSG = string.Empty;
			_LEVELPRESENT.RmrLabel = string.Empty;
			_LEVELPRESENT.RmrType = string.Empty;

			// Runs through the public setters, so every default is clamped and validated like any
			// caller's value.
			SetDefaultValues();
		}

		/// <summary>
		/// LEVELPRESENT copy constructor
		/// </summary>
        public CLEVELPRESENT(CLEVELPRESENT levelpresent) : this()
		{
			// this() has already reset every field, so SetValues copies through the setters and
			// each value is clamped and validated again.
			SetValues(levelpresent);
		}

		/// <summary>
		/// LEVELPRESENT destructor
		/// </summary>
		~CLEVELPRESENT()
		{
		}

		#region 'Action Command LEVELPRESENT Accessor Methods'

		/// <summary>
		/// Get/set for LEVELPRESENT_BXNL parameter.
		/// </summary>
		public decimal LEVELPRESENT_BXNL
		{
			get { return _LEVELPRESENT.LEVELPRESENT_BXNL; }

			set 
			{
				// Equal values skip storage; decimal comparison ignores scale, so assigning 0.000m
				// over the initial 0 keeps the stored 0 and its shorter text form.
				if (value != _LEVELPRESENT.LEVELPRESENT_BXNL)
				{
					decimal val = value;

					// Out-of-range input is clamped rather than rejected, e.g. 12000 becomes 9999
					// and -1500 becomes -999.
					if (val > 9999.000m)
					{
						val = 9999.000m;
					}
					else if (val < (-999.000m))
					{
						val = -999.000m;
					}

					// A value that fails validation is dropped silently and the field keeps its
					// previous value, e.g. 12.345 is rejected while 12.34 is stored.
					if (IsValidLEVELPRESENT_BXNL(val))
					{
						_LEVELPRESENT.LEVELPRESENT_BXNL = val;
					}
				}

                // Fires after every assignment, including unchanged and rejected values.
                if(_SendNotification) OnPropertyChanged("LEVELPRESENT_BXNL");
			}
		}

		/// <summary>
		/// Get/set for LEVELPRESENT_BXN parameter.
		/// </summary>
		public string LEVELPRESENT_BXN
		{
			get { return _LEVELPRESENT.LEVELPRESENT_BXN; }

			set 
			{
				// Text is not clamped; null or more than 65535 characters fails
				// IsValidLEVELPRESENT_BXN and leaves the old text in place.
				if (value != _LEVELPRESENT.LEVELPRESENT_BXN)
				{
					string val = value;

					if (IsValidLEVELPRESENT_BXN(val))
					{
						_LEVELPRESENT.LEVELPRESENT_BXN = val;
					}
				}

                if(_SendNotification) OnPropertyChanged("LEVELPRESENT_BXN");
			}
		}

		/// <summary>
		/// Get/set for LEVELPRESENT_TOV parameter.
		/// </summary>
		public decimal LEVELPRESENT_TOV
		{
			get { return _LEVELPRESENT.LEVELPRESENT_TOV; }

			set 
			{
				// Same clamp to -999..9999 and two-decimal check as LEVELPRESENT_BXNL.
				if (value != _LEVELPRESENT.LEVELPRESENT_TOV)
				{
					decimal val = value;

					if (val > 9999.000m)
					{
						val = 9999.000m;
					}
					else if (val < (-999.000m))
					{
						val = -999.000m;
					}

					if (IsValidLEVELPRESENT_TOV(val))
					{
						_LEVELPRESENT.LEVELPRESENT_TOV = val;
					}
				}

                if(_SendNotification) OnPropertyChanged("LEVELPRESENT_TOV");
			}
		}

		/// <summary>
		/// Get/set for LEVELPRESENT_RN parameter.
		/// </summary>
		public decimal LEVELPRESENT_RN
		{
			get { return _LEVELPRESENT.LEVELPRESENT_RN; }

			set 
			{
				if (value != _LEVELPRESENT.LEVELPRESENT_RN)
				{
					decimal val = value;

					if (val > 9999.000m)
					{
						val = 9999.000m;
					}
					else if (val < (-999.000m))
					{
						val = -999.000m;
					}

					if (IsValidLEVELPRESENT_RN(val))
					{
						_LEVELPRESENT.LEVELPRESENT_RN = val;
					}
				}

                if(_SendNotification) OnPropertyChanged("LEVELPRESENT_RN");
			}
		}

		/// <summary>
		/// Get/set for LEVELPRESENT_PVL parameter.
		/// </summary>
		public decimal LEVELPRESENT_PVL
		{
			get { return _LEVELPRESENT.LEVELPRESENT_PVL; }

			set 
			{
				// PVL gives the character count of PV when a payload is parsed, so its stored
				// value decides how much text is read.
				if (value != _LEVELPRESENT.LEVELPRESENT_PVL)
				{
					decimal val = value;

					if (val > 9999.000m)
					{
						val = 9999.000m;
					}
					else if (val < (-999.000m))
					{
						val = -999.000m;
					}

					if (IsValidLEVELPRESENT_PVL(val))
					{
						_LEVELPRESENT.LEVELPRESENT_PVL = val;
					}
				}

                if(_SendNotification) OnPropertyChanged("LEVELPRESENT_PVL");
			}
		}

		/// <summary>
		/// Get/set for LEVELPRESENT_PV parameter.
		/// </summary>
		public string LEVELPRESENT_PV
		{
			get { return _LEVELPRESENT.LEVELPRESENT_PV; }

			set 
			{
				if (value != _LEVELPRESENT.LEVELPRESENT_PV)
				{
					string val = value;

					if (IsValidLEVELPRESENT_PV(val))
					{
						_LEVELPRESENT.LEVELPRESENT_PV = val;
					}
				}

                if(_SendNotification) OnPropertyChanged("LEVELPRESENT_PV");
			}
		}

		/// <summary>
		/// Get/set for LEVELPRESENT_MSGL parameter.
		/// </summary>
		public decimal LEVELPRESENT_MSGL
		{
			get { return _LEVELPRESENT.LEVELPRESENT_MSGL; }

			set 
			{
				// MSGL gives the character count of MSG when a payload is parsed.
				if (value != _LEVELPRESENT.LEVELPRESENT_MSGL)
				{
					decimal val = value;

					if (val > 9999.000m)
					{
						val = 9999.000m;
					}
					else if (val < (-999.000m))
					{
						val = -999.000m;
					}

					if (IsValidLEVELPRESENT_MSGL(val))
					{
						_LEVELPRESENT.LEVELPRESENT_MSGL = val;
					}
				}

                if(_SendNotification) OnPropertyChanged("LEVELPRESENT_MSGL");
			}
		}

		/// <summary>
		/// Get/set for LEVELPRESENT_MSG parameter.
		/// </summary>
		public string LEVELPRESENT_MSG
		{
			get { return _LEVELPRESENT.LEVELPRESENT_MSG; }

			set 
			{
				if (value != _LEVELPRESENT.LEVELPRESENT_MSG)
				{
					string val = value;

					if (IsValidLEVELPRESENT_MSG(val))
					{
						_LEVELPRESENT.LEVELPRESENT_MSG = val;
					}
				}

                if(_SendNotification) OnPropertyChanged("LEVELPRESENT_MSG");
			}
		}

        /// <summary>
		/// Get/set for ID parameter.
		/// </summary>
		public uint ID
		{
			get { return _LEVELPRESENT.ID; }

			set 
			{
				if (value != _LEVELPRESENT.ID)
				{
					uint val = value;

					// Values above 4294967040 are clamped to it before validation.
					if (val > 4294967040)
					{
						val = 4294967040;
					}
					else if (val < 0)
					{
						val = 0;
					}

					if (IsValidID(val))
					{
						_LEVELPRESENT.ID = val;
					}
				}

                if(_SendNotification) OnPropertyChanged("ID");
			}
		}

		/// <summary>
		/// Get/set for RmrLabel parameter.
		/// </summary>
		public string RmrLabel
		{
			get { return _LEVELPRESENT.RmrLabel; }

			set 
			{
				if (value != _LEVELPRESENT.RmrLabel)
				{
					string val = value;

					// RmrLabel and RmrType allow at most 255 characters, not the 65535 of the
					// protocol text fields.
					if (IsValidRmrLabel(val))
					{
						_LEVELPRESENT.RmrLabel = val;
					}
				}

                if(_SendNotification) OnPropertyChanged("RmrLabel");
			}
		}

		/// <summary>
		/// Get/set for RmrType parameter.
		/// </summary>
		public string RmrType
		{
			get { return _LEVELPRESENT.RmrType; }

			set 
			{
				if (value != _LEVELPRESENT.RmrType)
				{
					string val = value;

					if (IsValidRmrType(val))
					{
						_LEVELPRESENT.RmrType = val;
					}
				}

                if(_SendNotification) OnPropertyChanged("RmrType");
			}
		}

		#endregion 'LEVELPRESENT Accessor Methods'

		#region 'LEVELPRESENT Static Accessor Methods'

		/// <summary>
		/// ParameterNumber is the index written into config lines and matched by the macro switch;
		/// MaxParameterSize is 4 for each numeric field and 0 for text, which has no fixed width;
		/// the eight protocol fields have PropertyIDs 4999 to 5006.
		/// </summary>
		public static uint LEVELPRESENT_BXNL_ParameterNumber { get { return 0; } }
		public static uint LEVELPRESENT_BXNL_MaxParameterSize { get { return 4; } }
		public static uint LEVELPRESENT_BXNL_PropertyID { get { return 4999; } }
		public static uint LEVELPRESENT_BXN_ParameterNumber { get { return 1; } }
		public static uint LEVELPRESENT_BXN_MaxParameterSize { get { return 0; } }
		public static uint LEVELPRESENT_BXN_PropertyID { get { return 5000; } }
		public static uint LEVELPRESENT_TOV_ParameterNumber { get { return 2; } }
		public static uint LEVELPRESENT_TOV_MaxParameterSize { get { return 4; } }
		public static uint LEVELPRESENT_TOV_PropertyID { get { return 5001; } }
		public static uint LEVELPRESENT_RN_ParameterNumber { get { return 3; } }
		public static uint LEVELPRESENT_RN_MaxParameterSize { get { return 4; } }
		public static uint LEVELPRESENT_RN_PropertyID { get { return 5002; } }
		public static uint LEVELPRESENT_PVL_ParameterNumber { get { return 4; } }
		public static uint LEVELPRESENT_PVL_MaxParameterSize { get { return 4; } }
		public static uint LEVELPRESENT_PVL_PropertyID { get { return 5003; } }
		public static uint LEVELPRESENT_PV_ParameterNumber { get { return 5; } }
		public static uint LEVELPRESENT_PV_MaxParameterSize { get { return 0; } }
		public static uint LEVELPRESENT_PV_PropertyID { get { return 5004; } }
		public static uint LEVELPRESENT_MSGL_ParameterNumber { get { return 6; } }
		public static uint LEVELPRESENT_MSGL_MaxParameterSize { get { return 4; } }
		public static uint LEVELPRESENT_MSGL_PropertyID { get { return 5005; } }
		public static uint LEVELPRESENT_MSG_ParameterNumber { get { return 7; } }
		public static uint LEVELPRESENT_MSG_MaxParameterSize { get { return 0; } }
		public static uint LEVELPRESENT_MSG_PropertyID { get { return 5006; } }

        /// <summary>
        /// ID, RmrLabel and RmrType all report parameter number 0, the same as BXNL, and are not
        /// emitted as entries of their own in config lines or macros.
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
		#endregion 'LEVELPRESENT Static Accessor Methods'

		/// <summary>
		/// Sets Parameters in 'LEVELPRESENT' structure equal to its default value.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// Each assignment goes through a setter and may raise PropertyChanged; no handler can
			// be attached yet when the constructor calls this.
			LEVELPRESENT_BXNL = 0.000m;
			LEVELPRESENT_BXN = "";
			LEVELPRESENT_TOV = 0.000m;
			LEVELPRESENT_RN = 0.000m;
			LEVELPRESENT_PVL = 0.000m;
			LEVELPRESENT_PV = "";
			LEVELPRESENT_MSGL = 0.000m;
			LEVELPRESENT_MSG = "";
            ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Copies property by property, so the target's clamps and validators apply; a null source
		/// throws NullReferenceException on the first read.
		/// </summary>
		public void SetValues(CLEVELPRESENT levelpresent)
		{
			LEVELPRESENT_BXNL = levelpresent.LEVELPRESENT_BXNL;
			LEVELPRESENT_BXN = levelpresent.LEVELPRESENT_BXN;
			LEVELPRESENT_TOV = levelpresent.LEVELPRESENT_TOV;
			LEVELPRESENT_RN = levelpresent.LEVELPRESENT_RN;
			LEVELPRESENT_PVL = levelpresent.LEVELPRESENT_PVL;
			LEVELPRESENT_PV = levelpresent.LEVELPRESENT_PV;
			LEVELPRESENT_MSGL = levelpresent.LEVELPRESENT_MSGL;
			LEVELPRESENT_MSG = levelpresent.LEVELPRESENT_MSG;
            ID = levelpresent.ID;
			RmrLabel = levelpresent.RmrLabel;
			RmrType = levelpresent.RmrType;
		}

		public override bool Equals(object other)
		{
			bool rtVal = false;

			// The is test guards the casts; strings compare by value and decimals ignore scale, so
			// 1.0m equals 1.00m.
			rtVal = other is CLEVELPRESENT
				&& _LEVELPRESENT.LEVELPRESENT_BXNL == ((CLEVELPRESENT) other)._LEVELPRESENT.LEVELPRESENT_BXNL
				&& _LEVELPRESENT.LEVELPRESENT_BXN == ((CLEVELPRESENT) other)._LEVELPRESENT.LEVELPRESENT_BXN
				&& _LEVELPRESENT.LEVELPRESENT_TOV == ((CLEVELPRESENT) other)._LEVELPRESENT.LEVELPRESENT_TOV
				&& _LEVELPRESENT.LEVELPRESENT_RN == ((CLEVELPRESENT) other)._LEVELPRESENT.LEVELPRESENT_RN
				&& _LEVELPRESENT.LEVELPRESENT_PVL == ((CLEVELPRESENT) other)._LEVELPRESENT.LEVELPRESENT_PVL
				&& _LEVELPRESENT.LEVELPRESENT_PV == ((CLEVELPRESENT) other)._LEVELPRESENT.LEVELPRESENT_PV
				&& _LEVELPRESENT.LEVELPRESENT_MSGL == ((CLEVELPRESENT) other)._LEVELPRESENT.LEVELPRESENT_MSGL
				&& _LEVELPRESENT.LEVELPRESENT_MSG == ((CLEVELPRESENT) other)._LEVELPRESENT.LEVELPRESENT_MSG
				&& _LEVELPRESENT.ID == ((CLEVELPRESENT) other)._LEVELPRESENT.ID
				&& _LEVELPRESENT.RmrLabel == ((CLEVELPRESENT) other)._LEVELPRESENT.RmrLabel
				&& _LEVELPRESENT.RmrType == ((CLEVELPRESENT) other)._LEVELPRESENT.RmrType;

			return rtVal;
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return IsValidLEVELPRESENT_BXNL(_LEVELPRESENT.LEVELPRESENT_BXNL)
				|| IsValidLEVELPRESENT_BXN(_LEVELPRESENT.LEVELPRESENT_BXN)
				|| IsValidLEVELPRESENT_TOV(_LEVELPRESENT.LEVELPRESENT_TOV)
				|| IsValidLEVELPRESENT_RN(_LEVELPRESENT.LEVELPRESENT_RN)
				|| IsValidLEVELPRESENT_PVL(_LEVELPRESENT.LEVELPRESENT_PVL)
				|| IsValidLEVELPRESENT_PV(_LEVELPRESENT.LEVELPRESENT_PV)
				|| IsValidLEVELPRESENT_MSGL(_LEVELPRESENT.LEVELPRESENT_MSGL)
				|| IsValidLEVELPRESENT_MSG(_LEVELPRESENT.LEVELPRESENT_MSG)
                || IsValidID(_LEVELPRESENT.ID)
				|| IsValidRmrLabel(_LEVELPRESENT.RmrLabel)
				|| IsValidRmrType(_LEVELPRESENT.RmrType)
			;
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// Prefix is "0," followed by the ID and a comma, e.g. "0,1," for ID 1.
			string configBeginning = string.Format("{0},{1},",
				0,
				ID
				);

			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Each line holds prefix, sub-block 0, parameter number and value, e.g.
			// "0,1,0,1,AB\r\n" for BXN "AB" with ID 1. Lines are appended to whatever configString
			// already holds, and ID, RmrLabel and RmrType get no lines of their own.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 0, LEVELPRESENT_BXNL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 1, LEVELPRESENT_BXN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 2, LEVELPRESENT_TOV);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 3, LEVELPRESENT_RN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 4, LEVELPRESENT_PVL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 5, LEVELPRESENT_PV);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 6, LEVELPRESENT_MSGL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 7, LEVELPRESENT_MSG);

		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Overwrites rather than appends, giving "0,{ID}" with no trailing comma.
			configString = string.Format("{0},{1}",
				0,
				ID
				);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{

			// Cleared first, so a sub-block other than 0 or a parameter number above 7 returns an
			// empty string.
			macrostring = string.Empty;

			if (subBlockNumber == 0)
			{
			switch (parameterNumber)
			{
				case 0:
					macrostring = string.Format("{0},{1}", prefix, LEVELPRESENT_BXNL);
					break;
				case 1:
					// Example: prefix "P", parameter 1 and BXN "AB" give "P,AB".
					macrostring = string.Format("{0},{1}", prefix, LEVELPRESENT_BXN);
					break;
				case 2:
					macrostring = string.Format("{0},{1}", prefix, LEVELPRESENT_TOV);
					break;
				case 3:
					macrostring = string.Format("{0},{1}", prefix, LEVELPRESENT_RN);
					break;
				case 4:
					macrostring = string.Format("{0},{1}", prefix, LEVELPRESENT_PVL);
					break;
				case 5:
					macrostring = string.Format("{0},{1}", prefix, LEVELPRESENT_PV);
					break;
				case 6:
					macrostring = string.Format("{0},{1}", prefix, LEVELPRESENT_MSGL);
					break;
				case 7:
					macrostring = string.Format("{0},{1}", prefix, LEVELPRESENT_MSG);
					break;
				default:
					break;
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
			// Only the numeric fields contribute: five fields of size 4 give "20"; the text fields
			// and ID have size 0, so text length is not counted.
			uint length = CLEVELPRESENT.LEVELPRESENT_BXNL_MaxParameterSize
				+ CLEVELPRESENT.LEVELPRESENT_BXN_MaxParameterSize
				+ CLEVELPRESENT.LEVELPRESENT_TOV_MaxParameterSize
				+ CLEVELPRESENT.LEVELPRESENT_RN_MaxParameterSize
				+ CLEVELPRESENT.LEVELPRESENT_PVL_MaxParameterSize
				+ CLEVELPRESENT.LEVELPRESENT_PV_MaxParameterSize
				+ CLEVELPRESENT.LEVELPRESENT_MSGL_MaxParameterSize
				+ CLEVELPRESENT.LEVELPRESENT_MSG_MaxParameterSize
				+ CLEVELPRESENT.ID_MaxParameterSize
				;

            payloadLength = $"{length}";
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{

			// Appends without clearing payload, in the same order SetEPACommandPayload reads.
			// Numbers go through C1Packet.ConvertNumberToString with their maximum size 4 and the
			// length of their ToString text; text fields are appended as they are, with no
			// separator.
			payload += C1Packet.ConvertNumberToString(LEVELPRESENT_BXNL, CLEVELPRESENT.LEVELPRESENT_BXNL_MaxParameterSize, LEVELPRESENT_BXNL.ToString().Length);
			// The parser reads exactly BXNL characters at this point, so BXNL must equal BXN's
			// length for the payload to read back into the same values.
			payload += LEVELPRESENT_BXN;
			payload += C1Packet.ConvertNumberToString(LEVELPRESENT_TOV, CLEVELPRESENT.LEVELPRESENT_TOV_MaxParameterSize, LEVELPRESENT_TOV.ToString().Length);
			payload += C1Packet.ConvertNumberToString(LEVELPRESENT_RN, CLEVELPRESENT.LEVELPRESENT_RN_MaxParameterSize, LEVELPRESENT_RN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(LEVELPRESENT_PVL, CLEVELPRESENT.LEVELPRESENT_PVL_MaxParameterSize, LEVELPRESENT_PVL.ToString().Length);
			payload += LEVELPRESENT_PV;
			payload += C1Packet.ConvertNumberToString(LEVELPRESENT_MSGL, CLEVELPRESENT.LEVELPRESENT_MSGL_MaxParameterSize, LEVELPRESENT_MSGL.ToString().Length);
			payload += LEVELPRESENT_MSG;

		}

		public virtual void SetEPACommandPayload(string payload)
		{
			// Tracks the read position; ConvertStringToNumber advances it for numeric fields, and
			// it is advanced by hand after each text field.
			int Offset = 0;

			LEVELPRESENT_BXNL = C1Packet.ConvertStringToNumber(payload, ref Offset, CLEVELPRESENT.LEVELPRESENT_BXNL_MaxParameterSize);
			int BXNLength = 0;
			// The length comes from the property, so it has already been clamped and validated; if
			// the parsed value was rejected, the previous BXNL is used. Convert.ToInt32 rounds to
			// the nearest integer, halves to even.
			BXNLength = Convert.ToInt32(LEVELPRESENT_BXNL);
			// Substring throws ArgumentOutOfRangeException if the length is negative or runs past
			// the end of payload. Trim strips NUL characters from both ends, e.g. a length of 5
			// over "AB\0\0\0" stores "AB".
			LEVELPRESENT_BXN = payload.Substring(Offset, BXNLength).Trim('\0');
			Offset += BXNLength;
			LEVELPRESENT_TOV = C1Packet.ConvertStringToNumber(payload, ref Offset, CLEVELPRESENT.LEVELPRESENT_TOV_MaxParameterSize);
			LEVELPRESENT_RN = C1Packet.ConvertStringToNumber(payload, ref Offset, CLEVELPRESENT.LEVELPRESENT_RN_MaxParameterSize);
			LEVELPRESENT_PVL = C1Packet.ConvertStringToNumber(payload, ref Offset, CLEVELPRESENT.LEVELPRESENT_PVL_MaxParameterSize);
			int PVLength = 0;
			PVLength = Convert.ToInt32(LEVELPRESENT_PVL);
			// Same length-then-text read as BXN, with PVL as the count.
			LEVELPRESENT_PV = payload.Substring(Offset, PVLength).Trim('\0');
			Offset += PVLength;
			LEVELPRESENT_MSGL = C1Packet.ConvertStringToNumber(payload, ref Offset, CLEVELPRESENT.LEVELPRESENT_MSGL_MaxParameterSize);
			int MSGLength = 0;
			MSGLength = Convert.ToInt32(LEVELPRESENT_MSGL);
			// Same length-then-text read, with MSGL as the count; MSG is the last field of the
			// payload.
			LEVELPRESENT_MSG = payload.Substring(Offset, MSGLength).Trim('\0');
			Offset += MSGLength;
		}

		/// <summary>
		/// Calling with no argument turns events back on; changes made while they were off raise no
		/// event afterwards.
		/// </summary>
		public virtual void SetSendNotification(Boolean send = true)
		{
			_SendNotification = send;
		}
#region 'LEVELPRESENT Validation Methods'

		protected bool IsValidLEVELPRESENT_BXNL(decimal levelpresent_bxnl)
		{
			bool isValid = true;

			// Scales to thousandths and converts to Int64 with rounding, so the allowed range
			// -999..9999 becomes -999000..9999000.
			if ((Convert.ToInt64(levelpresent_bxnl * 1000) < Convert.ToInt64(-999000.000m)) || (Convert.ToInt64(levelpresent_bxnl * 1000) > Convert.ToInt64(9999000.000m)))
			{
				isValid = false;
			}
			else if (0 != (Convert.ToInt64(levelpresent_bxnl * 1000) % Convert.ToInt64(10.000m) ) && levelpresent_bxnl != 9999.000m)
			{
				// Reached when the thousandths are not a multiple of 10, i.e. more than two
				// decimals: 1.005 gives 1005, remainder 5, invalid; 1.01 gives 1010, valid.
				isValid = false;
			}
			return isValid;
		}

		protected bool IsValidLEVELPRESENT_BXN(string levelpresent_bxn)
		{
			bool isValid = true;

			// Empty text passes; only null or more than 65535 characters fails.
			if ((levelpresent_bxn == null) || (levelpresent_bxn.Length < 0) || (levelpresent_bxn.Length > 65535))
			{
				isValid = false;
			}

			return isValid;
		}

		protected bool IsValidLEVELPRESENT_TOV(decimal levelpresent_tov)
		{
			bool isValid = true;

			if ((Convert.ToInt64(levelpresent_tov * 1000) < Convert.ToInt64(-999000.000m)) || (Convert.ToInt64(levelpresent_tov * 1000) > Convert.ToInt64(9999000.000m)))
			{
				isValid = false;
			}
			else if (0 != (Convert.ToInt64(levelpresent_tov * 1000) % Convert.ToInt64(10.000m) ) && levelpresent_tov != 9999.000m)
			{
				isValid = false;
			}
			return isValid;
		}

		protected bool IsValidLEVELPRESENT_RN(decimal levelpresent_rn)
		{
			bool isValid = true;

			if ((Convert.ToInt64(levelpresent_rn * 1000) < Convert.ToInt64(-999000.000m)) || (Convert.ToInt64(levelpresent_rn * 1000) > Convert.ToInt64(9999000.000m)))
			{
				isValid = false;
			}
			else if (0 != (Convert.ToInt64(levelpresent_rn * 1000) % Convert.ToInt64(10.000m) ) && levelpresent_rn != 9999.000m)
			{
				isValid = false;
			}
			return isValid;
		}

		protected bool IsValidLEVELPRESENT_PVL(decimal levelpresent_pvl)
		{
			bool isValid = true;

			if ((Convert.ToInt64(levelpresent_pvl * 1000) < Convert.ToInt64(-999000.000m)) || (Convert.ToInt64(levelpresent_pvl * 1000) > Convert.ToInt64(9999000.000m)))
			{
				isValid = false;
			}
			else if (0 != (Convert.ToInt64(levelpresent_pvl * 1000) % Convert.ToInt64(10.000m) ) && levelpresent_pvl != 9999.000m)
			{
				isValid = false;
			}
			return isValid;
		}

		protected bool IsValidLEVELPRESENT_PV(string levelpresent_pv)
		{
			bool isValid = true;

			if ((levelpresent_pv == null) || (levelpresent_pv.Length < 0) || (levelpresent_pv.Length > 65535))
			{
				isValid = false;
			}

			return isValid;
		}

		protected bool IsValidLEVELPRESENT_MSGL(decimal levelpresent_msgl)
		{
			bool isValid = true;

			if ((Convert.ToInt64(levelpresent_msgl * 1000) < Convert.ToInt64(-999000.000m)) || (Convert.ToInt64(levelpresent_msgl * 1000) > Convert.ToInt64(9999000.000m)))
			{
				isValid = false;
			}
			else if (0 != (Convert.ToInt64(levelpresent_msgl * 1000) % Convert.ToInt64(10.000m) ) && levelpresent_msgl != 9999.000m)
			{
				isValid = false;
			}
			return isValid;
		}

		protected bool IsValidLEVELPRESENT_MSG(string levelpresent_msg)
		{
			bool isValid = true;

			if ((levelpresent_msg == null) || (levelpresent_msg.Length < 0) || (levelpresent_msg.Length > 65535))
			{
				isValid = false;
			}

			return isValid;
		}

		protected bool IsValidID(uint id)
		{
			bool isValid = true;

			if (id < 0 || id > 4294967040)
			{
				// Fails only for values above 4294967040.
				isValid = false;
			}
			else if (0 != (id % 1) && id != 4294967040)
			{
				isValid = false;
			}
			return isValid;
		}

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool isValid = true;

			// Null or more than 255 characters fails; empty text passes.
			if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
			{
				isValid = false;
			}

			return isValid;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool isValid = true;

			if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
			{
				isValid = false;
			}

			return isValid;
		}

		#endregion 'LEVELPRESENT Validation Methods'

		#region 'Notification Section'

		/// <summary>
		/// Raised by every property setter through OnPropertyChanged.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// Checks _SendNotification again, so calls from derived classes are also silenced
			// while notifications are off.
			if (PropertyChanged != null && _SendNotification)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}

		#endregion 'Notification Section'
	}
}
