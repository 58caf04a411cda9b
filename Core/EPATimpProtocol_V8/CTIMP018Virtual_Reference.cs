/*
 * Holds one record made of a numeric ID and two text fields, kept in a packed sequential struct,
 * plus four owned child objects, and raises PropertyChanged when its values are assigned. The
 * constructor sets defaults, which resets each child and forces each child's ID to 1. Copying goes
 * through SetValues: scalars pass through the validating setters, and the children are rebuilt
 * with their copy constructors. Config output starts with the prefix "16,<ID>," and passes it to
 * the children in a fixed order, while macro output goes to the one child picked by the sub-block
 * number 1 to 4. One _SendNotification flag, pushed down to the children by SetSendNotification,
 * decides whether change events are raised.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using DaldaVan;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Owns its four child objects. Equals compares the three scalars by value and each child
    /// through that child's own Equals.
    /// </summary>
    public class CTIMP018Virtual_Reference : INotifyPropertyChanged
    {
        #region
        // internal structure used to serialize/deserialize
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP018Virtual_Reference
        {
            public uint ID;  //0:0xFFFFFF00
            
            /// <summary>
            /// When marshalled, this becomes a fixed inline buffer of 255 characters, which is the
            /// same length limit that IsValidRmrLabel enforces.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 255)]
            public string RmrLabel;
            
            /// <summary>
            /// Same fixed 255-character inline layout as RmrLabel, matching the limit in
            /// IsValidRmrType.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 255)]
            public string RmrType;
        
        }
        #endregion
        
        /// <summary>
        /// This is a value-type field, so the data lives inside this object. Its string members
        /// start as null until the constructor sets them.
        /// </summary>
        CTIMP018Virtual_Reference.STIMP018Virtual_Reference _TIMP018Virtual_Reference;
        /// <summary>
        /// The children are created when the field is declared, so SetDefaultValues can call into
        /// them during construction without null checks.
        /// </summary>
        CTIMP018Virtual_ReferenceLEVEL _TIMP018Virtual_ReferenceLEVEL = new CTIMP018Virtual_ReferenceLEVEL();
        CTIMP018Virtual_ReferenceMIRROR _TIMP018Virtual_ReferenceMIRROR = new CTIMP018Virtual_ReferenceMIRROR();
        CTIMP018Virtual_ReferenceEBUSS _TIMP018Virtual_ReferenceEBUSS = new CTIMP018Virtual_ReferenceEBUSS();
        CTIMP018Virtual_ReferenceBMA360 _TIMP018Virtual_ReferenceBMA360 = new CTIMP018Virtual_ReferenceBMA360();
        // unknown tags
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        
        /// <summary>
        /// Starts as true, so the setters raise events from the first SetDefaultValues call onward,
        /// and every later assignment does too unless SetSendNotification(false) is called.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// The struct strings are set to empty before SetDefaultValues runs, so the getters never
        /// return null, even while the defaults are being applied.
        /// </summary>
        public CTIMP018Virtual_Reference()
        {
            _TIMP018Virtual_Reference.RmrLabel = string.Empty;
            _TIMP018Virtual_Reference.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// this() runs first, so the defaults and the children exist before SetValues overwrites
        /// them. No handler can be attached yet, so any events raised during the copy reach no one.
        /// </summary>
        public CTIMP018Virtual_Reference(CTIMP018Virtual_Reference timp018virtual_reference)
            :this()
        {
            SetValues(timp018virtual_reference);
        }

        ~CTIMP018Virtual_Reference()
        {
        }

        #region Properties
        public UInt32 ID
        {
            get { return _TIMP018Virtual_Reference.ID; }
            // The event is raised even when the value is unchanged or rejected. Only the stored
            // value depends on the checks.
            set 
            { 
                if (value != _TIMP018Virtual_Reference.ID)
                {
                    UInt32 _val = value;
                    // Values above the upper bound are clamped rather than rejected, so 0xFFFFFFFF
                    // is stored as 0xFFFFFF00. After clamping, IsValidID accepts the value, so the
                    // assignment always happens.
                    if (_val > 0xFFFFFF00) _val = 0xFFFFFF00;
                    if (_val < 0x00000000) _val = 0x00000000;
                    if (IsValidID(_val))
                    {
                        _TIMP018Virtual_Reference.ID = _val; 
                    }
                }
                if (_SendNotification) OnPropertyChanged("ID");
            }
        }
        
        public string RmrLabel
        {
            get { return _TIMP018Virtual_Reference.RmrLabel; }
            set 
            { 
                // A null value differs from the stored string but fails IsValidRmrLabel, so it is
                // ignored. A 256-character string is also ignored, not truncated, and the old
                // label stays.
                if (value != _TIMP018Virtual_Reference.RmrLabel)
                {
                    string _val = value;
                    if (IsValidRmrLabel(_val))
                    {
                        _TIMP018Virtual_Reference.RmrLabel = _val;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrLabel");
            }
        }
        
        public string RmrType
        {
            get { return _TIMP018Virtual_Reference.RmrType; }
            set 
            { 
                // Same rules as RmrLabel: null or more than 255 characters leaves the stored type
                // unchanged, but the event is still raised.
                if (value != _TIMP018Virtual_Reference.RmrType)
                {
                    string _val = value;
                    if (IsValidRmrType(_val))
                    {
                        _TIMP018Virtual_Reference.RmrType = _val;
                    }
                }
                if (_SendNotification) OnPropertyChanged("RmrType");
            }
        }
        
        /// <summary>
        /// Replaces the child reference directly. No event is raised, and the new child keeps its
        /// own notification setting instead of taking this object's flag.
        /// </summary>
        public CTIMP018Virtual_ReferenceLEVEL TIMP018Virtual_ReferenceLEVEL 
        {
            get { return _TIMP018Virtual_ReferenceLEVEL; }
            set 
            { 
                _TIMP018Virtual_ReferenceLEVEL = value; 
            }
        }
        
        public CTIMP018Virtual_ReferenceMIRROR TIMP018Virtual_ReferenceMIRROR 
        {
            get { return _TIMP018Virtual_ReferenceMIRROR; }
            set 
            { 
                _TIMP018Virtual_ReferenceMIRROR = value; 
            }
        }
        
        public CTIMP018Virtual_ReferenceEBUSS TIMP018Virtual_ReferenceEBUSS 
        {
            get { return _TIMP018Virtual_ReferenceEBUSS; }
            set 
            { 
                _TIMP018Virtual_ReferenceEBUSS = value; 
            }
        }
        
        public CTIMP018Virtual_ReferenceBMA360 TIMP018Virtual_ReferenceBMA360 
        {
            get { return _TIMP018Virtual_ReferenceBMA360; }
            set 
            { 
                _TIMP018Virtual_ReferenceBMA360 = value; 
            }
        }
        
        #endregion

        #region Properties parameter number
        /// <summary>
        /// These are static metadata for the three scalar properties. Parameter number and max size
        /// are 0 for each, and the property IDs are fixed constants.
        /// </summary>
        public static UInt32 ID_ParameterNumber {get{return 0;}}
        public static UInt32 ID_MaxParameterSize {get{return 0;}}
        public static UInt32 ID_PropertyID {get{return 0x00001568;}}

        public static UInt32 RmrLabel_ParameterNumber {get{return 0;}}
        public static UInt32 RmrLabel_MaxParameterSize {get{return 0;}}
        public static UInt32 RmrLabel_PropertyID {get{return 0x00010002;}}

        public static UInt32 RmrType_ParameterNumber {get{return 0;}}
        public static UInt32 RmrType_MaxParameterSize {get{return 0;}}
        public static UInt32 RmrType_PropertyID {get{return 0x00010003;}}

        #endregion Properties parameter number
        #region Constructors and serialization/deserialization

        /// <summary>
        /// Goes through the public setters, so change events fire if they are enabled. Each child
        /// is reset first and then its ID is set to 1, whatever default the child itself uses.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = 0x00000000;
            RmrLabel = "";
            RmrType = "";
            TIMP018Virtual_ReferenceLEVEL.SetDefaultValues();
            TIMP018Virtual_ReferenceLEVEL.ID = 0x00000001;
            TIMP018Virtual_ReferenceMIRROR.SetDefaultValues();
            TIMP018Virtual_ReferenceMIRROR.ID = 0x00000001;
            TIMP018Virtual_ReferenceEBUSS.SetDefaultValues();
            TIMP018Virtual_ReferenceEBUSS.ID = 0x00000001;
            TIMP018Virtual_ReferenceBMA360.SetDefaultValues();
            TIMP018Virtual_ReferenceBMA360.ID = 0x00000001;
        }

        /// <summary>
        /// A null argument throws at the first line. The new child instances are not shared with
        /// the source, and they do not receive this object's current _SendNotification flag.
        /// </summary>
        public void SetValues(CTIMP018Virtual_Reference timp018virtual_reference)
        {
            ID = timp018virtual_reference.ID;
            RmrLabel = timp018virtual_reference.RmrLabel;
            RmrType = timp018virtual_reference.RmrType;
            TIMP018Virtual_ReferenceLEVEL = new CTIMP018Virtual_ReferenceLEVEL(timp018virtual_reference.TIMP018Virtual_ReferenceLEVEL);
            TIMP018Virtual_ReferenceMIRROR = new CTIMP018Virtual_ReferenceMIRROR(timp018virtual_reference.TIMP018Virtual_ReferenceMIRROR);
            TIMP018Virtual_ReferenceEBUSS = new CTIMP018Virtual_ReferenceEBUSS(timp018virtual_reference.TIMP018Virtual_ReferenceEBUSS);
            TIMP018Virtual_ReferenceBMA360 = new CTIMP018Virtual_ReferenceBMA360(timp018virtual_reference.TIMP018Virtual_ReferenceBMA360);
        }

        /// <summary>
        /// Returns false for null or for any other type. It reads the struct fields directly and
        /// compares strings by value with ==.
        /// </summary>
        public override bool Equals(Object other)
        {
            if (!(other is CTIMP018Virtual_Reference)) return false;
            return ((_TIMP018Virtual_Reference.ID == ((CTIMP018Virtual_Reference)other)._TIMP018Virtual_Reference.ID) &&
                (_TIMP018Virtual_Reference.RmrLabel == ((CTIMP018Virtual_Reference)other)._TIMP018Virtual_Reference.RmrLabel) &&
                (_TIMP018Virtual_Reference.RmrType == ((CTIMP018Virtual_Reference)other)._TIMP018Virtual_Reference.RmrType) &&
                _TIMP018Virtual_ReferenceLEVEL.Equals(((CTIMP018Virtual_Reference)other)._TIMP018Virtual_ReferenceLEVEL) &&
                _TIMP018Virtual_ReferenceMIRROR.Equals(((CTIMP018Virtual_Reference)other)._TIMP018Virtual_ReferenceMIRROR) &&
                _TIMP018Virtual_ReferenceEBUSS.Equals(((CTIMP018Virtual_Reference)other)._TIMP018Virtual_ReferenceEBUSS) &&
                _TIMP018Virtual_ReferenceBMA360.Equals(((CTIMP018Virtual_Reference)other)._TIMP018Virtual_ReferenceBMA360));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion Constructors and serialization/deserialization
        #region Validations and helpers

        /// <summary>
        /// Returns true when at least one of the three field checks passes. The children are not
        /// consulted.
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidID(_TIMP018Virtual_Reference.ID) ||
                    IsValidRmrLabel(_TIMP018Virtual_Reference.RmrLabel) ||
                    IsValidRmrType(_TIMP018Virtual_Reference.RmrType));
        }

        /// <summary>
        /// For ID 5 the prefix is "16,5,". This object's own overload runs first, then the LEVEL,
        /// MIRROR, EBUSS and BMA360 children in that order, each working on the same configString
        /// by reference.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string _newConfigBeginning = string.Format("{0},{1},",16,this.ID);
            GetEPAConfigString(_newConfigBeginning, ref configString);
            _TIMP018Virtual_ReferenceLEVEL.GetEPAConfigString(_newConfigBeginning, ref configString);
            _TIMP018Virtual_ReferenceMIRROR.GetEPAConfigString(_newConfigBeginning, ref configString);
            _TIMP018Virtual_ReferenceEBUSS.GetEPAConfigString(_newConfigBeginning, ref configString);
            _TIMP018Virtual_ReferenceBMA360.GetEPAConfigString(_newConfigBeginning, ref configString);
        }

        /// <summary>
        /// This is an empty hook here, so the shared string gets no entries from this level unless
        /// a subclass overrides it.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        /// <summary>
        /// Overwrites configString instead of adding to it, and has no trailing comma. For ID 5 the
        /// result is "16,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}",16,this.ID);
            return;
        }

        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // The output is cleared first, so sub-block numbers other than 1 to 4 return an empty
            // string.
            macrostring = string.Empty;

            // object as reference
            string _prefix = string.Format("{0},{1},{2},",prefix, subBlockNumber, parameterNumber);
            
            // object complex
            if (subBlockNumber == 0x00000001)
            {
                _TIMP018Virtual_ReferenceLEVEL.GetEPAMacroString(_prefix, subBlockNumber, parameterNumber, ref macrostring);
                return;
            }

            // object complex
            if (subBlockNumber == 0x00000002)
            {
                _TIMP018Virtual_ReferenceMIRROR.GetEPAMacroString(_prefix, subBlockNumber, parameterNumber, ref macrostring);
                return;
            }

            // object complex
            if (subBlockNumber == 0x00000003)
            {
                _TIMP018Virtual_ReferenceEBUSS.GetEPAMacroString(_prefix, subBlockNumber, parameterNumber, ref macrostring);
                return;
            }

            // object complex
            if (subBlockNumber == 0x00000004)
            {
                _TIMP018Virtual_ReferenceBMA360.GetEPAMacroString(_prefix, subBlockNumber, parameterNumber, ref macrostring);
                return;
            }
        }

        /// <summary>
        /// size is never changed, so the result is always "0".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // Payload length is the parameter MaxSize
            UInt32 size = 0x00000000;

            // Get payload
            payloadLength = String.Format("{0}",size);
        }

        public virtual void GetEPACommandPayload(ref string payload)
        {
            // The method has to be implemented in the parent sub block
        }

        public virtual void SetEPACommandPayload(string payload)
        {
            // The method has to be implemented in the parent sub block
        }

        /// <summary>
        /// Reaches only the children currently held. Children assigned later through the properties
        /// or SetValues keep their own setting.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            _TIMP018Virtual_ReferenceLEVEL.SetSendNotification(send);
            _TIMP018Virtual_ReferenceMIRROR.SetSendNotification(send);
            _TIMP018Virtual_ReferenceEBUSS.SetSendNotification(send);
            _TIMP018Virtual_ReferenceBMA360.SetSendNotification(send);
        }
        
        /// <summary>
        /// Returns false only for IDs above 0xFFFFFF00. For example, 0xFFFFFF01 fails, while 0 and
        /// 0xFFFFFF00 pass. The remainder test never rejects, because any value modulo 1 is 0.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool _valid = true;
            if (id < 0x00000000 || id > 0xFFFFFF00) _valid = false;
            else
            if (id % 0x00000001 != 0 && id != 0xFFFFFF00) _valid = false;
            return _valid;
        }
        
        /// <summary>
        /// Rejects null and strings longer than 255 characters. An empty string is accepted.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool _valid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 ) _valid = false;
            return _valid;
        }
        
        protected bool IsValidRmrType(string rmrtype)
        {
            bool _valid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255 ) _valid = false;
            return _valid;
        }

        #endregion Validations and helpers

        #region
        /// <summary>
        /// Compares a single child against a given object without building a whole parent to pass
        /// to Equals.
        /// </summary>
        public bool TIMP018Virtual_ReferenceLEVELEquals(CTIMP018Virtual_ReferenceLEVEL other) { return _TIMP018Virtual_ReferenceLEVEL.Equals(other);}
        public bool TIMP018Virtual_ReferenceMIRROREquals(CTIMP018Virtual_ReferenceMIRROR other) { return _TIMP018Virtual_ReferenceMIRROR.Equals(other);}
        public bool TIMP018Virtual_ReferenceEBUSSEquals(CTIMP018Virtual_ReferenceEBUSS other) { return _TIMP018Virtual_ReferenceEBUSS.Equals(other);}
        public bool TIMP018Virtual_ReferenceBMA360Equals(CTIMP018Virtual_ReferenceBMA360 other) { return _TIMP018Virtual_ReferenceBMA360.Equals(other);}
        #endregion

        #region INotifyPropertyChanged Members
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The flag is checked again here, so subclasses calling this method directly also respect
        /// SetSendNotification. The event is raised only when at least one handler is attached.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion INotifyPropertyChanged Members
    }
}
