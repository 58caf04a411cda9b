// Written after CTIMP013ProcessingFBE_NODE_12, the same sub-block of TIMP013; TIMP014's Processing property ids run 177 above TIMP013's.
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using PelreTix;

namespace EPATimpProtocol_V8 {
/// <summary>
///  TimpStreamWriter Writer: TIMP014ProcessingFBE_NODE_12
/// </summary>
public class CTIMP014ProcessingFBE_NODE_12 : INotifyPropertyChanged {

#region Private methods

    /// <summary>
    /// Members are laid out in declaration order with 1-byte packing. The trailing numbers match
    /// the ParameterNumber properties, and 0 marks the members that are not sent as numbered
    /// parameters of sub-block 32.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
    struct STIMP014ProcessingFBE_NODE_12 {
        public decimal FBE_NODE_12_FCY; // 1
        public byte FBE_NODE_12_Q; // 2
        public short FBE_NODE_12_DEPTH; // 3
        public uint ID; // 0
        public string RmrLabel; // 0
        public string RmrType; // 0
    }

#endregion Private methods

#region Variable

	/// <summary>
	/// Single backing store for every property. Setters write into it only after clamping and
	/// validation, while Equals and IsValid read its fields directly rather than through the
	/// properties.
	/// </summary>
	private STIMP014ProcessingFBE_NODE_12 _TIMP014ProcessingFBE_NODE_12;

	protected List<XElement> _UnknownNodes = new List<XElement>();

	protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

	/// <summary>
	/// Checked by each setter and again by OnPropertyChanged, so clearing it silences every
	/// property at once.
	/// </summary>
	protected bool _SendNotification = true; // determines if change-notification-event gets fired
#endregion Variable

#region "Methods"

	/// <summary>
	/// The struct's string members start as null, so they are set to empty first. SetDefaultValues
	/// then resets every property through its setter.
	/// </summary>
	public CTIMP014ProcessingFBE_NODE_12()
	{
		_TIMP014ProcessingFBE_NODE_12.RmrLabel = string.Empty;
		_TIMP014ProcessingFBE_NODE_12.RmrType = string.Empty;
		// SetDefaultValues is virtual, so an override in a derived class runs here, before that
		// class's own constructor body.
		SetDefaultValues();
	}

	/// <summary>
	/// Applies the defaults first, then copies the given instance through the setters. A null
	/// argument throws NullReferenceException inside SetValues.
	/// </summary>
	public CTIMP014ProcessingFBE_NODE_12(CTIMP014ProcessingFBE_NODE_12 timp014processingfbe_node_12)
		: this() 
	{
		SetValues(timp014processingfbe_node_12);
	}

	~CTIMP014ProcessingFBE_NODE_12()
	{
	}

#endregion "Methods"

#region Properties

	/// <summary>
	/// Param_1: Receiver field of bay estuary report node 12 (FCY)
	/// Min Value: 20 
	/// Max Value: 20000 
	/// </summary>
	public decimal FBE_NODE_12_FCY
	{

		get { return _TIMP014ProcessingFBE_NODE_12.FBE_NODE_12_FCY; }

		set
		{
			// Only a changed value is processed. It is clamped to 20..20000 and kept only if
			// IsValidFBE_NODE_12_FCY accepts it. For example, 25000 becomes 20000 and is stored,
			// while 20.005 passes the clamp but fails the 0.01 step check, so the old value stays.
			if (value != _TIMP014ProcessingFBE_NODE_12.FBE_NODE_12_FCY)
			{
				decimal fbe_node_12_fcy = value;
				if (fbe_node_12_fcy > 20000M) fbe_node_12_fcy = 20000M;
				if (fbe_node_12_fcy < 20M) fbe_node_12_fcy = 20M;
				if (IsValidFBE_NODE_12_FCY(fbe_node_12_fcy)) 
                {
					_TIMP014ProcessingFBE_NODE_12.FBE_NODE_12_FCY = fbe_node_12_fcy;
				}
			}
			// Raised whenever notifications are on, even when the value was equal, clamped or
			// rejected. Listeners should therefore read the property back rather than assume their
			// value was stored.
			if (_SendNotification) OnPropertyChanged("FBE_NODE_12_FCY");
	    }
	}

