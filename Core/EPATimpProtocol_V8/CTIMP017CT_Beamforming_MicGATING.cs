/*
 * Holds one set of microphone gating settings as a bindable object and converts it to and from
 * several text forms. Every numeric setter clamps the incoming value to its range, checks it
 * against a step rule, and stores it in the single private struct only if it passes. It then
 * raises PropertyChanged unless notifications are switched off. Static ParameterNumber,
 * MaxParameterSize and PropertyID properties give each field's position, width and identifier, and
 * the text builders use the same positions 1 to 12 under sub-block 15. GetEPACommandPayload and
 * SetEPACommandPayload write and read the numeric fields in one fixed order through C1Packet, so
 * the two must be changed together.
 */
namespace EPATimpProtocol_V8
{
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System;
using PelreTix;
/// <summary>
/// Every public write goes through a checked setter, so the struct never holds an out-of-range
/// number. Copies are made with the copy constructor or SetValues, and Equals compares the stored
/// fields one by one.
/// </summary>
public class CTIMP017CT_Beamforming_MicGATING : INotifyPropertyChanged {
    /// <summary>
    /// Single backing store for every property value. Getters read it directly, and setters write
    /// into it only after a value passes its validator. Sequential layout with Pack=1 keeps the
    /// fields in the declared order with no padding between them.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
    private struct STIMP017CT_Beamforming_MicGATING {
        public byte TIMP017CT_Beamforming_MicGATING_GATING_GROUP;
        public byte TIMP017CT_Beamforming_MicGATING_GATING_NONE;
        public byte TIMP017CT_Beamforming_MicGATING_GATING_MODE;
        public byte TIMP017CT_Beamforming_MicGATING_GATING_CHAIRMAN;
        public byte TIMP017CT_Beamforming_MicGATING_GATING_PA_ADAPT;
        public byte TIMP017CT_Beamforming_MicGATING_GATING_ADAPT_AMB;
        public System.Decimal TIMP017CT_Beamforming_MicGATING_GATING_AMB_LEVEL;
        public System.Decimal TIMP017CT_Beamforming_MicGATING_GATING_OFF_ATTEN;
        public System.Decimal TIMP017CT_Beamforming_MicGATING_GATING_GATE_RATIO;
        public System.Decimal TIMP017CT_Beamforming_MicGATING_GATING_HOLD_TIME;
        public byte TIMP017CT_Beamforming_MicGATING_GATING_DECAY_RATE;
        /// <summary>
        /// The status setter only ever stores the empty string here, because its validator rejects
        /// any text with a length above 0.
        /// </summary>
        public System.String TIMP017CT_Beamforming_MicGATING_GATING_STATUS;
        /// <summary>
        /// Clamped by its setter to at most 4294967040. It is written into the config prefix and
        /// the group string, but not into the command payload.
        /// </summary>
        public System.UInt32 ID;
        public System.String RmrLabel;
        public System.String RmrType;
    }
    /// <summary>
    /// A value-type instance, so its fields start at zero or null until the constructor sets the
    /// strings and the defaults.
    /// </summary>
    private STIMP017CT_Beamforming_MicGATING _TIMP017CT_Beamforming_MicGATING;
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    /// <summary>
    /// Read both in every setter and in OnPropertyChanged, and toggled by SetSendNotification. It
    /// starts true, so the default assignments made during construction take the same notifying
    /// path as later writes.
    /// </summary>
    protected bool _SendNotification = true;
    
    /// <summary>
    /// The three strings are set to empty before SetDefaultValues runs, so the string getters do
    /// not return null even if an override of SetDefaultValues leaves them out. The defaults then
    /// pass through the normal setters and get the same clamping and checks as any other write.
    /// </summary>
    public CTIMP017CT_Beamforming_MicGATING() {
        _TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_STATUS = System.String.Empty;
        _TIMP017CT_Beamforming_MicGATING.RmrLabel = System.String.Empty;
        _TIMP017CT_Beamforming_MicGATING.RmrType = System.String.Empty;
        // SetDefaultValues is virtual, so an override in a derived class runs here, before that
        // derived class's own constructor body.
        SetDefaultValues();
    }
    
    /// <summary>
    /// Runs this() first, so the copy starts from the defaults; SetValues then overwrites each
    /// field through its setter. A null argument makes SetValues throw a NullReferenceException on
    /// its first read.
    /// </summary>
    public CTIMP017CT_Beamforming_MicGATING(CTIMP017CT_Beamforming_MicGATING timp017ct_beamforming_micgating) : 
            this() {
        SetValues(timp017ct_beamforming_micgating);
    }
    
    ~CTIMP017CT_Beamforming_MicGATING() {
    }
    
    public virtual event PropertyChangedEventHandler PropertyChanged;
    
    public byte TIMP017CT_Beamforming_MicGATING_GATING_GROUP {
        get {
            return _TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_GROUP;
        }
        // Only a value that differs from the stored one is clamped to 0..8, checked and stored;
        // for example, 12 is stored as 8. The range clamp alone makes every byte acceptable here.
        set {
            if ((value != _TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_GROUP)) {
                byte tmp = value;
                if ((tmp > 8)) {
                    tmp = 8;
                }
                if ((tmp < 0)) {
                    tmp = 0;
                }
                if (IsValidTIMP017CT_Beamforming_MicGATING_GATING_GROUP(tmp)) {
                    _TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_GROUP = tmp;
                }
            }
            // Raised after every assignment, even when the value was unchanged or was rejected by
            // the validator, as long as notifications are on. Listeners can therefore see
            // notifications that carry no real change.
            if (_SendNotification) {
                OnPropertyChanged("TIMP017CT_Beamforming_MicGATING_GATING_GROUP");
            }
        }
    }
    
    public byte TIMP017CT_Beamforming_MicGATING_GATING_NONE {
        get {
            return _TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_NONE;
        }
        // Clamps to 0..2, so 5 is stored as 2. The default assigned by SetDefaultValues is 1.
        set {
            if ((value != _TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_NONE)) {
                byte tmp = value;
                if ((tmp > 2)) {
                    tmp = 2;
                }
                if ((tmp < 0)) {
                    tmp = 0;
                }
                if (IsValidTIMP017CT_Beamforming_MicGATING_GATING_NONE(tmp)) {
                    _TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_NONE = tmp;
                }
            }
            if (_SendNotification) {
                OnPropertyChanged("TIMP017CT_Beamforming_MicGATING_GATING_NONE");
            }
        }
    }
    
    public byte TIMP017CT_Beamforming_MicGATING_GATING_MODE {
        get {
            return _TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_MODE;
        }
        // Clamps to 1..3 rather than starting at 0: assigning 0 stores 1 and assigning 7 stores 3.
        // This keeps the field inside the same range its validator and default use.
        set {
            if ((value != _TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_MODE)) {
                byte tmp = value;
                if ((tmp > 3)) {
                    tmp = 3;
                }
                if ((tmp < 1)) {
                    tmp = 1;
                }
                if (IsValidTIMP017CT_Beamforming_MicGATING_GATING_MODE(tmp)) {
                    _TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_MODE = tmp;
                }
            }
            if (_SendNotification) {
                OnPropertyChanged("TIMP017CT_Beamforming_MicGATING_GATING_MODE");
            }
        }
    }
    
