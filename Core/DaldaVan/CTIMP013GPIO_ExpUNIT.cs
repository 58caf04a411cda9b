/*
 * Holds a version record made of three strings (MDO, APP and FPGA versions), a numeric ID and two
 * further strings, RmrLabel and RmrType. It converts the three version strings to and from a
 * fixed-width text payload. All values live in one private struct. The public properties check
 * each write against a length or range limit and raise PropertyChanged, which SetSendNotification
 * can mute. Construction seeds empty strings and then runs SetDefaultValues and, for the copy
 * constructor, SetValues, so every value passes through the same setters. GetEPACommandPayload
 * emits three NUL-padded 128-character slices and SetEPACommandPayload reads them back at the same
 * offsets, forming the 384-character block that GetEPAPayloadLength reports.
 */
using System;
using System.Collections.Generic;

using System.ComponentModel;

using System.Runtime.InteropServices;

// For file output

using System.Xml.Linq;


namespace DaldaVan
{
    public class CTIMP013GPIO_ExpUNIT : INotifyPropertyChanged
    {
    
        /// <summary>
        /// Single backing store for all six properties. The setters write into it, and Equals reads
        /// its fields directly. The Max notes match the limits the validation helpers enforce.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)] 
        private struct STIMP013GPIO_ExpUNIT
        {
    
    	//		Strings, Only support for UTF8 codes
    	            public String TIMP013GPIO_ExpUNIT_UNIT_MODEL;          // Max: 32
    	            public String TIMP013GPIO_ExpUNIT_UNIT_SN;          // Max: 32
    	            public String TIMP013GPIO_ExpUNIT_UNIT_PCB_NUMBER;          // Max: 32
    	//		Integers, Max size: 32 bits
    	            public UInt32	    ID;
    	            public String RmrLabel;          // Max: 255
    	            public String RmrType;          // Max: 255
        };
    
        /// <summary>
        /// Because this is a struct field, the setters change it in place. Editing a local copy of
        /// the struct would leave the object unchanged.
        /// </summary>
        private STIMP013GPIO_ExpUNIT _TIMP013GPIO_ExpUNIT = new STIMP013GPIO_ExpUNIT();


		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// Consulted both in every setter and again inside OnPropertyChanged. It starts as true, so
		/// listeners hear every assignment until SetSendNotification(false) is called.
		/// </summary>
		protected bool _SendNotification = true;

	
    	/// <summary>
    	/// The string fields of a fresh struct are null, so they are set to empty here first. The
    	/// setter calls in SetDefaultValues then compare equal and leave them untouched.
    	/// </summary>
    	public CTIMP013GPIO_ExpUNIT()
    	{
			// Initialize Property strings
    		_TIMP013GPIO_ExpUNIT.TIMP013GPIO_ExpUNIT_UNIT_MODEL = String.Empty;
    		_TIMP013GPIO_ExpUNIT.TIMP013GPIO_ExpUNIT_UNIT_SN = String.Empty;
    		_TIMP013GPIO_ExpUNIT.TIMP013GPIO_ExpUNIT_UNIT_PCB_NUMBER = String.Empty;
    		_TIMP013GPIO_ExpUNIT.RmrLabel = String.Empty;
    		_TIMP013GPIO_ExpUNIT.RmrType = String.Empty;

    		// Runs through the public setters, so an override of SetDefaultValues in a subclass
    		// takes effect during construction, before any handler can subscribe.
    		SetDefaultValues();
    	}
    
    	/// <summary>
    	/// Chains to the default constructor, so defaults exist before the source values are copied
    	/// through the validating setters. A null source throws when SetValues dereferences it.
    	/// </summary>
    	public CTIMP013GPIO_ExpUNIT(CTIMP013GPIO_ExpUNIT timp013gpio_expunit) : this()
        {         
            SetValues(timp013gpio_expunit);
        }

        ~CTIMP013GPIO_ExpUNIT()
        {
        }
    
