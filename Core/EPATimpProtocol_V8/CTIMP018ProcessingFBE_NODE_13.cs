/*
 * Holds six settings for one processing node (FCY as a decimal, Q as a byte, DEPTH as a short, a
 * numeric ID and two strings) and turns the first three into text for subblock 33. Each numeric
 * setter clamps the incoming value to a fixed range and runs the matching IsValid check, while the
 * string setters only validate. A value is stored only if its check passes, then PropertyChanged
 * is raised while notifications are on. The config, macro and payload methods read the stored
 * values, and SetEPACommandPayload writes parsed values back through the same setters in FCY, Q,
 * DEPTH order, so parsed input is filtered like any other assignment.
 */
using PelreTix;
using System;
using System.Xml.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;
namespace EPATimpProtocol_V8
{
  // CTIMP018ProcessingFBE_NODE_13
  public class CTIMP018ProcessingFBE_NODE_13 : INotifyPropertyChanged
  {
    /// <summary>
    /// Backing storage for all six properties; the setters, SetValues, Equals and GetHashCode all
    /// read or write this one struct instance.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    private struct STIMP018ProcessingFBE_NODE_13
    {
        public Decimal  TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_FCY              ;
        public Byte     TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_Q                ;
        public Int16    TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH            ;
        public UInt32   ID                                                        ;
        public String   RmrLabel                                                  ;
        public String   RmrType                                                   ;
    }

    /// <summary>
    /// A fresh struct has zero numbers and null strings until the constructor fills it.
    /// </summary>
    private STIMP018ProcessingFBE_NODE_13 _TIMP018ProcessingFBE_NODE_13 = new STIMP018ProcessingFBE_NODE_13();

    public CTIMP018ProcessingFBE_NODE_13()
    {
      // The strings are made non-null before SetDefaultValues runs, and since the string setters
      // drop null they stay non-null, which GetHashCode relies on when it calls GetHashCode on
      // them.
      _TIMP018ProcessingFBE_NODE_13.RmrLabel = string.Empty;
      _TIMP018ProcessingFBE_NODE_13.RmrType = string.Empty;

      // SetDefaultValues is virtual, so an override in a derived class runs here, before that
      // class's own constructor body.
      SetDefaultValues();
    }

    /// <summary>
    /// this() applies the defaults first, then SetValues copies every value through the setters; a
    /// null source throws NullReferenceException when SetValues reads its first property.
    /// </summary>
    public CTIMP018ProcessingFBE_NODE_13( CTIMP018ProcessingFBE_NODE_13 timp018processingfbe_node_13 ) : this()
    {
      SetValues( timp018processingfbe_node_13 );
    }

    ~CTIMP018ProcessingFBE_NODE_13()
    {
    }

    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    /// <summary>
    /// When false, the setters still store values but raise no PropertyChanged; the flag is checked
    /// both in the setters and again in OnPropertyChanged.
    /// </summary>
    protected bool _SendNotification = true;

