/*
 * Holds one set of values (a maximum and a minimum decimal gain, a label, an ID and two strings)
 * in a private struct, and exposes them through properties that clip, validate and then raise
 * PropertyChanged. Setters reject invalid input silently and keep the old value. The notification
 * flag set by SetSendNotification gates every event. The values leave the class as text in three
 * forms: config lines, a single macro value, or a concatenated command payload.
 * SetEPACommandPayload reads them back in the same order, max gain, min gain, then label, and
 * assigns them through the setters, so parsed values are clipped and validated like any other
 * input.
 */
#pragma warning disable 0414				// Private field assigned but not used.
#pragma warning disable 0219				// Variable assigned but not used.

using System;
using System.Xml.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using PelreTix;


namespace EPATimpProtocol_V8
{
	/// <summary>
	/// CHUD001PLink_InLEVEL.
	/// </summary>
	public class CHUD001PLink_InLEVEL : INotifyPropertyChanged
	{
	#region Private Fields
		/// <summary>
		/// Single backing store for every property. Getters read it, setters write it only after
		/// validation, and Equals compares these fields directly rather than going through the
		/// properties.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct SHUD001PLink_InLEVEL
		{ 
			public Decimal HUD001PLink_InLEVEL_LEVEL_MAX_GAIN; 
			public Decimal HUD001PLink_InLEVEL_LEVEL_MIN_GAIN; 
			public string HUD001PLink_InLEVEL_LEVEL_LABEL; 
			public UInt32 ID; 
			public string RmrLabel; 
			public string RmrType; 
		}

		private SHUD001PLink_InLEVEL _HUD001PLink_InLEVEL;


		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// When false, setters still store valid values but no PropertyChanged event is raised.
		/// OnPropertyChanged also checks this flag, so turning it off silences events from every
		/// path.
		/// </summary>
		protected bool _SendNotification = true;
	#endregion

	#region Constructors
		/// <summary>
		/// CHUD001PLink_InLEVEL.
		/// </summary>
		public CHUD001PLink_InLEVEL()
		{
			// The string fields are made non-null here, before the virtual SetDefaultValues runs,
			// so they start from a known value even if an override does not assign them.
			_HUD001PLink_InLEVEL.HUD001PLink_InLEVEL_LEVEL_LABEL = String.Empty;
			_HUD001PLink_InLEVEL.RmrLabel = String.Empty;
			_HUD001PLink_InLEVEL.RmrType = String.Empty;

			// SetDefaultValues is virtual, so an override runs here, before any derived
			// constructor body has executed.
			SetDefaultValues();
		}

		/// <summary>
		/// CHUD001PLink_InLEVEL.
		/// </summary>
		/// <param name="hud001plink_inlevel"></param>
		public CHUD001PLink_InLEVEL(CHUD001PLink_InLEVEL hud001plink_inlevel)
			: this()
		{
			// Assign the property values
			SetValues(hud001plink_inlevel);
		}

		/// <summary>
		/// ~CHUD001PLink_InLEVEL.
		/// </summary> 
		~CHUD001PLink_InLEVEL()
		{
		}
	#endregion
       
