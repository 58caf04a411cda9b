/*
 * Holds the settings of one parameter block as a set of clamped and validated properties, and
 * converts them to and from the text formats that the EPA methods emit (block number 12 in every
 * string). Each property setter clamps or checks the incoming value and stores it in a private
 * struct only when it passes. It then raises PropertyChanged unless notifications have been
 * switched off. The EPA methods read those properties to build per-parameter config lines, a
 * single macro value, a group header, or a fixed-width command payload. SetEPACommandPayload
 * parses such a payload back through the same setters, and SetValues and the copy constructor also
 * assign through the setters.
 */
namespace EPATimpProtocol_V8;

using System;
using PelreTix;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;

/// <summary>
/// Implements INotifyPropertyChanged so that bound views hear about every property assignment. The
/// event is raised after each setter call while notifications are on, even when the stored value
/// did not change.
/// </summary>
public class CTIMP017Bma360_MicFILTER_1 : INotifyPropertyChanged
{
    #region Definitions
    /// <summary>
    /// Backing record for all ten values, declared with sequential layout and one-byte packing. The
    /// byte fields hold the two small enumerated settings, the string fields hold the text-valued
    /// parameters, and ID is the number written into config strings.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    private struct STIMP017Bma360_MicFILTER_1
    {
        public byte TIMP017Bma360_MicFILTER_1_FILTER_1_TYPE;
        public string TIMP017Bma360_MicFILTER_1_FILTER_1_FCY;
        public string TIMP017Bma360_MicFILTER_1_FILTER_1_GAIN;
        public string TIMP017Bma360_MicFILTER_1_FILTER_1_SLOPE;
        public string TIMP017Bma360_MicFILTER_1_FILTER_1_SFT;
        public string TIMP017Bma360_MicFILTER_1_FILTER_1_BW;
        public byte TIMP017Bma360_MicFILTER_1_FILTER_1_ENABLE;
        public uint ID;
        public string RmrLabel;
        public string RmrType;
    }
    #endregion

    #region Members
    /// <summary>
    /// Single backing store for all ten properties. Getters return its fields directly, and Equals
    /// compares two instances through it instead of through the public properties.
    /// </summary>
    private STIMP017Bma360_MicFILTER_1 _TIMP017Bma360_MicFILTER_1;

    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

    //this variable controls if it will send notification when any attribute gets changed.
    protected bool _SendNotification = true;
    #endregion

    #region CTORS
    /// <summary>
    /// Fills every string field with an empty string first, so none of them is ever null. It then
    /// applies SetDefaultValues. Because that method is virtual, a derived override runs here,
    /// before any derived constructor body.
    /// </summary>
    public CTIMP017Bma360_MicFILTER_1()
    {
        _TIMP017Bma360_MicFILTER_1.TIMP017Bma360_MicFILTER_1_FILTER_1_FCY = string.Empty;
        _TIMP017Bma360_MicFILTER_1.TIMP017Bma360_MicFILTER_1_FILTER_1_GAIN = string.Empty;
        _TIMP017Bma360_MicFILTER_1.TIMP017Bma360_MicFILTER_1_FILTER_1_SLOPE = string.Empty;
        _TIMP017Bma360_MicFILTER_1.TIMP017Bma360_MicFILTER_1_FILTER_1_SFT = string.Empty;
        _TIMP017Bma360_MicFILTER_1.TIMP017Bma360_MicFILTER_1_FILTER_1_BW = string.Empty;
        _TIMP017Bma360_MicFILTER_1.RmrLabel = string.Empty;
        _TIMP017Bma360_MicFILTER_1.RmrType = string.Empty;
        SetDefaultValues();
    }
    /// <summary>
    /// Runs the parameterless constructor first so defaults are in place, then copies the source
    /// through SetValues. A null source throws a NullReferenceException when its first property is
    /// read.
    /// </summary>
    public CTIMP017Bma360_MicFILTER_1(CTIMP017Bma360_MicFILTER_1 timp017bma360_micfilter_1)
        : this()
    {
        this.SetValues(timp017bma360_micfilter_1);
    }
    ~CTIMP017Bma360_MicFILTER_1()
    {
    }
    #endregion

    #region Properties
    /// <summary>
    /// Values above 11 are clamped to 11 rather than rejected, so assigning 200 stores 11. A byte
    /// cannot fall below zero, so the lower clamp never changes anything. When the incoming value
    /// equals the stored one nothing is written, but PropertyChanged still fires while
    /// notifications are on.
    /// </summary>
    public byte TIMP017Bma360_MicFILTER_1_FILTER_1_TYPE
    {
        get { return _TIMP017Bma360_MicFILTER_1.TIMP017Bma360_MicFILTER_1_FILTER_1_TYPE; }
        set
        {
            if (value != _TIMP017Bma360_MicFILTER_1.TIMP017Bma360_MicFILTER_1_FILTER_1_TYPE)
            {
                byte val = value;
                if (val > 11)
                {
                    val = 11;
                }

                if (val < byte.MinValue)
                {
                    val = byte.MinValue;
                }

                if (IsValidTIMP017Bma360_MicFILTER_1_FILTER_1_TYPE(val))
                {
                    _TIMP017Bma360_MicFILTER_1.TIMP017Bma360_MicFILTER_1_FILTER_1_TYPE = val;
                }
            }

            if (_SendNotification)
                OnPropertyChanged("TIMP017Bma360_MicFILTER_1_FILTER_1_TYPE");
        }
    }

