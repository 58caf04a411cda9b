/*
 * Holds a version record made of three strings (MDO, APP and FPGA), a numeric ID and the two
 * strings RmrLabel and RmrType, and turns the three version strings into a fixed-width text
 * payload and back. All state sits in a single private struct. The public properties validate each
 * write against a length or range limit and announce it through PropertyChanged, which
 * SetSendNotification can switch off. Construction fills empty strings, then calls
 * SetDefaultValues and, for the copy constructor, SetValues, so every value travels through the
 * same setters. GetEPACommandPayload writes three NUL-padded 128-character slices and
 * SetEPACommandPayload reads them at the same offsets, yielding the 384-character block that
 * GetEPAPayloadLength reports.
 */
using System;
using System.Collections.Generic;

using System.ComponentModel;

using System.Runtime.InteropServices;

// For file output

using System.Xml.Linq;


namespace DaldaVan
{
    public class CTIMP013GPIO_ExpVERSION : INotifyPropertyChanged
    {
    
        /// <summary>
        /// The one store behind all six properties. The setters write into it, and Equals compares
        /// its fields directly. The Max notes give the same limits the validation helpers check.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)] 
        private struct STIMP013GPIO_ExpVERSION
        {
    
    	//		Strings, Only support for UTF8 codes
    	            public String TIMP013GPIO_ExpVERSION_VERSION_MDO;          // Max: 128
    	            public String TIMP013GPIO_ExpVERSION_VERSION_APP;          // Max: 128
    	            public String TIMP013GPIO_ExpVERSION_VERSION_FPGA;          // Max: 128
    	//		Integers, Max size: 32 bits
    	            public UInt32	    ID;
    	            public String RmrLabel;          // Max: 255
    	            public String RmrType;          // Max: 255
        };
    
        /// <summary>
        /// A struct field, so the setters update it in place. Copying it to a local and changing
        /// the copy would not alter this object.
        /// </summary>
        private STIMP013GPIO_ExpVERSION _TIMP013GPIO_ExpVERSION = new STIMP013GPIO_ExpVERSION();


		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// Read by every setter and again by OnPropertyChanged. Its default of true means every
		/// assignment is announced unless SetSendNotification turns it off.
		/// </summary>
		protected bool _SendNotification = true;

	
    	/// <summary>
    	/// A new struct holds null in its string fields, so they are set to empty before anything
    	/// else. When SetDefaultValues then assigns "", each setter sees an equal value and stores
    	/// nothing.
    	/// </summary>
    	public CTIMP013GPIO_ExpVERSION()
    	{
			// Initialize Property strings
    		_TIMP013GPIO_ExpVERSION.TIMP013GPIO_ExpVERSION_VERSION_MDO = String.Empty;
    		_TIMP013GPIO_ExpVERSION.TIMP013GPIO_ExpVERSION_VERSION_APP = String.Empty;
    		_TIMP013GPIO_ExpVERSION.TIMP013GPIO_ExpVERSION_VERSION_FPGA = String.Empty;
    		_TIMP013GPIO_ExpVERSION.RmrLabel = String.Empty;
    		_TIMP013GPIO_ExpVERSION.RmrType = String.Empty;

    		// Goes through the public setters, so an overriding SetDefaultValues runs here, before
    		// any handler has had a chance to subscribe.
    		SetDefaultValues();
    	}
    
    	/// <summary>
    	/// Runs the default constructor first, so defaults are in place before the source values
    	/// are copied through the validating setters. Passing null throws once SetValues reads from
    	/// it.
    	/// </summary>
    	public CTIMP013GPIO_ExpVERSION(CTIMP013GPIO_ExpVERSION timp013gpio_expversion) : this()
        {         
            SetValues(timp013gpio_expversion);
        }

        ~CTIMP013GPIO_ExpVERSION()
        {
        }
    