	/// <summary>
	/// Param_2: Receiver field of bay estuary report node 12 (Q)
	/// Min Value: 5 ShortType=1 ShortType=2 5 
	/// Max Value: 10 ShortType=1 ShortType=2 10 
	/// </summary>
	public byte FBE_NODE_12_Q
	{

		get { return _TIMP014ProcessingFBE_NODE_12.FBE_NODE_12_Q; }

		set
		{
			// Clamped to 5..10, then checked for a step of 5 counted from 5, so only 5 and 10 are
			// ever stored. 12 becomes 10, while 7 is rejected and leaves the old value in place.
			if (value != _TIMP014ProcessingFBE_NODE_12.FBE_NODE_12_Q)
			{
				byte fbe_node_12_q = value;
				if (fbe_node_12_q > 10) fbe_node_12_q = 10;
				if (fbe_node_12_q < 5) fbe_node_12_q = 5;
				if (IsValidFBE_NODE_12_Q(fbe_node_12_q)) 
                {
					_TIMP014ProcessingFBE_NODE_12.FBE_NODE_12_Q = fbe_node_12_q;
				}
			}
			if (_SendNotification) OnPropertyChanged("FBE_NODE_12_Q");
	    }
	}

	/// <summary>
	/// Param_3: Receive node 12 sampling depth
	/// Min Value: -12 
	/// Max Value: -3 
	/// </summary>
	public short FBE_NODE_12_DEPTH
	{

		get { return _TIMP014ProcessingFBE_NODE_12.FBE_NODE_12_DEPTH; }

		set
		{
			// Clamped to -12..-3, then checked for a step of 3 counted from -12, so only -12, -9,
			// -6 and -3 are kept. -20 becomes -12, and -7 is rejected because (-7 + 12) % 3 is 2.
			if (value != _TIMP014ProcessingFBE_NODE_12.FBE_NODE_12_DEPTH)
			{
				short fbe_node_12_depth = value;
				if (fbe_node_12_depth > -3) fbe_node_12_depth = -3;
				if (fbe_node_12_depth < -12) fbe_node_12_depth = -12;
				if (IsValidFBE_NODE_12_DEPTH(fbe_node_12_depth)) 
                {
					_TIMP014ProcessingFBE_NODE_12.FBE_NODE_12_DEPTH = fbe_node_12_depth;
				}
			}
			if (_SendNotification) OnPropertyChanged("FBE_NODE_12_DEPTH");
	    }
	}

	/// <summary>
	/// ID: Global key ID (PID)
	/// Min Value: 0 ShortType=1 ShortType=2 0 
	/// Max Value: 4294967040 ShortType=1 ShortType=2 4294967040 
	/// </summary>
	public uint ID
	{

		get { return _TIMP014ProcessingFBE_NODE_12.ID; }

		set
		{
			// Values above 4294967040 are clamped down to it, so 4294967295 is stored as
			// 4294967040. Every value from 0 to that bound passes IsValidID.
			if (value != _TIMP014ProcessingFBE_NODE_12.ID)
			{
				uint id = value;
				if (id > 4294967040u) id = 4294967040u;
				if (id < 0u) id = 0u;
				if (IsValidID(id)) 
                {
					_TIMP014ProcessingFBE_NODE_12.ID = id;
				}
			}
			if (_SendNotification) OnPropertyChanged("ID");
	    }
	}

	public string RmrLabel
	{

		get { return _TIMP014ProcessingFBE_NODE_12.RmrLabel; }

		set
		{
			// Strings are compared by content. Null, or text longer than 255 characters, fails
			// IsValidRmrLabel and leaves the previous label unchanged.
			if (value != _TIMP014ProcessingFBE_NODE_12.RmrLabel)
			{
				string rmrlabel = value;
				if (IsValidRmrLabel(rmrlabel)) 
                {
					_TIMP014ProcessingFBE_NODE_12.RmrLabel = rmrlabel;
				}
			}
			if (_SendNotification) OnPropertyChanged("RmrLabel");
	    }
	}

