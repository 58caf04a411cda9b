/*
 * Models one Bluetooth receive audio channel: its identity (ID, model ID, names, unit and room
 * addresses) plus a mute state and three gain values. It converts these to and from a binary
 * payload and XML, resolves lookups by location address, and turns property changes into outgoing
 * commands. Each data setter validates its value before storing it in one private struct, with the
 * ID and gain setters clamping to fixed bounds first, and then raises PropertyChanged.
 * ExtInitializer subscribes the object to its own event, so in MacroRecord or Runtime edit mode
 * with a CommandConsumer attached, gain and mute changes are sent through that consumer. Bulk
 * loads can silence per-property notifications and raise one "BluetoothReceive" notification at
 * the end, which sends all four level commands. Meter and presence objects exist only after
 * ExtInitializer, which the parameterless constructor does not call.
 */
using static DmsProtocol_V1.Constants;
using PelreTix;
using System;
using System.ComponentModel;
using System.Text;
using System.Collections.Generic;
using CommonResources;
using System.Xml.Linq;
using System.Globalization;
using System.Runtime.InteropServices;

namespace DmsProtocol_V1
{
    [DisplayName("Bluetooth Receive")]
    [RmrTypeMap(typeof(CBluetoothReceive))]
    public class CBluetoothReceive : IRRoomRObj, IRChannel, IRInput, IHaveRBluetoothDevSettings, IWPropertyChannel
    {
        #region Members

        #region Types

        /// <summary>
        /// Holds every stored value of the channel in one place, so Equals, IsValid, GetPayloadData
        /// and ToXml read these fields directly instead of going through the property getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
        private struct SBluetoothReceive
        {
            public uint ID;
            public string ChannelName;
            public string ChannelSecondaryName;
            public uint ModelID;
            public string Name;
            public byte Mute;
            public decimal Gain;
            public decimal GainMax;
            public decimal GainMin;
        }

        #endregion

        #region Non-Static

        /// <summary>
        /// Backing values for the public properties. The setters write here only after their range
        /// and validity checks pass, so a rejected value leaves the previous one in place.
        /// </summary>
        private SBluetoothReceive _BluetoothReceive;
        /// <summary>
        /// Set through CommandConsumer. It is also the source of MeterManager, so while it is null
        /// there is no meter manager and no commands are sent.
        /// </summary>
        private ICommandConsumer _commandConsumer;
        /// <summary>
        /// The channel's address on its unit. SetLocationNodes fills its node list, and
        /// GetLocalObject and SetLocalObject match requested addresses against it by prefix.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// Child elements and attributes that FromXml did not recognise. ToXml writes them back, so
        /// a load and save round trip keeps data this class does not model. FromXml clears both
        /// lists before parsing.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// When false, OnPropertyChanged raises nothing, so setters change values silently. Bulk
        /// loads turn it off and then raise a single BluetoothReceive notification instead.
        /// </summary>
        protected bool _SendNotification = true;

        #endregion

        #endregion

        #region Constructor

        //--------------------------------
        //	Constructors/Destructors
        //--------------------------------

        /// <summary>
        /// Default Constructor.
        /// </summary>
        public CBluetoothReceive()
        {
            // The strings are set on the struct directly because SetDefaultValues assigns Name
            // through its setter, and that setter rejects an empty Name (Name_Min is 1). Without
            // these lines Name would stay null.
            this._BluetoothReceive.ChannelName = string.Empty;
            this._BluetoothReceive.ChannelSecondaryName = string.Empty;
            this._BluetoothReceive.Name = string.Empty;
            this.SetDefaultValues();
        }

        /// <summary>
        /// Copy Constructor.
        /// </summary>
        public CBluetoothReceive(CBluetoothReceive bluetoothreceive) : this()
        {
            // Copies through the property setters before ExtInitializer subscribes to
            // PropertyChanged, so the copy sends no commands. The meters built afterwards take the
            // LocationID that this copy set.
            SetValues(bluetoothreceive);


            ExtInitializer();
        }

        /// <summary>
        /// The payload's type must be BluetoothReceive. SetPayloadData rejects a payload of any
        /// other type, and the defaults from this() then stay in place.
        /// </summary>
        public CBluetoothReceive(C1Packet.SPayload payload) : this()
        {
            SetPayloadData(payload);
            ExtInitializer();

        }

        public CBluetoothReceive(byte[] data) : this()
        {
            // The byte array carries a whole payload including its header. ByteArrayToPayload
            // reads it starting at offset 0.
            uint offset = 0;
            C1Packet.SPayload tempPayload = C1Packet.ByteArrayToPayload(data, ref offset);
            this.SetPayloadData(tempPayload);
            ExtInitializer();
        }

        ~CBluetoothReceive()
        {
        }

        #endregion // Constructors/Destructors

        #region Serialize Constructors
        /// <summary>
        /// This constructor does not chain to the parameterless one, so the struct starts with null
        /// strings and zeros until SetValues copies in the object that the helper rebuilt from the
        /// element. The ObjectType attribute, as Serialize writes it, names the type to build.
        /// </summary>
        public CBluetoothReceive(XElement bluetoothReceiveElement)
        {

            this.SetValues((CBluetoothReceive)SerializeHelper.XElementToChannelHelper(bluetoothReceiveElement,
                (string)bluetoothReceiveElement.Attribute("ObjectType")));

            ExtInitializer();
        }
        #endregion

        #region Init
        /// <summary>
        /// Runs in every constructor except the parameterless one. It creates the meter and
        /// presence objects that SetMeter, SetAudioPresence, MetersEnable and Dispose use, and
        /// hooks the object's own PropertyChanged to the command sender.
        /// </summary>
        private void ExtInitializer()
        {
            AllowSendingCommands = true;

            PropertyChanged += CBluetoothReceive_PropertyChanged;

            GroupName = string.Empty;
            // MeterManager is still null at this point because no constructor sets
            // CommandConsumer. The CommandConsumer setter supplies the meter source later.
            PostGainMeter = new CMeter(LocationID, EMeterType.PostGain, MeterManager) { Level = -99m };
            PostGainMeter.PropertyChanged += PostGainMeter_PropertyChanged;

            AudioPresence = new CAudioPresence(LocationID, MeterManager) { PresenceValue = 0 };
            AudioPresence.PropertyChanged += AudioPresence_PropertyChanged;
        }