        /// <summary>
        /// Same setter shape for all six properties. A differing value is kept only when its
        /// validator accepts it. PropertyChanged is raised afterwards in every case, including
        /// equal or rejected values, so a handler should read the current value instead of trusting
        /// what was assigned.
        /// </summary>
        public String TIMP013GPIO_ExpVERSION_VERSION_MDO
        {
            get
            {
                return _TIMP013GPIO_ExpVERSION.TIMP013GPIO_ExpVERSION_VERSION_MDO;
            }
            set
            {
                if (value != _TIMP013GPIO_ExpVERSION.TIMP013GPIO_ExpVERSION_VERSION_MDO)
                {
                    string newtimp013gpio_expversion_version_mdo = value;

                    if (IsValidTIMP013GPIO_ExpVERSION_VERSION_MDO(newtimp013gpio_expversion_version_mdo))
                        _TIMP013GPIO_ExpVERSION.TIMP013GPIO_ExpVERSION_VERSION_MDO = newtimp013gpio_expversion_version_mdo;
                }
 
                if (_SendNotification)
                    OnPropertyChanged("TIMP013GPIO_ExpVERSION_VERSION_MDO");
             }
        }
    
        public String TIMP013GPIO_ExpVERSION_VERSION_APP
        {
            get
            {
                return _TIMP013GPIO_ExpVERSION.TIMP013GPIO_ExpVERSION_VERSION_APP;
            }
            set
            {
                if (value != _TIMP013GPIO_ExpVERSION.TIMP013GPIO_ExpVERSION_VERSION_APP)
                {
                    string newtimp013gpio_expversion_version_app = value;

                    if (IsValidTIMP013GPIO_ExpVERSION_VERSION_APP(newtimp013gpio_expversion_version_app))
                        _TIMP013GPIO_ExpVERSION.TIMP013GPIO_ExpVERSION_VERSION_APP = newtimp013gpio_expversion_version_app;
                }
 
                if (_SendNotification)
                    OnPropertyChanged("TIMP013GPIO_ExpVERSION_VERSION_APP");
             }
        }
    
        public String TIMP013GPIO_ExpVERSION_VERSION_FPGA
        {
            get
            {
                return _TIMP013GPIO_ExpVERSION.TIMP013GPIO_ExpVERSION_VERSION_FPGA;
            }
            set
            {
                if (value != _TIMP013GPIO_ExpVERSION.TIMP013GPIO_ExpVERSION_VERSION_FPGA)
                {
                    string newtimp013gpio_expversion_version_fpga = value;

                    if (IsValidTIMP013GPIO_ExpVERSION_VERSION_FPGA(newtimp013gpio_expversion_version_fpga))
                        _TIMP013GPIO_ExpVERSION.TIMP013GPIO_ExpVERSION_VERSION_FPGA = newtimp013gpio_expversion_version_fpga;
                }
 
                if (_SendNotification)
                    OnPropertyChanged("TIMP013GPIO_ExpVERSION_VERSION_FPGA");
             }
        }
    
        public UInt32	    ID
        {
            get
            {
                return _TIMP013GPIO_ExpVERSION.ID;
            }
            set
            {
                if (value != _TIMP013GPIO_ExpVERSION.ID)
                {
                    uint newid = value;
	                            // Oversized values are clamped rather than dropped: 4294967295
	                            // becomes 4294967040 before validation.
	                            if (newid > 4294967040)
	                                newid = 4294967040;
	                            if (newid < 0)
	                                newid = 0;
            
                    if (IsValidID(newid))
                        _TIMP013GPIO_ExpVERSION.ID = newid;
                }
 
                if (_SendNotification)
                    OnPropertyChanged("ID");
             }
        }

        public String RmrLabel
        {
            get
            {
                return _TIMP013GPIO_ExpVERSION.RmrLabel;
            }
            set
            {
                if (value != _TIMP013GPIO_ExpVERSION.RmrLabel)
                {
                    string newrmrlabel = value;

                    if (IsValidRmrLabel(newrmrlabel))
                        _TIMP013GPIO_ExpVERSION.RmrLabel = newrmrlabel;
                }
 
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
             }
        }
    
