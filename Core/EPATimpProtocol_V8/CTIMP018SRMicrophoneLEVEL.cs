/*
 * Keeps eleven values in one private struct and exposes each through a property. Each setter
 * clamps its input, checks it with the matching IsValid method, stores it only if that check
 * passes, and then raises PropertyChanged unless notifications are switched off. The parameters
 * numbered 1 to 4 and 7 to 10 are turned into text in three ways: comma-separated config lines
 * prefixed by 1 and the ID, one macro value picked by sub-block and parameter number, and a
 * fixed-width command payload whose widths come from the static MaxParameterSize values.
 * SetEPACommandPayload reads that payload back in the same order and feeds every value through the
 * same setters, so the two payload methods must change together. Copying through SetValues or the
 * copy constructor also goes through the setters, so copied values are clamped and validated
 * again.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Xml.Linq;
using PelreTix;


namespace EPATimpProtocol_V8
{
    public class CTIMP018SRMicrophoneLEVEL : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// The four strings are written straight into the struct, so they are empty rather than
        /// null before any setter runs. SetDefaultValues then sets every value through the setters.
        /// A freshly built object has no PropertyChanged subscribers yet, so no events reach anyone
        /// during construction.
        /// </summary>
        public CTIMP018SRMicrophoneLEVEL()
        {
			_TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_DIG_SRC = string.Empty;
			_TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_LABEL = string.Empty;
			_TIMP018SRMicrophoneLEVEL.RmrLabel = string.Empty;
			_TIMP018SRMicrophoneLEVEL.RmrType = string.Empty;
            SetDefaultValues();
        }

        /// <summary>
        /// this() runs first, so every field starts at its default before SetValues copies the
        /// source through the setters. A null source makes SetValues throw NullReferenceException
        /// when it reads the first property.
        /// </summary>
        public CTIMP018SRMicrophoneLEVEL( CTIMP018SRMicrophoneLEVEL timp018srmicrophonelevel ) : this()
        {
            SetValues( timp018srmicrophonelevel );
        }
        
        ~CTIMP018SRMicrophoneLEVEL() {}

        /// <summary>
        /// Out-of-range input is pulled into [-65, 20] first and only then validated, so 25 is
        /// stored as 20. A value inside the range that is not on a 0.5 step, such as -3.25, fails
        /// validation and is dropped, and the old value stays.
        /// </summary>
        public decimal TIMP018SRMicrophoneLEVEL_LEVEL_GAIN_FINE
        {
            get { return _TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_GAIN_FINE; }
            set 
            { 
                if(value != _TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_GAIN_FINE )
                {
                    decimal tmptimp018srmicrophonelevel_level_gain_fine = value;
                    if( tmptimp018srmicrophonelevel_level_gain_fine > (decimal)20.0 )
                    {
                        tmptimp018srmicrophonelevel_level_gain_fine = (decimal)20.0;
                    }

                    if( tmptimp018srmicrophonelevel_level_gain_fine < (decimal)-65.0 )
                    {
                        tmptimp018srmicrophonelevel_level_gain_fine = (decimal)-65.0;
                    }

                    // The validator works in thousandths rounded by Convert.ToInt64, so 1.0004
                    // becomes 1000, passes the 0.5-step test, and is stored unrounded as 1.0004.
                    // By contrast, -3.25 becomes -3250, which leaves a remainder of -250 against
                    // 500 and is rejected.
                    if( IsValidTIMP018SRMicrophoneLEVEL_LEVEL_GAIN_FINE( tmptimp018srmicrophonelevel_level_gain_fine ) == true)
                    {
                        _TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_GAIN_FINE = tmptimp018srmicrophonelevel_level_gain_fine;
                    }
                }
                // This sits outside the change check, so the event is raised even when the value
                // was equal to the stored one or was rejected by validation. Listeners therefore
                // cannot treat an event as proof that the value changed.
                if( _SendNotification == true  )
                {
                    OnPropertyChanged("TIMP018SRMicrophoneLEVEL_LEVEL_GAIN_FINE");
                }
            }
        }
        /// <summary>
        /// Anything above 2 is stored as 2, so setting 5 leaves the field at 2. The same
        /// store-then-notify order as the gain properties applies.
        /// </summary>
        public byte TIMP018SRMicrophoneLEVEL_LEVEL_MUTE
        {
            get { return _TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_MUTE; }
            set 
            { 
                if(value != _TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_MUTE )
                {
                    byte tmptimp018srmicrophonelevel_level_mute = value;
                    if( tmptimp018srmicrophonelevel_level_mute > 2 )
                    {
                        tmptimp018srmicrophonelevel_level_mute = 2;
                    }

                    if( tmptimp018srmicrophonelevel_level_mute < 0 )
                    {
                        tmptimp018srmicrophonelevel_level_mute = 0;
                    }

                    if( IsValidTIMP018SRMicrophoneLEVEL_LEVEL_MUTE( tmptimp018srmicrophonelevel_level_mute ) == true)
                    {
                        _TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_MUTE = tmptimp018srmicrophonelevel_level_mute;
                    }
                }
                if( _SendNotification == true  )
                {
                    OnPropertyChanged("TIMP018SRMicrophoneLEVEL_LEVEL_MUTE");
                }
            }
        }
        /// <summary>
        /// This uses the same 0 to 2 cap as the mute value, so 3 is stored as 2.
        /// </summary>
        public byte TIMP018SRMicrophoneLEVEL_LEVEL_PHAN_PWR
        {
            get { return _TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_PHAN_PWR; }
            set 
            { 
                if(value != _TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_PHAN_PWR )
                {
                    byte tmptimp018srmicrophonelevel_level_phan_pwr = value;
                    if( tmptimp018srmicrophonelevel_level_phan_pwr > 2 )
                    {
                        tmptimp018srmicrophonelevel_level_phan_pwr = 2;
                    }

                    if( tmptimp018srmicrophonelevel_level_phan_pwr < 0 )
                    {
                        tmptimp018srmicrophonelevel_level_phan_pwr = 0;
                    }

                    if( IsValidTIMP018SRMicrophoneLEVEL_LEVEL_PHAN_PWR( tmptimp018srmicrophonelevel_level_phan_pwr ) == true)
                    {
                        _TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_PHAN_PWR = tmptimp018srmicrophonelevel_level_phan_pwr;
                    }
                }
                if( _SendNotification == true  )
                {
                    OnPropertyChanged("TIMP018SRMicrophoneLEVEL_LEVEL_PHAN_PWR");
                }
            }
        }
        /// <summary>
        /// Anything above 56 is stored as 56, so 60 becomes 56. After that clamp the validator
        /// always accepts, so no byte is rejected here.
        /// </summary>
        public byte TIMP018SRMicrophoneLEVEL_LEVEL_GAIN_COARSE
        {
            get { return _TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_GAIN_COARSE; }
            set 
            { 
                if(value != _TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_GAIN_COARSE )
                {
                    byte tmptimp018srmicrophonelevel_level_gain_coarse = value;
                    if( tmptimp018srmicrophonelevel_level_gain_coarse > 56 )
                    {
                        tmptimp018srmicrophonelevel_level_gain_coarse = 56;
                    }

                    if( tmptimp018srmicrophonelevel_level_gain_coarse < 0 )
                    {
                        tmptimp018srmicrophonelevel_level_gain_coarse = 0;
                    }

                    if( IsValidTIMP018SRMicrophoneLEVEL_LEVEL_GAIN_COARSE( tmptimp018srmicrophonelevel_level_gain_coarse ) == true)
                    {
                        _TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_GAIN_COARSE = tmptimp018srmicrophonelevel_level_gain_coarse;
                    }
                }
                if( _SendNotification == true  )
                {
                    OnPropertyChanged("TIMP018SRMicrophoneLEVEL_LEVEL_GAIN_COARSE");
                }
            }
        }
        /// <summary>
        /// This follows the same clamp and 0.5-step rules as the fine gain. The value is checked on
        /// its own, and nothing here compares it with MIN_GAIN.
        /// </summary>
        public decimal TIMP018SRMicrophoneLEVEL_LEVEL_MAX_GAIN
        {
            get { return _TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_MAX_GAIN; }
            set 
            { 
                if(value != _TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_MAX_GAIN )
                {
                    decimal tmptimp018srmicrophonelevel_level_max_gain = value;
                    if( tmptimp018srmicrophonelevel_level_max_gain > (decimal)20.0 )
                    {
                        tmptimp018srmicrophonelevel_level_max_gain = (decimal)20.0;
                    }

                    if( tmptimp018srmicrophonelevel_level_max_gain < (decimal)-65.0 )
                    {
                        tmptimp018srmicrophonelevel_level_max_gain = (decimal)-65.0;
                    }

                    if( IsValidTIMP018SRMicrophoneLEVEL_LEVEL_MAX_GAIN( tmptimp018srmicrophonelevel_level_max_gain ) == true)
                    {
                        _TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_MAX_GAIN = tmptimp018srmicrophonelevel_level_max_gain;
                    }
                }
                if( _SendNotification == true  )
                {
                    OnPropertyChanged("TIMP018SRMicrophoneLEVEL_LEVEL_MAX_GAIN");
                }
            }
        }
        /// <summary>
        /// This follows the same clamp and 0.5-step rules as the fine gain and is also checked
        /// independently of MAX_GAIN.
        /// </summary>
        public decimal TIMP018SRMicrophoneLEVEL_LEVEL_MIN_GAIN
        {
            get { return _TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_MIN_GAIN; }
            set 
            { 
                if(value != _TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_MIN_GAIN )
                {
                    decimal tmptimp018srmicrophonelevel_level_min_gain = value;
                    if( tmptimp018srmicrophonelevel_level_min_gain > (decimal)20.0 )
                    {
                        tmptimp018srmicrophonelevel_level_min_gain = (decimal)20.0;
                    }

                    if( tmptimp018srmicrophonelevel_level_min_gain < (decimal)-65.0 )
                    {
                        tmptimp018srmicrophonelevel_level_min_gain = (decimal)-65.0;
                    }

                    if( IsValidTIMP018SRMicrophoneLEVEL_LEVEL_MIN_GAIN( tmptimp018srmicrophonelevel_level_min_gain ) == true)
                    {
                        _TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_MIN_GAIN = tmptimp018srmicrophonelevel_level_min_gain;
                    }
                }
                if( _SendNotification == true  )
                {
                    OnPropertyChanged("TIMP018SRMicrophoneLEVEL_LEVEL_MIN_GAIN");
                }
            }
        }
        /// <summary>
        /// A null string or one longer than 129 characters is rejected and the previous string is
        /// kept. That limit is what lets GetEPACommandPayload pad this field to exactly 129
        /// characters.
        /// </summary>
        public string TIMP018SRMicrophoneLEVEL_LEVEL_DIG_SRC
        {
            get { return _TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_DIG_SRC; }
            set 
            { 
                if(value != _TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_DIG_SRC )
                {
                    string tmptimp018srmicrophonelevel_level_dig_src = value;
                    if (IsValidTIMP018SRMicrophoneLEVEL_LEVEL_DIG_SRC(tmptimp018srmicrophonelevel_level_dig_src) == true)
                    {
						_TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_DIG_SRC = tmptimp018srmicrophonelevel_level_dig_src;
                    }
                }
                if( _SendNotification == true  )
                {
                    OnPropertyChanged("TIMP018SRMicrophoneLEVEL_LEVEL_DIG_SRC");
                }
            }
        }
        /// <summary>
        /// This uses the same null and 129-character rules as DIG_SRC, which keeps the label within
        /// its payload width.
        /// </summary>
        public string TIMP018SRMicrophoneLEVEL_LEVEL_LABEL
        {
            get { return _TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_LABEL; }
            set 
            { 
                if(value != _TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_LABEL )
                {
                    string tmptimp018srmicrophonelevel_level_label = value;
                    if (IsValidTIMP018SRMicrophoneLEVEL_LEVEL_LABEL(tmptimp018srmicrophonelevel_level_label) == true)
                    {
						_TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_LABEL = tmptimp018srmicrophonelevel_level_label;
                    }
                }
                if( _SendNotification == true  )
                {
                    OnPropertyChanged("TIMP018SRMicrophoneLEVEL_LEVEL_LABEL");
                }
            }
        }
        /// <summary>
        /// Values above 4294967040 are lowered to it, so 4294967295 is stored as 4294967040. The ID
        /// is the second field of every config line prefix and of the group config string.
        /// </summary>
        public uint ID
        {
            get { return _TIMP018SRMicrophoneLEVEL.ID; }
            set 
            { 
                if(value != _TIMP018SRMicrophoneLEVEL.ID )
                {
                    uint tmpid = value;
                    if( tmpid > 4294967040 )
                    {
                        tmpid = 4294967040;
                    }

                    if( tmpid < 0 )
                    {
                        tmpid = 0;
                    }

                    if( IsValidID( tmpid ) == true)
                    {
                        _TIMP018SRMicrophoneLEVEL.ID = tmpid;
                    }
                }
                if( _SendNotification == true  )
                {
                    OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// Null or more than 255 characters is rejected. This value takes part in Equals but not in
        /// any config, macro or payload string.
        /// </summary>
        public string RmrLabel
        {
            get { return _TIMP018SRMicrophoneLEVEL.RmrLabel; }
            set 
            { 
                if(value != _TIMP018SRMicrophoneLEVEL.RmrLabel )
                {
                    string tmprmrlabel = value;
                    if (IsValidRmrLabel(tmprmrlabel) == true)
                    {
						_TIMP018SRMicrophoneLEVEL.RmrLabel = tmprmrlabel;
                    }
                }
                if( _SendNotification == true  )
                {
                    OnPropertyChanged("RmrLabel");
                }
            }
        }
        /// <summary>
        /// This uses the same 255-character rule as RmrLabel and is likewise left out of every
        /// generated string.
        /// </summary>
        public string RmrType
        {
            get { return _TIMP018SRMicrophoneLEVEL.RmrType; }
            set 
            { 
                if(value != _TIMP018SRMicrophoneLEVEL.RmrType )
                {
                    string tmprmrtype = value;
                    if (IsValidRmrType(tmprmrtype) == true)
                    {
						_TIMP018SRMicrophoneLEVEL.RmrType = tmprmrtype;
                    }
                }
                if( _SendNotification == true  )
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }

        /// <summary>
        /// ParameterNumber is the number written after the sub-block in config lines and matched in
        /// GetEPAMacroString. MaxParameterSize is the field width in the command payload and is
        /// summed by GetEPAPayloadLength. PropertyID is not read anywhere in this class.
        /// </summary>
        public static uint TIMP018SRMicrophoneLEVEL_LEVEL_GAIN_FINE_ParameterNumber { get { return 1; } }
        public static uint TIMP018SRMicrophoneLEVEL_LEVEL_GAIN_FINE_MaxParameterSize { get { return 8 ; } }
        public static uint TIMP018SRMicrophoneLEVEL_LEVEL_GAIN_FINE_PropertyID { get { return 1845 ; } }

        public static uint TIMP018SRMicrophoneLEVEL_LEVEL_MUTE_ParameterNumber { get { return 2; } }
        public static uint TIMP018SRMicrophoneLEVEL_LEVEL_MUTE_MaxParameterSize { get { return 3 ; } }
        public static uint TIMP018SRMicrophoneLEVEL_LEVEL_MUTE_PropertyID { get { return 1846 ; } }

        public static uint TIMP018SRMicrophoneLEVEL_LEVEL_PHAN_PWR_ParameterNumber { get { return 3; } }
        public static uint TIMP018SRMicrophoneLEVEL_LEVEL_PHAN_PWR_MaxParameterSize { get { return 6 ; } }
        public static uint TIMP018SRMicrophoneLEVEL_LEVEL_PHAN_PWR_PropertyID { get { return 1847 ; } }

        public static uint TIMP018SRMicrophoneLEVEL_LEVEL_GAIN_COARSE_ParameterNumber { get { return 4; } }
        public static uint TIMP018SRMicrophoneLEVEL_LEVEL_GAIN_COARSE_MaxParameterSize { get { return 6 ; } }
        public static uint TIMP018SRMicrophoneLEVEL_LEVEL_GAIN_COARSE_PropertyID { get { return 1848 ; } }

        public static uint TIMP018SRMicrophoneLEVEL_LEVEL_MAX_GAIN_ParameterNumber { get { return 7; } }
        public static uint TIMP018SRMicrophoneLEVEL_LEVEL_MAX_GAIN_MaxParameterSize { get { return 6 ; } }
        public static uint TIMP018SRMicrophoneLEVEL_LEVEL_MAX_GAIN_PropertyID { get { return 1849 ; } }

        public static uint TIMP018SRMicrophoneLEVEL_LEVEL_MIN_GAIN_ParameterNumber { get { return 8; } }
        public static uint TIMP018SRMicrophoneLEVEL_LEVEL_MIN_GAIN_MaxParameterSize { get { return 6 ; } }
        public static uint TIMP018SRMicrophoneLEVEL_LEVEL_MIN_GAIN_PropertyID { get { return 1850 ; } }

        public static uint TIMP018SRMicrophoneLEVEL_LEVEL_DIG_SRC_ParameterNumber { get { return 9; } }
        public static uint TIMP018SRMicrophoneLEVEL_LEVEL_DIG_SRC_MaxParameterSize { get { return 129 ; } }
        public static uint TIMP018SRMicrophoneLEVEL_LEVEL_DIG_SRC_PropertyID { get { return 1851 ; } }

        public static uint TIMP018SRMicrophoneLEVEL_LEVEL_LABEL_ParameterNumber { get { return 10; } }
        public static uint TIMP018SRMicrophoneLEVEL_LEVEL_LABEL_MaxParameterSize { get { return 129 ; } }
        public static uint TIMP018SRMicrophoneLEVEL_LEVEL_LABEL_PropertyID { get { return 1852 ; } }

        /// <summary>
        /// ID, RmrLabel and RmrType have parameter number and width 0. ID's zero width adds nothing
        /// to the payload length, and none of the three is written into the payload.
        /// </summary>
        public static uint ID_ParameterNumber { get { return 0; } }
        public static uint ID_MaxParameterSize { get { return 0 ; } }
        public static uint ID_PropertyID { get { return 5480 ; } }

        public static uint RmrLabel_ParameterNumber { get { return 0; } }
        public static uint RmrLabel_MaxParameterSize { get { return 0 ; } }
        public static uint RmrLabel_PropertyID { get { return 65538 ; } }

        public static uint RmrType_ParameterNumber { get { return 0; } }
        public static uint RmrType_MaxParameterSize { get { return 0 ; } }
        public static uint RmrType_PropertyID { get { return 65539 ; } }

        /// <summary>
        /// Every default goes through its setter. With notifications on and a subscriber attached,
        /// a call on a live object therefore raises eleven PropertyChanged events. MAX_GAIN and
        /// MIN_GAIN start at the two ends of the clamp range.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            TIMP018SRMicrophoneLEVEL_LEVEL_GAIN_FINE = (decimal)0.0;
            TIMP018SRMicrophoneLEVEL_LEVEL_MUTE = 0;
            TIMP018SRMicrophoneLEVEL_LEVEL_PHAN_PWR = 0;
            TIMP018SRMicrophoneLEVEL_LEVEL_GAIN_COARSE = 0;
            TIMP018SRMicrophoneLEVEL_LEVEL_MAX_GAIN = (decimal)20.0;
            TIMP018SRMicrophoneLEVEL_LEVEL_MIN_GAIN = (decimal)-65.0;
            TIMP018SRMicrophoneLEVEL_LEVEL_DIG_SRC = "";
            TIMP018SRMicrophoneLEVEL_LEVEL_LABEL = "";
            ID = 0;
            RmrLabel = "";
            RmrType = "";
        }
        /// <summary>
        /// Each value is assigned through this object's setter rather than copied into the struct.
        /// Source values are therefore re-clamped and revalidated, and each assignment can raise
        /// PropertyChanged. Call SetSendNotification(false) first to silence these events.
        /// </summary>
        public void SetValues(CTIMP018SRMicrophoneLEVEL timp018srmicrophonelevel)
        {
            TIMP018SRMicrophoneLEVEL_LEVEL_GAIN_FINE = timp018srmicrophonelevel.TIMP018SRMicrophoneLEVEL_LEVEL_GAIN_FINE;
            TIMP018SRMicrophoneLEVEL_LEVEL_MUTE = timp018srmicrophonelevel.TIMP018SRMicrophoneLEVEL_LEVEL_MUTE;
            TIMP018SRMicrophoneLEVEL_LEVEL_PHAN_PWR = timp018srmicrophonelevel.TIMP018SRMicrophoneLEVEL_LEVEL_PHAN_PWR;
            TIMP018SRMicrophoneLEVEL_LEVEL_GAIN_COARSE = timp018srmicrophonelevel.TIMP018SRMicrophoneLEVEL_LEVEL_GAIN_COARSE;
            TIMP018SRMicrophoneLEVEL_LEVEL_MAX_GAIN = timp018srmicrophonelevel.TIMP018SRMicrophoneLEVEL_LEVEL_MAX_GAIN;
            TIMP018SRMicrophoneLEVEL_LEVEL_MIN_GAIN = timp018srmicrophonelevel.TIMP018SRMicrophoneLEVEL_LEVEL_MIN_GAIN;
            TIMP018SRMicrophoneLEVEL_LEVEL_DIG_SRC = timp018srmicrophonelevel.TIMP018SRMicrophoneLEVEL_LEVEL_DIG_SRC;
            TIMP018SRMicrophoneLEVEL_LEVEL_LABEL = timp018srmicrophonelevel.TIMP018SRMicrophoneLEVEL_LEVEL_LABEL;
            ID = timp018srmicrophonelevel.ID;
            RmrLabel = timp018srmicrophonelevel.RmrLabel;
            RmrType = timp018srmicrophonelevel.RmrType;
        }
        /// <summary>
        /// All eleven stored fields are compared, with strings compared by value through ==.
        /// Because the type check uses is, an instance of a derived class can compare equal to a
        /// base instance with the same values.
        /// </summary>
        public override bool Equals(object other)
        {
            return( other is CTIMP018SRMicrophoneLEVEL && //also checks for null
                    _TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_GAIN_FINE == ((CTIMP018SRMicrophoneLEVEL)other)._TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_GAIN_FINE &&
                    _TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_MUTE == ((CTIMP018SRMicrophoneLEVEL)other)._TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_MUTE &&
                    _TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_PHAN_PWR == ((CTIMP018SRMicrophoneLEVEL)other)._TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_PHAN_PWR &&
                    _TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_GAIN_COARSE == ((CTIMP018SRMicrophoneLEVEL)other)._TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_GAIN_COARSE &&
                    _TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_MAX_GAIN == ((CTIMP018SRMicrophoneLEVEL)other)._TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_MAX_GAIN &&
                    _TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_MIN_GAIN == ((CTIMP018SRMicrophoneLEVEL)other)._TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_MIN_GAIN &&
                    _TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_DIG_SRC == ((CTIMP018SRMicrophoneLEVEL)other)._TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_DIG_SRC &&
                    _TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_LABEL == ((CTIMP018SRMicrophoneLEVEL)other)._TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_LABEL &&
                    _TIMP018SRMicrophoneLEVEL.ID == ((CTIMP018SRMicrophoneLEVEL)other)._TIMP018SRMicrophoneLEVEL.ID &&
                    _TIMP018SRMicrophoneLEVEL.RmrLabel == ((CTIMP018SRMicrophoneLEVEL)other)._TIMP018SRMicrophoneLEVEL.RmrLabel &&
                    _TIMP018SRMicrophoneLEVEL.RmrType == ((CTIMP018SRMicrophoneLEVEL)other)._TIMP018SRMicrophoneLEVEL.RmrType);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        public virtual bool IsValid()
        {
            return( IsValidTIMP018SRMicrophoneLEVEL_LEVEL_GAIN_FINE(_TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_GAIN_FINE) ||
                    IsValidTIMP018SRMicrophoneLEVEL_LEVEL_MUTE(_TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_MUTE) ||
                    IsValidTIMP018SRMicrophoneLEVEL_LEVEL_PHAN_PWR(_TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_PHAN_PWR) ||
                    IsValidTIMP018SRMicrophoneLEVEL_LEVEL_GAIN_COARSE(_TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_GAIN_COARSE) ||
                    IsValidTIMP018SRMicrophoneLEVEL_LEVEL_MAX_GAIN(_TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_MAX_GAIN) ||
                    IsValidTIMP018SRMicrophoneLEVEL_LEVEL_MIN_GAIN(_TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_MIN_GAIN) ||
                    IsValidTIMP018SRMicrophoneLEVEL_LEVEL_DIG_SRC(_TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_DIG_SRC) ||
                    IsValidTIMP018SRMicrophoneLEVEL_LEVEL_LABEL(_TIMP018SRMicrophoneLEVEL.TIMP018SRMicrophoneLEVEL_LEVEL_LABEL) ||
                    IsValidID(_TIMP018SRMicrophoneLEVEL.ID) ||
                    IsValidRmrLabel(_TIMP018SRMicrophoneLEVEL.RmrLabel) ||
                    IsValidRmrType(_TIMP018SRMicrophoneLEVEL.RmrType));
        }
        
        /// <summary>
        /// This builds the prefix "1,&lt;ID&gt;," and delegates to the overload. With ID 5 the
        /// prefix is "1,5,", and each line then continues with sub-block 1, the parameter number
        /// and the value.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = string.Format("{0},{1},", (ushort)1, this.ID);
            this.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Appends one line per parameter in the form prefix, sub-block 1, parameter number, value,
        /// ending in CRLF. With ID 5 and fine gain -3.5, the first line is "1,5,1,1,-3.5\r\n".
        /// Decimals go through string.Format with the invariant culture, so the decimal separator
        /// is always a point. The existing configString is added to, not replaced.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {                                            
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)1, this.TIMP018SRMicrophoneLEVEL_LEVEL_GAIN_FINE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)2, this.TIMP018SRMicrophoneLEVEL_LEVEL_MUTE);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)3, this.TIMP018SRMicrophoneLEVEL_LEVEL_PHAN_PWR);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)4, this.TIMP018SRMicrophoneLEVEL_LEVEL_GAIN_COARSE);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)7, this.TIMP018SRMicrophoneLEVEL_LEVEL_MAX_GAIN);
            configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)8, this.TIMP018SRMicrophoneLEVEL_LEVEL_MIN_GAIN);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)9, this.TIMP018SRMicrophoneLEVEL_LEVEL_DIG_SRC);
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)10, this.TIMP018SRMicrophoneLEVEL_LEVEL_LABEL);
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this replaces configString instead of appending to it, and it
        /// writes no trailing comma or line break. With ID 5 the result is "1,5".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", (ushort)1, this.ID);
        }
		
        /// <summary>
        /// The output is cleared first, so any sub-block other than 1, or a parameter number with
        /// no case (0, 5, 6 or above 10), returns an empty string. With prefix "P" and mute 1,
        /// parameter 2 yields "P,1".
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;

            if (subBlockNumber == 1)
            {
                switch (parameterNumber)
                {
                    case 1: { macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP018SRMicrophoneLEVEL_LEVEL_GAIN_FINE); break; }
                    case 2: { macrostring = string.Format("{0},{1}", prefix, TIMP018SRMicrophoneLEVEL_LEVEL_MUTE); break; }
                    case 3: { macrostring = string.Format("{0},{1}", prefix, TIMP018SRMicrophoneLEVEL_LEVEL_PHAN_PWR); break; }
                    case 4: { macrostring = string.Format("{0},{1}", prefix, TIMP018SRMicrophoneLEVEL_LEVEL_GAIN_COARSE); break; }
                    case 7: { macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP018SRMicrophoneLEVEL_LEVEL_MAX_GAIN); break; }
                    case 8: { macrostring = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP018SRMicrophoneLEVEL_LEVEL_MIN_GAIN); break; }
                    case 9: { macrostring = string.Format("{0},{1}", prefix, TIMP018SRMicrophoneLEVEL_LEVEL_DIG_SRC); break; }
                    case 10: { macrostring = string.Format("{0},{1}", prefix, TIMP018SRMicrophoneLEVEL_LEVEL_LABEL); break; }
                }
            }
        }

        /// <summary>
        /// The widths sum to 8+3+6+6+6+6+129+129+0 = 293, and the result is returned as the text
        /// "293". This equals the combined MaxParameterSize widths GetEPACommandPayload writes,
        /// since ID adds 0 and the Rmr values are not counted.
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint payLoadLen = TIMP018SRMicrophoneLEVEL_LEVEL_GAIN_FINE_MaxParameterSize + 
                TIMP018SRMicrophoneLEVEL_LEVEL_MUTE_MaxParameterSize + 
                TIMP018SRMicrophoneLEVEL_LEVEL_PHAN_PWR_MaxParameterSize + 
                TIMP018SRMicrophoneLEVEL_LEVEL_GAIN_COARSE_MaxParameterSize + 
                TIMP018SRMicrophoneLEVEL_LEVEL_MAX_GAIN_MaxParameterSize + 
                TIMP018SRMicrophoneLEVEL_LEVEL_MIN_GAIN_MaxParameterSize + 
                TIMP018SRMicrophoneLEVEL_LEVEL_DIG_SRC_MaxParameterSize + 
                TIMP018SRMicrophoneLEVEL_LEVEL_LABEL_MaxParameterSize + 
                ID_MaxParameterSize;

            payloadLength = string.Format("{0}", payLoadLen);
        }

        /// <summary>
        /// Numbers are written by C1Packet.ConvertNumberToString into their MaxParameterSize
        /// widths, in the same order that SetEPACommandPayload reads them. Changing the order or a
        /// width here has to be matched there. The current text length of each value is passed
        /// alongside it. The two strings are appended after the numbers, padded with NULs to their widths.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
            payload += C1Packet.ConvertNumberToString(this.TIMP018SRMicrophoneLEVEL_LEVEL_GAIN_FINE, TIMP018SRMicrophoneLEVEL_LEVEL_GAIN_FINE_MaxParameterSize, this.TIMP018SRMicrophoneLEVEL_LEVEL_GAIN_FINE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.TIMP018SRMicrophoneLEVEL_LEVEL_MUTE, TIMP018SRMicrophoneLEVEL_LEVEL_MUTE_MaxParameterSize, this.TIMP018SRMicrophoneLEVEL_LEVEL_MUTE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.TIMP018SRMicrophoneLEVEL_LEVEL_PHAN_PWR, TIMP018SRMicrophoneLEVEL_LEVEL_PHAN_PWR_MaxParameterSize, this.TIMP018SRMicrophoneLEVEL_LEVEL_PHAN_PWR.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.TIMP018SRMicrophoneLEVEL_LEVEL_GAIN_COARSE, TIMP018SRMicrophoneLEVEL_LEVEL_GAIN_COARSE_MaxParameterSize, this.TIMP018SRMicrophoneLEVEL_LEVEL_GAIN_COARSE.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.TIMP018SRMicrophoneLEVEL_LEVEL_MAX_GAIN, TIMP018SRMicrophoneLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, this.TIMP018SRMicrophoneLEVEL_LEVEL_MAX_GAIN.ToString().Length);
            payload += C1Packet.ConvertNumberToString(this.TIMP018SRMicrophoneLEVEL_LEVEL_MIN_GAIN, TIMP018SRMicrophoneLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, this.TIMP018SRMicrophoneLEVEL_LEVEL_MIN_GAIN.ToString().Length);
            // PadRight only lengthens a string and never shortens it. Each string comes out at
            // exactly 129 characters only because the setters refuse strings longer than 129.
            payload += this.TIMP018SRMicrophoneLEVEL_LEVEL_DIG_SRC.PadRight((int)TIMP018SRMicrophoneLEVEL_LEVEL_DIG_SRC_MaxParameterSize, '\0');
            payload += this.TIMP018SRMicrophoneLEVEL_LEVEL_LABEL.PadRight((int)TIMP018SRMicrophoneLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
        }

        /// <summary>
        /// The reads must follow the exact order and widths that GetEPACommandPayload writes.
        /// nOffset is shared by reference across the number reads, and the two strings then take
        /// 129 characters each from wherever it stands. Each value goes through its setter, so
        /// decoded numbers are clamped and validated and PropertyChanged can fire for every field.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {            
            int nOffset = 0;

            this.TIMP018SRMicrophoneLEVEL_LEVEL_GAIN_FINE = C1Packet.ConvertStringToNumber(payload, ref nOffset, TIMP018SRMicrophoneLEVEL_LEVEL_GAIN_FINE_MaxParameterSize);
            // Convert.ToByte throws OverflowException for a decoded number above 255 before the
            // setter's clamp is reached. A value between 3 and 255 still reaches the setter and is
            // lowered to 2.
            this.TIMP018SRMicrophoneLEVEL_LEVEL_MUTE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nOffset, TIMP018SRMicrophoneLEVEL_LEVEL_MUTE_MaxParameterSize));
            this.TIMP018SRMicrophoneLEVEL_LEVEL_PHAN_PWR = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nOffset, TIMP018SRMicrophoneLEVEL_LEVEL_PHAN_PWR_MaxParameterSize));
            this.TIMP018SRMicrophoneLEVEL_LEVEL_GAIN_COARSE = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref nOffset, TIMP018SRMicrophoneLEVEL_LEVEL_GAIN_COARSE_MaxParameterSize));
            this.TIMP018SRMicrophoneLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref nOffset, TIMP018SRMicrophoneLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
            this.TIMP018SRMicrophoneLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref nOffset, TIMP018SRMicrophoneLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);            
            // Substring throws ArgumentOutOfRangeException if the payload ends before these 129
            // characters. Trim removes NUL padding from both ends, reversing the PadRight in
            // GetEPACommandPayload.
            this.TIMP018SRMicrophoneLEVEL_LEVEL_DIG_SRC = payload.Substring(nOffset, 129).Trim('\0'); nOffset += 129;        
            this.TIMP018SRMicrophoneLEVEL_LEVEL_LABEL = payload.Substring(nOffset, 129).Trim('\0'); nOffset += 129;        
        }        

        /// <summary>
        /// When false, the setters skip OnPropertyChanged, and OnPropertyChanged also checks this
        /// flag. Wrapping bulk calls such as SetValues or SetEPACommandPayload between false and
        /// true suppresses their per-property events.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {            
            this._SendNotification = send;
        
        }

    #region Data        
        /// <summary>
        /// This holds every value behind the public properties. The setters write to it only after
        /// their clamp and validation have passed, while the constructor and Equals access it
        /// directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP018SRMicrophoneLEVEL
        {
            public decimal TIMP018SRMicrophoneLEVEL_LEVEL_GAIN_FINE;
            public byte TIMP018SRMicrophoneLEVEL_LEVEL_MUTE;
            public byte TIMP018SRMicrophoneLEVEL_LEVEL_PHAN_PWR;
            public byte TIMP018SRMicrophoneLEVEL_LEVEL_GAIN_COARSE;
            public decimal TIMP018SRMicrophoneLEVEL_LEVEL_MAX_GAIN;
            public decimal TIMP018SRMicrophoneLEVEL_LEVEL_MIN_GAIN;
            public string TIMP018SRMicrophoneLEVEL_LEVEL_DIG_SRC;
            public string TIMP018SRMicrophoneLEVEL_LEVEL_LABEL;            
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
        
        private STIMP018SRMicrophoneLEVEL _TIMP018SRMicrophoneLEVEL;
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// This starts true, so events are raised from the beginning unless
        /// SetSendNotification(false) is called.
        /// </summary>
        protected bool _SendNotification = true;
    #endregion


    #region Validation        
        /// <summary>
        /// Both the bounds and the 0.5 step are tested on the value times 1000, rounded to a whole
        /// number with ties going to the even number. Thus -65.0004 rounds to -65000 and passes the
        /// lower bound, while -65.001 gives -65001 and fails.
        /// </summary>
        protected bool IsValidTIMP018SRMicrophoneLEVEL_LEVEL_GAIN_FINE( decimal timp018srmicrophonelevel_level_gain_fine )
        {            
            bool retVal = true;

            if (Convert.ToInt64(timp018srmicrophonelevel_level_gain_fine * 1000) < Convert.ToInt64((decimal)-65.0 * 1000) ||
                Convert.ToInt64(timp018srmicrophonelevel_level_gain_fine * 1000) > Convert.ToInt64((decimal)20.0 * 1000))
            {
                retVal = false;
            }
            else if (Convert.ToInt64(timp018srmicrophonelevel_level_gain_fine * 1000) % Convert.ToInt64((decimal)0.5 * 1000) != 0 && timp018srmicrophonelevel_level_gain_fine != (decimal)20.0)
            {
                retVal = false;
            }

            return(retVal);
        }

        /// <summary>
        /// Any byte above 2 fails. The setter clamps first, so this only rejects values passed in
        /// directly, as from IsValid.
        /// </summary>
        protected bool IsValidTIMP018SRMicrophoneLEVEL_LEVEL_MUTE( byte timp018srmicrophonelevel_level_mute )
        {            
            bool retVal = true;
   
            if( timp018srmicrophonelevel_level_mute < 0 || timp018srmicrophonelevel_level_mute > 2 )
            {
                retVal = false;
            }
            else if( timp018srmicrophonelevel_level_mute % 1 != 0 && timp018srmicrophonelevel_level_mute != 2)
            {
                retVal = false;
            }

            return(retVal);
        }

        protected bool IsValidTIMP018SRMicrophoneLEVEL_LEVEL_PHAN_PWR( byte timp018srmicrophonelevel_level_phan_pwr )
        {            
            bool retVal = true;
   
            if( timp018srmicrophonelevel_level_phan_pwr < 0 || timp018srmicrophonelevel_level_phan_pwr > 2 )
            {
                retVal = false;
            }
            else if( timp018srmicrophonelevel_level_phan_pwr % 1 != 0 && timp018srmicrophonelevel_level_phan_pwr != 2)
            {
                retVal = false;
            }

            return(retVal);
        }

        /// <summary>
        /// Any byte above 56 fails. As with mute, the setter's clamp means this rejects nothing on
        /// the property path.
        /// </summary>
        protected bool IsValidTIMP018SRMicrophoneLEVEL_LEVEL_GAIN_COARSE( byte timp018srmicrophonelevel_level_gain_coarse )
        {            
            bool retVal = true;
   
            if( timp018srmicrophonelevel_level_gain_coarse < 0 || timp018srmicrophonelevel_level_gain_coarse > 56 )
            {
                retVal = false;
            }
            else if( timp018srmicrophonelevel_level_gain_coarse % 1 != 0 && timp018srmicrophonelevel_level_gain_coarse != 56)
            {
                retVal = false;
            }

            return(retVal);
        }

        /// <summary>
        /// These are the same thousandths-based range and 0.5-step rules as the fine gain, so 19.5
        /// passes and 19.75 fails.
        /// </summary>
        protected bool IsValidTIMP018SRMicrophoneLEVEL_LEVEL_MAX_GAIN( decimal timp018srmicrophonelevel_level_max_gain )
        {            
            bool retVal = true;

            if (Convert.ToInt64(timp018srmicrophonelevel_level_max_gain * 1000) < Convert.ToInt64((decimal)-65.0 * 1000) ||
                Convert.ToInt64(timp018srmicrophonelevel_level_max_gain * 1000) > Convert.ToInt64((decimal)20.0 * 1000))
            {
                retVal = false;
            }
            else if (Convert.ToInt64(timp018srmicrophonelevel_level_max_gain * 1000) % Convert.ToInt64((decimal)0.5 * 1000) != 0 && timp018srmicrophonelevel_level_max_gain != (decimal)20.0)
            {
                retVal = false;
            }

            return(retVal);
        }

        /// <summary>
        /// These are the same rules again. -64.5 passes, and -64.6 gives a remainder of -100
        /// against 500 and fails.
        /// </summary>
        protected bool IsValidTIMP018SRMicrophoneLEVEL_LEVEL_MIN_GAIN( decimal timp018srmicrophonelevel_level_min_gain )
        {            
            bool retVal = true;

            if (Convert.ToInt64(timp018srmicrophonelevel_level_min_gain * 1000) < Convert.ToInt64((decimal)-65.0 * 1000) ||
                Convert.ToInt64(timp018srmicrophonelevel_level_min_gain * 1000) > Convert.ToInt64((decimal)20.0 * 1000))
            {
                retVal = false;
            }
            else if (Convert.ToInt64(timp018srmicrophonelevel_level_min_gain * 1000) % Convert.ToInt64((decimal)0.5 * 1000) != 0 && timp018srmicrophonelevel_level_min_gain != (decimal)20.0)
            {
                retVal = false;
            }

            return(retVal);
        }

        /// <summary>
        /// Only null or a length above 129 fails, so the empty string is accepted. The 129 limit
        /// matches the payload width of this field.
        /// </summary>
        protected bool IsValidTIMP018SRMicrophoneLEVEL_LEVEL_DIG_SRC( string timp018srmicrophonelevel_level_dig_src )
        {            
            bool retVal = true;

            if (timp018srmicrophonelevel_level_dig_src == null || timp018srmicrophonelevel_level_dig_src.Length < (decimal)0 || timp018srmicrophonelevel_level_dig_src.Length > (decimal)129)
            {
                retVal = false;
            }

            return(retVal);
        }

        protected bool IsValidTIMP018SRMicrophoneLEVEL_LEVEL_LABEL( string timp018srmicrophonelevel_level_label )
        {            
            bool retVal = true;

            if (timp018srmicrophonelevel_level_label == null || timp018srmicrophonelevel_level_label.Length < (decimal)0 || timp018srmicrophonelevel_level_label.Length > (decimal)129)
            {
                retVal = false;
            }

            return(retVal);
        }
    
        /// <summary>
        /// Only values above 4294967040 fail. The ID setter clamps to that value first, so nothing
        /// on that path is rejected.
        /// </summary>
        protected bool IsValidID( uint id )
        {            
            bool retVal = true;

            if( id < 0 || id > 4294967040 )
            {
                retVal = false;
            }
            else if( id % 1 != 0 && id != 4294967040)
            {
                retVal = false;
            }

            return(retVal);
        }

        /// <summary>
        /// Only null or a length above 255 fails, which is a wider limit than the two 129-character
        /// strings.
        /// </summary>
        protected bool IsValidRmrLabel( string rmrlabel )
        {            
            bool retVal = true;

            if (rmrlabel == null || rmrlabel.Length < (decimal)0 || rmrlabel.Length > (decimal)255)
            {
                retVal = false;
            }

            return(retVal);
        }

        protected bool IsValidRmrType( string rmrtype )
        {            
            bool retVal = true;

            if (rmrtype == null || rmrtype.Length < (decimal)0 || rmrtype.Length > (decimal)255)
            {
                retVal = false;
            }

            return(retVal);
        }
    #endregion
    
		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// An event is raised only when there is at least one subscriber and notifications are on.
        /// The setters check the flag as well, so turning it off stops events at both points.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
            }
        }
    }
}