	public string RmrType
	{

		get { return _TIMP014ProcessingFBE_NODE_12.RmrType; }

		set
		{
			// Same rule as RmrLabel: null or more than 255 characters keeps the previous type.
			if (value != _TIMP014ProcessingFBE_NODE_12.RmrType)
			{
				string rmrtype = value;
				if (IsValidRmrType(rmrtype)) 
                {
					_TIMP014ProcessingFBE_NODE_12.RmrType = rmrtype;
				}
			}
			if (_SendNotification) OnPropertyChanged("RmrType");
	    }
	}

	/// <summary>
	/// ParameterNumber is the index written after sub-block number 32 in config lines and matched
	/// in GetEPAMacroString. MaxParameterSize is the width handed to C1Packet for this field and
	/// its share of GetEPAPayloadLength.
	/// </summary>
	public static uint FBE_NODE_12_FCY_ParameterNumber
	{
		get { return 1u; }
	}

	public static uint FBE_NODE_12_FCY_MaxParameterSize
	{
		get { return 10u; }
	}

	public static uint FBE_NODE_12_FCY_PropertyID
	{
		get { return 956;}
	}

	public static uint FBE_NODE_12_Q_ParameterNumber
	{
		get { return 2u; }
	}

	public static uint FBE_NODE_12_Q_MaxParameterSize
	{
		get { return 3u; }
	}

	public static uint FBE_NODE_12_Q_PropertyID
	{
		get { return 957;}
	}

	public static uint FBE_NODE_12_DEPTH_ParameterNumber
	{
		get { return 3u; }
	}

	public static uint FBE_NODE_12_DEPTH_MaxParameterSize
	{
		get { return 4u; }
	}

	public static uint FBE_NODE_12_DEPTH_PropertyID
	{
		get { return 958;}
	}

	/// <summary>
	/// ID, RmrLabel and RmrType have parameter number 0 and size 0, so they add nothing to the
	/// payload length and are not among the numbered parameters.
	/// </summary>
	public static uint ID_ParameterNumber
	{
		get { return 0u; }
	}

	public static uint ID_MaxParameterSize
	{
		get { return 0u; }
	}

	public static uint ID_PropertyID
	{
		get { return 5480;}
	}

	public static uint RmrLabel_ParameterNumber
	{
		get { return 0u; }
	}

	public static uint RmrLabel_MaxParameterSize
	{
		get { return 0u; }
	}

	public static uint RmrLabel_PropertyID
	{
		get { return 65538;}
	}

	public static uint RmrType_ParameterNumber
	{
		get { return 0u; }
	}

	public static uint RmrType_MaxParameterSize
	{
		get { return 0u; }
	}

	public static uint RmrType_PropertyID
	{
		get { return 65539;}
	}
#endregion Properties

#region Methods

	/// <summary>
	/// Assigns through the setters, so each default is clamped and validated like any other input
	/// and raises PropertyChanged while notifications are on. 1000.00 passes the FCY check because
	/// 1000000 is a multiple of 10.
	/// </summary>
	public virtual void SetDefaultValues()
	{
		FBE_NODE_12_FCY = 1000.00M;
		FBE_NODE_12_Q = 10;
		FBE_NODE_12_DEPTH = -3;
		ID = 0u;
		RmrLabel = "";
		RmrType = "";
	}

	/// <summary>
	/// Copies through the setters in declaration order. The source's values already passed the same
	/// checks, so they are stored unchanged.
	/// </summary>
	public void SetValues(CTIMP014ProcessingFBE_NODE_12 timp014processingfbe_node_12)
	{
		FBE_NODE_12_FCY = timp014processingfbe_node_12.FBE_NODE_12_FCY;
		FBE_NODE_12_Q = timp014processingfbe_node_12.FBE_NODE_12_Q;
		FBE_NODE_12_DEPTH = timp014processingfbe_node_12.FBE_NODE_12_DEPTH;
		ID = timp014processingfbe_node_12.ID;
		RmrLabel = timp014processingfbe_node_12.RmrLabel;
		RmrType = timp014processingfbe_node_12.RmrType;
	}

