/*
 * Holds one block of microphone gating parameters in a private struct: six small enumerated
 * settings, four decimal levels and times, a status string, an ID and two labels. Each value is
 * exposed through a property whose setter validates it, pulls out-of-range numbers to the nearest
 * bound, and raises PropertyChanged. Construction, copying and payload parsing all assign through
 * those setters, so values from every source pass the same checks. The values leave the object as
 * text in several forms: numbered config lines under sub-block 6, a group string, single-value
 * macro strings, and a packed command payload built with C1Packet that SetEPACommandPayload reads
 * back in the same order. SetSendNotification mutes change events, and both the setters and
 * OnPropertyChanged honour it.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using PelreTix;


namespace EPATimpProtocol_V8
{
    using TSTIMP014MicrophoneGATING_GATING_GROUP = System.Byte;
    using TSTIMP014MicrophoneGATING_GATING_NONE = System.Byte;
    using TSTIMP014MicrophoneGATING_GATING_MODE = System.Byte;
    using TSTIMP014MicrophoneGATING_GATING_CHAIRMAN = System.Byte;
    using TSTIMP014MicrophoneGATING_GATING_PA_ADAPT = System.Byte;
    using TSTIMP014MicrophoneGATING_GATING_ADAPT_AMB = System.Byte;
    using TSTIMP014MicrophoneGATING_GATING_AMB_LEVEL = System.Decimal;
    using TSTIMP014MicrophoneGATING_GATING_OFF_ATTEN = System.Decimal;
    using TSTIMP014MicrophoneGATING_GATING_GATE_RATIO = System.Decimal;
    using TSTIMP014MicrophoneGATING_GATING_HOLD_TIME = System.Decimal;
    using TSTIMP014MicrophoneGATING_GATING_DECAY_RATE = System.Byte;
    using TSTIMP014MicrophoneGATING_GATING_STATUS = System.String;
    using TSID = System.UInt32;
    using TSRmrLabel = System.String;
    using TSRmrType = System.String;

    /// <summary>
    /// Implements INotifyPropertyChanged so bound views see each property write. The parameter
    /// properties, the string builders and Equals all read and write the single private struct
    /// below rather than separate backing fields.
    /// </summary>
    public class CTIMP014MicrophoneGATING : INotifyPropertyChanged
    {
        /// <summary>
        /// Sequential layout with Pack = 1 keeps the fields in declaration order with no padding
        /// between them. The struct is used here only as the private state holder, and it mixes
        /// value fields with managed strings.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        struct STIMP014MicrophoneGATING
        {
            /// <summary>
            /// The six byte fields hold small enumerated settings whose ranges are enforced by the
            /// matching IsValid methods, for example 0–8 for this one and 1–3 for MODE.
            /// </summary>
            public TSTIMP014MicrophoneGATING_GATING_GROUP TIMP014MicrophoneGATING_GATING_GROUP; // Byte
            public TSTIMP014MicrophoneGATING_GATING_NONE TIMP014MicrophoneGATING_GATING_NONE; // Byte
            public TSTIMP014MicrophoneGATING_GATING_MODE TIMP014MicrophoneGATING_GATING_MODE; // Byte
            public TSTIMP014MicrophoneGATING_GATING_CHAIRMAN TIMP014MicrophoneGATING_GATING_CHAIRMAN; // Byte
            public TSTIMP014MicrophoneGATING_GATING_PA_ADAPT TIMP014MicrophoneGATING_GATING_PA_ADAPT; // Byte
            public TSTIMP014MicrophoneGATING_GATING_ADAPT_AMB TIMP014MicrophoneGATING_GATING_ADAPT_AMB; // Byte
            /// <summary>
            /// The four decimal fields are checked on a grid of thousandths. AMB_LEVEL, OFF_ATTEN
            /// and GATE_RATIO move in 0.5 steps, and HOLD_TIME moves in 0.1 steps.
            /// </summary>
            public TSTIMP014MicrophoneGATING_GATING_AMB_LEVEL TIMP014MicrophoneGATING_GATING_AMB_LEVEL; // Decimal
            public TSTIMP014MicrophoneGATING_GATING_OFF_ATTEN TIMP014MicrophoneGATING_GATING_OFF_ATTEN; // Decimal
            public TSTIMP014MicrophoneGATING_GATING_GATE_RATIO TIMP014MicrophoneGATING_GATING_GATE_RATIO; // Decimal
            public TSTIMP014MicrophoneGATING_GATING_HOLD_TIME TIMP014MicrophoneGATING_GATING_HOLD_TIME; // Decimal
            public TSTIMP014MicrophoneGATING_GATING_DECAY_RATE TIMP014MicrophoneGATING_GATING_DECAY_RATE; // Byte
            /// <summary>
            /// Only an empty string passes the STATUS validator, so the setter can only ever store
            /// "" here.
            /// </summary>
            public TSTIMP014MicrophoneGATING_GATING_STATUS TIMP014MicrophoneGATING_GATING_STATUS; // String
            /// <summary>
            /// ID goes into the prefix of each config line and into the group string, but it is not
            /// part of the command payload text.
            /// </summary>
            public TSID ID; // UInt32
            /// <summary>
            /// RmrLabel and RmrType are copied, compared and validated, but none of the EPA string
            /// builders emit them.
            /// </summary>
            public TSRmrLabel RmrLabel; // String
            public TSRmrType RmrType; // String
        };
        /// <summary>
        /// All state lives in this one struct value. The getters read it, the setters write it
        /// after validation, and Equals compares two instances field by field through it directly.
        /// </summary>
        private STIMP014MicrophoneGATING _TIMP014MicrophoneGATING;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Shared gate for change events. Each setter checks it before calling OnPropertyChanged,
        /// and OnPropertyChanged checks it again, so clearing it through SetSendNotification
        /// silences every event raised through that method.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Builds an instance that holds the default parameter set. The numeric struct fields start
        /// at zero and are then overwritten by SetDefaultValues through the validating setters.
        /// </summary>
        public CTIMP014MicrophoneGATING()
        {
            // The three string fields are set to empty first, so their getters never return null,
            // even before SetDefaultValues runs.
            _TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_STATUS = string.Empty;
            _TIMP014MicrophoneGATING.RmrLabel = string.Empty;
            _TIMP014MicrophoneGATING.RmrType = string.Empty;
            // SetDefaultValues is virtual. When a derived type is constructed, its override runs
            // here, before the derived constructor body, so any derived fields it reads hold only
            // their field-initializer values.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor. this() first fills the defaults, then SetValues overwrites every
        /// property from the source, so the copy ends equal to a source that holds valid values.
        /// </summary>
        public CTIMP014MicrophoneGATING(CTIMP014MicrophoneGATING timp014microphonegating)
            : this()
        {
            // Runs after this(), so each copied value replaces the default just assigned and
            // raises its own change event while notifications are on.
            SetValues(timp014microphonegating);
        }

        ~CTIMP014MicrophoneGATING()
        {
        }
        /// <summary>
        /// Every numeric parameter setter follows the same pattern. An unchanged value is ignored
        /// and a valid one is stored. Otherwise the value is clamped to the range and stored only
        /// if the clamped value then validates. The change event is raised in all three cases while
        /// notifications are enabled.
        /// </summary>
        public TSTIMP014MicrophoneGATING_GATING_GROUP TIMP014MicrophoneGATING_GATING_GROUP
        {
            get
            {
                return _TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_GROUP;
            }
            set
            {
                // An equal value skips validation entirely, so reassigning the current value never
                // alters the field.
                if (value != _TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_GROUP)
                {
                    // A valid value is stored unchanged, and only invalid ones reach the clamp
                    // below.
                    if (IsValidTIMP014MicrophoneGATING_GATING_GROUP(value))
                    {
                        _TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_GROUP = value;
                    }
                    else
                    {
						// Out-of-range input is pulled to the nearest bound before a second check.
						// For example, 12 becomes 8 and is stored, so a too-large group never
						// throws.
						TSTIMP014MicrophoneGATING_GATING_GROUP newvalue = value;
						if (newvalue > 8)
						    newvalue = 8;

						if (newvalue < 0)
						    newvalue = 0;
                        
						if (IsValidTIMP014MicrophoneGATING_GATING_GROUP(newvalue))
							_TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_GROUP = newvalue;
                    }
                }
                // This runs whether the value changed, was unchanged or was refused, so listeners
                // also hear about no-op and rejected assignments.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014MicrophoneGATING_GATING_GROUP");
                }
            }
        }
        /// <summary>
        /// Range 0–2. Values above 2 are clamped, so assigning 200 stores 2.
        /// </summary>
        public TSTIMP014MicrophoneGATING_GATING_NONE TIMP014MicrophoneGATING_GATING_NONE
        {
            get
            {
                return _TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_NONE;
            }
            set
            {
                if (value != _TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_NONE)
                {
                    if (IsValidTIMP014MicrophoneGATING_GATING_NONE(value))
                    {
                        _TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_NONE = value;
                    }
                    else
                    {
						TSTIMP014MicrophoneGATING_GATING_NONE newvalue = value;
						if (newvalue > 2)
						    newvalue = 2;

						if (newvalue < 0)
						    newvalue = 0;
                        
						if (IsValidTIMP014MicrophoneGATING_GATING_NONE(newvalue))
							_TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_NONE = newvalue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014MicrophoneGATING_GATING_NONE");
                }
            }
        }
        /// <summary>
        /// Range 1–3, so zero is the only byte below the range. Assigning 0 fails validation, is
        /// raised to 1 by the lower clamp and stored as 1, and assigning 9 is stored as 3.
        /// </summary>
        public TSTIMP014MicrophoneGATING_GATING_MODE TIMP014MicrophoneGATING_GATING_MODE
        {
            get
            {
                return _TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_MODE;
            }
            set
            {
                if (value != _TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_MODE)
                {
                    if (IsValidTIMP014MicrophoneGATING_GATING_MODE(value))
                    {
                        _TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_MODE = value;
                    }
                    else
                    {
						TSTIMP014MicrophoneGATING_GATING_MODE newvalue = value;
						if (newvalue > 3)
						    newvalue = 3;

						if (newvalue < 1)
						    newvalue = 1;
                        
						if (IsValidTIMP014MicrophoneGATING_GATING_MODE(newvalue))
							_TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_MODE = newvalue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014MicrophoneGATING_GATING_MODE");
                }
            }
        }
        /// <summary>
        /// Range 0–2, with the same clamp-to-bound behaviour as NONE. For example, 5 is stored as
        /// 2.
        /// </summary>
        public TSTIMP014MicrophoneGATING_GATING_CHAIRMAN TIMP014MicrophoneGATING_GATING_CHAIRMAN
        {
            get
            {
                return _TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_CHAIRMAN;
            }
            set
            {
                if (value != _TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_CHAIRMAN)
                {
                    if (IsValidTIMP014MicrophoneGATING_GATING_CHAIRMAN(value))
                    {
                        _TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_CHAIRMAN = value;
                    }
                    else
                    {
						TSTIMP014MicrophoneGATING_GATING_CHAIRMAN newvalue = value;
						if (newvalue > 2)
						    newvalue = 2;

						if (newvalue < 0)
						    newvalue = 0;
                        
						if (IsValidTIMP014MicrophoneGATING_GATING_CHAIRMAN(newvalue))
							_TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_CHAIRMAN = newvalue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014MicrophoneGATING_GATING_CHAIRMAN");
                }
            }
        }
        /// <summary>
        /// Range 0–2. Values above it are clamped to 2 and stored.
        /// </summary>
        public TSTIMP014MicrophoneGATING_GATING_PA_ADAPT TIMP014MicrophoneGATING_GATING_PA_ADAPT
        {
            get
            {
                return _TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_PA_ADAPT;
            }
            set
            {
                if (value != _TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_PA_ADAPT)
                {
                    if (IsValidTIMP014MicrophoneGATING_GATING_PA_ADAPT(value))
                    {
                        _TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_PA_ADAPT = value;
                    }
                    else
                    {
						TSTIMP014MicrophoneGATING_GATING_PA_ADAPT newvalue = value;
						if (newvalue > 2)
						    newvalue = 2;

						if (newvalue < 0)
						    newvalue = 0;
                        
						if (IsValidTIMP014MicrophoneGATING_GATING_PA_ADAPT(newvalue))
							_TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_PA_ADAPT = newvalue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014MicrophoneGATING_GATING_PA_ADAPT");
                }
            }
        }
        /// <summary>
        /// Range 0–2. SetDefaultValues gives it 1, which passes directly.
        /// </summary>
        public TSTIMP014MicrophoneGATING_GATING_ADAPT_AMB TIMP014MicrophoneGATING_GATING_ADAPT_AMB
        {
            get
            {
                return _TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_ADAPT_AMB;
            }
            set
            {
                if (value != _TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_ADAPT_AMB)
                {
                    if (IsValidTIMP014MicrophoneGATING_GATING_ADAPT_AMB(value))
                    {
                        _TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_ADAPT_AMB = value;
                    }
                    else
                    {
						TSTIMP014MicrophoneGATING_GATING_ADAPT_AMB newvalue = value;
						if (newvalue > 2)
						    newvalue = 2;

						if (newvalue < 0)
						    newvalue = 0;
                        
						if (IsValidTIMP014MicrophoneGATING_GATING_ADAPT_AMB(newvalue))
							_TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_ADAPT_AMB = newvalue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014MicrophoneGATING_GATING_ADAPT_AMB");
                }
            }
        }
        /// <summary>
        /// A decimal setting that is valid from -80.0 to 0.0 in 0.5 steps. Unlike the byte
        /// settings, clamping cannot rescue a value that lies inside the range but off the grid.
        /// </summary>
        public TSTIMP014MicrophoneGATING_GATING_AMB_LEVEL TIMP014MicrophoneGATING_GATING_AMB_LEVEL
        {
            get
            {
                return _TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_AMB_LEVEL;
            }
            set
            {
                if (value != _TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_AMB_LEVEL)
                {
                    if (IsValidTIMP014MicrophoneGATING_GATING_AMB_LEVEL(value))
                    {
                        _TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_AMB_LEVEL = value;
                    }
                    else
                    {
						// -95 is clamped to -80.000 and stored. -30.25 is already inside the
						// range, so clamping leaves it unchanged, the second check fails again on
						// the step test, and the field keeps its previous value.
						TSTIMP014MicrophoneGATING_GATING_AMB_LEVEL newvalue = value;
						if (newvalue > 0.000M)
						    newvalue = 0.000M;

						if (newvalue < -80.000M)
						    newvalue = -80.000M;
                        
						if (IsValidTIMP014MicrophoneGATING_GATING_AMB_LEVEL(newvalue))
							_TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_AMB_LEVEL = newvalue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014MicrophoneGATING_GATING_AMB_LEVEL");
                }
            }
        }
        /// <summary>
        /// Valid from 0.0 to 60.0 in 0.5 steps. For example, 75 is stored as 60.000 and -2 as
        /// 0.000, while 6.3 is rejected because 6300 % 500 = 300, and the old value stays.
        /// </summary>
        public TSTIMP014MicrophoneGATING_GATING_OFF_ATTEN TIMP014MicrophoneGATING_GATING_OFF_ATTEN
        {
            get
            {
                return _TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_OFF_ATTEN;
            }
            set
            {
                if (value != _TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_OFF_ATTEN)
                {
                    if (IsValidTIMP014MicrophoneGATING_GATING_OFF_ATTEN(value))
                    {
                        _TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_OFF_ATTEN = value;
                    }
                    else
                    {
						TSTIMP014MicrophoneGATING_GATING_OFF_ATTEN newvalue = value;
						if (newvalue > 60.000M)
						    newvalue = 60.000M;

						if (newvalue < 0.000M)
						    newvalue = 0.000M;
                        
						if (IsValidTIMP014MicrophoneGATING_GATING_OFF_ATTEN(newvalue))
							_TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_OFF_ATTEN = newvalue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014MicrophoneGATING_GATING_OFF_ATTEN");
                }
            }
        }
        /// <summary>
        /// Valid from 0.0 to 50.0 in 0.5 steps. The default 9.0 passes because 9000 is a multiple
        /// of 500, while 9.2 is rejected because 9200 leaves 200.
        /// </summary>
        public TSTIMP014MicrophoneGATING_GATING_GATE_RATIO TIMP014MicrophoneGATING_GATING_GATE_RATIO
        {
            get
            {
                return _TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_GATE_RATIO;
            }
            set
            {
                if (value != _TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_GATE_RATIO)
                {
                    if (IsValidTIMP014MicrophoneGATING_GATING_GATE_RATIO(value))
                    {
                        _TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_GATE_RATIO = value;
                    }
                    else
                    {
						TSTIMP014MicrophoneGATING_GATING_GATE_RATIO newvalue = value;
						if (newvalue > 50.000M)
						    newvalue = 50.000M;

						if (newvalue < 0.000M)
						    newvalue = 0.000M;
                        
						if (IsValidTIMP014MicrophoneGATING_GATING_GATE_RATIO(newvalue))
							_TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_GATE_RATIO = newvalue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014MicrophoneGATING_GATING_GATE_RATIO");
                }
            }
        }
        /// <summary>
        /// Valid from 0.1 to 8.0 in 0.1 steps. The steps are counted from 0.1, so the validator
        /// measures the offset from 100 thousandths.
        /// </summary>
        public TSTIMP014MicrophoneGATING_GATING_HOLD_TIME TIMP014MicrophoneGATING_GATING_HOLD_TIME
        {
            get
            {
                return _TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_HOLD_TIME;
            }
            set
            {
                if (value != _TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_HOLD_TIME)
                {
                    if (IsValidTIMP014MicrophoneGATING_GATING_HOLD_TIME(value))
                    {
                        _TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_HOLD_TIME = value;
                    }
                    else
                    {
						// 0.05 is below the range, is raised to 0.100 and stored, and 9 is lowered
						// to 8.000 and stored. 0.35 is in range, but (350 - 100) % 100 = 50, so it
						// is rejected and the old value stays.
						TSTIMP014MicrophoneGATING_GATING_HOLD_TIME newvalue = value;
						if (newvalue > 8.000M)
						    newvalue = 8.000M;

						if (newvalue < 0.100M)
						    newvalue = 0.100M;
                        
						if (IsValidTIMP014MicrophoneGATING_GATING_HOLD_TIME(newvalue))
							_TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_HOLD_TIME = newvalue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014MicrophoneGATING_GATING_HOLD_TIME");
                }
            }
        }
        /// <summary>
        /// Range 1–3, like MODE. 0 is stored as 1 and anything above 3 is stored as 3.
        /// SetDefaultValues assigns 2.
        /// </summary>
        public TSTIMP014MicrophoneGATING_GATING_DECAY_RATE TIMP014MicrophoneGATING_GATING_DECAY_RATE
        {
            get
            {
                return _TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_DECAY_RATE;
            }
            set
            {
                if (value != _TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_DECAY_RATE)
                {
                    if (IsValidTIMP014MicrophoneGATING_GATING_DECAY_RATE(value))
                    {
                        _TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_DECAY_RATE = value;
                    }
                    else
                    {
						TSTIMP014MicrophoneGATING_GATING_DECAY_RATE newvalue = value;
						if (newvalue > 3)
						    newvalue = 3;

						if (newvalue < 1)
						    newvalue = 1;
                        
						if (IsValidTIMP014MicrophoneGATING_GATING_DECAY_RATE(newvalue))
							_TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_DECAY_RATE = newvalue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014MicrophoneGATING_GATING_DECAY_RATE");
                }
            }
        }
        /// <summary>
        /// There is no clamp branch for strings. A value that fails validation, meaning any
        /// non-empty string or null, is dropped and the field keeps its value, though the change
        /// event still fires.
        /// </summary>
        public TSTIMP014MicrophoneGATING_GATING_STATUS TIMP014MicrophoneGATING_GATING_STATUS
        {
            get
            {
                return _TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_STATUS;
            }
            set
            {
                if (value != _TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_STATUS)
                {
                    if (IsValidTIMP014MicrophoneGATING_GATING_STATUS(value))
                    {
                        _TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_STATUS = value;
                    }
                    else
                    {
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP014MicrophoneGATING_GATING_STATUS");
                }
            }
        }
        /// <summary>
        /// Valid from 0 to 4294967040. Larger values are clamped to 4294967040 and stored.
        /// </summary>
        public TSID ID
        {
            get
            {
                return _TIMP014MicrophoneGATING.ID;
            }
            set
            {
                if (value != _TIMP014MicrophoneGATING.ID)
                {
                    if (IsValidID(value))
                    {
                        _TIMP014MicrophoneGATING.ID = value;
                    }
                    else
                    {
						TSID newvalue = value;
						// For example, 4294967295 becomes 4294967040, which then passes IsValidID
						// and is stored.
						if (newvalue > 4294967040)
						    newvalue = 4294967040;

						if (newvalue < 0)
						    newvalue = 0;
                        
						if (IsValidID(newvalue))
							_TIMP014MicrophoneGATING.ID = newvalue;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Accepts any non-null string of up to 255 characters. Longer or null values are dropped
        /// rather than truncated, which leaves the old label in place.
        /// </summary>
        public TSRmrLabel RmrLabel
        {
            get
            {
                return _TIMP014MicrophoneGATING.RmrLabel;
            }
            set
            {
                if (value != _TIMP014MicrophoneGATING.RmrLabel)
                {
                    if (IsValidRmrLabel(value))
                    {
                        _TIMP014MicrophoneGATING.RmrLabel = value;
                    }
                    else
                    {
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        /// <summary>
        /// Follows the same rule as RmrLabel: the value must be non-null with at most 255
        /// characters, otherwise the previous value is kept.
        /// </summary>
        public TSRmrType RmrType
        {
            get
            {
                return _TIMP014MicrophoneGATING.RmrType;
            }
            set
            {
                if (value != _TIMP014MicrophoneGATING.RmrType)
                {
                    if (IsValidRmrType(value))
                    {
                        _TIMP014MicrophoneGATING.RmrType = value;
                    }
                    else
                    {
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
        /// <summary>
        /// Static constants, three per parameter. ParameterNumber matches the position used by the
        /// config and macro builders, and MaxParameterSize feeds the payload length and the payload
        /// encode and decode. The config and macro builders write their parameter numbers as
        /// literals, so editing a ParameterNumber here does not change their output.
        /// </summary>
        public static uint TIMP014MicrophoneGATING_GATING_GROUP_ParameterNumber { get { return 1; } }
        public static uint TIMP014MicrophoneGATING_GATING_GROUP_MaxParameterSize { get { return 5; } }
        public static uint TIMP014MicrophoneGATING_GATING_GROUP_PropertyID { get { return 88; } }
        public static uint TIMP014MicrophoneGATING_GATING_NONE_ParameterNumber { get { return 2; } }
        public static uint TIMP014MicrophoneGATING_GATING_NONE_MaxParameterSize { get { return 5; } }
        public static uint TIMP014MicrophoneGATING_GATING_NONE_PropertyID { get { return 89; } }
        public static uint TIMP014MicrophoneGATING_GATING_MODE_ParameterNumber { get { return 3; } }
        public static uint TIMP014MicrophoneGATING_GATING_MODE_MaxParameterSize { get { return 5; } }
        public static uint TIMP014MicrophoneGATING_GATING_MODE_PropertyID { get { return 90; } }
        public static uint TIMP014MicrophoneGATING_GATING_CHAIRMAN_ParameterNumber { get { return 4; } }
        public static uint TIMP014MicrophoneGATING_GATING_CHAIRMAN_MaxParameterSize { get { return 5; } }
        public static uint TIMP014MicrophoneGATING_GATING_CHAIRMAN_PropertyID { get { return 91; } }
        public static uint TIMP014MicrophoneGATING_GATING_PA_ADAPT_ParameterNumber { get { return 5; } }
        public static uint TIMP014MicrophoneGATING_GATING_PA_ADAPT_MaxParameterSize { get { return 5; } }
        public static uint TIMP014MicrophoneGATING_GATING_PA_ADAPT_PropertyID { get { return 92; } }
        public static uint TIMP014MicrophoneGATING_GATING_ADAPT_AMB_ParameterNumber { get { return 6; } }
        public static uint TIMP014MicrophoneGATING_GATING_ADAPT_AMB_MaxParameterSize { get { return 5; } }
        public static uint TIMP014MicrophoneGATING_GATING_ADAPT_AMB_PropertyID { get { return 93; } }
        public static uint TIMP014MicrophoneGATING_GATING_AMB_LEVEL_ParameterNumber { get { return 7; } }
        /// <summary>
        /// The four decimal parameters have a MaxParameterSize of 7 and the byte parameters 5. With
        /// STATUS and ID at 0, the sizes add up to 63 in GetEPAPayloadLength.
        /// </summary>
        public static uint TIMP014MicrophoneGATING_GATING_AMB_LEVEL_MaxParameterSize { get { return 7; } }
        public static uint TIMP014MicrophoneGATING_GATING_AMB_LEVEL_PropertyID { get { return 94; } }
        public static uint TIMP014MicrophoneGATING_GATING_OFF_ATTEN_ParameterNumber { get { return 8; } }
        public static uint TIMP014MicrophoneGATING_GATING_OFF_ATTEN_MaxParameterSize { get { return 7; } }
        public static uint TIMP014MicrophoneGATING_GATING_OFF_ATTEN_PropertyID { get { return 95; } }
        public static uint TIMP014MicrophoneGATING_GATING_GATE_RATIO_ParameterNumber { get { return 9; } }
        public static uint TIMP014MicrophoneGATING_GATING_GATE_RATIO_MaxParameterSize { get { return 7; } }
        public static uint TIMP014MicrophoneGATING_GATING_GATE_RATIO_PropertyID { get { return 96; } }
        public static uint TIMP014MicrophoneGATING_GATING_HOLD_TIME_ParameterNumber { get { return 10; } }
        public static uint TIMP014MicrophoneGATING_GATING_HOLD_TIME_MaxParameterSize { get { return 7; } }
        public static uint TIMP014MicrophoneGATING_GATING_HOLD_TIME_PropertyID { get { return 97; } }
        public static uint TIMP014MicrophoneGATING_GATING_DECAY_RATE_ParameterNumber { get { return 11; } }
        public static uint TIMP014MicrophoneGATING_GATING_DECAY_RATE_MaxParameterSize { get { return 5; } }
        public static uint TIMP014MicrophoneGATING_GATING_DECAY_RATE_PropertyID { get { return 98; } }
        public static uint TIMP014MicrophoneGATING_GATING_STATUS_ParameterNumber { get { return 12; } }
        public static uint TIMP014MicrophoneGATING_GATING_STATUS_MaxParameterSize { get { return 0; } }
        public static uint TIMP014MicrophoneGATING_GATING_STATUS_PropertyID { get { return 99; } }
        /// <summary>
        /// ID, RmrLabel and RmrType carry ParameterNumber 0 and size 0, so they add nothing to the
        /// payload length and have no numbered config line.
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
        /// <summary>
        /// Resets every property to its default through the setters, so each assignment is
        /// validated and raises PropertyChanged while notifications are on. Overrides of it run
        /// from the base constructor.
        /// </summary>
        public virtual void SetDefaultValues()
        {
			// The numeric fields already hold zero after construction, so this assignment leaves
			// the field as it is and only raises the event. MODE and DECAY_RATE, whose ranges
			// start at 1, need their assignments below to move off zero.
			TIMP014MicrophoneGATING_GATING_GROUP = 0;
			TIMP014MicrophoneGATING_GATING_NONE = 1;
			TIMP014MicrophoneGATING_GATING_MODE = 1;
			TIMP014MicrophoneGATING_GATING_CHAIRMAN = 0;
			TIMP014MicrophoneGATING_GATING_PA_ADAPT = 0;
			TIMP014MicrophoneGATING_GATING_ADAPT_AMB = 1;
			// All four decimal defaults sit on their grids: -30.0, 6.0 and 9.0 are multiples of
			// 0.5, and 0.3 is two 0.1 steps above 0.1. The literals keep their one-decimal scale,
			// so config text shows them as -30.0, 6.0, 9.0 and 0.3.
			TIMP014MicrophoneGATING_GATING_AMB_LEVEL = -30.0M;
			TIMP014MicrophoneGATING_GATING_OFF_ATTEN = 6.0M;
			TIMP014MicrophoneGATING_GATING_GATE_RATIO = 9.0M;
			TIMP014MicrophoneGATING_GATING_HOLD_TIME = 0.3M;
			TIMP014MicrophoneGATING_GATING_DECAY_RATE = 2;
			TIMP014MicrophoneGATING_GATING_STATUS = "";
			// ID starts at the lower bound 0, so a fresh instance writes config lines prefixed
			// "6,0,".
			ID = 0;
			RmrLabel = "";
			RmrType = "";
        }
        /// <summary>
        /// Copies all fifteen properties from another instance through this instance's setters, so
        /// each value is revalidated and may raise PropertyChanged. A null argument throws
        /// NullReferenceException at the first property read. Strings are immutable, so the two
        /// instances stay independent afterwards.
        /// </summary>
        public void SetValues(CTIMP014MicrophoneGATING timp014microphonegating)
        {
            TIMP014MicrophoneGATING_GATING_GROUP = timp014microphonegating.TIMP014MicrophoneGATING_GATING_GROUP;
            TIMP014MicrophoneGATING_GATING_NONE = timp014microphonegating.TIMP014MicrophoneGATING_GATING_NONE;
            TIMP014MicrophoneGATING_GATING_MODE = timp014microphonegating.TIMP014MicrophoneGATING_GATING_MODE;
            TIMP014MicrophoneGATING_GATING_CHAIRMAN = timp014microphonegating.TIMP014MicrophoneGATING_GATING_CHAIRMAN;
            TIMP014MicrophoneGATING_GATING_PA_ADAPT = timp014microphonegating.TIMP014MicrophoneGATING_GATING_PA_ADAPT;
            TIMP014MicrophoneGATING_GATING_ADAPT_AMB = timp014microphonegating.TIMP014MicrophoneGATING_GATING_ADAPT_AMB;
            TIMP014MicrophoneGATING_GATING_AMB_LEVEL = timp014microphonegating.TIMP014MicrophoneGATING_GATING_AMB_LEVEL;
            TIMP014MicrophoneGATING_GATING_OFF_ATTEN = timp014microphonegating.TIMP014MicrophoneGATING_GATING_OFF_ATTEN;
            TIMP014MicrophoneGATING_GATING_GATE_RATIO = timp014microphonegating.TIMP014MicrophoneGATING_GATING_GATE_RATIO;
            TIMP014MicrophoneGATING_GATING_HOLD_TIME = timp014microphonegating.TIMP014MicrophoneGATING_GATING_HOLD_TIME;
            TIMP014MicrophoneGATING_GATING_DECAY_RATE = timp014microphonegating.TIMP014MicrophoneGATING_GATING_DECAY_RATE;
            TIMP014MicrophoneGATING_GATING_STATUS = timp014microphonegating.TIMP014MicrophoneGATING_GATING_STATUS;
            ID = timp014microphonegating.ID;
            RmrLabel = timp014microphonegating.RmrLabel;
            RmrType = timp014microphonegating.RmrType;
        }

        /// <summary>
        /// The other object must be this type or a type derived from it, and all fifteen struct
        /// fields must match; null or any other type gives false. Decimal fields compare by numeric
        /// value, so 0.3 and 0.30 match, and strings compare by content.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP014MicrophoneGATING &&
                    (_TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_GROUP == (((CTIMP014MicrophoneGATING)other)._TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_GROUP)) &&
                    (_TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_NONE == (((CTIMP014MicrophoneGATING)other)._TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_NONE)) &&
                    (_TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_MODE == (((CTIMP014MicrophoneGATING)other)._TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_MODE)) &&
                    (_TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_CHAIRMAN == (((CTIMP014MicrophoneGATING)other)._TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_CHAIRMAN)) &&
                    (_TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_PA_ADAPT == (((CTIMP014MicrophoneGATING)other)._TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_PA_ADAPT)) &&
                    (_TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_ADAPT_AMB == (((CTIMP014MicrophoneGATING)other)._TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_ADAPT_AMB)) &&
                    (_TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_AMB_LEVEL == (((CTIMP014MicrophoneGATING)other)._TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_AMB_LEVEL)) &&
                    (_TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_OFF_ATTEN == (((CTIMP014MicrophoneGATING)other)._TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_OFF_ATTEN)) &&
                    (_TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_GATE_RATIO == (((CTIMP014MicrophoneGATING)other)._TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_GATE_RATIO)) &&
                    (_TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_HOLD_TIME == (((CTIMP014MicrophoneGATING)other)._TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_HOLD_TIME)) &&
                    (_TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_DECAY_RATE == (((CTIMP014MicrophoneGATING)other)._TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_DECAY_RATE)) &&
                    (_TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_STATUS == (((CTIMP014MicrophoneGATING)other)._TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_STATUS)) &&
                    (_TIMP014MicrophoneGATING.ID == (((CTIMP014MicrophoneGATING)other)._TIMP014MicrophoneGATING.ID)) &&
                    (_TIMP014MicrophoneGATING.RmrLabel == (((CTIMP014MicrophoneGATING)other)._TIMP014MicrophoneGATING.RmrLabel)) &&
                    (_TIMP014MicrophoneGATING.RmrType == (((CTIMP014MicrophoneGATING)other)._TIMP014MicrophoneGATING.RmrType)));
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Joins the per-field checks with ||, so evaluation stops at the first field that passes
        /// and the result is true when at least one field holds a valid value. For a default
        /// instance, the first check on GROUP = 0 already returns true.
        /// </summary>
        public virtual bool IsValid()
        {
            return
                IsValidTIMP014MicrophoneGATING_GATING_GROUP(_TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_GROUP) || 
                IsValidTIMP014MicrophoneGATING_GATING_NONE(_TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_NONE) || 
                IsValidTIMP014MicrophoneGATING_GATING_MODE(_TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_MODE) || 
                IsValidTIMP014MicrophoneGATING_GATING_CHAIRMAN(_TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_CHAIRMAN) || 
                IsValidTIMP014MicrophoneGATING_GATING_PA_ADAPT(_TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_PA_ADAPT) || 
                IsValidTIMP014MicrophoneGATING_GATING_ADAPT_AMB(_TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_ADAPT_AMB) || 
                IsValidTIMP014MicrophoneGATING_GATING_AMB_LEVEL(_TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_AMB_LEVEL) || 
                IsValidTIMP014MicrophoneGATING_GATING_OFF_ATTEN(_TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_OFF_ATTEN) || 
                IsValidTIMP014MicrophoneGATING_GATING_GATE_RATIO(_TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_GATE_RATIO) || 
                IsValidTIMP014MicrophoneGATING_GATING_HOLD_TIME(_TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_HOLD_TIME) || 
                IsValidTIMP014MicrophoneGATING_GATING_DECAY_RATE(_TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_DECAY_RATE) || 
                IsValidTIMP014MicrophoneGATING_GATING_STATUS(_TIMP014MicrophoneGATING.TIMP014MicrophoneGATING_GATING_STATUS) || 
                IsValidID(_TIMP014MicrophoneGATING.ID)
                 || (IsValidRmrLabel(_TIMP014MicrophoneGATING.RmrLabel)) || (IsValidRmrType(_TIMP014MicrophoneGATING.RmrType))
                ;
        }

        /// <summary>
        /// Builds the standard prefix "6,{ID}," and hands it to the overload. With ID 7, every line
        /// then starts with "6,7,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", 6, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends twelve lines, one for each parameter 1–12 in order, each written as prefix +
        /// "6,{number},{value}" + CRLF. The caller's string is extended rather than replaced, so
        /// several blocks can accumulate into one text.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
			// With prefix "6,7," and GROUP 0, this line is "6,7,6,1,0\r\n". Decimals use
			// string.Format's current-culture formatting and keep their stored scale, so under a
			// dot-decimal culture the default HOLD_TIME line reads "6,7,6,10,0.3\r\n".
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 6, 1, TIMP014MicrophoneGATING_GATING_GROUP);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 6, 2, TIMP014MicrophoneGATING_GATING_NONE);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 6, 3, TIMP014MicrophoneGATING_GATING_MODE);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 6, 4, TIMP014MicrophoneGATING_GATING_CHAIRMAN);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 6, 5, TIMP014MicrophoneGATING_GATING_PA_ADAPT);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 6, 6, TIMP014MicrophoneGATING_GATING_ADAPT_AMB);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 6, 7, TIMP014MicrophoneGATING_GATING_AMB_LEVEL);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 6, 8, TIMP014MicrophoneGATING_GATING_OFF_ATTEN);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 6, 9, TIMP014MicrophoneGATING_GATING_GATE_RATIO);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 6, 10, TIMP014MicrophoneGATING_GATING_HOLD_TIME);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 6, 11, TIMP014MicrophoneGATING_GATING_DECAY_RATE);
			// STATUS is emitted as it is, so with the usual empty value the line ends right after
			// the comma: "6,7,6,12,\r\n".
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 6, 12, TIMP014MicrophoneGATING_GATING_STATUS);

        }

        /// <summary>
        /// Unlike the config builders, this replaces the caller's string instead of appending to
        /// it, and the result has no trailing comma. For example, ID 7 yields "6,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
			configString = string.Format("{0},{1}", 6, ID);
        }

        /// <summary>
        /// Produces "{prefix},{value}" for a single parameter. Only sub-block 6 with parameter
        /// numbers 1–12 is recognised, and any other combination returns an empty string.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // The output is cleared first, so unrecognised input yields "" rather than leaving the
            // caller's earlier text in place.
            macrostring = string.Empty;
            string parameterid = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Sub-block 6 is the same number the config builders write as the second field of
            // every line.
            if (subBlockNumber == 6)
            {
                switch (parameterNumber)
                {
                    case 1:
                        // The parameter number selects the field but is not written into the
                        // result. For example, prefix "P", parameter 7 and AMB_LEVEL -30.0 give
                        // "P,-30.0".
                        macrostring = string.Format("{0},{1}", prefix, TIMP014MicrophoneGATING_GATING_GROUP);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014MicrophoneGATING_GATING_NONE);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014MicrophoneGATING_GATING_MODE);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014MicrophoneGATING_GATING_CHAIRMAN);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014MicrophoneGATING_GATING_PA_ADAPT);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014MicrophoneGATING_GATING_ADAPT_AMB);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014MicrophoneGATING_GATING_AMB_LEVEL);
                        break;
                    case 8:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014MicrophoneGATING_GATING_OFF_ATTEN);
                        break;
                    case 9:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014MicrophoneGATING_GATING_GATE_RATIO);
                        break;
                    case 10:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014MicrophoneGATING_GATING_HOLD_TIME);
                        break;
                    case 11:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014MicrophoneGATING_GATING_DECAY_RATE);
                        break;
                    case 12:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014MicrophoneGATING_GATING_STATUS);
                        break;
                }
            }
        }
        /// <summary>
        /// Returns, as decimal text, the sum of the fixed MaxParameterSize constants rather than
        /// the size of the current values. Six byte parameters at 5 make 30, the four decimals at 7
        /// make 28, DECAY_RATE adds 5, and STATUS and ID add 0, for a total of 63.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = 0;
            length = length + TIMP014MicrophoneGATING_GATING_GROUP_MaxParameterSize;
            length = length + TIMP014MicrophoneGATING_GATING_NONE_MaxParameterSize;
            length = length + TIMP014MicrophoneGATING_GATING_MODE_MaxParameterSize;
            length = length + TIMP014MicrophoneGATING_GATING_CHAIRMAN_MaxParameterSize;
            length = length + TIMP014MicrophoneGATING_GATING_PA_ADAPT_MaxParameterSize;
            length = length + TIMP014MicrophoneGATING_GATING_ADAPT_AMB_MaxParameterSize;
            length = length + TIMP014MicrophoneGATING_GATING_AMB_LEVEL_MaxParameterSize;
            length = length + TIMP014MicrophoneGATING_GATING_OFF_ATTEN_MaxParameterSize;
            length = length + TIMP014MicrophoneGATING_GATING_GATE_RATIO_MaxParameterSize;
            length = length + TIMP014MicrophoneGATING_GATING_HOLD_TIME_MaxParameterSize;
            length = length + TIMP014MicrophoneGATING_GATING_DECAY_RATE_MaxParameterSize;
            length = length + TIMP014MicrophoneGATING_GATING_STATUS_MaxParameterSize;
            length = length + ID_MaxParameterSize;
            // The result replaces the caller's string and is "63" whatever values the object
            // holds.
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Appends parameters 1–11 in parameter-number order, each encoded by
        /// C1Packet.ConvertNumberToString, then the raw STATUS string. SetEPACommandPayload reads
        /// the fields back in this same order, so reordering one method without the other misaligns
        /// every later field.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Each call passes the field's MaxParameterSize and the length of the value's
            // ToString() text. That length is 1 for GROUP 0, 3 for HOLD_TIME 0.3 and 5 for
            // AMB_LEVEL -30.0 under a dot-decimal culture.
            payload = payload + C1Packet.ConvertNumberToString(TIMP014MicrophoneGATING_GATING_GROUP, TIMP014MicrophoneGATING_GATING_GROUP_MaxParameterSize, TIMP014MicrophoneGATING_GATING_GROUP.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TIMP014MicrophoneGATING_GATING_NONE, TIMP014MicrophoneGATING_GATING_NONE_MaxParameterSize, TIMP014MicrophoneGATING_GATING_NONE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TIMP014MicrophoneGATING_GATING_MODE, TIMP014MicrophoneGATING_GATING_MODE_MaxParameterSize, TIMP014MicrophoneGATING_GATING_MODE.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TIMP014MicrophoneGATING_GATING_CHAIRMAN, TIMP014MicrophoneGATING_GATING_CHAIRMAN_MaxParameterSize, TIMP014MicrophoneGATING_GATING_CHAIRMAN.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TIMP014MicrophoneGATING_GATING_PA_ADAPT, TIMP014MicrophoneGATING_GATING_PA_ADAPT_MaxParameterSize, TIMP014MicrophoneGATING_GATING_PA_ADAPT.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TIMP014MicrophoneGATING_GATING_ADAPT_AMB, TIMP014MicrophoneGATING_GATING_ADAPT_AMB_MaxParameterSize, TIMP014MicrophoneGATING_GATING_ADAPT_AMB.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TIMP014MicrophoneGATING_GATING_AMB_LEVEL, TIMP014MicrophoneGATING_GATING_AMB_LEVEL_MaxParameterSize, TIMP014MicrophoneGATING_GATING_AMB_LEVEL.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TIMP014MicrophoneGATING_GATING_OFF_ATTEN, TIMP014MicrophoneGATING_GATING_OFF_ATTEN_MaxParameterSize, TIMP014MicrophoneGATING_GATING_OFF_ATTEN.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TIMP014MicrophoneGATING_GATING_GATE_RATIO, TIMP014MicrophoneGATING_GATING_GATE_RATIO_MaxParameterSize, TIMP014MicrophoneGATING_GATING_GATE_RATIO.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TIMP014MicrophoneGATING_GATING_HOLD_TIME, TIMP014MicrophoneGATING_GATING_HOLD_TIME_MaxParameterSize, TIMP014MicrophoneGATING_GATING_HOLD_TIME.ToString().Length);
            payload = payload + C1Packet.ConvertNumberToString(TIMP014MicrophoneGATING_GATING_DECAY_RATE, TIMP014MicrophoneGATING_GATING_DECAY_RATE_MaxParameterSize, TIMP014MicrophoneGATING_GATING_DECAY_RATE.ToString().Length);
            // STATUS is appended without any size argument, and since validation only admits "",
            // it normally adds nothing.
            payload = payload + TIMP014MicrophoneGATING_GATING_STATUS;
        }

        /// <summary>
        /// Parses a payload laid out as GetEPACommandPayload writes it, reading parameters 1–11 in
        /// order. Each value goes through its setter, so it is validated, clamped or rejected like
        /// any other assignment and may raise PropertyChanged. STATUS, ID and the two strings are
        /// left untouched.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // This position is shared by all the reads below and passed by ref, so each
            // ConvertStringToNumber call can continue where the previous one stopped.
            int byteCounter = 0;
            // Byte parameters are narrowed with Convert.ToByte, which throws OverflowException for
            // results outside 0–255. A parsed 12 for GROUP passes this step and is then clamped to
            // 8 by the setter.
            TIMP014MicrophoneGATING_GATING_GROUP = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref byteCounter, TIMP014MicrophoneGATING_GATING_GROUP_MaxParameterSize));
            TIMP014MicrophoneGATING_GATING_NONE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref byteCounter, TIMP014MicrophoneGATING_GATING_NONE_MaxParameterSize));
            TIMP014MicrophoneGATING_GATING_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref byteCounter, TIMP014MicrophoneGATING_GATING_MODE_MaxParameterSize));
            TIMP014MicrophoneGATING_GATING_CHAIRMAN = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref byteCounter, TIMP014MicrophoneGATING_GATING_CHAIRMAN_MaxParameterSize));
            TIMP014MicrophoneGATING_GATING_PA_ADAPT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref byteCounter, TIMP014MicrophoneGATING_GATING_PA_ADAPT_MaxParameterSize));
            TIMP014MicrophoneGATING_GATING_ADAPT_AMB = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref byteCounter, TIMP014MicrophoneGATING_GATING_ADAPT_AMB_MaxParameterSize));
            // Decimal parameters are assigned without a cast. A parsed value off its 0.5 grid is
            // therefore dropped by the setter, and the previous value remains.
            TIMP014MicrophoneGATING_GATING_AMB_LEVEL = C1Packet.ConvertStringToNumber(payload, ref byteCounter, TIMP014MicrophoneGATING_GATING_AMB_LEVEL_MaxParameterSize);
            TIMP014MicrophoneGATING_GATING_OFF_ATTEN = C1Packet.ConvertStringToNumber(payload, ref byteCounter, TIMP014MicrophoneGATING_GATING_OFF_ATTEN_MaxParameterSize);
            TIMP014MicrophoneGATING_GATING_GATE_RATIO = C1Packet.ConvertStringToNumber(payload, ref byteCounter, TIMP014MicrophoneGATING_GATING_GATE_RATIO_MaxParameterSize);
            TIMP014MicrophoneGATING_GATING_HOLD_TIME = C1Packet.ConvertStringToNumber(payload, ref byteCounter, TIMP014MicrophoneGATING_GATING_HOLD_TIME_MaxParameterSize);
            TIMP014MicrophoneGATING_GATING_DECAY_RATE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref byteCounter, TIMP014MicrophoneGATING_GATING_DECAY_RATE_MaxParameterSize));

        }
        /// <summary>
        /// Turns change events on or off for later writes. Turning them back on does not replay
        /// events missed in the meantime, so listeners are not told about writes made while muted.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Accepts 0 through 8 inclusive. The setter calls it before and after clamping, and
        /// IsValid calls it on the stored value.
        /// </summary>
        protected bool IsValidTIMP014MicrophoneGATING_GATING_GROUP(byte timp014microphonegating_gating_group)
        {
            bool retVal = true;
            // Validate timp014microphonegating_gating_group parameter
            if (timp014microphonegating_gating_group < 0 || timp014microphonegating_gating_group > 8)  // Range: 0 - 8
            {
                retVal = false;
            }
            else if ((timp014microphonegating_gating_group - 0) % 1 != 0) 
            {
				if (timp014microphonegating_gating_group != 8)
				{
					retVal = false;
				}
            }
            return retVal;
        }
        /// <summary>
        /// Accepts 0 through 2 inclusive. CHAIRMAN, PA_ADAPT and ADAPT_AMB use the same 0–2 rule.
        /// </summary>
        protected bool IsValidTIMP014MicrophoneGATING_GATING_NONE(byte timp014microphonegating_gating_none)
        {
            bool retVal = true;
            // Validate timp014microphonegating_gating_none parameter
            if (timp014microphonegating_gating_none < 0 || timp014microphonegating_gating_none > 2)  // Range: 0 - 2
            {
                retVal = false;
            }
            else if ((timp014microphonegating_gating_none - 0) % 1 != 0) 
            {
				if (timp014microphonegating_gating_none != 2)
				{
					retVal = false;
				}
            }
            return retVal;
        }
        /// <summary>
        /// Accepts 1 through 3 inclusive, so 0 and 4 fail while 2 passes.
        /// </summary>
        protected bool IsValidTIMP014MicrophoneGATING_GATING_MODE(byte timp014microphonegating_gating_mode)
        {
            bool retVal = true;
            // Validate timp014microphonegating_gating_mode parameter
            if (timp014microphonegating_gating_mode < 1 || timp014microphonegating_gating_mode > 3)  // Range: 1 - 3
            {
                retVal = false;
            }
            else if ((timp014microphonegating_gating_mode - 1) % 1 != 0) 
            {
				if (timp014microphonegating_gating_mode != 3)
				{
					retVal = false;
				}
            }
            return retVal;
        }
        /// <summary>
        /// Accepts 0 through 2 inclusive, as NONE does.
        /// </summary>
        protected bool IsValidTIMP014MicrophoneGATING_GATING_CHAIRMAN(byte timp014microphonegating_gating_chairman)
        {
            bool retVal = true;
            // Validate timp014microphonegating_gating_chairman parameter
            if (timp014microphonegating_gating_chairman < 0 || timp014microphonegating_gating_chairman > 2)  // Range: 0 - 2
            {
                retVal = false;
            }
            else if ((timp014microphonegating_gating_chairman - 0) % 1 != 0) 
            {
				if (timp014microphonegating_gating_chairman != 2)
				{
					retVal = false;
				}
            }
            return retVal;
        }
        /// <summary>
        /// Accepts 0 through 2 inclusive.
        /// </summary>
        protected bool IsValidTIMP014MicrophoneGATING_GATING_PA_ADAPT(byte timp014microphonegating_gating_pa_adapt)
        {
            bool retVal = true;
            // Validate timp014microphonegating_gating_pa_adapt parameter
            if (timp014microphonegating_gating_pa_adapt < 0 || timp014microphonegating_gating_pa_adapt > 2)  // Range: 0 - 2
            {
                retVal = false;
            }
            else if ((timp014microphonegating_gating_pa_adapt - 0) % 1 != 0) 
            {
				if (timp014microphonegating_gating_pa_adapt != 2)
				{
					retVal = false;
				}
            }
            return retVal;
        }
        /// <summary>
        /// Accepts 0 through 2 inclusive.
        /// </summary>
        protected bool IsValidTIMP014MicrophoneGATING_GATING_ADAPT_AMB(byte timp014microphonegating_gating_adapt_amb)
        {
            bool retVal = true;
            // Validate timp014microphonegating_gating_adapt_amb parameter
            if (timp014microphonegating_gating_adapt_amb < 0 || timp014microphonegating_gating_adapt_amb > 2)  // Range: 0 - 2
            {
                retVal = false;
            }
            else if ((timp014microphonegating_gating_adapt_amb - 0) % 1 != 0) 
            {
				if (timp014microphonegating_gating_adapt_amb != 2)
				{
					retVal = false;
				}
            }
            return retVal;
        }
        /// <summary>
        /// Works in thousandths. The value and both bounds are multiplied by 1000 and converted to
        /// Int64, which rounds to the nearest integer with ties to even. The value is then checked
        /// against -80000..0 and for a multiple of 500. For example, -30.0 gives -30000, which is
        /// in range with -30000 % 500 = 0, so it passes, while -30.25 leaves a remainder of -250
        /// and fails.
        /// </summary>
        protected bool IsValidTIMP014MicrophoneGATING_GATING_AMB_LEVEL(decimal timp014microphonegating_gating_amb_level)
        {
            bool retVal = true;
            // Validate timp014microphonegating_gating_amb_level parameter
            if (Convert.ToInt64(timp014microphonegating_gating_amb_level * 1000) < Convert.ToInt64(-80.000M * 1000) || Convert.ToInt64(timp014microphonegating_gating_amb_level * 1000) > Convert.ToInt64(0.000M * 1000))  // Range: -80.000 - 0.000
            {
                retVal = false;
            }
            else if ((Convert.ToInt64(timp014microphonegating_gating_amb_level * 1000) - Convert.ToInt64(0.000M * 1000)) % Convert.ToInt64(0.500M * 1000) != 0) 
            {
				// An off-grid value is still accepted if it equals the upper bound exactly.
				// Because of the rounding above, fractions finer than a thousandth are invisible
				// to these checks: -30.0004 becomes -30000 and passes, and the setter stores
				// -30.0004 itself.
				if (timp014microphonegating_gating_amb_level != 0.000M)
				{
					retVal = false;
				}
            }
            return retVal;
        }
        /// <summary>
        /// Uses the same thousandths scheme with bounds 0..60000 and step 500. 6.0 becomes 6000 and
        /// passes, while 60.25 becomes 60250, fails the upper bound and is clamped by the setter to
        /// 60.000.
        /// </summary>
        protected bool IsValidTIMP014MicrophoneGATING_GATING_OFF_ATTEN(decimal timp014microphonegating_gating_off_atten)
        {
            bool retVal = true;
            // Validate timp014microphonegating_gating_off_atten parameter
            if (Convert.ToInt64(timp014microphonegating_gating_off_atten * 1000) < Convert.ToInt64(0.000M * 1000) || Convert.ToInt64(timp014microphonegating_gating_off_atten * 1000) > Convert.ToInt64(60.000M * 1000))  // Range: 0.000 - 60.000
            {
                retVal = false;
            }
            else if ((Convert.ToInt64(timp014microphonegating_gating_off_atten * 1000) - Convert.ToInt64(0.000M * 1000)) % Convert.ToInt64(0.500M * 1000) != 0) 
            {
				if (timp014microphonegating_gating_off_atten != 60.000M)
				{
					retVal = false;
				}
            }
            return retVal;
        }
        /// <summary>
        /// Uses the same scheme with bounds 0..50000 and step 500. 50 becomes 50000 and passes.
        /// 49.8 gives 49800 % 500 = 300 and fails, and clamping cannot rescue it because it lies
        /// inside the range.
        /// </summary>
        protected bool IsValidTIMP014MicrophoneGATING_GATING_GATE_RATIO(decimal timp014microphonegating_gating_gate_ratio)
        {
            bool retVal = true;
            // Validate timp014microphonegating_gating_gate_ratio parameter
            if (Convert.ToInt64(timp014microphonegating_gating_gate_ratio * 1000) < Convert.ToInt64(0.000M * 1000) || Convert.ToInt64(timp014microphonegating_gating_gate_ratio * 1000) > Convert.ToInt64(50.000M * 1000))  // Range: 0.000 - 50.000
            {
                retVal = false;
            }
            else if ((Convert.ToInt64(timp014microphonegating_gating_gate_ratio * 1000) - Convert.ToInt64(0.000M * 1000)) % Convert.ToInt64(0.500M * 1000) != 0) 
            {
				if (timp014microphonegating_gating_gate_ratio != 50.000M)
				{
					retVal = false;
				}
            }
            return retVal;
        }
        /// <summary>
        /// Also works in thousandths, but the grid is 100 counted from the lower bound of 100. 0.3
        /// gives (300 - 100) % 100 = 0 and passes, 0.35 gives 250 % 100 = 50 and fails, and 8.0
        /// gives 7900 % 100 = 0 and passes.
        /// </summary>
        protected bool IsValidTIMP014MicrophoneGATING_GATING_HOLD_TIME(decimal timp014microphonegating_gating_hold_time)
        {
            bool retVal = true;
            // Validate timp014microphonegating_gating_hold_time parameter
            if (Convert.ToInt64(timp014microphonegating_gating_hold_time * 1000) < Convert.ToInt64(0.100M * 1000) || Convert.ToInt64(timp014microphonegating_gating_hold_time * 1000) > Convert.ToInt64(8.000M * 1000))  // Range: 0.100 - 8.000
            {
                retVal = false;
            }
            else if ((Convert.ToInt64(timp014microphonegating_gating_hold_time * 1000) - Convert.ToInt64(0.100M * 1000)) % Convert.ToInt64(0.100M * 1000) != 0) 
            {
				if (timp014microphonegating_gating_hold_time != 8.000M)
				{
					retVal = false;
				}
            }
            return retVal;
        }
        /// <summary>
        /// Accepts 1 through 3 inclusive, the same range as MODE.
        /// </summary>
        protected bool IsValidTIMP014MicrophoneGATING_GATING_DECAY_RATE(byte timp014microphonegating_gating_decay_rate)
        {
            bool retVal = true;
            // Validate timp014microphonegating_gating_decay_rate parameter
            if (timp014microphonegating_gating_decay_rate < 1 || timp014microphonegating_gating_decay_rate > 3)  // Range: 1 - 3
            {
                retVal = false;
            }
            else if ((timp014microphonegating_gating_decay_rate - 1) % 1 != 0) 
            {
				if (timp014microphonegating_gating_decay_rate != 3)
				{
					retVal = false;
				}
            }
            return retVal;
        }
        /// <summary>
        /// Null is checked first, so the Length reads below never run on a null reference. Of the
        /// remaining strings, only one with length zero passes.
        /// </summary>
        protected bool IsValidTIMP014MicrophoneGATING_GATING_STATUS(string timp014microphonegating_gating_status)
        {
            bool retVal = true;
            if (timp014microphonegating_gating_status == null)
            {
                retVal = false;
            }
            else if ((timp014microphonegating_gating_status.Length < 0) || (timp014microphonegating_gating_status.Length > 0))
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Accepts 0 through 4294967040 inclusive. For example, 4294967040 passes and 4294967041
        /// fails.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool retVal = true;
            // Validate id parameter
            if (id < 0 || id > 4294967040)  // Range: 0 - 4294967040
            {
                retVal = false;
            }
            else if ((id - 0) % 1 != 0) 
            {
				if (id != 4294967040)
				{
					retVal = false;
				}
            }
            return retVal;
        }
        /// <summary>
        /// Null fails first, then any string longer than 255 characters. An empty label passes,
        /// which is the value SetDefaultValues assigns.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool retVal = true;
            if (rmrlabel == null)
            {
                retVal = false;
            }
            else if ((rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Uses the same rule as IsValidRmrLabel: the value must be non-null with at most 255
        /// characters.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool retVal = true;
            if (rmrtype == null)
            {
                retVal = false;
            }
            else if ((rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Raised by OnPropertyChanged with the property name as each setter writes it, for example
        /// "ID" or "RmrLabel".
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged only when a handler is attached and notifications are enabled. A
        /// derived class that calls this directly is therefore also muted by SetSendNotification.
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
