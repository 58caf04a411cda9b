/*
 * Holds nine settings of one level block in a private struct and exposes each through a property
 * setter that clamps numbers to a fixed range, validates them, and raises PropertyChanged.
 * Construction fills in defaults through those same setters, and SetValues copies another instance
 * field by field the same way. The six level settings are written out three ways: as
 * comma-separated config lines keyed by parameter number, as a single macro value, and as a
 * fixed-width command payload. SetEPACommandPayload reads that payload back in the same order and
 * widths. ID appears only in the config prefix and the group string, and RmrLabel and RmrType
 * appear in none of these outputs. A single _SendNotification flag, set through
 * SetSendNotification, silences every change event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
public class CTIMP014CT_Beamforming_SpeakerLEVEL : INotifyPropertyChanged
{
    /// <summary>
    /// All field values live in this one struct, so the properties read and write only through it
    /// and Equals compares its fields.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    struct STIMP014CT_Beamforming_SpeakerLEVEL
    {
        /// <summary>
        /// Gain is limited to -65 through 20 in steps of 0.5, enforced by the setter's clamp and
        /// the validator's step check. Decimal keeps values such as -3.5 exact.
        /// </summary>
        public decimal TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN;
public byte TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE;
public byte TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY;
public decimal TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN;
public decimal TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN;
/// <summary>
/// Text of at most 129 characters; 129 is also this field's fixed width in the command payload.
/// </summary>
public string TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL;
/// <summary>
/// ID is not one of the six level parameters. It becomes the second item of the prefix in the
/// config and group strings.
/// </summary>
public uint ID;
public string RmrLabel;
public string RmrType;
    }
    private STIMP014CT_Beamforming_SpeakerLEVEL _TIMP014CT_Beamforming_SpeakerLEVEL;
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

    /// <summary>
    /// When false, no setter raises PropertyChanged, but values are still stored. It starts true.
    /// </summary>
    protected bool _SendNotification = true;

/// <summary>
/// Raised by every setter call while notifications are on, including calls that leave the value
/// unchanged or whose value validation rejects.
/// </summary>
public virtual event PropertyChangedEventHandler PropertyChanged;

    public CTIMP014CT_Beamforming_SpeakerLEVEL()
    {
        // Setting the strings to empty before SetDefaultValues keeps them non-null even if an
        // override of the virtual SetDefaultValues skips them. The later assignments of "" then
        // match and leave them as they are.
        _TIMP014CT_Beamforming_SpeakerLEVEL.TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL = string.Empty;
_TIMP014CT_Beamforming_SpeakerLEVEL.RmrLabel = string.Empty;
_TIMP014CT_Beamforming_SpeakerLEVEL.RmrType = string.Empty;

        // Defaults go through the property setters. No handler can be attached yet, so no event is
        // seen. Because SetDefaultValues is virtual, a derived override runs before the derived
        // constructor's own body.
        SetDefaultValues();
    }

    public CTIMP014CT_Beamforming_SpeakerLEVEL(CTIMP014CT_Beamforming_SpeakerLEVEL timp014ct_beamforming_speakerlevel)
    :
    this()
    {
        // The copy starts from defaults via this() and then copies through the setters, so every
        // value is clamped and validated again. A null argument throws NullReferenceException
        // inside SetValues.
        SetValues(timp014ct_beamforming_speakerlevel);
    }

    ~CTIMP014CT_Beamforming_SpeakerLEVEL()
    {
    }

public decimal TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN
{
    get
    {
        return _TIMP014CT_Beamforming_SpeakerLEVEL.TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN;
    }
    // A different value is clamped to -65..20 and then stored only if it lies on a 0.5 step;
    // otherwise the old value stays. Example: 25 becomes 20 and is stored. 1.2 gives 1200 % 500 =
    // 200, fails, and the previous gain is kept.
    set
    {
        if (value != _TIMP014CT_Beamforming_SpeakerLEVEL.TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN)
        {
            decimal timp014ct_beamforming_speakerlevel_level_gain = value;

            if(timp014ct_beamforming_speakerlevel_level_gain > 20)
            {
                timp014ct_beamforming_speakerlevel_level_gain = 20;
            }
            
            if(timp014ct_beamforming_speakerlevel_level_gain < -65)
            {
                timp014ct_beamforming_speakerlevel_level_gain = -65;
            }

            if (IsValidTIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN(timp014ct_beamforming_speakerlevel_level_gain))
            {
                _TIMP014CT_Beamforming_SpeakerLEVEL.TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN = timp014ct_beamforming_speakerlevel_level_gain;
            }
        }

        // The notification sits outside the change check, so an equal value or a rejected one
        // still raises the event.
        if (_SendNotification)
        {
            OnPropertyChanged("TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN");
        }
    }
}

public byte TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE
{
    get
    {
        return _TIMP014CT_Beamforming_SpeakerLEVEL.TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE;
    }
    // Any value above 2 is clamped to 2, so 0, 1 and 2 are the only values stored. For example, 5
    // is stored as 2.
    set
    {
        if (value != _TIMP014CT_Beamforming_SpeakerLEVEL.TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE)
        {
            byte timp014ct_beamforming_speakerlevel_level_mute = value;

            if(timp014ct_beamforming_speakerlevel_level_mute > 2)
            {
                timp014ct_beamforming_speakerlevel_level_mute = 2;
            }
            
            if(timp014ct_beamforming_speakerlevel_level_mute < 0)
            {
                timp014ct_beamforming_speakerlevel_level_mute = 0;
            }

            if (IsValidTIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE(timp014ct_beamforming_speakerlevel_level_mute))
            {
                _TIMP014CT_Beamforming_SpeakerLEVEL.TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE = timp014ct_beamforming_speakerlevel_level_mute;
            }
        }

        if (_SendNotification)
        {
            OnPropertyChanged("TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE");
        }
    }
}

public byte TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY
{
    get
    {
        return _TIMP014CT_Beamforming_SpeakerLEVEL.TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY;
    }
    // Same clamp as mute: a value above 2 is stored as 2, and 0 through 2 are kept as given.
    set
    {
        if (value != _TIMP014CT_Beamforming_SpeakerLEVEL.TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY)
        {
            byte timp014ct_beamforming_speakerlevel_level_polarity = value;

            if(timp014ct_beamforming_speakerlevel_level_polarity > 2)
            {
                timp014ct_beamforming_speakerlevel_level_polarity = 2;
            }
            
            if(timp014ct_beamforming_speakerlevel_level_polarity < 0)
            {
                timp014ct_beamforming_speakerlevel_level_polarity = 0;
            }

            if (IsValidTIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY(timp014ct_beamforming_speakerlevel_level_polarity))
            {
                _TIMP014CT_Beamforming_SpeakerLEVEL.TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY = timp014ct_beamforming_speakerlevel_level_polarity;
            }
        }

        if (_SendNotification)
        {
            OnPropertyChanged("TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY");
        }
    }
}

public decimal TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN
{
    get
    {
        return _TIMP014CT_Beamforming_SpeakerLEVEL.TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN;
    }
    // Same range and 0.5 step as the gain. This limit is not compared with the gain or the minimum
    // here, so each of the three is checked on its own.
    set
    {
        if (value != _TIMP014CT_Beamforming_SpeakerLEVEL.TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN)
        {
            decimal timp014ct_beamforming_speakerlevel_level_max_gain = value;

            if(timp014ct_beamforming_speakerlevel_level_max_gain > 20)
            {
                timp014ct_beamforming_speakerlevel_level_max_gain = 20;
            }
            
            if(timp014ct_beamforming_speakerlevel_level_max_gain < -65)
            {
                timp014ct_beamforming_speakerlevel_level_max_gain = -65;
            }

            if (IsValidTIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN(timp014ct_beamforming_speakerlevel_level_max_gain))
            {
                _TIMP014CT_Beamforming_SpeakerLEVEL.TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN = timp014ct_beamforming_speakerlevel_level_max_gain;
            }
        }

        if (_SendNotification)
        {
            OnPropertyChanged("TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN");
        }
    }
}

public decimal TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN
{
    get
    {
        return _TIMP014CT_Beamforming_SpeakerLEVEL.TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN;
    }
    // Same clamp to -65..20 and 0.5 step check as the gain. Example: -80 is stored as -65.
    set
    {
        if (value != _TIMP014CT_Beamforming_SpeakerLEVEL.TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN)
        {
            decimal timp014ct_beamforming_speakerlevel_level_min_gain = value;

            if(timp014ct_beamforming_speakerlevel_level_min_gain > 20)
            {
                timp014ct_beamforming_speakerlevel_level_min_gain = 20;
            }
            
            if(timp014ct_beamforming_speakerlevel_level_min_gain < -65)
            {
                timp014ct_beamforming_speakerlevel_level_min_gain = -65;
            }

            if (IsValidTIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN(timp014ct_beamforming_speakerlevel_level_min_gain))
            {
                _TIMP014CT_Beamforming_SpeakerLEVEL.TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN = timp014ct_beamforming_speakerlevel_level_min_gain;
            }
        }

        if (_SendNotification)
        {
            OnPropertyChanged("TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN");
        }
    }
}

public string TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL
{
    get
    {
        return _TIMP014CT_Beamforming_SpeakerLEVEL.TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL;
    }
    // Text is not clamped. A null or a label longer than 129 characters fails validation and the
    // old label stays; it is not truncated.
    set
    {
        if (value != _TIMP014CT_Beamforming_SpeakerLEVEL.TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL)
        {
            string timp014ct_beamforming_speakerlevel_level_label = value;

            if (IsValidTIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL(timp014ct_beamforming_speakerlevel_level_label))
            {
                _TIMP014CT_Beamforming_SpeakerLEVEL.TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL = timp014ct_beamforming_speakerlevel_level_label;
            }
        }

        if (_SendNotification)
        {
            OnPropertyChanged("TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL");
        }
    }
}

public uint ID
{
    get
    {
        return _TIMP014CT_Beamforming_SpeakerLEVEL.ID;
    }
    // Values above 4294967040 are lowered to it, and every other uint is stored as given.
    set
    {
        if (value != _TIMP014CT_Beamforming_SpeakerLEVEL.ID)
        {
            uint id = value;

            if(id > 4294967040)
            {
                id = 4294967040;
            }
            
            if(id < 0)
            {
                id = 0;
            }

            if (IsValidID(id))
            {
                _TIMP014CT_Beamforming_SpeakerLEVEL.ID = id;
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
        return _TIMP014CT_Beamforming_SpeakerLEVEL.RmrLabel;
    }
    // Up to 255 characters are accepted. Longer or null text leaves the old value in place.
    set
    {
        if (value != _TIMP014CT_Beamforming_SpeakerLEVEL.RmrLabel)
        {
            string rmrlabel = value;

            if (IsValidRmrLabel(rmrlabel))
            {
                _TIMP014CT_Beamforming_SpeakerLEVEL.RmrLabel = rmrlabel;
            }
        }

        if (_SendNotification)
        {
            OnPropertyChanged("RmrLabel");
        }
    }
}

public string RmrType
{
    get
    {
        return _TIMP014CT_Beamforming_SpeakerLEVEL.RmrType;
    }
    // Same 255-character limit as RmrLabel; a rejected value keeps the previous type text.
    set
    {
        if (value != _TIMP014CT_Beamforming_SpeakerLEVEL.RmrType)
        {
            string rmrtype = value;

            if (IsValidRmrType(rmrtype))
            {
                _TIMP014CT_Beamforming_SpeakerLEVEL.RmrType = rmrtype;
            }
        }

        if (_SendNotification)
        {
            OnPropertyChanged("RmrType");
        }
    }
}

/// <summary>
/// ParameterNumber is the index written into config lines and matched in GetEPAMacroString. For the
/// six level parameters it runs 1 to 6 in payload order.
/// </summary>
public static uint TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN_ParameterNumber
{
    get
    {
        return 1;
    }
}

/// <summary>
/// MaxParameterSize is the field's width in the command payload, and GetEPAPayloadLength sums these
/// widths. The gain takes 7 characters.
/// </summary>
public static uint TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN_MaxParameterSize
{
    get
    {
        return 7;
    }
}

/// <summary>
/// PropertyID values are fixed numbers returned as given; no code in this class reads them.
/// </summary>
public static uint TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN_PropertyID
{
    get
    {
        return 3348;
    }
}

public static uint TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE_ParameterNumber
{
    get
    {
        return 2;
    }
}

public static uint TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE_MaxParameterSize
{
    get
    {
        return 3;
    }
}

public static uint TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE_PropertyID
{
    get
    {
        return 3349;
    }
}

public static uint TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY_ParameterNumber
{
    get
    {
        return 3;
    }
}

public static uint TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY_MaxParameterSize
{
    get
    {
        return 3;
    }
}

public static uint TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY_PropertyID
{
    get
    {
        return 3350;
    }
}

public static uint TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN_ParameterNumber
{
    get
    {
        return 4;
    }
}

/// <summary>
/// Each gain limit takes 6 characters in the payload, one fewer than the gain itself.
/// </summary>
public static uint TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
{
    get
    {
        return 6;
    }
}

public static uint TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN_PropertyID
{
    get
    {
        return 3351;
    }
}

public static uint TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN_ParameterNumber
{
    get
    {
        return 5;
    }
}

public static uint TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
{
    get
    {
        return 6;
    }
}

public static uint TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN_PropertyID
{
    get
    {
        return 3352;
    }
}

public static uint TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL_ParameterNumber
{
    get
    {
        return 6;
    }
}

/// <summary>
/// 129 is both the label's payload width and the longest label its validator accepts.
/// </summary>
public static uint TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL_MaxParameterSize
{
    get
    {
        return 129;
    }
}

public static uint TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL_PropertyID
{
    get
    {
        return 3353;
    }
}

/// <summary>
/// ID, RmrLabel and RmrType have parameter number 0 and size 0. They add nothing to the payload
/// length and have no config line or macro case.
/// </summary>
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
/// Defaults are assigned through the setters, so they go through the same clamp and validation;
/// each of these values passes. Max 20 and min -65 equal the two ends of the gain range. Each
/// assignment can raise an event while notifications are on.
/// </summary>
public virtual void SetDefaultValues()
{
    TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN = 0.0m;
TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE = 0;
TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY = 0;
TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN = 20.0m;
TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN = -65.0m;
TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL = "";
ID = 0;
RmrLabel = "";
RmrType = "";
}

/// <summary>
/// Copies through the public properties in declaration order, so each value is clamped and
/// validated again. Each assignment can raise PropertyChanged, giving up to nine events per call.
/// </summary>
public void SetValues(CTIMP014CT_Beamforming_SpeakerLEVEL timp014ct_beamforming_speakerlevel)
{
    TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN = timp014ct_beamforming_speakerlevel.TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN;
TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE = timp014ct_beamforming_speakerlevel.TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE;
TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY = timp014ct_beamforming_speakerlevel.TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY;
TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN = timp014ct_beamforming_speakerlevel.TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN;
TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN = timp014ct_beamforming_speakerlevel.TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN;
TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL = timp014ct_beamforming_speakerlevel.TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL;
ID = timp014ct_beamforming_speakerlevel.ID;
RmrLabel = timp014ct_beamforming_speakerlevel.RmrLabel;
RmrType = timp014ct_beamforming_speakerlevel.RmrType;
}

/// <summary>
/// Compares all nine stored fields; a null or an object of another type gives false. Strings
/// compare by content and decimals by value, so 1.0 equals 1.00.
/// </summary>
public override bool Equals(Object other)
{
    return other is CTIMP014CT_Beamforming_SpeakerLEVEL
    && _TIMP014CT_Beamforming_SpeakerLEVEL.TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN == ((CTIMP014CT_Beamforming_SpeakerLEVEL) other)._TIMP014CT_Beamforming_SpeakerLEVEL.TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN
    && _TIMP014CT_Beamforming_SpeakerLEVEL.TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE == ((CTIMP014CT_Beamforming_SpeakerLEVEL) other)._TIMP014CT_Beamforming_SpeakerLEVEL.TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE
    && _TIMP014CT_Beamforming_SpeakerLEVEL.TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY == ((CTIMP014CT_Beamforming_SpeakerLEVEL) other)._TIMP014CT_Beamforming_SpeakerLEVEL.TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY
    && _TIMP014CT_Beamforming_SpeakerLEVEL.TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN == ((CTIMP014CT_Beamforming_SpeakerLEVEL) other)._TIMP014CT_Beamforming_SpeakerLEVEL.TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN
    && _TIMP014CT_Beamforming_SpeakerLEVEL.TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN == ((CTIMP014CT_Beamforming_SpeakerLEVEL) other)._TIMP014CT_Beamforming_SpeakerLEVEL.TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN
    && _TIMP014CT_Beamforming_SpeakerLEVEL.TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL == ((CTIMP014CT_Beamforming_SpeakerLEVEL) other)._TIMP014CT_Beamforming_SpeakerLEVEL.TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL
    && _TIMP014CT_Beamforming_SpeakerLEVEL.ID == ((CTIMP014CT_Beamforming_SpeakerLEVEL) other)._TIMP014CT_Beamforming_SpeakerLEVEL.ID
    && _TIMP014CT_Beamforming_SpeakerLEVEL.RmrLabel == ((CTIMP014CT_Beamforming_SpeakerLEVEL) other)._TIMP014CT_Beamforming_SpeakerLEVEL.RmrLabel
    && _TIMP014CT_Beamforming_SpeakerLEVEL.RmrType == ((CTIMP014CT_Beamforming_SpeakerLEVEL) other)._TIMP014CT_Beamforming_SpeakerLEVEL.RmrType;
}

public override int GetHashCode()
{
    return base.GetHashCode();
}


public virtual bool IsValid()
{
    return IsValidTIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN(_TIMP014CT_Beamforming_SpeakerLEVEL.TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN)
    || IsValidTIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE(_TIMP014CT_Beamforming_SpeakerLEVEL.TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE)
    || IsValidTIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY(_TIMP014CT_Beamforming_SpeakerLEVEL.TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY)
    || IsValidTIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN(_TIMP014CT_Beamforming_SpeakerLEVEL.TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN)
    || IsValidTIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN(_TIMP014CT_Beamforming_SpeakerLEVEL.TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN)
    || IsValidTIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL(_TIMP014CT_Beamforming_SpeakerLEVEL.TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL)
    || IsValidID(_TIMP014CT_Beamforming_SpeakerLEVEL.ID)
    || IsValidRmrLabel(_TIMP014CT_Beamforming_SpeakerLEVEL.RmrLabel)
    || IsValidRmrType(_TIMP014CT_Beamforming_SpeakerLEVEL.RmrType)
    ;
}

public virtual void GetEPAConfigString(ref string configString)
{
    // Builds the default prefix "1,{ID}," and passes it on. Example: ID 7 gives the prefix "1,7,".
    string spcg = String.Format("{0},{1},", (ushort)1, ID);

    GetEPAConfigString(spcg, ref configString);
}

/// <summary>
/// Appends one CRLF-terminated line per level parameter and keeps any existing text. Each line is
/// the prefix, then 1, the parameter number and the value. Example: with prefix "1,7," and gain
/// -3.5 the first line is "1,7,1,1,-3.5". The label is inserted as given, so any commas in it land
/// in the line unchanged.
/// </summary>
public virtual void GetEPAConfigString(string configBeginning, ref string configString)
{
    configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN_ParameterNumber, TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN);
configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE_ParameterNumber, TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE);
configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY_ParameterNumber, TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY);
configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN_ParameterNumber, TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN);
configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN_ParameterNumber, TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN);
configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL_ParameterNumber, TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL);
}

/// <summary>
/// Unlike GetEPAConfigString, this replaces configString instead of appending to it. ID 7 gives
/// "1,7" with no trailing comma or line break.
/// </summary>
public virtual void GetEPAGroupConfigString(ref string configString)
{
    configString = String.Format("{0},{1}", (ushort)1, ID);

}

public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
{
    // The result starts empty, so a sub-block other than 1 or a parameter number outside 1..6
    // returns an empty string.
    macrostring = String.Empty;
    string parameterInfo = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
    
    if(subBlockNumber == 1)
    {
        // The case numbers match the ParameterNumber values, and the output is the prefix, a comma
        // and the current value. Example: prefix "P", parameter 2 and mute 1 give "P,1".
        switch(parameterNumber)
        {
            case 1:
            {
                macrostring = String.Format("{0},{1}", prefix, TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN);
                break;
            }
            case 2:
            {
                macrostring = String.Format("{0},{1}", prefix, TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE);
                break;
            }
            case 3:
            {
                macrostring = String.Format("{0},{1}", prefix, TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY);
                break;
            }
            case 4:
            {
                macrostring = String.Format("{0},{1}", prefix, TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN);
                break;
            }
            case 5:
            {
                macrostring = String.Format("{0},{1}", prefix, TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN);
                break;
            }
            case 6:
            {
                macrostring = String.Format("{0},{1}", prefix, TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL);
                break;
            }

        }
    }



}

public virtual void GetEPAPayloadLength(ref string payloadLength)
{
    uint payloadLengthint = 0;

    // 7 + 3 + 3 + 6 + 6 + 129 + 0 = 154, which equals the widths GetEPACommandPayload writes. It
    // is returned as the text "154".
    payloadLengthint =TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN_MaxParameterSize + TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE_MaxParameterSize + TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY_MaxParameterSize + TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN_MaxParameterSize + TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN_MaxParameterSize + TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL_MaxParameterSize + ID_MaxParameterSize;
    payloadLength = String.Format("{0}", payloadLengthint);

}

public virtual void GetEPACommandPayload(ref string payload)
{
    // Appends to whatever payload already holds, in parameter order 1 to 6. Each call passes the
    // value, its fixed width, and the length of the value's default text, for example 4 for -3.5.
    payload = payload + C1Packet.ConvertNumberToString(TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN, TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN.ToString().Length);
payload = payload + C1Packet.ConvertNumberToString(TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE, TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE.ToString().Length);
payload = payload + C1Packet.ConvertNumberToString(TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY, TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY_MaxParameterSize, TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY.ToString().Length);
payload = payload + C1Packet.ConvertNumberToString(TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN, TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN.ToString().Length);
payload = payload + C1Packet.ConvertNumberToString(TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN, TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN.ToString().Length);
// The label goes last, padded with NUL to its fixed width, after the 25 characters of numeric fields.
payload = payload + TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL.PadRight((int)TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
}

public virtual void SetEPACommandPayload(string payload)
{
    // Fields are read back in the same order and widths that GetEPACommandPayload writes them.
    // payloadPointer is shared by ref across the calls, so each read starts where the previous one
    // stopped.
    int payloadPointer = 0;

    // Each decoded value goes through its property setter, so received data is clamped and
    // step-validated like any other assignment.
    TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref payloadPointer, TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN_MaxParameterSize);
    // The decoded number is converted to a byte before the setter's clamp runs. A value outside
    // 0..255 makes Convert.ToByte throw OverflowException.
    TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadPointer, TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE_MaxParameterSize));
    TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadPointer, TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY_MaxParameterSize));
    TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref payloadPointer, TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
    TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref payloadPointer, TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
    // The label is the next 129 characters with NULs trimmed from both ends. A payload shorter
    // than the pointer plus 129 makes Substring throw ArgumentOutOfRangeException.
    TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL = payload.Substring(payloadPointer, (int)TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL_MaxParameterSize).Trim(new char[] { '\0' });
    payloadPointer = payloadPointer + (int)TIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL_MaxParameterSize;
}

/// <summary>
/// Turning this off silences events from the setters and from OnPropertyChanged while values are
/// still stored. Turning it back on does not replay events for changes made in between.
/// </summary>
public virtual void SetSendNotification(bool send = true)
{
    _SendNotification = send;
}

#region Validation Methods

/// <summary>
/// Range and step are checked in thousandths: the value times 1000 must lie within -65000..20000
/// and be divisible by 500, so only multiples of 0.5 pass. Example: -3.5 gives -3500 % 500 = 0,
/// valid; 0.7 gives 700 % 500 = 200, invalid. Convert.ToInt64 rounds to the nearest integer, so
/// fractions finer than 0.001 are rounded first.
/// </summary>
protected bool IsValidTIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_GAIN(decimal timp014ct_beamforming_speakerlevel_level_gain)
{
    bool isValid = true;

    //entered value is not within the specified range
    if ((Convert.ToInt64(timp014ct_beamforming_speakerlevel_level_gain * 1000) < Convert.ToInt64(-65000)) || (Convert.ToInt64(timp014ct_beamforming_speakerlevel_level_gain * 1000) > Convert.ToInt64(20000)))
    {
        isValid = false;
    }
    //entered value is not at a valid step size
    else if ((Convert.ToInt64(timp014ct_beamforming_speakerlevel_level_gain * 1000) % Convert.ToInt64(500)) != 0)
    {
        if (timp014ct_beamforming_speakerlevel_level_gain != 20)
        {
            isValid = false;
        }
    }
    return isValid;
}

/// <summary>
/// Every byte from 0 to 2 passes, and anything above 2 fails.
/// </summary>
protected bool IsValidTIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MUTE(byte timp014ct_beamforming_speakerlevel_level_mute)
{
    bool isValid = true;

    //entered value is not within the specified range
    if (timp014ct_beamforming_speakerlevel_level_mute < 0 || timp014ct_beamforming_speakerlevel_level_mute > 2)
    {
        isValid = false;
    }
    //entered value is not at a valid step size
    else if (timp014ct_beamforming_speakerlevel_level_mute % 1 != 0)
    {
        if (timp014ct_beamforming_speakerlevel_level_mute != 2)
        {
            isValid = false;
        }
    }
    return isValid;
}

/// <summary>
/// Same rule as mute: 0, 1 and 2 pass, and larger bytes fail.
/// </summary>
protected bool IsValidTIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_POLARITY(byte timp014ct_beamforming_speakerlevel_level_polarity)
{
    bool isValid = true;

    //entered value is not within the specified range
    if (timp014ct_beamforming_speakerlevel_level_polarity < 0 || timp014ct_beamforming_speakerlevel_level_polarity > 2)
    {
        isValid = false;
    }
    //entered value is not at a valid step size
    else if (timp014ct_beamforming_speakerlevel_level_polarity % 1 != 0)
    {
        if (timp014ct_beamforming_speakerlevel_level_polarity != 2)
        {
            isValid = false;
        }
    }
    return isValid;
}

/// <summary>
/// Same rule as the gain: -65 through 20 in steps of 0.5. Example: 19.5 gives 19500 % 500 = 0,
/// valid.
/// </summary>
protected bool IsValidTIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MAX_GAIN(decimal timp014ct_beamforming_speakerlevel_level_max_gain)
{
    bool isValid = true;

    //entered value is not within the specified range
    if ((Convert.ToInt64(timp014ct_beamforming_speakerlevel_level_max_gain * 1000) < Convert.ToInt64(-65000)) || (Convert.ToInt64(timp014ct_beamforming_speakerlevel_level_max_gain * 1000) > Convert.ToInt64(20000)))
    {
        isValid = false;
    }
    //entered value is not at a valid step size
    else if ((Convert.ToInt64(timp014ct_beamforming_speakerlevel_level_max_gain * 1000) % Convert.ToInt64(500)) != 0)
    {
        if (timp014ct_beamforming_speakerlevel_level_max_gain != 20)
        {
            isValid = false;
        }
    }
    return isValid;
}

/// <summary>
/// Same rule as the gain. Example: -64.75 gives -64750 % 500 = -250, so it fails.
/// </summary>
protected bool IsValidTIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_MIN_GAIN(decimal timp014ct_beamforming_speakerlevel_level_min_gain)
{
    bool isValid = true;

    //entered value is not within the specified range
    if ((Convert.ToInt64(timp014ct_beamforming_speakerlevel_level_min_gain * 1000) < Convert.ToInt64(-65000)) || (Convert.ToInt64(timp014ct_beamforming_speakerlevel_level_min_gain * 1000) > Convert.ToInt64(20000)))
    {
        isValid = false;
    }
    //entered value is not at a valid step size
    else if ((Convert.ToInt64(timp014ct_beamforming_speakerlevel_level_min_gain * 1000) % Convert.ToInt64(500)) != 0)
    {
        if (timp014ct_beamforming_speakerlevel_level_min_gain != 20)
        {
            isValid = false;
        }
    }
    return isValid;
}

/// <summary>
/// Any non-null string of up to 129 characters passes, including the empty string.
/// </summary>
protected bool IsValidTIMP014CT_Beamforming_SpeakerLEVEL_LEVEL_LABEL(string timp014ct_beamforming_speakerlevel_level_label)
{
    bool isValid = true;

    //entered value is not within the specified range
    if (timp014ct_beamforming_speakerlevel_level_label == null || timp014ct_beamforming_speakerlevel_level_label.Length < 0 || timp014ct_beamforming_speakerlevel_level_label.Length > 129)
    {
        isValid = false;
    }
    return isValid;
}

/// <summary>
/// Every uint up to 4294967040 passes, and larger values fail.
/// </summary>
protected bool IsValidID(uint id)
{
    bool isValid = true;

    //entered value is not within the specified range
    if (id < 0 || id > 4294967040)
    {
        isValid = false;
    }
    //entered value is not at a valid step size
    else if (id % 1 != 0)
    {
        if (id != 4294967040)
        {
            isValid = false;
        }
    }
    return isValid;
}

/// <summary>
/// Any non-null string of up to 255 characters passes, including the empty string.
/// </summary>
protected bool IsValidRmrLabel(string rmrlabel)
{
    bool isValid = true;

    //entered value is not within the specified range
    if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 0x000000FF)
    {
        isValid = false;
    }

    return isValid;
}

/// <summary>
/// Same 255-character limit as RmrLabel; null fails.
/// </summary>
protected bool IsValidRmrType(string rmrtype)
{
    bool isValid = true;

    //entered value is not within the specified range
    if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 0x000000FF)
    {
        isValid = false;
    }

    return isValid;
}


#endregion Validation Methods

   /// <summary>
   /// Checks the flag again, so calls made outside the setters are silenced as well. When no
   /// handler is attached, nothing is raised.
   /// </summary>
   protected virtual void OnPropertyChanged(string name)
   {
       if (PropertyChanged != null && _SendNotification)
       {
           // The event carries the exact property name string passed by the setter, which matches
           // the public property's name.
           PropertyChanged(this, new PropertyChangedEventArgs(name));
       }
   }

}
}
