/*
 * Holds one block of device parameters in a packed struct: ten small numeric settings, four
 * strings, a numeric ID and two label strings. Each is exposed through a property whose setter
 * clamps the value, validates it and raises PropertyChanged. Construction applies defaults through
 * those same setters, and SetValues copies another instance the same way. Static ParameterNumber,
 * MaxParameterSize and PropertyID members describe each field's slot, and the MaxParameterSize
 * values fix the widths that GetEPACommandPayload writes and SetEPACommandPayload reads back in
 * the same order. Text output comes as per-parameter config lines, a group header or a
 * single-parameter macro string, all keyed by sub-block 7 and parameter numbers 1 to 12, and one
 * shared _SendNotification flag gates every change event.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Xml.Serialization;
using PelreTix;

// EPAV8

// Type: TIMP017-BEAMFORMING_MICBF

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Bindable wrapper around a single private struct instance; every public property reads from
    /// or writes into that struct, so the struct is the only storage for the block's values.
    /// </summary>
    public class CTIMP017Beamforming_MicBF : INotifyPropertyChanged
    {
        #region Nested Types

        /// <summary>
        /// Field order here is the sequential, one-byte-packed layout order, and it matches the
        /// order of the public properties, the static slot descriptors and the payload. The string
        /// fields are references, so a copy of this struct shares the string instances.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017Beamforming_MicBF
        {
            public byte TIMP017Beamforming_MicBF_BF_BF_LED;
            public byte TIMP017Beamforming_MicBF_BF_DIR;
            public byte TIMP017Beamforming_MicBF_BF_DIR_ENABLE;
            public byte TIMP017Beamforming_MicBF_BF_BF_MODE;
            public byte TIMP017Beamforming_MicBF_BF_ZONE_1;
            public byte TIMP017Beamforming_MicBF_BF_ZONE_2;
            public byte TIMP017Beamforming_MicBF_BF_ZONE_3;
            public byte TIMP017Beamforming_MicBF_BF_ZONE_4;
            public byte TIMP017Beamforming_MicBF_BF_ZONE_5;
            public byte TIMP017Beamforming_MicBF_BF_ZONE_6;
            public string TIMP017Beamforming_MicBF_BF_MUTE_ON;
            public string TIMP017Beamforming_MicBF_BF_MUTE_OFF;
            public string TIMP017Beamforming_MicBF_BF_SER_NUMBER;
            public string TIMP017Beamforming_MicBF_BF_PCB_NUMBER;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        #endregion  // Nested Types

        /// <summary>
        /// The strings start empty and the byte and uint fields start at zero (the struct default)
        /// before SetDefaultValues runs. SetDefaultValues is virtual, so an override in a subclass
        /// runs here, before that subclass's own constructor body.
        /// </summary>
        public CTIMP017Beamforming_MicBF()
        {
            // Because the struct is held in a field rather than returned by a property, these
            // member assignments change the stored struct in place.
            this._TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_MUTE_ON = string.Empty;
            this._TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_MUTE_OFF = string.Empty;
            this._TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_SER_NUMBER = string.Empty;
            this._TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_PCB_NUMBER = string.Empty;
            this._TIMP017Beamforming_MicBF.RmrLabel = string.Empty;
            this._TIMP017Beamforming_MicBF.RmrType = string.Empty;

            // Defaults go through the property setters, so they are clamped and validated like any
            // other input. No handler can be attached yet, so the events raised here reach no one.
            this.SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor: defaults are applied first by this(), then every value is overwritten
        /// from the source. A null source throws NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP017Beamforming_MicBF(CTIMP017Beamforming_MicBF timp017beamforming_micbf) :
            this()
        {
            // Copying through the setters means a source value that the validators would reject is
            // not copied, and the default stays in place.
            this.SetValues(timp017beamforming_micbf);
        }

        ~CTIMP017Beamforming_MicBF()
        {
        }

        /// <summary>
        /// Byte setting kept in the range 0 to 2; the clamp bounds here and the range in its
        /// validator must be changed together.
        /// </summary>
        public Byte TIMP017Beamforming_MicBF_BF_BF_LED
        {
            get
            {
                return (_TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_BF_LED);
            }
            // The equality test runs before clamping. For example, with 2 stored, setting 9 is not
            // equal, gets clamped to 2 and writes 2 again.
            set
            {
                if (value != _TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_BF_LED)
                {
                    Byte proposedValue = value;
                    // Clamp to the upper bound instead of rejecting the value: setting 5 stores 2,
                    // while setting 1 stores 1 unchanged.
                    if (proposedValue > 2)
                    {
                        proposedValue = 2;
                    }
                    if (proposedValue < 0)
                    {
                        proposedValue = 0;
                    }
                    // Only a value that passes the validator reaches the struct; a failing value
                    // leaves the previous one in place.
                    if (this.IsValidTIMP017Beamforming_MicBF_BF_BF_LED(proposedValue))
                    {
                        _TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_BF_LED = proposedValue;
                    }
                }

                // The event is raised whether or not the stored value changed, so listeners can
                // get notifications for equal or rejected input.
                if (_SendNotification)
                    OnPropertyChanged("TIMP017Beamforming_MicBF_BF_BF_LED");
            }
        }

        /// <summary>
        /// Byte setting kept in the range 0 to 7. For example, setting 12 stores 7, and setting 3
        /// stores 3.
        /// </summary>
        public Byte TIMP017Beamforming_MicBF_BF_DIR
        {
            get
            {
                return (_TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_DIR);
            }
            set
            {
                if (value != _TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_DIR)
                {
                    Byte proposedValue = value;
                    // The upper bound 7 here must match the bound in
                    // IsValidTIMP017Beamforming_MicBF_BF_DIR, or a clamped value could fail
                    // validation and be dropped.
                    if (proposedValue > 7)
                    {
                        proposedValue = 7;
                    }
                    if (proposedValue < 0)
                    {
                        proposedValue = 0;
                    }
                    if (this.IsValidTIMP017Beamforming_MicBF_BF_DIR(proposedValue))
                    {
                        _TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_DIR = proposedValue;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("TIMP017Beamforming_MicBF_BF_DIR");
            }
        }

        /// <summary>
        /// Byte setting kept in the range 0 to 2, following the same clamp-validate-notify sequence
        /// as the first setting; its default is 0.
        /// </summary>
        public Byte TIMP017Beamforming_MicBF_BF_DIR_ENABLE
        {
            get
            {
                return (_TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_DIR_ENABLE);
            }
            set
            {
                if (value != _TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_DIR_ENABLE)
                {
                    Byte proposedValue = value;
                    // Out-of-range input is clamped to 2, not rejected: setting 200 stores 2.
                    if (proposedValue > 2)
                    {
                        proposedValue = 2;
                    }
                    if (proposedValue < 0)
                    {
                        proposedValue = 0;
                    }
                    if (this.IsValidTIMP017Beamforming_MicBF_BF_DIR_ENABLE(proposedValue))
                    {
                        _TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_DIR_ENABLE = proposedValue;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("TIMP017Beamforming_MicBF_BF_DIR_ENABLE");
            }
        }

        /// <summary>
        /// The only byte setting whose lower bound is 1 rather than 0; its range is 1 to 4.
        /// </summary>
        public Byte TIMP017Beamforming_MicBF_BF_BF_MODE
        {
            get
            {
                return (_TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_BF_MODE);
            }
            set
            {
                if (value != _TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_BF_MODE)
                {
                    Byte proposedValue = value;
                    // Upper clamp: setting 9 stores 4.
                    if (proposedValue > 4)
                    {
                        proposedValue = 4;
                    }
                    // Lower clamp: setting 0 stores 1, so this setting can never hold zero through
                    // the setter. The default of 1 sits at this lower bound.
                    if (proposedValue < 1)
                    {
                        proposedValue = 1;
                    }
                    if (this.IsValidTIMP017Beamforming_MicBF_BF_BF_MODE(proposedValue))
                    {
                        _TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_BF_MODE = proposedValue;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("TIMP017Beamforming_MicBF_BF_BF_MODE");
            }
        }

        /// <summary>
        /// First of six zone settings that share the range 0 to 2 and the default 1; each zone has
        /// its own validator, slot descriptors and parameter number, 5 through 10.
        /// </summary>
        public Byte TIMP017Beamforming_MicBF_BF_ZONE_1
        {
            get
            {
                return (_TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_ZONE_1);
            }
            set
            {
                if (value != _TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_ZONE_1)
                {
                    Byte proposedValue = value;
                    if (proposedValue > 2)
                    {
                        proposedValue = 2;
                    }
                    if (proposedValue < 0)
                    {
                        proposedValue = 0;
                    }
                    if (this.IsValidTIMP017Beamforming_MicBF_BF_ZONE_1(proposedValue))
                    {
                        _TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_ZONE_1 = proposedValue;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("TIMP017Beamforming_MicBF_BF_ZONE_1");
            }
        }

        /// <summary>
        /// Second zone setting, range 0 to 2; it travels as parameter 6 in the config, macro and
        /// payload forms.
        /// </summary>
        public Byte TIMP017Beamforming_MicBF_BF_ZONE_2
        {
            get
            {
                return (_TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_ZONE_2);
            }
            set
            {
                if (value != _TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_ZONE_2)
                {
                    Byte proposedValue = value;
                    if (proposedValue > 2)
                    {
                        proposedValue = 2;
                    }
                    if (proposedValue < 0)
                    {
                        proposedValue = 0;
                    }
                    if (this.IsValidTIMP017Beamforming_MicBF_BF_ZONE_2(proposedValue))
                    {
                        _TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_ZONE_2 = proposedValue;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("TIMP017Beamforming_MicBF_BF_ZONE_2");
            }
        }

        /// <summary>
        /// Third zone setting, range 0 to 2; its parameter number is 7, which is the same as the
        /// sub-block number 7, so its config line reads "...,7,7,value".
        /// </summary>
        public Byte TIMP017Beamforming_MicBF_BF_ZONE_3
        {
            get
            {
                return (_TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_ZONE_3);
            }
            set
            {
                if (value != _TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_ZONE_3)
                {
                    Byte proposedValue = value;
                    if (proposedValue > 2)
                    {
                        proposedValue = 2;
                    }
                    if (proposedValue < 0)
                    {
                        proposedValue = 0;
                    }
                    if (this.IsValidTIMP017Beamforming_MicBF_BF_ZONE_3(proposedValue))
                    {
                        _TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_ZONE_3 = proposedValue;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("TIMP017Beamforming_MicBF_BF_ZONE_3");
            }
        }

        /// <summary>
        /// Fourth zone setting, range 0 to 2, parameter number 8; for example, setting 3 stores 2.
        /// </summary>
        public Byte TIMP017Beamforming_MicBF_BF_ZONE_4
        {
            get
            {
                return (_TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_ZONE_4);
            }
            set
            {
                if (value != _TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_ZONE_4)
                {
                    Byte proposedValue = value;
                    if (proposedValue > 2)
                    {
                        proposedValue = 2;
                    }
                    if (proposedValue < 0)
                    {
                        proposedValue = 0;
                    }
                    if (this.IsValidTIMP017Beamforming_MicBF_BF_ZONE_4(proposedValue))
                    {
                        _TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_ZONE_4 = proposedValue;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("TIMP017Beamforming_MicBF_BF_ZONE_4");
            }
        }

        /// <summary>
        /// Fifth zone setting, range 0 to 2, parameter number 9.
        /// </summary>
        public Byte TIMP017Beamforming_MicBF_BF_ZONE_5
        {
            get
            {
                return (_TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_ZONE_5);
            }
            set
            {
                if (value != _TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_ZONE_5)
                {
                    Byte proposedValue = value;
                    if (proposedValue > 2)
                    {
                        proposedValue = 2;
                    }
                    if (proposedValue < 0)
                    {
                        proposedValue = 0;
                    }
                    if (this.IsValidTIMP017Beamforming_MicBF_BF_ZONE_5(proposedValue))
                    {
                        _TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_ZONE_5 = proposedValue;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("TIMP017Beamforming_MicBF_BF_ZONE_5");
            }
        }

        /// <summary>
        /// Sixth zone setting, range 0 to 2, parameter number 10 (0x000a in the config and macro
        /// methods).
        /// </summary>
        public Byte TIMP017Beamforming_MicBF_BF_ZONE_6
        {
            get
            {
                return (_TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_ZONE_6);
            }
            set
            {
                if (value != _TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_ZONE_6)
                {
                    Byte proposedValue = value;
                    if (proposedValue > 2)
                    {
                        proposedValue = 2;
                    }
                    if (proposedValue < 0)
                    {
                        proposedValue = 0;
                    }
                    if (this.IsValidTIMP017Beamforming_MicBF_BF_ZONE_6(proposedValue))
                    {
                        _TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_ZONE_6 = proposedValue;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("TIMP017Beamforming_MicBF_BF_ZONE_6");
            }
        }

        /// <summary>
        /// Text setting limited to 200 characters, the same width as its payload slot. It has no
        /// clamping: input is either stored whole or ignored.
        /// </summary>
        public string TIMP017Beamforming_MicBF_BF_MUTE_ON
        {
            get
            {
                return (_TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_MUTE_ON);
            }
            set
            {
                // String inequality here compares contents, not references, so assigning an equal
                // string skips validation and storage.
                if (value != _TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_MUTE_ON)
                {
                    string proposedValue = value;
                    // A null value or one longer than 200 characters fails here and the old text
                    // is kept. For example, a 201-character string leaves the previous value
                    // unchanged.
                    if (this.IsValidTIMP017Beamforming_MicBF_BF_MUTE_ON(proposedValue))
                    {
                        _TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_MUTE_ON = proposedValue;
                    }
                }

                // The event fires even when the new text was rejected.
                if (_SendNotification)
                    OnPropertyChanged("TIMP017Beamforming_MicBF_BF_MUTE_ON");
            }
        }

        /// <summary>
        /// Same rules as the other 200-character text setting; its payload slot follows directly
        /// after that one.
        /// </summary>
        public string TIMP017Beamforming_MicBF_BF_MUTE_OFF
        {
            get
            {
                return (_TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_MUTE_OFF);
            }
            set
            {
                if (value != _TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_MUTE_OFF)
                {
                    string proposedValue = value;
                    if (this.IsValidTIMP017Beamforming_MicBF_BF_MUTE_OFF(proposedValue))
                    {
                        _TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_MUTE_OFF = proposedValue;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("TIMP017Beamforming_MicBF_BF_MUTE_OFF");
            }
        }

        /// <summary>
        /// Text limited to 13 characters, matching its 13-character payload slot. It is not written
        /// by GetEPAConfigString or GetEPAMacroString.
        /// </summary>
        public string TIMP017Beamforming_MicBF_BF_SER_NUMBER
        {
            get
            {
                return (_TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_SER_NUMBER);
            }
            set
            {
                if (value != _TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_SER_NUMBER)
                {
                    string proposedValue = value;
                    if (this.IsValidTIMP017Beamforming_MicBF_BF_SER_NUMBER(proposedValue))
                    {
                        _TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_SER_NUMBER = proposedValue;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("TIMP017Beamforming_MicBF_BF_SER_NUMBER");
            }
        }

        /// <summary>
        /// Text limited to 13 characters; it fills the last slot of the command payload.
        /// </summary>
        public string TIMP017Beamforming_MicBF_BF_PCB_NUMBER
        {
            get
            {
                return (_TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_PCB_NUMBER);
            }
            set
            {
                if (value != _TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_PCB_NUMBER)
                {
                    string proposedValue = value;
                    if (this.IsValidTIMP017Beamforming_MicBF_BF_PCB_NUMBER(proposedValue))
                    {
                        _TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_PCB_NUMBER = proposedValue;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("TIMP017Beamforming_MicBF_BF_PCB_NUMBER");
            }
        }

        /// <summary>
        /// Identifier used as the second field of config and group-config strings. Its upper clamp
        /// is 4294967040.
        /// </summary>
        public uint ID
        {
            get
            {
                return (_TIMP017Beamforming_MicBF.ID);
            }
            set
            {
                if (value != _TIMP017Beamforming_MicBF.ID)
                {
                    uint proposedValue = value;
                    // For example, setting 4294967295 stores 4294967040. Values at or below the
                    // bound are stored as given.
                    if (proposedValue > 4294967040)
                    {
                        proposedValue = 4294967040;
                    }
                    if (proposedValue < 0)
                    {
                        proposedValue = 0;
                    }
                    if (this.IsValidID(proposedValue))
                    {
                        _TIMP017Beamforming_MicBF.ID = proposedValue;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Label kept only in memory and in equality checks. It has no payload slot, and its length
        /// limit of 255 comes from its validator.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return (_TIMP017Beamforming_MicBF.RmrLabel);
            }
            set
            {
                if (value != _TIMP017Beamforming_MicBF.RmrLabel)
                {
                    string proposedValue = value;
                    if (this.IsValidRmrLabel(proposedValue))
                    {
                        _TIMP017Beamforming_MicBF.RmrLabel = proposedValue;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }

        /// <summary>
        /// Same rules as RmrLabel: null or more than 255 characters is ignored, and the event still
        /// fires.
        /// </summary>
        public string RmrType
        {
            get
            {
                return (_TIMP017Beamforming_MicBF.RmrType);
            }
            set
            {
                if (value != _TIMP017Beamforming_MicBF.RmrType)
                {
                    string proposedValue = value;
                    if (this.IsValidRmrType(proposedValue))
                    {
                        _TIMP017Beamforming_MicBF.RmrType = proposedValue;
                    }
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }

        /// <summary>
        /// Parameter number 1; the config and macro methods use the literal 0x0001 for this field,
        /// so the two must stay in step.
        /// </summary>
        public static UInt32 TIMP017Beamforming_MicBF_BF_BF_LED_ParameterNumber
        {
            get { return (1); }
        }

        /// <summary>
        /// Slot width of 3 characters in the command payload; both GetEPAPayloadLength and the
        /// payload writer and reader use it.
        /// </summary>
        public static UInt32 TIMP017Beamforming_MicBF_BF_BF_LED_MaxParameterSize
        {
            get { return (3); }
        }

        /// <summary>
        /// Property identifiers run from 1521 upward, one per field, in the same order as the
        /// parameter numbers: parameter n has identifier 1520 + n for the fourteen device fields.
        /// </summary>
        public static UInt32 TIMP017Beamforming_MicBF_BF_BF_LED_PropertyID
        {
            get { return (1521); }
        }

        /// <summary>
        /// Parameter 2, with a 3-character slot and identifier 1522.
        /// </summary>
        public static UInt32 TIMP017Beamforming_MicBF_BF_DIR_ParameterNumber
        {
            get { return (2); }
        }

        public static UInt32 TIMP017Beamforming_MicBF_BF_DIR_MaxParameterSize
        {
            get { return (3); }
        }

        public static UInt32 TIMP017Beamforming_MicBF_BF_DIR_PropertyID
        {
            get { return (1522); }
        }

        /// <summary>
        /// Parameter 3, with a 3-character slot and identifier 1523.
        /// </summary>
        public static UInt32 TIMP017Beamforming_MicBF_BF_DIR_ENABLE_ParameterNumber
        {
            get { return (3); }
        }

        public static UInt32 TIMP017Beamforming_MicBF_BF_DIR_ENABLE_MaxParameterSize
        {
            get { return (3); }
        }

        public static UInt32 TIMP017Beamforming_MicBF_BF_DIR_ENABLE_PropertyID
        {
            get { return (1523); }
        }

        /// <summary>
        /// Parameter 4, with a 3-character slot and identifier 1524.
        /// </summary>
        public static UInt32 TIMP017Beamforming_MicBF_BF_BF_MODE_ParameterNumber
        {
            get { return (4); }
        }

        public static UInt32 TIMP017Beamforming_MicBF_BF_BF_MODE_MaxParameterSize
        {
            get { return (3); }
        }

        public static UInt32 TIMP017Beamforming_MicBF_BF_BF_MODE_PropertyID
        {
            get { return (1524); }
        }

        /// <summary>
        /// Zones 1 to 6 take parameters 5 to 10, each with a 3-character slot and identifiers 1525
        /// to 1530.
        /// </summary>
        public static UInt32 TIMP017Beamforming_MicBF_BF_ZONE_1_ParameterNumber
        {
            get { return (5); }
        }

        public static UInt32 TIMP017Beamforming_MicBF_BF_ZONE_1_MaxParameterSize
        {
            get { return (3); }
        }

        public static UInt32 TIMP017Beamforming_MicBF_BF_ZONE_1_PropertyID
        {
            get { return (1525); }
        }

        public static UInt32 TIMP017Beamforming_MicBF_BF_ZONE_2_ParameterNumber
        {
            get { return (6); }
        }

        public static UInt32 TIMP017Beamforming_MicBF_BF_ZONE_2_MaxParameterSize
        {
            get { return (3); }
        }

        public static UInt32 TIMP017Beamforming_MicBF_BF_ZONE_2_PropertyID
        {
            get { return (1526); }
        }

        public static UInt32 TIMP017Beamforming_MicBF_BF_ZONE_3_ParameterNumber
        {
            get { return (7); }
        }

        public static UInt32 TIMP017Beamforming_MicBF_BF_ZONE_3_MaxParameterSize
        {
            get { return (3); }
        }

        public static UInt32 TIMP017Beamforming_MicBF_BF_ZONE_3_PropertyID
        {
            get { return (1527); }
        }

        public static UInt32 TIMP017Beamforming_MicBF_BF_ZONE_4_ParameterNumber
        {
            get { return (8); }
        }

        public static UInt32 TIMP017Beamforming_MicBF_BF_ZONE_4_MaxParameterSize
        {
            get { return (3); }
        }

        public static UInt32 TIMP017Beamforming_MicBF_BF_ZONE_4_PropertyID
        {
            get { return (1528); }
        }

        public static UInt32 TIMP017Beamforming_MicBF_BF_ZONE_5_ParameterNumber
        {
            get { return (9); }
        }

        public static UInt32 TIMP017Beamforming_MicBF_BF_ZONE_5_MaxParameterSize
        {
            get { return (3); }
        }

        public static UInt32 TIMP017Beamforming_MicBF_BF_ZONE_5_PropertyID
        {
            get { return (1529); }
        }

        public static UInt32 TIMP017Beamforming_MicBF_BF_ZONE_6_ParameterNumber
        {
            get { return (10); }
        }

        public static UInt32 TIMP017Beamforming_MicBF_BF_ZONE_6_MaxParameterSize
        {
            get { return (3); }
        }

        public static UInt32 TIMP017Beamforming_MicBF_BF_ZONE_6_PropertyID
        {
            get { return (1530); }
        }

        /// <summary>
        /// Parameter 11; its 200-character slot width is repeated as a literal in
        /// SetEPACommandPayload and in its validator.
        /// </summary>
        public static UInt32 TIMP017Beamforming_MicBF_BF_MUTE_ON_ParameterNumber
        {
            get { return (11); }
        }

        /// <summary>
        /// Each of the two 200-character slots makes up most of the 456-character total computed by
        /// GetEPAPayloadLength.
        /// </summary>
        public static UInt32 TIMP017Beamforming_MicBF_BF_MUTE_ON_MaxParameterSize
        {
            get { return (200); }
        }

        public static UInt32 TIMP017Beamforming_MicBF_BF_MUTE_ON_PropertyID
        {
            get { return (1531); }
        }

        public static UInt32 TIMP017Beamforming_MicBF_BF_MUTE_OFF_ParameterNumber
        {
            get { return (12); }
        }

        public static UInt32 TIMP017Beamforming_MicBF_BF_MUTE_OFF_MaxParameterSize
        {
            get { return (200); }
        }

        public static UInt32 TIMP017Beamforming_MicBF_BF_MUTE_OFF_PropertyID
        {
            get { return (1532); }
        }

        /// <summary>
        /// Parameter 13; its width of 13 is also hard-coded in SetEPACommandPayload and its
        /// validator.
        /// </summary>
        public static UInt32 TIMP017Beamforming_MicBF_BF_SER_NUMBER_ParameterNumber
        {
            get { return (13); }
        }

        public static UInt32 TIMP017Beamforming_MicBF_BF_SER_NUMBER_MaxParameterSize
        {
            get { return (13); }
        }

        public static UInt32 TIMP017Beamforming_MicBF_BF_SER_NUMBER_PropertyID
        {
            get { return (1533); }
        }

        /// <summary>
        /// Parameter 14, the last payload slot, 13 characters wide.
        /// </summary>
        public static UInt32 TIMP017Beamforming_MicBF_BF_PCB_NUMBER_ParameterNumber
        {
            get { return (14); }
        }

        public static UInt32 TIMP017Beamforming_MicBF_BF_PCB_NUMBER_MaxParameterSize
        {
            get { return (13); }
        }

        public static UInt32 TIMP017Beamforming_MicBF_BF_PCB_NUMBER_PropertyID
        {
            get { return (1534); }
        }

        /// <summary>
        /// ID has parameter number 0 and slot width 0, so it adds nothing to the payload length and
        /// has no payload slot.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get { return (0); }
        }

        public static UInt32 ID_MaxParameterSize
        {
            get { return (0); }
        }

        /// <summary>
        /// Identifier 5480, outside the 1521 to 1534 run used by the device fields.
        /// </summary>
        public static UInt32 ID_PropertyID
        {
            get { return (5480); }
        }

        public static UInt32 RmrLabel_ParameterNumber
        {
            get { return (0); }
        }

        public static UInt32 RmrLabel_MaxParameterSize
        {
            get { return (0); }
        }

        /// <summary>
        /// Evaluates to 65538 (256 * 256 + 2); the label fields use identifiers above 65535.
        /// </summary>
        public static UInt32 RmrLabel_PropertyID
        {
            get { return (256 * 256 + 2); }
        }

        public static UInt32 RmrType_ParameterNumber
        {
            get { return (0); }
        }

        public static UInt32 RmrType_MaxParameterSize
        {
            get { return (0); }
        }

        /// <summary>
        /// Evaluates to 65539 (256 * 256 + 3).
        /// </summary>
        public static UInt32 RmrType_PropertyID
        {
            get { return (256 * 256 + 3); }
        }

        #region Methods

        /// <summary>
        /// Each assignment goes through its setter, so defaults are clamped, validated and
        /// announced like user input. An override must assign values that pass the validators, or
        /// they are silently kept at their previous values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // EPA Data Members
            this.TIMP017Beamforming_MicBF_BF_BF_LED = 1;
            this.TIMP017Beamforming_MicBF_BF_DIR = 0;
            this.TIMP017Beamforming_MicBF_BF_DIR_ENABLE = 0;
            // Default 1 is the lowest value this setting accepts; 0 would be clamped up to 1
            // anyway.
            this.TIMP017Beamforming_MicBF_BF_BF_MODE = 1;
            this.TIMP017Beamforming_MicBF_BF_ZONE_1 = 1;
            this.TIMP017Beamforming_MicBF_BF_ZONE_2 = 1;
            this.TIMP017Beamforming_MicBF_BF_ZONE_3 = 1;
            this.TIMP017Beamforming_MicBF_BF_ZONE_4 = 1;
            this.TIMP017Beamforming_MicBF_BF_ZONE_5 = 1;
            this.TIMP017Beamforming_MicBF_BF_ZONE_6 = 1;
            this.TIMP017Beamforming_MicBF_BF_MUTE_ON = "";
            this.TIMP017Beamforming_MicBF_BF_MUTE_OFF = "";
            this.TIMP017Beamforming_MicBF_BF_SER_NUMBER = "";
            this.TIMP017Beamforming_MicBF_BF_PCB_NUMBER = "";
            // 0 is within the accepted ID range, so it is stored as is.
            this.ID = 0;

            // RuntimeInspectable Data Members
            this.RmrLabel = "";
            // The label fields are reset together with the device fields, so a reset also clears
            // them.
            this.RmrType = "";
        }

        /// <summary>
        /// Copies all seventeen values field by field through the setters, each raising its own
        /// PropertyChanged when notifications are on. Turn them off first with
        /// SetSendNotification(false) to avoid seventeen events.
        /// </summary>
        public void SetValues(CTIMP017Beamforming_MicBF timp017beamforming_micbf)
        {
            // The source is read through its public getters, so the values copied are the ones
            // stored in its struct.
            this.TIMP017Beamforming_MicBF_BF_BF_LED = timp017beamforming_micbf.TIMP017Beamforming_MicBF_BF_BF_LED;
            this.TIMP017Beamforming_MicBF_BF_DIR = timp017beamforming_micbf.TIMP017Beamforming_MicBF_BF_DIR;
            this.TIMP017Beamforming_MicBF_BF_DIR_ENABLE = timp017beamforming_micbf.TIMP017Beamforming_MicBF_BF_DIR_ENABLE;
            this.TIMP017Beamforming_MicBF_BF_BF_MODE = timp017beamforming_micbf.TIMP017Beamforming_MicBF_BF_BF_MODE;
            this.TIMP017Beamforming_MicBF_BF_ZONE_1 = timp017beamforming_micbf.TIMP017Beamforming_MicBF_BF_ZONE_1;
            this.TIMP017Beamforming_MicBF_BF_ZONE_2 = timp017beamforming_micbf.TIMP017Beamforming_MicBF_BF_ZONE_2;
            this.TIMP017Beamforming_MicBF_BF_ZONE_3 = timp017beamforming_micbf.TIMP017Beamforming_MicBF_BF_ZONE_3;
            this.TIMP017Beamforming_MicBF_BF_ZONE_4 = timp017beamforming_micbf.TIMP017Beamforming_MicBF_BF_ZONE_4;
            this.TIMP017Beamforming_MicBF_BF_ZONE_5 = timp017beamforming_micbf.TIMP017Beamforming_MicBF_BF_ZONE_5;
            this.TIMP017Beamforming_MicBF_BF_ZONE_6 = timp017beamforming_micbf.TIMP017Beamforming_MicBF_BF_ZONE_6;
            this.TIMP017Beamforming_MicBF_BF_MUTE_ON = timp017beamforming_micbf.TIMP017Beamforming_MicBF_BF_MUTE_ON;
            this.TIMP017Beamforming_MicBF_BF_MUTE_OFF = timp017beamforming_micbf.TIMP017Beamforming_MicBF_BF_MUTE_OFF;
            this.TIMP017Beamforming_MicBF_BF_SER_NUMBER = timp017beamforming_micbf.TIMP017Beamforming_MicBF_BF_SER_NUMBER;
            this.TIMP017Beamforming_MicBF_BF_PCB_NUMBER = timp017beamforming_micbf.TIMP017Beamforming_MicBF_BF_PCB_NUMBER;
            this.ID = timp017beamforming_micbf.ID;
            this.RmrLabel = timp017beamforming_micbf.RmrLabel;
            this.RmrType = timp017beamforming_micbf.RmrType;
        }

        #region Object Member Methods

        /// <summary>
        /// Field-by-field value equality over all seventeen struct fields, including ID and both
        /// labels. Strings compare by content.
        /// </summary>
        public override bool Equals(Object other)
        {
            bool isEqual;

            try
            {
                // The direct cast throws InvalidCastException for a different type and
                // NullReferenceException for null; both are caught below and reported as not
                // equal.
                isEqual = ((this._TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_BF_LED == ((CTIMP017Beamforming_MicBF)other)._TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_BF_LED) &&
                           (this._TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_DIR == ((CTIMP017Beamforming_MicBF)other)._TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_DIR) &&
                           (this._TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_DIR_ENABLE == ((CTIMP017Beamforming_MicBF)other)._TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_DIR_ENABLE) &&
                           (this._TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_BF_MODE == ((CTIMP017Beamforming_MicBF)other)._TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_BF_MODE) &&
                           (this._TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_ZONE_1 == ((CTIMP017Beamforming_MicBF)other)._TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_ZONE_1) &&
                           (this._TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_ZONE_2 == ((CTIMP017Beamforming_MicBF)other)._TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_ZONE_2) &&
                           (this._TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_ZONE_3 == ((CTIMP017Beamforming_MicBF)other)._TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_ZONE_3) &&
                           (this._TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_ZONE_4 == ((CTIMP017Beamforming_MicBF)other)._TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_ZONE_4) &&
                           (this._TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_ZONE_5 == ((CTIMP017Beamforming_MicBF)other)._TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_ZONE_5) &&
                           (this._TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_ZONE_6 == ((CTIMP017Beamforming_MicBF)other)._TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_ZONE_6) &&
                           (this._TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_MUTE_ON == ((CTIMP017Beamforming_MicBF)other)._TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_MUTE_ON) &&
                           (this._TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_MUTE_OFF == ((CTIMP017Beamforming_MicBF)other)._TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_MUTE_OFF) &&
                           (this._TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_SER_NUMBER == ((CTIMP017Beamforming_MicBF)other)._TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_SER_NUMBER) &&
                           (this._TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_PCB_NUMBER == ((CTIMP017Beamforming_MicBF)other)._TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_PCB_NUMBER) &&
                           (this._TIMP017Beamforming_MicBF.ID == ((CTIMP017Beamforming_MicBF)other)._TIMP017Beamforming_MicBF.ID) &&
                           (this._TIMP017Beamforming_MicBF.RmrLabel == ((CTIMP017Beamforming_MicBF)other)._TIMP017Beamforming_MicBF.RmrLabel) &&
                           (this._TIMP017Beamforming_MicBF.RmrType == ((CTIMP017Beamforming_MicBF)other)._TIMP017Beamforming_MicBF.RmrType));
            }
            catch (Exception)
            {
                // Any exception during the comparison, including a failed cast or a null argument,
                // yields false rather than propagating.
                isEqual = false;
            }

            return (isEqual);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            bool isValid;

            isValid = (this.IsValidTIMP017Beamforming_MicBF_BF_BF_LED(this._TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_BF_LED) ||
                       this.IsValidTIMP017Beamforming_MicBF_BF_DIR(this._TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_DIR) ||
                       this.IsValidTIMP017Beamforming_MicBF_BF_DIR_ENABLE(this._TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_DIR_ENABLE) ||
                       this.IsValidTIMP017Beamforming_MicBF_BF_BF_MODE(this._TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_BF_MODE) ||
                       this.IsValidTIMP017Beamforming_MicBF_BF_ZONE_1(this._TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_ZONE_1) ||
                       this.IsValidTIMP017Beamforming_MicBF_BF_ZONE_2(this._TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_ZONE_2) ||
                       this.IsValidTIMP017Beamforming_MicBF_BF_ZONE_3(this._TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_ZONE_3) ||
                       this.IsValidTIMP017Beamforming_MicBF_BF_ZONE_4(this._TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_ZONE_4) ||
                       this.IsValidTIMP017Beamforming_MicBF_BF_ZONE_5(this._TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_ZONE_5) ||
                       this.IsValidTIMP017Beamforming_MicBF_BF_ZONE_6(this._TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_ZONE_6) ||
                       this.IsValidTIMP017Beamforming_MicBF_BF_MUTE_ON(this._TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_MUTE_ON) ||
                       this.IsValidTIMP017Beamforming_MicBF_BF_MUTE_OFF(this._TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_MUTE_OFF) ||
                       this.IsValidTIMP017Beamforming_MicBF_BF_SER_NUMBER(this._TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_SER_NUMBER) ||
                       this.IsValidTIMP017Beamforming_MicBF_BF_PCB_NUMBER(this._TIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_PCB_NUMBER) ||
                       this.IsValidID(this._TIMP017Beamforming_MicBF.ID) ||
                       this.IsValidRmrLabel(this._TIMP017Beamforming_MicBF.RmrLabel) ||
                       this.IsValidRmrType(this._TIMP017Beamforming_MicBF.RmrType));

            return (isValid);
        }

        /// <summary>
        /// Builds the standard line prefix from sub-block 7 and the ID, then delegates. For
        /// example, with ID 5 the prefix is "7,5,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning;

            // The prefix ends in a comma so the overload can write the sub-block right after it.
            configBeginning = string.Format("{0},{1},", 0x0007, this.ID);

            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends one CRLF-terminated line per parameter 1 to 12 to configString; existing content
        /// is kept. A null configString is treated as empty by string concatenation.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Line format is prefix, sub-block, parameter, value. For example, with prefix "7,5,"
            // and the first setting at 1, this appends "7,5,7,1,1" plus CRLF.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x0007, 0x0001, this.TIMP017Beamforming_MicBF_BF_BF_LED);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x0007, 0x0002, this.TIMP017Beamforming_MicBF_BF_DIR);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x0007, 0x0003, this.TIMP017Beamforming_MicBF_BF_DIR_ENABLE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x0007, 0x0004, this.TIMP017Beamforming_MicBF_BF_BF_MODE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x0007, 0x0005, this.TIMP017Beamforming_MicBF_BF_ZONE_1);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x0007, 0x0006, this.TIMP017Beamforming_MicBF_BF_ZONE_2);
            // Parameter 7 equals the sub-block number, so with prefix "7,5," and the value 1 the
            // line is "7,5,7,7,1".
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x0007, 0x0007, this.TIMP017Beamforming_MicBF_BF_ZONE_3);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x0007, 0x0008, this.TIMP017Beamforming_MicBF_BF_ZONE_4);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x0007, 0x0009, this.TIMP017Beamforming_MicBF_BF_ZONE_5);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x0007, 0x000a, this.TIMP017Beamforming_MicBF_BF_ZONE_6);
            // The two 200-character texts are written unpadded and as stored, unlike their
            // NUL-padded payload slots.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x0007, 0x000b, this.TIMP017Beamforming_MicBF_BF_MUTE_ON);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x0007, 0x000c, this.TIMP017Beamforming_MicBF_BF_MUTE_OFF);
        }

        /// <summary>
        /// Overwrites configString instead of appending. For example, ID 5 gives "7,5", with no
        /// trailing comma, unlike the prefix built by GetEPAConfigString.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 0x0007, this.ID);
        }

        /// <summary>
        /// Returns "prefix,value" for one parameter of sub-block 7. For example, prefix "P",
        /// sub-block 7, parameter 2 and a stored value of 3 give "P,3".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            string parameterPrefix;

            // Cleared first, so any sub-block other than 7 or any parameter outside 1 to 12
            // returns an empty string, including parameters 13 and 14.
            macrostring = string.Empty;
            parameterPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 7 is handled; the inner tests repeat the same sub-block check
            // alongside each parameter number.
            if (subBlockNumber == 0x0007) // BF
            {
                if (0x0007 == subBlockNumber && 0x0001 == parameterNumber)
                {
                    // Only prefix and value appear in the result; the sub-block and parameter
                    // numbers are not included.
                    macrostring = string.Format("{0},{1}", prefix, this.TIMP017Beamforming_MicBF_BF_BF_LED);

                }
                else if (0x0007 == subBlockNumber && 0x0002 == parameterNumber)
                {
                    macrostring = string.Format("{0},{1}", prefix, this.TIMP017Beamforming_MicBF_BF_DIR);

                }
                else if (0x0007 == subBlockNumber && 0x0003 == parameterNumber)
                {
                    macrostring = string.Format("{0},{1}", prefix, this.TIMP017Beamforming_MicBF_BF_DIR_ENABLE);

                }
                else if (0x0007 == subBlockNumber && 0x0004 == parameterNumber)
                {
                    macrostring = string.Format("{0},{1}", prefix, this.TIMP017Beamforming_MicBF_BF_BF_MODE);

                }
                else if (0x0007 == subBlockNumber && 0x0005 == parameterNumber)
                {
                    macrostring = string.Format("{0},{1}", prefix, this.TIMP017Beamforming_MicBF_BF_ZONE_1);

                }
                else if (0x0007 == subBlockNumber && 0x0006 == parameterNumber)
                {
                    macrostring = string.Format("{0},{1}", prefix, this.TIMP017Beamforming_MicBF_BF_ZONE_2);

                }
                else if (0x0007 == subBlockNumber && 0x0007 == parameterNumber)
                {
                    macrostring = string.Format("{0},{1}", prefix, this.TIMP017Beamforming_MicBF_BF_ZONE_3);

                }
                else if (0x0007 == subBlockNumber && 0x0008 == parameterNumber)
                {
                    macrostring = string.Format("{0},{1}", prefix, this.TIMP017Beamforming_MicBF_BF_ZONE_4);

                }
                else if (0x0007 == subBlockNumber && 0x0009 == parameterNumber)
                {
                    macrostring = string.Format("{0},{1}", prefix, this.TIMP017Beamforming_MicBF_BF_ZONE_5);

                }
                else if (0x0007 == subBlockNumber && 0x000a == parameterNumber)
                {
                    macrostring = string.Format("{0},{1}", prefix, this.TIMP017Beamforming_MicBF_BF_ZONE_6);

                }
                else if (0x0007 == subBlockNumber && 0x000b == parameterNumber)
                {
                    macrostring = string.Format("{0},{1}", prefix, this.TIMP017Beamforming_MicBF_BF_MUTE_ON);

                }
                else if (0x0007 == subBlockNumber && 0x000c == parameterNumber)
                {
                    // Parameter 12 is the last one handled, so the two 13-character texts have no
                    // macro form.
                    macrostring = string.Format("{0},{1}", prefix, this.TIMP017Beamforming_MicBF_BF_MUTE_OFF);

                }

            }
        }

        /// <summary>
        /// Sums the slot widths of the fourteen device fields plus ID: 10 * 3 + 2 * 200 + 2 * 13 +
        /// 0 = 456, returned as the text "456".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length;

            // Static widths only, so the result is the same for every instance regardless of
            // current values. RmrLabel and RmrType are not included.
            length = (CTIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_BF_LED_MaxParameterSize + CTIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_DIR_MaxParameterSize + CTIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_DIR_ENABLE_MaxParameterSize + 
                      CTIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_BF_MODE_MaxParameterSize + CTIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_ZONE_1_MaxParameterSize + CTIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_ZONE_2_MaxParameterSize + 
                      CTIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_ZONE_3_MaxParameterSize + CTIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_ZONE_4_MaxParameterSize + CTIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_ZONE_5_MaxParameterSize + 
                      CTIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_ZONE_6_MaxParameterSize + CTIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_MUTE_ON_MaxParameterSize + CTIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_MUTE_OFF_MaxParameterSize + 
                      CTIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_SER_NUMBER_MaxParameterSize + CTIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_PCB_NUMBER_MaxParameterSize + 
                      CTIMP017Beamforming_MicBF.ID_MaxParameterSize);

            // The length is returned as decimal text through the ref parameter, overwriting
            // whatever it held.
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Appends to the caller's string. Numbers go into their slot width through C1Packet. The
        /// four strings are padded with NUL characters to their slot width.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fields are appended in struct order, ten numeric slots then four strings, and
            // SetEPACommandPayload reads them back in exactly this order. The third argument is
            // the length of the value's decimal text; for example, a value of 2 passes 1.
            payload = payload + C1Packet.ConvertNumberToString(this.TIMP017Beamforming_MicBF_BF_BF_LED, CTIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_BF_LED_MaxParameterSize, this.TIMP017Beamforming_MicBF_BF_BF_LED.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(this.TIMP017Beamforming_MicBF_BF_DIR, CTIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_DIR_MaxParameterSize, this.TIMP017Beamforming_MicBF_BF_DIR.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(this.TIMP017Beamforming_MicBF_BF_DIR_ENABLE, CTIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_DIR_ENABLE_MaxParameterSize, this.TIMP017Beamforming_MicBF_BF_DIR_ENABLE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(this.TIMP017Beamforming_MicBF_BF_BF_MODE, CTIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_BF_MODE_MaxParameterSize, this.TIMP017Beamforming_MicBF_BF_BF_MODE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(this.TIMP017Beamforming_MicBF_BF_ZONE_1, CTIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_ZONE_1_MaxParameterSize, this.TIMP017Beamforming_MicBF_BF_ZONE_1.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(this.TIMP017Beamforming_MicBF_BF_ZONE_2, CTIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_ZONE_2_MaxParameterSize, this.TIMP017Beamforming_MicBF_BF_ZONE_2.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(this.TIMP017Beamforming_MicBF_BF_ZONE_3, CTIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_ZONE_3_MaxParameterSize, this.TIMP017Beamforming_MicBF_BF_ZONE_3.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(this.TIMP017Beamforming_MicBF_BF_ZONE_4, CTIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_ZONE_4_MaxParameterSize, this.TIMP017Beamforming_MicBF_BF_ZONE_4.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(this.TIMP017Beamforming_MicBF_BF_ZONE_5, CTIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_ZONE_5_MaxParameterSize, this.TIMP017Beamforming_MicBF_BF_ZONE_5.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(this.TIMP017Beamforming_MicBF_BF_ZONE_6, CTIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_ZONE_6_MaxParameterSize, this.TIMP017Beamforming_MicBF_BF_ZONE_6.ToString().Length);
            // PadRight never truncates, so the fixed slot width depends on the setter having
            // refused text over 200 characters. For example, "abc" becomes abc followed by 197 NUL
            // characters.
            payload = payload + this.TIMP017Beamforming_MicBF_BF_MUTE_ON.PadRight((int)CTIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_MUTE_ON_MaxParameterSize, (Char)0x0000);
            payload = payload + this.TIMP017Beamforming_MicBF_BF_MUTE_OFF.PadRight((int)CTIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_MUTE_OFF_MaxParameterSize, (Char)0x0000);
            // These two slots are 13 characters each, so the four text slots add 2 * 200 + 2 * 13
            // = 426 characters after the numeric slots.
            payload = payload + this.TIMP017Beamforming_MicBF_BF_SER_NUMBER.PadRight((int)CTIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_SER_NUMBER_MaxParameterSize, (Char)0x0000);
            payload = payload + this.TIMP017Beamforming_MicBF_BF_PCB_NUMBER.PadRight((int)CTIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_PCB_NUMBER_MaxParameterSize, (Char)0x0000);
        }

        /// <summary>
        /// Parses a payload laid out by GetEPACommandPayload and pushes each value through its
        /// setter, so out-of-range numbers are clamped and oversized text is ignored.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int offset;

            // A running cursor into payload that every read below advances.
            offset = 0;

            // offset is passed by ref so each ConvertStringToNumber call can move it past the slot
            // it read. Convert.ToByte throws rather than wraps for a number outside 0 to 255. An
            // in-range value above the setting's bound is clamped, so a parsed 7 is stored as 2.
            this.TIMP017Beamforming_MicBF_BF_BF_LED = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, CTIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_BF_LED_MaxParameterSize));
            this.TIMP017Beamforming_MicBF_BF_DIR = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, CTIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_DIR_MaxParameterSize));
            this.TIMP017Beamforming_MicBF_BF_DIR_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, CTIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_DIR_ENABLE_MaxParameterSize));
            // A parsed 0 for this setting is stored as 1 because of its setter's lower clamp.
            this.TIMP017Beamforming_MicBF_BF_BF_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, CTIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_BF_MODE_MaxParameterSize));
            this.TIMP017Beamforming_MicBF_BF_ZONE_1 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, CTIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_ZONE_1_MaxParameterSize));
            this.TIMP017Beamforming_MicBF_BF_ZONE_2 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, CTIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_ZONE_2_MaxParameterSize));
            this.TIMP017Beamforming_MicBF_BF_ZONE_3 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, CTIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_ZONE_3_MaxParameterSize));
            this.TIMP017Beamforming_MicBF_BF_ZONE_4 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, CTIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_ZONE_4_MaxParameterSize));
            this.TIMP017Beamforming_MicBF_BF_ZONE_5 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, CTIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_ZONE_5_MaxParameterSize));
            this.TIMP017Beamforming_MicBF_BF_ZONE_6 = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, CTIMP017Beamforming_MicBF.TIMP017Beamforming_MicBF_BF_ZONE_6_MaxParameterSize));
            // The string reads start wherever the last numeric read left offset. Substring throws
            // ArgumentOutOfRangeException if payload is shorter than offset plus 200, and Trim
            // strips NUL characters from both ends, removing the padding added on write.
            this.TIMP017Beamforming_MicBF_BF_MUTE_ON = payload.Substring(offset, 200).Trim((Char)0x0000);
            offset += 200;
            this.TIMP017Beamforming_MicBF_BF_MUTE_OFF = payload.Substring(offset, 200).Trim((Char)0x0000);
            offset += 200;
            // The widths 200 and 13 are literals here; they must match the MaxParameterSize values
            // used when the payload is written.
            this.TIMP017Beamforming_MicBF_BF_SER_NUMBER = payload.Substring(offset, 13).Trim((Char)0x0000);
            offset += 13;
            this.TIMP017Beamforming_MicBF_BF_PCB_NUMBER = payload.Substring(offset, 13).Trim((Char)0x0000);
            offset += 13;
        }

        /// <summary>
        /// Calling it with no argument turns notifications back on. The flag is checked in every
        /// setter and again in OnPropertyChanged.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Accepts 0 through 2 inclusive. This range and the setter's clamp bounds must be kept in
        /// step, or clamped values would be dropped.
        /// </summary>
        protected bool IsValidTIMP017Beamforming_MicBF_BF_BF_LED(Byte timp017beamforming_micbf_bf_bf_led)
        {
            bool isValid;

            isValid = true;

            // A false result from this bound check is what makes the setter keep the previous
            // value.
            if ((timp017beamforming_micbf_bf_bf_led < 0) ||
                (timp017beamforming_micbf_bf_bf_led > 2))
            {
                isValid = false;
            }
            else if (timp017beamforming_micbf_bf_bf_led % 1 != 0)
            {
                if (timp017beamforming_micbf_bf_bf_led != 2)
                {
                    isValid = false;
                }
            }

            return (isValid);
        }

        /// <summary>
        /// Accepts 0 through 7 inclusive, the same bounds as the setter's clamp.
        /// </summary>
        protected bool IsValidTIMP017Beamforming_MicBF_BF_DIR(Byte timp017beamforming_micbf_bf_dir)
        {
            bool isValid;

            isValid = true;

            if ((timp017beamforming_micbf_bf_dir < 0) ||
                (timp017beamforming_micbf_bf_dir > 7))
            {
                isValid = false;
            }
            else if (timp017beamforming_micbf_bf_dir % 1 != 0)
            {
                if (timp017beamforming_micbf_bf_dir != 7)
                {
                    isValid = false;
                }
            }

            return (isValid);
        }

        /// <summary>
        /// Accepts 0 through 2 inclusive, matching its setter's clamp.
        /// </summary>
        protected bool IsValidTIMP017Beamforming_MicBF_BF_DIR_ENABLE(Byte timp017beamforming_micbf_bf_dir_enable)
        {
            bool isValid;

            isValid = true;

            if ((timp017beamforming_micbf_bf_dir_enable < 0) ||
                (timp017beamforming_micbf_bf_dir_enable > 2))
            {
                isValid = false;
            }
            else if (timp017beamforming_micbf_bf_dir_enable % 1 != 0)
            {
                if (timp017beamforming_micbf_bf_dir_enable != 2)
                {
                    isValid = false;
                }
            }

            return (isValid);
        }

        /// <summary>
        /// Accepts 1 through 4 inclusive; 0 is the one in-byte value below range, and the setter
        /// lifts it to 1 before calling here.
        /// </summary>
        protected bool IsValidTIMP017Beamforming_MicBF_BF_BF_MODE(Byte timp017beamforming_micbf_bf_bf_mode)
        {
            bool isValid;

            isValid = true;

            // The lower bound 1 here is what makes 1 the smallest value this setting can hold.
            if ((timp017beamforming_micbf_bf_bf_mode < 1) ||
                (timp017beamforming_micbf_bf_bf_mode > 4))
            {
                isValid = false;
            }
            else if ((timp017beamforming_micbf_bf_bf_mode - 1) % 1 != 0)
            {
                if (timp017beamforming_micbf_bf_bf_mode != 4)
                {
                    isValid = false;
                }
            }

            return (isValid);
        }

        /// <summary>
        /// Each zone validator accepts 0 through 2 inclusive, matching the zone setters' clamp
        /// bounds.
        /// </summary>
        protected bool IsValidTIMP017Beamforming_MicBF_BF_ZONE_1(Byte timp017beamforming_micbf_bf_zone_1)
        {
            bool isValid;

            isValid = true;

            if ((timp017beamforming_micbf_bf_zone_1 < 0) ||
                (timp017beamforming_micbf_bf_zone_1 > 2))
            {
                isValid = false;
            }
            else if (timp017beamforming_micbf_bf_zone_1 % 1 != 0)
            {
                if (timp017beamforming_micbf_bf_zone_1 != 2)
                {
                    isValid = false;
                }
            }

            return (isValid);
        }

        /// <summary>
        /// Same 0 to 2 rule for the second zone.
        /// </summary>
        protected bool IsValidTIMP017Beamforming_MicBF_BF_ZONE_2(Byte timp017beamforming_micbf_bf_zone_2)
        {
            bool isValid;

            isValid = true;

            if ((timp017beamforming_micbf_bf_zone_2 < 0) ||
                (timp017beamforming_micbf_bf_zone_2 > 2))
            {
                isValid = false;
            }
            else if (timp017beamforming_micbf_bf_zone_2 % 1 != 0)
            {
                if (timp017beamforming_micbf_bf_zone_2 != 2)
                {
                    isValid = false;
                }
            }

            return (isValid);
        }

        /// <summary>
        /// Same 0 to 2 rule for the third zone.
        /// </summary>
        protected bool IsValidTIMP017Beamforming_MicBF_BF_ZONE_3(Byte timp017beamforming_micbf_bf_zone_3)
        {
            bool isValid;

            isValid = true;

            if ((timp017beamforming_micbf_bf_zone_3 < 0) ||
                (timp017beamforming_micbf_bf_zone_3 > 2))
            {
                isValid = false;
            }
            else if (timp017beamforming_micbf_bf_zone_3 % 1 != 0)
            {
                if (timp017beamforming_micbf_bf_zone_3 != 2)
                {
                    isValid = false;
                }
            }

            return (isValid);
        }

        /// <summary>
        /// Same 0 to 2 rule for the fourth zone.
        /// </summary>
        protected bool IsValidTIMP017Beamforming_MicBF_BF_ZONE_4(Byte timp017beamforming_micbf_bf_zone_4)
        {
            bool isValid;

            isValid = true;

            if ((timp017beamforming_micbf_bf_zone_4 < 0) ||
                (timp017beamforming_micbf_bf_zone_4 > 2))
            {
                isValid = false;
            }
            else if (timp017beamforming_micbf_bf_zone_4 % 1 != 0)
            {
                if (timp017beamforming_micbf_bf_zone_4 != 2)
                {
                    isValid = false;
                }
            }

            return (isValid);
        }

        /// <summary>
        /// Same 0 to 2 rule for the fifth zone.
        /// </summary>
        protected bool IsValidTIMP017Beamforming_MicBF_BF_ZONE_5(Byte timp017beamforming_micbf_bf_zone_5)
        {
            bool isValid;

            isValid = true;

            if ((timp017beamforming_micbf_bf_zone_5 < 0) ||
                (timp017beamforming_micbf_bf_zone_5 > 2))
            {
                isValid = false;
            }
            else if (timp017beamforming_micbf_bf_zone_5 % 1 != 0)
            {
                if (timp017beamforming_micbf_bf_zone_5 != 2)
                {
                    isValid = false;
                }
            }

            return (isValid);
        }

        /// <summary>
        /// Same 0 to 2 rule for the sixth zone.
        /// </summary>
        protected bool IsValidTIMP017Beamforming_MicBF_BF_ZONE_6(Byte timp017beamforming_micbf_bf_zone_6)
        {
            bool isValid;

            isValid = true;

            if ((timp017beamforming_micbf_bf_zone_6 < 0) ||
                (timp017beamforming_micbf_bf_zone_6 > 2))
            {
                isValid = false;
            }
            else if (timp017beamforming_micbf_bf_zone_6 % 1 != 0)
            {
                if (timp017beamforming_micbf_bf_zone_6 != 2)
                {
                    isValid = false;
                }
            }

            return (isValid);
        }

        /// <summary>
        /// Rejects null and any text longer than 200 characters; the empty string passes, which is
        /// why "" works as a default.
        /// </summary>
        protected bool IsValidTIMP017Beamforming_MicBF_BF_MUTE_ON(string timp017beamforming_micbf_bf_mute_on)
        {
            bool isValid;

            isValid = true;

            // The null test comes first, so Length is never read on a null reference.
            if ((timp017beamforming_micbf_bf_mute_on == null) ||
                (timp017beamforming_micbf_bf_mute_on.Length < 0) ||
                (timp017beamforming_micbf_bf_mute_on.Length > 200))
            {
                isValid = false;
            }

            return (isValid);
        }

        /// <summary>
        /// Same null and 200-character rule as the other long text field.
        /// </summary>
        protected bool IsValidTIMP017Beamforming_MicBF_BF_MUTE_OFF(string timp017beamforming_micbf_bf_mute_off)
        {
            bool isValid;

            isValid = true;

            if ((timp017beamforming_micbf_bf_mute_off == null) ||
                (timp017beamforming_micbf_bf_mute_off.Length < 0) ||
                (timp017beamforming_micbf_bf_mute_off.Length > 200))
            {
                isValid = false;
            }

            return (isValid);
        }

        /// <summary>
        /// Rejects null and text over 13 characters. For example, a 14-character value is refused
        /// and the setter keeps the old one.
        /// </summary>
        protected bool IsValidTIMP017Beamforming_MicBF_BF_SER_NUMBER(string timp017beamforming_micbf_bf_ser_number)
        {
            bool isValid;

            isValid = true;

            if ((timp017beamforming_micbf_bf_ser_number == null) ||
                (timp017beamforming_micbf_bf_ser_number.Length < 0) ||
                (timp017beamforming_micbf_bf_ser_number.Length > 13))
            {
                isValid = false;
            }

            return (isValid);
        }

        /// <summary>
        /// Same null and 13-character rule, for the last payload slot.
        /// </summary>
        protected bool IsValidTIMP017Beamforming_MicBF_BF_PCB_NUMBER(string timp017beamforming_micbf_bf_pcb_number)
        {
            bool isValid;

            isValid = true;

            if ((timp017beamforming_micbf_bf_pcb_number == null) ||
                (timp017beamforming_micbf_bf_pcb_number.Length < 0) ||
                (timp017beamforming_micbf_bf_pcb_number.Length > 13))
            {
                isValid = false;
            }

            return (isValid);
        }

        /// <summary>
        /// Accepts any uint up to 4294967040, the same bound the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid;

            isValid = true;

            if ((id < 0) ||
                (id > 4294967040))
            {
                isValid = false;
            }
            else if (id % 1 != 0)
            {
                if (id != 4294967040)
                {
                    isValid = false;
                }
            }

            return (isValid);
        }

        /// <summary>
        /// Rejects null and labels longer than 255 characters; the empty string passes.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid;

            isValid = true;

            if ((rmrlabel == null) ||
                (rmrlabel.Length < 0) ||
                (rmrlabel.Length > 255))
            {
                isValid = false;
            }

            return (isValid);
        }

        /// <summary>
        /// Same null and 255-character rule as RmrLabel.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid;

            isValid = true;

            if ((rmrtype == null) ||
                (rmrtype.Length < 0) ||
                (rmrtype.Length > 255))
            {
                isValid = false;
            }

            return (isValid);
        }

        #endregion  // Object Member Methods

        #endregion  // Methods

        #region Events

        /// <summary>
        /// Standard change event; it is raised with the property's name as written in each setter,
        /// which for most properties is the long field-style name.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks the flag again, so a direct call from a subclass is also suppressed while
        /// notifications are off.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // The handler is read twice, in the null test and the call, so a handler removed in
            // between from another thread could make the call throw.
            if (this.PropertyChanged != null && _SendNotification)
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        #endregion  // Events

        #region Members

        /// <summary>
        /// The single storage for all property values; Equals compares its fields directly instead
        /// of going through the getters.
        /// </summary>
        private STIMP017Beamforming_MicBF _TIMP017Beamforming_MicBF;

        protected List<XElement> _UnknownNodes = new List<XElement>();

        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Starts true, so a new instance announces changes as soon as a handler is attached.
        /// </summary>
        protected bool _SendNotification = true;

        #endregion  // Members
    }
}