	#region Properties
		/// <summary>
		/// HUD001PLink_InLEVEL_LEVEL_MAX_GAIN.
		/// </summary>
		public Decimal HUD001PLink_InLEVEL_LEVEL_MAX_GAIN
		{
			get
			{
				return _HUD001PLink_InLEVEL.HUD001PLink_InLEVEL_LEVEL_MAX_GAIN;
			}
			set
			{
				// An unchanged value skips clipping and validation, but the notification below
				// still fires. Example: setting 25 clips to 20.000, which passes validation and is
				// stored. Setting 3.2 stays in range but is not a multiple of 0.5, so it is
				// rejected and the old value remains.
				if (value != _HUD001PLink_InLEVEL.HUD001PLink_InLEVEL_LEVEL_MAX_GAIN)
				{
					Decimal tempValue = value;

					// Clip value to min and max
					if (tempValue > 20.000m)
					{
						tempValue = 20.000m;
					}
					// Clipping runs before validation, so out-of-range input is pulled to the
					// nearest bound. Only off-step values such as -10.3 are rejected.
					if (tempValue < -65.000m)
					{
						tempValue = -65.000m;
					}

					// Assign the tempValue to the actual property if the value is valid.
					if (IsValidHUD001PLink_InLEVEL_LEVEL_MAX_GAIN(tempValue))
					{
						_HUD001PLink_InLEVEL.HUD001PLink_InLEVEL_LEVEL_MAX_GAIN = tempValue;
					}
				}

				// Send OnPropertyChanged notification.
				if (_SendNotification)
				{
					OnPropertyChanged("HUD001PLink_InLEVEL_LEVEL_MAX_GAIN");
				}
			}
		}

		/// <summary>
		/// HUD001PLink_InLEVEL_LEVEL_MIN_GAIN.
		/// </summary>
		public Decimal HUD001PLink_InLEVEL_LEVEL_MIN_GAIN
		{
			get
			{
				return _HUD001PLink_InLEVEL.HUD001PLink_InLEVEL_LEVEL_MIN_GAIN;
			}
			set
			{
				// Same clip to -65..20 and 0.5-step check as the maximum gain. Nothing here ties
				// the two together, so the minimum may end up above the maximum.
				if (value != _HUD001PLink_InLEVEL.HUD001PLink_InLEVEL_LEVEL_MIN_GAIN)
				{
					Decimal tempValue = value;

					// Clip value to min and max
					if (tempValue > 20.000m)
					{
						tempValue = 20.000m;
					}
					if (tempValue < -65.000m)
					{
						tempValue = -65.000m;
					}

					// Assign the tempValue to the actual property if the value is valid.
					if (IsValidHUD001PLink_InLEVEL_LEVEL_MIN_GAIN(tempValue))
					{
						_HUD001PLink_InLEVEL.HUD001PLink_InLEVEL_LEVEL_MIN_GAIN = tempValue;
					}
				}

				// Send OnPropertyChanged notification.
				if (_SendNotification)
				{
					OnPropertyChanged("HUD001PLink_InLEVEL_LEVEL_MIN_GAIN");
				}
			}
		}

		/// <summary>
		/// HUD001PLink_InLEVEL_LEVEL_LABEL.
		/// </summary>
		public string HUD001PLink_InLEVEL_LEVEL_LABEL
		{
			get
			{
				return _HUD001PLink_InLEVEL.HUD001PLink_InLEVEL_LEVEL_LABEL;
			}
			set
			{
				// Null or longer than 129 characters is rejected and the previous label kept. An
				// empty string is accepted.
				if (value != _HUD001PLink_InLEVEL.HUD001PLink_InLEVEL_LEVEL_LABEL)
				{
					string tempValue = value;

					// Assign the tempValue to the actual property if the value is valid.
					if (IsValidHUD001PLink_InLEVEL_LEVEL_LABEL(tempValue))
					{
						_HUD001PLink_InLEVEL.HUD001PLink_InLEVEL_LEVEL_LABEL = tempValue;
					}
				}

				// Send OnPropertyChanged notification.
				if (_SendNotification)
				{
					OnPropertyChanged("HUD001PLink_InLEVEL_LEVEL_LABEL");
				}
			}
		}

		/// <summary>
		/// ID.
		/// </summary>
		public UInt32 ID
		{
			get
			{
				return _HUD001PLink_InLEVEL.ID;
			}
			set
			{
				// Values above UInt32.MaxValue - 255 (4294967040) are pulled down to that limit,
				// which IsValidID then accepts.
				if (value != _HUD001PLink_InLEVEL.ID)
				{
					UInt32 tempValue = value;

					// Clip value to min and max
					if (tempValue > UInt32.MaxValue - 255)
					{
						tempValue = UInt32.MaxValue - 255;
					}
					if (tempValue < 0)
					{
						tempValue = 0;
					}

					// Assign the tempValue to the actual property if the value is valid.
					if (IsValidID(tempValue))
					{
						_HUD001PLink_InLEVEL.ID = tempValue;
					}
				}

				// Send OnPropertyChanged notification.
				if (_SendNotification)
				{
					OnPropertyChanged("ID");
				}
			}
		}

