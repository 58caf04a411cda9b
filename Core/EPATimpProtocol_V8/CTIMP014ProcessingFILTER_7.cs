/*
 * Holds one filter's settings (a type code, five text parameters and an enable code) plus an ID
 * and two label strings, and moves them between objects, comma-separated config lines, short macro
 * strings and a fixed-width command payload. All ten values live in one private struct; outside
 * the constructor, the public setters are the only code that writes it. Each setter clamps numeric
 * input, drops strings that fail their length check and then raises PropertyChanged unless
 * notifications are switched off. The static ParameterNumber and MaxParameterSize values tie each
 * filter property to its line in the config string, its case in the macro lookup and its slot in
 * the payload. GetEPACommandPayload and SetEPACommandPayload must keep the same field order and
 * widths, because the reader walks the string with one running index.
 */
namespace EPATimpProtocol_V8;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

/// <summary>
/// PropertyChanged is raised with each property's name written as a string literal, so renaming a
/// property also needs its matching literal in the setter changed, or bound listeners will stop
/// seeing updates.
/// </summary>
public class CTIMP014ProcessingFILTER_7 : INotifyPropertyChanged
{
        /// <summary>
        /// default constructor
        /// </summary>
    public CTIMP014ProcessingFILTER_7()
    {
            // The struct's strings start out null. Setting them to empty here keeps every string
            // getter from returning null, even if an override of the virtual SetDefaultValues
            // leaves some field unset. The byte and uint fields already start at 0.
            _TIMP014ProcessingFILTER_7.TIMP014ProcessingFILTER_7_FILTER_7_FCY = string.Empty;

            _TIMP014ProcessingFILTER_7.TIMP014ProcessingFILTER_7_FILTER_7_GAIN = string.Empty;

            _TIMP014ProcessingFILTER_7.TIMP014ProcessingFILTER_7_FILTER_7_SLOPE = string.Empty;

            _TIMP014ProcessingFILTER_7.TIMP014ProcessingFILTER_7_FILTER_7_SFT = string.Empty;

            _TIMP014ProcessingFILTER_7.TIMP014ProcessingFILTER_7_FILTER_7_BW = string.Empty;

            _TIMP014ProcessingFILTER_7.RmrLabel = string.Empty;

            _TIMP014ProcessingFILTER_7.RmrType = string.Empty;

            // SetDefaultValues goes through the public setters, so the defaults are checked like
            // any other input. Because it is virtual, a derived override runs here, before the
            // derived constructor's own body and before that class's instance fields are set by
            // its constructor.
            SetDefaultValues();
    }

        /// <summary>
        /// copy constructor
        /// </summary>
    public CTIMP014ProcessingFILTER_7(CTIMP014ProcessingFILTER_7 timp014processingfilter_7) : this()
    {
        // this() has already applied the defaults. SetValues then overwrites every field through
        // the setters, so the copied values are checked again on the way in. A null source throws
        // NullReferenceException at its first property read.
        SetValues(timp014processingfilter_7);
    }

        /// <summary>
        /// default destructor
        /// </summary>
    ~CTIMP014ProcessingFILTER_7()
    {
    }