    public decimal TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_FCY
    {
      get { return _TIMP018ProcessingFBE_NODE_13.TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_FCY; }
      set
      {
        // An equal value skips clamping and storing, but the notification below still fires.
        if( value != _TIMP018ProcessingFBE_NODE_13.TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_FCY)
        {
          var fix = value;

          //Fix validation problems
          if (fix > 20000) { fix= 20000;}
          // Clamping keeps the value in 20..20000, e.g. 25000 becomes 20000; the check below can
          // still refuse it on its step.
          if (fix < 20) { fix= 20;}

          // A refused value leaves the previous one in place with no error, e.g. 1000.005 scales
          // to 1000005 thousandths, which is not a multiple of 10, so FCY keeps its old value.
          if (IsValidTIMP018ProcessingFBE_NODE_13_FBE_NODE_13_FCY(fix))
          {
            _TIMP018ProcessingFBE_NODE_13.TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_FCY = fix;
          }
        }

        if (_SendNotification) OnPropertyChanged("TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_FCY");
      }
    }
    public byte TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_Q
    {
      get { return _TIMP018ProcessingFBE_NODE_13.TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_Q; }
      set
      {
        if( value != _TIMP018ProcessingFBE_NODE_13.TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_Q)
        {
          var fix = value;

          //Fix validation problems
          if (fix > 10) { fix= 10;}
          // After clamping to 5..10, only 5 and 10 pass the check: 200 clamps to 10 and is stored,
          // while 7 gives (7 - 5) % 5 = 2 and is dropped, so Q keeps its old value.
          if (fix < 5) { fix= 5;}

          if (IsValidTIMP018ProcessingFBE_NODE_13_FBE_NODE_13_Q(fix))
          {
            _TIMP018ProcessingFBE_NODE_13.TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_Q = fix;
          }
        }

        if (_SendNotification) OnPropertyChanged("TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_Q");
      }
    }
    public short TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH
    {
      get { return _TIMP018ProcessingFBE_NODE_13.TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH; }
      set
      {
        if( value != _TIMP018ProcessingFBE_NODE_13.TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH)
        {
          var fix = value;

          //Fix validation problems
          if (fix > -3) { fix= -3;}
          // After clamping to -12..-3, only -12, -9, -6 and -3 pass: 0 clamps to -3 and is stored,
          // while -7 gives (-7 + 12) % 3 = 2 and is dropped.
          if (fix < -12) { fix= -12;}

          if (IsValidTIMP018ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH(fix))
          {
            _TIMP018ProcessingFBE_NODE_13.TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH = fix;
          }
        }

        if (_SendNotification) OnPropertyChanged("TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH");
      }
    }
    public UInt32 ID
    {
      get { return _TIMP018ProcessingFBE_NODE_13.ID; }
      set
      {
        if( value != _TIMP018ProcessingFBE_NODE_13.ID)
        {
          var fix = value;

          //Fix validation problems
          if (fix > 4294967040) { fix= 4294967040;}
          if (fix < 0) { fix= 0;}

          // Values above 4294967040 are lowered to it, and every value in 0..4294967040 passes
          // because the step is 1.
          if (IsValidID(fix))
          {
            _TIMP018ProcessingFBE_NODE_13.ID = fix;
          }
        }

        if (_SendNotification) OnPropertyChanged("ID");
      }
    }
    public string RmrLabel
    {
      get { return _TIMP018ProcessingFBE_NODE_13.RmrLabel; }
      set
      {
        if( value != _TIMP018ProcessingFBE_NODE_13.RmrLabel)
        {
          var fix = value;

          // Null and strings longer than 255 characters are dropped, leaving the previous label in
          // place.
          if (IsValidRmrLabel(fix))
          {
            _TIMP018ProcessingFBE_NODE_13.RmrLabel = fix;
          }
        }

        if (_SendNotification) OnPropertyChanged("RmrLabel");
      }
    }
    public string RmrType
    {
      get { return _TIMP018ProcessingFBE_NODE_13.RmrType; }
      set
      {
        if( value != _TIMP018ProcessingFBE_NODE_13.RmrType)
        {
          var fix = value;

          // Same rule as RmrLabel: null or more than 255 characters keeps the old value.
          if (IsValidRmrType(fix))
          {
            _TIMP018ProcessingFBE_NODE_13.RmrType = fix;
          }
        }

        if (_SendNotification) OnPropertyChanged("RmrType");
      }
    }

    /// <summary>
    /// The parameter numbers 1..3 are the indices written by GetEPAConfigString and matched by
    /// GetEPAMacroString; the MaxParameterSize values are the field widths passed to C1Packet and
    /// summed by GetEPAPayloadLength.
    /// </summary>
    public static uint TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_FCY_ParameterNumber { get { return 1; } }
    public static uint TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_FCY_MaxParameterSize { get { return 10; } }
    public static uint TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_FCY_PropertyID { get { return 1313 ; } }
    public static uint TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_Q_ParameterNumber { get { return 2; } }
    public static uint TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_Q_MaxParameterSize { get { return 3; } }
    public static uint TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_Q_PropertyID { get { return 1314 ; } }
    public static uint TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH_ParameterNumber { get { return 3; } }
    public static uint TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH_MaxParameterSize { get { return 4; } }
    public static uint TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH_PropertyID { get { return 1315 ; } }
    /// <summary>
    /// ID, RmrLabel and RmrType have parameter number and size 0 and never go into the payload.
    /// </summary>
    public static uint ID_ParameterNumber { get { return 0; } }
    public static uint ID_MaxParameterSize { get { return 0; } }
    public static uint ID_PropertyID { get { return 5480 ; } }
    public static uint RmrLabel_ParameterNumber { get { return 0; } }
    public static uint RmrLabel_MaxParameterSize { get { return 0; } }
    public static uint RmrLabel_PropertyID { get { return 65538 ; } }
    public static uint RmrType_ParameterNumber { get { return 0; } }
    public static uint RmrType_MaxParameterSize { get { return 0; } }
    public static uint RmrType_PropertyID { get { return 65539 ; } }

