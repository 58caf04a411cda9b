/*
 * Holds one download parameter block as a set of checked fields, converts it to and from the EPA
 * config, macro and command payload text forms, and raises PropertyChanged on assignment. Every
 * public setter clamps numeric input, runs the matching IsValid check and silently keeps the old
 * value when the check fails, so the constructors, SetValues and SetEPACommandPayload all apply
 * the same rules. The static ParameterNumber and MaxParameterSize members drive both the config
 * lines and the fixed-width numeric parts of the payload. In the payload each text field follows a
 * numeric length field, and decoding uses that length to slice the text out.
 */
using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
using PelreTix;

namespace EPADravetroProtocol_V8
{
    public class CDNLOAD : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for every property; Equals and IsValid read these fields directly and
        /// bypass the setters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct SDNLOAD
        { 
			public decimal   DNLOAD_BXNL;     //Download Transmitter name length
			public string    DNLOAD_BXN;      //Default Transmitter name
			public decimal   DNLOAD_FT;       //Maximum Frequency deviation
			public decimal   DNLOAD_PVL;      //Download Pager version length
			public string    DNLOAD_PV;       //Download Pager version number
			public decimal   DNLOAD_MSGL;     //Download Message label size
			public string    DNLOAD_MSG;      //Download Message label
			public uint   ID;              //ID
			public string    RmrLabel;        //RMR Label
			public string    RmrType;         //RMR Type

		};

		/// <summary>
		/// A struct field, so the setters write into it in place rather than into a copy.
		/// </summary>
		private SDNLOAD _DNLOAD;
		protected List<XElement> _UnknownNodes = new List<XElement>();//Hack
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();//Hack
		/// <summary>
		/// Gates PropertyChanged in both the setters and OnPropertyChanged; switch it off with
		/// SetSendNotification to load many fields without events.
		/// </summary>
		protected bool _SendNotification = true;

		public CDNLOAD()
		{
			// Strings start empty rather than null, so getters never return null even before
			// defaults apply or if an override of SetDefaultValues leaves them alone.
			_DNLOAD.DNLOAD_BXN = string.Empty;
			_DNLOAD.DNLOAD_PV = string.Empty;
			_DNLOAD.DNLOAD_MSG = string.Empty;
			_DNLOAD.RmrLabel = string.Empty;
			_DNLOAD.RmrType = string.Empty;
			// SetDefaultValues is virtual, so a derived override runs here, before the derived
			// constructor body.
			SetDefaultValues();
		}

		public CDNLOAD(CDNLOAD dnload) : this()
		{
			// Defaults are applied first and each value is then copied through the setters, so
			// copied values are clamped and checked again; no handler can be attached yet, so no
			// event reaches anyone.
			SetValues(dnload);
		}

		~CDNLOAD()
		{
		}

      	public decimal   DNLOAD_BXNL
		{
			get { return _DNLOAD.DNLOAD_BXNL; }
			set
			{
				// An equal value skips clamping and checking, but the notification below still
				// fires whenever _SendNotification is true, even for unchanged or rejected values.
				if(value != _DNLOAD.DNLOAD_BXNL)
				{
					decimal val;
					val = value;
					//do a quick range correction (prevent overflow)
					if(val > (decimal)9999.0)
						val = (decimal)9999.0;
					if(val < (decimal)-999.0)
						val = (decimal)-999.0;

					// A rejected value is dropped silently and the field keeps its previous value;
					// for example 12.345 is inside the clamp range, fails the two-decimal rule and
					// is ignored.
					if(IsValidDNLOAD_BXNL(val))//Check constraints
						_DNLOAD.DNLOAD_BXNL = val;
				}
				if (_SendNotification)
					OnPropertyChanged("DNLOAD_BXNL");
			}
		}

