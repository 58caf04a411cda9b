/*
 * Shows the settings of a two-slot wireless device to a WPF view by passing every read and write
 * to a private D20DevicePropsModel and re-raising the model's PropertyChanged notifications as its
 * own. Some model changes also refresh properties built from other values: radio-button enums made
 * from byte and bool values, channel-ID strings, enable flags, and per-slot channel lists that
 * depend on the band mode and on the other slot's choice. A caller constructs it and hands it a
 * CD20DeviceProps through SetDataModelObjects before the view reads values. Option lists for combo
 * boxes are rebuilt from enums as resource strings on each read. The RF scan command opens a modal
 * dialog over the model's data model.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Input;
using CommonUI.Helpers;
using CommonUI.Models;
using CommonUI.Views;
using DmsProtocol_V1;
using ViewModelSupport;

namespace CommonUI.ViewModels
{
	public class D20DevicePropsVM : ViewModelBase
	{
		#region Embedded Types

		/// <summary>
		/// Radio-button value for Redundant. The getter never returns Null, and the setter ignores
		/// Null, so choosing it leaves the stored byte unchanged.
		/// </summary>
		public enum ENullRedundant
		{
			Null,
			Off,
			On
		};

		/// <summary>
		/// Radio-button value for the four GPIO pin flags. Disabled maps to false and Mute maps to
		/// true; the setters ignore Null, so the pin keeps its value.
		/// </summary>
		public enum ENullGpioPinState
		{
			Null,
			Disabled,
			Mute
		};

		#endregion

		#region Constructors

		// CTOR
		public D20DevicePropsVM()
		{
			// The model is created here and never replaced, so Model is not null at any point in
			// this object's life.
			Model = new D20DevicePropsModel();
			// Subscribing in the constructor means values that arrive later through
			// SetDataModelObjects still reach the view.
			Model.PropertyChanged += Model_PropertyChanged;
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			// The handler is removed before the model is disposed, so this view model stops
			// receiving its notifications first.
			Model.PropertyChanged -= Model_PropertyChanged;
			Model.Dispose();

			base.Dispose(disposing);
		}

		/// <summary>
		/// Converts model property names into the view-model names that depend on them; any name
		/// not listed is re-raised unchanged. For the GPIO pins, Redundant, and the two channel
		/// IDs, only the derived names are raised and the raw model name is not.
		/// </summary>
		private void Model_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				case "GPIOInputPin1State":
					RaisePropertyChanged("GPIOInputPin1StateRB");
					break;

				case "GPIOInputPin2State":
					RaisePropertyChanged("GPIOInputPin2StateRB");
					break;

				case "GPIOOutputPin1State":
					RaisePropertyChanged("GPIOOutputPin1StateRB");
					break;

				case "GPIOOutputPin2State":
					RaisePropertyChanged("GPIOOutputPin2StateRB");
					break;

				case "Redundant":
					RaisePropertyChanged("RedundantRB");
					RaisePropertyChanged("IsRedundant");
					break;

				// The band mode sets the upper channel limit, so both slot lists must be rebuilt.
				case "RFBandMode":
					RaisePropertyChanged("Slot1ChannelIDList");
					RaisePropertyChanged("Slot2ChannelIDList");
					RaisePropertyChanged("RFBandMode");
					break;

				// A new slot 1 channel must drop out of slot 2's choices, which is why the other
				// slot's list is refreshed.
				case "Slot1ChannelID":
					RaisePropertyChanged("Slot1ChannelIDStr");
					RaisePropertyChanged("Slot2ChannelIDList");
					break;

				case "Slot2ChannelID":
					RaisePropertyChanged("Slot2ChannelIDStr");
					RaisePropertyChanged("Slot1ChannelIDList");
					break;

				// The tour key field is enabled only for tour mode 1, so the enable flag is
				// refreshed with the mode.
				case "Slot1TourMode":
					RaisePropertyChanged("Slot1TourMode");
					RaisePropertyChanged("IsSlot1TourModeKeyEnabled");
					break;

				case "Slot2TourMode":
					RaisePropertyChanged("Slot2TourMode");
					RaisePropertyChanged("IsSlot2TourModeKeyEnabled");
					break;

				// Mute mode can be edited only while standby mode is 0, so that flag follows this
				// value.
				case "RFStandbyMode1":
					RaisePropertyChanged("RFStandbyMode1");
					RaisePropertyChanged("IsMuteMode1Enabled");
					break;

				case "RFStandbyMode2":
					RaisePropertyChanged("RFStandbyMode2");
					RaisePropertyChanged("IsMuteMode2Enabled");
					break;

				default:
					RaisePropertyChanged(e.PropertyName);
					break;
			}
		}

		#region Properties - Private

		/// <summary>
		/// Get-only; it is assigned once in the constructor.
		/// </summary>
		private D20DevicePropsModel Model { get; }

		#endregion

		#region Properties - Public

		// Not bound. Used only to set a trigger.
		public bool IsConnected
		{
			get
			{
				return Model.IsConnected;
			}
		}

		// READ/WRITE PROPERTIES

		public string Name
		{
			set
			{
				Model.Name = value;
			}

			get
			{
				return Model.Name;
			}
		}

		// READ-ONLY PROPERTIES

		public int NameMax
		{
			get
			{
				return Model.NameMax;
			}
		}

		// READ/WRITE PROPERTIES

		public string SerialNumber
		{
			set
			{
				Model.SerialNumber = value;
			}

			get
			{
				return Model.SerialNumber;
			}
		}

		// READ-ONLY PROPERTIES

		public int SerialNumberMax
		{
			get
			{
				return Model.SerialNumberMax;
			}
		}

		// READ/WRITE PROPERTIES

		public uint LocateTimeout
		{
			set
			{
				Model.LocateTimeout = value;
			}

			get
			{
				return Model.LocateTimeout;
			}
		}

		// READ-ONLY PROPERTIES

		public int LocateTimeoutMin
		{
			get
			{
				return Model.LocateTimeoutMin;
			}
		}

		public int LocateTimeoutMax
		{
			get
			{
				return Model.LocateTimeoutMax;
			}
		}

		public int LocateTimeoutIncrement
		{
			get
			{
				return Model.LocateTimeoutIncrement;
			}
		}

		// READ/WRITE PROPERTIES

		public string ReceiverName
		{
			set
			{
				Model.ReceiverName = value;
			}

			get
			{
				return Model.ReceiverName;
			}
		}

		public byte OLEDDisplayMode
		{
			set
			{
				Model.OLEDDisplayMode = value;
			}

			get
			{
				return Model.OLEDDisplayMode;
			}
		}

		// READ-ONLY PROPERTIES

		public List<string> OLEDDisplayModeList
		{
			get
			{
				// A new list is built from the enum on every read, so the view always gets a fresh
				// instance.
				return PropertyHelpers.EnumToResourceStringList(typeof(EOledDisplayMode));
			}
		}

		// READ/WRITE PROPERTIES

		public byte OLEDTimeout
		{
			set
			{
				Model.OLEDTimeout = value;
			}

			get
			{
				return Model.OLEDTimeout;
			}
		}

		// READ-ONLY PROPERTIES

		public int OLEDTimeoutMin
		{
			get
			{
				return Model.OLEDTimeoutMin;
			}
		}

		public int OLEDTimeoutMax
		{
			get
			{
				return Model.OLEDTimeoutMax;
			}
		}

		public int OLEDTimeoutIncrement
		{
			get
			{
				return Model.OLEDTimeoutIncrement;
			}
		}

		// READ/WRITE PROPERTIES

		public short MixedOutputLevel
		{
			set
			{
				Model.MixedOutputLevel = value;
			}

			get
			{
				return Model.MixedOutputLevel;
			}
		}

		// READ-ONLY PROPERTIES

		public int MixedOutputLevelMin
		{
			get
			{
				return Model.MixedOutputLevelMin;
			}
		}

		public int MixedOutputLevelMax
		{
			get
			{
				return Model.MixedOutputLevelMax;
			}
		}

		public int MixedOutputLevelIncrement
		{
			get
			{
				return Model.MixedOutputLevelIncrement;
			}
		}

		// READ/WRITE PROPERTIES

		public byte MixedOutputMute
		{
			set
			{
				Model.MixedOutputMute = value;
			}

			get
			{
				return Model.MixedOutputMute;
			}
		}

		// READ-ONLY PROPERTIES

		public List<string> MixedOutputMuteList
		{
			get
			{
				return PropertyHelpers.EnumToResourceStringList(typeof(EOnOff));
			}
		}

		// READ/WRITE PROPERTIES

		public byte Redundant
		{
			set
			{
				Model.Redundant = value;
			}

			get
			{
				return Model.Redundant;
			}
		}

		/// <summary>
		/// The getter maps byte 1 to On and every other value, including 0, to Off. The setter
		/// writes 0 or 1 and does nothing for Null.
		/// </summary>
		public ENullRedundant RedundantRB
		{
			set
			{
				switch(value)
				{
					case ENullRedundant.Off:
						Redundant = 0;
						break;

					case ENullRedundant.On:
						Redundant = 1;
						break;
				}
			}

			get
			{
				switch(Redundant)
				{
					case 1:
						return ENullRedundant.On;

					default:
						return ENullRedundant.Off;
				}
			}
		}

		// READ-ONLY PROPERTIES

		public bool IsRedundant
		{
			get
			{
				// True only for exactly 1; any other byte counts as not redundant, matching
				// RedundantRB.
				return Redundant == 1;
			}
		}

		// READ/WRITE PROPERTIES

		public byte RFBandMode
		{
			get
			{
				return Model.RFBandMode;
			}

			set
			{
				Model.RFBandMode = value;
			}
		}

		// READ-ONLY PROPERTIES

		public List<string> RFBandModeList
		{
			get
			{
				return PropertyHelpers.EnumToResourceStringList(typeof(ERfBandwidth));
			}
		}

		// READ/WRITE PROPERTIES

		public bool GPIOInputPin1State
		{
			set
			{
				Model.GPIOInputPin1State = value;
			}

			get
			{
				return Model.GPIOInputPin1State;
			}
		}

		/// <summary>
		/// The getter maps true to Mute and false to Disabled. Setting Null writes nothing.
		/// </summary>
		public ENullGpioPinState GPIOInputPin1StateRB
		{
			set
			{
				switch(value)
				{
					case ENullGpioPinState.Disabled:
						GPIOInputPin1State = false;
						break;

					case ENullGpioPinState.Mute:
						GPIOInputPin1State = true;
						break;
				}
			}

			get
			{
				if(GPIOInputPin1State)
				{
					return ENullGpioPinState.Mute;
				}

				return ENullGpioPinState.Disabled;
			}
		}

		// READ/WRITE PROPERTIES

		public bool GPIOInputPin2State
		{
			set
			{
				Model.GPIOInputPin2State = value;
			}

			get
			{
				return Model.GPIOInputPin2State;
			}
		}

		/// <summary>
		/// Same mapping as input pin 1, applied to input pin 2.
		/// </summary>
		public ENullGpioPinState GPIOInputPin2StateRB
		{
			set
			{
				switch(value)
				{
					case ENullGpioPinState.Disabled:
						GPIOInputPin2State = false;
						break;

					case ENullGpioPinState.Mute:
						GPIOInputPin2State = true;
						break;
				}
			}

			get
			{
				if(GPIOInputPin2State)
				{
					return ENullGpioPinState.Mute;
				}

				return ENullGpioPinState.Disabled;
			}
		}

		// READ/WRITE PROPERTIES

		public bool GPIOOutputPin1State
		{
			set
			{
				Model.GPIOOutputPin1State = value;
			}

			get
			{
				return Model.GPIOOutputPin1State;
			}
		}

		/// <summary>
		/// Same mapping as the input pins, applied to output pin 1.
		/// </summary>
		public ENullGpioPinState GPIOOutputPin1StateRB
		{
			set
			{
				switch(value)
				{
					case ENullGpioPinState.Disabled:
						GPIOOutputPin1State = false;
						break;

					case ENullGpioPinState.Mute:
						GPIOOutputPin1State = true;
						break;
				}
			}

			get
			{
				if(GPIOOutputPin1State)
				{
					return ENullGpioPinState.Mute;
				}

				return ENullGpioPinState.Disabled;
			}
		}

		// READ/WRITE PROPERTIES

		public bool GPIOOutputPin2State
		{
			set
			{
				Model.GPIOOutputPin2State = value;
			}

			get
			{
				return Model.GPIOOutputPin2State;
			}
		}

		/// <summary>
		/// Same mapping as the input pins, applied to output pin 2.
		/// </summary>
		public ENullGpioPinState GPIOOutputPin2StateRB
		{
			set
			{
				switch(value)
				{
					case ENullGpioPinState.Disabled:
						GPIOOutputPin2State = false;
						break;

					case ENullGpioPinState.Mute:
						GPIOOutputPin2State = true;
						break;
				}
			}

			get
			{
				if(GPIOOutputPin2State)
				{
					return ENullGpioPinState.Mute;
				}

				return ENullGpioPinState.Disabled;
			}
		}

		// READ/WRITE PROPERTIES

		public string Slot1Name
		{
			set
			{
				Model.Slot1Name = value;
			}

			get
			{
				return Model.Slot1Name;
			}
		}

		public string Slot2Name
		{
			set
			{
				Model.Slot2Name = value;
			}

			get
			{
				return Model.Slot2Name;
			}
		}

		/// <summary>
		/// Builds the channel choices for slot 1 and excludes the ID that slot 2 already uses, so
		/// the two slots cannot pick the same channel.
		/// </summary>
		public List<string> Slot1ChannelIDList
		{
			get
			{
				List<string> list = new List<string>();
				// With band mode 0 the range is halved by integer division. For example, if
				// SlotChannelIDMax were 15, max would be 7.
				int max = RFBandMode == 0 ? Model.SlotChannelIDMax / 2 : Model.SlotChannelIDMax;

				// Fix the Slot1 ID if needed
				if(Slot1ChannelID > max)
				{
					// This getter writes through to the model. An out-of-range ID after a band
					// change is forced back to 1.
					Slot1ChannelID = 1;
				}

				// Example: if the minimum is 1, max is 8 and slot 2 holds 3, the list is
				// "1","2","4" through "8".
				for(int i = Model.SlotChannelIDMin; i <= max; i++)
				{
					if(Slot2ChannelID != i)
					{
						list.Add(i.ToString(CultureInfo.InvariantCulture));
					}
				}

				return list;
			}
		}

		public byte Slot1ChannelID
		{
			set
			{
				Model.Slot1ChannelID = value;
			}

			get
			{
				return Model.Slot1ChannelID;
			}
		}

		/// <summary>
		/// Text form of the slot 1 ID for an editable combo box.
		/// </summary>
		public string Slot1ChannelIDStr
		{
			set
			{
				int id = 0;

				// Text that is not a number falls back to 1.
				if(int.TryParse(value, out id) == false)
				{
					id = 1;
				}

				// The cast is unchecked by default, so numbers outside 0–255 wrap. For example,
				// "257" becomes 1 and "-1" becomes 255.
				Slot1ChannelID = (byte)id;
			}

			get
			{
				return Slot1ChannelID.ToString(CultureInfo.InvariantCulture);
			}
		}

		/// <summary>
		/// Mirror of Slot1ChannelIDList: it excludes slot 1's ID and, when slot 2 is out of range,
		/// resets it to 2 instead of 1.
		/// </summary>
		public List<string> Slot2ChannelIDList
		{
			get
			{
				List<string> list = new List<string>();
				int max = RFBandMode == 0 ? Model.SlotChannelIDMax / 2 : Model.SlotChannelIDMax;

				// Fix the Slot2 ID if needed
				if(Slot2ChannelID > max)
				{
					// Resetting to 2 rather than 1 keeps this reset value apart from slot 1's
					// reset value of 1.
					Slot2ChannelID = 2;
				}

				for(int i = Model.SlotChannelIDMin; i <= max; i++)
				{
					if(Slot1ChannelID != i)
					{
						list.Add(i.ToString(CultureInfo.InvariantCulture));
					}
				}

				return list;
			}
		}

		public byte Slot2ChannelID
		{
			set
			{
				Model.Slot2ChannelID = value;
			}

			get
			{
				return Model.Slot2ChannelID;
			}
		}

		/// <summary>
		/// Same parsing as Slot1ChannelIDStr: unparseable text becomes 1 and out-of-range numbers
		/// wrap in the byte cast.
		/// </summary>
		public string Slot2ChannelIDStr
		{
			set
			{
				int id = 0;

				if(int.TryParse(value, out id) == false)
				{
					id = 1;
				}

				Slot2ChannelID = (byte)id;
			}

			get
			{
				return Slot2ChannelID.ToString(CultureInfo.InvariantCulture);
			}
		}

		// READ-ONLY PROPERTIES

		public List<string> TourModeList
		{
			get
			{
				return PropertyHelpers.EnumToResourceStringList(typeof(ETourMode));
			}
		}

		// Slot 1

		public byte Slot1TourMode
		{
			set
			{
				Model.Slot1TourMode = value;
			}

			get
			{
				return Model.Slot1TourMode;
			}
		}

		// Slot 2

		public byte Slot2TourMode
		{
			set
			{
				Model.Slot2TourMode = value;
			}

			get
			{
				return Model.Slot2TourMode;
			}
		}

		/// <summary>
		/// True only when the slot 1 tour mode byte is exactly 1.
		/// </summary>
		public bool IsSlot1TourModeKeyEnabled
		{
			get
			{
				return Slot1TourMode == 1;
			}
		}

		// READ-ONLY PROPERTIES

		public int SlotTourModeKeyMax
		{
			get
			{
				return Model.SlotTourModeKeyMax;
			}
		}

		// Slot 2

		public bool IsSlot2TourModeKeyEnabled
		{
			// True only when the slot 2 tour mode byte is exactly 1.
			get
			{
				return Slot2TourMode == 1;
			}
		}

		// READ/WRITE PROPERTIES

		// Slot 1

		public string Slot1TourModeKey
		{
			set
			{
				Model.Slot1TourModeKey = value;
			}

			get
			{
				return Model.Slot1TourModeKey;
			}
		}

		// Slot 2

		public string Slot2TourModeKey
		{
			set
			{
				Model.Slot2TourModeKey = value;
			}

			get
			{
				return Model.Slot2TourModeKey;
			}
		}

		// READ-ONLY PROPERTIES

		public List<string> OutputMuteList
		{
			get
			{
				return PropertyHelpers.EnumToResourceStringList(typeof(EOutputMute));
			}
		}

		public byte Slot1TransmitterOutputMute
		{
			set
			{
				Model.Slot1TransmitterOutputMute = value;
			}

			get
			{
				return Model.Slot1TransmitterOutputMute;
			}
		}

		public byte Slot2TransmitterOutputMute
		{
			set
			{
				Model.Slot2TransmitterOutputMute = value;
			}

			get
			{
				return Model.Slot2TransmitterOutputMute;
			}
		}

		// READ-ONLY PROPERTIES

		public int SlotTransmitterOutputLevelMin
		{
			get
			{
				return Model.SlotTransmitterOutputLevelMin;
			}
		}

		public int SlotTransmitterOutputLevelMax
		{
			get
			{
				return Model.SlotTransmitterOutputLevelMax;
			}
		}

		public int SlotTransmitterOutputLevelIncrement
		{
			get
			{
				return Model.SlotTransmitterOutputLevelIncrement;
			}
		}

		// READ/WRITE PROPERTIES

		public short Slot1TransmitterOutputLevel
		{
			set
			{
				Model.Slot1TransmitterOutputLevel = value;
			}

			get
			{
				return Model.Slot1TransmitterOutputLevel;
			}
		}

		public short Slot2TransmitterOutputLevel
		{
			set
			{
				Model.Slot2TransmitterOutputLevel = value;
			}

			get
			{
				return Model.Slot2TransmitterOutputLevel;
			}
		}

		// READ-ONLY PROPERTIES

		public List<string> ControlLocksList
		{
			get
			{
				return PropertyHelpers.EnumToResourceStringList(typeof(EOnOff));
			}
		}

		// READ/WRITE PROPERTIES

		public byte HandheldTXControlsLock1
		{
			set
			{
				Model.HandheldTXControlsLock1 = value;
			}

			get
			{
				return Model.HandheldTXControlsLock1;
			}
		}

		public byte HandheldTXControlsLock2
		{
			set
			{
				Model.HandheldTXControlsLock2 = value;
			}

			get
			{
				return Model.HandheldTXControlsLock2;
			}
		}

		public byte BodyPackTXControlsLock1
		{
			set
			{
				Model.BodyPackTXControlsLock1 = value;
			}

			get
			{
				return Model.BodyPackTXControlsLock1;
			}
		}

		public byte BodyPackTXControlsLock2
		{
			set
			{
				Model.BodyPackTXControlsLock2 = value;
			}

			get
			{
				return Model.BodyPackTXControlsLock2;
			}
		}

		// READ-ONLY PROPERTIES

		public List<string> ButtonModeList
		{
			get
			{
				return PropertyHelpers.EnumToResourceStringList(typeof(EButtonMode));
			}
		}

		// READ/WRITE PROPERTIES

		public byte PodiumButtonMode1
		{
			set
			{
				Model.PodiumButtonMode1 = value;
			}

			get
			{
				return Model.PodiumButtonMode1;
			}
		}

		public byte PodiumButtonMode2
		{
			set
			{
				Model.PodiumButtonMode2 = value;
			}

			get
			{
				return Model.PodiumButtonMode2;
			}
		}

		public byte BoundaryButtonMode1
		{
			set
			{
				Model.BoundaryButtonMode1 = value;
			}

			get
			{
				return Model.BoundaryButtonMode1;
			}
		}

		public byte BoundaryButtonMode2
		{
			set
			{
				Model.BoundaryButtonMode2 = value;
			}

			get
			{
				return Model.BoundaryButtonMode2;
			}
		}

		// READ-ONLY PROPERTIES

		public List<string> PowerSwitchModeList
		{
			get
			{
				return PropertyHelpers.EnumToResourceStringList(typeof(EPowerSwitchMode));
			}
		}

		// READ/WRITE PROPERTIES

		public byte PowerSwitchMode1
		{
			set
			{
				Model.PowerSwitchMode1 = value;
			}

			get
			{
				return Model.PowerSwitchMode1;
			}
		}

		public byte PowerSwitchMode2
		{
			set
			{
				Model.PowerSwitchMode2 = value;
			}

			get
			{
				return Model.PowerSwitchMode2;
			}
		}

		// READ-ONLY PROPERTIES

		public List<string> D20TransmitterLEDModeList
		{
			get
			{
				return PropertyHelpers.EnumToResourceStringList(typeof(ED20TransmitterLEDMode));
			}
		}

		// READ/WRITE PROPERTIES

		public byte LEDMode1
		{
			set
			{
				Model.LEDMode1 = value;
			}

			get
			{
				return Model.LEDMode1;
			}
		}

		public byte LEDMode2
		{
			set
			{
				Model.LEDMode2 = value;
			}

			get
			{
				return Model.LEDMode2;
			}
		}

		// READ-ONLY PROPERTIES

		public List<string> TransmitterPowerList
		{
			get
			{
				return PropertyHelpers.EnumToResourceStringList(typeof(ETransmitterPower));
			}
		}

		// READ/WRITE PROPERTIES

		public byte TransmitRFPower1
		{
			set
			{
				Model.TransmitRFPower1 = value;
			}

			get
			{
				return Model.TransmitRFPower1;
			}
		}

		public byte TransmitRFPower2
		{
			set
			{
				Model.TransmitRFPower2 = value;
			}

			get
			{
				return Model.TransmitRFPower2;
			}
		}

		// READ-ONLY PROPERTIES

		public List<string> RfStandbyModeList
		{
			get
			{
				return PropertyHelpers.EnumToResourceStringList(typeof(ERfStandbyMode));
			}
		}

		// READ/WRITE PROPERTIES

		public byte RFStandbyMode1
		{
			set
			{
				Model.RFStandbyMode1 = value;
			}

			get
			{
				return Model.RFStandbyMode1;
			}
		}

		public byte RFStandbyMode2
		{
			set
			{
				Model.RFStandbyMode2 = value;
			}

			get
			{
				return Model.RFStandbyMode2;
			}
		}

		// READ-ONLY PROPERTIES

		public List<string> MuteModeList
		{
			get
			{
				return PropertyHelpers.EnumToResourceStringList(typeof(EMuteMode));
			}
		}

		public bool IsMuteMode1Enabled
		{
			get
			{
				// Mute mode is editable only when slot 1's standby mode is 0.
				return RFStandbyMode1 == 0;
			}
		}

		// READ/WRITE PROPERTIES

		public byte MuteMode1
		{
			set
			{
				Model.MuteMode1 = value;
			}

			get
			{
				return Model.MuteMode1;
			}
		}

		public bool IsMuteMode2Enabled
		{
			get
			{
				// Mute mode is editable only when slot 2's standby mode is 0.
				return RFStandbyMode2 == 0;
			}
		}

		public byte MuteMode2
		{
			set
			{
				Model.MuteMode2 = value;
			}

			get
			{
				return Model.MuteMode2;
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Must be called before the view reads values. It rejects null before touching the model,
		/// then lets the model take its values from the given protocol object.
		/// </summary>
		public void SetDataModelObjects(CD20DeviceProps dataModel)
		{
			if(dataModel == null)
			{
				throw new ArgumentNullException("dataModel");
			}

			Model.SetDataModelObjects(dataModel);
		}

		#endregion

		#region Commands

		private RelayCommand _RFScanCommand;
		public ICommand RFScanCommand
		{
			get
			{
				// Created on first read and cached after that; it can always execute.
				_RFScanCommand ??= new RelayCommand(param => ShowRfScan(param),
											param => true
											);

				return _RFScanCommand;
			}
		}

		private void ShowRfScan(object param)
		{
			// Each scan gets a new view model built over the model's current data model.
			RFScanVM vm = new RFScanVM(new RFScanModel(Model.GetDataModel()));
			RFScanDlg dlg = new RFScanDlg();

			dlg.DataContext = vm;
			// The command parameter is expected to be the owning Window. Any other type leaves
			// Owner null.
			dlg.Owner = param as Window;

			// Modal: this call returns only after the scan dialog closes.
			dlg.ShowDialog();
		}

		#endregion
	}
}