    /// <summary>
    /// Null or a string longer than 10 characters fails validation and is dropped without an error,
    /// leaving the previous text in place. For example, assigning an 11-character string keeps the
    /// old value, yet the change event still fires. An empty string is accepted, and it is the
    /// default.
    /// </summary>
    public string TIMP017Bma360_MicFILTER_1_FILTER_1_FCY
    {
        get { return _TIMP017Bma360_MicFILTER_1.TIMP017Bma360_MicFILTER_1_FILTER_1_FCY; }
        set
        {
            if (value != _TIMP017Bma360_MicFILTER_1.TIMP017Bma360_MicFILTER_1_FILTER_1_FCY)
            {
                string val = value;
                if (IsValidTIMP017Bma360_MicFILTER_1_FILTER_1_FCY(val))
                {
                    _TIMP017Bma360_MicFILTER_1.TIMP017Bma360_MicFILTER_1_FILTER_1_FCY = val;
                }
            }

            if (_SendNotification)
                OnPropertyChanged("TIMP017Bma360_MicFILTER_1_FILTER_1_FCY");
        }
    }

    /// <summary>
    /// Same pattern as the FCY setter, with a 7-character limit that matches GAIN's field width in
    /// the command payload.
    /// </summary>
    public string TIMP017Bma360_MicFILTER_1_FILTER_1_GAIN
    {
        get { return _TIMP017Bma360_MicFILTER_1.TIMP017Bma360_MicFILTER_1_FILTER_1_GAIN; }
        set
        {
            if (value != _TIMP017Bma360_MicFILTER_1.TIMP017Bma360_MicFILTER_1_FILTER_1_GAIN)
            {
                string val = value;
                if (IsValidTIMP017Bma360_MicFILTER_1_FILTER_1_GAIN(val))
                {
                    _TIMP017Bma360_MicFILTER_1.TIMP017Bma360_MicFILTER_1_FILTER_1_GAIN = val;
                }
            }

            if (_SendNotification)
                OnPropertyChanged("TIMP017Bma360_MicFILTER_1_FILTER_1_GAIN");
        }
    }

    /// <summary>
    /// Same pattern as the FCY setter, with a 7-character limit that matches SLOPE's field width in
    /// the command payload.
    /// </summary>
    public string TIMP017Bma360_MicFILTER_1_FILTER_1_SLOPE
    {
        get { return _TIMP017Bma360_MicFILTER_1.TIMP017Bma360_MicFILTER_1_FILTER_1_SLOPE; }
        set
        {
            if (value != _TIMP017Bma360_MicFILTER_1.TIMP017Bma360_MicFILTER_1_FILTER_1_SLOPE)
            {
                string val = value;
                if (IsValidTIMP017Bma360_MicFILTER_1_FILTER_1_SLOPE(val))
                {
                    _TIMP017Bma360_MicFILTER_1.TIMP017Bma360_MicFILTER_1_FILTER_1_SLOPE = val;
                }
            }

            if (_SendNotification)
                OnPropertyChanged("TIMP017Bma360_MicFILTER_1_FILTER_1_SLOPE");
        }
    }

    /// <summary>
    /// Same pattern as the FCY setter, with a 3-character limit that matches SFT's field width in
    /// the command payload.
    /// </summary>
    public string TIMP017Bma360_MicFILTER_1_FILTER_1_SFT
    {
        get { return _TIMP017Bma360_MicFILTER_1.TIMP017Bma360_MicFILTER_1_FILTER_1_SFT; }
        set
        {
            if (value != _TIMP017Bma360_MicFILTER_1.TIMP017Bma360_MicFILTER_1_FILTER_1_SFT)
            {
                string val = value;
                if (IsValidTIMP017Bma360_MicFILTER_1_FILTER_1_SFT(val))
                {
                    _TIMP017Bma360_MicFILTER_1.TIMP017Bma360_MicFILTER_1_FILTER_1_SFT = val;
                }
            }

            if (_SendNotification)
                OnPropertyChanged("TIMP017Bma360_MicFILTER_1_FILTER_1_SFT");
        }
    }

