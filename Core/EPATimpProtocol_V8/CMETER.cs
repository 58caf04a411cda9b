using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
	/// <summary>
	/// Used to generate a command message
	/// Meter Commands
	/// </summary>
	public class CMETERCmd
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public CMETERCmd()
		{
			SetDefaultValues();
		}
		/// <summary>
		/// Copy Constructor
		/// </summary>
		public CMETERCmd(CMETERCmd metercmd)
			: this()
		{
			SetValues(metercmd);
		}
		/// <summary>
		/// Destructor
		/// </summary>
		~CMETERCmd() { }

		public CMETER METER
		{
			get { return _METER; }
			set { _METER = value; }
		}		

		/// <summary>
		/// Sets the Parameter values to their default value as defined in the RCMs.
		/// Any parameters that don't have a default value in the RCM are not touched.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// This resets the meter and then sets the command's ID to 1, overriding the default ID
			// of 0.
			METER.SetDefaultValues();
			METER.ID = 1;			
		}

		/// <summary>
		/// copy the given parameter values to my parameter values
		/// </summary>
		public void SetValues(CMETERCmd metercmd)
		{
			// The meter is copied rather than shared, so later edits to the source command do not
			// affect this one.
			METER = new CMETER(metercmd.METER);
		}

		/// <summary>
		/// Compares the given parameter values to my parameter values
		/// </summary>
		public override bool Equals(object other)
		{
			return ((other is CMETERCmd) && (_METER.Equals(((CMETERCmd)other)._METER)));
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Ensures all the parameter values make sense with each other.
		/// </summary>
		public virtual bool IsValid()
		{
			return true;
		}

		/// <summary>
		/// Gets unique string that represents this command type
		/// </summary>
		public virtual void GetEPACommandTypeString(ref string commandType)
		{
			commandType = 31.ToString();
		}

		/// <summary>
		/// Gets the length to be used on the GEN_CMD_START line.
		/// </summary>
		public virtual void GetEPACommandPayloadLength(ref string payloadLength)
		{
			// This passes the meter's fixed field-width total of 16 through unchanged.
			_METER.GetEPAPayloadLength(ref payloadLength);
		}

		/// <summary>
		/// Gets the payload to be used on the Meter command line.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The payload is cleared first because CMETER.GetEPACommandPayload appends to what it
			// is given.
			payload = string.Empty;
			_METER.GetEPACommandPayload(ref payload);
		}

		/// <summary>
		/// Sets my parameters from the given payload
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			_METER.SetEPACommandPayload(payload);
		}

		public bool METEREquals(CMETER other)
		{
			return _METER.Equals(other);
		}
		CMETER _METER = new CMETER();

		// unknown elements and attributes
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
	}

	/// <summary>
	/// Used to Generate Config File
	/// RMR Meter Configuration
	/// </summary>
	public class CMETER : INotifyPropertyChanged
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public CMETER()
		{
			// must initialize strings and pointers
			_METER.METER_MSG = string.Empty;
			_METER.RmrLabel = string.Empty;
			_METER.RmrType = string.Empty;
			SetDefaultValues();
		}
		/// <summary>
		/// Copy Constructor
		/// </summary>
		public CMETER(CMETER meter)
			: this()
		{
			SetValues(meter);
		}
		/// <summary>
		/// Destructor
		/// </summary>
		~CMETER() { }

		public decimal METER_TOV
		{
			get { return _METER.METER_TOV; }
			set 
			{
				if (value != _METER.METER_TOV)
				{
					decimal temp = value;
					// Values are clamped to the range -999.000 to 9999.000 (scale 3) before
					// validation. A value that is in range but fails IsValidMETER_TOV leaves the
					// stored value unchanged.
					if (temp > new decimal(9999000, 0, 0, false, 3))
						temp = new decimal(9999000, 0, 0, false, 3);
					if (temp < new decimal(999000, 0, 0, true, 3))
						temp = new decimal(999000, 0, 0, true, 3);
					if (IsValidMETER_TOV(temp))
						_METER.METER_TOV = temp;
				}
				// The notification is raised even when the value did not change or was rejected.
				if(_SendNotification)
					OnPropertyChanged("METER_TOV");
			}
		}
		public decimal METER_EPT
		{
			get { return _METER.METER_EPT; }
			set 
			{
				if (value != _METER.METER_EPT)
				{
					decimal temp = value;
					// This clamps to the range -9.000 to 99.000, which is the range also used by
					// METER_MT.
					if (temp > new decimal(99000, 0, 0, false, 3))
						temp = new decimal(99000, 0, 0, false, 3);
					if (temp < new decimal(9000, 0, 0, true, 3))
						temp = new decimal(9000, 0, 0, true, 3);
					if (IsValidMETER_EPT(temp))
						_METER.METER_EPT = temp;
				}
				if(_SendNotification)
					OnPropertyChanged("METER_EPT");
			}
		}
		public decimal METER_EPN
		{
			get { return _METER.METER_EPN; }
			set 
			{
				if (value != _METER.METER_EPN)
				{
					decimal temp = value;
					if (temp > new decimal(9999000, 0, 0, false, 3))
						temp = new decimal(9999000, 0, 0, false, 3);
					if (temp < new decimal(999000, 0, 0, true, 3))
						temp = new decimal(999000, 0, 0, true, 3);
					if (IsValidMETER_EPN(temp))
						_METER.METER_EPN = temp;
				}
				if(_SendNotification)
					OnPropertyChanged("METER_EPN");
			}
		}
		public decimal METER_MT
		{
			get { return _METER.METER_MT; }
			set 
			{
				if (value != _METER.METER_MT)
				{
					decimal temp = value;
					if (temp > new decimal(99000, 0, 0, false, 3))
						temp = new decimal(99000, 0, 0, false, 3);
					if (temp < new decimal(9000, 0, 0, true, 3))
						temp = new decimal(9000, 0, 0, true, 3);
					if (IsValidMETER_MT(temp))
						_METER.METER_MT = temp;
				}
				if(_SendNotification)
					OnPropertyChanged("METER_MT");
			}
		}
		public decimal METER_MSGL
		{
			get { return _METER.METER_MSGL; }
			set 
			{
				if (value != _METER.METER_MSGL)
				{
					decimal temp = value;
					if (temp > new decimal(9999000, 0, 0, false, 3))
						temp = new decimal(9999000, 0, 0, false, 3);
					if (temp < new decimal(999000, 0, 0, true, 3))
						temp = new decimal(999000, 0, 0, true, 3);
					if (IsValidMETER_MSGL(temp))
						_METER.METER_MSGL = temp;
				}
				if(_SendNotification)
					OnPropertyChanged("METER_MSGL");
			}
		}
		public string METER_MSG
		{
			get { return _METER.METER_MSG; }
			set 
			{
				if (value != _METER.METER_MSG)
				{
					string temp = value;

					if (IsValidMETER_MSG(temp))
						_METER.METER_MSG = temp;
				}
				if (_SendNotification)
					OnPropertyChanged("METER_MSG");
			}
		}
		public UInt32 ID
		{
			get { return _METER.ID; }
			set 
			{
				if (value != _METER.ID)
				{
					UInt32 temp = value;
					// The setter caps ID at 4294967040. A uint can never be below 0, so the lower
					// clamp does not change anything.
					if (temp > 4294967040)
						temp = 4294967040;
					if (temp < 0)
						temp = 0;
					if (IsValidID(temp))
						_METER.ID = temp;
				}
				if(_SendNotification)
					OnPropertyChanged("ID");
			}
		}
		public string RmrLabel
		{
			get { return _METER.RmrLabel; }
			set 
			{
				if (value != _METER.RmrLabel)
				{
					string temp = value;

					if (IsValidRmrLabel(temp))
						_METER.RmrLabel = temp;
				}
				if (_SendNotification)
					OnPropertyChanged("RmrLabel");
			}
		}
		public string RmrType
		{
			get { return _METER.RmrType; }
			set 
			{
				if (value != _METER.RmrType)
				{
					string temp = value;

					if (IsValidRmrType(temp))
						_METER.RmrType = temp;
				}
				if(_SendNotification)
					OnPropertyChanged("RmrType");
			}
		}

	
		/// <summary>
		/// Parameter Number used in the EPA rminfo files for specifying this Value
		/// (sub_block_number, parameter_number)
		/// </summary>
		public static UInt32 METER_TOV_ParameterNumber
		{ get { return 0; } }
		/// <summary>
		/// NV Maximum Parameter Size
		/// </summary>
		public static UInt32 METER_TOV_MaxParameterSize
		{ get { return 4; } }
		/// <summary>
		/// Property ID for this parameter
		/// </summary>
		public static UInt32 METER_TOV_PropertyID
		{ get { return (4965); }}

		/// <summary>
		/// Parameter Number used in the EPA rminfo files for specifying this Value
		/// (sub_block_number, parameter_number)
		/// </summary>
		public static UInt32 METER_EPT_ParameterNumber
		{ get { return 1; } }
		/// <summary>
		/// NV Maximum Parameter Size
		/// </summary>
		public static UInt32 METER_EPT_MaxParameterSize
		{ get { return 2; } }
		/// <summary>
		/// Property ID for this parameter
		/// </summary>
		public static UInt32 METER_EPT_PropertyID
		{ get { return (4966); }}

		/// <summary>
		/// Parameter Number used in the EPA rminfo files for specifying this Value
		/// (sub_block_number, parameter_number)
		/// </summary>
		public static UInt32 METER_EPN_ParameterNumber
		{ get { return 2; } }
		/// <summary>
		/// NV Maximum Parameter Size
		/// </summary>
		public static UInt32 METER_EPN_MaxParameterSize
		{ get { return 4; } }
		/// <summary>
		/// Property ID for this parameter
		/// </summary>
		public static UInt32 METER_EPN_PropertyID
		{ get { return (4967); }}

		/// <summary>
		/// Parameter Number used in the EPA rminfo files for specifying this Value
		/// (sub_block_number, parameter_number)
		/// </summary>
		public static UInt32 METER_MT_ParameterNumber
		{ get { return 3; } }
		/// <summary>
		/// NV Maximum Parameter Size
		/// </summary>
		public static UInt32 METER_MT_MaxParameterSize
		{ get { return 2; } }
		/// <summary>
		/// Property ID for this parameter
		/// </summary>
		public static UInt32 METER_MT_PropertyID
		{ get { return (4968); }}

		/// <summary>
		/// Parameter Number used in the EPA rminfo files for specifying this Value
		/// (sub_block_number, parameter_number)
		/// </summary>
		public static UInt32 METER_MSGL_ParameterNumber
		{ get { return 4; } }
		/// <summary>
		/// NV Maximum Parameter Size
		/// </summary>
		public static UInt32 METER_MSGL_MaxParameterSize
		{ get { return 4; } }
		/// <summary>
		/// Property ID for this parameter
		/// </summary>
		public static UInt32 METER_MSGL_PropertyID
		{ get { return (4969); }}

		/// <summary>
		/// Parameter Number used in the EPA rminfo files for specifying this Value
		/// (sub_block_number, parameter_number)
		/// </summary>
		public static UInt32 METER_MSG_ParameterNumber
		{ get { return 5; } }
		/// <summary>
		/// NV Maximum Parameter Size
		/// </summary>
		public static UInt32 METER_MSG_MaxParameterSize
		{ get { return 0; } }
		/// <summary>
		/// Property ID for this parameter
		/// </summary>
		public static UInt32 METER_MSG_PropertyID
		{ get { return (4970); }}

		/// <summary>
		/// Parameter Number used in the EPA rminfo files for specifying this Value
		/// (sub_block_number, parameter_number)
		/// </summary>
		public static UInt32 ID_ParameterNumber
		{ get { return 0; } }
		/// <summary>
		/// NV Maximum Parameter Size
		/// </summary>
		public static UInt32 ID_MaxParameterSize
		{ get { return 0; } }
		/// <summary>
		/// Property ID for this parameter
		/// </summary>
		public static UInt32 ID_PropertyID
		{ get { return 0x00001568; }}

		/// <summary>
		/// Parameter Number used in the EPA rminfo files for specifying this Value
		/// (sub_block_number, parameter_number)
		/// </summary>
		public static UInt32 RmrLabel_ParameterNumber
		{ get { return 0; } }
		/// <summary>
		/// NV Maximum Parameter Size
		/// </summary>
		public static UInt32 RmrLabel_MaxParameterSize
		{ get { return 0; } }
		/// <summary>
		/// Property ID for this parameter
		/// </summary>
		public static UInt32 RmrLabel_PropertyID
		{ get { return 0x00010002; }}

		/// <summary>
		/// Parameter Number used in the EPA rminfo files for specifying this Value
		/// (sub_block_number, parameter_number)
		/// </summary>
		public static UInt32 RmrType_ParameterNumber
		{ get { return 0; } }
		/// <summary>
		/// NV Maximum Parameter Size
		/// </summary>
		public static UInt32 RmrType_MaxParameterSize
		{ get { return 0; } }
		/// <summary>
		/// Property ID for this parameter
		/// </summary>
		public static UInt32 RmrType_PropertyID
		{ get { return 0x00010003; }}
	 

		/// <summary>
		/// Sets the Parameter values to their default value as defined in the RCMs.
		/// Any parameters that don't have a default value in the RCM are not touched.
		/// </summary> 
		public virtual void SetDefaultValues()
		{
			// Every setter call here runs validation and raises PropertyChanged whenever
			// _SendNotification is true.
			METER_TOV = new decimal(0, 0, 0, false, 3);
			METER_EPT = new decimal(0, 0, 0, false, 3);
			METER_EPN = new decimal(0, 0, 0, false, 3);
			METER_MT = new decimal(0, 0, 0, false, 3);
			METER_MSGL = new decimal(0, 0, 0, false, 3);
			// The default message is a single "\x1f" character, not an empty string.
			METER_MSG = "\x1f";
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// copy the given parameter values to my parameter values
		/// </summary>
		public void SetValues(CMETER meter)
		{
			METER_TOV = meter.METER_TOV;
			METER_EPT = meter.METER_EPT;
			METER_EPN = meter.METER_EPN;
			METER_MT = meter.METER_MT;
			METER_MSGL = meter.METER_MSGL;
			METER_MSG = meter.METER_MSG;
			ID = meter.ID;
			RmrLabel = meter.RmrLabel;
			RmrType = meter.RmrType;
		}

		/// <summary>
		/// Compares the given parameter values to my parameter values
		/// </summary>
		public override bool Equals(object other)
		{
			// Equal means all nine stored values match. GetHashCode stays reference-based, so
			// equal instances can hash differently.
			return (   (other is CMETER) 
					&& (_METER.METER_TOV == ((CMETER)other)._METER.METER_TOV)
					&& (_METER.METER_EPT == ((CMETER)other)._METER.METER_EPT)
					&& (_METER.METER_EPN == ((CMETER)other)._METER.METER_EPN)
					&& (_METER.METER_MT == ((CMETER)other)._METER.METER_MT)
					&& (_METER.METER_MSGL == ((CMETER)other)._METER.METER_MSGL)
					&& (_METER.METER_MSG == ((CMETER)other)._METER.METER_MSG)
					&& (_METER.ID == ((CMETER)other)._METER.ID)
					&& (_METER.RmrLabel == ((CMETER)other)._METER.RmrLabel)
					&& (_METER.RmrType == ((CMETER)other)._METER.RmrType)
					);
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// Checks the parameter values.
		/// </summary> 
		public virtual bool IsValid()
		{
			// The checks are joined with ||, so this returns true if any single parameter passes
			// its check.
			return (   IsValidMETER_TOV(_METER.METER_TOV)
						|| IsValidMETER_EPT(_METER.METER_EPT)
						|| IsValidMETER_EPN(_METER.METER_EPN)
						|| IsValidMETER_MT(_METER.METER_MT)
						|| IsValidMETER_MSGL(_METER.METER_MSGL)
						|| IsValidMETER_MSG(_METER.METER_MSG)
						|| IsValidID(_METER.ID)
						|| IsValidRmrLabel(_METER.RmrLabel)
						|| IsValidRmrType(_METER.RmrType)
						);
		}


		/// <summary>
		/// Gets the CMeter part of the EPA config file.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configString_Beginning;
			// The line prefix is the meter NV type followed by the ID, and each parameter line
			// appends sub-block 0 and its parameter number to it.
			configString_Beginning = string.Format("{0},{1},", (UInt16)0,ID);
			GetEPAConfigString(configString_Beginning, ref configString);
		}

		/// <summary>
		/// Gets the config lines for the meter parameters.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Each line has the form prefix,0,paramNumber,value followed by CRLF. Lines are
			// appended, so the caller must supply the starting string. ID, RmrLabel and RmrType
			// are not written.
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, (UInt16)0, (UInt16)METER_TOV_ParameterNumber, METER_TOV);
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, (UInt16)0, (UInt16)METER_EPT_ParameterNumber, METER_EPT);
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, (UInt16)0, (UInt16)METER_EPN_ParameterNumber, METER_EPN);
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, (UInt16)0, (UInt16)METER_MT_ParameterNumber, METER_MT);
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, (UInt16)0, (UInt16)METER_MSGL_ParameterNumber, METER_MSGL);
			configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, (UInt16)0, (UInt16)METER_MSG_ParameterNumber, METER_MSG);
		}

		/// <summary>
		/// Gets the config line
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", (UInt16)0,ID);
		}

		/// <summary>
		/// Gets the constants string
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string macrostring_Beginning;
			// macrostring_Beginning is built here but not used. The output is prefix,value.
			macrostring_Beginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
			// Only sub-block 0 with parameters 0 to 5 produces an entry. Any other combination
			// leaves macrostring empty.
			switch (subBlockNumber)
			{
				case 0:
					switch (parameterNumber)
					{
						case 0:
							macrostring = string.Format("{0},{1}", prefix, METER_TOV); break;
						case 1:
							macrostring = string.Format("{0},{1}", prefix, METER_EPT); break;
						case 2:
							macrostring = string.Format("{0},{1}", prefix, METER_EPN); break;
						case 3:
							macrostring = string.Format("{0},{1}", prefix, METER_MT); break;
						case 4:
							macrostring = string.Format("{0},{1}", prefix, METER_MSGL); break;
						case 5:
							macrostring = string.Format("{0},{1}", prefix, METER_MSG); break;
					}
					break;
			}
		}
		/// <summary>
		/// Gets the length to be used on the GEN_CMD_START line
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			UInt32 lengthValue;
			// The sum counts METER_MSG and ID as size 0, so the length is 4+2+4+2+4 = 16. The
			// message text carried in the payload is not included in this count.
			lengthValue = METER_TOV_MaxParameterSize + METER_EPT_MaxParameterSize + METER_EPN_MaxParameterSize + METER_MT_MaxParameterSize + METER_MSGL_MaxParameterSize + METER_MSG_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", lengthValue);
		}

		/// <summary>
		/// Gets the payload to be used on the command line
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Each number is written in a fixed-width field of its MaxParameterSize. The field
			// order here must match the read order in SetEPACommandPayload.
			payload += C1Packet.ConvertNumberToString(METER_TOV, METER_TOV_MaxParameterSize, METER_TOV.ToString().Length);
			payload += C1Packet.ConvertNumberToString(METER_EPT, METER_EPT_MaxParameterSize, METER_EPT.ToString().Length);
			payload += C1Packet.ConvertNumberToString(METER_EPN, METER_EPN_MaxParameterSize, METER_EPN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(METER_MT, METER_MT_MaxParameterSize, METER_MT.ToString().Length);
			payload += C1Packet.ConvertNumberToString(METER_MSGL, METER_MSGL_MaxParameterSize, METER_MSGL.ToString().Length);
			// METER_MSG is appended as raw text with no length prefix. A reader must take its
			// length from METER_MSGL, so the two values have to agree for the payload to parse
			// back.
			payload += METER_MSG;
		}

		/// <summary>
		/// Parses the given payload for my parameters
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int loc = 0;
			// The fields are read in the same order and widths as GetEPACommandPayload writes
			// them, and loc advances past each one.
			METER_TOV = C1Packet.ConvertStringToNumber(payload, ref loc, METER_TOV_MaxParameterSize);
			METER_EPT = C1Packet.ConvertStringToNumber(payload, ref loc, METER_EPT_MaxParameterSize);
			METER_EPN = C1Packet.ConvertStringToNumber(payload, ref loc, METER_EPN_MaxParameterSize);
			METER_MT = C1Packet.ConvertStringToNumber(payload, ref loc, METER_MT_MaxParameterSize);
			METER_MSGL = C1Packet.ConvertStringToNumber(payload, ref loc, METER_MSGL_MaxParameterSize);
			int MSG_Length = 0;
			// Convert.ToInt32 rounds a fractional METER_MSGL to the nearest integer, so 3.5 gives
			// 4 characters read.
			MSG_Length = Convert.ToInt32(METER_MSGL);
			// The message length comes from the METER_MSGL value parsed just before, so MSGL must
			// be read first. A payload shorter than loc plus that length makes Substring throw.
			// Trailing NUL padding is trimmed from the text.
			METER_MSG = payload.Substring(loc, MSG_Length).Trim('\0');
			loc += MSG_Length;
		}

		/// <summary>
		/// Enable or disable sending of PropertyChange notification events
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		/// <summary>
		/// Checks if is is a valid parameter value
		/// </summary>
		protected bool IsValidMETER_TOV(decimal meter_tov)
		{
			bool valid=true;
			// Multiplying by 1000 compares in thousandths. For example, 12.34 becomes 12340, which
			// lies within -999000 to 9999000.
			if ((Convert.ToInt64(meter_tov*1000) < Convert.ToInt64(new decimal(-999000.000)))
				||	(Convert.ToInt64(meter_tov*1000) > Convert.ToInt64(new decimal(9999000.000))))
			{valid = false;}
			else if ((Convert.ToInt64(meter_tov*1000) % Convert.ToInt64(new decimal(10))!= 0 ) && (meter_tov != new decimal(9999)))
			{valid =false;}
			return valid;
		}
		protected bool IsValidMETER_EPT(decimal meter_ept)
		{
			bool valid=true;
			if ((Convert.ToInt64(meter_ept*1000) < Convert.ToInt64(new decimal(-9000.000)))
				||	(Convert.ToInt64(meter_ept*1000) > Convert.ToInt64(new decimal(99000.000))))
			{valid = false;}
			else if ((Convert.ToInt64(meter_ept*1000) % Convert.ToInt64(new decimal(10))!= 0 ) && (meter_ept != new decimal(99)))
			{valid =false;}
			return valid;
		}
		protected bool IsValidMETER_EPN(decimal meter_epn)
		{
			bool valid=true;
			if ((Convert.ToInt64(meter_epn*1000) < Convert.ToInt64(new decimal(-999000.000)))
				||	(Convert.ToInt64(meter_epn*1000) > Convert.ToInt64(new decimal(9999000.000))))
			{valid = false;}
			else if ((Convert.ToInt64(meter_epn*1000) % Convert.ToInt64(new decimal(10))!= 0 ) && (meter_epn != new decimal(9999)))
			{valid =false;}
			return valid;
		}
		protected bool IsValidMETER_MT(decimal meter_mt)
		{
			bool valid=true;
			if ((Convert.ToInt64(meter_mt*1000) < Convert.ToInt64(new decimal(-9000.000)))
				||	(Convert.ToInt64(meter_mt*1000) > Convert.ToInt64(new decimal(99000.000))))
			{valid = false;}
			else if ((Convert.ToInt64(meter_mt*1000) % Convert.ToInt64(new decimal(10))!= 0 ) && (meter_mt != new decimal(99)))
			{valid =false;}
			return valid;
		}
		protected bool IsValidMETER_MSGL(decimal meter_msgl)
		{
			bool valid=true;
			if ((Convert.ToInt64(meter_msgl*1000) < Convert.ToInt64(new decimal(-999000.000)))
				||	(Convert.ToInt64(meter_msgl*1000) > Convert.ToInt64(new decimal(9999000.000))))
			{valid = false;}
			else if ((Convert.ToInt64(meter_msgl*1000) % Convert.ToInt64(new decimal(10))!= 0 ) && (meter_msgl != new decimal(9999)))
			{valid =false;}
			return valid;
		}
		protected bool IsValidMETER_MSG(string meter_msg)
		{
			bool valid =true;
			// A string of length 0 passes this check. Only null or a length over 65535 is
			// rejected.
			if (meter_msg == null
				|| (meter_msg.Length < 0)
				|| (meter_msg.Length > 65535))
			{
				valid = false;
			}
			return valid;
		}
		protected bool IsValidID(UInt32 id)
		{
			bool valid=true;
			if ((id < 0) || (id > 4294967040))
			{valid = false;}
			else if ((id % 1 != 0 ) && (id != 4294967040))
			{valid =false;}
			return valid;
		}
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid =true;
			if (rmrlabel == null
				|| (rmrlabel.Length < 0)
				|| (rmrlabel.Length > 255))
			{
				valid = false;
			}
			return valid;
		}
		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid =true;
			if (rmrtype == null
				|| (rmrtype.Length < 0)
				|| (rmrtype.Length > 255))
			{
				valid = false;
			}
			return valid;
		}
	 

		/// <summary>
		/// Event to notify anyone interested in parameter changes
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// _SendNotification is checked both here and by the setters, so turning it off through
			// SetSendNotification silences every property event.
			if (PropertyChanged != null && _SendNotification)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}

		// the actual parameters
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		private struct SMETER
		{
			public decimal METER_TOV;
			public decimal	METER_EPT;
			public decimal	METER_EPN;
			public decimal	METER_MT;

			public decimal	METER_MSGL;
			public string	METER_MSG;
			public UInt32 ID;
			public string RmrLabel;
			public string RmrType;
		} // end SMETER
		/// <summary>
		/// The struct is a value-type field, so copying a CMETER has to go through SetValues.
		/// Assigning the struct would bypass validation and notification.
		/// </summary>
		SMETER _METER;

		// unknown elements and attributes
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		// a flag to whether to send notification events for parameter changes
		protected bool _SendNotification = true;
	} // end CMeter

	public class CMEMBER_UPDATECmd
    {
        public CMEMBER_UPDATECmd()
        {
            SetDefaultValues();
        }
        public CMEMBER_UPDATECmd(CMEMBER_UPDATECmd member_updatecmd)
            : this()
        {
            SetValues(member_updatecmd);
        }
        ~CMEMBER_UPDATECmd() { }
        public CMEMBER_UPDATE MEMBER_UPDATE
        {
            get { return _MEMBER_UPDATE; }
            set { _MEMBER_UPDATE = value; }
        }
        public virtual void SetDefaultValues()
        {
			// This resets the member update and then sets its ID to 1, following the same pattern
			// as CMETERCmd.
			MEMBER_UPDATE.SetDefaultValues();
			MEMBER_UPDATE.ID = 1;		
        }

        public void SetValues(CMEMBER_UPDATECmd member_updatecmd)
        {
            // The member update is copied, so the two commands do not share state.
            MEMBER_UPDATE = new CMEMBER_UPDATE(member_updatecmd.MEMBER_UPDATE);
        }

        public override bool Equals(object other)
        {
            return ((other is CMEMBER_UPDATECmd) && (_MEMBER_UPDATE.Equals(((CMEMBER_UPDATECmd)other)._MEMBER_UPDATE)));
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
            commandType = 48.ToString();
        }
        public virtual void GetEPACommandPayloadLength(ref string payloadLength)
        {
            _MEMBER_UPDATE.GetEPAPayloadLength(ref payloadLength);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The payload is cleared because the member update's payload writer may append to it.
            payload = string.Empty;
            _MEMBER_UPDATE.GetEPACommandPayload(ref payload);
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            _MEMBER_UPDATE.SetEPACommandPayload(payload);
        }

        public bool MEMBER_UPDATEEquals(CMEMBER_UPDATE other)
        {
            return _MEMBER_UPDATE.Equals(other);
        }
        CMEMBER_UPDATE _MEMBER_UPDATE = new CMEMBER_UPDATE();

        // unknown elements and attributes
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    }
}