      	public string    DNLOAD_BXN
		{
			get { return _DNLOAD.DNLOAD_BXN; }
			set
			{
				// A null or over-long string fails IsValidDNLOAD_BXN and leaves the previous text
				// in place, so null is never stored.
				if(value != _DNLOAD.DNLOAD_BXN)
				{
					string val;
					val = value;
					if(IsValidDNLOAD_BXN(val))//Check constraints
						_DNLOAD.DNLOAD_BXN = val;
				}
				if (_SendNotification)
					OnPropertyChanged("DNLOAD_BXN");
			}
		}

      	public decimal   DNLOAD_FT
		{
			get { return _DNLOAD.DNLOAD_FT; }
			set
			{
				// FT has a tighter window than the other numeric fields: input is pinned between
				// -9 and 99 before the check.
				if(value != _DNLOAD.DNLOAD_FT)
				{
					decimal val;
					val = value;
					//do a quick range correction (prevent overflow)
					if(val > (decimal)99.0)
						val = (decimal)99.0;
					if(val < (decimal)-9.0)
						val = (decimal)-9.0;

					if(IsValidDNLOAD_FT(val))//Check constraints
						_DNLOAD.DNLOAD_FT = val;
				}
				if (_SendNotification)
					OnPropertyChanged("DNLOAD_FT");
			}
		}

      	public decimal   DNLOAD_PVL
		{
			get { return _DNLOAD.DNLOAD_PVL; }
			set
			{
				// Same clamp and check as DNLOAD_BXNL; SetEPACommandPayload also uses this value
				// as the number of characters to read for DNLOAD_PV.
				if(value != _DNLOAD.DNLOAD_PVL)
				{
					decimal val;
					val = value;
					//do a quick range correction (prevent overflow)
					if(val > (decimal)9999.0)
						val = (decimal)9999.0;
					if(val < (decimal)-999.0)
						val = (decimal)-999.0;

					if(IsValidDNLOAD_PVL(val))//Check constraints
						_DNLOAD.DNLOAD_PVL = val;
				}
				if (_SendNotification)
					OnPropertyChanged("DNLOAD_PVL");
			}
		}

      	public string    DNLOAD_PV
		{
			get { return _DNLOAD.DNLOAD_PV; }
			set
			{
				if(value != _DNLOAD.DNLOAD_PV)
				{
					string val;
					val = value;
					if(IsValidDNLOAD_PV(val))//Check constraints
						_DNLOAD.DNLOAD_PV = val;
				}
				if (_SendNotification)
					OnPropertyChanged("DNLOAD_PV");
			}
		}

      	public decimal   DNLOAD_MSGL
		{
			get { return _DNLOAD.DNLOAD_MSGL; }
			set
			{
				// Same clamp and check as DNLOAD_BXNL; SetEPACommandPayload uses this value as the
				// number of characters to read for DNLOAD_MSG.
				if(value != _DNLOAD.DNLOAD_MSGL)
				{
					decimal val;
					val = value;
					//do a quick range correction (prevent overflow)
					if(val > (decimal)9999.0)
						val = (decimal)9999.0;
					if(val < (decimal)-999.0)
						val = (decimal)-999.0;

					if(IsValidDNLOAD_MSGL(val))//Check constraints
						_DNLOAD.DNLOAD_MSGL = val;
				}
				if (_SendNotification)
					OnPropertyChanged("DNLOAD_MSGL");
			}
		}

      	public string    DNLOAD_MSG
		{
			get { return _DNLOAD.DNLOAD_MSG; }
			set
			{
				if(value != _DNLOAD.DNLOAD_MSG)
				{
					string val;
					val = value;
					if(IsValidDNLOAD_MSG(val))//Check constraints
						_DNLOAD.DNLOAD_MSG = val;
				}
				if (_SendNotification)
					OnPropertyChanged("DNLOAD_MSG");
			}
		}