    /// <summary>
    /// Same pattern as the FCY setter, with a 7-character limit that matches BW's field width in
    /// the command payload.
    /// </summary>
    public string TIMP017Bma360_MicFILTER_1_FILTER_1_BW
    {
        get { return _TIMP017Bma360_MicFILTER_1.TIMP017Bma360_MicFILTER_1_FILTER_1_BW; }
        set
        {
            if (value != _TIMP017Bma360_MicFILTER_1.TIMP017Bma360_MicFILTER_1_FILTER_1_BW)
            {
                string val = value;
                if (IsValidTIMP017Bma360_MicFILTER_1_FILTER_1_BW(val))
                {
                    _TIMP017Bma360_MicFILTER_1.TIMP017Bma360_MicFILTER_1_FILTER_1_BW = val;
                }
            }

            if (_SendNotification)
                OnPropertyChanged("TIMP017Bma360_MicFILTER_1_FILTER_1_BW");
        }
    }

    /// <summary>
    /// Values above 2 are clamped to 2, so assigning 5 stores 2. Only 0, 1 and 2 can ever be stored
    /// here.
    /// </summary>
    public byte TIMP017Bma360_MicFILTER_1_FILTER_1_ENABLE
    {
        get { return _TIMP017Bma360_MicFILTER_1.TIMP017Bma360_MicFILTER_1_FILTER_1_ENABLE; }
        set
        {
            if (value != _TIMP017Bma360_MicFILTER_1.TIMP017Bma360_MicFILTER_1_FILTER_1_ENABLE)
            {
                byte val = value;
                if (val > 2)
                {
                    val = 2;
                }

                if (val < byte.MinValue)
                {
                    val = byte.MinValue;
                }

                if (IsValidTIMP017Bma360_MicFILTER_1_FILTER_1_ENABLE(val))
                {
                    _TIMP017Bma360_MicFILTER_1.TIMP017Bma360_MicFILTER_1_FILTER_1_ENABLE = val;
                }
            }

            if (_SendNotification)
                OnPropertyChanged("TIMP017Bma360_MicFILTER_1_FILTER_1_ENABLE");
        }
    }

    /// <summary>
    /// Values above 4294967040 are clamped to that bound, so assigning uint.MaxValue stores
    /// 4294967040. ID appears in the config and group strings but not in the command payload.
    /// </summary>
    public uint ID
    {
        get { return _TIMP017Bma360_MicFILTER_1.ID; }
        set
        {
            if (value != _TIMP017Bma360_MicFILTER_1.ID)
            {
                uint val = value;
                if (val > 4294967040u)
                {
                    val = 4294967040u;
                }

                if (val < uint.MinValue)
                {
                    val = uint.MinValue;
                }

                if (IsValidID(val))
                {
                    _TIMP017Bma360_MicFILTER_1.ID = val;
                }
            }

            if (_SendNotification)
                OnPropertyChanged("ID");
        }
    }

    /// <summary>
    /// Accepts any non-null string of up to 255 characters. This value takes no part in any EPA
    /// string, macro or payload built here.
    /// </summary>
    public string RmrLabel
    {
        get { return _TIMP017Bma360_MicFILTER_1.RmrLabel; }
        set
        {
            if (value != _TIMP017Bma360_MicFILTER_1.RmrLabel)
            {
                string val = value;
                if (IsValidRmrLabel(val))
                {
                    _TIMP017Bma360_MicFILTER_1.RmrLabel = val;
                }
            }

            if (_SendNotification)
                OnPropertyChanged("RmrLabel");
        }
    }

    /// <summary>
    /// Same rule as RmrLabel: any non-null string of up to 255 characters, and it is not written by
    /// any EPA method.
    /// </summary>
    public string RmrType
    {
        get { return _TIMP017Bma360_MicFILTER_1.RmrType; }
        set
        {
            if (value != _TIMP017Bma360_MicFILTER_1.RmrType)
            {
                string val = value;
                if (IsValidRmrType(val))
                {
                    _TIMP017Bma360_MicFILTER_1.RmrType = val;
                }
            }

            if (_SendNotification)
                OnPropertyChanged("RmrType");
        }
    }

