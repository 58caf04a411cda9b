/*
 * Holds one block of six settings (three numeric parameters, an ID and two strings) and converts
 * them to and from the text used in config lines, macro strings and command payloads. Every write
 * goes through a property setter that clamps a number into its range, checks it against a step
 * rule, stores it only if the check passes, and then raises PropertyChanged unless notification is
 * turned off. The constructors, SetDefaultValues, SetValues and SetEPACommandPayload all assign
 * through these setters, so copies and decoded payloads obey the same rules. GetEPACommandPayload
 * and SetEPACommandPayload must agree on field order and widths, which come from the static
 * MaxParameterSize properties.
 */
using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using PelreTix;

namespace EPATimpProtocol_V8
{
  /// <summary>
  /// Implements INotifyPropertyChanged so bound views see each setter call; the event fires even
  /// when a write is rejected or leaves the value unchanged.
  /// </summary>
  public class CTIMP014ProcessingFBE_NODE_7 : INotifyPropertyChanged
  {
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    struct STIMP014ProcessingFBE_NODE_7
    {
      public decimal TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_FCY;    //Property #941, Low Limit: 20.000, High Limit: 20000.000, Default Value: 1000.00, Parameter #1
      public byte TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_Q;         //Property #942, Low Limit: 5, High Limit: 10, Default Value: 10, Parameter #2
      public Int16 TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH;    //Property #943, Low Limit: -12, High Limit: -3, Default Value: -3, Parameter #3
      public UInt32 ID;    		                                    //Property #5480, Low Limit: 0, High Limit: 4294967040, Default Value: 0, Instance Parameter
      public string RmrLabel;	                                    //Property #65538, Low Limit: , High Limit: , Default Value: 
      public string RmrType;	                                    //Property #65539, Low Limit: , High Limit: , Default Value: 
    }

    /// <summary>
    /// The single store for all six values; the public properties read and write only this private
    /// struct.
    /// </summary>
    STIMP014ProcessingFBE_NODE_7 _TIMP014ProcessingFBE_NODE_7;
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
    /// <summary>
    /// Read by every setter and again by OnPropertyChanged; it starts true, so events are raised by
    /// default.
    /// </summary>
    protected bool _SendNotification = true;

    public CTIMP014ProcessingFBE_NODE_7()
    {
      // The struct starts its strings as null, so they are set to empty before the defaults are
      // written through the setters; PropertyChanged has no subscribers yet, so nothing is raised
      // during construction.
      _TIMP014ProcessingFBE_NODE_7.RmrLabel = String.Empty;
      _TIMP014ProcessingFBE_NODE_7.RmrType = String.Empty;
      
      SetDefaultValues();
    }

    /// <summary>
    /// Starts from defaults, then copies each value through the setters, so the copy is clamped and
    /// validated again; a null source throws NullReferenceException in SetValues.
    /// </summary>
    public CTIMP014ProcessingFBE_NODE_7(CTIMP014ProcessingFBE_NODE_7 timp014processingfbe_node_7) : this()
    {
      SetValues(timp014processingfbe_node_7);
    }

		~CTIMP014ProcessingFBE_NODE_7()
    {
    }

    public decimal TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_FCY
    {
      set
      {
        // Clamps to 20..20000, then requires whole hundredths: 25000 becomes 20000 and is stored,
        // while 1000.005 passes the clamp but fails the step check, so the old value stays.
        if (value != _TIMP014ProcessingFBE_NODE_7.TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_FCY)
        {
          decimal validator = value;
          if (validator > 20000000 * 0.001M) validator = 20000000 * 0.001M;
          if (validator < 20000 * 0.001M) validator = 20000 * 0.001M;
          if (IsValidTIMP014ProcessingFBE_NODE_7_FBE_NODE_7_FCY(validator))
          {
            _TIMP014ProcessingFBE_NODE_7.TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_FCY = validator;
          }
        }

        if (_SendNotification) OnPropertyChanged("TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_FCY");
      }

      get
      {
        return _TIMP014ProcessingFBE_NODE_7.TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_FCY;
      }
    }