        public String RmrType
        {
            get
            {
                return _TIMP013GPIO_ExpVERSION.RmrType;
            }
            set
            {
                if (value != _TIMP013GPIO_ExpVERSION.RmrType)
                {
                    string newrmrtype = value;

                    if (IsValidRmrType(newrmrtype))
                        _TIMP013GPIO_ExpVERSION.RmrType = newrmrtype;
                }
 
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
             }
        }
    
    	/// <summary>
    	/// The ParameterNumber values 1, 2 and 3 follow the order of the MDO, APP and FPGA slices
    	/// in the payload and match the inner cases of GetEPAMacroString. ID, RmrLabel and RmrType
    	/// carry 0 and take part in neither.
    	/// </summary>
    	public static uint TIMP013GPIO_ExpVERSION_VERSION_MDO_ParameterNumber
    	{
    		get{ return 1; }
    	}
    
    	public static uint TIMP013GPIO_ExpVERSION_VERSION_MDO_MaxParameterSize
    	{
    		get{ return 128; }
    	}

    	public static uint TIMP013GPIO_ExpVERSION_VERSION_MDO_PropertyID
    	{
    		get{ return 2563; }
    	}
    
    	public static uint TIMP013GPIO_ExpVERSION_VERSION_APP_ParameterNumber
    	{
    		get{ return 2; }
    	}
    
    	public static uint TIMP013GPIO_ExpVERSION_VERSION_APP_MaxParameterSize
    	{
    		get{ return 128; }
    	}

    	public static uint TIMP013GPIO_ExpVERSION_VERSION_APP_PropertyID
    	{
    		get{ return 2564; }
    	}
    
    	public static uint TIMP013GPIO_ExpVERSION_VERSION_FPGA_ParameterNumber
    	{
    		get{ return 3; }
    	}
    
    	public static uint TIMP013GPIO_ExpVERSION_VERSION_FPGA_MaxParameterSize
    	{
    		get{ return 128; }
    	}

    	public static uint TIMP013GPIO_ExpVERSION_VERSION_FPGA_PropertyID
    	{
    		get{ return 2565; }
    	}
    
    	public static uint ID_ParameterNumber
    	{
    		get{ return 0; }
    	}
    
    	/// <summary>
    	/// With a size of 0, ID adds nothing to GetEPAPayloadLength and has no slice in the
    	/// payload. It appears only in the config strings.
    	/// </summary>
    	public static uint ID_MaxParameterSize
    	{
    		get{ return 0; }
    	}

    	public static uint ID_PropertyID
    	{
    		get{ return 5480; }
    	}

    	public static uint RmrLabel_ParameterNumber
    	{
    		get{ return 0; }
    	}
    
    	public static uint RmrLabel_MaxParameterSize
    	{
    		get{ return 0; }
    	}

    	public static uint RmrLabel_PropertyID
    	{
    		get{ return 0x00010002; }
    	}
    
    	public static uint RmrType_ParameterNumber
    	{
    		get{ return 0; }
    	}
    
    	public static uint RmrType_MaxParameterSize
    	{
    		get{ return 0; }
    	}

    	public static uint RmrType_PropertyID
    	{
    		get{ return 0x00010003; }
    	}
    
        /// <summary>
        /// Assigns through the setters, so each value is validated and may raise PropertyChanged,
        /// even though the constructor already stored empty strings and a zero ID.
        /// </summary>
        public virtual void SetDefaultValues()
        {
           	TIMP013GPIO_ExpVERSION_VERSION_MDO = "";

        
           	TIMP013GPIO_ExpVERSION_VERSION_APP = "";

        
           	TIMP013GPIO_ExpVERSION_VERSION_FPGA = "";
        
            ID            = 0;

            RmrLabel = "";

            RmrType = "";
        }
    
