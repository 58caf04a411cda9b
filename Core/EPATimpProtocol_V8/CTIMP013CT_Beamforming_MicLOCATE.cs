/*
 * Holds three byte settings, an unsigned identifier and two label strings for block 19, and
 * converts them to and from text forms. All values sit in one private struct. The numeric setters
 * clamp each value to its range, re-check it with a matching IsValid helper, store it, and then
 * raise PropertyChanged. Static accessors give each field's parameter number and maximum payload
 * size, which the config, macro, payload-length and payload methods use. GetEPACommandPayload and
 * SetEPACommandPayload must handle the three settings in the same order (mode, timeout, enable).
 * _SendNotification is checked in every setter and again in OnPropertyChanged, so turning it off
 * silences all change events.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
    public class   CTIMP013CT_Beamforming_MicLOCATE : System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// Sequential layout with Pack = 1 keeps the fields in declared order with no padding. The
        /// struct is a value type held in a field, so each setter below changes that field in place
        /// rather than a copy.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct STIMP013CT_Beamforming_MicLOCATE
        {

            //TIMP013CT Public

  
  public byte TIMP013CT_Beamforming_MicLOCATE_LOCATE_MODE;
  
  public byte TIMP013CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT;
  
  public byte TIMP013CT_Beamforming_MicLOCATE_LOCATE_ENABLE;
  

            //JSON Properties Public
  public uint ID;
  public string RmrLabel;
  public string RmrType;

        }

        /// <summary>
        /// This is the only store for the six values. Every getter, setter, Equals and the
        /// validation helpers read or write this one struct.
        /// </summary>
        STIMP013CT_Beamforming_MicLOCATE  _TIMP013CT_Beamforming_MicLOCATE;
    
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// True by default, so change events fire until SetSendNotification(false) is called.
        /// </summary>
        protected bool _SendNotification = true;
        
        
        public CTIMP013CT_Beamforming_MicLOCATE()
        {





 // The struct's string fields start as null, so they are set to empty here and the getters never
 // return null, even before the defaults are applied.
 _TIMP013CT_Beamforming_MicLOCATE.RmrLabel = string.Empty;
  _TIMP013CT_Beamforming_MicLOCATE.RmrType = string.Empty;
 
    // SetDefaultValues is virtual, so a derived override runs here, before the derived class's
    // constructor body has run.
    SetDefaultValues();
        }


        /// <summary>
        /// this() applies the defaults first. SetValues then copies the source's values through the
        /// public setters, so each copied value is clamped and validated again.
        /// </summary>
        public CTIMP013CT_Beamforming_MicLOCATE(CTIMP013CT_Beamforming_MicLOCATE timp013ct_beamforming_miclocate) : this()
        {
            SetValues(timp013ct_beamforming_miclocate);
        }


     
   ~CTIMP013CT_Beamforming_MicLOCATE()
        {
        }


#region Public Accessors

  
  public byte TIMP013CT_Beamforming_MicLOCATE_LOCATE_MODE
  {
   get
   {
    return _TIMP013CT_Beamforming_MicLOCATE.TIMP013CT_Beamforming_MicLOCATE_LOCATE_MODE;
   }

   set
   {
    // An equal value skips the store, but the notification below still fires on every assignment.
    // Assigning a value that is already stored still raises PropertyChanged.
    if (value != _TIMP013CT_Beamforming_MicLOCATE.TIMP013CT_Beamforming_MicLOCATE_LOCATE_MODE)
    {
     byte  newTIMP013CT_Beamforming_MicLOCATE_LOCATE_MODE = value;

     // Values above 1 are saturated rather than rejected, so assigning 5 stores 1. The byte type
     // already rules out values below 0.
     if (value > (1))
     {
      newTIMP013CT_Beamforming_MicLOCATE_LOCATE_MODE = 1;

     }
     if (value < (0))
     {
      newTIMP013CT_Beamforming_MicLOCATE_LOCATE_MODE = 0;

     }


     // After clamping, the value is always inside the helper's range of 0 to 1, so this check
     // passes for every byte input.
     if ( IsValidTIMP013CT_Beamforming_MicLOCATE_LOCATE_MODE(newTIMP013CT_Beamforming_MicLOCATE_LOCATE_MODE) )
     {
      _TIMP013CT_Beamforming_MicLOCATE.TIMP013CT_Beamforming_MicLOCATE_LOCATE_MODE = newTIMP013CT_Beamforming_MicLOCATE_LOCATE_MODE;

     }
    }

    if (_SendNotification)
    {
     OnPropertyChanged("TIMP013CT_Beamforming_MicLOCATE_LOCATE_MODE");
    }
   }
  }
  
  
  public byte TIMP013CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT
  {
   get
   {
    return _TIMP013CT_Beamforming_MicLOCATE.TIMP013CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT;
   }

   set
   {
    if (value != _TIMP013CT_Beamforming_MicLOCATE.TIMP013CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT)
    {
     byte  newTIMP013CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT = value;

     // Timeout is kept between 1 and 60. For example, 75 becomes 60 and 0 becomes 1, and both are
     // then accepted by the helper.
     if (value > (60))
     {
      newTIMP013CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT = 60;

     }
     if (value < (1))
     {
      newTIMP013CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT = 1;

     }


     if ( IsValidTIMP013CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT(newTIMP013CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT) )
     {
      _TIMP013CT_Beamforming_MicLOCATE.TIMP013CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT = newTIMP013CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT;

     }
    }

    if (_SendNotification)
    {
     OnPropertyChanged("TIMP013CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT");
    }
   }
  }
  
  
  public byte TIMP013CT_Beamforming_MicLOCATE_LOCATE_ENABLE
  {
   get
   {
    return _TIMP013CT_Beamforming_MicLOCATE.TIMP013CT_Beamforming_MicLOCATE_LOCATE_ENABLE;
   }

   set
   {
    if (value != _TIMP013CT_Beamforming_MicLOCATE.TIMP013CT_Beamforming_MicLOCATE_LOCATE_ENABLE)
    {
     byte  newTIMP013CT_Beamforming_MicLOCATE_LOCATE_ENABLE = value;

     // Same saturation as the mode setting: any value from 2 to 255 is stored as 1.
     if (value > (1))
     {
      newTIMP013CT_Beamforming_MicLOCATE_LOCATE_ENABLE = 1;

     }
     if (value < (0))
     {
      newTIMP013CT_Beamforming_MicLOCATE_LOCATE_ENABLE = 0;

     }


     if ( IsValidTIMP013CT_Beamforming_MicLOCATE_LOCATE_ENABLE(newTIMP013CT_Beamforming_MicLOCATE_LOCATE_ENABLE) )
     {
      _TIMP013CT_Beamforming_MicLOCATE.TIMP013CT_Beamforming_MicLOCATE_LOCATE_ENABLE = newTIMP013CT_Beamforming_MicLOCATE_LOCATE_ENABLE;

     }
    }

    if (_SendNotification)
    {
     OnPropertyChanged("TIMP013CT_Beamforming_MicLOCATE_LOCATE_ENABLE");
    }
   }
  }
  
  
  public uint ID
  {
   get
   {
    return _TIMP013CT_Beamforming_MicLOCATE.ID;
   }

   set
   {
    if (value != _TIMP013CT_Beamforming_MicLOCATE.ID)
    {
     uint newID = value;

     // Anything above 4294967040 is lowered to that ceiling, so the top 255 uint values can never
     // be stored.
     if (value > (4294967040))
     {
      newID = 4294967040;

     }
     if (value < (0))
     {
      newID = 0;

     }


     if ( IsValidID(newID) )
     {
      _TIMP013CT_Beamforming_MicLOCATE.ID = newID;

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
                return _TIMP013CT_Beamforming_MicLOCATE.RmrLabel;
            }

	        set
            {
                if (value != _TIMP013CT_Beamforming_MicLOCATE.RmrLabel)
                {
                    string newRmrLabel = value;

                    // Strings are not clamped. A null value or one longer than 255 characters is
                    // dropped without error and the old text is kept, yet PropertyChanged is still
                    // raised below.
                    if ( IsValidRmrLabel(newRmrLabel) )
                    {
                        _TIMP013CT_Beamforming_MicLOCATE.RmrLabel = newRmrLabel;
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
                return _TIMP013CT_Beamforming_MicLOCATE.RmrType;
            }

	        set
            {
                if (value != _TIMP013CT_Beamforming_MicLOCATE.RmrType)
                {
                    string newRmrType = value;

                    if ( IsValidRmrType(newRmrType) )
                    {
                        _TIMP013CT_Beamforming_MicLOCATE.RmrType = newRmrType;
                    }
                }

                if (_SendNotification)
                {
                    OnPropertyChanged("RmrType");
                }
            }
        }
#endregion

#region Static Public Accessors

  /// <summary>
  /// Mode is parameter 1 of block 19. Its maximum size of 3 is one of the terms summed by
  /// GetEPAPayloadLength.
  /// </summary>
  static public uint TIMP013CT_Beamforming_MicLOCATE_LOCATE_MODE_ParameterNumber
  {
   get
   {
    return 1;
   }
  }
  static public uint TIMP013CT_Beamforming_MicLOCATE_LOCATE_MODE_MaxParameterSize
  {
   get
   {
    return 3;
   }
  }
  static public uint TIMP013CT_Beamforming_MicLOCATE_LOCATE_MODE_PropertyID
  {
   get
   {
    return 3132;
   }
  }


  /// <summary>
  /// Timeout is parameter 2, with the largest maximum size (5) of the three settings.
  /// </summary>
  static public uint TIMP013CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT_ParameterNumber
  {
   get
   {
    return 2;
   }
  }
  static public uint TIMP013CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT_MaxParameterSize
  {
   get
   {
    return 5;
   }
  }
  static public uint TIMP013CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT_PropertyID
  {
   get
   {
    return 3133;
   }
  }


  /// <summary>
  /// Enable is parameter 3, matching the third line written by GetEPAConfigString and case 3 in
  /// GetEPAMacroString.
  /// </summary>
  static public uint TIMP013CT_Beamforming_MicLOCATE_LOCATE_ENABLE_ParameterNumber
  {
   get
   {
    return 3;
   }
  }
  static public uint TIMP013CT_Beamforming_MicLOCATE_LOCATE_ENABLE_MaxParameterSize
  {
   get
   {
    return 3;
   }
  }
  static public uint TIMP013CT_Beamforming_MicLOCATE_LOCATE_ENABLE_PropertyID
  {
   get
   {
    return 3134;
   }
  }


  /// <summary>
  /// Parameter number 0 and size 0 mean ID adds nothing to the payload length. It is not written
  /// into the command payload, though it does appear in the config strings.
  /// </summary>
  static public uint ID_ParameterNumber
  {
   get
   {
    return 0;
   }
  }
  static public uint ID_MaxParameterSize
  {
   get
   {
    return 0;
   }
  }
  static public uint ID_PropertyID
  {
   get
   {
    return 5480;
   }
  }


        /// <summary>
        /// The two label strings also report size 0, so they take no part in payload length or
        /// payload text.
        /// </summary>
        static public uint RmrLabel_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        static public uint RmrLabel_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        static public uint RmrLabel_PropertyID
        {
            get
            {
                return 65538;
            }
        }
        static public uint RmrType_ParameterNumber
        {
            get
            {
                return 0;
            }
        }
        static public uint RmrType_MaxParameterSize
        {
            get
            {
                return 0;
            }
        }
        static public uint RmrType_PropertyID
        {
            get
            {
                return 65539;
            }
        }
#endregion

        //CTIMP013CT virtuals

        public virtual void SetDefaultValues()
        {
  // Timeout defaults to 30, the middle of its allowed range. Mode and enable default to 0. Each
  // default goes through its setter, so it raises a notification when notifications are on.
  TIMP013CT_Beamforming_MicLOCATE_LOCATE_MODE = 0 ;
  TIMP013CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT = 30 ;
  TIMP013CT_Beamforming_MicLOCATE_LOCATE_ENABLE = 0 ;
  ID = 0 ;
  RmrLabel = "" ;
  RmrType = "" ;

        }
 
        /// <summary>
        /// Copies through the setters rather than copying the struct, so each value is clamped and
        /// notifies on its own. A null argument throws NullReferenceException on the first read.
        /// </summary>
        public void SetValues(CTIMP013CT_Beamforming_MicLOCATE timp013ct_beamforming_miclocate)
        {
  TIMP013CT_Beamforming_MicLOCATE_LOCATE_MODE = timp013ct_beamforming_miclocate.TIMP013CT_Beamforming_MicLOCATE_LOCATE_MODE ;
  TIMP013CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT = timp013ct_beamforming_miclocate.TIMP013CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT ;
  TIMP013CT_Beamforming_MicLOCATE_LOCATE_ENABLE = timp013ct_beamforming_miclocate.TIMP013CT_Beamforming_MicLOCATE_LOCATE_ENABLE ;
  ID = timp013ct_beamforming_miclocate.ID ;
  RmrLabel = timp013ct_beamforming_miclocate.RmrLabel ;
  RmrType = timp013ct_beamforming_miclocate.RmrType ;

        }

 
        /// <summary>
        /// Two instances are equal only when all six stored values match. The strings are compared
        /// by content through string ==.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP013CT_Beamforming_MicLOCATE &&
  _TIMP013CT_Beamforming_MicLOCATE.TIMP013CT_Beamforming_MicLOCATE_LOCATE_MODE == ((CTIMP013CT_Beamforming_MicLOCATE) other)._TIMP013CT_Beamforming_MicLOCATE.TIMP013CT_Beamforming_MicLOCATE_LOCATE_MODE
  && _TIMP013CT_Beamforming_MicLOCATE.TIMP013CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT == ((CTIMP013CT_Beamforming_MicLOCATE) other)._TIMP013CT_Beamforming_MicLOCATE.TIMP013CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT
  && _TIMP013CT_Beamforming_MicLOCATE.TIMP013CT_Beamforming_MicLOCATE_LOCATE_ENABLE == ((CTIMP013CT_Beamforming_MicLOCATE) other)._TIMP013CT_Beamforming_MicLOCATE.TIMP013CT_Beamforming_MicLOCATE_LOCATE_ENABLE
  && _TIMP013CT_Beamforming_MicLOCATE.ID == ((CTIMP013CT_Beamforming_MicLOCATE) other)._TIMP013CT_Beamforming_MicLOCATE.ID
  && _TIMP013CT_Beamforming_MicLOCATE.RmrLabel == ((CTIMP013CT_Beamforming_MicLOCATE)other)._TIMP013CT_Beamforming_MicLOCATE.RmrLabel
  && _TIMP013CT_Beamforming_MicLOCATE.RmrType == ((CTIMP013CT_Beamforming_MicLOCATE)other)._TIMP013CT_Beamforming_MicLOCATE.RmrType
;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {


  return
      IsValidTIMP013CT_Beamforming_MicLOCATE_LOCATE_MODE(_TIMP013CT_Beamforming_MicLOCATE.TIMP013CT_Beamforming_MicLOCATE_LOCATE_MODE)
      || IsValidTIMP013CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT(_TIMP013CT_Beamforming_MicLOCATE.TIMP013CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT)
      || IsValidTIMP013CT_Beamforming_MicLOCATE_LOCATE_ENABLE(_TIMP013CT_Beamforming_MicLOCATE.TIMP013CT_Beamforming_MicLOCATE_LOCATE_ENABLE)
      || IsValidID(_TIMP013CT_Beamforming_MicLOCATE.ID)
      || IsValidRmrLabel(_TIMP013CT_Beamforming_MicLOCATE.RmrLabel)
      || IsValidRmrType(_TIMP013CT_Beamforming_MicLOCATE.RmrType)

;
        }


        /// <summary>
        /// Builds the prefix "19,{ID}," and delegates to the overload. With ID 5 the prefix is
        /// "19,5,".
        /// </summary>
        public virtual void GetEPAConfigString( ref string configString )
        {
            string configBeginning = string.Format( "{0},{1}," , 19, ID ) ;
            GetEPAConfigString( configBeginning, ref configString );
        }

        /// <summary>
        /// Appends to configString rather than replacing it, so one string can collect the lines of
        /// several blocks.
        /// </summary>
        public virtual void GetEPAConfigString( string configBeginning, ref string configString )
        {





   // Each line is the prefix, then 19, the parameter number and the value, ending in CRLF. With ID
   // 5 and mode 0 this gives "19,5,19,1,0\r\n".
   configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,19, 1,TIMP013CT_Beamforming_MicLOCATE_LOCATE_MODE );


   // The parameter number 2 written here matches
   // TIMP013CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT_ParameterNumber. With the default timeout the
   // line ends "19,2,30\r\n".
   configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,19, 2,TIMP013CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT );


   configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,19, 3,TIMP013CT_Beamforming_MicLOCATE_LOCATE_ENABLE );



        }


        /// <summary>
        /// Unlike GetEPAConfigString, this replaces configString. With ID 5 it yields "19,5", with
        /// no trailing comma or line break.
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = string.Format("{0},{1}", 19, ID);
        }
 
        /// <summary>
        /// The output is cleared first, so any unmatched block or parameter number returns an empty
        /// string.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        {
            macrostring = string.Empty;

            string macrostringbase = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

            // Only block 19 is handled. For any other subBlockNumber the method returns with
            // macrostring empty.
            if (subBlockNumber == 19)
            {
                switch (parameterNumber)
                {







                    case 1:
                        // The result holds only the prefix and the value. For example, prefix "P"
                        // with parameter 2 and timeout 30 gives "P,30".
                        macrostring = string.Format( "{0},{1}", prefix, TIMP013CT_Beamforming_MicLOCATE_LOCATE_MODE ); break; 

                    case 2:
                        macrostring = string.Format( "{0},{1}", prefix, TIMP013CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT ); break; 

                    case 3:
                        macrostring = string.Format( "{0},{1}", prefix, TIMP013CT_Beamforming_MicLOCATE_LOCATE_ENABLE ); break; 

                    default:
                        break;

                }
            }
        }

        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {

            // Sums the maximum sizes, 3 + 5 + 3 + 0 = 11, so payloadLength becomes "11". This
            // total does not depend on the current values.
            uint length =

  TIMP013CT_Beamforming_MicLOCATE_LOCATE_MODE_MaxParameterSize
  + TIMP013CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT_MaxParameterSize
  + TIMP013CT_Beamforming_MicLOCATE_LOCATE_ENABLE_MaxParameterSize
  + ID_MaxParameterSize

;

            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// Appends one field per setting to the payload in mode, timeout, enable order.
        /// SetEPACommandPayload reads them back in that same order.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {




   // C1Packet receives the value, the field's maximum size, and the number of decimal digits in
   // the value. For a value of 0 that digit count is 1.
   payload = payload + C1Packet.ConvertNumberToString(TIMP013CT_Beamforming_MicLOCATE_LOCATE_MODE,TIMP013CT_Beamforming_MicLOCATE_LOCATE_MODE_MaxParameterSize, TIMP013CT_Beamforming_MicLOCATE_LOCATE_MODE.ToString().Length);


   payload = payload + C1Packet.ConvertNumberToString(TIMP013CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT,TIMP013CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT_MaxParameterSize, TIMP013CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT.ToString().Length);


   payload = payload + C1Packet.ConvertNumberToString(TIMP013CT_Beamforming_MicLOCATE_LOCATE_ENABLE,TIMP013CT_Beamforming_MicLOCATE_LOCATE_ENABLE_MaxParameterSize, TIMP013CT_Beamforming_MicLOCATE_LOCATE_ENABLE.ToString().Length);




        }
        
        /// <summary>
        /// Each read passes the same parsingIndex by reference, in the order used by
        /// GetEPACommandPayload. ID and the strings are left unchanged.
        /// </summary>
        public virtual void SetEPACommandPayload(string payload)
        {
            int parsingIndex = 0;



  // Convert.ToByte throws OverflowException when the parsed number is above 255. Any smaller value
  // then goes through the setter's clamp, so a timeout of 0 is stored as 1.
  TIMP013CT_Beamforming_MicLOCATE_LOCATE_MODE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref parsingIndex, TIMP013CT_Beamforming_MicLOCATE_LOCATE_MODE_MaxParameterSize));


  TIMP013CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref parsingIndex, TIMP013CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT_MaxParameterSize));


  TIMP013CT_Beamforming_MicLOCATE_LOCATE_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref parsingIndex, TIMP013CT_Beamforming_MicLOCATE_LOCATE_ENABLE_MaxParameterSize));




        }

        /// <summary>
        /// Calling it with no argument turns notifications back on. It does not replay changes that
        /// were made while they were off.
        /// </summary>
        public virtual void SetSendNotification( bool send = true )
        {
            _SendNotification = send;
        }

        
        // Helpers
   


        protected  bool IsValidTIMP013CT_Beamforming_MicLOCATE_LOCATE_MODE(byte  timp013ct_beamforming_miclocate_locate_mode)
        {
            bool isValid = true;



            // The range here is the same as the setter's clamp, 0 to 1. The modulo branch after it
            // cannot change the result for integer input.
            if( timp013ct_beamforming_miclocate_locate_mode < 0 || timp013ct_beamforming_miclocate_locate_mode > 1 )
            {
                isValid = false;
            }
            else if (timp013ct_beamforming_miclocate_locate_mode % 1 != 0 && timp013ct_beamforming_miclocate_locate_mode != 1)
            {
                isValid = false;
            }


            return isValid;
        }




        protected  bool IsValidTIMP013CT_Beamforming_MicLOCATE_LOCATE_TIMEOUT(byte  timp013ct_beamforming_miclocate_locate_timeout)
        {
            bool isValid = true;



            // Accepts 1 to 60, the same bounds the timeout setter clamps to.
            if( timp013ct_beamforming_miclocate_locate_timeout < 1 || timp013ct_beamforming_miclocate_locate_timeout > 60 )
            {
                isValid = false;
            }
            else if ((timp013ct_beamforming_miclocate_locate_timeout-1) % 1 != 0 && timp013ct_beamforming_miclocate_locate_timeout != 60)
            {
                isValid = false;
            }


            return isValid;
        }




        protected  bool IsValidTIMP013CT_Beamforming_MicLOCATE_LOCATE_ENABLE(byte  timp013ct_beamforming_miclocate_locate_enable)
        {
            bool isValid = true;



            if( timp013ct_beamforming_miclocate_locate_enable < 0 || timp013ct_beamforming_miclocate_locate_enable > 1 )
            {
                isValid = false;
            }
            else if (timp013ct_beamforming_miclocate_locate_enable % 1 != 0 && timp013ct_beamforming_miclocate_locate_enable != 1)
            {
                isValid = false;
            }


            return isValid;
        }




        protected  bool IsValidID(uint  id)
        {
            bool isValid = true;



            // Accepts every uint up to 4294967040. Because the type is unsigned, the lower bound
            // holds for every input.
            if( id < 0 || id > 4294967040 )
            {
                isValid = false;
            }
            else if (id % 1 != 0 && id != 4294967040)
            {
                isValid = false;
            }


            return isValid;
        }



        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool isValid = true;

            // Null or more than 255 characters is rejected. The empty string passes, which is why
            // the defaults of "" are stored.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }



        protected bool IsValidRmrType(string rmrtype)
        {
            bool isValid = true;

            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            {
                isValid = false;
            }
            return isValid;
        }




        #region INotifyPropertyChanged

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks _SendNotification again, so the flag also suppresses events raised by derived
        /// classes through this method.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {

                // Invoke after compose correct value
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion    
    }
}
