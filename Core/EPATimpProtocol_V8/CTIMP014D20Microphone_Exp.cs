/*
 * Holds one configurable block: an ID and two text fields, plus twelve owned sub-objects, and
 * turns them into comma-separated EPA strings. The setters check each incoming value before
 * storing it and then raise PropertyChanged, and one flag can silence those events for this object
 * and every child. SetDefaultValues and SetValues fill the object and its children; the copy
 * constructor runs both, in that order. The config and macro builders add a prefix of their own,
 * then pass it to the children in a fixed order or pick one child by number. Equality covers all
 * children, while the hash uses only the three scalar fields.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using DaldaVan;

namespace EPATimpProtocol_V8
{
    public class CTIMP014D20Microphone_Exp : INotifyPropertyChanged
    {
        /// <summary>
        /// Sequential layout with one-byte packing; the class keeps its ID and both strings in this
        /// single struct rather than in separate fields.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014D20Microphone_Exp
        {
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// The constructor sets both strings to string.Empty and the setters reject null, so
        /// RmrLabel and RmrType are never null here; GetHashCode relies on that.
        /// </summary>
        private STIMP014D20Microphone_Exp _TIMP014D20Microphone_Exp;
        /// <summary>
        /// Each child is created when the object is built, so these getters never return null
        /// unless a caller assigns null through the public setters below.
        /// </summary>
        private CTIMP014D20Microphone_ExpLEVEL _TIMP014D20Microphone_ExpLEVEL = new CTIMP014D20Microphone_ExpLEVEL();
        private CTIMP014D20Microphone_ExpLOCATE _TIMP014D20Microphone_ExpLOCATE = new CTIMP014D20Microphone_ExpLOCATE();
        private CTIMP014D20Microphone_ExpVERSION _TIMP014D20Microphone_ExpVERSION = new CTIMP014D20Microphone_ExpVERSION();
        private CTIMP014D20Microphone_ExpUNIT _TIMP014D20Microphone_ExpUNIT = new CTIMP014D20Microphone_ExpUNIT();
        private CTIMP014D20Microphone_ExpRECEIVER _TIMP014D20Microphone_ExpRECEIVER = new CTIMP014D20Microphone_ExpRECEIVER();
        private CTIMP014D20Microphone_ExpSLOT1 _TIMP014D20Microphone_ExpSLOT1 = new CTIMP014D20Microphone_ExpSLOT1();
        private CTIMP014D20Microphone_ExpSLOT2 _TIMP014D20Microphone_ExpSLOT2 = new CTIMP014D20Microphone_ExpSLOT2();
        private CTIMP014D20Microphone_ExpGPIO_IN1 _TIMP014D20Microphone_ExpGPIO_IN1 = new CTIMP014D20Microphone_ExpGPIO_IN1();
        private CTIMP014D20Microphone_ExpGPIO_IN2 _TIMP014D20Microphone_ExpGPIO_IN2 = new CTIMP014D20Microphone_ExpGPIO_IN2();
        private CTIMP014D20Microphone_ExpGPIO_OUT1 _TIMP014D20Microphone_ExpGPIO_OUT1 = new CTIMP014D20Microphone_ExpGPIO_OUT1();
        private CTIMP014D20Microphone_ExpGPIO_OUT2 _TIMP014D20Microphone_ExpGPIO_OUT2 = new CTIMP014D20Microphone_ExpGPIO_OUT2();
        private CTIMP014D20Microphone_ExpEXP _TIMP014D20Microphone_ExpEXP = new CTIMP014D20Microphone_ExpEXP();
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;

        /// <summary>
        /// The struct strings are set to empty before SetDefaultValues runs, so the setters'
        /// comparisons and GetHashCode never see null during construction.
        /// </summary>
        public CTIMP014D20Microphone_Exp()
        {
            _TIMP014D20Microphone_Exp.RmrLabel = string.Empty;
            _TIMP014D20Microphone_Exp.RmrType = string.Empty;
            // SetDefaultValues is virtual, so an override in a derived class runs here, before
            // that class's own constructor body has run.
            SetDefaultValues();
        }
        /// <summary>
        /// this() runs first and fills in defaults; SetValues then copies the source's values over
        /// them. A null argument throws at the first access inside SetValues.
        /// </summary>
        public CTIMP014D20Microphone_Exp(CTIMP014D20Microphone_Exp timp014d20microphone_exp) : this()
        {
            SetValues(timp014d20microphone_exp);
        }
        ~CTIMP014D20Microphone_Exp()
        {
        }

        public UInt32 ID
        {
            get { return _TIMP014D20Microphone_Exp.ID; }
            set
            {
                // A value equal to the stored one skips the store, but the notification below is
                // still raised.
                if(value != _TIMP014D20Microphone_Exp.ID)
                {
                    UInt32 v = value;
                    // Inputs above 4294967040 are capped to it rather than rejected; for example
                    // 4294967295 is stored as 4294967040.
                    if(v > 4294967040)
                        v = 4294967040;
                    if(v < 0)
                        v = 0;

                    // A value that fails the check leaves the old ID in place without any error.
                    if(IsValidID(v))
                    {
                        _TIMP014D20Microphone_Exp.ID = v;
                    }
                }
                // Raised whether or not the value changed or was accepted, so listeners may get
                // events for assignments that had no effect.
                if(_SendNotification) OnPropertyChanged("ID");
            }
        }
        public string RmrLabel
        {
            get { return _TIMP014D20Microphone_Exp.RmrLabel; }
            set
            {
                if(value != _TIMP014D20Microphone_Exp.RmrLabel)
                {
                    string v = value;
                    // Null or strings longer than 255 characters are dropped silently and the old
                    // label is kept; for example a 300-character string leaves RmrLabel unchanged.
                    if(IsValidRmrLabel(v))
                    {
                        _TIMP014D20Microphone_Exp.RmrLabel = v;
                    }
                }
                // As with ID, the event fires even when the assignment was a no-op or was
                // rejected.
                if(_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }
        public string RmrType
        {
            get { return _TIMP014D20Microphone_Exp.RmrType; }
            set
            {
                if(value != _TIMP014D20Microphone_Exp.RmrType)
                {
                    string v = value;
                    // Same rule as RmrLabel: null or more than 255 characters keeps the previous
                    // value.
                    if(IsValidRmrType(v))
                    {
                        _TIMP014D20Microphone_Exp.RmrType = v;
                    }
                }
                if(_SendNotification) OnPropertyChanged("RmrType");
            }
        }
        /// <summary>
        /// The child setters swap the reference directly, with no null check, validation or
        /// PropertyChanged event, unlike the scalar properties above.
        /// </summary>
        public CTIMP014D20Microphone_ExpLEVEL TIMP014D20Microphone_ExpLEVEL
        {
            get { return _TIMP014D20Microphone_ExpLEVEL; }
            set { _TIMP014D20Microphone_ExpLEVEL = value; }
        }
        public CTIMP014D20Microphone_ExpLOCATE TIMP014D20Microphone_ExpLOCATE
        {
            get { return _TIMP014D20Microphone_ExpLOCATE; }
            set { _TIMP014D20Microphone_ExpLOCATE = value; }
        }
        public CTIMP014D20Microphone_ExpVERSION TIMP014D20Microphone_ExpVERSION
        {
            get { return _TIMP014D20Microphone_ExpVERSION; }
            set { _TIMP014D20Microphone_ExpVERSION = value; }
        }
        public CTIMP014D20Microphone_ExpUNIT TIMP014D20Microphone_ExpUNIT
        {
            get { return _TIMP014D20Microphone_ExpUNIT; }
            set { _TIMP014D20Microphone_ExpUNIT = value; }
        }
        public CTIMP014D20Microphone_ExpRECEIVER TIMP014D20Microphone_ExpRECEIVER
        {
            get { return _TIMP014D20Microphone_ExpRECEIVER; }
            set { _TIMP014D20Microphone_ExpRECEIVER = value; }
        }
        public CTIMP014D20Microphone_ExpSLOT1 TIMP014D20Microphone_ExpSLOT1
        {
            get { return _TIMP014D20Microphone_ExpSLOT1; }
            set { _TIMP014D20Microphone_ExpSLOT1 = value; }
        }
        public CTIMP014D20Microphone_ExpSLOT2 TIMP014D20Microphone_ExpSLOT2
        {
            get { return _TIMP014D20Microphone_ExpSLOT2; }
            set { _TIMP014D20Microphone_ExpSLOT2 = value; }
        }
        public CTIMP014D20Microphone_ExpGPIO_IN1 TIMP014D20Microphone_ExpGPIO_IN1
        {
            get { return _TIMP014D20Microphone_ExpGPIO_IN1; }
            set { _TIMP014D20Microphone_ExpGPIO_IN1 = value; }
        }
        public CTIMP014D20Microphone_ExpGPIO_IN2 TIMP014D20Microphone_ExpGPIO_IN2
        {
            get { return _TIMP014D20Microphone_ExpGPIO_IN2; }
            set { _TIMP014D20Microphone_ExpGPIO_IN2 = value; }
        }
        public CTIMP014D20Microphone_ExpGPIO_OUT1 TIMP014D20Microphone_ExpGPIO_OUT1
        {
            get { return _TIMP014D20Microphone_ExpGPIO_OUT1; }
            set { _TIMP014D20Microphone_ExpGPIO_OUT1 = value; }
        }
        public CTIMP014D20Microphone_ExpGPIO_OUT2 TIMP014D20Microphone_ExpGPIO_OUT2
        {
            get { return _TIMP014D20Microphone_ExpGPIO_OUT2; }
            set { _TIMP014D20Microphone_ExpGPIO_OUT2 = value; }
        }
        public CTIMP014D20Microphone_ExpEXP TIMP014D20Microphone_ExpEXP
        {
            get { return _TIMP014D20Microphone_ExpEXP; }
            set { _TIMP014D20Microphone_ExpEXP = value; }
        }

        /// <summary>
        /// Fixed per-field values that the instance members read back; GetEPAPayloadLength uses
        /// ID_MaxParameterSize, so its output follows this constant.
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
        /// Goes through the property setters, so the scalar values are validated and, if
        /// notification is on, each raises PropertyChanged. Every child is reset to its own
        /// defaults and then given ID 1, so the children end up with ID 1 even though this object's
        /// ID is 0.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // 0 passes IsValidID and differs from nothing stored yet only if a prior value was
            // set; either way it ends at 0.
            ID = 0;
            RmrLabel = "";
            RmrType = "";
            TIMP014D20Microphone_ExpLEVEL.SetDefaultValues();
            TIMP014D20Microphone_ExpLEVEL.ID = 1;
            TIMP014D20Microphone_ExpLOCATE.SetDefaultValues();
            TIMP014D20Microphone_ExpLOCATE.ID = 1;
            TIMP014D20Microphone_ExpVERSION.SetDefaultValues();
            TIMP014D20Microphone_ExpVERSION.ID = 1;
            TIMP014D20Microphone_ExpUNIT.SetDefaultValues();
            TIMP014D20Microphone_ExpUNIT.ID = 1;
            TIMP014D20Microphone_ExpRECEIVER.SetDefaultValues();
            TIMP014D20Microphone_ExpRECEIVER.ID = 1;
            TIMP014D20Microphone_ExpSLOT1.SetDefaultValues();
            TIMP014D20Microphone_ExpSLOT1.ID = 1;
            TIMP014D20Microphone_ExpSLOT2.SetDefaultValues();
            TIMP014D20Microphone_ExpSLOT2.ID = 1;
            TIMP014D20Microphone_ExpGPIO_IN1.SetDefaultValues();
            TIMP014D20Microphone_ExpGPIO_IN1.ID = 1;
            TIMP014D20Microphone_ExpGPIO_IN2.SetDefaultValues();
            TIMP014D20Microphone_ExpGPIO_IN2.ID = 1;
            TIMP014D20Microphone_ExpGPIO_OUT1.SetDefaultValues();
            TIMP014D20Microphone_ExpGPIO_OUT1.ID = 1;
            TIMP014D20Microphone_ExpGPIO_OUT2.SetDefaultValues();
            TIMP014D20Microphone_ExpGPIO_OUT2.ID = 1;
            TIMP014D20Microphone_ExpEXP.SetDefaultValues();
            TIMP014D20Microphone_ExpEXP.ID = 1;
        }

        /// <summary>
        /// Scalar values go through the setters, so they are checked again against this object's
        /// rules. Each child is replaced by a new instance built from the source's child, so this
        /// object does not share child instances with the source. The replacements go through the
        /// public child setters, which raise no events.
        /// </summary>
        public void SetValues(CTIMP014D20Microphone_Exp timp014d20microphone_exp)
        {
            ID = timp014d20microphone_exp.ID;
            RmrLabel = timp014d20microphone_exp.RmrLabel;
            RmrType = timp014d20microphone_exp.RmrType;
            TIMP014D20Microphone_ExpLEVEL = new CTIMP014D20Microphone_ExpLEVEL(timp014d20microphone_exp.TIMP014D20Microphone_ExpLEVEL);
            TIMP014D20Microphone_ExpLOCATE = new CTIMP014D20Microphone_ExpLOCATE(timp014d20microphone_exp.TIMP014D20Microphone_ExpLOCATE);
            TIMP014D20Microphone_ExpVERSION = new CTIMP014D20Microphone_ExpVERSION(timp014d20microphone_exp.TIMP014D20Microphone_ExpVERSION);
            TIMP014D20Microphone_ExpUNIT = new CTIMP014D20Microphone_ExpUNIT(timp014d20microphone_exp.TIMP014D20Microphone_ExpUNIT);
            TIMP014D20Microphone_ExpRECEIVER = new CTIMP014D20Microphone_ExpRECEIVER(timp014d20microphone_exp.TIMP014D20Microphone_ExpRECEIVER);
            TIMP014D20Microphone_ExpSLOT1 = new CTIMP014D20Microphone_ExpSLOT1(timp014d20microphone_exp.TIMP014D20Microphone_ExpSLOT1);
            TIMP014D20Microphone_ExpSLOT2 = new CTIMP014D20Microphone_ExpSLOT2(timp014d20microphone_exp.TIMP014D20Microphone_ExpSLOT2);
            TIMP014D20Microphone_ExpGPIO_IN1 = new CTIMP014D20Microphone_ExpGPIO_IN1(timp014d20microphone_exp.TIMP014D20Microphone_ExpGPIO_IN1);
            TIMP014D20Microphone_ExpGPIO_IN2 = new CTIMP014D20Microphone_ExpGPIO_IN2(timp014d20microphone_exp.TIMP014D20Microphone_ExpGPIO_IN2);
            TIMP014D20Microphone_ExpGPIO_OUT1 = new CTIMP014D20Microphone_ExpGPIO_OUT1(timp014d20microphone_exp.TIMP014D20Microphone_ExpGPIO_OUT1);
            TIMP014D20Microphone_ExpGPIO_OUT2 = new CTIMP014D20Microphone_ExpGPIO_OUT2(timp014d20microphone_exp.TIMP014D20Microphone_ExpGPIO_OUT2);
            TIMP014D20Microphone_ExpEXP = new CTIMP014D20Microphone_ExpEXP(timp014d20microphone_exp.TIMP014D20Microphone_ExpEXP);
        }

        /// <summary>
        /// The 'is' test makes null and objects of other types compare unequal before any cast
        /// runs. Strings are compared by value with ==, and each child decides its own equality;
        /// the comparison stops at the first field that differs.
        /// </summary>
        public override bool Equals(Object other)
        {
            return  other is CTIMP014D20Microphone_Exp &&
                    _TIMP014D20Microphone_Exp.ID == ((CTIMP014D20Microphone_Exp)other)._TIMP014D20Microphone_Exp.ID &&
                    _TIMP014D20Microphone_Exp.RmrLabel == ((CTIMP014D20Microphone_Exp)other)._TIMP014D20Microphone_Exp.RmrLabel &&
                    _TIMP014D20Microphone_Exp.RmrType == ((CTIMP014D20Microphone_Exp)other)._TIMP014D20Microphone_Exp.RmrType &&
                    _TIMP014D20Microphone_ExpLEVEL.Equals(((CTIMP014D20Microphone_Exp)other)._TIMP014D20Microphone_ExpLEVEL) &&
                    _TIMP014D20Microphone_ExpLOCATE.Equals(((CTIMP014D20Microphone_Exp)other)._TIMP014D20Microphone_ExpLOCATE) &&
                    _TIMP014D20Microphone_ExpVERSION.Equals(((CTIMP014D20Microphone_Exp)other)._TIMP014D20Microphone_ExpVERSION) &&
                    _TIMP014D20Microphone_ExpUNIT.Equals(((CTIMP014D20Microphone_Exp)other)._TIMP014D20Microphone_ExpUNIT) &&
                    _TIMP014D20Microphone_ExpRECEIVER.Equals(((CTIMP014D20Microphone_Exp)other)._TIMP014D20Microphone_ExpRECEIVER) &&
                    _TIMP014D20Microphone_ExpSLOT1.Equals(((CTIMP014D20Microphone_Exp)other)._TIMP014D20Microphone_ExpSLOT1) &&
                    _TIMP014D20Microphone_ExpSLOT2.Equals(((CTIMP014D20Microphone_Exp)other)._TIMP014D20Microphone_ExpSLOT2) &&
                    _TIMP014D20Microphone_ExpGPIO_IN1.Equals(((CTIMP014D20Microphone_Exp)other)._TIMP014D20Microphone_ExpGPIO_IN1) &&
                    _TIMP014D20Microphone_ExpGPIO_IN2.Equals(((CTIMP014D20Microphone_Exp)other)._TIMP014D20Microphone_ExpGPIO_IN2) &&
                    _TIMP014D20Microphone_ExpGPIO_OUT1.Equals(((CTIMP014D20Microphone_Exp)other)._TIMP014D20Microphone_ExpGPIO_OUT1) &&
                    _TIMP014D20Microphone_ExpGPIO_OUT2.Equals(((CTIMP014D20Microphone_Exp)other)._TIMP014D20Microphone_ExpGPIO_OUT2) &&
                    _TIMP014D20Microphone_ExpEXP.Equals(((CTIMP014D20Microphone_Exp)other)._TIMP014D20Microphone_ExpEXP);
        }
        
        /// <summary>
        /// Only ID and the two strings feed the hash, so objects that differ only in their children
        /// share a hash, which still agrees with Equals. unchecked lets the multiply overflow and
        /// wrap instead of throwing.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                // The cast wraps large IDs: 4294967040 becomes -256, and the hash then continues
                // from that negative start.
                int hash = (int)_TIMP014D20Microphone_Exp.ID;
                // Safe to call because the struct strings are kept non-null by the constructor and
                // the setters.
                hash = hash * 31 + _TIMP014D20Microphone_Exp.RmrLabel.GetHashCode();
                hash = hash * 31 + _TIMP014D20Microphone_Exp.RmrType.GetHashCode();
                return hash;
            }
        }

        /// <summary>
        /// Returns true as soon as any one of the three stored fields passes its check; the
        /// children are not consulted.
        /// </summary>
        public virtual bool IsValid()
        {
            return  IsValidID(_TIMP014D20Microphone_Exp.ID) ||
                    IsValidRmrLabel(_TIMP014D20Microphone_Exp.RmrLabel) ||
                    IsValidRmrType(_TIMP014D20Microphone_Exp.RmrType);
        }

        /// <summary>
        /// Builds the prefix "33,&lt;ID&gt;," (for ID 7, "33,7,") and hands that prefix and the
        /// same string reference to this object's own overload and then to each of the twelve
        /// children. The calls run in this order, so any text they add appears in this order.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = (string.Format("{0},{1},", 33, ID));
            // Calls the overload below, which is empty here; a derived class can override it to
            // add this object's own entries before the children's.
            GetEPAConfigString(configBeginning, ref configString);

            _TIMP014D20Microphone_ExpLEVEL.GetEPAConfigString(configBeginning, ref configString);
            _TIMP014D20Microphone_ExpLOCATE.GetEPAConfigString(configBeginning, ref configString);
            _TIMP014D20Microphone_ExpVERSION.GetEPAConfigString(configBeginning, ref configString);
            _TIMP014D20Microphone_ExpUNIT.GetEPAConfigString(configBeginning, ref configString);
            _TIMP014D20Microphone_ExpRECEIVER.GetEPAConfigString(configBeginning, ref configString);
            _TIMP014D20Microphone_ExpSLOT1.GetEPAConfigString(configBeginning, ref configString);
            _TIMP014D20Microphone_ExpSLOT2.GetEPAConfigString(configBeginning, ref configString);
            _TIMP014D20Microphone_ExpGPIO_IN1.GetEPAConfigString(configBeginning, ref configString);
            _TIMP014D20Microphone_ExpGPIO_IN2.GetEPAConfigString(configBeginning, ref configString);
            _TIMP014D20Microphone_ExpGPIO_OUT1.GetEPAConfigString(configBeginning, ref configString);
            _TIMP014D20Microphone_ExpGPIO_OUT2.GetEPAConfigString(configBeginning, ref configString);
            _TIMP014D20Microphone_ExpEXP.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Hook for adding this object's own entries with the given prefix; the base version adds
        /// nothing and leaves configString unchanged.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        /// <summary>
        /// Overwrites configString instead of adding to it, and leaves off the trailing comma: for
        /// ID 7 the result is "33,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 33, ID);
        }

        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string macroBeginning = (string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber));
            switch(subBlockNumber)
            {
                case 1:
                    _TIMP014D20Microphone_ExpLEVEL.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 2:
                    _TIMP014D20Microphone_ExpLOCATE.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 3:
                    _TIMP014D20Microphone_ExpVERSION.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 4:
                    _TIMP014D20Microphone_ExpUNIT.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 5:
                    _TIMP014D20Microphone_ExpRECEIVER.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 6:
                    _TIMP014D20Microphone_ExpSLOT1.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 7:
                    _TIMP014D20Microphone_ExpSLOT2.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 8:
                    _TIMP014D20Microphone_ExpGPIO_IN1.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 9:
                    _TIMP014D20Microphone_ExpGPIO_IN2.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 10:
                    _TIMP014D20Microphone_ExpGPIO_OUT1.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 11:
                    _TIMP014D20Microphone_ExpGPIO_OUT2.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 12:
                    _TIMP014D20Microphone_ExpEXP.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
            }
        }

        /// <summary>
        /// Formats ID_MaxParameterSize, which is always 0, so the result is always "0".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 val = ID_MaxParameterSize;
            payloadLength = string.Format("{0}", val);
        }

        /// <summary>
        /// Base versions do nothing; payload is left as the caller passed it and incoming payloads
        /// are ignored unless a derived class overrides these.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }

        public virtual void SetEPACommandPayload(string payload)
        {
        }

        /// <summary>
        /// Sets the flag here and forwards the same value to all twelve current children. A child
        /// assigned later through a property setter or SetValues is not updated by this call, so
        /// call it again after replacing children.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            _TIMP014D20Microphone_ExpLEVEL.SetSendNotification(send);
            _TIMP014D20Microphone_ExpLOCATE.SetSendNotification(send);
            _TIMP014D20Microphone_ExpVERSION.SetSendNotification(send);
            _TIMP014D20Microphone_ExpUNIT.SetSendNotification(send);
            _TIMP014D20Microphone_ExpRECEIVER.SetSendNotification(send);
            _TIMP014D20Microphone_ExpSLOT1.SetSendNotification(send);
            _TIMP014D20Microphone_ExpSLOT2.SetSendNotification(send);
            _TIMP014D20Microphone_ExpGPIO_IN1.SetSendNotification(send);
            _TIMP014D20Microphone_ExpGPIO_IN2.SetSendNotification(send);
            _TIMP014D20Microphone_ExpGPIO_OUT1.SetSendNotification(send);
            _TIMP014D20Microphone_ExpGPIO_OUT2.SetSendNotification(send);
            _TIMP014D20Microphone_ExpEXP.SetSendNotification(send);
        }

        /// <summary>
        /// Accepts values from 0 up to 4294967040 and rejects larger ones; through the ID setter
        /// input is already capped at that ceiling, so it passes.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool result = true; // By default we assume that the value is valid

            if(id < 0 || id > 4294967040)
                result = false;
            else if(((id % 1) != 0) && (id != 4294967040))
                result = false;

            return result;
        }
        /// <summary>
        /// Rejects null and anything over 255 characters; the empty string is accepted, which is
        /// why the constructor and SetDefaultValues can store "".
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool result = true; // By default we assume that the value is valid

            if(null == rmrlabel || rmrlabel.Length < 0 || rmrlabel.Length > 255)
                result = false;

            return result;
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool result = true; // By default we assume that the value is valid

            if(null == rmrtype || rmrtype.Length < 0 || rmrtype.Length > 255)
                result = false;

            return result;
        }
        /// <summary>
        /// Each helper compares only the one named child with the argument, using that child's
        /// Equals, and ignores every other field.
        /// </summary>
        public bool TIMP014D20Microphone_ExpLEVELEquals(CTIMP014D20Microphone_ExpLEVEL other)
        {
            return _TIMP014D20Microphone_ExpLEVEL.Equals(other);
        }
        public bool TIMP014D20Microphone_ExpLOCATEEquals(CTIMP014D20Microphone_ExpLOCATE other)
        {
            return _TIMP014D20Microphone_ExpLOCATE.Equals(other);
        }
        public bool TIMP014D20Microphone_ExpVERSIONEquals(CTIMP014D20Microphone_ExpVERSION other)
        {
            return _TIMP014D20Microphone_ExpVERSION.Equals(other);
        }
        public bool TIMP014D20Microphone_ExpUNITEquals(CTIMP014D20Microphone_ExpUNIT other)
        {
            return _TIMP014D20Microphone_ExpUNIT.Equals(other);
        }
        public bool TIMP014D20Microphone_ExpRECEIVEREquals(CTIMP014D20Microphone_ExpRECEIVER other)
        {
            return _TIMP014D20Microphone_ExpRECEIVER.Equals(other);
        }
        public bool TIMP014D20Microphone_ExpSLOT1Equals(CTIMP014D20Microphone_ExpSLOT1 other)
        {
            return _TIMP014D20Microphone_ExpSLOT1.Equals(other);
        }
        public bool TIMP014D20Microphone_ExpSLOT2Equals(CTIMP014D20Microphone_ExpSLOT2 other)
        {
            return _TIMP014D20Microphone_ExpSLOT2.Equals(other);
        }
        public bool TIMP014D20Microphone_ExpGPIO_IN1Equals(CTIMP014D20Microphone_ExpGPIO_IN1 other)
        {
            return _TIMP014D20Microphone_ExpGPIO_IN1.Equals(other);
        }
        public bool TIMP014D20Microphone_ExpGPIO_IN2Equals(CTIMP014D20Microphone_ExpGPIO_IN2 other)
        {
            return _TIMP014D20Microphone_ExpGPIO_IN2.Equals(other);
        }
        public bool TIMP014D20Microphone_ExpGPIO_OUT1Equals(CTIMP014D20Microphone_ExpGPIO_OUT1 other)
        {
            return _TIMP014D20Microphone_ExpGPIO_OUT1.Equals(other);
        }
        public bool TIMP014D20Microphone_ExpGPIO_OUT2Equals(CTIMP014D20Microphone_ExpGPIO_OUT2 other)
        {
            return _TIMP014D20Microphone_ExpGPIO_OUT2.Equals(other);
        }
        public bool TIMP014D20Microphone_ExpEXPEquals(CTIMP014D20Microphone_ExpEXP other)
        {
            return _TIMP014D20Microphone_ExpEXP.Equals(other);
        }

        /// <summary>
        /// virtual so a derived class can override how handlers are stored.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Checks _SendNotification again here, so an event is raised only when the flag is on and
        /// at least one handler is attached; during construction no handlers exist yet.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if(PropertyChanged !=null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
