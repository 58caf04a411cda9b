/*
 * Holds one level control's settings (user gain, mute, gain limits, label, an ID and two external
 * parameter strings) in a packed private struct, and exposes each one through a property that
 * clamps, validates and then raises PropertyChanged. Every write path goes through those setters:
 * the constructors, SetDefaultValues, SetValues and SetEPACommandPayload. So the same clamps and
 * checks apply however a value arrives. The stored values are rendered as text configuration
 * lines, group and macro strings, and a fixed-width command payload, which SetEPACommandPayload
 * parses back field by field in the same order. A single _SendNotification flag, set through
 * SetSendNotification, gates all change notifications.
 */
using PelreTix;
using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Timers;
using System.Runtime.InteropServices;
using System.Globalization;

namespace EPATimpProtocol_V8
{
    // ------------------------------------------------------------------
    // CTIMP018PLink_InLEVEL contains the information that this module keeps
    // ------------------------------------------------------------------
    public class CTIMP018PLink_InLEVEL : INotifyPropertyChanged
    {

        // ------------------------------------------------------------------
        // CTIMP018PLink_InLEVEL event notification support
        // ------------------------------------------------------------------
        public virtual event PropertyChangedEventHandler PropertyChanged;

        // ------------------------------------------------------------------
        // OnPropertyChanged protected:
        //
        // Notify the parent objects that something inside has changed
        // ------------------------------------------------------------------
        protected virtual void OnPropertyChanged( string name )    
        {
            // Both a subscriber and the _SendNotification flag are required; because the flag is
            // checked here as well as in each setter, a derived class calling this directly is
            // silenced too.
            if( PropertyChanged != null && _SendNotification == true)
            {
                // tell the parent that you changed
                PropertyChanged( this, new System.ComponentModel.PropertyChangedEventArgs( name ) );    
            }
        }

        /// <summary>
        /// All property backing values live in this one struct field, so Equals and IsValid read
        /// its fields directly instead of going through the getters; the string fields start out
        /// null until the constructor sets them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto )]
        struct STIMP018PLink_InLEVEL
        {

            public decimal TIMP018PLink_InLEVEL_LEVEL_GAIN;            // user gain of Level Control
            public byte TIMP018PLink_InLEVEL_LEVEL_MUTE;            // mute Select
            public decimal TIMP018PLink_InLEVEL_LEVEL_MAX_GAIN;            // maximum gain of the fader (ie fader loudest setting)
            public decimal TIMP018PLink_InLEVEL_LEVEL_MIN_GAIN;            // minimum gain of the flader (ie fader quietest setting)
            /// <summary>
            /// Never null once the object is built: the constructor sets it empty and the setter
            /// refuses null.
            /// </summary>
            public string TIMP018PLink_InLEVEL_LEVEL_LABEL;             // level object name
            /// <summary>
            /// Kept between 0 and 4294967040 by the ID setter; ID is not part of the command
            /// payload but appears as the second field of every configuration prefix.
            /// </summary>
            public uint  ID ;            // ID
            public string RmrLabel ;            // RMR external parameter name.
            public string RmrType ;            // RMR external parameter type.

        }

        // ------------------------------------------------------------------
        // CTIMP018PLink_InLEVEL Member Variables
        // ------------------------------------------------------------------
        private STIMP018PLink_InLEVEL _TIMP018PLink_InLEVEL;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Starts true; while false, setters still store values but raise no PropertyChanged.
        /// </summary>
        protected bool _SendNotification = true;


        public CTIMP018PLink_InLEVEL()
        {
             // Initialize your strings because an empty string is a valid string.

            _TIMP018PLink_InLEVEL.TIMP018PLink_InLEVEL_LEVEL_LABEL=string.Empty;
            _TIMP018PLink_InLEVEL.RmrLabel=string.Empty;
            _TIMP018PLink_InLEVEL.RmrType=string.Empty;

            // SetDefaultValues is virtual, so the strings are set to empty first to keep them
            // non-null even if an override skips them; the defaults then go through the setters,
            // and no handler can be attached yet, so no notification reaches anyone here.
            SetDefaultValues();
        
        }
      
        ~CTIMP018PLink_InLEVEL()
        { }

        /// <summary>
        /// Starts from the defaults via this() and then copies every value through the setters, so
        /// the copy is clamped and validated like any other write; a null argument throws
        /// NullReferenceException inside SetValues.
        /// </summary>
        public CTIMP018PLink_InLEVEL( CTIMP018PLink_InLEVEL timp018plink_inlevel ) : this()
        {
            SetValues( timp018plink_inlevel );
        }

                
        // ------------------------------------------------------------------
        // CTIMP018PLink_InLEVEL Properties
        // ------------------------------------------------------------------
       
