/*
 * Keeps one block of settings in a private struct: a type byte clamped to 0–11, an enable byte
 * clamped to 0–2, five short text fields, a numeric ID and two labels. Each property validates or
 * clamps a new value before storing it, then raises PropertyChanged. The values go out as config
 * lines, single-value macro strings, or a fixed-width command payload, and SetEPACommandPayload
 * parses that payload back. The static ParameterNumber and MaxParameterSize members give each
 * field's number and width in those forms. The payload writer and reader must keep the same field
 * order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
  public class CHUD001HProcessingFILTER_1 : INotifyPropertyChanged
  {
    /// <summary>
    /// Holds every value the properties expose. The class keeps one copy in
    /// _HUD001HProcessingFILTER_1 and reads and writes its fields in place through that field, so
    /// Equals and the validators see the stored values directly.
    /// </summary>
    [StructLayout( LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto )]
    struct SHUD001HProcessingFILTER_1
    {
      public byte HUD001HProcessingFILTER_1_FILTER_1_TYPE;
      public string HUD001HProcessingFILTER_1_FILTER_1_FCY;
      public string HUD001HProcessingFILTER_1_FILTER_1_GAIN;
      public string HUD001HProcessingFILTER_1_FILTER_1_SLOPE;
      public string HUD001HProcessingFILTER_1_FILTER_1_SFT;
      public string HUD001HProcessingFILTER_1_FILTER_1_BW;
      public byte HUD001HProcessingFILTER_1_FILTER_1_ENABLE;
      public uint ID;
      public string RmrLabel;
      public string RmrType;
    };

    /// <summary>
    /// The only store for the property values. Strings are made non-null by the constructor before
    /// SetDefaultValues runs.
    /// </summary>
    private SHUD001HProcessingFILTER_1 _HUD001HProcessingFILTER_1;
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

    /// <summary>
    /// Checked both in each setter and again in OnPropertyChanged, so setting it to false through
    /// SetSendNotification silences every property event until it is turned back on.
    /// </summary>
    protected bool _SendNotification = true;

    /// <summary>
    /// ParameterNumber is the number written after the block number 4 in config lines, and the case
    /// label in GetEPAMacroString. MaxParameterSize is this field's character width in the command
    /// payload.
    /// </summary>
    public static uint HUD001HProcessingFILTER_1_FILTER_1_TYPE_ParameterNumber { get { return 1; } }
    public static uint HUD001HProcessingFILTER_1_FILTER_1_TYPE_MaxParameterSize { get { return 3; } }

    public static uint HUD001HProcessingFILTER_1_FILTER_1_TYPE_PropertyID { get { return 2716; } }

    /// <summary>
    /// Values above 11 are lowered to 11 before validation, so out-of-range input is stored as the
    /// top value rather than dropped. For example, setting 20 stores 11.
    /// </summary>
    public byte HUD001HProcessingFILTER_1_FILTER_1_TYPE
    {
      get { return _HUD001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_TYPE; }
      set
      {
        // When the value equals the stored one, nothing is written, but the notification below is
        // still raised.
        if ( value != _HUD001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_TYPE )
        {
          byte val = value;
          if ( val < 0 )
          {
            val = 0;
          }
          if ( val > 11 )
          {
            val = 11;
          }

          // With the clamp above, every byte reaching this check falls within 0–11 and passes, so
          // the store always happens.
          if ( IsValidHUD001HProcessingFILTER_1_FILTER_1_TYPE(val) == true )
          {
            _HUD001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_TYPE = val;
          }

        }
        // Runs whether or not the value changed or was accepted, so listeners are told even when
        // the old value is kept.
        if ( _SendNotification == true )
          OnPropertyChanged( "HUD001HProcessingFILTER_1_FILTER_1_TYPE" );
      }
    }

    public static uint HUD001HProcessingFILTER_1_FILTER_1_FCY_ParameterNumber { get { return 2; } }
    public static uint HUD001HProcessingFILTER_1_FILTER_1_FCY_MaxParameterSize { get { return 10; } }

    public static uint HUD001HProcessingFILTER_1_FILTER_1_FCY_PropertyID { get { return 2717; } }

    public string HUD001HProcessingFILTER_1_FILTER_1_FCY
    {
      get { return _HUD001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_FCY; }
      set
      {
        // String comparison here is by content, so assigning an equal string skips validation and
        // the store.
        if ( value != _HUD001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_FCY )
        {
          string val = value;

          // Rejects null and any string longer than 10 characters. For example, "12345678901" (11
          // characters) is dropped silently, the old value stays, and the event below still fires.
          if ( IsValidHUD001HProcessingFILTER_1_FILTER_1_FCY(val) == true )
          {
            _HUD001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_FCY = val;
          }
        }
        if ( _SendNotification == true )
          OnPropertyChanged( "HUD001HProcessingFILTER_1_FILTER_1_FCY" );
      }
    }

    public static uint HUD001HProcessingFILTER_1_FILTER_1_GAIN_ParameterNumber { get { return 3; } }
    public static uint HUD001HProcessingFILTER_1_FILTER_1_GAIN_MaxParameterSize { get { return 7; } }

    public static uint HUD001HProcessingFILTER_1_FILTER_1_GAIN_PropertyID { get { return 2718; } }

    public string HUD001HProcessingFILTER_1_FILTER_1_GAIN
    {
      get { return _HUD001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_GAIN; }
      set
      {
        if ( value != _HUD001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_GAIN )
        {
          string val = value;

          // GAIN accepts up to 7 characters, matching its MaxParameterSize, so the payload writer
          // never has to cut it.
          if ( IsValidHUD001HProcessingFILTER_1_FILTER_1_GAIN(val) == true )
          {
            _HUD001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_GAIN = val;
          }
        }
        if ( _SendNotification == true )
          OnPropertyChanged( "HUD001HProcessingFILTER_1_FILTER_1_GAIN" );
      }
    }

    public static uint HUD001HProcessingFILTER_1_FILTER_1_SLOPE_ParameterNumber { get { return 4; } }
    public static uint HUD001HProcessingFILTER_1_FILTER_1_SLOPE_MaxParameterSize { get { return 7; } }

    public static uint HUD001HProcessingFILTER_1_FILTER_1_SLOPE_PropertyID { get { return 2719; } }

    public string HUD001HProcessingFILTER_1_FILTER_1_SLOPE
    {
      get { return _HUD001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_SLOPE; }
      set
      {
        if ( value != _HUD001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_SLOPE )
        {
          string val = value;

          // SLOPE is limited to 7 characters by its validator; longer input leaves the stored
          // value unchanged.
          if ( IsValidHUD001HProcessingFILTER_1_FILTER_1_SLOPE(val) == true )
          {
            _HUD001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_SLOPE = val;
          }
        }
        if ( _SendNotification == true )
          OnPropertyChanged( "HUD001HProcessingFILTER_1_FILTER_1_SLOPE" );
      }
    }

    public static uint HUD001HProcessingFILTER_1_FILTER_1_SFT_ParameterNumber { get { return 5; } }
    public static uint HUD001HProcessingFILTER_1_FILTER_1_SFT_MaxParameterSize { get { return 3; } }

    public static uint HUD001HProcessingFILTER_1_FILTER_1_SFT_PropertyID { get { return 2720; } }

    public string HUD001HProcessingFILTER_1_FILTER_1_SFT
    {
      get { return _HUD001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_SFT; }
      set
      {
        if ( value != _HUD001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_SFT )
        {
          string val = value;

          // SFT is limited to 3 characters, the narrowest text field in the payload.
          if ( IsValidHUD001HProcessingFILTER_1_FILTER_1_SFT(val) == true )
          {
            _HUD001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_SFT = val;
          }
        }
        if ( _SendNotification == true )
          OnPropertyChanged( "HUD001HProcessingFILTER_1_FILTER_1_SFT" );
      }
    }

    public static uint HUD001HProcessingFILTER_1_FILTER_1_BW_ParameterNumber { get { return 6; } }
    public static uint HUD001HProcessingFILTER_1_FILTER_1_BW_MaxParameterSize { get { return 7; } }

    public static uint HUD001HProcessingFILTER_1_FILTER_1_BW_PropertyID { get { return 2721; } }

    public string HUD001HProcessingFILTER_1_FILTER_1_BW
    {
      get { return _HUD001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_BW; }
      set
      {
        if ( value != _HUD001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_BW )
        {
          string val = value;

          // BW is limited to 7 characters; null or longer input keeps the previous value.
          if ( IsValidHUD001HProcessingFILTER_1_FILTER_1_BW(val) == true )
          {
            _HUD001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_BW = val;
          }
        }
        if ( _SendNotification == true )
          OnPropertyChanged( "HUD001HProcessingFILTER_1_FILTER_1_BW" );
      }
    }

    /// <summary>
    /// The width of 6 is the payload width for this field, although the stored value is at most 2.
    /// </summary>
    public static uint HUD001HProcessingFILTER_1_FILTER_1_ENABLE_ParameterNumber { get { return 7; } }
    public static uint HUD001HProcessingFILTER_1_FILTER_1_ENABLE_MaxParameterSize { get { return 6; } }

    public static uint HUD001HProcessingFILTER_1_FILTER_1_ENABLE_PropertyID { get { return 2722; } }

    public byte HUD001HProcessingFILTER_1_FILTER_1_ENABLE
    {
      get { return _HUD001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_ENABLE; }
      set
      {
        if ( value != _HUD001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_ENABLE )
        {
          byte val = value;
          if ( val < 0 )
          {
            val = 0;
          }
          // Values above 2 are lowered to 2, so setting 5 stores 2.
          if ( val > 2 )
          {
            val = 2;
          }

          if ( IsValidHUD001HProcessingFILTER_1_FILTER_1_ENABLE(val) == true )
          {
            _HUD001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_ENABLE = val;
          }

        }
        if ( _SendNotification == true )
          OnPropertyChanged( "HUD001HProcessingFILTER_1_FILTER_1_ENABLE" );
      }
    }

    /// <summary>
    /// ID, RmrLabel and RmrType have parameter number 0 and width 0. They never appear as a
    /// numbered parameter or in the command payload, and their width adds nothing to
    /// GetEPAPayloadLength.
    /// </summary>
    public static uint ID_ParameterNumber { get { return 0; } }
    public static uint ID_MaxParameterSize { get { return 0; } }

    public static uint ID_PropertyID { get { return 5480; } }

    public uint ID
    {
      get { return _HUD001HProcessingFILTER_1.ID; }
      set
      {
        if ( value != _HUD001HProcessingFILTER_1.ID )
        {
          uint val = value;
          if ( val < 0 )
          {
            val = 0;
          }
          // Clamps at 4294967040, so any larger uint is stored as 4294967040.
          if ( val > 4294967040 )
          {
            val = 4294967040;
          }

          if ( IsValidID(val) == true )
          {
            _HUD001HProcessingFILTER_1.ID = val;
          }

        }
        if ( _SendNotification == true )
          OnPropertyChanged( "ID" );
      }
    }

    public static uint RmrLabel_ParameterNumber { get { return 0; } }
    public static uint RmrLabel_MaxParameterSize { get { return 0; } }

    public static uint RmrLabel_PropertyID { get { return 65538; } }

    public string RmrLabel
    {
      get { return _HUD001HProcessingFILTER_1.RmrLabel; }
      set
      {
        if ( value != _HUD001HProcessingFILTER_1.RmrLabel )
        {
          string val = value;

          // Labels up to 255 characters are accepted; null is rejected and the previous label is
          // kept.
          if ( IsValidRmrLabel(val) == true )
          {
            _HUD001HProcessingFILTER_1.RmrLabel = val;
          }
        }
        if ( _SendNotification == true )
          OnPropertyChanged( "RmrLabel" );
      }
    }

    public static uint RmrType_ParameterNumber { get { return 0; } }
    public static uint RmrType_MaxParameterSize { get { return 0; } }

    public static uint RmrType_PropertyID { get { return 65539; } }

    public string RmrType
    {
      get { return _HUD001HProcessingFILTER_1.RmrType; }
      set
      {
        if ( value != _HUD001HProcessingFILTER_1.RmrType )
        {
          string val = value;

          // Same 255-character limit and null rejection as RmrLabel.
          if ( IsValidRmrType(val) == true )
          {
            _HUD001HProcessingFILTER_1.RmrType = val;
          }
        }
        if ( _SendNotification == true )
          OnPropertyChanged( "RmrType" );
      }
    }

    /// <summary>
    /// Sets every string field to empty before the virtual SetDefaultValues runs, so the strings
    /// are non-null even if an override skips some of them. Any null an override assigns is
    /// rejected by the setters.
    /// </summary>
    public CHUD001HProcessingFILTER_1()
    {
      _HUD001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_FCY = string.Empty;
      _HUD001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_GAIN = string.Empty;
      _HUD001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_SLOPE = string.Empty;
      _HUD001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_SFT = string.Empty;
      _HUD001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_BW = string.Empty;
      _HUD001HProcessingFILTER_1.RmrLabel = string.Empty;
      _HUD001HProcessingFILTER_1.RmrType = string.Empty;
      // Goes through the property setters, so defaults pass the same clamping and validation as
      // any later assignment. No subscriber can exist yet, so no event reaches anyone.
      SetDefaultValues();
    }

    /// <summary>
    /// Builds the defaults first, then copies through the setters, so the copy passes validation
    /// again. A null argument throws NullReferenceException on the first property read in
    /// SetValues.
    /// </summary>
    public CHUD001HProcessingFILTER_1( CHUD001HProcessingFILTER_1 hud001HProcessingFILTER_1 )
      : this()
    {
      SetValues( hud001HProcessingFILTER_1 );
    }

    ~CHUD001HProcessingFILTER_1()
    {
    }

    /// <summary>
    /// Assigning "" to a string that is already empty hits the equality check and stores nothing,
    /// but on an existing object it still raises PropertyChanged for each property.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      HUD001HProcessingFILTER_1_FILTER_1_TYPE = 0;
      HUD001HProcessingFILTER_1_FILTER_1_FCY = "";
      HUD001HProcessingFILTER_1_FILTER_1_GAIN = "";
      HUD001HProcessingFILTER_1_FILTER_1_SLOPE = "";
      HUD001HProcessingFILTER_1_FILTER_1_SFT = "";
      HUD001HProcessingFILTER_1_FILTER_1_BW = "";
      HUD001HProcessingFILTER_1_FILTER_1_ENABLE = 0;
      ID = 0;
      RmrLabel = "";
      RmrType = "";
    }

    /// <summary>
    /// Copies field by field through the setters, raising one event per property while
    /// notifications are on. Wrap the call with SetSendNotification(false) to silence them.
    /// </summary>
    public void SetValues( CHUD001HProcessingFILTER_1 hud001HProcessingFILTER_1 )
    {
      HUD001HProcessingFILTER_1_FILTER_1_TYPE = hud001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_TYPE;
      HUD001HProcessingFILTER_1_FILTER_1_FCY = hud001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_FCY;
      HUD001HProcessingFILTER_1_FILTER_1_GAIN = hud001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_GAIN;
      HUD001HProcessingFILTER_1_FILTER_1_SLOPE = hud001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_SLOPE;
      HUD001HProcessingFILTER_1_FILTER_1_SFT = hud001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_SFT;
      HUD001HProcessingFILTER_1_FILTER_1_BW = hud001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_BW;
      HUD001HProcessingFILTER_1_FILTER_1_ENABLE = hud001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_ENABLE;
      ID = hud001HProcessingFILTER_1.ID;
      RmrLabel = hud001HProcessingFILTER_1.RmrLabel;
      RmrType = hud001HProcessingFILTER_1.RmrType;
    }

    /// <summary>
    /// Compares all ten stored struct fields by value; strings are compared by content. A null or a
    /// different type makes the is-check fail, so the result is false.
    /// </summary>
    public override bool Equals( Object other )
    {
      return ( other is CHUD001HProcessingFILTER_1 &&
          (
          ( _HUD001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_TYPE == ((CHUD001HProcessingFILTER_1)other)._HUD001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_TYPE ) &&
          ( _HUD001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_FCY == ((CHUD001HProcessingFILTER_1)other)._HUD001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_FCY ) &&
          ( _HUD001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_GAIN == ((CHUD001HProcessingFILTER_1)other)._HUD001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_GAIN ) &&
          ( _HUD001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_SLOPE == ((CHUD001HProcessingFILTER_1)other)._HUD001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_SLOPE ) &&
          ( _HUD001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_SFT == ((CHUD001HProcessingFILTER_1)other)._HUD001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_SFT ) &&
          ( _HUD001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_BW == ((CHUD001HProcessingFILTER_1)other)._HUD001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_BW ) &&
          ( _HUD001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_ENABLE == ((CHUD001HProcessingFILTER_1)other)._HUD001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_ENABLE ) &&
          ( _HUD001HProcessingFILTER_1.ID == ((CHUD001HProcessingFILTER_1)other)._HUD001HProcessingFILTER_1.ID ) &&
          ( _HUD001HProcessingFILTER_1.RmrLabel == ((CHUD001HProcessingFILTER_1)other)._HUD001HProcessingFILTER_1.RmrLabel ) &&
          ( _HUD001HProcessingFILTER_1.RmrType == ((CHUD001HProcessingFILTER_1)other)._HUD001HProcessingFILTER_1.RmrType ) )
          );
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    /// <summary>
    /// Returns true as soon as any one field passes its check, and false only when every check
    /// fails. For a default-constructed object, TYPE 0 passes, so the result is true.
    /// </summary>
    public virtual bool IsValid()
    {
      return (
          ( IsValidHUD001HProcessingFILTER_1_FILTER_1_TYPE(_HUD001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_TYPE) == true ) ||
          ( IsValidHUD001HProcessingFILTER_1_FILTER_1_FCY(_HUD001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_FCY) == true ) ||
          ( IsValidHUD001HProcessingFILTER_1_FILTER_1_GAIN(_HUD001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_GAIN) == true ) ||
          ( IsValidHUD001HProcessingFILTER_1_FILTER_1_SLOPE(_HUD001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_SLOPE) == true ) ||
          ( IsValidHUD001HProcessingFILTER_1_FILTER_1_SFT(_HUD001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_SFT) == true ) ||
          ( IsValidHUD001HProcessingFILTER_1_FILTER_1_BW(_HUD001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_BW) == true ) ||
          ( IsValidHUD001HProcessingFILTER_1_FILTER_1_ENABLE(_HUD001HProcessingFILTER_1.HUD001HProcessingFILTER_1_FILTER_1_ENABLE) == true ) ||
        ( IsValidID(_HUD001HProcessingFILTER_1.ID) == true ) ||
        ( IsValidRmrLabel(_HUD001HProcessingFILTER_1.RmrLabel) == true ) ||
        ( IsValidRmrType(_HUD001HProcessingFILTER_1.RmrType) == true )
        );
    }

    /// <summary>
    /// Builds the prefix "4,{ID}," and passes it to the overload. With ID 7 the prefix is "4,7,".
    /// </summary>
    public virtual void GetEPAConfigString( ref string configString )
    {
      string beginning = string.Format( "{0},{1}," , (UInt16)4 , ID );
      GetEPAConfigString( beginning , ref configString );
    }

    /// <summary>
    /// Appends to configString rather than replacing it, so one string can gather several blocks.
    /// Each of the seven lines is the prefix, the block number 4, the parameter number and the
    /// value. With prefix "4,7," and TYPE 3, the first line is "4,7,4,1,3" followed by CRLF.
    /// </summary>
    public virtual void GetEPAConfigString( string configBeginning , ref string configString )

    {
      // The parameter numbers 1 to 7 used on these lines match the ParameterNumber properties and
      // the cases in GetEPAMacroString.
      configString += string.Format( "{0}{1},{2},{3}\r\n" , configBeginning , 4 , 1 , HUD001HProcessingFILTER_1_FILTER_1_TYPE );
      configString += string.Format( "{0}{1},{2},{3}\r\n" , configBeginning , 4 , 2 , HUD001HProcessingFILTER_1_FILTER_1_FCY );
      configString += string.Format( "{0}{1},{2},{3}\r\n" , configBeginning , 4 , 3 , HUD001HProcessingFILTER_1_FILTER_1_GAIN );
      configString += string.Format( "{0}{1},{2},{3}\r\n" , configBeginning , 4 , 4 , HUD001HProcessingFILTER_1_FILTER_1_SLOPE );
      configString += string.Format( "{0}{1},{2},{3}\r\n" , configBeginning , 4 , 5 , HUD001HProcessingFILTER_1_FILTER_1_SFT );
      configString += string.Format( "{0}{1},{2},{3}\r\n" , configBeginning , 4 , 6 , HUD001HProcessingFILTER_1_FILTER_1_BW );
      configString += string.Format( "{0}{1},{2},{3}\r\n" , configBeginning , 4 , 7 , HUD001HProcessingFILTER_1_FILTER_1_ENABLE );
    }

    /// <summary>
    /// Overwrites configString instead of appending. With ID 7 the result is "4,7".
    /// </summary>
    public virtual void GetEPAGroupConfigString( ref string configString )
    {
      configString = string.Format( "{0},{1}" , (UInt16)4 , ID );
    }

    /// <summary>
    /// Produces "prefix,value" for one field, chosen by block and parameter number. For example,
    /// prefix "M", block 4, parameter 3 and GAIN "2.5" give "M,2.5".
    /// </summary>
    public virtual void GetEPAMacroString( string prefix , uint subBlockNumber , uint parameterNumber , ref string macrostring )
    {
      // Cleared first, so any other block number, or a parameter outside 1–7, leaves macrostring
      // empty.
      macrostring = string.Empty;

      string hardwarerequest = string.Format( "{0},{1},{2}," , prefix , subBlockNumber , parameterNumber );
      if ( subBlockNumber == 4 )
      {
        switch ( parameterNumber )
        {
          case 1 : macrostring = string.Format( "{0},{1}" , prefix , HUD001HProcessingFILTER_1_FILTER_1_TYPE ); break;
          case 2 : macrostring = string.Format( "{0},{1}" , prefix , HUD001HProcessingFILTER_1_FILTER_1_FCY ); break;
          case 3 : macrostring = string.Format( "{0},{1}" , prefix , HUD001HProcessingFILTER_1_FILTER_1_GAIN ); break;
          case 4 : macrostring = string.Format( "{0},{1}" , prefix , HUD001HProcessingFILTER_1_FILTER_1_SLOPE ); break;
          case 5 : macrostring = string.Format( "{0},{1}" , prefix , HUD001HProcessingFILTER_1_FILTER_1_SFT ); break;
          case 6 : macrostring = string.Format( "{0},{1}" , prefix , HUD001HProcessingFILTER_1_FILTER_1_BW ); break;
          case 7 : macrostring = string.Format( "{0},{1}" , prefix , HUD001HProcessingFILTER_1_FILTER_1_ENABLE ); break;
          default : break;
        }
      }
    }

    /// <summary>
    /// Adds up the MaxParameterSize widths: 3+10+7+7+3+7+6+0 = 43. The result is the character
    /// count the payload methods lay out.
    /// </summary>
    public virtual void GetEPAPayloadLength( ref string payloadLength )
    {
      uint totalSize =
          HUD001HProcessingFILTER_1_FILTER_1_TYPE_MaxParameterSize +
          HUD001HProcessingFILTER_1_FILTER_1_FCY_MaxParameterSize +
          HUD001HProcessingFILTER_1_FILTER_1_GAIN_MaxParameterSize +
          HUD001HProcessingFILTER_1_FILTER_1_SLOPE_MaxParameterSize +
          HUD001HProcessingFILTER_1_FILTER_1_SFT_MaxParameterSize +
          HUD001HProcessingFILTER_1_FILTER_1_BW_MaxParameterSize +
          HUD001HProcessingFILTER_1_FILTER_1_ENABLE_MaxParameterSize +
          ID_MaxParameterSize;
      payloadLength = string.Format( "{0}" , totalSize );
    }

    /// <summary>
    /// Appends to the existing payload and does not clear it first, so the caller must pass an
    /// empty string to get this block alone. The numeric fields go through C1Packet with their
    /// MaxParameterSize widths. The text fields are padded with NUL characters to their
    /// MaxParameterSize widths.
    /// </summary>
    public virtual void GetEPACommandPayload( ref string payload )
    {
      // The field order written here, TYPE, FCY, GAIN, SLOPE, SFT, BW, ENABLE, is the order
      // SetEPACommandPayload reads back. Changing one side means changing the other. The third
      // argument is the number of decimal digits in the value.
      payload += C1Packet.ConvertNumberToString( HUD001HProcessingFILTER_1_FILTER_1_TYPE , HUD001HProcessingFILTER_1_FILTER_1_TYPE_MaxParameterSize , HUD001HProcessingFILTER_1_FILTER_1_TYPE.ToString().Length );
      // PadRight never shortens a string. The FCY validator keeps the stored value at 10
      // characters or fewer, so this field is exactly 10 wide. The same holds for the following
      // text fields and their widths.
      payload += HUD001HProcessingFILTER_1_FILTER_1_FCY.PadRight( (int)HUD001HProcessingFILTER_1_FILTER_1_FCY_MaxParameterSize , '\0' );
      payload += HUD001HProcessingFILTER_1_FILTER_1_GAIN.PadRight( (int)HUD001HProcessingFILTER_1_FILTER_1_GAIN_MaxParameterSize , '\0' );
      payload += HUD001HProcessingFILTER_1_FILTER_1_SLOPE.PadRight( (int)HUD001HProcessingFILTER_1_FILTER_1_SLOPE_MaxParameterSize , '\0' );
      payload += HUD001HProcessingFILTER_1_FILTER_1_SFT.PadRight( (int)HUD001HProcessingFILTER_1_FILTER_1_SFT_MaxParameterSize , '\0' );
      payload += HUD001HProcessingFILTER_1_FILTER_1_BW.PadRight( (int)HUD001HProcessingFILTER_1_FILTER_1_BW_MaxParameterSize , '\0' );
      // ENABLE goes through the same numeric conversion as TYPE, but with a width of 6.
      payload += C1Packet.ConvertNumberToString( HUD001HProcessingFILTER_1_FILTER_1_ENABLE , HUD001HProcessingFILTER_1_FILTER_1_ENABLE_MaxParameterSize , HUD001HProcessingFILTER_1_FILTER_1_ENABLE.ToString().Length );
    }

    /// <summary>
    /// Reads the layout written by GetEPACommandPayload, starting at offset 0. A payload shorter
    /// than the layout makes Substring throw ArgumentOutOfRangeException. Each value is stored
    /// through its setter, so clamping and validation apply.
    /// </summary>
    public virtual void SetEPACommandPayload( string payload )
    {
      int position = 0;
      // position is passed by ref so the helper can move it past the field it reads. The text
      // fields after it then advance position by hand. Convert.ToByte throws OverflowException for
      // a number above 255; values from 12 to 255 are stored as 11 by the setter.
      HUD001HProcessingFILTER_1_FILTER_1_TYPE = Convert.ToByte( C1Packet.ConvertStringToNumber( payload , ref position , HUD001HProcessingFILTER_1_FILTER_1_TYPE_MaxParameterSize ) );
      // The hard-coded lengths 10, 7, 7, 3 and 7 must match the MaxParameterSize widths.
      // Trim('\0') strips NUL padding from both ends, so a field that was empty comes back as "".
      HUD001HProcessingFILTER_1_FILTER_1_FCY = payload.Substring( position , 10 ).Trim( '\0' );
      position += 10;
      HUD001HProcessingFILTER_1_FILTER_1_GAIN = payload.Substring( position , 7 ).Trim( '\0' );
      position += 7;
      HUD001HProcessingFILTER_1_FILTER_1_SLOPE = payload.Substring( position , 7 ).Trim( '\0' );
      position += 7;
      HUD001HProcessingFILTER_1_FILTER_1_SFT = payload.Substring( position , 3 ).Trim( '\0' );
      position += 3;
      HUD001HProcessingFILTER_1_FILTER_1_BW = payload.Substring( position , 7 ).Trim( '\0' );
      position += 7;
      // Reads ENABLE with its 6-character width; a parsed value above 2 is stored as 2.
      HUD001HProcessingFILTER_1_FILTER_1_ENABLE = Convert.ToByte( C1Packet.ConvertStringToNumber( payload , ref position , HUD001HProcessingFILTER_1_FILTER_1_ENABLE_MaxParameterSize ) );
    }

    /// <summary>
    /// Raised through OnPropertyChanged with the property's name after each setter runs, including
    /// setters that stored nothing.
    /// </summary>
    public virtual event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Checks _SendNotification a second time, so subclasses calling this directly are silenced as
    /// well. A null handler means no subscribers and nothing is raised.
    /// </summary>
    protected virtual void OnPropertyChanged( string name )
    {
      if ( PropertyChanged != null && _SendNotification == true )
      {
        PropertyChanged( this , new PropertyChangedEventArgs( name ) );
      }
    }

    /// <summary>
    /// Called with no argument, it turns notifications back on.
    /// </summary>
    public virtual void SetSendNotification( bool send = true )
    {
      _SendNotification = send;
    }

    /// <summary>
    /// Accepts 0 through 11. The TYPE setter clamps before calling this, so only direct callers
    /// such as IsValid can reach it with other values.
    /// </summary>
    protected bool IsValidHUD001HProcessingFILTER_1_FILTER_1_TYPE( byte hud001HProcessingFILTER_1_FILTER_1_type )
    {
      bool valid = true;

      if ( ( hud001HProcessingFILTER_1_FILTER_1_type < 0 ) || ( hud001HProcessingFILTER_1_FILTER_1_type > 11 ) )
      {
        valid = false;
      }
      else if ( ( hud001HProcessingFILTER_1_FILTER_1_type % 1 != 0 ) && ( hud001HProcessingFILTER_1_FILTER_1_type != 11 ) )
      {
        valid = false;
      }

      return valid;
    }
    /// <summary>
    /// Accepts empty strings; rejects null and anything over 10 characters, the FCY payload width.
    /// </summary>
    protected bool IsValidHUD001HProcessingFILTER_1_FILTER_1_FCY( string hud001HProcessingFILTER_1_FILTER_1_fcy )
    {
      bool valid = true;

      if ( ( ( hud001HProcessingFILTER_1_FILTER_1_fcy == null ) || ( hud001HProcessingFILTER_1_FILTER_1_fcy.Length < 0 ) || ( hud001HProcessingFILTER_1_FILTER_1_fcy.Length > 10 ) ) )
        valid = false;

      return valid;
    }
    /// <summary>
    /// Up to 7 characters, matching GAIN's payload width.
    /// </summary>
    protected bool IsValidHUD001HProcessingFILTER_1_FILTER_1_GAIN( string hud001HProcessingFILTER_1_FILTER_1_gain )
    {
      bool valid = true;

      if ( ( ( hud001HProcessingFILTER_1_FILTER_1_gain == null ) || ( hud001HProcessingFILTER_1_FILTER_1_gain.Length < 0 ) || ( hud001HProcessingFILTER_1_FILTER_1_gain.Length > 7 ) ) )
        valid = false;

      return valid;
    }
    /// <summary>
    /// Up to 7 characters, matching SLOPE's payload width.
    /// </summary>
    protected bool IsValidHUD001HProcessingFILTER_1_FILTER_1_SLOPE( string hud001HProcessingFILTER_1_FILTER_1_slope )
    {
      bool valid = true;

      if ( ( ( hud001HProcessingFILTER_1_FILTER_1_slope == null ) || ( hud001HProcessingFILTER_1_FILTER_1_slope.Length < 0 ) || ( hud001HProcessingFILTER_1_FILTER_1_slope.Length > 7 ) ) )
        valid = false;

      return valid;
    }
    /// <summary>
    /// Up to 3 characters, matching SFT's payload width.
    /// </summary>
    protected bool IsValidHUD001HProcessingFILTER_1_FILTER_1_SFT( string hud001HProcessingFILTER_1_FILTER_1_sft )
    {
      bool valid = true;

      if ( ( ( hud001HProcessingFILTER_1_FILTER_1_sft == null ) || ( hud001HProcessingFILTER_1_FILTER_1_sft.Length < 0 ) || ( hud001HProcessingFILTER_1_FILTER_1_sft.Length > 3 ) ) )
        valid = false;

      return valid;
    }
    /// <summary>
    /// Up to 7 characters, matching BW's payload width.
    /// </summary>
    protected bool IsValidHUD001HProcessingFILTER_1_FILTER_1_BW( string hud001HProcessingFILTER_1_FILTER_1_bw )
    {
      bool valid = true;

      if ( ( ( hud001HProcessingFILTER_1_FILTER_1_bw == null ) || ( hud001HProcessingFILTER_1_FILTER_1_bw.Length < 0 ) || ( hud001HProcessingFILTER_1_FILTER_1_bw.Length > 7 ) ) )
        valid = false;

      return valid;
    }
    /// <summary>
    /// Accepts 0 through 2, the same range the ENABLE setter clamps to.
    /// </summary>
    protected bool IsValidHUD001HProcessingFILTER_1_FILTER_1_ENABLE( byte hud001HProcessingFILTER_1_FILTER_1_enable )
    {
      bool valid = true;

      if ( ( hud001HProcessingFILTER_1_FILTER_1_enable < 0 ) || ( hud001HProcessingFILTER_1_FILTER_1_enable > 2 ) )
      {
        valid = false;
      }
      else if ( ( hud001HProcessingFILTER_1_FILTER_1_enable % 1 != 0 ) && ( hud001HProcessingFILTER_1_FILTER_1_enable != 2 ) )
      {
        valid = false;
      }

      return valid;
    }
    /// <summary>
    /// Accepts 0 through 4294967040, the same ceiling the ID setter clamps to.
    /// </summary>
    protected bool IsValidID( uint id )
    {
      bool valid = true;

      if ( ( id < 0 ) || ( id > 4294967040 ) )
      {
        valid = false;
      }
      else if ( ( id % 1 != 0 ) && ( id != 4294967040 ) )
      {
        valid = false;
      }

      return valid;
    }
    /// <summary>
    /// Accepts empty and up to 255 characters; null is rejected.
    /// </summary>
    protected bool IsValidRmrLabel( string rmrlabel )
    {
      bool valid = true;

      if ( ( ( rmrlabel == null ) || ( rmrlabel.Length < 0 ) || ( rmrlabel.Length > 255 ) ) )
        valid = false;

      return valid;
    }
    /// <summary>
    /// Same rule as IsValidRmrLabel: non-null and at most 255 characters.
    /// </summary>
    protected bool IsValidRmrType( string rmrtype )
    {
      bool valid = true;

      if ( ( ( rmrtype == null ) || ( rmrtype.Length < 0 ) || ( rmrtype.Length > 255 ) ) )
        valid = false;

      return valid;
    }

  }

}
