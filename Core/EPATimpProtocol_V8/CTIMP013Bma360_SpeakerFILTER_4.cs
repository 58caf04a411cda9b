/*
 * Holds seven parameters (TYPE, FCY, GAIN, SLOPE, SFT, BW, ENABLE), plus an ID and two Rmr
 * strings, and converts them to and from several string formats. Every write goes through a
 * property setter. The setter skips unchanged values, clamps numeric fields to their maximum,
 * stores the value only if its validator accepts it, and then raises PropertyChanged unless
 * SetSendNotification has turned notifications off. GetEPACommandPayload and SetEPACommandPayload
 * share one field order and the MaxParameterSize widths, so a payload written by one can be read
 * back by the other. The config and macro strings address the same seven values as sub-block 5,
 * parameters 1 to 7. Defaults, copying and payload parsing all assign through the setters, so they
 * get the same clamping, validation and notifications as callers do.
 */
#region 

using PelreTix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

#endregion

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Implements INotifyPropertyChanged so that any listener hears about each setter call on the
    /// ten public properties, including calls that leave the stored value as it was.
    /// </summary>
    public class CTIMP013Bma360_SpeakerFILTER_4 : INotifyPropertyChanged
    {
        #region data

        /// <summary>
        /// Every stored value lives in this one struct field. The public properties read it
        /// directly, write to it only after their checks pass, and Equals compares its members one
        /// by one.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP013Bma360_SpeakerFILTER_4
        {
            /// <summary>
            /// Through the setter, only 0..11 ever lands here, because larger bytes are clamped to
            /// 11 first.
            /// </summary>
            public byte TIMP013Bma360_SpeakerFILTER_4_FILTER_4_TYPE;
            /// <summary>
            /// The five strings are each kept no longer than their MaxParameterSize (10, 7, 7, 3
            /// and 7 chars in field order). That is why GetEPACommandPayload can pad them to fixed
            /// widths without ever producing a longer segment.
            /// </summary>
            public string TIMP013Bma360_SpeakerFILTER_4_FILTER_4_FCY;
            public string TIMP013Bma360_SpeakerFILTER_4_FILTER_4_GAIN;
            public string TIMP013Bma360_SpeakerFILTER_4_FILTER_4_SLOPE;
            public string TIMP013Bma360_SpeakerFILTER_4_FILTER_4_SFT;
            public string TIMP013Bma360_SpeakerFILTER_4_FILTER_4_BW;
            /// <summary>
            /// Through the setter, only 0..2 lands here; larger bytes are clamped to 2.
            /// </summary>
            public byte TIMP013Bma360_SpeakerFILTER_4_FILTER_4_ENABLE;
            /// <summary>
            /// Capped at 0xFFFFFF00 by the setter. It is written into the config and group strings,
            /// but not into the command payload.
            /// </summary>
            public uint ID;
            /// <summary>
            /// RmrLabel and RmrType may hold up to 255 chars each. They take part in Equals,
            /// copying and defaults, but not in any config, macro or payload string.
            /// </summary>
            public string RmrLabel;
            public string RmrType;
        }
        /// <summary>
        /// A fresh struct leaves its string members null; the constructor replaces them with empty
        /// strings before any property is read.
        /// </summary>
        private STIMP013Bma360_SpeakerFILTER_4 _TIMP013Bma360_SpeakerFILTER_4 = new STIMP013Bma360_SpeakerFILTER_4();


        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Starts true, so setters notify by default. SetSendNotification switches it, and both the
        /// setters and OnPropertyChanged check it.
        /// </summary>
        protected bool _SendNotification = true;

        #endregion

        #region construction

        // default constructor
        public CTIMP013Bma360_SpeakerFILTER_4()
        {
            // These writes go straight to the struct, bypassing validation and notification, so
            // that no getter returns null before SetDefaultValues runs.
            _TIMP013Bma360_SpeakerFILTER_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_FCY = string.Empty;
            _TIMP013Bma360_SpeakerFILTER_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_GAIN = string.Empty;
            _TIMP013Bma360_SpeakerFILTER_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_SLOPE = string.Empty;
            _TIMP013Bma360_SpeakerFILTER_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_SFT = string.Empty;
            _TIMP013Bma360_SpeakerFILTER_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_BW = string.Empty;
            _TIMP013Bma360_SpeakerFILTER_4.RmrLabel = string.Empty;
            _TIMP013Bma360_SpeakerFILTER_4.RmrType = string.Empty;

            // Assigns every property through its setter. Because the method is virtual, a derived
            // override runs here before the derived constructor body has run.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor: this() first sets every default, and then SetValues overwrites each
        /// property from the source. A null argument throws NullReferenceException at the first
        /// property read in SetValues.
        /// </summary>
        public CTIMP013Bma360_SpeakerFILTER_4(CTIMP013Bma360_SpeakerFILTER_4 timp013bma360_speakerfilter_4)
            : this()
        {
            // The copy goes through the setters, so values are clamped and validated again, and a
            // PropertyChanged is raised per property, although nothing can have subscribed yet.
            SetValues(timp013bma360_speakerfilter_4);
        }

        // destructor
        ~CTIMP013Bma360_SpeakerFILTER_4()
        {
        }

        #endregion

        #region properties

        /// <summary>
        /// TYPE setter: it clamps to 11, validates, stores, and then notifies.
        /// </summary>
        public byte TIMP013Bma360_SpeakerFILTER_4_FILTER_4_TYPE
        {
            get { return _TIMP013Bma360_SpeakerFILTER_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_TYPE; }

            set
            {
                // An equal value skips clamping and storing, but the notification below still
                // fires.
                if (value != this._TIMP013Bma360_SpeakerFILTER_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_TYPE)
                {
                    byte timp013bma360_speakerfilter_4_filter_4_type = value;

                    // For example, assigning 200 stores 11. Since a byte cannot be negative, the
                    // lower clamp never changes anything.
                    if (timp013bma360_speakerfilter_4_filter_4_type > 11)
                    {
                        timp013bma360_speakerfilter_4_filter_4_type = 11;
                    }

                    if (timp013bma360_speakerfilter_4_filter_4_type < 0)
                    {
                        timp013bma360_speakerfilter_4_filter_4_type = 0;
                    }

                    if (IsValidTIMP013Bma360_SpeakerFILTER_4_FILTER_4_TYPE(timp013bma360_speakerfilter_4_filter_4_type))
                    {
                        _TIMP013Bma360_SpeakerFILTER_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_TYPE = timp013bma360_speakerfilter_4_filter_4_type;
                    }
                }

                // This sits outside the change check, so listeners hear about every assignment,
                // whether or not it was new or accepted.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013Bma360_SpeakerFILTER_4_FILTER_4_TYPE");
                }
            }
        }
        /// <summary>
        /// FCY setter: nothing is clamped. A string longer than 10 chars, or null, fails validation
        /// and is silently dropped, leaving the old value in place.
        /// </summary>
        public string TIMP013Bma360_SpeakerFILTER_4_FILTER_4_FCY
        {
            get { return _TIMP013Bma360_SpeakerFILTER_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_FCY; }

            set
            {
                if (value != this._TIMP013Bma360_SpeakerFILTER_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_FCY)
                {
                    string timp013bma360_speakerfilter_4_filter_4_fcy = value;

                    // For example, an 11-char value is rejected here, yet PropertyChanged is still
                    // raised below with the unchanged FCY.
                    if (IsValidTIMP013Bma360_SpeakerFILTER_4_FILTER_4_FCY(timp013bma360_speakerfilter_4_filter_4_fcy))
                    {
                        _TIMP013Bma360_SpeakerFILTER_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_FCY = timp013bma360_speakerfilter_4_filter_4_fcy;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013Bma360_SpeakerFILTER_4_FILTER_4_FCY");
                }
            }
        }
        /// <summary>
        /// Same flow as FCY, with a 7-char limit checked by the GAIN validator.
        /// </summary>
        public string TIMP013Bma360_SpeakerFILTER_4_FILTER_4_GAIN
        {
            get { return _TIMP013Bma360_SpeakerFILTER_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_GAIN; }

            set
            {
                if (value != this._TIMP013Bma360_SpeakerFILTER_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_GAIN)
                {
                    string timp013bma360_speakerfilter_4_filter_4_gain = value;

                    if (IsValidTIMP013Bma360_SpeakerFILTER_4_FILTER_4_GAIN(timp013bma360_speakerfilter_4_filter_4_gain))
                    {
                        _TIMP013Bma360_SpeakerFILTER_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_GAIN = timp013bma360_speakerfilter_4_filter_4_gain;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013Bma360_SpeakerFILTER_4_FILTER_4_GAIN");
                }
            }
        }
        /// <summary>
        /// Same flow as FCY, with a 7-char limit.
        /// </summary>
        public string TIMP013Bma360_SpeakerFILTER_4_FILTER_4_SLOPE
        {
            get { return _TIMP013Bma360_SpeakerFILTER_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_SLOPE; }

            set
            {
                if (value != this._TIMP013Bma360_SpeakerFILTER_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_SLOPE)
                {
                    string timp013bma360_speakerfilter_4_filter_4_slope = value;

                    if (IsValidTIMP013Bma360_SpeakerFILTER_4_FILTER_4_SLOPE(timp013bma360_speakerfilter_4_filter_4_slope))
                    {
                        _TIMP013Bma360_SpeakerFILTER_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_SLOPE = timp013bma360_speakerfilter_4_filter_4_slope;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013Bma360_SpeakerFILTER_4_FILTER_4_SLOPE");
                }
            }
        }
        /// <summary>
        /// Same flow as FCY, with the shortest limit in this class: 3 chars.
        /// </summary>
        public string TIMP013Bma360_SpeakerFILTER_4_FILTER_4_SFT
        {
            get { return _TIMP013Bma360_SpeakerFILTER_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_SFT; }

            set
            {
                if (value != this._TIMP013Bma360_SpeakerFILTER_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_SFT)
                {
                    string timp013bma360_speakerfilter_4_filter_4_sft = value;

                    if (IsValidTIMP013Bma360_SpeakerFILTER_4_FILTER_4_SFT(timp013bma360_speakerfilter_4_filter_4_sft))
                    {
                        _TIMP013Bma360_SpeakerFILTER_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_SFT = timp013bma360_speakerfilter_4_filter_4_sft;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013Bma360_SpeakerFILTER_4_FILTER_4_SFT");
                }
            }
        }
        /// <summary>
        /// Same flow as FCY, with a 7-char limit.
        /// </summary>
        public string TIMP013Bma360_SpeakerFILTER_4_FILTER_4_BW
        {
            get { return _TIMP013Bma360_SpeakerFILTER_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_BW; }

            set
            {
                if (value != this._TIMP013Bma360_SpeakerFILTER_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_BW)
                {
                    string timp013bma360_speakerfilter_4_filter_4_bw = value;

                    if (IsValidTIMP013Bma360_SpeakerFILTER_4_FILTER_4_BW(timp013bma360_speakerfilter_4_filter_4_bw))
                    {
                        _TIMP013Bma360_SpeakerFILTER_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_BW = timp013bma360_speakerfilter_4_filter_4_bw;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013Bma360_SpeakerFILTER_4_FILTER_4_BW");
                }
            }
        }
        /// <summary>
        /// ENABLE setter, following the TYPE pattern with an upper bound of 2.
        /// </summary>
        public byte TIMP013Bma360_SpeakerFILTER_4_FILTER_4_ENABLE
        {
            get { return _TIMP013Bma360_SpeakerFILTER_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_ENABLE; }

            set
            {
                if (value != this._TIMP013Bma360_SpeakerFILTER_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_ENABLE)
                {
                    byte timp013bma360_speakerfilter_4_filter_4_enable = value;

                    // For example, assigning 5 stores 2.
                    if (timp013bma360_speakerfilter_4_filter_4_enable > 2)
                    {
                        timp013bma360_speakerfilter_4_filter_4_enable = 2;
                    }

                    if (timp013bma360_speakerfilter_4_filter_4_enable < 0)
                    {
                        timp013bma360_speakerfilter_4_filter_4_enable = 0;
                    }

                    if (IsValidTIMP013Bma360_SpeakerFILTER_4_FILTER_4_ENABLE(timp013bma360_speakerfilter_4_filter_4_enable))
                    {
                        _TIMP013Bma360_SpeakerFILTER_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_ENABLE = timp013bma360_speakerfilter_4_filter_4_enable;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013Bma360_SpeakerFILTER_4_FILTER_4_ENABLE");
                }
            }
        }
        /// <summary>
        /// ID setter: it clamps, validates and stores the ID that GetEPAConfigString and
        /// GetEPAGroupConfigString place after the leading 5.
        /// </summary>
        public uint ID
        {
            get { return _TIMP013Bma360_SpeakerFILTER_4.ID; }

            set
            {
                if (value != this._TIMP013Bma360_SpeakerFILTER_4.ID)
                {
                    uint iD = value;

                    // 4294967040 equals 0xFFFFFF00, the same bound IsValidID uses. For example,
                    // assigning 0xFFFFFFFF stores 0xFFFFFF00, while anything at or below the bound
                    // is stored unchanged.
                    if (iD > 4294967040)
                    {
                        iD = 4294967040;
                    }

                    if (iD < 0)
                    {
                        iD = 0;
                    }

                    if (IsValidID(iD))
                    {
                        _TIMP013Bma360_SpeakerFILTER_4.ID = iD;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// RmrLabel setter: any non-null string of at most 255 chars is accepted, and longer or
        /// null values are dropped.
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP013Bma360_SpeakerFILTER_4.RmrLabel; }

            set
            {
                if (value != this._TIMP013Bma360_SpeakerFILTER_4.RmrLabel)
                {
                    string rmrLabel = value;

                    if (IsValidRmrLabel(rmrLabel))
                    {
                        _TIMP013Bma360_SpeakerFILTER_4.RmrLabel = rmrLabel;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        /// <summary>
        /// Same rules as RmrLabel: non-null, and at most 255 chars.
        /// </summary>
        public string RmrType
        {
            get { return _TIMP013Bma360_SpeakerFILTER_4.RmrType; }

            set
            {
                if (value != this._TIMP013Bma360_SpeakerFILTER_4.RmrType)
                {
                    string rmrType = value;

                    if (IsValidRmrType(rmrType))
                    {
                        _TIMP013Bma360_SpeakerFILTER_4.RmrType = rmrType;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }


        /// <summary>
        /// Static metadata per property. ParameterNumber matches the parameter index written by
        /// GetEPAConfigString and switched on in GetEPAMacroString (1 to 7). MaxParameterSize gives
        /// the field width used in the command payload.
        /// </summary>
        public static uint TIMP013Bma360_SpeakerFILTER_4_FILTER_4_TYPE_ParameterNumber
        {
            get { return 1; }
        }

        public static uint TIMP013Bma360_SpeakerFILTER_4_FILTER_4_TYPE_MaxParameterSize
        {
            // Width 3, passed to the packet helpers as the size of the TYPE number field, both
            // when writing and when reading.
            get { return 3; }
        }

        public static uint TIMP013Bma360_SpeakerFILTER_4_FILTER_4_TYPE_PropertyID
        {
            get { return 0xF81; }
        }

        public static uint TIMP013Bma360_SpeakerFILTER_4_FILTER_4_FCY_ParameterNumber
        {
            get { return 2; }
        }

        public static uint TIMP013Bma360_SpeakerFILTER_4_FILTER_4_FCY_MaxParameterSize
        {
            // Width 10. SetEPACommandPayload repeats this number as a literal, so both must change
            // together.
            get { return 10; }
        }

        public static uint TIMP013Bma360_SpeakerFILTER_4_FILTER_4_FCY_PropertyID
        {
            get { return 0xF82; }
        }

        public static uint TIMP013Bma360_SpeakerFILTER_4_FILTER_4_GAIN_ParameterNumber
        {
            get { return 3; }
        }

        public static uint TIMP013Bma360_SpeakerFILTER_4_FILTER_4_GAIN_MaxParameterSize
        {
            // Width 7. It appears again as a literal in SetEPACommandPayload, and IsValid…GAIN
            // also checks against 7.
            get { return 7; }
        }

        public static uint TIMP013Bma360_SpeakerFILTER_4_FILTER_4_GAIN_PropertyID
        {
            get { return 0xF83; }
        }

        public static uint TIMP013Bma360_SpeakerFILTER_4_FILTER_4_SLOPE_ParameterNumber
        {
            get { return 4; }
        }

        public static uint TIMP013Bma360_SpeakerFILTER_4_FILTER_4_SLOPE_MaxParameterSize
        {
            get { return 7; }
        }

        public static uint TIMP013Bma360_SpeakerFILTER_4_FILTER_4_SLOPE_PropertyID
        {
            get { return 0xF84; }
        }

        public static uint TIMP013Bma360_SpeakerFILTER_4_FILTER_4_SFT_ParameterNumber
        {
            get { return 5; }
        }

        public static uint TIMP013Bma360_SpeakerFILTER_4_FILTER_4_SFT_MaxParameterSize
        {
            // Width 3. It matches the literal in SetEPACommandPayload and the limit in the SFT
            // validator.
            get { return 3; }
        }

        public static uint TIMP013Bma360_SpeakerFILTER_4_FILTER_4_SFT_PropertyID
        {
            get { return 0xF85; }
        }

        public static uint TIMP013Bma360_SpeakerFILTER_4_FILTER_4_BW_ParameterNumber
        {
            get { return 6; }
        }

        public static uint TIMP013Bma360_SpeakerFILTER_4_FILTER_4_BW_MaxParameterSize
        {
            get { return 7; }
        }

        public static uint TIMP013Bma360_SpeakerFILTER_4_FILTER_4_BW_PropertyID
        {
            get { return 0xF86; }
        }

        public static uint TIMP013Bma360_SpeakerFILTER_4_FILTER_4_ENABLE_ParameterNumber
        {
            get { return 7; }
        }

        /// <summary>
        /// ENABLE uses width 6, unlike the 3 used for TYPE, even though both are bytes. The helpers
        /// get this width on both the write and the read side.
        /// </summary>
        public static uint TIMP013Bma360_SpeakerFILTER_4_FILTER_4_ENABLE_MaxParameterSize
        {
            get { return 6; }
        }

        public static uint TIMP013Bma360_SpeakerFILTER_4_FILTER_4_ENABLE_PropertyID
        {
            get { return 0xF87; }
        }

        /// <summary>
        /// ID and the two Rmr properties have parameter number 0 and size 0. They have no slot in
        /// sub-block 5 and add nothing to GetEPAPayloadLength.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }

        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }

        /// <summary>
        /// PropertyID values run 0xF81 to 0xF87 for the seven parameters, then 0x1568 for ID and
        /// 0x10002/0x10003 for the Rmr strings.
        /// </summary>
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

        #endregion

        #region methods


        /// <summary>
        /// Assigns through the setters, so each default is validated and may raise PropertyChanged.
        /// Overriding this changes what both constructors start from.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Zero is inside 0..11, so it is stored; the same holds for ENABLE and ID below.
            TIMP013Bma360_SpeakerFILTER_4_FILTER_4_TYPE = 0;
            TIMP013Bma360_SpeakerFILTER_4_FILTER_4_FCY = "";
            TIMP013Bma360_SpeakerFILTER_4_FILTER_4_GAIN = "";
            TIMP013Bma360_SpeakerFILTER_4_FILTER_4_SLOPE = "";
            TIMP013Bma360_SpeakerFILTER_4_FILTER_4_SFT = "";
            TIMP013Bma360_SpeakerFILTER_4_FILTER_4_BW = "";
            TIMP013Bma360_SpeakerFILTER_4_FILTER_4_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies all ten values through this object's setters. A source value the setters would
        /// reject, such as an over-long string set directly on a derived struct, is dropped and the
        /// old value is kept. A null source throws on the first read.
        /// </summary>
        public void SetValues(CTIMP013Bma360_SpeakerFILTER_4 timp013bma360_speakerfilter_4)
        {
            TIMP013Bma360_SpeakerFILTER_4_FILTER_4_TYPE = timp013bma360_speakerfilter_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_TYPE;
            TIMP013Bma360_SpeakerFILTER_4_FILTER_4_FCY = timp013bma360_speakerfilter_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_FCY;
            TIMP013Bma360_SpeakerFILTER_4_FILTER_4_GAIN = timp013bma360_speakerfilter_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_GAIN;
            TIMP013Bma360_SpeakerFILTER_4_FILTER_4_SLOPE = timp013bma360_speakerfilter_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_SLOPE;
            TIMP013Bma360_SpeakerFILTER_4_FILTER_4_SFT = timp013bma360_speakerfilter_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_SFT;
            TIMP013Bma360_SpeakerFILTER_4_FILTER_4_BW = timp013bma360_speakerfilter_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_BW;
            TIMP013Bma360_SpeakerFILTER_4_FILTER_4_ENABLE = timp013bma360_speakerfilter_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_ENABLE;
            ID = timp013bma360_speakerfilter_4.ID;
            RmrLabel = timp013bma360_speakerfilter_4.RmrLabel;
            RmrType = timp013bma360_speakerfilter_4.RmrType;

        }

        /// <summary>
        /// True only when other is this exact class or a subclass and all ten stored values match.
        /// Strings are compared by content with ==, so null compares equal only to null; any other
        /// type, or null, returns false.
        /// </summary>
        public override bool Equals(System.Object other)
        {
            return other is CTIMP013Bma360_SpeakerFILTER_4 && _TIMP013Bma360_SpeakerFILTER_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_TYPE == ((CTIMP013Bma360_SpeakerFILTER_4)other)._TIMP013Bma360_SpeakerFILTER_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_TYPE && _TIMP013Bma360_SpeakerFILTER_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_FCY == ((CTIMP013Bma360_SpeakerFILTER_4)other)._TIMP013Bma360_SpeakerFILTER_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_FCY && _TIMP013Bma360_SpeakerFILTER_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_GAIN == ((CTIMP013Bma360_SpeakerFILTER_4)other)._TIMP013Bma360_SpeakerFILTER_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_GAIN && _TIMP013Bma360_SpeakerFILTER_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_SLOPE == ((CTIMP013Bma360_SpeakerFILTER_4)other)._TIMP013Bma360_SpeakerFILTER_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_SLOPE && _TIMP013Bma360_SpeakerFILTER_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_SFT == ((CTIMP013Bma360_SpeakerFILTER_4)other)._TIMP013Bma360_SpeakerFILTER_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_SFT && _TIMP013Bma360_SpeakerFILTER_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_BW == ((CTIMP013Bma360_SpeakerFILTER_4)other)._TIMP013Bma360_SpeakerFILTER_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_BW && _TIMP013Bma360_SpeakerFILTER_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_ENABLE == ((CTIMP013Bma360_SpeakerFILTER_4)other)._TIMP013Bma360_SpeakerFILTER_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_ENABLE && _TIMP013Bma360_SpeakerFILTER_4.ID == ((CTIMP013Bma360_SpeakerFILTER_4)other)._TIMP013Bma360_SpeakerFILTER_4.ID && _TIMP013Bma360_SpeakerFILTER_4.RmrLabel == ((CTIMP013Bma360_SpeakerFILTER_4)other)._TIMP013Bma360_SpeakerFILTER_4.RmrLabel && _TIMP013Bma360_SpeakerFILTER_4.RmrType == ((CTIMP013Bma360_SpeakerFILTER_4)other)._TIMP013Bma360_SpeakerFILTER_4.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidTIMP013Bma360_SpeakerFILTER_4_FILTER_4_TYPE(_TIMP013Bma360_SpeakerFILTER_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_TYPE) || IsValidTIMP013Bma360_SpeakerFILTER_4_FILTER_4_FCY(_TIMP013Bma360_SpeakerFILTER_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_FCY) || IsValidTIMP013Bma360_SpeakerFILTER_4_FILTER_4_GAIN(_TIMP013Bma360_SpeakerFILTER_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_GAIN) || IsValidTIMP013Bma360_SpeakerFILTER_4_FILTER_4_SLOPE(_TIMP013Bma360_SpeakerFILTER_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_SLOPE) || IsValidTIMP013Bma360_SpeakerFILTER_4_FILTER_4_SFT(_TIMP013Bma360_SpeakerFILTER_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_SFT) || IsValidTIMP013Bma360_SpeakerFILTER_4_FILTER_4_BW(_TIMP013Bma360_SpeakerFILTER_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_BW) || IsValidTIMP013Bma360_SpeakerFILTER_4_FILTER_4_ENABLE(_TIMP013Bma360_SpeakerFILTER_4.TIMP013Bma360_SpeakerFILTER_4_FILTER_4_ENABLE) || IsValidID(_TIMP013Bma360_SpeakerFILTER_4.ID) || IsValidRmrLabel(_TIMP013Bma360_SpeakerFILTER_4.RmrLabel) || IsValidRmrType(_TIMP013Bma360_SpeakerFILTER_4.RmrType);
        }

        /// <summary>
        /// Builds the prefix "5,&lt;ID&gt;," and delegates. For example, ID 12 gives "5,12,", and
        /// each line below then starts with that text.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = String.Format("{0},{1},", (ushort)5, ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends one CRLF-terminated line per parameter, 1 to 7, in the form prefix +
        /// "5,&lt;n&gt;,&lt;value&gt;". With prefix "5,12," and TYPE 3 the first line is
        /// "5,12,5,1,3".
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // configString is appended to, not replaced, so the caller's existing text stays in
            // front. If configString is null, concatenation treats it as empty.
            configString += String.Format("{0}{1},{2},{3}" + "\r\n", configBeginning, (ushort)5, (ushort)1, TIMP013Bma360_SpeakerFILTER_4_FILTER_4_TYPE);
            configString += String.Format("{0}{1},{2},{3}" + "\r\n", configBeginning, (ushort)5, (ushort)2, TIMP013Bma360_SpeakerFILTER_4_FILTER_4_FCY);
            configString += String.Format("{0}{1},{2},{3}" + "\r\n", configBeginning, (ushort)5, (ushort)3, TIMP013Bma360_SpeakerFILTER_4_FILTER_4_GAIN);
            configString += String.Format("{0}{1},{2},{3}" + "\r\n", configBeginning, (ushort)5, (ushort)4, TIMP013Bma360_SpeakerFILTER_4_FILTER_4_SLOPE);
            configString += String.Format("{0}{1},{2},{3}" + "\r\n", configBeginning, (ushort)5, (ushort)5, TIMP013Bma360_SpeakerFILTER_4_FILTER_4_SFT);
            configString += String.Format("{0}{1},{2},{3}" + "\r\n", configBeginning, (ushort)5, (ushort)6, TIMP013Bma360_SpeakerFILTER_4_FILTER_4_BW);
            // ENABLE is written as its decimal number, as TYPE is. ID, RmrLabel and RmrType get no
            // line of their own.
            configString += String.Format("{0}{1},{2},{3}" + "\r\n", configBeginning, (ushort)5, (ushort)7, TIMP013Bma360_SpeakerFILTER_4_FILTER_4_ENABLE);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString with just "5,&lt;ID&gt;", for
        /// example "5,12", and adds no line ending.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}", (ushort)5, ID);
        }

        /// <summary>
        /// Writes "&lt;prefix&gt;,&lt;value&gt;" for one parameter of sub-block 5. For example,
        /// prefix "P" with parameter 2 and FCY "1000" gives "P,1000".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Cleared first, so any unmatched sub-block or parameter number leaves macrostring
            // empty rather than stale.
            macrostring = string.Empty;
            string paramString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch (subBlockNumber)
            {
                // Only sub-block 5 is handled; every other number falls to default and returns the
                // empty string.
                case 5:
                    // Parameter numbers 1 to 7 match the ParameterNumber properties. Zero, or
                    // anything above 7, leaves the result empty.
                    switch (parameterNumber)
                    {
                        case 1:
                            macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_SpeakerFILTER_4_FILTER_4_TYPE);
                            break;
                        case 2:
                            macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_SpeakerFILTER_4_FILTER_4_FCY);
                            break;
                        case 3:
                            macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_SpeakerFILTER_4_FILTER_4_GAIN);
                            break;
                        case 4:
                            macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_SpeakerFILTER_4_FILTER_4_SLOPE);
                            break;
                        case 5:
                            macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_SpeakerFILTER_4_FILTER_4_SFT);
                            break;
                        case 6:
                            macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_SpeakerFILTER_4_FILTER_4_BW);
                            break;
                        case 7:
                            macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_SpeakerFILTER_4_FILTER_4_ENABLE);
                            break;
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Reports the fixed payload size as text, summed from the MaxParameterSize properties.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {

            // 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43. ID contributes 0, and the Rmr strings are not
            // counted.
            uint PayloadLength = TIMP013Bma360_SpeakerFILTER_4_FILTER_4_TYPE_MaxParameterSize + TIMP013Bma360_SpeakerFILTER_4_FILTER_4_FCY_MaxParameterSize + TIMP013Bma360_SpeakerFILTER_4_FILTER_4_GAIN_MaxParameterSize + TIMP013Bma360_SpeakerFILTER_4_FILTER_4_SLOPE_MaxParameterSize + TIMP013Bma360_SpeakerFILTER_4_FILTER_4_SFT_MaxParameterSize + TIMP013Bma360_SpeakerFILTER_4_FILTER_4_BW_MaxParameterSize + TIMP013Bma360_SpeakerFILTER_4_FILTER_4_ENABLE_MaxParameterSize + ID_MaxParameterSize;
            // The result is always "43" unless the size properties change; it does not depend on
            // the current values.
            payloadLength = string.Format("{0}", PayloadLength);

        }

        /// <summary>
        /// Appends fields in TYPE, FCY, GAIN, SLOPE, SFT, BW, ENABLE order, which is the order
        /// SetEPACommandPayload reads them back. Numbers go through the packet helper with their
        /// MaxParameterSize width. The strings are padded with NUL to their widths, and the setters
        /// limit them to those widths.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Write FILTER_4_TYPE..
            payload += C1Packet.ConvertNumberToString(TIMP013Bma360_SpeakerFILTER_4_FILTER_4_TYPE, TIMP013Bma360_SpeakerFILTER_4_FILTER_4_TYPE_MaxParameterSize, TIMP013Bma360_SpeakerFILTER_4_FILTER_4_TYPE.ToString().Length);

            // Write FILTER_4_FCY..
            payload += TIMP013Bma360_SpeakerFILTER_4_FILTER_4_FCY.PadRight((int)TIMP013Bma360_SpeakerFILTER_4_FILTER_4_FCY_MaxParameterSize, '\0');

            // Write FILTER_4_GAIN..
            payload += TIMP013Bma360_SpeakerFILTER_4_FILTER_4_GAIN.PadRight((int)TIMP013Bma360_SpeakerFILTER_4_FILTER_4_GAIN_MaxParameterSize, '\0');

            // Write FILTER_4_SLOPE..
            payload += TIMP013Bma360_SpeakerFILTER_4_FILTER_4_SLOPE.PadRight((int)TIMP013Bma360_SpeakerFILTER_4_FILTER_4_SLOPE_MaxParameterSize, '\0');

            // Write FILTER_4_SFT..
            payload += TIMP013Bma360_SpeakerFILTER_4_FILTER_4_SFT.PadRight((int)TIMP013Bma360_SpeakerFILTER_4_FILTER_4_SFT_MaxParameterSize, '\0');

            // Write FILTER_4_BW..
            payload += TIMP013Bma360_SpeakerFILTER_4_FILTER_4_BW.PadRight((int)TIMP013Bma360_SpeakerFILTER_4_FILTER_4_BW_MaxParameterSize, '\0');

            // Write FILTER_4_ENABLE..
            payload += C1Packet.ConvertNumberToString(TIMP013Bma360_SpeakerFILTER_4_FILTER_4_ENABLE, TIMP013Bma360_SpeakerFILTER_4_FILTER_4_ENABLE_MaxParameterSize, TIMP013Bma360_SpeakerFILTER_4_FILTER_4_ENABLE.ToString().Length);


        }

        /// <summary>
        /// Reads fields in the same order GetEPACommandPayload writes them, and assigns each
        /// through its setter, so clamping, validation and notifications apply. A payload shorter
        /// than the fields it needs makes Substring throw ArgumentOutOfRangeException.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // This is the running read position. It is passed by ref to the numeric helper, and
            // the string reads below start wherever that helper leaves it.
            int payloadparameterOffset = 0;
            // The TYPE number is read with width 3. Convert.ToByte then narrows the helper's
            // result before the setter clamps it to 11.
            TIMP013Bma360_SpeakerFILTER_4_FILTER_4_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadparameterOffset, TIMP013Bma360_SpeakerFILTER_4_FILTER_4_TYPE_MaxParameterSize));
            // The width is hard-coded as 10, matching FCY_MaxParameterSize. Trim('\0') removes the
            // NUL padding that the writer added, so a 4-char value comes back as 4 chars.
            TIMP013Bma360_SpeakerFILTER_4_FILTER_4_FCY = payload.Substring(payloadparameterOffset, 10).Trim('\0');
            // The offset is advanced by hand for string fields. If the first numeric read leaves
            // it at k, then GAIN starts at k+10, SLOPE at k+17, SFT at k+24, BW at k+27 and ENABLE
            // at k+34.
            payloadparameterOffset = payloadparameterOffset + 10;
            TIMP013Bma360_SpeakerFILTER_4_FILTER_4_GAIN = payload.Substring(payloadparameterOffset, 7).Trim('\0');
            payloadparameterOffset = payloadparameterOffset + 7;
            TIMP013Bma360_SpeakerFILTER_4_FILTER_4_SLOPE = payload.Substring(payloadparameterOffset, 7).Trim('\0');
            payloadparameterOffset = payloadparameterOffset + 7;
            TIMP013Bma360_SpeakerFILTER_4_FILTER_4_SFT = payload.Substring(payloadparameterOffset, 3).Trim('\0');
            payloadparameterOffset = payloadparameterOffset + 3;
            TIMP013Bma360_SpeakerFILTER_4_FILTER_4_BW = payload.Substring(payloadparameterOffset, 7).Trim('\0');
            payloadparameterOffset = payloadparameterOffset + 7;
            // The ENABLE number is read with width 6 from the offset reached after BW, and the
            // setter clamps it to 2.
            TIMP013Bma360_SpeakerFILTER_4_FILTER_4_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadparameterOffset, TIMP013Bma360_SpeakerFILTER_4_FILTER_4_ENABLE_MaxParameterSize));
        }
        /// <summary>
        /// Passing false stops the setters and OnPropertyChanged from raising events until it is
        /// called again with true; called with no argument, it re-enables them. The stored values
        /// are still updated either way.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {

            _SendNotification = send;
        }

        #endregion

        #region validation

        /// <summary>
        /// Accepts 0..11. Since the setter clamps first, every byte that reaches this check from
        /// the setter passes.
        /// </summary>
        protected bool IsValidTIMP013Bma360_SpeakerFILTER_4_FILTER_4_TYPE(byte timp013bma360_speakerfilter_4_filter_4_type)
        {
            bool isValid = true;
            if ((timp013bma360_speakerfilter_4_filter_4_type < 0) || (timp013bma360_speakerfilter_4_filter_4_type > 11))
            {
                isValid = false;
            }
            else if ((timp013bma360_speakerfilter_4_filter_4_type % 1 != 0) && (timp013bma360_speakerfilter_4_filter_4_type != 11))
            {
                isValid = false;
            }

            return isValid;
        }


        /// <summary>
        /// Accepts any non-null string of at most 10 chars, including the empty string. Length
        /// counts UTF-16 code units.
        /// </summary>
        protected bool IsValidTIMP013Bma360_SpeakerFILTER_4_FILTER_4_FCY(string timp013bma360_speakerfilter_4_filter_4_fcy)
        {
            bool isValid = true;
            if ((timp013bma360_speakerfilter_4_filter_4_fcy == null) || (timp013bma360_speakerfilter_4_filter_4_fcy.Length < 0)
                || (timp013bma360_speakerfilter_4_filter_4_fcy.Length > 10))
            {
                isValid = false;
            }

            return isValid;
        }


        /// <summary>
        /// Accepts any non-null string of at most 7 chars, including the empty string.
        /// </summary>
        protected bool IsValidTIMP013Bma360_SpeakerFILTER_4_FILTER_4_GAIN(string timp013bma360_speakerfilter_4_filter_4_gain)
        {
            bool isValid = true;
            if ((timp013bma360_speakerfilter_4_filter_4_gain == null) || (timp013bma360_speakerfilter_4_filter_4_gain.Length < 0)
                || (timp013bma360_speakerfilter_4_filter_4_gain.Length > 7))
            {
                isValid = false;
            }

            return isValid;
        }


        /// <summary>
        /// Accepts any non-null string of at most 7 chars, including the empty string.
        /// </summary>
        protected bool IsValidTIMP013Bma360_SpeakerFILTER_4_FILTER_4_SLOPE(string timp013bma360_speakerfilter_4_filter_4_slope)
        {
            bool isValid = true;
            if ((timp013bma360_speakerfilter_4_filter_4_slope == null) || (timp013bma360_speakerfilter_4_filter_4_slope.Length < 0)
                || (timp013bma360_speakerfilter_4_filter_4_slope.Length > 7))
            {
                isValid = false;
            }

            return isValid;
        }


        /// <summary>
        /// Accepts any non-null string of at most 3 chars, including the empty string.
        /// </summary>
        protected bool IsValidTIMP013Bma360_SpeakerFILTER_4_FILTER_4_SFT(string timp013bma360_speakerfilter_4_filter_4_sft)
        {
            bool isValid = true;
            if ((timp013bma360_speakerfilter_4_filter_4_sft == null) || (timp013bma360_speakerfilter_4_filter_4_sft.Length < 0)
                || (timp013bma360_speakerfilter_4_filter_4_sft.Length > 3))
            {
                isValid = false;
            }

            return isValid;
        }


        /// <summary>
        /// Accepts any non-null string of at most 7 chars, including the empty string.
        /// </summary>
        protected bool IsValidTIMP013Bma360_SpeakerFILTER_4_FILTER_4_BW(string timp013bma360_speakerfilter_4_filter_4_bw)
        {
            bool isValid = true;
            if ((timp013bma360_speakerfilter_4_filter_4_bw == null) || (timp013bma360_speakerfilter_4_filter_4_bw.Length < 0)
                || (timp013bma360_speakerfilter_4_filter_4_bw.Length > 7))
            {
                isValid = false;
            }

            return isValid;
        }


        /// <summary>
        /// Accepts 0..2. After the setter's clamp, every byte from the setter passes.
        /// </summary>
        protected bool IsValidTIMP013Bma360_SpeakerFILTER_4_FILTER_4_ENABLE(byte timp013bma360_speakerfilter_4_filter_4_enable)
        {
            bool isValid = true;
            if ((timp013bma360_speakerfilter_4_filter_4_enable < 0) || (timp013bma360_speakerfilter_4_filter_4_enable > 2))
            {
                isValid = false;
            }
            else if ((timp013bma360_speakerfilter_4_filter_4_enable % 1 != 0) && (timp013bma360_speakerfilter_4_filter_4_enable != 2))
            {
                isValid = false;
            }

            return isValid;
        }


        /// <summary>
        /// Accepts 0 up to 0xFFFFFF00. The setter clamps larger IDs down to that bound before
        /// calling this.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            if ((id < 0) || (id > 0xFFFFFF00))
            {
                isValid = false;
            }
            else if ((id % 1 != 0) && (id != 0xFFFFFF00))
            {
                isValid = false;
            }

            return isValid;
        }


        /// <summary>
        /// Accepts any non-null string of at most 255 chars, including the empty string.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            if ((rmrlabel == null) || (rmrlabel.Length < 0)
                || (rmrlabel.Length > 255))
            {
                isValid = false;
            }

            return isValid;
        }


        /// <summary>
        /// Accepts any non-null string of at most 255 chars, including the empty string.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            if ((rmrtype == null) || (rmrtype.Length < 0)
                || (rmrtype.Length > 255))
            {
                isValid = false;
            }

            return isValid;
        }

        #endregion

        #region notification

        /// <summary>
        /// Virtual, so a derived class can replace how handlers are stored. OnPropertyChanged
        /// raises whatever this event holds.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged with the given property name when there is at least one handler
        /// and notifications are on. The setters pass their own property names as literal strings,
        /// so a renamed property needs its string changed too.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                // This second check of _SendNotification also silences calls that come from
                // derived classes and bypass the setters' own check.
                if (_SendNotification)
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion

    }
}
