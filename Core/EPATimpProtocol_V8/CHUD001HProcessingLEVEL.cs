/*
 * Holds one level block's gain, mute, maximum and minimum gain, label and identifying fields in a
 * private struct. Every write goes through a setter that clamps the value, checks it, stores it
 * only if the check passes, and then raises PropertyChanged. Values leave the object as
 * comma-separated config lines, macro strings or a fixed-width payload built with C1Packet.
 * SetEPACommandPayload reads values back in, and it must use the same field order and widths that
 * GetEPACommandPayload writes. A single _SendNotification flag controls whether setters raise
 * change events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
/// <summary>
/// The copy constructor, SetValues and SetEPACommandPayload all assign through the public setters,
/// so any value that enters by those routes obeys the same clamping and checks.
/// </summary>
public class CHUD001HProcessingLEVEL : INotifyPropertyChanged
{
    #region member variables

    /// <summary>
    /// Backing store for every property. Equals and GetHashCode read these fields directly instead
    /// of going through the getters.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    struct SHUD001HProcessingLEVEL		/* structure in the lowest most derived class */
    {
        public decimal HUD001HProcessingLEVEL_LEVEL_GAIN;
        public byte HUD001HProcessingLEVEL_LEVEL_MUTE;
        public decimal HUD001HProcessingLEVEL_LEVEL_MAX_GAIN;
        public decimal HUD001HProcessingLEVEL_LEVEL_MIN_GAIN;
        public string HUD001HProcessingLEVEL_LEVEL_LABEL;
        public uint ID;
        public string RmrLabel;
        public string RmrType;
    };

    /* instantiate instance of the structure */
    SHUD001HProcessingLEVEL _HUD001HProcessingLEVEL;

    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

    #endregion

    #region constructor

    /// <summary>
    /// The strings are set to empty before SetDefaultValues runs, so the setters compare against
    /// empty strings rather than null when they apply the defaults.
    /// </summary>
    public CHUD001HProcessingLEVEL()
    {
        _HUD001HProcessingLEVEL.HUD001HProcessingLEVEL_LEVEL_LABEL = String.Empty;
        _HUD001HProcessingLEVEL.RmrLabel = String.Empty;
        _HUD001HProcessingLEVEL.RmrType = String.Empty;

        // _SendNotification is already true here, because field initializers run before the
        // constructor body. No handler can be attached yet, so no events reach anyone.
        SetDefaultValues();
    }

    /// <summary>
    /// Defaults are applied first through this(), and then each source value is copied through a
    /// setter. A null argument throws when SetValues reads its first property.
    /// </summary>
    public CHUD001HProcessingLEVEL(CHUD001HProcessingLEVEL hud001hprocessinglevel) : this ()
    {
        SetValues (hud001hprocessinglevel);
    }

    ~CHUD001HProcessingLEVEL() {}

    #endregion

    #region get/set

    /// <summary>
    /// If the value differs from the stored one, it is clamped to -65..20 and stored only if the
    /// 0.5 step check passes. A rejected value leaves the old one in place and raises no error.
    /// </summary>
    public decimal HUD001HProcessingLEVEL_LEVEL_GAIN
    {
        set
        {
            if (value != _HUD001HProcessingLEVEL.HUD001HProcessingLEVEL_LEVEL_GAIN)
            {
                decimal tmp = value;

                // Example: setting 25 clamps to 20 and stores 20; setting -80 clamps to -65 and
                // stores -65.
                if (tmp > 20)
                    tmp = 20m;
                if (tmp < -65)
                    tmp = -65m;

                // Example: 3.3 is inside the range, but 3300 % 500 = 300, so it is rejected. 2.5
                // gives 2500 % 500 = 0, so it is stored.
                if (IsValidHUD001HProcessingLEVEL_LEVEL_GAIN(tmp))
                    _HUD001HProcessingLEVEL.HUD001HProcessingLEVEL_LEVEL_GAIN = tmp;
            }

            // The event is raised on every assignment, including one that matches the stored value
            // or fails the check.
            if (_SendNotification)
                OnPropertyChanged("HUD001HProcessingLEVEL_LEVEL_GAIN");
        }

        get { return _HUD001HProcessingLEVEL.HUD001HProcessingLEVEL_LEVEL_GAIN; }
    }

    /// <summary>
    /// Accepts 0, 1 or 2 after clamping; for example, setting 5 stores 2.
    /// </summary>
    public byte HUD001HProcessingLEVEL_LEVEL_MUTE
    {
        set
        {
            if (value != _HUD001HProcessingLEVEL.HUD001HProcessingLEVEL_LEVEL_MUTE)
            {
                byte tmp = value;

                if (tmp > 2) tmp = 2;
                if (tmp < 0) tmp = 0;

                if (IsValidHUD001HProcessingLEVEL_LEVEL_MUTE(tmp))
                    _HUD001HProcessingLEVEL.HUD001HProcessingLEVEL_LEVEL_MUTE = tmp;
            }

            if (_SendNotification)
                OnPropertyChanged("HUD001HProcessingLEVEL_LEVEL_MUTE");
        }

        get { return _HUD001HProcessingLEVEL.HUD001HProcessingLEVEL_LEVEL_MUTE; }
    }

    /// <summary>
    /// Follows the same clamp, step and notify rules as the gain setter.
    /// </summary>
    public decimal HUD001HProcessingLEVEL_LEVEL_MAX_GAIN
    {
        set
        {
            if (value != _HUD001HProcessingLEVEL.HUD001HProcessingLEVEL_LEVEL_MAX_GAIN)
            {
                decimal tmp = value;

                if (tmp > 20)
                    tmp = 20m;
                if (tmp < -65)
                    tmp = -65m;

                if (IsValidHUD001HProcessingLEVEL_LEVEL_MAX_GAIN(tmp))
                    _HUD001HProcessingLEVEL.HUD001HProcessingLEVEL_LEVEL_MAX_GAIN = tmp;
            }

            if (_SendNotification)
                OnPropertyChanged("HUD001HProcessingLEVEL_LEVEL_MAX_GAIN");
        }

        get { return _HUD001HProcessingLEVEL.HUD001HProcessingLEVEL_LEVEL_MAX_GAIN; }
    }

    /// <summary>
    /// Follows the same clamp, step and notify rules as the gain setter.
    /// </summary>
    public decimal HUD001HProcessingLEVEL_LEVEL_MIN_GAIN
    {
        set
        {
            if (value != _HUD001HProcessingLEVEL.HUD001HProcessingLEVEL_LEVEL_MIN_GAIN)
            {
                decimal tmp = value;

                if (tmp > 20)
                    tmp = 20m;
                if (tmp < -65)
                    tmp = -65m;

                if (IsValidHUD001HProcessingLEVEL_LEVEL_MIN_GAIN(tmp))
                    _HUD001HProcessingLEVEL.HUD001HProcessingLEVEL_LEVEL_MIN_GAIN = tmp;
            }

            if (_SendNotification)
                OnPropertyChanged("HUD001HProcessingLEVEL_LEVEL_MIN_GAIN");
        }

        get { return _HUD001HProcessingLEVEL.HUD001HProcessingLEVEL_LEVEL_MIN_GAIN; }
    }

    /// <summary>
    /// Strings are not clamped. A null value or one longer than 129 characters is ignored and the
    /// old label is kept.
    /// </summary>
    public string HUD001HProcessingLEVEL_LEVEL_LABEL
    {
        set
        {
            if (value != _HUD001HProcessingLEVEL.HUD001HProcessingLEVEL_LEVEL_LABEL)
            {
                string tmp = value;

                if (IsValidHUD001HProcessingLEVEL_LEVEL_LABEL(tmp))
                    _HUD001HProcessingLEVEL.HUD001HProcessingLEVEL_LEVEL_LABEL = tmp;
            }

            if (_SendNotification)
                OnPropertyChanged("HUD001HProcessingLEVEL_LEVEL_LABEL");
        }

        get { return _HUD001HProcessingLEVEL.HUD001HProcessingLEVEL_LEVEL_LABEL; }
    }

    /// <summary>
    /// Values above 4294967040 are clamped to 4294967040 before the check. Any value at or below
    /// that limit is stored.
    /// </summary>
    public uint ID
    {
        set
        {
            if (value != _HUD001HProcessingLEVEL.ID)
            {
                uint tmp = value;

                if (tmp > 4294967040)
                    tmp = 4294967040;
                if (tmp < 0)
                    tmp = 0;

                if (IsValidID(tmp))
                    _HUD001HProcessingLEVEL.ID = tmp;
            }

            if (_SendNotification)
                OnPropertyChanged("ID");
        }

        get { return _HUD001HProcessingLEVEL.ID; }
    }

    /// <summary>
    /// A null value or one longer than 255 characters is ignored. RmrType below follows the same
    /// rule.
    /// </summary>
    public string RmrLabel
    {
        set
        {
            if (value != _HUD001HProcessingLEVEL.RmrLabel)
            {
                string tmp = value;

                if (IsValidRmrLabel(tmp))
                    _HUD001HProcessingLEVEL.RmrLabel = tmp;
            }

            if (_SendNotification)
                OnPropertyChanged("RmrLabel");
        }

        get { return _HUD001HProcessingLEVEL.RmrLabel; }
    }

    public string RmrType
    {
        set
        {
            if (value != _HUD001HProcessingLEVEL.RmrType)
            {
                string tmp = value;

                if (IsValidRmrType(tmp))
                    _HUD001HProcessingLEVEL.RmrType = tmp;
            }

            if (_SendNotification)
                OnPropertyChanged("RmrType");
        }

        get { return _HUD001HProcessingLEVEL.RmrType; }
    }

    #endregion

    #region static get/set

    /// <summary>
    /// The ParameterNumber values 1, 2, 6, 7 and 8 match the parameter field written by
    /// GetEPAConfigString and the cases in GetEPAMacroString.
    /// </summary>
    public static uint HUD001HProcessingLEVEL_LEVEL_GAIN_ParameterNumber
    {
        get { return 0x00000001; }
    }

    /// <summary>
    /// The MaxParameterSize values set the fixed width of each field in the command payload and are
    /// summed by GetEPAPayloadLength.
    /// </summary>
    public static uint HUD001HProcessingLEVEL_LEVEL_GAIN_MaxParameterSize
    {
        get { return 0x00000007; }
    }

    public static uint HUD001HProcessingLEVEL_LEVEL_GAIN_PropertyID
    {
        get { return 0x00000A8E; }
    }

    public static uint HUD001HProcessingLEVEL_LEVEL_MUTE_ParameterNumber
    {
        get { return 0x00000002; }
    }

    public static uint HUD001HProcessingLEVEL_LEVEL_MUTE_MaxParameterSize
    {
        get { return 0x00000003; }
    }

    public static uint HUD001HProcessingLEVEL_LEVEL_MUTE_PropertyID
    {
        get { return 0x00000A8F; }
    }

    public static uint HUD001HProcessingLEVEL_LEVEL_MAX_GAIN_ParameterNumber
    {
        get { return 0x00000006; }
    }

    public static uint HUD001HProcessingLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
    {
        get { return 0x00000006; }
    }

    public static uint HUD001HProcessingLEVEL_LEVEL_MAX_GAIN_PropertyID
    {
        get { return 0x00000A90; }
    }

    public static uint HUD001HProcessingLEVEL_LEVEL_MIN_GAIN_ParameterNumber
    {
        get { return 0x00000007; }
    }

    public static uint HUD001HProcessingLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
    {
        get { return 0x00000006; }
    }

    public static uint HUD001HProcessingLEVEL_LEVEL_MIN_GAIN_PropertyID
    {
        get { return 0x00000A91; }
    }

    public static uint HUD001HProcessingLEVEL_LEVEL_LABEL_ParameterNumber
    {
        get { return 0x00000008; }
    }

    /// <summary>
    /// 0x81 is 129, the width the label is padded to in GetEPACommandPayload and the width
    /// SetEPACommandPayload reads back.
    /// </summary>
    public static uint HUD001HProcessingLEVEL_LEVEL_LABEL_MaxParameterSize
    {
        get { return 0x00000081; }
    }

    public static uint HUD001HProcessingLEVEL_LEVEL_LABEL_PropertyID
    {
        get { return 0x00000A92; }
    }

    /// <summary>
    /// ID, RmrLabel and RmrType have parameter number and size 0. None of them is written to or
    /// read from the config lines or the command payload.
    /// </summary>
    public static uint ID_ParameterNumber
    {
        get { return 0x00000000; }
    }

    public static uint ID_MaxParameterSize
    {
        get { return 0x00000000; }
    }

    public static uint ID_PropertyID
    {
        get { return 0x00001568; }
    }

    public static uint RmrLabel_ParameterNumber
    {
        get { return 0x00000000; }
    }

    public static uint RmrLabel_MaxParameterSize
    {
        get { return 0x00000000; }
    }

    public static uint RmrLabel_PropertyID
    {
        get { return 0x00010002; }
    }

    public static uint RmrType_ParameterNumber
    {
        get { return 0x00000000; }
    }

    public static uint RmrType_MaxParameterSize
    {
        get { return 0x00000000; }
    }

    public static uint RmrType_PropertyID
    {
        get { return 0x00010003; }
    }

    #endregion

    #region public methods

    /// <summary>
    /// Assigns through the setters, so each default passes the same checks and raises
    /// PropertyChanged if notifications are on. Gain 0 and the limits 20 and -65 all fall on the
    /// 0.5 grid.
    /// </summary>
    public virtual void SetDefaultValues()
    {
        HUD001HProcessingLEVEL_LEVEL_GAIN = 0m;
        HUD001HProcessingLEVEL_LEVEL_MUTE = 0;
        HUD001HProcessingLEVEL_LEVEL_MAX_GAIN = 20m;
        HUD001HProcessingLEVEL_LEVEL_MIN_GAIN = -65m;
        HUD001HProcessingLEVEL_LEVEL_LABEL = "";

        ID = 0;
        RmrLabel = "";
        RmrType = "";
    }

    /// <summary>
    /// Copies the fields one by one. A source value that fails a check here leaves this object's
    /// current value for that field unchanged.
    /// </summary>
    public void SetValues(CHUD001HProcessingLEVEL hud001hprocessinglevel)
    {
        HUD001HProcessingLEVEL_LEVEL_GAIN = hud001hprocessinglevel.HUD001HProcessingLEVEL_LEVEL_GAIN;
        HUD001HProcessingLEVEL_LEVEL_MUTE = hud001hprocessinglevel.HUD001HProcessingLEVEL_LEVEL_MUTE;
        HUD001HProcessingLEVEL_LEVEL_MAX_GAIN = hud001hprocessinglevel.HUD001HProcessingLEVEL_LEVEL_MAX_GAIN;
        HUD001HProcessingLEVEL_LEVEL_MIN_GAIN = hud001hprocessinglevel.HUD001HProcessingLEVEL_LEVEL_MIN_GAIN;
        HUD001HProcessingLEVEL_LEVEL_LABEL = hud001hprocessinglevel.HUD001HProcessingLEVEL_LEVEL_LABEL;

        ID = hud001hprocessinglevel.ID;
        RmrLabel = hud001hprocessinglevel.RmrLabel;
        RmrType = hud001hprocessinglevel.RmrType;
    }

    /// <summary>
    /// Compares all eight backing fields. The strings are compared by value with the == operator,
    /// and an object of any other type is never equal.
    /// </summary>
    public override bool Equals(object other)
    {
        return
            other is CHUD001HProcessingLEVEL &&
            _HUD001HProcessingLEVEL.HUD001HProcessingLEVEL_LEVEL_GAIN == ((CHUD001HProcessingLEVEL)other)._HUD001HProcessingLEVEL.HUD001HProcessingLEVEL_LEVEL_GAIN &&
            _HUD001HProcessingLEVEL.HUD001HProcessingLEVEL_LEVEL_MUTE == ((CHUD001HProcessingLEVEL)other)._HUD001HProcessingLEVEL.HUD001HProcessingLEVEL_LEVEL_MUTE &&
            _HUD001HProcessingLEVEL.HUD001HProcessingLEVEL_LEVEL_MAX_GAIN == ((CHUD001HProcessingLEVEL)other)._HUD001HProcessingLEVEL.HUD001HProcessingLEVEL_LEVEL_MAX_GAIN &&
            _HUD001HProcessingLEVEL.HUD001HProcessingLEVEL_LEVEL_MIN_GAIN == ((CHUD001HProcessingLEVEL)other)._HUD001HProcessingLEVEL.HUD001HProcessingLEVEL_LEVEL_MIN_GAIN &&
            _HUD001HProcessingLEVEL.HUD001HProcessingLEVEL_LEVEL_LABEL == ((CHUD001HProcessingLEVEL)other)._HUD001HProcessingLEVEL.HUD001HProcessingLEVEL_LEVEL_LABEL &&
            _HUD001HProcessingLEVEL.ID == ((CHUD001HProcessingLEVEL)other)._HUD001HProcessingLEVEL.ID &&
            _HUD001HProcessingLEVEL.RmrLabel == ((CHUD001HProcessingLEVEL)other)._HUD001HProcessingLEVEL.RmrLabel &&
            _HUD001HProcessingLEVEL.RmrType == ((CHUD001HProcessingLEVEL)other)._HUD001HProcessingLEVEL.RmrType;
    }

    /// <summary>
    /// XORs the hashes of the same eight fields that Equals compares, so equal objects get equal
    /// hashes. Null strings hash as empty strings.
    /// </summary>
    public override int GetHashCode() { return _HUD001HProcessingLEVEL.HUD001HProcessingLEVEL_LEVEL_GAIN.GetHashCode() ^ _HUD001HProcessingLEVEL.HUD001HProcessingLEVEL_LEVEL_MUTE.GetHashCode() ^ _HUD001HProcessingLEVEL.HUD001HProcessingLEVEL_LEVEL_MAX_GAIN.GetHashCode() ^ _HUD001HProcessingLEVEL.HUD001HProcessingLEVEL_LEVEL_MIN_GAIN.GetHashCode() ^ (_HUD001HProcessingLEVEL.HUD001HProcessingLEVEL_LEVEL_LABEL ?? "").GetHashCode() ^ _HUD001HProcessingLEVEL.ID.GetHashCode() ^ (_HUD001HProcessingLEVEL.RmrLabel ?? "").GetHashCode() ^ (_HUD001HProcessingLEVEL.RmrType ?? "").GetHashCode(); }

    public virtual bool IsValid()
    {
        return
            IsValidHUD001HProcessingLEVEL_LEVEL_GAIN(_HUD001HProcessingLEVEL.HUD001HProcessingLEVEL_LEVEL_GAIN) ||
            IsValidHUD001HProcessingLEVEL_LEVEL_MUTE(_HUD001HProcessingLEVEL.HUD001HProcessingLEVEL_LEVEL_MUTE) ||
            IsValidHUD001HProcessingLEVEL_LEVEL_MAX_GAIN(_HUD001HProcessingLEVEL.HUD001HProcessingLEVEL_LEVEL_MAX_GAIN) ||
            IsValidHUD001HProcessingLEVEL_LEVEL_MIN_GAIN(_HUD001HProcessingLEVEL.HUD001HProcessingLEVEL_LEVEL_MIN_GAIN) ||
            IsValidHUD001HProcessingLEVEL_LEVEL_LABEL(_HUD001HProcessingLEVEL.HUD001HProcessingLEVEL_LEVEL_LABEL) ||
            IsValidID(_HUD001HProcessingLEVEL.ID) ||
            IsValidRmrLabel(_HUD001HProcessingLEVEL.RmrLabel) ||
            IsValidRmrType(_HUD001HProcessingLEVEL.RmrType);
    }

    /// <summary>
    /// Builds the prefix "1,&lt;ID&gt;," and appends one line per parameter to configString.
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
        string configBeginning = string.Format("{0},{1},", (ushort)1, ID);

        GetEPAConfigString(configBeginning, ref configString);
    }

    /// <summary>
    /// Appends to configString rather than replacing it. Example: with prefix "1,5," and gain -3.5,
    /// the first line is "1,5,1,1,-3.5" followed by CRLF. Decimals are formatted with the current
    /// culture.
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)1, HUD001HProcessingLEVEL_LEVEL_GAIN);
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)2, HUD001HProcessingLEVEL_LEVEL_MUTE);
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)6, HUD001HProcessingLEVEL_LEVEL_MAX_GAIN);
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)7, HUD001HProcessingLEVEL_LEVEL_MIN_GAIN);
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)8, HUD001HProcessingLEVEL_LEVEL_LABEL);
    }

    /// <summary>
    /// Overwrites configString instead of appending; for example, an ID of 5 gives "1,5".
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
        configString = string.Format("{0},{1}", (ushort)1, ID);
    }

    /// <summary>
    /// Clears the output first, so an unmatched sub-block or parameter returns an empty string. A
    /// match gives "prefix,value".
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
        macrostring = string.Empty;

        string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

        // Only sub-block 1 exists for this block.
        if (subBlockNumber == 1) 
        {
            switch(parameterNumber)
            {
                case 1:
                    macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingLEVEL_LEVEL_GAIN);
                    break;
                case 2:
                    macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingLEVEL_LEVEL_MUTE);
                    break;
                case 6:
                    macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingLEVEL_LEVEL_MAX_GAIN);
                    break;
                case 7:
                    macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingLEVEL_LEVEL_MIN_GAIN);
                    break;
                case 8:
                    macrostring = string.Format("{0},{1}", prefix, HUD001HProcessingLEVEL_LEVEL_LABEL);
                    break;
                // Parameter numbers other than 1, 2, 6, 7 and 8 leave macrostring empty.
                default:
                    break;
            }
        }
    }

    /// <summary>
    /// Example: 7 + 3 + 6 + 6 + 129 + 0 = 151, returned as the string "151".
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
        uint length = 
            HUD001HProcessingLEVEL_LEVEL_GAIN_MaxParameterSize + 
            HUD001HProcessingLEVEL_LEVEL_MUTE_MaxParameterSize + 
            HUD001HProcessingLEVEL_LEVEL_MAX_GAIN_MaxParameterSize + 
            HUD001HProcessingLEVEL_LEVEL_MIN_GAIN_MaxParameterSize + 
            HUD001HProcessingLEVEL_LEVEL_LABEL_MaxParameterSize + 
            ID_MaxParameterSize;

        payloadLength = string.Format("{0}", length);
    }

    /// <summary>
    /// Appends the fields in the order gain, mute, max gain, min gain, label, each at its
    /// MaxParameterSize width. SetEPACommandPayload depends on this exact order.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
        payload += C1Packet.ConvertNumberToString(HUD001HProcessingLEVEL_LEVEL_GAIN, HUD001HProcessingLEVEL_LEVEL_GAIN_MaxParameterSize, HUD001HProcessingLEVEL_LEVEL_GAIN.ToString().Length);
        payload += C1Packet.ConvertNumberToString(HUD001HProcessingLEVEL_LEVEL_MUTE, HUD001HProcessingLEVEL_LEVEL_MUTE_MaxParameterSize, HUD001HProcessingLEVEL_LEVEL_MUTE.ToString().Length);
        payload += C1Packet.ConvertNumberToString(HUD001HProcessingLEVEL_LEVEL_MAX_GAIN, HUD001HProcessingLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, HUD001HProcessingLEVEL_LEVEL_MAX_GAIN.ToString().Length);
        payload += C1Packet.ConvertNumberToString(HUD001HProcessingLEVEL_LEVEL_MIN_GAIN, HUD001HProcessingLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, HUD001HProcessingLEVEL_LEVEL_MIN_GAIN.ToString().Length);
        // Pads the label with NUL characters to 129. A label already 129 long gets no padding.
        payload += HUD001HProcessingLEVEL_LEVEL_LABEL.PadRight((int)HUD001HProcessingLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
    }

    /// <summary>
    /// Reads the fields back in the same order GetEPACommandPayload writes them, with start carried
    /// from one call to the next.
    /// </summary>
    public virtual void SetEPACommandPayload(string payload)
    {
        int start = 0;

        // start is passed by ref, so each conversion continues where the previous one stopped.
        HUD001HProcessingLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref start, HUD001HProcessingLEVEL_LEVEL_GAIN_MaxParameterSize);
        // Convert.ToByte throws if the parsed number is outside 0..255. Otherwise the mute setter
        // then clamps the value to 2.
        HUD001HProcessingLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref start, HUD001HProcessingLEVEL_LEVEL_MUTE_MaxParameterSize));
        HUD001HProcessingLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref start, HUD001HProcessingLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
        HUD001HProcessingLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref start, HUD001HProcessingLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
        // Substring throws if fewer than 129 characters remain after start. Trim removes the NUL
        // padding added on write.
        HUD001HProcessingLEVEL_LEVEL_LABEL = payload.Substring(start, 129).Trim('\0'); start += 129;
    }

    /// <summary>
    /// Passing false stops every setter from raising PropertyChanged until this is called again
    /// with true.
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
        _SendNotification = send;
    }

    #endregion

    #region validate

    /// <summary>
    /// Rejects values outside -65..20, then rejects values that are not a multiple of 0.5, with 20
    /// always accepted.
    /// </summary>
    protected bool IsValidHUD001HProcessingLEVEL_LEVEL_GAIN(decimal hud001hprocessinglevel_level_gain)
    {
        bool bIsValid = true;

        // Scaling by 1000 lets the range and step checks use whole numbers. For example, -64.5
        // becomes -64500, which passes both checks.
        if ((Convert.ToInt64(hud001hprocessinglevel_level_gain * 1000m) < Convert.ToInt64(-65.000m * 1000m)) ||
            (Convert.ToInt64(hud001hprocessinglevel_level_gain * 1000m) > Convert.ToInt64(20.000m * 1000m)))
            bIsValid = false;
        else if ((Convert.ToInt64(hud001hprocessinglevel_level_gain * 1000m) % Convert.ToInt64(0.5m * 1000m) != 0) && (hud001hprocessinglevel_level_gain != 20.000m))
            bIsValid = false;

        return bIsValid;
    }

    /// <summary>
    /// Accepts 0 through 2.
    /// </summary>
    protected bool IsValidHUD001HProcessingLEVEL_LEVEL_MUTE(byte hud001hprocessinglevel_level_mute)
    {
        bool bIsValid = true;

        if ((hud001hprocessinglevel_level_mute < 0) ||
            (hud001hprocessinglevel_level_mute > 2))
            bIsValid = false;
        else if ((hud001hprocessinglevel_level_mute % 1 != 0) && (hud001hprocessinglevel_level_mute != 2))
            bIsValid = false;

        return bIsValid;
    }

    protected bool IsValidHUD001HProcessingLEVEL_LEVEL_MAX_GAIN(decimal hud001hprocessinglevel_level_max_gain)
    {
        bool bIsValid = true;

        if ((Convert.ToInt64(hud001hprocessinglevel_level_max_gain * 1000m) < Convert.ToInt64(-65.000m * 1000m)) ||
            (Convert.ToInt64(hud001hprocessinglevel_level_max_gain * 1000m) > Convert.ToInt64(20.000m * 1000m)))
            bIsValid = false;
        else if ((Convert.ToInt64(hud001hprocessinglevel_level_max_gain * 1000m) % Convert.ToInt64(0.5m * 1000m) != 0) && (hud001hprocessinglevel_level_max_gain != 20.000m))
            bIsValid = false;

        return bIsValid;
    }

    protected bool IsValidHUD001HProcessingLEVEL_LEVEL_MIN_GAIN(decimal hud001hprocessinglevel_level_min_gain)
    {
        bool bIsValid = true;

        if ((Convert.ToInt64(hud001hprocessinglevel_level_min_gain * 1000m) < Convert.ToInt64(-65.000m * 1000m)) ||
            (Convert.ToInt64(hud001hprocessinglevel_level_min_gain * 1000m) > Convert.ToInt64(20.000m * 1000m)))
            bIsValid = false;
        else if ((Convert.ToInt64(hud001hprocessinglevel_level_min_gain * 1000m) % Convert.ToInt64(0.5m * 1000m) != 0) && (hud001hprocessinglevel_level_min_gain != 20.000m))
            bIsValid = false;

        return bIsValid;
    }

    /// <summary>
    /// Rejects null and any label longer than 129 characters, matching the payload width.
    /// </summary>
    protected bool IsValidHUD001HProcessingLEVEL_LEVEL_LABEL(string hud001hprocessinglevel_level_label)
    {
        bool bIsValid = true;

        if ((hud001hprocessinglevel_level_label == null) ||
            (hud001hprocessinglevel_level_label.Length < 0) ||
            (hud001hprocessinglevel_level_label.Length > 129))
            bIsValid = false;

        return bIsValid;
    }

    /// <summary>
    /// Accepts every value from 0 to 4294967040.
    /// </summary>
    protected bool IsValidID(uint id)
    {
        bool bIsValid = true;

        if ((id < 0) ||
            (id > 4294967040))
            bIsValid = false;
        else if ((id % 1 != 0) &&
            (id != 4294967040))
            bIsValid = false;

        return bIsValid;
    }

    /// <summary>
    /// The 255-character limit here is the same one used for RmrType.
    /// </summary>
    protected bool IsValidRmrLabel(string rmrlabel)
    {
        bool bIsValid = true;

        if ((rmrlabel == null) ||
            (rmrlabel.Length < 0) ||
            (rmrlabel.Length > 255))
            bIsValid = false;

        return bIsValid;
    }

    protected bool IsValidRmrType(string rmrtype)
    {
        bool bIsValid = true;

        if ((rmrtype == null) ||
            (rmrtype.Length < 0) ||
            (rmrtype.Length > 255))
            bIsValid = false;

        return bIsValid;
    }
    #endregion

    /// <summary>
    /// Setters raise this event only while _SendNotification is true.
    /// </summary>
    public virtual event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Checks the flag again, so calls from other members are also silenced when notifications are
    /// off.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
        if (PropertyChanged != null && _SendNotification)
            PropertyChanged(this, new PropertyChangedEventArgs(name));
    }

    /// <summary>
    /// Starts true, so events fire as soon as a handler is attached.
    /// </summary>
    protected bool _SendNotification = true;
}
}
