/*
 * A view model that exposes one device's settings for data binding. The settings come from a
 * CD20DeviceProps object, its receiver, its slot array and its transmitter array. Getters read the
 * model objects directly. Setters never change the model: they build a set-value command addressed
 * by the target object's location ID and property ID, then send it through the shared business
 * manager. Change events from the model objects are turned into this class's property names.
 * SetDataModelObjects must run before any property is read, and it can be called again to rebind
 * to another model.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;

using BusinessModels;
using BusinessModels.Interfaces;
using MacroCommand;
using DmsProtocol_V1;

namespace CommonUI.Models
{
    /// <summary>
    /// Index 0 of D20Slot and D20Transmitter backs the properties with a "1" in their name, and
    /// index 1 backs those with a "2", so both arrays need at least two elements or those
    /// properties throw IndexOutOfRangeException.
    /// </summary>
    public class D20DevicePropsModel : ViewModelSupport.ViewModelBase
    {
        #region Protected Fields
        #endregion

        #region Protected and Private Methods
        /// <summary>
        /// Detaches every handler that SetDataModelObjects attached, using the stored references.
        /// If no model was ever bound, DataModel is null and nothing is detached. The base Dispose
        /// runs last, after the model objects stop calling into this instance.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (null != DataModel)
            {
                DataModel.PropertyChanged -= DataModel_PropertyChanged;
                if (null != D20Receiver)
                {
                    D20Receiver.PropertyChanged -= D20Receiver_PropertyChanged;
                }
                foreach (CD20Slot slot in D20Slot)
                {
                    slot.PropertyChanged -= Slot_PropertyChanged;
                }
                foreach (CD20Transmitter tx in D20Transmitter)
                {
                    tx.PropertyChanged -= Transsmitter_PropertyChanged;
                }
            }

            base.Dispose(disposing);
        }
        /// <summary>
        /// Device-level change names are forwarded unchanged. They refresh bindings only where the
        /// model's property name matches a property here, for example Name, SerialNumber,
        /// LocateTimeout or the GPIO pin states.
        /// </summary>
        private void DataModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(e.PropertyName);
        }
        /// <summary>
        /// The receiver's "Name" is renamed to ReceiverName because Name on this class already
        /// means the device name. Every other receiver change, such as OLEDTimeout or
        /// MixedOutputLevel, passes through under its own name.
        /// </summary>
        private void D20Receiver_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if ("Name" == e.PropertyName)
            {
                RaisePropertyChanged("ReceiverName");
            }
            else
            {
                RaisePropertyChanged(e.PropertyName);
            }
        }
        /// <summary>
        /// The sender is not inspected, so a change on either slot raises both the Slot1 and Slot2
        /// forms of the property. Each binding then re-reads its own slot and gets the current
        /// value. Property names not listed here are dropped, and no notification is raised for
        /// them.
        /// </summary>
        private void Slot_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Name":
                    {
                        RaisePropertyChanged("Slot1Name");
                        RaisePropertyChanged("Slot2Name");
                    }
                    break;
                case "ChannelID":
                    {
                        RaisePropertyChanged("Slot1ChannelID");
                        RaisePropertyChanged("Slot2ChannelID");
                    }
                    break;
                case "TourMode":
                    {
                        RaisePropertyChanged("Slot1TourMode");
                        RaisePropertyChanged("Slot2TourMode");
                    }
                    break;
                case "TourModeKey":
                    {
                        RaisePropertyChanged("Slot1TourModeKey");
                        RaisePropertyChanged("Slot2TourModeKey");
                    }
                    break;
                case "TransmitterOutputMute":
                    {
                        RaisePropertyChanged("Slot1TransmitterOutputMute");
                        RaisePropertyChanged("Slot2TransmitterOutputMute");
                    }
                    break;
                case "TransmitterOutputLevel":
                    {
                        RaisePropertyChanged("Slot1TransmitterOutputLevel");
                        RaisePropertyChanged("Slot2TransmitterOutputLevel");
                    }
                    break;
            }
        }
        /// <summary>
        /// Works like the slot handler, except the index is a suffix, e.g. a "LEDMode" change on
        /// either transmitter raises LEDMode1 and LEDMode2. Names not listed are ignored.
        /// </summary>
        private void Transsmitter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "HandheldTXControlsLock":
                    {
                        RaisePropertyChanged("HandheldTXControlsLock1");
                        RaisePropertyChanged("HandheldTXControlsLock2");
                    }
                    break;
                case "BodyPackTXControlsLock":
                    {
                        RaisePropertyChanged("BodyPackTXControlsLock1");
                        RaisePropertyChanged("BodyPackTXControlsLock2");
                    }
                    break;
                case "PodiumButtonMode":
                    {
                        RaisePropertyChanged("PodiumButtonMode1");
                        RaisePropertyChanged("PodiumButtonMode2");
                    }
                    break;
                case "BoundaryButtonMode":
                    {
                        RaisePropertyChanged("BoundaryButtonMode1");
                        RaisePropertyChanged("BoundaryButtonMode2");
                    }
                    break;
                case "PowerSwitchMode":
                    {
                        RaisePropertyChanged("PowerSwitchMode1");
                        RaisePropertyChanged("PowerSwitchMode2");
                    }
                    break;
                case "LEDMode":
                    {
                        RaisePropertyChanged("LEDMode1");
                        RaisePropertyChanged("LEDMode2");
                    }
                    break;
                case "TransmitRFPower":
                    {
                        RaisePropertyChanged("TransmitRFPower1");
                        RaisePropertyChanged("TransmitRFPower2");
                    }
                    break;
                case "RFStandbyMode":
                    {
                        RaisePropertyChanged("RFStandbyMode1");
                        RaisePropertyChanged("RFStandbyMode2");
                    }
                    break;
                case "MuteMode":
                    {
                        RaisePropertyChanged("MuteMode1");
                        RaisePropertyChanged("MuteMode2");
                    }
                    break;
            }
        }
        #endregion

        #region Public Enums
        #endregion

        #region Protected Properties
        /// <summary>
        /// Assigned only in SetDataModelObjects. Until then it is null, and any getter that
        /// dereferences it throws NullReferenceException.
        /// </summary>
        protected CD20DeviceProps DataModel { get; private set; }
        /// <summary>
        /// Captured from DataModel when binding, so the same instances can be unsubscribed later in
        /// SetDataModelObjects or Dispose.
        /// </summary>
        protected CD20Receiver D20Receiver { get; private set; }
        protected CD20Slot[] D20Slot { get; private set; }
        protected CD20Transmitter[] D20Transmitter { get; private set; }
        /// <summary>
        /// Each instance sends its commands through the single BusinessManager.Manager, and
        /// connection state is read from it as well.
        /// </summary>
        protected ICommandConsumer CommandConsumer
        {
            get
            {
                return BusinessManager.Manager;
            }
        }
        #endregion

        #region Public Properties
        public bool IsConnected
        {
            get
            {
                // Queried on each read instead of being cached.
                return CommandConsumer.IsConnected();
            }
        }
        /// <summary>
        /// Setters here follow one rule: they only send a command. The getter keeps returning the
        /// old model value until the model itself changes and raises PropertyChanged, which
        /// DataModel_PropertyChanged then forwards to the view.
        /// </summary>
        public string Name
        {
            get
            {
                return DataModel.Name;
            }
            set
            {
                SetObjectValue(DataModel.LocationID, CD20DeviceProps.NamePropertyID, value);
            }
        }
        /// <summary>
        /// The limit comes from a static value on the model class and is cast to int for binding.
        /// This class does not check the setter's string against it.
        /// </summary>
        public int NameMax
        {
            get
            {
                return (int)CD20DeviceProps.NameMax;
            }
        }
        public string SerialNumber
        {
            get
            {
                return DataModel.SerialNumber;
            }
            set
            {
                SetObjectValue(DataModel.LocationID, CD20DeviceProps.SerialNumberPropertyID, value);
            }
        }
        public int SerialNumberMax
        {
            get
            {
                return (int)CD20DeviceProps.SerialNumberMax;
            }
        }
        public uint LocateTimeout
        {
            get
            {
                return DataModel.LocateTimeout;
            }
            set
            {
                SetObjectValue(DataModel.LocationID, CD20DeviceProps.LocateTimeoutPropertyID, value);
            }
        }
        /// <summary>
        /// The minimum, maximum and increment are exposed as ints for range controls. The
        /// LocateTimeout setter sends its uint value without checking it against them.
        /// </summary>
        public int LocateTimeoutMin
        {
            get
            {
                return (int)CD20DeviceProps.LocateTimeoutMin;
            }
        }
        public int LocateTimeoutMax
        {
            get
            {
                return (int)CD20DeviceProps.LocateTimeoutMax;
            }
        }
        public int LocateTimeoutIncrement
        {
            get
            {
                return (int)CD20DeviceProps.LocateTimeoutIncrement;
            }
        }
        /// <summary>
        /// Reads and writes the receiver object, not the device, so the command carries the
        /// receiver's location ID.
        /// </summary>
        public string ReceiverName
        {
            get
            {
                return D20Receiver.Name;
            }
            set
            {
                SetObjectValue(D20Receiver.LocationID, CD20Receiver.NamePropertyID, value);
            }
        }
        public byte OLEDDisplayMode
        {
            get
            {
                return D20Receiver.OLEDDisplayMode;
            }
            set
            {
                SetObjectValue(D20Receiver.LocationID, CD20Receiver.OLEDDisplayModePropertyID, value);
            }
        }
        public byte OLEDTimeout
        {
            get
            {
                return D20Receiver.OLEDTimeout;
            }
            set
            {
                SetObjectValue(D20Receiver.LocationID, CD20Receiver.OLEDTimeoutPropertyID, value);
            }
        }
        /// <summary>
        /// Range values are exposed for the view only; the OLEDTimeout setter sends the byte as
        /// given.
        /// </summary>
        public int OLEDTimeoutMin
        {
            get
            {
                return CD20Receiver.OLEDTimeoutMin;
            }
        }
        public int OLEDTimeoutMax
        {
            get
            {
                return CD20Receiver.OLEDTimeoutMax;
            }
        }
        public int OLEDTimeoutIncrement
        {
            get
            {
                return CD20Receiver.OLEDTimeoutIncrement;
            }
        }
        public short MixedOutputLevel
        {
            get
            {
                return D20Receiver.MixedOutputLevel;
            }
            set
            {
                SetObjectValue(D20Receiver.LocationID, CD20Receiver.MixedOutputLevelPropertyID, value);
            }
        }
        public int MixedOutputLevelMin
        {
            get
            {
                return CD20Receiver.MixedOutputLevelMin;
            }
        }
        public int MixedOutputLevelMax
        {
            get
            {
                return CD20Receiver.MixedOutputLevelMax;
            }
        }
        public int MixedOutputLevelIncrement
        {
            get
            {
                return CD20Receiver.MixedOutputLevelIncrement;
            }
        }
        public byte MixedOutputMute
        {
            get
            {
                return D20Receiver.MixedOutputMute;
            }
            set
            {
                SetObjectValue(D20Receiver.LocationID, CD20Receiver.MixedOutputMutePropertyID, value);
            }
        }
        /// <summary>
        /// The model stores a bool, and the getter maps it to 1 for true and 0 for false. The
        /// setter sends the byte value unchanged.
        /// </summary>
        public byte Redundant
        {
            get
            {
                return (byte)(D20Receiver.Redundant ? 1 : 0);
            }
            set
            {
                SetObjectValue(D20Receiver.LocationID, CD20Receiver.RedundantPropertyID, value);
            }
        }
        public byte RFBandMode
        {
            get
            {
                return D20Receiver.RFBandMode;
            }
            // Before the band change is sent, any slot channel outside the new band's range is
            // reset. Mode 0 allows half of SlotChannelIDMax, using integer division, and any other
            // mode allows the full maximum. For example, with a maximum of 21, mode 0 allows up to
            // 10, so slot 1 on channel 15 is sent 1 and slot 2 on channel 12 is sent 2. The checks
            // read the current model values, and any channel commands are sent before the band
            // command.
            set
            {
                int channelIDMax = value == 0 ? SlotChannelIDMax / 2 : SlotChannelIDMax;
                if (Slot1ChannelID > channelIDMax)
                {
                    // The two resets use different channels, 1 for slot 1 and 2 for slot 2.
                    Slot1ChannelID = 1;
                }
                if (Slot2ChannelID > channelIDMax)
                {
                    Slot2ChannelID = 2;
                }
                SetObjectValue(D20Receiver.LocationID, CD20Receiver.RFBandModePropertyID, value);
            }
        }
        /// <summary>
        /// The GPIO properties follow the device pattern: they read DataModel and send commands
        /// with the device's location ID.
        /// </summary>
        public bool GPIOInputPin1State
        {
            get
            {
                return DataModel.GPIOInputPin1State;
            }
            set
            {
                SetObjectValue(DataModel.LocationID, CD20DeviceProps.GPIOInputPin1StatePropertyID, value);
            }
        }
        public bool GPIOInputPin2State
        {
            get
            {
                return DataModel.GPIOInputPin2State;
            }
            set
            {
                SetObjectValue(DataModel.LocationID, CD20DeviceProps.GPIOInputPin2StatePropertyID, value);
            }
        }
        public bool GPIOOutputPin1State
        {
            get
            {
                return DataModel.GPIOOutputPin1State;
            }
            set
            {
                SetObjectValue(DataModel.LocationID, CD20DeviceProps.GPIOOutputPin1StatePropertyID, value);
            }
        }
        public bool GPIOOutputPin2State
        {
            get
            {
                return DataModel.GPIOOutputPin2State;
            }
            set
            {
                SetObjectValue(DataModel.LocationID, CD20DeviceProps.GPIOOutputPin2StatePropertyID, value);
            }
        }
        /// <summary>
        /// The Slot1 properties all use D20Slot[0], and the command carries that slot's own
        /// location ID with the shared CD20Slot property ID.
        /// </summary>
        public string Slot1Name
        {
            get
            {
                return D20Slot[0].Name;
            }
            set
            {
                SetObjectValue(D20Slot[0].LocationID, CD20Slot.NamePropertyID, value);
            }
        }
        public string Slot2Name
        {
            get
            {
                return D20Slot[1].Name;
            }
            set
            {
                SetObjectValue(D20Slot[1].LocationID, CD20Slot.NamePropertyID, value);
            }
        }
        public int SlotChannelIDMin
        {
            get
            {
                return CD20Slot.ChannelIDMin;
            }
        }
        /// <summary>
        /// Besides bounding channel selection in the view, this maximum drives the channel resets
        /// in the RFBandMode setter.
        /// </summary>
        public int SlotChannelIDMax
        {
            get
            {
                return CD20Slot.ChannelIDMax;
            }
        }
        public int SlotChannelIDIncrement
        {
            get
            {
                return CD20Slot.ChannelIDIncrement;
            }
        }
        /// <summary>
        /// Channel IDs are bytes. The min, max and increment above are exposed for the view, and
        /// the setter does not enforce them.
        /// </summary>
        public byte Slot1ChannelID
        {
            get
            {
                return D20Slot[0].ChannelID;
            }
            set
            {
                SetObjectValue(D20Slot[0].LocationID, CD20Slot.ChannelIDPropertyID, value);
            }
        }
        public byte Slot2ChannelID
        {
            get
            {
                return D20Slot[1].ChannelID;
            }
            set
            {
                SetObjectValue(D20Slot[1].LocationID, CD20Slot.ChannelIDPropertyID, value);
            }
        }
        public byte Slot1TourMode
        {
            get
            {
                return D20Slot[0].TourMode;
            }
            set
            {
                SetObjectValue(D20Slot[0].LocationID, CD20Slot.TourModePropertyID, value);
            }
        }
        public byte Slot2TourMode
        {
            get
            {
                return D20Slot[1].TourMode;
            }
            set
            {
                SetObjectValue(D20Slot[1].LocationID, CD20Slot.TourModePropertyID, value);
            }
        }
        /// <summary>
        /// The length limit is exposed for the view; the TourModeKey setters pass the string
        /// through as given.
        /// </summary>
        public int SlotTourModeKeyMax
        {
            get
            {
                return (int)CD20Slot.TourModeKeyMax;
            }
        }
        public string Slot1TourModeKey
        {
            get
            {
                return D20Slot[0].TourModeKey;
            }
            set
            {
                SetObjectValue(D20Slot[0].LocationID, CD20Slot.TourModeKeyPropertyID, value);
            }
        }
        public string Slot2TourModeKey
        {
            get
            {
                return D20Slot[1].TourModeKey;
            }
            set
            {
                SetObjectValue(D20Slot[1].LocationID, CD20Slot.TourModeKeyPropertyID, value);
            }
        }
        public byte Slot1TransmitterOutputMute
        {
            get
            {
                return D20Slot[0].TransmitterOutputMute;
            }
            set
            {
                SetObjectValue(D20Slot[0].LocationID, CD20Slot.TransmitterOutputMutePropertyID, value);
            }
        }
        public byte Slot2TransmitterOutputMute
        {
            get
            {
                return D20Slot[1].TransmitterOutputMute;
            }
            set
            {
                SetObjectValue(D20Slot[1].LocationID, CD20Slot.TransmitterOutputMutePropertyID, value);
            }
        }
        /// <summary>
        /// Levels are shorts while the limits are exposed as ints. The setters below do not clamp
        /// to them.
        /// </summary>
        public int SlotTransmitterOutputLevelMin
        {
            get
            {
                return CD20Slot.TransmitterOutputLevelMin;
            }
        }
        public int SlotTransmitterOutputLevelMax
        {
            get
            {
                return CD20Slot.TransmitterOutputLevelMax;
            }
        }
        public int SlotTransmitterOutputLevelIncrement
        {
            get
            {
                return CD20Slot.TransmitterOutputLevelIncrement;
            }
        }
        public short Slot1TransmitterOutputLevel
        {
            get
            {
                return D20Slot[0].TransmitterOutputLevel;
            }
            set
            {
                SetObjectValue(D20Slot[0].LocationID, CD20Slot.TransmitterOutputLevelPropertyID, value);
            }
        }
        public short Slot2TransmitterOutputLevel
        {
            get
            {
                return D20Slot[1].TransmitterOutputLevel;
            }
            set
            {
                SetObjectValue(D20Slot[1].LocationID, CD20Slot.TransmitterOutputLevelPropertyID, value);
            }
        }
        /// <summary>
        /// The transmitter properties use D20Transmitter[0] for the "1" forms and D20Transmitter[1]
        /// for the "2" forms, each addressed by that transmitter's location ID.
        /// </summary>
        public byte HandheldTXControlsLock1
        {
            get
            {
                return D20Transmitter[0].HandheldTXControlsLock;
            }
            set
            {
                SetObjectValue(D20Transmitter[0].LocationID, CD20Transmitter.HandheldTXControlsLockPropertyID, value);
            }
        }
        public byte HandheldTXControlsLock2
        {
            get
            {
                return D20Transmitter[1].HandheldTXControlsLock;
            }
            set
            {
                SetObjectValue(D20Transmitter[1].LocationID, CD20Transmitter.HandheldTXControlsLockPropertyID, value);
            }
        }
        public byte BodyPackTXControlsLock1
        {
            get
            {
                return D20Transmitter[0].BodyPackTXControlsLock;
            }
            set
            {
                SetObjectValue(D20Transmitter[0].LocationID, CD20Transmitter.BodyPackTXControlsLockPropertyID, value);
            }
        }
        public byte BodyPackTXControlsLock2
        {
            get
            {
                return D20Transmitter[1].BodyPackTXControlsLock;
            }
            set
            {
                SetObjectValue(D20Transmitter[1].LocationID, CD20Transmitter.BodyPackTXControlsLockPropertyID, value);
            }
        }
        public byte PodiumButtonMode1
        {
            get
            {
                return D20Transmitter[0].PodiumButtonMode;
            }
            set
            {
                SetObjectValue(D20Transmitter[0].LocationID, CD20Transmitter.PodiumButtonModePropertyID, value);
            }
        }
        public byte PodiumButtonMode2
        {
            get
            {
                return D20Transmitter[1].PodiumButtonMode;
            }
            set
            {
                SetObjectValue(D20Transmitter[1].LocationID, CD20Transmitter.PodiumButtonModePropertyID, value);
            }
        }
        public byte BoundaryButtonMode1
        {
            get
            {
                return D20Transmitter[0].BoundaryButtonMode;
            }
            set
            {
                SetObjectValue(D20Transmitter[0].LocationID, CD20Transmitter.BoundaryButtonModePropertyID, value);
            }
        }
        public byte BoundaryButtonMode2
        {
            get
            {
                return D20Transmitter[1].BoundaryButtonMode;
            }
            set
            {
                SetObjectValue(D20Transmitter[1].LocationID, CD20Transmitter.BoundaryButtonModePropertyID, value);
            }
        }
        public byte PowerSwitchMode1
        {
            get
            {
                return D20Transmitter[0].PowerSwitchMode;
            }
            set
            {
                SetObjectValue(D20Transmitter[0].LocationID, CD20Transmitter.PowerSwitchModePropertyID, value);
            }
        }
        public byte PowerSwitchMode2
        {
            get
            {
                return D20Transmitter[1].PowerSwitchMode;
            }
            set
            {
                SetObjectValue(D20Transmitter[1].LocationID, CD20Transmitter.PowerSwitchModePropertyID, value);
            }
        }
        public byte LEDMode1
        {
            get
            {
                return D20Transmitter[0].LEDMode;
            }
            set
            {
                SetObjectValue(D20Transmitter[0].LocationID, CD20Transmitter.LEDModePropertyID, value);
            }
        }
        public byte LEDMode2
        {
            get
            {
                return D20Transmitter[1].LEDMode;
            }
            set
            {
                SetObjectValue(D20Transmitter[1].LocationID, CD20Transmitter.LEDModePropertyID, value);
            }
        }
        public byte TransmitRFPower1
        {
            get
            {
                return D20Transmitter[0].TransmitRFPower;
            }
            set
            {
                SetObjectValue(D20Transmitter[0].LocationID, CD20Transmitter.TransmitRFPowerPropertyID, value);
            }
        }
        public byte TransmitRFPower2
        {
            get
            {
                return D20Transmitter[1].TransmitRFPower;
            }
            set
            {
                SetObjectValue(D20Transmitter[1].LocationID, CD20Transmitter.TransmitRFPowerPropertyID, value);
            }
        }
        public byte RFStandbyMode1
        {
            get
            {
                return D20Transmitter[0].RFStandbyMode;
            }
            // Setting standby mode 1 first sends MuteMode1 = 1, so the mute command is queued
            // ahead of the standby command. Any other value leaves mute mode untouched.
            set
            {
                if (1 == value)
                {
                    MuteMode1 = 1;
                }
                SetObjectValue(D20Transmitter[0].LocationID, CD20Transmitter.RFStandbyModePropertyID, value);
            }
        }
        public byte RFStandbyMode2
        {
            get
            {
                return D20Transmitter[1].RFStandbyMode;
            }
            set
            {
                // Same as RFStandbyMode1, for the second transmitter: value 1 sends MuteMode2 = 1
                // before the standby command.
                if (1 == value)
                {
                    MuteMode2 = 1;
                }
                SetObjectValue(D20Transmitter[1].LocationID, CD20Transmitter.RFStandbyModePropertyID, value);
            }
        }
        public byte MuteMode1
        {
            get
            {
                return D20Transmitter[0].MuteMode;
            }
            set
            {
                SetObjectValue(D20Transmitter[0].LocationID, CD20Transmitter.MuteModePropertyID, value);
            }
        }
        public byte MuteMode2
        {
            get
            {
                return D20Transmitter[1].MuteMode;
            }
            set
            {
                SetObjectValue(D20Transmitter[1].LocationID, CD20Transmitter.MuteModePropertyID, value);
            }
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Rebinding first detaches every handler from the previous model's objects, so each model
        /// object holds at most one subscription from this instance. A null argument throws
        /// ArgumentNullException after that detaching. The old DataModel reference then stays
        /// assigned but no longer raises changes here.
        /// </summary>
        public void SetDataModelObjects(CD20DeviceProps dataModel)
        {
            if (null != DataModel)
            {
                DataModel.PropertyChanged -= DataModel_PropertyChanged;
                if (null != D20Receiver)
                {
                    D20Receiver.PropertyChanged -= D20Receiver_PropertyChanged;
                }
                foreach (CD20Slot slot in D20Slot)
                {
                    slot.PropertyChanged -= Slot_PropertyChanged;
                }
                foreach(CD20Transmitter tx in D20Transmitter)
                {
                    tx.PropertyChanged -= Transsmitter_PropertyChanged;
                }
            }
            DataModel = dataModel ?? throw new ArgumentNullException("dataModel");
            DataModel.PropertyChanged += DataModel_PropertyChanged;
            // The receiver, slot array and transmitter array are taken from the new model and
            // subscribed one by one. Later Dispose or rebinding uses these stored references to
            // unsubscribe.
            D20Receiver = DataModel.D20Receiver;
            D20Receiver.PropertyChanged += D20Receiver_PropertyChanged;
            D20Slot = DataModel.D20Slot;
            foreach (CD20Slot slot in D20Slot)
            {
                slot.PropertyChanged += Slot_PropertyChanged;
            }
            D20Transmitter = DataModel.D20Transmitter;
            foreach (CD20Transmitter tx in D20Transmitter)
            {
                tx.PropertyChanged += Transsmitter_PropertyChanged;
            }
            // An empty property name is the WPF convention for "all properties changed", so every
            // binding re-reads from the newly bound model at once.
            RaisePropertyChanged(string.Empty);
        }
        /// <summary>
        /// Returns the currently bound model, or null before the first SetDataModelObjects call.
        /// </summary>
        public CD20DeviceProps GetDataModel()
        {
            return DataModel;
        }
        #endregion

        #region Private
        /// <summary>
        /// Builds one set-value command from the location ID, the property ID and the value, passed
        /// as object so one helper serves string, byte, short, uint and bool setters. The command
        /// is handed to CommandConsumer without waiting for a reply, and no local state is updated.
        /// The new value appears in the getters only after the model raises its change event.
        /// </summary>
        private void SetObjectValue(CLocationID locationID, uint propertyID, object value)
        {
            ICmd Cmd = CommandHelpers.PropertyToDeviceSetValueCommand(string.Empty, locationID, propertyID, value);
            CommandConsumer.SendCommand(Cmd);
        }
        #endregion
    }
}
