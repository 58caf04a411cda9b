/*
 * Holds the seven parameters of one speaker filter sub-block, plus an ID, a label and a type, and
 * converts them to and from the comma-separated and fixed-width text used by the EPA code. Every
 * write goes through the public properties, including construction, copying and payload parsing.
 * Those setters clamp the two byte values, reject strings that are null or too long, and raise
 * PropertyChanged unless notifications are switched off. GetEPAConfigString, GetEPAMacroString and
 * GetEPACommandPayload build the output text, and SetEPACommandPayload reads a command payload
 * back in the same field order and at the same widths.
 */
namespace EPATimpProtocol_V8
{
  using System;
  using System.Collections.Generic;
  using System.Runtime.InteropServices;
  using System.Xml.Linq;
  using PelreTix;

  /// <summary>
  /// Observable holder for one filter block. The public properties are the only path that validates
  /// values, so new code should assign through them rather than writing the struct members
  /// directly.
  /// </summary>
  public class CTIMP013Bma360_SpeakerFILTER_3 : System.ComponentModel.INotifyPropertyChanged
  {
    #region Members

    /// <summary>
    /// Backing store for every property. It is a struct kept in a field, so setters change its
    /// members in place, and Equals reads the other instance's copy of it directly.
    /// </summary>
    private STIMP013Bma360_SpeakerFILTER_3 _TIMP013Bma360_SpeakerFILTER_3 = new STIMP013Bma360_SpeakerFILTER_3();
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    /// <summary>
    /// When false, setters and OnPropertyChanged skip raising PropertyChanged. It starts true, and
    /// only SetSendNotification changes it.
    /// </summary>
    protected bool _SendNotification = true;

    #endregion

    /// <summary>
    /// Plain container of the raw values. It has no logic of its own, and its member order matches
    /// the parameter numbers 1 to 7, followed by ID, RmrLabel and RmrType.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    private struct STIMP013Bma360_SpeakerFILTER_3
    {
      public byte TIMP013Bma360_SpeakerFILTER_3_FILTER_3_TYPE; // EPA Parameter number 1

      public string TIMP013Bma360_SpeakerFILTER_3_FILTER_3_FCY; // EPA Parameter number 2

      public string TIMP013Bma360_SpeakerFILTER_3_FILTER_3_GAIN; // EPA Parameter number 3

      public string TIMP013Bma360_SpeakerFILTER_3_FILTER_3_SLOPE; // EPA Parameter number 4

      public string TIMP013Bma360_SpeakerFILTER_3_FILTER_3_SFT; // EPA Parameter number 5

      public string TIMP013Bma360_SpeakerFILTER_3_FILTER_3_BW; // EPA Parameter number 6

      /// <summary>
      /// Enables or disables the Digital Filter block.
      /// </summary>
      public byte TIMP013Bma360_SpeakerFILTER_3_FILTER_3_ENABLE; // EPA Parameter number 7

      public uint ID;

      public string RmrLabel;

      public string RmrType;
    }

    #region Constructors

    /// <summary>
    /// Sets the string members to empty directly, then runs SetDefaultValues, so no field is left
    /// null after construction.
    /// </summary>
    public CTIMP013Bma360_SpeakerFILTER_3()
    {
      _TIMP013Bma360_SpeakerFILTER_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_FCY = string.Empty;
      _TIMP013Bma360_SpeakerFILTER_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_GAIN = string.Empty;
      _TIMP013Bma360_SpeakerFILTER_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_SLOPE = string.Empty;
      _TIMP013Bma360_SpeakerFILTER_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_SFT = string.Empty;
      _TIMP013Bma360_SpeakerFILTER_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_BW = string.Empty;
      _TIMP013Bma360_SpeakerFILTER_3.RmrLabel = string.Empty;
      _TIMP013Bma360_SpeakerFILTER_3.RmrType = string.Empty;
      // SetDefaultValues is virtual, so an override in a derived class runs here, before that
      // class's own constructor body.
      SetDefaultValues();
    }

    /// <summary>
    /// Starts from the defaults, then copies every value from the source through the setters. A
    /// null source throws a NullReferenceException inside SetValues.
    /// </summary>
    public CTIMP013Bma360_SpeakerFILTER_3(CTIMP013Bma360_SpeakerFILTER_3 timp013bma360_speakerfilter_3) : this()
    {
      SetValues(timp013bma360_speakerfilter_3);
    }

    ~CTIMP013Bma360_SpeakerFILTER_3()
    {
    }

    #endregion

    #region Public Properties

