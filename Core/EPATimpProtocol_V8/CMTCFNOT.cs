namespace EPATimpProtocol_V8;

using System;
using System.ComponentModel;
using System.Xml.Linq;
using System.Collections.Generic;
using PelreTix;

/// <summary>
/// Holds one configuration notice: three length/text pairs (box name, value, message), a block ID
/// and two labels. Every setter clamps or checks its value, and it raises a change notification
/// unless notifications are turned off.
/// </summary>
public class CMTCFNOT : INotifyPropertyChanged
{
#region Members
	/// <summary>
	/// The fields are read and written only by name in the shown code. Layout and packing matter
	/// only to code that marshals this struct.
	/// </summary>
	[System.Runtime.InteropServices.StructLayoutAttribute(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
	private struct SMTCFNOT
	{
		/// <summary>
		/// This length is kept apart from MTCFNOT_BXN and is never worked out from it. Whoever
		/// builds a payload must set it to the text length themselves.
		/// </summary>
		public decimal MTCFNOT_BXNL;
		/// <remarks>
		/// Range: 
		/// Maximum length: 65535
		/// </remarks>
		public string MTCFNOT_BXN;
		public decimal MTCFNOT_PVL;
		/// <remarks>
		/// Range: 
		/// Maximum length: 65535
		/// </remarks>
		public string MTCFNOT_PV;
		public decimal MTCFNOT_MSGL;
		/// <remarks>
		/// Range: 
		/// Maximum length: 65535
		/// </remarks>
		public string MTCFNOT_MSG;
		/// <summary>The ID or Index of a multiple applicable function block</summary>
		/// <remarks>
		/// Range: 0...4294967040
		/// minimum = 0, maximum = 4294967040
		/// defaultValue = 0, step = 1
		/// </remarks>
		public uint ID;
		/// <summary>
		/// Label of ROOMr being reloaded.
		///
		/// Contains the ROOM Label for the ROOMr being reloaded.
		/// </summary>
		/// <remarks>
		/// Range: 
		/// Maximum length: 255
		/// </remarks>
		public string RmrLabel;
		/// <summary>
		/// Type of ROOMr being reloaded (ROOM Type).
		/// </summary>
		/// <remarks>
		/// Range: 
		/// Maximum length: 255
		/// </remarks>
		public string RmrType;
	}

	/// <summary>
	/// The struct is stored by value in this field, so the setters change the object's own state
	/// and no copy.
	/// </summary>
	private SMTCFNOT _MTCFNOT = new();
#endregion // Members

#region Variables
	protected List<XElement> _UnknownNodes = new();
	protected List<XAttribute> _UnknownAttributes = new();
	protected bool _SendNotification = true;
	/// <summary>
	/// Field 0
	/// Parameter number: 0
	/// Parameter size: 4
	/// </summary>
	public static uint MTCFNOT_BXNL_ParameterNumber => 0;
	/// <summary>
	/// Field 0
	/// Parameter number: 0
	/// Parameter size: 4
	/// </summary>
	public static uint MTCFNOT_BXNL_MaxParameterSize => 4;
	/// <summary>
	/// Field 0
	/// Parameter number: 0
	/// Parameter size: 4
	/// </summary>
	public static uint MTCFNOT_BXNL_PropertyID => 5151;
	/// <summary>
	/// Field 1
	/// Parameter number: 1
	/// Parameter size: 0
	/// </summary>
	public static uint MTCFNOT_BXN_ParameterNumber => 1;
	/// <summary>
	/// Field 1
	/// Parameter number: 1
	/// Parameter size: 0
	/// </summary>
	public static uint MTCFNOT_BXN_MaxParameterSize => 0;
	/// <summary>
	/// Field 1
	/// Parameter number: 1
	/// Parameter size: 0
	/// </summary>
	public static uint MTCFNOT_BXN_PropertyID => 5152;
	/// <summary>
	/// Field 2
	/// Parameter number: 2
	/// Parameter size: 4
	/// </summary>
	public static uint MTCFNOT_PVL_ParameterNumber => 2;
	/// <summary>
	/// Field 2
	/// Parameter number: 2
	/// Parameter size: 4
	/// </summary>
	public static uint MTCFNOT_PVL_MaxParameterSize => 4;
	/// <summary>
	/// Field 2
	/// Parameter number: 2
	/// Parameter size: 4
	/// </summary>
	public static uint MTCFNOT_PVL_PropertyID => 5153;
	/// <summary>
	/// Field 3
	/// Parameter number: 3
	/// Parameter size: 0
	/// </summary>
	public static uint MTCFNOT_PV_ParameterNumber => 3;
	/// <summary>
	/// Field 3
	/// Parameter number: 3
	/// Parameter size: 0
	/// </summary>
	public static uint MTCFNOT_PV_MaxParameterSize => 0;
	/// <summary>
	/// Field 3
	/// Parameter number: 3
	/// Parameter size: 0
	/// </summary>
	public static uint MTCFNOT_PV_PropertyID => 5154;
	/// <summary>
	/// Field 4
	/// Parameter number: 4
	/// Parameter size: 4
	/// </summary>
	public static uint MTCFNOT_MSGL_ParameterNumber => 4;
	/// <summary>
	/// Field 4
	/// Parameter number: 4
	/// Parameter size: 4
	/// </summary>
	public static uint MTCFNOT_MSGL_MaxParameterSize => 4;
	/// <summary>
	/// Field 4
	/// Parameter number: 4
	/// Parameter size: 4
	/// </summary>
	public static uint MTCFNOT_MSGL_PropertyID => 5155;
	/// <summary>
	/// Field 5
	/// Parameter number: 5
	/// Parameter size: 0
	/// </summary>
	public static uint MTCFNOT_MSG_ParameterNumber => 5;
	/// <summary>
	/// Field 5
	/// Parameter number: 5
	/// Parameter size: 0
	/// </summary>
	public static uint MTCFNOT_MSG_MaxParameterSize => 0;
	/// <summary>
	/// Field 5
	/// Parameter number: 5
	/// Parameter size: 0
	/// </summary>
	public static uint MTCFNOT_MSG_PropertyID => 5156;
	/// <summary>
	/// ID
	/// Parameter number: 0
	/// Parameter size: 0
	/// </summary>
	public static uint ID_ParameterNumber => 0;
	/// <summary>
	/// ID
	/// Parameter number: 0
	/// Parameter size: 0
	/// </summary>
	public static uint ID_MaxParameterSize => 0;
	/// <summary>
	/// ID
	/// Parameter number: 0
	/// Parameter size: 0
	/// </summary>
	public static uint ID_PropertyID => 5480;
	/// <summary>
	/// RmrLabel
	/// Parameter number: 0
	/// Parameter size: 0
	/// </summary>
	public static uint RmrLabel_ParameterNumber => 0;
	/// <summary>
	/// RmrLabel
	/// Parameter number: 0
	/// Parameter size: 0
	/// </summary>
	public static uint RmrLabel_MaxParameterSize => 0;
	/// <summary>
	/// RmrLabel
	/// Parameter number: 0
	/// Parameter size: 0
	/// </summary>
	public static uint RmrLabel_PropertyID => 65538;
	/// <summary>
	/// RmrType
	/// Parameter number: 0
	/// Parameter size: 0
	/// </summary>
	public static uint RmrType_ParameterNumber => 0;
	/// <summary>
	/// RmrType
	/// Parameter number: 0
	/// Parameter size: 0
	/// </summary>
	public static uint RmrType_MaxParameterSize => 0;
	/// <summary>
	/// RmrType
	/// Parameter number: 0
	/// Parameter size: 0
	/// </summary>
	public static uint RmrType_PropertyID => 65539;
#endregion // Variables

#region Constructors
	/// <summary>Constructs a new object with the default values.</summary>
	public CMTCFNOT()
	{
		// The strings are set to empty before SetDefaultValues runs. Otherwise each setter would
		// compare against null and the string check would see null state first.
		_MTCFNOT.MTCFNOT_BXN = string.Empty;
		_MTCFNOT.MTCFNOT_PV = string.Empty;
		_MTCFNOT.MTCFNOT_MSG = string.Empty;
		_MTCFNOT.RmrLabel = string.Empty;
		_MTCFNOT.RmrType = string.Empty;

		// This goes through the property setters, so PropertyChanged fires once for every property
		// during construction. That only reaches handlers attached by a derived constructor.
		SetDefaultValues();
	}

	/// <summary>Constructs a new object by copying the values from another one.</summary>
	public CMTCFNOT(CMTCFNOT mtcfnot) : this()
	{
		// The copy also goes through the setters, so the source values are clamped and checked
		// again. It is not a raw struct copy.
		SetValues(mtcfnot);
	}

	~CMTCFNOT()
	{
	}
#endregion // Constructors

#region Properties
	/// <summary>
	/// BXNL
	///
	/// Length of MTProtocol Boxname
	/// </summary>
	/// <remarks>
	/// Preferred data type: decimal
	/// Possible data types: ushort
	/// </remarks>
	public decimal MTCFNOT_BXNL
	{
		get => _MTCFNOT.MTCFNOT_BXNL;
		set
		{
			// When the value is unchanged the store is skipped, but the notification below still
			// fires.
			if (value != _MTCFNOT.MTCFNOT_BXNL)
			{
				// Ensure that the value fits in the proper range
				var val = value;
				// Values are clamped to -999..9999 before the check. So 12000 is stored as 9999
				// and is never rejected.
				if (val > 9999.000M)
				{
					val = 9999.000M;
				}

				if (val < -999.000M)
				{
					val = -999.000M;
				}

					// A clamped value that is still not a multiple of 0.01 fails here. The old
					// value is kept and nothing signals the rejection; for example 3.005 leaves
					// the field as it was.
					if (IsValidMTCFNOT_BXNL(val))
				{
						_MTCFNOT.MTCFNOT_BXNL = val;
					}
				}

			// The notification fires even when the value was rejected or unchanged, so listeners
			// have to read the property back.
			if (_SendNotification)
			{
				OnPropertyChanged("MTCFNOT_BXNL");
			}
		}
	}
	/// <summary>
	/// BXN
	///
	/// Boxname = 13 ASCII characters.
	/// </summary>
	/// <remarks>
	/// Preferred data type: string
	/// Length of C11 Parameter The length field of C11 parameter has to be set in the MTCFNOT_BXNL property.
	/// </remarks>
	public string MTCFNOT_BXN
	{
		get => _MTCFNOT.MTCFNOT_BXN;
		set
		{
			// A null value is rejected by IsValidMTCFNOT_BXN, and the previous string is kept.
			if (value != _MTCFNOT.MTCFNOT_BXN)
			{
				// Ensure that the value fits in the proper range
				var val = value;

					if (IsValidMTCFNOT_BXN(val))
				{
						_MTCFNOT.MTCFNOT_BXN = val;
					}
				}

			if (_SendNotification)
			{
				OnPropertyChanged("MTCFNOT_BXN");
			}
		}
	}
	/// <summary>
	/// PVL
	///
	/// Length of MTProtocol Value
	/// </summary>
	/// <remarks>
	/// Preferred data type: decimal
	/// Possible data types: ushort
	/// </remarks>
	public decimal MTCFNOT_PVL
	{
		get => _MTCFNOT.MTCFNOT_PVL;
		set
		{
			// The same clamp, step check and silent rejection apply here as for MTCFNOT_BXNL.
			if (value != _MTCFNOT.MTCFNOT_PVL)
			{
				// Ensure that the value fits in the proper range
				var val = value;
				if (val > 9999.000M)
				{
					val = 9999.000M;
				}

				if (val < -999.000M)
				{
					val = -999.000M;
				}

					if (IsValidMTCFNOT_PVL(val))
				{
						_MTCFNOT.MTCFNOT_PVL = val;
					}
				}

			if (_SendNotification)
			{
				OnPropertyChanged("MTCFNOT_PVL");
			}
		}
	}
	/// <summary>
	/// PV
	///
	/// Value of a configuration parameter to be set.
	/// </summary>
	/// <remarks>
	/// Preferred data type: string
	/// Length of C13 Parameter The length field of C13 parameter has to be set in the MTCFNOT_PVL property.
	/// </remarks>
	public string MTCFNOT_PV
	{
		get => _MTCFNOT.MTCFNOT_PV;
		set
		{
			if (value != _MTCFNOT.MTCFNOT_PV)
			{
				// Ensure that the value fits in the proper range
				var val = value;

					if (IsValidMTCFNOT_PV(val))
				{
						_MTCFNOT.MTCFNOT_PV = val;
					}
				}

			if (_SendNotification)
			{
				OnPropertyChanged("MTCFNOT_PV");
			}
		}
	}
	/// <summary>
	/// MSGL
	///
	/// Length of receiver message
	/// </summary>
	/// <remarks>
	/// Preferred data type: decimal
	/// Possible data types: ushort
	/// </remarks>
	public decimal MTCFNOT_MSGL
	{
		get => _MTCFNOT.MTCFNOT_MSGL;
		set
		{
			// The same clamp, step check and silent rejection apply here as for MTCFNOT_BXNL.
			if (value != _MTCFNOT.MTCFNOT_MSGL)
			{
				// Ensure that the value fits in the proper range
				var val = value;
				if (val > 9999.000M)
				{
					val = 9999.000M;
				}

				if (val < -999.000M)
				{
					val = -999.000M;
				}

					if (IsValidMTCFNOT_MSGL(val))
				{
						_MTCFNOT.MTCFNOT_MSGL = val;
					}
				}

			if (_SendNotification)
			{
				OnPropertyChanged("MTCFNOT_MSGL");
			}
		}
	}
	/// <summary>
	/// MSG
	///
	/// Message with comment about C1 reload operation.
	/// </summary>
	/// <remarks>
	/// Preferred data type: string
	/// Length of C15 Parameter The length field of C15 parameter has to be set in the MTCFNOT_MSGL property.
	/// </remarks>
	public string MTCFNOT_MSG
	{
		get => _MTCFNOT.MTCFNOT_MSG;
		set
		{
			if (value != _MTCFNOT.MTCFNOT_MSG)
			{
				// Ensure that the value fits in the proper range
				var val = value;

					if (IsValidMTCFNOT_MSG(val))
				{
						_MTCFNOT.MTCFNOT_MSG = val;
					}
				}

			if (_SendNotification)
			{
				OnPropertyChanged("MTCFNOT_MSG");
			}
		}
	}
	/// <summary>
	/// ID
	///
	/// The ID or Index of a multiple applicable function block
	/// </summary>
	/// <remarks>
	/// Preferred data type: uint
	/// Possible data types: byte, ushort
	///
	/// ID of function block Block-ID of the function block where the message occurs.
	/// Range: 0...4294967040
	/// minimum = 0, maximum = 4294967040
	/// defaultValue = 0, step = 1
	/// </remarks>
	public uint ID
	{
		get => _MTCFNOT.ID;
		set
		{
			if (value != _MTCFNOT.ID)
			{
				// Ensure that the value fits in the proper range
				var val = value;
				// 4294967040 is 255 below uint.MaxValue, so only the top 255 values get clamped.
				// The val < 0 branch below can never be true for a uint.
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
						_MTCFNOT.ID = val;
					}
				}

			if (_SendNotification)
			{
				OnPropertyChanged("ID");
			}
		}
	}
	/// <summary>
	/// Label of ROOMr being reloaded.
	///
	/// Contains the ROOM Label for the ROOMr being reloaded.
	/// </summary>
	/// <remarks>
	/// Preferred data type: string
	/// </remarks>
	public string RmrLabel
	{
		get => _MTCFNOT.RmrLabel;
		set
		{
			if (value != _MTCFNOT.RmrLabel)
			{
				// Ensure that the value fits in the proper range
				var val = value;

					if (IsValidRmrLabel(val))
				{
						_MTCFNOT.RmrLabel = val;
					}
				}

			if (_SendNotification)
			{
				OnPropertyChanged("RmrLabel");
			}
		}
	}
	/// <summary>
	/// Type of ROOMr being reloaded (ROOM Type).
	/// </summary>
	/// <remarks>
	/// Preferred data type: string
	/// </remarks>
	public string RmrType
	{
		get => _MTCFNOT.RmrType;
		set
		{
			if (value != _MTCFNOT.RmrType)
			{
				// Ensure that the value fits in the proper range
				var val = value;

					if (IsValidRmrType(val))
				{
						_MTCFNOT.RmrType = val;
					}
				}

			if (_SendNotification)
			{
				OnPropertyChanged("RmrType");
			}
		}
	}
#endregion // Properties

#region Methods
	/// <summary>Resets the properties to their default values.</summary>
	public virtual void SetDefaultValues()
	{
		// The decimal lengths are not tied to the strings here. Both start at zero or empty, which
		// keeps the payload consistent.
		MTCFNOT_BXNL = 0.000M; // (decimal)
		MTCFNOT_BXN = ""; // (string)
		MTCFNOT_PVL = 0.000M; // (decimal)
		MTCFNOT_PV = ""; // (string)
		MTCFNOT_MSGL = 0.000M; // (decimal)
		MTCFNOT_MSG = ""; // (string)
		ID = 0; // (uint)
		RmrLabel = ""; // (string)
		RmrType = ""; // (string)
	}

	/// <summary>Sets this object's values to the values from another object</summary>
	public void SetValues(CMTCFNOT mtcfnot)
	{
		// The order does not matter, because no setter reads another property.
		MTCFNOT_BXNL = mtcfnot.MTCFNOT_BXNL; // (decimal)
		MTCFNOT_BXN = mtcfnot.MTCFNOT_BXN; // (string)
		MTCFNOT_PVL = mtcfnot.MTCFNOT_PVL; // (decimal)
		MTCFNOT_PV = mtcfnot.MTCFNOT_PV; // (string)
		MTCFNOT_MSGL = mtcfnot.MTCFNOT_MSGL; // (decimal)
		MTCFNOT_MSG = mtcfnot.MTCFNOT_MSG; // (string)
		ID = mtcfnot.ID; // (uint)
		RmrLabel = mtcfnot.RmrLabel; // (string)
		RmrType = mtcfnot.RmrType; // (string)
	}

	/// <summary>Returns a value indicating whether this object's values equal the values from another object</summary>
	public override bool Equals(object other)
	{
		// Compares the stored struct fields. Strings are compared by value, and decimals by
		// numeric value, so 1.0 equals 1.000.
		return
			other is CMTCFNOT &&
			_MTCFNOT.MTCFNOT_BXNL == ((CMTCFNOT)other)._MTCFNOT.MTCFNOT_BXNL &&
			_MTCFNOT.MTCFNOT_BXN == ((CMTCFNOT)other)._MTCFNOT.MTCFNOT_BXN &&
			_MTCFNOT.MTCFNOT_PVL == ((CMTCFNOT)other)._MTCFNOT.MTCFNOT_PVL &&
			_MTCFNOT.MTCFNOT_PV == ((CMTCFNOT)other)._MTCFNOT.MTCFNOT_PV &&
			_MTCFNOT.MTCFNOT_MSGL == ((CMTCFNOT)other)._MTCFNOT.MTCFNOT_MSGL &&
			_MTCFNOT.MTCFNOT_MSG == ((CMTCFNOT)other)._MTCFNOT.MTCFNOT_MSG &&
			_MTCFNOT.ID == ((CMTCFNOT)other)._MTCFNOT.ID &&
			_MTCFNOT.RmrLabel == ((CMTCFNOT)other)._MTCFNOT.RmrLabel &&
			_MTCFNOT.RmrType == ((CMTCFNOT)other)._MTCFNOT.RmrType;
	}

	public override int GetHashCode()
	{
		// Returns the reference-based hash. Two objects that Equals calls equal can hash
		// differently, so they behave unreliably as dictionary keys.
		return base.GetHashCode();
	}

	/// <summary>Indicates whether any of the property values is valid.</summary>
	public virtual bool IsValid()
	{
		// Uses OR, so this is true when at least one field passes its check, not all of them.
		return
			IsValidMTCFNOT_BXNL(_MTCFNOT.MTCFNOT_BXNL) ||
			IsValidMTCFNOT_BXN(_MTCFNOT.MTCFNOT_BXN) ||
			IsValidMTCFNOT_PVL(_MTCFNOT.MTCFNOT_PVL) ||
			IsValidMTCFNOT_PV(_MTCFNOT.MTCFNOT_PV) ||
			IsValidMTCFNOT_MSGL(_MTCFNOT.MTCFNOT_MSGL) ||
			IsValidMTCFNOT_MSG(_MTCFNOT.MTCFNOT_MSG) ||
			IsValidID(_MTCFNOT.ID) ||
			IsValidRmrLabel(_MTCFNOT.RmrLabel) ||
			IsValidRmrType(_MTCFNOT.RmrType);
	}

	/// <summary>Constructs a config string representation of this object's values</summary>
	public virtual void GetEPAConfigString(ref string configString)
	{
		// Each config line starts with "0,<ID>,". With ID 7 that is "0,7,".
		var configBeginning = string.Format("{0},{1},", (ushort)0, ID); 

		GetEPAConfigString(configBeginning, ref configString);
	}

	/// <summary>Constructs a config string representation of this object's values</summary>
	/// <param name="configBeginning">Config string beginning for each config line</param>
	public virtual void GetEPAConfigString(String configBeginning, ref string configString)
	{
		// Each line is prefix, sub-block 0, parameter number, value, CRLF. For example
		// "0,7,0,13.000\r\n". Decimals are formatted with the invariant culture. ID, RmrLabel and
		// RmrType are not written.
		configString += string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, MTCFNOT_BXNL_ParameterNumber, this.MTCFNOT_BXNL);
		configString +=  string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, MTCFNOT_BXN_ParameterNumber, this.MTCFNOT_BXN);
		configString +=  string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, MTCFNOT_PVL_ParameterNumber, this.MTCFNOT_PVL);
		configString +=  string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, MTCFNOT_PV_ParameterNumber, this.MTCFNOT_PV);
		configString +=  string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0}{1},{2},{3}\r\n", configBeginning, 0, MTCFNOT_MSGL_ParameterNumber, this.MTCFNOT_MSGL);
		configString +=  string.Format("{0}{1},{2},{3}\r\n", configBeginning, 0, MTCFNOT_MSG_ParameterNumber, this.MTCFNOT_MSG);
	}
	/// <summary>Constructs a config string beginning for each config line</summary>
	public virtual void GetEPAGroupConfigString(ref string configString)
	{
		// This replaces the string instead of appending to it, and unlike GetEPAConfigString(ref)
		// it has no trailing comma.
		configString = string.Format("{0},{1}", (ushort)0, ID); 
	}

	/// <summary>Constructs a macro string representation of one of this object's property</summary>
	public virtual void GetEPAMacroString(String prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
	{
		macrostring = string.Empty;
		// This formatted string is discarded. The output below holds only the prefix and the
		// value.
		var _ = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

		// Only sub-block 0 and parameter numbers 0 to 5 produce output. Any other pair leaves
		// macrostring empty.
		switch(subBlockNumber)
		{
		case 0:
			{ 
				switch(parameterNumber)
				{
				case 0:
					{ 
						macrostring = string.Format("{0},{1}", prefix, MTCFNOT_BXNL);
						break;
					}
				case 1:
					{ 
						macrostring = string.Format("{0},{1}", prefix, MTCFNOT_BXN);
						break;
					}
				case 2:
					{ 
						macrostring = string.Format("{0},{1}", prefix, MTCFNOT_PVL);
						break;
					}
				case 3:
					{ 
						macrostring = string.Format("{0},{1}", prefix, MTCFNOT_PV);
						break;
					}
				case 4:
					{ 
						macrostring = string.Format("{0},{1}", prefix, MTCFNOT_MSGL);
						break;
					}
				case 5:
					{ 
						macrostring = string.Format("{0},{1}", prefix, MTCFNOT_MSG);
						break;
					}
				}
				break;
			}
		}
	}

	/// <summary>Constructs payload length string</summary>
	public virtual void GetEPAPayloadLength(ref string payloadLength)
	{
		// Only the fixed-size fields are summed: 4 + 0 + 4 + 0 + 4 + 0 + 0 = 12. The variable text
		// lengths are not included.
		uint length = 0;

		length +=  MTCFNOT_BXNL_MaxParameterSize;
		length +=  MTCFNOT_BXN_MaxParameterSize;
		length +=  MTCFNOT_PVL_MaxParameterSize;
		length +=  MTCFNOT_PV_MaxParameterSize;
		length +=  MTCFNOT_MSGL_MaxParameterSize;
		length +=  MTCFNOT_MSG_MaxParameterSize;
		length +=  ID_MaxParameterSize;

		payloadLength = string.Format("{0}", length);
	}

	/// <summary>Constructs a string payload representation of this object's values</summary>
	public virtual void GetEPACommandPayload(ref String payload)
	{
		// Each length goes out as a fixed 4-size number followed directly by its text, with no
		// separator. The receiver relies on the length to find where the text ends, so the length
		// must match the text.
		payload += C1Packet.ConvertNumberToString(MTCFNOT_BXNL, MTCFNOT_BXNL_MaxParameterSize, MTCFNOT_BXNL.ToString().Length);
		payload += MTCFNOT_BXN;
		payload += C1Packet.ConvertNumberToString(MTCFNOT_PVL, MTCFNOT_PVL_MaxParameterSize, MTCFNOT_PVL.ToString().Length);
		payload += MTCFNOT_PV;
		payload += C1Packet.ConvertNumberToString(MTCFNOT_MSGL, MTCFNOT_MSGL_MaxParameterSize, MTCFNOT_MSGL.ToString().Length);
		payload += MTCFNOT_MSG;
	}

	/// <summary>Sets this object's values based on a string payload</summary>
	public virtual void SetEPACommandPayload(String payload)
	{
		var currentPosition = 0;
		MTCFNOT_BXNL = C1Packet.ConvertStringToNumber(payload, ref currentPosition, MTCFNOT_BXNL_MaxParameterSize);
		// Convert.ToInt32 rounds the decimal length, and Substring needs a non-negative length
		// that fits within the payload. Otherwise it throws and leaves the earlier fields already
		// set.
		var MTCFNOT_BXNLLength = Convert.ToInt32(MTCFNOT_BXNL);
		// The cut is made by the declared length, and then NUL padding is trimmed from both ends.
		MTCFNOT_BXN = payload.Substring(currentPosition, MTCFNOT_BXNLLength).Trim('\0');
		currentPosition += MTCFNOT_BXNLLength;
		// The order must mirror GetEPACommandPayload: length, text, length, text, length, text.
		MTCFNOT_PVL = C1Packet.ConvertStringToNumber(payload, ref currentPosition, MTCFNOT_PVL_MaxParameterSize);
		var MTCFNOT_PVLLength = Convert.ToInt32(MTCFNOT_PVL);
		MTCFNOT_PV = payload.Substring(currentPosition, MTCFNOT_PVLLength).Trim('\0');
		currentPosition += MTCFNOT_PVLLength;
		MTCFNOT_MSGL = C1Packet.ConvertStringToNumber(payload, ref currentPosition, MTCFNOT_MSGL_MaxParameterSize);
		var MTCFNOT_MSGLLength = Convert.ToInt32(MTCFNOT_MSGL);
		MTCFNOT_MSG = payload.Substring(currentPosition, MTCFNOT_MSGLLength).Trim('\0');
		currentPosition += MTCFNOT_MSGLLength;
	}

	/// <summary>Sets the flag that controls whether this object sends notifications when the property values are updated</summary>
	/// <param name="send">The flag that controls whether this object sends notifications when the property values are updated.</param>
	public virtual void SetSendNotification(bool send = true)
	{
		_SendNotification = send;
	}

	/// <summary>Checks whether the value of MTCFNOT_BXNL is valid.</summary>
	protected bool IsValidMTCFNOT_BXNL(decimal mtcfnot_bxnl)
	{
		var valid = true;

		// Works in thousandths, so the step test is 10 thousandths, which is 0.01. For example
		// 12.34 becomes 12340 and passes, while 12.345 becomes 12345 and fails. Convert.ToInt64
		// rounds half to even before the modulo.
		if(Convert.ToInt64(mtcfnot_bxnl * 1000) < Convert.ToInt64(-999000.000m) || Convert.ToInt64(mtcfnot_bxnl * 1000) > Convert.ToInt64(9999000.000m))
		{
			valid = false;
		}
		// Ensure that the value is multiple of the right step size
		else if(Convert.ToInt64( mtcfnot_bxnl * 1000 ) % Convert.ToInt64( 10.000m ) != 0 && mtcfnot_bxnl != 9999.000m)
		{
			valid = false;
		}

		return valid;
	}
	/// <summary>Checks whether the value of MTCFNOT_BXN is valid.</summary>
	protected bool IsValidMTCFNOT_BXN(string mtcfnot_bxn)
	{
		var valid = true;

		// Length < 0 can never hold, so in effect this rejects null and anything over 65535
		// characters. The empty string passes.
		if(mtcfnot_bxn == null || mtcfnot_bxn.Length < 0 || mtcfnot_bxn.Length > 65535)
		{
			valid = false;
		}

		return valid;
	}
	/// <summary>Checks whether the value of MTCFNOT_PVL is valid.</summary>
	protected bool IsValidMTCFNOT_PVL(decimal mtcfnot_pvl)
	{
		var valid = true;

		if(Convert.ToInt64(mtcfnot_pvl * 1000) < Convert.ToInt64(-999000.000m) || Convert.ToInt64(mtcfnot_pvl * 1000) > Convert.ToInt64(9999000.000m))
		{
			valid = false;
		}
		// Ensure that the value is multiple of the right step size
		else if(Convert.ToInt64( mtcfnot_pvl * 1000 ) % Convert.ToInt64( 10.000m ) != 0 && mtcfnot_pvl != 9999.000m)
		{
			valid = false;
		}

		return valid;
	}
	/// <summary>Checks whether the value of MTCFNOT_PV is valid.</summary>
	protected bool IsValidMTCFNOT_PV(string mtcfnot_pv)
	{
		var valid = true;

		if(mtcfnot_pv == null || mtcfnot_pv.Length < 0 || mtcfnot_pv.Length > 65535)
		{
			valid = false;
		}

		return valid;
	}
	/// <summary>Checks whether the value of MTCFNOT_MSGL is valid.</summary>
	protected bool IsValidMTCFNOT_MSGL(decimal mtcfnot_msgl)
	{
		var valid = true;

		if(Convert.ToInt64(mtcfnot_msgl * 1000) < Convert.ToInt64(-999000.000m) || Convert.ToInt64(mtcfnot_msgl * 1000) > Convert.ToInt64(9999000.000m))
		{
			valid = false;
		}
		// Ensure that the value is multiple of the right step size
		else if(Convert.ToInt64( mtcfnot_msgl * 1000 ) % Convert.ToInt64( 10.000m ) != 0 && mtcfnot_msgl != 9999.000m)
		{
			valid = false;
		}

		return valid;
	}
	/// <summary>Checks whether the value of MTCFNOT_MSG is valid.</summary>
	protected bool IsValidMTCFNOT_MSG(string mtcfnot_msg)
	{
		var valid = true;

		if(mtcfnot_msg == null || mtcfnot_msg.Length < 0 || mtcfnot_msg.Length > 65535)
		{
			valid = false;
		}

		return valid;
	}
	/// <summary>Checks whether the value of ID is valid.</summary>
	protected bool IsValidID(uint id)
	{
		var valid = true;

		if(id < 0 || id > 4294967040)
		{
			valid = false;
		}
		// Ensure that the value is multiple of the right step size
		else if(id % 1 != 0 && id != 4294967040)
		{
			valid = false;
		}

		return valid;
	}
	/// <summary>Checks whether the value of RmrLabel is valid.</summary>
	protected bool IsValidRmrLabel(string rmrlabel)
	{
		var valid = true;

		if(rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
		{
			valid = false;
		}

		return valid;
	}
	/// <summary>Checks whether the value of RmrType is valid.</summary>
	protected bool IsValidRmrType(string rmrtype)
	{
		var valid = true;

		if(rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
		{
			valid = false;
		}

		return valid;
	}
#endregion // Methods

#region Events
	public virtual event PropertyChangedEventHandler PropertyChanged;

	protected virtual void OnPropertyChanged(String name)
	{
		// _SendNotification is tested both here and in every setter.
		if (PropertyChanged != null && _SendNotification)
		{
			PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
	}
#endregion // Events
}
