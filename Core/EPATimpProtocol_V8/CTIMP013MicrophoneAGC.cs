using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using PelreTix;

namespace EPATimpProtocol_V8
{
    #region CTIMP013MicrophoneAGC
    /// <summary>
    /// Settings for the microphone gain control sub-block (number 4): gain, target level, response
    /// time and threshold, plus instance ID and label/type strings. Every setter clamps, validates
    /// and then raises PropertyChanged, so assignments in constructors and SetValues also notify.
    /// </summary>
    public class CTIMP013MicrophoneAGC : INotifyPropertyChanged
    {
        #region Constructor/Deconstructor
        /// <summary>
        /// The strings are set to empty before SetDefaultValues so the struct never holds null; the
        /// setters compare against the stored value, and the defaults of "" then match and leave it
        /// unchanged.
        /// </summary>
        public CTIMP013MicrophoneAGC()
        {
            // Initialize the members of the structure to their default values
            _TIMP013MicrophoneAGC.RmrLabel = string.Empty;
            _TIMP013MicrophoneAGC.RmrType = string.Empty;
            SetDefaultValues();
        }
        /// <summary>
        /// Runs the default constructor first, then copies through the public setters, so the
        /// source values are clamped and validated again rather than copied raw.
        /// </summary>
        public CTIMP013MicrophoneAGC(CTIMP013MicrophoneAGC timp013microphoneagc) : this()
        {
            SetValues(timp013microphoneagc);
        }
        ~CTIMP013MicrophoneAGC()
        {
        }
        #endregion

        #region Implementation
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
        struct STIMP013MicrophoneAGC
        {
             /// <summary>
            /// The APC Feedback Path Gain in dB.<para />
            /// %10-bit read/write parameter specifying the APC feedback path gain in dB.
            /// 
            /// Configures the APC loop feedback gain:
            ///                 APC_GAIN => (18dB to 0dB in 0.5dB steps) r/w
            ///                 Fixed point signed, Q5.5 
            /// The default is 6.00 dB
            /// </summary>
            public decimal AGC_GAIN;
             /// <summary>
            /// The Magnitude of the Automatic Gain Control target level <para />
            /// 10-bit read-write APC Target Level parameter specifying the magnitude of the target level output, in 
            ///       dB
            /// 
            /// Configures the APC Target Level Output :
            ///                 APC_TARGET_LEVEL => (20dB to -30dB in 0.5dB steps ) r/w
            ///                 Fixed point signed, Q5.5  
            /// The default is 0 dB
            /// </summary>
            public decimal AGC_TARGET_LEVEL;
             /// <summary>
            /// The Automatic Gain Control response time, in milliseconds.<para />
            /// 13-bit read/write parameter specifying the Automatic Gain Control response time, in milliseconds.
            /// 
            /// Configures the APC Averaging Time averaging time:
            ///                 APC_RESPONSE_TIME =>  (100msec to 10000msec in 1 msec steps) r/w
            ///                 In milliseconds. After power up, the unit responds to changes in microphone speech levels, per 
            ///                 the APC Parameters are changed.
            /// The default :
            ///                 2000 milliseconds
            /// </summary>
            public ushort AGC_RESPONSE_TIME;
             /// <summary>
            /// The Automatic Gain Control input threshold, in dB.<para />
            /// 10-bit read-write Automatic Gain Control APC Input Threshold parameter specifying the threshold input in dB. 
            /// Below this level, the unit sets the APC gain to the value programmed in the APC_GAIN parameter.
            /// 
            /// Configures the APC Threshold input threshold:
            ///                 APC_THRESHOLD => ( 0 to -50 in 0.5 dB steps) r/w
            ///                 Fixed point signed, Q5.5
            /// 
            /// After power up, when the level is below the APC Threshold level (that is, there are no audio inputs), 
            ///  sets the APC gain to the value you program in the APC_GAIN parameter. When an audio input 
            ///  greater than the threshold level arrives at the unit, the APC parameters you program take effect. 
            ///  When the audio input falls below the level, after a period of time, the unit returns to its preset APC_GAIN 
            ///  parameter.
            /// 
            /// The default is -25 dB 
            /// </summary>
            public decimal AGC_THRESHOLD;
             /// <summary>
            /// 0 to 4294967040<para />
            /// Instance Identifier.<para />
            /// 32-bit read-write Instance Identifier parameter, which can be used to assign a unique Instance ID value
            /// to all Blocks and Sub-Blocks that are output by SALTO. Unsigned numeric value.
            /// Refer to the I/O Protocol General Information chapter for complete details on the usage of the Instance ID.
            /// (default is 0)
            /// </summary>
            public UInt32 ID;
             /// <summary>
            /// Recommended maximum length: 255<para />
            /// The RMR Property label.<para />
            /// Empty string means reset label in XML.
            /// </summary>
            public string RmrLabel;
             /// <summary>
            /// Recommended maximum length: 255<para />
            /// RMR user defined element type string.<para />
            /// Four options are defined in the RMR specification (device, input, output, and signal) which may 
            /// be extended by the user.<para />
            /// Empty string means reset type in XML.
            /// </summary>
            public string RmrType;
        } // STIMP013MicrophoneAGC
        #endregion

