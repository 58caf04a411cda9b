/*
 * Holds one STACK block (two numeric codes, two length-and-text pairs, an identifier and two label
 * strings) and converts it to and from several text forms. Every value sits in a private struct
 * and is written only through property setters, which clamp numbers to their range, run a validity
 * check and then raise a change notification. The block can be written out as comma-separated
 * config lines, as a single macro entry, or as a command payload of numbers and text, and the same
 * payload layout is read back field by field with a running index. CSTACKCmd wraps one CSTACK as
 * command type 24, gives it ID 1 by default and passes payload work to it.
 */
using System;
using PelreTix;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace EPADravetroProtocol_V8
{
	public class CSTACK : INotifyPropertyChanged
	{
		/// <summary>
		/// All values share one struct so that Equals can compare raw fields directly; setters
		/// store into it only after clamping and validation succeed.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack=1, CharSet = CharSet.Auto)]
		private struct SSTACK
		{
		    public decimal STACK_BN;
		    public decimal STACK_PN;
		    public decimal STACK_PVL;
		    public string STACK_PV;
		    public decimal STACK_MSGL;
		    public string STACK_MSG;
			// Unique identifier for this STACK block - range is any value from 0x 0000 0000 to 0x FFFF FF00
		    public uint ID;
		    public string RmrLabel;
		    public string RmrType;
		}
		private SSTACK _STACK;

		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		// If SendNotification == false, do not send OnPropertyChanged notifications.
		protected bool _SendNotification = true;

	    /// <summary>
	    ///  Constructors for CSTACK
	    /// </summary>
	    public CSTACK()
	    {
		    // Initialize all embedded string objects
		    _STACK.STACK_PV = string.Empty;
		    // Strings start empty rather than null, so the getters return text even before any
		    // setter has run.
		    _STACK.STACK_MSG = string.Empty;
		    _STACK.RmrLabel = string.Empty;
		    _STACK.RmrType = string.Empty;
		    // Call user code to override defaults
		    SetDefaultValues();
	    }
	    
	    /// <summary>
	    /// The chained this() applies defaults first; SetValues then copies through the setters, so
	    /// every copied value is clamped and checked again.
	    /// </summary>
	    public CSTACK(CSTACK stack) : this()
	    {
	        SetValues(stack);
	    }

		~CSTACK()
		{
		}


		// Get and Set Methods for each property

		/// <summary>
		/// This parameter has the following limits: -999 to 9999, and 0 default
		/// </summary>
		public decimal STACK_BN
		{
			get 
			{ 
				return _STACK.STACK_BN; 
			}
			set 
			{
				// A value equal to the current one is not processed, but the notification at the
				// end is still raised. Example: 12000 is clamped to 9999 and stored; 12.345 stays
				// in range but fails the two-decimal check, so the old value is kept.
				if (value != _STACK.STACK_BN) 
				{ 
					decimal parm = value;
					if (parm > 9999.000m)
					{
						parm = 9999.000m;
					}
					if (parm < -999.000m)
					{
						parm = -999.000m;
					}
					if (IsValidSTACK_BN(parm)) 
					{ 
					_STACK.STACK_BN = parm; 
					} 
				}

				// This sits outside the change check, so listeners are told about unchanged and
				// rejected values as well.
				if (_SendNotification) { OnPropertyChanged("STACK_BN"); }
			}
		}

		/// <summary>
		/// This parameter has the following limits: -9 to 99, and 0 default
		/// </summary>
		public decimal STACK_PN
		{
			get 
			{ 
				return _STACK.STACK_PN; 
			}
			set 
			{
				// Same pattern with a range of -9 to 99; for example, -20 is stored as -9.
				if (value != _STACK.STACK_PN) 
				{ 
					decimal parm = value;
					if (parm > 99.000m)
					{
						parm = 99.000m;
					}
					if (parm < -9.000m)
					{
						parm = -9.000m;
					}
					if (IsValidSTACK_PN(parm)) 
					{ 
					_STACK.STACK_PN = parm; 
					} 
				}

				if (_SendNotification) { OnPropertyChanged("STACK_PN"); }
			}
		}

		/// <summary>
		/// Length of STACK_PV - This parameter has the following limits: -999 to 9999, and 0 default
		/// </summary>
		public decimal STACK_PVL
		{
			get 
			{ 
				return _STACK.STACK_PVL; 
			}
			set 
			{
				// SetEPACommandPayload uses this value as the number of characters to read for
				// STACK_PV; nothing here derives it from STACK_PV, so callers must keep the two in
				// step.
				if (value != _STACK.STACK_PVL) 
				{ 
					decimal parm = value;
					if (parm > 9999.000m)
					{
						parm = 9999.000m;
					}
					if (parm < -999.000m)
					{
						parm = -999.000m;
					}
					if (IsValidSTACK_PVL(parm)) 
					{ 
					_STACK.STACK_PVL = parm; 
					} 
				}

				if (_SendNotification) { OnPropertyChanged("STACK_PVL"); }
			}
		}

		/// <summary>
		///  Variable length text, its length given by STACK_PVL
		/// </summary>
		public string STACK_PV
		{
			get 
			{ 
				return _STACK.STACK_PV; 
			}
			set 
			{
				// Text is not clamped: null or anything longer than 65535 characters is dropped
				// without error, and the previous text stays.
				if (value != _STACK.STACK_PV) 
				{ 
					string parm = value;
					if (IsValidSTACK_PV(parm)) 
					{ 
					_STACK.STACK_PV = parm; 
					} 
				}

				if (_SendNotification) { OnPropertyChanged("STACK_PV"); }
			}
		}

		/// <summary>
		/// Length of STACK_MSG - This parameter has the following limits: -999 to 9999, and 0 default
		/// </summary>
		public decimal STACK_MSGL
		{
			get 
			{ 
				return _STACK.STACK_MSGL; 
			}
			set 
			{
				// This gives the number of characters SetEPACommandPayload reads for STACK_MSG, in
				// the same way STACK_PVL does for STACK_PV.
				if (value != _STACK.STACK_MSGL) 
				{ 
					decimal parm = value;
					if (parm > 9999.000m)
					{
						parm = 9999.000m;
					}
					if (parm < -999.000m)
					{
						parm = -999.000m;
					}
					if (IsValidSTACK_MSGL(parm)) 
					{ 
					_STACK.STACK_MSGL = parm; 
					} 
				}

				if (_SendNotification) { OnPropertyChanged("STACK_MSGL"); }
			}
		}

		/// <summary>
		///  Variable length text, its length given by STACK_MSGL
		/// </summary>
		public string STACK_MSG
		{
			get 
			{ 
				return _STACK.STACK_MSG; 
			}
			set 
			{
				if (value != _STACK.STACK_MSG) 
				{ 
					string parm = value;
					if (IsValidSTACK_MSG(parm)) 
					{ 
					_STACK.STACK_MSG = parm; 
					} 
				}

				if (_SendNotification) { OnPropertyChanged("STACK_MSG"); }
			}
		}

		/// <summary>
		/// Unique identifier for this STACK block - range is any value from 0x 0000 0000 to 0x FFFF FF00
		/// </summary>
		public uint ID
		{
			get 
			{ 
				return _STACK.ID; 
			}
			set 
			{
				if (value != _STACK.ID) 
				{ 
					uint parm = value;
					// The upper bound 4294967040 is 0xFFFFFF00; for example, 0xFFFFFFFF is stored
					// as 0xFFFFFF00.
					if (parm > 4294967040)
					{
						parm = 4294967040;
					}
					if (parm < 0)
					{
						parm = 0;
					}
					if (IsValidID(parm)) 
					{ 
					_STACK.ID = parm; 
					} 
				}

				if (_SendNotification) { OnPropertyChanged("ID"); }
			}
		}

		/// <summary>
		///  RMR String in Label Format
		/// </summary>
		public string RmrLabel
		{
			get 
			{ 
				return _STACK.RmrLabel; 
			}
			set 
			{
				// Labels longer than 255 characters or null are dropped; the current label stays.
				if (value != _STACK.RmrLabel) 
				{ 
					string parm = value;
					if (IsValidRmrLabel(parm)) 
					{ 
					_STACK.RmrLabel = parm; 
					} 
				}

				if (_SendNotification) { OnPropertyChanged("RmrLabel"); }
			}
		}

		/// <summary>
		///  RMR String in Type Format
		/// </summary>
		public string RmrType
		{
			get 
			{ 
				return _STACK.RmrType; 
			}
			set 
			{
				if (value != _STACK.RmrType) 
				{ 
					string parm = value;
					if (IsValidRmrType(parm)) 
					{ 
					_STACK.RmrType = parm; 
					} 
				}

				if (_SendNotification) { OnPropertyChanged("RmrType"); }
			}
		}


		#region Parameter Interface Information
		/// <summary>
		/// ParameterNumber values 0 to 5 are the field written in each config line and the cases in
		/// GetEPAMacroString. MaxParameterSize is passed to C1Packet when a number is encoded or
		/// read, and summed by GetEPAPayloadLength.
		/// </summary>
		public static uint STACK_BN_ParameterNumber
		{ 
			get { return 0;} 
		}

		public static uint STACK_BN_MaxParameterSize
		{ 
			get { return 4;} 
		}

		public static uint STACK_BN_PropertyID
		{ 
			get { return 4921;} 
		}

		public static uint STACK_PN_ParameterNumber
		{ 
			get { return 1;} 
		}

		public static uint STACK_PN_MaxParameterSize
		{ 
			get { return 2;} 
		}

		public static uint STACK_PN_PropertyID
		{ 
			get { return 4922;} 
		}

		public static uint STACK_PVL_ParameterNumber
		{ 
			get { return 2;} 
		}

		public static uint STACK_PVL_MaxParameterSize
		{ 
			get { return 4;} 
		}

		public static uint STACK_PVL_PropertyID
		{ 
			get { return 4923;} 
		}

		public static uint STACK_PV_ParameterNumber
		{ 
			get { return 3;} 
		}

		/// <summary>
		/// The text fields have variable length, so they add 0 to the summed payload length.
		/// </summary>
		public static uint STACK_PV_MaxParameterSize
		{ 
			get { return 0;} 
		}

		public static uint STACK_PV_PropertyID
		{ 
			get { return 4924;} 
		}

		public static uint STACK_MSGL_ParameterNumber
		{ 
			get { return 4;} 
		}

		public static uint STACK_MSGL_MaxParameterSize
		{ 
			get { return 4;} 
		}

		public static uint STACK_MSGL_PropertyID
		{ 
			get { return 4925;} 
		}

		public static uint STACK_MSG_ParameterNumber
		{ 
			get { return 5;} 
		}

		public static uint STACK_MSG_MaxParameterSize
		{ 
			get { return 0;} 
		}

		public static uint STACK_MSG_PropertyID
		{ 
			get { return 4926;} 
		}

		public static uint ID_ParameterNumber
		{ 
			get { return 0;} 
		}

		public static uint ID_MaxParameterSize
		{ 
			get { return 0;} 
		}

		public static uint ID_PropertyID
		{ 
			get { return 5480;} 
		}

		public static uint RmrLabel_ParameterNumber
		{ 
			get { return 0;} 
		}

		public static uint RmrLabel_MaxParameterSize
		{ 
			get { return 0;} 
		}

		public static uint RmrLabel_PropertyID
		{ 
			get { return 65538;} 
		}

		public static uint RmrType_ParameterNumber
		{ 
			get { return 0;} 
		}

		public static uint RmrType_MaxParameterSize
		{ 
			get { return 0;} 
		}

		public static uint RmrType_PropertyID
		{ 
			get { return 65539;} 
		}
		#endregion Paremeter Interface Information

		/// <summary>
		/// Defaults go through the setters, so notifications are raised when enabled; the
		/// constructor calls this method, so an override runs during construction.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			STACK_BN = 0.000m;
			STACK_PN = 0.000m;
			STACK_PVL = 0.000m;
			STACK_PV = "";
			STACK_MSGL = 0.000m;
			STACK_MSG = "";
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}
		
		/// <summary>
		/// Copies property by property through the setters, so the copy is re-clamped and
		/// re-validated, and a null source throws on the first read.
		/// </summary>
		public void SetValues(CSTACK stack)
		{
			STACK_BN = stack.STACK_BN;
			STACK_PN = stack.STACK_PN;
			STACK_PVL = stack.STACK_PVL;
			STACK_PV = stack.STACK_PV;
			STACK_MSGL = stack.STACK_MSGL;
			STACK_MSG = stack.STACK_MSG;
			ID = stack.ID;
			RmrLabel = stack.RmrLabel;
			RmrType = stack.RmrType;
		}
		
		public override bool Equals(object other)
		{
		    // Compares stored struct fields, with decimal equality by value, so 1.0m equals 1.00m.
		    return (other is CSTACK &&
			        _STACK.STACK_BN == ((CSTACK)other)._STACK.STACK_BN &&
			        _STACK.STACK_PN == ((CSTACK)other)._STACK.STACK_PN &&
			        _STACK.STACK_PVL == ((CSTACK)other)._STACK.STACK_PVL &&
			        _STACK.STACK_PV == ((CSTACK)other)._STACK.STACK_PV &&
			        _STACK.STACK_MSGL == ((CSTACK)other)._STACK.STACK_MSGL &&
			        _STACK.STACK_MSG == ((CSTACK)other)._STACK.STACK_MSG &&
			        _STACK.ID == ((CSTACK)other)._STACK.ID &&
			        _STACK.RmrLabel == ((CSTACK)other)._STACK.RmrLabel &&
			        _STACK.RmrType == ((CSTACK)other)._STACK.RmrType 
			        );
		}
		public override int GetHashCode()
		{
			return (base.GetHashCode());
		}
		
		public virtual bool IsValid()
		{
			return ( IsValidSTACK_BN(_STACK.STACK_BN) ||
					IsValidSTACK_PN(_STACK.STACK_PN) ||
					IsValidSTACK_PVL(_STACK.STACK_PVL) ||
					IsValidSTACK_PV(_STACK.STACK_PV) ||
					IsValidSTACK_MSGL(_STACK.STACK_MSGL) ||
					IsValidSTACK_MSG(_STACK.STACK_MSG) ||
					IsValidID(_STACK.ID) ||
					IsValidRmrLabel(_STACK.RmrLabel) ||
					IsValidRmrType(_STACK.RmrType) 
					);
		}
		
		public virtual void GetEPAConfigString(ref string configString)
		{
			// Builds the prefix "0,ID,"; with ID 7 and STACK_BN 12.5 the first line written is
			// "0,7,0,0,12.5" followed by CRLF.
			string configBeginning =  string.Format("{0},{1},", 0, ID );
			GetEPAConfigString(configBeginning, ref configString);
		}
		
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{									
		    // Appends rather than resets, so several blocks can be gathered in one string; only
		    // the six protocol parameters are written, and ID appears only in the prefix.
		    configString += string.Format("{0}{1},{2},{3}\r\n",
				configBeginning, 0, STACK_BN_ParameterNumber, STACK_BN );
		    configString += string.Format("{0}{1},{2},{3}\r\n",
				configBeginning, 0, STACK_PN_ParameterNumber, STACK_PN );
		    configString += string.Format("{0}{1},{2},{3}\r\n",
				configBeginning, 0, STACK_PVL_ParameterNumber, STACK_PVL );
		    configString += string.Format("{0}{1},{2},{3}\r\n",
				configBeginning, 0, STACK_PV_ParameterNumber, STACK_PV );
		    configString += string.Format("{0}{1},{2},{3}\r\n",
				configBeginning, 0, STACK_MSGL_ParameterNumber, STACK_MSGL );
		    configString += string.Format("{0}{1},{2},{3}\r\n",
				configBeginning, 0, STACK_MSG_ParameterNumber, STACK_MSG );
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{			
			// Unlike the config method, this replaces the caller's string.
			configString = string.Format("{0},{1}", 0, ID );
		}
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring )
		{
			// Stays empty for any subBlockNumber other than 0 and any parameter number outside 0
			// to 5. Example: prefix "P", parameter 1 and STACK_PN 5 give "P,5".
			macrostring = string.Empty;
			if ( subBlockNumber == 0 )
			{
				switch ( parameterNumber )
				{
				    case 0:
						macrostring = string.Format( "{0},{1}", prefix, STACK_BN);
						break;
				    case 1:
						macrostring = string.Format( "{0},{1}", prefix, STACK_PN);
						break;
				    case 2:
						macrostring = string.Format( "{0},{1}", prefix, STACK_PVL);
						break;
				    case 3:
						macrostring = string.Format( "{0},{1}", prefix, STACK_PV);
						break;
				    case 4:
						macrostring = string.Format( "{0},{1}", prefix, STACK_MSGL);
						break;
				    case 5:
						macrostring = string.Format( "{0},{1}", prefix, STACK_MSG);
						break;
				}
			}
		}
		
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Works out to 4 + 2 + 4 + 0 + 4 + 0 + 0 = 14, the size of the numeric fields only;
			// the text bytes are not counted.
			uint payloadlength = STACK_BN_MaxParameterSize + STACK_PN_MaxParameterSize + STACK_PVL_MaxParameterSize + STACK_PV_MaxParameterSize + STACK_MSGL_MaxParameterSize + STACK_MSG_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", payloadlength );
		}

	    /// <summary>
	    ///  GetEPACommandPayload for CSTACK
	    /// </summary>
	    /// <param name="payload"></param>
		public virtual void GetEPACommandPayload(ref string payload)
		{
				// The third argument is the length of the decimal's default ToString form, so
				// 12.50m passes 5. Output is appended to payload, which this method does not
				// clear.
				payload += C1Packet.ConvertNumberToString(STACK_BN, STACK_BN_MaxParameterSize, STACK_BN.ToString().Length);
				payload += C1Packet.ConvertNumberToString(STACK_PN, STACK_PN_MaxParameterSize, STACK_PN.ToString().Length);
				payload += C1Packet.ConvertNumberToString(STACK_PVL, STACK_PVL_MaxParameterSize, STACK_PVL.ToString().Length);
				// Text is inserted exactly as stored; the length field before it is whatever
				// STACK_PVL holds.
				payload += STACK_PV;
				payload += C1Packet.ConvertNumberToString(STACK_MSGL, STACK_MSGL_MaxParameterSize, STACK_MSGL.ToString().Length);
				payload += STACK_MSG;
		}
	    
	    /// <summary>
	    ///  SetEPACommandPayload for CSTACK
	    /// </summary>
	    /// <param name="payload"></param>
		public virtual void SetEPACommandPayload(string payload)
		{
			// One index runs through the whole payload; each text read below relies on it pointing
			// just past the preceding length field.
			int index = 0;
				STACK_BN = C1Packet.ConvertStringToNumber(payload, ref index, STACK_BN_MaxParameterSize);
				STACK_PN = C1Packet.ConvertStringToNumber(payload, ref index, STACK_PN_MaxParameterSize);
				STACK_PVL = C1Packet.ConvertStringToNumber(payload, ref index, STACK_PVL_MaxParameterSize);
				{
					int length = 0;
					// Uses the stored STACK_PVL, which is the previous value if the parsed one was
					// rejected. Convert.ToInt32 rounds halves to even, and a negative length or
					// one running past the end makes Substring throw ArgumentOutOfRangeException.
					length = Convert.ToInt32(STACK_PVL);
					// NUL padding is trimmed from both ends, but the index still advances by the
					// full declared length.
					STACK_PV = payload.Substring(index, length).Trim('\0');
					index += length;
				}
				STACK_MSGL = C1Packet.ConvertStringToNumber(payload, ref index, STACK_MSGL_MaxParameterSize);
				{
					int length = 0;
					// Same read as for STACK_PV, using the stored STACK_MSGL as the character
					// count.
					length = Convert.ToInt32(STACK_MSGL);
					STACK_MSG = payload.Substring(index, length).Trim('\0');
					index += length;
				}
		}
		
		/// <summary>
		/// Turning this off silences both the setters and OnPropertyChanged until it is turned back
		/// on.
		/// </summary>
		public virtual void SetSendNotification(bool send = true )
		{
			_SendNotification = send;
		}
