/*
 * Holds one set of microphone AGC settings (gain, target level, response time and threshold)
 * together with an ID and two label strings. Every write goes through a property setter that
 * clamps the value, validates it and raises PropertyChanged. All values live in one private
 * struct, which Equals compares field by field. The values leave the object as text in three
 * forms: comma-separated config lines tagged with sub-block 4 and parameter numbers 1 to 4,
 * single-value macro strings, and a fixed-width command payload built through C1Packet.
 * SetEPACommandPayload reads that payload back in the same field order, so the two payload methods
 * must change together.
 */
using PelreTix;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
/// <summary>
/// Implements INotifyPropertyChanged so that bindings hear every setter call; the _SendNotification
/// flag can silence them.
/// </summary>
public  class CTIMP017MicrophoneAGC : INotifyPropertyChanged 
{
    #region Properties
    public  decimal                                             TIMP017MicrophoneAGC_AGC_GAIN
 
    {
     get {
      return _TIMP017MicrophoneAGC.TIMP017MicrophoneAGC_AGC_GAIN;}
    
     // The stored value is compared first, then the new value is clamped to 0..18, then checked
     // for a 0.5 step. Only a value that passes is stored. For example, 25 is stored as 18.000,
     // while 6.2 stays inside the range, fails the step check and leaves the old value in place
     // without any error.
     set {
      if (value != _TIMP017MicrophoneAGC.TIMP017MicrophoneAGC_AGC_GAIN)
       {
       decimal newTIMP017MicrophoneAGC_AGC_GAIN = value;
       // new decimal(18000, 0, 0, false, 3) is the integer 18000 scaled by 10^-3, that is 18.000,
       // and the clamped value keeps that scale of three digits.
       if (newTIMP017MicrophoneAGC_AGC_GAIN > new decimal(18000, 0, 0, false, 3))
        {
        newTIMP017MicrophoneAGC_AGC_GAIN = new decimal(18000, 0, 0, false, 3);
       }
 
       if (newTIMP017MicrophoneAGC_AGC_GAIN < new decimal(0, 0, 0, false, 3))
       {
        newTIMP017MicrophoneAGC_AGC_GAIN = new decimal(0, 0, 0, false, 3);
       }
 
       if (IsValidTIMP017MicrophoneAGC_AGC_GAIN(newTIMP017MicrophoneAGC_AGC_GAIN)) _TIMP017MicrophoneAGC.TIMP017MicrophoneAGC_AGC_GAIN = newTIMP017MicrophoneAGC_AGC_GAIN;
       }
     
      // This is outside the change check, so it fires even when the value was equal or was
      // rejected, and listeners then re-read the current stored value.
      if (_SendNotification) OnPropertyChanged("TIMP017MicrophoneAGC_AGC_GAIN");
     
     }
    
    }
    public  decimal                                             TIMP017MicrophoneAGC_AGC_TARGET_LEVEL
 
    {
     get {
      return _TIMP017MicrophoneAGC.TIMP017MicrophoneAGC_AGC_TARGET_LEVEL;}
    
     set {
      // Clamped to -30.000..20.000 before the 0.5-step check; the true flag in new decimal(30000,
      // 0, 0, true, 3) makes the lower bound negative. For example, -40 is stored as -30.000.
      if (value != _TIMP017MicrophoneAGC.TIMP017MicrophoneAGC_AGC_TARGET_LEVEL)
       {
       decimal newTIMP017MicrophoneAGC_AGC_TARGET_LEVEL = value;
       if (newTIMP017MicrophoneAGC_AGC_TARGET_LEVEL > new decimal(20000, 0, 0, false, 3))
        {
        newTIMP017MicrophoneAGC_AGC_TARGET_LEVEL = new decimal(20000, 0, 0, false, 3);
       }
 
       if (newTIMP017MicrophoneAGC_AGC_TARGET_LEVEL < new decimal(30000, 0, 0, true, 3))
       {
        newTIMP017MicrophoneAGC_AGC_TARGET_LEVEL = new decimal(30000, 0, 0, true, 3);
       }
 
       if (IsValidTIMP017MicrophoneAGC_AGC_TARGET_LEVEL(newTIMP017MicrophoneAGC_AGC_TARGET_LEVEL)) _TIMP017MicrophoneAGC.TIMP017MicrophoneAGC_AGC_TARGET_LEVEL = newTIMP017MicrophoneAGC_AGC_TARGET_LEVEL;
       }
     
      if (_SendNotification) OnPropertyChanged("TIMP017MicrophoneAGC_AGC_TARGET_LEVEL");
     
     }
    
    }
    public  ushort                                              TIMP017MicrophoneAGC_AGC_RESPONSE_TIME
 