        #region Properties
        /// <summary>
        /// Holds the raw values; only the property setters write to it, so it stays within the
        /// ranges the validators accept.
        /// </summary>
        private STIMP013MicrophoneAGC _TIMP013MicrophoneAGC;
        public decimal AGC_GAIN
        {
            get
            {
                return _TIMP013MicrophoneAGC.AGC_GAIN;
            } // get
            set
            {
                // Equal values skip validation, but the notification below still fires, so
                // assigning the same value raises PropertyChanged anyway.
                if (value != _TIMP013MicrophoneAGC.AGC_GAIN)
                {
                    decimal v = value; // Validate range and multiple
                    // Out-of-range input is clamped rather than rejected, e.g. 25 becomes 18 and
                    // -3 becomes 0. A value inside the range that is off the 0.5 step, e.g. 6.2,
                    // fails IsValidAGC_GAIN and is silently dropped, keeping the old value.
                    if ((v > (18.000m)))
                        v = (18.000m);
                    if ((v < (0.000m)))
                        v = (0.000m);
                    if (IsValidAGC_GAIN(v))
                    {
                        _TIMP013MicrophoneAGC.AGC_GAIN = v;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("AGC_GAIN");
                }
            } // set
        } // property AGC_GAIN
        public decimal AGC_TARGET_LEVEL
        {
            get
            {
                return _TIMP013MicrophoneAGC.AGC_TARGET_LEVEL;
            } // get
            set
            {
                if (value != _TIMP013MicrophoneAGC.AGC_TARGET_LEVEL)
                {
                    decimal v = value; // Validate range and multiple
                    // Clamps to -30..20; a value between steps, such as 1.3, is then rejected and
                    // the previous level is kept.
                    if ((v > (20.000m)))
                        v = (20.000m);
                    if ((v < (-30.000m)))
                        v = (-30.000m);
                    if (IsValidAGC_TARGET_LEVEL(v))
                    {
                        _TIMP013MicrophoneAGC.AGC_TARGET_LEVEL = v;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("AGC_TARGET_LEVEL");
                }
            } // set
        } // property AGC_TARGET_LEVEL
        public UInt16 AGC_RESPONSE_TIME
        {
            get
            {
                return _TIMP013MicrophoneAGC.AGC_RESPONSE_TIME;
            } // get
            set
            {
                if (value != _TIMP013MicrophoneAGC.AGC_RESPONSE_TIME)
                {
                    UInt16 v = value; // Validate range and multiple
                    // The range check is the only real check here, because the 1 ms step accepts
                    // every whole number; 50 becomes 100 and 20000 becomes 10000.
                    if ((v > 10000))
                        v = 10000;
                    if ((v < 100))
                        v = 100;
                    if (IsValidAGC_RESPONSE_TIME(v))
                    {
                        _TIMP013MicrophoneAGC.AGC_RESPONSE_TIME = v;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("AGC_RESPONSE_TIME");
                }
            } // set
        } // property AGC_RESPONSE_TIME
        public decimal AGC_THRESHOLD
        {
            get
            {
                return _TIMP013MicrophoneAGC.AGC_THRESHOLD;
            } // get
            set
            {
                if (value != _TIMP013MicrophoneAGC.AGC_THRESHOLD)
                {
                    decimal v = value; // Validate range and multiple
                    // The allowed range is 0 down to -50, so positive input always clamps to 0;
                    // -12.25 is off the 0.5 step and is ignored.
                    if ((v > (0.000m)))
                        v = (0.000m);
                    if ((v < (-50.000m)))
                        v = (-50.000m);
                    if (IsValidAGC_THRESHOLD(v))
                    {
                        _TIMP013MicrophoneAGC.AGC_THRESHOLD = v;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("AGC_THRESHOLD");
                }
            } // set
        } // property AGC_THRESHOLD
        public UInt32 ID
        {
            get
            {
                return _TIMP013MicrophoneAGC.ID;
            } // get
            set
            {
                if (value != _TIMP013MicrophoneAGC.ID)
                {
                    UInt32 v = value; // Validate range and multiple
                    // The upper bound sits 255 below UInt32.MaxValue, so for example 4294967295 is
                    // stored as 4294967040. A UInt32 can never be below zero, so the lower clamp
                    // never changes anything.
                    if ((v > 4294967040))
                        v = 4294967040;
                    if ((v < 0))
                        v = 0;
                    if (IsValidID(v))
                    {
                        _TIMP013MicrophoneAGC.ID = v;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            } // set
        } // property ID
        public string RmrLabel
        {
            get
            {
                return _TIMP013MicrophoneAGC.RmrLabel;
            } // get
            set
            {
                // Strings are not trimmed or clamped; null or anything over 255 characters is
                // ignored and the old text kept.
                if (value != _TIMP013MicrophoneAGC.RmrLabel)
                {
                    string v = value; // Validate range and multiple
                    if (IsValidRmrLabel(v))
                    {
                        _TIMP013MicrophoneAGC.RmrLabel = v;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            } // set
        } // property RmrLabel
        public string RmrType
        {
            get
            {
                return _TIMP013MicrophoneAGC.RmrType;
            } // get
            set
            {
                if (value != _TIMP013MicrophoneAGC.RmrType)
                {
                    string v = value; // Validate range and multiple
                    if (IsValidRmrType(v))
                    {
                        _TIMP013MicrophoneAGC.RmrType = v;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            } // set
        } // property RmrType

        // Metadata
        public static uint AGC_GAIN_ParameterNumber
        {
            get
            {
                return 1;
            } // get
        }
        /// <summary>
        /// The four MaxParameterSize values, 6+7+7+7, are both the field widths used in the command
        /// payload and the sum reported by GetEPAPayloadLength, which gives 27.
        /// </summary>
        public static uint AGC_GAIN_MaxParameterSize
        {
            get
            {
                return 6;
            } // get
        }
        public static uint AGC_GAIN_PropertyID
        {
            get
            {
                return 16;
            } // get
        }
        public static uint AGC_TARGET_LEVEL_ParameterNumber
        {
            get
            {
                return 2;
            } // get
        }
        public static uint AGC_TARGET_LEVEL_MaxParameterSize
        {
            get
            {
                return 7;
            } // get
        }
        public static uint AGC_TARGET_LEVEL_PropertyID
        {
            get
            {
                return 17;
            } // get
        }
        public static uint AGC_RESPONSE_TIME_ParameterNumber
        {
            get
            {
                return 3;
            } // get
        }
        public static uint AGC_RESPONSE_TIME_MaxParameterSize
        {
            get
            {
                return 7;
            } // get
        }
        public static uint AGC_RESPONSE_TIME_PropertyID
        {
            get
            {
                return 18;
            } // get
        }
        public static uint AGC_THRESHOLD_ParameterNumber
        {
            get
            {
                return 4;
            } // get
        }
        public static uint AGC_THRESHOLD_MaxParameterSize
        {
            get
            {
                return 7;
            } // get
        }
        public static uint AGC_THRESHOLD_PropertyID
        {
            get
            {
                return 19;
            } // get
        }
        /// <summary>
        /// ID, RmrLabel and RmrType have zero parameter number and size, so they take no part in
        /// the payload or the per-parameter config lines.
        /// </summary>
        public static uint ID_ParameterNumber
        {
            get
            {
                return 0;
            } // get
        }
        public static uint ID_MaxParameterSize
        {
            get
            {
                return 0;
            } // get
        }
        public static uint ID_PropertyID
        {
            get
            {
                return 5480;
            } // get
        }
        public static uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            } // get
        }
        public static uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            } // get
        }
        public static uint RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            } // get
        }
        public static uint RmrType_ParameterNumber
        {
            get
            {
                return 0;
            } // get
        }
        public static uint RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            } // get
        }
        public static uint RmrType_PropertyID
        {
            get
            {
                return 65539;
            } // get
        }

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;
        #endregion

        #region Validation
        /// <summary>
        /// Scales by 1000 so the 0.5 dB step becomes an integer check: 6.5 gives 6500 % 500 = 0 and
        /// passes, 6.2 gives 6200 % 500 = 200 and fails. Convert.ToInt64 rounds, so digits past the
        /// third decimal place are lost before the test.
        /// </summary>
        protected bool IsValidAGC_GAIN(decimal agc_gain)
        {
            // Global range and multiple check
            bool b = true;
            if ((Convert.ToInt64(agc_gain*1000) < Convert.ToInt64((0.000m*1000))) ||
                (Convert.ToInt64(agc_gain*1000) > Convert.ToInt64((18.000m*1000))))
            {
                b = false; // Out of range
            }
            else if ((Convert.ToInt64(agc_gain*1000) % Convert.ToInt64((0.500000m*1000)) != 0) &&
                (agc_gain != (18.000m)))
            {
                b = false; // Not a multiple
            }
            return b;
        } // IsValidAGC_GAIN
        protected bool IsValidAGC_TARGET_LEVEL(decimal agc_target_level)
        {
            // Global range and multiple check
            bool b = true;
            if ((Convert.ToInt64(agc_target_level*1000) < Convert.ToInt64((-30.000m*1000))) ||
                (Convert.ToInt64(agc_target_level*1000) > Convert.ToInt64((20.000m*1000))))
            {
                b = false; // Out of range
            }
            else if ((Convert.ToInt64(agc_target_level*1000) % Convert.ToInt64((0.500000m*1000)) != 0) &&
                (agc_target_level != (20.000m)))
            {
                b = false; // Not a multiple
            }
            return b;
        } // IsValidAGC_TARGET_LEVEL
        protected bool IsValidAGC_RESPONSE_TIME(UInt16 agc_response_time)
        {
            // Global range and multiple check
            bool b = true;
            // (x-100) % 1 is always 0 for an integer, so only the 100..10000 range can fail.
            if ((agc_response_time < 100) ||
                (agc_response_time > 10000))
            {
                b = false; // Out of range
            }
            else if (((agc_response_time-100) % 1 != 0) &&
                (agc_response_time != 10000))
            {
                b = false; // Not a multiple
            }
            return b;
        } // IsValidAGC_RESPONSE_TIME
        protected bool IsValidAGC_THRESHOLD(decimal agc_threshold)
        {
            // Global range and multiple check
            bool b = true;
            // Same scaled check: -25.5 gives -25500, and % 500 = 0, so it passes. C# remainder
            // keeps the sign, but a zero remainder is still zero for negatives.
            if ((Convert.ToInt64(agc_threshold*1000) < Convert.ToInt64((-50.000m*1000))) ||
                (Convert.ToInt64(agc_threshold*1000) > Convert.ToInt64((0.000m*1000))))
            {
                b = false; // Out of range
            }
            else if ((Convert.ToInt64(agc_threshold*1000) % Convert.ToInt64((0.500000m*1000)) != 0) &&
                (agc_threshold != (0.000m)))
            {
                b = false; // Not a multiple
            }
            return b;
        } // IsValidAGC_THRESHOLD
        protected bool IsValidID(UInt32 id)
        {
            // Global range and multiple check
            bool b = true;
            if ((id < 0) ||
                (id > 4294967040))
            {
                b = false; // Out of range
            }
            else if (((id-0) % 1 != 0) &&
                (id != 4294967040))
            {
                b = false; // Not a multiple
            }
            return b;
        } // IsValidID
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            // Global range and multiple check
            bool b = true;
            // Null is rejected before Length is read, so no exception is thrown. Length can never
            // be negative, so only the 255 limit matters; an empty string is valid.
            if ((rmrlabel == null) ||
                ((rmrlabel.Length < 0) ||
                (rmrlabel.Length > 255)))
            {
                b = false; // Out of range
            }
            return b;
        } // IsValidRmrLabel
        protected bool IsValidRmrType(string rmrtype)
        {
            // Global range and multiple check
            bool b = true;
            if ((rmrtype == null) ||
                ((rmrtype.Length < 0) ||
                (rmrtype.Length > 255)))
            {
                b = false; // Out of range
            }
            return b;
        } // IsValidRmrType
        #endregion

        #region Member methods
        /// <summary>
        /// These defaults all lie on their grids, so each setter stores them: 6 dB gain, 0 dB
        /// target, 2000 ms, -25 dB threshold.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            AGC_GAIN = 6.0m;
            AGC_TARGET_LEVEL = 0.0m;
            AGC_RESPONSE_TIME = 2000;
            AGC_THRESHOLD = -25.0m;
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        } // SetDefaultValues
        /// <summary>
        /// The argument must not be null; its first property read throws otherwise. Each assignment
        /// raises its own notification when _SendNotification is set.
        /// </summary>
        public void SetValues(CTIMP013MicrophoneAGC timp013microphoneagc)
        {
            AGC_GAIN = timp013microphoneagc.AGC_GAIN;
            AGC_TARGET_LEVEL = timp013microphoneagc.AGC_TARGET_LEVEL;
            AGC_RESPONSE_TIME = timp013microphoneagc.AGC_RESPONSE_TIME;
            AGC_THRESHOLD = timp013microphoneagc.AGC_THRESHOLD;
            ID = timp013microphoneagc.ID;
            RmrLabel = timp013microphoneagc.RmrLabel;
            RmrType = timp013microphoneagc.RmrType;
        } // SetValues
        /// <summary>
        /// Compares the stored fields one by one. Decimal equality ignores trailing zeros, so 6.0
        /// equals 6.00.
        /// </summary>
        public override bool Equals(object other)
        {
            bool b = other is CTIMP013MicrophoneAGC;
            if (b)
            {
                b = (_TIMP013MicrophoneAGC.AGC_GAIN == (((CTIMP013MicrophoneAGC)other)._TIMP013MicrophoneAGC.AGC_GAIN)) &&
                    (_TIMP013MicrophoneAGC.AGC_TARGET_LEVEL == (((CTIMP013MicrophoneAGC)other)._TIMP013MicrophoneAGC.AGC_TARGET_LEVEL)) &&
                    (_TIMP013MicrophoneAGC.AGC_RESPONSE_TIME == (((CTIMP013MicrophoneAGC)other)._TIMP013MicrophoneAGC.AGC_RESPONSE_TIME)) &&
                    (_TIMP013MicrophoneAGC.AGC_THRESHOLD == (((CTIMP013MicrophoneAGC)other)._TIMP013MicrophoneAGC.AGC_THRESHOLD)) &&
                    (_TIMP013MicrophoneAGC.ID == (((CTIMP013MicrophoneAGC)other)._TIMP013MicrophoneAGC.ID)) &&
                    (_TIMP013MicrophoneAGC.RmrLabel == (((CTIMP013MicrophoneAGC)other)._TIMP013MicrophoneAGC.RmrLabel)) &&
                    (_TIMP013MicrophoneAGC.RmrType == (((CTIMP013MicrophoneAGC)other)._TIMP013MicrophoneAGC.RmrType));
            }
            return b;
        }
        /// <summary>
        /// Uses reference identity for the hash while Equals compares values, so two equal
        /// instances usually hash differently; keep that in mind before using these as dictionary
        /// or set keys.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        /// <summary>
        /// The checks are joined with ||, so this returns true as soon as any single field is
        /// valid.
        /// </summary>
        public virtual bool IsValid()
        {
            return
                IsValidAGC_GAIN(_TIMP013MicrophoneAGC.AGC_GAIN) ||
                IsValidAGC_TARGET_LEVEL(_TIMP013MicrophoneAGC.AGC_TARGET_LEVEL) ||
                IsValidAGC_RESPONSE_TIME(_TIMP013MicrophoneAGC.AGC_RESPONSE_TIME) ||
                IsValidAGC_THRESHOLD(_TIMP013MicrophoneAGC.AGC_THRESHOLD) ||
                IsValidID(_TIMP013MicrophoneAGC.ID) ||
                IsValidRmrLabel(_TIMP013MicrophoneAGC.RmrLabel) ||
                IsValidRmrType(_TIMP013MicrophoneAGC.RmrType);
        }
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is the sub-block number 4 followed by the instance ID, e.g. "4,0,".
            string configBeginning = string.Format("{0},{1},", (UInt16)4, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // Each line reads "prefix,4,parameter,value" followed by CRLF; with defaults the first
            // is "4,0,4,1,6.0". Decimal values use the invariant culture, so the decimal separator
            // is always a point.
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
                configBeginning,
                (UInt16)4,
                (UInt16)1,
                AGC_GAIN) ; // Microphone_AGC

            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
                configBeginning,
                (UInt16)4,
                (UInt16)2,
                AGC_TARGET_LEVEL) ; // Microphone_AGC

