/*
 * Holds one speaker filter's settings and turns them into the text forms that the rest of the
 * program reads. The settings are a byte type, five length-limited strings and a byte enable
 * value, plus an ID and two label strings. Every property setter clamps numbers, checks bounds,
 * writes into one private struct and then raises PropertyChanged unless notifications are switched
 * off. GetEPAConfigString, GetEPAMacroString and GetEPACommandPayload read the fields through the
 * getters. SetEPACommandPayload parses a fixed-width payload back through the setters, so the same
 * clamping and checks apply in both directions, and the static MaxParameterSize values give the
 * widths that both payload methods depend on.
 */
using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Implements INotifyPropertyChanged so observers can follow edits. All field values live in
    /// one private struct, and the notification flag controls whether setters report changes.
    /// </summary>
    public class CTIMP013CT_Beamforming_SpeakerFILTER_1 : INotifyPropertyChanged
    {
        //Timp013ct_beamforming_speakerfilter_1

        private STIMP013CT_Beamforming_SpeakerFILTER_1 _TIMP013CT_Beamforming_SpeakerFILTER_1;
        /// <summary>
        /// Created empty when the instance is built, so code that reads these lists needs no null
        /// check.
        /// </summary>
        protected List<XElement> _UnknownNodes =
            new List<XElement>();
        protected List<XAttribute> _UnknownAttributes =
            new List<XAttribute>();
        /// <summary>
        /// Gates the setters' calls to OnPropertyChanged and is tested again inside
        /// OnPropertyChanged. It starts true and only SetSendNotification changes it.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Sequential layout with one-byte packing fixes member order and removes padding when the
        /// struct is marshalled. CharSet.Auto leaves the string encoding to the platform.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)] 
        private struct STIMP013CT_Beamforming_SpeakerFILTER_1
        {
            /// <summary>
            /// Filter type, which its setter keeps within 0..11.
            /// </summary>
            public byte TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE;
            /// <summary>
            /// The five string members have length limits of 10, 7, 7, 3 and 7 characters. These
            /// limits are enforced by their IsValid checks and equal their MaxParameterSize widths.
            /// </summary>
            public string TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY;
            public string TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN;
            public string TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE;
            public string TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT;
            public string TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW;
            /// <summary>
            /// Enable value, which its setter keeps within 0..2.
            /// </summary>
            public byte TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE;

            /// <summary>
            /// Capped at 4294967040 by its setter. It appears in the config strings but not in the
            /// command payload.
            /// </summary>
            public uint ID;
            /// <summary>
            /// RmrLabel and RmrType each accept up to 255 characters and take no part in the EPA
            /// strings or payload.
            /// </summary>
            public string RmrLabel;
            public string RmrType;

        };

        //Default Constructor
        public CTIMP013CT_Beamforming_SpeakerFILTER_1():
            base()
        {
            // A default struct holds null strings, so these assignments make each string start
            // empty. The later setter calls then compare against empty strings, find nothing to
            // change, and store nothing.
            _TIMP013CT_Beamforming_SpeakerFILTER_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY = string.Empty;
            _TIMP013CT_Beamforming_SpeakerFILTER_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN = string.Empty;
            _TIMP013CT_Beamforming_SpeakerFILTER_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE = string.Empty;
            _TIMP013CT_Beamforming_SpeakerFILTER_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT = string.Empty;
            _TIMP013CT_Beamforming_SpeakerFILTER_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW = string.Empty;
            _TIMP013CT_Beamforming_SpeakerFILTER_1.RmrLabel = string.Empty;
            _TIMP013CT_Beamforming_SpeakerFILTER_1.RmrType = string.Empty;
            
            // Runs after the empty strings are in place. Because it is virtual, an override in a
            // derived class runs here before that class's own constructor body. No handler can be
            // attached yet, so any notifications raise nothing.
            SetDefaultValues();
        }

        //Constructor from CTIMP013CT_Beamforming_SpeakerFILTER_1
        public CTIMP013CT_Beamforming_SpeakerFILTER_1(CTIMP013CT_Beamforming_SpeakerFILTER_1 timp013ct_beamforming_speakerfilter_1)
            : this()
        {
            // Copies through the public setters after this() has set the defaults, so the source's
            // values pass the same clamping and checks. A null source throws
            // NullReferenceException at the first property read.
            SetValues(timp013ct_beamforming_speakerfilter_1);
        }

        //Destructor
        ~CTIMP013CT_Beamforming_SpeakerFILTER_1()
        {
        }

        /// <summary>
        /// When the value differs, anything above 11 becomes 11, and the result is stored only if
        /// it passes its IsValid check. PropertyChanged is raised whenever notifications are on,
        /// even when the value was equal and nothing changed. Example: assigning 200 stores 11,
        /// while assigning the current value again stores nothing but still notifies.
        /// </summary>
        public byte TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE
        {
            get { return _TIMP013CT_Beamforming_SpeakerFILTER_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE; }

            set
            {
                if (value != _TIMP013CT_Beamforming_SpeakerFILTER_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE)
                {
                    byte tIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE = value;

                    // Clamping happens before validation, so an oversized byte is never rejected,
                    // only lowered to 11.
                    if (tIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE > 11)
                        tIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE = 11;

                    if (tIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE < 0)
                        tIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE = 0;

                    // After the clamp the value lies within 0..11, which this check accepts.
                    if (IsValidTIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE(tIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE))
                        _TIMP013CT_Beamforming_SpeakerFILTER_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE = tIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE;
                }

                // Sits outside the change test, so a repeated assignment still notifies.
                // OnPropertyChanged tests the same flag again.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE");
                }
            }
        }

        /// <summary>
        /// Unlike the byte fields there is no clamp here. A null or a string over 10 characters is
        /// refused outright and the old value stays, yet the change notification is still raised.
        /// Example: an 11-character string leaves FCY unchanged.
        /// </summary>
        public string TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY
        {
            get { return _TIMP013CT_Beamforming_SpeakerFILTER_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY; }

            set
            {
                if (value != _TIMP013CT_Beamforming_SpeakerFILTER_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY)
                {
                    string timp013ct_beamforming_speakerfilter_1_filter_1_fcy = value;

                    // Rejection is silent and throws no exception, so a caller learns of it only
                    // by reading the property back.
                    if (IsValidTIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY(timp013ct_beamforming_speakerfilter_1_filter_1_fcy))
                        _TIMP013CT_Beamforming_SpeakerFILTER_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY = timp013ct_beamforming_speakerfilter_1_filter_1_fcy;
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY");
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as FCY with a 7-character limit, so an over-long value leaves
        /// the old gain in place.
        /// </summary>
        public string TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN
        {
            get { return _TIMP013CT_Beamforming_SpeakerFILTER_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN; }

            set
            {
                if (value != _TIMP013CT_Beamforming_SpeakerFILTER_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN)
                {
                    string timp013ct_beamforming_speakerfilter_1_filter_1_gain = value;

                    if (IsValidTIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN(timp013ct_beamforming_speakerfilter_1_filter_1_gain))
                        _TIMP013CT_Beamforming_SpeakerFILTER_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN = timp013ct_beamforming_speakerfilter_1_filter_1_gain;
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN");
                }
            }
        }

        /// <summary>
        /// Accepts up to 7 characters. Null or longer input is dropped silently, and the
        /// notification still fires.
        /// </summary>
        public string TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE
        {
            get { return _TIMP013CT_Beamforming_SpeakerFILTER_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE; }

            set
            {
                if (value != _TIMP013CT_Beamforming_SpeakerFILTER_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE)
                {
                    string timp013ct_beamforming_speakerfilter_1_filter_1_slope = value;

                    if (IsValidTIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE(timp013ct_beamforming_speakerfilter_1_filter_1_slope))
                        _TIMP013CT_Beamforming_SpeakerFILTER_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE = timp013ct_beamforming_speakerfilter_1_filter_1_slope;
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE");
                }
            }
        }

        /// <summary>
        /// SFT has the shortest limit, 3 characters, which matches its payload width. For example,
        /// "abcd" is refused and the previous value remains.
        /// </summary>
        public string TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT
        {
            get { return _TIMP013CT_Beamforming_SpeakerFILTER_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT; }

            set
            {
                if (value != _TIMP013CT_Beamforming_SpeakerFILTER_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT)
                {
                    string timp013ct_beamforming_speakerfilter_1_filter_1_sft = value;

                    if (IsValidTIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT(timp013ct_beamforming_speakerfilter_1_filter_1_sft))
                        _TIMP013CT_Beamforming_SpeakerFILTER_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT = timp013ct_beamforming_speakerfilter_1_filter_1_sft;
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT");
                }
            }
        }

        /// <summary>
        /// Accepts up to 7 characters, with the same silent rejection as the other string fields.
        /// </summary>
        public string TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW
        {
            get { return _TIMP013CT_Beamforming_SpeakerFILTER_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW; }

            set
            {
                if (value != _TIMP013CT_Beamforming_SpeakerFILTER_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW)
                {
                    string timp013ct_beamforming_speakerfilter_1_filter_1_bw = value;

                    if (IsValidTIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW(timp013ct_beamforming_speakerfilter_1_filter_1_bw))
                        _TIMP013CT_Beamforming_SpeakerFILTER_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW = timp013ct_beamforming_speakerfilter_1_filter_1_bw;
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW");
                }
            }
        }

        /// <summary>
        /// A differing value above 2 is lowered to 2, then validated and stored. For example,
        /// assigning 9 stores 2.
        /// </summary>
        public byte TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE
        {
            get { return _TIMP013CT_Beamforming_SpeakerFILTER_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE; }

            set
            {
                if (value != _TIMP013CT_Beamforming_SpeakerFILTER_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE)
                {
                    byte timp013ct_beamforming_speakerfilter_1_filter_1_enable = value;

                    if (timp013ct_beamforming_speakerfilter_1_filter_1_enable > 2)
                        timp013ct_beamforming_speakerfilter_1_filter_1_enable = 2;

                    if (timp013ct_beamforming_speakerfilter_1_filter_1_enable < 0)
                        timp013ct_beamforming_speakerfilter_1_filter_1_enable = 0;

                    if (IsValidTIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE(timp013ct_beamforming_speakerfilter_1_filter_1_enable))
                        _TIMP013CT_Beamforming_SpeakerFILTER_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE = timp013ct_beamforming_speakerfilter_1_filter_1_enable;
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE");
                }
            }
        }

        /// <summary>
        /// Values above 4294967040 are lowered to it, so 4294967295 is stored as 4294967040. The
        /// top 255 uint values can never be held.
        /// </summary>
        public UInt32 ID
        {
            get { return _TIMP013CT_Beamforming_SpeakerFILTER_1.ID; }

            set
            {
                if (value != _TIMP013CT_Beamforming_SpeakerFILTER_1.ID)
                {
                    UInt32 id = value;

                    if (id > 4294967040)
                        id = 4294967040;

                    if (id < 0)
                        id = 0;

                    if (IsValidID(id))
                        _TIMP013CT_Beamforming_SpeakerFILTER_1.ID = id;
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Accepts any non-null string of up to 255 characters. A null or longer string leaves the
        /// previous label.
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP013CT_Beamforming_SpeakerFILTER_1.RmrLabel; }

            set
            {
                if (value != _TIMP013CT_Beamforming_SpeakerFILTER_1.RmrLabel)
                {
                    string rmrlabel = value;

                    if (IsValidRmrLabel(rmrlabel))
                        _TIMP013CT_Beamforming_SpeakerFILTER_1.RmrLabel = rmrlabel;
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Follows the same non-null, 255-character rule as RmrLabel.
        /// </summary>
        public string RmrType
        {
            get { return _TIMP013CT_Beamforming_SpeakerFILTER_1.RmrType; }

            set
            {
                if (value != _TIMP013CT_Beamforming_SpeakerFILTER_1.RmrType)
                {
                    string rmrtype = value;

                    if (IsValidRmrType(rmrtype))
                        _TIMP013CT_Beamforming_SpeakerFILTER_1.RmrType = rmrtype;
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// Parameter numbers 1 to 7 give each filter field's position. They equal the literal
        /// parameter numbers that GetEPAConfigString writes and GetEPAMacroString matches.
        /// </summary>
        static public uint TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE_ParameterNumber
        {
            get { return 1; }
        }

        /// <summary>
        /// MaxParameterSize is the fixed width of the field in the command payload. For the string
        /// fields it also equals the length limit in their IsValid checks.
        /// </summary>
        static public uint TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE_MaxParameterSize
        {
            get { return 3; }
        }

        /// <summary>
        /// Property IDs run consecutively from 3315 for TYPE to 3321 for ENABLE.
        /// </summary>
        static public uint TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE_PropertyID
        {
            get { return 3315; }
        }

        static public uint TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY_ParameterNumber
        {
            get { return 2; }
        }

        /// <summary>
        /// FCY's width of 10 is the largest, and the payload pads FCY to exactly this many
        /// characters.
        /// </summary>
        static public uint TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY_MaxParameterSize
        {
            get { return 10; }
        }

        static public uint TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY_PropertyID
        {
            get { return 3316; }
        }

        static public uint TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN_ParameterNumber
        {
            get { return 3; }
        }

        static public uint TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN_MaxParameterSize
        {
            get { return 7; }
        }

        static public uint TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN_PropertyID
        {
            get { return 3317; }
        }

        static public uint TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE_ParameterNumber
        {
            get { return 4; }
        }

        static public uint TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE_MaxParameterSize
        {
            get { return 7; }
        }

        static public uint TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE_PropertyID
        {
            get { return 3318; }
        }

        static public uint TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT_ParameterNumber
        {
            get { return 5; }
        }

        /// <summary>
        /// SFT's width of 3 matches the 3-character limit in
        /// IsValidTIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT.
        /// </summary>
        static public uint TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT_MaxParameterSize
        {
            get { return 3; }
        }

        static public uint TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT_PropertyID
        {
            get { return 3319; }
        }

        static public uint TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW_ParameterNumber
        {
            get { return 6; }
        }

        static public uint TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW_MaxParameterSize
        {
            get { return 7; }
        }

        static public uint TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW_PropertyID
        {
            get { return 3320; }
        }

        static public uint TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE_ParameterNumber
        {
            get { return 7; }
        }

        /// <summary>
        /// ENABLE uses a width of 6 in the payload even though it only holds the single-digit
        /// values 0..2. This width is passed to C1Packet both when encoding and when decoding.
        /// </summary>
        static public uint TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE_MaxParameterSize
        {
            get { return 6; }
        }

        static public uint TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE_PropertyID
        {
            get { return 3321; }
        }

        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and width 0. They are not among the
        /// numbered filter parameters, and ID adds nothing to GetEPAPayloadLength.
        /// </summary>
        static public uint ID_ParameterNumber
        {
            get { return 0; }
        }

        static public uint ID_MaxParameterSize
        {
            get { return 0; }
        }

        static public uint ID_PropertyID
        {
            get { return 5480; }
        }

        static public uint RmrLabel_ParameterNumber
        {
            get { return 0; }
        }

        static public uint RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }

        /// <summary>
        /// Property IDs 65538 and 65539 fall outside the 3315..3321 run used by the filter fields.
        /// </summary>
        static public uint RmrLabel_PropertyID
        {
            get { return 65538; }
        }

        static public uint RmrType_ParameterNumber
        {
            get { return 0; }
        }

        static public uint RmrType_MaxParameterSize
        {
            get { return 0; }
        }

        static public uint RmrType_PropertyID
        {
            get { return 65539; }
        }

        /// <summary>
        ///		
        ///     Sets Default Values
        /// </summary>
        public virtual void SetDefaultValues()
        {
            
            // Each default goes through its setter, so the same validation and notification apply.
            // On a fresh instance these values equal what the constructor already set and nothing
            // is stored. A later call resets any edited fields and raises ten notifications while
            // they are enabled.
            TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE = 0;
            TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY = "";
            TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN = "";
            TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE = "";
            TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT = "";
            TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW = "";
            TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE = 0;

            // ID 0 is within bounds, so this reset always succeeds.
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        ///		
        ///     Sets Values from another CTIMP013CT_Beamforming_SpeakerFILTER_1
        /// </summary>
        public void SetValues(CTIMP013CT_Beamforming_SpeakerFILTER_1 timp013ct_beamforming_speakerfilter_1)
        {
            // Copies field by field through the setters, so each assignment can raise
            // PropertyChanged on this instance, ten in all while notifications are on.
            TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE = timp013ct_beamforming_speakerfilter_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE;
            TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY = timp013ct_beamforming_speakerfilter_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY;
            TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN = timp013ct_beamforming_speakerfilter_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN;
            TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE = timp013ct_beamforming_speakerfilter_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE;
            TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT = timp013ct_beamforming_speakerfilter_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT;
            TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW = timp013ct_beamforming_speakerfilter_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW;
            TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE = timp013ct_beamforming_speakerfilter_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE;

            // The source's stored values already passed the same checks when they were set, so
            // every copied value is accepted.
            ID = timp013ct_beamforming_speakerfilter_1.ID;
            RmrLabel = timp013ct_beamforming_speakerfilter_1.RmrLabel;
            RmrType = timp013ct_beamforming_speakerfilter_1.RmrType;
        }

        /// <summary>
        ///		
        ///     Checks equality of data with another CTIMP013CT_Beamforming_SpeakerFILTER_1
        /// </summary>
        public override bool Equals(object other)
        {
            // Compares the struct members directly rather than through the getters. The string
            // comparisons use ==, which compares contents ordinally, so two distinct instances
            // with the same text are equal. The is test fails first for null or any other type, so
            // those return false.
            return other is CTIMP013CT_Beamforming_SpeakerFILTER_1
                   && this._TIMP013CT_Beamforming_SpeakerFILTER_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE == ((CTIMP013CT_Beamforming_SpeakerFILTER_1)other)._TIMP013CT_Beamforming_SpeakerFILTER_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE
                   && this._TIMP013CT_Beamforming_SpeakerFILTER_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY == ((CTIMP013CT_Beamforming_SpeakerFILTER_1)other)._TIMP013CT_Beamforming_SpeakerFILTER_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY
                   && this._TIMP013CT_Beamforming_SpeakerFILTER_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN == ((CTIMP013CT_Beamforming_SpeakerFILTER_1)other)._TIMP013CT_Beamforming_SpeakerFILTER_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN
                   && this._TIMP013CT_Beamforming_SpeakerFILTER_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE == ((CTIMP013CT_Beamforming_SpeakerFILTER_1)other)._TIMP013CT_Beamforming_SpeakerFILTER_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE
                   && this._TIMP013CT_Beamforming_SpeakerFILTER_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT == ((CTIMP013CT_Beamforming_SpeakerFILTER_1)other)._TIMP013CT_Beamforming_SpeakerFILTER_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT
                   && this._TIMP013CT_Beamforming_SpeakerFILTER_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW == ((CTIMP013CT_Beamforming_SpeakerFILTER_1)other)._TIMP013CT_Beamforming_SpeakerFILTER_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW
                   && this._TIMP013CT_Beamforming_SpeakerFILTER_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE == ((CTIMP013CT_Beamforming_SpeakerFILTER_1)other)._TIMP013CT_Beamforming_SpeakerFILTER_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE
                   && _TIMP013CT_Beamforming_SpeakerFILTER_1.ID == ((CTIMP013CT_Beamforming_SpeakerFILTER_1)other)._TIMP013CT_Beamforming_SpeakerFILTER_1.ID
                   && _TIMP013CT_Beamforming_SpeakerFILTER_1.RmrLabel == ((CTIMP013CT_Beamforming_SpeakerFILTER_1)other)._TIMP013CT_Beamforming_SpeakerFILTER_1.RmrLabel
                   && _TIMP013CT_Beamforming_SpeakerFILTER_1.RmrType == ((CTIMP013CT_Beamforming_SpeakerFILTER_1)other)._TIMP013CT_Beamforming_SpeakerFILTER_1.RmrType;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        ///		
        ///     Is this instance valid
        /// </summary>
        public virtual bool IsValid()
        {
            // Uses ||, so it returns true as soon as one field passes its check and evaluates no
            // further checks.
            return (IsValidTIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE(_TIMP013CT_Beamforming_SpeakerFILTER_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE)
                        || IsValidTIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY(_TIMP013CT_Beamforming_SpeakerFILTER_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY)
                        || IsValidTIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN(_TIMP013CT_Beamforming_SpeakerFILTER_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN)
                        || IsValidTIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE(_TIMP013CT_Beamforming_SpeakerFILTER_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE)
                        || IsValidTIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT(_TIMP013CT_Beamforming_SpeakerFILTER_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT)
                        || IsValidTIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW(_TIMP013CT_Beamforming_SpeakerFILTER_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW)
                        || IsValidTIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE(_TIMP013CT_Beamforming_SpeakerFILTER_1.TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE)
                        || IsValidID(_TIMP013CT_Beamforming_SpeakerFILTER_1.ID)
                        || IsValidRmrLabel(_TIMP013CT_Beamforming_SpeakerFILTER_1.RmrLabel)
                        || IsValidRmrType(_TIMP013CT_Beamforming_SpeakerFILTER_1.RmrType));
        }

        /// <summary>
        /// Builds the prefix "2,&lt;ID&gt;," and appends the seven filter lines to configString.
        /// For example, ID 5 with TYPE 3 gives the first line "2,5,2,1,3\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The ushort cast only changes the argument's type, and the value still formats as
            // "2".
            string beginning = (String.Format("{0},{1},",(ushort)2, ID));
            GetEPAConfigString(beginning, ref configString);
        }

        /// <summary>
        /// Appends and never clears, so the caller must reset configString to avoid repeating lines
        /// from an earlier call. Each line is the prefix, then "2", the parameter number 1..7 and
        /// the value, separated by commas and ended by CR LF. String values are written as stored,
        /// so an empty FCY yields a line ending in ",\r\n".
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)1, TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE );
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)2, TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY );
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)3, TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN );
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)4, TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE );
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)5, TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT );
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)6, TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW );
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)7, TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE );
        }

        //Command Groups
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces the caller's string rather than appending and has no trailing comma. For
            // example, ID 5 gives "2,5".
            configString = String.Format("{0},{1}",(ushort)2, ID);
            
        }


        /// <summary>
        /// Produces text only for sub-block 2 with parameter 1..7, when the result is the prefix, a
        /// comma and that field's value. For example, prefix "P", parameter 3 and GAIN "-6" give
        /// "P,-6".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so an unmatched sub-block or parameter returns an empty string rather
            // than the caller's old text.
            macrostring = string.Empty;
            string macroBeginning = (String.Format("{0},{1},{2},",prefix, subBlockNumber, parameterNumber));

            switch (subBlockNumber)
            {
                case 2://subblock
                    switch (parameterNumber)
                    {
                        case 1://Parameter
                            {
                                macrostring = String.Format("{0},{1}", prefix, TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE);
                                break;
                            }
                        case 2://Parameter
                            {
                                macrostring = String.Format("{0},{1}", prefix, TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY);
                                break;
                            }
                        case 3://Parameter
                            {
                                macrostring = String.Format("{0},{1}", prefix, TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN);
                                break;
                            }
                        case 4://Parameter
                            {
                                macrostring = String.Format("{0},{1}", prefix, TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE);
                                break;
                            }
                        case 5://Parameter
                            {
                                macrostring = String.Format("{0},{1}", prefix, TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT);
                                break;
                            }
                        case 6://Parameter
                            {
                                macrostring = String.Format("{0},{1}", prefix, TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW);
                                break;
                            }
                        case 7://Parameter
                            {
                                macrostring = String.Format("{0},{1}", prefix, TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE);
                                break;
                            }
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Sums the widths 3+10+7+7+3+7+6+0 and writes "43". RmrLabel and RmrType are not counted.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {

            uint len = 0;
            len += TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE_MaxParameterSize;
            len += TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY_MaxParameterSize;
            len += TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN_MaxParameterSize;
            len += TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE_MaxParameterSize;
            len += TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT_MaxParameterSize;
            len += TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW_MaxParameterSize;
            len += TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE_MaxParameterSize;
            len += ID_MaxParameterSize;

            payloadLength = String.Format("{0}", len);
        }

        /// <summary>
        /// Appends to payload instead of replacing it, so the caller may pass in a header or a
        /// zero-length start. Only TYPE and ENABLE go through ConvertNumberToString with their
        /// widths of 3 and 6. The five string fields are padded with NUL characters to their
        /// MaxParameterSize.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The third argument is the count of decimal digits in the value, for example 2 for 11
            // and 1 for 0. How the width and digit count shape the text is decided inside
            // C1Packet.
            payload += C1Packet.ConvertNumberToString(TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE, TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE_MaxParameterSize, TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE.ToString().Length);
            // PadRight adds NULs only when the string is shorter than the width. The setter's
            // limit keeps FCY at 10 characters or fewer, so this segment is always exactly 10
            // characters, and an empty FCY becomes ten NULs.
            payload += TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY.PadRight((int)TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY_MaxParameterSize, '\0');
            payload += TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN.PadRight((int)TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN_MaxParameterSize, '\0');
            payload += TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE.PadRight((int)TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE_MaxParameterSize, '\0');
            payload += TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT.PadRight((int)TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT_MaxParameterSize, '\0');
            payload += TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW.PadRight((int)TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW_MaxParameterSize, '\0');
            // ENABLE is encoded last with width 6. The order of these seven appends must match the
            // reading order in SetEPACommandPayload.
            payload += C1Packet.ConvertNumberToString(TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE, TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE_MaxParameterSize, TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE.ToString().Length);
        }

        /// <summary>
        /// Reads the fields in the same order and widths that GetEPACommandPayload writes, with pos
        /// tracking the read offset. Each Substring throws ArgumentOutOfRangeException if the
        /// payload is too short. By that point the fields read earlier have already been changed.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int pos = 0;
            // pos is passed by ref so C1Packet can move it past the TYPE field, while the string
            // reads below advance it themselves. The result goes through the setter, so a decoded
            // 12 is stored as 11. Convert.ToByte throws OverflowException for values above 255.
            TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE_MaxParameterSize));
            // Trim('\0') removes the NUL padding, so "1000" followed by six NULs reads back as
            // "1000".
            TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY = payload.Substring(pos, (int)TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY_MaxParameterSize).Trim('\0');
            // Advances by the full width regardless of how many NULs were trimmed, keeping the
            // next field aligned.
            pos += (int)TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY_MaxParameterSize;
            TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN = payload.Substring(pos, (int)TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN_MaxParameterSize).Trim('\0');
            pos += (int)TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN_MaxParameterSize;
            TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE = payload.Substring(pos, (int)TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE_MaxParameterSize).Trim('\0');
            pos += (int)TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE_MaxParameterSize;
            TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT = payload.Substring(pos, (int)TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT_MaxParameterSize).Trim('\0');
            pos += (int)TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT_MaxParameterSize;
            TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW = payload.Substring(pos, (int)TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW_MaxParameterSize).Trim('\0');
            pos += (int)TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW_MaxParameterSize;
            // ENABLE is read through C1Packet with width 6, and the setter lowers anything above 2
            // to 2.
            TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pos, TIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE_MaxParameterSize));
        }

        /// <summary>
        /// Passing false silences PropertyChanged for every later setter call until the flag is set
        /// back to true, though values are still stored. Calling it with no argument re-enables
        /// notifications.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Accepts 0..11. The step test holds for any whole number, so only the range decides the
        /// result.
        /// </summary>
        protected bool IsValidTIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_TYPE(byte timp013ct_beamforming_speakerfilter_1_filter_1_type)
        {
            bool valid = true;

            bool isWithinBounds = timp013ct_beamforming_speakerfilter_1_filter_1_type >= 0 && timp013ct_beamforming_speakerfilter_1_filter_1_type <= 11;

            if (!isWithinBounds)
            {
                valid = false;
            }
            else
            {
                bool isValidStepSize = (timp013ct_beamforming_speakerfilter_1_filter_1_type % 1 == 0)
                    || (timp013ct_beamforming_speakerfilter_1_filter_1_type == 11);

                if (!isValidStepSize)
                {
                    valid = false;
                }
            }

            return valid;
        }

        /// <summary>
        /// Valid means non-null and at most 10 characters. An empty string passes, which is why
        /// empty serves as the starting value.
        /// </summary>
        protected bool IsValidTIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_FCY(string timp013ct_beamforming_speakerfilter_1_filter_1_fcy)
        {
            bool valid = true;

            if (timp013ct_beamforming_speakerfilter_1_filter_1_fcy == null
                || timp013ct_beamforming_speakerfilter_1_filter_1_fcy.Length < 0
                    || timp013ct_beamforming_speakerfilter_1_filter_1_fcy.Length > 10)
                valid = false;

            return valid;
        }

        /// <summary>
        /// Applies the same rule as the FCY check with a 7-character limit.
        /// </summary>
        protected bool IsValidTIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_GAIN(string timp013ct_beamforming_speakerfilter_1_filter_1_gain)
        {
            bool valid = true;

            if (timp013ct_beamforming_speakerfilter_1_filter_1_gain == null
                || timp013ct_beamforming_speakerfilter_1_filter_1_gain.Length < 0
                    || timp013ct_beamforming_speakerfilter_1_filter_1_gain.Length > 7)
                valid = false;

            return valid;
        }

        /// <summary>
        /// Non-null and at most 7 characters, so for example "-12.5dB" passes and "-12.50dB" fails.
        /// </summary>
        protected bool IsValidTIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SLOPE(string timp013ct_beamforming_speakerfilter_1_filter_1_slope)
        {
            bool valid = true;

            if (timp013ct_beamforming_speakerfilter_1_filter_1_slope == null
                || timp013ct_beamforming_speakerfilter_1_filter_1_slope.Length < 0
                    || timp013ct_beamforming_speakerfilter_1_filter_1_slope.Length > 7)
                valid = false;

            return valid;
        }

        /// <summary>
        /// Uses a 3-character limit, so for example "12" passes and "1234" fails.
        /// </summary>
        protected bool IsValidTIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_SFT(string timp013ct_beamforming_speakerfilter_1_filter_1_sft)
        {
            bool valid = true;

            if (timp013ct_beamforming_speakerfilter_1_filter_1_sft == null
                || timp013ct_beamforming_speakerfilter_1_filter_1_sft.Length < 0
                    || timp013ct_beamforming_speakerfilter_1_filter_1_sft.Length > 3)
                valid = false;

            return valid;
        }

        /// <summary>
        /// Non-null and at most 7 characters, matching BW's payload width.
        /// </summary>
        protected bool IsValidTIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_BW(string timp013ct_beamforming_speakerfilter_1_filter_1_bw)
        {
            bool valid = true;

            if (timp013ct_beamforming_speakerfilter_1_filter_1_bw == null
                || timp013ct_beamforming_speakerfilter_1_filter_1_bw.Length < 0
                    || timp013ct_beamforming_speakerfilter_1_filter_1_bw.Length > 7)
                valid = false;

            return valid;
        }

        /// <summary>
        /// Accepts 0..2, decided by the range alone as in the TYPE check.
        /// </summary>
        protected bool IsValidTIMP013CT_Beamforming_SpeakerFILTER_1_FILTER_1_ENABLE(byte timp013ct_beamforming_speakerfilter_1_filter_1_enable)
        {
            bool valid = true;

            bool isWithinBounds = timp013ct_beamforming_speakerfilter_1_filter_1_enable >= 0 && timp013ct_beamforming_speakerfilter_1_filter_1_enable <= 2;

            if (!isWithinBounds)
            {
                valid = false;
            }
            else
            {
                bool isValidStepSize = (timp013ct_beamforming_speakerfilter_1_filter_1_enable % 1 == 0)
                    || (timp013ct_beamforming_speakerfilter_1_filter_1_enable == 2);

                if (!isValidStepSize)
                {
                    valid = false;
                }
            }

            return valid;
        }

        /// <summary>
        /// Accepts 0..4294967040. Because the setter clamps first, a stored ID always passes.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;

            bool isWithinBounds = id >= 0 && id <= 4294967040;

            if (!isWithinBounds)
            {
                valid = false;
            }
            else
            {
                bool isValidStepSize = (id % 1 == 0)
                    || (id == 4294967040);

                if (!isValidStepSize)
                {
                    valid = false;
                }
            }

            return valid;
        }

        /// <summary>
        /// Requires a non-null string of at most 255 characters. Length counts UTF-16 code units,
        /// so a character outside the Basic Multilingual Plane uses two.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;

            if (rmrlabel == null
                || rmrlabel.Length < 0
                    || rmrlabel.Length > 255)
                valid = false;

            return valid;
        }

        /// <summary>
        /// Applies the same non-null, 255-character rule as IsValidRmrLabel.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;

            if (rmrtype == null
                || rmrtype.Length < 0
                    || rmrtype.Length > 255)
                valid = false;

            return valid;
        }

        /// <summary>
        /// Handlers receive the property names passed by the setters, and each name equals the name
        /// of the property that was set.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Checks both for subscribers and for the flag, so a direct call also stays silent while
        /// notifications are off.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

    }
}