#region Property IsValidParm
	protected bool IsValidSTACK_BN( decimal stack_bn) 
	{
		// Works in thousandths as Int64: the value must be from -999 to 9999 and a multiple of
		// 0.01. For example, 12.34 gives 12340, which leaves remainder 0 and passes; 12.345 gives
		// 12345, which leaves remainder 5 and fails.
		bool retValue = true;
		if ( (Convert.ToInt64(stack_bn * 1000)) < (Convert.ToInt64(-999.000m*1000))  || (Convert.ToInt64(stack_bn * 1000)) > (Convert.ToInt64(9999.000m*1000))  )
		{
			retValue = false; 
		}
		else if ( ((Convert.ToInt64(stack_bn * 1000)) % (Convert.ToInt64(0.010m*1000))) != 0 )
		{
			if ( stack_bn != +9999.000m )
			{
				retValue = false;
			}
		}
		return retValue;
	} 
	protected bool IsValidSTACK_PN( decimal stack_pn) 
	{
		bool retValue = true;
		// Same thousandths check with a range of -9 to 99 and a step of 0.01.
		if ( (Convert.ToInt64(stack_pn * 1000)) < (Convert.ToInt64(-9.000m*1000))  || (Convert.ToInt64(stack_pn * 1000)) > (Convert.ToInt64(99.000m*1000))  )
		{
			retValue = false; 
		}
		else if ( ((Convert.ToInt64(stack_pn * 1000)) % (Convert.ToInt64(0.010m*1000))) != 0 )
		{
			if ( stack_pn != +99.000m )
			{
				retValue = false;
			}
		}
		return retValue;
	} 
	protected bool IsValidSTACK_PVL( decimal stack_pvl) 
	{
		bool retValue = true;
		// Same check as STACK_BN: -999 to 9999 in steps of 0.01.
		if ( (Convert.ToInt64(stack_pvl * 1000)) < (Convert.ToInt64(-999.000m*1000))  || (Convert.ToInt64(stack_pvl * 1000)) > (Convert.ToInt64(9999.000m*1000))  )
		{
			retValue = false; 
		}
		else if ( ((Convert.ToInt64(stack_pvl * 1000)) % (Convert.ToInt64(0.010m*1000))) != 0 )
		{
			if ( stack_pvl != +9999.000m )
			{
				retValue = false;
			}
		}
		return retValue;
	} 
	protected bool IsValidSTACK_PV( string stack_pv) 
	{
	    // Empty text passes; only null or more than 65535 characters fail.
	    return !(stack_pv == null || (stack_pv.Length < 0 || stack_pv.Length > 65535));
	} 
	protected bool IsValidSTACK_MSGL( decimal stack_msgl) 
	{
		bool retValue = true;
		// Same range and step check as STACK_PVL.
		if ( (Convert.ToInt64(stack_msgl * 1000)) < (Convert.ToInt64(-999.000m*1000))  || (Convert.ToInt64(stack_msgl * 1000)) > (Convert.ToInt64(9999.000m*1000))  )
		{
			retValue = false; 
		}
		else if ( ((Convert.ToInt64(stack_msgl * 1000)) % (Convert.ToInt64(0.010m*1000))) != 0 )
		{
			if ( stack_msgl != +9999.000m )
			{
				retValue = false;
			}
		}
		return retValue;
	} 
	protected bool IsValidSTACK_MSG( string stack_msg) 
	{
	    return !(stack_msg == null || (stack_msg.Length < 0 || stack_msg.Length > 65535));
	} 
	protected bool IsValidID( uint id) 
	{
	// Accepts 0 through 4294967040, the same limit the ID setter clamps to.
	return ( (id >= 0 && id <= 4294967040) &&
			 (id % 1 == 0 || id == 4294967040 ) );
	} 
	protected bool IsValidRmrLabel(string rmrlabel) 
	{
	    // Label text is limited to 255 characters; an empty label passes.
	    return !(rmrlabel == null || (rmrlabel.Length < 0 || rmrlabel.Length > 255));
	} 
	protected bool IsValidRmrType(string rmrtype) 
	{
	    return !(rmrtype == null || (rmrtype.Length < 0 || rmrtype.Length > 255));
	} 