        /// <summary>
        /// Copies each value through this object's own setters. A source value the validators
        /// reject leaves the existing value unchanged. The source object is only read.
        /// </summary>
        public void SetValues(CTIMP013GPIO_ExpVERSION timp013gpio_expversion)
        {
            TIMP013GPIO_ExpVERSION_VERSION_MDO = timp013gpio_expversion.TIMP013GPIO_ExpVERSION_VERSION_MDO;

            TIMP013GPIO_ExpVERSION_VERSION_APP = timp013gpio_expversion.TIMP013GPIO_ExpVERSION_VERSION_APP;

            TIMP013GPIO_ExpVERSION_VERSION_FPGA = timp013gpio_expversion.TIMP013GPIO_ExpVERSION_VERSION_FPGA;
            ID = timp013gpio_expversion.ID;

            RmrLabel = timp013gpio_expversion.RmrLabel;

            RmrType = timp013gpio_expversion.RmrType;

        }

	    /// <summary>
	    /// Accesses the other instance's private struct, which is allowed inside the same class,
	    /// and compares all six fields using ordinal string equality. Because the test uses is, a
	    /// subclass instance can also compare equal.
	    /// </summary>
	    public override bool Equals(object other)
        {
            return (other is CTIMP013GPIO_ExpVERSION &&
					_TIMP013GPIO_ExpVERSION.TIMP013GPIO_ExpVERSION_VERSION_MDO == ((CTIMP013GPIO_ExpVERSION)other)._TIMP013GPIO_ExpVERSION.TIMP013GPIO_ExpVERSION_VERSION_MDO &&
					_TIMP013GPIO_ExpVERSION.TIMP013GPIO_ExpVERSION_VERSION_APP == ((CTIMP013GPIO_ExpVERSION)other)._TIMP013GPIO_ExpVERSION.TIMP013GPIO_ExpVERSION_VERSION_APP &&
					_TIMP013GPIO_ExpVERSION.TIMP013GPIO_ExpVERSION_VERSION_FPGA == ((CTIMP013GPIO_ExpVERSION)other)._TIMP013GPIO_ExpVERSION.TIMP013GPIO_ExpVERSION_VERSION_FPGA &&
					_TIMP013GPIO_ExpVERSION.ID == ((CTIMP013GPIO_ExpVERSION)other)._TIMP013GPIO_ExpVERSION.ID&&
					_TIMP013GPIO_ExpVERSION.RmrLabel == ((CTIMP013GPIO_ExpVERSION)other)._TIMP013GPIO_ExpVERSION.RmrLabel&&
					_TIMP013GPIO_ExpVERSION.RmrType == ((CTIMP013GPIO_ExpVERSION)other)._TIMP013GPIO_ExpVERSION.RmrType);
       	}
    
    	public override int GetHashCode()
    	{
    	    return base.GetHashCode();
    	}


    	public virtual bool IsValid()
        {
			return (IsValidTIMP013GPIO_ExpVERSION_VERSION_MDO(_TIMP013GPIO_ExpVERSION.TIMP013GPIO_ExpVERSION_VERSION_MDO) || 
IsValidTIMP013GPIO_ExpVERSION_VERSION_APP(_TIMP013GPIO_ExpVERSION.TIMP013GPIO_ExpVERSION_VERSION_APP) || 
IsValidTIMP013GPIO_ExpVERSION_VERSION_FPGA(_TIMP013GPIO_ExpVERSION.TIMP013GPIO_ExpVERSION_VERSION_FPGA) || 
IsValidID(_TIMP013GPIO_ExpVERSION.ID) || IsValidRmrLabel(_TIMP013GPIO_ExpVERSION.RmrLabel) || IsValidRmrType(_TIMP013GPIO_ExpVERSION.RmrType));
        }

