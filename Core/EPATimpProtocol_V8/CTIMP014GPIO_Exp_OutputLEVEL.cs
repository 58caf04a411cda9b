/*
 * Holds one text label plus an ID and two free-text fields for a protocol record, checking each
 * value when it is assigned and raising PropertyChanged after the assignment. The values live in a
 * private struct, and the public properties are the only writers. The constructors,
 * SetDefaultValues, SetValues and SetEPACommandPayload all go through those properties, so the
 * same checks and notifications apply to every path. The label is written to a payload as a fixed
 * 129-character, NUL-padded field and read back from that same width. It is also written as a
 * config line tagged sub-block 1, parameter 1. SetSendNotification turns notifications off or on;
 * the setters and OnPropertyChanged both check that flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
namespace EPATimpProtocol_V8;

public class CTIMP014GPIO_Exp_OutputLEVEL : INotifyPropertyChanged
{
    public virtual event PropertyChangedEventHandler? PropertyChanged;

    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    /// <summary>
    /// When false, the property setters and OnPropertyChanged raise no PropertyChanged event.
    /// SetSendNotification is the only member here that changes this flag.
    /// </summary>
    protected bool _SendNotification = true;

    /// <summary>
    /// Backing store for all four properties. Equals and IsValid read these fields directly instead
    /// of going through the getters.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    private struct STIMP014GPIO_Exp_OutputLEVEL
    {
        public string TIMP014GPIO_Exp_OutputLEVEL_LEVEL_LABEL;
        public uint ID;
        public string RmrLabel;
        public string RmrType;
    }
    private STIMP014GPIO_Exp_OutputLEVEL _TIMP014GPIO_Exp_OutputLEVEL;

    public CTIMP014GPIO_Exp_OutputLEVEL()
    {
        // Gives the string fields a non-null start. SetDefaultValues then assigns every field
        // again through the setters, which validate and notify.
        _TIMP014GPIO_Exp_OutputLEVEL.TIMP014GPIO_Exp_OutputLEVEL_LEVEL_LABEL = String.Empty;
        _TIMP014GPIO_Exp_OutputLEVEL.RmrLabel = String.Empty;
        _TIMP014GPIO_Exp_OutputLEVEL.RmrType = String.Empty;

        SetDefaultValues();
    }
    
    /// <summary>
    /// Runs the default constructor first, so the defaults are set. It then copies each property
    /// through the setters, so the source values pass the same checks.
    /// </summary>
    public CTIMP014GPIO_Exp_OutputLEVEL(CTIMP014GPIO_Exp_OutputLEVEL timp014gpio_exp_outputlevel) : this()
    {
        SetValues(timp014gpio_exp_outputlevel);
    }

    ~CTIMP014GPIO_Exp_OutputLEVEL()
    {
    }

    public string TIMP014GPIO_Exp_OutputLEVEL_LEVEL_LABEL
    {
        get
        {
            return _TIMP014GPIO_Exp_OutputLEVEL.TIMP014GPIO_Exp_OutputLEVEL_LEVEL_LABEL;
        }
        set
        {
            // An equal value skips validation. A value that fails the check is dropped without
            // error: a 130-character label leaves the old label in place.
            if (value != _TIMP014GPIO_Exp_OutputLEVEL.TIMP014GPIO_Exp_OutputLEVEL_LEVEL_LABEL)
            {
                string val = value;
                if (IsValidTIMP014GPIO_Exp_OutputLEVEL_LEVEL_LABEL(val))
                {
                    _TIMP014GPIO_Exp_OutputLEVEL.TIMP014GPIO_Exp_OutputLEVEL_LEVEL_LABEL = val;
                }
            }

            // Raised even when the value was unchanged or rejected, so listeners see every
            // assignment, not only real changes.
            if(_SendNotification == true)
            {
                OnPropertyChanged("TIMP014GPIO_Exp_OutputLEVEL_LEVEL_LABEL");
            }
        }
    }

    public uint ID
    {
        get
        {
            return _TIMP014GPIO_Exp_OutputLEVEL.ID;
        }
        set
        {
            if (value != _TIMP014GPIO_Exp_OutputLEVEL.ID)
            {
                uint val = value;
                // Values above 0xFFFFFF00 are clamped before the check rather than rejected. For
                // example, 0xFFFFFFFF is stored as 0xFFFFFF00.
                if(val > 0xFFFFFF00)
                {
                    val = 0xFFFFFF00;
                }
                if(val < 0)
                {
                    val = 0;
                }
                if (IsValidID(val))
                {
                    _TIMP014GPIO_Exp_OutputLEVEL.ID = val;
                }
            }

            if(_SendNotification == true)
            {
                OnPropertyChanged("ID");
            }
        }
    }

    public string RmrLabel
    {
        get
        {
            return _TIMP014GPIO_Exp_OutputLEVEL.RmrLabel;
        }
        set
        {
            if (value != _TIMP014GPIO_Exp_OutputLEVEL.RmrLabel)
            {
                string val = value;
                if (IsValidRmrLabel(val))
                {
                    _TIMP014GPIO_Exp_OutputLEVEL.RmrLabel = val;
                }
            }

            if(_SendNotification == true)
            {
                OnPropertyChanged("RmrLabel");
            }
        }
    }

    public string RmrType
    {
        get
        {
            return _TIMP014GPIO_Exp_OutputLEVEL.RmrType;
        }
        set
        {
            if (value != _TIMP014GPIO_Exp_OutputLEVEL.RmrType)
            {
                string val = value;
                if (IsValidRmrType(val))
                {
                    _TIMP014GPIO_Exp_OutputLEVEL.RmrType = val;
                }
            }

            if(_SendNotification == true)
            {
                OnPropertyChanged("RmrType");
            }
        }
    }

    /// <summary>
    /// The label is parameter 1 with a maximum size of 129, the width that the payload methods pad
    /// to and read back. The ID and the Rmr fields report a parameter number and size of 0, so they
    /// add nothing to GetEPAPayloadLength.
    /// </summary>
    public static uint TIMP014GPIO_Exp_OutputLEVEL_LEVEL_LABEL_ParameterNumber
    {
        get
        {
            return 1;
        }
    }
    public static uint TIMP014GPIO_Exp_OutputLEVEL_LEVEL_LABEL_MaxParameterSize
    {
        get
        {
            return 129;
        }
    }
    public static uint TIMP014GPIO_Exp_OutputLEVEL_LEVEL_LABEL_PropertyID
    {
        get
        {
            return 2291;
        }
    }
    public static uint ID_ParameterNumber
    {
        get
        {
            return 0;
        }
    }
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
    /// Assigns through the setters, so when notifications are on, a reset raises PropertyChanged
    /// once for each of the four properties.
    /// </summary>
    public virtual void SetDefaultValues()
    {
        TIMP014GPIO_Exp_OutputLEVEL_LEVEL_LABEL = "";
        ID = 0;
        RmrLabel = "";
        RmrType = "";
    }

    /// <summary>
    /// Copies the fields in declaration order through the setters. A null argument throws
    /// NullReferenceException on the first read.
    /// </summary>
    public void SetValues(CTIMP014GPIO_Exp_OutputLEVEL timp014gpio_exp_outputlevel)
    {
        TIMP014GPIO_Exp_OutputLEVEL_LEVEL_LABEL = timp014gpio_exp_outputlevel.TIMP014GPIO_Exp_OutputLEVEL_LEVEL_LABEL;
        ID = timp014gpio_exp_outputlevel.ID;
        RmrLabel = timp014gpio_exp_outputlevel.RmrLabel;
        RmrType = timp014gpio_exp_outputlevel.RmrType;
    }

    /// <summary>
    /// Compares the four backing fields by value; the strings are compared with ordinal ==
    /// equality.
    /// </summary>
    public override bool Equals(Object? other)
    {
        return other is CTIMP014GPIO_Exp_OutputLEVEL &&
        _TIMP014GPIO_Exp_OutputLEVEL.TIMP014GPIO_Exp_OutputLEVEL_LEVEL_LABEL == ((CTIMP014GPIO_Exp_OutputLEVEL)other)._TIMP014GPIO_Exp_OutputLEVEL.TIMP014GPIO_Exp_OutputLEVEL_LEVEL_LABEL &&
        _TIMP014GPIO_Exp_OutputLEVEL.ID == ((CTIMP014GPIO_Exp_OutputLEVEL)other)._TIMP014GPIO_Exp_OutputLEVEL.ID &&
        _TIMP014GPIO_Exp_OutputLEVEL.RmrLabel == ((CTIMP014GPIO_Exp_OutputLEVEL)other)._TIMP014GPIO_Exp_OutputLEVEL.RmrLabel &&
        _TIMP014GPIO_Exp_OutputLEVEL.RmrType == ((CTIMP014GPIO_Exp_OutputLEVEL)other)._TIMP014GPIO_Exp_OutputLEVEL.RmrType;
    }

    public override int GetHashCode()
    {
        return base.GetHashCode();
    }

    /// <summary>
    /// Joins the per-field checks with ||, so the result is true when at least one field passes its
    /// check.
    /// </summary>
    public virtual bool IsValid()
    {
        return (
        IsValidTIMP014GPIO_Exp_OutputLEVEL_LEVEL_LABEL(_TIMP014GPIO_Exp_OutputLEVEL.TIMP014GPIO_Exp_OutputLEVEL_LEVEL_LABEL) ||
        IsValidID(_TIMP014GPIO_Exp_OutputLEVEL.ID) ||
        IsValidRmrLabel(_TIMP014GPIO_Exp_OutputLEVEL.RmrLabel) ||
        IsValidRmrType(_TIMP014GPIO_Exp_OutputLEVEL.RmrType));
    }

    /// <summary>
    /// Builds the head "1,&lt;ID&gt;," and passes it on. For ID 7 and label "A", this appends
    /// "1,7,1,1,A\r\n".
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
        string configBeginning = String.Format("{0},{1},", (ushort)1, ID);

        GetEPAConfigString(configBeginning, ref configString);
    }

    /// <summary>
    /// Appends to configString instead of replacing it, so a caller can collect several lines in
    /// one string. A caller-supplied head replaces the "1,&lt;ID&gt;," part.
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
        configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)1, TIMP014GPIO_Exp_OutputLEVEL_LEVEL_LABEL);
    }

    /// <summary>
    /// Replaces configString with only the sub-block and the ID, for example "1,7", with no line
    /// ending.
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
        configString = String.Format("{0},{1}", (ushort)1, ID);
    }

    /// <summary>
    /// Clears the output first, so any pair other than sub-block 1, parameter 1 returns an empty
    /// string. The matching pair returns "&lt;prefix&gt;,&lt;label&gt;".
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
        macrostring = String.Empty;

        String UpToParameter = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

        if (subBlockNumber == 1 && parameterNumber == 1) // TIMP014GPIO_Exp_OutputLEVEL_LEVEL_LABEL
        {
            macrostring = String.Format("{0},{1}",prefix, TIMP014GPIO_Exp_OutputLEVEL_LEVEL_LABEL);
        }
    }

    /// <summary>
    /// 129 + 0 = 129, returned as decimal text.
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
        uint retVal = TIMP014GPIO_Exp_OutputLEVEL_LEVEL_LABEL_MaxParameterSize + ID_MaxParameterSize;

        payloadLength = String.Format("{0}",retVal);
    }

    /// <summary>
    /// Appends to the caller's string, so fields from several records can be joined in call order.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
        // Appends the label padded with NUL characters to the 129-character width that
        // SetEPACommandPayload reads back.
        payload += TIMP014GPIO_Exp_OutputLEVEL_LEVEL_LABEL.PadRight(129, '\0');
    }

    /// <summary>
    /// Takes the first 129 characters and strips NULs from both ends, then assigns the result
    /// through the validating setter. A payload shorter than 129 characters makes Substring throw
    /// ArgumentOutOfRangeException.
    /// </summary>
    public virtual void SetEPACommandPayload(string payload)
    {
        int i = 0;
        TIMP014GPIO_Exp_OutputLEVEL_LEVEL_LABEL = payload.Substring(i, 129).Trim('\0'); i += 129;
    }

    /// <summary>
    /// Calling it with no argument turns notifications back on.
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
        _SendNotification = send;
    }

    /// <summary>
    /// Accepts any non-null string of 0 to 129 characters, including the empty string.
    /// </summary>
    protected bool IsValidTIMP014GPIO_Exp_OutputLEVEL_LEVEL_LABEL(string timp014gpio_exp_outputlevel_level_label)
    {
        bool returnValue = true;
        if (timp014gpio_exp_outputlevel_level_label == null || timp014gpio_exp_outputlevel_level_label.Length < 0 || timp014gpio_exp_outputlevel_level_label.Length > 129)
        {
            returnValue = false;
        }
        return returnValue;
    }
    /// <summary>
    /// Accepts IDs from 0 through 0xFFFFFF00, inclusive.
    /// </summary>
    protected bool IsValidID(uint id)
    {
        bool returnValue = true;
        if (id < 0 || id > 0xFFFFFF00)
        {
            returnValue = false;
        }
        else if(id % 1 != 0 && id != 0xFFFFFF00)
        {
            returnValue = false;
        }
        return returnValue;
    }
    /// <summary>
    /// The Rmr text fields allow up to 255 characters, more than the 129 allowed for the label.
    /// </summary>
    protected bool IsValidRmrLabel(string rmrlabel)
    {
        bool returnValue = true;
        if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
        {
            returnValue = false;
        }
        return returnValue;
    }
    protected bool IsValidRmrType(string rmrtype)
    {
        bool returnValue = true;
        if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
        {
            returnValue = false;
        }
        return returnValue;
    }

    /// <summary>
    /// Checks the flag again, so a call from a subclass is also muted when notifications are off.
    /// Handlers run synchronously on the caller's thread.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
        if (PropertyChanged != null && _SendNotification == true)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