	public override bool Equals(object other)
	{
		if (!(other is CTIMP014ProcessingFBE_NODE_12))
		{
			return false;
		}
		// Compares field by field. Decimal == compares numeric value, so an FCY of 1000.0 equals
		// one of 1000.00, and strings compare by content.
		return (_TIMP014ProcessingFBE_NODE_12.FBE_NODE_12_FCY == ((CTIMP014ProcessingFBE_NODE_12)other)._TIMP014ProcessingFBE_NODE_12.FBE_NODE_12_FCY &&
			_TIMP014ProcessingFBE_NODE_12.FBE_NODE_12_Q == ((CTIMP014ProcessingFBE_NODE_12)other)._TIMP014ProcessingFBE_NODE_12.FBE_NODE_12_Q &&
			_TIMP014ProcessingFBE_NODE_12.FBE_NODE_12_DEPTH == ((CTIMP014ProcessingFBE_NODE_12)other)._TIMP014ProcessingFBE_NODE_12.FBE_NODE_12_DEPTH &&
			_TIMP014ProcessingFBE_NODE_12.ID == ((CTIMP014ProcessingFBE_NODE_12)other)._TIMP014ProcessingFBE_NODE_12.ID &&
			_TIMP014ProcessingFBE_NODE_12.RmrLabel == ((CTIMP014ProcessingFBE_NODE_12)other)._TIMP014ProcessingFBE_NODE_12.RmrLabel &&
			_TIMP014ProcessingFBE_NODE_12.RmrType == ((CTIMP014ProcessingFBE_NODE_12)other)._TIMP014ProcessingFBE_NODE_12.RmrType);
	}

	public override int GetHashCode()
	{
		return base.GetHashCode();
	}

	/// <summary>
	/// Indicates if any value in the collection is valid.
	/// </summary>
	public virtual bool IsValid()
	{
		// The || chain stops at the first field that passes, so the result is false only when
		// every field fails its check.
		return(
			IsValidFBE_NODE_12_FCY(_TIMP014ProcessingFBE_NODE_12.FBE_NODE_12_FCY) ||
			IsValidFBE_NODE_12_Q(_TIMP014ProcessingFBE_NODE_12.FBE_NODE_12_Q) ||
			IsValidFBE_NODE_12_DEPTH(_TIMP014ProcessingFBE_NODE_12.FBE_NODE_12_DEPTH) ||
			IsValidID(_TIMP014ProcessingFBE_NODE_12.ID) ||
			IsValidRmrLabel(_TIMP014ProcessingFBE_NODE_12.RmrLabel) ||
			IsValidRmrType(_TIMP014ProcessingFBE_NODE_12.RmrType));
	}

	public virtual void GetEPAConfigString(ref string configString)
	{
		// Builds a prefix of sub-block 32 and the ID, each followed by a comma. With ID 5 the
		// prefix is "32,5,", and the first line produced is "32,5,32,1,1000.00" followed by CR LF.
		string configBeginning = string.Format("{0},{1},", (ushort)(32), ID);
		GetEPAConfigString(configBeginning, ref configString);
	}

	/// <summary>
	/// Creates the epa-config-string of CTIMP014ProcessingFBE_NODE_12-Params.
	/// </summary>
	public virtual void GetEPAConfigString(string configBeginning, ref string configString)
	{
		// Appends to whatever configString already holds: one CR LF terminated line per numbered
		// parameter, in order 1 to 3. The decimal FCY keeps its scale when formatted.
		configString += string.Format("{0}{1},{2},{3}", configBeginning, (ushort)(32), (ushort)1, FBE_NODE_12_FCY)+ "\r\n";
		configString += string.Format("{0}{1},{2},{3}", configBeginning, (ushort)(32), (ushort)2, FBE_NODE_12_Q)+ "\r\n";
		configString += string.Format("{0}{1},{2},{3}", configBeginning, (ushort)(32), (ushort)3, FBE_NODE_12_DEPTH)+ "\r\n";
	}