    public virtual void SetDefaultValues()
    {
      // Each default goes through its setter and is checked like any other value: 1000 is a
      // multiple of 0.01, Q 10 and DEPTH -3 are valid steps, and the empty strings pass the length
      // check.
      TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_FCY = (Decimal) 1000.00;
      TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_Q = 10;
      TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH = -3;
      ID = 0;
      RmrLabel = "";
      RmrType = "";
    }

    /// <summary>
    /// Copies field by field through the setters, so each copied value is clamped and validated
    /// again and one PropertyChanged is raised per property while notifications are on.
    /// </summary>
    public void SetValues( CTIMP018ProcessingFBE_NODE_13 timp018processingfbe_node_13 )
    {
      TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_FCY = timp018processingfbe_node_13.TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_FCY;
      TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_Q = timp018processingfbe_node_13.TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_Q;
      TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH = timp018processingfbe_node_13.TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH;
      ID = timp018processingfbe_node_13.ID;
      RmrLabel = timp018processingfbe_node_13.RmrLabel;
      RmrType = timp018processingfbe_node_13.RmrType;
    }

    public override bool Equals(object other)
    {
      // Compares the stored values of all six fields, with strings compared by content; null or
      // any other type gives false.
      if( other is CTIMP018ProcessingFBE_NODE_13 &&
        _TIMP018ProcessingFBE_NODE_13.TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_FCY == ((CTIMP018ProcessingFBE_NODE_13)other)._TIMP018ProcessingFBE_NODE_13.TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_FCY &&
        _TIMP018ProcessingFBE_NODE_13.TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_Q == ((CTIMP018ProcessingFBE_NODE_13)other)._TIMP018ProcessingFBE_NODE_13.TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_Q &&
        _TIMP018ProcessingFBE_NODE_13.TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH == ((CTIMP018ProcessingFBE_NODE_13)other)._TIMP018ProcessingFBE_NODE_13.TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH &&
        _TIMP018ProcessingFBE_NODE_13.ID == ((CTIMP018ProcessingFBE_NODE_13)other)._TIMP018ProcessingFBE_NODE_13.ID &&
        _TIMP018ProcessingFBE_NODE_13.RmrLabel == ((CTIMP018ProcessingFBE_NODE_13)other)._TIMP018ProcessingFBE_NODE_13.RmrLabel &&
        _TIMP018ProcessingFBE_NODE_13.RmrType == ((CTIMP018ProcessingFBE_NODE_13)other)._TIMP018ProcessingFBE_NODE_13.RmrType
      ) return true;

      return false;
    }

    public override int GetHashCode()
    {
      // The hash is built from the same field values that Equals compares.
      unchecked
      {
        // The hash changes whenever any property changes, so an instance must not be modified
        // while it is a key in a hash set or dictionary.
        int hash = 17;
        hash = hash * 31 + _TIMP018ProcessingFBE_NODE_13.TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_FCY.GetHashCode();
        hash = hash * 31 + _TIMP018ProcessingFBE_NODE_13.TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_Q.GetHashCode();
        hash = hash * 31 + _TIMP018ProcessingFBE_NODE_13.TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH.GetHashCode();
        hash = hash * 31 + _TIMP018ProcessingFBE_NODE_13.ID.GetHashCode();
        hash = hash * 31 + _TIMP018ProcessingFBE_NODE_13.RmrLabel.GetHashCode();
        hash = hash * 31 + _TIMP018ProcessingFBE_NODE_13.RmrType.GetHashCode();
        return hash;
      }
    }

