/*
 * Holds the settings of one transmitter: twelve byte-sized options, an ID and two text fields. It
 * converts them to and from the text commands of the EPA protocol. Every public setter clamps its
 * input into a fixed range, checks it with the matching IsValid helper, writes it into a private
 * sequential struct and then raises PropertyChanged unless notifications are switched off.
 * GetEPACommandPayload and SetEPACommandPayload walk the twelve byte options in the same fixed
 * order, so a payload written by one can be read back by the other. The config, group and macro
 * strings all use block 8 and the per-option parameter numbers exposed as static properties.
 */
namespace EPATimpProtocol_V8
{
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Linq;
using PelreTix;
    using EPATimpProtocol_V8;

    /// <summary>
    /// Class definition for CTIMP018D20MicrophoneTRANSMITTER
    /// </summary>
    public class CTIMP018D20MicrophoneTRANSMITTER : INotifyPropertyChanged
    {
        /// <summary>
        /// structure for all properties
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP018D20MicrophoneTRANSMITTER
        {
            /// <summary>The backing value for property TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE</summary>
            public Byte TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE;
            /// <summary>The backing value for property TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK</summary>
            public Byte TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK;
            /// <summary>The backing value for property TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD</summary>
            public Byte TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD;
            /// <summary>The backing value for property TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM</summary>
            public Byte TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM;
            /// <summary>The backing value for property TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY</summary>
            public Byte TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY;
            /// <summary>The backing value for property TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE</summary>
            public Byte TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE;
            /// <summary>The backing value for property TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER</summary>
            public Byte TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER;
            /// <summary>The backing value for property TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE</summary>
            public Byte TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE;
            /// <summary>The backing value for property TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE</summary>
            public Byte TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE;
            /// <summary>The backing value for property TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE</summary>
            public Byte TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE;
            /// <summary>The backing value for property TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN</summary>
            public Byte TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN;
            /// <summary>The backing value for property TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT</summary>
            public Byte TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT;
            /// <summary>
            /// Unlike the byte options, ID has parameter number 0 and a payload width of 0, so it
            /// never takes a slot in the command payload. It only appears as the second field of
            /// the config and group strings.
            /// </summary>
            public UInt32 ID;
            /// <summary>The backing value for property RmrLabel</summary>
            public System.String RmrLabel;
            /// <summary>The backing value for property RmrType</summary>
            public System.String RmrType;
        };

        #region Data Members
        /// <summary>
        /// Single storage for every property value. It is a field, not a property, so setters that
        /// assign its members change this instance in place. If it were turned into a property,
        /// each member write would land on a temporary copy and be lost. Equals and GetHashCode
        /// read it directly and bypass the getters.
        /// </summary>
        private STIMP018D20MicrophoneTRANSMITTER _TIMP018D20MicrophoneTRANSMITTER = new STIMP018D20MicrophoneTRANSMITTER();
        #endregion

