/*
 * Holds one record of twelve numbered device parameters plus an ID and two label strings, all kept
 * in a single private struct that every property reads and writes. Each setter clamps the incoming
 * value to its MIN/MAX constants, checks it with a matching IsValid method, stores it only if that
 * check passes, and then raises PropertyChanged unless notifications are switched off. The
 * constructor loads defaults through those same setters, and the copy constructor then overwrites
 * them from the source. The GetEPA methods turn the stored values into comma-separated config
 * lines, a single macro value, a payload length and a command payload. SetEPACommandPayload parses
 * a payload back through the setters in the same field order.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Most members are virtual. SetDefaultValues in particular is called from the constructor, so
    /// an override in a derived class runs before that class's own constructor body has executed.
    /// </summary>
    public class CTIMP013D20MicrophoneGATING : INotifyPropertyChanged
    {
        #region Declarations
        /// <summary>
        /// Backing store for every property. Getters return these fields directly, and Equals
        /// compares them field by field without going through the properties.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
        private struct STIMP013D20MicrophoneGATING
        {
            public byte      TIMP013D20MicrophoneGATING_GATING_GROUP;
            public byte      TIMP013D20MicrophoneGATING_GATING_NONE;
            public byte      TIMP013D20MicrophoneGATING_GATING_MODE;
            public byte      TIMP013D20MicrophoneGATING_GATING_CHAIRMAN;
            public byte      TIMP013D20MicrophoneGATING_GATING_PA_ADAPT;
            public byte      TIMP013D20MicrophoneGATING_GATING_ADAPT_AMB;
            /// <summary>
            /// The four decimal fields have three-place range constants. Their validators multiply
            /// by 1000 and compare as Int64, so 0.5 steps become 500 and 0.1 steps become 100.
            /// </summary>
            public decimal   TIMP013D20MicrophoneGATING_GATING_AMB_LEVEL;
            public decimal   TIMP013D20MicrophoneGATING_GATING_OFF_ATTEN;
            public decimal   TIMP013D20MicrophoneGATING_GATING_GATE_RATIO;
            public decimal   TIMP013D20MicrophoneGATING_GATING_HOLD_TIME;
            public byte      TIMP013D20MicrophoneGATING_GATING_DECAY_RATE;
            /// <summary>
            /// Only the empty string passes this field's validator, so after construction it stays
            /// empty whatever is assigned to the property.
            /// </summary>
            public string    TIMP013D20MicrophoneGATING_GATING_STATUS;
            /// <summary>
            /// Clamped by the setter to 0 through 4294967040.
            /// </summary>
            public UInt32    ID;
            public string    RmrLabel;
            public string    RmrType;
        };

        /// <summary>
        /// Value-type field held inline in each instance. The copy constructor fills it through the
        /// setters rather than copying it whole.
        /// </summary>
        private STIMP013D20MicrophoneGATING _TIMP013D20MicrophoneGATING;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes=new List<XAttribute>();

        /// <summary>
        /// Checked in every setter and again in OnPropertyChanged. It starts true, so fields can
        /// only be set silently after calling SetSendNotification(false).
        /// </summary>
        protected bool _SendNotification = true;
        #endregion
        #region Constructors
        public CTIMP013D20MicrophoneGATING()
        {
             // Starting the strings at empty rather than null means the getters never return null,
             // because the setters reject null. The "" assignments in SetDefaultValues then
             // compare equal and store nothing.
             _TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_STATUS = string.Empty;

            _TIMP013D20MicrophoneGATING.RmrLabel = string.Empty;
            _TIMP013D20MicrophoneGATING.RmrType = string.Empty;

            // The numeric struct fields are still zero here, so zero defaults (GROUP, CHAIRMAN,
            // PA_ADAPT, ID) take the no-change path. The other defaults are clamped, validated and
            // stored; for example HOLD_TIME 0.300 scales to 300, and 300 % 100 = 0, so it is
            // accepted.
            SetDefaultValues();    
        }

        /// <summary>
        /// The default constructor runs first, so the object is fully defaulted before SetValues
        /// copies the source. A null argument throws NullReferenceException at SetValues's first
        /// property read.
        /// </summary>
        public CTIMP013D20MicrophoneGATING(CTIMP013D20MicrophoneGATING timp013d20microphonegating)
            : this()
        {
            SetValues(timp013d20microphonegating);
        }

        ~CTIMP013D20MicrophoneGATING()
        {
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// Every numeric property shares this setter sequence. If the value equals the stored one,
        /// all checks are skipped. Otherwise the value is clamped to MIN/MAX and stored only if the
        /// validator accepts it. PropertyChanged is raised in every case, even when nothing changed
        /// or the value was rejected. For GROUP, assigning 12 clamps to 8 and stores 8.
        /// </summary>
        public Byte TIMP013D20MicrophoneGATING_GATING_GROUP
        {
            get
            {
                return _TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_GROUP;
            }
            set
            {
                if (value != _TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_GROUP)
                {
                    Byte test_val = value;

                    // Out-of-range input is pulled to the nearest bound rather than rejected, so
                    // 200 becomes 8.
                    if (test_val > TIMP013D20MicrophoneGATING_GATING_GROUP_MAX_RANGE) test_val = TIMP013D20MicrophoneGATING_GATING_GROUP_MAX_RANGE;
				    if (test_val < TIMP013D20MicrophoneGATING_GATING_GROUP_MIN_RANGE) test_val = TIMP013D20MicrophoneGATING_GATING_GROUP_MIN_RANGE;

                    // After clamping, the step check is the only thing that can reject. With a
                    // step of 1 every byte from 0 to 8 passes, so for this field the store always
                    // happens.
                    if (IsValidTIMP013D20MicrophoneGATING_GATING_GROUP(test_val))
                    {
                        _TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_GROUP = test_val;
                    }
                }

                // This check is outside the change test, so assigning the current value still
                // notifies listeners.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013D20MicrophoneGATING_GATING_GROUP");
                }
            }
        }

        /// <summary>
        /// Range 0 to 2, default 1. Assigning 5 stores 2.
        /// </summary>
        public Byte TIMP013D20MicrophoneGATING_GATING_NONE
        {
            get
            {
                return _TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_NONE;
            }
            set
            {
                if (value != _TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_NONE)
                {
                    Byte test_val = value;

                    if (test_val > TIMP013D20MicrophoneGATING_GATING_NONE_MAX_RANGE) test_val = TIMP013D20MicrophoneGATING_GATING_NONE_MAX_RANGE;
				    if (test_val < TIMP013D20MicrophoneGATING_GATING_NONE_MIN_RANGE) test_val = TIMP013D20MicrophoneGATING_GATING_NONE_MIN_RANGE;

                    if (IsValidTIMP013D20MicrophoneGATING_GATING_NONE(test_val))
                    {
                        _TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_NONE = test_val;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013D20MicrophoneGATING_GATING_NONE");
                }
            }
        }

        /// <summary>
        /// Besides DECAY_RATE, this is the only byte field whose minimum is 1. Assigning 0 is
        /// clamped up to 1, so zero cannot be stored here once SetDefaultValues has run.
        /// </summary>
        public Byte TIMP013D20MicrophoneGATING_GATING_MODE
        {
            get
            {
                return _TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_MODE;
            }
            set
            {
                if (value != _TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_MODE)
                {
                    Byte test_val = value;

                    if (test_val > TIMP013D20MicrophoneGATING_GATING_MODE_MAX_RANGE) test_val = TIMP013D20MicrophoneGATING_GATING_MODE_MAX_RANGE;
				    if (test_val < TIMP013D20MicrophoneGATING_GATING_MODE_MIN_RANGE) test_val = TIMP013D20MicrophoneGATING_GATING_MODE_MIN_RANGE;

                    if (IsValidTIMP013D20MicrophoneGATING_GATING_MODE(test_val))
                    {
                        _TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_MODE = test_val;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013D20MicrophoneGATING_GATING_MODE");
                }
            }
        }

        /// <summary>
        /// Range 0 to 2, default 0. The default assignment takes the no-change path and only raises
        /// the notification.
        /// </summary>
        public Byte TIMP013D20MicrophoneGATING_GATING_CHAIRMAN
        {
            get
            {
                return _TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_CHAIRMAN;
            }
            set
            {
                if (value != _TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_CHAIRMAN)
                {
                    Byte test_val = value;

                    if (test_val > TIMP013D20MicrophoneGATING_GATING_CHAIRMAN_MAX_RANGE) test_val = TIMP013D20MicrophoneGATING_GATING_CHAIRMAN_MAX_RANGE;
				    if (test_val < TIMP013D20MicrophoneGATING_GATING_CHAIRMAN_MIN_RANGE) test_val = TIMP013D20MicrophoneGATING_GATING_CHAIRMAN_MIN_RANGE;

                    if (IsValidTIMP013D20MicrophoneGATING_GATING_CHAIRMAN(test_val))
                    {
                        _TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_CHAIRMAN = test_val;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013D20MicrophoneGATING_GATING_CHAIRMAN");
                }
            }
        }

        /// <summary>
        /// Range 0 to 2, default 0. Assigning 255 stores 2.
        /// </summary>
        public Byte TIMP013D20MicrophoneGATING_GATING_PA_ADAPT
        {
            get
            {
                return _TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_PA_ADAPT;
            }
            set
            {
                if (value != _TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_PA_ADAPT)
                {
                    Byte test_val = value;

                    if (test_val > TIMP013D20MicrophoneGATING_GATING_PA_ADAPT_MAX_RANGE) test_val = TIMP013D20MicrophoneGATING_GATING_PA_ADAPT_MAX_RANGE;
				    if (test_val < TIMP013D20MicrophoneGATING_GATING_PA_ADAPT_MIN_RANGE) test_val = TIMP013D20MicrophoneGATING_GATING_PA_ADAPT_MIN_RANGE;

                    if (IsValidTIMP013D20MicrophoneGATING_GATING_PA_ADAPT(test_val))
                    {
                        _TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_PA_ADAPT = test_val;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013D20MicrophoneGATING_GATING_PA_ADAPT");
                }
            }
        }

        /// <summary>
        /// Range 0 to 2, default 1. Assigning 1 over a stored 1 changes nothing but still notifies.
        /// </summary>
        public Byte TIMP013D20MicrophoneGATING_GATING_ADAPT_AMB
        {
            get
            {
                return _TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_ADAPT_AMB;
            }
            set
            {
                if (value != _TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_ADAPT_AMB)
                {
                    Byte test_val = value;

                    if (test_val > TIMP013D20MicrophoneGATING_GATING_ADAPT_AMB_MAX_RANGE) test_val = TIMP013D20MicrophoneGATING_GATING_ADAPT_AMB_MAX_RANGE;
				    if (test_val < TIMP013D20MicrophoneGATING_GATING_ADAPT_AMB_MIN_RANGE) test_val = TIMP013D20MicrophoneGATING_GATING_ADAPT_AMB_MIN_RANGE;

                    if (IsValidTIMP013D20MicrophoneGATING_GATING_ADAPT_AMB(test_val))
                    {
                        _TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_ADAPT_AMB = test_val;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013D20MicrophoneGATING_GATING_ADAPT_AMB");
                }
            }
        }

        /// <summary>
        /// Range -80 to 0 in 0.5 steps. Assigning -95 clamps to -80.000 and stores it. Assigning
        /// -30.2 stays in range, but -30200 % 500 = -200, so it is rejected and the old value
        /// remains.
        /// </summary>
        public Decimal TIMP013D20MicrophoneGATING_GATING_AMB_LEVEL
        {
            get
            {
                return _TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_AMB_LEVEL;
            }
            set
            {
                if (value != _TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_AMB_LEVEL)
                {
                    Decimal test_val = value;

                    // A clamped value takes the constant's own scale of three decimals, so it
                    // prints as -80.000 in the config and macro strings.
                    if (test_val > TIMP013D20MicrophoneGATING_GATING_AMB_LEVEL_MAX_RANGE) test_val = TIMP013D20MicrophoneGATING_GATING_AMB_LEVEL_MAX_RANGE;
				    if (test_val < TIMP013D20MicrophoneGATING_GATING_AMB_LEVEL_MIN_RANGE) test_val = TIMP013D20MicrophoneGATING_GATING_AMB_LEVEL_MIN_RANGE;

                    // The validator's Convert.ToInt64 rounds the scaled value to the nearest
                    // integer, so a difference below a thousandth is not seen. For example,
                    // -30.0004 scales to -30000.4, rounds to -30000, and is stored as given.
                    if (IsValidTIMP013D20MicrophoneGATING_GATING_AMB_LEVEL(test_val))
                    {
                        _TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_AMB_LEVEL = test_val;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013D20MicrophoneGATING_GATING_AMB_LEVEL");
                }
            }
        }

        /// <summary>
        /// Range 0 to 60 in 0.5 steps, default 6. Assigning 60.5 clamps to 60.000. Assigning 6.25
        /// gives 6250 % 500 = 250 and is rejected.
        /// </summary>
        public Decimal TIMP013D20MicrophoneGATING_GATING_OFF_ATTEN
        {
            get
            {
                return _TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_OFF_ATTEN;
            }
            set
            {
                if (value != _TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_OFF_ATTEN)
                {
                    Decimal test_val = value;

                    if (test_val > TIMP013D20MicrophoneGATING_GATING_OFF_ATTEN_MAX_RANGE) test_val = TIMP013D20MicrophoneGATING_GATING_OFF_ATTEN_MAX_RANGE;
				    if (test_val < TIMP013D20MicrophoneGATING_GATING_OFF_ATTEN_MIN_RANGE) test_val = TIMP013D20MicrophoneGATING_GATING_OFF_ATTEN_MIN_RANGE;

                    if (IsValidTIMP013D20MicrophoneGATING_GATING_OFF_ATTEN(test_val))
                    {
                        _TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_OFF_ATTEN = test_val;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013D20MicrophoneGATING_GATING_OFF_ATTEN");
                }
            }
        }

        /// <summary>
        /// Range 0 to 50 in 0.5 steps, default 9, where 9000 % 500 = 0. Assigning -1 clamps to
        /// 0.000, which passes.
        /// </summary>
        public Decimal TIMP013D20MicrophoneGATING_GATING_GATE_RATIO
        {
            get
            {
                return _TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_GATE_RATIO;
            }
            set
            {
                if (value != _TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_GATE_RATIO)
                {
                    Decimal test_val = value;

                    if (test_val > TIMP013D20MicrophoneGATING_GATING_GATE_RATIO_MAX_RANGE) test_val = TIMP013D20MicrophoneGATING_GATING_GATE_RATIO_MAX_RANGE;
				    if (test_val < TIMP013D20MicrophoneGATING_GATING_GATE_RATIO_MIN_RANGE) test_val = TIMP013D20MicrophoneGATING_GATING_GATE_RATIO_MIN_RANGE;

                    if (IsValidTIMP013D20MicrophoneGATING_GATING_GATE_RATIO(test_val))
                    {
                        _TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_GATE_RATIO = test_val;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013D20MicrophoneGATING_GATING_GATE_RATIO");
                }
            }
        }

        /// <summary>
        /// Range 0.1 to 8 in 0.1 steps, default 0.3. Assigning 0 clamps up to 0.100, and 100 % 100
        /// = 0, so it is accepted. Assigning 0.25 gives 250 % 100 = 50 and is rejected.
        /// </summary>
        public Decimal TIMP013D20MicrophoneGATING_GATING_HOLD_TIME
        {
            get
            {
                return _TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_HOLD_TIME;
            }
            set
            {
                if (value != _TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_HOLD_TIME)
                {
                    Decimal test_val = value;

                    if (test_val > TIMP013D20MicrophoneGATING_GATING_HOLD_TIME_MAX_RANGE) test_val = TIMP013D20MicrophoneGATING_GATING_HOLD_TIME_MAX_RANGE;
				    if (test_val < TIMP013D20MicrophoneGATING_GATING_HOLD_TIME_MIN_RANGE) test_val = TIMP013D20MicrophoneGATING_GATING_HOLD_TIME_MIN_RANGE;

                    if (IsValidTIMP013D20MicrophoneGATING_GATING_HOLD_TIME(test_val))
                    {
                        _TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_HOLD_TIME = test_val;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013D20MicrophoneGATING_GATING_HOLD_TIME");
                }
            }
        }

        /// <summary>
        /// Range 1 to 3, default 2. Assigning 0 stores 1 and assigning 9 stores 3.
        /// </summary>
        public Byte TIMP013D20MicrophoneGATING_GATING_DECAY_RATE
        {
            get
            {
                return _TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_DECAY_RATE;
            }
            set
            {
                if (value != _TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_DECAY_RATE)
                {
                    Byte test_val = value;

                    if (test_val > TIMP013D20MicrophoneGATING_GATING_DECAY_RATE_MAX_RANGE) test_val = TIMP013D20MicrophoneGATING_GATING_DECAY_RATE_MAX_RANGE;
				    if (test_val < TIMP013D20MicrophoneGATING_GATING_DECAY_RATE_MIN_RANGE) test_val = TIMP013D20MicrophoneGATING_GATING_DECAY_RATE_MIN_RANGE;

                    if (IsValidTIMP013D20MicrophoneGATING_GATING_DECAY_RATE(test_val))
                    {
                        _TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_DECAY_RATE = test_val;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013D20MicrophoneGATING_GATING_DECAY_RATE");
                }
            }
        }

        /// <summary>
        /// Strings have no clamp step. Because the validator's maximum length is 0, any non-empty
        /// string or null is rejected. Assigning "ON" leaves the field empty and still raises
        /// PropertyChanged.
        /// </summary>
        public string TIMP013D20MicrophoneGATING_GATING_STATUS
        {
            get
            {
                return _TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_STATUS;
            }
            set
            {
                // Both operands are strings, so != compares contents. An equal string built
                // separately takes the no-change path.
                if (value != _TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_STATUS)
                {
                    string test_val = value;


                    if (IsValidTIMP013D20MicrophoneGATING_GATING_STATUS(test_val))
                    {
                        _TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_STATUS = test_val;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013D20MicrophoneGATING_GATING_STATUS");
                }
            }
        }

        /// <summary>
        /// Assigning 4294967295 clamps to 4294967040. Every value from 0 up to that bound is
        /// stored, because the step is 1.
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _TIMP013D20MicrophoneGATING.ID;
            }
            set
            {
                if (value != _TIMP013D20MicrophoneGATING.ID)
                {
                    UInt32 test_val = value;

                    if (test_val > ID_MAX_RANGE) test_val = ID_MAX_RANGE;
				    if (test_val < ID_MIN_RANGE) test_val = ID_MIN_RANGE;

                    if (IsValidID(test_val))
                    {
                        _TIMP013D20MicrophoneGATING.ID = test_val;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Null and strings over 255 characters are rejected whole, not truncated. A 300-character
        /// label leaves the previous label in place.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP013D20MicrophoneGATING.RmrLabel;
            }
            set
            {
                if (value != _TIMP013D20MicrophoneGATING.RmrLabel)
                {
                    string test_val = value;


                    if (IsValidRmrLabel(test_val))
                    {
                        _TIMP013D20MicrophoneGATING.RmrLabel = test_val;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Same length rule as RmrLabel, 0 to 255 characters, with nothing shortened.
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP013D20MicrophoneGATING.RmrType;
            }
            set
            {
                if (value != _TIMP013D20MicrophoneGATING.RmrType)
                {
                    string test_val = value;


                    if (IsValidRmrType(test_val))
                    {
                        _TIMP013D20MicrophoneGATING.RmrType = test_val;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        #endregion
        #region Object Constants
        #region Range Constants
        /// <summary>
        /// Setters clamp against MIN and MAX, and validators use MIN, MAX and STEP. In every
        /// numeric validator, a value equal to MAX is exempt from the step test.
        /// </summary>
        public const Byte TIMP013D20MicrophoneGATING_GATING_GROUP_MIN_RANGE = 0;
        public const Byte TIMP013D20MicrophoneGATING_GATING_GROUP_MAX_RANGE = 8;
        public const Byte TIMP013D20MicrophoneGATING_GATING_GROUP_STEP_RANGE = 1;
        public const Byte TIMP013D20MicrophoneGATING_GATING_NONE_MIN_RANGE = 0;
        public const Byte TIMP013D20MicrophoneGATING_GATING_NONE_MAX_RANGE = 2;
        public const Byte TIMP013D20MicrophoneGATING_GATING_NONE_STEP_RANGE = 1;
        public const Byte TIMP013D20MicrophoneGATING_GATING_MODE_MIN_RANGE = 1;
        public const Byte TIMP013D20MicrophoneGATING_GATING_MODE_MAX_RANGE = 3;
        public const Byte TIMP013D20MicrophoneGATING_GATING_MODE_STEP_RANGE = 1;
        public const Byte TIMP013D20MicrophoneGATING_GATING_CHAIRMAN_MIN_RANGE = 0;
        public const Byte TIMP013D20MicrophoneGATING_GATING_CHAIRMAN_MAX_RANGE = 2;
        public const Byte TIMP013D20MicrophoneGATING_GATING_CHAIRMAN_STEP_RANGE = 1;
        public const Byte TIMP013D20MicrophoneGATING_GATING_PA_ADAPT_MIN_RANGE = 0;
        public const Byte TIMP013D20MicrophoneGATING_GATING_PA_ADAPT_MAX_RANGE = 2;
        public const Byte TIMP013D20MicrophoneGATING_GATING_PA_ADAPT_STEP_RANGE = 1;
        public const Byte TIMP013D20MicrophoneGATING_GATING_ADAPT_AMB_MIN_RANGE = 0;
        public const Byte TIMP013D20MicrophoneGATING_GATING_ADAPT_AMB_MAX_RANGE = 2;
        public const Byte TIMP013D20MicrophoneGATING_GATING_ADAPT_AMB_STEP_RANGE = 1;
        /// <summary>
        /// Validators multiply both value and bounds by 1000. This range of -80.000 to 0.000 in
        /// 0.500 steps is therefore checked as -80000 to 0 in steps of 500.
        /// </summary>
        public const Decimal TIMP013D20MicrophoneGATING_GATING_AMB_LEVEL_MIN_RANGE = -80.000m;
        public const Decimal TIMP013D20MicrophoneGATING_GATING_AMB_LEVEL_MAX_RANGE = 0.000m;
        public const Decimal TIMP013D20MicrophoneGATING_GATING_AMB_LEVEL_STEP_RANGE = 0.500m;
        public const Decimal TIMP013D20MicrophoneGATING_GATING_OFF_ATTEN_MIN_RANGE = 0.000m;
        public const Decimal TIMP013D20MicrophoneGATING_GATING_OFF_ATTEN_MAX_RANGE = 60.000m;
        public const Decimal TIMP013D20MicrophoneGATING_GATING_OFF_ATTEN_STEP_RANGE = 0.500m;
        public const Decimal TIMP013D20MicrophoneGATING_GATING_GATE_RATIO_MIN_RANGE = 0.000m;
        public const Decimal TIMP013D20MicrophoneGATING_GATING_GATE_RATIO_MAX_RANGE = 50.000m;
        public const Decimal TIMP013D20MicrophoneGATING_GATING_GATE_RATIO_STEP_RANGE = 0.500m;
        /// <summary>
        /// HOLD_TIME is the only decimal field whose minimum is above zero, so assigning zero
        /// stores 0.100.
        /// </summary>
        public const Decimal TIMP013D20MicrophoneGATING_GATING_HOLD_TIME_MIN_RANGE = 0.100m;
        public const Decimal TIMP013D20MicrophoneGATING_GATING_HOLD_TIME_MAX_RANGE = 8.000m;
        public const Decimal TIMP013D20MicrophoneGATING_GATING_HOLD_TIME_STEP_RANGE = 0.100m;
        public const Byte TIMP013D20MicrophoneGATING_GATING_DECAY_RATE_MIN_RANGE = 1;
        public const Byte TIMP013D20MicrophoneGATING_GATING_DECAY_RATE_MAX_RANGE = 3;
        public const Byte TIMP013D20MicrophoneGATING_GATING_DECAY_RATE_STEP_RANGE = 1;
        /// <summary>
        /// Both limits are zero, so only a zero-length STATUS is valid.
        /// </summary>
        public const UInt32 TIMP013D20MicrophoneGATING_GATING_STATUS_MIN_LENGTH = 0;
        public const UInt32 TIMP013D20MicrophoneGATING_GATING_STATUS_MAX_LENGTH = 0;
        public const UInt32 ID_MIN_RANGE = 0;
        /// <summary>
        /// Upper bound used by the ID setter's clamp and by IsValidID.
        /// </summary>
        public const UInt32 ID_MAX_RANGE = 4294967040;
        public const UInt32 ID_STEP_RANGE = 1;
        /// <summary>
        /// Length limits in characters, compared against string.Length.
        /// </summary>
        public const UInt32 RmrLabel_MIN_LENGTH = 0;
        public const UInt32 RmrLabel_MAX_LENGTH = 255;
        public const UInt32 RmrType_MIN_LENGTH = 0;
        public const UInt32 RmrType_MAX_LENGTH = 255;
        #endregion
        #region Property Constants
        /// <summary>
        /// The ParameterNumber values 1 to 12 are written into each config line and serve as the
        /// case labels in GetEPAMacroString. GetEPACommandPayload and SetEPACommandPayload follow
        /// the same order.
        /// </summary>
        public static uint TIMP013D20MicrophoneGATING_GATING_GROUP_ParameterNumber { get { return(1); } } 
		/// <summary>
		/// MaxParameterSize is the width passed to C1Packet for each payload field and is summed by
		/// GetEPAPayloadLength. It is 5 for every byte field and 7 for every decimal field.
		/// </summary>
		public static uint TIMP013D20MicrophoneGATING_GATING_GROUP_MaxParameterSize { get { return(5); } } 
		public static uint TIMP013D20MicrophoneGATING_GATING_GROUP_PropertyID { get { return(2060); } } 
		public static uint TIMP013D20MicrophoneGATING_GATING_NONE_ParameterNumber { get { return(2); } } 
		public static uint TIMP013D20MicrophoneGATING_GATING_NONE_MaxParameterSize { get { return(5); } } 
		public static uint TIMP013D20MicrophoneGATING_GATING_NONE_PropertyID { get { return(2061); } } 
		public static uint TIMP013D20MicrophoneGATING_GATING_MODE_ParameterNumber { get { return(3); } } 
		public static uint TIMP013D20MicrophoneGATING_GATING_MODE_MaxParameterSize { get { return(5); } } 
		public static uint TIMP013D20MicrophoneGATING_GATING_MODE_PropertyID { get { return(2062); } } 
		public static uint TIMP013D20MicrophoneGATING_GATING_CHAIRMAN_ParameterNumber { get { return(4); } } 
		public static uint TIMP013D20MicrophoneGATING_GATING_CHAIRMAN_MaxParameterSize { get { return(5); } } 
		public static uint TIMP013D20MicrophoneGATING_GATING_CHAIRMAN_PropertyID { get { return(2063); } } 
		public static uint TIMP013D20MicrophoneGATING_GATING_PA_ADAPT_ParameterNumber { get { return(5); } } 
		public static uint TIMP013D20MicrophoneGATING_GATING_PA_ADAPT_MaxParameterSize { get { return(5); } } 
		public static uint TIMP013D20MicrophoneGATING_GATING_PA_ADAPT_PropertyID { get { return(2064); } } 
		public static uint TIMP013D20MicrophoneGATING_GATING_ADAPT_AMB_ParameterNumber { get { return(6); } } 
		public static uint TIMP013D20MicrophoneGATING_GATING_ADAPT_AMB_MaxParameterSize { get { return(5); } } 
		public static uint TIMP013D20MicrophoneGATING_GATING_ADAPT_AMB_PropertyID { get { return(2065); } } 
		public static uint TIMP013D20MicrophoneGATING_GATING_AMB_LEVEL_ParameterNumber { get { return(7); } } 
		public static uint TIMP013D20MicrophoneGATING_GATING_AMB_LEVEL_MaxParameterSize { get { return(7); } } 
		public static uint TIMP013D20MicrophoneGATING_GATING_AMB_LEVEL_PropertyID { get { return(2066); } } 
		public static uint TIMP013D20MicrophoneGATING_GATING_OFF_ATTEN_ParameterNumber { get { return(8); } } 
		public static uint TIMP013D20MicrophoneGATING_GATING_OFF_ATTEN_MaxParameterSize { get { return(7); } } 
		public static uint TIMP013D20MicrophoneGATING_GATING_OFF_ATTEN_PropertyID { get { return(2067); } } 
		public static uint TIMP013D20MicrophoneGATING_GATING_GATE_RATIO_ParameterNumber { get { return(9); } } 
		public static uint TIMP013D20MicrophoneGATING_GATING_GATE_RATIO_MaxParameterSize { get { return(7); } } 
		public static uint TIMP013D20MicrophoneGATING_GATING_GATE_RATIO_PropertyID { get { return(2068); } } 
		public static uint TIMP013D20MicrophoneGATING_GATING_HOLD_TIME_ParameterNumber { get { return(10); } } 
		public static uint TIMP013D20MicrophoneGATING_GATING_HOLD_TIME_MaxParameterSize { get { return(7); } } 
		public static uint TIMP013D20MicrophoneGATING_GATING_HOLD_TIME_PropertyID { get { return(2069); } } 
		public static uint TIMP013D20MicrophoneGATING_GATING_DECAY_RATE_ParameterNumber { get { return(11); } } 
		public static uint TIMP013D20MicrophoneGATING_GATING_DECAY_RATE_MaxParameterSize { get { return(5); } } 
		public static uint TIMP013D20MicrophoneGATING_GATING_DECAY_RATE_PropertyID { get { return(2070); } } 
		/// <summary>
		/// STATUS is parameter 12 with a size of 0. The payload appends its text directly instead
		/// of passing it through C1Packet.
		/// </summary>
		public static uint TIMP013D20MicrophoneGATING_GATING_STATUS_ParameterNumber { get { return(12); } } 
		public static uint TIMP013D20MicrophoneGATING_GATING_STATUS_MaxParameterSize { get { return(0); } } 
		public static uint TIMP013D20MicrophoneGATING_GATING_STATUS_PropertyID { get { return(2071); } } 
		/// <summary>
		/// ID, RmrLabel and RmrType have parameter number 0 and size 0, so no config line, macro
		/// case or payload field is keyed by them. ID reaches the text output only through the
		/// prefixes built in GetEPAConfigString and GetEPAGroupConfigString.
		/// </summary>
		public static uint ID_ParameterNumber { get { return(0); } } 
		public static uint ID_MaxParameterSize { get { return(0); } } 
		public static uint ID_PropertyID { get { return(5480); } } 
		public static uint RmrLabel_ParameterNumber { get { return(0); } } 
		public static uint RmrLabel_MaxParameterSize { get { return(0); } } 
		public static uint RmrLabel_PropertyID { get { return(65538); } } 
		public static uint RmrType_ParameterNumber { get { return(0); } } 
		public static uint RmrType_MaxParameterSize { get { return(0); } } 
		public static uint RmrType_PropertyID { get { return(65539); } } 
        #endregion    
        #endregion
        #region Methods
        /// <summary>
        /// Assigns through the setters, so defaults are clamped, validated and notified like any
        /// other assignment. A derived override replaces all of them unless it calls the base.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP013D20MicrophoneGATING_GATING_GROUP = 0;
            TIMP013D20MicrophoneGATING_GATING_NONE = 1;
            TIMP013D20MicrophoneGATING_GATING_MODE = 1;
            TIMP013D20MicrophoneGATING_GATING_CHAIRMAN = 0;
            TIMP013D20MicrophoneGATING_GATING_PA_ADAPT = 0;
            TIMP013D20MicrophoneGATING_GATING_ADAPT_AMB = 1;
            // A double is converted to decimal here. -30 scales to -30000, and -30000 % 500 = 0,
            // so the validator accepts it.
            TIMP013D20MicrophoneGATING_GATING_AMB_LEVEL = (Decimal)(-30.0);
            TIMP013D20MicrophoneGATING_GATING_OFF_ATTEN = (Decimal)6.0;
            TIMP013D20MicrophoneGATING_GATING_GATE_RATIO = (Decimal)9.0;
            TIMP013D20MicrophoneGATING_GATING_HOLD_TIME = (Decimal)0.300;
            TIMP013D20MicrophoneGATING_GATING_DECAY_RATE = 2;
            // "" passes the STATUS validator, but it already equals the empty string set in the
            // constructor, so this only raises the notification.
            TIMP013D20MicrophoneGATING_GATING_STATUS = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }   
        
        /// <summary>
        /// Copies field by field through this object's setters, so each value is clamped and
        /// validated again. Each assignment raises PropertyChanged while notifications are on. The
        /// _UnknownNodes and _UnknownAttributes lists are not copied.
        /// </summary>
        public void SetValues(CTIMP013D20MicrophoneGATING timp013d20microphonegating)
        {
            TIMP013D20MicrophoneGATING_GATING_GROUP = timp013d20microphonegating.TIMP013D20MicrophoneGATING_GATING_GROUP;
            TIMP013D20MicrophoneGATING_GATING_NONE = timp013d20microphonegating.TIMP013D20MicrophoneGATING_GATING_NONE;
            TIMP013D20MicrophoneGATING_GATING_MODE = timp013d20microphonegating.TIMP013D20MicrophoneGATING_GATING_MODE;
            TIMP013D20MicrophoneGATING_GATING_CHAIRMAN = timp013d20microphonegating.TIMP013D20MicrophoneGATING_GATING_CHAIRMAN;
            TIMP013D20MicrophoneGATING_GATING_PA_ADAPT = timp013d20microphonegating.TIMP013D20MicrophoneGATING_GATING_PA_ADAPT;
            TIMP013D20MicrophoneGATING_GATING_ADAPT_AMB = timp013d20microphonegating.TIMP013D20MicrophoneGATING_GATING_ADAPT_AMB;
            TIMP013D20MicrophoneGATING_GATING_AMB_LEVEL = timp013d20microphonegating.TIMP013D20MicrophoneGATING_GATING_AMB_LEVEL;
            TIMP013D20MicrophoneGATING_GATING_OFF_ATTEN = timp013d20microphonegating.TIMP013D20MicrophoneGATING_GATING_OFF_ATTEN;
            TIMP013D20MicrophoneGATING_GATING_GATE_RATIO = timp013d20microphonegating.TIMP013D20MicrophoneGATING_GATING_GATE_RATIO;
            TIMP013D20MicrophoneGATING_GATING_HOLD_TIME = timp013d20microphonegating.TIMP013D20MicrophoneGATING_GATING_HOLD_TIME;
            TIMP013D20MicrophoneGATING_GATING_DECAY_RATE = timp013d20microphonegating.TIMP013D20MicrophoneGATING_GATING_DECAY_RATE;
            TIMP013D20MicrophoneGATING_GATING_STATUS = timp013d20microphonegating.TIMP013D20MicrophoneGATING_GATING_STATUS;
            ID = timp013d20microphonegating.ID;
            RmrLabel = timp013d20microphonegating.RmrLabel;
            RmrType = timp013d20microphonegating.RmrType;
        }

        /// <summary>
        /// Compares the struct fields of both objects directly, strings by content. Returns false
        /// for null or any object that is not this class or a subclass of it.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP013D20MicrophoneGATING &&
                _TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_GROUP == ((CTIMP013D20MicrophoneGATING)other)._TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_GROUP &&
                _TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_NONE == ((CTIMP013D20MicrophoneGATING)other)._TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_NONE &&
                _TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_MODE == ((CTIMP013D20MicrophoneGATING)other)._TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_MODE &&
                _TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_CHAIRMAN == ((CTIMP013D20MicrophoneGATING)other)._TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_CHAIRMAN &&
                _TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_PA_ADAPT == ((CTIMP013D20MicrophoneGATING)other)._TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_PA_ADAPT &&
                _TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_ADAPT_AMB == ((CTIMP013D20MicrophoneGATING)other)._TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_ADAPT_AMB &&
                _TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_AMB_LEVEL == ((CTIMP013D20MicrophoneGATING)other)._TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_AMB_LEVEL &&
                _TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_OFF_ATTEN == ((CTIMP013D20MicrophoneGATING)other)._TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_OFF_ATTEN &&
                _TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_GATE_RATIO == ((CTIMP013D20MicrophoneGATING)other)._TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_GATE_RATIO &&
                _TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_HOLD_TIME == ((CTIMP013D20MicrophoneGATING)other)._TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_HOLD_TIME &&
                _TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_DECAY_RATE == ((CTIMP013D20MicrophoneGATING)other)._TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_DECAY_RATE &&
                _TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_STATUS == ((CTIMP013D20MicrophoneGATING)other)._TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_STATUS &&
                _TIMP013D20MicrophoneGATING.ID == ((CTIMP013D20MicrophoneGATING)other)._TIMP013D20MicrophoneGATING.ID &&
                _TIMP013D20MicrophoneGATING.RmrLabel == ((CTIMP013D20MicrophoneGATING)other)._TIMP013D20MicrophoneGATING.RmrLabel &&
                _TIMP013D20MicrophoneGATING.RmrType == ((CTIMP013D20MicrophoneGATING)other)._TIMP013D20MicrophoneGATING.RmrType
            );           
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return(        
            IsValidTIMP013D20MicrophoneGATING_GATING_GROUP(_TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_GROUP) ||
            IsValidTIMP013D20MicrophoneGATING_GATING_NONE(_TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_NONE) ||
            IsValidTIMP013D20MicrophoneGATING_GATING_MODE(_TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_MODE) ||
            IsValidTIMP013D20MicrophoneGATING_GATING_CHAIRMAN(_TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_CHAIRMAN) ||
            IsValidTIMP013D20MicrophoneGATING_GATING_PA_ADAPT(_TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_PA_ADAPT) ||
            IsValidTIMP013D20MicrophoneGATING_GATING_ADAPT_AMB(_TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_ADAPT_AMB) ||
            IsValidTIMP013D20MicrophoneGATING_GATING_AMB_LEVEL(_TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_AMB_LEVEL) ||
            IsValidTIMP013D20MicrophoneGATING_GATING_OFF_ATTEN(_TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_OFF_ATTEN) ||
            IsValidTIMP013D20MicrophoneGATING_GATING_GATE_RATIO(_TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_GATE_RATIO) ||
            IsValidTIMP013D20MicrophoneGATING_GATING_HOLD_TIME(_TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_HOLD_TIME) ||
            IsValidTIMP013D20MicrophoneGATING_GATING_DECAY_RATE(_TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_DECAY_RATE) ||
            IsValidTIMP013D20MicrophoneGATING_GATING_STATUS(_TIMP013D20MicrophoneGATING.TIMP013D20MicrophoneGATING_GATING_STATUS) ||
            IsValidID(_TIMP013D20MicrophoneGATING.ID) ||
            IsValidRmrLabel(_TIMP013D20MicrophoneGATING.RmrLabel) ||
            IsValidRmrType(_TIMP013D20MicrophoneGATING.RmrType) ||
            false);
        }

        /// <summary>
        /// Builds the prefix from the fixed block number 4 and the ID, then delegates. With ID 7
        /// the prefix is "4,7,", and GROUP 0 produces the first line "4,7,4,1,0".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = String.Format("{0},{1},", (ushort) 4, ID);
            GetEPAConfigString (configBeginning,ref configString);
        }
        

        /// <summary>
        /// Appends twelve CRLF-terminated lines in ParameterNumber order. Each line is the prefix,
        /// then 4, then the parameter number, then the value. Text already in configString is kept,
        /// so repeated calls accumulate.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
                // Each line repeats the block number 4 after the prefix, even though the prefix
                // built by the other overload already starts with 4.
                configString += String.Format("{0}{1},{2},{3}\r\n",
                    configBeginning,
                    (ushort) 4,
                    (ushort) TIMP013D20MicrophoneGATING_GATING_GROUP_ParameterNumber,
                    TIMP013D20MicrophoneGATING_GATING_GROUP
                    );


                configString += String.Format("{0}{1},{2},{3}\r\n",
                    configBeginning,
                    (ushort) 4,
                    (ushort) TIMP013D20MicrophoneGATING_GATING_NONE_ParameterNumber,
                    TIMP013D20MicrophoneGATING_GATING_NONE
                    );


                configString += String.Format("{0}{1},{2},{3}\r\n",
                    configBeginning,
                    (ushort) 4,
                    (ushort) TIMP013D20MicrophoneGATING_GATING_MODE_ParameterNumber,
                    TIMP013D20MicrophoneGATING_GATING_MODE
                    );


                configString += String.Format("{0}{1},{2},{3}\r\n",
                    configBeginning,
                    (ushort) 4,
                    (ushort) TIMP013D20MicrophoneGATING_GATING_CHAIRMAN_ParameterNumber,
                    TIMP013D20MicrophoneGATING_GATING_CHAIRMAN
                    );


                configString += String.Format("{0}{1},{2},{3}\r\n",
                    configBeginning,
                    (ushort) 4,
                    (ushort) TIMP013D20MicrophoneGATING_GATING_PA_ADAPT_ParameterNumber,
                    TIMP013D20MicrophoneGATING_GATING_PA_ADAPT
                    );


                configString += String.Format("{0}{1},{2},{3}\r\n",
                    configBeginning,
                    (ushort) 4,
                    (ushort) TIMP013D20MicrophoneGATING_GATING_ADAPT_AMB_ParameterNumber,
                    TIMP013D20MicrophoneGATING_GATING_ADAPT_AMB
                    );


                // Decimal values print with their stored scale. A value clamped to -80.000m keeps
                // three decimals, while an assigned 12.5m prints as 12.5.
                configString += String.Format("{0}{1},{2},{3}\r\n",
                    configBeginning,
                    (ushort) 4,
                    (ushort) TIMP013D20MicrophoneGATING_GATING_AMB_LEVEL_ParameterNumber,
                    TIMP013D20MicrophoneGATING_GATING_AMB_LEVEL
                    );


                configString += String.Format("{0}{1},{2},{3}\r\n",
                    configBeginning,
                    (ushort) 4,
                    (ushort) TIMP013D20MicrophoneGATING_GATING_OFF_ATTEN_ParameterNumber,
                    TIMP013D20MicrophoneGATING_GATING_OFF_ATTEN
                    );


                configString += String.Format("{0}{1},{2},{3}\r\n",
                    configBeginning,
                    (ushort) 4,
                    (ushort) TIMP013D20MicrophoneGATING_GATING_GATE_RATIO_ParameterNumber,
                    TIMP013D20MicrophoneGATING_GATING_GATE_RATIO
                    );


                configString += String.Format("{0}{1},{2},{3}\r\n",
                    configBeginning,
                    (ushort) 4,
                    (ushort) TIMP013D20MicrophoneGATING_GATING_HOLD_TIME_ParameterNumber,
                    TIMP013D20MicrophoneGATING_GATING_HOLD_TIME
                    );


                configString += String.Format("{0}{1},{2},{3}\r\n",
                    configBeginning,
                    (ushort) 4,
                    (ushort) TIMP013D20MicrophoneGATING_GATING_DECAY_RATE_ParameterNumber,
                    TIMP013D20MicrophoneGATING_GATING_DECAY_RATE
                    );


                // STATUS is always empty, so with ID 7 this line is "4,7,4,12," with a trailing
                // comma.
                configString += String.Format("{0}{1},{2},{3}\r\n",
                    configBeginning,
                    (ushort) 4,
                    (ushort) TIMP013D20MicrophoneGATING_GATING_STATUS_ParameterNumber,
                    TIMP013D20MicrophoneGATING_GATING_STATUS
                    );

        }

        /// <summary>
        /// Overwrites configString instead of appending, and adds no trailing comma. ID 7 gives
        /// "4,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}",
                (ushort) 4,
                ID
                );
        }

		/// <summary>
		/// Clears macrostring first, so any combination other than sub-block 4 with parameter 1 to
		/// 12 returns an empty string. A match yields only the prefix and the value, without the
		/// block or parameter number. For example, prefix "M", parameter 6 and ADAPT_AMB 1 give
		/// "M,1".
		/// </summary>
		public virtual void GetEPAMacroString( string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring )
		{
            macrostring=string.Empty;

            string pre_string;
            pre_string = String.Format("{0},{1},{2},",
                prefix, subBlockNumber, parameterNumber);

			// Only block 4 is handled, which is the block number the config methods write.
			if (subBlockNumber == 4)
			{
                switch (parameterNumber)
                {
                	// These case labels repeat the ParameterNumber constants as literals.
                	// Renumbering a constant without changing its case here breaks the lookup for
                	// that field.
                	case 1:
                        macrostring = String.Format("{0},{1}",
                            prefix,
                            TIMP013D20MicrophoneGATING_GATING_GROUP	);
						break;

					case 2:
                        macrostring = String.Format("{0},{1}",
                            prefix,
                            TIMP013D20MicrophoneGATING_GATING_NONE	);
						break;

					case 3:
                        macrostring = String.Format("{0},{1}",
                            prefix,
                            TIMP013D20MicrophoneGATING_GATING_MODE	);
						break;

					case 4:
                        macrostring = String.Format("{0},{1}",
                            prefix,
                            TIMP013D20MicrophoneGATING_GATING_CHAIRMAN	);
						break;

					case 5:
                        macrostring = String.Format("{0},{1}",
                            prefix,
                            TIMP013D20MicrophoneGATING_GATING_PA_ADAPT	);
						break;

					case 6:
                        macrostring = String.Format("{0},{1}",
                            prefix,
                            TIMP013D20MicrophoneGATING_GATING_ADAPT_AMB	);
						break;

					case 7:
                        macrostring = String.Format("{0},{1}",
                            prefix,
                            TIMP013D20MicrophoneGATING_GATING_AMB_LEVEL	);
						break;

					case 8:
                        macrostring = String.Format("{0},{1}",
                            prefix,
                            TIMP013D20MicrophoneGATING_GATING_OFF_ATTEN	);
						break;

					case 9:
                        macrostring = String.Format("{0},{1}",
                            prefix,
                            TIMP013D20MicrophoneGATING_GATING_GATE_RATIO	);
						break;

					case 10:
                        macrostring = String.Format("{0},{1}",
                            prefix,
                            TIMP013D20MicrophoneGATING_GATING_HOLD_TIME	);
						break;

					case 11:
                        macrostring = String.Format("{0},{1}",
                            prefix,
                            TIMP013D20MicrophoneGATING_GATING_DECAY_RATE	);
						break;

					// Parameter 12 always gives the prefix followed by a bare comma, because
					// STATUS can only be empty.
					case 12:
                        macrostring = String.Format("{0},{1}",
                            prefix,
                            TIMP013D20MicrophoneGATING_GATING_STATUS	);
						break;

				}
			}
		}

		/// <summary>
		/// Sums the MaxParameterSize of the twelve parameters and ID. Seven byte fields at 5 and
		/// four decimals at 7, with STATUS and ID at 0, give 35 + 28 = 63, so payloadLength becomes
		/// "63".
		/// </summary>
		public virtual void GetEPAPayloadLength( ref string payloadLength )
		{
            UInt32 payload_length = TIMP013D20MicrophoneGATING_GATING_GROUP_MaxParameterSize + TIMP013D20MicrophoneGATING_GATING_NONE_MaxParameterSize + TIMP013D20MicrophoneGATING_GATING_MODE_MaxParameterSize + TIMP013D20MicrophoneGATING_GATING_CHAIRMAN_MaxParameterSize + TIMP013D20MicrophoneGATING_GATING_PA_ADAPT_MaxParameterSize + TIMP013D20MicrophoneGATING_GATING_ADAPT_AMB_MaxParameterSize + TIMP013D20MicrophoneGATING_GATING_AMB_LEVEL_MaxParameterSize + TIMP013D20MicrophoneGATING_GATING_OFF_ATTEN_MaxParameterSize + TIMP013D20MicrophoneGATING_GATING_GATE_RATIO_MaxParameterSize + TIMP013D20MicrophoneGATING_GATING_HOLD_TIME_MaxParameterSize + TIMP013D20MicrophoneGATING_GATING_DECAY_RATE_MaxParameterSize + TIMP013D20MicrophoneGATING_GATING_STATUS_MaxParameterSize + ID_MaxParameterSize;


            // Overwrites payloadLength. The result depends only on constants, never on stored
            // values.
            payloadLength = string.Format( "{0}", payload_length );
		}	

        /// <summary>
        /// Appends eleven numeric fields in ParameterNumber order, then the STATUS text. Text
        /// already in payload is kept.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The byte fields convert to decimal, so that one converter handles every numeric
            // field. The third argument is the length of the value's default text.
            payload += C1Packet.ConvertNumberToString( TIMP013D20MicrophoneGATING_GATING_GROUP, TIMP013D20MicrophoneGATING_GATING_GROUP_MaxParameterSize, TIMP013D20MicrophoneGATING_GATING_GROUP.ToString().Length );
                        payload += C1Packet.ConvertNumberToString( TIMP013D20MicrophoneGATING_GATING_NONE, TIMP013D20MicrophoneGATING_GATING_NONE_MaxParameterSize, TIMP013D20MicrophoneGATING_GATING_NONE.ToString().Length );
                        payload += C1Packet.ConvertNumberToString( TIMP013D20MicrophoneGATING_GATING_MODE, TIMP013D20MicrophoneGATING_GATING_MODE_MaxParameterSize, TIMP013D20MicrophoneGATING_GATING_MODE.ToString().Length );
                        payload += C1Packet.ConvertNumberToString( TIMP013D20MicrophoneGATING_GATING_CHAIRMAN, TIMP013D20MicrophoneGATING_GATING_CHAIRMAN_MaxParameterSize, TIMP013D20MicrophoneGATING_GATING_CHAIRMAN.ToString().Length );
                        payload += C1Packet.ConvertNumberToString( TIMP013D20MicrophoneGATING_GATING_PA_ADAPT, TIMP013D20MicrophoneGATING_GATING_PA_ADAPT_MaxParameterSize, TIMP013D20MicrophoneGATING_GATING_PA_ADAPT.ToString().Length );
                        payload += C1Packet.ConvertNumberToString( TIMP013D20MicrophoneGATING_GATING_ADAPT_AMB, TIMP013D20MicrophoneGATING_GATING_ADAPT_AMB_MaxParameterSize, TIMP013D20MicrophoneGATING_GATING_ADAPT_AMB.ToString().Length );
                        // The decimal fields start here and use a width of 7 instead of 5. Their
                        // third argument depends on the stored scale: -80.000 gives 7 and 12.5
                        // gives 4.
                        payload += C1Packet.ConvertNumberToString( TIMP013D20MicrophoneGATING_GATING_AMB_LEVEL, TIMP013D20MicrophoneGATING_GATING_AMB_LEVEL_MaxParameterSize, TIMP013D20MicrophoneGATING_GATING_AMB_LEVEL.ToString().Length );
                        payload += C1Packet.ConvertNumberToString( TIMP013D20MicrophoneGATING_GATING_OFF_ATTEN, TIMP013D20MicrophoneGATING_GATING_OFF_ATTEN_MaxParameterSize, TIMP013D20MicrophoneGATING_GATING_OFF_ATTEN.ToString().Length );
                        payload += C1Packet.ConvertNumberToString( TIMP013D20MicrophoneGATING_GATING_GATE_RATIO, TIMP013D20MicrophoneGATING_GATING_GATE_RATIO_MaxParameterSize, TIMP013D20MicrophoneGATING_GATING_GATE_RATIO.ToString().Length );
                        payload += C1Packet.ConvertNumberToString( TIMP013D20MicrophoneGATING_GATING_HOLD_TIME, TIMP013D20MicrophoneGATING_GATING_HOLD_TIME_MaxParameterSize, TIMP013D20MicrophoneGATING_GATING_HOLD_TIME.ToString().Length );
                        // DECAY_RATE is the last fixed-width field written, and
                        // SetEPACommandPayload reads it last.
                        payload += C1Packet.ConvertNumberToString( TIMP013D20MicrophoneGATING_GATING_DECAY_RATE, TIMP013D20MicrophoneGATING_GATING_DECAY_RATE_MaxParameterSize, TIMP013D20MicrophoneGATING_GATING_DECAY_RATE.ToString().Length );
                // Appended without C1Packet. Because STATUS can only be empty, this adds nothing.
                payload += TIMP013D20MicrophoneGATING_GATING_STATUS;
        }

        /// <summary>
        /// Reads the eleven numeric fields back in the order GetEPACommandPayload wrote them. One
        /// index is shared by reference across the calls, and each field's MaxParameterSize is
        /// passed. STATUS, ID, RmrLabel and RmrType are left unchanged, and every assignment goes
        /// through its setter and may raise PropertyChanged.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;

            // Convert.ToByte throws OverflowException for a parsed value outside 0 to 255, before
            // the setter can clamp it. In-range values above a field's maximum are clamped
            // instead, so 9 for GROUP stores 8.
            TIMP013D20MicrophoneGATING_GATING_GROUP = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref index, TIMP013D20MicrophoneGATING_GATING_GROUP_MaxParameterSize ) );
            TIMP013D20MicrophoneGATING_GATING_NONE = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref index, TIMP013D20MicrophoneGATING_GATING_NONE_MaxParameterSize ) );
            TIMP013D20MicrophoneGATING_GATING_MODE = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref index, TIMP013D20MicrophoneGATING_GATING_MODE_MaxParameterSize ) );
            TIMP013D20MicrophoneGATING_GATING_CHAIRMAN = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref index, TIMP013D20MicrophoneGATING_GATING_CHAIRMAN_MaxParameterSize ) );
            TIMP013D20MicrophoneGATING_GATING_PA_ADAPT = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref index, TIMP013D20MicrophoneGATING_GATING_PA_ADAPT_MaxParameterSize ) );
            TIMP013D20MicrophoneGATING_GATING_ADAPT_AMB = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref index, TIMP013D20MicrophoneGATING_GATING_ADAPT_AMB_MaxParameterSize ) );
            // Decimal fields go straight to the setters. An off-step value such as -30.2 is
            // dropped and the previous AMB_LEVEL kept, and parsing continues with the next field.
            TIMP013D20MicrophoneGATING_GATING_AMB_LEVEL = C1Packet.ConvertStringToNumber( payload, ref index, TIMP013D20MicrophoneGATING_GATING_AMB_LEVEL_MaxParameterSize );
            TIMP013D20MicrophoneGATING_GATING_OFF_ATTEN = C1Packet.ConvertStringToNumber( payload, ref index, TIMP013D20MicrophoneGATING_GATING_OFF_ATTEN_MaxParameterSize );
            TIMP013D20MicrophoneGATING_GATING_GATE_RATIO = C1Packet.ConvertStringToNumber( payload, ref index, TIMP013D20MicrophoneGATING_GATING_GATE_RATIO_MaxParameterSize );
            TIMP013D20MicrophoneGATING_GATING_HOLD_TIME = C1Packet.ConvertStringToNumber( payload, ref index, TIMP013D20MicrophoneGATING_GATING_HOLD_TIME_MaxParameterSize );
            TIMP013D20MicrophoneGATING_GATING_DECAY_RATE = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref index, TIMP013D20MicrophoneGATING_GATING_DECAY_RATE_MaxParameterSize ) );
        }
        
        /// <summary>
        /// Turning it off silences every setter and OnPropertyChanged. Turning it back on raises
        /// nothing by itself, so listeners get no event for changes made while it was off.
        /// </summary>
        public virtual void SetSendNotification( bool send=true )
        {
            _SendNotification = send;
        }
        #endregion
        #region Private/Protected Methods + Functions

        /// <summary>
        /// The range check runs first, and the step check is skipped once the range check has
        /// failed. A value equal to MAX passes the step check even if it is off the step grid. With
        /// a step of 1, x % 1 is always 0, so for this field only the range decides.
        /// </summary>
        protected bool IsValidTIMP013D20MicrophoneGATING_GATING_GROUP(Byte timp013d20microphonegating_gating_group)
        {
            bool result = true;

            // Validate Min/Max Range
            if ((UInt32) timp013d20microphonegating_gating_group < TIMP013D20MicrophoneGATING_GATING_GROUP_MIN_RANGE || (UInt32) timp013d20microphonegating_gating_group > TIMP013D20MicrophoneGATING_GATING_GROUP_MAX_RANGE)
            {
                result = false;
            }

            if (result == true)
            {
                // Validate Step
                if ((UInt32) timp013d20microphonegating_gating_group % TIMP013D20MicrophoneGATING_GATING_GROUP_STEP_RANGE != 0 && timp013d20microphonegating_gating_group != TIMP013D20MicrophoneGATING_GATING_GROUP_MAX_RANGE)
                {
                    result = false;
                }
            }

            return (result);
        }

        /// <summary>
        /// Accepts 0, 1 and 2. A 3 cannot arrive from the setter, which has already clamped it to
        /// 2.
        /// </summary>
        protected bool IsValidTIMP013D20MicrophoneGATING_GATING_NONE(Byte timp013d20microphonegating_gating_none)
        {
            bool result = true;

            // Validate Min/Max Range
            if ((UInt32) timp013d20microphonegating_gating_none < TIMP013D20MicrophoneGATING_GATING_NONE_MIN_RANGE || (UInt32) timp013d20microphonegating_gating_none > TIMP013D20MicrophoneGATING_GATING_NONE_MAX_RANGE)
            {
                result = false;
            }

            if (result == true)
            {
                // Validate Step
                if ((UInt32) timp013d20microphonegating_gating_none % TIMP013D20MicrophoneGATING_GATING_NONE_STEP_RANGE != 0 && timp013d20microphonegating_gating_none != TIMP013D20MicrophoneGATING_GATING_NONE_MAX_RANGE)
                {
                    result = false;
                }
            }

            return (result);
        }

        protected bool IsValidTIMP013D20MicrophoneGATING_GATING_MODE(Byte timp013d20microphonegating_gating_mode)
        {
            bool result = true;

            // Validate Min/Max Range
            if ((UInt32) timp013d20microphonegating_gating_mode < TIMP013D20MicrophoneGATING_GATING_MODE_MIN_RANGE || (UInt32) timp013d20microphonegating_gating_mode > TIMP013D20MicrophoneGATING_GATING_MODE_MAX_RANGE)
            {
                result = false;
            }

            if (result == true)
            {
                // Validate Step
                if (((UInt32) timp013d20microphonegating_gating_mode - TIMP013D20MicrophoneGATING_GATING_MODE_MIN_RANGE) % TIMP013D20MicrophoneGATING_GATING_MODE_STEP_RANGE != 0 && timp013d20microphonegating_gating_mode != TIMP013D20MicrophoneGATING_GATING_MODE_MAX_RANGE)
                {
                    result = false;
                }
            }

            return (result);
        }

        /// <summary>
        /// Same rule as GATING_NONE: 0 to 2, every integer on the grid.
        /// </summary>
        protected bool IsValidTIMP013D20MicrophoneGATING_GATING_CHAIRMAN(Byte timp013d20microphonegating_gating_chairman)
        {
            bool result = true;

            // Validate Min/Max Range
            if ((UInt32) timp013d20microphonegating_gating_chairman < TIMP013D20MicrophoneGATING_GATING_CHAIRMAN_MIN_RANGE || (UInt32) timp013d20microphonegating_gating_chairman > TIMP013D20MicrophoneGATING_GATING_CHAIRMAN_MAX_RANGE)
            {
                result = false;
            }

            if (result == true)
            {
                // Validate Step
                if ((UInt32) timp013d20microphonegating_gating_chairman % TIMP013D20MicrophoneGATING_GATING_CHAIRMAN_STEP_RANGE != 0 && timp013d20microphonegating_gating_chairman != TIMP013D20MicrophoneGATING_GATING_CHAIRMAN_MAX_RANGE)
                {
                    result = false;
                }
            }

            return (result);
        }

        /// <summary>
        /// Accepts 0 to 2. Values from 3 up are rejected here, but the setter clamps them before
        /// they arrive.
        /// </summary>
        protected bool IsValidTIMP013D20MicrophoneGATING_GATING_PA_ADAPT(Byte timp013d20microphonegating_gating_pa_adapt)
        {
            bool result = true;

            // Validate Min/Max Range
            if ((UInt32) timp013d20microphonegating_gating_pa_adapt < TIMP013D20MicrophoneGATING_GATING_PA_ADAPT_MIN_RANGE || (UInt32) timp013d20microphonegating_gating_pa_adapt > TIMP013D20MicrophoneGATING_GATING_PA_ADAPT_MAX_RANGE)
            {
                result = false;
            }

            if (result == true)
            {
                // Validate Step
                if ((UInt32) timp013d20microphonegating_gating_pa_adapt % TIMP013D20MicrophoneGATING_GATING_PA_ADAPT_STEP_RANGE != 0 && timp013d20microphonegating_gating_pa_adapt != TIMP013D20MicrophoneGATING_GATING_PA_ADAPT_MAX_RANGE)
                {
                    result = false;
                }
            }

            return (result);
        }

        protected bool IsValidTIMP013D20MicrophoneGATING_GATING_ADAPT_AMB(Byte timp013d20microphonegating_gating_adapt_amb)
        {
            bool result = true;

            // Validate Min/Max Range
            if ((UInt32) timp013d20microphonegating_gating_adapt_amb < TIMP013D20MicrophoneGATING_GATING_ADAPT_AMB_MIN_RANGE || (UInt32) timp013d20microphonegating_gating_adapt_amb > TIMP013D20MicrophoneGATING_GATING_ADAPT_AMB_MAX_RANGE)
            {
                result = false;
            }

            if (result == true)
            {
                // Validate Step
                if ((UInt32) timp013d20microphonegating_gating_adapt_amb % TIMP013D20MicrophoneGATING_GATING_ADAPT_AMB_STEP_RANGE != 0 && timp013d20microphonegating_gating_adapt_amb != TIMP013D20MicrophoneGATING_GATING_ADAPT_AMB_MAX_RANGE)
                {
                    result = false;
                }
            }

            return (result);
        }

        /// <summary>
        /// Scales the value and the bounds by 1000 and compares the Int64 results. Convert.ToInt64
        /// rounds to the nearest integer, sending halves to the even neighbour.
        /// </summary>
        protected bool IsValidTIMP013D20MicrophoneGATING_GATING_AMB_LEVEL(Decimal timp013d20microphonegating_gating_amb_level)
        {
            bool result = true;

            // Validate Min/Max Range
            if (Convert.ToInt64(timp013d20microphonegating_gating_amb_level * 1000) < Convert.ToInt64(TIMP013D20MicrophoneGATING_GATING_AMB_LEVEL_MIN_RANGE * 1000) || Convert.ToInt64(timp013d20microphonegating_gating_amb_level * 1000) > Convert.ToInt64(TIMP013D20MicrophoneGATING_GATING_AMB_LEVEL_MAX_RANGE * 1000))
            {
                result = false;
            }

            if (result == true)
            {
                // Validate Step
                if (Convert.ToInt64(timp013d20microphonegating_gating_amb_level * 1000) % Convert.ToInt64(TIMP013D20MicrophoneGATING_GATING_AMB_LEVEL_STEP_RANGE * 1000) != 0 && timp013d20microphonegating_gating_amb_level != TIMP013D20MicrophoneGATING_GATING_AMB_LEVEL_MAX_RANGE)
                {
                    result = false;
                }
            }

            return (result);
        }

        /// <summary>
        /// Same scaled check over 0 to 60000 with step 500. Since 60.000 is itself on the grid, the
        /// MAX exemption does not change the result here.
        /// </summary>
        protected bool IsValidTIMP013D20MicrophoneGATING_GATING_OFF_ATTEN(Decimal timp013d20microphonegating_gating_off_atten)
        {
            bool result = true;

            // Validate Min/Max Range
            if (Convert.ToInt64(timp013d20microphonegating_gating_off_atten * 1000) < Convert.ToInt64(TIMP013D20MicrophoneGATING_GATING_OFF_ATTEN_MIN_RANGE * 1000) || Convert.ToInt64(timp013d20microphonegating_gating_off_atten * 1000) > Convert.ToInt64(TIMP013D20MicrophoneGATING_GATING_OFF_ATTEN_MAX_RANGE * 1000))
            {
                result = false;
            }

            if (result == true)
            {
                // Validate Step
                if (Convert.ToInt64(timp013d20microphonegating_gating_off_atten * 1000) % Convert.ToInt64(TIMP013D20MicrophoneGATING_GATING_OFF_ATTEN_STEP_RANGE * 1000) != 0 && timp013d20microphonegating_gating_off_atten != TIMP013D20MicrophoneGATING_GATING_OFF_ATTEN_MAX_RANGE)
                {
                    result = false;
                }
            }

            return (result);
        }

        /// <summary>
        /// Bounds 0 to 50000, step 500. For example, 9.5 gives 9500 with remainder 0 and is
        /// accepted.
        /// </summary>
        protected bool IsValidTIMP013D20MicrophoneGATING_GATING_GATE_RATIO(Decimal timp013d20microphonegating_gating_gate_ratio)
        {
            bool result = true;

            // Validate Min/Max Range
            if (Convert.ToInt64(timp013d20microphonegating_gating_gate_ratio * 1000) < Convert.ToInt64(TIMP013D20MicrophoneGATING_GATING_GATE_RATIO_MIN_RANGE * 1000) || Convert.ToInt64(timp013d20microphonegating_gating_gate_ratio * 1000) > Convert.ToInt64(TIMP013D20MicrophoneGATING_GATING_GATE_RATIO_MAX_RANGE * 1000))
            {
                result = false;
            }

            if (result == true)
            {
                // Validate Step
                if (Convert.ToInt64(timp013d20microphonegating_gating_gate_ratio * 1000) % Convert.ToInt64(TIMP013D20MicrophoneGATING_GATING_GATE_RATIO_STEP_RANGE * 1000) != 0 && timp013d20microphonegating_gating_gate_ratio != TIMP013D20MicrophoneGATING_GATING_GATE_RATIO_MAX_RANGE)
                {
                    result = false;
                }
            }

            return (result);
        }

        /// <summary>
        /// Bounds 100 to 8000, step 100, with the remainder taken from the raw value. Because 0.1
        /// is itself a multiple of 0.1, 0.3 gives 300 % 100 = 0.
        /// </summary>
        protected bool IsValidTIMP013D20MicrophoneGATING_GATING_HOLD_TIME(Decimal timp013d20microphonegating_gating_hold_time)
        {
            bool result = true;

            // Validate Min/Max Range
            if (Convert.ToInt64(timp013d20microphonegating_gating_hold_time * 1000) < Convert.ToInt64(TIMP013D20MicrophoneGATING_GATING_HOLD_TIME_MIN_RANGE * 1000) || Convert.ToInt64(timp013d20microphonegating_gating_hold_time * 1000) > Convert.ToInt64(TIMP013D20MicrophoneGATING_GATING_HOLD_TIME_MAX_RANGE * 1000))
            {
                result = false;
            }

            if (result == true)
            {
                // Validate Step
                if (Convert.ToInt64(timp013d20microphonegating_gating_hold_time * 1000) % Convert.ToInt64(TIMP013D20MicrophoneGATING_GATING_HOLD_TIME_STEP_RANGE * 1000) != 0 && timp013d20microphonegating_gating_hold_time != TIMP013D20MicrophoneGATING_GATING_HOLD_TIME_MAX_RANGE)
                {
                    result = false;
                }
            }

            return (result);
        }

        /// <summary>
        /// Offset from MIN as with MODE, so 2 gives (2 - 1) % 1 = 0.
        /// </summary>
        protected bool IsValidTIMP013D20MicrophoneGATING_GATING_DECAY_RATE(Byte timp013d20microphonegating_gating_decay_rate)
        {
            bool result = true;

            // Validate Min/Max Range
            if ((UInt32) timp013d20microphonegating_gating_decay_rate < TIMP013D20MicrophoneGATING_GATING_DECAY_RATE_MIN_RANGE || (UInt32) timp013d20microphonegating_gating_decay_rate > TIMP013D20MicrophoneGATING_GATING_DECAY_RATE_MAX_RANGE)
            {
                result = false;
            }

            if (result == true)
            {
                // Validate Step
                if (((UInt32) timp013d20microphonegating_gating_decay_rate - TIMP013D20MicrophoneGATING_GATING_DECAY_RATE_MIN_RANGE) % TIMP013D20MicrophoneGATING_GATING_DECAY_RATE_STEP_RANGE != 0 && timp013d20microphonegating_gating_decay_rate != TIMP013D20MicrophoneGATING_GATING_DECAY_RATE_MAX_RANGE)
                {
                    result = false;
                }
            }

            return (result);
        }

        /// <summary>
        /// Null fails first, and the || short-circuit means Length is never read on null. With both
        /// limits at 0, only "" passes.
        /// </summary>
        protected bool IsValidTIMP013D20MicrophoneGATING_GATING_STATUS(string timp013d20microphonegating_gating_status)
        {
            bool result = true;

            // Validate Min/Max Range
            if (timp013d20microphonegating_gating_status == null || timp013d20microphonegating_gating_status.Length < TIMP013D20MicrophoneGATING_GATING_STATUS_MIN_LENGTH || timp013d20microphonegating_gating_status.Length > TIMP013D20MicrophoneGATING_GATING_STATUS_MAX_LENGTH)
            {
                result = false;
            }

            return (result);
        }

        /// <summary>
        /// Only the upper bound can reject, since a UInt32 is never below 0 and every value is a
        /// multiple of 1.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool result = true;

            // Validate Min/Max Range
            if (id < ID_MIN_RANGE || id > ID_MAX_RANGE)
            {
                result = false;
            }

            if (result == true)
            {
                // Validate Step
                if (id % ID_STEP_RANGE != 0 && id != ID_MAX_RANGE)
                {
                    result = false;
                }
            }

            return (result);
        }

        /// <summary>
        /// Null is tested before Length, so a null label returns false instead of throwing.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool result = true;

            // Validate Min/Max Range
            if (rmrlabel == null || rmrlabel.Length < RmrLabel_MIN_LENGTH || rmrlabel.Length > RmrLabel_MAX_LENGTH)
            {
                result = false;
            }

            return (result);
        }

        /// <summary>
        /// Same rule as IsValidRmrLabel but with its own constants, so the two limits can be
        /// changed separately.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool result = true;

            // Validate Min/Max Range
            if (rmrtype == null || rmrtype.Length < RmrType_MIN_LENGTH || rmrtype.Length > RmrType_MAX_LENGTH)
            {
                result = false;
            }

            return (result);
        }

        /// <summary>
        /// Raised only through OnPropertyChanged, which every setter calls.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks _SendNotification again, so even callers that skip the setters' own check stay
        /// silent while it is off. Nothing is raised when no handler is attached.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