    {
     get {
      return _TIMP017MicrophoneAGC.TIMP017MicrophoneAGC_AGC_RESPONSE_TIME;}
    
     set {
      if (value != _TIMP017MicrophoneAGC.TIMP017MicrophoneAGC_AGC_RESPONSE_TIME)
       {
       ushort newTIMP017MicrophoneAGC_AGC_RESPONSE_TIME = value;
       // Whole-number range 100..10000. Any value inside that range passes validation, so the
       // clamp is the only adjustment: 50 becomes 100, and 12000 becomes 10000.
       if (newTIMP017MicrophoneAGC_AGC_RESPONSE_TIME > 10000)
        {
        newTIMP017MicrophoneAGC_AGC_RESPONSE_TIME = 10000;
       }
 
       if (newTIMP017MicrophoneAGC_AGC_RESPONSE_TIME < 100)
       {
        newTIMP017MicrophoneAGC_AGC_RESPONSE_TIME = 100;
       }
 
       if (IsValidTIMP017MicrophoneAGC_AGC_RESPONSE_TIME(newTIMP017MicrophoneAGC_AGC_RESPONSE_TIME)) _TIMP017MicrophoneAGC.TIMP017MicrophoneAGC_AGC_RESPONSE_TIME = newTIMP017MicrophoneAGC_AGC_RESPONSE_TIME;
       }
     
      if (_SendNotification) OnPropertyChanged("TIMP017MicrophoneAGC_AGC_RESPONSE_TIME");
     
     }
    
    }
    public  decimal                                             TIMP017MicrophoneAGC_AGC_THRESHOLD
 
    {
     get {
      return _TIMP017MicrophoneAGC.TIMP017MicrophoneAGC_AGC_THRESHOLD;}
    
     set {
      if (value != _TIMP017MicrophoneAGC.TIMP017MicrophoneAGC_AGC_THRESHOLD)
       {
       decimal newTIMP017MicrophoneAGC_AGC_THRESHOLD = value;
       // The upper bound is 0.000 and the lower bound is -50.000, so the stored threshold is
       // always zero or negative. For example, 3 is stored as 0.000 and -60 as -50.000.
       if (newTIMP017MicrophoneAGC_AGC_THRESHOLD > new decimal(0, 0, 0, false, 3))
        {
        newTIMP017MicrophoneAGC_AGC_THRESHOLD = new decimal(0, 0, 0, false, 3);
       }
 
       if (newTIMP017MicrophoneAGC_AGC_THRESHOLD < new decimal(50000, 0, 0, true, 3))
       {
        newTIMP017MicrophoneAGC_AGC_THRESHOLD = new decimal(50000, 0, 0, true, 3);
       }
 
       if (IsValidTIMP017MicrophoneAGC_AGC_THRESHOLD(newTIMP017MicrophoneAGC_AGC_THRESHOLD)) _TIMP017MicrophoneAGC.TIMP017MicrophoneAGC_AGC_THRESHOLD = newTIMP017MicrophoneAGC_AGC_THRESHOLD;
       }
     
      if (_SendNotification) OnPropertyChanged("TIMP017MicrophoneAGC_AGC_THRESHOLD");
     
     }
    
    }
    public  uint                                                ID
 