        public decimal TIMP018PLink_InLEVEL_LEVEL_GAIN
        {
            get
            {
                return _TIMP018PLink_InLEVEL.TIMP018PLink_InLEVEL_LEVEL_GAIN;
            }
            
            set
            {
                // Only a changed value is clamped and checked; an equal value skips straight to
                // the notification.
                if( value != _TIMP018PLink_InLEVEL.TIMP018PLink_InLEVEL_LEVEL_GAIN)
                {
               
                    // Out-of-range input is pinned to the nearest limit first, for example 25
                    // becomes 20 and -70 becomes -65, so after this only the 0.5 dB step check can
                    // still reject the value.
                    decimal localValue = value;
                      
                    //Check upper bounds limit
                    if( localValue > (decimal) 20.000 ) 
                    {
                        //Pin to Max value.
                        localValue = (decimal) 20.000;
                    }
                    
                    //Check lower bounds limit
                    if( localValue < (decimal) -65.000 ) 
                    {
                        //Pin to Min value.
                        localValue = (decimal) -65.000;
                    }

                    // A value off the 0.5 dB step, such as 3.3, fails the check and is dropped
                    // without any error, leaving the old gain in place.
                    if (IsValidTIMP018PLink_InLEVEL_LEVEL_GAIN(localValue))
                    {
                        _TIMP018PLink_InLEVEL.TIMP018PLink_InLEVEL_LEVEL_GAIN = localValue;
                    }
                 }

                // The notification sits outside the change test, so it fires on every assignment,
                // including an unchanged value or one the check rejected.
                if(_SendNotification == true)
                OnPropertyChanged("TIMP018PLink_InLEVEL_LEVEL_GAIN");
            }
        }
        public byte TIMP018PLink_InLEVEL_LEVEL_MUTE
        {
            get
            {
                return _TIMP018PLink_InLEVEL.TIMP018PLink_InLEVEL_LEVEL_MUTE;
            }
            
            set
            {
                if( value != _TIMP018PLink_InLEVEL.TIMP018PLink_InLEVEL_LEVEL_MUTE)
                {
               
                    // Values above 2 are pinned to 2, for example 5 becomes 2; a byte cannot be
                    // below 0, so the lower pin never changes anything.
                    byte localValue = value;
                      
                    //Check upper bounds limit
                    if( localValue > 2 ) 
                    {
                        //Pin to Max value.
                        localValue = 2;
                    }
                    
                    //Check lower bounds limit
                    if( localValue < 0 ) 
                    {
                        //Pin to Min value.
                        localValue = 0;
                    }

                    // Because 0, 1 and 2 all pass, a changed value that reaches here after pinning
                    // is always stored.
                    if (IsValidTIMP018PLink_InLEVEL_LEVEL_MUTE(localValue))
                    {
                        _TIMP018PLink_InLEVEL.TIMP018PLink_InLEVEL_LEVEL_MUTE = localValue;
                    }
                 }

                if(_SendNotification == true)
                OnPropertyChanged("TIMP018PLink_InLEVEL_LEVEL_MUTE");
            }
        }
        public decimal TIMP018PLink_InLEVEL_LEVEL_MAX_GAIN
        {
            get
            {
                return _TIMP018PLink_InLEVEL.TIMP018PLink_InLEVEL_LEVEL_MAX_GAIN;
            }
            
            set
            {
                // Same clamp to -65..20 and the same 0.5 dB step as the user gain; each gain field
                // is checked on its own against that fixed range, not against the other gain
                // fields.
                if( value != _TIMP018PLink_InLEVEL.TIMP018PLink_InLEVEL_LEVEL_MAX_GAIN)
                {
               
                    decimal localValue = value;
                      
                    //Check upper bounds limit
                    if( localValue > (decimal) 20.000 ) 
                    {
                        //Pin to Max value.
                        localValue = (decimal) 20.000;
                    }
                    
                    //Check lower bounds limit
                    if( localValue < (decimal) -65.000 ) 
                    {
                        //Pin to Min value.
                        localValue = (decimal) -65.000;
                    }

                    if (IsValidTIMP018PLink_InLEVEL_LEVEL_MAX_GAIN(localValue))
                    {
                        _TIMP018PLink_InLEVEL.TIMP018PLink_InLEVEL_LEVEL_MAX_GAIN = localValue;
                    }
                 }

                if(_SendNotification == true)
                OnPropertyChanged("TIMP018PLink_InLEVEL_LEVEL_MAX_GAIN");
            }
        }
        public decimal TIMP018PLink_InLEVEL_LEVEL_MIN_GAIN
        {
            get
            {
                return _TIMP018PLink_InLEVEL.TIMP018PLink_InLEVEL_LEVEL_MIN_GAIN;
            }
            
            set
            {
                if( value != _TIMP018PLink_InLEVEL.TIMP018PLink_InLEVEL_LEVEL_MIN_GAIN)
                {
               
                    decimal localValue = value;
                      
                    //Check upper bounds limit
                    if( localValue > (decimal) 20.000 ) 
                    {
                        //Pin to Max value.
                        localValue = (decimal) 20.000;
                    }
                    
                    //Check lower bounds limit
                    if( localValue < (decimal) -65.000 ) 
                    {
                        //Pin to Min value.
                        localValue = (decimal) -65.000;
                    }

                    // For example -64.2 lies in range but gives -64200 thousandths, 200 off the
                    // 500 step, so it is ignored and the old minimum is kept.
                    if (IsValidTIMP018PLink_InLEVEL_LEVEL_MIN_GAIN(localValue))
                    {
                        _TIMP018PLink_InLEVEL.TIMP018PLink_InLEVEL_LEVEL_MIN_GAIN = localValue;
                    }
                 }

                if(_SendNotification == true)
                OnPropertyChanged("TIMP018PLink_InLEVEL_LEVEL_MIN_GAIN");
            }
        }
        public String TIMP018PLink_InLEVEL_LEVEL_LABEL
        {
            get
            {
                return _TIMP018PLink_InLEVEL.TIMP018PLink_InLEVEL_LEVEL_LABEL;
            }
            
            set
            {
                // Strings compare by value here, so assigning an equal string does not re-run the
                // check.
                if( value != _TIMP018PLink_InLEVEL.TIMP018PLink_InLEVEL_LEVEL_LABEL)
                {
               
                    string localValue = value;
                     
                    // A null label or one longer than 129 characters is rejected and the previous
                    // label kept; nothing is truncated.
                    if (IsValidTIMP018PLink_InLEVEL_LEVEL_LABEL(localValue))
                    {
                        _TIMP018PLink_InLEVEL.TIMP018PLink_InLEVEL_LEVEL_LABEL = localValue;
                    }
                 }

                if(_SendNotification == true)
                OnPropertyChanged("TIMP018PLink_InLEVEL_LEVEL_LABEL");
            }
        }
        public UInt32 ID
        {
            get
            {
                return _TIMP018PLink_InLEVEL.ID;
            }
            
            set
            {
                if( value != _TIMP018PLink_InLEVEL.ID)
                {
               
                    // Values above 4294967040 are pinned to it; a uint cannot be negative, so the
                    // lower pin never applies.
                    UInt32 localValue = value;
                      
                    //Check upper bounds limit
                    if( localValue > 4294967040 ) 
                    {
                        //Pin to Max value.
                        localValue = 4294967040;
                    }
                    
                    //Check lower bounds limit
                    if( localValue < 0 ) 
                    {
                        //Pin to Min value.
                        localValue = 0;
                    }

                    // After pinning, every uint passes IsValidID, so a changed ID is always
                    // stored.
                    if (IsValidID(localValue))
                    {
                        _TIMP018PLink_InLEVEL.ID = localValue;
                    }
                 }

                if(_SendNotification == true)
                OnPropertyChanged("ID");
            }
        }
        public String RmrLabel
        {
            get
            {
                return _TIMP018PLink_InLEVEL.RmrLabel;
            }
            
            set
            {
                // RmrLabel accepts any non-null string of up to 255 characters and otherwise keeps
                // its old value; it is not written by any of the EPA string or payload methods.
                if( value != _TIMP018PLink_InLEVEL.RmrLabel)
                {
               
                    string localValue = value;
                     
                    if (IsValidRmrLabel(localValue))
                    {
                        _TIMP018PLink_InLEVEL.RmrLabel = localValue;
                    }
                 }

                if(_SendNotification == true)
                OnPropertyChanged("RmrLabel");
            }
        }
        public String RmrType
        {
            get
            {
                return _TIMP018PLink_InLEVEL.RmrType;
            }
            
            set
            {
                // Same rule as RmrLabel: null or over 255 characters is ignored, and the value
                // never reaches the EPA output.
                if( value != _TIMP018PLink_InLEVEL.RmrType)
                {
               
                    string localValue = value;
                     
                    if (IsValidRmrType(localValue))
                    {
                        _TIMP018PLink_InLEVEL.RmrType = localValue;
                    }
                 }

                if(_SendNotification == true)
                OnPropertyChanged("RmrType");
            }
        }