    public byte TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_Q
    {
      set
      {
        // Only 5 and 10 survive: 12 clamps to 10 and is stored, but 7 stays 7 after clamping and
        // fails the step check, so the previous value is kept.
        if (value != _TIMP014ProcessingFBE_NODE_7.TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_Q)
        {
          byte validator = value;
          if (validator > 10) validator = 10;
          if (validator < 5) validator = 5;
          if (IsValidTIMP014ProcessingFBE_NODE_7_FBE_NODE_7_Q(validator))
          {
            _TIMP014ProcessingFBE_NODE_7.TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_Q = validator;
          }
        }

        if (_SendNotification) OnPropertyChanged("TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_Q");
      }

      get
      {
        return _TIMP014ProcessingFBE_NODE_7.TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_Q;
      }
    }

    public short TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH
    {
      set
      {
        // The allowed results are -12, -9, -6 and -3: 0 clamps to -3 and is stored, while -7 gives
        // (-7 + 12) % 3 = 2 and is rejected, keeping the prior depth.
        if (value != _TIMP014ProcessingFBE_NODE_7.TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH)
        {
          short validator = value;
          if (validator > -3) validator = -3;
          if (validator < -12) validator = -12;
          if (IsValidTIMP014ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH(validator))
          {
            _TIMP014ProcessingFBE_NODE_7.TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH = validator;
          }
        }

        if (_SendNotification) OnPropertyChanged("TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH");
      }

      get
      {
        return _TIMP014ProcessingFBE_NODE_7.TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH;
      }
    }

    public UInt32 ID
    {
      set
      {
        // Values above 4294967040 are lowered to it, and IsValidID accepts everything up to that
        // bound, so any write that differs is stored.
        if (value != _TIMP014ProcessingFBE_NODE_7.ID)
        {
          UInt32 validator = value;
          if (validator > 4294967040) validator = 4294967040;
          if (validator < 0) validator = 0;
          if (IsValidID(validator))
          {
            _TIMP014ProcessingFBE_NODE_7.ID = validator;
          }
        }

        if (_SendNotification) OnPropertyChanged("ID");
      }

      get
      {
        return _TIMP014ProcessingFBE_NODE_7.ID;
      }
    }

    public string RmrLabel
    {
      set
      {
        // Strings are not clamped: null or text longer than 255 characters is rejected and the old
        // text stays, yet the change event still fires.
        if (value != _TIMP014ProcessingFBE_NODE_7.RmrLabel)
        {
          string validator = value;
          if (IsValidRmrLabel(validator))
          {
            _TIMP014ProcessingFBE_NODE_7.RmrLabel = validator;
          }
        }

        if (_SendNotification) OnPropertyChanged("RmrLabel");
      }

      get
      {
        return _TIMP014ProcessingFBE_NODE_7.RmrLabel;
      }
    }

    public string RmrType
    {
      set
      {
        // Follows the same rule as RmrLabel.
        if (value != _TIMP014ProcessingFBE_NODE_7.RmrType)
        {
          string validator = value;
          if (IsValidRmrType(validator))
          {
            _TIMP014ProcessingFBE_NODE_7.RmrType = validator;
          }
        }

        if (_SendNotification) OnPropertyChanged("RmrType");
      }

      get
      {
        return _TIMP014ProcessingFBE_NODE_7.RmrType;
      }
    }