    /// <summary>
    /// The ParameterNumber values 1 to 7 are the numbers GetEPAConfigString writes on each line and
    /// the case labels GetEPAMacroString switches on. The MaxParameterSize values are the widths
    /// that GetEPAPayloadLength sums and that SetEPACommandPayload slices.
    /// </summary>
    public static uint TIMP017Bma360_MicFILTER_1_FILTER_1_TYPE_ParameterNumber { get { return 1; } }
    public static uint TIMP017Bma360_MicFILTER_1_FILTER_1_TYPE_MaxParameterSize { get { return 3; } }
    public static uint TIMP017Bma360_MicFILTER_1_FILTER_1_TYPE_PropertyID { get { return 3885; } }
    public static uint TIMP017Bma360_MicFILTER_1_FILTER_1_FCY_ParameterNumber { get { return 2; } }
    public static uint TIMP017Bma360_MicFILTER_1_FILTER_1_FCY_MaxParameterSize { get { return 10; } }
    public static uint TIMP017Bma360_MicFILTER_1_FILTER_1_FCY_PropertyID { get { return 3886; } }
    public static uint TIMP017Bma360_MicFILTER_1_FILTER_1_GAIN_ParameterNumber { get { return 3; } }
    public static uint TIMP017Bma360_MicFILTER_1_FILTER_1_GAIN_MaxParameterSize { get { return 7; } }
    public static uint TIMP017Bma360_MicFILTER_1_FILTER_1_GAIN_PropertyID { get { return 3887; } }
    public static uint TIMP017Bma360_MicFILTER_1_FILTER_1_SLOPE_ParameterNumber { get { return 4; } }
    public static uint TIMP017Bma360_MicFILTER_1_FILTER_1_SLOPE_MaxParameterSize { get { return 7; } }
    public static uint TIMP017Bma360_MicFILTER_1_FILTER_1_SLOPE_PropertyID { get { return 3888; } }
    public static uint TIMP017Bma360_MicFILTER_1_FILTER_1_SFT_ParameterNumber { get { return 5; } }
    public static uint TIMP017Bma360_MicFILTER_1_FILTER_1_SFT_MaxParameterSize { get { return 3; } }
    public static uint TIMP017Bma360_MicFILTER_1_FILTER_1_SFT_PropertyID { get { return 3889; } }
    public static uint TIMP017Bma360_MicFILTER_1_FILTER_1_BW_ParameterNumber { get { return 6; } }
    public static uint TIMP017Bma360_MicFILTER_1_FILTER_1_BW_MaxParameterSize { get { return 7; } }
    public static uint TIMP017Bma360_MicFILTER_1_FILTER_1_BW_PropertyID { get { return 3890; } }
    public static uint TIMP017Bma360_MicFILTER_1_FILTER_1_ENABLE_ParameterNumber { get { return 7; } }
    public static uint TIMP017Bma360_MicFILTER_1_FILTER_1_ENABLE_MaxParameterSize { get { return 6; } }
    public static uint TIMP017Bma360_MicFILTER_1_FILTER_1_ENABLE_PropertyID { get { return 3891; } }
    /// <summary>
    /// ID, RmrLabel and RmrType have parameter number and size 0, so they add nothing to the
    /// payload length and are not addressed by parameter number.
    /// </summary>
    public static uint ID_ParameterNumber { get { return 0; } }
    public static uint ID_MaxParameterSize { get { return 0; } }
    public static uint ID_PropertyID { get { return 5480; } }
    public static uint RmrLabel_ParameterNumber { get { return 0; } }
    public static uint RmrLabel_MaxParameterSize { get { return 0; } }
    public static uint RmrLabel_PropertyID { get { return 65538; } }
    public static uint RmrType_ParameterNumber { get { return 0; } }
    public static uint RmrType_MaxParameterSize { get { return 0; } }
    public static uint RmrType_PropertyID { get { return 65539; } }
    #endregion

    #region Methods
    /// <summary>
    /// Assigns through the setters, so each assignment raises PropertyChanged while notifications
    /// are on. Derived classes that override this change what both constructors start from.
    /// </summary>
    public virtual void SetDefaultValues()
    {
        TIMP017Bma360_MicFILTER_1_FILTER_1_TYPE = 0;
        TIMP017Bma360_MicFILTER_1_FILTER_1_FCY = "";
        TIMP017Bma360_MicFILTER_1_FILTER_1_GAIN = "";
        TIMP017Bma360_MicFILTER_1_FILTER_1_SLOPE = "";
        TIMP017Bma360_MicFILTER_1_FILTER_1_SFT = "";
        TIMP017Bma360_MicFILTER_1_FILTER_1_BW = "";
        TIMP017Bma360_MicFILTER_1_FILTER_1_ENABLE = 0;
        ID = 0;
        RmrLabel = "";
        RmrType = "";
    }
    /// <summary>
    /// Reads the source's public properties and writes them through this instance's setters. The
    /// source's values were stored by the same setters, so they already satisfy every limit and are
    /// all taken over. Ten change events follow unless notifications are off.
    /// </summary>
    public void SetValues(CTIMP017Bma360_MicFILTER_1 timp017bma360_micfilter_1)
    {
        TIMP017Bma360_MicFILTER_1_FILTER_1_TYPE = timp017bma360_micfilter_1.TIMP017Bma360_MicFILTER_1_FILTER_1_TYPE;
        TIMP017Bma360_MicFILTER_1_FILTER_1_FCY = timp017bma360_micfilter_1.TIMP017Bma360_MicFILTER_1_FILTER_1_FCY;
        TIMP017Bma360_MicFILTER_1_FILTER_1_GAIN = timp017bma360_micfilter_1.TIMP017Bma360_MicFILTER_1_FILTER_1_GAIN;
        TIMP017Bma360_MicFILTER_1_FILTER_1_SLOPE = timp017bma360_micfilter_1.TIMP017Bma360_MicFILTER_1_FILTER_1_SLOPE;
        TIMP017Bma360_MicFILTER_1_FILTER_1_SFT = timp017bma360_micfilter_1.TIMP017Bma360_MicFILTER_1_FILTER_1_SFT;
        TIMP017Bma360_MicFILTER_1_FILTER_1_BW = timp017bma360_micfilter_1.TIMP017Bma360_MicFILTER_1_FILTER_1_BW;
        TIMP017Bma360_MicFILTER_1_FILTER_1_ENABLE = timp017bma360_micfilter_1.TIMP017Bma360_MicFILTER_1_FILTER_1_ENABLE;
        ID = timp017bma360_micfilter_1.ID;
        RmrLabel = timp017bma360_micfilter_1.RmrLabel;
        RmrType = timp017bma360_micfilter_1.RmrType;
    }
    #endregion