        #region Construction and Initialization
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>The backing value for controling sending notification</summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Creates an instance with every option at its default. The two strings are set to empty
        /// first because the struct starts them as null, and GetHashCode calls GetHashCode on both
        /// strings with no null check.
        /// </summary>
        public CTIMP018D20MicrophoneTRANSMITTER()
        {
            // init nonblittable members
            _TIMP018D20MicrophoneTRANSMITTER.RmrLabel = string.Empty;
            // These direct struct writes raise no notification, unlike the property assignments
            // made through SetDefaultValues right after.
            _TIMP018D20MicrophoneTRANSMITTER.RmrType = string.Empty;

            // SetDefaultValues is virtual, so an override in a derived class runs here before that
            // class's own constructor body. This call moves the options whose range starts at 1
            // off the struct's zero start; for example, BUTTON_MODE_PODIUM goes from 0 to 1.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy construction for CTIMP018D20MicrophoneTRANSMITTER
        /// </summary>
        /// <param name="timp018d20microphonetransmitter">CTIMP018D20MicrophoneTRANSMITTER to copy from</param>
        public CTIMP018D20MicrophoneTRANSMITTER(CTIMP018D20MicrophoneTRANSMITTER timp018d20microphonetransmitter) : this()
        {
            // this() has already applied the defaults, so SetValues overwrites them through the
            // setters, and each copied value is clamped and validated again. A null source throws
            // NullReferenceException on the first property read.
            SetValues(timp018d20microphonetransmitter);
        }

        ~CTIMP018D20MicrophoneTRANSMITTER()
        {
        }
        #endregion

        #region Property Setter/Getters

        /// <summary>
        /// Setter path shared by all byte options. Only a value that differs from the stored one is
        /// processed: it is capped at 4, floored at 0, checked by the matching IsValid helper and
        /// stored. For example, assigning 9 stores 4. PropertyChanged is raised after the if block,
        /// so it fires even when the assigned value equals the stored one.
        /// </summary>
        public Byte TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE { get { return _TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE; } set { if (value != _TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE) { Byte _TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE = value; if (_TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE > 4) { _TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE = 4; } if (_TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE < 0) { _TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE = 0; } if (IsValidTIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE(_TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE)) { _TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE = _TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE; } } if (_SendNotification) OnPropertyChanged("TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE"); } }
        /// <summary>
        /// Range 0..2: assigning 7 stores 2, and assigning 1 stores 1. The notification follows the
        /// same rule as the type property and fires even when nothing changed.
        /// </summary>
        public Byte TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK { get { return _TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK; } set { if (value != _TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK) { Byte _TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK = value; if (_TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK > 2) { _TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK = 2; } if (_TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK < 0) { _TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK = 0; } if (IsValidTIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK(_TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK)) { _TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK = _TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK; } } if (_SendNotification) OnPropertyChanged("TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK"); } }
        /// <summary>
        /// Uses the same 0..2 clamp as the bodypack lock. The two locks are stored, compared and
        /// serialized independently, as parameters 3 and 2.
        /// </summary>
        public Byte TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD { get { return _TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD; } set { if (value != _TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD) { Byte _TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD = value; if (_TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD > 2) { _TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD = 2; } if (_TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD < 0) { _TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD = 0; } if (IsValidTIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD(_TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD)) { _TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD = _TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD; } } if (_SendNotification) OnPropertyChanged("TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD"); } }
        /// <summary>
        /// Range 1..3, so the floor matters here: 0 becomes 1 and 200 becomes 3. The inequality
        /// test runs before clamping, so assigning 5 while 3 is stored still enters the block and
        /// stores 3 again.
        /// </summary>
        public Byte TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM { get { return _TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM; } set { if (value != _TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM) { Byte _TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM = value; if (_TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM > 3) { _TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM = 3; } if (_TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM < 1) { _TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM = 1; } if (IsValidTIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM(_TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM)) { _TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM = _TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM; } } if (_SendNotification) OnPropertyChanged("TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM"); } }
        /// <summary>
        /// Range 1..3, like the podium mode, with default 1. It is parameter 5 in the config, macro
        /// and payload sequences.
        /// </summary>
        public Byte TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY { get { return _TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY; } set { if (value != _TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY) { Byte _TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY = value; if (_TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY > 3) { _TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY = 3; } if (_TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY < 1) { _TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY = 1; } if (IsValidTIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY(_TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY)) { _TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY = _TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY; } } if (_SendNotification) OnPropertyChanged("TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY"); } }
        /// <summary>
        /// Range 1..3. A 0 decoded from a payload is raised to 1 here, not rejected.
        /// </summary>
        public Byte TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE { get { return _TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE; } set { if (value != _TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE) { Byte _TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE = value; if (_TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE > 3) { _TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE = 3; } if (_TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE < 1) { _TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE = 1; } if (IsValidTIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE(_TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE)) { _TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE = _TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE; } } if (_SendNotification) OnPropertyChanged("TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE"); } }
        /// <summary>
        /// Only 1 and 2 survive: 0 becomes 1, and anything from 3 to 255 becomes 2.
        /// </summary>
        public Byte TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER { get { return _TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER; } set { if (value != _TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER) { Byte _TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER = value; if (_TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER > 2) { _TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER = 2; } if (_TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER < 1) { _TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER = 1; } if (IsValidTIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER(_TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER)) { _TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER = _TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER; } } if (_SendNotification) OnPropertyChanged("TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER"); } }
        /// <summary>
        /// Range 0..2 with default 0, so a fresh instance already holds its default, and the
        /// assignment in SetDefaultValues changes no stored value.
        /// </summary>
        public Byte TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE { get { return _TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE; } set { if (value != _TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE) { Byte _TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE = value; if (_TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE > 2) { _TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE = 2; } if (_TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE < 0) { _TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE = 0; } if (IsValidTIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE(_TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE)) { _TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE = _TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE; } } if (_SendNotification) OnPropertyChanged("TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE"); } }
        /// <summary>
        /// Range 1..2 with default 1: 0 becomes 1, and 3 or more becomes 2.
        /// </summary>
        public Byte TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE { get { return _TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE; } set { if (value != _TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE) { Byte _TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE = value; if (_TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE > 2) { _TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE = 2; } if (_TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE < 1) { _TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE = 1; } if (IsValidTIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE(_TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE)) { _TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE = _TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE; } } if (_SendNotification) OnPropertyChanged("TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE"); } }
        /// <summary>
        /// Uses the same 1..2 clamp as the mute mode. It is parameter 10 in every sequence.
        /// </summary>
        public Byte TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE { get { return _TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE; } set { if (value != _TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE) { Byte _TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE = value; if (_TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE > 2) { _TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE = 2; } if (_TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE < 1) { _TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE = 1; } if (IsValidTIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE(_TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE)) { _TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE = _TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE; } } if (_SendNotification) OnPropertyChanged("TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE"); } }
        /// <summary>
        /// Range 0..2 with default 0. Values above 2 are cut to 2.
        /// </summary>
        public Byte TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN { get { return _TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN; } set { if (value != _TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN) { Byte _TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN = value; if (_TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN > 2) { _TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN = 2; } if (_TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN < 0) { _TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN = 0; } if (IsValidTIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN(_TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN)) { _TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN = _TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN; } } if (_SendNotification) OnPropertyChanged("TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN"); } }
        /// <summary>
        /// Range 0..2. This is the last field of both the payload and the config string, so it
        /// closes both sequences.
        /// </summary>
        public Byte TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT { get { return _TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT; } set { if (value != _TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT) { Byte _TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT = value; if (_TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT > 2) { _TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT = 2; } if (_TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT < 0) { _TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT = 0; } if (IsValidTIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT(_TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT)) { _TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT = _TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT; } } if (_SendNotification) OnPropertyChanged("TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT"); } }
        /// <summary>
        /// Capped at 4294967040, so assigning UInt32.MaxValue (4294967295) stores 4294967040. The
        /// floor at 0 never changes an unsigned value. The stored ID is written unchanged into the
        /// config and group strings.
        /// </summary>
        public UInt32 ID { get { return _TIMP018D20MicrophoneTRANSMITTER.ID; } set { if (value != _TIMP018D20MicrophoneTRANSMITTER.ID) { UInt32 _ID = value; if (_ID > 4294967040) { _ID = 4294967040; } if (_ID < 0) { _ID = 0; } if (IsValidID(_ID)) { _TIMP018D20MicrophoneTRANSMITTER.ID = _ID; } } if (_SendNotification) OnPropertyChanged("ID"); } }
        /// <summary>
        /// Strings are not clamped; the value is kept only if IsValidRmrLabel accepts it (non-null
        /// and at most 255 characters). A null or 256-character value leaves the old label in
        /// place, yet PropertyChanged is still raised because the notification sits outside the
        /// check.
        /// </summary>
        public System.String RmrLabel { get { return _TIMP018D20MicrophoneTRANSMITTER.RmrLabel; } set { if (value != _TIMP018D20MicrophoneTRANSMITTER.RmrLabel) { System.String _RmrLabel = value; if (IsValidRmrLabel(_RmrLabel)) { _TIMP018D20MicrophoneTRANSMITTER.RmrLabel = _RmrLabel; } } if (_SendNotification) OnPropertyChanged("RmrLabel"); } }
        /// <summary>
        /// Follows the same rule as RmrLabel: a rejected value is dropped silently, the previous
        /// type text stays, and a change notification is still sent.
        /// </summary>
        public System.String RmrType { get { return _TIMP018D20MicrophoneTRANSMITTER.RmrType; } set { if (value != _TIMP018D20MicrophoneTRANSMITTER.RmrType) { System.String _RmrType = value; if (IsValidRmrType(_RmrType)) { _TIMP018D20MicrophoneTRANSMITTER.RmrType = _RmrType; } } if (_SendNotification) OnPropertyChanged("RmrType"); } }

        /// <summary>
        /// Static metadata for each option. ParameterNumber is the number written in config and
        /// macro strings. MaxParameterSize is the width handed to the packet helper for the
        /// payload. PropertyID is a constant identifier. Parameter numbers run from 1 to 12 in the
        /// same order as the struct fields and the payload.
        /// </summary>
        public static UInt32 TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE_ParameterNumber { get { return 1; } }
        /// <summary>
        /// Each byte option reserves 3 characters in the payload, and GetEPAPayloadLength adds
        /// these widths together.
        /// </summary>
        public static UInt32 TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE_MaxParameterSize { get { return 3; } }
        /// <summary>
        /// Property IDs for the byte options run consecutively from 2199 to 2210, in the same order
        /// as the parameter numbers.
        /// </summary>
        public static UInt32 TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE_PropertyID { get { return 2199; } }
        /// <summary>
        /// Parameter 2 is the first one GetEPAConfigString emits and the first case in
        /// GetEPAMacroString.
        /// </summary>
        public static UInt32 TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK_ParameterNumber { get { return 2; } }
        public static UInt32 TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK_MaxParameterSize { get { return 3; } }
        public static UInt32 TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK_PropertyID { get { return 2200; } }
        public static UInt32 TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD_ParameterNumber { get { return 3; } }
        public static UInt32 TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD_MaxParameterSize { get { return 3; } }
        public static UInt32 TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD_PropertyID { get { return 2201; } }
        public static UInt32 TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM_ParameterNumber { get { return 4; } }
        public static UInt32 TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM_MaxParameterSize { get { return 3; } }
        public static UInt32 TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM_PropertyID { get { return 2202; } }
        public static UInt32 TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY_ParameterNumber { get { return 5; } }
        public static UInt32 TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY_MaxParameterSize { get { return 3; } }
        public static UInt32 TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY_PropertyID { get { return 2203; } }
        public static UInt32 TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE_ParameterNumber { get { return 6; } }
        public static UInt32 TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE_MaxParameterSize { get { return 3; } }
        public static UInt32 TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE_PropertyID { get { return 2204; } }
        public static UInt32 TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_ParameterNumber { get { return 7; } }
        public static UInt32 TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_MaxParameterSize { get { return 3; } }
        public static UInt32 TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_PropertyID { get { return 2205; } }
        public static UInt32 TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE_ParameterNumber { get { return 8; } }
        public static UInt32 TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE_MaxParameterSize { get { return 3; } }
        public static UInt32 TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE_PropertyID { get { return 2206; } }
        public static UInt32 TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE_ParameterNumber { get { return 9; } }
        public static UInt32 TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE_MaxParameterSize { get { return 3; } }
        public static UInt32 TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE_PropertyID { get { return 2207; } }
        public static UInt32 TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE_ParameterNumber { get { return 10; } }
        public static UInt32 TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE_MaxParameterSize { get { return 3; } }
        public static UInt32 TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE_PropertyID { get { return 2208; } }
        public static UInt32 TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN_ParameterNumber { get { return 11; } }
        public static UInt32 TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN_MaxParameterSize { get { return 3; } }
        public static UInt32 TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN_PropertyID { get { return 2209; } }
        public static UInt32 TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT_ParameterNumber { get { return 12; } }
        public static UInt32 TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT_MaxParameterSize { get { return 3; } }
        public static UInt32 TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT_PropertyID { get { return 2210; } }
        /// <summary>
        /// ID, RmrLabel and RmrType all report parameter number 0 and width 0. They have no slot in
        /// the payload and no macro case, and the width of 0 adds nothing to the payload length.
        /// </summary>
        public static UInt32 ID_ParameterNumber { get { return 0; } }
        public static UInt32 ID_MaxParameterSize { get { return 0; } }
        public static UInt32 ID_PropertyID { get { return 5480; } }
        public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
        public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrLabel_PropertyID { get { return 65538; } }
        public static UInt32 RmrType_ParameterNumber { get { return 0; } }
        public static UInt32 RmrType_MaxParameterSize { get { return 0; } }
        public static UInt32 RmrType_PropertyID { get { return 65539; } }
        #endregion

        #region Default Values

        /// <summary>
        /// Set all properties to default values
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Every assignment goes through the setters, so each one raises PropertyChanged while
            // notifications are on, even where the value already matches.
            TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE = 0;
            TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK = 0;
            TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD = 0;
            // Options whose range starts at 1 default to their lowest legal value, 1; the 0-based
            // options default to 0.
            TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM = 1;
            TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY = 1;
            TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE = 1;
            TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER = 1;
            TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE = 0;
            TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE = 1;
            TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE = 1;
            TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN = 0;
            TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT = 0;
            ID = 0;
            // Assigning "" while "" is stored does not rewrite the field but still sends a
            // notification.
            RmrLabel = "";
            RmrType = "";
        }
            #endregion

