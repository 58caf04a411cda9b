using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
/// <summary>
/// This class holds one set of transmit level settings. Changes to it are clamped, checked and
/// reported through INotifyPropertyChanged.
/// </summary>
public class CTIMP018USB_Exp_TxLEVEL : INotifyPropertyChanged
{
    #region STIMP018USB_Exp_TxLEVEL
    /// <summary>
    /// This struct holds the raw stored values. Every public property reads from it and writes to
    /// it after validation.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
    private struct STIMP018USB_Exp_TxLEVEL
    {
        public decimal TIMP018USB_Exp_TxLEVEL_LEVEL_GAIN;
        public byte TIMP018USB_Exp_TxLEVEL_LEVEL_MUTE;
        public decimal TIMP018USB_Exp_TxLEVEL_LEVEL_MAX_GAIN;
        public decimal TIMP018USB_Exp_TxLEVEL_LEVEL_MIN_GAIN;
        public string TIMP018USB_Exp_TxLEVEL_LEVEL_LABEL;
        public UInt32 ID;
        public string RmrLabel;
        public string RmrType;
    }
    #endregion
    private STIMP018USB_Exp_TxLEVEL _TIMP018USB_Exp_TxLEVEL;
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    protected bool _SendNotification = true;
    /// <summary>
    /// Default Constructor - Used to instantiate an instance of this class with default values
    /// </summary>
    /// 
    public CTIMP018USB_Exp_TxLEVEL()
    {
        // The strings are set before SetDefaultValues runs, so they are never null. The setters
        // reject null, so once a string field holds a value it cannot go back to null.
        _TIMP018USB_Exp_TxLEVEL.TIMP018USB_Exp_TxLEVEL_LEVEL_LABEL = string.Empty;
        _TIMP018USB_Exp_TxLEVEL.RmrLabel = string.Empty;
        _TIMP018USB_Exp_TxLEVEL.RmrType = string.Empty;
        SetDefaultValues();
    }
    /// <summary>
    /// Copy Constructor - Used to instantiate an instance of this class by using another instance of this class
    /// </summary>
    /// 
    public CTIMP018USB_Exp_TxLEVEL(CTIMP018USB_Exp_TxLEVEL timp018usb_exp_txlevel) : this()
    {
        // this() has already applied the defaults. SetValues then copies each value through the
        // setters, so the copied values are clamped and checked again.
        SetValues(timp018usb_exp_txlevel);
    }
    /// <summary>
    /// Destructor - Used to release resources used my an instance of this class
    /// </summary>
    /// 
    ~CTIMP018USB_Exp_TxLEVEL()
    {
    }
    /// <summary>
    /// Auto Gen Comments - Used to store LEVEL GAIN
    /// </summary>
    /// 
    public decimal TIMP018USB_Exp_TxLEVEL_LEVEL_GAIN
    {
        get
        {
            return _TIMP018USB_Exp_TxLEVEL.TIMP018USB_Exp_TxLEVEL_LEVEL_GAIN;
        }
        set
        {
            if (value != _TIMP018USB_Exp_TxLEVEL.TIMP018USB_Exp_TxLEVEL_LEVEL_GAIN)
            {
                // The value is clamped first, so an out-of-range input such as 25 is stored as 20
                // instead of being rejected. A value inside the range but off the 0.5 step, such
                // as 3.25, fails validation and the old gain is kept without any error.
                decimal newVal = value;
                //make sure the value is within the maximum range
                if (newVal > 20.000m)
                {
                    newVal = 20.000m;
                }
                //make sure the value is within the minimum range
                if (newVal < -65.000m)
                {
                    newVal = -65.000m;
                }
                if (IsValidTIMP018USB_Exp_TxLEVEL_LEVEL_GAIN(newVal))
                {
                    _TIMP018USB_Exp_TxLEVEL.TIMP018USB_Exp_TxLEVEL_LEVEL_GAIN = newVal;
                }
            }
            // The notification is raised whether or not the value was stored or even differed from
            // the old one. Listeners may therefore receive a change event for a rejected or
            // unchanged value.
            if (_SendNotification)
            {
                OnPropertyChanged("TIMP018USB_Exp_TxLEVEL_LEVEL_GAIN");
            }
        }
    } // End of property TIMP018USB_Exp_TxLEVEL_LEVEL_GAIN
    /// <summary>
    /// Auto Gen Comments - Used to store LEVEL MUTE
    /// </summary>
    /// 
    public byte TIMP018USB_Exp_TxLEVEL_LEVEL_MUTE
    {
        get
        {
            return _TIMP018USB_Exp_TxLEVEL.TIMP018USB_Exp_TxLEVEL_LEVEL_MUTE;
        }
        set
        {
            if (value != _TIMP018USB_Exp_TxLEVEL.TIMP018USB_Exp_TxLEVEL_LEVEL_MUTE)
            {
                // A byte cannot be negative, so only the upper clamp has an effect. Any value from
                // 3 to 255 is stored as 2.
                byte newVal = value;
                //make sure the value is within the maximum range
                if (newVal > 2)
                {
                    newVal = 2;
                }
                //make sure the value is within the minimum range
                if (newVal < 0)
                {
                    newVal = 0;
                }
                if (IsValidTIMP018USB_Exp_TxLEVEL_LEVEL_MUTE(newVal))
                {
                    _TIMP018USB_Exp_TxLEVEL.TIMP018USB_Exp_TxLEVEL_LEVEL_MUTE = newVal;
                }
            }
            if (_SendNotification)
            {
                OnPropertyChanged("TIMP018USB_Exp_TxLEVEL_LEVEL_MUTE");
            }
        }
    } // End of property TIMP018USB_Exp_TxLEVEL_LEVEL_MUTE
    /// <summary>
    /// Auto Gen Comments - Used to store LEVEL MAX GAIN
    /// </summary>
    /// 
    public decimal TIMP018USB_Exp_TxLEVEL_LEVEL_MAX_GAIN
    {
        get
        {
            return _TIMP018USB_Exp_TxLEVEL.TIMP018USB_Exp_TxLEVEL_LEVEL_MAX_GAIN;
        }
        set
        {
            if (value != _TIMP018USB_Exp_TxLEVEL.TIMP018USB_Exp_TxLEVEL_LEVEL_MAX_GAIN)
            {
                decimal newVal = value;
                //make sure the value is within the maximum range
                if (newVal > 20.000m)
                {
                    newVal = 20.000m;
                }
                //make sure the value is within the minimum range
                if (newVal < -65.000m)
                {
                    newVal = -65.000m;
                }
                if (IsValidTIMP018USB_Exp_TxLEVEL_LEVEL_MAX_GAIN(newVal))
                {
                    _TIMP018USB_Exp_TxLEVEL.TIMP018USB_Exp_TxLEVEL_LEVEL_MAX_GAIN = newVal;
                }
            }
            if (_SendNotification)
            {
                OnPropertyChanged("TIMP018USB_Exp_TxLEVEL_LEVEL_MAX_GAIN");
            }
        }
    } // End of property TIMP018USB_Exp_TxLEVEL_LEVEL_MAX_GAIN
    /// <summary>
    /// Auto Gen Comments - Used to store LEVEL MIN GAIN
    /// </summary>
    /// 
    public decimal TIMP018USB_Exp_TxLEVEL_LEVEL_MIN_GAIN
    {
        get
        {
            return _TIMP018USB_Exp_TxLEVEL.TIMP018USB_Exp_TxLEVEL_LEVEL_MIN_GAIN;
        }
        set
        {
            if (value != _TIMP018USB_Exp_TxLEVEL.TIMP018USB_Exp_TxLEVEL_LEVEL_MIN_GAIN)
            {
                decimal newVal = value;
                //make sure the value is within the maximum range
                if (newVal > 20.000m)
                {
                    newVal = 20.000m;
                }
                //make sure the value is within the minimum range
                if (newVal < -65.000m)
                {
                    newVal = -65.000m;
                }
                if (IsValidTIMP018USB_Exp_TxLEVEL_LEVEL_MIN_GAIN(newVal))
                {
                    _TIMP018USB_Exp_TxLEVEL.TIMP018USB_Exp_TxLEVEL_LEVEL_MIN_GAIN = newVal;
                }
            }
            if (_SendNotification)
            {
                OnPropertyChanged("TIMP018USB_Exp_TxLEVEL_LEVEL_MIN_GAIN");
            }
        }
    } // End of property TIMP018USB_Exp_TxLEVEL_LEVEL_MIN_GAIN
    /// <summary>
    /// Auto Gen Comments - Used to store LEVEL LABEL
    /// </summary>
    /// 
    public string TIMP018USB_Exp_TxLEVEL_LEVEL_LABEL
    {
        get
        {
            return _TIMP018USB_Exp_TxLEVEL.TIMP018USB_Exp_TxLEVEL_LEVEL_LABEL;
        }
        set
        {
            if (value != _TIMP018USB_Exp_TxLEVEL.TIMP018USB_Exp_TxLEVEL_LEVEL_LABEL)
            {
                // There is no clamping here. A null or a label longer than 129 characters is
                // silently ignored and the old label is kept.
                string newVal = value;
                if (IsValidTIMP018USB_Exp_TxLEVEL_LEVEL_LABEL(newVal))
                {
                    _TIMP018USB_Exp_TxLEVEL.TIMP018USB_Exp_TxLEVEL_LEVEL_LABEL = newVal;
                }
            }
            if (_SendNotification)
            {
                OnPropertyChanged("TIMP018USB_Exp_TxLEVEL_LEVEL_LABEL");
            }
        }
    } // End of property TIMP018USB_Exp_TxLEVEL_LEVEL_LABEL
    /// <summary>
    /// C1Auto Gen Comments - Instance parameter used to address a specific instance in the configuration
    /// </summary>
    /// 
    public UInt32 ID
    {
        get
        {
            return _TIMP018USB_Exp_TxLEVEL.ID;
        }
        set
        {
            if (value != _TIMP018USB_Exp_TxLEVEL.ID)
            {
                // The ID is clamped to 4294967040. Larger values are stored as that limit, not
                // rejected.
                uint newVal = value;
                //make sure the value is within the maximum range
                if (newVal > 4294967040)
                {
                    newVal = 4294967040;
                }
                //make sure the value is within the minimum range
                if (newVal < 0)
                {
                    newVal = 0;
                }
                if (IsValidID(newVal))
                {
                    _TIMP018USB_Exp_TxLEVEL.ID = newVal;
                }
            }
            if (_SendNotification)
            {
                OnPropertyChanged("ID");
            }
        }
    }
    public string RmrLabel
    {
        get
        {
            return _TIMP018USB_Exp_TxLEVEL.RmrLabel;
        }
        set
        {
            if (value != _TIMP018USB_Exp_TxLEVEL.RmrLabel)
            {
                // A null or a label longer than 255 characters is ignored and the old value is
                // kept.
                string newVal = value;
                if (IsValidRmrLabel(newVal))
                {
                    _TIMP018USB_Exp_TxLEVEL.RmrLabel = newVal;
                }
            }
            if (_SendNotification)
            {
                OnPropertyChanged("RmrLabel");
            }
        }
    } // End of property RmrLabel
    public string RmrType
    {
        get
        {
            return _TIMP018USB_Exp_TxLEVEL.RmrType;
        }
        set
        {
            if (value != _TIMP018USB_Exp_TxLEVEL.RmrType)
            {
                // A null or a value longer than 255 characters is ignored and the old value is
                // kept.
                string newVal = value;
                if (IsValidRmrType(newVal))
                {
                    _TIMP018USB_Exp_TxLEVEL.RmrType = newVal;
                }
            }
            if (_SendNotification)
            {
                OnPropertyChanged("RmrType");
            }
        }
    } // End of property RmrType
    /// <summary>
    /// Auto Gen Comments - TIMP018USB_Exp_TxLEVEL_LEVEL_GAIN's parameter number in the sub block
    /// </summary>
    /// 
    public static UInt32 TIMP018USB_Exp_TxLEVEL_LEVEL_GAIN_ParameterNumber
    {
        get
        {
            // These numbers must match the numbers used in GetEPAConfigString and in the
            // GetEPAMacroString switch.
            return 1;
        }

    }
    /// <summary>
    /// Auto Gen Comments - TIMP018USB_Exp_TxLEVEL_LEVEL_GAIN's maximum parameter size
    /// </summary>
    /// 
    public static UInt32 TIMP018USB_Exp_TxLEVEL_LEVEL_GAIN_MaxParameterSize
    {
        get
        {
            // This width is used both when writing and when reading the command payload, and it
            // counts toward the total from GetEPAPayloadLength.
            return 7;
        }

    }
    /// <summary>
    /// Auto Gen Comments - TIMP018USB_Exp_TxLEVEL_LEVEL_GAIN's property identification
    /// </summary>
    /// 
    public static UInt32 TIMP018USB_Exp_TxLEVEL_LEVEL_GAIN_PropertyID
    {
        get
        {
            return 2268;
        }

    }
    /// <summary>
    /// Auto Gen Comments - TIMP018USB_Exp_TxLEVEL_LEVEL_MUTE's parameter number in the sub block
    /// </summary>
    /// 
    public static UInt32 TIMP018USB_Exp_TxLEVEL_LEVEL_MUTE_ParameterNumber
    {
        get
        {
            return 2;
        }

    }
    /// <summary>
    /// Auto Gen Comments - TIMP018USB_Exp_TxLEVEL_LEVEL_MUTE's maximum parameter size
    /// </summary>
    /// 
    public static UInt32 TIMP018USB_Exp_TxLEVEL_LEVEL_MUTE_MaxParameterSize
    {
        get
        {
            return 3;
        }

    }
    /// <summary>
    /// Auto Gen Comments - TIMP018USB_Exp_TxLEVEL_LEVEL_MUTE's property identification
    /// </summary>
    /// 
    public static UInt32 TIMP018USB_Exp_TxLEVEL_LEVEL_MUTE_PropertyID
    {
        get
        {
            return 2269;
        }

    }
    /// <summary>
    /// Auto Gen Comments - TIMP018USB_Exp_TxLEVEL_LEVEL_MAX_GAIN's parameter number in the sub block
    /// </summary>
    /// 
    public static UInt32 TIMP018USB_Exp_TxLEVEL_LEVEL_MAX_GAIN_ParameterNumber
    {
        get
        {
            return 5;
        }

    }
    /// <summary>
    /// Auto Gen Comments - TIMP018USB_Exp_TxLEVEL_LEVEL_MAX_GAIN's maximum parameter size
    /// </summary>
    /// 
    public static UInt32 TIMP018USB_Exp_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
    {
        get
        {
            return 6;
        }

    }
    /// <summary>
    /// Auto Gen Comments - TIMP018USB_Exp_TxLEVEL_LEVEL_MAX_GAIN's property identification
    /// </summary>
    /// 
    public static UInt32 TIMP018USB_Exp_TxLEVEL_LEVEL_MAX_GAIN_PropertyID
    {
        get
        {
            return 2270;
        }

    }
    /// <summary>
    /// Auto Gen Comments - TIMP018USB_Exp_TxLEVEL_LEVEL_MIN_GAIN's parameter number in the sub block
    /// </summary>
    /// 
    public static UInt32 TIMP018USB_Exp_TxLEVEL_LEVEL_MIN_GAIN_ParameterNumber
    {
        get
        {
            return 6;
        }

    }
    /// <summary>
    /// Auto Gen Comments - TIMP018USB_Exp_TxLEVEL_LEVEL_MIN_GAIN's maximum parameter size
    /// </summary>
    /// 
    public static UInt32 TIMP018USB_Exp_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
    {
        get
        {
            return 6;
        }

    }
    /// <summary>
    /// Auto Gen Comments - TIMP018USB_Exp_TxLEVEL_LEVEL_MIN_GAIN's property identification
    /// </summary>
    /// 
    public static UInt32 TIMP018USB_Exp_TxLEVEL_LEVEL_MIN_GAIN_PropertyID
    {
        get
        {
            return 2271;
        }

    }
    /// <summary>
    /// Auto Gen Comments - TIMP018USB_Exp_TxLEVEL_LEVEL_LABEL's parameter number in the sub block
    /// </summary>
    /// 
    public static UInt32 TIMP018USB_Exp_TxLEVEL_LEVEL_LABEL_ParameterNumber
    {
        get
        {
            return 7;
        }

    }
    /// <summary>
    /// Auto Gen Comments - TIMP018USB_Exp_TxLEVEL_LEVEL_LABEL's maximum parameter size
    /// </summary>
    /// 
    public static UInt32 TIMP018USB_Exp_TxLEVEL_LEVEL_LABEL_MaxParameterSize
    {
        get
        {
            // This is the fixed label width read by SetEPACommandPayload, and it is also the
            // maximum length accepted by the label setter.
            return 129;
        }

    }
    /// <summary>
    /// Auto Gen Comments - TIMP018USB_Exp_TxLEVEL_LEVEL_LABEL's property identification
    /// </summary>
    /// 
    public static UInt32 TIMP018USB_Exp_TxLEVEL_LEVEL_LABEL_PropertyID
    {
        get
        {
            return 2272;
        }

    }

