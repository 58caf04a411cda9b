/*
 * Holds three version strings (MDO, APP, FPGA) plus ID, RmrLabel and RmrType. Its properties
 * validate each value, raise change notifications, compare by value, and convert to and from EPA
 * command text. All six values live in one private sequential struct. Each public setter checks
 * the new value with a matching IsValid method and keeps the old value when the check fails, then
 * raises PropertyChanged unless notification is switched off. Static constants give each field's
 * parameter number, maximum size and property ID, and the payload methods use the 128-character
 * sizes to place the three version strings back to back.
 */
namespace EPATimpProtocol_V8
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Xml.Linq;


    /// <summary>
    /// Implements INotifyPropertyChanged so listeners see every setter call; SetDefaultValues and
    /// the EPA methods are virtual so subclasses can replace them.
    /// </summary>
    public class CTIMP014CT_Beamforming_MicVERSION: INotifyPropertyChanged
    {
        #region struct
        /// <summary>
        /// Wrapper struct TIMP014CT_Beamforming_MicVERSION
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP014CT_Beamforming_MicVERSION
        {
            /// <summary>
            /// Version strings for parameters 1 to 3; the constructor and setters keep each one
            /// non-null and at most 128 characters long.
            /// </summary>
            public string	TIMP014CT_Beamforming_MicVERSION_VERSION_MDO	;    // 1
            public string	TIMP014CT_Beamforming_MicVERSION_VERSION_APP	;    // 2
            public string	TIMP014CT_Beamforming_MicVERSION_VERSION_FPGA	;    // 3
            /// <summary>
            /// Kept at or below 4294967040 by the clamp in the ID setter.
            /// </summary>
            public uint		ID	;
            /// <summary>
            /// RmrLabel and RmrType accept up to 255 characters and have no EPA parameter number or
            /// payload slot.
            /// </summary>
            public string		RmrLabel	;
            public string		RmrType	;
        }
        #endregion
        
        #region attributes
        /// <summary>
        /// TIMP014CT_Beamforming_MicVERSION DataModel
        /// </summary>
        private STIMP014CT_Beamforming_MicVERSION _TIMP014CT_Beamforming_MicVERSION;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        // flag to enable/disable notification
        protected bool _SendNotification = true;
        #endregion
        
        #region c'tors
        /// <summary>
        /// Parameterless Constructor
        /// </summary>
        public CTIMP014CT_Beamforming_MicVERSION()
        {
            // The strings are written straight into the struct first, so the setters called by
            // SetDefaultValues compare against empty strings rather than null, and Equals and
            // GetHashCode never meet null.
            _TIMP014CT_Beamforming_MicVERSION.TIMP014CT_Beamforming_MicVERSION_VERSION_MDO	= string.Empty;
	        _TIMP014CT_Beamforming_MicVERSION.TIMP014CT_Beamforming_MicVERSION_VERSION_APP	= string.Empty;
	        _TIMP014CT_Beamforming_MicVERSION.TIMP014CT_Beamforming_MicVERSION_VERSION_FPGA	= string.Empty;
            _TIMP014CT_Beamforming_MicVERSION.RmrLabel = string.Empty;
            _TIMP014CT_Beamforming_MicVERSION.RmrType = string.Empty;

            // Runs through the public setters, so PropertyChanged is raised per field; a subclass
            // override of this virtual method runs here, before the subclass constructor body.
            SetDefaultValues();
        }
        /// <summary>
        /// Copyconstructor
        /// </summary>
        public CTIMP014CT_Beamforming_MicVERSION(CTIMP014CT_Beamforming_MicVERSION timp014ct_beamforming_micversion)
            : this()
        {
            // Use properties to ensure checks
            SetValues(timp014ct_beamforming_micversion);
        }
        /// <summary>
        /// Destructor
        /// </summary>
        ~CTIMP014CT_Beamforming_MicVERSION()
        {
            
        }
        #endregion

        #region properties
        public string TIMP014CT_Beamforming_MicVERSION_VERSION_MDO
        {
            get
            {
                return _TIMP014CT_Beamforming_MicVERSION.TIMP014CT_Beamforming_MicVERSION_VERSION_MDO;
            }
            // A null value, or one longer than 128 characters, is dropped without error and the
            // old value stays; PropertyChanged is raised anyway, and also when the value did not
            // change.
            set
            {
                if (value != _TIMP014CT_Beamforming_MicVERSION.TIMP014CT_Beamforming_MicVERSION_VERSION_MDO)
                {
                    var tmp = value;
                    if (IsValidTIMP014CT_Beamforming_MicVERSION_VERSION_MDO(tmp))
                    {
                        _TIMP014CT_Beamforming_MicVERSION.TIMP014CT_Beamforming_MicVERSION_VERSION_MDO = tmp;
                    }
                }
                if(_SendNotification)  //raise event
                    OnPropertyChanged("TIMP014CT_Beamforming_MicVERSION_VERSION_MDO");
            }
        }
        public string TIMP014CT_Beamforming_MicVERSION_VERSION_APP
        {
            get
            {
                return _TIMP014CT_Beamforming_MicVERSION.TIMP014CT_Beamforming_MicVERSION_VERSION_APP;
            }
            // Same rules as the MDO setter: null or more than 128 characters is ignored, and the
            // event is raised in every case.
            set
            {
                if (value != _TIMP014CT_Beamforming_MicVERSION.TIMP014CT_Beamforming_MicVERSION_VERSION_APP)
                {
                    var tmp = value;
                    if (IsValidTIMP014CT_Beamforming_MicVERSION_VERSION_APP(tmp))
                    {
                        _TIMP014CT_Beamforming_MicVERSION.TIMP014CT_Beamforming_MicVERSION_VERSION_APP = tmp;
                    }
                }
                if(_SendNotification)  //raise event
                    OnPropertyChanged("TIMP014CT_Beamforming_MicVERSION_VERSION_APP");
            }
        }
        public string TIMP014CT_Beamforming_MicVERSION_VERSION_FPGA
        {
            get
            {
                return _TIMP014CT_Beamforming_MicVERSION.TIMP014CT_Beamforming_MicVERSION_VERSION_FPGA;
            }
            // Same rules as the MDO setter, with the 128-character limit of the FPGA check.
            set
            {
                if (value != _TIMP014CT_Beamforming_MicVERSION.TIMP014CT_Beamforming_MicVERSION_VERSION_FPGA)
                {
                    var tmp = value;
                    if (IsValidTIMP014CT_Beamforming_MicVERSION_VERSION_FPGA(tmp))
                    {
                        _TIMP014CT_Beamforming_MicVERSION.TIMP014CT_Beamforming_MicVERSION_VERSION_FPGA = tmp;
                    }
                }
                if(_SendNotification)  //raise event
                    OnPropertyChanged("TIMP014CT_Beamforming_MicVERSION_VERSION_FPGA");
            }
        }
        public uint ID
        {
            get
            {
                return _TIMP014CT_Beamforming_MicVERSION.ID;
            }
            set
            {
                if (value != _TIMP014CT_Beamforming_MicVERSION.ID)
                {
                    uint tmp = value;
                    // Inputs above 4294967040 are clamped rather than rejected, so setting ID to
                    // 4294967295 stores 4294967040; the clamped value always passes IsValidID.
                    if(tmp > 4294967040)
                        {
                            tmp = 4294967040;
                        }
                    if(tmp < 0)
                        {
                            tmp = 0;
                        }
                    if (IsValidID(tmp))
                    {
                        _TIMP014CT_Beamforming_MicVERSION.ID = tmp;
                    }
                }
                if(_SendNotification)  //raise event
                    OnPropertyChanged("ID");
            }
        }
        public string RmrLabel
        {
            get
            {
                return _TIMP014CT_Beamforming_MicVERSION.RmrLabel;
            }
            // A null label or one over 255 characters is ignored; the event is still raised.
            set
            {
                if (value != _TIMP014CT_Beamforming_MicVERSION.RmrLabel)
                {
                    var tmp = value;
                    if (IsValidRmrLabel(tmp))
                    {
                        _TIMP014CT_Beamforming_MicVERSION.RmrLabel = tmp;
                    }
                }
                if(_SendNotification)  //raise event
                    OnPropertyChanged("RmrLabel");
            }
        }
        public string RmrType
        {
            get
            {
                return _TIMP014CT_Beamforming_MicVERSION.RmrType;
            }
            // Same rule as RmrLabel: null or more than 255 characters keeps the old value.
            set
            {
                if (value != _TIMP014CT_Beamforming_MicVERSION.RmrType)
                {
                    var tmp = value;
                    if (IsValidRmrType(tmp))
                    {
                        _TIMP014CT_Beamforming_MicVERSION.RmrType = tmp;
                    }
                }
                if(_SendNotification)  //raise event
                    OnPropertyChanged("RmrType");
            }
        }
        #endregion
        
        #region ParameterConstants
        /// <summary>
        /// Parameter numbers 1 to 3 are the cases matched in GetEPAMacroString; ID, RmrLabel and
        /// RmrType use 0.
        /// </summary>
        public static uint TIMP014CT_Beamforming_MicVERSION_VERSION_MDO_ParameterNumber
        {
            get {return 1;}
        }
        /// <summary>
        /// Equals the 128-character limit in the MDO validator and is the slot width used by
        /// GetEPAPayloadLength and SetEPACommandPayload.
        /// </summary>
        public static uint TIMP014CT_Beamforming_MicVERSION_VERSION_MDO_MaxParameterSize
        {
            get {return 128;}
        }
        public static uint TIMP014CT_Beamforming_MicVERSION_VERSION_MDO_PropertyID
        {
            get {return 3215;}
        }
        public static uint TIMP014CT_Beamforming_MicVERSION_VERSION_APP_ParameterNumber
        {
            get {return 2;}
        }
        public static uint TIMP014CT_Beamforming_MicVERSION_VERSION_APP_MaxParameterSize
        {
            get {return 128;}
        }
        public static uint TIMP014CT_Beamforming_MicVERSION_VERSION_APP_PropertyID
        {
            get {return 3216;}
        }
        public static uint TIMP014CT_Beamforming_MicVERSION_VERSION_FPGA_ParameterNumber
        {
            get {return 3;}
        }
        public static uint TIMP014CT_Beamforming_MicVERSION_VERSION_FPGA_MaxParameterSize
        {
            get {return 128;}
        }
        public static uint TIMP014CT_Beamforming_MicVERSION_VERSION_FPGA_PropertyID
        {
            get {return 3217;}
        }
        public static uint ID_ParameterNumber
        {
            get {return 0;}
        }
        /// <summary>
        /// Zero, so ID adds nothing to the payload length sum.
        /// </summary>
        public static uint ID_MaxParameterSize
        {
            get {return 0;}
        }
        public static uint ID_PropertyID
        {
            get {return 5480;}
        }
        public static uint RmrLabel_ParameterNumber
        {
            get {return 0;}
        }
        public static uint RmrLabel_MaxParameterSize
        {
            get {return 0;}
        }
        public static uint RmrLabel_PropertyID
        {
            get {return 65538;}
        }
        public static uint RmrType_ParameterNumber
        {
            get {return 0;}
        }
        public static uint RmrType_MaxParameterSize
        {
            get {return 0;}
        }
        public static uint RmrType_PropertyID
        {
            get {return 65539;}
        }
        #endregion ParameterConstants




        #region methods
        /// <summary>
        /// Set class-member data with default values
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Each assignment goes through its setter, so values are validated and PropertyChanged
            // fires per field when notification is on.
            TIMP014CT_Beamforming_MicVERSION_VERSION_MDO = "";
	        TIMP014CT_Beamforming_MicVERSION_VERSION_APP = "";
	        TIMP014CT_Beamforming_MicVERSION_VERSION_FPGA = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }

        /// <summary>
        /// Set class-member data with members of given object
        /// </summary>
        public void SetValues(CTIMP014CT_Beamforming_MicVERSION timp014ct_beamforming_micversion)
        {
            // A null argument throws NullReferenceException on this first read. Values pass
            // through this object's setters, so they are checked again and each one raises
            // PropertyChanged.
            TIMP014CT_Beamforming_MicVERSION_VERSION_MDO = timp014ct_beamforming_micversion.TIMP014CT_Beamforming_MicVERSION_VERSION_MDO;
            TIMP014CT_Beamforming_MicVERSION_VERSION_APP = timp014ct_beamforming_micversion.TIMP014CT_Beamforming_MicVERSION_VERSION_APP;
            TIMP014CT_Beamforming_MicVERSION_VERSION_FPGA = timp014ct_beamforming_micversion.TIMP014CT_Beamforming_MicVERSION_VERSION_FPGA;
            ID = timp014ct_beamforming_micversion.ID;
            RmrLabel = timp014ct_beamforming_micversion.RmrLabel;
            RmrType = timp014ct_beamforming_micversion.RmrType;
        }

        /// <summary>
        /// Compare two objects
        /// </summary>
        public override bool Equals(object other)
        {
            // Value equality over all six struct fields; strings compare by content with ==, and a
            // subclass instance can equal a base instance because the test uses "is".
            return (other is CTIMP014CT_Beamforming_MicVERSION)
				&&	(_TIMP014CT_Beamforming_MicVERSION.TIMP014CT_Beamforming_MicVERSION_VERSION_MDO==((CTIMP014CT_Beamforming_MicVERSION)other)._TIMP014CT_Beamforming_MicVERSION.TIMP014CT_Beamforming_MicVERSION_VERSION_MDO) 
				&&	(_TIMP014CT_Beamforming_MicVERSION.TIMP014CT_Beamforming_MicVERSION_VERSION_APP==((CTIMP014CT_Beamforming_MicVERSION)other)._TIMP014CT_Beamforming_MicVERSION.TIMP014CT_Beamforming_MicVERSION_VERSION_APP) 
				&&	(_TIMP014CT_Beamforming_MicVERSION.TIMP014CT_Beamforming_MicVERSION_VERSION_FPGA==((CTIMP014CT_Beamforming_MicVERSION)other)._TIMP014CT_Beamforming_MicVERSION.TIMP014CT_Beamforming_MicVERSION_VERSION_FPGA) 
				&&	(_TIMP014CT_Beamforming_MicVERSION.ID==((CTIMP014CT_Beamforming_MicVERSION)other)._TIMP014CT_Beamforming_MicVERSION.ID) 
				&&	(_TIMP014CT_Beamforming_MicVERSION.RmrLabel==((CTIMP014CT_Beamforming_MicVERSION)other)._TIMP014CT_Beamforming_MicVERSION.RmrLabel) 
				&&	(_TIMP014CT_Beamforming_MicVERSION.RmrType==((CTIMP014CT_Beamforming_MicVERSION)other)._TIMP014CT_Beamforming_MicVERSION.RmrType) 
				;
        }

        /// <summary>
        /// Returns the HashCode of this object
        /// </summary>
        public override int GetHashCode()
        {
            // unchecked lets the multiply-and-add wrap on overflow instead of throwing in a
            // checked build. It uses the same six fields as Equals, so equal objects hash equally.
            // The strings are never null here because the constructor and setters keep them
            // non-null.
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + _TIMP014CT_Beamforming_MicVERSION.TIMP014CT_Beamforming_MicVERSION_VERSION_MDO.GetHashCode();
                hash = hash * 31 + _TIMP014CT_Beamforming_MicVERSION.TIMP014CT_Beamforming_MicVERSION_VERSION_APP.GetHashCode();
                hash = hash * 31 + _TIMP014CT_Beamforming_MicVERSION.TIMP014CT_Beamforming_MicVERSION_VERSION_FPGA.GetHashCode();
                hash = hash * 31 + _TIMP014CT_Beamforming_MicVERSION.ID.GetHashCode();
                hash = hash * 31 + _TIMP014CT_Beamforming_MicVERSION.RmrLabel.GetHashCode();
                hash = hash * 31 + _TIMP014CT_Beamforming_MicVERSION.RmrType.GetHashCode();
                return hash;
            }
        }

        /// <summary>
        /// Checks if data are filled with values
        /// </summary>
        /// <returns>true if data are valid</returns>
        public virtual bool IsValid()
        {
            // Uses ||, so the result is true as soon as any one field passes its check and the
            // rest are skipped; since setters only store passing values, a newly constructed
            // object returns true.
            return IsValidTIMP014CT_Beamforming_MicVERSION_VERSION_MDO(_TIMP014CT_Beamforming_MicVERSION.TIMP014CT_Beamforming_MicVERSION_VERSION_MDO) 
		        || IsValidTIMP014CT_Beamforming_MicVERSION_VERSION_APP(_TIMP014CT_Beamforming_MicVERSION.TIMP014CT_Beamforming_MicVERSION_VERSION_APP) 
		        || IsValidTIMP014CT_Beamforming_MicVERSION_VERSION_FPGA(_TIMP014CT_Beamforming_MicVERSION.TIMP014CT_Beamforming_MicVERSION_VERSION_FPGA) 
		        || IsValidID(_TIMP014CT_Beamforming_MicVERSION.ID) 
		        || IsValidRmrLabel(_TIMP014CT_Beamforming_MicVERSION.RmrLabel) 
		        || IsValidRmrType(_TIMP014CT_Beamforming_MicVERSION.RmrType) 
                ;
        }

        /// <summary>
        /// Gets EPA config string e.g. for generating macro
        /// </summary>
        /// <param name="configString">EPA configuration string will get attached</param>
        public virtual void GetEPAConfigString(ref string configString)
        {
            // Block number 18 and the ID start the line, e.g. ID 5 gives "18,5,"; 18 is also the
            // sub-block matched in GetEPAMacroString.
            string configBeginning = String.Format("{0},{1},", (ushort)18, ID);
            // Passes the prefix to the virtual overload, whose body here is empty, so configString
            // comes back unchanged unless a subclass fills it.
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Fill EPA configuration only for SPECIAL type node
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }                
        /// <summary>
        /// Generates configuration string for EPA
        /// format is like this:
        /// "block,instance"
        /// </summary>
        /// <param name="configString">EPA GROUP configuration string will get attached</param>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Replaces configString rather than appending to it; ID 5 gives "18,5", with no
            // trailing comma unlike the config prefix.
            configString = String.Format("{0},{1}", (ushort)18, ID);
        }
        
        /// <summary>
        /// Generates macro string for EPA
        /// </summary>
        /// <param name="prefix">name prefix for macro</param>
        /// <param name="macroString">EPA configuration string will get attached</param>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            // The output is cleared first, so any text the caller passed in is discarded.
            macrostring = string.Empty;
            // For prefix "M", sub-block 18 and parameter 2 this forms "M,18,2,".
            string macroBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only sub-block 18 is matched, and the cases inside are the parameter numbers 1 to 3
            // from the ParameterConstants.
            if (subBlockNumber == 18)
            {
                switch (parameterNumber)
                {
                    case 1:    // TIMP014CT_Beamforming_MicVERSION_VERSION_MDO
                        break;
                    case 2:    // TIMP014CT_Beamforming_MicVERSION_VERSION_APP
                        break;
                    case 3:    // TIMP014CT_Beamforming_MicVERSION_VERSION_FPGA
                        break;
                    default:
                        break;
                }
                
            }
        }

        /// <summary>
        /// get EPA payload length
        /// <param name="payloadLength"></param>
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
        	// Sums the maximum sizes, 128 + 128 + 128 + 0 = 384; RmrLabel and RmrType are not part
        	// of the payload.
        	uint payloadLengthValue = TIMP014CT_Beamforming_MicVERSION_VERSION_MDO_MaxParameterSize 
        		+ TIMP014CT_Beamforming_MicVERSION_VERSION_APP_MaxParameterSize 
        		+ TIMP014CT_Beamforming_MicVERSION_VERSION_FPGA_MaxParameterSize 
        		+ ID_MaxParameterSize 
        		;
            // Written as a decimal string, "384", whatever the fields currently hold.
            payloadLength = String.Format("{0}", payloadLengthValue);
        }

    	/// <summary>
        /// get payload for EPA command
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Appends to the caller's string, so payload should start empty or hold earlier parts.
            // The strings go in as they stand, MDO then APP then FPGA, with no padding to their
            // 128-character slots.
            payload += TIMP014CT_Beamforming_MicVERSION_VERSION_MDO;
            payload += TIMP014CT_Beamforming_MicVERSION_VERSION_APP;
            payload += TIMP014CT_Beamforming_MicVERSION_VERSION_FPGA;

		}

        /// <summary>
        /// set payload to data member
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Reads three fixed 128-character slots at offsets 0, 128 and 256, so payload needs at
            // least 384 characters or Substring throws ArgumentOutOfRangeException; a null payload
            // throws NullReferenceException.
            int idx = 0;
            // Trim('\0') strips NUL padding from both ends, so a slot holding "1.2" followed by
            // 125 NULs stores "1.2"; the result still goes through the setter and its check.
            this.TIMP014CT_Beamforming_MicVERSION_VERSION_MDO = payload.Substring(idx, (int)TIMP014CT_Beamforming_MicVERSION_VERSION_MDO_MaxParameterSize).Trim('\0');
            idx += (int)TIMP014CT_Beamforming_MicVERSION_VERSION_MDO_MaxParameterSize;
            this.TIMP014CT_Beamforming_MicVERSION_VERSION_APP = payload.Substring(idx, (int)TIMP014CT_Beamforming_MicVERSION_VERSION_APP_MaxParameterSize).Trim('\0');
            idx += (int)TIMP014CT_Beamforming_MicVERSION_VERSION_APP_MaxParameterSize;
            this.TIMP014CT_Beamforming_MicVERSION_VERSION_FPGA = payload.Substring(idx, (int)TIMP014CT_Beamforming_MicVERSION_VERSION_FPGA_MaxParameterSize).Trim('\0');
            idx += (int)TIMP014CT_Beamforming_MicVERSION_VERSION_FPGA_MaxParameterSize;
            
        }
        
        /// <summary>
        /// set notification mode
        /// </summary>
        /// <param name="send">CTIMP014CT_Beamforming_MicVERSION's notification mode</param>
        public virtual void SetSendNotification(bool send = true)
        {
            // With false, setters still store values but raise no PropertyChanged; both the
            // setters and OnPropertyChanged test this flag.
            _SendNotification = send;
        }
        #endregion
        
        #region IsValid-Methods
        /// <summary>
        /// Checks if given value fits the definition of XSD
        /// </summary>
        /// <param name="timp014ct_beamforming_micversion_version_mdo"></param>
        /// <returns>true if definition matches, else false</returns>
        protected bool IsValidTIMP014CT_Beamforming_MicVERSION_VERSION_MDO(string timp014ct_beamforming_micversion_version_mdo)
        {
            // Null fails and more than 128 characters fails; the empty string and a string of
            // exactly 128 characters both pass.
            bool bRet = true;
            // check minimum length
            if (timp014ct_beamforming_micversion_version_mdo == null || timp014ct_beamforming_micversion_version_mdo.Length < 0)
            {
                bRet = false;
            }
            // check maximum length
            else if (timp014ct_beamforming_micversion_version_mdo.Length > 128)
            {
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// Checks if given value fits the definition of XSD
        /// </summary>
        /// <param name="timp014ct_beamforming_micversion_version_app"></param>
        /// <returns>true if definition matches, else false</returns>
        protected bool IsValidTIMP014CT_Beamforming_MicVERSION_VERSION_APP(string timp014ct_beamforming_micversion_version_app)
        {
            // Same rule as the MDO check: null fails, up to 128 characters passes.
            bool bRet = true;
            // check minimum length
            if (timp014ct_beamforming_micversion_version_app == null || timp014ct_beamforming_micversion_version_app.Length < 0)
            {
                bRet = false;
            }
            // check maximum length
            else if (timp014ct_beamforming_micversion_version_app.Length > 128)
            {
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// Checks if given value fits the definition of XSD
        /// </summary>
        /// <param name="timp014ct_beamforming_micversion_version_fpga"></param>
        /// <returns>true if definition matches, else false</returns>
        protected bool IsValidTIMP014CT_Beamforming_MicVERSION_VERSION_FPGA(string timp014ct_beamforming_micversion_version_fpga)
        {
            // Same rule as the MDO check: null fails, up to 128 characters passes.
            bool bRet = true;
            // check minimum length
            if (timp014ct_beamforming_micversion_version_fpga == null || timp014ct_beamforming_micversion_version_fpga.Length < 0)
            {
                bRet = false;
            }
            // check maximum length
            else if (timp014ct_beamforming_micversion_version_fpga.Length > 128)
            {
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// Checks if given value fits the definition of XSD
        /// </summary>
        /// <param name="id"></param>
        /// <returns>true if definition matches, else false</returns>
        protected bool IsValidID(uint id)
        {
            // Passes every value from 0 through 4294967040; the ID setter clamps first, so any
            // uint it receives ends up valid.
            bool bRet = true;

            // additional check if value smaller than minimum
            if (id < 0 || id > 4294967040)
            bRet = false;
            // additional check if value matches step pattern
            else
            {
                if (id % 1 != 0 && id != 4294967040)
                    bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// Checks if given value fits the definition of XSD
        /// </summary>
        /// <param name="rmrlabel"></param>
        /// <returns>true if definition matches, else false</returns>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            // Null fails; any string up to 255 characters, empty included, passes.
            bool bRet = true;
            // check minimum length
            if (rmrlabel == null || rmrlabel.Length < 0)
            {
                bRet = false;
            }
            // check maximum length
            else if (rmrlabel.Length > 255)
            {
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// Checks if given value fits the definition of XSD
        /// </summary>
        /// <param name="rmrtype"></param>
        /// <returns>true if definition matches, else false</returns>
        protected bool IsValidRmrType(string rmrtype)
        {
            // Same rule as RmrLabel: null fails, up to 255 characters passes.
            bool bRet = true;
            // check minimum length
            if (rmrtype == null || rmrtype.Length < 0)
            {
                bRet = false;
            }
            // check maximum length
            else if (rmrtype.Length > 255)
            {
                bRet = false;
            }
            return bRet;
        }

        #endregion
        #region INotifyPropertyChanged Members
        /// <summary>
        /// Virtual so a subclass can supply its own add and remove logic for listeners.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Called by every setter; events go out only when a handler is attached and
        /// _SendNotification is true.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                // The sender is this object and the argument carries the property name passed by
                // the setter, which listeners use to tell which value changed.
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
    }
}