        #region Assignment Operator

        /// <summary>
        /// Copy values from another CTIMP018D20MicrophoneTRANSMITTER object
        /// </summary>
        /// <param name="timp018d20microphonetransmitter">CTIMP018D20MicrophoneTRANSMITTER to copy from</param>
        public void SetValues(CTIMP018D20MicrophoneTRANSMITTER timp018d20microphonetransmitter)
        {
            // Copies through the public setters, so the source values are clamped and validated
            // again, and one notification per property is raised. No setter touches another
            // property, so the order of these assignments does not affect the result.
            TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE = timp018d20microphonetransmitter.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE;
            TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK = timp018d20microphonetransmitter.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK;
            TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD = timp018d20microphonetransmitter.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD;
            TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM = timp018d20microphonetransmitter.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM;
            TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY = timp018d20microphonetransmitter.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY;
            TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE = timp018d20microphonetransmitter.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE;
            TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER = timp018d20microphonetransmitter.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER;
            TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE = timp018d20microphonetransmitter.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE;
            TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE = timp018d20microphonetransmitter.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE;
            TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE = timp018d20microphonetransmitter.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE;
            TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN = timp018d20microphonetransmitter.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN;
            TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT = timp018d20microphonetransmitter.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT;
            // The ID passes through the setter cap, which a source built through the setters
            // already satisfies.
            ID = timp018d20microphonetransmitter.ID;
            // Strings are copied by reference. Because .NET strings are immutable, the two
            // instances cannot affect each other through this.
            RmrLabel = timp018d20microphonetransmitter.RmrLabel;
            RmrType = timp018d20microphonetransmitter.RmrType;
        }
        #endregion