    /// <summary>
    /// Auto Gen Comments - ID's parameter number in the sub block
    /// </summary>
    /// 
    public static UInt32 ID_ParameterNumber
    {
        get
        {
            return 0;
        }

    }
    /// <summary>
    /// Auto Gen Comments - ID's maximum parameter size
    /// </summary>
    /// 
    public static UInt32 ID_MaxParameterSize
    {
        get
        {
            // A width of zero means ID takes no room in the command payload.
            return 0;
        }

    }
    /// <summary>
    /// Auto Gen Comments - ID's property identification
    /// </summary>
    /// 
    public static UInt32 ID_PropertyID
    {
        get { return 5480;}

    }

    public static UInt32 RmrLabel_ParameterNumber
    {
        get { return 0; }
    }

    public static UInt32 RmrLabel_MaxParameterSize
    {
        get { return 0; }
    }

    public static UInt32 RmrLabel_PropertyID
    {
        get { return 65538; }
    }

    public static UInt32 RmrType_ParameterNumber
    {
        get { return 0; }
    }
    public static UInt32 RmrType_MaxParameterSize
    {
        get { return 0; }
    }

    public static UInt32 RmrType_PropertyID
    {
        get { return 65539; }
    }

    /// <summary>
    /// SetDefaultValues - Set the class' data members to their default value
    /// </summary>
    /// 
    public virtual void SetDefaultValues()
    {
        // Each default goes through its setter and lies inside the allowed range. The gain limits
        // start at the full range of -65 to 20.
        this.TIMP018USB_Exp_TxLEVEL_LEVEL_GAIN = 0.0m;
        this.TIMP018USB_Exp_TxLEVEL_LEVEL_MUTE = 0;
        this.TIMP018USB_Exp_TxLEVEL_LEVEL_MAX_GAIN = 20.0m;
        this.TIMP018USB_Exp_TxLEVEL_LEVEL_MIN_GAIN = -65.0m;
        this.TIMP018USB_Exp_TxLEVEL_LEVEL_LABEL = "";
        this.ID = 0;
        this.RmrLabel = "";
        this.RmrType = "";
    }
    /// <summary>
    /// SetValues - Set the class' data members to the values of another instance
    /// </summary>
    /// 
    public void SetValues(CTIMP018USB_Exp_TxLEVEL timp018usb_exp_txlevel)
    {
        this.TIMP018USB_Exp_TxLEVEL_LEVEL_GAIN = timp018usb_exp_txlevel.TIMP018USB_Exp_TxLEVEL_LEVEL_GAIN;
        this.TIMP018USB_Exp_TxLEVEL_LEVEL_MUTE = timp018usb_exp_txlevel.TIMP018USB_Exp_TxLEVEL_LEVEL_MUTE;
        this.TIMP018USB_Exp_TxLEVEL_LEVEL_MAX_GAIN = timp018usb_exp_txlevel.TIMP018USB_Exp_TxLEVEL_LEVEL_MAX_GAIN;
        this.TIMP018USB_Exp_TxLEVEL_LEVEL_MIN_GAIN = timp018usb_exp_txlevel.TIMP018USB_Exp_TxLEVEL_LEVEL_MIN_GAIN;
        this.TIMP018USB_Exp_TxLEVEL_LEVEL_LABEL = timp018usb_exp_txlevel.TIMP018USB_Exp_TxLEVEL_LEVEL_LABEL;
        this.ID = timp018usb_exp_txlevel.ID;
        this.RmrLabel = timp018usb_exp_txlevel.RmrLabel;
        this.RmrType = timp018usb_exp_txlevel.RmrType;
    }
    /// <summary>
    /// Equals - Compare this instance with another instance of this class
    /// </summary>
    /// 
    public override bool Equals(object other)
    {   
        // A null or an object of another type compares unequal. The comparison uses the stored
        // fields, including ID, RmrLabel and RmrType.
        if (!(other is CTIMP018USB_Exp_TxLEVEL))
            return false;

        return ((this._TIMP018USB_Exp_TxLEVEL.TIMP018USB_Exp_TxLEVEL_LEVEL_GAIN == ((CTIMP018USB_Exp_TxLEVEL)other)._TIMP018USB_Exp_TxLEVEL.TIMP018USB_Exp_TxLEVEL_LEVEL_GAIN)
        &&(this._TIMP018USB_Exp_TxLEVEL.TIMP018USB_Exp_TxLEVEL_LEVEL_MUTE == ((CTIMP018USB_Exp_TxLEVEL)other)._TIMP018USB_Exp_TxLEVEL.TIMP018USB_Exp_TxLEVEL_LEVEL_MUTE)
        &&(this._TIMP018USB_Exp_TxLEVEL.TIMP018USB_Exp_TxLEVEL_LEVEL_MAX_GAIN == ((CTIMP018USB_Exp_TxLEVEL)other)._TIMP018USB_Exp_TxLEVEL.TIMP018USB_Exp_TxLEVEL_LEVEL_MAX_GAIN)
        &&(this._TIMP018USB_Exp_TxLEVEL.TIMP018USB_Exp_TxLEVEL_LEVEL_MIN_GAIN == ((CTIMP018USB_Exp_TxLEVEL)other)._TIMP018USB_Exp_TxLEVEL.TIMP018USB_Exp_TxLEVEL_LEVEL_MIN_GAIN)
        &&(this._TIMP018USB_Exp_TxLEVEL.TIMP018USB_Exp_TxLEVEL_LEVEL_LABEL == ((CTIMP018USB_Exp_TxLEVEL)other)._TIMP018USB_Exp_TxLEVEL.TIMP018USB_Exp_TxLEVEL_LEVEL_LABEL)
        &&(this._TIMP018USB_Exp_TxLEVEL.ID == ((CTIMP018USB_Exp_TxLEVEL)other)._TIMP018USB_Exp_TxLEVEL.ID)
        &&(this._TIMP018USB_Exp_TxLEVEL.RmrLabel == ((CTIMP018USB_Exp_TxLEVEL)other)._TIMP018USB_Exp_TxLEVEL.RmrLabel)
        &&(this._TIMP018USB_Exp_TxLEVEL.RmrType == ((CTIMP018USB_Exp_TxLEVEL)other)._TIMP018USB_Exp_TxLEVEL.RmrType));
    }

