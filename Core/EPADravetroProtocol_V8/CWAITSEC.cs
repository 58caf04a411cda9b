/*
 * Holds six values (WAITSEC_DLY, WAITSEC_MSGL, WAITSEC_MSG, ID, RmrLabel, RmrType) in a private
 * struct. Each value is exposed through a property whose setter clamps it, checks it with an
 * IsValid method and stores it only if accepted, then raises PropertyChanged. The values go out as
 * comma-separated config lines, a single macro reply or a packed command payload.
 * SetEPACommandPayload parses that payload back in the same field order. Defaults and copies are
 * applied through the setters, so copied values pass the same rules again.
 */
using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
using PelreTix;

namespace EPADravetroProtocol_V8
{
public class CWAITSEC : INotifyPropertyChanged
{
    /// <summary>
    /// The struct's strings start out null; these assignments give them non-null values before
    /// SetDefaultValues runs its setters.
    /// </summary>
    public CWAITSEC()
    {
        _WAITSEC.WAITSEC_MSG = string.Empty;
        _WAITSEC.RmrLabel = string.Empty;
        _WAITSEC.RmrType = string.Empty;

    // Notifications are already on from the field initializer, but no handler can be attached yet,
    // so the defaults reach no subscriber.
    SetDefaultValues();
    }

    /// <summary>
    /// this() applies the defaults first, then SetValues copies the source through the setters, so
    /// copied values are clamped and checked again.
    /// </summary>
    public CWAITSEC(CWAITSEC waitsec) : this()
    {
        SetValues(waitsec);
    }

    ~CWAITSEC()
    {

    }

    #region Properties

    public Decimal WAITSEC_DLY
    {
        get
        {
            return _WAITSEC.WAITSEC_DLY;
        }
        set
        {
            // Only a changed value is processed; one out of range is pulled to the nearest bound
            // first, e.g. -20000000 becomes -9999999.000.
            if(value != _WAITSEC.WAITSEC_DLY)
            {
                Decimal val = value;

				// Manage range
				// Check if value is < range


				if(val > 99999999.000m)
					val = 99999999.000m;
				if(val < -9999999.000m)
					val = (-9999999.000m);
				// Check with valid functions

				if(IsValidWAITSEC_DLY(val))
                {
                    // Reached only when IsValidWAITSEC_DLY accepts the value; otherwise the old
                    // one stays with no error, e.g. 1.234 is off the 0.01 step and is dropped.
                    _WAITSEC.WAITSEC_DLY = val;

                }

            }

			// Outside the change check, so PropertyChanged is raised on every assignment, even an
			// unchanged or rejected one.
			if(_SendNotification)
				OnPropertyChanged("WAITSEC_DLY");
        }
    }



    public Decimal WAITSEC_MSGL
    {
        get
        {
            return _WAITSEC.WAITSEC_MSGL;
        }
        set
        {
            // Range is -999 to 9999, e.g. 50000 becomes 9999.000 before the step check.
            if(value != _WAITSEC.WAITSEC_MSGL)
            {
                Decimal val = value;

				// Manage range
				// Check if value is < range


				if(val > 9999.000m)
					val = 9999.000m;
				if(val < -999.000m)
					val = (-999.000m);
				// Check with valid functions

				if(IsValidWAITSEC_MSGL(val))
                {
                    // A value off the 0.01 step, such as 7.005, is dropped silently and the
                    // previous length stays.
                    _WAITSEC.WAITSEC_MSGL = val;

                }

            }

			if(_SendNotification)
				OnPropertyChanged("WAITSEC_MSGL");
        }
    }




    public string WAITSEC_MSG
    {
        get
        {
            return _WAITSEC.WAITSEC_MSG;
        }
        set
        {
            // A null value is rejected by IsValidWAITSEC_MSG, so this setter never stores null.
            if(value != _WAITSEC.WAITSEC_MSG)
            {
                String val = value;

				// Manage range
				// Check if value is < range




				// Check with valid functions

				if(IsValidWAITSEC_MSG(val))
                {
                    // Text longer than 65535 characters is dropped and the previous message stays.
                    _WAITSEC.WAITSEC_MSG = val;

                }

            }

			if(_SendNotification)
				OnPropertyChanged("WAITSEC_MSG");
        }
    }



    public uint ID
    {
        get
        {
            return _WAITSEC.ID;
        }
        set
        {
            // Values above 4294967040 are clamped to it, e.g. 4294967295 becomes 4294967040.
            if(value != _WAITSEC.ID)
            {
                uint val = value;

				// Manage range
				// Check if value is < range


				if(val > 4294967040)
					val = 4294967040;
				if(val < 0)
					val = 0;
				// Check with valid functions

				if(IsValidID(val))
                {
                    _WAITSEC.ID = val;

                }

            }

			if(_SendNotification)
				OnPropertyChanged("ID");
        }
    }





