/*
 * Keeps one serial-number string, a numeric ID and two label/type strings in a private struct, and
 * exposes them through properties that check each value and raise PropertyChanged. A setter stores
 * a value only if it differs from the current one and passes its IsValid check, but it raises the
 * notification whenever _SendNotification is true, even if the value was unchanged or rejected.
 * The constructors, SetDefaultValues and SetValues all assign through these setters, so the same
 * checks apply. The EPA methods build comma-separated config strings from the ID and exchange the
 * serial number as a 32-character command payload.
 */
using System;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace EPATimpProtocol_V8
{
	public class CTIMP017Bma360_Voice_LiftEXP : System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Sequential layout with Pack = 1 keeps the fields in declared order with no padding if
		/// the struct is marshaled.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct STIMP017Bma360_Voice_LiftEXP
		{
																	
		public string TIMP017Bma360_Voice_LiftEXP_EXP_SN;
		public uint ID;
		public string RmrLabel;
		public string RmrType;
	}

	private STIMP017Bma360_Voice_LiftEXP _TIMP017Bma360_Voice_LiftEXP;
	
	protected			List<XElement> _UnknownNodes = new List<XElement>();
	protected			List<XAttribute> _UnknownAttributes = new List<XAttribute>();

	protected bool _SendNotification = true;

	/// <summary>
	/// The string fields are set directly, skipping checks and events; after that, the virtual
	/// SetDefaultValues goes through the setters, so a derived override runs before the derived
	/// constructor body.
	/// </summary>
	public CTIMP017Bma360_Voice_LiftEXP()
	{
		_TIMP017Bma360_Voice_LiftEXP.TIMP017Bma360_Voice_LiftEXP_EXP_SN	= string.Empty;
		_TIMP017Bma360_Voice_LiftEXP.RmrLabel	= string.Empty;
		_TIMP017Bma360_Voice_LiftEXP.RmrType	= string.Empty;
		SetDefaultValues();
	}

	/// <summary>
	/// Defaults are applied first and then overwritten from the source through the setters; a null
	/// source throws NullReferenceException inside SetValues.
	/// </summary>
	public CTIMP017Bma360_Voice_LiftEXP(CTIMP017Bma360_Voice_LiftEXP timp017bma360_voice_liftexp)
		:this()
	{
		SetValues(timp017bma360_voice_liftexp);
	}	

	~CTIMP017Bma360_Voice_LiftEXP()
	{
	}	

	public string TIMP017Bma360_Voice_LiftEXP_EXP_SN
	{
		get
		{
			return _TIMP017Bma360_Voice_LiftEXP.TIMP017Bma360_Voice_LiftEXP_EXP_SN;
		}
		set
		{
			if (value != _TIMP017Bma360_Voice_LiftEXP.TIMP017Bma360_Voice_LiftEXP_EXP_SN)
			{
				string val = value;
				if (IsValidTIMP017Bma360_Voice_LiftEXP_EXP_SN(val))
				{
					_TIMP017Bma360_Voice_LiftEXP.TIMP017Bma360_Voice_LiftEXP_EXP_SN = val;
				}
			}
			// This is outside the change check, so listeners are told about rejected or identical
			// assignments too.
			if (_SendNotification)
			{
				OnPropertyChanged("TIMP017Bma360_Voice_LiftEXP_EXP_SN");
			}
		}
	}
	public uint ID
	{
		get
		{
			return _TIMP017Bma360_Voice_LiftEXP.ID;
		}
		set
		{
			if (value != _TIMP017Bma360_Voice_LiftEXP.ID)
			{
				uint val = value;
				// Clamps to 0xFFFFFF00, the top of the range IsValidID accepts, so for example
				// uint.MaxValue is stored as 4294967040 instead of being dropped.
				if (val > 4294967040)
			{
				val = 4294967040;
			}
			if (val < 0)
			{
				val = 0;
			}
				if (IsValidID(val))
				{
					_TIMP017Bma360_Voice_LiftEXP.ID = val;
				}
			}
			if (_SendNotification)
			{
				OnPropertyChanged("ID");
			}
		}
	}
	public string RmrLabel
	{
		get
		{
			return _TIMP017Bma360_Voice_LiftEXP.RmrLabel;
		}
		set
		{
			if (value != _TIMP017Bma360_Voice_LiftEXP.RmrLabel)
			{
				string val = value;
				if (IsValidRmrLabel(val))
				{
					_TIMP017Bma360_Voice_LiftEXP.RmrLabel = val;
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
		get
		{
			return _TIMP017Bma360_Voice_LiftEXP.RmrType;
		}
		set
		{
			if (value != _TIMP017Bma360_Voice_LiftEXP.RmrType)
			{
				string val = value;
				if (IsValidRmrType(val))
				{
					_TIMP017Bma360_Voice_LiftEXP.RmrType = val;
				}
			}
			if (_SendNotification)
			{
				OnPropertyChanged("RmrType");
			}
		}
	}


/// <summary>
/// Only the serial number has a nonzero size, and that 32 matches the slice SetEPACommandPayload
/// reads and the limit IsValid applies to the serial number.
/// </summary>
public static uint TIMP017Bma360_Voice_LiftEXP_EXP_SN_ParameterNumber
	{
		get { return 1; }
	}
	public static uint TIMP017Bma360_Voice_LiftEXP_EXP_SN_MaxParameterSize
	{
		get { return 32; }
	}
	public static uint TIMP017Bma360_Voice_LiftEXP_EXP_SN_PropertyID
	{
		get { return 4315; }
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
		/// Each assignment raises PropertyChanged while notifications are on.
		/// </summary>
		public virtual void SetDefaultValues()
	{
		TIMP017Bma360_Voice_LiftEXP_EXP_SN = "";
		ID = 0;
		RmrLabel = "";
		RmrType = "";
	}

	public void SetValues(CTIMP017Bma360_Voice_LiftEXP timp017bma360_voice_liftexp)
	{
		TIMP017Bma360_Voice_LiftEXP_EXP_SN = timp017bma360_voice_liftexp.TIMP017Bma360_Voice_LiftEXP_EXP_SN;
		ID = timp017bma360_voice_liftexp.ID;
		RmrLabel = timp017bma360_voice_liftexp.RmrLabel;
		RmrType = timp017bma360_voice_liftexp.RmrType;
	}

	/// <summary>
	/// Compares the four stored fields by value; string == compares the text.
	/// </summary>
	public override bool		Equals(object other)
	{
		return other is CTIMP017Bma360_Voice_LiftEXP && _TIMP017Bma360_Voice_LiftEXP.TIMP017Bma360_Voice_LiftEXP_EXP_SN == ((CTIMP017Bma360_Voice_LiftEXP)other)._TIMP017Bma360_Voice_LiftEXP.TIMP017Bma360_Voice_LiftEXP_EXP_SN
			&& _TIMP017Bma360_Voice_LiftEXP.ID == ((CTIMP017Bma360_Voice_LiftEXP)other)._TIMP017Bma360_Voice_LiftEXP.ID
			&& _TIMP017Bma360_Voice_LiftEXP.RmrLabel == ((CTIMP017Bma360_Voice_LiftEXP)other)._TIMP017Bma360_Voice_LiftEXP.RmrLabel
			&& _TIMP017Bma360_Voice_LiftEXP.RmrType == ((CTIMP017Bma360_Voice_LiftEXP)other)._TIMP017Bma360_Voice_LiftEXP.RmrType
		;
	}

	public override int GetHashCode()
	{
		return base.GetHashCode();
	}

	/// <summary>
	/// Returns true as soon as any one field passes its check; for example, an empty serial number
	/// alone is enough.
	/// </summary>
	public virtual bool IsValid()
	{
		return 	IsValidTIMP017Bma360_Voice_LiftEXP_EXP_SN(_TIMP017Bma360_Voice_LiftEXP.TIMP017Bma360_Voice_LiftEXP_EXP_SN)
		 || 	IsValidID(_TIMP017Bma360_Voice_LiftEXP.ID)
		 || 	IsValidRmrLabel(_TIMP017Bma360_Voice_LiftEXP.RmrLabel)
		 || 	IsValidRmrType(_TIMP017Bma360_Voice_LiftEXP.RmrType)
		 ;
	}


		public virtual void GetEPAConfigString(ref string configString)
		{
			// With ID 12 the prefix is "5,12,"; the overload it is passed to leaves configString
			// unchanged unless a derived class overrides it.
			string configBeginning = string.Format("{0},{1},", 5, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Replaces configString outright and adds no trailing comma, e.g. "5,12".
			configString = string.Format("{0},{1}", 5, ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// The output is reset before anything else, so callers never see its earlier contents.
			macrostring = string.Empty;

			string configBeginning = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
	
			if (subBlockNumber == 5)
			{
													}

		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// 32 + 0, so the result is "32".
			uint length = 
			  (TIMP017Bma360_Voice_LiftEXP_EXP_SN_MaxParameterSize)
			+ (ID_MaxParameterSize)
			;
			payloadLength = string.Format("{0}", length);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Appends to what the caller passed; a null payload concatenates as empty, giving the
			// serial number alone.
			payload =
                payload
				+ TIMP017Bma360_Voice_LiftEXP_EXP_SN
				;
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			int pos = 0;

			// Reads the first 32 characters and trims NUL padding from both ends, so "AB" followed
			// by 30 '\0' becomes "AB"; a payload shorter than 32 throws
			// ArgumentOutOfRangeException.
			TIMP017Bma360_Voice_LiftEXP_EXP_SN = payload.Substring(pos, 32).Trim('\0'); pos += 32;
		}

		/// <summary>
		/// When this is false, setters still store values but raise no events; OnPropertyChanged
		/// checks the flag as well.
		/// </summary>
		public virtual void SetSendNotification(bool send=true)
		{
			_SendNotification = send;
		}
	

	/// <summary>
	/// Null or more than 32 characters is rejected, and the setter then keeps the old value; an
	/// empty string is accepted.
	/// </summary>
	protected bool IsValidTIMP017Bma360_Voice_LiftEXP_EXP_SN(string timp017bma360_voice_liftexp_exp_sn)
	{
		bool isValid = true;

		if (timp017bma360_voice_liftexp_exp_sn == null
			// Valid range check
			|| timp017bma360_voice_liftexp_exp_sn.Length < 0
			|| timp017bma360_voice_liftexp_exp_sn.Length > 32)
		{
			isValid = false;
		}

		return isValid;
	}
	/// <summary>
	/// Accepts 0 through 0xFFFFFF00 inclusive.
	/// </summary>
	protected bool IsValidID(uint id)
	{
		bool isValid = true;

		if (
			// Valid range check
			   id < 0
			|| id > 0xFFFFFF00)
		{
			isValid = false;
		}
		else if (id % 1 != 0
			//Ignore invalid value
			&& id != 0xFFFFFF00)
		{
			isValid = false;
		}

		return isValid;
	
	}
	/// <summary>
	/// Null or more than 255 characters is rejected, so assigning null leaves the label unchanged.
	/// </summary>
	protected bool IsValidRmrLabel(string rmrlabel)
	{
		bool isValid = true;

		if (rmrlabel == null
			// Valid range check
			|| rmrlabel.Length < 0
			|| rmrlabel.Length > 255)
		{
			isValid = false;
		}

		return isValid;
	}
	/// <summary>
	/// The same 255-character limit as RmrLabel.
	/// </summary>
	protected bool IsValidRmrType(string rmrtype)
	{
		bool isValid = true;

		if (rmrtype == null
			// Valid range check
			|| rmrtype.Length < 0
			|| rmrtype.Length > 255)
		{
			isValid = false;
		}

		return isValid;
	}



		public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
	/// <summary>
	/// Raises the event only when there are subscribers and notifications are enabled.
	/// </summary>
	protected virtual void OnPropertyChanged(string name) 
	{
		if (PropertyChanged != null && _SendNotification)
		{
			PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
		}
	}

	}
}