    public override int GetHashCode()
    {
        return base.GetHashCode();
    }
    /// <summary>
    /// IsValid - Check to see if the class' data members have valid values
    /// </summary>
    /// 
    public virtual bool IsValid()
    {
        bool isValid = IsValidTIMP018USB_Exp_TxLEVEL_LEVEL_GAIN(_TIMP018USB_Exp_TxLEVEL.TIMP018USB_Exp_TxLEVEL_LEVEL_GAIN);
        isValid |= IsValidTIMP018USB_Exp_TxLEVEL_LEVEL_MUTE(_TIMP018USB_Exp_TxLEVEL.TIMP018USB_Exp_TxLEVEL_LEVEL_MUTE);
        isValid |= IsValidTIMP018USB_Exp_TxLEVEL_LEVEL_MAX_GAIN(_TIMP018USB_Exp_TxLEVEL.TIMP018USB_Exp_TxLEVEL_LEVEL_MAX_GAIN);
        isValid |= IsValidTIMP018USB_Exp_TxLEVEL_LEVEL_MIN_GAIN(_TIMP018USB_Exp_TxLEVEL.TIMP018USB_Exp_TxLEVEL_LEVEL_MIN_GAIN);
        isValid |= IsValidTIMP018USB_Exp_TxLEVEL_LEVEL_LABEL(_TIMP018USB_Exp_TxLEVEL.TIMP018USB_Exp_TxLEVEL_LEVEL_LABEL);
        isValid |= IsValidID(_TIMP018USB_Exp_TxLEVEL.ID);
        isValid |= IsValidRmrLabel(_TIMP018USB_Exp_TxLEVEL.RmrLabel);
        isValid |= IsValidRmrType(_TIMP018USB_Exp_TxLEVEL.RmrType);
        return isValid;
    }
    /// <summary>
    /// GetEPAConfigString - Get the subblock(s) configuration data for this instance
    /// </summary>
    /// 
    public virtual void GetEPAConfigString(ref string configString)
    {
        // The prefix is "1,<ID>,". For example, ID 3 with gain -6.5 produces the line
        // "1,3,1,1,-6.5".
        string configBeginning = string.Format("{0},{1},", (UInt16)1,ID);
        GetEPAConfigString(configBeginning, ref configString);
    }
    /// <summary>
    /// GetEPAConfigString - Get the subblock(s) configuration data for this instance using a prefix and the instance ID
    /// </summary>
    /// 
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
        // There is one line per parameter in the form prefix, sub block 1, parameter number,
        // value, followed by CRLF. The parameter numbers 1, 2, 5, 6 and 7 match the
        // *_ParameterNumber properties. ID, RmrLabel and RmrType are not written.
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1,(UInt16)1,TIMP018USB_Exp_TxLEVEL_LEVEL_GAIN);
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1,(UInt16)2,TIMP018USB_Exp_TxLEVEL_LEVEL_MUTE);
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1,(UInt16)5,TIMP018USB_Exp_TxLEVEL_LEVEL_MAX_GAIN);
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1,(UInt16)6,TIMP018USB_Exp_TxLEVEL_LEVEL_MIN_GAIN);
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)1,(UInt16)7,TIMP018USB_Exp_TxLEVEL_LEVEL_LABEL);
    }
    /// <summary>
    /// GetEPAGroupConfigString - Get the group(s) configuration data for this instance
    /// </summary>
    /// 
    public virtual void GetEPAGroupConfigString (ref string configString)
    {
        // This replaces configString rather than appending to it, unlike GetEPAConfigString.
        configString = string.Format("{0},{1}", (UInt16)1,ID);
    }
    /// <summary>
    /// GetEPAMacroString - Get macro string based on the subblock number and parameter number
    /// </summary> 
    /// 
    public virtual void GetEPAMacroString (string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
    {
        // macrostring stays empty for any sub block other than 1 and for any parameter number that
        // has no case below.
        macrostring = string.Empty;
        string parameterString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

        if (subBlockNumber == 1)
        {
            switch(parameterNumber)
            {
                case 1:
                {
                    // The result is the prefix followed by the value only. The sub block and
                    // parameter number are not part of the string.
                    macrostring = string.Format("{0},{1}", prefix, TIMP018USB_Exp_TxLEVEL_LEVEL_GAIN);
                    break;
                }
                case 2:
                {
                    macrostring = string.Format("{0},{1}", prefix, TIMP018USB_Exp_TxLEVEL_LEVEL_MUTE);
                    break;
                }
                case 5:
                {
                    macrostring = string.Format("{0},{1}", prefix, TIMP018USB_Exp_TxLEVEL_LEVEL_MAX_GAIN);
                    break;
                }
                case 6:
                {
                    macrostring = string.Format("{0},{1}", prefix, TIMP018USB_Exp_TxLEVEL_LEVEL_MIN_GAIN);
                    break;
                }
                case 7:
                {
                    macrostring = string.Format("{0},{1}", prefix, TIMP018USB_Exp_TxLEVEL_LEVEL_LABEL);
                    break;
                }
                default:
                {
                    break;
                }
            }
        }

    }
    /// <summary>
    /// GetEPAPayloadLength - Get payload length of this instance
    /// </summary>
    /// 
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
        // The total is the sum of the fixed field widths: 7 + 3 + 6 + 6 + 129 + 0 (ID) = 151. This
        // must match the layout read by SetEPACommandPayload.
        uint length = 0;
        length += TIMP018USB_Exp_TxLEVEL_LEVEL_GAIN_MaxParameterSize;
        length += TIMP018USB_Exp_TxLEVEL_LEVEL_MUTE_MaxParameterSize;
        length += TIMP018USB_Exp_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize;
        length += TIMP018USB_Exp_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize;
        length += TIMP018USB_Exp_TxLEVEL_LEVEL_LABEL_MaxParameterSize;

        length += ID_MaxParameterSize;

        payloadLength = string.Format("{0}", length);
    }
    /// <summary>
    /// GetEPACommandPayload - Get the payload for this instance
    /// </summary>
    /// 
    public virtual void GetEPACommandPayload(ref string payload)
    {
        // Each numeric field is written with its MaxParameterSize as the field width, in
        // parameter-number order. The label is appended last, padded with '\0' to its width of
        // 129, so the reader depends on this order and on that width.
        payload += C1Packet.ConvertNumberToString(this.TIMP018USB_Exp_TxLEVEL_LEVEL_GAIN, TIMP018USB_Exp_TxLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP018USB_Exp_TxLEVEL_LEVEL_GAIN.ToString().Length);
        payload += C1Packet.ConvertNumberToString(this.TIMP018USB_Exp_TxLEVEL_LEVEL_MUTE, TIMP018USB_Exp_TxLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP018USB_Exp_TxLEVEL_LEVEL_MUTE.ToString().Length);
        payload += C1Packet.ConvertNumberToString(this.TIMP018USB_Exp_TxLEVEL_LEVEL_MAX_GAIN, TIMP018USB_Exp_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP018USB_Exp_TxLEVEL_LEVEL_MAX_GAIN.ToString().Length);
        payload += C1Packet.ConvertNumberToString(this.TIMP018USB_Exp_TxLEVEL_LEVEL_MIN_GAIN, TIMP018USB_Exp_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP018USB_Exp_TxLEVEL_LEVEL_MIN_GAIN.ToString().Length);
        payload += this.TIMP018USB_Exp_TxLEVEL_LEVEL_LABEL.PadRight((int)TIMP018USB_Exp_TxLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
    }
    /// <summary>
    /// SetEPACommandPayload - Set the data members of this instance based on a payload to the equivalent instance
    /// </summary>
    /// 
    public virtual void SetEPACommandPayload(string payload)
    {
        int totalLength = 0;
        // Fields are read in the same order GetEPACommandPayload writes them: gain, mute, max
        // gain, min gain, label. totalLength is the shared read offset passed by ref to each call.
        // Each value then goes through its setter, so it is clamped and checked like any user
        // edit.
        TIMP018USB_Exp_TxLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref totalLength, TIMP018USB_Exp_TxLEVEL_LEVEL_GAIN_MaxParameterSize);
        // Mute arrives as a decimal and is narrowed to a byte. The setter then clamps it to the
        // range 0..2.
        TIMP018USB_Exp_TxLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref totalLength, TIMP018USB_Exp_TxLEVEL_LEVEL_MUTE_MaxParameterSize));
        TIMP018USB_Exp_TxLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref totalLength, TIMP018USB_Exp_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
        TIMP018USB_Exp_TxLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref totalLength, TIMP018USB_Exp_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
        // The label always takes a fixed 129 characters from the current offset, and trailing or
        // leading '\0' padding is trimmed off. Substring throws if fewer than 129 characters
        // remain after the numeric fields.
        TIMP018USB_Exp_TxLEVEL_LEVEL_LABEL = payload.Substring(totalLength, 129).Trim('\0');
        totalLength += 129;
    }
    /// <summary>
    /// SetSendNotification(bool) - Set flag to send notification methods
    /// </summary>
    /// 
    public virtual void SetSendNotification(bool send = true)
    {
        // While this is false, both the setters and OnPropertyChanged skip raising
        // PropertyChanged. This lets a caller load many values quietly.
        _SendNotification = send;
    }
    
    protected bool IsValidTIMP018USB_Exp_TxLEVEL_LEVEL_GAIN(decimal timp018usb_exp_txlevel_level_gain)
    {
        bool isValid = true;
        // The gain is scaled to thousandths so the check can be done on whole numbers. It must lie
        // in -65000..20000 and be a multiple of 500, which means 0.5 dB steps. For example, -12.5
        // gives -12500 % 500 = 0 and is accepted, while 3.25 gives 3250 % 500 = 250 and is
        // rejected. 20.000 is accepted explicitly whatever its remainder.
        if (Convert.ToInt64(timp018usb_exp_txlevel_level_gain * 1000m) < Convert.ToInt64(-65.000m * 1000m) || Convert.ToInt64(timp018usb_exp_txlevel_level_gain * 1000m) > Convert.ToInt64(20.000m * 1000m))
        {
            isValid = false;
        }
        else if (Convert.ToInt64(timp018usb_exp_txlevel_level_gain * 1000m) % Convert.ToInt64(0.500m * 1000m) != 0 && timp018usb_exp_txlevel_level_gain != 20.000m)
        {
            isValid = false;
        }

        return isValid;
    } // End of IsValidTIMP018USB_Exp_TxLEVEL_LEVEL_GAIN

    protected bool IsValidTIMP018USB_Exp_TxLEVEL_LEVEL_MUTE(byte timp018usb_exp_txlevel_level_mute)
    {
        bool isValid = true;
        if (timp018usb_exp_txlevel_level_mute < 0 || timp018usb_exp_txlevel_level_mute > 2)
        {
            isValid = false;
        }
        else if (timp018usb_exp_txlevel_level_mute % 1 != 0 && timp018usb_exp_txlevel_level_mute != 2)
        {
            isValid = false;
        }

        return isValid;
    } // End of IsValidTIMP018USB_Exp_TxLEVEL_LEVEL_MUTE

    protected bool IsValidTIMP018USB_Exp_TxLEVEL_LEVEL_MAX_GAIN(decimal timp018usb_exp_txlevel_level_max_gain)
    {
        bool isValid = true;
        // This uses the same rule as the gain: -65..20 in 0.5 steps, with 20.000 always accepted.
        if (Convert.ToInt64(timp018usb_exp_txlevel_level_max_gain * 1000m) < Convert.ToInt64(-65.000m * 1000m) || Convert.ToInt64(timp018usb_exp_txlevel_level_max_gain * 1000m) > Convert.ToInt64(20.000m * 1000m))
        {
            isValid = false;
        }
        else if (Convert.ToInt64(timp018usb_exp_txlevel_level_max_gain * 1000m) % Convert.ToInt64(0.500m * 1000m) != 0 && timp018usb_exp_txlevel_level_max_gain != 20.000m)
        {
            isValid = false;
        }

        return isValid;
    } // End of IsValidTIMP018USB_Exp_TxLEVEL_LEVEL_MAX_GAIN

    protected bool IsValidTIMP018USB_Exp_TxLEVEL_LEVEL_MIN_GAIN(decimal timp018usb_exp_txlevel_level_min_gain)
    {
        bool isValid = true;
        // This uses the same rule as the gain: -65..20 in 0.5 steps, with 20.000 always accepted.
        if (Convert.ToInt64(timp018usb_exp_txlevel_level_min_gain * 1000m) < Convert.ToInt64(-65.000m * 1000m) || Convert.ToInt64(timp018usb_exp_txlevel_level_min_gain * 1000m) > Convert.ToInt64(20.000m * 1000m))
        {
            isValid = false;
        }
        else if (Convert.ToInt64(timp018usb_exp_txlevel_level_min_gain * 1000m) % Convert.ToInt64(0.500m * 1000m) != 0 && timp018usb_exp_txlevel_level_min_gain != 20.000m)
        {
            isValid = false;
        }

        return isValid;
    } // End of IsValidTIMP018USB_Exp_TxLEVEL_LEVEL_MIN_GAIN

    protected bool IsValidTIMP018USB_Exp_TxLEVEL_LEVEL_LABEL(string timp018usb_exp_txlevel_level_label)
    {
        bool isValid = true;
        if (timp018usb_exp_txlevel_level_label == null || timp018usb_exp_txlevel_level_label.Length < 0 || timp018usb_exp_txlevel_level_label.Length > 129)
        {
            isValid = false;
        }

        return isValid;
    } // End of IsValidTIMP018USB_Exp_TxLEVEL_LEVEL_LABEL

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
    } // End of IsValidID
    protected bool IsValidRmrLabel(string rmrlabel)
    {
        bool isValid = true;
        if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
        {
            isValid = false;
        }

        return isValid;
    } // End of IsValidRmrLabel
    protected bool IsValidRmrType(string rmrtype)
    {
        bool isValid = true;
        if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
        {
            isValid = false;
        }

        return isValid;
    } // End of IsValidRmrType

    #region INotifyPropertyChanged interface
    public virtual event PropertyChangedEventHandler PropertyChanged;

    protected virtual void OnPropertyChanged(string name)
    {
        // This checks the flag again, so a direct call from a derived class is also silenced when
        // notifications are off.
        if (PropertyChanged != null && _SendNotification == true)
            PropertyChanged(this, new PropertyChangedEventArgs(name));
    }
    #endregion
} // End of class
} // End of namespace
