
/*
 * Holds one unit record (the UNIT_MODEL, UNIT_SN and UNIT_PCB_NUMBER strings, a numeric ID, and
 * the RmrLabel and RmrType strings) and converts it to and from comma-separated config text and a
 * fixed-width text payload. Every public setter checks the incoming value, stores it in a private
 * struct only if it differs and passes, and then raises PropertyChanged unless notifications are
 * switched off. The three unit strings travel in the payload as 32-character slots, in the order
 * model, SN, PCB number. Construction seeds empty strings and then pushes defaults through the
 * setters; the copy constructor then overlays another instance's values the same way.
 */
namespace EPATimpProtocol_V8;

public class CTIMP017Bluetooth_ExpUNIT : System.ComponentModel.INotifyPropertyChanged
{
    // private field. Use public type properties instead of private type fields
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    private struct STIMP017Bluetooth_ExpUNIT
    {
            public string TIMP017Bluetooth_ExpUNIT_UNIT_MODEL;

            public string TIMP017Bluetooth_ExpUNIT_UNIT_SN;

            public string TIMP017Bluetooth_ExpUNIT_UNIT_PCB_NUMBER;

            public uint ID;

            public string RmrLabel;

            public string RmrType;
    }

    /// <summary>
    /// A value-type field, so the setters modify it in place instead of working on a copy.
    /// </summary>
    private STIMP017Bluetooth_ExpUNIT _TIMP017Bluetooth_ExpUNIT;

    protected System.Collections.Generic.List<System.Xml.Linq.XElement> _UnknownNodes = new System.Collections.Generic.List<System.Xml.Linq.XElement>();

    protected System.Collections.Generic.List<System.Xml.Linq.XAttribute> _UnknownAttributes = new System.Collections.Generic.List<System.Xml.Linq.XAttribute>();
    
    /// <summary>
    /// Checked both in each setter and again in OnPropertyChanged; when false, values still change
    /// but no event is raised.
    /// </summary>
    protected bool _SendNotification = true;

    public string TIMP017Bluetooth_ExpUNIT_UNIT_MODEL
    {
        get
        {
            return _TIMP017Bluetooth_ExpUNIT.TIMP017Bluetooth_ExpUNIT_UNIT_MODEL;
        }
    
        set
        {
            // An equal or rejected value leaves the stored one untouched, yet the notification
            // below still fires. For example, assigning a 33-character string keeps the old model
            // but still raises PropertyChanged.
            if (value != _TIMP017Bluetooth_ExpUNIT.TIMP017Bluetooth_ExpUNIT_UNIT_MODEL)
            {
                string value2 = value;
                if (IsValidTIMP017Bluetooth_ExpUNIT_UNIT_MODEL(value2))
                {
                    _TIMP017Bluetooth_ExpUNIT.TIMP017Bluetooth_ExpUNIT_UNIT_MODEL = value2;
                }
            }
            if (_SendNotification)
            {
                this.OnPropertyChanged("TIMP017Bluetooth_ExpUNIT_UNIT_MODEL");
            }
        }
    }

    public string TIMP017Bluetooth_ExpUNIT_UNIT_SN
    {
        get
        {
            return _TIMP017Bluetooth_ExpUNIT.TIMP017Bluetooth_ExpUNIT_UNIT_SN;
        }
    
        set
        {
            // Same pattern as the model setter: the 32-character limit applies, and the event
            // fires whether or not the value was stored.
            if (value != _TIMP017Bluetooth_ExpUNIT.TIMP017Bluetooth_ExpUNIT_UNIT_SN)
            {
                string value2 = value;
                if (IsValidTIMP017Bluetooth_ExpUNIT_UNIT_SN(value2))
                {
                    _TIMP017Bluetooth_ExpUNIT.TIMP017Bluetooth_ExpUNIT_UNIT_SN = value2;
                }
            }
            if (_SendNotification)
            {
                this.OnPropertyChanged("TIMP017Bluetooth_ExpUNIT_UNIT_SN");
            }
        }
    }

