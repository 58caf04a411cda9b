using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8;

/**
 * HUD001Beamforming_MicINPUT_CHANNEL block is a sub block of MIC array
 * 
 * 	*Input_Channel_Number has a max parameter size of 6 and a max value of 16.
 * 
 * 	*RmrLabel has a max length of 255.
 * 
 * 	*RmrType has a max length of 255.
 * 
*/

public class CHUD001Beamforming_MicINPUT_CHANNEL : System.ComponentModel.INotifyPropertyChanged
{
	/// <summary>
	/// Sequential layout with Pack=1 keeps the four fields in declaration order with no padding
	/// between them.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack=1, CharSet=CharSet.Auto)]
	struct SHUD001Beamforming_MicINPUT_CHANNEL
	{
		public byte HUD001Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
		public uint ID;
		public string RmrLabel;
		public string RmrType;

    };	// SHUD001Beamforming_MicINPUT_CHANNEL
    SHUD001Beamforming_MicINPUT_CHANNEL _HUD001Beamforming_MicINPUT_CHANNEL;

    protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();
    protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();

    // Prevent events from firing for invalid sets
    protected bool _SendNotification = true;

    /**
     * Constructor
    */
    public CHUD001Beamforming_MicINPUT_CHANNEL()
	{
		// The struct starts with null strings, and SetDefaultValues is virtual, so these lines
		// keep both strings non-null even if an override skips them.
		_HUD001Beamforming_MicINPUT_CHANNEL.RmrLabel = string.Empty;
		_HUD001Beamforming_MicINPUT_CHANNEL.RmrType = string.Empty;
		SetDefaultValues();
	}	// CHUD001Beamforming_MicINPUT_CHANNEL

    /**
     * Copy Constructor
    */
	public CHUD001Beamforming_MicINPUT_CHANNEL(CHUD001Beamforming_MicINPUT_CHANNEL hud001beamforming_micinput_channel) : this()
	{
		// this() runs first, so defaults are in place before copying. The copy goes through the
		// setters, so values are clamped and validated again. A null argument throws
		// NullReferenceException.
		SetValues(hud001beamforming_micinput_channel);
	}	// CHUD001Beamforming_MicINPUT_CHANNEL

	/**
	 * Destructor
	*/
	~CHUD001Beamforming_MicINPUT_CHANNEL()
	{
	}	// ~CHUD001Beamforming_MicINPUT_CHANNEL


	#region Properties
	public byte HUD001Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
	{
		get { return _HUD001Beamforming_MicINPUT_CHANNEL.HUD001Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER; }
		set
		{
			// An equal value skips the store but still reaches the notification below.
			if (value != _HUD001Beamforming_MicINPUT_CHANNEL.HUD001Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER)
			{
                byte tempValue = value;

				// Out-of-range input is clamped rather than rejected; for example, 20 is stored as
				// 16.
				if (value > 16)
				{
					tempValue = 16;
				}	// value

				if (value < 0)
				{ 
					tempValue = 0;
				}	// value

				if (IsValidHUD001Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(tempValue))
				{ 
					_HUD001Beamforming_MicINPUT_CHANNEL.HUD001Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = tempValue;
				}	// IsValid
			}	// value
			
			// This fires whenever notifications are enabled, even if the value was unchanged or
			// rejected, so listeners can see events with no change.
			if (_SendNotification)
			{
				OnPropertyChanged("HUD001Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER");
			}	// OnPropertyChanged
		} // set

	}	// HUD001Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER



	public uint ID
	{
		get
        {
            return _HUD001Beamforming_MicINPUT_CHANNEL.ID;
        }	// ID

        set
        {
			if (value != _HUD001Beamforming_MicINPUT_CHANNEL.ID)
			{
				uint tempValue = value;

				// Values above 4294967040 are stored as 4294967040 rather than dropped.
				if (value > 4294967040)
				{
                    tempValue = 4294967040;

				}	// value

				if (value < 0)
				{
					tempValue = 0;
				}	// value

				if (IsValidID(tempValue))
				{
					_HUD001Beamforming_MicINPUT_CHANNEL.ID = tempValue;
				}	// IsValid
			}	// value

			if (_SendNotification)
			{
				OnPropertyChanged("ID");
			}	// OnPropertyChanged
		} // set

	}	// ID



