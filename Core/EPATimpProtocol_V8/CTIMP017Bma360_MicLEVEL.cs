/*
 * Holds one level control's settings (a gain in dB, a mute state, upper and lower gain limits and
 * a text label), plus a numeric ID and two extra text fields, and converts them to and from
 * several comma-separated and fixed-width text forms. All values live in one private struct, and
 * every write goes through a property setter. Each setter clamps numbers to their range, checks
 * the value with a matching IsValid... method, stores it only if accepted, and then raises
 * PropertyChanged when notifications are on. The Get/Set EPA methods use the static parameter
 * numbers and field sizes, and the payload writer and reader must keep the same field order.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

// This class was automatically generated from TIMP017Bma360_MicLEVEL.xml 
namespace EPATimpProtocol_V8
{
    public class CTIMP017Bma360_MicLEVEL : INotifyPropertyChanged
    {
        #region Private Instance Variables

        /// <summary>
        /// Backing storage for every property; the public properties read and write these fields
        /// directly on the single instance held in _TIMP017Bma360_MicLEVEL.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct STIMP017Bma360_MicLEVEL
        {
            public decimal TIMP017Bma360_MicLEVEL_LEVEL_GAIN;	// dB
                            // Level.User gain control. Provides + / -gain capability to level control block. Slider control.
            public byte TIMP017Bma360_MicLEVEL_LEVEL_MUTE;	// None
                            // Level.  Mute Control 
            public decimal TIMP017Bma360_MicLEVEL_LEVEL_MAX_GAIN;	// dB
                            // Level.  Max user available gain for this element.  Hardware specific. 
            public decimal TIMP017Bma360_MicLEVEL_LEVEL_MIN_GAIN;	// dB
                            // Level.  Min user available gain for this element.  Hardware specific. 
            public string TIMP017Bma360_MicLEVEL_LEVEL_LABEL;	// None
                            // Level.   GUI Text Label 
            public uint ID;	// None
            public string RmrLabel;	// None
                            // RMR LABEL
            public string RmrType;	// None
                            // RMR TYPE
		}
	
        /// <summary>
        /// Because this is a struct held in a field, setters change its members in place. String
        /// members start as null until the constructor sets them.
        /// </summary>
        private STIMP017Bma360_MicLEVEL _TIMP017Bma360_MicLEVEL;

        /// <summary>
        /// Both lists start empty at construction, so derived classes never find them null.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Starts true, so every setter raises PropertyChanged unless SetSendNotification(false) is
        /// called. Both the setters and OnPropertyChanged check this flag.
        /// </summary>
        protected bool _SendNotification = true;           
		
        #endregion

        #region Constructors and Finalizers

		/// <summary>
		/// Initializes a new instance of the CTIMP017Bma360_MicLEVEL class.
		/// </summary>
		public CTIMP017Bma360_MicLEVEL()
		{
            // Makes the three string fields non-null before SetDefaultValues runs. They stay
            // non-null even if a derived override of the virtual SetDefaultValues leaves them
            // untouched.
            _TIMP017Bma360_MicLEVEL.TIMP017Bma360_MicLEVEL_LEVEL_LABEL = String.Empty;
            _TIMP017Bma360_MicLEVEL.RmrLabel = String.Empty;
            _TIMP017Bma360_MicLEVEL.RmrType = String.Empty;
        
			// Defaults go through the public setters, so they are clamped and validated like any
			// other write. No handler can be attached yet, so no event reaches anyone.
			SetDefaultValues();
		}
        
		/// <summary>
		/// Initializes a new instance of the CTIMP017Bma360_MicLEVEL class.
		/// </summary>
		public CTIMP017Bma360_MicLEVEL(CTIMP017Bma360_MicLEVEL timp017bma360_miclevel) : this()
		{
			// this() has already applied the defaults; every property is then copied through its
			// setter. A null source throws NullReferenceException on the first property read.
			SetValues(timp017bma360_miclevel);
		}

		/// <summary>
		/// Finalizes an instance of the CTIMP017Bma360_MicLEVEL class.
		/// </summary>
		~CTIMP017Bma360_MicLEVEL()
		{
		}
        #endregion

        #region Public Instance Properties
        public decimal TIMP017Bma360_MicLEVEL_LEVEL_GAIN
        {
            get
            {
                return _TIMP017Bma360_MicLEVEL.TIMP017Bma360_MicLEVEL_LEVEL_GAIN;
            }

            set
            {
                // If the new value equals the stored one, the clamp and store are skipped, but the
                // notification below is still raised.
                if (value != _TIMP017Bma360_MicLEVEL.TIMP017Bma360_MicLEVEL_LEVEL_GAIN)
                {

                  decimal timp017bma360_miclevel_level_gain = value;
                  // Clamps to the range -65 to 20 before validation; for example, 25 becomes 20
                  // and -80 becomes -65. After this, the validator can only reject a value for
                  // being off the 0.5 step.
                  if (timp017bma360_miclevel_level_gain > (decimal)20.000 ) 
                  {
                       timp017bma360_miclevel_level_gain = (decimal)20.000 ;
                  }
                  if (timp017bma360_miclevel_level_gain < (decimal)-65.000 )
                  {
                      timp017bma360_miclevel_level_gain = (decimal)-65.000 ;
                  }
                   // A value that fails validation is dropped without error, and the old value
                   // stays. For example, 3.2 passes the clamp, but 3200 % 500 = 200, so it is not
                   // stored.
                   if(IsValidTIMP017Bma360_MicLEVEL_LEVEL_GAIN(timp017bma360_miclevel_level_gain))
                   {
		                _TIMP017Bma360_MicLEVEL.TIMP017Bma360_MicLEVEL_LEVEL_GAIN = timp017bma360_miclevel_level_gain;
                    }
               }
                // Runs whether or not the value was stored or changed, so listeners get an event
                // even for rejected or identical writes.
                if(_SendNotification)
                   OnPropertyChanged("TIMP017Bma360_MicLEVEL_LEVEL_GAIN");
            }
        }
        public byte TIMP017Bma360_MicLEVEL_LEVEL_MUTE
        {
            get
            {
                return _TIMP017Bma360_MicLEVEL.TIMP017Bma360_MicLEVEL_LEVEL_MUTE;
            }

            set
            {
                if (value != _TIMP017Bma360_MicLEVEL.TIMP017Bma360_MicLEVEL_LEVEL_MUTE)
                {

                  byte timp017bma360_miclevel_level_mute = value;
                  // Clamps to 0 through 2; for example, 5 is stored as 2. A byte can never be
                  // below 0, so the lower clamp never changes a value.
                  if (timp017bma360_miclevel_level_mute > 2 ) 
                  {
                       timp017bma360_miclevel_level_mute = 2 ;
                  }
                  if (timp017bma360_miclevel_level_mute < 0 )
                  {
                      timp017bma360_miclevel_level_mute = 0 ;
                  }
                   if(IsValidTIMP017Bma360_MicLEVEL_LEVEL_MUTE(timp017bma360_miclevel_level_mute))
                   {
		                _TIMP017Bma360_MicLEVEL.TIMP017Bma360_MicLEVEL_LEVEL_MUTE = timp017bma360_miclevel_level_mute;
                    }
               }
                if(_SendNotification)
                   OnPropertyChanged("TIMP017Bma360_MicLEVEL_LEVEL_MUTE");
            }
        }
        public decimal TIMP017Bma360_MicLEVEL_LEVEL_MAX_GAIN
        {
            get
            {
                return _TIMP017Bma360_MicLEVEL.TIMP017Bma360_MicLEVEL_LEVEL_MAX_GAIN;
            }

            set
            {
                if (value != _TIMP017Bma360_MicLEVEL.TIMP017Bma360_MicLEVEL_LEVEL_MAX_GAIN)
                {

                  decimal timp017bma360_miclevel_level_max_gain = value;
                  if (timp017bma360_miclevel_level_max_gain > (decimal)20.000 ) 
                  {
                       timp017bma360_miclevel_level_max_gain = (decimal)20.000 ;
                  }
                  if (timp017bma360_miclevel_level_max_gain < (decimal)-65.000 )
                  {
                      timp017bma360_miclevel_level_max_gain = (decimal)-65.000 ;
                  }
                   if(IsValidTIMP017Bma360_MicLEVEL_LEVEL_MAX_GAIN(timp017bma360_miclevel_level_max_gain))
                   {
		                _TIMP017Bma360_MicLEVEL.TIMP017Bma360_MicLEVEL_LEVEL_MAX_GAIN = timp017bma360_miclevel_level_max_gain;
                    }
               }
                if(_SendNotification)
                   OnPropertyChanged("TIMP017Bma360_MicLEVEL_LEVEL_MAX_GAIN");
            }
        }
        public decimal TIMP017Bma360_MicLEVEL_LEVEL_MIN_GAIN
        {
            get
            {
                return _TIMP017Bma360_MicLEVEL.TIMP017Bma360_MicLEVEL_LEVEL_MIN_GAIN;
            }

            set
            {
                if (value != _TIMP017Bma360_MicLEVEL.TIMP017Bma360_MicLEVEL_LEVEL_MIN_GAIN)
                {

                  decimal timp017bma360_miclevel_level_min_gain = value;
                  if (timp017bma360_miclevel_level_min_gain > (decimal)20.000 ) 
                  {
                       timp017bma360_miclevel_level_min_gain = (decimal)20.000 ;
                  }
                  if (timp017bma360_miclevel_level_min_gain < (decimal)-65.000 )
                  {
                      timp017bma360_miclevel_level_min_gain = (decimal)-65.000 ;
                  }
                   if(IsValidTIMP017Bma360_MicLEVEL_LEVEL_MIN_GAIN(timp017bma360_miclevel_level_min_gain))
                   {
		                _TIMP017Bma360_MicLEVEL.TIMP017Bma360_MicLEVEL_LEVEL_MIN_GAIN = timp017bma360_miclevel_level_min_gain;
                    }
               }
                if(_SendNotification)
                   OnPropertyChanged("TIMP017Bma360_MicLEVEL_LEVEL_MIN_GAIN");
            }
        }
        public string TIMP017Bma360_MicLEVEL_LEVEL_LABEL
        {
            get
            {
                return _TIMP017Bma360_MicLEVEL.TIMP017Bma360_MicLEVEL_LEVEL_LABEL;
            }

            set
            {
                // Strings are not clamped or truncated. A null or a label longer than 129
                // characters fails validation and is silently not stored.
                if (value != _TIMP017Bma360_MicLEVEL.TIMP017Bma360_MicLEVEL_LEVEL_LABEL)
                {

                string timp017bma360_miclevel_level_label = value;
                if(IsValidTIMP017Bma360_MicLEVEL_LEVEL_LABEL(timp017bma360_miclevel_level_label))
                {
		            _TIMP017Bma360_MicLEVEL.TIMP017Bma360_MicLEVEL_LEVEL_LABEL = timp017bma360_miclevel_level_label;
                }
                }
                if(_SendNotification)
                   OnPropertyChanged("TIMP017Bma360_MicLEVEL_LEVEL_LABEL");
            }
        }
        public uint ID
        {
            get
            {
                return _TIMP017Bma360_MicLEVEL.ID;
            }

            set
            {
                if (value != _TIMP017Bma360_MicLEVEL.ID)
                {

                  uint id = value;
                  // Values above 4294967040 are clamped down to it; for example, 4294967295 is
                  // stored as 4294967040.
                  if (id > 4294967040 ) 
                  {
                       id = 4294967040 ;
                  }
                  if (id < 0 )
                  {
                      id = 0 ;
                  }
                   if(IsValidID(id))
                   {
		                _TIMP017Bma360_MicLEVEL.ID = id;
                    }
               }
                if(_SendNotification)
                   OnPropertyChanged("ID");
            }
        }
        public string RmrLabel
        {
            get
            {
                return _TIMP017Bma360_MicLEVEL.RmrLabel;
            }

            set
            {
                // Like the label, this field is accepted only if it is non-null and at most 255
                // characters; otherwise the old value stays.
                if (value != _TIMP017Bma360_MicLEVEL.RmrLabel)
                {

                string rmrlabel = value;
                if(IsValidRmrLabel(rmrlabel))
                {
		            _TIMP017Bma360_MicLEVEL.RmrLabel = rmrlabel;
                }
                }
                if(_SendNotification)
                   OnPropertyChanged("RmrLabel");
            }
        }
        public string RmrType
        {
            get
            {
                return _TIMP017Bma360_MicLEVEL.RmrType;
            }

            set
            {
                if (value != _TIMP017Bma360_MicLEVEL.RmrType)
                {

                string rmrtype = value;
                if(IsValidRmrType(rmrtype))
                {
		            _TIMP017Bma360_MicLEVEL.RmrType = rmrtype;
                }
                }
                if(_SendNotification)
                   OnPropertyChanged("RmrType");
            }
        }
        /// <summary>
        /// The parameter numbers 1, 2, 5, 6 and 7 are the same numbers hard-coded in
        /// GetEPAConfigString and in the GetEPAMacroString switch. Changing one side without the
        /// other breaks the match.
        /// </summary>
        public static uint TIMP017Bma360_MicLEVEL_LEVEL_GAIN_ParameterNumber
        {
            get
            {
                return 1;
            }
        }   

        /// <summary>
        /// Field width used by GetEPACommandPayload, SetEPACommandPayload and GetEPAPayloadLength.
        /// The four numeric widths are 8, 3, 6 and 6, and the label width is 129.
        /// </summary>
        public static uint TIMP017Bma360_MicLEVEL_LEVEL_GAIN_MaxParameterSize
        {
            get
            {
                return 8;
            }
        }   
        /// <summary>
        /// Fixed identifiers returned as constants; the shown methods do not read the PropertyID
        /// values.
        /// </summary>
        public static uint TIMP017Bma360_MicLEVEL_LEVEL_GAIN_PropertyID
        {
            get
            {
                return 3770;
            }
        }   
        public static uint TIMP017Bma360_MicLEVEL_LEVEL_MUTE_ParameterNumber
        {
            get
            {
                return 2;
            }
        }   

        public static uint TIMP017Bma360_MicLEVEL_LEVEL_MUTE_MaxParameterSize
        {
            get
            {
                return 3;
            }
        }   
        public static uint TIMP017Bma360_MicLEVEL_LEVEL_MUTE_PropertyID
        {
            get
            {
                return 3771;
            }
        }   
        public static uint TIMP017Bma360_MicLEVEL_LEVEL_MAX_GAIN_ParameterNumber
        {
            get
            {
                return 5;
            }
        }   

        public static uint TIMP017Bma360_MicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }   
        public static uint TIMP017Bma360_MicLEVEL_LEVEL_MAX_GAIN_PropertyID
        {
            get
            {
                return 3772;
            }
        }   
        public static uint TIMP017Bma360_MicLEVEL_LEVEL_MIN_GAIN_ParameterNumber
        {
            get
            {
                return 6;
            }
        }   

        public static uint TIMP017Bma360_MicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
        {
            get
            {
                return 6;
            }
        }   
        public static uint TIMP017Bma360_MicLEVEL_LEVEL_MIN_GAIN_PropertyID
        {
            get
            {
                return 3773;
            }
        }   
        public static uint TIMP017Bma360_MicLEVEL_LEVEL_LABEL_ParameterNumber
        {
            get
            {
                return 7;
            }
        }   

        public static uint TIMP017Bma360_MicLEVEL_LEVEL_LABEL_MaxParameterSize
        {
            get
            {
                return 129;
            }
        }   
        public static uint TIMP017Bma360_MicLEVEL_LEVEL_LABEL_PropertyID
        {
            get
            {
                return 3774;
            }
        }   
        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number 0 and size 0, so they add nothing to the
        /// payload length and are not written into the command payload.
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
        #endregion

        #region Public Instance Methods

		/// <summary>
		/// Sets the default values for this CTIMP017Bma360_MicLEVEL object.
		/// </summary>
		public virtual void SetDefaultValues()
		{
                // Each default lies inside its setter's range and step, so all are stored. Each
                // assignment raises PropertyChanged if a handler is attached and notifications are
                // on.
                TIMP017Bma360_MicLEVEL_LEVEL_GAIN = (decimal)0.0;	// dB
                TIMP017Bma360_MicLEVEL_LEVEL_MUTE = 0;	// None
                TIMP017Bma360_MicLEVEL_LEVEL_MAX_GAIN = (decimal)20.0;	// dB
                TIMP017Bma360_MicLEVEL_LEVEL_MIN_GAIN = (decimal)-65.0;	// dB
                TIMP017Bma360_MicLEVEL_LEVEL_LABEL = "";	// None
                ID = 0;	// None
                RmrLabel = "";	// None
                RmrType = "";	// None
                }

        /// <summary>
        /// Sets values to this CTIMP017Bma360_MicLEVEL object.
        /// </summary>
        public void SetValues(CTIMP017Bma360_MicLEVEL timp017bma360_miclevel)
        {
                // Copies field by field through the setters, so each assignment is clamped,
                // validated and may raise PropertyChanged. Strings are copied as references.
                TIMP017Bma360_MicLEVEL_LEVEL_GAIN = timp017bma360_miclevel.TIMP017Bma360_MicLEVEL_LEVEL_GAIN;
                TIMP017Bma360_MicLEVEL_LEVEL_MUTE = timp017bma360_miclevel.TIMP017Bma360_MicLEVEL_LEVEL_MUTE;
                TIMP017Bma360_MicLEVEL_LEVEL_MAX_GAIN = timp017bma360_miclevel.TIMP017Bma360_MicLEVEL_LEVEL_MAX_GAIN;
                TIMP017Bma360_MicLEVEL_LEVEL_MIN_GAIN = timp017bma360_miclevel.TIMP017Bma360_MicLEVEL_LEVEL_MIN_GAIN;
                TIMP017Bma360_MicLEVEL_LEVEL_LABEL = timp017bma360_miclevel.TIMP017Bma360_MicLEVEL_LEVEL_LABEL;
                ID = timp017bma360_miclevel.ID;
                RmrLabel = timp017bma360_miclevel.RmrLabel;
                RmrType = timp017bma360_miclevel.RmrType;
        }

		/// <summary>
		/// Determines whether the specified Object is equal to the current Object.
		/// </summary>
		public override bool Equals(object other)
		{
            // Compares all eight stored fields by value. A null or a different type makes the `is`
            // test false, so the result is false without an exception.
            return (other is CTIMP017Bma360_MicLEVEL &&
                    _TIMP017Bma360_MicLEVEL.TIMP017Bma360_MicLEVEL_LEVEL_GAIN == ((CTIMP017Bma360_MicLEVEL)other)._TIMP017Bma360_MicLEVEL.TIMP017Bma360_MicLEVEL_LEVEL_GAIN &&
                    _TIMP017Bma360_MicLEVEL.TIMP017Bma360_MicLEVEL_LEVEL_MUTE == ((CTIMP017Bma360_MicLEVEL)other)._TIMP017Bma360_MicLEVEL.TIMP017Bma360_MicLEVEL_LEVEL_MUTE &&
                    _TIMP017Bma360_MicLEVEL.TIMP017Bma360_MicLEVEL_LEVEL_MAX_GAIN == ((CTIMP017Bma360_MicLEVEL)other)._TIMP017Bma360_MicLEVEL.TIMP017Bma360_MicLEVEL_LEVEL_MAX_GAIN &&
                    _TIMP017Bma360_MicLEVEL.TIMP017Bma360_MicLEVEL_LEVEL_MIN_GAIN == ((CTIMP017Bma360_MicLEVEL)other)._TIMP017Bma360_MicLEVEL.TIMP017Bma360_MicLEVEL_LEVEL_MIN_GAIN &&
                    _TIMP017Bma360_MicLEVEL.TIMP017Bma360_MicLEVEL_LEVEL_LABEL == ((CTIMP017Bma360_MicLEVEL)other)._TIMP017Bma360_MicLEVEL.TIMP017Bma360_MicLEVEL_LEVEL_LABEL &&
                    _TIMP017Bma360_MicLEVEL.ID == ((CTIMP017Bma360_MicLEVEL)other)._TIMP017Bma360_MicLEVEL.ID &&
                    _TIMP017Bma360_MicLEVEL.RmrLabel == ((CTIMP017Bma360_MicLEVEL)other)._TIMP017Bma360_MicLEVEL.RmrLabel &&
                    _TIMP017Bma360_MicLEVEL.RmrType == ((CTIMP017Bma360_MicLEVEL)other)._TIMP017Bma360_MicLEVEL.RmrType);
		}

		/// <summary>
		/// Returns the hash code for the current Object.
		/// </summary>
		public override int GetHashCode()
		{
            return base.GetHashCode();
		}

        /// <summary>
        /// Determines whether this instance is valid.
        /// </summary>
        /// <returns>
        /// 	<c>true</c> if this instance is valid; otherwise, <c>false</c>.
        /// </returns>
        public virtual bool IsValid()
        {
            return (
                    IsValidTIMP017Bma360_MicLEVEL_LEVEL_GAIN(_TIMP017Bma360_MicLEVEL.TIMP017Bma360_MicLEVEL_LEVEL_GAIN) ||
                    IsValidTIMP017Bma360_MicLEVEL_LEVEL_MUTE(_TIMP017Bma360_MicLEVEL.TIMP017Bma360_MicLEVEL_LEVEL_MUTE) ||
                    IsValidTIMP017Bma360_MicLEVEL_LEVEL_MAX_GAIN(_TIMP017Bma360_MicLEVEL.TIMP017Bma360_MicLEVEL_LEVEL_MAX_GAIN) ||
                    IsValidTIMP017Bma360_MicLEVEL_LEVEL_MIN_GAIN(_TIMP017Bma360_MicLEVEL.TIMP017Bma360_MicLEVEL_LEVEL_MIN_GAIN) ||
                    IsValidTIMP017Bma360_MicLEVEL_LEVEL_LABEL(_TIMP017Bma360_MicLEVEL.TIMP017Bma360_MicLEVEL_LEVEL_LABEL) ||
                    IsValidID(_TIMP017Bma360_MicLEVEL.ID) ||
                    IsValidRmrLabel(_TIMP017Bma360_MicLEVEL.RmrLabel) ||
                    IsValidRmrType(_TIMP017Bma360_MicLEVEL.RmrType) );
        }

        /// <summary>
        /// Builds the prefix "1,&lt;ID&gt;," and passes it to the overload. For ID 3, the prefix is
        /// "1,3,".
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = String.Format("{0},{1},", (ushort)1,ID); // element name and instance
            GetEPAConfigString(configBeginning,ref configString);
        }
        /// <summary>
        /// Appends one line per parameter in the form prefix, sub-block 1, parameter number, value,
        /// ending in CRLF. For prefix "1,3," and gain -6.5, the line is "1,3,1,1,-6.5". Existing
        /// text in configString is kept, and numbers are formatted with the current culture.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning,ref string configString)
        { 
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)1, (TIMP017Bma360_MicLEVEL_LEVEL_GAIN)); // miclevel_level_gain
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)2, (TIMP017Bma360_MicLEVEL_LEVEL_MUTE)); // miclevel_level_mute
             configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)5, (TIMP017Bma360_MicLEVEL_LEVEL_MAX_GAIN)); // miclevel_level_max_gain
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)6, (TIMP017Bma360_MicLEVEL_LEVEL_MIN_GAIN)); // miclevel_level_min_gain
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)7, (TIMP017Bma360_MicLEVEL_LEVEL_LABEL)); // miclevel_level_label
        }                

        /// <summary>
        /// Unlike GetEPAConfigString, this replaces configString instead of appending; for ID 3 the
        /// result is "1,3".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}",(ushort)1,ID); // element name and instance
        }
        /// <summary>
        /// Output is cleared first, so any sub-block or parameter number not handled below yields
        /// an empty string. With prefix "M", parameter 2 and mute 1, the result is "M,1".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
           macrostring = string.Empty;

           string configBeginning =  string.Format("{0},{1},{2},",prefix, subBlockNumber, parameterNumber); // element name

           // Only sub-block 1 exists here, and only parameter numbers 1, 2, 5, 6 and 7 produce
           // output.
           if (subBlockNumber == 1)
           {
               switch(parameterNumber)
               {
                   case 1:
                       macrostring = string.Format("{0},{1}",prefix, (TIMP017Bma360_MicLEVEL_LEVEL_GAIN)); // miclevel_level_gain
                       break;
                   case 2:
                       macrostring = string.Format("{0},{1}",prefix, (TIMP017Bma360_MicLEVEL_LEVEL_MUTE)); // miclevel_level_mute
                       break;
                   case 5:
                       macrostring = string.Format("{0},{1}",prefix, (TIMP017Bma360_MicLEVEL_LEVEL_MAX_GAIN)); // miclevel_level_max_gain
                       break;
                   case 6:
                       macrostring = string.Format("{0},{1}",prefix, (TIMP017Bma360_MicLEVEL_LEVEL_MIN_GAIN)); // miclevel_level_min_gain
                       break;
                   case 7:
                       macrostring = string.Format("{0},{1}",prefix, (TIMP017Bma360_MicLEVEL_LEVEL_LABEL)); // miclevel_level_label
                       break;
               }
           }                
        }        	
    	
        /// <summary>
        /// Writes the sum of the field widths as decimal text, replacing whatever payloadLength
        /// held.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
           // 8 + 3 + 6 + 6 + 129 + 0 = 152, so the result is "152". This equals the total width
           // GetEPACommandPayload writes, if each numeric field fills exactly its width.
           uint length = TIMP017Bma360_MicLEVEL_LEVEL_GAIN_MaxParameterSize +
                         TIMP017Bma360_MicLEVEL_LEVEL_MUTE_MaxParameterSize +
                         TIMP017Bma360_MicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize +
                         TIMP017Bma360_MicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize +
                         TIMP017Bma360_MicLEVEL_LEVEL_LABEL_MaxParameterSize +
                         ID_MaxParameterSize;
           
           payloadLength = string.Format("{0}",length); // set the payload size
        }

        /// <summary>
        /// Appends the fields in the fixed order gain, mute, max gain, min gain, label.
        /// SetEPACommandPayload reads them back in this same order, so both must change together.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
           // Each numeric call receives the value, its field width and the length of the value's
           // text form.
           payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicLEVEL_LEVEL_GAIN, TIMP017Bma360_MicLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP017Bma360_MicLEVEL_LEVEL_GAIN.ToString().Length); // miclevel_level_gain
           payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicLEVEL_LEVEL_MUTE, TIMP017Bma360_MicLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP017Bma360_MicLEVEL_LEVEL_MUTE.ToString().Length); // miclevel_level_mute
           payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicLEVEL_LEVEL_MAX_GAIN, TIMP017Bma360_MicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP017Bma360_MicLEVEL_LEVEL_MAX_GAIN.ToString().Length); // miclevel_level_max_gain
           payload += C1Packet.ConvertNumberToString(TIMP017Bma360_MicLEVEL_LEVEL_MIN_GAIN, TIMP017Bma360_MicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP017Bma360_MicLEVEL_LEVEL_MIN_GAIN.ToString().Length); // miclevel_level_min_gain
           // The label is padded with NUL characters to its full field width in the payload.
           payload += TIMP017Bma360_MicLEVEL_LEVEL_LABEL.PadRight((int)TIMP017Bma360_MicLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
        }
        	
        /// <summary>
        /// Reads fields in the order GetEPACommandPayload wrote them, sharing one cursor passed by
        /// ref. Values go through the setters, so out-of-range numbers are clamped and off-step
        /// ones are dropped.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
           int payloadIndex = 0;
           TIMP017Bma360_MicLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref payloadIndex,TIMP017Bma360_MicLEVEL_LEVEL_GAIN_MaxParameterSize);        
           // Convert.ToByte throws OverflowException if the parsed number is outside 0 to 255.
           // Values 3 to 255 are then clamped to 2 by the setter.
           TIMP017Bma360_MicLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex,TIMP017Bma360_MicLEVEL_LEVEL_MUTE_MaxParameterSize));        
           TIMP017Bma360_MicLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref payloadIndex,TIMP017Bma360_MicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);        
           TIMP017Bma360_MicLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref payloadIndex,TIMP017Bma360_MicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);        
           // Takes exactly 129 characters from where the numeric reads left the cursor and trims
           // NULs from both ends. A payload shorter than that throws ArgumentOutOfRangeException
           // from Substring.
           TIMP017Bma360_MicLEVEL_LEVEL_LABEL = payload.Substring(payloadIndex, (int)TIMP017Bma360_MicLEVEL_LEVEL_LABEL_MaxParameterSize).Trim('\0');
           payloadIndex += (int)TIMP017Bma360_MicLEVEL_LEVEL_LABEL_MaxParameterSize;
         
        }

        #endregion
		
        /// <summary>
        /// Sets whether this CTIMP017Bma360_MicLEVEL should send notifications when a property is changed
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            // Called with no argument, this turns notifications back on.
            _SendNotification = send;
        }
        //-------------------------------------------------------------
        //
        //  Added as part of the menu system
        //
        //-------------------------------------------------------------
        #region Member Validation
        // These would be specific to the particular TDAC command represented by this class
        protected bool IsValidTIMP017Bma360_MicLEVEL_LEVEL_GAIN(decimal timp017bma360_miclevel_level_gain)
        {
			bool isValid = true;
            // Works in thousandths of a dB as Int64: the range is -65000 to 20000 and the step is
            // 500. For example, -6.5 gives -6500, with remainder 0, so it is valid.
            // Convert.ToInt64 rounds, so digits beyond the third decimal place are rounded away
            // before the step test.
            if ((Convert.ToInt64(timp017bma360_miclevel_level_gain * 1000) < Convert.ToInt64((decimal)-65.0 * 1000)) || (Convert.ToInt64(timp017bma360_miclevel_level_gain * 1000) > Convert.ToInt64((decimal)20.0 * 1000)))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64(timp017bma360_miclevel_level_gain * 1000) % Convert.ToInt64((decimal)0.5 * 1000) != 0) && (timp017bma360_miclevel_level_gain != (decimal)20.0)) // indicated on the spec sheet
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidTIMP017Bma360_MicLEVEL_LEVEL_MUTE(byte timp017bma360_miclevel_level_mute)
        {
			bool isValid = true;
            // Accepts 0, 1 and 2; every byte in that range passes the step test.
            if (timp017bma360_miclevel_level_mute < 0 || timp017bma360_miclevel_level_mute > 2) // determined from the "Properties" tab (range)
            {
                isValid = false;
            }
            else if ((timp017bma360_miclevel_level_mute % 1 != 0) && (timp017bma360_miclevel_level_mute != 2)) // determined from the "Properties" tab (step, default)
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidTIMP017Bma360_MicLEVEL_LEVEL_MAX_GAIN(decimal timp017bma360_miclevel_level_max_gain)
        {
			bool isValid = true;
            if ((Convert.ToInt64(timp017bma360_miclevel_level_max_gain * 1000) < Convert.ToInt64((decimal)-65.0 * 1000)) || (Convert.ToInt64(timp017bma360_miclevel_level_max_gain * 1000) > Convert.ToInt64((decimal)20.0 * 1000)))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64(timp017bma360_miclevel_level_max_gain * 1000) % Convert.ToInt64((decimal)0.5 * 1000) != 0) && (timp017bma360_miclevel_level_max_gain != (decimal)20.0)) // indicated on the spec sheet
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidTIMP017Bma360_MicLEVEL_LEVEL_MIN_GAIN(decimal timp017bma360_miclevel_level_min_gain)
        {
			bool isValid = true;
            if ((Convert.ToInt64(timp017bma360_miclevel_level_min_gain * 1000) < Convert.ToInt64((decimal)-65.0 * 1000)) || (Convert.ToInt64(timp017bma360_miclevel_level_min_gain * 1000) > Convert.ToInt64((decimal)20.0 * 1000)))
            {
                isValid = false;
            }
            else if ((Convert.ToInt64(timp017bma360_miclevel_level_min_gain * 1000) % Convert.ToInt64((decimal)0.5 * 1000) != 0) && (timp017bma360_miclevel_level_min_gain != (decimal)20.0)) // indicated on the spec sheet
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidTIMP017Bma360_MicLEVEL_LEVEL_LABEL(string timp017bma360_miclevel_level_label)
		{
			bool isValid = true;
            // Accepts an empty string; only null or a length over 129 fails.
            if (timp017bma360_miclevel_level_label == null || timp017bma360_miclevel_level_label.Length < 0 || timp017bma360_miclevel_level_label.Length > 129) // determined from the "Properties" tab (range)
			{
				isValid = false;
			}
			return isValid;
        }
        protected bool IsValidID(uint id)
        {
			bool isValid = true;
            // Accepts 0 through 4294967040; every uint in that range passes the step test.
            if (id < 0 || id > 4294967040) // determined from the "Properties" tab (range)
            {
                isValid = false;
            }
            else if ((id % 1 != 0) && (id != 4294967040)) // determined from the "Properties" tab (step, default)
            {
                isValid = false;
            }
            return isValid;
        }
        protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool isValid = true;
            // Same rule as the label check but with a 255-character limit; RmrType below uses the
            // same limit.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) // determined from the "Properties" tab (range)
			{
				isValid = false;
			}
			return isValid;
        }
        protected bool IsValidRmrType(string rmrtype)
		{
			bool isValid = true;
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) // determined from the "Properties" tab (range)
			{
				isValid = false;
			}
			return isValid;
        }

        #endregion
		
        #region INotifyPropertyChanged Members

        /// <summary>
        /// Event to indicate that a property within this class has changed
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Method to raise the PropertyChanged event when a property has changed
        /// </summary>
        /// <param name="name"></param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Raises the event only when a handler is attached and notifications are enabled, so
            // it does nothing when called from the constructor.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion
	}
}
