/*
 * Keeps seven parameter values, an ID and two label strings in one private struct, and exposes
 * each through a property setter that clamps numeric input, runs a range or length check and
 * raises PropertyChanged. Instances are filled by the constructors, SetDefaultValues, SetValues or
 * SetEPACommandPayload, and all of these write through those setters, so every path applies the
 * same checks. On the output side the same seven values are formatted as comma-separated config
 * lines, as a single macro value, or as a fixed-width payload whose field widths come from the
 * static MaxParameterSize properties. GetEPACommandPayload and SetEPACommandPayload must agree on
 * field order and widths, because the reader walks the string by the same sizes the writer pads
 * to.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Runtime.InteropServices;
using PelreTix;

//
//TIMP013Beamforming_MicFILTER_3
//
namespace EPATimpProtocol_V8
{
  public class CTIMP013Beamforming_MicFILTER_3 : INotifyPropertyChanged
  {
    // UnhandledXMLAttributesAndNodes
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

    //
    // Properties
    //
    [StructLayout( LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto )]
    private struct STIMP013Beamforming_MicFILTER_3
    {
      /// <summary>
      /// TYPE and ENABLE are the only numeric parameters among the seven. The five string
      /// parameters travel as text and are padded with '\0' to fixed widths in
      /// GetEPACommandPayload.
      /// </summary>
      public byte TIMP013Beamforming_MicFILTER_3_FILTER_3_TYPE;
      public string TIMP013Beamforming_MicFILTER_3_FILTER_3_FCY;
      public string TIMP013Beamforming_MicFILTER_3_FILTER_3_GAIN;
      public string TIMP013Beamforming_MicFILTER_3_FILTER_3_SLOPE;
      public string TIMP013Beamforming_MicFILTER_3_FILTER_3_SFT;
      public string TIMP013Beamforming_MicFILTER_3_FILTER_3_BW;
      public byte TIMP013Beamforming_MicFILTER_3_FILTER_3_ENABLE;
      public uint ID;
      public string RmrLabel;
      public string RmrType;
    }

    /// <summary>
    /// All state lives in this single struct value. Getters read it, setters write it, and Equals
    /// compares its fields directly. Adding a parameter therefore means updating the struct, a
    /// property, the defaults, SetValues, Equals and the payload, config and macro methods
    /// together.
    /// </summary>
    private STIMP013Beamforming_MicFILTER_3 _TIMP013Beamforming_MicFILTER_3;
    public byte TIMP013Beamforming_MicFILTER_3_FILTER_3_TYPE
    {
      get { return _TIMP013Beamforming_MicFILTER_3.TIMP013Beamforming_MicFILTER_3_FILTER_3_TYPE; }
      set
      {
        // When the new value equals the current one, clamping and validation are skipped. The
        // notification below still runs in that case, because it sits outside this block.
        if (value != TIMP013Beamforming_MicFILTER_3_FILTER_3_TYPE)
        {
          var val = value;
          // Inputs above 11 are clamped, not rejected. A value of 200 becomes 11, passes
          // IsValidTIMP013Beamforming_MicFILTER_3_FILTER_3_TYPE and is stored.
          if (val > 11)
            val = 11;
          if (val < 0)
            val = 0;
          if (IsValidTIMP013Beamforming_MicFILTER_3_FILTER_3_TYPE(val))
          {
            _TIMP013Beamforming_MicFILTER_3.TIMP013Beamforming_MicFILTER_3_FILTER_3_TYPE = val;
          }
        }

        // With notifications on, PropertyChanged fires on every assignment. This includes
        // assignments that left the stored value unchanged and ones the validator rejected.
        if (_SendNotification)
        {
          OnPropertyChanged("TIMP013Beamforming_MicFILTER_3_FILTER_3_TYPE");
        }
      }
    }
    public string TIMP013Beamforming_MicFILTER_3_FILTER_3_FCY
    {
      get { return _TIMP013Beamforming_MicFILTER_3.TIMP013Beamforming_MicFILTER_3_FILTER_3_FCY; }
      set
      {
        if (value != TIMP013Beamforming_MicFILTER_3_FILTER_3_FCY)
        {
          var val = value;
          // A null string, or one longer than 10 characters, fails this check. The previous value
          // is kept and no exception is thrown. The limit of 10 equals FCY_MaxParameterSize, which
          // keeps the padded payload field at exactly that width.
          if (IsValidTIMP013Beamforming_MicFILTER_3_FILTER_3_FCY(val))
          {
            _TIMP013Beamforming_MicFILTER_3.TIMP013Beamforming_MicFILTER_3_FILTER_3_FCY = val;
          }
        }

        if (_SendNotification)
        {
          OnPropertyChanged("TIMP013Beamforming_MicFILTER_3_FILTER_3_FCY");
        }
      }
    }
    public string TIMP013Beamforming_MicFILTER_3_FILTER_3_GAIN
    {
      get { return _TIMP013Beamforming_MicFILTER_3.TIMP013Beamforming_MicFILTER_3_FILTER_3_GAIN; }
      set
      {
        if (value != TIMP013Beamforming_MicFILTER_3_FILTER_3_GAIN)
        {
          var val = value;
          // GAIN follows the same rule as the other text fields, with a limit of 7 characters to
          // match GAIN_MaxParameterSize. For example, "12345678" is ignored and the old gain
          // remains.
          if (IsValidTIMP013Beamforming_MicFILTER_3_FILTER_3_GAIN(val))
          {
            _TIMP013Beamforming_MicFILTER_3.TIMP013Beamforming_MicFILTER_3_FILTER_3_GAIN = val;
          }
        }

        if (_SendNotification)
        {
          OnPropertyChanged("TIMP013Beamforming_MicFILTER_3_FILTER_3_GAIN");
        }
      }
    }
    public string TIMP013Beamforming_MicFILTER_3_FILTER_3_SLOPE
    {
      get { return _TIMP013Beamforming_MicFILTER_3.TIMP013Beamforming_MicFILTER_3_FILTER_3_SLOPE; }
      set
      {
        if (value != TIMP013Beamforming_MicFILTER_3_FILTER_3_SLOPE)
        {
          var val = value;
          // SLOPE accepts up to 7 characters, matching its payload width. Null or longer text is
          // silently dropped.
          if (IsValidTIMP013Beamforming_MicFILTER_3_FILTER_3_SLOPE(val))
          {
            _TIMP013Beamforming_MicFILTER_3.TIMP013Beamforming_MicFILTER_3_FILTER_3_SLOPE = val;
          }
        }

        if (_SendNotification)
        {
          OnPropertyChanged("TIMP013Beamforming_MicFILTER_3_FILTER_3_SLOPE");
        }
      }
    }
    public string TIMP013Beamforming_MicFILTER_3_FILTER_3_SFT
    {
      get { return _TIMP013Beamforming_MicFILTER_3.TIMP013Beamforming_MicFILTER_3_FILTER_3_SFT; }
      set
      {
        if (value != TIMP013Beamforming_MicFILTER_3_FILTER_3_SFT)
        {
          var val = value;
          // SFT has the narrowest text field. Only strings of up to 3 characters are stored, so
          // "1234" leaves the previous value in place.
          if (IsValidTIMP013Beamforming_MicFILTER_3_FILTER_3_SFT(val))
          {
            _TIMP013Beamforming_MicFILTER_3.TIMP013Beamforming_MicFILTER_3_FILTER_3_SFT = val;
          }
        }

        if (_SendNotification)
        {
          OnPropertyChanged("TIMP013Beamforming_MicFILTER_3_FILTER_3_SFT");
        }
      }
    }
    public string TIMP013Beamforming_MicFILTER_3_FILTER_3_BW
    {
      get { return _TIMP013Beamforming_MicFILTER_3.TIMP013Beamforming_MicFILTER_3_FILTER_3_BW; }
      set
      {
        if (value != TIMP013Beamforming_MicFILTER_3_FILTER_3_BW)
        {
          var val = value;
          // BW accepts up to 7 characters, which keeps its padded payload field at 7 characters.
          if (IsValidTIMP013Beamforming_MicFILTER_3_FILTER_3_BW(val))
          {
            _TIMP013Beamforming_MicFILTER_3.TIMP013Beamforming_MicFILTER_3_FILTER_3_BW = val;
          }
        }

        if (_SendNotification)
        {
          OnPropertyChanged("TIMP013Beamforming_MicFILTER_3_FILTER_3_BW");
        }
      }
    }
    public byte TIMP013Beamforming_MicFILTER_3_FILTER_3_ENABLE
    {
      get { return _TIMP013Beamforming_MicFILTER_3.TIMP013Beamforming_MicFILTER_3_FILTER_3_ENABLE; }
      set
      {
        if (value != TIMP013Beamforming_MicFILTER_3_FILTER_3_ENABLE)
        {
          var val = value;
          // ENABLE is clamped to at most 2 before validation, so an input of 5 is stored as 2 and
          // an input of 1 is stored unchanged.
          if (val > 2)
            val = 2;
          if (val < 0)
            val = 0;
          if (IsValidTIMP013Beamforming_MicFILTER_3_FILTER_3_ENABLE(val))
          {
            _TIMP013Beamforming_MicFILTER_3.TIMP013Beamforming_MicFILTER_3_FILTER_3_ENABLE = val;
          }
        }

        if (_SendNotification)
        {
          OnPropertyChanged("TIMP013Beamforming_MicFILTER_3_FILTER_3_ENABLE");
        }
      }
    }
    public uint ID
    {
      get { return _TIMP013Beamforming_MicFILTER_3.ID; }
      set
      {
        if (value != ID)
        {
          var val = value;
          // The cap 4294967040 is 0xFFFFFF00, the same limit IsValidID checks. Larger IDs are
          // therefore lowered to the cap instead of being dropped.
          if (val > 4294967040)
            val = 4294967040;
          if (val < 0)
            val = 0;
          if (IsValidID(val))
          {
            _TIMP013Beamforming_MicFILTER_3.ID = val;
          }
        }

        if (_SendNotification)
        {
          OnPropertyChanged("ID");
        }
      }
    }

    public string RmrLabel
    {
      get { return _TIMP013Beamforming_MicFILTER_3.RmrLabel; }
      set
      {
        if (value != RmrLabel)
        {
          var val = value;
          // Labels of up to 255 characters are accepted. A null label is rejected and the old
          // label remains.
          if (IsValidRmrLabel(val))
          {
            _TIMP013Beamforming_MicFILTER_3.RmrLabel = val;
          }
        }

        if (_SendNotification)
        {
          OnPropertyChanged("RmrLabel");
        }
      }
    }
    public string RmrType
    {
      get { return _TIMP013Beamforming_MicFILTER_3.RmrType; }
      set
      {
        if (value != RmrType)
        {
          var val = value;
          // RmrType follows the same 255-character rule as RmrLabel.
          if (IsValidRmrType(val))
          {
            _TIMP013Beamforming_MicFILTER_3.RmrType = val;
          }
        }

        if (_SendNotification)
        {
          OnPropertyChanged("RmrType");
        }
      }
    }

    //
    // Constructor
    //
    public CTIMP013Beamforming_MicFILTER_3()
    {
      // The strings are set directly on the struct, bypassing the setters, so they are non-null
      // before the virtual SetDefaultValues runs. A derived override of that method executes
      // before the derived constructor body and might not assign these fields.
      _TIMP013Beamforming_MicFILTER_3.TIMP013Beamforming_MicFILTER_3_FILTER_3_FCY = string.Empty;
      _TIMP013Beamforming_MicFILTER_3.TIMP013Beamforming_MicFILTER_3_FILTER_3_GAIN = string.Empty;
      _TIMP013Beamforming_MicFILTER_3.TIMP013Beamforming_MicFILTER_3_FILTER_3_SLOPE = string.Empty;
      _TIMP013Beamforming_MicFILTER_3.TIMP013Beamforming_MicFILTER_3_FILTER_3_SFT = string.Empty;
      _TIMP013Beamforming_MicFILTER_3.TIMP013Beamforming_MicFILTER_3_FILTER_3_BW = string.Empty;
      _TIMP013Beamforming_MicFILTER_3.RmrLabel = string.Empty;
      _TIMP013Beamforming_MicFILTER_3.RmrType = string.Empty;
      // No handler can be attached yet, so the PropertyChanged calls made by the setters during
      // default assignment reach no listener.
      SetDefaultValues();
    }
    public CTIMP013Beamforming_MicFILTER_3( CTIMP013Beamforming_MicFILTER_3 timp013beamforming_micfilter_3 )
       : this()
    {
      // this() has already applied the defaults. Copying then goes through the setters, so the
      // source's values are checked again. A null argument throws NullReferenceException inside
      // SetValues.
      SetValues(timp013beamforming_micfilter_3);
    }

    ~CTIMP013Beamforming_MicFILTER_3()
    {
    }
    //
    // Class methods.
    //

    //
    // Send Message.
    //
    public static uint TIMP013Beamforming_MicFILTER_3_FILTER_3_TYPE_ParameterNumber
    {
      get
      {
        // Parameter numbers 1 to 7 are the same indexes that GetEPAConfigString writes and that
        // the inner switch of GetEPAMacroString matches. Change all three together.
        return 1;
      }
    }
    public static uint TIMP013Beamforming_MicFILTER_3_FILTER_3_TYPE_MaxParameterSize
    {
      get
      {
        // Each MaxParameterSize is the fixed width of that field in the command payload. Across
        // the seven parameters and ID they add up to 43, the figure GetEPAPayloadLength reports.
        return 3; // without NULL termination
      }
    }
    public static uint TIMP013Beamforming_MicFILTER_3_FILTER_3_TYPE_PropertyID
    {
      get
      {
        return 1393;
      }
    }
    public static uint TIMP013Beamforming_MicFILTER_3_FILTER_3_FCY_ParameterNumber
    {
      get
      {
        return 2;
      }
    }
    public static uint TIMP013Beamforming_MicFILTER_3_FILTER_3_FCY_MaxParameterSize
    {
      get
      {
        return 10; // without NULL termination
      }
    }
    public static uint TIMP013Beamforming_MicFILTER_3_FILTER_3_FCY_PropertyID
    {
      get
      {
        return 1394;
      }
    }
    public static uint TIMP013Beamforming_MicFILTER_3_FILTER_3_GAIN_ParameterNumber
    {
      get
      {
        return 3;
      }
    }
    public static uint TIMP013Beamforming_MicFILTER_3_FILTER_3_GAIN_MaxParameterSize
    {
      get
      {
        return 7; // without NULL termination
      }
    }
    public static uint TIMP013Beamforming_MicFILTER_3_FILTER_3_GAIN_PropertyID
    {
      get
      {
        return 1395;
      }
    }
    public static uint TIMP013Beamforming_MicFILTER_3_FILTER_3_SLOPE_ParameterNumber
    {
      get
      {
        return 4;
      }
    }
    public static uint TIMP013Beamforming_MicFILTER_3_FILTER_3_SLOPE_MaxParameterSize
    {
      get
      {
        return 7; // without NULL termination
      }
    }
    public static uint TIMP013Beamforming_MicFILTER_3_FILTER_3_SLOPE_PropertyID
    {
      get
      {
        return 1396;
      }
    }
    public static uint TIMP013Beamforming_MicFILTER_3_FILTER_3_SFT_ParameterNumber
    {
      get
      {
        return 5;
      }
    }
    public static uint TIMP013Beamforming_MicFILTER_3_FILTER_3_SFT_MaxParameterSize
    {
      get
      {
        return 3; // without NULL termination
      }
    }
    public static uint TIMP013Beamforming_MicFILTER_3_FILTER_3_SFT_PropertyID
    {
      get
      {
        return 1397;
      }
    }
    public static uint TIMP013Beamforming_MicFILTER_3_FILTER_3_BW_ParameterNumber
    {
      get
      {
        return 6;
      }
    }
    public static uint TIMP013Beamforming_MicFILTER_3_FILTER_3_BW_MaxParameterSize
    {
      get
      {
        return 7; // without NULL termination
      }
    }
    public static uint TIMP013Beamforming_MicFILTER_3_FILTER_3_BW_PropertyID
    {
      get
      {
        return 1398;
      }
    }
    public static uint TIMP013Beamforming_MicFILTER_3_FILTER_3_ENABLE_ParameterNumber
    {
      get
      {
        return 7;
      }
    }
    public static uint TIMP013Beamforming_MicFILTER_3_FILTER_3_ENABLE_MaxParameterSize
    {
      get
      {
        return 6; // without NULL termination
      }
    }
    public static uint TIMP013Beamforming_MicFILTER_3_FILTER_3_ENABLE_PropertyID
    {
      get
      {
        return 1399;
      }
    }
    public static uint ID_ParameterNumber
    {
      get
      {
        return 0;
      }
    }
    public static uint ID_MaxParameterSize
    {
      get
      {
        // ID has parameter number 0 and width 0. It adds nothing to the payload length, is not
        // written into the command payload, and appears only in the prefix of config lines.
        return 0;
      }
    }
    public static uint ID_PropertyID
    {
      get
      {
        return 5480;
      }
    }
    //
    // Receive Message.
    //
    public static uint RmrLabel_ParameterNumber
    {
      get
      {
        // The label and type strings also have zero parameter number and width. None of the
        // payload, config or macro methods outputs them.
        return 0;
      }
    }
    public static uint RmrLabel_MaxParameterSize
    {
      get
      {
        return 0;
      }
    }
    public static uint RmrLabel_PropertyID
    {
      get
      {
        return 65538;
      }
    }
    public static uint RmrType_ParameterNumber
    {
      get
      {
        return 0;
      }
    }
    public static uint RmrType_MaxParameterSize
    {
      get
      {
        return 0;
      }
    }
    public static uint RmrType_PropertyID
    {
      get
      {
        return 65539;
      }
    }
    //
    // Set default values.
    //
    public virtual void SetDefaultValues()
    {
      // Defaults are assigned through the setters, so with notifications on, each assignment
      // raises PropertyChanged. Call SetSendNotification(false) first to reset without events.
      TIMP013Beamforming_MicFILTER_3_FILTER_3_TYPE = 0;
      TIMP013Beamforming_MicFILTER_3_FILTER_3_FCY = @"";
      TIMP013Beamforming_MicFILTER_3_FILTER_3_GAIN = @"";
      TIMP013Beamforming_MicFILTER_3_FILTER_3_SLOPE = @"";
      TIMP013Beamforming_MicFILTER_3_FILTER_3_SFT = @"";
      TIMP013Beamforming_MicFILTER_3_FILTER_3_BW = @"";
      TIMP013Beamforming_MicFILTER_3_FILTER_3_ENABLE = 0;
      ID = 0;

      RmrLabel = @"";
      RmrType = @"";
    }

    //
    // Set values.
    //

    public void SetValues(CTIMP013Beamforming_MicFILTER_3 timp013beamforming_micfilter_3)
    {
      // Each value is copied through this instance's setter. A value that fails validation leaves
      // the current one in place, and each copy raises PropertyChanged when notifications are on.
      TIMP013Beamforming_MicFILTER_3_FILTER_3_TYPE = timp013beamforming_micfilter_3.TIMP013Beamforming_MicFILTER_3_FILTER_3_TYPE;
      TIMP013Beamforming_MicFILTER_3_FILTER_3_FCY = timp013beamforming_micfilter_3.TIMP013Beamforming_MicFILTER_3_FILTER_3_FCY;
      TIMP013Beamforming_MicFILTER_3_FILTER_3_GAIN = timp013beamforming_micfilter_3.TIMP013Beamforming_MicFILTER_3_FILTER_3_GAIN;
      TIMP013Beamforming_MicFILTER_3_FILTER_3_SLOPE = timp013beamforming_micfilter_3.TIMP013Beamforming_MicFILTER_3_FILTER_3_SLOPE;
      TIMP013Beamforming_MicFILTER_3_FILTER_3_SFT = timp013beamforming_micfilter_3.TIMP013Beamforming_MicFILTER_3_FILTER_3_SFT;
      TIMP013Beamforming_MicFILTER_3_FILTER_3_BW = timp013beamforming_micfilter_3.TIMP013Beamforming_MicFILTER_3_FILTER_3_BW;
      TIMP013Beamforming_MicFILTER_3_FILTER_3_ENABLE = timp013beamforming_micfilter_3.TIMP013Beamforming_MicFILTER_3_FILTER_3_ENABLE;
      ID = timp013beamforming_micfilter_3.ID;

      RmrLabel = timp013beamforming_micfilter_3.RmrLabel;
      RmrType = timp013beamforming_micfilter_3.RmrType;
    }

    public override bool Equals(object other)
    {
      // Compares the raw struct fields, not the properties. Strings use ==, which compares
      // content, so two instances holding equal text are equal even when the string objects
      // differ.
      return (
          (other is CTIMP013Beamforming_MicFILTER_3) &&
          (this._TIMP013Beamforming_MicFILTER_3.TIMP013Beamforming_MicFILTER_3_FILTER_3_TYPE == ((CTIMP013Beamforming_MicFILTER_3)other)._TIMP013Beamforming_MicFILTER_3.TIMP013Beamforming_MicFILTER_3_FILTER_3_TYPE) &&
          (this._TIMP013Beamforming_MicFILTER_3.TIMP013Beamforming_MicFILTER_3_FILTER_3_FCY == ((CTIMP013Beamforming_MicFILTER_3)other)._TIMP013Beamforming_MicFILTER_3.TIMP013Beamforming_MicFILTER_3_FILTER_3_FCY) &&
          (this._TIMP013Beamforming_MicFILTER_3.TIMP013Beamforming_MicFILTER_3_FILTER_3_GAIN == ((CTIMP013Beamforming_MicFILTER_3)other)._TIMP013Beamforming_MicFILTER_3.TIMP013Beamforming_MicFILTER_3_FILTER_3_GAIN) &&
          (this._TIMP013Beamforming_MicFILTER_3.TIMP013Beamforming_MicFILTER_3_FILTER_3_SLOPE == ((CTIMP013Beamforming_MicFILTER_3)other)._TIMP013Beamforming_MicFILTER_3.TIMP013Beamforming_MicFILTER_3_FILTER_3_SLOPE) &&
          (this._TIMP013Beamforming_MicFILTER_3.TIMP013Beamforming_MicFILTER_3_FILTER_3_SFT == ((CTIMP013Beamforming_MicFILTER_3)other)._TIMP013Beamforming_MicFILTER_3.TIMP013Beamforming_MicFILTER_3_FILTER_3_SFT) &&
          (this._TIMP013Beamforming_MicFILTER_3.TIMP013Beamforming_MicFILTER_3_FILTER_3_BW == ((CTIMP013Beamforming_MicFILTER_3)other)._TIMP013Beamforming_MicFILTER_3.TIMP013Beamforming_MicFILTER_3_FILTER_3_BW) &&
          (this._TIMP013Beamforming_MicFILTER_3.TIMP013Beamforming_MicFILTER_3_FILTER_3_ENABLE == ((CTIMP013Beamforming_MicFILTER_3)other)._TIMP013Beamforming_MicFILTER_3.TIMP013Beamforming_MicFILTER_3_FILTER_3_ENABLE) &&
          (this._TIMP013Beamforming_MicFILTER_3.ID == ((CTIMP013Beamforming_MicFILTER_3)other)._TIMP013Beamforming_MicFILTER_3.ID) &&

          (this._TIMP013Beamforming_MicFILTER_3.RmrLabel == ((CTIMP013Beamforming_MicFILTER_3)other)._TIMP013Beamforming_MicFILTER_3.RmrLabel) &&
          (this._TIMP013Beamforming_MicFILTER_3.RmrType == ((CTIMP013Beamforming_MicFILTER_3)other)._TIMP013Beamforming_MicFILTER_3.RmrType)
      );
    }
    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public virtual bool IsValid()
    {
      return (IsValidTIMP013Beamforming_MicFILTER_3_FILTER_3_TYPE(_TIMP013Beamforming_MicFILTER_3.TIMP013Beamforming_MicFILTER_3_FILTER_3_TYPE) ||
      IsValidTIMP013Beamforming_MicFILTER_3_FILTER_3_FCY(_TIMP013Beamforming_MicFILTER_3.TIMP013Beamforming_MicFILTER_3_FILTER_3_FCY) ||
      IsValidTIMP013Beamforming_MicFILTER_3_FILTER_3_GAIN(_TIMP013Beamforming_MicFILTER_3.TIMP013Beamforming_MicFILTER_3_FILTER_3_GAIN) ||
      IsValidTIMP013Beamforming_MicFILTER_3_FILTER_3_SLOPE(_TIMP013Beamforming_MicFILTER_3.TIMP013Beamforming_MicFILTER_3_FILTER_3_SLOPE) ||
      IsValidTIMP013Beamforming_MicFILTER_3_FILTER_3_SFT(_TIMP013Beamforming_MicFILTER_3.TIMP013Beamforming_MicFILTER_3_FILTER_3_SFT) ||
      IsValidTIMP013Beamforming_MicFILTER_3_FILTER_3_BW(_TIMP013Beamforming_MicFILTER_3.TIMP013Beamforming_MicFILTER_3_FILTER_3_BW) ||
      IsValidTIMP013Beamforming_MicFILTER_3_FILTER_3_ENABLE(_TIMP013Beamforming_MicFILTER_3.TIMP013Beamforming_MicFILTER_3_FILTER_3_ENABLE) ||
      IsValidID(_TIMP013Beamforming_MicFILTER_3.ID) ||
      IsValidRmrLabel(_TIMP013Beamforming_MicFILTER_3.RmrLabel) ||
      IsValidRmrType(_TIMP013Beamforming_MicFILTER_3.RmrType));
    }

    public virtual void GetEPAConfigString(ref string configString)
    {
      // Builds the prefix from the sub-block number 12 and the ID, then passes it to the overload
      // below. For example, ID 5 gives the prefix "12,5,".
      string strTmp = string.Format("{0},{1},", (UInt16)12, ID);
      GetEPAConfigString(strTmp, ref configString);
    }

    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
      // Appends one line per parameter: prefix, 12, parameter number, value. With the prefix
      // "12,5," and TYPE 3, the first line is "12,5,12,1,3" followed by CRLF. The text is added to
      // whatever configString already holds, and ID itself is not one of the seven lines.
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)12, (UInt16)1, TIMP013Beamforming_MicFILTER_3_FILTER_3_TYPE);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)12, (UInt16)2, TIMP013Beamforming_MicFILTER_3_FILTER_3_FCY);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)12, (UInt16)3, TIMP013Beamforming_MicFILTER_3_FILTER_3_GAIN);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)12, (UInt16)4, TIMP013Beamforming_MicFILTER_3_FILTER_3_SLOPE);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)12, (UInt16)5, TIMP013Beamforming_MicFILTER_3_FILTER_3_SFT);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)12, (UInt16)6, TIMP013Beamforming_MicFILTER_3_FILTER_3_BW);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)12, (UInt16)7, TIMP013Beamforming_MicFILTER_3_FILTER_3_ENABLE);
    }

    public virtual void GetEPAGroupConfigString( ref string configString )
    {
      // Unlike the config methods, this overwrites configString instead of appending. It produces
      // only "12,<ID>", with no trailing comma or line break.
      configString = string.Format("{0},{1}", (UInt16)12, ID);
    }

    public virtual void GetEPAMacroString( string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring )
    {      
      // The result is cleared first, so an unknown sub-block or parameter number yields an empty
      // string instead of the caller's previous text.
      macrostring = string.Empty;

      switch( subBlockNumber )
      {
        case 12:
          // Only sub-block 12 is handled. Within it, parameter numbers 1 to 7 select the same
          // fields as in the config lines, and any other number leaves the result empty.
          switch( parameterNumber )
          {
            case 1:
              // Joins the prefix and the value with one comma. For example, prefix "M" with TYPE 3
              // gives "M,3".
              macrostring = string.Format("{0},{1}", prefix, TIMP013Beamforming_MicFILTER_3_FILTER_3_TYPE);
              break;
            case 2:
              macrostring = string.Format("{0},{1}", prefix, TIMP013Beamforming_MicFILTER_3_FILTER_3_FCY);
              break;
            case 3:
              macrostring = string.Format("{0},{1}", prefix, TIMP013Beamforming_MicFILTER_3_FILTER_3_GAIN);
              break;
            case 4:
              macrostring = string.Format("{0},{1}", prefix, TIMP013Beamforming_MicFILTER_3_FILTER_3_SLOPE);
              break;
            case 5:
              macrostring = string.Format("{0},{1}", prefix, TIMP013Beamforming_MicFILTER_3_FILTER_3_SFT);
              break;
            case 6:
              macrostring = string.Format("{0},{1}", prefix, TIMP013Beamforming_MicFILTER_3_FILTER_3_BW);
              break;
            case 7:
              macrostring = string.Format("{0},{1}", prefix, TIMP013Beamforming_MicFILTER_3_FILTER_3_ENABLE);
              break;
          }
          break;
      }
    }

    // Total length of the bytes of the wrapped packet
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      // Adds the fixed widths 3+10+7+7+3+7+6+0, so the reported length is always 43, whatever the
      // current values or string lengths.
      uint payload =
        TIMP013Beamforming_MicFILTER_3_FILTER_3_TYPE_MaxParameterSize +
        TIMP013Beamforming_MicFILTER_3_FILTER_3_FCY_MaxParameterSize +
        TIMP013Beamforming_MicFILTER_3_FILTER_3_GAIN_MaxParameterSize +
        TIMP013Beamforming_MicFILTER_3_FILTER_3_SLOPE_MaxParameterSize +
        TIMP013Beamforming_MicFILTER_3_FILTER_3_SFT_MaxParameterSize +
        TIMP013Beamforming_MicFILTER_3_FILTER_3_BW_MaxParameterSize +
        TIMP013Beamforming_MicFILTER_3_FILTER_3_ENABLE_MaxParameterSize +
        ID_MaxParameterSize;
      payloadLength = string.Format("{0}", payload);
    }
    public virtual void GetEPACommandPayload(ref string payload)
    {
      // Numeric fields are passed to C1Packet.ConvertNumberToString together with their width and
      // the digit count of their decimal text. For example, TYPE 11 has 2 digits. The returned
      // text is appended.
      payload += C1Packet.ConvertNumberToString(TIMP013Beamforming_MicFILTER_3_FILTER_3_TYPE, TIMP013Beamforming_MicFILTER_3_FILTER_3_TYPE_MaxParameterSize, TIMP013Beamforming_MicFILTER_3_FILTER_3_TYPE.ToString().Length);
      // PadRight fills with '\0' up to the width but never shortens. The setters keep FCY at 10
      // characters or fewer, so this field is exactly 10 characters and the reader's offsets line
      // up with it.
      payload += TIMP013Beamforming_MicFILTER_3_FILTER_3_FCY.PadRight((int)TIMP013Beamforming_MicFILTER_3_FILTER_3_FCY_MaxParameterSize, '\0');
      payload += TIMP013Beamforming_MicFILTER_3_FILTER_3_GAIN.PadRight((int)TIMP013Beamforming_MicFILTER_3_FILTER_3_GAIN_MaxParameterSize, '\0');
      payload += TIMP013Beamforming_MicFILTER_3_FILTER_3_SLOPE.PadRight((int)TIMP013Beamforming_MicFILTER_3_FILTER_3_SLOPE_MaxParameterSize, '\0');
      payload += TIMP013Beamforming_MicFILTER_3_FILTER_3_SFT.PadRight((int)TIMP013Beamforming_MicFILTER_3_FILTER_3_SFT_MaxParameterSize, '\0');
      payload += TIMP013Beamforming_MicFILTER_3_FILTER_3_BW.PadRight((int)TIMP013Beamforming_MicFILTER_3_FILTER_3_BW_MaxParameterSize, '\0');
      payload += C1Packet.ConvertNumberToString(TIMP013Beamforming_MicFILTER_3_FILTER_3_ENABLE, TIMP013Beamforming_MicFILTER_3_FILTER_3_ENABLE_MaxParameterSize, TIMP013Beamforming_MicFILTER_3_FILTER_3_ENABLE.ToString().Length);
    }

    public virtual void SetEPACommandPayload(string payload)
    {
      // payloadPosition tracks the read offset. The numeric reads update it through the ref
      // parameter, while the text reads advance it by hand after each Substring.
      int payloadPosition = 0;
      // No manual advance follows this read, so the FCY Substring relies on the conversion having
      // moved payloadPosition past the TYPE field.
      TIMP013Beamforming_MicFILTER_3_FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadPosition, TIMP013Beamforming_MicFILTER_3_FILTER_3_TYPE_MaxParameterSize));
      // Each text field is cut at its fixed width and its '\0' padding is trimmed. A payload that
      // ends before a field's full width makes Substring throw ArgumentOutOfRangeException. The
      // assignments still go through the setters, so values that fail validation are ignored.
      TIMP013Beamforming_MicFILTER_3_FILTER_3_FCY = payload.Substring(payloadPosition, (int)TIMP013Beamforming_MicFILTER_3_FILTER_3_FCY_MaxParameterSize).Trim('\0');
      payloadPosition += (int)TIMP013Beamforming_MicFILTER_3_FILTER_3_FCY_MaxParameterSize;
      TIMP013Beamforming_MicFILTER_3_FILTER_3_GAIN = payload.Substring(payloadPosition, (int)TIMP013Beamforming_MicFILTER_3_FILTER_3_GAIN_MaxParameterSize).Trim('\0');
      payloadPosition += (int)TIMP013Beamforming_MicFILTER_3_FILTER_3_GAIN_MaxParameterSize;
      TIMP013Beamforming_MicFILTER_3_FILTER_3_SLOPE = payload.Substring(payloadPosition, (int)TIMP013Beamforming_MicFILTER_3_FILTER_3_SLOPE_MaxParameterSize).Trim('\0');
      payloadPosition += (int)TIMP013Beamforming_MicFILTER_3_FILTER_3_SLOPE_MaxParameterSize;
      TIMP013Beamforming_MicFILTER_3_FILTER_3_SFT = payload.Substring(payloadPosition, (int)TIMP013Beamforming_MicFILTER_3_FILTER_3_SFT_MaxParameterSize).Trim('\0');
      payloadPosition += (int)TIMP013Beamforming_MicFILTER_3_FILTER_3_SFT_MaxParameterSize;
      TIMP013Beamforming_MicFILTER_3_FILTER_3_BW = payload.Substring(payloadPosition, (int)TIMP013Beamforming_MicFILTER_3_FILTER_3_BW_MaxParameterSize).Trim('\0');
      payloadPosition += (int)TIMP013Beamforming_MicFILTER_3_FILTER_3_BW_MaxParameterSize;
      // Convert.ToByte throws OverflowException when the parsed number lies outside 0 to 255.
      // Numbers inside that range but above 2 are then clamped to 2 by the setter.
      TIMP013Beamforming_MicFILTER_3_FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadPosition, TIMP013Beamforming_MicFILTER_3_FILTER_3_ENABLE_MaxParameterSize));
    }

    public virtual event PropertyChangedEventHandler PropertyChanged;

    protected virtual void OnPropertyChanged(string name) 
    {  
      // _SendNotification is checked here as well, so raising the event directly from a derived
      // class also respects the switch.
      if (PropertyChanged != null && _SendNotification)
	    {  
		    PropertyChanged(this, new PropertyChangedEventArgs(name));
	    }
    }

    protected bool _SendNotification = true;
    /// <summary>
    /// Turning notifications off suppresses PropertyChanged for every setter until they are turned
    /// back on. No catch-up events are raised afterwards for the changes made in between.
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
      _SendNotification = send;
    }

    //
    // Helper functions
    //
    protected bool IsValidTIMP013Beamforming_MicFILTER_3_FILTER_3_TYPE( byte timp013beamforming_micfilter_3_filter_3_type )
    {
      // Accepts 0 to 11 inclusive, the same range the TYPE setter clamps to. For example, 11
      // passes and 12 fails.
      bool valid = true;
      if ( (timp013beamforming_micfilter_3_filter_3_type < 0) || (timp013beamforming_micfilter_3_filter_3_type > 11) )
      {
        valid = false;
      }
      else if ( (timp013beamforming_micfilter_3_filter_3_type % 1 != 0) && (timp013beamforming_micfilter_3_filter_3_type != 11) )// Steps
      {
        valid = false;
      }
      return valid;
    }
    protected bool IsValidTIMP013Beamforming_MicFILTER_3_FILTER_3_FCY( string timp013beamforming_micfilter_3_filter_3_fcy )
    {
      bool valid = true;
      // Allows the empty string, which is the default, and up to 10 characters. Null fails.
      if ( (timp013beamforming_micfilter_3_filter_3_fcy == null) || (timp013beamforming_micfilter_3_filter_3_fcy.Length < 0) || (timp013beamforming_micfilter_3_filter_3_fcy.Length > 10) )
      {
        valid = false;
      }
      return valid;
    }
    protected bool IsValidTIMP013Beamforming_MicFILTER_3_FILTER_3_GAIN( string timp013beamforming_micfilter_3_filter_3_gain )
    {
      bool valid = true;
      if ( (timp013beamforming_micfilter_3_filter_3_gain == null) || (timp013beamforming_micfilter_3_filter_3_gain.Length < 0) || (timp013beamforming_micfilter_3_filter_3_gain.Length > 7) )
      {
        valid = false;
      }
      return valid;
    }
    protected bool IsValidTIMP013Beamforming_MicFILTER_3_FILTER_3_SLOPE( string timp013beamforming_micfilter_3_filter_3_slope )
    {
      bool valid = true;
      if ( (timp013beamforming_micfilter_3_filter_3_slope == null) || (timp013beamforming_micfilter_3_filter_3_slope.Length < 0) || (timp013beamforming_micfilter_3_filter_3_slope.Length > 7) )
      {
        valid = false;
      }
      return valid;
    }
    protected bool IsValidTIMP013Beamforming_MicFILTER_3_FILTER_3_SFT( string timp013beamforming_micfilter_3_filter_3_sft )
    {
      bool valid = true;
      if ( (timp013beamforming_micfilter_3_filter_3_sft == null) || (timp013beamforming_micfilter_3_filter_3_sft.Length < 0) || (timp013beamforming_micfilter_3_filter_3_sft.Length > 3) )
      {
        valid = false;
      }
      return valid;
    }
    protected bool IsValidTIMP013Beamforming_MicFILTER_3_FILTER_3_BW( string timp013beamforming_micfilter_3_filter_3_bw )
    {
      bool valid = true;
      if ( (timp013beamforming_micfilter_3_filter_3_bw == null) || (timp013beamforming_micfilter_3_filter_3_bw.Length < 0) || (timp013beamforming_micfilter_3_filter_3_bw.Length > 7) )
      {
        valid = false;
      }
      return valid;
    }
    protected bool IsValidTIMP013Beamforming_MicFILTER_3_FILTER_3_ENABLE( byte timp013beamforming_micfilter_3_filter_3_enable )
    {
      bool valid = true;
      // Accepts 0 to 2 inclusive, so the value clamped by the ENABLE setter always passes.
      if ( (timp013beamforming_micfilter_3_filter_3_enable < 0) || (timp013beamforming_micfilter_3_filter_3_enable > 2) )
      {
        valid = false;
      }
      else if ( (timp013beamforming_micfilter_3_filter_3_enable % 1 != 0) && (timp013beamforming_micfilter_3_filter_3_enable != 2) )// Steps
      {
        valid = false;
      }
      return valid;
    }
    protected bool IsValidID(uint id)
    {
      bool valid = true;
      // Accepts IDs up to 0xFFFFFF00 inclusive, the cap the ID setter clamps to. For example,
      // 0xFFFFFF00 passes and 0xFFFFFF01 fails.
      if ((id < 0) || (id > 0xFFFFFF00))
      {
        valid = false;
      }
      else if ((id % 1 != 0) && (id != 0xFFFFFF00))// Steps
      {
        valid = false;
      }
      return valid;
    }

    protected bool IsValidRmrLabel( string rmrlabel )
    {
      bool valid = true;
      // Allows 0 to 255 characters, including the empty default. Null fails.
      if ( (rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255) )
      {
        valid = false;
      }
      return valid;
    }
    protected bool IsValidRmrType( string rmrtype )
    {
      bool valid = true;
      // Applies the same null and 255-character rule as IsValidRmrLabel, so the two label strings
      // share one limit.
      if ( (rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255) )
      {
        valid = false;
      }
      return valid;
    }
  };
}
