using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Speaker filter-1.
    /// </summary>
    public class CTIMP017Bma360_SpeakerFILTER_1: INotifyPropertyChanged
    {
        /// <summary>
        /// Sequential layout with 1-byte packing keeps the declared field order. Fields are
        /// accessed only through the wrapping class.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017Bma360_SpeakerFILTER_1
        {
         /// <summary>
         /// [TYPE] Filter type
         /// Optional override for the FCY and Gain features.
         /// 0-None:Filter will not be affected by presets
         /// 1-PRESET1:Filter will be set to preset mid-low frequency compensation
         /// 2-PRESET2:Filter will be set to preset mid-high frequency compensation
         /// 3-PRESET3:Filter will be set to preset GENERIC speaker compensation
         /// 4-notch:Notch filter
         /// 5-Peakfilter:Peak filter
         /// 6-Low cut (-6dB/octave):Low cut (-6dB/octave)
         /// 7-Low cut (-12dB/octave):Low cut (-12dB/octave)
         /// 8-High cut (-6dB/octave):High cut (-6dB/octave)
         /// 9-High cut (-12dB/octave):High cut (-12dB/octave)
         /// 10-Low shelf:Low shelf
         /// 11-High shelf:High shelf
         /// (Unit & Type along with Decimal Precision: [u8] [min=0][max=11][default=0][step=1])
         /// </summary>
         public byte TIMP017Bma360_SpeakerFILTER_1_FILTER_1_TYPE ;
         /// <summary>
         /// [FCY] Center Frequency [Hz]/[Second]/[Normalized]
         /// This value sets the filter cut-off frequency in Hz, normalized frequency, or in seconds, as described in 
         /// spd_config.h. <BR>
         /// (Unit & Type along with Decimal Precision: [String] [min=][max=10][Blank])
         /// </summary>
         public string TIMP017Bma360_SpeakerFILTER_1_FILTER_1_FCY ;
         /// <summary>
         /// [GAIN] Filter Gain [dB]
         /// The nominal magnitude response in dB of the filter at its center frequency. <BR>
         /// (Unit & Type along with Decimal Precision: [String] [min=][max=7][Blank])
         /// </summary>
         public string TIMP017Bma360_SpeakerFILTER_1_FILTER_1_GAIN ;
         /// <summary>
         /// [SLOPE] Slope for Low/High Shelf
         /// Slope of the shelf filter. Value range is [0 , 8.0397258].Higher values correspond to a sharper cutoff,
         /// and vice-versa.Checkout spd_filters.xls for details. <BR>
         /// (Unit & Type along with Decimal Precision: [String] [min=][max=7][Blank])
         /// </summary>
         public string TIMP017Bma360_SpeakerFILTER_1_FILTER_1_SLOPE ;
         /// <summary>
         /// [SFT] Shelf Fade Time (ms)
         /// If the filter TYPE is set to a shelving filter (value = 10 or 11), this the time (in milliseconds) for
         /// crossfading between the old and new shelf filters after setting a new gain. This value is ignored if TYPE is
         /// not a shelving filter option. <BR>
         /// (Unit & Type along with Decimal Precision: [String] [min=][max=3][Blank])
         /// </summary>
         public string TIMP017Bma360_SpeakerFILTER_1_FILTER_1_SFT ;
         /// <summary>
         /// [BW] Bandwidth
         /// Filter bandwidth in octaves, for peak and notch filters. <BR>
         /// (Unit & Type along with Decimal Precision: [String] [min=][max=7][Blank])
         /// </summary>
         public string TIMP017Bma360_SpeakerFILTER_1_FILTER_1_BW ;
         /// <summary>
         /// [ENABLE] Filter enablement
         /// Filter enablement flags
         /// 0-Disabled:filter is disabled
         /// 1-Enabled:filter is enabled
         /// 2-Use default enable:filter uses default enablement - enablement is computed through circuitmode.
         /// (Unit & Type along with Decimal Precision: [u8] [min=0][max=2][default=2])
         /// </summary>
         public byte TIMP017Bma360_SpeakerFILTER_1_FILTER_1_ENABLE ;
         /// <summary>
         /// Function block ID
         /// It's a soft block id used for function block addressing in the message payload. Soft block id for a function block
         /// comes from user configuration. <BR>
         /// (Unit & Type along with Decimal Precision: [u32] [min=][max=4294967040][default=0][step=256])
         /// </summary>
         public uint ID ;
         /// <summary>
         /// Unique label for this Function Block
         /// This rmr common property represents unique label for this Function Block <BR>
         ///  <BR>
         /// (Unit & Type along with Decimal Precision: [String] [packed=False])
         /// </summary>
         public string RmrLabel ;
         /// <summary>
         /// User defined class for each Function Block
         /// </summary>
         public string RmrType ;
        } ;
        /// <summary>
        /// Holds every value. The public properties are the only writers after construction.
        /// </summary>
        private STIMP017Bma360_SpeakerFILTER_1 _TIMP017Bma360_SpeakerFILTER_1 ;
        /// <summary>
        /// Retained XML nodes and attributes that have no matching property.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// While false, setters still store values but raise no change events.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// The string fields start as empty strings so the setters' comparisons and the validators
        /// never see null from a new instance.
        /// </summary>
        public CTIMP017Bma360_SpeakerFILTER_1()
        {
            _TIMP017Bma360_SpeakerFILTER_1.TIMP017Bma360_SpeakerFILTER_1_FILTER_1_FCY = string.Empty ;
            _TIMP017Bma360_SpeakerFILTER_1.TIMP017Bma360_SpeakerFILTER_1_FILTER_1_GAIN = string.Empty ;
            _TIMP017Bma360_SpeakerFILTER_1.TIMP017Bma360_SpeakerFILTER_1_FILTER_1_SLOPE = string.Empty ;
            _TIMP017Bma360_SpeakerFILTER_1.TIMP017Bma360_SpeakerFILTER_1_FILTER_1_SFT = string.Empty ;
            _TIMP017Bma360_SpeakerFILTER_1.TIMP017Bma360_SpeakerFILTER_1_FILTER_1_BW = string.Empty ;
            _TIMP017Bma360_SpeakerFILTER_1.RmrLabel = string.Empty ;
            _TIMP017Bma360_SpeakerFILTER_1.RmrType = string.Empty ;
            // SetDefaultValues runs through the property setters, so with notifications on it
            // raises PropertyChanged for every field during construction.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor. It sets the defaults first and then copies every field from the source
        /// through the setters, so the copied values are validated again. It throws
        /// NullReferenceException if the argument is null.
        /// </summary>
        public CTIMP017Bma360_SpeakerFILTER_1( CTIMP017Bma360_SpeakerFILTER_1 timp017bma360_speakerfilter_1 ) : this ()
        {
            SetValues ( timp017bma360_speakerfilter_1 );
        }

        ~CTIMP017Bma360_SpeakerFILTER_1 ()
        {}

        /// <summary>
        /// Get/Set Filter type
        /// Optional override for the FCY and Gain features.
        /// 0-None:Filter will not be affected by presets
        /// 1-PRESET1:Filter will be set to preset mid-low frequency compensation
        /// 2-PRESET2:Filter will be set to preset mid-high frequency compensation
        /// 3-PRESET3:Filter will be set to preset GENERIC speaker compensation
        /// 4-notch:Notch filter
        /// 5-Peakfilter:Peak filter
        /// 6-Low cut (-6dB/octave):Low cut (-6dB/octave)
        /// 7-Low cut (-12dB/octave):Low cut (-12dB/octave)
        /// 8-High cut (-6dB/octave):High cut (-6dB/octave)
        /// 9-High cut (-12dB/octave):High cut (-12dB/octave)
        /// 10-Low shelf:Low shelf
        /// 11-High shelf:High shelf
        /// (Unit &amp; Type along with Decimal Precision: [u8] [min=0][max=11][default=0][step=1])
        /// </summary>
        public byte TIMP017Bma360_SpeakerFILTER_1_FILTER_1_TYPE
        {
            get
            {
                return _TIMP017Bma360_SpeakerFILTER_1.TIMP017Bma360_SpeakerFILTER_1_FILTER_1_TYPE ;
            }
            set
            {
                // The value is clamped only when it differs from the stored one. Values above 11
                // become 11 instead of being rejected.
                if (value != _TIMP017Bma360_SpeakerFILTER_1.TIMP017Bma360_SpeakerFILTER_1_FILTER_1_TYPE)
                {
                    byte aTIMP017Bma360_SpeakerFILTER_1_FILTER_1_TYPE = value;
                    if (aTIMP017Bma360_SpeakerFILTER_1_FILTER_1_TYPE > 11) aTIMP017Bma360_SpeakerFILTER_1_FILTER_1_TYPE = 11;
                    if (aTIMP017Bma360_SpeakerFILTER_1_FILTER_1_TYPE < 0) aTIMP017Bma360_SpeakerFILTER_1_FILTER_1_TYPE = 0;
                    if ( IsValidTIMP017Bma360_SpeakerFILTER_1_FILTER_1_TYPE ( aTIMP017Bma360_SpeakerFILTER_1_FILTER_1_TYPE ) )
                    {
                        _TIMP017Bma360_SpeakerFILTER_1.TIMP017Bma360_SpeakerFILTER_1_FILTER_1_TYPE = aTIMP017Bma360_SpeakerFILTER_1_FILTER_1_TYPE;
                    }
                }
                // The change event is raised whenever notifications are on, even if the value was
                // equal to the stored one and nothing was written.
                if (_SendNotification) OnPropertyChanged("TIMP017Bma360_SpeakerFILTER_1_FILTER_1_TYPE");
            }
        }

        /// <summary>
        /// Get/Set [FCY] Center Frequency [Hz]/[Second]/[Normalized]
        /// This value sets the filter cut-off frequency in Hz, normalized frequency, or in seconds, as described in 
        /// spd_config.h.&lt;BR&gt;
        /// (Unit &amp; Type along with Decimal Precision: [String] [min=][max=10][Blank])
        /// </summary>
        public string TIMP017Bma360_SpeakerFILTER_1_FILTER_1_FCY
        {
            get
            {
                return _TIMP017Bma360_SpeakerFILTER_1.TIMP017Bma360_SpeakerFILTER_1_FILTER_1_FCY ;
            }
            set
            {
                // A null or over-long value (more than 10 characters) fails validation and the old
                // value is kept. The change event is still raised afterwards.
                if (value != _TIMP017Bma360_SpeakerFILTER_1.TIMP017Bma360_SpeakerFILTER_1_FILTER_1_FCY)
                {
                    string aTIMP017Bma360_SpeakerFILTER_1_FILTER_1_FCY = value;
                    if ( IsValidTIMP017Bma360_SpeakerFILTER_1_FILTER_1_FCY ( aTIMP017Bma360_SpeakerFILTER_1_FILTER_1_FCY ) )
                    {
                        _TIMP017Bma360_SpeakerFILTER_1.TIMP017Bma360_SpeakerFILTER_1_FILTER_1_FCY = aTIMP017Bma360_SpeakerFILTER_1_FILTER_1_FCY;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP017Bma360_SpeakerFILTER_1_FILTER_1_FCY");
            }
        }

        /// <summary>
        /// Get/Set [GAIN] Filter Gain [dB]
        /// The nominal magnitude response in dB of the filter at its center frequency.&lt;BR&gt;
        /// (Unit &amp; Type along with Decimal Precision: [String] [min=][max=7][Blank])
        /// </summary>
        public string TIMP017Bma360_SpeakerFILTER_1_FILTER_1_GAIN
        {
            get
            {
                return _TIMP017Bma360_SpeakerFILTER_1.TIMP017Bma360_SpeakerFILTER_1_FILTER_1_GAIN ;
            }
            set
            {
                // Values longer than 7 characters or null are ignored, and the stored gain stays
                // as it was.
                if (value != _TIMP017Bma360_SpeakerFILTER_1.TIMP017Bma360_SpeakerFILTER_1_FILTER_1_GAIN)
                {
                    string aTIMP017Bma360_SpeakerFILTER_1_FILTER_1_GAIN = value;
                    if ( IsValidTIMP017Bma360_SpeakerFILTER_1_FILTER_1_GAIN ( aTIMP017Bma360_SpeakerFILTER_1_FILTER_1_GAIN ) )
                    {
                        _TIMP017Bma360_SpeakerFILTER_1.TIMP017Bma360_SpeakerFILTER_1_FILTER_1_GAIN = aTIMP017Bma360_SpeakerFILTER_1_FILTER_1_GAIN;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP017Bma360_SpeakerFILTER_1_FILTER_1_GAIN");
            }
        }

        /// <summary>
        /// Get/Set [SLOPE] Slope for Low/High Shelf
        /// Slope of the shelf filter. Value range is [0 , 8.0397258].Higher values correspond to a sharper cutoff,
        /// and vice-versa.Checkout spd_filters.xls for details.&lt;BR&gt;
        /// (Unit &amp; Type along with Decimal Precision: [String] [min=][max=7][Blank])
        /// </summary>
        public string TIMP017Bma360_SpeakerFILTER_1_FILTER_1_SLOPE
        {
            get
            {
                return _TIMP017Bma360_SpeakerFILTER_1.TIMP017Bma360_SpeakerFILTER_1_FILTER_1_SLOPE ;
            }
            set
            {
                // The slope is kept as text of at most 7 characters. Its numeric range is not
                // checked here.
                if (value != _TIMP017Bma360_SpeakerFILTER_1.TIMP017Bma360_SpeakerFILTER_1_FILTER_1_SLOPE)
                {
                    string aTIMP017Bma360_SpeakerFILTER_1_FILTER_1_SLOPE = value;
                    if ( IsValidTIMP017Bma360_SpeakerFILTER_1_FILTER_1_SLOPE ( aTIMP017Bma360_SpeakerFILTER_1_FILTER_1_SLOPE ) )
                    {
                        _TIMP017Bma360_SpeakerFILTER_1.TIMP017Bma360_SpeakerFILTER_1_FILTER_1_SLOPE = aTIMP017Bma360_SpeakerFILTER_1_FILTER_1_SLOPE;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP017Bma360_SpeakerFILTER_1_FILTER_1_SLOPE");
            }
        }

        /// <summary>
        /// Get/Set [SFT] Shelf Fade Time (ms)
        /// If the filter TYPE is set to a shelving filter (value = 10 or 11), this the time (in milliseconds) for
        /// crossfading between the old and new shelf filters after setting a new gain. This value is ignored if TYPE is
        /// not a shelving filter option.&lt;BR&gt;
        /// (Unit &amp; Type along with Decimal Precision: [String] [min=][max=3][Blank])
        /// </summary>
        public string TIMP017Bma360_SpeakerFILTER_1_FILTER_1_SFT
        {
            get
            {
                return _TIMP017Bma360_SpeakerFILTER_1.TIMP017Bma360_SpeakerFILTER_1_FILTER_1_SFT ;
            }
            set
            {
                // The shelf fade time is text of at most 3 characters, so "999" is the longest
                // value accepted.
                if (value != _TIMP017Bma360_SpeakerFILTER_1.TIMP017Bma360_SpeakerFILTER_1_FILTER_1_SFT)
                {
                    string aTIMP017Bma360_SpeakerFILTER_1_FILTER_1_SFT = value;
                    if ( IsValidTIMP017Bma360_SpeakerFILTER_1_FILTER_1_SFT ( aTIMP017Bma360_SpeakerFILTER_1_FILTER_1_SFT ) )
                    {
                        _TIMP017Bma360_SpeakerFILTER_1.TIMP017Bma360_SpeakerFILTER_1_FILTER_1_SFT = aTIMP017Bma360_SpeakerFILTER_1_FILTER_1_SFT;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP017Bma360_SpeakerFILTER_1_FILTER_1_SFT");
            }
        }

        /// <summary>
        /// Get/Set [BW] Bandwidth
        /// Filter bandwidth in octaves, for peak and notch filters.&lt;BR&gt;
        /// (Unit &amp; Type along with Decimal Precision: [String] [min=][max=7][Blank])
        /// </summary>
        public string TIMP017Bma360_SpeakerFILTER_1_FILTER_1_BW
        {
            get
            {
                return _TIMP017Bma360_SpeakerFILTER_1.TIMP017Bma360_SpeakerFILTER_1_FILTER_1_BW ;
            }
            set
            {
                // The bandwidth accepts at most 7 characters. A null value is refused.
                if (value != _TIMP017Bma360_SpeakerFILTER_1.TIMP017Bma360_SpeakerFILTER_1_FILTER_1_BW)
                {
                    string aTIMP017Bma360_SpeakerFILTER_1_FILTER_1_BW = value;
                    if ( IsValidTIMP017Bma360_SpeakerFILTER_1_FILTER_1_BW ( aTIMP017Bma360_SpeakerFILTER_1_FILTER_1_BW ) )
                    {
                        _TIMP017Bma360_SpeakerFILTER_1.TIMP017Bma360_SpeakerFILTER_1_FILTER_1_BW = aTIMP017Bma360_SpeakerFILTER_1_FILTER_1_BW;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP017Bma360_SpeakerFILTER_1_FILTER_1_BW");
            }
        }

        /// <summary>
        /// Get/Set [ENABLE] Filter enablement
        /// Filter enablement flags
        /// 0-Disabled:filter is disabled
        /// 1-Enabled:filter is enabled
        /// 2-Use default enable:filter uses default enablement - enablement is computed through circuitmode.
        /// (Unit &amp; Type along with Decimal Precision: [u8] [min=0][max=2][default=2])
        /// </summary>
        public byte TIMP017Bma360_SpeakerFILTER_1_FILTER_1_ENABLE
        {
            get
            {
                return _TIMP017Bma360_SpeakerFILTER_1.TIMP017Bma360_SpeakerFILTER_1_FILTER_1_ENABLE ;
            }
            set
            {
                // Inputs above 2 are clamped to 2 ("use default enable"), so for example 5 is
                // stored as 2.
                if (value != _TIMP017Bma360_SpeakerFILTER_1.TIMP017Bma360_SpeakerFILTER_1_FILTER_1_ENABLE)
                {
                    byte aTIMP017Bma360_SpeakerFILTER_1_FILTER_1_ENABLE = value;
                    if (aTIMP017Bma360_SpeakerFILTER_1_FILTER_1_ENABLE > 2) aTIMP017Bma360_SpeakerFILTER_1_FILTER_1_ENABLE = 2;
                    if (aTIMP017Bma360_SpeakerFILTER_1_FILTER_1_ENABLE < 0) aTIMP017Bma360_SpeakerFILTER_1_FILTER_1_ENABLE = 0;
                    if ( IsValidTIMP017Bma360_SpeakerFILTER_1_FILTER_1_ENABLE ( aTIMP017Bma360_SpeakerFILTER_1_FILTER_1_ENABLE ) )
                    {
                        _TIMP017Bma360_SpeakerFILTER_1.TIMP017Bma360_SpeakerFILTER_1_FILTER_1_ENABLE = aTIMP017Bma360_SpeakerFILTER_1_FILTER_1_ENABLE;
                    }
                }
                if (_SendNotification) OnPropertyChanged("TIMP017Bma360_SpeakerFILTER_1_FILTER_1_ENABLE");
            }
        }

        /// <summary>
        /// Get/Set Function block ID
        /// It's a soft block id used for function block addressing in the message payload. Soft block id for a function block
        /// comes from user configuration.&lt;BR&gt;
        /// (Unit &amp; Type along with Decimal Precision: [u32] [min=][max=4294967040][default=0][step=256])
        /// </summary>
        public uint ID
        {
            get
            {
                return _TIMP017Bma360_SpeakerFILTER_1.ID ;
            }
            set
            {
                // IDs above 4294967040 are clamped to that maximum. The 256-step given in the
                // summary is not enforced.
                if (value != _TIMP017Bma360_SpeakerFILTER_1.ID)
                {
                    uint aID = value;
                    if (aID > 4294967040u) aID = 4294967040u;
                    if (aID < 0u) aID = 0u;
                    if ( IsValidID ( aID ) )
                    {
                        _TIMP017Bma360_SpeakerFILTER_1.ID = aID;
                    }
                }
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Get/Set Unique label for this Function Block
        /// This rmr common property represents unique label for this Function Block &lt;BR&gt;
        ///  &lt;BR&gt;
        /// (Unit &amp; Type along with Decimal Precision: [String] [packed=False])
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP017Bma360_SpeakerFILTER_1.RmrLabel ;
            }
            set
            {
                // The label is limited to 255 characters by IsValidRmrLabel. Null is refused.
                if (value != _TIMP017Bma360_SpeakerFILTER_1.RmrLabel)
                {
                    string aRmrLabel = value;
                    if ( IsValidRmrLabel ( aRmrLabel ) )
                    {
                        _TIMP017Bma360_SpeakerFILTER_1.RmrLabel = aRmrLabel;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }

        /// <summary>
        /// Get/Set User defined class for each Function Block
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP017Bma360_SpeakerFILTER_1.RmrType ;
            }
            set
            {
                // The type is limited to 255 characters. Null is refused.
                if (value != _TIMP017Bma360_SpeakerFILTER_1.RmrType)
                {
                    string aRmrType = value;
                    if ( IsValidRmrType ( aRmrType ) )
                    {
                        _TIMP017Bma360_SpeakerFILTER_1.RmrType = aRmrType;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }

        /// <summary>
        /// The parameter number, max size and property ID triples describe each field on the wire.
        /// The parameter numbers 1..7 are the ones used in config lines and macro strings.
        /// </summary>
        public static uint TIMP017Bma360_SpeakerFILTER_1_FILTER_1_TYPE_ParameterNumber
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// The field width in characters used both to build and to parse the command payload.
        /// Changing it shifts every later field.
        /// </summary>
        public static uint TIMP017Bma360_SpeakerFILTER_1_FILTER_1_TYPE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP017Bma360_SpeakerFILTER_1_FILTER_1_TYPE_PropertyID
        {
            get
            {
                return 4026;
            }
        }

        public static uint TIMP017Bma360_SpeakerFILTER_1_FILTER_1_FCY_ParameterNumber
        {
            get
            {
                return 2;
            }
        }

        public static uint TIMP017Bma360_SpeakerFILTER_1_FILTER_1_FCY_MaxParameterSize
        {
            get
            {
                return 10;
            }
        }

        public static uint TIMP017Bma360_SpeakerFILTER_1_FILTER_1_FCY_PropertyID
        {
            get
            {
                return 4027;
            }
        }

        public static uint TIMP017Bma360_SpeakerFILTER_1_FILTER_1_GAIN_ParameterNumber
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP017Bma360_SpeakerFILTER_1_FILTER_1_GAIN_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint TIMP017Bma360_SpeakerFILTER_1_FILTER_1_GAIN_PropertyID
        {
            get
            {
                return 4028;
            }
        }

        public static uint TIMP017Bma360_SpeakerFILTER_1_FILTER_1_SLOPE_ParameterNumber
        {
            get
            {
                return 4;
            }
        }

        public static uint TIMP017Bma360_SpeakerFILTER_1_FILTER_1_SLOPE_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint TIMP017Bma360_SpeakerFILTER_1_FILTER_1_SLOPE_PropertyID
        {
            get
            {
                return 4029;
            }
        }

        public static uint TIMP017Bma360_SpeakerFILTER_1_FILTER_1_SFT_ParameterNumber
        {
            get
            {
                return 5;
            }
        }

        public static uint TIMP017Bma360_SpeakerFILTER_1_FILTER_1_SFT_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }

        public static uint TIMP017Bma360_SpeakerFILTER_1_FILTER_1_SFT_PropertyID
        {
            get
            {
                return 4030;
            }
        }

        public static uint TIMP017Bma360_SpeakerFILTER_1_FILTER_1_BW_ParameterNumber
        {
            get
            {
                return 6;
            }
        }

        public static uint TIMP017Bma360_SpeakerFILTER_1_FILTER_1_BW_MaxParameterSize
        {
            get
            {
                return 7;
            }
        }

        public static uint TIMP017Bma360_SpeakerFILTER_1_FILTER_1_BW_PropertyID
        {
            get
            {
                return 4031;
            }
        }

        public static uint TIMP017Bma360_SpeakerFILTER_1_FILTER_1_ENABLE_ParameterNumber
        {
            get
            {
                return 7;
            }
        }

        public static uint TIMP017Bma360_SpeakerFILTER_1_FILTER_1_ENABLE_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }

        public static uint TIMP017Bma360_SpeakerFILTER_1_FILTER_1_ENABLE_PropertyID
        {
            get
            {
                return 4032;
            }
        }

        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and size 0, so they never appear in the
        /// command payload or the parameter lines.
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
        /// Reset all values
        /// </summary>
        virtual public void SetDefaultValues()
        {
            TIMP017Bma360_SpeakerFILTER_1_FILTER_1_TYPE=0;
            TIMP017Bma360_SpeakerFILTER_1_FILTER_1_FCY="";
            TIMP017Bma360_SpeakerFILTER_1_FILTER_1_GAIN="";
            TIMP017Bma360_SpeakerFILTER_1_FILTER_1_SLOPE="";
            TIMP017Bma360_SpeakerFILTER_1_FILTER_1_SFT="";
            TIMP017Bma360_SpeakerFILTER_1_FILTER_1_BW="";
            TIMP017Bma360_SpeakerFILTER_1_FILTER_1_ENABLE=0;
            ID=0;
            RmrLabel="";
            RmrType="";
        }

        /// <summary>
        /// Set the values to those from timp017bma360_speakerfilter_1 passed
        /// </summary>
        public void SetValues ( CTIMP017Bma360_SpeakerFILTER_1 timp017bma360_speakerfilter_1 )
        {
            TIMP017Bma360_SpeakerFILTER_1_FILTER_1_TYPE=timp017bma360_speakerfilter_1.TIMP017Bma360_SpeakerFILTER_1_FILTER_1_TYPE;
            TIMP017Bma360_SpeakerFILTER_1_FILTER_1_FCY=timp017bma360_speakerfilter_1.TIMP017Bma360_SpeakerFILTER_1_FILTER_1_FCY;
            TIMP017Bma360_SpeakerFILTER_1_FILTER_1_GAIN=timp017bma360_speakerfilter_1.TIMP017Bma360_SpeakerFILTER_1_FILTER_1_GAIN;
            TIMP017Bma360_SpeakerFILTER_1_FILTER_1_SLOPE=timp017bma360_speakerfilter_1.TIMP017Bma360_SpeakerFILTER_1_FILTER_1_SLOPE;
            TIMP017Bma360_SpeakerFILTER_1_FILTER_1_SFT=timp017bma360_speakerfilter_1.TIMP017Bma360_SpeakerFILTER_1_FILTER_1_SFT;
            TIMP017Bma360_SpeakerFILTER_1_FILTER_1_BW=timp017bma360_speakerfilter_1.TIMP017Bma360_SpeakerFILTER_1_FILTER_1_BW;
            TIMP017Bma360_SpeakerFILTER_1_FILTER_1_ENABLE=timp017bma360_speakerfilter_1.TIMP017Bma360_SpeakerFILTER_1_FILTER_1_ENABLE;
            ID=timp017bma360_speakerfilter_1.ID;
            RmrLabel=timp017bma360_speakerfilter_1.RmrLabel;
            RmrType=timp017bma360_speakerfilter_1.RmrType;
        }

        /// <summary>
        /// Compare the values of this instance with other
        /// </summary>
        public override bool Equals ( Object other )
        {
            // Compares the stored struct fields directly. Strings compare by value, so two
            // instances with the same texts and numbers are equal.
            return (other is CTIMP017Bma360_SpeakerFILTER_1) &&
                        (_TIMP017Bma360_SpeakerFILTER_1.TIMP017Bma360_SpeakerFILTER_1_FILTER_1_TYPE == ((CTIMP017Bma360_SpeakerFILTER_1)other)._TIMP017Bma360_SpeakerFILTER_1.TIMP017Bma360_SpeakerFILTER_1_FILTER_1_TYPE) &&
                        (_TIMP017Bma360_SpeakerFILTER_1.TIMP017Bma360_SpeakerFILTER_1_FILTER_1_FCY == ((CTIMP017Bma360_SpeakerFILTER_1)other)._TIMP017Bma360_SpeakerFILTER_1.TIMP017Bma360_SpeakerFILTER_1_FILTER_1_FCY) &&
                        (_TIMP017Bma360_SpeakerFILTER_1.TIMP017Bma360_SpeakerFILTER_1_FILTER_1_GAIN == ((CTIMP017Bma360_SpeakerFILTER_1)other)._TIMP017Bma360_SpeakerFILTER_1.TIMP017Bma360_SpeakerFILTER_1_FILTER_1_GAIN) &&
                        (_TIMP017Bma360_SpeakerFILTER_1.TIMP017Bma360_SpeakerFILTER_1_FILTER_1_SLOPE == ((CTIMP017Bma360_SpeakerFILTER_1)other)._TIMP017Bma360_SpeakerFILTER_1.TIMP017Bma360_SpeakerFILTER_1_FILTER_1_SLOPE) &&
                        (_TIMP017Bma360_SpeakerFILTER_1.TIMP017Bma360_SpeakerFILTER_1_FILTER_1_SFT == ((CTIMP017Bma360_SpeakerFILTER_1)other)._TIMP017Bma360_SpeakerFILTER_1.TIMP017Bma360_SpeakerFILTER_1_FILTER_1_SFT) &&
                        (_TIMP017Bma360_SpeakerFILTER_1.TIMP017Bma360_SpeakerFILTER_1_FILTER_1_BW == ((CTIMP017Bma360_SpeakerFILTER_1)other)._TIMP017Bma360_SpeakerFILTER_1.TIMP017Bma360_SpeakerFILTER_1_FILTER_1_BW) &&
                        (_TIMP017Bma360_SpeakerFILTER_1.TIMP017Bma360_SpeakerFILTER_1_FILTER_1_ENABLE == ((CTIMP017Bma360_SpeakerFILTER_1)other)._TIMP017Bma360_SpeakerFILTER_1.TIMP017Bma360_SpeakerFILTER_1_FILTER_1_ENABLE) &&
                        (_TIMP017Bma360_SpeakerFILTER_1.ID == ((CTIMP017Bma360_SpeakerFILTER_1)other)._TIMP017Bma360_SpeakerFILTER_1.ID) &&
                        (_TIMP017Bma360_SpeakerFILTER_1.RmrLabel == ((CTIMP017Bma360_SpeakerFILTER_1)other)._TIMP017Bma360_SpeakerFILTER_1.RmrLabel) &&
                        (_TIMP017Bma360_SpeakerFILTER_1.RmrType == ((CTIMP017Bma360_SpeakerFILTER_1)other)._TIMP017Bma360_SpeakerFILTER_1.RmrType);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Check whether any field is within valid range
        /// </summary>
        virtual public bool IsValid()
        {
            return ( IsValidTIMP017Bma360_SpeakerFILTER_1_FILTER_1_TYPE ( _TIMP017Bma360_SpeakerFILTER_1.TIMP017Bma360_SpeakerFILTER_1_FILTER_1_TYPE ) ||
                        IsValidTIMP017Bma360_SpeakerFILTER_1_FILTER_1_FCY ( _TIMP017Bma360_SpeakerFILTER_1.TIMP017Bma360_SpeakerFILTER_1_FILTER_1_FCY ) ||
                        IsValidTIMP017Bma360_SpeakerFILTER_1_FILTER_1_GAIN ( _TIMP017Bma360_SpeakerFILTER_1.TIMP017Bma360_SpeakerFILTER_1_FILTER_1_GAIN ) ||
                        IsValidTIMP017Bma360_SpeakerFILTER_1_FILTER_1_SLOPE ( _TIMP017Bma360_SpeakerFILTER_1.TIMP017Bma360_SpeakerFILTER_1_FILTER_1_SLOPE ) ||
                        IsValidTIMP017Bma360_SpeakerFILTER_1_FILTER_1_SFT ( _TIMP017Bma360_SpeakerFILTER_1.TIMP017Bma360_SpeakerFILTER_1_FILTER_1_SFT ) ||
                        IsValidTIMP017Bma360_SpeakerFILTER_1_FILTER_1_BW ( _TIMP017Bma360_SpeakerFILTER_1.TIMP017Bma360_SpeakerFILTER_1_FILTER_1_BW ) ||
                        IsValidTIMP017Bma360_SpeakerFILTER_1_FILTER_1_ENABLE ( _TIMP017Bma360_SpeakerFILTER_1.TIMP017Bma360_SpeakerFILTER_1_FILTER_1_ENABLE ) ||
                        IsValidID ( _TIMP017Bma360_SpeakerFILTER_1.ID ) ||
                        IsValidRmrLabel ( _TIMP017Bma360_SpeakerFILTER_1.RmrLabel ) ||
                        IsValidRmrType ( _TIMP017Bma360_SpeakerFILTER_1.RmrType ) );
        }

        /// <summary>
        /// Builds the config-line prefix from block kind 2 and the function block ID. With ID = 512
        /// the prefix is "2,512,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", 2, ID);
            GetEPAConfigString(configBeginning, ref configString) ;
        }

        /// <summary>
        /// Appends one CRLF-terminated line per parameter in the form prefix, sub-block 2,
        /// parameter number, value. With prefix "2,512," and TYPE = 5 the first line is
        /// "2,512,2,1,5". Empty string fields yield a line ending in a comma, such as "2,512,2,2,".
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // The parameter numbers 1..7 here must match the *_ParameterNumber properties and the
            // cases in GetEPAMacroString.
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 1, TIMP017Bma360_SpeakerFILTER_1_FILTER_1_TYPE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 2, TIMP017Bma360_SpeakerFILTER_1_FILTER_1_FCY);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 3, TIMP017Bma360_SpeakerFILTER_1_FILTER_1_GAIN);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 4, TIMP017Bma360_SpeakerFILTER_1_FILTER_1_SLOPE);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 5, TIMP017Bma360_SpeakerFILTER_1_FILTER_1_SFT);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 6, TIMP017Bma360_SpeakerFILTER_1_FILTER_1_BW);
            configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 2, 7, TIMP017Bma360_SpeakerFILTER_1_FILTER_1_ENABLE);
        }

        /// <summary>
        /// Replaces the string, not appends. With ID = 512 the result is "2,512".
        /// </summary>
        public virtual void GetEPAGroupConfigString( ref string configString )
        {
            configString = string.Format ( "{0},{1}", 2 , ID );
        }

        /// <summary>
        /// Only sub-block 2 with parameters 1..7 yields text. Any other combination leaves
        /// macrostring empty. The result is the prefix and the value, for example prefix "P" with
        /// ENABLE = 1 gives "P,1".
        /// </summary>
        public virtual void GetEPAMacroString ( string prefix , uint subBlockNumber , uint parameterNumber , ref string macrostring )
        {
            // Cleared first, so an unknown sub-block or parameter returns an empty string rather
            // than the caller's previous text.
            macrostring = string.Empty;
            string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch ( subBlockNumber )
            {
                case 2:
                    switch ( parameterNumber )
                    {
                        case 1:
                            macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_SpeakerFILTER_1_FILTER_1_TYPE);
                            break;
                        case 2:
                            macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_SpeakerFILTER_1_FILTER_1_FCY);
                            break;
                        case 3:
                            macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_SpeakerFILTER_1_FILTER_1_GAIN);
                            break;
                        case 4:
                            macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_SpeakerFILTER_1_FILTER_1_SLOPE);
                            break;
                        case 5:
                            macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_SpeakerFILTER_1_FILTER_1_SFT);
                            break;
                        case 6:
                            macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_SpeakerFILTER_1_FILTER_1_BW);
                            break;
                        case 7:
                            macrostring = string.Format("{0},{1}", prefix, TIMP017Bma360_SpeakerFILTER_1_FILTER_1_ENABLE);
                            break;
                         default:
                            break;
                    }
                    break;
                default:
                    break;
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The length is the sum of the per-field max sizes: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 =
            // 43. ID contributes 0, so it is not part of the payload.
            uint fullLength = TIMP017Bma360_SpeakerFILTER_1_FILTER_1_TYPE_MaxParameterSize + TIMP017Bma360_SpeakerFILTER_1_FILTER_1_FCY_MaxParameterSize + TIMP017Bma360_SpeakerFILTER_1_FILTER_1_GAIN_MaxParameterSize + TIMP017Bma360_SpeakerFILTER_1_FILTER_1_SLOPE_MaxParameterSize + TIMP017Bma360_SpeakerFILTER_1_FILTER_1_SFT_MaxParameterSize + TIMP017Bma360_SpeakerFILTER_1_FILTER_1_BW_MaxParameterSize + TIMP017Bma360_SpeakerFILTER_1_FILTER_1_ENABLE_MaxParameterSize + ID_MaxParameterSize ;
            // The length is returned as decimal text, for example "43".
            payloadLength = string.Format("{0}", fullLength );
        }

        /// <summary>
        /// Appends the fields to the existing payload in the same order SetEPACommandPayload reads
        /// them. The string fields are padded with NUL characters to their fixed widths, so each
        /// field starts at a fixed offset.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The numeric fields go through C1Packet with the field's max size and the digit count
            // of the current value. For TYPE = 10 that is width 3 and 2 digits.
            payload = payload + C1Packet.ConvertNumberToString(TIMP017Bma360_SpeakerFILTER_1_FILTER_1_TYPE, TIMP017Bma360_SpeakerFILTER_1_FILTER_1_TYPE_MaxParameterSize, TIMP017Bma360_SpeakerFILTER_1_FILTER_1_TYPE.ToString().Length);
            payload = payload + TIMP017Bma360_SpeakerFILTER_1_FILTER_1_FCY.PadRight((int)TIMP017Bma360_SpeakerFILTER_1_FILTER_1_FCY_MaxParameterSize, '\0');
            payload = payload + TIMP017Bma360_SpeakerFILTER_1_FILTER_1_GAIN.PadRight((int)TIMP017Bma360_SpeakerFILTER_1_FILTER_1_GAIN_MaxParameterSize, '\0');
            payload = payload + TIMP017Bma360_SpeakerFILTER_1_FILTER_1_SLOPE.PadRight((int)TIMP017Bma360_SpeakerFILTER_1_FILTER_1_SLOPE_MaxParameterSize, '\0');
            payload = payload + TIMP017Bma360_SpeakerFILTER_1_FILTER_1_SFT.PadRight((int)TIMP017Bma360_SpeakerFILTER_1_FILTER_1_SFT_MaxParameterSize, '\0');
            payload = payload + TIMP017Bma360_SpeakerFILTER_1_FILTER_1_BW.PadRight((int)TIMP017Bma360_SpeakerFILTER_1_FILTER_1_BW_MaxParameterSize, '\0');
            payload = payload + C1Packet.ConvertNumberToString(TIMP017Bma360_SpeakerFILTER_1_FILTER_1_ENABLE, TIMP017Bma360_SpeakerFILTER_1_FILTER_1_ENABLE_MaxParameterSize, TIMP017Bma360_SpeakerFILTER_1_FILTER_1_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Parses a fixed-width payload back into the properties. Each assignment goes through its
        /// setter, so clamping, validation and change notification all apply. A field that fails
        /// validation (for example an FCY longer than 10) leaves the old value in place.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int nStartPos = 0;
            // Fields are read in wire order (TYPE, FCY, GAIN, SLOPE, SFT, BW, ENABLE) at fixed
            // widths 3, 10, 7, 7, 3, 7, 6, so a full payload is 43 characters. nStartPos is passed
            // by ref so the number reader moves it past TYPE before the string fields are sliced.
            TIMP017Bma360_SpeakerFILTER_1_FILTER_1_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nStartPos, TIMP017Bma360_SpeakerFILTER_1_FILTER_1_TYPE_MaxParameterSize));
            // Substring throws ArgumentOutOfRangeException if the payload is shorter than the
            // running offset plus this field's width. Trailing or leading NUL padding is stripped
            // so a short value such as "1000" comes back without padding.
            TIMP017Bma360_SpeakerFILTER_1_FILTER_1_FCY =payload.Substring(nStartPos, (int)TIMP017Bma360_SpeakerFILTER_1_FILTER_1_FCY_MaxParameterSize).Trim('\0');
            // The offset has to advance by the full fixed width even when the value was shorter,
            // or every later field would be sliced from the wrong position.
            nStartPos += (int)TIMP017Bma360_SpeakerFILTER_1_FILTER_1_FCY_MaxParameterSize;
            TIMP017Bma360_SpeakerFILTER_1_FILTER_1_GAIN =payload.Substring(nStartPos, (int)TIMP017Bma360_SpeakerFILTER_1_FILTER_1_GAIN_MaxParameterSize).Trim('\0');
            nStartPos += (int)TIMP017Bma360_SpeakerFILTER_1_FILTER_1_GAIN_MaxParameterSize;
            TIMP017Bma360_SpeakerFILTER_1_FILTER_1_SLOPE =payload.Substring(nStartPos, (int)TIMP017Bma360_SpeakerFILTER_1_FILTER_1_SLOPE_MaxParameterSize).Trim('\0');
            nStartPos += (int)TIMP017Bma360_SpeakerFILTER_1_FILTER_1_SLOPE_MaxParameterSize;
            TIMP017Bma360_SpeakerFILTER_1_FILTER_1_SFT =payload.Substring(nStartPos, (int)TIMP017Bma360_SpeakerFILTER_1_FILTER_1_SFT_MaxParameterSize).Trim('\0');
            nStartPos += (int)TIMP017Bma360_SpeakerFILTER_1_FILTER_1_SFT_MaxParameterSize;
            TIMP017Bma360_SpeakerFILTER_1_FILTER_1_BW =payload.Substring(nStartPos, (int)TIMP017Bma360_SpeakerFILTER_1_FILTER_1_BW_MaxParameterSize).Trim('\0');
            nStartPos += (int)TIMP017Bma360_SpeakerFILTER_1_FILTER_1_BW_MaxParameterSize;
            // Convert.ToByte throws OverflowException if the parsed number is above 255. Values
            // 3..255 are clamped to 2 by the ENABLE setter.
            TIMP017Bma360_SpeakerFILTER_1_FILTER_1_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nStartPos, TIMP017Bma360_SpeakerFILTER_1_FILTER_1_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// Turning notifications off suppresses both the setters' calls and OnPropertyChanged
        /// itself. This is useful for bulk loads such as SetEPACommandPayload followed by a single
        /// refresh.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Validation for the filter type. The setter calls this after clamping, so there a value
        /// is never rejected, only narrowed into 0..11.
        /// </summary>
        protected bool IsValidTIMP017Bma360_SpeakerFILTER_1_FILTER_1_TYPE ( byte timp017bma360_speakerfilter_1_filter_1_type )
        {
            // Checks that the filter type lies in 0..11. The "% 1" test is always 0 for a byte, so
            // the range check alone decides the result.
            bool isValid = true;
            if (timp017bma360_speakerfilter_1_filter_1_type < 0 || timp017bma360_speakerfilter_1_filter_1_type > 11) return false;
            if (timp017bma360_speakerfilter_1_filter_1_type % 1 != 0 && timp017bma360_speakerfilter_1_filter_1_type != 11) return false;
            return isValid ;
        }

        protected bool IsValidTIMP017Bma360_SpeakerFILTER_1_FILTER_1_FCY ( string timp017bma360_speakerfilter_1_filter_1_fcy )
        {
            bool isValid = true;
            if (timp017bma360_speakerfilter_1_filter_1_fcy == null || timp017bma360_speakerfilter_1_filter_1_fcy.Length < 0 || timp017bma360_speakerfilter_1_filter_1_fcy.Length > 10) return false;
            return isValid ;
        }

        protected bool IsValidTIMP017Bma360_SpeakerFILTER_1_FILTER_1_GAIN ( string timp017bma360_speakerfilter_1_filter_1_gain )
        {
            bool isValid = true;
            if (timp017bma360_speakerfilter_1_filter_1_gain == null || timp017bma360_speakerfilter_1_filter_1_gain.Length < 0 || timp017bma360_speakerfilter_1_filter_1_gain.Length > 7) return false;
            return isValid ;
        }

        protected bool IsValidTIMP017Bma360_SpeakerFILTER_1_FILTER_1_SLOPE ( string timp017bma360_speakerfilter_1_filter_1_slope )
        {
            bool isValid = true;
            if (timp017bma360_speakerfilter_1_filter_1_slope == null || timp017bma360_speakerfilter_1_filter_1_slope.Length < 0 || timp017bma360_speakerfilter_1_filter_1_slope.Length > 7) return false;
            return isValid ;
        }

        protected bool IsValidTIMP017Bma360_SpeakerFILTER_1_FILTER_1_SFT ( string timp017bma360_speakerfilter_1_filter_1_sft )
        {
            bool isValid = true;
            if (timp017bma360_speakerfilter_1_filter_1_sft == null || timp017bma360_speakerfilter_1_filter_1_sft.Length < 0 || timp017bma360_speakerfilter_1_filter_1_sft.Length > 3) return false;
            return isValid ;
        }

        protected bool IsValidTIMP017Bma360_SpeakerFILTER_1_FILTER_1_BW ( string timp017bma360_speakerfilter_1_filter_1_bw )
        {
            bool isValid = true;
            if (timp017bma360_speakerfilter_1_filter_1_bw == null || timp017bma360_speakerfilter_1_filter_1_bw.Length < 0 || timp017bma360_speakerfilter_1_filter_1_bw.Length > 7) return false;
            return isValid ;
        }

        protected bool IsValidTIMP017Bma360_SpeakerFILTER_1_FILTER_1_ENABLE ( byte timp017bma360_speakerfilter_1_filter_1_enable )
        {
            bool isValid = true;
            if (timp017bma360_speakerfilter_1_filter_1_enable < 0 || timp017bma360_speakerfilter_1_filter_1_enable > 2) return false;
            if (timp017bma360_speakerfilter_1_filter_1_enable % 1 != 0 && timp017bma360_speakerfilter_1_filter_1_enable != 2) return false;
            return isValid ;
        }

        protected bool IsValidID ( uint id )
        {
            bool isValid = true;
            if (id < 0u || id > 4294967040u) return false;
            if (id % 1 != 0 && id != 4294967040u) return false;
            return isValid ;
        }

        protected bool IsValidRmrLabel ( string rmrlabel )
        {
            bool isValid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) return false;
            return isValid ;
        }

        protected bool IsValidRmrType ( string rmrtype )
        {
            bool isValid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) return false;
            return isValid ;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // Raised only when a handler is attached and notifications are enabled. The property
            // name passed must match the public property name for bindings to update.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this,
                                new PropertyChangedEventArgs ( name ));
        }
    }
}