    public byte TIMP017CT_Beamforming_MicGATING_GATING_CHAIRMAN {
        get {
            return _TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_CHAIRMAN;
        }
        // Clamps to 0..2 before validation, so any byte ends up stored as 0, 1 or 2.
        set {
            if ((value != _TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_CHAIRMAN)) {
                byte tmp = value;
                if ((tmp > 2)) {
                    tmp = 2;
                }
                if ((tmp < 0)) {
                    tmp = 0;
                }
                if (IsValidTIMP017CT_Beamforming_MicGATING_GATING_CHAIRMAN(tmp)) {
                    _TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_CHAIRMAN = tmp;
                }
            }
            if (_SendNotification) {
                OnPropertyChanged("TIMP017CT_Beamforming_MicGATING_GATING_CHAIRMAN");
            }
        }
    }
    
    public byte TIMP017CT_Beamforming_MicGATING_GATING_PA_ADAPT {
        get {
            return _TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_PA_ADAPT;
        }
        // Same 0..2 clamp as the neighbouring flag fields; 200 becomes 2.
        set {
            if ((value != _TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_PA_ADAPT)) {
                byte tmp = value;
                if ((tmp > 2)) {
                    tmp = 2;
                }
                if ((tmp < 0)) {
                    tmp = 0;
                }
                if (IsValidTIMP017CT_Beamforming_MicGATING_GATING_PA_ADAPT(tmp)) {
                    _TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_PA_ADAPT = tmp;
                }
            }
            if (_SendNotification) {
                OnPropertyChanged("TIMP017CT_Beamforming_MicGATING_GATING_PA_ADAPT");
            }
        }
    }
    
    public byte TIMP017CT_Beamforming_MicGATING_GATING_ADAPT_AMB {
        get {
            return _TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_ADAPT_AMB;
        }
        // Clamps to 0..2. Its default is 1, not 0 like the two fields before it.
        set {
            if ((value != _TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_ADAPT_AMB)) {
                byte tmp = value;
                if ((tmp > 2)) {
                    tmp = 2;
                }
                if ((tmp < 0)) {
                    tmp = 0;
                }
                if (IsValidTIMP017CT_Beamforming_MicGATING_GATING_ADAPT_AMB(tmp)) {
                    _TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_ADAPT_AMB = tmp;
                }
            }
            if (_SendNotification) {
                OnPropertyChanged("TIMP017CT_Beamforming_MicGATING_GATING_ADAPT_AMB");
            }
        }
    }
    
    public decimal TIMP017CT_Beamforming_MicGATING_GATING_AMB_LEVEL {
        get {
            return _TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_AMB_LEVEL;
        }
        // Clamps to -80..0 first, so -95 becomes -80 and 4 becomes 0. The validator then requires
        // a multiple of 0.5: -30.5 is stored, while -30.3 is rejected and the previous value
        // stays.
        set {
            if ((value != _TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_AMB_LEVEL)) {
                decimal tmp = value;
                if ((tmp > 0M)) {
                    tmp = 0M;
                }
                if ((tmp < -80M)) {
                    tmp = -80M;
                }
                // A rejected value leaves the old one in place with no exception or return code.
                // Callers that need to know what was kept must read the property back.
                if (IsValidTIMP017CT_Beamforming_MicGATING_GATING_AMB_LEVEL(tmp)) {
                    _TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_AMB_LEVEL = tmp;
                }
            }
            if (_SendNotification) {
                OnPropertyChanged("TIMP017CT_Beamforming_MicGATING_GATING_AMB_LEVEL");
            }
        }
    }
    
    public decimal TIMP017CT_Beamforming_MicGATING_GATING_OFF_ATTEN {
        get {
            return _TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_OFF_ATTEN;
        }
        // Clamps to 0..60, and the validator then requires steps of 0.5. For example, 75 is stored
        // as 60, 6.5 is stored, and 6.25 is dropped.
        set {
            if ((value != _TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_OFF_ATTEN)) {
                decimal tmp = value;
                if ((tmp > 60M)) {
                    tmp = 60M;
                }
                if ((tmp < 0M)) {
                    tmp = 0M;
                }
                if (IsValidTIMP017CT_Beamforming_MicGATING_GATING_OFF_ATTEN(tmp)) {
                    _TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_OFF_ATTEN = tmp;
                }
            }
            if (_SendNotification) {
                OnPropertyChanged("TIMP017CT_Beamforming_MicGATING_GATING_OFF_ATTEN");
            }
        }
    }
    
    public decimal TIMP017CT_Beamforming_MicGATING_GATING_GATE_RATIO {
        get {
            return _TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_GATE_RATIO;
        }
        // Clamps to 0..50 with steps of 0.5. For example, 9 and 9.5 are stored, 9.2 is dropped,
        // and 70 becomes 50.
        set {
            if ((value != _TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_GATE_RATIO)) {
                decimal tmp = value;
                if ((tmp > 50M)) {
                    tmp = 50M;
                }
                if ((tmp < 0M)) {
                    tmp = 0M;
                }
                if (IsValidTIMP017CT_Beamforming_MicGATING_GATING_GATE_RATIO(tmp)) {
                    _TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_GATE_RATIO = tmp;
                }
            }
            if (_SendNotification) {
                OnPropertyChanged("TIMP017CT_Beamforming_MicGATING_GATING_GATE_RATIO");
            }
        }
    }
    
    public decimal TIMP017CT_Beamforming_MicGATING_GATING_HOLD_TIME {
        get {
            return _TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_HOLD_TIME;
        }
        // Clamps to 0.1..8, so 0 and 0.05 both become 0.1 and 10 becomes 8. The validator then
        // requires steps of 0.1: 0.3 is stored, and 0.35 is dropped.
        set {
            if ((value != _TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_HOLD_TIME)) {
                decimal tmp = value;
                if ((tmp > 8M)) {
                    tmp = 8M;
                }
                if ((tmp < 0.1M)) {
                    tmp = 0.1M;
                }
                if (IsValidTIMP017CT_Beamforming_MicGATING_GATING_HOLD_TIME(tmp)) {
                    _TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_HOLD_TIME = tmp;
                }
            }
            if (_SendNotification) {
                OnPropertyChanged("TIMP017CT_Beamforming_MicGATING_GATING_HOLD_TIME");
            }
        }
    }
    
    public byte TIMP017CT_Beamforming_MicGATING_GATING_DECAY_RATE {
        get {
            return _TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_DECAY_RATE;
        }
        // Clamps to 1..3 like the mode field; assigning 0 stores 1.
        set {
            if ((value != _TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_DECAY_RATE)) {
                byte tmp = value;
                if ((tmp > 3)) {
                    tmp = 3;
                }
                if ((tmp < 1)) {
                    tmp = 1;
                }
                if (IsValidTIMP017CT_Beamforming_MicGATING_GATING_DECAY_RATE(tmp)) {
                    _TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_DECAY_RATE = tmp;
                }
            }
            if (_SendNotification) {
                OnPropertyChanged("TIMP017CT_Beamforming_MicGATING_GATING_DECAY_RATE");
            }
        }
    }
    
    public string TIMP017CT_Beamforming_MicGATING_GATING_STATUS {
        get {
            return _TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_STATUS;
        }
        // There is no clamp for text. A non-empty value differs from the stored empty string, so
        // it reaches the validator, which rejects it; the status stays empty while PropertyChanged
        // still fires.
        set {
            if ((value != _TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_STATUS)) {
                string tmp = value;
                if (IsValidTIMP017CT_Beamforming_MicGATING_GATING_STATUS(tmp)) {
                    _TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_STATUS = tmp;
                }
            }
            if (_SendNotification) {
                OnPropertyChanged("TIMP017CT_Beamforming_MicGATING_GATING_STATUS");
            }
        }
    }
    
