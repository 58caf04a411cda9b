/*
 * Holds the seven serial-port settings plus ID, RmrLabel and RmrType in one private struct, and
 * exposes each through a property whose setter clamps the value to a fixed range, runs the
 * matching IsValid check and only then stores it. Setters raise PropertyChanged whenever
 * notifications are on, even if the value was unchanged or rejected. The static ParameterNumber
 * and MaxParameterSize values drive the text formats: GetEPAConfigString and GetEPAMacroString
 * write baud rate and enable only, while GetEPACommandPayload and SetEPACommandPayload write and
 * read all seven serial fields in one fixed order. Every write in the constructors, SetValues and
 * SetEPACommandPayload goes through the setters, so each value is clamped and checked there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
  /// <summary>
  /// Bindable model of one serial port's settings; callers read and write the public properties,
  /// never the struct behind them.
  /// </summary>
  public class CTIMP018USB_ExpSERIAL_PORT : INotifyPropertyChanged
  {
    /// <summary>
    /// The struct's strings start as null, so they are set to empty first; that way RmrLabel and
    /// RmrType read as empty even if an override of SetDefaultValues leaves them alone.
    /// </summary>
    public CTIMP018USB_ExpSERIAL_PORT()
    {

      _TIMP018USB_ExpSERIAL_PORT.RmrLabel = string.Empty;
      _TIMP018USB_ExpSERIAL_PORT.RmrType = string.Empty;

      // SetDefaultValues is virtual, so a derived class's override runs here, before that class's
      // own constructor body.
      SetDefaultValues();

		}

    /// <summary>
    /// Runs this() first, so all defaults are in place before SetValues copies the source through
    /// the setters; a null argument throws when SetValues reads its first property.
    /// </summary>
    public CTIMP018USB_ExpSERIAL_PORT(CTIMP018USB_ExpSERIAL_PORT timp018usb_expserial_port) : this()
    {
			SetValues(timp018usb_expserial_port);
    }

    ~CTIMP018USB_ExpSERIAL_PORT()
    {
    }

    /// <summary>
    /// Pack = 1 lays the fields out with no padding between them, in the order they are declared.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    private struct STIMP018USB_ExpSERIAL_PORT
    {

      
      public uint TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE;
      public byte TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS;
      /// <summary>
      /// Kept as decimal so half steps such as 1.5 are exact; the stop-bits validator works in
      /// thousandths of this value.
      /// </summary>
      public decimal TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS;
      public byte TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY;
      public byte TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL;
      public byte TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO;
      public byte TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE;
      public uint ID;
      public string RmrLabel;
      public string RmrType;

    }

    /// <summary>
    /// Single backing store for every property; Equals and the validators read it directly and skip
    /// the setters.
    /// </summary>
    private CTIMP018USB_ExpSERIAL_PORT.STIMP018USB_ExpSERIAL_PORT _TIMP018USB_ExpSERIAL_PORT;

    // Unknown XML Elements
    protected List<XElement> _UnknownNodes = new List<XElement>();
    // Unknown XML Attributes
    protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

    /// <summary>
    /// Read by every setter and again by OnPropertyChanged; while false, no PropertyChanged event
    /// is raised at all.
    /// </summary>
    protected bool _SendNotification = true;


		#region Properties
		/// <summary>
		/// Every numeric setter follows this pattern: skip if equal, clamp to [min, max], validate,
		/// store, then notify regardless. E.g. 200000 clamps to 115200 and is stored; 300 becomes
		/// 9600.
		/// </summary>
		public uint TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE
    {
      get => _TIMP018USB_ExpSERIAL_PORT.TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE;
      set
      {
        if (value != _TIMP018USB_ExpSERIAL_PORT.TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE)
        {
          uint temp = value;
					// adjust the value to its max if its over
					if (temp > 115200)
					{
						temp = 115200;
					}
					// adjust the value to its min if its under
					if (temp < 9600)
					{
						temp = 9600;
					}

					// After clamping, this check can only fail if the clamp bounds and the
					// validator's bounds stop matching, so both must be changed together.
					if (IsValidTIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE(temp))
					{
						_TIMP018USB_ExpSERIAL_PORT.TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE = temp;
					}
				}
				// Sits outside the change check, so assigning the current value, or a value that
				// is rejected, still raises the event.
				if (_SendNotification)
        {
          OnPropertyChanged("TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE");
        }
      }
    }
    /// <summary>
    /// Clamps to 8..10: a value of 7 is stored as 8, and 12 as 10.
    /// </summary>
    public byte TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS
    {
      get => _TIMP018USB_ExpSERIAL_PORT.TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS;
      set
      {
        if (value != _TIMP018USB_ExpSERIAL_PORT.TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS)
        {
          byte temp = value;
					// adjust the value to its max if its over
					if (temp > 10)
					{
						temp = 10;
					}
					// adjust the value to its min if its under
					if (temp < 8)
					{
						temp = 8;
					}

					if (IsValidTIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS(temp))
					{
						_TIMP018USB_ExpSERIAL_PORT.TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS = temp;
					}
				}
				if (_SendNotification)
        {
          OnPropertyChanged("TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS");
        }
      }
    }
    /// <summary>
    /// Clamping keeps the value within 0..2, but the validator also demands a multiple of 0.5, so
    /// 1.2 stays in range, fails the check, and leaves the old value in place.
    /// </summary>
    public decimal TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS
    {
      get => _TIMP018USB_ExpSERIAL_PORT.TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS;
      set
      {
        if (value != _TIMP018USB_ExpSERIAL_PORT.TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS)
        {
          decimal temp = value;
					// adjust the value to its max if its over
					if (temp > 2.000m)
					{
						temp = 2.000m;
					}
					// adjust the value to its min if its under
					if (temp < 0.000m)
					{
						temp = 0.000m;
					}

					// Here a rejected value is silently dropped; the caller gets no error and only
					// sees the old value when it reads the property back.
					if (IsValidTIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS(temp))
					{
						_TIMP018USB_ExpSERIAL_PORT.TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS = temp;
					}
				}
				if (_SendNotification)
        {
          OnPropertyChanged("TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS");
        }
      }
    }
    /// <summary>
    /// Parity, flow control, echo and enable share the same 0..1 clamp, so any byte above 1, such
    /// as 5, is stored as 1.
    /// </summary>
    public byte TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY
    {
      get => _TIMP018USB_ExpSERIAL_PORT.TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY;
      set
      {
        if (value != _TIMP018USB_ExpSERIAL_PORT.TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY)
        {
          byte temp = value;
					// adjust the value to its max if its over
					if (temp > 1)
					{
						temp = 1;
					}
					// adjust the value to its min if its under
					if (temp < 0)
					{
						temp = 0;
					}

					if (IsValidTIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY(temp))
					{
						_TIMP018USB_ExpSERIAL_PORT.TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY = temp;
					}
				}
				if (_SendNotification)
        {
          OnPropertyChanged("TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY");
        }
      }
    }
    public byte TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL
    {
      get => _TIMP018USB_ExpSERIAL_PORT.TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL;
      set
      {
        if (value != _TIMP018USB_ExpSERIAL_PORT.TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL)
        {
          byte temp = value;
					// adjust the value to its max if its over
					if (temp > 1)
					{
						temp = 1;
					}
					// adjust the value to its min if its under
					if (temp < 0)
					{
						temp = 0;
					}

					if (IsValidTIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL(temp))
					{
						_TIMP018USB_ExpSERIAL_PORT.TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL = temp;
					}
				}
				if (_SendNotification)
        {
          OnPropertyChanged("TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL");
        }
      }
    }
    public byte TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO
    {
      get => _TIMP018USB_ExpSERIAL_PORT.TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO;
      set
      {
        if (value != _TIMP018USB_ExpSERIAL_PORT.TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO)
        {
          byte temp = value;
					// adjust the value to its max if its over
					if (temp > 1)
					{
						temp = 1;
					}
					// adjust the value to its min if its under
					if (temp < 0)
					{
						temp = 0;
					}

					if (IsValidTIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO(temp))
					{
						_TIMP018USB_ExpSERIAL_PORT.TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO = temp;
					}
				}
				if (_SendNotification)
        {
          OnPropertyChanged("TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO");
        }
      }
    }
    public byte TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE
    {
      get => _TIMP018USB_ExpSERIAL_PORT.TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE;
      set
      {
        if (value != _TIMP018USB_ExpSERIAL_PORT.TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE)
        {
          byte temp = value;
					// adjust the value to its max if its over
					if (temp > 1)
					{
						temp = 1;
					}
					// adjust the value to its min if its under
					if (temp < 0)
					{
						temp = 0;
					}

					if (IsValidTIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE(temp))
					{
						_TIMP018USB_ExpSERIAL_PORT.TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE = temp;
					}
				}
				if (_SendNotification)
        {
          OnPropertyChanged("TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE");
        }
      }
    }
    /// <summary>
    /// ID is clamped to at most 4294967040; e.g. uint.MaxValue is stored as 4294967040.
    /// </summary>
    public uint ID
    {
      get => _TIMP018USB_ExpSERIAL_PORT.ID;
      set
      {
        if (value != _TIMP018USB_ExpSERIAL_PORT.ID)
        {
          uint temp = value;
					// adjust the value to its max if its over
					if (temp > 4294967040)
					{
						temp = 4294967040;
					}
					// adjust the value to its min if its under
					if (temp < 0)
					{
						temp = 0;
					}

					if (IsValidID(temp))
					{
						_TIMP018USB_ExpSERIAL_PORT.ID = temp;
					}
				}
				if (_SendNotification)
        {
          OnPropertyChanged("ID");
        }
      }
    }
    /// <summary>
    /// Strings are not clamped or truncated: null, or text longer than 255 characters, fails
    /// IsValidRmrLabel and the old value is kept.
    /// </summary>
    public string RmrLabel
    {
      get => _TIMP018USB_ExpSERIAL_PORT.RmrLabel;
      set
      {
        // The string == operator compares ordinally, so a value that differs only in letter case
        // still counts as a change.
        if (value != _TIMP018USB_ExpSERIAL_PORT.RmrLabel)
        {
          string temp = value;
					if (IsValidRmrLabel(temp))
					{
						_TIMP018USB_ExpSERIAL_PORT.RmrLabel = temp;
					}
				}
				if (_SendNotification)
        {
          OnPropertyChanged("RmrLabel");
        }
      }
    }
    /// <summary>
    /// Same rules as RmrLabel: null or more than 255 characters is rejected, and the empty string
    /// is accepted.
    /// </summary>
    public string RmrType
    {
      get => _TIMP018USB_ExpSERIAL_PORT.RmrType;
      set
      {
        if (value != _TIMP018USB_ExpSERIAL_PORT.RmrType)
        {
          string temp = value;
					if (IsValidRmrType(temp))
					{
						_TIMP018USB_ExpSERIAL_PORT.RmrType = temp;
					}
				}
				if (_SendNotification)
        {
          OnPropertyChanged("RmrType");
        }
      }
    }
		#endregion Properties

		#region ParameterProperties
		/// <summary>
		/// ParameterNumber is the field's index in the config and macro strings; MaxParameterSize
		/// is its width in the command payload, and the seven serial sizes add up to 27.
		/// </summary>
		public static uint TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE_ParameterNumber => 1U;
    public static uint TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE_MaxParameterSize => 8;
    public static uint TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE_PropertyID => 2530U;
    public static uint TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS_ParameterNumber => 2U;
    public static uint TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS_MaxParameterSize => 3;
    public static uint TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS_PropertyID => 2531U;
    public static uint TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS_ParameterNumber => 3U;
    public static uint TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS_MaxParameterSize => 4;
    public static uint TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS_PropertyID => 2532U;
    public static uint TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY_ParameterNumber => 4U;
    public static uint TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY_MaxParameterSize => 3;
    public static uint TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY_PropertyID => 2533U;
    public static uint TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL_ParameterNumber => 5U;
    public static uint TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL_MaxParameterSize => 3;
    public static uint TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL_PropertyID => 2534U;
    public static uint TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO_ParameterNumber => 6U;
    public static uint TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO_MaxParameterSize => 3;
    public static uint TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO_PropertyID => 2535U;
    public static uint TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE_ParameterNumber => 7U;
    public static uint TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE_MaxParameterSize => 3;
    public static uint TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE_PropertyID => 2536U;
    /// <summary>
    /// ID, RmrLabel and RmrType have parameter number 0 and size 0, so they add nothing to the
    /// payload length and are not written into the command payload.
    /// </summary>
    public static uint ID_ParameterNumber => 0U;
    public static uint ID_MaxParameterSize => 0U;
    public static uint ID_PropertyID => 5480U;
    public static uint RmrLabel_ParameterNumber => 0U;
    public static uint RmrLabel_MaxParameterSize => 0U;
    public static uint RmrLabel_PropertyID => 65538U;
    public static uint RmrType_ParameterNumber => 0U;
    public static uint RmrType_MaxParameterSize => 0U;
    public static uint RmrType_PropertyID => 65539U;
		#endregion ParameterProperties

		#region Functions

		public virtual event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// The event is raised only when there is at least one subscriber and _SendNotification is
    /// still true.
    /// </summary>
    protected virtual void OnPropertyChanged(string name)
    {
      if (PropertyChanged != null && _SendNotification)
      {
        PropertyChanged(this, new PropertyChangedEventArgs(name));
      }
    }

    /// <summary>
    /// Goes through the setters, so fields whose struct value is already 0 do not change, but each
    /// one still raises a notification if anyone is subscribed.
    /// </summary>
    public virtual void SetDefaultValues()
    {
			TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE = 57600; TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS = 8; TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS = 1.0m; TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY = 0; TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL = 0; TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO = 0; TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE = 0; ID = 0; RmrLabel = ""; RmrType = ""; 		}

    /// <summary>
    /// Copies the source field by field through the setters, so values are clamped and validated
    /// again and one notification fires per property; a null source throws on the first read.
    /// </summary>
    public void SetValues(CTIMP018USB_ExpSERIAL_PORT timp018usb_expserial_port)
    {
			TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE = timp018usb_expserial_port.TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE; TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS = timp018usb_expserial_port.TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS; TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS = timp018usb_expserial_port.TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS; TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY = timp018usb_expserial_port.TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY; TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL = timp018usb_expserial_port.TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL; TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO = timp018usb_expserial_port.TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO; TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE = timp018usb_expserial_port.TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE; ID = timp018usb_expserial_port.ID; RmrLabel = timp018usb_expserial_port.RmrLabel; RmrType = timp018usb_expserial_port.RmrType; 		}

    /// <summary>
    /// Compares the struct fields of both objects directly; the unknown XML lists are not part of
    /// the comparison, and the strings are compared ordinally.
    /// </summary>
    public override bool Equals(object other)
    {
      return (
        other is CTIMP018USB_ExpSERIAL_PORT &&
        _TIMP018USB_ExpSERIAL_PORT.TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE == ((CTIMP018USB_ExpSERIAL_PORT)other)._TIMP018USB_ExpSERIAL_PORT.TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE &&
        _TIMP018USB_ExpSERIAL_PORT.TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS == ((CTIMP018USB_ExpSERIAL_PORT)other)._TIMP018USB_ExpSERIAL_PORT.TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS &&
        _TIMP018USB_ExpSERIAL_PORT.TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS == ((CTIMP018USB_ExpSERIAL_PORT)other)._TIMP018USB_ExpSERIAL_PORT.TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS &&
        _TIMP018USB_ExpSERIAL_PORT.TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY == ((CTIMP018USB_ExpSERIAL_PORT)other)._TIMP018USB_ExpSERIAL_PORT.TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY &&
        _TIMP018USB_ExpSERIAL_PORT.TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL == ((CTIMP018USB_ExpSERIAL_PORT)other)._TIMP018USB_ExpSERIAL_PORT.TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL &&
        _TIMP018USB_ExpSERIAL_PORT.TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO == ((CTIMP018USB_ExpSERIAL_PORT)other)._TIMP018USB_ExpSERIAL_PORT.TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO &&
        _TIMP018USB_ExpSERIAL_PORT.TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE == ((CTIMP018USB_ExpSERIAL_PORT)other)._TIMP018USB_ExpSERIAL_PORT.TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE &&
        _TIMP018USB_ExpSERIAL_PORT.ID == ((CTIMP018USB_ExpSERIAL_PORT)other)._TIMP018USB_ExpSERIAL_PORT.ID &&
        _TIMP018USB_ExpSERIAL_PORT.RmrLabel == ((CTIMP018USB_ExpSERIAL_PORT)other)._TIMP018USB_ExpSERIAL_PORT.RmrLabel &&
        _TIMP018USB_ExpSERIAL_PORT.RmrType == ((CTIMP018USB_ExpSERIAL_PORT)other)._TIMP018USB_ExpSERIAL_PORT.RmrType 
      );
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    public virtual bool IsValid() {
      return (
        IsValidTIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE(_TIMP018USB_ExpSERIAL_PORT.TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE) ||
        IsValidTIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS(_TIMP018USB_ExpSERIAL_PORT.TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS) ||
        IsValidTIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS(_TIMP018USB_ExpSERIAL_PORT.TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS) ||
        IsValidTIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY(_TIMP018USB_ExpSERIAL_PORT.TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY) ||
        IsValidTIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL(_TIMP018USB_ExpSERIAL_PORT.TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL) ||
        IsValidTIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO(_TIMP018USB_ExpSERIAL_PORT.TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO) ||
        IsValidTIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE(_TIMP018USB_ExpSERIAL_PORT.TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE) ||
        IsValidID(_TIMP018USB_ExpSERIAL_PORT.ID) ||
        IsValidRmrLabel(_TIMP018USB_ExpSERIAL_PORT.RmrLabel) ||
        IsValidRmrType(_TIMP018USB_ExpSERIAL_PORT.RmrType) 
      ); 
    }

    /// <summary>
    /// Builds the prefix "2,ID," and appends to the existing string; with ID 5 and default values
    /// it appends "2,5,2,1,57600\r\n" and then "2,5,2,7,0\r\n".
    /// </summary>
    public virtual void GetEPAConfigString(ref string configString) { var configBeginning = string.Format("{0},{1},", (ushort)2, ID); GetEPAConfigString(configBeginning, ref configString); }

    /// <summary>
    /// Appends to configString instead of replacing it, so callers can gather several blocks into
    /// one string; only baud rate (parameter 1) and enable (parameter 7) are written.
    /// </summary>
    public virtual void GetEPAConfigString(string configBeginning, ref string configString) {
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE_ParameterNumber, TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE);
      configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)2, (ushort)TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE_ParameterNumber, TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE);
    }

    /// <summary>
    /// Replaces configString rather than appending; with ID 5 it becomes "2,5", with no trailing
    /// comma.
    /// </summary>
    public virtual void GetEPAGroupConfigString(ref string configString) { configString = string.Format("{0},{1}", (ushort)2, ID); }

    /// <summary>
    /// Clears the output first, so any sub-block other than 2, or any parameter other than 1 or 7,
    /// leaves an empty string.
    /// </summary>
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring) {
      macrostring = string.Empty;
      var macroPrefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

      switch (subBlockNumber)
      {
        case 2:
          switch (parameterNumber)
          { 
            // The output is only the prefix and the value; e.g. prefix "M", sub-block 2, parameter
            // 1 and baud 57600 give "M,57600".
            case uint p when p == TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE_ParameterNumber: macrostring = string.Format("{0},{1}", prefix, TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE); break;
            case uint p when p == TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE_ParameterNumber: macrostring = string.Format("{0},{1}", prefix, TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE); break;          
            default: break;
          }
          break;
        default: break;
      }
    }

    /// <summary>
    /// Adds up the fixed field widths: 8+3+4+3+3+3+3+0 = 27, written as the text "27" into
    /// payloadLength, replacing any earlier content.
    /// </summary>
    public virtual void GetEPAPayloadLength(ref string payloadLength) { uint length = TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE_MaxParameterSize + TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS_MaxParameterSize + TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS_MaxParameterSize + TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY_MaxParameterSize + TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL_MaxParameterSize + TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO_MaxParameterSize + TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE_MaxParameterSize + ID_MaxParameterSize;
      payloadLength = string.Format("{0}", length); }

    /// <summary>
    /// Appends the seven serial fields in the order baud, data bits, stop bits, parity, flow
    /// control, echo, enable; SetEPACommandPayload reads them back in this same order, so the two
    /// methods must change together.
    /// </summary>
    public virtual void GetEPACommandPayload(ref string payload) {
			// TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE
			var TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE_String = TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE.ToString();
      
      // Each field passes its MaxParameterSize and the length of its decimal text to
      // C1Packet.ConvertNumberToString; e.g. 57600 gives 8 and 5.
      payload += C1Packet.ConvertNumberToString(TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE,(ushort)TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE_MaxParameterSize,(ushort)TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE_String.Length);
			// TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS
			var TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS_String = TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS.ToString();
      
      payload += C1Packet.ConvertNumberToString(TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS,(ushort)TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS_MaxParameterSize,(ushort)TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS_String.Length);
			// TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS
			var TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS_String = TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS.ToString();
      
      // The text length is taken from the decimal's own text, so a value of 1.5 gives a length of
      // 3, which counts the separator.
      payload += C1Packet.ConvertNumberToString(TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS,(ushort)TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS_MaxParameterSize,(ushort)TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS_String.Length);
			// TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY
			var TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY_String = TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY.ToString();
      
      payload += C1Packet.ConvertNumberToString(TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY,(ushort)TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY_MaxParameterSize,(ushort)TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY_String.Length);
			// TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL
			var TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL_String = TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL.ToString();
      
      payload += C1Packet.ConvertNumberToString(TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL,(ushort)TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL_MaxParameterSize,(ushort)TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL_String.Length);
			// TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO
			var TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO_String = TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO.ToString();
      
      payload += C1Packet.ConvertNumberToString(TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO,(ushort)TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO_MaxParameterSize,(ushort)TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO_String.Length);
			// TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE
			var TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE_String = TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE.ToString();
      
      payload += C1Packet.ConvertNumberToString(TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE,(ushort)TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE_MaxParameterSize,(ushort)TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE_String.Length);		}

    /// <summary>
    /// One position variable is passed by ref to every read, so each field is read from where the
    /// previous read left position.
    /// </summary>
    public virtual void SetEPACommandPayload(string payload) { int position = 0;
      // Each value goes through its setter, so a payload value of 200000 is still clamped to
      // 115200 before it is stored.
      TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE = Convert.ToUInt32(C1Packet.ConvertStringToNumber(payload, ref position, TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE_MaxParameterSize));
      // Convert.ToByte throws OverflowException if the parsed number is outside 0..255; the fields
      // already assigned before that keep their new values.
      TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS_MaxParameterSize));
      // Stop bits are assigned with no Convert call; a value that is not a multiple of 0.5 is
      // rejected by the setter and the old value is kept.
      TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS = C1Packet.ConvertStringToNumber(payload, ref position, TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS_MaxParameterSize);
      TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY_MaxParameterSize));
      TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL_MaxParameterSize));
      TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO_MaxParameterSize));
      TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, TIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE_MaxParameterSize));    }
    
    /// <summary>
    /// Turning this off silences every setter and OnPropertyChanged until it is turned back on;
    /// nothing replays the changes made in between.
    /// </summary>
    public virtual void SetSendNotification(bool send = true)
    {
      _SendNotification = send;
    }
    #endregion Functions

    #region ParameterValidation

    /// <summary>
    /// Accepts any value from 9600 to 115200; because of the % 1 test, every whole number in that
    /// range passes, for example 9601.
    /// </summary>
    protected bool IsValidTIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_BAUD_RATE(uint timp018usb_expserial_port_serial_port_baud_rate) { var isValid = true; if (timp018usb_expserial_port_serial_port_baud_rate < 9600 || timp018usb_expserial_port_serial_port_baud_rate > 115200) { isValid = false; } else if ((timp018usb_expserial_port_serial_port_baud_rate - 9600) % 1 != 0 && timp018usb_expserial_port_serial_port_baud_rate != 115200) { isValid = false; } return isValid; }

    /// <summary>
    /// Accepts 8, 9 and 10; the % 1 step test never rejects a byte.
    /// </summary>
    protected bool IsValidTIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_DATA_BITS(byte timp018usb_expserial_port_serial_port_data_bits) { var isValid = true; if (timp018usb_expserial_port_serial_port_data_bits < 8 || timp018usb_expserial_port_serial_port_data_bits > 10) { isValid = false; } else if ((timp018usb_expserial_port_serial_port_data_bits - 8) % 1 != 0 && timp018usb_expserial_port_serial_port_data_bits != 10) { isValid = false; } return isValid; }

    /// <summary>
    /// Scales to thousandths and requires a multiple of 500 in 0..2000: 1.5 gives 1500 and passes,
    /// 1.2 gives 1200 with remainder 200 and fails. Convert.ToInt64 rounds, so 1.0004 scales to
    /// 1000 and is accepted.
    /// </summary>
    protected bool IsValidTIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_STOP_BITS(decimal timp018usb_expserial_port_serial_port_stop_bits) { var isValid = true; if (Convert.ToInt64(timp018usb_expserial_port_serial_port_stop_bits * 1000) < Convert.ToInt64(0.000) || Convert.ToInt64(timp018usb_expserial_port_serial_port_stop_bits * 1000) > Convert.ToInt64(2000.000)) { isValid = false; } else if (Convert.ToInt64(timp018usb_expserial_port_serial_port_stop_bits * 1000) % Convert.ToInt64(500.000m) != 0 && timp018usb_expserial_port_serial_port_stop_bits != 2.000m) { isValid = false; } return isValid; }

    /// <summary>
    /// Only 0 and 1 pass; the flow control, echo and enable validators below repeat this exact
    /// rule.
    /// </summary>
    protected bool IsValidTIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_PARITY(byte timp018usb_expserial_port_serial_port_parity) { var isValid = true; if (timp018usb_expserial_port_serial_port_parity < 0 || timp018usb_expserial_port_serial_port_parity > 1) { isValid = false; } else if (timp018usb_expserial_port_serial_port_parity % 1 != 0 && timp018usb_expserial_port_serial_port_parity != 1) { isValid = false; } return isValid; }

    protected bool IsValidTIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_FLOW_CONTROL(byte timp018usb_expserial_port_serial_port_flow_control) { var isValid = true; if (timp018usb_expserial_port_serial_port_flow_control < 0 || timp018usb_expserial_port_serial_port_flow_control > 1) { isValid = false; } else if (timp018usb_expserial_port_serial_port_flow_control % 1 != 0 && timp018usb_expserial_port_serial_port_flow_control != 1) { isValid = false; } return isValid; }

    protected bool IsValidTIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ECHO(byte timp018usb_expserial_port_serial_port_echo) { var isValid = true; if (timp018usb_expserial_port_serial_port_echo < 0 || timp018usb_expserial_port_serial_port_echo > 1) { isValid = false; } else if (timp018usb_expserial_port_serial_port_echo % 1 != 0 && timp018usb_expserial_port_serial_port_echo != 1) { isValid = false; } return isValid; }

    protected bool IsValidTIMP018USB_ExpSERIAL_PORT_SERIAL_PORT_ENABLE(byte timp018usb_expserial_port_serial_port_enable) { var isValid = true; if (timp018usb_expserial_port_serial_port_enable < 0 || timp018usb_expserial_port_serial_port_enable > 1) { isValid = false; } else if (timp018usb_expserial_port_serial_port_enable % 1 != 0 && timp018usb_expserial_port_serial_port_enable != 1) { isValid = false; } return isValid; }

    /// <summary>
    /// Every value from 0 to 4294967040 passes; only the top 255 uint values fail.
    /// </summary>
    protected bool IsValidID(uint id) { var isValid = true; if (id < 0 || id > 4294967040) { isValid = false; } else if (id % 1 != 0 && id != 4294967040) { isValid = false; } return isValid; }

    /// <summary>
    /// Null fails and so does any length over 255; the empty string passes. IsValidRmrType below
    /// applies the same rule.
    /// </summary>
    protected bool IsValidRmrLabel(string rmrlabel) { var isValid = true; if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255) { isValid = false; } return isValid; }

    protected bool IsValidRmrType(string rmrtype) { var isValid = true; if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255) { isValid = false; } return isValid; }

    #endregion ParameterValidation
  }
}
