/*
 * Holds one receive-level record of eight values in a private struct: three gains, a mute byte, a
 * label, a numeric ID and two text fields. Each value is exposed through a property whose setter
 * clamps the value, validates it and then raises PropertyChanged. Numeric setters clamp into range
 * first and store only values their IsValid check accepts, so a rejected value leaves the old one
 * in place. The static ParameterNumber and MaxParameterSize pairs tie the five level fields to the
 * text formats built here: config lines, macro strings, a payload length and a fixed-width command
 * payload that SetEPACommandPayload reads back in the same field order. Construction sets the
 * strings to empty and then applies SetDefaultValues through the same setters.
 */
#pragma warning disable 219
using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8{

  public class CTIMP014VoIP_RxLEVEL : INotifyPropertyChanged{
    
    
    /// <summary>
    /// All eight values live in this one struct, laid out sequentially with no padding between
    /// fields.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=System.Runtime.InteropServices.CharSet.Auto, Pack=1)]
    private struct STIMP014VoIP_RxLEVEL{
      public decimal TIMP014VoIP_RxLEVEL_LEVEL_GAIN;
      public byte TIMP014VoIP_RxLEVEL_LEVEL_MUTE;
      public decimal TIMP014VoIP_RxLEVEL_LEVEL_MAX_GAIN;
      public decimal TIMP014VoIP_RxLEVEL_LEVEL_MIN_GAIN;
      public string TIMP014VoIP_RxLEVEL_LEVEL_LABEL;
      public uint ID;
      public string RmrLabel;
      public string RmrType;
    }
    
    /// <summary>
    /// The properties write this struct's fields in place, which works because it is a field; if it
    /// were turned into a property, each write would hit a copy.
    /// </summary>
    private STIMP014VoIP_RxLEVEL _TIMP014VoIP_RxLEVEL = new STIMP014VoIP_RxLEVEL();
    /// <summary>
    /// Setter path shared by the other gain properties: a value equal to the stored one goes
    /// straight to notification. Any other value is clamped to -65..20 and stored only if
    /// IsValidTIMP014VoIP_RxLEVEL_LEVEL_GAIN accepts it. E.g. 25 becomes 20 and is stored, while
    /// 3.2 is inside the range but not a 0.5 step, so it is dropped and the old gain stays.
    /// </summary>
    public decimal TIMP014VoIP_RxLEVEL_LEVEL_GAIN { 
      get { return _TIMP014VoIP_RxLEVEL.TIMP014VoIP_RxLEVEL_LEVEL_GAIN; } 
      set {
        if (value != _TIMP014VoIP_RxLEVEL.TIMP014VoIP_RxLEVEL_LEVEL_GAIN) {
          decimal setvalue = value;
          if (setvalue > 20.000M) {
            setvalue = 20.000M;
          }
          if (setvalue < -65.000M) {
            setvalue = -65.000M;
          }

          if(IsValidTIMP014VoIP_RxLEVEL_LEVEL_GAIN(setvalue)) {
            _TIMP014VoIP_RxLEVEL.TIMP014VoIP_RxLEVEL_LEVEL_GAIN = setvalue;
          }
        }
        // PropertyChanged is raised here whether the value changed, was rejected or was equal, as
        // long as notifications are on.
        if(_SendNotification) {
          OnPropertyChanged("TIMP014VoIP_RxLEVEL_LEVEL_GAIN");
        }
      } 
    }
    
    /// <summary>
    /// A byte cannot be negative, so only the upper clamp can act; e.g. 7 is clamped and stored as
    /// 2.
    /// </summary>
    public byte TIMP014VoIP_RxLEVEL_LEVEL_MUTE { 
      get { return _TIMP014VoIP_RxLEVEL.TIMP014VoIP_RxLEVEL_LEVEL_MUTE; } 
      set {
        if (value != _TIMP014VoIP_RxLEVEL.TIMP014VoIP_RxLEVEL_LEVEL_MUTE) {
          byte setvalue = value;
          if (setvalue > 2) {
            setvalue = 2;
          }
          if (setvalue < 0) {
            setvalue = 0;
          }

          if(IsValidTIMP014VoIP_RxLEVEL_LEVEL_MUTE(setvalue)) {
            _TIMP014VoIP_RxLEVEL.TIMP014VoIP_RxLEVEL_LEVEL_MUTE = setvalue;
          }
        }
        if(_SendNotification) {
          OnPropertyChanged("TIMP014VoIP_RxLEVEL_LEVEL_MUTE");
        }
      } 
    }
    
    /// <summary>
    /// Same clamp-and-validate path as the gain; SetDefaultValues gives this field 20, the top of
    /// the range.
    /// </summary>
    public decimal TIMP014VoIP_RxLEVEL_LEVEL_MAX_GAIN { 
      get { return _TIMP014VoIP_RxLEVEL.TIMP014VoIP_RxLEVEL_LEVEL_MAX_GAIN; } 
      set {
        if (value != _TIMP014VoIP_RxLEVEL.TIMP014VoIP_RxLEVEL_LEVEL_MAX_GAIN) {
          decimal setvalue = value;
          if (setvalue > 20.000M) {
            setvalue = 20.000M;
          }
          if (setvalue < -65.000M) {
            setvalue = -65.000M;
          }

          if(IsValidTIMP014VoIP_RxLEVEL_LEVEL_MAX_GAIN(setvalue)) {
            _TIMP014VoIP_RxLEVEL.TIMP014VoIP_RxLEVEL_LEVEL_MAX_GAIN = setvalue;
          }
        }
        if(_SendNotification) {
          OnPropertyChanged("TIMP014VoIP_RxLEVEL_LEVEL_MAX_GAIN");
        }
      } 
    }
    
    /// <summary>
    /// Same clamp-and-validate path as the gain; SetDefaultValues gives this field -65, the bottom
    /// of the range.
    /// </summary>
    public decimal TIMP014VoIP_RxLEVEL_LEVEL_MIN_GAIN { 
      get { return _TIMP014VoIP_RxLEVEL.TIMP014VoIP_RxLEVEL_LEVEL_MIN_GAIN; } 
      set {
        if (value != _TIMP014VoIP_RxLEVEL.TIMP014VoIP_RxLEVEL_LEVEL_MIN_GAIN) {
          decimal setvalue = value;
          if (setvalue > 20.000M) {
            setvalue = 20.000M;
          }
          if (setvalue < -65.000M) {
            setvalue = -65.000M;
          }

          if(IsValidTIMP014VoIP_RxLEVEL_LEVEL_MIN_GAIN(setvalue)) {
            _TIMP014VoIP_RxLEVEL.TIMP014VoIP_RxLEVEL_LEVEL_MIN_GAIN = setvalue;
          }
        }
        if(_SendNotification) {
          OnPropertyChanged("TIMP014VoIP_RxLEVEL_LEVEL_MIN_GAIN");
        }
      } 
    }
    
    /// <summary>
    /// Strings are not clamped: a null or a label over 129 characters is rejected whole, not
    /// truncated, and the previous label stays.
    /// </summary>
    public string TIMP014VoIP_RxLEVEL_LEVEL_LABEL { 
      get { return _TIMP014VoIP_RxLEVEL.TIMP014VoIP_RxLEVEL_LEVEL_LABEL; } 
      set {
        if (value != _TIMP014VoIP_RxLEVEL.TIMP014VoIP_RxLEVEL_LEVEL_LABEL) {
          string setvalue = value;

          if(IsValidTIMP014VoIP_RxLEVEL_LEVEL_LABEL(setvalue)) {
            _TIMP014VoIP_RxLEVEL.TIMP014VoIP_RxLEVEL_LEVEL_LABEL = setvalue;
          }
        }
        if(_SendNotification) {
          OnPropertyChanged("TIMP014VoIP_RxLEVEL_LEVEL_LABEL");
        }
      } 
    }
    
    /// <summary>
    /// Values above 4294967040 are clamped to that ceiling, e.g. uint.MaxValue stores 4294967040.
    /// </summary>
    public uint ID { 
      get { return _TIMP014VoIP_RxLEVEL.ID; } 
      set {
        if (value != _TIMP014VoIP_RxLEVEL.ID) {
          uint setvalue = value;
          if (setvalue > 4294967040) {
            setvalue = 4294967040;
          }
          if (setvalue < 0) {
            setvalue = 0;
          }

          if(IsValidID(setvalue)) {
            _TIMP014VoIP_RxLEVEL.ID = setvalue;
          }
        }
        if(_SendNotification) {
          OnPropertyChanged("ID");
        }
      } 
    }
    
    /// <summary>
    /// Same path as the label setter, but IsValidRmrLabel allows up to 255 characters.
    /// </summary>
    public string RmrLabel { 
      get { return _TIMP014VoIP_RxLEVEL.RmrLabel; } 
      set {
        if (value != _TIMP014VoIP_RxLEVEL.RmrLabel) {
          string setvalue = value;

          if(IsValidRmrLabel(setvalue)) {
            _TIMP014VoIP_RxLEVEL.RmrLabel = setvalue;
          }
        }
        if(_SendNotification) {
          OnPropertyChanged("RmrLabel");
        }
      } 
    }
    
    /// <summary>
    /// Same path as the label setter, with the 255-character limit of IsValidRmrType.
    /// </summary>
    public string RmrType { 
      get { return _TIMP014VoIP_RxLEVEL.RmrType; } 
      set {
        if (value != _TIMP014VoIP_RxLEVEL.RmrType) {
          string setvalue = value;

          if(IsValidRmrType(setvalue)) {
            _TIMP014VoIP_RxLEVEL.RmrType = setvalue;
          }
        }
        if(_SendNotification) {
          OnPropertyChanged("RmrType");
        }
      } 
    }
    
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    
    /// <summary>
    /// String fields are set to empty directly first, so they are non-null even if a derived class
    /// overrides the virtual SetDefaultValues, which runs here before any derived constructor body.
    /// </summary>
    public CTIMP014VoIP_RxLEVEL(){
      _TIMP014VoIP_RxLEVEL.TIMP014VoIP_RxLEVEL_LEVEL_LABEL = String.Empty;
      _TIMP014VoIP_RxLEVEL.RmrLabel = String.Empty;
      _TIMP014VoIP_RxLEVEL.RmrType = String.Empty;      
      SetDefaultValues();
    }
    
    /// <summary>
    /// this() applies the defaults first, then SetValues copies the source through the setters, so
    /// every copied value is clamped and validated again.
    /// </summary>
    public CTIMP014VoIP_RxLEVEL(CTIMP014VoIP_RxLEVEL timp014voip_rxlevel) : this() { 
      SetValues(timp014voip_rxlevel);
    }
    
    ~CTIMP014VoIP_RxLEVEL(){
    }
    
    /// <summary>
    /// Parameter numbers 1, 2, 5, 6 and 7 also appear as literals in the config and macro methods
    /// rather than being read from these properties, so a change must be made in both places.
    /// </summary>
    public static uint TIMP014VoIP_RxLEVEL_LEVEL_GAIN_ParameterNumber{ 
      get { 
        return 1;
      } 
    }
    
    /// <summary>
    /// MaxParameterSize is the width of the field in the command payload and one term of the sum in
    /// GetEPAPayloadLength.
    /// </summary>
    public static uint TIMP014VoIP_RxLEVEL_LEVEL_GAIN_MaxParameterSize{ 
      get { 
        return 7;
      } 
    }
    
    public static uint TIMP014VoIP_RxLEVEL_LEVEL_GAIN_PropertyID{ 
      get { 
        return 311;
      } 
    }
    
    public static uint TIMP014VoIP_RxLEVEL_LEVEL_MUTE_ParameterNumber{ 
      get { 
        return 2;
      } 
    }
    
    public static uint TIMP014VoIP_RxLEVEL_LEVEL_MUTE_MaxParameterSize{ 
      get { 
        return 3;
      } 
    }
    
    public static uint TIMP014VoIP_RxLEVEL_LEVEL_MUTE_PropertyID{ 
      get { 
        return 312;
      } 
    }
    
    public static uint TIMP014VoIP_RxLEVEL_LEVEL_MAX_GAIN_ParameterNumber{ 
      get { 
        return 5;
      } 
    }
    
    public static uint TIMP014VoIP_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize{ 
      get { 
        return 6;
      } 
    }
    
    public static uint TIMP014VoIP_RxLEVEL_LEVEL_MAX_GAIN_PropertyID{ 
      get { 
        return 313;
      } 
    }
    
    public static uint TIMP014VoIP_RxLEVEL_LEVEL_MIN_GAIN_ParameterNumber{ 
      get { 
        return 6;
      } 
    }
    
    public static uint TIMP014VoIP_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize{ 
      get { 
        return 6;
      } 
    }
    
    public static uint TIMP014VoIP_RxLEVEL_LEVEL_MIN_GAIN_PropertyID{ 
      get { 
        return 314;
      } 
    }
    
    public static uint TIMP014VoIP_RxLEVEL_LEVEL_LABEL_ParameterNumber{ 
      get { 
        return 7;
      } 
    }
    
    /// <summary>
    /// 129 matches the length limit in IsValidTIMP014VoIP_RxLEVEL_LEVEL_LABEL and the literal 129
    /// in SetEPACommandPayload.
    /// </summary>
    public static uint TIMP014VoIP_RxLEVEL_LEVEL_LABEL_MaxParameterSize{ 
      get { 
        return 129;
      } 
    }
    
    public static uint TIMP014VoIP_RxLEVEL_LEVEL_LABEL_PropertyID{ 
      get { 
        return 315;
      } 
    }
    
    /// <summary>
    /// ID, RmrLabel and RmrType have parameter number and size 0: they add nothing to the payload
    /// length and are not written to the command payload.
    /// </summary>
    public static uint ID_ParameterNumber{ 
      get { 
        return 0;
      } 
    }
    
    public static uint ID_MaxParameterSize{ 
      get { 
        return 0;
      } 
    }
    
    public static uint ID_PropertyID{ 
      get { 
        return 5480;
      } 
    }
    
    public static uint RmrLabel_ParameterNumber{ 
      get { 
        return 0;
      } 
    }
    
    public static uint RmrLabel_MaxParameterSize{ 
      get { 
        return 0;
      } 
    }
    
    public static uint RmrLabel_PropertyID{ 
      get { 
        return 65538;
      } 
    }
    
    public static uint RmrType_ParameterNumber{ 
      get { 
        return 0;
      } 
    }
    
    public static uint RmrType_MaxParameterSize{ 
      get { 
        return 0;
      } 
    }
    
    public static uint RmrType_PropertyID{ 
      get { 
        return 65539;
      } 
    }

    // Method for setting default values
    public virtual void SetDefaultValues() {
      // Defaults go through the setters, so they are clamped and validated and may raise
      // PropertyChanged. During construction no handler is attached yet, so nothing is raised
      // then. 0.0M equals the struct's initial zero, so the gain setter does not store it again.
      this.TIMP014VoIP_RxLEVEL_LEVEL_GAIN = 0.0M;
      this.TIMP014VoIP_RxLEVEL_LEVEL_MUTE = 0;
      this.TIMP014VoIP_RxLEVEL_LEVEL_MAX_GAIN = 20.0M;
      this.TIMP014VoIP_RxLEVEL_LEVEL_MIN_GAIN = -65.0M;
      this.TIMP014VoIP_RxLEVEL_LEVEL_LABEL = "";
      this.ID = 0;
      this.RmrLabel = "";
      this.RmrType = "";
    }

    /// <summary>
    /// Each setter re-clamps and re-validates, and notifications fire per property; a null source
    /// throws NullReferenceException at the first read.
    /// </summary>
    public void SetValues (CTIMP014VoIP_RxLEVEL timp014voip_rxlevel) {
      this.TIMP014VoIP_RxLEVEL_LEVEL_GAIN = timp014voip_rxlevel.TIMP014VoIP_RxLEVEL_LEVEL_GAIN;
      this.TIMP014VoIP_RxLEVEL_LEVEL_MUTE = timp014voip_rxlevel.TIMP014VoIP_RxLEVEL_LEVEL_MUTE;
      this.TIMP014VoIP_RxLEVEL_LEVEL_MAX_GAIN = timp014voip_rxlevel.TIMP014VoIP_RxLEVEL_LEVEL_MAX_GAIN;
      this.TIMP014VoIP_RxLEVEL_LEVEL_MIN_GAIN = timp014voip_rxlevel.TIMP014VoIP_RxLEVEL_LEVEL_MIN_GAIN;
      this.TIMP014VoIP_RxLEVEL_LEVEL_LABEL = timp014voip_rxlevel.TIMP014VoIP_RxLEVEL_LEVEL_LABEL;
      this.ID = timp014voip_rxlevel.ID;
      this.RmrLabel = timp014voip_rxlevel.RmrLabel;
      this.RmrType = timp014voip_rxlevel.RmrType;
    }

    /// <summary>
    /// Compares all eight stored values, with strings compared by content through ==, so two
    /// separate objects holding the same values are equal.
    /// </summary>
    public override bool Equals(Object other) {
      return other is CTIMP014VoIP_RxLEVEL
        && _TIMP014VoIP_RxLEVEL.TIMP014VoIP_RxLEVEL_LEVEL_GAIN == ((CTIMP014VoIP_RxLEVEL) other)._TIMP014VoIP_RxLEVEL.TIMP014VoIP_RxLEVEL_LEVEL_GAIN
        && _TIMP014VoIP_RxLEVEL.TIMP014VoIP_RxLEVEL_LEVEL_MUTE == ((CTIMP014VoIP_RxLEVEL) other)._TIMP014VoIP_RxLEVEL.TIMP014VoIP_RxLEVEL_LEVEL_MUTE
        && _TIMP014VoIP_RxLEVEL.TIMP014VoIP_RxLEVEL_LEVEL_MAX_GAIN == ((CTIMP014VoIP_RxLEVEL) other)._TIMP014VoIP_RxLEVEL.TIMP014VoIP_RxLEVEL_LEVEL_MAX_GAIN
        && _TIMP014VoIP_RxLEVEL.TIMP014VoIP_RxLEVEL_LEVEL_MIN_GAIN == ((CTIMP014VoIP_RxLEVEL) other)._TIMP014VoIP_RxLEVEL.TIMP014VoIP_RxLEVEL_LEVEL_MIN_GAIN
        && _TIMP014VoIP_RxLEVEL.TIMP014VoIP_RxLEVEL_LEVEL_LABEL == ((CTIMP014VoIP_RxLEVEL) other)._TIMP014VoIP_RxLEVEL.TIMP014VoIP_RxLEVEL_LEVEL_LABEL
        && _TIMP014VoIP_RxLEVEL.ID == ((CTIMP014VoIP_RxLEVEL) other)._TIMP014VoIP_RxLEVEL.ID
        && _TIMP014VoIP_RxLEVEL.RmrLabel == ((CTIMP014VoIP_RxLEVEL) other)._TIMP014VoIP_RxLEVEL.RmrLabel
        && _TIMP014VoIP_RxLEVEL.RmrType == ((CTIMP014VoIP_RxLEVEL) other)._TIMP014VoIP_RxLEVEL.RmrType;
    }
    
    public override int GetHashCode() {
      return base.GetHashCode();
    }
    
    /// <summary>
    /// The checks are joined with ||, so the result is true as soon as one field passes; e.g. an
    /// object with a valid gain returns true whatever its other fields hold.
    /// </summary>
    public virtual bool IsValid() {
      return
          IsValidTIMP014VoIP_RxLEVEL_LEVEL_GAIN(_TIMP014VoIP_RxLEVEL.TIMP014VoIP_RxLEVEL_LEVEL_GAIN)
        || IsValidTIMP014VoIP_RxLEVEL_LEVEL_MUTE(_TIMP014VoIP_RxLEVEL.TIMP014VoIP_RxLEVEL_LEVEL_MUTE)
        || IsValidTIMP014VoIP_RxLEVEL_LEVEL_MAX_GAIN(_TIMP014VoIP_RxLEVEL.TIMP014VoIP_RxLEVEL_LEVEL_MAX_GAIN)
        || IsValidTIMP014VoIP_RxLEVEL_LEVEL_MIN_GAIN(_TIMP014VoIP_RxLEVEL.TIMP014VoIP_RxLEVEL_LEVEL_MIN_GAIN)
        || IsValidTIMP014VoIP_RxLEVEL_LEVEL_LABEL(_TIMP014VoIP_RxLEVEL.TIMP014VoIP_RxLEVEL_LEVEL_LABEL)
        || IsValidID(_TIMP014VoIP_RxLEVEL.ID)
        || IsValidRmrLabel(_TIMP014VoIP_RxLEVEL.RmrLabel)
        || IsValidRmrType(_TIMP014VoIP_RxLEVEL.RmrType)
      ;
    }

    /// <summary>
    /// Builds the prefix "1,&lt;ID&gt;," and hands it to the overload; e.g. ID 7 gives "1,7,".
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString) {
      string configBeginning = String.Format("{0},{1},",(ushort) 1,ID);
      GetEPAConfigString(configBeginning, ref configString);
    }

    /// <summary>
    /// Appends one CRLF-terminated line per level field: prefix, sub-block 1, parameter number,
    /// then the value. With ID 7 and mute 1, the mute line is "1,7,1,2,1". Existing configString
    /// text is kept in front, and ID, RmrLabel and RmrType get no line of their own.
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString) {
      configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(ushort) 1, (ushort) 1, TIMP014VoIP_RxLEVEL_LEVEL_GAIN);
      configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(ushort) 1, (ushort) 2, TIMP014VoIP_RxLEVEL_LEVEL_MUTE);
      configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(ushort) 1, (ushort) 5, TIMP014VoIP_RxLEVEL_LEVEL_MAX_GAIN);
      configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(ushort) 1, (ushort) 6, TIMP014VoIP_RxLEVEL_LEVEL_MIN_GAIN);
      configString = configString + string.Format("{0}{1},{2},{3}\r\n",configBeginning,(ushort) 1, (ushort) 7, TIMP014VoIP_RxLEVEL_LEVEL_LABEL);

    }

    /// <summary>
    /// Unlike the other config method, this overwrites configString and adds no trailing comma or
    /// line break, e.g. "1,7".
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString) {
      configString = String.Format("{0},{1}",(ushort) 1,ID);
    }

    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring) {
      // Cleared first, so an unmatched sub-block or parameter number yields an empty string rather
      // than the caller's old text.
      macrostring = String.Empty;

      // Only sub-block 1 is handled; e.g. prefix "P", sub-block 1 and parameter 2 with mute 1 give
      // "P,1".
      if (subBlockNumber == 1) {
        switch(parameterNumber) {
          case 1:
            macrostring = String.Format("{0},{1}", prefix, TIMP014VoIP_RxLEVEL_LEVEL_GAIN);
            break;
          case 2:
            macrostring = String.Format("{0},{1}", prefix, TIMP014VoIP_RxLEVEL_LEVEL_MUTE);
            break;
          case 5:
            macrostring = String.Format("{0},{1}", prefix, TIMP014VoIP_RxLEVEL_LEVEL_MAX_GAIN);
            break;
          case 6:
            macrostring = String.Format("{0},{1}", prefix, TIMP014VoIP_RxLEVEL_LEVEL_MIN_GAIN);
            break;
          case 7:
            macrostring = String.Format("{0},{1}", prefix, TIMP014VoIP_RxLEVEL_LEVEL_LABEL);
            break;
        }
      }
    }

    /// <summary>
    /// Sums the MaxParameterSize values: 7 + 3 + 6 + 6 + 129 + 0 = 151, returned as the string
    /// "151".
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength) {
      uint payloadLengthTemp = 0;
      uint subBlockPayloadLength = 0;
      subBlockPayloadLength = TIMP014VoIP_RxLEVEL_LEVEL_GAIN_MaxParameterSize;
      subBlockPayloadLength += TIMP014VoIP_RxLEVEL_LEVEL_MUTE_MaxParameterSize;
      subBlockPayloadLength += TIMP014VoIP_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize;
      subBlockPayloadLength += TIMP014VoIP_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize;
      subBlockPayloadLength += TIMP014VoIP_RxLEVEL_LEVEL_LABEL_MaxParameterSize;
      subBlockPayloadLength += ID_MaxParameterSize;
      payloadLengthTemp += subBlockPayloadLength;
      payloadLength = String.Format("{0}",payloadLengthTemp);
    }

    /// <summary>
    /// Appends to whatever payload already holds; the field order here must match the read order in
    /// SetEPACommandPayload.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload) {
      // Each number is written into a fixed-width field of its MaxParameterSize. The label is
      // appended after the four numeric fields, padded with NUL to its MaxParameterSize.
      payload = payload + C1Packet.ConvertNumberToString(TIMP014VoIP_RxLEVEL_LEVEL_GAIN, TIMP014VoIP_RxLEVEL_LEVEL_GAIN_MaxParameterSize, TIMP014VoIP_RxLEVEL_LEVEL_GAIN.ToString().Length);
      payload = payload + C1Packet.ConvertNumberToString(TIMP014VoIP_RxLEVEL_LEVEL_MUTE, TIMP014VoIP_RxLEVEL_LEVEL_MUTE_MaxParameterSize, TIMP014VoIP_RxLEVEL_LEVEL_MUTE.ToString().Length);
      payload = payload + C1Packet.ConvertNumberToString(TIMP014VoIP_RxLEVEL_LEVEL_MAX_GAIN, TIMP014VoIP_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, TIMP014VoIP_RxLEVEL_LEVEL_MAX_GAIN.ToString().Length);
      payload = payload + C1Packet.ConvertNumberToString(TIMP014VoIP_RxLEVEL_LEVEL_MIN_GAIN, TIMP014VoIP_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, TIMP014VoIP_RxLEVEL_LEVEL_MIN_GAIN.ToString().Length);
      // The label setter keeps the label at 129 characters or fewer, so after padding this field
      // is exactly 129 long; PadRight leaves a 129-character label unchanged.
      payload = payload + TIMP014VoIP_RxLEVEL_LEVEL_LABEL.PadRight((int) TIMP014VoIP_RxLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
    }

    public virtual void SetEPACommandPayload(string payload) {
      // sizecounter is the read position shared by every step. Each call takes it by ref, and the
      // label is read from wherever it stands after the four numbers, so the order must mirror
      // GetEPACommandPayload.
      int sizecounter = 0;
      // Parsed values go through the setters, so an out-of-range gain is clamped and an off-step
      // one is ignored.
      TIMP014VoIP_RxLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref sizecounter, TIMP014VoIP_RxLEVEL_LEVEL_GAIN_MaxParameterSize);
      // Convert.ToByte throws OverflowException for a number outside 0..255 before the mute
      // setter's clamp to 2 can act.
      TIMP014VoIP_RxLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref sizecounter, TIMP014VoIP_RxLEVEL_LEVEL_MUTE_MaxParameterSize));
      TIMP014VoIP_RxLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref sizecounter, TIMP014VoIP_RxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
      TIMP014VoIP_RxLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref sizecounter, TIMP014VoIP_RxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
      // Substring throws ArgumentOutOfRangeException unless 129 characters remain; Trim then
      // strips the NUL padding from both ends.
      TIMP014VoIP_RxLEVEL_LEVEL_LABEL = payload.Substring(sizecounter, 129).Trim('\0');
      sizecounter += 129;
    }

    /// <summary>
    /// When false, setters skip OnPropertyChanged; calling it with no argument turns notifications
    /// back on.
    /// </summary>
    public virtual void SetSendNotification(bool send = true) {
      _SendNotification = send;
    }
    
    protected bool IsValidTIMP014VoIP_RxLEVEL_LEVEL_GAIN(decimal timp014voip_rxlevel_level_gain) {
      bool ret = true;
      // Works in integer thousandths: the value times 1000 must lie in -65000..20000 and be a
      // multiple of 500 (a 0.5 step), except exactly 20. E.g. -12.5 gives -12500, a multiple of
      // 500, so it is valid; 0.25 gives 250, so it is invalid. Convert.ToInt64 rounds, so 0.0004
      // becomes 0 and passes.
      if ((Convert.ToInt64(timp014voip_rxlevel_level_gain * 1000) < Convert.ToInt64(-65.000M * 1000)) || (Convert.ToInt64(timp014voip_rxlevel_level_gain * 1000) > Convert.ToInt64(20.000M * 1000))) {
        ret = false;
      } else if ((Convert.ToInt64(timp014voip_rxlevel_level_gain * 1000) % Convert.ToInt64(0.5M * 1000) != 0) && (timp014voip_rxlevel_level_gain != 20.000M)) {
        ret = false;
      }
      return ret;
    }
    
    protected bool IsValidTIMP014VoIP_RxLEVEL_LEVEL_MUTE(byte timp014voip_rxlevel_level_mute) {
      bool ret = true;
      // Accepts 0, 1 and 2.
      if ((timp014voip_rxlevel_level_mute < 0) || (timp014voip_rxlevel_level_mute > 2)) {
        ret = false;
      } else if ((timp014voip_rxlevel_level_mute % 1 != 0) && (timp014voip_rxlevel_level_mute != 2)) {
        ret = false;
      }
      return ret;
    }
    
    protected bool IsValidTIMP014VoIP_RxLEVEL_LEVEL_MAX_GAIN(decimal timp014voip_rxlevel_level_max_gain) {
      bool ret = true;
      // Same thousandths check as the gain, with the same limits and step.
      if ((Convert.ToInt64(timp014voip_rxlevel_level_max_gain * 1000) < Convert.ToInt64(-65.000M * 1000)) || (Convert.ToInt64(timp014voip_rxlevel_level_max_gain * 1000) > Convert.ToInt64(20.000M * 1000))) {
        ret = false;
      } else if ((Convert.ToInt64(timp014voip_rxlevel_level_max_gain * 1000) % Convert.ToInt64(0.5M * 1000) != 0) && (timp014voip_rxlevel_level_max_gain != 20.000M)) {
        ret = false;
      }
      return ret;
    }
    
    protected bool IsValidTIMP014VoIP_RxLEVEL_LEVEL_MIN_GAIN(decimal timp014voip_rxlevel_level_min_gain) {
      bool ret = true;
      // Same thousandths check as the gain, with the same limits and step.
      if ((Convert.ToInt64(timp014voip_rxlevel_level_min_gain * 1000) < Convert.ToInt64(-65.000M * 1000)) || (Convert.ToInt64(timp014voip_rxlevel_level_min_gain * 1000) > Convert.ToInt64(20.000M * 1000))) {
        ret = false;
      } else if ((Convert.ToInt64(timp014voip_rxlevel_level_min_gain * 1000) % Convert.ToInt64(0.5M * 1000) != 0) && (timp014voip_rxlevel_level_min_gain != 20.000M)) {
        ret = false;
      }
      return ret;
    }
    
    protected bool IsValidTIMP014VoIP_RxLEVEL_LEVEL_LABEL(string timp014voip_rxlevel_level_label) {
      bool ret = true;
      // Rejects null and labels longer than 129 characters; an empty string passes.
      if ((timp014voip_rxlevel_level_label == null) || (timp014voip_rxlevel_level_label.Length < 0) || (timp014voip_rxlevel_level_label.Length > 129)) {
        ret = false;
      }
      return ret;
    }
    
    protected bool IsValidID(uint id) {
      bool ret = true;
      // Accepts any value up to 4294967040.
      if ((id < 0) || (id > 4294967040)) {
        ret = false;
      } else if ((id % 1 != 0) && (id != 4294967040)) {
        ret = false;
      }
      return ret;
    }
    
    protected bool IsValidRmrLabel(string rmrlabel) {
      bool ret = true;
      // Rejects null and strings over 255 characters; an empty string passes.
      if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255)) {
        ret = false;
      }
      return ret;
    }
    
    protected bool IsValidRmrType(string rmrtype) {
      bool ret = true;
      // Same rule as the RmrLabel check, with the same 255-character limit.
      if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255)) {
        ret = false;
      }
      return ret;
    }
    
    public virtual event PropertyChangedEventHandler PropertyChanged;

    protected virtual void OnPropertyChanged(string name){
      // Raises the event only when a handler is attached and notifications are on; the setters
      // check the same flag before calling here.
      if (PropertyChanged != null && this._SendNotification) {
        PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
    }
    
    /// <summary>
    /// Starts true, and as a field initializer it is set before any constructor body runs, so
    /// SetDefaultValues already sees it on.
    /// </summary>
    protected bool _SendNotification = true;
 
  } // end of class CTIMP014VoIP_RxLEVEL
  
} // end of namespace
#pragma warning restore 219
