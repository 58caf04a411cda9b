/*
 * Holds one block of microphone gating parameters as an object that raises change events, and
 * converts it to and from the text forms exchanged with a device. Every write goes through a
 * property setter, whether it comes from SetDefaultValues, SetValues, the copy constructor or
 * SetEPACommandPayload. Each setter clamps the value to its range, checks it with the matching
 * IsValid helper, and leaves the stored value untouched when that check fails. All values live in
 * one private struct field, which Equals compares directly. The static ParameterNumber and
 * MaxParameterSize values tie each property to its position in the config, macro and payload
 * strings, so those methods must keep the same 1–12 order.
 */
namespace EPATimpProtocol_V8
{
using PelreTix;
    using System;
    using System.Runtime.InteropServices;
    using System.Xml.Linq;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.ComponentModel;

    /// <summary>
    /// Raises PropertyChanged so bound views can follow edits. Once construction finishes, every
    /// property already holds the default assigned in SetDefaultValues.
    /// </summary>
    public class CTIMP018D20MicrophoneGATING : INotifyPropertyChanged
    {
        #region Types and Data Elements

        /// <summary>
        /// Groups every backing value in one value-type field, so the whole state is held in one
        /// place and compared field by field. The sequential, Pack = 1 layout matters only if the
        /// struct is marshalled; inside this class it is read and written by field name only.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP018D20MicrophoneGATING
        {
            /// <summary>
            /// Group number; the setter clamps it to 0–8 and the default is 0.
            /// </summary>
            public byte TIMP018D20MicrophoneGATING_GATING_GROUP;
            /// <summary>
            /// Clamped to 0–2 by its setter; SetDefaultValues gives it 1.
            /// </summary>
            public byte TIMP018D20MicrophoneGATING_GATING_NONE;
            /// <summary>
            /// Clamped to 1–3, so unlike most byte fields here, 0 lies outside its range.
            /// </summary>
            public byte TIMP018D20MicrophoneGATING_GATING_MODE;
            /// <summary>
            /// Like the next two byte fields, clamped to 0–2.
            /// </summary>
            public byte TIMP018D20MicrophoneGATING_GATING_CHAIRMAN;
            public byte TIMP018D20MicrophoneGATING_GATING_PA_ADAPT;
            public byte TIMP018D20MicrophoneGATING_GATING_ADAPT_AMB;
            /// <summary>
            /// Kept on a 0.5 grid between -80 and 0, with a default of -30.0.
            /// </summary>
            public decimal TIMP018D20MicrophoneGATING_GATING_AMB_LEVEL;
            /// <summary>
            /// Kept on a 0.5 grid between 0 and 60, with a default of 6.0.
            /// </summary>
            public decimal TIMP018D20MicrophoneGATING_GATING_OFF_ATTEN;
            /// <summary>
            /// Kept on a 0.5 grid between 0 and 50, with a default of 9.0.
            /// </summary>
            public decimal TIMP018D20MicrophoneGATING_GATING_GATE_RATIO;
            /// <summary>
            /// Kept on a 0.1 grid between 0.1 and 8, with a default of 0.3.
            /// </summary>
            public decimal TIMP018D20MicrophoneGATING_GATING_HOLD_TIME;
            /// <summary>
            /// Clamped to 1–3, with a default of 2.
            /// </summary>
            public byte TIMP018D20MicrophoneGATING_GATING_DECAY_RATE;
            /// <summary>
            /// Its validator accepts only an empty string, and the constructor also sets it empty,
            /// so it never holds any other text.
            /// </summary>
            public string TIMP018D20MicrophoneGATING_GATING_STATUS;

            /// <summary>
            /// Capped at hex FFFFFF00 by its setter; it forms the second field of each line built
            /// by GetEPAConfigString(ref string).
            /// </summary>
            public uint ID;
            /// <summary>
            /// Any non-null string of up to 255 characters is accepted. It is not written to any
            /// config, macro or payload string.
            /// </summary>
            public string RmrLabel;
            /// <summary>
            /// Follows the same null and 255-character rule as RmrLabel.
            /// </summary>
            public string RmrType;
        }

        /// <summary>
        /// Every getter reads this field, and Equals compares it directly. The constructor writes
        /// the three strings here; all other writes go through the setters.
        /// </summary>
        private STIMP018D20MicrophoneGATING _TIMP018D20MicrophoneGATING;

        #endregion

        #region Constructors

        /// <summary>
        /// Fills the string fields before SetDefaultValues runs, then applies all defaults.
        /// </summary>
        public CTIMP018D20MicrophoneGATING()
        {
            // The struct's string fields start as null. Setting them directly, without validation,
            // keeps the getters from ever returning null. The later "" assignments in
            // SetDefaultValues then equal the stored value, so they skip validation.
            _TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_STATUS = string.Empty;
            _TIMP018D20MicrophoneGATING.RmrLabel = string.Empty;
            _TIMP018D20MicrophoneGATING.RmrType = string.Empty;
            // SetDefaultValues is virtual, so an override in a derived class runs here before that
            // class's own constructor body. No PropertyChanged handler can be attached yet, so the
            // events its setters raise reach nobody.
            SetDefaultValues();
        }

        /// <summary>
        /// Defaults are applied first through this(), then overwritten from the source. A null
        /// source throws NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP018D20MicrophoneGATING(CTIMP018D20MicrophoneGATING timp018d20microphonegating) : this()
        {
            SetValues(timp018d20microphonegating);
        }

        ~CTIMP018D20MicrophoneGATING()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Shows the setter pattern every numeric property follows: skip if equal, clamp, validate,
        /// store only if valid, then notify.
        /// </summary>
        public byte TIMP018D20MicrophoneGATING_GATING_GROUP
        {
            get { return _TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_GROUP; }
            set
            {
                // An equal value skips clamping and validation, but the change notification below
                // still runs.
                if (value != _TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_GROUP)
                {
                    byte value2 = value;
                    // Out-of-range input is clamped rather than rejected; for example, 12 becomes
                    // 8 and is stored.
                    if (value2 > 8)
                        value2 = 8;
                    if (value2 < 0)
                        value2 = 0;

                    // When reached from here, the validator sees a value already clamped into
                    // range. A failed check leaves the previous value in place and reports no
                    // error.
                    if (IsValidTIMP018D20MicrophoneGATING_GATING_GROUP(value2))
                    {
                        _TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_GROUP = value2;
                    }
                }
                // Runs whether or not the value changed or was stored, so listeners can receive an
                // event for an assignment that changed nothing.
                if (_SendNotification)
                    OnPropertyChanged("TIMP018D20MicrophoneGATING_GATING_GROUP");
            }
        }

