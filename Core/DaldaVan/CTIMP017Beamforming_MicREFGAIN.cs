/*
 * Holds the reference gain setting of a beamforming microphone block: a signed gain plus an ID and
 * two label strings, kept in one private struct behind properties that raise change events. Every
 * setter clamps its value into range and validates it. It stores only accepted values, then
 * notifies listeners unless SetSendNotification turned that off. The EPA methods render the gain
 * as device text for sub-block 6, parameter 1: config lines, a macro tuple and a fixed-size
 * payload. SetEPACommandPayload parses a payload back into the gain through the same setter.
 */
namespace DaldaVan;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using PelreTix;

public class CTIMP017Beamforming_MicREFGAIN: INotifyPropertyChanged
{
    #region Constructor(s)

    /// <summary>
    /// Gives the struct's string fields empty strings before SetDefaultValues so they never start
    /// as null; the defaults are then applied through the setters.
    /// </summary>
    public CTIMP017Beamforming_MicREFGAIN()
    {
        // Initialize string & Unicode members. Other types are initialized in SetDefaultValues()
        _TIMP017Beamforming_MicREFGAIN.RmrLabel = String.Empty;
        _TIMP017Beamforming_MicREFGAIN.RmrType = String.Empty;
        
        // Initialize default values for optional parameters.
        SetDefaultValues();
    }

    /// <summary>
    /// Starts from defaults and then copies the other instance through SetValues, so its values are
    /// clamped and checked again.
    /// </summary>
    public CTIMP017Beamforming_MicREFGAIN(CTIMP017Beamforming_MicREFGAIN timp017beamforming_micrefgain) : this()
    {
        SetValues(timp017beamforming_micrefgain);
    }

    #endregion

    #region Destructor

    ~CTIMP017Beamforming_MicREFGAIN()
    {
    }

    #endregion

    #region Public properties

    /// <summary>
    /// Gain limited to -12 to 12. Setting 20 stores 12 and setting -30 stores -12. PropertyChanged
    /// fires after every assignment while notifications are on, even when the value was unchanged.
    /// </summary>
    public Int16 TIMP017Beamforming_MicREFGAIN_REFGAIN_GAIN
    {
        get => _TIMP017Beamforming_MicREFGAIN.TIMP017Beamforming_MicREFGAIN_REFGAIN_GAIN;

        set
        {
            if (value != _TIMP017Beamforming_MicREFGAIN.TIMP017Beamforming_MicREFGAIN_REFGAIN_GAIN)
            {
                var value2 = value;
                if (value2 > 12) value2 = 12;
                if (value2 < -12) value2 = -12;
                if (IsValidTIMP017Beamforming_MicREFGAIN_REFGAIN_GAIN(value2))
                {
                    _TIMP017Beamforming_MicREFGAIN.TIMP017Beamforming_MicREFGAIN_REFGAIN_GAIN = value2;
                }
            }

            if (_SendNotification) OnPropertyChanged(nameof(TIMP017Beamforming_MicREFGAIN_REFGAIN_GAIN));
        }
    }

    /// <summary>
    /// Block identifier placed after the sub-block in config strings; values over 4294967040 are
    /// clamped down to it.
    /// </summary>
    public UInt32 ID
    {
        get => _TIMP017Beamforming_MicREFGAIN.ID;

        set
        {
            if (value != _TIMP017Beamforming_MicREFGAIN.ID)
            {
                var value2 = value;
                if (value2 > 4294967040) value2 = 4294967040;
                if (value2 < 0) value2 = 0;
                if (IsValidID(value2))
                {
                    _TIMP017Beamforming_MicREFGAIN.ID = value2;
                }
            }

            if (_SendNotification) OnPropertyChanged(nameof(ID));
        }
    }

    /// <summary>
    /// Null or over 255 characters is rejected silently and the old label is kept, though the
    /// change event is still raised.
    /// </summary>
    public String RmrLabel
    {
        get => _TIMP017Beamforming_MicREFGAIN.RmrLabel;

        set
        {
            if (value != _TIMP017Beamforming_MicREFGAIN.RmrLabel)
            {
                var value2 = value;
                if (IsValidRmrLabel(value2))
                {
                    _TIMP017Beamforming_MicREFGAIN.RmrLabel = value2;
                }
            }

            if (_SendNotification) OnPropertyChanged(nameof(RmrLabel));
        }
    }

    /// <summary>
    /// Same rules as RmrLabel: null or over 255 characters leaves the stored value unchanged.
    /// </summary>
    public String RmrType
    {
        get => _TIMP017Beamforming_MicREFGAIN.RmrType;

        set
        {
            if (value != _TIMP017Beamforming_MicREFGAIN.RmrType)
            {
                var value2 = value;
                if (IsValidRmrType(value2))
                {
                    _TIMP017Beamforming_MicREFGAIN.RmrType = value2;
                }
            }

            if (_SendNotification) OnPropertyChanged(nameof(RmrType));
        }
    }

    #endregion

    #region Public properties used to access parameter and property metadata from within a plug-in.