    public System.UInt32 ID {
        get {
            return _TIMP017CT_Beamforming_MicGATING.ID;
        }
        // The only clamp is the upper one. The largest uint, 4294967295, is stored as 4294967040,
        // and everything at or below that limit is stored as given.
        set {
            if ((value != _TIMP017CT_Beamforming_MicGATING.ID)) {
                uint tmp = value;
                if ((tmp > 4294967040)) {
                    tmp = 4294967040;
                }
                if ((tmp < 0)) {
                    tmp = 0;
                }
                if (IsValidID(tmp)) {
                    _TIMP017CT_Beamforming_MicGATING.ID = tmp;
                }
            }
            if (_SendNotification) {
                OnPropertyChanged("ID");
            }
        }
    }
    
    public string RmrLabel {
        get {
            return _TIMP017CT_Beamforming_MicGATING.RmrLabel;
        }
        // A null value or text longer than 255 characters is rejected whole, not truncated, and
        // the old label stays. The empty string is accepted.
        set {
            if ((value != _TIMP017CT_Beamforming_MicGATING.RmrLabel)) {
                string tmp = value;
                if (IsValidRmrLabel(tmp)) {
                    _TIMP017CT_Beamforming_MicGATING.RmrLabel = tmp;
                }
            }
            if (_SendNotification) {
                OnPropertyChanged("RmrLabel");
            }
        }
    }
    
    public string RmrType {
        get {
            return _TIMP017CT_Beamforming_MicGATING.RmrType;
        }
        // Same rule as RmrLabel: null or more than 255 characters keeps the previous value, and
        // PropertyChanged still fires.
        set {
            if ((value != _TIMP017CT_Beamforming_MicGATING.RmrType)) {
                string tmp = value;
                if (IsValidRmrType(tmp)) {
                    _TIMP017CT_Beamforming_MicGATING.RmrType = tmp;
                }
            }
            if (_SendNotification) {
                OnPropertyChanged("RmrType");
            }
        }
    }
    
    /// <summary>
    /// Position of this field within sub-block 15. The same numbers 1 to 12 appear as literals in
    /// GetEPAConfigString and in the switch of GetEPAMacroString, so a change here must be mirrored
    /// in both places.
    /// </summary>
    public static System.UInt32 TIMP017CT_Beamforming_MicGATING_GATING_GROUP_ParameterNumber {
        get {
            return 1;
        }
    }
    
    /// <summary>
    /// Width passed to C1Packet when the field is written or read in the command payload.
    /// GetEPAPayloadLength also adds it into the total length.
    /// </summary>
    public static System.UInt32 TIMP017CT_Beamforming_MicGATING_GATING_GROUP_MaxParameterSize {
        get {
            return 2;
        }
    }
    
    /// <summary>
    /// Identifier for this field. The twelve gating fields use consecutive identifiers from 3281 to
    /// 3292, in the same order as their parameter numbers.
    /// </summary>
    public static System.UInt32 TIMP017CT_Beamforming_MicGATING_GATING_GROUP_PropertyID {
        get {
            return 3281;
        }
    }
    
    public static System.UInt32 TIMP017CT_Beamforming_MicGATING_GATING_NONE_ParameterNumber {
        get {
            return 2;
        }
    }
    
    public static System.UInt32 TIMP017CT_Beamforming_MicGATING_GATING_NONE_MaxParameterSize {
        get {
            return 5;
        }
    }
    
    public static System.UInt32 TIMP017CT_Beamforming_MicGATING_GATING_NONE_PropertyID {
        get {
            return 3282;
        }
    }
    
    public static System.UInt32 TIMP017CT_Beamforming_MicGATING_GATING_MODE_ParameterNumber {
        get {
            return 3;
        }
    }
    
    public static System.UInt32 TIMP017CT_Beamforming_MicGATING_GATING_MODE_MaxParameterSize {
        get {
            return 5;
        }
    }
    
    public static System.UInt32 TIMP017CT_Beamforming_MicGATING_GATING_MODE_PropertyID {
        get {
            return 3283;
        }
    }
    
    public static System.UInt32 TIMP017CT_Beamforming_MicGATING_GATING_CHAIRMAN_ParameterNumber {
        get {
            return 4;
        }
    }
    
    public static System.UInt32 TIMP017CT_Beamforming_MicGATING_GATING_CHAIRMAN_MaxParameterSize {
        get {
            return 5;
        }
    }
    
    public static System.UInt32 TIMP017CT_Beamforming_MicGATING_GATING_CHAIRMAN_PropertyID {
        get {
            return 3284;
        }
    }
    
    public static System.UInt32 TIMP017CT_Beamforming_MicGATING_GATING_PA_ADAPT_ParameterNumber {
        get {
            return 5;
        }
    }
    
    public static System.UInt32 TIMP017CT_Beamforming_MicGATING_GATING_PA_ADAPT_MaxParameterSize {
        get {
            return 5;
        }
    }
    
    public static System.UInt32 TIMP017CT_Beamforming_MicGATING_GATING_PA_ADAPT_PropertyID {
        get {
            return 3285;
        }
    }
    
    public static System.UInt32 TIMP017CT_Beamforming_MicGATING_GATING_ADAPT_AMB_ParameterNumber {
        get {
            return 6;
        }
    }
    
    public static System.UInt32 TIMP017CT_Beamforming_MicGATING_GATING_ADAPT_AMB_MaxParameterSize {
        get {
            return 5;
        }
    }
    
    public static System.UInt32 TIMP017CT_Beamforming_MicGATING_GATING_ADAPT_AMB_PropertyID {
        get {
            return 3286;
        }
    }
    
    public static System.UInt32 TIMP017CT_Beamforming_MicGATING_GATING_AMB_LEVEL_ParameterNumber {
        get {
            return 7;
        }
    }
    
    /// <summary>
    /// The four decimal fields all use width 7, which is wider than the 5 used by the byte flags
    /// after the first.
    /// </summary>
    public static System.UInt32 TIMP017CT_Beamforming_MicGATING_GATING_AMB_LEVEL_MaxParameterSize {
        get {
            return 7;
        }
    }
    
    public static System.UInt32 TIMP017CT_Beamforming_MicGATING_GATING_AMB_LEVEL_PropertyID {
        get {
            return 3287;
        }
    }
    
    public static System.UInt32 TIMP017CT_Beamforming_MicGATING_GATING_OFF_ATTEN_ParameterNumber {
        get {
            return 8;
        }
    }
    
    public static System.UInt32 TIMP017CT_Beamforming_MicGATING_GATING_OFF_ATTEN_MaxParameterSize {
        get {
            return 7;
        }
    }
    
    public static System.UInt32 TIMP017CT_Beamforming_MicGATING_GATING_OFF_ATTEN_PropertyID {
        get {
            return 3288;
        }
    }
    
    public static System.UInt32 TIMP017CT_Beamforming_MicGATING_GATING_GATE_RATIO_ParameterNumber {
        get {
            return 9;
        }
    }
    
    public static System.UInt32 TIMP017CT_Beamforming_MicGATING_GATING_GATE_RATIO_MaxParameterSize {
        get {
            return 7;
        }
    }
    
    public static System.UInt32 TIMP017CT_Beamforming_MicGATING_GATING_GATE_RATIO_PropertyID {
        get {
            return 3289;
        }
    }
    
    public static System.UInt32 TIMP017CT_Beamforming_MicGATING_GATING_HOLD_TIME_ParameterNumber {
        get {
            return 10;
        }
    }
    
    public static System.UInt32 TIMP017CT_Beamforming_MicGATING_GATING_HOLD_TIME_MaxParameterSize {
        get {
            return 7;
        }
    }
    
    public static System.UInt32 TIMP017CT_Beamforming_MicGATING_GATING_HOLD_TIME_PropertyID {
        get {
            return 3290;
        }
    }
    
    public static System.UInt32 TIMP017CT_Beamforming_MicGATING_GATING_DECAY_RATE_ParameterNumber {
        get {
            return 11;
        }
    }
    
