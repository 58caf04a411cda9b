/*
 * Keeps one transmitter's settings in a private struct: twelve small numeric options, a numeric ID
 * and two text fields. Each is exposed as a property whose setter clamps the value into a fixed
 * range, checks it, stores it and raises PropertyChanged. Static metadata for each parameter
 * (number, maximum encoded size, property ID) drives the wire formats: GetEPACommandPayload writes
 * the twelve options in parameter-number order through C1Packet, and SetEPACommandPayload reads
 * them back in that same order with a shared index. GetEPAConfigString emits one text line per
 * option from parameter 2 to 12, GetEPAMacroString yields a single option for sub-block 8, and
 * GetEPAPayloadLength sums the option sizes. The _SendNotification flag, changed through
 * SetSendNotification, gates every change event. SetDefaultValues, SetValues and the payload
 * decoder all write through the same setters, so they obey the same clamping.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.IO.Compression;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Implements INotifyPropertyChanged so that anything bound to an instance sees each write. All
    /// values live in the single struct field below, and both constructors finish with every member
    /// inside the range its setter enforces.
    /// </summary>
    public class CTIMP014D20MicrophoneTRANSMITTER : INotifyPropertyChanged
    {
        /// <summary>
        /// The only copy of the settings. Because it is a struct held in a field, the setters and
        /// the constructor assign its members in place. Equals compares these members directly on
        /// both objects rather than going through the properties.
        /// </summary>
        private STIMP014D20MicrophoneTRANSMITTER _TIMP014D20MicrophoneTRANSMITTER;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Starts true. When it is false, setters still clamp and store, but neither the setter's
        /// own test nor OnPropertyChanged raises an event. Change it through SetSendNotification so
        /// derived code and callers use one switch.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Builds an instance at the default settings. The string members of a fresh struct are
        /// null, so they are made empty first, and SetDefaultValues then writes every field through
        /// its setter.
        /// </summary>
        public CTIMP014D20MicrophoneTRANSMITTER()
        {
            // Assigning the struct members directly bypasses the setters. As a result, the later
            // RmrLabel and RmrType setter calls in SetDefaultValues compare an empty string with
            // an empty string and skip the store. Since the setters reject null, the getters
            // cannot return null from here on.
            _TIMP014D20MicrophoneTRANSMITTER.RmrLabel = String.Empty;
            _TIMP014D20MicrophoneTRANSMITTER.RmrType = String.Empty;
            // SetDefaultValues is virtual, so an override in a derived class runs at this point,
            // before the derived class's own constructor body has executed.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor. this() first puts every field at its default, then SetValues copies
        /// the source field by field through the setters, so each source value is clamped and
        /// checked again. No handler can be attached yet, so no event reaches anyone.
        /// </summary>
        public CTIMP014D20MicrophoneTRANSMITTER(CTIMP014D20MicrophoneTRANSMITTER Timp014D20MicrophoneTransmitter) : this()
        {
            // A null argument throws NullReferenceException here, on the first property read
            // inside SetValues, after the defaults are already in place.
            SetValues(Timp014D20MicrophoneTransmitter);
        }

        ~CTIMP014D20MicrophoneTRANSMITTER()
        {
        }

        /// <summary>
        /// Asks for sequential layout with one-byte packing. The twelve byte members are declared
        /// in the same order as parameter numbers 1 to 12 further down, followed by the 32-bit ID
        /// and the two string references.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP014D20MicrophoneTRANSMITTER
        {
            public byte TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE;
            public byte TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK;
            public byte TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD;
            public byte TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM;
            public byte TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY;
            public byte TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE;
            public byte TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER;
            public byte TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE;
            public byte TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE;
            public byte TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE;
            public byte TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN;
            public byte TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT;
            /// <summary>
            /// Not part of the command payload, but it is the second number of every configuration
            /// line and of the group configuration string.
            /// </summary>
            public UInt32 ID;
            /// <summary>
            /// These two members are stored only when non-null and at most 255 characters long;
            /// otherwise the previous text stays.
            /// </summary>
            public String RmrLabel;
            public String RmrType;
        }

        /// <summary>
        /// Range 0 to 4, parameter 1 and the first value in the command payload. The setter clamps
        /// first and validates second, so writing 9 stores 4 and writing 3 stores 3.
        /// </summary>
        public byte TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE
        {
            get { return _TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE; }
            set
            {
                // The whole clamp-and-store block runs only when the new value differs from the
                // stored one. Writing the current value changes nothing but still reaches the
                // event test below.
                if (value != _TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE)
                {
                    byte TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE = value;

                    // Values above the top of the range are pulled down to it rather than
                    // rejected, so no out-of-range write is lost without a trace.
                    if (TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE > 4)
                    {
                        TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE = 4;
                    }

                    if (TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE < 0)
                    {
                        TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE = 0;
                    }

                    // After the clamp the value lies in 0 to 4, which is exactly what the
                    // validator accepts, so on this path the store always takes place.
                    if (IsValidTIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE(TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE))
                    {
                        _TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE = TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE;
                    }
                }
                // This test sits outside the change check, so the event fires on every assignment
                // while notifications are on, including a repeated value. OnPropertyChanged checks
                // the flag again.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE");
                }
            }
        }

        /// <summary>
        /// Range 0 to 2, parameter 2, and the first line written by GetEPAConfigString. Writing 7
        /// stores 2; writing 1 stores 1.
        /// </summary>
        public byte TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK
        {
            get { return _TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK; }
            set
            {
                if (value != _TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK)
                {
                    byte TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK = value;

                    // Upper clamp: anything from 3 to 255, for example a byte decoded from a
                    // payload, becomes 2.
                    if (TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK > 2)
                    {
                        TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK = 2;
                    }

                    if (TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK < 0)
                    {
                        TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK = 0;
                    }

                    // After the clamp the value is always within 0 to 2, so the validator passes
                    // and the member is updated.
                    if (IsValidTIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK(TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK))
                    {
                        _TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK = TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK");
                }
            }
        }

        /// <summary>
        /// Same 0 to 2 range and handling as the bodypack lock, as parameter 3. The two locks are
        /// stored, sent and compared independently of each other.
        /// </summary>
        public byte TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD
        {
            get { return _TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD; }
            set
            {
                if (value != _TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD)
                {
                    byte TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD = value;

                    // A value of 3 or more becomes 2, the highest lock value.
                    if (TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD > 2)
                    {
                        TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD = 2;
                    }

                    if (TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD < 0)
                    {
                        TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD = 0;
                    }

                    if (IsValidTIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD(TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD))
                    {
                        _TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD = TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD");
                }
            }
        }

        /// <summary>
        /// Range 1 to 3, parameter 4. Unlike the zero-based fields, 0 is outside this range, so the
        /// lower clamp turns 0 into 1, while 200 becomes 3.
        /// </summary>
        public byte TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM
        {
            get { return _TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM; }
            set
            {
                if (value != _TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM)
                {
                    byte TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM = value;

                    if (TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM > 3)
                    {
                        TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM = 3;
                    }

                    // This lower clamp is what lets a raw 0, for example one decoded by
                    // SetEPACommandPayload, land on 1 instead of being dropped.
                    if (TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM < 1)
                    {
                        TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM = 1;
                    }

                    if (IsValidTIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM(TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM))
                    {
                        _TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM = TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM");
                }
            }
        }

        /// <summary>
        /// Range 1 to 3, parameter 5, clamped like the podium button mode: 0 becomes 1 and 4
        /// becomes 3.
        /// </summary>
        public byte TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY
        {
            get { return _TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY; }
            set
            {
                if (value != _TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY)
                {
                    byte TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY = value;

                    if (TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY > 3)
                    {
                        TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY = 3;
                    }

                    // Raises 0 to the bottom of the range; every other byte passes this step
                    // unchanged.
                    if (TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY < 1)
                    {
                        TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY = 1;
                    }

                    if (IsValidTIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY(TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY))
                    {
                        _TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY = TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY");
                }
            }
        }

        /// <summary>
        /// Range 1 to 3, parameter 6, clamped the same way as the two button modes. The default
        /// written by SetDefaultValues is 1.
        /// </summary>
        public byte TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE
        {
            get { return _TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE; }
            set
            {
                if (value != _TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE)
                {
                    byte TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE = value;

                    if (TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE > 3)
                    {
                        TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE = 3;
                    }

                    // A 0 becomes 1 here, so the stored value is never below 1.
                    if (TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE < 1)
                    {
                        TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE = 1;
                    }

                    if (IsValidTIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE(TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE))
                    {
                        _TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE = TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE");
                }
            }
        }

        /// <summary>
        /// Range 1 to 2, parameter 7. A 0 becomes 1, and any value from 3 upward becomes 2, so only
        /// two stored states exist.
        /// </summary>
        public byte TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER
        {
            get { return _TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER; }
            set
            {
                if (value != _TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER)
                {
                    byte TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER = value;

                    // Upper clamp to 2; with the lower clamp below, every byte maps onto 1 or 2.
                    if (TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER > 2)
                    {
                        TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER = 2;
                    }

                    if (TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER < 1)
                    {
                        TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER = 1;
                    }

                    if (IsValidTIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER(TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER))
                    {
                        _TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER = TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER");
                }
            }
        }

        /// <summary>
        /// Range 0 to 2, parameter 8. Zero is a legal stored value here, so only the upper clamp
        /// can change the input: 5 becomes 2.
        /// </summary>
        public byte TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE
        {
            get { return _TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE; }
            set
            {
                if (value != _TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE)
                {
                    byte TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE = value;

                    if (TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE > 2)
                    {
                        TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE = 2;
                    }

                    if (TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE < 0)
                    {
                        TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE = 0;
                    }

                    if (IsValidTIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE(TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE))
                    {
                        _TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE = TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE");
                }
            }
        }

        /// <summary>
        /// Range 1 to 2, parameter 9. As with the power setting, 0 is raised to 1 and anything
        /// above 2 is lowered to 2.
        /// </summary>
        public byte TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE
        {
            get { return _TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE; }
            set
            {
                if (value != _TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE)
                {
                    byte TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE = value;

                    if (TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE > 2)
                    {
                        TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE = 2;
                    }

                    if (TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE < 1)
                    {
                        TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE = 1;
                    }

                    if (IsValidTIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE(TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE))
                    {
                        _TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE = TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE");
                }
            }
        }

        /// <summary>
        /// Range 1 to 2, parameter 10. Writing 0 stores 1, and writing 5 stores 2.
        /// </summary>
        public byte TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE
        {
            get { return _TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE; }
            set
            {
                if (value != _TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE)
                {
                    byte TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE = value;

                    if (TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE > 2)
                    {
                        TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE = 2;
                    }

                    if (TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE < 1)
                    {
                        TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE = 1;
                    }

                    if (IsValidTIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE(TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE))
                    {
                        _TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE = TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE");
                }
            }
        }

        /// <summary>
        /// Range 0 to 2, parameter 11. The default of 0 lies inside the range, so SetDefaultValues
        /// stores it unchanged.
        /// </summary>
        public byte TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN
        {
            get { return _TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN; }
            set
            {
                if (value != _TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN)
                {
                    byte TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN = value;

                    if (TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN > 2)
                    {
                        TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN = 2;
                    }

                    if (TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN < 0)
                    {
                        TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN = 0;
                    }

                    if (IsValidTIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN(TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN))
                    {
                        _TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN = TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN");
                }
            }
        }

        /// <summary>
        /// Range 0 to 2, parameter 12, and the last option in payload, configuration-line and macro
        /// order. Any option added after it must be added in the same position in all three of
        /// those methods and in the payload length.
        /// </summary>
        public byte TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT
        {
            get { return _TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT; }
            set
            {
                if (value != _TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT)
                {
                    byte TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT = value;

                    if (TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT > 2)
                    {
                        TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT = 2;
                    }

                    if (TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT < 0)
                    {
                        TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT = 0;
                    }

                    if (IsValidTIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT(TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT))
                    {
                        _TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT = TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT");
                }
            }
        }

        /// <summary>
        /// Accepts 0 to 4294967040. A larger value is lowered to that limit, so writing 4294967295
        /// stores 4294967040.
        /// </summary>
        public UInt32 ID
        {
            get { return _TIMP014D20MicrophoneTRANSMITTER.ID; }
            set
            {
                if (value != _TIMP014D20MicrophoneTRANSMITTER.ID)
                {
                    UInt32 ID = value;

                    // The only clamp that can change an ID; every value up to the limit passes
                    // untouched.
                    if (ID > 4294967040)
                    {
                        ID = 4294967040;
                    }

                    if (ID < 0)
                    {
                        ID = 0;
                    }

                    // After the clamp every remaining value passes this check, so a changed ID is
                    // always stored.
                    if (IsValidID(ID))
                    {
                        _TIMP014D20MicrophoneTRANSMITTER.ID = ID;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Not clamped: a value is either stored whole or ignored. Null, or a string longer than
        /// 255 characters, leaves the old label in place, and the event still fires afterwards.
        /// </summary>
        public String RmrLabel
        {
            get { return _TIMP014D20MicrophoneTRANSMITTER.RmrLabel; }
            set
            {
                // String inequality compares contents, so assigning an equal string built
                // elsewhere skips the store.
                if (value != _TIMP014D20MicrophoneTRANSMITTER.RmrLabel)
                {
                    String RmrLabel = value;

                    // An empty string passes this check; only null and texts over 255 characters
                    // are refused.
                    if (IsValidRmrLabel(RmrLabel))
                    {
                        _TIMP014D20MicrophoneTRANSMITTER.RmrLabel = RmrLabel;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Same rules as RmrLabel: non-null and at most 255 characters, otherwise ignored without
        /// any exception.
        /// </summary>
        public String RmrType
        {
            get { return _TIMP014D20MicrophoneTRANSMITTER.RmrType; }
            set
            {
                if (value != _TIMP014D20MicrophoneTRANSMITTER.RmrType)
                {
                    String RmrType = value;

                    if (IsValidRmrType(RmrType))
                    {
                        _TIMP014D20MicrophoneTRANSMITTER.RmrType = RmrType;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// Metadata for each parameter. The parameter number is the option's position in sub-block
        /// 8 and matches the case labels in GetEPAMacroString and the numbers written by
        /// GetEPAConfigString. The maximum size is what GetEPAPayloadLength adds up and what the
        /// payload coder receives for that option.
        /// </summary>
        public static uint TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE_ParameterNumber { get { return 1; } }
        public static uint TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE_MaxParameterSize { get { return 3; } }
        /// <summary>
        /// Property IDs run consecutively, from 2119 for parameter 1 up to 2130 for parameter 12,
        /// one apart each.
        /// </summary>
        public static uint TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE_PropertyID { get { return 2119; } }

        public static uint TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK_ParameterNumber { get { return 2; } }
        public static uint TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK_MaxParameterSize { get { return 3; } }
        public static uint TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK_PropertyID { get { return 2120; } }

        public static uint TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD_ParameterNumber { get { return 3; } }
        public static uint TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD_MaxParameterSize { get { return 3; } }
        public static uint TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD_PropertyID { get { return 2121; } }

        public static uint TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM_ParameterNumber { get { return 4; } }
        public static uint TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM_MaxParameterSize { get { return 3; } }
        public static uint TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM_PropertyID { get { return 2122; } }

        public static uint TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY_ParameterNumber { get { return 5; } }
        public static uint TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY_MaxParameterSize { get { return 3; } }
        public static uint TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY_PropertyID { get { return 2123; } }

        public static uint TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE_ParameterNumber { get { return 6; } }
        public static uint TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE_MaxParameterSize { get { return 3; } }
        public static uint TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE_PropertyID { get { return 2124; } }

        public static uint TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_ParameterNumber { get { return 7; } }
        public static uint TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_MaxParameterSize { get { return 3; } }
        public static uint TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_PropertyID { get { return 2125; } }

        public static uint TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE_ParameterNumber { get { return 8; } }
        public static uint TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE_MaxParameterSize { get { return 3; } }
        public static uint TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE_PropertyID { get { return 2126; } }

        public static uint TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE_ParameterNumber { get { return 9; } }
        public static uint TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE_MaxParameterSize { get { return 3; } }
        public static uint TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE_PropertyID { get { return 2127; } }

        public static uint TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE_ParameterNumber { get { return 10; } }
        public static uint TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE_MaxParameterSize { get { return 3; } }
        public static uint TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE_PropertyID { get { return 2128; } }

        public static uint TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN_ParameterNumber { get { return 11; } }
        public static uint TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN_MaxParameterSize { get { return 3; } }
        public static uint TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN_PropertyID { get { return 2129; } }

        public static uint TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT_ParameterNumber { get { return 12; } }
        public static uint TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT_MaxParameterSize { get { return 3; } }
        public static uint TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT_PropertyID { get { return 2130; } }

        /// <summary>
        /// ID and the two text fields have parameter number 0 and size 0. They have no slot in the
        /// command payload, and adding ID_MaxParameterSize to the payload length adds nothing.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 5480; } }

        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        /// <summary>
        /// The text fields' property IDs, 65538 and 65539, lie well outside the 2119 to 2130 run
        /// used by the twelve options.
        /// </summary>
        public static uint RmrLabel_PropertyID { get { return 65538; } }

        public static uint RmrType_ParameterNumber { get { return 0; } }
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        public static uint RmrType_PropertyID { get { return 65539; } }

        /// <summary>
        /// Puts each option at the lowest value of its range (0 for the zero-based options, 1 for
        /// the one-based ones), the ID at 0 and both strings at empty. Every write goes through a
        /// setter, so one event per field is raised when notifications are on and a handler is
        /// attached. Call SetSendNotification(false) first to reset without events.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE = 0;
            TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK = 0;
            TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD = 0;
            // On a fresh struct this member holds 0, so the write of 1 differs from the stored
            // value, passes the clamp and is stored.
            TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM = 1;
            TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY = 1;
            TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE = 1;
            TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER = 1;
            TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE = 0;
            TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE = 1;
            TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE = 1;
            TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN = 0;
            TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT = 0;
            // On a fresh struct ID is already 0, so during construction this write stores nothing;
            // on a later reset it brings any ID back to 0.
            ID = 0;
            // The constructor has already made both strings empty, so at construction these two
            // writes store nothing and only reach the event test.
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies every field, ID and both strings included, from another instance by reading its
        /// properties and writing this one's setters in field order. Each write is clamped and
        /// checked again and raises its own event. A null argument throws NullReferenceException on
        /// the first read, before any field is changed.
        /// </summary>
        public void SetValues(CTIMP014D20MicrophoneTRANSMITTER Timp014D20MicrophoneTransmitter)
        {
            TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE = Timp014D20MicrophoneTransmitter.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE;
            TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK = Timp014D20MicrophoneTransmitter.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK;
            TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD = Timp014D20MicrophoneTransmitter.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD;
            TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM = Timp014D20MicrophoneTransmitter.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM;
            TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY = Timp014D20MicrophoneTransmitter.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY;
            TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE = Timp014D20MicrophoneTransmitter.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE;
            TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER = Timp014D20MicrophoneTransmitter.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER;
            TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE = Timp014D20MicrophoneTransmitter.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE;
            TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE = Timp014D20MicrophoneTransmitter.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE;
            TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE = Timp014D20MicrophoneTransmitter.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE;
            TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN = Timp014D20MicrophoneTransmitter.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN;
            TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT = Timp014D20MicrophoneTransmitter.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT;
            ID = Timp014D20MicrophoneTransmitter.ID;
            // The source's label already passed its own setter's check, so the copied text passes
            // here as well and is stored whenever it differs.
            RmrLabel = Timp014D20MicrophoneTransmitter.RmrLabel;
            RmrType = Timp014D20MicrophoneTransmitter.RmrType;
        }

        /// <summary>
        /// Value equality over all fifteen struct members, read straight from the struct of both
        /// objects. A null or an object of another type yields false. An instance of a derived
        /// class passes the type test and is compared on these members alone.
        /// </summary>
        public override bool Equals(Object other)
        {
            bool Result = false;

            if (other is CTIMP014D20MicrophoneTRANSMITTER)
            {
                // Strings are compared with ==, which compares contents, so two separately built
                // identical labels count as equal. The byte and ID members compare numerically.
                if (
                _TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE == ((CTIMP014D20MicrophoneTRANSMITTER)other)._TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE
               && _TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK == ((CTIMP014D20MicrophoneTRANSMITTER)other)._TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK
               && _TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD == ((CTIMP014D20MicrophoneTRANSMITTER)other)._TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD
               && _TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM == ((CTIMP014D20MicrophoneTRANSMITTER)other)._TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM
               && _TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY == ((CTIMP014D20MicrophoneTRANSMITTER)other)._TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY
               && _TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE == ((CTIMP014D20MicrophoneTRANSMITTER)other)._TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE
               && _TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER == ((CTIMP014D20MicrophoneTRANSMITTER)other)._TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER
               && _TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE == ((CTIMP014D20MicrophoneTRANSMITTER)other)._TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE
               && _TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE == ((CTIMP014D20MicrophoneTRANSMITTER)other)._TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE
               && _TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE == ((CTIMP014D20MicrophoneTRANSMITTER)other)._TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE
               && _TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN == ((CTIMP014D20MicrophoneTRANSMITTER)other)._TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN
               && _TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT == ((CTIMP014D20MicrophoneTRANSMITTER)other)._TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT
               && _TIMP014D20MicrophoneTRANSMITTER.ID == ((CTIMP014D20MicrophoneTRANSMITTER)other)._TIMP014D20MicrophoneTRANSMITTER.ID
               && _TIMP014D20MicrophoneTRANSMITTER.RmrLabel == ((CTIMP014D20MicrophoneTRANSMITTER)other)._TIMP014D20MicrophoneTRANSMITTER.RmrLabel
               && _TIMP014D20MicrophoneTRANSMITTER.RmrType == ((CTIMP014D20MicrophoneTRANSMITTER)other)._TIMP014D20MicrophoneTRANSMITTER.RmrType
                )
                {
                    Result = true;
                }
            }

            return Result;
        }

        /// <summary>
        /// Returns the base object hash code; none of the stored fields feed into it.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Runs the per-field checks on the stored members and joins them with ||. The result is
        /// true as soon as one field passes and false only if all fifteen fail, and evaluation
        /// stops at the first passing check.
        /// </summary>
        public virtual bool IsValid()
        {
            bool bAreAllValid = false;

            if (IsValidTIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE(_TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE)
               || IsValidTIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK(_TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK)
               || IsValidTIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD(_TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD)
               || IsValidTIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM(_TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM)
               || IsValidTIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY(_TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY)
               || IsValidTIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE(_TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE)
               || IsValidTIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER(_TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER)
               || IsValidTIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE(_TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE)
               || IsValidTIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE(_TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE)
               || IsValidTIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE(_TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE)
               || IsValidTIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN(_TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN)
               || IsValidTIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT(_TIMP014D20MicrophoneTRANSMITTER.TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT)
               || IsValidID(_TIMP014D20MicrophoneTRANSMITTER.ID)
               || IsValidRmrLabel(_TIMP014D20MicrophoneTRANSMITTER.RmrLabel)
               || IsValidRmrType(_TIMP014D20MicrophoneTRANSMITTER.RmrType)
                )
            {
                bAreAllValid = true;
            }

            return bAreAllValid;
        }

        public virtual void GetEPAConfigString(ref String ConfigString)
        {
            // The prefix is sub-block 8 followed by the ID in decimal and a trailing comma. With
            // ID 5 it is "8,5,", and the bodypack lock at 0 then yields the line "8,5,8,2,0"
            // followed by CR LF.
            String EPAConfigBlockBeginning = String.Format("{0},{1},", 0x8, ID);
            GetEPAConfigString(EPAConfigBlockBeginning, ref ConfigString);
        }

        /// <summary>
        /// Appends to the string and never clears it: eleven lines, one per option from parameter 2
        /// to parameter 12. Each line is the caller's prefix, then 8, the parameter number and the
        /// decimal value, ended by CR LF. Parameter 1 is not written, so the transmitter type does
        /// not appear in this text form. A null ConfigString is treated as empty by the
        /// concatenation.
        /// </summary>
        public virtual void GetEPAConfigString(String ConfigBeginning, ref String ConfigString)
        {
            // The sub-block and parameter numbers here are literals; they must stay equal to the
            // matching ParameterNumber values above and to the case labels in GetEPAMacroString.
            ConfigString += String.Format("{0}{1},{2},{3}\r\n", ConfigBeginning, 0x8, 2, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK);
            ConfigString += String.Format("{0}{1},{2},{3}\r\n", ConfigBeginning, 0x8, 3, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD);
            ConfigString += String.Format("{0}{1},{2},{3}\r\n", ConfigBeginning, 0x8, 4, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM);
            ConfigString += String.Format("{0}{1},{2},{3}\r\n", ConfigBeginning, 0x8, 5, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY);
            ConfigString += String.Format("{0}{1},{2},{3}\r\n", ConfigBeginning, 0x8, 6, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE);
            ConfigString += String.Format("{0}{1},{2},{3}\r\n", ConfigBeginning, 0x8, 7, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER);
            ConfigString += String.Format("{0}{1},{2},{3}\r\n", ConfigBeginning, 0x8, 8, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE);
            ConfigString += String.Format("{0}{1},{2},{3}\r\n", ConfigBeginning, 0x8, 9, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE);
            ConfigString += String.Format("{0}{1},{2},{3}\r\n", ConfigBeginning, 0x8, 10, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE);
            ConfigString += String.Format("{0}{1},{2},{3}\r\n", ConfigBeginning, 0x8, 11, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN);
            ConfigString += String.Format("{0}{1},{2},{3}\r\n", ConfigBeginning, 0x8, 12, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT);
        }

        public virtual void GetEPAGroupConfigString(ref String ConfigString)
        {
            // Overwrites rather than appends. The result is only the sub-block number and the ID,
            // for example "8,5" for ID 5, with no trailing comma or line break.
            ConfigString = String.Format("{0},{1}", 0x8, ID);
        }

        /// <summary>
        /// Yields the caller's prefix, a comma and the current value of one option chosen by
        /// parameter number, and only when the sub-block number is 8. Any other sub-block,
        /// parameter 1, 0xFFFE, 0xFFFF or an unknown number leaves the result empty. For example,
        /// prefix "M", sub-block 8 and parameter 7 with power at 2 give "M,2".
        /// </summary>
        public virtual void GetEPAMacroString(String Prefix, uint SubBlockNumber, uint ParameterNumber, ref string MacroString)
        {
            // Cleared first, so every path that selects nothing hands back an empty string rather
            // than whatever text the caller passed in.
            MacroString = String.Empty;

            String EPAConfigMacroBeginning = String.Format("{0},{1},{2},", Prefix, SubBlockNumber, ParameterNumber);

            if (SubBlockNumber == 0X8)
            {
                switch (ParameterNumber)
                {
                    // Parameter 1 has no macro, in line with its absence from the configuration
                    // lines.
                    case (0X1):
                        {
                            //No Macros Available for Parameter
                            break;
                        }
                    case (0X2):
                        {
                            // Only the prefix and the value are used; the sub-block and parameter
                            // numbers do not appear in the result.
                            MacroString = String.Format("{0},{1}", Prefix, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK);
                            break;
                        }
                    case (0X3):
                        {
                            MacroString = String.Format("{0},{1}", Prefix, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD);
                            break;
                        }
                    case (0X4):
                        {
                            MacroString = String.Format("{0},{1}", Prefix, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM);
                            break;
                        }
                    case (0X5):
                        {
                            MacroString = String.Format("{0},{1}", Prefix, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY);
                            break;
                        }
                    case (0X6):
                        {
                            MacroString = String.Format("{0},{1}", Prefix, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE);
                            break;
                        }
                    case (0X7):
                        {
                            MacroString = String.Format("{0},{1}", Prefix, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER);
                            break;
                        }
                    case (0X8):
                        {
                            MacroString = String.Format("{0},{1}", Prefix, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE);
                            break;
                        }
                    case (0X9):
                        {
                            MacroString = String.Format("{0},{1}", Prefix, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE);
                            break;
                        }
                    case (0XA):
                        {
                            MacroString = String.Format("{0},{1}", Prefix, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE);
                            break;
                        }
                    case (0XB):
                        {
                            MacroString = String.Format("{0},{1}", Prefix, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN);
                            break;
                        }
                    case (0XC):
                        {
                            MacroString = String.Format("{0},{1}", Prefix, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT);
                            break;
                        }
                    // The two highest parameter numbers also produce nothing and end with the same
                    // empty result as the default case.
                    case (0XFFFE):
                        {
                            //No Macros Available for Parameter
                            break;
                        }
                    case (0XFFFF):
                        {
                            //No Macros Available for Parameter
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Adds the maximum sizes of the twelve options and of ID: twelve times 3 plus 0 gives 36,
        /// written as the decimal string "36". The text fields are not counted. The ref argument is
        /// overwritten, not appended to.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref String PayloadLength)
        {
            uint PayloadLengthInternal = 0;

            // This sum must stay in step with the fields written by GetEPACommandPayload. Changing
            // a size or adding a field in one method without the other makes the stated length
            // disagree with the payload.
            PayloadLengthInternal = TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE_MaxParameterSize
               + TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK_MaxParameterSize
               + TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD_MaxParameterSize
               + TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM_MaxParameterSize
               + TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY_MaxParameterSize
               + TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE_MaxParameterSize
               + TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_MaxParameterSize
               + TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE_MaxParameterSize
               + TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE_MaxParameterSize
               + TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE_MaxParameterSize
               + TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN_MaxParameterSize
               + TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT_MaxParameterSize
               + ID_MaxParameterSize               
                ;

            PayloadLength = String.Format("{0}", PayloadLengthInternal);
        }

        /// <summary>
        /// Appends the twelve options, type first and low cut last. Each is encoded by
        /// C1Packet.ConvertNumberToString from its value, its maximum size of 3 and the number of
        /// decimal digits in the value, which is 1 for every value these ranges allow. ID and the
        /// text fields are not written. SetEPACommandPayload reads the options back in exactly this
        /// order.
        /// </summary>
        public virtual void GetEPACommandPayload(ref String Payload)
        {
            // The digit count comes from the value's own decimal text, so a type of 4 passes 4, 3
            // and 1.
            Payload += C1Packet.ConvertNumberToString(TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE_MaxParameterSize, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE.ToString().Length);
            Payload += C1Packet.ConvertNumberToString(TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK_MaxParameterSize, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK.ToString().Length);
            Payload += C1Packet.ConvertNumberToString(TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD_MaxParameterSize, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD.ToString().Length);
            Payload += C1Packet.ConvertNumberToString(TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM_MaxParameterSize, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM.ToString().Length);
            Payload += C1Packet.ConvertNumberToString(TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY_MaxParameterSize, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY.ToString().Length);
            Payload += C1Packet.ConvertNumberToString(TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE_MaxParameterSize, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE.ToString().Length);
            Payload += C1Packet.ConvertNumberToString(TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_MaxParameterSize, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER.ToString().Length);
            Payload += C1Packet.ConvertNumberToString(TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE_MaxParameterSize, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE.ToString().Length);
            Payload += C1Packet.ConvertNumberToString(TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE_MaxParameterSize, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE.ToString().Length);
            Payload += C1Packet.ConvertNumberToString(TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE_MaxParameterSize, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE.ToString().Length);
            Payload += C1Packet.ConvertNumberToString(TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN_MaxParameterSize, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN.ToString().Length);
            Payload += C1Packet.ConvertNumberToString(TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT_MaxParameterSize, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT.ToString().Length);
        }

        /// <summary>
        /// Decodes the twelve options from one string in the same order GetEPACommandPayload writes
        /// them. index starts at 0 and is passed by reference to each
        /// C1Packet.ConvertStringToNumber call, so each read begins at the position the previous
        /// call left.
        /// </summary>
        public virtual void SetEPACommandPayload(String Payload)
        {
            int index = 0;
            // Convert.ToByte throws when the decoded number does not fit in a byte, and fields
            // read before that point stay updated. A number that fits but lies outside the field's
            // range is clamped by the setter, so a decoded 9 for the type is stored as 4.
            TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(Payload, ref index, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE_MaxParameterSize));
            TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK = Convert.ToByte(C1Packet.ConvertStringToNumber(Payload, ref index, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK_MaxParameterSize));
            TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD = Convert.ToByte(C1Packet.ConvertStringToNumber(Payload, ref index, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD_MaxParameterSize));
            TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM = Convert.ToByte(C1Packet.ConvertStringToNumber(Payload, ref index, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM_MaxParameterSize));
            TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY = Convert.ToByte(C1Packet.ConvertStringToNumber(Payload, ref index, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY_MaxParameterSize));
            TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(Payload, ref index, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE_MaxParameterSize));
            TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER = Convert.ToByte(C1Packet.ConvertStringToNumber(Payload, ref index, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_MaxParameterSize));
            TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(Payload, ref index, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE_MaxParameterSize));
            TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(Payload, ref index, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE_MaxParameterSize));
            TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(Payload, ref index, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE_MaxParameterSize));
            TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN = Convert.ToByte(C1Packet.ConvertStringToNumber(Payload, ref index, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN_MaxParameterSize));
            // Each assignment here goes through a setter, so decoding a payload raises up to
            // twelve change events unless notifications were switched off first.
            TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT = Convert.ToByte(C1Packet.ConvertStringToNumber(Payload, ref index, TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT_MaxParameterSize));
        }

        /// <summary>
        /// Switches change events on or off for every property at once; calling it with no argument
        /// turns them back on. Setters keep storing values while events are off, and the events
        /// missed in that time are not raised later.
        /// </summary>
        public virtual void SetSendNotification(bool Send = true)
        {
            _SendNotification = Send;
        }

        /// <summary>
        /// Accepts 0 to 4. Used by the setter after clamping and by IsValid on the stored value.
        /// </summary>
        protected bool IsValidTIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE(byte TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE)
        {
            bool Result = true;
            if (TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE < 0 || TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE > 4)
            {
                Result = false;
            }
            else if (TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE % 1 != 0 && TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE != 4)
            {
                Result = false;
            }
            return Result;
        }

        /// <summary>
        /// Accepts 0 to 2, the same range the bodypack setter clamps to.
        /// </summary>
        protected bool IsValidTIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK(byte TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK)
        {
            bool Result = true;
            if (TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK < 0 || TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK > 2)
            {
                Result = false;
            }
            else if (TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK % 1 != 0 && TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK != 2)
            {
                Result = false;
            }
            return Result;
        }

        /// <summary>
        /// Accepts 0 to 2, the same range the handheld setter clamps to.
        /// </summary>
        protected bool IsValidTIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD(byte TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD)
        {
            bool Result = true;
            if (TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD < 0 || TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD > 2)
            {
                Result = false;
            }
            else if (TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD % 1 != 0 && TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD != 2)
            {
                Result = false;
            }
            return Result;
        }

        /// <summary>
        /// Accepts 1 to 3. Zero is rejected here, unlike in the zero-based checks.
        /// </summary>
        protected bool IsValidTIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM(byte TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM)
        {
            bool Result = true;
            if (TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM < 1 || TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM > 3)
            {
                Result = false;
            }
            else if ((TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM - 1) % 1 != 0 && TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM != 3)
            {
                Result = false;
            }
            return Result;
        }

        /// <summary>
        /// Accepts 1 to 3, matching the boundary button setter's clamp.
        /// </summary>
        protected bool IsValidTIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY(byte TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY)
        {
            bool Result = true;
            if (TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY < 1 || TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY > 3)
            {
                Result = false;
            }
            else if ((TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY - 1) % 1 != 0 && TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY != 3)
            {
                Result = false;
            }
            return Result;
        }

        /// <summary>
        /// Accepts 1 to 3, matching the power switch setter's clamp.
        /// </summary>
        protected bool IsValidTIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE(byte TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE)
        {
            bool Result = true;
            if (TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE < 1 || TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE > 3)
            {
                Result = false;
            }
            else if ((TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE - 1) % 1 != 0 && TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE != 3)
            {
                Result = false;
            }
            return Result;
        }

        /// <summary>
        /// Accepts only 1 and 2.
        /// </summary>
        protected bool IsValidTIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER(byte TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER)
        {
            bool Result = true;
            if (TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER < 1 || TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER > 2)
            {
                Result = false;
            }
            else if ((TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER - 1) % 1 != 0 && TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_POWER != 2)
            {
                Result = false;
            }
            return Result;
        }

        /// <summary>
        /// Accepts 0 to 2.
        /// </summary>
        protected bool IsValidTIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE(byte TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE)
        {
            bool Result = true;
            if (TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE < 0 || TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE > 2)
            {
                Result = false;
            }
            else if (TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE % 1 != 0 && TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE != 2)
            {
                Result = false;
            }
            return Result;
        }

        /// <summary>
        /// Accepts only 1 and 2, like the power check.
        /// </summary>
        protected bool IsValidTIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE(byte TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE)
        {
            bool Result = true;
            if (TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE < 1 || TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE > 2)
            {
                Result = false;
            }
            else if ((TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE - 1) % 1 != 0 && TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE != 2)
            {
                Result = false;
            }
            return Result;
        }

        /// <summary>
        /// Accepts only 1 and 2.
        /// </summary>
        protected bool IsValidTIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE(byte TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE)
        {
            bool Result = true;
            if (TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE < 1 || TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE > 2)
            {
                Result = false;
            }
            else if ((TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE - 1) % 1 != 0 && TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE != 2)
            {
                Result = false;
            }
            return Result;
        }

        /// <summary>
        /// Accepts 0 to 2.
        /// </summary>
        protected bool IsValidTIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN(byte TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN)
        {
            bool Result = true;
            if (TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN < 0 || TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN > 2)
            {
                Result = false;
            }
            else if (TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN % 1 != 0 && TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN != 2)
            {
                Result = false;
            }
            return Result;
        }

        /// <summary>
        /// Accepts 0 to 2.
        /// </summary>
        protected bool IsValidTIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT(byte TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT)
        {
            bool Result = true;
            if (TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT < 0 || TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT > 2)
            {
                Result = false;
            }
            else if (TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT % 1 != 0 && TIMP014D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT != 2)
            {
                Result = false;
            }
            return Result;
        }

        /// <summary>
        /// Accepts 0 to 4294967040, the same limit the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(UInt32 ID)
        {
            bool Result = true;
            if (ID < 0 || ID > 4294967040)
            {
                Result = false;
            }
            else if (ID % 1 != 0 && ID != 4294967040)
            {
                Result = false;
            }
            return Result;
        }

        /// <summary>
        /// Rejects null and strings longer than 255 characters. An empty string passes, and that is
        /// the value both constructors leave.
        /// </summary>
        protected bool IsValidRmrLabel(String RmrLabel)
        {
            bool Result = true;
            if (RmrLabel == null || RmrLabel.Length < 0 || RmrLabel.Length > 255)
            {
                Result = false;
            }
            return Result;
        }

        /// <summary>
        /// Same test as for the label: non-null and at most 255 characters.
        /// </summary>
        protected bool IsValidRmrType(String RmrType)
        {
            bool Result = true;
            if (RmrType == null || RmrType.Length < 0 || RmrType.Length > 255)
            {
                Result = false;
            }
            return Result;
        }

        /// <summary>
        /// Raised with each property's own name as a literal string, so renaming a property also
        /// means changing the literal in its setter.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks both the handler list and the flag, so a direct call from a derived class is also
        /// suppressed while notifications are off. The sender passed to handlers is this instance.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }

}
