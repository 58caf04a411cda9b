/*
 * Holds one block of nine numbered settings (six decimal levels, two byte settings and a text
 * label), plus an ID and two Rmr strings, and converts them to and from several text forms. Every
 * value is kept in one private struct. Apart from the constructor's string initialization, each
 * write goes through a property setter, which clamps to a range, checks a step grid, stores only
 * values that pass and then raises PropertyChanged if notification is on. The constructors,
 * SetDefaultValues, SetValues and SetEPACommandPayload all assign through those setters, so they
 * share the same clamping and silent-rejection rules. On output, GetEPAConfigString writes one CSV
 * line per parameter behind a block-and-ID prefix, and GetEPAMacroString formats a single
 * parameter. GetEPACommandPayload packs fixed-width fields whose widths add up to the figure
 * GetEPAPayloadLength reports, and SetEPACommandPayload reads them back in the same order and
 * widths.
 */
using System;
using System.IO.Compression;
using System.Xml.Linq;
using PelreTix;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Linq.Expressions;
using System.ComponentModel;


namespace EPATimpProtocol_V8 {
    /// <summary>
    /// Clients subscribe to PropertyChanged. Every setter raises it under the _SendNotification
    /// switch, whether the stored value changed or not, so a listener should read the property back
    /// to learn what was actually kept.
    /// </summary>
    public class CTIMP013Telco_RxLEVEL : INotifyPropertyChanged {
        