    {
     get {
      return _TIMP017MicrophoneAGC.ID;}
    
     set {
      if (value != _TIMP017MicrophoneAGC.ID)
       {
       uint newID = value;
       // IDs above 4294967040 are capped to that value; every other uint passes IsValidID
       // unchanged.
       if (newID > 4294967040)
        {
        newID = 4294967040;
       }
 
       if (newID < 0)
       {
        newID = 0;
       }
 
       if (IsValidID(newID)) _TIMP017MicrophoneAGC.ID = newID;
       }
     
      if (_SendNotification) OnPropertyChanged("ID");
     
     }
    
    }
    public  string                                              RmrLabel
 
    {
     get {
      return _TIMP017MicrophoneAGC.RmrLabel;}
    
     set {
      if (value != _TIMP017MicrophoneAGC.RmrLabel)
       {
       string newRmrLabel = value;
       // Strings are not clamped. A null value, or one longer than 255 characters, is rejected and
       // the old text is kept.
       if (IsValidRmrLabel(newRmrLabel)) _TIMP017MicrophoneAGC.RmrLabel = newRmrLabel;
       }
     
      if (_SendNotification) OnPropertyChanged("RmrLabel");
     
     }
    
    }
    public  string                                              RmrType
 
    {
     get {
      return _TIMP017MicrophoneAGC.RmrType;}
    
     set {
      if (value != _TIMP017MicrophoneAGC.RmrType)
       {
       string newRmrType = value;
       if (IsValidRmrType(newRmrType)) _TIMP017MicrophoneAGC.RmrType = newRmrType;
       }
     
      if (_SendNotification) OnPropertyChanged("RmrType");
     
     }
    
    }

    #endregion

    #region Constructors

    /// <summary>
    /// Both strings are set to empty directly on the struct before the virtual SetDefaultValues
    /// runs, so the getters never return null even if an override skips them. As in any C#
    /// constructor, an override here runs before a derived class's constructor body.
    /// </summary>
    public CTIMP017MicrophoneAGC()
    {
     _TIMP017MicrophoneAGC.RmrLabel = string.Empty;
     _TIMP017MicrophoneAGC.RmrType = string.Empty;
     SetDefaultValues();
    }
    /// <summary>
    /// this() applies the defaults first. Each source value is then copied through the setters, so
    /// it is clamped and validated again and may raise PropertyChanged. A null source throws
    /// NullReferenceException.
    /// </summary>
    public CTIMP017MicrophoneAGC(CTIMP017MicrophoneAGC timp017microphoneagc): this()
    {
    SetValues(timp017microphoneagc);
    }
    #endregion

    #region Destructor

    ~CTIMP017MicrophoneAGC()
    {
    }
    #endregion

    #region Other 