        /// <summary>
        /// Clamped to 0–2, so 5 is stored as 2.
        /// </summary>
        public byte TIMP018D20MicrophoneGATING_GATING_NONE
        {
            get { return _TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_NONE; }
            set
            {
                if (value != _TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_NONE)
                {
                    byte value2 = value;
                    if (value2 > 2)
                        value2 = 2;
                    if (value2 < 0)
                        value2 = 0;

                    if (IsValidTIMP018D20MicrophoneGATING_GATING_NONE(value2))
                    {
                        _TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_NONE = value2;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP018D20MicrophoneGATING_GATING_NONE");
            }
        }

        /// <summary>
        /// Same pattern with a floor of 1: setting 0 stores 1, and setting 9 stores 3.
        /// </summary>
        public byte TIMP018D20MicrophoneGATING_GATING_MODE
        {
            get { return _TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_MODE; }
            set
            {
                if (value != _TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_MODE)
                {
                    byte value2 = value;
                    if (value2 > 3)
                        value2 = 3;
                    if (value2 < 1)
                        value2 = 1;

                    if (IsValidTIMP018D20MicrophoneGATING_GATING_MODE(value2))
                    {
                        _TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_MODE = value2;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP018D20MicrophoneGATING_GATING_MODE");
            }
        }

        /// <summary>
        /// Clamped to 0–2; the default is 0.
        /// </summary>
        public byte TIMP018D20MicrophoneGATING_GATING_CHAIRMAN
        {
            get { return _TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_CHAIRMAN; }
            set
            {
                if (value != _TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_CHAIRMAN)
                {
                    byte value2 = value;
                    if (value2 > 2)
                        value2 = 2;
                    if (value2 < 0)
                        value2 = 0;

                    if (IsValidTIMP018D20MicrophoneGATING_GATING_CHAIRMAN(value2))
                    {
                        _TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_CHAIRMAN = value2;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP018D20MicrophoneGATING_GATING_CHAIRMAN");
            }
        }

        /// <summary>
        /// Clamped to 0–2; the default is 0.
        /// </summary>
        public byte TIMP018D20MicrophoneGATING_GATING_PA_ADAPT
        {
            get { return _TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_PA_ADAPT; }
            set
            {
                if (value != _TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_PA_ADAPT)
                {
                    byte value2 = value;
                    if (value2 > 2)
                        value2 = 2;
                    if (value2 < 0)
                        value2 = 0;

                    if (IsValidTIMP018D20MicrophoneGATING_GATING_PA_ADAPT(value2))
                    {
                        _TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_PA_ADAPT = value2;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP018D20MicrophoneGATING_GATING_PA_ADAPT");
            }
        }

        /// <summary>
        /// Clamped to 0–2; the default is 1.
        /// </summary>
        public byte TIMP018D20MicrophoneGATING_GATING_ADAPT_AMB
        {
            get { return _TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_ADAPT_AMB; }
            set
            {
                if (value != _TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_ADAPT_AMB)
                {
                    byte value2 = value;
                    if (value2 > 2)
                        value2 = 2;
                    if (value2 < 0)
                        value2 = 0;

                    if (IsValidTIMP018D20MicrophoneGATING_GATING_ADAPT_AMB(value2))
                    {
                        _TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_ADAPT_AMB = value2;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP018D20MicrophoneGATING_GATING_ADAPT_AMB");
            }
        }

        /// <summary>
        /// Decimal setters clamp first and then let the validator enforce the step. Clamping moves
        /// a value onto a range end but never onto the grid, so an in-range value that is off the
        /// grid is dropped.
        /// </summary>
        public decimal TIMP018D20MicrophoneGATING_GATING_AMB_LEVEL
        {
            get { return _TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_AMB_LEVEL; }
            set
            {
                if (value != _TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_AMB_LEVEL)
                {
                    decimal value2 = value;
                    // Example: 5 clamps to 0.000 and is stored; -95 clamps to -80.000 and is
                    // stored.
                    if (value2 > Convert.ToDecimal(0.000m))
                        value2 = Convert.ToDecimal(0.000m);
                    if (value2 < Convert.ToDecimal(-80.000m))
                        value2 = Convert.ToDecimal(-80.000m);

                    // Rejects values off the 0.5 grid. For -30.2, -30200 % 500 is -200, so the old
                    // level is kept.
                    if (IsValidTIMP018D20MicrophoneGATING_GATING_AMB_LEVEL(value2))
                    {
                        _TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_AMB_LEVEL = value2;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP018D20MicrophoneGATING_GATING_AMB_LEVEL");
            }
        }

        /// <summary>
        /// Range is 0–60: 70 clamps to exactly 60 and is stored, while 6.3 is in range but off the
        /// 0.5 step and is dropped.
        /// </summary>
        public decimal TIMP018D20MicrophoneGATING_GATING_OFF_ATTEN
        {
            get { return _TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_OFF_ATTEN; }
            set
            {
                if (value != _TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_OFF_ATTEN)
                {
                    decimal value2 = value;
                    if (value2 > Convert.ToDecimal(60.000m))
                        value2 = Convert.ToDecimal(60.000m);
                    if (value2 < Convert.ToDecimal(0.000m))
                        value2 = Convert.ToDecimal(0.000m);

                    if (IsValidTIMP018D20MicrophoneGATING_GATING_OFF_ATTEN(value2))
                    {
                        _TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_OFF_ATTEN = value2;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP018D20MicrophoneGATING_GATING_OFF_ATTEN");
            }
        }

        /// <summary>
        /// Range is 0–50 with the same 0.5 step: 9.5 is stored, but 9.25 is rejected because 9250 %
        /// 500 = 250.
        /// </summary>
        public decimal TIMP018D20MicrophoneGATING_GATING_GATE_RATIO
        {
            get { return _TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_GATE_RATIO; }
            set
            {
                if (value != _TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_GATE_RATIO)
                {
                    decimal value2 = value;
                    if (value2 > Convert.ToDecimal(50.000m))
                        value2 = Convert.ToDecimal(50.000m);
                    if (value2 < Convert.ToDecimal(0.000m))
                        value2 = Convert.ToDecimal(0.000m);

                    if (IsValidTIMP018D20MicrophoneGATING_GATING_GATE_RATIO(value2))
                    {
                        _TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_GATE_RATIO = value2;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP018D20MicrophoneGATING_GATING_GATE_RATIO");
            }
        }

        /// <summary>
        /// Range is 0.1–8 with a 0.1 step: 0 clamps to 0.100 and is stored, while 0.25 is rejected
        /// because 250 % 100 = 50.
        /// </summary>
        public decimal TIMP018D20MicrophoneGATING_GATING_HOLD_TIME
        {
            get { return _TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_HOLD_TIME; }
            set
            {
                if (value != _TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_HOLD_TIME)
                {
                    decimal value2 = value;
                    if (value2 > Convert.ToDecimal(8.000m))
                        value2 = Convert.ToDecimal(8.000m);
                    if (value2 < Convert.ToDecimal(0.100m))
                        value2 = Convert.ToDecimal(0.100m);

                    if (IsValidTIMP018D20MicrophoneGATING_GATING_HOLD_TIME(value2))
                    {
                        _TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_HOLD_TIME = value2;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP018D20MicrophoneGATING_GATING_HOLD_TIME");
            }
        }

        /// <summary>
        /// Clamped to 1–3: setting 0 stores 1, and 4 stores 3.
        /// </summary>
        public byte TIMP018D20MicrophoneGATING_GATING_DECAY_RATE
        {
            get { return _TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_DECAY_RATE; }
            set
            {
                if (value != _TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_DECAY_RATE)
                {
                    byte value2 = value;
                    if (value2 > 3)
                        value2 = 3;
                    if (value2 < 1)
                        value2 = 1;

                    if (IsValidTIMP018D20MicrophoneGATING_GATING_DECAY_RATE(value2))
                    {
                        _TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_DECAY_RATE = value2;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP018D20MicrophoneGATING_GATING_DECAY_RATE");
            }
        }

        /// <summary>
        /// Only the empty string passes IsValidTIMP018D20MicrophoneGATING_GATING_STATUS, so any
        /// other assignment leaves the current text unchanged and still raises the event.
        /// </summary>
        public string TIMP018D20MicrophoneGATING_GATING_STATUS
        {
            get { return _TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_STATUS; }
            set
            {
                // String != compares content, so assigning an equal but separate string instance
                // counts as no change.
                if (value != _TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_STATUS)
                {
                    string value2 = value;

                    if (IsValidTIMP018D20MicrophoneGATING_GATING_STATUS(value2))
                    {
                        _TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_STATUS = value2;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP018D20MicrophoneGATING_GATING_STATUS");
            }
        }

        /// <summary>
        /// The hex upper bound FFFFFF00 is parsed from text on each assignment that needs it.
        /// Larger values are lowered to that bound, and every smaller value is kept as given.
        /// </summary>
        public uint ID
        {
            get { return _TIMP018D20MicrophoneGATING.ID; }
            set
            {
                if (value != _TIMP018D20MicrophoneGATING.ID)
                {
                    uint value2 = value;
                    if (value2 > UInt32.Parse("FFFFFF00", System.Globalization.NumberStyles.AllowHexSpecifier))
                        value2 = UInt32.Parse("FFFFFF00", System.Globalization.NumberStyles.AllowHexSpecifier);
                    if (value2 < 0)
                        value2 = 0;

                    // When reached from this setter, the check always passes, because the cap
                    // above has already been applied.
                    if (IsValidID(value2))
                    {
                        _TIMP018D20MicrophoneGATING.ID = value2;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Assigning null is not an error: null differs from the stored string, fails
        /// IsValidRmrLabel, and so leaves the old label. A string over 255 characters is dropped
        /// the same way.
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP018D20MicrophoneGATING.RmrLabel; }
            set
            {
                if (value != _TIMP018D20MicrophoneGATING.RmrLabel)
                {
                    string value2 = value;

                    if (IsValidRmrLabel(value2))
                    {
                        _TIMP018D20MicrophoneGATING.RmrLabel = value2;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }

        /// <summary>
        /// Follows the same null and 255-character rules as RmrLabel, checked by IsValidRmrType.
        /// </summary>
        public string RmrType
        {
            get { return _TIMP018D20MicrophoneGATING.RmrType; }
            set
            {
                if (value != _TIMP018D20MicrophoneGATING.RmrType)
                {
                    string value2 = value;

                    if (IsValidRmrType(value2))
                    {
                        _TIMP018D20MicrophoneGATING.RmrType = value2;
                    }
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }

        #endregion

        #region Constants

        /// <summary>
        /// Parameter numbers 1 to 12 give each gating property's position. GetEPAConfigString,
        /// GetEPAMacroString and both payload methods repeat these numbers and this order as
        /// literals or call order, so any renumbering here must be repeated there.
        /// </summary>
        public static uint TIMP018D20MicrophoneGATING_GATING_GROUP_ParameterNumber
        {
            get { return 1; }
        }

        /// <summary>
        /// Byte parameters use a maximum size of 5 and decimal ones 7. These sizes feed
        /// GetEPAPayloadLength and the C1Packet conversions in both payload methods.
        /// </summary>
        public static uint TIMP018D20MicrophoneGATING_GATING_GROUP_MaxParameterSize
        {
            get { return 5; }
        }

        /// <summary>
        /// The gating PropertyIDs run consecutively from 0x884 for parameter 1 to 0x88F for
        /// parameter 12.
        /// </summary>
        public static uint TIMP018D20MicrophoneGATING_GATING_GROUP_PropertyID
        {
            get { return 0x00000884; }
        }

        public static uint TIMP018D20MicrophoneGATING_GATING_NONE_ParameterNumber
        {
            get { return 2; }
        }

        public static uint TIMP018D20MicrophoneGATING_GATING_NONE_MaxParameterSize
        {
            get { return 5; }
        }

        public static uint TIMP018D20MicrophoneGATING_GATING_NONE_PropertyID
        {
            get { return 0x00000885; }
        }

        public static uint TIMP018D20MicrophoneGATING_GATING_MODE_ParameterNumber
        {
            get { return 3; }
        }

        public static uint TIMP018D20MicrophoneGATING_GATING_MODE_MaxParameterSize
        {
            get { return 5; }
        }

        public static uint TIMP018D20MicrophoneGATING_GATING_MODE_PropertyID
        {
            get { return 0x00000886; }
        }

        public static uint TIMP018D20MicrophoneGATING_GATING_CHAIRMAN_ParameterNumber
        {
            get { return 4; }
        }

        public static uint TIMP018D20MicrophoneGATING_GATING_CHAIRMAN_MaxParameterSize
        {
            get { return 5; }
        }

        public static uint TIMP018D20MicrophoneGATING_GATING_CHAIRMAN_PropertyID
        {
            get { return 0x00000887; }
        }

        public static uint TIMP018D20MicrophoneGATING_GATING_PA_ADAPT_ParameterNumber
        {
            get { return 5; }
        }

        public static uint TIMP018D20MicrophoneGATING_GATING_PA_ADAPT_MaxParameterSize
        {
            get { return 5; }
        }

        public static uint TIMP018D20MicrophoneGATING_GATING_PA_ADAPT_PropertyID
        {
            get { return 0x00000888; }
        }

        public static uint TIMP018D20MicrophoneGATING_GATING_ADAPT_AMB_ParameterNumber
        {
            get { return 6; }
        }

        public static uint TIMP018D20MicrophoneGATING_GATING_ADAPT_AMB_MaxParameterSize
        {
            get { return 5; }
        }

        public static uint TIMP018D20MicrophoneGATING_GATING_ADAPT_AMB_PropertyID
        {
            get { return 0x00000889; }
        }

        public static uint TIMP018D20MicrophoneGATING_GATING_AMB_LEVEL_ParameterNumber
        {
            get { return 7; }
        }

        /// <summary>
        /// Decimal parameters get 7 here, against 5 for the byte parameters.
        /// </summary>
        public static uint TIMP018D20MicrophoneGATING_GATING_AMB_LEVEL_MaxParameterSize
        {
            get { return 7; }
        }

        public static uint TIMP018D20MicrophoneGATING_GATING_AMB_LEVEL_PropertyID
        {
            get { return 0x0000088A; }
        }

        public static uint TIMP018D20MicrophoneGATING_GATING_OFF_ATTEN_ParameterNumber
        {
            get { return 8; }
        }

        public static uint TIMP018D20MicrophoneGATING_GATING_OFF_ATTEN_MaxParameterSize
        {
            get { return 7; }
        }

        public static uint TIMP018D20MicrophoneGATING_GATING_OFF_ATTEN_PropertyID
        {
            get { return 0x0000088B; }
        }

        public static uint TIMP018D20MicrophoneGATING_GATING_GATE_RATIO_ParameterNumber
        {
            get { return 9; }
        }

        public static uint TIMP018D20MicrophoneGATING_GATING_GATE_RATIO_MaxParameterSize
        {
            get { return 7; }
        }

        public static uint TIMP018D20MicrophoneGATING_GATING_GATE_RATIO_PropertyID
        {
            get { return 0x0000088C; }
        }

        public static uint TIMP018D20MicrophoneGATING_GATING_HOLD_TIME_ParameterNumber
        {
            get { return 10; }
        }

        public static uint TIMP018D20MicrophoneGATING_GATING_HOLD_TIME_MaxParameterSize
        {
            get { return 7; }
        }

        public static uint TIMP018D20MicrophoneGATING_GATING_HOLD_TIME_PropertyID
        {
            get { return 0x0000088D; }
        }

        public static uint TIMP018D20MicrophoneGATING_GATING_DECAY_RATE_ParameterNumber
        {
            get { return 11; }
        }

        public static uint TIMP018D20MicrophoneGATING_GATING_DECAY_RATE_MaxParameterSize
        {
            get { return 5; }
        }

        public static uint TIMP018D20MicrophoneGATING_GATING_DECAY_RATE_PropertyID
        {
            get { return 0x0000088E; }
        }

        public static uint TIMP018D20MicrophoneGATING_GATING_STATUS_ParameterNumber
        {
            get { return 12; }
        }

        /// <summary>
        /// Zero, so the status string adds nothing to the computed payload length, even though
        /// GetEPACommandPayload appends it.
        /// </summary>
        public static uint TIMP018D20MicrophoneGATING_GATING_STATUS_MaxParameterSize
        {
            get { return 0; }
        }

        public static uint TIMP018D20MicrophoneGATING_GATING_STATUS_PropertyID
        {
            get { return 0x0000088F; }
        }

        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and size 0, which places them outside
        /// the numbered gating parameters.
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
        /// Lies outside the 0x884–0x88F run used by the gating parameters, as do the two Rmr IDs
        /// below.
        /// </summary>
        public static uint ID_PropertyID
        {
            get { return 0x00001558; }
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
            get { return 0x00010002; }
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
            get { return 0x00010003; }
        }

        #endregion

        #region Operations

        /// <summary>
        /// Assigns through the setters, so defaults are clamped, validated and announced like any
        /// other write. Every default here lies on its field's grid and within its range, so each
        /// one is stored.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP018D20MicrophoneGATING_GATING_GROUP = 0;
            TIMP018D20MicrophoneGATING_GATING_NONE = 1;
            TIMP018D20MicrophoneGATING_GATING_MODE = 1;
            TIMP018D20MicrophoneGATING_GATING_CHAIRMAN = 0;
            TIMP018D20MicrophoneGATING_GATING_PA_ADAPT = 0;
            TIMP018D20MicrophoneGATING_GATING_ADAPT_AMB = 1;
            TIMP018D20MicrophoneGATING_GATING_AMB_LEVEL = Convert.ToDecimal(-30.0m);
            TIMP018D20MicrophoneGATING_GATING_OFF_ATTEN = Convert.ToDecimal(6.0m);
            TIMP018D20MicrophoneGATING_GATING_GATE_RATIO = Convert.ToDecimal(9.0m);
            TIMP018D20MicrophoneGATING_GATING_HOLD_TIME = Convert.ToDecimal(0.3m);
            TIMP018D20MicrophoneGATING_GATING_DECAY_RATE = 2;
            // Always equals the stored empty status, so this assignment only triggers the change
            // notification.
            TIMP018D20MicrophoneGATING_GATING_STATUS = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies all 15 properties through their setters, so the target re-clamps and re-validates
        /// each one. With notifications enabled, it raises one PropertyChanged per property,
        /// changed or not. The target's _SendNotification flag and its event subscribers are left
        /// as they were.
        /// </summary>
        public void SetValues(CTIMP018D20MicrophoneGATING timp018d20microphonegating)
        {
            TIMP018D20MicrophoneGATING_GATING_GROUP = timp018d20microphonegating.TIMP018D20MicrophoneGATING_GATING_GROUP;
            TIMP018D20MicrophoneGATING_GATING_NONE = timp018d20microphonegating.TIMP018D20MicrophoneGATING_GATING_NONE;
            TIMP018D20MicrophoneGATING_GATING_MODE = timp018d20microphonegating.TIMP018D20MicrophoneGATING_GATING_MODE;
            TIMP018D20MicrophoneGATING_GATING_CHAIRMAN = timp018d20microphonegating.TIMP018D20MicrophoneGATING_GATING_CHAIRMAN;
            TIMP018D20MicrophoneGATING_GATING_PA_ADAPT = timp018d20microphonegating.TIMP018D20MicrophoneGATING_GATING_PA_ADAPT;
            TIMP018D20MicrophoneGATING_GATING_ADAPT_AMB = timp018d20microphonegating.TIMP018D20MicrophoneGATING_GATING_ADAPT_AMB;
            TIMP018D20MicrophoneGATING_GATING_AMB_LEVEL = timp018d20microphonegating.TIMP018D20MicrophoneGATING_GATING_AMB_LEVEL;
            TIMP018D20MicrophoneGATING_GATING_OFF_ATTEN = timp018d20microphonegating.TIMP018D20MicrophoneGATING_GATING_OFF_ATTEN;
            TIMP018D20MicrophoneGATING_GATING_GATE_RATIO = timp018d20microphonegating.TIMP018D20MicrophoneGATING_GATING_GATE_RATIO;
            TIMP018D20MicrophoneGATING_GATING_HOLD_TIME = timp018d20microphonegating.TIMP018D20MicrophoneGATING_GATING_HOLD_TIME;
            TIMP018D20MicrophoneGATING_GATING_DECAY_RATE = timp018d20microphonegating.TIMP018D20MicrophoneGATING_GATING_DECAY_RATE;
            // The source's status can only be empty, so this copy changes nothing apart from the
            // event.
            TIMP018D20MicrophoneGATING_GATING_STATUS = timp018d20microphonegating.TIMP018D20MicrophoneGATING_GATING_STATUS;
            ID = timp018d20microphonegating.ID;
            RmrLabel = timp018d20microphonegating.RmrLabel;
            RmrType = timp018d20microphonegating.RmrType;
        }

        /// <summary>
        /// Compares the backing struct fields directly rather than through the getters. A null
        /// argument or an object of another type fails the is test and yields false. Decimal ==
        /// compares numeric value, so 6.0 equals 6.000, and strings compare by content.
        /// </summary>
        public override bool Equals(object other)
        {
            return ((other is CTIMP018D20MicrophoneGATING) &&
                    (this._TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_GROUP == ((CTIMP018D20MicrophoneGATING)other)._TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_GROUP) &&
                    (this._TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_NONE == ((CTIMP018D20MicrophoneGATING)other)._TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_NONE) &&
                    (this._TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_MODE == ((CTIMP018D20MicrophoneGATING)other)._TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_MODE) &&
                    (this._TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_CHAIRMAN == ((CTIMP018D20MicrophoneGATING)other)._TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_CHAIRMAN) &&
                    (this._TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_PA_ADAPT == ((CTIMP018D20MicrophoneGATING)other)._TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_PA_ADAPT) &&
                    (this._TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_ADAPT_AMB == ((CTIMP018D20MicrophoneGATING)other)._TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_ADAPT_AMB) &&
                    (this._TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_AMB_LEVEL == ((CTIMP018D20MicrophoneGATING)other)._TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_AMB_LEVEL) &&
                    (this._TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_OFF_ATTEN == ((CTIMP018D20MicrophoneGATING)other)._TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_OFF_ATTEN) &&
                    (this._TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_GATE_RATIO == ((CTIMP018D20MicrophoneGATING)other)._TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_GATE_RATIO) &&
                    (this._TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_HOLD_TIME == ((CTIMP018D20MicrophoneGATING)other)._TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_HOLD_TIME) &&
                    (this._TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_DECAY_RATE == ((CTIMP018D20MicrophoneGATING)other)._TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_DECAY_RATE) &&
                    (this._TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_STATUS == ((CTIMP018D20MicrophoneGATING)other)._TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_STATUS) &&
                    (this._TIMP018D20MicrophoneGATING.ID == ((CTIMP018D20MicrophoneGATING)other)._TIMP018D20MicrophoneGATING.ID) &&
                    (this._TIMP018D20MicrophoneGATING.RmrLabel == ((CTIMP018D20MicrophoneGATING)other)._TIMP018D20MicrophoneGATING.RmrLabel) &&
                    (this._TIMP018D20MicrophoneGATING.RmrType == ((CTIMP018D20MicrophoneGATING)other)._TIMP018D20MicrophoneGATING.RmrType));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidTIMP018D20MicrophoneGATING_GATING_GROUP(_TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_GROUP) ||
                IsValidTIMP018D20MicrophoneGATING_GATING_NONE(_TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_NONE) ||
                IsValidTIMP018D20MicrophoneGATING_GATING_MODE(_TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_MODE) ||
                IsValidTIMP018D20MicrophoneGATING_GATING_CHAIRMAN(_TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_CHAIRMAN) ||
                IsValidTIMP018D20MicrophoneGATING_GATING_PA_ADAPT(_TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_PA_ADAPT) ||
                IsValidTIMP018D20MicrophoneGATING_GATING_ADAPT_AMB(_TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_ADAPT_AMB) ||
                IsValidTIMP018D20MicrophoneGATING_GATING_AMB_LEVEL(_TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_AMB_LEVEL) ||
                IsValidTIMP018D20MicrophoneGATING_GATING_OFF_ATTEN(_TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_OFF_ATTEN) ||
                IsValidTIMP018D20MicrophoneGATING_GATING_GATE_RATIO(_TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_GATE_RATIO) ||
                IsValidTIMP018D20MicrophoneGATING_GATING_HOLD_TIME(_TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_HOLD_TIME) ||
                IsValidTIMP018D20MicrophoneGATING_GATING_DECAY_RATE(_TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_DECAY_RATE) ||
                IsValidTIMP018D20MicrophoneGATING_GATING_STATUS(_TIMP018D20MicrophoneGATING.TIMP018D20MicrophoneGATING_GATING_STATUS) ||
                IsValidID(_TIMP018D20MicrophoneGATING.ID) ||
                IsValidRmrLabel(_TIMP018D20MicrophoneGATING.RmrLabel) ||
                IsValidRmrType(_TIMP018D20MicrophoneGATING.RmrType);
        }

        /// <summary>
        /// Builds the default line prefix from the literal 4 and the ID, then delegates to the
        /// overload; for example, ID 7 gives the prefix "4,7,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // 0x4 prints as 4; it is the same value GetEPAMacroString compares its sub-block
            // argument with.
            string configBeginning = string.Format("{0},{1},", 0x4, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends twelve lines, one per parameter 1–12. Each line holds the prefix, the literal 4,
        /// the parameter number, the value and CRLF. The string is appended to, not replaced, so
        /// the caller decides whether it starts empty. ID, RmrLabel and RmrType get no lines of
        /// their own.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // With prefix "4,7," and default values, this first line is "4,7,4,1,0" followed by
            // CRLF.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x4, 1, TIMP018D20MicrophoneGATING_GATING_GROUP);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x4, 2, TIMP018D20MicrophoneGATING_GATING_NONE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x4, 3, TIMP018D20MicrophoneGATING_GATING_MODE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x4, 4, TIMP018D20MicrophoneGATING_GATING_CHAIRMAN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x4, 5, TIMP018D20MicrophoneGATING_GATING_PA_ADAPT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x4, 6, TIMP018D20MicrophoneGATING_GATING_ADAPT_AMB);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x4, 7, TIMP018D20MicrophoneGATING_GATING_AMB_LEVEL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x4, 8, TIMP018D20MicrophoneGATING_GATING_OFF_ATTEN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x4, 9, TIMP018D20MicrophoneGATING_GATING_GATE_RATIO);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x4, 10, TIMP018D20MicrophoneGATING_GATING_HOLD_TIME);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x4, 11, TIMP018D20MicrophoneGATING_GATING_DECAY_RATE);
            // With the status empty, this line ends right after the comma, e.g. "4,7,4,12,"
            // followed by CRLF.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x4, 12, TIMP018D20MicrophoneGATING_GATING_STATUS);
        }

        /// <summary>
        /// Replaces the caller's string rather than appending to it. ID 7 gives exactly "4,7", with
        /// no trailing comma, unlike the line prefix built in GetEPAConfigString.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 0x4, ID);
        }

        /// <summary>
        /// Produces "prefix,value" for a single parameter selected by number; only sub-block 4 is
        /// recognised.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first, so an unknown sub-block or a parameter number outside 1–12 returns an
            // empty string rather than the caller's previous text.
            macrostring = string.Empty;
            string macro = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 0x4)
            {
                // The case labels repeat the ParameterNumber values as literals and must stay in
                // step with those constants.
                switch (parameterNumber)
                {
                    case 1:
                        // Example: prefix "M" with the default group 0 yields "M,0"; the sub-block
                        // and parameter numbers do not appear in the result.
                        macrostring = string.Format("{0},{1}", prefix, TIMP018D20MicrophoneGATING_GATING_GROUP);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018D20MicrophoneGATING_GATING_NONE);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018D20MicrophoneGATING_GATING_MODE);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018D20MicrophoneGATING_GATING_CHAIRMAN);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018D20MicrophoneGATING_GATING_PA_ADAPT);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018D20MicrophoneGATING_GATING_ADAPT_AMB);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018D20MicrophoneGATING_GATING_AMB_LEVEL);
                        break;
                    case 8:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018D20MicrophoneGATING_GATING_OFF_ATTEN);
                        break;
                    case 9:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018D20MicrophoneGATING_GATING_GATE_RATIO);
                        break;
                    case 10:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018D20MicrophoneGATING_GATING_HOLD_TIME);
                        break;
                    case 11:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018D20MicrophoneGATING_GATING_DECAY_RATE);
                        break;
                    case 12:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018D20MicrophoneGATING_GATING_STATUS);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Adds the maximum sizes of the numbered parameters plus ID. Seven byte parameters at 5
        /// each give 35, and four decimal parameters at 7 each give 28. Status and ID add 0, so the
        /// result is always "63", whatever the current values.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint totalLength = TIMP018D20MicrophoneGATING_GATING_GROUP_MaxParameterSize + TIMP018D20MicrophoneGATING_GATING_NONE_MaxParameterSize + TIMP018D20MicrophoneGATING_GATING_MODE_MaxParameterSize + TIMP018D20MicrophoneGATING_GATING_CHAIRMAN_MaxParameterSize + TIMP018D20MicrophoneGATING_GATING_PA_ADAPT_MaxParameterSize +
                            TIMP018D20MicrophoneGATING_GATING_ADAPT_AMB_MaxParameterSize + TIMP018D20MicrophoneGATING_GATING_AMB_LEVEL_MaxParameterSize + TIMP018D20MicrophoneGATING_GATING_OFF_ATTEN_MaxParameterSize + TIMP018D20MicrophoneGATING_GATING_GATE_RATIO_MaxParameterSize + TIMP018D20MicrophoneGATING_GATING_HOLD_TIME_MaxParameterSize +
                            TIMP018D20MicrophoneGATING_GATING_DECAY_RATE_MaxParameterSize + TIMP018D20MicrophoneGATING_GATING_STATUS_MaxParameterSize + ID_MaxParameterSize;

            // Written as a plain decimal number with no padding, replacing the caller's string.
            payloadLength = string.Format("{0}", totalLength);
        }

        /// <summary>
        /// Appends the eleven numeric parameters in parameter-number order, then the raw status
        /// text. Each numeric value is passed to C1Packet.ConvertNumberToString with its maximum
        /// size and the length of its ToString text. SetEPACommandPayload reads the fields back in
        /// this same order, so the two lists must change together.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // For the default group 0, the text length passed is 1; for a decimal such as -30.0 it
            // is 5, counting the sign and the separator.
            payload += C1Packet.ConvertNumberToString(TIMP018D20MicrophoneGATING_GATING_GROUP, TIMP018D20MicrophoneGATING_GATING_GROUP_MaxParameterSize, TIMP018D20MicrophoneGATING_GATING_GROUP.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018D20MicrophoneGATING_GATING_NONE, TIMP018D20MicrophoneGATING_GATING_NONE_MaxParameterSize, TIMP018D20MicrophoneGATING_GATING_NONE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018D20MicrophoneGATING_GATING_MODE, TIMP018D20MicrophoneGATING_GATING_MODE_MaxParameterSize, TIMP018D20MicrophoneGATING_GATING_MODE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018D20MicrophoneGATING_GATING_CHAIRMAN, TIMP018D20MicrophoneGATING_GATING_CHAIRMAN_MaxParameterSize, TIMP018D20MicrophoneGATING_GATING_CHAIRMAN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018D20MicrophoneGATING_GATING_PA_ADAPT, TIMP018D20MicrophoneGATING_GATING_PA_ADAPT_MaxParameterSize, TIMP018D20MicrophoneGATING_GATING_PA_ADAPT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018D20MicrophoneGATING_GATING_ADAPT_AMB, TIMP018D20MicrophoneGATING_GATING_ADAPT_AMB_MaxParameterSize, TIMP018D20MicrophoneGATING_GATING_ADAPT_AMB.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018D20MicrophoneGATING_GATING_AMB_LEVEL, TIMP018D20MicrophoneGATING_GATING_AMB_LEVEL_MaxParameterSize, TIMP018D20MicrophoneGATING_GATING_AMB_LEVEL.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018D20MicrophoneGATING_GATING_OFF_ATTEN, TIMP018D20MicrophoneGATING_GATING_OFF_ATTEN_MaxParameterSize, TIMP018D20MicrophoneGATING_GATING_OFF_ATTEN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018D20MicrophoneGATING_GATING_GATE_RATIO, TIMP018D20MicrophoneGATING_GATING_GATE_RATIO_MaxParameterSize, TIMP018D20MicrophoneGATING_GATING_GATE_RATIO.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018D20MicrophoneGATING_GATING_HOLD_TIME, TIMP018D20MicrophoneGATING_GATING_HOLD_TIME_MaxParameterSize, TIMP018D20MicrophoneGATING_GATING_HOLD_TIME.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018D20MicrophoneGATING_GATING_DECAY_RATE, TIMP018D20MicrophoneGATING_GATING_DECAY_RATE_MaxParameterSize, TIMP018D20MicrophoneGATING_GATING_DECAY_RATE.ToString().Length);
            // The status is appended as it stands, with no size-based conversion.
            payload += TIMP018D20MicrophoneGATING_GATING_STATUS;
        }

        /// <summary>
        /// Parses the eleven numeric fields from one string and passes the same index by ref to
        /// every call, so each read starts where the previous call left the index. The status is
        /// not read. Each parsed value goes through its normal setter, so out-of-range numbers are
        /// clamped and off-step decimals are ignored.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Starting at 0 means the payload must begin with the group field, matching the order
            // written by GetEPACommandPayload.
            int index = 0;
			// Convert.ToByte throws OverflowException if a parsed value lies outside 0–255, which
			// aborts the method with the earlier fields already set. A value in byte range but
			// above a field's limit is then clamped; for example, 200 for the group becomes 8.
			TIMP018D20MicrophoneGATING_GATING_GROUP = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP018D20MicrophoneGATING_GATING_GROUP_MaxParameterSize));
			TIMP018D20MicrophoneGATING_GATING_NONE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP018D20MicrophoneGATING_GATING_NONE_MaxParameterSize));
			TIMP018D20MicrophoneGATING_GATING_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP018D20MicrophoneGATING_GATING_MODE_MaxParameterSize));
			TIMP018D20MicrophoneGATING_GATING_CHAIRMAN = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP018D20MicrophoneGATING_GATING_CHAIRMAN_MaxParameterSize));
			TIMP018D20MicrophoneGATING_GATING_PA_ADAPT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP018D20MicrophoneGATING_GATING_PA_ADAPT_MaxParameterSize));
			TIMP018D20MicrophoneGATING_GATING_ADAPT_AMB = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP018D20MicrophoneGATING_GATING_ADAPT_AMB_MaxParameterSize));
			// Decimal fields take the parsed number directly, so a value such as 6.3 is discarded
			// without notice by the step check in the setter.
			TIMP018D20MicrophoneGATING_GATING_AMB_LEVEL = C1Packet.ConvertStringToNumber(payload, ref index, TIMP018D20MicrophoneGATING_GATING_AMB_LEVEL_MaxParameterSize);
			TIMP018D20MicrophoneGATING_GATING_OFF_ATTEN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP018D20MicrophoneGATING_GATING_OFF_ATTEN_MaxParameterSize);
			TIMP018D20MicrophoneGATING_GATING_GATE_RATIO = C1Packet.ConvertStringToNumber(payload, ref index, TIMP018D20MicrophoneGATING_GATING_GATE_RATIO_MaxParameterSize);
			TIMP018D20MicrophoneGATING_GATING_HOLD_TIME = C1Packet.ConvertStringToNumber(payload, ref index, TIMP018D20MicrophoneGATING_GATING_HOLD_TIME_MaxParameterSize);
			// Decay rate is the last field read; any text after it, such as an appended status, is
			// left unparsed.
			TIMP018D20MicrophoneGATING_GATING_DECAY_RATE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP018D20MicrophoneGATING_GATING_DECAY_RATE_MaxParameterSize));
        }