        // Modification to this method should be avoided for not empty partial classes
	    public virtual void GetEPAConfigString(ref string configString)
        {  
	        // The prefix combines sub-block 5 and the ID; for example, ID 7 yields "5,7,". It goes
	        // to the overload below, which in this class does not touch configString.
	        string ConfigBeginning = string.Format("{0},{1},",
				5, ID);

			GetEPAConfigString(ConfigBeginning, ref configString);
		}
        // Modification to this method implementation is allowed in non empty partial classes
	    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
	    {
		}
        // Modification to this method should be avoided for not empty partial classes
	    public virtual void GetEPAGroupConfigString(ref string configString)
        {  
	        // Replaces configString outright and leaves off the trailing comma, so ID 7 yields
	        // "5,7".
	        configString = string.Format("{0},{1}",
				5, ID);
		}

        // Modification to this method should be avoided for not empty partial classes
        public virtual void GetEPAMacroString(
            string prefix,
	        uint subBlockNumber,
	        uint parameterNumber,
	        ref string macrostring)
        {        
        	// Reset to empty up front. No branch below writes to it again, so this class hands
        	// back an empty string.
        	macrostring = string.Empty;
			// For prefix "M", sub-block 5 and parameter 3 this gives "M,5,3,".
			string MacroBeginning = string.Format("{0},{1},{2},", prefix,
				subBlockNumber,
				parameterNumber);

            // Matches only sub-block 5, the leading number of the config strings. The inner cases
            // correspond to the ParameterNumber values of the three version strings.
            switch (subBlockNumber)
            {
				case 5:
				    switch (parameterNumber)
				    {
				    
				        case 1:
				    
				            break;
				    
				        case 2:
				    
				            break;
				    
				        case 3:
				    
				            break;
				    
				    }
			        break;
			default:
				break;
            }
        }
        
    	public virtual void GetEPAPayloadLength(ref string payloadLength)
    	{
        	// Adds up the slice widths, 128 + 128 + 128 + 0 = 384, and returns them as the text
        	// "384".
        	uint payloadlength = TIMP013GPIO_ExpVERSION_VERSION_MDO_MaxParameterSize + 
        	TIMP013GPIO_ExpVERSION_VERSION_APP_MaxParameterSize + 
        	TIMP013GPIO_ExpVERSION_VERSION_FPGA_MaxParameterSize + 
        	ID_MaxParameterSize;

             payloadLength = string.Format("{0}", payloadlength);
		}

        /// <summary>
        /// Adds to the existing contents of payload instead of overwriting them, so callers can
        /// chain several blocks into one buffer. The setters cap each string at 128 characters, so
        /// each PadRight yields exactly 128 and the block is 384 long.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
        	// Strings are padded with NUL characters to their fixed width, so each field lines up
        	// with the offsets the reader expects.
        	payload += TIMP013GPIO_ExpVERSION_VERSION_MDO.PadRight((int)TIMP013GPIO_ExpVERSION_VERSION_MDO_MaxParameterSize, '\0');
        	payload += TIMP013GPIO_ExpVERSION_VERSION_APP.PadRight((int)TIMP013GPIO_ExpVERSION_VERSION_APP_MaxParameterSize, '\0');
        	payload += TIMP013GPIO_ExpVERSION_VERSION_FPGA.PadRight((int)TIMP013GPIO_ExpVERSION_VERSION_FPGA_MaxParameterSize, '\0');
        }

        /// <summary>
        /// Expects this block to start at index 0 of the string passed in. Anything shorter than
        /// 384 characters makes Substring throw ArgumentOutOfRangeException. Trim('\0') removes
        /// NULs at both ends, so "1.2" followed by 125 NULs becomes "1.2". The values then go
        /// through the setters, which validate and may notify.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int payloadIndex = 0;


            TIMP013GPIO_ExpVERSION_VERSION_MDO = payload.Substring(payloadIndex, (int)TIMP013GPIO_ExpVERSION_VERSION_MDO_MaxParameterSize).Trim('\0');
            payloadIndex += (int)TIMP013GPIO_ExpVERSION_VERSION_MDO_MaxParameterSize;


