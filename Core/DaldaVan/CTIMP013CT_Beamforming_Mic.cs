/*
 * Holds one block's configuration: a private struct with a numeric ID and two strings, plus twenty
 * child objects that each carry their own settings and emit their own protocol text. Construction
 * creates every child at field declaration and then runs SetDefaultValues, which resets the own
 * fields and then resets each child and gives it ID 1. Text output goes through a shared ref
 * string: GetEPAConfigString builds one "45,<ID>," prefix and hands it to each child in a fixed
 * order, while GetEPAMacroString uses the sub-block number to pick a single child. The
 * _SendNotification flag gates every PropertyChanged raise, and SetSendNotification pushes the
 * same flag down to all current children.
 */
using EPATimpProtocol_V8;
namespace DaldaVan {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml.Linq;
    
    
    /// <summary>
    /// Raises PropertyChanged for ID, RmrLabel and RmrType only. Replacing a child object through
    /// its property raises nothing.
    /// </summary>
    public class CTIMP013CT_Beamforming_Mic : INotifyPropertyChanged {
        /// <summary>
        /// Equals 45, the same number written literally as the first field of config strings and
        /// compared against subBlockNumber in GetEPAMacroString. Those spots use the literal, not
        /// this constant, so changing only the constant leaves the output unchanged.
        /// </summary>
        public const ushort k_IPID = 45;
        
        #region Private fields
        
        /// <summary>
        /// The scalar state lives in this value-type field, so the properties write its members in
        /// place. Equals reads these members directly instead of going through the property
        /// getters.
        /// </summary>
        private CTIMP013CT_Beamforming_Mic.STIMP013CT_Beamforming_Mic _TIMP013CT_Beamforming_Mic;

        /// <summary>
        /// Every child field is created where it is declared, so all children exist before the
        /// constructor body calls SetDefaultValues, which calls methods on each of them.
        /// </summary>
        private CTIMP013CT_Beamforming_MicLEVEL _TIMP013CT_Beamforming_MicLEVEL = new CTIMP013CT_Beamforming_MicLEVEL();

        private CTIMP013CT_Beamforming_MicNC _TIMP013CT_Beamforming_MicNC = new CTIMP013CT_Beamforming_MicNC();

        private CTIMP013CT_Beamforming_MicALC _TIMP013CT_Beamforming_MicALC = new CTIMP013CT_Beamforming_MicALC();

        private CTIMP013CT_Beamforming_MicNLP _TIMP013CT_Beamforming_MicNLP = new CTIMP013CT_Beamforming_MicNLP();

        private CTIMP013CT_Beamforming_MicAEC _TIMP013CT_Beamforming_MicAEC = new CTIMP013CT_Beamforming_MicAEC();

        private CTIMP013CT_Beamforming_MicREFGAIN _TIMP013CT_Beamforming_MicREFGAIN = new CTIMP013CT_Beamforming_MicREFGAIN();

        private CTIMP013CT_Beamforming_MicBF _TIMP013CT_Beamforming_MicBF = new CTIMP013CT_Beamforming_MicBF();

        private CTIMP013CT_Beamforming_MicLED_CONTROL _TIMP013CT_Beamforming_MicLED_CONTROL = new CTIMP013CT_Beamforming_MicLED_CONTROL();

        private CTIMP013CT_Beamforming_MicINPUT_CHANNEL _TIMP013CT_Beamforming_MicINPUT_CHANNEL = new CTIMP013CT_Beamforming_MicINPUT_CHANNEL();

        private CTIMP013CT_Beamforming_MicOUTPUT_CHANNEL _TIMP013CT_Beamforming_MicOUTPUT_CHANNEL = new CTIMP013CT_Beamforming_MicOUTPUT_CHANNEL();

        private CTIMP013CT_Beamforming_MicFILTER_1 _TIMP013CT_Beamforming_MicFILTER_1 = new CTIMP013CT_Beamforming_MicFILTER_1();

        private CTIMP013CT_Beamforming_MicFILTER_2 _TIMP013CT_Beamforming_MicFILTER_2 = new CTIMP013CT_Beamforming_MicFILTER_2();

        private CTIMP013CT_Beamforming_MicFILTER_3 _TIMP013CT_Beamforming_MicFILTER_3 = new CTIMP013CT_Beamforming_MicFILTER_3();

        private CTIMP013CT_Beamforming_MicFILTER_4 _TIMP013CT_Beamforming_MicFILTER_4 = new CTIMP013CT_Beamforming_MicFILTER_4();

        private CTIMP013CT_Beamforming_MicGATING _TIMP013CT_Beamforming_MicGATING = new CTIMP013CT_Beamforming_MicGATING();

        private CTIMP013CT_Beamforming_MicEBUSS _TIMP013CT_Beamforming_MicEBUSS = new CTIMP013CT_Beamforming_MicEBUSS();

        private CTIMP013CT_Beamforming_MicUNIT _TIMP013CT_Beamforming_MicUNIT = new CTIMP013CT_Beamforming_MicUNIT();

        private CTIMP013CT_Beamforming_MicVERSION _TIMP013CT_Beamforming_MicVERSION = new CTIMP013CT_Beamforming_MicVERSION();

        private CTIMP013CT_Beamforming_MicLOCATE _TIMP013CT_Beamforming_MicLOCATE = new CTIMP013CT_Beamforming_MicLOCATE();

        private CTIMP013CT_Beamforming_MicEXP _TIMP013CT_Beamforming_MicEXP = new CTIMP013CT_Beamforming_MicEXP();

        /// <summary>
        /// Both lists start empty for each instance and are protected, so derived types can reach
        /// them. Equals does not compare them.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        
        /// <summary>
        /// Starts true. The scalar setters and OnPropertyChanged both check it, and
        /// SetSendNotification changes it for this object and its children together.
        /// </summary>
        protected Boolean _SendNotification = true;
        #endregion
        
        #region Public Constructors
        