      	public uint   ID
		{
			get { return _DNLOAD.ID; }
			set
			{
				// Clamped to the same upper bound IsValidID accepts; ID is written as the
				// BlockOrder in config strings but is not part of the command payload.
				if(value != _DNLOAD.ID)
				{
					uint val;
					val = value;
					//do a quick range correction (prevent overflow)
					if(val > (uint)4294967040.0)
						val = (uint)4294967040.0;
					if(val < (uint)0.0)
						val = (uint)0.0;

					if(IsValidID(val))//Check constraints
						_DNLOAD.ID = val;
				}
				if (_SendNotification)
					OnPropertyChanged("ID");
			}
		}

      	public string    RmrLabel
		{
			get { return _DNLOAD.RmrLabel; }
			set
			{
				if(value != _DNLOAD.RmrLabel)
				{
					string val;
					val = value;
					// Rmr strings allow at most 255 characters, unlike the 65535 allowed for the
					// DNLOAD text fields; neither Rmr field is written to any config, macro or
					// payload string here.
					if(IsValidRmrLabel(val))//Check constraints
						_DNLOAD.RmrLabel = val;
				}
				if (_SendNotification)
					OnPropertyChanged("RmrLabel");
			}
		}

      	public string    RmrType
		{
			get { return _DNLOAD.RmrType; }
			set
			{
				if(value != _DNLOAD.RmrType)
				{
					string val;
					val = value;
					if(IsValidRmrType(val))//Check constraints
						_DNLOAD.RmrType = val;
				}
				if (_SendNotification)
					OnPropertyChanged("RmrType");
			}
		}
//ID: 4868 ParameterNumber: 0 MaxParameterSize: 4
		public static uint DNLOAD_BXNL_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
//ID: 4868 ParameterNumber: 0 MaxParameterSize: 4
		public static uint DNLOAD_BXNL_MaxParameterSize
		{
			get
			{
				return 4;
			}
		}
//ID: 4868
		public static uint DNLOAD_BXNL_PropertyID
		{
			get
			{
				return 4868;
			}
		}
//ID: 4869 ParameterNumber: 1 MaxParameterSize: 0
		public static uint DNLOAD_BXN_ParameterNumber
		{
			get
			{
				return 1;
			}
		}
//ID: 4869 ParameterNumber: 1 MaxParameterSize: 0
		public static uint DNLOAD_BXN_MaxParameterSize
		{
			get
			{
				// A size of zero marks a text field: it adds nothing to GetEPAPayloadLength, and
				// the text is appended raw in the payload.
				return 0;
			}
		}
//ID: 4869
		public static uint DNLOAD_BXN_PropertyID
		{
			get
			{
				return 4869;
			}
		}
//ID: 4870 ParameterNumber: 2 MaxParameterSize: 2
		public static uint DNLOAD_FT_ParameterNumber
		{
			get
			{
				return 2;
			}
		}
//ID: 4870 ParameterNumber: 2 MaxParameterSize: 2
		public static uint DNLOAD_FT_MaxParameterSize
		{
			get
			{
				return 2;
			}
		}
//ID: 4870
		public static uint DNLOAD_FT_PropertyID
		{
			get
			{
				return 4870;
			}
		}
//ID: 4871 ParameterNumber: 3 MaxParameterSize: 4
		public static uint DNLOAD_PVL_ParameterNumber
		{
			get
			{
				return 3;
			}
		}
//ID: 4871 ParameterNumber: 3 MaxParameterSize: 4
		public static uint DNLOAD_PVL_MaxParameterSize
		{
			get
			{
				return 4;
			}
		}
//ID: 4871
		public static uint DNLOAD_PVL_PropertyID
		{
			get
			{
				return 4871;
			}
		}
//ID: 4872 ParameterNumber: 4 MaxParameterSize: 0
		public static uint DNLOAD_PV_ParameterNumber
		{
			get
			{
				return 4;
			}
		}
//ID: 4872 ParameterNumber: 4 MaxParameterSize: 0
		public static uint DNLOAD_PV_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
//ID: 4872
		public static uint DNLOAD_PV_PropertyID
		{
			get
			{
				return 4872;
			}
		}
//ID: 4873 ParameterNumber: 5 MaxParameterSize: 4
		public static uint DNLOAD_MSGL_ParameterNumber
		{
			get
			{
				return 5;
			}
		}
//ID: 4873 ParameterNumber: 5 MaxParameterSize: 4
		public static uint DNLOAD_MSGL_MaxParameterSize
		{
			get
			{
				return 4;
			}
		}
//ID: 4873
		public static uint DNLOAD_MSGL_PropertyID
		{
			get
			{
				return 4873;
			}
		}
//ID: 4874 ParameterNumber: 6 MaxParameterSize: 0
		public static uint DNLOAD_MSG_ParameterNumber
		{
			get
			{
				return 6;
			}
		}
//ID: 4874 ParameterNumber: 6 MaxParameterSize: 0
		public static uint DNLOAD_MSG_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
//ID: 4874
		public static uint DNLOAD_MSG_PropertyID
		{
			get
			{
				return 4874;
			}
		}
//ID: 5480 ParameterNumber: 0 MaxParameterSize: 0
		public static uint ID_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
//ID: 5480 ParameterNumber: 0 MaxParameterSize: 0
		public static uint ID_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
//ID: 5480
		public static uint ID_PropertyID
		{
			get
			{
				return 5480;
			}
		}
//ID: 65538 ParameterNumber: 0 MaxParameterSize: 0
		public static uint RmrLabel_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
//ID: 65538 ParameterNumber: 0 MaxParameterSize: 0
		public static uint RmrLabel_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
//ID: 65538
		public static uint RmrLabel_PropertyID
		{
			get
			{
				return 65538;
			}
		}
//ID: 65539 ParameterNumber: 0 MaxParameterSize: 0
		public static uint RmrType_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
//ID: 65539 ParameterNumber: 0 MaxParameterSize: 0
		public static uint RmrType_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
//ID: 65539
		public static uint RmrType_PropertyID
		{
			get
			{
				return 65539;
			}
		}

