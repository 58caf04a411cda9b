/*
 * Keeps the settings of one filter stage in a private struct and exposes each one as a property.
 * Each setter clamps numbers and rejects invalid strings, then raises PropertyChanged unless
 * notifications are switched off. Static per-property numbers tie the properties to the text
 * formats the class produces. Parameter numbers 1 to 7 label the config lines and pick the field
 * in GetEPAMacroString, and field widths fix the layout and total length of the fixed-width
 * command payload. GetEPACommandPayload and SetEPACommandPayload write and read that payload as
 * mirror images. Among the produced strings, ID appears only in the config and group prefixes, and
 * RmrLabel and RmrType appear in none.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using System.ComponentModel;
using PelreTix;


namespace EPATimpProtocol_V8
{
	// Wrapper class for HUD002Dialog360_SpeakerFILTER_3
	public class CHUD002Dialog360_SpeakerFILTER_3 : INotifyPropertyChanged
	{
		// Initialize struct with default values and allocate objects
		public CHUD002Dialog360_SpeakerFILTER_3()
		{
			// The struct starts with null strings. Setting them to empty here keeps them non-null
			// even if an override of the virtual SetDefaultValues leaves some unset, which matters
			// because GetEPACommandPayload calls PadRight on them and the setters never accept
			// null.
			_HUD002Dialog360_SpeakerFILTER_3.HUD002Dialog360_SpeakerFILTER_3_FILTER_3_FCY = String.Empty;
			_HUD002Dialog360_SpeakerFILTER_3.HUD002Dialog360_SpeakerFILTER_3_FILTER_3_GAIN = String.Empty;
			_HUD002Dialog360_SpeakerFILTER_3.HUD002Dialog360_SpeakerFILTER_3_FILTER_3_SLOPE = String.Empty;
			_HUD002Dialog360_SpeakerFILTER_3.HUD002Dialog360_SpeakerFILTER_3_FILTER_3_SFT = String.Empty;
			_HUD002Dialog360_SpeakerFILTER_3.HUD002Dialog360_SpeakerFILTER_3_FILTER_3_BW = String.Empty;
			_HUD002Dialog360_SpeakerFILTER_3.RmrLabel = String.Empty;
			_HUD002Dialog360_SpeakerFILTER_3.RmrType = String.Empty;
			// Field initializers have already run, so _SendNotification is true and each default
			// assignment reaches OnPropertyChanged, which raises the event only if a handler is
			// attached. Because this is a virtual call from the constructor, an override in a
			// derived class runs before that class's constructor body.
			SetDefaultValues();
		}

		// Initialize struct with default values and copy values of provided parameter
		public CHUD002Dialog360_SpeakerFILTER_3(CHUD002Dialog360_SpeakerFILTER_3 hud002dialog360_speakerfilter_3)
			: this()
		{
			// this() has already applied the defaults, so SetValues overwrites them. A null
			// argument throws NullReferenceException inside SetValues.
			SetValues(hud002dialog360_speakerfilter_3);
		}

		~CHUD002Dialog360_SpeakerFILTER_3()
		{
		}

		public byte HUD002Dialog360_SpeakerFILTER_3_FILTER_3_TYPE
		{
			get
			{
				return _HUD002Dialog360_SpeakerFILTER_3.HUD002Dialog360_SpeakerFILTER_3_FILTER_3_TYPE;
			}

			set
			{
				// Validation and storage happen only when the value differs; an equal value skips
				// straight to the notification below.
				if (value != _HUD002Dialog360_SpeakerFILTER_3.HUD002Dialog360_SpeakerFILTER_3_FILTER_3_TYPE)
				{
					// Clamps before validating, so 200 becomes 11. The validator accepts 0 to 11,
					// so any clamped value is stored.
					byte newValue = value;
					// Validate against max range and adjust if necessary
					if (newValue > 11)
					{
						newValue = 11;
					}
					// Validate against min range and adjust if necessary
					if (newValue < 0)
					{
						newValue = 0;
					}
					// Validate against restricted values
					if (IsValidHUD002Dialog360_SpeakerFILTER_3_FILTER_3_TYPE(newValue))
					{
						_HUD002Dialog360_SpeakerFILTER_3.HUD002Dialog360_SpeakerFILTER_3_FILTER_3_TYPE = newValue;
					}
				}
				// While notifications are on, PropertyChanged is raised after every assignment,
				// including one that was equal or rejected, so listeners cannot assume the value
				// changed. Every setter below follows this pattern.
				if (_SendNotification)
				{
					OnPropertyChanged("HUD002Dialog360_SpeakerFILTER_3_FILTER_3_TYPE");
				}
			}
		}

		public string HUD002Dialog360_SpeakerFILTER_3_FILTER_3_FCY
		{
			get
			{
				return _HUD002Dialog360_SpeakerFILTER_3.HUD002Dialog360_SpeakerFILTER_3_FILTER_3_FCY;
			}

			set
			{
				// String != compares contents. A null, or a string longer than 10 characters,
				// fails the validator and leaves the stored value unchanged without truncation,
				// while the notification below still fires. Empty strings are accepted.
				if (value != _HUD002Dialog360_SpeakerFILTER_3.HUD002Dialog360_SpeakerFILTER_3_FILTER_3_FCY)
				{
					string newValue = value;
					// Validate against restricted values
					if (IsValidHUD002Dialog360_SpeakerFILTER_3_FILTER_3_FCY(newValue))
					{
						_HUD002Dialog360_SpeakerFILTER_3.HUD002Dialog360_SpeakerFILTER_3_FILTER_3_FCY = newValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("HUD002Dialog360_SpeakerFILTER_3_FILTER_3_FCY");
				}
			}
		}

		public string HUD002Dialog360_SpeakerFILTER_3_FILTER_3_GAIN
		{
			get
			{
				return _HUD002Dialog360_SpeakerFILTER_3.HUD002Dialog360_SpeakerFILTER_3_FILTER_3_GAIN;
			}

			set
			{
				// GAIN, SLOPE, SFT and BW below follow the FCY rules with length limits of 7, 7, 3
				// and 7, which match their payload widths.
				if (value != _HUD002Dialog360_SpeakerFILTER_3.HUD002Dialog360_SpeakerFILTER_3_FILTER_3_GAIN)
				{
					string newValue = value;
					// Validate against restricted values
					if (IsValidHUD002Dialog360_SpeakerFILTER_3_FILTER_3_GAIN(newValue))
					{
						_HUD002Dialog360_SpeakerFILTER_3.HUD002Dialog360_SpeakerFILTER_3_FILTER_3_GAIN = newValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("HUD002Dialog360_SpeakerFILTER_3_FILTER_3_GAIN");
				}
			}
		}

		public string HUD002Dialog360_SpeakerFILTER_3_FILTER_3_SLOPE
		{
			get
			{
				return _HUD002Dialog360_SpeakerFILTER_3.HUD002Dialog360_SpeakerFILTER_3_FILTER_3_SLOPE;
			}

			set
			{
				if (value != _HUD002Dialog360_SpeakerFILTER_3.HUD002Dialog360_SpeakerFILTER_3_FILTER_3_SLOPE)
				{
					string newValue = value;
					// Validate against restricted values
					if (IsValidHUD002Dialog360_SpeakerFILTER_3_FILTER_3_SLOPE(newValue))
					{
						_HUD002Dialog360_SpeakerFILTER_3.HUD002Dialog360_SpeakerFILTER_3_FILTER_3_SLOPE = newValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("HUD002Dialog360_SpeakerFILTER_3_FILTER_3_SLOPE");
				}
			}
		}

		public string HUD002Dialog360_SpeakerFILTER_3_FILTER_3_SFT
		{
			get
			{
				return _HUD002Dialog360_SpeakerFILTER_3.HUD002Dialog360_SpeakerFILTER_3_FILTER_3_SFT;
			}

			set
			{
				if (value != _HUD002Dialog360_SpeakerFILTER_3.HUD002Dialog360_SpeakerFILTER_3_FILTER_3_SFT)
				{
					string newValue = value;
					// Validate against restricted values
					if (IsValidHUD002Dialog360_SpeakerFILTER_3_FILTER_3_SFT(newValue))
					{
						_HUD002Dialog360_SpeakerFILTER_3.HUD002Dialog360_SpeakerFILTER_3_FILTER_3_SFT = newValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("HUD002Dialog360_SpeakerFILTER_3_FILTER_3_SFT");
				}
			}
		}

		public string HUD002Dialog360_SpeakerFILTER_3_FILTER_3_BW
		{
			get
			{
				return _HUD002Dialog360_SpeakerFILTER_3.HUD002Dialog360_SpeakerFILTER_3_FILTER_3_BW;
			}

			set
			{
				if (value != _HUD002Dialog360_SpeakerFILTER_3.HUD002Dialog360_SpeakerFILTER_3_FILTER_3_BW)
				{
					string newValue = value;
					// Validate against restricted values
					if (IsValidHUD002Dialog360_SpeakerFILTER_3_FILTER_3_BW(newValue))
					{
						_HUD002Dialog360_SpeakerFILTER_3.HUD002Dialog360_SpeakerFILTER_3_FILTER_3_BW = newValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("HUD002Dialog360_SpeakerFILTER_3_FILTER_3_BW");
				}
			}
		}

		public byte HUD002Dialog360_SpeakerFILTER_3_FILTER_3_ENABLE
		{
			get
			{
				return _HUD002Dialog360_SpeakerFILTER_3.HUD002Dialog360_SpeakerFILTER_3_FILTER_3_ENABLE;
			}

			set
			{
				if (value != _HUD002Dialog360_SpeakerFILTER_3.HUD002Dialog360_SpeakerFILTER_3_FILTER_3_ENABLE)
				{
					// Clamped into 0 to 2, so 5 becomes 2, and the clamped value always passes its
					// validator.
					byte newValue = value;
					// Validate against max range and adjust if necessary
					if (newValue > 2)
					{
						newValue = 2;
					}
					// Validate against min range and adjust if necessary
					if (newValue < 0)
					{
						newValue = 0;
					}
					// Validate against restricted values
					if (IsValidHUD002Dialog360_SpeakerFILTER_3_FILTER_3_ENABLE(newValue))
					{
						_HUD002Dialog360_SpeakerFILTER_3.HUD002Dialog360_SpeakerFILTER_3_FILTER_3_ENABLE = newValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("HUD002Dialog360_SpeakerFILTER_3_FILTER_3_ENABLE");
				}
			}
		}

		public uint ID
		{
			get
			{
				return _HUD002Dialog360_SpeakerFILTER_3.ID;
			}

			set
			{
				if (value != _HUD002Dialog360_SpeakerFILTER_3.ID)
				{
					// Values above 4294967040 are clamped to it, so 4294967295 becomes 4294967040
					// and the top 255 uint values can never be stored.
					uint newValue = value;
					// Validate against max range and adjust if necessary
					if (newValue > 4294967040)
					{
						newValue = 4294967040;
					}
					// Validate against min range and adjust if necessary
					if (newValue < 0)
					{
						newValue = 0;
					}
					// Validate against restricted values
					if (IsValidID(newValue))
					{
						_HUD002Dialog360_SpeakerFILTER_3.ID = newValue;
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
				return _HUD002Dialog360_SpeakerFILTER_3.RmrLabel;
			}

			set
			{
				// Accepts up to 255 characters. This field and RmrType are compared by Equals but
				// are not written by any of the config, macro or payload methods.
				if (value != _HUD002Dialog360_SpeakerFILTER_3.RmrLabel)
				{
					string newValue = value;
					// Validate against restricted values
					if (IsValidRmrLabel(newValue))
					{
						_HUD002Dialog360_SpeakerFILTER_3.RmrLabel = newValue;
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
				return _HUD002Dialog360_SpeakerFILTER_3.RmrType;
			}

			set
			{
				if (value != _HUD002Dialog360_SpeakerFILTER_3.RmrType)
				{
					string newValue = value;
					// Validate against restricted values
					if (IsValidRmrType(newValue))
					{
						_HUD002Dialog360_SpeakerFILTER_3.RmrType = newValue;
					}
				}
				if (_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
			}
		}

		/// <summary>
		/// Matches the (ushort)1 written as the parameter field of the TYPE line in
		/// GetEPAConfigString and case 1 in GetEPAMacroString. Parameter numbers 2 to 7 pair up the
		/// same way, though those methods use literals rather than these properties.
		/// </summary>
		public static uint HUD002Dialog360_SpeakerFILTER_3_FILTER_3_TYPE_ParameterNumber
		{
			get
			{
				return 1;
			}
		}

		/// <summary>
		/// Width passed to C1Packet.ConvertNumberToString and ConvertStringToNumber for TYPE, and
		/// summed by GetEPAPayloadLength.
		/// </summary>
		public static uint HUD002Dialog360_SpeakerFILTER_3_FILTER_3_TYPE_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}

		public static uint HUD002Dialog360_SpeakerFILTER_3_FILTER_3_TYPE_PropertyID
		{
			get
			{
				return 4432;
			}
		}

		public static uint HUD002Dialog360_SpeakerFILTER_3_FILTER_3_FCY_ParameterNumber
		{
			get
			{
				return 2;
			}
		}

		/// <summary>
		/// Equals the 10-character limit of the FCY validator, so PadRight in GetEPACommandPayload
		/// always yields exactly this many characters and SetEPACommandPayload reads back the same
		/// span.
		/// </summary>
		public static uint HUD002Dialog360_SpeakerFILTER_3_FILTER_3_FCY_MaxParameterSize
		{
			get
			{
				return 10;
			}
		}

		public static uint HUD002Dialog360_SpeakerFILTER_3_FILTER_3_FCY_PropertyID
		{
			get
			{
				return 4433;
			}
		}

		public static uint HUD002Dialog360_SpeakerFILTER_3_FILTER_3_GAIN_ParameterNumber
		{
			get
			{
				return 3;
			}
		}

		public static uint HUD002Dialog360_SpeakerFILTER_3_FILTER_3_GAIN_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}

		public static uint HUD002Dialog360_SpeakerFILTER_3_FILTER_3_GAIN_PropertyID
		{
			get
			{
				return 4434;
			}
		}

		public static uint HUD002Dialog360_SpeakerFILTER_3_FILTER_3_SLOPE_ParameterNumber
		{
			get
			{
				return 4;
			}
		}

		public static uint HUD002Dialog360_SpeakerFILTER_3_FILTER_3_SLOPE_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}

		public static uint HUD002Dialog360_SpeakerFILTER_3_FILTER_3_SLOPE_PropertyID
		{
			get
			{
				return 4435;
			}
		}

		public static uint HUD002Dialog360_SpeakerFILTER_3_FILTER_3_SFT_ParameterNumber
		{
			get
			{
				return 5;
			}
		}

		public static uint HUD002Dialog360_SpeakerFILTER_3_FILTER_3_SFT_MaxParameterSize
		{
			get
			{
				return 3;
			}
		}

		public static uint HUD002Dialog360_SpeakerFILTER_3_FILTER_3_SFT_PropertyID
		{
			get
			{
				return 4436;
			}
		}

		public static uint HUD002Dialog360_SpeakerFILTER_3_FILTER_3_BW_ParameterNumber
		{
			get
			{
				return 6;
			}
		}

		public static uint HUD002Dialog360_SpeakerFILTER_3_FILTER_3_BW_MaxParameterSize
		{
			get
			{
				return 7;
			}
		}

		public static uint HUD002Dialog360_SpeakerFILTER_3_FILTER_3_BW_PropertyID
		{
			get
			{
				return 4437;
			}
		}

		public static uint HUD002Dialog360_SpeakerFILTER_3_FILTER_3_ENABLE_ParameterNumber
		{
			get
			{
				return 7;
			}
		}

		public static uint HUD002Dialog360_SpeakerFILTER_3_FILTER_3_ENABLE_MaxParameterSize
		{
			get
			{
				// The payload reserves six characters for ENABLE even though its value never
				// exceeds 2.
				return 6;
			}
		}

		public static uint HUD002Dialog360_SpeakerFILTER_3_FILTER_3_ENABLE_PropertyID
		{
			get
			{
				return 4438;
			}
		}

		/// <summary>
		/// ID has no parameter number and zero width, so it adds nothing to GetEPAPayloadLength and
		/// is absent from the payload; it travels only in the config prefixes.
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

		/// <summary>
		/// RmrLabel and RmrType also have zero number and width, and GetEPAPayloadLength leaves
		/// them out entirely.
		/// </summary>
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

		/// <summary>
		/// Assigns through the setters, so the defaults go through the same clamping, validation
		/// and notification as any other value.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			HUD002Dialog360_SpeakerFILTER_3_FILTER_3_TYPE = 0;
			HUD002Dialog360_SpeakerFILTER_3_FILTER_3_FCY = "";
			HUD002Dialog360_SpeakerFILTER_3_FILTER_3_GAIN = "";
			HUD002Dialog360_SpeakerFILTER_3_FILTER_3_SLOPE = "";
			HUD002Dialog360_SpeakerFILTER_3_FILTER_3_SFT = "";
			HUD002Dialog360_SpeakerFILTER_3_FILTER_3_BW = "";
			HUD002Dialog360_SpeakerFILTER_3_FILTER_3_ENABLE = 0;
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Copies through the setters, so every value is re-validated and each assignment raises
		/// PropertyChanged while notifications are on. Call SetSendNotification(false) first to
		/// copy silently.
		/// </summary>
		public void SetValues(CHUD002Dialog360_SpeakerFILTER_3 hud002dialog360_speakerfilter_3)
		{
			HUD002Dialog360_SpeakerFILTER_3_FILTER_3_TYPE = hud002dialog360_speakerfilter_3.HUD002Dialog360_SpeakerFILTER_3_FILTER_3_TYPE;
			HUD002Dialog360_SpeakerFILTER_3_FILTER_3_FCY = hud002dialog360_speakerfilter_3.HUD002Dialog360_SpeakerFILTER_3_FILTER_3_FCY;
			HUD002Dialog360_SpeakerFILTER_3_FILTER_3_GAIN = hud002dialog360_speakerfilter_3.HUD002Dialog360_SpeakerFILTER_3_FILTER_3_GAIN;
			HUD002Dialog360_SpeakerFILTER_3_FILTER_3_SLOPE = hud002dialog360_speakerfilter_3.HUD002Dialog360_SpeakerFILTER_3_FILTER_3_SLOPE;
			HUD002Dialog360_SpeakerFILTER_3_FILTER_3_SFT = hud002dialog360_speakerfilter_3.HUD002Dialog360_SpeakerFILTER_3_FILTER_3_SFT;
			HUD002Dialog360_SpeakerFILTER_3_FILTER_3_BW = hud002dialog360_speakerfilter_3.HUD002Dialog360_SpeakerFILTER_3_FILTER_3_BW;
			HUD002Dialog360_SpeakerFILTER_3_FILTER_3_ENABLE = hud002dialog360_speakerfilter_3.HUD002Dialog360_SpeakerFILTER_3_FILTER_3_ENABLE;
			ID = hud002dialog360_speakerfilter_3.ID;
			RmrLabel = hud002dialog360_speakerfilter_3.RmrLabel;
			RmrType = hud002dialog360_speakerfilter_3.RmrType;
		}

		public override bool Equals(object other)
		{
			// Compares the stored struct fields directly rather than through the properties.
			// Strings compare by content, and a null or a different type gives false.
			return other is CHUD002Dialog360_SpeakerFILTER_3 && _HUD002Dialog360_SpeakerFILTER_3.HUD002Dialog360_SpeakerFILTER_3_FILTER_3_TYPE == ((CHUD002Dialog360_SpeakerFILTER_3)other)._HUD002Dialog360_SpeakerFILTER_3.HUD002Dialog360_SpeakerFILTER_3_FILTER_3_TYPE && _HUD002Dialog360_SpeakerFILTER_3.HUD002Dialog360_SpeakerFILTER_3_FILTER_3_FCY == ((CHUD002Dialog360_SpeakerFILTER_3)other)._HUD002Dialog360_SpeakerFILTER_3.HUD002Dialog360_SpeakerFILTER_3_FILTER_3_FCY && _HUD002Dialog360_SpeakerFILTER_3.HUD002Dialog360_SpeakerFILTER_3_FILTER_3_GAIN == ((CHUD002Dialog360_SpeakerFILTER_3)other)._HUD002Dialog360_SpeakerFILTER_3.HUD002Dialog360_SpeakerFILTER_3_FILTER_3_GAIN && _HUD002Dialog360_SpeakerFILTER_3.HUD002Dialog360_SpeakerFILTER_3_FILTER_3_SLOPE == ((CHUD002Dialog360_SpeakerFILTER_3)other)._HUD002Dialog360_SpeakerFILTER_3.HUD002Dialog360_SpeakerFILTER_3_FILTER_3_SLOPE && _HUD002Dialog360_SpeakerFILTER_3.HUD002Dialog360_SpeakerFILTER_3_FILTER_3_SFT == ((CHUD002Dialog360_SpeakerFILTER_3)other)._HUD002Dialog360_SpeakerFILTER_3.HUD002Dialog360_SpeakerFILTER_3_FILTER_3_SFT && _HUD002Dialog360_SpeakerFILTER_3.HUD002Dialog360_SpeakerFILTER_3_FILTER_3_BW == ((CHUD002Dialog360_SpeakerFILTER_3)other)._HUD002Dialog360_SpeakerFILTER_3.HUD002Dialog360_SpeakerFILTER_3_FILTER_3_BW && _HUD002Dialog360_SpeakerFILTER_3.HUD002Dialog360_SpeakerFILTER_3_FILTER_3_ENABLE == ((CHUD002Dialog360_SpeakerFILTER_3)other)._HUD002Dialog360_SpeakerFILTER_3.HUD002Dialog360_SpeakerFILTER_3_FILTER_3_ENABLE && _HUD002Dialog360_SpeakerFILTER_3.ID == ((CHUD002Dialog360_SpeakerFILTER_3)other)._HUD002Dialog360_SpeakerFILTER_3.ID && _HUD002Dialog360_SpeakerFILTER_3.RmrLabel == ((CHUD002Dialog360_SpeakerFILTER_3)other)._HUD002Dialog360_SpeakerFILTER_3.RmrLabel && _HUD002Dialog360_SpeakerFILTER_3.RmrType == ((CHUD002Dialog360_SpeakerFILTER_3)other)._HUD002Dialog360_SpeakerFILTER_3.RmrType;
		}

		// Dummy override to fix build warning
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return IsValidHUD002Dialog360_SpeakerFILTER_3_FILTER_3_TYPE(_HUD002Dialog360_SpeakerFILTER_3.HUD002Dialog360_SpeakerFILTER_3_FILTER_3_TYPE) || IsValidHUD002Dialog360_SpeakerFILTER_3_FILTER_3_FCY(_HUD002Dialog360_SpeakerFILTER_3.HUD002Dialog360_SpeakerFILTER_3_FILTER_3_FCY) || IsValidHUD002Dialog360_SpeakerFILTER_3_FILTER_3_GAIN(_HUD002Dialog360_SpeakerFILTER_3.HUD002Dialog360_SpeakerFILTER_3_FILTER_3_GAIN) || IsValidHUD002Dialog360_SpeakerFILTER_3_FILTER_3_SLOPE(_HUD002Dialog360_SpeakerFILTER_3.HUD002Dialog360_SpeakerFILTER_3_FILTER_3_SLOPE) || IsValidHUD002Dialog360_SpeakerFILTER_3_FILTER_3_SFT(_HUD002Dialog360_SpeakerFILTER_3.HUD002Dialog360_SpeakerFILTER_3_FILTER_3_SFT) || IsValidHUD002Dialog360_SpeakerFILTER_3_FILTER_3_BW(_HUD002Dialog360_SpeakerFILTER_3.HUD002Dialog360_SpeakerFILTER_3_FILTER_3_BW) || IsValidHUD002Dialog360_SpeakerFILTER_3_FILTER_3_ENABLE(_HUD002Dialog360_SpeakerFILTER_3.HUD002Dialog360_SpeakerFILTER_3_FILTER_3_ENABLE) || IsValidID(_HUD002Dialog360_SpeakerFILTER_3.ID) || IsValidRmrLabel(_HUD002Dialog360_SpeakerFILTER_3.RmrLabel) || IsValidRmrType(_HUD002Dialog360_SpeakerFILTER_3.RmrType);
		}

		public virtual void GetEPAConfigString(ref string configString)
		{
			// Builds the prefix "4,<ID>,", so ID 12 gives "4,12," ahead of each line written by
			// the overload below.
			string configBeginning = String.Format("{0},{1},", (ushort)4, ID);
			GetEPAConfigString(configBeginning, ref configString);
		}

		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
			// Appends and never clears. Each line is prefix, sub-block 4, parameter number, value
			// and CRLF, so prefix "4,12," with TYPE 3 gives "4,12,4,1,3\r\n". The seven lines
			// follow parameter numbers 1 to 7.
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)1, HUD002Dialog360_SpeakerFILTER_3_FILTER_3_TYPE);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)2, HUD002Dialog360_SpeakerFILTER_3_FILTER_3_FCY);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)3, HUD002Dialog360_SpeakerFILTER_3_FILTER_3_GAIN);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)4, HUD002Dialog360_SpeakerFILTER_3_FILTER_3_SLOPE);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)5, HUD002Dialog360_SpeakerFILTER_3_FILTER_3_SFT);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)6, HUD002Dialog360_SpeakerFILTER_3_FILTER_3_BW);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)4, (ushort)7, HUD002Dialog360_SpeakerFILTER_3_FILTER_3_ENABLE);
		}

		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// Replaces configString instead of appending, so ID 12 yields "4,12".
			configString = string.Format("{0},{1}", (ushort)4, ID);
		}

		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			// Cleared first, so a sub-block other than 4 or a parameter number outside 1 to 7
			// returns an empty string. Sub-block 4, parameter 3 and GAIN "-6" give "<prefix>,-6".
			macrostring = string.Empty;
			if (subBlockNumber == 4)
			{
				switch (parameterNumber)
				{
					case 1: macrostring = String.Format("{0},{1}", prefix, HUD002Dialog360_SpeakerFILTER_3_FILTER_3_TYPE); break;
					case 2: macrostring = String.Format("{0},{1}", prefix, HUD002Dialog360_SpeakerFILTER_3_FILTER_3_FCY); break;
					case 3: macrostring = String.Format("{0},{1}", prefix, HUD002Dialog360_SpeakerFILTER_3_FILTER_3_GAIN); break;
					case 4: macrostring = String.Format("{0},{1}", prefix, HUD002Dialog360_SpeakerFILTER_3_FILTER_3_SLOPE); break;
					case 5: macrostring = String.Format("{0},{1}", prefix, HUD002Dialog360_SpeakerFILTER_3_FILTER_3_SFT); break;
					case 6: macrostring = String.Format("{0},{1}", prefix, HUD002Dialog360_SpeakerFILTER_3_FILTER_3_BW); break;
					case 7: macrostring = String.Format("{0},{1}", prefix, HUD002Dialog360_SpeakerFILTER_3_FILTER_3_ENABLE); break;
				}
			}
		}

		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// Sums the widths: 3 + 10 + 7 + 7 + 3 + 7 + 6 + 0 = 43. ID adds zero, and RmrLabel and
			// RmrType are not included.
			uint payload = HUD002Dialog360_SpeakerFILTER_3_FILTER_3_TYPE_MaxParameterSize + HUD002Dialog360_SpeakerFILTER_3_FILTER_3_FCY_MaxParameterSize + HUD002Dialog360_SpeakerFILTER_3_FILTER_3_GAIN_MaxParameterSize + HUD002Dialog360_SpeakerFILTER_3_FILTER_3_SLOPE_MaxParameterSize + HUD002Dialog360_SpeakerFILTER_3_FILTER_3_SFT_MaxParameterSize + HUD002Dialog360_SpeakerFILTER_3_FILTER_3_BW_MaxParameterSize + HUD002Dialog360_SpeakerFILTER_3_FILTER_3_ENABLE_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", payload);
		}

		/// <summary>
		/// Appends to the caller's string rather than replacing it. The order TYPE, FCY, GAIN,
		/// SLOPE, SFT, BW, ENABLE must stay in step with SetEPACommandPayload. The strings are
		/// padded with NUL characters to their full field widths.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The second argument is the field width of 3, and the third is the digit count of the
			// current value, so 11 gives 2 and 3 gives 1.
			payload += C1Packet.ConvertNumberToString(HUD002Dialog360_SpeakerFILTER_3_FILTER_3_TYPE, HUD002Dialog360_SpeakerFILTER_3_FILTER_3_TYPE_MaxParameterSize, HUD002Dialog360_SpeakerFILTER_3_FILTER_3_TYPE.ToString().Length);
			// FCY is never null and at most 10 characters, so this always adds exactly 10; "1000"
			// becomes "1000" followed by six NUL characters.
			payload += HUD002Dialog360_SpeakerFILTER_3_FILTER_3_FCY.PadRight((int)HUD002Dialog360_SpeakerFILTER_3_FILTER_3_FCY_MaxParameterSize, '\0');
			payload += HUD002Dialog360_SpeakerFILTER_3_FILTER_3_GAIN.PadRight((int)HUD002Dialog360_SpeakerFILTER_3_FILTER_3_GAIN_MaxParameterSize, '\0');
			payload += HUD002Dialog360_SpeakerFILTER_3_FILTER_3_SLOPE.PadRight((int)HUD002Dialog360_SpeakerFILTER_3_FILTER_3_SLOPE_MaxParameterSize, '\0');
			payload += HUD002Dialog360_SpeakerFILTER_3_FILTER_3_SFT.PadRight((int)HUD002Dialog360_SpeakerFILTER_3_FILTER_3_SFT_MaxParameterSize, '\0');
			payload += HUD002Dialog360_SpeakerFILTER_3_FILTER_3_BW.PadRight((int)HUD002Dialog360_SpeakerFILTER_3_FILTER_3_BW_MaxParameterSize, '\0');
			payload += C1Packet.ConvertNumberToString(HUD002Dialog360_SpeakerFILTER_3_FILTER_3_ENABLE, HUD002Dialog360_SpeakerFILTER_3_FILTER_3_ENABLE_MaxParameterSize, HUD002Dialog360_SpeakerFILTER_3_FILTER_3_ENABLE.ToString().Length);
		}

		/// <summary>
		/// Values pass through the setters, so numbers are clamped and notifications raised. A
		/// payload too short for a field makes Substring throw ArgumentOutOfRangeException, and any
		/// fields read before it stay assigned.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int payloadIndex = 0;
			// The index is passed by reference to ConvertStringToNumber and not moved here, unlike
			// the string fields below, which advance it by their full widths. Convert.ToByte
			// throws if the decoded number lies outside 0 to 255; within that range the setter
			// clamps it to at most 11.
			HUD002Dialog360_SpeakerFILTER_3_FILTER_3_TYPE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, HUD002Dialog360_SpeakerFILTER_3_FILTER_3_TYPE_MaxParameterSize));
			// Trim('\0') strips NUL padding from both ends, so text written by
			// GetEPACommandPayload comes back unchanged unless it began or ended with NUL itself.
			HUD002Dialog360_SpeakerFILTER_3_FILTER_3_FCY = payload.Substring(payloadIndex, (int)HUD002Dialog360_SpeakerFILTER_3_FILTER_3_FCY_MaxParameterSize).Trim('\0');
			// Advances by the full width rather than the trimmed length, so each next field starts
			// at a fixed offset. The five string fields together span 10 + 7 + 7 + 3 + 7 = 34
			// characters.
			payloadIndex += (int)HUD002Dialog360_SpeakerFILTER_3_FILTER_3_FCY_MaxParameterSize;
			HUD002Dialog360_SpeakerFILTER_3_FILTER_3_GAIN = payload.Substring(payloadIndex, (int)HUD002Dialog360_SpeakerFILTER_3_FILTER_3_GAIN_MaxParameterSize).Trim('\0');
			payloadIndex += (int)HUD002Dialog360_SpeakerFILTER_3_FILTER_3_GAIN_MaxParameterSize;
			HUD002Dialog360_SpeakerFILTER_3_FILTER_3_SLOPE = payload.Substring(payloadIndex, (int)HUD002Dialog360_SpeakerFILTER_3_FILTER_3_SLOPE_MaxParameterSize).Trim('\0');
			payloadIndex += (int)HUD002Dialog360_SpeakerFILTER_3_FILTER_3_SLOPE_MaxParameterSize;
			HUD002Dialog360_SpeakerFILTER_3_FILTER_3_SFT = payload.Substring(payloadIndex, (int)HUD002Dialog360_SpeakerFILTER_3_FILTER_3_SFT_MaxParameterSize).Trim('\0');
			payloadIndex += (int)HUD002Dialog360_SpeakerFILTER_3_FILTER_3_SFT_MaxParameterSize;
			HUD002Dialog360_SpeakerFILTER_3_FILTER_3_BW = payload.Substring(payloadIndex, (int)HUD002Dialog360_SpeakerFILTER_3_FILTER_3_BW_MaxParameterSize).Trim('\0');
			payloadIndex += (int)HUD002Dialog360_SpeakerFILTER_3_FILTER_3_BW_MaxParameterSize;
			// ENABLE is read last. Convert.ToByte throws for a decoded number outside 0 to 255,
			// and the setter clamps anything above 2 down to 2.
			HUD002Dialog360_SpeakerFILTER_3_FILTER_3_ENABLE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref payloadIndex, HUD002Dialog360_SpeakerFILTER_3_FILTER_3_ENABLE_MaxParameterSize));
		}

		public virtual void SetSendNotification(bool send = true)
		{
			// Every setter and OnPropertyChanged check this flag. Setting it false silences all
			// change events, including those from SetValues, SetDefaultValues and
			// SetEPACommandPayload, until it is set back.
			_SendNotification = send;
		}

		protected bool IsValidHUD002Dialog360_SpeakerFILTER_3_FILTER_3_TYPE(byte hud002dialog360_speakerfilter_3_filter_3_type)
		{
			bool valid = true;
			// Accepts 0 to 11. The setter clamps into this range first, so a value coming from the
			// setter always passes.
			if (hud002dialog360_speakerfilter_3_filter_3_type < 0 || hud002dialog360_speakerfilter_3_filter_3_type > 11)
			{
				valid = false;
			}
			else if (hud002dialog360_speakerfilter_3_filter_3_type % 1 != 0 && hud002dialog360_speakerfilter_3_filter_3_type != 11)
			{
				valid = false;
			}
			return valid;
		}

		/// <summary>
		/// Accepts empty strings and any text up to 10 characters; only null or a longer string
		/// fails.
		/// </summary>
		protected bool IsValidHUD002Dialog360_SpeakerFILTER_3_FILTER_3_FCY(string hud002dialog360_speakerfilter_3_filter_3_fcy)
		{
			bool valid = true;
			if (hud002dialog360_speakerfilter_3_filter_3_fcy == null || hud002dialog360_speakerfilter_3_filter_3_fcy.Length < 0 || hud002dialog360_speakerfilter_3_filter_3_fcy.Length > 10)
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidHUD002Dialog360_SpeakerFILTER_3_FILTER_3_GAIN(string hud002dialog360_speakerfilter_3_filter_3_gain)
		{
			bool valid = true;
			if (hud002dialog360_speakerfilter_3_filter_3_gain == null || hud002dialog360_speakerfilter_3_filter_3_gain.Length < 0 || hud002dialog360_speakerfilter_3_filter_3_gain.Length > 7)
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidHUD002Dialog360_SpeakerFILTER_3_FILTER_3_SLOPE(string hud002dialog360_speakerfilter_3_filter_3_slope)
		{
			bool valid = true;
			if (hud002dialog360_speakerfilter_3_filter_3_slope == null || hud002dialog360_speakerfilter_3_filter_3_slope.Length < 0 || hud002dialog360_speakerfilter_3_filter_3_slope.Length > 7)
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidHUD002Dialog360_SpeakerFILTER_3_FILTER_3_SFT(string hud002dialog360_speakerfilter_3_filter_3_sft)
		{
			bool valid = true;
			if (hud002dialog360_speakerfilter_3_filter_3_sft == null || hud002dialog360_speakerfilter_3_filter_3_sft.Length < 0 || hud002dialog360_speakerfilter_3_filter_3_sft.Length > 3)
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidHUD002Dialog360_SpeakerFILTER_3_FILTER_3_BW(string hud002dialog360_speakerfilter_3_filter_3_bw)
		{
			bool valid = true;
			if (hud002dialog360_speakerfilter_3_filter_3_bw == null || hud002dialog360_speakerfilter_3_filter_3_bw.Length < 0 || hud002dialog360_speakerfilter_3_filter_3_bw.Length > 7)
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidHUD002Dialog360_SpeakerFILTER_3_FILTER_3_ENABLE(byte hud002dialog360_speakerfilter_3_filter_3_enable)
		{
			bool valid = true;
			// Accepts 0 to 2, the same range the ENABLE setter clamps to.
			if (hud002dialog360_speakerfilter_3_filter_3_enable < 0 || hud002dialog360_speakerfilter_3_filter_3_enable > 2)
			{
				valid = false;
			}
			else if (hud002dialog360_speakerfilter_3_filter_3_enable % 1 != 0 && hud002dialog360_speakerfilter_3_filter_3_enable != 2)
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidID(uint id)
		{
			bool valid = true;
			// Accepts every uint up to 4294967040, the same bound the ID setter clamps to.
			if (id < 0 || id > 4294967040)
			{
				valid = false;
			}
			else if (id % 1 != 0 && id != 4294967040)
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool valid = true;
			// Allows up to 255 characters, the same limit IsValidRmrType applies.
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				valid = false;
			}
			return valid;
		}

		protected bool IsValidRmrType(string rmrtype)
		{
			bool valid = true;
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				valid = false;
			}
			return valid;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string name)
		{
			// Repeats the flag check so direct calls from a derived class are silenced too.
			// PropertyChanged is null when nothing has subscribed.
			if(PropertyChanged != null && _SendNotification == true)
				PropertyChanged(this, new PropertyChangedEventArgs(name));
		}

		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		
		/// <summary>
		/// Starts true, so notifications are on from construction; SetSendNotification switches it.
		/// </summary>
		protected bool _SendNotification = true;
		
		/// <summary>
		/// Holds the stored value of every property. The attribute fixes a sequential,
		/// one-byte-packed layout that applies if the struct is marshaled to unmanaged code.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
		struct SHUD002Dialog360_SpeakerFILTER_3
		{
			public byte HUD002Dialog360_SpeakerFILTER_3_FILTER_3_TYPE;
			public string HUD002Dialog360_SpeakerFILTER_3_FILTER_3_FCY;
			public string HUD002Dialog360_SpeakerFILTER_3_FILTER_3_GAIN;
			public string HUD002Dialog360_SpeakerFILTER_3_FILTER_3_SLOPE;
			public string HUD002Dialog360_SpeakerFILTER_3_FILTER_3_SFT;
			public string HUD002Dialog360_SpeakerFILTER_3_FILTER_3_BW;
			public byte HUD002Dialog360_SpeakerFILTER_3_FILTER_3_ENABLE;
			public uint ID;
			public string RmrLabel;
			public string RmrType;
		}
		
		/// <summary>
		/// Because this is a struct field, the setters can assign its members in place; reading it
		/// into a local and assigning there would change only the copy.
		/// </summary>
		private SHUD002Dialog360_SpeakerFILTER_3 _HUD002Dialog360_SpeakerFILTER_3;
	}
}
