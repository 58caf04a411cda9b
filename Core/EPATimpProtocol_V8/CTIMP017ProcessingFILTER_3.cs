/*
 * Holds one filter's settings (a type byte, five text fields and an enable byte) plus an ID and
 * two label strings, and turns them into and out of the text forms used by the EPA protocol. Every
 * write goes through the property setters, including writes from the constructors,
 * SetDefaultValues, SetValues and SetEPACommandPayload. The setters clamp numbers, silently drop
 * strings that fail their length check, and then raise PropertyChanged unless notifications are
 * switched off. Static metadata gives each field a parameter number, a payload width and a
 * property ID. The payload methods lay fields out by those widths, while the config and macro
 * methods address fields by parameter numbers 1 to 7.
 */
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.ComponentModel;
using System;
using System.Collections.Generic;
using PelreTix;

namespace EPATimpProtocol_V8
{
  #pragma warning disable
  /// <summary>
  /// Observers subscribe to PropertyChanged. Each setter raises it exactly once per assignment,
  /// even when the value is unchanged or rejected.
  /// </summary>
  public class CTIMP017ProcessingFILTER_3: INotifyPropertyChanged
  {
    // structure to hold variables
    [StructLayout( LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto )]
    struct STIMP017ProcessingFILTER_3
    {
      /// <summary>
      /// Each field here is written only through its matching property setter, so after
      /// construction it holds a value that passed that setter's clamp and check.
      /// </summary>
      public byte TIMP017ProcessingFILTER_3_FILTER_3_TYPE;
      public string TIMP017ProcessingFILTER_3_FILTER_3_FCY;
      public string TIMP017ProcessingFILTER_3_FILTER_3_GAIN;
      public string TIMP017ProcessingFILTER_3_FILTER_3_SLOPE;
      public string TIMP017ProcessingFILTER_3_FILTER_3_SFT;
      public string TIMP017ProcessingFILTER_3_FILTER_3_BW;
      public byte TIMP017ProcessingFILTER_3_FILTER_3_ENABLE;
      /// <summary>
      /// ID is not part of the command payload. It appears only as the second item of the config
      /// strings.
      /// </summary>
      public UInt32 ID;
      /// <summary>
      /// RmrLabel and RmrType take part in Equals and validation, but no method here writes them to
      /// any output string.
      /// </summary>
      public string RmrLabel;
      public string RmrType;
    };

    // variable to hold the structure
    STIMP017ProcessingFILTER_3 _TIMP017ProcessingFILTER_3;

    // list to save unknown nodes and attributes, in order to write them back out
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

    /// <summary>
    /// When false, setters still store values but raise nothing. OnPropertyChanged checks the flag
    /// again, so a direct call from a subclass stays silent too.
    /// </summary>
    protected bool _SendNotification = true;

    /// <summary>
    /// A new struct holds null strings, so the seven string fields are set to empty before
    /// SetDefaultValues runs. The getters then never return null, even if an override of the
    /// virtual SetDefaultValues skips a field, and PadRight in GetEPACommandPayload always has a
    /// string to work on.
    /// </summary>
    public CTIMP017ProcessingFILTER_3()
    {
      _TIMP017ProcessingFILTER_3.TIMP017ProcessingFILTER_3_FILTER_3_FCY = string.Empty;
      _TIMP017ProcessingFILTER_3.TIMP017ProcessingFILTER_3_FILTER_3_GAIN = string.Empty;
      _TIMP017ProcessingFILTER_3.TIMP017ProcessingFILTER_3_FILTER_3_SLOPE = string.Empty;
      _TIMP017ProcessingFILTER_3.TIMP017ProcessingFILTER_3_FILTER_3_SFT = string.Empty;
      _TIMP017ProcessingFILTER_3.TIMP017ProcessingFILTER_3_FILTER_3_BW = string.Empty;
      _TIMP017ProcessingFILTER_3.RmrLabel = string.Empty;
      _TIMP017ProcessingFILTER_3.RmrType = string.Empty;
      // SetDefaultValues is virtual, so a subclass override runs here, before that subclass's own
      // constructor body.
      SetDefaultValues( );
    }
    /// <summary>
    /// this() applies the defaults first, then SetValues copies the source through the setters, so
    /// the copy gets the same clamping and checks. A null argument throws NullReferenceException
    /// inside SetValues.
    /// </summary>
    public CTIMP017ProcessingFILTER_3( CTIMP017ProcessingFILTER_3 timp017processingfilter_3 )
      : this()
    {
      SetValues( timp017processingfilter_3 );
    }
    ~CTIMP017ProcessingFILTER_3()
    {
    }

    // properties
    public byte TIMP017ProcessingFILTER_3_FILTER_3_TYPE
    {
      get { return _TIMP017ProcessingFILTER_3.TIMP017ProcessingFILTER_3_FILTER_3_TYPE; }
      // Values above 11 are clamped rather than rejected, so assigning 200 stores 11.
      set
      {
        if( value != _TIMP017ProcessingFILTER_3.TIMP017ProcessingFILTER_3_FILTER_3_TYPE )
        {
          byte timp017processingfilter_3_filter_3_type = value;
          if( timp017processingfilter_3_filter_3_type > 11 )
          {
            timp017processingfilter_3_filter_3_type = 11;
          }
          if( timp017processingfilter_3_filter_3_type < 0 )
          {
            timp017processingfilter_3_filter_3_type = 0;
          }
          if( IsValidTIMP017ProcessingFILTER_3_FILTER_3_TYPE( timp017processingfilter_3_filter_3_type ) == true )
          {
            _TIMP017ProcessingFILTER_3.TIMP017ProcessingFILTER_3_FILTER_3_TYPE = timp017processingfilter_3_filter_3_type;
          }
        }
        // The event is raised outside the comparison block. Assigning the same value, or one the
        // check rejects, still notifies listeners, who then read the unchanged value.
        if( _SendNotification )
        {
          OnPropertyChanged( "TIMP017ProcessingFILTER_3_FILTER_3_TYPE" );
        }
      }
    }

