/*
 * Holds one record of three byte settings, an ID and two strings, and keeps each value inside a
 * fixed range as it is assigned. It also converts the three byte settings to and from the EPA text
 * forms. Each public setter clamps the value, checks it and stores it in one private struct, then
 * raises PropertyChanged unless notifications are switched off. Defaults, copying and payload
 * parsing all go through these setters, so the same clamping applies whatever the source of the
 * data. The static ParameterNumber and MaxParameterSize values set the parameter numbering and
 * field widths used in config lines, macro strings and fixed-width command payloads.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
	public class CTIMP018Bluetooth_ExpLOCATE : INotifyPropertyChanged
	{
        ///////////////////////////////////////////////////////////////////////
		//
		//  Private Types
		//
        ///////////////////////////////////////////////////////////////////////
        #region Private Types
	    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP018Bluetooth_ExpLOCATE
	    {
		    /// <summary>
		    /// Backing store for the public properties. Once set through them, the three byte
		    /// fields hold 0–1, 1–60 and 0–1.
		    /// </summary>
		    public byte TIMP018Bluetooth_ExpLOCATE_LOCATE_MODE;
		    public byte TIMP018Bluetooth_ExpLOCATE_LOCATE_TIMEOUT;
		    public byte TIMP018Bluetooth_ExpLOCATE_LOCATE_ENABLE;
		    public UInt32 ID;
		    public string RmrLabel;
		    public string RmrType;
	     }
        #endregion

        ///////////////////////////////////////////////////////////////////////
		//
		//  Private Member Variables
		//
        ///////////////////////////////////////////////////////////////////////
        #region Private Member Variables
        private STIMP018Bluetooth_ExpLOCATE _TIMP018Bluetooth_ExpLOCATE;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		/// <summary>
		/// Gates PropertyChanged. Setters check it and OnPropertyChanged checks it again, so
		/// clearing it through SetSendNotification silences every property.
		/// </summary>
		protected bool _SendNotification = true;
        #endregion

        ///////////////////////////////////////////////////////////////////////
		//
		//  Constructors
		//
        ///////////////////////////////////////////////////////////////////////
        #region Constructors
        public CTIMP018Bluetooth_ExpLOCATE()
        {
		    // Gives the strings non-null starting values before SetDefaultValues runs. That method
		    // is virtual and may be overridden, and the string getters then still return empty
		    // rather than null.
		    _TIMP018Bluetooth_ExpLOCATE.RmrLabel = String.Empty;
            _TIMP018Bluetooth_ExpLOCATE.RmrType = String.Empty;
            // Defaults are applied through the property setters, so the same clamping and
            // validation apply to them as to any later assignment.
            SetDefaultValues();
        }

        public CTIMP018Bluetooth_ExpLOCATE(CTIMP018Bluetooth_ExpLOCATE timp018bluetooth_explocate)
            : this()
        {
		    // Runs after this() has applied defaults. Copying goes through the setters, so values
		    // are clamped again, and a null argument throws NullReferenceException on its first
		    // property read.
		    SetValues(timp018bluetooth_explocate);
        }

        ~CTIMP018Bluetooth_ExpLOCATE()
        {
        }
        #endregion

        ///////////////////////////////////////////////////////////////////////
		//
		//  Public Properties
		//
        ///////////////////////////////////////////////////////////////////////
		#region Public Properties
		public byte TIMP018Bluetooth_ExpLOCATE_LOCATE_MODE
		{
			get { return _TIMP018Bluetooth_ExpLOCATE.TIMP018Bluetooth_ExpLOCATE_LOCATE_MODE; }
			set
			{
			    // Only a different value is clamped and stored. The notification below is raised
			    // even when the value is equal or rejected, so listeners can receive events with
			    // no change.
			    if ( value != _TIMP018Bluetooth_ExpLOCATE.TIMP018Bluetooth_ExpLOCATE_LOCATE_MODE )
			    {
				    byte byValue = value;
				    // Values above 1 collapse to 1; for example, assigning 5 stores 1, so 2–255
				    // can never be stored.
				    if ( byValue > 1 )
                    {
                        byValue = 1;
                    }
                    if ( byValue < 0 )
                    {
                        byValue = 0;
                    }
					if ( IsValidTIMP018Bluetooth_ExpLOCATE_LOCATE_MODE(byValue) )
					{
					    _TIMP018Bluetooth_ExpLOCATE.TIMP018Bluetooth_ExpLOCATE_LOCATE_MODE = byValue;
					}
				}
				if ( _SendNotification )
                {
                    OnPropertyChanged("TIMP018Bluetooth_ExpLOCATE_LOCATE_MODE");
                }
			}
		}

		public byte TIMP018Bluetooth_ExpLOCATE_LOCATE_TIMEOUT
		{
			get { return _TIMP018Bluetooth_ExpLOCATE.TIMP018Bluetooth_ExpLOCATE_LOCATE_TIMEOUT; }
			set
			{
			    if ( value != _TIMP018Bluetooth_ExpLOCATE.TIMP018Bluetooth_ExpLOCATE_LOCATE_TIMEOUT )
			    {
				    byte byValue = value;
				    // Clamps into 1–60: assigning 0 stores 1, and assigning 200 stores 60.
				    if ( byValue > 60 )
                    {
                        byValue = 60;
                    }
                    if ( byValue < 1 )
                    {
                        byValue = 1;
                    }
					if ( IsValidTIMP018Bluetooth_ExpLOCATE_LOCATE_TIMEOUT(byValue) )
					{
					    _TIMP018Bluetooth_ExpLOCATE.TIMP018Bluetooth_ExpLOCATE_LOCATE_TIMEOUT = byValue;
					}
				}
				if ( _SendNotification )
                {
                    OnPropertyChanged("TIMP018Bluetooth_ExpLOCATE_LOCATE_TIMEOUT");
                }
			}
		}

		public byte TIMP018Bluetooth_ExpLOCATE_LOCATE_ENABLE
		{
			get { return _TIMP018Bluetooth_ExpLOCATE.TIMP018Bluetooth_ExpLOCATE_LOCATE_ENABLE; }
			set
			{
			    if ( value != _TIMP018Bluetooth_ExpLOCATE.TIMP018Bluetooth_ExpLOCATE_LOCATE_ENABLE )
			    {
				    byte byValue = value;
				    if ( byValue > 1 )
                    {
                        byValue = 1;
                    }
                    if ( byValue < 0 )
                    {
                        byValue = 0;
                    }
					if ( IsValidTIMP018Bluetooth_ExpLOCATE_LOCATE_ENABLE(byValue) )
					{
					    _TIMP018Bluetooth_ExpLOCATE.TIMP018Bluetooth_ExpLOCATE_LOCATE_ENABLE = byValue;
					}
				}
				if ( _SendNotification )
                {
                    OnPropertyChanged("TIMP018Bluetooth_ExpLOCATE_LOCATE_ENABLE");
                }
			}
		}

		public UInt32 ID
		{
			get { return _TIMP018Bluetooth_ExpLOCATE.ID; }
			set
			{
			    if ( value != _TIMP018Bluetooth_ExpLOCATE.ID )
			    {
				    UInt32 dwValue = value;
				    // Values above 4294967040 are pulled down to it; for example, UInt32.MaxValue
				    // stores 4294967040.
				    if ( dwValue > 4294967040 )
                    {
                        dwValue = 4294967040;
                    }
                    if ( dwValue < 0 )
                    {
                        dwValue = 0;
                    }
					if ( IsValidID(dwValue) )
					{
					    _TIMP018Bluetooth_ExpLOCATE.ID = dwValue;
					}
				}
				if ( _SendNotification )
                {
                    OnPropertyChanged("ID");
                }
			}
		}

		public string RmrLabel
		{
			get { return _TIMP018Bluetooth_ExpLOCATE.RmrLabel; }
			set
			{
			    // Strings compare by content. A null string or one longer than 255 characters
			    // fails IsValidRmrLabel and leaves the old text in place; it is not truncated.
			    if ( value != _TIMP018Bluetooth_ExpLOCATE.RmrLabel )
			    {
				    string strValue = value;
					if ( IsValidRmrLabel(strValue) )
					{
					    _TIMP018Bluetooth_ExpLOCATE.RmrLabel = strValue;
					}
				}
				if ( _SendNotification )
                {
                    OnPropertyChanged("RmrLabel");
                }
			}
		}

		public string RmrType
		{
			get { return _TIMP018Bluetooth_ExpLOCATE.RmrType; }
			set
			{
			    // Same rule as RmrLabel: a null string or one over 255 characters is ignored and
			    // the previous value stays.
			    if ( value != _TIMP018Bluetooth_ExpLOCATE.RmrType )
			    {
				    string strValue = value;
					if ( IsValidRmrType(strValue) )
					{
					    _TIMP018Bluetooth_ExpLOCATE.RmrType = strValue;
					}
				}
				if ( _SendNotification )
                {
                    OnPropertyChanged("RmrType");
                }
			}
		}
		#endregion

        ///////////////////////////////////////////////////////////////////////
		//
		//  Public Static Properties
		//
        ///////////////////////////////////////////////////////////////////////
		#region Public Static Properties
		public static uint TIMP018Bluetooth_ExpLOCATE_LOCATE_MODE_ParameterNumber
		{
		    // Parameter numbers 1, 2 and 3 match the third field of each line written by
		    // GetEPAConfigString and the inner cases in GetEPAMacroString.
		    get { return 1; }
		}

		public static uint TIMP018Bluetooth_ExpLOCATE_LOCATE_MODE_MaxParameterSize
		{
		    // Width of this field in a command payload. GetEPACommandPayload and
		    // SetEPACommandPayload both use it, so changing it shifts every later field.
		    get { return 3; }
		}

		public static uint TIMP018Bluetooth_ExpLOCATE_LOCATE_MODE_PropertyID
		{
			get { return 3012; }
		}
		public static uint TIMP018Bluetooth_ExpLOCATE_LOCATE_TIMEOUT_ParameterNumber
		{
		    get { return 2; }
		}

		public static uint TIMP018Bluetooth_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize
		{
		    // Five characters for the timeout, the widest of the three fields; it is part of the
		    // 11 reported by GetEPAPayloadLength.
		    get { return 5; }
		}

		public static uint TIMP018Bluetooth_ExpLOCATE_LOCATE_TIMEOUT_PropertyID
		{
			get { return 3013; }
		}
		public static uint TIMP018Bluetooth_ExpLOCATE_LOCATE_ENABLE_ParameterNumber
		{
		    get { return 3; }
		}

		public static uint TIMP018Bluetooth_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize
		{
		    get { return 3; }
		}

		public static uint TIMP018Bluetooth_ExpLOCATE_LOCATE_ENABLE_PropertyID
		{
			get { return 3014; }
		}
		public static uint ID_ParameterNumber
		{
		    // A zero parameter number and size keep ID out of the payload: it adds 0 to
		    // GetEPAPayloadLength and is never written or read as a payload field. ID appears only
		    // in the config prefixes.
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
		/// <summary>
		/// RmrLabel and RmrType appear in no payload, config line or macro string; their zero sizes
		/// reflect that.
		/// </summary>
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
		#endregion

        ///////////////////////////////////////////////////////////////////////
		//
		//  Public Methods
		//
        ///////////////////////////////////////////////////////////////////////
	    #region Public Methods

        public virtual void SetDefaultValues()
	    {
		    // Timeout defaults to 30, inside its 1–60 range; the other two bytes default to the
		    // low end of 0–1.
		    TIMP018Bluetooth_ExpLOCATE_LOCATE_MODE = 0;
		    TIMP018Bluetooth_ExpLOCATE_LOCATE_TIMEOUT = 30;
		    TIMP018Bluetooth_ExpLOCATE_LOCATE_ENABLE = 0;
		    ID = 0;
		    RmrLabel = "";
		    RmrType = "";
	    }

	    /// <summary>
	    /// Copies field by field through the setters, so each copied field raises its own
	    /// PropertyChanged while notifications are on.
	    /// </summary>
	    public void SetValues(CTIMP018Bluetooth_ExpLOCATE timp018bluetooth_explocate)
	    {
		    TIMP018Bluetooth_ExpLOCATE_LOCATE_MODE = timp018bluetooth_explocate.TIMP018Bluetooth_ExpLOCATE_LOCATE_MODE;
		    TIMP018Bluetooth_ExpLOCATE_LOCATE_TIMEOUT = timp018bluetooth_explocate.TIMP018Bluetooth_ExpLOCATE_LOCATE_TIMEOUT;
		    TIMP018Bluetooth_ExpLOCATE_LOCATE_ENABLE = timp018bluetooth_explocate.TIMP018Bluetooth_ExpLOCATE_LOCATE_ENABLE;
		    ID = timp018bluetooth_explocate.ID;
		    RmrLabel = timp018bluetooth_explocate.RmrLabel;
		    RmrType = timp018bluetooth_explocate.RmrType;
	    }

	    public override bool Equals(object other)
	    {    
            // The is test accepts derived types, so a subclass instance compares equal when these
            // six fields match; strings compare by content.
            return (other is CTIMP018Bluetooth_ExpLOCATE) && (this._TIMP018Bluetooth_ExpLOCATE.TIMP018Bluetooth_ExpLOCATE_LOCATE_MODE == ((CTIMP018Bluetooth_ExpLOCATE)other)._TIMP018Bluetooth_ExpLOCATE.TIMP018Bluetooth_ExpLOCATE_LOCATE_MODE) 
		    && (this._TIMP018Bluetooth_ExpLOCATE.TIMP018Bluetooth_ExpLOCATE_LOCATE_TIMEOUT == ((CTIMP018Bluetooth_ExpLOCATE)other)._TIMP018Bluetooth_ExpLOCATE.TIMP018Bluetooth_ExpLOCATE_LOCATE_TIMEOUT) 
		    && (this._TIMP018Bluetooth_ExpLOCATE.TIMP018Bluetooth_ExpLOCATE_LOCATE_ENABLE == ((CTIMP018Bluetooth_ExpLOCATE)other)._TIMP018Bluetooth_ExpLOCATE.TIMP018Bluetooth_ExpLOCATE_LOCATE_ENABLE) 
		    && (this._TIMP018Bluetooth_ExpLOCATE.ID == ((CTIMP018Bluetooth_ExpLOCATE)other)._TIMP018Bluetooth_ExpLOCATE.ID) 
		    && (this._TIMP018Bluetooth_ExpLOCATE.RmrLabel == ((CTIMP018Bluetooth_ExpLOCATE)other)._TIMP018Bluetooth_ExpLOCATE.RmrLabel) 
		    && (this._TIMP018Bluetooth_ExpLOCATE.RmrType == ((CTIMP018Bluetooth_ExpLOCATE)other)._TIMP018Bluetooth_ExpLOCATE.RmrType);
	    }

	    public override int GetHashCode()
	    {
		    return base.GetHashCode();
	    }

	    public virtual bool IsValid()
	    {
	    	 return IsValidTIMP018Bluetooth_ExpLOCATE_LOCATE_MODE(_TIMP018Bluetooth_ExpLOCATE.TIMP018Bluetooth_ExpLOCATE_LOCATE_MODE)
			|| IsValidTIMP018Bluetooth_ExpLOCATE_LOCATE_TIMEOUT(_TIMP018Bluetooth_ExpLOCATE.TIMP018Bluetooth_ExpLOCATE_LOCATE_TIMEOUT)
			|| IsValidTIMP018Bluetooth_ExpLOCATE_LOCATE_ENABLE(_TIMP018Bluetooth_ExpLOCATE.TIMP018Bluetooth_ExpLOCATE_LOCATE_ENABLE)
			|| IsValidID(_TIMP018Bluetooth_ExpLOCATE.ID)
			|| IsValidRmrLabel(_TIMP018Bluetooth_ExpLOCATE.RmrLabel)
			|| IsValidRmrType(_TIMP018Bluetooth_ExpLOCATE.RmrType);
	    }

	    public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is sub-block 3 followed by the ID; for example, ID 7 gives "3,7,".
            string configBeginning = string.Format("{0},{1},", (ushort)3, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

	    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Appends rather than replaces. With prefix "3,7," and mode 1, timeout 30, enable 0,
            // the three lines are "3,7,3,1,1", "3,7,3,2,30" and "3,7,3,3,0", each ending in CRLF.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)3, (ushort)1, TIMP018Bluetooth_ExpLOCATE_LOCATE_MODE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)3, (ushort)2, TIMP018Bluetooth_ExpLOCATE_LOCATE_TIMEOUT);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)3, (ushort)3, TIMP018Bluetooth_ExpLOCATE_LOCATE_ENABLE);
	    }

	    public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Overwrites configString instead of appending, leaving only the sub-block and ID, for
            // example "3,7".
            configString = string.Format("{0},{1}", (ushort)3, ID);
        }
	    public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
	    {
	        // Cleared first, so any sub-block other than 3, or any parameter other than 1–3,
	        // returns an empty string.
	        macrostring = string.Empty;
		    string mprefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
		    switch (subBlockNumber)
		    {
		    case 3:
			    switch (parameterNumber)
			    {
			    case 1:
				    // Output is the prefix and the value only; for example, prefix "M" with mode 1
				    // gives "M,1", and the sub-block and parameter numbers are not repeated.
				    macrostring = string.Format("{0},{1}", prefix, TIMP018Bluetooth_ExpLOCATE_LOCATE_MODE);
				    break;
			    case 2:
				    macrostring = string.Format("{0},{1}", prefix, TIMP018Bluetooth_ExpLOCATE_LOCATE_TIMEOUT);
				    break;
			    case 3:
				    macrostring = string.Format("{0},{1}", prefix, TIMP018Bluetooth_ExpLOCATE_LOCATE_ENABLE);
				    break;

			    default:
				    break;
			    }
			    break;
		    default:
			    break;
		    }
	    }

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// 3 + 5 + 3 + 0 gives 11, the sum of the field widths that GetEPACommandPayload
			// writes.
			uint payloadLengthValue = TIMP018Bluetooth_ExpLOCATE_LOCATE_MODE_MaxParameterSize + TIMP018Bluetooth_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize + TIMP018Bluetooth_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", payloadLengthValue);
		}
	    public virtual void GetEPACommandPayload(ref string payload)
	    {
            // Fields are appended in mode, timeout, enable order, each with its MaxParameterSize
            // width and its digit count (timeout 30 passes 2). SetEPACommandPayload reads them
            // back in exactly this order.
            payload = payload + C1Packet.ConvertNumberToString(TIMP018Bluetooth_ExpLOCATE_LOCATE_MODE, TIMP018Bluetooth_ExpLOCATE_LOCATE_MODE_MaxParameterSize, TIMP018Bluetooth_ExpLOCATE_LOCATE_MODE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TIMP018Bluetooth_ExpLOCATE_LOCATE_TIMEOUT, TIMP018Bluetooth_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize, TIMP018Bluetooth_ExpLOCATE_LOCATE_TIMEOUT.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TIMP018Bluetooth_ExpLOCATE_LOCATE_ENABLE, TIMP018Bluetooth_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize, TIMP018Bluetooth_ExpLOCATE_LOCATE_ENABLE.ToString().Length);
	    }
	    public virtual void SetEPACommandPayload(string payload)
	    {
		    // Shared cursor: each ConvertStringToNumber call advances it by ref past the field it
		    // read, so the three reads must stay in this order.
		    int payloadLocation = 0;
		    // Convert.ToByte throws OverflowException if the parsed number is outside 0–255.
		    // In-range values then pass through the setter and are clamped; for example, 7 read
		    // for mode stores 1.
		    TIMP018Bluetooth_ExpLOCATE_LOCATE_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadLocation, TIMP018Bluetooth_ExpLOCATE_LOCATE_MODE_MaxParameterSize));
		    TIMP018Bluetooth_ExpLOCATE_LOCATE_TIMEOUT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadLocation, TIMP018Bluetooth_ExpLOCATE_LOCATE_TIMEOUT_MaxParameterSize));
		    TIMP018Bluetooth_ExpLOCATE_LOCATE_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadLocation, TIMP018Bluetooth_ExpLOCATE_LOCATE_ENABLE_MaxParameterSize));
	    }

	    public virtual void SetSendNotification(bool send = true)
	    {
		    // Affects only later assignments; changes made while notifications were off are not
		    // replayed.
		    _SendNotification = send;
	    }
        #endregion

        ///////////////////////////////////////////////////////////////////////
		//
		//  Protected Methods
		//
        ///////////////////////////////////////////////////////////////////////
	    #region Protected Methods

	    protected bool IsValidTIMP018Bluetooth_ExpLOCATE_LOCATE_MODE(byte timp018bluetooth_explocate_locate_mode)
	    {
		    // Returns true exactly for 0 and 1.
		    bool isValid = true;
		    if( timp018bluetooth_explocate_locate_mode < 0 || timp018bluetooth_explocate_locate_mode > 1 )
			    isValid = false;
		    else if( timp018bluetooth_explocate_locate_mode % 1 != 0 && timp018bluetooth_explocate_locate_mode != 1 )
			    isValid = false;

		    return isValid;
	    }

	    protected bool IsValidTIMP018Bluetooth_ExpLOCATE_LOCATE_TIMEOUT(byte timp018bluetooth_explocate_locate_timeout)
	    {
		    bool isValid = true;
		    // Accepts 1 through 60 inclusive; 0 and anything above 60 fail.
		    if( timp018bluetooth_explocate_locate_timeout < 1 || timp018bluetooth_explocate_locate_timeout > 60 )
			    isValid = false;
		    else if( (timp018bluetooth_explocate_locate_timeout - 1) % 1 != 0 && timp018bluetooth_explocate_locate_timeout != 60 )
			    isValid = false;

		    return isValid;
	    }

	    protected bool IsValidTIMP018Bluetooth_ExpLOCATE_LOCATE_ENABLE(byte timp018bluetooth_explocate_locate_enable)
	    {
		    bool isValid = true;
		    if( timp018bluetooth_explocate_locate_enable < 0 || timp018bluetooth_explocate_locate_enable > 1 )
			    isValid = false;
		    else if( timp018bluetooth_explocate_locate_enable % 1 != 0 && timp018bluetooth_explocate_locate_enable != 1 )
			    isValid = false;

		    return isValid;
	    }

	    protected bool IsValidID(UInt32 id)
	    {
		    bool isValid = true;
		    // Accepts 0 through 4294967040 inclusive.
		    if( id < 0 || id > 4294967040 )
			    isValid = false;
		    else if( id % 1 != 0 && id != 4294967040 )
			    isValid = false;

		    return isValid;
	    }

	    protected bool IsValidRmrLabel(string rmrlabel)
	    {
		    bool isValid = true;
		    // Rejects null and anything over 255 characters; an empty string is valid.
		    if( rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 )
			    isValid = false;
		    return isValid;
	    }

	    protected bool IsValidRmrType(string rmrtype)
	    {
		    bool isValid = true;
		    if( rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255 )
			    isValid = false;
		    return isValid;
	    }
        #endregion
		
        ///////////////////////////////////////////////////////////////////////
		//
		//  Public Events
		//
        ///////////////////////////////////////////////////////////////////////
		#region Public Events
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// Raises the event only when notifications are enabled and at least one handler is
			// attached; handlers run synchronously on the caller's thread.
			if( PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion
	}
}