    /// <summary>
    /// ParameterNumber is the index written into config and macro strings for gain (1) through
    /// threshold (4). MaxParameterSize is the width that field takes in the command payload.
    /// </summary>
    public static uint TIMP017MicrophoneAGC_AGC_GAIN_ParameterNumber { get { return 1; } }
    public static uint TIMP017MicrophoneAGC_AGC_GAIN_MaxParameterSize { get { return 6; } }
    public static uint TIMP017MicrophoneAGC_AGC_GAIN_PropertyID { get { return 150; } }
    public static uint TIMP017MicrophoneAGC_AGC_TARGET_LEVEL_ParameterNumber { get { return 2; } }
    public static uint TIMP017MicrophoneAGC_AGC_TARGET_LEVEL_MaxParameterSize { get { return 7; } }
    public static uint TIMP017MicrophoneAGC_AGC_TARGET_LEVEL_PropertyID { get { return 151; } }
    public static uint TIMP017MicrophoneAGC_AGC_RESPONSE_TIME_ParameterNumber { get { return 3; } }
    public static uint TIMP017MicrophoneAGC_AGC_RESPONSE_TIME_MaxParameterSize { get { return 7; } }
    public static uint TIMP017MicrophoneAGC_AGC_RESPONSE_TIME_PropertyID { get { return 152; } }
    public static uint TIMP017MicrophoneAGC_AGC_THRESHOLD_ParameterNumber { get { return 4; } }
    public static uint TIMP017MicrophoneAGC_AGC_THRESHOLD_MaxParameterSize { get { return 7; } }
    public static uint TIMP017MicrophoneAGC_AGC_THRESHOLD_PropertyID { get { return 153; } }
    /// <summary>
    /// ID and the two strings have parameter number 0 and size 0, so they add nothing to the
    /// payload length and are not written into the command payload.
    /// </summary>
    public static uint ID_ParameterNumber { get { return 0; } }
    public static uint ID_MaxParameterSize { get { return 0; } }
    public static uint ID_PropertyID { get { return 5480; } }
    public static uint RmrLabel_ParameterNumber { get { return 0; } }
    public static uint RmrLabel_MaxParameterSize { get { return 0; } }
    public static uint RmrLabel_PropertyID { get { return 65538; } }
    public static uint RmrType_ParameterNumber { get { return 0; } }
    public static uint RmrType_MaxParameterSize { get { return 0; } }
    public static uint RmrType_PropertyID { get { return 65539; } }
    /// <summary>
    /// The only backing store for all seven properties. The setters assign its fields in place,
    /// which works because this struct field is not readonly.
    /// </summary>
    private STIMP017MicrophoneAGC _TIMP017MicrophoneAGC;
 
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
 
    /// <summary>
    /// Each default goes through its setter. Target level 0.0 equals the struct's initial zero, so
    /// that setter skips the store but still notifies; the other three numeric defaults differ from
    /// zero and are stored.
    /// </summary>
    public virtual void SetDefaultValues()
    {
     TIMP017MicrophoneAGC_AGC_GAIN = 6.0m;
     TIMP017MicrophoneAGC_AGC_TARGET_LEVEL = 0.0m;
     TIMP017MicrophoneAGC_AGC_RESPONSE_TIME = 2000;
     TIMP017MicrophoneAGC_AGC_THRESHOLD = -25.0m;
     ID = 0;
     RmrLabel = "";
     RmrType = "";
    }
 
    /// <summary>
    /// Copies through the public setters rather than the struct, so a source holding values outside
    /// this class's ranges gets clamped, and each property may raise one PropertyChanged.
    /// </summary>
    public void SetValues(CTIMP017MicrophoneAGC timp017microphoneagc)
    {
     TIMP017MicrophoneAGC_AGC_GAIN = timp017microphoneagc.TIMP017MicrophoneAGC_AGC_GAIN;
     TIMP017MicrophoneAGC_AGC_TARGET_LEVEL = timp017microphoneagc.TIMP017MicrophoneAGC_AGC_TARGET_LEVEL;
     TIMP017MicrophoneAGC_AGC_RESPONSE_TIME = timp017microphoneagc.TIMP017MicrophoneAGC_AGC_RESPONSE_TIME;
     TIMP017MicrophoneAGC_AGC_THRESHOLD = timp017microphoneagc.TIMP017MicrophoneAGC_AGC_THRESHOLD;
     ID = timp017microphoneagc.ID;
     RmrLabel = timp017microphoneagc.RmrLabel;
     RmrType = timp017microphoneagc.RmrType;
    }
 