        /// <summary>
        /// The struct's string members start out null. These lines set them to empty strings before
        /// SetDefaultValues runs. Because "" equals String.Empty, the later default assignments
        /// take the no-change path and only raise notifications, which reach no handler yet since
        /// nothing can have subscribed inside the constructor.
        /// </summary>
        public CTIMP013CT_Beamforming_Mic() {
            _TIMP013CT_Beamforming_Mic.RmrLabel = String.Empty; 
            _TIMP013CT_Beamforming_Mic.RmrType = String.Empty; 
            SetDefaultValues();
        }
        
        /// <summary>
        /// this() runs first, so children exist and defaults are in place before SetValues
        /// overwrites them from the source. A null source throws a NullReferenceException on its
        /// first member read in SetValues.
        /// </summary>
        public CTIMP013CT_Beamforming_Mic(CTIMP013CT_Beamforming_Mic timp013ct_beamforming_mic) : 
                this() {
            SetValues(timp013ct_beamforming_mic);
        }
        
        #endregion
        
        #region Destructor
        
        ~CTIMP013CT_Beamforming_Mic() {
        }
        #endregion
        
        #region Public Properties
        
        /// <summary>
        /// The setter clamps, validates and then stores the value, but only when the value differs
        /// from the stored one. The change notification is raised afterwards whether or not
        /// anything was stored.
        /// </summary>
        public UInt32 ID {
            get {
                return this._TIMP013CT_Beamforming_Mic.ID;
            }
            set {
                if ((value != this._TIMP013CT_Beamforming_Mic.ID)) {
                    UInt32 origValue = value;
                    // Clamps to the top of the accepted range instead of rejecting the value. For
                    // example, 0xFFFFFFFF (4294967295) is stored as 0xFFFFFF00 (4294967040).
                    if ((origValue > 0xFFFFFF00)) {
                        origValue = 0xFFFFFF00;
                    }
                    if ((origValue < 0)) {
                        origValue = 0;
                    }
                    // After the clamp above, every value lies in IsValidID's accepted range of 0
                    // to 0xFFFFFF00, so this check passes and the store happens.
                    if (IsValidID(origValue)) {
                        this._TIMP013CT_Beamforming_Mic.ID = origValue;
                    }
                }
                // This sits outside the change check, so assigning the current ID again still
                // raises "ID" while notifications are enabled.
                if (this._SendNotification) {
                    this.OnPropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// A value that fails IsValidRmrLabel, meaning null or longer than 255 characters, is
        /// dropped silently and the old label stays. "RmrLabel" is still raised either way. For
        /// example, assigning a 300-character string leaves the label unchanged but notifies.
        /// </summary>
        public string RmrLabel {
            get {
                return this._TIMP013CT_Beamforming_Mic.RmrLabel;
            }
            set {
                if ((value != this._TIMP013CT_Beamforming_Mic.RmrLabel)) {
                    string origValue = value;
                    if (IsValidRmrLabel(origValue)) {
                        this._TIMP013CT_Beamforming_Mic.RmrLabel = origValue;
                    }
                }
                if (this._SendNotification) {
                    this.OnPropertyChanged("RmrLabel");
                }
            }
        }
        
        /// <summary>
        /// Same rule as RmrLabel, using IsValidRmrType: null or more than 255 characters keeps the
        /// old value, and the notification fires regardless.
        /// </summary>
        public string RmrType {
            get {
                return this._TIMP013CT_Beamforming_Mic.RmrType;
            }
            set {
                if ((value != this._TIMP013CT_Beamforming_Mic.RmrType)) {
                    string origValue = value;
                    if (IsValidRmrType(origValue)) {
                        this._TIMP013CT_Beamforming_Mic.RmrType = origValue;
                    }
                }
                if (this._SendNotification) {
                    this.OnPropertyChanged("RmrType");
                }
            }
        }
        
        /// <summary>
        /// Each child setter stores the given reference as is, with no copy, no validation and no
        /// notification, so the caller and this object share that child afterwards. Callers must
        /// not pass null, because SetDefaultValues, Equals, GetEPAConfigString and
        /// SetSendNotification call into every child unconditionally.
        /// </summary>
        public CTIMP013CT_Beamforming_MicLEVEL TIMP013CT_Beamforming_MicLEVEL {
            get {
                return this._TIMP013CT_Beamforming_MicLEVEL;
            }
            set {
                this._TIMP013CT_Beamforming_MicLEVEL = value;
            }
        }
        
        public CTIMP013CT_Beamforming_MicNC TIMP013CT_Beamforming_MicNC {
            get {
                return this._TIMP013CT_Beamforming_MicNC;
            }
            set {
                this._TIMP013CT_Beamforming_MicNC = value;
            }
        }
        
        public CTIMP013CT_Beamforming_MicALC TIMP013CT_Beamforming_MicALC {
            get {
                return this._TIMP013CT_Beamforming_MicALC;
            }
            set {
                this._TIMP013CT_Beamforming_MicALC = value;
            }
        }
        
        public CTIMP013CT_Beamforming_MicNLP TIMP013CT_Beamforming_MicNLP {
            get {
                return this._TIMP013CT_Beamforming_MicNLP;
            }
            set {
                this._TIMP013CT_Beamforming_MicNLP = value;
            }
        }
        
        public CTIMP013CT_Beamforming_MicAEC TIMP013CT_Beamforming_MicAEC {
            get {
                return this._TIMP013CT_Beamforming_MicAEC;
            }
            set {
                this._TIMP013CT_Beamforming_MicAEC = value;
            }
        }
        
        public CTIMP013CT_Beamforming_MicREFGAIN TIMP013CT_Beamforming_MicREFGAIN {
            get {
                return this._TIMP013CT_Beamforming_MicREFGAIN;
            }
            set {
                this._TIMP013CT_Beamforming_MicREFGAIN = value;
            }
        }
        
        public CTIMP013CT_Beamforming_MicBF TIMP013CT_Beamforming_MicBF {
            get {
                return this._TIMP013CT_Beamforming_MicBF;
            }
            set {
                this._TIMP013CT_Beamforming_MicBF = value;
            }
        }
        
        public CTIMP013CT_Beamforming_MicLED_CONTROL TIMP013CT_Beamforming_MicLED_CONTROL {
            get {
                return this._TIMP013CT_Beamforming_MicLED_CONTROL;
            }
            set {
                this._TIMP013CT_Beamforming_MicLED_CONTROL = value;
            }
        }
        
        public CTIMP013CT_Beamforming_MicINPUT_CHANNEL TIMP013CT_Beamforming_MicINPUT_CHANNEL {
            get {
                return this._TIMP013CT_Beamforming_MicINPUT_CHANNEL;
            }
            set {
                this._TIMP013CT_Beamforming_MicINPUT_CHANNEL = value;
            }
        }
        
        public CTIMP013CT_Beamforming_MicOUTPUT_CHANNEL TIMP013CT_Beamforming_MicOUTPUT_CHANNEL {
            get {
                return this._TIMP013CT_Beamforming_MicOUTPUT_CHANNEL;
            }
            set {
                this._TIMP013CT_Beamforming_MicOUTPUT_CHANNEL = value;
            }
        }
        
        /// <summary>
        /// The four filter children have separate types. GetEPAMacroString reaches them as
        /// sub-blocks 11 to 14, and config output emits them in that same order.
        /// </summary>
        public CTIMP013CT_Beamforming_MicFILTER_1 TIMP013CT_Beamforming_MicFILTER_1 {
            get {
                return this._TIMP013CT_Beamforming_MicFILTER_1;
            }
            set {
                this._TIMP013CT_Beamforming_MicFILTER_1 = value;
            }
        }
        
        public CTIMP013CT_Beamforming_MicFILTER_2 TIMP013CT_Beamforming_MicFILTER_2 {
            get {
                return this._TIMP013CT_Beamforming_MicFILTER_2;
            }
            set {
                this._TIMP013CT_Beamforming_MicFILTER_2 = value;
            }
        }
        
        public CTIMP013CT_Beamforming_MicFILTER_3 TIMP013CT_Beamforming_MicFILTER_3 {
            get {
                return this._TIMP013CT_Beamforming_MicFILTER_3;
            }
            set {
                this._TIMP013CT_Beamforming_MicFILTER_3 = value;
            }
        }
        
        public CTIMP013CT_Beamforming_MicFILTER_4 TIMP013CT_Beamforming_MicFILTER_4 {
            get {
                return this._TIMP013CT_Beamforming_MicFILTER_4;
            }
            set {
                this._TIMP013CT_Beamforming_MicFILTER_4 = value;
            }
        }
        
        public CTIMP013CT_Beamforming_MicGATING TIMP013CT_Beamforming_MicGATING {
            get {
                return this._TIMP013CT_Beamforming_MicGATING;
            }
            set {
                this._TIMP013CT_Beamforming_MicGATING = value;
            }
        }
        
        public CTIMP013CT_Beamforming_MicEBUSS TIMP013CT_Beamforming_MicEBUSS {
            get {
                return this._TIMP013CT_Beamforming_MicEBUSS;
            }
            set {
                this._TIMP013CT_Beamforming_MicEBUSS = value;
            }
        }
        
        public CTIMP013CT_Beamforming_MicUNIT TIMP013CT_Beamforming_MicUNIT {
            get {
                return this._TIMP013CT_Beamforming_MicUNIT;
            }
            set {
                this._TIMP013CT_Beamforming_MicUNIT = value;
            }
        }
        
        public CTIMP013CT_Beamforming_MicVERSION TIMP013CT_Beamforming_MicVERSION {
            get {
                return this._TIMP013CT_Beamforming_MicVERSION;
            }
            set {
                this._TIMP013CT_Beamforming_MicVERSION = value;
            }
        }
        
        public CTIMP013CT_Beamforming_MicLOCATE TIMP013CT_Beamforming_MicLOCATE {
            get {
                return this._TIMP013CT_Beamforming_MicLOCATE;
            }
            set {
                this._TIMP013CT_Beamforming_MicLOCATE = value;
            }
        }
        
        public CTIMP013CT_Beamforming_MicEXP TIMP013CT_Beamforming_MicEXP {
            get {
                return this._TIMP013CT_Beamforming_MicEXP;
            }
            set {
                this._TIMP013CT_Beamforming_MicEXP = value;
            }
        }
        
        /// <summary>
        /// These static members return fixed numbers on every call. The ParameterNumber and
        /// MaxParameterSize values are 0 for all three scalar fields.
        /// </summary>
        public static UInt32 ID_ParameterNumber {
            get {
                return 0;
            }
        }
        
        /// <summary>
        /// GetEPAPayloadLength formats this value, so with 0 here the payload length text is always
        /// "0".
        /// </summary>
        public static UInt32 ID_MaxParameterSize {
            get {
                return 0;
            }
        }
        
        public static UInt32 ID_PropertyID {
            get {
                return 5480;
            }
        }
        
        public static UInt32 RmrLabel_ParameterNumber {
            get {
                return 0;
            }
        }
        
        public static UInt32 RmrLabel_MaxParameterSize {
            get {
                return 0;
            }
        }
        
        /// <summary>
        /// RmrLabel and RmrType use consecutive property numbers, 65538 and 65539.
        /// </summary>
        public static UInt32 RmrLabel_PropertyID {
            get {
                return 65538;
            }
        }
        
        public static UInt32 RmrType_ParameterNumber {
            get {
                return 0;
            }
        }
        
        public static UInt32 RmrType_MaxParameterSize {
            get {
                return 0;
            }
        }
        
        public static UInt32 RmrType_PropertyID {
            get {
                return 65539;
            }
        }
        #endregion
        
        #region Public Methods
        
        #region General Methods
        
        /// <summary>
        /// The method is virtual and the constructor calls it, so an override in a derived class
        /// runs before that class's own constructor body. Own scalars are reset first. Then each
        /// child is reset through its own SetDefaultValues and afterwards given ID 1. That order
        /// matters: the 1 must come after the reset, or the child's defaults would overwrite it.
        /// </summary>
        public virtual void SetDefaultValues() {
            // These go through the property setters, so clamping and validation apply and
            // notifications are raised while _SendNotification is true.
            this.ID = 0;
            this.RmrLabel = "";
            this.RmrType = "";
            this.TIMP013CT_Beamforming_MicLEVEL.SetDefaultValues();
            // Every child gets the same ID 1. GetEPAConfigString never uses these child IDs for
            // the prefix; it passes this object's ID instead.
            this.TIMP013CT_Beamforming_MicLEVEL.ID = 1;
            this.TIMP013CT_Beamforming_MicNC.SetDefaultValues();
            this.TIMP013CT_Beamforming_MicNC.ID = 1;
            this.TIMP013CT_Beamforming_MicALC.SetDefaultValues();
            this.TIMP013CT_Beamforming_MicALC.ID = 1;
            this.TIMP013CT_Beamforming_MicNLP.SetDefaultValues();
            this.TIMP013CT_Beamforming_MicNLP.ID = 1;
            this.TIMP013CT_Beamforming_MicAEC.SetDefaultValues();
            this.TIMP013CT_Beamforming_MicAEC.ID = 1;
            this.TIMP013CT_Beamforming_MicREFGAIN.SetDefaultValues();
            this.TIMP013CT_Beamforming_MicREFGAIN.ID = 1;
            this.TIMP013CT_Beamforming_MicBF.SetDefaultValues();
            this.TIMP013CT_Beamforming_MicBF.ID = 1;
            this.TIMP013CT_Beamforming_MicLED_CONTROL.SetDefaultValues();
            this.TIMP013CT_Beamforming_MicLED_CONTROL.ID = 1;
            this.TIMP013CT_Beamforming_MicINPUT_CHANNEL.SetDefaultValues();
            this.TIMP013CT_Beamforming_MicINPUT_CHANNEL.ID = 1;
            this.TIMP013CT_Beamforming_MicOUTPUT_CHANNEL.SetDefaultValues();
            this.TIMP013CT_Beamforming_MicOUTPUT_CHANNEL.ID = 1;
            this.TIMP013CT_Beamforming_MicFILTER_1.SetDefaultValues();
            this.TIMP013CT_Beamforming_MicFILTER_1.ID = 1;
            this.TIMP013CT_Beamforming_MicFILTER_2.SetDefaultValues();
            this.TIMP013CT_Beamforming_MicFILTER_2.ID = 1;
            this.TIMP013CT_Beamforming_MicFILTER_3.SetDefaultValues();
            this.TIMP013CT_Beamforming_MicFILTER_3.ID = 1;
            this.TIMP013CT_Beamforming_MicFILTER_4.SetDefaultValues();
            this.TIMP013CT_Beamforming_MicFILTER_4.ID = 1;
            this.TIMP013CT_Beamforming_MicGATING.SetDefaultValues();
            this.TIMP013CT_Beamforming_MicGATING.ID = 1;
            this.TIMP013CT_Beamforming_MicEBUSS.SetDefaultValues();
            this.TIMP013CT_Beamforming_MicEBUSS.ID = 1;
            this.TIMP013CT_Beamforming_MicUNIT.SetDefaultValues();
            this.TIMP013CT_Beamforming_MicUNIT.ID = 1;
            this.TIMP013CT_Beamforming_MicVERSION.SetDefaultValues();
            this.TIMP013CT_Beamforming_MicVERSION.ID = 1;
            this.TIMP013CT_Beamforming_MicLOCATE.SetDefaultValues();
            this.TIMP013CT_Beamforming_MicLOCATE.ID = 1;
            this.TIMP013CT_Beamforming_MicEXP.SetDefaultValues();
            this.TIMP013CT_Beamforming_MicEXP.ID = 1;
        }
        
        /// <summary>
        /// Scalars are copied through the setters, so the source's values pass the same clamping
        /// and validation and raise notifications. Each child is then replaced by a new instance
        /// built from the source's child, so this object never holds the source's child references
        /// afterwards. The old child instances are simply dropped. A null source, or a null child
        /// on the source, throws.
        /// </summary>
        public void SetValues(CTIMP013CT_Beamforming_Mic timp013ct_beamforming_mic) {
            this.ID = timp013ct_beamforming_mic.ID;
            this.RmrLabel = timp013ct_beamforming_mic.RmrLabel;
            this.RmrType = timp013ct_beamforming_mic.RmrType;
            // Children are replaced in the same order used by GetEPAConfigString and
            // SetSendNotification.
            this.TIMP013CT_Beamforming_MicLEVEL = new CTIMP013CT_Beamforming_MicLEVEL(timp013ct_beamforming_mic.TIMP013CT_Beamforming_MicLEVEL);
            this.TIMP013CT_Beamforming_MicNC = new CTIMP013CT_Beamforming_MicNC(timp013ct_beamforming_mic.TIMP013CT_Beamforming_MicNC);
            this.TIMP013CT_Beamforming_MicALC = new CTIMP013CT_Beamforming_MicALC(timp013ct_beamforming_mic.TIMP013CT_Beamforming_MicALC);
            this.TIMP013CT_Beamforming_MicNLP = new CTIMP013CT_Beamforming_MicNLP(timp013ct_beamforming_mic.TIMP013CT_Beamforming_MicNLP);
            this.TIMP013CT_Beamforming_MicAEC = new CTIMP013CT_Beamforming_MicAEC(timp013ct_beamforming_mic.TIMP013CT_Beamforming_MicAEC);
            this.TIMP013CT_Beamforming_MicREFGAIN = new CTIMP013CT_Beamforming_MicREFGAIN(timp013ct_beamforming_mic.TIMP013CT_Beamforming_MicREFGAIN);
            this.TIMP013CT_Beamforming_MicBF = new CTIMP013CT_Beamforming_MicBF(timp013ct_beamforming_mic.TIMP013CT_Beamforming_MicBF);
            this.TIMP013CT_Beamforming_MicLED_CONTROL = new CTIMP013CT_Beamforming_MicLED_CONTROL(timp013ct_beamforming_mic.TIMP013CT_Beamforming_MicLED_CONTROL);
            this.TIMP013CT_Beamforming_MicINPUT_CHANNEL = new CTIMP013CT_Beamforming_MicINPUT_CHANNEL(timp013ct_beamforming_mic.TIMP013CT_Beamforming_MicINPUT_CHANNEL);
            this.TIMP013CT_Beamforming_MicOUTPUT_CHANNEL = new CTIMP013CT_Beamforming_MicOUTPUT_CHANNEL(timp013ct_beamforming_mic.TIMP013CT_Beamforming_MicOUTPUT_CHANNEL);
            this.TIMP013CT_Beamforming_MicFILTER_1 = new CTIMP013CT_Beamforming_MicFILTER_1(timp013ct_beamforming_mic.TIMP013CT_Beamforming_MicFILTER_1);
            this.TIMP013CT_Beamforming_MicFILTER_2 = new CTIMP013CT_Beamforming_MicFILTER_2(timp013ct_beamforming_mic.TIMP013CT_Beamforming_MicFILTER_2);
            this.TIMP013CT_Beamforming_MicFILTER_3 = new CTIMP013CT_Beamforming_MicFILTER_3(timp013ct_beamforming_mic.TIMP013CT_Beamforming_MicFILTER_3);
            this.TIMP013CT_Beamforming_MicFILTER_4 = new CTIMP013CT_Beamforming_MicFILTER_4(timp013ct_beamforming_mic.TIMP013CT_Beamforming_MicFILTER_4);
            this.TIMP013CT_Beamforming_MicGATING = new CTIMP013CT_Beamforming_MicGATING(timp013ct_beamforming_mic.TIMP013CT_Beamforming_MicGATING);
            this.TIMP013CT_Beamforming_MicEBUSS = new CTIMP013CT_Beamforming_MicEBUSS(timp013ct_beamforming_mic.TIMP013CT_Beamforming_MicEBUSS);
            this.TIMP013CT_Beamforming_MicUNIT = new CTIMP013CT_Beamforming_MicUNIT(timp013ct_beamforming_mic.TIMP013CT_Beamforming_MicUNIT);
            this.TIMP013CT_Beamforming_MicVERSION = new CTIMP013CT_Beamforming_MicVERSION(timp013ct_beamforming_mic.TIMP013CT_Beamforming_MicVERSION);
            this.TIMP013CT_Beamforming_MicLOCATE = new CTIMP013CT_Beamforming_MicLOCATE(timp013ct_beamforming_mic.TIMP013CT_Beamforming_MicLOCATE);
            this.TIMP013CT_Beamforming_MicEXP = new CTIMP013CT_Beamforming_MicEXP(timp013ct_beamforming_mic.TIMP013CT_Beamforming_MicEXP);
        }
        
        /// <summary>
        /// A null or foreign-typed argument fails the is-test and returns false. Otherwise the
        /// method compares ID and the two strings by value (string == is an ordinal comparison),
        /// then each child by its own Equals, in declaration order. It stops at the first mismatch.
        /// _SendNotification and the unknown-node lists play no part.
        /// </summary>
        public override Boolean Equals(object other) {
            if(!(other is CTIMP013CT_Beamforming_Mic)) {
                return false;
            }
            return this._TIMP013CT_Beamforming_Mic.ID == ((CTIMP013CT_Beamforming_Mic)other)._TIMP013CT_Beamforming_Mic.ID
                 && this._TIMP013CT_Beamforming_Mic.RmrLabel == ((CTIMP013CT_Beamforming_Mic)other)._TIMP013CT_Beamforming_Mic.RmrLabel
                 && this._TIMP013CT_Beamforming_Mic.RmrType == ((CTIMP013CT_Beamforming_Mic)other)._TIMP013CT_Beamforming_Mic.RmrType
                 && this._TIMP013CT_Beamforming_MicLEVEL.Equals(((CTIMP013CT_Beamforming_Mic)other)._TIMP013CT_Beamforming_MicLEVEL)
                 && this._TIMP013CT_Beamforming_MicNC.Equals(((CTIMP013CT_Beamforming_Mic)other)._TIMP013CT_Beamforming_MicNC)
                 && this._TIMP013CT_Beamforming_MicALC.Equals(((CTIMP013CT_Beamforming_Mic)other)._TIMP013CT_Beamforming_MicALC)
                 && this._TIMP013CT_Beamforming_MicNLP.Equals(((CTIMP013CT_Beamforming_Mic)other)._TIMP013CT_Beamforming_MicNLP)
                 && this._TIMP013CT_Beamforming_MicAEC.Equals(((CTIMP013CT_Beamforming_Mic)other)._TIMP013CT_Beamforming_MicAEC)
                 && this._TIMP013CT_Beamforming_MicREFGAIN.Equals(((CTIMP013CT_Beamforming_Mic)other)._TIMP013CT_Beamforming_MicREFGAIN)
                 && this._TIMP013CT_Beamforming_MicBF.Equals(((CTIMP013CT_Beamforming_Mic)other)._TIMP013CT_Beamforming_MicBF)
                 && this._TIMP013CT_Beamforming_MicLED_CONTROL.Equals(((CTIMP013CT_Beamforming_Mic)other)._TIMP013CT_Beamforming_MicLED_CONTROL)
                 && this._TIMP013CT_Beamforming_MicINPUT_CHANNEL.Equals(((CTIMP013CT_Beamforming_Mic)other)._TIMP013CT_Beamforming_MicINPUT_CHANNEL)
                 && this._TIMP013CT_Beamforming_MicOUTPUT_CHANNEL.Equals(((CTIMP013CT_Beamforming_Mic)other)._TIMP013CT_Beamforming_MicOUTPUT_CHANNEL)
                 && this._TIMP013CT_Beamforming_MicFILTER_1.Equals(((CTIMP013CT_Beamforming_Mic)other)._TIMP013CT_Beamforming_MicFILTER_1)
                 && this._TIMP013CT_Beamforming_MicFILTER_2.Equals(((CTIMP013CT_Beamforming_Mic)other)._TIMP013CT_Beamforming_MicFILTER_2)
                 && this._TIMP013CT_Beamforming_MicFILTER_3.Equals(((CTIMP013CT_Beamforming_Mic)other)._TIMP013CT_Beamforming_MicFILTER_3)
                 && this._TIMP013CT_Beamforming_MicFILTER_4.Equals(((CTIMP013CT_Beamforming_Mic)other)._TIMP013CT_Beamforming_MicFILTER_4)
                 && this._TIMP013CT_Beamforming_MicGATING.Equals(((CTIMP013CT_Beamforming_Mic)other)._TIMP013CT_Beamforming_MicGATING)
                 && this._TIMP013CT_Beamforming_MicEBUSS.Equals(((CTIMP013CT_Beamforming_Mic)other)._TIMP013CT_Beamforming_MicEBUSS)
                 && this._TIMP013CT_Beamforming_MicUNIT.Equals(((CTIMP013CT_Beamforming_Mic)other)._TIMP013CT_Beamforming_MicUNIT)
                 && this._TIMP013CT_Beamforming_MicVERSION.Equals(((CTIMP013CT_Beamforming_Mic)other)._TIMP013CT_Beamforming_MicVERSION)
                 && this._TIMP013CT_Beamforming_MicLOCATE.Equals(((CTIMP013CT_Beamforming_Mic)other)._TIMP013CT_Beamforming_MicLOCATE)
                 && this._TIMP013CT_Beamforming_MicEXP.Equals(((CTIMP013CT_Beamforming_Mic)other)._TIMP013CT_Beamforming_MicEXP);
        }
        
        public override int GetHashCode() {
            return base.GetHashCode();
        }
        
        /// <summary>
        /// Returns true as soon as one of the three checks passes, so the ID check alone decides
        /// the result whenever it succeeds.
        /// </summary>
        public virtual Boolean IsValid() {
            return IsValidID(this._TIMP013CT_Beamforming_Mic.ID)
                 || IsValidRmrLabel(this._TIMP013CT_Beamforming_Mic.RmrLabel)
                 || IsValidRmrType(this._TIMP013CT_Beamforming_Mic.RmrType);
        }
        
        /// <summary>
        /// Builds the shared prefix from the literal 45 and this object's ID. For example, ID 7
        /// gives "45,7,". The own-fields overload runs first, then each child in a fixed order, all
        /// with that same prefix and the same ref string. Reordering these calls reorders whatever
        /// they add to configString.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString) {
            string configBeginning = String.Format("{0},{1},", 45, this.ID);
            GetEPAConfigString(configBeginning, ref configString);
            this._TIMP013CT_Beamforming_MicLEVEL.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP013CT_Beamforming_MicNC.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP013CT_Beamforming_MicALC.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP013CT_Beamforming_MicNLP.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP013CT_Beamforming_MicAEC.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP013CT_Beamforming_MicREFGAIN.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP013CT_Beamforming_MicBF.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP013CT_Beamforming_MicLED_CONTROL.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP013CT_Beamforming_MicINPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP013CT_Beamforming_MicOUTPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP013CT_Beamforming_MicFILTER_1.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP013CT_Beamforming_MicFILTER_2.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP013CT_Beamforming_MicFILTER_3.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP013CT_Beamforming_MicFILTER_4.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP013CT_Beamforming_MicGATING.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP013CT_Beamforming_MicEBUSS.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP013CT_Beamforming_MicUNIT.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP013CT_Beamforming_MicVERSION.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP013CT_Beamforming_MicLOCATE.GetEPAConfigString(configBeginning, ref configString);
            this._TIMP013CT_Beamforming_MicEXP.GetEPAConfigString(configBeginning, ref configString);
        }
        
        /// <summary>
        /// Leaves configString exactly as passed in. Because it is virtual, a derived class can
        /// emit its own fields here; the method above calls it before any child.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString) {
        }
        
        /// <summary>
        /// Assigns rather than appends, so any previous content of configString is lost. No
        /// trailing comma is added: ID 7 gives "45,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString) {
            configString = String.Format("{0},{1}", 45, this.ID);
        }
        
