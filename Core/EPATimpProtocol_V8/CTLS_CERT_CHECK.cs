using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
/// \class CTLS_CERT_CHECK
/// \brief This class implements TLS_CERT_CHECK
    public class CTLS_CERT_CHECK : INotifyPropertyChanged
           {
    /// <summary>
    /// The layout attribute only matters if this struct is marshalled; inside this class it is just
    /// a single value that groups every field, so Equals can compare the fields directly.
    /// </summary>
    [StructLayout( LayoutKind.Sequential , Pack = 1 , CharSet = CharSet.Auto /* NOTE : If you don't know the char set then use CharSet.Auto */ )]
    private struct STLS_CERT_CHECK
      {
      public decimal TLS_CERT_CHECK_BXNL;
      public string  TLS_CERT_CHECK_BXN;
      public decimal TLS_CERT_CHECK_PVL;
      public string  TLS_CERT_CHECK_PV;
      public decimal TLS_CERT_CHECK_MSGL;
      public string  TLS_CERT_CHECK_MSG;
      public UInt32  ID;
      public string  RmrLabel;
      public string  RmrType;
      }

    /// <summary>
    /// This holds all state. The public setters are the only code that writes to it after
    /// construction, so every stored value has passed clamping and validation.
    /// </summary>
    private STLS_CERT_CHECK _TLS_CERT_CHECK;
           #region Standard internal variables

    /// \brief <b>Input Member</b>
    /// \brief This list of XElement and Attributes will hold all xml attributes that are not known / mapped in the class
    /// \brief Hence these variable refers to the inoccuous Xml elements and attributes, that will be ignored by this class
    /// \brief but if required can be accessed and used as and when required.
    protected List<XElement>   _UnknownNodes      = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

    /// \brief <b>Input Member</b>
    /// \brief This controls the sending of PropertyChanged notification
    protected bool _SendNotification = true;
           #endregion

           #region Constructors and Destructors
    /// \brief <b>Additional Explanation</b>
    /// \brief The implicit default constructor for a CTLS_CERT_CHECK object. It initializes
    /// \brief its tightly packed struct and class members
    public CTLS_CERT_CHECK()
      {
      // The strings start non-null before SetDefaultValues runs. That call is virtual, so an
      // override that skips a field still leaves that field as an empty string and not null.
      _TLS_CERT_CHECK.TLS_CERT_CHECK_BXN = String.Empty;
      _TLS_CERT_CHECK.TLS_CERT_CHECK_PV = String.Empty;
      _TLS_CERT_CHECK.TLS_CERT_CHECK_MSG = String.Empty;
      _TLS_CERT_CHECK.RmrLabel = String.Empty;
      _TLS_CERT_CHECK.RmrType = String.Empty;
  
      SetDefaultValues();
      }

    /// \brief <b>Additional Explanation</b>
    /// \brief An overloaded constructor for a CTLS_CERT_CHECK object. It refers an
    /// \brief existing CTLS_CERT_CHECK object's values to the tightly packed struct
    public CTLS_CERT_CHECK( CTLS_CERT_CHECK tls_cert_check ) : this()
      {
      // Copying goes through the public setters. The copy is clamped and validated again, and it
      // raises PropertyChanged for each field.
      SetValues( tls_cert_check );
      }

    /// \brief The default destructor for a CTLS_CERT_CHECK object
    ~CTLS_CERT_CHECK()
      {
      }
           #endregion

    /// \property decimal TLS_CERT_CHECK_BXNL
    /// \brief Software version to be checked
    /// Values
    /// {-999.000 to 9,999.000}
    public decimal TLS_CERT_CHECK_BXNL
      {
      get { return _TLS_CERT_CHECK.TLS_CERT_CHECK_BXNL; }
      // Order of steps: skip if unchanged, clamp to the range -999.000 to 9999.000, validate, then
      // store. A value that clamps but fails validation is silently dropped and the old value
      // stays. The notification below is raised in every case, even when nothing was stored.
      set
           {
           // value within constraints ?
           if ( value != _TLS_CERT_CHECK.TLS_CERT_CHECK_BXNL )
                {
                decimal val = value;
                // 9999000 at scale 3 is 9999.000. For example, 12000 becomes 9999.000 before
                // validation.
                if ( val > new decimal( 9999000 , 0 , 0 , false , 3 ) )
                   {
                   val = new decimal( 9999000 , 0 , 0 , false , 3 );
                   }
                // 999000 negative at scale 3 is -999.000.
                if ( val < new decimal( 999000 , 0 , 0 , true , 3 ) )
                   {
                   val = new decimal( 999000 , 0 , 0 , true , 3 );
                   }
                // After clamping, this mainly rejects values with more than two decimal places.
                // For example, 1.234 is dropped but 1.23 is kept.
                if ( IsValidTLS_CERT_CHECK_BXNL( val ) )
                   {
                   _TLS_CERT_CHECK.TLS_CERT_CHECK_BXNL = val;
                   }
                }
           // send notification ?
           if ( _SendNotification )
              {
              // Raised even when the value was unchanged or rejected. Listeners cannot assume the
              // property actually changed.
              OnPropertyChanged( "TLS_CERT_CHECK_BXNL" );
              }
           }
      }

    /// \property string TLS_CERT_CHECK_BXN
    /// \brief Software identifier to be checked
    /// Values
    /// {<=65535 characters}
    public string TLS_CERT_CHECK_BXN
      {
      get { return _TLS_CERT_CHECK.TLS_CERT_CHECK_BXN; }
      set
           {
           // value within constraints ?
           if ( value != _TLS_CERT_CHECK.TLS_CERT_CHECK_BXN )
                {
                string val = value;
                if ( IsValidTLS_CERT_CHECK_BXN( val ) )
                   {
                   _TLS_CERT_CHECK.TLS_CERT_CHECK_BXN = val;
                   }
                }
           // send notification ?
           if ( _SendNotification )
              {
              OnPropertyChanged( "TLS_CERT_CHECK_BXN" );
              }
           }
      }

    /// \property decimal TLS_CERT_CHECK_PVL
    /// \brief Expected version of the above software
    /// Values
    /// {-999.000 to 9,999.000}
    public decimal TLS_CERT_CHECK_PVL
      {
      get { return _TLS_CERT_CHECK.TLS_CERT_CHECK_PVL; }
      // Same clamp, validate and notify sequence as TLS_CERT_CHECK_BXNL. This value is also read
      // back as the length of TLS_CERT_CHECK_PV when parsing a payload.
      set
           {
           // value within constraints ?
           if ( value != _TLS_CERT_CHECK.TLS_CERT_CHECK_PVL )
                {
                decimal val = value;
                if ( val > new decimal( 9999000 , 0 , 0 , false , 3 ) )
                   {
                   val = new decimal( 9999000 , 0 , 0 , false , 3 );
                   }
                if ( val < new decimal( 999000 , 0 , 0 , true , 3 ) )
                   {
                   val = new decimal( 999000 , 0 , 0 , true , 3 );
                   }
                if ( IsValidTLS_CERT_CHECK_PVL( val ) )
                   {
                   _TLS_CERT_CHECK.TLS_CERT_CHECK_PVL = val;
                   }
                }
           // send notification ?
           if ( _SendNotification )
              {
              OnPropertyChanged( "TLS_CERT_CHECK_PVL" );
              }
           }
      }

    /// \property string TLS_CERT_CHECK_PV
    /// \brief Expected version
    /// Values
    /// {<=65535 characters}
    public string TLS_CERT_CHECK_PV
      {
      get { return _TLS_CERT_CHECK.TLS_CERT_CHECK_PV; }
      set
           {
           // value within constraints ?
           if ( value != _TLS_CERT_CHECK.TLS_CERT_CHECK_PV )
                {
                string val = value;
                if ( IsValidTLS_CERT_CHECK_PV( val ) )
                   {
                   _TLS_CERT_CHECK.TLS_CERT_CHECK_PV = val;
                   }
                }
           // send notification ?
           if ( _SendNotification )
              {
              OnPropertyChanged( "TLS_CERT_CHECK_PV" );
              }
           }
      }

    /// \property decimal TLS_CERT_CHECK_MSGL
    /// \brief Error level
    /// Values
    /// {-999.000 to 9,999.000}
    public decimal TLS_CERT_CHECK_MSGL
      {
      get { return _TLS_CERT_CHECK.TLS_CERT_CHECK_MSGL; }
      // Same sequence as TLS_CERT_CHECK_BXNL. This value is also used as the length of
      // TLS_CERT_CHECK_MSG when parsing a payload.
      set
           {
           // value within constraints ?
           if ( value != _TLS_CERT_CHECK.TLS_CERT_CHECK_MSGL )
                {
                decimal val = value;
                if ( val > new decimal( 9999000 , 0 , 0 , false , 3 ) )
                   {
                   val = new decimal( 9999000 , 0 , 0 , false , 3 );
                   }
                if ( val < new decimal( 999000 , 0 , 0 , true , 3 ) )
                   {
                   val = new decimal( 999000 , 0 , 0 , true , 3 );
                   }
                if ( IsValidTLS_CERT_CHECK_MSGL( val ) )
                   {
                   _TLS_CERT_CHECK.TLS_CERT_CHECK_MSGL = val;
                   }
                }
           // send notification ?
           if ( _SendNotification )
              {
              OnPropertyChanged( "TLS_CERT_CHECK_MSGL" );
              }
           }
      }

    /// \property string TLS_CERT_CHECK_MSG
    /// \brief Error message if software version mismatch
    /// Values
    /// {<=65535 characters}
    public string TLS_CERT_CHECK_MSG
      {
      get { return _TLS_CERT_CHECK.TLS_CERT_CHECK_MSG; }
      set
           {
           // value within constraints ?
           if ( value != _TLS_CERT_CHECK.TLS_CERT_CHECK_MSG )
                {
                string val = value;
                if ( IsValidTLS_CERT_CHECK_MSG( val ) )
                   {
                   _TLS_CERT_CHECK.TLS_CERT_CHECK_MSG = val;
                   }
                }
           // send notification ?
           if ( _SendNotification )
              {
              OnPropertyChanged( "TLS_CERT_CHECK_MSG" );
              }
           }
      }

    /// \property uint ID
    /// \brief The unique command event identifier
    /// Values
    /// {0 to 4294967040}
    public UInt32 ID
      {
      get { return _TLS_CERT_CHECK.ID; }
      set
           {
           // value within constraints ?
           if ( value != _TLS_CERT_CHECK.ID )
                {
                UInt32 val = value;
                // 4294967040 is 0xFFFFFF00. Larger IDs are clamped down to it and not rejected.
                if ( val > 4294967040 /* (Unsigned integer) 0xFFFFFF00 */ )
                   {
                   val = 4294967040 /* (Unsigned integer) 0xFFFFFF00 */;
                   }
                // A UInt32 is never below zero, so this branch does not change anything.
                if ( val < 0 )
                   {
                   val = 0;
                   }
                if ( IsValidID( val ) )
                   {
                   _TLS_CERT_CHECK.ID = val;
                   }
                }
           // send notification ?
           if ( _SendNotification )
              {
              OnPropertyChanged( "ID" );
              }
           }
      }

  /// \property string RmrLabel
  /// \brief The rmrLabel
  /// Values
  /// {<=255 characters}
  public string RmrLabel
    {
    get { return _TLS_CERT_CHECK.RmrLabel; }
    set
         {
         // Strings longer than 255 characters are dropped, not truncated, and the previous label
         // is kept.
         if ( value != _TLS_CERT_CHECK.RmrLabel )
              {
              string val = value;
              if ( IsValidRmrLabel( val ) )
                 {
                 _TLS_CERT_CHECK.RmrLabel = val;
                 }
              }
         if ( _SendNotification )
            {
            OnPropertyChanged( "RmrLabel" );
            }
         }
    }

  /// \property string RmrType
  /// \brief The rmrType
  /// Values
  /// {<=255 characters}
  public string RmrType
    {
    get { return _TLS_CERT_CHECK.RmrType; }
    set
         {
         if ( value != _TLS_CERT_CHECK.RmrType )
              {
              string val = value;
              if ( IsValidRmrType( val ) )
                 {
                 _TLS_CERT_CHECK.RmrType = val;
                 }
              }
         if ( _SendNotification )
            {
            OnPropertyChanged( "RmrType" );
            }
         }
    }


  #region EPA Parameter Details
    /// \property static UInt32 TLS_CERT_CHECK_BXNL_ParameterNumber
    /// \brief Gets the actual parameter number of this property
    /// \copydoc TLS_CERT_CHECK::TLS_CERT_CHECK_BXNL
    public static UInt32 TLS_CERT_CHECK_BXNL_ParameterNumber
    {
             get { return 0; }
    }

    /// \property static UInt32 TLS_CERT_CHECK_BXNL_MaxParameterSize
    /// \brief Gets the MAXIMUM parameter size in bytes of this property
    /// \copydoc TLS_CERT_CHECK::TLS_CERT_CHECK_BXNL <br>
     public static UInt32 TLS_CERT_CHECK_BXNL_MaxParameterSize
    {
             // The three numeric fields each count 4 bytes. The string fields count 0 here, so
             // their bytes are not included in GetEPAPayloadLength.
             get { return  4; }
    }

    /// \property static UInt32 TLS_CERT_CHECK_BXNL_PropertyID
    /// \brief Gets the property id value of this property
    /// \copydoc TLS_CERT_CHECK::TLS_CERT_CHECK_BXNL
    public static UInt32 TLS_CERT_CHECK_BXNL_PropertyID
    {
             get { return 5322; }
    }

    /// \property static UInt32 TLS_CERT_CHECK_BXN_ParameterNumber
    /// \brief Gets the actual parameter number of this property
    /// \copydoc TLS_CERT_CHECK::TLS_CERT_CHECK_BXN
    public static UInt32 TLS_CERT_CHECK_BXN_ParameterNumber
    {
             get { return 1; }
    }

    /// \property static UInt32 TLS_CERT_CHECK_BXN_MaxParameterSize
    /// \brief Gets the MAXIMUM parameter size in bytes of this property
    /// \copydoc TLS_CERT_CHECK::TLS_CERT_CHECK_BXN <br>
     public static UInt32 TLS_CERT_CHECK_BXN_MaxParameterSize
    {
             get { return  0; }
    }

    /// \property static UInt32 TLS_CERT_CHECK_BXN_PropertyID
    /// \brief Gets the property id value of this property
    /// \copydoc TLS_CERT_CHECK::TLS_CERT_CHECK_BXN
    public static UInt32 TLS_CERT_CHECK_BXN_PropertyID
    {
             get { return 5323; }
    }

    /// \property static UInt32 TLS_CERT_CHECK_PVL_ParameterNumber
    /// \brief Gets the actual parameter number of this property
    /// \copydoc TLS_CERT_CHECK::TLS_CERT_CHECK_PVL
    public static UInt32 TLS_CERT_CHECK_PVL_ParameterNumber
    {
             get { return 2; }
    }

    /// \property static UInt32 TLS_CERT_CHECK_PVL_MaxParameterSize
    /// \brief Gets the MAXIMUM parameter size in bytes of this property
    /// \copydoc TLS_CERT_CHECK::TLS_CERT_CHECK_PVL <br>
     public static UInt32 TLS_CERT_CHECK_PVL_MaxParameterSize
    {
             get { return  4; }
    }

    /// \property static UInt32 TLS_CERT_CHECK_PVL_PropertyID
    /// \brief Gets the property id value of this property
    /// \copydoc TLS_CERT_CHECK::TLS_CERT_CHECK_PVL
    public static UInt32 TLS_CERT_CHECK_PVL_PropertyID
    {
             get { return 5324; }
    }

    /// \property static UInt32 TLS_CERT_CHECK_PV_ParameterNumber
    /// \brief Gets the actual parameter number of this property
    /// \copydoc TLS_CERT_CHECK::TLS_CERT_CHECK_PV
    public static UInt32 TLS_CERT_CHECK_PV_ParameterNumber
    {
             get { return 3; }
    }

    /// \property static UInt32 TLS_CERT_CHECK_PV_MaxParameterSize
    /// \brief Gets the MAXIMUM parameter size in bytes of this property
    /// \copydoc TLS_CERT_CHECK::TLS_CERT_CHECK_PV <br>
     public static UInt32 TLS_CERT_CHECK_PV_MaxParameterSize
    {
             get { return  0; }
    }

    /// \property static UInt32 TLS_CERT_CHECK_PV_PropertyID
    /// \brief Gets the property id value of this property
    /// \copydoc TLS_CERT_CHECK::TLS_CERT_CHECK_PV
    public static UInt32 TLS_CERT_CHECK_PV_PropertyID
    {
             get { return 5325; }
    }

    /// \property static UInt32 TLS_CERT_CHECK_MSGL_ParameterNumber
    /// \brief Gets the actual parameter number of this property
    /// \copydoc TLS_CERT_CHECK::TLS_CERT_CHECK_MSGL
    public static UInt32 TLS_CERT_CHECK_MSGL_ParameterNumber
    {
             get { return 4; }
    }

    /// \property static UInt32 TLS_CERT_CHECK_MSGL_MaxParameterSize
    /// \brief Gets the MAXIMUM parameter size in bytes of this property
    /// \copydoc TLS_CERT_CHECK::TLS_CERT_CHECK_MSGL <br>
     public static UInt32 TLS_CERT_CHECK_MSGL_MaxParameterSize
    {
             get { return  4; }
    }

    /// \property static UInt32 TLS_CERT_CHECK_MSGL_PropertyID
    /// \brief Gets the property id value of this property
    /// \copydoc TLS_CERT_CHECK::TLS_CERT_CHECK_MSGL
    public static UInt32 TLS_CERT_CHECK_MSGL_PropertyID
    {
             get { return 5326; }
    }

    /// \property static UInt32 TLS_CERT_CHECK_MSG_ParameterNumber
    /// \brief Gets the actual parameter number of this property
    /// \copydoc TLS_CERT_CHECK::TLS_CERT_CHECK_MSG
    public static UInt32 TLS_CERT_CHECK_MSG_ParameterNumber
    {
             get { return 5; }
    }

    /// \property static UInt32 TLS_CERT_CHECK_MSG_MaxParameterSize
    /// \brief Gets the MAXIMUM parameter size in bytes of this property
    /// \copydoc TLS_CERT_CHECK::TLS_CERT_CHECK_MSG <br>
     public static UInt32 TLS_CERT_CHECK_MSG_MaxParameterSize
    {
             get { return  0; }
    }

    /// \property static UInt32 TLS_CERT_CHECK_MSG_PropertyID
    /// \brief Gets the property id value of this property
    /// \copydoc TLS_CERT_CHECK::TLS_CERT_CHECK_MSG
    public static UInt32 TLS_CERT_CHECK_MSG_PropertyID
    {
             get { return 5327; }
    }

    /// \property static UInt32 ID_ParameterNumber
    /// \brief Gets the actual parameter number of this property
    /// \copydoc CTLS_CERT_CHECK::ID
    public static UInt32 ID_ParameterNumber
    {
             get { return 0; }
    }

    /// \property static UInt32 ID_MaxParameterSize
    /// \brief Gets the MAXIMUM parameter size in bytes of this property
    /// \copydoc CTLS_CERT_CHECK::ID <br>
     public static UInt32 ID_MaxParameterSize
    {
             get { return  0; }
    }

    /// \property static UInt32 ID_PropertyID
    /// \brief Gets the property id value of this property
    /// \copydoc CTLS_CERT_CHECK::ID
    public static UInt32 ID_PropertyID
    {
             get { return 5480; }
    }


  /// \property static UInt32 RmrLabel_ParameterNumber
  /// \brief Gets the actual parameter number of this property
  /// \copydoc TLS_CERT_CHECK::RmrLabel
  public static UInt32 RmrLabel_ParameterNumber
    {
             get { return 0; }
    }

  /// \property static UInt32 RmrLabel_MaxParameterSize
  /// \brief Gets the MAXIMUM parameter size in bytes of this property
  /// \copydoc TLS_CERT_CHECK::RmrLabel <br>
   public static UInt32 RmrLabel_MaxParameterSize
    {
             get { return  0; }
    }

  /// \property static UInt32 RmrLabel_PropertyID
  /// \brief Gets the property id value of this property
  /// \copydoc TLS_CERT_CHECK::RmrLabel
  public static UInt32 RmrLabel_PropertyID
    {
             // These property IDs lie above the 53xx range used by the protocol parameters.
             // RmrLabel and RmrType are also left out of the config, macro and payload output
             // below.
             get { return 65538; }
    }


  /// \property static UInt32 RmrType_ParameterNumber
  /// \brief Gets the actual parameter number of this property
  /// \copydoc TLS_CERT_CHECK::RmrType
  public static UInt32 RmrType_ParameterNumber
    {
             get { return 0; }
    }

  /// \property static UInt32 RmrType_MaxParameterSize
  /// \brief Gets the MAXIMUM parameter size in bytes of this property
  /// \copydoc TLS_CERT_CHECK::RmrType <br>
   public static UInt32 RmrType_MaxParameterSize
    {
             get { return  0; }
    }

  /// \property static UInt32 RmrType_PropertyID
  /// \brief Gets the property id value of this property
  /// \copydoc TLS_CERT_CHECK::RmrType
  public static UInt32 RmrType_PropertyID
    {
             get { return 65539; }
    }


      #endregion
           #region Public functions
    /// \brief <b>Additional Explanation</b>
    /// \brief This function sets the default values that belong to TLS_CERT_CHECK
    public virtual void SetDefaultValues()
      {
      // The defaults go through the setters, so each one raises PropertyChanged when notifications
      // are enabled.
      TLS_CERT_CHECK_BXNL = new decimal(0,0,0,false,3);
      TLS_CERT_CHECK_BXN = "";
      TLS_CERT_CHECK_PVL = new decimal(0,0,0,false,3);
      TLS_CERT_CHECK_PV = "";
      TLS_CERT_CHECK_MSGL = new decimal(0,0,0,false,3);
      TLS_CERT_CHECK_MSG = "";
      // Cmd overrides this 0 with 1 right after calling this method.
      ID = 0;
        RmrLabel = "";
        RmrType = "";
    }

    /// \brief <b>Additional Explanation</b>
    /// \brief This function copies the values of another TLS_CERT_CHECK object.
    public void SetValues( CTLS_CERT_CHECK tls_cert_check )
      {
      TLS_CERT_CHECK_BXNL = tls_cert_check.TLS_CERT_CHECK_BXNL;
      TLS_CERT_CHECK_BXN = tls_cert_check.TLS_CERT_CHECK_BXN;
      TLS_CERT_CHECK_PVL = tls_cert_check.TLS_CERT_CHECK_PVL;
      TLS_CERT_CHECK_PV = tls_cert_check.TLS_CERT_CHECK_PV;
      TLS_CERT_CHECK_MSGL = tls_cert_check.TLS_CERT_CHECK_MSGL;
      TLS_CERT_CHECK_MSG = tls_cert_check.TLS_CERT_CHECK_MSG;
      ID = tls_cert_check.ID;
        RmrLabel = tls_cert_check.RmrLabel;
        RmrType = tls_cert_check.RmrType;
    }

    /// \brief This function compares this TLS_CERT_CHECK object with the other
    /// \brief object to see if they are equal.
    /// \param other
    /// \returns true if they are equal, false otherwise.
    public override Boolean Equals( Object other )
      {
    // Compares the stored struct fields directly and ignores _UnknownNodes, _UnknownAttributes and
    // the notification flag.
    return ( (other is CTLS_CERT_CHECK) && 
           
           ( _TLS_CERT_CHECK.TLS_CERT_CHECK_BXNL == ((CTLS_CERT_CHECK)other)._TLS_CERT_CHECK.TLS_CERT_CHECK_BXNL ) &&
           ( _TLS_CERT_CHECK.TLS_CERT_CHECK_BXN == ((CTLS_CERT_CHECK)other)._TLS_CERT_CHECK.TLS_CERT_CHECK_BXN ) &&
           ( _TLS_CERT_CHECK.TLS_CERT_CHECK_PVL == ((CTLS_CERT_CHECK)other)._TLS_CERT_CHECK.TLS_CERT_CHECK_PVL ) &&
           ( _TLS_CERT_CHECK.TLS_CERT_CHECK_PV == ((CTLS_CERT_CHECK)other)._TLS_CERT_CHECK.TLS_CERT_CHECK_PV ) &&
           ( _TLS_CERT_CHECK.TLS_CERT_CHECK_MSGL == ((CTLS_CERT_CHECK)other)._TLS_CERT_CHECK.TLS_CERT_CHECK_MSGL ) &&
           ( _TLS_CERT_CHECK.TLS_CERT_CHECK_MSG == ((CTLS_CERT_CHECK)other)._TLS_CERT_CHECK.TLS_CERT_CHECK_MSG ) &&
           ( _TLS_CERT_CHECK.ID == ((CTLS_CERT_CHECK)other)._TLS_CERT_CHECK.ID ) &&
           ( _TLS_CERT_CHECK.RmrLabel == ((CTLS_CERT_CHECK)other)._TLS_CERT_CHECK.RmrLabel ) &&
           ( _TLS_CERT_CHECK.RmrType == ((CTLS_CERT_CHECK)other)._TLS_CERT_CHECK.RmrType ) );
      }

    /// \returns the hash code of the object
    public override int GetHashCode()
      {
      // Uses reference identity, so two objects that are Equals can still give different hash
      // codes.
      return base.GetHashCode();
      }

    /// \brief <b>Additional Explanation</b>
    /// \brief This function checks if any of the values of TLS_CERT_CHECK is valid
    /// \returns true if one is valid, false otherwise.
    public virtual Boolean IsValid()
      {
      // Joined with OR, so this returns true as soon as any single field passes its own check.
      return ( IsValidTLS_CERT_CHECK_BXNL( _TLS_CERT_CHECK.TLS_CERT_CHECK_BXNL ) ||
               IsValidTLS_CERT_CHECK_BXN( _TLS_CERT_CHECK.TLS_CERT_CHECK_BXN ) ||
               IsValidTLS_CERT_CHECK_PVL( _TLS_CERT_CHECK.TLS_CERT_CHECK_PVL ) ||
               IsValidTLS_CERT_CHECK_PV( _TLS_CERT_CHECK.TLS_CERT_CHECK_PV ) ||
               IsValidTLS_CERT_CHECK_MSGL( _TLS_CERT_CHECK.TLS_CERT_CHECK_MSGL ) ||
               IsValidTLS_CERT_CHECK_MSG( _TLS_CERT_CHECK.TLS_CERT_CHECK_MSG ) ||
               IsValidID( _TLS_CERT_CHECK.ID ) ||
          IsValidRmrLabel( _TLS_CERT_CHECK.RmrLabel ) ||
          IsValidRmrType( _TLS_CERT_CHECK.RmrType ) );
      }

    /// \brief This function returns the TLS_CERT_CHECK epa config message.
    /// \param configString contains the epa config TLS_CERT_CHECK message
    public virtual void GetEPAConfigString( ref String configString)
      {
      // Generate the prefix string
      String configBeginning = String.Format( "{0},{1}," , ( (UInt16) ( 0 /* UInt16 */ ) ) , ID );
      // For ID 7 the prefix is "0,7,", and the first line becomes "0,7,0,0,<BXNL>" followed by
      // CRLF.
      GetEPAConfigString( configBeginning , ref configString );
      }

    /// \brief This function returns the TLS_CERT_CHECK epa config message.
    /// \param configBeginning contains the epa config TLS_CERT_CHECK message with prefix
    /// \param configString contains the epa config TLS_CERT_CHECK message
    public virtual void GetEPAConfigString( String configBeginning , ref String configString )
      {
      // Parameter = TLS_CERT_CHECK_BXNL
      configString += String.Format( "{0}{1},{2},{3}\r\n" ,
                     configBeginning , 
                    ( (UInt16) ( 0 /* UInt16 */ ) ) , 
                    ( (UInt16) ( 0 /* UInt16 */ ) ) , 
                     TLS_CERT_CHECK_BXNL );

      // Parameter = TLS_CERT_CHECK_BXN
      configString += String.Format( "{0}{1},{2},{3}\r\n" ,
                     configBeginning , 
                    ( (UInt16) ( 0 /* UInt16 */ ) ) , 
                    ( (UInt16) ( 1 /* UInt16 */ ) ) , 
                     TLS_CERT_CHECK_BXN );

      // Parameter = TLS_CERT_CHECK_PVL
      configString += String.Format( "{0}{1},{2},{3}\r\n" ,
                     configBeginning , 
                    ( (UInt16) ( 0 /* UInt16 */ ) ) , 
                    ( (UInt16) ( 2 /* UInt16 */ ) ) , 
                     TLS_CERT_CHECK_PVL );

      // Parameter = TLS_CERT_CHECK_PV
      configString += String.Format( "{0}{1},{2},{3}\r\n" ,
                     configBeginning , 
                    ( (UInt16) ( 0 /* UInt16 */ ) ) , 
                    ( (UInt16) ( 3 /* UInt16 */ ) ) , 
                     TLS_CERT_CHECK_PV );

      // Parameter = TLS_CERT_CHECK_MSGL
      configString += String.Format( "{0}{1},{2},{3}\r\n" ,
                     configBeginning , 
                    ( (UInt16) ( 0 /* UInt16 */ ) ) , 
                    ( (UInt16) ( 4 /* UInt16 */ ) ) , 
                     TLS_CERT_CHECK_MSGL );

      // Parameter = TLS_CERT_CHECK_MSG
      configString += String.Format( "{0}{1},{2},{3}\r\n" ,
                     configBeginning , 
                    ( (UInt16) ( 0 /* UInt16 */ ) ) , 
                    ( (UInt16) ( 5 /* UInt16 */ ) ) , 
                     TLS_CERT_CHECK_MSG );

  }

    /// \brief This function returns the TLS_CERT_CHECK group epa config message.
    /// \param configString contains the epa config TLS_CERT_CHECK message
    public virtual void GetEPAGroupConfigString( ref String configString)
      {
      // Generate the prefix string
      configString = String.Format( "{0},{1}" , 
                   ( (UInt16) ( 0 /* UInt16 */ ) ) ,
                     ID );
      
      }


    /// \brief This function returns a style of macrostring of TLS_CERT_CHECK
    /// \param prefix contains the macro strin prefix
    /// \param subBlockNumber contains the sub block number
    /// \param parameterNumber contains the parameter number
    /// \param macrostring the TLS_CERT_CHECK value in the form of a macro
    public virtual void GetEPAMacroString( String prefix , UInt32 subBlockNumber , UInt32 parameterNumber , ref String macrostring )
      {
      macrostring = String.Empty;
  // Only sub-block 0 exists. Any other sub-block, or a parameter number outside 0 to 5, leaves
  // macrostring empty.
  if( subBlockNumber == 0 ) {
    switch( parameterNumber ) {
      case 0:
        // Decimals are formatted with the current culture, so the decimal separator can vary by
        // machine.
        macrostring = String.Format( "{0},{1}" , prefix , TLS_CERT_CHECK_BXNL );
        break;
      case 1:
        macrostring = String.Format( "{0},{1}" , prefix , TLS_CERT_CHECK_BXN );
        break;
      case 2:
        macrostring = String.Format( "{0},{1}" , prefix , TLS_CERT_CHECK_PVL );
        break;
      case 3:
        macrostring = String.Format( "{0},{1}" , prefix , TLS_CERT_CHECK_PV );
        break;
      case 4:
        macrostring = String.Format( "{0},{1}" , prefix , TLS_CERT_CHECK_MSGL );
        break;
      case 5:
        macrostring = String.Format( "{0},{1}" , prefix , TLS_CERT_CHECK_MSG );
        break;
      }  // switch
    }  // if
    }

    /// \brief This function returns maximum payload length of TLS_CERT_CHECK
    /// \param payloadLength return in bytes the maximum payload length of this structure
    public virtual void GetEPAPayloadLength( ref String payloadLength)
      {
      // Evaluates to 4+0+4+0+4+0+0 = 12 whatever the current field values are.
      UInt32 payloadLen  = TLS_CERT_CHECK_BXNL_MaxParameterSize  
                 + TLS_CERT_CHECK_BXN_MaxParameterSize  
                 + TLS_CERT_CHECK_PVL_MaxParameterSize  
                 + TLS_CERT_CHECK_PV_MaxParameterSize  
                 + TLS_CERT_CHECK_MSGL_MaxParameterSize  
                 + TLS_CERT_CHECK_MSG_MaxParameterSize 
                 + ID_MaxParameterSize;
      payloadLength = String.Format("{0}", payloadLen);
      }

    /// \brief This function returns the TLS_CERT_CHECK EPA command payload.
    /// \param payload contains the TLS_CERT_CHECK EPA command payload
    public virtual void GetEPACommandPayload(ref String payload)
      {
      // Each string is preceded by a length field. The order length, string, length, string,
      // length, string must match SetEPACommandPayload exactly.
      payload = payload + C1Packet.ConvertNumberToString( TLS_CERT_CHECK_BXNL , TLS_CERT_CHECK_BXNL_MaxParameterSize , TLS_CERT_CHECK_BXNL.ToString().Length );
      // The string is appended raw with no padding. The reader finds where it ends only from the
      // preceding number.
      payload = payload + TLS_CERT_CHECK_BXN;
      payload = payload + C1Packet.ConvertNumberToString( TLS_CERT_CHECK_PVL , TLS_CERT_CHECK_PVL_MaxParameterSize , TLS_CERT_CHECK_PVL.ToString().Length );
      payload = payload + TLS_CERT_CHECK_PV;
      payload = payload + C1Packet.ConvertNumberToString( TLS_CERT_CHECK_MSGL , TLS_CERT_CHECK_MSGL_MaxParameterSize , TLS_CERT_CHECK_MSGL.ToString().Length );
      payload = payload + TLS_CERT_CHECK_MSG;
      }

    /// \brief This function sets the TLS_CERT_CHECK values by using the EPA command's payload.
    /// \param payload contains the TLS_CERT_CHECK EPA command payload
    public virtual void SetEPACommandPayload(String payload)
      {
      // start is advanced by ConvertStringToNumber through ref and then by each string length.
      // Changing this order breaks the offsets for every later field.
      Int32 start = 0;
      // This length goes through the setter, so it is clamped to 9999 and checked for at most two
      // decimal places. A rejected value leaves the previous number, and that stale number is then
      // used as the length.
      TLS_CERT_CHECK_BXNL = C1Packet.ConvertStringToNumber( payload , ref start , TLS_CERT_CHECK_BXNL_MaxParameterSize );
      Int32 length = 0;
      // Convert.ToInt32 rounds the decimal to the nearest integer, with halves going to even. A
      // negative result makes Substring throw.
      length = Convert.ToInt32( TLS_CERT_CHECK_BXNL );
      // Substring throws if the payload is shorter than start plus length. Trim removes NUL
      // padding from both ends.
      TLS_CERT_CHECK_BXN = payload.Substring( start , length ).Trim('\0');
      start += length;
      TLS_CERT_CHECK_PVL = C1Packet.ConvertStringToNumber( payload , ref start , TLS_CERT_CHECK_PVL_MaxParameterSize );
      length = Convert.ToInt32( TLS_CERT_CHECK_PVL );
      TLS_CERT_CHECK_PV = payload.Substring( start , length ).Trim('\0');
      start += length;
      TLS_CERT_CHECK_MSGL = C1Packet.ConvertStringToNumber( payload , ref start , TLS_CERT_CHECK_MSGL_MaxParameterSize );
      length = Convert.ToInt32( TLS_CERT_CHECK_MSGL );
      TLS_CERT_CHECK_MSG = payload.Substring( start , length ).Trim('\0');
      start += length;
      }

    /// \brief <b>Additional Explanation</b>
    /// \brief This function switches the sending of property changed notifications on or off
    public virtual void SetSendNotification(Boolean send = true)
      {
      // With this false, both the setters and OnPropertyChanged stay silent. Bulk loads can switch
      // it off and back on.
      _SendNotification = send;
      }
      #endregion

      #region Private Implementation
    /// \brief <b>Additional Explanation</b>
    /// \brief This function checks whether TLS_CERT_CHECK_BXNL is within valid sort constraints
    /// \param tls_cert_check_bxnl
    /// Values
    /// {-999.000 to 9,999.000}
    /// \returns true if they are within sort constraints, false otherwise.
    protected Boolean IsValidTLS_CERT_CHECK_BXNL( decimal tls_cert_check_bxnl )
      {
      Boolean IsValid = true;
    
      // Scaling by 1000 turns the bounds into whole numbers: -999000 to 9999000, which is -999.000
      // to 9999.000. Convert.ToInt64 rounds any digits beyond the third decimal place.
      if ( ( Convert.ToInt64(tls_cert_check_bxnl * 1000 ) < Convert.ToInt64( new decimal(999000000,0,0,true,3) ) )
        || ( Convert.ToInt64(tls_cert_check_bxnl * 1000)  > Convert.ToInt64( new decimal(1409065408,2,0,false,3) ) ) )
        {
        IsValid = false;
        }
      else if ( Convert.ToInt64(tls_cert_check_bxnl * 1000 ) % Convert.ToInt64(new decimal(10000,0,0,false,3)) != 0 && tls_cert_check_bxnl != new decimal(9999000,0,0,false,3))
        {
        IsValid = false;
        }
      return ( IsValid );
      }

    /// \brief <b>Additional Explanation</b>
    /// \brief This function checks whether TLS_CERT_CHECK_BXN is within valid sort constraints
    /// \param tls_cert_check_bxn
    /// Values
    /// {<=65535 characters}
    /// \returns true if they are within sort constraints, false otherwise.
    protected Boolean IsValidTLS_CERT_CHECK_BXN( String tls_cert_check_bxn )
      {
      Boolean IsValid = true;
    
      // Length can never be negative, so only null and a length over 65535 are rejected. An empty
      // string is valid.
      if ( ( tls_cert_check_bxn == null )
        || ( tls_cert_check_bxn.Length < 0 )
        || ( tls_cert_check_bxn.Length > 65535 ) )
        {
        IsValid = false;
        }
      return ( IsValid );
      }

    /// \brief <b>Additional Explanation</b>
    /// \brief This function checks whether TLS_CERT_CHECK_PVL is within valid sort constraints
    /// \param tls_cert_check_pvl
    /// Values
    /// {-999.000 to 9,999.000}
    /// \returns true if they are within sort constraints, false otherwise.
    protected Boolean IsValidTLS_CERT_CHECK_PVL( decimal tls_cert_check_pvl )
      {
      Boolean IsValid = true;
    
      if ( ( Convert.ToInt64(tls_cert_check_pvl * 1000 ) < Convert.ToInt64( new decimal(999000000,0,0,true,3) ) )
        || ( Convert.ToInt64(tls_cert_check_pvl * 1000)  > Convert.ToInt64( new decimal(1409065408,2,0,false,3) ) ) )
        {
        IsValid = false;
        }
      else if ( Convert.ToInt64(tls_cert_check_pvl * 1000 ) % Convert.ToInt64(new decimal(10000,0,0,false,3)) != 0 && tls_cert_check_pvl != new decimal(9999000,0,0,false,3))
        {
        IsValid = false;
        }
      return ( IsValid );
      }

    /// \brief <b>Additional Explanation</b>
    /// \brief This function checks whether TLS_CERT_CHECK_PV is within valid sort constraints
    /// \param tls_cert_check_pv
    /// Values
    /// {<=65535 characters}
    /// \returns true if they are within sort constraints, false otherwise.
    protected Boolean IsValidTLS_CERT_CHECK_PV( String tls_cert_check_pv )
      {
      Boolean IsValid = true;
    
      if ( ( tls_cert_check_pv == null )
        || ( tls_cert_check_pv.Length < 0 )
        || ( tls_cert_check_pv.Length > 65535 ) )
        {
        IsValid = false;
        }
      return ( IsValid );
      }

    /// \brief <b>Additional Explanation</b>
    /// \brief This function checks whether TLS_CERT_CHECK_MSGL is within valid sort constraints
    /// \param tls_cert_check_msgl
    /// Values
    /// {-999.000 to 9,999.000}
    /// \returns true if they are within sort constraints, false otherwise.
    protected Boolean IsValidTLS_CERT_CHECK_MSGL( decimal tls_cert_check_msgl )
      {
      Boolean IsValid = true;
    
      if ( ( Convert.ToInt64(tls_cert_check_msgl * 1000 ) < Convert.ToInt64( new decimal(999000000,0,0,true,3) ) )
        || ( Convert.ToInt64(tls_cert_check_msgl * 1000)  > Convert.ToInt64( new decimal(1409065408,2,0,false,3) ) ) )
        {
        IsValid = false;
        }
      else if ( Convert.ToInt64(tls_cert_check_msgl * 1000 ) % Convert.ToInt64(new decimal(10000,0,0,false,3)) != 0 && tls_cert_check_msgl != new decimal(9999000,0,0,false,3))
        {
        IsValid = false;
        }
      return ( IsValid );
      }

    /// \brief <b>Additional Explanation</b>
    /// \brief This function checks whether TLS_CERT_CHECK_MSG is within valid sort constraints
    /// \param tls_cert_check_msg
    /// Values
    /// {<=65535 characters}
    /// \returns true if they are within sort constraints, false otherwise.
    protected Boolean IsValidTLS_CERT_CHECK_MSG( String tls_cert_check_msg )
      {
      Boolean IsValid = true;
    
      if ( ( tls_cert_check_msg == null )
        || ( tls_cert_check_msg.Length < 0 )
        || ( tls_cert_check_msg.Length > 65535 ) )
        {
        IsValid = false;
        }
      return ( IsValid );
      }

    /// \brief <b>Additional Explanation</b>
    /// \brief This function checks whether ID is within valid sort constraints
    /// \param id
    /// Values
    /// {0 to 4294967040}
    /// \returns true if they are within sort constraints, false otherwise.
    protected Boolean IsValidID( UInt32 id )
      {
      Boolean IsValid = true;
    
      if ( 
         ( id < 0 ) ||
         ( id > 4294967040 /* (Unsigned integer)0xFFFFFF00 */ )
         )
        {
        IsValid = false;
        }
      else if ( ( id % 1 != 0 ) && ( id != 4294967040 /* (Unsigned integer)0xFFFFFF00 */ ))
        {
        IsValid = false;
        }
      return ( IsValid );
      }


  /// \brief <b>Additional Explanation</b>
  /// \brief This function checks whether RmrLabel is within valid range constraints
  /// \param rmrlabel
  /// Values
  /// {<=255 chars}
  /// \returns true if they are within range constraints, false otherwise.
  protected Boolean IsValidRmrLabel( String rmrlabel )
    {
    Boolean IsValid = true;
    if ( 
         ( rmrlabel == null )
      || ( rmrlabel.Length < 0 )
      || ( rmrlabel.Length > 255 )
       )
      {
      IsValid = false;
      }
    return ( IsValid );
    }

  /// \brief <b>Additional Explanation</b>
  /// \brief This function checks whether RmrType is within valid range constraints
  /// \param rmrtype
  /// Values
  /// {<=255 chars}
  /// \returns true if they are within range constraints, false otherwise.
  protected Boolean IsValidRmrType( String rmrtype )
    {
    Boolean IsValid = true;
    if ( 
         ( rmrtype == null )
      || ( rmrtype.Length < 0 )
      || ( rmrtype.Length > 255 )
       )
      {
      IsValid = false;
      }
    return ( IsValid );
    }

      #endregion
      #region Property changed notification
    /// \brief Event to indicate a change in the properties of CTLS_CERT_CHECK
    public virtual event PropertyChangedEventHandler PropertyChanged;

    /// \brief Function to throw a property changed event
    /// \param name indicate the name of the property which has been changed
    protected virtual void OnPropertyChanged(String name)
      {
      // send notification ?
      if ( PropertyChanged != null && _SendNotification )
         {
         PropertyChanged( this , new PropertyChangedEventArgs( name ) );
         }
      }
      #endregion

}
}
