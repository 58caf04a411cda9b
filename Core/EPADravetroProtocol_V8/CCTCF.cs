/*
 * Holds three length-and-text pairs plus an ID, label and type for one protocol block, and turns
 * them into EPA config lines, macro strings and a command payload, or reads them back from a
 * payload. Every property setter clamps numbers, runs a validity check and silently keeps the old
 * value on rejection, then raises PropertyChanged unless notification is switched off.
 * CCTCF.GetEPACommandPayload writes each length number before its text, and SetEPACommandPayload
 * reads them in that same order, using each parsed length to cut the following text. CCTCFCmd
 * wraps one CCTCF with ID 1, reports command type 92 and delegates payload work to it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPADravetroProtocol_V8
{
  public class CCTCF : INotifyPropertyChanged
  {
    #region -- -- Structures -- --

    /// <summary>
    /// With sequential layout and Pack = 1, the fields are laid out in declared order with no
    /// padding when the struct is marshalled.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    private struct SCTCF
    {
      public decimal CTCF_BXNL;
      public string CTCF_BXN;
      public decimal CTCF_PVL;
      public string CTCF_PV;
      public decimal CTCF_MSGL;
      public string CTCF_MSG;
      public uint ID;
      public string RmrLabel;
      public string RmrType;
    }

    #endregion

    /// <summary>
    /// The string fields are set directly first so that none of them is null before the setters in
    /// SetDefaultValues run. Any PropertyChanged raised by SetDefaultValues here reaches no
    /// handler, because none can be attached yet.
    /// </summary>
    public CCTCF()
    {
      _CTCF.CTCF_BXN = string.Empty;
      _CTCF.CTCF_PV = string.Empty;
      _CTCF.CTCF_MSG = string.Empty;
      _CTCF.RmrLabel = string.Empty;
      _CTCF.RmrType = string.Empty;
      SetDefaultValues();
    }

    /// <summary>
    /// Values are copied through the public setters, so the source's values pass through clamping
    /// and validation again.
    /// </summary>
    public CCTCF( CCTCF ctcf )
      : this()
    {
      SetValues( ctcf );
    } // copy constructor		

    ~CCTCF()
    {
    } // destructor

    private SCTCF _CTCF;

    public decimal CTCF_BXNL
    {
      get { return _CTCF.CTCF_BXNL; }
      // The value is clamped to -999..9999 before validation. For example, 12000 becomes 9999 and
      // is stored. A value with more than two decimal places, such as 12.345, fails
      // IsValidCTCF_BXNL and the old value stays. The notification is raised even when nothing
      // changed.
      set
      {
        if( value != _CTCF.CTCF_BXNL )
        {
          decimal newVal = value;
          if( newVal > 9999.000m ) newVal = 9999.000m;
          if( newVal < -999.000m ) newVal = -999.000m;
          if( IsValidCTCF_BXNL( newVal ) ) { _CTCF.CTCF_BXNL = newVal; }
        }
        if( _SendNotification ) { OnPropertyChanged( "CTCF_BXNL" ); }
      }
    }

    /// <summary>
    /// A null or over-65535-character value is rejected and the previous text is kept.
    /// </summary>
    public string CTCF_BXN { get { return _CTCF.CTCF_BXN; } set { if( value != _CTCF.CTCF_BXN ) { string newVal = value; if( IsValidCTCF_BXN( newVal ) ) { _CTCF.CTCF_BXN = newVal; } } if( _SendNotification ) { OnPropertyChanged( "CTCF_BXN" ); } } }
    public decimal CTCF_PVL
    {
      get { return _CTCF.CTCF_PVL; }
      set
      {
        if( value != _CTCF.CTCF_PVL )
        {
          decimal newVal = value;
          if( newVal > 9999.000m ) newVal = 9999.000m;
          if( newVal < -999.000m ) newVal = -999.000m;
          if( IsValidCTCF_PVL( newVal ) ) { _CTCF.CTCF_PVL = newVal; }
        }
        if( _SendNotification ) { OnPropertyChanged( "CTCF_PVL" ); }
      }
    }

    public string CTCF_PV { get { return _CTCF.CTCF_PV; } set { if( value != _CTCF.CTCF_PV ) { string newVal = value; if( IsValidCTCF_PV( newVal ) ) { _CTCF.CTCF_PV = newVal; } } if( _SendNotification ) { OnPropertyChanged( "CTCF_PV" ); } } }
    public decimal CTCF_MSGL
    {
      get { return _CTCF.CTCF_MSGL; }
      set
      {
        if( value != _CTCF.CTCF_MSGL )
        {
          decimal newVal = value;
          if( newVal > 9999.000m ) newVal = 9999.000m;
          if( newVal < -999.000m ) newVal = -999.000m;
          if( IsValidCTCF_MSGL( newVal ) ) { _CTCF.CTCF_MSGL = newVal; }
        }
        if( _SendNotification ) { OnPropertyChanged( "CTCF_MSGL" ); }
      }
    }

    public string CTCF_MSG { get { return _CTCF.CTCF_MSG; } set { if( value != _CTCF.CTCF_MSG ) { string newVal = value; if( IsValidCTCF_MSG( newVal ) ) { _CTCF.CTCF_MSG = newVal; } } if( _SendNotification ) { OnPropertyChanged( "CTCF_MSG" ); } } }
    public uint ID
    {
      get { return _CTCF.ID; }
      // Values above 4294967040 are clamped to it. IsValidID then accepts anything up to that
      // limit.
      set
      {
        if( value != _CTCF.ID )
        {
          uint newVal = value;
          if( newVal > 4294967040 ) newVal = 4294967040;
          if( newVal < 0 ) newVal = 0;
          if( IsValidID( newVal ) ) { _CTCF.ID = newVal; }
        }
        if( _SendNotification ) { OnPropertyChanged( "ID" ); }
      }
    }

    /// <summary>
    /// Label and type allow at most 255 characters, unlike the 65535 limit on the three text
    /// fields.
    /// </summary>
    public string RmrLabel { get { return _CTCF.RmrLabel; } set { if( value != _CTCF.RmrLabel ) { string newVal = value; if( IsValidRmrLabel( newVal ) ) { _CTCF.RmrLabel = newVal; } } if( _SendNotification ) { OnPropertyChanged( "RmrLabel" ); } } }
    public string RmrType { get { return _CTCF.RmrType; } set { if( value != _CTCF.RmrType ) { string newVal = value; if( IsValidRmrType( newVal ) ) { _CTCF.RmrType = newVal; } } if( _SendNotification ) { OnPropertyChanged( "RmrType" ); } } }

    /// <summary>
    /// ParameterNumber matches the parameter index used in the config and macro strings.
    /// MaxParameterSize is 4 only for the three numeric length fields, which are the only ones with
    /// a fixed payload width.
    /// </summary>
    public static uint CTCF_BXNL_ParameterNumber { get { return 0; } }
    public static uint CTCF_BXNL_MaxParameterSize { get { return 4; } }
    public static uint CTCF_BXNL_PropertyID { get { return 5454; } }
    public static uint CTCF_BXN_ParameterNumber { get { return 1; } }
    public static uint CTCF_BXN_MaxParameterSize { get { return 0; } }
    public static uint CTCF_BXN_PropertyID { get { return 5455; } }
    public static uint CTCF_PVL_ParameterNumber { get { return 2; } }
    public static uint CTCF_PVL_MaxParameterSize { get { return 4; } }
    public static uint CTCF_PVL_PropertyID { get { return 5456; } }
    public static uint CTCF_PV_ParameterNumber { get { return 3; } }
    public static uint CTCF_PV_MaxParameterSize { get { return 0; } }
    public static uint CTCF_PV_PropertyID { get { return 5457; } }
    public static uint CTCF_MSGL_ParameterNumber { get { return 4; } }
    public static uint CTCF_MSGL_MaxParameterSize { get { return 4; } }
    public static uint CTCF_MSGL_PropertyID { get { return 5458; } }
    public static uint CTCF_MSG_ParameterNumber { get { return 5; } }
    public static uint CTCF_MSG_MaxParameterSize { get { return 0; } }
    public static uint CTCF_MSG_PropertyID { get { return 5459; } }
    public static uint ID_ParameterNumber { get { return 0; } }
    public static uint ID_MaxParameterSize { get { return 0; } }
    public static uint ID_PropertyID { get { return 5480; } }
    public static uint RmrLabel_ParameterNumber { get { return 0; } }
    public static uint RmrLabel_MaxParameterSize { get { return 0; } }
    public static uint RmrLabel_PropertyID { get { return 65538; } }
    public static uint RmrType_ParameterNumber { get { return 0; } }
    public static uint RmrType_MaxParameterSize { get { return 0; } }
    public static uint RmrType_PropertyID { get { return 65539; } }

    public virtual void SetDefaultValues()
    {
      // Each assignment goes through its setter, so each raises PropertyChanged while notification
      // is on.
      CTCF_BXNL = 0.000m; CTCF_BXN = ""; CTCF_PVL = 0.000m; CTCF_PV = ""; CTCF_MSGL = 0.000m; CTCF_MSG = ""; ID = 0; RmrLabel = ""; RmrType = "";
    }

    public void SetValues( CCTCF ctcf )
    {
      CTCF_BXNL = ctcf.CTCF_BXNL; CTCF_BXN = ctcf.CTCF_BXN; CTCF_PVL = ctcf.CTCF_PVL; CTCF_PV = ctcf.CTCF_PV; CTCF_MSGL = ctcf.CTCF_MSGL; CTCF_MSG = ctcf.CTCF_MSG; ID = ctcf.ID; RmrLabel = ctcf.RmrLabel; RmrType = ctcf.RmrType;
    }

    /// <summary>
    /// Compares the stored struct fields of both objects one by one. GetHashCode is not derived
    /// from these fields.
    /// </summary>
    public override bool Equals( Object other )
    {
      return ( ( other is CCTCF ) && (
        ( _CTCF.CTCF_BXNL == ( (CCTCF)other )._CTCF.CTCF_BXNL ) &&
        ( _CTCF.CTCF_BXN == ( (CCTCF)other )._CTCF.CTCF_BXN ) &&
        ( _CTCF.CTCF_PVL == ( (CCTCF)other )._CTCF.CTCF_PVL ) &&
        ( _CTCF.CTCF_PV == ( (CCTCF)other )._CTCF.CTCF_PV ) &&
        ( _CTCF.CTCF_MSGL == ( (CCTCF)other )._CTCF.CTCF_MSGL ) &&
        ( _CTCF.CTCF_MSG == ( (CCTCF)other )._CTCF.CTCF_MSG ) &&
        ( _CTCF.ID == ( (CCTCF)other )._CTCF.ID ) &&
        ( _CTCF.RmrLabel == ( (CCTCF)other )._CTCF.RmrLabel ) &&
        ( _CTCF.RmrType == ( (CCTCF)other )._CTCF.RmrType ) ) );
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    /// <summary>
    /// The per-field checks are joined with OR, so one passing check is enough for this to return
    /// true.
    /// </summary>
    public virtual bool IsValid()
    {
      return ( IsValidCTCF_BXNL( _CTCF.CTCF_BXNL ) || IsValidCTCF_BXN( _CTCF.CTCF_BXN ) || IsValidCTCF_PVL( _CTCF.CTCF_PVL ) || IsValidCTCF_PV( _CTCF.CTCF_PV ) || IsValidCTCF_MSGL( _CTCF.CTCF_MSGL ) || IsValidCTCF_MSG( _CTCF.CTCF_MSG ) || IsValidID( _CTCF.ID ) || IsValidRmrLabel( _CTCF.RmrLabel ) || IsValidRmrType( _CTCF.RmrType ) );
    }

    /// <summary>
    /// The block prefix is "0,{ID},". For ID 7 and CTCF_BXN "abc", the second appended line is
    /// "0,7,0,1,abc" followed by CR LF.
    /// </summary>
    public virtual void GetEPAConfigString( ref string configString )
    {
      string blockString = string.Format( "{0},{1},", (ushort)0, ID );
      GetEPAConfigString( blockString, ref configString );
    }

    /// <summary>
    /// Appends to configString rather than replacing it. Only the six length and text fields are
    /// written, as sub-block 0 with parameters 0 to 5. ID, label and type are not written. Decimals
    /// are formatted with the current culture.
    /// </summary>
    public virtual void GetEPAConfigString( string configBeginning, ref string configString )
    {
      configString = configString + string.Format( "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)0, CTCF_BXNL );
      configString = configString + string.Format( "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)1, CTCF_BXN );
      configString = configString + string.Format( "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)2, CTCF_PVL );
      configString = configString + string.Format( "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)3, CTCF_PV );
      configString = configString + string.Format( "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)4, CTCF_MSGL );
      configString = configString + string.Format( "{0}{1},{2},{3}\r\n", configBeginning, (ushort)0, (ushort)5, CTCF_MSG );
    }

    /// <summary>
    /// Replaces configString entirely with "0,{ID}", unlike GetEPAConfigString, which appends.
    /// </summary>
    public virtual void GetEPAGroupConfigString( ref string configString )
    {
      configString = string.Format( "{0},{1}", (ushort)0, ID );
    }

    /// <summary>
    /// Only sub-block 0 with parameter 0 to 5 produces output, as "{prefix},{value}". Any other
    /// combination leaves macrostring empty.
    /// </summary>
    public virtual void GetEPAMacroString( string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring )
    {
      macrostring = string.Empty;
      string blockString = string.Format( "{0},{1},{2},", prefix, subBlockNumber, parameterNumber );
      if( subBlockNumber == 0 )
      {
        switch( parameterNumber )
        {
          case 0: { macrostring = string.Format( "{0},{1}", prefix, CTCF_BXNL ); break; }
          case 1: { macrostring = string.Format( "{0},{1}", prefix, CTCF_BXN ); break; }
          case 2: { macrostring = string.Format( "{0},{1}", prefix, CTCF_PVL ); break; }
          case 3: { macrostring = string.Format( "{0},{1}", prefix, CTCF_PV ); break; }
          case 4: { macrostring = string.Format( "{0},{1}", prefix, CTCF_MSGL ); break; }
          case 5: { macrostring = string.Format( "{0},{1}", prefix, CTCF_MSG ); break; }
          default: { break; }
        } // end switch
      } // end if
    }

    /// <summary>
    /// The sum counts only fixed-size fields: 4 + 0 + 4 + 0 + 4 + 0 + 0 = 12. The variable-length
    /// texts are not included, so the result is "12".
    /// </summary>
    public virtual void GetEPAPayloadLength( ref string payloadLength )
    {
      var dataLength = CTCF_BXNL_MaxParameterSize + CTCF_BXN_MaxParameterSize + CTCF_PVL_MaxParameterSize + CTCF_PV_MaxParameterSize + CTCF_MSGL_MaxParameterSize + CTCF_MSG_MaxParameterSize + ID_MaxParameterSize;
      payloadLength = string.Format( "{0}", dataLength );
    }

    /// <summary>
    /// Appends to payload. Each length number is written through C1Packet.ConvertNumberToString
    /// with maximum size 4 and the length of its ToString text, followed by the raw text. The
    /// length written comes from the stored length property, not from the text itself, so
    /// SetEPACommandPayload can only read the text back correctly when the two agree.
    /// </summary>
    public virtual void GetEPACommandPayload( ref string payload )
    {
      payload = payload + C1Packet.ConvertNumberToString( CTCF_BXNL, CTCF_BXNL_MaxParameterSize, CTCF_BXNL.ToString().Length );
      payload = payload + CTCF_BXN;
      payload = payload + C1Packet.ConvertNumberToString( CTCF_PVL, CTCF_PVL_MaxParameterSize, CTCF_PVL.ToString().Length );
      payload = payload + CTCF_PV;
      payload = payload + C1Packet.ConvertNumberToString( CTCF_MSGL, CTCF_MSGL_MaxParameterSize, CTCF_MSGL.ToString().Length );
      payload = payload + CTCF_MSG;
    }

    /// <summary>
    /// The order must match GetEPACommandPayload: length, text, length, text, length, text.
    /// payloadStart is passed by reference so each number read moves the cursor.
    /// </summary>
    public virtual void SetEPACommandPayload( string payload )
    {
      int payloadStart = 0;
      CTCF_BXNL = C1Packet.ConvertStringToNumber( payload, ref payloadStart, CTCF_BXNL_MaxParameterSize );
      int numberOfBytes = 0;
      // The length used is the property value after its setter has run. If the parsed number was
      // rejected, the earlier stored length is used instead. Convert.ToInt32 rounds any fraction
      // to the nearest whole number.
      numberOfBytes = System.Convert.ToInt32( CTCF_BXNL );
      // Substring throws if the payload holds fewer characters than the length says. Trim removes
      // NUL characters at both ends of the text only.
      CTCF_BXN = ( payload.Substring( payloadStart, numberOfBytes ) ).Trim( '\0' );
      payloadStart += numberOfBytes;
      CTCF_PVL = C1Packet.ConvertStringToNumber( payload, ref payloadStart, CTCF_PVL_MaxParameterSize );
      numberOfBytes = System.Convert.ToInt32( CTCF_PVL );
      CTCF_PV = ( payload.Substring( payloadStart, numberOfBytes ) ).Trim( '\0' );
      payloadStart += numberOfBytes;
      CTCF_MSGL = C1Packet.ConvertStringToNumber( payload, ref payloadStart, CTCF_MSGL_MaxParameterSize );
      numberOfBytes = System.Convert.ToInt32( CTCF_MSGL );
      CTCF_MSG = ( payload.Substring( payloadStart, numberOfBytes ) ).Trim( '\0' );
      payloadStart += numberOfBytes;
    }

    /// <summary>
    /// Turning this off stops setters from raising PropertyChanged. OnPropertyChanged also checks
    /// the flag, so direct calls are suppressed as well.
    /// </summary>
    public virtual void SetSendNotification( bool send = true )
    {
      _SendNotification = send;
    }

    protected bool IsValidCTCF_BXNL( decimal ctcf_bxnl )
    {
      bool valid = true;
      if( ( Convert.ToInt64( ctcf_bxnl * 1000 ) < Convert.ToInt64( -999000000 * 0.001m ) ) || ( Convert.ToInt64( ctcf_bxnl * 1000 ) > Convert.ToInt64( 9999000.000m ) ) ) { valid = false; }
      else if( ( Convert.ToInt64( ctcf_bxnl * 1000 ) % Convert.ToInt64( 10000 * 0.001m ) != 0 ) && ( ctcf_bxnl != 9999.000m ) ) { valid = false; }
      return valid;
    }

    protected bool IsValidCTCF_BXN( string ctcf_bxn )
    {
      bool valid = true;
      if( ( ctcf_bxn == null ) || ( ctcf_bxn.Length < 0 ) || ( ctcf_bxn.Length > 65535 ) ) { valid = false; }
      return valid;
    }

    protected bool IsValidCTCF_PVL( decimal ctcf_pvl )
    {
      bool valid = true;
      if( ( Convert.ToInt64( ctcf_pvl * 1000 ) < Convert.ToInt64( -999000000 * 0.001m ) ) || ( Convert.ToInt64( ctcf_pvl * 1000 ) > Convert.ToInt64( 9999000.000m ) ) ) { valid = false; }
      else if( ( Convert.ToInt64( ctcf_pvl * 1000 ) % Convert.ToInt64( 10000 * 0.001m ) != 0 ) && ( ctcf_pvl != 9999.000m ) ) { valid = false; }
      return valid;
    }

    protected bool IsValidCTCF_PV( string ctcf_pv )
    {
      bool valid = true;
      if( ( ctcf_pv == null ) || ( ctcf_pv.Length < 0 ) || ( ctcf_pv.Length > 65535 ) ) { valid = false; }
      return valid;
    }

    protected bool IsValidCTCF_MSGL( decimal ctcf_msgl )
    {
      bool valid = true;
      if( ( Convert.ToInt64( ctcf_msgl * 1000 ) < Convert.ToInt64( -999000000 * 0.001m ) ) || ( Convert.ToInt64( ctcf_msgl * 1000 ) > Convert.ToInt64( 9999000.000m ) ) ) { valid = false; }
      else if( ( Convert.ToInt64( ctcf_msgl * 1000 ) % Convert.ToInt64( 10000 * 0.001m ) != 0 ) && ( ctcf_msgl != 9999.000m ) ) { valid = false; }
      return valid;
    }

    protected bool IsValidCTCF_MSG( string ctcf_msg )
    {
      bool valid = true;
      if( ( ctcf_msg == null ) || ( ctcf_msg.Length < 0 ) || ( ctcf_msg.Length > 65535 ) ) { valid = false; }
      return valid;
    }

    protected bool IsValidID( uint id )
    {
      bool valid = true;
      if( ( id < 0 ) || ( id > 4294967040 ) ) { valid = false; }
      else if( ( id % 1 != 0 ) && ( id != 4294967040 ) ) { valid = false; }
      return valid;
    }

    protected bool IsValidRmrLabel( string rmrlabel )
    {
      bool valid = true;
      if( ( rmrlabel == null ) || ( rmrlabel.Length < 0 ) || ( rmrlabel.Length > 255 ) ) { valid = false; }
      return valid;
    }

    protected bool IsValidRmrType( string rmrtype )
    {
      bool valid = true;
      if( ( rmrtype == null ) || ( rmrtype.Length < 0 ) || ( rmrtype.Length > 255 ) ) { valid = false; }
      return valid;
    }

    #region -- -- Property Changed Notification -- --
    public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    protected virtual void OnPropertyChanged( string name )
    {
      // The handler check lets setters run safely when no listener is attached.
      if( PropertyChanged != null && _SendNotification )
      {
        PropertyChanged( this, new PropertyChangedEventArgs( name ) );
      }
    }

    #endregion

    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    protected bool _SendNotification = true;
  }

  /// <summary>
  /// Represents command type 92. Its payload is the contained CCTCF's payload, and its IsValid
  /// accepts every state.
  /// </summary>
  public class CCTCFCmd
  {
    /// <summary>
    /// The copy constructor runs this first, then SetValues replaces the default CTCF with a copy.
    /// </summary>
    public CCTCFCmd()
    {
      SetDefaultValues();
    }

    public CCTCFCmd( CCTCFCmd ctcfcmd )
      : this()
    {
      SetValues( ctcfcmd );
    } // copy constructor		

    ~CCTCFCmd()
    {
    } // destructor

    private CCTCF _CTCF = new CCTCF();
    public CCTCF CTCF { get { return _CTCF; } set { _CTCF = value; } }

    public virtual void SetDefaultValues()
    {
      // Resets the existing CTCF in place, which notifies its listeners, then sets ID to 1.
      CTCF.SetDefaultValues(); CTCF.ID = 1;
    }

    public void SetValues( CCTCFCmd ctcfcmd )
    {
      // Creates a new CCTCF instead of sharing the source instance. Handlers attached to the
      // previous CTCF object do not see later changes.
      CTCF = new CCTCF( ctcfcmd.CTCF );
    }

    public override bool Equals( Object other )
    {
      // Equality depends only on field-by-field equality of the wrapped CTCF objects.
      return ( ( other is CCTCFCmd ) && (
        ( _CTCF.Equals( ( (CCTCFCmd)other )._CTCF ) ) ) );
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public virtual bool IsValid()
    {
      return true;
    }

    public virtual void GetEPACommandTypeString( ref string commandType )
    {
      commandType = ( 92 ).ToString();
    }

    public virtual void GetEPACommandPayloadLength( ref string payloadLength )
    {
      _CTCF.GetEPAPayloadLength( ref payloadLength );
    }

    public virtual void GetEPACommandPayload( ref string payload )
    {
      // Clears payload before filling it, unlike CCTCF.GetEPACommandPayload, which appends to
      // whatever is passed in.
      payload = string.Empty; _CTCF.GetEPACommandPayload( ref payload );
    }

    public virtual void SetEPACommandPayload( string payload )
    {
      _CTCF.SetEPACommandPayload( payload );
    }

    public bool CTCFEquals( CCTCF other )
    {
      return ( _CTCF.Equals( other ) );
    }

    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
  }
}