    public string RmrLabel
    {
        get
        {
            return _WAITSEC.RmrLabel;
        }
        set
        {
            if(value != _WAITSEC.RmrLabel)
            {
                String val = value;

				// Manage range
				// Check if value is < range




				// Check with valid functions

				if(IsValidRmrLabel(val))
                {
                    // Null or text over 255 characters is dropped, keeping the previous label.
                    _WAITSEC.RmrLabel = val;

                }

            }

			if(_SendNotification)
				OnPropertyChanged("RmrLabel");
        }
    }




    public string RmrType
    {
        get
        {
            return _WAITSEC.RmrType;
        }
        set
        {
            if(value != _WAITSEC.RmrType)
            {
                String val = value;

				// Manage range
				// Check if value is < range




				// Check with valid functions

				if(IsValidRmrType(val))
                {
                    // Null or text over 255 characters is dropped, keeping the previous type.
                    _WAITSEC.RmrType = val;

                }

            }

			if(_SendNotification)
				OnPropertyChanged("RmrType");
        }
    }




	#endregion

	#region Constants

    /// <summary>
    /// ParameterNumber 0, 1 and 2 match the parameter indices in the config lines and
    /// GetEPAMacroString; MaxParameterSize values give the payload field sizes, and only 8 and 4
    /// are nonzero.
    /// </summary>
    public static uint WAITSEC_DLY_ParameterNumber { get { return (0); } }
    public static uint WAITSEC_DLY_MaxParameterSize { get { return (8); } }
    public static uint WAITSEC_DLY_PropertyID { get { return (0x148B); } }

    public static uint WAITSEC_MSGL_ParameterNumber { get { return (1); } }
    public static uint WAITSEC_MSGL_MaxParameterSize { get { return (4); } }
    public static uint WAITSEC_MSGL_PropertyID { get { return (0x148C); } }

    public static uint WAITSEC_MSG_ParameterNumber { get { return (2); } }
    public static uint WAITSEC_MSG_MaxParameterSize { get { return (0); } }
    public static uint WAITSEC_MSG_PropertyID { get { return (0x148D); } }

    public static uint ID_ParameterNumber { get { return (0); } }
    public static uint ID_MaxParameterSize { get { return (0); } }
    public static uint ID_PropertyID { get { return (0x1568); } }

    public static uint RmrLabel_ParameterNumber { get { return (0); } }
    public static uint RmrLabel_MaxParameterSize { get { return (0); } }
    public static uint RmrLabel_PropertyID { get { return (0x10002); } }

    public static uint RmrType_ParameterNumber { get { return (0); } }
    public static uint RmrType_MaxParameterSize { get { return (0); } }
    public static uint RmrType_PropertyID { get { return (0x10003); } }

	#endregion

	#region Protected Properties

    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

	#endregion

	#region Methods

    /// <summary>
    /// Goes through the setters, so the range and validity rules apply and each assignment may
    /// raise PropertyChanged once a handler is attached.
    /// </summary>
    public virtual void SetDefaultValues()
    {
	 WAITSEC_DLY = 0.000m;
	 WAITSEC_MSGL = 0.000m;
	 WAITSEC_MSG = "";
	 ID = 0;
	 RmrLabel = "";
	 RmrType = "";
    }

    /// <summary>
    /// Copies property by property through the setters; a null argument throws
    /// NullReferenceException on the first read.
    /// </summary>
    public void SetValues(CWAITSEC waitsec)
    {
	WAITSEC_DLY = waitsec.WAITSEC_DLY;
	WAITSEC_MSGL = waitsec.WAITSEC_MSGL;
	WAITSEC_MSG = waitsec.WAITSEC_MSG;
	ID = waitsec.ID;
	RmrLabel = waitsec.RmrLabel;
	RmrType = waitsec.RmrType;
    }

    /// <summary>
    /// Compares the six stored struct fields directly, strings by content; anything not a CWAITSEC,
    /// including null, gives false.
    /// </summary>
    public override bool Equals(object other)
    {
        bool bReturn = false;

        if (other is CWAITSEC)
        {
            bReturn = (
            _WAITSEC.WAITSEC_DLY == ((CWAITSEC)other)._WAITSEC.WAITSEC_DLY &&
            _WAITSEC.WAITSEC_MSGL == ((CWAITSEC)other)._WAITSEC.WAITSEC_MSGL &&
            _WAITSEC.WAITSEC_MSG == ((CWAITSEC)other)._WAITSEC.WAITSEC_MSG &&
            _WAITSEC.ID == ((CWAITSEC)other)._WAITSEC.ID &&
            _WAITSEC.RmrLabel == ((CWAITSEC)other)._WAITSEC.RmrLabel &&
            _WAITSEC.RmrType == ((CWAITSEC)other)._WAITSEC.RmrType);
        }
        return bReturn;
    }