        // ------------------------------------------------------------------
        // CTIMP018PLink_InLEVEL Static Attributes
        // ------------------------------------------------------------------
      
        public static uint TIMP018PLink_InLEVEL_LEVEL_GAIN_ParameterNumber { get { return 1 ; } }        
        /// <summary>
        /// The MaxParameterSize values are the fixed field widths used by GetEPACommandPayload and
        /// summed by GetEPAPayloadLength; the ParameterNumber values match the parameter fields
        /// written in GetEPAConfigString and the cases in GetEPAMacroString.
        /// </summary>
        public static uint TIMP018PLink_InLEVEL_LEVEL_GAIN_MaxParameterSize { get { return 8 ; } }
        public static uint TIMP018PLink_InLEVEL_LEVEL_GAIN_PropertyID { get { return 1771 ; } }        
        public static uint TIMP018PLink_InLEVEL_LEVEL_MUTE_ParameterNumber { get { return 2 ; } }        
        public static uint TIMP018PLink_InLEVEL_LEVEL_MUTE_MaxParameterSize { get { return 8 ; } }
        public static uint TIMP018PLink_InLEVEL_LEVEL_MUTE_PropertyID { get { return 1772 ; } }        
        public static uint TIMP018PLink_InLEVEL_LEVEL_MAX_GAIN_ParameterNumber { get { return 5 ; } }        
        public static uint TIMP018PLink_InLEVEL_LEVEL_MAX_GAIN_MaxParameterSize { get { return 6 ; } }
        public static uint TIMP018PLink_InLEVEL_LEVEL_MAX_GAIN_PropertyID { get { return 1773 ; } }        
        public static uint TIMP018PLink_InLEVEL_LEVEL_MIN_GAIN_ParameterNumber { get { return 6 ; } }        
        public static uint TIMP018PLink_InLEVEL_LEVEL_MIN_GAIN_MaxParameterSize { get { return 6 ; } }
        public static uint TIMP018PLink_InLEVEL_LEVEL_MIN_GAIN_PropertyID { get { return 1774 ; } }        
        public static uint TIMP018PLink_InLEVEL_LEVEL_LABEL_ParameterNumber { get { return 7 ; } }        
        /// <summary>
        /// 129 matches the label length limit in IsValidTIMP018PLink_InLEVEL_LEVEL_LABEL and the
        /// width the label is padded to in the payload and read back at.
        /// </summary>
        public static uint TIMP018PLink_InLEVEL_LEVEL_LABEL_MaxParameterSize { get { return 129 ; } }
        public static uint TIMP018PLink_InLEVEL_LEVEL_LABEL_PropertyID { get { return 1775 ; } }
        /// <summary>
        /// ID, RmrLabel and RmrType have no parameter number and no payload width; ID reaches the
        /// output only through the configuration prefix.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0 ; } }        
        public static uint ID_MaxParameterSize { get { return 0 ; } }
        public static uint ID_PropertyID { get { return 5480 ; } }
        public static uint RmrLabel_ParameterNumber { get { return 0 ; } }        
        public static uint RmrLabel_MaxParameterSize { get { return 0 ; } }
        public static uint RmrLabel_PropertyID { get { return 65538 ; } }
        public static uint RmrType_ParameterNumber { get { return 0 ; } }        
        public static uint RmrType_MaxParameterSize { get { return 0 ; } }
        public static uint RmrType_PropertyID { get { return 65539 ; } }


