/*
 * Models a block that holds an ID, two text fields and one nested CTIMP014GPIOPIN, and turns them
 * into comma-separated config text and macro strings. Each property setter clamps and validates a
 * value before storing it in one private struct, then raises PropertyChanged unless notifications
 * are turned off. Serialization starts here with a "21,<ID>," prefix and hands it down to the
 * nested pin, which writes the actual parameter lines. SetDefaultValues and SetSendNotification
 * also reach into the nested pin, while SetValues replaces the pin with a fresh copy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

using C1Packet = PelreTix.C1Packet;

namespace DaldaVan
{
  public class CTIMP014GPIO : INotifyPropertyChanged
  {
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    struct STIMP014GPIO
    {
      public UInt32 ID;
      public string RmrLabel;
      public string RmrType;
    }

    /// <summary>
    /// Holds the three scalar property values; Equals compares these fields directly instead of
    /// going through the getters.
    /// </summary>
    private STIMP014GPIO _TIMP014GPIO;

		//!+ Nested Blocks/SubBlocks
    private CTIMP014GPIOPIN _TIMP014GPIOPIN = new CTIMP014GPIOPIN();
		//!- Nested Blocks/SubBlocks


    /// <summary>
    /// Keep track of unknown xml elements and attributes for roundtrip
    /// </summary>
    protected List<XElement> _UnknownNodes = new List<XElement>();
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

    /// <summary>
    /// Every setter checks this flag, and OnPropertyChanged checks it again, so turning it off
    /// silences all change events from this object.
    /// </summary>
    protected bool _SendNotification = true;

    public CTIMP014GPIO()
    {
      // SetDefaultValues is virtual, so an override runs here before any derived constructor body;
      // the empty strings keep the getters from returning null if that override does not assign
      // them.
      _TIMP014GPIO.RmrLabel = string.Empty;
      _TIMP014GPIO.RmrType = string.Empty;
      SetDefaultValues();
    }

    /// <summary>
    /// Defaults are applied first through this(), and then every field, the nested pin included, is
    /// overwritten from the source.
    /// </summary>
    public CTIMP014GPIO(CTIMP014GPIO timp014gpio)
      : this()
    {
      SetValues(timp014gpio);
    }

    ~CTIMP014GPIO()
    {
    }

    #region TIMP014GPIO
    public UInt32 ID
    {
      get { return _TIMP014GPIO.ID; }
      set
      {
        if (value != _TIMP014GPIO.ID)
        {
          UInt32 id = value;

          // Values above 0xFFFFFF00 are clamped rather than rejected, so setting 0xFFFFFFFF stores
          // 0xFFFFFF00.
          if (id > (0xFFFFFF00U))
            id = (0xFFFFFF00U);
          if (id < 0)
            id = 0;

          if (IsValidID(id) == true)
          {
            _TIMP014GPIO.ID = id;
          }
        }
        // The event is raised whenever notifications are on, even when the value was unchanged or
        // was not stored.
        if (_SendNotification == true)
          OnPropertyChanged("ID");
      }
    }

    public string RmrLabel
    {
      get { return _TIMP014GPIO.RmrLabel; }
      set
      {
        if (value != _TIMP014GPIO.RmrLabel)
        {
          string label = value;


          // A null label, or one longer than 255 characters, fails validation and leaves the
          // previous value in place without any error.
          if (IsValidRmrLabel(label) == true)
          {
            _TIMP014GPIO.RmrLabel = label;
          }
        }
        if (_SendNotification == true)
          OnPropertyChanged("RmrLabel");
      }
    }

    public string RmrType
    {
      get { return _TIMP014GPIO.RmrType; }
      set
      {
        if (value != _TIMP014GPIO.RmrType)
        {
          string type = value;


          // This follows the same rule as RmrLabel: a null value or one over 255 characters is
          // ignored without an error.
          if (IsValidRmrType(type) == true)
          {
            _TIMP014GPIO.RmrType = type;
          }
        }
        if (_SendNotification == true)
          OnPropertyChanged("RmrType");
      }
    }

    #endregion TIMP014GPIO

		#region Nested Blocks/SubBlocks
    /// <summary>
    /// The setter stores the reference as given, so the caller and this block share that pin, and
    /// SetSendNotification is not reapplied to it.
    /// </summary>
    public CTIMP014GPIOPIN TIMP014GPIOPIN
    {
      get { return _TIMP014GPIOPIN; }
      set
      {
        _TIMP014GPIOPIN = value;
      }
    }

		#endregion //!Nested Blocks/SubBlocks

    /// <summary>
    /// The block's own fields all report a parameter number of 0 and a size of 0, so
    /// GetEPAPayloadLength reports "0" for this block.
    /// </summary>
    static public UInt32 ID_ParameterNumber
    {
      get { return 0; }
    }

    static public UInt32 ID_MaxParameterSize
    {
      get { return 0; }
    }

    static public UInt32 ID_PropertyID
    {
      get { return 0x1568; }
    }

    static public UInt32 RmrLabel_ParameterNumber
    {
      get { return 0; }
    }

    static public UInt32 RmrLabel_MaxParameterSize
    {
      get { return 0; }
    }

    static public UInt32 RmrLabel_PropertyID
    {
      get { return 0x10002; }
    }

    static public UInt32 RmrType_ParameterNumber
    {
      get { return 0; }
    }

    static public UInt32 RmrType_MaxParameterSize
    {
      get { return 0; }
    }

    static public UInt32 RmrType_PropertyID
    {
      get { return 0x10003; }
    }


    public virtual void SetDefaultValues()
    {
      ID = 0;
      RmrLabel = "";
      RmrType = "";

			#region SetDefaultValues
      // The pin is reset to its own defaults first, so the ID of 1 assigned right after this
      // replaces the pin's default ID of 0.
      TIMP014GPIOPIN.SetDefaultValues();

      // set any overrides that are specific to this block and the defaults here
      TIMP014GPIOPIN.ID = 1;
			#endregion SetDefaultValues
    }

    public void SetValues(CTIMP014GPIO timp014gpio)
    {
      ID = timp014gpio.ID;
      RmrLabel = timp014gpio.RmrLabel;
      RmrType = timp014gpio.RmrType;

			#region SetValues
      // A new pin is built by copying and replaces the current one, so two blocks never share a
      // pin. Handlers attached to the old pin, and a SetSendNotification(false) applied to it, do
      // not carry over, because the new pin starts with notifications on.
      TIMP014GPIOPIN =  new CTIMP014GPIOPIN(timp014gpio.TIMP014GPIOPIN);
			#endregion SetValues
    }

    public override bool Equals(object other)
    {
      bool bSame = false;

      // Anything that is not a CTIMP014GPIO, including null, compares unequal; the unknown-node
      // lists and the notification flag are not compared.
      if (other is CTIMP014GPIO)
      {
        bSame = true;
        if (_TIMP014GPIO.ID != ((CTIMP014GPIO)other)._TIMP014GPIO.ID)
          return false;
        if (_TIMP014GPIO.RmrLabel != ((CTIMP014GPIO)other)._TIMP014GPIO.RmrLabel)
          return false;
        if (_TIMP014GPIO.RmrType != ((CTIMP014GPIO)other)._TIMP014GPIO.RmrType)
          return false;

			#region Equals
        if (_TIMP014GPIOPIN.Equals(((CTIMP014GPIO)other)._TIMP014GPIOPIN) == false) return false;
			#endregion Equals
      }

      return bSame;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public virtual bool IsValid()
    {
      bool bValid = IsValidID(_TIMP014GPIO.ID)
        || IsValidRmrLabel(_TIMP014GPIO.RmrLabel)
        || IsValidRmrType(_TIMP014GPIO.RmrType);

			#region IsValid
			#endregion IsValid
      return bValid;
    }

    public virtual void GetEPAConfigString(ref string configString)
    {
      // With ID 5 and a default pin, the result gains "21,5,1,1,1\r\n", "21,5,1,2,0\r\n" and
      // "21,5,1,3,\r\n". Text is appended, so anything already in configString is kept.
      string configBeginning = string.Format("{0},{1},", (UInt16)21, ID);
      // This block's own overload adds nothing, so every line comes from the nested pin.
      GetEPAConfigString(configBeginning, ref configString);
			#region SubBlockGetIXDEZOConfigString
      TIMP014GPIOPIN.GetEPAConfigString(configBeginning, ref configString);
			#endregion SubBlockGetIXDEZOConfigString
    }

    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
			#region BlockGetIXDEZOConfigString
			#endregion BlockGetIXDEZOConfigString
    }

    public virtual void GetEPAGroupConfigString(ref string configString)
    {
			#region GetEPAConfigGroupString
      // This replaces configString rather than appending to it, and it has no trailing comma: ID 5
      // gives "21,5".
      configString = string.Format("{0},{1}", (UInt16)21, ID);
			#endregion GetEPAConfigGroupString
    }

    public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
    {
			#region GetEPAMacroString
      // Only sub-block 1 produces output; 21 and any other number leave macrostring empty.
      macrostring = string.Empty;

      string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

      if (subBlockNumber == 21) // parameter within this block
      {
      }
      else if (subBlockNumber == 1)
      {
        // The composed "prefix,1,parameter," text becomes the pin's prefix, and the pin appends a
        // comma followed by the chosen value.
        TIMP014GPIOPIN.GetEPAMacroString(configBeginning, subBlockNumber, parameterNumber, ref macrostring);
      }

			#endregion GetEPAMacroString
    }

    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
			#region GetEPAPayloadLength
      // ID_MaxParameterSize is 0, so this yields "0".
      UInt32 maxParameterSize = CTIMP014GPIO.ID_MaxParameterSize;

      payloadLength = string.Format("{0}", maxParameterSize);
			#endregion GetEPAPayloadLength
    }

    public virtual void GetEPACommandPayload(ref string payload)
    {
			#region GetEPACommandPayload
			#endregion GetEPACommandPayload
    }

    public virtual void SetEPACommandPayload(string payload)
    {
			#region SetEPACommandPayload
			#endregion SetEPACommandPayload
    }

    public virtual void SetSendNotification(bool send = true)
    {
      // Only the pin held at this moment is updated; a pin assigned later through TIMP014GPIOPIN
      // or SetValues starts with notifications on.
      _SendNotification = send;

      TIMP014GPIOPIN.SetSendNotification(send);
    }

    #region IsValid SubFunctions
    /// <summary>
    /// Accepts 0 through 0xFFFFFF00, which is the ceiling the ID setter clamps to, so any clamped
    /// value passes.
    /// </summary>
    protected bool IsValidID(UInt32 id)
    {
      bool bIsValid = true;

      if (id < 0x00000000 || id > 0xFFFFFF00)
      {
        bIsValid = false;
      }
      else if (id % 1 != 0 && id != 0xFFFFFF00)
      {
        bIsValid = false;
      }

      return bIsValid;
    }

    /// <summary>
    /// Empty strings are valid; only null and lengths over 255 fail.
    /// </summary>
    protected bool IsValidRmrLabel(string rmrlabel)
    {
      bool bIsValid = true;

      if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
      {
        bIsValid = false;
      }

      return bIsValid;
    }

    protected bool IsValidRmrType(string rmrtype)
    {
      bool bIsValid = true;

      if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
      {
        bIsValid = false;
      }

      return bIsValid;
    }

    #endregion IsValid SubFunctions

		#region SubFunctions


    /// <summary>
    /// Delegates to the pin's Equals, so a null argument gives false.
    /// </summary>
    public bool TIMP014GPIOPINEquals(CTIMP014GPIOPIN other)
    {
      return _TIMP014GPIOPIN.Equals(other);
    }


		#endregion SubFunctions

    #region INotifyPropertyChanged Members

    public virtual event PropertyChangedEventHandler PropertyChanged;
    protected virtual void OnPropertyChanged(string name)
    {
      if (PropertyChanged != null && _SendNotification)
      {
        PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
    }
    #endregion INotifyPropertyChanged Members
  }
}
