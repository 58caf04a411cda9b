/*
 * Holds the settings of one microphone block as a tree of objects. The root keeps an ID and two
 * label strings in a packed struct, and twenty-one child objects each hold one group of settings.
 * Calls on the root, such as default resets, copying, equality, notification switching and
 * config-string building, are passed down to every child in a fixed order. Sub-block numbers 1 to
 * 21 pick those same children, in the same order, when building macro strings. Property setters
 * check each value, keep the old value if the check fails, and then raise PropertyChanged unless
 * notifications are turned off.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Mutable model for one microphone block; it raises PropertyChanged only for its own three
    /// fields, not for changes made inside its child objects.
    /// </summary>
    public class CTIMP013Bma360_Mic : INotifyPropertyChanged
    {
        /// <summary>
        /// Block type number; the config-string methods write the same number, 48, as a literal
        /// instead of reading this constant.
        /// </summary>
        public const ushort k_IPID = 48;
        /// <summary>
        /// Sequential layout with Pack = 1 keeps the fields in declaration order with no padding
        /// between them; the two string fields are references, not inline text.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct STIMP013Bma360_Mic
        {
            /// <summary>
            /// Stored value behind the ID property; the setter keeps it between 0 and 0xFFFFFF00.
            /// </summary>
            public UInt32 ID;
            /// <summary>
            /// Label text of at most 255 characters; the constructor sets it to an empty string so
            /// it is never null.
            /// </summary>
            public String RmrLabel;
            public String RmrType;
        }
        /// <summary>
        /// Root fields only; the child groups below live in their own objects, not in this struct.
        /// </summary>
        private STIMP013Bma360_Mic _TIMP013Bma360_Mic = new();
        /// <summary>
        /// Child for sub-block 1; the fields below, in this order, match sub-blocks 1 to 21 in
        /// GetEPAMacroString and the call order in every method that walks the children.
        /// </summary>
        private CTIMP013Bma360_MicLEVEL _TIMP013Bma360_MicLEVEL = new CTIMP013Bma360_MicLEVEL();
        private CTIMP013Bma360_MicAEC _TIMP013Bma360_MicAEC = new CTIMP013Bma360_MicAEC();
        private CTIMP013Bma360_MicNC _TIMP013Bma360_MicNC = new CTIMP013Bma360_MicNC();
        private CTIMP013Bma360_MicAGC _TIMP013Bma360_MicAGC = new CTIMP013Bma360_MicAGC();
        private CTIMP013Bma360_MicAGC_ALC _TIMP013Bma360_MicAGC_ALC = new CTIMP013Bma360_MicAGC_ALC();
        private CTIMP013Bma360_MicNLP _TIMP013Bma360_MicNLP = new CTIMP013Bma360_MicNLP();
        private CTIMP013Bma360_MicBEAMS _TIMP013Bma360_MicBEAMS = new CTIMP013Bma360_MicBEAMS();
        private CTIMP013Bma360_MicBF _TIMP013Bma360_MicBF = new CTIMP013Bma360_MicBF();
        private CTIMP013Bma360_MicLED_CONTROL _TIMP013Bma360_MicLED_CONTROL = new CTIMP013Bma360_MicLED_CONTROL();
        private CTIMP013Bma360_MicINPUT_CHANNEL _TIMP013Bma360_MicINPUT_CHANNEL = new CTIMP013Bma360_MicINPUT_CHANNEL();
        private CTIMP013Bma360_MicOUTPUT_CHANNEL _TIMP013Bma360_MicOUTPUT_CHANNEL = new CTIMP013Bma360_MicOUTPUT_CHANNEL();
        private CTIMP013Bma360_MicFILTER_1 _TIMP013Bma360_MicFILTER_1 = new CTIMP013Bma360_MicFILTER_1();
        private CTIMP013Bma360_MicFILTER_2 _TIMP013Bma360_MicFILTER_2 = new CTIMP013Bma360_MicFILTER_2();
        private CTIMP013Bma360_MicFILTER_3 _TIMP013Bma360_MicFILTER_3 = new CTIMP013Bma360_MicFILTER_3();
        private CTIMP013Bma360_MicFILTER_4 _TIMP013Bma360_MicFILTER_4 = new CTIMP013Bma360_MicFILTER_4();
        private CTIMP013Bma360_MicGATING _TIMP013Bma360_MicGATING = new CTIMP013Bma360_MicGATING();
        private CTIMP013Bma360_MicEBUSS _TIMP013Bma360_MicEBUSS = new CTIMP013Bma360_MicEBUSS();
        private CTIMP013Bma360_MicUNIT _TIMP013Bma360_MicUNIT = new CTIMP013Bma360_MicUNIT();
        private CTIMP013Bma360_MicVERSION _TIMP013Bma360_MicVERSION = new CTIMP013Bma360_MicVERSION();
        private CTIMP013Bma360_MicLOCATE _TIMP013Bma360_MicLOCATE = new CTIMP013Bma360_MicLOCATE();
        private CTIMP013Bma360_MicEXP _TIMP013Bma360_MicEXP = new CTIMP013Bma360_MicEXP();
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Shared switch read by the property setters and OnPropertyChanged; SetSendNotification
        /// changes it together with the matching switch in every child.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Creates a default instance; no events are raised because nothing can subscribe before
        /// the constructor returns.
        /// </summary>
        public CTIMP013Bma360_Mic()
        {
            // Sets the strings to empty first, so they are never null, even inside an override of
            // SetDefaultValues.
            _TIMP013Bma360_Mic.RmrLabel = string.Empty;
            _TIMP013Bma360_Mic.RmrType = string.Empty;
            // SetDefaultValues is virtual, so an override in a derived type runs here, before that
            // type's own constructor body.
            SetDefaultValues();
        }
        /// <summary>
        /// Copy constructor: this() first gives a full default state, and SetValues then overwrites
        /// it with the source's values.
        /// </summary>
        public CTIMP013Bma360_Mic(CTIMP013Bma360_Mic timp013bma360_mic) : this()
        {
            // The source must not be null; SetValues reads its members without checking.
            SetValues(timp013bma360_mic);
        }
        ~CTIMP013Bma360_Mic()
        {
        }
        public UInt32 ID
        { 
            get { return _TIMP013Bma360_Mic.ID; }
            // A setter that quietly keeps the old value when the new one is invalid, yet still
            // raises the change event.
            set 
            {  
                if (value != _TIMP013Bma360_Mic.ID)
                {
                    UInt32 newValue = value;
                    // Values above the maximum are clamped, not rejected: setting 0xFFFFFFFF
                    // stores 0xFFFFFF00.
                    if (newValue > 0xFFFFFF00) newValue = 0xFFFFFF00; //max
                    if (newValue < 0) newValue = 0;//min
                    
                    
                    // After clamping, IsValidID accepts every value that reaches here, so a
                    // changed value is always stored.
                    if (IsValidID(newValue))
                    {
                        _TIMP013Bma360_Mic.ID = newValue;
                    }
                }
                
                // Runs even when the value did not change or was rejected, so listeners must
                // re-read the property and not assume it changed.
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }
        public string RmrLabel
        { 
            get { return _TIMP013Bma360_Mic.RmrLabel; }
            set 
            {             
                // Strings are compared by value; assigning the current text skips validation, but
                // still raises the change event below.
                if (value != _TIMP013Bma360_Mic.RmrLabel)
                {
                    String newValue = value;
                    
                    // Null or text longer than 255 characters fails the check, and the old label
                    // is kept; for example, 300 characters leaves the previous text in place.
                    if (IsValidRmrLabel(newValue))
                    {
                        _TIMP013Bma360_Mic.RmrLabel = newValue;
                    }
                }
                
                // Raised whether the new text was stored or rejected.
                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }
        public string RmrType
        { 
            get { return _TIMP013Bma360_Mic.RmrType; }
            set 
            {             
                // Works the same way as RmrLabel: null or more than 255 characters keeps the old
                // value.
                if (value != _TIMP013Bma360_Mic.RmrType)
                {
                    String newValue = value;
                    
                    if (IsValidRmrType(newValue))
                    {
                        _TIMP013Bma360_Mic.RmrType = newValue;
                    }
                }
                
                // Raised even when the assignment was rejected or did not change anything.
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }
        /// <summary>
        /// Child accessors replace the reference without checks and without change events; the
        /// other methods use children without null checks, so assigning null makes those methods
        /// throw.
        /// </summary>
        public CTIMP013Bma360_MicLEVEL TIMP013Bma360_MicLEVEL { get => _TIMP013Bma360_MicLEVEL; set => _TIMP013Bma360_MicLEVEL = value; }
        public CTIMP013Bma360_MicAEC TIMP013Bma360_MicAEC { get => _TIMP013Bma360_MicAEC; set => _TIMP013Bma360_MicAEC = value; }
        public CTIMP013Bma360_MicNC TIMP013Bma360_MicNC { get => _TIMP013Bma360_MicNC; set => _TIMP013Bma360_MicNC = value; }
        public CTIMP013Bma360_MicAGC TIMP013Bma360_MicAGC { get => _TIMP013Bma360_MicAGC; set => _TIMP013Bma360_MicAGC = value; }
        public CTIMP013Bma360_MicAGC_ALC TIMP013Bma360_MicAGC_ALC { get => _TIMP013Bma360_MicAGC_ALC; set => _TIMP013Bma360_MicAGC_ALC = value; }
        public CTIMP013Bma360_MicNLP TIMP013Bma360_MicNLP { get => _TIMP013Bma360_MicNLP; set => _TIMP013Bma360_MicNLP = value; }
        public CTIMP013Bma360_MicBEAMS TIMP013Bma360_MicBEAMS { get => _TIMP013Bma360_MicBEAMS; set => _TIMP013Bma360_MicBEAMS = value; }
        public CTIMP013Bma360_MicBF TIMP013Bma360_MicBF { get => _TIMP013Bma360_MicBF; set => _TIMP013Bma360_MicBF = value; }
        public CTIMP013Bma360_MicLED_CONTROL TIMP013Bma360_MicLED_CONTROL { get => _TIMP013Bma360_MicLED_CONTROL; set => _TIMP013Bma360_MicLED_CONTROL = value; }
        public CTIMP013Bma360_MicINPUT_CHANNEL TIMP013Bma360_MicINPUT_CHANNEL { get => _TIMP013Bma360_MicINPUT_CHANNEL; set => _TIMP013Bma360_MicINPUT_CHANNEL = value; }
        public CTIMP013Bma360_MicOUTPUT_CHANNEL TIMP013Bma360_MicOUTPUT_CHANNEL { get => _TIMP013Bma360_MicOUTPUT_CHANNEL; set => _TIMP013Bma360_MicOUTPUT_CHANNEL = value; }
        public CTIMP013Bma360_MicFILTER_1 TIMP013Bma360_MicFILTER_1 { get => _TIMP013Bma360_MicFILTER_1; set => _TIMP013Bma360_MicFILTER_1 = value; }
        public CTIMP013Bma360_MicFILTER_2 TIMP013Bma360_MicFILTER_2 { get => _TIMP013Bma360_MicFILTER_2; set => _TIMP013Bma360_MicFILTER_2 = value; }
        public CTIMP013Bma360_MicFILTER_3 TIMP013Bma360_MicFILTER_3 { get => _TIMP013Bma360_MicFILTER_3; set => _TIMP013Bma360_MicFILTER_3 = value; }
        public CTIMP013Bma360_MicFILTER_4 TIMP013Bma360_MicFILTER_4 { get => _TIMP013Bma360_MicFILTER_4; set => _TIMP013Bma360_MicFILTER_4 = value; }
        public CTIMP013Bma360_MicGATING TIMP013Bma360_MicGATING { get => _TIMP013Bma360_MicGATING; set => _TIMP013Bma360_MicGATING = value; }
        public CTIMP013Bma360_MicEBUSS TIMP013Bma360_MicEBUSS { get => _TIMP013Bma360_MicEBUSS; set => _TIMP013Bma360_MicEBUSS = value; }
        public CTIMP013Bma360_MicUNIT TIMP013Bma360_MicUNIT { get => _TIMP013Bma360_MicUNIT; set => _TIMP013Bma360_MicUNIT = value; }
        public CTIMP013Bma360_MicVERSION TIMP013Bma360_MicVERSION { get => _TIMP013Bma360_MicVERSION; set => _TIMP013Bma360_MicVERSION = value; }
        public CTIMP013Bma360_MicLOCATE TIMP013Bma360_MicLOCATE { get => _TIMP013Bma360_MicLOCATE; set => _TIMP013Bma360_MicLOCATE = value; }
        public CTIMP013Bma360_MicEXP TIMP013Bma360_MicEXP { get => _TIMP013Bma360_MicEXP; set => _TIMP013Bma360_MicEXP = value; }

        /// <summary>
        /// Protocol numbers for the root fields. These fixed values are read by static access;
        /// GetEPAPayloadLength reads ID_MaxParameterSize.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 ID_MaxParameterSize
        {
            get { return 0; }
        }
        /// <summary>
        /// Fixed property identifier for ID; the two string fields use the separate 0x0001xxxx
        /// identifiers below.
        /// </summary>
        public static UInt32 ID_PropertyID
        {
            get { return 0x00001568; }
        }
        public static UInt32 RmrLabel_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 RmrLabel_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 RmrLabel_PropertyID
        {
            get { return 0x00010002; }
        }
        public static UInt32 RmrType_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 RmrType_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 RmrType_PropertyID
        {
            get { return 0x00010003; }
        }

        /// <summary>
        /// Resets the root to ID 0 with empty strings, then resets each child and gives it ID 1;
        /// the child ID is set after that child's own reset, so the reset cannot replace it.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Goes through the ID setter, so a subscriber already attached gets a change event for
            // each field reset here.
            ID = 0;
            RmrLabel = "";
            RmrType = "";
            // Each child is reset in place; the root keeps the same child objects.
            TIMP013Bma360_MicLEVEL.SetDefaultValues();
            TIMP013Bma360_MicLEVEL.ID = 1;
            TIMP013Bma360_MicAEC.SetDefaultValues();
            TIMP013Bma360_MicAEC.ID = 1;
            TIMP013Bma360_MicNC.SetDefaultValues();
            TIMP013Bma360_MicNC.ID = 1;
            TIMP013Bma360_MicAGC.SetDefaultValues();
            TIMP013Bma360_MicAGC.ID = 1;
            TIMP013Bma360_MicAGC_ALC.SetDefaultValues();
            TIMP013Bma360_MicAGC_ALC.ID = 1;
            TIMP013Bma360_MicNLP.SetDefaultValues();
            TIMP013Bma360_MicNLP.ID = 1;
            TIMP013Bma360_MicBEAMS.SetDefaultValues();
            TIMP013Bma360_MicBEAMS.ID = 1;
            TIMP013Bma360_MicBF.SetDefaultValues();
            TIMP013Bma360_MicBF.ID = 1;
            TIMP013Bma360_MicLED_CONTROL.SetDefaultValues();
            TIMP013Bma360_MicLED_CONTROL.ID = 1;
            TIMP013Bma360_MicINPUT_CHANNEL.SetDefaultValues();
            TIMP013Bma360_MicINPUT_CHANNEL.ID = 1;
            TIMP013Bma360_MicOUTPUT_CHANNEL.SetDefaultValues();
            TIMP013Bma360_MicOUTPUT_CHANNEL.ID = 1;
            TIMP013Bma360_MicFILTER_1.SetDefaultValues();
            TIMP013Bma360_MicFILTER_1.ID = 1;
            TIMP013Bma360_MicFILTER_2.SetDefaultValues();
            TIMP013Bma360_MicFILTER_2.ID = 1;
            TIMP013Bma360_MicFILTER_3.SetDefaultValues();
            TIMP013Bma360_MicFILTER_3.ID = 1;
            TIMP013Bma360_MicFILTER_4.SetDefaultValues();
            TIMP013Bma360_MicFILTER_4.ID = 1;
            TIMP013Bma360_MicGATING.SetDefaultValues();
            TIMP013Bma360_MicGATING.ID = 1;
            TIMP013Bma360_MicEBUSS.SetDefaultValues();
            TIMP013Bma360_MicEBUSS.ID = 1;
            TIMP013Bma360_MicUNIT.SetDefaultValues();
            TIMP013Bma360_MicUNIT.ID = 1;
            TIMP013Bma360_MicVERSION.SetDefaultValues();
            TIMP013Bma360_MicVERSION.ID = 1;
            TIMP013Bma360_MicLOCATE.SetDefaultValues();
            TIMP013Bma360_MicLOCATE.ID = 1;
            TIMP013Bma360_MicEXP.SetDefaultValues();
            TIMP013Bma360_MicEXP.ID = 1;
        }
        /// <summary>
        /// Copies another instance into this one: root fields go through the validating setters,
        /// and each child is rebuilt from the source's child.
        /// </summary>
        public void SetValues(CTIMP013Bma360_Mic timp013bma360_mic)
        {
            // Setters are used, so the values are checked again and change events fire if
            // notifications are on.
            ID = timp013bma360_mic.ID;
            RmrLabel = timp013bma360_mic.RmrLabel;
            RmrType = timp013bma360_mic.RmrType;
            // A new child object is built from the source's child, so this object never holds the
            // source's child references; any handlers attached to the old child stay on that
            // discarded object.
            TIMP013Bma360_MicLEVEL = new CTIMP013Bma360_MicLEVEL(timp013bma360_mic.TIMP013Bma360_MicLEVEL);
            TIMP013Bma360_MicAEC = new CTIMP013Bma360_MicAEC(timp013bma360_mic.TIMP013Bma360_MicAEC);
            TIMP013Bma360_MicNC = new CTIMP013Bma360_MicNC(timp013bma360_mic.TIMP013Bma360_MicNC);
            TIMP013Bma360_MicAGC = new CTIMP013Bma360_MicAGC(timp013bma360_mic.TIMP013Bma360_MicAGC);
            TIMP013Bma360_MicAGC_ALC = new CTIMP013Bma360_MicAGC_ALC(timp013bma360_mic.TIMP013Bma360_MicAGC_ALC);
            TIMP013Bma360_MicNLP = new CTIMP013Bma360_MicNLP(timp013bma360_mic.TIMP013Bma360_MicNLP);
            TIMP013Bma360_MicBEAMS = new CTIMP013Bma360_MicBEAMS(timp013bma360_mic.TIMP013Bma360_MicBEAMS);
            TIMP013Bma360_MicBF = new CTIMP013Bma360_MicBF(timp013bma360_mic.TIMP013Bma360_MicBF);
            TIMP013Bma360_MicLED_CONTROL = new CTIMP013Bma360_MicLED_CONTROL(timp013bma360_mic.TIMP013Bma360_MicLED_CONTROL);
            TIMP013Bma360_MicINPUT_CHANNEL = new CTIMP013Bma360_MicINPUT_CHANNEL(timp013bma360_mic.TIMP013Bma360_MicINPUT_CHANNEL);
            TIMP013Bma360_MicOUTPUT_CHANNEL = new CTIMP013Bma360_MicOUTPUT_CHANNEL(timp013bma360_mic.TIMP013Bma360_MicOUTPUT_CHANNEL);
            TIMP013Bma360_MicFILTER_1 = new CTIMP013Bma360_MicFILTER_1(timp013bma360_mic.TIMP013Bma360_MicFILTER_1);
            TIMP013Bma360_MicFILTER_2 = new CTIMP013Bma360_MicFILTER_2(timp013bma360_mic.TIMP013Bma360_MicFILTER_2);
            TIMP013Bma360_MicFILTER_3 = new CTIMP013Bma360_MicFILTER_3(timp013bma360_mic.TIMP013Bma360_MicFILTER_3);
            TIMP013Bma360_MicFILTER_4 = new CTIMP013Bma360_MicFILTER_4(timp013bma360_mic.TIMP013Bma360_MicFILTER_4);
            TIMP013Bma360_MicGATING = new CTIMP013Bma360_MicGATING(timp013bma360_mic.TIMP013Bma360_MicGATING);
            TIMP013Bma360_MicEBUSS = new CTIMP013Bma360_MicEBUSS(timp013bma360_mic.TIMP013Bma360_MicEBUSS);
            TIMP013Bma360_MicUNIT = new CTIMP013Bma360_MicUNIT(timp013bma360_mic.TIMP013Bma360_MicUNIT);
            TIMP013Bma360_MicVERSION = new CTIMP013Bma360_MicVERSION(timp013bma360_mic.TIMP013Bma360_MicVERSION);
            TIMP013Bma360_MicLOCATE = new CTIMP013Bma360_MicLOCATE(timp013bma360_mic.TIMP013Bma360_MicLOCATE);
            TIMP013Bma360_MicEXP = new CTIMP013Bma360_MicEXP(timp013bma360_mic.TIMP013Bma360_MicEXP);
        }
        /// <summary>
        /// Value equality: the type check with 'is' returns false for null or another type, then
        /// the three root fields are compared, then each child through its own Equals.
        /// </summary>
        public override Boolean Equals(Object other)
        {
            // The && chain stops at the first difference; the string fields are compared by
            // ordinal content, not by reference.
            return (other is CTIMP013Bma360_Mic && (_TIMP013Bma360_Mic.ID == ((CTIMP013Bma360_Mic)other)._TIMP013Bma360_Mic.ID &&
                    _TIMP013Bma360_Mic.RmrLabel == ((CTIMP013Bma360_Mic)other)._TIMP013Bma360_Mic.RmrLabel &&
                    _TIMP013Bma360_Mic.RmrType == ((CTIMP013Bma360_Mic)other)._TIMP013Bma360_Mic.RmrType &&
                    _TIMP013Bma360_MicLEVEL.Equals(((CTIMP013Bma360_Mic)other)._TIMP013Bma360_MicLEVEL) &&
                    _TIMP013Bma360_MicAEC.Equals(((CTIMP013Bma360_Mic)other)._TIMP013Bma360_MicAEC) &&
                    _TIMP013Bma360_MicNC.Equals(((CTIMP013Bma360_Mic)other)._TIMP013Bma360_MicNC) &&
                    _TIMP013Bma360_MicAGC.Equals(((CTIMP013Bma360_Mic)other)._TIMP013Bma360_MicAGC) &&
                    _TIMP013Bma360_MicAGC_ALC.Equals(((CTIMP013Bma360_Mic)other)._TIMP013Bma360_MicAGC_ALC) &&
                    _TIMP013Bma360_MicNLP.Equals(((CTIMP013Bma360_Mic)other)._TIMP013Bma360_MicNLP) &&
                    _TIMP013Bma360_MicBEAMS.Equals(((CTIMP013Bma360_Mic)other)._TIMP013Bma360_MicBEAMS) &&
                    _TIMP013Bma360_MicBF.Equals(((CTIMP013Bma360_Mic)other)._TIMP013Bma360_MicBF) &&
                    _TIMP013Bma360_MicLED_CONTROL.Equals(((CTIMP013Bma360_Mic)other)._TIMP013Bma360_MicLED_CONTROL) &&
                    _TIMP013Bma360_MicINPUT_CHANNEL.Equals(((CTIMP013Bma360_Mic)other)._TIMP013Bma360_MicINPUT_CHANNEL) &&
                    _TIMP013Bma360_MicOUTPUT_CHANNEL.Equals(((CTIMP013Bma360_Mic)other)._TIMP013Bma360_MicOUTPUT_CHANNEL) &&
                    _TIMP013Bma360_MicFILTER_1.Equals(((CTIMP013Bma360_Mic)other)._TIMP013Bma360_MicFILTER_1) &&
                    _TIMP013Bma360_MicFILTER_2.Equals(((CTIMP013Bma360_Mic)other)._TIMP013Bma360_MicFILTER_2) &&
                    _TIMP013Bma360_MicFILTER_3.Equals(((CTIMP013Bma360_Mic)other)._TIMP013Bma360_MicFILTER_3) &&
                    _TIMP013Bma360_MicFILTER_4.Equals(((CTIMP013Bma360_Mic)other)._TIMP013Bma360_MicFILTER_4) &&
                    _TIMP013Bma360_MicGATING.Equals(((CTIMP013Bma360_Mic)other)._TIMP013Bma360_MicGATING) &&
                    _TIMP013Bma360_MicEBUSS.Equals(((CTIMP013Bma360_Mic)other)._TIMP013Bma360_MicEBUSS) &&
                    _TIMP013Bma360_MicUNIT.Equals(((CTIMP013Bma360_Mic)other)._TIMP013Bma360_MicUNIT) &&
                    _TIMP013Bma360_MicVERSION.Equals(((CTIMP013Bma360_Mic)other)._TIMP013Bma360_MicVERSION) &&
                    _TIMP013Bma360_MicLOCATE.Equals(((CTIMP013Bma360_Mic)other)._TIMP013Bma360_MicLOCATE) &&
                    _TIMP013Bma360_MicEXP.Equals(((CTIMP013Bma360_Mic)other)._TIMP013Bma360_MicEXP))); 
        }
        public override Int32 GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual Boolean IsValid()
        {
            return (IsValidID(_TIMP013Bma360_Mic.ID) ||
                    IsValidRmrLabel(_TIMP013Bma360_Mic.RmrLabel) ||
                    IsValidRmrType(_TIMP013Bma360_Mic.RmrType)); 
        }
        /// <summary>
        /// Fills the config string: builds the prefix "48,&lt;ID&gt;," and passes it to the
        /// overload below and to each child, which receive the same ref string.
        /// </summary>
        public virtual void GetEPAConfigString(ref String configString)
        {
            // With ID 5, the prefix is "48,5,"; all children get this same prefix, so their
            // entries all point to this block instance.
            string configBeginning = string.Format("{0},{1},", (UInt16)48, ID);
            
            // The root's own entries come first; the overload is empty here, so this call adds
            // nothing unless a derived type overrides it.
            GetEPAConfigString(configBeginning, ref configString);
            // Children add their entries in sub-block order 1 to 21; whether they append to
            // configString or replace it depends on their own methods.
            _TIMP013Bma360_MicLEVEL.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013Bma360_MicAEC.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013Bma360_MicNC.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013Bma360_MicAGC.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013Bma360_MicAGC_ALC.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013Bma360_MicNLP.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013Bma360_MicBEAMS.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013Bma360_MicBF.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013Bma360_MicLED_CONTROL.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013Bma360_MicINPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013Bma360_MicOUTPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013Bma360_MicFILTER_1.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013Bma360_MicFILTER_2.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013Bma360_MicFILTER_3.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013Bma360_MicFILTER_4.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013Bma360_MicGATING.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013Bma360_MicEBUSS.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013Bma360_MicUNIT.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013Bma360_MicVERSION.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013Bma360_MicLOCATE.GetEPAConfigString(configBeginning, ref configString);
            _TIMP013Bma360_MicEXP.GetEPAConfigString(configBeginning, ref configString);
        }
        /// <summary>
        /// Place for a derived type to add root-level entries after the given prefix; here it
        /// leaves configString unchanged.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref String configString)
        {
        }
        /// <summary>
        /// Replaces configString instead of appending to it and leaves out the trailing comma: ID 7
        /// gives "48,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref String configString)
        {
            configString = string.Format("{0},{1}", (UInt16)48, ID);
        }
        /// <summary>
        /// Sends the request to the one child chosen by subBlockNumber and gives it a prefix that
        /// already holds the prefix, sub-block and parameter numbers.
        /// </summary>
        public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
        {
            // Cleared first, so an unmatched sub-block number returns an empty string and not
            // leftover text from the caller.
            macrostring = string.Empty;
            // For prefix "M", sub-block 3 and parameter 2, the child gets "M,3,2,"; sub-block 3
            // sends it to the NC child.
            string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            
            switch(subBlockNumber)
            {
                case 1:
                    _TIMP013Bma360_MicLEVEL.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                    
                case 2:
                    _TIMP013Bma360_MicAEC.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                    
                case 3:
                    _TIMP013Bma360_MicNC.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                    
                case 4:
                    _TIMP013Bma360_MicAGC.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                    
                case 5:
                    _TIMP013Bma360_MicAGC_ALC.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                    
                case 6:
                    _TIMP013Bma360_MicNLP.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                    
                case 7:
                    _TIMP013Bma360_MicBEAMS.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                    
                case 8:
                    _TIMP013Bma360_MicBF.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                    
                case 9:
                    _TIMP013Bma360_MicLED_CONTROL.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                    
                case 10:
                    _TIMP013Bma360_MicINPUT_CHANNEL.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                    
                case 11:
                    _TIMP013Bma360_MicOUTPUT_CHANNEL.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                    
                case 12:
                    _TIMP013Bma360_MicFILTER_1.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                    
                case 13:
                    _TIMP013Bma360_MicFILTER_2.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                    
                case 14:
                    _TIMP013Bma360_MicFILTER_3.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                    
                case 15:
                    _TIMP013Bma360_MicFILTER_4.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                    
                case 16:
                    _TIMP013Bma360_MicGATING.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                    
                case 17:
                    _TIMP013Bma360_MicEBUSS.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                    
                case 18:
                    _TIMP013Bma360_MicUNIT.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                    
                case 19:
                    _TIMP013Bma360_MicVERSION.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                    
                case 20:
                    _TIMP013Bma360_MicLOCATE.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                    
                case 21:
                    _TIMP013Bma360_MicEXP.GetEPAMacroString(macroBeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                    
                // 48, the block type number, and any number outside 1 to 21 match no child, so
                // macrostring stays empty.
                case 48:
                default:
                    break;
            }
        }
        /// <summary>
        /// Writes the largest payload size as decimal text; ID_MaxParameterSize returns 0, so the
        /// result is always "0".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref String payloadLength)
        {
            UInt32 payloadSize = 0;
            payloadSize = ID_MaxParameterSize;

            payloadLength = string.Format("{0}", payloadSize);
        }
        /// <summary>
        /// Has no body here, so payload is returned unchanged; a derived type can override it.
        /// </summary>
        public virtual void GetEPACommandPayload(ref String payload)
        {
        }
        /// <summary>
        /// Has no body here, so the payload is ignored unless a derived type overrides it.
        /// </summary>
        public virtual void SetEPACommandPayload(String payload)
        {
        }
        /// <summary>
        /// Turns change events on or off for the whole tree: the root flag and then every child, in
        /// sub-block order.
        /// </summary>
        public virtual void SetSendNotification(Boolean send = true)
        {
            // Setting this alone would mute only the root's three properties; the calls below are
            // what mute the children.
            _SendNotification = send;
            _TIMP013Bma360_MicLEVEL.SetSendNotification(send);
            _TIMP013Bma360_MicAEC.SetSendNotification(send);
            _TIMP013Bma360_MicNC.SetSendNotification(send);
            _TIMP013Bma360_MicAGC.SetSendNotification(send);
            _TIMP013Bma360_MicAGC_ALC.SetSendNotification(send);
            _TIMP013Bma360_MicNLP.SetSendNotification(send);
            _TIMP013Bma360_MicBEAMS.SetSendNotification(send);
            _TIMP013Bma360_MicBF.SetSendNotification(send);
            _TIMP013Bma360_MicLED_CONTROL.SetSendNotification(send);
            _TIMP013Bma360_MicINPUT_CHANNEL.SetSendNotification(send);
            _TIMP013Bma360_MicOUTPUT_CHANNEL.SetSendNotification(send);
            _TIMP013Bma360_MicFILTER_1.SetSendNotification(send);
            _TIMP013Bma360_MicFILTER_2.SetSendNotification(send);
            _TIMP013Bma360_MicFILTER_3.SetSendNotification(send);
            _TIMP013Bma360_MicFILTER_4.SetSendNotification(send);
            _TIMP013Bma360_MicGATING.SetSendNotification(send);
            _TIMP013Bma360_MicEBUSS.SetSendNotification(send);
            _TIMP013Bma360_MicUNIT.SetSendNotification(send);
            _TIMP013Bma360_MicVERSION.SetSendNotification(send);
            _TIMP013Bma360_MicLOCATE.SetSendNotification(send);
            _TIMP013Bma360_MicEXP.SetSendNotification(send);
        }

        /// <summary>
        /// Checks an ID against the range 0 to 0xFFFFFF00; the setter clamps first, so any value it
        /// passes in is accepted.
        /// </summary>
        protected Boolean IsValidID(UInt32 id)
        {
            Boolean result = true;

            if (id < 0x0 || id > 0xFFFFFF00 || ((id % 1) != 0 && id != 0xFFFFFF00))
            {
                result = false;
            }
            return result;
        }
        protected Boolean IsValidRmrLabel(String rmrlabel)
        {
            Boolean result = true;

            // Null fails the check; Length is never negative, so in practice only null or text
            // longer than 255 characters is rejected, and empty text is valid.
            if (rmrlabel == null ||
                rmrlabel.Length < 0 ||
                rmrlabel.Length > 255)
            {
                result = false;
            }
            return result;
        }
        protected Boolean IsValidRmrType(String rmrtype)
        {
            Boolean result = true;

            // Same rule as the label: null, or more than 255 characters, is rejected.
            if (rmrtype == null ||
                rmrtype.Length < 0 ||
                rmrtype.Length > 255)
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Compares one child with a given object through that child's own Equals; the helpers
        /// below do the same for the other children.
        /// </summary>
        public Boolean TIMP013Bma360_MicLEVELEquals(CTIMP013Bma360_MicLEVEL other)
        {
            return (_TIMP013Bma360_MicLEVEL.Equals(other));
        }

        public Boolean TIMP013Bma360_MicAECEquals(CTIMP013Bma360_MicAEC other)
        {
            return (_TIMP013Bma360_MicAEC.Equals(other));
        }

        public Boolean TIMP013Bma360_MicNCEquals(CTIMP013Bma360_MicNC other)
        {
            return (_TIMP013Bma360_MicNC.Equals(other));
        }

        public Boolean TIMP013Bma360_MicAGCEquals(CTIMP013Bma360_MicAGC other)
        {
            return (_TIMP013Bma360_MicAGC.Equals(other));
        }

        public Boolean TIMP013Bma360_MicAGC_ALCEquals(CTIMP013Bma360_MicAGC_ALC other)
        {
            return (_TIMP013Bma360_MicAGC_ALC.Equals(other));
        }

        public Boolean TIMP013Bma360_MicNLPEquals(CTIMP013Bma360_MicNLP other)
        {
            return (_TIMP013Bma360_MicNLP.Equals(other));
        }

        public Boolean TIMP013Bma360_MicBEAMSEquals(CTIMP013Bma360_MicBEAMS other)
        {
            return (_TIMP013Bma360_MicBEAMS.Equals(other));
        }

        public Boolean TIMP013Bma360_MicBFEquals(CTIMP013Bma360_MicBF other)
        {
            return (_TIMP013Bma360_MicBF.Equals(other));
        }

        public Boolean TIMP013Bma360_MicLED_CONTROLEquals(CTIMP013Bma360_MicLED_CONTROL other)
        {
            return (_TIMP013Bma360_MicLED_CONTROL.Equals(other));
        }

        public Boolean TIMP013Bma360_MicINPUT_CHANNELEquals(CTIMP013Bma360_MicINPUT_CHANNEL other)
        {
            return (_TIMP013Bma360_MicINPUT_CHANNEL.Equals(other));
        }

        public Boolean TIMP013Bma360_MicOUTPUT_CHANNELEquals(CTIMP013Bma360_MicOUTPUT_CHANNEL other)
        {
            return (_TIMP013Bma360_MicOUTPUT_CHANNEL.Equals(other));
        }

        public Boolean TIMP013Bma360_MicFILTER_1Equals(CTIMP013Bma360_MicFILTER_1 other)
        {
            return (_TIMP013Bma360_MicFILTER_1.Equals(other));
        }

        public Boolean TIMP013Bma360_MicFILTER_2Equals(CTIMP013Bma360_MicFILTER_2 other)
        {
            return (_TIMP013Bma360_MicFILTER_2.Equals(other));
        }

        public Boolean TIMP013Bma360_MicFILTER_3Equals(CTIMP013Bma360_MicFILTER_3 other)
        {
            return (_TIMP013Bma360_MicFILTER_3.Equals(other));
        }

        public Boolean TIMP013Bma360_MicFILTER_4Equals(CTIMP013Bma360_MicFILTER_4 other)
        {
            return (_TIMP013Bma360_MicFILTER_4.Equals(other));
        }

        public Boolean TIMP013Bma360_MicGATINGEquals(CTIMP013Bma360_MicGATING other)
        {
            return (_TIMP013Bma360_MicGATING.Equals(other));
        }

        public Boolean TIMP013Bma360_MicEBUSSEquals(CTIMP013Bma360_MicEBUSS other)
        {
            return (_TIMP013Bma360_MicEBUSS.Equals(other));
        }

        public Boolean TIMP013Bma360_MicUNITEquals(CTIMP013Bma360_MicUNIT other)
        {
            return (_TIMP013Bma360_MicUNIT.Equals(other));
        }

        public Boolean TIMP013Bma360_MicVERSIONEquals(CTIMP013Bma360_MicVERSION other)
        {
            return (_TIMP013Bma360_MicVERSION.Equals(other));
        }

        public Boolean TIMP013Bma360_MicLOCATEEquals(CTIMP013Bma360_MicLOCATE other)
        {
            return (_TIMP013Bma360_MicLOCATE.Equals(other));
        }

        public Boolean TIMP013Bma360_MicEXPEquals(CTIMP013Bma360_MicEXP other)
        {
            return (_TIMP013Bma360_MicEXP.Equals(other));
        }

        /// <summary>
        /// Listeners attach here; it reports changes to ID, RmrLabel and RmrType only.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks both the null handler and the flag, so calling it directly while notifications
        /// are off still raises nothing.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // The handler is checked and then invoked in two reads, not copied to a local first.
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
}
