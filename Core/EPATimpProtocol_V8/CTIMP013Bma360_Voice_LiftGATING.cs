/*
 * Holds the twelve parameters of one voice-lift gating block together with an ID, a label and a
 * type, and turns them into config lines, macro strings and a fixed-width command payload, and
 * reads that payload back in. Apart from three empty strings set by the constructor, every write
 * goes through a property setter, whether it comes from outside code, SetDefaultValues, SetValues
 * or SetEPACommandPayload. Each setter clamps the value to its range, checks it with the matching
 * IsValid method, stores it in the single private struct and then raises PropertyChanged. The
 * output methods read only the properties, so they see whatever the setters kept. The payload
 * writer and reader share the MaxParameterSize widths and the parameter order, and
 * GetEPAPayloadLength reports the sum of those same widths. The _SendNotification flag is the only
 * shared state besides the struct, and it gates every event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// This is a settings object for one voice-lift gating block. It implements
    /// INotifyPropertyChanged so bound views refresh. Values written through the setters are
    /// clamped to their range and then checked against a step grid; values off the grid are dropped
    /// without an error.
    /// </summary>
    public class CTIMP013Bma360_Voice_LiftGATING : INotifyPropertyChanged
    {
        // value for all members in one structure
        [StructLayout (LayoutKind.Sequential, CharSet=System.Runtime.InteropServices.CharSet.Auto, Pack=1)]
        private struct STIMP013Bma360_Voice_LiftGATING
        {
            /// <summary>
            /// The first twelve fields follow parameter numbers 1 to 12, which is the order of the
            /// config lines and of the payload. ID, label and type come last and are not
            /// parameters. The struct is a value type held in one field, so the setters change its
            /// members in place through that field.
            /// </summary>
            public byte TIMP013Bma360_Voice_LiftGATING_GATING_GROUP;
            public byte TIMP013Bma360_Voice_LiftGATING_GATING_NONE;
            public byte TIMP013Bma360_Voice_LiftGATING_GATING_MODE;
            public byte TIMP013Bma360_Voice_LiftGATING_GATING_CHAIRMAN;
            public byte TIMP013Bma360_Voice_LiftGATING_GATING_PA_ADAPT;
            public byte TIMP013Bma360_Voice_LiftGATING_GATING_ADAPT_AMB;
            /// <summary>
            /// The four level and time values are decimal, so each keeps the scale it was written
            /// with. For example, -30.0m prints as "-30.0", while a value clamped to -80.000m
            /// prints as "-80.000".
            /// </summary>
            public decimal TIMP013Bma360_Voice_LiftGATING_GATING_AMB_LEVEL;
            public decimal TIMP013Bma360_Voice_LiftGATING_GATING_OFF_ATTEN;
            public decimal TIMP013Bma360_Voice_LiftGATING_GATING_GATE_RATIO;
            public decimal TIMP013Bma360_Voice_LiftGATING_GATING_HOLD_TIME;
            public byte TIMP013Bma360_Voice_LiftGATING_GATING_DECAY_RATE;
            public string TIMP013Bma360_Voice_LiftGATING_GATING_STATUS;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
        /// <summary>
        /// All stored values live in this one struct. Equals compares its fields, and outside the
        /// constructor only the property setters write to it.
        /// </summary>
        private STIMP013Bma360_Voice_LiftGATING _TIMP013Bma360_Voice_LiftGATING;
        protected List<XElement> _UnknownNodes=new List<XElement>();
        protected List<XAttribute> _UnknownAttributes=new List<XAttribute>();
        /// <summary>
        /// Starts true, so a new object raises events from its first assignment unless a caller
        /// turns them off with SetSendNotification(false).
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// A null argument or an object of another type gives false, because the is test fails
        /// before any cast. An instance of a subclass passes that test and is compared on these
        /// fields alone.
        /// </summary>
        public override bool Equals(object other)
        {
            // Equality compares every stored value, including ID, label and type, and strings
            // compare by content. Decimal == compares numeric value, so -30.0 and -30.000 are
            // equal even though they format differently in config and macro text.
            return (other is CTIMP013Bma360_Voice_LiftGATING) &&
                    _TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_GROUP == ((CTIMP013Bma360_Voice_LiftGATING)other)._TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_GROUP &&
                    _TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_NONE == ((CTIMP013Bma360_Voice_LiftGATING)other)._TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_NONE &&
                    _TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_MODE == ((CTIMP013Bma360_Voice_LiftGATING)other)._TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_MODE &&
                    _TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_CHAIRMAN == ((CTIMP013Bma360_Voice_LiftGATING)other)._TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_CHAIRMAN &&
                    _TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_PA_ADAPT == ((CTIMP013Bma360_Voice_LiftGATING)other)._TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_PA_ADAPT &&
                    _TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_ADAPT_AMB == ((CTIMP013Bma360_Voice_LiftGATING)other)._TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_ADAPT_AMB &&
                    _TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_AMB_LEVEL == ((CTIMP013Bma360_Voice_LiftGATING)other)._TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_AMB_LEVEL &&
                    _TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_OFF_ATTEN == ((CTIMP013Bma360_Voice_LiftGATING)other)._TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_OFF_ATTEN &&
                    _TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_GATE_RATIO == ((CTIMP013Bma360_Voice_LiftGATING)other)._TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_GATE_RATIO &&
                    _TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_HOLD_TIME == ((CTIMP013Bma360_Voice_LiftGATING)other)._TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_HOLD_TIME &&
                    _TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_DECAY_RATE == ((CTIMP013Bma360_Voice_LiftGATING)other)._TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_DECAY_RATE &&
                    _TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_STATUS == ((CTIMP013Bma360_Voice_LiftGATING)other)._TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_STATUS &&
                    _TIMP013Bma360_Voice_LiftGATING.ID == ((CTIMP013Bma360_Voice_LiftGATING)other)._TIMP013Bma360_Voice_LiftGATING.ID &&
                    _TIMP013Bma360_Voice_LiftGATING.RmrLabel == ((CTIMP013Bma360_Voice_LiftGATING)other)._TIMP013Bma360_Voice_LiftGATING.RmrLabel &&
                    _TIMP013Bma360_Voice_LiftGATING.RmrType == ((CTIMP013Bma360_Voice_LiftGATING)other)._TIMP013Bma360_Voice_LiftGATING.RmrType;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// The struct starts with null strings and zero numbers. The three strings are set to empty
        /// before the defaults, so they are never null. SetDefaultValues then runs through the
        /// setters, so every default passes the same clamping and validation.
        /// </summary>
        public CTIMP013Bma360_Voice_LiftGATING()
        {
            _TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_STATUS = string.Empty;
            _TIMP013Bma360_Voice_LiftGATING.RmrLabel = string.Empty;
            _TIMP013Bma360_Voice_LiftGATING.RmrType = string.Empty;
            // Each setter called from here raises PropertyChanged, but no handler outside the
            // object can be attached while the constructor is still running, so those events reach
            // nobody.
            SetDefaultValues();
        }
        /// <summary>
        /// this() runs first, so the defaults are in place before SetValues copies the source
        /// through the setters. A null argument throws NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP013Bma360_Voice_LiftGATING(CTIMP013Bma360_Voice_LiftGATING timp013bma360_voice_liftgating):this()
        {
            // The defaults are already in place, so any source field equal to its default is
            // skipped by the setter's equality check. The remaining fields are clamped and
            // validated as they are copied.
            SetValues(timp013bma360_voice_liftgating);
        }
        ~CTIMP013Bma360_Voice_LiftGATING()
        {
        }

        public byte TIMP013Bma360_Voice_LiftGATING_GATING_GROUP
        {
            get
            {
                // Getters return the stored value with no check. That value is the one the setter
                // last kept or, for a field never assigned, the zero or empty starting value.
                return _TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_GROUP;
            }
            set
            {
                if (value != _TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_GROUP)
                {
                    byte tempTIMP013Bma360_Voice_LiftGATING_GATING_GROUP = value;
                    // For byte fields, clamping to the range always yields a value that passes
                    // validation, so an assignment is never dropped.
                    if (tempTIMP013Bma360_Voice_LiftGATING_GATING_GROUP>8)
                    {
                        // Any byte from 9 to 255 lands here. For example, with GROUP at 3,
                        // assigning 200 passes the comparison above, becomes 8 and is stored as 8.
                        tempTIMP013Bma360_Voice_LiftGATING_GATING_GROUP=8;
                    }
                    if (tempTIMP013Bma360_Voice_LiftGATING_GATING_GROUP<0)
                    {
                        tempTIMP013Bma360_Voice_LiftGATING_GATING_GROUP=0;
                    }
                    if (IsValidTIMP013Bma360_Voice_LiftGATING_GATING_GROUP(tempTIMP013Bma360_Voice_LiftGATING_GATING_GROUP))
                    {
                        // Because the struct sits in a field rather than behind a property, this
                        // member assignment changes the object's own copy directly.
                        _TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_GROUP = tempTIMP013Bma360_Voice_LiftGATING_GATING_GROUP;

                    }
                }
                // This notification is raised whenever notifications are on, even when the value
                // was equal to the old one, was clamped back to it, or was rejected. Bound views
                // therefore re-read the property after every assignment.
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013Bma360_Voice_LiftGATING_GATING_GROUP");
                }
            }
        }
        /// <summary>
        /// ParameterNumber is the parameter field written in config lines and matched in
        /// GetEPAMacroString. MaxParameterSize is the field width in the command payload and a term
        /// of the sum in GetEPAPayloadLength. Numbers 1..12 follow the order of the config lines
        /// and of the payload.
        /// </summary>
        public static uint TIMP013Bma360_Voice_LiftGATING_GATING_GROUP_ParameterNumber
        {
            // GetEPAConfigString and GetEPAMacroString write and match the literal 1 instead of
            // reading this property. Changing the number here alone therefore changes neither of
            // them, so a renumbering must also be made in both of those methods.
            get { return 1; }
        }
        public static uint TIMP013Bma360_Voice_LiftGATING_GATING_GROUP_MaxParameterSize
        {
            // Width 2 is the narrowest of the payload fields, and GROUP's values 0..8 need one
            // digit. Both payload methods read this property, and GetEPAPayloadLength adds it in,
            // so changing it moves all three together.
            get { return 2; }
        }
        public static uint TIMP013Bma360_Voice_LiftGATING_GATING_GROUP_PropertyID
        {
            // The twelve gating PropertyIDs run from 4214 to 4225 in parameter order, one for each
            // parameter number.
            get { return 4214; }
        }

        public byte TIMP013Bma360_Voice_LiftGATING_GATING_NONE
        {
            get
            {
                return _TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_NONE;
            }
            set
            {
                // With NONE at its default 1, assigning 1 stores nothing. Assigning 0 or 2 stores
                // the new value unchanged, since neither bound moves it.
                if (value != _TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_NONE)
                {
                    byte tempTIMP013Bma360_Voice_LiftGATING_GATING_NONE = value;
                    // The range is 0..2. For example, 9 is stored as 2.
                    if (tempTIMP013Bma360_Voice_LiftGATING_GATING_NONE>2)
                    {
                        tempTIMP013Bma360_Voice_LiftGATING_GATING_NONE=2;
                    }
                    if (tempTIMP013Bma360_Voice_LiftGATING_GATING_NONE<0)
                    {
                        tempTIMP013Bma360_Voice_LiftGATING_GATING_NONE=0;
                    }
                    if (IsValidTIMP013Bma360_Voice_LiftGATING_GATING_NONE(tempTIMP013Bma360_Voice_LiftGATING_GATING_NONE))
                    {
                        _TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_NONE = tempTIMP013Bma360_Voice_LiftGATING_GATING_NONE;

                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013Bma360_Voice_LiftGATING_GATING_NONE");
                }
            }
        }
        public static uint TIMP013Bma360_Voice_LiftGATING_GATING_NONE_ParameterNumber
        {
            // NONE is parameter 2: it is the second config line and the second payload field.
            get { return 2; }
        }
        public static uint TIMP013Bma360_Voice_LiftGATING_GATING_NONE_MaxParameterSize
        {
            // The five option fields NONE, MODE, CHAIRMAN, PA_ADAPT and ADAPT_AMB each get width 5
            // in the payload, even though every value they can hold is a single digit.
            get { return 5; }
        }
        public static uint TIMP013Bma360_Voice_LiftGATING_GATING_NONE_PropertyID
        {
            get { return 4215; }
        }

        public byte TIMP013Bma360_Voice_LiftGATING_GATING_MODE
        {
            get
            {
                return _TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_MODE;
            }
            set
            {
                // After construction MODE holds 1. A later assignment of 0 passes this comparison,
                // is raised to 1 by the lower clamp, and stores 1 again.
                if (value != _TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_MODE)
                {
                    byte tempTIMP013Bma360_Voice_LiftGATING_GATING_MODE = value;
                    // MODE ranges over 1..3. An assignment of 0 is raised to 1 and anything above
                    // 3 is lowered to 3.
                    if (tempTIMP013Bma360_Voice_LiftGATING_GATING_MODE>3)
                    {
                        tempTIMP013Bma360_Voice_LiftGATING_GATING_MODE=3;
                    }
                    if (tempTIMP013Bma360_Voice_LiftGATING_GATING_MODE<1)
                    {
                        tempTIMP013Bma360_Voice_LiftGATING_GATING_MODE=1;
                    }
                    if (IsValidTIMP013Bma360_Voice_LiftGATING_GATING_MODE(tempTIMP013Bma360_Voice_LiftGATING_GATING_MODE))
                    {
                        _TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_MODE = tempTIMP013Bma360_Voice_LiftGATING_GATING_MODE;

                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013Bma360_Voice_LiftGATING_GATING_MODE");
                }
            }
        }
        /// <summary>
        /// MODE is parameter 3, so with ID 7 and the default of 1 its config line reads
        /// "3,7,3,3,1".
        /// </summary>
        public static uint TIMP013Bma360_Voice_LiftGATING_GATING_MODE_ParameterNumber
        {
            get { return 3; }
        }
        public static uint TIMP013Bma360_Voice_LiftGATING_GATING_MODE_MaxParameterSize
        {
            get { return 5; }
        }
        public static uint TIMP013Bma360_Voice_LiftGATING_GATING_MODE_PropertyID
        {
            get { return 4216; }
        }

        public byte TIMP013Bma360_Voice_LiftGATING_GATING_CHAIRMAN
        {
            get
            {
                return _TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_CHAIRMAN;
            }
            set
            {
                // CHAIRMAN uses the range 0..2, like NONE. For example, 5 is lowered to 2 and
                // stored, while 0, 1 and 2 are stored as given.
                if (value != _TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_CHAIRMAN)
                {
                    byte tempTIMP013Bma360_Voice_LiftGATING_GATING_CHAIRMAN = value;
                    if (tempTIMP013Bma360_Voice_LiftGATING_GATING_CHAIRMAN>2)
                    {
                        tempTIMP013Bma360_Voice_LiftGATING_GATING_CHAIRMAN=2;
                    }
                    if (tempTIMP013Bma360_Voice_LiftGATING_GATING_CHAIRMAN<0)
                    {
                        tempTIMP013Bma360_Voice_LiftGATING_GATING_CHAIRMAN=0;
                    }
                    if (IsValidTIMP013Bma360_Voice_LiftGATING_GATING_CHAIRMAN(tempTIMP013Bma360_Voice_LiftGATING_GATING_CHAIRMAN))
                    {
                        _TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_CHAIRMAN = tempTIMP013Bma360_Voice_LiftGATING_GATING_CHAIRMAN;

                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013Bma360_Voice_LiftGATING_GATING_CHAIRMAN");
                }
            }
        }
        public static uint TIMP013Bma360_Voice_LiftGATING_GATING_CHAIRMAN_ParameterNumber
        {
            get { return 4; }
        }
        public static uint TIMP013Bma360_Voice_LiftGATING_GATING_CHAIRMAN_MaxParameterSize
        {
            get { return 5; }
        }
        public static uint TIMP013Bma360_Voice_LiftGATING_GATING_CHAIRMAN_PropertyID
        {
            get { return 4217; }
        }

        public byte TIMP013Bma360_Voice_LiftGATING_GATING_PA_ADAPT
        {
            get
            {
                return _TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_PA_ADAPT;
            }
            set
            {
                // Uses the range 0..2. The default 0 matches the zeroed struct, so
                // SetDefaultValues stores nothing here during construction and only raises the
                // event.
                if (value != _TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_PA_ADAPT)
                {
                    byte tempTIMP013Bma360_Voice_LiftGATING_GATING_PA_ADAPT = value;
                    if (tempTIMP013Bma360_Voice_LiftGATING_GATING_PA_ADAPT>2)
                    {
                        tempTIMP013Bma360_Voice_LiftGATING_GATING_PA_ADAPT=2;
                    }
                    if (tempTIMP013Bma360_Voice_LiftGATING_GATING_PA_ADAPT<0)
                    {
                        tempTIMP013Bma360_Voice_LiftGATING_GATING_PA_ADAPT=0;
                    }
                    if (IsValidTIMP013Bma360_Voice_LiftGATING_GATING_PA_ADAPT(tempTIMP013Bma360_Voice_LiftGATING_GATING_PA_ADAPT))
                    {
                        _TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_PA_ADAPT = tempTIMP013Bma360_Voice_LiftGATING_GATING_PA_ADAPT;

                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013Bma360_Voice_LiftGATING_GATING_PA_ADAPT");
                }
            }
        }
        public static uint TIMP013Bma360_Voice_LiftGATING_GATING_PA_ADAPT_ParameterNumber
        {
            get { return 5; }
        }
        public static uint TIMP013Bma360_Voice_LiftGATING_GATING_PA_ADAPT_MaxParameterSize
        {
            get { return 5; }
        }
        public static uint TIMP013Bma360_Voice_LiftGATING_GATING_PA_ADAPT_PropertyID
        {
            get { return 4218; }
        }

        public byte TIMP013Bma360_Voice_LiftGATING_GATING_ADAPT_AMB
        {
            get
            {
                return _TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_ADAPT_AMB;
            }
            set
            {
                // Uses the range 0..2. The default 1 differs from the zeroed struct, so it is
                // actually stored during construction.
                if (value != _TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_ADAPT_AMB)
                {
                    byte tempTIMP013Bma360_Voice_LiftGATING_GATING_ADAPT_AMB = value;
                    if (tempTIMP013Bma360_Voice_LiftGATING_GATING_ADAPT_AMB>2)
                    {
                        tempTIMP013Bma360_Voice_LiftGATING_GATING_ADAPT_AMB=2;
                    }
                    if (tempTIMP013Bma360_Voice_LiftGATING_GATING_ADAPT_AMB<0)
                    {
                        tempTIMP013Bma360_Voice_LiftGATING_GATING_ADAPT_AMB=0;
                    }
                    if (IsValidTIMP013Bma360_Voice_LiftGATING_GATING_ADAPT_AMB(tempTIMP013Bma360_Voice_LiftGATING_GATING_ADAPT_AMB))
                    {
                        _TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_ADAPT_AMB = tempTIMP013Bma360_Voice_LiftGATING_GATING_ADAPT_AMB;

                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013Bma360_Voice_LiftGATING_GATING_ADAPT_AMB");
                }
            }
        }
        public static uint TIMP013Bma360_Voice_LiftGATING_GATING_ADAPT_AMB_ParameterNumber
        {
            get { return 6; }
        }
        public static uint TIMP013Bma360_Voice_LiftGATING_GATING_ADAPT_AMB_MaxParameterSize
        {
            get { return 5; }
        }
        public static uint TIMP013Bma360_Voice_LiftGATING_GATING_ADAPT_AMB_PropertyID
        {
            get { return 4219; }
        }

        public decimal TIMP013Bma360_Voice_LiftGATING_GATING_AMB_LEVEL
        {
            get
            {
                return _TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_AMB_LEVEL;
            }
            set
            {
                // The steps run in a fixed order: compare with the current value, clamp, validate,
                // store. Out-of-range input is clamped to the nearest bound rather than rejected.
                // An in-range value that is off the 0.5 step fails validation and is dropped
                // silently, leaving the previous value. For example, 5 becomes 0.000 and is
                // stored, while -30.2 is dropped.
                if (value != _TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_AMB_LEVEL)
                {
                    // Reaching this line means the new value differs numerically from the stored
                    // one. With -30.0 stored, assigning -30.000 never gets this far, so the stored
                    // text stays "-30.0".
                    decimal tempTIMP013Bma360_Voice_LiftGATING_GATING_AMB_LEVEL = value;
                    // The range is -80..0. A clamped value takes the bound's scale, so 5 is stored
                    // as 0.000 and later prints as "0.000".
                    if (tempTIMP013Bma360_Voice_LiftGATING_GATING_AMB_LEVEL>0.000m)
                    {
                        tempTIMP013Bma360_Voice_LiftGATING_GATING_AMB_LEVEL=0.000m;
                    }
                    if (tempTIMP013Bma360_Voice_LiftGATING_GATING_AMB_LEVEL<-80.000m)
                    {
                        tempTIMP013Bma360_Voice_LiftGATING_GATING_AMB_LEVEL=-80.000m;
                    }
                    if (IsValidTIMP013Bma360_Voice_LiftGATING_GATING_AMB_LEVEL(tempTIMP013Bma360_Voice_LiftGATING_GATING_AMB_LEVEL))
                    {
                        // The stored decimal keeps the scale of the accepted value. That scale
                        // carries into the config line, the macro string and the text length
                        // passed to the payload writer.
                        _TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_AMB_LEVEL = tempTIMP013Bma360_Voice_LiftGATING_GATING_AMB_LEVEL;

                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013Bma360_Voice_LiftGATING_GATING_AMB_LEVEL");
                }
            }
        }
        public static uint TIMP013Bma360_Voice_LiftGATING_GATING_AMB_LEVEL_ParameterNumber
        {
            get { return 7; }
        }
        public static uint TIMP013Bma360_Voice_LiftGATING_GATING_AMB_LEVEL_MaxParameterSize
        {
            // Width 7 fits the text of the lower bound, "-80.000", which is exactly seven
            // characters long.
            get { return 7; }
        }
        public static uint TIMP013Bma360_Voice_LiftGATING_GATING_AMB_LEVEL_PropertyID
        {
            get { return 4220; }
        }

        public decimal TIMP013Bma360_Voice_LiftGATING_GATING_OFF_ATTEN
        {
            get
            {
                return _TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_OFF_ATTEN;
            }
            set
            {
                // For example, with 6.0 stored, assigning 6.5 stores 6.5, while assigning 60.2 is
                // lowered to 60.000 and that value is stored.
                if (value != _TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_OFF_ATTEN)
                {
                    decimal tempTIMP013Bma360_Voice_LiftGATING_GATING_OFF_ATTEN = value;
                    // The range is 0..60. For example, -3 becomes 0.000 and is stored, while 6.2
                    // is off the 0.5 step and is dropped.
                    if (tempTIMP013Bma360_Voice_LiftGATING_GATING_OFF_ATTEN>60.000m)
                    {
                        tempTIMP013Bma360_Voice_LiftGATING_GATING_OFF_ATTEN=60.000m;
                    }
                    if (tempTIMP013Bma360_Voice_LiftGATING_GATING_OFF_ATTEN<0.000m)
                    {
                        tempTIMP013Bma360_Voice_LiftGATING_GATING_OFF_ATTEN=0.000m;
                    }
                    if (IsValidTIMP013Bma360_Voice_LiftGATING_GATING_OFF_ATTEN(tempTIMP013Bma360_Voice_LiftGATING_GATING_OFF_ATTEN))
                    {
                        _TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_OFF_ATTEN = tempTIMP013Bma360_Voice_LiftGATING_GATING_OFF_ATTEN;

                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013Bma360_Voice_LiftGATING_GATING_OFF_ATTEN");
                }
            }
        }
        public static uint TIMP013Bma360_Voice_LiftGATING_GATING_OFF_ATTEN_ParameterNumber
        {
            get { return 8; }
        }
        public static uint TIMP013Bma360_Voice_LiftGATING_GATING_OFF_ATTEN_MaxParameterSize
        {
            // A value clamped to the upper bound prints as "60.000", six characters, which is
            // within the width of 7.
            get { return 7; }
        }
        public static uint TIMP013Bma360_Voice_LiftGATING_GATING_OFF_ATTEN_PropertyID
        {
            get { return 4221; }
        }

        public decimal TIMP013Bma360_Voice_LiftGATING_GATING_GATE_RATIO
        {
            get
            {
                return _TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_GATE_RATIO;
            }
            set
            {
                // For example, with 9.0 stored, assigning 9.5 stores 9.5, while assigning -1 is
                // raised to 0.000 and that value is stored.
                if (value != _TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_GATE_RATIO)
                {
                    decimal tempTIMP013Bma360_Voice_LiftGATING_GATING_GATE_RATIO = value;
                    // The range is 0..50. For example, 70 becomes 50.000 and is stored, while an
                    // off-step value such as 9.3 is dropped.
                    if (tempTIMP013Bma360_Voice_LiftGATING_GATING_GATE_RATIO>50.000m)
                    {
                        tempTIMP013Bma360_Voice_LiftGATING_GATING_GATE_RATIO=50.000m;
                    }
                    if (tempTIMP013Bma360_Voice_LiftGATING_GATING_GATE_RATIO<0.000m)
                    {
                        tempTIMP013Bma360_Voice_LiftGATING_GATING_GATE_RATIO=0.000m;
                    }
                    if (IsValidTIMP013Bma360_Voice_LiftGATING_GATING_GATE_RATIO(tempTIMP013Bma360_Voice_LiftGATING_GATING_GATE_RATIO))
                    {
                        _TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_GATE_RATIO = tempTIMP013Bma360_Voice_LiftGATING_GATING_GATE_RATIO;

                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013Bma360_Voice_LiftGATING_GATING_GATE_RATIO");
                }
            }
        }
        public static uint TIMP013Bma360_Voice_LiftGATING_GATING_GATE_RATIO_ParameterNumber
        {
            get { return 9; }
        }
        public static uint TIMP013Bma360_Voice_LiftGATING_GATING_GATE_RATIO_MaxParameterSize
        {
            get { return 7; }
        }
        public static uint TIMP013Bma360_Voice_LiftGATING_GATING_GATE_RATIO_PropertyID
        {
            get { return 4222; }
        }

        public decimal TIMP013Bma360_Voice_LiftGATING_GATING_HOLD_TIME
        {
            get
            {
                return _TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_HOLD_TIME;
            }
            set
            {
                // With the default 0.3 stored, assigning 0.30 is equal in value and is skipped.
                // Assigning 9 is lowered to 8.000 and stored.
                if (value != _TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_HOLD_TIME)
                {
                    decimal tempTIMP013Bma360_Voice_LiftGATING_GATING_HOLD_TIME = value;
                    // The range is 0.1..8. For example, 0.05 is raised to 0.100 and stored, while
                    // 0.25 stays in range but fails the 0.1 step and is dropped.
                    if (tempTIMP013Bma360_Voice_LiftGATING_GATING_HOLD_TIME>8.000m)
                    {
                        tempTIMP013Bma360_Voice_LiftGATING_GATING_HOLD_TIME=8.000m;
                    }
                    if (tempTIMP013Bma360_Voice_LiftGATING_GATING_HOLD_TIME<0.100m)
                    {
                        tempTIMP013Bma360_Voice_LiftGATING_GATING_HOLD_TIME=0.100m;
                    }
                    if (IsValidTIMP013Bma360_Voice_LiftGATING_GATING_HOLD_TIME(tempTIMP013Bma360_Voice_LiftGATING_GATING_HOLD_TIME))
                    {
                        _TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_HOLD_TIME = tempTIMP013Bma360_Voice_LiftGATING_GATING_HOLD_TIME;

                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013Bma360_Voice_LiftGATING_GATING_HOLD_TIME");
                }
            }
        }
        public static uint TIMP013Bma360_Voice_LiftGATING_GATING_HOLD_TIME_ParameterNumber
        {
            // HOLD_TIME is parameter 10, the first two-digit parameter number, so its config line
            // reads "<prefix>3,10,<value>", for example "3,7,3,10,0.3".
            get { return 10; }
        }
        public static uint TIMP013Bma360_Voice_LiftGATING_GATING_HOLD_TIME_MaxParameterSize
        {
            get { return 7; }
        }
        public static uint TIMP013Bma360_Voice_LiftGATING_GATING_HOLD_TIME_PropertyID
        {
            get { return 4223; }
        }

        public byte TIMP013Bma360_Voice_LiftGATING_GATING_DECAY_RATE
        {
            get
            {
                return _TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_DECAY_RATE;
            }
            set
            {
                // With the default 2 stored, assigning 7 is lowered to 3 and stored, and assigning
                // 0 is raised to 1 and stored.
                if (value != _TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_DECAY_RATE)
                {
                    byte tempTIMP013Bma360_Voice_LiftGATING_GATING_DECAY_RATE = value;
                    // DECAY_RATE ranges over 1..3. An assignment of 0 is raised to 1 and anything
                    // above 3 is lowered to 3.
                    if (tempTIMP013Bma360_Voice_LiftGATING_GATING_DECAY_RATE>3)
                    {
                        tempTIMP013Bma360_Voice_LiftGATING_GATING_DECAY_RATE=3;
                    }
                    if (tempTIMP013Bma360_Voice_LiftGATING_GATING_DECAY_RATE<1)
                    {
                        tempTIMP013Bma360_Voice_LiftGATING_GATING_DECAY_RATE=1;
                    }
                    if (IsValidTIMP013Bma360_Voice_LiftGATING_GATING_DECAY_RATE(tempTIMP013Bma360_Voice_LiftGATING_GATING_DECAY_RATE))
                    {
                        _TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_DECAY_RATE = tempTIMP013Bma360_Voice_LiftGATING_GATING_DECAY_RATE;

                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013Bma360_Voice_LiftGATING_GATING_DECAY_RATE");
                }
            }
        }
        public static uint TIMP013Bma360_Voice_LiftGATING_GATING_DECAY_RATE_ParameterNumber
        {
            get { return 11; }
        }
        public static uint TIMP013Bma360_Voice_LiftGATING_GATING_DECAY_RATE_MaxParameterSize
        {
            // DECAY_RATE is the last field in the payload. Its width of 5 brings the running total
            // of widths to 60.
            get { return 5; }
        }
        public static uint TIMP013Bma360_Voice_LiftGATING_GATING_DECAY_RATE_PropertyID
        {
            get { return 4224; }
        }

        public string TIMP013Bma360_Voice_LiftGATING_GATING_STATUS
        {
            get
            {
                return _TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_STATUS;
            }
            set
            {
                // Text is not clamped. Any non-empty string fails validation, so the stored status
                // stays empty, while the notification below still fires.
                if (value != _TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_STATUS)
                {
                    string tempTIMP013Bma360_Voice_LiftGATING_GATING_STATUS = value;
                    if (IsValidTIMP013Bma360_Voice_LiftGATING_GATING_STATUS(tempTIMP013Bma360_Voice_LiftGATING_GATING_STATUS))
                    {
                        _TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_STATUS = tempTIMP013Bma360_Voice_LiftGATING_GATING_STATUS;

                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("TIMP013Bma360_Voice_LiftGATING_GATING_STATUS");
                }
            }
        }
        public static uint TIMP013Bma360_Voice_LiftGATING_GATING_STATUS_ParameterNumber
        {
            // STATUS is parameter 12, the last config line and the last macro case. With the
            // status empty, its config line ends in a bare comma, for example "3,7,3,12,".
            get { return 12; }
        }
        public static uint TIMP013Bma360_Voice_LiftGATING_GATING_STATUS_MaxParameterSize
        {
            get { return 0; }
        }
        public static uint TIMP013Bma360_Voice_LiftGATING_GATING_STATUS_PropertyID
        {
            get { return 4225; }
        }

        public uint ID
        {
            get
            {
                return _TIMP013Bma360_Voice_LiftGATING.ID;
            }
            set
            {
                // For example, assigning 4294967295 while ID is 0 stores 4294967040. Assigning
                // 4294967295 again differs from the stored 4294967040, so it passes this test and
                // is clamped to the same value each time.
                if (value != _TIMP013Bma360_Voice_LiftGATING.ID)
                {
                    uint tempID = value;
                    // Values above 4294967040 are lowered to it, and the result always passes
                    // IsValidID.
                    if (tempID>4294967040)
                    {
                        tempID=4294967040;
                    }
                    if (tempID<0)
                    {
                        tempID=0;
                    }
                    if (IsValidID(tempID))
                    {
                        _TIMP013Bma360_Voice_LiftGATING.ID = tempID;

                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// ID, label and type carry parameter number 0 and width 0. They are never written as
        /// parameters; ID appears only in the config prefix.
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
            // ID's PropertyID of 5480 lies outside the 4214..4225 run used by the gating
            // parameters.
            get { return 5480; }
        }

        public string RmrLabel
        {
            get
            {
                return _TIMP013Bma360_Voice_LiftGATING.RmrLabel;
            }
            set
            {
                // For example, assigning null while "" is stored passes this comparison, fails
                // IsValidRmrLabel, and leaves "" in place.
                if (value != _TIMP013Bma360_Voice_LiftGATING.RmrLabel)
                {
                    string tempRmrLabel = value;
                    // Null, or text longer than 255 characters, is dropped whole rather than
                    // truncated, keeping the previous label.
                    if (IsValidRmrLabel(tempRmrLabel))
                    {
                        _TIMP013Bma360_Voice_LiftGATING.RmrLabel = tempRmrLabel;

                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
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
            get { return 65538; }
        }

        public string RmrType
        {
            get
            {
                return _TIMP013Bma360_Voice_LiftGATING.RmrType;
            }
            set
            {
                // A type of 256 characters passes this comparison but fails the length check, so
                // the old type stays, while a type of 255 characters is stored.
                if (value != _TIMP013Bma360_Voice_LiftGATING.RmrType)
                {
                    string tempRmrType = value;
                    // Null, or text longer than 255 characters, is dropped whole rather than
                    // truncated, keeping the previous type.
                    if (IsValidRmrType(tempRmrType))
                    {
                        _TIMP013Bma360_Voice_LiftGATING.RmrType = tempRmrType;

                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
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

        /// <summary>
        /// All defaults lie inside their ranges and steps, for example HOLD_TIME 0.3 and AMB_LEVEL
        /// -30.0. A setter skips storing a value equal to the current one, so a byte that is
        /// already 0 is left as is but still notifies. This method is virtual and the constructor
        /// calls it, so an override runs before a subclass constructor body.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP013Bma360_Voice_LiftGATING_GATING_GROUP = 0;
            TIMP013Bma360_Voice_LiftGATING_GATING_NONE = 1;
            TIMP013Bma360_Voice_LiftGATING_GATING_MODE = 1;
            TIMP013Bma360_Voice_LiftGATING_GATING_CHAIRMAN = 0;
            TIMP013Bma360_Voice_LiftGATING_GATING_PA_ADAPT = 0;
            TIMP013Bma360_Voice_LiftGATING_GATING_ADAPT_AMB = 1;
            // The literal -30.0m has one decimal place, so the defaults print as "-30.0", "6.0",
            // "9.0" and "0.3" rather than with three decimals.
            TIMP013Bma360_Voice_LiftGATING_GATING_AMB_LEVEL = -30.0m;
            TIMP013Bma360_Voice_LiftGATING_GATING_OFF_ATTEN = 6.0m;
            TIMP013Bma360_Voice_LiftGATING_GATING_GATE_RATIO = 9.0m;
            TIMP013Bma360_Voice_LiftGATING_GATING_HOLD_TIME = 0.3m;
            TIMP013Bma360_Voice_LiftGATING_GATING_DECAY_RATE = 2;
            TIMP013Bma360_Voice_LiftGATING_GATING_STATUS = "";
            ID = 0;
            // The three empty strings match what the constructor stored, so during construction
            // these assignments leave the fields as they are. If SetDefaultValues is called again
            // later, these lines and ID = 0 reset an ID, label or type that was set in the
            // meantime.
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// This copies through the public setters, so each value is clamped and validated again.
        /// While notifications are on, each assignment raises PropertyChanged, fifteen events in
        /// all.
        /// </summary>
        public void SetValues(CTIMP013Bma360_Voice_LiftGATING timp013bma360_voice_liftgating)
        {
            // Source and target run the same checks, so each value the source holds is accepted
            // here. A decimal equal in value but different in scale is skipped, however; for
            // example, a target holding -30.0 keeps "-30.0" when the source holds -30.000.
            TIMP013Bma360_Voice_LiftGATING_GATING_GROUP = timp013bma360_voice_liftgating.TIMP013Bma360_Voice_LiftGATING_GATING_GROUP;
            TIMP013Bma360_Voice_LiftGATING_GATING_NONE = timp013bma360_voice_liftgating.TIMP013Bma360_Voice_LiftGATING_GATING_NONE;
            TIMP013Bma360_Voice_LiftGATING_GATING_MODE = timp013bma360_voice_liftgating.TIMP013Bma360_Voice_LiftGATING_GATING_MODE;
            TIMP013Bma360_Voice_LiftGATING_GATING_CHAIRMAN = timp013bma360_voice_liftgating.TIMP013Bma360_Voice_LiftGATING_GATING_CHAIRMAN;
            TIMP013Bma360_Voice_LiftGATING_GATING_PA_ADAPT = timp013bma360_voice_liftgating.TIMP013Bma360_Voice_LiftGATING_GATING_PA_ADAPT;
            TIMP013Bma360_Voice_LiftGATING_GATING_ADAPT_AMB = timp013bma360_voice_liftgating.TIMP013Bma360_Voice_LiftGATING_GATING_ADAPT_AMB;
            TIMP013Bma360_Voice_LiftGATING_GATING_AMB_LEVEL = timp013bma360_voice_liftgating.TIMP013Bma360_Voice_LiftGATING_GATING_AMB_LEVEL;
            TIMP013Bma360_Voice_LiftGATING_GATING_OFF_ATTEN = timp013bma360_voice_liftgating.TIMP013Bma360_Voice_LiftGATING_GATING_OFF_ATTEN;
            TIMP013Bma360_Voice_LiftGATING_GATING_GATE_RATIO = timp013bma360_voice_liftgating.TIMP013Bma360_Voice_LiftGATING_GATING_GATE_RATIO;
            TIMP013Bma360_Voice_LiftGATING_GATING_HOLD_TIME = timp013bma360_voice_liftgating.TIMP013Bma360_Voice_LiftGATING_GATING_HOLD_TIME;
            TIMP013Bma360_Voice_LiftGATING_GATING_DECAY_RATE = timp013bma360_voice_liftgating.TIMP013Bma360_Voice_LiftGATING_GATING_DECAY_RATE;
            TIMP013Bma360_Voice_LiftGATING_GATING_STATUS = timp013bma360_voice_liftgating.TIMP013Bma360_Voice_LiftGATING_GATING_STATUS;
            // ID, label and type are copied as well, so an object made with the copy constructor
            // has the same ID and Equals its source.
            ID = timp013bma360_voice_liftgating.ID;
            RmrLabel = timp013bma360_voice_liftgating.RmrLabel;
            RmrType = timp013bma360_voice_liftgating.RmrType;
        }

        public virtual bool IsValid()
        {
            return IsValidTIMP013Bma360_Voice_LiftGATING_GATING_GROUP(_TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_GROUP) || IsValidTIMP013Bma360_Voice_LiftGATING_GATING_NONE(_TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_NONE) || IsValidTIMP013Bma360_Voice_LiftGATING_GATING_MODE(_TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_MODE) || IsValidTIMP013Bma360_Voice_LiftGATING_GATING_CHAIRMAN(_TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_CHAIRMAN) || IsValidTIMP013Bma360_Voice_LiftGATING_GATING_PA_ADAPT(_TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_PA_ADAPT) || IsValidTIMP013Bma360_Voice_LiftGATING_GATING_ADAPT_AMB(_TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_ADAPT_AMB) || IsValidTIMP013Bma360_Voice_LiftGATING_GATING_AMB_LEVEL(_TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_AMB_LEVEL) || IsValidTIMP013Bma360_Voice_LiftGATING_GATING_OFF_ATTEN(_TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_OFF_ATTEN) || IsValidTIMP013Bma360_Voice_LiftGATING_GATING_GATE_RATIO(_TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_GATE_RATIO) || IsValidTIMP013Bma360_Voice_LiftGATING_GATING_HOLD_TIME(_TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_HOLD_TIME) || IsValidTIMP013Bma360_Voice_LiftGATING_GATING_DECAY_RATE(_TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_DECAY_RATE) || IsValidTIMP013Bma360_Voice_LiftGATING_GATING_STATUS(_TIMP013Bma360_Voice_LiftGATING.TIMP013Bma360_Voice_LiftGATING_GATING_STATUS) || IsValidID(_TIMP013Bma360_Voice_LiftGATING.ID) || IsValidRmrLabel(_TIMP013Bma360_Voice_LiftGATING.RmrLabel) || IsValidRmrType(_TIMP013Bma360_Voice_LiftGATING.RmrType);
        }
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The prefix is "3,<ID>,", for example "3,7,". Each of the twelve lines appended by
            // the overload below starts with it.
            string aConfigBeginning = string.Format("{0},{1},", (ushort)3, ID);
            GetEPAConfigString(aConfigBeginning,ref configString);
        }
        /// <summary>
        /// Appends to configString instead of replacing it, so a caller can collect several blocks
        /// in one string. A null configString works as empty, because string concatenation treats
        /// null as empty.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning,ref string configString)
        {
            // Each line is the prefix, then sub-block 3, the parameter number and the value,
            // ending in CR LF. With the defaults and ID 7, the first line is "3,7,3,1,0".
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)1, TIMP013Bma360_Voice_LiftGATING_GATING_GROUP);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)2, TIMP013Bma360_Voice_LiftGATING_GATING_NONE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)3, TIMP013Bma360_Voice_LiftGATING_GATING_MODE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)4, TIMP013Bma360_Voice_LiftGATING_GATING_CHAIRMAN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)5, TIMP013Bma360_Voice_LiftGATING_GATING_PA_ADAPT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)6, TIMP013Bma360_Voice_LiftGATING_GATING_ADAPT_AMB);
            // string.Format renders the decimal with the current culture, so the decimal separator
            // follows the thread's culture. The text also keeps the stored scale, for example
            // "3,7,3,7,-30.0".
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)7, TIMP013Bma360_Voice_LiftGATING_GATING_AMB_LEVEL);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)8, TIMP013Bma360_Voice_LiftGATING_GATING_OFF_ATTEN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)9, TIMP013Bma360_Voice_LiftGATING_GATING_GATE_RATIO);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)10, TIMP013Bma360_Voice_LiftGATING_GATING_HOLD_TIME);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)11, TIMP013Bma360_Voice_LiftGATING_GATING_DECAY_RATE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)12, TIMP013Bma360_Voice_LiftGATING_GATING_STATUS);
        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this overwrites configString with "3,<ID>" and adds no
            // line ending.
            configString = string.Format("{0},{1}", (ushort)3, ID);
        }
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // The result is reset first, so any subBlockNumber other than 3, or a parameterNumber
            // outside 1..12, returns an empty string.
            macrostring = string.Empty;
            string aCommandBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 3 is answered, the same sub-block number that this block's config
            // lines carry before each parameter number.
            if (subBlockNumber == 3)
            {
                switch (parameterNumber)
                {
                    // A null prefix formats as empty, so the result then starts with the comma,
                    // for example ",0".
                    case 1:
                    {
                        // The output is "<prefix>,<value>" only; the sub-block and parameter
                        // numbers are not repeated. For example, prefix "P" with parameter 10 and
                        // hold time 0.3 gives "P,0.3".
                        macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_Voice_LiftGATING_GATING_GROUP);
                        break;
                    }
                    case 2:
                    {
                        macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_Voice_LiftGATING_GATING_NONE);
                        break;
                    }
                    case 3:
                    {
                        macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_Voice_LiftGATING_GATING_MODE);
                        break;
                    }
                    case 4:
                    {
                        macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_Voice_LiftGATING_GATING_CHAIRMAN);
                        break;
                    }
                    case 5:
                    {
                        macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_Voice_LiftGATING_GATING_PA_ADAPT);
                        break;
                    }
                    case 6:
                    {
                        macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_Voice_LiftGATING_GATING_ADAPT_AMB);
                        break;
                    }
                    case 7:
                    {
                        // For parameter 7 with the default level, the result is "<prefix>,-30.0".
                        // A level clamped to the lower bound gives "<prefix>,-80.000".
                        macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_Voice_LiftGATING_GATING_AMB_LEVEL);
                        break;
                    }
                    case 8:
                    {
                        macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_Voice_LiftGATING_GATING_OFF_ATTEN);
                        break;
                    }
                    case 9:
                    {
                        macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_Voice_LiftGATING_GATING_GATE_RATIO);
                        break;
                    }
                    case 10:
                    {
                        macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_Voice_LiftGATING_GATING_HOLD_TIME);
                        break;
                    }
                    case 11:
                    {
                        macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_Voice_LiftGATING_GATING_DECAY_RATE);
                        break;
                    }
                    case 12:
                    {
                        // The status is always empty, so parameter 12 yields "<prefix>," with a
                        // trailing comma.
                        macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_Voice_LiftGATING_GATING_STATUS);
                        break;
                    }
                }

            }

        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // With the sizes above, the sum is 2 + 5×5 + 7×4 + 5 + 0 + 0 = 60, so payloadLength
            // becomes "60". ID and status contribute 0, and the label and type sizes are not part
            // of the sum.
            uint parametersize = TIMP013Bma360_Voice_LiftGATING_GATING_GROUP_MaxParameterSize + TIMP013Bma360_Voice_LiftGATING_GATING_NONE_MaxParameterSize + TIMP013Bma360_Voice_LiftGATING_GATING_MODE_MaxParameterSize + TIMP013Bma360_Voice_LiftGATING_GATING_CHAIRMAN_MaxParameterSize + TIMP013Bma360_Voice_LiftGATING_GATING_PA_ADAPT_MaxParameterSize + TIMP013Bma360_Voice_LiftGATING_GATING_ADAPT_AMB_MaxParameterSize + TIMP013Bma360_Voice_LiftGATING_GATING_AMB_LEVEL_MaxParameterSize + TIMP013Bma360_Voice_LiftGATING_GATING_OFF_ATTEN_MaxParameterSize + TIMP013Bma360_Voice_LiftGATING_GATING_GATE_RATIO_MaxParameterSize + TIMP013Bma360_Voice_LiftGATING_GATING_HOLD_TIME_MaxParameterSize + TIMP013Bma360_Voice_LiftGATING_GATING_DECAY_RATE_MaxParameterSize + TIMP013Bma360_Voice_LiftGATING_GATING_STATUS_MaxParameterSize + ID_MaxParameterSize;
            // The length is written as plain decimal digits, for example "60".
            payloadLength = string.Format("{0}", parametersize);
        }
        /// <summary>
        /// Appends to payload instead of replacing it, so the caller passes in the text that should
        /// come before these fields.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Fields are written in parameter-number order, each with its MaxParameterSize as the
            // width. The last argument is the length of the value's text; for example, -30.0 gives
            // "-30.0", length 5. This order must match SetEPACommandPayload.
            payload += C1Packet.ConvertNumberToString(TIMP013Bma360_Voice_LiftGATING_GATING_GROUP, TIMP013Bma360_Voice_LiftGATING_GATING_GROUP_MaxParameterSize, TIMP013Bma360_Voice_LiftGATING_GATING_GROUP.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013Bma360_Voice_LiftGATING_GATING_NONE, TIMP013Bma360_Voice_LiftGATING_GATING_NONE_MaxParameterSize, TIMP013Bma360_Voice_LiftGATING_GATING_NONE.ToString().Length);
            // Every value the byte fields can hold is a single digit, so each byte field passes a
            // text length of 1.
            payload += C1Packet.ConvertNumberToString(TIMP013Bma360_Voice_LiftGATING_GATING_MODE, TIMP013Bma360_Voice_LiftGATING_GATING_MODE_MaxParameterSize, TIMP013Bma360_Voice_LiftGATING_GATING_MODE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013Bma360_Voice_LiftGATING_GATING_CHAIRMAN, TIMP013Bma360_Voice_LiftGATING_GATING_CHAIRMAN_MaxParameterSize, TIMP013Bma360_Voice_LiftGATING_GATING_CHAIRMAN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013Bma360_Voice_LiftGATING_GATING_PA_ADAPT, TIMP013Bma360_Voice_LiftGATING_GATING_PA_ADAPT_MaxParameterSize, TIMP013Bma360_Voice_LiftGATING_GATING_PA_ADAPT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013Bma360_Voice_LiftGATING_GATING_ADAPT_AMB, TIMP013Bma360_Voice_LiftGATING_GATING_ADAPT_AMB_MaxParameterSize, TIMP013Bma360_Voice_LiftGATING_GATING_ADAPT_AMB.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013Bma360_Voice_LiftGATING_GATING_AMB_LEVEL, TIMP013Bma360_Voice_LiftGATING_GATING_AMB_LEVEL_MaxParameterSize, TIMP013Bma360_Voice_LiftGATING_GATING_AMB_LEVEL.ToString().Length);
            // OFF_ATTEN passes a length of 3 at its default 6.0 and a length of 6 at 60.000.
            payload += C1Packet.ConvertNumberToString(TIMP013Bma360_Voice_LiftGATING_GATING_OFF_ATTEN, TIMP013Bma360_Voice_LiftGATING_GATING_OFF_ATTEN_MaxParameterSize, TIMP013Bma360_Voice_LiftGATING_GATING_OFF_ATTEN.ToString().Length);
            // GATE_RATIO passes a length of 3 at its default 9.0 and a length of 6 at 50.000.
            payload += C1Packet.ConvertNumberToString(TIMP013Bma360_Voice_LiftGATING_GATING_GATE_RATIO, TIMP013Bma360_Voice_LiftGATING_GATING_GATE_RATIO_MaxParameterSize, TIMP013Bma360_Voice_LiftGATING_GATING_GATE_RATIO.ToString().Length);
            // HOLD_TIME passes a length of 3 at its default 0.3 and a length of 5 at 8.000.
            payload += C1Packet.ConvertNumberToString(TIMP013Bma360_Voice_LiftGATING_GATING_HOLD_TIME, TIMP013Bma360_Voice_LiftGATING_GATING_HOLD_TIME_MaxParameterSize, TIMP013Bma360_Voice_LiftGATING_GATING_HOLD_TIME.ToString().Length);
            // DECAY_RATE holds 1, 2 or 3, so its one-digit text goes into a field of width 5.
            payload += C1Packet.ConvertNumberToString(TIMP013Bma360_Voice_LiftGATING_GATING_DECAY_RATE, TIMP013Bma360_Voice_LiftGATING_GATING_DECAY_RATE_MaxParameterSize, TIMP013Bma360_Voice_LiftGATING_GATING_DECAY_RATE.ToString().Length);
            // The status is appended as plain text without a width. Its MaxParameterSize is 0 and
            // validation keeps it empty, so this adds nothing to the payload.
            payload += TIMP013Bma360_Voice_LiftGATING_GATING_STATUS;
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            // The offset starts at 0, so the payload must begin with the GROUP field. The widths
            // read below are 2, 5, 5, 5, 5, 5, 7, 7, 7, 7 and 5, which sum to 60, the same total
            // that GetEPAPayloadLength reports.
            int payloadOffset = 0;
            // Fields are read in parameter-number order, and each one consumes its
            // MaxParameterSize from the shared offset. This order must match GetEPACommandPayload.
            // Convert.ToByte throws OverflowException for numbers outside 0..255. Because fields
            // are assigned one at a time, a throw part way leaves the earlier fields already
            // updated. GATING_STATUS, ID, label and type are not read from the payload.
            TIMP013Bma360_Voice_LiftGATING_GATING_GROUP = Convert.ToByte((C1Packet.ConvertStringToNumber(payload, ref payloadOffset, TIMP013Bma360_Voice_LiftGATING_GATING_GROUP_MaxParameterSize)));
            // The converted byte still passes through the setter, so a payload value of 5 for NONE
            // is stored as 2, and a value of 12 for GROUP above is stored as 8.
            TIMP013Bma360_Voice_LiftGATING_GATING_NONE = Convert.ToByte((C1Packet.ConvertStringToNumber(payload, ref payloadOffset, TIMP013Bma360_Voice_LiftGATING_GATING_NONE_MaxParameterSize)));
            // A payload MODE of 0 is raised to 1 by the setter rather than rejected.
            TIMP013Bma360_Voice_LiftGATING_GATING_MODE = Convert.ToByte((C1Packet.ConvertStringToNumber(payload, ref payloadOffset, TIMP013Bma360_Voice_LiftGATING_GATING_MODE_MaxParameterSize)));
            TIMP013Bma360_Voice_LiftGATING_GATING_CHAIRMAN = Convert.ToByte((C1Packet.ConvertStringToNumber(payload, ref payloadOffset, TIMP013Bma360_Voice_LiftGATING_GATING_CHAIRMAN_MaxParameterSize)));
            TIMP013Bma360_Voice_LiftGATING_GATING_PA_ADAPT = Convert.ToByte((C1Packet.ConvertStringToNumber(payload, ref payloadOffset, TIMP013Bma360_Voice_LiftGATING_GATING_PA_ADAPT_MaxParameterSize)));
            TIMP013Bma360_Voice_LiftGATING_GATING_ADAPT_AMB = Convert.ToByte((C1Packet.ConvertStringToNumber(payload, ref payloadOffset, TIMP013Bma360_Voice_LiftGATING_GATING_ADAPT_AMB_MaxParameterSize)));
            // The decimal fields go through their setters, so payload values are clamped. Values
            // off the step grid are dropped, keeping the previous value, with no error reported.
            TIMP013Bma360_Voice_LiftGATING_GATING_AMB_LEVEL = (C1Packet.ConvertStringToNumber(payload, ref payloadOffset, TIMP013Bma360_Voice_LiftGATING_GATING_AMB_LEVEL_MaxParameterSize));
            // For example, an OFF_ATTEN field reading 6.2 fails the step test and the previous
            // value stays. Rejection happens in the setter after the read, so it does not change
            // how far the offset moved.
            TIMP013Bma360_Voice_LiftGATING_GATING_OFF_ATTEN = (C1Packet.ConvertStringToNumber(payload, ref payloadOffset, TIMP013Bma360_Voice_LiftGATING_GATING_OFF_ATTEN_MaxParameterSize));
            TIMP013Bma360_Voice_LiftGATING_GATING_GATE_RATIO = (C1Packet.ConvertStringToNumber(payload, ref payloadOffset, TIMP013Bma360_Voice_LiftGATING_GATING_GATE_RATIO_MaxParameterSize));
            TIMP013Bma360_Voice_LiftGATING_GATING_HOLD_TIME = (C1Packet.ConvertStringToNumber(payload, ref payloadOffset, TIMP013Bma360_Voice_LiftGATING_GATING_HOLD_TIME_MaxParameterSize));
            // Convert.ToByte rounds a fractional number to the nearest whole number, with halves
            // going to the even neighbour. So 2.5 gives 2 and 3.5 gives 4, which the setter then
            // lowers to 3.
            TIMP013Bma360_Voice_LiftGATING_GATING_DECAY_RATE = Convert.ToByte((C1Packet.ConvertStringToNumber(payload, ref payloadOffset, TIMP013Bma360_Voice_LiftGATING_GATING_DECAY_RATE_MaxParameterSize)));
        }
        /// <summary>
        /// Both the setters and OnPropertyChanged check this flag. Turning it off silences all
        /// property events, and turning it back on does not replay the changes made in the
        /// meantime.
        /// </summary>
        public virtual void SetSendNotification(bool send=true)
        {
            _SendNotification=send;
        }

        protected bool IsValidTIMP013Bma360_Voice_LiftGATING_GATING_GROUP(byte timp013bma360_voice_liftgating_gating_group)
        {
            bool isValid=true;
            // For the byte fields the range check decides; every whole number in 0..8 also passes
            // the step test.
            if ((timp013bma360_voice_liftgating_gating_group<0)||(timp013bma360_voice_liftgating_gating_group>8))
            {
                isValid=false;
            }
            else if (!((((timp013bma360_voice_liftgating_gating_group-0)%1==0)||(timp013bma360_voice_liftgating_gating_group==8))))
            {
                isValid=false;
            }
            return isValid;
        }
        protected bool IsValidTIMP013Bma360_Voice_LiftGATING_GATING_NONE(byte timp013bma360_voice_liftgating_gating_none)
        {
            bool isValid=true;
            if ((timp013bma360_voice_liftgating_gating_none<0)||(timp013bma360_voice_liftgating_gating_none>2))
            {
                isValid=false;
            }
            else if (!((((timp013bma360_voice_liftgating_gating_none-0)%1==0)||(timp013bma360_voice_liftgating_gating_none==2))))
            {
                isValid=false;
            }
            return isValid;
        }
        protected bool IsValidTIMP013Bma360_Voice_LiftGATING_GATING_MODE(byte timp013bma360_voice_liftgating_gating_mode)
        {
            bool isValid=true;
            // Valid values are 1, 2 and 3; 0 fails, unlike the 0-based byte fields.
            if ((timp013bma360_voice_liftgating_gating_mode<1)||(timp013bma360_voice_liftgating_gating_mode>3))
            {
                isValid=false;
            }
            else if (!((((timp013bma360_voice_liftgating_gating_mode-1)%1==0)||(timp013bma360_voice_liftgating_gating_mode==3))))
            {
                isValid=false;
            }
            return isValid;
        }
        protected bool IsValidTIMP013Bma360_Voice_LiftGATING_GATING_CHAIRMAN(byte timp013bma360_voice_liftgating_gating_chairman)
        {
            bool isValid=true;
            if ((timp013bma360_voice_liftgating_gating_chairman<0)||(timp013bma360_voice_liftgating_gating_chairman>2))
            {
                isValid=false;
            }
            else if (!((((timp013bma360_voice_liftgating_gating_chairman-0)%1==0)||(timp013bma360_voice_liftgating_gating_chairman==2))))
            {
                isValid=false;
            }
            return isValid;
        }
        protected bool IsValidTIMP013Bma360_Voice_LiftGATING_GATING_PA_ADAPT(byte timp013bma360_voice_liftgating_gating_pa_adapt)
        {
            bool isValid=true;
            if ((timp013bma360_voice_liftgating_gating_pa_adapt<0)||(timp013bma360_voice_liftgating_gating_pa_adapt>2))
            {
                isValid=false;
            }
            else if (!((((timp013bma360_voice_liftgating_gating_pa_adapt-0)%1==0)||(timp013bma360_voice_liftgating_gating_pa_adapt==2))))
            {
                isValid=false;
            }
            return isValid;
        }
        protected bool IsValidTIMP013Bma360_Voice_LiftGATING_GATING_ADAPT_AMB(byte timp013bma360_voice_liftgating_gating_adapt_amb)
        {
            bool isValid=true;
            if ((timp013bma360_voice_liftgating_gating_adapt_amb<0)||(timp013bma360_voice_liftgating_gating_adapt_amb>2))
            {
                isValid=false;
            }
            else if (!((((timp013bma360_voice_liftgating_gating_adapt_amb-0)%1==0)||(timp013bma360_voice_liftgating_gating_adapt_amb==2))))
            {
                isValid=false;
            }
            return isValid;
        }
        protected bool IsValidTIMP013Bma360_Voice_LiftGATING_GATING_AMB_LEVEL(decimal timp013bma360_voice_liftgating_gating_amb_level)
        {
            bool isValid=true;
            // Values are scaled by 1000 to whole thousandths so the step test works on integers. A
            // value is valid when it lies in -80..0 and its distance from -80 is a multiple of
            // 0.5. For example, -30.0 gives (-30000 + 80000) % 500 = 0 and passes, while -30.2
            // gives 49800 % 500 = 300 and fails. Convert.ToInt64 rounds to the nearest integer, so
            // any digits past the third decimal are rounded away before the test.
            if (((Convert.ToInt64(timp013bma360_voice_liftgating_gating_amb_level*1000))<(Convert.ToInt64(-80.000m*1000)))||((Convert.ToInt64(timp013bma360_voice_liftgating_gating_amb_level*1000))>(Convert.ToInt64(0.000m*1000))))
            {
                // A value outside the bounds fails here, before the grid test runs. For example,
                // -80.5 scales to -80500, which is below -80000.
                isValid=false;
            }
            else if (!((((Convert.ToInt64(timp013bma360_voice_liftgating_gating_amb_level*1000)-(Convert.ToInt64(-80.000m*1000)))%(Convert.ToInt64(0.500m*1000)))==0)||(timp013bma360_voice_liftgating_gating_amb_level==0.000m)))
            {
                // The comparison with 0.000 lets the top bound through even when it is off the
                // grid. Here 0 is 160 steps of 0.5 above -80, so the grid test alone already
                // accepts it.
                isValid=false;
            }
            return isValid;
        }
        protected bool IsValidTIMP013Bma360_Voice_LiftGATING_GATING_OFF_ATTEN(decimal timp013bma360_voice_liftgating_gating_off_atten)
        {
            bool isValid=true;
            // Valid values are 0..60 in steps of 0.5 counted from 0. For example, 6.0 gives 6000 %
            // 500 = 0, while 6.2 gives 6200 % 500 = 200 and fails.
            if (((Convert.ToInt64(timp013bma360_voice_liftgating_gating_off_atten*1000))<(Convert.ToInt64(0.000m*1000)))||((Convert.ToInt64(timp013bma360_voice_liftgating_gating_off_atten*1000))>(Convert.ToInt64(60.000m*1000))))
            {
                // Scaled by 1000, the bounds are 0 and 60000. For example, 60.4 gives 60400 and
                // fails here.
                isValid=false;
            }
            else if (!((((Convert.ToInt64(timp013bma360_voice_liftgating_gating_off_atten*1000)-(Convert.ToInt64(0.000m*1000)))%(Convert.ToInt64(0.500m*1000)))==0)||(timp013bma360_voice_liftgating_gating_off_atten==60.000m)))
            {
                isValid=false;
            }
            return isValid;
        }
        protected bool IsValidTIMP013Bma360_Voice_LiftGATING_GATING_GATE_RATIO(decimal timp013bma360_voice_liftgating_gating_gate_ratio)
        {
            bool isValid=true;
            // Valid values are 0..50 in steps of 0.5 counted from 0. For example, 9.0 passes,
            // while 9.3 gives 9300 % 500 = 300 and fails.
            if (((Convert.ToInt64(timp013bma360_voice_liftgating_gating_gate_ratio*1000))<(Convert.ToInt64(0.000m*1000)))||((Convert.ToInt64(timp013bma360_voice_liftgating_gating_gate_ratio*1000))>(Convert.ToInt64(50.000m*1000))))
            {
                // Scaled by 1000, the bounds are 0 and 50000. For example, 50.1 gives 50100 and
                // fails here.
                isValid=false;
            }
            else if (!((((Convert.ToInt64(timp013bma360_voice_liftgating_gating_gate_ratio*1000)-(Convert.ToInt64(0.000m*1000)))%(Convert.ToInt64(0.500m*1000)))==0)||(timp013bma360_voice_liftgating_gating_gate_ratio==50.000m)))
            {
                isValid=false;
            }
            return isValid;
        }
        protected bool IsValidTIMP013Bma360_Voice_LiftGATING_GATING_HOLD_TIME(decimal timp013bma360_voice_liftgating_gating_hold_time)
        {
            bool isValid=true;
            // The hold-time step is 0.1, counted from 0.1. For example, 0.3 gives (300 - 100) %
            // 100 = 0 and passes, while 0.25 gives 150 % 100 = 50 and fails, so the setter keeps
            // the old value.
            if (((Convert.ToInt64(timp013bma360_voice_liftgating_gating_hold_time*1000))<(Convert.ToInt64(0.100m*1000)))||((Convert.ToInt64(timp013bma360_voice_liftgating_gating_hold_time*1000))>(Convert.ToInt64(8.000m*1000))))
            {
                // Scaled by 1000, the bounds are 100 and 8000. For example, 0.04 gives 40 and
                // fails here, and 0.0004 scales to 0.4, rounds to 0 and fails as well.
                isValid=false;
            }
            else if (!((((Convert.ToInt64(timp013bma360_voice_liftgating_gating_hold_time*1000)-(Convert.ToInt64(0.100m*1000)))%(Convert.ToInt64(0.100m*1000)))==0)||(timp013bma360_voice_liftgating_gating_hold_time==8.000m)))
            {
                // For the top bound, (8000 - 100) % 100 is 0, so 8.0 passes the grid test as well
                // as the comparison with 8.000.
                isValid=false;
            }
            return isValid;
        }
        protected bool IsValidTIMP013Bma360_Voice_LiftGATING_GATING_DECAY_RATE(byte timp013bma360_voice_liftgating_gating_decay_rate)
        {
            // Valid values are 1, 2 and 3, the same set as for MODE.
            bool isValid=true;
            if ((timp013bma360_voice_liftgating_gating_decay_rate<1)||(timp013bma360_voice_liftgating_gating_decay_rate>3))
            {
                isValid=false;
            }
            else if (!((((timp013bma360_voice_liftgating_gating_decay_rate-1)%1==0)||(timp013bma360_voice_liftgating_gating_decay_rate==3))))
            {
                isValid=false;
            }
            return isValid;
        }
        protected bool IsValidTIMP013Bma360_Voice_LiftGATING_GATING_STATUS(string timp013bma360_voice_liftgating_gating_status)
        {
            bool isValid=true;
            // Only the empty string passes; null and any non-empty text fail. The setter stores
            // only valid values and the constructor starts the field empty, so GATING_STATUS is
            // always empty.
            if ((timp013bma360_voice_liftgating_gating_status==null)||(timp013bma360_voice_liftgating_gating_status.Length<0)||(timp013bma360_voice_liftgating_gating_status.Length>0))
            {
                isValid=false;
            }
            return isValid;
        }
        protected bool IsValidID(uint id)
        {
            bool isValid=true;
            // The range is 0..4294967040, and any whole number in it passes.
            if ((id<0)||(id>4294967040))
            {
                isValid=false;
            }
            else if (!((((id-0)%1==0)||(id==4294967040))))
            {
                isValid=false;
            }
            return isValid;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid=true;
            // Labels of 0 to 255 characters pass, so the empty default is valid.
            if ((rmrlabel==null)||(rmrlabel.Length<0)||(rmrlabel.Length>255))
            {
                isValid=false;
            }
            return isValid;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid=true;
            // Types of 0 to 255 characters pass, so the empty default is valid.
            if ((rmrtype==null)||(rmrtype.Length<0)||(rmrtype.Length>255))
            {
                isValid=false;
            }
            return isValid;
        }


        /// <summary>
        /// Handlers receive this object as the sender and the property's name as the argument, for
        /// example "ID" or "RmrLabel".
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            // The handler is copied to a local so that an unsubscribe on another thread between
            // the null check and the call cannot cause a NullReferenceException.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null && _SendNotification)
            {
                // Handlers run synchronously on the thread that made the assignment, from inside
                // the setter. A handler that assigns one of these properties therefore re-enters a
                // setter before the first assignment returns.
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