    public static System.UInt32 TIMP017CT_Beamforming_MicGATING_GATING_DECAY_RATE_MaxParameterSize {
        get {
            return 5;
        }
    }
    
    public static System.UInt32 TIMP017CT_Beamforming_MicGATING_GATING_DECAY_RATE_PropertyID {
        get {
            return 3291;
        }
    }
    
    public static System.UInt32 TIMP017CT_Beamforming_MicGATING_GATING_STATUS_ParameterNumber {
        get {
            return 12;
        }
    }
    
    /// <summary>
    /// Zero width, so the status adds nothing to the payload length. It is appended raw by
    /// GetEPACommandPayload and is not read back by SetEPACommandPayload.
    /// </summary>
    public static System.UInt32 TIMP017CT_Beamforming_MicGATING_GATING_STATUS_MaxParameterSize {
        get {
            return 0;
        }
    }
    
    public static System.UInt32 TIMP017CT_Beamforming_MicGATING_GATING_STATUS_PropertyID {
        get {
            return 3292;
        }
    }
    
    /// <summary>
    /// ID, RmrLabel and RmrType all have parameter number 0 and width 0. None of them gets a
    /// numbered config line or a macro case.
    /// </summary>
    public static System.UInt32 ID_ParameterNumber {
        get {
            return 0;
        }
    }
    
    public static System.UInt32 ID_MaxParameterSize {
        get {
            return 0;
        }
    }
    
    public static System.UInt32 ID_PropertyID {
        get {
            return 5480;
        }
    }
    
    public static System.UInt32 RmrLabel_ParameterNumber {
        get {
            return 0;
        }
    }
    
    public static System.UInt32 RmrLabel_MaxParameterSize {
        get {
            return 0;
        }
    }
    
    public static System.UInt32 RmrLabel_PropertyID {
        get {
            return 65538;
        }
    }
    
    public static System.UInt32 RmrType_ParameterNumber {
        get {
            return 0;
        }
    }
    
    public static System.UInt32 RmrType_MaxParameterSize {
        get {
            return 0;
        }
    }
    
    public static System.UInt32 RmrType_PropertyID {
        get {
            return 65539;
        }
    }
    
    /// <summary>
    /// Assigns every field through its setter, so each default must lie on its range and step or it
    /// would be clamped or silently not stored. For example, -30 for AMB_LEVEL scales to -30000,
    /// which leaves remainder 0 by 500, and 0.3 for HOLD_TIME scales to 300, which leaves remainder
    /// 0 by 100, so both are kept. With notifications on, each assignment raises its own
    /// PropertyChanged.
    /// </summary>
    public virtual void SetDefaultValues() {
        // In the constructor this equals the zeroed struct field, so nothing is stored, but the
        // notification branch still runs.
        TIMP017CT_Beamforming_MicGATING_GATING_GROUP = 0;
        TIMP017CT_Beamforming_MicGATING_GATING_NONE = 1;
        TIMP017CT_Beamforming_MicGATING_GATING_MODE = 1;
        TIMP017CT_Beamforming_MicGATING_GATING_CHAIRMAN = 0;
        TIMP017CT_Beamforming_MicGATING_GATING_PA_ADAPT = 0;
        TIMP017CT_Beamforming_MicGATING_GATING_ADAPT_AMB = 1;
        TIMP017CT_Beamforming_MicGATING_GATING_AMB_LEVEL = -30M;
        TIMP017CT_Beamforming_MicGATING_GATING_OFF_ATTEN = 6M;
        TIMP017CT_Beamforming_MicGATING_GATING_GATE_RATIO = 9M;
        TIMP017CT_Beamforming_MicGATING_GATING_HOLD_TIME = 0.3M;
        TIMP017CT_Beamforming_MicGATING_GATING_DECAY_RATE = 2;
        // The empty string is the only status value its validator accepts.
        TIMP017CT_Beamforming_MicGATING_GATING_STATUS = "";
        ID = 0;
        RmrLabel = "";
        RmrType = "";
    }
    
    /// <summary>
    /// Copies through the public setters rather than copying the struct, so each value is
    /// re-clamped and re-checked. Each assignment also raises PropertyChanged while notifications
    /// are on. Values from another instance already passed the same checks, so they are stored
    /// unchanged. A null source throws on the first read.
    /// </summary>
    public void SetValues(CTIMP017CT_Beamforming_MicGATING timp017ct_beamforming_micgating) {
        this.TIMP017CT_Beamforming_MicGATING_GATING_GROUP = timp017ct_beamforming_micgating.TIMP017CT_Beamforming_MicGATING_GATING_GROUP;
        this.TIMP017CT_Beamforming_MicGATING_GATING_NONE = timp017ct_beamforming_micgating.TIMP017CT_Beamforming_MicGATING_GATING_NONE;
        this.TIMP017CT_Beamforming_MicGATING_GATING_MODE = timp017ct_beamforming_micgating.TIMP017CT_Beamforming_MicGATING_GATING_MODE;
        this.TIMP017CT_Beamforming_MicGATING_GATING_CHAIRMAN = timp017ct_beamforming_micgating.TIMP017CT_Beamforming_MicGATING_GATING_CHAIRMAN;
        this.TIMP017CT_Beamforming_MicGATING_GATING_PA_ADAPT = timp017ct_beamforming_micgating.TIMP017CT_Beamforming_MicGATING_GATING_PA_ADAPT;
        this.TIMP017CT_Beamforming_MicGATING_GATING_ADAPT_AMB = timp017ct_beamforming_micgating.TIMP017CT_Beamforming_MicGATING_GATING_ADAPT_AMB;
        this.TIMP017CT_Beamforming_MicGATING_GATING_AMB_LEVEL = timp017ct_beamforming_micgating.TIMP017CT_Beamforming_MicGATING_GATING_AMB_LEVEL;
        this.TIMP017CT_Beamforming_MicGATING_GATING_OFF_ATTEN = timp017ct_beamforming_micgating.TIMP017CT_Beamforming_MicGATING_GATING_OFF_ATTEN;
        this.TIMP017CT_Beamforming_MicGATING_GATING_GATE_RATIO = timp017ct_beamforming_micgating.TIMP017CT_Beamforming_MicGATING_GATING_GATE_RATIO;
        this.TIMP017CT_Beamforming_MicGATING_GATING_HOLD_TIME = timp017ct_beamforming_micgating.TIMP017CT_Beamforming_MicGATING_GATING_HOLD_TIME;
        this.TIMP017CT_Beamforming_MicGATING_GATING_DECAY_RATE = timp017ct_beamforming_micgating.TIMP017CT_Beamforming_MicGATING_GATING_DECAY_RATE;
        this.TIMP017CT_Beamforming_MicGATING_GATING_STATUS = timp017ct_beamforming_micgating.TIMP017CT_Beamforming_MicGATING_GATING_STATUS;
        this.ID = timp017ct_beamforming_micgating.ID;
        this.RmrLabel = timp017ct_beamforming_micgating.RmrLabel;
        this.RmrType = timp017ct_beamforming_micgating.RmrType;
    }
    
    
    /// <summary>
    /// Returns true only when other is this class and all fifteen struct fields match; null fails
    /// the is test and yields false. Strings compare by content with ==, and decimals compare by
    /// value, so 0.30 equals 0.3. The unknown-node and unknown-attribute lists take no part in the
    /// comparison.
    /// </summary>
    public override bool Equals(object other) {
        return (((((((((((((((((other is CTIMP017CT_Beamforming_MicGATING)
                        && (_TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_GROUP == ((CTIMP017CT_Beamforming_MicGATING)(other))._TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_GROUP))
                        && (_TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_NONE == ((CTIMP017CT_Beamforming_MicGATING)(other))._TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_NONE))
                        && (_TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_MODE == ((CTIMP017CT_Beamforming_MicGATING)(other))._TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_MODE))
                        && (_TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_CHAIRMAN == ((CTIMP017CT_Beamforming_MicGATING)(other))._TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_CHAIRMAN))
                        && (_TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_PA_ADAPT == ((CTIMP017CT_Beamforming_MicGATING)(other))._TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_PA_ADAPT))
                        && (_TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_ADAPT_AMB == ((CTIMP017CT_Beamforming_MicGATING)(other))._TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_ADAPT_AMB))
                        && (_TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_AMB_LEVEL == ((CTIMP017CT_Beamforming_MicGATING)(other))._TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_AMB_LEVEL))
                        && (_TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_OFF_ATTEN == ((CTIMP017CT_Beamforming_MicGATING)(other))._TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_OFF_ATTEN))
                        && (_TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_GATE_RATIO == ((CTIMP017CT_Beamforming_MicGATING)(other))._TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_GATE_RATIO))
                        && (_TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_HOLD_TIME == ((CTIMP017CT_Beamforming_MicGATING)(other))._TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_HOLD_TIME))
                        && (_TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_DECAY_RATE == ((CTIMP017CT_Beamforming_MicGATING)(other))._TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_DECAY_RATE))
                        && (_TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_STATUS == ((CTIMP017CT_Beamforming_MicGATING)(other))._TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_STATUS))
                        && (_TIMP017CT_Beamforming_MicGATING.ID == ((CTIMP017CT_Beamforming_MicGATING)(other))._TIMP017CT_Beamforming_MicGATING.ID))
                        && (_TIMP017CT_Beamforming_MicGATING.RmrLabel == ((CTIMP017CT_Beamforming_MicGATING)(other))._TIMP017CT_Beamforming_MicGATING.RmrLabel))
                        && (_TIMP017CT_Beamforming_MicGATING.RmrType == ((CTIMP017CT_Beamforming_MicGATING)(other))._TIMP017CT_Beamforming_MicGATING.RmrType)));
    }
    