    /// <summary>
    /// The gain is parameter 1 and may take up to 8 characters in a payload; the ID and string
    /// fields carry size 0 and never enter the payload.
    /// </summary>
    public static UInt32 TIMP017Beamforming_MicREFGAIN_REFGAIN_GAIN_ParameterNumber => 1;

    public static UInt32 TIMP017Beamforming_MicREFGAIN_REFGAIN_GAIN_MaxParameterSize => 8;

    public static UInt32 TIMP017Beamforming_MicREFGAIN_REFGAIN_GAIN_PropertyID => 1520;

    public static UInt32 ID_ParameterNumber => 0;

    public static UInt32 ID_MaxParameterSize => 0;

    public static UInt32 ID_PropertyID => 5480;

    public static UInt32 RmrLabel_ParameterNumber => 0;

    public static UInt32 RmrLabel_MaxParameterSize => 0;

    public static UInt32 RmrLabel_PropertyID => 65538;

    public static UInt32 RmrType_ParameterNumber => 0;

    public static UInt32 RmrType_MaxParameterSize => 0;

    public static UInt32 RmrType_PropertyID => 65539;

    #endregion

    #region Public methods

    /// <summary>
    /// Resets all fields through the setters, raising a change event for each while notifications
    /// are on.
    /// </summary>
    public virtual void SetDefaultValues()
    {
        TIMP017Beamforming_MicREFGAIN_REFGAIN_GAIN = 0;
        ID = 0;
        RmrLabel = "";
        RmrType = "";
    }

    /// <summary>
    /// Reads each property of the given instance, which must not be null, and assigns it through
    /// this instance's setters.
    /// </summary>
    public void SetValues(CTIMP017Beamforming_MicREFGAIN timp017beamforming_micrefgain)
    {
        TIMP017Beamforming_MicREFGAIN_REFGAIN_GAIN = timp017beamforming_micrefgain.TIMP017Beamforming_MicREFGAIN_REFGAIN_GAIN;
        ID = timp017beamforming_micrefgain.ID;
        RmrLabel = timp017beamforming_micrefgain.RmrLabel;
        RmrType = timp017beamforming_micrefgain.RmrType;
    }

    #endregion

    #region Overridden System.Object methods

    /// <summary>
    /// Equal when gain, ID, label and type all match; strings compare by value.
    /// </summary>
    public override bool Equals(object? other)
    {
        return other is CTIMP017Beamforming_MicREFGAIN &&
               (_TIMP017Beamforming_MicREFGAIN.TIMP017Beamforming_MicREFGAIN_REFGAIN_GAIN == ((CTIMP017Beamforming_MicREFGAIN)other)._TIMP017Beamforming_MicREFGAIN.TIMP017Beamforming_MicREFGAIN_REFGAIN_GAIN) &&
               (_TIMP017Beamforming_MicREFGAIN.ID == ((CTIMP017Beamforming_MicREFGAIN)other)._TIMP017Beamforming_MicREFGAIN.ID) &&
               (_TIMP017Beamforming_MicREFGAIN.RmrLabel == ((CTIMP017Beamforming_MicREFGAIN)other)._TIMP017Beamforming_MicREFGAIN.RmrLabel) &&
               (_TIMP017Beamforming_MicREFGAIN.RmrType == ((CTIMP017Beamforming_MicREFGAIN)other)._TIMP017Beamforming_MicREFGAIN.RmrType);
    }
    
    public override int GetHashCode()
    {
        return base.GetHashCode();
    }

    #endregion

    #region Public walk patterns

    /// <summary>
    /// True when any single field passes its check; evaluation stops at the first passing check.
    /// </summary>
    public virtual bool IsValid()
    {
        return (IsValidTIMP017Beamforming_MicREFGAIN_REFGAIN_GAIN(_TIMP017Beamforming_MicREFGAIN.TIMP017Beamforming_MicREFGAIN_REFGAIN_GAIN) ||    IsValidID(_TIMP017Beamforming_MicREFGAIN.ID) ||    IsValidRmrLabel(_TIMP017Beamforming_MicREFGAIN.RmrLabel) ||    IsValidRmrType(_TIMP017Beamforming_MicREFGAIN.RmrType));
    }

