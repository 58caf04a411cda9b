/*
 * Holds one record made of three scalar fields (a numeric ID and two strings) and nineteen
 * sub-block objects, and turns that record into comma-separated configuration and macro strings.
 * Scalar properties read and write a private struct, and each setter checks its value with a
 * matching IsValid method before storing it. Setters raise PropertyChanged only while the shared
 * _SendNotification flag is true, and SetSendNotification pushes that flag down to every
 * sub-block. Construction sets defaults through SetDefaultValues, and the copy constructor then
 * overwrites them with SetValues. The output methods build a prefix from the fixed value 13 and
 * the ID, then hand it to the sub-blocks in one fixed order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using DaldaVan;
using EPADravetroProtocol_V8;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// Summary description for CHUD001Beamforming_Mic.
    /// </summary>
    public class CHUD001Beamforming_Mic : INotifyPropertyChanged
    {
        /// <summary>
        /// Sequential layout with one-byte packing; the ID, RmrLabel and RmrType properties read
        /// and write this struct's fields directly, and Equals and IsValid compare and check them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SHUD001Beamforming_Mic
        {
            public uint ID;
			public string RmrLabel;
			public string RmrType;
        }

        /// <summary>
        /// Contained RMR record
        /// </summary>
        private SHUD001Beamforming_Mic _HUD001Beamforming_Mic;

        /// <summary>
        /// Field initializers run before any constructor body, so SetDefaultValues can call into
        /// every sub-block without meeting a null; SetValues and the public setters later swap
        /// these instances out.
        /// </summary>
        private CHUD001Beamforming_MicLEVEL _HUD001Beamforming_MicLEVEL = new CHUD001Beamforming_MicLEVEL();
        private CHUD001Beamforming_MicNC _HUD001Beamforming_MicNC = new CHUD001Beamforming_MicNC();
        private CHUD001Beamforming_MicALC _HUD001Beamforming_MicALC = new CHUD001Beamforming_MicALC();
        private CHUD001Beamforming_MicNLP _HUD001Beamforming_MicNLP = new CHUD001Beamforming_MicNLP();
        private CHUD001Beamforming_MicAEC _HUD001Beamforming_MicAEC = new CHUD001Beamforming_MicAEC();
        private CHUD001Beamforming_MicREFGAIN _HUD001Beamforming_MicREFGAIN = new CHUD001Beamforming_MicREFGAIN();
        private CHUD001Beamforming_MicBF _HUD001Beamforming_MicBF = new CHUD001Beamforming_MicBF();
        private CHUD001Beamforming_MicINPUT_CHANNEL _HUD001Beamforming_MicINPUT_CHANNEL = new CHUD001Beamforming_MicINPUT_CHANNEL();
        private CHUD001Beamforming_MicOUTPUT_CHANNEL _HUD001Beamforming_MicOUTPUT_CHANNEL = new CHUD001Beamforming_MicOUTPUT_CHANNEL();
        private CHUD001Beamforming_MicFILTER_1 _HUD001Beamforming_MicFILTER_1 = new CHUD001Beamforming_MicFILTER_1();
        private CHUD001Beamforming_MicFILTER_2 _HUD001Beamforming_MicFILTER_2 = new CHUD001Beamforming_MicFILTER_2();
        private CHUD001Beamforming_MicFILTER_3 _HUD001Beamforming_MicFILTER_3 = new CHUD001Beamforming_MicFILTER_3();
        private CHUD001Beamforming_MicFILTER_4 _HUD001Beamforming_MicFILTER_4 = new CHUD001Beamforming_MicFILTER_4();
        private CHUD001Beamforming_MicGATING _HUD001Beamforming_MicGATING = new CHUD001Beamforming_MicGATING();
        private CHUD001Beamforming_MicEBUSS _HUD001Beamforming_MicEBUSS = new CHUD001Beamforming_MicEBUSS();
        private CHUD001Beamforming_MicUNIT _HUD001Beamforming_MicUNIT = new CHUD001Beamforming_MicUNIT();
        private CHUD001Beamforming_MicVERSION _HUD001Beamforming_MicVERSION = new CHUD001Beamforming_MicVERSION();
        private CHUD001Beamforming_MicLOCATE _HUD001Beamforming_MicLOCATE = new CHUD001Beamforming_MicLOCATE();
        private CHUD001Beamforming_MicEXP _HUD001Beamforming_MicEXP = new CHUD001Beamforming_MicEXP();
	    
        /// <summary>
        /// There is no constructor taking every parameter specified.
        /// This is to prevent adding parameters and breaking existing calling programs.
        /// Construct a CHUD001Beamforming_Mic and then set specific properties instead.
        /// Required parameters will be defaulted in this constructor; all others will take default values from the specifed constructor.
        /// </summary>
        public CHUD001Beamforming_Mic()
        {
			// The struct's string fields start as null. Setting them here keeps them non-null even
			// if a derived class overrides the virtual SetDefaultValues and leaves the strings
			// unset. That override would also run before the derived constructor's own body.
			_HUD001Beamforming_Mic.RmrLabel = string.Empty;
			_HUD001Beamforming_Mic.RmrType = string.Empty;
            // At this point no handler can be attached yet, so the PropertyChanged calls raised by
            // the setters during this reset reach nobody.
            SetDefaultValues();
        }

        /// <summary>
        /// Constructor based on an existing CHUD001Beamforming_Mic
        /// </summary>
        public CHUD001Beamforming_Mic(CHUD001Beamforming_Mic hud001beamforming_mic) : this()
        {
            // this() has already run SetDefaultValues, so every field is first defaulted and then
            // overwritten with the source's values. The argument must not be null, because
            // SetValues reads its properties right away.
            SetValues(hud001beamforming_mic);
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~CHUD001Beamforming_Mic()
        {
        }

        /// <summary>
        /// Protected and created empty for each instance; nothing in this class adds to or reads
        /// these lists.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Shared flag: the ID, RmrLabel and RmrType setters and OnPropertyChanged all check it,
        /// and only SetSendNotification changes it after construction.
        /// </summary>
        protected bool _SendNotification = true;

		/// <summary>
        /// Sets or gets the number uniquely identifying the record.
        /// </summary>
        public UInt32 ID
		{
		    get
		    {
			    return _HUD001Beamforming_Mic.ID; 
		    }
		    set
		    {
				// Comparison is made against the stored value, so assigning the current value
				// skips clamping and validation but still reaches the notification step below.
				if(value != _HUD001Beamforming_Mic.ID)
				{
					UInt32 tempValue = value;

					// Values above the ceiling are clamped, not rejected: assigning 4294967295
					// stores 4294967040. The following less-than-zero test on an unsigned value
					// never changes tempValue.
					if(tempValue > 4294967040) 
					{
					    tempValue = 4294967040;
					}
					if(tempValue < 0) 
					{
					    tempValue = 0;
					}
	                                
					// After clamping, IsValidID accepts any value up to 4294967040, so an assigned
					// ID that differs from the stored one is kept in its clamped form.
					if(IsValidID(tempValue))
					{
						_HUD001Beamforming_Mic.ID = tempValue;
					}
				}
				// Notification fires whether or not the value changed or was accepted, so a
				// subscriber may see "ID" raised with the old value still in place.
				if(_SendNotification)
				{
					OnPropertyChanged("ID");
				}
		    }
		}
	    
		/// <summary>
        /// member variable for RmrLabel
        /// </summary>
        public string RmrLabel
		{
		    get
		    {
			    return _HUD001Beamforming_Mic.RmrLabel; 
		    }
		    set
		    {
				// String comparison here is by value. Assigning an equal string, or null when the
				// field already holds null, skips validation.
				if(value != _HUD001Beamforming_Mic.RmrLabel)
				{
					string tempValue = value;

					// A null or a 256-character string fails IsValidRmrLabel and is dropped
					// silently; the earlier label stays and the "RmrLabel" notification below
					// still fires.
					if(IsValidRmrLabel(tempValue))
					{
						_HUD001Beamforming_Mic.RmrLabel = tempValue;
					}
				}
				if(_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
		    }
		}
	    
		/// <summary>
        /// member variable for RmrType
        /// </summary>
        public string RmrType
		{
		    get
		    {
			    return _HUD001Beamforming_Mic.RmrType; 
		    }
		    set
		    {
				// Same rule as RmrLabel: an unchanged value skips validation, and a rejected value
				// leaves the old RmrType in place.
				if(value != _HUD001Beamforming_Mic.RmrType)
				{
					string tempValue = value;

					// Null or longer than 255 characters is rejected without an exception, and the
					// old value stays.
					if(IsValidRmrType(tempValue))
					{
						_HUD001Beamforming_Mic.RmrType = tempValue;
					}
				}
				// Raised even when the assignment was rejected or changed nothing, as long as
				// _SendNotification is true.
				if(_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
		    }
		}
	
		
		/// <summary>
		/// Each sub-block property hands out the live instance, so edits through the returned
		/// object change this record directly. No PropertyChanged is raised for any sub-block
		/// property.
		/// </summary>
		public CHUD001Beamforming_MicLEVEL HUD001Beamforming_MicLEVEL
		{
			get
			{
				return _HUD001Beamforming_MicLEVEL;
			}

			// The assignment has no null check. A null stored here makes SetDefaultValues, Equals,
			// GetEPAConfigString, GetEPAMacroString and SetSendNotification throw when they reach
			// this field.
			set 
			{
				_HUD001Beamforming_MicLEVEL = value;
			}
		}
		
		public CHUD001Beamforming_MicNC HUD001Beamforming_MicNC
		{
			get
			{
				return _HUD001Beamforming_MicNC;
			}

			set 
			{
				_HUD001Beamforming_MicNC = value;
			}
		}
		
		public CHUD001Beamforming_MicALC HUD001Beamforming_MicALC
		{
			get
			{
				return _HUD001Beamforming_MicALC;
			}

			set 
			{
				_HUD001Beamforming_MicALC = value;
			}
		}
		
		public CHUD001Beamforming_MicNLP HUD001Beamforming_MicNLP
		{
			get
			{
				return _HUD001Beamforming_MicNLP;
			}

			set 
			{
				_HUD001Beamforming_MicNLP = value;
			}
		}
		
		public CHUD001Beamforming_MicAEC HUD001Beamforming_MicAEC
		{
			get
			{
				return _HUD001Beamforming_MicAEC;
			}

			set 
			{
				_HUD001Beamforming_MicAEC = value;
			}
		}
		
		public CHUD001Beamforming_MicREFGAIN HUD001Beamforming_MicREFGAIN
		{
			get
			{
				return _HUD001Beamforming_MicREFGAIN;
			}

			set 
			{
				_HUD001Beamforming_MicREFGAIN = value;
			}
		}
		
		public CHUD001Beamforming_MicBF HUD001Beamforming_MicBF
		{
			get
			{
				return _HUD001Beamforming_MicBF;
			}

			set 
			{
				_HUD001Beamforming_MicBF = value;
			}
		}
		
		public CHUD001Beamforming_MicINPUT_CHANNEL HUD001Beamforming_MicINPUT_CHANNEL
		{
			get
			{
				return _HUD001Beamforming_MicINPUT_CHANNEL;
			}

			set 
			{
				_HUD001Beamforming_MicINPUT_CHANNEL = value;
			}
		}
		
		public CHUD001Beamforming_MicOUTPUT_CHANNEL HUD001Beamforming_MicOUTPUT_CHANNEL
		{
			get
			{
				return _HUD001Beamforming_MicOUTPUT_CHANNEL;
			}

			set 
			{
				_HUD001Beamforming_MicOUTPUT_CHANNEL = value;
			}
		}
		
		public CHUD001Beamforming_MicFILTER_1 HUD001Beamforming_MicFILTER_1
		{
			get
			{
				return _HUD001Beamforming_MicFILTER_1;
			}

			set 
			{
				_HUD001Beamforming_MicFILTER_1 = value;
			}
		}
		
		public CHUD001Beamforming_MicFILTER_2 HUD001Beamforming_MicFILTER_2
		{
			get
			{
				return _HUD001Beamforming_MicFILTER_2;
			}

			set 
			{
				_HUD001Beamforming_MicFILTER_2 = value;
			}
		}
		
		public CHUD001Beamforming_MicFILTER_3 HUD001Beamforming_MicFILTER_3
		{
			get
			{
				return _HUD001Beamforming_MicFILTER_3;
			}

			set 
			{
				_HUD001Beamforming_MicFILTER_3 = value;
			}
		}
		
		public CHUD001Beamforming_MicFILTER_4 HUD001Beamforming_MicFILTER_4
		{
			get
			{
				return _HUD001Beamforming_MicFILTER_4;
			}

			set 
			{
				_HUD001Beamforming_MicFILTER_4 = value;
			}
		}
		
		public CHUD001Beamforming_MicGATING HUD001Beamforming_MicGATING
		{
			get
			{
				return _HUD001Beamforming_MicGATING;
			}

			set 
			{
				_HUD001Beamforming_MicGATING = value;
			}
		}
		
		public CHUD001Beamforming_MicEBUSS HUD001Beamforming_MicEBUSS
		{
			get
			{
				return _HUD001Beamforming_MicEBUSS;
			}

			set 
			{
				_HUD001Beamforming_MicEBUSS = value;
			}
		}
		
		public CHUD001Beamforming_MicUNIT HUD001Beamforming_MicUNIT
		{
			get
			{
				return _HUD001Beamforming_MicUNIT;
			}

			set 
			{
				_HUD001Beamforming_MicUNIT = value;
			}
		}
		
		public CHUD001Beamforming_MicVERSION HUD001Beamforming_MicVERSION
		{
			get
			{
				return _HUD001Beamforming_MicVERSION;
			}

			set 
			{
				_HUD001Beamforming_MicVERSION = value;
			}
		}
		
		public CHUD001Beamforming_MicLOCATE HUD001Beamforming_MicLOCATE
		{
			get
			{
				return _HUD001Beamforming_MicLOCATE;
			}

			set 
			{
				_HUD001Beamforming_MicLOCATE = value;
			}
		}
		
		public CHUD001Beamforming_MicEXP HUD001Beamforming_MicEXP
		{
			get
			{
				return _HUD001Beamforming_MicEXP;
			}

			set 
			{
				_HUD001Beamforming_MicEXP = value;
			}
		}
		
		/// <summary>
        /// gets the epa parameter number for the 'ID' data field
        /// </summary>
		public static UInt32  ID_ParameterNumber
        {
            // The three per-field static groups (ParameterNumber, MaxParameterSize, PropertyID)
            // return fixed values and do not depend on any instance.
            get
            {
			    return 0;
            }
        }

		/// <summary>
        /// gets the max epa parameter size for the 'ID' data field
        /// </summary>
		public static UInt32  ID_MaxParameterSize
        {
            // GetEPAPayloadLength reads this value, so the payload length it writes is "0".
            get
            {
			    return 0;
            }
        }
	    
		/// <summary>
        /// gets the TIMP PROPERTY ID value for the 'ID' data field
        /// </summary>
		public static UInt32  ID_PropertyID
        {
            get
            {
			    // RmrLabel and RmrType return the next two PropertyID values, 65538 and 65539;
			    // only ID uses 5480.
			    return 5480;
            }
        }
		
		/// <summary>
        /// gets the epa parameter number for the 'RmrLabel' data field
        /// </summary>
		public static UInt32  RmrLabel_ParameterNumber
        {
            get
            {
			    return 0;
            }
        }

		/// <summary>
        /// gets the max epa parameter size for the 'RmrLabel' data field
        /// </summary>
		public static UInt32  RmrLabel_MaxParameterSize
        {
            get
            {
			    return 0;
            }
        }
	    
		/// <summary>
        /// gets the TIMP PROPERTY ID value for the 'RmrLabel' data field
        /// </summary>
		public static UInt32  RmrLabel_PropertyID
        {
            get
            {
			    return 65538;
            }
        }
		
		/// <summary>
        /// gets the epa parameter number for the 'RmrType' data field
        /// </summary>
		public static UInt32  RmrType_ParameterNumber
        {
            get
            {
			    return 0;
            }
        }

		/// <summary>
        /// gets the max epa parameter size for the 'RmrType' data field
        /// </summary>
		public static UInt32  RmrType_MaxParameterSize
        {
            get
            {
			    return 0;
            }
        }
	    
		/// <summary>
        /// gets the TIMP PROPERTY ID value for the 'RmrType' data field
        /// </summary>
		public static UInt32  RmrType_PropertyID
        {
            get
            {
			    return 65539;
            }
        }
		
		/// <summary>
		/// Virtual and called from the parameterless constructor. An override therefore runs before
		/// a derived class's constructor body, so it must not depend on fields that body sets.
		/// </summary>
		public virtual void SetDefaultValues()
		{
 			// These go through the property setters, so they are clamped, validated and may raise
 			// PropertyChanged when _SendNotification is true.
 			ID = 0; //0
			RmrLabel = ""; //""
			RmrType = ""; //""

			// Each sub-block is reset first and its ID is set to 1 afterwards, so the 1 is what
			// remains even if the reset writes its own ID. Reversing the two calls could lose that
			// value.
			HUD001Beamforming_MicLEVEL.SetDefaultValues();
			// Every sub-block gets ID 1 while this record's own ID defaults to 0.
			HUD001Beamforming_MicLEVEL.ID = 1;

			HUD001Beamforming_MicNC.SetDefaultValues();
			HUD001Beamforming_MicNC.ID = 1;

			HUD001Beamforming_MicALC.SetDefaultValues();
			HUD001Beamforming_MicALC.ID = 1;

			HUD001Beamforming_MicNLP.SetDefaultValues();
			HUD001Beamforming_MicNLP.ID = 1;

			HUD001Beamforming_MicAEC.SetDefaultValues();
			HUD001Beamforming_MicAEC.ID = 1;

			HUD001Beamforming_MicREFGAIN.SetDefaultValues();
			HUD001Beamforming_MicREFGAIN.ID = 1;

			HUD001Beamforming_MicBF.SetDefaultValues();
			HUD001Beamforming_MicBF.ID = 1;

			HUD001Beamforming_MicINPUT_CHANNEL.SetDefaultValues();
			HUD001Beamforming_MicINPUT_CHANNEL.ID = 1;

			HUD001Beamforming_MicOUTPUT_CHANNEL.SetDefaultValues();
			HUD001Beamforming_MicOUTPUT_CHANNEL.ID = 1;

			HUD001Beamforming_MicFILTER_1.SetDefaultValues();
			HUD001Beamforming_MicFILTER_1.ID = 1;

			HUD001Beamforming_MicFILTER_2.SetDefaultValues();
			HUD001Beamforming_MicFILTER_2.ID = 1;

			HUD001Beamforming_MicFILTER_3.SetDefaultValues();
			HUD001Beamforming_MicFILTER_3.ID = 1;

			HUD001Beamforming_MicFILTER_4.SetDefaultValues();
			HUD001Beamforming_MicFILTER_4.ID = 1;

			HUD001Beamforming_MicGATING.SetDefaultValues();
			HUD001Beamforming_MicGATING.ID = 1;

			HUD001Beamforming_MicEBUSS.SetDefaultValues();
			HUD001Beamforming_MicEBUSS.ID = 1;

			HUD001Beamforming_MicUNIT.SetDefaultValues();
			HUD001Beamforming_MicUNIT.ID = 1;

			HUD001Beamforming_MicVERSION.SetDefaultValues();
			HUD001Beamforming_MicVERSION.ID = 1;

			HUD001Beamforming_MicLOCATE.SetDefaultValues();
			HUD001Beamforming_MicLOCATE.ID = 1;

			HUD001Beamforming_MicEXP.SetDefaultValues();
			HUD001Beamforming_MicEXP.ID = 1;
		}

		public void SetValues(CHUD001Beamforming_Mic hud001beamforming_mic)
		{
 			// The scalar fields go through the setters, so the source's values are validated again
 			// here and may raise notifications.
 			ID = hud001beamforming_mic.ID;
			RmrLabel = hud001beamforming_mic.RmrLabel;
			RmrType = hud001beamforming_mic.RmrType;

			// Each sub-block is replaced by a new instance built from the source's sub-block
			// rather than sharing the source's object. SetSendNotification is not called on the
			// new instances here, so call it again afterwards if notifications had been switched
			// off.
			HUD001Beamforming_MicLEVEL = new CHUD001Beamforming_MicLEVEL(hud001beamforming_mic.HUD001Beamforming_MicLEVEL);

			HUD001Beamforming_MicNC = new CHUD001Beamforming_MicNC(hud001beamforming_mic.HUD001Beamforming_MicNC);

			HUD001Beamforming_MicALC = new CHUD001Beamforming_MicALC(hud001beamforming_mic.HUD001Beamforming_MicALC);

			HUD001Beamforming_MicNLP = new CHUD001Beamforming_MicNLP(hud001beamforming_mic.HUD001Beamforming_MicNLP);

			HUD001Beamforming_MicAEC = new CHUD001Beamforming_MicAEC(hud001beamforming_mic.HUD001Beamforming_MicAEC);

			HUD001Beamforming_MicREFGAIN = new CHUD001Beamforming_MicREFGAIN(hud001beamforming_mic.HUD001Beamforming_MicREFGAIN);

			HUD001Beamforming_MicBF = new CHUD001Beamforming_MicBF(hud001beamforming_mic.HUD001Beamforming_MicBF);

			HUD001Beamforming_MicINPUT_CHANNEL = new CHUD001Beamforming_MicINPUT_CHANNEL(hud001beamforming_mic.HUD001Beamforming_MicINPUT_CHANNEL);

			HUD001Beamforming_MicOUTPUT_CHANNEL = new CHUD001Beamforming_MicOUTPUT_CHANNEL(hud001beamforming_mic.HUD001Beamforming_MicOUTPUT_CHANNEL);

			HUD001Beamforming_MicFILTER_1 = new CHUD001Beamforming_MicFILTER_1(hud001beamforming_mic.HUD001Beamforming_MicFILTER_1);

			HUD001Beamforming_MicFILTER_2 = new CHUD001Beamforming_MicFILTER_2(hud001beamforming_mic.HUD001Beamforming_MicFILTER_2);

			HUD001Beamforming_MicFILTER_3 = new CHUD001Beamforming_MicFILTER_3(hud001beamforming_mic.HUD001Beamforming_MicFILTER_3);

			HUD001Beamforming_MicFILTER_4 = new CHUD001Beamforming_MicFILTER_4(hud001beamforming_mic.HUD001Beamforming_MicFILTER_4);

			HUD001Beamforming_MicGATING = new CHUD001Beamforming_MicGATING(hud001beamforming_mic.HUD001Beamforming_MicGATING);

			HUD001Beamforming_MicEBUSS = new CHUD001Beamforming_MicEBUSS(hud001beamforming_mic.HUD001Beamforming_MicEBUSS);

			HUD001Beamforming_MicUNIT = new CHUD001Beamforming_MicUNIT(hud001beamforming_mic.HUD001Beamforming_MicUNIT);

			HUD001Beamforming_MicVERSION = new CHUD001Beamforming_MicVERSION(hud001beamforming_mic.HUD001Beamforming_MicVERSION);

			HUD001Beamforming_MicLOCATE = new CHUD001Beamforming_MicLOCATE(hud001beamforming_mic.HUD001Beamforming_MicLOCATE);

			HUD001Beamforming_MicEXP = new CHUD001Beamforming_MicEXP(hud001beamforming_mic.HUD001Beamforming_MicEXP);
		}

        public override bool Equals(object other)
		{
            // A null argument or an object of another type yields false through the "is" test.
            // Otherwise all three scalar fields and all nineteen sub-blocks must match through
            // their own Equals. For example, two records with equal ID and strings but different
            // FILTER_2 data compare unequal.
            return (other is CHUD001Beamforming_Mic) &&
                (_HUD001Beamforming_Mic.ID == ((CHUD001Beamforming_Mic) other)._HUD001Beamforming_Mic.ID) &&
                (_HUD001Beamforming_Mic.RmrLabel == ((CHUD001Beamforming_Mic) other)._HUD001Beamforming_Mic.RmrLabel) &&
                (_HUD001Beamforming_Mic.RmrType == ((CHUD001Beamforming_Mic) other)._HUD001Beamforming_Mic.RmrType) &&
                (_HUD001Beamforming_MicLEVEL.Equals(((CHUD001Beamforming_Mic) other)._HUD001Beamforming_MicLEVEL)) &&
                (_HUD001Beamforming_MicNC.Equals(((CHUD001Beamforming_Mic) other)._HUD001Beamforming_MicNC)) &&
                (_HUD001Beamforming_MicALC.Equals(((CHUD001Beamforming_Mic) other)._HUD001Beamforming_MicALC)) &&
                (_HUD001Beamforming_MicNLP.Equals(((CHUD001Beamforming_Mic) other)._HUD001Beamforming_MicNLP)) &&
                (_HUD001Beamforming_MicAEC.Equals(((CHUD001Beamforming_Mic) other)._HUD001Beamforming_MicAEC)) &&
                (_HUD001Beamforming_MicREFGAIN.Equals(((CHUD001Beamforming_Mic) other)._HUD001Beamforming_MicREFGAIN)) &&
                (_HUD001Beamforming_MicBF.Equals(((CHUD001Beamforming_Mic) other)._HUD001Beamforming_MicBF)) &&
                (_HUD001Beamforming_MicINPUT_CHANNEL.Equals(((CHUD001Beamforming_Mic) other)._HUD001Beamforming_MicINPUT_CHANNEL)) &&
                (_HUD001Beamforming_MicOUTPUT_CHANNEL.Equals(((CHUD001Beamforming_Mic) other)._HUD001Beamforming_MicOUTPUT_CHANNEL)) &&
                (_HUD001Beamforming_MicFILTER_1.Equals(((CHUD001Beamforming_Mic) other)._HUD001Beamforming_MicFILTER_1)) &&
                (_HUD001Beamforming_MicFILTER_2.Equals(((CHUD001Beamforming_Mic) other)._HUD001Beamforming_MicFILTER_2)) &&
                (_HUD001Beamforming_MicFILTER_3.Equals(((CHUD001Beamforming_Mic) other)._HUD001Beamforming_MicFILTER_3)) &&
                (_HUD001Beamforming_MicFILTER_4.Equals(((CHUD001Beamforming_Mic) other)._HUD001Beamforming_MicFILTER_4)) &&
                (_HUD001Beamforming_MicGATING.Equals(((CHUD001Beamforming_Mic) other)._HUD001Beamforming_MicGATING)) &&
                (_HUD001Beamforming_MicEBUSS.Equals(((CHUD001Beamforming_Mic) other)._HUD001Beamforming_MicEBUSS)) &&
                (_HUD001Beamforming_MicUNIT.Equals(((CHUD001Beamforming_Mic) other)._HUD001Beamforming_MicUNIT)) &&
                (_HUD001Beamforming_MicVERSION.Equals(((CHUD001Beamforming_Mic) other)._HUD001Beamforming_MicVERSION)) &&
                (_HUD001Beamforming_MicLOCATE.Equals(((CHUD001Beamforming_Mic) other)._HUD001Beamforming_MicLOCATE)) &&
                (_HUD001Beamforming_MicEXP.Equals(((CHUD001Beamforming_Mic) other)._HUD001Beamforming_MicEXP));
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

	    /// <summary>
        /// Whether or not this data is valid for its size and value.  
        /// Use this to verify if the whole record is valid in this instance.
        /// </summary>
		public virtual bool IsValid()
		{
			// Returns true as soon as any one of the three scalar checks passes; the sub-blocks
			// are not consulted. For example, a valid ID makes the result true whatever the two
			// strings hold.
			return IsValidID(_HUD001Beamforming_Mic.ID) || IsValidRmrLabel(_HUD001Beamforming_Mic.RmrLabel) || IsValidRmrType(_HUD001Beamforming_Mic.RmrType);
		}

		/// <summary>
		/// writes the epa config for this class
		/// for CHUD001Beamforming_Mic this does write the PIC header (subblock number 13 decimal)
		/// does not write ending '\r\n'
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// The prefix is the fixed 13, then the ID, each followed by a comma: with ID 7 every
			// sub-block receives "13,7,".
			string configBeginning  = string.Format("{0},{1},", 13, ID);

			// Calls the virtual two-argument overload, which is empty in this class, so a derived
			// class can add its own lines before the sub-blocks write theirs.
			GetEPAConfigString(configBeginning , ref configString);
			
			// The sub-blocks are called in the same order as the macro sub-block numbers 1 to 19.
			// Each receives the same prefix and the same ref string, so the final text depends on
			// what each sub-block writes into it, in this order.
			_HUD001Beamforming_MicLEVEL.GetEPAConfigString(configBeginning, ref configString); 
			_HUD001Beamforming_MicNC.GetEPAConfigString(configBeginning, ref configString); 
			_HUD001Beamforming_MicALC.GetEPAConfigString(configBeginning, ref configString); 
			_HUD001Beamforming_MicNLP.GetEPAConfigString(configBeginning, ref configString); 
			_HUD001Beamforming_MicAEC.GetEPAConfigString(configBeginning, ref configString); 
			_HUD001Beamforming_MicREFGAIN.GetEPAConfigString(configBeginning, ref configString); 
			_HUD001Beamforming_MicBF.GetEPAConfigString(configBeginning, ref configString); 
			_HUD001Beamforming_MicINPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString); 
			_HUD001Beamforming_MicOUTPUT_CHANNEL.GetEPAConfigString(configBeginning, ref configString); 
			_HUD001Beamforming_MicFILTER_1.GetEPAConfigString(configBeginning, ref configString); 
			_HUD001Beamforming_MicFILTER_2.GetEPAConfigString(configBeginning, ref configString); 
			_HUD001Beamforming_MicFILTER_3.GetEPAConfigString(configBeginning, ref configString); 
			_HUD001Beamforming_MicFILTER_4.GetEPAConfigString(configBeginning, ref configString); 
			_HUD001Beamforming_MicGATING.GetEPAConfigString(configBeginning, ref configString); 
			_HUD001Beamforming_MicEBUSS.GetEPAConfigString(configBeginning, ref configString); 
			_HUD001Beamforming_MicUNIT.GetEPAConfigString(configBeginning, ref configString); 
			_HUD001Beamforming_MicVERSION.GetEPAConfigString(configBeginning, ref configString); 
			_HUD001Beamforming_MicLOCATE.GetEPAConfigString(configBeginning, ref configString); 
			_HUD001Beamforming_MicEXP.GetEPAConfigString(configBeginning, ref configString); 
		}

		/// <summary>
		/// writes the epa config for this class
		/// for CHUD001Beamforming_Mic this does not write the PIC header, so the caller needs to
		/// does not write ending '\r\n'
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}

		/// <summary>
		/// writes the epa group config for this class
		/// CHUD001Beamforming_Mic this writes the PIC header
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Assigns rather than appends, so any earlier content of configString is replaced.
			// Unlike the config prefix there is no trailing comma: ID 7 gives "13,7".
			configString = string.Format("{0},{1}", 13, ID);
		}

		/// <summary>
		/// writes the epa macro string for this class with a prefix
		/// for CHUD001Beamforming_Mic
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber,ref string macrostring)
		{
			// Cleared first, so a sub-block number outside 1 to 19 returns an empty string instead
			// of the caller's earlier text.
			macrostring = string.Empty;
			// The prefix is the caller's prefix, sub-block number and parameter number, each
			// followed by a comma: prefix "P" with sub-block 5 and parameter 2 gives "P,5,2,".
			string preText  = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			// Sub-block numbers 1 to 19 each name one of this record's sub-blocks, including 13
			// for FILTER_4.
			if(subBlockNumber >= 1 && subBlockNumber <= 19)
			{
				switch(subBlockNumber)
				{
					case 1:
						// The sub-block gets the already-extended preText, so its output begins
						// with the prefix, the sub-block number and the parameter number.
						_HUD001Beamforming_MicLEVEL.GetEPAMacroString(preText, subBlockNumber, parameterNumber, ref macrostring);
						break;
					case 2:
						_HUD001Beamforming_MicNC.GetEPAMacroString(preText, subBlockNumber, parameterNumber, ref macrostring);
						break;
					case 3:
						_HUD001Beamforming_MicALC.GetEPAMacroString(preText, subBlockNumber, parameterNumber, ref macrostring);
						break;
					case 4:
						_HUD001Beamforming_MicNLP.GetEPAMacroString(preText, subBlockNumber, parameterNumber, ref macrostring);
						break;
					case 5:
						_HUD001Beamforming_MicAEC.GetEPAMacroString(preText, subBlockNumber, parameterNumber, ref macrostring);
						break;
					case 6:
						_HUD001Beamforming_MicREFGAIN.GetEPAMacroString(preText, subBlockNumber, parameterNumber, ref macrostring);
						break;
					case 7:
						_HUD001Beamforming_MicBF.GetEPAMacroString(preText, subBlockNumber, parameterNumber, ref macrostring);
						break;
					case 8:
						_HUD001Beamforming_MicINPUT_CHANNEL.GetEPAMacroString(preText, subBlockNumber, parameterNumber, ref macrostring);
						break;
					case 9:
						_HUD001Beamforming_MicOUTPUT_CHANNEL.GetEPAMacroString(preText, subBlockNumber, parameterNumber, ref macrostring);
						break;
					case 10:
						_HUD001Beamforming_MicFILTER_1.GetEPAMacroString(preText, subBlockNumber, parameterNumber, ref macrostring);
						break;
					case 11:
						_HUD001Beamforming_MicFILTER_2.GetEPAMacroString(preText, subBlockNumber, parameterNumber, ref macrostring);
						break;
					case 12:
						_HUD001Beamforming_MicFILTER_3.GetEPAMacroString(preText, subBlockNumber, parameterNumber, ref macrostring);
						break;
					case 13:
						_HUD001Beamforming_MicFILTER_4.GetEPAMacroString(preText, subBlockNumber, parameterNumber, ref macrostring);
						break;
					case 14:
						_HUD001Beamforming_MicGATING.GetEPAMacroString(preText, subBlockNumber, parameterNumber, ref macrostring);
						break;
					case 15:
						_HUD001Beamforming_MicEBUSS.GetEPAMacroString(preText, subBlockNumber, parameterNumber, ref macrostring);
						break;
					case 16:
						_HUD001Beamforming_MicUNIT.GetEPAMacroString(preText, subBlockNumber, parameterNumber, ref macrostring);
						break;
					case 17:
						_HUD001Beamforming_MicVERSION.GetEPAMacroString(preText, subBlockNumber, parameterNumber, ref macrostring);
						break;
					case 18:
						_HUD001Beamforming_MicLOCATE.GetEPAMacroString(preText, subBlockNumber, parameterNumber, ref macrostring);
						break;
					case 19:
						_HUD001Beamforming_MicEXP.GetEPAMacroString(preText, subBlockNumber, parameterNumber, ref macrostring);
						break;
					default:
						break;
				 }
			}

		}


		/// <summary>
        /// writes the epa payload length for this class
        /// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Only the ID's maximum size is counted; RmrLabel, RmrType and the sub-blocks add
			// nothing to the length written here.
			UInt32 tempPayloadLength = ID_MaxParameterSize;

			payloadLength = string.Format("{0}", tempPayloadLength);
		}

		/// <summary>
        /// writes the epa payload for this class
        /// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
		}
		
		/// <summary>
        /// writes the epa comamnd 
        /// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
		}

		/// <summary>
		/// sets whether this class and all child classes send notifications when data is changed
		/// </summary>
		/// <param name="send">Whether or not this class and child classes send property changed notifications when changed</param>
		public virtual void SetSendNotification(bool send = true)
		{
			// The flag is stored here first, so this record's own setters follow the new setting
			// before the sub-blocks are updated.
			_SendNotification = send;
			// Only the sub-block objects held right now are updated. An instance assigned later
			// through a property setter or by SetValues keeps whatever setting it already had.
			_HUD001Beamforming_MicLEVEL.SetSendNotification(send);
			_HUD001Beamforming_MicNC.SetSendNotification(send);
			_HUD001Beamforming_MicALC.SetSendNotification(send);
			_HUD001Beamforming_MicNLP.SetSendNotification(send);
			_HUD001Beamforming_MicAEC.SetSendNotification(send);
			_HUD001Beamforming_MicREFGAIN.SetSendNotification(send);
			_HUD001Beamforming_MicBF.SetSendNotification(send);
			_HUD001Beamforming_MicINPUT_CHANNEL.SetSendNotification(send);
			_HUD001Beamforming_MicOUTPUT_CHANNEL.SetSendNotification(send);
			_HUD001Beamforming_MicFILTER_1.SetSendNotification(send);
			_HUD001Beamforming_MicFILTER_2.SetSendNotification(send);
			_HUD001Beamforming_MicFILTER_3.SetSendNotification(send);
			_HUD001Beamforming_MicFILTER_4.SetSendNotification(send);
			_HUD001Beamforming_MicGATING.SetSendNotification(send);
			_HUD001Beamforming_MicEBUSS.SetSendNotification(send);
			_HUD001Beamforming_MicUNIT.SetSendNotification(send);
			_HUD001Beamforming_MicVERSION.SetSendNotification(send);
			_HUD001Beamforming_MicLOCATE.SetSendNotification(send);
			_HUD001Beamforming_MicEXP.SetSendNotification(send);
		}

		/// <summary>
		/// Validation methods
		/// </summary>
		protected bool IsValidID(UInt32 id)
		{
		    bool valid = true;

		    // Accepts the full range from 0 up to 4294967040; for example, 4294967040 is valid and
		    // 4294967041 is not. The ID setter clamps to this ceiling before calling, so values it
		    // passes always pass this first test.
		    if(id < 0 || id > 4294967040)
		    {
		        valid = false;  
		    }
		    else if((id - 0)%1 != 0 && id != 4294967040)
		    {
		        valid = false;  	
		    }
		    return valid;
		}

		protected bool IsValidRmrLabel(string rmrlabel)
		{
		    bool valid = true;

		    // Null and strings longer than 255 characters fail; the empty string passes, which is
		    // why the defaults can be "".
		    if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
		    {
		        valid = false;  
		    }
		    return valid;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
		    bool valid = true;

		    // Same limits as RmrLabel: non-null and at most 255 characters, with the empty string
		    // allowed.
		    if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
		    {
		        valid = false;  
		    }
		    return valid;
		}
		//HUD001Beamforming_MicLEVEL

		public bool HUD001Beamforming_MicLEVELEquals(CHUD001Beamforming_MicLEVEL other)
		{ 
			// Each of these helpers delegates to the held sub-block's Equals with the given
			// object, so the result follows that type's own comparison rules.
			return _HUD001Beamforming_MicLEVEL.Equals(other);
		}	
		//HUD001Beamforming_MicNC

		public bool HUD001Beamforming_MicNCEquals(CHUD001Beamforming_MicNC other)
		{ 
			return _HUD001Beamforming_MicNC.Equals(other);
		}	
		//HUD001Beamforming_MicALC

		public bool HUD001Beamforming_MicALCEquals(CHUD001Beamforming_MicALC other)
		{ 
			return _HUD001Beamforming_MicALC.Equals(other);
		}	
		//HUD001Beamforming_MicNLP

		public bool HUD001Beamforming_MicNLPEquals(CHUD001Beamforming_MicNLP other)
		{ 
			return _HUD001Beamforming_MicNLP.Equals(other);
		}	
		//HUD001Beamforming_MicAEC

		public bool HUD001Beamforming_MicAECEquals(CHUD001Beamforming_MicAEC other)
		{ 
			return _HUD001Beamforming_MicAEC.Equals(other);
		}	
		//HUD001Beamforming_MicREFGAIN

		public bool HUD001Beamforming_MicREFGAINEquals(CHUD001Beamforming_MicREFGAIN other)
		{ 
			return _HUD001Beamforming_MicREFGAIN.Equals(other);
		}	
		//HUD001Beamforming_MicBF

		public bool HUD001Beamforming_MicBFEquals(CHUD001Beamforming_MicBF other)
		{ 
			return _HUD001Beamforming_MicBF.Equals(other);
		}	
		//HUD001Beamforming_MicINPUT_CHANNEL

		public bool HUD001Beamforming_MicINPUT_CHANNELEquals(CHUD001Beamforming_MicINPUT_CHANNEL other)
		{ 
			return _HUD001Beamforming_MicINPUT_CHANNEL.Equals(other);
		}	
		//HUD001Beamforming_MicOUTPUT_CHANNEL

		public bool HUD001Beamforming_MicOUTPUT_CHANNELEquals(CHUD001Beamforming_MicOUTPUT_CHANNEL other)
		{ 
			return _HUD001Beamforming_MicOUTPUT_CHANNEL.Equals(other);
		}	
		//HUD001Beamforming_MicFILTER_1

		public bool HUD001Beamforming_MicFILTER_1Equals(CHUD001Beamforming_MicFILTER_1 other)
		{ 
			return _HUD001Beamforming_MicFILTER_1.Equals(other);
		}	
		//HUD001Beamforming_MicFILTER_2

		public bool HUD001Beamforming_MicFILTER_2Equals(CHUD001Beamforming_MicFILTER_2 other)
		{ 
			return _HUD001Beamforming_MicFILTER_2.Equals(other);
		}	
		//HUD001Beamforming_MicFILTER_3

		public bool HUD001Beamforming_MicFILTER_3Equals(CHUD001Beamforming_MicFILTER_3 other)
		{ 
			return _HUD001Beamforming_MicFILTER_3.Equals(other);
		}	
		//HUD001Beamforming_MicFILTER_4

		public bool HUD001Beamforming_MicFILTER_4Equals(CHUD001Beamforming_MicFILTER_4 other)
		{ 
			return _HUD001Beamforming_MicFILTER_4.Equals(other);
		}	
		//HUD001Beamforming_MicGATING

		public bool HUD001Beamforming_MicGATINGEquals(CHUD001Beamforming_MicGATING other)
		{ 
			return _HUD001Beamforming_MicGATING.Equals(other);
		}	
		//HUD001Beamforming_MicEBUSS

		public bool HUD001Beamforming_MicEBUSSEquals(CHUD001Beamforming_MicEBUSS other)
		{ 
			return _HUD001Beamforming_MicEBUSS.Equals(other);
		}	
		//HUD001Beamforming_MicUNIT

		public bool HUD001Beamforming_MicUNITEquals(CHUD001Beamforming_MicUNIT other)
		{ 
			return _HUD001Beamforming_MicUNIT.Equals(other);
		}	
		//HUD001Beamforming_MicVERSION

		public bool HUD001Beamforming_MicVERSIONEquals(CHUD001Beamforming_MicVERSION other)
		{ 
			return _HUD001Beamforming_MicVERSION.Equals(other);
		}	
		//HUD001Beamforming_MicLOCATE

		public bool HUD001Beamforming_MicLOCATEEquals(CHUD001Beamforming_MicLOCATE other)
		{ 
			return _HUD001Beamforming_MicLOCATE.Equals(other);
		}	
		//HUD001Beamforming_MicEXP

		public bool HUD001Beamforming_MicEXPEquals(CHUD001Beamforming_MicEXP other)
		{ 
			return _HUD001Beamforming_MicEXP.Equals(other);
		}	
		// Notify Property Changed (INotifyPropertyChanged interface)
		public virtual event PropertyChangedEventHandler PropertyChanged;

		// Create the OnPropertyChanged method to raise the event
		protected virtual void OnPropertyChanged(string name)
		{
			// Checks the flag a second time and also checks for subscribers, so a call made
			// directly from a derived class is silenced too when notifications are off, and a
			// record with no handlers raises nothing.
			if (this.PropertyChanged != null && _SendNotification)
				this.PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
	}
}