    public override int GetHashCode() {
        return base.GetHashCode();
    }
    
    public virtual bool IsValid() {
        return ((((((((((((((IsValidTIMP017CT_Beamforming_MicGATING_GATING_GROUP(_TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_GROUP) 
                        || IsValidTIMP017CT_Beamforming_MicGATING_GATING_NONE(_TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_NONE)) 
                        || IsValidTIMP017CT_Beamforming_MicGATING_GATING_MODE(_TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_MODE)) 
                        || IsValidTIMP017CT_Beamforming_MicGATING_GATING_CHAIRMAN(_TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_CHAIRMAN)) 
                        || IsValidTIMP017CT_Beamforming_MicGATING_GATING_PA_ADAPT(_TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_PA_ADAPT)) 
                        || IsValidTIMP017CT_Beamforming_MicGATING_GATING_ADAPT_AMB(_TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_ADAPT_AMB)) 
                        || IsValidTIMP017CT_Beamforming_MicGATING_GATING_AMB_LEVEL(_TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_AMB_LEVEL)) 
                        || IsValidTIMP017CT_Beamforming_MicGATING_GATING_OFF_ATTEN(_TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_OFF_ATTEN)) 
                        || IsValidTIMP017CT_Beamforming_MicGATING_GATING_GATE_RATIO(_TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_GATE_RATIO)) 
                        || IsValidTIMP017CT_Beamforming_MicGATING_GATING_HOLD_TIME(_TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_HOLD_TIME)) 
                        || IsValidTIMP017CT_Beamforming_MicGATING_GATING_DECAY_RATE(_TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_DECAY_RATE)) 
                        || IsValidTIMP017CT_Beamforming_MicGATING_GATING_STATUS(_TIMP017CT_Beamforming_MicGATING.TIMP017CT_Beamforming_MicGATING_GATING_STATUS)) 
                        || IsValidID(_TIMP017CT_Beamforming_MicGATING.ID)) 
                        || IsValidRmrLabel(_TIMP017CT_Beamforming_MicGATING.RmrLabel)) 
                        || IsValidRmrType(_TIMP017CT_Beamforming_MicGATING.RmrType));
    }
    
    /// <summary>
    /// Builds the prefix "15,&lt;ID&gt;," and passes it to the overload; for ID 7 the prefix is
    /// "15,7,". The literal 15 is the same sub-block number that GetEPAMacroString tests.
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString) {
        string configBeginning = string.Format("{0},{1},", 15, ID);
        GetEPAConfigString(configBeginning, ref configString);
    }
    
