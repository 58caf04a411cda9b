/*
 * Holds one block of fifteen microphone-gating settings behind change-notifying properties, and
 * converts them to and from the text forms used by the EPA I/O methods. Every property reads and
 * writes a single private struct. Each setter clamps the new value to its range, checks it with
 * the matching IsValid helper, stores it only if that check passes, and then raises
 * PropertyChanged whenever notifications are enabled. GetEPAConfigString, GetEPAMacroString and
 * GetEPACommandPayload emit the twelve numbered parameters in parameter-number order, and
 * SetEPACommandPayload reads the first eleven back in that same order, so the two payload methods
 * must change together. Static constants give each parameter's number, its maximum encoded width
 * and its property ID.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Callers bind to the public properties and receive PropertyChanged events.
    /// SetSendNotification lets a caller silence those events while many fields are updated at
    /// once, for example during SetValues or SetEPACommandPayload.
    /// </summary>
    public class CTIMP013CT_Beamforming_MicGATING : INotifyPropertyChanged
    {
        #region Protected data structures
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Flag that gates PropertyChanged. Every setter checks it, and so does OnPropertyChanged.
        /// Clearing it through SetSendNotification suppresses all events, but the setters still
        /// clamp, validate and store values as usual.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Backing record for every property, with fields in parameter-number order. The layout
        /// attribute fixes sequential field order and one-byte packing. Byte fields hold the small
        /// integer settings, decimal fields hold the settings that step in 0.5 or 0.1 increments,
        /// and strings hold the status and the two labels.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP013CT_Beamforming_MicGATING
        {
            public byte TIMP013CT_Beamforming_MicGATING_GATING_GROUP;
            public byte TIMP013CT_Beamforming_MicGATING_GATING_NONE;
            public byte TIMP013CT_Beamforming_MicGATING_GATING_MODE;
            public byte TIMP013CT_Beamforming_MicGATING_GATING_CHAIRMAN;
            public byte TIMP013CT_Beamforming_MicGATING_GATING_PA_ADAPT;
            public byte TIMP013CT_Beamforming_MicGATING_GATING_ADAPT_AMB;
            public decimal TIMP013CT_Beamforming_MicGATING_GATING_AMB_LEVEL;
            public decimal TIMP013CT_Beamforming_MicGATING_GATING_OFF_ATTEN;
            public decimal TIMP013CT_Beamforming_MicGATING_GATING_GATE_RATIO;
            public decimal TIMP013CT_Beamforming_MicGATING_GATING_HOLD_TIME;
            public byte TIMP013CT_Beamforming_MicGATING_GATING_DECAY_RATE;
            /// <summary>
            /// The only value the STATUS setter ever stores here is the empty string, because its
            /// validator rejects anything longer.
            /// </summary>
            public string TIMP013CT_Beamforming_MicGATING_GATING_STATUS;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
        /// <summary>
        /// Single instance of the backing struct, embedded in the object. Getters return its fields
        /// directly. Equals reads the same fields on both objects and bypasses the properties.
        /// </summary>
        private STIMP013CT_Beamforming_MicGATING _TIMP013CT_Beamforming_MicGATING;
        #endregion
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged only when at least one handler is attached and notifications are
        /// enabled. Setters already test _SendNotification before calling it, so the second test
        /// here matters only for derived classes that call it directly.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if ((null != PropertyChanged) && (_SendNotification))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        
        /// <summary>
        /// Gives the struct's string fields a non-null value, then applies defaults through the
        /// property setters. No handler can be attached yet, so the setter events raised during
        /// construction reach nobody.
        /// </summary>
        public CTIMP013CT_Beamforming_MicGATING()
        {
            // Struct string fields start as null, so all three are set to empty before any setter
            // compares against them.
            _TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_STATUS = string.Empty;
            _TIMP013CT_Beamforming_MicGATING.RmrLabel = string.Empty;
            _TIMP013CT_Beamforming_MicGATING.RmrType = string.Empty;

            // SetDefaultValues is virtual. An override in a derived class therefore runs here,
            // before that derived class's own constructor body.
            SetDefaultValues();
        }
        
        /// <summary>
        /// Copy constructor. It first runs the default constructor, so every field holds its
        /// default, and then copies the source through the setters. A null argument throws
        /// NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP013CT_Beamforming_MicGATING(CTIMP013CT_Beamforming_MicGATING timp013ct_beamforming_micgating) : 
                this()
        {
            // Because the copy goes through the setters, any source value a setter refuses leaves
            // the default from this() in place.
            SetValues(timp013ct_beamforming_micgating);
        }
        
        ~CTIMP013CT_Beamforming_MicGATING()
        {
        }

        #region Const Members
        #region Parameter Numbers

        /// <summary>
        /// Parameter numbers 1 to 12 follow the order of the struct fields. They are the same
        /// numbers written as the fourth field of each GetEPAConfigString line and matched by the
        /// GetEPAMacroString switch.
        /// </summary>
        public static uint TIMP013CT_Beamforming_MicGATING_GATING_GROUP_ParameterNumber
        {
          get {
          return 1; }
        }

        public static uint TIMP013CT_Beamforming_MicGATING_GATING_NONE_ParameterNumber
        {
          get {
          return 2; }
        }

        public static uint TIMP013CT_Beamforming_MicGATING_GATING_MODE_ParameterNumber
        {
          get {
          return 3; }
        }

        public static uint TIMP013CT_Beamforming_MicGATING_GATING_CHAIRMAN_ParameterNumber
        {
          get {
          return 4; }
        }

        public static uint TIMP013CT_Beamforming_MicGATING_GATING_PA_ADAPT_ParameterNumber
        {
          get {
          return 5; }
        }

        public static uint TIMP013CT_Beamforming_MicGATING_GATING_ADAPT_AMB_ParameterNumber
        {
          get {
          return 6; }
        }

        public static uint TIMP013CT_Beamforming_MicGATING_GATING_AMB_LEVEL_ParameterNumber
        {
          get {
          return 7; }
        }

        public static uint TIMP013CT_Beamforming_MicGATING_GATING_OFF_ATTEN_ParameterNumber
        {
          get {
          return 8; }
        }

        public static uint TIMP013CT_Beamforming_MicGATING_GATING_GATE_RATIO_ParameterNumber
        {
          get {
          return 9; }
        }

        public static uint TIMP013CT_Beamforming_MicGATING_GATING_HOLD_TIME_ParameterNumber
        {
          get {
          return 10; }
        }

        public static uint TIMP013CT_Beamforming_MicGATING_GATING_DECAY_RATE_ParameterNumber
        {
          get {
          return 11; }
        }

        public static uint TIMP013CT_Beamforming_MicGATING_GATING_STATUS_ParameterNumber
        {
          get {
          return 12; }
        }

        /// <summary>
        /// ID, RmrLabel and RmrType all use parameter number 0. None of the three is emitted as a
        /// numbered parameter by GetEPAConfigString, GetEPAMacroString or GetEPACommandPayload.
        /// </summary>
        public static uint ID_ParameterNumber
        {
          get {
          return 0; }
        }

        public static uint RmrLabel_ParameterNumber
        {
          get {
          return 0; }
        }

        public static uint RmrType_ParameterNumber
        {
          get {
          return 0; }
        }
        #endregion
        #region Parameter Max Sizes
 
        /// <summary>
        /// Maximum sizes serve as field widths in GetEPACommandPayload and SetEPACommandPayload,
        /// and GetEPAPayloadLength adds them up. GATING_GROUP, whose range is 0 to 8, gets 2. The
        /// other byte-valued settings get 5.
        /// </summary>
        public static uint TIMP013CT_Beamforming_MicGATING_GATING_GROUP_MaxParameterSize
        {
          get {
          return 2; }
        }

        public static uint TIMP013CT_Beamforming_MicGATING_GATING_NONE_MaxParameterSize
        {
          get {
          return 5; }
        }

        public static uint TIMP013CT_Beamforming_MicGATING_GATING_MODE_MaxParameterSize
        {
          get {
          return 5; }
        }

        public static uint TIMP013CT_Beamforming_MicGATING_GATING_CHAIRMAN_MaxParameterSize
        {
          get {
          return 5; }
        }

        public static uint TIMP013CT_Beamforming_MicGATING_GATING_PA_ADAPT_MaxParameterSize
        {
          get {
          return 5; }
        }

        public static uint TIMP013CT_Beamforming_MicGATING_GATING_ADAPT_AMB_MaxParameterSize
        {
          get {
          return 5; }
        }

        /// <summary>
        /// The four decimal-valued settings (AMB_LEVEL, OFF_ATTEN, GATE_RATIO, HOLD_TIME) each get
        /// a width of 7, enough for a sign, digits and a decimal part such as "-30.0".
        /// </summary>
        public static uint TIMP013CT_Beamforming_MicGATING_GATING_AMB_LEVEL_MaxParameterSize
        {
          get {
          return 7; }
        }

        public static uint TIMP013CT_Beamforming_MicGATING_GATING_OFF_ATTEN_MaxParameterSize
        {
          get {
          return 7; }
        }

        public static uint TIMP013CT_Beamforming_MicGATING_GATING_GATE_RATIO_MaxParameterSize
        {
          get {
          return 7; }
        }

        public static uint TIMP013CT_Beamforming_MicGATING_GATING_HOLD_TIME_MaxParameterSize
        {
          get {
          return 7; }
        }

        public static uint TIMP013CT_Beamforming_MicGATING_GATING_DECAY_RATE_MaxParameterSize
        {
          get {
          return 5; }
        }

        /// <summary>
        /// STATUS has width 0. It adds nothing to GetEPAPayloadLength, and GetEPACommandPayload
        /// appends it as raw text rather than through a fixed-width conversion.
        /// </summary>
        public static uint TIMP013CT_Beamforming_MicGATING_GATING_STATUS_MaxParameterSize
        {
          get {
          return 0; }
        }

        /// <summary>
        /// ID has size 0. It is included in the GetEPAPayloadLength sum but adds nothing to it.
        /// RmrLabel and RmrType are not included in that sum at all.
        /// </summary>
        public static uint ID_MaxParameterSize
        {
          get {
          return 0; }
        }

        public static uint RmrLabel_MaxParameterSize
        {
          get {
          return 0; }
        }

        public static uint RmrType_MaxParameterSize
        {
          get {
          return 0; }
        }
        #endregion
        #region PropertyIDs

        /// <summary>
        /// Property IDs run consecutively from 3109 for GATING_GROUP to 3120 for GATING_STATUS, in
        /// the same order as the parameter numbers.
        /// </summary>
        public static uint TIMP013CT_Beamforming_MicGATING_GATING_GROUP_PropertyID
        {
          get {
          return 3109; }
        }

        public static uint TIMP013CT_Beamforming_MicGATING_GATING_NONE_PropertyID
        {
          get {
          return 3110; }
        }

        public static uint TIMP013CT_Beamforming_MicGATING_GATING_MODE_PropertyID
        {
          get {
          return 3111; }
        }

        public static uint TIMP013CT_Beamforming_MicGATING_GATING_CHAIRMAN_PropertyID
        {
          get {
          return 3112; }
        }

        public static uint TIMP013CT_Beamforming_MicGATING_GATING_PA_ADAPT_PropertyID
        {
          get {
          return 3113; }
        }

        public static uint TIMP013CT_Beamforming_MicGATING_GATING_ADAPT_AMB_PropertyID
        {
          get {
          return 3114; }
        }

        public static uint TIMP013CT_Beamforming_MicGATING_GATING_AMB_LEVEL_PropertyID
        {
          get {
          return 3115; }
        }

        public static uint TIMP013CT_Beamforming_MicGATING_GATING_OFF_ATTEN_PropertyID
        {
          get {
          return 3116; }
        }

        public static uint TIMP013CT_Beamforming_MicGATING_GATING_GATE_RATIO_PropertyID
        {
          get {
          return 3117; }
        }

        public static uint TIMP013CT_Beamforming_MicGATING_GATING_HOLD_TIME_PropertyID
        {
          get {
          return 3118; }
        }

        public static uint TIMP013CT_Beamforming_MicGATING_GATING_DECAY_RATE_PropertyID
        {
          get {
          return 3119; }
        }

        public static uint TIMP013CT_Beamforming_MicGATING_GATING_STATUS_PropertyID
        {
          get {
          return 3120; }
        }

        /// <summary>
        /// ID, RmrLabel and RmrType use IDs outside the consecutive 3109 to 3120 run used by the
        /// twelve gating parameters.
        /// </summary>
        public static uint ID_PropertyID
        {
          get {
          return 5480; }
        }

        public static uint RmrLabel_PropertyID
        {
          get {
          return 65538; }
        }

        public static uint RmrType_PropertyID
        {
          get {
          return 65539; }
        }
        #endregion
        #endregion
        #region IEPANode Members 
        
        /// <summary>
        /// Assigns every default through its property setter, so clamping, validation and
        /// notifications all apply. Each default lies inside its validator's range and step. For
        /// example, AMB_LEVEL -30.0 is in -80..0 and is a multiple of 0.5, and HOLD_TIME 0.3 is in
        /// 0.1..8 and is a multiple of 0.1. Every default is therefore stored as written.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP013CT_Beamforming_MicGATING_GATING_GROUP = 0;
            TIMP013CT_Beamforming_MicGATING_GATING_NONE = 1;
            TIMP013CT_Beamforming_MicGATING_GATING_MODE = 1;
            TIMP013CT_Beamforming_MicGATING_GATING_CHAIRMAN = 0;
            TIMP013CT_Beamforming_MicGATING_GATING_PA_ADAPT = 0;
            TIMP013CT_Beamforming_MicGATING_GATING_ADAPT_AMB = 1;
            TIMP013CT_Beamforming_MicGATING_GATING_AMB_LEVEL = -30.0M;
            TIMP013CT_Beamforming_MicGATING_GATING_OFF_ATTEN = 6.0M;
            TIMP013CT_Beamforming_MicGATING_GATING_GATE_RATIO = 9.0M;
            TIMP013CT_Beamforming_MicGATING_GATING_HOLD_TIME = 0.3M;
            TIMP013CT_Beamforming_MicGATING_GATING_DECAY_RATE = 2;
            // The empty string is the only value the STATUS validator accepts, so this is the only
            // STATUS value the setter will store.
            TIMP013CT_Beamforming_MicGATING_GATING_STATUS = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies all fifteen values from the source, in struct order, through this object's
        /// setters. Each assignment raises its own PropertyChanged when notifications are on, so a
        /// caller that wants a single quiet copy should call SetSendNotification(false) first.
        /// Reading from a null source throws on the first line.
        /// </summary>
        public void SetValues(CTIMP013CT_Beamforming_MicGATING timp013ct_beamforming_micgating)
        {
            TIMP013CT_Beamforming_MicGATING_GATING_GROUP = timp013ct_beamforming_micgating.TIMP013CT_Beamforming_MicGATING_GATING_GROUP;
            TIMP013CT_Beamforming_MicGATING_GATING_NONE = timp013ct_beamforming_micgating.TIMP013CT_Beamforming_MicGATING_GATING_NONE;
            TIMP013CT_Beamforming_MicGATING_GATING_MODE = timp013ct_beamforming_micgating.TIMP013CT_Beamforming_MicGATING_GATING_MODE;
            TIMP013CT_Beamforming_MicGATING_GATING_CHAIRMAN = timp013ct_beamforming_micgating.TIMP013CT_Beamforming_MicGATING_GATING_CHAIRMAN;
            TIMP013CT_Beamforming_MicGATING_GATING_PA_ADAPT = timp013ct_beamforming_micgating.TIMP013CT_Beamforming_MicGATING_GATING_PA_ADAPT;
            TIMP013CT_Beamforming_MicGATING_GATING_ADAPT_AMB = timp013ct_beamforming_micgating.TIMP013CT_Beamforming_MicGATING_GATING_ADAPT_AMB;
            TIMP013CT_Beamforming_MicGATING_GATING_AMB_LEVEL = timp013ct_beamforming_micgating.TIMP013CT_Beamforming_MicGATING_GATING_AMB_LEVEL;
            TIMP013CT_Beamforming_MicGATING_GATING_OFF_ATTEN = timp013ct_beamforming_micgating.TIMP013CT_Beamforming_MicGATING_GATING_OFF_ATTEN;
            TIMP013CT_Beamforming_MicGATING_GATING_GATE_RATIO = timp013ct_beamforming_micgating.TIMP013CT_Beamforming_MicGATING_GATING_GATE_RATIO;
            TIMP013CT_Beamforming_MicGATING_GATING_HOLD_TIME = timp013ct_beamforming_micgating.TIMP013CT_Beamforming_MicGATING_GATING_HOLD_TIME;
            TIMP013CT_Beamforming_MicGATING_GATING_DECAY_RATE = timp013ct_beamforming_micgating.TIMP013CT_Beamforming_MicGATING_GATING_DECAY_RATE;
            TIMP013CT_Beamforming_MicGATING_GATING_STATUS = timp013ct_beamforming_micgating.TIMP013CT_Beamforming_MicGATING_GATING_STATUS;
            ID = timp013ct_beamforming_micgating.ID;
            RmrLabel = timp013ct_beamforming_micgating.RmrLabel;
            RmrType = timp013ct_beamforming_micgating.RmrType;
        }

        /// <summary>
        /// Returns false for null or for any object that is not this type or a subclass of it.
        /// Otherwise it compares all fifteen backing fields and stops at the first mismatch.
        /// </summary>
        public override bool Equals(object other)
        {
            if (!(other is CTIMP013CT_Beamforming_MicGATING))
                return(false);
            CTIMP013CT_Beamforming_MicGATING t = (CTIMP013CT_Beamforming_MicGATING)other;
            if (_TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_GROUP != t._TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_GROUP)
                return false;
            if (_TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_NONE != t._TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_NONE)
                return false;
            if (_TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_MODE != t._TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_MODE)
                return false;
            if (_TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_CHAIRMAN != t._TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_CHAIRMAN)
                return false;
            if (_TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_PA_ADAPT != t._TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_PA_ADAPT)
                return false;
            if (_TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_ADAPT_AMB != t._TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_ADAPT_AMB)
                return false;
            // Decimal comparison is by numeric value, so 6.0M and 6M count as equal here even
            // though their text forms differ.
            if (_TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_AMB_LEVEL != t._TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_AMB_LEVEL)
                return false;
            if (_TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_OFF_ATTEN != t._TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_OFF_ATTEN)
                return false;
            if (_TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_GATE_RATIO != t._TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_GATE_RATIO)
                return false;
            if (_TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_HOLD_TIME != t._TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_HOLD_TIME)
                return false;
            if (_TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_DECAY_RATE != t._TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_DECAY_RATE)
                return false;
            // String fields use the string equality operator, which compares characters ordinally,
            // so labels that differ only in letter case are unequal.
            if (_TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_STATUS != t._TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_STATUS)
                return false;
            if (_TIMP013CT_Beamforming_MicGATING.ID != t._TIMP013CT_Beamforming_MicGATING.ID)
                return false;
            if (_TIMP013CT_Beamforming_MicGATING.RmrLabel != t._TIMP013CT_Beamforming_MicGATING.RmrLabel)
                return false;
            if (_TIMP013CT_Beamforming_MicGATING.RmrType != t._TIMP013CT_Beamforming_MicGATING.RmrType)
                return false;
            return true;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion
        #region Validate
        
        public virtual bool IsValid()
        {
            bool isValid = (IsValidTIMP013CT_Beamforming_MicGATING_GATING_GROUP(_TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_GROUP)||
            IsValidTIMP013CT_Beamforming_MicGATING_GATING_NONE(_TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_NONE)||
            IsValidTIMP013CT_Beamforming_MicGATING_GATING_MODE(_TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_MODE)||
            IsValidTIMP013CT_Beamforming_MicGATING_GATING_CHAIRMAN(_TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_CHAIRMAN)||
            IsValidTIMP013CT_Beamforming_MicGATING_GATING_PA_ADAPT(_TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_PA_ADAPT)||
            IsValidTIMP013CT_Beamforming_MicGATING_GATING_ADAPT_AMB(_TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_ADAPT_AMB)||
            IsValidTIMP013CT_Beamforming_MicGATING_GATING_AMB_LEVEL(_TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_AMB_LEVEL)||
            IsValidTIMP013CT_Beamforming_MicGATING_GATING_OFF_ATTEN(_TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_OFF_ATTEN)||
            IsValidTIMP013CT_Beamforming_MicGATING_GATING_GATE_RATIO(_TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_GATE_RATIO)||
            IsValidTIMP013CT_Beamforming_MicGATING_GATING_HOLD_TIME(_TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_HOLD_TIME)||
            IsValidTIMP013CT_Beamforming_MicGATING_GATING_DECAY_RATE(_TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_DECAY_RATE)||
            IsValidTIMP013CT_Beamforming_MicGATING_GATING_STATUS(_TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_STATUS)||
            IsValidID(_TIMP013CT_Beamforming_MicGATING.ID)||
            IsValidRmrLabel(_TIMP013CT_Beamforming_MicGATING.RmrLabel)||
            IsValidRmrType(_TIMP013CT_Beamforming_MicGATING.RmrType));
            return isValid;
        }
        #endregion
        #region EPA I/O

        /// <summary>
        /// Builds the prefix "15,{ID}," and delegates to the two-argument overload, which appends
        /// the twelve parameter lines to configString.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // With ID 4 the prefix is "15,4,". The first 15 comes from the cast literal, separate
            // from the sub-block number the overload adds.
            string prefix = string.Format("{0},{1},", (ushort)15,ID);
            GetEPAConfigString(prefix, ref configString);
        }

        /// <summary>
        /// Appends one line per numbered parameter to whatever configString already holds, never
        /// clearing it. Each line has the form prefix + "15," + parameter number + "," + value +
        /// CRLF. Values are formatted with the current culture, so decimals keep their stored
        /// scale.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            ushort subBlockNumber = 0;
            subBlockNumber = 15;
            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, subBlockNumber,(ushort)(1),TIMP013CT_Beamforming_MicGATING_GATING_GROUP);
            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, subBlockNumber,(ushort)(2),TIMP013CT_Beamforming_MicGATING_GATING_NONE);
            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, subBlockNumber,(ushort)(3),TIMP013CT_Beamforming_MicGATING_GATING_MODE);
            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, subBlockNumber,(ushort)(4),TIMP013CT_Beamforming_MicGATING_GATING_CHAIRMAN);
            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, subBlockNumber,(ushort)(5),TIMP013CT_Beamforming_MicGATING_GATING_PA_ADAPT);
            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, subBlockNumber,(ushort)(6),TIMP013CT_Beamforming_MicGATING_GATING_ADAPT_AMB);
            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, subBlockNumber,(ushort)(7),TIMP013CT_Beamforming_MicGATING_GATING_AMB_LEVEL);
            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, subBlockNumber,(ushort)(8),TIMP013CT_Beamforming_MicGATING_GATING_OFF_ATTEN);
            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, subBlockNumber,(ushort)(9),TIMP013CT_Beamforming_MicGATING_GATING_GATE_RATIO);
            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, subBlockNumber,(ushort)(10),TIMP013CT_Beamforming_MicGATING_GATING_HOLD_TIME);
            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, subBlockNumber,(ushort)(11),TIMP013CT_Beamforming_MicGATING_GATING_DECAY_RATE);
            // STATUS is always empty, so the last line ends right after the comma, as in
            // "15,4,15,12,\r\n".
            configString += string.Format("{0}{1},{2},{3}\r\n",configBeginning, subBlockNumber,(ushort)(12),TIMP013CT_Beamforming_MicGATING_GATING_STATUS);
        }
        
        /// <summary>
        /// Unlike GetEPAConfigString, this method overwrites configString instead of appending to
        /// it. With ID 4 the result is "15,4".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            ushort subBlockNumber = 0;
            subBlockNumber = 15;
            configString = string.Format("{0},{1}",subBlockNumber,ID);
        }

        /// <summary>
        /// Produces "{prefix},{value}" for one parameter of sub-block 15. The sub-block and
        /// parameter numbers select the value but do not appear in the output.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // The string is cleared first, so every input that does not match a case leaves an
            // empty string rather than the caller's old text.
            macrostring = string.Empty;
            string prefixStr = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 15 is handled. Any other sub-block number returns the empty string
            // set above.
            if(subBlockNumber == 15)
            {
                switch(parameterNumber)
                {
                    // Parameter numbers outside 1 to 12, including 0 used by ID, RmrLabel and
                    // RmrType, return at once with an empty string.
                    default:
                        return;
                    case 1:
                        // With prefix "P" and GATING_GROUP 3, the result is "P,3". For parameter
                        // 10 with the default HOLD_TIME, the result is "P,0.3".
                        macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicGATING_GATING_GROUP);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicGATING_GATING_NONE);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicGATING_GATING_MODE);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicGATING_GATING_CHAIRMAN);
                        break;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicGATING_GATING_PA_ADAPT);
                        break;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicGATING_GATING_ADAPT_AMB);
                        break;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicGATING_GATING_AMB_LEVEL);
                        break;
                    case 8:
                        macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicGATING_GATING_OFF_ATTEN);
                        break;
                    case 9:
                        macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicGATING_GATING_GATE_RATIO);
                        break;
                    case 10:
                        macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicGATING_GATING_HOLD_TIME);
                        break;
                    case 11:
                        macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicGATING_GATING_DECAY_RATE);
                        break;
                    case 12:
                        macrostring = string.Format("{0},{1}", prefix, TIMP013CT_Beamforming_MicGATING_GATING_STATUS);
                        break;
                }
            }
        }

        /// <summary>
        /// Sums the fixed widths and returns the total as text. With the constants above: 2 + 5×5
        /// (NONE, MODE, CHAIRMAN, PA_ADAPT, ADAPT_AMB) + 7×4 (the decimals) + 5 (DECAY_RATE) + 0
        /// (STATUS) + 0 (ID) = 60, so the result is "60".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint iLength = TIMP013CT_Beamforming_MicGATING_GATING_GROUP_MaxParameterSize + TIMP013CT_Beamforming_MicGATING_GATING_NONE_MaxParameterSize + TIMP013CT_Beamforming_MicGATING_GATING_MODE_MaxParameterSize + TIMP013CT_Beamforming_MicGATING_GATING_CHAIRMAN_MaxParameterSize + TIMP013CT_Beamforming_MicGATING_GATING_PA_ADAPT_MaxParameterSize + TIMP013CT_Beamforming_MicGATING_GATING_ADAPT_AMB_MaxParameterSize + TIMP013CT_Beamforming_MicGATING_GATING_AMB_LEVEL_MaxParameterSize + TIMP013CT_Beamforming_MicGATING_GATING_OFF_ATTEN_MaxParameterSize + TIMP013CT_Beamforming_MicGATING_GATING_GATE_RATIO_MaxParameterSize + TIMP013CT_Beamforming_MicGATING_GATING_HOLD_TIME_MaxParameterSize + TIMP013CT_Beamforming_MicGATING_GATING_DECAY_RATE_MaxParameterSize + TIMP013CT_Beamforming_MicGATING_GATING_STATUS_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = string.Format("{0}",iLength);
        }

        /// <summary>
        /// Appends the eleven numeric settings as fixed-width fields in parameter order, followed
        /// by the raw STATUS text. The order and widths must match SetEPACommandPayload, which
        /// walks the string back with a shared cursor.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Passes three things to C1Packet.ConvertNumberToString: the value, its maximum width,
            // and the length of the value's default ToString text. For GATING_GROUP 0 those are 0,
            // 2 and 1.
            payload += C1Packet.ConvertNumberToString(TIMP013CT_Beamforming_MicGATING_GATING_GROUP, TIMP013CT_Beamforming_MicGATING_GATING_GROUP_MaxParameterSize, TIMP013CT_Beamforming_MicGATING_GATING_GROUP.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013CT_Beamforming_MicGATING_GATING_NONE, TIMP013CT_Beamforming_MicGATING_GATING_NONE_MaxParameterSize, TIMP013CT_Beamforming_MicGATING_GATING_NONE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013CT_Beamforming_MicGATING_GATING_MODE, TIMP013CT_Beamforming_MicGATING_GATING_MODE_MaxParameterSize, TIMP013CT_Beamforming_MicGATING_GATING_MODE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013CT_Beamforming_MicGATING_GATING_CHAIRMAN, TIMP013CT_Beamforming_MicGATING_GATING_CHAIRMAN_MaxParameterSize, TIMP013CT_Beamforming_MicGATING_GATING_CHAIRMAN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013CT_Beamforming_MicGATING_GATING_PA_ADAPT, TIMP013CT_Beamforming_MicGATING_GATING_PA_ADAPT_MaxParameterSize, TIMP013CT_Beamforming_MicGATING_GATING_PA_ADAPT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013CT_Beamforming_MicGATING_GATING_ADAPT_AMB, TIMP013CT_Beamforming_MicGATING_GATING_ADAPT_AMB_MaxParameterSize, TIMP013CT_Beamforming_MicGATING_GATING_ADAPT_AMB.ToString().Length);
            // Decimal ToString keeps the stored scale and uses the current culture. The default
            // -30.0M therefore gives a length of 5 against a width of 7.
            payload += C1Packet.ConvertNumberToString(TIMP013CT_Beamforming_MicGATING_GATING_AMB_LEVEL, TIMP013CT_Beamforming_MicGATING_GATING_AMB_LEVEL_MaxParameterSize, TIMP013CT_Beamforming_MicGATING_GATING_AMB_LEVEL.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013CT_Beamforming_MicGATING_GATING_OFF_ATTEN, TIMP013CT_Beamforming_MicGATING_GATING_OFF_ATTEN_MaxParameterSize, TIMP013CT_Beamforming_MicGATING_GATING_OFF_ATTEN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013CT_Beamforming_MicGATING_GATING_GATE_RATIO, TIMP013CT_Beamforming_MicGATING_GATING_GATE_RATIO_MaxParameterSize, TIMP013CT_Beamforming_MicGATING_GATING_GATE_RATIO.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013CT_Beamforming_MicGATING_GATING_HOLD_TIME, TIMP013CT_Beamforming_MicGATING_GATING_HOLD_TIME_MaxParameterSize, TIMP013CT_Beamforming_MicGATING_GATING_HOLD_TIME.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013CT_Beamforming_MicGATING_GATING_DECAY_RATE, TIMP013CT_Beamforming_MicGATING_GATING_DECAY_RATE_MaxParameterSize, TIMP013CT_Beamforming_MicGATING_GATING_DECAY_RATE.ToString().Length);
            // STATUS is appended without any width. Since the setter only stores an empty string,
            // this adds nothing to the payload.
            payload += (TIMP013CT_Beamforming_MicGATING_GATING_STATUS);
        }

        /// <summary>
        /// Parses the eleven numeric settings back out of a payload built in the same order as
        /// GetEPACommandPayload. It assigns each one through its setter, so clamping, validation
        /// and a notification apply to every value.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Shared read position. C1Packet.ConvertStringToNumber receives it by ref for each
            // field in turn, so the field order below cannot change independently of
            // GetEPACommandPayload.
            Int32 startOfNextValue = 0;
            // Convert.ToByte rounds a fractional number to the nearest integer, with ties going to
            // the even one, and throws OverflowException for values outside 0 to 255. A parsed 300
            // would therefore abort the method partway, leaving earlier fields already updated.
            TIMP013CT_Beamforming_MicGATING_GATING_GROUP = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startOfNextValue, TIMP013CT_Beamforming_MicGATING_GATING_GROUP_MaxParameterSize));
            TIMP013CT_Beamforming_MicGATING_GATING_NONE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startOfNextValue, TIMP013CT_Beamforming_MicGATING_GATING_NONE_MaxParameterSize));
            TIMP013CT_Beamforming_MicGATING_GATING_MODE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startOfNextValue, TIMP013CT_Beamforming_MicGATING_GATING_MODE_MaxParameterSize));
            TIMP013CT_Beamforming_MicGATING_GATING_CHAIRMAN = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startOfNextValue, TIMP013CT_Beamforming_MicGATING_GATING_CHAIRMAN_MaxParameterSize));
            TIMP013CT_Beamforming_MicGATING_GATING_PA_ADAPT = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startOfNextValue, TIMP013CT_Beamforming_MicGATING_GATING_PA_ADAPT_MaxParameterSize));
            TIMP013CT_Beamforming_MicGATING_GATING_ADAPT_AMB = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startOfNextValue, TIMP013CT_Beamforming_MicGATING_GATING_ADAPT_AMB_MaxParameterSize));
            // Decimal settings are assigned without conversion. A parsed value off its step, such
            // as -30.2 for AMB_LEVEL, passes the setter's clamp but fails validation, so the old
            // value stays.
            TIMP013CT_Beamforming_MicGATING_GATING_AMB_LEVEL = C1Packet.ConvertStringToNumber(payload, ref startOfNextValue, TIMP013CT_Beamforming_MicGATING_GATING_AMB_LEVEL_MaxParameterSize);
            TIMP013CT_Beamforming_MicGATING_GATING_OFF_ATTEN = C1Packet.ConvertStringToNumber(payload, ref startOfNextValue, TIMP013CT_Beamforming_MicGATING_GATING_OFF_ATTEN_MaxParameterSize);
            TIMP013CT_Beamforming_MicGATING_GATING_GATE_RATIO = C1Packet.ConvertStringToNumber(payload, ref startOfNextValue, TIMP013CT_Beamforming_MicGATING_GATING_GATE_RATIO_MaxParameterSize);
            TIMP013CT_Beamforming_MicGATING_GATING_HOLD_TIME = C1Packet.ConvertStringToNumber(payload, ref startOfNextValue, TIMP013CT_Beamforming_MicGATING_GATING_HOLD_TIME_MaxParameterSize);
            // STATUS is not read back. ID, RmrLabel and RmrType are also left untouched by this
            // method.
            TIMP013CT_Beamforming_MicGATING_GATING_DECAY_RATE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startOfNextValue, TIMP013CT_Beamforming_MicGATING_GATING_DECAY_RATE_MaxParameterSize));
        }

        /// <summary>
        /// Turns PropertyChanged on or off for all properties. Called with no argument, it
        /// re-enables events. Setters still store values while events are off.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        #endregion

        #region Validate Methods

        /// <summary>
        /// Accepts 0 to 8 inclusive.
        /// </summary>
        protected bool IsValidTIMP013CT_Beamforming_MicGATING_GATING_GROUP(byte timp013ct_beamforming_micgating_gating_group)
        {
            bool isValid = true;

            if (timp013ct_beamforming_micgating_gating_group < 0 || timp013ct_beamforming_micgating_gating_group > 8)
            {
                isValid = false;
            }
            else if ((timp013ct_beamforming_micgating_gating_group - 0) % 1 != 0 && (timp013ct_beamforming_micgating_gating_group) != 8)
            {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Accepts 0 to 2 inclusive.
        /// </summary>
        protected bool IsValidTIMP013CT_Beamforming_MicGATING_GATING_NONE(byte timp013ct_beamforming_micgating_gating_none)
        {
            bool isValid = true;

            if (timp013ct_beamforming_micgating_gating_none < 0 || timp013ct_beamforming_micgating_gating_none > 2)
            {
                isValid = false;
            }
            else if ((timp013ct_beamforming_micgating_gating_none - 0) % 1 != 0 && (timp013ct_beamforming_micgating_gating_none) != 2)
            {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Accepts 1 to 3 inclusive, so 0 is rejected.
        /// </summary>
        protected bool IsValidTIMP013CT_Beamforming_MicGATING_GATING_MODE(byte timp013ct_beamforming_micgating_gating_mode)
        {
            bool isValid = true;

            if (timp013ct_beamforming_micgating_gating_mode < 1 || timp013ct_beamforming_micgating_gating_mode > 3)
            {
                isValid = false;
            }
            else if ((timp013ct_beamforming_micgating_gating_mode - 1) % 1 != 0 && (timp013ct_beamforming_micgating_gating_mode) != 3)
            {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Accepts 0 to 2 inclusive.
        /// </summary>
        protected bool IsValidTIMP013CT_Beamforming_MicGATING_GATING_CHAIRMAN(byte timp013ct_beamforming_micgating_gating_chairman)
        {
            bool isValid = true;

            if (timp013ct_beamforming_micgating_gating_chairman < 0 || timp013ct_beamforming_micgating_gating_chairman > 2)
            {
                isValid = false;
            }
            else if ((timp013ct_beamforming_micgating_gating_chairman - 0) % 1 != 0 && (timp013ct_beamforming_micgating_gating_chairman) != 2)
            {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Accepts 0 to 2 inclusive.
        /// </summary>
        protected bool IsValidTIMP013CT_Beamforming_MicGATING_GATING_PA_ADAPT(byte timp013ct_beamforming_micgating_gating_pa_adapt)
        {
            bool isValid = true;

            if (timp013ct_beamforming_micgating_gating_pa_adapt < 0 || timp013ct_beamforming_micgating_gating_pa_adapt > 2)
            {
                isValid = false;
            }
            else if ((timp013ct_beamforming_micgating_gating_pa_adapt - 0) % 1 != 0 && (timp013ct_beamforming_micgating_gating_pa_adapt) != 2)
            {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Accepts 0 to 2 inclusive.
        /// </summary>
        protected bool IsValidTIMP013CT_Beamforming_MicGATING_GATING_ADAPT_AMB(byte timp013ct_beamforming_micgating_gating_adapt_amb)
        {
            bool isValid = true;

            if (timp013ct_beamforming_micgating_gating_adapt_amb < 0 || timp013ct_beamforming_micgating_gating_adapt_amb > 2)
            {
                isValid = false;
            }
            else if ((timp013ct_beamforming_micgating_gating_adapt_amb - 0) % 1 != 0 && (timp013ct_beamforming_micgating_gating_adapt_amb) != 2)
            {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Scales by 1000 to compare whole numbers. The value must lie in -80000 to 0, which is
        /// -80.0 to 0, and be a multiple of 500, which is a 0.5 step. Example: -30.0 gives -30000,
        /// and -30000 % -500 = 0, so it is valid. -30.2 gives -30200, and -30200 % -500 = -200, so
        /// it is rejected. The remainder's sign follows the dividend, but only the test against
        /// zero matters.
        /// </summary>
        protected bool IsValidTIMP013CT_Beamforming_MicGATING_GATING_AMB_LEVEL(decimal timp013ct_beamforming_micgating_gating_amb_level)
        {
            bool isValid = true;

            if (Convert.ToInt64(timp013ct_beamforming_micgating_gating_amb_level * 1000) < Convert.ToInt64(-80.0M * 1000) || Convert.ToInt64(timp013ct_beamforming_micgating_gating_amb_level * 1000) > Convert.ToInt64(0 * 1000))
            {
                isValid = false;
            }
            else if (Convert.ToInt64(timp013ct_beamforming_micgating_gating_amb_level * 1000) % Convert.ToInt64(-0.5M * 1000) != 0 && timp013ct_beamforming_micgating_gating_amb_level != 0)
            {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Range 0 to 60 in steps of 0.5, checked in thousandths. For example, 6.0 gives 6000 %
        /// -500 = 0 and is valid, while 6.3 gives 6300 % -500 = 300 and is rejected. The upper
        /// bound 60 is explicitly exempt from the step test.
        /// </summary>
        protected bool IsValidTIMP013CT_Beamforming_MicGATING_GATING_OFF_ATTEN(decimal timp013ct_beamforming_micgating_gating_off_atten)
        {
            bool isValid = true;

            if (Convert.ToInt64(timp013ct_beamforming_micgating_gating_off_atten * 1000) < Convert.ToInt64(0 * 1000) || Convert.ToInt64(timp013ct_beamforming_micgating_gating_off_atten * 1000) > Convert.ToInt64(60 * 1000))
            {
                isValid = false;
            }
            else if (Convert.ToInt64(timp013ct_beamforming_micgating_gating_off_atten * 1000) % Convert.ToInt64(-0.5M * 1000) != 0 && timp013ct_beamforming_micgating_gating_off_atten != 60)
            {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Range 0 to 50 in steps of 0.5, checked in thousandths. For example, 9.0 gives 9000 %
        /// -500 = 0 and is valid, while 9.25 gives 9250 % -500 = 250 and is rejected.
        /// </summary>
        protected bool IsValidTIMP013CT_Beamforming_MicGATING_GATING_GATE_RATIO(decimal timp013ct_beamforming_micgating_gating_gate_ratio)
        {
            bool isValid = true;

            if (Convert.ToInt64(timp013ct_beamforming_micgating_gating_gate_ratio * 1000) < Convert.ToInt64(0 * 1000) || Convert.ToInt64(timp013ct_beamforming_micgating_gating_gate_ratio * 1000) > Convert.ToInt64(50 * 1000))
            {
                isValid = false;
            }
            else if (Convert.ToInt64(timp013ct_beamforming_micgating_gating_gate_ratio * 1000) % Convert.ToInt64(-0.5M * 1000) != 0 && timp013ct_beamforming_micgating_gating_gate_ratio != 50)
            {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Range 0.1 to 8 in steps of 0.1, checked in thousandths. For example, 0.3 gives 300 %
        /// -100 = 0 and is valid, while 0.35 gives 350 % -100 = 50 and is rejected. 8 is exempt
        /// from the step test.
        /// </summary>
        protected bool IsValidTIMP013CT_Beamforming_MicGATING_GATING_HOLD_TIME(decimal timp013ct_beamforming_micgating_gating_hold_time)
        {
            bool isValid = true;

            if (Convert.ToInt64(timp013ct_beamforming_micgating_gating_hold_time * 1000) < Convert.ToInt64(0.1M * 1000) || Convert.ToInt64(timp013ct_beamforming_micgating_gating_hold_time * 1000) > Convert.ToInt64(8 * 1000))
            {
                isValid = false;
            }
            else if (Convert.ToInt64(timp013ct_beamforming_micgating_gating_hold_time * 1000) % Convert.ToInt64(-0.1M * 1000) != 0 && timp013ct_beamforming_micgating_gating_hold_time != 8)
            {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Accepts 1 to 3 inclusive, so 0 is rejected.
        /// </summary>
        protected bool IsValidTIMP013CT_Beamforming_MicGATING_GATING_DECAY_RATE(byte timp013ct_beamforming_micgating_gating_decay_rate)
        {
            bool isValid = true;

            if (timp013ct_beamforming_micgating_gating_decay_rate < 1 || timp013ct_beamforming_micgating_gating_decay_rate > 3)
            {
                isValid = false;
            }
            else if ((timp013ct_beamforming_micgating_gating_decay_rate - 1) % 1 != 0 && (timp013ct_beamforming_micgating_gating_decay_rate) != 3)
            {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Rejects null and any string longer than zero characters, so only the empty string
        /// passes.
        /// </summary>
        protected bool IsValidTIMP013CT_Beamforming_MicGATING_GATING_STATUS(string timp013ct_beamforming_micgating_gating_status)
        {
            bool isValid = true;

            if (timp013ct_beamforming_micgating_gating_status == null || timp013ct_beamforming_micgating_gating_status.Length < 0 || timp013ct_beamforming_micgating_gating_status.Length > 0)
            {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Accepts any uint up to 4294967040. Larger values are rejected here, though the ID setter
        /// clamps them down before this check runs.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool isValid = true;

            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            else if ((id - 0) % 1 != 0 && (id) != 4294967040)
            {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Rejects null and strings over 255 characters. The empty string is accepted.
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
        /// Same rule as RmrLabel: non-null and at most 255 characters.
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

        #region Properties
        
        /// <summary>
        /// Every numeric setter follows this pattern. If the new value differs from the stored one,
        /// it is clamped to the range, checked, and stored when valid. The notification is then
        /// raised whether or not anything changed.
        /// </summary>
        public byte TIMP013CT_Beamforming_MicGATING_GATING_GROUP
        {
            get { return _TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_GROUP; }
            set
            {
                // Assigning the current value skips clamping and storing, but still falls through
                // to the notification below.
                if(value != _TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_GROUP)
                {
                    byte aValue = value;
                    // Values above the range are pulled down rather than rejected. Assigning 12,
                    // for example, stores 8.
                    if(aValue > 8)
                    {
                        aValue = 8;
                    }
                    if(aValue < 0)
                    {
                        aValue = 0;
                    }
                    if(IsValidTIMP013CT_Beamforming_MicGATING_GATING_GROUP(aValue))
                    {
                        _TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_GROUP = aValue;
                    }
                }
                // Raised even when the value was equal to the old one or was refused, so a bound
                // view re-reads the property and sees the stored value.
                if(_SendNotification)
                {
                    OnPropertyChanged("TIMP013CT_Beamforming_MicGATING_GATING_GROUP");
                }
            }
        }
        
        /// <summary>
        /// Clamps to 0 to 2. Assigning 5, for example, stores 2.
        /// </summary>
        public byte TIMP013CT_Beamforming_MicGATING_GATING_NONE
        {
            get { return _TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_NONE; }
            set
            {
                if(value != _TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_NONE)
                {
                    byte aValue = value;
                    if(aValue > 2)
                    {
                        aValue = 2;
                    }
                    if(aValue < 0)
                    {
                        aValue = 0;
                    }
                    if(IsValidTIMP013CT_Beamforming_MicGATING_GATING_NONE(aValue))
                    {
                        _TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_NONE = aValue;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("TIMP013CT_Beamforming_MicGATING_GATING_NONE");
                }
            }
        }
        
        /// <summary>
        /// Clamps to 1 to 3. Assigning 0 stores 1, and assigning 7 stores 3.
        /// </summary>
        public byte TIMP013CT_Beamforming_MicGATING_GATING_MODE
        {
            get { return _TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_MODE; }
            set
            {
                if(value != _TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_MODE)
                {
                    byte aValue = value;
                    if(aValue > 3)
                    {
                        aValue = 3;
                    }
                    if(aValue < 1)
                    {
                        aValue = 1;
                    }
                    if(IsValidTIMP013CT_Beamforming_MicGATING_GATING_MODE(aValue))
                    {
                        _TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_MODE = aValue;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("TIMP013CT_Beamforming_MicGATING_GATING_MODE");
                }
            }
        }
        
        /// <summary>
        /// Clamps to 0 to 2 and then validates, like GATING_NONE.
        /// </summary>
        public byte TIMP013CT_Beamforming_MicGATING_GATING_CHAIRMAN
        {
            get { return _TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_CHAIRMAN; }
            set
            {
                if(value != _TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_CHAIRMAN)
                {
                    byte aValue = value;
                    if(aValue > 2)
                    {
                        aValue = 2;
                    }
                    if(aValue < 0)
                    {
                        aValue = 0;
                    }
                    if(IsValidTIMP013CT_Beamforming_MicGATING_GATING_CHAIRMAN(aValue))
                    {
                        _TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_CHAIRMAN = aValue;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("TIMP013CT_Beamforming_MicGATING_GATING_CHAIRMAN");
                }
            }
        }
        
        /// <summary>
        /// Clamps to 0 to 2 and then validates, like GATING_NONE.
        /// </summary>
        public byte TIMP013CT_Beamforming_MicGATING_GATING_PA_ADAPT
        {
            get { return _TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_PA_ADAPT; }
            set
            {
                if(value != _TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_PA_ADAPT)
                {
                    byte aValue = value;
                    if(aValue > 2)
                    {
                        aValue = 2;
                    }
                    if(aValue < 0)
                    {
                        aValue = 0;
                    }
                    if(IsValidTIMP013CT_Beamforming_MicGATING_GATING_PA_ADAPT(aValue))
                    {
                        _TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_PA_ADAPT = aValue;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("TIMP013CT_Beamforming_MicGATING_GATING_PA_ADAPT");
                }
            }
        }
        
        /// <summary>
        /// Clamps to 0 to 2 and then validates, like GATING_NONE.
        /// </summary>
        public byte TIMP013CT_Beamforming_MicGATING_GATING_ADAPT_AMB
        {
            get { return _TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_ADAPT_AMB; }
            set
            {
                if(value != _TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_ADAPT_AMB)
                {
                    byte aValue = value;
                    if(aValue > 2)
                    {
                        aValue = 2;
                    }
                    if(aValue < 0)
                    {
                        aValue = 0;
                    }
                    if(IsValidTIMP013CT_Beamforming_MicGATING_GATING_ADAPT_AMB(aValue))
                    {
                        _TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_ADAPT_AMB = aValue;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("TIMP013CT_Beamforming_MicGATING_GATING_ADAPT_AMB");
                }
            }
        }
        
        /// <summary>
        /// Clamps to -80 to 0 before checking the 0.5 step. Assigning -95 stores -80.0. Assigning
        /// -30.2 survives the clamp but fails the step check, so the old value stays while the
        /// event is still raised.
        /// </summary>
        public decimal TIMP013CT_Beamforming_MicGATING_GATING_AMB_LEVEL
        {
            get { return _TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_AMB_LEVEL; }
            set
            {
                if(value != _TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_AMB_LEVEL)
                {
                    decimal aValue = value;
                    if(aValue > 0)
                    {
                        aValue = 0;
                    }
                    if(aValue < -80.0M)
                    {
                        aValue = -80.0M;
                    }
                    if(IsValidTIMP013CT_Beamforming_MicGATING_GATING_AMB_LEVEL(aValue))
                    {
                        _TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_AMB_LEVEL = aValue;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("TIMP013CT_Beamforming_MicGATING_GATING_AMB_LEVEL");
                }
            }
        }

        /// <summary>
        /// Clamps to 0 to 60, then requires a 0.5 step. Assigning 75 stores 60.0. Assigning 6.3 is
        /// refused and leaves the previous value.
        /// </summary>
        public decimal TIMP013CT_Beamforming_MicGATING_GATING_OFF_ATTEN
        {
            get { return _TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_OFF_ATTEN; }
            set
            {
                if(value != _TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_OFF_ATTEN)
                {
                    decimal aValue = value;
                    if(aValue > 60.0M)
                    {
                        aValue = 60.0M;
                    }
                    if(aValue < 0.0M)
                    {
                        aValue = 0.0M;
                    }
                    if(IsValidTIMP013CT_Beamforming_MicGATING_GATING_OFF_ATTEN(aValue))
                    {
                        _TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_OFF_ATTEN = aValue;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("TIMP013CT_Beamforming_MicGATING_GATING_OFF_ATTEN");
                }
            }
        }

        /// <summary>
        /// Clamps to 0 to 50, then requires a 0.5 step. Assigning -4 stores 0.0, and assigning 9.5
        /// is stored as given.
        /// </summary>
        public decimal TIMP013CT_Beamforming_MicGATING_GATING_GATE_RATIO
        {
            get { return _TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_GATE_RATIO; }
            set
            {
                if(value != _TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_GATE_RATIO)
                {
                    decimal aValue = value;
                    if(aValue > 50.0M)
                    {
                        aValue = 50.0M;
                    }
                    if(aValue < 0.0M)
                    {
                        aValue = 0.0M;
                    }
                    if(IsValidTIMP013CT_Beamforming_MicGATING_GATING_GATE_RATIO(aValue))
                    {
                        _TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_GATE_RATIO = aValue;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("TIMP013CT_Beamforming_MicGATING_GATING_GATE_RATIO");
                }
            }
        }

        /// <summary>
        /// Clamps to 0.1 to 8, then requires a 0.1 step. Assigning 0.05 stores 0.1, assigning 20
        /// stores 8.0, and assigning 0.35 is refused.
        /// </summary>
        public decimal TIMP013CT_Beamforming_MicGATING_GATING_HOLD_TIME
        {
            get { return _TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_HOLD_TIME; }
            set
            {
                if(value != _TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_HOLD_TIME)
                {
                    decimal aValue = value;
                    if(aValue > 8.0M)
                    {
                        aValue = 8.0M;
                    }
                    if(aValue < 0.1M)
                    {
                        aValue = 0.1M;
                    }
                    if(IsValidTIMP013CT_Beamforming_MicGATING_GATING_HOLD_TIME(aValue))
                    {
                        _TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_HOLD_TIME = aValue;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("TIMP013CT_Beamforming_MicGATING_GATING_HOLD_TIME");
                }
            }
        }
        
        /// <summary>
        /// Clamps to 1 to 3. Assigning 0 stores 1, and assigning 9 stores 3.
        /// </summary>
        public byte TIMP013CT_Beamforming_MicGATING_GATING_DECAY_RATE
        {
            get { return _TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_DECAY_RATE; }
            set
            {
                if(value != _TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_DECAY_RATE)
                {
                    byte aValue = value;
                    if(aValue > 3)
                    {
                        aValue = 3;
                    }
                    if(aValue < 1)
                    {
                        aValue = 1;
                    }
                    if(IsValidTIMP013CT_Beamforming_MicGATING_GATING_DECAY_RATE(aValue))
                    {
                        _TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_DECAY_RATE = aValue;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("TIMP013CT_Beamforming_MicGATING_GATING_DECAY_RATE");
                }
            }
        }

        /// <summary>
        /// There is no clamping for strings. Any non-empty or null value fails validation and is
        /// ignored, so the stored STATUS stays empty while the notification still fires.
        /// </summary>
        public string TIMP013CT_Beamforming_MicGATING_GATING_STATUS
        {
            get { return _TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_STATUS; }
            set
            {
                if(value != _TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_STATUS)
                {
                    string aValue = value;
                    if(IsValidTIMP013CT_Beamforming_MicGATING_GATING_STATUS(aValue))
                    {
                        _TIMP013CT_Beamforming_MicGATING.TIMP013CT_Beamforming_MicGATING_GATING_STATUS = aValue;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("TIMP013CT_Beamforming_MicGATING_GATING_STATUS");
                }
            }
        }
        
        /// <summary>
        /// Values above 4294967040 are clamped to that ceiling and then pass IsValidID, so any uint
        /// assignment that differs from the current ID ends up stored.
        /// </summary>
        public uint ID
        {
            get { return _TIMP013CT_Beamforming_MicGATING.ID; }
            set
            {
                if(value != _TIMP013CT_Beamforming_MicGATING.ID)
                {
                    uint aValue = value;
                    if(aValue > 4294967040)
                    {
                        aValue = 4294967040;
                    }
                    if(aValue < 0)
                    {
                        aValue = 0;
                    }
                    if(IsValidID(aValue))
                    {
                        _TIMP013CT_Beamforming_MicGATING.ID = aValue;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// Strings longer than 255 characters are not truncated; the whole assignment is refused. A
        /// null assignment is also refused and leaves the previous label.
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP013CT_Beamforming_MicGATING.RmrLabel; }
            set
            {
                if(value != _TIMP013CT_Beamforming_MicGATING.RmrLabel)
                {
                    string aValue = value;
                    if(IsValidRmrLabel(aValue))
                    {
                        _TIMP013CT_Beamforming_MicGATING.RmrLabel = aValue;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        
        /// <summary>
        /// Same handling as RmrLabel: a null value or one over 255 characters is refused and the
        /// previous value kept, with the event still raised.
        /// </summary>
        public string RmrType
        {
            get { return _TIMP013CT_Beamforming_MicGATING.RmrType; }
            set
            {
                if(value != _TIMP013CT_Beamforming_MicGATING.RmrType)
                {
                    string aValue = value;
                    if(IsValidRmrType(aValue))
                    {
                        _TIMP013CT_Beamforming_MicGATING.RmrType = aValue;
                    }
                }
                if(_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
        #endregion
    }
}