    public string TIMP017Bluetooth_ExpUNIT_UNIT_PCB_NUMBER
    {
        get
        {
            return _TIMP017Bluetooth_ExpUNIT.TIMP017Bluetooth_ExpUNIT_UNIT_PCB_NUMBER;
        }
    
        set
        {
            // Same pattern again, with a 32-character limit and an unconditional notification.
            if (value != _TIMP017Bluetooth_ExpUNIT.TIMP017Bluetooth_ExpUNIT_UNIT_PCB_NUMBER)
            {
                string value2 = value;
                if (IsValidTIMP017Bluetooth_ExpUNIT_UNIT_PCB_NUMBER(value2))
                {
                    _TIMP017Bluetooth_ExpUNIT.TIMP017Bluetooth_ExpUNIT_UNIT_PCB_NUMBER = value2;
                }
            }
            if (_SendNotification)
            {
                this.OnPropertyChanged("TIMP017Bluetooth_ExpUNIT_UNIT_PCB_NUMBER");
            }
        }
    }

    public uint ID
    {
        get
        {
            return _TIMP017Bluetooth_ExpUNIT.ID;
        }
    
        set
        {
            // Values above 4294967040 are clamped rather than rejected, so setting 4294967295
            // stores 4294967040. The clamped value then always passes IsValidID.
            if (value != _TIMP017Bluetooth_ExpUNIT.ID)
            {
                uint value2 = value;
                //check max value constraint
                if (value2 > 4294967040)
                {
                    value2 = 4294967040;
                }
                //check min value constraint
                if (value2 < 0)
                {
                    value2 = 0;
                }
                if (IsValidID(value2))
                {
                    _TIMP017Bluetooth_ExpUNIT.ID = value2;
                }
            }
            if (_SendNotification)
            {
                this.OnPropertyChanged("ID");
            }
        }
    }

    public string RmrLabel
    {
        get
        {
            return _TIMP017Bluetooth_ExpUNIT.RmrLabel;
        }
    
        set
        {
            // Uses a 255-character limit instead of 32.
            if (value != _TIMP017Bluetooth_ExpUNIT.RmrLabel)
            {
                string value2 = value;
                if (IsValidRmrLabel(value2))
                {
                    _TIMP017Bluetooth_ExpUNIT.RmrLabel = value2;
                }
            }
            if (_SendNotification)
            {
                this.OnPropertyChanged("RmrLabel");
            }
        }
    }

    public string RmrType
    {
        get
        {
            return _TIMP017Bluetooth_ExpUNIT.RmrType;
        }
    
        set
        {
            // Uses the same 255-character limit as RmrLabel.
            if (value != _TIMP017Bluetooth_ExpUNIT.RmrType)
            {
                string value2 = value;
                if (IsValidRmrType(value2))
                {
                    _TIMP017Bluetooth_ExpUNIT.RmrType = value2;
                }
            }
            if (_SendNotification)
            {
                this.OnPropertyChanged("RmrType");
            }
        }
    }

    /// <summary>
    /// ParameterNumber gives the position 1, 2 or 3 for the three payload strings. ID and the Rmr
    /// properties report 0.
    /// </summary>
    public static uint TIMP017Bluetooth_ExpUNIT_UNIT_MODEL_ParameterNumber
    {
        get
        {
            return 1;
        }
    }

    /// <summary>
    /// 32 is both the width SetEPACommandPayload cuts for this field and the longest string the
    /// validator accepts.
    /// </summary>
    public static uint TIMP017Bluetooth_ExpUNIT_UNIT_MODEL_MaxParameterSize
    {
        get
        {
            return 32;
        }
    }

    public static uint TIMP017Bluetooth_ExpUNIT_UNIT_MODEL_PropertyID
    {
        get
        {
            return 2987;
        }
    }

    public static uint TIMP017Bluetooth_ExpUNIT_UNIT_SN_ParameterNumber
    {
        get
        {
            return 2;
        }
    }

    public static uint TIMP017Bluetooth_ExpUNIT_UNIT_SN_MaxParameterSize
    {
        get
        {
            return 32;
        }
    }

    public static uint TIMP017Bluetooth_ExpUNIT_UNIT_SN_PropertyID
    {
        get
        {
            return 2988;
        }
    }

    public static uint TIMP017Bluetooth_ExpUNIT_UNIT_PCB_NUMBER_ParameterNumber
    {
        get
        {
            return 3;
        }
    }

    public static uint TIMP017Bluetooth_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize
    {
        get
        {
            return 32;
        }
    }

    public static uint TIMP017Bluetooth_ExpUNIT_UNIT_PCB_NUMBER_PropertyID
    {
        get
        {
            return 2989;
        }
    }

    public static uint ID_ParameterNumber
    {
        get
        {
            return 0;
        }
    }

    /// <summary>
    /// Zero, so ID adds nothing to the length reported by GetEPAPayloadLength.
    /// </summary>
    public static uint ID_MaxParameterSize
    {
        get
        {
            return 0;
        }
    }