    /// <summary>
    /// Byte parameter 1. The setter keeps it in the range 0 to 11.
    /// </summary>
    public byte TIMP013Bma360_SpeakerFILTER_3_FILTER_3_TYPE
    {
      get
      {
	return _TIMP013Bma360_SpeakerFILTER_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_TYPE;
      }
      
      set
      {
        // Assigning the current value skips clamping and storing, but the notification below still
        // fires.
        if (value != _TIMP013Bma360_SpeakerFILTER_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_TYPE)
        {
          byte newValue = value;
		  // Values above 11 are clamped rather than rejected, so assigning 20 stores 11. After
		  // clamping, the validity check always passes.
		  if (newValue > 11) newValue = 11;
		  if (newValue < 0) newValue = 0;
		  if (IsValidTIMP013Bma360_SpeakerFILTER_3_FILTER_3_TYPE(newValue))
          {
            _TIMP013Bma360_SpeakerFILTER_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_TYPE = newValue;
          }
        }

        // Runs on every assignment, whether the value changed, was clamped or was rejected.
        if (_SendNotification)
        {
          OnPropertyChanged("TIMP013Bma360_SpeakerFILTER_3_FILTER_3_TYPE");
        }
      }
    }

    /// <summary>
    /// String parameter 2, at most 10 characters.
    /// </summary>
    public string TIMP013Bma360_SpeakerFILTER_3_FILTER_3_FCY
    {
      get
      {
	return _TIMP013Bma360_SpeakerFILTER_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_FCY;
      }
      
      set
      {
        // A null value or one longer than 10 characters fails validation and is dropped, leaving
        // the old value in place. The value is not truncated, and a notification is still raised.
        if (value != _TIMP013Bma360_SpeakerFILTER_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_FCY)
        {
          string newValue = value;
		  
		  if (IsValidTIMP013Bma360_SpeakerFILTER_3_FILTER_3_FCY(newValue))
          {
            _TIMP013Bma360_SpeakerFILTER_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_FCY = newValue;
          }
        }

        if (_SendNotification)
        {
          OnPropertyChanged("TIMP013Bma360_SpeakerFILTER_3_FILTER_3_FCY");
        }
      }
    }

    /// <summary>
    /// String parameter 3, at most 7 characters. Invalid values are dropped in the same way as for
    /// FCY.
    /// </summary>
    public string TIMP013Bma360_SpeakerFILTER_3_FILTER_3_GAIN
    {
      get
      {
	return _TIMP013Bma360_SpeakerFILTER_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_GAIN;
      }
      
      set
      {
        if (value != _TIMP013Bma360_SpeakerFILTER_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_GAIN)
        {
          string newValue = value;
		  
		  if (IsValidTIMP013Bma360_SpeakerFILTER_3_FILTER_3_GAIN(newValue))
          {
            _TIMP013Bma360_SpeakerFILTER_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_GAIN = newValue;
          }
        }

        if (_SendNotification)
        {
          OnPropertyChanged("TIMP013Bma360_SpeakerFILTER_3_FILTER_3_GAIN");
        }
      }
    }

    /// <summary>
    /// String parameter 4, at most 7 characters. Null or longer values leave the stored value
    /// unchanged.
    /// </summary>
    public string TIMP013Bma360_SpeakerFILTER_3_FILTER_3_SLOPE
    {
      get
      {
	return _TIMP013Bma360_SpeakerFILTER_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_SLOPE;
      }
      
      set
      {
        if (value != _TIMP013Bma360_SpeakerFILTER_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_SLOPE)
        {
          string newValue = value;
		  
		  if (IsValidTIMP013Bma360_SpeakerFILTER_3_FILTER_3_SLOPE(newValue))
          {
            _TIMP013Bma360_SpeakerFILTER_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_SLOPE = newValue;
          }
        }

        if (_SendNotification)
        {
          OnPropertyChanged("TIMP013Bma360_SpeakerFILTER_3_FILTER_3_SLOPE");
        }
      }
    }

    /// <summary>
    /// String parameter 5, at most 3 characters, which matches its 3-character width in the command
    /// payload.
    /// </summary>
    public string TIMP013Bma360_SpeakerFILTER_3_FILTER_3_SFT
    {
      get
      {
	return _TIMP013Bma360_SpeakerFILTER_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_SFT;
      }
      
      set
      {
        if (value != _TIMP013Bma360_SpeakerFILTER_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_SFT)
        {
          string newValue = value;
		  
		  if (IsValidTIMP013Bma360_SpeakerFILTER_3_FILTER_3_SFT(newValue))
          {
            _TIMP013Bma360_SpeakerFILTER_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_SFT = newValue;
          }
        }

        if (_SendNotification)
        {
          OnPropertyChanged("TIMP013Bma360_SpeakerFILTER_3_FILTER_3_SFT");
        }
      }
    }