        /// <summary>
        /// Re-raises the presence value under this object's own property name, so a binding to
        /// AudioPresenceValue updates. Changes to other property names are ignored.
        /// </summary>
        private void AudioPresence_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "PresenceValue")
            {
                OnPropertyChanged("AudioPresenceValue");
            }
        }

        /// <summary>
        /// Forwards only Level changes of the post-gain meter, as PostGainMeterLevel.
        /// </summary>
        private void PostGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Level")
            {
                OnPropertyChanged("PostGainMeterLevel");
            }
        }
        #endregion
        //--------------------------------
        //	Properties
        //--------------------------------

        #region Accessor/Mutator

        #region ID
        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// ID_Min and ID_Max span the whole uint range and the step is 1, so every assigned ID is
        /// kept. The clamps and the validity check never change or reject a value here.
        /// </summary>
        public uint ID
        {
            get
            {
                return this._BluetoothReceive.ID;
            }
            set
            {
                if (value != this._BluetoothReceive.ID)
                {
                    uint temp = value;

                    // Apply constraints.
                    if (temp > ID_Max)
                    {
                        temp = ID_Max;
                    }

                    if (temp < ID_Min)
                    {
                        temp = ID_Min;
                    }

                    if (this.IsValidID(temp))
                    {
                        this._BluetoothReceive.ID = temp;
                    }
                }

                // Raised on every assignment, including when the value was equal or was rejected.
                // The same holds for each setter below, so listeners and the command sender see
                // every write.
                if (_SendNotification) { this.OnPropertyChanged("ID"); }
            }
        }
        #endregion
        #region ChannelName
        /// <summary>
        /// Only a non-null string of at most 64 characters is stored. A longer one is rejected
        /// rather than truncated and the old name stays. The empty string is allowed because
        /// ChannelName_Min is 0.
        /// </summary>
        public string ChannelName
        {
            get
            {
                return this._BluetoothReceive.ChannelName;
            }
            set
            {
                if (value != this._BluetoothReceive.ChannelName)
                {
                    string temp = value;

                    if (this.IsValidChannelName(temp))
                    {
                        this._BluetoothReceive.ChannelName = temp;
                    }
                }

                if (_SendNotification) { this.OnPropertyChanged("ChannelName"); }
            }
        }
        #endregion
        #region ChannelSecondaryName
        /// <summary>
        /// Same rule as ChannelName: null or more than 64 characters is ignored, and empty is
        /// accepted.
        /// </summary>
        public string ChannelSecondaryName
        {
            get
            {
                return this._BluetoothReceive.ChannelSecondaryName;
            }
            set
            {
                if (value != this._BluetoothReceive.ChannelSecondaryName)
                {
                    string temp = value;

                    if (this.IsValidChannelSecondaryName(temp))
                    {
                        this._BluetoothReceive.ChannelSecondaryName = temp;
                    }
                }

                if (_SendNotification) { this.OnPropertyChanged("ChannelSecondaryName"); }
            }
        }
        #endregion
        #region ModelID
        /// <summary>
        /// Values above ModelID_Max are clamped before the check, so assigning 4100000000 stores
        /// 4000000000.
        /// </summary>
        public uint ModelID
        {
            get
            {
                return this._BluetoothReceive.ModelID;
            }
            set
            {
                if (value != this._BluetoothReceive.ModelID)
                {
                    uint temp = value;

                    // Apply constraints.
                    if (temp > ModelID_Max)
                    {
                        temp = ModelID_Max;
                    }

                    if (temp < ModelID_Min)
                    {
                        temp = ModelID_Min;
                    }

                    if (this.IsValidModelID(temp))
                    {
                        this._BluetoothReceive.ModelID = temp;
                    }
                }

                if (_SendNotification) { this.OnPropertyChanged("ModelID"); }
            }
        }
        #endregion
        #region Name
        /// <summary>
        /// Name property is required.
        /// </summary>
        public string Name
        {
            get
            {
                return this._BluetoothReceive.Name;
            }
            set
            {
                // An empty or null Name fails IsValidName and is dropped, as is one over 64
                // characters. Name therefore can never be cleared to empty through this setter.
                if (value != this._BluetoothReceive.Name)
                {
                    string temp = value;

                    if (this.IsValidName(temp))
                    {
                        this._BluetoothReceive.Name = temp;
                    }
                }

                if (_SendNotification) { this.OnPropertyChanged("Name"); }
            }
        }
        #endregion
        #region Mute
        /// <summary>
        /// Mute the audio in the associated object.
        /// </summary>
        [DisplayName("Mute")]
        [DisplayType(typeof(EOnOff))]
        [UtahCmdLang(UtahCmdLangControl.Toggleable)]
        public byte Mute
        {
            get
            {
                return this._BluetoothReceive.Mute;
            }
            set
            {
                // Accepts 0, 1 or 2 and ignores anything above 2. A value of 2 is a request to
                // flip the state rather than a value to store: 0 becomes 1 and 1 becomes 0, so
                // sending 2 twice returns to the original state.
                if (value != this._BluetoothReceive.Mute && IsValidMute(value))
                {
                    // handle toggle
                    if (value == 2)
                    {
                        // toggle value when muting 
                        if (this._BluetoothReceive.Mute == 0)
                        {
                            this._BluetoothReceive.Mute++;
                        }
                        else
                        {
                            this._BluetoothReceive.Mute--;
                        }
                    }
                    else
                    {
                        this._BluetoothReceive.Mute = value;
                    }
                }

                if (_SendNotification) { this.OnPropertyChanged("Mute"); }
            }
        }
        #endregion
        #region Gain
        /// <summary>
        /// The current level of gain to apply to the object with a range from gainmin to gainmax.
        /// </summary>
        [DisplayName("Gain")]
        public decimal Gain
        {
            get
            {
                return this._BluetoothReceive.Gain;
            }
            set
            {
                // The value is clamped to the fixed range -65 to 20, not to this object's GainMin
                // and GainMax, and must then sit on a 0.5 step. For example, 25 becomes 20 and is
                // stored, while 3.25 lies on no step and leaves the old gain in place.
                if (value != this._BluetoothReceive.Gain)
                {
                    decimal temp = value;

                    if (temp > Gain_Max)
                    {
                        temp = Gain_Max;
                    }

                    if (temp < Gain_Min)
                    {
                        temp = Gain_Min;
                    }

                    if (this.IsValidGain(temp))
                    {
                        this._BluetoothReceive.Gain = temp;
                    }
                }

                if (_SendNotification) { this.OnPropertyChanged("Gain"); }
            }
        }
        #endregion
        #region GainMax
        /// <summary>
        ///  GainMax will limit the maximum level of gain within the object to a new value. 
        ///  The value of this property cannot be lower than the minimum gain level or the value of GainMin.
        /// </summary>
        [DisplayName("GainMax")]
        public decimal GainMax
        {
            get
            {
                return this._BluetoothReceive.GainMax;
            }
            set
            {
                // Clamped to -65..20 and checked for the 0.5 step like Gain. No comparison with
                // GainMin happens here; each bound is checked only against the fixed range.
                if (value != this._BluetoothReceive.GainMax)
                {
                    decimal temp = value;

                    if (temp > GainMax_Max)
                    {
                        temp = GainMax_Max;
                    }

                    if (temp < GainMax_Min)
                    {
                        temp = GainMax_Min;
                    }

                    if (this.IsValidGainMax(temp))
                    {
                        this._BluetoothReceive.GainMax = temp;
                    }
                }

                if (_SendNotification) { this.OnPropertyChanged("GainMax"); }
            }
        }
        #endregion
        #region GainMin
        /// <summary>
        /// GainMin will limit the minimum level of gain within the object to a new value. 
        /// The value of this property cannot be higher than the maximum gain level or the value of GainMax.
        /// </summary>
        [DisplayName("GainMin")]
        public decimal GainMin
        {
            get
            {
                return this._BluetoothReceive.GainMin;
            }
            set
            {
                // Same clamping and 0.5 step check as GainMax. For example, -70 is clamped to -65
                // and stored.
                if (value != this._BluetoothReceive.GainMin)
                {
                    decimal temp = value;

                    if (temp > GainMin_Max)
                    {
                        temp = GainMin_Max;
                    }

                    if (temp < GainMin_Min)
                    {
                        temp = GainMin_Min;
                    }

                    if (this.IsValidGainMin(temp))
                    {
                        this._BluetoothReceive.GainMin = temp;
                    }
                }

                if (_SendNotification) { this.OnPropertyChanged("GainMin"); }
            }
        }
        #endregion
        #region LocationID
        /// <summary>
        /// The channel's address in the configuration's room tree. When it has nodes,
        /// GetLocalObject and SetLocalObject treat a request for that address as a request for this
        /// channel.
        /// </summary>
        private CLocationID _RoomLocationID = new CLocationID();
        /// <summary>
        /// The channel's address in the configuration it is placed in (below the configuration's
        /// room address), apart from its LocationID, its address on its unit. The stack address is the LocationID.
        /// </summary>
        public CLocationID RoomLocationID { get { return _RoomLocationID; } set { _RoomLocationID = value ?? new CLocationID(); } }
        /// <summary>
        /// The stack address is the same object as LocationID, so setting one sets the other.
        /// </summary>
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// Logical unique identification for an object.
        /// </summary>
        public CLocationID LocationID
        {
            get
            {
                return this._LocationID;
            }
            set
            {
                // Stores the given instance as it is. SetValues passes a newly created
                // CLocationID, so two channels copied from each other do not share one.
                this._LocationID = value;
            }
        }
        #endregion

        #endregion // Accessor/Mutator Methods

        #region Database Properties Static

        #region ID
        /// <summary>
        /// Each group below holds per-field constants. The setters clamp to _Min and _Max, the
        /// IsValid methods test _Increment, and the _PropertyID numbers match the cases in GetValue
        /// and SetValue and the IDs in outgoing commands.
        /// </summary>
        public static uint ID_Max
        {
            get
            {
                return uint.MaxValue;
            }
        }
        public static uint ID_Min
        {
            get
            {
                return 0;
            }
        }
        public static uint ID_Default
        {
            get
            {
                return 0;
            }
        }
        public static uint ID_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte ID_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool ID_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint ID_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string ID_Description
        {
            get
            {
                return "ID is a value that will uniquely identify an object.";
            }
        }
        public static uint ID_PropertyID
        {
            get
            {
                return 154;
            }
        }
        #endregion
        #region ChannelName
        public static uint ChannelName_Max
        {
            get
            {
                return 64;
            }
        }
        public static uint ChannelName_Min
        {
            get
            {
                return 0;
            }
        }
        public static string ChannelName_Default
        {
            get
            {
                return "0";
            }
        }
        public static uint ChannelName_Increment
        {
            get
            {
                return 0;
            }
        }
        public static byte ChannelName_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool ChannelName_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint ChannelName_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string ChannelName_Description
        {
            get
            {
                return "Channel name property with max len 64";
            }
        }
        public static uint ChannelName_PropertyID
        {
            get
            {
                return 195;
            }
        }
        #endregion
        #region ChannelSecondaryName
        public static uint ChannelSecondaryName_Max
        {
            get
            {
                return 64;
            }
        }
        public static uint ChannelSecondaryName_Min
        {
            get
            {
                return 0;
            }
        }
        public static string ChannelSecondaryName_Default
        {
            get
            {
                return "0";
            }
        }
        public static uint ChannelSecondaryName_Increment
        {
            get
            {
                return 0;
            }
        }
        public static byte ChannelSecondaryName_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool ChannelSecondaryName_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint ChannelSecondaryName_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string ChannelSecondaryName_Description
        {
            get
            {
                return "Secondary name of a channel";
            }
        }
        public static uint ChannelSecondaryName_PropertyID
        {
            get
            {
                return 196;
            }
        }
        #endregion
        #region ModelID
        public static uint ModelID_Max
        {
            get
            {
                return 4000000000;
            }
        }
        public static uint ModelID_Min
        {
            get
            {
                return 0;
            }
        }
        public static uint ModelID_Default
        {
            get
            {
                return 0;
            }
        }
        public static uint ModelID_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte ModelID_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool ModelID_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint ModelID_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string ModelID_Description
        {
            get
            {
                return "ID of the parent object (logical component for example)";
            }
        }
        public static uint ModelID_PropertyID
        {
            get
            {
                return 232;
            }
        }
        #endregion
        #region Name
        public static uint Name_Max
        {
            get
            {
                return 64;
            }
        }
        /// <summary>
        /// A minimum length of 1 is what makes IsValidName reject empty names, unlike ChannelName
        /// and ChannelSecondaryName, whose minimum is 0.
        /// </summary>
        public static uint Name_Min
        {
            get
            {
                return 1;
            }
        }
        public static string Name_Default
        {
            get
            {
                return "0";
            }
        }
        public static uint Name_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte Name_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool Name_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint Name_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string Name_Description
        {
            get
            {
                return "Name is the user defined name that will be given to an object.";
            }
        }
        public static uint Name_PropertyID
        {
            get
            {
                return 66275;
            }
        }
        #endregion
        #region Mute
        /// <summary>
        /// The setter accepts 2 only as a toggle request and never stores it; stored values are 0
        /// or 1.
        /// </summary>
        public static byte Mute_Max
        {
            get
            {
                return 2;
            }
        }
        public static byte Mute_Min
        {
            get
            {
                return 0;
            }
        }
        public static byte Mute_Default
        {
            get
            {
                return 0;
            }
        }
        public static byte Mute_Increment
        {
            get
            {
                return 1;
            }
        }
        public static byte Mute_Precision
        {
            get
            {
                return 1;
            }
        }
        public static bool Mute_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint Mute_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string Mute_Description
        {
            get
            {
                return "Mute is used to halt the audio flow within the object. 0 = off, 1 = on, 2 = toggle (used in commands only).";
            }
        }
        public static uint Mute_PropertyID
        {
            get
            {
                return 66276;
            }
        }
        #endregion
        #region Gain
        /// <summary>
        /// Gain, GainMax and GainMin share the range -65 to 20 in steps of 0.5. The IsValid methods
        /// scale these by 1000 so they can compare whole numbers.
        /// </summary>
        public static decimal Gain_Max
        {
            get
            {
                return 20.000m;
            }
        }
        public static decimal Gain_Min
        {
            get
            {
                return -65.000m;
            }
        }
        public static decimal Gain_Default
        {
            get
            {
                return 0.000m;
            }
        }
        /// <summary>
        /// After scaling, 0.5 becomes 500, so a gain is valid when gain*1000 is a multiple of 500.
        /// </summary>
        public static decimal Gain_Increment
        {
            get
            {
                return 0.500m;
            }
        }
        public static byte Gain_Precision
        {
            get
            {
                return 2;
            }
        }
        public static bool Gain_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint Gain_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string Gain_Description
        {
            get
            {
                return "GainMax will limit the maximum level of gain within the object to a new value. The value of this property cannot be lower than the minimum gain level or the value of GainMin.";
            }
        }
        /// <summary>
        /// Also used as the property ID of outgoing Gain commands, both for a single change and in
        /// the bulk BluetoothReceive case.
        /// </summary>
        public static uint Gain_PropertyID
        {
            get
            {
                return 66277;
            }
        }
        #endregion
        #region GainMax
        public static decimal GainMax_Max
        {
            get
            {
                return 20.000m;
            }
        }
        public static decimal GainMax_Min
        {
            get
            {
                return -65.000m;
            }
        }
        /// <summary>
        /// The defaults put GainMax at the top and GainMin at the bottom of the shared range,
        /// matching what SetDefaultValues assigns.
        /// </summary>
        public static decimal GainMax_Default
        {
            get
            {
                return 20.000m;
            }
        }
        public static decimal GainMax_Increment
        {
            get
            {
                return 0.500m;
            }
        }
        public static byte GainMax_Precision
        {
            get
            {
                return 2;
            }
        }
        public static bool GainMax_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint GainMax_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string GainMax_Description
        {
            get
            {
                return "GainMax will limit the maximum level of gain within the object to a new value. The value of this property cannot be lower than the minimum gain level or the value of GainMin.";
            }
        }
        public static uint GainMax_PropertyID
        {
            get
            {
                return 66278;
            }
        }
        #endregion
        #region GainMin
        public static decimal GainMin_Max
        {
            get
            {
                return 20.000m;
            }
        }
        public static decimal GainMin_Min
        {
            get
            {
                return -65.000m;
            }
        }
        public static decimal GainMin_Default
        {
            get
            {
                return -65.000m;
            }
        }
        public static decimal GainMin_Increment
        {
            get
            {
                return 0.500m;
            }
        }
        public static byte GainMin_Precision
        {
            get
            {
                return 2;
            }
        }
        public static bool GainMin_ReadOnly
        {
            get
            {
                return false;
            }
        }
        public static uint GainMin_ArrayCount
        {
            get
            {
                return 0;
            }
        }
        public static string GainMin_Description
        {
            get
            {
                return "GainMin will limit the minimum level of gain within the object to a new value. The value of this property cannot be higher than the maximum gain level or the value of GainMax.";
            }
        }
        public static uint GainMin_PropertyID
        {
            get
            {
                return 66279;
            }
        }
        #endregion

        #endregion // Database Properties Static

        #region C1Object Utility Methods
        //--------------------------------
        //	C1Object Utility Methods
        //--------------------------------

        /// <summary>
        /// Sets all values to their defaults.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // Goes through the setters, so each assignment raises a notification. In Runtime or
            // MacroRecord mode with a consumer, this sends Gain, GainMax, GainMin and Mute
            // commands. Name = "" is rejected by IsValidName, so a non-empty Name survives a
            // reset.
            this.ID = 0;
            this.ChannelName = "";
            this.ChannelSecondaryName = "";
            this.ModelID = 0;
            this.Name = "";
            this.Mute = 0;
            this.Gain = 0.000m;
            GainMax = 20.000m;
            GainMin = -65.000m;
            // Only the unit address is reset; RoomLocationID keeps its nodes.
            LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Sets the values of this object to the values of another object.
        /// </summary>
        /// <param name="bluetoothreceive"> The object to copy from.</param>
        public void SetValues(CBluetoothReceive bluetoothreceive)
        {
            // Each value passes through its setter again, so it is re-clamped and raises its own
            // notification. A source value that the setter rejects, such as an empty Name, leaves
            // this object's value unchanged.
            this.ID = bluetoothreceive.ID;
            this.ChannelName = bluetoothreceive.ChannelName;
            this.ChannelSecondaryName = bluetoothreceive.ChannelSecondaryName;
            this.ModelID = bluetoothreceive.ModelID;
            this.Name = bluetoothreceive.Name;
            this.Mute = bluetoothreceive.Mute;
            this.Gain = bluetoothreceive.Gain;
            this.GainMax = bluetoothreceive.GainMax;
            this.GainMin = bluetoothreceive.GainMin;
            // New CLocationID instances are created from the source's, so the two channels never
            // hold the same location object references.
            LocationID = new CLocationID(bluetoothreceive.LocationID);
            RoomLocationID = new CLocationID(bluetoothreceive.RoomLocationID);
        }

        /// <summary>
        /// Returns the result of comparing the values of two objects of the same type.
        /// </summary>
        /// <param name="other"> The object to compare against.</param>
        /// <returns> The result of the compare.</returns>
        public override bool Equals(object other)
        {
            // Compares the stored struct values and the unit LocationID. RoomLocationID, group,
            // edit mode and unknown XML data play no part.
            return other is CBluetoothReceive && this._BluetoothReceive.ID == ((CBluetoothReceive)other)._BluetoothReceive.ID
&& this._BluetoothReceive.ChannelName == ((CBluetoothReceive)other)._BluetoothReceive.ChannelName
&& this._BluetoothReceive.ChannelSecondaryName == ((CBluetoothReceive)other)._BluetoothReceive.ChannelSecondaryName
&& this._BluetoothReceive.ModelID == ((CBluetoothReceive)other)._BluetoothReceive.ModelID
&& this._BluetoothReceive.Name == ((CBluetoothReceive)other)._BluetoothReceive.Name
&& this._BluetoothReceive.Mute == ((CBluetoothReceive)other)._BluetoothReceive.Mute
&& this._BluetoothReceive.Gain == ((CBluetoothReceive)other)._BluetoothReceive.Gain
&& this._BluetoothReceive.GainMax == ((CBluetoothReceive)other)._BluetoothReceive.GainMax
&& this._BluetoothReceive.GainMin == ((CBluetoothReceive)other)._BluetoothReceive.GainMin
&& this._LocationID.Equals(((CBluetoothReceive)other)._LocationID);
        }

        /// <summary>
        /// Returns the hashcode of this object.
        /// </summary>
        /// <returns> The hashcode of this object.</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Determines if the whole object is valid.
        /// </summary>
        /// <returns>True if it is valid, false if it is not.</returns>
        public virtual bool IsValid()
        {
            // If any properties are valid, then this object is considered valid.
            return this.IsValidID(this._BluetoothReceive.ID) || this.IsValidChannelName(this._BluetoothReceive.ChannelName) ||
                this.IsValidChannelSecondaryName(this._BluetoothReceive.ChannelSecondaryName) || this.IsValidModelID(this._BluetoothReceive.ModelID) ||
                this.IsValidName(this._BluetoothReceive.Name) || this.IsValidMute(this._BluetoothReceive.Mute) ||
                this.IsValidGain(this._BluetoothReceive.Gain) || this.IsValidGainMax(this._BluetoothReceive.GainMax) ||
                this.IsValidGainMin(this._BluetoothReceive.GainMin);
        }
        #endregion // C1Object Utility Methods

        #region Packet Utility Methods

        /// <summary>
        /// Gets the contents of the entire structure.
        /// </summary>
        /// <param name="payload"> A container for the data.</param>
        /// <returns> A value indicating if the method executed successfully.</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            // Lays the fields out in this order: ID (4 bytes), then ChannelName and
            // ChannelSecondaryName as nested string payloads, then ModelID (4 bytes), Name as a
            // nested payload, Mute (1 byte), Gain, GainMax and GainMin, and finally the LocationID
            // as a nested payload. SetPayloadData reads the same order, so the two must change
            // together.
            bool returnVal = true;

            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.BluetoothReceive, 10);

            try
            {
                C1Packet.SPayload temp1 = C1Packet.CreateStringPayload(this._BluetoothReceive.ChannelName);
                C1Packet.SPayload temp2 = C1Packet.CreateStringPayload(this._BluetoothReceive.ChannelSecondaryName);
                C1Packet.SPayload temp3 = C1Packet.CreateStringPayload(this._BluetoothReceive.Name);
                C1Packet.SPayload temp10;
                this._LocationID.GetPayloadData(out temp10);

                uint index = 0;
                // Each gain slot is sizeof(decimal), which is 16 bytes, although only a 4-byte
                // float is written into it; the other 12 bytes of each slot stay zero from the new
                // array. Nested payloads are counted by their header PayloadLength.
                uint tempSize = sizeof(uint) + temp1.Header.PayloadLength + temp2.Header.PayloadLength +
                    sizeof(uint) + temp3.Header.PayloadLength + sizeof(byte) + sizeof(decimal) +
                    sizeof(decimal) + sizeof(decimal) + temp10.Header.PayloadLength;
                payload.Payload = new byte[tempSize];


                BitConverter.GetBytes(this._BluetoothReceive.ID).CopyTo(payload.Payload, index);
                index += sizeof(uint);

                C1Packet.PayloadToByteArray(temp1).CopyTo(payload.Payload, index);
                index += temp1.Header.PayloadLength;

                C1Packet.PayloadToByteArray(temp2).CopyTo(payload.Payload, index);
                index += temp2.Header.PayloadLength;

                BitConverter.GetBytes(this._BluetoothReceive.ModelID).CopyTo(payload.Payload, index);
                index += sizeof(uint);

                C1Packet.PayloadToByteArray(temp3).CopyTo(payload.Payload, index);
                index += temp3.Header.PayloadLength;

                payload.Payload[index++] = this._BluetoothReceive.Mute;

                // Gain is narrowed to float before writing. Every 0.5 step between -65 and 20 is
                // exactly representable as a float, so a value such as -6.5 survives the round
                // trip, and the index then skips the full 16-byte slot.
                BitConverter.GetBytes((float)this._BluetoothReceive.Gain).CopyTo(payload.Payload, index);
                index += sizeof(decimal);
                BitConverter.GetBytes((float)this._BluetoothReceive.GainMax).CopyTo(payload.Payload, index);
                index += sizeof(decimal);
                BitConverter.GetBytes((float)this._BluetoothReceive.GainMin).CopyTo(payload.Payload, index);
                index += sizeof(decimal);

                C1Packet.PayloadToByteArray(temp10).CopyTo(payload.Payload, index);
                index += temp10.Header.PayloadLength;

                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                // Any exception from the steps above results in false. The payload then keeps
                // whatever InitPayload and the completed steps put into it.
                returnVal = false;
            }

            return returnVal;
        }

        /// <summary>
        /// Sets the contents of the entire structure.
        /// </summary>
        /// <param name="payload"> A container for the data.</param>
        /// <param name="isCopy"> Indicates wether ID num should be copied.</param>
        /// <returns> A value indicating if the method executed successfully to parse the structure.</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool returnVal = true;

            // A payload of another type is rejected with false, and no field changes.
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.BluetoothReceive)
            {
                try
                {
                    uint index = 0;
                    // With sendNotifications false, the setters stay silent until the end, where
                    // one BluetoothReceive notification replaces them.
                    if (!sendNotifications) { _SendNotification = false; }

                    // With isCopy true, the identity fields (ID, the names, ModelID, LocationID)
                    // keep their current values. Their bytes are still stepped over so that Mute
                    // and the gains after them are read from the right offsets.
                    if (!isCopy)
                    {
                        this.ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }

                    index += sizeof(uint);

                    // Get the next packet.
                    C1Packet.SPayload temp1 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);

                    if (!isCopy)
                    {
                        // Decoded as UTF-8. The ChannelName setter still rejects text longer than
                        // 64 characters.
                        this.ChannelName = Encoding.UTF8.GetString(temp1.Payload);
                    }


                    // Get the next packet.
                    C1Packet.SPayload temp2 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);

                    if (!isCopy)
                    {
                        this.ChannelSecondaryName = Encoding.UTF8.GetString(temp2.Payload);
                    }

                    if (!isCopy)
                    {
                        this.ModelID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }

                    index += sizeof(uint);

                    // Get the next packet.
                    C1Packet.SPayload temp3 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);

                    if (!isCopy)
                    {
                        this.Name = Encoding.UTF8.GetString(temp3.Payload);
                    }

                    // Mute and the gains are applied in copy mode too, so a copy takes the
                    // source's levels but keeps its own identity. A Mute byte of 2 toggles the
                    // current state rather than being stored.
                    this.Mute = payload.Payload[index++];
                    // Each gain is read as a 4-byte float from the start of its 16-byte slot,
                    // matching what GetPayloadData writes. The setters then clamp the value and
                    // check the 0.5 step.
                    this.Gain = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += sizeof(decimal);
                    this.GainMax = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += sizeof(decimal);
                    this.GainMin = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += sizeof(decimal);

                    // Get the next packet.
                    C1Packet.SPayload temp10 = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (!isCopy)
                    {
                        // The location payload is handed on with the caller's sendNotifications
                        // flag.
                        this.LocationID.SetPayloadData(temp10, isCopy, sendNotifications);
                    }

                    // Notifications are turned back on before the summary event so that
                    // OnPropertyChanged actually raises it. The command sender answers that event
                    // with all four level commands.
                    if (!sendNotifications) { _SendNotification = true; OnPropertyChanged("BluetoothReceive"); }
                }
                catch
                {
                    returnVal = false;
                }
            }
            else
            {
                returnVal = false;
            }

            return returnVal;
        }

        #endregion // Packet Methods

        #region Location Methods

        /// <summary>
        /// The stack nodes are the unit address, so this is handled by SetLocationNodes.
        /// </summary>
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>Gives the channel its room address below the configuration's nodes.</summary>
        public void SetRoomLocationNodes(CIDNode[] nodes, bool addNode = true) { if (addNode) { RoomLocationID = RoomObjectTree.RoomAddress(nodes, DataType, ID); } }
        /// <summary>
        /// Builds this channel's unit address from the parent nodes plus one node for itself, made
        /// from the current ID with type 1155. For example, parents [P1, P2] give [P1, P2, self].
        /// The ID must already be final, because a later ID change does not update the stored node.
        /// With addNode false, the address stays as it was.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode me = new CIDNode();
                me.ObjectID = this.ID;
                me.Type = 1155;
                CIDNode[] temp = new CIDNode[nodes.Length + 1];
                C1Packet.SPayload tempPayload;

                for (int i = 0; i < nodes.Length; i++)
                {
                    temp[i] = nodes[i];
                }

                temp[temp.Length - 1] = me;
                // The address is marked version 1, and TotalSize is set to the payload length of a
                // fresh serialization of the node list just stored.
                LocationID.VersionNumber = 1;
                LocationID.IDNode = temp;
                LocationID.GetPayloadData(out tempPayload);
                LocationID.TotalSize = tempPayload.Header.PayloadLength;
            }
        }

        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Gets an object with a specific location id.
        /// </summary>
        /// <param name="locationid"> A unique id for an object.</param>
        /// <returns> The object if it was found, null if it could not be found.</returns>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            // Its room address names this channel too.
            if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { return this; }
            object tempObj = null;
            // Example with LocationID nodes [A, B]: a request for [A, B] returns this; [A, B, C]
            // asks GetLocalObjectFromChild, which returns null in this class; [A, X] and [A] both
            // return null.
            CLocationID tempID = this.LocationID;

            // Can't be a child if we have an equal or greater number of IDNodes.
            if (tempID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool found = true;

                // Verify that parent matches.
                for (ushort start = 0; start < tempID.IDNode.Length; start++)
                {
                    if (!tempID.IDNode[start].Equals(locationid.IDNode[start]))
                    {
                        found = false;
                        break;
                    }
                }

                // Requested object is a child of this one.
                if (found)
                {
                    // Get the child that is supposed to have it, we are a parent.
                    if (locationid.IDNode.Length > tempID.IDNode.Length)
                    {
                        // GetLocalObjectFromChild returns null here. It is virtual, so a subclass
                        // with children can resolve deeper addresses.
                        tempObj = this.GetLocalObjectFromChild(locationid);
                    }
                    // Has a matching LID, must be ours.
                    else
                    {
                        tempObj = this;
                    }
                }
            }

            return tempObj;
        }

        /// <summary>
        /// Replaces an object with a specific location id.
        /// </summary>
        /// <param name="locationid"> A unique id for an object.</param>
        /// <param name="obj"> The object to replace the old one with.</param>
        /// <returns> True if the object was replaced, false if it could not be.</returns>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            // A request by room address is rewritten to the unit address, so the prefix match
            // below accepts it as this channel.
            if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { locationid = LocationID; }
            bool found = false;
            CLocationID tempID = this.LocationID;

            // Can't be a child if we have an equal or greater number of IDNodes.
            if (tempID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool isTheParent = true;

                // Verify that parent matches.
                for (ushort start = 0; start < tempID.IDNode.Length; start++)
                {
                    if (!tempID.IDNode[start].Equals(locationid.IDNode[start]))
                    {
                        isTheParent = false;
                        break;
                    }
                }

                // Requested object is a child of this one.
                if (isTheParent)
                {
                    // Get the child that is supposed to have it, we are a parent.
                    if (locationid.IDNode.Length > tempID.IDNode.Length)
                    {
                        found = this.SetLocalObjectToChild(locationid, obj);
                    }
                    // Has a matching LID, must be ours.
                    else if (obj is CBluetoothReceive)
                    {
                        // Only another CBluetoothReceive can replace this channel's values; any
                        // other object at an exact match returns false. The values are copied in
                        // through SetValues, so this instance and its event subscriptions stay the
                        // same.
                        this.SetValues((CBluetoothReceive)obj);
                        found = true;
                    }
                }
            }

            return found;
        }

        /// <summary>
        /// Gets a value for a given property id.
        /// </summary>
        /// <param name="locationid"> Unique location id of an object.</param>
        /// <param name="propertyid"> Requested property id.</param>
        /// <returns> The value held in the property.</returns>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object temp = null;
            // GetLocalObject yields this channel or a child, and this class has no children. The
            // dynamic type lets a child of another type answer through its own GetValue.
            dynamic obj = this.GetLocalObject(locationid);

            // Was there an object with the requested id?
            if (obj != null)
            {
                // When the match is of this type, the values are read from this instance. An
                // unknown property ID returns null.
                if (obj is CBluetoothReceive)
                {
                    switch (propertyid)
                    {
                        case (154):
                            temp = this.ID;
                            break;
                        case (195):
                            temp = this.ChannelName;
                            break;
                        case (196):
                            temp = this.ChannelSecondaryName;
                            break;
                        case (232):
                            temp = this.ModelID;
                            break;
                        case 0:    // Name ID of the other objects, read by the translator to name a route's end
                        case (66275):
                            temp = this.Name;
                            break;
                        // Mute and gain are also read under 197 and 2, the IDs the channel strip sends.
                        case (197):
                        case (66276):
                            temp = this.Mute;
                            break;
                        case (2):
                        case (66277):
                            temp = this.Gain;
                            break;
                        case (66278):
                            temp = this.GainMax;
                            break;
                        case (66279):
                            temp = this.GainMin;
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    temp = obj.GetValue(locationid, propertyid);
                }
            }

            return temp;
        }

        /// <summary>
        /// Room-level reads and writes use the same lookup and switch as the plain ones.
        /// </summary>
        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// Sets a value for a given property id.
        /// </summary>
        /// <param name="locationid"> Unique location id of an object.</param>
        /// <param name="propertyid"> Requested property id.</param>
        /// <param name="value"> The value to store in the property.</param>
        /// <returns> True if the property was found and the value was stored, false if the property could not be found.</returns>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool set = false;
            // Values are converted with Convert, so the string "6" works for Gain, while text that
            // is not a number throws a FormatException back to the caller. The setters then clamp
            // and validate as usual.
            dynamic obj = this.GetLocalObject(locationid);

            // Was there an object with the requested id?
            if (obj != null)
            {
                if (obj is CBluetoothReceive)
                {
                    switch (propertyid)
                    {
                        case (154):
                            this.ID = Convert.ToUInt32(value);
                            break;
                        case (195):
                            this.ChannelName = Convert.ToString(value);
                            break;
                        case (196):
                            this.ChannelSecondaryName = Convert.ToString(value);
                            break;
                        case (232):
                            this.ModelID = Convert.ToUInt32(value);
                            break;
                        case 0:    // Name ID of the other objects, as GetValue answers it
                        case (66275):
                            this.Name = Convert.ToString(value);
                            break;
                        // Mute and gain are also set under 197 and 2, the IDs the channel strip sends.
                        case (197):
                        case (66276):
                            this.Mute = Convert.ToByte(value);
                            break;
                        case (2):
                        case (66277):
                            this.Gain = Convert.ToDecimal(value);
                            break;
                        case (66278):
                            this.GainMax = Convert.ToDecimal(value);
                            break;
                        case (66279):
                            this.GainMin = Convert.ToDecimal(value);
                            break;
                        default:
                            break;
                    }

                    // Reports true for any matched property ID, including IDs the switch does not
                    // handle and values that a setter rejected.
                    set = true;
                }
                else
                {
                    set = obj.SetValue(locationid, propertyid, value);
                }
            }

            return set;
        }

        /// <summary>
        /// Generates an xml representation of this object.
        /// </summary>
        /// <param name="rootNode"> The parent to attach our values to.</param> xml
        /// <param name="name"> The name of the element.</param>
        /// <returns> True if the element was created, false if it failed.</returns>
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool success = true;

            try
            {
                // The element is named BluetoothReceive, or name + "_BluetoothReceive" when a name
                // is given; for example, "Aux" gives Aux_BluetoothReceive.
                XElement root = new XElement((name == "") ? "BluetoothReceive" : name + "_BluetoothReceive");
                root.SetAttributeValue("XmlArrayIndex", index);
                root.SetAttributeValue("ID", this._BluetoothReceive.ID);
                root.SetAttributeValue("ChannelName", this._BluetoothReceive.ChannelName);
                root.SetAttributeValue("ChannelSecondaryName", this._BluetoothReceive.ChannelSecondaryName);
                root.SetAttributeValue("ModelID", this._BluetoothReceive.ModelID);
                root.SetAttributeValue("Name", this._BluetoothReceive.Name);
                root.SetAttributeValue("Mute", this._BluetoothReceive.Mute);
                // LINQ to XML writes decimals in invariant form with '.' as the separator, which
                // FromXml reads back with the en-US culture.
                root.SetAttributeValue("Gain", this._BluetoothReceive.Gain);
                root.SetAttributeValue("GainMax", this._BluetoothReceive.GainMax);
                root.SetAttributeValue("GainMin", this._BluetoothReceive.GainMin);

                // Add tags that we do not know about to allow for backwards compatability with new features.
                foreach (XAttribute a in _UnknownAttributes)
                {
                    root.SetAttributeValue(a.Name, a.Value);
                }

                // If either location fails to serialize, the method returns before the element is
                // attached, so rootNode never gets a partial entry.
                success = LocationID.ToXml(ref root, "LocationID", 0);
                success &= RoomLocationID.ToXml(ref root, "RoomLocationID");
                if (!success) { return success; }

                // Add tags that we do not know about to allow for backwards compatability with new features.
                foreach (XElement x in _UnknownNodes)
                {
                    root.Add(x);
                }

                rootNode.Add(root);
            }
            catch
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Generates the object from an xml representation.
        /// </summary>
        /// <param name="rootNode"> The parent for the object.</param>
        /// <param name="name"> The name tag</param>
        /// <returns> True if the element was found and the values could be set, false if one failed.</returns>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            // Attribute names are matched on their local name. Each value goes through its setter,
            // so an out-of-range gain such as 30 is clamped to 20.
            bool success = true;

            // Clear out old data
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            // disable notifications
            if (!sendNotifications) { _SendNotification = false; }

            // Check each xml attribute for data to map to object
            foreach (XAttribute a in rootNode.Attributes())
            {
                string n = a.Name.LocalName;
                switch (n)
                {
                    case "ID":
                        if (isCopy) { break; }
                        // Conversion errors are not caught in this method; a non-numeric ID
                        // propagates a FormatException to the caller.
                        this.ID = Convert.ToUInt32(a.Value);
                        break;
                    case "ChannelName":
                        if (isCopy) { break; }
                        this.ChannelName = Convert.ToString(a.Value);
                        break;
                    case "ChannelSecondaryName":
                        if (isCopy) { break; }
                        this.ChannelSecondaryName = Convert.ToString(a.Value);
                        break;
                    case "ModelID":
                        if (isCopy) { break; }
                        this.ModelID = Convert.ToUInt32(a.Value);
                        break;
                    case "Name":
                        if (isCopy) { break; }
                        this.Name = Convert.ToString(a.Value);
                        break;
                    case "Mute":
                        this.Mute = Convert.ToByte(a.Value);
                        break;
                    case "Gain":
                        // The en-US culture fixes '.' as the decimal separator, so "-6.5" parses
                        // the same whatever the machine's culture.
                        this.Gain = Convert.ToDecimal(a.Value, new System.Globalization.CultureInfo("en-US"));
                        break;
                    case "GainMax":
                        this.GainMax = Convert.ToDecimal(a.Value, new System.Globalization.CultureInfo("en-US"));
                        break;
                    case "GainMin":
                        this.GainMin = Convert.ToDecimal(a.Value, new System.Globalization.CultureInfo("en-US"));
                        break;
                    case "XmlArrayIndex":
                        // The index is converted but not stored, which keeps it out of the
                        // unknown-attribute list.
                        Convert.ToUInt32(a.Value);
                        break;
                    default:
                        // Store the tag for later, possibly an added feature we do not support yet or an ATTENTION item
                        _UnknownAttributes.Add(a);
                        break;
                }  // end switch
            }// end foreach xml attribute

            // Check each xml element for data to map to object
            foreach (XElement e in rootNode.Nodes())
            {
                string n = e.Name.LocalName;
                switch (n)
                {
                    case "RoomLocationID_LocationID":
                        // The location children are always loaded with isCopy false and
                        // notifications on, whatever flags this call received.
                        success = RoomLocationID.FromXml(e, "", false, true);
                        if (!success) { return success; }
                        break;
                    case "LocationID":
                    case "LocationID_LocationID":
                        success = LocationID.FromXml(e, "", false, true);
                        if (!success) { return success; }
                        break;
                    default:
                        // Store the tag for later, possibly an added feature we do not support yet or an ATTENTION item
                        _UnknownNodes.Add(e);
                        break;
                }
            } // end foreach xml element

            // As in SetPayloadData, one BluetoothReceive notification replaces the per-property
            // ones that were suppressed.
            if (!sendNotifications) { _SendNotification = true; OnPropertyChanged("BluetoothReceive"); }

            return success;
        }

        /// <summary>
        /// Resets the local manual nodes and attributes.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            // Also clears the unit LocationID's extra data. RoomLocationID's extras are not
            // touched.
            this._UnknownNodes.Clear();
            this._UnknownAttributes.Clear();
            this.LocationID.ClearExtraNodes();
        }

        /// <summary>
        /// Enables or disables property change notifications.
        /// </summary>
        /// <param name="send"></param>
        public virtual void SetSendNotification(bool send = true)
        {
            // Passed on to the unit LocationID so that its notifications follow the same switch.
            this._SendNotification = send;
            this._LocationID.SetSendNotification(send);
        }
        #endregion // Location Methods

        #region Utility Methods

        #region ID


        /// <summary>
        /// Determines if a uint is valid.
        /// </summary>
        /// <param name="id"> The uint to use for validity check.</param>
        /// <returns> True if it is valid, false otherwise.</returns>
        protected bool IsValidID(uint id)
        {
            // Checks the range and that the value sits on an ID_Increment step, with the maximum
            // exempt from the step rule. With a step of 1, every in-range value passes.
            bool valid = true;

            // Check min/max.
            if (id < ID_Min || id > ID_Max)
            {
                valid = false;
            }
            // Check increment.
            else if ((id % ID_Increment != 0) && (id != ID_Max))
            {
                valid = false;
            }

            return valid;
        }
        #endregion // ID Utility Methods
        #region ChannelName


        /// <summary>
        /// Determines if a string is valid.
        /// </summary>
        /// <param name="channelname"> The string to use for validity check.</param>
        /// <returns> True if it is valid, false otherwise.</returns>
        protected bool IsValidChannelName(string channelname)
        {
            // Length is counted in .NET UTF-16 characters, not encoded bytes, and null is invalid.
            bool valid = true;

            // Check min/max.
            if (channelname == null || (channelname.Length < ChannelName_Min || channelname.Length > ChannelName_Max))
            {
                valid = false;
            }

            return valid;
        }
        #endregion // ChannelName Utility Methods
        #region ChannelSecondaryName


        /// <summary>
        /// Determines if a string is valid.
        /// </summary>
        /// <param name="channelsecondaryname"> The string to use for validity check.</param>
        /// <returns> True if it is valid, false otherwise.</returns>
        protected bool IsValidChannelSecondaryName(string channelsecondaryname)
        {
            bool valid = true;

            // Check min/max.
            if (channelsecondaryname == null || (channelsecondaryname.Length < ChannelSecondaryName_Min || channelsecondaryname.Length > ChannelSecondaryName_Max))
            {
                valid = false;
            }

            return valid;
        }
        #endregion // ChannelSecondaryName Utility Methods
        #region ModelID


        /// <summary>
        /// Determines if a uint is valid.
        /// </summary>
        /// <param name="modelid"> The uint to use for validity check.</param>
        /// <returns> True if it is valid, false otherwise.</returns>
        protected bool IsValidModelID(uint modelid)
        {
            bool valid = true;

            // Check min/max.
            if (modelid < ModelID_Min || modelid > ModelID_Max)
            {
                valid = false;
            }
            // Check increment.
            else if ((modelid % ModelID_Increment != 0) && (modelid != ModelID_Max))
            {
                valid = false;
            }

            return valid;
        }
        #endregion // ModelID Utility Methods
        #region Name


        /// <summary>
        /// Determines if a string is valid.
        /// </summary>
        /// <param name="name"> The string to use for validity check.</param>
        /// <returns> True if it is valid, false otherwise.</returns>
        protected bool IsValidName(string name)
        {
            // Because Name_Min is 1, the empty string is invalid here, unlike in the channel name
            // checks.
            bool valid = true;

            // Check min/max.
            if (name == null || (name.Length < Name_Min || name.Length > Name_Max))
            {
                valid = false;
            }

            return valid;
        }
        #endregion // Name Utility Methods
        #region Mute


        /// <summary>
        /// Determines if a byte is valid.
        /// </summary>
        /// <param name="mute"> The byte to use for validity check.</param>
        /// <returns> True if it is valid, false otherwise.</returns>
        protected bool IsValidMute(byte mute)
        {
            // With a step of 1, any byte from 0 to 2 passes, and 3 and above fail.
            bool valid = true;

            // Check min/max.
            if (mute < Mute_Min || mute > Mute_Max)
            {
                valid = false;
            }
            // Check increment.
            else if ((mute % Mute_Increment != 0) && (mute != Mute_Max))
            {
                valid = false;
            }

            return valid;
        }
        #endregion // Mute Utility Methods
        #region Gain


        /// <summary>
        /// Determines if a decimal is valid.
        /// </summary>
        /// <param name="gain"> The decimal to use for validity check.</param>
        /// <returns> True if it is valid, false otherwise.</returns>
        protected bool IsValidGain(decimal gain)
        {
            // Scaling by 1000 and rounding to Int64 turns the decimal checks into whole-number
            // ones: 2.5 becomes 2500, a multiple of 500, so it is valid; 2.3 becomes 2300 with
            // remainder 300, so it is invalid. Digits past the third decimal place are rounded
            // away first, and Gain_Max itself is exempt from the step rule.
            bool valid = true;

            // Check min/max.
            if (Convert.ToInt64(gain * 1000) < Convert.ToInt64(Gain_Min * 1000) || Convert.ToInt64(gain * 1000) > Convert.ToInt64(Gain_Max * 1000))
            {
                valid = false;
            }
            // Check increment.
            else if ((Convert.ToInt64(gain * 1000) % Convert.ToInt64(Gain_Increment * 1000) != 0) && (gain != Gain_Max))
            {
                valid = false;
            }

            return valid;
        }
        #endregion // Gain Utility Methods
        #region GainMax


        /// <summary>
        /// Determines if a decimal is valid.
        /// </summary>
        /// <param name="gainmax"> The decimal to use for validity check.</param>
        /// <returns> True if it is valid, false otherwise.</returns>
        protected bool IsValidGainMax(decimal gainmax)
        {
            // Same scaled check as IsValidGain, against the GainMax bounds. For example, -64.5
            // scales to -64500, and -64500 % 500 is 0, so it passes.
            bool valid = true;

            // Check min/max.
            if (Convert.ToInt64(gainmax * 1000) < Convert.ToInt64(GainMax_Min * 1000) || Convert.ToInt64(gainmax * 1000) > Convert.ToInt64(GainMax_Max * 1000))
            {
                valid = false;
            }
            // Check increment.
            else if ((Convert.ToInt64(gainmax * 1000) % Convert.ToInt64(GainMax_Increment * 1000) != 0) && (gainmax != GainMax_Max))
            {
                valid = false;
            }

            return valid;
        }
        #endregion // GainMax Utility Methods
        #region GainMin


        /// <summary>
        /// Determines if a decimal is valid.
        /// </summary>
        /// <param name="gainmin"> The decimal to use for validity check.</param>
        /// <returns> True if it is valid, false otherwise.</returns>
        protected bool IsValidGainMin(decimal gainmin)
        {
            // Same scaled check, against the GainMin bounds. A negative off-step value such as
            // -64.3 scales to -64300, whose remainder of -300 is non-zero, so it fails.
            bool valid = true;

            // Check min/max.
            if (Convert.ToInt64(gainmin * 1000) < Convert.ToInt64(GainMin_Min * 1000) || Convert.ToInt64(gainmin * 1000) > Convert.ToInt64(GainMin_Max * 1000))
            {
                valid = false;
            }
            // Check increment.
            else if ((Convert.ToInt64(gainmin * 1000) % Convert.ToInt64(GainMin_Increment * 1000) != 0) && (gainmin != GainMin_Max))
            {
                valid = false;
            }

            return valid;
        }
        #endregion // GainMin Utility Methods
        #region LocationID


        /// <summary>
        /// Compares only the unit address, not RoomLocationID.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            return this._LocationID.Equals(other);
        }
        #endregion // LocationID Utility Methods

        /// <summary>
        /// Hook for subclasses with children. Returning null means the deeper address is not found.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            return null;
        }

        /// <summary>
        /// Child counterpart of SetLocalObject. It returns false here because this class holds no
        /// children.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            return false;
        }
        #endregion // Utility Methods

        #region Events

        /// <summary>
        /// Fires when any properties have changed.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Notification function for property changes.
        /// </summary>
        /// <param name="name"> The name of the property that changed.</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // Gated on _SendNotification as well as on there being subscribers, so even the
            // internal command sender stays quiet during a bulk load.
            if (this.PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #region Extra Methods

        public override string ToString()
        {
            // With a channel name, the label lists each unit address node as ObjectID|Type, for
            // example "Aux ( 3|7 1|1155 )". With an empty name, it falls back to the type name
            // from object.ToString.
            string label = ChannelName;
            if (label == string.Empty)
            {
                label = base.ToString();
            }
            else
            {
                label += " ( ";

                for (int i = 0; i < LocationID.IDNode.Length; i++)
                {
                    label += String.Format("{0}|{1} ", LocationID.IDNode[i].ObjectID, LocationID.IDNode[i].Type);
                }

                label += ")";
            }

            return label;
        }

        #endregion

        #region IRMeterProvider
        /// <summary>
        /// Created in ExtInitializer and updated by SetMeter. Its Level changes are re-raised as
        /// PostGainMeterLevel.
        /// </summary>
        public CMeter PostGainMeter { get; private set; }

        /// <summary>
        /// Write-only switch that registers or unregisters the post-gain meter with the meter
        /// manager, passing a new CMeter that carries the same LocationID and type rather than
        /// PostGainMeter itself. Without a CommandConsumer there is no manager and the call does
        /// nothing. It expects PostGainMeter to exist, which means ExtInitializer has run.
        /// </summary>
        public bool MetersEnable
        { set {
                if (MeterManager == null) { return; }

                CMeter[] meters = new CMeter[1];
                    meters[0] = new CMeter() { LocationID = this.PostGainMeter.LocationID, MeterType = this.PostGainMeter.MeterType };

                    if (value)
                    {
                        MeterManager.AddMeters(meters);
                    }
                    else
                    {
                        MeterManager.RemoveMeters(meters);
                    }
            }
        }
        #endregion
        #region IRAudioPresenceProvider
        /// <summary>
        /// Created in ExtInitializer. SetAudioPresence copies incoming presence values into it.
        /// </summary>
        public CAudioPresence AudioPresence { get; private set; }
        #endregion
        #region IRouteChannel
        /// <summary>
        /// Derived on each read from the consumer's MeterMgr, so it follows CommandConsumer and is
        /// null while no consumer is set.
        /// </summary>
        public IMeterManagerExt MeterManager
        {
            get
            {
                if (CommandConsumer != null)
                {
                    return CommandConsumer.MeterMgr;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// The routable type enum value for the channel
        /// </summary>
        public ERoutableType RoutableType
        {
            get {
                return ERoutableType.BluetoothRx;
            }
        }
        #endregion
        #region IRChannel

        /// <summary>
        /// Only MacroRecord and Runtime allow property changes to go out as commands.
        /// </summary>
        public EEditMode EditMode { get; set; }

        public bool CanEditRuntime { get; set; }

        /// <summary>
        /// Turned on by ExtInitializer. When false, it stops the command sender regardless of edit
        /// mode.
        /// </summary>
        public bool AllowSendingCommands { get; set; }

        /// <summary>
        /// The group name and group ID are passed into every outgoing command.
        /// </summary>
        public string GroupName { get; set; }

        public uint GroupID { get; set; }

        /// <summary>
        /// Provides send command and get meter/config routing to a host.
        /// </summary>
        public ICommandConsumer CommandConsumer
        {
            get
            {
                return _commandConsumer;
            }
            set
            {
                // The meters get the consumer's MeterMgr only when both meter objects exist.
                // Assigning null leaves their previous MeterConsumer as it was.
                _commandConsumer = value;
                if (_commandConsumer != null && PostGainMeter != null && AudioPresence != null)
                {
                    PostGainMeter.MeterConsumer = _commandConsumer.MeterMgr;
                    AudioPresence.MeterConsumer = _commandConsumer.MeterMgr;
                }
            }
        }

        /// <summary>
        /// Turns property notifications into commands. Gain, GainMin, GainMax and Mute each produce
        /// one command, and the bulk BluetoothReceive notification sends all four in the order
        /// Gain, GainMin, GainMax, Mute. Changes to the names, ID or ModelID send nothing. Because
        /// the setters notify on every assignment, setting the same gain again still sends a
        /// command.
        /// </summary>
        private void CBluetoothReceive_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (AllowSendingCommands)
            {
                if (EditMode == EEditMode.MacroRecord || EditMode == EEditMode.Runtime)
                {
                    if (CommandConsumer != null)
                    {
                        // The values are read from the sender, which is this instance, because
                        // this private handler is attached only to the object's own event.
                        CBluetoothReceive source = sender as CBluetoothReceive;
                        if (source != null)
                        {
                            IRCommand tempCmd = null;
                            switch (e.PropertyName)
                            {
                                case "Gain":
                                    tempCmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, source.LocationID, Gain_PropertyID, EDataType.Decimal, source.Gain);
                                    CommandConsumer.SendCommand(tempCmd);
                                    break;
                                case "GainMin":
                                    tempCmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, source.LocationID, GainMin_PropertyID, EDataType.Decimal, source.GainMin);
                                    CommandConsumer.SendCommand(tempCmd);
                                    break;
                                case "GainMax":
                                    tempCmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, source.LocationID, GainMax_PropertyID, EDataType.Decimal, source.GainMax);
                                    CommandConsumer.SendCommand(tempCmd);
                                    break;
                                case "Mute":
                                    // Mute is sent as an 8-bit unsigned value, while the gains are
                                    // sent as decimals.
                                    tempCmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, source.LocationID, Mute_PropertyID, EDataType.UInt_8, source.Mute);
                                    CommandConsumer.SendCommand(tempCmd);
                                    break;
                                case "BluetoothReceive":
                                    tempCmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, source.LocationID, Gain_PropertyID, EDataType.Decimal, source.Gain);
                                    CommandConsumer.SendCommand(tempCmd);
                                    tempCmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, source.LocationID, GainMin_PropertyID, EDataType.Decimal, source.GainMin);
                                    CommandConsumer.SendCommand(tempCmd);
                                    tempCmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, source.LocationID, GainMax_PropertyID, EDataType.Decimal, source.GainMax);
                                    CommandConsumer.SendCommand(tempCmd);
                                    tempCmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, source.LocationID, Mute_PropertyID, EDataType.UInt_8, source.Mute);
                                    CommandConsumer.SendCommand(tempCmd);
                                    break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// find the correct string to use as the clipboard based on rmr version
        /// </summary>
        private string ClipboardFormatString
        {
            // Built from the runtime type name and the address version; for example,
            // "Utah_CBluetoothReceive_v1" after SetLocationNodes has set version 1.
            get
            {
                return ("Utah_" + GetType().Name + "_v" + LocationID.VersionNumber.ToString());
            }
        }

        /// <summary>
        /// evaluates if channel can be copied with current clipboard data
        /// </summary>
        /// <returns></returns>
        public bool CanPasteFromClipboard()
        {
            return false;
        }

        /// <summary>
        /// put data on windows clipboard
        /// </summary>
        public void CopyToClipboard()
        {
            C1Packet.SPayload tempPayload;
            GetPayloadData(out tempPayload);
        }

        public void DefaultChannel()
        {
            // Keeps the channel name across the reset, and restoring it through the setter raises
            // its own notification. Name also survives because the reset's empty Name is rejected.
            string name = ChannelName;
            SetDefaultValues(); // default all values
            ChannelName = name; // keep existing name
        }

        public void PasteFromClipboard()
        {
        }

        public void SetAudioPresence(CAudioPresence audioPresence)
        {
            // Only the presence value is copied; the local AudioPresence object keeps its own
            // location and meter source. It requires the object that ExtInitializer created.
            AudioPresence.PresenceValue = audioPresence.PresenceValue;
        }

        public void SetGatePresence(CGatePresence gatePresence)
        {

        }

        public void SetMeter(CMeter meter)
        {
            // Meters of other types are ignored. A post-gain reading updates Level, which the
            // forwarding handler re-raises as PostGainMeterLevel.
            if (meter.MeterType == EMeterType.PostGain)
            {
                PostGainMeter.Level = meter.Level;
            }
        }
        public void Dispose()
        {
            // Detaches the three handlers attached in ExtInitializer, and so expects the meter and
            // presence objects that it created.
            PropertyChanged -= CBluetoothReceive_PropertyChanged;
            PostGainMeter.PropertyChanged -= PostGainMeter_PropertyChanged;
            AudioPresence.PropertyChanged -= AudioPresence_PropertyChanged;
        }

        #endregion
        #region IRInput

        /// <summary>
        /// gets the datatype
        /// </summary>
        public EDataType DataType
        {
            get
            {
                // Also passed to RoomObjectTree.RoomAddress when the room address is built.
                return EDataType.BluetoothReceive;
            }
        }

        /// <summary>
        /// gets and sets the payload
        /// </summary>
        public C1Packet.SPayload Payload
        {
            get
            {
                // Each read serializes the current values anew. If serialization fails, the result
                // is whatever GetPayloadData left in the payload.
                C1Packet.SPayload newPayload;
                GetPayloadData(out newPayload);
                return newPayload;
            }
            set
            {
                // Notifications stay on and isCopy is false, so every field is replaced, including
                // the identity fields. A payload of another type changes nothing.
                SetPayloadData(value);
            }
        }

        /// <summary>
        /// Gets an xml representation of the object.
        /// </summary>
        /// <returns>An xml element.</returns>
        public XElement Serialize()
        {
            // Establish root node
            XElement root = new XElement("RmRObj");
            // The ObjectType attribute is what the XElement constructor reads back to choose the
            // type to rebuild.
            root.Add(new XAttribute("RmRType", "CBluetoothReceive"));
            root.Add(new XAttribute("ObjectType", "DmsProtocol_V1.CBluetoothReceive"));

            // Serialize Class
            root.Add(SerializeHelper.ClrObjToXElementHelper(this));

            return root;
        }
        /// <summary>
        /// Forwards with notifications on.
        /// </summary>
        public bool SetPayloadData(C1Packet.SPayload payload, bool isCopy)
        {
            return SetPayloadData(payload, isCopy, true);
        }
        #endregion
        #endregion // Events

        
    }
}
