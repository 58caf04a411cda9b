/*
 * Holds a numeric ID, two text fields and twelve child objects, and turns them into
 * comma-separated EPA strings. The scalar values live in a private struct and are reached only
 * through properties that clamp or validate them and then raise PropertyChanged. Construction
 * first allocates every child, then SetDefaultValues resets the scalars and each child and gives
 * every child the ID 1. SetValues copies another instance by replacing each child with a new copy.
 * The serializers build a prefix from the constant 33 and this ID and hand it to the children in a
 * fixed order. SetSendNotification switches events for the whole tree at once.
 */
using System.Runtime.InteropServices;
using System.Runtime;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Implements INotifyPropertyChanged so bound listeners hear about ID, RmrLabel and RmrType
    /// changes; the child objects raise their own events, not this one's.
    /// </summary>
    public class CTIMP017D20Microphone_Exp : System.ComponentModel.INotifyPropertyChanged
    {
        // hide the STIMP017D20Microphone_Exp struct from other classes, since we want to enforce access to it via properties only

        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017D20Microphone_Exp
        {
            // parameter 1 = ID
            public uint ID; // MIN = 0, MAX = 4294967040

            // parameter 0x10002 = RmrLabel
            public string RmrLabel; // MAX = 255

            // parameter 0x10003 = RmrType
            public string RmrType; // MAX = 255
        }

        /// <summary>
        /// Value-type storage for ID, RmrLabel and RmrType, embedded in this object, so assigning a
        /// field here changes this instance only; its string fields start as null until the
        /// constructor sets them.
        /// </summary>
        private STIMP017D20Microphone_Exp _TIMP017D20Microphone_Exp;
        
        
        /// <summary>
        /// Created at field initialization, before any constructor body runs, so SetDefaultValues
        /// can reach it from the constructor; SetValues later swaps in a copy. In GetEPAMacroString
        /// this child is sub-block 1.
        /// </summary>
        private CTIMP017D20Microphone_ExpLEVEL _TIMP017D20Microphone_ExpLEVEL = new CTIMP017D20Microphone_ExpLEVEL();

        /// <summary>
        /// Sub-block 2 in GetEPAMacroString and second in the order GetEPAConfigString walks the
        /// children.
        /// </summary>
        private CTIMP017D20Microphone_ExpLOCATE _TIMP017D20Microphone_ExpLOCATE = new CTIMP017D20Microphone_ExpLOCATE();

        /// <summary>
        /// Sub-block 3 in GetEPAMacroString.
        /// </summary>
        private CTIMP017D20Microphone_ExpVERSION _TIMP017D20Microphone_ExpVERSION = new CTIMP017D20Microphone_ExpVERSION();

        /// <summary>
        /// Sub-block 4 in GetEPAMacroString.
        /// </summary>
        private CTIMP017D20Microphone_ExpUNIT _TIMP017D20Microphone_ExpUNIT = new CTIMP017D20Microphone_ExpUNIT();

        /// <summary>
        /// Sub-block 5 in GetEPAMacroString.
        /// </summary>
        private CTIMP017D20Microphone_ExpRECEIVER _TIMP017D20Microphone_ExpRECEIVER = new CTIMP017D20Microphone_ExpRECEIVER();

        /// <summary>
        /// Sub-block 6 in GetEPAMacroString; SLOT2 that follows is sub-block 7.
        /// </summary>
        private CTIMP017D20Microphone_ExpSLOT1 _TIMP017D20Microphone_ExpSLOT1 = new CTIMP017D20Microphone_ExpSLOT1();

        private CTIMP017D20Microphone_ExpSLOT2 _TIMP017D20Microphone_ExpSLOT2 = new CTIMP017D20Microphone_ExpSLOT2();

        /// <summary>
        /// The two GPIO inputs are sub-blocks 8 and 9 in GetEPAMacroString.
        /// </summary>
        private CTIMP017D20Microphone_ExpGPIO_IN1 _TIMP017D20Microphone_ExpGPIO_IN1 = new CTIMP017D20Microphone_ExpGPIO_IN1();

        private CTIMP017D20Microphone_ExpGPIO_IN2 _TIMP017D20Microphone_ExpGPIO_IN2 = new CTIMP017D20Microphone_ExpGPIO_IN2();

        /// <summary>
        /// The two GPIO outputs are sub-blocks 10 and 11 in GetEPAMacroString.
        /// </summary>
        private CTIMP017D20Microphone_ExpGPIO_OUT1 _TIMP017D20Microphone_ExpGPIO_OUT1 = new CTIMP017D20Microphone_ExpGPIO_OUT1();

        private CTIMP017D20Microphone_ExpGPIO_OUT2 _TIMP017D20Microphone_ExpGPIO_OUT2 = new CTIMP017D20Microphone_ExpGPIO_OUT2();

        /// <summary>
        /// Last child, sub-block 12 in GetEPAMacroString and the last one appended by
        /// GetEPAConfigString.
        /// </summary>
        private CTIMP017D20Microphone_ExpEXP _TIMP017D20Microphone_ExpEXP = new CTIMP017D20Microphone_ExpEXP();


        // keep a list of unknown elements and attributes for roundtrip compatibility.
        protected System.Collections.Generic.List<System.Xml.Linq.XElement> _UnknownNodes = new System.Collections.Generic.List<System.Xml.Linq.XElement>();
        protected System.Collections.Generic.List<System.Xml.Linq.XAttribute> _UnknownAttributes = new System.Collections.Generic.List<System.Xml.Linq.XAttribute>();

        // allow notifications to be turned off to handle value overrides and default value settings more easily
        protected bool _SendNotification = true;

        /// <summary>
        /// Constructor
        /// </summary>		
        public CTIMP017D20Microphone_Exp()
        {
            // The struct's strings start out null, so they get a non-null value here before any
            // setter, Equals or validator reads them.
            _TIMP017D20Microphone_Exp.RmrLabel = string.Empty;
            _TIMP017D20Microphone_Exp.RmrType = string.Empty;

            // This call is virtual, so an override in a derived class runs before that class's
            // constructor body. No handler can be attached yet, so the PropertyChanged raised by
            // the setters reaches no one.
            SetDefaultValues();

        }

        /// <summary>
        /// Copy Constructor
        /// Create a new object and initialize all properties to the values in an existing object.
        /// </summary>
        public CTIMP017D20Microphone_Exp(CTIMP017D20Microphone_Exp timp017d20microphone_exp)
            : this()
        {
            // this() has already allocated and defaulted every child. SetValues then overwrites
            // the scalars and replaces each child with a copy. A null argument throws a
            // NullReferenceException when its ID is read.
            SetValues(timp017d20microphone_exp);
        }


        /// <summary>
        /// Destructor
        /// </summary>
        ~CTIMP017D20Microphone_Exp()
        {
        }

        // Properties

        public UInt32 ID // MIN = 0, MAX = 4294967040
        {
            //hide access to the ID field so that we can set it with additional context (e.g. the instance number)
            get
            {
                // Reads straight from the struct; no clamping happens on read.
                return _TIMP017D20Microphone_Exp.ID;
            }
            // Assigning 4294967295 clamps it to 4294967040, so a later read returns 4294967040 and
            // not the value assigned. Assigning the current value skips storage but still raises
            // the event.
            set
            {
                if (value != _TIMP017D20Microphone_Exp.ID)
                {
                    UInt32 newValue = value;

                    // Check to see if the new value is out of range
                    // For integer types we check here, for floats we do the check in the private method.
                    if (newValue > 4294967040)
                        newValue = 4294967040;
                    else
                        if (newValue < 0)
                            newValue = 0;

                    // The value is already clamped into 0..4294967040 and is whole, so IsValidID
                    // accepts it and it is stored.
                    if (this.IsValidID(newValue))
                    {
                        _TIMP017D20Microphone_Exp.ID = newValue;
                    }
                }

                // Raised whenever the setter runs and notifications are on, even if the value was
                // equal or not stored, so listeners may get events with no change.
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// Text property with a 255-character limit enforced by IsValidRmrLabel; the empty string
        /// is allowed and is the default.
        /// </summary>
        public string RmrLabel
        {
            //hide access to the RmrLabel field so that we can update it with additional context (e.g. the instance number)
            get
            {
                return _TIMP017D20Microphone_Exp.RmrLabel;
            }
            set
            {
                if (value != _TIMP017D20Microphone_Exp.RmrLabel)
                {
                    string newValue = value;

                    // A null or a string over 255 characters is rejected without an exception: a
                    // 300-character value leaves the previous label in place. There is no
                    // truncation.
                    if (IsValidRmrLabel(newValue))
                    {
                        _TIMP017D20Microphone_Exp.RmrLabel = newValue;
                    }
                }

                // Fires even when the new label was rejected, so a listener reading RmrLabel back
                // may see the old value.
                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }

        /// <summary>
        /// Same rules as RmrLabel: null or more than 255 characters is ignored, and the empty
        /// string is valid.
        /// </summary>
        public string RmrType
        {
            //hide access to the RmrType field so that we can update it with additional context (e.g. the instance number)
            get
            {
                return _TIMP017D20Microphone_Exp.RmrType;
            }
            set
            {
                if (value != _TIMP017D20Microphone_Exp.RmrType)
                {
                    string newValue = value;

                    if (IsValidRmrType(newValue))
                    {
                        _TIMP017D20Microphone_Exp.RmrType = newValue;
                    }
                }

                // As with the other setters, the event is raised whether or not the stored value
                // changed.
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }

        /// <summary>
        /// The setter stores the given reference as is and raises no PropertyChanged. SetValues
        /// uses it to install copies, and handlers attached to the replaced child stay on the old
        /// instance.
        /// </summary>
        public CTIMP017D20Microphone_ExpLEVEL TIMP017D20Microphone_ExpLEVEL
        {
            get
            {
                return _TIMP017D20Microphone_ExpLEVEL;
            }
            set
            {                
                _TIMP017D20Microphone_ExpLEVEL = value;
            }
        }

        /// <summary>
        /// Like every child property, this getter returns the live instance, so changes made
        /// through it affect this object directly.
        /// </summary>
        public CTIMP017D20Microphone_ExpLOCATE TIMP017D20Microphone_ExpLOCATE
        {
            get
            {
                return _TIMP017D20Microphone_ExpLOCATE;
            }
            set
            {                
                _TIMP017D20Microphone_ExpLOCATE = value;
            }
        }

        public CTIMP017D20Microphone_ExpVERSION TIMP017D20Microphone_ExpVERSION
        {
            get
            {
                return _TIMP017D20Microphone_ExpVERSION;
            }
            set
            {                
                _TIMP017D20Microphone_ExpVERSION = value;
            }
        }

        public CTIMP017D20Microphone_ExpUNIT TIMP017D20Microphone_ExpUNIT
        {
            get
            {
                return _TIMP017D20Microphone_ExpUNIT;
            }
            set
            {                
                _TIMP017D20Microphone_ExpUNIT = value;
            }
        }

        public CTIMP017D20Microphone_ExpRECEIVER TIMP017D20Microphone_ExpRECEIVER
        {
            get
            {
                return _TIMP017D20Microphone_ExpRECEIVER;
            }
            set
            {                
                _TIMP017D20Microphone_ExpRECEIVER = value;
            }
        }

        public CTIMP017D20Microphone_ExpSLOT1 TIMP017D20Microphone_ExpSLOT1
        {
            get
            {
                return _TIMP017D20Microphone_ExpSLOT1;
            }
            set
            {                
                _TIMP017D20Microphone_ExpSLOT1 = value;
            }
        }

        public CTIMP017D20Microphone_ExpSLOT2 TIMP017D20Microphone_ExpSLOT2
        {
            get
            {
                return _TIMP017D20Microphone_ExpSLOT2;
            }
            set
            {                
                _TIMP017D20Microphone_ExpSLOT2 = value;
            }
        }

        public CTIMP017D20Microphone_ExpGPIO_IN1 TIMP017D20Microphone_ExpGPIO_IN1
        {
            get
            {
                return _TIMP017D20Microphone_ExpGPIO_IN1;
            }
            set
            {                
                _TIMP017D20Microphone_ExpGPIO_IN1 = value;
            }
        }

        public CTIMP017D20Microphone_ExpGPIO_IN2 TIMP017D20Microphone_ExpGPIO_IN2
        {
            get
            {
                return _TIMP017D20Microphone_ExpGPIO_IN2;
            }
            set
            {                
                _TIMP017D20Microphone_ExpGPIO_IN2 = value;
            }
        }

        public CTIMP017D20Microphone_ExpGPIO_OUT1 TIMP017D20Microphone_ExpGPIO_OUT1
        {
            get
            {
                return _TIMP017D20Microphone_ExpGPIO_OUT1;
            }
            set
            {                
                _TIMP017D20Microphone_ExpGPIO_OUT1 = value;
            }
        }

        public CTIMP017D20Microphone_ExpGPIO_OUT2 TIMP017D20Microphone_ExpGPIO_OUT2
        {
            get
            {
                return _TIMP017D20Microphone_ExpGPIO_OUT2;
            }
            set
            {                
                _TIMP017D20Microphone_ExpGPIO_OUT2 = value;
            }
        }

        public CTIMP017D20Microphone_ExpEXP TIMP017D20Microphone_ExpEXP
        {
            get
            {
                return _TIMP017D20Microphone_ExpEXP;
            }
            set
            {                
                _TIMP017D20Microphone_ExpEXP = value;
            }
        }

        // Constants

        public static UInt32 ID_ParameterNumber { get { return 0; } } // the index of the parameter value in the EPA command message.
        /// <summary>
        /// Read by GetEPAPayloadLength, so the reported payload length is always "0".
        /// </summary>
        public static UInt32 ID_MaxParameterSize { get { return 0; } }


        /// <summary>
        /// Static constants answer the same on every call and need no instance.
        /// </summary>
        public static UInt32 ID_PropertyID { get { return 5480; } }

        public static UInt32 RmrLabel_ParameterNumber { get { return 0; } } // the index of the parameter value in the EPA command message.
        public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }


        public static UInt32 RmrLabel_PropertyID { get { return 65538; } }

        public static UInt32 RmrType_ParameterNumber { get { return 0; } } // the index of the parameter value in the EPA command message.
        public static UInt32 RmrType_MaxParameterSize { get { return 0; } }


        public static UInt32 RmrType_PropertyID { get { return 65539; } }



        // Methods

        /// <summary>
        /// Set all properties to their default values.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Defaults go through the public setters, so clamping, validation and PropertyChanged
            // all apply. ID 0 passes, and "" passes the string checks.
            this.ID = 0; // this will set _TIMP017D20Microphone_Exp.ID
            RmrLabel = ""; // this will set _TIMP017D20Microphone_Exp.RmrLabel
            RmrType = ""; // this will set _TIMP017D20Microphone_Exp.RmrType

            // Order matters here: the child resets itself first and only then is its ID set to 1.
            // Swapping these two lines would let the child's own default overwrite the 1.
            _TIMP017D20Microphone_ExpLEVEL.SetDefaultValues();
            this.TIMP017D20Microphone_ExpLEVEL.ID = 1; // this overrides any value set in CTIMP017D20Microphone_ExpLEVEL.SetDefaultValues();

            _TIMP017D20Microphone_ExpLOCATE.SetDefaultValues();
            this.TIMP017D20Microphone_ExpLOCATE.ID = 1; // this overrides any value set in CTIMP017D20Microphone_ExpLOCATE.SetDefaultValues();

            _TIMP017D20Microphone_ExpVERSION.SetDefaultValues();
            this.TIMP017D20Microphone_ExpVERSION.ID = 1; // this overrides any value set in CTIMP017D20Microphone_ExpVERSION.SetDefaultValues();

            _TIMP017D20Microphone_ExpUNIT.SetDefaultValues();
            this.TIMP017D20Microphone_ExpUNIT.ID = 1; // this overrides any value set in CTIMP017D20Microphone_ExpUNIT.SetDefaultValues();

            _TIMP017D20Microphone_ExpRECEIVER.SetDefaultValues();
            this.TIMP017D20Microphone_ExpRECEIVER.ID = 1; // this overrides any value set in CTIMP017D20Microphone_ExpRECEIVER.SetDefaultValues();

            _TIMP017D20Microphone_ExpSLOT1.SetDefaultValues();
            this.TIMP017D20Microphone_ExpSLOT1.ID = 1; // this overrides any value set in CTIMP017D20Microphone_ExpSLOT1.SetDefaultValues();

            _TIMP017D20Microphone_ExpSLOT2.SetDefaultValues();
            this.TIMP017D20Microphone_ExpSLOT2.ID = 1; // this overrides any value set in CTIMP017D20Microphone_ExpSLOT2.SetDefaultValues();

            _TIMP017D20Microphone_ExpGPIO_IN1.SetDefaultValues();
            this.TIMP017D20Microphone_ExpGPIO_IN1.ID = 1; // this overrides any value set in CTIMP017D20Microphone_ExpGPIO_IN1.SetDefaultValues();

            _TIMP017D20Microphone_ExpGPIO_IN2.SetDefaultValues();
            this.TIMP017D20Microphone_ExpGPIO_IN2.ID = 1; // this overrides any value set in CTIMP017D20Microphone_ExpGPIO_IN2.SetDefaultValues();

            _TIMP017D20Microphone_ExpGPIO_OUT1.SetDefaultValues();
            this.TIMP017D20Microphone_ExpGPIO_OUT1.ID = 1; // this overrides any value set in CTIMP017D20Microphone_ExpGPIO_OUT1.SetDefaultValues();

            _TIMP017D20Microphone_ExpGPIO_OUT2.SetDefaultValues();
            this.TIMP017D20Microphone_ExpGPIO_OUT2.ID = 1; // this overrides any value set in CTIMP017D20Microphone_ExpGPIO_OUT2.SetDefaultValues();

            _TIMP017D20Microphone_ExpEXP.SetDefaultValues();
            this.TIMP017D20Microphone_ExpEXP.ID = 1; // this overrides any value set in CTIMP017D20Microphone_ExpEXP.SetDefaultValues();

        }

        /// <summary>
        /// Update all the properties with the values from another
        /// </summary>
        public void SetValues(CTIMP017D20Microphone_Exp timp017d20microphone_exp)
        {

            // Scalars are copied through the setters, so the source's values pass the same range
            // and length checks and raise PropertyChanged for each of ID, RmrLabel and RmrType.
            this.ID = timp017d20microphone_exp.ID;
            this.RmrLabel = timp017d20microphone_exp.RmrLabel;
            this.RmrType = timp017d20microphone_exp.RmrType;

            // Each child gets a new instance built by that type's copy constructor, so later edits
            // to the source's children do not reach this object, and the other way round.
            this.TIMP017D20Microphone_ExpLEVEL = new CTIMP017D20Microphone_ExpLEVEL(timp017d20microphone_exp.TIMP017D20Microphone_ExpLEVEL); // deep copy

            this.TIMP017D20Microphone_ExpLOCATE = new CTIMP017D20Microphone_ExpLOCATE(timp017d20microphone_exp.TIMP017D20Microphone_ExpLOCATE); // deep copy

            this.TIMP017D20Microphone_ExpVERSION = new CTIMP017D20Microphone_ExpVERSION(timp017d20microphone_exp.TIMP017D20Microphone_ExpVERSION); // deep copy

            this.TIMP017D20Microphone_ExpUNIT = new CTIMP017D20Microphone_ExpUNIT(timp017d20microphone_exp.TIMP017D20Microphone_ExpUNIT); // deep copy

            this.TIMP017D20Microphone_ExpRECEIVER = new CTIMP017D20Microphone_ExpRECEIVER(timp017d20microphone_exp.TIMP017D20Microphone_ExpRECEIVER); // deep copy

            this.TIMP017D20Microphone_ExpSLOT1 = new CTIMP017D20Microphone_ExpSLOT1(timp017d20microphone_exp.TIMP017D20Microphone_ExpSLOT1); // deep copy

            this.TIMP017D20Microphone_ExpSLOT2 = new CTIMP017D20Microphone_ExpSLOT2(timp017d20microphone_exp.TIMP017D20Microphone_ExpSLOT2); // deep copy

            this.TIMP017D20Microphone_ExpGPIO_IN1 = new CTIMP017D20Microphone_ExpGPIO_IN1(timp017d20microphone_exp.TIMP017D20Microphone_ExpGPIO_IN1); // deep copy

            this.TIMP017D20Microphone_ExpGPIO_IN2 = new CTIMP017D20Microphone_ExpGPIO_IN2(timp017d20microphone_exp.TIMP017D20Microphone_ExpGPIO_IN2); // deep copy

            this.TIMP017D20Microphone_ExpGPIO_OUT1 = new CTIMP017D20Microphone_ExpGPIO_OUT1(timp017d20microphone_exp.TIMP017D20Microphone_ExpGPIO_OUT1); // deep copy

            this.TIMP017D20Microphone_ExpGPIO_OUT2 = new CTIMP017D20Microphone_ExpGPIO_OUT2(timp017d20microphone_exp.TIMP017D20Microphone_ExpGPIO_OUT2); // deep copy

            this.TIMP017D20Microphone_ExpEXP = new CTIMP017D20Microphone_ExpEXP(timp017d20microphone_exp.TIMP017D20Microphone_ExpEXP); // deep copy
        }

        /// <summary>
        /// Compare this object with another of the same type. 
        /// </summary>
        public override bool Equals(object other)
        {

            // Returns false for null and for any non-matching type, since `is` fails for both. The
            // strings are compared by value with ==, and the children are compared through their
            // own Equals. Evaluation stops at the first difference.
            return (other is CTIMP017D20Microphone_Exp)
                && (this._TIMP017D20Microphone_Exp.ID == ((CTIMP017D20Microphone_Exp)other)._TIMP017D20Microphone_Exp.ID)
                && (this._TIMP017D20Microphone_Exp.RmrLabel == ((CTIMP017D20Microphone_Exp)other)._TIMP017D20Microphone_Exp.RmrLabel)
                && (this._TIMP017D20Microphone_Exp.RmrType == ((CTIMP017D20Microphone_Exp)other)._TIMP017D20Microphone_Exp.RmrType)

                && (this._TIMP017D20Microphone_ExpLEVEL.Equals(((CTIMP017D20Microphone_Exp)other)._TIMP017D20Microphone_ExpLEVEL))
                && (this._TIMP017D20Microphone_ExpLOCATE.Equals(((CTIMP017D20Microphone_Exp)other)._TIMP017D20Microphone_ExpLOCATE))
                && (this._TIMP017D20Microphone_ExpVERSION.Equals(((CTIMP017D20Microphone_Exp)other)._TIMP017D20Microphone_ExpVERSION))
                && (this._TIMP017D20Microphone_ExpUNIT.Equals(((CTIMP017D20Microphone_Exp)other)._TIMP017D20Microphone_ExpUNIT))
                && (this._TIMP017D20Microphone_ExpRECEIVER.Equals(((CTIMP017D20Microphone_Exp)other)._TIMP017D20Microphone_ExpRECEIVER))
                && (this._TIMP017D20Microphone_ExpSLOT1.Equals(((CTIMP017D20Microphone_Exp)other)._TIMP017D20Microphone_ExpSLOT1))
                && (this._TIMP017D20Microphone_ExpSLOT2.Equals(((CTIMP017D20Microphone_Exp)other)._TIMP017D20Microphone_ExpSLOT2))
                && (this._TIMP017D20Microphone_ExpGPIO_IN1.Equals(((CTIMP017D20Microphone_Exp)other)._TIMP017D20Microphone_ExpGPIO_IN1))
                && (this._TIMP017D20Microphone_ExpGPIO_IN2.Equals(((CTIMP017D20Microphone_Exp)other)._TIMP017D20Microphone_ExpGPIO_IN2))
                && (this._TIMP017D20Microphone_ExpGPIO_OUT1.Equals(((CTIMP017D20Microphone_Exp)other)._TIMP017D20Microphone_ExpGPIO_OUT1))
                && (this._TIMP017D20Microphone_ExpGPIO_OUT2.Equals(((CTIMP017D20Microphone_Exp)other)._TIMP017D20Microphone_ExpGPIO_OUT2))
                && (this._TIMP017D20Microphone_ExpEXP.Equals(((CTIMP017D20Microphone_Exp)other)._TIMP017D20Microphone_ExpEXP))
                ;
        }

        /// <summary>
        /// Calculate the hashcode for this message.
        /// </summary>
        public override int GetHashCode()
        {
            // Uses object's hash, which is tied to the instance, not to the fields that Equals
            // compares.
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns true if any property is valid
        /// </summary>
        public virtual bool IsValid()
        {
            // The three checks are joined with ||, so evaluation stops at the first check that
            // passes. With the defaults (ID 0 and empty strings) the first check already returns
            // true.
            return

                IsValidID(this._TIMP017D20Microphone_Exp.ID)
                 || IsValidRmrLabel(this._TIMP017D20Microphone_Exp.RmrLabel)
                 || IsValidRmrType(this._TIMP017D20Microphone_Exp.RmrType)
                ;
        }

        /// <summary>
        /// Serialize to EPA Command String
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // For ID 7 the prefix is "33,7,". The same prefix goes to the hook below and to every
            // child, so each child can start its lines with this object's identity.
            string configBeginning = String.Format("{0},{1},", (ushort) 33, this.ID);

            // The hook runs before the children, so anything a derived class adds comes ahead of
            // the child output in configString.
            GetEPAConfigString(configBeginning, ref configString);

            // The children append in a fixed order, LEVEL through EXP. Reordering these calls
            // changes the order of the output.
            this._TIMP017D20Microphone_ExpLEVEL.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP017D20Microphone_ExpLOCATE.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP017D20Microphone_ExpVERSION.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP017D20Microphone_ExpUNIT.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP017D20Microphone_ExpRECEIVER.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP017D20Microphone_ExpSLOT1.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP017D20Microphone_ExpSLOT2.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP017D20Microphone_ExpGPIO_IN1.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP017D20Microphone_ExpGPIO_IN2.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP017D20Microphone_ExpGPIO_OUT1.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP017D20Microphone_ExpGPIO_OUT2.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP017D20Microphone_ExpEXP.GetEPAConfigString(configBeginning, ref configString);
            
        }

        /// <summary>
        /// Override this method to perform adjustments to the config string.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {

        }

        /// <summary>
        /// Serialize to EPA group config string
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {

            // Replaces configString instead of appending to it, and leaves no trailing comma: ID 7
            // gives "33,7". No child is consulted.
            configString = String.Format("{0},{1}",(ushort) 33, this.ID);
        }

        /// <summary>
        /// Serialize to EPA Macro Config String
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {

            // Cleared first, so a sub-block number that matches no case returns an empty string
            // and not the caller's old text.
            macrostring = string.Empty;

            // For prefix "P", sub-block 3 and parameter 2 this gives "P,3,2,", and case 3 then
            // passes it to VERSION, which writes macrostring.
            string config = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            switch (subBlockNumber)
            {
                // Sub-block 0 or anything above 12 lands here and leaves macrostring empty.
                default:
                    break;

                case 1:
                    this._TIMP017D20Microphone_ExpLEVEL.GetEPAMacroString(config, subBlockNumber, parameterNumber, ref macrostring);
                    break;

                case 2:
                    this._TIMP017D20Microphone_ExpLOCATE.GetEPAMacroString(config, subBlockNumber, parameterNumber, ref macrostring);
                    break;

                case 3:
                    this._TIMP017D20Microphone_ExpVERSION.GetEPAMacroString(config, subBlockNumber, parameterNumber, ref macrostring);
                    break;

                case 4:
                    this._TIMP017D20Microphone_ExpUNIT.GetEPAMacroString(config, subBlockNumber, parameterNumber, ref macrostring);
                    break;

                case 5:
                    this._TIMP017D20Microphone_ExpRECEIVER.GetEPAMacroString(config, subBlockNumber, parameterNumber, ref macrostring);
                    break;

                case 6:
                    this._TIMP017D20Microphone_ExpSLOT1.GetEPAMacroString(config, subBlockNumber, parameterNumber, ref macrostring);
                    break;

                case 7:
                    this._TIMP017D20Microphone_ExpSLOT2.GetEPAMacroString(config, subBlockNumber, parameterNumber, ref macrostring);
                    break;

                case 8:
                    this._TIMP017D20Microphone_ExpGPIO_IN1.GetEPAMacroString(config, subBlockNumber, parameterNumber, ref macrostring);
                    break;

                case 9:
                    this._TIMP017D20Microphone_ExpGPIO_IN2.GetEPAMacroString(config, subBlockNumber, parameterNumber, ref macrostring);
                    break;

                case 10:
                    this._TIMP017D20Microphone_ExpGPIO_OUT1.GetEPAMacroString(config, subBlockNumber, parameterNumber, ref macrostring);
                    break;

                case 11:
                    this._TIMP017D20Microphone_ExpGPIO_OUT2.GetEPAMacroString(config, subBlockNumber, parameterNumber, ref macrostring);
                    break;

                case 12:
                    this._TIMP017D20Microphone_ExpEXP.GetEPAMacroString(config, subBlockNumber, parameterNumber, ref macrostring);
                    break;
            }

        }

        /// <summary>
        /// Serialize to EPA Command Payload Length
        /// Used on ALL commands. Only valid when the ID is specified.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            
            // ID_MaxParameterSize returns 0, so payloadLength is set to "0".
            UInt32 length = ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Serialize to EPA Command Payload, Command string
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {

           // types with methods do not support binary payload
        }

        /// <summary>
        /// Populate the type with given bytes of paylaod
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {

           // types with methods do not support binary payload
        }

        /// <summary>
        /// Turn notifications on/off.
        /// </summary>
        /// <param name="send">notification on/off (default state is on)</param>
        public virtual void SetSendNotification(bool send = true)
        {
            // The own flag is set first and then each child's, so one call mutes or restores
            // events for the whole tree. A typical use is muting before a batch of assignments and
            // calling it again with true afterwards.
            _SendNotification = send;

            // Pass the same flag on to each child in turn.
            _TIMP017D20Microphone_ExpLEVEL.SetSendNotification(send);

            _TIMP017D20Microphone_ExpLOCATE.SetSendNotification(send);

            _TIMP017D20Microphone_ExpVERSION.SetSendNotification(send);

            _TIMP017D20Microphone_ExpUNIT.SetSendNotification(send);

            _TIMP017D20Microphone_ExpRECEIVER.SetSendNotification(send);

            _TIMP017D20Microphone_ExpSLOT1.SetSendNotification(send);

            _TIMP017D20Microphone_ExpSLOT2.SetSendNotification(send);

            _TIMP017D20Microphone_ExpGPIO_IN1.SetSendNotification(send);

            _TIMP017D20Microphone_ExpGPIO_IN2.SetSendNotification(send);

            _TIMP017D20Microphone_ExpGPIO_OUT1.SetSendNotification(send);

            _TIMP017D20Microphone_ExpGPIO_OUT2.SetSendNotification(send);

            _TIMP017D20Microphone_ExpEXP.SetSendNotification(send);
        }

        /// <summary>
        /// Is this object is valid (i.e. does it pass all validation logic that includes boundaries checks and other exception case that we want to disallow)
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            // Starts valid and is cleared only by the range test below. 4294967041 gives false,
            // and any value from 0 to 4294967040 gives true.
            bool valid = true;

            if ((id < 0) || (id > 4294967040))
                valid = false;
            else
                if ((id % 1 != 0) && (id != 4294967040))
                valid = false;

            return valid;
         
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;

            // Null or more than 255 characters gives false. The empty string and exactly 255
            // characters give true.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
                valid = false;

            return valid;
         
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;

            // Same bounds as IsValidRmrLabel: null fails, and lengths from 0 to 255 pass.
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
                valid = false;

            return valid;
         
        }
        public bool TIMP017D20Microphone_ExpLEVELEquals(CTIMP017D20Microphone_ExpLEVEL other)
        {
            // Compares this object's current LEVEL child with a given instance through that type's
            // Equals. The other helpers below do the same for their own child.
            return _TIMP017D20Microphone_ExpLEVEL.Equals(other);
        }

        public bool TIMP017D20Microphone_ExpLOCATEEquals(CTIMP017D20Microphone_ExpLOCATE other)
        {
            return _TIMP017D20Microphone_ExpLOCATE.Equals(other);
        }

        public bool TIMP017D20Microphone_ExpVERSIONEquals(CTIMP017D20Microphone_ExpVERSION other)
        {
            return _TIMP017D20Microphone_ExpVERSION.Equals(other);
        }

        public bool TIMP017D20Microphone_ExpUNITEquals(CTIMP017D20Microphone_ExpUNIT other)
        {
            return _TIMP017D20Microphone_ExpUNIT.Equals(other);
        }

        public bool TIMP017D20Microphone_ExpRECEIVEREquals(CTIMP017D20Microphone_ExpRECEIVER other)
        {
            return _TIMP017D20Microphone_ExpRECEIVER.Equals(other);
        }

        public bool TIMP017D20Microphone_ExpSLOT1Equals(CTIMP017D20Microphone_ExpSLOT1 other)
        {
            return _TIMP017D20Microphone_ExpSLOT1.Equals(other);
        }

        public bool TIMP017D20Microphone_ExpSLOT2Equals(CTIMP017D20Microphone_ExpSLOT2 other)
        {
            return _TIMP017D20Microphone_ExpSLOT2.Equals(other);
        }

        public bool TIMP017D20Microphone_ExpGPIO_IN1Equals(CTIMP017D20Microphone_ExpGPIO_IN1 other)
        {
            return _TIMP017D20Microphone_ExpGPIO_IN1.Equals(other);
        }

        public bool TIMP017D20Microphone_ExpGPIO_IN2Equals(CTIMP017D20Microphone_ExpGPIO_IN2 other)
        {
            return _TIMP017D20Microphone_ExpGPIO_IN2.Equals(other);
        }

        public bool TIMP017D20Microphone_ExpGPIO_OUT1Equals(CTIMP017D20Microphone_ExpGPIO_OUT1 other)
        {
            return _TIMP017D20Microphone_ExpGPIO_OUT1.Equals(other);
        }

        public bool TIMP017D20Microphone_ExpGPIO_OUT2Equals(CTIMP017D20Microphone_ExpGPIO_OUT2 other)
        {
            return _TIMP017D20Microphone_ExpGPIO_OUT2.Equals(other);
        }

        public bool TIMP017D20Microphone_ExpEXPEquals(CTIMP017D20Microphone_ExpEXP other)
        {
            return _TIMP017D20Microphone_ExpEXP.Equals(other);
        }

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Declared virtual, so a derived class can override how handlers are added and stored.
        /// </summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged event
        /// </summary>
        /// <param name="name">Name of property</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // _SendNotification is checked here as well as in the setters, so a derived class that
            // calls this method directly still respects the muting. With no subscribers the call
            // does nothing.
            if (PropertyChanged != null && _SendNotification) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }

        #endregion

    }

}