    #region Overrides
    /// <summary>
    /// True only for another instance of this class or a derived one whose ten stored fields all
    /// match. Strings compare by content, and `is` yields false for a null argument.
    /// </summary>
    public override bool Equals(object other)
    {
        return other is CTIMP017Bma360_MicFILTER_1 &&

            _TIMP017Bma360_MicFILTER_1.TIMP017Bma360_MicFILTER_1_FILTER_1_TYPE ==
            ((CTIMP017Bma360_MicFILTER_1)other)._TIMP017Bma360_MicFILTER_1.TIMP017Bma360_MicFILTER_1_FILTER_1_TYPE &&
            _TIMP017Bma360_MicFILTER_1.TIMP017Bma360_MicFILTER_1_FILTER_1_FCY ==
            ((CTIMP017Bma360_MicFILTER_1)other)._TIMP017Bma360_MicFILTER_1.TIMP017Bma360_MicFILTER_1_FILTER_1_FCY &&
            _TIMP017Bma360_MicFILTER_1.TIMP017Bma360_MicFILTER_1_FILTER_1_GAIN ==
            ((CTIMP017Bma360_MicFILTER_1)other)._TIMP017Bma360_MicFILTER_1.TIMP017Bma360_MicFILTER_1_FILTER_1_GAIN &&
            _TIMP017Bma360_MicFILTER_1.TIMP017Bma360_MicFILTER_1_FILTER_1_SLOPE ==
            ((CTIMP017Bma360_MicFILTER_1)other)._TIMP017Bma360_MicFILTER_1.TIMP017Bma360_MicFILTER_1_FILTER_1_SLOPE &&
            _TIMP017Bma360_MicFILTER_1.TIMP017Bma360_MicFILTER_1_FILTER_1_SFT ==
            ((CTIMP017Bma360_MicFILTER_1)other)._TIMP017Bma360_MicFILTER_1.TIMP017Bma360_MicFILTER_1_FILTER_1_SFT &&
            _TIMP017Bma360_MicFILTER_1.TIMP017Bma360_MicFILTER_1_FILTER_1_BW ==
            ((CTIMP017Bma360_MicFILTER_1)other)._TIMP017Bma360_MicFILTER_1.TIMP017Bma360_MicFILTER_1_FILTER_1_BW &&
            _TIMP017Bma360_MicFILTER_1.TIMP017Bma360_MicFILTER_1_FILTER_1_ENABLE ==
            ((CTIMP017Bma360_MicFILTER_1)other)._TIMP017Bma360_MicFILTER_1.TIMP017Bma360_MicFILTER_1_FILTER_1_ENABLE &&
            _TIMP017Bma360_MicFILTER_1.ID ==
            ((CTIMP017Bma360_MicFILTER_1)other)._TIMP017Bma360_MicFILTER_1.ID &&
            _TIMP017Bma360_MicFILTER_1.RmrLabel ==
            ((CTIMP017Bma360_MicFILTER_1)other)._TIMP017Bma360_MicFILTER_1.RmrLabel &&
            _TIMP017Bma360_MicFILTER_1.RmrType ==
            ((CTIMP017Bma360_MicFILTER_1)other)._TIMP017Bma360_MicFILTER_1.RmrType;
    }

    public override int GetHashCode()
    {
        return base.GetHashCode();
    }
    #endregion

    #region Validation