    public virtual bool IsValid()
    {
      if ( IsValidTIMP018ProcessingFBE_NODE_13_FBE_NODE_13_FCY(_TIMP018ProcessingFBE_NODE_13.TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_FCY) == true ) return true;
      if ( IsValidTIMP018ProcessingFBE_NODE_13_FBE_NODE_13_Q(_TIMP018ProcessingFBE_NODE_13.TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_Q) == true ) return true;
      if ( IsValidTIMP018ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH(_TIMP018ProcessingFBE_NODE_13.TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH) == true ) return true;
      if ( IsValidID(_TIMP018ProcessingFBE_NODE_13.ID) == true ) return true;
      if ( IsValidRmrLabel(_TIMP018ProcessingFBE_NODE_13.RmrLabel) == true ) return true;
      if ( IsValidRmrType(_TIMP018ProcessingFBE_NODE_13.RmrType) == true ) return true;

      return false;
    }

    public virtual void GetEPAConfigString(ref string configString)
    {
      // Builds the prefix "33,<ID>," so with ID 5 every line starts "33,5," before the second
      // overload adds the parameters.
      string configBeginning = string.Format("{0},{1},", (UInt16)33, ID);
      GetEPAConfigString(configBeginning, ref configString);
    }

    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
      // Appends to configString rather than replacing it, one CRLF-ended line per parameter giving
      // subblock 33, parameter number and value; with prefix "33,5," and Q 10 the second line is
      // "33,5,33,2,10". string.Format uses the current culture for the numbers.
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)33, (UInt16)1,TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_FCY);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)33, (UInt16)2,TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_Q);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)33, (UInt16)3,TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH);
    }

    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      // Overwrites configString with the subblock and ID only, e.g. "33,5", with no trailing
      // comma.
      configString = string.Format("{0},{1}", (UInt16)33, ID);
    }

    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
      // Cleared first, so a subblock other than 33 or a parameter number outside 1..3 leaves an
      // empty string.
      macrostring = string.Empty;
      string commandPrefixString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

      //Check if the setting is part of this subblock
      if(subBlockNumber == 33)
      {
        // Each case yields just the prefix and the current value, e.g. prefix "P" with parameter 2
        // and Q 10 gives "P,10".
        switch(parameterNumber)
        {
          // FBE_NODE_13_FBE_NODE_13_FCY
          case 1:
            macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_FCY);
            break;
          // FBE_NODE_13_FBE_NODE_13_Q
          case 2:
            macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_Q);
            break;
          // FBE_NODE_13_FBE_NODE_13_DEPTH
          case 3:
            macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH);
            break;
          default:
            return;
        }
      }
    }

    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      // Sums the widths 10 + 3 + 4 + 0 = 17, so the length text is "17"; it has to match the
      // fields GetEPACommandPayload writes.
      UInt32 len = TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_FCY_MaxParameterSize+TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_Q_MaxParameterSize+TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH_MaxParameterSize+ID_MaxParameterSize;
      payloadLength = string.Format("{0}", len);
    }

    public virtual void GetEPACommandPayload(ref string payload)
    {
      // Appends FCY, Q and DEPTH in that order, each with its MaxParameterSize and its current
      // text length; SetEPACommandPayload reads them back in the same order.
      payload += C1Packet.ConvertNumberToString(TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_FCY,TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_FCY_MaxParameterSize,TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_FCY.ToString().Length);
      payload += C1Packet.ConvertNumberToString(TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_Q,TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_Q_MaxParameterSize,TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_Q.ToString().Length);
      payload += C1Packet.ConvertNumberToString(TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH,TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH_MaxParameterSize,TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH.ToString().Length);
    }

    public virtual void SetEPACommandPayload(string payload)
    {
      // One index is passed by ref through all three reads so each read can continue where the
      // previous one stopped; reordering here or in GetEPACommandPayload would assign the fields
      // to the wrong properties.
      int payloadIndex = 0;
      TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_FCY               = C1Packet.ConvertStringToNumber(payload, ref payloadIndex , TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_FCY_MaxParameterSize);
      // Convert.ToByte and Convert.ToInt16 throw OverflowException for numbers outside the byte or
      // short range before the setter can clamp them; values in range are clamped and validated by
      // the setters as usual.
      TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_Q                 = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex , TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_Q_MaxParameterSize));
      TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH             = System.Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref payloadIndex , TIMP018ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH_MaxParameterSize));
    }
    public virtual void SetSendNotification(bool send = true)
    {
      // Turning this off silences both the setter checks and OnPropertyChanged; calling it with no
      // argument turns notifications back on.
      _SendNotification = send;
    }

    protected bool IsValidTIMP018ProcessingFBE_NODE_13_FBE_NODE_13_FCY(decimal timp018processingfbe_node_13_fbe_node_13_fcy)
    {
      var isValid = true;
      var vMinimumStep = Convert.ToInt64(10.000m);
      var vMaximumValue = Convert.ToInt64(20000000.000m);
      var vMinimumValue = Convert.ToInt64(20.000m);
      // The value is scaled to thousandths and rounded by Convert.ToInt64, so 1000.0004 becomes
      // 1000000; it must then be a multiple of 10 thousandths (0.01) unless it equals the upper
      // bound of 20000000 thousandths, which is 20000.
      var vValue = Convert.ToInt64(timp018processingfbe_node_13_fbe_node_13_fcy * 1000);
      if (vValue < vMinimumValue || vValue > vMaximumValue)
      {
        isValid = false;
      }
      else if (vMinimumStep > 0)
      {
        if ((vValue % vMinimumStep != 0) && (vValue != vMaximumValue))
        {
          isValid = false;
        }
      }

      return isValid;
    }
    protected bool IsValidTIMP018ProcessingFBE_NODE_13_FBE_NODE_13_Q(byte timp018processingfbe_node_13_fbe_node_13_q)
    {
      var isValid = true;
      var vMinimumStep = 5;
      var vMaximumValue = 10;
      var vMinimumValue = 5;

      if (timp018processingfbe_node_13_fbe_node_13_q < vMinimumValue || timp018processingfbe_node_13_fbe_node_13_q > vMaximumValue)
      {
        isValid = false;
      }
      else if (vMinimumStep > 0)
      {
        // Steps are counted from the minimum, and the maximum is accepted even when it falls
        // off-step.
        if (((timp018processingfbe_node_13_fbe_node_13_q - vMinimumValue) % vMinimumStep != 0) && (timp018processingfbe_node_13_fbe_node_13_q != vMaximumValue))
        {
          isValid = false;
        }
      }

      return isValid;
    }
    protected bool IsValidTIMP018ProcessingFBE_NODE_13_FBE_NODE_13_DEPTH(short timp018processingfbe_node_13_fbe_node_13_depth)
    {
      var isValid = true;
      var vMinimumStep = 3;
      var vMaximumValue = -3;
      var vMinimumValue = -12;

      if (timp018processingfbe_node_13_fbe_node_13_depth < vMinimumValue || timp018processingfbe_node_13_fbe_node_13_depth > vMaximumValue)
      {
        isValid = false;
      }
      else if (vMinimumStep > 0)
      {
        if (((timp018processingfbe_node_13_fbe_node_13_depth - vMinimumValue) % vMinimumStep != 0) && (timp018processingfbe_node_13_fbe_node_13_depth != vMaximumValue))
        {
          isValid = false;
        }
      }

      return isValid;
    }
    protected bool IsValidID(uint id)
    {
      var isValid = true;
      var vMinimumStep = 1;
      var vMaximumValue = 4294967040;
      var vMinimumValue = 0;

      if (id < vMinimumValue || id > vMaximumValue)
      {
        isValid = false;
      }
      else if (vMinimumStep > 0)
      {
        // With a step of 1 the remainder is always 0, so only the range decides.
        if (((id - vMinimumValue) % vMinimumStep != 0) && (id != vMaximumValue))
        {
          isValid = false;
        }
      }

      return isValid;
    }
    protected bool IsValidRmrLabel(string rmrlabel)
    {
      if (rmrlabel is null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
      {
          return false;
      }
      return true;
    }
    protected bool IsValidRmrType(string rmrtype)
    {
      if (rmrtype is null || rmrtype.Length < 0 || rmrtype.Length > 255)
      {
          return false;
      }
      return true;
    }
    #region Events
    public virtual event PropertyChangedEventHandler PropertyChanged;
    protected virtual void OnPropertyChanged(string name)
    {
      // The event is raised only when a handler is attached and notifications are on.
      if (PropertyChanged != null && _SendNotification)
        PropertyChanged(this, new PropertyChangedEventArgs(name));
    }
    #endregion
  }
}