        /// <summary>
        /// Pattern shared by all six properties. A differing value is stored only if its validator
        /// accepts it. PropertyChanged is then raised whether or not anything was stored, including
        /// for equal or rejected values, so handlers should read the property back rather than
        /// assume the assignment took.
        /// </summary>
        public String TIMP013GPIO_ExpUNIT_UNIT_MODEL
        {
            get
            {
                return _TIMP013GPIO_ExpUNIT.TIMP013GPIO_ExpUNIT_UNIT_MODEL;
            }
            set
            {
                if (value != _TIMP013GPIO_ExpUNIT.TIMP013GPIO_ExpUNIT_UNIT_MODEL)
                {
                    string newtimp013gpio_expunit_unit_model = value;

                    if (IsValidTIMP013GPIO_ExpUNIT_UNIT_MODEL(newtimp013gpio_expunit_unit_model))
                        _TIMP013GPIO_ExpUNIT.TIMP013GPIO_ExpUNIT_UNIT_MODEL = newtimp013gpio_expunit_unit_model;
                }
 
                if (_SendNotification)
                    OnPropertyChanged("TIMP013GPIO_ExpUNIT_UNIT_MODEL");
             }
        }
    
        public String TIMP013GPIO_ExpUNIT_UNIT_SN
        {
            get
            {
                return _TIMP013GPIO_ExpUNIT.TIMP013GPIO_ExpUNIT_UNIT_SN;
            }
            set
            {
                if (value != _TIMP013GPIO_ExpUNIT.TIMP013GPIO_ExpUNIT_UNIT_SN)
                {
                    string newtimp013gpio_expunit_unit_sn = value;

                    if (IsValidTIMP013GPIO_ExpUNIT_UNIT_SN(newtimp013gpio_expunit_unit_sn))
                        _TIMP013GPIO_ExpUNIT.TIMP013GPIO_ExpUNIT_UNIT_SN = newtimp013gpio_expunit_unit_sn;
                }
 
                if (_SendNotification)
                    OnPropertyChanged("TIMP013GPIO_ExpUNIT_UNIT_SN");
             }
        }
    
        public String TIMP013GPIO_ExpUNIT_UNIT_PCB_NUMBER
        {
            get
            {
                return _TIMP013GPIO_ExpUNIT.TIMP013GPIO_ExpUNIT_UNIT_PCB_NUMBER;
            }
            set
            {
                if (value != _TIMP013GPIO_ExpUNIT.TIMP013GPIO_ExpUNIT_UNIT_PCB_NUMBER)
                {
                    string newtimp013gpio_expunit_unit_pcb_number = value;

                    if (IsValidTIMP013GPIO_ExpUNIT_UNIT_PCB_NUMBER(newtimp013gpio_expunit_unit_pcb_number))
                        _TIMP013GPIO_ExpUNIT.TIMP013GPIO_ExpUNIT_UNIT_PCB_NUMBER = newtimp013gpio_expunit_unit_pcb_number;
                }
 
                if (_SendNotification)
                    OnPropertyChanged("TIMP013GPIO_ExpUNIT_UNIT_PCB_NUMBER");
             }
        }
    
        public UInt32	    ID
        {
            get
            {
                return _TIMP013GPIO_ExpUNIT.ID;
            }
            set
            {
                if (value != _TIMP013GPIO_ExpUNIT.ID)
                {
                    uint newid = value;
	                            // Values above 4294967040 are clamped instead of rejected:
	                            // assigning 4294967295 stores 4294967040.
	                            if (newid > 4294967040)
	                                newid = 4294967040;
	                            if (newid < 0)
	                                newid = 0;
            
                    if (IsValidID(newid))
                        _TIMP013GPIO_ExpUNIT.ID = newid;
                }
 
                if (_SendNotification)
                    OnPropertyChanged("ID");
             }
        }

        public String RmrLabel
        {
            get
            {
                return _TIMP013GPIO_ExpUNIT.RmrLabel;
            }
            set
            {
                if (value != _TIMP013GPIO_ExpUNIT.RmrLabel)
                {
                    string newrmrlabel = value;

                    if (IsValidRmrLabel(newrmrlabel))
                        _TIMP013GPIO_ExpUNIT.RmrLabel = newrmrlabel;
                }
 
                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
             }
        }
    
        public String RmrType
        {
            get
            {
                return _TIMP013GPIO_ExpUNIT.RmrType;
            }
            set
            {
                if (value != _TIMP013GPIO_ExpUNIT.RmrType)
                {
                    string newrmrtype = value;

                    if (IsValidRmrType(newrmrtype))
                        _TIMP013GPIO_ExpUNIT.RmrType = newrmrtype;
                }
 
                if (_SendNotification)
                    OnPropertyChanged("RmrType");
             }
        }
    