		/// <summary>
		/// RmrLabel.
		/// </summary>
		public string RmrLabel
		{
			get
			{
				return _HUD001PLink_InLEVEL.RmrLabel;
			}
			set
			{
				// Null or strings over 255 characters are ignored; the stored value stays as it
				// was.
				if (value != _HUD001PLink_InLEVEL.RmrLabel)
				{
					string tempValue = value;

					// Assign the tempValue to the actual property if the value is valid.
					if (IsValidRmrLabel(tempValue))
					{
						_HUD001PLink_InLEVEL.RmrLabel = tempValue;
					}
				}

				// Send OnPropertyChanged notification.
				if (_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
			}
		}

		/// <summary>
		/// RmrType.
		/// </summary>
		public string RmrType
		{
			get
			{
				return _HUD001PLink_InLEVEL.RmrType;
			}
			set
			{
				// Same 255-character limit and null rejection as RmrLabel.
				if (value != _HUD001PLink_InLEVEL.RmrType)
				{
					string tempValue = value;

					// Assign the tempValue to the actual property if the value is valid.
					if (IsValidRmrType(tempValue))
					{
						_HUD001PLink_InLEVEL.RmrType = tempValue;
					}
				}

				// Send OnPropertyChanged notification.
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}
	#endregion

	#region Public Static Properties
		/// <summary>
		/// HUD001PLink_InLEVEL_LEVEL_MAX_GAIN_ParameterNumber.
		/// </summary>
		public static UInt32 HUD001PLink_InLEVEL_LEVEL_MAX_GAIN_ParameterNumber
		{
			get
			{
				// Parameter numbers 5, 6 and 7 are the keys GetEPAMacroString matches against.
				// GetEPAConfigString writes the same numbers as literals, so changing one means
				// changing both places.
				return 5;
			}
		}
		/// <summary>
		/// HUD001PLink_InLEVEL_LEVEL_MAX_GAIN_MaxParameterSize.
		/// </summary>
		public static UInt32 HUD001PLink_InLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
		{
			get
			{
				// Fixed field widths. GetEPAPayloadLength sums them, and SetEPACommandPayload uses
				// them to advance through the payload.
				return 6;
			}
		}
		/// <summary>
		/// HUD001PLink_InLEVEL_LEVEL_MAX_GAIN_PropertyID.
		/// </summary>
		public static UInt32 HUD001PLink_InLEVEL_LEVEL_MAX_GAIN_PropertyID
		{
			get
			{
				return 1776;
			}
		}
		/// <summary>
		/// HUD001PLink_InLEVEL_LEVEL_MIN_GAIN_ParameterNumber.
		/// </summary>
		public static UInt32 HUD001PLink_InLEVEL_LEVEL_MIN_GAIN_ParameterNumber
		{
			get
			{
				return 6;
			}
		}
		/// <summary>
		/// HUD001PLink_InLEVEL_LEVEL_MIN_GAIN_MaxParameterSize.
		/// </summary>
		public static UInt32 HUD001PLink_InLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
		{
			get
			{
				return 6;
			}
		}
		/// <summary>
		/// HUD001PLink_InLEVEL_LEVEL_MIN_GAIN_PropertyID.
		/// </summary>
		public static UInt32 HUD001PLink_InLEVEL_LEVEL_MIN_GAIN_PropertyID
		{
			get
			{
				return 1777;
			}
		}
		/// <summary>
		/// HUD001PLink_InLEVEL_LEVEL_LABEL_ParameterNumber.
		/// </summary>
		public static UInt32 HUD001PLink_InLEVEL_LEVEL_LABEL_ParameterNumber
		{
			get
			{
				return 7;
			}
		}
		/// <summary>
		/// HUD001PLink_InLEVEL_LEVEL_LABEL_MaxParameterSize.
		/// </summary>
		public static UInt32 HUD001PLink_InLEVEL_LEVEL_LABEL_MaxParameterSize
		{
			get
			{
				// Same 129 limit as the label validator, and the exact number of characters
				// SetEPACommandPayload takes for the label.
				return 129;
			}
		}
		/// <summary>
		/// HUD001PLink_InLEVEL_LEVEL_LABEL_PropertyID.
		/// </summary>
		public static UInt32 HUD001PLink_InLEVEL_LEVEL_LABEL_PropertyID
		{
			get
			{
				return 1778;
			}
		}
		/// <summary>
		/// ID_ParameterNumber.
		/// </summary>
		public static UInt32 ID_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		/// <summary>
		/// ID_MaxParameterSize.
		/// </summary>
		public static UInt32 ID_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		/// <summary>
		/// ID_PropertyID.
		/// </summary>
		public static UInt32 ID_PropertyID
		{
			get
			{
				return 5480;
			}
		}
		/// <summary>
		/// RmrLabel_ParameterNumber.
		/// </summary>
		public static UInt32 RmrLabel_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		/// <summary>
		/// RmrLabel_MaxParameterSize.
		/// </summary>
		public static UInt32 RmrLabel_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		/// <summary>
		/// RmrLabel_PropertyID.
		/// </summary>
		public static UInt32 RmrLabel_PropertyID
		{
			get
			{
				return 65538;
			}
		}
		/// <summary>
		/// RmrType_ParameterNumber.
		/// </summary>
		public static UInt32 RmrType_ParameterNumber
		{
			get
			{
				return 0;
			}
		}
		/// <summary>
		/// RmrType_MaxParameterSize.
		/// </summary>
		public static UInt32 RmrType_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}
		/// <summary>
		/// RmrType_PropertyID.
		/// </summary>
		public static UInt32 RmrType_PropertyID
		{
			get
			{
				return 65539;
			}
		}

	#endregion

	#region Methods
		/// <summary>
		/// SetDefaultValues.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			// Defaults sit at the ends of the allowed range. Both values are on the 0.5 step and
			// pass validation, so they are stored rather than rejected.
			HUD001PLink_InLEVEL_LEVEL_MAX_GAIN = 20.0m;
			HUD001PLink_InLEVEL_LEVEL_MIN_GAIN = -65.0m;
			HUD001PLink_InLEVEL_LEVEL_LABEL = "";
			ID = 0;
			RmrLabel = "";
			RmrType = "";

		}

