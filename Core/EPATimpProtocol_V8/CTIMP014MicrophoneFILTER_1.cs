/*
 * Holds seven numbered filter parameters, an ID and two label strings in one private struct, and
 * exposes each through a property whose setter clamps or validates the value and then raises
 * PropertyChanged. Values come in through the setters, through SetValues when copying another
 * instance, or through SetEPACommandPayload when parsing a fixed-width payload. They go out as
 * comma-separated config lines, as a single macro value, or as a fixed-width payload whose total
 * width GetEPAPayloadLength reports. The static MaxParameterSize properties fix each payload slice
 * width for both directions, so writer and parser stay aligned. The shared _SendNotification flag
 * decides whether setters and OnPropertyChanged raise events.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using PelreTix;

namespace EPATimpProtocol_V8
{
/// <summary>
/// The sub-block number 7 is a literal in the config, group and macro methods and is not read from
/// any property, so a change to it must be made in each of those places.
/// </summary>
public class CTIMP014MicrophoneFILTER_1: INotifyPropertyChanged
{
    /// <summary>
    /// Holds every stored value in one place. The getters read it, the setters write it after
    /// validation, and Equals compares it field by field, reaching straight into the other
    /// instance's copy.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
    struct STIMP014MicrophoneFILTER_1
    {
        public Byte TIMP014MicrophoneFILTER_1_FILTER_1_TYPE;
        public string TIMP014MicrophoneFILTER_1_FILTER_1_FCY;
        public string TIMP014MicrophoneFILTER_1_FILTER_1_GAIN;
        public string TIMP014MicrophoneFILTER_1_FILTER_1_SLOPE;
        public string TIMP014MicrophoneFILTER_1_FILTER_1_SFT;
        public string TIMP014MicrophoneFILTER_1_FILTER_1_BW;
        public Byte TIMP014MicrophoneFILTER_1_FILTER_1_ENABLE;
        public UInt32 ID;
        public string RmrLabel;
        public string RmrType;
    }

    /// <summary>
    /// The default struct value leaves strings null and numbers 0 until the constructor fills them
    /// in.
    /// </summary>
    private STIMP014MicrophoneFILTER_1 _TIMP014MicrophoneFILTER_1;
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    /// <summary>
    /// Starts true. SetSendNotification changes it; the setters and OnPropertyChanged both test it
    /// before raising PropertyChanged.
    /// </summary>
    protected bool _SendNotification = true;

    /// <summary>
    /// The strings are set to empty first, so every text field holds a non-null value before
    /// SetDefaultValues runs through the validating setters. No handler can be attached yet, so the
    /// setter events raised here reach no one.
    /// </summary>
    public CTIMP014MicrophoneFILTER_1()
    {
        _TIMP014MicrophoneFILTER_1.TIMP014MicrophoneFILTER_1_FILTER_1_FCY = String.Empty;
        _TIMP014MicrophoneFILTER_1.TIMP014MicrophoneFILTER_1_FILTER_1_GAIN = String.Empty;
        _TIMP014MicrophoneFILTER_1.TIMP014MicrophoneFILTER_1_FILTER_1_SLOPE = String.Empty;
        _TIMP014MicrophoneFILTER_1.TIMP014MicrophoneFILTER_1_FILTER_1_SFT = String.Empty;
        _TIMP014MicrophoneFILTER_1.TIMP014MicrophoneFILTER_1_FILTER_1_BW = String.Empty;
        _TIMP014MicrophoneFILTER_1.RmrLabel = String.Empty;
        _TIMP014MicrophoneFILTER_1.RmrType = String.Empty;
        SetDefaultValues();
    }

    /// <summary>
    /// Builds the defaults first and then copies through the setters, so copied values are
    /// re-validated. A null argument throws NullReferenceException inside SetValues.
    /// </summary>
    public CTIMP014MicrophoneFILTER_1(CTIMP014MicrophoneFILTER_1 timp014microphonefilter_1):this()
    {
        SetValues(timp014microphonefilter_1);
    }
    ~CTIMP014MicrophoneFILTER_1()
    {
    }

    public Byte TIMP014MicrophoneFILTER_1_FILTER_1_TYPE
    {
        get
        {
            return _TIMP014MicrophoneFILTER_1.TIMP014MicrophoneFILTER_1_FILTER_1_TYPE;
        }
        set
        {
            if (value != _TIMP014MicrophoneFILTER_1.TIMP014MicrophoneFILTER_1_FILTER_1_TYPE)
            {
                var tmpValue = value;
                // Out-of-range input is clamped rather than rejected, so the IsValid check below
                // passes after clamping. For example, setting 20 stores 11, and setting 5 stores
                // 5.
                if(tmpValue>0x0B) {
                    tmpValue = 0x0B;
                }
                if(tmpValue<0x00) {
                    tmpValue = 0x00;
                }
                
                if (IsValidTIMP014MicrophoneFILTER_1_FILTER_1_TYPE(tmpValue))
                {
                    _TIMP014MicrophoneFILTER_1.TIMP014MicrophoneFILTER_1_FILTER_1_TYPE = tmpValue;
                    
                }
            }
            // This runs outside the change check, so an event fires even when the new value equals
            // the old one.
            if (_SendNotification)
                OnPropertyChanged("TIMP014MicrophoneFILTER_1_FILTER_1_TYPE");
        }
    }
    public string TIMP014MicrophoneFILTER_1_FILTER_1_FCY
    {
        get
        {
            return _TIMP014MicrophoneFILTER_1.TIMP014MicrophoneFILTER_1_FILTER_1_FCY;
        }
        set
        {
            if (value != _TIMP014MicrophoneFILTER_1.TIMP014MicrophoneFILTER_1_FILTER_1_FCY)
            {
                string tmpValue = value;
                
                // Text parameters are not clamped. A null value, or one longer than 10 characters,
                // fails validation, and the old value stays without any error. For example,
                // assigning an 11-character string leaves FCY unchanged, but PropertyChanged still
                // fires.
                if (IsValidTIMP014MicrophoneFILTER_1_FILTER_1_FCY(tmpValue))
                {
                    _TIMP014MicrophoneFILTER_1.TIMP014MicrophoneFILTER_1_FILTER_1_FCY = tmpValue;
                    
                }
            }
            if (_SendNotification)
                OnPropertyChanged("TIMP014MicrophoneFILTER_1_FILTER_1_FCY");
        }
    }
    public string TIMP014MicrophoneFILTER_1_FILTER_1_GAIN
    {
        get
        {
            return _TIMP014MicrophoneFILTER_1.TIMP014MicrophoneFILTER_1_FILTER_1_GAIN;
        }
        set
        {
            if (value != _TIMP014MicrophoneFILTER_1.TIMP014MicrophoneFILTER_1_FILTER_1_GAIN)
            {
                string tmpValue = value;
                
                // The 7-character limit equals GAIN_MaxParameterSize, which keeps the stored text
                // inside its payload slice.
                if (IsValidTIMP014MicrophoneFILTER_1_FILTER_1_GAIN(tmpValue))
                {
                    _TIMP014MicrophoneFILTER_1.TIMP014MicrophoneFILTER_1_FILTER_1_GAIN = tmpValue;
                    
                }
            }
            if (_SendNotification)
                OnPropertyChanged("TIMP014MicrophoneFILTER_1_FILTER_1_GAIN");
        }
    }
    public string TIMP014MicrophoneFILTER_1_FILTER_1_SLOPE
    {
        get
        {
            return _TIMP014MicrophoneFILTER_1.TIMP014MicrophoneFILTER_1_FILTER_1_SLOPE;
        }
        set
        {
            if (value != _TIMP014MicrophoneFILTER_1.TIMP014MicrophoneFILTER_1_FILTER_1_SLOPE)
            {
                string tmpValue = value;
                
                // The 7-character limit equals SLOPE_MaxParameterSize. A longer string is ignored,
                // as with the other text fields.
                if (IsValidTIMP014MicrophoneFILTER_1_FILTER_1_SLOPE(tmpValue))
                {
                    _TIMP014MicrophoneFILTER_1.TIMP014MicrophoneFILTER_1_FILTER_1_SLOPE = tmpValue;
                    
                }
            }
            if (_SendNotification)
                OnPropertyChanged("TIMP014MicrophoneFILTER_1_FILTER_1_SLOPE");
        }
    }
    public string TIMP014MicrophoneFILTER_1_FILTER_1_SFT
    {
        get
        {
            return _TIMP014MicrophoneFILTER_1.TIMP014MicrophoneFILTER_1_FILTER_1_SFT;
        }
        set
        {
            if (value != _TIMP014MicrophoneFILTER_1.TIMP014MicrophoneFILTER_1_FILTER_1_SFT)
            {
                string tmpValue = value;
                
                // SFT accepts at most 3 characters, the narrowest text slice in the payload.
                if (IsValidTIMP014MicrophoneFILTER_1_FILTER_1_SFT(tmpValue))
                {
                    _TIMP014MicrophoneFILTER_1.TIMP014MicrophoneFILTER_1_FILTER_1_SFT = tmpValue;
                    
                }
            }
            if (_SendNotification)
                OnPropertyChanged("TIMP014MicrophoneFILTER_1_FILTER_1_SFT");
        }
    }
    public string TIMP014MicrophoneFILTER_1_FILTER_1_BW
    {
        get
        {
            return _TIMP014MicrophoneFILTER_1.TIMP014MicrophoneFILTER_1_FILTER_1_BW;
        }
        set
        {
            if (value != _TIMP014MicrophoneFILTER_1.TIMP014MicrophoneFILTER_1_FILTER_1_BW)
            {
                string tmpValue = value;
                
                // The 7-character limit equals BW_MaxParameterSize. An empty string passes and is
                // written to the payload as seven NUL characters.
                if (IsValidTIMP014MicrophoneFILTER_1_FILTER_1_BW(tmpValue))
                {
                    _TIMP014MicrophoneFILTER_1.TIMP014MicrophoneFILTER_1_FILTER_1_BW = tmpValue;
                    
                }
            }
            if (_SendNotification)
                OnPropertyChanged("TIMP014MicrophoneFILTER_1_FILTER_1_BW");
        }
    }
    public Byte TIMP014MicrophoneFILTER_1_FILTER_1_ENABLE
    {
        get
        {
            return _TIMP014MicrophoneFILTER_1.TIMP014MicrophoneFILTER_1_FILTER_1_ENABLE;
        }
        set
        {
            if (value != _TIMP014MicrophoneFILTER_1.TIMP014MicrophoneFILTER_1_FILTER_1_ENABLE)
            {
                var tmpValue = value;
                // Clamped to 2, so setting 9 stores 2, and 0, 1 and 2 pass through unchanged.
                if(tmpValue>2) {
                    tmpValue = 2;
                }
                if(tmpValue<0) {
                    tmpValue = 0;
                }
                
                if (IsValidTIMP014MicrophoneFILTER_1_FILTER_1_ENABLE(tmpValue))
                {
                    _TIMP014MicrophoneFILTER_1.TIMP014MicrophoneFILTER_1_FILTER_1_ENABLE = tmpValue;
                    
                }
            }
            if (_SendNotification)
                OnPropertyChanged("TIMP014MicrophoneFILTER_1_FILTER_1_ENABLE");
        }
    }
    public UInt32 ID
    {
        get
        {
            return _TIMP014MicrophoneFILTER_1.ID;
        }
        set
        {
            if (value != _TIMP014MicrophoneFILTER_1.ID)
            {
                var tmpValue = value;
                // The ceiling is 4294967040, not UInt32.MaxValue. Setting 4294967295 stores
                // 4294967040.
                if(tmpValue>4294967040) {
                    tmpValue = 4294967040;
                }
                if(tmpValue<0) {
                    tmpValue = 0;
                }
                
                if (IsValidID(tmpValue))
                {
                    _TIMP014MicrophoneFILTER_1.ID = tmpValue;
                    
                }
            }
            if (_SendNotification)
                OnPropertyChanged("ID");
        }
    }
    public string RmrLabel
    {
        get
        {
            return _TIMP014MicrophoneFILTER_1.RmrLabel;
        }
        set
        {
            if (value != _TIMP014MicrophoneFILTER_1.RmrLabel)
            {
                string tmpValue = value;
                
                // Empty labels are accepted; null or more than 255 characters is ignored. RmrLabel
                // is compared by Equals and copied by SetValues, but it is not part of any config
                // string or payload.
                if (IsValidRmrLabel(tmpValue))
                {
                    _TIMP014MicrophoneFILTER_1.RmrLabel = tmpValue;
                    
                }
            }
            if (_SendNotification)
                OnPropertyChanged("RmrLabel");
        }
    }
    public string RmrType
    {
        get
        {
            return _TIMP014MicrophoneFILTER_1.RmrType;
        }
        set
        {
            if (value != _TIMP014MicrophoneFILTER_1.RmrType)
            {
                string tmpValue = value;
                
                // Same 255-character rule as RmrLabel. RmrType also stays out of every string this
                // class produces.
                if (IsValidRmrType(tmpValue))
                {
                    _TIMP014MicrophoneFILTER_1.RmrType = tmpValue;
                    
                }
            }
            if (_SendNotification)
                OnPropertyChanged("RmrType");
        }
    }
    /// <summary>
    /// The parameter numbers 1 to 7 match the literal third field written by GetEPAConfigString and
    /// the cases in GetEPAMacroString. Those methods use literals rather than these properties, so
    /// both sides have to change together.
    /// </summary>
    public static uint TIMP014MicrophoneFILTER_1_FILTER_1_TYPE_ParameterNumber
    {
        get
        {
            return 1;
        }
    }
    /// <summary>
    /// This is TYPE's payload slice width. It is passed to C1Packet when writing and reading, and
    /// it is added into GetEPAPayloadLength.
    /// </summary>
    public static uint TIMP014MicrophoneFILTER_1_FILTER_1_TYPE_MaxParameterSize
    {
        get
        {
            return 3;
        }
    }
    public static uint TIMP014MicrophoneFILTER_1_FILTER_1_TYPE_PropertyID
    {
        get
        {
            return 100;
        }
    }
    public static uint TIMP014MicrophoneFILTER_1_FILTER_1_FCY_ParameterNumber
    {
        get
        {
            return 2;
        }
    }
    /// <summary>
    /// This width must be at least the FCY validation limit of 10. PadRight never shortens a
    /// string, so a longer stored value would push every later slice off its offset when parsed
    /// back.
    /// </summary>
    public static uint TIMP014MicrophoneFILTER_1_FILTER_1_FCY_MaxParameterSize
    {
        get
        {
            return 10;
        }
    }
    public static uint TIMP014MicrophoneFILTER_1_FILTER_1_FCY_PropertyID
    {
        get
        {
            return 101;
        }
    }
    public static uint TIMP014MicrophoneFILTER_1_FILTER_1_GAIN_ParameterNumber
    {
        get
        {
            return 3;
        }
    }
    /// <summary>
    /// GAIN, SLOPE and BW each take 7 characters in the payload, matching their validation limits.
    /// </summary>
    public static uint TIMP014MicrophoneFILTER_1_FILTER_1_GAIN_MaxParameterSize
    {
        get
        {
            return 7;
        }
    }
    public static uint TIMP014MicrophoneFILTER_1_FILTER_1_GAIN_PropertyID
    {
        get
        {
            return 102;
        }
    }
    public static uint TIMP014MicrophoneFILTER_1_FILTER_1_SLOPE_ParameterNumber
    {
        get
        {
            return 4;
        }
    }
    public static uint TIMP014MicrophoneFILTER_1_FILTER_1_SLOPE_MaxParameterSize
    {
        get
        {
            return 7;
        }
    }
    public static uint TIMP014MicrophoneFILTER_1_FILTER_1_SLOPE_PropertyID
    {
        get
        {
            return 103;
        }
    }
    public static uint TIMP014MicrophoneFILTER_1_FILTER_1_SFT_ParameterNumber
    {
        get
        {
            return 5;
        }
    }
    /// <summary>
    /// SFT's 3-character slice matches the 3-character limit in its validator.
    /// </summary>
    public static uint TIMP014MicrophoneFILTER_1_FILTER_1_SFT_MaxParameterSize
    {
        get
        {
            return 3;
        }
    }
    public static uint TIMP014MicrophoneFILTER_1_FILTER_1_SFT_PropertyID
    {
        get
        {
            return 104;
        }
    }
    public static uint TIMP014MicrophoneFILTER_1_FILTER_1_BW_ParameterNumber
    {
        get
        {
            return 6;
        }
    }
    public static uint TIMP014MicrophoneFILTER_1_FILTER_1_BW_MaxParameterSize
    {
        get
        {
            return 7;
        }
    }
    public static uint TIMP014MicrophoneFILTER_1_FILTER_1_BW_PropertyID
    {
        get
        {
            return 105;
        }
    }
    public static uint TIMP014MicrophoneFILTER_1_FILTER_1_ENABLE_ParameterNumber
    {
        get
        {
            return 7;
        }
    }
    /// <summary>
    /// ENABLE gets 6 characters in the payload, although the setter stores at most 2.
    /// </summary>
    public static uint TIMP014MicrophoneFILTER_1_FILTER_1_ENABLE_MaxParameterSize
    {
        get
        {
            return 6;
        }
    }
    public static uint TIMP014MicrophoneFILTER_1_FILTER_1_ENABLE_PropertyID
    {
        get
        {
            return 106;
        }
    }
    /// <summary>
    /// ID, RmrLabel and RmrType report 0 as their parameter number and size because they are not
    /// payload parameters. ID appears only in the config prefix and in the group string.
    /// </summary>
    public static uint ID_ParameterNumber
    {
        get
        {
            return 0;
        }
    }
    /// <summary>
    /// ID adds 0 to the payload length sum. RmrLabel and RmrType are not in the sum at all.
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
    /// Virtual, and it is called from the constructor. Each assignment goes through its setter, so
    /// the values are validated and each one raises PropertyChanged while notifications are on.
    /// Calling it on a live instance resets all ten fields.
    /// </summary>
    public virtual void SetDefaultValues()
    {
        TIMP014MicrophoneFILTER_1_FILTER_1_TYPE = 0;
        TIMP014MicrophoneFILTER_1_FILTER_1_FCY = "";
        TIMP014MicrophoneFILTER_1_FILTER_1_GAIN = "";
        TIMP014MicrophoneFILTER_1_FILTER_1_SLOPE = "";
        TIMP014MicrophoneFILTER_1_FILTER_1_SFT = "";
        TIMP014MicrophoneFILTER_1_FILTER_1_BW = "";
        TIMP014MicrophoneFILTER_1_FILTER_1_ENABLE = 0;
        ID = 0;
        RmrLabel = "";
        RmrType = "";
    }
    
    /// <summary>
    /// Copies all ten properties through the setters in declaration order, so a listener sees up to
    /// ten events. _UnknownNodes and _UnknownAttributes are not copied.
    /// </summary>
    public void SetValues(CTIMP014MicrophoneFILTER_1 timp014microphonefilter_1)
    {
        TIMP014MicrophoneFILTER_1_FILTER_1_TYPE = timp014microphonefilter_1.TIMP014MicrophoneFILTER_1_FILTER_1_TYPE;
        TIMP014MicrophoneFILTER_1_FILTER_1_FCY = timp014microphonefilter_1.TIMP014MicrophoneFILTER_1_FILTER_1_FCY;
        TIMP014MicrophoneFILTER_1_FILTER_1_GAIN = timp014microphonefilter_1.TIMP014MicrophoneFILTER_1_FILTER_1_GAIN;
        TIMP014MicrophoneFILTER_1_FILTER_1_SLOPE = timp014microphonefilter_1.TIMP014MicrophoneFILTER_1_FILTER_1_SLOPE;
        TIMP014MicrophoneFILTER_1_FILTER_1_SFT = timp014microphonefilter_1.TIMP014MicrophoneFILTER_1_FILTER_1_SFT;
        TIMP014MicrophoneFILTER_1_FILTER_1_BW = timp014microphonefilter_1.TIMP014MicrophoneFILTER_1_FILTER_1_BW;
        TIMP014MicrophoneFILTER_1_FILTER_1_ENABLE = timp014microphonefilter_1.TIMP014MicrophoneFILTER_1_FILTER_1_ENABLE;
        ID = timp014microphonefilter_1.ID;
        RmrLabel = timp014microphonefilter_1.RmrLabel;
        RmrType = timp014microphonefilter_1.RmrType;
    }
    
    /// <summary>
    /// Compares the ten struct fields by value. Strings use ordinal, case-sensitive equality. A
    /// null argument or a different type returns false, while an instance of a derived type can
    /// compare equal. The unknown-node and unknown-attribute lists are not compared.
    /// </summary>
    public override bool Equals(object other)
    {
        if (!(other is CTIMP014MicrophoneFILTER_1))
        {
            return false;
        }
        
        var typedOther = (CTIMP014MicrophoneFILTER_1)other;
        
        return (_TIMP014MicrophoneFILTER_1.TIMP014MicrophoneFILTER_1_FILTER_1_TYPE == typedOther._TIMP014MicrophoneFILTER_1.TIMP014MicrophoneFILTER_1_FILTER_1_TYPE
        && _TIMP014MicrophoneFILTER_1.TIMP014MicrophoneFILTER_1_FILTER_1_FCY == typedOther._TIMP014MicrophoneFILTER_1.TIMP014MicrophoneFILTER_1_FILTER_1_FCY
        && _TIMP014MicrophoneFILTER_1.TIMP014MicrophoneFILTER_1_FILTER_1_GAIN == typedOther._TIMP014MicrophoneFILTER_1.TIMP014MicrophoneFILTER_1_FILTER_1_GAIN
        && _TIMP014MicrophoneFILTER_1.TIMP014MicrophoneFILTER_1_FILTER_1_SLOPE == typedOther._TIMP014MicrophoneFILTER_1.TIMP014MicrophoneFILTER_1_FILTER_1_SLOPE
        && _TIMP014MicrophoneFILTER_1.TIMP014MicrophoneFILTER_1_FILTER_1_SFT == typedOther._TIMP014MicrophoneFILTER_1.TIMP014MicrophoneFILTER_1_FILTER_1_SFT
        && _TIMP014MicrophoneFILTER_1.TIMP014MicrophoneFILTER_1_FILTER_1_BW == typedOther._TIMP014MicrophoneFILTER_1.TIMP014MicrophoneFILTER_1_FILTER_1_BW
        && _TIMP014MicrophoneFILTER_1.TIMP014MicrophoneFILTER_1_FILTER_1_ENABLE == typedOther._TIMP014MicrophoneFILTER_1.TIMP014MicrophoneFILTER_1_FILTER_1_ENABLE
        && _TIMP014MicrophoneFILTER_1.ID == typedOther._TIMP014MicrophoneFILTER_1.ID
        && _TIMP014MicrophoneFILTER_1.RmrLabel == typedOther._TIMP014MicrophoneFILTER_1.RmrLabel
        && _TIMP014MicrophoneFILTER_1.RmrType == typedOther._TIMP014MicrophoneFILTER_1.RmrType);
    }
    
    public override int GetHashCode()
    {
        return base.GetHashCode();
    }

    /// <summary>
    /// Returns true at the first field that passes its validator. It returns false only when all
    /// ten checks fail, so one valid field is enough for a true result.
    /// </summary>
    public virtual bool IsValid()
    {
        // Check for TIMP014MicrophoneFILTER_1_FILTER_1_TYPE
        if (IsValidTIMP014MicrophoneFILTER_1_FILTER_1_TYPE(_TIMP014MicrophoneFILTER_1.TIMP014MicrophoneFILTER_1_FILTER_1_TYPE))
            return true;
        // Check for TIMP014MicrophoneFILTER_1_FILTER_1_FCY
        if (IsValidTIMP014MicrophoneFILTER_1_FILTER_1_FCY(_TIMP014MicrophoneFILTER_1.TIMP014MicrophoneFILTER_1_FILTER_1_FCY))
            return true;
        // Check for TIMP014MicrophoneFILTER_1_FILTER_1_GAIN
        if (IsValidTIMP014MicrophoneFILTER_1_FILTER_1_GAIN(_TIMP014MicrophoneFILTER_1.TIMP014MicrophoneFILTER_1_FILTER_1_GAIN))
            return true;
        // Check for TIMP014MicrophoneFILTER_1_FILTER_1_SLOPE
        if (IsValidTIMP014MicrophoneFILTER_1_FILTER_1_SLOPE(_TIMP014MicrophoneFILTER_1.TIMP014MicrophoneFILTER_1_FILTER_1_SLOPE))
            return true;
        // Check for TIMP014MicrophoneFILTER_1_FILTER_1_SFT
        if (IsValidTIMP014MicrophoneFILTER_1_FILTER_1_SFT(_TIMP014MicrophoneFILTER_1.TIMP014MicrophoneFILTER_1_FILTER_1_SFT))
            return true;
        // Check for TIMP014MicrophoneFILTER_1_FILTER_1_BW
        if (IsValidTIMP014MicrophoneFILTER_1_FILTER_1_BW(_TIMP014MicrophoneFILTER_1.TIMP014MicrophoneFILTER_1_FILTER_1_BW))
            return true;
        // Check for TIMP014MicrophoneFILTER_1_FILTER_1_ENABLE
        if (IsValidTIMP014MicrophoneFILTER_1_FILTER_1_ENABLE(_TIMP014MicrophoneFILTER_1.TIMP014MicrophoneFILTER_1_FILTER_1_ENABLE))
            return true;
        // Check for ID
        if (IsValidID(_TIMP014MicrophoneFILTER_1.ID))
            return true;
        // Check for RmrLabel
        if (IsValidRmrLabel(_TIMP014MicrophoneFILTER_1.RmrLabel))
            return true;
        // Check for RmrType
        if (IsValidRmrType(_TIMP014MicrophoneFILTER_1.RmrType))
            return true;
        return false;
    }

    /// <summary>
    /// Builds the per-instance prefix "7,{ID}," and delegates to the overload. For example, ID 12
    /// with TYPE 3 gives a first line of "7,12,7,1,3" followed by CR LF.
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
        string configBeginning = string.Format("{0},{1},", (UInt16)(7), ID);
        GetEPAConfigString(configBeginning, ref configString);
}
    /// <summary>
    /// Appends seven CR LF terminated lines, one per numbered parameter, in the form prefix, 7,
    /// parameter number, value. Existing text in configString is kept. Byte values print as
    /// decimal, and text values print as stored, including an empty string, which leaves the line
    /// ending in a comma.
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(7), (UInt16)(1), TIMP014MicrophoneFILTER_1_FILTER_1_TYPE);
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(7), (UInt16)(2), TIMP014MicrophoneFILTER_1_FILTER_1_FCY);
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(7), (UInt16)(3), TIMP014MicrophoneFILTER_1_FILTER_1_GAIN);
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(7), (UInt16)(4), TIMP014MicrophoneFILTER_1_FILTER_1_SLOPE);
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(7), (UInt16)(5), TIMP014MicrophoneFILTER_1_FILTER_1_SFT);
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(7), (UInt16)(6), TIMP014MicrophoneFILTER_1_FILTER_1_BW);
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)(7), (UInt16)(7), TIMP014MicrophoneFILTER_1_FILTER_1_ENABLE);
    }
    /// <summary>
    /// Unlike the config methods, this overwrites configString. ID 12 yields exactly "7,12".
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
        configString = string.Format("{0},{1}", (UInt16)(7), ID);
    }
    /// <summary>
    /// The result is cleared first, so any sub-block other than 7, or any parameter number outside
    /// 1 to 7, returns an empty string. For example, prefix "P", sub-block 7 and parameter 3 with
    /// GAIN "-3" give "P,-3".
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
    {
    macrostring = "";
    if(subBlockNumber == 7) {
        switch(parameterNumber) {
            case 1:
                macrostring = string.Format("{0},{1}", prefix, TIMP014MicrophoneFILTER_1_FILTER_1_TYPE);
            break;
            case 2:
                macrostring = string.Format("{0},{1}", prefix, TIMP014MicrophoneFILTER_1_FILTER_1_FCY);
            break;
            case 3:
                macrostring = string.Format("{0},{1}", prefix, TIMP014MicrophoneFILTER_1_FILTER_1_GAIN);
            break;
            case 4:
                macrostring = string.Format("{0},{1}", prefix, TIMP014MicrophoneFILTER_1_FILTER_1_SLOPE);
            break;
            case 5:
                macrostring = string.Format("{0},{1}", prefix, TIMP014MicrophoneFILTER_1_FILTER_1_SFT);
            break;
            case 6:
                macrostring = string.Format("{0},{1}", prefix, TIMP014MicrophoneFILTER_1_FILTER_1_BW);
            break;
            case 7:
                macrostring = string.Format("{0},{1}", prefix, TIMP014MicrophoneFILTER_1_FILTER_1_ENABLE);
            break;
        }
    }
    }
    /// <summary>
    /// Sums the eight size properties: 3+10+7+7+3+7+6+0 = 43, returned as the text "43".
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
        UInt32 payloadTotalLength = TIMP014MicrophoneFILTER_1_FILTER_1_TYPE_MaxParameterSize
        + TIMP014MicrophoneFILTER_1_FILTER_1_FCY_MaxParameterSize
        + TIMP014MicrophoneFILTER_1_FILTER_1_GAIN_MaxParameterSize
        + TIMP014MicrophoneFILTER_1_FILTER_1_SLOPE_MaxParameterSize
        + TIMP014MicrophoneFILTER_1_FILTER_1_SFT_MaxParameterSize
        + TIMP014MicrophoneFILTER_1_FILTER_1_BW_MaxParameterSize
        + TIMP014MicrophoneFILTER_1_FILTER_1_ENABLE_MaxParameterSize
        + ID_MaxParameterSize;
        payloadLength = string.Format("{0}", payloadTotalLength);
    }

    public virtual void GetEPACommandPayload(ref string payload)
    {
        // Numbers are written through C1Packet at their MaxParameterSize width. The text fields
        // are padded with NULs to their slice widths, so the result is the 43 characters of
        // GetEPAPayloadLength. SetEPACommandPayload
        // reads the text fields by those slice widths. The method appends to the incoming string
        // and does not clear it.
        payload += C1Packet.ConvertNumberToString(TIMP014MicrophoneFILTER_1_FILTER_1_TYPE, TIMP014MicrophoneFILTER_1_FILTER_1_TYPE_MaxParameterSize, TIMP014MicrophoneFILTER_1_FILTER_1_TYPE.ToString().Length);
        // PadRight only adds NULs and never truncates. The 10-character width holds because the
        // FCY setter refuses longer strings.
        payload += TIMP014MicrophoneFILTER_1_FILTER_1_FCY.PadRight((Int32)TIMP014MicrophoneFILTER_1_FILTER_1_FCY_MaxParameterSize, '\0');
        payload += TIMP014MicrophoneFILTER_1_FILTER_1_GAIN.PadRight((Int32)TIMP014MicrophoneFILTER_1_FILTER_1_GAIN_MaxParameterSize, '\0');
        payload += TIMP014MicrophoneFILTER_1_FILTER_1_SLOPE.PadRight((Int32)TIMP014MicrophoneFILTER_1_FILTER_1_SLOPE_MaxParameterSize, '\0');
        payload += TIMP014MicrophoneFILTER_1_FILTER_1_SFT.PadRight((Int32)TIMP014MicrophoneFILTER_1_FILTER_1_SFT_MaxParameterSize, '\0');
        payload += TIMP014MicrophoneFILTER_1_FILTER_1_BW.PadRight((Int32)TIMP014MicrophoneFILTER_1_FILTER_1_BW_MaxParameterSize, '\0');
        // As with TYPE, the third argument is the length of the value's decimal text, so ENABLE 2
        // passes 1.
        payload += C1Packet.ConvertNumberToString(TIMP014MicrophoneFILTER_1_FILTER_1_ENABLE, TIMP014MicrophoneFILTER_1_FILTER_1_ENABLE_MaxParameterSize, TIMP014MicrophoneFILTER_1_FILTER_1_ENABLE.ToString().Length);
    }
    /// <summary>
    /// Reads slices in the same order and at the same widths that GetEPACommandPayload writes them,
    /// so the two methods must change together. A payload shorter than the slices makes Substring
    /// throw ArgumentOutOfRangeException partway through, after earlier fields are already updated.
    /// Every value goes through its setter, so clamping, validation and events apply.
    /// </summary>
    public virtual void SetEPACommandPayload(string payload)
    {
        int offset = 0;
        // The offset is passed by reference, and the FCY slice starts wherever this call leaves
        // it. Convert.ToByte throws OverflowException above 255, and a value from 12 to 255 is
        // then clamped to 11 by the setter.
        TIMP014MicrophoneFILTER_1_FILTER_1_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP014MicrophoneFILTER_1_FILTER_1_TYPE_MaxParameterSize));
        // Trim('\0') strips NULs from both ends, so a slice of all padding becomes an empty
        // string. The offset is advanced by hand after each text slice because Substring does not
        // move it.
        TIMP014MicrophoneFILTER_1_FILTER_1_FCY = payload.Substring(offset, (Int32)(TIMP014MicrophoneFILTER_1_FILTER_1_FCY_MaxParameterSize)).Trim('\0');
        offset += (Int32)TIMP014MicrophoneFILTER_1_FILTER_1_FCY_MaxParameterSize;
        TIMP014MicrophoneFILTER_1_FILTER_1_GAIN = payload.Substring(offset, (Int32)(TIMP014MicrophoneFILTER_1_FILTER_1_GAIN_MaxParameterSize)).Trim('\0');
        offset += (Int32)TIMP014MicrophoneFILTER_1_FILTER_1_GAIN_MaxParameterSize;
        TIMP014MicrophoneFILTER_1_FILTER_1_SLOPE = payload.Substring(offset, (Int32)(TIMP014MicrophoneFILTER_1_FILTER_1_SLOPE_MaxParameterSize)).Trim('\0');
        offset += (Int32)TIMP014MicrophoneFILTER_1_FILTER_1_SLOPE_MaxParameterSize;
        TIMP014MicrophoneFILTER_1_FILTER_1_SFT = payload.Substring(offset, (Int32)(TIMP014MicrophoneFILTER_1_FILTER_1_SFT_MaxParameterSize)).Trim('\0');
        offset += (Int32)TIMP014MicrophoneFILTER_1_FILTER_1_SFT_MaxParameterSize;
        TIMP014MicrophoneFILTER_1_FILTER_1_BW = payload.Substring(offset, (Int32)(TIMP014MicrophoneFILTER_1_FILTER_1_BW_MaxParameterSize)).Trim('\0');
        offset += (Int32)TIMP014MicrophoneFILTER_1_FILTER_1_BW_MaxParameterSize;
        // ENABLE is the last slice. Anything after it in the payload is ignored, and a parsed
        // value above 2 is clamped to 2.
        TIMP014MicrophoneFILTER_1_FILTER_1_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP014MicrophoneFILTER_1_FILTER_1_ENABLE_MaxParameterSize));
    }
    /// <summary>
    /// The parameter defaults to true. Passing false stops the setters from raising events, for
    /// example around SetValues or SetEPACommandPayload, until it is called again with true.
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
        this._SendNotification = send;
    }

    /// <summary>
    /// A whole-number Byte can fail this check only by exceeding 11. Setter clamping means a stored
    /// TYPE always passes.
    /// </summary>
    protected bool IsValidTIMP014MicrophoneFILTER_1_FILTER_1_TYPE(Byte timp014microphonefilter_1_filter_1_type)
    {
        bool valid = true;
        
        if (timp014microphonefilter_1_filter_1_type < 0 || timp014microphonefilter_1_filter_1_type > 11)
        {
            valid = false;
        }
        else if ((timp014microphonefilter_1_filter_1_type - 0) % 1 != 0 && timp014microphonefilter_1_filter_1_type != 11)
        {
            valid = false;
        }
        
        return valid;
    }
    /// <summary>
    /// Only null or a length over 10 fails; an empty string passes. Every string validator follows
    /// this pattern with its own limit.
    /// </summary>
    protected bool IsValidTIMP014MicrophoneFILTER_1_FILTER_1_FCY(string timp014microphonefilter_1_filter_1_fcy)
    {
        bool valid = true;
        
        if (timp014microphonefilter_1_filter_1_fcy == null || timp014microphonefilter_1_filter_1_fcy.Length < 0 || timp014microphonefilter_1_filter_1_fcy.Length > 10)
        {
            valid = false;
        }
        
        return valid;
    }
    /// <summary>
    /// GAIN allows up to 7 characters.
    /// </summary>
    protected bool IsValidTIMP014MicrophoneFILTER_1_FILTER_1_GAIN(string timp014microphonefilter_1_filter_1_gain)
    {
        bool valid = true;
        
        if (timp014microphonefilter_1_filter_1_gain == null || timp014microphonefilter_1_filter_1_gain.Length < 0 || timp014microphonefilter_1_filter_1_gain.Length > 7)
        {
            valid = false;
        }
        
        return valid;
    }
    protected bool IsValidTIMP014MicrophoneFILTER_1_FILTER_1_SLOPE(string timp014microphonefilter_1_filter_1_slope)
    {
        bool valid = true;
        
        if (timp014microphonefilter_1_filter_1_slope == null || timp014microphonefilter_1_filter_1_slope.Length < 0 || timp014microphonefilter_1_filter_1_slope.Length > 7)
        {
            valid = false;
        }
        
        return valid;
    }
    /// <summary>
    /// SFT allows up to 3 characters.
    /// </summary>
    protected bool IsValidTIMP014MicrophoneFILTER_1_FILTER_1_SFT(string timp014microphonefilter_1_filter_1_sft)
    {
        bool valid = true;
        
        if (timp014microphonefilter_1_filter_1_sft == null || timp014microphonefilter_1_filter_1_sft.Length < 0 || timp014microphonefilter_1_filter_1_sft.Length > 3)
        {
            valid = false;
        }
        
        return valid;
    }
    protected bool IsValidTIMP014MicrophoneFILTER_1_FILTER_1_BW(string timp014microphonefilter_1_filter_1_bw)
    {
        bool valid = true;
        
        if (timp014microphonefilter_1_filter_1_bw == null || timp014microphonefilter_1_filter_1_bw.Length < 0 || timp014microphonefilter_1_filter_1_bw.Length > 7)
        {
            valid = false;
        }
        
        return valid;
    }
    /// <summary>
    /// Only values above 2 fail. The ENABLE setter clamps first, so it never reaches this check
    /// with 3 or more.
    /// </summary>
    protected bool IsValidTIMP014MicrophoneFILTER_1_FILTER_1_ENABLE(Byte timp014microphonefilter_1_filter_1_enable)
    {
        bool valid = true;
        
        if (timp014microphonefilter_1_filter_1_enable < 0 || timp014microphonefilter_1_filter_1_enable > 2)
        {
            valid = false;
        }
        else if ((timp014microphonefilter_1_filter_1_enable - 0) % 1 != 0 && timp014microphonefilter_1_filter_1_enable != 2)
        {
            valid = false;
        }
        
        return valid;
    }
    /// <summary>
    /// Only values above 4294967040 fail, and the ID setter clamps to that ceiling before calling
    /// this check.
    /// </summary>
    protected bool IsValidID(UInt32 id)
    {
        bool valid = true;
        
        if (id < 0 || id > 4294967040)
        {
            valid = false;
        }
        else if ((id - 0) % 1 != 0 && id != 4294967040)
        {
            valid = false;
        }
        
        return valid;
    }
    /// <summary>
    /// A label may be empty or up to 255 characters; null fails.
    /// </summary>
    protected bool IsValidRmrLabel(string rmrlabel)
    {
        bool valid = true;
        
        if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
        {
            valid = false;
        }
        
        return valid;
    }
    /// <summary>
    /// Uses the same 255-character bound as RmrLabel.
    /// </summary>
    protected bool IsValidRmrType(string rmrtype)
    {
        bool valid = true;
        
        if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
        {
            valid = false;
        }
        
        return valid;
    }

    /// <summary>
    /// Virtual, so a derived class can replace the handler storage. OnPropertyChanged invokes this
    /// backing event directly.
    /// </summary>
    public virtual event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// The flag is checked again here, so events stay off even for callers that skip the setters'
    /// own test. The null check avoids invoking when no handler is attached.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
        if(PropertyChanged!=null && _SendNotification)
            PropertyChanged(this, new PropertyChangedEventArgs(name));
    }

}
}
