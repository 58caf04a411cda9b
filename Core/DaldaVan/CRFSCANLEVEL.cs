/*
 * Holds one RFSCANLEVEL record in a private struct: four decimals on a hundredths step, two
 * free-text fields, an ID and the RmrLabel/RmrType strings. Each value is exposed through a
 * property that clamps, validates and then raises PropertyChanged. Apart from the constructor's
 * first string assignments, every write path (constructors, SetDefaultValues, SetValues,
 * SetEPACommandPayload) goes through those setters, so a rejected value leaves the previous one in
 * place. Static per-field constants drive the EPA text output: comma-separated config lines,
 * single-parameter macro strings, a payload length, and a payload that SetEPACommandPayload reads
 * back in the same field order.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace DaldaVan
{
    public class CRFSCANLEVEL : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Single backing store for all values; setters write into it, while Equals, IsValid and
        /// the validators read it directly rather than through the getters.
        /// </summary>
        private SRFSCANLEVEL _RFSCANLEVEL;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, both the setters and OnPropertyChanged stay silent; SetSendNotification is
        /// the only method here that changes it.
        /// </summary>
        protected bool _SendNotification = true;
        
        /// <summary>
        /// Sequential layout with Pack = 1 keeps the fields in declared order with no alignment
        /// padding when marshaled. The trailing comments on each field repeat what the static
        /// _ParameterNumber, _MaxParameterSize and _PropertyID properties return.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet= CharSet.Auto, Pack = 1)]
        private struct SRFSCANLEVEL {
            public decimal RFSCANLEVEL_TOV; //property id 5192 //parameter number 0 //maxparametersize 4 //validrange -999000 to 9999000 //validvalues min -999 max 9999 step 0.01
            public decimal RFSCANLEVEL_EPT; //property id 5193 //parameter number 1 //maxparametersize 2 //validrange -9000 to 99000 //validvalues min -9 max 99 step 0.01
            public decimal RFSCANLEVEL_EPN; //property id 5194 //parameter number 2 //maxparametersize 4 //validrange -999000 to 9999000 //validvalues min -999 max 9999 step 0.01
            public decimal RFSCANLEVEL_PVL; //property id 5195 //parameter number 3 //maxparametersize 4 //validrange -999000 to 9999000 //validvalues min -999 max 9999 step 0.01
            public String RFSCANLEVEL_PV; //property id 5196 //parameter number 4 //maxparametersize 0 //validrange "0" to "65535" //validvalues
            public decimal RFSCANLEVEL_MSGL; //property id 5197 //parameter number 5 //maxparametersize 4 //validrange -999000 to 9999000 //validvalues min -999 max 9999 step 0.01
            public String RFSCANLEVEL_MSG; //property id 5198 //parameter number 6 //maxparametersize 0 //validrange "0" to "65535" //validvalues
            public UInt32 ID; //property id 5480 //parameter number 0 //maxparametersize 0 //validrange 0 to 4294967040 //validvalues min 0 max 4294967040 step 1
            public String RmrLabel; //property id 65538 //parameter number 0 //maxparametersize 0 //validrange "0" to "255" //validvalues
            public String RmrType; //property id 65539 //parameter number 0 //maxparametersize 0 //validrange "0" to "255" //validvalues
            
        }

        public CRFSCANLEVEL()
        {        
            // String fields of a new struct start as null. They are made empty here by writing the
            // struct directly, not through the setters, so they are non-null even if an override
            // of SetDefaultValues skips them.
            _RFSCANLEVEL.RFSCANLEVEL_PV = String.Empty;
            _RFSCANLEVEL.RFSCANLEVEL_MSG = String.Empty;
            _RFSCANLEVEL.RmrLabel = String.Empty;
            _RFSCANLEVEL.RmrType = String.Empty;
            
            
            // Virtual call from the constructor: an override in a derived class runs before that
            // class's own constructor body.
            SetDefaultValues();
        }
        
        /// <summary>
        /// Starts from defaults via this(), then copies each field through the setters, so copied
        /// values pass the same clamp and checks. A null argument throws NullReferenceException in
        /// SetValues.
        /// </summary>
        public CRFSCANLEVEL(CRFSCANLEVEL rfscanlevel) 
        	: this()
        {
            SetValues(rfscanlevel);
        }
        
        ~CRFSCANLEVEL()
        {    
        }
        
        /// <summary>
        /// Only a changed value is processed. It is clamped to -999..9999, then stored only if
        /// IsValidRFSCANLEVEL_TOV accepts its hundredths step; a rejected value is dropped without
        /// error. Example: 12345 clamps to 9999 and is stored, while 1.005 fails the step check and
        /// the old value stays.
        /// </summary>
        public decimal RFSCANLEVEL_TOV {
            get { return _RFSCANLEVEL.RFSCANLEVEL_TOV; }
            set { 
                if(value != _RFSCANLEVEL.RFSCANLEVEL_TOV)
                {
                    decimal value_ = value;
                    // Clamping before validation also keeps the validator's multiply-by-1000 and
                    // Int64 conversion within range for very large inputs.
                    if(value_ > 9999.000m) {
                        value_ = 9999.000m;
                    }
                    if(value_ < -999.000m) {
                        value_ = -999.000m;
                    }
                    
                    if(IsValidRFSCANLEVEL_TOV(value_)) {
                        _RFSCANLEVEL.RFSCANLEVEL_TOV = value_;
                    }
                }
                // This is outside the change check, so assigning the current value, or a value
                // that gets rejected, still raises the event.
                if(_SendNotification) {
                    OnPropertyChanged("RFSCANLEVEL_TOV");
                }
            }
        }

        /// <summary>
        /// Same clamp-validate-store pattern as RFSCANLEVEL_TOV, but with the narrower range
        /// -9..99; e.g. 150 is stored as 99 and -20 as -9.
        /// </summary>
        public decimal RFSCANLEVEL_EPT {
            get { return _RFSCANLEVEL.RFSCANLEVEL_EPT; }
            set { 
                if(value != _RFSCANLEVEL.RFSCANLEVEL_EPT)
                {
                    decimal value_ = value;
                    if(value_ > 99.000m) {
                        value_ = 99.000m;
                    }
                    if(value_ < -9.000m) {
                        value_ = -9.000m;
                    }
                    
                    if(IsValidRFSCANLEVEL_EPT(value_)) {
                        _RFSCANLEVEL.RFSCANLEVEL_EPT = value_;
                    }
                }
                if(_SendNotification) {
                    OnPropertyChanged("RFSCANLEVEL_EPT");
                }
            }
        }

        /// <summary>
        /// Same pattern as RFSCANLEVEL_TOV, with range -999..9999.
        /// </summary>
        public decimal RFSCANLEVEL_EPN {
            get { return _RFSCANLEVEL.RFSCANLEVEL_EPN; }
            set { 
                if(value != _RFSCANLEVEL.RFSCANLEVEL_EPN)
                {
                    decimal value_ = value;
                    if(value_ > 9999.000m) {
                        value_ = 9999.000m;
                    }
                    if(value_ < -999.000m) {
                        value_ = -999.000m;
                    }
                    
                    if(IsValidRFSCANLEVEL_EPN(value_)) {
                        _RFSCANLEVEL.RFSCANLEVEL_EPN = value_;
                    }
                }
                if(_SendNotification) {
                    OnPropertyChanged("RFSCANLEVEL_EPN");
                }
            }
        }

        /// <summary>
        /// Same pattern, with range -999..9999. SetEPACommandPayload reads this property back as
        /// the character count of RFSCANLEVEL_PV, so the value left after clamping and validation
        /// sets that count.
        /// </summary>
        public decimal RFSCANLEVEL_PVL {
            get { return _RFSCANLEVEL.RFSCANLEVEL_PVL; }
            set { 
                if(value != _RFSCANLEVEL.RFSCANLEVEL_PVL)
                {
                    decimal value_ = value;
                    if(value_ > 9999.000m) {
                        value_ = 9999.000m;
                    }
                    if(value_ < -999.000m) {
                        value_ = -999.000m;
                    }
                    
                    if(IsValidRFSCANLEVEL_PVL(value_)) {
                        _RFSCANLEVEL.RFSCANLEVEL_PVL = value_;
                    }
                }
                if(_SendNotification) {
                    OnPropertyChanged("RFSCANLEVEL_PVL");
                }
            }
        }

        /// <summary>
        /// Text is not clamped. Null fails IsValidRFSCANLEVEL_PV and is dropped, as is text longer
        /// than 65535 characters, leaving the previous string; the event still fires.
        /// </summary>
        public String RFSCANLEVEL_PV {
            get { return _RFSCANLEVEL.RFSCANLEVEL_PV; }
            set { 
                if(value != _RFSCANLEVEL.RFSCANLEVEL_PV)
                {
                    String value_ = value;
                    
                    if(IsValidRFSCANLEVEL_PV(value_)) {
                        _RFSCANLEVEL.RFSCANLEVEL_PV = value_;
                    }
                }
                if(_SendNotification) {
                    OnPropertyChanged("RFSCANLEVEL_PV");
                }
            }
        }

        /// <summary>
        /// Same numeric pattern, with range -999..9999; SetEPACommandPayload uses the stored value
        /// as the character count of RFSCANLEVEL_MSG.
        /// </summary>
        public decimal RFSCANLEVEL_MSGL {
            get { return _RFSCANLEVEL.RFSCANLEVEL_MSGL; }
            set { 
                if(value != _RFSCANLEVEL.RFSCANLEVEL_MSGL)
                {
                    decimal value_ = value;
                    if(value_ > 9999.000m) {
                        value_ = 9999.000m;
                    }
                    if(value_ < -999.000m) {
                        value_ = -999.000m;
                    }
                    
                    if(IsValidRFSCANLEVEL_MSGL(value_)) {
                        _RFSCANLEVEL.RFSCANLEVEL_MSGL = value_;
                    }
                }
                if(_SendNotification) {
                    OnPropertyChanged("RFSCANLEVEL_MSGL");
                }
            }
        }

        /// <summary>
        /// Same rules as RFSCANLEVEL_PV: null, or more than 65535 characters, is ignored.
        /// </summary>
        public String RFSCANLEVEL_MSG {
            get { return _RFSCANLEVEL.RFSCANLEVEL_MSG; }
            set { 
                if(value != _RFSCANLEVEL.RFSCANLEVEL_MSG)
                {
                    String value_ = value;
                    
                    if(IsValidRFSCANLEVEL_MSG(value_)) {
                        _RFSCANLEVEL.RFSCANLEVEL_MSG = value_;
                    }
                }
                if(_SendNotification) {
                    OnPropertyChanged("RFSCANLEVEL_MSG");
                }
            }
        }

        /// <summary>
        /// Values above 4294967040 are clamped down to it; e.g. UInt32.MaxValue (4294967295) is
        /// stored as 4294967040.
        /// </summary>
        public UInt32 ID {
            get { return _RFSCANLEVEL.ID; }
            set { 
                if(value != _RFSCANLEVEL.ID)
                {
                    UInt32 value_ = value;
                    if(value_ > 4294967040) {
                        value_ = 4294967040;
                    }
                    if(value_ < 0) {
                        value_ = 0;
                    }
                    
                    if(IsValidID(value_)) {
                        _RFSCANLEVEL.ID = value_;
                    }
                }
                if(_SendNotification) {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Null is ignored, and text up to 255 characters is stored. Unlike the RFSCANLEVEL_
        /// fields, this value appears in no EPA output.
        /// </summary>
        public String RmrLabel {
            get { return _RFSCANLEVEL.RmrLabel; }
            set { 
                if(value != _RFSCANLEVEL.RmrLabel)
                {
                    String value_ = value;
                    
                    if(IsValidRmrLabel(value_)) {
                        _RFSCANLEVEL.RmrLabel = value_;
                    }
                }
                if(_SendNotification) {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }

        /// <summary>
        /// Same rules as RmrLabel: null, or more than 255 characters, leaves the old value.
        /// </summary>
        public String RmrType {
            get { return _RFSCANLEVEL.RmrType; }
            set { 
                if(value != _RFSCANLEVEL.RmrType)
                {
                    String value_ = value;
                    
                    if(IsValidRmrType(value_)) {
                        _RFSCANLEVEL.RmrType = value_;
                    }
                }
                if(_SendNotification) {
                    OnPropertyChanged("RmrType");
                }
            }
        }
        
    	/// <summary>
    	/// Per-field constants. ParameterNumber matches the literal indexes 0–6 used in the config
    	/// lines and the macro switch. MaxParameterSize feeds GetEPAPayloadLength and the payload
    	/// reads and writes. PropertyID repeats the id in the struct comments.
    	/// </summary>
    	public static UInt32 RFSCANLEVEL_TOV_ParameterNumber
    	{
    		get { return 0; }
    	}

    	public static UInt32 RFSCANLEVEL_TOV_MaxParameterSize
    	{
    		get { return 4; }
    	}

    	public static UInt32 RFSCANLEVEL_TOV_PropertyID
    	{
    		get { return 5192; }
    	}

    	public static UInt32 RFSCANLEVEL_EPT_ParameterNumber
    	{
    		get { return 1; }
    	}

    	public static UInt32 RFSCANLEVEL_EPT_MaxParameterSize
    	{
    		get { return 2; }
    	}

    	public static UInt32 RFSCANLEVEL_EPT_PropertyID
    	{
    		get { return 5193; }
    	}

    	public static UInt32 RFSCANLEVEL_EPN_ParameterNumber
    	{
    		get { return 2; }
    	}

    	public static UInt32 RFSCANLEVEL_EPN_MaxParameterSize
    	{
    		get { return 4; }
    	}

    	public static UInt32 RFSCANLEVEL_EPN_PropertyID
    	{
    		get { return 5194; }
    	}

    	public static UInt32 RFSCANLEVEL_PVL_ParameterNumber
    	{
    		get { return 3; }
    	}

    	public static UInt32 RFSCANLEVEL_PVL_MaxParameterSize
    	{
    		get { return 4; }
    	}

    	public static UInt32 RFSCANLEVEL_PVL_PropertyID
    	{
    		get { return 5195; }
    	}

    	public static UInt32 RFSCANLEVEL_PV_ParameterNumber
    	{
    		get { return 4; }
    	}

    	/// <summary>
    	/// A size of 0 for the two text fields means they add nothing to GetEPAPayloadLength. When
    	/// a payload is read, their length comes from RFSCANLEVEL_PVL and RFSCANLEVEL_MSGL.
    	/// </summary>
    	public static UInt32 RFSCANLEVEL_PV_MaxParameterSize
    	{
    		get { return 0; }
    	}

    	public static UInt32 RFSCANLEVEL_PV_PropertyID
    	{
    		get { return 5196; }
    	}

    	public static UInt32 RFSCANLEVEL_MSGL_ParameterNumber
    	{
    		get { return 5; }
    	}

    	public static UInt32 RFSCANLEVEL_MSGL_MaxParameterSize
    	{
    		get { return 4; }
    	}

    	public static UInt32 RFSCANLEVEL_MSGL_PropertyID
    	{
    		get { return 5197; }
    	}

    	public static UInt32 RFSCANLEVEL_MSG_ParameterNumber
    	{
    		get { return 6; }
    	}

    	public static UInt32 RFSCANLEVEL_MSG_MaxParameterSize
    	{
    		get { return 0; }
    	}

    	public static UInt32 RFSCANLEVEL_MSG_PropertyID
    	{
    		get { return 5198; }
    	}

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
        /// Goes through the setters, so each assignment raises PropertyChanged while notifications
        /// are on. Every default passes validation, since 0 is a multiple of 0.01. Because this is
        /// virtual, the constructor runs any override.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            RFSCANLEVEL_TOV = 0.000m;
            RFSCANLEVEL_EPT = 0.000m;
            RFSCANLEVEL_EPN = 0.000m;
            RFSCANLEVEL_PVL = 0.000m;
            RFSCANLEVEL_PV = "";
            RFSCANLEVEL_MSGL = 0.000m;
            RFSCANLEVEL_MSG = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Copies field by field through the setters rather than copying the struct. Each value is
        /// therefore clamped and checked again, and one event per field is raised while
        /// notifications are on. The argument must not be null.
        /// </summary>
        public void SetValues(CRFSCANLEVEL rfscanlevel)
        {
            RFSCANLEVEL_TOV = rfscanlevel.RFSCANLEVEL_TOV;
            RFSCANLEVEL_EPT = rfscanlevel.RFSCANLEVEL_EPT;
            RFSCANLEVEL_EPN = rfscanlevel.RFSCANLEVEL_EPN;
            RFSCANLEVEL_PVL = rfscanlevel.RFSCANLEVEL_PVL;
            RFSCANLEVEL_PV = rfscanlevel.RFSCANLEVEL_PV;
            RFSCANLEVEL_MSGL = rfscanlevel.RFSCANLEVEL_MSGL;
            RFSCANLEVEL_MSG = rfscanlevel.RFSCANLEVEL_MSG;
            ID = rfscanlevel.ID;
            RmrLabel = rfscanlevel.RmrLabel;
            RmrType = rfscanlevel.RmrType;
        }

        /// <summary>
        /// Compares the backing struct fields of both objects. Decimals are compared by numeric
        /// value, so 1.5 equals 1.50; strings are compared with the == operator, so case matters.
        /// </summary>
        public override bool Equals(Object other)
        {
            return other is CRFSCANLEVEL && (_RFSCANLEVEL.RFSCANLEVEL_TOV == ((CRFSCANLEVEL)other)._RFSCANLEVEL.RFSCANLEVEL_TOV) && (_RFSCANLEVEL.RFSCANLEVEL_EPT == ((CRFSCANLEVEL)other)._RFSCANLEVEL.RFSCANLEVEL_EPT) && (_RFSCANLEVEL.RFSCANLEVEL_EPN == ((CRFSCANLEVEL)other)._RFSCANLEVEL.RFSCANLEVEL_EPN) && (_RFSCANLEVEL.RFSCANLEVEL_PVL == ((CRFSCANLEVEL)other)._RFSCANLEVEL.RFSCANLEVEL_PVL) && (_RFSCANLEVEL.RFSCANLEVEL_PV == ((CRFSCANLEVEL)other)._RFSCANLEVEL.RFSCANLEVEL_PV) && (_RFSCANLEVEL.RFSCANLEVEL_MSGL == ((CRFSCANLEVEL)other)._RFSCANLEVEL.RFSCANLEVEL_MSGL) && (_RFSCANLEVEL.RFSCANLEVEL_MSG == ((CRFSCANLEVEL)other)._RFSCANLEVEL.RFSCANLEVEL_MSG) && (_RFSCANLEVEL.ID == ((CRFSCANLEVEL)other)._RFSCANLEVEL.ID) && (_RFSCANLEVEL.RmrLabel == ((CRFSCANLEVEL)other)._RFSCANLEVEL.RmrLabel) && (_RFSCANLEVEL.RmrType == ((CRFSCANLEVEL)other)._RFSCANLEVEL.RmrType);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        public virtual bool IsValid()
        {
            return IsValidRFSCANLEVEL_TOV(_RFSCANLEVEL.RFSCANLEVEL_TOV) || IsValidRFSCANLEVEL_EPT(_RFSCANLEVEL.RFSCANLEVEL_EPT) || IsValidRFSCANLEVEL_EPN(_RFSCANLEVEL.RFSCANLEVEL_EPN) || IsValidRFSCANLEVEL_PVL(_RFSCANLEVEL.RFSCANLEVEL_PVL) || IsValidRFSCANLEVEL_PV(_RFSCANLEVEL.RFSCANLEVEL_PV) || IsValidRFSCANLEVEL_MSGL(_RFSCANLEVEL.RFSCANLEVEL_MSGL) || IsValidRFSCANLEVEL_MSG(_RFSCANLEVEL.RFSCANLEVEL_MSG) || IsValidID(_RFSCANLEVEL.ID) || IsValidRmrLabel(_RFSCANLEVEL.RmrLabel) || IsValidRmrType(_RFSCANLEVEL.RmrType);
        }
        
        /// <summary>
        /// Builds the prefix "0,&lt;ID&gt;," and delegates; e.g. ID 7 with RFSCANLEVEL_TOV 1.5
        /// gives the first line "0,7,0,0,1.5".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            String configBeginning = String.Format("{0},{1},", 0, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 0, RFSCANLEVEL_TOV);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 1, RFSCANLEVEL_EPT);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 2, RFSCANLEVEL_EPN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 3, RFSCANLEVEL_PVL);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 4, RFSCANLEVEL_PV);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 5, RFSCANLEVEL_MSGL);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, 6, RFSCANLEVEL_MSG);
        }
        
        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites the argument with just "0,&lt;ID&gt;" and no
        /// line ending; e.g. ID 3 gives "0,3".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            //Group Command
            configString = String.Format("{0},{1}", 0, ID);
        }
        
        /// <summary>
        /// Always clears the output first, so a sub-block other than 0, or a parameter number
        /// outside 0–6, yields an empty string. Otherwise the result is
        /// "&lt;prefix&gt;,&lt;value&gt;"; e.g. prefix "A", parameter 1 and RFSCANLEVEL_EPT 2.5
        /// give "A,2.5".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;
            
            if (subBlockNumber == 0)
            {
                switch(parameterNumber) {
                	case 0:
                		macrostring = String.Format("{0},{1}", prefix, RFSCANLEVEL_TOV);
                		break;
                	case 1:
                		macrostring = String.Format("{0},{1}", prefix, RFSCANLEVEL_EPT);
                		break;
                	case 2:
                		macrostring = String.Format("{0},{1}", prefix, RFSCANLEVEL_EPN);
                		break;
                	case 3:
                		macrostring = String.Format("{0},{1}", prefix, RFSCANLEVEL_PVL);
                		break;
                	case 4:
                		macrostring = String.Format("{0},{1}", prefix, RFSCANLEVEL_PV);
                		break;
                	case 5:
                		macrostring = String.Format("{0},{1}", prefix, RFSCANLEVEL_MSGL);
                		break;
                	case 6:
                		macrostring = String.Format("{0},{1}", prefix, RFSCANLEVEL_MSG);
                		break;
                }
            }
        }
        
        /// <summary>
        /// Sums the static maximum sizes, 4+2+4+4+0+4+0+0, so the result is always "18" whatever
        /// the text fields hold.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            UInt32 calculatedLength = RFSCANLEVEL_TOV_MaxParameterSize + RFSCANLEVEL_EPT_MaxParameterSize + RFSCANLEVEL_EPN_MaxParameterSize + RFSCANLEVEL_PVL_MaxParameterSize + RFSCANLEVEL_PV_MaxParameterSize + RFSCANLEVEL_MSGL_MaxParameterSize + RFSCANLEVEL_MSG_MaxParameterSize + ID_MaxParameterSize;
            payloadLength = String.Format("{0}", calculatedLength);
        }
        
        /// <summary>
        /// The field order here must match SetEPACommandPayload: four numbers, then the PV
        /// text, then the MSGL number, then the MSG text. The strings are added raw, with no length
        /// prefix of their own.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends to the given payload, so callers clear it first, as CRFSCANLEVELCmd does.
            // The third argument is the length of the value's default ToString text; e.g. 12.5
            // gives "12.5" and thus 4.
            payload += C1Packet.ConvertNumberToString(RFSCANLEVEL_TOV, RFSCANLEVEL_TOV_MaxParameterSize, RFSCANLEVEL_TOV.ToString().Length);
            payload += C1Packet.ConvertNumberToString(RFSCANLEVEL_EPT, RFSCANLEVEL_EPT_MaxParameterSize, RFSCANLEVEL_EPT.ToString().Length);
            payload += C1Packet.ConvertNumberToString(RFSCANLEVEL_EPN, RFSCANLEVEL_EPN_MaxParameterSize, RFSCANLEVEL_EPN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(RFSCANLEVEL_PVL, RFSCANLEVEL_PVL_MaxParameterSize, RFSCANLEVEL_PVL.ToString().Length);
            // The PV text goes in unpadded; a reader finds where it ends only through the
            // RFSCANLEVEL_PVL number written just before it.
            payload += RFSCANLEVEL_PV;
            payload += C1Packet.ConvertNumberToString(RFSCANLEVEL_MSGL, RFSCANLEVEL_MSGL_MaxParameterSize, RFSCANLEVEL_MSGL.ToString().Length);
            payload += RFSCANLEVEL_MSG;
        }
        
        /// <summary>
        /// Reads fields in the same order GetEPACommandPayload writes them. The offset is shared by
        /// ref across the numeric reads and advanced by hand after each text field. Every value
        /// goes through its setter, so a decoded number is clamped and, if it is off the hundredths
        /// step, ignored.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int offset = 0;
        	RFSCANLEVEL_TOV = C1Packet.ConvertStringToNumber(payload, ref offset, RFSCANLEVEL_TOV_MaxParameterSize);
            RFSCANLEVEL_EPT = C1Packet.ConvertStringToNumber(payload, ref offset, RFSCANLEVEL_EPT_MaxParameterSize);
            RFSCANLEVEL_EPN = C1Packet.ConvertStringToNumber(payload, ref offset, RFSCANLEVEL_EPN_MaxParameterSize);
            RFSCANLEVEL_PVL = C1Packet.ConvertStringToNumber(payload, ref offset, RFSCANLEVEL_PVL_MaxParameterSize);
            int pvlLength = 0;
            // The length comes from the property after its setter has run, not from the raw
            // decoded number. Convert.ToInt32 rounds to the nearest integer, e.g. 5.00 gives 5. A
            // negative length, or a payload shorter than offset plus length, makes Substring throw
            // ArgumentOutOfRangeException.
            pvlLength = Convert.ToInt32(RFSCANLEVEL_PVL);
            // Trim('\0') strips NUL characters from both ends, so zero-padded text comes back
            // without padding, while the offset still advances by the full length.
            RFSCANLEVEL_PV = payload.Substring(offset, pvlLength).Trim('\0');
            offset += pvlLength;
            RFSCANLEVEL_MSGL = C1Packet.ConvertStringToNumber(payload, ref offset, RFSCANLEVEL_MSGL_MaxParameterSize);
            int msglLength = 0;
            // Same length rule as for RFSCANLEVEL_PV, applied to RFSCANLEVEL_MSGL and the MSG
            // text.
            msglLength = Convert.ToInt32(RFSCANLEVEL_MSGL);
            RFSCANLEVEL_MSG = payload.Substring(offset, msglLength).Trim('\0');
            offset += msglLength;
        }

        /// <summary>
        /// The default argument is true. Passing false silences every setter and OnPropertyChanged
        /// until notifications are switched back on; changes made in between raise no event later.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        
        /// <summary>
        /// Works in integer thousandths. The value times 1000 is converted to Int64
        /// (Convert.ToInt64 rounds to nearest, ties to even), range-checked against
        /// -999000..9999000, then required to be a multiple of 10, i.e. of 0.01. Examples: 12.34
        /// gives 12340, valid; 12.345 gives 12345, remainder 5, invalid; 1.0004 gives 1000.4, which
        /// rounds to 1000, valid.
        /// </summary>
        protected bool IsValidRFSCANLEVEL_TOV(decimal rfscanlevel_tov)
        {
            bool valid = true;
            if (Convert.ToInt64(rfscanlevel_tov*1000) < Convert.ToInt64(-999.0m*1000) || Convert.ToInt64(rfscanlevel_tov*1000) > Convert.ToInt64(9999.0m*1000))
            {
                valid = false;
            }
            else if (Convert.ToInt64(rfscanlevel_tov*1000) % Convert.ToInt64((0.010m*1000)) != 0 && rfscanlevel_tov != 9999.0m)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Same thousandths check as IsValidRFSCANLEVEL_TOV, with range -9000..99000; e.g. 98.99
        /// gives 98990, valid.
        /// </summary>
        protected bool IsValidRFSCANLEVEL_EPT(decimal rfscanlevel_ept)
        {
            bool valid = true;
            if (Convert.ToInt64(rfscanlevel_ept*1000) < Convert.ToInt64(-9.0m*1000) || Convert.ToInt64(rfscanlevel_ept*1000) > Convert.ToInt64(99.0m*1000))
            {
                valid = false;
            }
            else if (Convert.ToInt64(rfscanlevel_ept*1000) % Convert.ToInt64((0.010m*1000)) != 0 && rfscanlevel_ept != 99.0m)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Same check as IsValidRFSCANLEVEL_TOV, with range -999..9999.
        /// </summary>
        protected bool IsValidRFSCANLEVEL_EPN(decimal rfscanlevel_epn)
        {
            bool valid = true;
            if (Convert.ToInt64(rfscanlevel_epn*1000) < Convert.ToInt64(-999.0m*1000) || Convert.ToInt64(rfscanlevel_epn*1000) > Convert.ToInt64(9999.0m*1000))
            {
                valid = false;
            }
            else if (Convert.ToInt64(rfscanlevel_epn*1000) % Convert.ToInt64((0.010m*1000)) != 0 && rfscanlevel_epn != 9999.0m)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Same check as IsValidRFSCANLEVEL_TOV, with range -999..9999.
        /// </summary>
        protected bool IsValidRFSCANLEVEL_PVL(decimal rfscanlevel_pvl)
        {
            bool valid = true;
            if (Convert.ToInt64(rfscanlevel_pvl*1000) < Convert.ToInt64(-999.0m*1000) || Convert.ToInt64(rfscanlevel_pvl*1000) > Convert.ToInt64(9999.0m*1000))
            {
                valid = false;
            }
            else if (Convert.ToInt64(rfscanlevel_pvl*1000) % Convert.ToInt64((0.010m*1000)) != 0 && rfscanlevel_pvl != 9999.0m)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Only null, or text longer than 65535 characters, fails; the empty string is valid.
        /// </summary>
        protected bool IsValidRFSCANLEVEL_PV(String rfscanlevel_pv)
        {
            bool valid = true;
            if (rfscanlevel_pv == null || rfscanlevel_pv.Length < 0 || rfscanlevel_pv.Length > 65535)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Same check as IsValidRFSCANLEVEL_TOV, with range -999..9999.
        /// </summary>
        protected bool IsValidRFSCANLEVEL_MSGL(decimal rfscanlevel_msgl)
        {
            bool valid = true;
            if (Convert.ToInt64(rfscanlevel_msgl*1000) < Convert.ToInt64(-999.0m*1000) || Convert.ToInt64(rfscanlevel_msgl*1000) > Convert.ToInt64(9999.0m*1000))
            {
                valid = false;
            }
            else if (Convert.ToInt64(rfscanlevel_msgl*1000) % Convert.ToInt64((0.010m*1000)) != 0 && rfscanlevel_msgl != 9999.0m)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Same rule as IsValidRFSCANLEVEL_PV: only null, or more than 65535 characters, fails.
        /// </summary>
        protected bool IsValidRFSCANLEVEL_MSG(String rfscanlevel_msg)
        {
            bool valid = true;
            if (rfscanlevel_msg == null || rfscanlevel_msg.Length < 0 || rfscanlevel_msg.Length > 65535)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Accepts every value up to 4294967040; larger ones fail.
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;
            if (id < 0 || id > 4294967040)
            {
                valid = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Only null, or more than 255 characters, fails; empty text is valid.
        /// </summary>
        protected bool IsValidRmrLabel(String rmrlabel)
        {
            bool valid = true;
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Same rule as IsValidRmrLabel.
        /// </summary>
        protected bool IsValidRmrType(String rmrtype)
        {
            bool valid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Declared virtual, so a derived class may override how handlers are added and removed.
        /// </summary>
        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks _SendNotification again, so disabling notifications also silences calls made from
        /// derived classes. Handlers run synchronously on the thread that set the property.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }
    }
}