    /// <summary>
    /// Compares all seven stored fields. Decimal equality is numeric, so 6.0 and 6.00 count as
    /// equal, and strings compare by content.
    /// </summary>
    public override bool Equals(object other)
    {
     return other is CTIMP017MicrophoneAGC && _TIMP017MicrophoneAGC.TIMP017MicrophoneAGC_AGC_GAIN == ((CTIMP017MicrophoneAGC)other)._TIMP017MicrophoneAGC.TIMP017MicrophoneAGC_AGC_GAIN  && _TIMP017MicrophoneAGC.TIMP017MicrophoneAGC_AGC_TARGET_LEVEL == ((CTIMP017MicrophoneAGC)other)._TIMP017MicrophoneAGC.TIMP017MicrophoneAGC_AGC_TARGET_LEVEL  && _TIMP017MicrophoneAGC.TIMP017MicrophoneAGC_AGC_RESPONSE_TIME == ((CTIMP017MicrophoneAGC)other)._TIMP017MicrophoneAGC.TIMP017MicrophoneAGC_AGC_RESPONSE_TIME  && _TIMP017MicrophoneAGC.TIMP017MicrophoneAGC_AGC_THRESHOLD == ((CTIMP017MicrophoneAGC)other)._TIMP017MicrophoneAGC.TIMP017MicrophoneAGC_AGC_THRESHOLD  && _TIMP017MicrophoneAGC.ID == ((CTIMP017MicrophoneAGC)other)._TIMP017MicrophoneAGC.ID  && _TIMP017MicrophoneAGC.RmrLabel == ((CTIMP017MicrophoneAGC)other)._TIMP017MicrophoneAGC.RmrLabel  && _TIMP017MicrophoneAGC.RmrType == ((CTIMP017MicrophoneAGC)other)._TIMP017MicrophoneAGC.RmrType ;
    }

    public override int GetHashCode()
    {
     return base.GetHashCode ();
    }
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    private struct STIMP017MicrophoneAGC
    {
     #region Fields
     public  decimal                                             TIMP017MicrophoneAGC_AGC_GAIN;
     public  decimal                                             TIMP017MicrophoneAGC_AGC_TARGET_LEVEL;
     public  ushort                                              TIMP017MicrophoneAGC_AGC_RESPONSE_TIME;
     public  decimal                                             TIMP017MicrophoneAGC_AGC_THRESHOLD;
     public  uint                                                ID;
     public  string                                              RmrLabel;
     public  string                                              RmrType;

     #endregion
    }
    public virtual bool IsValid()
    {
     // The per-field checks are combined with OR, so the result is true as soon as at least one
     // stored field passes its check.
     return IsValidTIMP017MicrophoneAGC_AGC_GAIN(_TIMP017MicrophoneAGC.TIMP017MicrophoneAGC_AGC_GAIN)  || IsValidTIMP017MicrophoneAGC_AGC_TARGET_LEVEL(_TIMP017MicrophoneAGC.TIMP017MicrophoneAGC_AGC_TARGET_LEVEL)  || IsValidTIMP017MicrophoneAGC_AGC_RESPONSE_TIME(_TIMP017MicrophoneAGC.TIMP017MicrophoneAGC_AGC_RESPONSE_TIME)  || IsValidTIMP017MicrophoneAGC_AGC_THRESHOLD(_TIMP017MicrophoneAGC.TIMP017MicrophoneAGC_AGC_THRESHOLD)  || IsValidID(_TIMP017MicrophoneAGC.ID)  || IsValidRmrLabel(_TIMP017MicrophoneAGC.RmrLabel)  || IsValidRmrType(_TIMP017MicrophoneAGC.RmrType) ;
    }
 
    public virtual void GetEPAConfigString(ref string configString)
    {
     // Builds the prefix "4,<ID>," and hands it to the overload. With ID 7 and the default gain,
     // the first appended line is 4,7,4,1,6.0 followed by CRLF.
     string configBeginning = string.Format("{0},{1},", (ushort)4, ID);
     GetEPAConfigString(configBeginning, ref configString);
    }
 