    /// <summary>
    /// Static metadata for each property: the parameter number used in config lines, the maximum
    /// encoded width used by the payload methods, and the property ID; ID, RmrLabel and RmrType
    /// have number and width 0 and are left out of the command payload.
    /// </summary>
    public static uint TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_FCY_ParameterNumber
    {
      get { return 1; }
    }
    public static uint TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_FCY_MaxParameterSize
    {
      get { return 10; }
    }
    public static uint TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_FCY_PropertyID
    {
      get { return 941; }
    }
    public static uint TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_Q_ParameterNumber
    {
      get { return 2; }
    }
    public static uint TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_Q_MaxParameterSize
    {
      get { return 3; }
    }
    public static uint TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_Q_PropertyID
    {
      get { return 942; }
    }
    public static uint TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH_ParameterNumber
    {
      get { return 3; }
    }
    public static uint TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH_MaxParameterSize
    {
      get { return 4; }
    }
    public static uint TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH_PropertyID
    {
      get { return 943; }
    }
    public static uint ID_ParameterNumber
    {
      get { return 0; }
    }
    public static uint ID_MaxParameterSize
    {
      get { return 0; }
    }
    public static uint ID_PropertyID
    {
      get { return 5480; }
    }
    public static uint RmrLabel_ParameterNumber
    {
      get { return 0; }
    }
    public static uint RmrLabel_MaxParameterSize
    {
      get { return 0; }
    }
    public static uint RmrLabel_PropertyID
    {
      get { return 65538; }
    }
    public static uint RmrType_ParameterNumber
    {
      get { return 0; }
    }
    public static uint RmrType_MaxParameterSize
    {
      get { return 0; }
    }
    public static uint RmrType_PropertyID
    {
      get { return 65539; }
    }

    /// <summary>
    /// The defaults match the struct's Default Value notes, and all of them pass validation. On a
    /// fresh object, ID = 0 and the empty strings equal the current fields, so those setters store
    /// nothing but still notify.
    /// </summary>
    public virtual void SetDefaultValues()
    {
      TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_FCY = 1000.00M;
      TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_Q = 10;
      TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH = -3;
      ID = 0;
      RmrLabel = "";
      RmrType = "";
    }
    
    /// <summary>
    /// Copies value by value through the public setters, raising one event per property unless
    /// SetSendNotification(false) was called first.
    /// </summary>
    public void SetValues(CTIMP014ProcessingFBE_NODE_7 timp014processingfbe_node_7)
    {
      TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_FCY = timp014processingfbe_node_7.TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_FCY;
      TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_Q = timp014processingfbe_node_7.TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_Q;
      TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH = timp014processingfbe_node_7.TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH;
      ID = timp014processingfbe_node_7.ID;
      RmrLabel = timp014processingfbe_node_7.RmrLabel;
      RmrType = timp014processingfbe_node_7.RmrType;
    }

    /// <summary>
    /// Value equality over all six struct fields, including ID and both strings; null or any other
    /// type gives false.
    /// </summary>
    public override bool Equals(Object? other)
    {
      return (other is CTIMP014ProcessingFBE_NODE_7 && this._TIMP014ProcessingFBE_NODE_7.TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_FCY == ((CTIMP014ProcessingFBE_NODE_7)other)._TIMP014ProcessingFBE_NODE_7.TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_FCY && this._TIMP014ProcessingFBE_NODE_7.TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_Q == ((CTIMP014ProcessingFBE_NODE_7)other)._TIMP014ProcessingFBE_NODE_7.TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_Q && this._TIMP014ProcessingFBE_NODE_7.TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH == ((CTIMP014ProcessingFBE_NODE_7)other)._TIMP014ProcessingFBE_NODE_7.TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH && this._TIMP014ProcessingFBE_NODE_7.ID == ((CTIMP014ProcessingFBE_NODE_7)other)._TIMP014ProcessingFBE_NODE_7.ID && this._TIMP014ProcessingFBE_NODE_7.RmrLabel == ((CTIMP014ProcessingFBE_NODE_7)other)._TIMP014ProcessingFBE_NODE_7.RmrLabel && this._TIMP014ProcessingFBE_NODE_7.RmrType == ((CTIMP014ProcessingFBE_NODE_7)other)._TIMP014ProcessingFBE_NODE_7.RmrType);
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    /// <summary>
    /// Returns false at the first failing check; because the setters store only passing values and
    /// the private struct is written nowhere else, a constructed object passes.
    /// </summary>
    public virtual bool IsValid()
    {
      return
        IsValidTIMP014ProcessingFBE_NODE_7_FBE_NODE_7_FCY(_TIMP014ProcessingFBE_NODE_7.TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_FCY) &&
        IsValidTIMP014ProcessingFBE_NODE_7_FBE_NODE_7_Q(_TIMP014ProcessingFBE_NODE_7.TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_Q) &&
        IsValidTIMP014ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH(_TIMP014ProcessingFBE_NODE_7.TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH) &&
        IsValidID(_TIMP014ProcessingFBE_NODE_7.ID) &&
        IsValidRmrLabel(_TIMP014ProcessingFBE_NODE_7.RmrLabel) &&
        IsValidRmrType(_TIMP014ProcessingFBE_NODE_7.RmrType);
    }

    /// <summary>
    /// Builds the prefix "27,&lt;ID&gt;," and delegates; with the defaults, the three lines are
    /// "27,0,27,1,1000.00", "27,0,27,2,10" and "27,0,27,3,-3", each ending in CRLF.
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString)
    {
      string configBeginning = string.Format("{0},{1},", (UInt16)27, ID);
      GetEPAConfigString(configBeginning, ref configString);
    }