    public string TIMP017ProcessingFILTER_3_FILTER_3_FCY
    {
      get { return _TIMP017ProcessingFILTER_3.TIMP017ProcessingFILTER_3_FILTER_3_FCY; }
      set
      {
        // Null, or text longer than 10 characters, fails the check and is ignored without any
        // error. For example, assigning the 11-character "12345678901" keeps the previous text,
        // yet the notification below still fires.
        if( value != _TIMP017ProcessingFILTER_3.TIMP017ProcessingFILTER_3_FILTER_3_FCY )
        {
          string timp017processingfilter_3_filter_3_fcy = value;
          if( IsValidTIMP017ProcessingFILTER_3_FILTER_3_FCY( timp017processingfilter_3_filter_3_fcy ) == true )
          {
            _TIMP017ProcessingFILTER_3.TIMP017ProcessingFILTER_3_FILTER_3_FCY = timp017processingfilter_3_filter_3_fcy;
          }
        }
        if( _SendNotification )
        {
          OnPropertyChanged( "TIMP017ProcessingFILTER_3_FILTER_3_FCY" );
        }
      }
    }

    public string TIMP017ProcessingFILTER_3_FILTER_3_GAIN
    {
      get { return _TIMP017ProcessingFILTER_3.TIMP017ProcessingFILTER_3_FILTER_3_GAIN; }
      set
      {
        // Same pattern as FCY, with a 7-character limit equal to the GAIN payload width.
        if( value != _TIMP017ProcessingFILTER_3.TIMP017ProcessingFILTER_3_FILTER_3_GAIN )
        {
          string timp017processingfilter_3_filter_3_gain = value;
          if( IsValidTIMP017ProcessingFILTER_3_FILTER_3_GAIN( timp017processingfilter_3_filter_3_gain ) == true )
          {
            _TIMP017ProcessingFILTER_3.TIMP017ProcessingFILTER_3_FILTER_3_GAIN = timp017processingfilter_3_filter_3_gain;
          }
        }
        if( _SendNotification )
        {
          OnPropertyChanged( "TIMP017ProcessingFILTER_3_FILTER_3_GAIN" );
        }
      }
    }

    public string TIMP017ProcessingFILTER_3_FILTER_3_SLOPE
    {
      get { return _TIMP017ProcessingFILTER_3.TIMP017ProcessingFILTER_3_FILTER_3_SLOPE; }
      set
      {
        // Same pattern as FCY, with a 7-character limit equal to the SLOPE payload width.
        if( value != _TIMP017ProcessingFILTER_3.TIMP017ProcessingFILTER_3_FILTER_3_SLOPE )
        {
          string timp017processingfilter_3_filter_3_slope = value;
          if( IsValidTIMP017ProcessingFILTER_3_FILTER_3_SLOPE( timp017processingfilter_3_filter_3_slope ) == true )
          {
            _TIMP017ProcessingFILTER_3.TIMP017ProcessingFILTER_3_FILTER_3_SLOPE = timp017processingfilter_3_filter_3_slope;
          }
        }
        if( _SendNotification )
        {
          OnPropertyChanged( "TIMP017ProcessingFILTER_3_FILTER_3_SLOPE" );
        }
      }
    }

    public string TIMP017ProcessingFILTER_3_FILTER_3_SFT
    {
      get { return _TIMP017ProcessingFILTER_3.TIMP017ProcessingFILTER_3_FILTER_3_SFT; }
      set
      {
        // Same pattern as FCY, with a 3-character limit, so "123" is stored and "1234" is ignored.
        if( value != _TIMP017ProcessingFILTER_3.TIMP017ProcessingFILTER_3_FILTER_3_SFT )
        {
          string timp017processingfilter_3_filter_3_sft = value;
          if( IsValidTIMP017ProcessingFILTER_3_FILTER_3_SFT( timp017processingfilter_3_filter_3_sft ) == true )
          {
            _TIMP017ProcessingFILTER_3.TIMP017ProcessingFILTER_3_FILTER_3_SFT = timp017processingfilter_3_filter_3_sft;
          }
        }
        if( _SendNotification )
        {
          OnPropertyChanged( "TIMP017ProcessingFILTER_3_FILTER_3_SFT" );
        }
      }
    }

    public string TIMP017ProcessingFILTER_3_FILTER_3_BW
    {
      get { return _TIMP017ProcessingFILTER_3.TIMP017ProcessingFILTER_3_FILTER_3_BW; }
      set
      {
        // Same pattern as FCY, with a 7-character limit equal to the BW payload width.
        if( value != _TIMP017ProcessingFILTER_3.TIMP017ProcessingFILTER_3_FILTER_3_BW )
        {
          string timp017processingfilter_3_filter_3_bw = value;
          if( IsValidTIMP017ProcessingFILTER_3_FILTER_3_BW( timp017processingfilter_3_filter_3_bw ) == true )
          {
            _TIMP017ProcessingFILTER_3.TIMP017ProcessingFILTER_3_FILTER_3_BW = timp017processingfilter_3_filter_3_bw;
          }
        }
        if( _SendNotification )
        {
          OnPropertyChanged( "TIMP017ProcessingFILTER_3_FILTER_3_BW" );
        }
      }
    }