    /// <summary>
    /// Appends four lines and never clears configString, so the caller controls accumulation.
    /// Decimals are formatted with the invariant culture.
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
     // Each line holds the prefix, sub-block 4, the parameter number and then the value. A decimal
     // keeps its scale, so a gain clamped from 25 prints as 18.000 and the default prints as 6.0.
     configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)1, TIMP017MicrophoneAGC_AGC_GAIN);
     configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)2, TIMP017MicrophoneAGC_AGC_TARGET_LEVEL);
     configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)3, TIMP017MicrophoneAGC_AGC_RESPONSE_TIME);
     configString += string.Format(CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)4, TIMP017MicrophoneAGC_AGC_THRESHOLD);
    }
 
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
     // This overwrites the string rather than appending to it, and yields only "4,<ID>" with no
     // trailing comma or line break, for example 4,7.
     configString = string.Format("{0},{1}", (ushort)4, ID);
    }
 
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
     // Clearing first means that any sub-block other than 4, or a parameter outside 1 to 4,
     // returns an empty string.
     macrostring = string.Empty;
     string test = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
       switch (subBlockNumber)
       {
        case 4: // CTIMP017MicrophoneAGC
        switch (parameterNumber)
        {
         case 1: // TIMP017MicrophoneAGC_AGC_GAIN
          // The output is only the prefix and the value; the sub-block and parameter numbers are
          // not repeated. For prefix P and parameter 4 with the default threshold, the result is
          // P,-25.0.
          macrostring = string.Format(CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP017MicrophoneAGC_AGC_GAIN);
        break;
        case 2: // TIMP017MicrophoneAGC_AGC_TARGET_LEVEL
          macrostring = string.Format(CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP017MicrophoneAGC_AGC_TARGET_LEVEL);
        break;
        case 3: // TIMP017MicrophoneAGC_AGC_RESPONSE_TIME
          macrostring = string.Format("{0},{1}", prefix, TIMP017MicrophoneAGC_AGC_RESPONSE_TIME);
        break;
        case 4: // TIMP017MicrophoneAGC_AGC_THRESHOLD
          macrostring = string.Format(CultureInfo.InvariantCulture, "{0},{1}", prefix, TIMP017MicrophoneAGC_AGC_THRESHOLD);
        break;
       }
       break; 
      }
    }
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
     // Sums the field widths, 6 + 7 + 7 + 7 + 0 = 27. The result is constant and does not depend
     // on the current values.
     uint payloadlength = TIMP017MicrophoneAGC_AGC_GAIN_MaxParameterSize + TIMP017MicrophoneAGC_AGC_TARGET_LEVEL_MaxParameterSize + TIMP017MicrophoneAGC_AGC_RESPONSE_TIME_MaxParameterSize + TIMP017MicrophoneAGC_AGC_THRESHOLD_MaxParameterSize + ID_MaxParameterSize;
     payloadLength = string.Format("{0}", payloadlength);
    }
 
    public virtual void GetEPACommandPayload(ref string payload)
    {
     // The four values are appended in parameter order 1 to 4. Each gets its maximum width and the
     // length of its current-culture text, and SetEPACommandPayload relies on this order.
     payload += C1Packet.ConvertNumberToString(TIMP017MicrophoneAGC_AGC_GAIN, TIMP017MicrophoneAGC_AGC_GAIN_MaxParameterSize, TIMP017MicrophoneAGC_AGC_GAIN.ToString().Length);
     payload += C1Packet.ConvertNumberToString(TIMP017MicrophoneAGC_AGC_TARGET_LEVEL, TIMP017MicrophoneAGC_AGC_TARGET_LEVEL_MaxParameterSize, TIMP017MicrophoneAGC_AGC_TARGET_LEVEL.ToString().Length);
     payload += C1Packet.ConvertNumberToString(TIMP017MicrophoneAGC_AGC_RESPONSE_TIME, TIMP017MicrophoneAGC_AGC_RESPONSE_TIME_MaxParameterSize, TIMP017MicrophoneAGC_AGC_RESPONSE_TIME.ToString().Length);
     payload += C1Packet.ConvertNumberToString(TIMP017MicrophoneAGC_AGC_THRESHOLD, TIMP017MicrophoneAGC_AGC_THRESHOLD_MaxParameterSize, TIMP017MicrophoneAGC_AGC_THRESHOLD.ToString().Length);
    }
 
    public virtual void SetEPACommandPayload(string payload)
    {
       // position is advanced by each read through ref, so the fields must be read in the same
       // order and with the same widths that GetEPACommandPayload writes. Results go through the
       // setters, so out-of-range numbers are clamped and off-step ones leave the old value.
       int position = 0;
       TIMP017MicrophoneAGC_AGC_GAIN = C1Packet.ConvertStringToNumber(payload, ref position, TIMP017MicrophoneAGC_AGC_GAIN_MaxParameterSize);
       TIMP017MicrophoneAGC_AGC_TARGET_LEVEL = C1Packet.ConvertStringToNumber(payload, ref position, TIMP017MicrophoneAGC_AGC_TARGET_LEVEL_MaxParameterSize);
       // Convert.ToUInt16 rounds a fractional result and throws OverflowException for numbers
       // outside 0..65535, before the setter's clamp can apply.
       TIMP017MicrophoneAGC_AGC_RESPONSE_TIME = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref position, TIMP017MicrophoneAGC_AGC_RESPONSE_TIME_MaxParameterSize));
       TIMP017MicrophoneAGC_AGC_THRESHOLD = C1Packet.ConvertStringToNumber(payload, ref position, TIMP017MicrophoneAGC_AGC_THRESHOLD_MaxParameterSize);
    }
 
    /// <summary>
    /// Passing false suppresses events from both the setters and OnPropertyChanged, while values
    /// are still stored. Calling with no argument resumes events, but no catch-up event is raised
    /// for changes made meanwhile.
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
     _SendNotification = send;
    }
 
    protected bool _SendNotification = true;
    protected bool IsValidTIMP017MicrophoneAGC_AGC_GAIN(decimal TIMP017MicrophoneAGC_AGC_GAIN)
    {
     bool valid = true;
     // Works in thousandths: the value times 1000 is rounded to Int64 and must lie between 0 and
     // 18000, and new decimal(18000000, 0, 0, false, 3) converts to that bound of 18000. For
     // example, 6.0 gives 6000.
     if (Convert.ToInt64(TIMP017MicrophoneAGC_AGC_GAIN * 1000) < Convert.ToInt64(new decimal(0, 0, 0, false, 3)) || Convert.ToInt64(TIMP017MicrophoneAGC_AGC_GAIN * 1000) > Convert.ToInt64(new decimal(18000000, 0, 0, false, 3)))
     {
      valid = false;
     }
     else if (Convert.ToInt64(TIMP017MicrophoneAGC_AGC_GAIN * 1000) % Convert.ToInt64(new decimal(500000, 0, 0, false, 3)) != 0 && TIMP017MicrophoneAGC_AGC_GAIN != new decimal(18000, 0, 0, false, 3))
     {
      valid = false;
     }
     return valid;
    }
    protected bool IsValidTIMP017MicrophoneAGC_AGC_TARGET_LEVEL(decimal TIMP017MicrophoneAGC_AGC_TARGET_LEVEL)
    {
     bool valid = true;
     // Allowed range is -30000..20000 thousandths in steps of 500. For example, -12.5 gives
     // -12500, which divides evenly and passes, while 1.25 gives 1250, leaves remainder 250 and
     // fails.
     if (Convert.ToInt64(TIMP017MicrophoneAGC_AGC_TARGET_LEVEL * 1000) < Convert.ToInt64(new decimal(30000000, 0, 0, true, 3)) || Convert.ToInt64(TIMP017MicrophoneAGC_AGC_TARGET_LEVEL * 1000) > Convert.ToInt64(new decimal(20000000, 0, 0, false, 3)))
     {
      valid = false;
     }
     else if (Convert.ToInt64(TIMP017MicrophoneAGC_AGC_TARGET_LEVEL * 1000) % Convert.ToInt64(new decimal(500000, 0, 0, false, 3)) != 0 && TIMP017MicrophoneAGC_AGC_TARGET_LEVEL != new decimal(20000, 0, 0, false, 3))
     {
      valid = false;
     }
     return valid;
    }
    protected bool IsValidTIMP017MicrophoneAGC_AGC_RESPONSE_TIME(ushort TIMP017MicrophoneAGC_AGC_RESPONSE_TIME)
    {
     bool valid = true;
     // Accepts every whole value from 100 to 10000 inclusive; the step test that follows never
     // rejects a whole number.
     if (TIMP017MicrophoneAGC_AGC_RESPONSE_TIME < 100 || TIMP017MicrophoneAGC_AGC_RESPONSE_TIME > 10000)
     {
      valid = false;
     }
     else if ((TIMP017MicrophoneAGC_AGC_RESPONSE_TIME - 100) % 1 != 0 && TIMP017MicrophoneAGC_AGC_RESPONSE_TIME != 10000)
     {
      valid = false;
     }
     return valid;
    }
    protected bool IsValidTIMP017MicrophoneAGC_AGC_THRESHOLD(decimal TIMP017MicrophoneAGC_AGC_THRESHOLD)
    {
     bool valid = true;
     // Allowed range is -50000..0 thousandths in steps of 500. The C# remainder keeps the
     // dividend's sign, so -25.5 gives -25500 % 500 = 0 and passes, while -25.2 gives -200 and
     // fails.
     if (Convert.ToInt64(TIMP017MicrophoneAGC_AGC_THRESHOLD * 1000) < Convert.ToInt64(new decimal(50000000, 0, 0, true, 3)) || Convert.ToInt64(TIMP017MicrophoneAGC_AGC_THRESHOLD * 1000) > Convert.ToInt64(new decimal(0, 0, 0, false, 3)))
     {
      valid = false;
     }
     else if (Convert.ToInt64(TIMP017MicrophoneAGC_AGC_THRESHOLD * 1000) % Convert.ToInt64(new decimal(500000, 0, 0, false, 3)) != 0 && TIMP017MicrophoneAGC_AGC_THRESHOLD != new decimal(0, 0, 0, false, 3))
     {
      valid = false;
     }
     return valid;
    }
    protected bool IsValidID(uint ID)
    {
     bool valid = true;
     // Only values above 4294967040 fail, so this matches the cap applied in the ID setter.
     if (ID < 0 || ID > 4294967040)
     {
      valid = false;
     }
     else if (ID % 1 != 0 && ID != 4294967040)
     { 
      valid = false;
     }
     return valid;
    }
    protected bool IsValidRmrLabel(string RmrLabel)
    {
     bool valid = true;
     // An empty string is valid, so the constructor's empty labels pass. Only null or a string of
     // more than 255 characters fails, and IsValidRmrType applies the same rule.
     if (RmrLabel == null || RmrLabel.Length < 0 || RmrLabel.Length > 255)
     {
      valid = false;
     }
     return valid;
    }
    protected bool IsValidRmrType(string RmrType)
    {
     bool valid = true;
     if (RmrType == null || RmrType.Length < 0 || RmrType.Length > 255)
     {
      valid = false;
     }
     return valid;
    }
 
 

    public virtual event PropertyChangedEventHandler PropertyChanged;
 
    protected virtual void OnPropertyChanged(string name)
    {
     // _SendNotification is checked again here, so the suppression also covers direct calls from
     // derived classes, not only the setters.
     if (PropertyChanged != null && _SendNotification) PropertyChanged(this, new
     PropertyChangedEventArgs(name));
    }

    #endregion
}
}