		/// <summary>
		/// Goes through the setters, so each default is checked and, with notifications on, raises
		/// PropertyChanged for every field.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			DNLOAD_BXNL = (decimal)0.0;
			DNLOAD_BXN = "";
			DNLOAD_FT = (decimal)0.0;
			DNLOAD_PVL = (decimal)0.0;
			DNLOAD_PV = "";
			DNLOAD_MSGL = (decimal)0.0;
			DNLOAD_MSG = "";
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Copies field by field through the setters, so dnload must not be null; values taken from
		/// another CDNLOAD have already passed the same checks.
		/// </summary>
		public void SetValues(CDNLOAD dnload)
		{
			DNLOAD_BXNL = dnload.DNLOAD_BXNL;
			DNLOAD_BXN = dnload.DNLOAD_BXN;
			DNLOAD_FT = dnload.DNLOAD_FT;
			DNLOAD_PVL = dnload.DNLOAD_PVL;
			DNLOAD_PV = dnload.DNLOAD_PV;
			DNLOAD_MSGL = dnload.DNLOAD_MSGL;
			DNLOAD_MSG = dnload.DNLOAD_MSG;
			ID = dnload.ID;
			RmrLabel = dnload.RmrLabel;
			RmrType = dnload.RmrType;
		}

		/// <summary>
		/// Compares all ten backing fields directly, including ID and the Rmr strings; strings
		/// compare by value through ==.
		/// </summary>
		public override bool Equals(object other)
		{
			if (!(other is CDNLOAD))
				return false;
			return ((_DNLOAD.DNLOAD_BXNL == ((CDNLOAD)other)._DNLOAD.DNLOAD_BXNL)
				&&  (_DNLOAD.DNLOAD_BXN == ((CDNLOAD)other)._DNLOAD.DNLOAD_BXN)
				&&  (_DNLOAD.DNLOAD_FT == ((CDNLOAD)other)._DNLOAD.DNLOAD_FT)
				&&  (_DNLOAD.DNLOAD_PVL == ((CDNLOAD)other)._DNLOAD.DNLOAD_PVL)
				&&  (_DNLOAD.DNLOAD_PV == ((CDNLOAD)other)._DNLOAD.DNLOAD_PV)
				&&  (_DNLOAD.DNLOAD_MSGL == ((CDNLOAD)other)._DNLOAD.DNLOAD_MSGL)
				&&  (_DNLOAD.DNLOAD_MSG == ((CDNLOAD)other)._DNLOAD.DNLOAD_MSG)
				&&  (_DNLOAD.ID == ((CDNLOAD)other)._DNLOAD.ID)
				&&  (_DNLOAD.RmrLabel == ((CDNLOAD)other)._DNLOAD.RmrLabel)
				&&  (_DNLOAD.RmrType == ((CDNLOAD)other)._DNLOAD.RmrType));
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// The checks are joined with ||, so the result is true as soon as any one field passes its
		/// check, evaluated in declaration order.
		/// </summary>
		public virtual bool IsValid()
		{
			return (IsValidDNLOAD_BXNL(_DNLOAD.DNLOAD_BXNL)
				||  IsValidDNLOAD_BXN(_DNLOAD.DNLOAD_BXN)
				||  IsValidDNLOAD_FT(_DNLOAD.DNLOAD_FT)
				||  IsValidDNLOAD_PVL(_DNLOAD.DNLOAD_PVL)
				||  IsValidDNLOAD_PV(_DNLOAD.DNLOAD_PV)
				||  IsValidDNLOAD_MSGL(_DNLOAD.DNLOAD_MSGL)
				||  IsValidDNLOAD_MSG(_DNLOAD.DNLOAD_MSG)
				||  IsValidID(_DNLOAD.ID)
				||  IsValidRmrLabel(_DNLOAD.RmrLabel)
				||  IsValidRmrType(_DNLOAD.RmrType));
		}

		/// <summary>
		/// Builds the block prefix "0,ID,", so ID 3 gives "0,3,"; the overload below appends to
		/// configString without clearing it.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning;
			configBeginning = String.Format("{0},{1},"
				,(ushort)0//blockID
				,ID//BlockOrder
				);
			GetEPAConfigString(configBeginning, ref configString);
		}