        /// <summary>
        /// Clears the output first, so 45, 0 and any number above 20 all leave macrostring empty.
        /// The prefix is built before dispatch. For example, prefix "P", sub-block 3 and parameter
        /// 2 give "P,3,2,", which goes to the ALC child together with the same two numbers.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring) {
            macrostring = string.Empty;
            string currentPrefix = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // 45 is the same value as k_IPID. This block has no macro text of its own, so the
            // method returns with the cleared string.
            if((subBlockNumber == 45)) {
                return;
            }
            // Each branch returns right after its call, so at most one child writes the result.
            // Numbers 1 to 20 follow the same child order as GetEPAConfigString.
            if((subBlockNumber == 1)) {
                this._TIMP013CT_Beamforming_MicLEVEL.GetEPAMacroString(currentPrefix, subBlockNumber, parameterNumber, ref macrostring);
                return;
            }
            if((subBlockNumber == 2)) {
                this._TIMP013CT_Beamforming_MicNC.GetEPAMacroString(currentPrefix, subBlockNumber, parameterNumber, ref macrostring);
                return;
            }
            if((subBlockNumber == 3)) {
                this._TIMP013CT_Beamforming_MicALC.GetEPAMacroString(currentPrefix, subBlockNumber, parameterNumber, ref macrostring);
                return;
            }
            if((subBlockNumber == 4)) {
                this._TIMP013CT_Beamforming_MicNLP.GetEPAMacroString(currentPrefix, subBlockNumber, parameterNumber, ref macrostring);
                return;
            }
            if((subBlockNumber == 5)) {
                this._TIMP013CT_Beamforming_MicAEC.GetEPAMacroString(currentPrefix, subBlockNumber, parameterNumber, ref macrostring);
                return;
            }
            if((subBlockNumber == 6)) {
                this._TIMP013CT_Beamforming_MicREFGAIN.GetEPAMacroString(currentPrefix, subBlockNumber, parameterNumber, ref macrostring);
                return;
            }
            if((subBlockNumber == 7)) {
                this._TIMP013CT_Beamforming_MicBF.GetEPAMacroString(currentPrefix, subBlockNumber, parameterNumber, ref macrostring);
                return;
            }
            if((subBlockNumber == 8)) {
                this._TIMP013CT_Beamforming_MicLED_CONTROL.GetEPAMacroString(currentPrefix, subBlockNumber, parameterNumber, ref macrostring);
                return;
            }
            if((subBlockNumber == 9)) {
                this._TIMP013CT_Beamforming_MicINPUT_CHANNEL.GetEPAMacroString(currentPrefix, subBlockNumber, parameterNumber, ref macrostring);
                return;
            }
            if((subBlockNumber == 10)) {
                this._TIMP013CT_Beamforming_MicOUTPUT_CHANNEL.GetEPAMacroString(currentPrefix, subBlockNumber, parameterNumber, ref macrostring);
                return;
            }
            if((subBlockNumber == 11)) {
                this._TIMP013CT_Beamforming_MicFILTER_1.GetEPAMacroString(currentPrefix, subBlockNumber, parameterNumber, ref macrostring);
                return;
            }
            if((subBlockNumber == 12)) {
                this._TIMP013CT_Beamforming_MicFILTER_2.GetEPAMacroString(currentPrefix, subBlockNumber, parameterNumber, ref macrostring);
                return;
            }
            if((subBlockNumber == 13)) {
                this._TIMP013CT_Beamforming_MicFILTER_3.GetEPAMacroString(currentPrefix, subBlockNumber, parameterNumber, ref macrostring);
                return;
            }
            if((subBlockNumber == 14)) {
                this._TIMP013CT_Beamforming_MicFILTER_4.GetEPAMacroString(currentPrefix, subBlockNumber, parameterNumber, ref macrostring);
                return;
            }
            if((subBlockNumber == 15)) {
                this._TIMP013CT_Beamforming_MicGATING.GetEPAMacroString(currentPrefix, subBlockNumber, parameterNumber, ref macrostring);
                return;
            }
            if((subBlockNumber == 16)) {
                this._TIMP013CT_Beamforming_MicEBUSS.GetEPAMacroString(currentPrefix, subBlockNumber, parameterNumber, ref macrostring);
                return;
            }
            if((subBlockNumber == 17)) {
                this._TIMP013CT_Beamforming_MicUNIT.GetEPAMacroString(currentPrefix, subBlockNumber, parameterNumber, ref macrostring);
                return;
            }
            if((subBlockNumber == 18)) {
                this._TIMP013CT_Beamforming_MicVERSION.GetEPAMacroString(currentPrefix, subBlockNumber, parameterNumber, ref macrostring);
                return;
            }
            if((subBlockNumber == 19)) {
                this._TIMP013CT_Beamforming_MicLOCATE.GetEPAMacroString(currentPrefix, subBlockNumber, parameterNumber, ref macrostring);
                return;
            }
            // 20 is the highest sub-block number handled. Anything larger falls through and leaves
            // the empty string.
            if((subBlockNumber == 20)) {
                this._TIMP013CT_Beamforming_MicEXP.GetEPAMacroString(currentPrefix, subBlockNumber, parameterNumber, ref macrostring);
                return;
            }
        }
        
