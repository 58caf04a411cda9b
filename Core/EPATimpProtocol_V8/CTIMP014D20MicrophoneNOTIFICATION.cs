/*
 * Holds one settings block of three text parameters plus an ID and two Rmr strings in a private
 * struct. Each field is reached through a property setter that validates the value and can raise
 * PropertyChanged. The GetEPA methods read those properties to build comma-separated config lines,
 * a group header, single-parameter macro strings and a concatenated payload, all tagged with
 * sub-block number 7. The static ParameterNumber, MaxParameterSize and PropertyID members describe
 * each field to those builders. Validation, clamping and notification all happen inside the
 * setters, so SetDefaultValues, SetValues and the copy constructor get the same checks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Linq;

namespace EPATimpProtocol_V8{
public class CTIMP014D20MicrophoneNOTIFICATION : INotifyPropertyChanged{
    /// <summary>
    /// Backing store for every property. The getters read it directly, and the only writes to it
    /// are the setter assignments that pass validation, plus the empty-string setup in the
    /// constructor.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
	private struct STIMP014D20MicrophoneNOTIFICATION{
		public string TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW;
		public string TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW;
		public string TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF;
		public UInt32 ID;
		public string RmrLabel;
		public string RmrType;
	}

	#region Private Members
	private STIMP014D20MicrophoneNOTIFICATION _TIMP014D20MicrophoneNOTIFICATION;
    protected List<XElement> _UnknownNodes = new List<XElement>();
	protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
	/// <summary>
	/// When false, no setter raises PropertyChanged; SetSendNotification is the only method that
	/// changes it.
	/// </summary>
	protected bool _SendNotification = true;
	#endregion

    #region Constructor
	public CTIMP014D20MicrophoneNOTIFICATION()
	{
	// The struct's string fields would otherwise start as null. Setting them to empty first means
	// the "" assignments in SetDefaultValues match the stored value and skip validation, though
	// they still raise PropertyChanged.
	_TIMP014D20MicrophoneNOTIFICATION.TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW = System.String.Empty;
	_TIMP014D20MicrophoneNOTIFICATION.TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW = System.String.Empty;
	_TIMP014D20MicrophoneNOTIFICATION.TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF = System.String.Empty;
	_TIMP014D20MicrophoneNOTIFICATION.RmrLabel = System.String.Empty;
	_TIMP014D20MicrophoneNOTIFICATION.RmrType = System.String.Empty;
        // SetDefaultValues is virtual and is called here, so an override runs before the body of
        // any derived constructor.
        SetDefaultValues();
    }

    public CTIMP014D20MicrophoneNOTIFICATION(CTIMP014D20MicrophoneNOTIFICATION timp014d20microphonenotification)
        :this()
    {
        // Runs after the default constructor, so every field is first defaulted and then
        // overwritten through the setters; a null argument throws NullReferenceException on the
        // first property read.
        SetValues( timp014d20microphonenotification);
    }

    ~CTIMP014D20MicrophoneNOTIFICATION() { }
    #endregion

    #region Public Properties

	public string TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW
	{
		get { return _TIMP014D20MicrophoneNOTIFICATION.TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW; }
		set
		{
			// A value is stored only if it differs from the current one and passes its validator;
			// a rejected value is dropped without error. When notifications are on,
			// PropertyChanged is raised afterwards in every case, even when nothing was stored.
			if(value != _TIMP014D20MicrophoneNOTIFICATION.TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW)
			{
				var v = value;
			if (IsValidTIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW( v))
			{
				_TIMP014D20MicrophoneNOTIFICATION.TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW = v;
			}

			}
			if(_SendNotification)
			    OnPropertyChanged("TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW");
                
		}
	}

	public string TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW
	{
		get { return _TIMP014D20MicrophoneNOTIFICATION.TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW; }
		set
		{
			if(value != _TIMP014D20MicrophoneNOTIFICATION.TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW)
			{
				var v = value;
			if (IsValidTIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW( v))
			{
				_TIMP014D20MicrophoneNOTIFICATION.TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW = v;
			}

			}
			if(_SendNotification)
			    OnPropertyChanged("TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW");
                
		}
	}

	public string TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF
	{
		get { return _TIMP014D20MicrophoneNOTIFICATION.TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF; }
		set
		{
			if(value != _TIMP014D20MicrophoneNOTIFICATION.TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF)
			{
				var v = value;
			if (IsValidTIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF( v))
			{
				_TIMP014D20MicrophoneNOTIFICATION.TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF = v;
			}

			}
			if(_SendNotification)
			    OnPropertyChanged("TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF");
                
		}
	}

	public UInt32 ID
	{
		get { return _TIMP014D20MicrophoneNOTIFICATION.ID; }
		set
		{
			if(value != _TIMP014D20MicrophoneNOTIFICATION.ID)
			{
				var v = value;
			// Out-of-range IDs are clamped rather than rejected, so setting 0xFFFFFFFF stores
			// 0xFFFFFF00.
			if (v > 0xFFFFFF00)
				v = 0xFFFFFF00;
			if (v < 0)
				v = 0;
			// After clamping, IsValidID accepts every remaining value, so any ID that differs from
			// the stored one is stored.
			if (IsValidID( v))
			{
				_TIMP014D20MicrophoneNOTIFICATION.ID = v;
			}

			}
			if(_SendNotification)
			    OnPropertyChanged("ID");
                
		}
	}

	public  string RmrLabel
	{
		get { return _TIMP014D20MicrophoneNOTIFICATION.RmrLabel; }
		set
		{
			if(value != _TIMP014D20MicrophoneNOTIFICATION.RmrLabel)
			{
				var v = value;
			if (IsValidRmrLabel( v))
			{
				_TIMP014D20MicrophoneNOTIFICATION.RmrLabel = v;
			}

			}
			if(_SendNotification)
			    OnPropertyChanged("RmrLabel");
                
		}
	}

	public  string RmrType
	{
		get { return _TIMP014D20MicrophoneNOTIFICATION.RmrType; }
		set
		{
			if(value != _TIMP014D20MicrophoneNOTIFICATION.RmrType)
			{
				var v = value;
			if (IsValidRmrType( v))
			{
				_TIMP014D20MicrophoneNOTIFICATION.RmrType = v;
			}

			}
			if(_SendNotification)
			    OnPropertyChanged("RmrType");
                
		}
	}



	/// <summary>
	/// ParameterNumber values 1, 2 and 3 match the parameter index that GetEPAConfigString writes
	/// and that GetEPAMacroString switches on; MaxParameterSize feeds GetEPAPayloadLength.
	/// </summary>
	public static UInt32 TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW_ParameterNumber
	{
		get { return 1; }
	}

	public static UInt32 TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW_MaxParameterSize
	{
		get { return 0; }
	}

	public static UInt32 TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW_PropertyID
	{
		get { return 2116; }
	}
	public static UInt32 TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW_ParameterNumber
	{
		get { return 2; }
	}

	public static UInt32 TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW_MaxParameterSize
	{
		get { return 0; }
	}

	public static UInt32 TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW_PropertyID
	{
		get { return 2117; }
	}
	public static UInt32 TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF_ParameterNumber
	{
		get { return 3; }
	}

	public static UInt32 TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF_MaxParameterSize
	{
		get { return 0; }
	}

	public static UInt32 TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF_PropertyID
	{
		get { return 2118; }
	}

		/// <summary>
		/// ID, RmrLabel and RmrType have parameter number 0, and none of them is written as a
		/// parameter line by the config or macro builders.
		/// </summary>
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
	/// Assigns through the public setters, so each default is validated and raises its own
	/// PropertyChanged when notifications are enabled.
	/// </summary>
	public virtual void SetDefaultValues()
	{
		TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW = @"";
		TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW = @"";
		TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF = @"";
		ID = 0;
		RmrLabel =@"";
		RmrType =@"";
	}

	/// <summary>
	/// Unlike Equals, this reads and writes through properties, so every copied field is
	/// revalidated and raises PropertyChanged.
	/// </summary>
	public void SetValues(CTIMP014D20MicrophoneNOTIFICATION timp014d20microphonenotification)
	{
		TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW = timp014d20microphonenotification.TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW;
		TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW = timp014d20microphonenotification.TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW;
		TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF = timp014d20microphonenotification.TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF;
		ID = timp014d20microphonenotification.ID;
		RmrLabel= timp014d20microphonenotification.RmrLabel;
		RmrType= timp014d20microphonenotification.RmrType;
	}

	public override bool Equals(object other)
	{
		// Compares the private struct fields of both objects; strings compare by content with ==,
		// and null or any other type gives false.
		return other is CTIMP014D20MicrophoneNOTIFICATION 
			&& _TIMP014D20MicrophoneNOTIFICATION.TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW == ((CTIMP014D20MicrophoneNOTIFICATION)other)._TIMP014D20MicrophoneNOTIFICATION.TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW
			&& _TIMP014D20MicrophoneNOTIFICATION.TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW == ((CTIMP014D20MicrophoneNOTIFICATION)other)._TIMP014D20MicrophoneNOTIFICATION.TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW
			&& _TIMP014D20MicrophoneNOTIFICATION.TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF == ((CTIMP014D20MicrophoneNOTIFICATION)other)._TIMP014D20MicrophoneNOTIFICATION.TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF
			&& _TIMP014D20MicrophoneNOTIFICATION.ID == ((CTIMP014D20MicrophoneNOTIFICATION)other)._TIMP014D20MicrophoneNOTIFICATION.ID
			&& _TIMP014D20MicrophoneNOTIFICATION.RmrLabel == ((CTIMP014D20MicrophoneNOTIFICATION)other)._TIMP014D20MicrophoneNOTIFICATION.RmrLabel
			&& _TIMP014D20MicrophoneNOTIFICATION.RmrType == ((CTIMP014D20MicrophoneNOTIFICATION)other)._TIMP014D20MicrophoneNOTIFICATION.RmrType;
	}

	public override int GetHashCode()
	{
		return base.GetHashCode();
	}

	public virtual bool IsValid()
	{
		// Fields are joined with ||, so the result is true as soon as any one field passes. ID is
		// only stored after IsValidID passes and starts at 0, which also passes, so the ID term
		// alone makes this true.
		return IsValidTIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW(_TIMP014D20MicrophoneNOTIFICATION.TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW)
			|| IsValidTIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW(_TIMP014D20MicrophoneNOTIFICATION.TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW)
			|| IsValidTIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF(_TIMP014D20MicrophoneNOTIFICATION.TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF)
			|| IsValidID(_TIMP014D20MicrophoneNOTIFICATION.ID)
			|| IsValidRmrLabel(_TIMP014D20MicrophoneNOTIFICATION.RmrLabel)
			|| IsValidRmrType(_TIMP014D20MicrophoneNOTIFICATION.RmrType);
		}

	public virtual void GetEPAConfigString(ref string configString)
	{
		// The prefix is the sub-block number followed by the ID, so ID 5 gives "7,5,".
		string configBeginning = String.Format("{0},{1},", (ushort)7, ID);

		GetEPAConfigString(configBeginning, ref configString);
	}

    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
			// Appends one CRLF-terminated line per parameter in the form prefix, block, parameter
			// number, value. With prefix "7,5," and an empty value, the first line is
			// "7,5,7,1,\r\n". Existing text is kept, and a null configString concatenates as
			// empty.
			configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, 1, TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW);
			configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, 2, TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW);
			configString = configString + String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)7, 3, TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF);

    }

	public virtual void GetEPAGroupConfigString(ref string configString)
    {
        // Overwrites configString instead of appending to it, so ID 5 gives "7,5".
        configString = string.Format("{0},{1}", (ushort)7, ID);

    }

    public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
	{
		// Cleared first, so a sub-block other than 7, or a parameter outside 1 to 3, leaves an
		// empty string.
		macrostring = String.Empty;

			if(subBlockNumber == 7)
			{
			  switch(parameterNumber)
			  {
				  case 1://TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW
					 // Result is the prefix, a comma and the value, so prefix "P" with an empty
					 // value gives "P,".
					 macrostring = String.Format("{0},{1}", prefix, TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW);
					  break;
				  case 2://TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW
					 macrostring = String.Format("{0},{1}", prefix, TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW);
					  break;
				  case 3://TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF
					 macrostring = String.Format("{0},{1}", prefix, TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF);
					  break;
			  }
			}
	}

	public virtual void GetEPAPayloadLength(ref string payloadLength)
	{
		// Sums four MaxParameterSize values that are each 0, so the reported length is "0".
		UInt32 payloadLen = TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW_MaxParameterSize
							   +TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW_MaxParameterSize
							   +TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF_MaxParameterSize
							   +ID_MaxParameterSize
								;

		payloadLength = String.Format("{0}", payloadLen);
	}

	public virtual void GetEPACommandPayload(ref string payload)
	{
			// The three values are appended back to back, with no separator or length field
			// between them.
			payload = payload + TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW;
			payload = payload + TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW;
			payload = payload + TIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF;
	}

	public virtual void SetEPACommandPayload(string payload)
	{
	}



    #endregion

	#region Public Events

	public virtual event PropertyChangedEventHandler PropertyChanged;
	/// <summary>
	/// With no argument this turns notifications on. The flag is checked both in each setter and
	/// again in OnPropertyChanged.
	/// </summary>
	public virtual void SetSendNotification(bool send = true)
	{
		_SendNotification = send;
	}
	
	#endregion
	#region protected members
	protected bool IsValidTIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_BATT_LOW(string timp014d20microphonenotification_notification_batt_low)
	{
		bool isValid = true;

		// Null fails, and any length above zero fails, so only "" passes. For example, "x" has
		// length 1 and is rejected.
		if ((timp014d20microphonenotification_notification_batt_low == null)
			||(timp014d20microphonenotification_notification_batt_low.Length < 0)
				||(timp014d20microphonenotification_notification_batt_low.Length > 0))
		{
				isValid = false;
		}

		return isValid;
	}
	/// <summary>
	/// Same rule as the BATT_LOW validator: only the empty string passes.
	/// </summary>
	protected bool IsValidTIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_SIGNAL_LOW(string timp014d20microphonenotification_notification_signal_low)
	{
		bool isValid = true;

		if ((timp014d20microphonenotification_notification_signal_low == null)
			||(timp014d20microphonenotification_notification_signal_low.Length < 0)
				||(timp014d20microphonenotification_notification_signal_low.Length > 0))
		{
				isValid = false;
		}

		return isValid;
	}
	/// <summary>
	/// Same rule again: only the empty string passes.
	/// </summary>
	protected bool IsValidTIMP014D20MicrophoneNOTIFICATION_NOTIFICATION_TX_OFF(string timp014d20microphonenotification_notification_tx_off)
	{
		bool isValid = true;

		if ((timp014d20microphonenotification_notification_tx_off == null)
			||(timp014d20microphonenotification_notification_tx_off.Length < 0)
				||(timp014d20microphonenotification_notification_tx_off.Length > 0))
		{
				isValid = false;
		}

		return isValid;
	}
	protected bool IsValidID(UInt32 id)
	{
		bool isValid = true;

		// Fails only for values above 0xFFFFFF00. The ID setter clamps before it calls this, so
		// from the setter this always returns true.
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

		// Null, or more than 255 characters, fails; the empty string passes.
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
        // Fires only when there is at least one subscriber and notifications are enabled, so a
        // subclass that calls this directly also honours the flag.
        if (PropertyChanged != null && _SendNotification)
            PropertyChanged(this, new PropertyChangedEventArgs(name));
    }

	#endregion
};
}
