/*
 * Keeps one set of microphone-gating settings as a bindable object. Twelve numbered parameters
 * plus ID, RmrLabel and RmrType live in a private struct and are reached through properties. Each
 * setter clamps its input to a range, tests it against a step rule, stores it only if it passes,
 * and then raises PropertyChanged. Static ParameterNumber, MaxParameterSize and PropertyID values
 * describe each field. The EPA methods walk parameters 1 to 12 in order, writing comma-separated
 * text under sub-block 6 or a fixed-width payload through C1Packet, and SetEPACommandPayload reads
 * that payload back in the same order with a shared index. The _SendNotification flag gates every
 * change event.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.XPath;
using PelreTix;
using System.Windows;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// An assignment that fails the step rule is dropped without an exception, so reading the
    /// property back is the only way a caller learns whether a value was accepted.
    /// </summary>
    public class CTIMP018SRMicrophoneGATING : INotifyPropertyChanged
    {
        #region Standard members, events
        /// <summary>
        /// Backing storage for all fifteen values. As a struct field it starts with every number
        /// zero and every string null, so MODE and DECAY_RATE read 0 here until SetDefaultValues
        /// raises them into their 1..3 range.
        /// </summary>
        private STIMP018SRMicrophoneGATING _TIMP018SRMicrophoneGATING;
        /// <summary>
        /// Sequential layout with one-byte packing keeps the fields in declared order with no
        /// padding; within this class the struct is only touched field by field through the
        /// properties and Equals.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP018SRMicrophoneGATING
        {
            /// <summary>
            /// The six byte fields from here hold small integer settings, kept by their setters
            /// within 0..8 for the group, 1..3 for the mode and 0..2 for the rest.
            /// </summary>
            public byte TIMP018SRMicrophoneGATING_GATING_GROUP;
            public byte TIMP018SRMicrophoneGATING_GATING_NONE;
            public byte TIMP018SRMicrophoneGATING_GATING_MODE;
            public byte TIMP018SRMicrophoneGATING_GATING_CHAIRMAN;
            public byte TIMP018SRMicrophoneGATING_GATING_PA_ADAPT;
            public byte TIMP018SRMicrophoneGATING_GATING_ADAPT_AMB;
            /// <summary>
            /// The four decimal fields are validated in thousandths: ambient level, off attenuation
            /// and gate ratio on a 0.5 step, hold time on a 0.1 step.
            /// </summary>
            public Decimal TIMP018SRMicrophoneGATING_GATING_AMB_LEVEL;
            public Decimal TIMP018SRMicrophoneGATING_GATING_OFF_ATTEN;
            public Decimal TIMP018SRMicrophoneGATING_GATING_GATE_RATIO;
            public Decimal TIMP018SRMicrophoneGATING_GATING_HOLD_TIME;
            /// <summary>
            /// Byte kept within 1..3, like MODE.
            /// </summary>
            public byte TIMP018SRMicrophoneGATING_GATING_DECAY_RATE;
            /// <summary>
            /// Only the empty string passes its validator, so through the property this can hold
            /// nothing else.
            /// </summary>
            public string TIMP018SRMicrophoneGATING_GATING_STATUS;
            /// <summary>
            /// Not one of the numbered parameters; it appears only in the prefixes built by
            /// GetEPAConfigString and GetEPAGroupConfigString.
            /// </summary>
            public uint ID;
            /// <summary>
            /// RmrLabel and RmrType take any non-null string up to 255 characters and are not
            /// written into any config string or payload built here.
            /// </summary>
            public string RmrLabel;
            public string RmrType;
        };

        /// <summary>
        /// Sets the three strings to empty before SetDefaultValues so no getter ever returns null.
        /// SetDefaultValues then runs every setter with notifications on, because the
        /// _SendNotification initializer has already run, but no outside code can have subscribed
        /// to PropertyChanged yet.
        /// </summary>
        public CTIMP018SRMicrophoneGATING()
        {
            _TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_STATUS = string.Empty;
            _TIMP018SRMicrophoneGATING.RmrLabel = string.Empty;
            _TIMP018SRMicrophoneGATING.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Runs this() first so the object has defaults, then copies the source through SetValues.
        /// Every copied value is therefore clamped and step-checked again rather than taken raw. A
        /// null source throws NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP018SRMicrophoneGATING(CTIMP018SRMicrophoneGATING timp018srmicrophonegating)
            : this()
        {
            SetValues(timp018srmicrophonegating);
        }

        ~CTIMP018SRMicrophoneGATING()
        {

        }

        /// <summary>
        /// Raised after every setter call while _SendNotification is true, including calls that
        /// assign the current value or that were rejected, so handlers must not assume the value
        /// actually changed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Tests _SendNotification again, so a derived class calling this directly still honours
        /// SetSendNotification(false). The name argument is a string literal in each setter, so
        /// renaming a property means editing that literal to keep bindings working.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            // The null test skips raising when nobody has subscribed.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        /// <summary>
        /// Group number, clamped to 0..8 and stored as given when in range. Example: assigning 12
        /// clamps to 8, passes validation and is stored; assigning 5 is stored as 5.
        /// </summary>
        public byte TIMP018SRMicrophoneGATING_GATING_GROUP
        {
            get { return _TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_GROUP; }
            set
            {
                // Equal input skips the clamp and store, but control still falls through to the
                // notification below.
                if (value != _TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_GROUP)
                {
                    byte timp018srmicrophonegating_gating_group = value;
                    // Clamping happens before validation, so an out-of-range value is pulled to
                    // the nearest bound instead of being rejected; only the step rule can still
                    // reject it.
                    if (timp018srmicrophonegating_gating_group > 8)
                    {
                        timp018srmicrophonegating_gating_group = 8;
                    }
                    if (timp018srmicrophonegating_gating_group < 0)
                    {
                        timp018srmicrophonegating_gating_group = 0;
                    }
                    // A value that fails validation is dropped here and the previous value stays.
                    if (IsValidTIMP018SRMicrophoneGATING_GATING_GROUP(timp018srmicrophonegating_gating_group))
                    {
                        _TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_GROUP = timp018srmicrophonegating_gating_group;
                    }
                }
                // Outside the inequality block, so PropertyChanged fires for unchanged and
                // rejected assignments too.
                if (_SendNotification)
                    this.OnPropertyChanged("TIMP018SRMicrophoneGATING_GATING_GROUP");
            }
        }
        /// <summary>
        /// Accepts 0..8 with a step of 1 counted from 0. For a byte, (value - 0) % 1 is zero for
        /// every value, so only the range test decides, and values arriving from the clamped setter
        /// pass it. Protected so derived classes can reuse it.
        /// </summary>
        protected Boolean IsValidTIMP018SRMicrophoneGATING_GATING_GROUP(byte timp018srmicrophonegating_gating_group)
        {
            bool isValid = true;
            if (timp018srmicrophonegating_gating_group < 0 || timp018srmicrophonegating_gating_group > 8)
            {
                isValid = false;
            }
            else if (((timp018srmicrophonegating_gating_group - 0) % 1) != 0 && timp018srmicrophonegating_gating_group != 8)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// ParameterNumber 1 matches the parameter number written by GetEPAConfigString and
        /// switched on in GetEPAMacroString, though those methods use their own literals rather
        /// than reading this. MaxParameterSize 5 is this field's payload width and part of the sum
        /// in GetEPAPayloadLength. PropertyID is a fixed identifier not read anywhere in this
        /// class.
        /// </summary>
        public static uint TIMP018SRMicrophoneGATING_GATING_GROUP_ParameterNumber { get { return 1; } }
        public static uint TIMP018SRMicrophoneGATING_GATING_GROUP_MaxParameterSize { get { return 5; } }
        public static uint TIMP018SRMicrophoneGATING_GATING_GROUP_PropertyID { get { return 1858; } }
        /// <summary>
        /// Clamped to 0..2 and set to 1 by SetDefaultValues; assigning 5 stores 2.
        /// </summary>
        public byte TIMP018SRMicrophoneGATING_GATING_NONE
        {
            get { return _TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_NONE; }
            set
            {
                if (value != _TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_NONE)
                {
                    byte timp018srmicrophonegating_gating_none = value;
                    if (timp018srmicrophonegating_gating_none > 2)
                    {
                        timp018srmicrophonegating_gating_none = 2;
                    }
                    if (timp018srmicrophonegating_gating_none < 0)
                    {
                        timp018srmicrophonegating_gating_none = 0;
                    }
                    if (IsValidTIMP018SRMicrophoneGATING_GATING_NONE(timp018srmicrophonegating_gating_none))
                    {
                        _TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_NONE = timp018srmicrophonegating_gating_none;
                    }
                }
                if (_SendNotification)
                    this.OnPropertyChanged("TIMP018SRMicrophoneGATING_GATING_NONE");
            }
        }
        /// <summary>
        /// Same pattern as the group check with range 0..2; every in-range byte passes the step
        /// test of 1.
        /// </summary>
        protected Boolean IsValidTIMP018SRMicrophoneGATING_GATING_NONE(byte timp018srmicrophonegating_gating_none)
        {
            bool isValid = true;
            if (timp018srmicrophonegating_gating_none < 0 || timp018srmicrophonegating_gating_none > 2)
            {
                isValid = false;
            }
            else if (((timp018srmicrophonegating_gating_none - 0) % 1) != 0 && timp018srmicrophonegating_gating_none != 2)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Parameter 2 in the config and macro strings, five characters wide in the payload.
        /// </summary>
        public static uint TIMP018SRMicrophoneGATING_GATING_NONE_ParameterNumber { get { return 2; } }
        public static uint TIMP018SRMicrophoneGATING_GATING_NONE_MaxParameterSize { get { return 5; } }
        public static uint TIMP018SRMicrophoneGATING_GATING_NONE_PropertyID { get { return 1859; } }
        /// <summary>
        /// Clamped to 1..3. Here the lower clamp does work: assigning 0, which is also the struct's
        /// initial value, stores 1.
        /// </summary>
        public byte TIMP018SRMicrophoneGATING_GATING_MODE
        {
            get { return _TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_MODE; }
            set
            {
                if (value != _TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_MODE)
                {
                    byte timp018srmicrophonegating_gating_mode = value;
                    if (timp018srmicrophonegating_gating_mode > 3)
                    {
                        timp018srmicrophonegating_gating_mode = 3;
                    }
                    if (timp018srmicrophonegating_gating_mode < 1)
                    {
                        timp018srmicrophonegating_gating_mode = 1;
                    }
                    if (IsValidTIMP018SRMicrophoneGATING_GATING_MODE(timp018srmicrophonegating_gating_mode))
                    {
                        _TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_MODE = timp018srmicrophonegating_gating_mode;
                    }
                }
                if (_SendNotification)
                    this.OnPropertyChanged("TIMP018SRMicrophoneGATING_GATING_MODE");
            }
        }
        /// <summary>
        /// The step is counted from the lower bound 1 as (value - 1) % 1, which is zero for any
        /// byte, so the 1..3 range alone decides.
        /// </summary>
        protected Boolean IsValidTIMP018SRMicrophoneGATING_GATING_MODE(byte timp018srmicrophonegating_gating_mode)
        {
            bool isValid = true;
            if (timp018srmicrophonegating_gating_mode < 1 || timp018srmicrophonegating_gating_mode > 3)
            {
                isValid = false;
            }
            else if (((timp018srmicrophonegating_gating_mode - 1) % 1) != 0 && timp018srmicrophonegating_gating_mode != 3)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Parameter 3, five characters wide.
        /// </summary>
        public static uint TIMP018SRMicrophoneGATING_GATING_MODE_ParameterNumber { get { return 3; } }
        public static uint TIMP018SRMicrophoneGATING_GATING_MODE_MaxParameterSize { get { return 5; } }
        public static uint TIMP018SRMicrophoneGATING_GATING_MODE_PropertyID { get { return 1860; } }
        /// <summary>
        /// Clamped to 0..2, default 0.
        /// </summary>
        public byte TIMP018SRMicrophoneGATING_GATING_CHAIRMAN
        {
            get { return _TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_CHAIRMAN; }
            set
            {
                if (value != _TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_CHAIRMAN)
                {
                    byte timp018srmicrophonegating_gating_chairman = value;
                    if (timp018srmicrophonegating_gating_chairman > 2)
                    {
                        timp018srmicrophonegating_gating_chairman = 2;
                    }
                    if (timp018srmicrophonegating_gating_chairman < 0)
                    {
                        timp018srmicrophonegating_gating_chairman = 0;
                    }
                    if (IsValidTIMP018SRMicrophoneGATING_GATING_CHAIRMAN(timp018srmicrophonegating_gating_chairman))
                    {
                        _TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_CHAIRMAN = timp018srmicrophonegating_gating_chairman;
                    }
                }
                if (_SendNotification)
                    this.OnPropertyChanged("TIMP018SRMicrophoneGATING_GATING_CHAIRMAN");
            }
        }
        /// <summary>
        /// Range 0..2 with step 1, so every in-range byte is accepted.
        /// </summary>
        protected Boolean IsValidTIMP018SRMicrophoneGATING_GATING_CHAIRMAN(byte timp018srmicrophonegating_gating_chairman)
        {
            bool isValid = true;
            if (timp018srmicrophonegating_gating_chairman < 0 || timp018srmicrophonegating_gating_chairman > 2)
            {
                isValid = false;
            }
            else if (((timp018srmicrophonegating_gating_chairman - 0) % 1) != 0 && timp018srmicrophonegating_gating_chairman != 2)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Parameter 4, five characters wide.
        /// </summary>
        public static uint TIMP018SRMicrophoneGATING_GATING_CHAIRMAN_ParameterNumber { get { return 4; } }
        public static uint TIMP018SRMicrophoneGATING_GATING_CHAIRMAN_MaxParameterSize { get { return 5; } }
        public static uint TIMP018SRMicrophoneGATING_GATING_CHAIRMAN_PropertyID { get { return 1861; } }
        /// <summary>
        /// Clamped to 0..2, default 0; assigning 200 stores 2.
        /// </summary>
        public byte TIMP018SRMicrophoneGATING_GATING_PA_ADAPT
        {
            get { return _TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_PA_ADAPT; }
            set
            {
                if (value != _TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_PA_ADAPT)
                {
                    byte timp018srmicrophonegating_gating_pa_adapt = value;
                    if (timp018srmicrophonegating_gating_pa_adapt > 2)
                    {
                        timp018srmicrophonegating_gating_pa_adapt = 2;
                    }
                    if (timp018srmicrophonegating_gating_pa_adapt < 0)
                    {
                        timp018srmicrophonegating_gating_pa_adapt = 0;
                    }
                    if (IsValidTIMP018SRMicrophoneGATING_GATING_PA_ADAPT(timp018srmicrophonegating_gating_pa_adapt))
                    {
                        _TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_PA_ADAPT = timp018srmicrophonegating_gating_pa_adapt;
                    }
                }
                if (_SendNotification)
                    this.OnPropertyChanged("TIMP018SRMicrophoneGATING_GATING_PA_ADAPT");
            }
        }
        /// <summary>
        /// Range 0..2 with step 1.
        /// </summary>
        protected Boolean IsValidTIMP018SRMicrophoneGATING_GATING_PA_ADAPT(byte timp018srmicrophonegating_gating_pa_adapt)
        {
            bool isValid = true;
            if (timp018srmicrophonegating_gating_pa_adapt < 0 || timp018srmicrophonegating_gating_pa_adapt > 2)
            {
                isValid = false;
            }
            else if (((timp018srmicrophonegating_gating_pa_adapt - 0) % 1) != 0 && timp018srmicrophonegating_gating_pa_adapt != 2)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Parameter 5, five characters wide.
        /// </summary>
        public static uint TIMP018SRMicrophoneGATING_GATING_PA_ADAPT_ParameterNumber { get { return 5; } }
        public static uint TIMP018SRMicrophoneGATING_GATING_PA_ADAPT_MaxParameterSize { get { return 5; } }
        public static uint TIMP018SRMicrophoneGATING_GATING_PA_ADAPT_PropertyID { get { return 1862; } }
        /// <summary>
        /// Clamped to 0..2, default 1.
        /// </summary>
        public byte TIMP018SRMicrophoneGATING_GATING_ADAPT_AMB
        {
            get { return _TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_ADAPT_AMB; }
            set
            {
                if (value != _TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_ADAPT_AMB)
                {
                    byte timp018srmicrophonegating_gating_adapt_amb = value;
                    if (timp018srmicrophonegating_gating_adapt_amb > 2)
                    {
                        timp018srmicrophonegating_gating_adapt_amb = 2;
                    }
                    if (timp018srmicrophonegating_gating_adapt_amb < 0)
                    {
                        timp018srmicrophonegating_gating_adapt_amb = 0;
                    }
                    if (IsValidTIMP018SRMicrophoneGATING_GATING_ADAPT_AMB(timp018srmicrophonegating_gating_adapt_amb))
                    {
                        _TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_ADAPT_AMB = timp018srmicrophonegating_gating_adapt_amb;
                    }
                }
                if (_SendNotification)
                    this.OnPropertyChanged("TIMP018SRMicrophoneGATING_GATING_ADAPT_AMB");
            }
        }
        /// <summary>
        /// Range 0..2 with step 1.
        /// </summary>
        protected Boolean IsValidTIMP018SRMicrophoneGATING_GATING_ADAPT_AMB(byte timp018srmicrophonegating_gating_adapt_amb)
        {
            bool isValid = true;
            if (timp018srmicrophonegating_gating_adapt_amb < 0 || timp018srmicrophonegating_gating_adapt_amb > 2)
            {
                isValid = false;
            }
            else if (((timp018srmicrophonegating_gating_adapt_amb - 0) % 1) != 0 && timp018srmicrophonegating_gating_adapt_amb != 2)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Parameter 6, the last of the six five-character byte fields before the seven-character
        /// decimals.
        /// </summary>
        public static uint TIMP018SRMicrophoneGATING_GATING_ADAPT_AMB_ParameterNumber { get { return 6; } }
        public static uint TIMP018SRMicrophoneGATING_GATING_ADAPT_AMB_MaxParameterSize { get { return 5; } }
        public static uint TIMP018SRMicrophoneGATING_GATING_ADAPT_AMB_PropertyID { get { return 1863; } }
        /// <summary>
        /// Ambient level, clamped to -80..0 and accepted only on a 0.5 step. Example: -95 clamps to
        /// -80 and is stored. -30.25 is in range but off the step, so the previous value stays
        /// while PropertyChanged still fires.
        /// </summary>
        public Decimal TIMP018SRMicrophoneGATING_GATING_AMB_LEVEL
        {
            get { return _TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_AMB_LEVEL; }
            set
            {
                if (value != _TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_AMB_LEVEL)
                {
                    Decimal timp018srmicrophonegating_gating_amb_level = value;
                    if (timp018srmicrophonegating_gating_amb_level > 0.000m)
                    {
                        timp018srmicrophonegating_gating_amb_level = 0.000m;
                    }
                    if (timp018srmicrophonegating_gating_amb_level < -80.000m)
                    {
                        timp018srmicrophonegating_gating_amb_level = -80.000m;
                    }
                    if (IsValidTIMP018SRMicrophoneGATING_GATING_AMB_LEVEL(timp018srmicrophonegating_gating_amb_level))
                    {
                        _TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_AMB_LEVEL = timp018srmicrophonegating_gating_amb_level;
                    }
                }
                if (_SendNotification)
                    this.OnPropertyChanged("TIMP018SRMicrophoneGATING_GATING_AMB_LEVEL");
            }
        }
        /// <summary>
        /// Scales to thousandths so range and step compare as whole numbers. Convert.ToInt64 rounds
        /// value * 1000 to an integer, the range is -80000..0, and the remainder by 500 must be
        /// zero. Example: -30.5 gives -30500, remainder 0, valid; -30.2 gives -30200, remainder
        /// -200, invalid. C# remainders of negative numbers are negative or zero, and the test is
        /// only against zero, so the sign doesn't matter.
        /// </summary>
        protected Boolean IsValidTIMP018SRMicrophoneGATING_GATING_AMB_LEVEL(Decimal timp018srmicrophonegating_gating_amb_level)
        {
            bool isValid = true;
            if (System.Convert.ToInt64(timp018srmicrophonegating_gating_amb_level * 1000) < System.Convert.ToInt64((decimal)(-80000)) || System.Convert.ToInt64((timp018srmicrophonegating_gating_amb_level * 1000)) > System.Convert.ToInt64((decimal)(0)))
            {
                isValid = false;
            }
            else if ((System.Convert.ToInt64(timp018srmicrophonegating_gating_amb_level * 1000) % System.Convert.ToInt64((decimal)(500))) != 0 && timp018srmicrophonegating_gating_amb_level != 0)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Parameter 7. Decimal fields take seven characters in the payload, against five for the
        /// byte fields.
        /// </summary>
        public static uint TIMP018SRMicrophoneGATING_GATING_AMB_LEVEL_ParameterNumber { get { return 7; } }
        public static uint TIMP018SRMicrophoneGATING_GATING_AMB_LEVEL_MaxParameterSize { get { return 7; } }
        public static uint TIMP018SRMicrophoneGATING_GATING_AMB_LEVEL_PropertyID { get { return 1864; } }
        /// <summary>
        /// Off attenuation, clamped to 0..60 on a 0.5 step, default 6.0. Example: 75 stores 60. 7.3
        /// becomes 7300 thousandths, remainder 300 by 500, so it is rejected.
        /// </summary>
        public Decimal TIMP018SRMicrophoneGATING_GATING_OFF_ATTEN
        {
            get { return _TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_OFF_ATTEN; }
            set
            {
                if (value != _TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_OFF_ATTEN)
                {
                    Decimal timp018srmicrophonegating_gating_off_atten = value;
                    if (timp018srmicrophonegating_gating_off_atten > 60.000m)
                    {
                        timp018srmicrophonegating_gating_off_atten = 60.000m;
                    }
                    if (timp018srmicrophonegating_gating_off_atten < 0.000m)
                    {
                        timp018srmicrophonegating_gating_off_atten = 0.000m;
                    }
                    if (IsValidTIMP018SRMicrophoneGATING_GATING_OFF_ATTEN(timp018srmicrophonegating_gating_off_atten))
                    {
                        _TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_OFF_ATTEN = timp018srmicrophonegating_gating_off_atten;
                    }
                }
                if (_SendNotification)
                    this.OnPropertyChanged("TIMP018SRMicrophoneGATING_GATING_OFF_ATTEN");
            }
        }
        /// <summary>
        /// Thousandths range 0..60000, step 500 counted from 0. The exemption for exactly 60
        /// compares the unscaled decimal, and 60000 is already a multiple of 500.
        /// </summary>
        protected Boolean IsValidTIMP018SRMicrophoneGATING_GATING_OFF_ATTEN(Decimal timp018srmicrophonegating_gating_off_atten)
        {
            bool isValid = true;
            if (System.Convert.ToInt64(timp018srmicrophonegating_gating_off_atten * 1000) < System.Convert.ToInt64((decimal)(0)) || System.Convert.ToInt64((timp018srmicrophonegating_gating_off_atten * 1000)) > System.Convert.ToInt64((decimal)(60000)))
            {
                isValid = false;
            }
            else if ((System.Convert.ToInt64(timp018srmicrophonegating_gating_off_atten * 1000) % System.Convert.ToInt64((decimal)(500))) != 0 && timp018srmicrophonegating_gating_off_atten != 60)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Parameter 8, seven characters wide.
        /// </summary>
        public static uint TIMP018SRMicrophoneGATING_GATING_OFF_ATTEN_ParameterNumber { get { return 8; } }
        public static uint TIMP018SRMicrophoneGATING_GATING_OFF_ATTEN_MaxParameterSize { get { return 7; } }
        public static uint TIMP018SRMicrophoneGATING_GATING_OFF_ATTEN_PropertyID { get { return 1865; } }
        /// <summary>
        /// Gate ratio, clamped to 0..50 on a 0.5 step, default 9.0. Example: 9.5 gives 9500, a
        /// multiple of 500, and is stored. 9.25 gives 9250, remainder 250, and is dropped.
        /// </summary>
        public Decimal TIMP018SRMicrophoneGATING_GATING_GATE_RATIO
        {
            get { return _TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_GATE_RATIO; }
            set
            {
                if (value != _TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_GATE_RATIO)
                {
                    Decimal timp018srmicrophonegating_gating_gate_ratio = value;
                    if (timp018srmicrophonegating_gating_gate_ratio > 50.000m)
                    {
                        timp018srmicrophonegating_gating_gate_ratio = 50.000m;
                    }
                    if (timp018srmicrophonegating_gating_gate_ratio < 0.000m)
                    {
                        timp018srmicrophonegating_gating_gate_ratio = 0.000m;
                    }
                    if (IsValidTIMP018SRMicrophoneGATING_GATING_GATE_RATIO(timp018srmicrophonegating_gating_gate_ratio))
                    {
                        _TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_GATE_RATIO = timp018srmicrophonegating_gating_gate_ratio;
                    }
                }
                if (_SendNotification)
                    this.OnPropertyChanged("TIMP018SRMicrophoneGATING_GATING_GATE_RATIO");
            }
        }
        /// <summary>
        /// Thousandths range 0..50000, step 500. Negative input from the setter never reaches the
        /// remainder test, because the clamp has already raised it to 0.
        /// </summary>
        protected Boolean IsValidTIMP018SRMicrophoneGATING_GATING_GATE_RATIO(Decimal timp018srmicrophonegating_gating_gate_ratio)
        {
            bool isValid = true;
            if (System.Convert.ToInt64(timp018srmicrophonegating_gating_gate_ratio * 1000) < System.Convert.ToInt64((decimal)(0)) || System.Convert.ToInt64((timp018srmicrophonegating_gating_gate_ratio * 1000)) > System.Convert.ToInt64((decimal)(50000)))
            {
                isValid = false;
            }
            else if ((System.Convert.ToInt64(timp018srmicrophonegating_gating_gate_ratio * 1000) % System.Convert.ToInt64((decimal)(500))) != 0 && timp018srmicrophonegating_gating_gate_ratio != 50)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Parameter 9, seven characters wide.
        /// </summary>
        public static uint TIMP018SRMicrophoneGATING_GATING_GATE_RATIO_ParameterNumber { get { return 9; } }
        public static uint TIMP018SRMicrophoneGATING_GATING_GATE_RATIO_MaxParameterSize { get { return 7; } }
        public static uint TIMP018SRMicrophoneGATING_GATING_GATE_RATIO_PropertyID { get { return 1866; } }
        /// <summary>
        /// Hold time, clamped to 0.1..8 on a 0.1 step, default 0.3. Example: 0.05 clamps to 0.1 and
        /// is stored. 0.35 gives 350 thousandths, remainder 50 by 100, and is dropped.
        /// </summary>
        public Decimal TIMP018SRMicrophoneGATING_GATING_HOLD_TIME
        {
            get { return _TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_HOLD_TIME; }
            set
            {
                if (value != _TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_HOLD_TIME)
                {
                    Decimal timp018srmicrophonegating_gating_hold_time = value;
                    if (timp018srmicrophonegating_gating_hold_time > 8.000m)
                    {
                        timp018srmicrophonegating_gating_hold_time = 8.000m;
                    }
                    if (timp018srmicrophonegating_gating_hold_time < 0.100m)
                    {
                        timp018srmicrophonegating_gating_hold_time = 0.100m;
                    }
                    if (IsValidTIMP018SRMicrophoneGATING_GATING_HOLD_TIME(timp018srmicrophonegating_gating_hold_time))
                    {
                        _TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_HOLD_TIME = timp018srmicrophonegating_gating_hold_time;
                    }
                }
                if (_SendNotification)
                    this.OnPropertyChanged("TIMP018SRMicrophoneGATING_GATING_HOLD_TIME");
            }
        }
        /// <summary>
        /// Thousandths range 100..8000 with step 100. The step is counted from 0 rather than from
        /// the lower bound, which gives the same grid here because 100 is itself a multiple of 100.
        /// </summary>
        protected Boolean IsValidTIMP018SRMicrophoneGATING_GATING_HOLD_TIME(Decimal timp018srmicrophonegating_gating_hold_time)
        {
            bool isValid = true;
            if (System.Convert.ToInt64(timp018srmicrophonegating_gating_hold_time * 1000) < System.Convert.ToInt64((decimal)(100)) || System.Convert.ToInt64((timp018srmicrophonegating_gating_hold_time * 1000)) > System.Convert.ToInt64((decimal)(8000)))
            {
                isValid = false;
            }
            else if ((System.Convert.ToInt64(timp018srmicrophonegating_gating_hold_time * 1000) % System.Convert.ToInt64((decimal)(100))) != 0 && timp018srmicrophonegating_gating_hold_time != 8)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Parameter 10, seven characters wide.
        /// </summary>
        public static uint TIMP018SRMicrophoneGATING_GATING_HOLD_TIME_ParameterNumber { get { return 10; } }
        public static uint TIMP018SRMicrophoneGATING_GATING_HOLD_TIME_MaxParameterSize { get { return 7; } }
        public static uint TIMP018SRMicrophoneGATING_GATING_HOLD_TIME_PropertyID { get { return 1867; } }
        /// <summary>
        /// Clamped to 1..3, default 2; assigning 0 stores 1.
        /// </summary>
        public byte TIMP018SRMicrophoneGATING_GATING_DECAY_RATE
        {
            get { return _TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_DECAY_RATE; }
            set
            {
                if (value != _TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_DECAY_RATE)
                {
                    byte timp018srmicrophonegating_gating_decay_rate = value;
                    if (timp018srmicrophonegating_gating_decay_rate > 3)
                    {
                        timp018srmicrophonegating_gating_decay_rate = 3;
                    }
                    if (timp018srmicrophonegating_gating_decay_rate < 1)
                    {
                        timp018srmicrophonegating_gating_decay_rate = 1;
                    }
                    if (IsValidTIMP018SRMicrophoneGATING_GATING_DECAY_RATE(timp018srmicrophonegating_gating_decay_rate))
                    {
                        _TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_DECAY_RATE = timp018srmicrophonegating_gating_decay_rate;
                    }
                }
                if (_SendNotification)
                    this.OnPropertyChanged("TIMP018SRMicrophoneGATING_GATING_DECAY_RATE");
            }
        }
        /// <summary>
        /// Range 1..3; (value - 1) % 1 is zero for every byte, so the range alone decides.
        /// </summary>
        protected Boolean IsValidTIMP018SRMicrophoneGATING_GATING_DECAY_RATE(byte timp018srmicrophonegating_gating_decay_rate)
        {
            bool isValid = true;
            if (timp018srmicrophonegating_gating_decay_rate < 1 || timp018srmicrophonegating_gating_decay_rate > 3)
            {
                isValid = false;
            }
            else if (((timp018srmicrophonegating_gating_decay_rate - 1) % 1) != 0 && timp018srmicrophonegating_gating_decay_rate != 3)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Parameter 11, the last numeric field read by SetEPACommandPayload.
        /// </summary>
        public static uint TIMP018SRMicrophoneGATING_GATING_DECAY_RATE_ParameterNumber { get { return 11; } }
        public static uint TIMP018SRMicrophoneGATING_GATING_DECAY_RATE_MaxParameterSize { get { return 5; } }
        public static uint TIMP018SRMicrophoneGATING_GATING_DECAY_RATE_PropertyID { get { return 1868; } }
        /// <summary>
        /// Only the empty string is accepted, so any other text, or null, leaves the stored string
        /// empty while PropertyChanged still fires.
        /// </summary>
        public string TIMP018SRMicrophoneGATING_GATING_STATUS
        {
            get { return _TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_STATUS; }
            set
            {
                // String != compares contents, so assigning an equal but separate string takes the
                // no-change path.
                if (value != _TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_STATUS)
                {
                    string timp018srmicrophonegating_gating_status = value;
                    if (IsValidTIMP018SRMicrophoneGATING_GATING_STATUS(timp018srmicrophonegating_gating_status))
                    {
                        _TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_STATUS = timp018srmicrophonegating_gating_status;
                    }
                }
                if (_SendNotification)
                    this.OnPropertyChanged("TIMP018SRMicrophoneGATING_GATING_STATUS");
            }
        }
        /// <summary>
        /// Rejects null and any string longer than zero characters, so the empty string is the only
        /// accepted value, consistent with MaxParameterSize 0.
        /// </summary>
        protected Boolean IsValidTIMP018SRMicrophoneGATING_GATING_STATUS(string timp018srmicrophonegating_gating_status)
        {
            bool isValid = true;
            if (timp018srmicrophonegating_gating_status == null || timp018srmicrophonegating_gating_status.Length < 0 || timp018srmicrophonegating_gating_status.Length > 0)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Parameter 12: the last config line and macro case carry this value, and with width 0 it
        /// adds nothing to GetEPAPayloadLength.
        /// </summary>
        public static uint TIMP018SRMicrophoneGATING_GATING_STATUS_ParameterNumber { get { return 12; } }
        public static uint TIMP018SRMicrophoneGATING_GATING_STATUS_MaxParameterSize { get { return 0; } }
        public static uint TIMP018SRMicrophoneGATING_GATING_STATUS_PropertyID { get { return 1869; } }
        /// <summary>
        /// Clamped to at most 4294967040; assigning uint.MaxValue stores 4294967040.
        /// </summary>
        public uint ID
        {
            get { return _TIMP018SRMicrophoneGATING.ID; }
            set
            {
                if (value != _TIMP018SRMicrophoneGATING.ID)
                {
                    uint id = value;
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
                        _TIMP018SRMicrophoneGATING.ID = id;
                    }
                }
                if (_SendNotification)
                    this.OnPropertyChanged("ID");
            }
        }
        /// <summary>
        /// Accepts 0..4294967040; the step of 1 lets every uint in that range through.
        /// </summary>
        protected Boolean IsValidID(uint id)
        {
            bool isValid = true;
            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            else if ((id - 0) % 1 != 0 && id != 4294967040)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Parameter number 0 and width 0: ID is summed into GetEPAPayloadLength but adds nothing,
        /// and it is never written into the command payload.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0; } }
        public static uint ID_PropertyID { get { return 5480; } }
        /// <summary>
        /// Accepts any non-null string up to 255 characters. Null or a 256-character string leaves
        /// the old label in place, still raising PropertyChanged.
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP018SRMicrophoneGATING.RmrLabel; }
            set
            {
                if (value != _TIMP018SRMicrophoneGATING.RmrLabel)
                {
                    string rmrlabel = value;
                    if (IsValidRmrLabel(rmrlabel))
                    {
                        _TIMP018SRMicrophoneGATING.RmrLabel = rmrlabel;
                    }
                }
                if (_SendNotification)
                    this.OnPropertyChanged("RmrLabel");
            }
        }
        /// <summary>
        /// Checks that Length is in 0..255. Null is tested first, so Length is never read on null.
        /// </summary>
        protected Boolean IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }
        /// <summary>
        /// Neither RmrLabel nor RmrType has a parameter number or payload width, and neither is
        /// part of GetEPAPayloadLength's sum.
        /// </summary>
        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0; } }
        public static uint RmrLabel_PropertyID { get { return 65538; } }
        /// <summary>
        /// Same rules as RmrLabel: non-null and at most 255 characters.
        /// </summary>
        public string RmrType
        {
            get { return _TIMP018SRMicrophoneGATING.RmrType; }
            set
            {
                if (value != _TIMP018SRMicrophoneGATING.RmrType)
                {
                    string rmrtype = value;
                    if (IsValidRmrType(rmrtype))
                    {
                        _TIMP018SRMicrophoneGATING.RmrType = rmrtype;
                    }
                }
                if (_SendNotification)
                    this.OnPropertyChanged("RmrType");
            }
        }
        protected Boolean IsValidRmrType(string rmrtype)
        {
            bool isValid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }
        public static uint RmrType_ParameterNumber { get { return 0; } }
        public static uint RmrType_MaxParameterSize { get { return 0; } }
        public static uint RmrType_PropertyID { get { return 65539; } }
        #endregion

        #region Data Memebers

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// A field initializer, so it is true before any constructor body runs. It is read by every
        /// setter and by OnPropertyChanged, and changed only through SetSendNotification.
        /// </summary>
        protected Boolean _SendNotification = true;

        #endregion

        #region Methods
        /// <summary>
        /// Assigns every default through the setters, so each passes the same clamp and check and
        /// raises PropertyChanged while notifications are on. Each decimal default sits on its
        /// step: -30.0 is -30000 thousandths, a multiple of 500, and 0.3 is 300, a multiple of 100.
        /// Because it is virtual and called from the constructor, an override in a derived class
        /// runs before that class's own constructor body.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP018SRMicrophoneGATING_GATING_GROUP = 0;
            TIMP018SRMicrophoneGATING_GATING_NONE = 1;
            TIMP018SRMicrophoneGATING_GATING_MODE = 1;
            TIMP018SRMicrophoneGATING_GATING_CHAIRMAN = 0;
            TIMP018SRMicrophoneGATING_GATING_PA_ADAPT = 0;
            TIMP018SRMicrophoneGATING_GATING_ADAPT_AMB = 1;
            TIMP018SRMicrophoneGATING_GATING_AMB_LEVEL = -30.0m;
            TIMP018SRMicrophoneGATING_GATING_OFF_ATTEN = 6.0m;
            TIMP018SRMicrophoneGATING_GATING_GATE_RATIO = 9.0m;
            TIMP018SRMicrophoneGATING_GATING_HOLD_TIME = 0.3m;
            TIMP018SRMicrophoneGATING_GATING_DECAY_RATE = 2;
            // The status already holds the empty string, the only value its validator accepts, so
            // this assignment only raises the event.
            TIMP018SRMicrophoneGATING_GATING_STATUS = "";
            // ID 0 is also the struct's starting value, so on first construction this only raises
            // the event.
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies the twelve parameters in order, then ID and the two strings, through the public
        /// getters and setters, so each is re-clamped and raises its own PropertyChanged. No setter
        /// reads another field, so the order carries no dependency. Passing this instance itself
        /// changes nothing but still raises the events.
        /// </summary>
        public void SetValues(CTIMP018SRMicrophoneGATING timp018srmicrophonegating)
        {
            TIMP018SRMicrophoneGATING_GATING_GROUP = timp018srmicrophonegating.TIMP018SRMicrophoneGATING_GATING_GROUP;
            TIMP018SRMicrophoneGATING_GATING_NONE = timp018srmicrophonegating.TIMP018SRMicrophoneGATING_GATING_NONE;
            TIMP018SRMicrophoneGATING_GATING_MODE = timp018srmicrophonegating.TIMP018SRMicrophoneGATING_GATING_MODE;
            TIMP018SRMicrophoneGATING_GATING_CHAIRMAN = timp018srmicrophonegating.TIMP018SRMicrophoneGATING_GATING_CHAIRMAN;
            TIMP018SRMicrophoneGATING_GATING_PA_ADAPT = timp018srmicrophonegating.TIMP018SRMicrophoneGATING_GATING_PA_ADAPT;
            TIMP018SRMicrophoneGATING_GATING_ADAPT_AMB = timp018srmicrophonegating.TIMP018SRMicrophoneGATING_GATING_ADAPT_AMB;
            TIMP018SRMicrophoneGATING_GATING_AMB_LEVEL = timp018srmicrophonegating.TIMP018SRMicrophoneGATING_GATING_AMB_LEVEL;
            TIMP018SRMicrophoneGATING_GATING_OFF_ATTEN = timp018srmicrophonegating.TIMP018SRMicrophoneGATING_GATING_OFF_ATTEN;
            TIMP018SRMicrophoneGATING_GATING_GATE_RATIO = timp018srmicrophonegating.TIMP018SRMicrophoneGATING_GATING_GATE_RATIO;
            TIMP018SRMicrophoneGATING_GATING_HOLD_TIME = timp018srmicrophonegating.TIMP018SRMicrophoneGATING_GATING_HOLD_TIME;
            TIMP018SRMicrophoneGATING_GATING_DECAY_RATE = timp018srmicrophonegating.TIMP018SRMicrophoneGATING_GATING_DECAY_RATE;
            TIMP018SRMicrophoneGATING_GATING_STATUS = timp018srmicrophonegating.TIMP018SRMicrophoneGATING_GATING_STATUS;
            ID = timp018srmicrophonegating.ID;
            RmrLabel = timp018srmicrophonegating.RmrLabel;
            RmrType = timp018srmicrophonegating.RmrType;
        }

        /// <summary>
        /// Compares the raw struct fields of both instances, bypassing the getters. Strings compare
        /// by content and decimals by numeric value, so -30.0m equals -30.000m. A null or
        /// other-typed argument fails the is test and returns false before any cast.
        /// </summary>
        public override bool Equals(object other)
        {
            return (other is CTIMP018SRMicrophoneGATING)
                && (_TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_GROUP == ((CTIMP018SRMicrophoneGATING)other)._TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_GROUP)
                && (_TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_NONE == ((CTIMP018SRMicrophoneGATING)other)._TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_NONE)
                && (_TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_MODE == ((CTIMP018SRMicrophoneGATING)other)._TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_MODE)
                && (_TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_CHAIRMAN == ((CTIMP018SRMicrophoneGATING)other)._TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_CHAIRMAN)
                && (_TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_PA_ADAPT == ((CTIMP018SRMicrophoneGATING)other)._TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_PA_ADAPT)
                && (_TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_ADAPT_AMB == ((CTIMP018SRMicrophoneGATING)other)._TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_ADAPT_AMB)
                && (_TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_AMB_LEVEL == ((CTIMP018SRMicrophoneGATING)other)._TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_AMB_LEVEL)
                && (_TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_OFF_ATTEN == ((CTIMP018SRMicrophoneGATING)other)._TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_OFF_ATTEN)
                && (_TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_GATE_RATIO == ((CTIMP018SRMicrophoneGATING)other)._TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_GATE_RATIO)
                && (_TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_HOLD_TIME == ((CTIMP018SRMicrophoneGATING)other)._TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_HOLD_TIME)
                && (_TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_DECAY_RATE == ((CTIMP018SRMicrophoneGATING)other)._TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_DECAY_RATE)
                && (_TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_STATUS == ((CTIMP018SRMicrophoneGATING)other)._TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_STATUS)
                && (_TIMP018SRMicrophoneGATING.ID == ((CTIMP018SRMicrophoneGATING)other)._TIMP018SRMicrophoneGATING.ID)
                && (_TIMP018SRMicrophoneGATING.RmrLabel == ((CTIMP018SRMicrophoneGATING)other)._TIMP018SRMicrophoneGATING.RmrLabel)
                && (_TIMP018SRMicrophoneGATING.RmrType == ((CTIMP018SRMicrophoneGATING)other)._TIMP018SRMicrophoneGATING.RmrType)
            ;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return IsValidTIMP018SRMicrophoneGATING_GATING_GROUP(_TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_GROUP)
                || IsValidTIMP018SRMicrophoneGATING_GATING_NONE(_TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_NONE)
                || IsValidTIMP018SRMicrophoneGATING_GATING_MODE(_TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_MODE)
                || IsValidTIMP018SRMicrophoneGATING_GATING_CHAIRMAN(_TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_CHAIRMAN)
                || IsValidTIMP018SRMicrophoneGATING_GATING_PA_ADAPT(_TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_PA_ADAPT)
                || IsValidTIMP018SRMicrophoneGATING_GATING_ADAPT_AMB(_TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_ADAPT_AMB)
                || IsValidTIMP018SRMicrophoneGATING_GATING_AMB_LEVEL(_TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_AMB_LEVEL)
                || IsValidTIMP018SRMicrophoneGATING_GATING_OFF_ATTEN(_TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_OFF_ATTEN)
                || IsValidTIMP018SRMicrophoneGATING_GATING_GATE_RATIO(_TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_GATE_RATIO)
                || IsValidTIMP018SRMicrophoneGATING_GATING_HOLD_TIME(_TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_HOLD_TIME)
                || IsValidTIMP018SRMicrophoneGATING_GATING_DECAY_RATE(_TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_DECAY_RATE)
                || IsValidTIMP018SRMicrophoneGATING_GATING_STATUS(_TIMP018SRMicrophoneGATING.TIMP018SRMicrophoneGATING_GATING_STATUS)
                || IsValidID(_TIMP018SRMicrophoneGATING.ID)
                || IsValidRmrLabel(_TIMP018SRMicrophoneGATING.RmrLabel)
                || IsValidRmrType(_TIMP018SRMicrophoneGATING.RmrType)
            ;
        }

        /// <summary>
        /// Builds the prefix "6,&lt;ID&gt;," and hands off to the overload; with ID 3 the prefix is
        /// "6,3,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // (ushort)6 prints as "6", and ID prints in decimal with no padding.
            string configBeginning = string.Format("{0},{1},", (ushort)6, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends to configString rather than replacing it: twelve CRLF-ended lines for parameters
        /// 1..12, each as prefix, sub-block 6, parameter number and current value. With prefix
        /// "6,3," and the defaults, the first line is "6,3,6,1,0" and the last is "6,3,6,12,"
        /// because the status is empty. The parameter numbers are literals that mirror the
        /// ParameterNumber properties, so the two must be kept in step. ID, RmrLabel and RmrType
        /// get no line.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)1, TIMP018SRMicrophoneGATING_GATING_GROUP);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)2, TIMP018SRMicrophoneGATING_GATING_NONE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)3, TIMP018SRMicrophoneGATING_GATING_MODE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)4, TIMP018SRMicrophoneGATING_GATING_CHAIRMAN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)5, TIMP018SRMicrophoneGATING_GATING_PA_ADAPT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)6, TIMP018SRMicrophoneGATING_GATING_ADAPT_AMB);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)7, TIMP018SRMicrophoneGATING_GATING_AMB_LEVEL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)8, TIMP018SRMicrophoneGATING_GATING_OFF_ATTEN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)9, TIMP018SRMicrophoneGATING_GATING_GATE_RATIO);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)10, TIMP018SRMicrophoneGATING_GATING_HOLD_TIME);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)11, TIMP018SRMicrophoneGATING_GATING_DECAY_RATE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)6, (ushort)12, TIMP018SRMicrophoneGATING_GATING_STATUS);
        }

        /// <summary>
        /// Replaces configString outright with "6,&lt;ID&gt;" and no trailing comma, for example
        /// "6,3"; unlike GetEPAConfigString, it does not append.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)6, ID);
        }

        /// <summary>
        /// Clears macrostring first, so a caller never sees a stale value. It is filled only when
        /// subBlockNumber is 6 and parameterNumber is 1..12, as "&lt;prefix&gt;,&lt;value&gt;"; any
        /// other pair leaves it empty. Example: prefix "P", sub-block 6, parameter 11 with the
        /// default decay rate gives "P,2".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            if (subBlockNumber == 6)
            {
                // Case numbers follow the same 1..12 numbering as the ParameterNumber properties
                // and the config lines.
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018SRMicrophoneGATING_GATING_GROUP);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018SRMicrophoneGATING_GATING_NONE);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018SRMicrophoneGATING_GATING_MODE);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018SRMicrophoneGATING_GATING_CHAIRMAN);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018SRMicrophoneGATING_GATING_PA_ADAPT);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018SRMicrophoneGATING_GATING_ADAPT_AMB);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018SRMicrophoneGATING_GATING_AMB_LEVEL);
                        break;
                    case 8:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018SRMicrophoneGATING_GATING_OFF_ATTEN);
                        break;
                    case 9:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018SRMicrophoneGATING_GATING_GATE_RATIO);
                        break;
                    case 10:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018SRMicrophoneGATING_GATING_HOLD_TIME);
                        break;
                    case 11:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018SRMicrophoneGATING_GATING_DECAY_RATE);
                        break;
                    case 12:
                        macrostring = string.Format("{0},{1}", prefix, TIMP018SRMicrophoneGATING_GATING_STATUS);
                        break;
                }
            }
        }

        /// <summary>
        /// Adds the fixed widths: six byte fields at 5, four decimal fields at 7 and the decay rate
        /// at 5, plus 0 for STATUS and ID. That gives 30 + 28 + 5 = 63, so the result is the string
        /// "63" whatever the current values are. RmrLabel and RmrType are not counted.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = TIMP018SRMicrophoneGATING_GATING_GROUP_MaxParameterSize
                        + TIMP018SRMicrophoneGATING_GATING_NONE_MaxParameterSize
                        + TIMP018SRMicrophoneGATING_GATING_MODE_MaxParameterSize
                        + TIMP018SRMicrophoneGATING_GATING_CHAIRMAN_MaxParameterSize
                        + TIMP018SRMicrophoneGATING_GATING_PA_ADAPT_MaxParameterSize
                        + TIMP018SRMicrophoneGATING_GATING_ADAPT_AMB_MaxParameterSize
                        + TIMP018SRMicrophoneGATING_GATING_AMB_LEVEL_MaxParameterSize
                        + TIMP018SRMicrophoneGATING_GATING_OFF_ATTEN_MaxParameterSize
                        + TIMP018SRMicrophoneGATING_GATING_GATE_RATIO_MaxParameterSize
                        + TIMP018SRMicrophoneGATING_GATING_HOLD_TIME_MaxParameterSize
                        + TIMP018SRMicrophoneGATING_GATING_DECAY_RATE_MaxParameterSize
                        + TIMP018SRMicrophoneGATING_GATING_STATUS_MaxParameterSize
                        + ID_MaxParameterSize
                        ;
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Appends to payload the eleven numeric fields in parameter order, each through
        /// C1Packet.ConvertNumberToString with its MaxParameterSize and the character length of its
        /// own ToString text, then the status string with no width. SetEPACommandPayload reads the
        /// same fields back in the same order, so a change to one sequence must be made in the
        /// other.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(TIMP018SRMicrophoneGATING_GATING_GROUP, TIMP018SRMicrophoneGATING_GATING_GROUP_MaxParameterSize, TIMP018SRMicrophoneGATING_GATING_GROUP.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018SRMicrophoneGATING_GATING_NONE, TIMP018SRMicrophoneGATING_GATING_NONE_MaxParameterSize, TIMP018SRMicrophoneGATING_GATING_NONE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018SRMicrophoneGATING_GATING_MODE, TIMP018SRMicrophoneGATING_GATING_MODE_MaxParameterSize, TIMP018SRMicrophoneGATING_GATING_MODE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018SRMicrophoneGATING_GATING_CHAIRMAN, TIMP018SRMicrophoneGATING_GATING_CHAIRMAN_MaxParameterSize, TIMP018SRMicrophoneGATING_GATING_CHAIRMAN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018SRMicrophoneGATING_GATING_PA_ADAPT, TIMP018SRMicrophoneGATING_GATING_PA_ADAPT_MaxParameterSize, TIMP018SRMicrophoneGATING_GATING_PA_ADAPT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018SRMicrophoneGATING_GATING_ADAPT_AMB, TIMP018SRMicrophoneGATING_GATING_ADAPT_AMB_MaxParameterSize, TIMP018SRMicrophoneGATING_GATING_ADAPT_AMB.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018SRMicrophoneGATING_GATING_AMB_LEVEL, TIMP018SRMicrophoneGATING_GATING_AMB_LEVEL_MaxParameterSize, TIMP018SRMicrophoneGATING_GATING_AMB_LEVEL.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018SRMicrophoneGATING_GATING_OFF_ATTEN, TIMP018SRMicrophoneGATING_GATING_OFF_ATTEN_MaxParameterSize, TIMP018SRMicrophoneGATING_GATING_OFF_ATTEN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018SRMicrophoneGATING_GATING_GATE_RATIO, TIMP018SRMicrophoneGATING_GATING_GATE_RATIO_MaxParameterSize, TIMP018SRMicrophoneGATING_GATING_GATE_RATIO.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018SRMicrophoneGATING_GATING_HOLD_TIME, TIMP018SRMicrophoneGATING_GATING_HOLD_TIME_MaxParameterSize, TIMP018SRMicrophoneGATING_GATING_HOLD_TIME.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP018SRMicrophoneGATING_GATING_DECAY_RATE, TIMP018SRMicrophoneGATING_GATING_DECAY_RATE_MaxParameterSize, TIMP018SRMicrophoneGATING_GATING_DECAY_RATE.ToString().Length);
            // The status is appended as is; since the property only ever holds the empty string,
            // this adds nothing.
            payload += TIMP018SRMicrophoneGATING_GATING_STATUS;
        }

        /// <summary>
        /// Reads fields 1..11 from payload with one shared index, passed by ref to each
        /// C1Packet.ConvertStringToNumber call so each read can resume where the last stopped. The
        /// reads must therefore stay in this order, with the widths GetEPACommandPayload uses, and
        /// the status is not read back. Each value goes through its setter, so it is clamped and
        /// step-checked and raises PropertyChanged; calling SetSendNotification(false) first
        /// suppresses those eleven events.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int index = 0;
            // Byte fields go through Convert.ToByte, which throws OverflowException for a parsed
            // value outside 0..255 instead of clamping; values inside that range are then clamped
            // by the setter.
            TIMP018SRMicrophoneGATING_GATING_GROUP = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP018SRMicrophoneGATING_GATING_GROUP_MaxParameterSize));
            TIMP018SRMicrophoneGATING_GATING_NONE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP018SRMicrophoneGATING_GATING_NONE_MaxParameterSize));
            TIMP018SRMicrophoneGATING_GATING_MODE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP018SRMicrophoneGATING_GATING_MODE_MaxParameterSize));
            TIMP018SRMicrophoneGATING_GATING_CHAIRMAN = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP018SRMicrophoneGATING_GATING_CHAIRMAN_MaxParameterSize));
            TIMP018SRMicrophoneGATING_GATING_PA_ADAPT = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP018SRMicrophoneGATING_GATING_PA_ADAPT_MaxParameterSize));
            TIMP018SRMicrophoneGATING_GATING_ADAPT_AMB = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP018SRMicrophoneGATING_GATING_ADAPT_AMB_MaxParameterSize));
            // Decimal fields are assigned straight from the parser, so a value off its step is
            // dropped by the setter and the previous value stays.
            TIMP018SRMicrophoneGATING_GATING_AMB_LEVEL = C1Packet.ConvertStringToNumber(payload, ref index, TIMP018SRMicrophoneGATING_GATING_AMB_LEVEL_MaxParameterSize);
            TIMP018SRMicrophoneGATING_GATING_OFF_ATTEN = C1Packet.ConvertStringToNumber(payload, ref index, TIMP018SRMicrophoneGATING_GATING_OFF_ATTEN_MaxParameterSize);
            TIMP018SRMicrophoneGATING_GATING_GATE_RATIO = C1Packet.ConvertStringToNumber(payload, ref index, TIMP018SRMicrophoneGATING_GATING_GATE_RATIO_MaxParameterSize);
            TIMP018SRMicrophoneGATING_GATING_HOLD_TIME = C1Packet.ConvertStringToNumber(payload, ref index, TIMP018SRMicrophoneGATING_GATING_HOLD_TIME_MaxParameterSize);
            TIMP018SRMicrophoneGATING_GATING_DECAY_RATE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP018SRMicrophoneGATING_GATING_DECAY_RATE_MaxParameterSize));
        }

        /// <summary>
        /// The default argument means SetSendNotification() turns events back on. While the flag is
        /// false, setters still store values but raise nothing, and no event is replayed later for
        /// changes made in that time.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        #endregion
    }
}