    public override int GetHashCode()
    {
        return base.GetHashCode();
    }

    public virtual bool IsValid()
    {
        return (
        IsValidWAITSEC_DLY(_WAITSEC.WAITSEC_DLY) ||
        IsValidWAITSEC_MSGL(_WAITSEC.WAITSEC_MSGL) ||
        IsValidWAITSEC_MSG(_WAITSEC.WAITSEC_MSG) ||
        IsValidID(_WAITSEC.ID) ||
        IsValidRmrLabel(_WAITSEC.RmrLabel) ||
        IsValidRmrType(_WAITSEC.RmrType)
        );
    }

   /// <summary>
   /// Builds the "0,&lt;ID&gt;," prefix and lets the overload append three lines; configString is
   /// appended to, so several blocks can share one string.
   /// </summary>
   public virtual void GetEPAConfigString(ref string configString)
    {
	string configBeginningString = string.Format("{0},{1},", (ushort)0,ID);

	GetEPAConfigString(configBeginningString, ref configString);
    }

    /// <summary>
    /// Each line reads "&lt;prefix&gt;0,&lt;param&gt;,&lt;value&gt;"; no culture is passed, so the
    /// two decimals use the current culture's separator, e.g. ID 1 with delay 2.5 gives
    /// "0,1,0,0,2.5" where that separator is a period.
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
	configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)0, (ushort)0, WAITSEC_DLY);
	configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)0, (ushort)1, WAITSEC_MSGL);
	configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)0, (ushort)2, WAITSEC_MSG);
    }

    /// <summary>
    /// Replaces configString rather than appending, e.g. ID 7 gives "0,7".
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
	configString = string.Format("{0},{1}",(ushort)0,ID);
    }

    /// <summary>
    /// Produces one value behind prefix and a comma, e.g. prefix "P" with WAITSEC_MSGL 12 gives
    /// "P,12.000" where the current culture uses a period; any sub-block other than 0, or a
    /// parameter other than 0, 1 or 2, leaves macrostring empty.
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
        macrostring = string.Empty;

        string subBlockParameterPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

        if (subBlockNumber == 0) // main block
        {
            switch (parameterNumber) // Parameter number
            {

                 case(0): //WAITSEC_DLY?

					 macrostring = string.Format("{0},{1}",prefix, WAITSEC_DLY);

                break;


                 case(1): //WAITSEC_MSGL?

					 macrostring = string.Format("{0},{1}",prefix, WAITSEC_MSGL);

                break;


                 case(2): //WAITSEC_MSG?

					 macrostring = string.Format("{0},{1}",prefix, WAITSEC_MSG);

                break;


                default:
                     break;
            }
        }

    }


	public virtual void GetEPAPayloadLength(ref string payloadLength)
	{
		// The sum is 8 + 4 + 0 + 0, giving "12"; the message adds nothing because its size
		// constant is 0.
		uint payloadLengthI = WAITSEC_DLY_MaxParameterSize + WAITSEC_MSGL_MaxParameterSize + WAITSEC_MSG_MaxParameterSize + ID_MaxParameterSize;


		payloadLength = string.Format("{0}", payloadLengthI);
	}

    public virtual void GetEPACommandPayload(ref string payload)
    {
        // Appends in a fixed order: WAITSEC_DLY with max size 8, WAITSEC_MSGL with max size 4,
        // then the raw message; the third argument is the length of each number's current-culture
        // text.
        payload += C1Packet.ConvertNumberToString(WAITSEC_DLY, WAITSEC_DLY_MaxParameterSize, WAITSEC_DLY.ToString().Length);
        payload += C1Packet.ConvertNumberToString(WAITSEC_MSGL, WAITSEC_MSGL_MaxParameterSize, WAITSEC_MSGL.ToString().Length);
        payload += WAITSEC_MSG;
    }

    /// <summary>
    /// Reads fields in the order GetEPACommandPayload writes them; offset is passed by ref so each
    /// C1Packet call can move it past what it read.
    /// </summary>
    public virtual void SetEPACommandPayload(string payload)
    {
        int offset = 0;
        WAITSEC_DLY = C1Packet.ConvertStringToNumber(payload, ref offset, WAITSEC_DLY_MaxParameterSize);
        WAITSEC_MSGL = C1Packet.ConvertStringToNumber(payload, ref offset, WAITSEC_MSGL_MaxParameterSize);
        int maxsize = 0;
        // The length comes from the stored WAITSEC_MSGL after its setter ran, so a rejected value
        // leaves the previous length in use; Convert.ToInt32 rounds halves to even, e.g. 4.5 gives
        // 4.
        maxsize = Convert.ToInt32(WAITSEC_MSGL);
        // Substring throws ArgumentOutOfRangeException if fewer than offset + maxsize characters
        // remain or the length is negative; Trim('\0') strips NUL characters at both ends before
        // the setter checks the text.
        WAITSEC_MSG = payload.Substring(offset, maxsize).Trim('\0');
        offset += maxsize;
    }

	#endregion

	#region Members

    /// <summary>
    /// With false, setters still store values but raise no PropertyChanged, and OnPropertyChanged
    /// checks the same flag.
    /// </summary>
    public virtual void SetSendNotification(Boolean send = true)
    {
        _SendNotification = send;
    }

    protected Boolean IsValidWAITSEC_DLY(Decimal waitsec_dly)
    {
        Boolean bResult = true;

        // Works in thousandths as Int64 so range and step tests use integer arithmetic, e.g. 0.75
        // becomes 750.
        if (Convert.ToInt64((waitsec_dly * 1000)) >= Convert.ToInt64((-9999999.000m * 1000)) && Convert.ToInt64((waitsec_dly * 1000)) <= Convert.ToInt64((99999999.000m * 1000)))
        {
            // Accepts only multiples of 0.01, e.g. 750 % 10 = 0 passes while 0.755 gives 755 % 10
            // = 5 and fails; 99999999.000 is exempt. Convert.ToInt64 rounds, so extra decimals are
            // judged on the rounded thousandths.
            if ((Convert.ToInt64((waitsec_dly * 1000)) % Convert.ToInt64((0.010m * 1000))) != 0 && waitsec_dly != 99999999.000m)
                bResult = false;
        }
        else
        {
            bResult = false;
        }
      return bResult;
    }
    protected Boolean IsValidWAITSEC_MSGL(Decimal waitsec_msgl)
    {
        Boolean bResult = true;

        if (Convert.ToInt64((waitsec_msgl * 1000)) >= Convert.ToInt64((-999.000m * 1000)) && Convert.ToInt64((waitsec_msgl * 1000)) <= Convert.ToInt64((9999.000m * 1000)))
        {
            // Same 0.01 step rule with 9999.000 exempt, e.g. 12.34 gives 12340 % 10 = 0 and
            // passes.
            if ((Convert.ToInt64((waitsec_msgl * 1000)) % Convert.ToInt64((0.010m * 1000))) != 0 && waitsec_msgl != 9999.000m)
                bResult = false;
        }
        else
        {
            bResult = false;
        }
      return bResult;
    }
    protected Boolean IsValidWAITSEC_MSG(string waitsec_msg)
    {
        Boolean bResult = true;

        // Rejects null and text longer than 65535 characters; an empty string passes.
        if (waitsec_msg == null || waitsec_msg.Length < (0) || waitsec_msg.Length > (65535))
            bResult = false;
        return bResult;
    }
    protected Boolean IsValidID(uint id)
    {
        Boolean bResult = true;

        // Every value up to 4294967040 passes this range test; larger ones fail.
        if (id >= 0 && id <= 4294967040)
        {
            if ((id % 1) != 0 && id != 4294967040)
                bResult = false;
        }
        else
        {
            bResult = false;
        }
      return bResult;
    }
    protected Boolean IsValidRmrLabel(string rmrlabel)
    {
        Boolean bResult = true;

        // Null or text longer than 255 characters fails; an empty string passes.
        if (rmrlabel == null || rmrlabel.Length < (0) || rmrlabel.Length > (255))
            bResult = false;
        return bResult;
    }
    protected Boolean IsValidRmrType(string rmrtype)
    {
        Boolean bResult = true;

        // Null or text longer than 255 characters fails; an empty string passes.
        if (rmrtype == null || rmrtype.Length < (0) || rmrtype.Length > (255))
            bResult = false;
        return bResult;
    }

    #endregion

	#region Notification

    public virtual event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// A handler is called only when one is attached and notifications are switched on.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
        if (PropertyChanged != null && _SendNotification)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
    /// <summary>
    /// Set by the field initializer, which runs before any constructor body, so defaults are
    /// applied with notifications on.
    /// </summary>
    protected Boolean _SendNotification = true;

    #endregion

	#region Fields

    /// <summary>
    /// Private backing storage for all six values; the properties read and write these fields and
    /// Equals compares them directly. Sequential layout with Pack = 1 keeps the declared order with
    /// no padding.
    /// </summary>
    [StructLayoutAttribute(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    struct SWAITSEC
    {

        public Decimal WAITSEC_DLY;


        public Decimal WAITSEC_MSGL;


        public String WAITSEC_MSG;


        public uint ID;


        public String RmrLabel;


        public String RmrType;

    }

    /// <summary>
    /// A struct field needs no allocation, but its strings are null until the constructor sets
    /// them.
    /// </summary>
    private SWAITSEC _WAITSEC;
	#endregion
}
}
