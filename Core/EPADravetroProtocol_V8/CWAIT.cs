/*
 * Holds six values (WAIT_DLY, WAIT_MSGL, WAIT_MSG, ID, RmrLabel, RmrType) in a private struct.
 * Each value is exposed through a property whose setter clamps it to a range, checks it with an
 * IsValid method and only then stores it, raising PropertyChanged afterwards. The same values go
 * out as comma-separated config lines, as a single macro reply or as a packed command payload.
 * SetEPACommandPayload reads the packed payload back in the order GetEPACommandPayload writes it.
 * Defaults and copies are applied through the setters, so copied values pass the same clamping and
 * checks again.
 */
using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Globalization;
using PelreTix;

namespace EPADravetroProtocol_V8
{
public class CWAIT : INotifyPropertyChanged
{
    /// <summary>
    /// The struct's string fields start out null; setting them to empty here gives each one a
    /// non-null value before SetDefaultValues runs its setters.
    /// </summary>
    public CWAIT()
    {
        _WAIT.WAIT_MSG = string.Empty;
        _WAIT.RmrLabel = string.Empty;
        _WAIT.RmrType = string.Empty;

    // _SendNotification is already true from its field initializer, but no handler can be attached
    // yet, so these default assignments reach no subscriber.
    SetDefaultValues();
    }

    /// <summary>
    /// this() applies the defaults first, then SetValues copies the source through the setters, so
    /// every copied value is clamped and checked again rather than copied raw.
    /// </summary>
    public CWAIT(CWAIT wait) : this()
    {
        SetValues(wait);
    }

    ~CWAIT()
    {

    }

    #region Properties

    public Decimal WAIT_DLY
    {
        get
        {
            return _WAIT.WAIT_DLY;
        }
        set
        {
            // Only a changed value is processed; one outside the range is first pulled to the
            // nearest bound, e.g. 123456789 becomes 99999999.000.
            if(value != _WAIT.WAIT_DLY)
            {
                Decimal val = value;

				// Manage range
				// Check if value is < range


				if(val > 99999999.000m)
					val = 99999999.000m;
				if(val < -9999999.000m)
					val = (-9999999.000m);
				// Check with valid functions

				if(IsValidWAIT_DLY(val))
                {
                    // Reached only when IsValidWAIT_DLY accepts the clamped value; otherwise the
                    // old value stays with no error, e.g. 2.505 is not a multiple of 0.01 and
                    // leaves WAIT_DLY unchanged.
                    _WAIT.WAIT_DLY = val;

                }

            }

			// Outside the change check, so PropertyChanged is raised on every assignment, even one
			// equal to the current value or one that was rejected.
			if(_SendNotification)
				OnPropertyChanged("WAIT_DLY");
        }
    }



    public Decimal WAIT_MSGL
    {
        get
        {
            return _WAIT.WAIT_MSGL;
        }
        set
        {
            // Range is -999 to 9999, e.g. 12000 is stored as 9999.000 if it passes the step check.
            if(value != _WAIT.WAIT_MSGL)
            {
                Decimal val = value;

				// Manage range
				// Check if value is < range


				if(val > 9999.000m)
					val = 9999.000m;
				if(val < -999.000m)
					val = (-999.000m);
				// Check with valid functions

				if(IsValidWAIT_MSGL(val))
                {
                    // A value off the 0.01 step, such as 3.001, is dropped silently and the
                    // previous length stays.
                    _WAIT.WAIT_MSGL = val;

                }

            }

			if(_SendNotification)
				OnPropertyChanged("WAIT_MSGL");
        }
    }




    public string WAIT_MSG
    {
        get
        {
            return _WAIT.WAIT_MSG;
        }
        set
        {
            // A null value differs from the stored text but is rejected by IsValidWAIT_MSG, so
            // this setter never stores null.
            if(value != _WAIT.WAIT_MSG)
            {
                String val = value;

				// Manage range
				// Check if value is < range




				// Check with valid functions

				if(IsValidWAIT_MSG(val))
                {
                    // Text longer than 65535 characters is dropped and the previous message stays.
                    _WAIT.WAIT_MSG = val;

                }

            }

			if(_SendNotification)
				OnPropertyChanged("WAIT_MSG");
        }
    }