        /// <summary>
        /// Filter Application
        /// </summary>
        /// <param name="TIMP014ProcessingFILTER_7_FILTER_7_TYPE">TIMP014ProcessingFILTER_7_FILTER_7_TYPE</param>
        /// <value>Value is valid if in the range [0-11]</value>
    public byte TIMP014ProcessingFILTER_7_FILTER_7_TYPE
    {
            get
            {
                return _TIMP014ProcessingFILTER_7.TIMP014ProcessingFILTER_7_FILTER_7_TYPE;
            }

            set
            {
                // When the new value equals the stored one, clamping and storing are skipped, but
                // the notification step below still runs.
                if (value != _TIMP014ProcessingFILTER_7.TIMP014ProcessingFILTER_7_FILTER_7_TYPE)
                {
                    byte timp014processingfilter_7_filter_7_type = value;

                    // Out-of-range input is clamped rather than rejected: assigning 200 stores 11,
                    // so IsValidTIMP014ProcessingFILTER_7_FILTER_7_TYPE then sees a value inside
                    // its range.
                    if (timp014processingfilter_7_filter_7_type > 11) { timp014processingfilter_7_filter_7_type = 11; }
                    if (timp014processingfilter_7_filter_7_type < 0) { timp014processingfilter_7_filter_7_type = 0; }

                    if (IsValidTIMP014ProcessingFILTER_7_FILTER_7_TYPE(timp014processingfilter_7_filter_7_type))
                    {
                        _TIMP014ProcessingFILTER_7.TIMP014ProcessingFILTER_7_FILTER_7_TYPE = timp014processingfilter_7_filter_7_type;
                    }
                }

                // This runs whether or not the value changed or was stored, so each assignment
                // gives listeners one event while notifications are on. OnPropertyChanged checks
                // the same flag again.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014ProcessingFILTER_7_FILTER_7_TYPE");
                }
            }
    }

        /// <summary>
        /// Only for "General" Filter
        /// </summary>
        /// <param name="TIMP014ProcessingFILTER_7_FILTER_7_FCY">TIMP014ProcessingFILTER_7_FILTER_7_FCY</param>
        /// <value>Value has length in the range [0-10]</value>
    public string TIMP014ProcessingFILTER_7_FILTER_7_FCY
    {
            get
            {
                return _TIMP014ProcessingFILTER_7.TIMP014ProcessingFILTER_7_FILTER_7_FCY;
            }

            set
            {
                // Strings are not clamped or truncated. A null value, or one longer than 10
                // characters, is dropped without any error and the previous value stays in place.
                // An empty string is accepted.
                if (value != _TIMP014ProcessingFILTER_7.TIMP014ProcessingFILTER_7_FILTER_7_FCY)
                {
                    string timp014processingfilter_7_filter_7_fcy = value;

                    if (IsValidTIMP014ProcessingFILTER_7_FILTER_7_FCY(timp014processingfilter_7_filter_7_fcy))
                    {
                        _TIMP014ProcessingFILTER_7.TIMP014ProcessingFILTER_7_FILTER_7_FCY = timp014processingfilter_7_filter_7_fcy;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014ProcessingFILTER_7_FILTER_7_FCY");
                }
            }
    }

        /// <summary>
        /// Only for "General" Filter
        /// </summary>
        /// <param name="TIMP014ProcessingFILTER_7_FILTER_7_GAIN">TIMP014ProcessingFILTER_7_FILTER_7_GAIN</param>
        /// <value>Value has length in the range [0-7]</value>
    public string TIMP014ProcessingFILTER_7_FILTER_7_GAIN
    {
            get
            {
                return _TIMP014ProcessingFILTER_7.TIMP014ProcessingFILTER_7_FILTER_7_GAIN;
            }

            set
            {
                // Same keep-the-old-value rule as FCY, with a 7-character limit. That limit is
                // also the width GetEPACommandPayload pads this field to.
                if (value != _TIMP014ProcessingFILTER_7.TIMP014ProcessingFILTER_7_FILTER_7_GAIN)
                {
                    string timp014processingfilter_7_filter_7_gain = value;

                    if (IsValidTIMP014ProcessingFILTER_7_FILTER_7_GAIN(timp014processingfilter_7_filter_7_gain))
                    {
                        _TIMP014ProcessingFILTER_7.TIMP014ProcessingFILTER_7_FILTER_7_GAIN = timp014processingfilter_7_filter_7_gain;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014ProcessingFILTER_7_FILTER_7_GAIN");
                }
            }
    }

        /// <summary>
        /// Only for Shelving filters: High/Low shelving
        /// </summary>
        /// <param name="TIMP014ProcessingFILTER_7_FILTER_7_SLOPE">TIMP014ProcessingFILTER_7_FILTER_7_SLOPE</param>
        /// <value>Value has length in the range [0-7]</value>
    public string TIMP014ProcessingFILTER_7_FILTER_7_SLOPE
    {
            get
            {
                return _TIMP014ProcessingFILTER_7.TIMP014ProcessingFILTER_7_FILTER_7_SLOPE;
            }

            set
            {
                // The limit is 7 characters. A longer assignment leaves the previous slope
                // unchanged, but PropertyChanged still fires for it.
                if (value != _TIMP014ProcessingFILTER_7.TIMP014ProcessingFILTER_7_FILTER_7_SLOPE)
                {
                    string timp014processingfilter_7_filter_7_slope = value;

                    if (IsValidTIMP014ProcessingFILTER_7_FILTER_7_SLOPE(timp014processingfilter_7_filter_7_slope))
                    {
                        _TIMP014ProcessingFILTER_7.TIMP014ProcessingFILTER_7_FILTER_7_SLOPE = timp014processingfilter_7_filter_7_slope;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014ProcessingFILTER_7_FILTER_7_SLOPE");
                }
            }
    }

        /// <summary>
        /// Only for "Speech-soft"
        /// </summary>
        /// <param name="TIMP014ProcessingFILTER_7_FILTER_7_SFT">TIMP014ProcessingFILTER_7_FILTER_7_SFT</param>
        /// <value>Value has length in the range [0-3]</value>
    public string TIMP014ProcessingFILTER_7_FILTER_7_SFT
    {
            get
            {
                return _TIMP014ProcessingFILTER_7.TIMP014ProcessingFILTER_7_FILTER_7_SFT;
            }

            set
            {
                // The limit is 3 characters, the narrowest string slot in the command payload. For
                // example, "12" is stored and "1234" is ignored.
                if (value != _TIMP014ProcessingFILTER_7.TIMP014ProcessingFILTER_7_FILTER_7_SFT)
                {
                    string timp014processingfilter_7_filter_7_sft = value;

                    if (IsValidTIMP014ProcessingFILTER_7_FILTER_7_SFT(timp014processingfilter_7_filter_7_sft))
                    {
                        _TIMP014ProcessingFILTER_7.TIMP014ProcessingFILTER_7_FILTER_7_SFT = timp014processingfilter_7_filter_7_sft;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014ProcessingFILTER_7_FILTER_7_SFT");
                }
            }
    }

        /// <summary>
        /// Only for Band EQ filter
        /// </summary>
        /// <param name="TIMP014ProcessingFILTER_7_FILTER_7_BW">TIMP014ProcessingFILTER_7_FILTER_7_BW</param>
        /// <value>Value has length in the range [0-7]</value>
    public string TIMP014ProcessingFILTER_7_FILTER_7_BW
    {
            get
            {
                return _TIMP014ProcessingFILTER_7.TIMP014ProcessingFILTER_7_FILTER_7_BW;
            }

            set
            {
                // The limit is 7 characters, matching the last string slot that
                // SetEPACommandPayload reads before the enable number.
                if (value != _TIMP014ProcessingFILTER_7.TIMP014ProcessingFILTER_7_FILTER_7_BW)
                {
                    string timp014processingfilter_7_filter_7_bw = value;

                    if (IsValidTIMP014ProcessingFILTER_7_FILTER_7_BW(timp014processingfilter_7_filter_7_bw))
                    {
                        _TIMP014ProcessingFILTER_7.TIMP014ProcessingFILTER_7_FILTER_7_BW = timp014processingfilter_7_filter_7_bw;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014ProcessingFILTER_7_FILTER_7_BW");
                }
            }
    }

        /// <summary>
        /// Filter function. 0=disable 1=enable 2=filter_not_found(readonly)
        /// </summary>
        /// <param name="TIMP014ProcessingFILTER_7_FILTER_7_ENABLE">TIMP014ProcessingFILTER_7_FILTER_7_ENABLE</param>
        /// <value>Value is valid if in the range [0-2]</value>
    public byte TIMP014ProcessingFILTER_7_FILTER_7_ENABLE
    {
            get
            {
                return _TIMP014ProcessingFILTER_7.TIMP014ProcessingFILTER_7_FILTER_7_ENABLE;
            }

            set
            {
                if (value != _TIMP014ProcessingFILTER_7.TIMP014ProcessingFILTER_7_FILTER_7_ENABLE)
                {
                    byte timp014processingfilter_7_filter_7_enable = value;

                    // The value is clamped into 0 to 2, so assigning 5 stores 2.
                    if (timp014processingfilter_7_filter_7_enable > 2) { timp014processingfilter_7_filter_7_enable = 2; }
                    if (timp014processingfilter_7_filter_7_enable < 0) { timp014processingfilter_7_filter_7_enable = 0; }

                    if (IsValidTIMP014ProcessingFILTER_7_FILTER_7_ENABLE(timp014processingfilter_7_filter_7_enable))
                    {
                        _TIMP014ProcessingFILTER_7.TIMP014ProcessingFILTER_7_FILTER_7_ENABLE = timp014processingfilter_7_filter_7_enable;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014ProcessingFILTER_7_FILTER_7_ENABLE");
                }
            }
    }

        /// <summary>
        /// ROOMID (UInt32) - 100 (Type = UInt32, List = N)
        /// </summary>
        /// <param name="ID">ID</param>
        /// <value>Value is valid if in the range [0-4294967040]</value>
    public uint ID
    {
            get
            {
                return _TIMP014ProcessingFILTER_7.ID;
            }

            set
            {
                if (value != _TIMP014ProcessingFILTER_7.ID)
                {
                    uint id = value;

                    // The upper bound 4294967040 is 255 below uint.MaxValue, so assigning
                    // uint.MaxValue stores 4294967040. The stored ID becomes the second field of
                    // the config-line prefix and of the group config string.
                    if (id > 4294967040) { id = 4294967040; }
                    if (id < 0) { id = 0; }

                    if (IsValidID(id))
                    {
                        _TIMP014ProcessingFILTER_7.ID = id;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
    }

        /// <summary>
        /// The name of the EPA item (String) - 10016 (Type = String, List = N)
        /// </summary>
        /// <param name="RmrLabel">RmrLabel</param>
        /// <value>Value has length in the range [0-255]</value>
    public string RmrLabel
    {
            get
            {
                return _TIMP014ProcessingFILTER_7.RmrLabel;
            }

            set
            {
                // Up to 255 characters are accepted; null or longer values are ignored. Neither
                // RmrLabel nor RmrType is written to the config string, the macro string or the
                // payload. They are only copied by SetValues and compared by Equals.
                if (value != _TIMP014ProcessingFILTER_7.RmrLabel)
                {
                    string rmrlabel = value;

                    if (IsValidRmrLabel(rmrlabel))
                    {
                        _TIMP014ProcessingFILTER_7.RmrLabel = rmrlabel;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
    }

        /// <summary>
        /// The class name (type) of the EPA item (String) - 10017 (Type = String, List = N)
        /// </summary>
        /// <param name="RmrType">RmrType</param>
        /// <value>Value has length in the range [0-255]</value>
    public string RmrType
    {
            get
            {
                return _TIMP014ProcessingFILTER_7.RmrType;
            }

            set
            {
                // Same 255-character rule as RmrLabel, with the old value kept when the new one
                // fails.
                if (value != _TIMP014ProcessingFILTER_7.RmrType)
                {
                    string rmrtype = value;

                    if (IsValidRmrType(rmrtype))
                    {
                        _TIMP014ProcessingFILTER_7.RmrType = rmrtype;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
    }

    /// <summary>
    /// The ParameterNumber values 1 to 7 number the filter properties in the config lines, and
    /// GetEPAMacroString switches on the same numbers. A change here must be matched by the case
    /// labels there, which are literals.
    /// </summary>
    public static UInt32 TIMP014ProcessingFILTER_7_FILTER_7_TYPE_ParameterNumber
    {
            get
            {
                return 1;
            }
    }

    /// <summary>
    /// MaxParameterSize is the width passed to C1Packet for the two numeric fields, and it is also
    /// a term in GetEPAPayloadLength. For the string fields it equals the PadRight and Substring
    /// widths, which are written as literals in those methods.
    /// </summary>
    public static UInt32 TIMP014ProcessingFILTER_7_FILTER_7_TYPE_MaxParameterSize
    {
            get
            {
                return 3;
            }
    }

    public static UInt32 TIMP014ProcessingFILTER_7_FILTER_7_TYPE_PropertyID
    {
            get
            {
                return 859;
            }
    }

    public static UInt32 TIMP014ProcessingFILTER_7_FILTER_7_FCY_ParameterNumber
    {
            get
            {
                return 2;
            }
    }

    /// <summary>
    /// The value 10 matches the FCY length limit in IsValidTIMP014ProcessingFILTER_7_FILTER_7_FCY
    /// and the FCY payload slot.
    /// </summary>
    public static UInt32 TIMP014ProcessingFILTER_7_FILTER_7_FCY_MaxParameterSize
    {
            get
            {
                return 10;
            }
    }

    public static UInt32 TIMP014ProcessingFILTER_7_FILTER_7_FCY_PropertyID
    {
            get
            {
                return 860;
            }
    }

    public static UInt32 TIMP014ProcessingFILTER_7_FILTER_7_GAIN_ParameterNumber
    {
            get
            {
                return 3;
            }
    }

    public static UInt32 TIMP014ProcessingFILTER_7_FILTER_7_GAIN_MaxParameterSize
    {
            get
            {
                return 7;
            }
    }

    public static UInt32 TIMP014ProcessingFILTER_7_FILTER_7_GAIN_PropertyID
    {
            get
            {
                return 861;
            }
    }

    public static UInt32 TIMP014ProcessingFILTER_7_FILTER_7_SLOPE_ParameterNumber
    {
            get
            {
                return 4;
            }
    }

    public static UInt32 TIMP014ProcessingFILTER_7_FILTER_7_SLOPE_MaxParameterSize
    {
            get
            {
                return 7;
            }
    }

    public static UInt32 TIMP014ProcessingFILTER_7_FILTER_7_SLOPE_PropertyID
    {
            get
            {
                return 862;
            }
    }

    public static UInt32 TIMP014ProcessingFILTER_7_FILTER_7_SFT_ParameterNumber
    {
            get
            {
                return 5;
            }
    }

    public static UInt32 TIMP014ProcessingFILTER_7_FILTER_7_SFT_MaxParameterSize
    {
            get
            {
                return 3;
            }
    }

    public static UInt32 TIMP014ProcessingFILTER_7_FILTER_7_SFT_PropertyID
    {
            get
            {
                return 863;
            }
    }

    public static UInt32 TIMP014ProcessingFILTER_7_FILTER_7_BW_ParameterNumber
    {
            get
            {
                return 6;
            }
    }

    public static UInt32 TIMP014ProcessingFILTER_7_FILTER_7_BW_MaxParameterSize
    {
            get
            {
                return 7;
            }
    }

    public static UInt32 TIMP014ProcessingFILTER_7_FILTER_7_BW_PropertyID
    {
            get
            {
                return 864;
            }
    }

    public static UInt32 TIMP014ProcessingFILTER_7_FILTER_7_ENABLE_ParameterNumber
    {
            get
            {
                return 7;
            }
    }

    /// <summary>
    /// ENABLE's width of 6 is used by both the payload writer and the reader, so changing it here
    /// moves both sides together and changes the payload length.
    /// </summary>
    public static UInt32 TIMP014ProcessingFILTER_7_FILTER_7_ENABLE_MaxParameterSize
    {
            get
            {
                return 6;
            }
    }

    public static UInt32 TIMP014ProcessingFILTER_7_FILTER_7_ENABLE_PropertyID
    {
            get
            {
                return 865;
            }
    }

    /// <summary>
    /// ID, RmrLabel and RmrType have parameter number 0 and size 0. None of them gets a numbered
    /// config line or any payload space, and ID adds nothing to the payload length.
    /// </summary>
    public static UInt32 ID_ParameterNumber
    {
            get
            {
                return 0;
            }
    }

    public static UInt32 ID_MaxParameterSize
    {
            get
            {
                return 0;
            }
    }

    public static UInt32 ID_PropertyID
    {
            get
            {
                return 5480;
            }
    }

    public static UInt32 RmrLabel_ParameterNumber
    {
            get
            {
                return 0;
            }
    }

    public static UInt32 RmrLabel_MaxParameterSize
    {
            get
            {
                return 0;
            }
    }

    public static UInt32 RmrLabel_PropertyID
    {
            get
            {
                return 65538;
            }
    }

    public static UInt32 RmrType_ParameterNumber
    {
            get
            {
                return 0;
            }
    }

    public static UInt32 RmrType_MaxParameterSize
    {
            get
            {
                return 0;
            }
    }

    public static UInt32 RmrType_PropertyID
    {
            get
            {
                return 65539;
            }
    }

    /// <summary>
    /// Resets all ten properties through their setters. Called on a live object with a listener
    /// attached and notifications on, this raises ten PropertyChanged events, one for each
    /// assignment, even for fields that already held the default.
    /// </summary>
    public virtual void SetDefaultValues()
    {
            TIMP014ProcessingFILTER_7_FILTER_7_TYPE = 0;

            TIMP014ProcessingFILTER_7_FILTER_7_FCY = "";

            TIMP014ProcessingFILTER_7_FILTER_7_GAIN = "";

            TIMP014ProcessingFILTER_7_FILTER_7_SLOPE = "";

            TIMP014ProcessingFILTER_7_FILTER_7_SFT = "";

            TIMP014ProcessingFILTER_7_FILTER_7_BW = "";

            TIMP014ProcessingFILTER_7_FILTER_7_ENABLE = 0;

            ID = 0;

            RmrLabel = "";

            RmrType = "";

    }

    /// <summary>
    /// Copies field by field through both objects' properties, so the target checks each value
    /// again and may raise up to ten events. Passing the instance itself makes every setter see an
    /// equal value, so only the notifications fire.
    /// </summary>
    public void SetValues(CTIMP014ProcessingFILTER_7 timp014processingfilter_7)
    {
            TIMP014ProcessingFILTER_7_FILTER_7_TYPE = timp014processingfilter_7.TIMP014ProcessingFILTER_7_FILTER_7_TYPE;

            TIMP014ProcessingFILTER_7_FILTER_7_FCY = timp014processingfilter_7.TIMP014ProcessingFILTER_7_FILTER_7_FCY;

            TIMP014ProcessingFILTER_7_FILTER_7_GAIN = timp014processingfilter_7.TIMP014ProcessingFILTER_7_FILTER_7_GAIN;

            TIMP014ProcessingFILTER_7_FILTER_7_SLOPE = timp014processingfilter_7.TIMP014ProcessingFILTER_7_FILTER_7_SLOPE;

            TIMP014ProcessingFILTER_7_FILTER_7_SFT = timp014processingfilter_7.TIMP014ProcessingFILTER_7_FILTER_7_SFT;

            TIMP014ProcessingFILTER_7_FILTER_7_BW = timp014processingfilter_7.TIMP014ProcessingFILTER_7_FILTER_7_BW;

            TIMP014ProcessingFILTER_7_FILTER_7_ENABLE = timp014processingfilter_7.TIMP014ProcessingFILTER_7_FILTER_7_ENABLE;

            ID = timp014processingfilter_7.ID;

            RmrLabel = timp014processingfilter_7.RmrLabel;

            RmrType = timp014processingfilter_7.RmrType;

    }

    /// <summary>
    /// This struct is the single backing store for the ten values. Because it is a struct held in a
    /// field, the setters' member assignments through _TIMP014ProcessingFILTER_7 change it in place
    /// rather than a copy.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack = 1)]
    private struct STIMP014ProcessingFILTER_7
    {
            public byte TIMP014ProcessingFILTER_7_FILTER_7_TYPE;

            public string TIMP014ProcessingFILTER_7_FILTER_7_FCY;

            public string TIMP014ProcessingFILTER_7_FILTER_7_GAIN;

            public string TIMP014ProcessingFILTER_7_FILTER_7_SLOPE;

            public string TIMP014ProcessingFILTER_7_FILTER_7_SFT;

            public string TIMP014ProcessingFILTER_7_FILTER_7_BW;

            public byte TIMP014ProcessingFILTER_7_FILTER_7_ENABLE;

            public uint ID;

            public string RmrLabel;

            public string RmrType;

    }

    private STIMP014ProcessingFILTER_7 _TIMP014ProcessingFILTER_7;

    protected List<XElement> _UnknownNodes = new List<XElement>();

    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

    /// <summary>
    /// Reads the other object's private struct directly instead of going through its getters, and
    /// compares strings by ordinal value. The type test also admits derived instances, so a
    /// subclass object equals a base one when all ten fields match.
    /// </summary>
    public override bool Equals(object other)
    {
            bool equal = (other is CTIMP014ProcessingFILTER_7);

            if (!equal)
            {
                return false;
            }

            // Compare current to one im object list
            equal &= _TIMP014ProcessingFILTER_7.TIMP014ProcessingFILTER_7_FILTER_7_TYPE == ((CTIMP014ProcessingFILTER_7)other)._TIMP014ProcessingFILTER_7.TIMP014ProcessingFILTER_7_FILTER_7_TYPE;

            equal &= _TIMP014ProcessingFILTER_7.TIMP014ProcessingFILTER_7_FILTER_7_FCY == ((CTIMP014ProcessingFILTER_7)other)._TIMP014ProcessingFILTER_7.TIMP014ProcessingFILTER_7_FILTER_7_FCY;

            equal &= _TIMP014ProcessingFILTER_7.TIMP014ProcessingFILTER_7_FILTER_7_GAIN == ((CTIMP014ProcessingFILTER_7)other)._TIMP014ProcessingFILTER_7.TIMP014ProcessingFILTER_7_FILTER_7_GAIN;

            equal &= _TIMP014ProcessingFILTER_7.TIMP014ProcessingFILTER_7_FILTER_7_SLOPE == ((CTIMP014ProcessingFILTER_7)other)._TIMP014ProcessingFILTER_7.TIMP014ProcessingFILTER_7_FILTER_7_SLOPE;

            equal &= _TIMP014ProcessingFILTER_7.TIMP014ProcessingFILTER_7_FILTER_7_SFT == ((CTIMP014ProcessingFILTER_7)other)._TIMP014ProcessingFILTER_7.TIMP014ProcessingFILTER_7_FILTER_7_SFT;

            equal &= _TIMP014ProcessingFILTER_7.TIMP014ProcessingFILTER_7_FILTER_7_BW == ((CTIMP014ProcessingFILTER_7)other)._TIMP014ProcessingFILTER_7.TIMP014ProcessingFILTER_7_FILTER_7_BW;

            equal &= _TIMP014ProcessingFILTER_7.TIMP014ProcessingFILTER_7_FILTER_7_ENABLE == ((CTIMP014ProcessingFILTER_7)other)._TIMP014ProcessingFILTER_7.TIMP014ProcessingFILTER_7_FILTER_7_ENABLE;

            equal &= _TIMP014ProcessingFILTER_7.ID == ((CTIMP014ProcessingFILTER_7)other)._TIMP014ProcessingFILTER_7.ID;

            equal &= _TIMP014ProcessingFILTER_7.RmrLabel == ((CTIMP014ProcessingFILTER_7)other)._TIMP014ProcessingFILTER_7.RmrLabel;

            equal &= _TIMP014ProcessingFILTER_7.RmrType == ((CTIMP014ProcessingFILTER_7)other)._TIMP014ProcessingFILTER_7.RmrType;

            return equal;
    }

    public override int GetHashCode()
    {
            return base.GetHashCode();
    }

    public virtual bool IsValid()
    {
            bool isValid = false;

            isValid |= IsValidTIMP014ProcessingFILTER_7_FILTER_7_TYPE(_TIMP014ProcessingFILTER_7.TIMP014ProcessingFILTER_7_FILTER_7_TYPE);

            isValid |= IsValidTIMP014ProcessingFILTER_7_FILTER_7_FCY(_TIMP014ProcessingFILTER_7.TIMP014ProcessingFILTER_7_FILTER_7_FCY);

            isValid |= IsValidTIMP014ProcessingFILTER_7_FILTER_7_GAIN(_TIMP014ProcessingFILTER_7.TIMP014ProcessingFILTER_7_FILTER_7_GAIN);

            isValid |= IsValidTIMP014ProcessingFILTER_7_FILTER_7_SLOPE(_TIMP014ProcessingFILTER_7.TIMP014ProcessingFILTER_7_FILTER_7_SLOPE);

            isValid |= IsValidTIMP014ProcessingFILTER_7_FILTER_7_SFT(_TIMP014ProcessingFILTER_7.TIMP014ProcessingFILTER_7_FILTER_7_SFT);

            isValid |= IsValidTIMP014ProcessingFILTER_7_FILTER_7_BW(_TIMP014ProcessingFILTER_7.TIMP014ProcessingFILTER_7_FILTER_7_BW);

            isValid |= IsValidTIMP014ProcessingFILTER_7_FILTER_7_ENABLE(_TIMP014ProcessingFILTER_7.TIMP014ProcessingFILTER_7_FILTER_7_ENABLE);

            isValid |= IsValidID(_TIMP014ProcessingFILTER_7.ID);

            isValid |= IsValidRmrLabel(_TIMP014ProcessingFILTER_7.RmrLabel);

            isValid |= IsValidRmrType(_TIMP014ProcessingFILTER_7.RmrType);

            return isValid;
    }

    /// <summary>
    /// Builds the prefix "10,&lt;ID&gt;," and hands off to the overload. With ID 5 the prefix is
    /// "10,5,".
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
            string configBeginning = string.Format("{0},{1},", (ushort)10, ID);

            GetEPAConfigString(configBeginning, ref configString);
    }

    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
            // Each line is the prefix, sub-block 10, the parameter number, the value and CRLF,
            // appended to whatever configString already held. With prefix "10,5," and type 3 the
            // first line is "10,5,10,1,3". Seven lines are written, one for each filter property,
            // in parameter-number order.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)TIMP014ProcessingFILTER_7_FILTER_7_TYPE_ParameterNumber, TIMP014ProcessingFILTER_7_FILTER_7_TYPE);

            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)TIMP014ProcessingFILTER_7_FILTER_7_FCY_ParameterNumber, TIMP014ProcessingFILTER_7_FILTER_7_FCY);

            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)TIMP014ProcessingFILTER_7_FILTER_7_GAIN_ParameterNumber, TIMP014ProcessingFILTER_7_FILTER_7_GAIN);

            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)TIMP014ProcessingFILTER_7_FILTER_7_SLOPE_ParameterNumber, TIMP014ProcessingFILTER_7_FILTER_7_SLOPE);

            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)TIMP014ProcessingFILTER_7_FILTER_7_SFT_ParameterNumber, TIMP014ProcessingFILTER_7_FILTER_7_SFT);

            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)TIMP014ProcessingFILTER_7_FILTER_7_BW_ParameterNumber, TIMP014ProcessingFILTER_7_FILTER_7_BW);

            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)10, (ushort)TIMP014ProcessingFILTER_7_FILTER_7_ENABLE_ParameterNumber, TIMP014ProcessingFILTER_7_FILTER_7_ENABLE);

    }

    public virtual void GetEPAGroupConfigString(ref string configString)
    {
            // This replaces configString instead of appending to it, and adds no trailing CRLF, so
            // ID 5 gives "10,5".
            configString = string.Format("{0},{1}", (ushort)10, ID);

    }

    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
            // The string is cleared first, so a sub-block other than 10, or a parameter number
            // outside 1 to 7, returns an empty string instead of stale text.
            macrostring = string.Empty;

            if(subBlockNumber == 10)
            {
                switch ( parameterNumber)
                {
                    // The case numbers match the ParameterNumber values. Parameter 3 with prefix
                    // "P" and a stored gain of "2.5" gives "P,2.5".
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_7_FILTER_7_TYPE);
                        break;

                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_7_FILTER_7_FCY);
                        break;

                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_7_FILTER_7_GAIN);
                        break;

                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_7_FILTER_7_SLOPE);
                        break;

                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_7_FILTER_7_SFT);
                        break;

                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_7_FILTER_7_BW);
                        break;

                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFILTER_7_FILTER_7_ENABLE);
                        break;

                }
            }
    }

    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
            // Sums the fixed slot sizes: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, so payloadLength
            // becomes "43". RmrLabel and RmrType are not counted.
            UInt32 index = TIMP014ProcessingFILTER_7_FILTER_7_TYPE_MaxParameterSize + TIMP014ProcessingFILTER_7_FILTER_7_FCY_MaxParameterSize + TIMP014ProcessingFILTER_7_FILTER_7_GAIN_MaxParameterSize + TIMP014ProcessingFILTER_7_FILTER_7_SLOPE_MaxParameterSize + TIMP014ProcessingFILTER_7_FILTER_7_SFT_MaxParameterSize + TIMP014ProcessingFILTER_7_FILTER_7_BW_MaxParameterSize + TIMP014ProcessingFILTER_7_FILTER_7_ENABLE_MaxParameterSize + ID_MaxParameterSize;

            payloadLength = string.Format("{0}", index);

    }

    public virtual void GetEPACommandPayload(ref string payload)
    {
            // Fields are appended in the order SetEPACommandPayload reads them. Each numeric field
            // goes through C1Packet with its MaxParameterSize and its decimal digit count; for
            // example, type 11 passes 3 and 2. The result is appended to the incoming payload
            // rather than replacing it.
            payload = payload + C1Packet.ConvertNumberToString(TIMP014ProcessingFILTER_7_FILTER_7_TYPE, TIMP014ProcessingFILTER_7_FILTER_7_TYPE_MaxParameterSize, TIMP014ProcessingFILTER_7_FILTER_7_TYPE.ToString().Length);

            // The string fields are padded with NUL characters to their slot width, matching the
            // fixed widths of 10, 7, 7, 3 and 7 characters that SetEPACommandPayload reads.
            payload = payload + TIMP014ProcessingFILTER_7_FILTER_7_FCY.PadRight(10, '\0');

            // The setters reject strings longer than each slot, so PadRight here only adds NULs
            // and never leaves a field wider than its slot. That keeps the reader's fixed offsets
            // lined up.
            payload = payload + TIMP014ProcessingFILTER_7_FILTER_7_GAIN.PadRight(7, '\0');

            payload = payload + TIMP014ProcessingFILTER_7_FILTER_7_SLOPE.PadRight(7, '\0');

            payload = payload + TIMP014ProcessingFILTER_7_FILTER_7_SFT.PadRight(3, '\0');

            payload = payload + TIMP014ProcessingFILTER_7_FILTER_7_BW.PadRight(7, '\0');

            payload = payload + C1Packet.ConvertNumberToString(TIMP014ProcessingFILTER_7_FILTER_7_ENABLE, TIMP014ProcessingFILTER_7_FILTER_7_ENABLE_MaxParameterSize, TIMP014ProcessingFILTER_7_FILTER_7_ENABLE.ToString().Length);

    }

    public virtual void SetEPACommandPayload(string payload)
    {
            // One index is shared by all reads. C1Packet takes it by ref, and each Substring
            // starts wherever it stands and then moves it forward by that slot's width.
            int index = 0;

            // The value goes through the setter, so a decoded 15 is stored as 11. A number too
            // large for a byte makes Convert.ToByte throw OverflowException, leaving the fields
            // that come after it unchanged.
            TIMP014ProcessingFILTER_7_FILTER_7_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014ProcessingFILTER_7_FILTER_7_TYPE_MaxParameterSize));

            // A payload too short for the slot makes Substring throw ArgumentOutOfRangeException.
            // Trim strips NULs from both ends, so "250" followed by seven NULs becomes "250".
            TIMP014ProcessingFILTER_7_FILTER_7_FCY = payload.Substring(index, 10).Trim('\0');
            index += 10;

            TIMP014ProcessingFILTER_7_FILTER_7_GAIN = payload.Substring(index, 7).Trim('\0');
            index += 7;

            TIMP014ProcessingFILTER_7_FILTER_7_SLOPE = payload.Substring(index, 7).Trim('\0');
            index += 7;

            TIMP014ProcessingFILTER_7_FILTER_7_SFT = payload.Substring(index, 3).Trim('\0');
            index += 3;

            TIMP014ProcessingFILTER_7_FILTER_7_BW = payload.Substring(index, 7).Trim('\0');
            index += 7;

            // Enable is read last, after the five string slots, which take 10 + 7 + 7 + 3 + 7 = 34
            // characters. It uses the same size property that the writer used.
            TIMP014ProcessingFILTER_7_FILTER_7_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014ProcessingFILTER_7_FILTER_7_ENABLE_MaxParameterSize));

    }

    #region "IsValid"

    /// <summary>
    /// Rejects values above 11. The setter clamps before calling this, so from there the check
    /// always passes; IsValid also calls it on the stored value.
    /// </summary>
    protected bool IsValidTIMP014ProcessingFILTER_7_FILTER_7_TYPE(byte timp014processingfilter_7_filter_7_type)
    {
            bool isValid = true;

            if(timp014processingfilter_7_filter_7_type < 0 || timp014processingfilter_7_filter_7_type > 11)
            {
                isValid = false;

            }

            // "Precision"
            uint Precision  = 1;

            // "Maximum"
            uint Maximum = 11;

            if(((double)(timp014processingfilter_7_filter_7_type) % Precision != 0) &&  (timp014processingfilter_7_filter_7_type != Maximum)) 
            {
                    isValid = false;

            }

            return isValid;
    }

    /// <summary>
    /// A null value, or one longer than 10 characters, fails; an empty string passes. The limit is
    /// the FCY slot width in the command payload.
    /// </summary>
    protected bool IsValidTIMP014ProcessingFILTER_7_FILTER_7_FCY(string timp014processingfilter_7_filter_7_fcy)
    {
            bool isValid = true;

            if((null == timp014processingfilter_7_filter_7_fcy) || (timp014processingfilter_7_filter_7_fcy.Length < 0) || (timp014processingfilter_7_filter_7_fcy.Length > 10))
            {
                isValid = false;

            }

            return isValid;
    }

    /// <summary>
    /// Same rule as FCY with a limit of 7. The SLOPE, SFT and BW checks below follow the same
    /// pattern with limits of 7, 3 and 7.
    /// </summary>
    protected bool IsValidTIMP014ProcessingFILTER_7_FILTER_7_GAIN(string timp014processingfilter_7_filter_7_gain)
    {
            bool isValid = true;

            if((null == timp014processingfilter_7_filter_7_gain) || (timp014processingfilter_7_filter_7_gain.Length < 0) || (timp014processingfilter_7_filter_7_gain.Length > 7))
            {
                isValid = false;

            }

            return isValid;
    }

    protected bool IsValidTIMP014ProcessingFILTER_7_FILTER_7_SLOPE(string timp014processingfilter_7_filter_7_slope)
    {
            bool isValid = true;

            if((null == timp014processingfilter_7_filter_7_slope) || (timp014processingfilter_7_filter_7_slope.Length < 0) || (timp014processingfilter_7_filter_7_slope.Length > 7))
            {
                isValid = false;

            }

            return isValid;
    }

    protected bool IsValidTIMP014ProcessingFILTER_7_FILTER_7_SFT(string timp014processingfilter_7_filter_7_sft)
    {
            bool isValid = true;

            if((null == timp014processingfilter_7_filter_7_sft) || (timp014processingfilter_7_filter_7_sft.Length < 0) || (timp014processingfilter_7_filter_7_sft.Length > 3))
            {
                isValid = false;

            }

            return isValid;
    }

    protected bool IsValidTIMP014ProcessingFILTER_7_FILTER_7_BW(string timp014processingfilter_7_filter_7_bw)
    {
            bool isValid = true;

            if((null == timp014processingfilter_7_filter_7_bw) || (timp014processingfilter_7_filter_7_bw.Length < 0) || (timp014processingfilter_7_filter_7_bw.Length > 7))
            {
                isValid = false;

            }

            return isValid;
    }

    /// <summary>
    /// Rejects values above 2. After the setter's clamp, only 0, 1 and 2 ever reach this check.
    /// </summary>
    protected bool IsValidTIMP014ProcessingFILTER_7_FILTER_7_ENABLE(byte timp014processingfilter_7_filter_7_enable)
    {
            bool isValid = true;

            if(timp014processingfilter_7_filter_7_enable < 0 || timp014processingfilter_7_filter_7_enable > 2)
            {
                isValid = false;

            }

            // "Precision"
            uint Precision  = 1;

            // "Maximum"
            uint Maximum = 2;

            if(((double)(timp014processingfilter_7_filter_7_enable) % Precision != 0) &&  (timp014processingfilter_7_filter_7_enable != Maximum)) 
            {
                    isValid = false;

            }

            return isValid;
    }

    /// <summary>
    /// Rejects IDs above 4294967040, the same bound the ID setter clamps to.
    /// </summary>
    protected bool IsValidID(uint id)
    {
            bool isValid = true;

            if(id < 0 || id > 4294967040)
            {
                isValid = false;

            }

            // "Precision"
            uint Precision  = 1;

            // "Maximum"
            uint Maximum = 4294967040;

            if(((double)(id) % Precision != 0) &&  (id != Maximum)) 
            {
                    isValid = false;

            }

            return isValid;
    }

    /// <summary>
    /// A null value or one longer than 255 characters fails. This limit is not tied to any payload
    /// slot, because the label is not serialized by this class.
    /// </summary>
    protected bool IsValidRmrLabel(string rmrlabel)
    {
            bool isValid = true;

            if((null == rmrlabel) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                isValid = false;

            }

            return isValid;
    }

    /// <summary>
    /// Same 255-character rule as IsValidRmrLabel.
    /// </summary>
    protected bool IsValidRmrType(string rmrtype)
    {
            bool isValid = true;

            if((null == rmrtype) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                isValid = false;

            }

            return isValid;
    }

    #endregion
    #region "Property notifications"

    /// <summary>
    /// This flag is checked both in each setter and in OnPropertyChanged. False silences every
    /// change event, but values are still stored.
    /// </summary>
    protected bool _SendNotification = true;

    public virtual event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Does nothing when no handler is attached, so the setter calls made during construction raise
    /// nothing.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }

    }

    /// <summary>
    /// Calling with false before bulk updates such as SetValues or SetEPACommandPayload avoids one
    /// event per field. Calling with no argument turns events back on, but changes made in the
    /// meantime are not replayed, so listeners must re-read the properties themselves.
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
            _SendNotification = send;
    }

    #endregion
}