    public byte TIMP017ProcessingFILTER_3_FILTER_3_ENABLE
    {
      get { return _TIMP017ProcessingFILTER_3.TIMP017ProcessingFILTER_3_FILTER_3_ENABLE; }
      set
      {
        if( value != _TIMP017ProcessingFILTER_3.TIMP017ProcessingFILTER_3_FILTER_3_ENABLE )
        {
          byte timp017processingfilter_3_filter_3_enable = value;
          // Values above 2 are clamped to 2 before the check, so assigning 5 stores 2.
          if( timp017processingfilter_3_filter_3_enable > 2 )
          {
            timp017processingfilter_3_filter_3_enable = 2;
          }
          if( timp017processingfilter_3_filter_3_enable < 0 )
          {
            timp017processingfilter_3_filter_3_enable = 0;
          }
          if( IsValidTIMP017ProcessingFILTER_3_FILTER_3_ENABLE( timp017processingfilter_3_filter_3_enable ) == true )
          {
            _TIMP017ProcessingFILTER_3.TIMP017ProcessingFILTER_3_FILTER_3_ENABLE = timp017processingfilter_3_filter_3_enable;
          }
        }
        if( _SendNotification )
        {
          OnPropertyChanged( "TIMP017ProcessingFILTER_3_FILTER_3_ENABLE" );
        }
      }
    }

    public UInt32 ID
    {
      get { return _TIMP017ProcessingFILTER_3.ID; }
      set
      {
        if( value != _TIMP017ProcessingFILTER_3.ID )
        {
          UInt32 idid = value;
          // Values above 4294967040 are stored as 4294967040. Anything up to that bound is kept as
          // given.
          if( idid > 4294967040 )
          {
            idid = 4294967040;
          }
          if( idid < 0 )
          {
            idid = 0;
          }
          if( IsValidID( idid ) == true )
          {
            _TIMP017ProcessingFILTER_3.ID = idid;
          }
        }
        if( _SendNotification )
        {
          OnPropertyChanged( "ID" );
        }
      }
    }

    public string RmrLabel
    {
      get { return _TIMP017ProcessingFILTER_3.RmrLabel; }
      set
      {
        // Null, or text longer than 255 characters, is ignored and the old label stays.
        if( value != _TIMP017ProcessingFILTER_3.RmrLabel )
        {
          string rmrLabel = value;
          if( IsValidRmrLabel( rmrLabel ) == true )
          {
            _TIMP017ProcessingFILTER_3.RmrLabel = rmrLabel;
          }
        }
        if( _SendNotification )
        {
          OnPropertyChanged( "RmrLabel" );
        }
      }
    }

    public string RmrType
    {
      get { return _TIMP017ProcessingFILTER_3.RmrType; }
      set
      {
        // Same 255-character limit and null rule as RmrLabel.
        if( value != _TIMP017ProcessingFILTER_3.RmrType )
        {
          string rmrType = value;
          if( IsValidRmrType( rmrType ) == true )
          {
            _TIMP017ProcessingFILTER_3.RmrType = rmrType;
          }
        }
        if( _SendNotification )
        {
          OnPropertyChanged( "RmrType" );
        }
      }
    }

    // property metadata
    public static UInt32 TIMP017ProcessingFILTER_3_FILTER_3_TYPE_ParameterNumber
    {
      get
      {
        // Parameter numbers 1 to 7 for the filter fields are the same numbers GetEPAConfigString
        // writes and GetEPAMacroString matches on.
        return 1;
      }
    }
    public static UInt32 TIMP017ProcessingFILTER_3_FILTER_3_TYPE_MaxParameterSize
    {
      get
      {
        return 3;
      }
    }
    public static UInt32 TIMP017ProcessingFILTER_3_FILTER_3_TYPE_PropertyID
    {
      get
      {
        // Property IDs for the seven filter fields run consecutively from 1008 to 1014.
        return 1008;
      }
    }
    public static UInt32 TIMP017ProcessingFILTER_3_FILTER_3_FCY_ParameterNumber
    {
      get
      {
        return 2;
      }
    }
    public static UInt32 TIMP017ProcessingFILTER_3_FILTER_3_FCY_MaxParameterSize
    {
      get
      {
        // MaxParameterSize is the field's width in the command payload. For the string fields it
        // equals the length limit in the matching IsValid method (FCY 10, GAIN 7, SLOPE 7, SFT 3,
        // BW 7), so a stored value never exceeds its slot.
        return 10;
      }
    }
    public static UInt32 TIMP017ProcessingFILTER_3_FILTER_3_FCY_PropertyID
    {
      get
      {
        return 1009;
      }
    }
    public static UInt32 TIMP017ProcessingFILTER_3_FILTER_3_GAIN_ParameterNumber
    {
      get
      {
        return 3;
      }
    }
    public static UInt32 TIMP017ProcessingFILTER_3_FILTER_3_GAIN_MaxParameterSize
    {
      get
      {
        return 7;
      }
    }
    public static UInt32 TIMP017ProcessingFILTER_3_FILTER_3_GAIN_PropertyID
    {
      get
      {
        return 1010;
      }
    }
    public static UInt32 TIMP017ProcessingFILTER_3_FILTER_3_SLOPE_ParameterNumber
    {
      get
      {
        return 4;
      }
    }
    public static UInt32 TIMP017ProcessingFILTER_3_FILTER_3_SLOPE_MaxParameterSize
    {
      get
      {
        return 7;
      }
    }
    public static UInt32 TIMP017ProcessingFILTER_3_FILTER_3_SLOPE_PropertyID
    {
      get
      {
        return 1011;
      }
    }
    public static UInt32 TIMP017ProcessingFILTER_3_FILTER_3_SFT_ParameterNumber
    {
      get
      {
        return 5;
      }
    }
    public static UInt32 TIMP017ProcessingFILTER_3_FILTER_3_SFT_MaxParameterSize
    {
      get
      {
        return 3;
      }
    }
    public static UInt32 TIMP017ProcessingFILTER_3_FILTER_3_SFT_PropertyID
    {
      get
      {
        return 1012;
      }
    }
    public static UInt32 TIMP017ProcessingFILTER_3_FILTER_3_BW_ParameterNumber
    {
      get
      {
        return 6;
      }
    }
    public static UInt32 TIMP017ProcessingFILTER_3_FILTER_3_BW_MaxParameterSize
    {
      get
      {
        return 7;
      }
    }
    public static UInt32 TIMP017ProcessingFILTER_3_FILTER_3_BW_PropertyID
    {
      get
      {
        return 1013;
      }
    }
    public static UInt32 TIMP017ProcessingFILTER_3_FILTER_3_ENABLE_ParameterNumber
    {
      get
      {
        return 7;
      }
    }
    public static UInt32 TIMP017ProcessingFILTER_3_FILTER_3_ENABLE_MaxParameterSize
    {
      get
      {
        return 6;
      }
    }
    public static UInt32 TIMP017ProcessingFILTER_3_FILTER_3_ENABLE_PropertyID
    {
      get
      {
        return 1014;
      }
    }
    public static UInt32 ID_ParameterNumber
    {
      get
      {
        // ID, RmrLabel and RmrType have parameter number 0 and width 0, so they take no space in
        // the payload. ID's zero width is still added in GetEPAPayloadLength without changing the
        // sum.
        return 0;
      }
    }
    public static UInt32 ID_MaxParameterSize
    {
      get
      {
        return 0;
      }
    }
    public static UInt32 ID_PropertyID
    {
      get
      {
        return 5480;
      }
    }
    public static UInt32 RmrLabel_ParameterNumber
    {
      get
      {
        return 0;
      }
    }
    public static UInt32 RmrLabel_MaxParameterSize
    {
      get
      {
        return 0;
      }
    }
    public static UInt32 RmrLabel_PropertyID
    {
      get
      {
        // RmrLabel and RmrType use IDs 65538 and 65539, outside the 1008 to 1014 range used by the
        // filter fields.
        return 65538;
      }
    }
    public static UInt32 RmrType_ParameterNumber
    {
      get
      {
        return 0;
      }
    }
    public static UInt32 RmrType_MaxParameterSize
    {
      get
      {
        return 0;
      }
    }
    public static UInt32 RmrType_PropertyID
    {
      get
      {
        return 65539;
      }
    }
    
