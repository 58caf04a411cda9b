/*
 * Holds a set of nine numeric parameters plus a numeric ID and two text values, and converts the
 * nine parameters to and from comma-separated text for sub-block 3. Every public property reads
 * and writes one private struct. Each setter clamps the new value to its range and then keeps it
 * only if the matching IsValid... check accepts it. Static getters give each field a parameter
 * number, a maximum size and a property ID; numbers 1 to 9 set the order used by the config, macro
 * and payload methods. GetEPACommandPayload and SetEPACommandPayload write and read the same
 * fields in the same order and widths, so the two must change together.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
  /// <summary>
  /// Exposes the struct's twelve fields as properties with range checks. It implements
  /// INotifyPropertyChanged so bound views are told of each assignment unless notification is
  /// switched off.
  /// </summary>
  public class CTIMP017ProcessingCOMPRESSOR : System.ComponentModel.INotifyPropertyChanged
  {
    /// <summary>
    /// Backing store for every property. Sequential layout with Pack=1 keeps the fields in
    /// declaration order without padding. Equals compares these fields directly rather than going
    /// through the getters.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto, Pack=1)]
    private struct STIMP017ProcessingCOMPRESSOR
    {
      public byte TIMP017ProcessingCOMPRESSOR_COMPRESSOR_ENABLE;
      public byte TIMP017ProcessingCOMPRESSOR_COMPRESSOR_GROUP;
      /// <summary>
      /// Decimal fields keep the scale of the value assigned. So 10.0m and 10m compare equal, but
      /// they format as "10.0" and "10" in the config, macro and payload text.
      /// </summary>
      public decimal TIMP017ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN;
      public decimal TIMP017ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD;
      public decimal TIMP017ProcessingCOMPRESSOR_COMPRESSOR_ATTACK;
      public byte TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO;
      /// <summary>
      /// The only ushort field, so SetEPACommandPayload parses it with Convert.ToUInt16 and it can
      /// hold values past the byte range, up to the clamp of 2000.
      /// </summary>
      public ushort TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RELEASE;
      public byte TIMP017ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE;
      public decimal TIMP017ProcessingCOMPRESSOR_COMPRESSOR_DELAY;
      /// <summary>
      /// Not one of the nine numbered parameters. It appears only in the config prefix and the
      /// group string, and neither command payload method sends or reads it.
      /// </summary>
      public uint ID;
      /// <summary>
      /// Plain text values. Only their null state and length are checked, and none of the EPA
      /// string methods include them.
      /// </summary>
      public string RmrLabel;
      public string RmrType;
    }
    /// <summary>
    /// Value-type field, mutated in place through the property setters. It starts zeroed, so RATIO
    /// and RELEASE hold 0 until SetDefaultValues assigns 1 and 500.
    /// </summary>
    private STIMP017ProcessingCOMPRESSOR _TIMP017ProcessingCOMPRESSOR;

    /// <summary>
    /// All numeric setters follow one pattern: compare with the stored value, clamp to the range,
    /// then store only if the validator accepts. Here 5 becomes 2 and is stored.
    /// </summary>
    public byte TIMP017ProcessingCOMPRESSOR_COMPRESSOR_ENABLE
    {
      get
      {
        return _TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_ENABLE;
      }
      set
      {
        // The comparison uses the raw value before clamping. Assigning 5 when 2 is already stored
        // still enters the block and stores 2 again.
        if (value != _TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_ENABLE)
        {
          byte temp = value;
          if (temp > 2) temp = 2;
          if (temp < 0) temp = 0;
          // When the validator refuses, nothing is stored and no exception is thrown. The previous
          // value stays, and only the event below reports that an assignment happened.
          if (IsValidTIMP017ProcessingCOMPRESSOR_COMPRESSOR_ENABLE(temp)) _TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_ENABLE = temp;
        }

        // Raised on every assignment while notifications are on, including when the value matched
        // the stored one or was rejected. Listeners may therefore see events with no actual
        // change.
        if (_SendNotification) OnPropertyChanged("TIMP017ProcessingCOMPRESSOR_COMPRESSOR_ENABLE");
      }
    }
    public byte TIMP017ProcessingCOMPRESSOR_COMPRESSOR_GROUP
    {
      get
      {
        return _TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_GROUP;
      }
      set
      {
        if (value != _TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_GROUP)
        {
          byte temp = value;
          // Example: 9 is lowered to 4. Every value from 0 to 4 passes the validator, so any byte
          // ends up stored.
          if (temp > 4) temp = 4;
          if (temp < 0) temp = 0;
          if (IsValidTIMP017ProcessingCOMPRESSOR_COMPRESSOR_GROUP(temp)) _TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_GROUP = temp;
        }

        if (_SendNotification) OnPropertyChanged("TIMP017ProcessingCOMPRESSOR_COMPRESSOR_GROUP");
      }
    }
    public decimal TIMP017ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN
    {
      get
      {
        return _TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN;
      }
      set
      {
        if (value != _TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN)
        {
          decimal temp = value;
          // Clamping fixes the range, but the validator still demands a 0.5 step. 25 becomes 20
          // and is kept, and 3.5 is kept. 3.2 scales to 3200, which is not a multiple of 500, so
          // it is dropped and the previous gain stays.
          if (temp > 20.000m) temp = 20.000m;
          if (temp < 0.000m) temp = 0.000m;
          if (IsValidTIMP017ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN(temp)) _TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN = temp;
        }

        if (_SendNotification) OnPropertyChanged("TIMP017ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN");
      }
    }
    public decimal TIMP017ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD
    {
      get
      {
        return _TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD;
      }
      set
      {
        if (value != _TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD)
        {
          decimal temp = value;
          // Range is -60 to 20. -70 clamps to -60 and is kept because -60000 % 500 is 0. -0.3
          // gives -300 % 500 = -300 and is rejected.
          if (temp > 20.000m) temp = 20.000m;
          if (temp < -60.000m) temp = -60.000m;
          if (IsValidTIMP017ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD(temp)) _TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD = temp;
        }

        if (_SendNotification) OnPropertyChanged("TIMP017ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD");
      }
    }
    public decimal TIMP017ProcessingCOMPRESSOR_COMPRESSOR_ATTACK
    {
      get
      {
        return _TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_ATTACK;
      }
      set
      {
        if (value != _TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_ATTACK)
        {
          decimal temp = value;
          // Range is 0 to 100 in 0.5 steps. 150 becomes 100 and is kept, while 12.25 is rejected
          // because 12250 % 500 = 250.
          if (temp > 100.000m) temp = 100.000m;
          if (temp < 0.000m) temp = 0.000m;
          if (IsValidTIMP017ProcessingCOMPRESSOR_COMPRESSOR_ATTACK(temp)) _TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_ATTACK = temp;
        }

        if (_SendNotification) OnPropertyChanged("TIMP017ProcessingCOMPRESSOR_COMPRESSOR_ATTACK");
      }
    }
    public byte TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO
    {
      get
      {
        return _TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO;
      }
      set
      {
        if (value != _TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO)
        {
          byte temp = value;
          // Ratio has no zero: 0 is raised to 1 and 30 is lowered to 20, so every byte input ends
          // as a value from 1 to 20.
          if (temp > 20) temp = 20;
          if (temp < 1) temp = 1;
          if (IsValidTIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO(temp)) _TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO = temp;
        }

        if (_SendNotification) OnPropertyChanged("TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO");
      }
    }
    public ushort TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RELEASE
    {
      get
      {
        return _TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RELEASE;
      }
      set
      {
        if (value != _TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RELEASE)
        {
          ushort temp = value;
          // Release is held between 100 and 2000. 50 becomes 100 and 60000 becomes 2000, and every
          // whole number in between is accepted.
          if (temp > 2000) temp = 2000;
          if (temp < 100) temp = 100;
          if (IsValidTIMP017ProcessingCOMPRESSOR_COMPRESSOR_RELEASE(temp)) _TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RELEASE = temp;
        }

        if (_SendNotification) OnPropertyChanged("TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RELEASE");
      }
    }
    public byte TIMP017ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE
    {
      get
      {
        return _TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE;
      }
      set
      {
        if (value != _TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE)
        {
          byte temp = value;
          if (temp > 2) temp = 2;
          if (temp < 0) temp = 0;
          if (IsValidTIMP017ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE(temp)) _TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE = temp;
        }

        if (_SendNotification) OnPropertyChanged("TIMP017ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE");
      }
    }
    public decimal TIMP017ProcessingCOMPRESSOR_COMPRESSOR_DELAY
    {
      get
      {
        return _TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_DELAY;
      }
      set
      {
        if (value != _TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_DELAY)
        {
          decimal temp = value;
          // Delay runs from 0 to 250 in 0.5 steps. 300 becomes 250, and 0.75 is rejected because
          // 750 % 500 = 250.
          if (temp > 250.000m) temp = 250.000m;
          if (temp < 0.000m) temp = 0.000m;
          if (IsValidTIMP017ProcessingCOMPRESSOR_COMPRESSOR_DELAY(temp)) _TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_DELAY = temp;
        }

        if (_SendNotification) OnPropertyChanged("TIMP017ProcessingCOMPRESSOR_COMPRESSOR_DELAY");
      }
    }
    public uint ID
    {
      get
      {
        return _TIMP017ProcessingCOMPRESSOR.ID;
      }
      set
      {
        if (value != _TIMP017ProcessingCOMPRESSOR.ID)
        {
          uint temp = value;
          // IDs above 4294967040 are lowered to that ceiling, which is also the upper bound
          // checked by IsValidID.
          if (temp > 4294967040) temp = 4294967040;
          if (temp < 0) temp = 0;
          if (IsValidID(temp)) _TIMP017ProcessingCOMPRESSOR.ID = temp;
        }

        if (_SendNotification) OnPropertyChanged("ID");
      }
    }
    public string RmrLabel
    {
      get
      {
        return _TIMP017ProcessingCOMPRESSOR.RmrLabel;
      }
      set
      {
        // Strings compare by value, so reassigning equal text skips the validator. Null, or text
        // over 255 characters, is rejected and the old text is kept.
        if (value != _TIMP017ProcessingCOMPRESSOR.RmrLabel)
        {
          string temp = value;
          if (IsValidRmrLabel(temp)) _TIMP017ProcessingCOMPRESSOR.RmrLabel = temp;
        }

        if (_SendNotification) OnPropertyChanged("RmrLabel");
      }
    }
    public string RmrType
    {
      get
      {
        return _TIMP017ProcessingCOMPRESSOR.RmrType;
      }
      set
      {
        if (value != _TIMP017ProcessingCOMPRESSOR.RmrType)
        {
          string temp = value;
          if (IsValidRmrType(temp)) _TIMP017ProcessingCOMPRESSOR.RmrType = temp;
        }

        if (_SendNotification) OnPropertyChanged("RmrType");
      }
    }

    protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<XElement>();
    protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<XAttribute>();
    /// <summary>
    /// Field initialisers run before the constructor body, so the writes made by SetDefaultValues
    /// already pass this check. Events only reach handlers attached after construction.
    /// </summary>
    protected bool _SendNotification = true;

    /// <summary>
    /// Puts empty strings straight into the struct so both text fields are non-null before any
    /// setter runs. Every default is then assigned through the setters, so it is clamped and
    /// validated like any other value.
    /// </summary>
    public CTIMP017ProcessingCOMPRESSOR()
    {
      _TIMP017ProcessingCOMPRESSOR.RmrLabel = String.Empty;
      _TIMP017ProcessingCOMPRESSOR.RmrType = String.Empty;
      SetDefaultValues();
    }

    /// <summary>
    /// Runs the default constructor first, so defaults are in place. It then copies each property
    /// from the source through the setters; a null source makes SetValues throw
    /// NullReferenceException.
    /// </summary>
    public CTIMP017ProcessingCOMPRESSOR(CTIMP017ProcessingCOMPRESSOR timp017processingcompressor) : this()
    {
      SetValues(timp017processingcompressor);
    }

    ~CTIMP017ProcessingCOMPRESSOR()
    {
    }

    /// <summary>
    /// Parameter number 1 is the value written as the fourth comma field by GetEPAConfigString and
    /// matched by the inner macro switch. Numbers 1 to 9 follow the field order of the struct.
    /// </summary>
    public static uint TIMP017ProcessingCOMPRESSOR_COMPRESSOR_ENABLE_ParameterNumber
    {
      get
      {
        return 1;
      }
    }

    /// <summary>
    /// Width passed when building and parsing the command payload, and added up by
    /// GetEPAPayloadLength. Changing one width shifts the read position of every later field.
    /// </summary>
    public static uint TIMP017ProcessingCOMPRESSOR_COMPRESSOR_ENABLE_MaxParameterSize
    {
      get
      {
        return 3;
      }
    }

    public static uint TIMP017ProcessingCOMPRESSOR_COMPRESSOR_ENABLE_PropertyID
    {
      get
      {
        return 985;
      }
    }

    /// <summary>
    /// Parameter number 2. It must match the literal 2 used in GetEPAConfigString and the case 2 in
    /// GetEPAMacroString.
    /// </summary>
    public static uint TIMP017ProcessingCOMPRESSOR_COMPRESSOR_GROUP_ParameterNumber
    {
      get
      {
        return 2;
      }
    }

    public static uint TIMP017ProcessingCOMPRESSOR_COMPRESSOR_GROUP_MaxParameterSize
    {
      get
      {
        return 5;
      }
    }

    public static uint TIMP017ProcessingCOMPRESSOR_COMPRESSOR_GROUP_PropertyID
    {
      get
      {
        return 986;
      }
    }

    public static uint TIMP017ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN_ParameterNumber
    {
      get
      {
        return 3;
      }
    }

    public static uint TIMP017ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN_MaxParameterSize
    {
      get
      {
        return 6;
      }
    }

    public static uint TIMP017ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN_PropertyID
    {
      get
      {
        return 987;
      }
    }

    public static uint TIMP017ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD_ParameterNumber
    {
      get
      {
        return 4;
      }
    }

    public static uint TIMP017ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD_MaxParameterSize
    {
      get
      {
        return 7;
      }
    }

    public static uint TIMP017ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD_PropertyID
    {
      get
      {
        return 988;
      }
    }

    public static uint TIMP017ProcessingCOMPRESSOR_COMPRESSOR_ATTACK_ParameterNumber
    {
      get
      {
        return 5;
      }
    }

    public static uint TIMP017ProcessingCOMPRESSOR_COMPRESSOR_ATTACK_MaxParameterSize
    {
      get
      {
        return 7;
      }
    }

    public static uint TIMP017ProcessingCOMPRESSOR_COMPRESSOR_ATTACK_PropertyID
    {
      get
      {
        return 989;
      }
    }

    public static uint TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO_ParameterNumber
    {
      get
      {
        return 6;
      }
    }

    public static uint TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO_MaxParameterSize
    {
      get
      {
        return 6;
      }
    }

    public static uint TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO_PropertyID
    {
      get
      {
        return 990;
      }
    }

    public static uint TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RELEASE_ParameterNumber
    {
      get
      {
        return 7;
      }
    }

    public static uint TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RELEASE_MaxParameterSize
    {
      get
      {
        return 8;
      }
    }

    public static uint TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RELEASE_PropertyID
    {
      get
      {
        return 991;
      }
    }

    public static uint TIMP017ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE_ParameterNumber
    {
      get
      {
        return 8;
      }
    }

    public static uint TIMP017ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE_MaxParameterSize
    {
      get
      {
        return 3;
      }
    }

    public static uint TIMP017ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE_PropertyID
    {
      get
      {
        return 992;
      }
    }

    public static uint TIMP017ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ParameterNumber
    {
      get
      {
        return 9;
      }
    }

    public static uint TIMP017ProcessingCOMPRESSOR_COMPRESSOR_DELAY_MaxParameterSize
    {
      get
      {
        return 8;
      }
    }

    public static uint TIMP017ProcessingCOMPRESSOR_COMPRESSOR_DELAY_PropertyID
    {
      get
      {
        return 993;
      }
    }

    /// <summary>
    /// ID has parameter number 0 and size 0, so it adds nothing to the payload length and has no
    /// macro case.
    /// </summary>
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

    /// <summary>
    /// The text fields also have number and size 0 and take part in none of the EPA strings.
    /// </summary>
    public static uint RmrLabel_ParameterNumber
    {
      get
      {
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

    /// <summary>
    /// Assigns through the setters, so each default passes the clamp and the validator. Because the
    /// constructor calls this virtual method, a subclass override runs before the subclass
    /// constructor body.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      TIMP017ProcessingCOMPRESSOR_COMPRESSOR_ENABLE = 0;
      TIMP017ProcessingCOMPRESSOR_COMPRESSOR_GROUP = 0;
      TIMP017ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN = 0.0m;
      TIMP017ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD = 0.0m;
      // Attack defaults to 10.0m with one decimal place, which is how it appears in config and
      // macro text until another value is assigned.
      TIMP017ProcessingCOMPRESSOR_COMPRESSOR_ATTACK = 10.0m;
      TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO = 1;
      // Ratio 1 and release 500 both lie inside their ranges, replacing the zeros the struct held
      // before this ran.
      TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RELEASE = 500;
      TIMP017ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE = 0;
      TIMP017ProcessingCOMPRESSOR_COMPRESSOR_DELAY = 0.0m;
      ID = 0;
      // Assigning "" after the constructor stored String.Empty matches the stored value, so the
      // validator is skipped here.
      RmrLabel = "";
      RmrType = "";
    }

    /// <summary>
    /// Copies field by field through the setters, so each value is re-clamped. A PropertyChanged
    /// event fires for each of the twelve properties while notifications are on.
    /// </summary>
    public void SetValues(CTIMP017ProcessingCOMPRESSOR timp017processingcompressor)
    {
      TIMP017ProcessingCOMPRESSOR_COMPRESSOR_ENABLE = timp017processingcompressor.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_ENABLE;
      TIMP017ProcessingCOMPRESSOR_COMPRESSOR_GROUP = timp017processingcompressor.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_GROUP;
      TIMP017ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN = timp017processingcompressor.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN;
      TIMP017ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD = timp017processingcompressor.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD;
      TIMP017ProcessingCOMPRESSOR_COMPRESSOR_ATTACK = timp017processingcompressor.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_ATTACK;
      TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO = timp017processingcompressor.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO;
      TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RELEASE = timp017processingcompressor.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RELEASE;
      TIMP017ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE = timp017processingcompressor.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE;
      TIMP017ProcessingCOMPRESSOR_COMPRESSOR_DELAY = timp017processingcompressor.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_DELAY;
      ID = timp017processingcompressor.ID;
      RmrLabel = timp017processingcompressor.RmrLabel;
      RmrType = timp017processingcompressor.RmrType;
    }

    public override bool Equals(object other)
    {
      // True only when the other object is of this class or a derived one and all twelve struct
      // fields match. Decimals compare by value, so 10.0 equals 10, and the strings compare by
      // content.
      return other is CTIMP017ProcessingCOMPRESSOR && _TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_ENABLE == ((CTIMP017ProcessingCOMPRESSOR)other)._TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_ENABLE &&
             _TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_GROUP == ((CTIMP017ProcessingCOMPRESSOR)other)._TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_GROUP &&
             _TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN == ((CTIMP017ProcessingCOMPRESSOR)other)._TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN &&
             _TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD == ((CTIMP017ProcessingCOMPRESSOR)other)._TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD &&
             _TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_ATTACK == ((CTIMP017ProcessingCOMPRESSOR)other)._TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_ATTACK &&
             _TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO == ((CTIMP017ProcessingCOMPRESSOR)other)._TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO &&
             _TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RELEASE == ((CTIMP017ProcessingCOMPRESSOR)other)._TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RELEASE &&
             _TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE == ((CTIMP017ProcessingCOMPRESSOR)other)._TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE &&
             _TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_DELAY == ((CTIMP017ProcessingCOMPRESSOR)other)._TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_DELAY &&
             _TIMP017ProcessingCOMPRESSOR.ID == ((CTIMP017ProcessingCOMPRESSOR)other)._TIMP017ProcessingCOMPRESSOR.ID &&
             _TIMP017ProcessingCOMPRESSOR.RmrLabel == ((CTIMP017ProcessingCOMPRESSOR)other)._TIMP017ProcessingCOMPRESSOR.RmrLabel &&
             _TIMP017ProcessingCOMPRESSOR.RmrType == ((CTIMP017ProcessingCOMPRESSOR)other)._TIMP017ProcessingCOMPRESSOR.RmrType;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public virtual bool IsValid()
    {
      return IsValidTIMP017ProcessingCOMPRESSOR_COMPRESSOR_ENABLE(_TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_ENABLE) ||
             IsValidTIMP017ProcessingCOMPRESSOR_COMPRESSOR_GROUP(_TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_GROUP) ||
             IsValidTIMP017ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN(_TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN) ||
             IsValidTIMP017ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD(_TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD) ||
             IsValidTIMP017ProcessingCOMPRESSOR_COMPRESSOR_ATTACK(_TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_ATTACK) ||
             IsValidTIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO(_TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO) ||
             IsValidTIMP017ProcessingCOMPRESSOR_COMPRESSOR_RELEASE(_TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RELEASE) ||
             IsValidTIMP017ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE(_TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE) ||
             IsValidTIMP017ProcessingCOMPRESSOR_COMPRESSOR_DELAY(_TIMP017ProcessingCOMPRESSOR.TIMP017ProcessingCOMPRESSOR_COMPRESSOR_DELAY) ||
             IsValidID(_TIMP017ProcessingCOMPRESSOR.ID) ||
             IsValidRmrLabel(_TIMP017ProcessingCOMPRESSOR.RmrLabel) ||
             IsValidRmrType(_TIMP017ProcessingCOMPRESSOR.RmrType);
    }

    /// <summary>
    /// Builds the prefix from sub-block 3 and the ID; for example, ID 12 gives "3,12,". It then
    /// hands the prefix to the overload, which appends to whatever configString already holds.
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
      // The (ushort) cast only fixes the argument type; the formatted text is just "3".
      string configBeginning = String.Format("{0},{1},", (ushort)3, ID);

      GetEPAConfigString(configBeginning, ref configString);
    }

    /// <summary>
    /// Appends one CRLF-terminated line per parameter: prefix, sub-block, parameter number, value,
    /// in parameter order 1 to 9. With the prefix "3,12," and the default attack, the fifth line is
    /// "3,12,3,5,10.0". A caller may pass its own prefix to place the block under another address.
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
      configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)1, TIMP017ProcessingCOMPRESSOR_COMPRESSOR_ENABLE);
      configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)2, TIMP017ProcessingCOMPRESSOR_COMPRESSOR_GROUP);
      configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)3, TIMP017ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN);
      configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)4, TIMP017ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD);
      configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)5, TIMP017ProcessingCOMPRESSOR_COMPRESSOR_ATTACK);
      configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)6, TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO);
      configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)7, TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RELEASE);
      configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)8, TIMP017ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE);
      configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, (ushort)9, TIMP017ProcessingCOMPRESSOR_COMPRESSOR_DELAY);
    }

    /// <summary>
    /// Overwrites configString rather than appending. It produces "3," and the ID with no trailing
    /// comma or line break, for example "3,12".
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      configString = String.Format("{0},{1}", (ushort)3, ID);
    }

    /// <summary>
    /// Clears macrostring first, so it stays empty unless subBlockNumber is 3 and parameterNumber
    /// is 1 to 9. In those cases the result is the prefix, a comma and the current value; prefix
    /// "P", sub-block 3, parameter 6 and ratio 4 give "P,4".
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
      macrostring = string.Empty;
      String beginning = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

      switch (subBlockNumber)
      {
        case 3:
          switch (parameterNumber)
          {
            case 1:
              macrostring = String.Format("{0},{1}", prefix, TIMP017ProcessingCOMPRESSOR_COMPRESSOR_ENABLE);
              break;
            case 2:
              macrostring = String.Format("{0},{1}", prefix, TIMP017ProcessingCOMPRESSOR_COMPRESSOR_GROUP);
              break;
            case 3:
              macrostring = String.Format("{0},{1}", prefix, TIMP017ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN);
              break;
            case 4:
              macrostring = String.Format("{0},{1}", prefix, TIMP017ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD);
              break;
            case 5:
              macrostring = String.Format("{0},{1}", prefix, TIMP017ProcessingCOMPRESSOR_COMPRESSOR_ATTACK);
              break;
            case 6:
              macrostring = String.Format("{0},{1}", prefix, TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO);
              break;
            case 7:
              macrostring = String.Format("{0},{1}", prefix, TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RELEASE);
              break;
            case 8:
              macrostring = String.Format("{0},{1}", prefix, TIMP017ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE);
              break;
            case 9:
              macrostring = String.Format("{0},{1}", prefix, TIMP017ProcessingCOMPRESSOR_COMPRESSOR_DELAY);
              break;
          }

          break;
      }
    }

    /// <summary>
    /// Adds the nine parameter widths and ID's width of 0: 3+5+6+7+7+6+8+3+8+0 = 53. The result is
    /// the text "53" unless a width changes.
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      uint length = TIMP017ProcessingCOMPRESSOR_COMPRESSOR_ENABLE_MaxParameterSize +
                     TIMP017ProcessingCOMPRESSOR_COMPRESSOR_GROUP_MaxParameterSize +
                     TIMP017ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN_MaxParameterSize +
                     TIMP017ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD_MaxParameterSize +
                     TIMP017ProcessingCOMPRESSOR_COMPRESSOR_ATTACK_MaxParameterSize +
                     TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO_MaxParameterSize +
                     TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RELEASE_MaxParameterSize +
                     TIMP017ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE_MaxParameterSize +
                     TIMP017ProcessingCOMPRESSOR_COMPRESSOR_DELAY_MaxParameterSize +
                     ID_MaxParameterSize;

      payloadLength = String.Format("{0}", length);
    }

    /// <summary>
    /// Appends the nine values in parameter order, each passed with its maximum width and the
    /// length of its current text; ID is not written. Decimal text keeps its scale, so 10.0 has
    /// length 4 while 10 has length 2.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
      // Widths come from the same static getters that GetEPAPayloadLength adds up, which keeps the
      // stated length tied to the widths used here.
      payload = payload + C1Packet.ConvertNumberToString(TIMP017ProcessingCOMPRESSOR_COMPRESSOR_ENABLE, TIMP017ProcessingCOMPRESSOR_COMPRESSOR_ENABLE_MaxParameterSize, TIMP017ProcessingCOMPRESSOR_COMPRESSOR_ENABLE.ToString().Length);
      payload = payload + C1Packet.ConvertNumberToString(TIMP017ProcessingCOMPRESSOR_COMPRESSOR_GROUP, TIMP017ProcessingCOMPRESSOR_COMPRESSOR_GROUP_MaxParameterSize, TIMP017ProcessingCOMPRESSOR_COMPRESSOR_GROUP.ToString().Length);
      payload = payload + C1Packet.ConvertNumberToString(TIMP017ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN, TIMP017ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN_MaxParameterSize, TIMP017ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN.ToString().Length);
      payload = payload + C1Packet.ConvertNumberToString(TIMP017ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD, TIMP017ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD_MaxParameterSize, TIMP017ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD.ToString().Length);
      payload = payload + C1Packet.ConvertNumberToString(TIMP017ProcessingCOMPRESSOR_COMPRESSOR_ATTACK, TIMP017ProcessingCOMPRESSOR_COMPRESSOR_ATTACK_MaxParameterSize, TIMP017ProcessingCOMPRESSOR_COMPRESSOR_ATTACK.ToString().Length);
      payload = payload + C1Packet.ConvertNumberToString(TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO, TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO_MaxParameterSize, TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO.ToString().Length);
      payload = payload + C1Packet.ConvertNumberToString(TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RELEASE, TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RELEASE_MaxParameterSize, TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RELEASE.ToString().Length);
      payload = payload + C1Packet.ConvertNumberToString(TIMP017ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE, TIMP017ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE_MaxParameterSize, TIMP017ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE.ToString().Length);
      payload = payload + C1Packet.ConvertNumberToString(TIMP017ProcessingCOMPRESSOR_COMPRESSOR_DELAY, TIMP017ProcessingCOMPRESSOR_COMPRESSOR_DELAY_MaxParameterSize, TIMP017ProcessingCOMPRESSOR_COMPRESSOR_DELAY.ToString().Length);
    }

    /// <summary>
    /// Reads the fields in the same order and widths that GetEPACommandPayload writes. Each call
    /// advances lastBytesPos, so reordering one line misreads every later field. Each value then
    /// goes through its setter, so out-of-range numbers are clamped and off-step decimals are
    /// dropped.
    /// </summary>
    public virtual void SetEPACommandPayload(string payload)
    {
      int lastBytesPos = 0;

      // Convert.ToByte throws OverflowException when the parsed number is outside 0 to 255, before
      // the setter's clamp can act. Convert.ToUInt16 for release does the same outside 0 to 65535.
      TIMP017ProcessingCOMPRESSOR_COMPRESSOR_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref lastBytesPos, TIMP017ProcessingCOMPRESSOR_COMPRESSOR_ENABLE_MaxParameterSize));
      TIMP017ProcessingCOMPRESSOR_COMPRESSOR_GROUP = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref lastBytesPos, TIMP017ProcessingCOMPRESSOR_COMPRESSOR_GROUP_MaxParameterSize));
      TIMP017ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN = C1Packet.ConvertStringToNumber(payload, ref lastBytesPos, TIMP017ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN_MaxParameterSize);
      TIMP017ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD = C1Packet.ConvertStringToNumber(payload, ref lastBytesPos, TIMP017ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD_MaxParameterSize);
      TIMP017ProcessingCOMPRESSOR_COMPRESSOR_ATTACK = C1Packet.ConvertStringToNumber(payload, ref lastBytesPos, TIMP017ProcessingCOMPRESSOR_COMPRESSOR_ATTACK_MaxParameterSize);
      TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref lastBytesPos, TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO_MaxParameterSize));
      TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RELEASE = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref lastBytesPos, TIMP017ProcessingCOMPRESSOR_COMPRESSOR_RELEASE_MaxParameterSize));
      TIMP017ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref lastBytesPos, TIMP017ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE_MaxParameterSize));
      TIMP017ProcessingCOMPRESSOR_COMPRESSOR_DELAY = C1Packet.ConvertStringToNumber(payload, ref lastBytesPos, TIMP017ProcessingCOMPRESSOR_COMPRESSOR_DELAY_MaxParameterSize);
    }

    /// <summary>
    /// Virtual event. Handlers receive the property name as passed by each setter, such as "ID" or
    /// "RmrLabel".
    /// </summary>
    public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Checks the flag again and skips the call when no handler is attached, so raising with no
    /// subscribers does nothing.
    /// </summary>
    protected virtual void OnPropertyChanged(String name)
    {
      if (PropertyChanged != null && _SendNotification)
      {
        PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
      }
    }

    /// <summary>
    /// Passing false silences every setter, for example around SetValues or SetEPACommandPayload to
    /// avoid one event per field. Pass true, the default, afterwards; no catch-up event is raised
    /// when notification is turned back on.
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
      _SendNotification = send;
    }

    /// <summary>
    /// Accepts 0, 1 or 2. Because the setter clamps first, any value reaching here from a setter is
    /// already within that range.
    /// </summary>
    protected bool IsValidTIMP017ProcessingCOMPRESSOR_COMPRESSOR_ENABLE(byte timp017processingcompressor_compressor_enable)
    {
      bool retValue = true;

      if ((timp017processingcompressor_compressor_enable < 0) || (timp017processingcompressor_compressor_enable > 2)) retValue = false;
      else if ((timp017processingcompressor_compressor_enable % 1 != 0) && (timp017processingcompressor_compressor_enable != 2)) retValue = false;

      return retValue;
    }

    protected bool IsValidTIMP017ProcessingCOMPRESSOR_COMPRESSOR_GROUP(byte timp017processingcompressor_compressor_group)
    {
      bool retValue = true;

      if ((timp017processingcompressor_compressor_group < 0) || (timp017processingcompressor_compressor_group > 4)) retValue = false;
      else if ((timp017processingcompressor_compressor_group % 1 != 0) && (timp017processingcompressor_compressor_group != 4)) retValue = false;

      return retValue;
    }

    /// <summary>
    /// Scales by 1000 and converts to Int64, so 0 to 20 becomes 0 to 20000. The value must be a
    /// multiple of 500, which is a 0.5 step, or exactly 20. Example: 7.5 gives 7500 and is
    /// accepted; 7.4 gives 7400 and is rejected.
    /// </summary>
    protected bool IsValidTIMP017ProcessingCOMPRESSOR_COMPRESSOR_POST_GAIN(decimal timp017processingcompressor_compressor_post_gain)
    {
      bool retValue = true;

      if ((Convert.ToInt64(timp017processingcompressor_compressor_post_gain * 1000.0m) < (Convert.ToInt64(0.000m))) ||
          (Convert.ToInt64(timp017processingcompressor_compressor_post_gain * 1000.0m) > (Convert.ToInt64(20000.000m)))) retValue = false;
      else if ((Convert.ToInt64(timp017processingcompressor_compressor_post_gain * 1000.0m) % Convert.ToInt64(500.000m) != 0) && (timp017processingcompressor_compressor_post_gain != 20.000m)) retValue = false;

      return retValue;
    }

    /// <summary>
    /// Same scaling for the range -60 to 20. The C# remainder keeps the sign of the dividend, so
    /// negatives on a 0.5 step give 0; for example, -12.5 gives -12500 % 500 = 0.
    /// </summary>
    protected bool IsValidTIMP017ProcessingCOMPRESSOR_COMPRESSOR_THRESHOLD(decimal timp017processingcompressor_compressor_threshold)
    {
      bool retValue = true;

      if ((Convert.ToInt64(timp017processingcompressor_compressor_threshold * 1000.0m) < (Convert.ToInt64(-60000.000m))) ||
          (Convert.ToInt64(timp017processingcompressor_compressor_threshold * 1000.0m) > (Convert.ToInt64(20000.000m)))) retValue = false;
      else if ((Convert.ToInt64(timp017processingcompressor_compressor_threshold * 1000.0m) % Convert.ToInt64(500.000m) != 0) && (timp017processingcompressor_compressor_threshold != 20.000m)) retValue = false;

      return retValue;
    }

    /// <summary>
    /// Range is 0 to 100 in 0.5 steps after scaling by 1000. 0.5 gives 500 and is accepted; 0.25
    /// gives 250 and is rejected.
    /// </summary>
    protected bool IsValidTIMP017ProcessingCOMPRESSOR_COMPRESSOR_ATTACK(decimal timp017processingcompressor_compressor_attack)
    {
      bool retValue = true;

      if ((Convert.ToInt64(timp017processingcompressor_compressor_attack * 1000.0m) < (Convert.ToInt64(0.000m))) ||
          (Convert.ToInt64(timp017processingcompressor_compressor_attack * 1000.0m) > (Convert.ToInt64(100000.000m)))) retValue = false;
      else if ((Convert.ToInt64(timp017processingcompressor_compressor_attack * 1000.0m) % Convert.ToInt64(500.000m) != 0) && (timp017processingcompressor_compressor_attack != 100.000m)) retValue = false;

      return retValue;
    }

    /// <summary>
    /// Accepts 1 to 20; every byte in that range passes.
    /// </summary>
    protected bool IsValidTIMP017ProcessingCOMPRESSOR_COMPRESSOR_RATIO(byte timp017processingcompressor_compressor_ratio)
    {
      bool retValue = true;

      if ((timp017processingcompressor_compressor_ratio < 1) || (timp017processingcompressor_compressor_ratio > 20)) retValue = false;
      else if (((timp017processingcompressor_compressor_ratio - 1) % 1 != 0) && (timp017processingcompressor_compressor_ratio != 20)) retValue = false;

      return retValue;
    }

    /// <summary>
    /// Accepts 100 to 2000 inclusive; every ushort in that range passes.
    /// </summary>
    protected bool IsValidTIMP017ProcessingCOMPRESSOR_COMPRESSOR_RELEASE(ushort timp017processingcompressor_compressor_release)
    {
      bool retValue = true;

      if ((timp017processingcompressor_compressor_release < 100) || (timp017processingcompressor_compressor_release > 2000)) retValue = false;
      else if (((timp017processingcompressor_compressor_release - 100) % 1 != 0) && (timp017processingcompressor_compressor_release != 2000)) retValue = false;

      return retValue;
    }

    protected bool IsValidTIMP017ProcessingCOMPRESSOR_COMPRESSOR_DELAY_ENABLE(byte timp017processingcompressor_compressor_delay_enable)
    {
      bool retValue = true;

      if ((timp017processingcompressor_compressor_delay_enable < 0) || (timp017processingcompressor_compressor_delay_enable > 2)) retValue = false;
      else if ((timp017processingcompressor_compressor_delay_enable % 1 != 0) && (timp017processingcompressor_compressor_delay_enable != 2)) retValue = false;

      return retValue;
    }

    /// <summary>
    /// Range is 0 to 250 in 0.5 steps. 249.5 gives 249500 and is accepted; 0.1 gives 100 and is
    /// rejected.
    /// </summary>
    protected bool IsValidTIMP017ProcessingCOMPRESSOR_COMPRESSOR_DELAY(decimal timp017processingcompressor_compressor_delay)
    {
      bool retValue = true;

      if ((Convert.ToInt64(timp017processingcompressor_compressor_delay * 1000.0m) < (Convert.ToInt64(0.000m))) ||
          (Convert.ToInt64(timp017processingcompressor_compressor_delay * 1000.0m) > (Convert.ToInt64(250000.000m)))) retValue = false;
      else if ((Convert.ToInt64(timp017processingcompressor_compressor_delay * 1000.0m) % Convert.ToInt64(500.000m) != 0) && (timp017processingcompressor_compressor_delay != 250.000m)) retValue = false;

      return retValue;
    }

    /// <summary>
    /// Accepts 0 to 4294967040, the same ceiling the ID setter clamps to.
    /// </summary>
    protected bool IsValidID(uint id)
    {
      bool retValue = true;

      if ((id < 0) || (id > 4294967040)) retValue = false;
      else if ((id % 1 != 0) && (id != 4294967040)) retValue = false;

      return retValue;
    }

    /// <summary>
    /// Null, or more than 255 characters, is invalid. The empty string passes, which the
    /// constructor and the defaults rely on.
    /// </summary>
    protected bool IsValidRmrLabel(string rmrlabel)
    {
      bool retValue = true;

      if ((rmrlabel == null) || (rmrlabel.Length < 0) || (rmrlabel.Length > 255)) retValue = false;

      return retValue;
    }

    /// <summary>
    /// Same rule as the label: non-null and at most 255 characters, with the empty string allowed.
    /// </summary>
    protected bool IsValidRmrType(string rmrtype)
    {
      bool retValue = true;

      if ((rmrtype == null) || (rmrtype.Length < 0) || (rmrtype.Length > 255)) retValue = false;

      return retValue;
    }

  }
}