            configString += string.Format("{0}{1},{2},{3}\r\n",
                configBeginning,
                (UInt16)4,
                (UInt16)3,
                AGC_RESPONSE_TIME) ; // Microphone_AGC

            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",
                configBeginning,
                (UInt16)4,
                (UInt16)4,
                AGC_THRESHOLD) ; // Microphone_AGC

        } // GetEPAConfigString
        /// <summary>
        /// Overwrites configString rather than appending, unlike GetEPAConfigString.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}",
                (UInt16)4,
                ID);

        } // GetEPAGroupConfigString
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            // Requests for any other sub-block, or for an unknown parameter number, leave the
            // string empty.
            if (subBlockNumber != 4)
                return;
            switch (parameterNumber)
            {
                case 1: // AGC_GAIN
                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, AGC_GAIN);
                    break;
                case 2: // AGC_TARGET_LEVEL
                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, AGC_TARGET_LEVEL);
                    break;
                case 3: // AGC_RESPONSE_TIME
                    macrostring = string.Format("{0},{1}", prefix, AGC_RESPONSE_TIME);
                    break;
                case 4: // AGC_THRESHOLD
                    macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, AGC_THRESHOLD);
                    break;
                default:
                    break;
            } // case
        } // GetEPAMacroString
        /// <summary>
        /// Only the sizes are summed here, not the actual values.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 maxLength = AGC_GAIN_MaxParameterSize +
                    AGC_TARGET_LEVEL_MaxParameterSize +
                    AGC_RESPONSE_TIME_MaxParameterSize +
                    AGC_THRESHOLD_MaxParameterSize +
                    ID_MaxParameterSize;
            payloadLength = string.Format("{0}", maxLength);
        }
        /// <summary>
        /// Appends to the caller's string, so the caller must clear it first. The field order must
        /// match SetEPACommandPayload, which reads in the same sequence.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload = payload
                     + C1Packet.ConvertNumberToString(AGC_GAIN, AGC_GAIN_MaxParameterSize, AGC_GAIN.ToString().Length)
                     + C1Packet.ConvertNumberToString(AGC_TARGET_LEVEL, AGC_TARGET_LEVEL_MaxParameterSize, AGC_TARGET_LEVEL.ToString().Length)
                     + C1Packet.ConvertNumberToString(AGC_RESPONSE_TIME, AGC_RESPONSE_TIME_MaxParameterSize, AGC_RESPONSE_TIME.ToString().Length)
                     + C1Packet.ConvertNumberToString(AGC_THRESHOLD, AGC_THRESHOLD_MaxParameterSize, AGC_THRESHOLD.ToString().Length)
                     ;
        }
        /// <summary>
        /// index is advanced by each read, so the order gain, target, time, threshold is required.
        /// Parsed values go through the setters, so off-grid numbers are dropped silently.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            AGC_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, AGC_GAIN_MaxParameterSize);
            AGC_TARGET_LEVEL = C1Packet.ConvertStringToNumber(payload, ref index, AGC_TARGET_LEVEL_MaxParameterSize);
            // Convert.ToUInt16 throws on a negative or too-large number instead of letting the
            // setter clamp it.
            AGC_RESPONSE_TIME = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref index, AGC_RESPONSE_TIME_MaxParameterSize));
            AGC_THRESHOLD = C1Packet.ConvertStringToNumber(payload, ref index, AGC_THRESHOLD_MaxParameterSize);
        }
        /// <summary>
        /// When false, setters still store values but raise no events; nothing is queued for later.
        /// </summary>
        public virtual void SetSendNotification(bool send=true)
        {
            _SendNotification = send;
        }
        #endregion

        #region INotifyPropertyChanged
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Handlers run synchronously on the setter's thread.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((PropertyChanged != null) && _SendNotification)
            {
                if (_SendNotification == true)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
                }
            }
        }
        #endregion
    } // CTIMP013MicrophoneAGC
    #endregion TIMP013MicrophoneAGC

}