        // VALUES
        // Structure to hold the configurable and detectable parameters for a parameter block
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP013Telco_RxLEVEL
        {
            /// <summary>
            /// Single backing store for every property. As a value-type field it belongs to this
            /// instance alone. Its fields start at type defaults (zero and null) until the
            /// constructor sets the three strings to empty.
            /// </summary>
            public decimal TIMP013Telco_RxLEVEL_LEVEL_GAIN;
            public byte TIMP013Telco_RxLEVEL_LEVEL_MUTE;
            public decimal LEVEL_DIAL_TONE_LEVEL;
            public byte LEVEL_BOOST_LEVEL;
            public decimal LEVEL_DTMF_LEVEL;
            public decimal LEVEL_AUDIBLE_CONNECT_LEVEL;
            public decimal TIMP013Telco_RxLEVEL_LEVEL_MAX_GAIN;
            public decimal TIMP013Telco_RxLEVEL_LEVEL_MIN_GAIN;
            public string TIMP013Telco_RxLEVEL_LEVEL_LABEL;
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
        
        /// <summary>
        /// The only state that the setters, Equals, IsValid and the string builders read. It is
        /// private, so derived classes reach the values only through the properties and their
        /// checks.
        /// </summary>
        private STIMP013Telco_RxLEVEL _TIMP013Telco_RxLEVEL;
        
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();


        // CTOR
        protected bool _SendNotification = true; 
        /// <summary>
        /// The strings are set to empty before SetDefaultValues runs, so the label and Rmr fields
        /// are not null even if a derived override of the virtual SetDefaultValues skips them.
        /// Because SetDefaultValues is called here, such an override runs before the derived
        /// class's own constructor body.
        /// </summary>
        public CTIMP013Telco_RxLEVEL()
        {
            // Clear defined values
            _TIMP013Telco_RxLEVEL.TIMP013Telco_RxLEVEL_LEVEL_LABEL = string.Empty;
            _TIMP013Telco_RxLEVEL.RmrLabel = string.Empty;
            _TIMP013Telco_RxLEVEL.RmrType = string.Empty;
            // Defaults pass through the setters and are range-checked like any other input. No
            // outside handler can have subscribed yet, so the notifications these assignments
            // raise reach no one.
            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor: the defaults are applied first, then each source value is pushed
        /// through the setters by SetValues.
        /// </summary>
        public CTIMP013Telco_RxLEVEL(CTIMP013Telco_RxLEVEL timp013telco_rxlevel) :
            this()
        {
            // Decimal equality ignores trailing zeros, so scale is not always copied. If the
            // source's MAX_GAIN is 20.000 (from a clamp) and the fresh default is 20.0, the two
            // compare equal and the copy keeps 20.0. The objects are then Equal, but they format
            // as "20.0" and "20.000".
            SetValues(timp013telco_rxlevel);
        }

        //DTOR
        ~CTIMP013Telco_RxLEVEL()
        {
        }

    #region EPA Parameters
        // PARAMETER PROPERTIES
        
        // Parameter: 1
        public decimal TIMP013Telco_RxLEVEL_LEVEL_GAIN
        {
            get { return _TIMP013Telco_RxLEVEL.TIMP013Telco_RxLEVEL_LEVEL_GAIN; }
            // Setter pipeline: skip if equal to the stored value, clamp to -65..20, then store
            // only if the 0.5-step check passes. A rejected value leaves the old one in place
            // without an error. For example, 25 clamps to 20.000 and is stored, while 3.25 is in
            // range but off the grid, so the previous gain remains.
            set
            {
                // Decimal != ignores scale, so assigning 20.0 over a stored 20.000 is skipped and
                // the stored scale, which shows when the value is formatted, is kept.
                if (value != _TIMP013Telco_RxLEVEL.TIMP013Telco_RxLEVEL_LEVEL_GAIN)
                {
                    decimal newTIMP013Telco_RxLEVEL_LEVEL_GAIN = value;
                                      
                    // Check that value is at most maximum value     
                    if (newTIMP013Telco_RxLEVEL_LEVEL_GAIN > 20.000M)
                    { 
                        // The clamp stores 20.000M, with three decimal places. Those places appear
                        // in config and macro strings and in the text length passed to
                        // ConvertNumberToString.
                        newTIMP013Telco_RxLEVEL_LEVEL_GAIN = 20.000M; 
                    }
                	
                    // Check that value is at least minimum value                
                    if (newTIMP013Telco_RxLEVEL_LEVEL_GAIN < -65.000M)
                    { 
                        newTIMP013Telco_RxLEVEL_LEVEL_GAIN = -65.000M; 
                    }
                    
                    // Check if value meets data restraints
                    if (IsValidTIMP013Telco_RxLEVEL_LEVEL_GAIN(newTIMP013Telco_RxLEVEL_LEVEL_GAIN))
                    { 
                    	// Set value
                    	_TIMP013Telco_RxLEVEL.TIMP013Telco_RxLEVEL_LEVEL_GAIN = newTIMP013Telco_RxLEVEL_LEVEL_GAIN;
                	}
                }
                
                // Raised outside the change test, so it fires for equal, clamped and rejected
                // assignments alike.
                if (_SendNotification) 	OnPropertyChanged("TIMP013Telco_RxLEVEL_LEVEL_GAIN");
            }
        }
        /// <summary>
        /// The same number appears as the parameter field of each GetEPAConfigString line and as
        /// the case label in GetEPAMacroString.
        /// </summary>
        public static uint TIMP013Telco_RxLEVEL_LEVEL_GAIN_ParameterNumber
        {
        	get {return 1;} //  PARAMETER NUMBER =1  
        }        
        
        /// <summary>
        /// Fixed width of this field in the command payload and one term of the sum in
        /// GetEPAPayloadLength. Changing it moves every later field and changes the reported
        /// length.
        /// </summary>
        public static uint TIMP013Telco_RxLEVEL_LEVEL_GAIN_MaxParameterSize
    	{
    		get {return 7;}
        }
        
        public static uint TIMP013Telco_RxLEVEL_LEVEL_GAIN_PropertyID
        {
        	get {return 211;}
        }
        
        // Parameter: 2
        public byte TIMP013Telco_RxLEVEL_LEVEL_MUTE
        {
            get { return _TIMP013Telco_RxLEVEL.TIMP013Telco_RxLEVEL_LEVEL_MUTE; }
            // Clamps to 0..2, and the validator's step is 1, so every clamped byte is accepted. An
            // input such as 9 is stored as 2.
            set
            {
                if (value != _TIMP013Telco_RxLEVEL.TIMP013Telco_RxLEVEL_LEVEL_MUTE)
                {
                    byte newTIMP013Telco_RxLEVEL_LEVEL_MUTE = value;
                                      
                    // Check that value is at most maximum value     
                    if (newTIMP013Telco_RxLEVEL_LEVEL_MUTE > 2)
                    { 
                        newTIMP013Telco_RxLEVEL_LEVEL_MUTE = 2; 
                    }
                	
                    // Check that value is at least minimum value                
                    if (newTIMP013Telco_RxLEVEL_LEVEL_MUTE < 0)
                    { 
                        newTIMP013Telco_RxLEVEL_LEVEL_MUTE = 0; 
                    }
                    
                    // Check if value meets data restraints
                    if (IsValidTIMP013Telco_RxLEVEL_LEVEL_MUTE(newTIMP013Telco_RxLEVEL_LEVEL_MUTE))
                    { 
                    	// Set value
                    	_TIMP013Telco_RxLEVEL.TIMP013Telco_RxLEVEL_LEVEL_MUTE = newTIMP013Telco_RxLEVEL_LEVEL_MUTE;
                	}
                }
                
                if (_SendNotification) 	OnPropertyChanged("TIMP013Telco_RxLEVEL_LEVEL_MUTE");
            }
        }
        public static uint TIMP013Telco_RxLEVEL_LEVEL_MUTE_ParameterNumber
        {
        	get {return 2;} //  PARAMETER NUMBER =2  
        }        
        
        public static uint TIMP013Telco_RxLEVEL_LEVEL_MUTE_MaxParameterSize
    	{
    		get {return 7;}
        }
        
        public static uint TIMP013Telco_RxLEVEL_LEVEL_MUTE_PropertyID
        {
        	get {return 212;}
        }
        
        // Parameter: 3
        public decimal LEVEL_DIAL_TONE_LEVEL
        {
            get { return _TIMP013Telco_RxLEVEL.LEVEL_DIAL_TONE_LEVEL; }
            // Same pattern as the gain, with a -12..12 clamp and a 0.5 step. The default -6.0 sits
            // on the grid.
            set
            {
                if (value != _TIMP013Telco_RxLEVEL.LEVEL_DIAL_TONE_LEVEL)
                {
                    decimal newLEVEL_DIAL_TONE_LEVEL = value;
                                      
                    // Check that value is at most maximum value     
                    if (newLEVEL_DIAL_TONE_LEVEL > 12.000M)
                    { 
                        newLEVEL_DIAL_TONE_LEVEL = 12.000M; 
                    }
                	
                    // Check that value is at least minimum value                
                    if (newLEVEL_DIAL_TONE_LEVEL < -12.000M)
                    { 
                        newLEVEL_DIAL_TONE_LEVEL = -12.000M; 
                    }
                    
                    // Check if value meets data restraints
                    if (IsValidLEVEL_DIAL_TONE_LEVEL(newLEVEL_DIAL_TONE_LEVEL))
                    { 
                    	// Set value
                    	_TIMP013Telco_RxLEVEL.LEVEL_DIAL_TONE_LEVEL = newLEVEL_DIAL_TONE_LEVEL;
                	}
                }
                
                if (_SendNotification) 	OnPropertyChanged("LEVEL_DIAL_TONE_LEVEL");
            }
        }
        public static uint LEVEL_DIAL_TONE_LEVEL_ParameterNumber
        {
        	get {return 3;} //  PARAMETER NUMBER =3  
        }        
        
        public static uint LEVEL_DIAL_TONE_LEVEL_MaxParameterSize
    	{
    		get {return 7;}
        }
        
        public static uint LEVEL_DIAL_TONE_LEVEL_PropertyID
        {
        	get {return 213;}
        }
        
        // Parameter: 4
        public byte LEVEL_BOOST_LEVEL
        {
            get { return _TIMP013Telco_RxLEVEL.LEVEL_BOOST_LEVEL; }
            // Clamps to 0..12 and accepts only multiples of 3 (0, 3, 6, 9, 12). For example, 13
            // becomes 12 and is stored, while 7 is rejected and the old boost stays.
            set
            {
                if (value != _TIMP013Telco_RxLEVEL.LEVEL_BOOST_LEVEL)
                {
                    byte newLEVEL_BOOST_LEVEL = value;
                                      
                    // Check that value is at most maximum value     
                    if (newLEVEL_BOOST_LEVEL > 12)
                    { 
                        newLEVEL_BOOST_LEVEL = 12; 
                    }
                	
                    // Check that value is at least minimum value                
                    if (newLEVEL_BOOST_LEVEL < 0)
                    { 
                        newLEVEL_BOOST_LEVEL = 0; 
                    }
                    
                    // Check if value meets data restraints
                    if (IsValidLEVEL_BOOST_LEVEL(newLEVEL_BOOST_LEVEL))
                    { 
                    	// Set value
                    	_TIMP013Telco_RxLEVEL.LEVEL_BOOST_LEVEL = newLEVEL_BOOST_LEVEL;
                	}
                }
                
                if (_SendNotification) 	OnPropertyChanged("LEVEL_BOOST_LEVEL");
            }
        }
        public static uint LEVEL_BOOST_LEVEL_ParameterNumber
        {
        	get {return 4;} //  PARAMETER NUMBER =4  
        }        
        
        public static uint LEVEL_BOOST_LEVEL_MaxParameterSize
    	{
    		// This byte setting takes four payload characters, narrower than the seven used by the
    		// first three fields.
    		get {return 4;}
        }
        
        public static uint LEVEL_BOOST_LEVEL_PropertyID
        {
        	get {return 214;}
        }
        
        // Parameter: 5
        public decimal LEVEL_DTMF_LEVEL
        {
            get { return _TIMP013Telco_RxLEVEL.LEVEL_DTMF_LEVEL; }
            // Same -12..12 clamp and 0.5 step as LEVEL_DIAL_TONE_LEVEL.
            set
            {
                if (value != _TIMP013Telco_RxLEVEL.LEVEL_DTMF_LEVEL)
                {
                    decimal newLEVEL_DTMF_LEVEL = value;
                                      
                    // Check that value is at most maximum value     
                    if (newLEVEL_DTMF_LEVEL > 12.000M)
                    { 
                        newLEVEL_DTMF_LEVEL = 12.000M; 
                    }
                	
                    // Check that value is at least minimum value                
                    if (newLEVEL_DTMF_LEVEL < -12.000M)
                    { 
                        newLEVEL_DTMF_LEVEL = -12.000M; 
                    }
                    
                    // Check if value meets data restraints
                    if (IsValidLEVEL_DTMF_LEVEL(newLEVEL_DTMF_LEVEL))
                    { 
                    	// Set value
                    	_TIMP013Telco_RxLEVEL.LEVEL_DTMF_LEVEL = newLEVEL_DTMF_LEVEL;
                	}
                }
                
                if (_SendNotification) 	OnPropertyChanged("LEVEL_DTMF_LEVEL");
            }
        }
        public static uint LEVEL_DTMF_LEVEL_ParameterNumber
        {
        	get {return 5;} //  PARAMETER NUMBER =5  
        }        
        
        public static uint LEVEL_DTMF_LEVEL_MaxParameterSize
    	{
    		get {return 6;}
        }
        
        public static uint LEVEL_DTMF_LEVEL_PropertyID
        {
        	get {return 215;}
        }
        
        // Parameter: 6
        public decimal LEVEL_AUDIBLE_CONNECT_LEVEL
        {
            get { return _TIMP013Telco_RxLEVEL.LEVEL_AUDIBLE_CONNECT_LEVEL; }
            // Same -12..12 clamp and 0.5 step as LEVEL_DIAL_TONE_LEVEL.
            set
            {
                if (value != _TIMP013Telco_RxLEVEL.LEVEL_AUDIBLE_CONNECT_LEVEL)
                {
                    decimal newLEVEL_AUDIBLE_CONNECT_LEVEL = value;
                                      
                    // Check that value is at most maximum value     
                    if (newLEVEL_AUDIBLE_CONNECT_LEVEL > 12.000M)
                    { 
                        newLEVEL_AUDIBLE_CONNECT_LEVEL = 12.000M; 
                    }
                	
                    // Check that value is at least minimum value                
                    if (newLEVEL_AUDIBLE_CONNECT_LEVEL < -12.000M)
                    { 
                        newLEVEL_AUDIBLE_CONNECT_LEVEL = -12.000M; 
                    }
                    
                    // Check if value meets data restraints
                    if (IsValidLEVEL_AUDIBLE_CONNECT_LEVEL(newLEVEL_AUDIBLE_CONNECT_LEVEL))
                    { 
                    	// Set value
                    	_TIMP013Telco_RxLEVEL.LEVEL_AUDIBLE_CONNECT_LEVEL = newLEVEL_AUDIBLE_CONNECT_LEVEL;
                	}
                }
                
                if (_SendNotification) 	OnPropertyChanged("LEVEL_AUDIBLE_CONNECT_LEVEL");
            }
        }
        public static uint LEVEL_AUDIBLE_CONNECT_LEVEL_ParameterNumber
        {
        	get {return 6;} //  PARAMETER NUMBER =6  
        }        
        
        public static uint LEVEL_AUDIBLE_CONNECT_LEVEL_MaxParameterSize
    	{
    		get {return 6;}
        }
        
        public static uint LEVEL_AUDIBLE_CONNECT_LEVEL_PropertyID
        {
        	get {return 216;}
        }
        
        // Parameter: 9
        public decimal TIMP013Telco_RxLEVEL_LEVEL_MAX_GAIN
        {
            get { return _TIMP013Telco_RxLEVEL.TIMP013Telco_RxLEVEL_LEVEL_MAX_GAIN; }
            // Same -65..20 clamp and 0.5 step as the gain. No check ties the two limits to each
            // other or to the gain, so each limit is validated on its own.
            set
            {
                if (value != _TIMP013Telco_RxLEVEL.TIMP013Telco_RxLEVEL_LEVEL_MAX_GAIN)
                {
                    decimal newTIMP013Telco_RxLEVEL_LEVEL_MAX_GAIN = value;
                                      
                    // Check that value is at most maximum value     
                    if (newTIMP013Telco_RxLEVEL_LEVEL_MAX_GAIN > 20.000M)
                    { 
                        newTIMP013Telco_RxLEVEL_LEVEL_MAX_GAIN = 20.000M; 
                    }
                	
                    // Check that value is at least minimum value                
                    if (newTIMP013Telco_RxLEVEL_LEVEL_MAX_GAIN < -65.000M)
                    { 
                        newTIMP013Telco_RxLEVEL_LEVEL_MAX_GAIN = -65.000M; 
                    }
                    
                    // Check if value meets data restraints
                    if (IsValidTIMP013Telco_RxLEVEL_LEVEL_MAX_GAIN(newTIMP013Telco_RxLEVEL_LEVEL_MAX_GAIN))
                    { 
                    	// Set value
                    	_TIMP013Telco_RxLEVEL.TIMP013Telco_RxLEVEL_LEVEL_MAX_GAIN = newTIMP013Telco_RxLEVEL_LEVEL_MAX_GAIN;
                	}
                }
                
                if (_SendNotification) 	OnPropertyChanged("TIMP013Telco_RxLEVEL_LEVEL_MAX_GAIN");
            }
        }
        /// <summary>
        /// The parameter numbering goes 1 to 6 and then 9, 10 and 11. These are the indices written
        /// into config lines and matched in GetEPAMacroString.
        /// </summary>
        public static uint TIMP013Telco_RxLEVEL_LEVEL_MAX_GAIN_ParameterNumber
        {
        	get {return 9;} //  PARAMETER NUMBER =9  
        }        
        
        public static uint TIMP013Telco_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
    	{
    		get {return 6;}
        }
        
        public static uint TIMP013Telco_RxLEVEL_LEVEL_MAX_GAIN_PropertyID
        {
        	get {return 217;}
        }
        
        // Parameter: 10
        public decimal TIMP013Telco_RxLEVEL_LEVEL_MIN_GAIN
        {
            get { return _TIMP013Telco_RxLEVEL.TIMP013Telco_RxLEVEL_LEVEL_MIN_GAIN; }
            // Same -65..20 clamp and 0.5 step as the gain and MAX_GAIN.
            set
            {
                if (value != _TIMP013Telco_RxLEVEL.TIMP013Telco_RxLEVEL_LEVEL_MIN_GAIN)
                {
                    decimal newTIMP013Telco_RxLEVEL_LEVEL_MIN_GAIN = value;
                                      
                    // Check that value is at most maximum value     
                    if (newTIMP013Telco_RxLEVEL_LEVEL_MIN_GAIN > 20.000M)
                    { 
                        newTIMP013Telco_RxLEVEL_LEVEL_MIN_GAIN = 20.000M; 
                    }
                	
                    // Check that value is at least minimum value                
                    if (newTIMP013Telco_RxLEVEL_LEVEL_MIN_GAIN < -65.000M)
                    { 
                        newTIMP013Telco_RxLEVEL_LEVEL_MIN_GAIN = -65.000M; 
                    }
                    
                    // Check if value meets data restraints
                    if (IsValidTIMP013Telco_RxLEVEL_LEVEL_MIN_GAIN(newTIMP013Telco_RxLEVEL_LEVEL_MIN_GAIN))
                    { 
                    	// Set value
                    	_TIMP013Telco_RxLEVEL.TIMP013Telco_RxLEVEL_LEVEL_MIN_GAIN = newTIMP013Telco_RxLEVEL_LEVEL_MIN_GAIN;
                	}
                }
                
                if (_SendNotification) 	OnPropertyChanged("TIMP013Telco_RxLEVEL_LEVEL_MIN_GAIN");
            }
        }
        public static uint TIMP013Telco_RxLEVEL_LEVEL_MIN_GAIN_ParameterNumber
        {
        	get {return 10;} //  PARAMETER NUMBER =10  
        }        
        
        public static uint TIMP013Telco_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
    	{
    		get {return 6;}
        }
        
        public static uint TIMP013Telco_RxLEVEL_LEVEL_MIN_GAIN_PropertyID
        {
        	get {return 218;}
        }
        
        // Parameter: 11
        public string TIMP013Telco_RxLEVEL_LEVEL_LABEL
        {
            get { return _TIMP013Telco_RxLEVEL.TIMP013Telco_RxLEVEL_LEVEL_LABEL; }
            // Text is not clamped: null, or anything over 129 characters, is rejected outright
            // rather than truncated, and the old label stays.
            set
            {
                if (value != _TIMP013Telco_RxLEVEL.TIMP013Telco_RxLEVEL_LEVEL_LABEL)
                {
                    string newTIMP013Telco_RxLEVEL_LEVEL_LABEL = value;
                    
                    
                    // Check if value meets data restraints
                    if (IsValidTIMP013Telco_RxLEVEL_LEVEL_LABEL(newTIMP013Telco_RxLEVEL_LEVEL_LABEL))
                    { 
                    	// Set value
                    	_TIMP013Telco_RxLEVEL.TIMP013Telco_RxLEVEL_LEVEL_LABEL = newTIMP013Telco_RxLEVEL_LEVEL_LABEL;
                	}
                }
                
                if (_SendNotification) 	OnPropertyChanged("TIMP013Telco_RxLEVEL_LEVEL_LABEL");
            }
        }
        public static uint TIMP013Telco_RxLEVEL_LEVEL_LABEL_ParameterNumber
        {
        	get {return 11;} //  PARAMETER NUMBER =11  
        }        
        
        public static uint TIMP013Telco_RxLEVEL_LEVEL_LABEL_MaxParameterSize
    	{
    		// Payload width for the label, NUL-padded. It equals the length limit in
    		// IsValidTIMP013Telco_RxLEVEL_LEVEL_LABEL, which keeps the padded field at exactly
    		// this width.
    		get {return 129;}
        }
        
        public static uint TIMP013Telco_RxLEVEL_LEVEL_LABEL_PropertyID
        {
        	get {return 219;}
        }
        
    #endregion
    
    #region EPRPC Properties
        // COMMAND PROPERTIES
        
        public uint ID 
        {
            get { return _TIMP013Telco_RxLEVEL.ID; }
            // Clamped to at most 4294967040. Below that, every uint is stored, because the step
            // check uses 1.
            set 
            {
                if (value != _TIMP013Telco_RxLEVEL.ID)
                {
                    uint newID = value;
                                      
                    // Check that value is at most maximum value     
                    if (newID > 4294967040)
                    { 
                        newID = 4294967040; 
                    }
                	
                    // Check that value is at least minimum value                
                    if (newID < 0)
                    { 
                        newID = 0; 
                    }
                    
                    // Check if value meets data restraints
                    if (IsValidID(newID))
                    { 
                    	// Set value
                    	_TIMP013Telco_RxLEVEL.ID = newID;
                	}
                }
                
                if (_SendNotification) 	OnPropertyChanged("ID");
            }
        }
        /// <summary>
        /// Parameter number 0 and width 0 keep ID out of the numbered config lines and the payload.
        /// It travels in the config prefix instead and adds nothing to GetEPAPayloadLength.
        /// </summary>
        public static uint ID_ParameterNumber
        {
        	get {return 0;} //  PARAMETER NUMBER =0  
        }        
        
        public static uint ID_MaxParameterSize
    	{
    		get {return 0;}
        }
        
        public static uint ID_PropertyID
        {
        	get {return 5480;}
        }
        
        /// <summary>
        /// Accepts text of up to 255 characters. Null or longer text is rejected and the old value
        /// kept. Parameter number 0 and width 0 keep it out of config lines and the payload.
        /// </summary>
        public string RmrLabel 
        {
            get { return _TIMP013Telco_RxLEVEL.RmrLabel; }
            set 
            {
                if (value != _TIMP013Telco_RxLEVEL.RmrLabel)
                {
                    string newRmrLabel = value;
                    
                    
                    // Check if value meets data restraints
                    if (IsValidRmrLabel(newRmrLabel))
                    { 
                    	// Set value
                    	_TIMP013Telco_RxLEVEL.RmrLabel = newRmrLabel;
                	}
                }
                
                if (_SendNotification) 	OnPropertyChanged("RmrLabel");
            }
        }
        public static uint RmrLabel_ParameterNumber
        {
        	get {return 0;} //  PARAMETER NUMBER =0  
        }        
        
        public static uint RmrLabel_MaxParameterSize
    	{
    		get {return 0;}
        }
        
        public static uint RmrLabel_PropertyID
        {
        	get {return 65538;}
        }
        
        /// <summary>
        /// Same 255-character, non-null rule as RmrLabel.
        /// </summary>
        public string RmrType 
        {
            get { return _TIMP013Telco_RxLEVEL.RmrType; }
            set 
            {
                if (value != _TIMP013Telco_RxLEVEL.RmrType)
                {
                    string newRmrType = value;
                    
                    
                    // Check if value meets data restraints
                    if (IsValidRmrType(newRmrType))
                    { 
                    	// Set value
                    	_TIMP013Telco_RxLEVEL.RmrType = newRmrType;
                	}
                }
                
                if (_SendNotification) 	OnPropertyChanged("RmrType");
            }
        }
        public static uint RmrType_ParameterNumber
        {
        	get {return 0;} //  PARAMETER NUMBER =0  
        }        
        
        public static uint RmrType_MaxParameterSize
    	{
    		get {return 0;}
        }
        
        public static uint RmrType_PropertyID
        {
        	get {return 65539;}
        }
        
    #endregion

        /// <summary>
        /// Virtual and called from the constructor. Each default passes its validator (gain 0, dial
        /// tone -6.0 on the 0.5 grid, the limits at the range ends, an empty label), so all are
        /// stored. Keep any new default on its grid, or the setter silently keeps the previous
        /// value.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            #region EPA Default Values
            // Set EPA Reconfigurable Value Defaults
            
            TIMP013Telco_RxLEVEL_LEVEL_GAIN = 0.0M;
            TIMP013Telco_RxLEVEL_LEVEL_MUTE = 0;
            LEVEL_DIAL_TONE_LEVEL = -6.0M;
            LEVEL_BOOST_LEVEL = 0;
            LEVEL_DTMF_LEVEL = 0.0M;
            LEVEL_AUDIBLE_CONNECT_LEVEL = 0.0M;
            // On a fresh object this is stored as 20.0 because the prior value 0 differs. Output
            // shows "20.0" until a later clamp replaces it with 20.000.
            TIMP013Telco_RxLEVEL_LEVEL_MAX_GAIN = 20.0M;
            TIMP013Telco_RxLEVEL_LEVEL_MIN_GAIN = -65.0M;
            TIMP013Telco_RxLEVEL_LEVEL_LABEL = "";
            
            #endregion
                        
            #region EPR Default Values
            
            ID = 0;
            RmrLabel = "";
            RmrType = "";
            
            #endregion
        }

        /// <summary>
        /// Copies each value through its setter, so every copy is range-checked and raises its own
        /// notification. ID and both Rmr strings are copied too. A null argument throws
        /// NullReferenceException at the first read.
        /// </summary>
        public void SetValues(CTIMP013Telco_RxLEVEL timp013telco_rxlevel)
        {
            // EPA Values
            TIMP013Telco_RxLEVEL_LEVEL_GAIN = timp013telco_rxlevel.TIMP013Telco_RxLEVEL_LEVEL_GAIN;
            TIMP013Telco_RxLEVEL_LEVEL_MUTE = timp013telco_rxlevel.TIMP013Telco_RxLEVEL_LEVEL_MUTE;
            LEVEL_DIAL_TONE_LEVEL = timp013telco_rxlevel.LEVEL_DIAL_TONE_LEVEL;
            LEVEL_BOOST_LEVEL = timp013telco_rxlevel.LEVEL_BOOST_LEVEL;
            LEVEL_DTMF_LEVEL = timp013telco_rxlevel.LEVEL_DTMF_LEVEL;
            LEVEL_AUDIBLE_CONNECT_LEVEL = timp013telco_rxlevel.LEVEL_AUDIBLE_CONNECT_LEVEL;
            TIMP013Telco_RxLEVEL_LEVEL_MAX_GAIN = timp013telco_rxlevel.TIMP013Telco_RxLEVEL_LEVEL_MAX_GAIN;
            TIMP013Telco_RxLEVEL_LEVEL_MIN_GAIN = timp013telco_rxlevel.TIMP013Telco_RxLEVEL_LEVEL_MIN_GAIN;
            TIMP013Telco_RxLEVEL_LEVEL_LABEL = timp013telco_rxlevel.TIMP013Telco_RxLEVEL_LEVEL_LABEL;
            
            // EPR Values
            ID = timp013telco_rxlevel.ID;
            RmrLabel = timp013telco_rxlevel.RmrLabel;
            RmrType = timp013telco_rxlevel.RmrType;
        }

        /// <summary>
        /// A null or non-matching type fails the is test and returns false. Otherwise every stored
        /// field is compared, ID and the Rmr strings included. Decimals compare by value regardless
        /// of scale, and strings compare by content.
        /// </summary>
        public override bool Equals(object other)
        {            
            return
                other is CTIMP013Telco_RxLEVEL &&
                 _TIMP013Telco_RxLEVEL.TIMP013Telco_RxLEVEL_LEVEL_GAIN == ((CTIMP013Telco_RxLEVEL)other)._TIMP013Telco_RxLEVEL.TIMP013Telco_RxLEVEL_LEVEL_GAIN &&
                _TIMP013Telco_RxLEVEL.TIMP013Telco_RxLEVEL_LEVEL_MUTE == ((CTIMP013Telco_RxLEVEL)other)._TIMP013Telco_RxLEVEL.TIMP013Telco_RxLEVEL_LEVEL_MUTE &&
                _TIMP013Telco_RxLEVEL.LEVEL_DIAL_TONE_LEVEL == ((CTIMP013Telco_RxLEVEL)other)._TIMP013Telco_RxLEVEL.LEVEL_DIAL_TONE_LEVEL &&
                _TIMP013Telco_RxLEVEL.LEVEL_BOOST_LEVEL == ((CTIMP013Telco_RxLEVEL)other)._TIMP013Telco_RxLEVEL.LEVEL_BOOST_LEVEL &&
                _TIMP013Telco_RxLEVEL.LEVEL_DTMF_LEVEL == ((CTIMP013Telco_RxLEVEL)other)._TIMP013Telco_RxLEVEL.LEVEL_DTMF_LEVEL &&
                _TIMP013Telco_RxLEVEL.LEVEL_AUDIBLE_CONNECT_LEVEL == ((CTIMP013Telco_RxLEVEL)other)._TIMP013Telco_RxLEVEL.LEVEL_AUDIBLE_CONNECT_LEVEL &&
                _TIMP013Telco_RxLEVEL.TIMP013Telco_RxLEVEL_LEVEL_MAX_GAIN == ((CTIMP013Telco_RxLEVEL)other)._TIMP013Telco_RxLEVEL.TIMP013Telco_RxLEVEL_LEVEL_MAX_GAIN &&
                _TIMP013Telco_RxLEVEL.TIMP013Telco_RxLEVEL_LEVEL_MIN_GAIN == ((CTIMP013Telco_RxLEVEL)other)._TIMP013Telco_RxLEVEL.TIMP013Telco_RxLEVEL_LEVEL_MIN_GAIN &&
                _TIMP013Telco_RxLEVEL.TIMP013Telco_RxLEVEL_LEVEL_LABEL == ((CTIMP013Telco_RxLEVEL)other)._TIMP013Telco_RxLEVEL.TIMP013Telco_RxLEVEL_LEVEL_LABEL &&
                _TIMP013Telco_RxLEVEL.ID == ((CTIMP013Telco_RxLEVEL)other)._TIMP013Telco_RxLEVEL.ID &&
                _TIMP013Telco_RxLEVEL.RmrLabel == ((CTIMP013Telco_RxLEVEL)other)._TIMP013Telco_RxLEVEL.RmrLabel &&
                _TIMP013Telco_RxLEVEL.RmrType == ((CTIMP013Telco_RxLEVEL)other)._TIMP013Telco_RxLEVEL.RmrType;
        }
        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// The per-field checks are joined with ||, so this returns true when any one stored value
        /// passes and false only when every check fails.
        /// </summary>
        public virtual bool IsValid()
        {            
            return
                 IsValidTIMP013Telco_RxLEVEL_LEVEL_GAIN(_TIMP013Telco_RxLEVEL.TIMP013Telco_RxLEVEL_LEVEL_GAIN) || 
                IsValidTIMP013Telco_RxLEVEL_LEVEL_MUTE(_TIMP013Telco_RxLEVEL.TIMP013Telco_RxLEVEL_LEVEL_MUTE) || 
                IsValidLEVEL_DIAL_TONE_LEVEL(_TIMP013Telco_RxLEVEL.LEVEL_DIAL_TONE_LEVEL) || 
                IsValidLEVEL_BOOST_LEVEL(_TIMP013Telco_RxLEVEL.LEVEL_BOOST_LEVEL) || 
                IsValidLEVEL_DTMF_LEVEL(_TIMP013Telco_RxLEVEL.LEVEL_DTMF_LEVEL) || 
                IsValidLEVEL_AUDIBLE_CONNECT_LEVEL(_TIMP013Telco_RxLEVEL.LEVEL_AUDIBLE_CONNECT_LEVEL) || 
                IsValidTIMP013Telco_RxLEVEL_LEVEL_MAX_GAIN(_TIMP013Telco_RxLEVEL.TIMP013Telco_RxLEVEL_LEVEL_MAX_GAIN) || 
                IsValidTIMP013Telco_RxLEVEL_LEVEL_MIN_GAIN(_TIMP013Telco_RxLEVEL.TIMP013Telco_RxLEVEL_LEVEL_MIN_GAIN) || 
                IsValidTIMP013Telco_RxLEVEL_LEVEL_LABEL(_TIMP013Telco_RxLEVEL.TIMP013Telco_RxLEVEL_LEVEL_LABEL) || 
                IsValidID(_TIMP013Telco_RxLEVEL.ID) || 
                IsValidRmrLabel(_TIMP013Telco_RxLEVEL.RmrLabel) || 
                IsValidRmrType(_TIMP013Telco_RxLEVEL.RmrType);
        }
        
        /// <summary>
        /// The prefix is block number 1 followed by the ID, so ID 7 gives "1,7,". The overload
        /// below appends the parameter lines after it.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)1, this.ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        
        /// <summary>
        /// Appends to configString and never clears it: one CRLF-terminated line per parameter, as
        /// prefix, sub-block 1, parameter number, value. With ID 7 and gain -6.5 the first line is
        /// "1,7,1,1,-6.5". string.Format here uses the current culture, so the decimal separator
        /// follows that culture. Bytes print as plain integers and the label prints as-is.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
       		// Config String for parameter 1 is TIMP013Telco_RxLEVEL_LEVEL_GAIN
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)1, TIMP013Telco_RxLEVEL_LEVEL_GAIN);
       		// Config String for parameter 2 is TIMP013Telco_RxLEVEL_LEVEL_MUTE
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)2, TIMP013Telco_RxLEVEL_LEVEL_MUTE);
       		// Config String for parameter 3 is LEVEL_DIAL_TONE_LEVEL
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)3, LEVEL_DIAL_TONE_LEVEL);
       		// Config String for parameter 4 is LEVEL_BOOST_LEVEL
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)4, LEVEL_BOOST_LEVEL);
       		// Config String for parameter 5 is LEVEL_DTMF_LEVEL
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)5, LEVEL_DTMF_LEVEL);
       		// Config String for parameter 6 is LEVEL_AUDIBLE_CONNECT_LEVEL
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)6, LEVEL_AUDIBLE_CONNECT_LEVEL);
       		// Config String for parameter 9 is TIMP013Telco_RxLEVEL_LEVEL_MAX_GAIN
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)9, TIMP013Telco_RxLEVEL_LEVEL_MAX_GAIN);
       		// Config String for parameter 10 is TIMP013Telco_RxLEVEL_LEVEL_MIN_GAIN
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)10, TIMP013Telco_RxLEVEL_LEVEL_MIN_GAIN);
       		// Config String for parameter 11 is TIMP013Telco_RxLEVEL_LEVEL_LABEL
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)11, TIMP013Telco_RxLEVEL_LEVEL_LABEL);

        }
        
        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString with only block 1 and the ID,
        /// for example "1,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)1, this.ID);
        }

        /// <summary>
        /// Sets macrostring to "prefix,value" for one parameter of sub-block 1. For example, prefix
        /// "M" with parameter 4 and a boost of 6 gives "M,6".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
        	// Cleared first, so any other sub-block, or a parameter number with no case (0, 7, 8,
        	// above 11), returns an empty string rather than the caller's old text.
        	macrostring = string.Empty;            
            string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
            if (subBlockNumber == 1)
            {
                switch (parameterNumber)
                {
                    // Config String for parameter 1 is TIMP013Telco_RxLEVEL_LEVEL_GAIN
					case 1 :
						macrostring = string.Format("{0},{1}", prefix, TIMP013Telco_RxLEVEL_LEVEL_GAIN);
						break;
					// Config String for parameter 2 is TIMP013Telco_RxLEVEL_LEVEL_MUTE
					case 2 :
						macrostring = string.Format("{0},{1}", prefix, TIMP013Telco_RxLEVEL_LEVEL_MUTE);
						break;
					// Config String for parameter 3 is LEVEL_DIAL_TONE_LEVEL
					case 3 :
						macrostring = string.Format("{0},{1}", prefix, LEVEL_DIAL_TONE_LEVEL);
						break;
					// Config String for parameter 4 is LEVEL_BOOST_LEVEL
					case 4 :
						macrostring = string.Format("{0},{1}", prefix, LEVEL_BOOST_LEVEL);
						break;
					// Config String for parameter 5 is LEVEL_DTMF_LEVEL
					case 5 :
						macrostring = string.Format("{0},{1}", prefix, LEVEL_DTMF_LEVEL);
						break;
					// Config String for parameter 6 is LEVEL_AUDIBLE_CONNECT_LEVEL
					case 6 :
						macrostring = string.Format("{0},{1}", prefix, LEVEL_AUDIBLE_CONNECT_LEVEL);
						break;
					// Config String for parameter 9 is TIMP013Telco_RxLEVEL_LEVEL_MAX_GAIN
					case 9 :
						macrostring = string.Format("{0},{1}", prefix, TIMP013Telco_RxLEVEL_LEVEL_MAX_GAIN);
						break;
					// Config String for parameter 10 is TIMP013Telco_RxLEVEL_LEVEL_MIN_GAIN
					case 10 :
						macrostring = string.Format("{0},{1}", prefix, TIMP013Telco_RxLEVEL_LEVEL_MIN_GAIN);
						break;
					// Config String for parameter 11 is TIMP013Telco_RxLEVEL_LEVEL_LABEL
					case 11 :
						macrostring = string.Format("{0},{1}", prefix, TIMP013Telco_RxLEVEL_LEVEL_LABEL);
						break;

                }
            }
        }
        
        /// <summary>
        /// Sums the fixed widths: 7+7+7+4+6+6+6+6+129+0 = 178, returned as the text "178". These
        /// are the same per-field widths the payload writer and reader use, ID adding 0.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint parameterLength =
            TIMP013Telco_RxLEVEL_LEVEL_GAIN_MaxParameterSize + 
            TIMP013Telco_RxLEVEL_LEVEL_MUTE_MaxParameterSize + 
            LEVEL_DIAL_TONE_LEVEL_MaxParameterSize + 
            LEVEL_BOOST_LEVEL_MaxParameterSize + 
            LEVEL_DTMF_LEVEL_MaxParameterSize + 
            LEVEL_AUDIBLE_CONNECT_LEVEL_MaxParameterSize + 
            TIMP013Telco_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize + 
            TIMP013Telco_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize + 
            TIMP013Telco_RxLEVEL_LEVEL_LABEL_MaxParameterSize + 
            ID_MaxParameterSize;
            
			payloadLength = string.Format("{0}", parameterLength);
        }

        /// <summary>
        /// Appends fields in parameter order, each padded to its fixed width by C1Packet. The label
        /// is padded with NUL characters to its fixed width and comes last. This order must match
        /// SetEPACommandPayload.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Add each parameter to payload
            
            payload += C1Packet.ConvertNumberToString(TIMP013Telco_RxLEVEL_LEVEL_GAIN, TIMP013Telco_RxLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP013Telco_RxLEVEL_LEVEL_GAIN.ToString().Length);
            // Each call passes the value, its field width and the length of its current ToString()
            // text. For decimals that length counts the sign and trailing zeros, so -6.5 gives 4
            // and 20.000 gives 6.
            payload += C1Packet.ConvertNumberToString(TIMP013Telco_RxLEVEL_LEVEL_MUTE, TIMP013Telco_RxLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP013Telco_RxLEVEL_LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_DIAL_TONE_LEVEL, LEVEL_DIAL_TONE_LEVEL_MaxParameterSize, LEVEL_DIAL_TONE_LEVEL.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_BOOST_LEVEL, LEVEL_BOOST_LEVEL_MaxParameterSize, LEVEL_BOOST_LEVEL.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_DTMF_LEVEL, LEVEL_DTMF_LEVEL_MaxParameterSize, LEVEL_DTMF_LEVEL.ToString().Length);
            payload += C1Packet.ConvertNumberToString(LEVEL_AUDIBLE_CONNECT_LEVEL, LEVEL_AUDIBLE_CONNECT_LEVEL_MaxParameterSize, LEVEL_AUDIBLE_CONNECT_LEVEL.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013Telco_RxLEVEL_LEVEL_MAX_GAIN, TIMP013Telco_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP013Telco_RxLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013Telco_RxLEVEL_LEVEL_MIN_GAIN, TIMP013Telco_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP013Telco_RxLEVEL_LEVEL_MIN_GAIN.ToString().Length);
            // PadRight never truncates; the setter's 129-character limit keeps this field at
            // exactly its width.
            payload += TIMP013Telco_RxLEVEL_LEVEL_LABEL.PadRight((int)TIMP013Telco_RxLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
            
            }
        /// <summary>
        /// Reads fields in the same order and widths that GetEPACommandPayload writes them, with
        /// payloadIndex passed by reference so the helper can move it along. Each decoded value
        /// goes through its setter: out-of-range numbers are clamped, off-grid ones are dropped
        /// without error (keeping the prior value), and each raises a notification.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            // Start at the beginning of the payload
            int payloadIndex = 0;
            
            // Unpack payload
            // For each parameter
            
            TIMP013Telco_RxLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP013Telco_RxLEVEL_LEVEL_GAIN_MaxParameterSize);
            // Convert.ToByte throws OverflowException for a result outside 0..255, before the
            // setter's clamp can act.
            TIMP013Telco_RxLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP013Telco_RxLEVEL_LEVEL_MUTE_MaxParameterSize));
            LEVEL_DIAL_TONE_LEVEL = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, LEVEL_DIAL_TONE_LEVEL_MaxParameterSize);
            LEVEL_BOOST_LEVEL = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, LEVEL_BOOST_LEVEL_MaxParameterSize));
            LEVEL_DTMF_LEVEL = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, LEVEL_DTMF_LEVEL_MaxParameterSize);
            LEVEL_AUDIBLE_CONNECT_LEVEL = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, LEVEL_AUDIBLE_CONNECT_LEVEL_MaxParameterSize);
            TIMP013Telco_RxLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP013Telco_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
            TIMP013Telco_RxLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, TIMP013Telco_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
            // At least 129 characters must remain after the numeric fields, or Substring throws
            // ArgumentOutOfRangeException. Trim('\0') strips the padding from both ends, so a
            // label that itself began or ended with NUL comes back shorter.
            TIMP013Telco_RxLEVEL_LEVEL_LABEL = payload.Substring(payloadIndex, (int)TIMP013Telco_RxLEVEL_LEVEL_LABEL_MaxParameterSize).Trim('\0'); payloadIndex += (int)TIMP013Telco_RxLEVEL_LEVEL_LABEL_MaxParameterSize;
                        
            }
        /// <summary>
        /// Switches notification on or off for every property; calling it with no argument turns it
        /// back on. Changes made while it was off are not replayed afterwards.
        /// </summary>
        public virtual void SetSendNotification(bool send=true)
        {
            _SendNotification = send;
        }
        
        #region Parameter Validity Check Methods
        // PARAMETER VALID CHECK
        
        // Parameter: 1
        // TIMP013Telco_RxLEVEL_LEVEL_GAIN
		protected bool IsValidTIMP013Telco_RxLEVEL_LEVEL_GAIN(decimal timp013telco_rxlevel_level_gain)
		{
			// Works in thousandths. The value times 1000 is rounded to a long by Convert.ToInt64
			// (ties to even), checked against -65000..20000, and must then be a multiple of 500.
			// For example, -6.5 gives -6500 and passes, while 3.25 gives 3250, remainder 250, and
			// fails. The rounding hides digits below 0.0005: 0.5004 becomes 500 and passes, and
			// the setter stores 0.5004 as given.
			bool isValid = true;
			                        
            // Check range
            if ((Convert.ToInt64(timp013telco_rxlevel_level_gain * 1000.0M) < Convert.ToInt64(-65.000M * 1000.0M)) || (Convert.ToInt64(timp013telco_rxlevel_level_gain * 1000.0M) > Convert.ToInt64(20.000M * 1000.0M))) 
            { 
                isValid = false; 
            }
            
            // Check resolution
            else if (Convert.ToInt64(timp013telco_rxlevel_level_gain * 1000.0M) % Convert.ToInt64(0.500M * 1000.0M) != 0 && timp013telco_rxlevel_level_gain != 20.000M) 
            { 
                // Reached for in-range values off the 0.5 grid. 20.000 is exempt from this test,
                // but it lies on the grid anyway.
                isValid = false; 
            }
                       
		    return isValid;
		}
		
		// Parameter: 2
        // TIMP013Telco_RxLEVEL_LEVEL_MUTE
		protected bool IsValidTIMP013Telco_RxLEVEL_LEVEL_MUTE(byte timp013telco_rxlevel_level_mute)
		{
			// In effect, a byte from 0 to 2 is valid.
			bool isValid = true;
			                        
            // Check range
            if (timp013telco_rxlevel_level_mute < 0 || timp013telco_rxlevel_level_mute > 2) 
            { 
                isValid = false; 
            }
            
            // Check resolution
            else if (timp013telco_rxlevel_level_mute % 1 != 0 && timp013telco_rxlevel_level_mute != 2) 
            { 
                isValid = false; 
            }
                       
		    return isValid;
		}
		
		// Parameter: 3
        // LEVEL_DIAL_TONE_LEVEL
		protected bool IsValidLEVEL_DIAL_TONE_LEVEL(decimal level_dial_tone_level)
		{
			// Same thousandths scheme as the gain check, with range -12000..12000 and step 500.
			// For example, -6.0 gives -6000 and passes, while 2.75 gives 2750, remainder 250, and
			// fails.
			bool isValid = true;
			                        
            // Check range
            if ((Convert.ToInt64(level_dial_tone_level * 1000.0M) < Convert.ToInt64(-12.000M * 1000.0M)) || (Convert.ToInt64(level_dial_tone_level * 1000.0M) > Convert.ToInt64(12.000M * 1000.0M))) 
            { 
                isValid = false; 
            }
            
            // Check resolution
            else if (Convert.ToInt64(level_dial_tone_level * 1000.0M) % Convert.ToInt64(0.500M * 1000.0M) != 0 && level_dial_tone_level != 12.000M) 
            { 
                isValid = false; 
            }
                       
		    return isValid;
		}
		
		// Parameter: 4
        // LEVEL_BOOST_LEVEL
		protected bool IsValidLEVEL_BOOST_LEVEL(byte level_boost_level)
		{
			// Range 0..12 with step 3, so 0, 3, 6, 9 and 12 pass. 12 is also named as the exempt
			// upper bound.
			bool isValid = true;
			                        
            // Check range
            if (level_boost_level < 0 || level_boost_level > 12) 
            { 
                isValid = false; 
            }
            
            // Check resolution
            else if (level_boost_level % 3 != 0 && level_boost_level != 12) 
            { 
                isValid = false; 
            }
                       
		    return isValid;
		}
		
		// Parameter: 5
        // LEVEL_DTMF_LEVEL
		protected bool IsValidLEVEL_DTMF_LEVEL(decimal level_dtmf_level)
		{
			// Same rule as IsValidLEVEL_DIAL_TONE_LEVEL: -12..12 in 0.5 steps, measured in
			// thousandths.
			bool isValid = true;
			                        
            // Check range
            if ((Convert.ToInt64(level_dtmf_level * 1000.0M) < Convert.ToInt64(-12.000M * 1000.0M)) || (Convert.ToInt64(level_dtmf_level * 1000.0M) > Convert.ToInt64(12.000M * 1000.0M))) 
            { 
                isValid = false; 
            }
            
            // Check resolution
            else if (Convert.ToInt64(level_dtmf_level * 1000.0M) % Convert.ToInt64(0.500M * 1000.0M) != 0 && level_dtmf_level != 12.000M) 
            { 
                isValid = false; 
            }
                       
		    return isValid;
		}
		
		// Parameter: 6
        // LEVEL_AUDIBLE_CONNECT_LEVEL
		protected bool IsValidLEVEL_AUDIBLE_CONNECT_LEVEL(decimal level_audible_connect_level)
		{
			// Same rule as IsValidLEVEL_DIAL_TONE_LEVEL: -12..12 in 0.5 steps, measured in
			// thousandths.
			bool isValid = true;
			                        
            // Check range
            if ((Convert.ToInt64(level_audible_connect_level * 1000.0M) < Convert.ToInt64(-12.000M * 1000.0M)) || (Convert.ToInt64(level_audible_connect_level * 1000.0M) > Convert.ToInt64(12.000M * 1000.0M))) 
            { 
                isValid = false; 
            }
            
            // Check resolution
            else if (Convert.ToInt64(level_audible_connect_level * 1000.0M) % Convert.ToInt64(0.500M * 1000.0M) != 0 && level_audible_connect_level != 12.000M) 
            { 
                isValid = false; 
            }
                       
		    return isValid;
		}
		
		// Parameter: 9
        // TIMP013Telco_RxLEVEL_LEVEL_MAX_GAIN
		protected bool IsValidTIMP013Telco_RxLEVEL_LEVEL_MAX_GAIN(decimal timp013telco_rxlevel_level_max_gain)
		{
			// Same -65..20 range and 0.5 step as IsValidTIMP013Telco_RxLEVEL_LEVEL_GAIN, including
			// the thousandths rounding.
			bool isValid = true;
			                        
            // Check range
            if ((Convert.ToInt64(timp013telco_rxlevel_level_max_gain * 1000.0M) < Convert.ToInt64(-65.000M * 1000.0M)) || (Convert.ToInt64(timp013telco_rxlevel_level_max_gain * 1000.0M) > Convert.ToInt64(20.000M * 1000.0M))) 
            { 
                isValid = false; 
            }
            
            // Check resolution
            else if (Convert.ToInt64(timp013telco_rxlevel_level_max_gain * 1000.0M) % Convert.ToInt64(0.500M * 1000.0M) != 0 && timp013telco_rxlevel_level_max_gain != 20.000M) 
            { 
                isValid = false; 
            }
                       
		    return isValid;
		}
		
		// Parameter: 10
        // TIMP013Telco_RxLEVEL_LEVEL_MIN_GAIN
		protected bool IsValidTIMP013Telco_RxLEVEL_LEVEL_MIN_GAIN(decimal timp013telco_rxlevel_level_min_gain)
		{
			// Same -65..20 range and 0.5 step as IsValidTIMP013Telco_RxLEVEL_LEVEL_GAIN. The
			// exemption is for the upper bound 20.000, not for -65.
			bool isValid = true;
			                        
            // Check range
            if ((Convert.ToInt64(timp013telco_rxlevel_level_min_gain * 1000.0M) < Convert.ToInt64(-65.000M * 1000.0M)) || (Convert.ToInt64(timp013telco_rxlevel_level_min_gain * 1000.0M) > Convert.ToInt64(20.000M * 1000.0M))) 
            { 
                isValid = false; 
            }
            
            // Check resolution
            else if (Convert.ToInt64(timp013telco_rxlevel_level_min_gain * 1000.0M) % Convert.ToInt64(0.500M * 1000.0M) != 0 && timp013telco_rxlevel_level_min_gain != 20.000M) 
            { 
                isValid = false; 
            }
                       
		    return isValid;
		}
		
		// Parameter: 11
        // TIMP013Telco_RxLEVEL_LEVEL_LABEL
		protected bool IsValidTIMP013Telco_RxLEVEL_LEVEL_LABEL(string timp013telco_rxlevel_level_label)
		{
			// Only null and lengths over 129 fail. The empty string, the constructor's default,
			// passes.
			bool isValid = true;
			                        
            // Check range     
            if (timp013telco_rxlevel_level_label == null || timp013telco_rxlevel_level_label.Length < 0 || timp013telco_rxlevel_level_label.Length > 129) 
            { 
                isValid = false; 
            }
                      
		    return isValid;
		}
		
				
		// General Property: ID
		protected bool IsValidID(uint id)
		{
			// In effect, any uint up to 4294967040 is valid.
			bool isValid = true;
			                        
            // Check range
            if ((id < 0 || id > 4294967040))
            { 
                isValid = false; 
            }
            
            // Check resolution
            else if ((id % 1 != 0 && id != 4294967040))
            { 
                isValid = false; 
            }
                       
		    return isValid;
		}
		
		// General Property: RmrLabel
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			// Null or more than 255 characters fails; the empty string passes.
			bool isValid = true;
			                        
            // Check range     
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) 
            { 
                isValid = false; 
            }
                      
		    return isValid;
		}
		
		// General Property: RmrType
		protected bool IsValidRmrType(string rmrtype)
		{
			// Null or more than 255 characters fails; the empty string passes.
			bool isValid = true;
			                        
            // Check range     
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) 
            { 
                isValid = false; 
            }
                      
		    return isValid;
		}
		
        #endregion

        // PROPERTY CHANGED
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached and notification is on. Virtual, so a
        /// derived class can intercept or extend every property notification.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