		/// <summary>
		/// Emits seven lines for parameters 0 to 6, each holding the prefix, version 0, the
		/// parameter number and the value; ID and the Rmr fields are not written. With prefix
		/// "0,3," and DNLOAD_BXNL 5 the first line is "0,3,0,0,5" followed by CRLF. Values are
		/// formatted by String.Format with the current culture.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			configString += String.Format("{0}{1},{2},{3}\r\n"
				,configBeginning//Block info
				,(ushort)0//Version=0 (not used)
				,(ushort)CDNLOAD.DNLOAD_BXNL_ParameterNumber//Parameter Number
				,DNLOAD_BXNL
				);
			configString += String.Format("{0}{1},{2},{3}\r\n"
				,configBeginning//Block info
				,(ushort)0//Version=0 (not used)
				,(ushort)CDNLOAD.DNLOAD_BXN_ParameterNumber//Parameter Number
				,DNLOAD_BXN
				);
			configString += String.Format("{0}{1},{2},{3}\r\n"
				,configBeginning//Block info
				,(ushort)0//Version=0 (not used)
				,(ushort)CDNLOAD.DNLOAD_FT_ParameterNumber//Parameter Number
				,DNLOAD_FT
				);
			configString += String.Format("{0}{1},{2},{3}\r\n"
				,configBeginning//Block info
				,(ushort)0//Version=0 (not used)
				,(ushort)CDNLOAD.DNLOAD_PVL_ParameterNumber//Parameter Number
				,DNLOAD_PVL
				);
			configString += String.Format("{0}{1},{2},{3}\r\n"
				,configBeginning//Block info
				,(ushort)0//Version=0 (not used)
				,(ushort)CDNLOAD.DNLOAD_PV_ParameterNumber//Parameter Number
				,DNLOAD_PV
				);
			configString += String.Format("{0}{1},{2},{3}\r\n"
				,configBeginning//Block info
				,(ushort)0//Version=0 (not used)
				,(ushort)CDNLOAD.DNLOAD_MSGL_ParameterNumber//Parameter Number
				,DNLOAD_MSGL
				);
			configString += String.Format("{0}{1},{2},{3}\r\n"
				,configBeginning//Block info
				,(ushort)0//Version=0 (not used)
				,(ushort)CDNLOAD.DNLOAD_MSG_ParameterNumber//Parameter Number
				,DNLOAD_MSG
				);
		}

		/// <summary>
		/// Unlike GetEPAConfigString, this replaces configString with just "0,ID" and adds no
		/// trailing comma.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = String.Format("{0},{1}"
				,(ushort)0//blockID
				,ID//BlockOrder
				);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first, so an unmatched sub-block or parameter number returns an empty
			// string.
			macrostring = string.Empty;

			string macrostringBeginning = String.Format("{0},{1},{2},",
				prefix,
				subBlockNumber,//SubBlockNumber
				parameterNumber);
			// Only sub-block 0 with parameter numbers 0 to 6 produces output, as prefix comma
			// value; for example prefix "M", parameter 1 and DNLOAD_BXN "TX1" give "M,TX1".
			if(subBlockNumber == 0)
			{
				switch(parameterNumber)
				{
					case 0:
						macrostring = String.Format("{0},{1}"
						,prefix
						,DNLOAD_BXNL
						);
						break;
					case 1:
						macrostring = String.Format("{0},{1}"
						,prefix
						,DNLOAD_BXN
						);
						break;
					case 2:
						macrostring = String.Format("{0},{1}"
						,prefix
						,DNLOAD_FT
						);
						break;
					case 3:
						macrostring = String.Format("{0},{1}"
						,prefix
						,DNLOAD_PVL
						);
						break;
					case 4:
						macrostring = String.Format("{0},{1}"
						,prefix
						,DNLOAD_PV
						);
						break;
					case 5:
						macrostring = String.Format("{0},{1}"
						,prefix
						,DNLOAD_MSGL
						);
						break;
					case 6:
						macrostring = String.Format("{0},{1}"
						,prefix
						,DNLOAD_MSG
						);
						break;
				}
			}
		}

		/// <summary>
		/// Sums only the fixed numeric sizes, 4+0+2+4+0+4+0+0 = 14, so the result is always "14"
		/// and leaves out the text lengths carried in the payload.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint length = 
				 CDNLOAD.DNLOAD_BXNL_MaxParameterSize
				+CDNLOAD.DNLOAD_BXN_MaxParameterSize
				+CDNLOAD.DNLOAD_FT_MaxParameterSize
				+CDNLOAD.DNLOAD_PVL_MaxParameterSize
				+CDNLOAD.DNLOAD_PV_MaxParameterSize
				+CDNLOAD.DNLOAD_MSGL_MaxParameterSize
				+CDNLOAD.DNLOAD_MSG_MaxParameterSize
				+CDNLOAD.ID_MaxParameterSize
				;
			payloadLength = String.Format("{0}",length);
		}

		/// <summary>
		/// Appends without clearing. Field order and widths must match SetEPACommandPayload: BXNL
		/// (4), BXN text, FT (2), PVL (4), PV text, MSGL (4), MSG text. Length fields are written
		/// as stored and are not computed from the text, so DNLOAD_BXNL, DNLOAD_PVL and DNLOAD_MSGL
		/// must equal the lengths of the strings they precede, or decoding the result will
		/// misalign.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			payload += C1Packet.ConvertNumberToString(DNLOAD_BXNL,CDNLOAD.DNLOAD_BXNL_MaxParameterSize,DNLOAD_BXNL.ToString().Length);
			payload += DNLOAD_BXN;
			payload += C1Packet.ConvertNumberToString(DNLOAD_FT,CDNLOAD.DNLOAD_FT_MaxParameterSize,DNLOAD_FT.ToString().Length);
			payload += C1Packet.ConvertNumberToString(DNLOAD_PVL,CDNLOAD.DNLOAD_PVL_MaxParameterSize,DNLOAD_PVL.ToString().Length);
			payload += DNLOAD_PV;
			payload += C1Packet.ConvertNumberToString(DNLOAD_MSGL,CDNLOAD.DNLOAD_MSGL_MaxParameterSize,DNLOAD_MSGL.ToString().Length);
			payload += DNLOAD_MSG;
		}

		/// <summary>
		/// Decodes in the same order GetEPACommandPayload writes, with payloadLen as the running
		/// offset: each number read takes payloadLen by ref, and after each text slice the offset
		/// is moved past it by hand. For example, if BXNL decodes to 3 and the next characters are
		/// "TX1", DNLOAD_BXN becomes "TX1".
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int payloadLen = 0;
			DNLOAD_BXNL = C1Packet.ConvertStringToNumber(payload, ref payloadLen, CDNLOAD.DNLOAD_BXNL_MaxParameterSize);
			Int32 stringLen = 0;
			// Convert.ToInt32 rounds the decimal; a negative or too-large length makes Substring
			// throw, and a number the setter rejects leaves the old value to serve as the length.
			stringLen = System.Convert.ToInt32(DNLOAD_BXNL);
			// Trim('\0') strips NUL padding from both ends of the slice, while the offset still
			// advances by the full stringLen.
			DNLOAD_BXN = payload.Substring(payloadLen,stringLen).Trim('\0');
			payloadLen += stringLen;
			DNLOAD_FT = C1Packet.ConvertStringToNumber(payload, ref payloadLen, CDNLOAD.DNLOAD_FT_MaxParameterSize);
			DNLOAD_PVL = C1Packet.ConvertStringToNumber(payload, ref payloadLen, CDNLOAD.DNLOAD_PVL_MaxParameterSize);
			stringLen = System.Convert.ToInt32(DNLOAD_PVL);
			DNLOAD_PV = payload.Substring(payloadLen,stringLen).Trim('\0');
			payloadLen += stringLen;
			DNLOAD_MSGL = C1Packet.ConvertStringToNumber(payload, ref payloadLen, CDNLOAD.DNLOAD_MSGL_MaxParameterSize);
			stringLen = System.Convert.ToInt32(DNLOAD_MSGL);
			DNLOAD_MSG = payload.Substring(payloadLen,stringLen).Trim('\0');
			payloadLen += stringLen;
		}

		/// <summary>
		/// Called with no argument it turns notifications on; the flag affects both the setters and
		/// OnPropertyChanged.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		/// <summary>
		/// Scales by 1000 and rounds to Int64, then requires the range -999 to 9999 and a multiple
		/// of 10, which allows at most two decimals: 12.34 gives 12340 and passes, while 12.345
		/// gives 12345 and fails.
		/// </summary>
		protected bool IsValidDNLOAD_BXNL(decimal dnload_bxnl)
		{
			bool isValid = true;
			//keep the first digits after the decimal
			if((Convert.ToInt64(dnload_bxnl*1000) < Convert.ToInt64((decimal)-999000.000)) || (Convert.ToInt64(dnload_bxnl*1000) > Convert.ToInt64((decimal)9999000.000)))
			{
				isValid = false;
			}
			//check for SpecialValues
			else if((Convert.ToInt64(dnload_bxnl*1000)%Convert.ToInt64((decimal)10.000))!=0 && dnload_bxnl!=(decimal)9999.000)
			{
				isValid = false;
			}
			return isValid;
		}


		/// <summary>
		/// Accepts any non-null string of up to 65535 characters, including the empty string.
		/// </summary>
		protected bool IsValidDNLOAD_BXN(string dnload_bxn)
		{
			bool isValid = true;
			if (dnload_bxn == null || dnload_bxn.Length < 0 || dnload_bxn.Length > 65535)
			{
				isValid = false;
			}
			return isValid;
		}

		/// <summary>
		/// Same scaled test as IsValidDNLOAD_BXNL, with the range -9 to 99; for example 1.5 gives
		/// 1500 and passes.
		/// </summary>
		protected bool IsValidDNLOAD_FT(decimal dnload_ft)
		{
			bool isValid = true;
			//keep the first digits after the decimal
			if((Convert.ToInt64(dnload_ft*1000) < Convert.ToInt64((decimal)-9000.000)) || (Convert.ToInt64(dnload_ft*1000) > Convert.ToInt64((decimal)99000.000)))
			{
				isValid = false;
			}
			//check for SpecialValues
			else if((Convert.ToInt64(dnload_ft*1000)%Convert.ToInt64((decimal)10.000))!=0 && dnload_ft!=(decimal)99.000)
			{
				isValid = false;
			}
			return isValid;
		}

		/// <summary>
		/// Same rule and range as IsValidDNLOAD_BXNL.
		/// </summary>
		protected bool IsValidDNLOAD_PVL(decimal dnload_pvl)
		{
			bool isValid = true;
			//keep the first digits after the decimal
			if((Convert.ToInt64(dnload_pvl*1000) < Convert.ToInt64((decimal)-999000.000)) || (Convert.ToInt64(dnload_pvl*1000) > Convert.ToInt64((decimal)9999000.000)))
			{
				isValid = false;
			}
			//check for SpecialValues
			else if((Convert.ToInt64(dnload_pvl*1000)%Convert.ToInt64((decimal)10.000))!=0 && dnload_pvl!=(decimal)9999.000)
			{
				isValid = false;
			}
			return isValid;
		}


		protected bool IsValidDNLOAD_PV(string dnload_pv)
		{
			bool isValid = true;
			if (dnload_pv == null || dnload_pv.Length < 0 || dnload_pv.Length > 65535)
			{
				isValid = false;
			}
			return isValid;
		}

		/// <summary>
		/// Same rule and range as IsValidDNLOAD_BXNL.
		/// </summary>
		protected bool IsValidDNLOAD_MSGL(decimal dnload_msgl)
		{
			bool isValid = true;
			//keep the first digits after the decimal
			if((Convert.ToInt64(dnload_msgl*1000) < Convert.ToInt64((decimal)-999000.000)) || (Convert.ToInt64(dnload_msgl*1000) > Convert.ToInt64((decimal)9999000.000)))
			{
				isValid = false;
			}
			//check for SpecialValues
			else if((Convert.ToInt64(dnload_msgl*1000)%Convert.ToInt64((decimal)10.000))!=0 && dnload_msgl!=(decimal)9999.000)
			{
				isValid = false;
			}
			return isValid;
		}


		protected bool IsValidDNLOAD_MSG(string dnload_msg)
		{
			bool isValid = true;
			if (dnload_msg == null || dnload_msg.Length < 0 || dnload_msg.Length > 65535)
			{
				isValid = false;
			}
			return isValid;
		}

		/// <summary>
		/// Accepts values up to the same upper bound that the ID setter clamps to.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool isValid = true;
			if((id < (uint)0.0) || (id > (uint)4294967040.0))
			{
				isValid = false;
			}
			else if (((id%1) != 0) && (id != (uint)4294967040.0))
			{
				isValid = false;
			}
			return isValid;
		}


		/// <summary>
		/// Requires a non-null string of at most 255 characters; IsValidRmrType applies the same
		/// rule.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool isValid = true;
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				isValid = false;
			}
			return isValid;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool isValid = true;
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				isValid = false;
			}
			return isValid;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Checks _SendNotification again, so calls made from overrides are also suppressed while
		/// notifications are off.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	}
}