    /// <summary>
    /// String parameter 6, at most 7 characters. This is the last string field in the command
    /// payload.
    /// </summary>
    public string TIMP013Bma360_SpeakerFILTER_3_FILTER_3_BW
    {
      get
      {
	return _TIMP013Bma360_SpeakerFILTER_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_BW;
      }
      
      set
      {
        if (value != _TIMP013Bma360_SpeakerFILTER_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_BW)
        {
          string newValue = value;
		  
		  if (IsValidTIMP013Bma360_SpeakerFILTER_3_FILTER_3_BW(newValue))
          {
            _TIMP013Bma360_SpeakerFILTER_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_BW = newValue;
          }
        }

        if (_SendNotification)
        {
          OnPropertyChanged("TIMP013Bma360_SpeakerFILTER_3_FILTER_3_BW");
        }
      }
    }

    /// <summary>
    /// Byte parameter 7, kept in the range 0 to 2.
    /// </summary>
    public byte TIMP013Bma360_SpeakerFILTER_3_FILTER_3_ENABLE
    {
      get
      {
	return _TIMP013Bma360_SpeakerFILTER_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_ENABLE;
      }
      
      set
      {
        if (value != _TIMP013Bma360_SpeakerFILTER_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_ENABLE)
        {
          byte newValue = value;
		  // Clamped like TYPE, so assigning 5 stores 2.
		  if (newValue > 2) newValue = 2;
		  if (newValue < 0) newValue = 0;
		  if (IsValidTIMP013Bma360_SpeakerFILTER_3_FILTER_3_ENABLE(newValue))
          {
            _TIMP013Bma360_SpeakerFILTER_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_ENABLE = newValue;
          }
        }

        if (_SendNotification)
        {
          OnPropertyChanged("TIMP013Bma360_SpeakerFILTER_3_FILTER_3_ENABLE");
        }
      }
    }

    /// <summary>
    /// Block number written into the config strings. It is not part of the command payload.
    /// </summary>
    public uint ID
    {
      get
      {
	return _TIMP013Bma360_SpeakerFILTER_3.ID;
      }
      
      set
      {
        if (value != _TIMP013Bma360_SpeakerFILTER_3.ID)
        {
          uint newValue = value;
		  // Clamps to 4294967040, so assigning 4294967295 stores 4294967040.
		  if (newValue > 4294967040) newValue = 4294967040;
		  if (newValue < 0) newValue = 0;
		  if (IsValidID(newValue))
          {
            _TIMP013Bma360_SpeakerFILTER_3.ID = newValue;
          }
        }

        if (_SendNotification)
        {
          OnPropertyChanged("ID");
        }
      }
    }

    /// <summary>
    /// Free text of up to 255 characters. It is not written by any of the EPA string builders, but
    /// it does take part in Equals.
    /// </summary>
    public string RmrLabel
    {
      get
      {
	return _TIMP013Bma360_SpeakerFILTER_3.RmrLabel;
      }
      
      set
      {
        if (value != _TIMP013Bma360_SpeakerFILTER_3.RmrLabel)
        {
          string newValue = value;
		  
		  if (IsValidRmrLabel(newValue))
          {
            _TIMP013Bma360_SpeakerFILTER_3.RmrLabel = newValue;
          }
        }

        if (_SendNotification)
        {
          OnPropertyChanged("RmrLabel");
        }
      }
    }

    /// <summary>
    /// Same rules as RmrLabel: it must be non-null and at most 255 characters, otherwise the
    /// assignment is dropped.
    /// </summary>
    public string RmrType
    {
      get
      {
	return _TIMP013Bma360_SpeakerFILTER_3.RmrType;
      }
      
      set
      {
        if (value != _TIMP013Bma360_SpeakerFILTER_3.RmrType)
        {
          string newValue = value;
		  
		  if (IsValidRmrType(newValue))
          {
            _TIMP013Bma360_SpeakerFILTER_3.RmrType = newValue;
          }
        }

        if (_SendNotification)
        {
          OnPropertyChanged("RmrType");
        }
      }
    }

    /// <summary>
    /// Constant used to represent the parameter number of {TIMP013Bma360_SpeakerFILTER_3_FILTER_3_TYPE}.
    /// </summary>
    public static uint TIMP013Bma360_SpeakerFILTER_3_FILTER_3_TYPE_ParameterNumber { get { return 1; } }

    /// <summary>
    /// Constant used to represent the max parameter size of {TIMP013Bma360_SpeakerFILTER_3_FILTER_3_TYPE}.
    /// </summary>
    public static uint TIMP013Bma360_SpeakerFILTER_3_FILTER_3_TYPE_MaxParameterSize { get { return 3; } }

    /// <summary>
    /// The parameter property IDs run consecutively from 3962 for parameter 1 to 3968 for parameter
    /// 7.
    /// </summary>
    public static uint TIMP013Bma360_SpeakerFILTER_3_FILTER_3_TYPE_PropertyID { get { return 3962; } }