    // method definitions
    public virtual void SetDefaultValues( )
    {
      // Each assignment goes through its setter, so with notifications on, ten PropertyChanged
      // events are raised. Empty strings pass every string check, so all of them are stored.
      TIMP017ProcessingFILTER_3_FILTER_3_TYPE = ( byte ) 0;
      TIMP017ProcessingFILTER_3_FILTER_3_FCY = "";
      TIMP017ProcessingFILTER_3_FILTER_3_GAIN = "";
      TIMP017ProcessingFILTER_3_FILTER_3_SLOPE = "";
      TIMP017ProcessingFILTER_3_FILTER_3_SFT = "";
      TIMP017ProcessingFILTER_3_FILTER_3_BW = "";
      TIMP017ProcessingFILTER_3_FILTER_3_ENABLE = ( byte ) 0;
      ID = ( UInt32 ) 0;
      RmrLabel = "";
      RmrType = "";
    }

    /// <summary>
    /// Copies in declaration order through the setters, so listeners see one event per field.
    /// Values read from another instance already passed the same checks when they were stored
    /// there.
    /// </summary>
    public void SetValues( CTIMP017ProcessingFILTER_3 timp017processingfilter_3 )
    {
      TIMP017ProcessingFILTER_3_FILTER_3_TYPE = timp017processingfilter_3.TIMP017ProcessingFILTER_3_FILTER_3_TYPE;
      TIMP017ProcessingFILTER_3_FILTER_3_FCY = timp017processingfilter_3.TIMP017ProcessingFILTER_3_FILTER_3_FCY;
      TIMP017ProcessingFILTER_3_FILTER_3_GAIN = timp017processingfilter_3.TIMP017ProcessingFILTER_3_FILTER_3_GAIN;
      TIMP017ProcessingFILTER_3_FILTER_3_SLOPE = timp017processingfilter_3.TIMP017ProcessingFILTER_3_FILTER_3_SLOPE;
      TIMP017ProcessingFILTER_3_FILTER_3_SFT = timp017processingfilter_3.TIMP017ProcessingFILTER_3_FILTER_3_SFT;
      TIMP017ProcessingFILTER_3_FILTER_3_BW = timp017processingfilter_3.TIMP017ProcessingFILTER_3_FILTER_3_BW;
      TIMP017ProcessingFILTER_3_FILTER_3_ENABLE = timp017processingfilter_3.TIMP017ProcessingFILTER_3_FILTER_3_ENABLE;
      ID = timp017processingfilter_3.ID;
      RmrLabel = timp017processingfilter_3.RmrLabel;
      RmrType = timp017processingfilter_3.RmrType;
    }

