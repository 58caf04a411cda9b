/*
 * Stores a record of ten settings in a private struct: two byte codes, five short text fields, a
 * numeric ID and two text fields of up to 255 characters. Each field is exposed through a property
 * whose setter clamps or validates the value before storing it, then raises PropertyChanged. The
 * same values are written out in three text forms: comma-separated config lines tagged with
 * sub-block 4 and parameter numbers 1 to 7, a single macro value, and a fixed-width command
 * payload whose slot widths come from the static MaxParameterSize properties. SetEPACommandPayload
 * parses that payload back through the setters, so it must read fields in exactly the order
 * GetEPACommandPayload writes them. One flag, set by SetSendNotification, gates every change
 * event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using PelreTix;
using EPATimpProtocol_V8;




namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Listeners subscribe to PropertyChanged. Every field change, including those made by
    /// SetDefaultValues, SetValues and SetEPACommandPayload, goes through the public setters and
    /// can raise an event.
    /// </summary>
    public class CTIMP017ProcessingFILTER_1 : INotifyPropertyChanged
    {
		
		// PUBLIC CONSTRUCTORS
        public CTIMP017ProcessingFILTER_1() {
            // The struct's string fields start as null. Setting them to empty here means
            // GetHashCode never calls GetHashCode on null. Later writes cannot bring null back,
            // because every string validator rejects null and the setter then keeps the old value.
            _TIMP017ProcessingFILTER_1.TIMP017ProcessingFILTER_1_FILTER_1_FCY = string.Empty;
            _TIMP017ProcessingFILTER_1.TIMP017ProcessingFILTER_1_FILTER_1_GAIN = string.Empty;
            _TIMP017ProcessingFILTER_1.TIMP017ProcessingFILTER_1_FILTER_1_SLOPE = string.Empty;
            _TIMP017ProcessingFILTER_1.TIMP017ProcessingFILTER_1_FILTER_1_SFT = string.Empty;
            _TIMP017ProcessingFILTER_1.TIMP017ProcessingFILTER_1_FILTER_1_BW = string.Empty;
            _TIMP017ProcessingFILTER_1.RmrLabel = string.Empty;
            _TIMP017ProcessingFILTER_1.RmrType = string.Empty;
            // This runs through the property setters, so each default is checked like any other
            // assignment. SetDefaultValues is virtual, so an override in a derived class runs
            // before that class's own constructor body.
            SetDefaultValues();
        }
        /// <summary>
        /// Starts from the defaults and then copies every field through the setters. Values taken
        /// from another instance have already passed the same validators, so all of them are
        /// accepted. A null argument throws when its first property is read.
        /// </summary>
        public CTIMP017ProcessingFILTER_1(CTIMP017ProcessingFILTER_1 timp017processingfilter_1) : this()
        {
            SetValues(timp017processingfilter_1);
        }
        ~CTIMP017ProcessingFILTER_1()
        {
        }



        /// <summary>
        /// Sequential layout with Pack = 1 and CharSet.Auto only matters if the struct is
        /// marshalled. The shown methods read and write its fields directly.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = System.Runtime.InteropServices.CharSet.Auto, Pack = 1)]
        private struct STIMP017ProcessingFILTER_1
        {
            public byte TIMP017ProcessingFILTER_1_FILTER_1_TYPE;
            public string TIMP017ProcessingFILTER_1_FILTER_1_FCY;
            public string TIMP017ProcessingFILTER_1_FILTER_1_GAIN;
            public string TIMP017ProcessingFILTER_1_FILTER_1_SLOPE;
            public string TIMP017ProcessingFILTER_1_FILTER_1_SFT;
            public string TIMP017ProcessingFILTER_1_FILTER_1_BW;
            public byte TIMP017ProcessingFILTER_1_FILTER_1_ENABLE;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }

        /// <summary>
        /// The single store for all ten values. The properties read and write it. Equals and
        /// GetHashCode compare it directly without going through the getters.
        /// </summary>
        STIMP017ProcessingFILTER_1 _TIMP017ProcessingFILTER_1;

        protected List<XElement> _UnknownNodes = new List<XElement>();

        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// When false, both the setters and OnPropertyChanged skip raising events. Turning it back
        /// on raises nothing for changes made while it was off.
        /// </summary>
        protected bool _SendNotification = true;



        /// <summary>
        /// Resets every field to zero or empty text, and all of these pass their validators, so a
        /// reset always takes effect. Each assignment raises its own event while notifications are
        /// on, even when the field already held that value.
        /// </summary>
        public virtual void SetDefaultValues()
        {
                TIMP017ProcessingFILTER_1_FILTER_1_TYPE = default;
                TIMP017ProcessingFILTER_1_FILTER_1_FCY = "";
                TIMP017ProcessingFILTER_1_FILTER_1_GAIN = "";
                TIMP017ProcessingFILTER_1_FILTER_1_SLOPE = "";
                TIMP017ProcessingFILTER_1_FILTER_1_SFT = "";
                TIMP017ProcessingFILTER_1_FILTER_1_BW = "";
                TIMP017ProcessingFILTER_1_FILTER_1_ENABLE = default;
                ID = default;
                RmrLabel = "";
                RmrType = "";
            
        }



        /// <summary>
        /// Copies field by field in declaration order, so listeners see ten separate change events,
        /// not one. This only rereads the other object's public getters and shares no struct with
        /// it.
        /// </summary>
        public void SetValues(CTIMP017ProcessingFILTER_1 timp017processingfilter_1)
        {
                TIMP017ProcessingFILTER_1_FILTER_1_TYPE = timp017processingfilter_1.TIMP017ProcessingFILTER_1_FILTER_1_TYPE;
                TIMP017ProcessingFILTER_1_FILTER_1_FCY = timp017processingfilter_1.TIMP017ProcessingFILTER_1_FILTER_1_FCY;
                TIMP017ProcessingFILTER_1_FILTER_1_GAIN = timp017processingfilter_1.TIMP017ProcessingFILTER_1_FILTER_1_GAIN;
                TIMP017ProcessingFILTER_1_FILTER_1_SLOPE = timp017processingfilter_1.TIMP017ProcessingFILTER_1_FILTER_1_SLOPE;
                TIMP017ProcessingFILTER_1_FILTER_1_SFT = timp017processingfilter_1.TIMP017ProcessingFILTER_1_FILTER_1_SFT;
                TIMP017ProcessingFILTER_1_FILTER_1_BW = timp017processingfilter_1.TIMP017ProcessingFILTER_1_FILTER_1_BW;
                TIMP017ProcessingFILTER_1_FILTER_1_ENABLE = timp017processingfilter_1.TIMP017ProcessingFILTER_1_FILTER_1_ENABLE;
                ID = timp017processingfilter_1.ID;
                RmrLabel = timp017processingfilter_1.RmrLabel;
                RmrType = timp017processingfilter_1.RmrType;
            
        }


        /// <summary>
        /// A byte code limited to 0 through 11 by clamping, not by rejection.
        /// </summary>
        public byte TIMP017ProcessingFILTER_1_FILTER_1_TYPE
        {
get { return _TIMP017ProcessingFILTER_1.TIMP017ProcessingFILTER_1_FILTER_1_TYPE; }
set {
                // The comparison uses the raw value, before clamping. If 11 is stored and 20 is
                // assigned, they differ, so 20 is clamped to 11 and stored again with the same
                // result.
                if (value != _TIMP017ProcessingFILTER_1.TIMP017ProcessingFILTER_1_FILTER_1_TYPE)
                {
                    var newValue = value;
                    // For example, 20 becomes 11 and 5 stays 5. Any clamped value falls in 0 to
                    // 11, so the validator below accepts it.
                    if (newValue > 11) { newValue = 11; }
if (newValue < 0) { newValue = 0; }
if (IsValidTIMP017ProcessingFILTER_1_FILTER_1_TYPE(newValue))
                    {
                        _TIMP017ProcessingFILTER_1.TIMP017ProcessingFILTER_1_FILTER_1_TYPE = newValue;
                    }
                }
				// This is outside the inequality check, so an event fires on every assignment,
				// even an unchanged or rejected one.
				if (_SendNotification) {	OnPropertyChanged("TIMP017ProcessingFILTER_1_FILTER_1_TYPE");	}
            }
        }

        /// <summary>
        /// Text with no clamping. A value that fails the validator, such as null or one of more
        /// than 10 characters, is silently dropped and the old text stays.
        /// </summary>
        public String TIMP017ProcessingFILTER_1_FILTER_1_FCY
        {
            
get { return _TIMP017ProcessingFILTER_1.TIMP017ProcessingFILTER_1_FILTER_1_FCY; }
set {
                if (value != _TIMP017ProcessingFILTER_1.TIMP017ProcessingFILTER_1_FILTER_1_FCY)
                {
                    var newValue = value;
                    // For example, an 11-character string fails here and is not stored, but the
                    // event below still fires.
                    if (IsValidTIMP017ProcessingFILTER_1_FILTER_1_FCY(newValue))
                    {
                        _TIMP017ProcessingFILTER_1.TIMP017ProcessingFILTER_1_FILTER_1_FCY = newValue;
                    }
                }
				if (_SendNotification) {	OnPropertyChanged("TIMP017ProcessingFILTER_1_FILTER_1_FCY");	}
            }
        }

        /// <summary>
        /// Accepts at most 7 characters, which matches its payload slot width, so a stored value
        /// never exceeds that slot.
        /// </summary>
        public String TIMP017ProcessingFILTER_1_FILTER_1_GAIN
        {
            
get { return _TIMP017ProcessingFILTER_1.TIMP017ProcessingFILTER_1_FILTER_1_GAIN; }
set {
                if (value != _TIMP017ProcessingFILTER_1.TIMP017ProcessingFILTER_1_FILTER_1_GAIN)
                {
                    var newValue = value;
                    if (IsValidTIMP017ProcessingFILTER_1_FILTER_1_GAIN(newValue))
                    {
                        _TIMP017ProcessingFILTER_1.TIMP017ProcessingFILTER_1_FILTER_1_GAIN = newValue;
                    }
                }
				if (_SendNotification) {	OnPropertyChanged("TIMP017ProcessingFILTER_1_FILTER_1_GAIN");	}
            }
        }

        /// <summary>
        /// Same rule as the previous text property: null or more than 7 characters is dropped and
        /// the old value is kept.
        /// </summary>
        public String TIMP017ProcessingFILTER_1_FILTER_1_SLOPE
        {
            
get { return _TIMP017ProcessingFILTER_1.TIMP017ProcessingFILTER_1_FILTER_1_SLOPE; }
set {
                if (value != _TIMP017ProcessingFILTER_1.TIMP017ProcessingFILTER_1_FILTER_1_SLOPE)
                {
                    var newValue = value;
                    if (IsValidTIMP017ProcessingFILTER_1_FILTER_1_SLOPE(newValue))
                    {
                        _TIMP017ProcessingFILTER_1.TIMP017ProcessingFILTER_1_FILTER_1_SLOPE = newValue;
                    }
                }
				if (_SendNotification) {	OnPropertyChanged("TIMP017ProcessingFILTER_1_FILTER_1_SLOPE");	}
            }
        }

        /// <summary>
        /// Limited to 3 characters, the narrowest text slot in the command payload.
        /// </summary>
        public String TIMP017ProcessingFILTER_1_FILTER_1_SFT
        {
            
get { return _TIMP017ProcessingFILTER_1.TIMP017ProcessingFILTER_1_FILTER_1_SFT; }
set {
                if (value != _TIMP017ProcessingFILTER_1.TIMP017ProcessingFILTER_1_FILTER_1_SFT)
                {
                    var newValue = value;
                    if (IsValidTIMP017ProcessingFILTER_1_FILTER_1_SFT(newValue))
                    {
                        _TIMP017ProcessingFILTER_1.TIMP017ProcessingFILTER_1_FILTER_1_SFT = newValue;
                    }
                }
				if (_SendNotification) {	OnPropertyChanged("TIMP017ProcessingFILTER_1_FILTER_1_SFT");	}
            }
        }

        /// <summary>
        /// Limited to 7 characters, which matches its payload slot.
        /// </summary>
        public String TIMP017ProcessingFILTER_1_FILTER_1_BW
        {
            
get { return _TIMP017ProcessingFILTER_1.TIMP017ProcessingFILTER_1_FILTER_1_BW; }
set {
                if (value != _TIMP017ProcessingFILTER_1.TIMP017ProcessingFILTER_1_FILTER_1_BW)
                {
                    var newValue = value;
                    if (IsValidTIMP017ProcessingFILTER_1_FILTER_1_BW(newValue))
                    {
                        _TIMP017ProcessingFILTER_1.TIMP017ProcessingFILTER_1_FILTER_1_BW = newValue;
                    }
                }
				if (_SendNotification) {	OnPropertyChanged("TIMP017ProcessingFILTER_1_FILTER_1_BW");	}
            }
        }

        /// <summary>
        /// A byte code clamped to 0 through 2. For example, assigning 9 stores 2.
        /// </summary>
        public byte TIMP017ProcessingFILTER_1_FILTER_1_ENABLE
        {
get { return _TIMP017ProcessingFILTER_1.TIMP017ProcessingFILTER_1_FILTER_1_ENABLE; }
set {
                if (value != _TIMP017ProcessingFILTER_1.TIMP017ProcessingFILTER_1_FILTER_1_ENABLE)
                {
                    var newValue = value;
                    if (newValue > 2) { newValue = 2; }
if (newValue < 0) { newValue = 0; }
if (IsValidTIMP017ProcessingFILTER_1_FILTER_1_ENABLE(newValue))
                    {
                        _TIMP017ProcessingFILTER_1.TIMP017ProcessingFILTER_1_FILTER_1_ENABLE = newValue;
                    }
                }
				if (_SendNotification) {	OnPropertyChanged("TIMP017ProcessingFILTER_1_FILTER_1_ENABLE");	}
            }
        }

        /// <summary>
        /// Unlike the coded fields, the ID never appears as a numbered parameter in the config or
        /// payload output. It appears only as the second item of the config prefix and of the group
        /// string.
        /// </summary>
        public UInt32 ID
        {
get { return _TIMP017ProcessingFILTER_1.ID; }
set {
                if (value != _TIMP017ProcessingFILTER_1.ID)
                {
                    var newValue = value;
                    // For example, 4294967295 is clamped to 4294967040. Every other value passes
                    // unchanged and is accepted.
                    if (newValue > 4294967040) { newValue = 4294967040; }
if (newValue < 0) { newValue = 0; }
if (IsValidID(newValue))
                    {
                        _TIMP017ProcessingFILTER_1.ID = newValue;
                    }
                }
				if (_SendNotification) {	OnPropertyChanged("ID");	}
            }
        }

        /// <summary>
        /// Free text of up to 255 characters. Null or longer text is dropped, but the event still
        /// fires.
        /// </summary>
        public String RmrLabel
        {
            
get { return _TIMP017ProcessingFILTER_1.RmrLabel; }
set {
                if (value != _TIMP017ProcessingFILTER_1.RmrLabel)
                {
                    var newValue = value;
                    if (IsValidRmrLabel(newValue))
                    {
                        _TIMP017ProcessingFILTER_1.RmrLabel = newValue;
                    }
                }
				if (_SendNotification) {	OnPropertyChanged("RmrLabel");	}
            }
        }

        /// <summary>
        /// Same rule as RmrLabel: null or more than 255 characters leaves the current value in
        /// place.
        /// </summary>
        public String RmrType
        {
            
get { return _TIMP017ProcessingFILTER_1.RmrType; }
set {
                if (value != _TIMP017ProcessingFILTER_1.RmrType)
                {
                    var newValue = value;
                    if (IsValidRmrType(newValue))
                    {
                        _TIMP017ProcessingFILTER_1.RmrType = newValue;
                    }
                }
				if (_SendNotification) {	OnPropertyChanged("RmrType");	}
            }
        }



        /// <summary>
        /// Value equality over all ten struct fields. Two instances with different subscribers or
        /// notification settings still compare equal.
        /// </summary>
        public override bool Equals(object other)
        {
            // The is test is false for null and for unrelated types, so neither reaches the casts
            // below.
            if (!(other is CTIMP017ProcessingFILTER_1)) { return false; }
            return _TIMP017ProcessingFILTER_1.TIMP017ProcessingFILTER_1_FILTER_1_TYPE == ((CTIMP017ProcessingFILTER_1)other)._TIMP017ProcessingFILTER_1.TIMP017ProcessingFILTER_1_FILTER_1_TYPE &&
                _TIMP017ProcessingFILTER_1.TIMP017ProcessingFILTER_1_FILTER_1_FCY == ((CTIMP017ProcessingFILTER_1)other)._TIMP017ProcessingFILTER_1.TIMP017ProcessingFILTER_1_FILTER_1_FCY &&
                _TIMP017ProcessingFILTER_1.TIMP017ProcessingFILTER_1_FILTER_1_GAIN == ((CTIMP017ProcessingFILTER_1)other)._TIMP017ProcessingFILTER_1.TIMP017ProcessingFILTER_1_FILTER_1_GAIN &&
                _TIMP017ProcessingFILTER_1.TIMP017ProcessingFILTER_1_FILTER_1_SLOPE == ((CTIMP017ProcessingFILTER_1)other)._TIMP017ProcessingFILTER_1.TIMP017ProcessingFILTER_1_FILTER_1_SLOPE &&
                _TIMP017ProcessingFILTER_1.TIMP017ProcessingFILTER_1_FILTER_1_SFT == ((CTIMP017ProcessingFILTER_1)other)._TIMP017ProcessingFILTER_1.TIMP017ProcessingFILTER_1_FILTER_1_SFT &&
                _TIMP017ProcessingFILTER_1.TIMP017ProcessingFILTER_1_FILTER_1_BW == ((CTIMP017ProcessingFILTER_1)other)._TIMP017ProcessingFILTER_1.TIMP017ProcessingFILTER_1_FILTER_1_BW &&
                _TIMP017ProcessingFILTER_1.TIMP017ProcessingFILTER_1_FILTER_1_ENABLE == ((CTIMP017ProcessingFILTER_1)other)._TIMP017ProcessingFILTER_1.TIMP017ProcessingFILTER_1_FILTER_1_ENABLE &&
                _TIMP017ProcessingFILTER_1.ID == ((CTIMP017ProcessingFILTER_1)other)._TIMP017ProcessingFILTER_1.ID &&
                _TIMP017ProcessingFILTER_1.RmrLabel == ((CTIMP017ProcessingFILTER_1)other)._TIMP017ProcessingFILTER_1.RmrLabel &&
                _TIMP017ProcessingFILTER_1.RmrType == ((CTIMP017ProcessingFILTER_1)other)._TIMP017ProcessingFILTER_1.RmrType;
        }

        /// <summary>
        /// Combines the same ten fields that Equals compares, so equal instances give equal hashes.
        /// Changing a field after inserting the object into a hash set or dictionary key moves its
        /// bucket.
        /// </summary>
        public override int GetHashCode()
        {
            // The multiply-and-add sequence is allowed to wrap around on overflow instead of
            // throwing.
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _TIMP017ProcessingFILTER_1.TIMP017ProcessingFILTER_1_FILTER_1_TYPE.GetHashCode();
                hash = hash * 31 + _TIMP017ProcessingFILTER_1.TIMP017ProcessingFILTER_1_FILTER_1_FCY.GetHashCode();
                hash = hash * 31 + _TIMP017ProcessingFILTER_1.TIMP017ProcessingFILTER_1_FILTER_1_GAIN.GetHashCode();
                hash = hash * 31 + _TIMP017ProcessingFILTER_1.TIMP017ProcessingFILTER_1_FILTER_1_SLOPE.GetHashCode();
                hash = hash * 31 + _TIMP017ProcessingFILTER_1.TIMP017ProcessingFILTER_1_FILTER_1_SFT.GetHashCode();
                hash = hash * 31 + _TIMP017ProcessingFILTER_1.TIMP017ProcessingFILTER_1_FILTER_1_BW.GetHashCode();
                hash = hash * 31 + _TIMP017ProcessingFILTER_1.TIMP017ProcessingFILTER_1_FILTER_1_ENABLE.GetHashCode();
                hash = hash * 31 + _TIMP017ProcessingFILTER_1.ID.GetHashCode();
                // Safe to call without null checks, because the string fields are set to empty at
                // construction and the setters never store null.
                hash = hash * 31 + _TIMP017ProcessingFILTER_1.RmrLabel.GetHashCode();
                hash = hash * 31 + _TIMP017ProcessingFILTER_1.RmrType.GetHashCode();
                return hash;
            }
        }

        /// <summary>
        /// The checks are joined with ||, so the result is true when at least one stored field
        /// passes its validator. Evaluation stops at the first one that does.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidTIMP017ProcessingFILTER_1_FILTER_1_TYPE(_TIMP017ProcessingFILTER_1.TIMP017ProcessingFILTER_1_FILTER_1_TYPE) ||
                IsValidTIMP017ProcessingFILTER_1_FILTER_1_FCY(_TIMP017ProcessingFILTER_1.TIMP017ProcessingFILTER_1_FILTER_1_FCY) ||
                IsValidTIMP017ProcessingFILTER_1_FILTER_1_GAIN(_TIMP017ProcessingFILTER_1.TIMP017ProcessingFILTER_1_FILTER_1_GAIN) ||
                IsValidTIMP017ProcessingFILTER_1_FILTER_1_SLOPE(_TIMP017ProcessingFILTER_1.TIMP017ProcessingFILTER_1_FILTER_1_SLOPE) ||
                IsValidTIMP017ProcessingFILTER_1_FILTER_1_SFT(_TIMP017ProcessingFILTER_1.TIMP017ProcessingFILTER_1_FILTER_1_SFT) ||
                IsValidTIMP017ProcessingFILTER_1_FILTER_1_BW(_TIMP017ProcessingFILTER_1.TIMP017ProcessingFILTER_1_FILTER_1_BW) ||
                IsValidTIMP017ProcessingFILTER_1_FILTER_1_ENABLE(_TIMP017ProcessingFILTER_1.TIMP017ProcessingFILTER_1_FILTER_1_ENABLE) ||
                IsValidID(_TIMP017ProcessingFILTER_1.ID) ||
                IsValidRmrLabel(_TIMP017ProcessingFILTER_1.RmrLabel) ||
                IsValidRmrType(_TIMP017ProcessingFILTER_1.RmrType);
        }



		
        /// <summary>
        /// Fixed metadata for each field: ParameterNumber is the index used in the config lines and
        /// macro switch, MaxParameterSize is its slot width in the command payload, and PropertyID
        /// is a fixed number per field.
        /// </summary>
        public static UInt32 TIMP017ProcessingFILTER_1_FILTER_1_TYPE_ParameterNumber
        {
            get { return 1; }
        }
        public static UInt32 TIMP017ProcessingFILTER_1_FILTER_1_TYPE_MaxParameterSize
        {
            get { return 3; }
        }
        public static UInt32 TIMP017ProcessingFILTER_1_FILTER_1_TYPE_PropertyID
        {
            get { return 994; }
        }
        public static UInt32 TIMP017ProcessingFILTER_1_FILTER_1_FCY_ParameterNumber
        {
            get { return 2; }
        }
        public static UInt32 TIMP017ProcessingFILTER_1_FILTER_1_FCY_MaxParameterSize
        {
            get { return 10; }
        }
        public static UInt32 TIMP017ProcessingFILTER_1_FILTER_1_FCY_PropertyID
        {
            get { return 995; }
        }
        public static UInt32 TIMP017ProcessingFILTER_1_FILTER_1_GAIN_ParameterNumber
        {
            get { return 3; }
        }
        public static UInt32 TIMP017ProcessingFILTER_1_FILTER_1_GAIN_MaxParameterSize
        {
            get { return 7; }
        }
        public static UInt32 TIMP017ProcessingFILTER_1_FILTER_1_GAIN_PropertyID
        {
            get { return 996; }
        }
        public static UInt32 TIMP017ProcessingFILTER_1_FILTER_1_SLOPE_ParameterNumber
        {
            get { return 4; }
        }
        public static UInt32 TIMP017ProcessingFILTER_1_FILTER_1_SLOPE_MaxParameterSize
        {
            get { return 7; }
        }
        public static UInt32 TIMP017ProcessingFILTER_1_FILTER_1_SLOPE_PropertyID
        {
            get { return 997; }
        }
        public static UInt32 TIMP017ProcessingFILTER_1_FILTER_1_SFT_ParameterNumber
        {
            get { return 5; }
        }
        public static UInt32 TIMP017ProcessingFILTER_1_FILTER_1_SFT_MaxParameterSize
        {
            get { return 3; }
        }
        public static UInt32 TIMP017ProcessingFILTER_1_FILTER_1_SFT_PropertyID
        {
            get { return 998; }
        }
        public static UInt32 TIMP017ProcessingFILTER_1_FILTER_1_BW_ParameterNumber
        {
            get { return 6; }
        }
        public static UInt32 TIMP017ProcessingFILTER_1_FILTER_1_BW_MaxParameterSize
        {
            get { return 7; }
        }
        public static UInt32 TIMP017ProcessingFILTER_1_FILTER_1_BW_PropertyID
        {
            get { return 999; }
        }
        public static UInt32 TIMP017ProcessingFILTER_1_FILTER_1_ENABLE_ParameterNumber
        {
            get { return 7; }
        }
        public static UInt32 TIMP017ProcessingFILTER_1_FILTER_1_ENABLE_MaxParameterSize
        {
            get { return 6; }
        }
        public static UInt32 TIMP017ProcessingFILTER_1_FILTER_1_ENABLE_PropertyID
        {
            get { return 1000; }
        }
        /// <summary>
        /// The ID, RmrLabel and RmrType all report parameter number 0 and slot width 0, so they add
        /// nothing to the payload length or payload text.
        /// </summary>
        public static UInt32 ID_ParameterNumber
        {
            get { return 0; }
        }
        public static UInt32 ID_MaxParameterSize
        {
            get { return 0; }
        }
        public static UInt32 ID_PropertyID
        {
            get { return 5480; }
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
            get { return 65538; }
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
            get { return 65539; }
        }

        /// <summary>
        /// Builds the prefix from the constant 4 and the current ID. With ID 12, the prefix is
        /// "4,12,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)4, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends rather than replaces, so whatever configString already holds is kept. A null
        /// configString is treated as empty by string concatenation. Seven CRLF-terminated lines
        /// are added, one per coded or text field, in parameter order 1 to 7.
        /// </summary>
        public virtual void GetEPAConfigString(
            string configBeginning,
            ref string configString)
        {
            // With prefix "4,12," and a type code of 3, this line reads "4,12,4,1,3" followed by
            // CRLF.
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)1,  TIMP017ProcessingFILTER_1_FILTER_1_TYPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)2,  TIMP017ProcessingFILTER_1_FILTER_1_FCY);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)3,  TIMP017ProcessingFILTER_1_FILTER_1_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)4,  TIMP017ProcessingFILTER_1_FILTER_1_SLOPE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)5,  TIMP017ProcessingFILTER_1_FILTER_1_SFT);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)6,  TIMP017ProcessingFILTER_1_FILTER_1_BW);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)7,  TIMP017ProcessingFILTER_1_FILTER_1_ENABLE);
        }

        /// <summary>
        /// Overwrites configString instead of appending and leaves no trailing comma. ID 12 gives
        /// "4,12".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
           configString = string.Format("{0},{1}",(ushort)4,ID);

        }
        
        /// <summary>
        /// Always clears macrostring first, so an unmatched sub-block or parameter returns empty
        /// text.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            // Only sub-block 4 produces output, and the sub-block number does not appear in the
            // result. For prefix "P", parameter 2 and frequency text "1000", the result is
            // "P,1000". Parameter 8 gives empty text.
            if (subBlockNumber == 4)
            {
                switch (parameterNumber)
                {
                        case 1:
                            macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_1_FILTER_1_TYPE);
                            break;
                        case 2:
                            macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_1_FILTER_1_FCY);
                            break;
                        case 3:
                            macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_1_FILTER_1_GAIN);
                            break;
                        case 4:
                            macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_1_FILTER_1_SLOPE);
                            break;
                        case 5:
                            macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_1_FILTER_1_SFT);
                            break;
                        case 6:
                            macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_1_FILTER_1_BW);
                            break;
                        case 7:
                            macrostring = string.Format("{0},{1}", prefix, TIMP017ProcessingFILTER_1_FILTER_1_ENABLE);
                            break;
                }
            }

        }

        /// <summary>
        /// Sums the eight slot widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, so the result is "43".
        /// It never changes with the stored values.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength) {

            uint length =TIMP017ProcessingFILTER_1_FILTER_1_TYPE_MaxParameterSize+TIMP017ProcessingFILTER_1_FILTER_1_FCY_MaxParameterSize+TIMP017ProcessingFILTER_1_FILTER_1_GAIN_MaxParameterSize+TIMP017ProcessingFILTER_1_FILTER_1_SLOPE_MaxParameterSize+TIMP017ProcessingFILTER_1_FILTER_1_SFT_MaxParameterSize+TIMP017ProcessingFILTER_1_FILTER_1_BW_MaxParameterSize+TIMP017ProcessingFILTER_1_FILTER_1_ENABLE_MaxParameterSize+ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length); }

        /// <summary>
        /// Appends to payload. Slot order is: type code, the five text fields, then the enable
        /// code.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
          // The number is passed to C1Packet with its slot width of 3 and the digit count of its
          // decimal form. For example, 11 has a count of 2.
          payload += C1Packet.ConvertNumberToString(TIMP017ProcessingFILTER_1_FILTER_1_TYPE, TIMP017ProcessingFILTER_1_FILTER_1_TYPE_MaxParameterSize,TIMP017ProcessingFILTER_1_FILTER_1_TYPE.ToString().Length);
// The string fields are appended NUL-padded to their slot width, in the same order that
// SetEPACommandPayload reads them. Reordering either method breaks the other.
payload += TIMP017ProcessingFILTER_1_FILTER_1_FCY.PadRight((int)TIMP017ProcessingFILTER_1_FILTER_1_FCY_MaxParameterSize, '\0');
payload += TIMP017ProcessingFILTER_1_FILTER_1_GAIN.PadRight((int)TIMP017ProcessingFILTER_1_FILTER_1_GAIN_MaxParameterSize, '\0');
payload += TIMP017ProcessingFILTER_1_FILTER_1_SLOPE.PadRight((int)TIMP017ProcessingFILTER_1_FILTER_1_SLOPE_MaxParameterSize, '\0');
payload += TIMP017ProcessingFILTER_1_FILTER_1_SFT.PadRight((int)TIMP017ProcessingFILTER_1_FILTER_1_SFT_MaxParameterSize, '\0');
payload += TIMP017ProcessingFILTER_1_FILTER_1_BW.PadRight((int)TIMP017ProcessingFILTER_1_FILTER_1_BW_MaxParameterSize, '\0');
// The enable code goes last in a 6-wide slot, so the total of the slot widths is the 43 reported
// by GetEPAPayloadLength.
payload += C1Packet.ConvertNumberToString(TIMP017ProcessingFILTER_1_FILTER_1_ENABLE, TIMP017ProcessingFILTER_1_FILTER_1_ENABLE_MaxParameterSize,TIMP017ProcessingFILTER_1_FILTER_1_ENABLE.ToString().Length);
}

        /// <summary>
        /// Each parsed value goes through its setter, so clamping, validation and change events
        /// apply as for any assignment.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // A single cursor shared across all reads. Each text slot moves it forward by that
            // slot's width, and the number reads receive it by ref.
            int position = 0;
// Convert.ToByte throws if the parsed number cannot be represented as a byte. A value from 12 to
// 255 is accepted here and then clamped to 11 by the setter.
TIMP017ProcessingFILTER_1_FILTER_1_TYPE=Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref position,TIMP017ProcessingFILTER_1_FILTER_1_TYPE_MaxParameterSize));
// Substring throws ArgumentOutOfRangeException if the payload ends before this 10-wide slot does.
// Trim removes NUL characters at both ends, so leading NULs are lost too. The result is never
// longer than the slot, so the validator always accepts it.
TIMP017ProcessingFILTER_1_FILTER_1_FCY=payload.Substring(position,(int)TIMP017ProcessingFILTER_1_FILTER_1_FCY_MaxParameterSize).Trim('\0'); position+=(int)TIMP017ProcessingFILTER_1_FILTER_1_FCY_MaxParameterSize;
TIMP017ProcessingFILTER_1_FILTER_1_GAIN=payload.Substring(position,(int)TIMP017ProcessingFILTER_1_FILTER_1_GAIN_MaxParameterSize).Trim('\0'); position+=(int)TIMP017ProcessingFILTER_1_FILTER_1_GAIN_MaxParameterSize;
TIMP017ProcessingFILTER_1_FILTER_1_SLOPE=payload.Substring(position,(int)TIMP017ProcessingFILTER_1_FILTER_1_SLOPE_MaxParameterSize).Trim('\0'); position+=(int)TIMP017ProcessingFILTER_1_FILTER_1_SLOPE_MaxParameterSize;
TIMP017ProcessingFILTER_1_FILTER_1_SFT=payload.Substring(position,(int)TIMP017ProcessingFILTER_1_FILTER_1_SFT_MaxParameterSize).Trim('\0'); position+=(int)TIMP017ProcessingFILTER_1_FILTER_1_SFT_MaxParameterSize;
TIMP017ProcessingFILTER_1_FILTER_1_BW=payload.Substring(position,(int)TIMP017ProcessingFILTER_1_FILTER_1_BW_MaxParameterSize).Trim('\0'); position+=(int)TIMP017ProcessingFILTER_1_FILTER_1_BW_MaxParameterSize;
// Read from wherever the last text slot left the cursor. Any characters after this slot are
// ignored.
TIMP017ProcessingFILTER_1_FILTER_1_ENABLE=Convert.ToByte(C1Packet.ConvertStringToNumber(payload,ref position,TIMP017ProcessingFILTER_1_FILTER_1_ENABLE_MaxParameterSize));
}
        /// <summary>
        /// The parameter defaults to true, so calling this with no argument re-enables events.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }

        /// <summary>
        /// Accepts 0 through 11. The setter clamps to this range first, so a clamped value never
        /// fails here.
        /// </summary>
        protected bool IsValidTIMP017ProcessingFILTER_1_FILTER_1_TYPE(byte timp017processingfilter_1_filter_1_type)
        {
            var isValid = true;
            if (timp017processingfilter_1_filter_1_type < 0 || timp017processingfilter_1_filter_1_type > 11)
            {
                isValid = false;
            }
            else if (timp017processingfilter_1_filter_1_type % 1 != 0 && timp017processingfilter_1_filter_1_type != 11)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Empty text is valid, and null or more than 10 characters is not. The other text
        /// validators follow the same pattern with their own limits.
        /// </summary>
        protected bool IsValidTIMP017ProcessingFILTER_1_FILTER_1_FCY(string timp017processingfilter_1_filter_1_fcy)
        {
            var isValid = true;
            if (timp017processingfilter_1_filter_1_fcy == null || timp017processingfilter_1_filter_1_fcy.Length < 0 || timp017processingfilter_1_filter_1_fcy.Length > 10)
            {
                isValid = false;

            }
            return isValid;
        }

        protected bool IsValidTIMP017ProcessingFILTER_1_FILTER_1_GAIN(string timp017processingfilter_1_filter_1_gain)
        {
            var isValid = true;
            if (timp017processingfilter_1_filter_1_gain == null || timp017processingfilter_1_filter_1_gain.Length < 0 || timp017processingfilter_1_filter_1_gain.Length > 7)
            {
                isValid = false;

            }
            return isValid;
        }

        protected bool IsValidTIMP017ProcessingFILTER_1_FILTER_1_SLOPE(string timp017processingfilter_1_filter_1_slope)
        {
            var isValid = true;
            if (timp017processingfilter_1_filter_1_slope == null || timp017processingfilter_1_filter_1_slope.Length < 0 || timp017processingfilter_1_filter_1_slope.Length > 7)
            {
                isValid = false;

            }
            return isValid;
        }

        protected bool IsValidTIMP017ProcessingFILTER_1_FILTER_1_SFT(string timp017processingfilter_1_filter_1_sft)
        {
            var isValid = true;
            if (timp017processingfilter_1_filter_1_sft == null || timp017processingfilter_1_filter_1_sft.Length < 0 || timp017processingfilter_1_filter_1_sft.Length > 3)
            {
                isValid = false;

            }
            return isValid;
        }

        protected bool IsValidTIMP017ProcessingFILTER_1_FILTER_1_BW(string timp017processingfilter_1_filter_1_bw)
        {
            var isValid = true;
            if (timp017processingfilter_1_filter_1_bw == null || timp017processingfilter_1_filter_1_bw.Length < 0 || timp017processingfilter_1_filter_1_bw.Length > 7)
            {
                isValid = false;

            }
            return isValid;
        }

        /// <summary>
        /// Accepts 0 through 2, matching the setter's clamp.
        /// </summary>
        protected bool IsValidTIMP017ProcessingFILTER_1_FILTER_1_ENABLE(byte timp017processingfilter_1_filter_1_enable)
        {
            var isValid = true;
            if (timp017processingfilter_1_filter_1_enable < 0 || timp017processingfilter_1_filter_1_enable > 2)
            {
                isValid = false;
            }
            else if (timp017processingfilter_1_filter_1_enable % 1 != 0 && timp017processingfilter_1_filter_1_enable != 2)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Accepts 0 through 4294967040, the same bound the ID setter clamps to.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            var isValid = true;
            if (id < 0 || id > 4294967040)
            {
                isValid = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Up to 255 characters. Empty text passes, which is the default that SetDefaultValues
        /// assigns.
        /// </summary>
        protected bool IsValidRmrLabel(String rmrlabel)
        {
            var isValid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;

            }
            return isValid;
        }

        protected bool IsValidRmrType(String rmrtype)
        {
            var isValid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;

            }
            return isValid;
        }

        /// <summary>
        /// Raised by OnPropertyChanged with the property's name as the argument.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Rechecks the notification flag, so even a direct call from a derived class is muted
        /// while notifications are off. With no subscribers, nothing is raised.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

    }
}
