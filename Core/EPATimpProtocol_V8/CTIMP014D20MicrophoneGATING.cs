/*
 * Holds one block of microphone gating settings: eleven gating numbers, a status string, an ID and
 * two free-text strings, all kept in one private struct. Each numeric setter first clamps the
 * incoming value to a fixed range. Every setter then runs a range-and-step validator, stores the
 * value only if it passes, and raises PropertyChanged unless notifications are switched off. The
 * same values are turned into comma-separated config lines, a single macro value, a total payload
 * width, and a fixed-width command payload that SetEPACommandPayload reads back in the same field
 * order. The constructor seeds defaults through those same setters, and the copy constructor and
 * SetValues copy through them too.
 */
using System;
using System.ComponentModel;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;


using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Each value property comes with three static constants. ParameterNumber is the index used in
    /// config lines and macro lookups. MaxParameterSize is the width used in the command payload
    /// and summed for the payload length. PropertyID is a fixed identifier. All reads and writes go
    /// through the private struct field, so the public properties, Equals and the EPA builders
    /// always see the same backing values.
    /// </summary>
    public class CTIMP014D20MicrophoneGATING : INotifyPropertyChanged
    {
            /// <summary>
            /// Sequential layout with Pack = 1 and CharSet.Auto only shapes the struct when it is
            /// marshaled. Inside this class it serves as the single place that holds every backing
            /// value, so Equals can compare the values field by field.
            /// </summary>
            [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
            private struct STIMP014D20MicrophoneGATING
            {
                public System.Byte TIMP014D20MicrophoneGATING_GATING_GROUP;
                public System.Byte TIMP014D20MicrophoneGATING_GATING_NONE;
                public System.Byte TIMP014D20MicrophoneGATING_GATING_MODE;
                public System.Byte TIMP014D20MicrophoneGATING_GATING_CHAIRMAN;
                public System.Byte TIMP014D20MicrophoneGATING_GATING_PA_ADAPT;
                public System.Byte TIMP014D20MicrophoneGATING_GATING_ADAPT_AMB;
                /// <summary>
                /// The four decimal fields use System.Decimal, so step values such as -30.5 or 0.3
                /// stay exact. The validators rely on that when they multiply by 1000 and test the
                /// remainder.
                /// </summary>
                public System.Decimal TIMP014D20MicrophoneGATING_GATING_AMB_LEVEL;
                public System.Decimal TIMP014D20MicrophoneGATING_GATING_OFF_ATTEN;
                public System.Decimal TIMP014D20MicrophoneGATING_GATING_GATE_RATIO;
                public System.Decimal TIMP014D20MicrophoneGATING_GATING_HOLD_TIME;
                public System.Byte TIMP014D20MicrophoneGATING_GATING_DECAY_RATE;
                /// <summary>
                /// Set to an empty string by the constructor. The status setter stores nothing but
                /// a zero-length string, so this field stays empty for the life of the instance.
                /// </summary>
                public System.String TIMP014D20MicrophoneGATING_GATING_STATUS;

                /// <summary>
                /// The ID goes into the config prefix and the group string, but not into the
                /// per-parameter lines, the macro string or the command payload.
                /// </summary>
                public System.UInt32 ID;
                /// <summary>
                /// RmrLabel and RmrType are held, copied, compared and length-checked up to 255
                /// characters. None of the EPA string builders below emits them.
                /// </summary>
                public System.String RmrLabel;
                public System.String RmrType;
            }
            
            /// <summary>
            /// A value-type holder owned by this instance. Copying another instance goes through
            /// SetValues and the public setters, not through this field, so clamping and validation
            /// run again on every copied value.
            /// </summary>
            private STIMP014D20MicrophoneGATING _TIMP014D20MicrophoneGATING;

            protected List<XElement> _UnknownNodes = new List<XElement>();
            protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

            /// <summary>
            /// Read by every setter and again by OnPropertyChanged. When it is false, assignments
            /// still store their values but raise no PropertyChanged. It is changed only through
            /// SetSendNotification or by derived classes.
            /// </summary>
            protected bool _SendNotification = true;

            public CTIMP014D20MicrophoneGATING()
            {
                // The strings are set to empty before SetDefaultValues runs, so the getters never
                // hand out the struct's default null. SetDefaultValues then assigns the same empty
                // strings, which the setters treat as unchanged.
                _TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_STATUS = string.Empty;
                _TIMP014D20MicrophoneGATING.RmrLabel = string.Empty;
                _TIMP014D20MicrophoneGATING.RmrType = string.Empty;
                // Every default goes through its public setter, so each one is clamped and
                // validated like any other assignment. SetDefaultValues is virtual, so an override
                // runs here before any derived constructor body. No handler can be attached yet,
                // so the notifications raised during construction reach no one.
                SetDefaultValues();
            }

            ~CTIMP014D20MicrophoneGATING() { }

            /// <summary>
            /// Chains to the default constructor first, so the instance holds defaults before
            /// SetValues copies each field through its setter. A null argument throws
            /// NullReferenceException on the first property read inside SetValues.
            /// </summary>
            public CTIMP014D20MicrophoneGATING(CTIMP014D20MicrophoneGATING timp014d20microphonegating):this()
            {
                SetValues(timp014d20microphonegating);
            }

            #region Properties

            /// <summary>
            /// Parameter numbers 1 to 12 number the gating values in declaration order. Each one
            /// appears as the third field of its config line and matches a case label in
            /// GetEPAMacroString, so renumbering one means changing both places.
            /// </summary>
            public static System.UInt32 TIMP014D20MicrophoneGATING_GATING_GROUP_ParameterNumber
            {
                get
                {
                    return 1;
                }
            }

            /// <summary>
            /// The width this value takes in the fixed-width command payload; it is also added up
            /// in GetEPAPayloadLength. Byte fields use 5, decimal fields 7, and the status string
            /// 0.
            /// </summary>
            public static System.UInt32 TIMP014D20MicrophoneGATING_GATING_GROUP_MaxParameterSize
            {
                get
                {
                    return 5;
                }
            }

            /// <summary>
            /// The identifiers of the twelve gating values run consecutively from 0x834 for group
            /// to 0x83F for status.
            /// </summary>
            public static System.UInt32 TIMP014D20MicrophoneGATING_GATING_GROUP_PropertyID
            {
                get
                {
                    return 0x834;
                }
            }
				
			public System.Byte TIMP014D20MicrophoneGATING_GATING_GROUP
            {
                get
                {
                    return _TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_GROUP;
                }
                set
                {
                    // Only a value that differs from the stored one is processed. Assigning the
                    // current value skips clamping and storing, but still reaches the notification
                    // below.
                    if (_TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_GROUP != value)
                    {

						var timp014d20microphonegating_gating_group = value;
                        // Clamps to 0..8 before validation, so an oversize value such as 12 is
                        // stored as 8 instead of being rejected.
                        if (timp014d20microphonegating_gating_group > 8)
						{
                            timp014d20microphonegating_gating_group = 8;
						}
                        if (timp014d20microphonegating_gating_group < 0)
						{
                            timp014d20microphonegating_gating_group = 0;
						}

						// After clamping, the group validator accepts every value in 0..8, so this
						// store always happens for bytes. For the decimal properties the same
						// pattern can still reject a value that is in range but off the step, and
						// then the old value silently stays.
						if (IsValidTIMP014D20MicrophoneGATING_GATING_GROUP(timp014d20microphonegating_gating_group))
                        {
							_TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_GROUP = timp014d20microphonegating_gating_group;
                        }
                    }

                    // Runs whenever notifications are on, even if the value was unchanged or
                    // rejected. Listeners should re-read the property instead of assuming the new
                    // value was taken.
                    if (_SendNotification)
                    {
                        OnPropertyChanged("TIMP014D20MicrophoneGATING_GATING_GROUP");
                    }
                }
            }

            public static System.UInt32 TIMP014D20MicrophoneGATING_GATING_NONE_ParameterNumber
            {
                get
                {
                    return 2;
                }
            }

            public static System.UInt32 TIMP014D20MicrophoneGATING_GATING_NONE_MaxParameterSize
            {
                get
                {
                    return 5;
                }
            }

            public static System.UInt32 TIMP014D20MicrophoneGATING_GATING_NONE_PropertyID
            {
                get
                {
                    return 0x835;
                }
            }
				
			public System.Byte TIMP014D20MicrophoneGATING_GATING_NONE
            {
                get
                {
                    return _TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_NONE;
                }
                set
                {
                    if (_TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_NONE != value)
                    {

						var timp014d20microphonegating_gating_none = value;
                        // NONE is clamped to 0..2, and its default is 1. Any byte above 2, such as
                        // 200, is stored as 2.
                        if (timp014d20microphonegating_gating_none > 2)
						{
                            timp014d20microphonegating_gating_none = 2;
						}
                        if (timp014d20microphonegating_gating_none < 0)
						{
                            timp014d20microphonegating_gating_none = 0;
						}

						if (IsValidTIMP014D20MicrophoneGATING_GATING_NONE(timp014d20microphonegating_gating_none))
                        {
							_TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_NONE = timp014d20microphonegating_gating_none;
                        }
                    }

                    if (_SendNotification)
                    {
                        OnPropertyChanged("TIMP014D20MicrophoneGATING_GATING_NONE");
                    }
                }
            }

            public static System.UInt32 TIMP014D20MicrophoneGATING_GATING_MODE_ParameterNumber
            {
                get
                {
                    return 3;
                }
            }

            public static System.UInt32 TIMP014D20MicrophoneGATING_GATING_MODE_MaxParameterSize
            {
                get
                {
                    return 5;
                }
            }

            public static System.UInt32 TIMP014D20MicrophoneGATING_GATING_MODE_PropertyID
            {
                get
                {
                    return 0x836;
                }
            }
				
			public System.Byte TIMP014D20MicrophoneGATING_GATING_MODE
            {
                get
                {
                    return _TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_MODE;
                }
                set
                {
                    if (_TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_MODE != value)
                    {

						var timp014d20microphonegating_gating_mode = value;
                        // MODE is the first byte value with a floor of 1. A 0 becomes 1 and
                        // anything above 3 becomes 3, so only 1, 2 or 3 are ever stored; the
                        // default is 1.
                        if (timp014d20microphonegating_gating_mode > 3)
						{
                            timp014d20microphonegating_gating_mode = 3;
						}
                        if (timp014d20microphonegating_gating_mode < 1)
						{
                            timp014d20microphonegating_gating_mode = 1;
						}

						if (IsValidTIMP014D20MicrophoneGATING_GATING_MODE(timp014d20microphonegating_gating_mode))
                        {
							_TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_MODE = timp014d20microphonegating_gating_mode;
                        }
                    }

                    if (_SendNotification)
                    {
                        OnPropertyChanged("TIMP014D20MicrophoneGATING_GATING_MODE");
                    }
                }
            }

            public static System.UInt32 TIMP014D20MicrophoneGATING_GATING_CHAIRMAN_ParameterNumber
            {
                get
                {
                    return 4;
                }
            }

            public static System.UInt32 TIMP014D20MicrophoneGATING_GATING_CHAIRMAN_MaxParameterSize
            {
                get
                {
                    return 5;
                }
            }

            public static System.UInt32 TIMP014D20MicrophoneGATING_GATING_CHAIRMAN_PropertyID
            {
                get
                {
                    return 0x837;
                }
            }
				
			public System.Byte TIMP014D20MicrophoneGATING_GATING_CHAIRMAN
            {
                get
                {
                    return _TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_CHAIRMAN;
                }
                set
                {
                    if (_TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_CHAIRMAN != value)
                    {

						var timp014d20microphonegating_gating_chairman = value;
                        // CHAIRMAN is clamped to 0..2, and its default is 0.
                        if (timp014d20microphonegating_gating_chairman > 2)
						{
                            timp014d20microphonegating_gating_chairman = 2;
						}
                        if (timp014d20microphonegating_gating_chairman < 0)
						{
                            timp014d20microphonegating_gating_chairman = 0;
						}

						if (IsValidTIMP014D20MicrophoneGATING_GATING_CHAIRMAN(timp014d20microphonegating_gating_chairman))
                        {
							_TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_CHAIRMAN = timp014d20microphonegating_gating_chairman;
                        }
                    }

                    if (_SendNotification)
                    {
                        OnPropertyChanged("TIMP014D20MicrophoneGATING_GATING_CHAIRMAN");
                    }
                }
            }

            public static System.UInt32 TIMP014D20MicrophoneGATING_GATING_PA_ADAPT_ParameterNumber
            {
                get
                {
                    return 5;
                }
            }

            public static System.UInt32 TIMP014D20MicrophoneGATING_GATING_PA_ADAPT_MaxParameterSize
            {
                get
                {
                    return 5;
                }
            }

            public static System.UInt32 TIMP014D20MicrophoneGATING_GATING_PA_ADAPT_PropertyID
            {
                get
                {
                    return 0x838;
                }
            }
				
			public System.Byte TIMP014D20MicrophoneGATING_GATING_PA_ADAPT
            {
                get
                {
                    return _TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_PA_ADAPT;
                }
                set
                {
                    if (_TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_PA_ADAPT != value)
                    {

						var timp014d20microphonegating_gating_pa_adapt = value;
                        // PA_ADAPT is clamped to 0..2, and its default is 0.
                        if (timp014d20microphonegating_gating_pa_adapt > 2)
						{
                            timp014d20microphonegating_gating_pa_adapt = 2;
						}
                        if (timp014d20microphonegating_gating_pa_adapt < 0)
						{
                            timp014d20microphonegating_gating_pa_adapt = 0;
						}

						if (IsValidTIMP014D20MicrophoneGATING_GATING_PA_ADAPT(timp014d20microphonegating_gating_pa_adapt))
                        {
							_TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_PA_ADAPT = timp014d20microphonegating_gating_pa_adapt;
                        }
                    }

                    if (_SendNotification)
                    {
                        OnPropertyChanged("TIMP014D20MicrophoneGATING_GATING_PA_ADAPT");
                    }
                }
            }

            public static System.UInt32 TIMP014D20MicrophoneGATING_GATING_ADAPT_AMB_ParameterNumber
            {
                get
                {
                    return 6;
                }
            }

            public static System.UInt32 TIMP014D20MicrophoneGATING_GATING_ADAPT_AMB_MaxParameterSize
            {
                get
                {
                    return 5;
                }
            }

            public static System.UInt32 TIMP014D20MicrophoneGATING_GATING_ADAPT_AMB_PropertyID
            {
                get
                {
                    return 0x839;
                }
            }
				
			public System.Byte TIMP014D20MicrophoneGATING_GATING_ADAPT_AMB
            {
                get
                {
                    return _TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_ADAPT_AMB;
                }
                set
                {
                    if (_TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_ADAPT_AMB != value)
                    {

						var timp014d20microphonegating_gating_adapt_amb = value;
                        // ADAPT_AMB is clamped to 0..2, and its default is 1.
                        if (timp014d20microphonegating_gating_adapt_amb > 2)
						{
                            timp014d20microphonegating_gating_adapt_amb = 2;
						}
                        if (timp014d20microphonegating_gating_adapt_amb < 0)
						{
                            timp014d20microphonegating_gating_adapt_amb = 0;
						}

						if (IsValidTIMP014D20MicrophoneGATING_GATING_ADAPT_AMB(timp014d20microphonegating_gating_adapt_amb))
                        {
							_TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_ADAPT_AMB = timp014d20microphonegating_gating_adapt_amb;
                        }
                    }

                    if (_SendNotification)
                    {
                        OnPropertyChanged("TIMP014D20MicrophoneGATING_GATING_ADAPT_AMB");
                    }
                }
            }

            public static System.UInt32 TIMP014D20MicrophoneGATING_GATING_AMB_LEVEL_ParameterNumber
            {
                get
                {
                    return 7;
                }
            }

            public static System.UInt32 TIMP014D20MicrophoneGATING_GATING_AMB_LEVEL_MaxParameterSize
            {
                get
                {
                    return 7;
                }
            }

            public static System.UInt32 TIMP014D20MicrophoneGATING_GATING_AMB_LEVEL_PropertyID
            {
                get
                {
                    return 0x83A;
                }
            }
				
			public System.Decimal TIMP014D20MicrophoneGATING_GATING_AMB_LEVEL
            {
                get
                {
                    return _TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_AMB_LEVEL;
                }
                set
                {
                    if (_TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_AMB_LEVEL != value)
                    {

						var timp014d20microphonegating_gating_amb_level = value;
                        // Clamped to -80..0, so -95 is stored as -80 and 3 is stored as 0.
                        if (timp014d20microphonegating_gating_amb_level > 0.0M)
						{
                            timp014d20microphonegating_gating_amb_level = 0.0M;
						}
                        if (timp014d20microphonegating_gating_amb_level < -80.0M)
						{
                            timp014d20microphonegating_gating_amb_level = -80.0M;
						}

						// The validator also demands a multiple of 0.5. For example, -30.5 is
						// stored, but -30.25 survives clamping, fails the step test (-30250 leaves
						// -250 when divided by 500), and so the previous value is kept.
						if (IsValidTIMP014D20MicrophoneGATING_GATING_AMB_LEVEL(timp014d20microphonegating_gating_amb_level))
                        {
							_TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_AMB_LEVEL = timp014d20microphonegating_gating_amb_level;
                        }
                    }

                    if (_SendNotification)
                    {
                        OnPropertyChanged("TIMP014D20MicrophoneGATING_GATING_AMB_LEVEL");
                    }
                }
            }

            public static System.UInt32 TIMP014D20MicrophoneGATING_GATING_OFF_ATTEN_ParameterNumber
            {
                get
                {
                    return 8;
                }
            }

            public static System.UInt32 TIMP014D20MicrophoneGATING_GATING_OFF_ATTEN_MaxParameterSize
            {
                get
                {
                    return 7;
                }
            }

            public static System.UInt32 TIMP014D20MicrophoneGATING_GATING_OFF_ATTEN_PropertyID
            {
                get
                {
                    return 0x83B;
                }
            }
				
			public System.Decimal TIMP014D20MicrophoneGATING_GATING_OFF_ATTEN
            {
                get
                {
                    return _TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_OFF_ATTEN;
                }
                set
                {
                    if (_TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_OFF_ATTEN != value)
                    {

						var timp014d20microphonegating_gating_off_atten = value;
                        // Clamped to 0..60, so 75 becomes 60. A value of 60.3 also becomes 60 and
                        // is stored, because the upper bound is exempt from the step test.
                        if (timp014d20microphonegating_gating_off_atten > 60.0M)
						{
                            timp014d20microphonegating_gating_off_atten = 60.0M;
						}
                        if (timp014d20microphonegating_gating_off_atten < 0.0M)
						{
                            timp014d20microphonegating_gating_off_atten = 0.0M;
						}

						// A value of 59.7 is inside the range, but 59700 is not a multiple of 500,
						// so it is rejected and the old value kept. By contrast, 6.5 gives 6500
						// and is accepted.
						if (IsValidTIMP014D20MicrophoneGATING_GATING_OFF_ATTEN(timp014d20microphonegating_gating_off_atten))
                        {
							_TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_OFF_ATTEN = timp014d20microphonegating_gating_off_atten;
                        }
                    }

                    if (_SendNotification)
                    {
                        OnPropertyChanged("TIMP014D20MicrophoneGATING_GATING_OFF_ATTEN");
                    }
                }
            }

            public static System.UInt32 TIMP014D20MicrophoneGATING_GATING_GATE_RATIO_ParameterNumber
            {
                get
                {
                    return 9;
                }
            }

            public static System.UInt32 TIMP014D20MicrophoneGATING_GATING_GATE_RATIO_MaxParameterSize
            {
                get
                {
                    return 7;
                }
            }

            public static System.UInt32 TIMP014D20MicrophoneGATING_GATING_GATE_RATIO_PropertyID
            {
                get
                {
                    return 0x83C;
                }
            }
				
			public System.Decimal TIMP014D20MicrophoneGATING_GATING_GATE_RATIO
            {
                get
                {
                    return _TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_GATE_RATIO;
                }
                set
                {
                    if (_TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_GATE_RATIO != value)
                    {

						var timp014d20microphonegating_gating_gate_ratio = value;
                        // Clamped to 0..50, with a 0.5 step checked by the validator. The default
                        // 9 gives 9000, a multiple of 500, so it is stored.
                        if (timp014d20microphonegating_gating_gate_ratio > 50.0M)
						{
                            timp014d20microphonegating_gating_gate_ratio = 50.0M;
						}
                        if (timp014d20microphonegating_gating_gate_ratio < 0.0M)
						{
                            timp014d20microphonegating_gating_gate_ratio = 0.0M;
						}

						if (IsValidTIMP014D20MicrophoneGATING_GATING_GATE_RATIO(timp014d20microphonegating_gating_gate_ratio))
                        {
							_TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_GATE_RATIO = timp014d20microphonegating_gating_gate_ratio;
                        }
                    }

                    if (_SendNotification)
                    {
                        OnPropertyChanged("TIMP014D20MicrophoneGATING_GATING_GATE_RATIO");
                    }
                }
            }

            public static System.UInt32 TIMP014D20MicrophoneGATING_GATING_HOLD_TIME_ParameterNumber
            {
                get
                {
                    return 10;
                }
            }

            public static System.UInt32 TIMP014D20MicrophoneGATING_GATING_HOLD_TIME_MaxParameterSize
            {
                get
                {
                    return 7;
                }
            }

            public static System.UInt32 TIMP014D20MicrophoneGATING_GATING_HOLD_TIME_PropertyID
            {
                get
                {
                    return 0x83D;
                }
            }
				
			public System.Decimal TIMP014D20MicrophoneGATING_GATING_HOLD_TIME
            {
                get
                {
                    return _TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_HOLD_TIME;
                }
                set
                {
                    if (_TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_HOLD_TIME != value)
                    {

						var timp014d20microphonegating_gating_hold_time = value;
                        // Clamped to 0.1..8, so 0.05 becomes 0.1 and 9 becomes 8, and both are
                        // then accepted.
                        if (timp014d20microphonegating_gating_hold_time > 8.0M)
						{
                            timp014d20microphonegating_gating_hold_time = 8.0M;
						}
                        if (timp014d20microphonegating_gating_hold_time < 0.1M)
						{
                            timp014d20microphonegating_gating_hold_time = 0.1M;
						}

						// The step is 0.1. For example, 0.35 gives 350, which leaves 50 when
						// divided by 100, so it is rejected; the default 0.3 gives 300 and is
						// accepted.
						if (IsValidTIMP014D20MicrophoneGATING_GATING_HOLD_TIME(timp014d20microphonegating_gating_hold_time))
                        {
							_TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_HOLD_TIME = timp014d20microphonegating_gating_hold_time;
                        }
                    }

                    if (_SendNotification)
                    {
                        OnPropertyChanged("TIMP014D20MicrophoneGATING_GATING_HOLD_TIME");
                    }
                }
            }

            public static System.UInt32 TIMP014D20MicrophoneGATING_GATING_DECAY_RATE_ParameterNumber
            {
                get
                {
                    return 11;
                }
            }

            public static System.UInt32 TIMP014D20MicrophoneGATING_GATING_DECAY_RATE_MaxParameterSize
            {
                get
                {
                    return 5;
                }
            }

            public static System.UInt32 TIMP014D20MicrophoneGATING_GATING_DECAY_RATE_PropertyID
            {
                get
                {
                    return 0x83E;
                }
            }
				
			public System.Byte TIMP014D20MicrophoneGATING_GATING_DECAY_RATE
            {
                get
                {
                    return _TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_DECAY_RATE;
                }
                set
                {
                    if (_TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_DECAY_RATE != value)
                    {

						var timp014d20microphonegating_gating_decay_rate = value;
                        // DECAY_RATE is clamped to 1..3 like MODE, and its default is 2.
                        if (timp014d20microphonegating_gating_decay_rate > 3)
						{
                            timp014d20microphonegating_gating_decay_rate = 3;
						}
                        if (timp014d20microphonegating_gating_decay_rate < 1)
						{
                            timp014d20microphonegating_gating_decay_rate = 1;
						}

						if (IsValidTIMP014D20MicrophoneGATING_GATING_DECAY_RATE(timp014d20microphonegating_gating_decay_rate))
                        {
							_TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_DECAY_RATE = timp014d20microphonegating_gating_decay_rate;
                        }
                    }

                    if (_SendNotification)
                    {
                        OnPropertyChanged("TIMP014D20MicrophoneGATING_GATING_DECAY_RATE");
                    }
                }
            }

            public static System.UInt32 TIMP014D20MicrophoneGATING_GATING_STATUS_ParameterNumber
            {
                get
                {
                    return 12;
                }
            }

            /// <summary>
            /// A width of 0 adds nothing to the payload length, and SetEPACommandPayload reads no
            /// status back.
            /// </summary>
            public static System.UInt32 TIMP014D20MicrophoneGATING_GATING_STATUS_MaxParameterSize
            {
                get
                {
                    return 0;
                }
            }

            public static System.UInt32 TIMP014D20MicrophoneGATING_GATING_STATUS_PropertyID
            {
                get
                {
                    return 0x83F;
                }
            }
				
			public System.String TIMP014D20MicrophoneGATING_GATING_STATUS
            {
                get
                {
                    return _TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_STATUS;
                }
                set
                {
                    if (_TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_STATUS != value)
                    {

						var timp014d20microphonegating_gating_status = value;

						// Strings are not clamped. The status validator accepts only a non-null
						// string of length zero, so any text is dropped and the field keeps its
						// empty value.
						if (IsValidTIMP014D20MicrophoneGATING_GATING_STATUS(timp014d20microphonegating_gating_status))
                        {
							_TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_STATUS = timp014d20microphonegating_gating_status;
                        }
                    }

                    if (_SendNotification)
                    {
                        OnPropertyChanged("TIMP014D20MicrophoneGATING_GATING_STATUS");
                    }
                }
            }

            public static System.UInt32 ID_ParameterNumber
            {
                get
                {
                    return 0;
                }
            }

            public static System.UInt32 ID_MaxParameterSize
            {
                get
                {
                    return 0;
                }
            }

            public static System.UInt32 ID_PropertyID
            {
                get
                {
                    return 0x1568;
                }
            }
				
			public System.UInt32 ID
            {
                get
                {
                    return _TIMP014D20MicrophoneGATING.ID;
                }
                set
                {
                    if (_TIMP014D20MicrophoneGATING.ID != value)
                    {

						var id = value;
                        // The cap 4294967040 is UInt32.MaxValue minus 255. Larger values are
                        // lowered to it and stored, so an ID never exceeds it.
                        if (id > 4294967040)
						{
                            id = 4294967040;
						}
                        if (id < 0)
						{
                            id = 0;
						}

						if (IsValidID(id))
                        {
							_TIMP014D20MicrophoneGATING.ID = id;
                        }
                    }

                    if (_SendNotification)
                    {
                        OnPropertyChanged("ID");
                    }
                }
            }

            public static System.UInt32 RmrLabel_ParameterNumber
            {
                get
                {
                    return 0;
                }
            }

            public static System.UInt32 RmrLabel_MaxParameterSize
            {
                get
                {
                    return 0;
                }
            }

            public static System.UInt32 RmrLabel_PropertyID
            {
                get
                {
                    return 0x10002;
                }
            }
				
			public System.String RmrLabel
            {
                get
                {
                    return _TIMP014D20MicrophoneGATING.RmrLabel;
                }
                set
                {
                    if (_TIMP014D20MicrophoneGATING.RmrLabel != value)
                    {

						var rmrlabel = value;

						// RmrLabel accepts any non-null string up to 255 characters. A longer
						// string or null is dropped whole, not truncated, and the old label stays.
						if (IsValidRmrLabel(rmrlabel))
                        {
							_TIMP014D20MicrophoneGATING.RmrLabel = rmrlabel;
                        }
                    }

                    if (_SendNotification)
                    {
                        OnPropertyChanged("RmrLabel");
                    }
                }
            }

            public static System.UInt32 RmrType_ParameterNumber
            {
                get
                {
                    return 0;
                }
            }

            public static System.UInt32 RmrType_MaxParameterSize
            {
                get
                {
                    return 0;
                }
            }

            public static System.UInt32 RmrType_PropertyID
            {
                get
                {
                    return 0x10003;
                }
            }
				
			public System.String RmrType
            {
                get
                {
                    return _TIMP014D20MicrophoneGATING.RmrType;
                }
                set
                {
                    if (_TIMP014D20MicrophoneGATING.RmrType != value)
                    {

						var rmrtype = value;

						// RmrType follows the same rule as RmrLabel: non-null and at most 255
						// characters, otherwise the old value stays.
						if (IsValidRmrType(rmrtype))
                        {
							_TIMP014D20MicrophoneGATING.RmrType = rmrtype;
                        }
                    }

                    if (_SendNotification)
                    {
                        OnPropertyChanged("RmrType");
                    }
                }
            }

            #endregion Properties

            #region Methods

            /// <summary>
            /// Assigns each value through its public setter, so every default passes clamping and
            /// validation and raises PropertyChanged when notifications are on. Calling it on a
            /// live instance resets every value, including ID and the two label strings, not just
            /// the gating values.
            /// </summary>
            public virtual void SetDefaultValues()
            {
                TIMP014D20MicrophoneGATING_GATING_GROUP = 0;

                TIMP014D20MicrophoneGATING_GATING_NONE = 1;

                TIMP014D20MicrophoneGATING_GATING_MODE = 1;

                TIMP014D20MicrophoneGATING_GATING_CHAIRMAN = 0;

                TIMP014D20MicrophoneGATING_GATING_PA_ADAPT = 0;

                TIMP014D20MicrophoneGATING_GATING_ADAPT_AMB = 1;

                // The int literal -30 converts implicitly to decimal. Scaled, it is -30000, a
                // multiple of 500, so the validator accepts it.
                TIMP014D20MicrophoneGATING_GATING_AMB_LEVEL = -30;

                TIMP014D20MicrophoneGATING_GATING_OFF_ATTEN = 6;

                TIMP014D20MicrophoneGATING_GATING_GATE_RATIO = 9;

                // The M suffix makes 0.3 a decimal literal. It scales to 300, which divides evenly
                // by 100, so it passes.
                TIMP014D20MicrophoneGATING_GATING_HOLD_TIME = 0.3M;

                TIMP014D20MicrophoneGATING_GATING_DECAY_RATE = 2;

                TIMP014D20MicrophoneGATING_GATING_STATUS = "";

                ID = 0;

                RmrLabel = "";

                RmrType = "";

            }



            /// <summary>
            /// Copies field by field through the setters, so the source's values are re-clamped and
            /// re-validated rather than copied raw, and each assignment may raise PropertyChanged.
            /// The lists _UnknownNodes and _UnknownAttributes are not copied.
            /// </summary>
            public void SetValues(CTIMP014D20MicrophoneGATING timp014d20microphonegating)
            {
		TIMP014D20MicrophoneGATING_GATING_GROUP = timp014d20microphonegating.TIMP014D20MicrophoneGATING_GATING_GROUP;
		TIMP014D20MicrophoneGATING_GATING_NONE = timp014d20microphonegating.TIMP014D20MicrophoneGATING_GATING_NONE;
		TIMP014D20MicrophoneGATING_GATING_MODE = timp014d20microphonegating.TIMP014D20MicrophoneGATING_GATING_MODE;
		TIMP014D20MicrophoneGATING_GATING_CHAIRMAN = timp014d20microphonegating.TIMP014D20MicrophoneGATING_GATING_CHAIRMAN;
		TIMP014D20MicrophoneGATING_GATING_PA_ADAPT = timp014d20microphonegating.TIMP014D20MicrophoneGATING_GATING_PA_ADAPT;
		TIMP014D20MicrophoneGATING_GATING_ADAPT_AMB = timp014d20microphonegating.TIMP014D20MicrophoneGATING_GATING_ADAPT_AMB;
		TIMP014D20MicrophoneGATING_GATING_AMB_LEVEL = timp014d20microphonegating.TIMP014D20MicrophoneGATING_GATING_AMB_LEVEL;
		TIMP014D20MicrophoneGATING_GATING_OFF_ATTEN = timp014d20microphonegating.TIMP014D20MicrophoneGATING_GATING_OFF_ATTEN;
		TIMP014D20MicrophoneGATING_GATING_GATE_RATIO = timp014d20microphonegating.TIMP014D20MicrophoneGATING_GATING_GATE_RATIO;
		TIMP014D20MicrophoneGATING_GATING_HOLD_TIME = timp014d20microphonegating.TIMP014D20MicrophoneGATING_GATING_HOLD_TIME;
		TIMP014D20MicrophoneGATING_GATING_DECAY_RATE = timp014d20microphonegating.TIMP014D20MicrophoneGATING_GATING_DECAY_RATE;
		// Copying the status always produces an empty string, since that is the only value the
		// status setter ever stores.
		TIMP014D20MicrophoneGATING_GATING_STATUS = timp014d20microphonegating.TIMP014D20MicrophoneGATING_GATING_STATUS;
		ID = timp014d20microphonegating.ID;
		RmrLabel = timp014d20microphonegating.RmrLabel;
		RmrType = timp014d20microphonegating.RmrType;

                
            }

            #endregion Methods

            #region Operators

            /// <summary>
            /// Compares all fifteen backing values; the strings are compared with ==, which is
            /// ordinal and case-sensitive. The unknown node and attribute lists are not considered.
            /// Any object that is not a CTIMP014D20MicrophoneGATING, including null, compares
            /// unequal because the is test fails first.
            /// </summary>
            public override bool Equals(object other)
            {
                return
                    other is CTIMP014D20MicrophoneGATING &&

                    _TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_GROUP == ((CTIMP014D20MicrophoneGATING) other)._TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_GROUP &&
                    _TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_NONE == ((CTIMP014D20MicrophoneGATING) other)._TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_NONE &&
                    _TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_MODE == ((CTIMP014D20MicrophoneGATING) other)._TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_MODE &&
                    _TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_CHAIRMAN == ((CTIMP014D20MicrophoneGATING) other)._TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_CHAIRMAN &&
                    _TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_PA_ADAPT == ((CTIMP014D20MicrophoneGATING) other)._TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_PA_ADAPT &&
                    _TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_ADAPT_AMB == ((CTIMP014D20MicrophoneGATING) other)._TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_ADAPT_AMB &&
                    _TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_AMB_LEVEL == ((CTIMP014D20MicrophoneGATING) other)._TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_AMB_LEVEL &&
                    _TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_OFF_ATTEN == ((CTIMP014D20MicrophoneGATING) other)._TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_OFF_ATTEN &&
                    _TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_GATE_RATIO == ((CTIMP014D20MicrophoneGATING) other)._TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_GATE_RATIO &&
                    _TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_HOLD_TIME == ((CTIMP014D20MicrophoneGATING) other)._TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_HOLD_TIME &&
                    _TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_DECAY_RATE == ((CTIMP014D20MicrophoneGATING) other)._TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_DECAY_RATE &&
                    _TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_STATUS == ((CTIMP014D20MicrophoneGATING) other)._TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_STATUS &&
                    _TIMP014D20MicrophoneGATING.ID == ((CTIMP014D20MicrophoneGATING) other)._TIMP014D20MicrophoneGATING.ID &&
                    _TIMP014D20MicrophoneGATING.RmrLabel == ((CTIMP014D20MicrophoneGATING) other)._TIMP014D20MicrophoneGATING.RmrLabel &&
                    _TIMP014D20MicrophoneGATING.RmrType == ((CTIMP014D20MicrophoneGATING) other)._TIMP014D20MicrophoneGATING.RmrType;
            }

            public override int GetHashCode()
            {
                return base.GetHashCode();
            }

            #endregion Operators

            #region Validation

            public virtual bool IsValid()
            {
                return
                       IsValidTIMP014D20MicrophoneGATING_GATING_GROUP(_TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_GROUP) ||
                       IsValidTIMP014D20MicrophoneGATING_GATING_NONE(_TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_NONE) ||
                       IsValidTIMP014D20MicrophoneGATING_GATING_MODE(_TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_MODE) ||
                       IsValidTIMP014D20MicrophoneGATING_GATING_CHAIRMAN(_TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_CHAIRMAN) ||
                       IsValidTIMP014D20MicrophoneGATING_GATING_PA_ADAPT(_TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_PA_ADAPT) ||
                       IsValidTIMP014D20MicrophoneGATING_GATING_ADAPT_AMB(_TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_ADAPT_AMB) ||
                       IsValidTIMP014D20MicrophoneGATING_GATING_AMB_LEVEL(_TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_AMB_LEVEL) ||
                       IsValidTIMP014D20MicrophoneGATING_GATING_OFF_ATTEN(_TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_OFF_ATTEN) ||
                       IsValidTIMP014D20MicrophoneGATING_GATING_GATE_RATIO(_TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_GATE_RATIO) ||
                       IsValidTIMP014D20MicrophoneGATING_GATING_HOLD_TIME(_TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_HOLD_TIME) ||
                       IsValidTIMP014D20MicrophoneGATING_GATING_DECAY_RATE(_TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_DECAY_RATE) ||
                       IsValidTIMP014D20MicrophoneGATING_GATING_STATUS(_TIMP014D20MicrophoneGATING.TIMP014D20MicrophoneGATING_GATING_STATUS) ||
                       IsValidID(_TIMP014D20MicrophoneGATING.ID) ||
                       IsValidRmrLabel(_TIMP014D20MicrophoneGATING.RmrLabel) ||
                       IsValidRmrType(_TIMP014D20MicrophoneGATING.RmrType);
            }

            #endregion Validation

            #region EPAConfig

            /// <summary>
            /// Builds the prefix from the fixed block number 4 and the ID, so ID 7 gives "4,7,". It
            /// then hands that prefix to the overload below, which does the appending.
            /// </summary>
            public virtual void GetEPAConfigString(ref string configString)
            {
                string configBeginning = string.Format("{0},{1},",(UInt16) 4, ID); //"4,gatingid,";
                
                GetEPAConfigString(configBeginning, ref configString);
            }


	        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
            { 
               // Appends one line per gating value in the form prefix, block number 4, parameter
               // number, value, ending with CRLF. With prefix "4,7," and the default group 0, the
               // line is "4,7,4,1,0". Lines are appended rather than replaced, so the caller
               // decides whether configString starts empty; a null string concatenates as empty.
               configString+= string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 4, TIMP014D20MicrophoneGATING_GATING_GROUP_ParameterNumber, TIMP014D20MicrophoneGATING_GATING_GROUP);
               configString+= string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 4, TIMP014D20MicrophoneGATING_GATING_NONE_ParameterNumber, TIMP014D20MicrophoneGATING_GATING_NONE);
               configString+= string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 4, TIMP014D20MicrophoneGATING_GATING_MODE_ParameterNumber, TIMP014D20MicrophoneGATING_GATING_MODE);
               configString+= string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 4, TIMP014D20MicrophoneGATING_GATING_CHAIRMAN_ParameterNumber, TIMP014D20MicrophoneGATING_GATING_CHAIRMAN);
               configString+= string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 4, TIMP014D20MicrophoneGATING_GATING_PA_ADAPT_ParameterNumber, TIMP014D20MicrophoneGATING_GATING_PA_ADAPT);
               configString+= string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 4, TIMP014D20MicrophoneGATING_GATING_ADAPT_AMB_ParameterNumber, TIMP014D20MicrophoneGATING_GATING_ADAPT_AMB);
               // Decimal values are formatted by string.Format using the current culture. The
               // default -30 prints as "-30", and hold time 0.3 prints with that culture's decimal
               // separator.
               configString+= string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 4, TIMP014D20MicrophoneGATING_GATING_AMB_LEVEL_ParameterNumber, TIMP014D20MicrophoneGATING_GATING_AMB_LEVEL);
               configString+= string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 4, TIMP014D20MicrophoneGATING_GATING_OFF_ATTEN_ParameterNumber, TIMP014D20MicrophoneGATING_GATING_OFF_ATTEN);
               configString+= string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 4, TIMP014D20MicrophoneGATING_GATING_GATE_RATIO_ParameterNumber, TIMP014D20MicrophoneGATING_GATING_GATE_RATIO);
               configString+= string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 4, TIMP014D20MicrophoneGATING_GATING_HOLD_TIME_ParameterNumber, TIMP014D20MicrophoneGATING_GATING_HOLD_TIME);
               configString+= string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 4, TIMP014D20MicrophoneGATING_GATING_DECAY_RATE_ParameterNumber, TIMP014D20MicrophoneGATING_GATING_DECAY_RATE);
               // Status is always empty, so the twelfth line ends right after the comma that
               // follows parameter number 12, for example "4,7,4,12,".
               configString+= string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort) 4, TIMP014D20MicrophoneGATING_GATING_STATUS_ParameterNumber, TIMP014D20MicrophoneGATING_GATING_STATUS);
            }            

            public virtual void GetEPAGroupConfigString(ref string configString)
            {
                // Overwrites configString rather than appending to it, and adds no trailing comma
                // or line break; ID 7 gives "4,7".
                configString = string.Format("{0},{1}", (UInt16) 4, ID); //"4,gatingid";
            }

	        /// <summary>
	        /// Picks one current value by sub-block and parameter number and writes it after the
	        /// prefix, without the block or parameter numbers. For example, prefix "M", sub-block 4
	        /// and parameter 10 give "M,0.3" with the defaults.
	        /// </summary>
	        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
            {
                // Cleared first, so a sub-block other than 4, or a parameter number outside 1..12,
                // leaves macrostring empty instead of holding a stale value.
                macrostring = String.Empty;
                string preSubBlockParameter = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
                
                switch (subBlockNumber)
                {
                    //TIMP014D20MicrophoneGATING
                    case 4:
                        // The case labels repeat the ParameterNumber constants 1 to 12. A
                        // renumbered parameter needs its case label changed to match.
                        switch (parameterNumber)
                        {
					        case 1:
					            macrostring = string.Format("{0},{1}", prefix, TIMP014D20MicrophoneGATING_GATING_GROUP);
					            break;
					        case 2:
					            macrostring = string.Format("{0},{1}", prefix, TIMP014D20MicrophoneGATING_GATING_NONE);
					            break;
					        case 3:
					            macrostring = string.Format("{0},{1}", prefix, TIMP014D20MicrophoneGATING_GATING_MODE);
					            break;
					        case 4:
					            macrostring = string.Format("{0},{1}", prefix, TIMP014D20MicrophoneGATING_GATING_CHAIRMAN);
					            break;
					        case 5:
					            macrostring = string.Format("{0},{1}", prefix, TIMP014D20MicrophoneGATING_GATING_PA_ADAPT);
					            break;
					        case 6:
					            macrostring = string.Format("{0},{1}", prefix, TIMP014D20MicrophoneGATING_GATING_ADAPT_AMB);
					            break;
					        case 7:
					            macrostring = string.Format("{0},{1}", prefix, TIMP014D20MicrophoneGATING_GATING_AMB_LEVEL);
					            break;
					        case 8:
					            macrostring = string.Format("{0},{1}", prefix, TIMP014D20MicrophoneGATING_GATING_OFF_ATTEN);
					            break;
					        case 9:
					            macrostring = string.Format("{0},{1}", prefix, TIMP014D20MicrophoneGATING_GATING_GATE_RATIO);
					            break;
					        case 10:
					            macrostring = string.Format("{0},{1}", prefix, TIMP014D20MicrophoneGATING_GATING_HOLD_TIME);
					            break;
					        case 11:
					            macrostring = string.Format("{0},{1}", prefix, TIMP014D20MicrophoneGATING_GATING_DECAY_RATE);
					            break;
					        case 12:
					            // Status yields the prefix followed by a lone comma, because the
					            // stored status is always empty.
					            macrostring = string.Format("{0},{1}", prefix, TIMP014D20MicrophoneGATING_GATING_STATUS);
					            break;
                        }
                    break;

                }
            }

            public virtual void GetEPAPayloadLength(ref string payloadLength)
            {
		        // Adds up the MaxParameterSize constants. The six byte fields at 5 give 30, the
		        // four decimal fields at 7 give 28, decay rate adds 5, and status and ID add 0, so
		        // the total is 63.
		        var payloadLengthNumber = TIMP014D20MicrophoneGATING_GATING_GROUP_MaxParameterSize + 
						TIMP014D20MicrophoneGATING_GATING_NONE_MaxParameterSize + 
						TIMP014D20MicrophoneGATING_GATING_MODE_MaxParameterSize + 
						TIMP014D20MicrophoneGATING_GATING_CHAIRMAN_MaxParameterSize + 
						TIMP014D20MicrophoneGATING_GATING_PA_ADAPT_MaxParameterSize + 
						TIMP014D20MicrophoneGATING_GATING_ADAPT_AMB_MaxParameterSize + 
						TIMP014D20MicrophoneGATING_GATING_AMB_LEVEL_MaxParameterSize + 
						TIMP014D20MicrophoneGATING_GATING_OFF_ATTEN_MaxParameterSize + 
						TIMP014D20MicrophoneGATING_GATING_GATE_RATIO_MaxParameterSize + 
						TIMP014D20MicrophoneGATING_GATING_HOLD_TIME_MaxParameterSize + 
						TIMP014D20MicrophoneGATING_GATING_DECAY_RATE_MaxParameterSize + 
						TIMP014D20MicrophoneGATING_GATING_STATUS_MaxParameterSize + 
						ID_MaxParameterSize;
		// Returns the total as text, "63" with the current constants. Changing any width must keep
		// this sum in step with the payload builders.
		payloadLength = string.Format("{0}", payloadLengthNumber);
            }

            /// <summary>
            /// Appends the eleven numeric values in parameter order. Each goes to
            /// C1Packet.ConvertNumberToString along with its field width and the length of its
            /// current text; for example, AMB_LEVEL -30 passes width 7 and length 3. The order and
            /// widths must stay identical to those read in SetEPACommandPayload. ID, RmrLabel and
            /// RmrType are not included.
            /// </summary>
            public virtual void GetEPACommandPayload(ref string payload)
            {
                //TIMP014D20MicrophoneGATING
					payload += C1Packet.ConvertNumberToString(TIMP014D20MicrophoneGATING_GATING_GROUP, TIMP014D20MicrophoneGATING_GATING_GROUP_MaxParameterSize, TIMP014D20MicrophoneGATING_GATING_GROUP.ToString().Length);	
					payload += C1Packet.ConvertNumberToString(TIMP014D20MicrophoneGATING_GATING_NONE, TIMP014D20MicrophoneGATING_GATING_NONE_MaxParameterSize, TIMP014D20MicrophoneGATING_GATING_NONE.ToString().Length);	
					payload += C1Packet.ConvertNumberToString(TIMP014D20MicrophoneGATING_GATING_MODE, TIMP014D20MicrophoneGATING_GATING_MODE_MaxParameterSize, TIMP014D20MicrophoneGATING_GATING_MODE.ToString().Length);	
					payload += C1Packet.ConvertNumberToString(TIMP014D20MicrophoneGATING_GATING_CHAIRMAN, TIMP014D20MicrophoneGATING_GATING_CHAIRMAN_MaxParameterSize, TIMP014D20MicrophoneGATING_GATING_CHAIRMAN.ToString().Length);	
					payload += C1Packet.ConvertNumberToString(TIMP014D20MicrophoneGATING_GATING_PA_ADAPT, TIMP014D20MicrophoneGATING_GATING_PA_ADAPT_MaxParameterSize, TIMP014D20MicrophoneGATING_GATING_PA_ADAPT.ToString().Length);	
					payload += C1Packet.ConvertNumberToString(TIMP014D20MicrophoneGATING_GATING_ADAPT_AMB, TIMP014D20MicrophoneGATING_GATING_ADAPT_AMB_MaxParameterSize, TIMP014D20MicrophoneGATING_GATING_ADAPT_AMB.ToString().Length);	
					payload += C1Packet.ConvertNumberToString(TIMP014D20MicrophoneGATING_GATING_AMB_LEVEL, TIMP014D20MicrophoneGATING_GATING_AMB_LEVEL_MaxParameterSize, TIMP014D20MicrophoneGATING_GATING_AMB_LEVEL.ToString().Length);	
					payload += C1Packet.ConvertNumberToString(TIMP014D20MicrophoneGATING_GATING_OFF_ATTEN, TIMP014D20MicrophoneGATING_GATING_OFF_ATTEN_MaxParameterSize, TIMP014D20MicrophoneGATING_GATING_OFF_ATTEN.ToString().Length);	
					payload += C1Packet.ConvertNumberToString(TIMP014D20MicrophoneGATING_GATING_GATE_RATIO, TIMP014D20MicrophoneGATING_GATING_GATE_RATIO_MaxParameterSize, TIMP014D20MicrophoneGATING_GATING_GATE_RATIO.ToString().Length);	
					payload += C1Packet.ConvertNumberToString(TIMP014D20MicrophoneGATING_GATING_HOLD_TIME, TIMP014D20MicrophoneGATING_GATING_HOLD_TIME_MaxParameterSize, TIMP014D20MicrophoneGATING_GATING_HOLD_TIME.ToString().Length);	
					payload += C1Packet.ConvertNumberToString(TIMP014D20MicrophoneGATING_GATING_DECAY_RATE, TIMP014D20MicrophoneGATING_GATING_DECAY_RATE_MaxParameterSize, TIMP014D20MicrophoneGATING_GATING_DECAY_RATE.ToString().Length);	
					// Status is appended as plain text with no width. It is always empty, so
					// nothing is added and the payload ends after the decay rate.
					payload += TIMP014D20MicrophoneGATING_GATING_STATUS;

            }

            /// <summary>
            /// Reads the fields back in the same order and widths that GetEPACommandPayload writes.
            /// The ptr variable is passed by ref, so each read continues where the previous one
            /// stopped; it starts at 0, which means the payload must begin with the group value.
            /// Status, ID and the label strings are not read.
            /// </summary>
            public virtual void SetEPACommandPayload(string payload)
            {
                int ptr= 0;

				// Each decoded number passes through Convert.ToByte or Convert.ToDecimal and then
				// the setter. A number that fits the type but is out of range is clamped, and
				// off-step decimals are dropped. Convert.ToByte throws OverflowException for
				// numbers outside 0..255, which stops the remaining reads.
				TIMP014D20MicrophoneGATING_GATING_GROUP = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref ptr, TIMP014D20MicrophoneGATING_GATING_GROUP_MaxParameterSize));
				TIMP014D20MicrophoneGATING_GATING_NONE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref ptr, TIMP014D20MicrophoneGATING_GATING_NONE_MaxParameterSize));
				TIMP014D20MicrophoneGATING_GATING_MODE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref ptr, TIMP014D20MicrophoneGATING_GATING_MODE_MaxParameterSize));
				TIMP014D20MicrophoneGATING_GATING_CHAIRMAN = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref ptr, TIMP014D20MicrophoneGATING_GATING_CHAIRMAN_MaxParameterSize));
				TIMP014D20MicrophoneGATING_GATING_PA_ADAPT = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref ptr, TIMP014D20MicrophoneGATING_GATING_PA_ADAPT_MaxParameterSize));
				TIMP014D20MicrophoneGATING_GATING_ADAPT_AMB = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref ptr, TIMP014D20MicrophoneGATING_GATING_ADAPT_AMB_MaxParameterSize));
				// Assigning through the setters raises PropertyChanged for each value while
				// notifications are on. Call SetSendNotification(false) first to load a payload
				// silently, then turn notifications back on.
				TIMP014D20MicrophoneGATING_GATING_AMB_LEVEL = System.Convert.ToDecimal(C1Packet.ConvertStringToNumber(payload, ref ptr, TIMP014D20MicrophoneGATING_GATING_AMB_LEVEL_MaxParameterSize));
				TIMP014D20MicrophoneGATING_GATING_OFF_ATTEN = System.Convert.ToDecimal(C1Packet.ConvertStringToNumber(payload, ref ptr, TIMP014D20MicrophoneGATING_GATING_OFF_ATTEN_MaxParameterSize));
				TIMP014D20MicrophoneGATING_GATING_GATE_RATIO = System.Convert.ToDecimal(C1Packet.ConvertStringToNumber(payload, ref ptr, TIMP014D20MicrophoneGATING_GATING_GATE_RATIO_MaxParameterSize));
				TIMP014D20MicrophoneGATING_GATING_HOLD_TIME = System.Convert.ToDecimal(C1Packet.ConvertStringToNumber(payload, ref ptr, TIMP014D20MicrophoneGATING_GATING_HOLD_TIME_MaxParameterSize));
				TIMP014D20MicrophoneGATING_GATING_DECAY_RATE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref ptr, TIMP014D20MicrophoneGATING_GATING_DECAY_RATE_MaxParameterSize));
            }

            /// <summary>
            /// The default argument true turns notifications back on. Changes made while they were
            /// off are not replayed, so listeners must re-read the values afterwards.
            /// </summary>
            public virtual void SetSendNotification(bool send=true)
            {
                _SendNotification = send;
            }

            #endregion EPAConfig

            #region Verification

            /// <summary>
            /// Rejects values above 8; every byte in 0..8 passes. The setter clamps first, so this
            /// check never sees a larger value from it.
            /// </summary>
            protected bool IsValidTIMP014D20MicrophoneGATING_GATING_GROUP(System.Byte timp014d20microphonegating_gating_group)
            {
                bool retVal = true;

                if (timp014d20microphonegating_gating_group < 0 || timp014d20microphonegating_gating_group > 8)
                {
                    retVal = false;
                }
			     
			    //step is 1
			    else if (((timp014d20microphonegating_gating_group - 0) % 1) != 0 && timp014d20microphonegating_gating_group != 8)
			    {
			        retVal = false;
			    }

                return retVal;
            }

            /// <summary>
            /// Accepts 0..2, matching the NONE setter's clamp.
            /// </summary>
            protected bool IsValidTIMP014D20MicrophoneGATING_GATING_NONE(System.Byte timp014d20microphonegating_gating_none)
            {
                bool retVal = true;

                if (timp014d20microphonegating_gating_none < 0 || timp014d20microphonegating_gating_none > 2)
                {
                    retVal = false;
                }
			     
			    //step is 1
			    else if (((timp014d20microphonegating_gating_none - 0) % 1) != 0 && timp014d20microphonegating_gating_none != 2)
			    {
			        retVal = false;
			    }

                return retVal;
            }

            /// <summary>
            /// Accepts 1..3, so 0 fails, matching the MODE setter's floor of 1.
            /// </summary>
            protected bool IsValidTIMP014D20MicrophoneGATING_GATING_MODE(System.Byte timp014d20microphonegating_gating_mode)
            {
                bool retVal = true;

                if (timp014d20microphonegating_gating_mode < 1 || timp014d20microphonegating_gating_mode > 3)
                {
                    retVal = false;
                }
			     
			    //step is 1
			    else if (((timp014d20microphonegating_gating_mode - 1) % 1) != 0 && timp014d20microphonegating_gating_mode != 3)
			    {
			        retVal = false;
			    }

                return retVal;
            }

            protected bool IsValidTIMP014D20MicrophoneGATING_GATING_CHAIRMAN(System.Byte timp014d20microphonegating_gating_chairman)
            {
                bool retVal = true;

                if (timp014d20microphonegating_gating_chairman < 0 || timp014d20microphonegating_gating_chairman > 2)
                {
                    retVal = false;
                }
			     
			    //step is 1
			    else if (((timp014d20microphonegating_gating_chairman - 0) % 1) != 0 && timp014d20microphonegating_gating_chairman != 2)
			    {
			        retVal = false;
			    }

                return retVal;
            }

            protected bool IsValidTIMP014D20MicrophoneGATING_GATING_PA_ADAPT(System.Byte timp014d20microphonegating_gating_pa_adapt)
            {
                bool retVal = true;

                if (timp014d20microphonegating_gating_pa_adapt < 0 || timp014d20microphonegating_gating_pa_adapt > 2)
                {
                    retVal = false;
                }
			     
			    //step is 1
			    else if (((timp014d20microphonegating_gating_pa_adapt - 0) % 1) != 0 && timp014d20microphonegating_gating_pa_adapt != 2)
			    {
			        retVal = false;
			    }

                return retVal;
            }

            protected bool IsValidTIMP014D20MicrophoneGATING_GATING_ADAPT_AMB(System.Byte timp014d20microphonegating_gating_adapt_amb)
            {
                bool retVal = true;

                if (timp014d20microphonegating_gating_adapt_amb < 0 || timp014d20microphonegating_gating_adapt_amb > 2)
                {
                    retVal = false;
                }
			     
			    //step is 1
			    else if (((timp014d20microphonegating_gating_adapt_amb - 0) % 1) != 0 && timp014d20microphonegating_gating_adapt_amb != 2)
			    {
			        retVal = false;
			    }

                return retVal;
            }

            protected bool IsValidTIMP014D20MicrophoneGATING_GATING_AMB_LEVEL(System.Decimal timp014d20microphonegating_gating_amb_level)
            {
                bool retVal = true;

                // Scales the value to thousandths and rounds with Convert.ToInt64, which rounds to
                // the nearest integer and to even on ties. It then compares against -80000 and 0,
                // which are the bounds -80 and 0 times 1000; for example, -80.0004 rounds to
                // -80000 and still passes.
                if (Convert.ToInt64(timp014d20microphonegating_gating_amb_level * 1000) < Convert.ToInt64(-80000000.000M*0.001M) || Convert.ToInt64(timp014d20microphonegating_gating_amb_level * 1000) > Convert.ToInt64(0.000M*0.001M))
                {
                    retVal = false;
                }
			     
			    //step is 0.5
			    else if (Convert.ToInt64(timp014d20microphonegating_gating_amb_level * 1000)%Convert.ToInt64(500000.000M*0.001M) != 0 && timp014d20microphonegating_gating_amb_level != 0.000M)
			    {
			        // Reached when the scaled value is not a multiple of 500 (not on a 0.5 step)
			        // and is not the upper bound 0. For example, -30.25 gives -30250, remainder
			        // -250, so it is invalid.
			        retVal = false;
			    }

                return retVal;
            }

            protected bool IsValidTIMP014D20MicrophoneGATING_GATING_OFF_ATTEN(System.Decimal timp014d20microphonegating_gating_off_atten)
            {
                bool retVal = true;

                // The bounds are 0 and 60000 thousandths, that is 0 to 60 dB in the same scaled
                // form as the ambient level.
                if (Convert.ToInt64(timp014d20microphonegating_gating_off_atten * 1000) < Convert.ToInt64(0.000M*0.001M) || Convert.ToInt64(timp014d20microphonegating_gating_off_atten * 1000) > Convert.ToInt64(60000000.000M*0.001M))
                {
                    retVal = false;
                }
			     
			    //step is 0.5
			    else if (Convert.ToInt64(timp014d20microphonegating_gating_off_atten * 1000)%Convert.ToInt64(500000.000M*0.001M) != 0 && timp014d20microphonegating_gating_off_atten != 60.000M)
			    {
			        // The value 60 is exempt from the step test. For example, 12.5 gives 12500, a
			        // multiple of 500, and passes; 12.2 gives 12200 and fails.
			        retVal = false;
			    }

                return retVal;
            }

            protected bool IsValidTIMP014D20MicrophoneGATING_GATING_GATE_RATIO(System.Decimal timp014d20microphonegating_gating_gate_ratio)
            {
                bool retVal = true;

                // The bounds are 0 and 50000 thousandths, that is 0 to 50, scaled and rounded as
                // above.
                if (Convert.ToInt64(timp014d20microphonegating_gating_gate_ratio * 1000) < Convert.ToInt64(0.000M*0.001M) || Convert.ToInt64(timp014d20microphonegating_gating_gate_ratio * 1000) > Convert.ToInt64(50000000.000M*0.001M))
                {
                    retVal = false;
                }
			     
			    //step is 0.5
			    else if (Convert.ToInt64(timp014d20microphonegating_gating_gate_ratio * 1000)%Convert.ToInt64(500000.000M*0.001M) != 0 && timp014d20microphonegating_gating_gate_ratio != 50.000M)
			    {
			        // The same 0.5 step applies: 49.5 gives 49500 and passes, while 49.9 gives
			        // 49900 and fails.
			        retVal = false;
			    }

                return retVal;
            }

            protected bool IsValidTIMP014D20MicrophoneGATING_GATING_HOLD_TIME(System.Decimal timp014d20microphonegating_gating_hold_time)
            {
                bool retVal = true;

                // The bounds are 100 and 8000 thousandths, that is 0.1 to 8. A value below 0.1
                // fails here, though the setter lifts it first.
                if (Convert.ToInt64(timp014d20microphonegating_gating_hold_time * 1000) < Convert.ToInt64(100000.000M*0.001M) || Convert.ToInt64(timp014d20microphonegating_gating_hold_time * 1000) > Convert.ToInt64(8000000.000M*0.001M))
                {
                    retVal = false;
                }
			     
			    //step is 0.1
			    else if (Convert.ToInt64(timp014d20microphonegating_gating_hold_time * 1000)%Convert.ToInt64(100000.000M*0.001M) != 0 && timp014d20microphonegating_gating_hold_time != 8.000M)
			    {
			        // A step of 0.1 means multiples of 100 in thousandths. For example, 1.2 gives
			        // 1200 and passes, while 1.25 gives 1250 and fails.
			        retVal = false;
			    }

                return retVal;
            }

            /// <summary>
            /// Accepts 1..3, matching the DECAY_RATE setter's clamp; 0 fails.
            /// </summary>
            protected bool IsValidTIMP014D20MicrophoneGATING_GATING_DECAY_RATE(System.Byte timp014d20microphonegating_gating_decay_rate)
            {
                bool retVal = true;

                if (timp014d20microphonegating_gating_decay_rate < 1 || timp014d20microphonegating_gating_decay_rate > 3)
                {
                    retVal = false;
                }
			     
			    //step is 1
			    else if (((timp014d20microphonegating_gating_decay_rate - 1) % 1) != 0 && timp014d20microphonegating_gating_decay_rate != 3)
			    {
			        retVal = false;
			    }

                return retVal;
            }

            protected bool IsValidTIMP014D20MicrophoneGATING_GATING_STATUS(System.String timp014d20microphonegating_gating_status)
            {
                bool retVal = true;

                // Only a non-null string of length zero passes, which matches the status
                // MaxParameterSize of 0.
                if (timp014d20microphonegating_gating_status == null || timp014d20microphonegating_gating_status.Length < 0 || timp014d20microphonegating_gating_status.Length > 0)
                {
                    retVal = false;
                }

                return retVal;
            }

            protected bool IsValidID(System.UInt32 id)
            {
                bool retVal = true;

                // Values above 4294967040 fail. The ID setter clamps first, so it never passes
                // such a value here.
                if (id < 0 || id > 4294967040)
                {
                    retVal = false;
                }
			     
			    //step is 1
			    else if (((id - 0) % 1) != 0 && id != 4294967040)
			    {
			        retVal = false;
			    }

                return retVal;
            }

            protected bool IsValidRmrLabel(System.String rmrlabel)
            {
                bool retVal = true;

                // Null or a string longer than 255 characters fails; an empty string passes.
                if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
                {
                    retVal = false;
                }

                return retVal;
            }

            protected bool IsValidRmrType(System.String rmrtype)
            {
                bool retVal = true;

                // Same rule as RmrLabel: non-null and at most 255 characters.
                if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
                {
                    retVal = false;
                }

                return retVal;
            }

            #endregion Verification

            #region INotifyPropertyChanged methods and events

            /// <summary>
            /// Declared virtual, so a derived class may replace how handlers are stored.
            /// OnPropertyChanged below raises whatever handlers are attached.
            /// </summary>
            public virtual event PropertyChangedEventHandler PropertyChanged;

            protected virtual void OnPropertyChanged(string name)
            {
                // Checks the flag again, so direct calls from derived classes also respect
                // SetSendNotification. It skips the call when no handler is attached.
                if (PropertyChanged != null && _SendNotification)
                {
                    // Passes the name exactly as given by each setter. That name must match the
                    // public property name for data binding to refresh the right value.
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }
            #endregion INotifyPropertyChanged methods and events
    }
}
