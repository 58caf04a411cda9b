/*
 * Keeps one block of settings in a private struct: an enable byte limited to 0 to 2, ten decimal
 * gains limited to -12 to 12, a numeric ID and two free-text strings. Each public setter clamps,
 * range-checks and stores a value and then raises PropertyChanged. The constructors,
 * SetDefaultValues, SetValues and SetEPACommandPayload all write through those setters, so they
 * all get the same clamping and notification. The values are written out as comma-separated config
 * lines tagged with subblock 6 and parameters 1 to 11, as a single-value macro string, and as a
 * payload of fixed widths whose total comes from the MaxParameterSize getters.
 * SetEPACommandPayload reads that payload back in the same order. The shared _SendNotification
 * flag decides whether any of these writes reach PropertyChanged subscribers.
 */
using System;
using System.ComponentModel;
using PelreTix;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Xml.Linq;
using DaldaVan;


namespace DaldaVan
{
    /// <summary>
    /// Instances are mutable and have value-style equality through Equals. Copies are made with the
    /// copy constructor or SetValues, never by sharing the backing struct.
    /// </summary>
    public class CTIMP017SpeakerGRAPHICEQ : INotifyPropertyChanged
    {
		#region "Structures"
        /// <summary>
        /// Sequential layout with Pack = 1 keeps the fields in declared order with no padding if
        /// the struct is ever marshalled. CharSet.Auto only affects how the two string fields would
        /// marshal. Inside this class the struct is used purely as an in-memory record.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP017SpeakerGRAPHICEQ
        {
            /// <summary>
            /// Starts at 0 because struct fields default to zero, which already matches the
            /// documented default before SetDefaultValues runs.
            /// </summary>
            public Byte TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_ENABLE;	// SubblockNumber = 6, Parameter Number = 1, Default: 0, Range 0 to 2
            /// <summary>
            /// The gains are decimal, so values such as 0.5 or -3.25 are held exactly. This keeps
            /// the != tests in the setters and the == tests in Equals free of rounding surprises.
            /// </summary>
            public Decimal TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1;	// SubblockNumber = 6, Parameter Number = 2, Default: 0, Range -12dB to 12dB
            public Decimal TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2;	// SubblockNumber = 6, Parameter Number = 3, Default: 0, Range -12dB to 12dB
            public Decimal TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3;	// SubblockNumber = 6, Parameter Number = 4, Default: 0, Range -12dB to 12dB
            public Decimal TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4;	// SubblockNumber = 6, Parameter Number = 5, Default: 0, Range -12dB to 12dB
            public Decimal TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5;	// SubblockNumber = 6, Parameter Number = 6, Default: 0, Range -12dB to 12dB
            public Decimal TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6;	// SubblockNumber = 6, Parameter Number = 7, Default: 0, Range -12dB to 12dB
            public Decimal TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7;	// SubblockNumber = 6, Parameter Number = 8, Default: 0, Range -12dB to 12dB
            public Decimal TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8;	// SubblockNumber = 6, Parameter Number = 9, Default: 0, Range -12dB to 12dB
            public Decimal TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9;	// SubblockNumber = 6, Parameter Number = 10, Default: 0, Range -12dB to 12dB
            public Decimal TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10;	// SubblockNumber = 6, Parameter Number = 11, Default: 0, Range -12dB to 12dB
            /// <summary>
            /// Holds the same zero default as the other numeric fields. Its upper limit of
            /// 4294967040 sits below UInt32.MaxValue, so the setter has real clamping to do.
            /// </summary>
            public UInt32 ID;	// SubblockNumber = 1, Parameter Number = 0, Default: 0, Range 0 to 4294967040
            /// <summary>
            /// String fields of a struct start as null. The constructor replaces both with
            /// String.Empty before anything reads them.
            /// </summary>
            public string RmrLabel;	// SubblockNumber = 255, Parameter Number = 0, Default: "", Range 0 to 255
            public string RmrType;	// SubblockNumber = 255, Parameter Number = 1, Default: "", Range 0 to 255
        }
        #endregion /Structures

		#region "Member Variables"
        /// <summary>
        /// A field rather than a property, so assignments such as _TIMP017SpeakerGRAPHICEQ.ID = x
        /// change this instance's copy in place. Through a property getter they would target a
        /// temporary copy and fail to compile.
        /// </summary>
        private STIMP017SpeakerGRAPHICEQ _TIMP017SpeakerGRAPHICEQ;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, the setters skip their OnPropertyChanged call. OnPropertyChanged also checks
        /// the flag itself, so every path that raises the event respects it.
        /// </summary>
        protected Boolean _SendNotification = true;
        #endregion /Member Variables

