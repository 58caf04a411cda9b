/*
 * Presents a D20 device's settings as a receiver object and two slot objects, none of which holds
 * data of its own. The microphone and transmitter arrays are passthroughs to the device props' own
 * arrays under other names. CD20Receiver reads and writes the device's receiver fields and
 * re-raises the device's change events under its own property names. CD20Slot sends index 0 to the
 * Slot1 fields and any other index to the Slot2 fields. The device props create both views on
 * first read and refresh their location on every later read.
 */
using System.ComponentModel;

namespace DmsProtocol_V1
{
    /// <summary>
    /// The D20's parts as callers name them: its microphones and transmitters (the DialogMicrophone
    /// and Dialog20Transmitter arrays), its receiver and its two slots. The receiver and the slots
    /// hold no values of their own: they read and write the device props' Receiver* and Slot1*/Slot2*
    /// values, so these are saved and sent as before.
    /// </summary>
    public partial class CD20DeviceProps
    {
        /// <summary>
        /// Created on the first read of D20Receiver and reused after that, so every caller gets the
        /// same receiver instance and the same event subscription.
        /// </summary>
        private CD20Receiver _D20Receiver;
        /// <summary>
        /// Created on the first read of D20Slot. It always holds exactly two views, with IDs 0 and
        /// 1, and the same array is returned on every later read.
        /// </summary>
        private CD20Slot[] _D20Slot;

        public CD20Microphone[] D20Microphone
        {
            get { return DialogMicrophone; }
            // Goes through the DialogMicrophone setter, which copies the elements into a fresh
            // two-entry array, so the caller's array is not kept by reference.
            set { DialogMicrophone = value; }
        }

        public CD20Transmitter[] D20Transmitter
        {
            get { return Dialog20Transmitter; }
            // Goes through the Dialog20Transmitter setter. GetTransmitter keeps returning the
            // previous transmitters until ExtInitializer rebuilds the lookup.
            set { Dialog20Transmitter = value; }
        }

        /// <summary>The receiver: addressed as the device props, with their receiver property IDs.</summary>
        public CD20Receiver D20Receiver
        {
            get
            {
                _D20Receiver ??= new CD20Receiver(this);
                // Assigned on every read, not only at creation. If the device's LocationID is
                // replaced after the receiver was made, the next read still hands the receiver the
                // device's current reference.
                _D20Receiver.LocationID = LocationID;
                return _D20Receiver;
            }
        }

        /// <summary>The two slots, each addressed below the device props by its index.</summary>
        public CD20Slot[] D20Slot
        {
            get
            {
                _D20Slot ??= new[] { new CD20Slot(this, 0), new CD20Slot(this, 1) };
                foreach (CD20Slot slot in _D20Slot)
                {
                    // Passes the device's current path nodes to each slot on every read, so a path
                    // built after the slots were created still reaches them.
                    slot.SetLocationNodes(LocationID.IDNode);
                }
                return _D20Slot;
            }
        }
    }

    /// <summary>The D20's receiver: a view on the receiver values of its CD20DeviceProps.</summary>
    public class CD20Receiver : CBaseObject
    {
        private readonly CD20DeviceProps _Device;

        public CD20Receiver(CD20DeviceProps device)
        {
            _Device = device;
            // The receiver stays subscribed for as long as the device raises events. A change made
            // through the device directly, not only through this view, therefore reaches the
            // receiver's listeners.
            _Device.PropertyChanged += Device_PropertyChanged;
        }

        /// <summary>A receiver on a copy of the other receiver's device props.</summary>
        public CD20Receiver(CD20Receiver other) : this(new CD20DeviceProps(other._Device))
        {
        }

        /// <summary>
        /// The data type tag that separates a receiver view from the device props it reads.
        /// </summary>
        public override Constants.EDataType DataType { get { return Constants.EDataType.eChannelD20Receiver; } }

        public static uint NamePropertyID { get { return 66187; } }
        public static uint OLEDDisplayModePropertyID { get { return 66190; } }
        public static uint MixedOutputLevelPropertyID { get { return 66191; } }
        public static uint MixedOutputMutePropertyID { get { return 66192; } }
        public static uint OLEDTimeoutPropertyID { get { return 66211; } }
        public static uint RedundantPropertyID { get { return 66212; } }
        /// <summary>
        /// Same value as the device's RFBandMode_PropertyID. The other receiver IDs above also
        /// equal the device's IDs for the matching receiver fields, for example 66187 for
        /// ReceiverName.
        /// </summary>
        public static uint RFBandModePropertyID { get { return 252; } }
        public static int OLEDTimeoutMin { get { return CD20DeviceProps.OLEDTimeout_Min; } }
        public static int OLEDTimeoutMax { get { return CD20DeviceProps.OLEDTimeout_Max; } }
        public static int OLEDTimeoutIncrement { get { return CD20DeviceProps.OLEDTimeout_Increment; } }
        public static int MixedOutputLevelMin { get { return CD20DeviceProps.MixedOutputLevel_Min; } }
        public static int MixedOutputLevelMax { get { return CD20DeviceProps.MixedOutputLevel_Max; } }
        public static int MixedOutputLevelIncrement { get { return CD20DeviceProps.MixedOutputLevel_Increment; } }