	public string RmrLabel
	{
		get { return _HUD001Beamforming_MicINPUT_CHANNEL.RmrLabel; }
        set
        {
            // The comparison checks string content, so setting an equal label stores nothing.
            if (value != _HUD001Beamforming_MicINPUT_CHANNEL.RmrLabel)
			{
                string tempValue = value;

                // A null label or one longer than 255 characters is ignored, and the old label
                // stays.
                if (IsValidRmrLabel(tempValue))
				{
                    _HUD001Beamforming_MicINPUT_CHANNEL.RmrLabel = tempValue;
				}	// IsValid
			}	// value

			if (_SendNotification)
			{
				OnPropertyChanged("RmrLabel");
			}	// OnPropertyChanged
		} // set

	}	// RmrLabel


	public string RmrType
	{
		get { return _HUD001Beamforming_MicINPUT_CHANNEL.RmrType; }
        set
        {
            if (value != _HUD001Beamforming_MicINPUT_CHANNEL.RmrType)
			{
                string tempValue = value;

                // A null type or one longer than 255 characters is ignored, and the old type
                // stays.
                if (IsValidRmrType(tempValue))
				{
                    _HUD001Beamforming_MicINPUT_CHANNEL.RmrType = tempValue;
				}	// IsValid
			}	// value

			if (_SendNotification)
			{
				OnPropertyChanged("RmrType");
			}	// OnPropertyChanged
		} // set

	}	// RmrType


    #endregion Properties

    /**
     * Return meta data HUD001Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
    */
    public static uint HUD001Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_ParameterNumber
	{
		get
        {
            return 1;
        }	// HUD001Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_ParameterNumber

    }

    /// <summary>
    /// This is the only size that counts toward the payload, since the other fields report 0.
    /// </summary>
    public static uint HUD001Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize
	{
		get
        {
            return 6;
        }	// HUD001Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize

    }

    public static uint HUD001Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_PropertyID
	{
		get
        {
            return 1614;
        }	// HUD001Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_PropertyID

    }
    /**
     * Return meta data ID
    */
    public static uint ID_ParameterNumber
	{
		get
        {
            return 0;
        }	// ID_ParameterNumber

    }

    public static uint ID_MaxParameterSize
	{
		get
        {
            return 0;
        }	// ID_MaxParameterSize

    }

    public static uint ID_PropertyID
	{
		get
        {
            return 5480;
        }	// ID_PropertyID

    }
    /**
     * Return meta data RmrLabel
    */
    public static uint RmrLabel_ParameterNumber
	{
		get
        {
            return 0;
        }	// RmrLabel_ParameterNumber

    }

    public static uint RmrLabel_MaxParameterSize
	{
		get
        {
            return 0;
        }	// RmrLabel_MaxParameterSize

    }

    public static uint RmrLabel_PropertyID
	{
		get
        {
            return 65538;
        }	// RmrLabel_PropertyID

    }
    /**
     * Return meta data RmrType
    */
    public static uint RmrType_ParameterNumber
	{
		get
        {
            return 0;
        }	// RmrType_ParameterNumber

    }

    public static uint RmrType_MaxParameterSize
	{
		get
        {
            return 0;
        }	// RmrType_MaxParameterSize

    }

    public static uint RmrType_PropertyID
	{
		get
        {
            return 65539;
        }	// RmrType_PropertyID

    }


    /// <summary>
    /// Each step goes through its setter, so a subscriber can receive up to four events here.
    /// </summary>
    public virtual void SetDefaultValues()
	{
		HUD001Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = 0;
		ID = 0;
		RmrLabel = "";
		RmrType = "";
	}	// SetDefaultValues

    /**
     * Copy the values of another instance
    */
    public void SetValues(CHUD001Beamforming_MicINPUT_CHANNEL hud001beamforming_micinput_channel)
	{
		HUD001Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = hud001beamforming_micinput_channel.HUD001Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER;
		ID = hud001beamforming_micinput_channel.ID;
		RmrLabel = hud001beamforming_micinput_channel.RmrLabel;
		RmrType = hud001beamforming_micinput_channel.RmrType;
	}	// SetValues