    /// <summary>
    /// Constant used to represent the parameter number of {TIMP013Bma360_SpeakerFILTER_3_FILTER_3_FCY}.
    /// </summary>
    public static uint TIMP013Bma360_SpeakerFILTER_3_FILTER_3_FCY_ParameterNumber { get { return 2; } }

    /// <summary>
    /// Constant used to represent the max parameter size of {TIMP013Bma360_SpeakerFILTER_3_FILTER_3_FCY}.
    /// </summary>
    public static uint TIMP013Bma360_SpeakerFILTER_3_FILTER_3_FCY_MaxParameterSize { get { return 10; } }

    public static uint TIMP013Bma360_SpeakerFILTER_3_FILTER_3_FCY_PropertyID { get { return 3963; } }


    /// <summary>
    /// Constant used to represent the parameter number of {TIMP013Bma360_SpeakerFILTER_3_FILTER_3_GAIN}.
    /// </summary>
    public static uint TIMP013Bma360_SpeakerFILTER_3_FILTER_3_GAIN_ParameterNumber { get { return 3; } }

    /// <summary>
    /// Constant used to represent the max parameter size of {TIMP013Bma360_SpeakerFILTER_3_FILTER_3_GAIN}.
    /// </summary>
    public static uint TIMP013Bma360_SpeakerFILTER_3_FILTER_3_GAIN_MaxParameterSize { get { return 7; } }

    public static uint TIMP013Bma360_SpeakerFILTER_3_FILTER_3_GAIN_PropertyID { get { return 3964; } }


    /// <summary>
    /// Constant used to represent the parameter number of {TIMP013Bma360_SpeakerFILTER_3_FILTER_3_SLOPE}.
    /// </summary>
    public static uint TIMP013Bma360_SpeakerFILTER_3_FILTER_3_SLOPE_ParameterNumber { get { return 4; } }

    /// <summary>
    /// Constant used to represent the max parameter size of {TIMP013Bma360_SpeakerFILTER_3_FILTER_3_SLOPE}.
    /// </summary>
    public static uint TIMP013Bma360_SpeakerFILTER_3_FILTER_3_SLOPE_MaxParameterSize { get { return 7; } }

    public static uint TIMP013Bma360_SpeakerFILTER_3_FILTER_3_SLOPE_PropertyID { get { return 3965; } }


    /// <summary>
    /// Constant used to represent the parameter number of {TIMP013Bma360_SpeakerFILTER_3_FILTER_3_SFT}.
    /// </summary>
    public static uint TIMP013Bma360_SpeakerFILTER_3_FILTER_3_SFT_ParameterNumber { get { return 5; } }

    /// <summary>
    /// Constant used to represent the max parameter size of {TIMP013Bma360_SpeakerFILTER_3_FILTER_3_SFT}.
    /// </summary>
    public static uint TIMP013Bma360_SpeakerFILTER_3_FILTER_3_SFT_MaxParameterSize { get { return 3; } }

    public static uint TIMP013Bma360_SpeakerFILTER_3_FILTER_3_SFT_PropertyID { get { return 3966; } }


    /// <summary>
    /// Constant used to represent the parameter number of {TIMP013Bma360_SpeakerFILTER_3_FILTER_3_BW}.
    /// </summary>
    public static uint TIMP013Bma360_SpeakerFILTER_3_FILTER_3_BW_ParameterNumber { get { return 6; } }

    /// <summary>
    /// Constant used to represent the max parameter size of {TIMP013Bma360_SpeakerFILTER_3_FILTER_3_BW}.
    /// </summary>
    public static uint TIMP013Bma360_SpeakerFILTER_3_FILTER_3_BW_MaxParameterSize { get { return 7; } }

    public static uint TIMP013Bma360_SpeakerFILTER_3_FILTER_3_BW_PropertyID { get { return 3967; } }


    /// <summary>
    /// Constant used to represent the parameter number of {TIMP013Bma360_SpeakerFILTER_3_FILTER_3_ENABLE}.
    /// </summary>
    public static uint TIMP013Bma360_SpeakerFILTER_3_FILTER_3_ENABLE_ParameterNumber { get { return 7; } }

    /// <summary>
    /// Constant used to represent the max parameter size of {TIMP013Bma360_SpeakerFILTER_3_FILTER_3_ENABLE}.
    /// </summary>
    public static uint TIMP013Bma360_SpeakerFILTER_3_FILTER_3_ENABLE_MaxParameterSize { get { return 6; } }

    public static uint TIMP013Bma360_SpeakerFILTER_3_FILTER_3_ENABLE_PropertyID { get { return 3968; } }


    /// <summary>
    /// ID, RmrLabel and RmrType have parameter number 0 and size 0, so they add nothing to the
    /// payload length.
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

    #endregion Public Properties