        #region "Constructors and Destructors"
        /// <summary>
        /// Builds an instance holding every documented default. Because PropertyChanged has no
        /// subscribers yet, the notifications raised during construction reach no one.
        /// </summary>
        public CTIMP017SpeakerGRAPHICEQ()
        {
            // Gives the strings a non-null starting value before any setter compares against them.
            // The getters then never return null, even if an override of SetDefaultValues leaves
            // these two fields alone.
            _TIMP017SpeakerGRAPHICEQ.RmrLabel = String.Empty;
            _TIMP017SpeakerGRAPHICEQ.RmrType = String.Empty;

            // SetDefaultValues is virtual, so a derived override runs here before the derived
            // constructor body has executed.
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, then copies every value through the setters, so the
        /// copy is clamped just like direct assignments. A null argument throws
        /// NullReferenceException at the first property read in SetValues.
        /// </summary>
        public CTIMP017SpeakerGRAPHICEQ(CTIMP017SpeakerGRAPHICEQ timp017speakergraphiceq)
            : this()
        {
            SetValues(timp017speakergraphiceq);
        }

        ~CTIMP017SpeakerGRAPHICEQ()
        {
        }
        #endregion /Constructors and Destructors	

        #region "Properties"
        /// <summary>
        /// Public view of the enable byte. The getter returns the stored byte, and the setter
        /// forces any input into 0 to 2 before storing it.
        /// </summary>
        public Byte TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_ENABLE
        {
            get
            {
                return _TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_ENABLE;
            }

            set
            {
                // When the new value equals the stored one, the clamp and store are skipped. The
                // notification below still fires, so subscribers can see events for writes that
                // changed nothing.
                if (value != _TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_ENABLE)
                {
                    Byte localTIMP017SpeakerGRAPHICEQGRAPHICEQENABLE = value;

                    // Clamps instead of rejecting. Assigning 5 stores 2, and assigning 255 also
                    // stores 2.
                    if (localTIMP017SpeakerGRAPHICEQGRAPHICEQENABLE > 2)
                        localTIMP017SpeakerGRAPHICEQGRAPHICEQENABLE = 2;
                    if (localTIMP017SpeakerGRAPHICEQGRAPHICEQENABLE < 0)
                        localTIMP017SpeakerGRAPHICEQGRAPHICEQENABLE = 0;

                    // The byte is stored only when the range check accepts it. After the clamp
                    // above, every input lands in 0 to 2, so the store always happens.
                    if (IsValidTIMP017SpeakerGRAPHICEQ_GRAPHICEQ_ENABLE(localTIMP017SpeakerGRAPHICEQGRAPHICEQENABLE))
                        _TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_ENABLE = localTIMP017SpeakerGRAPHICEQGRAPHICEQENABLE;
                }
                // Fires after the store, so handlers that read the property back see the new
                // value. It also fires when the value was unchanged.
                if (_SendNotification)
                    OnPropertyChanged("TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_ENABLE");
            }
        }	//SubblockNumber = 6, Parameter Number = 1, Default: 0, Range 0 to 2
        /// <summary>
        /// First of ten gain properties that share one pattern: compare with the stored value,
        /// clamp to -12 to 12, check the range, store, then notify. Gain n is wire parameter n + 1,
        /// so this one is parameter 2.
        /// </summary>
        public Decimal TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1
        {
            get
            {
                return _TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1;
            }

            set
            {
                // Decimal inequality compares numeric value, not scale. Assigning 0m over a stored
                // 0.0m counts as equal, and nothing is stored.
                if (value != _TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1)
                {
                    Decimal localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN1 = value;

                    // Out-of-range values become 12.000m, which carries three decimal places. For
                    // example, 20 stores 12.000m, whose ToString is "12.000" with length 6.
                    // Assigning exactly 12 is not above 12, so it stays 12m and prints "12" with
                    // length 2. The config string and the length passed in GetEPACommandPayload
                    // both see this difference.
                    if (localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN1 > 12)
                        localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN1 = 12.000m;
                    // Assigning -40 stores -12.000m, which prints as "-12.000" under a culture
                    // that uses a period as its decimal separator. Exactly -12 is not below -12
                    // and keeps its original scale.
                    if (localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN1 < -12)
                        localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN1 = -12.000m;

                    // The range check is inclusive, and the value has already been clamped, so it
                    // always accepts at this point and the clamped gain is stored.
                    if (IsValidTIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1(localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN1))
                        _TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1 = localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN1;
                }
                // Raised after the store with the property's own name, including when the write
                // left the value unchanged.
                if (_SendNotification)
                    OnPropertyChanged("TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1");
            }
        }	//SubblockNumber = 6, Parameter Number = 2, Default: 0, Range -12dB to 12dB
        /// <summary>
        /// Gain 2, wire parameter 3. It follows the same clamp, check and notify sequence as gain
        /// 1.
        /// </summary>
        public Decimal TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2
        {
            get
            {
                return _TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2;
            }

            set
            {
                // A value such as 3.50m compared with a stored 3.5m is equal under decimal
                // comparison, so the stored scale stays as it was.
                if (value != _TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2)
                {
                    Decimal localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN2 = value;

                    // A value just over the limit, such as 12.0001m, is clamped to 12.000m rather
                    // than rejected.
                    if (localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN2 > 12)
                        localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN2 = 12.000m;
                    if (localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN2 < -12)
                        localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN2 = -12.000m;

                    // Stores the clamped value. For a value already in range, such as -7.25m, this
                    // is the caller's value unchanged.
                    if (IsValidTIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2(localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN2))
                        _TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2 = localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN2;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2");
            }
        }	//SubblockNumber = 6, Parameter Number = 3, Default: 0, Range -12dB to 12dB
        /// <summary>
        /// Gain 3, wire parameter 4.
        /// </summary>
        public Decimal TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3
        {
            get
            {
                return _TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3;
            }

            set
            {
                if (value != _TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3)
                {
                    Decimal localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN3 = value;

                    // Only values strictly above 12 are replaced. An input of 11.999m passes
                    // through untouched.
                    if (localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN3 > 12)
                        localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN3 = 12.000m;
                    if (localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN3 < -12)
                        localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN3 = -12.000m;

                    // The check accepts anything from -12 to 12 inclusive, so a clamped value is
                    // always stored.
                    if (IsValidTIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3(localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN3))
                        _TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3 = localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN3;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3");
            }
        }	//SubblockNumber = 6, Parameter Number = 4, Default: 0, Range -12dB to 12dB
        /// <summary>
        /// Gain 4, wire parameter 5.
        /// </summary>
        public Decimal TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4
        {
            get
            {
                return _TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4;
            }

            set
            {
                if (value != _TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4)
                {
                    Decimal localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN4 = value;

                    // An input of 100 becomes 12.000m, so out-of-range inputs all collapse to the
                    // same two edge values.
                    if (localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN4 > 12)
                        localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN4 = 12.000m;
                    if (localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN4 < -12)
                        localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN4 = -12.000m;

                    if (IsValidTIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4(localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN4))
                        _TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4 = localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN4;
                }
                // Handlers run synchronously on the thread that set the property, because
                // OnPropertyChanged invokes the delegate directly.
                if (_SendNotification)
                    OnPropertyChanged("TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4");
            }
        }	//SubblockNumber = 6, Parameter Number = 5, Default: 0, Range -12dB to 12dB
        /// <summary>
        /// Gain 5, wire parameter 6. It sits in the middle of the ten gains, and in the macro
        /// switch its case is 6.
        /// </summary>
        public Decimal TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5
        {
            get
            {
                return _TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5;
            }

            set
            {
                if (value != _TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5)
                {
                    Decimal localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN5 = value;

                    if (localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN5 > 12)
                        localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN5 = 12.000m;
                    // An input of -12.5m is clamped to -12.000m.
                    if (localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN5 < -12)
                        localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN5 = -12.000m;

                    if (IsValidTIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5(localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN5))
                        _TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5 = localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN5;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5");
            }
        }	//SubblockNumber = 6, Parameter Number = 6, Default: 0, Range -12dB to 12dB
        /// <summary>
        /// Gain 6, wire parameter 7.
        /// </summary>
        public Decimal TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6
        {
            get
            {
                return _TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6;
            }

            set
            {
                if (value != _TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6)
                {
                    Decimal localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN6 = value;

                    // Clamping happens on a local copy, so the stored field changes only at the
                    // guarded assignment below.
                    if (localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN6 > 12)
                        localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN6 = 12.000m;
                    if (localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN6 < -12)
                        localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN6 = -12.000m;

                    if (IsValidTIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6(localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN6))
                        _TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6 = localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN6;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6");
            }
        }	//SubblockNumber = 6, Parameter Number = 7, Default: 0, Range -12dB to 12dB
        /// <summary>
        /// Gain 7, wire parameter 8.
        /// </summary>
        public Decimal TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7
        {
            get
            {
                return _TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7;
            }

            set
            {
                if (value != _TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7)
                {
                    Decimal localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN7 = value;

                    // Any decimal above 12, however large, maps to 12.000m. Decimal comparison
                    // cannot overflow here.
                    if (localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN7 > 12)
                        localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN7 = 12.000m;
                    if (localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN7 < -12)
                        localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN7 = -12.000m;

                    if (IsValidTIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7(localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN7))
                        _TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7 = localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN7;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7");
            }
        }	//SubblockNumber = 6, Parameter Number = 8, Default: 0, Range -12dB to 12dB
        /// <summary>
        /// Gain 8, wire parameter 9.
        /// </summary>
        public Decimal TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8
        {
            get
            {
                return _TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8;
            }

            set
            {
                if (value != _TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8)
                {
                    Decimal localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN8 = value;

                    if (localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN8 > 12)
                        localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN8 = 12.000m;
                    if (localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN8 < -12)
                        localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN8 = -12.000m;

                    // For an input of 6, the clamps leave 6, the check accepts it, and 6 is
                    // stored.
                    if (IsValidTIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8(localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN8))
                        _TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8 = localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN8;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8");
            }
        }	//SubblockNumber = 6, Parameter Number = 9, Default: 0, Range -12dB to 12dB
        /// <summary>
        /// Gain 9, wire parameter 10.
        /// </summary>
        public Decimal TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9
        {
            get
            {
                return _TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9;
            }

            set
            {
                if (value != _TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9)
                {
                    Decimal localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN9 = value;

                    if (localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN9 > 12)
                        localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN9 = 12.000m;
                    if (localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN9 < -12)
                        localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN9 = -12.000m;

                    if (IsValidTIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9(localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN9))
                        _TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9 = localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN9;
                }
                // When SetSendNotification(false) is in effect, this write is silent. Subscribers
                // must then re-read the values themselves once notifications are back on.
                if (_SendNotification)
                    OnPropertyChanged("TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9");
            }
        }	//SubblockNumber = 6, Parameter Number = 10, Default: 0, Range -12dB to 12dB
        /// <summary>
        /// Gain 10, wire parameter 11. This is the last value in both the config lines and the
        /// payload.
        /// </summary>
        public Decimal TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10
        {
            get
            {
                return _TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10;
            }

            set
            {
                if (value != _TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10)
                {
                    Decimal localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN10 = value;

                    if (localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN10 > 12)
                        localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN10 = 12.000m;
                    // An input of -13 stores -12.000m, so GetEPAConfigString prints "-12.000" for
                    // this gain rather than "-13".
                    if (localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN10 < -12)
                        localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN10 = -12.000m;

                    if (IsValidTIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10(localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN10))
                        _TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10 = localTIMP017SpeakerGRAPHICEQGRAPHICEQGAIN10;
                }
                if (_SendNotification)
                    OnPropertyChanged("TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10");
            }
        }	//SubblockNumber = 6, Parameter Number = 11, Default: 0, Range -12dB to 12dB
        /// <summary>
        /// The ID takes no part in the payload or the parameter lines. GetEPAConfigString and
        /// GetEPAGroupConfigString put it in the line prefix instead.
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _TIMP017SpeakerGRAPHICEQ.ID;
            }

            set
            {
                if (value != _TIMP017SpeakerGRAPHICEQ.ID)
                {
                    UInt32 localIDVal = value;

                    // Clamps large IDs: UInt32.MaxValue, 4294967295, is stored as 4294967040, and
                    // 4294967040 itself is kept.
                    if (localIDVal > 4294967040)
                        localIDVal = 4294967040;
                    if (localIDVal < 0)
                        localIDVal = 0;

                    // After the clamp the ID is within 0 to 4294967040, so it is always stored.
                    if (IsValidID(localIDVal))
                        _TIMP017SpeakerGRAPHICEQ.ID = localIDVal;
                }
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }	//SubblockNumber = 1, Parameter Number = 0, Default: 0, Range 0 to 4294967040
        /// <summary>
        /// Free-text label with no clamping. Values the check rejects are dropped silently, and the
        /// old label is kept.
        /// </summary>
        public String RmrLabel
        {
            get
            {
                return _TIMP017SpeakerGRAPHICEQ.RmrLabel;
            }

            set
            {
                // String inequality compares content ordinally, so assigning an equal string
                // stored elsewhere is treated as no change.
                if (value != _TIMP017SpeakerGRAPHICEQ.RmrLabel)
                {
                    String localRmrLabel = value;
                    // A null value or one longer than 255 characters fails here. Assigning a
                    // 300-character string leaves the old label in place, yet the notification
                    // below still fires.
                    if (IsValidRmrLabel(localRmrLabel))
                        _TIMP017SpeakerGRAPHICEQ.RmrLabel = localRmrLabel;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }	//SubblockNumber = 255, Parameter Number = 0, Default: "", Range 0 to 255
        /// <summary>
        /// Second free-text field with the same rules as RmrLabel: up to 255 characters, null
        /// rejected, and no clamping.
        /// </summary>
        public String RmrType
        {
            get
            {
                return _TIMP017SpeakerGRAPHICEQ.RmrType;
            }

            set
            {
                if (value != _TIMP017SpeakerGRAPHICEQ.RmrType)
                {
                    String localRmrType = value;
                    // Assigning null leaves the previous value, so the getter keeps returning a
                    // non-null string after construction.
                    if (IsValidRmrType(localRmrType))
                        _TIMP017SpeakerGRAPHICEQ.RmrType = localRmrType;
                }
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }	//SubblockNumber = 255, Parameter Number = 1, Default: "", Range 0 to 255

        /// <summary>
        /// The parameter number for the enable byte. It matches the 1 written in its config line
        /// and the case 1 in GetEPAMacroString.
        /// </summary>
        public static uint TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_ENABLE_ParameterNumber
        {
            get { return 1; }
        }
        /// <summary>
        /// The width of the enable field in the command payload. GetEPAPayloadLength adds it, and
        /// the payload writer and reader both pass it to C1Packet.
        /// </summary>
        public static uint TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_ENABLE_MaxParameterSize
        {
            get { return 3; }
        }
        /// <summary>
        /// The enable byte and the ten gains have consecutive property IDs, 599 through 609, in
        /// parameter order.
        /// </summary>
        public static uint TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_ENABLE_PropertyID
        {
            get { return 599; }
        }

        /// <summary>
        /// For every gain, ParameterNumber is the gain's index plus one, because parameter 1
        /// belongs to the enable byte.
        /// </summary>
        public static uint TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1_ParameterNumber
        {
            get { return 2; }
        }
        /// <summary>
        /// Each gain takes 6 characters in the payload. Ten gains account for 60 of the
        /// 63-character payload length.
        /// </summary>
        public static uint TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1_MaxParameterSize
        {
            get { return 6; }
        }
        public static uint TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1_PropertyID
        {
            get { return 600; }
        }

        public static uint TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2_ParameterNumber
        {
            get { return 3; }
        }
        public static uint TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2_MaxParameterSize
        {
            get { return 6; }
        }
        public static uint TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2_PropertyID
        {
            get { return 601; }
        }

        public static uint TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3_ParameterNumber
        {
            get { return 4; }
        }
        public static uint TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3_MaxParameterSize
        {
            get { return 6; }
        }
        public static uint TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3_PropertyID
        {
            get { return 602; }
        }

        public static uint TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4_ParameterNumber
        {
            get { return 5; }
        }
        public static uint TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4_MaxParameterSize
        {
            get { return 6; }
        }
        public static uint TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4_PropertyID
        {
            get { return 603; }
        }

        public static uint TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5_ParameterNumber
        {
            get { return 6; }
        }
        public static uint TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5_MaxParameterSize
        {
            get { return 6; }
        }
        public static uint TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5_PropertyID
        {
            get { return 604; }
        }

        public static uint TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6_ParameterNumber
        {
            get { return 7; }
        }
        public static uint TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6_MaxParameterSize
        {
            get { return 6; }
        }
        public static uint TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6_PropertyID
        {
            get { return 605; }
        }

        public static uint TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7_ParameterNumber
        {
            get { return 8; }
        }
        public static uint TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7_MaxParameterSize
        {
            get { return 6; }
        }
        public static uint TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7_PropertyID
        {
            get { return 606; }
        }

        public static uint TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8_ParameterNumber
        {
            get { return 9; }
        }
        public static uint TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8_MaxParameterSize
        {
            get { return 6; }
        }
        public static uint TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8_PropertyID
        {
            get { return 607; }
        }

        public static uint TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9_ParameterNumber
        {
            get { return 10; }
        }
        public static uint TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9_MaxParameterSize
        {
            get { return 6; }
        }
        public static uint TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9_PropertyID
        {
            get { return 608; }
        }

        public static uint TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10_ParameterNumber
        {
            get { return 11; }
        }
        public static uint TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10_MaxParameterSize
        {
            get { return 6; }
        }
        public static uint TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10_PropertyID
        {
            get { return 609; }
        }

        /// <summary>
        /// The ID's parameter number and width are both 0. It adds nothing to GetEPAPayloadLength
        /// and is neither written nor read by the payload methods.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get { return 0; }
        }
        public static uint ID_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint ID_PropertyID
        {
            get { return 5480; }
        }

        /// <summary>
        /// Like the ID, the two text fields report parameter number 0 and width 0.
        /// GetEPAPayloadLength does not add these two fields at all.
        /// </summary>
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
            get { return 65538; }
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
            get { return 65539; }
        }

        #endregion /Properties

        #region "Methods"

        /// <summary>
        /// Resets all fourteen values through their setters, so each reset raises PropertyChanged
        /// while notifications are enabled. Overrides that skip the base call leave these defaults
        /// unset.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Gains are reset to 0.0m. Because decimal equality ignores scale, a gain already
            // holding 0m is left as it is.
            TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_ENABLE = 0;
            TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1 = 0.0m;
            TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2 = 0.0m;
            TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3 = 0.0m;
            TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4 = 0.0m;
            TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5 = 0.0m;
            TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6 = 0.0m;
            TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7 = 0.0m;
            TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8 = 0.0m;
            TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9 = 0.0m;
            TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10 = 0.0m;
            // An ID of 0 is within range and is stored without clamping.
            ID = 0;
            // Empty strings pass the length check, so both text fields end up as "" rather than
            // null.
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies the fourteen values from the source through this instance's setters, clamping
        /// them and raising one notification per property. It does not copy the source's
        /// subscribers, its _SendNotification flag or its XML lists. A null source throws
        /// NullReferenceException.
        /// </summary>
        public void SetValues(CTIMP017SpeakerGRAPHICEQ timp017speakergraphiceq)
        {
            // Each read uses the source's public getters, so the source raises no events during
            // the copy.
            TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_ENABLE = timp017speakergraphiceq.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_ENABLE;
	        TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1 = timp017speakergraphiceq.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1;
	        TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2 = timp017speakergraphiceq.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2;
	        TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3 = timp017speakergraphiceq.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3;
	        TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4 = timp017speakergraphiceq.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4;
	        TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5 = timp017speakergraphiceq.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5;
	        TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6 = timp017speakergraphiceq.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6;
	        TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7 = timp017speakergraphiceq.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7;
	        TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8 = timp017speakergraphiceq.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8;
	        TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9 = timp017speakergraphiceq.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9;
	        TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10 = timp017speakergraphiceq.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10;
	        ID = timp017speakergraphiceq.ID;
	        RmrLabel = timp017speakergraphiceq.RmrLabel;
	        RmrType = timp017speakergraphiceq.RmrType;
        }

        /// <summary>
        /// Compares the fourteen stored values of the backing structs directly. A null argument or
        /// an object of another type fails the is test and returns false. Decimal fields compare by
        /// value, so 12m equals 12.000m, and strings compare by content.
        /// </summary>
        public override bool Equals(object other)
        {
            return ((other is CTIMP017SpeakerGRAPHICEQ) &&
                ((_TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_ENABLE == ((CTIMP017SpeakerGRAPHICEQ)other)._TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_ENABLE) &&
	        (_TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1 == ((CTIMP017SpeakerGRAPHICEQ)other)._TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1) &&
	        (_TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2 == ((CTIMP017SpeakerGRAPHICEQ)other)._TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2) &&
	        (_TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3 == ((CTIMP017SpeakerGRAPHICEQ)other)._TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3) &&
	        (_TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4 == ((CTIMP017SpeakerGRAPHICEQ)other)._TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4) &&
	        (_TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5 == ((CTIMP017SpeakerGRAPHICEQ)other)._TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5) &&
	        (_TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6 == ((CTIMP017SpeakerGRAPHICEQ)other)._TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6) &&
	        (_TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7 == ((CTIMP017SpeakerGRAPHICEQ)other)._TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7) &&
	        (_TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8 == ((CTIMP017SpeakerGRAPHICEQ)other)._TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8) &&
	        (_TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9 == ((CTIMP017SpeakerGRAPHICEQ)other)._TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9) &&
	        (_TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10 == ((CTIMP017SpeakerGRAPHICEQ)other)._TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10) &&
	        (_TIMP017SpeakerGRAPHICEQ.ID == ((CTIMP017SpeakerGRAPHICEQ)other)._TIMP017SpeakerGRAPHICEQ.ID) &&
	        (_TIMP017SpeakerGRAPHICEQ.RmrLabel == ((CTIMP017SpeakerGRAPHICEQ)other)._TIMP017SpeakerGRAPHICEQ.RmrLabel) &&
	        (_TIMP017SpeakerGRAPHICEQ.RmrType == ((CTIMP017SpeakerGRAPHICEQ)other)._TIMP017SpeakerGRAPHICEQ.RmrType)));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual Boolean IsValid()
        {
            return (IsValidTIMP017SpeakerGRAPHICEQ_GRAPHICEQ_ENABLE(_TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_ENABLE) ||
                IsValidTIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1(_TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1) ||
                IsValidTIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2(_TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2) ||
                IsValidTIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3(_TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3) ||
                IsValidTIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4(_TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4) ||
                IsValidTIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5(_TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5) ||
                IsValidTIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6(_TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6) ||
                IsValidTIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7(_TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7) ||
                IsValidTIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8(_TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8) ||
                IsValidTIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9(_TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9) ||
                IsValidTIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10(_TIMP017SpeakerGRAPHICEQ.TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10) ||
                IsValidID(_TIMP017SpeakerGRAPHICEQ.ID) ||
                IsValidRmrLabel(_TIMP017SpeakerGRAPHICEQ.RmrLabel) ||
                IsValidRmrType(_TIMP017SpeakerGRAPHICEQ.RmrType));
        }

        /// <summary>
        /// Builds the prefix "6,&lt;ID&gt;," and hands it to the overload below. With ID 42 the
        /// prefix is "6,42,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The (ushort) cast only changes the type being formatted. It prints as "6", the
            // subblock number used throughout this class.
            string configBeginning = string.Format("{0},{1},", (ushort)6, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends eleven lines to configString, one for the enable byte and one per gain, each
        /// ending in a carriage return and line feed. Existing content in configString is kept. The
        /// ID and the text fields appear only if the caller put them in configBeginning.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line is the prefix, the subblock, the parameter number and the value. With
            // prefix "6,42," and enable 1 the line is "6,42,6,1,1".
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)1, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_ENABLE);
            // Decimal gains are formatted with the current culture. A stored 3.5m gives
            // "6,42,6,2,3.5", and a clamped 12.000m gives "6,42,6,2,12.000".
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)2, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)3, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)4, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)5, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)6, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)7, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)8, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)9, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)10, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9);
            // The last line carries parameter 11. This is the highest number in both the config
            // output and the macro switch.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)11, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10);
        }

        /// <summary>
        /// Overwrites configString instead of appending, and adds no trailing comma or line break.
        /// With ID 42 the result is exactly "6,42".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)6, ID);
        }

        /// <summary>
        /// Produces "prefix,value" for one parameter of subblock 6. Any other subblock or parameter
        /// number leaves macrostring empty, so callers can test for "" to detect an unsupported
        /// request.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Clearing the string first means an unmatched request never returns text from an
            // earlier call.
            macrostring = string.Empty;

            string header = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only subblock 6 is recognised. A request for subblock 1 returns an empty string even
            // though the ID is documented under that subblock.
            if (subBlockNumber == 6)
            {
                // The case labels match the ParameterNumber getters: 1 is the enable byte, and 2
                // to 11 are gains 1 to 10.
                switch (parameterNumber)
                {
                    case 1:
                        {
                            // The output holds only the prefix and the value. With prefix "P" and
                            // enable 2 the result is "P,2", with no subblock or parameter number.
                            macrostring = string.Format("{0},{1}", prefix, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_ENABLE);
                        }
                        break;
                    case 2:
                        {
                            // The gain is formatted with the current culture. A stored -12.000m
                            // with prefix "P" gives "P,-12.000".
                            macrostring = string.Format("{0},{1}", prefix, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1);
                        }
                        break;
                    case 3:
                        {
                            macrostring = string.Format("{0},{1}", prefix, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2);
                        }
                        break;
                    case 4:
                        {
                            macrostring = string.Format("{0},{1}", prefix, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3);
                        }
                        break;
                    case 5:
                        {
                            macrostring = string.Format("{0},{1}", prefix, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4);
                        }
                        break;
                    case 6:
                        {
                            macrostring = string.Format("{0},{1}", prefix, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5);
                        }
                        break;
                    case 7:
                        {
                            macrostring = string.Format("{0},{1}", prefix, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6);
                        }
                        break;
                    case 8:
                        {
                            macrostring = string.Format("{0},{1}", prefix, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7);
                        }
                        break;
                    case 9:
                        {
                            macrostring = string.Format("{0},{1}", prefix, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8);
                        }
                        break;
                    case 10:
                        {
                            macrostring = string.Format("{0},{1}", prefix, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9);
                        }
                        break;
                    case 11:
                        {
                            macrostring = string.Format("{0},{1}", prefix, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10);
                        }
                        break;
                    // Parameter numbers 0 and 12 and above reach this case and leave macrostring
                    // empty.
                    default:
                        {
                        }
                        break;
                }
            }

        }

        /// <summary>
        /// Sums the fixed widths: 3 + 10 × 6 + 0 = 63. This must match what
        /// GetEPACommandPayload writes. Changing any MaxParameterSize changes both.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = 0;

            length += TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_ENABLE_MaxParameterSize;
            length += TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1_MaxParameterSize;
            length += TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2_MaxParameterSize;
            length += TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3_MaxParameterSize;
            length += TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4_MaxParameterSize;
            length += TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5_MaxParameterSize;
            length += TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6_MaxParameterSize;
            length += TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7_MaxParameterSize;
            length += TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8_MaxParameterSize;
            length += TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9_MaxParameterSize;
            length += TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10_MaxParameterSize;
            // Adds 0, so the ID leaves the total unchanged.
            length += ID_MaxParameterSize;
            // Formatted as a plain unsigned integer, so the result is the string "63" while the
            // widths stay 3 and 6.
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Appends the eleven encoded fields to the caller's string without clearing it, so callers
        /// wanting a fresh payload must pass an empty string. The enable byte comes first, then
        /// gains 1 to 10, each passed to C1Packet with its width and the length of its ToString
        /// text.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The third argument depends on formatting: byte 2 gives length 1, and a gain holding
            // 12.000m gives 6 while 12m gives 2.
            payload += C1Packet.ConvertNumberToString(TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_ENABLE, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_ENABLE_MaxParameterSize, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1_MaxParameterSize, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2_MaxParameterSize, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3_MaxParameterSize, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4_MaxParameterSize, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5_MaxParameterSize, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6_MaxParameterSize, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7_MaxParameterSize, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8_MaxParameterSize, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9_MaxParameterSize, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10_MaxParameterSize, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10.ToString().Length);
        }

        /// <summary>
        /// Reads the fields in the same order and with the same widths that
        /// GetEPACommandPayload writes. startIndex moves forward through each call. Reordering
        /// either method breaks round-tripping.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // startIndex is shared across all eleven reads. Each C1Packet call advances it by
            // reference, so every field starts where the previous one ended.
            int startIndex = 0;

            // Convert.ToByte throws OverflowException for numbers outside 0 to 255, before the
            // setter runs. A parsed 7 passes the conversion and is then clamped to 2 by the
            // setter.
            TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_ENABLE_MaxParameterSize));
            // Parsed gains go through the setters, so a parsed 13 is stored as 12.000m and raises
            // a notification unless notifications are off.
            TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1 = (C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1_MaxParameterSize));
            TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2 = (C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2_MaxParameterSize));
            TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3 = (C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3_MaxParameterSize));
            TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4 = (C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4_MaxParameterSize));
            TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5 = (C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5_MaxParameterSize));
            TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6 = (C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6_MaxParameterSize));
            TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7 = (C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7_MaxParameterSize));
            TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8 = (C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8_MaxParameterSize));
            TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9 = (C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9_MaxParameterSize));
            // The last read uses the tenth gain's width. The ID and the two text fields are not
            // read, so their current values survive the call.
            TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10 = (C1Packet.ConvertStringToNumber(payload, ref startIndex, TIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10_MaxParameterSize));
        }

        /// <summary>
        /// Passing false silences every setter, which suits bulk writes such as
        /// SetEPACommandPayload or SetValues. Calling it with no argument turns notifications back
        /// on, but does not replay the events that were missed.
        /// </summary>
        public virtual void SetSendNotification(Boolean send = true)
        {
            _SendNotification = send;
        }

        #region "Range Checking"
        /// <summary>
        /// Accepts 0, 1 and 2 and rejects anything above 2. The enable setter calls it after
        /// clamping, so it never rejects a value there.
        /// </summary>
        protected bool IsValidTIMP017SpeakerGRAPHICEQ_GRAPHICEQ_ENABLE(byte timp017speakergraphiceq_graphiceq_enable)
        {
            bool bValid = true;

            if ((timp017speakergraphiceq_graphiceq_enable < 0 || timp017speakergraphiceq_graphiceq_enable > 2))
                bValid = false;
            else if ((timp017speakergraphiceq_graphiceq_enable % 1 != 0) && (timp017speakergraphiceq_graphiceq_enable != 2))
                bValid = false;

            return bValid;
        }

        /// <summary>
        /// The limits are inclusive: -12.0m and 12.0m both pass because decimal comparison ignores
        /// scale.
        /// </summary>
        protected bool IsValidTIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_1(decimal timp017speakergraphiceq_graphiceq_gain_1)
        {
            bool bValid = true;

            if ((timp017speakergraphiceq_graphiceq_gain_1 < -12.0m || timp017speakergraphiceq_graphiceq_gain_1 > 12.0m))
                bValid = false;
            else if (((((int)timp017speakergraphiceq_graphiceq_gain_1 + 12) % 1) != 0) && ((int)timp017speakergraphiceq_graphiceq_gain_1 != 12))
                bValid = false;
            return bValid;
        }

        /// <summary>
        /// Same inclusive -12 to 12 check, used by the gain 2 setter after clamping.
        /// </summary>
        protected bool IsValidTIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_2(decimal timp017speakergraphiceq_graphiceq_gain_2)
        {
            bool bValid = true;

            if ((timp017speakergraphiceq_graphiceq_gain_2 < -12m || timp017speakergraphiceq_graphiceq_gain_2 > 12m))
                bValid = false;
            else if ((((int)timp017speakergraphiceq_graphiceq_gain_2 + 12) % 1 != 0) && ((int)timp017speakergraphiceq_graphiceq_gain_2 != 12))
                bValid = false;
            return bValid;
        }

        protected bool IsValidTIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_3(decimal timp017speakergraphiceq_graphiceq_gain_3)
        {
            bool bValid = true;

            if ((timp017speakergraphiceq_graphiceq_gain_3 < -12m || timp017speakergraphiceq_graphiceq_gain_3 > 12m))
                bValid = false;
            else if ((((int)timp017speakergraphiceq_graphiceq_gain_3 + 12) % 1 != 0) && ((int)timp017speakergraphiceq_graphiceq_gain_3 != 12))
                bValid = false;
            return bValid;
        }

        protected bool IsValidTIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_4(decimal timp017speakergraphiceq_graphiceq_gain_4)
        {
            bool bValid = true;

            // Compares with the integer literals -12 and 12, which convert to decimal, so the
            // result is the same as with the m-suffixed limits above.
            if ((timp017speakergraphiceq_graphiceq_gain_4 < -12 || timp017speakergraphiceq_graphiceq_gain_4 > 12))
                bValid = false;
            else if ((((int)timp017speakergraphiceq_graphiceq_gain_4 + 12) % 1 != 0) && ((int)timp017speakergraphiceq_graphiceq_gain_4 != 12))
                bValid = false;
            return bValid;
        }

        protected bool IsValidTIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_5(decimal timp017speakergraphiceq_graphiceq_gain_5)
        {
            bool bValid = true;

            if ((timp017speakergraphiceq_graphiceq_gain_5 < -12 || timp017speakergraphiceq_graphiceq_gain_5 > 12))
                bValid = false;
            else if ((((int)timp017speakergraphiceq_graphiceq_gain_5 + 12) % 1 != 0) && ((int)timp017speakergraphiceq_graphiceq_gain_5 != 12))
                bValid = false;
            return bValid;
        }

        protected bool IsValidTIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_6(decimal timp017speakergraphiceq_graphiceq_gain_6)
        {
            bool bValid = true;

            if ((timp017speakergraphiceq_graphiceq_gain_6 < -12 || timp017speakergraphiceq_graphiceq_gain_6 > 12))
                bValid = false;
            else if ((((int)timp017speakergraphiceq_graphiceq_gain_6 + 12) % 1 != 0) && ((int)timp017speakergraphiceq_graphiceq_gain_6 != 12))
                bValid = false;
            return bValid;
        }

        protected bool IsValidTIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_7(decimal timp017speakergraphiceq_graphiceq_gain_7)
        {
            bool bValid = true;

            if ((timp017speakergraphiceq_graphiceq_gain_7 < -12 || timp017speakergraphiceq_graphiceq_gain_7 > 12))
                bValid = false;
            else if ((((int)timp017speakergraphiceq_graphiceq_gain_7 + 12) % 1 != 0) && ((int)timp017speakergraphiceq_graphiceq_gain_7 != 12))
                bValid = false;
            return bValid;
        }

        protected bool IsValidTIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_8(decimal timp017speakergraphiceq_graphiceq_gain_8)
        {
            bool bValid = true;

            if ((timp017speakergraphiceq_graphiceq_gain_8 < -12 || timp017speakergraphiceq_graphiceq_gain_8 > 12))
                bValid = false;
            else if ((((int)timp017speakergraphiceq_graphiceq_gain_8 + 12) % 1 != 0) && ((int)timp017speakergraphiceq_graphiceq_gain_8 != 12))
                bValid = false;
            return bValid;
        }

        protected bool IsValidTIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_9(decimal timp017speakergraphiceq_graphiceq_gain_9)
        {
            bool bValid = true;

            if ((timp017speakergraphiceq_graphiceq_gain_9 < -12 || timp017speakergraphiceq_graphiceq_gain_9 > 12))
                bValid = false;
            else if ((((int)timp017speakergraphiceq_graphiceq_gain_9 + 12) % 1 != 0) && ((int)timp017speakergraphiceq_graphiceq_gain_9 != 12))
                bValid = false;
            return bValid;
        }

        protected bool IsValidTIMP017SpeakerGRAPHICEQ_GRAPHICEQ_GAIN_10(decimal timp017speakergraphiceq_graphiceq_gain_10)
        {
            bool bValid = true;

            if ((timp017speakergraphiceq_graphiceq_gain_10 < -12 || timp017speakergraphiceq_graphiceq_gain_10 > 12))
                bValid = false;
            else if ((((int)timp017speakergraphiceq_graphiceq_gain_10 + 12) % 1 != 0) && ((int)timp017speakergraphiceq_graphiceq_gain_10 != 12))
                bValid = false;
            return bValid;
        }

        /// <summary>
        /// Rejects IDs above 4294967040. The ID setter clamps to exactly that limit first, so the
        /// check passes there.
        /// </summary>
        protected Boolean IsValidID(UInt32 id)
        {
            bool bValid = true;

            if (id < 0 || id > 4294967040)
                bValid = false;
            else if ((id % 1 != 0) && (id != 4294967040))
                bValid = false;
            return bValid;
        }

        /// <summary>
        /// Rejects null and strings longer than 255 characters. The empty string and a
        /// 255-character string both pass.
        /// </summary>
        protected Boolean IsValidRmrLabel(String rmrlabel)
        {
            bool bValid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
                bValid = false;
            return bValid;
        }

        /// <summary>
        /// The same rule as the label: null or more than 255 characters fails, everything else
        /// passes.
        /// </summary>
        protected Boolean IsValidRmrType(String rmrtype)
        {
            bool bValid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
                bValid = false;
            return bValid;
        }
		#endregion /Range Checking


        #region "Event Notification"

        /// <summary>
        /// A field-like event whose delegate starts as null. Subscribing through += builds the
        /// invocation list that OnPropertyChanged calls.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged = null;
        /// <summary>
        /// Raises PropertyChanged with this instance as sender and the given property name, only
        /// when there are subscribers and notifications are enabled. Handlers run synchronously, so
        /// a handler that throws propagates the exception out of the setter that called this, after
        /// the value has been stored.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        #endregion /Event Notification

        #endregion /Methods
    }
}
