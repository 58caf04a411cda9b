/*
 * Holds a GPIO block made of an ID, two RMR strings and one child CTIMP017GPIOPIN, and raises
 * PropertyChanged from each scalar setter. Setters clamp and validate before storing. A rejected
 * value keeps the old one, yet the change notification still fires. GetEPAConfigString builds the
 * "21,<ID>," prefix and hands it to the pin, which writes the actual parameter lines. Macro
 * requests for sub-block 1 go to the pin. SetSendNotification mutes or unmutes both objects
 * together.
 */
namespace EPATimpProtocol_V8;

using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.Collections.Generic;
using System;

public class CTIMP017GPIO : INotifyPropertyChanged
{
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
	private struct STIMP017GPIO
	{
		public uint          ID;                	// Local Timp id for the 17GPIO block
		public string        RmrLabel;          	// Label assigned by RMR config to the GPIO block
		public string        RmrType;           	// Type assigned by RMR config to the GPIO block
	};

	/// <summary>
	/// Scalar state of the block; the constructor replaces its default null strings with empty
	/// ones, and the setters reject null, so the strings stay non-null for Equals.
	/// </summary>
	private STIMP017GPIO 		_TIMP017GPIO;
	/// <summary>
	/// Child pin. The TIMP017GPIOPIN setter keeps the caller's reference, while SetValues installs
	/// a fresh copy.
	/// </summary>
	private CTIMP017GPIOPIN 		_TIMP017GPIOPIN = new CTIMP017GPIOPIN();
	
/// The xml child nodes and attributes
	protected  List<XElement>   _UnknownNodes = new List<XElement>();
	protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

	/// <summary>
	/// Checked both in each setter and in OnPropertyChanged; changed through SetSendNotification.
	/// </summary>
	protected bool _SendNotification = true;


	public CTIMP017GPIO()
	{
		_TIMP017GPIO. RmrLabel = string.Empty;
		_TIMP017GPIO. RmrType = string.Empty;

		SetDefaultValues();
	}

	/// <summary>
	/// this() runs first, so defaults and the child pin exist before the source values are copied
	/// over them.
	/// </summary>
	public CTIMP017GPIO(CTIMP017GPIO timp017gpio) : this()
	{
		SetValues(timp017gpio);
	}

	~CTIMP017GPIO()
	{
	}