    /// <summary>
    /// Resets through the setters, so each line is validated and, with notification on and handlers
    /// attached, raises PropertyChanged. All the values given are within their ranges.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      TIMP013Bma360_SpeakerFILTER_3_FILTER_3_TYPE = 0;
      TIMP013Bma360_SpeakerFILTER_3_FILTER_3_FCY = "";
      TIMP013Bma360_SpeakerFILTER_3_FILTER_3_GAIN = "";
      TIMP013Bma360_SpeakerFILTER_3_FILTER_3_SLOPE = "";
      TIMP013Bma360_SpeakerFILTER_3_FILTER_3_SFT = "";
      TIMP013Bma360_SpeakerFILTER_3_FILTER_3_BW = "";
      TIMP013Bma360_SpeakerFILTER_3_FILTER_3_ENABLE = 0;
      ID = 0;
      RmrLabel = "";
      RmrType = "";
    }

    /// <summary>
    /// Copies through the setters, not by copying the struct, so each value is checked again and
    /// each assignment notifies.
    /// </summary>
    public void SetValues(CTIMP013Bma360_SpeakerFILTER_3 timp013bma360_speakerfilter_3)
    {
      TIMP013Bma360_SpeakerFILTER_3_FILTER_3_TYPE = timp013bma360_speakerfilter_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_TYPE;
      TIMP013Bma360_SpeakerFILTER_3_FILTER_3_FCY = timp013bma360_speakerfilter_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_FCY;
      TIMP013Bma360_SpeakerFILTER_3_FILTER_3_GAIN = timp013bma360_speakerfilter_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_GAIN;
      TIMP013Bma360_SpeakerFILTER_3_FILTER_3_SLOPE = timp013bma360_speakerfilter_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_SLOPE;
      TIMP013Bma360_SpeakerFILTER_3_FILTER_3_SFT = timp013bma360_speakerfilter_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_SFT;
      TIMP013Bma360_SpeakerFILTER_3_FILTER_3_BW = timp013bma360_speakerfilter_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_BW;
      TIMP013Bma360_SpeakerFILTER_3_FILTER_3_ENABLE = timp013bma360_speakerfilter_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_ENABLE;
      ID = timp013bma360_speakerfilter_3.ID;
      RmrLabel = timp013bma360_speakerfilter_3.RmrLabel;
      RmrType = timp013bma360_speakerfilter_3.RmrType;
    }

    /// <summary>
    /// Compares every stored value, including ID, RmrLabel and RmrType. Strings are compared by
    /// content with the string equality operator.
    /// </summary>
    public override bool Equals(object other)
    {
      // A null argument or an object of another type gives false.
      if (!(other is CTIMP013Bma360_SpeakerFILTER_3)) return false;
      
      return 
          this._TIMP013Bma360_SpeakerFILTER_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_TYPE == ((CTIMP013Bma360_SpeakerFILTER_3)other)._TIMP013Bma360_SpeakerFILTER_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_TYPE
          && this._TIMP013Bma360_SpeakerFILTER_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_FCY == ((CTIMP013Bma360_SpeakerFILTER_3)other)._TIMP013Bma360_SpeakerFILTER_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_FCY
          && this._TIMP013Bma360_SpeakerFILTER_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_GAIN == ((CTIMP013Bma360_SpeakerFILTER_3)other)._TIMP013Bma360_SpeakerFILTER_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_GAIN
          && this._TIMP013Bma360_SpeakerFILTER_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_SLOPE == ((CTIMP013Bma360_SpeakerFILTER_3)other)._TIMP013Bma360_SpeakerFILTER_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_SLOPE
          && this._TIMP013Bma360_SpeakerFILTER_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_SFT == ((CTIMP013Bma360_SpeakerFILTER_3)other)._TIMP013Bma360_SpeakerFILTER_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_SFT
          && this._TIMP013Bma360_SpeakerFILTER_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_BW == ((CTIMP013Bma360_SpeakerFILTER_3)other)._TIMP013Bma360_SpeakerFILTER_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_BW
          && this._TIMP013Bma360_SpeakerFILTER_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_ENABLE == ((CTIMP013Bma360_SpeakerFILTER_3)other)._TIMP013Bma360_SpeakerFILTER_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_ENABLE
          && this._TIMP013Bma360_SpeakerFILTER_3.ID == ((CTIMP013Bma360_SpeakerFILTER_3)other)._TIMP013Bma360_SpeakerFILTER_3.ID
          && this._TIMP013Bma360_SpeakerFILTER_3.RmrLabel == ((CTIMP013Bma360_SpeakerFILTER_3)other)._TIMP013Bma360_SpeakerFILTER_3.RmrLabel
          && this._TIMP013Bma360_SpeakerFILTER_3.RmrType == ((CTIMP013Bma360_SpeakerFILTER_3)other)._TIMP013Bma360_SpeakerFILTER_3.RmrType
          ;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public virtual bool IsValid()
    {
      return
          IsValidTIMP013Bma360_SpeakerFILTER_3_FILTER_3_TYPE(_TIMP013Bma360_SpeakerFILTER_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_TYPE)
          || IsValidTIMP013Bma360_SpeakerFILTER_3_FILTER_3_FCY(_TIMP013Bma360_SpeakerFILTER_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_FCY)
          || IsValidTIMP013Bma360_SpeakerFILTER_3_FILTER_3_GAIN(_TIMP013Bma360_SpeakerFILTER_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_GAIN)
          || IsValidTIMP013Bma360_SpeakerFILTER_3_FILTER_3_SLOPE(_TIMP013Bma360_SpeakerFILTER_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_SLOPE)
          || IsValidTIMP013Bma360_SpeakerFILTER_3_FILTER_3_SFT(_TIMP013Bma360_SpeakerFILTER_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_SFT)
          || IsValidTIMP013Bma360_SpeakerFILTER_3_FILTER_3_BW(_TIMP013Bma360_SpeakerFILTER_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_BW)
          || IsValidTIMP013Bma360_SpeakerFILTER_3_FILTER_3_ENABLE(_TIMP013Bma360_SpeakerFILTER_3.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_ENABLE)
          || IsValidID(_TIMP013Bma360_SpeakerFILTER_3.ID)
          || IsValidRmrLabel(_TIMP013Bma360_SpeakerFILTER_3.RmrLabel)
          || IsValidRmrType(_TIMP013Bma360_SpeakerFILTER_3.RmrType)
          ;
    }

    /// <summary>
    /// Builds the prefix "4,&lt;ID&gt;," and appends the seven parameter lines. With ID 12 the
    /// prefix is "4,12,".
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
      string groupNum = string.Format("{0},{1},", (ushort)4, this.ID.ToString());
      GetEPAConfigString(groupNum, ref configString);
    }