        // ------------------------------------------------------------------
        // SetDefaultValues virtual public:
        //
        // Initialize class members to their default values
        // ------------------------------------------------------------------
        public virtual void SetDefaultValues()
        {
        
            // Each default goes through its setter, so it is validated and raises PropertyChanged
            // when a handler is attached and notifications are on; every default here lies inside
            // its range and on its step, so all are stored.
            TIMP018PLink_InLEVEL_LEVEL_GAIN=0;
            TIMP018PLink_InLEVEL_LEVEL_MUTE=0;
            TIMP018PLink_InLEVEL_LEVEL_MAX_GAIN=20;
            TIMP018PLink_InLEVEL_LEVEL_MIN_GAIN=-65;
            TIMP018PLink_InLEVEL_LEVEL_LABEL="";
            ID=0;
            RmrLabel="";
            RmrType="";
          
        }
        	
        // ------------------------------------------------------------------
        // SetValues public:
        //
        // Copies the values of the given CTIMP018PLink_InLEVEL object.
        // ------------------------------------------------------------------
        public void SetValues( CTIMP018PLink_InLEVEL timp018plink_inlevel )
        {

            // Copies through the public getters and setters, so every field is re-validated and
            // notifies on its own; values that passed the setters in the source pass again and are
            // stored as they are.
            TIMP018PLink_InLEVEL_LEVEL_GAIN = timp018plink_inlevel.TIMP018PLink_InLEVEL_LEVEL_GAIN;
            TIMP018PLink_InLEVEL_LEVEL_MUTE = timp018plink_inlevel.TIMP018PLink_InLEVEL_LEVEL_MUTE;
            TIMP018PLink_InLEVEL_LEVEL_MAX_GAIN = timp018plink_inlevel.TIMP018PLink_InLEVEL_LEVEL_MAX_GAIN;
            TIMP018PLink_InLEVEL_LEVEL_MIN_GAIN = timp018plink_inlevel.TIMP018PLink_InLEVEL_LEVEL_MIN_GAIN;
            TIMP018PLink_InLEVEL_LEVEL_LABEL = timp018plink_inlevel.TIMP018PLink_InLEVEL_LEVEL_LABEL;
            ID = timp018plink_inlevel.ID;
            RmrLabel = timp018plink_inlevel.RmrLabel;
            RmrType = timp018plink_inlevel.RmrType;
        }
        
        // ------------------------------------------------------------------
        // Equals public:
        //
        // Tests to see if this is equal to the given object.
        // ------------------------------------------------------------------
        public override bool Equals( System.Object other )
        {

            // Test the type of the object.
            if( !( other is CTIMP018PLink_InLEVEL ) )
            {
                // A null argument or any other type is not equal, since the is test fails for
                // both.
                return false;
            }

            // Convert from an object to a CTIMP018PLink_InLEVEL.
            if(
                _TIMP018PLink_InLEVEL.TIMP018PLink_InLEVEL_LEVEL_GAIN != ( (CTIMP018PLink_InLEVEL) other)._TIMP018PLink_InLEVEL.TIMP018PLink_InLEVEL_LEVEL_GAIN ||
                _TIMP018PLink_InLEVEL.TIMP018PLink_InLEVEL_LEVEL_MUTE != ( (CTIMP018PLink_InLEVEL) other)._TIMP018PLink_InLEVEL.TIMP018PLink_InLEVEL_LEVEL_MUTE ||
                _TIMP018PLink_InLEVEL.TIMP018PLink_InLEVEL_LEVEL_MAX_GAIN != ( (CTIMP018PLink_InLEVEL) other)._TIMP018PLink_InLEVEL.TIMP018PLink_InLEVEL_LEVEL_MAX_GAIN ||
                _TIMP018PLink_InLEVEL.TIMP018PLink_InLEVEL_LEVEL_MIN_GAIN != ( (CTIMP018PLink_InLEVEL) other)._TIMP018PLink_InLEVEL.TIMP018PLink_InLEVEL_LEVEL_MIN_GAIN ||
                _TIMP018PLink_InLEVEL.TIMP018PLink_InLEVEL_LEVEL_LABEL != ( (CTIMP018PLink_InLEVEL) other)._TIMP018PLink_InLEVEL.TIMP018PLink_InLEVEL_LEVEL_LABEL ||
                _TIMP018PLink_InLEVEL.ID != ( (CTIMP018PLink_InLEVEL) other)._TIMP018PLink_InLEVEL.ID ||
                _TIMP018PLink_InLEVEL.RmrLabel != ( (CTIMP018PLink_InLEVEL) other)._TIMP018PLink_InLEVEL.RmrLabel ||
                _TIMP018PLink_InLEVEL.RmrType != ( (CTIMP018PLink_InLEVEL) other)._TIMP018PLink_InLEVEL.RmrType
            )
            {
                // Any single differing field makes the objects unequal; decimals compare by
                // numeric value, so a gain of 3.5 equals one of 3.50 even though they print
                // differently, and strings compare by ordinal content.
                return false;
            }
            // Reached only when all eight backing fields match.
            return true;
        }
		
