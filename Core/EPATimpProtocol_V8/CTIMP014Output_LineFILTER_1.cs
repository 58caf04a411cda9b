/*
 * Holds the settings of one output-line filter (TYPE, FCY, GAIN, SLOPE, SFT, BW, ENABLE) plus an
 * ID and two label strings, and converts them to and from several text forms. All values live in
 * one private struct. Each property setter clamps numbers, runs a per-field validator, stores only
 * values that pass, and then raises PropertyChanged while notifications are on. Static per-field
 * metadata (parameter number, maximum size, property ID) shapes the output: config lines keyed by
 * parameter number, a single-value macro string, a payload length, and a fixed-width command
 * payload that SetEPACommandPayload reads back in the same field order. To load many values
 * quietly, call SetSendNotification(false) first and turn notifications back on afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
/// <summary>
/// Each instance owns one copy of the filter values. Copying goes through SetValues, so a copy
/// passes through the same setter checks as any other assignment.
/// </summary>
public class CTIMP014Output_LineFILTER_1 : INotifyPropertyChanged {
  /// <summary>
  /// Backing storage for all ten values. After construction only the property setters write to it,
  /// and Equals compares its fields directly instead of going through the getters.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
  private struct STIMP014Output_LineFILTER_1 {
    public Byte TIMP014Output_LineFILTER_1_FILTER_1_TYPE;
    public String TIMP014Output_LineFILTER_1_FILTER_1_FCY;
    public String TIMP014Output_LineFILTER_1_FILTER_1_GAIN;
    public String TIMP014Output_LineFILTER_1_FILTER_1_SLOPE;
    public String TIMP014Output_LineFILTER_1_FILTER_1_SFT;
    public String TIMP014Output_LineFILTER_1_FILTER_1_BW;
    public Byte TIMP014Output_LineFILTER_1_FILTER_1_ENABLE;
    public uint ID;
    public String RmrLabel;
    public String RmrType;
  };
  private STIMP014Output_LineFILTER_1 _TIMP014Output_LineFILTER_1;
  protected List<XElement> _UnknownNodes = new List<XElement>();
  protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
  /// <summary>
  /// Starts true. Each setter and OnPropertyChanged both check it, so setting it false silences
  /// every PropertyChanged event until it is set back.
  /// </summary>
  protected Boolean _SendNotification = true;
  /// <summary>
  /// A new struct's string fields are null. Setting them to empty first means the getters never
  /// return null, even if an override of SetDefaultValues leaves some field untouched. Events
  /// raised during construction have no subscriber yet.
  /// </summary>
  public CTIMP014Output_LineFILTER_1 ()
  {
    _TIMP014Output_LineFILTER_1.TIMP014Output_LineFILTER_1_FILTER_1_FCY = string.Empty;
    _TIMP014Output_LineFILTER_1.TIMP014Output_LineFILTER_1_FILTER_1_GAIN = string.Empty;
    _TIMP014Output_LineFILTER_1.TIMP014Output_LineFILTER_1_FILTER_1_SLOPE = string.Empty;
    _TIMP014Output_LineFILTER_1.TIMP014Output_LineFILTER_1_FILTER_1_SFT = string.Empty;
    _TIMP014Output_LineFILTER_1.TIMP014Output_LineFILTER_1_FILTER_1_BW = string.Empty;
    _TIMP014Output_LineFILTER_1.RmrLabel = string.Empty;
    _TIMP014Output_LineFILTER_1.RmrType = string.Empty;
    // SetDefaultValues is virtual, so a derived override runs here before the derived
    // constructor's body has run.
    SetDefaultValues ();
  }

  ~CTIMP014Output_LineFILTER_1 ()
  {
  }

  /// <summary>
  /// Starts from defaults, then copies every value through the setters. A null argument makes
  /// SetValues throw NullReferenceException.
  /// </summary>
  public CTIMP014Output_LineFILTER_1 (CTIMP014Output_LineFILTER_1 timp014output_linefilter_1) : this ()
  {
    SetValues (timp014output_linefilter_1);
  }

  public Byte TIMP014Output_LineFILTER_1_FILTER_1_TYPE {
    get { return _TIMP014Output_LineFILTER_1.TIMP014Output_LineFILTER_1_FILTER_1_TYPE; }
    // Values above 11 are clamped to 11 before validation, e.g. 15 is stored as 11. Because every
    // value from 0 to 11 passes the validator, any byte ends up stored in some form.
    set { if ( value != _TIMP014Output_LineFILTER_1.TIMP014Output_LineFILTER_1_FILTER_1_TYPE) { Byte value_local = value; if (value_local > 11) value_local = 11; if (value_local < 0) value_local = 0; if ( IsValidTIMP014Output_LineFILTER_1_FILTER_1_TYPE(value_local) ) {
        _TIMP014Output_LineFILTER_1.TIMP014Output_LineFILTER_1_FILTER_1_TYPE = value_local;
      }
    }
    // The notification sits outside the change check. Assigning the same value, or one the
    // validator refuses, therefore still raises PropertyChanged.
    if ( _SendNotification ) OnPropertyChanged( "TIMP014Output_LineFILTER_1_FILTER_1_TYPE" );}
  }
  public String TIMP014Output_LineFILTER_1_FILTER_1_FCY {
    get { return _TIMP014Output_LineFILTER_1.TIMP014Output_LineFILTER_1_FILTER_1_FCY; }
    // A null string or one longer than 10 characters fails the validator and is dropped silently,
    // and the old value stays. For example, an 11-character value leaves FCY unchanged but still
    // raises the event. The limit of 10 equals FCY_MaxParameterSize, so a stored value always fits
    // its payload field.
    set { if ( value != _TIMP014Output_LineFILTER_1.TIMP014Output_LineFILTER_1_FILTER_1_FCY) { String value_local = value; if ( IsValidTIMP014Output_LineFILTER_1_FILTER_1_FCY(value_local) ) {
        _TIMP014Output_LineFILTER_1.TIMP014Output_LineFILTER_1_FILTER_1_FCY = value_local;
      }
    }
    if ( _SendNotification ) OnPropertyChanged( "TIMP014Output_LineFILTER_1_FILTER_1_FCY" );}
  }
  public String TIMP014Output_LineFILTER_1_FILTER_1_GAIN {
    get { return _TIMP014Output_LineFILTER_1.TIMP014Output_LineFILTER_1_FILTER_1_GAIN; }
    // Same pattern as FCY, with a 7-character limit that matches GAIN's payload width.
    set { if ( value != _TIMP014Output_LineFILTER_1.TIMP014Output_LineFILTER_1_FILTER_1_GAIN) { String value_local = value; if ( IsValidTIMP014Output_LineFILTER_1_FILTER_1_GAIN(value_local) ) {
        _TIMP014Output_LineFILTER_1.TIMP014Output_LineFILTER_1_FILTER_1_GAIN = value_local;
      }
    }
    if ( _SendNotification ) OnPropertyChanged( "TIMP014Output_LineFILTER_1_FILTER_1_GAIN" );}
  }
  public String TIMP014Output_LineFILTER_1_FILTER_1_SLOPE {
    get { return _TIMP014Output_LineFILTER_1.TIMP014Output_LineFILTER_1_FILTER_1_SLOPE; }
    // Same pattern, with a 7-character limit that matches SLOPE's payload width.
    set { if ( value != _TIMP014Output_LineFILTER_1.TIMP014Output_LineFILTER_1_FILTER_1_SLOPE) { String value_local = value; if ( IsValidTIMP014Output_LineFILTER_1_FILTER_1_SLOPE(value_local) ) {
        _TIMP014Output_LineFILTER_1.TIMP014Output_LineFILTER_1_FILTER_1_SLOPE = value_local;
      }
    }
    if ( _SendNotification ) OnPropertyChanged( "TIMP014Output_LineFILTER_1_FILTER_1_SLOPE" );}
  }
  public String TIMP014Output_LineFILTER_1_FILTER_1_SFT {
    get { return _TIMP014Output_LineFILTER_1.TIMP014Output_LineFILTER_1_FILTER_1_SFT; }
    // Same pattern, with a 3-character limit that matches SFT's payload width.
    set { if ( value != _TIMP014Output_LineFILTER_1.TIMP014Output_LineFILTER_1_FILTER_1_SFT) { String value_local = value; if ( IsValidTIMP014Output_LineFILTER_1_FILTER_1_SFT(value_local) ) {
        _TIMP014Output_LineFILTER_1.TIMP014Output_LineFILTER_1_FILTER_1_SFT = value_local;
      }
    }
    if ( _SendNotification ) OnPropertyChanged( "TIMP014Output_LineFILTER_1_FILTER_1_SFT" );}
  }
  public String TIMP014Output_LineFILTER_1_FILTER_1_BW {
    get { return _TIMP014Output_LineFILTER_1.TIMP014Output_LineFILTER_1_FILTER_1_BW; }
    // Same pattern, with a 7-character limit that matches BW's payload width.
    set { if ( value != _TIMP014Output_LineFILTER_1.TIMP014Output_LineFILTER_1_FILTER_1_BW) { String value_local = value; if ( IsValidTIMP014Output_LineFILTER_1_FILTER_1_BW(value_local) ) {
        _TIMP014Output_LineFILTER_1.TIMP014Output_LineFILTER_1_FILTER_1_BW = value_local;
      }
    }
    if ( _SendNotification ) OnPropertyChanged( "TIMP014Output_LineFILTER_1_FILTER_1_BW" );}
  }
  public Byte TIMP014Output_LineFILTER_1_FILTER_1_ENABLE {
    get { return _TIMP014Output_LineFILTER_1.TIMP014Output_LineFILTER_1_FILTER_1_ENABLE; }
    // Clamped to at most 2 (e.g. 9 becomes 2) and then accepted, since the validator accepts 0 to
    // 2.
    set { if ( value != _TIMP014Output_LineFILTER_1.TIMP014Output_LineFILTER_1_FILTER_1_ENABLE) { Byte value_local = value; if (value_local > 2) value_local = 2; if (value_local < 0) value_local = 0; if ( IsValidTIMP014Output_LineFILTER_1_FILTER_1_ENABLE(value_local) ) {
        _TIMP014Output_LineFILTER_1.TIMP014Output_LineFILTER_1_FILTER_1_ENABLE = value_local;
      }
    }
    if ( _SendNotification ) OnPropertyChanged( "TIMP014Output_LineFILTER_1_FILTER_1_ENABLE" );}
  }
  public UInt32 ID {
    get { return _TIMP014Output_LineFILTER_1.ID; }
    // Values above 4294967040 are clamped to 4294967040; e.g. uint.MaxValue is stored as
    // 4294967040. ID is not part of the command payload, but it heads the config strings.
    set { if ( value != _TIMP014Output_LineFILTER_1.ID) { uint value_local = value; if (value_local > 4294967040) value_local = 4294967040; if (value_local < 0) value_local = 0; if ( IsValidID(value_local) ) {
        _TIMP014Output_LineFILTER_1.ID = value_local;
      }
    }
    if ( _SendNotification ) OnPropertyChanged( "ID" );}
  }
  public String RmrLabel {
    get { return _TIMP014Output_LineFILTER_1.RmrLabel; }
    // Accepts up to 255 characters. Neither label appears in any config line, macro string or
    // payload built in this class.
    set { if ( value != _TIMP014Output_LineFILTER_1.RmrLabel) { String value_local = value; if ( IsValidRmrLabel(value_local) ) {
        _TIMP014Output_LineFILTER_1.RmrLabel = value_local;
      }
    }
    if ( _SendNotification ) OnPropertyChanged( "RmrLabel" );}
  }
  public String RmrType {
    get { return _TIMP014Output_LineFILTER_1.RmrType; }
    set { if ( value != _TIMP014Output_LineFILTER_1.RmrType) { String value_local = value; if ( IsValidRmrType(value_local) ) {
        _TIMP014Output_LineFILTER_1.RmrType = value_local;
      }
    }
    if ( _SendNotification ) OnPropertyChanged( "RmrType" );}
  }
  /// <summary>
  /// Each field has three metadata values. ParameterNumber is its number in config lines and macro
  /// selection (1 to 7, in payload order). MaxParameterSize is its width in the command payload,
  /// and for string fields also the validator's length limit. PropertyID is a fixed identifier.
  /// </summary>
  public static UInt32 TIMP014Output_LineFILTER_1_FILTER_1_TYPE_ParameterNumber { get { return 1; } }
  public static UInt32 TIMP014Output_LineFILTER_1_FILTER_1_TYPE_MaxParameterSize { get { return 3; } }
  public static UInt32 TIMP014Output_LineFILTER_1_FILTER_1_TYPE_PropertyID { get { return  390; } }
  public static UInt32 TIMP014Output_LineFILTER_1_FILTER_1_FCY_ParameterNumber { get { return 2; } }
  public static UInt32 TIMP014Output_LineFILTER_1_FILTER_1_FCY_MaxParameterSize { get { return 10; } }
  public static UInt32 TIMP014Output_LineFILTER_1_FILTER_1_FCY_PropertyID { get { return  391; } }
  public static UInt32 TIMP014Output_LineFILTER_1_FILTER_1_GAIN_ParameterNumber { get { return 3; } }
  public static UInt32 TIMP014Output_LineFILTER_1_FILTER_1_GAIN_MaxParameterSize { get { return 7; } }
  public static UInt32 TIMP014Output_LineFILTER_1_FILTER_1_GAIN_PropertyID { get { return  392; } }
  public static UInt32 TIMP014Output_LineFILTER_1_FILTER_1_SLOPE_ParameterNumber { get { return 4; } }
  public static UInt32 TIMP014Output_LineFILTER_1_FILTER_1_SLOPE_MaxParameterSize { get { return 7; } }
  public static UInt32 TIMP014Output_LineFILTER_1_FILTER_1_SLOPE_PropertyID { get { return  393; } }
  public static UInt32 TIMP014Output_LineFILTER_1_FILTER_1_SFT_ParameterNumber { get { return 5; } }
  public static UInt32 TIMP014Output_LineFILTER_1_FILTER_1_SFT_MaxParameterSize { get { return 3; } }
  public static UInt32 TIMP014Output_LineFILTER_1_FILTER_1_SFT_PropertyID { get { return  394; } }
  public static UInt32 TIMP014Output_LineFILTER_1_FILTER_1_BW_ParameterNumber { get { return 6; } }
  public static UInt32 TIMP014Output_LineFILTER_1_FILTER_1_BW_MaxParameterSize { get { return 7; } }
  public static UInt32 TIMP014Output_LineFILTER_1_FILTER_1_BW_PropertyID { get { return  395; } }
  public static UInt32 TIMP014Output_LineFILTER_1_FILTER_1_ENABLE_ParameterNumber { get { return 7; } }
  public static UInt32 TIMP014Output_LineFILTER_1_FILTER_1_ENABLE_MaxParameterSize { get { return 6; } }
  public static UInt32 TIMP014Output_LineFILTER_1_FILTER_1_ENABLE_PropertyID { get { return  396; } }
  /// <summary>
  /// ID, RmrLabel and RmrType have parameter number 0 and size 0, so they add nothing to the
  /// payload length or the command payload.
  /// </summary>
  public static UInt32 ID_ParameterNumber { get { return 0; } }
  public static UInt32 ID_MaxParameterSize { get { return 0; } }
  public static UInt32 ID_PropertyID { get { return  5480; } }
  public static UInt32 RmrLabel_ParameterNumber { get { return 0; } }
  public static UInt32 RmrLabel_MaxParameterSize { get { return 0; } }
  public static UInt32 RmrLabel_PropertyID { get { return  65538; } }
  public static UInt32 RmrType_ParameterNumber { get { return 0; } }
  public static UInt32 RmrType_MaxParameterSize { get { return 0; } }
  public static UInt32 RmrType_PropertyID { get { return  65539; } }
  /// <summary>
  /// Assigns through the setters, so each assignment raises PropertyChanged while notifications are
  /// on. Turn notifications off first to reset quietly.
  /// </summary>
  public virtual void SetDefaultValues ()
  {
    TIMP014Output_LineFILTER_1_FILTER_1_TYPE =  0;
    TIMP014Output_LineFILTER_1_FILTER_1_FCY =  "";
    TIMP014Output_LineFILTER_1_FILTER_1_GAIN =  "";
    TIMP014Output_LineFILTER_1_FILTER_1_SLOPE =  "";
    TIMP014Output_LineFILTER_1_FILTER_1_SFT =  "";
    TIMP014Output_LineFILTER_1_FILTER_1_BW =  "";
    TIMP014Output_LineFILTER_1_FILTER_1_ENABLE =  0;
    ID =  0;
    RmrLabel =  "";
    RmrType =  "";
  }
  /// <summary>
  /// Copies through the public setters in parameter order, so every value runs the same clamping
  /// and validation and each one raises an event. A null argument throws NullReferenceException on
  /// the first read.
  /// </summary>
  public void SetValues ( CTIMP014Output_LineFILTER_1 timp014output_linefilter_1 )
  {
    TIMP014Output_LineFILTER_1_FILTER_1_TYPE = timp014output_linefilter_1.TIMP014Output_LineFILTER_1_FILTER_1_TYPE;
    TIMP014Output_LineFILTER_1_FILTER_1_FCY = timp014output_linefilter_1.TIMP014Output_LineFILTER_1_FILTER_1_FCY;
    TIMP014Output_LineFILTER_1_FILTER_1_GAIN = timp014output_linefilter_1.TIMP014Output_LineFILTER_1_FILTER_1_GAIN;
    TIMP014Output_LineFILTER_1_FILTER_1_SLOPE = timp014output_linefilter_1.TIMP014Output_LineFILTER_1_FILTER_1_SLOPE;
    TIMP014Output_LineFILTER_1_FILTER_1_SFT = timp014output_linefilter_1.TIMP014Output_LineFILTER_1_FILTER_1_SFT;
    TIMP014Output_LineFILTER_1_FILTER_1_BW = timp014output_linefilter_1.TIMP014Output_LineFILTER_1_FILTER_1_BW;
    TIMP014Output_LineFILTER_1_FILTER_1_ENABLE = timp014output_linefilter_1.TIMP014Output_LineFILTER_1_FILTER_1_ENABLE;
    ID = timp014output_linefilter_1.ID;
    RmrLabel = timp014output_linefilter_1.RmrLabel;
    RmrType = timp014output_linefilter_1.RmrType;
  }
  /// <summary>
  /// Returns false for null or any other type. Strings compare by content with ==, so two instances
  /// with equal text and numbers in every field are equal.
  /// </summary>
  public override bool Equals ( Object other )
  {
    return other is CTIMP014Output_LineFILTER_1 && _TIMP014Output_LineFILTER_1.TIMP014Output_LineFILTER_1_FILTER_1_TYPE == ((CTIMP014Output_LineFILTER_1)other)._TIMP014Output_LineFILTER_1.TIMP014Output_LineFILTER_1_FILTER_1_TYPE && _TIMP014Output_LineFILTER_1.TIMP014Output_LineFILTER_1_FILTER_1_FCY == ((CTIMP014Output_LineFILTER_1)other)._TIMP014Output_LineFILTER_1.TIMP014Output_LineFILTER_1_FILTER_1_FCY && _TIMP014Output_LineFILTER_1.TIMP014Output_LineFILTER_1_FILTER_1_GAIN == ((CTIMP014Output_LineFILTER_1)other)._TIMP014Output_LineFILTER_1.TIMP014Output_LineFILTER_1_FILTER_1_GAIN && _TIMP014Output_LineFILTER_1.TIMP014Output_LineFILTER_1_FILTER_1_SLOPE == ((CTIMP014Output_LineFILTER_1)other)._TIMP014Output_LineFILTER_1.TIMP014Output_LineFILTER_1_FILTER_1_SLOPE && _TIMP014Output_LineFILTER_1.TIMP014Output_LineFILTER_1_FILTER_1_SFT == ((CTIMP014Output_LineFILTER_1)other)._TIMP014Output_LineFILTER_1.TIMP014Output_LineFILTER_1_FILTER_1_SFT && _TIMP014Output_LineFILTER_1.TIMP014Output_LineFILTER_1_FILTER_1_BW == ((CTIMP014Output_LineFILTER_1)other)._TIMP014Output_LineFILTER_1.TIMP014Output_LineFILTER_1_FILTER_1_BW && _TIMP014Output_LineFILTER_1.TIMP014Output_LineFILTER_1_FILTER_1_ENABLE == ((CTIMP014Output_LineFILTER_1)other)._TIMP014Output_LineFILTER_1.TIMP014Output_LineFILTER_1_FILTER_1_ENABLE && _TIMP014Output_LineFILTER_1.ID == ((CTIMP014Output_LineFILTER_1)other)._TIMP014Output_LineFILTER_1.ID && _TIMP014Output_LineFILTER_1.RmrLabel == ((CTIMP014Output_LineFILTER_1)other)._TIMP014Output_LineFILTER_1.RmrLabel && _TIMP014Output_LineFILTER_1.RmrType == ((CTIMP014Output_LineFILTER_1)other)._TIMP014Output_LineFILTER_1.RmrType;
  }

  public override int GetHashCode ()
  {
    return base.GetHashCode ();
  }

  public virtual bool IsValid ()
  {
    return
      IsValidTIMP014Output_LineFILTER_1_FILTER_1_TYPE ( _TIMP014Output_LineFILTER_1.TIMP014Output_LineFILTER_1_FILTER_1_TYPE ) ||
      IsValidTIMP014Output_LineFILTER_1_FILTER_1_FCY ( _TIMP014Output_LineFILTER_1.TIMP014Output_LineFILTER_1_FILTER_1_FCY ) ||
      IsValidTIMP014Output_LineFILTER_1_FILTER_1_GAIN ( _TIMP014Output_LineFILTER_1.TIMP014Output_LineFILTER_1_FILTER_1_GAIN ) ||
      IsValidTIMP014Output_LineFILTER_1_FILTER_1_SLOPE ( _TIMP014Output_LineFILTER_1.TIMP014Output_LineFILTER_1_FILTER_1_SLOPE ) ||
      IsValidTIMP014Output_LineFILTER_1_FILTER_1_SFT ( _TIMP014Output_LineFILTER_1.TIMP014Output_LineFILTER_1_FILTER_1_SFT ) ||
      IsValidTIMP014Output_LineFILTER_1_FILTER_1_BW ( _TIMP014Output_LineFILTER_1.TIMP014Output_LineFILTER_1_FILTER_1_BW ) ||
      IsValidTIMP014Output_LineFILTER_1_FILTER_1_ENABLE ( _TIMP014Output_LineFILTER_1.TIMP014Output_LineFILTER_1_FILTER_1_ENABLE ) ||
      IsValidID ( _TIMP014Output_LineFILTER_1.ID ) ||
      IsValidRmrLabel ( _TIMP014Output_LineFILTER_1.RmrLabel ) ||
      IsValidRmrType ( _TIMP014Output_LineFILTER_1.RmrType );
  }
  /// <summary>
  /// Builds the line prefix "2,&lt;ID&gt;," and delegates to the overload; e.g. ID 5 gives "2,5,".
  /// </summary>
  public virtual void GetEPAConfigString ( ref String configString )
  {
    string initialConfigString = string.Format ("{0},{1},",
      (UInt16)2,ID);
    GetEPAConfigString (initialConfigString, ref configString);
  }

  public virtual void GetEPAConfigString ( String configBeginning, ref String configString )
  {
    configString += string.Format ("{0}{1},{2},{3}\r\n" , configBeginning, (UInt16)2, (UInt16)CTIMP014Output_LineFILTER_1.TIMP014Output_LineFILTER_1_FILTER_1_TYPE_ParameterNumber, TIMP014Output_LineFILTER_1_FILTER_1_TYPE);
    configString += string.Format ("{0}{1},{2},{3}\r\n" , configBeginning, (UInt16)2, (UInt16)CTIMP014Output_LineFILTER_1.TIMP014Output_LineFILTER_1_FILTER_1_FCY_ParameterNumber, TIMP014Output_LineFILTER_1_FILTER_1_FCY);
    configString += string.Format ("{0}{1},{2},{3}\r\n" , configBeginning, (UInt16)2, (UInt16)CTIMP014Output_LineFILTER_1.TIMP014Output_LineFILTER_1_FILTER_1_GAIN_ParameterNumber, TIMP014Output_LineFILTER_1_FILTER_1_GAIN);
    configString += string.Format ("{0}{1},{2},{3}\r\n" , configBeginning, (UInt16)2, (UInt16)CTIMP014Output_LineFILTER_1.TIMP014Output_LineFILTER_1_FILTER_1_SLOPE_ParameterNumber, TIMP014Output_LineFILTER_1_FILTER_1_SLOPE);
    configString += string.Format ("{0}{1},{2},{3}\r\n" , configBeginning, (UInt16)2, (UInt16)CTIMP014Output_LineFILTER_1.TIMP014Output_LineFILTER_1_FILTER_1_SFT_ParameterNumber, TIMP014Output_LineFILTER_1_FILTER_1_SFT);
    configString += string.Format ("{0}{1},{2},{3}\r\n" , configBeginning, (UInt16)2, (UInt16)CTIMP014Output_LineFILTER_1.TIMP014Output_LineFILTER_1_FILTER_1_BW_ParameterNumber, TIMP014Output_LineFILTER_1_FILTER_1_BW);
    configString += string.Format ("{0}{1},{2},{3}\r\n" , configBeginning, (UInt16)2, (UInt16)CTIMP014Output_LineFILTER_1.TIMP014Output_LineFILTER_1_FILTER_1_ENABLE_ParameterNumber, TIMP014Output_LineFILTER_1_FILTER_1_ENABLE);
  }

  /// <summary>
  /// Unlike GetEPAConfigString, this overwrites configString. The result is "2,&lt;ID&gt;" with no
  /// trailing comma, e.g. "2,5".
  /// </summary>
  public virtual void GetEPAGroupConfigString ( ref String configString )
  {
    configString = string.Format ("{0},{1}",
      (UInt16)2,
      ID);
  }

  /// <summary>
  /// Clears macrostring first. Only subBlockNumber 2 with parameterNumber 1 to 7 sets it, to
  /// "&lt;prefix&gt;,&lt;value&gt;". Example: prefix "P", parameter 6 and BW "250" give "P,250".
  /// Any other pair leaves it empty.
  /// </summary>
  public virtual void GetEPAMacroString(String prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref String macrostring)
  {
    macrostring = string.Empty;
    string initialMacrostring = string.Format ("{0},{1},{2},",
      prefix,
      subBlockNumber, parameterNumber );
    if ( subBlockNumber == 2 )
    {
      switch ( parameterNumber )
      {
        case 1:
          macrostring = string.Format("{0},{1}", prefix, TIMP014Output_LineFILTER_1_FILTER_1_TYPE );
        break;
        case 2:
          macrostring = string.Format("{0},{1}", prefix, TIMP014Output_LineFILTER_1_FILTER_1_FCY );
        break;
        case 3:
          macrostring = string.Format("{0},{1}", prefix, TIMP014Output_LineFILTER_1_FILTER_1_GAIN );
        break;
        case 4:
          macrostring = string.Format("{0},{1}", prefix, TIMP014Output_LineFILTER_1_FILTER_1_SLOPE );
        break;
        case 5:
          macrostring = string.Format("{0},{1}", prefix, TIMP014Output_LineFILTER_1_FILTER_1_SFT );
        break;
        case 6:
          macrostring = string.Format("{0},{1}", prefix, TIMP014Output_LineFILTER_1_FILTER_1_BW );
        break;
        case 7:
          macrostring = string.Format("{0},{1}", prefix, TIMP014Output_LineFILTER_1_FILTER_1_ENABLE );
        break;
      }
    }
  }
  /// <summary>
  /// Sums the field widths used by GetEPACommandPayload: 3+10+7+7+3+7+6+0 = 43, written as the
  /// decimal text "43".
  /// </summary>
  public virtual void GetEPAPayloadLength( ref String payloadLength )
  {
    uint payload = TIMP014Output_LineFILTER_1_FILTER_1_TYPE_MaxParameterSize +
                          TIMP014Output_LineFILTER_1_FILTER_1_FCY_MaxParameterSize +
                          TIMP014Output_LineFILTER_1_FILTER_1_GAIN_MaxParameterSize +
                          TIMP014Output_LineFILTER_1_FILTER_1_SLOPE_MaxParameterSize +
                          TIMP014Output_LineFILTER_1_FILTER_1_SFT_MaxParameterSize +
                          TIMP014Output_LineFILTER_1_FILTER_1_BW_MaxParameterSize +
                          TIMP014Output_LineFILTER_1_FILTER_1_ENABLE_MaxParameterSize +
                          ID_MaxParameterSize;
    payloadLength = string.Format ("{0}", payload);
  }
  /// <summary>
  /// This appends to the caller's string and does not replace it. TYPE and ENABLE go through the
  /// width-aware number helper, and the string fields are padded with '\0' to their maximum size,
  /// so the result always matches the fixed field layout.
  /// </summary>
  public virtual void GetEPACommandPayload ( ref String payload )
  {
    // Fields are appended in parameter order 1 to 7, the same order SetEPACommandPayload reads
    // them. The helper receives the value, its field width (3) and the digit count of its decimal
    // text; e.g. TYPE 11 passes 11, 3, 2.
    payload += C1Packet.ConvertNumberToString (TIMP014Output_LineFILTER_1_FILTER_1_TYPE, TIMP014Output_LineFILTER_1_FILTER_1_TYPE_MaxParameterSize, TIMP014Output_LineFILTER_1_FILTER_1_TYPE.ToString().Length);
    // For example, FCY "1000" becomes "1000" followed by six '\0' characters, 10 in all. The
    // setters cap its length at 10, so PadRight only ever adds characters.
    payload += TIMP014Output_LineFILTER_1_FILTER_1_FCY.PadRight ((int)TIMP014Output_LineFILTER_1_FILTER_1_FCY_MaxParameterSize, '\0');
    payload += TIMP014Output_LineFILTER_1_FILTER_1_GAIN.PadRight ((int)TIMP014Output_LineFILTER_1_FILTER_1_GAIN_MaxParameterSize, '\0');
    payload += TIMP014Output_LineFILTER_1_FILTER_1_SLOPE.PadRight ((int)TIMP014Output_LineFILTER_1_FILTER_1_SLOPE_MaxParameterSize, '\0');
    payload += TIMP014Output_LineFILTER_1_FILTER_1_SFT.PadRight ((int)TIMP014Output_LineFILTER_1_FILTER_1_SFT_MaxParameterSize, '\0');
    payload += TIMP014Output_LineFILTER_1_FILTER_1_BW.PadRight ((int)TIMP014Output_LineFILTER_1_FILTER_1_BW_MaxParameterSize, '\0');
    payload += C1Packet.ConvertNumberToString (TIMP014Output_LineFILTER_1_FILTER_1_ENABLE, TIMP014Output_LineFILTER_1_FILTER_1_ENABLE_MaxParameterSize, TIMP014Output_LineFILTER_1_FILTER_1_ENABLE.ToString().Length);
  }
  /// <summary>
  /// Reads fields in the same order and widths that GetEPACommandPayload writes. j is a running
  /// offset. The number helper gets it by ref so it can move it past the TYPE field, and each
  /// string read then advances it by its own width.
  /// </summary>
  public virtual void SetEPACommandPayload ( String payload )
  {
    int j = 0;
    // Convert.ToByte throws OverflowException if the parsed number lies outside 0 to 255. Within
    // that range, the setter clamps anything above 11 down to 11.
    TIMP014Output_LineFILTER_1_FILTER_1_TYPE = System.Convert.ToByte (C1Packet.ConvertStringToNumber (payload, ref j, TIMP014Output_LineFILTER_1_FILTER_1_TYPE_MaxParameterSize));
    // Substring throws ArgumentOutOfRangeException if the payload is shorter than j plus 10. Trim
    // removes the '\0' padding from both ends, so "12" followed by eight '\0' characters becomes
    // "12".
    TIMP014Output_LineFILTER_1_FILTER_1_FCY = payload.Substring (j, (int)TIMP014Output_LineFILTER_1_FILTER_1_FCY_MaxParameterSize).Trim ('\0');
    j += (int)TIMP014Output_LineFILTER_1_FILTER_1_FCY_MaxParameterSize;
    // Each string field is read and trimmed the same way, then j moves on by that field's full
    // width, padding included.
    TIMP014Output_LineFILTER_1_FILTER_1_GAIN = payload.Substring (j, (int)TIMP014Output_LineFILTER_1_FILTER_1_GAIN_MaxParameterSize).Trim ('\0');
    j += (int)TIMP014Output_LineFILTER_1_FILTER_1_GAIN_MaxParameterSize;
    TIMP014Output_LineFILTER_1_FILTER_1_SLOPE = payload.Substring (j, (int)TIMP014Output_LineFILTER_1_FILTER_1_SLOPE_MaxParameterSize).Trim ('\0');
    j += (int)TIMP014Output_LineFILTER_1_FILTER_1_SLOPE_MaxParameterSize;
    TIMP014Output_LineFILTER_1_FILTER_1_SFT = payload.Substring (j, (int)TIMP014Output_LineFILTER_1_FILTER_1_SFT_MaxParameterSize).Trim ('\0');
    j += (int)TIMP014Output_LineFILTER_1_FILTER_1_SFT_MaxParameterSize;
    TIMP014Output_LineFILTER_1_FILTER_1_BW = payload.Substring (j, (int)TIMP014Output_LineFILTER_1_FILTER_1_BW_MaxParameterSize).Trim ('\0');
    j += (int)TIMP014Output_LineFILTER_1_FILTER_1_BW_MaxParameterSize;
    // Reads ENABLE from the offset left after BW. The setter clamps values above 2 down to 2.
    TIMP014Output_LineFILTER_1_FILTER_1_ENABLE = System.Convert.ToByte (C1Packet.ConvertStringToNumber (payload, ref j, TIMP014Output_LineFILTER_1_FILTER_1_ENABLE_MaxParameterSize));
  }

  /// <summary>
  /// Called with no argument it turns notifications back on. It does not replay events missed while
  /// they were off.
  /// </summary>
  public virtual void SetSendNotification ( bool send = true )
  {
    _SendNotification = send;
  }

  public virtual event PropertyChangedEventHandler PropertyChanged;
  /// <summary>
  /// Fires only when a handler is attached and notifications are on.
  /// </summary>
  protected virtual void OnPropertyChanged ( String name )
  {
    if ( PropertyChanged != null && _SendNotification ) PropertyChanged( this, new PropertyChangedEventArgs( name ) );
  }
  /// <summary>
  /// Accepts 0 to 11, the same range the TYPE setter clamps to.
  /// </summary>
  protected bool IsValidTIMP014Output_LineFILTER_1_FILTER_1_TYPE ( Byte timp014output_linefilter_1_filter_1_type )
  {
    bool retVal = true;
    if ( timp014output_linefilter_1_filter_1_type < 0 || timp014output_linefilter_1_filter_1_type > 11 )
      retVal = false;
    else if ( ( timp014output_linefilter_1_filter_1_type % 1 != 0 ) && ( timp014output_linefilter_1_filter_1_type != 11 ) )
      retVal = false;
    return retVal;
  }

  /// <summary>
  /// Rejects null and strings over 10 characters. The empty string is accepted, so the defaults
  /// pass.
  /// </summary>
  protected bool IsValidTIMP014Output_LineFILTER_1_FILTER_1_FCY ( String timp014output_linefilter_1_filter_1_fcy )
  {
    bool retVal = true;
    if ( timp014output_linefilter_1_filter_1_fcy == null || timp014output_linefilter_1_filter_1_fcy.Length < 0 || timp014output_linefilter_1_filter_1_fcy.Length > 10 )
      retVal = false;
    return retVal;
  }

  protected bool IsValidTIMP014Output_LineFILTER_1_FILTER_1_GAIN ( String timp014output_linefilter_1_filter_1_gain )
  {
    bool retVal = true;
    if ( timp014output_linefilter_1_filter_1_gain == null || timp014output_linefilter_1_filter_1_gain.Length < 0 || timp014output_linefilter_1_filter_1_gain.Length > 7 )
      retVal = false;
    return retVal;
  }

  protected bool IsValidTIMP014Output_LineFILTER_1_FILTER_1_SLOPE ( String timp014output_linefilter_1_filter_1_slope )
  {
    bool retVal = true;
    if ( timp014output_linefilter_1_filter_1_slope == null || timp014output_linefilter_1_filter_1_slope.Length < 0 || timp014output_linefilter_1_filter_1_slope.Length > 7 )
      retVal = false;
    return retVal;
  }

  protected bool IsValidTIMP014Output_LineFILTER_1_FILTER_1_SFT ( String timp014output_linefilter_1_filter_1_sft )
  {
    bool retVal = true;
    if ( timp014output_linefilter_1_filter_1_sft == null || timp014output_linefilter_1_filter_1_sft.Length < 0 || timp014output_linefilter_1_filter_1_sft.Length > 3 )
      retVal = false;
    return retVal;
  }

  protected bool IsValidTIMP014Output_LineFILTER_1_FILTER_1_BW ( String timp014output_linefilter_1_filter_1_bw )
  {
    bool retVal = true;
    if ( timp014output_linefilter_1_filter_1_bw == null || timp014output_linefilter_1_filter_1_bw.Length < 0 || timp014output_linefilter_1_filter_1_bw.Length > 7 )
      retVal = false;
    return retVal;
  }

  /// <summary>
  /// Accepts 0 to 2, the same range the ENABLE setter clamps to.
  /// </summary>
  protected bool IsValidTIMP014Output_LineFILTER_1_FILTER_1_ENABLE ( Byte timp014output_linefilter_1_filter_1_enable )
  {
    bool retVal = true;
    if ( timp014output_linefilter_1_filter_1_enable < 0 || timp014output_linefilter_1_filter_1_enable > 2 )
      retVal = false;
    else if ( ( timp014output_linefilter_1_filter_1_enable % 1 != 0 ) && ( timp014output_linefilter_1_filter_1_enable != 2 ) )
      retVal = false;
    return retVal;
  }

  /// <summary>
  /// Accepts any value up to 4294967040, the ID setter's clamp ceiling.
  /// </summary>
  protected bool IsValidID ( uint id )
  {
    bool retVal = true;
    if ( id < 0 || id > 4294967040 )
      retVal = false;
    else if ( ( id % 1 != 0 ) && ( id != 4294967040 ) )
      retVal = false;
    return retVal;
  }

  /// <summary>
  /// Rejects null and strings over 255 characters; RmrType uses the same limit.
  /// </summary>
  protected bool IsValidRmrLabel ( String rmrlabel )
  {
    bool retVal = true;
    if ( rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 )
      retVal = false;
    return retVal;
  }

  protected bool IsValidRmrType ( String rmrtype )
  {
    bool retVal = true;
    if ( rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255 )
      retVal = false;
    return retVal;
  }
  };
}
