/*
 * Holds one record of five values (a serial string, a 0/1 disable flag, an unsigned ID and two
 * label strings) in a private struct. Each value is exposed through a property setter that clamps
 * it, validates it and raises PropertyChanged. Construction runs every property through its
 * setter, and the copy constructor copies another instance the same way, so the struct only ever
 * holds values that passed validation. Static per-property constants give parameter numbers,
 * maximum sizes and property IDs, and the maximum sizes set the payload length and the fixed-width
 * parsing. GetEPACommandPayload and SetEPACommandPayload write and read the serial and the flag in
 * the same order, while the config strings are built from the fixed prefix 21 and the ID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8;

public class CTIMP017Bma360_MicEXP : INotifyPropertyChanged
{
    /// <summary>
    /// Backing store for all five properties; after construction only the setters write it, and
    /// Equals compares its fields directly.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    private struct STIMP017Bma360_MicEXP
    {
        public string TIMP017Bma360_MicEXP_EXP_SN;
        public byte TIMP017Bma360_MicEXP_EXP_DISABLE;
        public uint ID;
        public string RmrLabel;
        public string RmrType;

    }
    private STIMP017Bma360_MicEXP _TIMP017Bma360_MicEXP;
    protected List<XElement> _UnknownNodes = new();
    protected List<XAttribute> _UnknownAttributes = new();
    protected bool _SendNotification = true;

    /// <summary>
    /// The strings start empty before SetDefaultValues, so no field is null when the setters
    /// compare and validate.
    /// </summary>
    public CTIMP017Bma360_MicEXP()
    {
        _TIMP017Bma360_MicEXP.TIMP017Bma360_MicEXP_EXP_SN = string.Empty;
        _TIMP017Bma360_MicEXP.RmrLabel = string.Empty;
        _TIMP017Bma360_MicEXP.RmrType = string.Empty;

        SetDefaultValues();
    }

    /// <summary>
    /// Runs the default constructor first and then copies through the public setters, so the copy
    /// gets the same clamping and validation as any other assignment.
    /// </summary>
    public CTIMP017Bma360_MicEXP(CTIMP017Bma360_MicEXP timp017bma360_micexp)
        : this()
    {
        SetValues(timp017bma360_micexp);
    }
    ~CTIMP017Bma360_MicEXP()
    {
    }

    public string TIMP017Bma360_MicEXP_EXP_SN
    {
        get { return _TIMP017Bma360_MicEXP.TIMP017Bma360_MicEXP_EXP_SN; }
        // A value equal to the current one is skipped, and a null or longer-than-32-character
        // value is silently ignored so the old value stays. The notification is raised in every
        // case while notifications are on, even when nothing changed.
        set
        {

            if (value != _TIMP017Bma360_MicEXP.TIMP017Bma360_MicEXP_EXP_SN)
            {
                if (IsValidTIMP017Bma360_MicEXP_EXP_SN(value))
                    _TIMP017Bma360_MicEXP.TIMP017Bma360_MicEXP_EXP_SN = value;
            }

            if (_SendNotification) OnPropertyChanged("TIMP017Bma360_MicEXP_EXP_SN");
        }

    }
    public byte TIMP017Bma360_MicEXP_EXP_DISABLE
    {
        get { return _TIMP017Bma360_MicEXP.TIMP017Bma360_MicEXP_EXP_DISABLE; }
        set
        {
            

            if (value != _TIMP017Bma360_MicEXP.TIMP017Bma360_MicEXP_EXP_DISABLE)
            {
                // Anything above 1 becomes 1 before validation, so setting 5 stores 1; only 0 and
                // 1 can be stored.
                if (value > 1)
                {
                    value = 1;
                }
                if (value < 0)
                {
                    value = 0;
                }

                if (IsValidTIMP017Bma360_MicEXP_EXP_DISABLE(value))
                    _TIMP017Bma360_MicEXP.TIMP017Bma360_MicEXP_EXP_DISABLE = value;
            }

            if (_SendNotification) OnPropertyChanged("TIMP017Bma360_MicEXP_EXP_DISABLE");
        }

    }
    public uint ID
    {
        get { return _TIMP017Bma360_MicEXP.ID; }
        set
        {
            

            if (value != _TIMP017Bma360_MicEXP.ID)
            {
                // Values above 4294967040 are pulled down to it, so setting 4294967295 stores
                // 4294967040.
                if (value > 4294967040)
                {
                    value = 4294967040;
                }
                if (value < 0)
                {
                    value = 0;
                }

                if (IsValidID(value))
                    _TIMP017Bma360_MicEXP.ID = value;
            }

            if (_SendNotification) OnPropertyChanged("ID");
        }

    }
    public string RmrLabel
    {
        get { return _TIMP017Bma360_MicEXP.RmrLabel; }
        set
        {

            // Follows the same rule as the serial setter but with a 255-character limit; null is
            // rejected and the old value kept.
            if (value != _TIMP017Bma360_MicEXP.RmrLabel)
            {
                if (IsValidRmrLabel(value))
                    _TIMP017Bma360_MicEXP.RmrLabel = value;
            }

            if (_SendNotification) OnPropertyChanged("RmrLabel");
        }

    }
    public string RmrType
    {
        get { return _TIMP017Bma360_MicEXP.RmrType; }
        set
        {

            if (value != _TIMP017Bma360_MicEXP.RmrType)
            {
                if (IsValidRmrType(value))
                    _TIMP017Bma360_MicEXP.RmrType = value;
            }

            if (_SendNotification) OnPropertyChanged("RmrType");
        }

    }
    /// <summary>
    /// These constants are fixed per property. MaxParameterSize is the width used when building and
    /// parsing the command payload, and the zero sizes of ID, RmrLabel and RmrType keep those three
    /// out of it.
    /// </summary>
    public static uint TIMP017Bma360_MicEXP_EXP_SN_ParameterNumber
    {
        get { return 1; }
    }
    public static uint TIMP017Bma360_MicEXP_EXP_SN_MaxParameterSize
    {
        get { return 32; }
    }
    public static uint TIMP017Bma360_MicEXP_EXP_SN_PropertyID
    {
        get { return 0xF64; }
    }
    public static uint TIMP017Bma360_MicEXP_EXP_DISABLE_ParameterNumber
    {
        get { return 2; }
    }
    public static uint TIMP017Bma360_MicEXP_EXP_DISABLE_MaxParameterSize
    {
        get { return 3; }
    }
    public static uint TIMP017Bma360_MicEXP_EXP_DISABLE_PropertyID
    {
        get { return 0xF65; }
    }
    public static uint ID_ParameterNumber
    {
        get { return 0; }
    }
    public static uint ID_MaxParameterSize
    {
        get { return 0; }
    }

    public static uint ID_PropertyID
    {
        get { return 0x1568; }
    }
    public static uint RmrLabel_ParameterNumber
    {
        get { return 0; }
    }
    public static uint RmrLabel_MaxParameterSize
    {
        get { return 0; }
    }

    public static uint RmrLabel_PropertyID
    {
        get { return 0x10002; }
    }
    public static uint RmrType_ParameterNumber
    {
        get { return 0; }
    }
    public static uint RmrType_MaxParameterSize
    {
        get { return 0; }
    }

    public static uint RmrType_PropertyID
    {
        get { return 0x10003; }
    }
    /// <summary>
    /// Goes through the setters, so a notification is raised for each property when enabled, and an
    /// override can change the defaults.
    /// </summary>
    public virtual void SetDefaultValues()
    {
        TIMP017Bma360_MicEXP_EXP_SN = "";
        TIMP017Bma360_MicEXP_EXP_DISABLE = 0;
        ID = 0;
        RmrLabel = "";
        RmrType = "";
    }

    /// <summary>
    /// Copies field by field through the setters; a null argument throws NullReferenceException on
    /// the first line.
    /// </summary>
    public void SetValues(CTIMP017Bma360_MicEXP timp017bma360_micexp)
    {
        TIMP017Bma360_MicEXP_EXP_SN = timp017bma360_micexp.TIMP017Bma360_MicEXP_EXP_SN;
        TIMP017Bma360_MicEXP_EXP_DISABLE = timp017bma360_micexp.TIMP017Bma360_MicEXP_EXP_DISABLE;
        ID = timp017bma360_micexp.ID;
        RmrLabel = timp017bma360_micexp.RmrLabel;
        RmrType = timp017bma360_micexp.RmrType;
    }

    // System.Object overrides
    public override bool Equals(object other)
    {
        // Compares the five stored fields by value, with strings compared by content.
        return other is CTIMP017Bma360_MicEXP && _TIMP017Bma360_MicEXP.TIMP017Bma360_MicEXP_EXP_SN == ((CTIMP017Bma360_MicEXP)other)._TIMP017Bma360_MicEXP.TIMP017Bma360_MicEXP_EXP_SN && _TIMP017Bma360_MicEXP.TIMP017Bma360_MicEXP_EXP_DISABLE == ((CTIMP017Bma360_MicEXP)other)._TIMP017Bma360_MicEXP.TIMP017Bma360_MicEXP_EXP_DISABLE && _TIMP017Bma360_MicEXP.ID == ((CTIMP017Bma360_MicEXP)other)._TIMP017Bma360_MicEXP.ID && _TIMP017Bma360_MicEXP.RmrLabel == ((CTIMP017Bma360_MicEXP)other)._TIMP017Bma360_MicEXP.RmrLabel && _TIMP017Bma360_MicEXP.RmrType == ((CTIMP017Bma360_MicEXP)other)._TIMP017Bma360_MicEXP.RmrType;
    }

    public override int GetHashCode()
    {
        return base.GetHashCode();
    }

    public virtual bool IsValid()
    {
        return IsValidTIMP017Bma360_MicEXP_EXP_SN(_TIMP017Bma360_MicEXP.TIMP017Bma360_MicEXP_EXP_SN)
        || IsValidTIMP017Bma360_MicEXP_EXP_DISABLE(_TIMP017Bma360_MicEXP.TIMP017Bma360_MicEXP_EXP_DISABLE)
        || IsValidID(_TIMP017Bma360_MicEXP.ID)
        || IsValidRmrLabel(_TIMP017Bma360_MicEXP.RmrLabel)
        || IsValidRmrType(_TIMP017Bma360_MicEXP.RmrType)
        ;
    }

    /// <summary>
    /// Builds the prefix "21,&lt;ID&gt;," (for ID 7, "21,7,") and hands it to the overload. That
    /// overload leaves configString untouched here, and a derived class can override it to use the
    /// prefix.
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
        string paramBeginning = string.Format("{0},{1},", (ushort)21, ID);

        GetEPAConfigString(paramBeginning, ref configString);
    }

    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
    }

    /// <summary>
    /// Replaces configString rather than appending to it; for ID 7 the result is "21,7" with no
    /// trailing comma.
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
        configString = string.Format("{0},{1}", (ushort)21, ID);
    }

    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
        // The output is reset to an empty string on every call.
        macrostring = string.Empty;
        string baseMacroString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
    }

    /// <summary>
    /// Sums the fixed widths: 32 for the serial, 3 for the flag and 0 for the ID, so the result is
    /// always "35".
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
        //Length
        uint length = TIMP017Bma360_MicEXP_EXP_SN_MaxParameterSize
        + TIMP017Bma360_MicEXP_EXP_DISABLE_MaxParameterSize
        + ID_MaxParameterSize
        ;
        payloadLength = string.Format("{0}", length);
    }

    /// <summary>
    /// Appends to whatever payload already holds: first the serial text, then the flag formatted by
    /// C1Packet.ConvertNumberToString with its 3-character width. SetEPACommandPayload reads the
    /// fields back in this same order.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
        //Payload
        payload = payload + TIMP017Bma360_MicEXP_EXP_SN;

        payload = payload + C1Packet.ConvertNumberToString(TIMP017Bma360_MicEXP_EXP_DISABLE, TIMP017Bma360_MicEXP_EXP_DISABLE_MaxParameterSize, TIMP017Bma360_MicEXP_EXP_DISABLE.ToString().Length);
    }

    public virtual void SetEPACommandPayload(string payload)
    {
        // Reads the first 32 characters as the serial, trimming '\0' at both ends, then reads the
        // flag from the following 3-character field. The offset is passed by ref, so the converter
        // may advance it. A payload shorter than 32 characters makes Substring throw
        // ArgumentOutOfRangeException. The parsed flag still goes through its setter, so a parsed
        // 2 is stored as 1.
        int offset = 0;
        TIMP017Bma360_MicEXP_EXP_SN = payload.Substring(offset, (int)TIMP017Bma360_MicEXP_EXP_SN_MaxParameterSize).Trim('\0');
        offset += (int)TIMP017Bma360_MicEXP_EXP_SN_MaxParameterSize;
        TIMP017Bma360_MicEXP_EXP_DISABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017Bma360_MicEXP_EXP_DISABLE_MaxParameterSize));
    }

    // INotifyPropertyChanged interface
    public virtual event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Checks the flag again, so callers of OnPropertyChanged outside the setters are also silenced
    /// when notifications are off.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
        if (PropertyChanged != null && _SendNotification)
            PropertyChanged(this, new PropertyChangedEventArgs(name));
    }
    /// <summary>
    /// With false, the setters still store values but raise no events; the default argument turns
    /// notifications back on.
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
        _SendNotification = send;
    }
    /// <summary>
    /// Accepts any non-null string of at most 32 characters, including the empty string.
    /// </summary>
    protected bool IsValidTIMP017Bma360_MicEXP_EXP_SN(string timp017bma360_micexp_exp_sn)
    {
        bool result = true;
        if (timp017bma360_micexp_exp_sn == null || timp017bma360_micexp_exp_sn.Length < 0 || timp017bma360_micexp_exp_sn.Length > 32)
        {
            result = false;
        }

        return result;
    }
    /// <summary>
    /// Returns true only for 0 and 1.
    /// </summary>
    protected bool IsValidTIMP017Bma360_MicEXP_EXP_DISABLE(byte timp017bma360_micexp_exp_disable)
    {
        bool result = true;
        if (timp017bma360_micexp_exp_disable < 0 || timp017bma360_micexp_exp_disable > 1)
        {
            result = false;
        }
        else if (timp017bma360_micexp_exp_disable % 1 != 0 && timp017bma360_micexp_exp_disable != 1)
        {
            result = false;
        }

        return result;
    }
    /// <summary>
    /// Returns true for every value from 0 to 4294967040.
    /// </summary>
    protected bool IsValidID(uint id)
    {
        bool result = true;
        if (id < 0 || id > 4294967040)
        {
            result = false;
        }
        else if (id % 1 != 0 && id != 4294967040)
        {
            result = false;
        }

        return result;
    }
    /// <summary>
    /// Accepts any non-null string of up to 255 characters, including the empty string.
    /// </summary>
    protected bool IsValidRmrLabel(string rmrlabel)
    {
        bool result = true;
        if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
        {
            result = false;
        }

        return result;
    }
    /// <summary>
    /// Uses the same rule as RmrLabel: non-null and at most 255 characters.
    /// </summary>
    protected bool IsValidRmrType(string rmrtype)
    {
        bool result = true;
        if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
        {
            result = false;
        }

        return result;
    }
}
