/*
 * Holds seven filter parameters plus an ID and two label strings, and converts them between
 * property form and the text formats of a device protocol. Apart from the constructor's first
 * empty-string assignments, every value is stored through a property setter. Each setter clamps
 * numbers, ignores strings that fail their length check, and raises PropertyChanged unless
 * notifications are off. The constructors, SetDefaultValues, SetValues and SetEPACommandPayload
 * all assign through these setters, so the same rules apply to them. The Get methods read the
 * stored values to build config lines, macro strings, a payload length and a fixed-width command
 * payload, using the widths and parameter numbers in the static constants.
 */
using PelreTix;
using System;
using System.Dynamic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Collections.Generic;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Filter parameters for microphone operations
    /// </summary>
    public class CTIMP018SRMicrophoneFILTER_3 : INotifyPropertyChanged
    {
        #region properties
        /// <summary>
        /// Single backing store for every property: getters read this struct, setters write into
        /// it, and Equals compares its fields directly. Because it is a struct held in a field,
        /// assignments to its members change this instance's copy in place.
        /// </summary>
        private STIMP018SRMicrophoneFILTER_3 _TIMP018SRMicrophoneFILTER_3 = new STIMP018SRMicrophoneFILTER_3();

        /// <summary>
        /// Sequential layout with single-byte packing and automatic character set; the field order
        /// here does not drive the text payload, whose order is fixed in GetEPACommandPayload and
        /// SetEPACommandPayload.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP018SRMicrophoneFILTER_3
        {
            /// <summary>
            /// Range 0..11, enforced by the property setter's clamp.
            /// </summary>
            public byte     TIMP018SRMicrophoneFILTER_3_FILTER_3_TYPE;
            public string   TIMP018SRMicrophoneFILTER_3_FILTER_3_FCY;
            public string   TIMP018SRMicrophoneFILTER_3_FILTER_3_GAIN;
            public string   TIMP018SRMicrophoneFILTER_3_FILTER_3_SLOPE;
            public string   TIMP018SRMicrophoneFILTER_3_FILTER_3_SFT;
            public string   TIMP018SRMicrophoneFILTER_3_FILTER_3_BW;
            /// <summary>
            /// Range 0..2, enforced by the property setter's clamp.
            /// </summary>
            public byte     TIMP018SRMicrophoneFILTER_3_FILTER_3_ENABLE;
            /// <summary>
            /// Not part of the command payload; it appears only in config strings.
            /// </summary>
            public uint     ID;
            public string   RmrLabel;
            public string   RmrType;
        };

        /// <summary>
        /// XML content kept alongside the typed values; derived classes can reach it because it is
        /// protected.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, setters and OnPropertyChanged skip raising PropertyChanged; toggled through
        /// SetSendNotification.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// The struct's string members start as null, so they are set to empty first and every
        /// getter returns a non-null string. SetDefaultValues is virtual, so an override in a
        /// derived class runs here, before that derived class's constructor body. No handler can be
        /// attached yet, so the setters raise no event during construction.
        /// </summary>
        public CTIMP018SRMicrophoneFILTER_3()
        {
            _TIMP018SRMicrophoneFILTER_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_FCY = string.Empty;
            _TIMP018SRMicrophoneFILTER_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_GAIN = string.Empty;
            _TIMP018SRMicrophoneFILTER_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_SLOPE = string.Empty;
            _TIMP018SRMicrophoneFILTER_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_SFT = string.Empty;
            _TIMP018SRMicrophoneFILTER_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_BW = string.Empty;
            _TIMP018SRMicrophoneFILTER_3.RmrLabel = string.Empty;
            _TIMP018SRMicrophoneFILTER_3.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Chains to the default constructor first, so every field has a default before the copy.
        /// The copy then goes through the setters, applying the same clamps and checks. A null
        /// argument throws when its first property is read.
        /// </summary>
        public CTIMP018SRMicrophoneFILTER_3(CTIMP018SRMicrophoneFILTER_3 timp018srmicrophonefilter_3) : this()
        {
            SetValues(timp018srmicrophonefilter_3);
        }

        ~CTIMP018SRMicrophoneFILTER_3()
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// Integer filter setting, kept in 0..11.
        /// </summary>
        public byte TIMP018SRMicrophoneFILTER_3_FILTER_3_TYPE
        {
            get => _TIMP018SRMicrophoneFILTER_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_TYPE;
            set
            {
                // If the new value equals the stored one, nothing is stored, but the event below
                // is still raised.
                if (value != _TIMP018SRMicrophoneFILTER_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_TYPE)
                {
                    byte timp018srmicrophonefilter_3_filter_3_type = value;

                    // Clamps instead of rejecting: setting 20 stores 11. The validity check that
                    // follows therefore always passes for a clamped value.
                    if (timp018srmicrophonefilter_3_filter_3_type > 11)
                    {
                        timp018srmicrophonefilter_3_filter_3_type = 11; //Max value enforcement
                    }
                    if(timp018srmicrophonefilter_3_filter_3_type < 0)
                    {
                        timp018srmicrophonefilter_3_filter_3_type = 0; //Min value enforcement
                    }
                    if (IsValidTIMP018SRMicrophoneFILTER_3_FILTER_3_TYPE(timp018srmicrophonefilter_3_filter_3_type))
                    {
                        _TIMP018SRMicrophoneFILTER_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_TYPE = timp018srmicrophonefilter_3_filter_3_type;
                    }
                }

                // Raised whether the value was stored, clamped, unchanged or rejected, so
                // listeners cannot tell from the event alone that anything changed.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018SRMicrophoneFILTER_3_FILTER_3_TYPE");
                }
            }
        }

        /// <summary>
        /// Text parameter of at most 10 characters, matching its MaxParameterSize of 10.
        /// </summary>
        public string TIMP018SRMicrophoneFILTER_3_FILTER_3_FCY
        {
            get => _TIMP018SRMicrophoneFILTER_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_FCY;
            set
            {
                if (value != _TIMP018SRMicrophoneFILTER_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_FCY)
                {
                    string timp018srmicrophonefilter_3_filter_3_fcy = value;

                    // A null or over-long string is ignored without an error, and the previous
                    // value stays. For example, assigning an 11-character string leaves the old
                    // text in place but still raises the event.
                    if (IsValidTIMP018SRMicrophoneFILTER_3_FILTER_3_FCY(timp018srmicrophonefilter_3_filter_3_fcy))
                    {
                        _TIMP018SRMicrophoneFILTER_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_FCY = timp018srmicrophonefilter_3_filter_3_fcy;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018SRMicrophoneFILTER_3_FILTER_3_FCY");
                }
            }
        }

        /// <summary>
        /// Text parameter of at most 7 characters.
        /// </summary>
        public string TIMP018SRMicrophoneFILTER_3_FILTER_3_GAIN
        {
            get => _TIMP018SRMicrophoneFILTER_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_GAIN;
            set
            {
                if (value != _TIMP018SRMicrophoneFILTER_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_GAIN)
                {
                    string timp018srmicrophonefilter_3_filter_3_gain = value;

                    if (IsValidTIMP018SRMicrophoneFILTER_3_FILTER_3_GAIN(timp018srmicrophonefilter_3_filter_3_gain))
                    {
                        _TIMP018SRMicrophoneFILTER_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_GAIN = timp018srmicrophonefilter_3_filter_3_gain;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018SRMicrophoneFILTER_3_FILTER_3_GAIN");
                }
            }
        }

        /// <summary>
        /// Text parameter of at most 7 characters.
        /// </summary>
        public string TIMP018SRMicrophoneFILTER_3_FILTER_3_SLOPE
        {
            get => _TIMP018SRMicrophoneFILTER_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_SLOPE;
            set
            {
                if (value != _TIMP018SRMicrophoneFILTER_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_SLOPE)
                {
                    string timp018srmicrophonefilter_3_filter_3_slope = value;

                    if (IsValidTIMP018SRMicrophoneFILTER_3_FILTER_3_SLOPE(timp018srmicrophonefilter_3_filter_3_slope))
                    {
                        _TIMP018SRMicrophoneFILTER_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_SLOPE = timp018srmicrophonefilter_3_filter_3_slope;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018SRMicrophoneFILTER_3_FILTER_3_SLOPE");
                }
            }
        }

        /// <summary>
        /// Text parameter of at most 3 characters.
        /// </summary>
        public string TIMP018SRMicrophoneFILTER_3_FILTER_3_SFT
        {
            get => _TIMP018SRMicrophoneFILTER_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_SFT;
            set
            {
                if (value != _TIMP018SRMicrophoneFILTER_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_SFT)
                {
                    string timp018srmicrophonefilter_3_filter_3_sft = value;

                    if (IsValidTIMP018SRMicrophoneFILTER_3_FILTER_3_SFT(timp018srmicrophonefilter_3_filter_3_sft))
                    {
                        _TIMP018SRMicrophoneFILTER_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_SFT = timp018srmicrophonefilter_3_filter_3_sft;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018SRMicrophoneFILTER_3_FILTER_3_SFT");
                }
            }
        }

        /// <summary>
        /// Text parameter of at most 7 characters.
        /// </summary>
        public string TIMP018SRMicrophoneFILTER_3_FILTER_3_BW
        {
            get => _TIMP018SRMicrophoneFILTER_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_BW;
            set
            {
                if (value != _TIMP018SRMicrophoneFILTER_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_BW)
                {
                    string timp018srmicrophonefilter_3_filter_3_bw = value;

                    if (IsValidTIMP018SRMicrophoneFILTER_3_FILTER_3_BW(timp018srmicrophonefilter_3_filter_3_bw))
                    {
                        _TIMP018SRMicrophoneFILTER_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_BW = timp018srmicrophonefilter_3_filter_3_bw;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018SRMicrophoneFILTER_3_FILTER_3_BW");
                }
            }
        }

        /// <summary>
        /// Integer setting kept in 0..2; setting 5 stores 2.
        /// </summary>
        public byte TIMP018SRMicrophoneFILTER_3_FILTER_3_ENABLE
        {
            get => _TIMP018SRMicrophoneFILTER_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_ENABLE;
            set
            {
                if (value != _TIMP018SRMicrophoneFILTER_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_ENABLE)
                {
                    byte timp018srmicrophonefilter_3_filter_3_enable = value;

                    if (timp018srmicrophonefilter_3_filter_3_enable > 2)
                    {
                        timp018srmicrophonefilter_3_filter_3_enable = 2; //Max value enforcement
                    }
                    if(timp018srmicrophonefilter_3_filter_3_enable < 0)
                    {
                        timp018srmicrophonefilter_3_filter_3_enable = 0; //Min value enforcement
                    }
                    if (IsValidTIMP018SRMicrophoneFILTER_3_FILTER_3_ENABLE(timp018srmicrophonefilter_3_filter_3_enable))
                    {
                        _TIMP018SRMicrophoneFILTER_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_ENABLE = timp018srmicrophonefilter_3_filter_3_enable;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP018SRMicrophoneFILTER_3_FILTER_3_ENABLE");
                }
            }
        }

        /// <summary>
        /// Identifier used in the config strings; it is not written to or read from the command
        /// payload.
        /// </summary>
        public uint ID
        {
            get => _TIMP018SRMicrophoneFILTER_3.ID;
            set
            {
                if (value != _TIMP018SRMicrophoneFILTER_3.ID)
                {
                    uint id = value;

                    // Clamps instead of rejecting: assigning 4294967295 stores 4294967040.
                    if (id > 4294967040)
                    {
                        id = 4294967040; //Max value enforcement
                    }
                    if(id < 0)
                    {
                        id = 0; //Min value enforcement
                    }
                    if (IsValidID(id))
                    {
                        _TIMP018SRMicrophoneFILTER_3.ID = id;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Free text of up to 255 characters; longer or null values are ignored.
        /// </summary>
        public string RmrLabel
        {
            get => _TIMP018SRMicrophoneFILTER_3.RmrLabel;
            set
            {
                if (value != _TIMP018SRMicrophoneFILTER_3.RmrLabel)
                {
                    string rmrlabel = value;

                    if (IsValidRmrLabel(rmrlabel))
                    {
                        _TIMP018SRMicrophoneFILTER_3.RmrLabel = rmrlabel;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Free text of up to 255 characters; longer or null values are ignored.
        /// </summary>
        public string RmrType
        {
            get => _TIMP018SRMicrophoneFILTER_3.RmrType;
            set
            {
                if (value != _TIMP018SRMicrophoneFILTER_3.RmrType)
                {
                    string rmrtype = value;

                    if (IsValidRmrType(rmrtype))
                    {
                        _TIMP018SRMicrophoneFILTER_3.RmrType = rmrtype;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        // Parameter constants
        #region Constants
        public static uint TIMP018SRMicrophoneFILTER_3_FILTER_3_TYPE_ParameterNumber => 1;
        /// <summary>
        /// Each parameter has three constants. ParameterNumber matches the index written by
        /// GetEPAConfigString and tested by GetEPAMacroString. MaxParameterSize is the fixed
        /// character width used by the payload methods; the string validators hard-code the same
        /// limits (10, 7, 7, 3, 7). PropertyID is not used inside this class.
        /// </summary>
        public static uint TIMP018SRMicrophoneFILTER_3_FILTER_3_TYPE_MaxParameterSize => 3;
        public static uint TIMP018SRMicrophoneFILTER_3_FILTER_3_TYPE_PropertyID => 1884;
        public static uint TIMP018SRMicrophoneFILTER_3_FILTER_3_FCY_ParameterNumber => 2;
        public static uint TIMP018SRMicrophoneFILTER_3_FILTER_3_FCY_MaxParameterSize => 10;
        public static uint TIMP018SRMicrophoneFILTER_3_FILTER_3_FCY_PropertyID => 1885;
        public static uint TIMP018SRMicrophoneFILTER_3_FILTER_3_GAIN_ParameterNumber => 3;
        public static uint TIMP018SRMicrophoneFILTER_3_FILTER_3_GAIN_MaxParameterSize => 7;
        public static uint TIMP018SRMicrophoneFILTER_3_FILTER_3_GAIN_PropertyID => 1886;
        public static uint TIMP018SRMicrophoneFILTER_3_FILTER_3_SLOPE_ParameterNumber => 4;
        public static uint TIMP018SRMicrophoneFILTER_3_FILTER_3_SLOPE_MaxParameterSize => 7;
        public static uint TIMP018SRMicrophoneFILTER_3_FILTER_3_SLOPE_PropertyID => 1887;
        public static uint TIMP018SRMicrophoneFILTER_3_FILTER_3_SFT_ParameterNumber => 5;
        public static uint TIMP018SRMicrophoneFILTER_3_FILTER_3_SFT_MaxParameterSize => 3;
        public static uint TIMP018SRMicrophoneFILTER_3_FILTER_3_SFT_PropertyID => 1888;
        public static uint TIMP018SRMicrophoneFILTER_3_FILTER_3_BW_ParameterNumber => 6;
        public static uint TIMP018SRMicrophoneFILTER_3_FILTER_3_BW_MaxParameterSize => 7;
        public static uint TIMP018SRMicrophoneFILTER_3_FILTER_3_BW_PropertyID => 1889;
        public static uint TIMP018SRMicrophoneFILTER_3_FILTER_3_ENABLE_ParameterNumber => 7;
        public static uint TIMP018SRMicrophoneFILTER_3_FILTER_3_ENABLE_MaxParameterSize => 6;
        public static uint TIMP018SRMicrophoneFILTER_3_FILTER_3_ENABLE_PropertyID => 1890;
        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and size 0, so they add nothing to the
        /// payload length and never appear in the payload.
        /// </summary>
        public static uint ID_ParameterNumber => 0;
        public static uint ID_MaxParameterSize => 0;
        public static uint ID_PropertyID => 5480;
        public static uint RmrLabel_ParameterNumber => 0;
        public static uint RmrLabel_MaxParameterSize => 0;
        public static uint RmrLabel_PropertyID => 65538;
        public static uint RmrType_ParameterNumber => 0;
        public static uint RmrType_MaxParameterSize => 0;
        public static uint RmrType_PropertyID => 65539;
        #endregion
        #endregion

        #region Methods
        /// <summary>
        /// Assigns through the setters, so each assignment raises PropertyChanged when
        /// notifications are on and a handler is attached. Wrap a call in
        /// SetSendNotification(false) to reset values silently.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP018SRMicrophoneFILTER_3_FILTER_3_TYPE = 0;
            TIMP018SRMicrophoneFILTER_3_FILTER_3_FCY = "";
            TIMP018SRMicrophoneFILTER_3_FILTER_3_GAIN = "";
            TIMP018SRMicrophoneFILTER_3_FILTER_3_SLOPE = "";
            TIMP018SRMicrophoneFILTER_3_FILTER_3_SFT = "";
            TIMP018SRMicrophoneFILTER_3_FILTER_3_BW = "";
            TIMP018SRMicrophoneFILTER_3_FILTER_3_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies field by field through the setters, in the same order as the defaults. Any value
        /// the source holds that the setters would refuse is dropped and the current value kept,
        /// although the source's own setters keep its values inside these ranges. A null argument
        /// throws at its first read.
        /// </summary>
        public void SetValues(CTIMP018SRMicrophoneFILTER_3 timp018srmicrophonefilter_3)
        {
            TIMP018SRMicrophoneFILTER_3_FILTER_3_TYPE = timp018srmicrophonefilter_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_TYPE;
            TIMP018SRMicrophoneFILTER_3_FILTER_3_FCY = timp018srmicrophonefilter_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_FCY;
            TIMP018SRMicrophoneFILTER_3_FILTER_3_GAIN = timp018srmicrophonefilter_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_GAIN;
            TIMP018SRMicrophoneFILTER_3_FILTER_3_SLOPE = timp018srmicrophonefilter_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_SLOPE;
            TIMP018SRMicrophoneFILTER_3_FILTER_3_SFT = timp018srmicrophonefilter_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_SFT;
            TIMP018SRMicrophoneFILTER_3_FILTER_3_BW = timp018srmicrophonefilter_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_BW;
            TIMP018SRMicrophoneFILTER_3_FILTER_3_ENABLE = timp018srmicrophonefilter_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_ENABLE;
            ID = timp018srmicrophonefilter_3.ID;
            RmrLabel = timp018srmicrophonefilter_3.RmrLabel;
            RmrType = timp018srmicrophonefilter_3.RmrType;
        }

        /// <summary>
        /// Compares all ten stored fields, including ID and both labels; strings compare by content
        /// with ==. Any non-matching type, including null, yields false before any cast is
        /// attempted.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP018SRMicrophoneFILTER_3 &&
                _TIMP018SRMicrophoneFILTER_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_TYPE == ((CTIMP018SRMicrophoneFILTER_3)other)._TIMP018SRMicrophoneFILTER_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_TYPE &&
                _TIMP018SRMicrophoneFILTER_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_FCY == ((CTIMP018SRMicrophoneFILTER_3)other)._TIMP018SRMicrophoneFILTER_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_FCY &&
                _TIMP018SRMicrophoneFILTER_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_GAIN == ((CTIMP018SRMicrophoneFILTER_3)other)._TIMP018SRMicrophoneFILTER_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_GAIN &&
                _TIMP018SRMicrophoneFILTER_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_SLOPE == ((CTIMP018SRMicrophoneFILTER_3)other)._TIMP018SRMicrophoneFILTER_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_SLOPE &&
                _TIMP018SRMicrophoneFILTER_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_SFT == ((CTIMP018SRMicrophoneFILTER_3)other)._TIMP018SRMicrophoneFILTER_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_SFT &&
                _TIMP018SRMicrophoneFILTER_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_BW == ((CTIMP018SRMicrophoneFILTER_3)other)._TIMP018SRMicrophoneFILTER_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_BW &&
                _TIMP018SRMicrophoneFILTER_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_ENABLE == ((CTIMP018SRMicrophoneFILTER_3)other)._TIMP018SRMicrophoneFILTER_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_ENABLE &&
                _TIMP018SRMicrophoneFILTER_3.ID == ((CTIMP018SRMicrophoneFILTER_3)other)._TIMP018SRMicrophoneFILTER_3.ID &&
                _TIMP018SRMicrophoneFILTER_3.RmrLabel == ((CTIMP018SRMicrophoneFILTER_3)other)._TIMP018SRMicrophoneFILTER_3.RmrLabel &&
                _TIMP018SRMicrophoneFILTER_3.RmrType == ((CTIMP018SRMicrophoneFILTER_3)other)._TIMP018SRMicrophoneFILTER_3.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        
        /// <summary>
        /// Combines the field checks with ||, so the result is true as soon as one stored field
        /// passes its check. The evaluation stops at that first passing field.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidTIMP018SRMicrophoneFILTER_3_FILTER_3_TYPE(_TIMP018SRMicrophoneFILTER_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_TYPE) ||
                IsValidTIMP018SRMicrophoneFILTER_3_FILTER_3_FCY(_TIMP018SRMicrophoneFILTER_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_FCY) ||
                IsValidTIMP018SRMicrophoneFILTER_3_FILTER_3_GAIN(_TIMP018SRMicrophoneFILTER_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_GAIN) ||
                IsValidTIMP018SRMicrophoneFILTER_3_FILTER_3_SLOPE(_TIMP018SRMicrophoneFILTER_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_SLOPE) ||
                IsValidTIMP018SRMicrophoneFILTER_3_FILTER_3_SFT(_TIMP018SRMicrophoneFILTER_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_SFT) ||
                IsValidTIMP018SRMicrophoneFILTER_3_FILTER_3_BW(_TIMP018SRMicrophoneFILTER_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_BW) ||
                IsValidTIMP018SRMicrophoneFILTER_3_FILTER_3_ENABLE(_TIMP018SRMicrophoneFILTER_3.TIMP018SRMicrophoneFILTER_3_FILTER_3_ENABLE) ||
                IsValidID(_TIMP018SRMicrophoneFILTER_3.ID) ||
                IsValidRmrLabel(_TIMP018SRMicrophoneFILTER_3.RmrLabel) ||
                IsValidRmrType(_TIMP018SRMicrophoneFILTER_3.RmrType);
        }

        /// <summary>
        /// Builds the common prefix "9,&lt;ID&gt;," and delegates, so the output has one line per
        /// parameter. With ID 12 and type 3, the first line is "9,12,9,1,3\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)9, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends seven CRLF-terminated lines for parameters 1 to 7, each as the prefix, sub-block
        /// 9, the parameter number, then the value. Existing text in configString is kept; a null
        /// start behaves like an empty string under concatenation. Text values are written as
        /// stored, with no padding.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, 1, TIMP018SRMicrophoneFILTER_3_FILTER_3_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, 2, TIMP018SRMicrophoneFILTER_3_FILTER_3_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, 3, TIMP018SRMicrophoneFILTER_3_FILTER_3_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, 4, TIMP018SRMicrophoneFILTER_3_FILTER_3_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, 5, TIMP018SRMicrophoneFILTER_3_FILTER_3_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, 6, TIMP018SRMicrophoneFILTER_3_FILTER_3_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)9, 7, TIMP018SRMicrophoneFILTER_3_FILTER_3_ENABLE);
        }

        /// <summary>
        /// Replaces configString outright with "9,&lt;ID&gt;", for example "9,12", unlike the
        /// appending config method.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)9, ID);
        }

        /// <summary>
        /// Returns "prefix,value" for a single parameter. For example, prefix "M", sub-block 9,
        /// parameter 2 and FCY "1000" give "M,1000".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so any sub-block other than 9, or any parameter number outside 1..7,
            // yields an empty string.
            macrostring = string.Empty;
            string parameters = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 9)
            {
                if(parameterNumber == 1) // TIMP018SRMicrophoneFILTER_3_FILTER_3_TYPE
                {
                    macrostring = string.Format("{0},{1}", prefix, TIMP018SRMicrophoneFILTER_3_FILTER_3_TYPE);
                }
                else if(parameterNumber == 2) // TIMP018SRMicrophoneFILTER_3_FILTER_3_FCY
                {
                    macrostring = string.Format("{0},{1}", prefix, TIMP018SRMicrophoneFILTER_3_FILTER_3_FCY);
                }
                else if(parameterNumber == 3) // TIMP018SRMicrophoneFILTER_3_FILTER_3_GAIN
                {
                    macrostring = string.Format("{0},{1}", prefix, TIMP018SRMicrophoneFILTER_3_FILTER_3_GAIN);
                }
                else if(parameterNumber == 4) // TIMP018SRMicrophoneFILTER_3_FILTER_3_SLOPE
                {
                    macrostring = string.Format("{0},{1}", prefix, TIMP018SRMicrophoneFILTER_3_FILTER_3_SLOPE);
                }
                else if(parameterNumber == 5) // TIMP018SRMicrophoneFILTER_3_FILTER_3_SFT
                {
                    macrostring = string.Format("{0},{1}", prefix, TIMP018SRMicrophoneFILTER_3_FILTER_3_SFT);
                }
                else if(parameterNumber == 6) // TIMP018SRMicrophoneFILTER_3_FILTER_3_BW
                {
                    macrostring = string.Format("{0},{1}", prefix, TIMP018SRMicrophoneFILTER_3_FILTER_3_BW);
                }
                else if(parameterNumber == 7) // TIMP018SRMicrophoneFILTER_3_FILTER_3_ENABLE
                {
                    macrostring = string.Format("{0},{1}", prefix, TIMP018SRMicrophoneFILTER_3_FILTER_3_ENABLE);
                }
            }
        }

        /// <summary>
        /// Adds the fixed widths of all seven payload fields: 3+10+7+7+3+7+6 plus 0 for ID gives
        /// 43. The count is returned as a decimal string and does not depend on the current values.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = TIMP018SRMicrophoneFILTER_3_FILTER_3_TYPE_MaxParameterSize + TIMP018SRMicrophoneFILTER_3_FILTER_3_FCY_MaxParameterSize + TIMP018SRMicrophoneFILTER_3_FILTER_3_GAIN_MaxParameterSize + TIMP018SRMicrophoneFILTER_3_FILTER_3_SLOPE_MaxParameterSize + TIMP018SRMicrophoneFILTER_3_FILTER_3_SFT_MaxParameterSize + TIMP018SRMicrophoneFILTER_3_FILTER_3_BW_MaxParameterSize + TIMP018SRMicrophoneFILTER_3_FILTER_3_ENABLE_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Appends to the existing payload rather than replacing it, in the same field order that
        /// SetEPACommandPayload reads. The two numeric fields are widened to their maximum sizes by
        /// ConvertNumberToString. The text fields are padded with NUL characters to their maximum sizes.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The third argument is the number of decimal digits in the current value, for example
            // 1 for type 7 and 2 for type 11.
            payload += C1Packet.ConvertNumberToString(TIMP018SRMicrophoneFILTER_3_FILTER_3_TYPE, TIMP018SRMicrophoneFILTER_3_FILTER_3_TYPE_MaxParameterSize, TIMP018SRMicrophoneFILTER_3_FILTER_3_TYPE.ToString().Length);
            // PadRight only lengthens; the setters keep each string within its maximum, so each
            // text field comes out at exactly its width.
            payload += TIMP018SRMicrophoneFILTER_3_FILTER_3_FCY.PadRight((int)TIMP018SRMicrophoneFILTER_3_FILTER_3_FCY_MaxParameterSize, '\0');
            payload += TIMP018SRMicrophoneFILTER_3_FILTER_3_GAIN.PadRight((int)TIMP018SRMicrophoneFILTER_3_FILTER_3_GAIN_MaxParameterSize, '\0');
            payload += TIMP018SRMicrophoneFILTER_3_FILTER_3_SLOPE.PadRight((int)TIMP018SRMicrophoneFILTER_3_FILTER_3_SLOPE_MaxParameterSize, '\0');
            payload += TIMP018SRMicrophoneFILTER_3_FILTER_3_SFT.PadRight((int)TIMP018SRMicrophoneFILTER_3_FILTER_3_SFT_MaxParameterSize, '\0');
            payload += TIMP018SRMicrophoneFILTER_3_FILTER_3_BW.PadRight((int)TIMP018SRMicrophoneFILTER_3_FILTER_3_BW_MaxParameterSize, '\0');
            payload += C1Packet.ConvertNumberToString(TIMP018SRMicrophoneFILTER_3_FILTER_3_ENABLE, TIMP018SRMicrophoneFILTER_3_FILTER_3_ENABLE_MaxParameterSize, TIMP018SRMicrophoneFILTER_3_FILTER_3_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Reads fields at fixed offsets in the order GetEPACommandPayload writes them. The payload
        /// must be at least the 43 characters that GetEPAPayloadLength reports, otherwise Substring
        /// throws ArgumentOutOfRangeException. The numeric reads run through
        /// C1Packet.ConvertStringToNumber with packetIndex passed by reference. Every value goes
        /// through its setter, so clamps apply and events fire per field unless notifications are
        /// off.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int packetIndex = 0;
            // The FCY read that follows starts at whatever position packetIndex holds after this
            // call.
            TIMP018SRMicrophoneFILTER_3_FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref packetIndex, TIMP018SRMicrophoneFILTER_3_FILTER_3_TYPE_MaxParameterSize));
            // Trim removes NUL padding from both ends, so a field written as "1000" plus six NULs
            // reads back as "1000".
            TIMP018SRMicrophoneFILTER_3_FILTER_3_FCY = payload.Substring(packetIndex, (int)TIMP018SRMicrophoneFILTER_3_FILTER_3_FCY_MaxParameterSize).Trim('\0');
            // Text fields are read here by Substring, so the index is advanced by hand by each
            // field's width.
            packetIndex += (int)TIMP018SRMicrophoneFILTER_3_FILTER_3_FCY_MaxParameterSize;
            TIMP018SRMicrophoneFILTER_3_FILTER_3_GAIN = payload.Substring(packetIndex, (int)TIMP018SRMicrophoneFILTER_3_FILTER_3_GAIN_MaxParameterSize).Trim('\0');
            packetIndex += (int)TIMP018SRMicrophoneFILTER_3_FILTER_3_GAIN_MaxParameterSize;
            TIMP018SRMicrophoneFILTER_3_FILTER_3_SLOPE = payload.Substring(packetIndex, (int)TIMP018SRMicrophoneFILTER_3_FILTER_3_SLOPE_MaxParameterSize).Trim('\0');
            packetIndex += (int)TIMP018SRMicrophoneFILTER_3_FILTER_3_SLOPE_MaxParameterSize;
            TIMP018SRMicrophoneFILTER_3_FILTER_3_SFT = payload.Substring(packetIndex, (int)TIMP018SRMicrophoneFILTER_3_FILTER_3_SFT_MaxParameterSize).Trim('\0');
            packetIndex += (int)TIMP018SRMicrophoneFILTER_3_FILTER_3_SFT_MaxParameterSize;
            TIMP018SRMicrophoneFILTER_3_FILTER_3_BW = payload.Substring(packetIndex, (int)TIMP018SRMicrophoneFILTER_3_FILTER_3_BW_MaxParameterSize).Trim('\0');
            packetIndex += (int)TIMP018SRMicrophoneFILTER_3_FILTER_3_BW_MaxParameterSize;
            // The final field, read from the position left after the five text fields.
            TIMP018SRMicrophoneFILTER_3_FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref packetIndex, TIMP018SRMicrophoneFILTER_3_FILTER_3_ENABLE_MaxParameterSize));
        }
        #endregion

        #region Notifications
        /// <summary>
        /// Virtual, so a derived class may override how handlers are added and removed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Defaults to true when called with no argument. Turning it off also silences the setter
        /// calls inside SetValues, SetDefaultValues and SetEPACommandPayload.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Checks the flag a second time, so a derived class calling this directly still respects
        /// SetSendNotification(false).
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

        #region Validations
        /// <summary>
        /// Accepts 0 through 11 inclusive; the setter's clamp means stored values always fall in
        /// this range.
        /// </summary>
        protected bool IsValidTIMP018SRMicrophoneFILTER_3_FILTER_3_TYPE(byte timp018srmicrophonefilter_3_filter_3_type)
        {
            bool ret = true;
            if (timp018srmicrophonefilter_3_filter_3_type < 0 || timp018srmicrophonefilter_3_filter_3_type > 11) { ret = false; }
            else if (timp018srmicrophonefilter_3_filter_3_type % 1 != 0 && timp018srmicrophonefilter_3_filter_3_type != 11) { ret = false; }
            return ret;
        }

        /// <summary>
        /// Null is rejected and an empty string is accepted; lengths up to 10 pass, matching the
        /// field's payload width.
        /// </summary>
        protected bool IsValidTIMP018SRMicrophoneFILTER_3_FILTER_3_FCY(string timp018srmicrophonefilter_3_filter_3_fcy)
        {
            bool ret = true;
            if (timp018srmicrophonefilter_3_filter_3_fcy == null || timp018srmicrophonefilter_3_filter_3_fcy.Length < 0 || timp018srmicrophonefilter_3_filter_3_fcy.Length > 10) { ret = false; }
            return ret;
        }

        /// <summary>
        /// Accepts null-free strings of 0 to 7 characters.
        /// </summary>
        protected bool IsValidTIMP018SRMicrophoneFILTER_3_FILTER_3_GAIN(string timp018srmicrophonefilter_3_filter_3_gain)
        {
            bool ret = true;
            if (timp018srmicrophonefilter_3_filter_3_gain == null || timp018srmicrophonefilter_3_filter_3_gain.Length < 0 || timp018srmicrophonefilter_3_filter_3_gain.Length > 7) { ret = false; }
            return ret;
        }

        /// <summary>
        /// Accepts null-free strings of 0 to 7 characters.
        /// </summary>
        protected bool IsValidTIMP018SRMicrophoneFILTER_3_FILTER_3_SLOPE(string timp018srmicrophonefilter_3_filter_3_slope)
        {
            bool ret = true;
            if (timp018srmicrophonefilter_3_filter_3_slope == null || timp018srmicrophonefilter_3_filter_3_slope.Length < 0 || timp018srmicrophonefilter_3_filter_3_slope.Length > 7) { ret = false; }
            return ret;
        }

        /// <summary>
        /// Accepts null-free strings of 0 to 3 characters.
        /// </summary>
        protected bool IsValidTIMP018SRMicrophoneFILTER_3_FILTER_3_SFT(string timp018srmicrophonefilter_3_filter_3_sft)
        {
            bool ret = true;
            if (timp018srmicrophonefilter_3_filter_3_sft == null || timp018srmicrophonefilter_3_filter_3_sft.Length < 0 || timp018srmicrophonefilter_3_filter_3_sft.Length > 3) { ret = false; }
            return ret;
        }

        /// <summary>
        /// Accepts null-free strings of 0 to 7 characters.
        /// </summary>
        protected bool IsValidTIMP018SRMicrophoneFILTER_3_FILTER_3_BW(string timp018srmicrophonefilter_3_filter_3_bw)
        {
            bool ret = true;
            if (timp018srmicrophonefilter_3_filter_3_bw == null || timp018srmicrophonefilter_3_filter_3_bw.Length < 0 || timp018srmicrophonefilter_3_filter_3_bw.Length > 7) { ret = false; }
            return ret;
        }

        /// <summary>
        /// Accepts 0, 1 or 2.
        /// </summary>
        protected bool IsValidTIMP018SRMicrophoneFILTER_3_FILTER_3_ENABLE(byte timp018srmicrophonefilter_3_filter_3_enable)
        {
            bool ret = true;
            if (timp018srmicrophonefilter_3_filter_3_enable < 0 || timp018srmicrophonefilter_3_filter_3_enable > 2) { ret = false; }
            else if (timp018srmicrophonefilter_3_filter_3_enable % 1 != 0 && timp018srmicrophonefilter_3_filter_3_enable != 2) { ret = false; }
            return ret;
        }

        /// <summary>
        /// Accepts any value up to 4294967040 inclusive, the same bound the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool ret = true;
            if (id < 0 || id > 4294967040) { ret = false; }
            else if (id % 1 != 0 && id != 4294967040) { ret = false; }
            return ret;
        }

        /// <summary>
        /// Null is rejected; up to 255 characters pass.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool ret = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) { ret = false; }
            return ret;
        }

        /// <summary>
        /// Null is rejected; up to 255 characters pass.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool ret = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) { ret = false; }
            return ret;
        }
        #endregion
    }
}