    // ConfigString methods - return a command string that can be sent to the device
    public virtual void GetEPAConfigString(ref string configString)
    {
        // Prefix is sub-block 6 and the ID; with ID 7 and gain -4 the appended line is 6,7,6,1,-4
        // followed by CR LF.
        var configBeginning = string.Format("{0},{1},", (ushort)6, ID);
        GetEPAConfigString(configBeginning, ref configString);
    }

    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
        // Appends to configString, so repeated calls build up a multi-line command; the given
        // prefix is used unchanged.
        configString +=
            string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, 1, _TIMP017Beamforming_MicREFGAIN.TIMP017Beamforming_MicREFGAIN_REFGAIN_GAIN);
    }
    
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
        // Replaces configString with sub-block and ID only, for example 6,7, with no line break.
        configString = string.Format("{0},{1}", (ushort)6, ID);
    }

    // Macro/Custom IXDEZO Protocol string methods - return (PROPERTY VALUE, SOB, PN) tuples that can be sent to the device via string substitution
    public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
    {
        // Returns an empty string unless asked for sub-block 6, parameter 1, in which case it
        // gives the prefix, a comma and the gain, for example P,-4.
        macrostring = String.Empty;
        var closure = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
        
        if (subBlockNumber == 6 && parameterNumber == 1) // REFGAIN_GAIN
        {
            macrostring = string.Format("{0},{1}", prefix, _TIMP017Beamforming_MicREFGAIN.TIMP017Beamforming_MicREFGAIN_REFGAIN_GAIN);
        }
    }

    // IXDEZO Command methods
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
        // Gain size 8 plus ID size 0 gives the text 8.
        var payloadLengthNumber = TIMP017Beamforming_MicREFGAIN_REFGAIN_GAIN_MaxParameterSize + ID_MaxParameterSize;
        payloadLength = String.Format("{0}", payloadLengthNumber);
    }
    
    public virtual void GetEPACommandPayload(ref string payload)
    {
        // The last argument is the length of the gain's decimal text, including any minus sign: 2
        // for -4, 2 for 12, 1 for 0.
        payload += C1Packet.ConvertNumberToString(_TIMP017Beamforming_MicREFGAIN.TIMP017Beamforming_MicREFGAIN_REFGAIN_GAIN, TIMP017Beamforming_MicREFGAIN_REFGAIN_GAIN_MaxParameterSize, this.TIMP017Beamforming_MicREFGAIN_REFGAIN_GAIN.ToString().Length);
    }

    public virtual void SetEPACommandPayload(string payload)
    {
        // Reads up to 8 characters from the start of the payload. Convert.ToInt16 throws
        // OverflowException outside -32768 to 32767, and the setter then clamps the result to -12
        // to 12.
        int index = 0;
        TIMP017Beamforming_MicREFGAIN_REFGAIN_GAIN = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref index, TIMP017Beamforming_MicREFGAIN_REFGAIN_GAIN_MaxParameterSize));
    }

    #endregion

    #region Methods for extensibility

    #endregion

    #region Public methods that are used in notification only situations

    public virtual void SetSendNotification(bool send = true)
    {
        // Turning this off keeps setters working but silences PropertyChanged until it is turned
        // back on.
        _SendNotification = send;
    }

    #endregion

    #region Protected methods

    /// <summary>
    /// Accepts gains from -12 to 12 inclusive; the setter clamps first, so values from it pass.
    /// </summary>
    protected bool IsValidTIMP017Beamforming_MicREFGAIN_REFGAIN_GAIN(Int16 timp017beamforming_micrefgain_refgain_gain)
    {
        bool isValid = true;

        if (timp017beamforming_micrefgain_refgain_gain < -12 || timp017beamforming_micrefgain_refgain_gain > 12)
        {
            isValid = false;
        }
        else if ((timp017beamforming_micrefgain_refgain_gain - -12) % 1 != 0 && timp017beamforming_micrefgain_refgain_gain != 12 )
        {
            isValid = false;
        }

        return isValid;
    }
    
    /// <summary>
    /// Upper limit 4294967040 inclusive, the same limit the ID setter clamps to.
    /// </summary>
    protected bool IsValidID(UInt32 id)
    {
        bool isValid = true;
        
        if (id < 0 || id > 4294967040)
        {
            isValid = false;
        }
        else if (id % 1 != 0 && id != 4294967040 )
        {
            isValid = false;
        }

        return isValid;
    }
    
    /// <summary>
    /// Null and strings over 255 characters fail; an empty string passes.
    /// </summary>
    protected bool IsValidRmrLabel(String rmrlabel)
    {
        bool isValid = true;
        
        if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
        {
            isValid = false;
        }

        return isValid;
    }
    
    protected bool IsValidRmrType(String rmrtype)
    {
        bool isValid = true;
        
        if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
        {
            isValid = false;
        }

        return isValid;
    }
    
    #endregion


    #region Public Events

    public virtual event PropertyChangedEventHandler? PropertyChanged;
    #endregion

    #region Protected Notification methods
    /// <summary>
    /// Invokes handlers only when one is attached and notifications are enabled.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
        if (PropertyChanged != null && _SendNotification)
            PropertyChanged(this, new PropertyChangedEventArgs(name));
    }

    #endregion

    #region Private data

    /// <summary>
    /// Single backing struct for all properties; setters write its members in place.
    /// </summary>
    private STIMP017Beamforming_MicREFGAIN _TIMP017Beamforming_MicREFGAIN;
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    protected bool _SendNotification = true;
    #endregion

    #region Private structure

    /// <summary>
    /// Sequential layout with 1-byte packing: gain, ID, label, type.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
    private struct STIMP017Beamforming_MicREFGAIN
    {
        public Int16 TIMP017Beamforming_MicREFGAIN_REFGAIN_GAIN;
        public UInt32 ID;
        public String RmrLabel;
        public String RmrType;
    }

    #endregion
}
