/*
 * Holds the settings of one microphone transmitter as twelve byte parameters plus a numeric ID and
 * two label strings, all kept in one private sequential struct. Each property clamps an incoming
 * value into its range, checks it with a matching IsValid method and raises PropertyChanged. The
 * EPA methods turn that state into text: per-parameter command lines prefixed with sub-block 8 and
 * the ID, a bare group prefix, single-parameter macro strings, and a fixed-width payload built
 * through C1Packet. The payload reader must consume fields in the same order and widths the writer
 * emits them. Defaults and copies are applied through the same setters, and one flag switched by
 * SetSendNotification gates every change notification.
 */
#pragma warning disable 0219,282

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace EPATimpProtocol_V8
{
/// <summary>
/// Atomic Type to describe a TIMP017-D20 microphone transmitter
/// </summary>
public class CTIMP017D20MicrophoneTRANSMITTER : System.ComponentModel.INotifyPropertyChanged
{
	/// <summary>
	/// Structure to drive a TIMP017-D20 microphone transmitter
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
	private struct STIMP017D20MicrophoneTRANSMITTER
	{
		/// <summary>
		/// Described the type ot the transmitter.
		/// </summary>
		public byte TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE;

		/// <summary>
		/// Displays the status of the CTRL-Lock function.
		/// </summary>
		public byte TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK;

		/// <summary>
		/// Shows whether the button function is blocked through the CTRL-LOCK™ function.
		/// </summary>
		public byte TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD;

		/// <summary>
		/// Determines the function of the PTT (push-to-talk) button.
		/// </summary>
		public byte TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM;

		/// <summary>
		/// Determines the function of the PTT (push-to-talk) button.
		/// </summary>
		public byte TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY;

		/// <summary>
		/// Controls the operating mode of the power switch.
		/// </summary>
		public byte TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE;

		/// <summary>
		/// Switches the radiated power RF.
		/// </summary>
		public byte TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER;

		/// <summary>
		/// Allows customizing of the RF standby mode of the device.
		/// </summary>
		public byte TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE;

		/// <summary>
		/// Shows the status of the MUTE function.
		/// </summary>
		public byte TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE;

		/// <summary>
		/// Customizes the function of the status LED.
		/// </summary>
		public byte TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE;

		/// <summary>
		/// Enables the scanner function of the device.
		/// </summary>
		public byte TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN;

		/// <summary>
		/// Controls the low cut off of the audio signal the transmitter sends out.
		/// </summary>
		public byte TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT;

		/// <summary>
		/// Device ID
		/// </summary>
		public uint ID;

		/// <summary>
		/// RMR Label
		/// </summary>
		public string RmrLabel;

		/// <summary>
		/// RMR Type
		/// </summary>
		public string RmrType;
	}

	/// <summary>
	/// Backing store for every property. Equals reads its fields directly rather than through the
	/// getters. Its numeric fields start at zero, so the button, power-switch, power, mute and LED
	/// modes hold an out-of-range 0 until SetDefaultValues moves them to 1.
	/// </summary>
	private STIMP017D20MicrophoneTRANSMITTER _TIMP017D20MicrophoneTRANSMITTER;
	protected List<XElement> _UnknownNodes = new List<XElement>();
	protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
	/// <summary>
	/// Read by every setter and again by OnPropertyChanged, and changed through
	/// SetSendNotification. While it is false, no PropertyChanged event is raised at all, even
	/// though values are still clamped and stored.
	/// </summary>
	protected bool _SendNotification = true;

	/// <summary>
	/// Constructor
	/// </summary>
	public CTIMP017D20MicrophoneTRANSMITTER()
	{
		// Gives both strings an empty value rather than null before the defaults run. The RmrLabel
		// and RmrType setters in SetDefaultValues then find the stored value already equal to ""
		// and leave it in place.
		_TIMP017D20MicrophoneTRANSMITTER.RmrLabel = String.Empty;
		_TIMP017D20MicrophoneTRANSMITTER.RmrType = String.Empty;
		// Assigns every property through its setter, so the struct leaves construction with
		// in-range values; for example, the button and power modes move from the struct's zero to
		// 1. Because SetDefaultValues is virtual, an override in a derived class runs here, before
		// that class's own constructor body. No handler can be attached yet, so the events raised
		// here reach nobody.
		SetDefaultValues();
	}

	/// <summary>
	/// Constructor
	/// </summary>
	/// <param name="timp017d20microphonetransmitter"></param>
	public CTIMP017D20MicrophoneTRANSMITTER(CTIMP017D20MicrophoneTRANSMITTER timp017d20microphonetransmitter) : this()
	{
		// Runs after the parameterless constructor has applied defaults, then overwrites them
		// through the setters, so the copied values are clamped and validated again. A null
		// argument throws NullReferenceException at the first property read inside SetValues.
		SetValues(timp017d20microphonetransmitter);
	}

	/// <summary>
	/// Destructor
	/// </summary>
	~CTIMP017D20MicrophoneTRANSMITTER()
	{
	}

	#region Properties
			/// <summary>
			/// Described the type ot the transmitter.
			/// </summary>
			public byte TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE
			{
				// Returns the stored byte unchanged; the setter below keeps it within 0 to 4.
				get { return _TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE; }
				// Setting runs in three stages: skip the work when the value is unchanged, clamp
				// into the allowed range, then store only if the validator agrees. The change
				// event is raised afterwards whether or not anything was stored.
				set
				{
					
					// Equal values skip clamping and storing but still fall through to the
					// notification below, so assigning the current value raises PropertyChanged
					// too.
					if (value != _TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE)
					{
						// Works on a copy so the stored field is written only once the clamped
						// value has passed validation.
						byte tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE = value;
						
						
						// Values above 4 are pinned to 4 rather than rejected. For example,
						// setting 9 stores 4, and reading the property back gives 4, not 9.
						if (tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE > 4) tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE = 4; // max value
						if (tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE < 0) tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE = 0; // min value
						// After clamping, every value lies in 0 to 4, which the validator accepts,
						// so any changed value ends up stored.
						if (IsValidTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE(tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE)) _TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE = tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE;
						
					}
					
					// The string must match the property name exactly so that binding listeners
					// can match it. The flag is tested here and again inside OnPropertyChanged.
					if (_SendNotification) OnPropertyChanged("TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE");
				}
			}	

			/// <summary>
			/// Displays the status of the CTRL-Lock function.
			/// </summary>
			public byte TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK
			{
				get { return _TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK; }
				set
				{
					
					// Only a value that differs from the stored lock state enters the clamp and
					// store path.
					if (value != _TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK)
					{
						byte tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK = value;
						
						
						// The range is 0 to 2, so every value from 3 to 255 is stored as 2. For
						// example, 3 becomes 2.
						if (tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK > 2) tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK = 2; // max value
						if (tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK < 0) tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK = 0; // min value
						// Clamped values always satisfy the 0-to-2 validator, so any changed value
						// is stored.
						if (IsValidTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK(tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK)) _TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK = tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK;
						
					}
					
					// Raised even when the assigned value matched the stored one.
					if (_SendNotification) OnPropertyChanged("TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK");
				}
			}	

			/// <summary>
			/// Shows whether the button function is blocked through the CTRL-LOCK™ function.
			/// </summary>
			public byte TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD
			{
				get { return _TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD; }
				set
				{
					
					// Follows the same unchanged-value shortcut as the bodypack lock.
					if (value != _TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD)
					{
						byte tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD = value;
						
						
						// Uses the same 0-to-2 clamp as the bodypack lock; for example, 200
						// becomes 2.
						if (tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD > 2) tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD = 2; // max value
						if (tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD < 0) tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD = 0; // min value
						if (IsValidTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD(tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD)) _TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD = tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD;
						
					}
					
					// Like every setter here, this notifies on each assignment, not only on actual
					// changes.
					if (_SendNotification) OnPropertyChanged("TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD");
				}
			}	

			/// <summary>
			/// Determines the function of the PTT (push-to-talk) button.
			/// </summary>
			public byte TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM
			{
				get { return _TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM; }
				set
				{
					
					// Compares the raw incoming byte, before clamping, with the stored mode.
					if (value != _TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM)
					{
						byte tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM = value;
						
						
						// The range is 1 to 3, so the upper clamp turns, for example, 5 into 3.
						if (tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM > 3) tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM = 3; // max value
						// Unlike the zero-based fields, this lower clamp matters: an incoming 0
						// becomes 1, which is also the default, so 0 can never be stored through
						// this setter.
						if (tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM < 1) tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM = 1; // min value
						// Values reaching this line lie in 1 to 3 and pass the validator, so they
						// are stored.
						if (IsValidTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM(tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM)) _TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM = tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM;
						
					}
					
					if (_SendNotification) OnPropertyChanged("TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM");
				}
			}	

			/// <summary>
			/// Determines the function of the PTT (push-to-talk) button.
			/// </summary>
			public byte TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY
			{
				get { return _TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY; }
				set
				{
					
					if (value != _TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY)
					{
						byte tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY = value;
						
						
						// Mirrors the podium button mode: anything above 3 is lowered to 3.
						if (tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY > 3) tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY = 3; // max value
						// An incoming 0 is raised to 1, so the stored boundary mode never drops
						// below 1.
						if (tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY < 1) tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY = 1; // min value
						if (IsValidTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY(tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY)) _TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY = tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY;
						
					}
					
					if (_SendNotification) OnPropertyChanged("TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY");
				}
			}	

			/// <summary>
			/// Controls the operating mode of the power switch.
			/// </summary>
			public byte TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE
			{
				get { return _TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE; }
				set
				{
					
					if (value != _TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE)
					{
						byte tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE = value;
						
						
						// The power-switch mode also spans 1 to 3; for example, 4 is stored as 3.
						if (tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE > 3) tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE = 3; // max value
						// For example, 0 is stored as 1.
						if (tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE < 1) tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE = 1; // min value
						if (IsValidTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE(tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE)) _TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE = tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE;
						
					}
					
					if (_SendNotification) OnPropertyChanged("TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE");
				}
			}	

			/// <summary>
			/// Switches the radiated power RF.
			/// </summary>
			public byte TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER
			{
				get { return _TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER; }
				set
				{
					
					if (value != _TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER)
					{
						byte tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER = value;
						
						
						// This is a two-value range of 1 to 2, so 3 or more is stored as 2.
						if (tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER > 2) tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER = 2; // max value
						// A 0, for example from a payload, is stored as 1, the default.
						if (tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER < 1) tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER = 1; // min value
						if (IsValidTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER(tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER)) _TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER = tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER;
						
					}
					
					if (_SendNotification) OnPropertyChanged("TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER");
				}
			}	

			/// <summary>
			/// Allows customizing of the RF standby mode of the device.
			/// </summary>
			public byte TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE
			{
				get { return _TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE; }
				set
				{
					
					if (value != _TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE)
					{
						byte tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE = value;
						
						
						// The range is zero-based like the lock settings, 0 to 2, so 3 or more is
						// stored as 2.
						if (tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE > 2) tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE = 2; // max value
						if (tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE < 0) tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE = 0; // min value
						// Any clamped standby value is accepted by its validator and stored.
						if (IsValidTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE(tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE)) _TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE = tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE;
						
					}
					
					if (_SendNotification) OnPropertyChanged("TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE");
				}
			}	

			/// <summary>
			/// Shows the status of the MUTE function.
			/// </summary>
			public byte TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE
			{
				get { return _TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE; }
				set
				{
					
					if (value != _TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE)
					{
						byte tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE = value;
						
						
						// The range is 1 to 2, so values of 3 or more become 2.
						if (tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE > 2) tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE = 2; // max value
						// A 0 from a payload or a caller is stored as 1.
						if (tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE < 1) tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE = 1; // min value
						if (IsValidTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE(tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE)) _TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE = tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE;
						
					}
					
					if (_SendNotification) OnPropertyChanged("TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE");
				}
			}	

			/// <summary>
			/// Customizes the function of the status LED.
			/// </summary>
			public byte TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE
			{
				get { return _TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE; }
				set
				{
					
					if (value != _TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE)
					{
						byte tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE = value;
						
						
						// The LED mode uses the same 1-to-2 range as the mute mode, so values of 3
						// or more become 2.
						if (tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE > 2) tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE = 2; // max value
						// A 0 is lifted to 1, the default LED mode.
						if (tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE < 1) tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE = 1; // min value
						if (IsValidTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE(tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE)) _TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE = tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE;
						
					}
					
					if (_SendNotification) OnPropertyChanged("TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE");
				}
			}	

			/// <summary>
			/// Enables the scanner function of the device.
			/// </summary>
			public byte TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN
			{
				get { return _TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN; }
				set
				{
					
					if (value != _TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN)
					{
						byte tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN = value;
						
						
						// The range is 0 to 2, so 3 or more becomes 2.
						if (tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN > 2) tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN = 2; // max value
						if (tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN < 0) tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN = 0; // min value
						if (IsValidTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN(tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN)) _TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN = tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN;
						
					}
					
					if (_SendNotification) OnPropertyChanged("TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN");
				}
			}	

			/// <summary>
			/// Controls the low cut off of the audio signal the transmitter sends out.
			/// </summary>
			public byte TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT
			{
				get { return _TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT; }
				set
				{
					
					if (value != _TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT)
					{
						byte tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT = value;
						
						
						// The range is 0 to 2, so 3 or more becomes 2; 0 is the default.
						if (tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT > 2) tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT = 2; // max value
						if (tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT < 0) tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT = 0; // min value
						if (IsValidTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT(tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT)) _TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT = tmpTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT;
						
					}
					
					if (_SendNotification) OnPropertyChanged("TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT");
				}
			}	

			/// <summary>
			/// Device ID
			/// </summary>
			public uint ID
			{
				get { return _TIMP017D20MicrophoneTRANSMITTER.ID; }
				set
				{
					
					// Uses the same unchanged-value shortcut as the byte settings, applied to the
					// 32-bit ID.
					if (value != _TIMP017D20MicrophoneTRANSMITTER.ID)
					{
						uint tmpID = value;
						
						
						// Caps the ID at 4294967040, so any value from 4294967041 to 4294967295 is
						// stored as 4294967040. The double literal converts exactly because it is
						// a whole number within uint range.
						if (tmpID > (uint)4294967040.00) tmpID = 4294967040; // max value
						if (tmpID < (uint)0.00) tmpID = 0; // min value
						// The validator uses the same upper bound, so every clamped ID is stored.
						if (IsValidID(tmpID)) _TIMP017D20MicrophoneTRANSMITTER.ID = tmpID;
						
					}
					
					// Changing the ID only raises this event. The prefixes that embed it are built
					// fresh each time GetEPAConfigString or GetEPAGroupConfigString is called.
					if (_SendNotification) OnPropertyChanged("ID");
				}
			}	

			/// <summary>
			/// RMR Label
			/// </summary>
			public string RmrLabel
			{
				get { return _TIMP017D20MicrophoneTRANSMITTER.RmrLabel; }
				set
				{
					
					// Strings are compared by value with !=, so assigning an equal but distinct
					// string instance does not count as a change.
					if (value != _TIMP017D20MicrophoneTRANSMITTER.RmrLabel)
					{
						string tmpRmrLabel = value;
						
						
						// Strings are not clamped. Null, or anything over 255 characters, is
						// rejected and the old value kept. For example, a 300-character label
						// leaves the previous label in place while PropertyChanged is still
						// raised.
						if (IsValidRmrLabel(tmpRmrLabel)) _TIMP017D20MicrophoneTRANSMITTER.RmrLabel = tmpRmrLabel;
					}
					
					if (_SendNotification) OnPropertyChanged("RmrLabel");
				}
			}	

			/// <summary>
			/// RMR Type
			/// </summary>
			public string RmrType
			{
				get { return _TIMP017D20MicrophoneTRANSMITTER.RmrType; }
				set
				{
					
					// Uses the same value comparison as RmrLabel; an equal string skips validation
					// entirely.
					if (value != _TIMP017D20MicrophoneTRANSMITTER.RmrType)
					{
						string tmpRmrType = value;
						
						
						// Follows the same rule as RmrLabel: null, or a string longer than 255
						// characters, is dropped without any error.
						if (IsValidRmrType(tmpRmrType)) _TIMP017D20MicrophoneTRANSMITTER.RmrType = tmpRmrType;
					}
					
					if (_SendNotification) OnPropertyChanged("RmrType");
				}
			}	

#region ParameterNumber, MaxParameterSize, PropertyID
		/// <summary>
		/// ParameterNumber TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE
		/// </summary>
		public static uint TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE_ParameterNumber{ get { return 1; } }

		/// <summary>
		/// MaxParameterSize TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE
		/// </summary>
		public static uint TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE_MaxParameterSize{ get { return 3; } }

		/// <summary>
		/// PropertyID TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE
		/// </summary>
		public static uint TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE_PropertyID{ get { return 2159; } }
		/// <summary>
		/// ParameterNumber TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK
		/// </summary>
		public static uint TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK_ParameterNumber{ get { return 2; } }

		/// <summary>
		/// MaxParameterSize TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK
		/// </summary>
		public static uint TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK_MaxParameterSize{ get { return 3; } }

		/// <summary>
		/// PropertyID TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK
		/// </summary>
		public static uint TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK_PropertyID{ get { return 2160; } }
		/// <summary>
		/// ParameterNumber TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD
		/// </summary>
		public static uint TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD_ParameterNumber{ get { return 3; } }

		/// <summary>
		/// MaxParameterSize TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD
		/// </summary>
		public static uint TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD_MaxParameterSize{ get { return 3; } }

		/// <summary>
		/// PropertyID TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD
		/// </summary>
		public static uint TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD_PropertyID{ get { return 2161; } }
		/// <summary>
		/// ParameterNumber TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM
		/// </summary>
		public static uint TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM_ParameterNumber{ get { return 4; } }

		/// <summary>
		/// MaxParameterSize TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM
		/// </summary>
		public static uint TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM_MaxParameterSize{ get { return 3; } }

		/// <summary>
		/// PropertyID TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM
		/// </summary>
		public static uint TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM_PropertyID{ get { return 2162; } }
		/// <summary>
		/// ParameterNumber TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY
		/// </summary>
		public static uint TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY_ParameterNumber{ get { return 5; } }

		/// <summary>
		/// MaxParameterSize TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY
		/// </summary>
		public static uint TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY_MaxParameterSize{ get { return 3; } }

		/// <summary>
		/// PropertyID TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY
		/// </summary>
		public static uint TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY_PropertyID{ get { return 2163; } }
		/// <summary>
		/// ParameterNumber TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE
		/// </summary>
		public static uint TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE_ParameterNumber{ get { return 6; } }

		/// <summary>
		/// MaxParameterSize TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE
		/// </summary>
		public static uint TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE_MaxParameterSize{ get { return 3; } }

		/// <summary>
		/// PropertyID TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE
		/// </summary>
		public static uint TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE_PropertyID{ get { return 2164; } }
		/// <summary>
		/// ParameterNumber TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER
		/// </summary>
		public static uint TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_ParameterNumber{ get { return 7; } }

		/// <summary>
		/// MaxParameterSize TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER
		/// </summary>
		public static uint TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_MaxParameterSize{ get { return 3; } }

		/// <summary>
		/// PropertyID TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER
		/// </summary>
		public static uint TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_PropertyID{ get { return 2165; } }
		/// <summary>
		/// ParameterNumber TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE
		/// </summary>
		public static uint TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE_ParameterNumber{ get { return 8; } }

		/// <summary>
		/// MaxParameterSize TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE
		/// </summary>
		public static uint TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE_MaxParameterSize{ get { return 3; } }

		/// <summary>
		/// PropertyID TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE
		/// </summary>
		public static uint TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE_PropertyID{ get { return 2166; } }
		/// <summary>
		/// ParameterNumber TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE
		/// </summary>
		public static uint TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE_ParameterNumber{ get { return 9; } }

		/// <summary>
		/// MaxParameterSize TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE
		/// </summary>
		public static uint TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE_MaxParameterSize{ get { return 3; } }

		/// <summary>
		/// PropertyID TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE
		/// </summary>
		public static uint TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE_PropertyID{ get { return 2167; } }
		/// <summary>
		/// ParameterNumber TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE
		/// </summary>
		public static uint TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE_ParameterNumber{ get { return 10; } }

		/// <summary>
		/// MaxParameterSize TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE
		/// </summary>
		public static uint TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE_MaxParameterSize{ get { return 3; } }

		/// <summary>
		/// PropertyID TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE
		/// </summary>
		public static uint TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE_PropertyID{ get { return 2168; } }
		/// <summary>
		/// ParameterNumber TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN
		/// </summary>
		public static uint TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN_ParameterNumber{ get { return 11; } }

		/// <summary>
		/// MaxParameterSize TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN
		/// </summary>
		public static uint TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN_MaxParameterSize{ get { return 3; } }

		/// <summary>
		/// PropertyID TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN
		/// </summary>
		public static uint TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN_PropertyID{ get { return 2169; } }
		/// <summary>
		/// ParameterNumber TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT
		/// </summary>
		public static uint TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT_ParameterNumber{ get { return 12; } }

		/// <summary>
		/// MaxParameterSize TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT
		/// </summary>
		public static uint TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT_MaxParameterSize{ get { return 3; } }

		/// <summary>
		/// PropertyID TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT
		/// </summary>
		public static uint TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT_PropertyID{ get { return 2170; } }
		/// <summary>
		/// ParameterNumber ID
		/// </summary>
		public static uint ID_ParameterNumber{ get { return 0; } }

		/// <summary>
		/// MaxParameterSize ID
		/// </summary>
		public static uint ID_MaxParameterSize{ get { return 0; } }

		/// <summary>
		/// PropertyID ID
		/// </summary>
		public static uint ID_PropertyID{ get { return 5480; } }
		/// <summary>
		/// ParameterNumber RmrLabel
		/// </summary>
		public static uint RmrLabel_ParameterNumber{ get { return 0; } }

		/// <summary>
		/// MaxParameterSize RmrLabel
		/// </summary>
		public static uint RmrLabel_MaxParameterSize{ get { return 0; } }

		/// <summary>
		/// PropertyID RmrLabel
		/// </summary>
		public static uint RmrLabel_PropertyID{ get { return 65538; } }
		/// <summary>
		/// ParameterNumber RmrType
		/// </summary>
		public static uint RmrType_ParameterNumber{ get { return 0; } }

		/// <summary>
		/// MaxParameterSize RmrType
		/// </summary>
		public static uint RmrType_MaxParameterSize{ get { return 0; } }

		/// <summary>
		/// PropertyID RmrType
		/// </summary>
		public static uint RmrType_PropertyID{ get { return 65539; } }

#endregion Parameters, MaxParameterSize and PropertyIDs

#endregion Properties

#region METHODS
	/// <summary>
	/// SetDefaultValues
	/// </summary>
	public virtual void SetDefaultValues()
	{        
			// Each assignment goes through its setter, so a default outside a field's range would
			// be clamped rather than stored. These defaults are each field's minimum, 0 or 1. When
			// called on a live object with notifications on, this raises fifteen PropertyChanged
			// events, one per property.
			TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE = 0;
			TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK = 0;
			TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD = 0;
			TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM = 1;
			TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY = 1;
			TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE = 1;
			TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER = 1;
			TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE = 0;
			TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE = 1;
			TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE = 1;
			TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN = 0;
			TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT = 0;
			// Resets the ID to 0, which GetEPAConfigString and GetEPAGroupConfigString then embed
			// until a caller sets another ID.
			ID = 0;
			// Empty strings pass the length check, so both labels become "" rather than keeping
			// any previous text.
			RmrLabel = "";
			RmrType = "";
	}

	/// <summary>
	/// Set all values equal to those passed in
	/// </summary>
	/// <param name="timp017d20microphonetransmitter">CTIMP017D20MicrophoneTRANSMITTER to take values from</param>
	public void SetValues(CTIMP017D20MicrophoneTRANSMITTER timp017d20microphonetransmitter)
	{        
			// Reads each source value through its getter and writes it through this object's
			// setter. Values are therefore clamped and validated again, and one PropertyChanged
			// per property is raised while notifications are on. A null source throws
			// NullReferenceException on this first read, before any field changes.
			TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE = timp017d20microphonetransmitter.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE;
			TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK = timp017d20microphonetransmitter.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK;
			TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD = timp017d20microphonetransmitter.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD;
			TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM = timp017d20microphonetransmitter.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM;
			TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY = timp017d20microphonetransmitter.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY;
			TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE = timp017d20microphonetransmitter.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE;
			TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER = timp017d20microphonetransmitter.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER;
			TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE = timp017d20microphonetransmitter.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE;
			TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE = timp017d20microphonetransmitter.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE;
			TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE = timp017d20microphonetransmitter.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE;
			TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN = timp017d20microphonetransmitter.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN;
			TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT = timp017d20microphonetransmitter.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT;
			// The ID is copied too, so afterwards both objects produce identical EPA prefixes and
			// config lines.
			ID = timp017d20microphonetransmitter.ID;
			// Strings are assigned by reference; since .NET strings are immutable, a later change
			// to one object's label does not show in the other.
			RmrLabel = timp017d20microphonetransmitter.RmrLabel;
			RmrType = timp017d20microphonetransmitter.RmrType;
	}

	/// <summary>
	/// Check for equality
	/// </summary>
	/// <param name="other">reference to CTIMP017D20MicrophoneTRANSMITTER</param>
	/// <returns>True if all values are the same, false otherwise</returns>
	public override bool Equals(object other)
	{        
		// Returns false for null or for any object that is not this type; a derived type passes
		// the is test. Otherwise it compares all fifteen struct fields directly, bypassing the
		// getters, and uses string == for the two labels. The && chain stops at the first
		// differing field.
		return ((other is CTIMP017D20MicrophoneTRANSMITTER)

			&& 

			(this._TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE == ((CTIMP017D20MicrophoneTRANSMITTER)other)._TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE)
&& (this._TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK == ((CTIMP017D20MicrophoneTRANSMITTER)other)._TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK)
&& (this._TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD == ((CTIMP017D20MicrophoneTRANSMITTER)other)._TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD)
&& (this._TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM == ((CTIMP017D20MicrophoneTRANSMITTER)other)._TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM)
&& (this._TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY == ((CTIMP017D20MicrophoneTRANSMITTER)other)._TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY)
&& (this._TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE == ((CTIMP017D20MicrophoneTRANSMITTER)other)._TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE)
&& (this._TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER == ((CTIMP017D20MicrophoneTRANSMITTER)other)._TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER)
&& (this._TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE == ((CTIMP017D20MicrophoneTRANSMITTER)other)._TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE)
&& (this._TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE == ((CTIMP017D20MicrophoneTRANSMITTER)other)._TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE)
&& (this._TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE == ((CTIMP017D20MicrophoneTRANSMITTER)other)._TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE)
&& (this._TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN == ((CTIMP017D20MicrophoneTRANSMITTER)other)._TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN)
&& (this._TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT == ((CTIMP017D20MicrophoneTRANSMITTER)other)._TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT)
&& (this._TIMP017D20MicrophoneTRANSMITTER.ID == ((CTIMP017D20MicrophoneTRANSMITTER)other)._TIMP017D20MicrophoneTRANSMITTER.ID)
&& (this._TIMP017D20MicrophoneTRANSMITTER.RmrLabel == ((CTIMP017D20MicrophoneTRANSMITTER)other)._TIMP017D20MicrophoneTRANSMITTER.RmrLabel)
&& (this._TIMP017D20MicrophoneTRANSMITTER.RmrType == ((CTIMP017D20MicrophoneTRANSMITTER)other)._TIMP017D20MicrophoneTRANSMITTER.RmrType)
		);
	}

	/// <summary>
	/// GetHashCode
	/// </summary>
	/// <returns>The hash code created</returns>
	public override int GetHashCode()
	{
		// Uses object's identity-based hash, so the value is tied to the instance rather than to
		// the fields Equals compares.
		return base.GetHashCode();
	}

	/// <summary>
	/// Check if there are any valid values in this structure
	/// </summary>
	/// <returns>True if any valid values are found, false otherwise</returns>
	public virtual bool IsValid()
	{
		// Ors the fifteen validators over the stored fields and stops at the first that passes.
		// The private type field is written only by its clamping setter and starts at 0, so it
		// stays within 0 to 4, and the first test already returns true.
		return  IsValidTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE(_TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE) || 
			IsValidTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK(_TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK) || 
			IsValidTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD(_TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD) || 
			IsValidTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM(_TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM) || 
			IsValidTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY(_TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY) || 
			IsValidTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE(_TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE) || 
			IsValidTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER(_TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER) || 
			IsValidTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE(_TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE) || 
			IsValidTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE(_TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE) || 
			IsValidTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE(_TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE) || 
			IsValidTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN(_TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN) || 
			IsValidTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT(_TIMP017D20MicrophoneTRANSMITTER.TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT) || 
			IsValidID(_TIMP017D20MicrophoneTRANSMITTER.ID) || 
			IsValidRmrLabel(_TIMP017D20MicrophoneTRANSMITTER.RmrLabel) || 
			IsValidRmrType(_TIMP017D20MicrophoneTRANSMITTER.RmrType);
	}

    /// <summary>
    /// Append EPA Configuration String for all members of this structure that have valid values
    /// </summary>
    /// <param name="configString">string to append EPA configuartion string to</param>
	public virtual void GetEPAConfigString(ref string configString)
	{
            // Builds the per-device prefix from sub-block 8 and the ID. 0x08 formats in decimal,
            // so an ID of 5 gives "8,5,".
            string connectionBeginning = String.Format("{0},{1},", 0x08, ID);

            // Delegates to the overload, which appends one line per parameter after this prefix.
            GetEPAConfigString(connectionBeginning, ref configString);
	}

    /// <summary>
    /// Append EPA Configuration String for all members of this structure that have valid values
    /// </summary>
    /// <param name="configBeginning">The beginning of the configuration command</param>
    /// <param name="configString">string to append EPA configuartion string to</param>
	public virtual void GetEPAConfigString(string configBeginning, ref string configString)
	{
			

			// Appends one line per parameter, ending in CR LF, made of the prefix, sub-block 8,
			// the parameter number and the current value. With the prefix "8,5,", a bodypack lock
			// of 1 gives "8,5,8,2,1". Lines are added with +=, so existing text is kept, and a
			// null string simply starts empty. Parameter 1, the transmitter type, gets no line, so
			// output starts at parameter 2.
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x08, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK_ParameterNumber, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x08, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD_ParameterNumber, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x08, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM_ParameterNumber, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x08, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY_ParameterNumber, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x08, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE_ParameterNumber, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x08, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_ParameterNumber, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x08, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE_ParameterNumber, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x08, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE_ParameterNumber, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x08, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE_ParameterNumber, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE);
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x08, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN_ParameterNumber, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN);
			// This is the last of eleven lines, covering parameters 2 through 12 in ascending
			// order; the ID and the two strings are not written as parameters.
			configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, 0x08, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT_ParameterNumber, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT);
						
		
	}

	/// <summary>
	/// Powerup - Get configurable group string
	/// </summary>
	/// <param name="configString">string to fill with group EPA command string</param>
	public virtual void GetEPAGroupConfigString(ref string configString)
	{
		// Overwrites rather than appends. With ID 5 the result is exactly "8,5", the same pair
		// that starts the config prefix but without the trailing comma.
		configString = String.Format("{0},{1}", 0x08, ID);
	}

	/// <summary>
	/// Get the Macro Wrap for a specific parameter in this structure
	/// </summary>
	/// <param name="prefix">Macro prefix</param>
	/// <param name="subBlockNumber">Sub Block for this structure</param>
	/// <param name="parameterNumber">Index to Element to get EPA Macro String for</param>
	/// <param name="macrostring">Output - the return MACRO string</param>
	public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
	{		
		// Starts empty, so any unmatched sub-block or parameter returns an empty string rather
		// than whatever the caller passed in.
		macrostring = string.Empty;
		string macroformat = String.Format( "{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
		
		// Only sub-block 8, the one this type writes in its config lines, produces output; any
		// other number leaves the result empty.
		if (subBlockNumber == 0x08)
		{
			// The case numbers equal the static ParameterNumber values, and each case produces
			// "prefix,value" with no sub-block or parameter number in it. For example, prefix "M"
			// and parameter 4 with a podium button mode of 3 gives "M,3".
			switch(parameterNumber)
			{
			// The transmitter type yields no macro and leaves the empty string, matching its
			// absence from the config lines.
			case 0x01: // TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE
				break;
			case 0x02: // TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK
					macrostring = String.Format("{0},{1}", prefix, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK);
					break;
			case 0x03: // TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD
					macrostring = String.Format("{0},{1}", prefix, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD);
					break;
			case 0x04: // TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM
					macrostring = String.Format("{0},{1}", prefix, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM);
					break;
			case 0x05: // TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY
					macrostring = String.Format("{0},{1}", prefix, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY);
					break;
			case 0x06: // TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE
					macrostring = String.Format("{0},{1}", prefix, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE);
					break;
			case 0x07: // TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER
					macrostring = String.Format("{0},{1}", prefix, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER);
					break;
			// Here 0x08 is the RF standby parameter number, not the sub-block, although both are
			// 8.
			case 0x08: // TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE
					macrostring = String.Format("{0},{1}", prefix, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE);
					break;
			case 0x09: // TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE
					macrostring = String.Format("{0},{1}", prefix, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE);
					break;
			case 0x0a: // TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE
					macrostring = String.Format("{0},{1}", prefix, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE);
					break;
			case 0x0b: // TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN
					macrostring = String.Format("{0},{1}", prefix, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN);
					break;
			case 0x0c: // TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT
					macrostring = String.Format("{0},{1}", prefix, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT);
					break;
			// Parameter 0, and any number above 12, falls through with an empty result.
			default:
					break;
			}
		}
		
	}

		/// <summary>
		/// Get the EPA Payload Length
		/// </summary>
		/// <param name="payloadLength"></param>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
		
			// Sums the fixed field widths: twelve parameters of 3 plus the ID's 0 gives 36,
			// returned as "36". Only the static widths are used, so the result does not depend on
			// the current values.
			UInt32 totalLength = 
				TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE_MaxParameterSize +
				TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK_MaxParameterSize +
				TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD_MaxParameterSize +
				TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM_MaxParameterSize +
				TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY_MaxParameterSize +
				TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE_MaxParameterSize +
				TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_MaxParameterSize +
				TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE_MaxParameterSize +
				TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE_MaxParameterSize +
				TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE_MaxParameterSize +
				TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN_MaxParameterSize +
				TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT_MaxParameterSize +
				ID_MaxParameterSize;
		
			// Replaces the caller's string rather than appending to it.
			payloadLength = String.Format( "{0}", totalLength);
		
		}

		/// <summary>
		/// Get the EPA Command Payload
		/// </summary>
		/// <param name="payload"></param>
		public virtual void GetEPACommandPayload(ref string payload)
		{
				
			// Appends each parameter through C1Packet.ConvertNumberToString, passing the value,
			// its field width of 3 and the number of decimal digits in the value; for example, a
			// value of 2 passes a digit count of 1. The field order, type first and low cut last,
			// must stay in step with SetEPACommandPayload, which reads the same widths back in the
			// same order.
			payload += C1Packet.ConvertNumberToString(TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE_MaxParameterSize, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE.ToString().Length);
		
			payload += C1Packet.ConvertNumberToString(TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK_MaxParameterSize, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK.ToString().Length);
		
			payload += C1Packet.ConvertNumberToString(TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD_MaxParameterSize, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD.ToString().Length);
		
			payload += C1Packet.ConvertNumberToString(TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM_MaxParameterSize, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM.ToString().Length);
		
			payload += C1Packet.ConvertNumberToString(TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY_MaxParameterSize, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY.ToString().Length);
		
			payload += C1Packet.ConvertNumberToString(TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE_MaxParameterSize, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE.ToString().Length);
		
			// RF power sits seventh, between the power-switch mode and the standby mode, in both
			// the writer and the reader.
			payload += C1Packet.ConvertNumberToString(TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_MaxParameterSize, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER.ToString().Length);
		
			payload += C1Packet.ConvertNumberToString(TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE_MaxParameterSize, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE.ToString().Length);
		
			payload += C1Packet.ConvertNumberToString(TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE_MaxParameterSize, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE.ToString().Length);
		
			payload += C1Packet.ConvertNumberToString(TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE_MaxParameterSize, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE.ToString().Length);
		
			payload += C1Packet.ConvertNumberToString(TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN_MaxParameterSize, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN.ToString().Length);
		
			// The ID and the two strings are not part of the payload, consistent with the ID width
			// of 0 counted in GetEPAPayloadLength.
			payload += C1Packet.ConvertNumberToString(TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT_MaxParameterSize, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT.ToString().Length);

		}

		/// <summary>
		/// Set the structures values and Command Payload
		/// </summary>
		/// <param name="payload"></param>
		public virtual void SetEPACommandPayload(string payload)
		{
		    // One read position is passed by ref into every C1Packet.ConvertStringToNumber call,
		    // carrying it from field to field. The reads must therefore run in the same order,
		    // with the same width of 3 each, as GetEPACommandPayload writes them.
		    int index = 0;
		    
			// Convert.ToByte throws when the converted number does not fit a byte, which stops the
			// method with earlier fields already assigned. Values that fit still go through the
			// setter, so out-of-range entries are clamped: a type of 7 is stored as 4.
			TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref index, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE_MaxParameterSize));
			
			TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref index, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK_MaxParameterSize));
			
			TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref index, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD_MaxParameterSize));
			
			TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref index, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM_MaxParameterSize));
			
			TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref index, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY_MaxParameterSize));
			
			TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref index, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE_MaxParameterSize));
			
			TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref index, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_MaxParameterSize));
			
			TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref index, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE_MaxParameterSize));
			
			// A mute mode of 0 read from the payload is stored as 1 by the setter's lower clamp.
			TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref index, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE_MaxParameterSize));
			
			TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref index, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE_MaxParameterSize));
			
			TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref index, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN_MaxParameterSize));
			
			// While notifications are on, a full read raises twelve events, one per field,
			// including fields whose value did not change.
			TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT = Convert.ToByte( C1Packet.ConvertStringToNumber( payload, ref index, TIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT_MaxParameterSize));
		}

	/// <summary>
	/// SetSendNotification, should EPA respond with notification if values change as a result of a Set command
	/// </summary>
	/// <param name="send">true will send a notifications, false will not send notifications</param>
	public virtual void SetSendNotification(bool send = true)
	{
		// The parameter defaults to true, so a bare call re-enables notifications. False silences
		// the setters and OnPropertyChanged alike, and nothing replays the changes made while
		// silent.
		_SendNotification = send;
	}

	/// <summary>
	/// IsValidTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE - Is value valid
	/// </summary>
	/// <param name="timp017d20microphonetransmitter_transmitter_type">Value to check</param>
	/// <returns>True if valid, false otherwise</returns>
	protected bool IsValidTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_TYPE(byte timp017d20microphonetransmitter_transmitter_type)
	{
		// Starts out valid, and either test below can clear it.
		bool valid = true;
		
		// Accepts 0 to 4 inclusive; for example, 4 passes and 5 fails.
		if (timp017d20microphonetransmitter_transmitter_type < (byte)0.00 || timp017d20microphonetransmitter_transmitter_type > (byte)4.00)
		{
		    valid = false;
		}
		else if (timp017d20microphonetransmitter_transmitter_type % (byte)1.00 != 0 && timp017d20microphonetransmitter_transmitter_type != (byte)4.00)
		{
		    // With a step of 1, every whole byte in range passes the step test, so the range test
		    // alone decides validity.
		    valid = false;
		}
		
		return valid;
	}
	/// <summary>
	/// IsValidTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK - Is value valid
	/// </summary>
	/// <param name="timp017d20microphonetransmitter_transmitter_ctrl_lock_bodypack">Value to check</param>
	/// <returns>True if valid, false otherwise</returns>
	protected bool IsValidTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_BODYPACK(byte timp017d20microphonetransmitter_transmitter_ctrl_lock_bodypack)
	{
		bool valid = true;
		
		// Accepts 0 to 2 inclusive; for example, 3 fails.
		if (timp017d20microphonetransmitter_transmitter_ctrl_lock_bodypack < (byte)0.00 || timp017d20microphonetransmitter_transmitter_ctrl_lock_bodypack > (byte)2.00)
		{
		    valid = false;
		}
		else if (timp017d20microphonetransmitter_transmitter_ctrl_lock_bodypack % (byte)1.00 != 0 && timp017d20microphonetransmitter_transmitter_ctrl_lock_bodypack != (byte)2.00)
		{
		    valid = false;
		}
		
		return valid;
	}
	/// <summary>
	/// IsValidTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD - Is value valid
	/// </summary>
	/// <param name="timp017d20microphonetransmitter_transmitter_ctrl_lock_handheld">Value to check</param>
	/// <returns>True if valid, false otherwise</returns>
	protected bool IsValidTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_CTRL_LOCK_HANDHELD(byte timp017d20microphonetransmitter_transmitter_ctrl_lock_handheld)
	{
		bool valid = true;
		
		// Uses the same 0-to-2 window as the bodypack lock.
		if (timp017d20microphonetransmitter_transmitter_ctrl_lock_handheld < (byte)0.00 || timp017d20microphonetransmitter_transmitter_ctrl_lock_handheld > (byte)2.00)
		{
		    valid = false;
		}
		else if (timp017d20microphonetransmitter_transmitter_ctrl_lock_handheld % (byte)1.00 != 0 && timp017d20microphonetransmitter_transmitter_ctrl_lock_handheld != (byte)2.00)
		{
		    valid = false;
		}
		
		return valid;
	}
	/// <summary>
	/// IsValidTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM - Is value valid
	/// </summary>
	/// <param name="timp017d20microphonetransmitter_transmitter_button_mode_podium">Value to check</param>
	/// <returns>True if valid, false otherwise</returns>
	protected bool IsValidTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_PODIUM(byte timp017d20microphonetransmitter_transmitter_button_mode_podium)
	{
		bool valid = true;
		
		// Accepts 1 to 3. The step test that follows counts from the minimum, subtracting 1 before
		// taking the remainder.
		if (timp017d20microphonetransmitter_transmitter_button_mode_podium < (byte)1.00 || timp017d20microphonetransmitter_transmitter_button_mode_podium > (byte)3.00)
		{
		    valid = false;
		}
		else if ((timp017d20microphonetransmitter_transmitter_button_mode_podium - 1) % (byte)1.00 != 0 && timp017d20microphonetransmitter_transmitter_button_mode_podium != (byte)3.00)
		{
		    valid = false;
		}
		
		return valid;
	}
	/// <summary>
	/// IsValidTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY - Is value valid
	/// </summary>
	/// <param name="timp017d20microphonetransmitter_transmitter_button_mode_boundary">Value to check</param>
	/// <returns>True if valid, false otherwise</returns>
	protected bool IsValidTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_BUTTON_MODE_BOUNDARY(byte timp017d20microphonetransmitter_transmitter_button_mode_boundary)
	{
		bool valid = true;
		
		// Accepts 1 to 3, so 0 and 4 both fail.
		if (timp017d20microphonetransmitter_transmitter_button_mode_boundary < (byte)1.00 || timp017d20microphonetransmitter_transmitter_button_mode_boundary > (byte)3.00)
		{
		    valid = false;
		}
		else if ((timp017d20microphonetransmitter_transmitter_button_mode_boundary - 1) % (byte)1.00 != 0 && timp017d20microphonetransmitter_transmitter_button_mode_boundary != (byte)3.00)
		{
		    valid = false;
		}
		
		return valid;
	}
	/// <summary>
	/// IsValidTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE - Is value valid
	/// </summary>
	/// <param name="timp017d20microphonetransmitter_transmitter_power_switch_mode">Value to check</param>
	/// <returns>True if valid, false otherwise</returns>
	protected bool IsValidTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER_SWITCH_MODE(byte timp017d20microphonetransmitter_transmitter_power_switch_mode)
	{
		bool valid = true;
		
		// Accepts 1 to 3, matching the clamp in the power-switch setter.
		if (timp017d20microphonetransmitter_transmitter_power_switch_mode < (byte)1.00 || timp017d20microphonetransmitter_transmitter_power_switch_mode > (byte)3.00)
		{
		    valid = false;
		}
		else if ((timp017d20microphonetransmitter_transmitter_power_switch_mode - 1) % (byte)1.00 != 0 && timp017d20microphonetransmitter_transmitter_power_switch_mode != (byte)3.00)
		{
		    valid = false;
		}
		
		return valid;
	}
	/// <summary>
	/// IsValidTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER - Is value valid
	/// </summary>
	/// <param name="timp017d20microphonetransmitter_transmitter_power">Value to check</param>
	/// <returns>True if valid, false otherwise</returns>
	protected bool IsValidTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_POWER(byte timp017d20microphonetransmitter_transmitter_power)
	{
		bool valid = true;
		
		// Accepts 1 to 2; for example, 0 and 3 both fail.
		if (timp017d20microphonetransmitter_transmitter_power < (byte)1.00 || timp017d20microphonetransmitter_transmitter_power > (byte)2.00)
		{
		    valid = false;
		}
		else if ((timp017d20microphonetransmitter_transmitter_power - 1) % (byte)1.00 != 0 && timp017d20microphonetransmitter_transmitter_power != (byte)2.00)
		{
		    valid = false;
		}
		
		return valid;
	}
	/// <summary>
	/// IsValidTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE - Is value valid
	/// </summary>
	/// <param name="timp017d20microphonetransmitter_transmitter_rf_standby_mode">Value to check</param>
	/// <returns>True if valid, false otherwise</returns>
	protected bool IsValidTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_RF_STANDBY_MODE(byte timp017d20microphonetransmitter_transmitter_rf_standby_mode)
	{
		bool valid = true;
		
		// Accepts 0 to 2.
		if (timp017d20microphonetransmitter_transmitter_rf_standby_mode < (byte)0.00 || timp017d20microphonetransmitter_transmitter_rf_standby_mode > (byte)2.00)
		{
		    valid = false;
		}
		else if (timp017d20microphonetransmitter_transmitter_rf_standby_mode % (byte)1.00 != 0 && timp017d20microphonetransmitter_transmitter_rf_standby_mode != (byte)2.00)
		{
		    valid = false;
		}
		
		return valid;
	}
	/// <summary>
	/// IsValidTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE - Is value valid
	/// </summary>
	/// <param name="timp017d20microphonetransmitter_transmitter_mute_mode">Value to check</param>
	/// <returns>True if valid, false otherwise</returns>
	protected bool IsValidTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_MUTE_MODE(byte timp017d20microphonetransmitter_transmitter_mute_mode)
	{
		bool valid = true;
		
		// Accepts 1 to 2, so 0 fails even though it is the struct's initial value.
		if (timp017d20microphonetransmitter_transmitter_mute_mode < (byte)1.00 || timp017d20microphonetransmitter_transmitter_mute_mode > (byte)2.00)
		{
		    valid = false;
		}
		else if ((timp017d20microphonetransmitter_transmitter_mute_mode - 1) % (byte)1.00 != 0 && timp017d20microphonetransmitter_transmitter_mute_mode != (byte)2.00)
		{
		    valid = false;
		}
		
		return valid;
	}
	/// <summary>
	/// IsValidTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE - Is value valid
	/// </summary>
	/// <param name="timp017d20microphonetransmitter_transmitter_led_mode">Value to check</param>
	/// <returns>True if valid, false otherwise</returns>
	protected bool IsValidTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LED_MODE(byte timp017d20microphonetransmitter_transmitter_led_mode)
	{
		bool valid = true;
		
		// Accepts 1 to 2.
		if (timp017d20microphonetransmitter_transmitter_led_mode < (byte)1.00 || timp017d20microphonetransmitter_transmitter_led_mode > (byte)2.00)
		{
		    valid = false;
		}
		else if ((timp017d20microphonetransmitter_transmitter_led_mode - 1) % (byte)1.00 != 0 && timp017d20microphonetransmitter_transmitter_led_mode != (byte)2.00)
		{
		    valid = false;
		}
		
		return valid;
	}
	/// <summary>
	/// IsValidTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN - Is value valid
	/// </summary>
	/// <param name="timp017d20microphonetransmitter_transmitter_auto_scan">Value to check</param>
	/// <returns>True if valid, false otherwise</returns>
	protected bool IsValidTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_AUTO_SCAN(byte timp017d20microphonetransmitter_transmitter_auto_scan)
	{
		bool valid = true;
		
		// Accepts 0 to 2.
		if (timp017d20microphonetransmitter_transmitter_auto_scan < (byte)0.00 || timp017d20microphonetransmitter_transmitter_auto_scan > (byte)2.00)
		{
		    valid = false;
		}
		else if (timp017d20microphonetransmitter_transmitter_auto_scan % (byte)1.00 != 0 && timp017d20microphonetransmitter_transmitter_auto_scan != (byte)2.00)
		{
		    valid = false;
		}
		
		return valid;
	}
	/// <summary>
	/// IsValidTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT - Is value valid
	/// </summary>
	/// <param name="timp017d20microphonetransmitter_transmitter_low_cut">Value to check</param>
	/// <returns>True if valid, false otherwise</returns>
	protected bool IsValidTIMP017D20MicrophoneTRANSMITTER_TRANSMITTER_LOW_CUT(byte timp017d20microphonetransmitter_transmitter_low_cut)
	{
		bool valid = true;
		
		// Accepts 0 to 2.
		if (timp017d20microphonetransmitter_transmitter_low_cut < (byte)0.00 || timp017d20microphonetransmitter_transmitter_low_cut > (byte)2.00)
		{
		    valid = false;
		}
		else if (timp017d20microphonetransmitter_transmitter_low_cut % (byte)1.00 != 0 && timp017d20microphonetransmitter_transmitter_low_cut != (byte)2.00)
		{
		    valid = false;
		}
		
		return valid;
	}
	/// <summary>
	/// IsValidID - Is value valid
	/// </summary>
	/// <param name="id">Value to check</param>
	/// <returns>True if valid, false otherwise</returns>
	protected bool IsValidID(uint id)
	{
		bool valid = true;
		
		// Accepts 0 through 4294967040, the same bound the ID setter clamps to; for example,
		// 4294967041 fails.
		if (id < (uint)0.00 || id > (uint)4294967040.00)
		{
		    valid = false;
		}
		else if (id % (uint)1.00 != 0 && id != (uint)4294967040.00)
		{
		    valid = false;
		}
		
		return valid;
	}
	/// <summary>
	/// IsValidRmrLabel - Is value valid
	/// </summary>
	/// <param name="rmrlabel">Value to check</param>
	/// <returns>True if valid, false otherwise</returns>
	protected bool IsValidRmrLabel(string rmrlabel)
	{
		bool valid = true;
		
		// Null fails first, and || stops before Length is read, so null never throws. Any length
		// up to 255 passes, including the empty string.
		if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
		{
		    valid = false;
		}
		
		return valid;
	}
	/// <summary>
	/// IsValidRmrType - Is value valid
	/// </summary>
	/// <param name="rmrtype">Value to check</param>
	/// <returns>True if valid, false otherwise</returns>
	protected bool IsValidRmrType(string rmrtype)
	{
		bool valid = true;
		
		// Applies the same null and 255-character limit as the label check.
		if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
		{
		    valid = false;
		}
		
		return valid;
	}
#endregion METHODS

#region DELEGATES
	/// <summary>
	/// Delegate to notify listeners a change has occured
	/// </summary>
	public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;  

	/// <summary>
	/// Fire property changed event
	/// </summary>
	/// <param name="name">Changed property name</param>
	protected virtual void OnPropertyChanged(string name) 
	{
		// Requires both a subscriber and the flag. The setters test the flag as well, so either
		// check alone stops the event.
		if (PropertyChanged != null && _SendNotification) 
		{
			// The sender is this instance, and the argument carries the property name given by the
			// setter, for example "ID".
			PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));     
		}
	}
#endregion DELEGATES
};
}
