/*
 * Holds one compressor parameter set in a private struct: nine numeric settings, an ID and two
 * text fields. Each value is exposed through a property whose setter clamps the input, checks it
 * against a range and step grid, stores it and raises PropertyChanged. The same values are written
 * out as "9,ID,9,n,value" text lines, as single-value macro strings, and as a fixed-order packed
 * payload built with C1Packet. A payload can be read back in that same order, and each value goes
 * through its setter again on the way in. Static per-field constants supply the parameter number,
 * field width and property ID, and the widths drive both payload directions and the payload
 * length.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8;

/// <summary>
/// Every write goes through the public properties. Constructors, SetValues, SetDefaultValues and
/// SetEPACommandPayload therefore get the same clamping and grid checks as outside callers.
/// </summary>
public class CTIMP014Output_LineCOMPRESSOR : INotifyPropertyChanged
{
    /// <summary>
    /// Private storage for all twelve values. The properties read and write its fields directly and
    /// Equals compares it field by field. Its two strings are null until the constructor sets them.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    private struct STIMP014Output_LineCOMPRESSOR
    {
        public byte TIMP014Output_LineCOMPRESSOR_COMPRESSOR_ENABLE;

        public byte TIMP014Output_LineCOMPRESSOR_COMPRESSOR_GROUP;

        public decimal TIMP014Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN;

        public decimal TIMP014Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD;

        public decimal TIMP014Output_LineCOMPRESSOR_COMPRESSOR_ATTACK;

        public decimal TIMP014Output_LineCOMPRESSOR_COMPRESSOR_RATIO;

        public ushort TIMP014Output_LineCOMPRESSOR_COMPRESSOR_RELEASE;

        public byte TIMP014Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE;

        public decimal TIMP014Output_LineCOMPRESSOR_COMPRESSOR_DELAY;

        public uint ID;

        public string RmrLabel;

        public string RmrType;
    }

    /// <summary>
    /// The one instance of the storage struct. Because it is a value-type field, the setters change
    /// its members in place through this field.
    /// </summary>
    private STIMP014Output_LineCOMPRESSOR _TIMP014Output_LineCOMPRESSOR;

    protected List<XElement> _UnknownNodes = new List<XElement>();

    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

    /// <summary>
    /// Checked in every setter and again inside OnPropertyChanged, so false suppresses events on
    /// every path. The stored values still change while it is false.
    /// </summary>
    protected bool _SendNotification = true;

    public byte TIMP014Output_LineCOMPRESSOR_COMPRESSOR_ENABLE
    {
        get
        {
            return _TIMP014Output_LineCOMPRESSOR.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_ENABLE;
        }
        set
        {
            // An equal value skips the clamp and store. The notification below still fires in that
            // case, and also when the validity check rejects the value.
            if (value != _TIMP014Output_LineCOMPRESSOR.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_ENABLE)
            {
                byte b = value;
                // Clamped to at most 2 before validation, so 9 becomes 2 and is stored, and 0
                // through 2 pass as given.
                if (b > 2)
                {
                    b = 2;
                }
                if (b < 0)
                {
                    b = 0;
                }
                if (IsValidTIMP014Output_LineCOMPRESSOR_COMPRESSOR_ENABLE(b))
                {
                    _TIMP014Output_LineCOMPRESSOR.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_ENABLE = b;
                }
            }
            // The event is raised outside the change check, so listeners hear about every
            // assignment, including unchanged or rejected ones.
            if (_SendNotification)
            {
                OnPropertyChanged("TIMP014Output_LineCOMPRESSOR_COMPRESSOR_ENABLE");
            }
        }
    }

    public byte TIMP014Output_LineCOMPRESSOR_COMPRESSOR_GROUP
    {
        get
        {
            return _TIMP014Output_LineCOMPRESSOR.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_GROUP;
        }
        set
        {
            if (value != _TIMP014Output_LineCOMPRESSOR.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_GROUP)
            {
                byte b = value;
                // Values above 4 are clamped to 4, so 7 is stored as 4, and every value from 0 to
                // 4 passes.
                if (b > 4)
                {
                    b = 4;
                }
                if (b < 0)
                {
                    b = 0;
                }
                if (IsValidTIMP014Output_LineCOMPRESSOR_COMPRESSOR_GROUP(b))
                {
                    _TIMP014Output_LineCOMPRESSOR.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_GROUP = b;
                }
            }
            if (_SendNotification)
            {
                OnPropertyChanged("TIMP014Output_LineCOMPRESSOR_COMPRESSOR_GROUP");
            }
        }
    }

    public decimal TIMP014Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN
    {
        get
        {
            return _TIMP014Output_LineCOMPRESSOR.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN;
        }
        set
        {
            if (value != _TIMP014Output_LineCOMPRESSOR.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN)
            {
                decimal num = value;
                // Clamped to 0..20 first, and the value must then lie on a 0.5 grid. 25 becomes 20
                // and is stored, and 3.5 passes. 3.2 is in range, but 3200 % 500 = 200, so the
                // check fails and the old value silently stays.
                if (num > 20.000m)
                {
                    num = 20.000m;
                }
                if (num < 0.000m)
                {
                    num = 0.000m;
                }
                if (IsValidTIMP014Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN(num))
                {
                    _TIMP014Output_LineCOMPRESSOR.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN = num;
                }
            }
            if (_SendNotification)
            {
                OnPropertyChanged("TIMP014Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN");
            }
        }
    }

    public decimal TIMP014Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD
    {
        get
        {
            return _TIMP014Output_LineCOMPRESSOR.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD;
        }
        set
        {
            if (value != _TIMP014Output_LineCOMPRESSOR.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD)
            {
                decimal num = value;
                // Range -60..20 on a 0.5 grid. -75 becomes -60 and is stored, because -60000 % 500
                // = 0. -0.7 gives -700 % 500 = -200 and is rejected.
                if (num > 20.000m)
                {
                    num = 20.000m;
                }
                if (num < -60.000m)
                {
                    num = -60.000m;
                }
                if (IsValidTIMP014Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD(num))
                {
                    _TIMP014Output_LineCOMPRESSOR.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD = num;
                }
            }
            if (_SendNotification)
            {
                OnPropertyChanged("TIMP014Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD");
            }
        }
    }

    public decimal TIMP014Output_LineCOMPRESSOR_COMPRESSOR_ATTACK
    {
        get
        {
            return _TIMP014Output_LineCOMPRESSOR.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_ATTACK;
        }
        set
        {
            if (value != _TIMP014Output_LineCOMPRESSOR.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_ATTACK)
            {
                decimal num = value;
                // Range 0..100 on a 0.5 grid. 150 becomes 100 and is stored, while 12.25 gives
                // 12250 % 500 = 250 and is rejected.
                if (num > 100.000m)
                {
                    num = 100.000m;
                }
                if (num < 0.000m)
                {
                    num = 0.000m;
                }
                if (IsValidTIMP014Output_LineCOMPRESSOR_COMPRESSOR_ATTACK(num))
                {
                    _TIMP014Output_LineCOMPRESSOR.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_ATTACK = num;
                }
            }
            if (_SendNotification)
            {
                OnPropertyChanged("TIMP014Output_LineCOMPRESSOR_COMPRESSOR_ATTACK");
            }
        }
    }

    public decimal TIMP014Output_LineCOMPRESSOR_COMPRESSOR_RATIO
    {
        get
        {
            return _TIMP014Output_LineCOMPRESSOR.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_RATIO;
        }
        set
        {
            if (value != _TIMP014Output_LineCOMPRESSOR.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_RATIO)
            {
                decimal num = value;
                // The lower bound is 1, so 0 or any negative input is stored as 1. 2.5 passes, and
                // 2.4 gives 2400 % 500 = 400 and is rejected.
                if (num > 20.000m)
                {
                    num = 20.000m;
                }
                if (num < 1.000m)
                {
                    num = 1.000m;
                }
                if (IsValidTIMP014Output_LineCOMPRESSOR_COMPRESSOR_RATIO(num))
                {
                    _TIMP014Output_LineCOMPRESSOR.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_RATIO = num;
                }
            }
            if (_SendNotification)
            {
                OnPropertyChanged("TIMP014Output_LineCOMPRESSOR_COMPRESSOR_RATIO");
            }
        }
    }

    public ushort TIMP014Output_LineCOMPRESSOR_COMPRESSOR_RELEASE
    {
        get
        {
            return _TIMP014Output_LineCOMPRESSOR.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_RELEASE;
        }
        set
        {
            if (value != _TIMP014Output_LineCOMPRESSOR.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_RELEASE)
            {
                ushort num = value;
                // Clamped to 100..2000, so 50 becomes 100 and 5000 becomes 2000. Every whole
                // number in between is accepted.
                if (num > 2000)
                {
                    num = 2000;
                }
                if (num < 100)
                {
                    num = 100;
                }
                if (IsValidTIMP014Output_LineCOMPRESSOR_COMPRESSOR_RELEASE(num))
                {
                    _TIMP014Output_LineCOMPRESSOR.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_RELEASE = num;
                }
            }
            if (_SendNotification)
            {
                OnPropertyChanged("TIMP014Output_LineCOMPRESSOR_COMPRESSOR_RELEASE");
            }
        }
    }

    public byte TIMP014Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE
    {
        get
        {
            return _TIMP014Output_LineCOMPRESSOR.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE;
        }
        set
        {
            if (value != _TIMP014Output_LineCOMPRESSOR.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE)
            {
                byte b = value;
                // Same handling as the ENABLE setter: inputs above 2 become 2, and 0 through 2 are
                // stored as given.
                if (b > 2)
                {
                    b = 2;
                }
                if (b < 0)
                {
                    b = 0;
                }
                if (IsValidTIMP014Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE(b))
                {
                    _TIMP014Output_LineCOMPRESSOR.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE = b;
                }
            }
            if (_SendNotification)
            {
                OnPropertyChanged("TIMP014Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE");
            }
        }
    }

    public decimal TIMP014Output_LineCOMPRESSOR_COMPRESSOR_DELAY
    {
        get
        {
            return _TIMP014Output_LineCOMPRESSOR.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_DELAY;
        }
        set
        {
            if (value != _TIMP014Output_LineCOMPRESSOR.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_DELAY)
            {
                decimal num = value;
                // Range 0..250 on a 0.5 grid. 300 becomes 250 and is stored, while 0.25 gives 250
                // % 500 = 250 and is rejected.
                if (num > 250.000m)
                {
                    num = 250.000m;
                }
                if (num < 0.000m)
                {
                    num = 0.000m;
                }
                if (IsValidTIMP014Output_LineCOMPRESSOR_COMPRESSOR_DELAY(num))
                {
                    _TIMP014Output_LineCOMPRESSOR.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_DELAY = num;
                }
            }
            if (_SendNotification)
            {
                OnPropertyChanged("TIMP014Output_LineCOMPRESSOR_COMPRESSOR_DELAY");
            }
        }
    }

    public uint ID
    {
        get
        {
            return _TIMP014Output_LineCOMPRESSOR.ID;
        }
        set
        {
            if (value != _TIMP014Output_LineCOMPRESSOR.ID)
            {
                uint num = value;
                // Clamped to the same upper bound that IsValidID uses, so any larger input is
                // stored as 4294967040.
                if (num > 4294967040u)
                {
                    num = 4294967040u;
                }
                if (num < 0u)
                {
                    num = 0u;
                }
                if (IsValidID(num))
                {
                    _TIMP014Output_LineCOMPRESSOR.ID = num;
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
            return _TIMP014Output_LineCOMPRESSOR.RmrLabel;
        }
        set
        {
            // Strings are not clamped. A null or over-255-character value fails IsValidRmrLabel
            // and leaves the previous text in place. The comparison is by string value, so
            // assigning equal text stores nothing but still notifies.
            if (value != _TIMP014Output_LineCOMPRESSOR.RmrLabel)
            {
                string text = value;
                if (IsValidRmrLabel(text))
                {
                    _TIMP014Output_LineCOMPRESSOR.RmrLabel = text;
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
            return _TIMP014Output_LineCOMPRESSOR.RmrType;
        }
        set
        {
            // Same rule as RmrLabel: a null value or one longer than 255 characters is dropped,
            // and the previous text stays.
            if (value != _TIMP014Output_LineCOMPRESSOR.RmrType)
            {
                string text = value;
                if (IsValidRmrType(text))
                {
                    _TIMP014Output_LineCOMPRESSOR.RmrType = text;
                }
            }
            if (_SendNotification)
            {
                OnPropertyChanged("RmrType");
            }
        }
    }

    /// <summary>
    /// Three constants per field. ParameterNumber matches the second number of each config line and
    /// the case label in GetEPAMacroString. MaxParameterSize is the width handed to C1Packet in
    /// both payload directions and summed by GetEPAPayloadLength. A new field needs all three kept
    /// in step with those methods.
    /// </summary>
    public static uint TIMP014Output_LineCOMPRESSOR_COMPRESSOR_ENABLE_ParameterNumber => 1u;

    public static uint TIMP014Output_LineCOMPRESSOR_COMPRESSOR_ENABLE_MaxParameterSize => 3u;

    public static uint TIMP014Output_LineCOMPRESSOR_COMPRESSOR_ENABLE_PropertyID => 433u;

    public static uint TIMP014Output_LineCOMPRESSOR_COMPRESSOR_GROUP_ParameterNumber => 2u;

    public static uint TIMP014Output_LineCOMPRESSOR_COMPRESSOR_GROUP_MaxParameterSize => 5u;

    public static uint TIMP014Output_LineCOMPRESSOR_COMPRESSOR_GROUP_PropertyID => 434u;

    public static uint TIMP014Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN_ParameterNumber => 3u;

    public static uint TIMP014Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN_MaxParameterSize => 6u;

    public static uint TIMP014Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN_PropertyID => 435u;

    public static uint TIMP014Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD_ParameterNumber => 4u;

    public static uint TIMP014Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD_MaxParameterSize => 7u;

    public static uint TIMP014Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD_PropertyID => 436u;

    public static uint TIMP014Output_LineCOMPRESSOR_COMPRESSOR_ATTACK_ParameterNumber => 5u;

    public static uint TIMP014Output_LineCOMPRESSOR_COMPRESSOR_ATTACK_MaxParameterSize => 7u;

    public static uint TIMP014Output_LineCOMPRESSOR_COMPRESSOR_ATTACK_PropertyID => 437u;

    public static uint TIMP014Output_LineCOMPRESSOR_COMPRESSOR_RATIO_ParameterNumber => 6u;

    public static uint TIMP014Output_LineCOMPRESSOR_COMPRESSOR_RATIO_MaxParameterSize => 6u;

    public static uint TIMP014Output_LineCOMPRESSOR_COMPRESSOR_RATIO_PropertyID => 438u;

    public static uint TIMP014Output_LineCOMPRESSOR_COMPRESSOR_RELEASE_ParameterNumber => 7u;

    public static uint TIMP014Output_LineCOMPRESSOR_COMPRESSOR_RELEASE_MaxParameterSize => 8u;

    public static uint TIMP014Output_LineCOMPRESSOR_COMPRESSOR_RELEASE_PropertyID => 439u;

    public static uint TIMP014Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE_ParameterNumber => 8u;

    public static uint TIMP014Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE_MaxParameterSize => 3u;

    public static uint TIMP014Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE_PropertyID => 440u;

    public static uint TIMP014Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ParameterNumber => 9u;

    public static uint TIMP014Output_LineCOMPRESSOR_COMPRESSOR_DELAY_MaxParameterSize => 8u;

    public static uint TIMP014Output_LineCOMPRESSOR_COMPRESSOR_DELAY_PropertyID => 441u;

    /// <summary>
    /// ID and the two strings have parameter number and width 0. They are absent from the config
    /// lines, the macro switch and the command payload, and ID adds 0 to the payload length.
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

    /// <summary>
    /// The strings are set to empty before SetDefaultValues, so they are never null once
    /// construction starts. No handler can be attached yet, so the notifications raised by the
    /// default setters reach no one.
    /// </summary>
    public CTIMP014Output_LineCOMPRESSOR()
    {
        _TIMP014Output_LineCOMPRESSOR.RmrLabel = string.Empty;
        _TIMP014Output_LineCOMPRESSOR.RmrType = string.Empty;
        SetDefaultValues();
    }

    /// <summary>
    /// The copy runs through the setters, so the source's values are clamped and checked again
    /// rather than copied raw. A null source throws NullReferenceException at its first property
    /// read.
    /// </summary>
    public CTIMP014Output_LineCOMPRESSOR(CTIMP014Output_LineCOMPRESSOR timp014output_linecompressor)
        : this()
    {
        SetValues(timp014output_linecompressor);
    }

    ~CTIMP014Output_LineCOMPRESSOR()
    {
    }

    /// <summary>
    /// Each default is written through its setter. The struct starts zeroed, so the zero defaults
    /// match the current values and only notify. ATTACK 10.0, RATIO 1.0 and RELEASE 500 are
    /// actually stored, and all of them lie on their grids. The decimal scale carries into text:
    /// 10.0m prints as "10.0" in config strings, not "10".
    /// </summary>
    public virtual void SetDefaultValues()
    {
        TIMP014Output_LineCOMPRESSOR_COMPRESSOR_ENABLE = 0;
        TIMP014Output_LineCOMPRESSOR_COMPRESSOR_GROUP = 0;
        TIMP014Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN = 0.0m;
        TIMP014Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD = 0.0m;
        TIMP014Output_LineCOMPRESSOR_COMPRESSOR_ATTACK = 10.0m;
        TIMP014Output_LineCOMPRESSOR_COMPRESSOR_RATIO = 1.0m;
        TIMP014Output_LineCOMPRESSOR_COMPRESSOR_RELEASE = 500;
        TIMP014Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE = 0;
        TIMP014Output_LineCOMPRESSOR_COMPRESSOR_DELAY = 0.0m;
        ID = 0u;
        RmrLabel = "";
        RmrType = "";
    }

    /// <summary>
    /// Copies in parameter order, then ID and the strings. With notifications on and a handler
    /// attached, PropertyChanged fires once for each of the twelve properties.
    /// </summary>
    public void SetValues(CTIMP014Output_LineCOMPRESSOR timp014output_linecompressor)
    {
        TIMP014Output_LineCOMPRESSOR_COMPRESSOR_ENABLE = timp014output_linecompressor.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_ENABLE;
        TIMP014Output_LineCOMPRESSOR_COMPRESSOR_GROUP = timp014output_linecompressor.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_GROUP;
        TIMP014Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN = timp014output_linecompressor.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN;
        TIMP014Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD = timp014output_linecompressor.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD;
        TIMP014Output_LineCOMPRESSOR_COMPRESSOR_ATTACK = timp014output_linecompressor.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_ATTACK;
        TIMP014Output_LineCOMPRESSOR_COMPRESSOR_RATIO = timp014output_linecompressor.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_RATIO;
        TIMP014Output_LineCOMPRESSOR_COMPRESSOR_RELEASE = timp014output_linecompressor.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_RELEASE;
        TIMP014Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE = timp014output_linecompressor.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE;
        TIMP014Output_LineCOMPRESSOR_COMPRESSOR_DELAY = timp014output_linecompressor.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_DELAY;
        ID = timp014output_linecompressor.ID;
        RmrLabel = timp014output_linecompressor.RmrLabel;
        RmrType = timp014output_linecompressor.RmrType;
    }

    /// <summary>
    /// Compares every stored field of both objects, including ID and both strings. Strings compare
    /// by value and decimals by numeric value, so an ATTACK of 10.0m equals one of 10m. The type
    /// test is an is-check, so a derived instance with the same fields also counts as equal.
    /// </summary>
    public override bool Equals(object? other)
    {
        return other is CTIMP014Output_LineCOMPRESSOR && _TIMP014Output_LineCOMPRESSOR.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_ENABLE == ((CTIMP014Output_LineCOMPRESSOR)other)._TIMP014Output_LineCOMPRESSOR.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_ENABLE && _TIMP014Output_LineCOMPRESSOR.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_GROUP == ((CTIMP014Output_LineCOMPRESSOR)other)._TIMP014Output_LineCOMPRESSOR.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_GROUP && _TIMP014Output_LineCOMPRESSOR.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN == ((CTIMP014Output_LineCOMPRESSOR)other)._TIMP014Output_LineCOMPRESSOR.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN && _TIMP014Output_LineCOMPRESSOR.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD == ((CTIMP014Output_LineCOMPRESSOR)other)._TIMP014Output_LineCOMPRESSOR.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD && _TIMP014Output_LineCOMPRESSOR.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_ATTACK == ((CTIMP014Output_LineCOMPRESSOR)other)._TIMP014Output_LineCOMPRESSOR.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_ATTACK && _TIMP014Output_LineCOMPRESSOR.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_RATIO == ((CTIMP014Output_LineCOMPRESSOR)other)._TIMP014Output_LineCOMPRESSOR.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_RATIO && _TIMP014Output_LineCOMPRESSOR.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_RELEASE == ((CTIMP014Output_LineCOMPRESSOR)other)._TIMP014Output_LineCOMPRESSOR.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_RELEASE && _TIMP014Output_LineCOMPRESSOR.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE == ((CTIMP014Output_LineCOMPRESSOR)other)._TIMP014Output_LineCOMPRESSOR.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE && _TIMP014Output_LineCOMPRESSOR.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_DELAY == ((CTIMP014Output_LineCOMPRESSOR)other)._TIMP014Output_LineCOMPRESSOR.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_DELAY && _TIMP014Output_LineCOMPRESSOR.ID == ((CTIMP014Output_LineCOMPRESSOR)other)._TIMP014Output_LineCOMPRESSOR.ID && _TIMP014Output_LineCOMPRESSOR.RmrLabel == ((CTIMP014Output_LineCOMPRESSOR)other)._TIMP014Output_LineCOMPRESSOR.RmrLabel && _TIMP014Output_LineCOMPRESSOR.RmrType == ((CTIMP014Output_LineCOMPRESSOR)other)._TIMP014Output_LineCOMPRESSOR.RmrType;
    }

    public override int GetHashCode()
    {
        return base.GetHashCode();
    }

    public virtual bool IsValid()
    {
        return IsValidTIMP014Output_LineCOMPRESSOR_COMPRESSOR_ENABLE(_TIMP014Output_LineCOMPRESSOR.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_ENABLE) || IsValidTIMP014Output_LineCOMPRESSOR_COMPRESSOR_GROUP(_TIMP014Output_LineCOMPRESSOR.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_GROUP) || IsValidTIMP014Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN(_TIMP014Output_LineCOMPRESSOR.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN) || IsValidTIMP014Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD(_TIMP014Output_LineCOMPRESSOR.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD) || IsValidTIMP014Output_LineCOMPRESSOR_COMPRESSOR_ATTACK(_TIMP014Output_LineCOMPRESSOR.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_ATTACK) || IsValidTIMP014Output_LineCOMPRESSOR_COMPRESSOR_RATIO(_TIMP014Output_LineCOMPRESSOR.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_RATIO) || IsValidTIMP014Output_LineCOMPRESSOR_COMPRESSOR_RELEASE(_TIMP014Output_LineCOMPRESSOR.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_RELEASE) || IsValidTIMP014Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE(_TIMP014Output_LineCOMPRESSOR.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE) || IsValidTIMP014Output_LineCOMPRESSOR_COMPRESSOR_DELAY(_TIMP014Output_LineCOMPRESSOR.TIMP014Output_LineCOMPRESSOR_COMPRESSOR_DELAY) || IsValidID(_TIMP014Output_LineCOMPRESSOR.ID) || IsValidRmrLabel(_TIMP014Output_LineCOMPRESSOR.RmrLabel) || IsValidRmrType(_TIMP014Output_LineCOMPRESSOR.RmrType);
    }

    /// <summary>
    /// Builds the prefix "9,{ID}," and hands it to the overload. With ID 3 and ENABLE 1, the first
    /// appended line reads "9,3,9,1,1\r\n".
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
        string configBeginning = $"{(ushort)9}," + $"{ID},";
        GetEPAConfigString(configBeginning, ref configString);
    }

    /// <summary>
    /// Appends nine lines, one per numeric field in parameter order 1 through 9, each of the form
    /// "{configBeginning}9,{n},{value}" ending in CRLF. Text already in configString is kept and
    /// the new lines follow it, so the caller controls whether blocks accumulate. Decimals print
    /// with the scale they were stored with.
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
        configString += $"{configBeginning}{(ushort)9},{(ushort)1},{TIMP014Output_LineCOMPRESSOR_COMPRESSOR_ENABLE}\r\n";
        configString += $"{configBeginning}{(ushort)9},{(ushort)2},{TIMP014Output_LineCOMPRESSOR_COMPRESSOR_GROUP}\r\n";
        configString += $"{configBeginning}{(ushort)9},{(ushort)3},{TIMP014Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN}\r\n";
        configString += $"{configBeginning}{(ushort)9},{(ushort)4},{TIMP014Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD}\r\n";
        configString += $"{configBeginning}{(ushort)9},{(ushort)5},{TIMP014Output_LineCOMPRESSOR_COMPRESSOR_ATTACK}\r\n";
        configString += $"{configBeginning}{(ushort)9},{(ushort)6},{TIMP014Output_LineCOMPRESSOR_COMPRESSOR_RATIO}\r\n";
        configString += $"{configBeginning}{(ushort)9},{(ushort)7},{TIMP014Output_LineCOMPRESSOR_COMPRESSOR_RELEASE}\r\n";
        configString += $"{configBeginning}{(ushort)9},{(ushort)8},{TIMP014Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE}\r\n";
        configString += $"{configBeginning}{(ushort)9},{(ushort)9},{TIMP014Output_LineCOMPRESSOR_COMPRESSOR_DELAY}\r\n";
    }

    /// <summary>
    /// Unlike the config methods, this overwrites configString instead of appending, and it has no
    /// trailing comma: ID 3 gives "9,3".
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
        configString = $"{(ushort)9}," + $"{ID}";
    }

    /// <summary>
    /// The output is cleared first. Any subBlockNumber other than 9, or a parameterNumber outside
    /// 1..9, returns an empty string.
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
        macrostring = string.Empty;
        string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
        if (subBlockNumber == 9)
        {
            // The result is the prefix plus the current value only, without the sub-block or
            // parameter number. Prefix "P", parameter 7 and RELEASE 500 give "P,500".
            switch (parameterNumber)
            {
                case 1u:
                    macrostring = $"{prefix},{TIMP014Output_LineCOMPRESSOR_COMPRESSOR_ENABLE}";
                    break;
                case 2u:
                    macrostring = $"{prefix},{TIMP014Output_LineCOMPRESSOR_COMPRESSOR_GROUP}";
                    break;
                case 3u:
                    macrostring = $"{prefix},{TIMP014Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN}";
                    break;
                case 4u:
                    macrostring = $"{prefix},{TIMP014Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD}";
                    break;
                case 5u:
                    macrostring = $"{prefix},{TIMP014Output_LineCOMPRESSOR_COMPRESSOR_ATTACK}";
                    break;
                case 6u:
                    macrostring = $"{prefix},{TIMP014Output_LineCOMPRESSOR_COMPRESSOR_RATIO}";
                    break;
                case 7u:
                    macrostring = $"{prefix},{TIMP014Output_LineCOMPRESSOR_COMPRESSOR_RELEASE}";
                    break;
                case 8u:
                    macrostring = $"{prefix},{TIMP014Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE}";
                    break;
                case 9u:
                    macrostring = $"{prefix},{TIMP014Output_LineCOMPRESSOR_COMPRESSOR_DELAY}";
                    break;
            }
        }
    }

    /// <summary>
    /// Sums the static widths: 3+5+6+7+7+6+8+3+8+0 = 53, so payloadLength becomes "53" whatever the
    /// current values are. It overwrites the string rather than appending.
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
        uint num = TIMP014Output_LineCOMPRESSOR_COMPRESSOR_ENABLE_MaxParameterSize + TIMP014Output_LineCOMPRESSOR_COMPRESSOR_GROUP_MaxParameterSize + TIMP014Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN_MaxParameterSize + TIMP014Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD_MaxParameterSize + TIMP014Output_LineCOMPRESSOR_COMPRESSOR_ATTACK_MaxParameterSize + TIMP014Output_LineCOMPRESSOR_COMPRESSOR_RATIO_MaxParameterSize + TIMP014Output_LineCOMPRESSOR_COMPRESSOR_RELEASE_MaxParameterSize + TIMP014Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE_MaxParameterSize + TIMP014Output_LineCOMPRESSOR_COMPRESSOR_DELAY_MaxParameterSize + ID_MaxParameterSize;
        payloadLength = $"{num}";
    }

    /// <summary>
    /// Appends the nine numeric fields in parameter order, passing each field's width and the
    /// length of its current text to C1Packet. ID and the strings are not written.
    /// SetEPACommandPayload must read in exactly this order with the same widths.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
        payload += C1Packet.ConvertNumberToString(TIMP014Output_LineCOMPRESSOR_COMPRESSOR_ENABLE, TIMP014Output_LineCOMPRESSOR_COMPRESSOR_ENABLE_MaxParameterSize, TIMP014Output_LineCOMPRESSOR_COMPRESSOR_ENABLE.ToString().Length);
        payload += C1Packet.ConvertNumberToString(TIMP014Output_LineCOMPRESSOR_COMPRESSOR_GROUP, TIMP014Output_LineCOMPRESSOR_COMPRESSOR_GROUP_MaxParameterSize, TIMP014Output_LineCOMPRESSOR_COMPRESSOR_GROUP.ToString().Length);
        payload += C1Packet.ConvertNumberToString(TIMP014Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN, TIMP014Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN_MaxParameterSize, TIMP014Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN.ToString().Length);
        payload += C1Packet.ConvertNumberToString(TIMP014Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD, TIMP014Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD_MaxParameterSize, TIMP014Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD.ToString().Length);
        payload += C1Packet.ConvertNumberToString(TIMP014Output_LineCOMPRESSOR_COMPRESSOR_ATTACK, TIMP014Output_LineCOMPRESSOR_COMPRESSOR_ATTACK_MaxParameterSize, TIMP014Output_LineCOMPRESSOR_COMPRESSOR_ATTACK.ToString().Length);
        payload += C1Packet.ConvertNumberToString(TIMP014Output_LineCOMPRESSOR_COMPRESSOR_RATIO, TIMP014Output_LineCOMPRESSOR_COMPRESSOR_RATIO_MaxParameterSize, TIMP014Output_LineCOMPRESSOR_COMPRESSOR_RATIO.ToString().Length);
        payload += C1Packet.ConvertNumberToString(TIMP014Output_LineCOMPRESSOR_COMPRESSOR_RELEASE, TIMP014Output_LineCOMPRESSOR_COMPRESSOR_RELEASE_MaxParameterSize, TIMP014Output_LineCOMPRESSOR_COMPRESSOR_RELEASE.ToString().Length);
        payload += C1Packet.ConvertNumberToString(TIMP014Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE, TIMP014Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE_MaxParameterSize, TIMP014Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE.ToString().Length);
        payload += C1Packet.ConvertNumberToString(TIMP014Output_LineCOMPRESSOR_COMPRESSOR_DELAY, TIMP014Output_LineCOMPRESSOR_COMPRESSOR_DELAY_MaxParameterSize, TIMP014Output_LineCOMPRESSOR_COMPRESSOR_DELAY.ToString().Length);
    }

    /// <summary>
    /// Reads the fields back in the order and widths GetEPACommandPayload writes them. One
    /// startIndex is passed by ref to every read, so the position carries from field to field. Each
    /// value goes through its setter, so it is clamped and grid-checked on the way in.
    /// </summary>
    public virtual void SetEPACommandPayload(string payload)
    {
        int startIndex = 0;
        // Convert.ToByte and Convert.ToUInt16 throw OverflowException for numbers outside their
        // type. A parsed GROUP of 7 is clamped to 4, but 300 throws, and any fields read before
        // the throw keep their new values.
        TIMP014Output_LineCOMPRESSOR_COMPRESSOR_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP014Output_LineCOMPRESSOR_COMPRESSOR_ENABLE_MaxParameterSize));
        TIMP014Output_LineCOMPRESSOR_COMPRESSOR_GROUP = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP014Output_LineCOMPRESSOR_COMPRESSOR_GROUP_MaxParameterSize));
        TIMP014Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN = C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP014Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN_MaxParameterSize);
        TIMP014Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD = C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP014Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD_MaxParameterSize);
        TIMP014Output_LineCOMPRESSOR_COMPRESSOR_ATTACK = C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP014Output_LineCOMPRESSOR_COMPRESSOR_ATTACK_MaxParameterSize);
        TIMP014Output_LineCOMPRESSOR_COMPRESSOR_RATIO = C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP014Output_LineCOMPRESSOR_COMPRESSOR_RATIO_MaxParameterSize);
        TIMP014Output_LineCOMPRESSOR_COMPRESSOR_RELEASE = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP014Output_LineCOMPRESSOR_COMPRESSOR_RELEASE_MaxParameterSize));
        TIMP014Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP014Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE_MaxParameterSize));
        TIMP014Output_LineCOMPRESSOR_COMPRESSOR_DELAY = C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP014Output_LineCOMPRESSOR_COMPRESSOR_DELAY_MaxParameterSize);
    }

    /// <summary>
    /// The default argument is true. Passing false silences every setter's event until this is
    /// called again with true.
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
        _SendNotification = send;
    }

    /// <summary>
    /// Accepts 0 through 2, the same span the setter clamps to.
    /// </summary>
    protected bool IsValidTIMP014Output_LineCOMPRESSOR_COMPRESSOR_ENABLE(byte timp014output_linecompressor_compressor_enable)
    {
        bool result = true;
        if (timp014output_linecompressor_compressor_enable < 0 || timp014output_linecompressor_compressor_enable > 2)
        {
            result = false;
        }
        else if (timp014output_linecompressor_compressor_enable % 1 != 0 && timp014output_linecompressor_compressor_enable != 2)
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Accepts 0 through 4, the same span the setter clamps to.
    /// </summary>
    protected bool IsValidTIMP014Output_LineCOMPRESSOR_COMPRESSOR_GROUP(byte timp014output_linecompressor_compressor_group)
    {
        bool result = true;
        if (timp014output_linecompressor_compressor_group < 0 || timp014output_linecompressor_compressor_group > 4)
        {
            result = false;
        }
        else if (timp014output_linecompressor_compressor_group % 1 != 0 && timp014output_linecompressor_compressor_group != 4)
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Scales by 1000 and converts to long, which rounds, so the check works in thousandths. The
    /// result must lie from 0 to 20000 and be a multiple of 500, and exactly 20 is exempt from the
    /// step test. For example, 7.5 gives 7500 and passes. An input within half a thousandth of a
    /// grid point passes too, and is stored unrounded.
    /// </summary>
    protected bool IsValidTIMP014Output_LineCOMPRESSOR_COMPRESSOR_POST_GAIN(decimal timp014output_linecompressor_compressor_post_gain)
    {
        bool result = true;
        if (Convert.ToInt64(timp014output_linecompressor_compressor_post_gain * 1000.000m) < Convert.ToInt64(0.000m) || Convert.ToInt64(timp014output_linecompressor_compressor_post_gain * 1000.000m) > Convert.ToInt64(20000.000m))
        {
            result = false;
        }
        else if (Convert.ToInt64(timp014output_linecompressor_compressor_post_gain * 1000.000m) % Convert.ToInt64(500.000m) != 0L && timp014output_linecompressor_compressor_post_gain != 20.000m)
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// The range is -60000..20000 in thousandths. The C# remainder takes the dividend's sign, so
    /// -2500 % 500 = 0 passes while -700 % 500 = -200 fails.
    /// </summary>
    protected bool IsValidTIMP014Output_LineCOMPRESSOR_COMPRESSOR_THRESHOLD(decimal timp014output_linecompressor_compressor_threshold)
    {
        bool result = true;
        if (Convert.ToInt64(timp014output_linecompressor_compressor_threshold * 1000.000m) < Convert.ToInt64(-60000.000m) || Convert.ToInt64(timp014output_linecompressor_compressor_threshold * 1000.000m) > Convert.ToInt64(20000.000m))
        {
            result = false;
        }
        else if (Convert.ToInt64(timp014output_linecompressor_compressor_threshold * 1000.000m) % Convert.ToInt64(500.000m) != 0L && timp014output_linecompressor_compressor_threshold != 20.000m)
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// The range is 0..100000 in thousandths with 500 steps. 99.5 gives 99500 and passes, and
    /// exactly 100 is exempt from the step test.
    /// </summary>
    protected bool IsValidTIMP014Output_LineCOMPRESSOR_COMPRESSOR_ATTACK(decimal timp014output_linecompressor_compressor_attack)
    {
        bool result = true;
        if (Convert.ToInt64(timp014output_linecompressor_compressor_attack * 1000.000m) < Convert.ToInt64(0.000m) || Convert.ToInt64(timp014output_linecompressor_compressor_attack * 1000.000m) > Convert.ToInt64(100000.000m))
        {
            result = false;
        }
        else if (Convert.ToInt64(timp014output_linecompressor_compressor_attack * 1000.000m) % Convert.ToInt64(500.000m) != 0L && timp014output_linecompressor_compressor_attack != 100.000m)
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// The lower bound is 1000 in thousandths, so a ratio of 1 is the smallest accepted value. 19.5
    /// passes and 19.6 fails.
    /// </summary>
    protected bool IsValidTIMP014Output_LineCOMPRESSOR_COMPRESSOR_RATIO(decimal timp014output_linecompressor_compressor_ratio)
    {
        bool result = true;
        if (Convert.ToInt64(timp014output_linecompressor_compressor_ratio * 1000.000m) < Convert.ToInt64(1000.000m) || Convert.ToInt64(timp014output_linecompressor_compressor_ratio * 1000.000m) > Convert.ToInt64(20000.000m))
        {
            result = false;
        }
        else if (Convert.ToInt64(timp014output_linecompressor_compressor_ratio * 1000.000m) % Convert.ToInt64(500.000m) != 0L && timp014output_linecompressor_compressor_ratio != 20.000m)
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Accepts each whole number from 100 through 2000, matching the setter's clamp.
    /// </summary>
    protected bool IsValidTIMP014Output_LineCOMPRESSOR_COMPRESSOR_RELEASE(ushort timp014output_linecompressor_compressor_release)
    {
        bool result = true;
        if (timp014output_linecompressor_compressor_release < 100 || timp014output_linecompressor_compressor_release > 2000)
        {
            result = false;
        }
        else if ((timp014output_linecompressor_compressor_release - 100) % 1 != 0 && timp014output_linecompressor_compressor_release != 2000)
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Accepts 0 through 2, matching the DELAY_ENABLE setter's clamp.
    /// </summary>
    protected bool IsValidTIMP014Output_LineCOMPRESSOR_COMPRESSOR_DELAY_ENABLE(byte timp014output_linecompressor_compressor_delay_enable)
    {
        bool result = true;
        if (timp014output_linecompressor_compressor_delay_enable < 0 || timp014output_linecompressor_compressor_delay_enable > 2)
        {
            result = false;
        }
        else if (timp014output_linecompressor_compressor_delay_enable % 1 != 0 && timp014output_linecompressor_compressor_delay_enable != 2)
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// The range is 0..250000 in thousandths with 500 steps. 249.5 gives 249500 and passes, and
    /// exactly 250 is exempt from the step test.
    /// </summary>
    protected bool IsValidTIMP014Output_LineCOMPRESSOR_COMPRESSOR_DELAY(decimal timp014output_linecompressor_compressor_delay)
    {
        bool result = true;
        if (Convert.ToInt64(timp014output_linecompressor_compressor_delay * 1000.000m) < Convert.ToInt64(0.000m) || Convert.ToInt64(timp014output_linecompressor_compressor_delay * 1000.000m) > Convert.ToInt64(250000.000m))
        {
            result = false;
        }
        else if (Convert.ToInt64(timp014output_linecompressor_compressor_delay * 1000.000m) % Convert.ToInt64(500.000m) != 0L && timp014output_linecompressor_compressor_delay != 250.000m)
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// The upper bound is the same constant the ID setter clamps to, so clamped inputs always pass.
    /// </summary>
    protected bool IsValidID(uint id)
    {
        bool result = true;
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

    /// <summary>
    /// Requires non-null text of at most 255 characters. The empty string passes, and that is what
    /// the constructor and the defaults store.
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
    /// Same rule as IsValidRmrLabel: non-null text, up to 255 characters, empty accepted.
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

    /// <summary>
    /// Handlers can only be attached after construction, so the setter calls made inside the
    /// constructors reach none.
    /// </summary>
    public virtual event PropertyChangedEventHandler? PropertyChanged;

    /// <summary>
    /// Raises the event only when a handler is attached and notifications are on. The sender is
    /// this instance, and the name is the property-name string each setter passes in.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
        if (this.PropertyChanged != null && _SendNotification)
        {
            this.PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