        #region Equality Operator

        /// <summary>
        /// compare for equal
        /// </summary>
        /// <param name="other">other object to compare</param>
        /// <returns>true if equal otherwise false</returns>
        public override bool Equals(object other)
        {
            // Returns true only when the other object is this class or a class derived from it and
            // all fifteen stored fields match; strings compare by value through ==. A null
            // argument fails the is test and returns false. Fields are read directly, so extra
            // state in a derived class is not compared.
            return other is CTIMP018D20MicrophoneTRANSMITTER &&
                _TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE == ((CTIMP018D20MicrophoneTRANSMITTER)other)._TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE &&
                _TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK == ((CTIMP018D20MicrophoneTRANSMITTER)other)._TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK &&
                _TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD == ((CTIMP018D20MicrophoneTRANSMITTER)other)._TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD &&
                _TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM == ((CTIMP018D20MicrophoneTRANSMITTER)other)._TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM &&
                _TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY == ((CTIMP018D20MicrophoneTRANSMITTER)other)._TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY &&
                _TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE == ((CTIMP018D20MicrophoneTRANSMITTER)other)._TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE &&
                _TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER == ((CTIMP018D20MicrophoneTRANSMITTER)other)._TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER &&
                _TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE == ((CTIMP018D20MicrophoneTRANSMITTER)other)._TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE &&
                _TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE == ((CTIMP018D20MicrophoneTRANSMITTER)other)._TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE &&
                _TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE == ((CTIMP018D20MicrophoneTRANSMITTER)other)._TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE &&
                _TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN == ((CTIMP018D20MicrophoneTRANSMITTER)other)._TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN &&
                _TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT == ((CTIMP018D20MicrophoneTRANSMITTER)other)._TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT &&
                _TIMP018D20MicrophoneTRANSMITTER.ID == ((CTIMP018D20MicrophoneTRANSMITTER)other)._TIMP018D20MicrophoneTRANSMITTER.ID &&
                _TIMP018D20MicrophoneTRANSMITTER.RmrLabel == ((CTIMP018D20MicrophoneTRANSMITTER)other)._TIMP018D20MicrophoneTRANSMITTER.RmrLabel &&
                _TIMP018D20MicrophoneTRANSMITTER.RmrType == ((CTIMP018D20MicrophoneTRANSMITTER)other)._TIMP018D20MicrophoneTRANSMITTER.RmrType &&
                true;
        }

        /// <summary>
        /// returns hash code for class
        /// </summary>
        /// <returns>hash code</returns>
        public override int GetHashCode()
        {
            // unchecked lets the multiply-and-add wrap on overflow instead of throwing in a
            // checked build.
            unchecked
            {
                // Only ID and the two strings feed the hash. Equal objects share all three, so
                // they always hash alike, while objects that differ only in byte options get the
                // same hash. The cast maps IDs above Int32.MaxValue to negative numbers; for
                // example, 4294967040 becomes -256.
                int hash = (int)_TIMP018D20MicrophoneTRANSMITTER.ID;
                // RmrLabel is non-null here: the constructor starts it as empty, and the setter
                // refuses null.
                hash = hash * 31 + _TIMP018D20MicrophoneTRANSMITTER.RmrLabel.GetHashCode();
                hash = hash * 31 + _TIMP018D20MicrophoneTRANSMITTER.RmrType.GetHashCode();
                return hash;
            }
        }

