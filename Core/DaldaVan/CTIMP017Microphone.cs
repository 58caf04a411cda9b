/*
 * Holds one settings record made of a numeric ID, two strings and thirteen owned sub-block
 * objects, and mirrors changes to data-bound listeners through INotifyPropertyChanged. The scalar
 * setters clamp and validate input, keep the old value when a check fails, and raise
 * PropertyChanged while notifications are enabled. Text output is built by prefixing "1,<ID>," and
 * handing that prefix and a shared ref string to each sub-block in a fixed order. Macro requests
 * are routed to one sub-block chosen by its number, 1 to 13. The notification flag is pushed down
 * to every sub-block, so one call silences or restores the whole tree.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using EPATimpProtocol_V8;

namespace DaldaVan {
    public class CTIMP017Microphone : INotifyPropertyChanged
    {
        /// <summary>
        /// Sequential layout with Pack=1 fixes field order and removes padding if the struct is
        /// marshalled. The two string fields default to null in a fresh struct, which is why the
        /// constructor assigns them first.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack=1, CharSet = CharSet.Auto)]
        private struct STIMP017Microphone {
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        };

        /// <summary>
        /// Backing store for ID, RmrLabel and RmrType. Equals reads it directly, bypassing the
        /// property getters.
        /// </summary>
        private STIMP017Microphone _TIMP017Microphone;

        /// <summary>
        /// Field initializers run before any constructor body, so all thirteen sub-blocks exist by
        /// the time SetDefaultValues dereferences them.
        /// </summary>
        private CTIMP017MicrophoneLEVEL _TIMP017MicrophoneLEVEL = new CTIMP017MicrophoneLEVEL();
        private CTIMP017MicrophoneAEC _TIMP017MicrophoneAEC = new CTIMP017MicrophoneAEC();
        private CTIMP017MicrophoneNC _TIMP017MicrophoneNC = new CTIMP017MicrophoneNC();
        private CTIMP017MicrophoneAGC _TIMP017MicrophoneAGC = new CTIMP017MicrophoneAGC();
        private CTIMP017MicrophoneAGC_ALC _TIMP017MicrophoneAGC_ALC = new CTIMP017MicrophoneAGC_ALC();
        private CTIMP017MicrophoneGATING _TIMP017MicrophoneGATING = new CTIMP017MicrophoneGATING();
        private CTIMP017MicrophoneFILTER_1 _TIMP017MicrophoneFILTER_1 = new CTIMP017MicrophoneFILTER_1();
        private CTIMP017MicrophoneFILTER_2 _TIMP017MicrophoneFILTER_2 = new CTIMP017MicrophoneFILTER_2();
        private CTIMP017MicrophoneFILTER_3 _TIMP017MicrophoneFILTER_3 = new CTIMP017MicrophoneFILTER_3();
        private CTIMP017MicrophoneFILTER_4 _TIMP017MicrophoneFILTER_4 = new CTIMP017MicrophoneFILTER_4();
        private CTIMP017MicrophoneEBUSS _TIMP017MicrophoneEBUSS = new CTIMP017MicrophoneEBUSS();
        private CTIMP017MicrophoneSIG_GEN _TIMP017MicrophoneSIG_GEN = new CTIMP017MicrophoneSIG_GEN();
        private CTIMP017MicrophoneDELAY _TIMP017MicrophoneDELAY = new CTIMP017MicrophoneDELAY();


        /// <summary>
        /// Both lists start empty.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gates PropertyChanged for this object only. SetSendNotification is what carries the same
        /// value into the sub-blocks.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// RmrLabel and RmrType are set to empty strings before SetDefaultValues runs. The setters
        /// then compare "" against "" and see no change, so nothing is stored. With no subscribers
        /// yet, the notifications they raise reach nobody.
        /// </summary>
        public CTIMP017Microphone()
        {
            _TIMP017Microphone.RmrLabel = string.Empty;
            _TIMP017Microphone.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// Runs the default constructor first, so every field holds defaults. SetValues then
        /// overwrites them from the source, and the source must not be null.
        /// </summary>
        public CTIMP017Microphone(CTIMP017Microphone timp017microphone) : this()
        {
            SetValues(timp017microphone);
        }

        ~CTIMP017Microphone()
        {
        }


        /// <summary>
        /// The setter clamps, validates and stores in that order. PropertyChanged("ID") fires on
        /// every set while _SendNotification is true, even when the value is unchanged or is not
        /// stored.
        /// </summary>
        public UInt32 ID {
            get { return _TIMP017Microphone.ID; }
            set {
                if (value != _TIMP017Microphone.ID) {
                    UInt32 tempvalue = value;
                    // invalid to high values
                    if (tempvalue > 4294967040u)
                    { tempvalue = 4294967040u; }
                    // invalid to low values
                    if (tempvalue < (0 * 256 * 256 * 256))
                    { tempvalue = (0 * 256 * 256 * 256); }
                    //store only legal module specific values
                    if (IsValidID(tempvalue))
                    { _TIMP017Microphone.ID = tempvalue; }
                }
                if (_SendNotification) {OnPropertyChanged("ID");}
            }
        }

        /// <summary>
        /// A null value or one longer than 255 characters fails IsValidRmrLabel and leaves the
        /// previous label in place. The change notification is raised anyway.
        /// </summary>
        public string RmrLabel {
            get { return _TIMP017Microphone.RmrLabel; }
            set {
                if (value != _TIMP017Microphone.RmrLabel) {
                    string tempvalue = value;
                    //store only legal module specific values
                    if (IsValidRmrLabel(tempvalue))
                    { _TIMP017Microphone.RmrLabel = tempvalue; }
                }
                if (_SendNotification) {OnPropertyChanged("RmrLabel");}
            }
        }

        /// <summary>
        /// Same rule as RmrLabel: null or more than 255 characters keeps the old value, and
        /// PropertyChanged("RmrType") still fires.
        /// </summary>
        public string RmrType {
            get { return _TIMP017Microphone.RmrType; }
            set {
                if (value != _TIMP017Microphone.RmrType) {
                    string tempvalue = value;
                    //store only legal module specific values
                    if (IsValidRmrType(tempvalue))
                    { _TIMP017Microphone.RmrType = tempvalue; }
                }
                if (_SendNotification) {OnPropertyChanged("RmrType");}
            }
        }

        /// <summary>
        /// These sub-block setters swap the object reference with no validation and no
        /// notification. A null assigned here makes Equals, GetEPAConfigString, GetEPAMacroString
        /// and SetSendNotification throw NullReferenceException when they reach it.
        /// </summary>
        public CTIMP017MicrophoneLEVEL TIMP017MicrophoneLEVEL {
            get { return _TIMP017MicrophoneLEVEL; }
            set { _TIMP017MicrophoneLEVEL = value; }
        }
        public CTIMP017MicrophoneAEC TIMP017MicrophoneAEC {
            get { return _TIMP017MicrophoneAEC; }
            set { _TIMP017MicrophoneAEC = value; }
        }
        public CTIMP017MicrophoneNC TIMP017MicrophoneNC {
            get { return _TIMP017MicrophoneNC; }
            set { _TIMP017MicrophoneNC = value; }
        }
        public CTIMP017MicrophoneAGC TIMP017MicrophoneAGC {
            get { return _TIMP017MicrophoneAGC; }
            set { _TIMP017MicrophoneAGC = value; }
        }
        public CTIMP017MicrophoneAGC_ALC TIMP017MicrophoneAGC_ALC {
            get { return _TIMP017MicrophoneAGC_ALC; }
            set { _TIMP017MicrophoneAGC_ALC = value; }
        }
        public CTIMP017MicrophoneGATING TIMP017MicrophoneGATING {
            get { return _TIMP017MicrophoneGATING; }
            set { _TIMP017MicrophoneGATING = value; }
        }
        public CTIMP017MicrophoneFILTER_1 TIMP017MicrophoneFILTER_1 {
            get { return _TIMP017MicrophoneFILTER_1; }
            set { _TIMP017MicrophoneFILTER_1 = value; }
        }
        public CTIMP017MicrophoneFILTER_2 TIMP017MicrophoneFILTER_2 {
            get { return _TIMP017MicrophoneFILTER_2; }
            set { _TIMP017MicrophoneFILTER_2 = value; }
        }
        public CTIMP017MicrophoneFILTER_3 TIMP017MicrophoneFILTER_3 {
            get { return _TIMP017MicrophoneFILTER_3; }
            set { _TIMP017MicrophoneFILTER_3 = value; }
        }
        public CTIMP017MicrophoneFILTER_4 TIMP017MicrophoneFILTER_4 {
            get { return _TIMP017MicrophoneFILTER_4; }
            set { _TIMP017MicrophoneFILTER_4 = value; }
        }
        public CTIMP017MicrophoneEBUSS TIMP017MicrophoneEBUSS {
            get { return _TIMP017MicrophoneEBUSS; }
            set { _TIMP017MicrophoneEBUSS = value; }
        }
        public CTIMP017MicrophoneSIG_GEN TIMP017MicrophoneSIG_GEN {
            get { return _TIMP017MicrophoneSIG_GEN; }
            set { _TIMP017MicrophoneSIG_GEN = value; }
        }
        public CTIMP017MicrophoneDELAY TIMP017MicrophoneDELAY {
            get { return _TIMP017MicrophoneDELAY; }
            set { _TIMP017MicrophoneDELAY = value; }
        }




    // GENERIC PARAMETER HANDLING START
        public static UInt32 ID_ParameterNumber { 
            // ID, RmrLabel and RmrType all report parameter number 0 and maximum size 0. Only
            // their property IDs differ.
            get { return 0; } 
        }
        public static UInt32 ID_MaxParameterSize {
            get { return 0; } 
        }
        public static UInt32 ID_PropertyID {
            // ID's property ID is 5480. RmrLabel and RmrType use 65538 and 65539.
            get { return 5480; } 
        }

        public static UInt32 RmrLabel_ParameterNumber { 
            get { return 0; } 
        }
        public static UInt32 RmrLabel_MaxParameterSize {
            get { return 0; } 
        }
        public static UInt32 RmrLabel_PropertyID {
            get { return 65538; } 
        }

        public static UInt32 RmrType_ParameterNumber { 
            get { return 0; } 
        }
        public static UInt32 RmrType_MaxParameterSize {
            get { return 0; } 
        }
        public static UInt32 RmrType_PropertyID {
            get { return 65539; } 
        }



        /// <summary>
        /// Resets the scalar fields through their setters, so validation and notifications apply.
        /// Each sub-block resets its own defaults and then gets ID 1; that assignment comes after
        /// the reset so the reset cannot overwrite it. Virtual, so a subclass override also changes
        /// what both constructors produce.
        /// </summary>
        public virtual void SetDefaultValues() {
            ID = 0;
            RmrLabel = "";
            RmrType = "";
            TIMP017MicrophoneLEVEL.SetDefaultValues();
            TIMP017MicrophoneLEVEL.ID = 1;
            TIMP017MicrophoneAEC.SetDefaultValues();
            TIMP017MicrophoneAEC.ID = 1;
            TIMP017MicrophoneNC.SetDefaultValues();
            TIMP017MicrophoneNC.ID = 1;
            TIMP017MicrophoneAGC.SetDefaultValues();
            TIMP017MicrophoneAGC.ID = 1;
            TIMP017MicrophoneAGC_ALC.SetDefaultValues();
            TIMP017MicrophoneAGC_ALC.ID = 1;
            TIMP017MicrophoneGATING.SetDefaultValues();
            TIMP017MicrophoneGATING.ID = 1;
            TIMP017MicrophoneFILTER_1.SetDefaultValues();
            TIMP017MicrophoneFILTER_1.ID = 1;
            TIMP017MicrophoneFILTER_2.SetDefaultValues();
            TIMP017MicrophoneFILTER_2.ID = 1;
            TIMP017MicrophoneFILTER_3.SetDefaultValues();
            TIMP017MicrophoneFILTER_3.ID = 1;
            TIMP017MicrophoneFILTER_4.SetDefaultValues();
            TIMP017MicrophoneFILTER_4.ID = 1;
            TIMP017MicrophoneEBUSS.SetDefaultValues();
            TIMP017MicrophoneEBUSS.ID = 1;
            TIMP017MicrophoneSIG_GEN.SetDefaultValues();
            TIMP017MicrophoneSIG_GEN.ID = 1;
            TIMP017MicrophoneDELAY.SetDefaultValues();
            TIMP017MicrophoneDELAY.ID = 1;
        }
        /// <summary>
        /// The scalars go through the validating setters, so an invalid source value is not copied.
        /// Every sub-block is replaced by a new instance built with its copy constructor, which
        /// leaves this object holding no reference to the source's sub-block objects. Anyone
        /// holding a reference to an old sub-block keeps the old object.
        /// </summary>
        public void SetValues(CTIMP017Microphone timp017microphone) {
            this.ID = timp017microphone.ID;
            this.RmrLabel = timp017microphone.RmrLabel;
            this.RmrType = timp017microphone.RmrType;
            this.TIMP017MicrophoneLEVEL = new CTIMP017MicrophoneLEVEL(timp017microphone.TIMP017MicrophoneLEVEL);
            this.TIMP017MicrophoneAEC = new CTIMP017MicrophoneAEC(timp017microphone.TIMP017MicrophoneAEC);
            this.TIMP017MicrophoneNC = new CTIMP017MicrophoneNC(timp017microphone.TIMP017MicrophoneNC);
            this.TIMP017MicrophoneAGC = new CTIMP017MicrophoneAGC(timp017microphone.TIMP017MicrophoneAGC);
            this.TIMP017MicrophoneAGC_ALC = new CTIMP017MicrophoneAGC_ALC(timp017microphone.TIMP017MicrophoneAGC_ALC);
            this.TIMP017MicrophoneGATING = new CTIMP017MicrophoneGATING(timp017microphone.TIMP017MicrophoneGATING);
            this.TIMP017MicrophoneFILTER_1 = new CTIMP017MicrophoneFILTER_1(timp017microphone.TIMP017MicrophoneFILTER_1);
            this.TIMP017MicrophoneFILTER_2 = new CTIMP017MicrophoneFILTER_2(timp017microphone.TIMP017MicrophoneFILTER_2);
            this.TIMP017MicrophoneFILTER_3 = new CTIMP017MicrophoneFILTER_3(timp017microphone.TIMP017MicrophoneFILTER_3);
            this.TIMP017MicrophoneFILTER_4 = new CTIMP017MicrophoneFILTER_4(timp017microphone.TIMP017MicrophoneFILTER_4);
            this.TIMP017MicrophoneEBUSS = new CTIMP017MicrophoneEBUSS(timp017microphone.TIMP017MicrophoneEBUSS);
            this.TIMP017MicrophoneSIG_GEN = new CTIMP017MicrophoneSIG_GEN(timp017microphone.TIMP017MicrophoneSIG_GEN);
            this.TIMP017MicrophoneDELAY = new CTIMP017MicrophoneDELAY(timp017microphone.TIMP017MicrophoneDELAY);
        }
        /// <summary>
        /// The type test comes first, so a null or foreign argument returns false before any cast
        /// can throw. Strings compare with ==, which is ordinal value equality, and each sub-block
        /// is compared through its own Equals.
        /// </summary>
        public override bool Equals(object other) {
            return 
            other is CTIMP017Microphone
            && this._TIMP017Microphone.ID == ((CTIMP017Microphone)other)._TIMP017Microphone.ID
            && this._TIMP017Microphone.RmrLabel == ((CTIMP017Microphone)other)._TIMP017Microphone.RmrLabel
            && this._TIMP017Microphone.RmrType == ((CTIMP017Microphone)other)._TIMP017Microphone.RmrType
            && this._TIMP017MicrophoneLEVEL.Equals(((CTIMP017Microphone)other)._TIMP017MicrophoneLEVEL)
            && this._TIMP017MicrophoneAEC.Equals(((CTIMP017Microphone)other)._TIMP017MicrophoneAEC)
            && this._TIMP017MicrophoneNC.Equals(((CTIMP017Microphone)other)._TIMP017MicrophoneNC)
            && this._TIMP017MicrophoneAGC.Equals(((CTIMP017Microphone)other)._TIMP017MicrophoneAGC)
            && this._TIMP017MicrophoneAGC_ALC.Equals(((CTIMP017Microphone)other)._TIMP017MicrophoneAGC_ALC)
            && this._TIMP017MicrophoneGATING.Equals(((CTIMP017Microphone)other)._TIMP017MicrophoneGATING)
            && this._TIMP017MicrophoneFILTER_1.Equals(((CTIMP017Microphone)other)._TIMP017MicrophoneFILTER_1)
            && this._TIMP017MicrophoneFILTER_2.Equals(((CTIMP017Microphone)other)._TIMP017MicrophoneFILTER_2)
            && this._TIMP017MicrophoneFILTER_3.Equals(((CTIMP017Microphone)other)._TIMP017MicrophoneFILTER_3)
            && this._TIMP017MicrophoneFILTER_4.Equals(((CTIMP017Microphone)other)._TIMP017MicrophoneFILTER_4)
            && this._TIMP017MicrophoneEBUSS.Equals(((CTIMP017Microphone)other)._TIMP017MicrophoneEBUSS)
            && this._TIMP017MicrophoneSIG_GEN.Equals(((CTIMP017Microphone)other)._TIMP017MicrophoneSIG_GEN)
            && this._TIMP017MicrophoneDELAY.Equals(((CTIMP017Microphone)other)._TIMP017MicrophoneDELAY)
            ;
        }
        public override int GetHashCode() {
            return base.GetHashCode();
        }
        /// <summary>
        /// Returns true as soon as any one of the three checks passes. Sub-blocks are not
        /// consulted.
        /// </summary>
        public virtual bool IsValid() {
            return IsValidID(_TIMP017Microphone.ID) || IsValidRmrLabel(_TIMP017Microphone.RmrLabel) || IsValidRmrType(_TIMP017Microphone.RmrType);
        }

        /// <summary>
        /// Example: with ID 7 the prefix is "1,7,". The virtual overload for this level runs first,
        /// then the sub-blocks in declaration order from LEVEL to DELAY. Each receives the same
        /// prefix and the same ref string, so reordering these calls changes the order of the
        /// output.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString) {
            string configprefix = string.Format("{0},{1},", (UInt16)1, ID);
            GetEPAConfigString(configprefix, ref configString);
            _TIMP017MicrophoneLEVEL.GetEPAConfigString(configprefix, ref configString);
            _TIMP017MicrophoneAEC.GetEPAConfigString(configprefix, ref configString);
            _TIMP017MicrophoneNC.GetEPAConfigString(configprefix, ref configString);
            _TIMP017MicrophoneAGC.GetEPAConfigString(configprefix, ref configString);
            _TIMP017MicrophoneAGC_ALC.GetEPAConfigString(configprefix, ref configString);
            _TIMP017MicrophoneGATING.GetEPAConfigString(configprefix, ref configString);
            _TIMP017MicrophoneFILTER_1.GetEPAConfigString(configprefix, ref configString);
            _TIMP017MicrophoneFILTER_2.GetEPAConfigString(configprefix, ref configString);
            _TIMP017MicrophoneFILTER_3.GetEPAConfigString(configprefix, ref configString);
            _TIMP017MicrophoneFILTER_4.GetEPAConfigString(configprefix, ref configString);
            _TIMP017MicrophoneEBUSS.GetEPAConfigString(configprefix, ref configString);
            _TIMP017MicrophoneSIG_GEN.GetEPAConfigString(configprefix, ref configString);
            _TIMP017MicrophoneDELAY.GetEPAConfigString(configprefix, ref configString);
        }
        /// <summary>
        /// Empty hook, so at this level only the sub-blocks contribute to configString. A subclass
        /// can override it to add output for ID, RmrLabel or RmrType.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString) { }

        /// <summary>
        /// Replaces configString entirely with no trailing comma, for example "1,7" when ID is 7.
        /// It does not append.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString) {
            configString = string.Format("{0},{1}", (UInt16)1, ID);
        }

        /// <summary>
        /// Clears macrostring first, so sub-block 0 or any number above 13 yields an empty string.
        /// Example: prefix "1,7", subBlockNumber 3 and parameterNumber 2 build "1,7,3,2," and hand
        /// it to the NC sub-block. The sub-block receives the extended prefix and also the raw
        /// numbers.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring) {
            macrostring = string.Empty;
            string macroprefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            switch(subBlockNumber) {
                case 0:
                    break;
                case 1:
                    _TIMP017MicrophoneLEVEL.GetEPAMacroString(macroprefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 2:
                    _TIMP017MicrophoneAEC.GetEPAMacroString(macroprefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 3:
                    _TIMP017MicrophoneNC.GetEPAMacroString(macroprefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 4:
                    _TIMP017MicrophoneAGC.GetEPAMacroString(macroprefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 5:
                    _TIMP017MicrophoneAGC_ALC.GetEPAMacroString(macroprefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 6:
                    _TIMP017MicrophoneGATING.GetEPAMacroString(macroprefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 7:
                    _TIMP017MicrophoneFILTER_1.GetEPAMacroString(macroprefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 8:
                    _TIMP017MicrophoneFILTER_2.GetEPAMacroString(macroprefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 9:
                    _TIMP017MicrophoneFILTER_3.GetEPAMacroString(macroprefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 10:
                    _TIMP017MicrophoneFILTER_4.GetEPAMacroString(macroprefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 11:
                    _TIMP017MicrophoneEBUSS.GetEPAMacroString(macroprefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 12:
                    _TIMP017MicrophoneSIG_GEN.GetEPAMacroString(macroprefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 13:
                    _TIMP017MicrophoneDELAY.GetEPAMacroString(macroprefix, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// ID_MaxParameterSize is 0, so this always writes "0".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength) {
            UInt32 length = ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }
        /// <summary>
        /// Both payload hooks do nothing at this level. The ref argument keeps whatever the caller
        /// passed in.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload) {}
        public virtual void SetEPACommandPayload(string payload) {}


        /// <summary>
        /// Sets this object's flag and then each of the thirteen sub-blocks' flags. Sub-blocks
        /// installed later by SetValues or the property setters only pick up the flag on the next
        /// call.
        /// </summary>
        public virtual void SetSendNotification(bool send = true) {
            _SendNotification = send;
            _TIMP017MicrophoneLEVEL.SetSendNotification(send);
            _TIMP017MicrophoneAEC.SetSendNotification(send);
            _TIMP017MicrophoneNC.SetSendNotification(send);
            _TIMP017MicrophoneAGC.SetSendNotification(send);
            _TIMP017MicrophoneAGC_ALC.SetSendNotification(send);
            _TIMP017MicrophoneGATING.SetSendNotification(send);
            _TIMP017MicrophoneFILTER_1.SetSendNotification(send);
            _TIMP017MicrophoneFILTER_2.SetSendNotification(send);
            _TIMP017MicrophoneFILTER_3.SetSendNotification(send);
            _TIMP017MicrophoneFILTER_4.SetSendNotification(send);
            _TIMP017MicrophoneEBUSS.SetSendNotification(send);
            _TIMP017MicrophoneSIG_GEN.SetSendNotification(send);
            _TIMP017MicrophoneDELAY.SetSendNotification(send);
        }

    // GENERIC PARAMETER HANDLING END



    // MODULE SPECIFIC METHODES GO HERE
        protected bool IsValidID(UInt32 id)
        {
            // The clamped ID setter only passes values in 0..4294967040, and those all return true
            // here.
            bool valid = true;
			if (id < 0 || id > 4294967040u) {
                valid = false;}
            else if (((id % 1) != 0) && id != 4294967040u) {
                valid = false;}

            return valid;
        }

        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;
			// An empty string is valid. Only null or a length over 255 fails, so a 256-character
			// label is rejected and the old label stays.
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) {
                valid = false;}

            return valid;
        }

        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;
			// The rule matches IsValidRmrLabel: non-null with at most 255 characters.
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) {
                valid = false;}

            return valid;
        }






        /// <summary>
        /// Each of these helpers delegates to one sub-block's Equals, so one part can be compared
        /// without building a whole second object.
        /// </summary>
        public bool TIMP017MicrophoneLEVELEquals(CTIMP017MicrophoneLEVEL other) {return (this._TIMP017MicrophoneLEVEL.Equals(other));}

        public bool TIMP017MicrophoneAECEquals(CTIMP017MicrophoneAEC other) {return (this._TIMP017MicrophoneAEC.Equals(other));}

        public bool TIMP017MicrophoneNCEquals(CTIMP017MicrophoneNC other) {return (this._TIMP017MicrophoneNC.Equals(other));}

        public bool TIMP017MicrophoneAGCEquals(CTIMP017MicrophoneAGC other) {return (this._TIMP017MicrophoneAGC.Equals(other));}

        public bool TIMP017MicrophoneAGC_ALCEquals(CTIMP017MicrophoneAGC_ALC other) {return (this._TIMP017MicrophoneAGC_ALC.Equals(other));}

        public bool TIMP017MicrophoneGATINGEquals(CTIMP017MicrophoneGATING other) {return (this._TIMP017MicrophoneGATING.Equals(other));}

        public bool TIMP017MicrophoneFILTER_1Equals(CTIMP017MicrophoneFILTER_1 other) {return (this._TIMP017MicrophoneFILTER_1.Equals(other));}

        public bool TIMP017MicrophoneFILTER_2Equals(CTIMP017MicrophoneFILTER_2 other) {return (this._TIMP017MicrophoneFILTER_2.Equals(other));}

        public bool TIMP017MicrophoneFILTER_3Equals(CTIMP017MicrophoneFILTER_3 other) {return (this._TIMP017MicrophoneFILTER_3.Equals(other));}

        public bool TIMP017MicrophoneFILTER_4Equals(CTIMP017MicrophoneFILTER_4 other) {return (this._TIMP017MicrophoneFILTER_4.Equals(other));}

        public bool TIMP017MicrophoneEBUSSEquals(CTIMP017MicrophoneEBUSS other) {return (this._TIMP017MicrophoneEBUSS.Equals(other));}

        public bool TIMP017MicrophoneSIG_GENEquals(CTIMP017MicrophoneSIG_GEN other) {return (this._TIMP017MicrophoneSIG_GEN.Equals(other));}

        public bool TIMP017MicrophoneDELAYEquals(CTIMP017MicrophoneDELAY other) {return (this._TIMP017MicrophoneDELAY.Equals(other));}


        /// <summary>
        /// Virtual, so a subclass can replace the event's add and remove behavior.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The _SendNotification check here also covers callers that reach this method directly
        /// rather than through a setter. The null check skips raising when nobody has subscribed.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification) {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