    public virtual bool IsValid()
    {
        return
            IsValidTIMP017Bma360_MicFILTER_1_FILTER_1_TYPE(_TIMP017Bma360_MicFILTER_1.TIMP017Bma360_MicFILTER_1_FILTER_1_TYPE) ||
            IsValidTIMP017Bma360_MicFILTER_1_FILTER_1_FCY(_TIMP017Bma360_MicFILTER_1.TIMP017Bma360_MicFILTER_1_FILTER_1_FCY) ||
            IsValidTIMP017Bma360_MicFILTER_1_FILTER_1_GAIN(_TIMP017Bma360_MicFILTER_1.TIMP017Bma360_MicFILTER_1_FILTER_1_GAIN) ||
            IsValidTIMP017Bma360_MicFILTER_1_FILTER_1_SLOPE(_TIMP017Bma360_MicFILTER_1.TIMP017Bma360_MicFILTER_1_FILTER_1_SLOPE) ||
            IsValidTIMP017Bma360_MicFILTER_1_FILTER_1_SFT(_TIMP017Bma360_MicFILTER_1.TIMP017Bma360_MicFILTER_1_FILTER_1_SFT) ||
            IsValidTIMP017Bma360_MicFILTER_1_FILTER_1_BW(_TIMP017Bma360_MicFILTER_1.TIMP017Bma360_MicFILTER_1_FILTER_1_BW) ||
            IsValidTIMP017Bma360_MicFILTER_1_FILTER_1_ENABLE(_TIMP017Bma360_MicFILTER_1.TIMP017Bma360_MicFILTER_1_FILTER_1_ENABLE) ||
            IsValidID(_TIMP017Bma360_MicFILTER_1.ID) ||
            IsValidRmrLabel(_TIMP017Bma360_MicFILTER_1.RmrLabel) ||
            IsValidRmrType(_TIMP017Bma360_MicFILTER_1.RmrType);
    }

    #endregion

    #region EPA Methods