    /// <summary>
    /// Compares the backing struct directly, bypassing the getters. Strings are compared by content
    /// through the string == operator. Null or any other type fails the is test, giving false
    /// before any cast. The unknown-node and unknown-attribute lists are not compared.
    /// </summary>
    public override bool Equals( object other )
    {
      if( ( other is CTIMP017ProcessingFILTER_3 )
       && ( this._TIMP017ProcessingFILTER_3.TIMP017ProcessingFILTER_3_FILTER_3_TYPE == ( ( CTIMP017ProcessingFILTER_3 ) other )._TIMP017ProcessingFILTER_3.TIMP017ProcessingFILTER_3_FILTER_3_TYPE )
       && ( this._TIMP017ProcessingFILTER_3.TIMP017ProcessingFILTER_3_FILTER_3_FCY == ( ( CTIMP017ProcessingFILTER_3 ) other )._TIMP017ProcessingFILTER_3.TIMP017ProcessingFILTER_3_FILTER_3_FCY )
       && ( this._TIMP017ProcessingFILTER_3.TIMP017ProcessingFILTER_3_FILTER_3_GAIN == ( ( CTIMP017ProcessingFILTER_3 ) other )._TIMP017ProcessingFILTER_3.TIMP017ProcessingFILTER_3_FILTER_3_GAIN )
       && ( this._TIMP017ProcessingFILTER_3.TIMP017ProcessingFILTER_3_FILTER_3_SLOPE == ( ( CTIMP017ProcessingFILTER_3 ) other )._TIMP017ProcessingFILTER_3.TIMP017ProcessingFILTER_3_FILTER_3_SLOPE )
       && ( this._TIMP017ProcessingFILTER_3.TIMP017ProcessingFILTER_3_FILTER_3_SFT == ( ( CTIMP017ProcessingFILTER_3 ) other )._TIMP017ProcessingFILTER_3.TIMP017ProcessingFILTER_3_FILTER_3_SFT )
       && ( this._TIMP017ProcessingFILTER_3.TIMP017ProcessingFILTER_3_FILTER_3_BW == ( ( CTIMP017ProcessingFILTER_3 ) other )._TIMP017ProcessingFILTER_3.TIMP017ProcessingFILTER_3_FILTER_3_BW )
       && ( this._TIMP017ProcessingFILTER_3.TIMP017ProcessingFILTER_3_FILTER_3_ENABLE == ( ( CTIMP017ProcessingFILTER_3 ) other )._TIMP017ProcessingFILTER_3.TIMP017ProcessingFILTER_3_FILTER_3_ENABLE )
       && ( this._TIMP017ProcessingFILTER_3.ID == ( ( CTIMP017ProcessingFILTER_3 ) other )._TIMP017ProcessingFILTER_3.ID )
       && ( this._TIMP017ProcessingFILTER_3.RmrLabel == ( ( CTIMP017ProcessingFILTER_3 ) other )._TIMP017ProcessingFILTER_3.RmrLabel )
       && ( this._TIMP017ProcessingFILTER_3.RmrType == ( ( CTIMP017ProcessingFILTER_3 ) other )._TIMP017ProcessingFILTER_3.RmrType ) )
      {
        return true;
      }
      return false;
    }

    public override int GetHashCode( )
    {
      return base.GetHashCode( );
    }

    public virtual bool IsValid( )
    {
      return ( ( IsValidTIMP017ProcessingFILTER_3_FILTER_3_TYPE( _TIMP017ProcessingFILTER_3.TIMP017ProcessingFILTER_3_FILTER_3_TYPE ) == true )
            || ( IsValidTIMP017ProcessingFILTER_3_FILTER_3_FCY( _TIMP017ProcessingFILTER_3.TIMP017ProcessingFILTER_3_FILTER_3_FCY ) == true )
            || ( IsValidTIMP017ProcessingFILTER_3_FILTER_3_GAIN( _TIMP017ProcessingFILTER_3.TIMP017ProcessingFILTER_3_FILTER_3_GAIN ) == true )
            || ( IsValidTIMP017ProcessingFILTER_3_FILTER_3_SLOPE( _TIMP017ProcessingFILTER_3.TIMP017ProcessingFILTER_3_FILTER_3_SLOPE ) == true )
            || ( IsValidTIMP017ProcessingFILTER_3_FILTER_3_SFT( _TIMP017ProcessingFILTER_3.TIMP017ProcessingFILTER_3_FILTER_3_SFT ) == true )
            || ( IsValidTIMP017ProcessingFILTER_3_FILTER_3_BW( _TIMP017ProcessingFILTER_3.TIMP017ProcessingFILTER_3_FILTER_3_BW ) == true )
            || ( IsValidTIMP017ProcessingFILTER_3_FILTER_3_ENABLE( _TIMP017ProcessingFILTER_3.TIMP017ProcessingFILTER_3_FILTER_3_ENABLE ) == true )
            || ( IsValidID( _TIMP017ProcessingFILTER_3.ID ) == true )
            || ( IsValidRmrLabel( _TIMP017ProcessingFILTER_3.RmrLabel ) == true )
            || ( IsValidRmrType( _TIMP017ProcessingFILTER_3.RmrType ) == true ) );
    }

    /// <summary>
    /// Builds the prefix from the literal 6 and the ID and passes it to the overload. With ID 42,
    /// every line starts "6,42,".
    /// </summary>
    public virtual void GetEPAConfigString( ref string configString )
    {
      string configBeginning = string.Format( "{0},{1},", 6, ID );
      GetEPAConfigString( configBeginning, ref configString );
    }
    /// <summary>
    /// Appends seven CRLF-terminated lines in parameter order 1 to 7. Each line is the prefix, the
    /// literal 6, the parameter number and the current value. For example, prefix "6,42," and TYPE
    /// 3 give "6,42,6,1,3\r\n", and an empty FCY gives "6,42,6,2,\r\n". Text is added to what
    /// configString already holds, so one string can collect several objects' output.
    /// </summary>
    public virtual void GetEPAConfigString( string configBeginning, ref string configString )
    {
      configString += string.Format( "{0}{1},{2},{3}\r\n", configBeginning, 6, 1, TIMP017ProcessingFILTER_3_FILTER_3_TYPE );
      configString += string.Format( "{0}{1},{2},{3}\r\n", configBeginning, 6, 2, TIMP017ProcessingFILTER_3_FILTER_3_FCY );
      configString += string.Format( "{0}{1},{2},{3}\r\n", configBeginning, 6, 3, TIMP017ProcessingFILTER_3_FILTER_3_GAIN );
      configString += string.Format( "{0}{1},{2},{3}\r\n", configBeginning, 6, 4, TIMP017ProcessingFILTER_3_FILTER_3_SLOPE );
      configString += string.Format( "{0}{1},{2},{3}\r\n", configBeginning, 6, 5, TIMP017ProcessingFILTER_3_FILTER_3_SFT );
      configString += string.Format( "{0}{1},{2},{3}\r\n", configBeginning, 6, 6, TIMP017ProcessingFILTER_3_FILTER_3_BW );
      configString += string.Format( "{0}{1},{2},{3}\r\n", configBeginning, 6, 7, TIMP017ProcessingFILTER_3_FILTER_3_ENABLE );
    }

