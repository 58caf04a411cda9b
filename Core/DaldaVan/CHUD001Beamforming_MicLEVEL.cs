/*
 * Holds the settings of one level control (gain, mute, maximum and minimum gain, label), plus an
 * ID and two free-form strings, and converts them to and from the text formats of a device
 * protocol. Each public setter clamps the value to its range and checks it with the matching
 * IsValid method. It stores the value in the single private struct only if it passes, then raises
 * PropertyChanged unless notifications are switched off. SetValues and SetEPACommandPayload assign
 * through these same setters, so copied or received data is clamped and checked as well. The
 * static ParameterNumber and MaxParameterSize members tie each field to the numbers and widths
 * used by the config, macro and payload methods.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using DaldaVan;
using PelreTix;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace DaldaVan
{
	/// <summary>
	/// Implements INotifyPropertyChanged so bound views see assignments. A setter raises the event
	/// even when the new value equals the stored one or is rejected, as long as notifications are
	/// on.
	/// </summary>
	public class CHUD001Beamforming_MicLEVEL : INotifyPropertyChanged
	{
		/// <summary>
		/// Holds every property's stored value in one value-type field, so Equals can compare all
		/// state field by field and the setters write straight into it.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
		private struct SHUD001Beamforming_MicLEVEL
		{
			/// decimal
			public decimal HUD001Beamforming_MicLEVEL_LEVEL_GAIN;
			/// byte
			public byte HUD001Beamforming_MicLEVEL_LEVEL_MUTE;
			/// decimal
			public decimal HUD001Beamforming_MicLEVEL_LEVEL_MAX_GAIN;
			/// decimal
			public decimal HUD001Beamforming_MicLEVEL_LEVEL_MIN_GAIN;
			/// string
			public string HUD001Beamforming_MicLEVEL_LEVEL_LABEL ;
			/// uint
			public uint ID;
			/// string
			public string RmrLabel ;
			/// string
			public string RmrType ;

		}

		/// <summary>
		/// Accessed as a field rather than through a property, so statements like
		/// _HUD001Beamforming_MicLEVEL.ID = v change this instance's stored value in place.
		/// </summary>
		private SHUD001Beamforming_MicLEVEL _HUD001Beamforming_MicLEVEL;
		protected List<XElement> _UnknownNodes = new List<XElement>();
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// When false, both the setters and OnPropertyChanged stay silent. Changes made while it is
		/// false are not replayed when it is turned back on.
		/// </summary>
		protected bool _SendNotification = true;


		public CHUD001Beamforming_MicLEVEL()
		{
			// The struct's string fields start as null. Setting them to empty here keeps them
			// non-null even if an override of the virtual SetDefaultValues skips them.
			_HUD001Beamforming_MicLEVEL.HUD001Beamforming_MicLEVEL_LEVEL_LABEL = string.Empty;
			_HUD001Beamforming_MicLEVEL.RmrLabel = string.Empty;
			_HUD001Beamforming_MicLEVEL.RmrType = string.Empty;
			// SetDefaultValues assigns through the setters. PropertyChanged has no subscribers
			// yet, so no events go out during construction.
			this.SetDefaultValues();
		}

		/// <summary>
		/// Runs the default constructor first, then copies every field through the setters, so the
		/// copy is clamped and checked like any other assignment. A null argument throws
		/// NullReferenceException inside SetValues.
		/// </summary>
		public CHUD001Beamforming_MicLEVEL(CHUD001Beamforming_MicLEVEL hud001beamforming_miclevel) : this()
		{
			SetValues(hud001beamforming_miclevel);
		}

		~CHUD001Beamforming_MicLEVEL()
		{

		}
		public decimal HUD001Beamforming_MicLEVEL_LEVEL_GAIN
		{
			get { return _HUD001Beamforming_MicLEVEL.HUD001Beamforming_MicLEVEL_LEVEL_GAIN; }
			set 
			{ 
				// An equal value skips storing but still falls through to the notification below.
				if (value != _HUD001Beamforming_MicLEVEL.HUD001Beamforming_MicLEVEL_LEVEL_GAIN)
				{
					decimal newValue = value;

					// Clamps to the range -65 to 20 before validation; for example 25 becomes 20
					// and -80 becomes -65.
					if (newValue > 20000 * 0.001M)
					{
						newValue = 20000 * 0.001M;
					}
					if (newValue < -65000 * 0.001M)
					{
						newValue = -65000 * 0.001M;
					}

					// A value inside the range can still fail the 0.5 step check. In that case the
					// old value stays and the notification below still fires; for example, setting
					// 1.25 leaves the previous gain in place.
					if (IsValidHUD001Beamforming_MicLEVEL_LEVEL_GAIN(newValue))
					{
						_HUD001Beamforming_MicLEVEL.HUD001Beamforming_MicLEVEL_LEVEL_GAIN = newValue;
					}
				}

				// Raised whether the value was stored, unchanged or rejected, so listeners must
				// reread the property rather than assume their value was applied.
				if(_SendNotification)
				{
					this.OnPropertyChanged("HUD001Beamforming_MicLEVEL_LEVEL_GAIN");
				}
			}
		}

		public byte HUD001Beamforming_MicLEVEL_LEVEL_MUTE
		{
			get { return _HUD001Beamforming_MicLEVEL.HUD001Beamforming_MicLEVEL_LEVEL_MUTE; }
			set 
			{ 
				if (value != _HUD001Beamforming_MicLEVEL.HUD001Beamforming_MicLEVEL_LEVEL_MUTE)
				{
					byte newValue = value;

					// Values above 2 are cut to 2. A byte is never negative, so after this every
					// value lies in 0 to 2 and passes the check below.
					if (newValue > 2)
					{
						newValue = 2;
					}
					if (newValue < 0)
					{
						newValue = 0;
					}

					if (IsValidHUD001Beamforming_MicLEVEL_LEVEL_MUTE(newValue))
					{
						_HUD001Beamforming_MicLEVEL.HUD001Beamforming_MicLEVEL_LEVEL_MUTE = newValue;
					}
				}

				if(_SendNotification)
				{
					this.OnPropertyChanged("HUD001Beamforming_MicLEVEL_LEVEL_MUTE");
				}
			}
		}

		public decimal HUD001Beamforming_MicLEVEL_LEVEL_MAX_GAIN
		{
			get { return _HUD001Beamforming_MicLEVEL.HUD001Beamforming_MicLEVEL_LEVEL_MAX_GAIN; }
			set 
			{ 
				if (value != _HUD001Beamforming_MicLEVEL.HUD001Beamforming_MicLEVEL_LEVEL_MAX_GAIN)
				{
					decimal newValue = value;

					// Uses the same -65 to 20 range and 0.5 step as the gain. Nothing here keeps
					// this maximum at or above the minimum.
					if (newValue > 20000 * 0.001M)
					{
						newValue = 20000 * 0.001M;
					}
					if (newValue < -65000 * 0.001M)
					{
						newValue = -65000 * 0.001M;
					}

					if (IsValidHUD001Beamforming_MicLEVEL_LEVEL_MAX_GAIN(newValue))
					{
						_HUD001Beamforming_MicLEVEL.HUD001Beamforming_MicLEVEL_LEVEL_MAX_GAIN = newValue;
					}
				}

				if(_SendNotification)
				{
					this.OnPropertyChanged("HUD001Beamforming_MicLEVEL_LEVEL_MAX_GAIN");
				}
			}
		}

		public decimal HUD001Beamforming_MicLEVEL_LEVEL_MIN_GAIN
		{
			get { return _HUD001Beamforming_MicLEVEL.HUD001Beamforming_MicLEVEL_LEVEL_MIN_GAIN; }
			set 
			{ 
				if (value != _HUD001Beamforming_MicLEVEL.HUD001Beamforming_MicLEVEL_LEVEL_MIN_GAIN)
				{
					decimal newValue = value;

					// Same clamp as the maximum gain; for example -70 is stored as -65, which is
					// also the default set in SetDefaultValues.
					if (newValue > 20000 * 0.001M)
					{
						newValue = 20000 * 0.001M;
					}
					if (newValue < -65000 * 0.001M)
					{
						newValue = -65000 * 0.001M;
					}

					if (IsValidHUD001Beamforming_MicLEVEL_LEVEL_MIN_GAIN(newValue))
					{
						_HUD001Beamforming_MicLEVEL.HUD001Beamforming_MicLEVEL_LEVEL_MIN_GAIN = newValue;
					}
				}

				if(_SendNotification)
				{
					this.OnPropertyChanged("HUD001Beamforming_MicLEVEL_LEVEL_MIN_GAIN");
				}
			}
		}

		public string HUD001Beamforming_MicLEVEL_LEVEL_LABEL
		{
			get { return _HUD001Beamforming_MicLEVEL.HUD001Beamforming_MicLEVEL_LEVEL_LABEL; }
			set 
			{ 
				// Strings are not clamped. A null label or one over 129 characters fails
				// validation, and the old label is kept without any error.
				if (value != _HUD001Beamforming_MicLEVEL.HUD001Beamforming_MicLEVEL_LEVEL_LABEL)
				{
					string newValue = value;

					if (IsValidHUD001Beamforming_MicLEVEL_LEVEL_LABEL(newValue))
					{
						_HUD001Beamforming_MicLEVEL.HUD001Beamforming_MicLEVEL_LEVEL_LABEL = newValue;
					}
				}

				if(_SendNotification)
				{
					this.OnPropertyChanged("HUD001Beamforming_MicLEVEL_LEVEL_LABEL");
				}
			}
		}

		public uint ID
		{
			get { return _HUD001Beamforming_MicLEVEL.ID; }
			set 
			{ 
				if (value != _HUD001Beamforming_MicLEVEL.ID)
				{
					uint newValue = value;

					// Caps the ID at 4294967040, which is below uint.MaxValue. Larger IDs are
					// stored as that cap, and every result passes IsValidID.
					if (newValue > 4294967040)
					{
						newValue = 4294967040;
					}
					if (newValue < 0)
					{
						newValue = 0;
					}

					if (IsValidID(newValue))
					{
						_HUD001Beamforming_MicLEVEL.ID = newValue;
					}
				}

				if(_SendNotification)
				{
					this.OnPropertyChanged("ID");
				}
			}
		}

		public string RmrLabel
		{
			get { return _HUD001Beamforming_MicLEVEL.RmrLabel; }
			set 
			{ 
				// RmrLabel and RmrType accept any non-null string up to 255 characters. Longer or
				// null values are dropped without error.
				if (value != _HUD001Beamforming_MicLEVEL.RmrLabel)
				{
					string newValue = value;

					if (IsValidRmrLabel(newValue))
					{
						_HUD001Beamforming_MicLEVEL.RmrLabel = newValue;
					}
				}

				if(_SendNotification)
				{
					this.OnPropertyChanged("RmrLabel");
				}
			}
		}

		public string RmrType
		{
			get { return _HUD001Beamforming_MicLEVEL.RmrType; }
			set 
			{ 
				if (value != _HUD001Beamforming_MicLEVEL.RmrType)
				{
					string newValue = value;

					if (IsValidRmrType(newValue))
					{
						_HUD001Beamforming_MicLEVEL.RmrType = newValue;
					}
				}

				if(_SendNotification)
				{
					this.OnPropertyChanged("RmrType");
				}
			}
		}

		/// <summary>
		/// Parameter number 1 is the number GetEPAConfigString writes and GetEPAMacroString
		/// switches on for the gain. The parameter numbers 1, 2, 5, 6 and 7 below must stay in step
		/// with those methods.
		/// </summary>
		public static uint HUD001Beamforming_MicLEVEL_LEVEL_GAIN_ParameterNumber
		{
			get { return 1; }
		}
		/// <summary>
		/// MaxParameterSize values are the fixed field widths used by GetEPACommandPayload and
		/// SetEPACommandPayload and summed by GetEPAPayloadLength. Changing one changes the payload
		/// layout on both the writing and the reading side.
		/// </summary>
		public static uint HUD001Beamforming_MicLEVEL_LEVEL_GAIN_MaxParameterSize
		{
			get { return 8; }
		}
		public static uint HUD001Beamforming_MicLEVEL_LEVEL_GAIN_PropertyID
		{
			get { return 0X0635; }
		}

		public static uint HUD001Beamforming_MicLEVEL_LEVEL_MUTE_ParameterNumber
		{
			get { return 2; }
		}
		public static uint HUD001Beamforming_MicLEVEL_LEVEL_MUTE_MaxParameterSize
		{
			get { return 3; }
		}
		public static uint HUD001Beamforming_MicLEVEL_LEVEL_MUTE_PropertyID
		{
			get { return 0X0636; }
		}

		public static uint HUD001Beamforming_MicLEVEL_LEVEL_MAX_GAIN_ParameterNumber
		{
			get { return 5; }
		}
		public static uint HUD001Beamforming_MicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize
		{
			get { return 6; }
		}
		public static uint HUD001Beamforming_MicLEVEL_LEVEL_MAX_GAIN_PropertyID
		{
			get { return 0X0637; }
		}

		public static uint HUD001Beamforming_MicLEVEL_LEVEL_MIN_GAIN_ParameterNumber
		{
			get { return 6; }
		}
		public static uint HUD001Beamforming_MicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize
		{
			get { return 6; }
		}
		public static uint HUD001Beamforming_MicLEVEL_LEVEL_MIN_GAIN_PropertyID
		{
			get { return 0X0638; }
		}

		public static uint HUD001Beamforming_MicLEVEL_LEVEL_LABEL_ParameterNumber
		{
			get { return 7; }
		}
		/// <summary>
		/// The width 129 matches the length limit in IsValidHUD001Beamforming_MicLEVEL_LEVEL_LABEL,
		/// so a valid label always fits its padded slot.
		/// </summary>
		public static uint HUD001Beamforming_MicLEVEL_LEVEL_LABEL_MaxParameterSize
		{
			get { return 129; }
		}
		public static uint HUD001Beamforming_MicLEVEL_LEVEL_LABEL_PropertyID
		{
			get { return 0X0639; }
		}

		/// <summary>
		/// ID, RmrLabel and RmrType have parameter number and size 0. They are not written into the
		/// command payload, and ID's zero size adds nothing to the payload length.
		/// </summary>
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
			get { return 0X1568; }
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
			get { return 0X10002; }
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
			get { return 0X10003; }
		}


		/// <summary>
		/// Assigns through the setters, so defaults are validated and raise notifications when
		/// there are subscribers. The gain limits default to the two ends of the allowed range, 20
		/// and -65.
		/// </summary>
		public virtual void SetDefaultValues()
		{
			HUD001Beamforming_MicLEVEL_LEVEL_GAIN = 0.0M;
			HUD001Beamforming_MicLEVEL_LEVEL_MUTE = 0;
			HUD001Beamforming_MicLEVEL_LEVEL_MAX_GAIN = 20.0M;
			HUD001Beamforming_MicLEVEL_LEVEL_MIN_GAIN = -65.0M;
			HUD001Beamforming_MicLEVEL_LEVEL_LABEL = "";
			ID = 0;
			RmrLabel = "";
			RmrType = "";
		}

		/// <summary>
		/// Copies the fields in declaration order. Each assignment is clamped and checked again
		/// and, with notifications on, raises one event per property.
		/// </summary>
		public void SetValues(CHUD001Beamforming_MicLEVEL hud001beamforming_miclevel)
		{
			HUD001Beamforming_MicLEVEL_LEVEL_GAIN = hud001beamforming_miclevel.HUD001Beamforming_MicLEVEL_LEVEL_GAIN;
			HUD001Beamforming_MicLEVEL_LEVEL_MUTE = hud001beamforming_miclevel.HUD001Beamforming_MicLEVEL_LEVEL_MUTE;
			HUD001Beamforming_MicLEVEL_LEVEL_MAX_GAIN = hud001beamforming_miclevel.HUD001Beamforming_MicLEVEL_LEVEL_MAX_GAIN;
			HUD001Beamforming_MicLEVEL_LEVEL_MIN_GAIN = hud001beamforming_miclevel.HUD001Beamforming_MicLEVEL_LEVEL_MIN_GAIN;
			HUD001Beamforming_MicLEVEL_LEVEL_LABEL = hud001beamforming_miclevel.HUD001Beamforming_MicLEVEL_LEVEL_LABEL;
			ID = hud001beamforming_miclevel.ID;
			RmrLabel = hud001beamforming_miclevel.RmrLabel;
			RmrType = hud001beamforming_miclevel.RmrType;
		}

		/// <summary>
		/// Compares the eight stored fields of both instances. Decimals compare by numeric value,
		/// so 20.0 and 20.000 count as equal, and strings compare by content.
		/// </summary>
		public override bool Equals(object other)
		{
			return other is CHUD001Beamforming_MicLEVEL &&
				_HUD001Beamforming_MicLEVEL.HUD001Beamforming_MicLEVEL_LEVEL_GAIN == ((CHUD001Beamforming_MicLEVEL)other)._HUD001Beamforming_MicLEVEL.HUD001Beamforming_MicLEVEL_LEVEL_GAIN && _HUD001Beamforming_MicLEVEL.HUD001Beamforming_MicLEVEL_LEVEL_MUTE == ((CHUD001Beamforming_MicLEVEL)other)._HUD001Beamforming_MicLEVEL.HUD001Beamforming_MicLEVEL_LEVEL_MUTE && _HUD001Beamforming_MicLEVEL.HUD001Beamforming_MicLEVEL_LEVEL_MAX_GAIN == ((CHUD001Beamforming_MicLEVEL)other)._HUD001Beamforming_MicLEVEL.HUD001Beamforming_MicLEVEL_LEVEL_MAX_GAIN && _HUD001Beamforming_MicLEVEL.HUD001Beamforming_MicLEVEL_LEVEL_MIN_GAIN == ((CHUD001Beamforming_MicLEVEL)other)._HUD001Beamforming_MicLEVEL.HUD001Beamforming_MicLEVEL_LEVEL_MIN_GAIN && _HUD001Beamforming_MicLEVEL.HUD001Beamforming_MicLEVEL_LEVEL_LABEL == ((CHUD001Beamforming_MicLEVEL)other)._HUD001Beamforming_MicLEVEL.HUD001Beamforming_MicLEVEL_LEVEL_LABEL && _HUD001Beamforming_MicLEVEL.ID == ((CHUD001Beamforming_MicLEVEL)other)._HUD001Beamforming_MicLEVEL.ID && _HUD001Beamforming_MicLEVEL.RmrLabel == ((CHUD001Beamforming_MicLEVEL)other)._HUD001Beamforming_MicLEVEL.RmrLabel && _HUD001Beamforming_MicLEVEL.RmrType == ((CHUD001Beamforming_MicLEVEL)other)._HUD001Beamforming_MicLEVEL.RmrType;
		}

		public override int GetHashCode()
		{
			return (base.GetHashCode());
		}

		/// <summary>
		/// Combines the per-field checks with OR, so the result is true as soon as any one stored
		/// field passes its check.
		/// </summary>
		public virtual bool IsValid()
		{
			return IsValidHUD001Beamforming_MicLEVEL_LEVEL_GAIN(_HUD001Beamforming_MicLEVEL.HUD001Beamforming_MicLEVEL_LEVEL_GAIN)
				|| IsValidHUD001Beamforming_MicLEVEL_LEVEL_MUTE(_HUD001Beamforming_MicLEVEL.HUD001Beamforming_MicLEVEL_LEVEL_MUTE)
				|| IsValidHUD001Beamforming_MicLEVEL_LEVEL_MAX_GAIN(_HUD001Beamforming_MicLEVEL.HUD001Beamforming_MicLEVEL_LEVEL_MAX_GAIN)
				|| IsValidHUD001Beamforming_MicLEVEL_LEVEL_MIN_GAIN(_HUD001Beamforming_MicLEVEL.HUD001Beamforming_MicLEVEL_LEVEL_MIN_GAIN)
				|| IsValidHUD001Beamforming_MicLEVEL_LEVEL_LABEL(_HUD001Beamforming_MicLEVEL.HUD001Beamforming_MicLEVEL_LEVEL_LABEL)
				|| IsValidID(_HUD001Beamforming_MicLEVEL.ID)
				|| IsValidRmrLabel(_HUD001Beamforming_MicLEVEL.RmrLabel)
				|| IsValidRmrType(_HUD001Beamforming_MicLEVEL.RmrType)
				;
		}


		/// <summary>
		/// Builds the line prefix from sub-block 1 and the ID, so for ID 7 every line starts with
		/// "1,7,".
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
		{
			string configBeginning = string.Format("{0},{1},", (ushort)1, this.ID);
			GetEPAConfigString(configBeginning, ref configString);
		}
		/// <summary>
		/// Appends one line per payload field: prefix, sub-block 1, parameter number and value,
		/// ending in CR LF. For ID 7 and mute 1 the mute line is "1,7,1,2,1". Existing text in
		/// configString is kept, which lets callers collect several blocks in one string; ID,
		/// RmrLabel and RmrType get no line of their own.
		/// </summary>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
		{
            configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)1, HUD001Beamforming_MicLEVEL_LEVEL_GAIN);			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)2, HUD001Beamforming_MicLEVEL_LEVEL_MUTE);			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)5, HUD001Beamforming_MicLEVEL_LEVEL_MAX_GAIN);			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)6, HUD001Beamforming_MicLEVEL_LEVEL_MIN_GAIN);			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (ushort)1, (ushort)7, HUD001Beamforming_MicLEVEL_LEVEL_LABEL);		}

		/// <summary>
		/// Overwrites configString rather than appending; for ID 7 the result is "1,7".
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			configString = string.Format("{0},{1}", (ushort)1, this.ID);
		}

		/// <summary>
		/// Only sub-block 1 with parameter 1, 2, 5, 6 or 7 produces output, written as the prefix,
		/// a comma and the current value. For prefix "M", sub-block 1 and parameter 2 with mute 1,
		/// the result is "M,1". Any other combination leaves macrostring empty because it is
		/// cleared first.
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
		{
			macrostring = string.Empty;
			string ret = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

			switch (subBlockNumber)
			{
				case 1:
					switch (parameterNumber)
					{
						case 1:
							macrostring = string.Format("{0},{1}", prefix, HUD001Beamforming_MicLEVEL_LEVEL_GAIN);
							break;
						case 2:
							macrostring = string.Format("{0},{1}", prefix, HUD001Beamforming_MicLEVEL_LEVEL_MUTE);
							break;
						case 5:
							macrostring = string.Format("{0},{1}", prefix, HUD001Beamforming_MicLEVEL_LEVEL_MAX_GAIN);
							break;
						case 6:
							macrostring = string.Format("{0},{1}", prefix, HUD001Beamforming_MicLEVEL_LEVEL_MIN_GAIN);
							break;
						case 7:
							macrostring = string.Format("{0},{1}", prefix, HUD001Beamforming_MicLEVEL_LEVEL_LABEL);
							break;
					}
					break;
			}
		}

		/// <summary>
		/// Adds the widths 8 + 3 + 6 + 6 + 129 + 0 and returns "152" as a decimal string. RmrLabel
		/// and RmrType sizes are not included.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			uint payloadLenght = 0;
			payloadLenght += HUD001Beamforming_MicLEVEL_LEVEL_GAIN_MaxParameterSize;
			payloadLenght += HUD001Beamforming_MicLEVEL_LEVEL_MUTE_MaxParameterSize;
			payloadLenght += HUD001Beamforming_MicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize;
			payloadLenght += HUD001Beamforming_MicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize;
			payloadLenght += HUD001Beamforming_MicLEVEL_LEVEL_LABEL_MaxParameterSize;
			payloadLenght += ID_MaxParameterSize;
			payloadLength = string.Format("{0}", payloadLenght);
		}

		/// <summary>
		/// Appends to payload rather than replacing it, so a caller can chain several blocks into
		/// one buffer.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The order here (gain, mute, max gain, min gain, label) is the wire order that
			// SetEPACommandPayload expects. The third argument is the length of the value's
			// default string form.
			payload += C1Packet.ConvertNumberToString(HUD001Beamforming_MicLEVEL_LEVEL_GAIN, HUD001Beamforming_MicLEVEL_LEVEL_GAIN_MaxParameterSize, HUD001Beamforming_MicLEVEL_LEVEL_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD001Beamforming_MicLEVEL_LEVEL_MUTE, HUD001Beamforming_MicLEVEL_LEVEL_MUTE_MaxParameterSize, HUD001Beamforming_MicLEVEL_LEVEL_MUTE.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD001Beamforming_MicLEVEL_LEVEL_MAX_GAIN, HUD001Beamforming_MicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize, HUD001Beamforming_MicLEVEL_LEVEL_MAX_GAIN.ToString().Length);
			payload += C1Packet.ConvertNumberToString(HUD001Beamforming_MicLEVEL_LEVEL_MIN_GAIN, HUD001Beamforming_MicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize, HUD001Beamforming_MicLEVEL_LEVEL_MIN_GAIN.ToString().Length);
			// The label is padded with NUL characters to the 129 characters the reader takes
			// for it.
			payload += HUD001Beamforming_MicLEVEL_LEVEL_LABEL.PadRight((int)HUD001Beamforming_MicLEVEL_LEVEL_LABEL_MaxParameterSize, (char)0);
		}

		/// <summary>
		/// Each decoded value goes through its setter. Out-of-range numbers are clamped, off-step
		/// gains are dropped, and notifications fire unless SetSendNotification(false) was called
		/// first.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int index = 0;
			// Fields must be read in the same order and with the same sizes that
			// GetEPACommandPayload writes them. ConvertStringToNumber advances index through
			// the ref argument, so reordering these lines shifts every later field.
			this.HUD001Beamforming_MicLEVEL_LEVEL_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, HUD001Beamforming_MicLEVEL_LEVEL_GAIN_MaxParameterSize);
			// Convert.ToByte throws an OverflowException if the decoded mute number lies outside 0
			// to 255. In that case the gain is already updated and the later fields are left
			// untouched.
			this.HUD001Beamforming_MicLEVEL_LEVEL_MUTE = Convert.ToByte(C1Packet.ConvertStringToNumber(payload, ref index, HUD001Beamforming_MicLEVEL_LEVEL_MUTE_MaxParameterSize));
			this.HUD001Beamforming_MicLEVEL_LEVEL_MAX_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, HUD001Beamforming_MicLEVEL_LEVEL_MAX_GAIN_MaxParameterSize);
			this.HUD001Beamforming_MicLEVEL_LEVEL_MIN_GAIN = C1Packet.ConvertStringToNumber(payload, ref index, HUD001Beamforming_MicLEVEL_LEVEL_MIN_GAIN_MaxParameterSize);
			// Substring throws ArgumentOutOfRangeException when fewer than 129 characters remain
			// at index. Trim removes the NUL padding from both ends, so a label sent with leading
			// NULs loses them too.
			this.HUD001Beamforming_MicLEVEL_LEVEL_LABEL = payload.Substring(index, (int)HUD001Beamforming_MicLEVEL_LEVEL_LABEL_MaxParameterSize).Trim((char)0);
			index += (int)HUD001Beamforming_MicLEVEL_LEVEL_LABEL_MaxParameterSize;
		}

		/// <summary>
		/// Pass false before a bulk update such as SetEPACommandPayload and true afterwards.
		/// Turning it back on sends nothing for the changes made in between.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			_SendNotification = send;
		}

		public virtual event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Checks _SendNotification again, so direct calls from derived classes are suppressed as
		/// well.
		/// </summary>
		protected virtual void OnPropertyChanged(string name)
		{
			if(PropertyChanged != null && _SendNotification) 
				this.PropertyChanged(this, new PropertyChangedEventArgs(name));
		}

		/// <summary>
		/// Works in thousandths converted to Int64: the value must lie in -65000 to 20000 and be a
		/// multiple of 500, which is a 0.5 step. For example 3.5 gives 3500 and 3500 % 500 = 0, so
		/// it is valid, while 3.7 gives 3700 % 500 = 200, so it is not. Convert.ToInt64 rounds
		/// first, so 3.5004 becomes 3500 and passes although the setter stores it unrounded.
		/// </summary>
		protected bool IsValidHUD001Beamforming_MicLEVEL_LEVEL_GAIN(decimal hud001beamforming_miclevel_level_gain)
		{
			bool ret = true;
			if ((Convert.ToInt64(hud001beamforming_miclevel_level_gain * 1000) < Convert.ToInt64(-65.000M * 1000)) || (Convert.ToInt64(hud001beamforming_miclevel_level_gain * 1000) > Convert.ToInt64(20.000M * 1000)))
			{
				ret = false;
			}
			else if (Convert.ToInt64(hud001beamforming_miclevel_level_gain * 1000) % Convert.ToInt64(0.50M * 1000) != 0 && hud001beamforming_miclevel_level_gain != 20.000M)
			{
				ret = false;
			}
			return ret;
		}

		/// <summary>
		/// Accepts 0, 1 and 2.
		/// </summary>
		protected bool IsValidHUD001Beamforming_MicLEVEL_LEVEL_MUTE(byte hud001beamforming_miclevel_level_mute)
		{
			bool ret = true;
			if (hud001beamforming_miclevel_level_mute < 0 || hud001beamforming_miclevel_level_mute > 2)
			{
				ret = false;
			}
			else if (hud001beamforming_miclevel_level_mute % 1 != 0 && hud001beamforming_miclevel_level_mute != 2)
			{
				ret = false;
			}
			return ret;
		}

		/// <summary>
		/// Same rule as the gain check: -65 to 20 in 0.5 steps, tested in thousandths.
		/// </summary>
		protected bool IsValidHUD001Beamforming_MicLEVEL_LEVEL_MAX_GAIN(decimal hud001beamforming_miclevel_level_max_gain)
		{
			bool ret = true;
			if ((Convert.ToInt64(hud001beamforming_miclevel_level_max_gain * 1000) < Convert.ToInt64(-65.000M * 1000)) || (Convert.ToInt64(hud001beamforming_miclevel_level_max_gain * 1000) > Convert.ToInt64(20.000M * 1000)))
			{
				ret = false;
			}
			else if (Convert.ToInt64(hud001beamforming_miclevel_level_max_gain * 1000) % Convert.ToInt64(0.50M * 1000) != 0 && hud001beamforming_miclevel_level_max_gain != 20.000M)
			{
				ret = false;
			}
			return ret;
		}

		/// <summary>
		/// Same rule as the gain check: -65 to 20 in 0.5 steps, tested in thousandths.
		/// </summary>
		protected bool IsValidHUD001Beamforming_MicLEVEL_LEVEL_MIN_GAIN(decimal hud001beamforming_miclevel_level_min_gain)
		{
			bool ret = true;
			if ((Convert.ToInt64(hud001beamforming_miclevel_level_min_gain * 1000) < Convert.ToInt64(-65.000M * 1000)) || (Convert.ToInt64(hud001beamforming_miclevel_level_min_gain * 1000) > Convert.ToInt64(20.000M * 1000)))
			{
				ret = false;
			}
			else if (Convert.ToInt64(hud001beamforming_miclevel_level_min_gain * 1000) % Convert.ToInt64(0.50M * 1000) != 0 && hud001beamforming_miclevel_level_min_gain != 20.000M)
			{
				ret = false;
			}
			return ret;
		}

		/// <summary>
		/// Null fails. An empty string passes, and so does any label of up to 129 characters.
		/// </summary>
		protected bool IsValidHUD001Beamforming_MicLEVEL_LEVEL_LABEL(string hud001beamforming_miclevel_level_label)
		{
			bool ret = true;
			if (hud001beamforming_miclevel_level_label == null || hud001beamforming_miclevel_level_label.Length < 0 || hud001beamforming_miclevel_level_label.Length > 129)
			{
				ret = false;
			}
			return ret;
		}

		/// <summary>
		/// Accepts every uint from 0 to 4294967040.
		/// </summary>
		protected bool IsValidID(uint id)
		{
			bool ret = true;
			if (id < 0 || id > 4294967040)
			{
				ret = false;
			}
			else if (id % 1 != 0 && id != 4294967040)
			{
				ret = false;
			}
			return ret;
		}

		/// <summary>
		/// Null fails; any string of up to 255 characters, the empty string included, passes.
		/// </summary>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool ret = true;
			if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
			{
				ret = false;
			}
			return ret;
		}

		/// <summary>
		/// Same rule as RmrLabel: non-null and at most 255 characters.
		/// </summary>
		protected bool IsValidRmrType(string rmrtype)
		{
			bool ret = true;
			if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
			{
				ret = false;
			}
			return ret;
		}
	}
}