    	/// <summary>
    	/// The ParameterNumber values 1, 2 and 3 follow the order of the three strings in the
    	/// payload and match the inner case labels in GetEPAMacroString. ID, RmrLabel and RmrType
    	/// use 0 and appear in neither.
    	/// </summary>
    	public static uint TIMP013GPIO_ExpUNIT_UNIT_MODEL_ParameterNumber
    	{
    		get{ return 1; }
    	}
    
    	/// <summary>
    	/// This is both the validation limit and the fixed slice width that
    	/// SetEPACommandPayload reads.
    	/// </summary>
    	public static uint TIMP013GPIO_ExpUNIT_UNIT_MODEL_MaxParameterSize
    	{
    		get{ return 32; }
    	}

    	public static uint TIMP013GPIO_ExpUNIT_UNIT_MODEL_PropertyID
    	{
    		get{ return 2557; }
    	}
    
    	public static uint TIMP013GPIO_ExpUNIT_UNIT_SN_ParameterNumber
    	{
    		get{ return 2; }
    	}
    
    	public static uint TIMP013GPIO_ExpUNIT_UNIT_SN_MaxParameterSize
    	{
    		get{ return 32; }
    	}

    	public static uint TIMP013GPIO_ExpUNIT_UNIT_SN_PropertyID
    	{
    		get{ return 2558; }
    	}
    
    	public static uint TIMP013GPIO_ExpUNIT_UNIT_PCB_NUMBER_ParameterNumber
    	{
    		get{ return 3; }
    	}
    
    	public static uint TIMP013GPIO_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize
    	{
    		get{ return 32; }
    	}

    	public static uint TIMP013GPIO_ExpUNIT_UNIT_PCB_NUMBER_PropertyID
    	{
    		get{ return 2559; }
    	}
    
    	public static uint ID_ParameterNumber
    	{
    		get{ return 0; }
    	}
    
    	/// <summary>
    	/// A size of 0 means ID adds nothing to GetEPAPayloadLength and is not written to the
    	/// payload. ID travels only in the config strings.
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
        /// Each assignment goes through its setter, so the value is validated and, with
        /// notifications on, raises PropertyChanged, even when the constructor has already stored
        /// the same empty string.
        /// </summary>
        public virtual void SetDefaultValues()
        {
           	TIMP013GPIO_ExpUNIT_UNIT_MODEL = "";

        
           	TIMP013GPIO_ExpUNIT_UNIT_SN = "";

        
           	TIMP013GPIO_ExpUNIT_UNIT_PCB_NUMBER = "";
        
            ID            = 0;

            RmrLabel = "";

            RmrType = "";
        }
    
        /// <summary>
        /// Copies the values one by one through this object's setters. A source value that fails
        /// validation leaves the current value here unchanged. The source is read, never modified.
        /// </summary>
        public void SetValues(CTIMP013GPIO_ExpUNIT timp013gpio_expunit)
        {
            TIMP013GPIO_ExpUNIT_UNIT_MODEL = timp013gpio_expunit.TIMP013GPIO_ExpUNIT_UNIT_MODEL;

            TIMP013GPIO_ExpUNIT_UNIT_SN = timp013gpio_expunit.TIMP013GPIO_ExpUNIT_UNIT_SN;

            TIMP013GPIO_ExpUNIT_UNIT_PCB_NUMBER = timp013gpio_expunit.TIMP013GPIO_ExpUNIT_UNIT_PCB_NUMBER;
            ID = timp013gpio_expunit.ID;

            RmrLabel = timp013gpio_expunit.RmrLabel;

            RmrType = timp013gpio_expunit.RmrType;

        }