        public string Name { get { return _Device.ReceiverName; } set { _Device.ReceiverName = value; } }
        public byte OLEDDisplayMode { get { return _Device.OLEDDisplayMode; } set { _Device.OLEDDisplayMode = value; } }
        public short MixedOutputLevel { get { return _Device.MixedOutputLevel; } set { _Device.MixedOutputLevel = value; } }
        public byte MixedOutputMute { get { return _Device.MixedOutputMute; } set { _Device.MixedOutputMute = value; } }
        public byte OLEDTimeout { get { return _Device.OLEDTimeout; } set { _Device.OLEDTimeout = value; } }
        /// <summary>
        /// Maps to the device's RedundancyMode. Device_PropertyChanged reports a change to it under
        /// the name Redundant.
        /// </summary>
        public bool Redundant { get { return _Device.RedundancyMode; } set { _Device.RedundancyMode = value; } }
        public byte RFBandMode { get { return _Device.RFBandMode; } set { _Device.RFBandMode = value; } }

        private void Device_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // Device names that differ from the receiver's own names are translated. Names
                // that match pass through unchanged, and changes to any other device field raise
                // nothing here.
                case "ReceiverName": OnPropertyChanged("Name"); break;
                case "RedundancyMode": OnPropertyChanged("Redundant"); break;
                case "OLEDDisplayMode":
                case "MixedOutputLevel":
                case "MixedOutputMute":
                case "OLEDTimeout":
                case "RFBandMode": OnPropertyChanged(e.PropertyName); break;
            }
        }
    }

    /// <summary>One of the D20's two slots: a view on the Slot1* or Slot2* values of its CD20DeviceProps.</summary>
    public class CD20Slot : CBaseObject
    {
        private readonly CD20DeviceProps _Device;

        public CD20Slot(CD20DeviceProps device, uint index)
        {
            _Device = device;
            // The index becomes the slot's ID, which First tests. ID 0 uses the Slot1 fields, and
            // 1 or any other value uses the Slot2 fields.
            ID = index;
        }

        /// <summary>A slot on a copy of the other slot's device props.</summary>
        public CD20Slot(CD20Slot other) : this(new CD20DeviceProps(other._Device), other.ID)
        {
        }

        public override Constants.EDataType DataType { get { return Constants.EDataType.eChannelD20Slot; } }

        public static uint NamePropertyID { get { return 66188; } }
        public static uint ChannelIDPropertyID { get { return 66197; } }
        public static uint TransmitterOutputLevelPropertyID { get { return 66201; } }
        public static uint TransmitterOutputMutePropertyID { get { return 66203; } }
        public static uint TourModePropertyID { get { return 66205; } }
        public static uint TourModeKeyPropertyID { get { return 66207; } }
        // The slots share their limits: slot 1's stand for both.
        public static int ChannelIDMin { get { return CD20DeviceProps.Slot1ChannelNumber_Min; } }
        public static int ChannelIDMax { get { return CD20DeviceProps.Slot1ChannelNumber_Max; } }
        public static int ChannelIDIncrement { get { return CD20DeviceProps.Slot1ChannelNumber_Increment; } }
        public static uint TourModeKeyMax { get { return CD20DeviceProps.Slot1TourModeKey_Max; } }
        public static int TransmitterOutputLevelMin { get { return CD20DeviceProps.Slot1TransmitterOutputLevel_Min; } }
        public static int TransmitterOutputLevelMax { get { return CD20DeviceProps.Slot1TransmitterOutputLevel_Max; } }
        public static int TransmitterOutputLevelIncrement { get { return CD20DeviceProps.Slot1TransmitterOutputLevel_Increment; } }

        private bool First { get { return ID == 0; } }

        public string Name
        {
            // First is read on each access, so changing ID later moves the view from one slot's
            // fields to the other's.
            get { return First ? _Device.Slot1Name : _Device.Slot2Name; }
            set { if (First) { _Device.Slot1Name = value; } else { _Device.Slot2Name = value; } }
        }

        public byte ChannelID
        {
            // Writes go to the device's setters, so the device's clamps apply. For example,
            // ChannelID = 20 stores 16 and ChannelID = 0 stores 1.
            get { return First ? _Device.Slot1ChannelNumber : _Device.Slot2ChannelNumber; }
            set { if (First) { _Device.Slot1ChannelNumber = value; } else { _Device.Slot2ChannelNumber = value; } }
        }

        public short TransmitterOutputLevel
        {
            get { return First ? _Device.Slot1TransmitterOutputLevel : _Device.Slot2TransmitterOutputLevel; }
            set { if (First) { _Device.Slot1TransmitterOutputLevel = value; } else { _Device.Slot2TransmitterOutputLevel = value; } }
        }

        public byte TransmitterOutputMute
        {
            get { return First ? _Device.Slot1TransmitterOutputMute : _Device.Slot2TransmitterOutputMute; }
            set { if (First) { _Device.Slot1TransmitterOutputMute = value; } else { _Device.Slot2TransmitterOutputMute = value; } }
        }

        public byte TourMode
        {
            get { return First ? _Device.Slot1TourMode : _Device.Slot2TourMode; }
            set { if (First) { _Device.Slot1TourMode = value; } else { _Device.Slot2TourMode = value; } }
        }

        public string TourModeKey
        {
            get { return First ? _Device.Slot1TourModeKey : _Device.Slot2TourModeKey; }
            set { if (First) { _Device.Slot1TourModeKey = value; } else { _Device.Slot2TourModeKey = value; } }
        }
    }
}