		/// <summary>
		/// SetValues.
		/// </summary>
		public void SetValues(CHUD001PLink_InLEVEL hud001plink_inlevel)
		{
			// Copying goes through the setters, so each value is re-validated and, if
			// notifications are on, raises its own PropertyChanged event.
			this.HUD001PLink_InLEVEL_LEVEL_MAX_GAIN = hud001plink_inlevel.HUD001PLink_InLEVEL_LEVEL_MAX_GAIN;
			this.HUD001PLink_InLEVEL_LEVEL_MIN_GAIN = hud001plink_inlevel.HUD001PLink_InLEVEL_LEVEL_MIN_GAIN;
			this.HUD001PLink_InLEVEL_LEVEL_LABEL = hud001plink_inlevel.HUD001PLink_InLEVEL_LEVEL_LABEL;
			this.ID = hud001plink_inlevel.ID;
			this.RmrLabel = hud001plink_inlevel.RmrLabel;
			this.RmrType = hud001plink_inlevel.RmrType;
		}

		/// <summary>
		/// Equals.
		/// </summary>
		public override bool Equals(Object other)
		{
			bool result = false;

			// Compares the stored fields. The string comparisons are by value, so two separate
			// instances holding the same values are equal.
			result = (other is CHUD001PLink_InLEVEL)
				&& (this._HUD001PLink_InLEVEL.HUD001PLink_InLEVEL_LEVEL_MAX_GAIN == ((CHUD001PLink_InLEVEL)other)._HUD001PLink_InLEVEL.HUD001PLink_InLEVEL_LEVEL_MAX_GAIN)
				&& (this._HUD001PLink_InLEVEL.HUD001PLink_InLEVEL_LEVEL_MIN_GAIN == ((CHUD001PLink_InLEVEL)other)._HUD001PLink_InLEVEL.HUD001PLink_InLEVEL_LEVEL_MIN_GAIN)
				&& (this._HUD001PLink_InLEVEL.HUD001PLink_InLEVEL_LEVEL_LABEL == ((CHUD001PLink_InLEVEL)other)._HUD001PLink_InLEVEL.HUD001PLink_InLEVEL_LEVEL_LABEL)
				&& (this._HUD001PLink_InLEVEL.ID == ((CHUD001PLink_InLEVEL)other)._HUD001PLink_InLEVEL.ID)
				&& (this._HUD001PLink_InLEVEL.RmrLabel == ((CHUD001PLink_InLEVEL)other)._HUD001PLink_InLEVEL.RmrLabel)
				&& (this._HUD001PLink_InLEVEL.RmrType == ((CHUD001PLink_InLEVEL)other)._HUD001PLink_InLEVEL.RmrType)
				;

			return result;
		}
		/// <summary>
		/// GetHashCode.
		/// </summary>
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		/// <summary>
		/// IsValid.
		/// </summary>
		public virtual bool IsValid()
		{
			return IsValidHUD001PLink_InLEVEL_LEVEL_MAX_GAIN(_HUD001PLink_InLEVEL.HUD001PLink_InLEVEL_LEVEL_MAX_GAIN) || IsValidHUD001PLink_InLEVEL_LEVEL_MIN_GAIN(_HUD001PLink_InLEVEL.HUD001PLink_InLEVEL_LEVEL_MIN_GAIN) || IsValidHUD001PLink_InLEVEL_LEVEL_LABEL(_HUD001PLink_InLEVEL.HUD001PLink_InLEVEL_LEVEL_LABEL) || IsValidID(_HUD001PLink_InLEVEL.ID) || IsValidRmrLabel(_HUD001PLink_InLEVEL.RmrLabel) || IsValidRmrType(_HUD001PLink_InLEVEL.RmrType);
		}