	public uint ID 
	{
		get { return _TIMP017GPIO. ID; }
		// The value is clamped to 4294967040 and then validated. For example, uint.MaxValue is
		// stored as 4294967040.
		set
		{
			if (!value.Equals(_TIMP017GPIO. ID))
			{
				uint tmp = value;
				if (tmp > 4294967040)
				{
					tmp = 4294967040;
				}
				if (tmp < 0)
				{
					tmp = 0;
				}
				if (IsValidID(tmp))
				{
					_TIMP017GPIO. ID = tmp;
				}
			}

			// This sits outside the change check, so assigning the current value still raises
			// PropertyChanged.
			if (_SendNotification)
			{
				OnPropertyChanged("ID");
			}
		}
	}
	public string RmrLabel 
	{
		get { return _TIMP017GPIO. RmrLabel; }
		// Null or more than 255 characters fails IsValidRmrLabel and leaves the old label in
		// place; empty is accepted.
		set
		{
			if (value != _TIMP017GPIO. RmrLabel)
			{
				string tmp = value;

				if (IsValidRmrLabel(tmp))
				{
					_TIMP017GPIO. RmrLabel = tmp;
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
		get { return _TIMP017GPIO. RmrType; }
		set
		{
			if (value != _TIMP017GPIO. RmrType)
			{
				string tmp = value;

				if (IsValidRmrType(tmp))
				{
					_TIMP017GPIO. RmrType = tmp;
				}
			}

			if (_SendNotification)
			{
				OnPropertyChanged("RmrType");
			}
		}
	}
	/// <summary>
	/// No copy is made: after a set, the caller and this block share the same pin instance.
	/// </summary>
	public CTIMP017GPIOPIN TIMP017GPIOPIN 
	{
		get { return _TIMP017GPIOPIN; }
		set { _TIMP017GPIOPIN = value; }
	}
// Parameter and property methods for ID:
		public static uint ID_ParameterNumber
		{
			get { return 0; }
		}

		/// <summary>
		/// Because this is 0, GetEPAPayloadLength reports "0" for the block.
		/// </summary>
		public static uint ID_MaxParameterSize
		{
			get { return 0; }
		}

		public static uint ID_PropertyID
		{
			get { return 5480; }
		}
// End of definitions for ID.

// Parameter and property methods for RmrLabel:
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
// End of definitions for RmrLabel.

// Parameter and property methods for RmrType:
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
// End of definitions for RmrType.


	public virtual void SetDefaultValues()
	{
		// Resets through the setters, so notifications fire if enabled. The pin first resets its
		// own ID to 0 and is then given ID 1.
		ID = 0;
		RmrLabel = "";
		RmrType = "";
		TIMP017GPIOPIN.SetDefaultValues();
		TIMP017GPIOPIN.ID = 1;
	}

	/// <summary>
	/// Copies through the setters, so clamping and validation apply again. The pin is deep-copied
	/// through its copy constructor.
	/// </summary>
	public void SetValues(CTIMP017GPIO timp017gpio)
	{
		ID = timp017gpio.ID;
		RmrLabel = timp017gpio.RmrLabel;
		RmrType = timp017gpio.RmrType;
		TIMP017GPIOPIN = new CTIMP017GPIOPIN(timp017gpio.TIMP017GPIOPIN); 
	}

	/// <summary>
	/// Compares the three struct fields, then defers to CTIMP017GPIOPIN.Equals for the pin.
	/// </summary>
	public override bool Equals(object other)
	{
		return other is CTIMP017GPIO && _TIMP017GPIO. ID.Equals(((CTIMP017GPIO)other)._TIMP017GPIO. ID) && _TIMP017GPIO. RmrLabel.Equals(((CTIMP017GPIO)other)._TIMP017GPIO. RmrLabel) && _TIMP017GPIO. RmrType.Equals(((CTIMP017GPIO)other)._TIMP017GPIO. RmrType) && _TIMP017GPIOPIN.Equals(((CTIMP017GPIO)other)._TIMP017GPIOPIN);
	}

	public override int GetHashCode()
	{
		return base.GetHashCode();
	}

	/// <summary>
	/// Returns true as soon as any one of the three field checks passes.
	/// </summary>
	public virtual bool IsValid()
	{
		return IsValidID(_TIMP017GPIO. ID) || IsValidRmrLabel(_TIMP017GPIO. RmrLabel) || IsValidRmrType(_TIMP017GPIO. RmrType);
	}

	/// <summary>
	/// With ID 7 the prefix is "21,7,". The block's own overload appends nothing, and the pin then
	/// appends its lines onto the existing configString.
	/// </summary>
	public virtual void GetEPAConfigString(ref string configString)
	{
		string configBeginning = string.Format("{0},{1},", 21, ID);

		GetEPAConfigString(configBeginning, ref  configString);
		_TIMP017GPIOPIN.GetEPAConfigString(configBeginning, ref  configString);
	}


	public virtual void GetEPAConfigString(string configBeginning, ref string configString)
	{
	}

	/// <summary>
	/// Overwrites configString rather than appending; ID 7 gives "21,7".
	/// </summary>
	public virtual void GetEPAGroupConfigString(ref string configString)
	{
		//Only need to configure block id
			configString = string.Format("{0},{1}", 21, ID);
	}

	/// <summary>
	/// For prefix "P", sub-block 1 and parameter 2, the pin receives "P,1,2," as its prefix and
	/// returns "P,1,2,,&lt;state&gt;". Sub-block 21 and any other number leave macrostring empty.
	/// </summary>
	public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
	{
		macrostring = string.Empty;
		string tempParameterString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

		switch (subBlockNumber)
		{
			case 21:
				break;
			case 1:
				_TIMP017GPIOPIN.GetEPAMacroString(tempParameterString, subBlockNumber, parameterNumber, ref  macrostring);
				break;
			default:
				break;
		}
	}

	public virtual void GetEPAPayloadLength(ref string payloadLength)
	{
		uint length = ID_MaxParameterSize;

		payloadLength = string.Format("{0}", length);
	}
	
	public virtual void GetEPACommandPayload(ref string payload)
	{
	}

	public virtual void SetEPACommandPayload(string payload)
	{
	}
	/// <summary>
	/// Passes the flag to the pin so one call covers both objects.
	/// </summary>
	public virtual void SetSendNotification(bool send = true)
	{
		_SendNotification = send;
		_TIMP017GPIOPIN.SetSendNotification(send);

	}
	/// <summary>
	/// Accepts 0 through 4294967040 inclusive.
	/// </summary>
	protected bool IsValidID(uint id)
	{
		bool validValue = true;
		if (id < 0 || id > 4294967040)
		{
			validValue = false;
		}
		else if ((id % 1) != 0 && id != 4294967040)
		{
			validValue = false;
		}
		return validValue;
	}
	/// <summary>
	/// Rejects null and strings longer than 255 characters.
	/// </summary>
	protected bool IsValidRmrLabel(string rmrlabel)
	{
		bool validValue = true;
		if (rmrlabel == null ||
		    rmrlabel.Length<0 ||
		    rmrlabel.Length>255)	
		{
			validValue = false;
		}
		return validValue;
	}
	protected bool IsValidRmrType(string rmrtype)
	{
		bool validValue = true;
		if (rmrtype == null ||
		    rmrtype.Length<0 ||
		    rmrtype.Length>255)	
		{
			validValue = false;
		}
		return validValue;
	}
	/// <summary>
	/// Uses the pin's value equality, not reference equality.
	/// </summary>
	public bool TIMP017GPIOPINEquals(CTIMP017GPIOPIN other)
	{
		return _TIMP017GPIOPIN.Equals(other);
	}



	public virtual event PropertyChangedEventHandler PropertyChanged;

	/// <summary>
	/// Raises the event only when a handler is attached and notifications are enabled.
	/// </summary>
	protected virtual void OnPropertyChanged(string name)
	{
		if (PropertyChanged != null && _SendNotification)
		{
			PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
	}
}