        #endregion

        #region Validation

        /// <summary>
        /// Do a sanity check on all variables. This function will determine if any
        /// of the properties are valid. if any are valid it returns true
        /// this should be used as a final check before sending an object
        /// </summary>
        /// <returns>true if any of the properties are valid</returns>
        public virtual bool IsValid()
        {
            // Starts false and ORs in each check. Because || short-circuits, the remaining helpers
            // are skipped once one returns true.
            bool isValid = false;

            // The setters refuse out-of-range values and the struct starts TRANSMITTER_TYPE at 0.
            // So on any instance of this class, this first check already returns true, and the
            // later ones are not evaluated.
            isValid = IsValidTIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE(_TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE);
            // Each later line runs its helper only when every earlier check returned false.
            isValid = isValid || IsValidTIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK(_TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK);
            isValid = isValid || IsValidTIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD(_TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD);
            isValid = isValid || IsValidTIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM(_TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM);
            isValid = isValid || IsValidTIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY(_TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY);
            isValid = isValid || IsValidTIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE(_TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE);
            isValid = isValid || IsValidTIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER(_TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER);
            isValid = isValid || IsValidTIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE(_TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE);
            isValid = isValid || IsValidTIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE(_TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE);
            isValid = isValid || IsValidTIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE(_TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE);
            isValid = isValid || IsValidTIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN(_TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN);
            isValid = isValid || IsValidTIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT(_TIMP018D20MicrophoneTRANSMITTER.TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT);
            isValid = isValid || IsValidID(_TIMP018D20MicrophoneTRANSMITTER.ID);
            isValid = isValid || IsValidRmrLabel(_TIMP018D20MicrophoneTRANSMITTER.RmrLabel);
            isValid = isValid || IsValidRmrType(_TIMP018D20MicrophoneTRANSMITTER.RmrType);


            return isValid;
        }
        #endregion

        #region EPA Protocol Commands

        /// <summary>
        /// get config commands
        /// </summary>
        /// <param name="configString">string to write commands to</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            String configBeginning;
            // The block number is fixed at 8 for this record. It is repeated as the sub-block
            // number inside the overload.
            UInt16 blockNumber = 8;  // default block number for this subblock
            // Builds the per-line prefix "block,ID,"; with ID 5 the prefix is "8,5,". The overload
            // then appends one line per parameter after it.
            configBeginning = string.Format("{0},{1},", blockNumber, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// get config commands
        /// </summary>
        /// <param name="configBeginning">string to preceed the commands with</param>
        /// <param name="configString">string to write commands to</param>
        public virtual void GetEPAConfigString(String configBeginning, ref string configString)
        {
            // The sub-block written on every line is the fixed block number 8.
            UInt16 blockNumber = 8;  // default block number for this subblock
            UInt16 subBlockNumber;
            UInt16 parameterNumber;


            // Each line is the prefix, sub-block, parameter number and current value, ended by CR
            // LF; with prefix "8,5," and BODYPACK 0 the line is "8,5,8,2,0\r\n". Lines cover
            // parameters 2 through 12 in ascending order. They are appended with +=, so the
            // caller's existing text stays in front, and a null configString is treated as empty
            // by string concatenation.
            subBlockNumber = blockNumber;
            // The UInt32 parameter number is cast to UInt16. Every value here is at most 12, so
            // nothing is lost.
            parameterNumber = (UInt16) TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK_ParameterNumber;
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, subBlockNumber, parameterNumber, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK);

            subBlockNumber = blockNumber;
            parameterNumber = (UInt16) TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD_ParameterNumber;
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, subBlockNumber, parameterNumber, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD);

            subBlockNumber = blockNumber;
            parameterNumber = (UInt16) TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM_ParameterNumber;
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, subBlockNumber, parameterNumber, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM);