    public static uint ID_PropertyID
    {
        get
        {
            return 5480;
        }
    }

    public static uint RmrLabel_ParameterNumber
    {
        get
        {
            return 0;
        }
    }

    public static uint RmrLabel_MaxParameterSize
    {
        get
        {
            return 0;
        }
    }

    public static uint RmrLabel_PropertyID
    {
        get
        {
            return 65538;
        }
    }

    public static uint RmrType_ParameterNumber
    {
        get
        {
            return 0;
        }
    }

    public static uint RmrType_MaxParameterSize
    {
        get
        {
            return 0;
        }
    }

    public static uint RmrType_PropertyID
    {
        get
        {
            return 65539;
        }
    }

    /// <summary>
    /// Struct string fields start as null, so they are set to string.Empty first. SetDefaultValues
    /// is virtual; an override in a derived class runs here, before that derived constructor's
    /// body.
    /// </summary>
    public CTIMP017Bluetooth_ExpUNIT()
    {
        _TIMP017Bluetooth_ExpUNIT.TIMP017Bluetooth_ExpUNIT_UNIT_MODEL = string.Empty;
        _TIMP017Bluetooth_ExpUNIT.TIMP017Bluetooth_ExpUNIT_UNIT_SN = string.Empty;
        _TIMP017Bluetooth_ExpUNIT.TIMP017Bluetooth_ExpUNIT_UNIT_PCB_NUMBER = string.Empty;
        _TIMP017Bluetooth_ExpUNIT.RmrLabel = string.Empty;
        _TIMP017Bluetooth_ExpUNIT.RmrType = string.Empty;

        SetDefaultValues();
    }
    /// <summary>
    /// this() runs first, so defaults are in place before SetValues copies each value through the
    /// setters and revalidates it. A null argument throws NullReferenceException at the first read.
    /// </summary>
    public CTIMP017Bluetooth_ExpUNIT(CTIMP017Bluetooth_ExpUNIT timp017bluetooth_expunit)
        : this()
    {
        SetValues(timp017bluetooth_expunit);
    }
    ~CTIMP017Bluetooth_ExpUNIT()
    {
    }

    /// <summary>
    /// Assigns through the setters, so each default is validated and raises PropertyChanged when
    /// notifications are on.
    /// </summary>
    public virtual void SetDefaultValues()
    {
        TIMP017Bluetooth_ExpUNIT_UNIT_MODEL = "";
        TIMP017Bluetooth_ExpUNIT_UNIT_SN = "";
        TIMP017Bluetooth_ExpUNIT_UNIT_PCB_NUMBER = "";
        ID = 0;
        RmrLabel = "";
        RmrType = "";
    }

    /// <summary>
    /// Copies field by field through the setters in declaration order. A value the setter rejects
    /// leaves this instance's current value in place.
    /// </summary>
    public void SetValues(CTIMP017Bluetooth_ExpUNIT timp017bluetooth_expunit)
    {
        TIMP017Bluetooth_ExpUNIT_UNIT_MODEL = timp017bluetooth_expunit.TIMP017Bluetooth_ExpUNIT_UNIT_MODEL;
        TIMP017Bluetooth_ExpUNIT_UNIT_SN = timp017bluetooth_expunit.TIMP017Bluetooth_ExpUNIT_UNIT_SN;
        TIMP017Bluetooth_ExpUNIT_UNIT_PCB_NUMBER = timp017bluetooth_expunit.TIMP017Bluetooth_ExpUNIT_UNIT_PCB_NUMBER;
        ID = timp017bluetooth_expunit.ID;
        RmrLabel = timp017bluetooth_expunit.RmrLabel;
        RmrType = timp017bluetooth_expunit.RmrType;
    }
    
