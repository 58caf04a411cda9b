/*
 * Holds the settings of one compressor block as an object that bound views can watch, and turns
 * them into and out of the text formats used elsewhere in the program. Every value lives in one
 * private struct. Each numeric property clamps a new value to its range, checks it with the
 * matching IsValid method, stores it only if the check passes, and then raises PropertyChanged
 * unless notifications are switched off. The config and macro methods number the nine compressor
 * settings 1 to 9, as the static metadata does, and the payload methods write and read them in
 * that order using the maximum field sizes. ID, RmrLabel and RmrType are copied and compared but
 * are not part of the payload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;


namespace DaldaVan
{
    /// <summary>
    /// Implements INotifyPropertyChanged so that bound views see each property set. Events go out
    /// through OnPropertyChanged, which also honours the _SendNotification switch.
    /// </summary>
    public class CTIMP013ProcessingCOMPRESSOR : INotifyPropertyChanged
    {

        // START INCLUDE for CTIMP013ProcessingCOMPRESSORgeneratorcs_private_struct_000

#pragma warning disable 1591
        
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP013ProcessingCOMPRESSOR
        {

            /// <summary>
            /// Backing fields for every public property. Equals compares these fields between two
            /// instances directly, so a field added here also needs a line in Equals, SetValues and
            /// SetDefaultValues to be compared, copied and reset.
            /// </summary>
            public byte TIMP013ProcessingCOMPRESSOR_COMPRESSOR_ENABLE;

            public byte TIMP013ProcessingCOMPRESSOR_COMPRESSOR_GROUP;

            /// <summary>
            /// Decimal fields keep the scale of the value last stored, and that scale shows when
            /// they are formatted: a value clamped to 20.000m prints as 20.000, while the default
            /// 0.0m prints as 0.0.
            /// </summary>
            public decimal TIMP013ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN;

            public decimal TIMP013ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD;

            public decimal TIMP013ProcessingCOMPRESSOR_COMPRESSOR_ATTACK;

            public byte TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO;

            public ushort TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RELEASE;

            public byte TIMP013ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE;

            public decimal TIMP013ProcessingCOMPRESSOR_COMPRESSOR_DELAY;

            /// <summary>
            /// ID appears only in the config and group strings. RmrLabel and RmrType are not
            /// written by any of the config, macro or payload methods.
            /// </summary>
            public uint ID;

            public string RmrLabel;

            public string RmrType;

        }
#pragma warning restore 1591
        // END INCLUDE for CTIMP013ProcessingCOMPRESSORgeneratorcs_private_struct_000
            
        // START INCLUDE for CTIMP013ProcessingCOMPRESSORgeneratorcs_private_member_000
    	private STIMP013ProcessingCOMPRESSOR _TIMP013ProcessingCOMPRESSOR;
	
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Switch read by every property setter and again by OnPropertyChanged. When it is false,
        /// sets still clamp, check and store values but raise no event. SetSendNotification changes
        /// it.
        /// </summary>
        protected bool _SendNotification = true;
        // END INCLUDE for CTIMP013ProcessingCOMPRESSORgeneratorcs_private_member_000
        

        // START INCLUDE for CTIMP013ProcessingCOMPRESSORgeneratorcs_constructor_000
        public CTIMP013ProcessingCOMPRESSOR()
        {
            // The struct starts with null strings. Giving them empty strings here means the
            // RmrLabel and RmrType setters called from SetDefaultValues see no change.
            _TIMP013ProcessingCOMPRESSOR.RmrLabel = string.Empty;
            _TIMP013ProcessingCOMPRESSOR.RmrType = string.Empty;
            // Defaults go through the property setters, so they are clamped and checked like any
            // other value. The call is virtual, so an override in a derived class runs before that
            // class's own constructor body. No handler can have subscribed yet, so the base
            // OnPropertyChanged raises nothing here.
            SetDefaultValues();
        }
	
	    /// <summary>
	    /// Copy constructor. The new object first gets its defaults from this(), then SetValues
	    /// copies each property of the source through the setters. A null source throws
	    /// NullReferenceException at the first property read.
	    /// </summary>
	    public CTIMP013ProcessingCOMPRESSOR(CTIMP013ProcessingCOMPRESSOR timp013processingcompressor)
	        : this()
	    {
   			    SetValues(timp013processingcompressor);
	    }

     	~CTIMP013ProcessingCOMPRESSOR()
	    {
	    }
        // END INCLUDE for CTIMP013ProcessingCOMPRESSORgeneratorcs_constructor_000
	    
	    // START INCLUDE for CTIMP013ProcessingCOMPRESSORgeneratorcs_member_000

        public byte TIMP013ProcessingCOMPRESSOR_COMPRESSOR_ENABLE
	    {
 	        get
    	    {
	            return _TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_ENABLE;
    	    }
    	    // Setter pattern shared by all numeric properties: clamp, then check, then store, then
    	    // notify. Here the clamp range is 0–2, so setting 7 stores 2.
    	    set
    	    {
            	 // Only a value that differs from the stored one reaches the clamp and check. An
            	 // equal value leaves the struct untouched and goes straight to the notification.
            	 if (value != _TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_ENABLE)
            	 {
            	     {
                			     byte tempValue = value;
                			     // trim max value
                                 if (tempValue > 2)
                                 {
                                     tempValue = 2;
                                 }

                                 // trim min value
                                 if (tempValue < 0)
                                 {
                                     tempValue = 0;
                                 }
                                 
                			     // For whole-number settings the clamp already keeps the value
                			     // inside the range the check tests, so a clamped value passes
                			     // here.
                			     if (IsValidTIMP013ProcessingCOMPRESSOR_COMPRESSOR_ENABLE( tempValue ))
    	                                 _TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_ENABLE = tempValue;
            	     }
            	 }
            	 // Raised after every set while notifications are on. This includes a set to the
            	 // same value and one the check rejected, so handlers cannot assume the property
            	 // actually changed.
            	 if (_SendNotification)
            	 {
 				   OnPropertyChanged("TIMP013ProcessingCOMPRESSOR_COMPRESSOR_ENABLE");
			     }   	         
    	     }
	    }
	    
        public byte TIMP013ProcessingCOMPRESSOR_COMPRESSOR_GROUP
	    {
 	        get
    	    {
	            return _TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_GROUP;
    	    }
    	    set
    	    {
            	 // Clamped to 0–4 before the check. Setting 9 stores 4, and any byte that differs
            	 // from the stored value ends up stored once clamped.
            	 if (value != _TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_GROUP)
            	 {
            	     {
                			     byte tempValue = value;
                			     // trim max value
                                 if (tempValue > 4)
                                 {
                                     tempValue = 4;
                                 }

                                 // trim min value
                                 if (tempValue < 0)
                                 {
                                     tempValue = 0;
                                 }
                                 
                			     if (IsValidTIMP013ProcessingCOMPRESSOR_COMPRESSOR_GROUP( tempValue ))
    	                                 _TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_GROUP = tempValue;
            	     }
            	 }
            	 if (_SendNotification)
            	 {
 				   OnPropertyChanged("TIMP013ProcessingCOMPRESSOR_COMPRESSOR_GROUP");
			     }   	         
    	     }
	    }
	    
        public decimal TIMP013ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN
	    {
 	        get
    	    {
	            return _TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN;
    	    }
    	    set
    	    {
            	 // Clamped to 0–20, then the check requires a multiple of 0.5. Setting 25 stores
            	 // 20.000m. Setting 3.2 passes the clamp but fails the step test (3200 % 500 =
            	 // 200), so the old value stays and the notification is still raised.
            	 if (value != _TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN)
            	 {
            	     {
                			     decimal tempValue = value;
                			     // trim max value
                                 if (tempValue > 20.000m)
                                 {
                                     tempValue = 20.000m;
                                 }

                                 // trim min value
                                 if (tempValue < 0.000m)
                                 {
                                     tempValue = 0.000m;
                                 }
                                 
                			     if (IsValidTIMP013ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN( tempValue ))
    	                                 _TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN = tempValue;
            	     }
            	 }
            	 if (_SendNotification)
            	 {
 				   OnPropertyChanged("TIMP013ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN");
			     }   	         
    	     }
	    }
	    
        public decimal TIMP013ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD
	    {
 	        get
    	    {
	            return _TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD;
    	    }
    	    set
    	    {
            	 // The only setting with a negative floor; values are clamped to −60 through 20.
            	 // Setting −75 stores −60.000m, −12.5 passes (−12500 % 500 = 0), and −12.3 fails
            	 // because −12300 % 500 is −300, so the earlier threshold is kept.
            	 if (value != _TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD)
            	 {
            	     {
                			     decimal tempValue = value;
                			     // trim max value
                                 if (tempValue > 20.000m)
                                 {
                                     tempValue = 20.000m;
                                 }

                                 // trim min value
                                 if (tempValue < -60.000m)
                                 {
                                     tempValue = -60.000m;
                                 }
                                 
                			     if (IsValidTIMP013ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD( tempValue ))
    	                                 _TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD = tempValue;
            	     }
            	 }
            	 if (_SendNotification)
            	 {
 				   OnPropertyChanged("TIMP013ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD");
			     }   	         
    	     }
	    }
	    
        public decimal TIMP013ProcessingCOMPRESSOR_COMPRESSOR_ATTACK
	    {
 	        get
    	    {
	            return _TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_ATTACK;
    	    }
    	    set
    	    {
            	 // Clamped to 0–100 in steps of 0.5. The default 10.0 passes (10000 % 500 = 0).
            	 // Setting 10.25 is rejected and the stored attack is left as it was.
            	 if (value != _TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_ATTACK)
            	 {
            	     {
                			     decimal tempValue = value;
                			     // trim max value
                                 if (tempValue > 100.000m)
                                 {
                                     tempValue = 100.000m;
                                 }

                                 // trim min value
                                 if (tempValue < 0.000m)
                                 {
                                     tempValue = 0.000m;
                                 }
                                 
                			     if (IsValidTIMP013ProcessingCOMPRESSOR_COMPRESSOR_ATTACK( tempValue ))
    	                                 _TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_ATTACK = tempValue;
            	     }
            	 }
            	 if (_SendNotification)
            	 {
 				   OnPropertyChanged("TIMP013ProcessingCOMPRESSOR_COMPRESSOR_ATTACK");
			     }   	         
    	     }
	    }
	    
        public byte TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO
	    {
 	        get
    	    {
	            return _TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO;
    	    }
    	    set
    	    {
            	 // The lower bound is 1, not 0. Setting 0 stores 1, setting 30 stores 20, and
            	 // every whole number between them is accepted.
            	 if (value != _TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO)
            	 {
            	     {
                			     byte tempValue = value;
                			     // trim max value
                                 if (tempValue > 20)
                                 {
                                     tempValue = 20;
                                 }

                                 // trim min value
                                 if (tempValue < 1)
                                 {
                                     tempValue = 1;
                                 }
                                 
                			     if (IsValidTIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO( tempValue ))
    	                                 _TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO = tempValue;
            	     }
            	 }
            	 if (_SendNotification)
            	 {
 				   OnPropertyChanged("TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO");
			     }   	         
    	     }
	    }
	    
        public ushort TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RELEASE
	    {
 	        get
    	    {
	            return _TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RELEASE;
    	    }
    	    set
    	    {
            	 // Uses a ushort range of 100–2000 with step 1. Setting 50 stores 100, 5000 stores
            	 // 2000, and 750 is stored as given.
            	 if (value != _TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RELEASE)
            	 {
            	     {
                			     ushort tempValue = value;
                			     // trim max value
                                 if (tempValue > 2000)
                                 {
                                     tempValue = 2000;
                                 }

                                 // trim min value
                                 if (tempValue < 100)
                                 {
                                     tempValue = 100;
                                 }
                                 
                			     if (IsValidTIMP013ProcessingCOMPRESSOR_COMPRESSOR_RELEASE( tempValue ))
    	                                 _TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RELEASE = tempValue;
            	     }
            	 }
            	 if (_SendNotification)
            	 {
 				   OnPropertyChanged("TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RELEASE");
			     }   	         
    	     }
	    }
	    
        public byte TIMP013ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE
	    {
 	        get
    	    {
	            return _TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE;
    	    }
    	    set
    	    {
            	 // Uses the same 0–2 clamp as the enable setting, so setting 3 stores 2.
            	 if (value != _TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE)
            	 {
            	     {
                			     byte tempValue = value;
                			     // trim max value
                                 if (tempValue > 2)
                                 {
                                     tempValue = 2;
                                 }

                                 // trim min value
                                 if (tempValue < 0)
                                 {
                                     tempValue = 0;
                                 }
                                 
                			     if (IsValidTIMP013ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE( tempValue ))
    	                                 _TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE = tempValue;
            	     }
            	 }
            	 if (_SendNotification)
            	 {
 				   OnPropertyChanged("TIMP013ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE");
			     }   	         
    	     }
	    }
	    
        public decimal TIMP013ProcessingCOMPRESSOR_COMPRESSOR_DELAY
	    {
 	        get
    	    {
	            return _TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_DELAY;
    	    }
    	    set
    	    {
            	 // The widest decimal range, 0–250, still in steps of 0.5. Setting 260 stores
            	 // 250.000m, and 0.75 is rejected because 750 % 500 = 250.
            	 if (value != _TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_DELAY)
            	 {
            	     {
                			     decimal tempValue = value;
                			     // trim max value
                                 if (tempValue > 250.000m)
                                 {
                                     tempValue = 250.000m;
                                 }

                                 // trim min value
                                 if (tempValue < 0.000m)
                                 {
                                     tempValue = 0.000m;
                                 }
                                 
                			     if (IsValidTIMP013ProcessingCOMPRESSOR_COMPRESSOR_DELAY( tempValue ))
    	                                 _TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_DELAY = tempValue;
            	     }
            	 }
            	 if (_SendNotification)
            	 {
 				   OnPropertyChanged("TIMP013ProcessingCOMPRESSOR_COMPRESSOR_DELAY");
			     }   	         
    	     }
	    }
	    
        public uint ID
	    {
 	        get
    	    {
	            return _TIMP013ProcessingCOMPRESSOR.ID;
    	    }
    	    set
    	    {
            	 // Values above 4294967040 are lowered to it. IsValidID accepts every value the
            	 // clamp can produce, so a differing ID is always stored after clamping.
            	 if (value != _TIMP013ProcessingCOMPRESSOR.ID)
            	 {
            	     {
                			     uint tempValue = value;
                			     // trim max value
                                 if (tempValue > 4294967040)
                                 {
                                     tempValue = 4294967040;
                                 }

                                 // trim min value
                                 if (tempValue < 0)
                                 {
                                     tempValue = 0;
                                 }
                                 
                			     if (IsValidID( tempValue ))
    	                                 _TIMP013ProcessingCOMPRESSOR.ID = tempValue;
            	     }
            	 }
            	 if (_SendNotification)
            	 {
 				   OnPropertyChanged("ID");
			     }   	         
    	     }
	    }
	    
        public string RmrLabel
	    {
 	        get
    	    {
	            return _TIMP013ProcessingCOMPRESSOR.RmrLabel;
    	    }
    	    set
    	    {
            	 // Strings are neither clamped nor truncated. Null, or anything longer than 255
            	 // characters, fails IsValidRmrLabel and leaves the old label in place. The !=
            	 // test compares string contents, not references.
            	 if (value != _TIMP013ProcessingCOMPRESSOR.RmrLabel)
            	 {
            	     {
                			     string tempValue = value;
                			     if (IsValidRmrLabel( tempValue ))
    	                                 _TIMP013ProcessingCOMPRESSOR.RmrLabel = tempValue;
            	     }
            	 }
            	 if (_SendNotification)
            	 {
 				   OnPropertyChanged("RmrLabel");
			     }   	         
    	     }
	    }
	    
        public string RmrType
	    {
 	        get
    	    {
	            return _TIMP013ProcessingCOMPRESSOR.RmrType;
    	    }
    	    set
    	    {
            	 // Follows the same rules as RmrLabel: null or a string over 255 characters is
            	 // ignored, and anything else is stored as given.
            	 if (value != _TIMP013ProcessingCOMPRESSOR.RmrType)
            	 {
            	     {
                			     string tempValue = value;
                			     if (IsValidRmrType( tempValue ))
    	                                 _TIMP013ProcessingCOMPRESSOR.RmrType = tempValue;
            	     }
            	 }
            	 if (_SendNotification)
            	 {
 				   OnPropertyChanged("RmrType");
			     }   	         
    	     }
	    }
	    
        /// <summary>
        /// Fixed metadata for each setting. Parameter numbers 1–9 match the numbers that the config
        /// lines and GetEPAMacroString write for each compressor setting. Those methods use literal
        /// numbers, so renumbering here alone does not change their output.
        /// </summary>
        public static uint TIMP013ProcessingCOMPRESSOR_COMPRESSOR_ENABLE_ParameterNumber
	    {
	        get
	        {
	            return 1;
	        }
	    }
        /// <summary>
        /// The maximum field sizes feed GetEPAPayloadLength, GetEPACommandPayload and
        /// SetEPACommandPayload. Changing one alters the payload layout and its stated length
        /// together.
        /// </summary>
        public static uint TIMP013ProcessingCOMPRESSOR_COMPRESSOR_ENABLE_MaxParameterSize
	    {
	        get
	        {
	            return 3;
	        }
	    }
        /// <summary>
        /// Property IDs run from 631 to 639 for the nine compressor settings, in parameter order.
        /// </summary>
        public static uint TIMP013ProcessingCOMPRESSOR_COMPRESSOR_ENABLE_PropertyID
	    {
	        get
	        {
	            return 631;
	        }
	    }
        public static uint TIMP013ProcessingCOMPRESSOR_COMPRESSOR_GROUP_ParameterNumber
	    {
	        get
	        {
	            return 2;
	        }
	    }
        public static uint TIMP013ProcessingCOMPRESSOR_COMPRESSOR_GROUP_MaxParameterSize
	    {
	        get
	        {
	            return 5;
	        }
	    }
        public static uint TIMP013ProcessingCOMPRESSOR_COMPRESSOR_GROUP_PropertyID
	    {
	        get
	        {
	            return 632;
	        }
	    }
        public static uint TIMP013ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN_ParameterNumber
	    {
	        get
	        {
	            return 3;
	        }
	    }
        public static uint TIMP013ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN_MaxParameterSize
	    {
	        get
	        {
	            return 6;
	        }
	    }
        public static uint TIMP013ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN_PropertyID
	    {
	        get
	        {
	            return 633;
	        }
	    }
        public static uint TIMP013ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD_ParameterNumber
	    {
	        get
	        {
	            return 4;
	        }
	    }
        public static uint TIMP013ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD_MaxParameterSize
	    {
	        get
	        {
	            return 7;
	        }
	    }
        public static uint TIMP013ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD_PropertyID
	    {
	        get
	        {
	            return 634;
	        }
	    }
        public static uint TIMP013ProcessingCOMPRESSOR_COMPRESSOR_ATTACK_ParameterNumber
	    {
	        get
	        {
	            return 5;
	        }
	    }
        public static uint TIMP013ProcessingCOMPRESSOR_COMPRESSOR_ATTACK_MaxParameterSize
	    {
	        get
	        {
	            return 7;
	        }
	    }
        public static uint TIMP013ProcessingCOMPRESSOR_COMPRESSOR_ATTACK_PropertyID
	    {
	        get
	        {
	            return 635;
	        }
	    }
        public static uint TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO_ParameterNumber
	    {
	        get
	        {
	            return 6;
	        }
	    }
        public static uint TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO_MaxParameterSize
	    {
	        get
	        {
	            return 6;
	        }
	    }
        public static uint TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO_PropertyID
	    {
	        get
	        {
	            return 636;
	        }
	    }
        public static uint TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RELEASE_ParameterNumber
	    {
	        get
	        {
	            return 7;
	        }
	    }
        public static uint TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RELEASE_MaxParameterSize
	    {
	        get
	        {
	            return 8;
	        }
	    }
        public static uint TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RELEASE_PropertyID
	    {
	        get
	        {
	            return 637;
	        }
	    }
        public static uint TIMP013ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE_ParameterNumber
	    {
	        get
	        {
	            return 8;
	        }
	    }
        public static uint TIMP013ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE_MaxParameterSize
	    {
	        get
	        {
	            return 3;
	        }
	    }
        public static uint TIMP013ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE_PropertyID
	    {
	        get
	        {
	            return 638;
	        }
	    }
        public static uint TIMP013ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ParameterNumber
	    {
	        get
	        {
	            return 9;
	        }
	    }
        public static uint TIMP013ProcessingCOMPRESSOR_COMPRESSOR_DELAY_MaxParameterSize
	    {
	        get
	        {
	            return 8;
	        }
	    }
        public static uint TIMP013ProcessingCOMPRESSOR_COMPRESSOR_DELAY_PropertyID
	    {
	        get
	        {
	            return 639;
	        }
	    }
        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number and size 0. ID_MaxParameterSize is added
        /// into the payload length but adds nothing to it.
        /// </summary>
        public static uint ID_ParameterNumber
	    {
	        get
	        {
	            return 0;
	        }
	    }
        public static uint ID_MaxParameterSize
	    {
	        get
	        {
	            return 0;
	        }
	    }
        public static uint ID_PropertyID
	    {
	        get
	        {
	            return 5480;
	        }
	    }
        public static uint RmrLabel_ParameterNumber
	    {
	        get
	        {
	            return 0;
	        }
	    }
        public static uint RmrLabel_MaxParameterSize
	    {
	        get
	        {
	            return 0;
	        }
	    }
        /// <summary>
        /// RmrLabel and RmrType use property IDs 65538 and 65539, outside the 631–639 series of the
        /// compressor settings.
        /// </summary>
        public static uint RmrLabel_PropertyID
	    {
	        get
	        {
	            return 65538;
	        }
	    }
        public static uint RmrType_ParameterNumber
	    {
	        get
	        {
	            return 0;
	        }
	    }
        public static uint RmrType_MaxParameterSize
	    {
	        get
	        {
	            return 0;
	        }
	    }
        public static uint RmrType_PropertyID
	    {
	        get
	        {
	            return 65539;
	        }
	    }
	    
        /// <summary>
        /// Resets every property through its setter, so each default is clamped, checked and
        /// announced like a user change. Every default is in range and on step: for example, attack
        /// 10.0 gives 10000 % 500 = 0 and is stored.
        /// </summary>
        public virtual void SetDefaultValues()
        {

            TIMP013ProcessingCOMPRESSOR_COMPRESSOR_ENABLE = 0;

            TIMP013ProcessingCOMPRESSOR_COMPRESSOR_GROUP = 0;

            TIMP013ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN = 0.0m;

            TIMP013ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD = 0.0m;

            TIMP013ProcessingCOMPRESSOR_COMPRESSOR_ATTACK = 10.0m;

            // The ratio default is 1 because the setter's lower bound would raise 0 to 1 anyway.
            TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO = 1;

            TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RELEASE = 500;

            TIMP013ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE = 0;

            TIMP013ProcessingCOMPRESSOR_COMPRESSOR_DELAY = 0.0m;

            // ID also returns to 0, so a reset clears the identity written into config and group
            // strings.
            ID = 0;

            RmrLabel = "";

            RmrType = "";
        }

        /// <summary>
        /// Copies each property of the source through this object's setters, in the same order as
        /// SetDefaultValues. The source's values already passed the same clamps and checks, so they
        /// are stored unchanged, and one notification is raised per property.
        /// </summary>
        public void SetValues(CTIMP013ProcessingCOMPRESSOR timp013processingcompressor)
        {

            TIMP013ProcessingCOMPRESSOR_COMPRESSOR_ENABLE = timp013processingcompressor.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_ENABLE;

            TIMP013ProcessingCOMPRESSOR_COMPRESSOR_GROUP = timp013processingcompressor.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_GROUP;

            TIMP013ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN = timp013processingcompressor.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN;

            TIMP013ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD = timp013processingcompressor.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD;

            TIMP013ProcessingCOMPRESSOR_COMPRESSOR_ATTACK = timp013processingcompressor.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_ATTACK;

            TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO = timp013processingcompressor.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO;

            TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RELEASE = timp013processingcompressor.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RELEASE;

            TIMP013ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE = timp013processingcompressor.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE;

            TIMP013ProcessingCOMPRESSOR_COMPRESSOR_DELAY = timp013processingcompressor.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_DELAY;

            ID = timp013processingcompressor.ID;

            RmrLabel = timp013processingcompressor.RmrLabel;

            RmrType = timp013processingcompressor.RmrType;
        }
        
        /// <summary>
        /// Two instances are equal only when every backing field matches, ID and both strings
        /// included. Decimal == compares numeric value, so an attack of 10.0m equals one of 10.000m
        /// even though the two format differently.
        /// </summary>
        public override bool Equals(object other)
		{
            return ((other is CTIMP013ProcessingCOMPRESSOR) &&
            (_TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_ENABLE == ((CTIMP013ProcessingCOMPRESSOR)other)._TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_ENABLE) &&
            (_TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_GROUP == ((CTIMP013ProcessingCOMPRESSOR)other)._TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_GROUP) &&
            (_TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN == ((CTIMP013ProcessingCOMPRESSOR)other)._TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN) &&
            (_TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD == ((CTIMP013ProcessingCOMPRESSOR)other)._TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD) &&
            (_TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_ATTACK == ((CTIMP013ProcessingCOMPRESSOR)other)._TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_ATTACK) &&
            (_TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO == ((CTIMP013ProcessingCOMPRESSOR)other)._TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO) &&
            (_TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RELEASE == ((CTIMP013ProcessingCOMPRESSOR)other)._TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RELEASE) &&
            (_TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE == ((CTIMP013ProcessingCOMPRESSOR)other)._TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE) &&
            (_TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_DELAY == ((CTIMP013ProcessingCOMPRESSOR)other)._TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_DELAY) &&
            (_TIMP013ProcessingCOMPRESSOR.ID == ((CTIMP013ProcessingCOMPRESSOR)other)._TIMP013ProcessingCOMPRESSOR.ID) &&
            (_TIMP013ProcessingCOMPRESSOR.RmrLabel == ((CTIMP013ProcessingCOMPRESSOR)other)._TIMP013ProcessingCOMPRESSOR.RmrLabel) &&
            (_TIMP013ProcessingCOMPRESSOR.RmrType == ((CTIMP013ProcessingCOMPRESSOR)other)._TIMP013ProcessingCOMPRESSOR.RmrType)
            );
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
        public virtual bool IsValid()
        {
            return (
            IsValidTIMP013ProcessingCOMPRESSOR_COMPRESSOR_ENABLE(_TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_ENABLE) ||
            IsValidTIMP013ProcessingCOMPRESSOR_COMPRESSOR_GROUP(_TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_GROUP) ||
            IsValidTIMP013ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN(_TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN) ||
            IsValidTIMP013ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD(_TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD) ||
            IsValidTIMP013ProcessingCOMPRESSOR_COMPRESSOR_ATTACK(_TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_ATTACK) ||
            IsValidTIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO(_TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO) ||
            IsValidTIMP013ProcessingCOMPRESSOR_COMPRESSOR_RELEASE(_TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RELEASE) ||
            IsValidTIMP013ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE(_TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE) ||
            IsValidTIMP013ProcessingCOMPRESSOR_COMPRESSOR_DELAY(_TIMP013ProcessingCOMPRESSOR.TIMP013ProcessingCOMPRESSOR_COMPRESSOR_DELAY) ||
            IsValidID(_TIMP013ProcessingCOMPRESSOR.ID) ||
            IsValidRmrLabel(_TIMP013ProcessingCOMPRESSOR.RmrLabel) ||
            IsValidRmrType(_TIMP013ProcessingCOMPRESSOR.RmrType)
            );
        }
        /// <summary>
        /// Builds a prefix from sub-block 3 and the ID, then passes it to the overload. With ID 7
        /// the prefix is "3,7,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (UInt16)3, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends one line per compressor setting to configString instead of replacing it; a null
        /// string is treated as empty by the concatenation. Each line holds the prefix, sub-block
        /// 3, the parameter number and the value, ended by CR LF. With prefix "3,7," and a ratio of
        /// 4, the sixth line reads "3,7,3,6,4".
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            // String.Format uses the current culture, so decimal settings appear with that
            // culture's decimal separator and with their stored scale.
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 1, TIMP013ProcessingCOMPRESSOR_COMPRESSOR_ENABLE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 2, TIMP013ProcessingCOMPRESSOR_COMPRESSOR_GROUP);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 3, TIMP013ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 4, TIMP013ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 5, TIMP013ProcessingCOMPRESSOR_COMPRESSOR_ATTACK);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 6, TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 7, TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RELEASE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 8, TIMP013ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE);
            configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 3, 9, TIMP013ProcessingCOMPRESSOR_COMPRESSOR_DELAY);
        }

        /// <summary>
        /// Unlike the config overloads, this replaces configString, and the result has no trailing
        /// comma: ID 7 gives "3,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = String.Format("{0},{1}", (UInt16)3, ID);
        }

        /// <summary>
        /// Writes "prefix,value" for one setting, chosen by sub-block and parameter number. Any
        /// combination it does not recognise leaves macrostring empty.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // Cleared first so that every early return and unmatched case yields an empty string
            // rather than the caller's previous text.
            macrostring = string.Empty;

            string instancePrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
     
            // Only sub-block 3 is handled. Any other sub-block number falls through the outer
            // switch and keeps the empty result.
            switch (subBlockNumber)
            {
                case 3:
                    switch (parameterNumber)
                    {
                        // Parameter numbers outside 1–9 return at once with the empty string set
                        // above.
                        default:
                            return;
                        case 1:
                            // Cases follow the static ParameterNumber values. With prefix "M",
                            // parameter 6 and a ratio of 4, the result is "M,4".
                            macrostring = string.Format("{0},{1}", prefix, TIMP013ProcessingCOMPRESSOR_COMPRESSOR_ENABLE);
                            break;
                        case 2:
                            macrostring = string.Format("{0},{1}", prefix, TIMP013ProcessingCOMPRESSOR_COMPRESSOR_GROUP);
                            break;
                        case 3:
                            macrostring = string.Format("{0},{1}", prefix, TIMP013ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN);
                            break;
                        case 4:
                            macrostring = string.Format("{0},{1}", prefix, TIMP013ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD);
                            break;
                        case 5:
                            macrostring = string.Format("{0},{1}", prefix, TIMP013ProcessingCOMPRESSOR_COMPRESSOR_ATTACK);
                            break;
                        case 6:
                            macrostring = string.Format("{0},{1}", prefix, TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO);
                            break;
                        case 7:
                            macrostring = string.Format("{0},{1}", prefix, TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RELEASE);
                            break;
                        case 8:
                            macrostring = string.Format("{0},{1}", prefix, TIMP013ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE);
                            break;
                        case 9:
                            macrostring = string.Format("{0},{1}", prefix, TIMP013ProcessingCOMPRESSOR_COMPRESSOR_DELAY);
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Reports the sum of the maximum field sizes as decimal text: 3 + 5 + 6 + 7 + 7 + 6 + 8 +
        /// 3 + 8 + 0 = 53, so the result is "53" whatever the current values are.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {

            UInt32 calculatedLength = TIMP013ProcessingCOMPRESSOR_COMPRESSOR_ENABLE_MaxParameterSize +
            TIMP013ProcessingCOMPRESSOR_COMPRESSOR_GROUP_MaxParameterSize +
            TIMP013ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN_MaxParameterSize +
            TIMP013ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD_MaxParameterSize +
            TIMP013ProcessingCOMPRESSOR_COMPRESSOR_ATTACK_MaxParameterSize +
            TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO_MaxParameterSize +
            TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RELEASE_MaxParameterSize +
            TIMP013ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE_MaxParameterSize +
            TIMP013ProcessingCOMPRESSOR_COMPRESSOR_DELAY_MaxParameterSize +
            ID_MaxParameterSize +
            0;

            // Assigns rather than appends, so any earlier content of payloadLength is lost.
            payloadLength = String.Format("{0}", calculatedLength);
        }

        /// <summary>
        /// Appends the nine compressor settings in parameter order. Each one goes through
        /// C1Packet.ConvertNumberToString with its value, its maximum field size and the length of
        /// its ToString text. SetEPACommandPayload reads the fields back in this same order, so the
        /// two lists must change together.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(TIMP013ProcessingCOMPRESSOR_COMPRESSOR_ENABLE, TIMP013ProcessingCOMPRESSOR_COMPRESSOR_ENABLE_MaxParameterSize, TIMP013ProcessingCOMPRESSOR_COMPRESSOR_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013ProcessingCOMPRESSOR_COMPRESSOR_GROUP, TIMP013ProcessingCOMPRESSOR_COMPRESSOR_GROUP_MaxParameterSize, TIMP013ProcessingCOMPRESSOR_COMPRESSOR_GROUP.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN, TIMP013ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN_MaxParameterSize, TIMP013ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD, TIMP013ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD_MaxParameterSize, TIMP013ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013ProcessingCOMPRESSOR_COMPRESSOR_ATTACK, TIMP013ProcessingCOMPRESSOR_COMPRESSOR_ATTACK_MaxParameterSize, TIMP013ProcessingCOMPRESSOR_COMPRESSOR_ATTACK.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO, TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO_MaxParameterSize, TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RELEASE, TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RELEASE_MaxParameterSize, TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RELEASE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE, TIMP013ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE_MaxParameterSize, TIMP013ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(TIMP013ProcessingCOMPRESSOR_COMPRESSOR_DELAY, TIMP013ProcessingCOMPRESSOR_COMPRESSOR_DELAY_MaxParameterSize, TIMP013ProcessingCOMPRESSOR_COMPRESSOR_DELAY.ToString().Length);
        }

        /// <summary>
        /// Parses a payload laid out as GetEPACommandPayload writes it. The index pindex is passed
        /// by reference to every C1Packet.ConvertStringToNumber call, together with the field's
        /// maximum size, so each call can move it past the field it read. The field order here must
        /// therefore match the writer exactly.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int pindex = 0;
            // Byte and ushort settings pass through Convert.ToByte or Convert.ToUInt16, which
            // throw OverflowException for a number outside the target type before the setter's
            // clamp is reached. An exception part way through leaves the earlier settings already
            // updated.
            TIMP013ProcessingCOMPRESSOR_COMPRESSOR_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pindex, TIMP013ProcessingCOMPRESSOR_COMPRESSOR_ENABLE_MaxParameterSize));
            TIMP013ProcessingCOMPRESSOR_COMPRESSOR_GROUP = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pindex, TIMP013ProcessingCOMPRESSOR_COMPRESSOR_GROUP_MaxParameterSize));
            // Decimal settings go straight into the setters. An off-step value such as 3.2 is
            // dropped and the previous post gain kept, while 25 is clamped to 20.000m.
            TIMP013ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN = C1Packet.ConvertStringToNumber(payload, ref pindex, TIMP013ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN_MaxParameterSize);
            TIMP013ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD = C1Packet.ConvertStringToNumber(payload, ref pindex, TIMP013ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD_MaxParameterSize);
            TIMP013ProcessingCOMPRESSOR_COMPRESSOR_ATTACK = C1Packet.ConvertStringToNumber(payload, ref pindex, TIMP013ProcessingCOMPRESSOR_COMPRESSOR_ATTACK_MaxParameterSize);
            TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pindex, TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO_MaxParameterSize));
            TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RELEASE = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref pindex, TIMP013ProcessingCOMPRESSOR_COMPRESSOR_RELEASE_MaxParameterSize));
            TIMP013ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref pindex, TIMP013ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE_MaxParameterSize));
            TIMP013ProcessingCOMPRESSOR_COMPRESSOR_DELAY = C1Packet.ConvertStringToNumber(payload, ref pindex, TIMP013ProcessingCOMPRESSOR_COMPRESSOR_DELAY_MaxParameterSize);
        }
   	     // END INCLUDE for CTIMP013ProcessingCOMPRESSORgeneratorcs_member_000


        // START INCLUDE for commongeneratorcs_member_000

        // Set Notification
        public virtual void SetSendNotification(bool send = true)
        {
            // Affects later sets only; nothing is raised afterwards for changes made while
            // notifications were off.
            _SendNotification = send;
        }
     	// END INCLUDE for commongeneratorcs_member_000


        // START INCLUDE for CTIMP013ProcessingCOMPRESSORgeneratorcs_valid_000
       
        protected bool IsValidTIMP013ProcessingCOMPRESSOR_COMPRESSOR_ENABLE(byte timp013processingcompressor_compressor_enable)
        {
            bool rtn = true;
            // Whole-number check. With a step of 1 the remainder is 0 for every value, so only the
            // range 0–2 decides the result.
            if (timp013processingcompressor_compressor_enable < 0 || timp013processingcompressor_compressor_enable > 2)
                rtn = false;
            else if (((timp013processingcompressor_compressor_enable - 0) % 1 != 0) && timp013processingcompressor_compressor_enable != 2)
                rtn = false;
            return rtn; 
        }
        protected bool IsValidTIMP013ProcessingCOMPRESSOR_COMPRESSOR_GROUP(byte timp013processingcompressor_compressor_group)
        {
            bool rtn = true;
            // The same whole-number check with a range of 0–4.
            if (timp013processingcompressor_compressor_group < 0 || timp013processingcompressor_compressor_group > 4)
                rtn = false;
            else if (((timp013processingcompressor_compressor_group - 0) % 1 != 0) && timp013processingcompressor_compressor_group != 4)
                rtn = false;
            return rtn; 
        }
        protected bool IsValidTIMP013ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN(decimal timp013processingcompressor_compressor_post_gain)
        {
            bool rtn = true;
            // Decimal checks work in thousandths. The value is multiplied by 1000, rounded to a
            // whole number by Convert.ToInt64 and compared with the range in thousandths, then
            // must be a multiple of 500, that is of 0.5. For a post gain of 7.5 this gives 7500,
            // inside 0–20000, and 7500 % 500 = 0, so it passes. The second test always accepts the
            // maximum.
            if (Convert.ToInt64(timp013processingcompressor_compressor_post_gain * 1000) < Convert.ToInt64(0.000m) || Convert.ToInt64(timp013processingcompressor_compressor_post_gain * 1000) > Convert.ToInt64(20000.000m))
                rtn = false;
            else if ((Convert.ToInt64(timp013processingcompressor_compressor_post_gain * 1000) % Convert.ToInt64(500.000m) != 0) && timp013processingcompressor_compressor_post_gain != 20.000m)
                rtn = false;
            return rtn; 
        }
        protected bool IsValidTIMP013ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD(decimal timp013processingcompressor_compressor_threshold)
        {
            bool rtn = true;
            // Uses the same method with a range of −60000 to 20000 thousandths. In C# the
            // remainder of a negative number is zero or negative, so −60 gives −60000 % 500 = 0
            // and passes.
            if (Convert.ToInt64(timp013processingcompressor_compressor_threshold * 1000) < Convert.ToInt64(-60000.000m) || Convert.ToInt64(timp013processingcompressor_compressor_threshold * 1000) > Convert.ToInt64(20000.000m))
                rtn = false;
            else if ((Convert.ToInt64(timp013processingcompressor_compressor_threshold * 1000) % Convert.ToInt64(500.000m) != 0) && timp013processingcompressor_compressor_threshold != 20.000m)
                rtn = false;
            return rtn; 
        }
        protected bool IsValidTIMP013ProcessingCOMPRESSOR_COMPRESSOR_ATTACK(decimal timp013processingcompressor_compressor_attack)
        {
            bool rtn = true;
            // Attack is checked from 0 to 100000 thousandths. A value of 99.5 gives 99500, a
            // multiple of 500, and passes.
            if (Convert.ToInt64(timp013processingcompressor_compressor_attack * 1000) < Convert.ToInt64(0.000m) || Convert.ToInt64(timp013processingcompressor_compressor_attack * 1000) > Convert.ToInt64(100000.000m))
                rtn = false;
            else if ((Convert.ToInt64(timp013processingcompressor_compressor_attack * 1000) % Convert.ToInt64(500.000m) != 0) && timp013processingcompressor_compressor_attack != 100.000m)
                rtn = false;
            return rtn; 
        }
        protected bool IsValidTIMP013ProcessingCOMPRESSOR_COMPRESSOR_RATIO(byte timp013processingcompressor_compressor_ratio)
        {
            bool rtn = true;
            // Ratio must lie in 1–20. The step is again 1, so any byte in that range passes.
            if (timp013processingcompressor_compressor_ratio < 1 || timp013processingcompressor_compressor_ratio > 20)
                rtn = false;
            else if (((timp013processingcompressor_compressor_ratio - 1) % 1 != 0) && timp013processingcompressor_compressor_ratio != 20)
                rtn = false;
            return rtn; 
        }
        protected bool IsValidTIMP013ProcessingCOMPRESSOR_COMPRESSOR_RELEASE(ushort timp013processingcompressor_compressor_release)
        {
            bool rtn = true;
            // Release must lie in 100–2000, checked directly on the ushort.
            if (timp013processingcompressor_compressor_release < 100 || timp013processingcompressor_compressor_release > 2000)
                rtn = false;
            else if (((timp013processingcompressor_compressor_release - 100) % 1 != 0) && timp013processingcompressor_compressor_release != 2000)
                rtn = false;
            return rtn; 
        }
        protected bool IsValidTIMP013ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE(byte timp013processingcompressor_compressor_delay_enable)
        {
            bool rtn = true;
            // Uses the same 0–2 rule as the enable check.
            if (timp013processingcompressor_compressor_delay_enable < 0 || timp013processingcompressor_compressor_delay_enable > 2)
                rtn = false;
            else if (((timp013processingcompressor_compressor_delay_enable - 0) % 1 != 0) && timp013processingcompressor_compressor_delay_enable != 2)
                rtn = false;
            return rtn; 
        }
        protected bool IsValidTIMP013ProcessingCOMPRESSOR_COMPRESSOR_DELAY(decimal timp013processingcompressor_compressor_delay)
        {
            bool rtn = true;
            // Delay allows 0 to 250000 thousandths in steps of 500. A value of 125.5 gives 125500
            // and passes.
            if (Convert.ToInt64(timp013processingcompressor_compressor_delay * 1000) < Convert.ToInt64(0.000m) || Convert.ToInt64(timp013processingcompressor_compressor_delay * 1000) > Convert.ToInt64(250000.000m))
                rtn = false;
            else if ((Convert.ToInt64(timp013processingcompressor_compressor_delay * 1000) % Convert.ToInt64(500.000m) != 0) && timp013processingcompressor_compressor_delay != 250.000m)
                rtn = false;
            return rtn; 
        }
        protected bool IsValidID(uint id)
        {
            bool rtn = true;
            // ID passes for any value up to 4294967040, the same bound the setter clamps to.
            if (id < 0 || id > 4294967040)
                rtn = false;
            else if (((id - 0) % 1 != 0) && id != 4294967040)
                rtn = false;
            return rtn; 
        }
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool rtn = true;
            // A label is accepted when it is non-null and at most 255 characters long; the empty
            // string passes.
            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
                rtn = false;
            return rtn; 
        }
        protected bool IsValidRmrType(string rmrtype)
        {
            bool rtn = true;
            // The type string follows the same rule as the label.
            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
                rtn = false;
            return rtn; 
        }
	    // END INCLUDE for CTIMP013ProcessingCOMPRESSORgeneratorcs_valid_000

        #region INotifyPropertyChanged Members
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Central place for raising PropertyChanged. It is virtual, so a derived class can change
        /// how events are raised. It repeats the _SendNotification test so that direct calls
        /// respect the switch too.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
        	// this should not be called without sending notifications but we check again in case
            if (PropertyChanged != null && _SendNotification)
            {
                // The event is raised synchronously on the calling thread, with this instance as
                // sender and the property name passed by the setter.
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
