/*
 * Holds three numeric processing parameters, an ID and two text fields in a private struct, and
 * turns them into the text forms used by the EPA protocol code: config lines, a group line, macro
 * strings and a fixed-width command payload. The numeric setters clamp the incoming value to its
 * range first. Every setter then runs the matching IsValid check and writes to the struct only if
 * that check passes, so a rejected value leaves the old one in place. Setters raise
 * PropertyChanged unless SetSendNotification(false) has been called. GetEPACommandPayload and
 * SetEPACommandPayload must agree on field order and widths, and both take the widths from the
 * static MaxParameterSize values.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Linq;
using PelreTix;
namespace EPATimpProtocol_V8
{
 public class CTIMP018ProcessingFBE_NODE_5 : System.ComponentModel.INotifyPropertyChanged
 {
 	protected List<XElement> _UnknownNodes = new List<XElement>();
	protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
	protected bool _SendNotification = true;
	/// <summary>
	/// The struct's strings are set to empty before SetDefaultValues runs, so they never start as
	/// null. SetDefaultValues then goes through the public setters, so its values are clamped and
	/// validated like any other assignment.
	/// </summary>
	public CTIMP018ProcessingFBE_NODE_5()
	{
		_TIMP018ProcessingFBE_NODE_5.RmrLabel = string.Empty;
		_TIMP018ProcessingFBE_NODE_5.RmrType = string.Empty;
		SetDefaultValues();
	}

	/// <summary>
	/// Copies through the public setters after the defaults are applied, so the source's values
	/// pass through the same clamping and validation. A null source throws NullReferenceException
	/// on the first property read.
	/// </summary>
	public CTIMP018ProcessingFBE_NODE_5(CTIMP018ProcessingFBE_NODE_5 timp018processingfbe_node_5)
		: this()
	{
		SetValues(timp018processingfbe_node_5);
	}
	~CTIMP018ProcessingFBE_NODE_5()
	{
	}
	public decimal TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_FCY
	{
		get { return _TIMP018ProcessingFBE_NODE_5.TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_FCY; }
		// Clamps to 20..20000 first, and the validity check also requires a whole multiple of
		// 0.01. For example, 20.005 scaled by 1000 gives 20005, which is not divisible by 10, so
		// the assignment is ignored and the old value stays. The change event fires even when
		// nothing was stored.
		set
		{
			if (value != _TIMP018ProcessingFBE_NODE_5.TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_FCY)
			{
				decimal timp018processingfbe_node_5_fbe_node_5_fcy = value;
				if (timp018processingfbe_node_5_fbe_node_5_fcy > 20000000m / 1000m) { timp018processingfbe_node_5_fbe_node_5_fcy = 20000000m / 1000m; }
				if (timp018processingfbe_node_5_fbe_node_5_fcy < 20000m / 1000m) { timp018processingfbe_node_5_fbe_node_5_fcy = 20000m / 1000m; }
				if (IsValidTIMP018ProcessingFBE_NODE_5_FBE_NODE_5_FCY(timp018processingfbe_node_5_fbe_node_5_fcy))
				{
					_TIMP018ProcessingFBE_NODE_5.TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_FCY = timp018processingfbe_node_5_fbe_node_5_fcy;
				}
			}
			if (_SendNotification == true)
				OnPropertyChanged("TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_FCY");
		}
	}

	public byte TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_Q
	{
		get { return _TIMP018ProcessingFBE_NODE_5.TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_Q; }
		// After clamping to 5..10, only 5 and 10 pass the validity check. Setting 7 keeps the
		// previous value, while 3 becomes 5 and 200 becomes 10.
		set
		{
			if (value != _TIMP018ProcessingFBE_NODE_5.TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_Q)
			{
				byte timp018processingfbe_node_5_fbe_node_5_q = value;
				if (timp018processingfbe_node_5_fbe_node_5_q > 10) { timp018processingfbe_node_5_fbe_node_5_q = 10; }
				if (timp018processingfbe_node_5_fbe_node_5_q < 5) { timp018processingfbe_node_5_fbe_node_5_q = 5; }
				if (IsValidTIMP018ProcessingFBE_NODE_5_FBE_NODE_5_Q(timp018processingfbe_node_5_fbe_node_5_q))
				{
					_TIMP018ProcessingFBE_NODE_5.TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_Q = timp018processingfbe_node_5_fbe_node_5_q;
				}
			}
			if (_SendNotification == true)
				OnPropertyChanged("TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_Q");
		}
	}

	public short TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH
	{
		get { return _TIMP018ProcessingFBE_NODE_5.TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH; }
		// Clamping keeps the value in -12..-3, where only -12, -9, -6 and -3 pass the step-of-3
		// check. For -5, (-5 + 12) % 3 = 1, so it is rejected; -20 is raised to -12 and stored.
		set
		{
			if (value != _TIMP018ProcessingFBE_NODE_5.TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH)
			{
				short timp018processingfbe_node_5_fbe_node_5_depth = value;
				if (timp018processingfbe_node_5_fbe_node_5_depth > -3) { timp018processingfbe_node_5_fbe_node_5_depth = -3; }
				if (timp018processingfbe_node_5_fbe_node_5_depth < -12) { timp018processingfbe_node_5_fbe_node_5_depth = -12; }
				if (IsValidTIMP018ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH(timp018processingfbe_node_5_fbe_node_5_depth))
				{
					_TIMP018ProcessingFBE_NODE_5.TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH = timp018processingfbe_node_5_fbe_node_5_depth;
				}
			}
			if (_SendNotification == true)
				OnPropertyChanged("TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH");
		}
	}

	public uint ID
	{
		get { return _TIMP018ProcessingFBE_NODE_5.ID; }
		// Values above 4294967040 are lowered to that limit. Every uint from 0 up to it passes
		// IsValidID, so any other value is stored as given.
		set
		{
			if (value != _TIMP018ProcessingFBE_NODE_5.ID)
			{
				uint id = value;
				if (id > 4294967040) { id = 4294967040; }
				if (id < 0) { id = 0; }
				if (IsValidID(id))
				{
					_TIMP018ProcessingFBE_NODE_5.ID = id;
				}
			}
			if (_SendNotification == true)
				OnPropertyChanged("ID");
		}
	}

	public string RmrLabel
	{
		get { return _TIMP018ProcessingFBE_NODE_5.RmrLabel; }
		// Unlike the numeric setters, no clamping happens here: a null value or one longer than
		// 255 characters is simply not stored.
		set
		{
			if (value != _TIMP018ProcessingFBE_NODE_5.RmrLabel)
			{
				string rmrlabel = value;
				if (IsValidRmrLabel(rmrlabel))
				{
					_TIMP018ProcessingFBE_NODE_5.RmrLabel = rmrlabel;
				}
			}
			if (_SendNotification == true)
				OnPropertyChanged("RmrLabel");
		}
	}

	public string RmrType
	{
		get { return _TIMP018ProcessingFBE_NODE_5.RmrType; }
		// Same rule as RmrLabel: null or more than 255 characters leaves the stored type
		// unchanged.
		set
		{
			if (value != _TIMP018ProcessingFBE_NODE_5.RmrType)
			{
				string rmrtype = value;
				if (IsValidRmrType(rmrtype))
				{
					_TIMP018ProcessingFBE_NODE_5.RmrType = rmrtype;
				}
			}
			if (_SendNotification == true)
				OnPropertyChanged("RmrType");
		}
	}

	/// <summary>
	/// ParameterNumber values 1 to 3 are the parameter indices written by GetEPAConfigString and
	/// matched in GetEPAMacroString. The MaxParameterSize values give each field's width in the
	/// command payload and sum to the payload length.
	/// </summary>
	public static uint TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_FCY_ParameterNumber => 1;
	public static uint TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_FCY_MaxParameterSize => 10U;
	public static uint TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_FCY_PropertyID => 1289U;
	public static uint TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_Q_ParameterNumber => 2;
	public static uint TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_Q_MaxParameterSize => 3U;
	public static uint TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_Q_PropertyID => 1290U;
	public static uint TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH_ParameterNumber => 3;
	public static uint TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH_MaxParameterSize => 4U;
	public static uint TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH_PropertyID => 1291U;
	/// <summary>
	/// ID, RmrLabel and RmrType have parameter number 0 and size 0, so they add nothing to the
	/// payload length and are not written to the payload.
	/// </summary>
	public static uint ID_ParameterNumber => 0;
	public static uint ID_MaxParameterSize => 0U;
	public static uint ID_PropertyID => 5480U;
	public static uint RmrLabel_ParameterNumber => 0;
	public static uint RmrLabel_MaxParameterSize => 0U;
	public static uint RmrLabel_PropertyID => 65538U;
	public static uint RmrType_ParameterNumber => 0;
	public static uint RmrType_MaxParameterSize => 0U;
	public static uint RmrType_PropertyID => 65539U;
	/// <summary>
	/// The default FCY is 100000 / 100 = 1000, which is inside 20..20000 and a multiple of 0.01. Q
	/// 10 and DEPTH -3 are the upper ends of their ranges. Because the setters are used, each
	/// assignment can raise PropertyChanged.
	/// </summary>
	public virtual void SetDefaultValues()
	{
		TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_FCY = 100000m / 100m;
		TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_Q = 10;
		TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH = -3;
		ID = 0;
		RmrLabel = "";
		RmrType = "";
	}
	/// <summary>
	/// Assigns in field order through the setters, so each value is checked again and a
	/// notification is sent per field.
	/// </summary>
	public void SetValues(CTIMP018ProcessingFBE_NODE_5 timp018processingfbe_node_5)
	{
			TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_FCY = timp018processingfbe_node_5.TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_FCY;
			TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_Q = timp018processingfbe_node_5.TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_Q;
			TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH = timp018processingfbe_node_5.TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH;
			ID = timp018processingfbe_node_5.ID;
			RmrLabel = timp018processingfbe_node_5.RmrLabel;
			RmrType = timp018processingfbe_node_5.RmrType;
	}
	/// <summary>
	/// Compares the stored struct fields directly rather than through the properties, and returns
	/// false for null or any other type.
	/// </summary>
	public override bool Equals(object other)
	{
		return other is CTIMP018ProcessingFBE_NODE_5 &&
				_TIMP018ProcessingFBE_NODE_5.TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_FCY == ((CTIMP018ProcessingFBE_NODE_5)other)._TIMP018ProcessingFBE_NODE_5.TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_FCY &&
				_TIMP018ProcessingFBE_NODE_5.TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_Q == ((CTIMP018ProcessingFBE_NODE_5)other)._TIMP018ProcessingFBE_NODE_5.TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_Q &&
				_TIMP018ProcessingFBE_NODE_5.TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH == ((CTIMP018ProcessingFBE_NODE_5)other)._TIMP018ProcessingFBE_NODE_5.TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH &&
				_TIMP018ProcessingFBE_NODE_5.ID == ((CTIMP018ProcessingFBE_NODE_5)other)._TIMP018ProcessingFBE_NODE_5.ID &&
				_TIMP018ProcessingFBE_NODE_5.RmrLabel == ((CTIMP018ProcessingFBE_NODE_5)other)._TIMP018ProcessingFBE_NODE_5.RmrLabel &&
				_TIMP018ProcessingFBE_NODE_5.RmrType == ((CTIMP018ProcessingFBE_NODE_5)other)._TIMP018ProcessingFBE_NODE_5.RmrType
			 ;
	}
	public override int GetHashCode()
	{
		return base.GetHashCode();
	}

	public virtual bool IsValid()
	{
		return IsValidTIMP018ProcessingFBE_NODE_5_FBE_NODE_5_FCY(_TIMP018ProcessingFBE_NODE_5.TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_FCY) ||
				IsValidTIMP018ProcessingFBE_NODE_5_FBE_NODE_5_Q(_TIMP018ProcessingFBE_NODE_5.TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_Q) ||
				IsValidTIMP018ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH(_TIMP018ProcessingFBE_NODE_5.TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH) ||
				IsValidID(_TIMP018ProcessingFBE_NODE_5.ID) ||
				IsValidRmrLabel(_TIMP018ProcessingFBE_NODE_5.RmrLabel) ||
				IsValidRmrType(_TIMP018ProcessingFBE_NODE_5.RmrType) ||
				false;
	}

	/// <summary>
	/// Builds the line prefix from block number 25 and the ID, then delegates. With ID 7 and the
	/// default Q, the second line appended is 25,7,25,2,10 followed by CRLF.
	/// </summary>
	public virtual void GetEPAConfigString(ref string configString)
	{
		string configBeginning = string.Format("{0},{1},", 25, ID);
		GetEPAConfigString(configBeginning, ref configString);
	}

	public virtual void GetEPAConfigString(string configBeginning, ref string configString)
	{
			// Appends rather than replaces, so callers can collect several blocks into one string.
			// Each line ends with CRLF, and string.Format formats the numbers with the current
			// culture.
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 25, 1, TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_FCY);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 25, 2, TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_Q);
			configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning, 25, 3, TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH);
	}

	public virtual void GetEPAGroupConfigString(ref string configString)
	{
			// Overwrites configString instead of appending, producing only the block number and
			// ID, for example 25,7.
			configString = string.Format("{0},{1}", 25, ID);
	}

	public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
	{
		// Starts empty, so a block other than 25 or a parameter outside 1..3 returns an empty
		// string. With prefix M, block 25 and parameter 3 at the default depth, the result is
		// M,-3.
		macrostring = string.Empty;
		string macrostringprefix = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
		if (subBlockNumber == 25)
		{
			switch (parameterNumber)
			{
				case 1:
					macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_FCY);
					break;
				case 2:
					macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_Q);
					break;
				case 3:
					macrostring = string.Format("{0},{1}", prefix, TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH);
					break;
			}
		}
	}

	public virtual void GetEPAPayloadLength(ref string payloadLength)
	{
		// Sums the field widths: 10 + 3 + 4 + 0 = 17.
		uint payloadLengthTemp = TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_FCY_MaxParameterSize + TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_Q_MaxParameterSize + TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH_MaxParameterSize + ID_MaxParameterSize;
		payloadLength = string.Format("{0}", payloadLengthTemp);
	}

	public virtual void GetEPACommandPayload(ref string payload)
	{
		// Fields are appended in FCY, Q, DEPTH order with their fixed widths and the length of
		// each value's current text. SetEPACommandPayload reads them back in the same order, so
		// the two methods must change together.
		payload = payload + C1Packet.ConvertNumberToString(TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_FCY, TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_FCY_MaxParameterSize, TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_FCY.ToString().Length);
		payload = payload + C1Packet.ConvertNumberToString(TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_Q, TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_Q_MaxParameterSize, TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_Q.ToString().Length);
		payload = payload + C1Packet.ConvertNumberToString(TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH, TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH_MaxParameterSize, TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH.ToString().Length);
	}

	public virtual void SetEPACommandPayload(string payload)
	{
		// One position variable is passed by ref to each read, so the three fields are taken in
		// sequence from the same string.
		int position = 0;
		TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_FCY = C1Packet.ConvertStringToNumber(payload, ref position, TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_FCY_MaxParameterSize);
		// Convert.ToByte and Convert.ToInt16 throw OverflowException for numbers outside their
		// types, before the setters' clamping is reached. Values that fit go through the normal
		// clamp and check.
		TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_Q = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref position, TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_Q_MaxParameterSize));
		TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH = Convert.ToInt16(C1Packet.ConvertStringToNumber(payload, ref position, TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH_MaxParameterSize));
	}
	/// <summary>
	/// Turns off both the setters' notification calls and OnPropertyChanged; calling it with no
	/// argument turns them back on.
	/// </summary>
	public virtual void SetSendNotification(bool send = true)
	{
		_SendNotification = send;
	}
	protected bool IsValidTIMP018ProcessingFBE_NODE_5_FBE_NODE_5_FCY(decimal timp018processingfbe_node_5_fbe_node_5_fcy)
	{
		bool result = true;
		if (Convert.ToInt64(timp018processingfbe_node_5_fbe_node_5_fcy * 1000) < Convert.ToInt64(20000000m / 1000m) || Convert.ToInt64(timp018processingfbe_node_5_fbe_node_5_fcy * 1000) > Convert.ToInt64(20000000000m / 1000m))
		{
			result = false;
		}
		else if (Convert.ToInt64(timp018processingfbe_node_5_fbe_node_5_fcy * 1000) % Convert.ToInt64(10000m / 1000m) != 0 && timp018processingfbe_node_5_fbe_node_5_fcy != 20000000m / 1000m)
		{
			result = false;
		}
		return result;
	}
	protected bool IsValidTIMP018ProcessingFBE_NODE_5_FBE_NODE_5_Q(byte timp018processingfbe_node_5_fbe_node_5_q)
	{
		bool result = true;
		if (timp018processingfbe_node_5_fbe_node_5_q < 5 || timp018processingfbe_node_5_fbe_node_5_q > 10)
		{
			result = false;
		}
		else if ((timp018processingfbe_node_5_fbe_node_5_q - 5) % 5 != 0 && timp018processingfbe_node_5_fbe_node_5_q != 10)
		{
			result = false;
		}
		return result;
	}
	protected bool IsValidTIMP018ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH(short timp018processingfbe_node_5_fbe_node_5_depth)
	{
		bool result = true;
		if (timp018processingfbe_node_5_fbe_node_5_depth < -12 || timp018processingfbe_node_5_fbe_node_5_depth > -3)
		{
			result = false;
		}
		else if ((timp018processingfbe_node_5_fbe_node_5_depth - -12) % 3 != 0 && timp018processingfbe_node_5_fbe_node_5_depth != -3)
		{
			result = false;
		}
		return result;
	}
	protected bool IsValidID(uint id)
	{
		bool result = true;
		if (id < 0 || id > 4294967040)
		{
			result = false;
		}
		else if (id % 1 != 0 && id != 4294967040)
		{
			result = false;
		}
		return result;
	}
	protected bool IsValidRmrLabel(string rmrlabel)
	{
		bool result = true;
		if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
		{
			result = false;
		}
		return result;
	}
	protected bool IsValidRmrType(string rmrtype)
	{
		bool result = true;
		if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
		{
			result = false;
		}
		return result;
	}
		/// <summary>
		/// Raises the event only when a handler is attached and notifications are enabled.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if (PropertyChanged != null && _SendNotification == true)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
	public virtual event PropertyChangedEventHandler PropertyChanged;

	/// <summary>
	/// Backing store for every property: setters write to it only after validation, and the getters
	/// and Equals read it.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
	struct STIMP018ProcessingFBE_NODE_5
	{
		public decimal TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_FCY; // Lenght: 10
		public byte TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_Q; // Lenght: 3
		public short TIMP018ProcessingFBE_NODE_5_FBE_NODE_5_DEPTH; // Lenght: 4
		public uint ID; // ID
		public string RmrLabel; // RmrLabel
		public string RmrType; // RmrType
	}
	/// <summary>
	/// Because this is a value-type field, a new object starts with zero numbers and null strings
	/// until the constructor sets them.
	/// </summary>
	private STIMP018ProcessingFBE_NODE_5 _TIMP018ProcessingFBE_NODE_5;
 };
} // End of namespace EPATimpProtocol_V8