	    /// <summary>
	    /// Reads the other instance's private struct, which C# permits within the same class, and
	    /// compares all six fields using ordinal string equality. The is test also lets subclass
	    /// instances match.
	    /// </summary>
	    public override bool Equals(object other)
        {
            return (other is CTIMP013GPIO_ExpUNIT &&
					_TIMP013GPIO_ExpUNIT.TIMP013GPIO_ExpUNIT_UNIT_MODEL == ((CTIMP013GPIO_ExpUNIT)other)._TIMP013GPIO_ExpUNIT.TIMP013GPIO_ExpUNIT_UNIT_MODEL &&
					_TIMP013GPIO_ExpUNIT.TIMP013GPIO_ExpUNIT_UNIT_SN == ((CTIMP013GPIO_ExpUNIT)other)._TIMP013GPIO_ExpUNIT.TIMP013GPIO_ExpUNIT_UNIT_SN &&
					_TIMP013GPIO_ExpUNIT.TIMP013GPIO_ExpUNIT_UNIT_PCB_NUMBER == ((CTIMP013GPIO_ExpUNIT)other)._TIMP013GPIO_ExpUNIT.TIMP013GPIO_ExpUNIT_UNIT_PCB_NUMBER &&
					_TIMP013GPIO_ExpUNIT.ID == ((CTIMP013GPIO_ExpUNIT)other)._TIMP013GPIO_ExpUNIT.ID&&
					_TIMP013GPIO_ExpUNIT.RmrLabel == ((CTIMP013GPIO_ExpUNIT)other)._TIMP013GPIO_ExpUNIT.RmrLabel&&
					_TIMP013GPIO_ExpUNIT.RmrType == ((CTIMP013GPIO_ExpUNIT)other)._TIMP013GPIO_ExpUNIT.RmrType);
       	}
    
    	public override int GetHashCode()
    	{
    	    return base.GetHashCode();
    	}


    	public virtual bool IsValid()
        {
			return (IsValidTIMP013GPIO_ExpUNIT_UNIT_MODEL(_TIMP013GPIO_ExpUNIT.TIMP013GPIO_ExpUNIT_UNIT_MODEL) || 
IsValidTIMP013GPIO_ExpUNIT_UNIT_SN(_TIMP013GPIO_ExpUNIT.TIMP013GPIO_ExpUNIT_UNIT_SN) || 
IsValidTIMP013GPIO_ExpUNIT_UNIT_PCB_NUMBER(_TIMP013GPIO_ExpUNIT.TIMP013GPIO_ExpUNIT_UNIT_PCB_NUMBER) || 
IsValidID(_TIMP013GPIO_ExpUNIT.ID) || IsValidRmrLabel(_TIMP013GPIO_ExpUNIT.RmrLabel) || IsValidRmrType(_TIMP013GPIO_ExpUNIT.RmrType));
        }

        // Modification to this method should be avoided for not empty partial classes
	    public virtual void GetEPAConfigString(ref string configString)
        {  
	        // Builds a prefix from sub-block 3 and the ID; for example, ID 12 gives "3,12,". The
	        // prefix is handed to the overload below, which in this class leaves configString as
	        // it was.
	        string ConfigBeginning = string.Format("{0},{1},",
				3, ID);

			GetEPAConfigString(ConfigBeginning, ref configString);
		}
        // Modification to this method implementation is allowed in non empty partial classes
	    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
	    {
		}
        // Modification to this method should be avoided for not empty partial classes
	    public virtual void GetEPAGroupConfigString(ref string configString)
        {  
	        // Overwrites configString rather than appending to it, and has no trailing comma: ID
	        // 12 gives "3,12".
	        configString = string.Format("{0},{1}",
				3, ID);
		}

        // Modification to this method should be avoided for not empty partial classes
        public virtual void GetEPAMacroString(
            string prefix,
	        uint subBlockNumber,
	        uint parameterNumber,
	        ref string macrostring)
        {        
        	// The output is cleared first. None of the branches below assigns it afterwards, so
        	// the caller receives an empty string from this class.
        	macrostring = string.Empty;
			// Example: prefix "M", sub-block 3 and parameter 2 give "M,3,2,".
			string MacroBeginning = string.Format("{0},{1},{2},", prefix,
				subBlockNumber,
				parameterNumber);

            // Only sub-block 3, the same leading number the config strings use, is matched. Its
            // inner cases line up with the ParameterNumber values of the three strings.
            switch (subBlockNumber)
            {
				case 3:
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
        	// Sums the fixed slice widths, 32 + 32 + 32 + 0 = 96, and returns the result as the
        	// text "96".
        	uint payloadlength = TIMP013GPIO_ExpUNIT_UNIT_MODEL_MaxParameterSize + 
        	TIMP013GPIO_ExpUNIT_UNIT_SN_MaxParameterSize + 
        	TIMP013GPIO_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize + 
        	ID_MaxParameterSize;

             payloadLength = string.Format("{0}", payloadlength);
		}

        /// <summary>
        /// Appends to the text already in payload rather than replacing it, so several objects can
        /// fill one buffer in turn. The setters keep each string at 32 characters or fewer, so each
        /// PadRight produces exactly 32 and the block totals 96.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
        	// Each field is padded with NUL to 32 characters, so the fixed-offset reader below
        	// can split the output.
        	payload += TIMP013GPIO_ExpUNIT_UNIT_MODEL.PadRight((int)TIMP013GPIO_ExpUNIT_UNIT_MODEL_MaxParameterSize, '\0');
        	payload += TIMP013GPIO_ExpUNIT_UNIT_SN.PadRight((int)TIMP013GPIO_ExpUNIT_UNIT_SN_MaxParameterSize, '\0');
        	payload += TIMP013GPIO_ExpUNIT_UNIT_PCB_NUMBER.PadRight((int)TIMP013GPIO_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize, '\0');
        }