#endregion Property IsValidParm


	// Implement INotifyPropertyChanged

		public virtual event PropertyChangedEventHandler PropertyChanged;
		// Create the OnPropertyChanged method to raise the event 
		protected virtual void OnPropertyChanged(string name)
		{
            // Checks the flag again, so calls from subclasses are also silenced when notifications
            // are off.
            if (PropertyChanged != null && _SendNotification)
		    {
			    PropertyChanged(this, new PropertyChangedEventArgs(name));
		    }
		}
	}

    public class CSTACKCmd
	{
        /// <summary>
        /// SetValues and the STACK setter replace this instance, so handlers attached to the old
        /// block no longer see changes.
        /// </summary>
        private CSTACK _STACK = new CSTACK();

		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

	    /// <summary>
	    ///  Constructors for CSTACKCmd
	    /// </summary>
	    public CSTACKCmd()
	    {
			// Call user code to override defaults
			SetDefaultValues();
        }
	    
	    public CSTACKCmd(CSTACKCmd stackcmd) : this()
	    {
	        SetValues(stackcmd);
	    }

		~CSTACKCmd()
		{
		}


		// Get and Set Methods for each property
		public CSTACK STACK
		{
			get { return _STACK; }
			set { _STACK = value; }
		}
		
		public virtual void SetDefaultValues()
		{
			STACK.SetDefaultValues();
			// Use the default setting to create a unique id for the STACK
			STACK.ID = 1;
		}
		
		public void SetValues(CSTACKCmd stackcmd)
		{
	        // Makes a new copy instead of sharing the source's block, so later edits to either
	        // command stay separate.
	        STACK = new CSTACK(stackcmd.STACK);
		}
		
		public override bool Equals(object other)
		{
			// Two commands are equal when their wrapped blocks are equal by CSTACK.Equals.
			return ( other is CSTACKCmd &&
					 _STACK.Equals(((CSTACKCmd)other)._STACK) );
		}
		
		public override int GetHashCode()
		{
			return (base.GetHashCode());
		}
		
		public virtual bool IsValid()
		{
		    return true;
		}
		
		public virtual void GetEPACommandTypeString(ref string commandType)
		{
			// Always reports command type "24".
			commandType = 24.ToString();
		}

		public virtual void GetEPACommandPayloadLength(ref string payloadLength)
		{
		    // With the current sizes this reports "14".
		    _STACK.GetEPAPayloadLength(ref payloadLength);
		}

	    /// <summary>
	    ///  GetEPACommandPayload for CSTACK
	    /// </summary>
	    /// <param name="payload"></param>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Cleared first because CSTACK.GetEPACommandPayload appends to what it is given.
			payload = string.Empty;
		    _STACK.GetEPACommandPayload(ref payload);
		}
	    
	    /// <summary>
	    ///  SetEPACommandPayload for CSTACK
	    /// </summary>
	    /// <param name="payload"></param>
		public virtual void SetEPACommandPayload(string payload)
		{
		    // Parses into the existing block in place, so its listeners are notified of each
		    // field.
		    _STACK.SetEPACommandPayload(payload);
		}
		
		public bool STACKEquals(CSTACK other)
		{
			// Compares the wrapped block with a bare CSTACK using CSTACK.Equals.
			return _STACK.Equals(other);
		}
	}

}