    /// <summary>
    /// Compares the stored struct fields with ==, which for strings is ordinal value equality. Any
    /// other type, including null, gives false.
    /// </summary>
    public override bool Equals(object other)
    {
        return
            other is CTIMP017Bluetooth_ExpUNIT &&
            _TIMP017Bluetooth_ExpUNIT.TIMP017Bluetooth_ExpUNIT_UNIT_MODEL == ((CTIMP017Bluetooth_ExpUNIT)other)._TIMP017Bluetooth_ExpUNIT.TIMP017Bluetooth_ExpUNIT_UNIT_MODEL &&
            _TIMP017Bluetooth_ExpUNIT.TIMP017Bluetooth_ExpUNIT_UNIT_SN == ((CTIMP017Bluetooth_ExpUNIT)other)._TIMP017Bluetooth_ExpUNIT.TIMP017Bluetooth_ExpUNIT_UNIT_SN &&
            _TIMP017Bluetooth_ExpUNIT.TIMP017Bluetooth_ExpUNIT_UNIT_PCB_NUMBER == ((CTIMP017Bluetooth_ExpUNIT)other)._TIMP017Bluetooth_ExpUNIT.TIMP017Bluetooth_ExpUNIT_UNIT_PCB_NUMBER &&
            _TIMP017Bluetooth_ExpUNIT.ID == ((CTIMP017Bluetooth_ExpUNIT)other)._TIMP017Bluetooth_ExpUNIT.ID &&
            _TIMP017Bluetooth_ExpUNIT.RmrLabel == ((CTIMP017Bluetooth_ExpUNIT)other)._TIMP017Bluetooth_ExpUNIT.RmrLabel &&
            _TIMP017Bluetooth_ExpUNIT.RmrType == ((CTIMP017Bluetooth_ExpUNIT)other)._TIMP017Bluetooth_ExpUNIT.RmrType;
    }

    public override int GetHashCode()
    {
        return base.GetHashCode();
    }
    
    /// <summary>
    /// The checks are joined with ||, so evaluation stops and returns true as soon as any one field
    /// passes.
    /// </summary>
    public virtual bool IsValid()
    {
        return
        IsValidTIMP017Bluetooth_ExpUNIT_UNIT_MODEL(_TIMP017Bluetooth_ExpUNIT.TIMP017Bluetooth_ExpUNIT_UNIT_MODEL) ||
        IsValidTIMP017Bluetooth_ExpUNIT_UNIT_SN(_TIMP017Bluetooth_ExpUNIT.TIMP017Bluetooth_ExpUNIT_UNIT_SN) ||
        IsValidTIMP017Bluetooth_ExpUNIT_UNIT_PCB_NUMBER(_TIMP017Bluetooth_ExpUNIT.TIMP017Bluetooth_ExpUNIT_UNIT_PCB_NUMBER) ||
        IsValidID(_TIMP017Bluetooth_ExpUNIT.ID) ||
        IsValidRmrLabel(_TIMP017Bluetooth_ExpUNIT.RmrLabel) ||
        IsValidRmrType(_TIMP017Bluetooth_ExpUNIT.RmrType);
    }

