/*
 * Holds one set of transmit-level values (gain, mute, maximum and minimum gain, a label, an ID and
 * two Rmr strings) and converts them to and from the text forms used by the EPA protocol code. All
 * values live in one private struct. Each numeric setter clamps its input into range, every setter
 * checks the value with its IsValid method and stores it only if it passes, and then
 * PropertyChanged is raised unless notifications are switched off. The config and macro methods
 * use literal parameter numbers that match the static ParameterNumber values. The payload methods
 * use the static MaxParameterSize widths, and GetEPACommandPayload and SetEPACommandPayload walk
 * the fields in the same fixed order.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using PelreTix;
	
namespace EPATimpProtocol_V8
{
/// <summary>
/// A class representing the collection of all HUD001Bluetooth_Exp_TxLEVEL properties
/// </summary>
public class CHUD001Bluetooth_Exp_TxLEVEL : INotifyPropertyChanged
{

	#region Constructors

	public CHUD001Bluetooth_Exp_TxLEVEL()
	{
		// The three string fields start as empty strings rather than null. SetDefaultValues then
		// assigns the other defaults through the public setters, so clamping and validation apply
		// to them exactly as they would to later assignments.
		_HUD001Bluetooth_Exp_TxLEVEL.HUD001Bluetooth_Exp_TxLEVEL_LEVEL_LABEL = string.Empty;
		_HUD001Bluetooth_Exp_TxLEVEL.RmrLabel = string.Empty;
		_HUD001Bluetooth_Exp_TxLEVEL.RmrType = string.Empty;
		SetDefaultValues();
	}

	/// <summary>
	/// Copy constructor. It runs the default constructor first, so every field holds its default,
	/// and then copies each value through the setters. A null argument throws a
	/// NullReferenceException on the first property read.
	/// </summary>
	public CHUD001Bluetooth_Exp_TxLEVEL(CHUD001Bluetooth_Exp_TxLEVEL hud001bluetooth_exp_txlevel) : this()
	{
		// The copy goes through the setters, so the copied values are clamped and validated again.
		// Values that already passed those checks on the source object are stored unchanged.
		SetValues (hud001bluetooth_exp_txlevel);
	}

	#endregion // Constructors

	#region Destructors

	 ~CHUD001Bluetooth_Exp_TxLEVEL()
	{
	}

	#endregion // Destructors

	#region Properties

	/// <summary>
	/// Gain in steps of 0.5 between -65 and 20. For example, 25 is clamped to 20 and stored, -70
	/// becomes -65 and is stored, and 3.3 stays 3.3 but fails the 0.5-step check, so the previous
	/// value is kept.
	/// </summary>
	public decimal HUD001Bluetooth_Exp_TxLEVEL_LEVEL_GAIN
	{
		get
		{
			return _HUD001Bluetooth_Exp_TxLEVEL.HUD001Bluetooth_Exp_TxLEVEL_LEVEL_GAIN;
		}
		set
		{
			// The setter only clamps and stores when the new value differs from the stored one.
			// The notification below is outside this block.
			if (value != _HUD001Bluetooth_Exp_TxLEVEL.HUD001Bluetooth_Exp_TxLEVEL_LEVEL_GAIN)
			{
				decimal valueToSet = value;

				if (valueToSet > 20)
				{
					valueToSet = 20;
				}
				if (valueToSet < -65)
				{
					valueToSet = -65;
				}

				if (IsValidHUD001Bluetooth_Exp_TxLEVEL_LEVEL_GAIN(valueToSet))
				{
					_HUD001Bluetooth_Exp_TxLEVEL.HUD001Bluetooth_Exp_TxLEVEL_LEVEL_GAIN = valueToSet;
				}
			}

			// The notification is raised whether the value changed, was clamped, or was rejected
			// by validation. Listeners therefore cannot tell from the event alone that anything
			// was stored.
			if (_SendNotification)
			{
				OnPropertyChanged("HUD001Bluetooth_Exp_TxLEVEL_LEVEL_GAIN");
			}
		}
	}

	/// <summary>
	/// The mute value is clamped to at most 2, so assigning 5 stores 2.
	/// </summary>
	public byte HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MUTE
	{
		get
		{
			return _HUD001Bluetooth_Exp_TxLEVEL.HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MUTE;
		}
		set
		{
			if (value != _HUD001Bluetooth_Exp_TxLEVEL.HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MUTE)
			{
				byte valueToSet = value;

				if (valueToSet > 2)
				{
					valueToSet = 2;
				}
				if (valueToSet < 0)
				{
					valueToSet = 0;
				}

				if (IsValidHUD001Bluetooth_Exp_TxLEVEL_LEVEL_MUTE(valueToSet))
				{
					_HUD001Bluetooth_Exp_TxLEVEL.HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MUTE = valueToSet;
				}
			}

			if (_SendNotification)
			{
				OnPropertyChanged("HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MUTE");
			}
		}
	}

	/// <summary>
	/// Uses the same clamp range and 0.5 step as the gain. Nothing here relates its value to the
	/// minimum gain.
	/// </summary>
	public decimal HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN
	{
		get
		{
			return _HUD001Bluetooth_Exp_TxLEVEL.HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN;
		}
		set
		{
			if (value != _HUD001Bluetooth_Exp_TxLEVEL.HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN)
			{
				decimal valueToSet = value;

				if (valueToSet > 20)
				{
					valueToSet = 20;
				}
				if (valueToSet < -65)
				{
					valueToSet = -65;
				}

				if (IsValidHUD001Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN(valueToSet))
				{
					_HUD001Bluetooth_Exp_TxLEVEL.HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN = valueToSet;
				}
			}

			if (_SendNotification)
			{
				OnPropertyChanged("HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN");
			}
		}
	}

	/// <summary>
	/// Uses the same range and step as the gain and maximum gain. Its default of -65 sits at the
	/// lower end of that range.
	/// </summary>
	public decimal HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN
	{
		get
		{
			return _HUD001Bluetooth_Exp_TxLEVEL.HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN;
		}
		set
		{
			if (value != _HUD001Bluetooth_Exp_TxLEVEL.HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN)
			{
				decimal valueToSet = value;

				if (valueToSet > 20)
				{
					valueToSet = 20;
				}
				if (valueToSet < -65)
				{
					valueToSet = -65;
				}

				if (IsValidHUD001Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN(valueToSet))
				{
					_HUD001Bluetooth_Exp_TxLEVEL.HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN = valueToSet;
				}
			}

			if (_SendNotification)
			{
				OnPropertyChanged("HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN");
			}
		}
	}

	/// <summary>
	/// There is no clamping for strings. A null label, or one longer than 129 characters, fails
	/// validation and the old label is kept.
	/// </summary>
	public string HUD001Bluetooth_Exp_TxLEVEL_LEVEL_LABEL
	{
		get
		{
			return _HUD001Bluetooth_Exp_TxLEVEL.HUD001Bluetooth_Exp_TxLEVEL_LEVEL_LABEL;
		}
		set
		{
			if (value != _HUD001Bluetooth_Exp_TxLEVEL.HUD001Bluetooth_Exp_TxLEVEL_LEVEL_LABEL)
			{
				string valueToSet = value;

				if (IsValidHUD001Bluetooth_Exp_TxLEVEL_LEVEL_LABEL(valueToSet))
				{
					_HUD001Bluetooth_Exp_TxLEVEL.HUD001Bluetooth_Exp_TxLEVEL_LEVEL_LABEL = valueToSet;
				}
			}

			if (_SendNotification)
			{
				OnPropertyChanged("HUD001Bluetooth_Exp_TxLEVEL_LEVEL_LABEL");
			}
		}
	}

	/// <summary>
	/// Values above 4294967040 are cut down to 4294967040 before validation, so that maximum is the
	/// largest ID that can be stored.
	/// </summary>
	public uint ID
	{
		get
		{
			return _HUD001Bluetooth_Exp_TxLEVEL.ID;
		}
		set
		{
			if (value != _HUD001Bluetooth_Exp_TxLEVEL.ID)
			{
				uint valueToSet = value;

				if (valueToSet > 4294967040)
				{
					valueToSet = 4294967040;
				}
				if (valueToSet < 0)
				{
					valueToSet = 0;
				}

				if (IsValidID(valueToSet))
				{
					_HUD001Bluetooth_Exp_TxLEVEL.ID = valueToSet;
				}
			}

			if (_SendNotification)
			{
				OnPropertyChanged("ID");
			}
		}
	}

	/// <summary>
	/// Accepts any non-null string of up to 255 characters. A null or longer value leaves the
	/// stored label unchanged.
	/// </summary>
	public string RmrLabel
	{
		get
		{
			return _HUD001Bluetooth_Exp_TxLEVEL.RmrLabel;
		}
		set
		{
			if (value != _HUD001Bluetooth_Exp_TxLEVEL.RmrLabel)
			{
				string valueToSet = value;

				if (IsValidRmrLabel(valueToSet))
				{
					_HUD001Bluetooth_Exp_TxLEVEL.RmrLabel = valueToSet;
				}
			}

			if (_SendNotification)
			{
				OnPropertyChanged("RmrLabel");
			}
		}
	}

	/// <summary>
	/// Same rules as RmrLabel: a non-null string of at most 255 characters, otherwise the old value
	/// stays.
	/// </summary>
	public string RmrType
	{
		get
		{
			return _HUD001Bluetooth_Exp_TxLEVEL.RmrType;
		}
		set
		{
			if (value != _HUD001Bluetooth_Exp_TxLEVEL.RmrType)
			{
				string valueToSet = value;

				if (IsValidRmrType(valueToSet))
				{
					_HUD001Bluetooth_Exp_TxLEVEL.RmrType = valueToSet;
				}
			}

			if (_SendNotification)
			{
				OnPropertyChanged("RmrType");
			}
		}
	}

	#endregion // Properties

	#region Property ID Maps

	/// <summary>
	/// The parameter number of the gain. It matches the literal 1 used in the config lines and in
	/// the macro switch.
	/// </summary>
	public static uint HUD001Bluetooth_Exp_TxLEVEL_LEVEL_GAIN_ParameterNumber
	{
		get
		{
			return 1;
		}
	}

	/// <summary>
	/// The width of the gain's slot in the command payload. It is used both when packing and when
	/// reading that field back.
	/// </summary>
	public static uint HUD001Bluetooth_Exp_TxLEVEL_LEVEL_GAIN_MaxParameterSize
	{
		get
		{
			return 7;
		}
	}

	public static uint HUD001Bluetooth_Exp_TxLEVEL_LEVEL_GAIN_PropertyID
	{
		get
		{
			return 2933;
		}
	}

	public static uint HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MUTE_ParameterNumber
	{
		get
		{
			return 2;
		}
	}

	public static uint HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MUTE_MaxParameterSize
	{
		get
		{
			return 3;
		}
	}

	public static uint HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MUTE_PropertyID
	{
		get
		{
			return 2934;
		}
	}

	public static uint HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN_ParameterNumber
	{
		get
		{
			return 5;
		}
	}

	public static uint HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
	{
		get
		{
			return 6;
		}
	}

	public static uint HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN_PropertyID
	{
		get
		{
			return 2935;
		}
	}

	public static uint HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN_ParameterNumber
	{
		get
		{
			return 6;
		}
	}

	public static uint HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
	{
		get
		{
			return 6;
		}
	}

	public static uint HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN_PropertyID
	{
		get
		{
			return 2936;
		}
	}

	public static uint HUD001Bluetooth_Exp_TxLEVEL_LEVEL_LABEL_ParameterNumber
	{
		get
		{
			return 7;
		}
	}

	/// <summary>
	/// The label's slot is 129 characters. This is also the longest label the validator accepts, so
	/// a valid label always fits its padded slot.
	/// </summary>
	public static uint HUD001Bluetooth_Exp_TxLEVEL_LEVEL_LABEL_MaxParameterSize
	{
		get
		{
			return 129;
		}
	}

	public static uint HUD001Bluetooth_Exp_TxLEVEL_LEVEL_LABEL_PropertyID
	{
		get
		{
			return 2937;
		}
	}

	/// <summary>
	/// ID, RmrLabel and RmrType have parameter number and size 0. They are not part of the
	/// per-parameter config lines or the command payload.
	/// </summary>
	public static uint ID_ParameterNumber
	{
		get
		{
			return 0;
		}
	}

	public static uint ID_MaxParameterSize
	{
		get
		{
			return 0;
		}
	}

	public static uint ID_PropertyID
	{
		get
		{
			return 5480;
		}
	}

	public static uint RmrLabel_ParameterNumber
	{
		get
		{
			return 0;
		}
	}

	public static uint RmrLabel_MaxParameterSize
	{
		get
		{
			return 0;
		}
	}

	public static uint RmrLabel_PropertyID
	{
		get
		{
			return 65538;
		}
	}

	public static uint RmrType_ParameterNumber
	{
		get
		{
			return 0;
		}
	}

	public static uint RmrType_MaxParameterSize
	{
		get
		{
			return 0;
		}
	}

	public static uint RmrType_PropertyID
	{
		get
		{
			return 65539;
		}
	}

	#endregion // Property ID Maps

	#region SHUD001Bluetooth_Exp_TxLEVEL Structure

	/// <summary>
	/// The backing store for all eight values, with sequential layout and packing of 1. It is only
	/// used through the private field below.
	/// </summary>
	[StructLayout(LayoutKind.Sequential,Pack = 1, CharSet = CharSet.Auto)]
	private struct SHUD001Bluetooth_Exp_TxLEVEL
	{
		public decimal HUD001Bluetooth_Exp_TxLEVEL_LEVEL_GAIN;
		public byte HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MUTE;
		public decimal HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN;
		public decimal HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN;
		public string HUD001Bluetooth_Exp_TxLEVEL_LEVEL_LABEL;
		public uint ID;
		public string RmrLabel;
		public string RmrType;
	}

	#endregion // SHUD001Bluetooth_Exp_TxLEVEL Structure

	#region Methods

	/// <summary>
	/// Assigns defaults through the setters: zero gain, unmuted, the full -65 to 20 gain range, and
	/// empty strings. It is virtual, so a subclass override changes what both constructors start
	/// from.
	/// </summary>
	public virtual void SetDefaultValues()
	{
		HUD001Bluetooth_Exp_TxLEVEL_LEVEL_GAIN = 0.0m;
		HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MUTE = 0;
		HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN = 20.0m;
		HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN = -65.0m;
		HUD001Bluetooth_Exp_TxLEVEL_LEVEL_LABEL = "";
		ID = 0;
		RmrLabel = "";
		RmrType = "";
	}

	/// <summary>
	/// Copies every value, including ID and the Rmr strings, from another instance through this
	/// instance's setters. Each changed or unchanged property raises its own notification while
	/// notifications are on.
	/// </summary>
	public void SetValues(CHUD001Bluetooth_Exp_TxLEVEL hud001bluetooth_exp_txlevel)
	{
		HUD001Bluetooth_Exp_TxLEVEL_LEVEL_GAIN = hud001bluetooth_exp_txlevel.HUD001Bluetooth_Exp_TxLEVEL_LEVEL_GAIN;
		HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MUTE = hud001bluetooth_exp_txlevel.HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MUTE;
		HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN = hud001bluetooth_exp_txlevel.HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN;
		HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN = hud001bluetooth_exp_txlevel.HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN;
		HUD001Bluetooth_Exp_TxLEVEL_LEVEL_LABEL = hud001bluetooth_exp_txlevel.HUD001Bluetooth_Exp_TxLEVEL_LEVEL_LABEL;
		ID = hud001bluetooth_exp_txlevel.ID;
		RmrLabel = hud001bluetooth_exp_txlevel.RmrLabel;
		RmrType = hud001bluetooth_exp_txlevel.RmrType;
	}

	/// <summary>
	/// Two instances are equal when all eight backing values match. The strings are compared by
	/// content through the string == operator.
	/// </summary>
	public override bool Equals(object other)
	{
		return other is CHUD001Bluetooth_Exp_TxLEVEL &&
			_HUD001Bluetooth_Exp_TxLEVEL.HUD001Bluetooth_Exp_TxLEVEL_LEVEL_GAIN == ((CHUD001Bluetooth_Exp_TxLEVEL)other)._HUD001Bluetooth_Exp_TxLEVEL.HUD001Bluetooth_Exp_TxLEVEL_LEVEL_GAIN &&
			_HUD001Bluetooth_Exp_TxLEVEL.HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MUTE == ((CHUD001Bluetooth_Exp_TxLEVEL)other)._HUD001Bluetooth_Exp_TxLEVEL.HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MUTE &&
			_HUD001Bluetooth_Exp_TxLEVEL.HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN == ((CHUD001Bluetooth_Exp_TxLEVEL)other)._HUD001Bluetooth_Exp_TxLEVEL.HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN &&
			_HUD001Bluetooth_Exp_TxLEVEL.HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN == ((CHUD001Bluetooth_Exp_TxLEVEL)other)._HUD001Bluetooth_Exp_TxLEVEL.HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN &&
			_HUD001Bluetooth_Exp_TxLEVEL.HUD001Bluetooth_Exp_TxLEVEL_LEVEL_LABEL == ((CHUD001Bluetooth_Exp_TxLEVEL)other)._HUD001Bluetooth_Exp_TxLEVEL.HUD001Bluetooth_Exp_TxLEVEL_LEVEL_LABEL &&
			_HUD001Bluetooth_Exp_TxLEVEL.ID == ((CHUD001Bluetooth_Exp_TxLEVEL)other)._HUD001Bluetooth_Exp_TxLEVEL.ID &&
			_HUD001Bluetooth_Exp_TxLEVEL.RmrLabel == ((CHUD001Bluetooth_Exp_TxLEVEL)other)._HUD001Bluetooth_Exp_TxLEVEL.RmrLabel &&
			_HUD001Bluetooth_Exp_TxLEVEL.RmrType == ((CHUD001Bluetooth_Exp_TxLEVEL)other)._HUD001Bluetooth_Exp_TxLEVEL.RmrType;
	}

	public override int GetHashCode()
	{
		return base.GetHashCode ();
	}

	public virtual bool IsValid()
	{
		return
			 IsValidHUD001Bluetooth_Exp_TxLEVEL_LEVEL_GAIN(_HUD001Bluetooth_Exp_TxLEVEL.HUD001Bluetooth_Exp_TxLEVEL_LEVEL_GAIN) ||
			 IsValidHUD001Bluetooth_Exp_TxLEVEL_LEVEL_MUTE(_HUD001Bluetooth_Exp_TxLEVEL.HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MUTE) ||
			 IsValidHUD001Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN(_HUD001Bluetooth_Exp_TxLEVEL.HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN) ||
			 IsValidHUD001Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN(_HUD001Bluetooth_Exp_TxLEVEL.HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN) ||
			 IsValidHUD001Bluetooth_Exp_TxLEVEL_LEVEL_LABEL(_HUD001Bluetooth_Exp_TxLEVEL.HUD001Bluetooth_Exp_TxLEVEL_LEVEL_LABEL) ||
			 IsValidID(_HUD001Bluetooth_Exp_TxLEVEL.ID) ||
			 IsValidRmrLabel(_HUD001Bluetooth_Exp_TxLEVEL.RmrLabel) ||
			 IsValidRmrType(_HUD001Bluetooth_Exp_TxLEVEL.RmrType);
	}

	/// <summary>
	/// Builds the line prefix "1,&lt;ID&gt;," and hands it to the overload below. With ID 7 and
	/// gain -3.5 the first appended line is "1,7,1,1,-3.5" followed by CRLF.
	/// </summary>
	public virtual void GetEPAConfigString(ref string configString)
	{
		string configBeginning = string.Format("{0},{1},",
			(ushort)1,
			this.ID
			);

		GetEPAConfigString(configBeginning, ref configString);
	}

	/// <summary>
	/// Appends one CRLF-terminated line per parameter (1, 2, 5, 6 and 7) in the form prefix,
	/// sub-block 1, parameter number, value. It adds to configString rather than replacing it. The
	/// values are formatted by string.Format with the current culture.
	/// </summary>
	public virtual void GetEPAConfigString(string configBeginning, ref string configString)
	{
		configString += string.Format("{0}{1},{2},{3}\r\n",
								configBeginning,
								(ushort)1,
								(ushort)1,
								HUD001Bluetooth_Exp_TxLEVEL_LEVEL_GAIN);

		configString += string.Format("{0}{1},{2},{3}\r\n",
								configBeginning,
								(ushort)1,
								(ushort)2,
								HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MUTE);

		configString += string.Format("{0}{1},{2},{3}\r\n",
								configBeginning,
								(ushort)1,
								(ushort)5,
								HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN);

		configString += string.Format("{0}{1},{2},{3}\r\n",
								configBeginning,
								(ushort)1,
								(ushort)6,
								HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN);

		configString += string.Format("{0}{1},{2},{3}\r\n",
								configBeginning,
								(ushort)1,
								(ushort)7,
								HUD001Bluetooth_Exp_TxLEVEL_LEVEL_LABEL);

	}

	/// <summary>
	/// Replaces configString entirely with "1,&lt;ID&gt;", which has no trailing comma or line end,
	/// unlike the prefix used by GetEPAConfigString.
	/// </summary>
	public virtual void GetEPAGroupConfigString(ref string configString)
	{
		configString = string.Format("{0},{1}",
			(ushort)1,
			this.ID);
	}

	/// <summary>
	/// Produces "prefix,value" for one parameter. For example, prefix "M" with sub-block 1 and
	/// parameter 1 at gain 2.5 gives "M,2.5".
	/// </summary>
	public virtual void GetEPAMacroString(
		string prefix,
		uint subBlockNumber,
		uint parameterNumber,
		ref string macrostring)
	{
		// The result starts empty, so any sub-block other than 1, or any parameter number outside
		// 1, 2, 5, 6 and 7, returns an empty string.
		macrostring = string.Empty;

		string prefixString = string.Format("{0},{1},{2},",
			prefix,
			subBlockNumber,
			parameterNumber);

		if (subBlockNumber == 1)
		{
			switch(parameterNumber)
			{
				case 1:
				{
					macrostring = string.Format("{0},{1}",
						prefix, HUD001Bluetooth_Exp_TxLEVEL_LEVEL_GAIN);
					break;
				}
				case 2:
				{
					macrostring = string.Format("{0},{1}",
						prefix, HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MUTE);
					break;
				}
				case 5:
				{
					macrostring = string.Format("{0},{1}",
						prefix, HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN);
					break;
				}
				case 6:
				{
					macrostring = string.Format("{0},{1}",
						prefix, HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN);
					break;
				}
				case 7:
				{
					macrostring = string.Format("{0},{1}",
						prefix, HUD001Bluetooth_Exp_TxLEVEL_LEVEL_LABEL);
					break;
				}
			}
		}
	}

	/// <summary>
	/// The total of the slot widths: 7 + 3 + 6 + 6 + 129 + 0 = 151. The Rmr strings add nothing
	/// because they are not in the payload.
	/// </summary>
	public virtual void GetEPAPayloadLength(ref string payloadLength)
	{
		uint payloadLengthValue = HUD001Bluetooth_Exp_TxLEVEL_LEVEL_GAIN_MaxParameterSize + HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MUTE_MaxParameterSize + HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize + HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize + HUD001Bluetooth_Exp_TxLEVEL_LEVEL_LABEL_MaxParameterSize + ID_MaxParameterSize;

		payloadLength = string.Format("{0}",
			payloadLengthValue);
	}

	/// <summary>
	/// Appends the four numeric fields, each in its fixed-width slot and in parameter order.
	/// C1Packet.ConvertNumberToString receives the value, the slot size and the length of the
	/// value's text form.
	/// </summary>
	public virtual void GetEPACommandPayload(ref string payload)
	{
		payload += C1Packet.ConvertNumberToString(HUD001Bluetooth_Exp_TxLEVEL_LEVEL_GAIN, HUD001Bluetooth_Exp_TxLEVEL_LEVEL_GAIN_MaxParameterSize, HUD001Bluetooth_Exp_TxLEVEL_LEVEL_GAIN.ToString().Length);
		payload += C1Packet.ConvertNumberToString(HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MUTE, HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MUTE_MaxParameterSize, HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MUTE.ToString().Length);
		payload += C1Packet.ConvertNumberToString(HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN, HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN.ToString().Length);
		payload += C1Packet.ConvertNumberToString(HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN, HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN.ToString().Length);
		// The label is NUL-padded to its 129-character slot, which the reader expects after the
		// numeric fields.
		payload += HUD001Bluetooth_Exp_TxLEVEL_LEVEL_LABEL.PadRight((int)HUD001Bluetooth_Exp_TxLEVEL_LEVEL_LABEL_MaxParameterSize, '\0');
	}

	/// <summary>
	/// Reads the fields back in the same order GetEPACommandPayload writes them. The shared offset
	/// is passed by ref so C1Packet.ConvertStringToNumber can move it past each slot.
	/// </summary>
	public virtual void SetEPACommandPayload(string payload)
	{
		int offset = 0;
		// Each parsed value goes through the property setter, so values from the payload are
		// clamped and validated like any other assignment.
		HUD001Bluetooth_Exp_TxLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref offset, HUD001Bluetooth_Exp_TxLEVEL_LEVEL_GAIN_MaxParameterSize);
		// The parsed mute value is converted to byte. Convert.ToByte throws an OverflowException
		// for values outside 0 to 255, before the setter's clamp is reached.
		HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref offset, HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MUTE_MaxParameterSize));
		HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref offset, HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
		HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref offset, HUD001Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
		// Takes exactly 129 characters and strips NUL padding from both ends. A payload shorter
		// than offset plus 129 makes Substring throw an ArgumentOutOfRangeException.
		HUD001Bluetooth_Exp_TxLEVEL_LEVEL_LABEL = payload.Substring(offset, (int)HUD001Bluetooth_Exp_TxLEVEL_LEVEL_LABEL_MaxParameterSize).Trim('\0');
		offset += (int)HUD001Bluetooth_Exp_TxLEVEL_LEVEL_LABEL_MaxParameterSize;
	}

	/// <summary>
	/// Passing false stops the setters from raising PropertyChanged until this is called again with
	/// true, which is the default argument.
	/// </summary>
	public virtual void SetSendNotification (bool send = true)
	{
		_SendNotification = send;
	}

	#endregion // Methods

	#region Validation

	/// <summary>
	/// Scales the value by 1000 to compare it as an integer. Convert.ToInt64 rounds to the nearest
	/// integer, so thousandths beyond three places are rounded before the checks.
	/// </summary>
	protected bool IsValidHUD001Bluetooth_Exp_TxLEVEL_LEVEL_GAIN(decimal hud001bluetooth_exp_txlevel_level_gain)
	{
		bool valid = true;
		if (Convert.ToInt64(hud001bluetooth_exp_txlevel_level_gain * 1000) < Convert.ToInt64(-65.0m * 1000))
		{
			valid = false;
		}
		else if (Convert.ToInt64(hud001bluetooth_exp_txlevel_level_gain * 1000) > Convert.ToInt64(20.0m * 1000))
		{
			valid = false;
		}
		else if((Convert.ToInt64(hud001bluetooth_exp_txlevel_level_gain * 1000) % Convert.ToInt64(0.5m * 1000) != 0) && (hud001bluetooth_exp_txlevel_level_gain != 20.0m))
		{
			valid = false;
		}
		return valid;
	}
	protected bool IsValidHUD001Bluetooth_Exp_TxLEVEL_LEVEL_MUTE(byte hud001bluetooth_exp_txlevel_level_mute)
	{
		bool valid = true;
		if (hud001bluetooth_exp_txlevel_level_mute < 0)
		{
			valid = false;
		}
		else if (hud001bluetooth_exp_txlevel_level_mute > 2)
		{
			valid = false;
		}
		else if((hud001bluetooth_exp_txlevel_level_mute % 1 != 0) && (hud001bluetooth_exp_txlevel_level_mute != 2))
		{
			valid = false;
		}
		return valid;
	}
	protected bool IsValidHUD001Bluetooth_Exp_TxLEVEL_LEVEL_MAX_GAIN(decimal hud001bluetooth_exp_txlevel_level_max_gain)
	{
		bool valid = true;
		if (Convert.ToInt64(hud001bluetooth_exp_txlevel_level_max_gain * 1000) < Convert.ToInt64(-65.0m * 1000))
		{
			valid = false;
		}
		else if (Convert.ToInt64(hud001bluetooth_exp_txlevel_level_max_gain * 1000) > Convert.ToInt64(20.0m * 1000))
		{
			valid = false;
		}
		else if((Convert.ToInt64(hud001bluetooth_exp_txlevel_level_max_gain * 1000) % Convert.ToInt64(0.5m * 1000) != 0) && (hud001bluetooth_exp_txlevel_level_max_gain != 20.0m))
		{
			valid = false;
		}
		return valid;
	}
	protected bool IsValidHUD001Bluetooth_Exp_TxLEVEL_LEVEL_MIN_GAIN(decimal hud001bluetooth_exp_txlevel_level_min_gain)
	{
		bool valid = true;
		if (Convert.ToInt64(hud001bluetooth_exp_txlevel_level_min_gain * 1000) < Convert.ToInt64(-65.0m * 1000))
		{
			valid = false;
		}
		else if (Convert.ToInt64(hud001bluetooth_exp_txlevel_level_min_gain * 1000) > Convert.ToInt64(20.0m * 1000))
		{
			valid = false;
		}
		else if((Convert.ToInt64(hud001bluetooth_exp_txlevel_level_min_gain * 1000) % Convert.ToInt64(0.5m * 1000) != 0) && (hud001bluetooth_exp_txlevel_level_min_gain != 20.0m))
		{
			valid = false;
		}
		return valid;
	}
	/// <summary>
	/// Rejects null and any label longer than 129 characters. An empty label is valid.
	/// </summary>
	protected bool IsValidHUD001Bluetooth_Exp_TxLEVEL_LEVEL_LABEL(string hud001bluetooth_exp_txlevel_level_label)
	{
		bool valid = true;
		if (hud001bluetooth_exp_txlevel_level_label == null)
		{
			valid = false;
		}
		else if (hud001bluetooth_exp_txlevel_level_label.Length < 0)
		{
			valid = false;
		}
		else if (hud001bluetooth_exp_txlevel_level_label.Length > 129)
		{
			valid = false;
		}
		return valid;
	}
	/// <summary>
	/// Accepts IDs from 0 up to 4294967040. The setter's clamp ensures that larger assigned values
	/// are reduced to that limit before this check runs.
	/// </summary>
	protected bool IsValidID(uint id)
	{
		bool valid = true;
		if (id < 0)
		{
			valid = false;
		}
		else if (id > 4294967040)
		{
			valid = false;
		}
		else if((id % 1 != 0) && (id != 4294967040))
		{
			valid = false;
		}
		return valid;
	}
	/// <summary>
	/// Rejects null and any string longer than 255 characters.
	/// </summary>
	protected bool IsValidRmrLabel(string rmrlabel)
	{
		bool valid = true;
		if (rmrlabel == null)
		{
			valid = false;
		}
		else if (rmrlabel.Length < 0)
		{
			valid = false;
		}
		else if (rmrlabel.Length > 255)
		{
			valid = false;
		}
		return valid;
	}
	protected bool IsValidRmrType(string rmrtype)
	{
		bool valid = true;
		if (rmrtype == null)
		{
			valid = false;
		}
		else if (rmrtype.Length < 0)
		{
			valid = false;
		}
		else if (rmrtype.Length > 255)
		{
			valid = false;
		}
		return valid;
	}

	#endregion // Validation

	#region Events

	public virtual event PropertyChangedEventHandler PropertyChanged;

	/// <summary>
	/// Raises the event only when a handler is attached and notifications are enabled. The setters
	/// already check _SendNotification, so this repeats that check for calls from elsewhere.
	/// </summary>
	protected virtual void OnPropertyChanged(string name)
	{
		if (PropertyChanged != null && _SendNotification)
		{
			PropertyChanged
			(
				this,
				new PropertyChangedEventArgs(name)
			);
		}
	}

	#endregion // Events

	#region C# Notify Support

	/// <summary>
	/// The single store behind every public property. Equals compares two instances through this
	/// field, not through the properties.
	/// </summary>
	private SHUD001Bluetooth_Exp_TxLEVEL _HUD001Bluetooth_Exp_TxLEVEL;
	protected List<XElement> _UnknownNodes = new List<XElement>();
	protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
	/// <summary>
	/// Starts as true, so the setters raise change events from construction onward unless
	/// SetSendNotification(false) is called.
	/// </summary>
	protected bool _SendNotification = true;

	#endregion // C# Notify Support
}
}