    public uint ID
    {
        get
        {
            return _WAIT.ID;
        }
        set
        {
            // Values above 4294967040 are clamped to it, e.g. 4294967295 becomes 4294967040.
            if(value != _WAIT.ID)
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
                    _WAIT.ID = val;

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
            return _WAIT.RmrLabel;
        }
        set
        {
            if(value != _WAIT.RmrLabel)
            {
                String val = value;

				// Manage range
				// Check if value is < range




				// Check with valid functions

				if(IsValidRmrLabel(val))
                {
                    // Null or text over 255 characters is dropped, keeping the previous label.
                    _WAIT.RmrLabel = val;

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
            return _WAIT.RmrType;
        }
        set
        {
            if(value != _WAIT.RmrType)
            {
                String val = value;

				// Manage range
				// Check if value is < range




				// Check with valid functions

				if(IsValidRmrType(val))
                {
                    // Null or text over 255 characters is dropped, keeping the previous type.
                    _WAIT.RmrType = val;

                }

            }

			if(_SendNotification)
				OnPropertyChanged("RmrType");
        }
    }




	#endregion

	#region Constants

    /// <summary>
    /// ParameterNumber 0, 1 and 2 match the parameter indices written into the config lines and
    /// matched in GetEPAMacroString; MaxParameterSize values feed GetEPAPayloadLength and the
    /// payload field widths, and only 8 and 4 are nonzero.
    /// </summary>
    public static uint WAIT_DLY_ParameterNumber { get { return (0); } }
    public static uint WAIT_DLY_MaxParameterSize { get { return (8); } }
    public static uint WAIT_DLY_PropertyID { get { return (0x12EE); } }

    public static uint WAIT_MSGL_ParameterNumber { get { return (1); } }
    public static uint WAIT_MSGL_MaxParameterSize { get { return (4); } }
    public static uint WAIT_MSGL_PropertyID { get { return (0x12EF); } }

    public static uint WAIT_MSG_ParameterNumber { get { return (2); } }
    public static uint WAIT_MSG_MaxParameterSize { get { return (0); } }
    public static uint WAIT_MSG_PropertyID { get { return (0x12F0); } }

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
	 WAIT_DLY = 0.000m;
	 WAIT_MSGL = 0.000m;
	 WAIT_MSG = "";
	 ID = 0;
	 RmrLabel = "";
	 RmrType = "";
    }

    /// <summary>
    /// Copies property by property through the setters; a null argument throws
    /// NullReferenceException on the first read.
    /// </summary>
    public void SetValues(CWAIT wait)
    {
	WAIT_DLY = wait.WAIT_DLY;
	WAIT_MSGL = wait.WAIT_MSGL;
	WAIT_MSG = wait.WAIT_MSG;
	ID = wait.ID;
	RmrLabel = wait.RmrLabel;
	RmrType = wait.RmrType;
    }

    /// <summary>
    /// Compares the six stored struct fields directly, strings by content; anything that is not a
    /// CWAIT, including null, gives false.
    /// </summary>
    public override bool Equals(object other)
    {
        bool bReturn = false;

        if (other is CWAIT)
        {
            bReturn = (
            _WAIT.WAIT_DLY == ((CWAIT)other)._WAIT.WAIT_DLY &&
            _WAIT.WAIT_MSGL == ((CWAIT)other)._WAIT.WAIT_MSGL &&
            _WAIT.WAIT_MSG == ((CWAIT)other)._WAIT.WAIT_MSG &&
            _WAIT.ID == ((CWAIT)other)._WAIT.ID &&
            _WAIT.RmrLabel == ((CWAIT)other)._WAIT.RmrLabel &&
            _WAIT.RmrType == ((CWAIT)other)._WAIT.RmrType);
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
        IsValidWAIT_DLY(_WAIT.WAIT_DLY) ||
        IsValidWAIT_MSGL(_WAIT.WAIT_MSGL) ||
        IsValidWAIT_MSG(_WAIT.WAIT_MSG) ||
        IsValidID(_WAIT.ID) ||
        IsValidRmrLabel(_WAIT.RmrLabel) ||
        IsValidRmrType(_WAIT.RmrType)
        );
    }

   /// <summary>
   /// Builds the "0,&lt;ID&gt;," prefix and lets the overload append three lines; configString is
   /// appended to, not replaced, so one string can collect several blocks.
   /// </summary>
   public virtual void GetEPAConfigString(ref string configString)
    {
	string configBeginningString = string.Format("{0},{1},", (ushort)0,ID);

	GetEPAConfigString(configBeginningString, ref configString);
    }

    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
	// Each line reads "<prefix>0,<param>,<value>". For example, ID 1 with delay 2.5 gives
	// "0,1,0,0,2.5". The numbers always use a period as the decimal separator.
	configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",configBeginning, (ushort)0, (ushort)0, WAIT_DLY);
	configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",configBeginning, (ushort)0, (ushort)1, WAIT_MSGL);
	// The message is inserted as it stands; being a string, it needs no culture setting.
	configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)0, (ushort)2, WAIT_MSG);
    }

    /// <summary>
    /// Replaces configString rather than appending, e.g. ID 7 gives "0,7".
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
	configString = string.Format("{0},{1}",(ushort)0,ID);
    }

    /// <summary>
    /// Produces one value behind prefix and a comma, e.g. prefix "P" with WAIT_DLY 2.5 gives
    /// "P,2.5" where the current culture uses a period; any sub-block other than 0, or a parameter
    /// other than 0, 1 or 2, leaves macrostring empty.
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
        macrostring = string.Empty;

        string subBlockParameterPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

        if (subBlockNumber == 0) // main block
        {
            switch (parameterNumber) // Parameter number
            {

                 case(0): //WAIT_DLY?

					 macrostring = string.Format("{0},{1}",prefix, WAIT_DLY);

                break;


                 case(1): //WAIT_MSGL?

					 macrostring = string.Format("{0},{1}",prefix, WAIT_MSGL);

                break;


                 case(2): //WAIT_MSG?

					 macrostring = string.Format("{0},{1}",prefix, WAIT_MSG);

                break;


                default:
                     break;
            }
        }

    }


	public virtual void GetEPAPayloadLength(ref string payloadLength)
	{
		// The sum is 8 + 4 + 0 + 0, so the result is "12"; the message adds nothing since its size
		// constant is 0.
		uint payloadLengthI = WAIT_DLY_MaxParameterSize + WAIT_MSGL_MaxParameterSize + WAIT_MSG_MaxParameterSize + ID_MaxParameterSize;


		payloadLength = string.Format("{0}", payloadLengthI);
	}

    public virtual void GetEPACommandPayload(ref string payload)
    {
        // Appends in a fixed order: WAIT_DLY with max size 8, WAIT_MSGL with max size 4, then the
        // raw message; the third argument is the length of each number's current-culture text.
        payload += C1Packet.ConvertNumberToString(WAIT_DLY, WAIT_DLY_MaxParameterSize, WAIT_DLY.ToString().Length);
        payload += C1Packet.ConvertNumberToString(WAIT_MSGL, WAIT_MSGL_MaxParameterSize, WAIT_MSGL.ToString().Length);
        payload += WAIT_MSG;
    }

    /// <summary>
    /// Reads fields in the order GetEPACommandPayload writes them; offset is passed by ref so each
    /// C1Packet call can move it past the part it read.
    /// </summary>
    public virtual void SetEPACommandPayload(string payload)
    {
        int offset = 0;
        WAIT_DLY = C1Packet.ConvertStringToNumber(payload, ref offset, WAIT_DLY_MaxParameterSize);
        WAIT_MSGL = C1Packet.ConvertStringToNumber(payload, ref offset, WAIT_MSGL_MaxParameterSize);
        int maxsize = 0;
        // The length comes from the stored WAIT_MSGL after its setter ran, so a rejected value
        // leaves the previous length in use; Convert.ToInt32 rounds halves to even, e.g. 12.5
        // gives 12.
        maxsize = Convert.ToInt32(WAIT_MSGL);
        // Substring throws ArgumentOutOfRangeException if fewer than offset + maxsize characters
        // remain or the length is negative; Trim('\0') strips NUL characters at both ends before
        // the setter checks the text.
        WAIT_MSG = payload.Substring(offset, maxsize).Trim('\0');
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

    protected Boolean IsValidWAIT_DLY(Decimal wait_dly)
    {
        Boolean bResult = true;

        // Works in thousandths as Int64 so the range test and the step test use integer
        // arithmetic, e.g. 2.5 becomes 2500.
        if (Convert.ToInt64((wait_dly * 1000)) >= Convert.ToInt64((-9999999.000m * 1000)) && Convert.ToInt64((wait_dly * 1000)) <= Convert.ToInt64((99999999.000m * 1000)))
        {
            // Accepts only multiples of 0.01, e.g. 2505 % 10 = 5 rejects 2.505; 99999999.000 is
            // exempt from the step test. Convert.ToInt64 rounds, so more than three decimals are
            // judged on the rounded thousandths.
            if ((Convert.ToInt64((wait_dly * 1000)) % Convert.ToInt64((0.010m * 1000))) != 0 && wait_dly != 99999999.000m)
                bResult = false;
        }
        else
        {
            bResult = false;
        }
      return bResult;
    }
    protected Boolean IsValidWAIT_MSGL(Decimal wait_msgl)
    {
        Boolean bResult = true;

        if (Convert.ToInt64((wait_msgl * 1000)) >= Convert.ToInt64((-999.000m * 1000)) && Convert.ToInt64((wait_msgl * 1000)) <= Convert.ToInt64((9999.000m * 1000)))
        {
            // Same 0.01 step rule, with 9999.000 exempt, e.g. 12.34 gives 12340 % 10 = 0 and
            // passes.
            if ((Convert.ToInt64((wait_msgl * 1000)) % Convert.ToInt64((0.010m * 1000))) != 0 && wait_msgl != 9999.000m)
                bResult = false;
        }
        else
        {
            bResult = false;
        }
      return bResult;
    }
    protected Boolean IsValidWAIT_MSG(string wait_msg)
    {
        Boolean bResult = true;

        // Rejects null and text longer than 65535 characters; an empty string passes.
        if (wait_msg == null || wait_msg.Length < (0) || wait_msg.Length > (65535))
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
    /// Private backing storage for all six values; properties read and write these fields and
    /// Equals compares them directly. Sequential layout with Pack = 1 keeps the declared order with
    /// no padding.
    /// </summary>
    [StructLayoutAttribute(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    struct SWAIT
    {

        public Decimal WAIT_DLY;


        public Decimal WAIT_MSGL;


        public String WAIT_MSG;


        public uint ID;


        public String RmrLabel;


        public String RmrType;

    }

    /// <summary>
    /// A struct field needs no allocation, but its strings are null until the constructor sets
    /// them.
    /// </summary>
    private SWAIT _WAIT;
	#endregion
}
}
