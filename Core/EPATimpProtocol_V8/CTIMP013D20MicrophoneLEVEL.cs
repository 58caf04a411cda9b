/*
 * Holds one microphone level block (gain, mute, max and min gain, mode, label, plus an ID and two
 * Rmr strings) and converts it to and from several comma-separated and fixed-width text forms.
 * Every public property keeps its value in one private struct and routes writes through a
 * clamp-then-validate setter that may raise PropertyChanged. The static ParameterNumber,
 * MaxParameterSize and PropertyID members describe each field. The config, macro and payload
 * methods use those numbers to lay the fields out. SetEPACommandPayload reads the fields back in
 * the same order GetEPACommandPayload writes them, so the two must change together.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8 {
/// <summary>
/// Raises PropertyChanged from every property setter, including when the new value equals the old
/// one or is rejected, unless notifications are turned off with SetSendNotification(false).
/// </summary>
public class CTIMP013D20MicrophoneLEVEL : INotifyPropertyChanged
{
    /// <summary>
    /// Backing storage for every public property; the getters and setters of this class are its
    /// only readers and writers, apart from Equals, which compares its fields directly.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    struct STIMP013D20MicrophoneLEVEL
    {
        public short TIMP013D20MicrophoneLEVEL_LEVEL_GAIN;
        public byte TIMP013D20MicrophoneLEVEL_LEVEL_MUTE;
        public short TIMP013D20MicrophoneLEVEL_LEVEL_MAX_GAIN;
        public short TIMP013D20MicrophoneLEVEL_LEVEL_MIN_GAIN;
        public byte LEVEL_MODE;
        public string TIMP013D20MicrophoneLEVEL_LEVEL_LABEL;
        public uint ID;
        public string RmrLabel;
        public string RmrType;
    }

    /// <summary>
    /// Declared as a field rather than a property, so assignments like
    /// _TIMP013D20MicrophoneLEVEL.ID = val change this stored struct in place; turning it into a
    /// property would make those member assignments fail to compile.
    /// </summary>
    STIMP013D20MicrophoneLEVEL _TIMP013D20MicrophoneLEVEL = new STIMP013D20MicrophoneLEVEL();

    /// <summary>
    /// Builds an instance holding the defaults from SetDefaultValues, with gain 0, max gain 30, min
    /// gain -20 and empty strings.
    /// </summary>
    public CTIMP013D20MicrophoneLEVEL()
    {
        // A new struct has null strings, so these are set before any setter runs and the getters
        // never hand back null.
        _TIMP013D20MicrophoneLEVEL.TIMP013D20MicrophoneLEVEL_LEVEL_LABEL = String.Empty;
        _TIMP013D20MicrophoneLEVEL.RmrLabel = String.Empty;
        _TIMP013D20MicrophoneLEVEL.RmrType = String.Empty;

        SetDefaultValues();
    }

    /// <summary>
    /// Runs this() first, so defaults are in place, then copies every property from the source
    /// through the public setters. The copied values are therefore clamped and validated again. A
    /// null argument throws as soon as SetValues reads from it.
    /// </summary>
    public CTIMP013D20MicrophoneLEVEL(CTIMP013D20MicrophoneLEVEL timp013d20microphonelevel)
        : this()
    {
        SetValues(timp013d20microphonelevel);
    }

    ~CTIMP013D20MicrophoneLEVEL()
    {
    }

    #region Public Properties

    /// <summary>
    /// Gain setter clamps to -20..30 before validating, so setting 45 stores 30 and setting -100
    /// stores -20 rather than being refused.
    /// </summary>
    public short TIMP013D20MicrophoneLEVEL_LEVEL_GAIN

    {
        get
        {
            return _TIMP013D20MicrophoneLEVEL.TIMP013D20MicrophoneLEVEL_LEVEL_GAIN;
        }
        set
        {
            if (value != _TIMP013D20MicrophoneLEVEL.TIMP013D20MicrophoneLEVEL_LEVEL_GAIN)
            {
                // Overriding user input if it is out of bounds
                short val = value;
                if (val > 30)
                {
                	val = 30;
                }
                if (val < -20)
                {
                    val = -20;
                }

                if (IsValidTIMP013D20MicrophoneLEVEL_LEVEL_GAIN(val))
                {
                    _TIMP013D20MicrophoneLEVEL.TIMP013D20MicrophoneLEVEL_LEVEL_GAIN = val;
                }
            }

            // This sits outside the change check, so a notification goes out even when the
            // assigned value equals the stored one.
            if ( _SendNotification )
            {
                OnPropertyChanged("TIMP013D20MicrophoneLEVEL_LEVEL_GAIN");
            }
        }
    }

    /// <summary>
    /// Mute setter clamps anything above 2 down to 2, so assigning 5 stores 2.
    /// </summary>
    public byte TIMP013D20MicrophoneLEVEL_LEVEL_MUTE

    {
        get
        {
            return _TIMP013D20MicrophoneLEVEL.TIMP013D20MicrophoneLEVEL_LEVEL_MUTE;
        }
        set
        {
            if (value != _TIMP013D20MicrophoneLEVEL.TIMP013D20MicrophoneLEVEL_LEVEL_MUTE)
            {
                // Overriding user input if it is out of bounds
                byte val = value;
                if (val > 2)
                {
                	val = 2;
                }
                if (val < 0)
                {
                    val = 0;
                }

                if (IsValidTIMP013D20MicrophoneLEVEL_LEVEL_MUTE(val))
                {
                    _TIMP013D20MicrophoneLEVEL.TIMP013D20MicrophoneLEVEL_LEVEL_MUTE = val;
                }
            }

            if ( _SendNotification )
            {
                OnPropertyChanged("TIMP013D20MicrophoneLEVEL_LEVEL_MUTE");
            }
        }
    }

    /// <summary>
    /// Clamped to the same -20..30 range as the gain, independently of MIN_GAIN; neither setter
    /// compares the two.
    /// </summary>
    public short TIMP013D20MicrophoneLEVEL_LEVEL_MAX_GAIN

    {
        get
        {
            return _TIMP013D20MicrophoneLEVEL.TIMP013D20MicrophoneLEVEL_LEVEL_MAX_GAIN;
        }
        set
        {
            if (value != _TIMP013D20MicrophoneLEVEL.TIMP013D20MicrophoneLEVEL_LEVEL_MAX_GAIN)
            {
                // Overriding user input if it is out of bounds
                short val = value;
                if (val > 30)
                {
                	val = 30;
                }
                if (val < -20)
                {
                    val = -20;
                }

                if (IsValidTIMP013D20MicrophoneLEVEL_LEVEL_MAX_GAIN(val))
                {
                    _TIMP013D20MicrophoneLEVEL.TIMP013D20MicrophoneLEVEL_LEVEL_MAX_GAIN = val;
                }
            }

            if ( _SendNotification )
            {
                OnPropertyChanged("TIMP013D20MicrophoneLEVEL_LEVEL_MAX_GAIN");
            }
        }
    }

    /// <summary>
    /// Uses the same -20..30 clamp as MAX_GAIN, so defaults of -20 and 30 span the whole allowed
    /// range.
    /// </summary>
    public short TIMP013D20MicrophoneLEVEL_LEVEL_MIN_GAIN

    {
        get
        {
            return _TIMP013D20MicrophoneLEVEL.TIMP013D20MicrophoneLEVEL_LEVEL_MIN_GAIN;
        }
        set
        {
            if (value != _TIMP013D20MicrophoneLEVEL.TIMP013D20MicrophoneLEVEL_LEVEL_MIN_GAIN)
            {
                // Overriding user input if it is out of bounds
                short val = value;
                if (val > 30)
                {
                	val = 30;
                }
                if (val < -20)
                {
                    val = -20;
                }

                if (IsValidTIMP013D20MicrophoneLEVEL_LEVEL_MIN_GAIN(val))
                {
                    _TIMP013D20MicrophoneLEVEL.TIMP013D20MicrophoneLEVEL_LEVEL_MIN_GAIN = val;
                }
            }

            if ( _SendNotification )
            {
                OnPropertyChanged("TIMP013D20MicrophoneLEVEL_LEVEL_MIN_GAIN");
            }
        }
    }

    /// <summary>
    /// Mode setter clamps to 0..2 like mute, so 3 is stored as 2.
    /// </summary>
    public byte LEVEL_MODE

    {
        get
        {
            return _TIMP013D20MicrophoneLEVEL.LEVEL_MODE;
        }
        set
        {
            if (value != _TIMP013D20MicrophoneLEVEL.LEVEL_MODE)
            {
                // Overriding user input if it is out of bounds
                byte val = value;
                if (val > 2)
                {
                	val = 2;
                }
                if (val < 0)
                {
                    val = 0;
                }

                if (IsValidLEVEL_MODE(val))
                {
                    _TIMP013D20MicrophoneLEVEL.LEVEL_MODE = val;
                }
            }

            if ( _SendNotification )
            {
                OnPropertyChanged("LEVEL_MODE");
            }
        }
    }

    /// <summary>
    /// Strings are not clamped or truncated. A label longer than 129 characters, or null, fails
    /// validation and the old value stays, while a notification is still raised.
    /// </summary>
    public string TIMP013D20MicrophoneLEVEL_LEVEL_LABEL

    {
        get
        {
            return _TIMP013D20MicrophoneLEVEL.TIMP013D20MicrophoneLEVEL_LEVEL_LABEL;
        }
        set
        {
            if (value != _TIMP013D20MicrophoneLEVEL.TIMP013D20MicrophoneLEVEL_LEVEL_LABEL)
            {
                // Overriding user input if it is out of bounds
                string val = value;

                if (IsValidTIMP013D20MicrophoneLEVEL_LEVEL_LABEL(val))
                {
                    _TIMP013D20MicrophoneLEVEL.TIMP013D20MicrophoneLEVEL_LEVEL_LABEL = val;
                }
            }

            if ( _SendNotification )
            {
                OnPropertyChanged("TIMP013D20MicrophoneLEVEL_LEVEL_LABEL");
            }
        }
    }

    /// <summary>
    /// ID values above 4294967040 are clamped down to that number before validation, so every uint
    /// can be assigned without being refused.
    /// </summary>
    public uint ID

    {
        get
        {
            return _TIMP013D20MicrophoneLEVEL.ID;
        }
        set
        {
            if (value != _TIMP013D20MicrophoneLEVEL.ID)
            {
                // Overriding user input if it is out of bounds
                uint val = value;
                if (val > 4294967040u)
                {
                	val = 4294967040u;
                }
                if (val < 0u)
                {
                    val = 0u;
                }

                if (IsValidID(val))
                {
                    _TIMP013D20MicrophoneLEVEL.ID = val;
                }
            }

            if ( _SendNotification )
            {
                OnPropertyChanged("ID");
            }
        }
    }

    /// <summary>
    /// RmrLabel accepts up to 255 characters (0xff). A longer or null value is silently ignored and
    /// the previous text kept.
    /// </summary>
    public string RmrLabel

    {
        get
        {
            return _TIMP013D20MicrophoneLEVEL.RmrLabel;
        }
        set
        {
            if (value != _TIMP013D20MicrophoneLEVEL.RmrLabel)
            {
                // Overriding user input if it is out of bounds
                string val = value;

                if (IsValidRmrLabel(val))
                {
                    _TIMP013D20MicrophoneLEVEL.RmrLabel = val;
                }
            }

            if ( _SendNotification )
            {
                OnPropertyChanged("RmrLabel");
            }
        }
    }

    /// <summary>
    /// Same rules as RmrLabel: null or more than 255 characters leaves the stored type unchanged.
    /// </summary>
    public string RmrType

    {
        get
        {
            return _TIMP013D20MicrophoneLEVEL.RmrType;
        }
        set
        {
            if (value != _TIMP013D20MicrophoneLEVEL.RmrType)
            {
                // Overriding user input if it is out of bounds
                string val = value;

                if (IsValidRmrType(val))
                {
                    _TIMP013D20MicrophoneLEVEL.RmrType = val;
                }
            }

            if ( _SendNotification )
            {
                OnPropertyChanged("RmrType");
            }
        }
    }

    #endregion // Public Properties

    #region Private Members

    protected List<XElement> _UnknownNodes = new List<XElement>();

    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

    /// <summary>
    /// Read both by each setter and by OnPropertyChanged; clearing it with
    /// SetSendNotification(false) silences all PropertyChanged events until it is set again.
    /// </summary>
    protected bool _SendNotification = true;
    #endregion // Private Members

    #region Public Static Members

    #region TIMP013D20MicrophoneLEVEL_LEVEL_GAIN

    /// <summary>
    /// Parameter numbers 1, 2, 5, 6, 7 and 8 are the same numbers GetEPAConfigString writes and
    /// GetEPAMacroString switches on; changing one here does not change those methods.
    /// </summary>
    static public uint TIMP013D20MicrophoneLEVEL_LEVEL_GAIN_ParameterNumber
    {
        get
        {
            return 1;
        }
    }

    /// <summary>
    /// Field widths are summed by GetEPAPayloadLength and used by the payload writer and reader, so
    /// the gain field is 8 characters wide in the command payload.
    /// </summary>
    static public uint TIMP013D20MicrophoneLEVEL_LEVEL_GAIN_MaxParameterSize
    {
        get
        {
            return 8;
        }
    }

    static public uint TIMP013D20MicrophoneLEVEL_LEVEL_GAIN_PropertyID
    {
        get
        {
            return 0x804;
        }
    }

    #endregion // TIMP013D20MicrophoneLEVEL_LEVEL_GAIN

    #region TIMP013D20MicrophoneLEVEL_LEVEL_MUTE

    static public uint TIMP013D20MicrophoneLEVEL_LEVEL_MUTE_ParameterNumber
    {
        get
        {
            return 2;
        }
    }

    static public uint TIMP013D20MicrophoneLEVEL_LEVEL_MUTE_MaxParameterSize
    {
        get
        {
            return 3;
        }
    }

    static public uint TIMP013D20MicrophoneLEVEL_LEVEL_MUTE_PropertyID
    {
        get
        {
            return 0x805;
        }
    }

    #endregion // TIMP013D20MicrophoneLEVEL_LEVEL_MUTE

    #region TIMP013D20MicrophoneLEVEL_LEVEL_MAX_GAIN

    static public uint TIMP013D20MicrophoneLEVEL_LEVEL_MAX_GAIN_ParameterNumber
    {
        get
        {
            return 5;
        }
    }

    static public uint TIMP013D20MicrophoneLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
    {
        get
        {
            return 6;
        }
    }

    static public uint TIMP013D20MicrophoneLEVEL_LEVEL_MAX_GAIN_PropertyID
    {
        get
        {
            return 0x806;
        }
    }

    #endregion // TIMP013D20MicrophoneLEVEL_LEVEL_MAX_GAIN

    #region TIMP013D20MicrophoneLEVEL_LEVEL_MIN_GAIN

    static public uint TIMP013D20MicrophoneLEVEL_LEVEL_MIN_GAIN_ParameterNumber
    {
        get
        {
            return 6;
        }
    }

    static public uint TIMP013D20MicrophoneLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
    {
        get
        {
            return 6;
        }
    }

    static public uint TIMP013D20MicrophoneLEVEL_LEVEL_MIN_GAIN_PropertyID
    {
        get
        {
            return 0x807;
        }
    }

    #endregion // TIMP013D20MicrophoneLEVEL_LEVEL_MIN_GAIN

    #region LEVEL_MODE

    static public uint LEVEL_MODE_ParameterNumber
    {
        get
        {
            return 7;
        }
    }

    static public uint LEVEL_MODE_MaxParameterSize
    {
        get
        {
            return 3;
        }
    }

    static public uint LEVEL_MODE_PropertyID
    {
        get
        {
            return 0x808;
        }
    }

    #endregion // LEVEL_MODE

    #region TIMP013D20MicrophoneLEVEL_LEVEL_LABEL

    static public uint TIMP013D20MicrophoneLEVEL_LEVEL_LABEL_ParameterNumber
    {
        get
        {
            return 8;
        }
    }

    static public uint TIMP013D20MicrophoneLEVEL_LEVEL_LABEL_MaxParameterSize
    {
        get
        {
            return 129;
        }
    }

    static public uint TIMP013D20MicrophoneLEVEL_LEVEL_LABEL_PropertyID
    {
        get
        {
            return 0x809;
        }
    }

    #endregion // TIMP013D20MicrophoneLEVEL_LEVEL_LABEL

    #region ID

    /// <summary>
    /// ID, RmrLabel and RmrType have parameter number 0 and size 0, so none of them is written to
    /// or read from the command payload or the per-parameter config lines.
    /// </summary>
    static public uint ID_ParameterNumber
    {
        get
        {
            return 0;
        }
    }

    static public uint ID_MaxParameterSize
    {
        get
        {
            return 0;
        }
    }

    static public uint ID_PropertyID
    {
        get
        {
            return 0x1568;
        }
    }

    #endregion // ID

    #region RmrLabel

    static public uint RmrLabel_ParameterNumber
    {
        get
        {
            return 0;
        }
    }

    static public uint RmrLabel_MaxParameterSize
    {
        get
        {
            return 0;
        }
    }

    static public uint RmrLabel_PropertyID
    {
        get
        {
            return 0x10002;
        }
    }

    #endregion // RmrLabel

    #region RmrType

    static public uint RmrType_ParameterNumber
    {
        get
        {
            return 0;
        }
    }

    static public uint RmrType_MaxParameterSize
    {
        get
        {
            return 0;
        }
    }

    static public uint RmrType_PropertyID
    {
        get
        {
            return 0x10003;
        }
    }

    #endregion // RmrType

    #endregion Public Static Members

    #region Public Methods

    /// <summary>
    /// Assigns through the property setters, so defaults pass the same clamp and validation and
    /// raise notifications. Because the constructor calls this, an override in a derived class runs
    /// before that class's own constructor body.
    /// </summary>
    virtual public void SetDefaultValues()
{
    TIMP013D20MicrophoneLEVEL_LEVEL_GAIN = 0;
    TIMP013D20MicrophoneLEVEL_LEVEL_MUTE = 0;
    TIMP013D20MicrophoneLEVEL_LEVEL_MAX_GAIN = 30;
    TIMP013D20MicrophoneLEVEL_LEVEL_MIN_GAIN = -20;
    LEVEL_MODE = 0;
    TIMP013D20MicrophoneLEVEL_LEVEL_LABEL = "";
    ID = 0u;
    RmrLabel = "";
    RmrType = "";
}

/// <summary>
/// Copies each value through the setters in declaration order, so the target raises one
/// notification per property and re-clamps each value; a null source throws.
/// </summary>
public void SetValues( CTIMP013D20MicrophoneLEVEL timp013d20microphonelevel)
{
    TIMP013D20MicrophoneLEVEL_LEVEL_GAIN = timp013d20microphonelevel.TIMP013D20MicrophoneLEVEL_LEVEL_GAIN;
    TIMP013D20MicrophoneLEVEL_LEVEL_MUTE = timp013d20microphonelevel.TIMP013D20MicrophoneLEVEL_LEVEL_MUTE;
    TIMP013D20MicrophoneLEVEL_LEVEL_MAX_GAIN = timp013d20microphonelevel.TIMP013D20MicrophoneLEVEL_LEVEL_MAX_GAIN;
    TIMP013D20MicrophoneLEVEL_LEVEL_MIN_GAIN = timp013d20microphonelevel.TIMP013D20MicrophoneLEVEL_LEVEL_MIN_GAIN;
    LEVEL_MODE = timp013d20microphonelevel.LEVEL_MODE;
    TIMP013D20MicrophoneLEVEL_LEVEL_LABEL = timp013d20microphonelevel.TIMP013D20MicrophoneLEVEL_LEVEL_LABEL;
    ID = timp013d20microphonelevel.ID;
    RmrLabel = timp013d20microphonelevel.RmrLabel;
    RmrType = timp013d20microphonelevel.RmrType;

}

/// <summary>
/// Compares the nine stored fields directly, bypassing getters. Strings use ==, which is ordinal
/// value equality, so "A" and "a" differ.
/// </summary>
override public bool Equals(object other)
{
    return other is CTIMP013D20MicrophoneLEVEL
        && this._TIMP013D20MicrophoneLEVEL.TIMP013D20MicrophoneLEVEL_LEVEL_GAIN == ((CTIMP013D20MicrophoneLEVEL)other)._TIMP013D20MicrophoneLEVEL.TIMP013D20MicrophoneLEVEL_LEVEL_GAIN
        && this._TIMP013D20MicrophoneLEVEL.TIMP013D20MicrophoneLEVEL_LEVEL_MUTE == ((CTIMP013D20MicrophoneLEVEL)other)._TIMP013D20MicrophoneLEVEL.TIMP013D20MicrophoneLEVEL_LEVEL_MUTE
        && this._TIMP013D20MicrophoneLEVEL.TIMP013D20MicrophoneLEVEL_LEVEL_MAX_GAIN == ((CTIMP013D20MicrophoneLEVEL)other)._TIMP013D20MicrophoneLEVEL.TIMP013D20MicrophoneLEVEL_LEVEL_MAX_GAIN
        && this._TIMP013D20MicrophoneLEVEL.TIMP013D20MicrophoneLEVEL_LEVEL_MIN_GAIN == ((CTIMP013D20MicrophoneLEVEL)other)._TIMP013D20MicrophoneLEVEL.TIMP013D20MicrophoneLEVEL_LEVEL_MIN_GAIN
        && this._TIMP013D20MicrophoneLEVEL.LEVEL_MODE == ((CTIMP013D20MicrophoneLEVEL)other)._TIMP013D20MicrophoneLEVEL.LEVEL_MODE
        && this._TIMP013D20MicrophoneLEVEL.TIMP013D20MicrophoneLEVEL_LEVEL_LABEL == ((CTIMP013D20MicrophoneLEVEL)other)._TIMP013D20MicrophoneLEVEL.TIMP013D20MicrophoneLEVEL_LEVEL_LABEL
        && this._TIMP013D20MicrophoneLEVEL.ID == ((CTIMP013D20MicrophoneLEVEL)other)._TIMP013D20MicrophoneLEVEL.ID
        && this._TIMP013D20MicrophoneLEVEL.RmrLabel == ((CTIMP013D20MicrophoneLEVEL)other)._TIMP013D20MicrophoneLEVEL.RmrLabel
        && this._TIMP013D20MicrophoneLEVEL.RmrType == ((CTIMP013D20MicrophoneLEVEL)other)._TIMP013D20MicrophoneLEVEL.RmrType;

}

override public int GetHashCode()
{
    return base.GetHashCode();
}

virtual public bool IsValid()
{
    // By default the structure should be valid because we do not allow the user to set it to an illegal value
    // These checks are provided just in case
    return (IsValidTIMP013D20MicrophoneLEVEL_LEVEL_GAIN(_TIMP013D20MicrophoneLEVEL.TIMP013D20MicrophoneLEVEL_LEVEL_GAIN)
            || IsValidTIMP013D20MicrophoneLEVEL_LEVEL_MUTE(_TIMP013D20MicrophoneLEVEL.TIMP013D20MicrophoneLEVEL_LEVEL_MUTE)
            || IsValidTIMP013D20MicrophoneLEVEL_LEVEL_MAX_GAIN(_TIMP013D20MicrophoneLEVEL.TIMP013D20MicrophoneLEVEL_LEVEL_MAX_GAIN)
            || IsValidTIMP013D20MicrophoneLEVEL_LEVEL_MIN_GAIN(_TIMP013D20MicrophoneLEVEL.TIMP013D20MicrophoneLEVEL_LEVEL_MIN_GAIN)
            || IsValidLEVEL_MODE(_TIMP013D20MicrophoneLEVEL.LEVEL_MODE)
            || IsValidTIMP013D20MicrophoneLEVEL_LEVEL_LABEL(_TIMP013D20MicrophoneLEVEL.TIMP013D20MicrophoneLEVEL_LEVEL_LABEL)
            || IsValidID(_TIMP013D20MicrophoneLEVEL.ID)
            || IsValidRmrLabel(_TIMP013D20MicrophoneLEVEL.RmrLabel)
            || IsValidRmrType(_TIMP013D20MicrophoneLEVEL.RmrType)
            );
}

/// <summary>
/// Builds the prefix "1,&lt;ID&gt;," and forwards it; for ID 7 the prefix is "1,7,".
/// </summary>
virtual public void GetEPAConfigString( ref string configString)
{
    string configBeginning = String.Format("{0},{1},", 1, ID);
    GetEPAConfigString(configBeginning, ref configString);
}

/// <summary>
/// Appends one line per payload parameter to configString rather than replacing it, so several
/// blocks can be collected into one string. With prefix "1,7," and gain -5 the first line is
/// "1,7,1,1,-5" followed by CRLF. ID and the Rmr strings get no line of their own.
/// </summary>
virtual public void GetEPAConfigString( string configBeginning, ref string configString)
{
    configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,
            // Sub Block 1
            1, 1, TIMP013D20MicrophoneLEVEL_LEVEL_GAIN);

    configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,
            // Sub Block 1
            1, 2, TIMP013D20MicrophoneLEVEL_LEVEL_MUTE);

    configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,
            // Sub Block 1
            1, 5, TIMP013D20MicrophoneLEVEL_LEVEL_MAX_GAIN);

    configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,
            // Sub Block 1
            1, 6, TIMP013D20MicrophoneLEVEL_LEVEL_MIN_GAIN);

    configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,
            // Sub Block 1
            1, 7, LEVEL_MODE);

    configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning,
            // Sub Block 1
            1, 8, TIMP013D20MicrophoneLEVEL_LEVEL_LABEL);

}

/// <summary>
/// Unlike GetEPAConfigString this overwrites configString, producing just "1,&lt;ID&gt;", e.g.
/// "1,7".
/// </summary>
virtual public void GetEPAGroupConfigString(ref string configString)
{
    configString = String.Format("{0},{1}", 1, ID);
}

/// <summary>
/// Produces "&lt;prefix&gt;,&lt;value&gt;" for one parameter, e.g. prefix "P", parameter 5 and a
/// max gain of 30 give "P,30". Any sub-block other than 1, or a parameter number outside 1, 2, 5,
/// 6, 7, 8, leaves macroString empty.
/// </summary>
virtual public void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macroString)
{

    // Cleared first so the unmatched cases of the switch below return an empty string rather than
    // the caller's previous text.
    macroString = String.Empty;
    String.Format("{0},{1},{2},",
            prefix, subBlockNumber, parameterNumber);
    if ( subBlockNumber == 1u )
    {
        switch ( parameterNumber)
        {
            case 1:
                macroString = String.Format("{0},{1}", prefix, TIMP013D20MicrophoneLEVEL_LEVEL_GAIN);
                break;
            case 2:
                macroString = String.Format("{0},{1}", prefix, TIMP013D20MicrophoneLEVEL_LEVEL_MUTE);
                break;
            case 5:
                macroString = String.Format("{0},{1}", prefix, TIMP013D20MicrophoneLEVEL_LEVEL_MAX_GAIN);
                break;
            case 6:
                macroString = String.Format("{0},{1}", prefix, TIMP013D20MicrophoneLEVEL_LEVEL_MIN_GAIN);
                break;
            case 7:
                macroString = String.Format("{0},{1}", prefix, LEVEL_MODE);
                break;
            case 8:
                macroString = String.Format("{0},{1}", prefix, TIMP013D20MicrophoneLEVEL_LEVEL_LABEL);
                break;
            }
        }
    }

    /// <summary>
    /// Sums the MaxParameterSize values: 8 + 3 + 6 + 6 + 3 + 129 + 0 for ID = 155, returned as the
    /// text "155". The Rmr fields are not counted.
    /// </summary>
    virtual public void GetEPAPayloadLength( ref string payloadLength)
    {
        uint length = 0;
        length += TIMP013D20MicrophoneLEVEL_LEVEL_GAIN_MaxParameterSize;
        length += TIMP013D20MicrophoneLEVEL_LEVEL_MUTE_MaxParameterSize;
        length += TIMP013D20MicrophoneLEVEL_LEVEL_MAX_GAIN_MaxParameterSize;
        length += TIMP013D20MicrophoneLEVEL_LEVEL_MIN_GAIN_MaxParameterSize;
        length += LEVEL_MODE_MaxParameterSize;
        length += TIMP013D20MicrophoneLEVEL_LEVEL_LABEL_MaxParameterSize;
        length += ID_MaxParameterSize;

        payloadLength = String.Format("{0}", length);
    }

    /// <summary>
    /// Appends to payload rather than replacing it. The field order is gain, mute, max gain, min
    /// gain, mode, label, and it must match the order SetEPACommandPayload reads. The widths used
    /// here add up to the 155 reported by GetEPAPayloadLength.
    /// </summary>
    virtual public void GetEPACommandPayload( ref string payload)
    {
        // Each number is written into a fixed-width field sized by its MaxParameterSize, and the
        // digit count of its decimal text is passed along. For a gain of -5 that is width 8 with a
        // text length of 2. The label is padded with NUL characters to 129 characters.
        payload += C1Packet.ConvertNumberToString(TIMP013D20MicrophoneLEVEL_LEVEL_GAIN, TIMP013D20MicrophoneLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP013D20MicrophoneLEVEL_LEVEL_GAIN.ToString().Length);
        payload += C1Packet.ConvertNumberToString(TIMP013D20MicrophoneLEVEL_LEVEL_MUTE, TIMP013D20MicrophoneLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP013D20MicrophoneLEVEL_LEVEL_MUTE.ToString().Length);
        payload += C1Packet.ConvertNumberToString(TIMP013D20MicrophoneLEVEL_LEVEL_MAX_GAIN, TIMP013D20MicrophoneLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP013D20MicrophoneLEVEL_LEVEL_MAX_GAIN.ToString().Length);
        payload += C1Packet.ConvertNumberToString(TIMP013D20MicrophoneLEVEL_LEVEL_MIN_GAIN, TIMP013D20MicrophoneLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP013D20MicrophoneLEVEL_LEVEL_MIN_GAIN.ToString().Length);
        payload += C1Packet.ConvertNumberToString(LEVEL_MODE, LEVEL_MODE_MaxParameterSize, LEVEL_MODE.ToString().Length);
        // PadRight only lengthens, so the 129-character limit enforced by the label setter is what
        // keeps this field at exactly 129 characters.
        payload += TIMP013D20MicrophoneLEVEL_LEVEL_LABEL.PadRight((int)TIMP013D20MicrophoneLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
    }

    /// <summary>
    /// Reads the fields in the order GetEPACommandPayload writes them, sharing one offset passed by
    /// ref through each read. The label is taken from wherever that offset ends up. ID and the Rmr
    /// strings are left untouched.
    /// </summary>
    virtual public void SetEPACommandPayload( string payload)
    {
        int payloadOffset = 0;
        // Convert.ToInt16 throws an OverflowException when the number does not fit a short. A
        // value that fits but lies outside -20..30 is then clamped by the setter, so 45 becomes
        // 30.
        TIMP013D20MicrophoneLEVEL_LEVEL_GAIN = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref payloadOffset, TIMP013D20MicrophoneLEVEL_LEVEL_GAIN_MaxParameterSize));

        // Convert.ToByte throws for negatives or values above 255; a parsed 3 is accepted and
        // clamped to 2 by the setter.
        TIMP013D20MicrophoneLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadOffset, TIMP013D20MicrophoneLEVEL_LEVEL_MUTE_MaxParameterSize));

        TIMP013D20MicrophoneLEVEL_LEVEL_MAX_GAIN = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref payloadOffset, TIMP013D20MicrophoneLEVEL_LEVEL_MAX_GAIN_MaxParameterSize));

        TIMP013D20MicrophoneLEVEL_LEVEL_MIN_GAIN = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref payloadOffset, TIMP013D20MicrophoneLEVEL_LEVEL_MIN_GAIN_MaxParameterSize));

        LEVEL_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadOffset, LEVEL_MODE_MaxParameterSize));

        // Substring throws ArgumentOutOfRangeException if fewer than 129 characters remain after
        // the offset. Trim('\0') removes the NUL padding the writer added, from both ends.
        TIMP013D20MicrophoneLEVEL_LEVEL_LABEL = payload.Substring(payloadOffset, 129).Trim('\0');
        payloadOffset = payloadOffset + 129;

    }

    /// <summary>
    /// Called with no argument it turns notifications back on.
    /// </summary>
    virtual public void SetSendNotification( bool send = true )
    {
        _SendNotification = send;
    }

    #endregion Public Methods

    #region Protected methods

    /// <summary>
    /// Accepts -20 through 30 inclusive, both ends included; the same shape is repeated for max and
    /// min gain and, with 0..2, for mute and mode.
    /// </summary>
    protected bool IsValidTIMP013D20MicrophoneLEVEL_LEVEL_GAIN(short timp013d20microphonelevel_level_gain)
    {
        bool valid = true;

        if (timp013d20microphonelevel_level_gain < -20
            || timp013d20microphonelevel_level_gain > 30)
        {
            valid = false;
        }

        // Check to see if it is a legal value given the step
        else
        {
            // Check to see if min val reachs legal val
            int modCheck = (timp013d20microphonelevel_level_gain - (-20)) % 1;
            // With a step of 1, modCheck is 0 for every integer, so any in-range value passes this
            // step check.
            if(modCheck != 0
                && timp013d20microphonelevel_level_gain != 30)
            {
                valid = false;
            }
        }

        return valid;
    }
    protected bool IsValidTIMP013D20MicrophoneLEVEL_LEVEL_MUTE(byte timp013d20microphonelevel_level_mute)
    {
        bool valid = true;

        if (timp013d20microphonelevel_level_mute < 0
            || timp013d20microphonelevel_level_mute > 2)
        {
            valid = false;
        }

        // Check to see if it is a legal value given the step
        else
        {
            // Check to see if min val reachs legal val
            int modCheck = (timp013d20microphonelevel_level_mute - 0) % 1;
            if(modCheck != 0
                && timp013d20microphonelevel_level_mute != 2)
            {
                valid = false;
            }
        }

        return valid;
    }
    protected bool IsValidTIMP013D20MicrophoneLEVEL_LEVEL_MAX_GAIN(short timp013d20microphonelevel_level_max_gain)
    {
        bool valid = true;

        if (timp013d20microphonelevel_level_max_gain < -20
            || timp013d20microphonelevel_level_max_gain > 30)
        {
            valid = false;
        }

        // Check to see if it is a legal value given the step
        else
        {
            // Check to see if min val reachs legal val
            int modCheck = (timp013d20microphonelevel_level_max_gain - (-20)) % 1;
            if(modCheck != 0
                && timp013d20microphonelevel_level_max_gain != 30)
            {
                valid = false;
            }
        }

        return valid;
    }
    protected bool IsValidTIMP013D20MicrophoneLEVEL_LEVEL_MIN_GAIN(short timp013d20microphonelevel_level_min_gain)
    {
        bool valid = true;

        if (timp013d20microphonelevel_level_min_gain < -20
            || timp013d20microphonelevel_level_min_gain > 30)
        {
            valid = false;
        }

        // Check to see if it is a legal value given the step
        else
        {
            // Check to see if min val reachs legal val
            int modCheck = (timp013d20microphonelevel_level_min_gain - (-20)) % 1;
            if(modCheck != 0
                && timp013d20microphonelevel_level_min_gain != 30)
            {
                valid = false;
            }
        }

        return valid;
    }
    protected bool IsValidLEVEL_MODE(byte level_mode)
    {
        bool valid = true;

        if (level_mode < 0
            || level_mode > 2)
        {
            valid = false;
        }

        // Check to see if it is a legal value given the step
        else
        {
            // Check to see if min val reachs legal val
            int modCheck = (level_mode - 0) % 1;
            if(modCheck != 0
                && level_mode != 2)
            {
                valid = false;
            }
        }

        return valid;
    }
    /// <summary>
    /// Rejects null and anything over 129 characters; an empty label and one of exactly 129
    /// characters are both valid.
    /// </summary>
    protected bool IsValidTIMP013D20MicrophoneLEVEL_LEVEL_LABEL(string timp013d20microphonelevel_level_label)
    {
        bool valid = true;

        if (timp013d20microphonelevel_level_label == null || timp013d20microphonelevel_level_label.Length < 0
            || timp013d20microphonelevel_level_label.Length > 129)
        {
            valid = false;
        }

        return valid;
    }
    /// <summary>
    /// Accepts 0 through 4294967040; the ID setter clamps larger values to that limit before
    /// calling this.
    /// </summary>
    protected bool IsValidID(uint id)
    {
        bool valid = true;

        if (id < 0u
            || id > 4294967040u)
        {
            valid = false;
        }

        // Check to see if it is a legal value given the step
        else
        {
            // Check to see if min val reachs legal val
            uint modCheck = id % 1u;
            if(modCheck != 0u
                && id != 4294967040u)
            {
                valid = false;
            }
        }

        return valid;
    }
    /// <summary>
    /// A null string or one longer than 255 characters is invalid; the empty string is valid, which
    /// the defaults rely on.
    /// </summary>
    protected bool IsValidRmrLabel( string rmrlabel )
    {
        bool valid = true;

        if ( rmrlabel == null
            || rmrlabel.Length < 0
            || rmrlabel.Length > 0xff )
        {
            valid = false;
        }

        return valid;
    }
    protected bool IsValidRmrType( string rmrtype )
    {
        bool valid = true;

        if ( rmrtype == null
            || rmrtype.Length < 0
            || rmrtype.Length > 0xff )
        {
            valid = false;
        }

        return valid;
    }
    #endregion Protected methods

    #region INotifyPropertyChanged implementation

    /// <summary>
    /// Declared virtual, so a derived class may override how handlers are added and removed;
    /// OnPropertyChanged reads this event to decide whether to raise it.
    /// </summary>
    public virtual event  PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Used by every property setter. It checks _SendNotification again, so callers that skip their
    /// own check are still silenced.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
        // Does nothing when no handler is attached, as during construction, so the setter calls
        // made by the constructors raise nothing.
        if ( (PropertyChanged != null) && (_SendNotification == true) )
        {
            PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
    #endregion // INotifyPropertyChanged implementation
}
}