    /// <summary>
    /// Builds the prefix from block number 12 and the current ID, e.g. ID 5 gives "12,5,", then
    /// delegates to the overload that writes the lines.
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
        string configBeginning = string.Format("{0},{1},", 12, ID);
        GetEPAConfigString(configBeginning, ref configString);
    }

    /// <summary>
    /// Appends rather than replaces. It writes one CR LF-terminated line per parameter, in
    /// parameter numbers 1 to 7, shaped as prefix, 12, parameter number, value. With prefix "12,5,"
    /// and TYPE 3, the first line is "12,5,12,1,3". A null configString simply ends up holding the
    /// seven lines.
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 12, TIMP017Bma360_MicFILTER_1_FILTER_1_TYPE_ParameterNumber, TIMP017Bma360_MicFILTER_1_FILTER_1_TYPE);
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 12, TIMP017Bma360_MicFILTER_1_FILTER_1_FCY_ParameterNumber, TIMP017Bma360_MicFILTER_1_FILTER_1_FCY);
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 12, TIMP017Bma360_MicFILTER_1_FILTER_1_GAIN_ParameterNumber, TIMP017Bma360_MicFILTER_1_FILTER_1_GAIN);
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 12, TIMP017Bma360_MicFILTER_1_FILTER_1_SLOPE_ParameterNumber, TIMP017Bma360_MicFILTER_1_FILTER_1_SLOPE);
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 12, TIMP017Bma360_MicFILTER_1_FILTER_1_SFT_ParameterNumber, TIMP017Bma360_MicFILTER_1_FILTER_1_SFT);
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 12, TIMP017Bma360_MicFILTER_1_FILTER_1_BW_ParameterNumber, TIMP017Bma360_MicFILTER_1_FILTER_1_BW);
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 12, TIMP017Bma360_MicFILTER_1_FILTER_1_ENABLE_ParameterNumber, TIMP017Bma360_MicFILTER_1_FILTER_1_ENABLE);
    }

    /// <summary>
    /// Replaces whatever the caller passed in with block number and ID only, e.g. "12,5" for ID 5,
    /// with no trailing comma or line break.
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
        configString = string.Format("{0},{1}", 12, ID);
    }

    /// <summary>
    /// Always clears the output first, so any unmatched block or parameter number returns an empty
    /// string instead of the caller's old text.
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
        macrostring = string.Empty;
        if (subBlockNumber == 12)
        {
            // The case numbers match the ParameterNumber constants. Parameter 2 with prefix "p"
            // and FCY "1000" yields "p,1000", and numbers outside 1 to 7 fall through and leave
            // the string empty.
            switch (parameterNumber)
            {
                case 1:
                    macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_MicFILTER_1_FILTER_1_TYPE);
                    break;
                case 2:
                    macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_MicFILTER_1_FILTER_1_FCY);
                    break;
                case 3:
                    macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_MicFILTER_1_FILTER_1_GAIN);
                    break;
                case 4:
                    macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_MicFILTER_1_FILTER_1_SLOPE);
                    break;
                case 5:
                    macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_MicFILTER_1_FILTER_1_SFT);
                    break;
                case 6:
                    macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_MicFILTER_1_FILTER_1_BW);
                    break;
                case 7:
                    macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_MicFILTER_1_FILTER_1_ENABLE);
                    break;
            }
        }
    }

    /// <summary>
    /// Sums the fixed widths 3+10+7+7+3+7+6+0, so the result is always "43". RmrLabel and RmrType
    /// are not counted, and ID contributes 0.
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
        uint payloadSize =
            TIMP017Bma360_MicFILTER_1_FILTER_1_TYPE_MaxParameterSize +
            TIMP017Bma360_MicFILTER_1_FILTER_1_FCY_MaxParameterSize +
            TIMP017Bma360_MicFILTER_1_FILTER_1_GAIN_MaxParameterSize +
            TIMP017Bma360_MicFILTER_1_FILTER_1_SLOPE_MaxParameterSize +
            TIMP017Bma360_MicFILTER_1_FILTER_1_SFT_MaxParameterSize +
            TIMP017Bma360_MicFILTER_1_FILTER_1_BW_MaxParameterSize +
            TIMP017Bma360_MicFILTER_1_FILTER_1_ENABLE_MaxParameterSize +
            ID_MaxParameterSize +
            0;
        payloadLength = string.Format("{0}", payloadSize);
    }

    /// <summary>
    /// Appends to the caller's string in payload order. TYPE and ENABLE go through
    /// C1Packet.ConvertNumberToString with their widths 3 and 6 and their own digit counts. The
    /// five text fields are appended exactly as they are stored.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
        payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicFILTER_1_FILTER_1_TYPE, TIMP017Bma360_MicFILTER_1_FILTER_1_TYPE_MaxParameterSize, TIMP017Bma360_MicFILTER_1_FILTER_1_TYPE.ToString().Length);
        payload += TIMP017Bma360_MicFILTER_1_FILTER_1_FCY;
        payload += TIMP017Bma360_MicFILTER_1_FILTER_1_GAIN;
        payload += TIMP017Bma360_MicFILTER_1_FILTER_1_SLOPE;
        payload += TIMP017Bma360_MicFILTER_1_FILTER_1_SFT;
        payload += TIMP017Bma360_MicFILTER_1_FILTER_1_BW;
        payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicFILTER_1_FILTER_1_ENABLE, TIMP017Bma360_MicFILTER_1_FILTER_1_ENABLE_MaxParameterSize, TIMP017Bma360_MicFILTER_1_FILTER_1_ENABLE.ToString().Length);
    }

    public virtual void SetEPACommandPayload(string payload)
    {
        // Shared read cursor for the whole payload. The numeric reads advance it through the ref
        // parameter, and the text reads advance it by hand.
        int payloadstart = 0;
        // ConvertStringToNumber moves the cursor past what it consumed, so no manual advance
        // follows. Convert.ToByte throws an OverflowException for a parsed number outside 0 to
        // 255, and the setter then clamps anything above 11.
        TIMP017Bma360_MicFILTER_1_FILTER_1_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadstart, TIMP017Bma360_MicFILTER_1_FILTER_1_TYPE_MaxParameterSize));
        // The text fields are fixed-width slices whose widths (10, 7, 7, 3, 7) match their
        // MaxParameterSize. NUL characters are trimmed from both ends. If the TYPE read advanced
        // the cursor by 3, FCY spans offsets 3 to 12, GAIN 13 to 19, SLOPE 20 to 26, SFT 27 to 29
        // and BW 30 to 36. A payload shorter than a slice makes Substring throw
        // ArgumentOutOfRangeException.
        TIMP017Bma360_MicFILTER_1_FILTER_1_FCY = payload.Substring(payloadstart, 10).Trim('\0');
        payloadstart += 10;
        TIMP017Bma360_MicFILTER_1_FILTER_1_GAIN = payload.Substring(payloadstart, 7).Trim('\0');
        payloadstart += 7;
        TIMP017Bma360_MicFILTER_1_FILTER_1_SLOPE = payload.Substring(payloadstart, 7).Trim('\0');
        payloadstart += 7;
        TIMP017Bma360_MicFILTER_1_FILTER_1_SFT = payload.Substring(payloadstart, 3).Trim('\0');
        payloadstart += 3;
        TIMP017Bma360_MicFILTER_1_FILTER_1_BW = payload.Substring(payloadstart, 7).Trim('\0');
        payloadstart += 7;
        // Reads ENABLE from wherever the cursor stands after BW. The setter clamps any value above
        // 2 to 2.
        TIMP017Bma360_MicFILTER_1_FILTER_1_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadstart, TIMP017Bma360_MicFILTER_1_FILTER_1_ENABLE_MaxParameterSize));
    }
    #endregion

    #region Utilities
    /// <summary>
    /// Turns change events off or back on for every setter at once. This is useful around
    /// SetValues, SetDefaultValues or SetEPACommandPayload to avoid one event per field. Calling it
    /// with no argument re-enables events.
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
        _SendNotification = send;
    }
    #endregion

    #region Validation Utilities
    /// <summary>
    /// Accepts 0 to 11. The setter clamps to 11 beforehand, so any byte passed through the setter
    /// is accepted.
    /// </summary>
    protected bool IsValidTIMP017Bma360_MicFILTER_1_FILTER_1_TYPE(byte timp017bma360_micfilter_1_filter_1_type)
    {
        bool isValid = true;
        if (timp017bma360_micfilter_1_filter_1_type < byte.MinValue || timp017bma360_micfilter_1_filter_1_type > 11)
        {
            isValid = false;
        }
        else if (timp017bma360_micfilter_1_filter_1_type % 1 != 0 && timp017bma360_micfilter_1_filter_1_type != 11)
        {
            isValid = false;
        }
        return isValid;
    }
    /// <summary>
    /// Accepts any non-null string of at most 10 characters, including the empty string. The other
    /// text validators follow the same rule with their own limits.
    /// </summary>
    protected bool IsValidTIMP017Bma360_MicFILTER_1_FILTER_1_FCY(string timp017bma360_micfilter_1_filter_1_fcy)
    {
        bool isValid = true;
        if (timp017bma360_micfilter_1_filter_1_fcy == null || timp017bma360_micfilter_1_filter_1_fcy.Length < 0 || timp017bma360_micfilter_1_filter_1_fcy.Length > 10)
        {
            isValid = false;
        }
        return isValid;
    }
    protected bool IsValidTIMP017Bma360_MicFILTER_1_FILTER_1_GAIN(string timp017bma360_micfilter_1_filter_1_gain)
    {
        bool isValid = true;
        if (timp017bma360_micfilter_1_filter_1_gain == null || timp017bma360_micfilter_1_filter_1_gain.Length < 0 || timp017bma360_micfilter_1_filter_1_gain.Length > 7)
        {
            isValid = false;
        }
        return isValid;
    }
    protected bool IsValidTIMP017Bma360_MicFILTER_1_FILTER_1_SLOPE(string timp017bma360_micfilter_1_filter_1_slope)
    {
        bool isValid = true;
        if (timp017bma360_micfilter_1_filter_1_slope == null || timp017bma360_micfilter_1_filter_1_slope.Length < 0 || timp017bma360_micfilter_1_filter_1_slope.Length > 7)
        {
            isValid = false;
        }
        return isValid;
    }
    protected bool IsValidTIMP017Bma360_MicFILTER_1_FILTER_1_SFT(string timp017bma360_micfilter_1_filter_1_sft)
    {
        bool isValid = true;
        if (timp017bma360_micfilter_1_filter_1_sft == null || timp017bma360_micfilter_1_filter_1_sft.Length < 0 || timp017bma360_micfilter_1_filter_1_sft.Length > 3)
        {
            isValid = false;
        }
        return isValid;
    }
    protected bool IsValidTIMP017Bma360_MicFILTER_1_FILTER_1_BW(string timp017bma360_micfilter_1_filter_1_bw)
    {
        bool isValid = true;
        if (timp017bma360_micfilter_1_filter_1_bw == null || timp017bma360_micfilter_1_filter_1_bw.Length < 0 || timp017bma360_micfilter_1_filter_1_bw.Length > 7)
        {
            isValid = false;
        }
        return isValid;
    }
    /// <summary>
    /// Accepts 0 to 2. The setter clamps to 2 beforehand, so any byte passed through the setter is
    /// accepted.
    /// </summary>
    protected bool IsValidTIMP017Bma360_MicFILTER_1_FILTER_1_ENABLE(byte timp017bma360_micfilter_1_filter_1_enable)
    {
        bool isValid = true;
        if (timp017bma360_micfilter_1_filter_1_enable < byte.MinValue || timp017bma360_micfilter_1_filter_1_enable > 2)
        {
            isValid = false;
        }
        else if (timp017bma360_micfilter_1_filter_1_enable % 1 != 0 && timp017bma360_micfilter_1_filter_1_enable != 2)
        {
            isValid = false;
        }
        return isValid;
    }
    /// <summary>
    /// Accepts 0 to 4294967040, the same bound the ID setter clamps to.
    /// </summary>
    protected bool IsValidID(uint id)
    {
        bool isValid = true;
        if (id < uint.MinValue || id > 4294967040u)
        {
            isValid = false;
        }
        else if (id % 1 != 0 && id != 4294967040u)
        {
            isValid = false;
        }
        return isValid;
    }
    /// <summary>
    /// Limit of 255 characters. Null is rejected, so the setter keeps the previous label.
    /// </summary>
    protected bool IsValidRmrLabel(string rmrlabel)
    {
        bool isValid = true;
        if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
        {
            isValid = false;
        }
        return isValid;
    }
    /// <summary>
    /// Same 255-character, non-null rule as RmrLabel.
    /// </summary>
    protected bool IsValidRmrType(string rmrtype)
    {
        bool isValid = true;
        if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
        {
            isValid = false;
        }
        return isValid;
    }
    #endregion

    #region Event Handlers

    //this event gets fired when any attribute gets changed.
    public virtual event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Derived classes can override this. Checking the flag here as well means events stay
    /// suppressed even for callers that reach this method without going through a setter's own
    /// check.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
        // Make sure only to call this if _SendNotification is true
        if ((PropertyChanged != null) && (_SendNotification))
        {
            // Invoke the event.
            PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }

    #endregion
}