    /// <summary>
    /// Appends to configString rather than replacing it, so callers can collect several blocks in
    /// one string. string.Format uses the current culture, so the decimal separator of FCY follows
    /// the thread culture. Only the three parameters are written.
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
      configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)27, 1, TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_FCY);
      configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)27, 2, TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_Q);
      configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)27, 3, TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH);
    }

    /// <summary>
    /// Replaces configString with "27,&lt;ID&gt;", with no trailing comma or line break, unlike the
    /// config lines.
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      configString = string.Format("{0},{1}", (UInt16)27, ID);
    }

    /// <summary>
    /// The result stays empty unless subBlockNumber is 27 and parameterNumber is 1 to 3; then it is
    /// the prefix and the value, e.g. prefix "M" with parameter 2 at the defaults gives "M,10".
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
    {
      macrostring = string.Empty;
      string macroheader = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
      if (subBlockNumber == 27)
      {
        switch (parameterNumber)
        {
          case 0:
            break;
          case 1:
            macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_FCY);
            break;
          case 2:
            macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_Q);
            break;
          case 3:
            macrostring = string.Format("{0},{1}", prefix, TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH);
            break;
          default:
            break;
        }
      }
    }

    /// <summary>
    /// Sums the maximum widths 10 + 3 + 4 + 0 = 17 and writes "17"; the two string properties have
    /// no width and are not counted.
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      UInt32 parameterMaxPayloadLength = TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_FCY_MaxParameterSize;
      parameterMaxPayloadLength += TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_Q_MaxParameterSize;
      parameterMaxPayloadLength += TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH_MaxParameterSize;
      parameterMaxPayloadLength += ID_MaxParameterSize;
      payloadLength = string.Format("{0}", parameterMaxPayloadLength);
    }

    /// <summary>
    /// Appends FCY, Q and DEPTH in that order, each with its maximum width and the length of its
    /// current text, e.g. 1000.00 has length 7 against width 10. SetEPACommandPayload reads in this
    /// same order, so the two methods must change together.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload)
    {
      payload += C1Packet.ConvertNumberToString(TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_FCY, TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_FCY_MaxParameterSize, TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_FCY.ToString().Length);
      payload += C1Packet.ConvertNumberToString(TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_Q, TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_Q_MaxParameterSize, TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_Q.ToString().Length);
      payload += C1Packet.ConvertNumberToString(TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH, TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH_MaxParameterSize, TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH.ToString().Length);
    }
    
    /// <summary>
    /// Reads from position 0, passing one index by reference to each read, in the order and widths
    /// written by GetEPACommandPayload. Decoded values go through the setters, so off-step values
    /// are dropped. Convert.ToByte and Convert.ToInt16 throw OverflowException for numbers outside
    /// the byte or short range, before any clamping runs.
    /// </summary>
    public virtual void SetEPACommandPayload(string payload)
    {
      int index = 0;
      TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_FCY = C1Packet.ConvertStringToNumber(payload, ref index, TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_FCY_MaxParameterSize);
      TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_Q_MaxParameterSize));
      TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref index, TIMP014ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH_MaxParameterSize));
    }

    /// <summary>
    /// Turning this off silences every setter until it is turned back on, which suits bulk updates
    /// such as SetValues.
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
      _SendNotification = send;
    }

    /// <summary>
    /// Scales to thousandths and rounds to Int64. It accepts 20000 to 20000000, that is 20 to
    /// 20000, and needs a multiple of 10, that is whole hundredths: 1234.56 gives 1234560 and
    /// passes, while 1234.565 gives 1234565 and fails.
    /// </summary>
    protected bool IsValidTIMP014ProcessingFBE_NODE_7_FBE_NODE_7_FCY(decimal timp014processingfbe_node_7_fbe_node_7_fcy)
    {
      bool retval = true;
      if ((Convert.ToInt64(timp014processingfbe_node_7_fbe_node_7_fcy * 1000) < Convert.ToInt64(20000000 * 0.001M)) || (Convert.ToInt64(timp014processingfbe_node_7_fbe_node_7_fcy * 1000) > Convert.ToInt64(20000000000 * 0.001M)))
      {
        retval = false;
      }
      else if (Convert.ToInt64(timp014processingfbe_node_7_fbe_node_7_fcy * 1000) % Convert.ToInt64(10000 * 0.001M) != 0 && timp014processingfbe_node_7_fbe_node_7_fcy != 20000000 * 0.001M)
      {
        retval = false;
      }
      return retval;
    }

    /// <summary>
    /// Uses a step of 5 from the low limit, so only 5 and 10 pass; e.g. 8 gives (8 - 5) % 5 = 3 and
    /// fails.
    /// </summary>
    protected bool IsValidTIMP014ProcessingFBE_NODE_7_FBE_NODE_7_Q(byte timp014processingfbe_node_7_fbe_node_7_q)
    {
      bool retval = true;
      if (timp014processingfbe_node_7_fbe_node_7_q < 5 || timp014processingfbe_node_7_fbe_node_7_q > 10)
        retval = false;
      else if (((timp014processingfbe_node_7_fbe_node_7_q - 5) % 5 != 0) && timp014processingfbe_node_7_fbe_node_7_q != 10)
      {
        retval = false;
      }
      return retval;
    }

    /// <summary>
    /// Uses a step of 3 from -12, so -12, -9, -6 and -3 pass; e.g. -10 gives 2 % 3 = 2 and fails.
    /// </summary>
    protected bool IsValidTIMP014ProcessingFBE_NODE_7_FBE_NODE_7_DEPTH(short timp014processingfbe_node_7_fbe_node_7_depth)
    {
      bool retval = true;
      if (timp014processingfbe_node_7_fbe_node_7_depth < -12 || timp014processingfbe_node_7_fbe_node_7_depth > -3)
        retval = false;
      else if (((timp014processingfbe_node_7_fbe_node_7_depth - -12) % 3 != 0) && timp014processingfbe_node_7_fbe_node_7_depth != -3)
      {
        retval = false;
      }
      return retval;
    }

    /// <summary>
    /// Only the upper bound 4294967040 decides the result.
    /// </summary>
    protected bool IsValidID(UInt32 id)
    {
      bool retval = true;
      if (id < 0 || id > 4294967040)
        retval = false;
      else if (((id - 0) % 1 != 0) && id != 4294967040)
      {
        retval = false;
      }
      return retval;
    }

    /// <summary>
    /// Null or more than 255 characters fails; the empty string passes.
    /// </summary>
    protected bool IsValidRmrLabel(string rmrlabel)
    {
      bool retval = true;
      if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
      {
        retval = false;
      }
      return retval;
    }

    /// <summary>
    /// Follows the same rule as IsValidRmrLabel.
    /// </summary>
    protected bool IsValidRmrType(string rmrtype)
    {
      bool retval = true;
      if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
      {
        retval = false;
      }
      return retval;
    }

    public virtual event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Raised only when there is at least one subscriber and notification is on; name is the
    /// property name passed by the calling setter.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
      if (PropertyChanged != null && _SendNotification) PropertyChanged(this, new PropertyChangedEventArgs(name));
    }
  }
}