            TIMP013GPIO_ExpVERSION_VERSION_APP = payload.Substring(payloadIndex, (int)TIMP013GPIO_ExpVERSION_VERSION_APP_MaxParameterSize).Trim('\0');
            payloadIndex += (int)TIMP013GPIO_ExpVERSION_VERSION_APP_MaxParameterSize;


            TIMP013GPIO_ExpVERSION_VERSION_FPGA = payload.Substring(payloadIndex, (int)TIMP013GPIO_ExpVERSION_VERSION_FPGA_MaxParameterSize).Trim('\0');
            payloadIndex += (int)TIMP013GPIO_ExpVERSION_VERSION_FPGA_MaxParameterSize;
        }
        /// <summary>
        /// Setting this to false mutes PropertyChanged from every setter, while assignments still
        /// update the stored values. Passing true restores notifications.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
    
    	/// <summary>
    	/// Returns false for null or a length above 128. An empty string is valid, which the
    	/// defaults depend on.
    	/// </summary>
    	protected bool IsValidTIMP013GPIO_ExpVERSION_VERSION_MDO(string timp013gpio_expversion_version_mdo)
    	{
            bool valid = true;
            
            if(timp013gpio_expversion_version_mdo == null ||
               timp013gpio_expversion_version_mdo.Length < 0 || timp013gpio_expversion_version_mdo.Length > 128)
               {
                   valid = false;
               }
            
    		return valid;
    	}
    
    	protected bool IsValidTIMP013GPIO_ExpVERSION_VERSION_APP(string timp013gpio_expversion_version_app)
    	{
            bool valid = true;
            
            if(timp013gpio_expversion_version_app == null ||
               timp013gpio_expversion_version_app.Length < 0 || timp013gpio_expversion_version_app.Length > 128)
               {
                   valid = false;
               }
            
    		return valid;
    	}
    
    	protected bool IsValidTIMP013GPIO_ExpVERSION_VERSION_FPGA(string timp013gpio_expversion_version_fpga)
    	{
            bool valid = true;
            
            if(timp013gpio_expversion_version_fpga == null ||
               timp013gpio_expversion_version_fpga.Length < 0 || timp013gpio_expversion_version_fpga.Length > 128)
               {
                   valid = false;
               }
            
    		return valid;
    	}

    	/// <summary>
    	/// Any value up to 4294967040 passes. The ID setter clamps to that ceiling first, so its
    	/// assignments are accepted.
    	/// </summary>
    	protected bool IsValidID(uint id)
    	{
            bool valid = true;
                  if (id < 0 || id > 4294967040)
                  {
                      valid = false;
                  }
                  else
                  {
                      if (((id - 0) % 1) != 0 && id != 4294967040)
                      {
                          valid = false;
                      }
                  }
    		return valid;
    	}
    	/// <summary>
    	/// Accepts non-null strings of up to 255 characters, the limit shown in the struct. RmrType
    	/// below applies the same rule.
    	/// </summary>
    	protected bool IsValidRmrLabel(string rmrlabel)
    	{
            bool valid = true;
            
            if(rmrlabel == null ||
               rmrlabel.Length < 0 || rmrlabel.Length > 255)
               {
                   valid = false;
               }
            
    		return valid;
    	}
    	protected bool IsValidRmrType(string rmrtype)
    	{
            bool valid = true;
            
            if(rmrtype == null ||
               rmrtype.Length < 0 || rmrtype.Length > 255)
               {
                   valid = false;
               }
            
    		return valid;
    	}


        #region INotifyPropertyChanged Members

         public virtual event PropertyChangedEventHandler PropertyChanged;

         /// <summary>
         /// Raises the event only when a handler is attached and notifications are on. Repeating
         /// the _SendNotification check here also covers callers other than the setters.
         /// </summary>
         protected virtual void OnPropertyChanged(string name)
         {
             if(PropertyChanged != null && _SendNotification)
                 PropertyChanged(this, new PropertyChangedEventArgs(name));
         }

        #endregion
    }
}
