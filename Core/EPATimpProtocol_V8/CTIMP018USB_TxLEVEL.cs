/*
 * Holds a set of level settings (gain, mute, gain bounds, a label, an ID and two free-text
 * strings) and converts them to and from text. Every property setter clamps the incoming value and
 * runs the matching IsValid check. It stores the value in the private struct only when the check
 * passes, then raises PropertyChanged unless notifications are switched off. SetDefaultValues,
 * SetValues and SetEPACommandPayload all go through those setters, so defaults, copies and parsed
 * data obey the same limits. The GetEPA methods read the properties to build config lines, macro
 * strings, a payload length and a fixed-width payload that SetEPACommandPayload parses back in the
 * same field order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8;

/// <summary>
/// Implements INotifyPropertyChanged so bound views see setter calls; an event is raised on every
/// setter call, even when the value equals the stored one or is rejected.
/// </summary>
public class CTIMP018USB_TxLEVEL : INotifyPropertyChanged
{
    /// <summary>
    /// All stored values live in this one struct; properties read and write its fields, and Equals
    /// compares two instances field by field through it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    private struct STIMP018USB_TxLEVEL
    {
        public decimal TIMP018USB_TxLEVEL_LEVEL_GAIN;

        public byte TIMP018USB_TxLEVEL_LEVEL_MUTE;

        public decimal TIMP018USB_TxLEVEL_LEVEL_MAX_GAIN;

        public decimal TIMP018USB_TxLEVEL_LEVEL_MIN_GAIN;

        public string TIMP018USB_TxLEVEL_LEVEL_LABEL;

        public uint ID;

        public string RmrLabel;

        public string RmrType;
    }

    private STIMP018USB_TxLEVEL _TIMP018USB_TxLEVEL;

    protected List<XElement> _UnknownNodes = new List<XElement>();

    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

    /// <summary>
    /// When false, setters still store values but raise no PropertyChanged; it is toggled by
    /// SetSendNotification and checked again inside OnPropertyChanged.
    /// </summary>
    protected bool _SendNotification = true;

    public decimal TIMP018USB_TxLEVEL_LEVEL_GAIN
    {
        get
        {
            return _TIMP018USB_TxLEVEL.TIMP018USB_TxLEVEL_LEVEL_GAIN;
        }
        set
        {
            // The clamp-and-validate path runs only when the value differs; the notification below
            // is raised either way.
            if (value != _TIMP018USB_TxLEVEL.TIMP018USB_TxLEVEL_LEVEL_GAIN)
            {
                decimal timP018USB_TxLEVEL_LEVEL_GAIN = value;
                // Out-of-range input is clamped rather than rejected: 25 becomes 20 and -80
                // becomes -65, and both then pass validation.
                if (timP018USB_TxLEVEL_LEVEL_GAIN > 20.000m)
                {
                    timP018USB_TxLEVEL_LEVEL_GAIN = 20.000m;
                }
                if (timP018USB_TxLEVEL_LEVEL_GAIN < -65.000m)
                {
                    timP018USB_TxLEVEL_LEVEL_GAIN = -65.000m;
                }

                // The validator also requires a 0.5 step, so an in-range value such as 3.25 fails
                // here and the old gain is kept without any error.
                if (IsValidTIMP018USB_TxLEVEL_LEVEL_GAIN(timP018USB_TxLEVEL_LEVEL_GAIN))
                {
                    _TIMP018USB_TxLEVEL.TIMP018USB_TxLEVEL_LEVEL_GAIN = timP018USB_TxLEVEL_LEVEL_GAIN;
                }
            }

            if (_SendNotification)
            {
                OnPropertyChanged("TIMP018USB_TxLEVEL_LEVEL_GAIN");
            }
        }
    }

    public byte TIMP018USB_TxLEVEL_LEVEL_MUTE
    {
        get
        {
            return _TIMP018USB_TxLEVEL.TIMP018USB_TxLEVEL_LEVEL_MUTE;
        }
        set
        {
            if (value != _TIMP018USB_TxLEVEL.TIMP018USB_TxLEVEL_LEVEL_MUTE)
            {
                byte timP018USB_TxLEVEL_LEVEL_MUTE = value;
                // Values above 2 are pinned to 2, so 7 is stored as 2; together with the validator
                // this leaves 0, 1 and 2 as the only storable values.
                if (timP018USB_TxLEVEL_LEVEL_MUTE > 2)
                {
                    timP018USB_TxLEVEL_LEVEL_MUTE = 2;
                }
                if (timP018USB_TxLEVEL_LEVEL_MUTE < 0)
                {
                    timP018USB_TxLEVEL_LEVEL_MUTE = 0;
                }

                if (IsValidTIMP018USB_TxLEVEL_LEVEL_MUTE(timP018USB_TxLEVEL_LEVEL_MUTE))
                {
                    _TIMP018USB_TxLEVEL.TIMP018USB_TxLEVEL_LEVEL_MUTE = timP018USB_TxLEVEL_LEVEL_MUTE;
                }
            }

            if (_SendNotification)
            {
                OnPropertyChanged("TIMP018USB_TxLEVEL_LEVEL_MUTE");
            }
        }
    }

    public decimal TIMP018USB_TxLEVEL_LEVEL_MAX_GAIN
    {
        get
        {
            return _TIMP018USB_TxLEVEL.TIMP018USB_TxLEVEL_LEVEL_MAX_GAIN;
        }
        set
        {
            if (value != _TIMP018USB_TxLEVEL.TIMP018USB_TxLEVEL_LEVEL_MAX_GAIN)
            {
                decimal timP018USB_TxLEVEL_LEVEL_MAX_GAIN = value;
                // Same [-65, 20] clamp and 0.5-step rule as the gain; the minimum and maximum are
                // not checked against each other or against the current gain.
                if (timP018USB_TxLEVEL_LEVEL_MAX_GAIN > 20.000m)
                {
                    timP018USB_TxLEVEL_LEVEL_MAX_GAIN = 20.000m;
                }
                if (timP018USB_TxLEVEL_LEVEL_MAX_GAIN < -65.000m)
                {
                    timP018USB_TxLEVEL_LEVEL_MAX_GAIN = -65.000m;
                }

                if (IsValidTIMP018USB_TxLEVEL_LEVEL_MAX_GAIN(timP018USB_TxLEVEL_LEVEL_MAX_GAIN))
                {
                    _TIMP018USB_TxLEVEL.TIMP018USB_TxLEVEL_LEVEL_MAX_GAIN = timP018USB_TxLEVEL_LEVEL_MAX_GAIN;
                }
            }

            if (_SendNotification)
            {
                OnPropertyChanged("TIMP018USB_TxLEVEL_LEVEL_MAX_GAIN");
            }
        }
    }

    public decimal TIMP018USB_TxLEVEL_LEVEL_MIN_GAIN
    {
        get
        {
            return _TIMP018USB_TxLEVEL.TIMP018USB_TxLEVEL_LEVEL_MIN_GAIN;
        }
        set
        {
            if (value != _TIMP018USB_TxLEVEL.TIMP018USB_TxLEVEL_LEVEL_MIN_GAIN)
            {
                decimal timP018USB_TxLEVEL_LEVEL_MIN_GAIN = value;
                if (timP018USB_TxLEVEL_LEVEL_MIN_GAIN > 20.000m)
                {
                    timP018USB_TxLEVEL_LEVEL_MIN_GAIN = 20.000m;
                }
                if (timP018USB_TxLEVEL_LEVEL_MIN_GAIN < -65.000m)
                {
                    timP018USB_TxLEVEL_LEVEL_MIN_GAIN = -65.000m;
                }

                if (IsValidTIMP018USB_TxLEVEL_LEVEL_MIN_GAIN(timP018USB_TxLEVEL_LEVEL_MIN_GAIN))
                {
                    _TIMP018USB_TxLEVEL.TIMP018USB_TxLEVEL_LEVEL_MIN_GAIN = timP018USB_TxLEVEL_LEVEL_MIN_GAIN;
                }
            }

            if (_SendNotification)
            {
                OnPropertyChanged("TIMP018USB_TxLEVEL_LEVEL_MIN_GAIN");
            }
        }
    }

    public string TIMP018USB_TxLEVEL_LEVEL_LABEL
    {
        get
        {
            return _TIMP018USB_TxLEVEL.TIMP018USB_TxLEVEL_LEVEL_LABEL;
        }
        set
        {
            // A null value differs from any stored label and reaches the validator, which rejects
            // null, so the old label stays; strings longer than 129 characters are dropped, not
            // truncated.
            if (value != _TIMP018USB_TxLEVEL.TIMP018USB_TxLEVEL_LEVEL_LABEL)
            {
                string timP018USB_TxLEVEL_LEVEL_LABEL = value;

                if (IsValidTIMP018USB_TxLEVEL_LEVEL_LABEL(timP018USB_TxLEVEL_LEVEL_LABEL))
                {
                    _TIMP018USB_TxLEVEL.TIMP018USB_TxLEVEL_LEVEL_LABEL = timP018USB_TxLEVEL_LEVEL_LABEL;
                }
            }

            if (_SendNotification)
            {
                OnPropertyChanged("TIMP018USB_TxLEVEL_LEVEL_LABEL");
            }
        }
    }

    public uint ID
    {
        get
        {
            return _TIMP018USB_TxLEVEL.ID;
        }
        set
        {
            if (value != _TIMP018USB_TxLEVEL.ID)
            {
                uint num = value;
                // Values above 4294967040 are pinned to that ceiling, so uint.MaxValue is stored
                // as 4294967040.
                if (num > 4294967040u)
                {
                    num = 4294967040u;
                }
                if (num < 0)
                {
                    num = 0u;
                }

                if (IsValidID(num))
                {
                    _TIMP018USB_TxLEVEL.ID = num;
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
            return _TIMP018USB_TxLEVEL.RmrLabel;
        }
        set
        {
            if (value != _TIMP018USB_TxLEVEL.RmrLabel)
            {
                string rmrLabel = value;

                // Accepts any non-null string up to 255 characters; longer or null values leave
                // the previous text in place.
                if (IsValidRmrLabel(rmrLabel))
                {
                    _TIMP018USB_TxLEVEL.RmrLabel = rmrLabel;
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
            return _TIMP018USB_TxLEVEL.RmrType;
        }
        set
        {
            if (value != _TIMP018USB_TxLEVEL.RmrType)
            {
                string rmrType = value;

                // Same 255-character, non-null rule as RmrLabel.
                if (IsValidRmrType(rmrType))
                {
                    _TIMP018USB_TxLEVEL.RmrType = rmrType;
                }
            }

            if (_SendNotification)
            {
                OnPropertyChanged("RmrType");
            }
        }
    }

    /// <summary>
    /// ParameterNumber is the parameter number written on each config line and the case value in
    /// GetEPAMacroString; MaxParameterSize is the fixed width used in the command payload and its
    /// length. This group repeats for each property.
    /// </summary>
    public static uint TIMP018USB_TxLEVEL_LEVEL_GAIN_ParameterNumber => 1u;

    public static uint TIMP018USB_TxLEVEL_LEVEL_GAIN_MaxParameterSize => 7u;

    public static uint TIMP018USB_TxLEVEL_LEVEL_GAIN_PropertyID => 1713u;

    public static uint TIMP018USB_TxLEVEL_LEVEL_MUTE_ParameterNumber => 2u;

    public static uint TIMP018USB_TxLEVEL_LEVEL_MUTE_MaxParameterSize => 3u;

    public static uint TIMP018USB_TxLEVEL_LEVEL_MUTE_PropertyID => 1714u;

    public static uint TIMP018USB_TxLEVEL_LEVEL_MAX_GAIN_ParameterNumber => 5u;

    public static uint TIMP018USB_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize => 6u;

    public static uint TIMP018USB_TxLEVEL_LEVEL_MAX_GAIN_PropertyID => 1715u;

    public static uint TIMP018USB_TxLEVEL_LEVEL_MIN_GAIN_ParameterNumber => 6u;

    public static uint TIMP018USB_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize => 6u;

    public static uint TIMP018USB_TxLEVEL_LEVEL_MIN_GAIN_PropertyID => 1716u;

    public static uint TIMP018USB_TxLEVEL_LEVEL_LABEL_ParameterNumber => 7u;

    public static uint TIMP018USB_TxLEVEL_LEVEL_LABEL_MaxParameterSize => 129u;

    public static uint TIMP018USB_TxLEVEL_LEVEL_LABEL_PropertyID => 1717u;

    /// <summary>
    /// ID, RmrLabel and RmrType have zero parameter number and size, so none gets a field line of
    /// its own in the config string, macro or payload; ID appears only in the config prefix.
    /// </summary>
    public static uint ID_ParameterNumber => 0u;

    public static uint ID_MaxParameterSize => 0u;

    public static uint ID_PropertyID => 5480u;

    public static uint RmrLabel_ParameterNumber => 0u;

    public static uint RmrLabel_MaxParameterSize => 0u;

    public static uint RmrLabel_PropertyID => 65538u;

    public static uint RmrType_ParameterNumber => 0u;

    public static uint RmrType_MaxParameterSize => 0u;

    public static uint RmrType_PropertyID => 65539u;

    public virtual event PropertyChangedEventHandler PropertyChanged;

    public CTIMP018USB_TxLEVEL()
    {
        // The strings are set to empty first so the setters in SetDefaultValues compare against
        // empty text rather than null; no subscriber can be attached yet, so the notifications
        // raised there reach no one.
        _TIMP018USB_TxLEVEL.TIMP018USB_TxLEVEL_LEVEL_LABEL = string.Empty;
        _TIMP018USB_TxLEVEL.RmrLabel = string.Empty;
        _TIMP018USB_TxLEVEL.RmrType = string.Empty;
        SetDefaultValues();
    }

    public CTIMP018USB_TxLEVEL(CTIMP018USB_TxLEVEL timp018usb_txlevel)
        : this()
    {
        // Copies through the public setters, so each value is clamped and validated again; a null
        // source throws NullReferenceException on its first read.
        SetValues(timp018usb_txlevel);
    }

    ~CTIMP018USB_TxLEVEL()
    {
    }

    public virtual void SetDefaultValues()
    {
        TIMP018USB_TxLEVEL_LEVEL_GAIN = 0.0m;
        TIMP018USB_TxLEVEL_LEVEL_MUTE = 0;
        // Defaults span the full allowed range: maximum 20, minimum -65, with gain and mute at 0.
        TIMP018USB_TxLEVEL_LEVEL_MAX_GAIN = 20.0m;
        TIMP018USB_TxLEVEL_LEVEL_MIN_GAIN = -65.0m;
        TIMP018USB_TxLEVEL_LEVEL_LABEL = "";
        ID = 0u;
        RmrLabel = "";
        RmrType = "";
    }

    /// <summary>
    /// Assigns in the struct's field order; each assignment raises its own PropertyChanged while
    /// notifications are on.
    /// </summary>
    public void SetValues(CTIMP018USB_TxLEVEL timp018usb_txlevel)
    {
        TIMP018USB_TxLEVEL_LEVEL_GAIN = timp018usb_txlevel.TIMP018USB_TxLEVEL_LEVEL_GAIN;
        TIMP018USB_TxLEVEL_LEVEL_MUTE = timp018usb_txlevel.TIMP018USB_TxLEVEL_LEVEL_MUTE;
        TIMP018USB_TxLEVEL_LEVEL_MAX_GAIN = timp018usb_txlevel.TIMP018USB_TxLEVEL_LEVEL_MAX_GAIN;
        TIMP018USB_TxLEVEL_LEVEL_MIN_GAIN = timp018usb_txlevel.TIMP018USB_TxLEVEL_LEVEL_MIN_GAIN;
        TIMP018USB_TxLEVEL_LEVEL_LABEL = timp018usb_txlevel.TIMP018USB_TxLEVEL_LEVEL_LABEL;
        ID = timp018usb_txlevel.ID;
        RmrLabel = timp018usb_txlevel.RmrLabel;
        RmrType = timp018usb_txlevel.RmrType;
    }

    public override bool Equals(object other)
    {
        // Compares stored values, not references; any other type, including null, gives false.
        if (other is CTIMP018USB_TxLEVEL timp019usb_txlevel)
        {
            return _TIMP018USB_TxLEVEL.TIMP018USB_TxLEVEL_LEVEL_GAIN == timp019usb_txlevel._TIMP018USB_TxLEVEL.TIMP018USB_TxLEVEL_LEVEL_GAIN && _TIMP018USB_TxLEVEL.TIMP018USB_TxLEVEL_LEVEL_MUTE == timp019usb_txlevel._TIMP018USB_TxLEVEL.TIMP018USB_TxLEVEL_LEVEL_MUTE && _TIMP018USB_TxLEVEL.TIMP018USB_TxLEVEL_LEVEL_MAX_GAIN == timp019usb_txlevel._TIMP018USB_TxLEVEL.TIMP018USB_TxLEVEL_LEVEL_MAX_GAIN && _TIMP018USB_TxLEVEL.TIMP018USB_TxLEVEL_LEVEL_MIN_GAIN == timp019usb_txlevel._TIMP018USB_TxLEVEL.TIMP018USB_TxLEVEL_LEVEL_MIN_GAIN && _TIMP018USB_TxLEVEL.TIMP018USB_TxLEVEL_LEVEL_LABEL == timp019usb_txlevel._TIMP018USB_TxLEVEL.TIMP018USB_TxLEVEL_LEVEL_LABEL && _TIMP018USB_TxLEVEL.ID == timp019usb_txlevel._TIMP018USB_TxLEVEL.ID && _TIMP018USB_TxLEVEL.RmrLabel == timp019usb_txlevel._TIMP018USB_TxLEVEL.RmrLabel && _TIMP018USB_TxLEVEL.RmrType == timp019usb_txlevel._TIMP018USB_TxLEVEL.RmrType;
        }

        return false;
    }

    public override int GetHashCode()
    {
        return base.GetHashCode();
    }

    public virtual bool IsValid()
    {
        return IsValidTIMP018USB_TxLEVEL_LEVEL_GAIN(_TIMP018USB_TxLEVEL.TIMP018USB_TxLEVEL_LEVEL_GAIN) || IsValidTIMP018USB_TxLEVEL_LEVEL_MUTE(_TIMP018USB_TxLEVEL.TIMP018USB_TxLEVEL_LEVEL_MUTE) || IsValidTIMP018USB_TxLEVEL_LEVEL_MAX_GAIN(_TIMP018USB_TxLEVEL.TIMP018USB_TxLEVEL_LEVEL_MAX_GAIN) || IsValidTIMP018USB_TxLEVEL_LEVEL_MIN_GAIN(_TIMP018USB_TxLEVEL.TIMP018USB_TxLEVEL_LEVEL_MIN_GAIN) || IsValidTIMP018USB_TxLEVEL_LEVEL_LABEL(_TIMP018USB_TxLEVEL.TIMP018USB_TxLEVEL_LEVEL_LABEL) || IsValidID(_TIMP018USB_TxLEVEL.ID) || IsValidRmrLabel(_TIMP018USB_TxLEVEL.RmrLabel) || IsValidRmrType(_TIMP018USB_TxLEVEL.RmrType);
    }

    public virtual void GetEPAConfigString(ref string configString)
    {
        // Builds the default prefix from 1 and the ID and passes it to the overload; with ID 7 and
        // gain -3.5 the first appended line reads 1,7,1,1,-3.5.
        string configBeginning = $"{(ushort)1},{ID},";
        GetEPAConfigString(configBeginning, ref configString);
    }

    /// <summary>
    /// Appends and never clears: it writes five CRLF-terminated lines, one for each of parameters
    /// 1, 2, 5, 6 and 7. Each line is the prefix, then 1, then the parameter number, then the
    /// value.
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
        configString += $"{configBeginning}{(ushort)1},{(ushort)1},{TIMP018USB_TxLEVEL_LEVEL_GAIN}\r\n";
        configString += $"{configBeginning}{(ushort)1},{(ushort)2},{TIMP018USB_TxLEVEL_LEVEL_MUTE}\r\n";
        configString += $"{configBeginning}{(ushort)1},{(ushort)5},{TIMP018USB_TxLEVEL_LEVEL_MAX_GAIN}\r\n";
        configString += $"{configBeginning}{(ushort)1},{(ushort)6},{TIMP018USB_TxLEVEL_LEVEL_MIN_GAIN}\r\n";
        configString += $"{configBeginning}{(ushort)1},{(ushort)7},{TIMP018USB_TxLEVEL_LEVEL_LABEL}\r\n";
    }

    public virtual void GetEPAGroupConfigString(ref string configString)
    {
        // Unlike the config methods, this overwrites the caller's string with just 1 and the ID
        // instead of appending.
        configString = $"{(ushort)1},{ID}";
    }

    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
        macrostring = string.Empty;
        _ = $"{prefix},{subBlockNumber},{parameterNumber},";
        // Only sub-block 1 yields text; any other sub-block, or a parameter number outside 1, 2,
        // 5, 6 and 7, returns an empty string. For prefix P, parameter 2 and mute 1 the result is
        // P,1.
        if (subBlockNumber == 1)
        {
            switch (parameterNumber)
            {
                case 1u:
                    macrostring = $"{prefix},{TIMP018USB_TxLEVEL_LEVEL_GAIN}";
                    break;
                case 2u:
                    macrostring = $"{prefix},{TIMP018USB_TxLEVEL_LEVEL_MUTE}";
                    break;
                case 5u:
                    macrostring = $"{prefix},{TIMP018USB_TxLEVEL_LEVEL_MAX_GAIN}";
                    break;
                case 6u:
                    macrostring = $"{prefix},{TIMP018USB_TxLEVEL_LEVEL_MIN_GAIN}";
                    break;
                case 7u:
                    macrostring = $"{prefix},{TIMP018USB_TxLEVEL_LEVEL_LABEL}";
                    break;
            }
        }
    }

    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
        // Sums the fixed widths 7 + 3 + 6 + 6 + 129 + 0 = 151, the same sizes GetEPACommandPayload
        // passes for its fields.
        uint num = TIMP018USB_TxLEVEL_LEVEL_GAIN_MaxParameterSize + TIMP018USB_TxLEVEL_LEVEL_MUTE_MaxParameterSize + TIMP018USB_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize + TIMP018USB_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize + TIMP018USB_TxLEVEL_LEVEL_LABEL_MaxParameterSize + ID_MaxParameterSize;
        payloadLength = $"{num}";
    }

    public virtual void GetEPACommandPayload(ref string payload)
    {
        // Each numeric field is written padded to its MaxParameterSize so SetEPACommandPayload can
        // read back at fixed offsets. The label is padded with NUL characters to 129.
        payload += C1Packet.ConvertNumberToString(TIMP018USB_TxLEVEL_LEVEL_GAIN, TIMP018USB_TxLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP018USB_TxLEVEL_LEVEL_GAIN.ToString().Length);
        payload += C1Packet.ConvertNumberToString(TIMP018USB_TxLEVEL_LEVEL_MUTE, TIMP018USB_TxLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP018USB_TxLEVEL_LEVEL_MUTE.ToString().Length);
        payload += C1Packet.ConvertNumberToString(TIMP018USB_TxLEVEL_LEVEL_MAX_GAIN, TIMP018USB_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP018USB_TxLEVEL_LEVEL_MAX_GAIN.ToString().Length);
        payload += C1Packet.ConvertNumberToString(TIMP018USB_TxLEVEL_LEVEL_MIN_GAIN, TIMP018USB_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP018USB_TxLEVEL_LEVEL_MIN_GAIN.ToString().Length);
        // The label validator caps the label at 129 characters and never stores null, so PadRight
        // always yields exactly 129 characters here and the parse side can take a fixed
        // 129-character slice.
        payload += TIMP018USB_TxLEVEL_LEVEL_LABEL.PadRight((int)TIMP018USB_TxLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
    }

    public virtual void SetEPACommandPayload(string payload)
    {
        // Fields must be read in the same order they were written; startIndex is passed by ref so
        // each read shares one running offset into the payload.
        int startIndex = 0;
        // Parsed values go through the setters, so they are clamped, validated and announced just
        // like values set from outside.
        TIMP018USB_TxLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP018USB_TxLEVEL_LEVEL_GAIN_MaxParameterSize);
        // Convert.ToByte turns the parsed number into the mute byte before the setter limits it to
        // 0 through 2.
        TIMP018USB_TxLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP018USB_TxLEVEL_LEVEL_MUTE_MaxParameterSize));
        TIMP018USB_TxLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP018USB_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
        TIMP018USB_TxLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP018USB_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
        // Takes the fixed 129-character label slice and strips NUL padding from both ends;
        // Substring throws ArgumentOutOfRangeException if the payload is shorter than that.
        TIMP018USB_TxLEVEL_LEVEL_LABEL = payload.Substring(startIndex, 129).Trim('\0');
        startIndex += 129;
    }

    /// <summary>
    /// Call with false before bulk updates to silence events; setters keep storing values while
    /// events are off.
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
        _SendNotification = send;
    }

    protected bool IsValidTIMP018USB_TxLEVEL_LEVEL_GAIN(decimal timp018usb_txlevel_level_gain)
    {
        bool result = true;
        // The value is scaled by 1000 and converted to a whole number before the range and step
        // checks, so -65 becomes -65000 and 20 becomes 20000.
        if (Convert.ToInt64(timp018usb_txlevel_level_gain * 1000m) < Convert.ToInt64(-65000.000m) || Convert.ToInt64(timp018usb_txlevel_level_gain * 1000m) > Convert.ToInt64(20000.000m))
        {
            result = false;
        }
        else if (Convert.ToInt64(timp018usb_txlevel_level_gain * 1000m) % Convert.ToInt64(500.000m) != 0L && timp018usb_txlevel_level_gain != 20.000m)
        {
            result = false;
        }

        return result;
    }

    protected bool IsValidTIMP018USB_TxLEVEL_LEVEL_MUTE(byte timp018usb_txlevel_level_mute)
    {
        bool result = true;
        // Only the upper bound of 2 matters in practice; a byte is never negative and always
        // passes the remainder-by-1 check.
        if (timp018usb_txlevel_level_mute < 0 || timp018usb_txlevel_level_mute > 2)
        {
            result = false;
        }
        else if (timp018usb_txlevel_level_mute % 1 != 0 && timp018usb_txlevel_level_mute != 2)
        {
            result = false;
        }

        return result;
    }

    protected bool IsValidTIMP018USB_TxLEVEL_LEVEL_MAX_GAIN(decimal timp018usb_txlevel_level_max_gain)
    {
        bool result = true;
        if (Convert.ToInt64(timp018usb_txlevel_level_max_gain * 1000m) < Convert.ToInt64(-65000.000m) || Convert.ToInt64(timp018usb_txlevel_level_max_gain * 1000m) > Convert.ToInt64(20000.000m))
        {
            result = false;
        }
        else if (Convert.ToInt64(timp018usb_txlevel_level_max_gain * 1000m) % Convert.ToInt64(500.000m) != 0L && timp018usb_txlevel_level_max_gain != 20.000m)
        {
            result = false;
        }

        return result;
    }

    protected bool IsValidTIMP018USB_TxLEVEL_LEVEL_MIN_GAIN(decimal timp018usb_txlevel_level_min_gain)
    {
        bool result = true;
        if (Convert.ToInt64(timp018usb_txlevel_level_min_gain * 1000m) < Convert.ToInt64(-65000.000m) || Convert.ToInt64(timp018usb_txlevel_level_min_gain * 1000m) > Convert.ToInt64(20000.000m))
        {
            result = false;
        }
        else if (Convert.ToInt64(timp018usb_txlevel_level_min_gain * 1000m) % Convert.ToInt64(500.000m) != 0L && timp018usb_txlevel_level_min_gain != 20.000m)
        {
            result = false;
        }

        return result;
    }

    protected bool IsValidTIMP018USB_TxLEVEL_LEVEL_LABEL(string timp018usb_txlevel_level_label)
    {
        bool result = true;
        // Null is rejected, so the stored label is never null; an empty string passes.
        if (timp018usb_txlevel_level_label == null || timp018usb_txlevel_level_label.Length < 0 || timp018usb_txlevel_level_label.Length > 129)
        {
            result = false;
        }

        return result;
    }

    protected bool IsValidID(uint id)
    {
        bool result = true;
        // The upper bound matches the setter's clamp, so any value that reaches here after
        // clamping passes.
        if (id < 0 || id > 4294967040u)
        {
            result = false;
        }
        else if (id % 1 != 0 && id != 4294967040u)
        {
            result = false;
        }

        return result;
    }

    protected bool IsValidRmrLabel(string rmrlabel)
    {
        bool result = true;
        if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
        {
            result = false;
        }

        return result;
    }

    protected bool IsValidRmrType(string rmrtype)
    {
        bool result = true;
        if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
        {
            result = false;
        }

        return result;
    }

    protected virtual void OnPropertyChanged(string name)
    {
        // The null test covers the case with no subscribers, such as during construction.
        if (this.PropertyChanged != null && _SendNotification)
        {
            this.PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
