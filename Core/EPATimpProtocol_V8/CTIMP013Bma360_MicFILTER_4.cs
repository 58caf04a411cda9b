/*
 * Holds one filter's settings for sub-block 15: seven parameters (a type and an enable byte plus
 * five text fields), an ID and two label strings, all in a private struct behind properties that
 * raise PropertyChanged. Each setter clamps numeric input or checks string length before storing,
 * and raises the change event even when nothing was stored. The same values are rendered as
 * CRLF-separated config lines, as a single-value macro string, and as a fixed-width command
 * payload whose slot widths come from the static MaxParameterSize properties. SetEPACommandPayload
 * parses that payload back through the setters, so the write and read order and the widths must
 * stay in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using PelreTix;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace EPATimpProtocol_V8
{
  /// <summary>
  /// Public properties read and write the private struct, so all outside assignments pass through
  /// clamping and the matching validator, while Equals and IsValid read the struct fields directly
  /// without using the getters.
  /// </summary>
  public class CTIMP013Bma360_MicFILTER_4: INotifyPropertyChanged
  {
    #region Private Member Variables

    //The private member variables that store the data
    private STIMP013Bma360_MicFILTER_4 _TIMP013Bma360_MicFILTER_4;
    
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    /// <summary>
    /// While false, neither the setters nor OnPropertyChanged raise PropertyChanged; it starts true
    /// and only SetSendNotification changes it.
    /// </summary>
    protected bool _SendNotification = true;

    #endregion
    
    #region Public Constructors 

    /// <summary>
    ///  Constructor for class
    /// </summary>
    public CTIMP013Bma360_MicFILTER_4()
    {
      //initialize all the non-numeric values
      this._TIMP013Bma360_MicFILTER_4.TIMP013Bma360_MicFILTER_4_FILTER_4_FCY = string.Empty;
      // Together with the FCY line above, these give every text field of the struct an empty value
      // instead of the default null before any setter runs.
      this._TIMP013Bma360_MicFILTER_4.TIMP013Bma360_MicFILTER_4_FILTER_4_GAIN = string.Empty;
      this._TIMP013Bma360_MicFILTER_4.TIMP013Bma360_MicFILTER_4_FILTER_4_SLOPE = string.Empty;
      this._TIMP013Bma360_MicFILTER_4.TIMP013Bma360_MicFILTER_4_FILTER_4_SFT = string.Empty;
      this._TIMP013Bma360_MicFILTER_4.TIMP013Bma360_MicFILTER_4_FILTER_4_BW = string.Empty;
      this._TIMP013Bma360_MicFILTER_4.RmrLabel = string.Empty;
      this._TIMP013Bma360_MicFILTER_4.RmrType = string.Empty;

      // SetDefaultValues is virtual, so an override in a derived class runs here, before that
      // class's own constructor body has executed.
      SetDefaultValues();
             
    }
    
    /// <summary>
    ///  Constructor for class
    /// </summary>
    public CTIMP013Bma360_MicFILTER_4(CTIMP013Bma360_MicFILTER_4 timp013bma360_micfilter_4) : this()
    {
      // this() has already applied the defaults, and SetValues then overwrites them one property
      // at a time through the setters; a null argument throws NullReferenceException on the first
      // property read.
      SetValues(timp013bma360_micfilter_4);
    }
    
    ~CTIMP013Bma360_MicFILTER_4()
    {    
    }
    #endregion

    #region Public Properties

    public byte TIMP013Bma360_MicFILTER_4_FILTER_4_TYPE
    {
      get { return _TIMP013Bma360_MicFILTER_4.TIMP013Bma360_MicFILTER_4_FILTER_4_TYPE; }
      // Assigning the value already held skips the store, but the notification at the end of the
      // setter is still raised.
      set 
      {
        if (value != _TIMP013Bma360_MicFILTER_4.TIMP013Bma360_MicFILTER_4_FILTER_4_TYPE)
        {
          byte newtimp013bma360_micfilter_4_filter_4_type = value;
          // Values above 11 are clamped rather than rejected, so assigning 20 stores 11; after
          // clamping, the value always lies in the 0 to 11 range that the validator accepts.
          if (newtimp013bma360_micfilter_4_filter_4_type > 11) 
              { newtimp013bma360_micfilter_4_filter_4_type = 11; }
          if (newtimp013bma360_micfilter_4_filter_4_type < 0) 
              { newtimp013bma360_micfilter_4_filter_4_type = 0; };

          if (IsValidTIMP013Bma360_MicFILTER_4_FILTER_4_TYPE(newtimp013bma360_micfilter_4_filter_4_type))
          {
            _TIMP013Bma360_MicFILTER_4.TIMP013Bma360_MicFILTER_4_FILTER_4_TYPE = newtimp013bma360_micfilter_4_filter_4_type;
          }
        }     
        // This sits outside the change check, so listeners are told about unchanged and rejected
        // assignments too.
        if (_SendNotification) {OnPropertyChanged("TIMP013Bma360_MicFILTER_4_FILTER_4_TYPE"); }     
      }
    }
    
    public string TIMP013Bma360_MicFILTER_4_FILTER_4_FCY
    {
      get { return _TIMP013Bma360_MicFILTER_4.TIMP013Bma360_MicFILTER_4_FILTER_4_FCY; }
      set 
      {
        if (value != _TIMP013Bma360_MicFILTER_4.TIMP013Bma360_MicFILTER_4_FILTER_4_FCY)
        {
          string newtimp013bma360_micfilter_4_filter_4_fcy = value;
          // Strings are never truncated: a null or an 11-character FCY fails the check, the
          // previous value stays, and the event below still fires.
          if (IsValidTIMP013Bma360_MicFILTER_4_FILTER_4_FCY(newtimp013bma360_micfilter_4_filter_4_fcy))
          {
            _TIMP013Bma360_MicFILTER_4.TIMP013Bma360_MicFILTER_4_FILTER_4_FCY = newtimp013bma360_micfilter_4_filter_4_fcy;
          }
        }
        if (_SendNotification) {OnPropertyChanged("TIMP013Bma360_MicFILTER_4_FILTER_4_FCY"); }
      }
    }
    
    public string TIMP013Bma360_MicFILTER_4_FILTER_4_GAIN
    {
      get { return _TIMP013Bma360_MicFILTER_4.TIMP013Bma360_MicFILTER_4_FILTER_4_GAIN; }
      set 
      {
        if (value != _TIMP013Bma360_MicFILTER_4.TIMP013Bma360_MicFILTER_4_FILTER_4_GAIN)
        {
          string newtimp013bma360_micfilter_4_filter_4_gain = value;
          // The 7-character limit in the validator equals GAIN_MaxParameterSize, which keeps the
          // NUL-padded payload slot exactly 7 characters wide.
          if (IsValidTIMP013Bma360_MicFILTER_4_FILTER_4_GAIN(newtimp013bma360_micfilter_4_filter_4_gain))
          {
            _TIMP013Bma360_MicFILTER_4.TIMP013Bma360_MicFILTER_4_FILTER_4_GAIN = newtimp013bma360_micfilter_4_filter_4_gain;
          }
        }
        if (_SendNotification) {OnPropertyChanged("TIMP013Bma360_MicFILTER_4_FILTER_4_GAIN"); }
      }
    }
    
    public string TIMP013Bma360_MicFILTER_4_FILTER_4_SLOPE
    {
      get { return _TIMP013Bma360_MicFILTER_4.TIMP013Bma360_MicFILTER_4_FILTER_4_SLOPE; }
      set 
      {
        if (value != _TIMP013Bma360_MicFILTER_4.TIMP013Bma360_MicFILTER_4_FILTER_4_SLOPE)
        {
          string newtimp013bma360_micfilter_4_filter_4_slope = value;
          // As with GAIN, the validator limit of 7 matches SLOPE_MaxParameterSize, so the stored
          // text always fits its payload slot.
          if (IsValidTIMP013Bma360_MicFILTER_4_FILTER_4_SLOPE(newtimp013bma360_micfilter_4_filter_4_slope))
          {
            _TIMP013Bma360_MicFILTER_4.TIMP013Bma360_MicFILTER_4_FILTER_4_SLOPE = newtimp013bma360_micfilter_4_filter_4_slope;
          }
        }
        if (_SendNotification) {OnPropertyChanged("TIMP013Bma360_MicFILTER_4_FILTER_4_SLOPE"); }
      }
    }
    
    public string TIMP013Bma360_MicFILTER_4_FILTER_4_SFT
    {
      get { return _TIMP013Bma360_MicFILTER_4.TIMP013Bma360_MicFILTER_4_FILTER_4_SFT; }
      set 
      {
        if (value != _TIMP013Bma360_MicFILTER_4.TIMP013Bma360_MicFILTER_4_FILTER_4_SFT)
        {
          string newtimp013bma360_micfilter_4_filter_4_sft = value;
          // SFT is limited to 3 characters, the same as SFT_MaxParameterSize; a 4-character value
          // is rejected and the old one kept.
          if (IsValidTIMP013Bma360_MicFILTER_4_FILTER_4_SFT(newtimp013bma360_micfilter_4_filter_4_sft))
          {
            _TIMP013Bma360_MicFILTER_4.TIMP013Bma360_MicFILTER_4_FILTER_4_SFT = newtimp013bma360_micfilter_4_filter_4_sft;
          }
        }
        if (_SendNotification) {OnPropertyChanged("TIMP013Bma360_MicFILTER_4_FILTER_4_SFT"); }
      }
    }
    
    public string TIMP013Bma360_MicFILTER_4_FILTER_4_BW
    {
      get { return _TIMP013Bma360_MicFILTER_4.TIMP013Bma360_MicFILTER_4_FILTER_4_BW; }
      set 
      {
        if (value != _TIMP013Bma360_MicFILTER_4.TIMP013Bma360_MicFILTER_4_FILTER_4_BW)
        {
          string newtimp013bma360_micfilter_4_filter_4_bw = value;
          // BW is limited to 7 characters, matching BW_MaxParameterSize.
          if (IsValidTIMP013Bma360_MicFILTER_4_FILTER_4_BW(newtimp013bma360_micfilter_4_filter_4_bw))
          {
            _TIMP013Bma360_MicFILTER_4.TIMP013Bma360_MicFILTER_4_FILTER_4_BW = newtimp013bma360_micfilter_4_filter_4_bw;
          }
        }
        if (_SendNotification) {OnPropertyChanged("TIMP013Bma360_MicFILTER_4_FILTER_4_BW"); }
      }
    }
    
    public byte TIMP013Bma360_MicFILTER_4_FILTER_4_ENABLE
    {
      get { return _TIMP013Bma360_MicFILTER_4.TIMP013Bma360_MicFILTER_4_FILTER_4_ENABLE; }
      set 
      {
        if (value != _TIMP013Bma360_MicFILTER_4.TIMP013Bma360_MicFILTER_4_FILTER_4_ENABLE)
        {
          byte newtimp013bma360_micfilter_4_filter_4_enable = value;
          // Clamped like TYPE, but to 2, so assigning 5 stores 2.
          if (newtimp013bma360_micfilter_4_filter_4_enable > 2) 
              { newtimp013bma360_micfilter_4_filter_4_enable = 2; }
          if (newtimp013bma360_micfilter_4_filter_4_enable < 0) 
              { newtimp013bma360_micfilter_4_filter_4_enable = 0; };

          if (IsValidTIMP013Bma360_MicFILTER_4_FILTER_4_ENABLE(newtimp013bma360_micfilter_4_filter_4_enable))
          {
            _TIMP013Bma360_MicFILTER_4.TIMP013Bma360_MicFILTER_4_FILTER_4_ENABLE = newtimp013bma360_micfilter_4_filter_4_enable;
          }
        }     
        if (_SendNotification) {OnPropertyChanged("TIMP013Bma360_MicFILTER_4_FILTER_4_ENABLE"); }     
      }
    }
    
    public uint ID
    {
      get { return _TIMP013Bma360_MicFILTER_4.ID; }
      set 
      {
        if (value != _TIMP013Bma360_MicFILTER_4.ID)
        {
          uint newid = value;
          // Values above 4294967040 are stored as 4294967040 instead of being refused.
          if (newid > 4294967040) 
              { newid = 4294967040; }
          if (newid < 0) 
              { newid = 0; };

          if (IsValidID(newid))
          {
            _TIMP013Bma360_MicFILTER_4.ID = newid;
          }
        }     
        if (_SendNotification) {OnPropertyChanged("ID"); }     
      }
    }
    
    public string RmrLabel
    {
      get { return _TIMP013Bma360_MicFILTER_4.RmrLabel; }
      set 
      {
        if (value != _TIMP013Bma360_MicFILTER_4.RmrLabel)
        {
          string newrmrlabel = value;
          // RmrLabel and RmrType accept up to 255 characters and never appear in the config
          // strings, macro strings or command payload; they only take part in SetValues, Equals
          // and IsValid.
          if (IsValidRmrLabel(newrmrlabel))
          {
            _TIMP013Bma360_MicFILTER_4.RmrLabel = newrmrlabel;
          }
        }
        if (_SendNotification) {OnPropertyChanged("RmrLabel"); }
      }
    }
    
    public string RmrType
    {
      get { return _TIMP013Bma360_MicFILTER_4.RmrType; }
      set 
      {
        if (value != _TIMP013Bma360_MicFILTER_4.RmrType)
        {
          string newrmrtype = value;
          if (IsValidRmrType(newrmrtype))
          {
            _TIMP013Bma360_MicFILTER_4.RmrType = newrmrtype;
          }
        }
        if (_SendNotification) {OnPropertyChanged("RmrType"); }
      }
    }
    #endregion

    #region Static Properties and Methods
    /// <summary>
    /// The ParameterNumber values 1 to 7 match the parameter indexes written by GetEPAConfigString
    /// and the cases in GetEPAMacroString, and MaxParameterSize gives each field's slot width in
    /// the command payload and its share of GetEPAPayloadLength.
    /// </summary>
    public static uint TIMP013Bma360_MicFILTER_4_FILTER_4_TYPE_ParameterNumber { get { return 1; } }
    public static uint TIMP013Bma360_MicFILTER_4_FILTER_4_TYPE_MaxParameterSize { get { return 3; } }
    public static uint TIMP013Bma360_MicFILTER_4_FILTER_4_TYPE_PropertyID { get { return 3562; } }
    public static uint TIMP013Bma360_MicFILTER_4_FILTER_4_FCY_ParameterNumber { get { return 2; } }
    public static uint TIMP013Bma360_MicFILTER_4_FILTER_4_FCY_MaxParameterSize { get { return 10; } }
    public static uint TIMP013Bma360_MicFILTER_4_FILTER_4_FCY_PropertyID { get { return 3563; } }
    public static uint TIMP013Bma360_MicFILTER_4_FILTER_4_GAIN_ParameterNumber { get { return 3; } }
    public static uint TIMP013Bma360_MicFILTER_4_FILTER_4_GAIN_MaxParameterSize { get { return 7; } }
    public static uint TIMP013Bma360_MicFILTER_4_FILTER_4_GAIN_PropertyID { get { return 3564; } }
    public static uint TIMP013Bma360_MicFILTER_4_FILTER_4_SLOPE_ParameterNumber { get { return 4; } }
    public static uint TIMP013Bma360_MicFILTER_4_FILTER_4_SLOPE_MaxParameterSize { get { return 7; } }
    public static uint TIMP013Bma360_MicFILTER_4_FILTER_4_SLOPE_PropertyID { get { return 3565; } }
    public static uint TIMP013Bma360_MicFILTER_4_FILTER_4_SFT_ParameterNumber { get { return 5; } }
    public static uint TIMP013Bma360_MicFILTER_4_FILTER_4_SFT_MaxParameterSize { get { return 3; } }
    public static uint TIMP013Bma360_MicFILTER_4_FILTER_4_SFT_PropertyID { get { return 3566; } }
    public static uint TIMP013Bma360_MicFILTER_4_FILTER_4_BW_ParameterNumber { get { return 6; } }
    public static uint TIMP013Bma360_MicFILTER_4_FILTER_4_BW_MaxParameterSize { get { return 7; } }
    public static uint TIMP013Bma360_MicFILTER_4_FILTER_4_BW_PropertyID { get { return 3567; } }
    public static uint TIMP013Bma360_MicFILTER_4_FILTER_4_ENABLE_ParameterNumber { get { return 7; } }
    public static uint TIMP013Bma360_MicFILTER_4_FILTER_4_ENABLE_MaxParameterSize { get { return 6; } }
    public static uint TIMP013Bma360_MicFILTER_4_FILTER_4_ENABLE_PropertyID { get { return 3568; } }
    /// <summary>
    /// ID, RmrLabel and RmrType have ParameterNumber 0 and MaxParameterSize 0, so they add nothing
    /// to the payload length and have no macro case.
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
    #endregion

    #region Public Methods

    //Sets every value to the default
    public virtual void SetDefaultValues()
    {
      // Each default goes through its public setter, so it is validated like any other assignment
      // and raises a notification if one is enabled and a handler is attached.
      this.TIMP013Bma360_MicFILTER_4_FILTER_4_TYPE = 0;
      this.TIMP013Bma360_MicFILTER_4_FILTER_4_FCY = "";
      this.TIMP013Bma360_MicFILTER_4_FILTER_4_GAIN = "";
      this.TIMP013Bma360_MicFILTER_4_FILTER_4_SLOPE = "";
      this.TIMP013Bma360_MicFILTER_4_FILTER_4_SFT = "";
      this.TIMP013Bma360_MicFILTER_4_FILTER_4_BW = "";
      this.TIMP013Bma360_MicFILTER_4_FILTER_4_ENABLE = 0;
      this.ID = 0;
      this.RmrLabel = "";
      this.RmrType = "";
    }

    //Sets all values to the values of another object of the same type
    public void SetValues(CTIMP013Bma360_MicFILTER_4 timp013bma360_micfilter_4)
    {
      // Values are read through the source's getters and written through this object's setters, so
      // each one is validated again and raises its own PropertyChanged event in this order, TYPE
      // first and RmrType last.
      this.TIMP013Bma360_MicFILTER_4_FILTER_4_TYPE = timp013bma360_micfilter_4.TIMP013Bma360_MicFILTER_4_FILTER_4_TYPE;
      this.TIMP013Bma360_MicFILTER_4_FILTER_4_FCY = timp013bma360_micfilter_4.TIMP013Bma360_MicFILTER_4_FILTER_4_FCY;
      this.TIMP013Bma360_MicFILTER_4_FILTER_4_GAIN = timp013bma360_micfilter_4.TIMP013Bma360_MicFILTER_4_FILTER_4_GAIN;
      this.TIMP013Bma360_MicFILTER_4_FILTER_4_SLOPE = timp013bma360_micfilter_4.TIMP013Bma360_MicFILTER_4_FILTER_4_SLOPE;
      this.TIMP013Bma360_MicFILTER_4_FILTER_4_SFT = timp013bma360_micfilter_4.TIMP013Bma360_MicFILTER_4_FILTER_4_SFT;
      this.TIMP013Bma360_MicFILTER_4_FILTER_4_BW = timp013bma360_micfilter_4.TIMP013Bma360_MicFILTER_4_FILTER_4_BW;
      this.TIMP013Bma360_MicFILTER_4_FILTER_4_ENABLE = timp013bma360_micfilter_4.TIMP013Bma360_MicFILTER_4_FILTER_4_ENABLE;
      this.ID = timp013bma360_micfilter_4.ID;
      this.RmrLabel = timp013bma360_micfilter_4.RmrLabel;
      this.RmrType = timp013bma360_micfilter_4.RmrType;
    }

    /// <summary>
    /// Compares all ten struct fields, including ID and both Rmr strings; strings use value
    /// equality, so two objects holding equal text are equal. Null or an unrelated type fails the
    /// is test and returns false, while an instance of a derived class passes it.
    /// </summary>
    public override bool Equals(object other)
    {
      return (other is CTIMP013Bma360_MicFILTER_4
         && _TIMP013Bma360_MicFILTER_4.TIMP013Bma360_MicFILTER_4_FILTER_4_TYPE == ((CTIMP013Bma360_MicFILTER_4)other)._TIMP013Bma360_MicFILTER_4.TIMP013Bma360_MicFILTER_4_FILTER_4_TYPE
         && _TIMP013Bma360_MicFILTER_4.TIMP013Bma360_MicFILTER_4_FILTER_4_FCY == ((CTIMP013Bma360_MicFILTER_4)other)._TIMP013Bma360_MicFILTER_4.TIMP013Bma360_MicFILTER_4_FILTER_4_FCY
         && _TIMP013Bma360_MicFILTER_4.TIMP013Bma360_MicFILTER_4_FILTER_4_GAIN == ((CTIMP013Bma360_MicFILTER_4)other)._TIMP013Bma360_MicFILTER_4.TIMP013Bma360_MicFILTER_4_FILTER_4_GAIN
         && _TIMP013Bma360_MicFILTER_4.TIMP013Bma360_MicFILTER_4_FILTER_4_SLOPE == ((CTIMP013Bma360_MicFILTER_4)other)._TIMP013Bma360_MicFILTER_4.TIMP013Bma360_MicFILTER_4_FILTER_4_SLOPE
         && _TIMP013Bma360_MicFILTER_4.TIMP013Bma360_MicFILTER_4_FILTER_4_SFT == ((CTIMP013Bma360_MicFILTER_4)other)._TIMP013Bma360_MicFILTER_4.TIMP013Bma360_MicFILTER_4_FILTER_4_SFT
         && _TIMP013Bma360_MicFILTER_4.TIMP013Bma360_MicFILTER_4_FILTER_4_BW == ((CTIMP013Bma360_MicFILTER_4)other)._TIMP013Bma360_MicFILTER_4.TIMP013Bma360_MicFILTER_4_FILTER_4_BW
         && _TIMP013Bma360_MicFILTER_4.TIMP013Bma360_MicFILTER_4_FILTER_4_ENABLE == ((CTIMP013Bma360_MicFILTER_4)other)._TIMP013Bma360_MicFILTER_4.TIMP013Bma360_MicFILTER_4_FILTER_4_ENABLE
         && _TIMP013Bma360_MicFILTER_4.ID == ((CTIMP013Bma360_MicFILTER_4)other)._TIMP013Bma360_MicFILTER_4.ID
         && _TIMP013Bma360_MicFILTER_4.RmrLabel == ((CTIMP013Bma360_MicFILTER_4)other)._TIMP013Bma360_MicFILTER_4.RmrLabel
         && _TIMP013Bma360_MicFILTER_4.RmrType == ((CTIMP013Bma360_MicFILTER_4)other)._TIMP013Bma360_MicFILTER_4.RmrType         
      );
    }

    // override object.GetHashCode
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }


    //Checks to see if any of the values is valid
    public virtual bool IsValid()
    {
      // The chain stops at the first validator that returns true, so later fields are not checked
      // once one passes.
      return (
         IsValidTIMP013Bma360_MicFILTER_4_FILTER_4_TYPE(_TIMP013Bma360_MicFILTER_4.TIMP013Bma360_MicFILTER_4_FILTER_4_TYPE)
         || IsValidTIMP013Bma360_MicFILTER_4_FILTER_4_FCY(_TIMP013Bma360_MicFILTER_4.TIMP013Bma360_MicFILTER_4_FILTER_4_FCY)
         || IsValidTIMP013Bma360_MicFILTER_4_FILTER_4_GAIN(_TIMP013Bma360_MicFILTER_4.TIMP013Bma360_MicFILTER_4_FILTER_4_GAIN)
         || IsValidTIMP013Bma360_MicFILTER_4_FILTER_4_SLOPE(_TIMP013Bma360_MicFILTER_4.TIMP013Bma360_MicFILTER_4_FILTER_4_SLOPE)
         || IsValidTIMP013Bma360_MicFILTER_4_FILTER_4_SFT(_TIMP013Bma360_MicFILTER_4.TIMP013Bma360_MicFILTER_4_FILTER_4_SFT)
         || IsValidTIMP013Bma360_MicFILTER_4_FILTER_4_BW(_TIMP013Bma360_MicFILTER_4.TIMP013Bma360_MicFILTER_4_FILTER_4_BW)
         || IsValidTIMP013Bma360_MicFILTER_4_FILTER_4_ENABLE(_TIMP013Bma360_MicFILTER_4.TIMP013Bma360_MicFILTER_4_FILTER_4_ENABLE)
         || IsValidID(_TIMP013Bma360_MicFILTER_4.ID)
         || IsValidRmrLabel(_TIMP013Bma360_MicFILTER_4.RmrLabel)
         || IsValidRmrType(_TIMP013Bma360_MicFILTER_4.RmrType)         
      );
    }

    //Returns the entire config string for the entire block using the current block number, sub-block number and the current values
    public virtual void GetEPAConfigString(ref string configString)
    {
      // The prefix is block 15 followed by the ID, so ID 3 gives "15,3," as the start of every
      // line.
      string commonBeginning = string.Format("{0},{1},", (ushort)15, ID);
      GetEPAConfigString(commonBeginning, ref configString);
    }

    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {                                                                                                         
        // Appends seven CRLF-terminated lines, one per parameter number 1 to 7, to whatever
        // configString already holds. With the prefix "15,3," and TYPE 2, the first line is
        // "15,3,15,1,2". Text fields are written as stored, so an empty FCY gives a line ending in
        // a comma.
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)15, 1, TIMP013Bma360_MicFILTER_4_FILTER_4_TYPE);
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)15, 2, TIMP013Bma360_MicFILTER_4_FILTER_4_FCY);
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)15, 3, TIMP013Bma360_MicFILTER_4_FILTER_4_GAIN);
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)15, 4, TIMP013Bma360_MicFILTER_4_FILTER_4_SLOPE);
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)15, 5, TIMP013Bma360_MicFILTER_4_FILTER_4_SFT);
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)15, 6, TIMP013Bma360_MicFILTER_4_FILTER_4_BW);
        configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)15, 7, TIMP013Bma360_MicFILTER_4_FILTER_4_ENABLE);
    }

     public virtual void GetEPAGroupConfigString(ref string configString)
    {                                                                                                         
        // Unlike GetEPAConfigString, this replaces configString instead of appending to it; ID 3
        // gives "15,3".
        configString =  string.Format("{0},{1}", (ushort)15, ID);
    }   

    //Returns the macro string for the provided parameter number using the current block number, sub-block number and the current values
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
      // Cleared first, so a sub-block other than 15 or a parameter number outside 1 to 7 returns
      // an empty string rather than an older value.
      macrostring = string.Empty;
      string prefixString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
      
      //Check the block number   
      if (subBlockNumber != 15)
      {          
        // Only sub-block 15 belongs to this class; any other number leaves macrostring empty.
        return;
      }

      switch (parameterNumber)
          {
            case 1:
              // The result holds only the prefix and the value, without the sub-block or parameter
              // number; prefix "M" with TYPE 4 gives "M,4".
              macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_MicFILTER_4_FILTER_4_TYPE);
              break;
            case 2:
              macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_MicFILTER_4_FILTER_4_FCY);
              break;
            case 3:
              macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_MicFILTER_4_FILTER_4_GAIN);
              break;
            case 4:
              macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_MicFILTER_4_FILTER_4_SLOPE);
              break;
            case 5:
              macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_MicFILTER_4_FILTER_4_SFT);
              break;
            case 6:
              macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_MicFILTER_4_FILTER_4_BW);
              break;
            case 7:
              macrostring = string.Format("{0},{1}", prefix, TIMP013Bma360_MicFILTER_4_FILTER_4_ENABLE);
              break;

          }
    }

    //Returns the length for the data for the current block
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      // The length is the sum of the fixed slot widths and does not depend on current values: 3 +
      // 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43, with ID adding 0.
      uint length = TIMP013Bma360_MicFILTER_4_FILTER_4_TYPE_MaxParameterSize
      + TIMP013Bma360_MicFILTER_4_FILTER_4_FCY_MaxParameterSize
      + TIMP013Bma360_MicFILTER_4_FILTER_4_GAIN_MaxParameterSize
      + TIMP013Bma360_MicFILTER_4_FILTER_4_SLOPE_MaxParameterSize
      + TIMP013Bma360_MicFILTER_4_FILTER_4_SFT_MaxParameterSize
      + TIMP013Bma360_MicFILTER_4_FILTER_4_BW_MaxParameterSize
      + TIMP013Bma360_MicFILTER_4_FILTER_4_ENABLE_MaxParameterSize
      + ID_MaxParameterSize;
      // The length is returned as decimal text, for example "43".
      payloadLength = string.Format("{0}", length);
    }

    //Appends this block's data onto the command payload
    public virtual void GetEPACommandPayload(ref string payload)
    {
      // The numeric fields go through C1Packet with their slot width. The text fields below are
      // padded with NUL characters to their MaxParameterSize width, which SetEPACommandPayload
      // trims again, because the validators also accept shorter and empty strings.
      payload += C1Packet.ConvertNumberToString(TIMP013Bma360_MicFILTER_4_FILTER_4_TYPE, TIMP013Bma360_MicFILTER_4_FILTER_4_TYPE_MaxParameterSize, TIMP013Bma360_MicFILTER_4_FILTER_4_TYPE.ToString().Length);
      // Because the FCY validator caps the value at 10 characters, its MaxParameterSize, this slot
      // is always exactly 10 characters after padding.
      payload += TIMP013Bma360_MicFILTER_4_FILTER_4_FCY.PadRight((int)TIMP013Bma360_MicFILTER_4_FILTER_4_FCY_MaxParameterSize, '\0');
      payload += TIMP013Bma360_MicFILTER_4_FILTER_4_GAIN.PadRight((int)TIMP013Bma360_MicFILTER_4_FILTER_4_GAIN_MaxParameterSize, '\0');
      payload += TIMP013Bma360_MicFILTER_4_FILTER_4_SLOPE.PadRight((int)TIMP013Bma360_MicFILTER_4_FILTER_4_SLOPE_MaxParameterSize, '\0');
      payload += TIMP013Bma360_MicFILTER_4_FILTER_4_SFT.PadRight((int)TIMP013Bma360_MicFILTER_4_FILTER_4_SFT_MaxParameterSize, '\0');
      payload += TIMP013Bma360_MicFILTER_4_FILTER_4_BW.PadRight((int)TIMP013Bma360_MicFILTER_4_FILTER_4_BW_MaxParameterSize, '\0');
      // ENABLE is appended last. SetEPACommandPayload reads the fields in this same order, TYPE,
      // FCY, GAIN, SLOPE, SFT, BW, ENABLE, and any change to one side must be mirrored in the
      // other for the positions to line up.
      payload += C1Packet.ConvertNumberToString(TIMP013Bma360_MicFILTER_4_FILTER_4_ENABLE, TIMP013Bma360_MicFILTER_4_FILTER_4_ENABLE_MaxParameterSize, TIMP013Bma360_MicFILTER_4_FILTER_4_ENABLE.ToString().Length);
    }

    //Reads and sets the values for this block from the command payload
    public virtual void SetEPACommandPayload(string payload)
    {
      int position = 0;
      // position is passed by reference, so the text reads that follow start wherever C1Packet
      // leaves the cursor. Convert.ToByte throws on a number above 255, and values from 12 to 255
      // are then clamped to 11 by the setter.
      TIMP013Bma360_MicFILTER_4_FILTER_4_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, TIMP013Bma360_MicFILTER_4_FILTER_4_TYPE_MaxParameterSize));
      // Each text slot is cut at its fixed width and stripped of NUL characters at both ends. If
      // the payload is too short for the slot, Substring throws ArgumentOutOfRangeException and
      // the fields assigned before it keep their new values.
      TIMP013Bma360_MicFILTER_4_FILTER_4_FCY = payload.Substring(position, (int)TIMP013Bma360_MicFILTER_4_FILTER_4_FCY_MaxParameterSize).Trim('\0');
      // The cursor moves by the full slot width, not by the length of the trimmed text, so the
      // next field starts at the correct offset.
      position += (int)TIMP013Bma360_MicFILTER_4_FILTER_4_FCY_MaxParameterSize;
      TIMP013Bma360_MicFILTER_4_FILTER_4_GAIN = payload.Substring(position, (int)TIMP013Bma360_MicFILTER_4_FILTER_4_GAIN_MaxParameterSize).Trim('\0');
      position += (int)TIMP013Bma360_MicFILTER_4_FILTER_4_GAIN_MaxParameterSize;
      TIMP013Bma360_MicFILTER_4_FILTER_4_SLOPE = payload.Substring(position, (int)TIMP013Bma360_MicFILTER_4_FILTER_4_SLOPE_MaxParameterSize).Trim('\0');
      position += (int)TIMP013Bma360_MicFILTER_4_FILTER_4_SLOPE_MaxParameterSize;
      TIMP013Bma360_MicFILTER_4_FILTER_4_SFT = payload.Substring(position, (int)TIMP013Bma360_MicFILTER_4_FILTER_4_SFT_MaxParameterSize).Trim('\0');
      position += (int)TIMP013Bma360_MicFILTER_4_FILTER_4_SFT_MaxParameterSize;
      TIMP013Bma360_MicFILTER_4_FILTER_4_BW = payload.Substring(position, (int)TIMP013Bma360_MicFILTER_4_FILTER_4_BW_MaxParameterSize).Trim('\0');
      position += (int)TIMP013Bma360_MicFILTER_4_FILTER_4_BW_MaxParameterSize;
      // Every field here is assigned through its public setter, so each one raises PropertyChanged
      // unless notifications were turned off with SetSendNotification beforehand.
      TIMP013Bma360_MicFILTER_4_FILTER_4_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, TIMP013Bma360_MicFILTER_4_FILTER_4_ENABLE_MaxParameterSize));
    }

    public virtual void SetSendNotification(bool send = true)
    {
      // Turning notifications back on does not replay any events, so listeners are never told
      // about changes made while they were off.
      this._SendNotification = send;
    }
      #endregion

    #region Protected Methods

    //Checks to see if the value for the property provided is valid
    protected bool IsValidTIMP013Bma360_MicFILTER_4_FILTER_4_TYPE(byte timp013bma360_micfilter_4_filter_4_type)
    {
      // Accepts 0 through 11, the same range the TYPE setter clamps to, so a clamped value always
      // passes.
      bool isValid = true;
      if (timp013bma360_micfilter_4_filter_4_type < 0 || timp013bma360_micfilter_4_filter_4_type > 11)
      {
        isValid = false;
      }
      else if((timp013bma360_micfilter_4_filter_4_type % 1) != 0 && timp013bma360_micfilter_4_filter_4_type != 11)
      {
        isValid = false;
      }
       
      return isValid;
    }

    protected bool IsValidTIMP013Bma360_MicFILTER_4_FILTER_4_FCY(string timp013bma360_micfilter_4_filter_4_fcy)
    {
      bool isValid = true;
      // Rejects null and any string longer than 10 characters; an empty string passes.
      if (timp013bma360_micfilter_4_filter_4_fcy == null || timp013bma360_micfilter_4_filter_4_fcy.Length < 0 || timp013bma360_micfilter_4_filter_4_fcy.Length > 10)
      {
        isValid = false;
      }
       
      return isValid;
    }

    protected bool IsValidTIMP013Bma360_MicFILTER_4_FILTER_4_GAIN(string timp013bma360_micfilter_4_filter_4_gain)
    {
      bool isValid = true;
      // Same rule as FCY with a 7-character limit.
      if (timp013bma360_micfilter_4_filter_4_gain == null || timp013bma360_micfilter_4_filter_4_gain.Length < 0 || timp013bma360_micfilter_4_filter_4_gain.Length > 7)
      {
        isValid = false;
      }
       
      return isValid;
    }

    protected bool IsValidTIMP013Bma360_MicFILTER_4_FILTER_4_SLOPE(string timp013bma360_micfilter_4_filter_4_slope)
    {
      bool isValid = true;
      // Same rule with a 7-character limit.
      if (timp013bma360_micfilter_4_filter_4_slope == null || timp013bma360_micfilter_4_filter_4_slope.Length < 0 || timp013bma360_micfilter_4_filter_4_slope.Length > 7)
      {
        isValid = false;
      }
       
      return isValid;
    }

    protected bool IsValidTIMP013Bma360_MicFILTER_4_FILTER_4_SFT(string timp013bma360_micfilter_4_filter_4_sft)
    {
      bool isValid = true;
      // Same rule with a 3-character limit, the shortest of the text fields.
      if (timp013bma360_micfilter_4_filter_4_sft == null || timp013bma360_micfilter_4_filter_4_sft.Length < 0 || timp013bma360_micfilter_4_filter_4_sft.Length > 3)
      {
        isValid = false;
      }
       
      return isValid;
    }

    protected bool IsValidTIMP013Bma360_MicFILTER_4_FILTER_4_BW(string timp013bma360_micfilter_4_filter_4_bw)
    {
      bool isValid = true;
      // Same rule with a 7-character limit.
      if (timp013bma360_micfilter_4_filter_4_bw == null || timp013bma360_micfilter_4_filter_4_bw.Length < 0 || timp013bma360_micfilter_4_filter_4_bw.Length > 7)
      {
        isValid = false;
      }
       
      return isValid;
    }

    protected bool IsValidTIMP013Bma360_MicFILTER_4_FILTER_4_ENABLE(byte timp013bma360_micfilter_4_filter_4_enable)
    {
      bool isValid = true;
      // Accepts 0 through 2, the range the ENABLE setter clamps to.
      if (timp013bma360_micfilter_4_filter_4_enable < 0 || timp013bma360_micfilter_4_filter_4_enable > 2)
      {
        isValid = false;
      }
      else if((timp013bma360_micfilter_4_filter_4_enable % 1) != 0 && timp013bma360_micfilter_4_filter_4_enable != 2)
      {
        isValid = false;
      }
       
      return isValid;
    }

    protected bool IsValidID(uint id)
    {
      bool isValid = true;
      // Accepts any ID up to 4294967040, the value the ID setter clamps to.
      if (id < 0 || id > 4294967040)
      {
        isValid = false;
      }
      else if((id % 1) != 0 && id != 4294967040)
      {
        isValid = false;
      }
       
      return isValid;
    }

    protected bool IsValidRmrLabel(string rmrlabel)
    {
      bool isValid = true;
      // The 255-character limit is not tied to any payload slot, because RmrLabel is never
      // serialized by this class.
      if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
      {
        isValid = false;
      }
       
      return isValid;
    }

    protected bool IsValidRmrType(string rmrtype)
    {
      bool isValid = true;
      // Same 255-character rule as RmrLabel.
      if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
      {
        isValid = false;
      }
       
      return isValid;
    }
    #endregion

    #region Events

    //Property changed event
    public virtual event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Checks the flag again, so a subclass calling this directly is also silenced while
    /// notifications are off.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
      if (PropertyChanged != null && _SendNotification) 
       { PropertyChanged(this, new PropertyChangedEventArgs(name)); }
    }
    #endregion

    #region Types 
    //This struct has all the private member variables
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    private struct STIMP013Bma360_MicFILTER_4
    {   
      /// <summary>
      /// Holds every value behind the properties. It is a mutable struct stored in a field, so the
      /// setters change it in place through that field; editing a copy taken into a local variable
      /// would not update the object.
      /// </summary>
      public byte TIMP013Bma360_MicFILTER_4_FILTER_4_TYPE;
      public string TIMP013Bma360_MicFILTER_4_FILTER_4_FCY;
      public string TIMP013Bma360_MicFILTER_4_FILTER_4_GAIN;
      public string TIMP013Bma360_MicFILTER_4_FILTER_4_SLOPE;
      public string TIMP013Bma360_MicFILTER_4_FILTER_4_SFT;
      public string TIMP013Bma360_MicFILTER_4_FILTER_4_BW;
      public byte TIMP013Bma360_MicFILTER_4_FILTER_4_ENABLE;
      public uint ID;
      public string RmrLabel;
      public string RmrType;
    }

    #endregion
  }
}
