/*
 * Holds one record of five version texts, a numeric ID and two label/type texts, with change
 * notification for data binding and conversion to and from a fixed-width command payload. Every
 * write goes through a property setter that skips equal values, silently drops values failing the
 * matching IsValid check, and then raises PropertyChanged when notifications are enabled.
 * SetDefaultValues, SetValues and SetEPACommandPayload all assign through those setters, so they
 * share the same validation and event behaviour. GetEPACommandPayload writes the five version
 * texts as consecutive 128-character NUL-padded blocks, SetEPACommandPayload reads them back from
 * the same offsets, and GetEPAPayloadLength reports the resulting total. Static properties give
 * each field a fixed parameter number, size limit and property identifier.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
  /// <summary>
  /// Subscribers receive the property's own name as a literal string, e.g. "ID" or "RmrLabel", so
  /// renaming a property without changing its literal in the setter breaks bindings that listen for
  /// it.
  /// </summary>
  public class CTIMP017Bluetooth_ExpVERSION : System.ComponentModel.INotifyPropertyChanged
  {
    /// <summary>
    /// Sequential layout, Pack = 1 and CharSet.Auto only matter when the struct is marshalled;
    /// inside this class it just groups the eight stored values.
    /// </summary>
    [StructLayout( LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1 )]
    private struct STIMP017Bluetooth_ExpVERSION
    {
      /// <summary>
      /// The five version texts are limited to 128 characters by their validators and take exactly
      /// 128 characters each in the command payload.
      /// </summary>
      public System.String TIMP017Bluetooth_ExpVERSION_VERSION_MDO;
      public System.String TIMP017Bluetooth_ExpVERSION_VERSION_BASE;
      public System.String TIMP017Bluetooth_ExpVERSION_VERSION_APP1;
      public System.String TIMP017Bluetooth_ExpVERSION_VERSION_APP2;
      public System.String TIMP017Bluetooth_ExpVERSION_VERSION_WRAP;
      /// <summary>
      /// Stays within 0 through 4294967040, the range the ID setter clamps to.
      /// </summary>
      public System.UInt32 ID;
      /// <summary>
      /// RmrLabel and RmrType accept up to 255 characters and are not part of the command payload.
      /// </summary>
      public System.String RmrLabel;
      public System.String RmrType;
    }

    /// <summary>
    /// Kept as a field rather than a property, so the setters assign into the stored struct itself
    /// instead of into a temporary copy.
    /// </summary>
    private STIMP017Bluetooth_ExpVERSION _TIMP017Bluetooth_ExpVERSION;

    protected System.Collections.Generic.List<System.Xml.Linq.XElement> _UnknownNodes = new System.Collections.Generic.List<System.Xml.Linq.XElement>();
    protected System.Collections.Generic.List<System.Xml.Linq.XAttribute> _UnknownAttributes = new System.Collections.Generic.List<System.Xml.Linq.XAttribute>();
    /// <summary>
    /// Checked in each setter and again in OnPropertyChanged; false suppresses every event from
    /// this instance.
    /// </summary>
    protected bool _SendNotification = true;

    /// <summary>
    /// The fields are set to empty strings directly before SetDefaultValues runs, so each setter
    /// there compares against a non-null value and finds it equal. Because SetDefaultValues is
    /// virtual, a derived override runs here before the derived constructor body.
    /// </summary>
    public CTIMP017Bluetooth_ExpVERSION()
    {
      _TIMP017Bluetooth_ExpVERSION.TIMP017Bluetooth_ExpVERSION_VERSION_MDO = System.String.Empty;
      _TIMP017Bluetooth_ExpVERSION.TIMP017Bluetooth_ExpVERSION_VERSION_BASE = System.String.Empty;
      _TIMP017Bluetooth_ExpVERSION.TIMP017Bluetooth_ExpVERSION_VERSION_APP1 = System.String.Empty;
      _TIMP017Bluetooth_ExpVERSION.TIMP017Bluetooth_ExpVERSION_VERSION_APP2 = System.String.Empty;
      _TIMP017Bluetooth_ExpVERSION.TIMP017Bluetooth_ExpVERSION_VERSION_WRAP = System.String.Empty;
      _TIMP017Bluetooth_ExpVERSION.RmrLabel = System.String.Empty;
      _TIMP017Bluetooth_ExpVERSION.RmrType = System.String.Empty;
      SetDefaultValues();
    }

    /// <summary>
    /// Applies the defaults first, then copies all eight values through the setters; a null
    /// argument throws NullReferenceException on the first property read in SetValues. Event
    /// subscribers of the source are not copied.
    /// </summary>
    public CTIMP017Bluetooth_ExpVERSION( CTIMP017Bluetooth_ExpVERSION timp017bluetooth_expversion )
      : this()
    {
      SetValues( timp017bluetooth_expversion );
    }

    ~CTIMP017Bluetooth_ExpVERSION()
    {
    }

    public System.String TIMP017Bluetooth_ExpVERSION_VERSION_MDO
    {
      get
      {
        return _TIMP017Bluetooth_ExpVERSION.TIMP017Bluetooth_ExpVERSION_VERSION_MDO;
      }
      set
      {
        // Equal values skip both validation and storage, but the event below is still raised.
        if (value != _TIMP017Bluetooth_ExpVERSION.TIMP017Bluetooth_ExpVERSION_VERSION_MDO)
        {
          System.String newValue = value;
          // An invalid value, null or longer than 128 characters, is dropped without an exception;
          // assigning a 129-character string keeps the previous text.
          if ( IsValidTIMP017Bluetooth_ExpVERSION_VERSION_MDO( newValue ) )
          {
            _TIMP017Bluetooth_ExpVERSION.TIMP017Bluetooth_ExpVERSION_VERSION_MDO = newValue;
          }
        }
        // Raised whenever notifications are on, whether or not a value was stored, so listeners
        // can get an event for an unchanged or rejected value.
        if ( _SendNotification )
        {
          OnPropertyChanged("TIMP017Bluetooth_ExpVERSION_VERSION_MDO");
        }
      }
    }

    public System.String TIMP017Bluetooth_ExpVERSION_VERSION_BASE
    {
      get
      {
        return _TIMP017Bluetooth_ExpVERSION.TIMP017Bluetooth_ExpVERSION_VERSION_BASE;
      }
      set
      {
        // Same flow as the MDO setter, with the same 128-character limit.
        if (value != _TIMP017Bluetooth_ExpVERSION.TIMP017Bluetooth_ExpVERSION_VERSION_BASE)
        {
          System.String newValue = value;
          if ( IsValidTIMP017Bluetooth_ExpVERSION_VERSION_BASE( newValue ) )
          {
            _TIMP017Bluetooth_ExpVERSION.TIMP017Bluetooth_ExpVERSION_VERSION_BASE = newValue;
          }
        }
        if ( _SendNotification )
        {
          OnPropertyChanged("TIMP017Bluetooth_ExpVERSION_VERSION_BASE");
        }
      }
    }

    public System.String TIMP017Bluetooth_ExpVERSION_VERSION_APP1
    {
      get
      {
        return _TIMP017Bluetooth_ExpVERSION.TIMP017Bluetooth_ExpVERSION_VERSION_APP1;
      }
      set
      {
        if (value != _TIMP017Bluetooth_ExpVERSION.TIMP017Bluetooth_ExpVERSION_VERSION_APP1)
        {
          System.String newValue = value;
          if ( IsValidTIMP017Bluetooth_ExpVERSION_VERSION_APP1( newValue ) )
          {
            _TIMP017Bluetooth_ExpVERSION.TIMP017Bluetooth_ExpVERSION_VERSION_APP1 = newValue;
          }
        }
        if ( _SendNotification )
        {
          OnPropertyChanged("TIMP017Bluetooth_ExpVERSION_VERSION_APP1");
        }
      }
    }

    public System.String TIMP017Bluetooth_ExpVERSION_VERSION_APP2
    {
      get
      {
        return _TIMP017Bluetooth_ExpVERSION.TIMP017Bluetooth_ExpVERSION_VERSION_APP2;
      }
      set
      {
        if (value != _TIMP017Bluetooth_ExpVERSION.TIMP017Bluetooth_ExpVERSION_VERSION_APP2)
        {
          System.String newValue = value;
          if ( IsValidTIMP017Bluetooth_ExpVERSION_VERSION_APP2( newValue ) )
          {
            _TIMP017Bluetooth_ExpVERSION.TIMP017Bluetooth_ExpVERSION_VERSION_APP2 = newValue;
          }
        }
        if ( _SendNotification )
        {
          OnPropertyChanged("TIMP017Bluetooth_ExpVERSION_VERSION_APP2");
        }
      }
    }

    public System.String TIMP017Bluetooth_ExpVERSION_VERSION_WRAP
    {
      get
      {
        return _TIMP017Bluetooth_ExpVERSION.TIMP017Bluetooth_ExpVERSION_VERSION_WRAP;
      }
      set
      {
        if (value != _TIMP017Bluetooth_ExpVERSION.TIMP017Bluetooth_ExpVERSION_VERSION_WRAP)
        {
          System.String newValue = value;
          if ( IsValidTIMP017Bluetooth_ExpVERSION_VERSION_WRAP( newValue ) )
          {
            _TIMP017Bluetooth_ExpVERSION.TIMP017Bluetooth_ExpVERSION_VERSION_WRAP = newValue;
          }
        }
        if ( _SendNotification )
        {
          OnPropertyChanged("TIMP017Bluetooth_ExpVERSION_VERSION_WRAP");
        }
      }
    }

    public System.UInt32 ID
    {
      get
      {
        return _TIMP017Bluetooth_ExpVERSION.ID;
      }
      set
      {
        if (value != _TIMP017Bluetooth_ExpVERSION.ID)
        {
          System.UInt32 newValue = value;
          // Values above 4294967040 are clamped rather than rejected; assigning 4294967295 stores
          // 4294967040, which then passes IsValidID.
          if (newValue > 4294967040u)
          {
            newValue = 4294967040u;
          }
          if (newValue < 0u)
          {
            newValue = 0u;
          }
          if ( IsValidID( newValue ) )
          {
            _TIMP017Bluetooth_ExpVERSION.ID = newValue;
          }
        }
        if ( _SendNotification )
        {
          OnPropertyChanged("ID");
        }
      }
    }

    public System.String RmrLabel
    {
      get
      {
        return _TIMP017Bluetooth_ExpVERSION.RmrLabel;
      }
      set
      {
        if (value != _TIMP017Bluetooth_ExpVERSION.RmrLabel)
        {
          System.String newValue = value;
          // Up to 255 characters are accepted here; null is rejected and the old label kept.
          if ( IsValidRmrLabel( newValue ) )
          {
            _TIMP017Bluetooth_ExpVERSION.RmrLabel = newValue;
          }
        }
        if ( _SendNotification )
        {
          OnPropertyChanged("RmrLabel");
        }
      }
    }

    public System.String RmrType
    {
      get
      {
        return _TIMP017Bluetooth_ExpVERSION.RmrType;
      }
      set
      {
        if (value != _TIMP017Bluetooth_ExpVERSION.RmrType)
        {
          System.String newValue = value;
          if ( IsValidRmrType( newValue ) )
          {
            _TIMP017Bluetooth_ExpVERSION.RmrType = newValue;
          }
        }
        if ( _SendNotification )
        {
          OnPropertyChanged("RmrType");
        }
      }
    }

    /// <summary>
    /// Parameter numbers 1 to 5 follow the order the version texts take in the command payload; ID,
    /// RmrLabel and RmrType report 0.
    /// </summary>
    public static System.UInt32 TIMP017Bluetooth_ExpVERSION_VERSION_MDO_ParameterNumber
    {
      get
      {
        return 1u;
      }
    }

    /// <summary>
    /// This 128 matches the validator limit and the padding width in GetEPACommandPayload and
    /// SetEPACommandPayload; changing one without the others shifts every later block in the
    /// payload.
    /// </summary>
    public static System.UInt32 TIMP017Bluetooth_ExpVERSION_VERSION_MDO_MaxParameterSize
    {
      get
      {
        return 128u;
      }
    }

    /// <summary>
    /// Fixed identifiers; MDO through WRAP use consecutive values 2993 to 2997.
    /// </summary>
    public static System.UInt32 TIMP017Bluetooth_ExpVERSION_VERSION_MDO_PropertyID
    {
      get
      {
        return 2993u;
      }
    }

    public static System.UInt32 TIMP017Bluetooth_ExpVERSION_VERSION_BASE_ParameterNumber
    {
      get
      {
        return 2u;
      }
    }

    public static System.UInt32 TIMP017Bluetooth_ExpVERSION_VERSION_BASE_MaxParameterSize
    {
      get
      {
        return 128u;
      }
    }

    public static System.UInt32 TIMP017Bluetooth_ExpVERSION_VERSION_BASE_PropertyID
    {
      get
      {
        return 2994u;
      }
    }

    public static System.UInt32 TIMP017Bluetooth_ExpVERSION_VERSION_APP1_ParameterNumber
    {
      get
      {
        return 3u;
      }
    }

    public static System.UInt32 TIMP017Bluetooth_ExpVERSION_VERSION_APP1_MaxParameterSize
    {
      get
      {
        return 128u;
      }
    }

    public static System.UInt32 TIMP017Bluetooth_ExpVERSION_VERSION_APP1_PropertyID
    {
      get
      {
        return 2995u;
      }
    }

    public static System.UInt32 TIMP017Bluetooth_ExpVERSION_VERSION_APP2_ParameterNumber
    {
      get
      {
        return 4u;
      }
    }

    public static System.UInt32 TIMP017Bluetooth_ExpVERSION_VERSION_APP2_MaxParameterSize
    {
      get
      {
        return 128u;
      }
    }

    public static System.UInt32 TIMP017Bluetooth_ExpVERSION_VERSION_APP2_PropertyID
    {
      get
      {
        return 2996u;
      }
    }

    public static System.UInt32 TIMP017Bluetooth_ExpVERSION_VERSION_WRAP_ParameterNumber
    {
      get
      {
        return 5u;
      }
    }

    public static System.UInt32 TIMP017Bluetooth_ExpVERSION_VERSION_WRAP_MaxParameterSize
    {
      get
      {
        return 128u;
      }
    }

    public static System.UInt32 TIMP017Bluetooth_ExpVERSION_VERSION_WRAP_PropertyID
    {
      get
      {
        return 2997u;
      }
    }

    public static System.UInt32 ID_ParameterNumber
    {
      get
      {
        return 0u;
      }
    }

    /// <summary>
    /// Reported as 0, so ID adds nothing to GetEPAPayloadLength and is not written into the command
    /// payload.
    /// </summary>
    public static System.UInt32 ID_MaxParameterSize
    {
      get
      {
        return 0u;
      }
    }

    public static System.UInt32 ID_PropertyID
    {
      get
      {
        return 5480u;
      }
    }

    public static System.UInt32 RmrLabel_ParameterNumber
    {
      get
      {
        return 0u;
      }
    }

    public static System.UInt32 RmrLabel_MaxParameterSize
    {
      get
      {
        return 0u;
      }
    }

    /// <summary>
    /// RmrLabel and RmrType report no parameter number or size, only an identifier.
    /// </summary>
    public static System.UInt32 RmrLabel_PropertyID
    {
      get
      {
        return 65538u;
      }
    }

    public static System.UInt32 RmrType_ParameterNumber
    {
      get
      {
        return 0u;
      }
    }

    public static System.UInt32 RmrType_MaxParameterSize
    {
      get
      {
        return 0u;
      }
    }

    public static System.UInt32 RmrType_PropertyID
    {
      get
      {
        return 65539u;
      }
    }

    /// <summary>
    /// Assigns through the setters, so after construction, with notifications on and a handler
    /// attached, this raises eight PropertyChanged events even when every value is already at its
    /// default.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      TIMP017Bluetooth_ExpVERSION_VERSION_MDO = "";
      TIMP017Bluetooth_ExpVERSION_VERSION_BASE = "";
      TIMP017Bluetooth_ExpVERSION_VERSION_APP1 = "";
      TIMP017Bluetooth_ExpVERSION_VERSION_APP2 = "";
      TIMP017Bluetooth_ExpVERSION_VERSION_WRAP = "";
      ID = 0u;
      RmrLabel = "";
      RmrType = "";
    }

    /// <summary>
    /// Each value is validated again and one event per property is raised; to copy silently, call
    /// SetSendNotification(false) first and SetSendNotification(true) afterwards.
    /// </summary>
    public void SetValues( CTIMP017Bluetooth_ExpVERSION timp017bluetooth_expversion )
    {
      TIMP017Bluetooth_ExpVERSION_VERSION_MDO = timp017bluetooth_expversion.TIMP017Bluetooth_ExpVERSION_VERSION_MDO;
      TIMP017Bluetooth_ExpVERSION_VERSION_BASE = timp017bluetooth_expversion.TIMP017Bluetooth_ExpVERSION_VERSION_BASE;
      TIMP017Bluetooth_ExpVERSION_VERSION_APP1 = timp017bluetooth_expversion.TIMP017Bluetooth_ExpVERSION_VERSION_APP1;
      TIMP017Bluetooth_ExpVERSION_VERSION_APP2 = timp017bluetooth_expversion.TIMP017Bluetooth_ExpVERSION_VERSION_APP2;
      TIMP017Bluetooth_ExpVERSION_VERSION_WRAP = timp017bluetooth_expversion.TIMP017Bluetooth_ExpVERSION_VERSION_WRAP;
      ID = timp017bluetooth_expversion.ID;
      RmrLabel = timp017bluetooth_expversion.RmrLabel;
      RmrType = timp017bluetooth_expversion.RmrType;
    }

    /// <summary>
    /// Compares all eight stored values, strings by content, so two distinct instances with the
    /// same texts and ID are equal; null or any other type gives false.
    /// </summary>
    public override bool Equals( System.Object other )
    {
      return other is CTIMP017Bluetooth_ExpVERSION
       && (_TIMP017Bluetooth_ExpVERSION.TIMP017Bluetooth_ExpVERSION_VERSION_MDO == ((CTIMP017Bluetooth_ExpVERSION)other)._TIMP017Bluetooth_ExpVERSION.TIMP017Bluetooth_ExpVERSION_VERSION_MDO)
       && (_TIMP017Bluetooth_ExpVERSION.TIMP017Bluetooth_ExpVERSION_VERSION_BASE == ((CTIMP017Bluetooth_ExpVERSION)other)._TIMP017Bluetooth_ExpVERSION.TIMP017Bluetooth_ExpVERSION_VERSION_BASE)
       && (_TIMP017Bluetooth_ExpVERSION.TIMP017Bluetooth_ExpVERSION_VERSION_APP1 == ((CTIMP017Bluetooth_ExpVERSION)other)._TIMP017Bluetooth_ExpVERSION.TIMP017Bluetooth_ExpVERSION_VERSION_APP1)
       && (_TIMP017Bluetooth_ExpVERSION.TIMP017Bluetooth_ExpVERSION_VERSION_APP2 == ((CTIMP017Bluetooth_ExpVERSION)other)._TIMP017Bluetooth_ExpVERSION.TIMP017Bluetooth_ExpVERSION_VERSION_APP2)
       && (_TIMP017Bluetooth_ExpVERSION.TIMP017Bluetooth_ExpVERSION_VERSION_WRAP == ((CTIMP017Bluetooth_ExpVERSION)other)._TIMP017Bluetooth_ExpVERSION.TIMP017Bluetooth_ExpVERSION_VERSION_WRAP)
       && (_TIMP017Bluetooth_ExpVERSION.ID == ((CTIMP017Bluetooth_ExpVERSION)other)._TIMP017Bluetooth_ExpVERSION.ID)
       && (_TIMP017Bluetooth_ExpVERSION.RmrLabel == ((CTIMP017Bluetooth_ExpVERSION)other)._TIMP017Bluetooth_ExpVERSION.RmrLabel)
       && (_TIMP017Bluetooth_ExpVERSION.RmrType == ((CTIMP017Bluetooth_ExpVERSION)other)._TIMP017Bluetooth_ExpVERSION.RmrType)
       ;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    /// <summary>
    /// Evaluates the field checks in order and stops at the first that passes, so the result is
    /// true when any single stored value passes its check.
    /// </summary>
    public virtual bool IsValid()
    {
      return IsValidTIMP017Bluetooth_ExpVERSION_VERSION_MDO( _TIMP017Bluetooth_ExpVERSION.TIMP017Bluetooth_ExpVERSION_VERSION_MDO )
       || IsValidTIMP017Bluetooth_ExpVERSION_VERSION_BASE( _TIMP017Bluetooth_ExpVERSION.TIMP017Bluetooth_ExpVERSION_VERSION_BASE )
       || IsValidTIMP017Bluetooth_ExpVERSION_VERSION_APP1( _TIMP017Bluetooth_ExpVERSION.TIMP017Bluetooth_ExpVERSION_VERSION_APP1 )
       || IsValidTIMP017Bluetooth_ExpVERSION_VERSION_APP2( _TIMP017Bluetooth_ExpVERSION.TIMP017Bluetooth_ExpVERSION_VERSION_APP2 )
       || IsValidTIMP017Bluetooth_ExpVERSION_VERSION_WRAP( _TIMP017Bluetooth_ExpVERSION.TIMP017Bluetooth_ExpVERSION_VERSION_WRAP )
       || IsValidID( _TIMP017Bluetooth_ExpVERSION.ID )
       || IsValidRmrLabel( _TIMP017Bluetooth_ExpVERSION.RmrLabel )
       || IsValidRmrType( _TIMP017Bluetooth_ExpVERSION.RmrType )
       ;
    }

    public virtual void GetEPAConfigString( ref System.String configString )
    {
      // Builds "4," followed by the ID and a trailing comma, e.g. ID 7 gives "4,7,"; the UInt16
      // cast still formats as 4.
      System.String configBeginning = String.Format("{0},{1},", (System.UInt16)4, ID);
      // The overload below has an empty body in this class, so configString comes back as passed
      // unless a derived class overrides it.
      GetEPAConfigString( configBeginning, ref configString );
    }

    public virtual void GetEPAConfigString( System.String configBeginning, ref System.String configString )
    {
    }

    public virtual void GetEPAGroupConfigString( ref System.String configString )
    {
      // Overwrites configString rather than appending, and has no trailing comma: ID 12 gives
      // "4,12".
      configString = String.Format( "{0},{1}", (System.UInt16)4, ID );
    }

    public virtual void GetEPAMacroString( System.String prefix, System.UInt32 subBlockNumber, System.UInt32 parameterNumber, ref System.String macrostring )
    {
      // Cleared first, so any text the caller passed in is not returned.
      macrostring = System.String.Empty;
      System.String tempString = String.Format( "{0},{1},{2},", prefix, subBlockNumber, parameterNumber );
      if (subBlockNumber == 4u)
      {
        switch (parameterNumber)
        {
          case 1:
            break;
          case 2:
            break;
          case 3:
            break;
          case 4:
            break;
          case 5:
            break;
          default:
            break;
          }
      }
    }

    public virtual void GetEPAPayloadLength( ref System.String payloadLength )
    {
      // Adds five sizes of 128 and ID's 0: 5 × 128 + 0 = 640, the exact length
      // GetEPACommandPayload appends.
      UInt32 tempValue = TIMP017Bluetooth_ExpVERSION_VERSION_MDO_MaxParameterSize
       + TIMP017Bluetooth_ExpVERSION_VERSION_BASE_MaxParameterSize
       + TIMP017Bluetooth_ExpVERSION_VERSION_APP1_MaxParameterSize
       + TIMP017Bluetooth_ExpVERSION_VERSION_APP2_MaxParameterSize
       + TIMP017Bluetooth_ExpVERSION_VERSION_WRAP_MaxParameterSize
       + ID_MaxParameterSize
       ;
      // Returned as a decimal string, "640" for this class.
      payloadLength = String.Format( "{0}", tempValue );
    }

    /// <summary>
    /// Appends after any text already in payload, so the caller chooses where the blocks start;
    /// since the setters keep each version text at 128 characters or fewer, every block added is
    /// exactly 128 characters, 640 in all.
    /// </summary>
    public virtual void GetEPACommandPayload( ref System.String payload )
    {
      // Appends each text padded with NUL characters to 128 characters, matching the fixed-width
      // layout that SetEPACommandPayload reads back.
      payload += TIMP017Bluetooth_ExpVERSION_VERSION_MDO.PadRight(128, '\0');
      payload += TIMP017Bluetooth_ExpVERSION_VERSION_BASE.PadRight(128, '\0');
      payload += TIMP017Bluetooth_ExpVERSION_VERSION_APP1.PadRight(128, '\0');
      payload += TIMP017Bluetooth_ExpVERSION_VERSION_APP2.PadRight(128, '\0');
      payload += TIMP017Bluetooth_ExpVERSION_VERSION_WRAP.PadRight(128, '\0');
    }

    /// <summary>
    /// Expects at least 640 characters from the start; shorter input makes Substring throw
    /// ArgumentOutOfRangeException partway, after the earlier fields are already assigned. ID,
    /// RmrLabel and RmrType are left unchanged.
    /// </summary>
    public virtual void SetEPACommandPayload( System.String payload )
    {
      int offset = 0;
      // Trim strips NUL from both ends, removing the padding but also any leading NUL in the text;
      // a 128-character block always passes the length check.
      TIMP017Bluetooth_ExpVERSION_VERSION_MDO = payload.Substring(offset, 128).Trim('\0');
      offset += 128;
      TIMP017Bluetooth_ExpVERSION_VERSION_BASE = payload.Substring(offset, 128).Trim('\0');
      offset += 128;
      TIMP017Bluetooth_ExpVERSION_VERSION_APP1 = payload.Substring(offset, 128).Trim('\0');
      offset += 128;
      TIMP017Bluetooth_ExpVERSION_VERSION_APP2 = payload.Substring(offset, 128).Trim('\0');
      offset += 128;
      TIMP017Bluetooth_ExpVERSION_VERSION_WRAP = payload.Substring(offset, 128).Trim('\0');
      offset += 128;
    }

    /// <summary>
    /// Defaults to true when called with no argument. Turning notifications back on raises nothing
    /// for changes made while they were off.
    /// </summary>
    public virtual void SetSendNotification( bool send = true )
    {
      _SendNotification = send;
    }

    /// <summary>
    /// Empty strings and anything up to 128 characters pass; only null and longer texts fail.
    /// </summary>
    protected bool IsValidTIMP017Bluetooth_ExpVERSION_VERSION_MDO( System.String timp017bluetooth_expversion_version_mdo )
    {
      bool valid = true;
      if (timp017bluetooth_expversion_version_mdo == null || timp017bluetooth_expversion_version_mdo.Length < 0 || timp017bluetooth_expversion_version_mdo.Length > 128 )
      {
            valid = false;
      }
      return valid;
    }

    protected bool IsValidTIMP017Bluetooth_ExpVERSION_VERSION_BASE( System.String timp017bluetooth_expversion_version_base )
    {
      bool valid = true;
      if (timp017bluetooth_expversion_version_base == null || timp017bluetooth_expversion_version_base.Length < 0 || timp017bluetooth_expversion_version_base.Length > 128 )
      {
            valid = false;
      }
      return valid;
    }

    protected bool IsValidTIMP017Bluetooth_ExpVERSION_VERSION_APP1( System.String timp017bluetooth_expversion_version_app1 )
    {
      bool valid = true;
      if (timp017bluetooth_expversion_version_app1 == null || timp017bluetooth_expversion_version_app1.Length < 0 || timp017bluetooth_expversion_version_app1.Length > 128 )
      {
            valid = false;
      }
      return valid;
    }

    protected bool IsValidTIMP017Bluetooth_ExpVERSION_VERSION_APP2( System.String timp017bluetooth_expversion_version_app2 )
    {
      bool valid = true;
      if (timp017bluetooth_expversion_version_app2 == null || timp017bluetooth_expversion_version_app2.Length < 0 || timp017bluetooth_expversion_version_app2.Length > 128 )
      {
            valid = false;
      }
      return valid;
    }

    protected bool IsValidTIMP017Bluetooth_ExpVERSION_VERSION_WRAP( System.String timp017bluetooth_expversion_version_wrap )
    {
      bool valid = true;
      if (timp017bluetooth_expversion_version_wrap == null || timp017bluetooth_expversion_version_wrap.Length < 0 || timp017bluetooth_expversion_version_wrap.Length > 128 )
      {
            valid = false;
      }
      return valid;
    }

    /// <summary>
    /// Every value from 0 through 4294967040 passes and larger ones fail, though the ID setter
    /// clamps before calling this.
    /// </summary>
    protected bool IsValidID( System.UInt32 id )
    {
      bool valid = true;
      if (id < 0 || id > 4294967040u)
      {
        valid = false;
      }
      else if ((id % 1).CompareTo(0) != 0 && id != 4294967040u)
      {
        valid = false;
      }
      return valid;
    }

    /// <summary>
    /// Allows up to 255 characters rather than 128; null fails.
    /// </summary>
    protected bool IsValidRmrLabel( System.String rmrlabel )
    {
      bool valid = true;
      if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 )
      {
            valid = false;
      }
      return valid;
    }

    protected bool IsValidRmrType( System.String rmrtype )
    {
      bool valid = true;
      if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255 )
      {
            valid = false;
      }
      return valid;
    }

    /// <summary>
    /// Raised by OnPropertyChanged with this instance as sender.
    /// </summary>
    public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    protected virtual void OnPropertyChanged(System.String name)
    {
      // Checks _SendNotification again, so a derived class calling OnPropertyChanged directly is
      // also silenced while notifications are off.
      if (PropertyChanged != null && _SendNotification)
      {
        PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
      }
      return;
    }
  }
}