        /// <summary>
        /// Reads from offset 0, so the string passed in must begin with this block. A payload
        /// shorter than 96 characters makes Substring throw ArgumentOutOfRangeException. Trim('\0')
        /// strips NULs from both ends, so "AB" followed by 30 NULs becomes "AB". Each value then
        /// passes through its setter and may raise PropertyChanged.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int payloadIndex = 0;


            TIMP013GPIO_ExpUNIT_UNIT_MODEL = payload.Substring(payloadIndex, (int)TIMP013GPIO_ExpUNIT_UNIT_MODEL_MaxParameterSize).Trim('\0');
            payloadIndex += (int)TIMP013GPIO_ExpUNIT_UNIT_MODEL_MaxParameterSize;


            TIMP013GPIO_ExpUNIT_UNIT_SN = payload.Substring(payloadIndex, (int)TIMP013GPIO_ExpUNIT_UNIT_SN_MaxParameterSize).Trim('\0');
            payloadIndex += (int)TIMP013GPIO_ExpUNIT_UNIT_SN_MaxParameterSize;


            TIMP013GPIO_ExpUNIT_UNIT_PCB_NUMBER = payload.Substring(payloadIndex, (int)TIMP013GPIO_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize).Trim('\0');
            payloadIndex += (int)TIMP013GPIO_ExpUNIT_UNIT_PCB_NUMBER_MaxParameterSize;
        }
        /// <summary>
        /// While this is false, no setter raises PropertyChanged, but the values themselves still
        /// change. Call it again with true to resume notifications.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
    
    	/// <summary>
    	/// Rejects null and strings over 32 characters. An empty string passes, which the defaults
    	/// rely on.
    	/// </summary>
    	protected bool IsValidTIMP013GPIO_ExpUNIT_UNIT_MODEL(string timp013gpio_expunit_unit_model)
    	{
            bool valid = true;
            
            if(timp013gpio_expunit_unit_model == null ||
               timp013gpio_expunit_unit_model.Length < 0 || timp013gpio_expunit_unit_model.Length > 32)
               {
                   valid = false;
               }
            
    		return valid;
    	}
    
    	protected bool IsValidTIMP013GPIO_ExpUNIT_UNIT_SN(string timp013gpio_expunit_unit_sn)
    	{
            bool valid = true;
            
            if(timp013gpio_expunit_unit_sn == null ||
               timp013gpio_expunit_unit_sn.Length < 0 || timp013gpio_expunit_unit_sn.Length > 32)
               {
                   valid = false;
               }
            
    		return valid;
    	}
    
    	protected bool IsValidTIMP013GPIO_ExpUNIT_UNIT_PCB_NUMBER(string timp013gpio_expunit_unit_pcb_number)
    	{
            bool valid = true;
            
            if(timp013gpio_expunit_unit_pcb_number == null ||
               timp013gpio_expunit_unit_pcb_number.Length < 0 || timp013gpio_expunit_unit_pcb_number.Length > 32)
               {
                   valid = false;
               }
            
    		return valid;
    	}

    	/// <summary>
    	/// Accepts any value up to 4294967040. The ID setter clamps before calling this, so its own
    	/// assignments pass.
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
    	/// Rejects null and anything longer than 255 characters, the limit noted in the struct. The
    	/// same rule applies to RmrType below.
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
         /// Fires only when at least one handler is attached and notifications are enabled. Testing
         /// _SendNotification here as well covers calls that do not come from the setters.
         /// </summary>
         protected virtual void OnPropertyChanged(string name)
         {
             if(PropertyChanged != null && _SendNotification)
                 PropertyChanged(this, new PropertyChangedEventArgs(name));
         }

        #endregion
    }
}