    /// <summary>
    /// Unlike GetEPAConfigString, this replaces configString instead of appending and has no
    /// trailing comma. ID 42 gives exactly "6,42".
    /// </summary>
    public virtual void GetEPAGroupConfigString( ref string configString )
    {
      configString = string.Format( "{0},{1}", 6, ID );
    }

    /// <summary>
    /// Starts from empty, so any request that matches no case returns an empty string. Only
    /// sub-block 6 with parameter 1 to 7 produces output: the prefix, a comma and the current
    /// value, with no sub-block or parameter numbers. For example, prefix "M", parameter 2 and FCY
    /// "1000" give "M,1000".
    /// </summary>
    public virtual void GetEPAMacroString( string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring )
    {
      macrostring = string.Empty;
      string rmrEventName = string.Format( "{0},{1},{2},", prefix, subBlockNumber, parameterNumber );
      // Any other sub-block number, such as 5, leaves the result empty whatever the parameter
      // number.
      if( subBlockNumber == 6 )
      {
        if( parameterNumber == 1 ) // FILTER_3_TYPE
        {
          macrostring = string.Format( "{0},{1}", prefix, TIMP017ProcessingFILTER_3_FILTER_3_TYPE );
        }
        if( parameterNumber == 2 ) // FILTER_3_FCY
        {
          macrostring = string.Format( "{0},{1}", prefix, TIMP017ProcessingFILTER_3_FILTER_3_FCY );
        }
        if( parameterNumber == 3 ) // FILTER_3_GAIN
        {
          macrostring = string.Format( "{0},{1}", prefix, TIMP017ProcessingFILTER_3_FILTER_3_GAIN );
        }
        if( parameterNumber == 4 ) // FILTER_3_SLOPE
        {
          macrostring = string.Format( "{0},{1}", prefix, TIMP017ProcessingFILTER_3_FILTER_3_SLOPE );
        }
        if( parameterNumber == 5 ) // FILTER_3_SFT
        {
          macrostring = string.Format( "{0},{1}", prefix, TIMP017ProcessingFILTER_3_FILTER_3_SFT );
        }
        if( parameterNumber == 6 ) // FILTER_3_BW
        {
          macrostring = string.Format( "{0},{1}", prefix, TIMP017ProcessingFILTER_3_FILTER_3_BW );
        }
        if( parameterNumber == 7 ) // FILTER_3_ENABLE
        {
          macrostring = string.Format( "{0},{1}", prefix, TIMP017ProcessingFILTER_3_FILTER_3_ENABLE );
        }
      }
    }

    /// <summary>
    /// Uses only the static widths, never the current values. The sum is 3 + 10 + 7 + 7 + 3 + 7 + 6
    /// + 0 = 43, returned as the text "43".
    /// </summary>
    public virtual void GetEPAPayloadLength( ref string payloadLength )
    {
      UInt32 length = TIMP017ProcessingFILTER_3_FILTER_3_TYPE_MaxParameterSize
                    + TIMP017ProcessingFILTER_3_FILTER_3_FCY_MaxParameterSize
                    + TIMP017ProcessingFILTER_3_FILTER_3_GAIN_MaxParameterSize
                    + TIMP017ProcessingFILTER_3_FILTER_3_SLOPE_MaxParameterSize
                    + TIMP017ProcessingFILTER_3_FILTER_3_SFT_MaxParameterSize
                    + TIMP017ProcessingFILTER_3_FILTER_3_BW_MaxParameterSize
                    + TIMP017ProcessingFILTER_3_FILTER_3_ENABLE_MaxParameterSize
                    + ID_MaxParameterSize;
      payloadLength = string.Format( "{0}", length );
    }

    /// <summary>
    /// Appends fields in parameter order to whatever payload already holds. The two byte fields go
    /// through C1Packet.ConvertNumberToString with widths 3 and 6, and the five string slots total
    /// 34 characters. PadRight never shortens a string, so each slot stays at its width only
    /// because the setters reject longer text.
    /// </summary>
    public virtual void GetEPACommandPayload( ref string payload)
    {
      // The third argument is the count of decimal digits in the value, for example 2 for a TYPE
      // of 11 and 1 for a TYPE of 0.
      payload += C1Packet.ConvertNumberToString( TIMP017ProcessingFILTER_3_FILTER_3_TYPE, TIMP017ProcessingFILTER_3_FILTER_3_TYPE_MaxParameterSize, TIMP017ProcessingFILTER_3_FILTER_3_TYPE.ToString().Length );
      // The string fields are padded with NUL characters to their full max width. The reader cuts each
      // field at its full max width.
      payload += TIMP017ProcessingFILTER_3_FILTER_3_FCY.PadRight( ( int ) TIMP017ProcessingFILTER_3_FILTER_3_FCY_MaxParameterSize, '\0' );
      payload += TIMP017ProcessingFILTER_3_FILTER_3_GAIN.PadRight( ( int ) TIMP017ProcessingFILTER_3_FILTER_3_GAIN_MaxParameterSize, '\0' );
      payload += TIMP017ProcessingFILTER_3_FILTER_3_SLOPE.PadRight( ( int ) TIMP017ProcessingFILTER_3_FILTER_3_SLOPE_MaxParameterSize, '\0' );
      payload += TIMP017ProcessingFILTER_3_FILTER_3_SFT.PadRight( ( int ) TIMP017ProcessingFILTER_3_FILTER_3_SFT_MaxParameterSize, '\0' );
      payload += TIMP017ProcessingFILTER_3_FILTER_3_BW.PadRight( ( int ) TIMP017ProcessingFILTER_3_FILTER_3_BW_MaxParameterSize, '\0' );
      payload += C1Packet.ConvertNumberToString( TIMP017ProcessingFILTER_3_FILTER_3_ENABLE, TIMP017ProcessingFILTER_3_FILTER_3_ENABLE_MaxParameterSize, TIMP017ProcessingFILTER_3_FILTER_3_ENABLE.ToString().Length );
    }

