/*
 * Holds four settings of one device block (a reserved string, a numeric ID, and label and type
 * strings) in a private struct and exposes them as validated properties that raise change events.
 * Every setter follows the same path: it ignores an equal value, clamps the value where a range
 * applies, stores it only if the matching IsValid check passes, and then raises PropertyChanged
 * while notifications are enabled. Static per-property constants give parameter numbers, maximum
 * sizes and property IDs, and the sizes feed the payload length. Construction seeds the strings
 * and applies defaults through the setters; the copy constructor then copies another instance's
 * values through the same setters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8;

public class CBoxDevRSVD5 : INotifyPropertyChanged
{
    protected List<XElement> _UnknownNodes = new();

    protected List<XAttribute> _UnknownAttributes = new();

    /// <summary>
    /// Gates PropertyChanged. SetSendNotification toggles it, and both the setters and
    /// OnPropertyChanged check it.
    /// </summary>
    protected bool _SendNotification = true;

    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    private struct SBoxDevRSVD5
    {
        public string RSVD5_RESERVED;

        public uint ID;

        public string RmrLabel;

        public string RmrType;
    }

    /// <summary>
    /// Backing store for all four properties. Equals and GetHashCode read it directly rather than
    /// through the getters.
    /// </summary>
    private SBoxDevRSVD5 _BoxDevRSVD5;

    public string RSVD5_RESERVED
    {
        get
        {
            return _BoxDevRSVD5.RSVD5_RESERVED;
        }
        set
        {
            // A rejected or unchanged value leaves the field as it is, yet the notification below
            // still fires. IsValidRSVD5_RESERVED accepts only an empty string, so any non-empty
            // value is dropped.
            if (value != _BoxDevRSVD5.RSVD5_RESERVED)
            {
                string text = value;
                if (IsValidRSVD5_RESERVED(text))
                {
                    _BoxDevRSVD5.RSVD5_RESERVED = text;
                }
            }

            if (_SendNotification)
            {
                OnPropertyChanged("RSVD5_RESERVED");
            }
        }
    }

    public uint ID
    {
        get
        {
            return _BoxDevRSVD5.ID;
        }
        set
        {
            if (value != _BoxDevRSVD5.ID)
            {
                uint num = value;
                // Values above 4294967040 are clamped to that bound rather than rejected; for
                // example, 4294967295 becomes 4294967040 and is stored.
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
                    _BoxDevRSVD5.ID = num;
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
            return _BoxDevRSVD5.RmrLabel;
        }
        set
        {
            if (value != _BoxDevRSVD5.RmrLabel)
            {
                string text = value;
                // A null label or one longer than 255 characters is not stored, and nothing is
                // truncated.
                if (IsValidRmrLabel(text))
                {
                    _BoxDevRSVD5.RmrLabel = text;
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
            return _BoxDevRSVD5.RmrType;
        }
        set
        {
            if (value != _BoxDevRSVD5.RmrType)
            {
                string text = value;
                if (IsValidRmrType(text))
                {
                    _BoxDevRSVD5.RmrType = text;
                }
            }

            if (_SendNotification)
            {
                OnPropertyChanged("RmrType");
            }
        }
    }

    public static uint RSVD5_RESERVED_ParameterNumber => 1u;

    public static uint RSVD5_RESERVED_MaxParameterSize => 0u;

    public static uint RSVD5_RESERVED_PropertyID => 4526u;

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

    public CBoxDevRSVD5()
    {
        // The struct's string fields start as null. Setting them to empty here keeps them non-null
        // even if an override of SetDefaultValues leaves some of them unset.
        _BoxDevRSVD5.RSVD5_RESERVED = string.Empty;
        _BoxDevRSVD5.RmrLabel = string.Empty;
        _BoxDevRSVD5.RmrType = string.Empty;
        SetDefaultValues();
    }

    /// <summary>
    /// Runs the default constructor first, then copies through the setters so each value is
    /// validated again. A null source throws when its properties are read.
    /// </summary>
    public CBoxDevRSVD5(CBoxDevRSVD5 boxdevrsvd5)
        : this()
    {
        SetValues(boxdevrsvd5);
    }

    ~CBoxDevRSVD5()
    {
    }

    public virtual void SetDefaultValues()
    {
        RSVD5_RESERVED = "";
        ID = 0u;
        RmrLabel = "";
        RmrType = "";
    }

    public void SetValues(CBoxDevRSVD5 boxdevrsvd5)
    {
        RSVD5_RESERVED = boxdevrsvd5.RSVD5_RESERVED;
        ID = boxdevrsvd5.ID;
        RmrLabel = boxdevrsvd5.RmrLabel;
        RmrType = boxdevrsvd5.RmrType;
    }

    /// <summary>
    /// Value equality over all four stored fields, consistent with GetHashCode, so two distinct
    /// instances holding the same values compare equal.
    /// </summary>
    public override bool Equals(object other)
    {
        if (other is CBoxDevRSVD5)
        {
            return _BoxDevRSVD5.RSVD5_RESERVED == ((CBoxDevRSVD5)other)._BoxDevRSVD5.RSVD5_RESERVED && _BoxDevRSVD5.ID == ((CBoxDevRSVD5)other)._BoxDevRSVD5.ID && _BoxDevRSVD5.RmrLabel == ((CBoxDevRSVD5)other)._BoxDevRSVD5.RmrLabel && _BoxDevRSVD5.RmrType == ((CBoxDevRSVD5)other)._BoxDevRSVD5.RmrType;
        }

        return false;
    }

    public override int GetHashCode()
    {
        return HashCode.Combine(_BoxDevRSVD5.RSVD5_RESERVED, _BoxDevRSVD5.ID, _BoxDevRSVD5.RmrLabel, _BoxDevRSVD5.RmrType);
    }

    /// <summary>
    /// Returns true when at least one stored field passes its check, because the checks are joined
    /// with OR.
    /// </summary>
    public virtual bool IsValid()
    {
        return IsValidRSVD5_RESERVED(_BoxDevRSVD5.RSVD5_RESERVED) || IsValidID(_BoxDevRSVD5.ID) || IsValidRmrLabel(_BoxDevRSVD5.RmrLabel) || IsValidRmrType(_BoxDevRSVD5.RmrType);
    }

    public virtual void GetEPAConfigString(ref string configString)
    {
        // The block number 12 and the current ID form the prefix handed to the overload, e.g. ID 7
        // gives "12,7,".
        string configBeginning = $"{12},{ID},";
        GetEPAConfigString(configBeginning, ref configString);
    }

    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
    }

    public virtual void GetEPAGroupConfigString(ref string configString)
    {
        // Replaces the caller's string outright and has no trailing comma, unlike the prefix built
        // above.
        configString = $"{12},{ID}";
    }

    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
        macrostring = string.Empty;
        string _ = $"{prefix},{subBlockNumber},{parameterNumber},";
        switch (subBlockNumber)
        {
            case 12u:
                break;
        }
    }

    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
        // Only the reserved and ID sizes are summed. With both at 0 the result is "0".
        uint num = RSVD5_RESERVED_MaxParameterSize + ID_MaxParameterSize;
        payloadLength = $"{num}";
    }

    public virtual void GetEPACommandPayload(ref string payload)
    {
        // Appends to whatever the caller already holds instead of replacing it.
        payload += RSVD5_RESERVED;
    }

    public virtual void SetEPACommandPayload(string payload)
    {
    }

    /// <summary>
    /// Defaults to true, so a call without an argument turns notifications back on.
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
        _SendNotification = send;
    }

    protected bool IsValidRSVD5_RESERVED(string rsvd5_reserved)
    {
        bool result = true;
        if (rsvd5_reserved == null || rsvd5_reserved.Length < 0 || rsvd5_reserved.Length > 0)
        {
            result = false;
        }

        return result;
    }

    protected bool IsValidID(uint id)
    {
        bool result = true;
        // The upper bound matches the clamp in the ID setter, so a clamped value passes this
        // check.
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
        // Uses the same rule as RmrLabel: non-null and 0 to 255 characters.
        if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
        {
            result = false;
        }

        return result;
    }

    protected virtual void OnPropertyChanged(string name)
    {
        // Raises no event when there are no subscribers or when notifications are turned off.
        if (this.PropertyChanged != null && _SendNotification)
        {
            this.PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