	/// <summary>
	/// Creates the epa-config-string of only the group-information (first line of the complete info).
	/// </summary>
	public virtual void GetEPAGroupConfigString(ref string configString)
	{
		// Unlike GetEPAConfigString, this replaces configString instead of appending. With ID 5
		// the result is "32,5", with no line ending.
		configString = string.Format("{0},{1}", (ushort)(32), ID); 
	}

	/// <summary>
	/// Creates the epa-macro-string of CTIMP014ProcessingFBE_NODE_12-Params.
	/// </summary>
	public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
	{
		// Cleared first, so a sub-block other than 32, or a parameter number outside 1..3, returns
		// an empty string. With prefix "P" and parameter 2 holding Q 10, the result is "P,10".
		macrostring = string.Empty;
		if (subBlockNumber == 32u)
		{
			switch (parameterNumber)
			{
				case 1u:
					macrostring = string.Format("{0},{1}", prefix, FBE_NODE_12_FCY);
					break;
				case 2u:
					macrostring = string.Format("{0},{1}", prefix, FBE_NODE_12_Q);
					break;
				case 3u:
					macrostring = string.Format("{0},{1}", prefix, FBE_NODE_12_DEPTH);
					break;
			}
		}
	}

	public virtual void GetEPAPayloadLength(ref string payloadLength)
	{
		// Sums the field widths, 10 + 3 + 4 + 0 = 17, and returns the text "17".
		uint len = FBE_NODE_12_FCY_MaxParameterSize +
			FBE_NODE_12_Q_MaxParameterSize +
			FBE_NODE_12_DEPTH_MaxParameterSize +
			ID_MaxParameterSize;
		payloadLength = string.Format("{0}", len);
	}

	public virtual void GetEPACommandPayload(ref string payload)
	{
		// Appends the three numbered fields in parameter order, passing each field's width and the
		// length of its default text form to C1Packet. SetEPACommandPayload must read them back in
		// this same order.
		payload += C1Packet.ConvertNumberToString(FBE_NODE_12_FCY, FBE_NODE_12_FCY_MaxParameterSize, FBE_NODE_12_FCY.ToString().Length);
		payload += C1Packet.ConvertNumberToString(FBE_NODE_12_Q, FBE_NODE_12_Q_MaxParameterSize, FBE_NODE_12_Q.ToString().Length);
		payload += C1Packet.ConvertNumberToString(FBE_NODE_12_DEPTH, FBE_NODE_12_DEPTH_MaxParameterSize, FBE_NODE_12_DEPTH.ToString().Length);
	}