        /// <summary>
        /// The result is the decimal text of ID_MaxParameterSize, so with the value 0 it is "0".
        /// Any earlier content of payloadLength is replaced.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength) {
            UInt32 payloadLengthInt = ID_MaxParameterSize;
            payloadLength = string.Format("{0}", payloadLengthInt);
        }
        
        /// <summary>
        /// The body is empty and virtual, so payload comes back exactly as it was passed in unless
        /// a derived class overrides this.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload) {
        }
        
        /// <summary>
        /// The body is empty and virtual, so the payload text is not parsed here and no field
        /// changes.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload) {
        }
        
        /// <summary>
        /// Sets this object's flag and then each current child's flag. The default argument true
        /// re-enables notifications. A child assigned later through its property or by SetValues is
        /// a different instance, so an earlier call never reaches it.
        /// </summary>
        public virtual void SetSendNotification(Boolean send = true) {
            this._SendNotification = send;
            this._TIMP013CT_Beamforming_MicLEVEL.SetSendNotification(send);
            this._TIMP013CT_Beamforming_MicNC.SetSendNotification(send);
            this._TIMP013CT_Beamforming_MicALC.SetSendNotification(send);
            this._TIMP013CT_Beamforming_MicNLP.SetSendNotification(send);
            this._TIMP013CT_Beamforming_MicAEC.SetSendNotification(send);
            this._TIMP013CT_Beamforming_MicREFGAIN.SetSendNotification(send);
            this._TIMP013CT_Beamforming_MicBF.SetSendNotification(send);
            this._TIMP013CT_Beamforming_MicLED_CONTROL.SetSendNotification(send);
            this._TIMP013CT_Beamforming_MicINPUT_CHANNEL.SetSendNotification(send);
            this._TIMP013CT_Beamforming_MicOUTPUT_CHANNEL.SetSendNotification(send);
            this._TIMP013CT_Beamforming_MicFILTER_1.SetSendNotification(send);
            this._TIMP013CT_Beamforming_MicFILTER_2.SetSendNotification(send);
            this._TIMP013CT_Beamforming_MicFILTER_3.SetSendNotification(send);
            this._TIMP013CT_Beamforming_MicFILTER_4.SetSendNotification(send);
            this._TIMP013CT_Beamforming_MicGATING.SetSendNotification(send);
            this._TIMP013CT_Beamforming_MicEBUSS.SetSendNotification(send);
            this._TIMP013CT_Beamforming_MicUNIT.SetSendNotification(send);
            this._TIMP013CT_Beamforming_MicVERSION.SetSendNotification(send);
            this._TIMP013CT_Beamforming_MicLOCATE.SetSendNotification(send);
            this._TIMP013CT_Beamforming_MicEXP.SetSendNotification(send);
        }
        
        /// <summary>
        /// Accepts 0 through 0xFFFFFF00 inclusive. For example, 0xFFFFFF00 is valid and 0xFFFFFF01
        /// is not. The ID setter clamps before calling this, so it keeps the field inside the same
        /// range.
        /// </summary>
        protected Boolean IsValidID(UInt32 id) {
            Boolean isValid = true;
            if((id < 0) 
                        || (id > 0xFFFFFF00)) {
                isValid = false;
            }
            else {
                if(((id % 1) != 0) 
                            && (id != 0xFFFFFF00)) {
                    isValid = false;
                }
            }
            return isValid;
        }
        
        /// <summary>
        /// Null is rejected and the empty string is accepted. Length 255 passes and 256 fails.
        /// </summary>
        protected Boolean IsValidRmrLabel(string rmrlabel) {
            Boolean isValid = true;
            if(((rmrlabel == null) 
                        || ((rmrlabel.Length < 0) 
                        || (rmrlabel.Length > 255)))) {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// Uses the same rule as IsValidRmrLabel: null fails, empty is allowed, and the limit is
        /// 255 characters.
        /// </summary>
        protected Boolean IsValidRmrType(string rmrtype) {
            Boolean isValid = true;
            if(((rmrtype == null) 
                        || ((rmrtype.Length < 0) 
                        || (rmrtype.Length > 255)))) {
                isValid = false;
            }
            return isValid;
        }
        
        /// <summary>
        /// These helpers compare just one child, using that child's own Equals. What a null
        /// argument yields depends on the child type's Equals.
        /// </summary>
        public Boolean TIMP013CT_Beamforming_MicLEVELEquals(CTIMP013CT_Beamforming_MicLEVEL other) {
            return this._TIMP013CT_Beamforming_MicLEVEL.Equals(other);
        }
        
        public Boolean TIMP013CT_Beamforming_MicNCEquals(CTIMP013CT_Beamforming_MicNC other) {
            return this._TIMP013CT_Beamforming_MicNC.Equals(other);
        }
        
        public Boolean TIMP013CT_Beamforming_MicALCEquals(CTIMP013CT_Beamforming_MicALC other) {
            return this._TIMP013CT_Beamforming_MicALC.Equals(other);
        }
        
        public Boolean TIMP013CT_Beamforming_MicNLPEquals(CTIMP013CT_Beamforming_MicNLP other) {
            return this._TIMP013CT_Beamforming_MicNLP.Equals(other);
        }
        
        public Boolean TIMP013CT_Beamforming_MicAECEquals(CTIMP013CT_Beamforming_MicAEC other) {
            return this._TIMP013CT_Beamforming_MicAEC.Equals(other);
        }
        
        public Boolean TIMP013CT_Beamforming_MicREFGAINEquals(CTIMP013CT_Beamforming_MicREFGAIN other) {
            return this._TIMP013CT_Beamforming_MicREFGAIN.Equals(other);
        }
        
        public Boolean TIMP013CT_Beamforming_MicBFEquals(CTIMP013CT_Beamforming_MicBF other) {
            return this._TIMP013CT_Beamforming_MicBF.Equals(other);
        }
        
        public Boolean TIMP013CT_Beamforming_MicLED_CONTROLEquals(CTIMP013CT_Beamforming_MicLED_CONTROL other) {
            return this._TIMP013CT_Beamforming_MicLED_CONTROL.Equals(other);
        }
        
        public Boolean TIMP013CT_Beamforming_MicINPUT_CHANNELEquals(CTIMP013CT_Beamforming_MicINPUT_CHANNEL other) {
            return this._TIMP013CT_Beamforming_MicINPUT_CHANNEL.Equals(other);
        }
        
        public Boolean TIMP013CT_Beamforming_MicOUTPUT_CHANNELEquals(CTIMP013CT_Beamforming_MicOUTPUT_CHANNEL other) {
            return this._TIMP013CT_Beamforming_MicOUTPUT_CHANNEL.Equals(other);
        }
        
        public Boolean TIMP013CT_Beamforming_MicFILTER_1Equals(CTIMP013CT_Beamforming_MicFILTER_1 other) {
            return this._TIMP013CT_Beamforming_MicFILTER_1.Equals(other);
        }
        
        public Boolean TIMP013CT_Beamforming_MicFILTER_2Equals(CTIMP013CT_Beamforming_MicFILTER_2 other) {
            return this._TIMP013CT_Beamforming_MicFILTER_2.Equals(other);
        }
        
        public Boolean TIMP013CT_Beamforming_MicFILTER_3Equals(CTIMP013CT_Beamforming_MicFILTER_3 other) {
            return this._TIMP013CT_Beamforming_MicFILTER_3.Equals(other);
        }
        
        public Boolean TIMP013CT_Beamforming_MicFILTER_4Equals(CTIMP013CT_Beamforming_MicFILTER_4 other) {
            return this._TIMP013CT_Beamforming_MicFILTER_4.Equals(other);
        }
        
        public Boolean TIMP013CT_Beamforming_MicGATINGEquals(CTIMP013CT_Beamforming_MicGATING other) {
            return this._TIMP013CT_Beamforming_MicGATING.Equals(other);
        }
        
        public Boolean TIMP013CT_Beamforming_MicEBUSSEquals(CTIMP013CT_Beamforming_MicEBUSS other) {
            return this._TIMP013CT_Beamforming_MicEBUSS.Equals(other);
        }
        
        public Boolean TIMP013CT_Beamforming_MicUNITEquals(CTIMP013CT_Beamforming_MicUNIT other) {
            return this._TIMP013CT_Beamforming_MicUNIT.Equals(other);
        }
        
        public Boolean TIMP013CT_Beamforming_MicVERSIONEquals(CTIMP013CT_Beamforming_MicVERSION other) {
            return this._TIMP013CT_Beamforming_MicVERSION.Equals(other);
        }
        
        public Boolean TIMP013CT_Beamforming_MicLOCATEEquals(CTIMP013CT_Beamforming_MicLOCATE other) {
            return this._TIMP013CT_Beamforming_MicLOCATE.Equals(other);
        }
        
        public Boolean TIMP013CT_Beamforming_MicEXPEquals(CTIMP013CT_Beamforming_MicEXP other) {
            return this._TIMP013CT_Beamforming_MicEXP.Equals(other);
        }
        #endregion
        #endregion
        
        #region PropertyChanged
        
        /// <summary>
        /// The event is virtual, so a derived class may override how handlers are added and
        /// removed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises the event only when a handler is attached and _SendNotification is true. The
        /// setters check the flag as well, so clearing it silences every scalar property.
        /// </summary>
        protected virtual void OnPropertyChanged(String name) {
            if(((this.PropertyChanged != null) 
                        && this._SendNotification)) {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
        
        #region Structures
        
        /// <summary>
        /// Sequential layout, one-byte packing and the Auto character set govern only how the
        /// struct would be marshaled. Managed code reads the members directly. In a new instance ID
        /// starts at 0 and both strings start null until the constructor sets them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP013CT_Beamforming_Mic {
            
            public UInt32 ID;
            
            public string RmrLabel;
            
            public string RmrType;
        }
        #endregion
    }
}