		/// <summary>
		/// GetEPAConfigString.
		/// Get EPA message configuration.
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			// The prefix is the block number 1 and the ID. For example, ID 3 gives "1,3,", which
			// the overload below prepends to each line.
			string ConfigBeginning = string.Format("{0},{1},", 1, ID);

			GetEPAConfigString(ConfigBeginning, ref configString);
		}
		/// <summary>
		/// GetEPAConfigString.
		/// Get EPA message property block configuration
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends to configString rather than replacing it, so a caller can gather several
			// blocks into one string. With prefix "1,0," and the default 20.0m, the first line is
			// "1,0,1,5,20.0" followed by CRLF.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 5, HUD001PLink_InLEVEL_LEVEL_MAX_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 6, HUD001PLink_InLEVEL_LEVEL_MIN_GAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, 1, 7, HUD001PLink_InLEVEL_LEVEL_LABEL);
		}

		/// <summary>
		/// GetEPAGroupConfigString.
		/// Get configuration for this "group" qualified by supplied info.
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			//construct a group string that consists of only block specification fields
			configString = string.Format("{0},{1}", 1, ID);
		}

		/// <summary>
		/// GetEPAMacroString.
		/// Return the specified property value as a string
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first, so any subBlockNumber other than 1, or an unknown parameter number,
			// yields an empty string.
			macrostring = string.Empty;
			string blockString = string.Format( "{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
						
			
			if (subBlockNumber == 1)
			{
				if (parameterNumber == HUD001PLink_InLEVEL_LEVEL_MAX_GAIN_ParameterNumber)
				{
					// The result is the prefix plus the value. For example, prefix "P" with
					// parameter 6 and a minimum of -65.0 gives "P,-65.0".
					macrostring = string.Format("{0},{1}", prefix, HUD001PLink_InLEVEL_LEVEL_MAX_GAIN);
				}
				else if (parameterNumber == HUD001PLink_InLEVEL_LEVEL_MIN_GAIN_ParameterNumber)
				{
					macrostring = string.Format("{0},{1}", prefix, HUD001PLink_InLEVEL_LEVEL_MIN_GAIN);
				}
				else if (parameterNumber == HUD001PLink_InLEVEL_LEVEL_LABEL_ParameterNumber)
				{
					macrostring = string.Format("{0},{1}", prefix, HUD001PLink_InLEVEL_LEVEL_LABEL);
				}
			}
		}

		/// <summary>
		/// GetEPAPayloadLength.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sum of the declared widths: 6 + 6 + 129 + 0 = 141.
			uint macroLength =
				HUD001PLink_InLEVEL_LEVEL_MAX_GAIN_MaxParameterSize +
				HUD001PLink_InLEVEL_LEVEL_MIN_GAIN_MaxParameterSize +
				HUD001PLink_InLEVEL_LEVEL_LABEL_MaxParameterSize +
				ID_MaxParameterSize;
			payloadLength = string.Format("{0}", macroLength);
		}
		/// <summary>
		/// GetEPACommandPayload.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Each gain is converted by C1Packet.ConvertNumberToString using its declared width
			// and the length of its decimal text. The label is then appended as-is, after the two
			// numeric fields.
			payload += C1Packet.ConvertNumberToString(HUD001PLink_InLEVEL_LEVEL_MAX_GAIN, HUD001PLink_InLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, HUD001PLink_InLEVEL_LEVEL_MAX_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD001PLink_InLEVEL_LEVEL_MIN_GAIN, HUD001PLink_InLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, HUD001PLink_InLEVEL_LEVEL_MIN_GAIN.ToString().Length);
			payload += (HUD001PLink_InLEVEL_LEVEL_LABEL);
		}
		/// <summary>
		/// SetEPACommandPayload.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			// currentPos is passed by ref, so each ConvertStringToNumber call moves it past the
			// field it read. The reads must stay in the same order the payload was built.
			int currentPos = 0;
			HUD001PLink_InLEVEL_LEVEL_MAX_GAIN = Convert.ToDecimal(C1Packet.ConvertStringToNumber(payload, ref currentPos, HUD001PLink_InLEVEL_LEVEL_MAX_GAIN_MaxParameterSize));
			HUD001PLink_InLEVEL_LEVEL_MIN_GAIN = Convert.ToDecimal(C1Packet.ConvertStringToNumber(payload, ref currentPos, HUD001PLink_InLEVEL_LEVEL_MIN_GAIN_MaxParameterSize));
			// Takes exactly 129 characters at the current position and trims NUL characters from
			// both ends. Substring throws ArgumentOutOfRangeException if the payload is shorter
			// than that.
			HUD001PLink_InLEVEL_LEVEL_LABEL = payload.Substring(currentPos, (int)HUD001PLink_InLEVEL_LEVEL_LABEL_MaxParameterSize).Trim('\0');
			currentPos += (int)HUD001PLink_InLEVEL_LEVEL_LABEL_MaxParameterSize;
		}

		/// <summary>
		/// SetSendNotification.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			// Affects only this object's events.
			_SendNotification = send;
		}

	#endregion

	#region Private Methods

		/// <summary>
		/// IsValidHUD001PLink_InLEVEL_LEVEL_MAX_GAIN.
		/// </summary>
		protected bool IsValidHUD001PLink_InLEVEL_LEVEL_MAX_GAIN(Decimal hud001plink_inlevel_level_max_gain)
		{
			bool result = true;

			// Works in thousandths so the checks use integer arithmetic. The allowed range becomes
			// -65000..20000 and the step becomes 500. For example, 12.5 becomes 12500, which
			// divides evenly by 500 and is valid; 12.3 becomes 12300, which leaves 300 and is
			// invalid. Convert.ToInt64 rounds, so a value such as 12.5004 becomes 12500 and also
			// passes.
			if (((Convert.ToInt64((hud001plink_inlevel_level_max_gain) * 1000)) < (Convert.ToInt64((Decimal)(-65) * 1000))) || ((Convert.ToInt64((hud001plink_inlevel_level_max_gain) * 1000)) > (Convert.ToInt64((Decimal)(20) * 1000))))
			{
				result = false;
			}
			else if (((Convert.ToInt64((hud001plink_inlevel_level_max_gain) * 1000)) % (Convert.ToInt64((Decimal)(0.5) * 1000)) != 0) && hud001plink_inlevel_level_max_gain != 20)
			{
				result = false;
			}
            
			return result;
		}
		/// <summary>
		/// IsValidHUD001PLink_InLEVEL_LEVEL_MIN_GAIN.
		/// </summary>
		protected bool IsValidHUD001PLink_InLEVEL_LEVEL_MIN_GAIN(Decimal hud001plink_inlevel_level_min_gain)
		{
			bool result = true;

			// Same thousandths scaling, range and 0.5 step as the maximum-gain check.
			if (((Convert.ToInt64((hud001plink_inlevel_level_min_gain) * 1000)) < (Convert.ToInt64((Decimal)(-65) * 1000))) || ((Convert.ToInt64((hud001plink_inlevel_level_min_gain) * 1000)) > (Convert.ToInt64((Decimal)(20) * 1000))))
			{
				result = false;
			}
			else if (((Convert.ToInt64((hud001plink_inlevel_level_min_gain) * 1000)) % (Convert.ToInt64((Decimal)(0.5) * 1000)) != 0) && hud001plink_inlevel_level_min_gain != 20)
			{
				result = false;
			}
            
			return result;
		}
		/// <summary>
		/// IsValidHUD001PLink_InLEVEL_LEVEL_LABEL.
		/// </summary>
		protected bool IsValidHUD001PLink_InLEVEL_LEVEL_LABEL(string hud001plink_inlevel_level_label)
		{
			bool result = true;

			// Accepts any non-null string of 0 to 129 characters.
			if (hud001plink_inlevel_level_label == null ||
				hud001plink_inlevel_level_label.Length < 0 ||
				hud001plink_inlevel_level_label.Length > 129)
			{
				result = false;
			}
			return result;
		}
		/// <summary>
		/// IsValidID.
		/// </summary>
		protected bool IsValidID(UInt32 id)
		{
			bool result = true;

			// Accepts 0 through 4294967040. The ID setter clips larger values down to that limit
			// before this check runs.
			if (id < 0 || id > uint.MaxValue - 255)
			{
				result = false;
			}
			else if (id % 1 != 0 && id != (uint.MaxValue - 255))
			{
				result = false;
			}
			return result;
		}
		/// <summary>
		/// IsValidRmrLabel.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool result = true;

			// Non-null and at most 255 characters, the same rule IsValidRmrType applies.
			if (rmrlabel == null ||
				rmrlabel.Length < 0 ||
				rmrlabel.Length > 255)
			{
				result = false;
			}
			return result;
		}
		/// <summary>
		/// IsValidRmrType.
		/// </summary>
		protected bool IsValidRmrType(string rmrtype)
		{
			bool result = true;

			if (rmrtype == null ||
				rmrtype.Length < 0 ||
				rmrtype.Length > 255)
			{
				result = false;
			}
			return result;
		}

	#endregion

	// added to enable WPF binding
	#region INotifyPropertyChanged Members
		/// <summary>
		/// OnPropertyChanged.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string name)
		{
			// Fires only when there is at least one subscriber and notifications are enabled.
			if (PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
	#endregion
	}
}