            subBlockNumber = blockNumber;
            parameterNumber = (UInt16) TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY_ParameterNumber;
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, subBlockNumber, parameterNumber, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY);

            subBlockNumber = blockNumber;
            parameterNumber = (UInt16) TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE_ParameterNumber;
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, subBlockNumber, parameterNumber, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE);

            subBlockNumber = blockNumber;
            parameterNumber = (UInt16) TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_ParameterNumber;
            // The power line carries 1 or 2, since the setter allows nothing else.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, subBlockNumber, parameterNumber, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER);

            subBlockNumber = blockNumber;
            parameterNumber = (UInt16) TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE_ParameterNumber;
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, subBlockNumber, parameterNumber, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE);

            subBlockNumber = blockNumber;
            parameterNumber = (UInt16) TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE_ParameterNumber;
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, subBlockNumber, parameterNumber, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE);

            subBlockNumber = blockNumber;
            parameterNumber = (UInt16) TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE_ParameterNumber;
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, subBlockNumber, parameterNumber, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE);

            subBlockNumber = blockNumber;
            parameterNumber = (UInt16) TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN_ParameterNumber;
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, subBlockNumber, parameterNumber, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN);

            subBlockNumber = blockNumber;
            parameterNumber = (UInt16) TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT_ParameterNumber;
            // Last line; the string ends with CR LF after the LOW_CUT value.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, subBlockNumber, parameterNumber, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT);
        }

        /// <summary>
        /// get config commands for group
        /// </summary>
        /// <param name="configString">string to write commands to</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            UInt16 blockNumber = 8;  // default block number for this subblock
            // Unlike GetEPAConfigString, this replaces configString instead of appending, and the
            // result has no trailing comma, for example "8,5" for ID 5.
            configString = string.Format("{0},{1}", blockNumber, ID);
        }

        /// <summary>
        /// Get macro commands
        /// </summary>
        /// <param name="prefix">string to preceed the payload with</param>
        /// <param name="subBlockNumber">sub block number</param>
        /// <param name="parameterNumber">parameter number</param>
        /// <param name="macrostring">string to write commands to</param>
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Cleared first, so an unmatched sub-block or parameter returns an empty string rather
            // than the caller's previous text.
            macrostring = string.Empty;
            string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 8 produces output; any other number matches no case and returns
            // empty.
            switch(subBlockNumber)
            {
            case 8:
                switch(parameterNumber)
                {
                // Each case writes the prefix, a comma and the current value; for example, prefix
                // "X" with CTRL_LOCK_BODYPACK 1 gives "X,1". Parameter 1 and numbers above 12 have
                // no case and return empty.
                case 2:
                    macrostring = string.Format("{0},{1}", prefix, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK);
                    break;
                case 3:
                    macrostring = string.Format("{0},{1}", prefix, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD);
                    break;
                case 4:
                    macrostring = string.Format("{0},{1}", prefix, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM);
                    break;
                case 5:
                    macrostring = string.Format("{0},{1}", prefix, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY);
                    break;
                case 6:
                    macrostring = string.Format("{0},{1}", prefix, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE);
                    break;
                case 7:
                    macrostring = string.Format("{0},{1}", prefix, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER);
                    break;
                // This inner case 8 selects the RF standby parameter; it is separate from the
                // outer sub-block 8.
                case 8:
                    macrostring = string.Format("{0},{1}", prefix, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE);
                    break;
                case 9:
                    macrostring = string.Format("{0},{1}", prefix, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE);
                    break;
                case 10:
                    macrostring = string.Format("{0},{1}", prefix, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE);
                    break;
                case 11:
                    macrostring = string.Format("{0},{1}", prefix, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN);
                    break;
                case 12:
                    macrostring = string.Format("{0},{1}", prefix, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT);
                    break;
                }
                break;
            }
        }

        /// <summary>
        /// Get payload for length determination in protocol
        /// </summary>
        /// <param name="payloadLength">string to preceed the payload with</param>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Sums the fixed widths: twelve byte options at 3 each plus ID at 0 gives 36. The
            // result does not depend on the instance's current values.
            UInt32 maxPayloadSize = TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE_MaxParameterSize +
                TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK_MaxParameterSize +
                TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD_MaxParameterSize +
                TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM_MaxParameterSize +
                TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY_MaxParameterSize +
                TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE_MaxParameterSize +
                TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_MaxParameterSize +
                TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE_MaxParameterSize +
                TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE_MaxParameterSize +
                TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE_MaxParameterSize +
                TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN_MaxParameterSize +
                TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT_MaxParameterSize +
                ID_MaxParameterSize;
            // The total is written as decimal text, "36", and replaces whatever payloadLength
            // held.
            payloadLength = string.Format("{0}", maxPayloadSize);
        }

        /// <summary>
        /// get command payload of EPA protocol
        /// </summary>
        /// <param name="payload">string to write the payload to</param>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends the values in parameter order 1 to 12, each passed through the packet helper
            // with its width of 3 and the length of its decimal text. That length is 1 for every
            // value the setters allow. Unlike GetEPAConfigString, TRANSMITTER_TYPE is included.
            // The output is appended, so existing payload text stays in front.
            payload += C1Packet.ConvertNumberToString(TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE_MaxParameterSize, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK_MaxParameterSize, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD_MaxParameterSize, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM_MaxParameterSize, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY_MaxParameterSize, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE_MaxParameterSize, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_MaxParameterSize, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE_MaxParameterSize, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE_MaxParameterSize, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE_MaxParameterSize, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN_MaxParameterSize, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN.ToString().Length);
            // This is the last field; SetEPACommandPayload must read the fields in this same
            // order.
            payload += C1Packet.ConvertNumberToString(TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT_MaxParameterSize, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT.ToString().Length);
        }

        /// <summary>
        /// Set properties based on EPA command payload
        /// </summary>
        /// <param name="payload">payload of EPA command</param>
        public virtual void SetEPACommandPayload(String payload)
        {
            // startPos is the read cursor. Each ConvertStringToNumber call receives it by ref, and
            // the next field is read from wherever the previous call left it.
            int startPos = 0;
            // Each decoded number goes through Convert.ToByte, which throws if the number is
            // outside 0..255. It then goes through the setter, which clamps it: a decoded
            // TRANSMITTER_TYPE of 9 is stored as 4, and a POWER of 0 as 1. Each assignment raises
            // its notification if notifications are enabled.
            TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPos, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE_MaxParameterSize));
            TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPos, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK_MaxParameterSize));
            TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPos, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD_MaxParameterSize));
            TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPos, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM_MaxParameterSize));
            TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPos, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY_MaxParameterSize));
            TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPos, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE_MaxParameterSize));
            TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPos, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_MaxParameterSize));
            TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPos, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE_MaxParameterSize));
            TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPos, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE_MaxParameterSize));
            TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPos, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE_MaxParameterSize));
            TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPos, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN_MaxParameterSize));
            // ID, RmrLabel and RmrType are not read from the payload, so they keep their current
            // values.
            TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startPos, TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT_MaxParameterSize));
        }
        #endregion

        #region Notification
        /// <summary>
        /// implement of INotifyPropertyChanged interface
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raise event when something changed
        /// </summary>
        /// <param name="name">name of property that changed</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Checks _SendNotification again even though the setters already test it, so calls
            // from derived classes are also muted while notifications are off. A null
            // PropertyChanged means there are no subscribers, and nothing is raised.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Set the notification on or off
        /// </summary>
        /// <param name="send">true enable notification</param>
        public virtual void SetSendNotification(bool send = true)
        {
            // While send is false, setters still clamp, validate and store values but raise no
            // events. Switching back to true does not replay the changes made while muted.
            _SendNotification = send;
        }
        #endregion

        #region Validation Functions
        /// <summary>
        /// is value valid for property TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE
        /// </summary>
        /// <param name="timp018d20microphonetransmitter_transmitter_type">value to validate</param>
        /// <returns>true if valid otherwise false</returns>
        protected bool IsValidTIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE(Byte timp018d20microphonetransmitter_transmitter_type)
        {
            // Accepts 0 through 4 and rejects anything else; for example, 5 returns false. The
            // remainder test uses a step of 1, so for whole numbers the range test alone decides
            // the result.
            bool isValid = true;
            if(timp018d20microphonetransmitter_transmitter_type < 0 || timp018d20microphonetransmitter_transmitter_type > 4)
            {
                isValid = false;
            }
            else if((timp018d20microphonetransmitter_transmitter_type % 1) != 0 && timp018d20microphonetransmitter_transmitter_type != 4)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// is value valid for property TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK
        /// </summary>
        /// <param name="timp018d20microphonetransmitter_transmitter_ctrl_lock_bodypack">value to validate</param>
        /// <returns>true if valid otherwise false</returns>
        protected bool IsValidTIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK(Byte timp018d20microphonetransmitter_transmitter_ctrl_lock_bodypack)
        {
            // Accepts 0, 1 and 2; 3 or more returns false.
            bool isValid = true;
            if(timp018d20microphonetransmitter_transmitter_ctrl_lock_bodypack < 0 || timp018d20microphonetransmitter_transmitter_ctrl_lock_bodypack > 2)
            {
                isValid = false;
            }
            else if((timp018d20microphonetransmitter_transmitter_ctrl_lock_bodypack % 1) != 0 && timp018d20microphonetransmitter_transmitter_ctrl_lock_bodypack != 2)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// is value valid for property TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD
        /// </summary>
        /// <param name="timp018d20microphonetransmitter_transmitter_ctrl_lock_handheld">value to validate</param>
        /// <returns>true if valid otherwise false</returns>
        protected bool IsValidTIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD(Byte timp018d20microphonetransmitter_transmitter_ctrl_lock_handheld)
        {
            // Follows the same 0..2 rule as the bodypack lock.
            bool isValid = true;
            if(timp018d20microphonetransmitter_transmitter_ctrl_lock_handheld < 0 || timp018d20microphonetransmitter_transmitter_ctrl_lock_handheld > 2)
            {
                isValid = false;
            }
            else if((timp018d20microphonetransmitter_transmitter_ctrl_lock_handheld % 1) != 0 && timp018d20microphonetransmitter_transmitter_ctrl_lock_handheld != 2)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// is value valid for property TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM
        /// </summary>
        /// <param name="timp018d20microphonetransmitter_transmitter_button_mode_podium">value to validate</param>
        /// <returns>true if valid otherwise false</returns>
        protected bool IsValidTIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM(Byte timp018d20microphonetransmitter_transmitter_button_mode_podium)
        {
            // Accepts 1 through 3 and rejects 0, which is why the setter floors the value at 1
            // before calling this check.
            bool isValid = true;
            if(timp018d20microphonetransmitter_transmitter_button_mode_podium < 1 || timp018d20microphonetransmitter_transmitter_button_mode_podium > 3)
            {
                isValid = false;
            }
            else if(((timp018d20microphonetransmitter_transmitter_button_mode_podium - 1) % 1) != 0 && timp018d20microphonetransmitter_transmitter_button_mode_podium != 3)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// is value valid for property TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY
        /// </summary>
        /// <param name="timp018d20microphonetransmitter_transmitter_button_mode_boundary">value to validate</param>
        /// <returns>true if valid otherwise false</returns>
        protected bool IsValidTIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY(Byte timp018d20microphonetransmitter_transmitter_button_mode_boundary)
        {
            // Follows the same 1..3 rule as the podium button mode.
            bool isValid = true;
            if(timp018d20microphonetransmitter_transmitter_button_mode_boundary < 1 || timp018d20microphonetransmitter_transmitter_button_mode_boundary > 3)
            {
                isValid = false;
            }
            else if(((timp018d20microphonetransmitter_transmitter_button_mode_boundary - 1) % 1) != 0 && timp018d20microphonetransmitter_transmitter_button_mode_boundary != 3)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// is value valid for property TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE
        /// </summary>
        /// <param name="timp018d20microphonetransmitter_transmitter_power_switch_mode">value to validate</param>
        /// <returns>true if valid otherwise false</returns>
        protected bool IsValidTIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE(Byte timp018d20microphonetransmitter_transmitter_power_switch_mode)
        {
            // Accepts 1 through 3; 0 and 4 or more return false.
            bool isValid = true;
            if(timp018d20microphonetransmitter_transmitter_power_switch_mode < 1 || timp018d20microphonetransmitter_transmitter_power_switch_mode > 3)
            {
                isValid = false;
            }
            else if(((timp018d20microphonetransmitter_transmitter_power_switch_mode - 1) % 1) != 0 && timp018d20microphonetransmitter_transmitter_power_switch_mode != 3)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// is value valid for property TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER
        /// </summary>
        /// <param name="timp018d20microphonetransmitter_transmitter_power">value to validate</param>
        /// <returns>true if valid otherwise false</returns>
        protected bool IsValidTIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_POWER(Byte timp018d20microphonetransmitter_transmitter_power)
        {
            // Accepts only 1 and 2.
            bool isValid = true;
            if(timp018d20microphonetransmitter_transmitter_power < 1 || timp018d20microphonetransmitter_transmitter_power > 2)
            {
                isValid = false;
            }
            else if(((timp018d20microphonetransmitter_transmitter_power - 1) % 1) != 0 && timp018d20microphonetransmitter_transmitter_power != 2)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// is value valid for property TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE
        /// </summary>
        /// <param name="timp018d20microphonetransmitter_transmitter_rf_standby_mode">value to validate</param>
        /// <returns>true if valid otherwise false</returns>
        protected bool IsValidTIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE(Byte timp018d20microphonetransmitter_transmitter_rf_standby_mode)
        {
            // Accepts 0 through 2.
            bool isValid = true;
            if(timp018d20microphonetransmitter_transmitter_rf_standby_mode < 0 || timp018d20microphonetransmitter_transmitter_rf_standby_mode > 2)
            {
                isValid = false;
            }
            else if((timp018d20microphonetransmitter_transmitter_rf_standby_mode % 1) != 0 && timp018d20microphonetransmitter_transmitter_rf_standby_mode != 2)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// is value valid for property TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE
        /// </summary>
        /// <param name="timp018d20microphonetransmitter_transmitter_mute_mode">value to validate</param>
        /// <returns>true if valid otherwise false</returns>
        protected bool IsValidTIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE(Byte timp018d20microphonetransmitter_transmitter_mute_mode)
        {
            // Accepts 1 and 2; 0 returns false.
            bool isValid = true;
            if(timp018d20microphonetransmitter_transmitter_mute_mode < 1 || timp018d20microphonetransmitter_transmitter_mute_mode > 2)
            {
                isValid = false;
            }
            else if(((timp018d20microphonetransmitter_transmitter_mute_mode - 1) % 1) != 0 && timp018d20microphonetransmitter_transmitter_mute_mode != 2)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// is value valid for property TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE
        /// </summary>
        /// <param name="timp018d20microphonetransmitter_transmitter_led_mode">value to validate</param>
        /// <returns>true if valid otherwise false</returns>
        protected bool IsValidTIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE(Byte timp018d20microphonetransmitter_transmitter_led_mode)
        {
            // Follows the same 1..2 rule as the mute mode.
            bool isValid = true;
            if(timp018d20microphonetransmitter_transmitter_led_mode < 1 || timp018d20microphonetransmitter_transmitter_led_mode > 2)
            {
                isValid = false;
            }
            else if(((timp018d20microphonetransmitter_transmitter_led_mode - 1) % 1) != 0 && timp018d20microphonetransmitter_transmitter_led_mode != 2)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// is value valid for property TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN
        /// </summary>
        /// <param name="timp018d20microphonetransmitter_transmitter_auto_scan">value to validate</param>
        /// <returns>true if valid otherwise false</returns>
        protected bool IsValidTIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN(Byte timp018d20microphonetransmitter_transmitter_auto_scan)
        {
            // Accepts 0 through 2.
            bool isValid = true;
            if(timp018d20microphonetransmitter_transmitter_auto_scan < 0 || timp018d20microphonetransmitter_transmitter_auto_scan > 2)
            {
                isValid = false;
            }
            else if((timp018d20microphonetransmitter_transmitter_auto_scan % 1) != 0 && timp018d20microphonetransmitter_transmitter_auto_scan != 2)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// is value valid for property TIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT
        /// </summary>
        /// <param name="timp018d20microphonetransmitter_transmitter_low_cut">value to validate</param>
        /// <returns>true if valid otherwise false</returns>
        protected bool IsValidTIMP018D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT(Byte timp018d20microphonetransmitter_transmitter_low_cut)
        {
            // Accepts 0 through 2; 3 or more returns false.
            bool isValid = true;
            if(timp018d20microphonetransmitter_transmitter_low_cut < 0 || timp018d20microphonetransmitter_transmitter_low_cut > 2)
            {
                isValid = false;
            }
            else if((timp018d20microphonetransmitter_transmitter_low_cut % 1) != 0 && timp018d20microphonetransmitter_transmitter_low_cut != 2)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// is value valid for property ID
        /// </summary>
        /// <param name="id">value to validate</param>
        /// <returns>true if valid otherwise false</returns>
        protected bool IsValidID(UInt32 id)
        {
            // Accepts every UInt32 up to 4294967040. Values from 4294967041 to 4294967295 return
            // false, and the ID setter never passes them here because it caps first.
            bool isValid = true;
            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            else if((id % 1) != 0 && id != 4294967040)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// is value valid for property RmrLabel
        /// </summary>
        /// <param name="rmrlabel">value to validate</param>
        /// <returns>true if valid otherwise false</returns>
        protected bool IsValidRmrLabel(System.String rmrlabel)
        {
            // Rejects null and strings longer than 255 characters. An empty string is valid, so
            // the constructor and the defaults can use it.
            bool isValid = true;
            if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// is value valid for property RmrType
        /// </summary>
        /// <param name="rmrtype">value to validate</param>
        /// <returns>true if valid otherwise false</returns>
        protected bool IsValidRmrType(System.String rmrtype)
        {
            // Follows the same null and 255-character rule as IsValidRmrLabel.
            bool isValid = true;
            if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }
        #endregion
    }
}