    /// <summary>
    /// Appends to configString without clearing it, one CRLF-terminated line per parameter, in
    /// parameter order 1 to 7.
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
      // With prefix "4,12," and TYPE 3, this line is "4,12,4,1,3". An empty string field leaves
      // the value slot blank, as in "4,12,4,2,".
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)1, this.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_TYPE.ToString());
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)2, this.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_FCY.ToString());
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)3, this.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_GAIN.ToString());
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)4, this.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_SLOPE.ToString());
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)5, this.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_SFT.ToString());
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)6, this.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_BW.ToString());
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)7, this.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_ENABLE.ToString());
    }

    /// <summary>
    /// Replaces configString rather than appending to it. There is no trailing comma, so ID 12
    /// gives "4,12".
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      configString = string.Format("{0},{1}", (ushort)4, this.ID.ToString());
    }

    /// <summary>
    /// Returns "prefix,value" for a single parameter, where the value is the text of the chosen
    /// parameter.
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
      // Cleared first, so any sub-block other than 4, or any parameter number outside 1 to 7,
      // returns an empty string.
      macrostring = string.Empty;

      string macroPacketPath = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
      if (subBlockNumber == 4)
      {
        // The case numbers are the same as the ParameterNumber constants. With prefix "P" and
        // ENABLE 1, case 7 gives "P,1".
        switch (parameterNumber)
        {
          case 1:
            macrostring = string.Format("{0},{1}", prefix, this.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_TYPE.ToString());
            break;
          case 2:
            macrostring = string.Format("{0},{1}", prefix, this.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_FCY.ToString());
            break;
          case 3:
            macrostring = string.Format("{0},{1}", prefix, this.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_GAIN.ToString());
            break;
          case 4:
            macrostring = string.Format("{0},{1}", prefix, this.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_SLOPE.ToString());
            break;
          case 5:
            macrostring = string.Format("{0},{1}", prefix, this.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_SFT.ToString());
            break;
          case 6:
            macrostring = string.Format("{0},{1}", prefix, this.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_BW.ToString());
            break;
          case 7:
            macrostring = string.Format("{0},{1}", prefix, this.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_ENABLE.ToString());
            break;
        }
      }
    }

    /// <summary>
    /// Adds up the fixed maximum sizes regardless of the current values: 3+10+7+7+3+7+6+0 gives
    /// "43". The output string is replaced, not appended to.
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      uint len = 0;

      len += TIMP013Bma360_SpeakerFILTER_3_FILTER_3_TYPE_MaxParameterSize;
      len += TIMP013Bma360_SpeakerFILTER_3_FILTER_3_FCY_MaxParameterSize;
      len += TIMP013Bma360_SpeakerFILTER_3_FILTER_3_GAIN_MaxParameterSize;
      len += TIMP013Bma360_SpeakerFILTER_3_FILTER_3_SLOPE_MaxParameterSize;
      len += TIMP013Bma360_SpeakerFILTER_3_FILTER_3_SFT_MaxParameterSize;
      len += TIMP013Bma360_SpeakerFILTER_3_FILTER_3_BW_MaxParameterSize;
      len += TIMP013Bma360_SpeakerFILTER_3_FILTER_3_ENABLE_MaxParameterSize;
      len += ID_MaxParameterSize;

      payloadLength = string.Format("{0}", len);
    }

    /// <summary>
    /// The payload is appended to, not replaced. The numeric fields go through
    /// ConvertNumberToString with their maximum sizes (3 and 6). The string fields are padded with
    /// NUL characters to their widths. SetEPACommandPayload reads them back only at
    /// the fixed widths 10, 7, 7, 3 and 7. ID, RmrLabel and RmrType are not part of the payload.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
      // Passes the value, its width of 3 and the number of decimal digits in the value, so TYPE 11
      // gives a digit count of 2.
      payload += C1Packet.ConvertNumberToString(this.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_TYPE, TIMP013Bma360_SpeakerFILTER_3_FILTER_3_TYPE_MaxParameterSize, this.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_TYPE.ToString().Length);
      // PadRight only lengthens strings. The setters cap each string at its width, so each segment
      // appended here is exactly its width.
      payload += this.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_FCY.PadRight((int)TIMP013Bma360_SpeakerFILTER_3_FILTER_3_FCY_MaxParameterSize, '\0');
      payload += this.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_GAIN.PadRight((int)TIMP013Bma360_SpeakerFILTER_3_FILTER_3_GAIN_MaxParameterSize, '\0');
      payload += this.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_SLOPE.PadRight((int)TIMP013Bma360_SpeakerFILTER_3_FILTER_3_SLOPE_MaxParameterSize, '\0');
      payload += this.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_SFT.PadRight((int)TIMP013Bma360_SpeakerFILTER_3_FILTER_3_SFT_MaxParameterSize, '\0');
      payload += this.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_BW.PadRight((int)TIMP013Bma360_SpeakerFILTER_3_FILTER_3_BW_MaxParameterSize, '\0');
      payload += C1Packet.ConvertNumberToString(this.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_ENABLE, TIMP013Bma360_SpeakerFILTER_3_FILTER_3_ENABLE_MaxParameterSize, this.TIMP013Bma360_SpeakerFILTER_3_FILTER_3_ENABLE.ToString().Length);
    }

    /// <summary>
    /// Reads fields in the same order GetEPACommandPayload writes them. A payload too short for a
    /// fixed-width Substring throws ArgumentOutOfRangeException.
    /// </summary>
    public virtual void SetEPACommandPayload(string payload)
    {
      // Shared cursor. The numeric reads update it through ref, and the string reads advance it by
      // their fixed widths.
      int parseIndex = 0;
      // The parsed number goes through the TYPE setter, so anything above 11 is stored as 11.
      TIMP013Bma360_SpeakerFILTER_3_FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref parseIndex, TIMP013Bma360_SpeakerFILTER_3_FILTER_3_TYPE_MaxParameterSize));
      // Trim removes NUL padding at both ends, so a 10-character segment becomes a value of at
      // most 10 characters and always passes validation.
      TIMP013Bma360_SpeakerFILTER_3_FILTER_3_FCY = payload.Substring(parseIndex, 10).Trim('\0');
      parseIndex += 10;
      TIMP013Bma360_SpeakerFILTER_3_FILTER_3_GAIN = payload.Substring(parseIndex, 7).Trim('\0');
      parseIndex += 7;
      TIMP013Bma360_SpeakerFILTER_3_FILTER_3_SLOPE = payload.Substring(parseIndex, 7).Trim('\0');
      parseIndex += 7;
      TIMP013Bma360_SpeakerFILTER_3_FILTER_3_SFT = payload.Substring(parseIndex, 3).Trim('\0');
      parseIndex += 3;
      TIMP013Bma360_SpeakerFILTER_3_FILTER_3_BW = payload.Substring(parseIndex, 7).Trim('\0');
      parseIndex += 7;
      // The last field starts wherever the BW read left the cursor, and values above 2 are clamped
      // by the setter.
      TIMP013Bma360_SpeakerFILTER_3_FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref parseIndex, TIMP013Bma360_SpeakerFILTER_3_FILTER_3_ENABLE_MaxParameterSize));
    }

    /// <summary>
    /// Called with no argument, it turns notifications back on. Turning them off does not queue the
    /// changes made meanwhile.
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
      _SendNotification = send;
    }

    /// <summary>
    /// Accepts 0 to 11. The setter clamps before calling this check, so it only rejects values when
    /// used on its own.
    /// </summary>
    protected bool IsValidTIMP013Bma360_SpeakerFILTER_3_FILTER_3_TYPE(byte timp013bma360_speakerfilter_3_filter_3_type)
    {
      bool isValid = true;
      if ((timp013bma360_speakerfilter_3_filter_3_type < 0) || (timp013bma360_speakerfilter_3_filter_3_type > 11)) isValid = false;
      else if (timp013bma360_speakerfilter_3_filter_3_type % 1 != 0 && timp013bma360_speakerfilter_3_filter_3_type != 11) isValid = false;
      return isValid;
    }
    /// <summary>
    /// Requires a non-null string of at most 10 characters. An empty string passes.
    /// </summary>
    protected bool IsValidTIMP013Bma360_SpeakerFILTER_3_FILTER_3_FCY(string timp013bma360_speakerfilter_3_filter_3_fcy)
    {
      bool isValid = true;
      if ((timp013bma360_speakerfilter_3_filter_3_fcy == null) || (timp013bma360_speakerfilter_3_filter_3_fcy.Length < 0L) || (timp013bma360_speakerfilter_3_filter_3_fcy.Length > 10L)) isValid = false;
      return isValid;
    }
    protected bool IsValidTIMP013Bma360_SpeakerFILTER_3_FILTER_3_GAIN(string timp013bma360_speakerfilter_3_filter_3_gain)
    {
      bool isValid = true;
      if ((timp013bma360_speakerfilter_3_filter_3_gain == null) || (timp013bma360_speakerfilter_3_filter_3_gain.Length < 0L) || (timp013bma360_speakerfilter_3_filter_3_gain.Length > 7L)) isValid = false;
      return isValid;
    }
    protected bool IsValidTIMP013Bma360_SpeakerFILTER_3_FILTER_3_SLOPE(string timp013bma360_speakerfilter_3_filter_3_slope)
    {
      bool isValid = true;
      if ((timp013bma360_speakerfilter_3_filter_3_slope == null) || (timp013bma360_speakerfilter_3_filter_3_slope.Length < 0L) || (timp013bma360_speakerfilter_3_filter_3_slope.Length > 7L)) isValid = false;
      return isValid;
    }
    protected bool IsValidTIMP013Bma360_SpeakerFILTER_3_FILTER_3_SFT(string timp013bma360_speakerfilter_3_filter_3_sft)
    {
      bool isValid = true;
      if ((timp013bma360_speakerfilter_3_filter_3_sft == null) || (timp013bma360_speakerfilter_3_filter_3_sft.Length < 0L) || (timp013bma360_speakerfilter_3_filter_3_sft.Length > 3L)) isValid = false;
      return isValid;
    }
    protected bool IsValidTIMP013Bma360_SpeakerFILTER_3_FILTER_3_BW(string timp013bma360_speakerfilter_3_filter_3_bw)
    {
      bool isValid = true;
      if ((timp013bma360_speakerfilter_3_filter_3_bw == null) || (timp013bma360_speakerfilter_3_filter_3_bw.Length < 0L) || (timp013bma360_speakerfilter_3_filter_3_bw.Length > 7L)) isValid = false;
      return isValid;
    }
    /// <summary>
    /// Accepts 0 to 2, matching the clamp in the ENABLE setter.
    /// </summary>
    protected bool IsValidTIMP013Bma360_SpeakerFILTER_3_FILTER_3_ENABLE(byte timp013bma360_speakerfilter_3_filter_3_enable)
    {
      bool isValid = true;
      if ((timp013bma360_speakerfilter_3_filter_3_enable < 0) || (timp013bma360_speakerfilter_3_filter_3_enable > 2)) isValid = false;
      else if (timp013bma360_speakerfilter_3_filter_3_enable % 1 != 0 && timp013bma360_speakerfilter_3_filter_3_enable != 2) isValid = false;
      return isValid;
    }
    /// <summary>
    /// Accepts every uint up to 4294967040, the same value the ID setter clamps to.
    /// </summary>
    protected bool IsValidID(uint id)
    {
      bool isValid = true;
      if ((id < 0) || (id > 4294967040)) isValid = false;
      else if (id % 1 != 0 && id != 4294967040) isValid = false;
      return isValid;
    }
    /// <summary>
    /// Requires a non-null string of at most 255 characters, and IsValidRmrType applies the same
    /// rule.
    /// </summary>
    protected bool IsValidRmrLabel(string rmrlabel)
    {
      bool isValid = true;
      if ((rmrlabel == null) || (rmrlabel.Length < 0L) || (rmrlabel.Length > 255L)) isValid = false;
      return isValid;
    }
    protected bool IsValidRmrType(string rmrtype)
    {
      bool isValid = true;
      if ((rmrtype == null) || (rmrtype.Length < 0L) || (rmrtype.Length > 255L)) isValid = false;
      return isValid;
    }

    #region INotifyPropertyChanged

    public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Checks the flag again, so notifications stay off even when a derived class calls this
    /// directly. It does nothing when no handler is attached.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
      if (PropertyChanged != null && _SendNotification) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
    }

    #endregion
  }
}