        public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		        // ------------------------------------------------------------------
        // IsValid virtual public:
        //
        // Validate the members
        //   Returns true if any are valid.
        // ------------------------------------------------------------------
        public virtual Boolean IsValid()
        {

            // Validate each of the members.
            if ( IsValidTIMP018PLink_InLEVEL_LEVEL_GAIN(_TIMP018PLink_InLEVEL.TIMP018PLink_InLEVEL_LEVEL_GAIN) ||
                 IsValidTIMP018PLink_InLEVEL_LEVEL_MUTE(_TIMP018PLink_InLEVEL.TIMP018PLink_InLEVEL_LEVEL_MUTE) ||
                 IsValidTIMP018PLink_InLEVEL_LEVEL_MAX_GAIN(_TIMP018PLink_InLEVEL.TIMP018PLink_InLEVEL_LEVEL_MAX_GAIN) ||
                 IsValidTIMP018PLink_InLEVEL_LEVEL_MIN_GAIN(_TIMP018PLink_InLEVEL.TIMP018PLink_InLEVEL_LEVEL_MIN_GAIN) ||
                 IsValidTIMP018PLink_InLEVEL_LEVEL_LABEL(_TIMP018PLink_InLEVEL.TIMP018PLink_InLEVEL_LEVEL_LABEL) ||
                 IsValidID(_TIMP018PLink_InLEVEL.ID) ||
                 IsValidRmrLabel(_TIMP018PLink_InLEVEL.RmrLabel) ||
                 IsValidRmrType(_TIMP018PLink_InLEVEL.RmrType) 

               )
            {
                // The chain of || stops at the first member that passes, so this answers whether
                // at least one member is valid, not whether all are.
                return true;
            }
            return false;
        }
        
        // ------------------------------------------------------------------
        // GetEPAConfigString virtual public:
        //
        // Creates an EPA configuration string for this module.
        // ------------------------------------------------------------------
        public virtual void GetEPAConfigString(   ref string configString )
        {
	 
            // The prefix is block 1, then the ID, then a trailing comma; for example, ID 42 gives
            // 1,42, as the prefix.
            string configBeginning;
            // Format: "blockNumber,insertID" 
            configBeginning = string.Format("{0},{1},",
                (ushort)1, 
                ID 
                );
			
            // Delegates so the lines built here are the same as those from the prefix overload,
            // which appends them to whatever configString already holds.
            GetEPAConfigString( configBeginning, ref configString);
 
        }
        
