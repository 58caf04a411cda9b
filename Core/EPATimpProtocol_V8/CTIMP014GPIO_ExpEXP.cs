/*
 * Holds one sub-block record: a serial string of up to 32 characters, a 0/1 flag byte, an ID and
 * two label strings, all kept in a private struct behind clamp-and-check setters that raise
 * PropertyChanged. It writes itself into a command payload as the serial text followed by the flag
 * through C1Packet. It reads back a 32-character serial field and a number of width 3. Config and
 * group strings start with 6 and the ID. CTIMP014GPIO_Exp creates it as its sixth child, copies it
 * through the copy constructor and routes macro calls here as sub-block 6.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
  public class CTIMP014GPIO_ExpEXP : INotifyPropertyChanged
  {
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    private struct STIMP014GPIO_ExpEXP
    {
      public string TIMP014GPIO_ExpEXP_EXP_SN;
      public byte TIMP014GPIO_ExpEXP_EXP_DISABLE;
      public uint ID;
      public string RmrLabel;
      public string RmrType;
    } // struct STIMP014GPIO_ExpEXP

    /// <summary>
    /// Backing values for all five properties. The setters write to this struct only after clamping
    /// and validation pass.
    /// </summary>
    private STIMP014GPIO_ExpEXP _TIMP014GPIO_ExpEXP;

    /// <summary>
    /// These lists start empty for each instance and are neither copied by SetValues nor compared
    /// by Equals.
    /// </summary>
    protected List<XElement> _UnknownNodes = new List<XElement>();

    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

    /// <summary>
    /// Checked by every setter and again by OnPropertyChanged. SetSendNotification is the only
    /// method that changes it.
    /// </summary>
    protected bool _SendNotification = true;
    public CTIMP014GPIO_ExpEXP ()
    {
      // Strings start empty rather than null, while ID and the flag start at 0 from the struct
      // default, before SetDefaultValues runs.
      _TIMP014GPIO_ExpEXP.TIMP014GPIO_ExpEXP_EXP_SN = string.Empty;
      _TIMP014GPIO_ExpEXP.RmrLabel = string.Empty;
      _TIMP014GPIO_ExpEXP.RmrType = string.Empty;
      SetDefaultValues ();
    } // CTIMP014GPIO_ExpEXP


    /// <summary>
    /// Runs this() for defaults, then copies every scalar from the source through SetValues. The
    /// source must not be null.
    /// </summary>
    public CTIMP014GPIO_ExpEXP (CTIMP014GPIO_ExpEXP timp014gpio_expexp)
      : this ()
    {
      SetValues (timp014gpio_expexp);
    } // CTIMP014GPIO_ExpEXP


    ~CTIMP014GPIO_ExpEXP ()
    {
    }// ~CTIMP014GPIO_ExpEXP


    public string TIMP014GPIO_ExpEXP_EXP_SN
    {
      get
      {
        return _TIMP014GPIO_ExpEXP.TIMP014GPIO_ExpEXP_EXP_SN;
      } // get
      // A null serial, or one longer than 32 characters, is rejected and the old serial is kept.
      // The property name is still announced when notifications are on.
      set
      {
        if (value != _TIMP014GPIO_ExpEXP.TIMP014GPIO_ExpEXP_EXP_SN)
        {
          string value_ = value;
          if (IsValidTIMP014GPIO_ExpEXP_EXP_SN (value_) == true)
            _TIMP014GPIO_ExpEXP.TIMP014GPIO_ExpEXP_EXP_SN = value_;
        } // if

        if (_SendNotification == true)
          OnPropertyChanged ("TIMP014GPIO_ExpEXP_EXP_SN");
      } // set
    } // TIMP014GPIO_ExpEXP_EXP_SN


    public byte TIMP014GPIO_ExpEXP_EXP_DISABLE
    {
      get
      {
        return _TIMP014GPIO_ExpEXP.TIMP014GPIO_ExpEXP_EXP_DISABLE;
      } // get
      // Values above 1 are clamped to 1 before validation, so the flag only ever holds 0 or 1. For
      // example, setting 200 stores 1.
      set
      {
        if (value != _TIMP014GPIO_ExpEXP.TIMP014GPIO_ExpEXP_EXP_DISABLE)
        {
          byte value_ = value;
          if (value_ > 1)
            value_ = 1;
          if (value_ < 0)
            value_ = 0;
          if (IsValidTIMP014GPIO_ExpEXP_EXP_DISABLE (value_) == true)
            _TIMP014GPIO_ExpEXP.TIMP014GPIO_ExpEXP_EXP_DISABLE = value_;
        } // if

        if (_SendNotification == true)
          OnPropertyChanged ("TIMP014GPIO_ExpEXP_EXP_DISABLE");
      } // set
    } // TIMP014GPIO_ExpEXP_EXP_DISABLE


    public uint ID
    {
      get
      {
        return _TIMP014GPIO_ExpEXP.ID;
      } // get
      // Uses the same clamp as the parent's ID: anything above 4294967040 is stored as 4294967040.
      set
      {
        if (value != _TIMP014GPIO_ExpEXP.ID)
        {
          uint value_ = value;
          if (value_ > 4294967040U)
            value_ = 4294967040U;
          if (value_ < 0)
            value_ = 0;
          if (IsValidID (value_) == true)
            _TIMP014GPIO_ExpEXP.ID = value_;
        } // if

        if (_SendNotification == true)
          OnPropertyChanged ("ID");
      } // set
    } // ID


    public string RmrLabel
    {
      get
      {
        return _TIMP014GPIO_ExpEXP.RmrLabel;
      } // get
      // Null labels and labels over 255 characters are kept out, but the name is still announced.
      // RmrType below behaves the same way.
      set
      {
        if (value != _TIMP014GPIO_ExpEXP.RmrLabel)
        {
          string value_ = value;
          if (IsValidRmrLabel (value_) == true)
            _TIMP014GPIO_ExpEXP.RmrLabel = value_;
        } // if

        if (_SendNotification == true)
          OnPropertyChanged ("RmrLabel");
      } // set
    } // RmrLabel


    public string RmrType
    {
      get
      {
        return _TIMP014GPIO_ExpEXP.RmrType;
      } // get
      set
      {
        if (value != _TIMP014GPIO_ExpEXP.RmrType)
        {
          string value_ = value;
          if (IsValidRmrType (value_) == true)
            _TIMP014GPIO_ExpEXP.RmrType = value_;
        } // if

        if (_SendNotification == true)
          OnPropertyChanged ("RmrType");
      } // set
    } // RmrType


    /// <summary>
    /// The serial is parameter 1 with size 32 and the flag is parameter 2 with size 3. These sizes
    /// feed GetEPAPayloadLength, GetEPACommandPayload and SetEPACommandPayload, and the 32 matches
    /// the serial length check.
    /// </summary>
    public static uint TIMP014GPIO_ExpEXP_EXP_SN_ParameterNumber
    {
      get
      {
        return 1;
      } // get
    } // TIMP014GPIO_ExpEXP_EXP_SN_ParameterNumber
    public static uint TIMP014GPIO_ExpEXP_EXP_SN_MaxParameterSize
    {
      get
      {
        return 32;
      } // get
    } // TIMP014GPIO_ExpEXP_EXP_SN_MaxParameterSize

    public static uint TIMP014GPIO_ExpEXP_EXP_SN_PropertyID
    {
      get
      {
        return 2586;
      } // get
    } // TIMP014GPIO_ExpEXP_EXP_SN_PropertyID


    public static uint TIMP014GPIO_ExpEXP_EXP_DISABLE_ParameterNumber
    {
      get
      {
        return 2;
      } // get
    } // TIMP014GPIO_ExpEXP_EXP_DISABLE_ParameterNumber
    public static uint TIMP014GPIO_ExpEXP_EXP_DISABLE_MaxParameterSize
    {
      get
      {
        return 3;
      } // get
    } // TIMP014GPIO_ExpEXP_EXP_DISABLE_MaxParameterSize

    public static uint TIMP014GPIO_ExpEXP_EXP_DISABLE_PropertyID
    {
      get
      {
        return 2587;
      } // get
    } // TIMP014GPIO_ExpEXP_EXP_DISABLE_PropertyID


    /// <summary>
    /// ID, RmrLabel and RmrType carry parameter number and size 0, so they add nothing to the
    /// payload length.
    /// </summary>
    public static uint ID_ParameterNumber
    {
      get
      {
        return 0;
      } // get
    } // ID_ParameterNumber
    public static uint ID_MaxParameterSize
    {
      get
      {
        return 0;
      } // get
    } // ID_MaxParameterSize

    public static uint ID_PropertyID
    {
      get
      {
        return 5480;
      } // get
    } // ID_PropertyID


    public static uint RmrLabel_ParameterNumber
    {
      get
      {
        return 0;
      } // get
    } // RmrLabel_ParameterNumber
    public static uint RmrLabel_MaxParameterSize
    {
      get
      {
        return 0;
      } // get
    } // RmrLabel_MaxParameterSize

    public static uint RmrLabel_PropertyID
    {
      get
      {
        return 65538;
      } // get
    } // RmrLabel_PropertyID


    public static uint RmrType_ParameterNumber
    {
      get
      {
        return 0;
      } // get
    } // RmrType_ParameterNumber
    public static uint RmrType_MaxParameterSize
    {
      get
      {
        return 0;
      } // get
    } // RmrType_MaxParameterSize

    public static uint RmrType_PropertyID
    {
      get
      {
        return 65539;
      } // get
    } // RmrType_PropertyID


    /// <summary>
    /// Assigns through the setters, so the defaults are checked like any other value. The parent
    /// sets ID to 1 right after calling this.
    /// </summary>
    public virtual void SetDefaultValues ()
    {
      TIMP014GPIO_ExpEXP_EXP_SN = "";
      TIMP014GPIO_ExpEXP_EXP_DISABLE = 0;
      ID = 0;
      RmrLabel = "";
      RmrType = "";
    } // SetDefaultValues


    /// <summary>
    /// Copies all five scalars through the setters, so the source's values are clamped and
    /// validated again.
    /// </summary>
    public void SetValues (CTIMP014GPIO_ExpEXP timp014gpio_expexp)
    {
      TIMP014GPIO_ExpEXP_EXP_SN = timp014gpio_expexp.TIMP014GPIO_ExpEXP_EXP_SN;
      TIMP014GPIO_ExpEXP_EXP_DISABLE = timp014gpio_expexp.TIMP014GPIO_ExpEXP_EXP_DISABLE;
      ID = timp014gpio_expexp.ID;
      RmrLabel = timp014gpio_expexp.RmrLabel;
      RmrType = timp014gpio_expexp.RmrType;
    } // SetValues


    /// <summary>
    /// Equal only to another CTIMP014GPIO_ExpEXP whose five scalars match, with strings compared
    /// ordinally. Null or any other type gives false.
    /// </summary>
    public override bool Equals (object other)
    {
      bool equals = false;


      if (other is CTIMP014GPIO_ExpEXP)
      {
        equals = (TIMP014GPIO_ExpEXP_EXP_SN == ((CTIMP014GPIO_ExpEXP)other).TIMP014GPIO_ExpEXP_EXP_SN &&
        TIMP014GPIO_ExpEXP_EXP_DISABLE == ((CTIMP014GPIO_ExpEXP)other).TIMP014GPIO_ExpEXP_EXP_DISABLE &&
        ID == ((CTIMP014GPIO_ExpEXP)other).ID &&
        RmrLabel == ((CTIMP014GPIO_ExpEXP)other).RmrLabel &&
        RmrType == ((CTIMP014GPIO_ExpEXP)other).RmrType);
      } // if

      return equals;
    } // Equals


    public override int GetHashCode ()
    {
      return base.GetHashCode ();
    } // GetHashCode


    /// <summary>
    /// Returns true as soon as any one of the five stored values passes its check.
    /// </summary>
    public virtual bool IsValid ()
    {
      return (IsValidTIMP014GPIO_ExpEXP_EXP_SN (_TIMP014GPIO_ExpEXP.TIMP014GPIO_ExpEXP_EXP_SN)
     || IsValidTIMP014GPIO_ExpEXP_EXP_DISABLE (_TIMP014GPIO_ExpEXP.TIMP014GPIO_ExpEXP_EXP_DISABLE)
     || IsValidID (_TIMP014GPIO_ExpEXP.ID)
     || IsValidRmrLabel (_TIMP014GPIO_ExpEXP.RmrLabel)
     || IsValidRmrType (_TIMP014GPIO_ExpEXP.RmrType));
    } // IsValid


    /// <summary>
    /// The prefix here is "6,&lt;ID&gt;," (ID 1 gives "6,1,"). The overload below is empty, so this
    /// object does not change configString. The parent passes its own "35,&lt;ID&gt;," prefix
    /// straight to that overload instead.
    /// </summary>
    public virtual void GetEPAConfigString (ref string configString)
    {

      string configBeginning = string.Format ("{0},{1},", (ushort)6, ID);


      GetEPAConfigString (configBeginning, ref configString);
    } // GetEPAConfigString

    public virtual void GetEPAConfigString (string configBeginning, ref string configString)
    {
    } // GetEPAConfigString


    /// <summary>
    /// Overwrites configString with "6,&lt;ID&gt;", with no trailing comma.
    /// </summary>
    public virtual void GetEPAGroupConfigString (ref string configString)
    {
      configString = string.Format ("{0},{1}", (ushort)6, ID);
    } // GetEPAGroupConfigString


    public virtual void GetEPAMacroString (string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {

      macrostring = string.Empty;


      string subMacroPrefix = string.Format ("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
      if (subBlockNumber == 6)
      {
        switch (parameterNumber)
        {
          case 1:
            break;
          default:
            break;
        } // switch
      }
    } // GetEPAMacroString


    /// <summary>
    /// 32 + 3 + 0 gives "35".
    /// </summary>
    public virtual void GetEPAPayloadLength (ref string payloadLength)
    {
      uint length = TIMP014GPIO_ExpEXP_EXP_SN_MaxParameterSize + TIMP014GPIO_ExpEXP_EXP_DISABLE_MaxParameterSize + ID_MaxParameterSize;
      payloadLength = string.Format ("{0}", length);
    } // GetEPAPayloadLength


    /// <summary>
    /// Appends rather than replaces, so the caller's existing text comes first. It adds the serial
    /// as stored, then the flag converted by C1Packet.ConvertNumberToString with width 3 and the
    /// flag's digit count, which is 1 for both 0 and 1.
    /// </summary>
    public virtual void GetEPACommandPayload (ref string payload)
    {
      payload += TIMP014GPIO_ExpEXP_EXP_SN;
      payload += C1Packet.ConvertNumberToString (TIMP014GPIO_ExpEXP_EXP_DISABLE, TIMP014GPIO_ExpEXP_EXP_DISABLE_MaxParameterSize, TIMP014GPIO_ExpEXP_EXP_DISABLE.ToString ().Length);
    } // GetEPACommandPayload

    /// <summary>
    /// Reads a fixed layout: characters 0 to 31 are the serial, with '\0' trimmed from both ends,
    /// then a number that C1Packet.ConvertStringToNumber reads from index 32 with width 3. A
    /// payload shorter than 32 characters makes Substring throw ArgumentOutOfRangeException.
    /// Convert.ToByte throws OverflowException outside 0 to 255, and the setter clamps 2 to 255
    /// down to 1.
    /// </summary>
    public virtual void SetEPACommandPayload (string payload)
    {

      int index = 0;
      TIMP014GPIO_ExpEXP_EXP_SN = payload.Substring (index, 32).Trim ('\0');
      index += 32;

      TIMP014GPIO_ExpEXP_EXP_DISABLE = System.Convert.ToByte (C1Packet.ConvertStringToNumber (payload, ref index, TIMP014GPIO_ExpEXP_EXP_DISABLE_MaxParameterSize)); ;
    } // SetEPACommandPayload


    /// <summary>
    /// Only this object's flag changes, because this class holds no children.
    /// </summary>
    public virtual void SetSendNotification (bool send = true)
    {
      _SendNotification = send;
    } // SetSendNotification

    /// <summary>
    /// Accepts any non-null string of at most 32 characters, the same width SetEPACommandPayload
    /// reads.
    /// </summary>
    protected bool IsValidTIMP014GPIO_ExpEXP_EXP_SN (string timp014gpio_expexp_exp_sn)
    {
      bool valid = true;
      if (timp014gpio_expexp_exp_sn == null || timp014gpio_expexp_exp_sn.Length < 0 || timp014gpio_expexp_exp_sn.Length > 32)
        valid = false;
      return valid;
    } // IsValidTIMP014GPIO_ExpEXP_EXP_SN


    /// <summary>
    /// Accepts only 0 and 1.
    /// </summary>
    protected bool IsValidTIMP014GPIO_ExpEXP_EXP_DISABLE (byte timp014gpio_expexp_exp_disable)
    {
      bool valid = true;
      if (timp014gpio_expexp_exp_disable < 0 || timp014gpio_expexp_exp_disable > 1)
        valid = false;
      else if (timp014gpio_expexp_exp_disable % 1 != 0 && timp014gpio_expexp_exp_disable != 1)
        valid = false;
      return valid;
    } // IsValidTIMP014GPIO_ExpEXP_EXP_DISABLE


    /// <summary>
    /// Accepts 0 through 4294967040 inclusive, the range the ID setter clamps to.
    /// </summary>
    protected bool IsValidID (uint id)
    {
      bool valid = true;
      if (id < 0 || id > 4294967040U)
        valid = false;
      else if (id % 1 != 0 && id != 4294967040U)
        valid = false;
      return valid;
    } // IsValidID


    protected bool IsValidRmrLabel (string rmrlabel)
    {
      bool valid = true;
      if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
        valid = false;
      return valid;
    } // IsValidRmrLabel


    protected bool IsValidRmrType (string rmrtype)
    {
      bool valid = true;
      if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
        valid = false;
      return valid;
    } // IsValidRmrType


    /////////////////////////////////////////////////////////////////
    // VERY IMPORTANT CODE that will allow the class to send notifications
    // that a property has changed
    /////////////////////////////////////////////////////////////////
    public virtual event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Raises PropertyChanged only when a handler is attached and _SendNotification is true, using
    /// the property name the setter passed.
    /// </summary>
    protected virtual void OnPropertyChanged( string name )
    {
      if( PropertyChanged != null && _SendNotification == true)
        PropertyChanged( this, new PropertyChangedEventArgs( name ) );
    } // OnPropertyChanged
    /////////////////////////////////////////////////////////////////
    /////////////////////////////////////////////////////////////////
  } // CTIMP014GPIO_ExpEXP
} // NameSpace