    /// <summary>
    /// Appends to whatever configString already holds, one CRLF-terminated line for each numbered
    /// field from 1 to 12. Each line is the prefix, then sub-block 15, then the parameter number,
    /// then the value. With prefix "15,7," and GATING_GROUP 0, the first line is "15,7,15,1,0".
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString) {
        configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 15, 1, TIMP017CT_Beamforming_MicGATING_GATING_GROUP);
        configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 15, 2, TIMP017CT_Beamforming_MicGATING_GATING_NONE);
        configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 15, 3, TIMP017CT_Beamforming_MicGATING_GATING_MODE);
        configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 15, 4, TIMP017CT_Beamforming_MicGATING_GATING_CHAIRMAN);
        configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 15, 5, TIMP017CT_Beamforming_MicGATING_GATING_PA_ADAPT);
        configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 15, 6, TIMP017CT_Beamforming_MicGATING_GATING_ADAPT_AMB);
        configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 15, 7, TIMP017CT_Beamforming_MicGATING_GATING_AMB_LEVEL);
        configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 15, 8, TIMP017CT_Beamforming_MicGATING_GATING_OFF_ATTEN);
        configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 15, 9, TIMP017CT_Beamforming_MicGATING_GATING_GATE_RATIO);
        configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 15, 10, TIMP017CT_Beamforming_MicGATING_GATING_HOLD_TIME);
        configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 15, 11, TIMP017CT_Beamforming_MicGATING_GATING_DECAY_RATE);
        // With the only storable status being empty, this line ends in a bare comma after the
        // parameter number 12.
        configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 15, 12, TIMP017CT_Beamforming_MicGATING_GATING_STATUS);
    }
    
    /// <summary>
    /// Replaces configString instead of appending to it. For ID 7 the result is "15,7", with no
    /// trailing comma or line break.
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString) {
        configString = string.Format("{0},{1}", 15, ID);
    }
    
    /// <summary>
    /// Clears macrostring first, so an unknown sub-block or parameter number leaves it empty
    /// instead of keeping the caller's old text. For sub-block 15, parameter 7, prefix "X" and
    /// AMB_LEVEL -30, the result is "X,-30".
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring) {
        macrostring = string.Empty;
        // Only sub-block 15 is handled, matching the number used in the config strings. Any other
        // sub-block returns with the empty string set above.
        if ((subBlockNumber == 15)) {
            switch (parameterNumber) {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017CT_Beamforming_MicGATING_GATING_GROUP);
                        return;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017CT_Beamforming_MicGATING_GATING_NONE);
                        return;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017CT_Beamforming_MicGATING_GATING_MODE);
                        return;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017CT_Beamforming_MicGATING_GATING_CHAIRMAN);
                        return;
                    case 5:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017CT_Beamforming_MicGATING_GATING_PA_ADAPT);
                        return;
                    case 6:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017CT_Beamforming_MicGATING_GATING_ADAPT_AMB);
                        return;
                    case 7:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017CT_Beamforming_MicGATING_GATING_AMB_LEVEL);
                        return;
                    case 8:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017CT_Beamforming_MicGATING_GATING_OFF_ATTEN);
                        return;
                    case 9:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017CT_Beamforming_MicGATING_GATING_GATE_RATIO);
                        return;
                    case 10:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017CT_Beamforming_MicGATING_GATING_HOLD_TIME);
                        return;
                    case 11:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017CT_Beamforming_MicGATING_GATING_DECAY_RATE);
                        return;
                    // Parameter 12 yields the prefix followed by a comma and the status, which is
                    // normally empty.
                    case 12:
                        macrostring = string.Format("{0},{1}", prefix, TIMP017CT_Beamforming_MicGATING_GATING_STATUS);
                        return;
            }
        }
    }
    
    /// <summary>
    /// Sums the per-field widths in field order: 2 + 5×5 + 7×4 + 5 + 0 + 0 = 60. The result is the
    /// text "60" whatever the current values are. The RmrLabel and RmrType widths are not part of
    /// the sum.
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength) {
        uint n = ((((((((((((TIMP017CT_Beamforming_MicGATING_GATING_GROUP_MaxParameterSize 
                        + TIMP017CT_Beamforming_MicGATING_GATING_NONE_MaxParameterSize) 
                        + TIMP017CT_Beamforming_MicGATING_GATING_MODE_MaxParameterSize) 
                        + TIMP017CT_Beamforming_MicGATING_GATING_CHAIRMAN_MaxParameterSize) 
                        + TIMP017CT_Beamforming_MicGATING_GATING_PA_ADAPT_MaxParameterSize) 
                        + TIMP017CT_Beamforming_MicGATING_GATING_ADAPT_AMB_MaxParameterSize) 
                        + TIMP017CT_Beamforming_MicGATING_GATING_AMB_LEVEL_MaxParameterSize) 
                        + TIMP017CT_Beamforming_MicGATING_GATING_OFF_ATTEN_MaxParameterSize) 
                        + TIMP017CT_Beamforming_MicGATING_GATING_GATE_RATIO_MaxParameterSize) 
                        + TIMP017CT_Beamforming_MicGATING_GATING_HOLD_TIME_MaxParameterSize) 
                        + TIMP017CT_Beamforming_MicGATING_GATING_DECAY_RATE_MaxParameterSize) 
                        + TIMP017CT_Beamforming_MicGATING_GATING_STATUS_MaxParameterSize) 
                        + ID_MaxParameterSize);
        payloadLength = string.Format("{0}", n);
    }
    
    /// <summary>
    /// Appends the eleven numeric fields in parameter order, then the status text. Each number is
    /// handed to C1Packet with its width and the character count of its current text: 1 for GROUP
    /// 0, and 3 for AMB_LEVEL -30. Existing payload text is kept in front.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload) {
        payload = payload + C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_MicGATING_GATING_GROUP, 
                TIMP017CT_Beamforming_MicGATING_GATING_GROUP_MaxParameterSize, 
                TIMP017CT_Beamforming_MicGATING_GATING_GROUP.ToString().Length);
        payload = payload + C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_MicGATING_GATING_NONE, 
                TIMP017CT_Beamforming_MicGATING_GATING_NONE_MaxParameterSize, TIMP017CT_Beamforming_MicGATING_GATING_NONE.ToString().Length);
        payload = payload + C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_MicGATING_GATING_MODE, 
                TIMP017CT_Beamforming_MicGATING_GATING_MODE_MaxParameterSize, TIMP017CT_Beamforming_MicGATING_GATING_MODE.ToString().Length);
        payload = payload + C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_MicGATING_GATING_CHAIRMAN, 
                TIMP017CT_Beamforming_MicGATING_GATING_CHAIRMAN_MaxParameterSize, 
                TIMP017CT_Beamforming_MicGATING_GATING_CHAIRMAN.ToString().Length);
        payload = payload + C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_MicGATING_GATING_PA_ADAPT, 
                TIMP017CT_Beamforming_MicGATING_GATING_PA_ADAPT_MaxParameterSize, 
                TIMP017CT_Beamforming_MicGATING_GATING_PA_ADAPT.ToString().Length);
        payload = payload + C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_MicGATING_GATING_ADAPT_AMB, 
                TIMP017CT_Beamforming_MicGATING_GATING_ADAPT_AMB_MaxParameterSize, 
                TIMP017CT_Beamforming_MicGATING_GATING_ADAPT_AMB.ToString().Length);
        // The length argument counts every character of the decimal's text, including the minus
        // sign and any decimal point. For example, -30.5 gives 5.
        payload = payload + C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_MicGATING_GATING_AMB_LEVEL, 
                TIMP017CT_Beamforming_MicGATING_GATING_AMB_LEVEL_MaxParameterSize, 
                TIMP017CT_Beamforming_MicGATING_GATING_AMB_LEVEL.ToString().Length);
        payload = payload + C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_MicGATING_GATING_OFF_ATTEN, 
                TIMP017CT_Beamforming_MicGATING_GATING_OFF_ATTEN_MaxParameterSize, 
                TIMP017CT_Beamforming_MicGATING_GATING_OFF_ATTEN.ToString().Length);
        payload = payload + C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_MicGATING_GATING_GATE_RATIO, 
                TIMP017CT_Beamforming_MicGATING_GATING_GATE_RATIO_MaxParameterSize, 
                TIMP017CT_Beamforming_MicGATING_GATING_GATE_RATIO.ToString().Length);
        payload = payload + C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_MicGATING_GATING_HOLD_TIME, 
                TIMP017CT_Beamforming_MicGATING_GATING_HOLD_TIME_MaxParameterSize, 
                TIMP017CT_Beamforming_MicGATING_GATING_HOLD_TIME.ToString().Length);
        payload = payload + C1Packet.ConvertNumberToString(TIMP017CT_Beamforming_MicGATING_GATING_DECAY_RATE, 
                TIMP017CT_Beamforming_MicGATING_GATING_DECAY_RATE_MaxParameterSize, 
                TIMP017CT_Beamforming_MicGATING_GATING_DECAY_RATE.ToString().Length);
        // The status has width 0 and is appended without conversion. Since only an empty status
        // can be stored, this normally adds nothing.
        payload = payload + TIMP017CT_Beamforming_MicGATING_GATING_STATUS;
    }
    
    /// <summary>
    /// Reads the same eleven numeric fields in the same order GetEPACommandPayload writes them. One
    /// cursor starts at 0 and is passed by reference to each read, so the calls share a single
    /// position in the payload. Each value passes through its setter, so out-of-range numbers are
    /// clamped and off-step decimals are dropped with the old value kept. Status, ID and the Rmr
    /// strings are not read.
    /// </summary>
    public virtual void SetEPACommandPayload(string payload) {
        int start = 0;
        // Convert.ToByte throws an OverflowException for a parsed value outside 0..255. That stops
        // the remaining fields from being read, while fields assigned earlier keep their new
        // values.
        TIMP017CT_Beamforming_MicGATING_GATING_GROUP = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, 
                        ref start, TIMP017CT_Beamforming_MicGATING_GATING_GROUP_MaxParameterSize));
        TIMP017CT_Beamforming_MicGATING_GATING_NONE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, 
                        ref start, TIMP017CT_Beamforming_MicGATING_GATING_NONE_MaxParameterSize));
        TIMP017CT_Beamforming_MicGATING_GATING_MODE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, 
                        ref start, TIMP017CT_Beamforming_MicGATING_GATING_MODE_MaxParameterSize));
        TIMP017CT_Beamforming_MicGATING_GATING_CHAIRMAN = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, 
                        ref start, TIMP017CT_Beamforming_MicGATING_GATING_CHAIRMAN_MaxParameterSize));
        TIMP017CT_Beamforming_MicGATING_GATING_PA_ADAPT = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, 
                        ref start, TIMP017CT_Beamforming_MicGATING_GATING_PA_ADAPT_MaxParameterSize));
        TIMP017CT_Beamforming_MicGATING_GATING_ADAPT_AMB = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, 
                        ref start, TIMP017CT_Beamforming_MicGATING_GATING_ADAPT_AMB_MaxParameterSize));
        // The decimal fields are assigned without a Convert call, so the parsed value goes
        // straight into the setter's clamp and step check.
        TIMP017CT_Beamforming_MicGATING_GATING_AMB_LEVEL = C1Packet.ConvertStringToNumber(payload, ref start, 
                TIMP017CT_Beamforming_MicGATING_GATING_AMB_LEVEL_MaxParameterSize);
        TIMP017CT_Beamforming_MicGATING_GATING_OFF_ATTEN = C1Packet.ConvertStringToNumber(payload, 
                ref start, TIMP017CT_Beamforming_MicGATING_GATING_OFF_ATTEN_MaxParameterSize);
        TIMP017CT_Beamforming_MicGATING_GATING_GATE_RATIO = C1Packet.ConvertStringToNumber(payload, 
                ref start, TIMP017CT_Beamforming_MicGATING_GATING_GATE_RATIO_MaxParameterSize);
        TIMP017CT_Beamforming_MicGATING_GATING_HOLD_TIME = C1Packet.ConvertStringToNumber(payload, 
                ref start, TIMP017CT_Beamforming_MicGATING_GATING_HOLD_TIME_MaxParameterSize);
        // Decay rate is the last field read. Any payload text after its width is ignored,
        // including a status appended by GetEPACommandPayload.
        TIMP017CT_Beamforming_MicGATING_GATING_DECAY_RATE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, 
                        ref start, TIMP017CT_Beamforming_MicGATING_GATING_DECAY_RATE_MaxParameterSize));
    }
    
    /// <summary>
    /// While the flag is off, setters still clamp, check and store, but raise no PropertyChanged.
    /// Turning it back on does not replay the changes made in between. A call with no argument
    /// turns notifications on.
    /// </summary>
    public virtual void SetSendNotification(bool send = true) {
        _SendNotification = send;
    }
    
    /// <summary>
    /// Tests the flag as well as the subscriber list, so a derived class that calls this method
    /// directly is silenced too while notifications are off.
    /// </summary>
    protected virtual void OnPropertyChanged(string name) {
        if (((PropertyChanged != null) 
                    && _SendNotification)) {
            PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
    }
    
    /// <summary>
    /// Accepts 0 to 8. For a byte the remainder by 1 is always 0, so the step test never rejects
    /// and the range test alone decides.
    /// </summary>
    protected bool IsValidTIMP017CT_Beamforming_MicGATING_GATING_GROUP(byte timp017ct_beamforming_micgating_gating_group) {
        bool valid = true;
        if (((timp017ct_beamforming_micgating_gating_group < 0) 
                    || (timp017ct_beamforming_micgating_gating_group > 8))) {
            valid = false;
        }
        else {
            if ((((timp017ct_beamforming_micgating_gating_group % 1) != 0) 
                        && (timp017ct_beamforming_micgating_gating_group != 8))) {
                valid = false;
            }
        }
        return valid;
    }
    
    /// <summary>
    /// Accepts 0 to 2, and the step test cannot reject a whole number. After the setter's clamp
    /// every value passes.
    /// </summary>
    protected bool IsValidTIMP017CT_Beamforming_MicGATING_GATING_NONE(byte timp017ct_beamforming_micgating_gating_none) {
        bool valid = true;
        if (((timp017ct_beamforming_micgating_gating_none < 0) 
                    || (timp017ct_beamforming_micgating_gating_none > 2))) {
            valid = false;
        }
        else {
            if ((((timp017ct_beamforming_micgating_gating_none % 1) != 0) 
                        && (timp017ct_beamforming_micgating_gating_none != 2))) {
                valid = false;
            }
        }
        return valid;
    }
    
    /// <summary>
    /// Accepts 1 to 3, and it is called only with values the setter has already clamped into that
    /// range. The step test subtracts the minimum 1 before taking the remainder by 1, which is 0
    /// for every byte.
    /// </summary>
    protected bool IsValidTIMP017CT_Beamforming_MicGATING_GATING_MODE(byte timp017ct_beamforming_micgating_gating_mode) {
        bool valid = true;
        if (((timp017ct_beamforming_micgating_gating_mode < 1) 
                    || (timp017ct_beamforming_micgating_gating_mode > 3))) {
            valid = false;
        }
        else {
            if ((((timp017ct_beamforming_micgating_gating_mode - 1) % 1) != 0) 
                        && (timp017ct_beamforming_micgating_gating_mode != 3)) {
                valid = false;
            }
        }
        return valid;
    }
    
    /// <summary>
    /// Accepts 0 to 2; the maximum is named as an exception to the step test, but a whole number
    /// never fails that test anyway.
    /// </summary>
    protected bool IsValidTIMP017CT_Beamforming_MicGATING_GATING_CHAIRMAN(byte timp017ct_beamforming_micgating_gating_chairman) {
        bool valid = true;
        if (((timp017ct_beamforming_micgating_gating_chairman < 0) 
                    || (timp017ct_beamforming_micgating_gating_chairman > 2))) {
            valid = false;
        }
        else {
            if ((((timp017ct_beamforming_micgating_gating_chairman % 1) != 0) 
                        && (timp017ct_beamforming_micgating_gating_chairman != 2))) {
                valid = false;
            }
        }
        return valid;
    }
    
    /// <summary>
    /// Same 0 to 2 rule as the other flag fields.
    /// </summary>
    protected bool IsValidTIMP017CT_Beamforming_MicGATING_GATING_PA_ADAPT(byte timp017ct_beamforming_micgating_gating_pa_adapt) {
        bool valid = true;
        if (((timp017ct_beamforming_micgating_gating_pa_adapt < 0) 
                    || (timp017ct_beamforming_micgating_gating_pa_adapt > 2))) {
            valid = false;
        }
        else {
            if ((((timp017ct_beamforming_micgating_gating_pa_adapt % 1) != 0) 
                        && (timp017ct_beamforming_micgating_gating_pa_adapt != 2))) {
                valid = false;
            }
        }
        return valid;
    }
    
    /// <summary>
    /// Same 0 to 2 rule as the other flag fields.
    /// </summary>
    protected bool IsValidTIMP017CT_Beamforming_MicGATING_GATING_ADAPT_AMB(byte timp017ct_beamforming_micgating_gating_adapt_amb) {
        bool valid = true;
        if (((timp017ct_beamforming_micgating_gating_adapt_amb < 0) 
                    || (timp017ct_beamforming_micgating_gating_adapt_amb > 2))) {
            valid = false;
        }
        else {
            if ((((timp017ct_beamforming_micgating_gating_adapt_amb % 1) != 0) 
                        && (timp017ct_beamforming_micgating_gating_adapt_amb != 2))) {
                valid = false;
            }
        }
        return valid;
    }
    
    /// <summary>
    /// Scales by 1000 and converts to Int64 so range and step are checked in whole thousandths:
    /// -80..0 becomes -80000..0, and the step 0.5 becomes 500. For -30.5 the scaled value -30500
    /// leaves remainder 0 and passes; for -30.3 the remainder is -300 and it fails. The upper bound
    /// 0 is exempt from the step test.
    /// </summary>
    protected bool IsValidTIMP017CT_Beamforming_MicGATING_GATING_AMB_LEVEL(decimal timp017ct_beamforming_micgating_gating_amb_level) {
        bool valid = true;
        if (((System.Convert.ToInt64((timp017ct_beamforming_micgating_gating_amb_level * 1000)) < System.Convert.ToInt64((-80 
                            * 1000))) 
                    || (System.Convert.ToInt64((timp017ct_beamforming_micgating_gating_amb_level * 1000)) > System.Convert.ToInt64((0 * 1000))))) {
            valid = false;
        }
        else {
            // Convert.ToInt64 rounds to the nearest whole number, so a fraction below one
            // thousandth is dropped for this check only. For example, -30.0002 scales to -30.2,
            // rounds to -30, and passes, and the setter then stores the unrounded value.
            if ((((System.Convert.ToInt64((timp017ct_beamforming_micgating_gating_amb_level * 1000)) % System.Convert.ToInt64((0.5M 
                                    * 1000))) != 0) 
                        && (timp017ct_beamforming_micgating_gating_amb_level != 0M))) {
                valid = false;
            }
        }
        return valid;
    }
    
    /// <summary>
    /// Same thousandths scheme over 0 to 60 with step 0.5. For example, 6 gives 6000 % 500 = 0 and
    /// passes, while 6.25 gives 250 and fails. The maximum 60 is named as an exception to the step
    /// test.
    /// </summary>
    protected bool IsValidTIMP017CT_Beamforming_MicGATING_GATING_OFF_ATTEN(decimal timp017ct_beamforming_micgating_gating_off_atten) {
        bool valid = true;
        if (((System.Convert.ToInt64((timp017ct_beamforming_micgating_gating_off_atten * 1000)) < System.Convert.ToInt64((0 
                            * 1000))) 
                    || (System.Convert.ToInt64((timp017ct_beamforming_micgating_gating_off_atten * 1000)) > System.Convert.ToInt64((60 * 1000))))) {
            valid = false;
        }
        else {
            if ((((System.Convert.ToInt64((timp017ct_beamforming_micgating_gating_off_atten * 1000)) % System.Convert.ToInt64((0.5M 
                                    * 1000))) != 0) 
                        && (timp017ct_beamforming_micgating_gating_off_atten != 60M))) {
                valid = false;
            }
        }
        return valid;
    }
    
    /// <summary>
    /// Same scheme over 0 to 50 with step 0.5. For example, 9 gives 9000 % 500 = 0 and passes,
    /// while 9.2 gives 200 and fails. The maximum 50 is exempt from the step test.
    /// </summary>
    protected bool IsValidTIMP017CT_Beamforming_MicGATING_GATING_GATE_RATIO(decimal timp017ct_beamforming_micgating_gating_gate_ratio) {
        bool valid = true;
        if (((System.Convert.ToInt64((timp017ct_beamforming_micgating_gating_gate_ratio * 1000)) < System.Convert.ToInt64((0 
                            * 1000))) 
                    || (System.Convert.ToInt64((timp017ct_beamforming_micgating_gating_gate_ratio * 1000)) > System.Convert.ToInt64((50 * 1000))))) {
            valid = false;
        }
        else {
            if ((((System.Convert.ToInt64((timp017ct_beamforming_micgating_gating_gate_ratio * 1000)) % System.Convert.ToInt64((0.5M 
                                    * 1000))) != 0) 
                        && (timp017ct_beamforming_micgating_gating_gate_ratio != 50M))) {
                valid = false;
            }
        }
        return valid;
    }
    
    /// <summary>
    /// The range 0.1 to 8 becomes 100 to 8000 thousandths, and the step 0.1 becomes 100. For
    /// example, 0.3 gives 300 % 100 = 0 and passes, while 0.35 gives 50 and fails. The remainder is
    /// taken from the scaled value itself rather than from its distance to the minimum; this gives
    /// the same answer here because 0.1 is itself one whole step.
    /// </summary>
    protected bool IsValidTIMP017CT_Beamforming_MicGATING_GATING_HOLD_TIME(decimal timp017ct_beamforming_micgating_gating_hold_time) {
        bool valid = true;
        if (((System.Convert.ToInt64((timp017ct_beamforming_micgating_gating_hold_time * 1000)) < System.Convert.ToInt64((0.1M 
                            * 1000))) 
                    || (System.Convert.ToInt64((timp017ct_beamforming_micgating_gating_hold_time * 1000)) > System.Convert.ToInt64((8 
                        * 1000))))) {
            valid = false;
        }
        else {
            if ((((System.Convert.ToInt64((timp017ct_beamforming_micgating_gating_hold_time * 1000)) % System.Convert.ToInt64((0.1M 
                                    * 1000))) != 0) 
                        && (timp017ct_beamforming_micgating_gating_hold_time != 8M))) {
                valid = false;
            }
        }
        return valid;
    }
    
    /// <summary>
    /// Accepts 1 to 3, following the same pattern as the mode check. The setter clamps first, so
    /// any byte assigned to the decay rate ends up as 1, 2 or 3.
    /// </summary>
    protected bool IsValidTIMP017CT_Beamforming_MicGATING_GATING_DECAY_RATE(byte timp017ct_beamforming_micgating_gating_decay_rate) {
        bool valid = true;
        if (((timp017ct_beamforming_micgating_gating_decay_rate < 1) 
                    || (timp017ct_beamforming_micgating_gating_decay_rate > 3))) {
            valid = false;
        }
        else {
            if (((((timp017ct_beamforming_micgating_gating_decay_rate - 1) 
                        % 1) 
                        != 0) 
                        && (timp017ct_beamforming_micgating_gating_decay_rate != 3))) {
                valid = false;
            }
        }
        return valid;
    }
    
    /// <summary>
    /// Accepts only a non-null string of length 0, so null and any non-empty text are rejected and
    /// the setter keeps the current value.
    /// </summary>
    protected bool IsValidTIMP017CT_Beamforming_MicGATING_GATING_STATUS(string timp017ct_beamforming_micgating_gating_status) {
        bool valid = true;
        if (((timp017ct_beamforming_micgating_gating_status == null) 
                    || ((timp017ct_beamforming_micgating_gating_status.Length < 0) 
                    || (timp017ct_beamforming_micgating_gating_status.Length > 0)))) {
            valid = false;
        }
        return valid;
    }
    
    /// <summary>
    /// Decides by the upper limit 4294967040 only, since a uint is never below 0 and its remainder
    /// by 1 is always 0. Every value the setter has clamped therefore passes.
    /// </summary>
    protected bool IsValidID(uint id) {
        bool valid = true;
        if (((id < 0) 
                    || (id > 4294967040))) {
            valid = false;
        }
        else {
            if ((((id % 1) != 0) 
                        && (id != 4294967040))) {
                valid = false;
            }
        }
        return valid;
    }
    
    /// <summary>
    /// Rejects null and any string longer than 255 characters; the empty string and a 255-character
    /// string both pass. The setter does not trim, so a 256-character label is dropped whole.
    /// </summary>
    protected bool IsValidRmrLabel(string rmrlabel) {
        bool valid = true;
        if (((rmrlabel == null) 
                    || ((rmrlabel.Length < 0) 
                    || (rmrlabel.Length > 255)))) {
            valid = false;
        }
        return valid;
    }
    
    /// <summary>
    /// Same rule as RmrLabel: a non-null string of at most 255 characters.
    /// </summary>
    protected bool IsValidRmrType(string rmrtype) {
        bool valid = true;
        if (((rmrtype == null) 
                    || ((rmrtype.Length < 0) 
                    || (rmrtype.Length > 255)))) {
            valid = false;
        }
        return valid;
    }
}
}