        /// <summary>
        /// Calling with no argument re-enables events. Passing false silences every setter,
        /// including those reached from SetValues and SetEPACommandPayload.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Accepts 0 to 8 inclusive. The setter clamps before calling, so from there it passes;
        /// direct callers see the range test only.
        /// </summary>
        protected bool IsValidTIMP018D20MicrophoneGATING_GATING_GROUP(byte timp018d20microphonegating_gating_group)
        {
            bool isValid = true;

            if (timp018d20microphonegating_gating_group < 0 || timp018d20microphonegating_gating_group > 8)
            {
                isValid = false;
            }
            else if ((timp018d20microphonegating_gating_group % 1) != 0 && timp018d20microphonegating_gating_group != (8))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Accepts 0 to 2 inclusive.
        /// </summary>
        protected bool IsValidTIMP018D20MicrophoneGATING_GATING_NONE(byte timp018d20microphonegating_gating_none)
        {
            bool isValid = true;

            if (timp018d20microphonegating_gating_none < 0 || timp018d20microphonegating_gating_none > 2)
            {
                isValid = false;
            }
            else if ((timp018d20microphonegating_gating_none % 1) != 0 && timp018d20microphonegating_gating_none != (2))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Accepts 1 to 3 inclusive, so 0 fails.
        /// </summary>
        protected bool IsValidTIMP018D20MicrophoneGATING_GATING_MODE(byte timp018d20microphonegating_gating_mode)
        {
            bool isValid = true;

            if (timp018d20microphonegating_gating_mode < 1 || timp018d20microphonegating_gating_mode > 3)
            {
                isValid = false;
            }
            else if (((timp018d20microphonegating_gating_mode - 1) % 1) != 0 && timp018d20microphonegating_gating_mode != (3))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Accepts 0 to 2 inclusive.
        /// </summary>
        protected bool IsValidTIMP018D20MicrophoneGATING_GATING_CHAIRMAN(byte timp018d20microphonegating_gating_chairman)
        {
            bool isValid = true;

            if (timp018d20microphonegating_gating_chairman < 0 || timp018d20microphonegating_gating_chairman > 2)
            {
                isValid = false;
            }
            else if ((timp018d20microphonegating_gating_chairman % 1) != 0 && timp018d20microphonegating_gating_chairman != (2))
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidTIMP018D20MicrophoneGATING_GATING_PA_ADAPT(byte timp018d20microphonegating_gating_pa_adapt)
        {
            bool isValid = true;

            if (timp018d20microphonegating_gating_pa_adapt < 0 || timp018d20microphonegating_gating_pa_adapt > 2)
            {
                isValid = false;
            }
            else if ((timp018d20microphonegating_gating_pa_adapt % 1) != 0 && timp018d20microphonegating_gating_pa_adapt != (2))
            {
                isValid = false;
            }
            return isValid;
        }

        protected bool IsValidTIMP018D20MicrophoneGATING_GATING_ADAPT_AMB(byte timp018d20microphonegating_gating_adapt_amb)
        {
            bool isValid = true;

            if (timp018d20microphonegating_gating_adapt_amb < 0 || timp018d20microphonegating_gating_adapt_amb > 2)
            {
                isValid = false;
            }
            else if ((timp018d20microphonegating_gating_adapt_amb % 1) != 0 && timp018d20microphonegating_gating_adapt_amb != (2))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Scales by 1000 and converts to Int64, so the range and step tests run on whole
        /// thousandths; Convert.ToInt64 rounds any finer fraction, with ties going to the even
        /// integer. The step test then needs a multiple of 500 thousandths, with 0 exempt. For
        /// example, -30.0 gives -30000 with remainder 0 and passes, while -30.2 leaves -200 and
        /// fails.
        /// </summary>
        protected bool IsValidTIMP018D20MicrophoneGATING_GATING_AMB_LEVEL(decimal timp018d20microphonegating_gating_amb_level)
        {
            bool isValid = true;

            // -80000 to 0 thousandths is -80 to 0.
            if (Convert.ToInt64(timp018d20microphonegating_gating_amb_level * 1000) < Convert.ToInt64(-80000.000m) || Convert.ToInt64(timp018d20microphonegating_gating_amb_level * 1000) > Convert.ToInt64(0.000m))
            {
                isValid = false;
            }
            else if (Convert.ToInt64(timp018d20microphonegating_gating_amb_level * 1000) % Convert.ToInt64(500.000m) != 0 && timp018d20microphonegating_gating_amb_level != Convert.ToDecimal(0.000m))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Accepts 0 to 60 on a 0.5 grid. The exemption for 60 changes nothing, because 60000 is
        /// already a multiple of 500.
        /// </summary>
        protected bool IsValidTIMP018D20MicrophoneGATING_GATING_OFF_ATTEN(decimal timp018d20microphonegating_gating_off_atten)
        {
            bool isValid = true;

            if (Convert.ToInt64(timp018d20microphonegating_gating_off_atten * 1000) < Convert.ToInt64(0.000m) || Convert.ToInt64(timp018d20microphonegating_gating_off_atten * 1000) > Convert.ToInt64(60000.000m))
            {
                isValid = false;
            }
            else if (Convert.ToInt64(timp018d20microphonegating_gating_off_atten * 1000) % Convert.ToInt64(500.000m) != 0 && timp018d20microphonegating_gating_off_atten != Convert.ToDecimal(60.000m))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Accepts 0 to 50 on a 0.5 grid; for example, the default 9.0 gives 9000 % 500 = 0 and
        /// passes.
        /// </summary>
        protected bool IsValidTIMP018D20MicrophoneGATING_GATING_GATE_RATIO(decimal timp018d20microphonegating_gating_gate_ratio)
        {
            bool isValid = true;

            if (Convert.ToInt64(timp018d20microphonegating_gating_gate_ratio * 1000) < Convert.ToInt64(0.000m) || Convert.ToInt64(timp018d20microphonegating_gating_gate_ratio * 1000) > Convert.ToInt64(50000.000m))
            {
                isValid = false;
            }
            else if (Convert.ToInt64(timp018d20microphonegating_gating_gate_ratio * 1000) % Convert.ToInt64(500.000m) != 0 && timp018d20microphonegating_gating_gate_ratio != Convert.ToDecimal(50.000m))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Accepts 0.1 to 8 in steps of 0.1, that is, multiples of 100 thousandths: 0.3 gives 300
        /// and passes, while 0.35 gives 350 and fails.
        /// </summary>
        protected bool IsValidTIMP018D20MicrophoneGATING_GATING_HOLD_TIME(decimal timp018d20microphonegating_gating_hold_time)
        {
            bool isValid = true;

            if (Convert.ToInt64(timp018d20microphonegating_gating_hold_time * 1000) < Convert.ToInt64(100.000m) || Convert.ToInt64(timp018d20microphonegating_gating_hold_time * 1000) > Convert.ToInt64(8000.000m))
            {
                isValid = false;
            }
            else if (Convert.ToInt64(timp018d20microphonegating_gating_hold_time * 1000) % Convert.ToInt64(100.000m) != 0 && timp018d20microphonegating_gating_hold_time != Convert.ToDecimal(8.000m))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Accepts 1 to 3 inclusive.
        /// </summary>
        protected bool IsValidTIMP018D20MicrophoneGATING_GATING_DECAY_RATE(byte timp018d20microphonegating_gating_decay_rate)
        {
            bool isValid = true;

            if (timp018d20microphonegating_gating_decay_rate < 1 || timp018d20microphonegating_gating_decay_rate > 3)
            {
                isValid = false;
            }
            else if (((timp018d20microphonegating_gating_decay_rate - 1) % 1) != 0 && timp018d20microphonegating_gating_decay_rate != (3))
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Returns true only for an empty, non-null string; null or any text fails.
        /// </summary>
        protected bool IsValidTIMP018D20MicrophoneGATING_GATING_STATUS(string timp018d20microphonegating_gating_status)
        {
            bool isValid = true;
            if (timp018d20microphonegating_gating_status == null || timp018d20microphonegating_gating_status.Length < 0 || timp018d20microphonegating_gating_status.Length > 0)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Accepts anything up to hex FFFFFF00; the setter has already capped larger values before
        /// calling.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            if (id < 0 || id > UInt32.Parse("FFFFFF00", System.Globalization.NumberStyles.AllowHexSpecifier))
            {
                isValid = false;
            }
            else if ((id % 1) != 0 && id != (UInt32.Parse("FFFFFF00", System.Globalization.NumberStyles.AllowHexSpecifier)))
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Rejects null and strings longer than 255 characters; the empty string passes.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Follows the same rule as IsValidRmrLabel: non-null and at most 255 characters.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }

        #endregion

        #region Implementation of Inotify Events

        /// <summary>
        /// Subscribers receive the exact property name string passed by each setter, for example
        /// "ID" or "RmrLabel".
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks both for subscribers and for _SendNotification, so it does nothing while
        /// notifications are off, even when called from outside the setters.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                if (_SendNotification)
                    PropertyChanged(this,
                        new PropertyChangedEventArgs(name));
            }
        }

        #endregion

        #region Local Variables

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Starts true, so events flow as soon as a handler subscribes. SetSendNotification is the
        /// only member here that changes it.
        /// </summary>
        protected Boolean _SendNotification = true;

        #endregion

    }
}
