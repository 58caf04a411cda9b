/*
 * Holds one filter's settings: a type code, five text fields and an enable code, plus an ID and
 * two label strings. It turns them into comma-separated config lines, short macro strings and a
 * fixed-width payload string, and it parses that payload back. Every public property writes
 * through a setter that clamps numeric input, runs a per-field range or length check, stores the
 * result in one private struct and then raises PropertyChanged when notifications are on.
 * Construction, copying, defaults and payload parsing all assign through those setters, so the
 * same checks apply however a value arrives. The static size table drives the payload writer, the
 * payload reader and the reported payload length, so all three must stay in step.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using PelreTix;
using System.Runtime.InteropServices;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Instances are mutable and raise change events. A subscriber gets one event per property
    /// assignment, including assignments that leave the value unchanged and assignments the
    /// validators reject.
    /// </summary>
    public class CTIMP014Beamforming_MicFILTER_2 : INotifyPropertyChanged
    {
        #region Structures
        /// <summary>
        /// This is the single backing store for every property. Getters read it, and setters write
        /// it only after validation, so no second copy of these values exists in the class.
        /// Sequential layout with Pack=1 fixes the field order and removes padding between the byte
        /// and uint members.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct STIMP014Beamforming_MicFILTER_2
        {
            /// <summary>
            /// Kept within 0..11 by the property setter.
            /// </summary>
            public byte TIMP014Beamforming_MicFILTER_2_FILTER_2_TYPE;
            /// <summary>
            /// The five string fields have maximum lengths of 10, 7, 7, 3 and 7. These equal their
            /// MaxParameterSize values, which is what lets the payload code pad each one to an
            /// exact width.
            /// </summary>
            public string TIMP014Beamforming_MicFILTER_2_FILTER_2_FCY;
            public string TIMP014Beamforming_MicFILTER_2_FILTER_2_GAIN;
            public string TIMP014Beamforming_MicFILTER_2_FILTER_2_SLOPE;
            public string TIMP014Beamforming_MicFILTER_2_FILTER_2_SFT;
            public string TIMP014Beamforming_MicFILTER_2_FILTER_2_BW;
            /// <summary>
            /// Kept within 0..2 by the property setter.
            /// </summary>
            public byte TIMP014Beamforming_MicFILTER_2_FILTER_2_ENABLE;
            /// <summary>
            /// Written into the config-string prefix but not into the command payload.
            /// </summary>
            public uint ID;
            /// <summary>
            /// RmrLabel and RmrType accept up to 255 characters and appear in no output string
            /// built by this class.
            /// </summary>
            public string RmrLabel;
            public string RmrType;
        };

        /// <summary>
        /// A value-type field, so each instance owns its own copy of every setting; copying between
        /// instances happens field by field through SetValues.
        /// </summary>
        STIMP014Beamforming_MicFILTER_2 _TIMP014Beamforming_MicFILTER_2;
        #endregion

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        #region Constructors
        // Default Constructor
        public CTIMP014Beamforming_MicFILTER_2()
        {
            // String fields of a fresh struct start as null. Setting them to empty first means
            // every string getter returns a non-null value, even if a subclass overrides
            // SetDefaultValues without assigning them.
            _TIMP014Beamforming_MicFILTER_2.TIMP014Beamforming_MicFILTER_2_FILTER_2_FCY = String.Empty;
            _TIMP014Beamforming_MicFILTER_2.TIMP014Beamforming_MicFILTER_2_FILTER_2_GAIN = String.Empty;
            _TIMP014Beamforming_MicFILTER_2.TIMP014Beamforming_MicFILTER_2_FILTER_2_SLOPE = String.Empty;
            _TIMP014Beamforming_MicFILTER_2.TIMP014Beamforming_MicFILTER_2_FILTER_2_SFT = String.Empty;
            _TIMP014Beamforming_MicFILTER_2.TIMP014Beamforming_MicFILTER_2_FILTER_2_BW = String.Empty;

            //  We have register variables.
            _TIMP014Beamforming_MicFILTER_2.RmrLabel = String.Empty;
            _TIMP014Beamforming_MicFILTER_2.RmrType = String.Empty;

            // SetDefaultValues is virtual, so a subclass override runs here before the subclass's
            // own constructor body has executed. Such an override must not depend on fields that
            // the subclass constructor sets.
            SetDefaultValues();
        }

        //  Copy Constructor
        public CTIMP014Beamforming_MicFILTER_2(CTIMP014Beamforming_MicFILTER_2 timp014beamforming_micfilter_2)
            : this()
        {
            // The chained this() has already applied the defaults. Copying then goes through each
            // setter, so the source's values are clamped and validated again. A null source throws
            // NullReferenceException on the first property read.
            SetValues(timp014beamforming_micfilter_2);
        }

        // Destructor
        ~CTIMP014Beamforming_MicFILTER_2()
        {
        }
        #endregion

        #region Properties
        #region FILTER_2_TYPE
        public byte TIMP014Beamforming_MicFILTER_2_FILTER_2_TYPE
        {
            get
            {
                return _TIMP014Beamforming_MicFILTER_2.TIMP014Beamforming_MicFILTER_2_FILTER_2_TYPE;
            }
            set
            {
                // Assigning the current value skips clamping and storage entirely, but the
                // notification below still fires.
                if (value != _TIMP014Beamforming_MicFILTER_2.TIMP014Beamforming_MicFILTER_2_FILTER_2_TYPE)
                {
                    byte timp014beamforming_micfilter_2_filter_2_type = value;
                    // Values above 11 are clamped rather than rejected: assigning 15 stores 11,
                    // and assigning 7 stores 7.
                    if (timp014beamforming_micfilter_2_filter_2_type > 11)
                    {
                        timp014beamforming_micfilter_2_filter_2_type = 11;
                    }
                    if (timp014beamforming_micfilter_2_filter_2_type < 0)
                    {
                        timp014beamforming_micfilter_2_filter_2_type = 0;
                    }

                    // The range check uses the same bound as the clamp, so a clamped value passes
                    // and is stored.
                    if (IsValidTIMP014Beamforming_MicFILTER_2_FILTER_2_TYPE ( timp014beamforming_micfilter_2_filter_2_type ) )
                    {
                        _TIMP014Beamforming_MicFILTER_2.TIMP014Beamforming_MicFILTER_2_FILTER_2_TYPE = timp014beamforming_micfilter_2_filter_2_type;
                    }
                }

                // The event is raised whenever notifications are enabled, whether or not the
                // stored value changed.
                if ( _SendNotification )
                {
                    OnPropertyChanged("TIMP014Beamforming_MicFILTER_2_FILTER_2_TYPE");
                }
            }
        }
        #endregion

        #region FILTER_2_FCY
        public string TIMP014Beamforming_MicFILTER_2_FILTER_2_FCY
        {
            get
            {
                return _TIMP014Beamforming_MicFILTER_2.TIMP014Beamforming_MicFILTER_2_FILTER_2_FCY;
            }
            set
            {
                // String inequality compares by value, so assigning an equal string held in a
                // different object counts as no change.
                if (value != _TIMP014Beamforming_MicFILTER_2.TIMP014Beamforming_MicFILTER_2_FILTER_2_FCY)
                {
                    string timp014beamforming_micfilter_2_filter_2_fcy = value;

                    // Strings are not clamped. A null value or text longer than 10 characters
                    // fails the check and is dropped silently, keeping the previous value. For
                    // example, an 11-character string leaves the old FCY in place.
                    if ( IsValidTIMP014Beamforming_MicFILTER_2_FILTER_2_FCY ( timp014beamforming_micfilter_2_filter_2_fcy ) )
                    {
                        _TIMP014Beamforming_MicFILTER_2.TIMP014Beamforming_MicFILTER_2_FILTER_2_FCY = timp014beamforming_micfilter_2_filter_2_fcy;
                    }
                }

                if ( _SendNotification )
                {
                    OnPropertyChanged("TIMP014Beamforming_MicFILTER_2_FILTER_2_FCY");
                }
            }
        }
        #endregion

        #region FILTER_2_GAIN
        public string TIMP014Beamforming_MicFILTER_2_FILTER_2_GAIN
        {
            get
            {
                return _TIMP014Beamforming_MicFILTER_2.TIMP014Beamforming_MicFILTER_2_FILTER_2_GAIN;
            }
            set
            {
                if (value != _TIMP014Beamforming_MicFILTER_2.TIMP014Beamforming_MicFILTER_2_FILTER_2_GAIN)
                {
                    string timp014beamforming_micfilter_2_filter_2_gain = value;

                    // Same pattern with a limit of 7 characters: "-12.345" is stored, while
                    // "-12.3456" is ignored.
                    if ( IsValidTIMP014Beamforming_MicFILTER_2_FILTER_2_GAIN ( timp014beamforming_micfilter_2_filter_2_gain ) )
                    {
                        _TIMP014Beamforming_MicFILTER_2.TIMP014Beamforming_MicFILTER_2_FILTER_2_GAIN = timp014beamforming_micfilter_2_filter_2_gain;
                    }
                }

                if ( _SendNotification )
                {
                    OnPropertyChanged("TIMP014Beamforming_MicFILTER_2_FILTER_2_GAIN");
                }
            }
        }
        #endregion

        #region FILTER_2_SLOPE
        public string TIMP014Beamforming_MicFILTER_2_FILTER_2_SLOPE
        {
            get
            {
                return _TIMP014Beamforming_MicFILTER_2.TIMP014Beamforming_MicFILTER_2_FILTER_2_SLOPE;
            }
            set
            {
                if (value != _TIMP014Beamforming_MicFILTER_2.TIMP014Beamforming_MicFILTER_2_FILTER_2_SLOPE)
                {
                    string timp014beamforming_micfilter_2_filter_2_slope = value;

                    // Same pattern with a limit of 7 characters; longer or null text keeps the old
                    // value.
                    if ( IsValidTIMP014Beamforming_MicFILTER_2_FILTER_2_SLOPE ( timp014beamforming_micfilter_2_filter_2_slope ) )
                    {
                        _TIMP014Beamforming_MicFILTER_2.TIMP014Beamforming_MicFILTER_2_FILTER_2_SLOPE = timp014beamforming_micfilter_2_filter_2_slope;
                    }
                }

                if ( _SendNotification )
                {
                    OnPropertyChanged("TIMP014Beamforming_MicFILTER_2_FILTER_2_SLOPE");
                }
            }
        }
        #endregion

        #region FILTER_2_SFT
        public string TIMP014Beamforming_MicFILTER_2_FILTER_2_SFT
        {
            get
            {
                return _TIMP014Beamforming_MicFILTER_2.TIMP014Beamforming_MicFILTER_2_FILTER_2_SFT;
            }
            set
            {
                if (value != _TIMP014Beamforming_MicFILTER_2.TIMP014Beamforming_MicFILTER_2_FILTER_2_SFT)
                {
                    string timp014beamforming_micfilter_2_filter_2_sft = value;

                    // The limit here is 3 characters, so "ABC" is stored and "ABCD" is ignored.
                    if ( IsValidTIMP014Beamforming_MicFILTER_2_FILTER_2_SFT ( timp014beamforming_micfilter_2_filter_2_sft ) )
                    {
                        _TIMP014Beamforming_MicFILTER_2.TIMP014Beamforming_MicFILTER_2_FILTER_2_SFT = timp014beamforming_micfilter_2_filter_2_sft;
                    }
                }

                if ( _SendNotification )
                {
                    OnPropertyChanged("TIMP014Beamforming_MicFILTER_2_FILTER_2_SFT");
                }
            }
        }
        #endregion

        #region FILTER_2_BW
        public string TIMP014Beamforming_MicFILTER_2_FILTER_2_BW
        {
            get
            {
                return _TIMP014Beamforming_MicFILTER_2.TIMP014Beamforming_MicFILTER_2_FILTER_2_BW;
            }
            set
            {
                if (value != _TIMP014Beamforming_MicFILTER_2.TIMP014Beamforming_MicFILTER_2_FILTER_2_BW)
                {
                    string timp014beamforming_micfilter_2_filter_2_bw = value;

                    // Same pattern with a limit of 7 characters; longer or null text keeps the old
                    // value.
                    if ( IsValidTIMP014Beamforming_MicFILTER_2_FILTER_2_BW ( timp014beamforming_micfilter_2_filter_2_bw ) )
                    {
                        _TIMP014Beamforming_MicFILTER_2.TIMP014Beamforming_MicFILTER_2_FILTER_2_BW = timp014beamforming_micfilter_2_filter_2_bw;
                    }
                }

                if ( _SendNotification )
                {
                    OnPropertyChanged("TIMP014Beamforming_MicFILTER_2_FILTER_2_BW");
                }
            }
        }
        #endregion

        #region FILTER_2_ENABLE
        public byte TIMP014Beamforming_MicFILTER_2_FILTER_2_ENABLE
        {
            get
            {
                return _TIMP014Beamforming_MicFILTER_2.TIMP014Beamforming_MicFILTER_2_FILTER_2_ENABLE;
            }
            set
            {
                if (value != _TIMP014Beamforming_MicFILTER_2.TIMP014Beamforming_MicFILTER_2_FILTER_2_ENABLE)
                {
                    byte timp014beamforming_micfilter_2_filter_2_enable = value;
                    // Anything above 2 becomes 2: assigning 1 stores 1, and assigning 200 stores
                    // 2.
                    if (timp014beamforming_micfilter_2_filter_2_enable > 2)
                    {
                        timp014beamforming_micfilter_2_filter_2_enable = 2;
                    }
                    if (timp014beamforming_micfilter_2_filter_2_enable < 0)
                    {
                        timp014beamforming_micfilter_2_filter_2_enable = 0;
                    }

                    if (IsValidTIMP014Beamforming_MicFILTER_2_FILTER_2_ENABLE ( timp014beamforming_micfilter_2_filter_2_enable ) )
                    {
                        _TIMP014Beamforming_MicFILTER_2.TIMP014Beamforming_MicFILTER_2_FILTER_2_ENABLE = timp014beamforming_micfilter_2_filter_2_enable;
                    }
                }

                if ( _SendNotification )
                {
                    OnPropertyChanged("TIMP014Beamforming_MicFILTER_2_FILTER_2_ENABLE");
                }
            }
        }
        #endregion

        //  Non-EPA Container Variables
        #region ID
        public uint ID
        {
            get
            {
                return _TIMP014Beamforming_MicFILTER_2.ID;
            }
            set
            {
                if (value != _TIMP014Beamforming_MicFILTER_2.ID)
                {
                    uint id = value;
                    // Only the top end is limited. 4294967295 is stored as 4294967040, and every
                    // smaller uint passes through unchanged.
                    if (id > 4294967040)
                    {
                        id = 4294967040;
                    }
                    if (id < 0)
                    {
                        id = 0;
                    }

                    if (IsValidID ( id ) )
                    {
                        _TIMP014Beamforming_MicFILTER_2.ID = id;
                    }
                }

                if ( _SendNotification )
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        #endregion

        #region RmrLabel
        /// <summary>
        /// Accepts non-null text up to 255 characters and ignores anything else. Equals compares
        /// this field, but SetEPACommandPayload never reads it back.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP014Beamforming_MicFILTER_2.RmrLabel;
            }
            set
            {
                if (value != _TIMP014Beamforming_MicFILTER_2.RmrLabel)
                {
                    string rmrlabel = value;

                    if ( IsValidRmrLabel ( rmrlabel ) )
                    {
                        _TIMP014Beamforming_MicFILTER_2.RmrLabel = rmrlabel;
                    }
                }

                if ( _SendNotification )
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        #endregion
        #region RmrType
        /// <summary>
        /// Same rules as RmrLabel: non-null text of up to 255 characters, otherwise the old value
        /// stays.
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP014Beamforming_MicFILTER_2.RmrType;
            }
            set
            {
                if (value != _TIMP014Beamforming_MicFILTER_2.RmrType)
                {
                    string rmrtype = value;

                    if ( IsValidRmrType ( rmrtype ) )
                    {
                        _TIMP014Beamforming_MicFILTER_2.RmrType = rmrtype;
                    }
                }

                if ( _SendNotification )
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        #endregion

        #region Register Variable Definitions

        // Frame Data Variables
        public static uint TIMP014Beamforming_MicFILTER_2_FILTER_2_TYPE_ParameterNumber { get { return 1; } }
        /// <summary>
        /// MaxParameterSize values set the fixed payload widths: 3 for TYPE, 10, 7, 7, 3 and 7 for
        /// the five strings, and 6 for ENABLE. The ParameterNumber values 1 to 7 match the literals
        /// in GetEPAConfigString and GetEPAMacroString, which do not read these properties, so both
        /// places must change together.
        /// </summary>
        public static uint TIMP014Beamforming_MicFILTER_2_FILTER_2_TYPE_MaxParameterSize { get { return 3; } }
        public static uint TIMP014Beamforming_MicFILTER_2_FILTER_2_TYPE_PropertyID { get { return 1465; } }

        public static uint TIMP014Beamforming_MicFILTER_2_FILTER_2_FCY_ParameterNumber { get { return 2; } }
        public static uint TIMP014Beamforming_MicFILTER_2_FILTER_2_FCY_MaxParameterSize { get { return 10; } }
        public static uint TIMP014Beamforming_MicFILTER_2_FILTER_2_FCY_PropertyID { get { return 1466; } }

        public static uint TIMP014Beamforming_MicFILTER_2_FILTER_2_GAIN_ParameterNumber { get { return 3; } }
        public static uint TIMP014Beamforming_MicFILTER_2_FILTER_2_GAIN_MaxParameterSize { get { return 7; } }
        public static uint TIMP014Beamforming_MicFILTER_2_FILTER_2_GAIN_PropertyID { get { return 1467; } }

        public static uint TIMP014Beamforming_MicFILTER_2_FILTER_2_SLOPE_ParameterNumber { get { return 4; } }
        public static uint TIMP014Beamforming_MicFILTER_2_FILTER_2_SLOPE_MaxParameterSize { get { return 7; } }
        public static uint TIMP014Beamforming_MicFILTER_2_FILTER_2_SLOPE_PropertyID { get { return 1468; } }

        public static uint TIMP014Beamforming_MicFILTER_2_FILTER_2_SFT_ParameterNumber { get { return 5; } }
        public static uint TIMP014Beamforming_MicFILTER_2_FILTER_2_SFT_MaxParameterSize { get { return 3; } }
        public static uint TIMP014Beamforming_MicFILTER_2_FILTER_2_SFT_PropertyID { get { return 1469; } }

        public static uint TIMP014Beamforming_MicFILTER_2_FILTER_2_BW_ParameterNumber { get { return 6; } }
        public static uint TIMP014Beamforming_MicFILTER_2_FILTER_2_BW_MaxParameterSize { get { return 7; } }
        public static uint TIMP014Beamforming_MicFILTER_2_FILTER_2_BW_PropertyID { get { return 1470; } }

        public static uint TIMP014Beamforming_MicFILTER_2_FILTER_2_ENABLE_ParameterNumber { get { return 7; } }
        public static uint TIMP014Beamforming_MicFILTER_2_FILTER_2_ENABLE_MaxParameterSize { get { return 6; } }
        public static uint TIMP014Beamforming_MicFILTER_2_FILTER_2_ENABLE_PropertyID { get { return 1471; } }
        // RMR Data Variables
        public static uint ID_ParameterNumber { get { return 0; } }
        /// <summary>
        /// ID and the two Rmr entries have size 0, so they add nothing to GetEPAPayloadLength and
        /// take no room in the payload.
        /// </summary>
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 5480; } }

        // Non C1 Register Variables
        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return 65538; } }
        public static uint RmrType_ParameterNumber { get { return 0; } }
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        public static uint RmrType_PropertyID { get { return 65539; } }

        #endregion

        #endregion

        #region Operations
        /// <summary>
        /// Resets every field through its setter, so each reset raises a change notification while
        /// _SendNotification is true. For a silent reset, call SetSendNotification(false) first and
        /// restore the flag afterwards. Empty strings pass every length check, and 0 passes each
        /// range check.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP014Beamforming_MicFILTER_2_FILTER_2_TYPE = 0;
            TIMP014Beamforming_MicFILTER_2_FILTER_2_FCY = "";
            TIMP014Beamforming_MicFILTER_2_FILTER_2_GAIN = "";
            TIMP014Beamforming_MicFILTER_2_FILTER_2_SLOPE = "";
            TIMP014Beamforming_MicFILTER_2_FILTER_2_SFT = "";
            TIMP014Beamforming_MicFILTER_2_FILTER_2_BW = "";
            TIMP014Beamforming_MicFILTER_2_FILTER_2_ENABLE = 0;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies field by field through the setters in declaration order. With notifications on,
        /// ten events are raised, one per property, even for fields that already match. A null
        /// argument throws NullReferenceException.
        /// </summary>
        public void SetValues(CTIMP014Beamforming_MicFILTER_2 timp014beamforming_micfilter_2)
        {
            TIMP014Beamforming_MicFILTER_2_FILTER_2_TYPE = timp014beamforming_micfilter_2.TIMP014Beamforming_MicFILTER_2_FILTER_2_TYPE;
            TIMP014Beamforming_MicFILTER_2_FILTER_2_FCY = timp014beamforming_micfilter_2.TIMP014Beamforming_MicFILTER_2_FILTER_2_FCY;
            TIMP014Beamforming_MicFILTER_2_FILTER_2_GAIN = timp014beamforming_micfilter_2.TIMP014Beamforming_MicFILTER_2_FILTER_2_GAIN;
            TIMP014Beamforming_MicFILTER_2_FILTER_2_SLOPE = timp014beamforming_micfilter_2.TIMP014Beamforming_MicFILTER_2_FILTER_2_SLOPE;
            TIMP014Beamforming_MicFILTER_2_FILTER_2_SFT = timp014beamforming_micfilter_2.TIMP014Beamforming_MicFILTER_2_FILTER_2_SFT;
            TIMP014Beamforming_MicFILTER_2_FILTER_2_BW = timp014beamforming_micfilter_2.TIMP014Beamforming_MicFILTER_2_FILTER_2_BW;
            TIMP014Beamforming_MicFILTER_2_FILTER_2_ENABLE = timp014beamforming_micfilter_2.TIMP014Beamforming_MicFILTER_2_FILTER_2_ENABLE;
            ID = timp014beamforming_micfilter_2.ID;
            RmrLabel = timp014beamforming_micfilter_2.RmrLabel;
            RmrType = timp014beamforming_micfilter_2.RmrType;
        }

        /// <summary>
        /// Compares the stored struct fields directly rather than through the getters, with strings
        /// compared by value; null or an unrelated type gives false. The type test also accepts
        /// derived classes, so a subclass instance compares equal when these ten fields match.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP014Beamforming_MicFILTER_2
                    && _TIMP014Beamforming_MicFILTER_2.TIMP014Beamforming_MicFILTER_2_FILTER_2_TYPE == ((CTIMP014Beamforming_MicFILTER_2)other)._TIMP014Beamforming_MicFILTER_2.TIMP014Beamforming_MicFILTER_2_FILTER_2_TYPE
                    && _TIMP014Beamforming_MicFILTER_2.TIMP014Beamforming_MicFILTER_2_FILTER_2_FCY == ((CTIMP014Beamforming_MicFILTER_2)other)._TIMP014Beamforming_MicFILTER_2.TIMP014Beamforming_MicFILTER_2_FILTER_2_FCY
                    && _TIMP014Beamforming_MicFILTER_2.TIMP014Beamforming_MicFILTER_2_FILTER_2_GAIN == ((CTIMP014Beamforming_MicFILTER_2)other)._TIMP014Beamforming_MicFILTER_2.TIMP014Beamforming_MicFILTER_2_FILTER_2_GAIN
                    && _TIMP014Beamforming_MicFILTER_2.TIMP014Beamforming_MicFILTER_2_FILTER_2_SLOPE == ((CTIMP014Beamforming_MicFILTER_2)other)._TIMP014Beamforming_MicFILTER_2.TIMP014Beamforming_MicFILTER_2_FILTER_2_SLOPE
                    && _TIMP014Beamforming_MicFILTER_2.TIMP014Beamforming_MicFILTER_2_FILTER_2_SFT == ((CTIMP014Beamforming_MicFILTER_2)other)._TIMP014Beamforming_MicFILTER_2.TIMP014Beamforming_MicFILTER_2_FILTER_2_SFT
                    && _TIMP014Beamforming_MicFILTER_2.TIMP014Beamforming_MicFILTER_2_FILTER_2_BW == ((CTIMP014Beamforming_MicFILTER_2)other)._TIMP014Beamforming_MicFILTER_2.TIMP014Beamforming_MicFILTER_2_FILTER_2_BW
                    && _TIMP014Beamforming_MicFILTER_2.TIMP014Beamforming_MicFILTER_2_FILTER_2_ENABLE == ((CTIMP014Beamforming_MicFILTER_2)other)._TIMP014Beamforming_MicFILTER_2.TIMP014Beamforming_MicFILTER_2_FILTER_2_ENABLE
                    && _TIMP014Beamforming_MicFILTER_2.ID == ((CTIMP014Beamforming_MicFILTER_2)other)._TIMP014Beamforming_MicFILTER_2.ID
                    && _TIMP014Beamforming_MicFILTER_2.RmrLabel == ((CTIMP014Beamforming_MicFILTER_2)other)._TIMP014Beamforming_MicFILTER_2.RmrLabel
                    && _TIMP014Beamforming_MicFILTER_2.RmrType == ((CTIMP014Beamforming_MicFILTER_2)other)._TIMP014Beamforming_MicFILTER_2.RmrType
                ;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidTIMP014Beamforming_MicFILTER_2_FILTER_2_TYPE ( _TIMP014Beamforming_MicFILTER_2.TIMP014Beamforming_MicFILTER_2_FILTER_2_TYPE )
                    || IsValidTIMP014Beamforming_MicFILTER_2_FILTER_2_FCY ( _TIMP014Beamforming_MicFILTER_2.TIMP014Beamforming_MicFILTER_2_FILTER_2_FCY )
                    || IsValidTIMP014Beamforming_MicFILTER_2_FILTER_2_GAIN ( _TIMP014Beamforming_MicFILTER_2.TIMP014Beamforming_MicFILTER_2_FILTER_2_GAIN )
                    || IsValidTIMP014Beamforming_MicFILTER_2_FILTER_2_SLOPE ( _TIMP014Beamforming_MicFILTER_2.TIMP014Beamforming_MicFILTER_2_FILTER_2_SLOPE )
                    || IsValidTIMP014Beamforming_MicFILTER_2_FILTER_2_SFT ( _TIMP014Beamforming_MicFILTER_2.TIMP014Beamforming_MicFILTER_2_FILTER_2_SFT )
                    || IsValidTIMP014Beamforming_MicFILTER_2_FILTER_2_BW ( _TIMP014Beamforming_MicFILTER_2.TIMP014Beamforming_MicFILTER_2_FILTER_2_BW )
                    || IsValidTIMP014Beamforming_MicFILTER_2_FILTER_2_ENABLE ( _TIMP014Beamforming_MicFILTER_2.TIMP014Beamforming_MicFILTER_2_FILTER_2_ENABLE )
					|| IsValidID ( _TIMP014Beamforming_MicFILTER_2.ID )
					|| IsValidRmrLabel ( _TIMP014Beamforming_MicFILTER_2.RmrLabel )
					|| IsValidRmrType ( _TIMP014Beamforming_MicFILTER_2.RmrType )
				;
        }

        /// <summary>
        /// Builds the prefix "11,&lt;ID&gt;," and appends seven lines to configString. Existing
        /// content is kept, so a caller that wants only these lines must clear the string first.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = String.Format(
                    "{0},{1},",
                    (ushort)11,
                    ID
                    );
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// The caller supplies the prefix, so another owner can put its own leading fields in front
        /// while this method adds sub-block 11, the parameter number and the value.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line is prefix, sub-block, parameter number and value, ended with CR LF. With
            // ID 5 and TYPE 3 the first line reads "11,5,11,1,3". An empty string field yields a
            // line ending in a bare comma, such as "11,5,11,2,".
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)1, TIMP014Beamforming_MicFILTER_2_FILTER_2_TYPE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)2, TIMP014Beamforming_MicFILTER_2_FILTER_2_FCY);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)3, TIMP014Beamforming_MicFILTER_2_FILTER_2_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)4, TIMP014Beamforming_MicFILTER_2_FILTER_2_SLOPE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)5, TIMP014Beamforming_MicFILTER_2_FILTER_2_SFT);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)6, TIMP014Beamforming_MicFILTER_2_FILTER_2_BW);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)11, (ushort)7, TIMP014Beamforming_MicFILTER_2_FILTER_2_ENABLE);
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString instead of appending to it, giving only "11,<ID>" with no
            // trailing comma or line break, for example "11,5" when ID is 5.
            configString = String.Format("{0},{1}", (ushort)11, ID
                    );
        }

        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // The output is cleared first, so a sub-block other than 11 or a parameter outside
            // 1..7 returns an empty string.
            macrostring = string.Empty;
            string configBeginning = String.Format(
                    "{0},{1},{2},",
                    prefix, subBlockNumber, parameterNumber
                    );
            if (subBlockNumber == 11)
            {
                switch (parameterNumber)
                {
                    case 1:
                        // For prefix "M", parameter 1 and TYPE 4 this gives "M,4". The sub-block
                        // and parameter numbers themselves do not appear in the result.
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Beamforming_MicFILTER_2_FILTER_2_TYPE);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Beamforming_MicFILTER_2_FILTER_2_FCY);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Beamforming_MicFILTER_2_FILTER_2_GAIN);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Beamforming_MicFILTER_2_FILTER_2_SLOPE);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Beamforming_MicFILTER_2_FILTER_2_SFT);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Beamforming_MicFILTER_2_FILTER_2_BW);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014Beamforming_MicFILTER_2_FILTER_2_ENABLE);
                        break;
                }

            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the fixed widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43. The result is the string
            // "43" whatever the current values are.
            uint length = 0;
            length += TIMP014Beamforming_MicFILTER_2_FILTER_2_TYPE_MaxParameterSize;
            length += TIMP014Beamforming_MicFILTER_2_FILTER_2_FCY_MaxParameterSize;
            length += TIMP014Beamforming_MicFILTER_2_FILTER_2_GAIN_MaxParameterSize;
            length += TIMP014Beamforming_MicFILTER_2_FILTER_2_SLOPE_MaxParameterSize;
            length += TIMP014Beamforming_MicFILTER_2_FILTER_2_SFT_MaxParameterSize;
            length += TIMP014Beamforming_MicFILTER_2_FILTER_2_BW_MaxParameterSize;
            length += TIMP014Beamforming_MicFILTER_2_FILTER_2_ENABLE_MaxParameterSize;
            length += ID_MaxParameterSize;

            payloadLength = String.Format("{0}", length);
        }

        /// <summary>
        /// Appends the seven filter values to payload in parameter order 1..7 with no separators,
        /// so a reader must know every width. ID and the Rmr fields are not included.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
	{
		// The numeric field goes through C1Packet.ConvertNumberToString with the field's maximum
		// size and its decimal digit count. For example, TYPE 11 passes width 3 and digit count 2.
		payload += C1Packet.ConvertNumberToString(TIMP014Beamforming_MicFILTER_2_FILTER_2_TYPE, TIMP014Beamforming_MicFILTER_2_FILTER_2_TYPE_MaxParameterSize, TIMP014Beamforming_MicFILTER_2_FILTER_2_TYPE.ToString().Length);
		// The string fields are padded with NUL characters to their maximum width.
		payload += TIMP014Beamforming_MicFILTER_2_FILTER_2_FCY.PadRight((int)TIMP014Beamforming_MicFILTER_2_FILTER_2_FCY_MaxParameterSize, '\0');
		// PadRight never shortens a string, so the fixed widths hold only because the setters
		// reject text longer than each MaxParameterSize. GAIN "1.5" becomes "1.5" followed by four
		// NULs, seven characters in all.
		payload += TIMP014Beamforming_MicFILTER_2_FILTER_2_GAIN.PadRight((int)TIMP014Beamforming_MicFILTER_2_FILTER_2_GAIN_MaxParameterSize, '\0');
		payload += TIMP014Beamforming_MicFILTER_2_FILTER_2_SLOPE.PadRight((int)TIMP014Beamforming_MicFILTER_2_FILTER_2_SLOPE_MaxParameterSize, '\0');
		payload += TIMP014Beamforming_MicFILTER_2_FILTER_2_SFT.PadRight((int)TIMP014Beamforming_MicFILTER_2_FILTER_2_SFT_MaxParameterSize, '\0');
		payload += TIMP014Beamforming_MicFILTER_2_FILTER_2_BW.PadRight((int)TIMP014Beamforming_MicFILTER_2_FILTER_2_BW_MaxParameterSize, '\0');
		// ENABLE is written the same way as TYPE but with width 6; its digit count is always 1
		// because the setter keeps it within 0..2.
		payload += C1Packet.ConvertNumberToString(TIMP014Beamforming_MicFILTER_2_FILTER_2_ENABLE, TIMP014Beamforming_MicFILTER_2_FILTER_2_ENABLE_MaxParameterSize, TIMP014Beamforming_MicFILTER_2_FILTER_2_ENABLE.ToString().Length);
	}

        /// <summary>
        /// Reads a payload laid out the way GetEPACommandPayload writes it, taking fields in the
        /// same order. Changing the order or a width in one method and not the other misaligns
        /// every later field.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // The shared read position, moved forward after each field.
            int offset = 0;
            	// offset is passed by reference and no manual step follows, so the string reads
            	// below depend on this call moving offset past the TYPE field. The parsed number
            	// goes through the TYPE setter, so anything above 11 is stored as 11.
            	TIMP014Beamforming_MicFILTER_2_FILTER_2_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP014Beamforming_MicFILTER_2_FILTER_2_TYPE_MaxParameterSize));
		// Each string is read as a fixed-width slice with NULs trimmed from both ends, so FCY
		// stored as "1000" plus six NULs reads back as "1000". Substring throws
		// ArgumentOutOfRangeException if the payload is shorter than the widths require.
		TIMP014Beamforming_MicFILTER_2_FILTER_2_FCY = payload.Substring(offset, (int)TIMP014Beamforming_MicFILTER_2_FILTER_2_FCY_MaxParameterSize).Trim(new char[1] { '\0' });
		// String widths are advanced by hand: 10 here, then 7, 7, 3 and 7. ENABLE therefore starts
		// 34 characters after the end of the TYPE field.
		offset += (int)TIMP014Beamforming_MicFILTER_2_FILTER_2_FCY_MaxParameterSize;
		TIMP014Beamforming_MicFILTER_2_FILTER_2_GAIN = payload.Substring(offset, (int)TIMP014Beamforming_MicFILTER_2_FILTER_2_GAIN_MaxParameterSize).Trim(new char[1] { '\0' });
		offset += (int)TIMP014Beamforming_MicFILTER_2_FILTER_2_GAIN_MaxParameterSize;
		TIMP014Beamforming_MicFILTER_2_FILTER_2_SLOPE = payload.Substring(offset, (int)TIMP014Beamforming_MicFILTER_2_FILTER_2_SLOPE_MaxParameterSize).Trim(new char[1] { '\0' });
		offset += (int)TIMP014Beamforming_MicFILTER_2_FILTER_2_SLOPE_MaxParameterSize;
		TIMP014Beamforming_MicFILTER_2_FILTER_2_SFT = payload.Substring(offset, (int)TIMP014Beamforming_MicFILTER_2_FILTER_2_SFT_MaxParameterSize).Trim(new char[1] { '\0' });
		offset += (int)TIMP014Beamforming_MicFILTER_2_FILTER_2_SFT_MaxParameterSize;
		TIMP014Beamforming_MicFILTER_2_FILTER_2_BW = payload.Substring(offset, (int)TIMP014Beamforming_MicFILTER_2_FILTER_2_BW_MaxParameterSize).Trim(new char[1] { '\0' });
		offset += (int)TIMP014Beamforming_MicFILTER_2_FILTER_2_BW_MaxParameterSize;
		// ENABLE goes through its setter, so a parsed value above 2 is stored as 2. Every
		// assignment in this method raises its own change event when notifications are on.
		TIMP014Beamforming_MicFILTER_2_FILTER_2_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP014Beamforming_MicFILTER_2_FILTER_2_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// The argument defaults to true. Passing false silences both the setters' check and
        /// OnPropertyChanged, and the flag stays set until this is called again.
        /// </summary>
        public virtual void SetSendNotification(bool send=true)
        {
            _SendNotification = send;
        }
        #endregion

        #region Verify
        //  TIMP014Beamforming_MicFILTER_2_FILTER_2_TYPE
        protected bool IsValidTIMP014Beamforming_MicFILTER_2_FILTER_2_TYPE ( byte timp014beamforming_micfilter_2_filter_2_type )
        {
            // Accepts 0 through 11. Because the argument is a byte, only values above 11 are
            // rejected.
            bool isValid = true;

            // Verify Valid Range
            if ((timp014beamforming_micfilter_2_filter_2_type < 0)
                    || (timp014beamforming_micfilter_2_filter_2_type > 11))
            {
                // Out Of Range
                isValid = false;
            }
            // Verify Valid Resolution
            else if (((timp014beamforming_micfilter_2_filter_2_type % 1) != 0)
                    && ( timp014beamforming_micfilter_2_filter_2_type != 11 ) )
            {
                // Invalid Resolution
                isValid = false;
            }

            return isValid;
        }

        //  TIMP014Beamforming_MicFILTER_2_FILTER_2_FCY
        protected bool IsValidTIMP014Beamforming_MicFILTER_2_FILTER_2_FCY ( string timp014beamforming_micfilter_2_filter_2_fcy )
        {
            // Null is rejected and the empty string is accepted, so a field can be cleared by
            // assigning "". Lengths 0 to 10 pass, matching FCY's payload width.
            bool isValid = true;

            // Verify Valid Length
            if ((timp014beamforming_micfilter_2_filter_2_fcy == null)
                    || (timp014beamforming_micfilter_2_filter_2_fcy.Length < 0)
                    || (timp014beamforming_micfilter_2_filter_2_fcy.Length > 10))
            {
                // Invalid Length
                isValid = false;
            }
            return isValid;
        }

        //  TIMP014Beamforming_MicFILTER_2_FILTER_2_GAIN
        protected bool IsValidTIMP014Beamforming_MicFILTER_2_FILTER_2_GAIN ( string timp014beamforming_micfilter_2_filter_2_gain )
        {
            // Lengths 0 to 7 pass, matching GAIN's payload width; null fails.
            bool isValid = true;

            // Verify Valid Length
            if ((timp014beamforming_micfilter_2_filter_2_gain == null)
                    || (timp014beamforming_micfilter_2_filter_2_gain.Length < 0)
                    || (timp014beamforming_micfilter_2_filter_2_gain.Length > 7))
            {
                // Invalid Length
                isValid = false;
            }
            return isValid;
        }

        //  TIMP014Beamforming_MicFILTER_2_FILTER_2_SLOPE
        protected bool IsValidTIMP014Beamforming_MicFILTER_2_FILTER_2_SLOPE ( string timp014beamforming_micfilter_2_filter_2_slope )
        {
            // Lengths 0 to 7 pass, matching SLOPE's payload width; null fails.
            bool isValid = true;

            // Verify Valid Length
            if ((timp014beamforming_micfilter_2_filter_2_slope == null)
                    || (timp014beamforming_micfilter_2_filter_2_slope.Length < 0)
                    || (timp014beamforming_micfilter_2_filter_2_slope.Length > 7))
            {
                // Invalid Length
                isValid = false;
            }
            return isValid;
        }

        //  TIMP014Beamforming_MicFILTER_2_FILTER_2_SFT
        protected bool IsValidTIMP014Beamforming_MicFILTER_2_FILTER_2_SFT ( string timp014beamforming_micfilter_2_filter_2_sft )
        {
            // Lengths 0 to 3 pass, matching SFT's payload width; null fails.
            bool isValid = true;

            // Verify Valid Length
            if ((timp014beamforming_micfilter_2_filter_2_sft == null)
                    || (timp014beamforming_micfilter_2_filter_2_sft.Length < 0)
                    || (timp014beamforming_micfilter_2_filter_2_sft.Length > 3))
            {
                // Invalid Length
                isValid = false;
            }
            return isValid;
        }

        //  TIMP014Beamforming_MicFILTER_2_FILTER_2_BW
        protected bool IsValidTIMP014Beamforming_MicFILTER_2_FILTER_2_BW ( string timp014beamforming_micfilter_2_filter_2_bw )
        {
            // Lengths 0 to 7 pass, matching BW's payload width; null fails.
            bool isValid = true;

            // Verify Valid Length
            if ((timp014beamforming_micfilter_2_filter_2_bw == null)
                    || (timp014beamforming_micfilter_2_filter_2_bw.Length < 0)
                    || (timp014beamforming_micfilter_2_filter_2_bw.Length > 7))
            {
                // Invalid Length
                isValid = false;
            }
            return isValid;
        }

        //  TIMP014Beamforming_MicFILTER_2_FILTER_2_ENABLE
        protected bool IsValidTIMP014Beamforming_MicFILTER_2_FILTER_2_ENABLE ( byte timp014beamforming_micfilter_2_filter_2_enable )
        {
            // Accepts 0, 1 and 2. Because the argument is a byte, only values above 2 are
            // rejected.
            bool isValid = true;

            // Verify Valid Range
            if ((timp014beamforming_micfilter_2_filter_2_enable < 0)
                    || (timp014beamforming_micfilter_2_filter_2_enable > 2))
            {
                // Out Of Range
                isValid = false;
            }
            // Verify Valid Resolution
            else if (((timp014beamforming_micfilter_2_filter_2_enable % 1) != 0)
                    && ( timp014beamforming_micfilter_2_filter_2_enable != 2 ) )
            {
                // Invalid Resolution
                isValid = false;
            }

            return isValid;
        }

        //  ID
        protected bool IsValidID ( uint id )
        {
            // Rejects only values above 4294967040. The ID setter clamps to that bound before
            // calling this check, so every value assigned through the property passes.
            bool isValid = true;

            // Verify Valid Range
            if ((id < 0)
                    || (id > 4294967040))
            {
                // Out Of Range
                isValid = false;
            }
            // Verify Valid Resolution
            else if (((id % 1) != 0)
                    && ( id != 4294967040 ) )
            {
                // Invalid Resolution
                isValid = false;
            }

            return isValid;
        }

        //  RmrLabel
        protected bool IsValidRmrLabel ( string rmrlabel )
        {
            // Null or text over 255 characters fails; the empty string passes.
            bool isValid = true;

            // Verify Valid Length
            if ((rmrlabel == null)
                    || (rmrlabel.Length < 0)
                    || (rmrlabel.Length > 255))
            {
                // Invalid Length
                isValid = false;
            }
            return isValid;
        }

        //  RmrType
        protected bool IsValidRmrType ( string rmrtype )
        {
            // Same rule as RmrLabel: null or text over 255 characters fails, and the empty string
            // passes.
            bool isValid = true;

            // Verify Valid Length
            if ((rmrtype == null)
                    || (rmrtype.Length < 0)
                    || (rmrtype.Length > 255))
            {
                // Invalid Length
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Starts true, so notifications are on from construction, including during the
        /// constructor's default assignments.
        /// </summary>
        protected bool _SendNotification=true;
        #region INotifyPropertyChanged Members

        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            // Checks both for a subscriber and for the flag, so direct calls are silenced too when
            // notifications are off. The name passed in is a literal string from each setter and
            // must match the property name for listeners to map the event to the right property.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
        #endregion
    }
}