    /// <summary>
    /// Builds the prefix "2,&lt;ID&gt;,", so ID 15 gives "2,15,". It then hands that prefix to the
    /// overload below, which in this class leaves configString unchanged.
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
        string configBeginning = string.Format("{0},{1},",2,ID);
        GetEPAConfigString(configBeginning, ref configString);
    }

    /// <summary>
    /// A virtual hook taking the prefix built above. Here it writes nothing to configString.
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
    }

    /// <summary>
    /// Overwrites configString instead of appending, and has no trailing comma. ID 15 gives "2,15".
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
        configString = string.Format("{0},{1}",2,ID);
    }
    
    /// <summary>
    /// Resets macrostring to empty first. configBeginning is formatted as "prefix,subBlock,param,",
    /// so "M", 2, 1 gives "M,2,1,". No branch here writes to macrostring, so callers get the empty
    /// string.
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
        macrostring = string.Empty;

        string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

        if (subBlockNumber == 2)
        {
            switch (parameterNumber)
            {
            case 1:
                break;
            case 2:
                break;
            case 3:
                break;
            default:
                break;
            }
        }
    }

    /// <summary>
    /// Sums 32 + 32 + 32 + 0 = 96 and returns it as the text "96". RmrLabel and RmrType are not
    /// counted.
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
        uint length =
            TIMP017Bluetooth_ExpUNIT_UNIT_MODEL_MaxParameterSize +
            TIMP017Bluetooth_ExpUNIT_UNIT_SN_MaxParameterSize +
            TIMP017Bluetooth_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize +
            ID_MaxParameterSize;
                    
        payloadLength = string.Format("{0}", length);
    }

    /// <summary>
    /// Appends to whatever payload already holds rather than replacing it. No padding is added, so
    /// each string goes in at its current length.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
        payload += TIMP017Bluetooth_ExpUNIT_UNIT_MODEL;
        payload += TIMP017Bluetooth_ExpUNIT_UNIT_SN;
        payload += TIMP017Bluetooth_ExpUNIT_UNIT_PCB_NUMBER;
    }

    /// <summary>
    /// Expects at least 96 characters laid out as three consecutive 32-character slots; a shorter
    /// string makes Substring throw ArgumentOutOfRangeException. Trim('\0') strips NULs from both
    /// ends, so "AB" followed by 30 NULs becomes "AB".
    /// </summary>
    public virtual void SetEPACommandPayload( string payload)
    {
        int index = 0;

        TIMP017Bluetooth_ExpUNIT_UNIT_MODEL = payload.Substring(index, (int)TIMP017Bluetooth_ExpUNIT_UNIT_MODEL_MaxParameterSize).Trim('\0');
        // Advances past the model slot, so the SN slot starts at 32 and the PCB slot at 64.
        index += (int)TIMP017Bluetooth_ExpUNIT_UNIT_MODEL_MaxParameterSize;

        TIMP017Bluetooth_ExpUNIT_UNIT_SN = payload.Substring(index, (int)TIMP017Bluetooth_ExpUNIT_UNIT_SN_MaxParameterSize).Trim('\0');
        index += (int)TIMP017Bluetooth_ExpUNIT_UNIT_SN_MaxParameterSize;

        TIMP017Bluetooth_ExpUNIT_UNIT_PCB_NUMBER = payload.Substring(index, (int)TIMP017Bluetooth_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize).Trim('\0');
        index += (int)TIMP017Bluetooth_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize;

    }

    /// <summary>
    /// Called with no argument, it turns notifications back on. It does not replay events for
    /// changes made while they were off.
    /// </summary>
    public virtual void SetSendNotification( bool send = true)
    {
        _SendNotification = send;
    }

    /// <summary>
    /// Fails only for null or for more than 32 characters. The empty string passes, which is the
    /// default.
    /// </summary>
    protected bool IsValidTIMP017Bluetooth_ExpUNIT_UNIT_MODEL(string timp017bluetooth_expunit_unit_model)
    {
        bool isValid = true;
        if (timp017bluetooth_expunit_unit_model == null || timp017bluetooth_expunit_unit_model.Length < 0 || 
            timp017bluetooth_expunit_unit_model.Length > 32)
        {
            isValid = false;
        }
        return isValid;
    }

    /// <summary>
    /// Same 32-character rule as the model check.
    /// </summary>
    protected bool IsValidTIMP017Bluetooth_ExpUNIT_UNIT_SN(string timp017bluetooth_expunit_unit_sn)
    {
        bool isValid = true;
        if (timp017bluetooth_expunit_unit_sn == null || timp017bluetooth_expunit_unit_sn.Length < 0 || 
            timp017bluetooth_expunit_unit_sn.Length > 32)
        {
            isValid = false;
        }
        return isValid;
    }

    /// <summary>
    /// Same 32-character rule as the model check.
    /// </summary>
    protected bool IsValidTIMP017Bluetooth_ExpUNIT_UNIT_PCB_NUMBER(string timp017bluetooth_expunit_unit_pcb_number)
    {
        bool isValid = true;
        if (timp017bluetooth_expunit_unit_pcb_number == null || timp017bluetooth_expunit_unit_pcb_number.Length < 0 || 
            timp017bluetooth_expunit_unit_pcb_number.Length > 32)
        {
            isValid = false;
        }
        return isValid;
    }

    /// <summary>
    /// Accepts 0 through 4294967040 inclusive. Larger values fail, which the ID setter never passes
    /// in because it clamps first.
    /// </summary>
    protected bool IsValidID(uint id)
    {
        bool isValid = true;
        if (id < 0 || id > 4294967040)
        {
            isValid = false;
        }
        else if (id % 1 != 0 && id != 4294967040)
        {
            isValid = false;
        }
        return isValid;
    }

    /// <summary>
    /// Null fails; anything up to 255 characters, including empty, passes.
    /// </summary>
    protected bool IsValidRmrLabel(string rmrlabel)
    {
        bool isValid = true;
        if (rmrlabel == null || rmrlabel.Length < 0 || 
            rmrlabel.Length > 255)
        {
            isValid = false;
        }
        return isValid;
    }

    /// <summary>
    /// Same 255-character rule as RmrLabel.
    /// </summary>
    protected bool IsValidRmrType(string rmrtype)
    {
        bool isValid = true;
        if (rmrtype == null || rmrtype.Length < 0 || 
            rmrtype.Length > 255)
        {
            isValid = false;
        }
        return isValid;
    }

    public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Checks both that a subscriber exists and that _SendNotification is on, so a call that skips
    /// the setters' own check is still suppressed.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
        if (PropertyChanged != null && _SendNotification)
        {
            PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }
    }
}