        // ------------------------------------------------------------------
        // GetEPAConfigString virtual public:
        //
        // Creates an EPA configuration string for this module.
        // Will add the given prefix string to the beginning of the string.
        // Useful for forming multiple configuration strings for subsequent 
        // transmission to a device.
        // ------------------------------------------------------------------
        public virtual void GetEPAConfigString(  string configBeginning, ref string configString )
        {
 
			// Each line is the prefix, block 1, the parameter number, the value and CRLF; with
			// prefix 1,42, and a gain of -3.5 this appends 1,42,1,1,-3.5. Decimals use the
			// invariant culture, so the separator is always a dot, and they keep their stored
			// scale, so 3.50 prints as 3.50.
			configString = configString +  string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",configBeginning, (ushort)1,(ushort)1, TIMP018PLink_InLEVEL_LEVEL_GAIN);
			// A byte has no decimal separator to vary by culture, so the mute line is formatted
			// without an explicit culture, and so is the label line.
			configString = configString +  string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)1,(ushort)2, TIMP018PLink_InLEVEL_LEVEL_MUTE);
			configString = configString +  string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",configBeginning, (ushort)1,(ushort)5, TIMP018PLink_InLEVEL_LEVEL_MAX_GAIN);
			configString = configString +  string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n",configBeginning, (ushort)1,(ushort)6, TIMP018PLink_InLEVEL_LEVEL_MIN_GAIN);
			// Only the five block parameters are written; ID appears only inside the prefix,
			// RmrLabel and RmrType are not written, and the label text is inserted as it stands.
			configString = configString +  string.Format("{0}{1},{2},{3}\r\n",configBeginning, (ushort)1,(ushort)7, TIMP018PLink_InLEVEL_LEVEL_LABEL );
		
        }
        
        // ------------------------------------------------------------------
        // GetEPAGroupConfigString virtual public:
        //
        // Creates an EPA group configuration string for this module.
        // ------------------------------------------------------------------
         public virtual void GetEPAGroupConfigString(   ref string configString )
        {
	 
            // Unlike the configuration prefix, this replaces the caller's string instead of
            // appending and has no trailing comma: ID 42 gives 1,42.
            configString = string.Format("{0},{1}",
                (ushort)1, 
                ID 
                );
			
        }
        
        // ------------------------------------------------------------------
        // GetEPAMacroString virtual public:
        //
        // Creates an EPA macro string for this module.
        // ------------------------------------------------------------------
        public virtual void GetEPAMacroString( string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring )
        {
        
            // clear the string
            macrostring = string.Empty;
             
			 
            string epaString = string.Format("{0},{1},{2},",
                prefix, 
                subBlockNumber, 
                parameterNumber 
                );

            // Output is produced only for sub-block 1 with parameter 1, 2, 5, 6 or 7; every other
            // combination leaves the string empty, as cleared above.
            switch (subBlockNumber)
			{
				case 1: // Module Block
				{
					switch (parameterNumber)
					{
						case 1:		// TIMP018PLink_InLEVEL_LEVEL_GAIN
						{
						   // The result is the prefix and the value only; for example, prefix P
						   // with a gain of -3.5 gives P,-3.5, and the sub-block and parameter
						   // numbers are not included.
						   macrostring = string.Format(CultureInfo.InvariantCulture, "{0},{1}",prefix, TIMP018PLink_InLEVEL_LEVEL_GAIN);
						   break;
						}
						
						case 2:		// TIMP018PLink_InLEVEL_LEVEL_MUTE
						{
						   macrostring = string.Format("{0},{1}",prefix, TIMP018PLink_InLEVEL_LEVEL_MUTE);
						   break;
						}
						
						case 5:		// TIMP018PLink_InLEVEL_LEVEL_MAX_GAIN
						{
						   macrostring = string.Format(CultureInfo.InvariantCulture, "{0},{1}",prefix, TIMP018PLink_InLEVEL_LEVEL_MAX_GAIN);
						   break;
						}
						
						case 6:		// TIMP018PLink_InLEVEL_LEVEL_MIN_GAIN
						{
						   macrostring = string.Format(CultureInfo.InvariantCulture, "{0},{1}",prefix, TIMP018PLink_InLEVEL_LEVEL_MIN_GAIN);
						   break;
						}
						
						case 7:		// TIMP018PLink_InLEVEL_LEVEL_LABEL
						{
						   macrostring = string.Format("{0},{1}",prefix, TIMP018PLink_InLEVEL_LEVEL_LABEL);
						   break;
						}
						
						// Parameter numbers 3 and 4, or anything above 7, land here and leave the
						// string empty.
						default:
						{
						   break;
						}
					}
					break;
				}
				
				// Sub-block 4 has only a default case, so it also yields an empty string.
				case 4: // Misc Block
				{
					switch (parameterNumber)
					{
						default:
						{
						   break;
						}
					}
					break;
				}
				
				default:
				     break;
		     }
			 
		 }            
		
 		// ------------------------------------------------------------------
        // GetEPAPayloadLength virtual public:
        //
        // Gets the maximum size of the payload
        // ------------------------------------------------------------------
		 public virtual void GetEPAPayloadLength( ref string payloadLength)
        {
        
            uint length = 0;
			// 8 + 8 + 6 + 6 + 129 + 0 = 157; these are all constants, so the result is always the
			// text 157.
			length = TIMP018PLink_InLEVEL_LEVEL_GAIN_MaxParameterSize +
			TIMP018PLink_InLEVEL_LEVEL_MUTE_MaxParameterSize +
			TIMP018PLink_InLEVEL_LEVEL_MAX_GAIN_MaxParameterSize +
			TIMP018PLink_InLEVEL_LEVEL_MIN_GAIN_MaxParameterSize +
			TIMP018PLink_InLEVEL_LEVEL_LABEL_MaxParameterSize +
            ID_MaxParameterSize +
            0; // not using trailer

			payloadLength = string.Format("{0}",length);
        }

        // ------------------------------------------------------------------
        // GetEPACommandPayload 
        //
        // Gets the command payload. Along with Set EPA Command Payload it 
        // is easy to transmit over network.
        // ------------------------------------------------------------------
        public virtual void GetEPACommandPayload(ref string payload)
        {
			// Fields are appended in the order gain, mute, maximum gain, minimum gain, label,
			// using the widths from the MaxParameterSize properties, and SetEPACommandPayload must
			// read them in the same order. The third argument is the length of each value's
			// default ToString text. The label never exceeds 129 characters, so padding it makes
			// it exactly 129.
			payload = payload + C1Packet.ConvertNumberToString(TIMP018PLink_InLEVEL_LEVEL_GAIN, TIMP018PLink_InLEVEL_LEVEL_GAIN_MaxParameterSize, (TIMP018PLink_InLEVEL_LEVEL_GAIN.ToString().Length)  );
			payload = payload + C1Packet.ConvertNumberToString(TIMP018PLink_InLEVEL_LEVEL_MUTE, TIMP018PLink_InLEVEL_LEVEL_MUTE_MaxParameterSize, (TIMP018PLink_InLEVEL_LEVEL_MUTE.ToString().Length)  );
			payload = payload + C1Packet.ConvertNumberToString(TIMP018PLink_InLEVEL_LEVEL_MAX_GAIN, TIMP018PLink_InLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, (TIMP018PLink_InLEVEL_LEVEL_MAX_GAIN.ToString().Length)  );
			payload = payload + C1Packet.ConvertNumberToString(TIMP018PLink_InLEVEL_LEVEL_MIN_GAIN, TIMP018PLink_InLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, (TIMP018PLink_InLEVEL_LEVEL_MIN_GAIN.ToString().Length)  );
			// The label is padded with NULs to its fixed 129-character field and written last.
			payload = payload + TIMP018PLink_InLEVEL_LEVEL_LABEL.PadRight((int)TIMP018PLink_InLEVEL_LEVEL_LABEL_MaxParameterSize, '\0') ;

        }

        // ------------------------------------------------------------------
        // SetEPACommandPayload public:
        //
        // Sets the members from the given command payload.
        //
        // payload - command payload as made by GetEPACommandPayload.
        // ------------------------------------------------------------------
        public virtual void SetEPACommandPayload(  string payload )
        {

            int i = 0;

			// i is passed by reference, so each read can move the cursor past its field, and the
			// label is then taken from wherever the four numeric reads leave it. Each value goes
			// through its setter, so an off-step gain from the payload is dropped and the old
			// value kept.
			TIMP018PLink_InLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber( payload , ref i,  TIMP018PLink_InLEVEL_LEVEL_GAIN_MaxParameterSize);
			// Convert.ToByte throws OverflowException for a number outside 0..255, before the
			// setter's pin to 2 can apply.
			TIMP018PLink_InLEVEL_LEVEL_MUTE = Convert.ToByte (C1Packet.ConvertStringToNumber( payload , ref i,  TIMP018PLink_InLEVEL_LEVEL_MUTE_MaxParameterSize) );
			TIMP018PLink_InLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber( payload , ref i,  TIMP018PLink_InLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
			TIMP018PLink_InLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber( payload , ref i,  TIMP018PLink_InLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
            // Substring throws ArgumentOutOfRangeException when fewer than 129 characters remain
            // after i; Trim removes NUL padding from both ends, so a field of 129 NULs becomes an
            // empty label.
            TIMP018PLink_InLEVEL_LEVEL_LABEL = payload.Substring( i, 129).Trim('\0');
            i += 129;
			
       }

        // ------------------------------------------------------------------
        // SetSendNotification virtual public:
        //
        // Set for whether or not the module will send notifications.
        //
        // if send is false no notifications will be send to CUI.
        // ------------------------------------------------------------------
        public virtual void SetSendNotification(bool send = true)
        {
            // Affects only later assignments; turning notifications back on sends nothing for
            // changes made while they were off.
            _SendNotification = send;
        }
        // ------------------------------------------------------------------
        // IsValidTIMP018PLink_InLEVELLEVELGAIN protected:
        //
        // Range 20000 to -65000 in 500 millidB increments.. Verify the data member falls on the cut off points.
        // ------------------------------------------------------------------
        protected Boolean IsValidTIMP018PLink_InLEVEL_LEVEL_GAIN(decimal timp018plink_inlevel_level_gain)
        {
            // Works in thousandths: the gain is multiplied by 1000 and rounded to a whole number,
            // so -65 becomes -65000 and 20 becomes 20000, the inclusive limits.
            Boolean valid = true;
 
                	 
            	 //Check in range.
                if ((Convert.ToInt64(timp018plink_inlevel_level_gain * 1000) < Convert.ToInt64(  ( decimal )  -65000  ) ) || (Convert.ToInt64(timp018plink_inlevel_level_gain*1000) > Convert.ToInt64(  ( decimal )   20000  ) ) )
			    {
				    valid = false;
			    }
                //Check increments
				else if ( Convert.ToInt64(timp018plink_inlevel_level_gain*1000) % Convert.ToInt64( (decimal) 500 ) != 0 && timp018plink_inlevel_level_gain != (decimal)  20.000  ) 
				{
                    // The step is 500 thousandths. For example, 19.5 gives 19500, which divides
                    // evenly, while 19.75 gives 19750, which leaves 250 and fails. Convert.ToInt64
                    // rounds half to even, so a gain within half a thousandth of a step, such as
                    // 3.5004 giving 3500, still passes.
                    valid = false;
                }   
          
           
            return valid;

        }
        // ------------------------------------------------------------------
        // IsValidTIMP018PLink_InLEVELLEVELMUTE protected:
        //
        // Range 2 to 0 in 1 unit increments.. Verify the data member falls on the cut off points.
        // ------------------------------------------------------------------
        protected Boolean IsValidTIMP018PLink_InLEVEL_LEVEL_MUTE(byte timp018plink_inlevel_level_mute)
        {
            // A byte cannot be negative and any whole number passes the % 1 test, so in effect
            // only 0, 1 and 2 are accepted.
            Boolean valid = true;
 
                	 
            	 //Check in range.
                if ((timp018plink_inlevel_level_mute < 0 ) || (timp018plink_inlevel_level_mute > 2  ) )
			    {
				    valid = false;
			    }
                //Check increments
				else if ( timp018plink_inlevel_level_mute % 1 != 0 && timp018plink_inlevel_level_mute != 2  ) 
				{
                    valid = false;
                }   
          
           
            return valid;

        }
        // ------------------------------------------------------------------
        // IsValidTIMP018PLink_InLEVELLEVELMAXGAIN protected:
        //
        // Range 20000 to -65000 in 500 millidB increments.. Verify the data member falls on the cut off points.
        // ------------------------------------------------------------------
        protected Boolean IsValidTIMP018PLink_InLEVEL_LEVEL_MAX_GAIN(decimal timp018plink_inlevel_level_max_gain)
        {
            // Same thousandths range and 500-step test as the user gain, applied to the maximum
            // gain.
            Boolean valid = true;
 
                	 
            	 //Check in range.
                if ((Convert.ToInt64(timp018plink_inlevel_level_max_gain * 1000) < Convert.ToInt64(  ( decimal )  -65000  ) ) || (Convert.ToInt64(timp018plink_inlevel_level_max_gain*1000) > Convert.ToInt64(  ( decimal )   20000  ) ) )
			    {
				    valid = false;
			    }
                //Check increments
				else if ( Convert.ToInt64(timp018plink_inlevel_level_max_gain*1000) % Convert.ToInt64( (decimal) 500 ) != 0 && timp018plink_inlevel_level_max_gain != (decimal)  20.000  ) 
				{
                    valid = false;
                }   
          
           
            return valid;

        }
        // ------------------------------------------------------------------
        // IsValidTIMP018PLink_InLEVELLEVELMINGAIN protected:
        //
        // Range 20000 to -65000 in 500 millidB increments.. Verify the data member falls on the cut off points.
        // ------------------------------------------------------------------
        protected Boolean IsValidTIMP018PLink_InLEVEL_LEVEL_MIN_GAIN(decimal timp018plink_inlevel_level_min_gain)
        {
            // Same thousandths range and 500-step test as the user gain, applied to the minimum
            // gain.
            Boolean valid = true;
 
                	 
            	 //Check in range.
                if ((Convert.ToInt64(timp018plink_inlevel_level_min_gain * 1000) < Convert.ToInt64(  ( decimal )  -65000  ) ) || (Convert.ToInt64(timp018plink_inlevel_level_min_gain*1000) > Convert.ToInt64(  ( decimal )   20000  ) ) )
			    {
				    valid = false;
			    }
                //Check increments
				else if ( Convert.ToInt64(timp018plink_inlevel_level_min_gain*1000) % Convert.ToInt64( (decimal) 500 ) != 0 && timp018plink_inlevel_level_min_gain != (decimal)  20.000  ) 
				{
                    valid = false;
                }   
          
           
            return valid;

        }
        // ------------------------------------------------------------------
        // IsValidTIMP018PLink_InLEVELLEVELLABEL protected:
        //
        // Range 0 to 129 in 1 increments.. Verify the data member falls on the cut off points.
        // ------------------------------------------------------------------
        protected Boolean IsValidTIMP018PLink_InLEVEL_LEVEL_LABEL(string timp018plink_inlevel_level_label)
        {
            Boolean valid = true;
 
                  // A Length can never be negative, so only null and lengths over 129 are
                  // rejected; an empty label is valid.
                  if( timp018plink_inlevel_level_label == null || timp018plink_inlevel_level_label.Length < 0 || timp018plink_inlevel_level_label.Length > 129)
                  {
                        valid = false;
                  }
          
           
            return valid;

        }
        // ------------------------------------------------------------------
        // IsValidID protected:
        //
        // Range 0 to 4294967040 in 1 unit increments.. Verify the data member falls on the cut off points.
        // ------------------------------------------------------------------
        protected Boolean IsValidID(uint id)
        {
            // Only the upper limit can fail for a uint, and % 1 is always 0, so every value from 0
            // to 4294967040 passes.
            Boolean valid = true;
 
                	 
            	 //Check in range.
                if ((id < 0 ) || (id > 4294967040  ) )
			    {
				    valid = false;
			    }
                //Check increments
				else if ( id % 1 != 0 && id!= 4294967040  ) 
				{
                    valid = false;
                }   
          
           
            return valid;

        }
        // ------------------------------------------------------------------
        // IsValidRmrLabel protected:
        //
        // Range 0 to 255 in 1 increments.. Verify the data member falls on the cut off points.
        // ------------------------------------------------------------------
        protected Boolean IsValidRmrLabel(string rmrlabel)
        {
            Boolean valid = true;
 
                  // Empty strings pass; null or more than 255 characters fail.
                  if( rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
                  {
                        valid = false;
                  }
          
           
            return valid;

        }
        // ------------------------------------------------------------------
        // IsValidRmrType protected:
        //
        // Range 0 to 255 in 1 increments.. Verify the data member falls on the cut off points.
        // ------------------------------------------------------------------
        protected Boolean IsValidRmrType(string rmrtype)
        {
            Boolean valid = true;
 
                  // Same rule as IsValidRmrLabel: null or more than 255 characters fails, and
                  // empty passes.
                  if( rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
                  {
                        valid = false;
                  }
          
           
            return valid;

        }
    }
}
