/*
 * Holds the settings of one output-line compressor (enable, group, post gain, threshold, attack,
 * ratio, release, delay enable, delay) together with an ID and two label strings, and turns them
 * into and out of the EPA text formats. Each setting is written through its property setter, which
 * clamps the value to its range, runs a validator, stores it in one private struct and then raises
 * PropertyChanged while notifications are on. The constructors, SetDefaultValues, SetValues and
 * SetEPACommandPayload all write through those same setters, so their input is clamped and
 * filtered the same way. The outgoing methods read the same store to build four things: config
 * lines tagged with sub-block 9 and a parameter number, single-value macro strings, a fixed
 * payload length, and a positional payload that SetEPACommandPayload reads back in the same field
 * order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Implements INotifyPropertyChanged so that bound views see every property assignment,
    /// including ones that leave the stored value as it was.
    /// </summary>
    public class CTIMP013Output_LineCOMPRESSOR : INotifyPropertyChanged
    {
        /// <summary>
        /// Private value-type store for all twelve settings, laid out sequentially with one-byte
        /// packing; the range comments on its fields match the clamps and validators in the
        /// property setters below.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct STIMP013Output_LineCOMPRESSOR
        {
            public byte COMPRESSOR_ENABLE;                                  ///< [0 - 2] Default: Off. Enable the compressor.
            public byte COMPRESSOR_GROUP;                                   ///< [0 - 4] Default: 0. Output Group the compressor is a part of.Not an index, group number.
            public decimal COMPRESSOR_POST_GAIN;                            ///< [0.000 - 20.000] Default: 0 dB. Gain applied after the compressor.
            public decimal COMPRESSOR_THRESHOLD;                            ///< [-60.000 - 20.000] Default: 0 dBFS. Threshold at which the compressor is activated.
            public decimal COMPRESSOR_ATTACK;                               ///< [0.000 - 100.000] Default: 10 ms. How fast the compressor reacts to a signal rising above the threshold.
            public decimal COMPRESSOR_RATIO;                                ///< [1.000 - 20.000] Default: 1.000 1. The amount the output level changes when the input increases above the threshold.
            public ushort COMPRESSOR_RELEASE;                               ///< [100 - 2000] Default: 500 ms. How fast the compressor reacts to a signal falling back below the threshold.
            public byte COMPRESSOR_DELAY_ENABLE;                            ///< [0 - 2] Default: Off. Enable the delay before the compressor.
            public decimal COMPRESSOR_DELAY;                                ///< [0.000 - 250.000] Default: 0 s. Delay before the compressor to account for latency in the QMIX processing.
            /// <summary>
            /// Not part of the numeric payload; it appears only in the config and group config
            /// prefixes and in Equals.
            /// </summary>
            public UInt32 ID;                                               ///< AANDStatus object ID
            public string RmrLabel;                                         ///< [string]
            public string RmrType;                                          ///< [string]
        }
        /// <summary>
        /// The struct is held inline in this field, so assignments such as
        /// _TIMP013Output_LineCOMPRESSOR.COMPRESSOR_RATIO = x change this instance's own copy in
        /// place.
        /// </summary>
        private STIMP013Output_LineCOMPRESSOR _TIMP013Output_LineCOMPRESSOR;

        /// <summary>
        /// Builds an instance whose settings hold the documented defaults.
        /// </summary>
        public CTIMP013Output_LineCOMPRESSOR()
        {
            // The struct's string fields start as null, so they are set to empty here before any
            // setter compares against them.
            _TIMP013Output_LineCOMPRESSOR.RmrLabel = string.Empty;
            _TIMP013Output_LineCOMPRESSOR.RmrType = string.Empty;

            // Runs through the setters against a zeroed struct: fields whose default is zero
            // compare equal and are skipped, while attack 10, ratio 1 and release 500 differ from
            // 0 and are stored.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor: this() first applies the defaults, then SetValues copies the source
        /// through the setters, so its values are clamped and validated again; a null argument
        /// throws NullReferenceException on the first property read in SetValues.
        /// </summary>
        public CTIMP013Output_LineCOMPRESSOR(CTIMP013Output_LineCOMPRESSOR timp013output_linecompressor)
            : this()
        {
            SetValues(timp013output_linecompressor);
        }

        ~CTIMP013Output_LineCOMPRESSOR()
        {
        }

        #region Public Properties
        /// <summary>
        /// Enable flag limited to 0..2; the setters of the other settings follow the same pattern
        /// of compare, clamp, validate, store, notify.
        /// </summary>
        public byte COMPRESSOR_ENABLE
        {
            get
            {
                return _TIMP013Output_LineCOMPRESSOR.COMPRESSOR_ENABLE; ;
            }
            set
            {
                // When the new value equals the stored one, clamping and storing are skipped, but
                // the notification below still runs.
                if (value != _TIMP013Output_LineCOMPRESSOR.COMPRESSOR_ENABLE)
                {
                    byte _COMPRESSOR_ENABLE = value;

                    // Clamp before validating, e.g. 7 becomes 2; the lower check cannot change a
                    // byte.
                    if (_COMPRESSOR_ENABLE > 2)
                    {
                        _COMPRESSOR_ENABLE = 2;
                    }
                    if (_COMPRESSOR_ENABLE < 0)
                    {
                        _COMPRESSOR_ENABLE = 0;
                    }
                    // For a byte clamped to 0..2 the validator accepts every value, so the clamped
                    // value is always stored.
                    if (IsValidCOMPRESSOR_ENABLE(_COMPRESSOR_ENABLE))
                        _TIMP013Output_LineCOMPRESSOR.COMPRESSOR_ENABLE = _COMPRESSOR_ENABLE;
                }

                // Fires on every assignment, whether the value changed, was clamped, or was
                // rejected, as long as _SendNotification is true.
                if (_SendNotification)
                    OnPropertyChanged("COMPRESSOR_ENABLE");
            }
        }
        /// <summary>
        /// Group number limited to 0..4; e.g. assigning 9 stores 4.
        /// </summary>
        public byte COMPRESSOR_GROUP
        {
            get
            {
                return _TIMP013Output_LineCOMPRESSOR.COMPRESSOR_GROUP; ;
            }
            set
            {
                if (value != _TIMP013Output_LineCOMPRESSOR.COMPRESSOR_GROUP)
                {
                    byte _COMPRESSOR_GROUP = value;

                    // Out-of-range values are clamped rather than rejected, so any byte assignment
                    // ends up stored.
                    if (_COMPRESSOR_GROUP > 4)
                    {
                        _COMPRESSOR_GROUP = 4;
                    }
                    if (_COMPRESSOR_GROUP < 0)
                    {
                        _COMPRESSOR_GROUP = 0;
                    }
                    if (IsValidCOMPRESSOR_GROUP(_COMPRESSOR_GROUP))
                        _TIMP013Output_LineCOMPRESSOR.COMPRESSOR_GROUP = _COMPRESSOR_GROUP;
                }

                if (_SendNotification)
                    OnPropertyChanged("COMPRESSOR_GROUP");
            }
        }
        /// <summary>
        /// Post gain in 0..20 in steps of 0.5.
        /// </summary>
        public decimal COMPRESSOR_POST_GAIN
        {
            get
            {
                return _TIMP013Output_LineCOMPRESSOR.COMPRESSOR_POST_GAIN; ;
            }
            set
            {
                if (value != _TIMP013Output_LineCOMPRESSOR.COMPRESSOR_POST_GAIN)
                {
                    decimal _COMPRESSOR_POST_GAIN = value;

                    // Clamping to the decimal literal 20.000m keeps its three-digit scale, so 25
                    // is stored and later printed as 20.000.
                    if (_COMPRESSOR_POST_GAIN > 20.000m)
                    {
                        _COMPRESSOR_POST_GAIN = 20.000m;
                    }
                    if (_COMPRESSOR_POST_GAIN < 0.000m)
                    {
                        _COMPRESSOR_POST_GAIN = 0.000m;
                    }
                    // Unlike the byte settings, in-range values can fail here: 3.25 gives 3250 %
                    // 500 = 250, so it is not stored and the previous value stays, though the
                    // notification below still fires.
                    if (IsValidCOMPRESSOR_POST_GAIN(_COMPRESSOR_POST_GAIN))
                        _TIMP013Output_LineCOMPRESSOR.COMPRESSOR_POST_GAIN = _COMPRESSOR_POST_GAIN;
                }

                if (_SendNotification)
                    OnPropertyChanged("COMPRESSOR_POST_GAIN");
            }
        }
        /// <summary>
        /// Threshold in -60..20 in steps of 0.5; e.g. -75 is clamped to -60.000, and -12.5 passes
        /// because -12500 % 500 is 0.
        /// </summary>
        public decimal COMPRESSOR_THRESHOLD
        {
            get
            {
                return _TIMP013Output_LineCOMPRESSOR.COMPRESSOR_THRESHOLD; ;
            }
            set
            {
                if (value != _TIMP013Output_LineCOMPRESSOR.COMPRESSOR_THRESHOLD)
                {
                    decimal _COMPRESSOR_THRESHOLD = value;

                    if (_COMPRESSOR_THRESHOLD > 20.000m)
                    {
                        _COMPRESSOR_THRESHOLD = 20.000m;
                    }
                    if (_COMPRESSOR_THRESHOLD < -60.000m)
                    {
                        _COMPRESSOR_THRESHOLD = -60.000m;
                    }
                    // Off-step values such as -1.2 (-1200 % 500 = -200) are dropped and the old
                    // threshold is kept.
                    if (IsValidCOMPRESSOR_THRESHOLD(_COMPRESSOR_THRESHOLD))
                        _TIMP013Output_LineCOMPRESSOR.COMPRESSOR_THRESHOLD = _COMPRESSOR_THRESHOLD;
                }

                if (_SendNotification)
                    OnPropertyChanged("COMPRESSOR_THRESHOLD");
            }
        }
        /// <summary>
        /// Attack in 0..100 in steps of 0.5; e.g. 150 becomes 100.000, and 10.2 is dropped because
        /// 10200 % 500 = 200.
        /// </summary>
        public decimal COMPRESSOR_ATTACK
        {
            get
            {
                return _TIMP013Output_LineCOMPRESSOR.COMPRESSOR_ATTACK; ;
            }
            set
            {
                if (value != _TIMP013Output_LineCOMPRESSOR.COMPRESSOR_ATTACK)
                {
                    decimal _COMPRESSOR_ATTACK = value;

                    if (_COMPRESSOR_ATTACK > 100.000m)
                    {
                        _COMPRESSOR_ATTACK = 100.000m;
                    }
                    if (_COMPRESSOR_ATTACK < 0.000m)
                    {
                        _COMPRESSOR_ATTACK = 0.000m;
                    }
                    if (IsValidCOMPRESSOR_ATTACK(_COMPRESSOR_ATTACK))
                        _TIMP013Output_LineCOMPRESSOR.COMPRESSOR_ATTACK = _COMPRESSOR_ATTACK;
                }

                if (_SendNotification)
                    OnPropertyChanged("COMPRESSOR_ATTACK");
            }
        }
        /// <summary>
        /// Ratio in 1..20 in steps of 0.5; e.g. 0.5 is raised to 1.000, and 4.5 is stored because
        /// 4500 % 500 is 0.
        /// </summary>
        public decimal COMPRESSOR_RATIO
        {
            get
            {
                return _TIMP013Output_LineCOMPRESSOR.COMPRESSOR_RATIO; ;
            }
            set
            {
                if (value != _TIMP013Output_LineCOMPRESSOR.COMPRESSOR_RATIO)
                {
                    decimal _COMPRESSOR_RATIO = value;

                    if (_COMPRESSOR_RATIO > 20.000m)
                    {
                        _COMPRESSOR_RATIO = 20.000m;
                    }
                    // The lower clamp is 1, not 0, matching the validator's 1000 lower bound on
                    // the scaled value.
                    if (_COMPRESSOR_RATIO < 1.000m)
                    {
                        _COMPRESSOR_RATIO = 1.000m;
                    }
                    if (IsValidCOMPRESSOR_RATIO(_COMPRESSOR_RATIO))
                        _TIMP013Output_LineCOMPRESSOR.COMPRESSOR_RATIO = _COMPRESSOR_RATIO;
                }

                if (_SendNotification)
                    OnPropertyChanged("COMPRESSOR_RATIO");
            }
        }
        /// <summary>
        /// Release in whole units from 100 to 2000; e.g. 50 becomes 100 and 3000 becomes 2000, and
        /// every value in between passes the validator.
        /// </summary>
        public ushort COMPRESSOR_RELEASE
        {
            get
            {
                return _TIMP013Output_LineCOMPRESSOR.COMPRESSOR_RELEASE; ;
            }
            set
            {
                if (value != _TIMP013Output_LineCOMPRESSOR.COMPRESSOR_RELEASE)
                {
                    ushort _COMPRESSOR_RELEASE = value;

                    if (_COMPRESSOR_RELEASE > 2000)
                    {
                        _COMPRESSOR_RELEASE = 2000;
                    }
                    if (_COMPRESSOR_RELEASE < 100)
                    {
                        _COMPRESSOR_RELEASE = 100;
                    }
                    if (IsValidCOMPRESSOR_RELEASE(_COMPRESSOR_RELEASE))
                        _TIMP013Output_LineCOMPRESSOR.COMPRESSOR_RELEASE = _COMPRESSOR_RELEASE;
                }

                if (_SendNotification)
                    OnPropertyChanged("COMPRESSOR_RELEASE");
            }
        }
        /// <summary>
        /// Second enable flag, handled like COMPRESSOR_ENABLE with the range 0..2.
        /// </summary>
        public byte COMPRESSOR_DELAY_ENABLE
        {
            get
            {
                return _TIMP013Output_LineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE; ;
            }
            set
            {
                if (value != _TIMP013Output_LineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE)
                {
                    byte _COMPRESSOR_DELAY_ENABLE = value;

                    if (_COMPRESSOR_DELAY_ENABLE > 2)
                    {
                        _COMPRESSOR_DELAY_ENABLE = 2;
                    }
                    if (_COMPRESSOR_DELAY_ENABLE < 0)
                    {
                        _COMPRESSOR_DELAY_ENABLE = 0;
                    }
                    if (IsValidCOMPRESSOR_DELAY_ENABLE(_COMPRESSOR_DELAY_ENABLE))
                        _TIMP013Output_LineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE = _COMPRESSOR_DELAY_ENABLE;
                }

                if (_SendNotification)
                    OnPropertyChanged("COMPRESSOR_DELAY_ENABLE");
            }
        }
        /// <summary>
        /// Delay in 0..250 in steps of 0.5; e.g. 300 becomes 250.000, 12.5 is stored, and 12.3 is
        /// dropped.
        /// </summary>
        public decimal COMPRESSOR_DELAY
        {
            get
            {
                return _TIMP013Output_LineCOMPRESSOR.COMPRESSOR_DELAY; ;
            }
            set
            {
                if (value != _TIMP013Output_LineCOMPRESSOR.COMPRESSOR_DELAY)
                {
                    decimal _COMPRESSOR_DELAY = value;

                    if (_COMPRESSOR_DELAY > 250.000m)
                    {
                        _COMPRESSOR_DELAY = 250.000m;
                    }
                    if (_COMPRESSOR_DELAY < 0.000m)
                    {
                        _COMPRESSOR_DELAY = 0.000m;
                    }
                    if (IsValidCOMPRESSOR_DELAY(_COMPRESSOR_DELAY))
                        _TIMP013Output_LineCOMPRESSOR.COMPRESSOR_DELAY = _COMPRESSOR_DELAY;
                }

                if (_SendNotification)
                    OnPropertyChanged("COMPRESSOR_DELAY");
            }
        }
        /// <summary>
        /// ID is clamped at 4294967040; any uint from 0 to that cap is stored as given.
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _TIMP013Output_LineCOMPRESSOR.ID; ;
            }
            set
            {
                if (value != _TIMP013Output_LineCOMPRESSOR.ID)
                {
                    UInt32 _ID = value;

                    if (_ID > 4294967040)
                    {
                        _ID = 4294967040;
                    }
                    if (_ID < 0)
                    {
                        _ID = 0;
                    }
                    if (IsValidID(_ID))
                        _TIMP013Output_LineCOMPRESSOR.ID = _ID;
                }

                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }
        /// <summary>
        /// Label string with no clamping: null or more than 255 characters fails IsValidRmrLabel
        /// and leaves the old value, while an empty string is accepted.
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP013Output_LineCOMPRESSOR.RmrLabel; ;
            }
            set
            {
                // String inequality is by value, so assigning equal text in a new string object
                // changes nothing but still notifies.
                if (value != _TIMP013Output_LineCOMPRESSOR.RmrLabel)
                {
                    string _RmrLabel = value;

                    if (IsValidRmrLabel(_RmrLabel))
                        _TIMP013Output_LineCOMPRESSOR.RmrLabel = _RmrLabel;
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }
        /// <summary>
        /// Type string, with the same null and 255-character limits as RmrLabel.
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP013Output_LineCOMPRESSOR.RmrType; ;
            }
            set
            {
                if (value != _TIMP013Output_LineCOMPRESSOR.RmrType)
                {
                    string _RmrType = value;

                    if (IsValidRmrType(_RmrType))
                        _TIMP013Output_LineCOMPRESSOR.RmrType = _RmrType;
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }

        // EPA Parameter Property static readonly property class attributes
        public static uint COMPRESSOR_ENABLE_ParameterNumber { get { return 1; } }
        /// <summary>
        /// The MaxParameterSize values are summed by GetEPAPayloadLength and passed as field sizes
        /// to the payload conversions; the ParameterNumber values 1..9 set the order of config
        /// lines, the macro cases and the payload fields.
        /// </summary>
        public static uint COMPRESSOR_ENABLE_MaxParameterSize { get { return 3; } }
        public static uint COMPRESSOR_ENABLE_PropertyID { get { return 372; } }
        public static uint COMPRESSOR_GROUP_ParameterNumber { get { return 2; } }
        public static uint COMPRESSOR_GROUP_MaxParameterSize { get { return 5; } }
        public static uint COMPRESSOR_GROUP_PropertyID { get { return 373; } }
        public static uint COMPRESSOR_POST_GAIN_ParameterNumber { get { return 3; } }
        public static uint COMPRESSOR_POST_GAIN_MaxParameterSize { get { return 6; } }
        public static uint COMPRESSOR_POST_GAIN_PropertyID { get { return 374; } }
        public static uint COMPRESSOR_THRESHOLD_ParameterNumber { get { return 4; } }
        public static uint COMPRESSOR_THRESHOLD_MaxParameterSize { get { return 7; } }
        public static uint COMPRESSOR_THRESHOLD_PropertyID { get { return 375; } }
        public static uint COMPRESSOR_ATTACK_ParameterNumber { get { return 5; } }
        public static uint COMPRESSOR_ATTACK_MaxParameterSize { get { return 7; } }
        public static uint COMPRESSOR_ATTACK_PropertyID { get { return 376; } }
        public static uint COMPRESSOR_RATIO_ParameterNumber { get { return 6; } }
        public static uint COMPRESSOR_RATIO_MaxParameterSize { get { return 6; } }
        public static uint COMPRESSOR_RATIO_PropertyID { get { return 377; } }
        public static uint COMPRESSOR_RELEASE_ParameterNumber { get { return 7; } }
        public static uint COMPRESSOR_RELEASE_MaxParameterSize { get { return 8; } }
        public static uint COMPRESSOR_RELEASE_PropertyID { get { return 378; } }
        public static uint COMPRESSOR_DELAY_ENABLE_ParameterNumber { get { return 8; } }
        public static uint COMPRESSOR_DELAY_ENABLE_MaxParameterSize { get { return 3; } }
        public static uint COMPRESSOR_DELAY_ENABLE_PropertyID { get { return 379; } }
        public static uint COMPRESSOR_DELAY_ParameterNumber { get { return 9; } }
        public static uint COMPRESSOR_DELAY_MaxParameterSize { get { return 8; } }
        public static uint COMPRESSOR_DELAY_PropertyID { get { return 380; } }

        #endregion

        #region Hidden Public Properties
        /// <summary>
        /// ID and the two strings have parameter number 0 and size 0, so they add nothing to the
        /// payload length and are left out of the payload and config lines.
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
        /// Assigns each default through its setter, so each assignment can raise PropertyChanged
        /// when a subscriber exists and notifications are on; virtual, so a subclass can replace
        /// the defaults.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            COMPRESSOR_ENABLE = 0;
            COMPRESSOR_GROUP = 0;
            COMPRESSOR_POST_GAIN = 0.0m;
            COMPRESSOR_THRESHOLD = 0.0m;
            COMPRESSOR_ATTACK = 10.0m;
            COMPRESSOR_RATIO = 1.0m;
            COMPRESSOR_RELEASE = 500;
            COMPRESSOR_DELAY_ENABLE = 0;
            COMPRESSOR_DELAY = 0.0m;
            ID = 0;
            // Resets the strings to empty; null would be refused by the validators and leave the
            // old text.
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies all twelve settings, ID and strings included, through the setters, so the target
        /// raises one notification per property while notifications are on.
        /// </summary>
        public void SetValues(CTIMP013Output_LineCOMPRESSOR timp013output_linecompressor)
        {
            COMPRESSOR_ENABLE = timp013output_linecompressor.COMPRESSOR_ENABLE;
            COMPRESSOR_GROUP = timp013output_linecompressor.COMPRESSOR_GROUP;
            COMPRESSOR_POST_GAIN = timp013output_linecompressor.COMPRESSOR_POST_GAIN;
            COMPRESSOR_THRESHOLD = timp013output_linecompressor.COMPRESSOR_THRESHOLD;
            COMPRESSOR_ATTACK = timp013output_linecompressor.COMPRESSOR_ATTACK;
            COMPRESSOR_RATIO = timp013output_linecompressor.COMPRESSOR_RATIO;
            COMPRESSOR_RELEASE = timp013output_linecompressor.COMPRESSOR_RELEASE;
            COMPRESSOR_DELAY_ENABLE = timp013output_linecompressor.COMPRESSOR_DELAY_ENABLE;
            COMPRESSOR_DELAY = timp013output_linecompressor.COMPRESSOR_DELAY;
            ID = timp013output_linecompressor.ID;
            RmrLabel = timp013output_linecompressor.RmrLabel;
            RmrType = timp013output_linecompressor.RmrType;
        }

        /// <summary>
        /// Compares all twelve backing fields directly, bypassing the getters; the is test returns
        /// false for null or any other type, and the strings are compared by value.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP013Output_LineCOMPRESSOR
                            && _TIMP013Output_LineCOMPRESSOR.COMPRESSOR_ENABLE == ((CTIMP013Output_LineCOMPRESSOR)other)._TIMP013Output_LineCOMPRESSOR.COMPRESSOR_ENABLE
                            && _TIMP013Output_LineCOMPRESSOR.COMPRESSOR_GROUP == ((CTIMP013Output_LineCOMPRESSOR)other)._TIMP013Output_LineCOMPRESSOR.COMPRESSOR_GROUP
                            && _TIMP013Output_LineCOMPRESSOR.COMPRESSOR_POST_GAIN == ((CTIMP013Output_LineCOMPRESSOR)other)._TIMP013Output_LineCOMPRESSOR.COMPRESSOR_POST_GAIN
                            && _TIMP013Output_LineCOMPRESSOR.COMPRESSOR_THRESHOLD == ((CTIMP013Output_LineCOMPRESSOR)other)._TIMP013Output_LineCOMPRESSOR.COMPRESSOR_THRESHOLD
                            && _TIMP013Output_LineCOMPRESSOR.COMPRESSOR_ATTACK == ((CTIMP013Output_LineCOMPRESSOR)other)._TIMP013Output_LineCOMPRESSOR.COMPRESSOR_ATTACK
                            && _TIMP013Output_LineCOMPRESSOR.COMPRESSOR_RATIO == ((CTIMP013Output_LineCOMPRESSOR)other)._TIMP013Output_LineCOMPRESSOR.COMPRESSOR_RATIO
                            && _TIMP013Output_LineCOMPRESSOR.COMPRESSOR_RELEASE == ((CTIMP013Output_LineCOMPRESSOR)other)._TIMP013Output_LineCOMPRESSOR.COMPRESSOR_RELEASE
                            && _TIMP013Output_LineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE == ((CTIMP013Output_LineCOMPRESSOR)other)._TIMP013Output_LineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE
                            && _TIMP013Output_LineCOMPRESSOR.COMPRESSOR_DELAY == ((CTIMP013Output_LineCOMPRESSOR)other)._TIMP013Output_LineCOMPRESSOR.COMPRESSOR_DELAY
                            && _TIMP013Output_LineCOMPRESSOR.ID == ((CTIMP013Output_LineCOMPRESSOR)other)._TIMP013Output_LineCOMPRESSOR.ID
                            && _TIMP013Output_LineCOMPRESSOR.RmrLabel == ((CTIMP013Output_LineCOMPRESSOR)other)._TIMP013Output_LineCOMPRESSOR.RmrLabel
                            && _TIMP013Output_LineCOMPRESSOR.RmrType == ((CTIMP013Output_LineCOMPRESSOR)other)._TIMP013Output_LineCOMPRESSOR.RmrType
                        );
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidCOMPRESSOR_ENABLE(_TIMP013Output_LineCOMPRESSOR.COMPRESSOR_ENABLE)
                   || IsValidCOMPRESSOR_GROUP(_TIMP013Output_LineCOMPRESSOR.COMPRESSOR_GROUP)
                   || IsValidCOMPRESSOR_POST_GAIN(_TIMP013Output_LineCOMPRESSOR.COMPRESSOR_POST_GAIN)
                   || IsValidCOMPRESSOR_THRESHOLD(_TIMP013Output_LineCOMPRESSOR.COMPRESSOR_THRESHOLD)
                   || IsValidCOMPRESSOR_ATTACK(_TIMP013Output_LineCOMPRESSOR.COMPRESSOR_ATTACK)
                   || IsValidCOMPRESSOR_RATIO(_TIMP013Output_LineCOMPRESSOR.COMPRESSOR_RATIO)
                   || IsValidCOMPRESSOR_RELEASE(_TIMP013Output_LineCOMPRESSOR.COMPRESSOR_RELEASE)
                   || IsValidCOMPRESSOR_DELAY_ENABLE(_TIMP013Output_LineCOMPRESSOR.COMPRESSOR_DELAY_ENABLE)
                   || IsValidCOMPRESSOR_DELAY(_TIMP013Output_LineCOMPRESSOR.COMPRESSOR_DELAY)
                   || IsValidID(_TIMP013Output_LineCOMPRESSOR.ID)
                   || IsValidRmrLabel(_TIMP013Output_LineCOMPRESSOR.RmrLabel)
                   || IsValidRmrType(_TIMP013Output_LineCOMPRESSOR.RmrType);
        }

        /// <summary>
        /// Builds the prefix "9,ID," and hands it to the overload; e.g. ID 12 gives "9,12,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The (UInt16)9 is the same sub-block number that GetEPAMacroString matches and that
            // each config line repeats.
            string configBeginning = string.Format("{0},{1},", (UInt16)9, ID); ;
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends nine lines, one per compressor setting in parameter-number order, each
        /// "prefix,9,parameter,value" followed by CRLF; the caller's existing text is kept, and a
        /// null configString is treated as empty by string concatenation.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Example with the "9,12," prefix and enable 1: "9,12,9,1,1" plus CRLF; string.Format
            // prints decimals with the current culture and their stored scale, so a clamped gain
            // prints as 20.000.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)9, COMPRESSOR_ENABLE_ParameterNumber, COMPRESSOR_ENABLE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)9, COMPRESSOR_GROUP_ParameterNumber, COMPRESSOR_GROUP);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)9, COMPRESSOR_POST_GAIN_ParameterNumber, COMPRESSOR_POST_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)9, COMPRESSOR_THRESHOLD_ParameterNumber, COMPRESSOR_THRESHOLD);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)9, COMPRESSOR_ATTACK_ParameterNumber, COMPRESSOR_ATTACK);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)9, COMPRESSOR_RATIO_ParameterNumber, COMPRESSOR_RATIO);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)9, COMPRESSOR_RELEASE_ParameterNumber, COMPRESSOR_RELEASE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)9, COMPRESSOR_DELAY_ENABLE_ParameterNumber, COMPRESSOR_DELAY_ENABLE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)9, COMPRESSOR_DELAY_ParameterNumber, COMPRESSOR_DELAY);
        }

        /// <summary>
        /// Overwrites configString rather than appending, producing "9,ID" with no trailing comma,
        /// e.g. "9,12".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (UInt16)9, ID);
        }

        /// <summary>
        /// Produces "prefix,value" for a single setting selected by sub-block and parameter number;
        /// any other combination leaves an empty string.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // Cleared first so that an unmatched sub-block or parameter number yields empty text
            // rather than the caller's previous value.
            macrostring = string.Empty;
            string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 9 is handled, matching the number written by the config methods.
            switch (subBlockNumber)
            {
                case 9:
                    // Cases 1..9 match the ParameterNumber properties, e.g. 4 selects the
                    // threshold.
                    switch (parameterNumber)
                    {
                        case 1:
                            // Example: prefix "M", sub-block 9, parameter 1 with enable 2 gives
                            // "M,2"; the prefix is followed directly by the value, without the
                            // sub-block or parameter number.
                            macrostring = string.Format("{0},{1}", prefix, COMPRESSOR_ENABLE);
                            break;
                        case 2:
                            macrostring = string.Format("{0},{1}", prefix, COMPRESSOR_GROUP);
                            break;
                        case 3:
                            macrostring = string.Format("{0},{1}", prefix, COMPRESSOR_POST_GAIN);
                            break;
                        case 4:
                            macrostring = string.Format("{0},{1}", prefix, COMPRESSOR_THRESHOLD);
                            break;
                        case 5:
                            macrostring = string.Format("{0},{1}", prefix, COMPRESSOR_ATTACK);
                            break;
                        case 6:
                            macrostring = string.Format("{0},{1}", prefix, COMPRESSOR_RATIO);
                            break;
                        case 7:
                            macrostring = string.Format("{0},{1}", prefix, COMPRESSOR_RELEASE);
                            break;
                        case 8:
                            macrostring = string.Format("{0},{1}", prefix, COMPRESSOR_DELAY_ENABLE);
                            break;
                        case 9:
                            macrostring = string.Format("{0},{1}", prefix, COMPRESSOR_DELAY);
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Sums the nine compressor sizes plus ID's zero: 3+5+6+7+7+6+8+3+8+0 = 53.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = COMPRESSOR_ENABLE_MaxParameterSize +
                          COMPRESSOR_GROUP_MaxParameterSize +
                          COMPRESSOR_POST_GAIN_MaxParameterSize +
                          COMPRESSOR_THRESHOLD_MaxParameterSize +
                          COMPRESSOR_ATTACK_MaxParameterSize +
                          COMPRESSOR_RATIO_MaxParameterSize +
                          COMPRESSOR_RELEASE_MaxParameterSize +
                          COMPRESSOR_DELAY_ENABLE_MaxParameterSize +
                          COMPRESSOR_DELAY_MaxParameterSize +
                          ID_MaxParameterSize +
                          0;
            // Written as plain decimal text, here "53".
            payloadLength = string.Format("{0}",length);
        }

        /// <summary>
        /// Appends the nine compressor settings in parameter-number order, each converted by
        /// C1Packet with its MaxParameterSize and the length of its current ToString text; ID and
        /// the strings are not included.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The order of these calls defines the field layout that SetEPACommandPayload reads
            // back.
            payload += C1Packet.ConvertNumberToString(COMPRESSOR_ENABLE, COMPRESSOR_ENABLE_MaxParameterSize, COMPRESSOR_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(COMPRESSOR_GROUP, COMPRESSOR_GROUP_MaxParameterSize, COMPRESSOR_GROUP.ToString().Length);
            payload += C1Packet.ConvertNumberToString(COMPRESSOR_POST_GAIN, COMPRESSOR_POST_GAIN_MaxParameterSize, COMPRESSOR_POST_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(COMPRESSOR_THRESHOLD, COMPRESSOR_THRESHOLD_MaxParameterSize, COMPRESSOR_THRESHOLD.ToString().Length);
            payload += C1Packet.ConvertNumberToString(COMPRESSOR_ATTACK, COMPRESSOR_ATTACK_MaxParameterSize, COMPRESSOR_ATTACK.ToString().Length);
            payload += C1Packet.ConvertNumberToString(COMPRESSOR_RATIO, COMPRESSOR_RATIO_MaxParameterSize, COMPRESSOR_RATIO.ToString().Length);
            payload += C1Packet.ConvertNumberToString(COMPRESSOR_RELEASE, COMPRESSOR_RELEASE_MaxParameterSize, COMPRESSOR_RELEASE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(COMPRESSOR_DELAY_ENABLE, COMPRESSOR_DELAY_ENABLE_MaxParameterSize, COMPRESSOR_DELAY_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(COMPRESSOR_DELAY, COMPRESSOR_DELAY_MaxParameterSize, COMPRESSOR_DELAY.ToString().Length);
        }

        /// <summary>
        /// Reads the nine settings back from a payload built in the GetEPACommandPayload order,
        /// assigning each through its setter so clamping and step validation apply.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // stringPosition is passed by ref to every call, so the calls share one cursor and
            // must stay in the same order and use the same sizes as GetEPACommandPayload.
            int stringPosition = 0;
            // Convert.ToByte throws OverflowException when the parsed number is outside 0..255;
            // values inside that range but above 2 are clamped by the setter.
            COMPRESSOR_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref stringPosition, COMPRESSOR_ENABLE_MaxParameterSize));
            COMPRESSOR_GROUP = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref stringPosition, COMPRESSOR_GROUP_MaxParameterSize));
            // The decimal settings take the parsed number directly; off-step values are dropped by
            // the setter and the previous value stays.
            COMPRESSOR_POST_GAIN = C1Packet.ConvertStringToNumber(payload, ref stringPosition, COMPRESSOR_POST_GAIN_MaxParameterSize);
            COMPRESSOR_THRESHOLD = C1Packet.ConvertStringToNumber(payload, ref stringPosition, COMPRESSOR_THRESHOLD_MaxParameterSize);
            COMPRESSOR_ATTACK = C1Packet.ConvertStringToNumber(payload, ref stringPosition, COMPRESSOR_ATTACK_MaxParameterSize);
            COMPRESSOR_RATIO = C1Packet.ConvertStringToNumber(payload, ref stringPosition, COMPRESSOR_RATIO_MaxParameterSize);
            // Convert.ToUInt16 throws OverflowException outside 0..65535; the setter then clamps
            // into 100..2000.
            COMPRESSOR_RELEASE = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref stringPosition, COMPRESSOR_RELEASE_MaxParameterSize));
            COMPRESSOR_DELAY_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref stringPosition, COMPRESSOR_DELAY_ENABLE_MaxParameterSize));
            COMPRESSOR_DELAY = C1Packet.ConvertStringToNumber(payload, ref stringPosition, COMPRESSOR_DELAY_MaxParameterSize);
        }

        /// <summary>
        /// Turns notifications on or off for every later property assignment; with no argument it
        /// turns them back on.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        #endregion

        #region Protected Internal Methods
        /// <summary>
        /// Range check, then step check; for a byte with a step of 1, every value from 0 to 2 is
        /// valid.
        /// </summary>
        protected bool IsValidCOMPRESSOR_ENABLE(byte compressor_enable)
        {
            bool isValid = true;
            if (compressor_enable < 0
                    || compressor_enable > 2)
            {
                isValid = false;
            }
            else if (compressor_enable % 1 != 0 && compressor_enable != 2)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Valid for every byte from 0 to 4.
        /// </summary>
        protected bool IsValidCOMPRESSOR_GROUP(byte compressor_group)
        {
            bool isValid = true;
            if (compressor_group < 0
                    || compressor_group > 4)
            {
                isValid = false;
            }
            else if (compressor_group % 1 != 0 && compressor_group != 4)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Scales by 1000 and converts to Int64 (Convert.ToInt64 rounds to the nearest whole
        /// number) so the 0.5 step becomes an integer test against 500; e.g. 7.5 gives 7500 % 500 =
        /// 0, valid, and 7.3 gives 7300 % 500 = 300, invalid.
        /// </summary>
        protected bool IsValidCOMPRESSOR_POST_GAIN(decimal compressor_post_gain)
        {
            bool isValid = true;
            if (Convert.ToInt64(compressor_post_gain * 1000) < Convert.ToInt64(0 * 1000)
                    || Convert.ToInt64(compressor_post_gain * 1000) > Convert.ToInt64(20 * 1000))
            {
                isValid = false;
            }
            else if (Convert.ToInt64(compressor_post_gain * 1000) % Convert.ToInt64(0.5 * 1000) != 0 && compressor_post_gain != 20)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Negative inputs work because the C# remainder takes the sign of the dividend and only
        /// zero passes: -60 gives -60000 % 500 = 0, valid, while -0.2 gives -200, invalid.
        /// </summary>
        protected bool IsValidCOMPRESSOR_THRESHOLD(decimal compressor_threshold)
        {
            bool isValid = true;
            if (Convert.ToInt64(compressor_threshold * 1000) < Convert.ToInt64(-60 * 1000)
                    || Convert.ToInt64(compressor_threshold * 1000) > Convert.ToInt64(20 * 1000))
            {
                isValid = false;
            }
            else if (Convert.ToInt64(compressor_threshold * 1000) % Convert.ToInt64(0.5 * 1000) != 0 && compressor_threshold != 20)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Same scaled 0.5-step test over 0..100 000; e.g. 10 ms gives 10000 % 500 = 0.
        /// </summary>
        protected bool IsValidCOMPRESSOR_ATTACK(decimal compressor_attack)
        {
            bool isValid = true;
            if (Convert.ToInt64(compressor_attack * 1000) < Convert.ToInt64(0 * 1000)
                    || Convert.ToInt64(compressor_attack * 1000) > Convert.ToInt64(100 * 1000))
            {
                isValid = false;
            }
            else if (Convert.ToInt64(compressor_attack * 1000) % Convert.ToInt64(0.5 * 1000) != 0 && compressor_attack != 100)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Lower bound 1000 on the scaled value, so 0.5 fails even though it lies on the step, and
        /// 1.5 passes.
        /// </summary>
        protected bool IsValidCOMPRESSOR_RATIO(decimal compressor_ratio)
        {
            bool isValid = true;
            if (Convert.ToInt64(compressor_ratio * 1000) < Convert.ToInt64(1 * 1000)
                    || Convert.ToInt64(compressor_ratio * 1000) > Convert.ToInt64(20 * 1000))
            {
                isValid = false;
            }
            else if (Convert.ToInt64(compressor_ratio * 1000) % Convert.ToInt64(0.5 * 1000) != 0 && compressor_ratio != 20)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Step measured from 100 in whole units, so every ushort in 100..2000 passes.
        /// </summary>
        protected bool IsValidCOMPRESSOR_RELEASE(ushort compressor_release)
        {
            bool isValid = true;
            if (compressor_release < 100
                    || compressor_release > 2000)
            {
                isValid = false;
            }
            else if ((compressor_release - 100) % 1 != 0 && compressor_release != 2000)
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidCOMPRESSOR_DELAY_ENABLE(byte compressor_delay_enable)
        {
            bool isValid = true;
            if (compressor_delay_enable < 0
                    || compressor_delay_enable > 2)
            {
                isValid = false;
            }
            else if (compressor_delay_enable % 1 != 0 && compressor_delay_enable != 2)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Same scaled test with an upper bound of 250 000; e.g. 249.5 passes and 249.7 fails.
        /// </summary>
        protected bool IsValidCOMPRESSOR_DELAY(decimal compressor_delay)
        {
            bool isValid = true;
            if (Convert.ToInt64(compressor_delay * 1000) < Convert.ToInt64(0 * 1000)
                    || Convert.ToInt64(compressor_delay * 1000) > Convert.ToInt64(250 * 1000))
            {
                isValid = false;
            }
            else if (Convert.ToInt64(compressor_delay * 1000) % Convert.ToInt64(0.5 * 1000) != 0 && compressor_delay != 250)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Accepts every uint up to 4294967040, the same cap the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;
            if (id < 0
                    || id > 4294967040)
            {
                isValid = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Only null and strings longer than 255 characters are refused; length 0 passes.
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
        /// Same rule as IsValidRmrLabel, applied to RmrType.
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

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Virtual event, so a subclass can override how handlers are added and removed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Called by every setter with its own property name; it checks the flag again, so a direct
        /// call from a subclass also respects SetSendNotification.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // With no subscribers the event is null and nothing is raised.
            if (this.PropertyChanged != null && _SendNotification == true)
            {
                // If the prop has changed, raise the event
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        /// <summary>
        /// Starts true, so notifications are on from construction until SetSendNotification(false)
        /// is called.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion
    }
}
