/*
 * Holds one output-channel settings block of a byte channel number, an ID and two Rmr strings,
 * behind validating setters that can raise PropertyChanged. The GetEPA methods render it under
 * sub-block number 3 as a config line, a group header and a macro string. The channel number is
 * encoded to a payload, and decoded from one, through C1Packet using its MaxParameterSize of 6.
 * Because the setter clamps and validates, the stored channel number is always 0, and every other
 * path, including payload decoding, goes through that setter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8{
public class CTIMP014D20MicrophoneOUTPUT_CHANNEL : INotifyPropertyChanged{
    /// <summary>
    /// Backing store read by the getters; the only writes to it are setter assignments that pass
    /// validation and the string setup in the constructor.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
	private struct STIMP014D20MicrophoneOUTPUT_CHANNEL{
		public byte TIMP014D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
		public UInt32 ID;
		public string RmrLabel;
		public string RmrType;
	}

	#region Private Members
	private STIMP014D20MicrophoneOUTPUT_CHANNEL _TIMP014D20MicrophoneOUTPUT_CHANNEL;
    protected List<XElement> _UnknownNodes = new List<XElement>();
	protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
	protected bool _SendNotification = true;
	#endregion

    #region Constructor
	public CTIMP014D20MicrophoneOUTPUT_CHANNEL()
	{
	// Only the string fields need setting here, because the byte and the ID already default to 0.
	_TIMP014D20MicrophoneOUTPUT_CHANNEL.RmrLabel = System.String.Empty;
	_TIMP014D20MicrophoneOUTPUT_CHANNEL.RmrType = System.String.Empty;
        SetDefaultValues();
    }

    public CTIMP014D20MicrophoneOUTPUT_CHANNEL(CTIMP014D20MicrophoneOUTPUT_CHANNEL timp014d20microphoneoutput_channel)
        :this()
    {
        // Copies each property through its setter after the defaults are applied; a null argument
        // throws NullReferenceException.
        SetValues( timp014d20microphoneoutput_channel);
    }

    ~CTIMP014D20MicrophoneOUTPUT_CHANNEL() { }
    #endregion

    #region Public Properties

	public byte TIMP014D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
	{
		get { return _TIMP014D20MicrophoneOUTPUT_CHANNEL.TIMP014D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER; }
		set
		{
			// A value is stored only if it differs and passes validation; PropertyChanged is
			// raised when notifications are on, even if nothing changed.
			if(value != _TIMP014D20MicrophoneOUTPUT_CHANNEL.TIMP014D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER)
			{
				var v = value;
			// Any value above 0 is clamped to 0, and the validator accepts only 0. So setting 5
			// stores 0, the property always reads 0, and the setter still raises PropertyChanged.
			if (v > 0x0)
				v = 0x00;
			if (v < 0x00)
				v = 0x00;
			if (IsValidTIMP014D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER( v))
			{
				_TIMP014D20MicrophoneOUTPUT_CHANNEL.TIMP014D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = v;
			}

			}
			if(_SendNotification)
			    OnPropertyChanged("TIMP014D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER");
                
		}
	}

	public UInt32 ID
	{
		get { return _TIMP014D20MicrophoneOUTPUT_CHANNEL.ID; }
		set
		{
			if(value != _TIMP014D20MicrophoneOUTPUT_CHANNEL.ID)
			{
				var v = value;
			// IDs above 0xFFFFFF00 are clamped to 0xFFFFFF00, which IsValidID then accepts, so
			// every differing ID is stored.
			if (v > 0xFFFFFF00)
				v = 0xFFFFFF00;
			if (v < 0)
				v = 0;
			if (IsValidID( v))
			{
				_TIMP014D20MicrophoneOUTPUT_CHANNEL.ID = v;
			}

			}
			if(_SendNotification)
			    OnPropertyChanged("ID");
                
		}
	}

	public  string RmrLabel
	{
		get { return _TIMP014D20MicrophoneOUTPUT_CHANNEL.RmrLabel; }
		set
		{
			if(value != _TIMP014D20MicrophoneOUTPUT_CHANNEL.RmrLabel)
			{
				var v = value;
			// Accepts any non-null string of up to 255 characters; otherwise the previous value
			// stays.
			if (IsValidRmrLabel( v))
			{
				_TIMP014D20MicrophoneOUTPUT_CHANNEL.RmrLabel = v;
			}

			}
			if(_SendNotification)
			    OnPropertyChanged("RmrLabel");
                
		}
	}

	public  string RmrType
	{
		get { return _TIMP014D20MicrophoneOUTPUT_CHANNEL.RmrType; }
		set
		{
			if(value != _TIMP014D20MicrophoneOUTPUT_CHANNEL.RmrType)
			{
				var v = value;
			if (IsValidRmrType( v))
			{
				_TIMP014D20MicrophoneOUTPUT_CHANNEL.RmrType = v;
			}

			}
			if(_SendNotification)
			    OnPropertyChanged("RmrType");
                
		}
	}



	/// <summary>
	/// Parameter number 1 is the index that the config and macro builders write. The size of 6 is
	/// the width passed to C1Packet for encoding and decoding, and it is the only non-zero term in
	/// GetEPAPayloadLength.
	/// </summary>
	public static UInt32 TIMP014D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_ParameterNumber
	{
		get { return 1; }
	}

	public static UInt32 TIMP014D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize
	{
		get { return 6; }
	}

	public static UInt32 TIMP014D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_PropertyID
	{
		get { return 2099; }
	}

		public static UInt32 ID_ParameterNumber
		{
			get { return 0; }
		}

		public static UInt32 ID_MaxParameterSize
		{
			get { return 0; }
		}

		public static UInt32 ID_PropertyID
		{
			get { return 5480; }
		}

		public static UInt32 RmrLabel_ParameterNumber
		{
			get { return 0; }
		}

		public static UInt32 RmrLabel_MaxParameterSize
		{
			get { return 0; }
		}

		public static UInt32 RmrLabel_PropertyID
		{
			get { return 0x010002; }
		}

		public static UInt32 RmrType_ParameterNumber
		{
			get { return 0; }
		}

		public static UInt32 RmrType_MaxParameterSize
		{
			get { return 0; }
		}

		public static UInt32 RmrType_PropertyID
		{
			get { return 0x010003; }
		}
	#endregion

	#region Public Methods

	/// <summary>
	/// Goes through the setters, so each default is validated and notified like any other
	/// assignment.
	/// </summary>
	public virtual void SetDefaultValues()
	{
		TIMP014D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = 0;
		ID = 0;
		RmrLabel =@"";
		RmrType =@"";
	}

	public void SetValues(CTIMP014D20MicrophoneOUTPUT_CHANNEL timp014d20microphoneoutput_channel)
	{
		TIMP014D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = timp014d20microphoneoutput_channel.TIMP014D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER;
		ID = timp014d20microphoneoutput_channel.ID;
		RmrLabel= timp014d20microphoneoutput_channel.RmrLabel;
		RmrType= timp014d20microphoneoutput_channel.RmrType;
	}

	public override bool Equals(object other)
	{
		// Compares the private fields directly, with strings by content; null or another type
		// gives false.
		return other is CTIMP014D20MicrophoneOUTPUT_CHANNEL 
			&& _TIMP014D20MicrophoneOUTPUT_CHANNEL.TIMP014D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER == ((CTIMP014D20MicrophoneOUTPUT_CHANNEL)other)._TIMP014D20MicrophoneOUTPUT_CHANNEL.TIMP014D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
			&& _TIMP014D20MicrophoneOUTPUT_CHANNEL.ID == ((CTIMP014D20MicrophoneOUTPUT_CHANNEL)other)._TIMP014D20MicrophoneOUTPUT_CHANNEL.ID
			&& _TIMP014D20MicrophoneOUTPUT_CHANNEL.RmrLabel == ((CTIMP014D20MicrophoneOUTPUT_CHANNEL)other)._TIMP014D20MicrophoneOUTPUT_CHANNEL.RmrLabel
			&& _TIMP014D20MicrophoneOUTPUT_CHANNEL.RmrType == ((CTIMP014D20MicrophoneOUTPUT_CHANNEL)other)._TIMP014D20MicrophoneOUTPUT_CHANNEL.RmrType;
	}

	public override int GetHashCode()
	{
		return base.GetHashCode();
	}

	public virtual bool IsValid()
	{
		// True when any one field passes. The stored channel number is always 0, which passes, so
		// this returns true.
		return IsValidTIMP014D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(_TIMP014D20MicrophoneOUTPUT_CHANNEL.TIMP014D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER)
			|| IsValidID(_TIMP014D20MicrophoneOUTPUT_CHANNEL.ID)
			|| IsValidRmrLabel(_TIMP014D20MicrophoneOUTPUT_CHANNEL.RmrLabel)
			|| IsValidRmrType(_TIMP014D20MicrophoneOUTPUT_CHANNEL.RmrType);
		}

	public virtual void GetEPAConfigString(ref string configString)
	{
		// The prefix is the sub-block number and the ID, so ID 5 gives "3,5,".
		string configBeginning = String.Format("{0},{1},", (ushort)3, ID);

		GetEPAConfigString(configBeginning, ref configString);
	}

    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
			// Appends one CRLF-terminated line, so ID 5 gives "3,5,3,1,0\r\n"; existing text is
			// kept.
			configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)3, 1, TIMP014D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);

    }

	public virtual void GetEPAGroupConfigString(ref string configString)
    {
        // Replaces configString rather than appending, so ID 5 gives "3,5".
        configString = string.Format("{0},{1}", (ushort)3, ID);

    }

    public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
	{
		// Cleared first, so only sub-block 3 with parameter 1 produces "prefix,value"; anything
		// else yields "".
		macrostring = String.Empty;

			if(subBlockNumber == 3)
			{
			  switch(parameterNumber)
			  {
				  case 1://TIMP014D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER
					 macrostring = String.Format("{0},{1}", prefix, TIMP014D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER);
					  break;
			  }
			}
	}

	public virtual void GetEPAPayloadLength(ref string payloadLength)
	{
		// 6 plus 0 gives "6".
		UInt32 payloadLen = TIMP014D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize
							   +ID_MaxParameterSize
								;

		payloadLength = String.Format("{0}", payloadLen);
	}

	public virtual void GetEPACommandPayload(ref string payload)
	{
			// Appends C1Packet's encoding of the channel number, passing the value, the width 6
			// and the digit count of its decimal form, which is 1 for 0.
			payload = payload + C1Packet.ConvertNumberToString(TIMP014D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER, TIMP014D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize, (TIMP014D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER.ToString().Length));
	}

	public virtual void SetEPACommandPayload(string payload)
	{
		// Decoding starts at position 0; bufferIndex is passed by ref, but its final value is not
		// used afterwards.
		int bufferIndex = 0;

			// Convert.ToByte throws OverflowException if the decoded number is outside 0 to 255.
			// An in-range result still goes through the setter, which turns any non-zero value
			// into 0.
			TIMP014D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref bufferIndex, TIMP014D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER_MaxParameterSize));
	}



    #endregion

	#region Public Events

	public virtual event PropertyChangedEventHandler PropertyChanged;
	/// <summary>
	/// With no argument this enables notifications; both the setters and OnPropertyChanged check
	/// the flag.
	/// </summary>
	public virtual void SetSendNotification(bool send = true)
	{
		_SendNotification = send;
	}
	
	#endregion
	#region protected members
	protected bool IsValidTIMP014D20MicrophoneOUTPUT_CHANNEL_OUTPUT_CHANNEL_NUMBER(byte timp014d20microphoneoutput_channel_output_channel_number)
	{
		bool isValid = true;

		// A byte is never below 0 and anything above 0 fails, so 0 is the only accepted value.
		if ((timp014d20microphoneoutput_channel_output_channel_number < 0x0)
			||(timp014d20microphoneoutput_channel_output_channel_number>0x0))
		{
				isValid = false;
		}
		else
		if((timp014d20microphoneoutput_channel_output_channel_number % 1 != 0)    
			&& (timp014d20microphoneoutput_channel_output_channel_number != 0x00))
		{
				isValid = false;
		}
		return isValid;
	}
	protected bool IsValidID(UInt32 id)
	{
		bool isValid = true;

		// Fails only above 0xFFFFFF00, which the ID setter has already clamped away.
		if ((id < 0)
			||(id>0xFFFFFF00))
		{
				isValid = false;
		}
		else
		if((id % 1 != 0)    
			&& (id != 0xFFFFFF00))
		{
				isValid = false;
		}
		return isValid;
	}

	protected bool IsValidRmrLabel(string  rmrlabel)
	{
		bool isValid = true;

		// Null, or a length above 255, fails; "" passes.
		if ((rmrlabel == null)
			||(rmrlabel.Length < 0)
				||(rmrlabel.Length > 0xFF))
		{
				isValid = false;
		}

		return isValid;
	}

	protected bool IsValidRmrType(string  rmrtype)
	{
		bool isValid = true;

		if ((rmrtype == null)
			||(rmrtype.Length < 0)
				||(rmrtype.Length > 0xFF))
		{
				isValid = false;
		}

		return isValid;
	}

	protected virtual void OnPropertyChanged(string name)
    {
        // Raises the event only when there is a subscriber and notifications are enabled.
        if (PropertyChanged != null && _SendNotification)
            PropertyChanged(this, new PropertyChangedEventArgs(name));
    }

	#endregion
};
}
