/*
 * Holds one receive-level parameter block as typed values, keeps each value inside a fixed range
 * and step, and converts the block to and from the text forms used by the EPA config, macro and
 * command-payload routines. Every public property reads and writes one field of a single private
 * struct. Each setter clamps the value, validates it, stores it only if it is accepted, and then
 * raises PropertyChanged while _SendNotification is true. Static properties give each field a
 * parameter number, a maximum encoded width and a property ID, and the serializers use those
 * numbers and widths. GetEPACommandPayload and SetEPACommandPayload must walk the fields in the
 * same order with the same widths, because fields are located by a running offset rather than by
 * name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Xml.Linq;

using PelreTix;

namespace EPATimpProtocol_V8
{
    #region CTIMP017Telco_RxLEVEL class
    /// <summary>
    /// SetDefaultValues, SetValues and SetEPACommandPayload all assign through the public setters.
    /// The same clamping and validation therefore apply whichever of these paths a value arrives
    /// by, and each assignment can raise a PropertyChanged event.
    /// </summary>
    public class CTIMP017Telco_RxLEVEL : INotifyPropertyChanged
    {
        #region Private Variables

        #region Structs

        /// <summary>
        /// Backing store for every property. The class keeps one instance of it, and Equals
        /// compares it field by field.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017Telco_RxLEVEL
        {
            /// <summary>
            /// Accepted range is -65 to 20 in steps of 0.5; the same range applies to MAX_GAIN and
            /// MIN_GAIN below.
            /// </summary>
            public decimal TIMP017Telco_RxLEVEL_LEVEL_GAIN;
            /// <summary>
            /// Accepted values are 0, 1 and 2.
            /// </summary>
            public byte TIMP017Telco_RxLEVEL_LEVEL_MUTE;
            public decimal TIMP017Telco_RxLEVEL_LEVEL_DIAL_TONE_LEVEL;
            /// <summary>
            /// Accepted values are the multiples of 3 from 0 to 12.
            /// </summary>
            public byte TIMP017Telco_RxLEVEL_LEVEL_BOOST_LEVEL;
            public decimal TIMP017Telco_RxLEVEL_LEVEL_DTMF_LEVEL;
            public decimal TIMP017Telco_RxLEVEL_LEVEL_AUDIBLE_CONNECT_LEVEL;
            public decimal TIMP017Telco_RxLEVEL_LEVEL_MAX_GAIN;
            public decimal TIMP017Telco_RxLEVEL_LEVEL_MIN_GAIN;

            /// <summary>
            /// At most 129 characters, matching the fixed width the label takes in the command
            /// payload.
            /// </summary>
            public string TIMP017Telco_RxLEVEL_LEVEL_LABEL;

            public uint ID;

            public string RmrLabel;

            public string RmrType;
        }

        #endregion

        #region Member Variables

        /// <summary>
        /// The properties update fields of this struct in place through the field access, so no
        /// separate copy of the struct is ever written back.
        /// </summary>
        private STIMP017Telco_RxLEVEL _TIMP017Telco_RxLEVEL;
        #endregion

        #region Unserialized properties
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        #endregion

        #region Unserialized properties
        /// <summary>
        /// Checked both by every setter and by OnPropertyChanged, so while it is false no
        /// PropertyChanged event is raised. Within this class it changes only through
        /// SetSendNotification.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// The three strings are set directly on the struct, bypassing the setters, so the getters
        /// never return null. SetDefaultValues is virtual, so a derived override runs here before
        /// the derived constructor body.
        /// </summary>
        public CTIMP017Telco_RxLEVEL()
        {
            _TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_LABEL = String.Empty;
            _TIMP017Telco_RxLEVEL.RmrLabel = String.Empty;
            _TIMP017Telco_RxLEVEL.RmrType = String.Empty;
            // At this point no handler can be attached yet, so the events raised by the default
            // assignments reach nobody.
            SetDefaultValues();
        }

        /// <summary>
        /// Builds an object at defaults first, then overwrites every field from the source. A null
        /// source throws a NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP017Telco_RxLEVEL(CTIMP017Telco_RxLEVEL timp017telco_rxlevel)
            : this()
        {
            SetValues(timp017telco_rxlevel);
        }
        #endregion

        #region Destructor

        ~CTIMP017Telco_RxLEVEL() { }

        #endregion

        #region Public Properties


        /// <summary>
        /// Setter path shared by all twelve properties: skip if the value is unchanged, clamp into
        /// range, run the matching IsValid check, store only on success, then notify. A rejected
        /// value leaves the old one in place and does not throw.
        /// </summary>
        public decimal TIMP017Telco_RxLEVEL_LEVEL_GAIN
        {
            get { return _TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_GAIN; }

            set
            {
                // Decimal comparison is numeric, so assigning 0.50 when 0.5 is held counts as
                // unchanged and keeps the stored scale.
                if (value != _TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_GAIN)
                {
                    decimal tmpValue = value;

                    // Example: 25.3 becomes 20.000 and -70 becomes -65.000. Both are multiples of
                    // 0.5, so clamped values always pass the step check.
                    if (tmpValue > 20.000M)
                        tmpValue = 20.000M;

                    if (tmpValue < -65.000M)
                        tmpValue = -65.000M;

                    // Example: 3.2 is in range, but 3200 % 500 is 200, so it is refused and the
                    // previous gain stays.
                    if (IsValidTIMP017Telco_RxLEVEL_LEVEL_GAIN(tmpValue))
                        _TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_GAIN = tmpValue;
                }
                // Fires even when the value was equal or was refused, so handlers cannot tell from
                // the event alone whether anything changed.
                if (_SendNotification)
                    OnPropertyChanged("TIMP017Telco_RxLEVEL_LEVEL_GAIN");
            }
        }
        /// <summary>
        /// Values above 2 are clamped to 2; IsValid then accepts anything from 0 to 2.
        /// </summary>
        public byte TIMP017Telco_RxLEVEL_LEVEL_MUTE
        {
            get { return _TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_MUTE; }

            set
            {
                if (value != _TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_MUTE)
                {
                    byte tmpValue = value;

                    if (tmpValue > 2)
                        tmpValue = 2;

                    if (tmpValue < (byte)0)
                        tmpValue = 0;

                    if (IsValidTIMP017Telco_RxLEVEL_LEVEL_MUTE(tmpValue))
                        _TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_MUTE = tmpValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP017Telco_RxLEVEL_LEVEL_MUTE");
            }
        }
        /// <summary>
        /// Range -12 to 12 in 0.5 steps. For example, -6.0 is stored, while -6.2 is refused because
        /// -6200 % 500 is -200.
        /// </summary>
        public decimal TIMP017Telco_RxLEVEL_LEVEL_DIAL_TONE_LEVEL
        {
            get { return _TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_DIAL_TONE_LEVEL; }

            set
            {
                if (value != _TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_DIAL_TONE_LEVEL)
                {
                    decimal tmpValue = value;

                    if (tmpValue > 12.000M)
                        tmpValue = 12.000M;

                    if (tmpValue < -12.000M)
                        tmpValue = -12.000M;

                    if (IsValidTIMP017Telco_RxLEVEL_LEVEL_DIAL_TONE_LEVEL(tmpValue))
                        _TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_DIAL_TONE_LEVEL = tmpValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP017Telco_RxLEVEL_LEVEL_DIAL_TONE_LEVEL");
            }
        }
        /// <summary>
        /// Example: 13 is clamped to 12 and stored; 7 stays in range but is not a multiple of 3, so
        /// it is refused.
        /// </summary>
        public byte TIMP017Telco_RxLEVEL_LEVEL_BOOST_LEVEL
        {
            get { return _TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_BOOST_LEVEL; }

            set
            {
                if (value != _TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_BOOST_LEVEL)
                {
                    byte tmpValue = value;

                    if (tmpValue > 12)
                        tmpValue = 12;

                    if (tmpValue < (byte)0)
                        tmpValue = 0;

                    if (IsValidTIMP017Telco_RxLEVEL_LEVEL_BOOST_LEVEL(tmpValue))
                        _TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_BOOST_LEVEL = tmpValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP017Telco_RxLEVEL_LEVEL_BOOST_LEVEL");
            }
        }
        /// <summary>
        /// Same range and step as DIAL_TONE_LEVEL: -12 to 12 in 0.5 steps.
        /// </summary>
        public decimal TIMP017Telco_RxLEVEL_LEVEL_DTMF_LEVEL
        {
            get { return _TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_DTMF_LEVEL; }

            set
            {
                if (value != _TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_DTMF_LEVEL)
                {
                    decimal tmpValue = value;

                    if (tmpValue > 12.000M)
                        tmpValue = 12.000M;

                    if (tmpValue < -12.000M)
                        tmpValue = -12.000M;

                    if (IsValidTIMP017Telco_RxLEVEL_LEVEL_DTMF_LEVEL(tmpValue))
                        _TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_DTMF_LEVEL = tmpValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP017Telco_RxLEVEL_LEVEL_DTMF_LEVEL");
            }
        }
        /// <summary>
        /// Same range and step as DIAL_TONE_LEVEL: -12 to 12 in 0.5 steps.
        /// </summary>
        public decimal TIMP017Telco_RxLEVEL_LEVEL_AUDIBLE_CONNECT_LEVEL
        {
            get { return _TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_AUDIBLE_CONNECT_LEVEL; }

            set
            {
                if (value != _TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_AUDIBLE_CONNECT_LEVEL)
                {
                    decimal tmpValue = value;

                    if (tmpValue > 12.000M)
                        tmpValue = 12.000M;

                    if (tmpValue < -12.000M)
                        tmpValue = -12.000M;

                    if (IsValidTIMP017Telco_RxLEVEL_LEVEL_AUDIBLE_CONNECT_LEVEL(tmpValue))
                        _TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_AUDIBLE_CONNECT_LEVEL = tmpValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP017Telco_RxLEVEL_LEVEL_AUDIBLE_CONNECT_LEVEL");
            }
        }
        /// <summary>
        /// Validated on its own against -65 to 20 in 0.5 steps. The class does not compare MAX_GAIN
        /// with MIN_GAIN.
        /// </summary>
        public decimal TIMP017Telco_RxLEVEL_LEVEL_MAX_GAIN
        {
            get { return _TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_MAX_GAIN; }

            set
            {
                if (value != _TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_MAX_GAIN)
                {
                    decimal tmpValue = value;

                    if (tmpValue > 20.000M)
                        tmpValue = 20.000M;

                    if (tmpValue < -65.000M)
                        tmpValue = -65.000M;

                    if (IsValidTIMP017Telco_RxLEVEL_LEVEL_MAX_GAIN(tmpValue))
                        _TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_MAX_GAIN = tmpValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP017Telco_RxLEVEL_LEVEL_MAX_GAIN");
            }
        }
        /// <summary>
        /// Same checks as MAX_GAIN. SetDefaultValues starts it at -65.0.
        /// </summary>
        public decimal TIMP017Telco_RxLEVEL_LEVEL_MIN_GAIN
        {
            get { return _TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_MIN_GAIN; }

            set
            {
                if (value != _TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_MIN_GAIN)
                {
                    decimal tmpValue = value;

                    if (tmpValue > 20.000M)
                        tmpValue = 20.000M;

                    if (tmpValue < -65.000M)
                        tmpValue = -65.000M;

                    if (IsValidTIMP017Telco_RxLEVEL_LEVEL_MIN_GAIN(tmpValue))
                        _TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_MIN_GAIN = tmpValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP017Telco_RxLEVEL_LEVEL_MIN_GAIN");
            }
        }
        /// <summary>
        /// No clamping is applied. A null label, or one longer than 129 characters, is refused and
        /// the old label stays.
        /// </summary>
        public string TIMP017Telco_RxLEVEL_LEVEL_LABEL
        {
            get { return _TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_LABEL; }

            set
            {
                if (value != _TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_LABEL)
                {
                    string tmpValue = value;

                    if (IsValidTIMP017Telco_RxLEVEL_LEVEL_LABEL(tmpValue))
                        _TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_LABEL = tmpValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP017Telco_RxLEVEL_LEVEL_LABEL");
            }
        }
        /// <summary>
        /// Values above 0xFFFFFF00 are clamped to 0xFFFFFF00, and every value up to that limit is
        /// accepted. The ID is written into the prefix built by GetEPAConfigString and
        /// GetEPAGroupConfigString.
        /// </summary>
        public uint ID
        {
            get { return _TIMP017Telco_RxLEVEL.ID; }

            set
            {
                if (value != _TIMP017Telco_RxLEVEL.ID)
                {
                    uint tmpValue = value;

                    if (tmpValue > 0xFFFFFF00)
                        tmpValue = 0xFFFFFF00;

                    if (tmpValue < (uint)0)
                        tmpValue = 0;

                    if (IsValidID(tmpValue))
                        _TIMP017Telco_RxLEVEL.ID = tmpValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }
        /// <summary>
        /// Accepts any non-null string of up to 255 characters. It takes no part in the config,
        /// macro or payload strings.
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP017Telco_RxLEVEL.RmrLabel; }

            set
            {
                if (value != _TIMP017Telco_RxLEVEL.RmrLabel)
                {
                    string tmpValue = value;

                    if (IsValidRmrLabel(tmpValue))
                        _TIMP017Telco_RxLEVEL.RmrLabel = tmpValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }
        /// <summary>
        /// Same rule as RmrLabel: non-null and at most 255 characters.
        /// </summary>
        public string RmrType
        {
            get { return _TIMP017Telco_RxLEVEL.RmrType; }

            set
            {
                if (value != _TIMP017Telco_RxLEVEL.RmrType)
                {
                    string tmpValue = value;

                    if (IsValidRmrType(tmpValue))
                        _TIMP017Telco_RxLEVEL.RmrType = tmpValue;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }
        #endregion

        #region Static Public Properties

        /// <summary>
        /// Parameter numbers 1 to 6, 9, 10 and 11 match the numbers written by GetEPAConfigString
        /// and the cases in GetEPAMacroString; 7 and 8 appear in none of them.
        /// </summary>
        public static uint TIMP017Telco_RxLEVEL_LEVEL_GAIN_ParameterNumber { get { return 1; } }           
        /// <summary>
        /// The MaxParameterSize values are the field widths GetEPACommandPayload writes and
        /// SetEPACommandPayload reads, and GetEPAPayloadLength sums them. Changing one alters the
        /// payload layout on both sides.
        /// </summary>
        public static uint TIMP017Telco_RxLEVEL_LEVEL_GAIN_MaxParameterSize { get { return 7; } }
        public static uint TIMP017Telco_RxLEVEL_LEVEL_GAIN_PropertyID { get { return 256; } }
        
        public static uint TIMP017Telco_RxLEVEL_LEVEL_MUTE_ParameterNumber { get { return 2; } }
        public static uint TIMP017Telco_RxLEVEL_LEVEL_MUTE_MaxParameterSize { get { return 7; } }
        public static uint TIMP017Telco_RxLEVEL_LEVEL_MUTE_PropertyID { get { return 257; } }
        
        public static uint TIMP017Telco_RxLEVEL_LEVEL_DIAL_TONE_LEVEL_ParameterNumber { get { return 3; } }
        public static uint TIMP017Telco_RxLEVEL_LEVEL_DIAL_TONE_LEVEL_MaxParameterSize { get { return 7; } }
        public static uint TIMP017Telco_RxLEVEL_LEVEL_DIAL_TONE_LEVEL_PropertyID { get { return 258; } }
        
        public static uint TIMP017Telco_RxLEVEL_LEVEL_BOOST_LEVEL_ParameterNumber { get { return 4; } }
        public static uint TIMP017Telco_RxLEVEL_LEVEL_BOOST_LEVEL_MaxParameterSize { get { return 4; } }
        public static uint TIMP017Telco_RxLEVEL_LEVEL_BOOST_LEVEL_PropertyID { get { return 259; } }
        
        public static uint TIMP017Telco_RxLEVEL_LEVEL_DTMF_LEVEL_ParameterNumber { get { return 5; } }
        public static uint TIMP017Telco_RxLEVEL_LEVEL_DTMF_LEVEL_MaxParameterSize { get { return 6; } }
        public static uint TIMP017Telco_RxLEVEL_LEVEL_DTMF_LEVEL_PropertyID { get { return 260; } }
        
        public static uint TIMP017Telco_RxLEVEL_LEVEL_AUDIBLE_CONNECT_LEVEL_ParameterNumber { get { return 6; } }
        public static uint TIMP017Telco_RxLEVEL_LEVEL_AUDIBLE_CONNECT_LEVEL_MaxParameterSize { get { return 6; } }
        public static uint TIMP017Telco_RxLEVEL_LEVEL_AUDIBLE_CONNECT_LEVEL_PropertyID { get { return 261; } }
        
        public static uint TIMP017Telco_RxLEVEL_LEVEL_MAX_GAIN_ParameterNumber { get { return 9; } }
        public static uint TIMP017Telco_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize { get { return 6; } }
        public static uint TIMP017Telco_RxLEVEL_LEVEL_MAX_GAIN_PropertyID { get { return 262; } }
        
        public static uint TIMP017Telco_RxLEVEL_LEVEL_MIN_GAIN_ParameterNumber { get { return 10; } }
        public static uint TIMP017Telco_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize { get { return 6; } }
        public static uint TIMP017Telco_RxLEVEL_LEVEL_MIN_GAIN_PropertyID { get { return 263; } }
        
        public static uint TIMP017Telco_RxLEVEL_LEVEL_LABEL_ParameterNumber { get { return 11; } }
        /// <summary>
        /// 129 matches the length limit in IsValidTIMP017Telco_RxLEVEL_LEVEL_LABEL, so a stored
        /// label always fits its payload slot.
        /// </summary>
        public static uint TIMP017Telco_RxLEVEL_LEVEL_LABEL_MaxParameterSize { get { return 129; } }
        public static uint TIMP017Telco_RxLEVEL_LEVEL_LABEL_PropertyID { get { return 264; } }
        
        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and width 0. They are not written to
        /// the command payload, and ID's zero width adds nothing to the payload length.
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

        #region Public Methods

        /// <summary>
        /// Each default passes through its setter and is clamped and validated like any other
        /// value. One PropertyChanged event is raised per property while notifications are on.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // On a fresh object the field is already 0, so this counts as unchanged and nothing is
            // stored. The same applies to the other zero defaults.
            TIMP017Telco_RxLEVEL_LEVEL_GAIN = 0.0M;
            TIMP017Telco_RxLEVEL_LEVEL_MUTE = 0;
            // -6.0 differs from the initial 0, is within range, and -6000 % 500 is 0, so it is
            // stored.
            TIMP017Telco_RxLEVEL_LEVEL_DIAL_TONE_LEVEL = -6.0M;
            TIMP017Telco_RxLEVEL_LEVEL_BOOST_LEVEL = 0;
            TIMP017Telco_RxLEVEL_LEVEL_DTMF_LEVEL = 0.0M;
            TIMP017Telco_RxLEVEL_LEVEL_AUDIBLE_CONNECT_LEVEL = 0.0M;
            // Both limits sit at the edges of the shared gain range, so each is stored exactly.
            TIMP017Telco_RxLEVEL_LEVEL_MAX_GAIN = 20.0M;
            TIMP017Telco_RxLEVEL_LEVEL_MIN_GAIN = -65.0M;
            TIMP017Telco_RxLEVEL_LEVEL_LABEL = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies through the setters rather than the struct, so each value is re-checked against
        /// this object's rules and each assignment can raise an event. Values read from another
        /// instance already passed the same checks, so they are all accepted.
        /// </summary>
        public void SetValues(CTIMP017Telco_RxLEVEL timp017telco_rxlevel)
        {
            TIMP017Telco_RxLEVEL_LEVEL_GAIN = timp017telco_rxlevel.TIMP017Telco_RxLEVEL_LEVEL_GAIN;
            TIMP017Telco_RxLEVEL_LEVEL_MUTE = timp017telco_rxlevel.TIMP017Telco_RxLEVEL_LEVEL_MUTE;
            TIMP017Telco_RxLEVEL_LEVEL_DIAL_TONE_LEVEL = timp017telco_rxlevel.TIMP017Telco_RxLEVEL_LEVEL_DIAL_TONE_LEVEL;
            TIMP017Telco_RxLEVEL_LEVEL_BOOST_LEVEL = timp017telco_rxlevel.TIMP017Telco_RxLEVEL_LEVEL_BOOST_LEVEL;
            TIMP017Telco_RxLEVEL_LEVEL_DTMF_LEVEL = timp017telco_rxlevel.TIMP017Telco_RxLEVEL_LEVEL_DTMF_LEVEL;
            TIMP017Telco_RxLEVEL_LEVEL_AUDIBLE_CONNECT_LEVEL = timp017telco_rxlevel.TIMP017Telco_RxLEVEL_LEVEL_AUDIBLE_CONNECT_LEVEL;
            TIMP017Telco_RxLEVEL_LEVEL_MAX_GAIN = timp017telco_rxlevel.TIMP017Telco_RxLEVEL_LEVEL_MAX_GAIN;
            TIMP017Telco_RxLEVEL_LEVEL_MIN_GAIN = timp017telco_rxlevel.TIMP017Telco_RxLEVEL_LEVEL_MIN_GAIN;
            TIMP017Telco_RxLEVEL_LEVEL_LABEL = timp017telco_rxlevel.TIMP017Telco_RxLEVEL_LEVEL_LABEL;
            ID = timp017telco_rxlevel.ID;
            RmrLabel = timp017telco_rxlevel.RmrLabel;
            RmrType = timp017telco_rxlevel.RmrType;
        }


        #endregion

        #region Abstract Methods

        /// <summary>
        /// Compares all twelve struct fields by value. A null or differently typed argument returns
        /// false. Decimals compare numerically, so 0.0 equals 0, and strings compare by content.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP017Telco_RxLEVEL
                    && _TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_GAIN == ((CTIMP017Telco_RxLEVEL)other)._TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_GAIN
                    && _TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_MUTE == ((CTIMP017Telco_RxLEVEL)other)._TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_MUTE
                    && _TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_DIAL_TONE_LEVEL == ((CTIMP017Telco_RxLEVEL)other)._TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_DIAL_TONE_LEVEL
                    && _TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_BOOST_LEVEL == ((CTIMP017Telco_RxLEVEL)other)._TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_BOOST_LEVEL
                    && _TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_DTMF_LEVEL == ((CTIMP017Telco_RxLEVEL)other)._TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_DTMF_LEVEL
                    && _TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_AUDIBLE_CONNECT_LEVEL == ((CTIMP017Telco_RxLEVEL)other)._TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_AUDIBLE_CONNECT_LEVEL
                    && _TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_MAX_GAIN == ((CTIMP017Telco_RxLEVEL)other)._TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_MAX_GAIN
                    && _TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_MIN_GAIN == ((CTIMP017Telco_RxLEVEL)other)._TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_MIN_GAIN
                    && _TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_LABEL == ((CTIMP017Telco_RxLEVEL)other)._TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_LABEL
                    && _TIMP017Telco_RxLEVEL.ID == ((CTIMP017Telco_RxLEVEL)other)._TIMP017Telco_RxLEVEL.ID
                    && _TIMP017Telco_RxLEVEL.RmrLabel == ((CTIMP017Telco_RxLEVEL)other)._TIMP017Telco_RxLEVEL.RmrLabel
                    && _TIMP017Telco_RxLEVEL.RmrType == ((CTIMP017Telco_RxLEVEL)other)._TIMP017Telco_RxLEVEL.RmrType
                   );
        }
        /// <summary>
        /// Returns the base object hash.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Combines the twelve field checks with OR, so it returns true as soon as any one field
        /// passes its own check.
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidTIMP017Telco_RxLEVEL_LEVEL_GAIN(_TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_GAIN)
                    || IsValidTIMP017Telco_RxLEVEL_LEVEL_MUTE(_TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_MUTE)
                    || IsValidTIMP017Telco_RxLEVEL_LEVEL_DIAL_TONE_LEVEL(_TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_DIAL_TONE_LEVEL)
                    || IsValidTIMP017Telco_RxLEVEL_LEVEL_BOOST_LEVEL(_TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_BOOST_LEVEL)
                    || IsValidTIMP017Telco_RxLEVEL_LEVEL_DTMF_LEVEL(_TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_DTMF_LEVEL)
                    || IsValidTIMP017Telco_RxLEVEL_LEVEL_AUDIBLE_CONNECT_LEVEL(_TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_AUDIBLE_CONNECT_LEVEL)
                    || IsValidTIMP017Telco_RxLEVEL_LEVEL_MAX_GAIN(_TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_MAX_GAIN)
                    || IsValidTIMP017Telco_RxLEVEL_LEVEL_MIN_GAIN(_TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_MIN_GAIN)
                    || IsValidTIMP017Telco_RxLEVEL_LEVEL_LABEL(_TIMP017Telco_RxLEVEL.TIMP017Telco_RxLEVEL_LEVEL_LABEL)
                    || IsValidID(_TIMP017Telco_RxLEVEL.ID)
                    || IsValidRmrLabel(_TIMP017Telco_RxLEVEL.RmrLabel)
                    || IsValidRmrType(_TIMP017Telco_RxLEVEL.RmrType)
                   );
        }
        /// <summary>
        /// Builds the prefix "1,ID," and hands it to the overload. For ID 7 the prefix is "1,7,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = String.Format("{0},{1},", (ushort)1, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends nine lines to configString without clearing it. Each line is the prefix, then
        /// "1", the parameter number and the value, separated by commas. With prefix "1,7," and the
        /// default dial tone, the line is "1,7,1,3,-6.0" followed by CR LF.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Decimal values are formatted with the current culture, so the decimal separator
            // follows the thread culture.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)1), (ushort)1, TIMP017Telco_RxLEVEL_LEVEL_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)1), (ushort)2, TIMP017Telco_RxLEVEL_LEVEL_MUTE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)1), (ushort)3, TIMP017Telco_RxLEVEL_LEVEL_DIAL_TONE_LEVEL);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)1), (ushort)4, TIMP017Telco_RxLEVEL_LEVEL_BOOST_LEVEL);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)1), (ushort)5, TIMP017Telco_RxLEVEL_LEVEL_DTMF_LEVEL);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)1), (ushort)6, TIMP017Telco_RxLEVEL_LEVEL_AUDIBLE_CONNECT_LEVEL);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)1), (ushort)9, TIMP017Telco_RxLEVEL_LEVEL_MAX_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)1), (ushort)10, TIMP017Telco_RxLEVEL_LEVEL_MIN_GAIN);
            // The label is written as is, so a label that contains a comma adds extra
            // comma-separated parts to its line.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)1), (ushort)11, TIMP017Telco_RxLEVEL_LEVEL_LABEL);
        }
        /// <summary>
        /// Unlike GetEPAConfigString, this replaces configString instead of appending. For ID 7 it
        /// yields "1,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString) { configString = String.Format("{0},{1}", (ushort)1, ID); }

        /// <summary>
        /// Produces "prefix,value" for one parameter. For example, prefix "P", sub-block 1,
        /// parameter 4 and a boost of 6 give "P,6".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Reset first, so any sub-block or parameter number not handled below leaves an empty
            // string rather than the caller's old text.
            macrostring = String.Empty;


            string details = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 1 holds parameters; any other sub-block number yields the empty
            // string.
            if (subBlockNumber == 1)
            {
                switch (parameterNumber)
                {
                    case 1:
                        {
                            macrostring = String.Format("{0},{1}", prefix, TIMP017Telco_RxLEVEL_LEVEL_GAIN);
                            break;
                        }

                    case 2:
                        {
                            macrostring = String.Format("{0},{1}", prefix, TIMP017Telco_RxLEVEL_LEVEL_MUTE);
                            break;
                        }

                    case 3:
                        {
                            macrostring = String.Format("{0},{1}", prefix, TIMP017Telco_RxLEVEL_LEVEL_DIAL_TONE_LEVEL);
                            break;
                        }

                    case 4:
                        {
                            macrostring = String.Format("{0},{1}", prefix, TIMP017Telco_RxLEVEL_LEVEL_BOOST_LEVEL);
                            break;
                        }

                    case 5:
                        {
                            macrostring = String.Format("{0},{1}", prefix, TIMP017Telco_RxLEVEL_LEVEL_DTMF_LEVEL);
                            break;
                        }

                    case 6:
                        {
                            macrostring = String.Format("{0},{1}", prefix, TIMP017Telco_RxLEVEL_LEVEL_AUDIBLE_CONNECT_LEVEL);
                            break;
                        }

                    case 9:
                        {
                            macrostring = String.Format("{0},{1}", prefix, TIMP017Telco_RxLEVEL_LEVEL_MAX_GAIN);
                            break;
                        }

                    case 10:
                        {
                            macrostring = String.Format("{0},{1}", prefix, TIMP017Telco_RxLEVEL_LEVEL_MIN_GAIN);
                            break;
                        }

                    case 11:
                        {
                            macrostring = String.Format("{0},{1}", prefix, TIMP017Telco_RxLEVEL_LEVEL_LABEL);
                            break;
                        }

                    // Covers parameter numbers 7 and 8 as well as any unknown number.
                    default: break;
                }
            }
        }

        /// <summary>
        /// The result depends only on the static widths, never on current values:
        /// 7+7+7+4+6+6+6+6+129+0 gives "178".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint payloadSize = TIMP017Telco_RxLEVEL_LEVEL_GAIN_MaxParameterSize + TIMP017Telco_RxLEVEL_LEVEL_MUTE_MaxParameterSize + TIMP017Telco_RxLEVEL_LEVEL_DIAL_TONE_LEVEL_MaxParameterSize + TIMP017Telco_RxLEVEL_LEVEL_BOOST_LEVEL_MaxParameterSize + TIMP017Telco_RxLEVEL_LEVEL_DTMF_LEVEL_MaxParameterSize + TIMP017Telco_RxLEVEL_LEVEL_AUDIBLE_CONNECT_LEVEL_MaxParameterSize + TIMP017Telco_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize + TIMP017Telco_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize + TIMP017Telco_RxLEVEL_LEVEL_LABEL_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", payloadSize);
        }
        /// <summary>
        /// Appends to the payload the caller passes in, and does not reset it. The numeric fields
        /// are written in the order SetEPACommandPayload reads them. The label is padded with NUL
        /// characters to its fixed width, and is last.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The third argument is the length of the value's default ToString text. For example,
            // -6.0 gives "-6.0", which has length 4.
            payload += C1Packet.ConvertNumberToString(TIMP017Telco_RxLEVEL_LEVEL_GAIN, TIMP017Telco_RxLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP017Telco_RxLEVEL_LEVEL_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Telco_RxLEVEL_LEVEL_MUTE, TIMP017Telco_RxLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP017Telco_RxLEVEL_LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Telco_RxLEVEL_LEVEL_DIAL_TONE_LEVEL, TIMP017Telco_RxLEVEL_LEVEL_DIAL_TONE_LEVEL_MaxParameterSize, TIMP017Telco_RxLEVEL_LEVEL_DIAL_TONE_LEVEL.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Telco_RxLEVEL_LEVEL_BOOST_LEVEL, TIMP017Telco_RxLEVEL_LEVEL_BOOST_LEVEL_MaxParameterSize, TIMP017Telco_RxLEVEL_LEVEL_BOOST_LEVEL.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Telco_RxLEVEL_LEVEL_DTMF_LEVEL, TIMP017Telco_RxLEVEL_LEVEL_DTMF_LEVEL_MaxParameterSize, TIMP017Telco_RxLEVEL_LEVEL_DTMF_LEVEL.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Telco_RxLEVEL_LEVEL_AUDIBLE_CONNECT_LEVEL, TIMP017Telco_RxLEVEL_LEVEL_AUDIBLE_CONNECT_LEVEL_MaxParameterSize, TIMP017Telco_RxLEVEL_LEVEL_AUDIBLE_CONNECT_LEVEL.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Telco_RxLEVEL_LEVEL_MAX_GAIN, TIMP017Telco_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP017Telco_RxLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017Telco_RxLEVEL_LEVEL_MIN_GAIN, TIMP017Telco_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP017Telco_RxLEVEL_LEVEL_MIN_GAIN.ToString().Length);
            // A label within the setter's 129-character limit pads to exactly 129 characters. Any
            // label text therefore starts right after the last numeric field.
            payload += TIMP017Telco_RxLEVEL_LEVEL_LABEL.PadRight((int)TIMP017Telco_RxLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
        }


        #endregion

        #region Helper Methods

        /// <summary>
        /// Reads the fields in the same order and widths GetEPACommandPayload writes them. Every
        /// value goes through its setter, so out-of-range numbers are clamped or refused and one
        /// event is raised per field.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // The same offset variable is passed by reference to every read. The label is then cut
            // from wherever that offset stands after the eight numeric reads.
            int offset = 0;
            TIMP017Telco_RxLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017Telco_RxLEVEL_LEVEL_GAIN_MaxParameterSize);
            // Convert.ToByte throws an OverflowException when the converted number lies outside 0
            // to 255, which stops the parse part way with the earlier fields already set.
            TIMP017Telco_RxLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017Telco_RxLEVEL_LEVEL_MUTE_MaxParameterSize));
            TIMP017Telco_RxLEVEL_LEVEL_DIAL_TONE_LEVEL = C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017Telco_RxLEVEL_LEVEL_DIAL_TONE_LEVEL_MaxParameterSize);
            TIMP017Telco_RxLEVEL_LEVEL_BOOST_LEVEL = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017Telco_RxLEVEL_LEVEL_BOOST_LEVEL_MaxParameterSize));
            TIMP017Telco_RxLEVEL_LEVEL_DTMF_LEVEL = C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017Telco_RxLEVEL_LEVEL_DTMF_LEVEL_MaxParameterSize);
            TIMP017Telco_RxLEVEL_LEVEL_AUDIBLE_CONNECT_LEVEL = C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017Telco_RxLEVEL_LEVEL_AUDIBLE_CONNECT_LEVEL_MaxParameterSize);
            TIMP017Telco_RxLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017Telco_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
            TIMP017Telco_RxLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref offset, TIMP017Telco_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
            // Substring throws when fewer than 129 characters remain after the offset. Trim('\0')
            // removes NUL padding from both ends, so a label written with PadRight comes back
            // unchanged.
            TIMP017Telco_RxLEVEL_LEVEL_LABEL = payload.Substring(offset, (int)(TIMP017Telco_RxLEVEL_LEVEL_LABEL_MaxParameterSize)).Trim('\0');
            offset += (int)TIMP017Telco_RxLEVEL_LEVEL_LABEL_MaxParameterSize;



        }

        /// <summary>
        /// Calling with no argument turns notifications back on. Turning them off before SetValues
        /// or SetEPACommandPayload stops one event per property from being raised.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Scales the value by 1000 and converts it to a whole number, then checks the range and
        /// the 0.5 step (500 in scaled units). The upper limit 20 is accepted even off-step.
        /// </summary>
        protected bool IsValidTIMP017Telco_RxLEVEL_LEVEL_GAIN(decimal timp017telco_rxlevel_level_gain)
        {
            const string objName = "timp017telco::rxlevel::LEVEL_GAIN";
            bool valid = true;

            // Convert.ToInt64 rounds to the nearest integer, with ties going to the even one. So
            // 0.5004 scales to 500.4, rounds to 500 and passes, and it is then stored unrounded as
            // 0.5004.
            if (Convert.ToInt64(timp017telco_rxlevel_level_gain * 1000) < Convert.ToInt64(-65.000M * 1000) ||
                Convert.ToInt64(timp017telco_rxlevel_level_gain * 1000) > Convert.ToInt64(20.000M * 1000))
                valid = false;
            else if ((Convert.ToInt64(timp017telco_rxlevel_level_gain * 1000) % Convert.ToInt64(.5M*1000) != 0) && (timp017telco_rxlevel_level_gain != 20.000M))
                valid = false;

            return valid;
        }
        /// <summary>
        /// Accepts 0, 1 and 2; any byte above 2 is refused.
        /// </summary>
        protected bool IsValidTIMP017Telco_RxLEVEL_LEVEL_MUTE(byte timp017telco_rxlevel_level_mute)
        {
            const string objName = "timp017telco::rxlevel::LEVEL_MUTE";
            bool valid = true;

            if (timp017telco_rxlevel_level_mute < (byte)0 ||
                timp017telco_rxlevel_level_mute > (byte)2)
                valid = false;
            else if ((timp017telco_rxlevel_level_mute % 1 != 0) && (timp017telco_rxlevel_level_mute != (byte)2))
                valid = false;

            return valid;
        }
        /// <summary>
        /// Same scaled check as the gain, with limits -12 and 12. For example, 11.5 scales to
        /// 11500, and 11500 % 500 is 0, so it is valid.
        /// </summary>
        protected bool IsValidTIMP017Telco_RxLEVEL_LEVEL_DIAL_TONE_LEVEL(decimal timp017telco_rxlevel_level_dial_tone_level)
        {
            const string objName = "timp017telco::rxlevel::LEVEL_DIAL_TONE_LEVEL";
            bool valid = true;

            if (Convert.ToInt64(timp017telco_rxlevel_level_dial_tone_level * 1000) < Convert.ToInt64(-12.000M * 1000) ||
                Convert.ToInt64(timp017telco_rxlevel_level_dial_tone_level * 1000) > Convert.ToInt64(12.000M * 1000))
                valid = false;
            else if ((Convert.ToInt64(timp017telco_rxlevel_level_dial_tone_level * 1000) % Convert.ToInt64(.5M*1000) != 0) && (timp017telco_rxlevel_level_dial_tone_level != 12.000M))
                valid = false;

            return valid;
        }
        /// <summary>
        /// Range 0 to 12, and the value must be divisible by 3. So 0, 3, 6, 9 and 12 pass and 4
        /// fails.
        /// </summary>
        protected bool IsValidTIMP017Telco_RxLEVEL_LEVEL_BOOST_LEVEL(byte timp017telco_rxlevel_level_boost_level)
        {
            const string objName = "timp017telco::rxlevel::LEVEL_BOOST_LEVEL";
            bool valid = true;

            if (timp017telco_rxlevel_level_boost_level < (byte)0 ||
                timp017telco_rxlevel_level_boost_level > (byte)12)
                valid = false;
            else if ((timp017telco_rxlevel_level_boost_level % 3 != 0) && (timp017telco_rxlevel_level_boost_level != (byte)12))
                valid = false;

            return valid;
        }
        /// <summary>
        /// Same limits and 0.5 step as the dial tone check.
        /// </summary>
        protected bool IsValidTIMP017Telco_RxLEVEL_LEVEL_DTMF_LEVEL(decimal timp017telco_rxlevel_level_dtmf_level)
        {
            const string objName = "timp017telco::rxlevel::LEVEL_DTMF_LEVEL";
            bool valid = true;

            if (Convert.ToInt64(timp017telco_rxlevel_level_dtmf_level * 1000) < Convert.ToInt64(-12.000M * 1000) ||
                Convert.ToInt64(timp017telco_rxlevel_level_dtmf_level * 1000) > Convert.ToInt64(12.000M * 1000))
                valid = false;
            else if ((Convert.ToInt64(timp017telco_rxlevel_level_dtmf_level * 1000) % Convert.ToInt64(.5M*1000) != 0) && (timp017telco_rxlevel_level_dtmf_level != 12.000M))
                valid = false;

            return valid;
        }
        /// <summary>
        /// Same limits and 0.5 step as the dial tone check.
        /// </summary>
        protected bool IsValidTIMP017Telco_RxLEVEL_LEVEL_AUDIBLE_CONNECT_LEVEL(decimal timp017telco_rxlevel_level_audible_connect_level)
        {
            const string objName = "timp017telco::rxlevel::LEVEL_AUDIBLE_CONNECT_LEVEL";
            bool valid = true;

            if (Convert.ToInt64(timp017telco_rxlevel_level_audible_connect_level * 1000) < Convert.ToInt64(-12.000M * 1000) ||
                Convert.ToInt64(timp017telco_rxlevel_level_audible_connect_level * 1000) > Convert.ToInt64(12.000M * 1000))
                valid = false;
            else if ((Convert.ToInt64(timp017telco_rxlevel_level_audible_connect_level * 1000) % Convert.ToInt64(.5M*1000) != 0) && (timp017telco_rxlevel_level_audible_connect_level != 12.000M))
                valid = false;

            return valid;
        }
        /// <summary>
        /// Same limits and 0.5 step as the gain check.
        /// </summary>
        protected bool IsValidTIMP017Telco_RxLEVEL_LEVEL_MAX_GAIN(decimal timp017telco_rxlevel_level_max_gain)
        {
            const string objName = "timp017telco::rxlevel::LEVEL_MAX_GAIN";
            bool valid = true;

            if (Convert.ToInt64(timp017telco_rxlevel_level_max_gain * 1000) < Convert.ToInt64(-65.000M * 1000) ||
                Convert.ToInt64(timp017telco_rxlevel_level_max_gain * 1000) > Convert.ToInt64(20.000M * 1000))
                valid = false;
            else if ((Convert.ToInt64(timp017telco_rxlevel_level_max_gain * 1000) % Convert.ToInt64(.5M*1000) != 0) && (timp017telco_rxlevel_level_max_gain != 20.000M))
                valid = false;

            return valid;
        }
        /// <summary>
        /// Same limits and 0.5 step as the gain check, including the off-step allowance for exactly
        /// 20.
        /// </summary>
        protected bool IsValidTIMP017Telco_RxLEVEL_LEVEL_MIN_GAIN(decimal timp017telco_rxlevel_level_min_gain)
        {
            const string objName = "timp017telco::rxlevel::LEVEL_MIN_GAIN";
            bool valid = true;

            if (Convert.ToInt64(timp017telco_rxlevel_level_min_gain * 1000) < Convert.ToInt64(-65.000M * 1000) ||
                Convert.ToInt64(timp017telco_rxlevel_level_min_gain * 1000) > Convert.ToInt64(20.000M * 1000))
                valid = false;
            else if ((Convert.ToInt64(timp017telco_rxlevel_level_min_gain * 1000) % Convert.ToInt64(.5M*1000) != 0) && (timp017telco_rxlevel_level_min_gain != 20.000M))
                valid = false;

            return valid;
        }
        /// <summary>
        /// Refuses null and anything longer than 129 characters. An empty label is valid.
        /// </summary>
        protected bool IsValidTIMP017Telco_RxLEVEL_LEVEL_LABEL(string timp017telco_rxlevel_level_label)
        {
            const string objName = "timp017telco::rxlevel::LEVEL_LABEL";
            bool valid = true;

            if (timp017telco_rxlevel_level_label == null ||
               timp017telco_rxlevel_level_label.Length < 0 ||
               timp017telco_rxlevel_level_label.Length > 129)
                valid = false;

            return valid;
        }

        /// <summary>
        /// Accepts every value from 0 to 0xFFFFFF00; anything larger is refused.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;

            if (id < 0 || id > 0xFFFFFF00)
                valid = false;
            else if ((id % 1 != 0) && (id != 0xFFFFFF00))
                valid = false;

            return valid;
        }
        /// <summary>
        /// Refuses null and anything longer than 255 characters.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            const string objName = "RmrLabel";
            bool valid = true;

            if (rmrlabel == null ||
               rmrlabel.Length < 0 ||
               rmrlabel.Length > 255)
                valid = false;

            return valid;
        }
        /// <summary>
        /// Same 255-character rule as RmrLabel.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            const string objName = "RmrType";
            bool valid = true;

            if (rmrtype == null ||
               rmrtype.Length < 0 ||
               rmrtype.Length > 255)
                valid = false;

            return valid;
        }

        #endregion

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Virtual, so a derived class may replace how handlers are stored. OnPropertyChanged
        /// invokes whatever this event holds.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises only when a handler is attached and notifications are enabled, so calling it with
        /// no subscribers does nothing. The name passed is the property name string given by each
        /// setter.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        #endregion
    }
    #endregion
}