	public virtual void SetEPACommandPayload(string payload)
	{
		// startIndex is shared by ref across the three reads, so they walk the payload in order.
		// Decoded values pass through the setters: an out-of-range number is clamped, and an
		// off-step one such as a Q of 7 is dropped, keeping the old value.
		int startIndex = 0;
		FBE_NODE_12_FCY = C1Packet.ConvertStringToNumber(payload, ref startIndex, FBE_NODE_12_FCY_MaxParameterSize);
		// Convert.ToByte and Convert.ToInt16 throw OverflowException when the parsed number lies
		// outside 0..255 or -32768..32767, before any clamping in the setters can apply.
		FBE_NODE_12_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref startIndex, FBE_NODE_12_Q_MaxParameterSize));
		FBE_NODE_12_DEPTH = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref startIndex, FBE_NODE_12_DEPTH_MaxParameterSize));
	}

	/// <summary>
	/// Enables and Disables the notification event - should be used only if setting
	/// parameters is NOT done using any UI.
	/// In that case the notification feature can be useful.
	/// Default: Notification is enabled 
	/// </summary>
	/// <param name="send">=true means Notification enabled, =false means disabled</param>
	public virtual void SetSendNotification(bool send = true)
	{
		// Affects later assignments only; no event is replayed for changes made while it was off.
		_SendNotification = send;
	}

	protected bool IsValidFBE_NODE_12_FCY(decimal fbe_node_12_fcy)
	{
		bool isValid = true;

		// Works in thousandths: Convert.ToInt64 rounds value * 1000 to a whole number, so
		// 20..20000 becomes 20000..20000000, and the step test needs a multiple of 10 (two decimal
		// places). 1234.56 gives 1234560 and passes; 1234.565 gives 1234565 and fails.
		if (Convert.ToInt64(fbe_node_12_fcy * 1000M) < Convert.ToInt64(20000M) ||
			Convert.ToInt64(fbe_node_12_fcy * 1000M) > Convert.ToInt64(20000000M))
		{
			isValid = false;
		}
		else
		{
			if ((Convert.ToInt64(fbe_node_12_fcy * 1000M) % Convert.ToInt64(10M)) != 0)
			{
				if (fbe_node_12_fcy != 20000M)
				{
					isValid = false;
				}
			}
		}
		return isValid;
	}

	protected bool IsValidFBE_NODE_12_Q(byte fbe_node_12_q)
	{
		bool isValid = true;

		if (fbe_node_12_q < 5 ||
			fbe_node_12_q > 10)
		{
			isValid = false;
		}
		else
		{
			// Within 5..10, (q - 5) % 5 is zero only for 5 and 10, and the upper bound 10 is also
			// exempted explicitly.
			if ((fbe_node_12_q-5) % 5 != 0)
			{
				if (fbe_node_12_q != 10)
				{
					isValid = false;
				}
			}
		}
		return isValid;
	}

	protected bool IsValidFBE_NODE_12_DEPTH(short fbe_node_12_depth)
	{
		bool isValid = true;

		if (fbe_node_12_depth < -12 ||
			fbe_node_12_depth > -3)
		{
			isValid = false;
		}
		else
		{
			// Counts steps of 3 upward from -12. For -7 the remainder is 2, so it fails, while -3
			// is both on-step and the exempt maximum.
			if ((fbe_node_12_depth-(-12)) % 3 != 0)
			{
				if (fbe_node_12_depth != -3)
				{
					isValid = false;
				}
			}
		}
		return isValid;
	}

	protected bool IsValidID(uint id)
	{
		bool isValid = true;

		if (id < 0 ||
			id > 4294967040)
		{
			isValid = false;
		}
		else
		{
			if ((id - 0) % 1 != 0)
			{
				if (id != 4294967040)
				{
					isValid = false;
				}
			}
		}
		return isValid;
	}

	protected bool IsValidRmrLabel(string rmrlabel)
	{
		bool isValid = true;

		// A label passes when it is not null and has at most 255 characters; the empty string
		// passes.
		if (rmrlabel == null ||
			rmrlabel.Length < 0 ||
			rmrlabel.Length > 255)
		{
			isValid = false;
		}
		return isValid;
	}

	protected bool IsValidRmrType(string rmrtype)
	{
		bool isValid = true;

		if (rmrtype == null ||
			rmrtype.Length < 0 ||
			rmrtype.Length > 255)
		{
			isValid = false;
		}
		return isValid;
	}

	public virtual event PropertyChangedEventHandler PropertyChanged;

	// Create the OnPropertyChanged method to raise the event
	protected virtual void OnPropertyChanged(string name)
	{
		// The flag is checked again here, so direct calls and overrides also respect
		// SetSendNotification. Nothing happens when there are no subscribers.
		if ((this.PropertyChanged != null) && _SendNotification)
			this.PropertyChanged(this, new PropertyChangedEventArgs(name));
	}

#endregion Methods

} // class CTIMP014ProcessingFBE_NODE_12
} // namespace EPATimpProtocol_V8
