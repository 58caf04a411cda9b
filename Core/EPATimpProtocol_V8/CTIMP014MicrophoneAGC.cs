namespace EPATimpProtocol_V8
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Xml.Linq;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using PelreTix;


    /// <summary>
    /// Attributes and Variables taken from a .C1E File (XML) C1EElement 'TIMP014MicrophoneAGC'
    /// </summary>
    public class CTIMP014MicrophoneAGC : INotifyPropertyChanged
    {
        /// <summary>
        /// Extensibility Elements
        // Extensibility Attributes
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Gets whether a notication is sent for every property change done by the
        /// getter or setter methods.
        /// </summary>
        protected bool _SendNotification = true;


        /// <summary>
        /// Structure to hold all variables read from / to be written to a .C1E file:
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        struct STIMP014MicrophoneAGC
        {
            /// <summary>
            /// The values are kept in a single struct, which Equals reads directly and so bypasses
            /// the property getters.
            /// </summary>
            public decimal TIMP014MicrophoneAGC_AGC_GAIN;
            public decimal TIMP014MicrophoneAGC_AGC_TARGET_LEVEL;
            public ushort TIMP014MicrophoneAGC_AGC_RESPONSE_TIME;
            public decimal TIMP014MicrophoneAGC_AGC_THRESHOLD;
            public UInt32 ID;
            public string      RmrLabel;
            public string      RmrType;
        }

        private STIMP014MicrophoneAGC _TIMP014MicrophoneAGC = new STIMP014MicrophoneAGC();


        /// <summary>
        /// Constructor setting default values for all attributes and variables
        /// </summary>
        public CTIMP014MicrophoneAGC()
        {
            // The strings are set before SetDefaultValues runs. The RmrLabel and RmrType setters
            // then compare against an empty string and not against null.
            _TIMP014MicrophoneAGC.RmrLabel = string.Empty;
            _TIMP014MicrophoneAGC.RmrType = string.Empty;
            SetDefaultValues();
        }


        /// <summary>
        /// Initializing constructor
        /// </summary>
        public CTIMP014MicrophoneAGC(CTIMP014MicrophoneAGC timp014microphoneagc)
            : this()
        {
            // This runs after this() has applied the defaults. The copy goes through the setters,
            // so any values from the source that fail validation leave those defaults in place,
            // and every assigned property raises an event.
            SetValues(timp014microphoneagc);
        }


        /// <summary>
        /// Destructor - does nothing special - just exists
        /// </summary>
        ~CTIMP014MicrophoneAGC()
        {
        }

        /// <summary>
        /// Attribute: Datatype=Decimal - no release notes available
        /// Variable: TIMP014MicrophoneAGC_AGC_GAIN
        /// Variable: TIMP014MicrophoneAGC_AGC_GAIN
        /// Parameter Number=1 - MaxSize=6
        /// </summary>
        public decimal TIMP014MicrophoneAGC_AGC_GAIN
        {
            get
            {
                return _TIMP014MicrophoneAGC.TIMP014MicrophoneAGC_AGC_GAIN;
            }
            set
            {
                if (value != _TIMP014MicrophoneAGC.TIMP014MicrophoneAGC_AGC_GAIN)
                {
                    decimal tmpTIMP014MicrophoneAGC_AGC_GAIN = value;
                    // maximum value check
                    if (tmpTIMP014MicrophoneAGC_AGC_GAIN > 18.000m)
                    {
                        tmpTIMP014MicrophoneAGC_AGC_GAIN = 18.000m;
                    }
                    // minimum value check
                    if (tmpTIMP014MicrophoneAGC_AGC_GAIN < 0.000m)
                    {
                        tmpTIMP014MicrophoneAGC_AGC_GAIN = 0.000m;
                    }
                    // The clamp above only keeps the value inside 0 to 18. A value in range that
                    // is not a multiple of 0.5, such as 6.3, fails validation and is dropped
                    // without a word, and the old gain stays.
                    if (IsValidTIMP014MicrophoneAGC_AGC_GAIN(tmpTIMP014MicrophoneAGC_AGC_GAIN))
                    {
                        _TIMP014MicrophoneAGC.TIMP014MicrophoneAGC_AGC_GAIN = tmpTIMP014MicrophoneAGC_AGC_GAIN;
                    }
                }

                // the send function has to be called every time not only on property change
                // because the list of changes has to be maintained
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP014MicrophoneAGC_AGC_GAIN");
                }
            }
        }

        /// <summary>
        /// Attribute: Datatype=Decimal - no release notes available
        /// Variable: TIMP014MicrophoneAGC_AGC_TARGET_LEVEL
        /// Variable: TIMP014MicrophoneAGC_AGC_TARGET_LEVEL
        /// Parameter Number=2 - MaxSize=7
        /// </summary>
        public decimal TIMP014MicrophoneAGC_AGC_TARGET_LEVEL
        {
            get
            {
                return _TIMP014MicrophoneAGC.TIMP014MicrophoneAGC_AGC_TARGET_LEVEL;
            }
            set
            {
                if (value != _TIMP014MicrophoneAGC.TIMP014MicrophoneAGC_AGC_TARGET_LEVEL)
                {
                    decimal tmpTIMP014MicrophoneAGC_AGC_TARGET_LEVEL = value;
                    // maximum value check
                    if (tmpTIMP014MicrophoneAGC_AGC_TARGET_LEVEL > 20.000m)
                    {
                        tmpTIMP014MicrophoneAGC_AGC_TARGET_LEVEL = 20.000m;
                    }
                    // minimum value check
                    if (tmpTIMP014MicrophoneAGC_AGC_TARGET_LEVEL < -30.000m)
                    {
                        tmpTIMP014MicrophoneAGC_AGC_TARGET_LEVEL = -30.000m;
                    }
                    if (IsValidTIMP014MicrophoneAGC_AGC_TARGET_LEVEL(tmpTIMP014MicrophoneAGC_AGC_TARGET_LEVEL))
                    {
                        _TIMP014MicrophoneAGC.TIMP014MicrophoneAGC_AGC_TARGET_LEVEL = tmpTIMP014MicrophoneAGC_AGC_TARGET_LEVEL;
                    }
                }

                // the send function has to be called every time not only on property change
                // because the list of changes has to be maintained
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP014MicrophoneAGC_AGC_TARGET_LEVEL");
                }
            }
        }

        /// <summary>
        /// Attribute: Datatype=UnsignedShort - no release notes available
        /// Variable: TIMP014MicrophoneAGC_AGC_RESPONSE_TIME
        /// Variable: TIMP014MicrophoneAGC_AGC_RESPONSE_TIME
        /// Parameter Number=3 - MaxSize=7
        /// </summary>
        public ushort TIMP014MicrophoneAGC_AGC_RESPONSE_TIME
        {
            get
            {
                return _TIMP014MicrophoneAGC.TIMP014MicrophoneAGC_AGC_RESPONSE_TIME;
            }
            set
            {
                if (value != _TIMP014MicrophoneAGC.TIMP014MicrophoneAGC_AGC_RESPONSE_TIME)
                {
                    ushort tmpTIMP014MicrophoneAGC_AGC_RESPONSE_TIME = value;
                    // maximum value check
                    if (tmpTIMP014MicrophoneAGC_AGC_RESPONSE_TIME > 10000)
                    {
                        tmpTIMP014MicrophoneAGC_AGC_RESPONSE_TIME = 10000;
                    }
                    // minimum value check
                    if (tmpTIMP014MicrophoneAGC_AGC_RESPONSE_TIME < 100)
                    {
                        tmpTIMP014MicrophoneAGC_AGC_RESPONSE_TIME = 100;
                    }
                    if (IsValidTIMP014MicrophoneAGC_AGC_RESPONSE_TIME(tmpTIMP014MicrophoneAGC_AGC_RESPONSE_TIME))
                    {
                        _TIMP014MicrophoneAGC.TIMP014MicrophoneAGC_AGC_RESPONSE_TIME = tmpTIMP014MicrophoneAGC_AGC_RESPONSE_TIME;
                    }
                }

                // the send function has to be called every time not only on property change
                // because the list of changes has to be maintained
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP014MicrophoneAGC_AGC_RESPONSE_TIME");
                }
            }
        }

        /// <summary>
        /// Attribute: Datatype=Decimal - no release notes available
        /// Variable: TIMP014MicrophoneAGC_AGC_THRESHOLD
        /// Variable: TIMP014MicrophoneAGC_AGC_THRESHOLD
        /// Parameter Number=4 - MaxSize=7
        /// </summary>
        public decimal TIMP014MicrophoneAGC_AGC_THRESHOLD
        {
            get
            {
                return _TIMP014MicrophoneAGC.TIMP014MicrophoneAGC_AGC_THRESHOLD;
            }
            set
            {
                if (value != _TIMP014MicrophoneAGC.TIMP014MicrophoneAGC_AGC_THRESHOLD)
                {
                    decimal tmpTIMP014MicrophoneAGC_AGC_THRESHOLD = value;
                    // maximum value check
                    if (tmpTIMP014MicrophoneAGC_AGC_THRESHOLD > 0.000m)
                    {
                        tmpTIMP014MicrophoneAGC_AGC_THRESHOLD = 0.000m;
                    }
                    // minimum value check
                    if (tmpTIMP014MicrophoneAGC_AGC_THRESHOLD < -50.000m)
                    {
                        tmpTIMP014MicrophoneAGC_AGC_THRESHOLD = -50.000m;
                    }
                    if (IsValidTIMP014MicrophoneAGC_AGC_THRESHOLD(tmpTIMP014MicrophoneAGC_AGC_THRESHOLD))
                    {
                        _TIMP014MicrophoneAGC.TIMP014MicrophoneAGC_AGC_THRESHOLD = tmpTIMP014MicrophoneAGC_AGC_THRESHOLD;
                    }
                }

                // the send function has to be called every time not only on property change
                // because the list of changes has to be maintained
                if (_SendNotification == true)
                {
                    OnPropertyChanged("TIMP014MicrophoneAGC_AGC_THRESHOLD");
                }
            }
        }


        /// <summary>
        /// C1EElement: ID - comment=unique ID of an element of type 'TIMP014MicrophoneAGC'
        /// This ID is used for configuration purposes.
        /// It is associated with the leading integer part of an EPA configuration string.
        // Attribute: Datatype=UnsignedInt - range 0 -    4294967040 - step size    1 - radix=10
        /// Variable: ID
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _TIMP014MicrophoneAGC.ID;
            }
            set
            {
                if (value != _TIMP014MicrophoneAGC.ID)
                {
                    UInt32 tmpID = value;
                    // maximum value check
                    if (tmpID > 4294967040)
                    {
                        tmpID = 4294967040;
                    }
                    // minimum value check
                    if (tmpID < 0)
                    {
                        tmpID = 0;
                    }
                    if (IsValidID(tmpID))
                    {
                        _TIMP014MicrophoneAGC.ID = tmpID;
                    }
                }

                // the send function has to be called every time not only on property change
                // because the list of changes has to be maintained
                if (_SendNotification == true)
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// C1EElement: RmrLabel - comment=Label used in the RMR
        /// RMR general definition of element label short description, ATP-TIMP-NCF-005.014 Section 7.20.5.1.21
        /// To make the new element consistent with RMR conventions, the LABEL should fulfill the following criteria:
        /// The variable should represent the RECORD_ID as defined in ATP-TIMP-NCF-005.014 part 2 specifications.             
        /// Legacy tags were specified as all UPPER CASE. Therefore:             
        /// 1.4.	1-5 words describing the parameter name.                  
         /// 	a.	First letter of each word capitalized              
         ///	b.	Include spaces between words              
         /// The label can have up to 255 chars.              
 
        // Attribute: Datatype=CharArray
        /// Variable: RmrLabel
        /// </summary>
        public string RmrLabel
        {
            get
            {
                return _TIMP014MicrophoneAGC.RmrLabel;
            }
            set
            {
                if (value != _TIMP014MicrophoneAGC.RmrLabel)
                {
                    string tmpRmrLabel = value;
                    // A null string or one longer than 255 characters is rejected, and the
                    // previous label is kept.
                    if (IsValidRmrLabel(tmpRmrLabel))
                    {
                        _TIMP014MicrophoneAGC.RmrLabel = tmpRmrLabel;
                    }
                }

                // the send function has to be called every time not only on property change
                // because the list of changes has to be maintained
                if (_SendNotification == true)
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        
        /// <summary>
        /// C1EElement: RmrType - comment=Type used in the RMR
        /// RMR general definition of element type, ATP-TIMP-NCF-005.014 Section 7.20.5.1.22
        /// The Type element should be used to define the type of object that the object represents.     
        /// The Type element can also be used to define the similarities between objects being defined,    
        /// such that tools can use this data to filter objects, and users can browse them in a more effecient manner.  
        /// Each Type element can be its own type, and parent to other types, defining a heirarchical relationship between them.       
        /// There can also be an objet that has multiple types, all unique.    
        /// Type should fulfill the  following criteria:   
        /// Legacy tags were specified as all UPPER CASE. Therefore:    
        /// 1.4.	1-5 words describing the parameter name.        
        /// 	a.	First letter of each word capitalized    
        /// 	b.	Include spaces between words   
        /// The Type can have up to 255 chars.  
 
        // Attribute: Datatype=CharArray
        /// Variable: RmrType
        /// </summary>
        public string RmrType
        {
            get
            {
                return _TIMP014MicrophoneAGC.RmrType;
            }
            set
            {
                if (value != _TIMP014MicrophoneAGC.RmrType)
                {
                    string tmpRmrType = value;
                    // A null string or one longer than 255 characters is rejected, and the
                    // previous type is kept.
                    if (IsValidRmrType(tmpRmrType))
                    {
                        _TIMP014MicrophoneAGC.RmrType = tmpRmrType;
                    }
                }

                // the send function has to be called every time not only on property change
                // because the list of changes has to be maintained
                if (_SendNotification == true)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }


        #region GetParameterInfo
        /// <summary>
        /// Static Attribute: Parameter Number of 'TIMP014MicrophoneAGC_AGC_GAIN'
        /// </summary>
        public static UInt32 TIMP014MicrophoneAGC_AGC_GAIN_ParameterNumber { get { return 1; } }

        /// <summary>
        /// Static Attribute: Maximum Parameter Size of 'TIMP014MicrophoneAGC_AGC_GAIN' - 6
        /// </summary>
        public static UInt32 TIMP014MicrophoneAGC_AGC_GAIN_MaxParameterSize { get { return 6; } }

        /// <summary>
        /// Static Attribute: Property ID of 'TIMP014MicrophoneAGC_AGC_GAIN'
        /// </summary>
        public static UInt32 TIMP014MicrophoneAGC_AGC_GAIN_PropertyID { get { return 83; } }

        /// <summary>
        /// Static Attribute: Parameter Number of 'TIMP014MicrophoneAGC_AGC_TARGET_LEVEL'
        /// </summary>
        public static UInt32 TIMP014MicrophoneAGC_AGC_TARGET_LEVEL_ParameterNumber { get { return 2; } }

        /// <summary>
        /// Static Attribute: Maximum Parameter Size of 'TIMP014MicrophoneAGC_AGC_TARGET_LEVEL' - 7
        /// </summary>
        public static UInt32 TIMP014MicrophoneAGC_AGC_TARGET_LEVEL_MaxParameterSize { get { return 7; } }

        /// <summary>
        /// Static Attribute: Property ID of 'TIMP014MicrophoneAGC_AGC_TARGET_LEVEL'
        /// </summary>
        public static UInt32 TIMP014MicrophoneAGC_AGC_TARGET_LEVEL_PropertyID { get { return 84; } }

        /// <summary>
        /// Static Attribute: Parameter Number of 'TIMP014MicrophoneAGC_AGC_RESPONSE_TIME'
        /// </summary>
        public static UInt32 TIMP014MicrophoneAGC_AGC_RESPONSE_TIME_ParameterNumber { get { return 3; } }

        /// <summary>
        /// Static Attribute: Maximum Parameter Size of 'TIMP014MicrophoneAGC_AGC_RESPONSE_TIME' - 7
        /// </summary>
        public static UInt32 TIMP014MicrophoneAGC_AGC_RESPONSE_TIME_MaxParameterSize { get { return 7; } }

        /// <summary>
        /// Static Attribute: Property ID of 'TIMP014MicrophoneAGC_AGC_RESPONSE_TIME'
        /// </summary>
        public static UInt32 TIMP014MicrophoneAGC_AGC_RESPONSE_TIME_PropertyID { get { return 85; } }

        /// <summary>
        /// Static Attribute: Parameter Number of 'TIMP014MicrophoneAGC_AGC_THRESHOLD'
        /// </summary>
        public static UInt32 TIMP014MicrophoneAGC_AGC_THRESHOLD_ParameterNumber { get { return 4; } }

        /// <summary>
        /// Static Attribute: Maximum Parameter Size of 'TIMP014MicrophoneAGC_AGC_THRESHOLD' - 7
        /// </summary>
        public static UInt32 TIMP014MicrophoneAGC_AGC_THRESHOLD_MaxParameterSize { get { return 7; } }

        /// <summary>
        /// Static Attribute: Property ID of 'TIMP014MicrophoneAGC_AGC_THRESHOLD'
        /// </summary>
        public static UInt32 TIMP014MicrophoneAGC_AGC_THRESHOLD_PropertyID { get { return 86; } }

        /// <summary>
        /// Static Attribute: Parameter Number of 'ID'
        /// </summary>
        public static UInt32 ID_ParameterNumber { get { return 0; } }

        /// <summary>
        /// Static Attribute: Maximum Parameter Size of 'ID' - 0
        /// </summary>
        public static UInt32 ID_MaxParameterSize { get { return 0; } }

        /// <summary>
        /// Static Attribute: Property ID of 'ID'
        /// </summary>
        public static UInt32 ID_PropertyID { get { return 5480; } }

        /// <summary>
        /// Static Attribute: Parameter Number of 'RmrLabel'
        /// </summary>
        public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }

        /// <summary>
        /// Static Attribute: Maximum Parameter Size of 'RmrLabel' - 0
        /// </summary>
        public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }

        /// <summary>
        /// Static Attribute: Property ID of 'RmrLabel'
        /// </summary>
        public static UInt32 RmrLabel_PropertyID { get { return 65538; } }

        /// <summary>
        /// Static Attribute: Parameter Number of 'RmrType'
        /// </summary>
        public static UInt32 RmrType_ParameterNumber { get { return 0; } }

        /// <summary>
        /// Static Attribute: Maximum Parameter Size of 'RmrType' - 0
        /// </summary>
        public static UInt32 RmrType_MaxParameterSize { get { return 0; } }

        /// <summary>
        /// Static Attribute: Property ID of 'RmrType'
        /// </summary>
        public static UInt32 RmrType_PropertyID { get { return 65539; } }

        #endregion

        #region VirtualFunctions
        public virtual void SetDefaultValues()

        {
            // These assignments go through the setters, so each default is clamped and validated
            // and raises a change event when notifications are on. Each default lies on a valid
            // 0.5 step: 6.0 dB, 0.0, 2000 ms and -25.0.
            TIMP014MicrophoneAGC_AGC_GAIN = 6.0m;
            TIMP014MicrophoneAGC_AGC_TARGET_LEVEL = 0.0m;
            TIMP014MicrophoneAGC_AGC_RESPONSE_TIME = 2000;
            TIMP014MicrophoneAGC_AGC_THRESHOLD = -25.0m;
            ID = 0;
            RmrLabel = @"";
            RmrType = @"";
        }
        /// <summary>
        /// Each value is copied through its setter, so it is clamped and validated again. A null
        /// argument throws NullReferenceException on the first line.
        /// </summary>
        public void SetValues(CTIMP014MicrophoneAGC timp014microphoneagc)
        {
            TIMP014MicrophoneAGC_AGC_GAIN = timp014microphoneagc.TIMP014MicrophoneAGC_AGC_GAIN;
            TIMP014MicrophoneAGC_AGC_TARGET_LEVEL = timp014microphoneagc.TIMP014MicrophoneAGC_AGC_TARGET_LEVEL;
            TIMP014MicrophoneAGC_AGC_RESPONSE_TIME = timp014microphoneagc.TIMP014MicrophoneAGC_AGC_RESPONSE_TIME;
            TIMP014MicrophoneAGC_AGC_THRESHOLD = timp014microphoneagc.TIMP014MicrophoneAGC_AGC_THRESHOLD;
            ID = timp014microphoneagc.ID;
            RmrLabel = timp014microphoneagc.RmrLabel;
            RmrType = timp014microphoneagc.RmrType;
        }
        /// <summary>
        /// Two instances are equal when all seven stored fields are the same; the type check runs
        /// before any cast. Unknown nodes and unknown attributes are not compared.
        /// </summary>
        public override bool Equals(object other)
        {
            return 
				other is CTIMP014MicrophoneAGC && 
				_TIMP014MicrophoneAGC.TIMP014MicrophoneAGC_AGC_GAIN == ((CTIMP014MicrophoneAGC)other)._TIMP014MicrophoneAGC.TIMP014MicrophoneAGC_AGC_GAIN &&
				_TIMP014MicrophoneAGC.TIMP014MicrophoneAGC_AGC_TARGET_LEVEL == ((CTIMP014MicrophoneAGC)other)._TIMP014MicrophoneAGC.TIMP014MicrophoneAGC_AGC_TARGET_LEVEL &&
				_TIMP014MicrophoneAGC.TIMP014MicrophoneAGC_AGC_RESPONSE_TIME == ((CTIMP014MicrophoneAGC)other)._TIMP014MicrophoneAGC.TIMP014MicrophoneAGC_AGC_RESPONSE_TIME &&
				_TIMP014MicrophoneAGC.TIMP014MicrophoneAGC_AGC_THRESHOLD == ((CTIMP014MicrophoneAGC)other)._TIMP014MicrophoneAGC.TIMP014MicrophoneAGC_AGC_THRESHOLD &&
				_TIMP014MicrophoneAGC.ID == ((CTIMP014MicrophoneAGC)other)._TIMP014MicrophoneAGC.ID &&
				_TIMP014MicrophoneAGC.RmrLabel == ((CTIMP014MicrophoneAGC)other)._TIMP014MicrophoneAGC.RmrLabel &&
				_TIMP014MicrophoneAGC.RmrType == ((CTIMP014MicrophoneAGC)other)._TIMP014MicrophoneAGC.RmrType;
        }
        /// <summary>
        /// This uses the base hash, which is not derived from the fields, so two instances that
        /// compare equal can produce different hash codes.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        public virtual bool IsValid()
        {
            // The checks are joined with OR, so this returns true as soon as any one field passes
            // its own check.
            return 
					IsValidTIMP014MicrophoneAGC_AGC_GAIN(_TIMP014MicrophoneAGC.TIMP014MicrophoneAGC_AGC_GAIN) ||
					IsValidTIMP014MicrophoneAGC_AGC_TARGET_LEVEL(_TIMP014MicrophoneAGC.TIMP014MicrophoneAGC_AGC_TARGET_LEVEL) ||
					IsValidTIMP014MicrophoneAGC_AGC_RESPONSE_TIME(_TIMP014MicrophoneAGC.TIMP014MicrophoneAGC_AGC_RESPONSE_TIME) ||
					IsValidTIMP014MicrophoneAGC_AGC_THRESHOLD(_TIMP014MicrophoneAGC.TIMP014MicrophoneAGC_AGC_THRESHOLD) ||
					IsValidID(_TIMP014MicrophoneAGC.ID) ||
					IsValidRmrLabel(_TIMP014MicrophoneAGC.RmrLabel) ||
					IsValidRmrType(_TIMP014MicrophoneAGC.RmrType) ||
					false;
        }
        public virtual void GetEPAConfigString(ref string configString)
        {
            // The leading pair is the fixed block number 4 followed by the element ID. This
            // matches the summary on ID, which ties it to the leading integer part of a
            // configuration string.
            string configBeginning = string.Format("{0},{1},", (ushort)4, ID);
            GetEPAConfigString(configBeginning, ref configString);
        }
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
            configString = string.Concat(configString, string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)1, TIMP014MicrophoneAGC_AGC_GAIN));
            configString = string.Concat(configString, string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)2, TIMP014MicrophoneAGC_AGC_TARGET_LEVEL));
            configString = string.Concat(configString, string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)3, TIMP014MicrophoneAGC_AGC_RESPONSE_TIME));
            configString = string.Concat(configString, string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)4, TIMP014MicrophoneAGC_AGC_THRESHOLD));

        }
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            // Unlike GetEPAConfigString, this overwrites configString instead of appending to it,
            // and it has no trailing comma.
            configString = string.Format("{0},{1}", 4, ID);
        }
        public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
        {
            // The macro string is reset first, so an unknown sub-block or parameter number leaves
            // it empty rather than keeping an earlier value.
            macrostring = "";
            // Only sub-block 4 belongs to this element. Parameter numbers 1 to 4 follow the
            // ParameterNumber values of the four AGC fields.
            if (subBlockNumber == 4)
            {
                switch (parameterNumber)
                {
                    case 1:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014MicrophoneAGC_AGC_GAIN);
                        break;
                    case 2:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014MicrophoneAGC_AGC_TARGET_LEVEL);
                        break;
                    case 3:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014MicrophoneAGC_AGC_RESPONSE_TIME);
                        break;
                    case 4:
                        macrostring = string.Format("{0},{1}", prefix, TIMP014MicrophoneAGC_AGC_THRESHOLD);
                        break;
                    default:
                        break;
                }
            }
        }
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            // The total is the sum of the fixed field widths: 6 + 7 + 7 + 7 + 0 = 27. The label
            // and type strings are not part of the payload.
            UInt32 totalLength = 
                  TIMP014MicrophoneAGC_AGC_GAIN_MaxParameterSize
                + TIMP014MicrophoneAGC_AGC_TARGET_LEVEL_MaxParameterSize
                + TIMP014MicrophoneAGC_AGC_RESPONSE_TIME_MaxParameterSize
                + TIMP014MicrophoneAGC_AGC_THRESHOLD_MaxParameterSize
                + ID_MaxParameterSize
				;

            payloadLength = string.Format("{0}", totalLength);
        }
        public virtual void GetEPACommandPayload(ref string payload)
        {
            // Each value is written into a field of fixed width, taken from its MaxParameterSize
            // (6, 7, 7, 7). The reader in SetEPACommandPayload consumes the same widths, so a
            // change to a size must be made on both sides.
            payload = string.Concat(payload, C1Packet.ConvertNumberToString(TIMP014MicrophoneAGC_AGC_GAIN, TIMP014MicrophoneAGC_AGC_GAIN_MaxParameterSize, TIMP014MicrophoneAGC_AGC_GAIN.ToString().Length));            
            payload = string.Concat(payload, C1Packet.ConvertNumberToString(TIMP014MicrophoneAGC_AGC_TARGET_LEVEL, TIMP014MicrophoneAGC_AGC_TARGET_LEVEL_MaxParameterSize, TIMP014MicrophoneAGC_AGC_TARGET_LEVEL.ToString().Length));            
            payload = string.Concat(payload, C1Packet.ConvertNumberToString(TIMP014MicrophoneAGC_AGC_RESPONSE_TIME, TIMP014MicrophoneAGC_AGC_RESPONSE_TIME_MaxParameterSize, TIMP014MicrophoneAGC_AGC_RESPONSE_TIME.ToString().Length));
            payload = string.Concat(payload, C1Packet.ConvertNumberToString(TIMP014MicrophoneAGC_AGC_THRESHOLD, TIMP014MicrophoneAGC_AGC_THRESHOLD_MaxParameterSize, TIMP014MicrophoneAGC_AGC_THRESHOLD.ToString().Length));
        }
        public virtual void SetEPACommandPayload(string payload)
        {
            int start = 0;
            // The four fields are read in parameter order from one running offset, so the order
            // here must match GetEPACommandPayload. Each field is then clamped and validated by
            // its setter exactly as if a caller had assigned it.
            TIMP014MicrophoneAGC_AGC_GAIN = C1Packet.ConvertStringToNumber(payload, ref start, TIMP014MicrophoneAGC_AGC_GAIN_MaxParameterSize);
            TIMP014MicrophoneAGC_AGC_TARGET_LEVEL = C1Packet.ConvertStringToNumber(payload, ref start, TIMP014MicrophoneAGC_AGC_TARGET_LEVEL_MaxParameterSize);
            // The response time field is parsed as a number and then narrowed. Convert.ToUInt16
            // throws OverflowException if the parsed value falls outside 0 to 65535, and a value
            // inside that range is still clamped to 100 to 10000 by the setter.
            TIMP014MicrophoneAGC_AGC_RESPONSE_TIME = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref start, TIMP014MicrophoneAGC_AGC_RESPONSE_TIME_MaxParameterSize));            
            TIMP014MicrophoneAGC_AGC_THRESHOLD = C1Packet.ConvertStringToNumber(payload, ref start, TIMP014MicrophoneAGC_AGC_THRESHOLD_MaxParameterSize);

        }
        /// <summary>
        /// When this is set to false, the setters and OnPropertyChanged both skip the event. It
        /// defaults to true.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
        }
        #endregion


        #region ValidationFunctions
        /// <summary>
        /// Textual value range: Parameter 'TIMP014MicrophoneAGC_AGC_GAIN'
        ///  Min = 0.000, Max = 18.000 
        ///  Radix = 10, Format = '%.3f'
        ///
        /// Minimum Value-Explanation:  The minimum value of +0.000dB represents unity gain for the gain mixer.
        ///
        /// Maximum Value-Explanation:  The maximum value of +18.000dB represents +18dB of gain for the gain mixer.
        ///
        /// </summary>
        protected bool IsValidTIMP014MicrophoneAGC_AGC_GAIN(decimal timp014microphoneagc_agc_gain)
        {
            bool valid = true;

            // Scaling by 1000 turns a three-decimal dB value into a whole number, so the range
            // test and the 0.5 step test work on integers. Example: 6.5 becomes 6500, and 6500 %
            // 500 = 0, so it is accepted; 6.3 becomes 6300, which leaves 300, so it is rejected.
            if ((Convert.ToInt64(timp014microphoneagc_agc_gain * 1000) < Convert.ToInt64(0.000 * 1000)) ||
                (Convert.ToInt64(timp014microphoneagc_agc_gain * 1000) > Convert.ToInt64(18.000 * 1000)))
            {
                valid = false;
            }
            else if (Convert.ToInt64(timp014microphoneagc_agc_gain * 1000) % Convert.ToInt64(0.500 * 1000) != 0 &&
                    timp014microphoneagc_agc_gain != 18.000m)
            {                
                valid = false;
            }
            
            return valid;
        }

        /// <summary>
        /// Textual value range: Parameter 'TIMP014MicrophoneAGC_AGC_TARGET_LEVEL'
        ///  Min = -30.000, Max = 20.000 
        ///  Radix = 10, Format = '%.3f'
        ///
        /// Minimum Value-Explanation:  The minimum value of -30.000dBFS represents -30dBFS as the 0dB reference point for the AGC.
        ///
        /// Maximum Value-Explanation:  The maximum value of +20.000dBFS represents +20dBFS as the 0dB reference point for the AGC.
        ///
        /// </summary>
        protected bool IsValidTIMP014MicrophoneAGC_AGC_TARGET_LEVEL(decimal timp014microphoneagc_agc_target_level)
        {
            bool valid = true;

            if ((Convert.ToInt64(timp014microphoneagc_agc_target_level * 1000) < Convert.ToInt64(-30.000 * 1000)) ||
                (Convert.ToInt64(timp014microphoneagc_agc_target_level * 1000) > Convert.ToInt64(20.000 * 1000)))
            {
                valid = false;
            }
            else if (Convert.ToInt64(timp014microphoneagc_agc_target_level * 1000) % Convert.ToInt64(0.500 * 1000) != 0 &&
                    timp014microphoneagc_agc_target_level != 20.000m)
            {                
                valid = false;
            }
            
            return valid;
        }

        /// <summary>
        /// Textual value range: Parameter 'TIMP014MicrophoneAGC_AGC_RESPONSE_TIME'
        ///  Min = 100, Max = 10000 
        ///  Radix = 10, Format = '%hu'
        ///
        /// Minimum Value-Explanation:  The minimum value of 100ms represents 100 milliseconds of time before the target gain is reached after the input level changes from low level to high level.
        ///
        /// Maximum Value-Explanation:  The maximum value of 10000ms represents 10,000 milliseconds of time before the target gain is reached after the input level changes from low level to high level.
        ///
        /// </summary>
        protected bool IsValidTIMP014MicrophoneAGC_AGC_RESPONSE_TIME(ushort timp014microphoneagc_agc_response_time)
        {
            bool valid = true;

            if ((timp014microphoneagc_agc_response_time < 100) ||
                (timp014microphoneagc_agc_response_time > 10000))
            {
                valid = false;
            }
            else if ((timp014microphoneagc_agc_response_time - 100) % 1 != 0 &&
                    timp014microphoneagc_agc_response_time != 10000)
            {                
                valid = false;
            }
            
            return valid;
        }

        /// <summary>
        /// Textual value range: Parameter 'TIMP014MicrophoneAGC_AGC_THRESHOLD'
        ///  Min = -50.000, Max = 0.000 
        ///  Radix = 10, Format = '%.3f'
        ///
        /// Minimum Value-Explanation:  The minimum value of -50.000dBFS represents -50dBFS as the minimum level threshold of the input signal above which the AGC gain adjustment occurs. When operating with a low input level, i.e. below this threshold, the AGC feature maintains the automated gain adjustment. When the input signal level falls below the minimum level threshold plus an offset of 0.5dBm AGC will automatically suspend any automated gain adjustment.
        ///
        /// Maximum Value-Explanation:  The maximum value of +0.000dBFS represents 0dBFS as the maximum level threshold of the input signal above which the AGC gain adjustment occurs. When operating with a low input level, i.e. below this threshold, the AGC feature maintains the automated gain adjustment. When the input signal level falls below the maximum level threshold plus an offset of 0.5dBm AGC will automatically suspend any automated gain adjustment.
        ///
        /// </summary>
        protected bool IsValidTIMP014MicrophoneAGC_AGC_THRESHOLD(decimal timp014microphoneagc_agc_threshold)
        {
            bool valid = true;

            if ((Convert.ToInt64(timp014microphoneagc_agc_threshold * 1000) < Convert.ToInt64(-50.000 * 1000)) ||
                (Convert.ToInt64(timp014microphoneagc_agc_threshold * 1000) > Convert.ToInt64(0.000 * 1000)))
            {
                valid = false;
            }
            else if (Convert.ToInt64(timp014microphoneagc_agc_threshold * 1000) % Convert.ToInt64(0.500 * 1000) != 0 &&
                    timp014microphoneagc_agc_threshold != 0.000m)
            {                
                valid = false;
            }
            
            return valid;
        }

        /// <summary>
        /// Textual value range: Variable 'ID'
        ///  Min = 0, Max = 4294967040 
        ///  Radix = 10, Format = '%lu'
        ///
        /// Short Description:  unique ID of an element of type 'TIMP014MicrophoneAGC'
        /// This ID is used for configuration purposes.
        /// It is associated with the leading integer part of an EPA configuration string.
        /// 
        /// </summary>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;

            if ((id < 0) ||
                (id > 4294967040))
            {
                valid = false;
            }
            else if (id % 1 != 0 &&
                    id != 4294967040)
            {                
                valid = false;
            }
            
            return valid;
        }

        /// <summary>
        /// Textual value range: Variable 'RmrLabel'
        ///  Min = 0, Max = 255 
        ///
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool valid = true;

            if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255))
            {
                valid = false;
            }
	    
            return valid;

        }

        /// <summary>
        /// Textual value range: Variable 'RmrType'
        ///  Min = 0, Max = 255 
        ///
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool valid = true;

            if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255))
            {
                valid = false;
            }
	    
            return valid;

        }
        #endregion


        #region EventHandling
        /// <summary>
        /// Event called when any property of this element changes.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Event invoker - calls event receivers of this element if any property changes.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // The notification flag is checked again here because derived classes or other callers
            // may invoke this method directly, outside the setters.
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
    }
}