    /**
     * override Equals
    */
    public override bool Equals(object other)
	{
		// Fields are compared by value, and the strings by their content. Any other type, or null,
		// gives false.
		if (other is CHUD001Beamforming_MicINPUT_CHANNEL)
			return (_HUD001Beamforming_MicINPUT_CHANNEL.HUD001Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER == ((CHUD001Beamforming_MicINPUT_CHANNEL)other)._HUD001Beamforming_MicINPUT_CHANNEL.HUD001Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER && 
			_HUD001Beamforming_MicINPUT_CHANNEL.ID == ((CHUD001Beamforming_MicINPUT_CHANNEL)other)._HUD001Beamforming_MicINPUT_CHANNEL.ID && 
			_HUD001Beamforming_MicINPUT_CHANNEL.RmrLabel == ((CHUD001Beamforming_MicINPUT_CHANNEL)other)._HUD001Beamforming_MicINPUT_CHANNEL.RmrLabel && 
			_HUD001Beamforming_MicINPUT_CHANNEL.RmrType == ((CHUD001Beamforming_MicINPUT_CHANNEL)other)._HUD001Beamforming_MicINPUT_CHANNEL.RmrType);
		return false;
	}	// Equals

    /**
     * override GetHashCode
    */
    public override int GetHashCode()
	{
		return HashCode.Combine(_HUD001Beamforming_MicINPUT_CHANNEL.HUD001Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER,
			_HUD001Beamforming_MicINPUT_CHANNEL.ID,
			_HUD001Beamforming_MicINPUT_CHANNEL.RmrLabel,
			_HUD001Beamforming_MicINPUT_CHANNEL.RmrType);
	}	// GetHashCode

    public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
	protected virtual void OnPropertyChanged(string name)
	{
		// The handler is copied to a local so an unsubscribe on another thread cannot null it
		// between the check and the call.
		var handler = PropertyChanged;
		if (handler != null)
		{
			// This is checked again here, so calls that do not come from the setters also respect
			// SetSendNotification.
			if (_SendNotification)
			{
				handler(this, new System.ComponentModel.PropertyChangedEventArgs(name));
			}	// _SendNotification
		}	// handler
	}	// OnPropertyChanged

    /**
     * Test whether this data structure has valid data.
     * Return true if at least one property is valid.
    */
    public virtual bool IsValid()
	{
		return IsValidHUD001Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(_HUD001Beamforming_MicINPUT_CHANNEL.HUD001Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER) || 
			IsValidID(_HUD001Beamforming_MicINPUT_CHANNEL.ID) || 
			IsValidRmrLabel(_HUD001Beamforming_MicINPUT_CHANNEL.RmrLabel) || 
			IsValidRmrType(_HUD001Beamforming_MicINPUT_CHANNEL.RmrType);
	}	// IsValid
        /**
     * Return a string composed of servicepath, subblocknumber and propertyvalue pairs for this data structure.
    */
    public virtual void GetEPAConfigString(ref string configString)
	{
		// The prefix is the sub-block number and ID; for example, ID 5 gives "8,5,".
		string configBeginning = string.Format("{0},{1},",
			(UInt16)8, // SubBlockNumber: HUD001Beamforming_MicINPUT_CHANNEL
			ID);

		GetEPAConfigString(configBeginning, ref configString);
	}	// GetEPAConfigString