    /// <summary>
    /// Reads the fields back in the order GetEPACommandPayload writes them, with index tracking the
    /// current offset. Each decoded value passes through its setter, so a TYPE above 11 is stored
    /// as 11, and one PropertyChanged is raised per field. If payload is too short for a string
    /// slot, Substring throws ArgumentOutOfRangeException and fields decoded before it keep their
    /// new values.
    /// </summary>
    public virtual void SetEPACommandPayload( string payload)
    {
      int index = 0;
      // index is passed by ref and not advanced here, so the FCY slot is read from wherever
      // ConvertStringToNumber leaves it.
      TIMP017ProcessingFILTER_3_FILTER_3_TYPE = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref index, TIMP017ProcessingFILTER_3_FILTER_3_TYPE_MaxParameterSize ) );
      // Trim('\0') removes the NUL padding from both ends, so NULs at the start of a slot are
      // removed as well. The slot width equals the setter's length limit, so the trimmed text is
      // always accepted.
      TIMP017ProcessingFILTER_3_FILTER_3_FCY = payload.Substring( index, ( int ) TIMP017ProcessingFILTER_3_FILTER_3_FCY_MaxParameterSize ).Trim( '\0' );
      // Each string read is followed by a step of exactly its width (10, 7, 7, 3, 7). These widths
      // must match GetEPACommandPayload, or every later field is read from the wrong offset.
      index += ( int ) TIMP017ProcessingFILTER_3_FILTER_3_FCY_MaxParameterSize;
      TIMP017ProcessingFILTER_3_FILTER_3_GAIN = payload.Substring( index, ( int ) TIMP017ProcessingFILTER_3_FILTER_3_GAIN_MaxParameterSize ).Trim( '\0' );
      index += ( int ) TIMP017ProcessingFILTER_3_FILTER_3_GAIN_MaxParameterSize;
      TIMP017ProcessingFILTER_3_FILTER_3_SLOPE = payload.Substring( index, ( int ) TIMP017ProcessingFILTER_3_FILTER_3_SLOPE_MaxParameterSize ).Trim( '\0' );
      index += ( int ) TIMP017ProcessingFILTER_3_FILTER_3_SLOPE_MaxParameterSize;
      TIMP017ProcessingFILTER_3_FILTER_3_SFT = payload.Substring( index, ( int ) TIMP017ProcessingFILTER_3_FILTER_3_SFT_MaxParameterSize ).Trim( '\0' );
      index += ( int ) TIMP017ProcessingFILTER_3_FILTER_3_SFT_MaxParameterSize;
      TIMP017ProcessingFILTER_3_FILTER_3_BW = payload.Substring( index, ( int ) TIMP017ProcessingFILTER_3_FILTER_3_BW_MaxParameterSize ).Trim( '\0' );
      index += ( int ) TIMP017ProcessingFILTER_3_FILTER_3_BW_MaxParameterSize;
      // ENABLE is read last, and any text after it is ignored. A decoded value above 2 is stored
      // as 2 by the setter.
      TIMP017ProcessingFILTER_3_FILTER_3_ENABLE = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref index, TIMP017ProcessingFILTER_3_FILTER_3_ENABLE_MaxParameterSize ) );
    }

    /// <summary>
    /// The parameter defaults to true, so a bare call turns notifications back on. Re-enabling does
    /// not replay events for changes made while they were off, so observers miss those changes
    /// unless the properties are assigned again.
    /// </summary>
    public virtual void SetSendNotification( bool send = true )
    {
      _SendNotification = send;
    }

    /// <summary>
    /// Accepts 0 through 11. The setter clamps before calling this, so a TYPE stored through the
    /// property is always within that range.
    /// </summary>
    protected bool IsValidTIMP017ProcessingFILTER_3_FILTER_3_TYPE( byte timp017processingfilter_3_filter_3_type )
    {
      bool isValid = true;
      if( timp017processingfilter_3_filter_3_type < ( ( byte ) 0 ) )
      {
        isValid = false;
      }
      else if( timp017processingfilter_3_filter_3_type > ( ( byte ) 11 ) )
      {
        isValid = false;
      }
      else if( ( timp017processingfilter_3_filter_3_type % 1 != 0 )
            && ( timp017processingfilter_3_filter_3_type != ( ( byte ) 11 ) ) )
      {
        isValid = false;
      }

      return isValid;
    }
    /// <summary>
    /// Null fails, and more than 10 characters fails. An empty string passes, which is how the
    /// defaults are stored. For example, "1000" passes and "12345678901" fails.
    /// </summary>
    protected bool IsValidTIMP017ProcessingFILTER_3_FILTER_3_FCY( string timp017processingfilter_3_filter_3_fcy )
    {
      bool isValid = true;
      if( timp017processingfilter_3_filter_3_fcy == null )
      {
        isValid = false;
      }
      else if( timp017processingfilter_3_filter_3_fcy.Length < ( ( int ) 0 ) )
      {
        isValid = false;
      }
      else if( timp017processingfilter_3_filter_3_fcy.Length > ( ( int ) 10 ) )
      {
        isValid = false;
      }

      return isValid;
    }
    /// <summary>
    /// Same rule as the FCY check, with a 7-character limit equal to GAIN_MaxParameterSize.
    /// </summary>
    protected bool IsValidTIMP017ProcessingFILTER_3_FILTER_3_GAIN( string timp017processingfilter_3_filter_3_gain )
    {
      bool isValid = true;
      if( timp017processingfilter_3_filter_3_gain == null )
      {
        isValid = false;
      }
      else if( timp017processingfilter_3_filter_3_gain.Length < ( ( int ) 0 ) )
      {
        isValid = false;
      }
      else if( timp017processingfilter_3_filter_3_gain.Length > ( ( int ) 7 ) )
      {
        isValid = false;
      }

      return isValid;
    }
    /// <summary>
    /// Same rule as the FCY check, with a 7-character limit equal to SLOPE_MaxParameterSize.
    /// </summary>
    protected bool IsValidTIMP017ProcessingFILTER_3_FILTER_3_SLOPE( string timp017processingfilter_3_filter_3_slope )
    {
      bool isValid = true;
      if( timp017processingfilter_3_filter_3_slope == null )
      {
        isValid = false;
      }
      else if( timp017processingfilter_3_filter_3_slope.Length < ( ( int ) 0 ) )
      {
        isValid = false;
      }
      else if( timp017processingfilter_3_filter_3_slope.Length > ( ( int ) 7 ) )
      {
        isValid = false;
      }

      return isValid;
    }
    /// <summary>
    /// Same rule as the FCY check, with a 3-character limit, so "123" passes and "1234" fails.
    /// </summary>
    protected bool IsValidTIMP017ProcessingFILTER_3_FILTER_3_SFT( string timp017processingfilter_3_filter_3_sft )
    {
      bool isValid = true;
      if( timp017processingfilter_3_filter_3_sft == null )
      {
        isValid = false;
      }
      else if( timp017processingfilter_3_filter_3_sft.Length < ( ( int ) 0 ) )
      {
        isValid = false;
      }
      else if( timp017processingfilter_3_filter_3_sft.Length > ( ( int ) 3 ) )
      {
        isValid = false;
      }

      return isValid;
    }
    /// <summary>
    /// Same rule as the FCY check, with a 7-character limit equal to BW_MaxParameterSize.
    /// </summary>
    protected bool IsValidTIMP017ProcessingFILTER_3_FILTER_3_BW( string timp017processingfilter_3_filter_3_bw )
    {
      bool isValid = true;
      if( timp017processingfilter_3_filter_3_bw == null )
      {
        isValid = false;
      }
      else if( timp017processingfilter_3_filter_3_bw.Length < ( ( int ) 0 ) )
      {
        isValid = false;
      }
      else if( timp017processingfilter_3_filter_3_bw.Length > ( ( int ) 7 ) )
      {
        isValid = false;
      }

      return isValid;
    }
    /// <summary>
    /// Accepts 0, 1 and 2, the range the ENABLE setter clamps into.
    /// </summary>
    protected bool IsValidTIMP017ProcessingFILTER_3_FILTER_3_ENABLE( byte timp017processingfilter_3_filter_3_enable )
    {
      bool isValid = true;
      if( timp017processingfilter_3_filter_3_enable < ( ( byte ) 0 ) )
      {
        isValid = false;
      }
      else if( timp017processingfilter_3_filter_3_enable > ( ( byte ) 2 ) )
      {
        isValid = false;
      }
      else if( ( timp017processingfilter_3_filter_3_enable % 1 != 0 )
            && ( timp017processingfilter_3_filter_3_enable != ( ( byte ) 2 ) ) )
      {
        isValid = false;
      }

      return isValid;
    }
    /// <summary>
    /// Accepts 0 through 4294967040. That upper bound lies below UInt32.MaxValue (4294967295), so
    /// the ID setter can clamp larger values down to it.
    /// </summary>
    protected bool IsValidID( UInt32 id )
    {
      bool isValid = true;
      if( id < ( ( UInt32 ) 0 ) )
      {
        isValid = false;
      }
      else if( id > ( ( UInt32 ) 4294967040 ) )
      {
        isValid = false;
      }
      else if( ( id % 1 != 0 )
            && ( id != ( ( UInt32 ) 4294967040 ) ) )
      {
        isValid = false;
      }

      return isValid;
    }
    /// <summary>
    /// Null fails. Any text up to 255 characters passes, including the empty default.
    /// </summary>
    protected bool IsValidRmrLabel( string rmrlabel )
    {
      bool isValid = true;
      if( rmrlabel == null )
      {
        isValid = false;
      }
      else if( rmrlabel.Length < ( ( int ) 0 ) )
      {
        isValid = false;
      }
      else if( rmrlabel.Length > ( ( int ) 255 ) )
      {
        isValid = false;
      }

      return isValid;
    }
    /// <summary>
    /// Same rule as RmrLabel: null fails, and up to 255 characters passes.
    /// </summary>
    protected bool IsValidRmrType( string rmrtype )
    {
      bool isValid = true;
      if( rmrtype == null )
      {
        isValid = false;
      }
      else if( rmrtype.Length < ( ( int ) 0 ) )
      {
        isValid = false;
      }
      else if( rmrtype.Length > ( ( int ) 255 ) )
      {
        isValid = false;
      }

      return isValid;
    }

    // INotifyPropertyChanged interface
    public virtual event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Fires only when at least one handler is attached and notifications are on. Each setter
    /// passes its property name as a literal string, so renaming a property means updating that
    /// literal too.
    /// </summary>
    protected virtual void OnPropertyChanged( string name )
    {
      if( PropertyChanged != null && _SendNotification == true )
      {
        PropertyChanged( this, new PropertyChangedEventArgs( name ) );
      }
    }

  }
}