    /**
     * Return a string composed of servicepath, subblocknumber and propertyvalue pairs for this data structure.
    */
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
	{
		// This appends one CRLF-terminated line, so callers can gather several blocks in one
		// string. With ID 5 and channel 3 the line is "8,5,8,1,3\r\n".
		configString += string.Format("{0}{1},{2},{3}\r\n",
			configBeginning,
			(UInt16)8, // SubBlockNumber: HUD001Beamforming_MicINPUT_CHANNEL
			(UInt16)1, // PROPERTY: InputChannelNumber
			HUD001Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
	}	// GetEPAConfigString

    /**
     * Return a string composed of servicepath, subblocknumber and propertyvalue pairs for this data structure.
    */
    public virtual void GetEPAGroupConfigString(ref string configString)
	{
		// Unlike the methods above, this replaces configString instead of appending; for example,
		// ID 5 gives "8,5".
		configString = String.Format("{0},{1}", 
			(UInt16)8, // SubBlockNumber: HUD001Beamforming_MicINPUT_CHANNEL
			ID);
	}	// GetEPAGroupConfigString
    /**
     * Return a string composed of prefix, subblocknumber and propertyvalue pairs for recalling this data structure.
    */
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
	{
		// Cleared first, so any sub-block other than 8, or any parameter other than 1, returns an
		// empty string.
		macrostring = string.Empty;

		if (subBlockNumber == 8)	// SubBlockNumber: HUD001Beamforming_MicINPUT_CHANNEL
		{ 
			switch (parameterNumber)
			{
				case 1:	// HUD001Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
					// For example, prefix "P" with channel 3 gives "P,3".
					macrostring = string.Format("{0},{1}", 
						prefix,
						HUD001Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER);
					break;
			}	// parameterNumber
		}	// subBlockNumber
	}	// GetEPAMacroString

    /**
     * Return a string of the length of the paylod.
     * String is used to stick into a packet directly
    */
    public virtual void GetEPAPayloadLength(ref string payloadLength)
	{
		// 6 + 0 = 6, so the result is "6". Only the channel number is counted, because ID, label
		// and type are not carried in the payload.
		uint length = (HUD001Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize
			+ ID_MaxParameterSize);

		payloadLength = string.Format("{0}", length);
	}	// GetEPAPayloadLength

    /**
     * Return a string with the HUD001Beamforming_MicINPUT_CHANNEL instance properties
     * packed into the correct byte order for an ePA packet.
    */
    public virtual void GetEPACommandPayload(ref string payload)
	{
		// This appends only the channel number. It passes the max size of 6 and the digit count of
		// the value, so 12 passes 2 digits.
		payload += C1Packet.ConvertNumberToString(HUD001Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER,
			HUD001Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize,
			(HUD001Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER.ToString()).Length);
	}	// GetEPACommandPayload

    /**
     * Sets this data structure using the bytes in the command payload.
    */
    public virtual void SetEPACommandPayload(string payload)
	{
		// Parsing starts at the front of the payload, and the channel number is its only field.
		int index = 0;

		// Convert.ToByte throws OverflowException for results outside 0 to 255. Results from 17 to
		// 255 are then clamped to 16 by the setter.
		HUD001Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER = System.Convert.ToByte(C1Packet.ConvertStringToNumber(payload,
			ref index,
			HUD001Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER_MaxParameterSize));
	}	// SetEPACommandPayload

    /**
     * Prevent property notifications from firing for invalid sets
    */
    public virtual void SetSendNotification(bool send = true)
	{
		// While this is false, the setters still store values but raise no PropertyChanged events.
		_SendNotification = send;
	}	// SetSendNotification

    /**
     * Test whether the given input channel number is valid.
    */
    protected bool IsValidHUD001Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER(byte hud001beamforming_micinput_channel_input_channel_number)
	{
		bool valid = true;

		if (hud001beamforming_micinput_channel_input_channel_number < 0
			|| hud001beamforming_micinput_channel_input_channel_number > 16) 
		{ 
			valid = false;
		}	// HUD001Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER
		else if (hud001beamforming_micinput_channel_input_channel_number % 1 != 0 && hud001beamforming_micinput_channel_input_channel_number != 16)
		{ 
			valid = false;
		}	// hud001beamforming_micinput_channel_input_channel_number

		return valid;
	}	// IsValidHUD001Beamforming_MicINPUT_CHANNEL_INPUT_CHANNEL_NUMBER

    /**
     * Test whether the given ID is valid.
    */
    protected bool IsValidID(uint id)
	{
		bool valid = true;

		if (id < 0
			|| id > 4294967040) 
		{ 
			valid = false;
		}	// ID
		else if (id % 1 != 0 && id != 4294967040)
		{ 
			valid = false;
		}	// id

		return valid;
	}	// IsValidID

    /**
     * Test whether the given label is valid.
    */
    protected bool IsValidRmrLabel(string rmrlabel)
	{
		bool valid = true;

		// Empty strings pass, and only null or more than 255 characters fail.
		if (rmrlabel == null
			|| rmrlabel.Length < 0
			|| rmrlabel.Length > 255)
		{ 
			valid = false;
		}	// RmrLabel

		return valid;
	}	// IsValidRmrLabel

    /**
     * Test whether the given type is valid.
    */
    protected bool IsValidRmrType(string rmrtype)
	{
		bool valid = true;

		if (rmrtype == null
			|| rmrtype.Length < 0
			|| rmrtype.Length > 255)
		{ 
			valid = false;
		}	// RmrType

		return valid;
	}	// IsValidRmrType


}	// CHUD001Beamforming_MicINPUT_CHANNEL
