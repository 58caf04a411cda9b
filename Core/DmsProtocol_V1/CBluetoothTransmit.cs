/*
 * Models one Bluetooth transmit channel: its ID, names, model ID, mute and three gain values,
 * moved between a binary packet payload, an XML element and property reads and writes by numeric
 * ID at a location path. Each property setter clamps, validates and then raises PropertyChanged
 * while _SendNotification is on. Once the object is loaded and wired, a handler for its own
 * PropertyChanged turns gain and mute changes into commands for the command consumer during
 * runtime or macro recording. Bulk loads can hold notifications back and raise one aggregate
 * change at the end, which sends all four values. Lookups match a requested path against the
 * channel's stack or room address.
 */
using PelreTix;
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Xml.Linq;
using System.ComponentModel;
using System.Text;
using System.Globalization;

namespace DmsProtocol_V1
{
    /// <summary>
    /// Carries a display name and a type-map attribute naming this class. Values live in one
    /// private struct and are exposed through validating properties; the channel, output, routing
    /// and settings interfaces are implemented on top of them.
    /// </summary>
    [DisplayName("Bluetooth Transmit")]
    [RmrTypeMap(typeof(CBluetoothTransmit))]
    public class CBluetoothTransmit : IRRoomRObj, IRChannel, IROutput, INotifyPropertyChanged, IWPropertyChannel, IRRoutableChannel, IRBaseObj, IDisposable, IHaveRBluetoothDevSettings
    {
        /// <summary>
        /// Backing store for every value that goes on the wire. It is declared sequential with
        /// one-byte packing, but nothing here marshals it: GetPayloadData and SetPayloadData lay
        /// its fields out by hand in a fixed order, and Equals and IsValid read the fields directly
        /// without going through the setters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SBluetoothTransmit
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

        /// <summary>
        /// The only instance of the struct. Properties write to it only after clamping and
        /// validation; serialization reads it directly.
        /// </summary>
        private SBluetoothTransmit _BluetoothTransmit;
        /// <summary>
        /// Backing field of CommandConsumer. That property's setter also passes the consumer's
        /// meter manager to both meters.
        /// </summary>
        private ICommandConsumer _commandConsumer;

        /// <summary>
        /// Stack address: the path of ID nodes that places this channel on its unit. SetValues and
        /// SetLocationNodes replace or rebuild it, and both the payload and the XML carry it.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// XML child elements and attributes that FromXml did not recognise. ToXml writes them
        /// back, so loading and then saving keeps data that this class does not model.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// Gate checked by OnPropertyChanged. Bulk loads clear it so that each field assignment
        /// stays silent, then set it again and raise one aggregate change.
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// Strings start as String.Empty before SetDefaultValues runs. The string setters compare
        /// against the current value, and Name's default fails validation, so Name stays at this
        /// starting value.
        /// </summary>
        public CBluetoothTransmit()
        {
            _BluetoothTransmit.ChannelName = String.Empty;
            _BluetoothTransmit.ChannelSecondaryName = String.Empty;
            _BluetoothTransmit.Name = String.Empty;

            SetDefaultValues();
        }

        /// <summary>
        /// Copy constructor. Values and both addresses are copied through the validating setters,
        /// and the command handler is attached only afterwards, so the copy sends no commands for
        /// its own starting values.
        /// </summary>
        public CBluetoothTransmit(CBluetoothTransmit bluetoothtransmit)
            : this()
        {
            SetValues(bluetoothtransmit);
            ExtInitializer();
        }

        /// <summary>
        /// Loads from an already parsed payload with isCopy false, so ID, names, ModelID and
        /// LocationID are taken as well. A payload of another type is turned down by
        /// SetPayloadData, and the defaults remain.
        /// </summary>
        public CBluetoothTransmit(C1Packet.SPayload payload)
            : this()
        {
            SetPayloadData(payload);
            ExtInitializer();
        }

        /// <summary>
        /// Parses the raw bytes into one payload starting at offset zero, then loads it the same
        /// way as the payload constructor.
        /// </summary>
        public CBluetoothTransmit(byte[] data)
            : this()
        {
            uint index = 0;
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data,ref index);
            SetPayloadData(payload);
            ExtInitializer();
        }

        ~CBluetoothTransmit()
        {
        }

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// Setter pattern shared by the numeric properties: clamp into the static Min..Max range,
        /// validate, store. ID_Increment is 1 and the range is the whole uint range, so every ID
        /// passes. PropertyChanged fires on each set while _SendNotification is on, even when the
        /// value is unchanged or rejected.
        /// </summary>
        public uint ID
        {
            get
            {
                return _BluetoothTransmit.ID;
            }
            set
            {
                if (value != _BluetoothTransmit.ID)
                {
                    uint tmpValue = value;

                    if (tmpValue > ID_Max)
                    {
                        tmpValue = ID_Max;
                    }
                    if (tmpValue < ID_Min)
                    {
                        tmpValue = ID_Min;
                    }
                    if (IsValidID(tmpValue))
                    {
                        _BluetoothTransmit.ID = tmpValue;
                    }
                }

                if( _SendNotification )
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// A value that fails IsValidChannelName (null, or longer than 64 characters) is not
        /// truncated: the field keeps its old value, but the notification still fires. Example:
        /// assigning a 65-character string leaves ChannelName as it was.
        /// </summary>
        public string ChannelName
        {
            get
            {
                return _BluetoothTransmit.ChannelName;
            }
            set
            {
                if (value != _BluetoothTransmit.ChannelName)
                {
                    string tmpValue = value;

                    if (IsValidChannelName(tmpValue))
                    {
                        _BluetoothTransmit.ChannelName = tmpValue;
                    }
                }

                if( _SendNotification )
                {
                    OnPropertyChanged("ChannelName");
                }
            }
        }

        /// <summary>
        /// Same rule as ChannelName, with its own 0..64 character limits.
        /// </summary>
        public string ChannelSecondaryName
        {
            get
            {
                return _BluetoothTransmit.ChannelSecondaryName;
            }
            set
            {
                if (value != _BluetoothTransmit.ChannelSecondaryName)
                {
                    string tmpValue = value;

                    if (IsValidChannelSecondaryName(tmpValue))
                    {
                        _BluetoothTransmit.ChannelSecondaryName = tmpValue;
                    }
                }

                if( _SendNotification )
                {
                    OnPropertyChanged("ChannelSecondaryName");
                }
            }
        }

        /// <summary>
        /// Clamped into 0..4000000000 before validation. Example: 4000000005 is stored as
        /// 4000000000.
        /// </summary>
        public uint ModelID
        {
            get
            {
                return _BluetoothTransmit.ModelID;
            }
            set
            {
                if (value != _BluetoothTransmit.ModelID)
                {
                    uint tmpValue = value;

                    if (tmpValue > ModelID_Max)
                    {
                        tmpValue = ModelID_Max;
                    }
                    if (tmpValue < ModelID_Min)
                    {
                        tmpValue = ModelID_Min;
                    }
                    if (IsValidModelID(tmpValue))
                    {
                        _BluetoothTransmit.ModelID = tmpValue;
                    }
                }

                if( _SendNotification )
                {
                    OnPropertyChanged("ModelID");
                }
            }
        }

        /// <summary>
        /// Name needs 1 to 64 characters, so assigning an empty string or null is ignored, yet the
        /// notification still fires.
        /// </summary>
        public string Name
        {
            get
            {
                return _BluetoothTransmit.Name;
            }
            set
            {
                if (value != _BluetoothTransmit.Name)
                {
                    string tmpValue = value;

                    if (IsValidName(tmpValue))
                    {
                        _BluetoothTransmit.Name = tmpValue;
                    }
                }

                if( _SendNotification )
                {
                    OnPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// Mute takes 0 or 1 as a value and 2 as a toggle command. The attributes mark it as an
        /// on/off value that commands may toggle.
        /// </summary>
        [DisplayName("Mute")]
        [DisplayType(typeof(EOnOff))]
        [CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Toggleable)]
        public byte Mute
        {
            get
            {
                return _BluetoothTransmit.Mute;
            }
            set
            {
                if (value != _BluetoothTransmit.Mute)
                {
                    if (IsValidMute(value))
                    {
                        // 2 is never stored; it flips the current state. Example: stored 0 and set
                        // 2 gives 1; stored 1 and set 2 gives 0; setting 2 twice returns to the
                        // start. Values above 2 fail IsValidMute, so the field only ever holds 0
                        // or 1.
                        if (value == 2)
                        {
                            if (_BluetoothTransmit.Mute == 0)
                            {
                                _BluetoothTransmit.Mute++;
                            }
                            else
                            {
                                _BluetoothTransmit.Mute--;
                            }
                        }
                        else
                        {
                            _BluetoothTransmit.Mute = value;
                        }
                    }
                }

                if( _SendNotification )
                {
                    OnPropertyChanged("Mute");
                }
            }
        }

        /// <summary>
        /// Clamped into -65..20, then checked against the 0.5 step in IsValidGain. Examples: 25
        /// becomes 20 and is stored; -3.5 is stored as given; 3.25 fails the step check and Gain
        /// keeps its old value.
        /// </summary>
        [DisplayName("Gain")]
        public decimal Gain
        {
            get
            {
                return _BluetoothTransmit.Gain;
            }
            set
            {
                if (value != _BluetoothTransmit.Gain)
                {
                    decimal tmpValue = value;

                    if (tmpValue > Gain_Max)
                    {
                        tmpValue = Gain_Max;
                    }
                    if (tmpValue < Gain_Min)
                    {
                        tmpValue = Gain_Min;
                    }
                    if (IsValidGain(tmpValue))
                    {
                        _BluetoothTransmit.Gain = tmpValue;
                    }
                }

                if( _SendNotification )
                {
                    OnPropertyChanged("Gain");
                }
            }
        }

        /// <summary>
        /// Same -65..20 clamp and 0.5 step rules as Gain.
        /// </summary>
        [DisplayName("GainMax")]
        public decimal GainMax
        {
            get
            {
                return _BluetoothTransmit.GainMax;
            }
            set
            {
                if (value != _BluetoothTransmit.GainMax)
                {
                    decimal tmpValue = value;

                    if (tmpValue > GainMax_Max)
                    {
                        tmpValue = GainMax_Max;
                    }
                    if (tmpValue < GainMax_Min)
                    {
                        tmpValue = GainMax_Min;
                    }
                    if (IsValidGainMax(tmpValue))
                    {
                        _BluetoothTransmit.GainMax = tmpValue;
                    }
                }

                if( _SendNotification )
                {
                    OnPropertyChanged("GainMax");
                }
            }
        }

        [DisplayName("GainMin")]
        public decimal GainMin
        {
            get
            {
                return _BluetoothTransmit.GainMin;
            }
            set
            {
                if (value != _BluetoothTransmit.GainMin)
                {
                    decimal tmpValue = value;

                    if (tmpValue > GainMin_Max)
                    {
                        tmpValue = GainMin_Max;
                    }
                    if (tmpValue < GainMin_Min)
                    {
                        tmpValue = GainMin_Min;
                    }
                    if (IsValidGainMin(tmpValue))
                    {
                        _BluetoothTransmit.GainMin = tmpValue;
                    }
                }

                if( _SendNotification )
                {
                    OnPropertyChanged("GainMin");
                }
            }
        }

        private CLocationID _RoomLocationID = new CLocationID();
        /// <summary>
        /// The channel's address in the configuration it is placed in (below the configuration's
        /// room address), apart from its LocationID, its address on its unit. The stack address is the LocationID.
        /// </summary>
        public CLocationID RoomLocationID { get { return _RoomLocationID; } set { _RoomLocationID = value ?? new CLocationID(); } }
        /// <summary>
        /// Another name for LocationID: reads and writes reach the same object, not a copy.
        /// </summary>
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        public CLocationID LocationID
        {
            get
            {
                return _LocationID;
            }
            set
            {
                _LocationID = value;
            }
        }

        /// <summary>
        /// Each property has a block of static members: range, default, step, precision, read-only
        /// flag, array count, description and a numeric PropertyID. The PropertyID values are the
        /// keys that GetValue, SetValue and the command handler use, and their switch cases repeat
        /// the numbers as literals, so a change here must be made there too.
        /// </summary>
        public static uint ID_Max                   { get { return uint.MaxValue; } }                           //Used for manipulating the property.
        public static uint ID_Min                   { get { return 0; } }                                       //Used for manipulating the property.
        public static uint ID_Default               { get { return 0; } }                                       //Not used other than resereved.
        public static uint ID_Increment             { get { return 1; } }                                       //Used for manipulating the property.
        public static byte ID_Precision             { get { return 1; } }                                       //Used for manipulating the property.
        public static bool ID_ReadOnly              { get { return false; } }                                   //Used for manipulating the property.
        public static uint ID_ArrayCount            { get { return 0; } }                                       //Used to determine if a property is an array and its size.
        public static string ID_Description         { get { return "ID is a value that will uniquely identify an object."; } }      //Description of property.
        public static uint ID_PropertyID            { get { return 154; } }

        public static uint ChannelName_Max          { get { return (64); } }                                    //Used for manipulating the property. This is characters and C1Packet.PayloadMax is bytes but they are equal currently.
        public static uint ChannelName_Min          { get { return 0; } }                                        //Used for manipulating the property. This is characters and C1Packet.PayloadMin is bytes but they are equal currently.
        public static string ChannelName_Default    { get { return "0"; } }                                     //Not used other than resereved.
        public static uint ChannelName_Increment    { get { return 0; } }                                       //Used for manipulating the property.
        public static byte ChannelName_Precision    { get { return 1; } }                                       //Used for manipulating the property.
        public static bool ChannelName_ReadOnly     { get { return false; } }                                   //Used for manipulating the property.
        public static uint ChannelName_ArrayCount   { get { return 0; } }                                       //Used to determine if a property is an array and its size.
        public static string ChannelName_Description { get { return "Channel name property with max len 64"; } } //Description of property.
        public static uint ChannelName_PropertyID   { get { return 195; } }

        public static uint ChannelSecondaryName_Max { get { return (64); } }                                        //Used for manipulating the property. This is characters and C1Packet.PayloadMax is bytes but they are equal currently.
        public static uint ChannelSecondaryName_Min { get { return 0; } }                                           //Used for manipulating the property. This is characters and C1Packet.PayloadMin is bytes but they are equal currently.
        public static string ChannelSecondaryName_Default { get { return "0"; } }                                   //Not used other than resereved.
        public static uint ChannelSecondaryName_Increment { get { return 0; } }                                     //Used for manipulating the property.
        public static byte ChannelSecondaryName_Precision { get { return 1; } }                                     //Used for manipulating the property.
        public static bool ChannelSecondaryName_ReadOnly { get { return false; } }                                  //Used for manipulating the property.
        public static uint ChannelSecondaryName_ArrayCount { get { return 0; } }                                    //Used to determine if a property is an array and its size.
        public static string ChannelSecondaryName_Description { get { return "Secondary name of a channel"; } }     //Description of property.
        public static uint ChannelSecondaryName_PropertyID { get { return 196; } }

        /// <summary>
        /// IsValidModelID repeats this bound as a literal, so the two must change together.
        /// </summary>
        public static uint ModelID_Max              { get { return 4000000000; } }                               //Used for manipulating the property.
        public static uint ModelID_Min              { get { return 0; } }                                       //Used for manipulating the property.
        public static uint ModelID_Default          { get { return 0; } }                                       //Not used other than resereved.
        public static uint ModelID_Increment        { get { return 1; } }                                       //Used for manipulating the property.
        public static byte ModelID_Precision        { get { return 1; } }                                       //Used for manipulating the property.
        public static bool ModelID_ReadOnly         { get { return false; } }                                   //Used for manipulating the property.
        public static uint ModelID_ArrayCount       { get { return 0; } }                                       //Used to determine if a property is an array and its size.
        public static string ModelID_Description    { get { return "ID of the parent object (logical component for example)"; } } //Description of property.
        public static uint ModelID_PropertyID       { get { return 232; } }

        public static uint Name_Max                 { get { return (64); } }                                    //Used for manipulating the property. This is characters and C1Packet.PayloadMax is bytes but they are equal currently.
        public static uint Name_Min                 { get { return 1; } }                                       //Used for manipulating the property. This is characters and C1Packet.PayloadMin is bytes but they are equal currently.
        public static string Name_Default           { get { return "0"; } }                                     //Not used other than resereved.
        public static uint Name_Increment           { get { return 1; } }                                       //Used for manipulating the property.
        public static byte Name_Precision           { get { return 1; } }                                       //Used for manipulating the property.
        public static bool Name_ReadOnly            { get { return false; } }                                   //Used for manipulating the property.
        public static uint Name_ArrayCount          { get { return 0; } }                                       //Used to determine if a property is an array and its size.
        public static string Name_Description       { get { return "Name is the user defined name that will be given to an object."; } }    //Description of property.
        public static uint Name_PropertyID          { get { return 66280; } }

        public static byte Mute_Max                 { get { return 2; } }                                       //Used for manipulating the property.
        public static byte Mute_Min                 { get { return 0; } }                                       //Used for manipulating the property.
        public static byte Mute_Default             { get { return 0; } }                                       //Not used other than resereved.
        public static byte Mute_Increment           { get { return 1; } }                                       //Used for manipulating the property.
        public static byte Mute_Precision           { get { return 1; } }                                       //Used for manipulating the property.
        public static bool Mute_ReadOnly            { get { return false; } }                                   //Used for manipulating the property.
        public static uint Mute_ArrayCount          { get { return 0; } }                                       //Used to determine if a property is an array and its size.
        public static string Mute_Description       { get { return "Mute is used to halt the audio flow within the object. 0 = off, 1 = on, 2 = toggle (used in commands only)."; } } //Description of property.
        public static uint Mute_PropertyID          { get { return 66281; } }

        /// <summary>
        /// IsValidGain, IsValidGainMax and IsValidGainMin hard-code the range as -65000..20000
        /// thousandths and the step as 500 thousandths, matching the -65, 20 and 0.5 given here.
        /// Editing only these statics changes the clamping in the setters but not the validation.
        /// </summary>
        public static decimal Gain_Max              { get { return 20.000M; } }                                 //Used for manipulating the property.
        public static decimal Gain_Min              { get { return -65.000M; } }                                //Used for manipulating the property.
        public static decimal Gain_Default          { get { return 0.000M; } }                                  //Not used other than resereved.
        public static decimal Gain_Increment        { get { return .500M; } }                                   //Used for manipulating the property.
        public static byte Gain_Precision           { get { return 2; } }                                       //Used for manipulating the property.
        public static bool Gain_ReadOnly            { get { return false; } }                                   //Used for manipulating the property.
        public static uint Gain_ArrayCount          { get { return 0; } }                                       //Used to determine if a property is an array and its size.
        public static string Gain_Description       { get { return "GainMax will limit the maximum level of gain within the object to a new value. The value of this property cannot be lower than the minimum gain level or the value of GainMin."; } } //Description of property.
        public static uint Gain_PropertyID          { get { return 66282; } }

        public static decimal GainMax_Max           { get { return 20.000M; } }                                 //Used for manipulating the property.
        public static decimal GainMax_Min           { get { return -65.000M; } }                                //Used for manipulating the property.
        public static decimal GainMax_Default       { get { return 20.000M; } }                                 //Not used other than resereved.
        public static decimal GainMax_Increment     { get { return .500M; } }                                   //Used for manipulating the property.
        public static byte GainMax_Precision        { get { return 2; } }                                       //Used for manipulating the property.
        public static bool GainMax_ReadOnly         { get { return false; } }                                   //Used for manipulating the property.
        public static uint GainMax_ArrayCount       { get { return 0; } }                                       //Used to determine if a property is an array and its size.
        public static string GainMax_Description    { get { return "GainMax will limit the maximum level of gain within the object to a new value. The value of this property cannot be lower than the minimum gain level or the value of GainMin."; } } //Description of property.
        public static uint GainMax_PropertyID       { get { return 66283; } }

        public static decimal GainMin_Max           { get { return 20.000M; } }                                 //Used for manipulating the property.
        public static decimal GainMin_Min           { get { return -65.000M; } }                                //Used for manipulating the property.
        public static decimal GainMin_Default       { get { return -65.000M; } }                                //Not used other than resereved.
        public static decimal GainMin_Increment     { get { return .500M; } }                                   //Used for manipulating the property.
        public static byte GainMin_Precision        { get { return 2; } }                                       //Used for manipulating the property.
        public static bool GainMin_ReadOnly         { get { return false; } }                                   //Used for manipulating the property.
        public static uint GainMin_ArrayCount       { get { return 0; } }                                       //Used to determine if a property is an array and its size.
        public static string GainMin_Description    { get { return "GainMin will limit the minimum level of gain within the object to a new value. The value of this property cannot be higher than the maximum gain level or the value of GainMax."; } } //Description of property.
        public static uint GainMin_PropertyID       { get { return 66284; } }

        /// <summary>
        /// Resets through the setters, so each assignment is clamped and validated and may raise a
        /// notification. Once ExtInitializer has run, the gain and mute resets also send commands.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = 0;
            ChannelName = "";
            ChannelSecondaryName = "";
            ModelID = 0;
            // An empty Name fails IsValidName (minimum length 1), so this assignment leaves Name
            // as it is.
            Name = "";
            Mute = 0;
            Gain = 0.000M;
            GainMax = 20.000M;
            GainMin = -65.000M;

            // The stack address is reset in place; RoomLocationID keeps its value.
            LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Copies field by field through the setters, so the source's values are validated again
        /// here. Both addresses are copied into new CLocationID objects, so later edits to the
        /// source's addresses do not reach this object. Each property raises its notification and,
        /// once wired, its command.
        /// </summary>
        public void SetValues(CBluetoothTransmit bluetoothtransmit)
        {
            ID = bluetoothtransmit.ID;
            ChannelName = bluetoothtransmit.ChannelName;
            ChannelSecondaryName = bluetoothtransmit.ChannelSecondaryName;
            ModelID = bluetoothtransmit.ModelID;
            Name = bluetoothtransmit.Name;
            Mute = bluetoothtransmit.Mute;
            Gain = bluetoothtransmit.Gain;
            GainMax = bluetoothtransmit.GainMax;
            GainMin = bluetoothtransmit.GainMin;

            LocationID = new CLocationID(bluetoothtransmit.LocationID);
            RoomLocationID = new CLocationID(bluetoothtransmit.RoomLocationID);
        }

        /// <summary>
        /// Value equality over the nine struct fields plus LocationID. RoomLocationID, group, edit
        /// mode, meters and preserved XML are not compared.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CBluetoothTransmit &&
                (this._BluetoothTransmit.ID == ((CBluetoothTransmit)other)._BluetoothTransmit.ID) &&
            (this._BluetoothTransmit.ChannelName == ((CBluetoothTransmit)other)._BluetoothTransmit.ChannelName) &&
            (this._BluetoothTransmit.ChannelSecondaryName == ((CBluetoothTransmit)other)._BluetoothTransmit.ChannelSecondaryName) &&
            (this._BluetoothTransmit.ModelID == ((CBluetoothTransmit)other)._BluetoothTransmit.ModelID) &&
            (this._BluetoothTransmit.Name == ((CBluetoothTransmit)other)._BluetoothTransmit.Name) &&
            (this._BluetoothTransmit.Mute == ((CBluetoothTransmit)other)._BluetoothTransmit.Mute) &&
            (this._BluetoothTransmit.Gain == ((CBluetoothTransmit)other)._BluetoothTransmit.Gain) &&
            (this._BluetoothTransmit.GainMax == ((CBluetoothTransmit)other)._BluetoothTransmit.GainMax) &&
            (this._BluetoothTransmit.GainMin == ((CBluetoothTransmit)other)._BluetoothTransmit.GainMin) &&
    this._LocationID.Equals(((CBluetoothTransmit)other)._LocationID);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Returns true only when every field passes its check, because the checks are joined
        /// with AND.
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidID(_BluetoothTransmit.ID) &&
                IsValidChannelName(_BluetoothTransmit.ChannelName) &&
                IsValidChannelSecondaryName(_BluetoothTransmit.ChannelSecondaryName) &&
                IsValidModelID(_BluetoothTransmit.ModelID) &&
                IsValidName(_BluetoothTransmit.Name) &&
                IsValidMute(_BluetoothTransmit.Mute) &&
                IsValidGain(_BluetoothTransmit.Gain) &&
                IsValidGainMax(_BluetoothTransmit.GainMax) &&
                IsValidGainMin(_BluetoothTransmit.GainMin));
        }

        /// <summary>
        /// Serializes into a payload of type BluetoothTransmit. Field order: ID (4 bytes),
        /// ChannelName payload, ChannelSecondaryName payload, ModelID (4 bytes), Name payload, Mute
        /// (1 byte), three 16-byte gain slots, then the LocationID payload. SetPayloadData reads
        /// the same order, so both must change together. Any exception gives false, and the payload
        /// may then be only partly filled.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool status = true;
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.BluetoothTransmit, 10);

            try
            {
                C1Packet.SPayload channelnamepayload = C1Packet.CreateStringPayload(_BluetoothTransmit.ChannelName);
                C1Packet.SPayload channelsecondarynamepayload = C1Packet.CreateStringPayload(_BluetoothTransmit.ChannelSecondaryName);
                C1Packet.SPayload namepayload = C1Packet.CreateStringPayload(_BluetoothTransmit.Name);
                C1Packet.SPayload locidpayload;
                uint offset = 0;

                _LocationID.GetPayloadData(out locidpayload);
                // The size is worked out before allocating. The fixed parts add up to 4 + 4 + 1 +
                // 16 + 16 + 16 = 57 bytes, plus the four nested payload lengths. Example: nested
                // lengths of 10, 8, 12 and 20 give 107 bytes.
                uint totalsize = 0 + 4 + channelnamepayload.Header.PayloadLength + channelsecondarynamepayload.Header.PayloadLength + 4 + namepayload.Header.PayloadLength + 1 + 16 + 16 + 16 + locidpayload.Header.PayloadLength;
                payload.Payload = new byte[totalsize];

                // BitConverter writes in the machine's byte order. The reader also uses
                // BitConverter, so both sides must use the same order.
                BitConverter.GetBytes(_BluetoothTransmit.ID).CopyTo(payload.Payload, offset); offset += 4;
            
                C1Packet.PayloadToByteArray(channelnamepayload).CopyTo(payload.Payload, offset); offset += channelnamepayload.Header.PayloadLength; 
            
                C1Packet.PayloadToByteArray(channelsecondarynamepayload).CopyTo(payload.Payload, offset); offset += channelsecondarynamepayload.Header.PayloadLength; 
            
                BitConverter.GetBytes(_BluetoothTransmit.ModelID).CopyTo(payload.Payload, offset); offset += 4;
            
                C1Packet.PayloadToByteArray(namepayload).CopyTo(payload.Payload, offset); offset += namepayload.Header.PayloadLength;
            
                payload.Payload[offset++] = _BluetoothTransmit.Mute;

                // Each gain is turned into a 4-byte float and written at the start of its 16-byte
                // slot. The other 12 bytes stay zero from the array allocation, and offset still
                // moves by 16 to keep the layout SetPayloadData expects. Values on the 0.5 step
                // are exact in float.
                BitConverter.GetBytes((float)_BluetoothTransmit.Gain).CopyTo(payload.Payload, offset); offset += 16;

                BitConverter.GetBytes((float)_BluetoothTransmit.GainMax).CopyTo(payload.Payload, offset); offset += 16;

                BitConverter.GetBytes((float)_BluetoothTransmit.GainMin).CopyTo(payload.Payload, offset); offset += 16;
            
                C1Packet.PayloadToByteArray(locidpayload).CopyTo(payload.Payload, offset); offset += locidpayload.Header.PayloadLength;
            
                // The header length is computed only after the buffer is complete.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                status = false;
            }

            return status;
        }

        /// <summary>
        /// Reads a payload in the order GetPayloadData writes it; a payload of another type returns
        /// false and changes nothing. With isCopy true, ID, the three names, ModelID and LocationID
        /// are skipped, but their bytes are still stepped over so that Mute and the gains are read
        /// at the right offsets. With sendNotifications false, the setters stay silent until the
        /// end.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool status = true;

            if (payload.Header.PayloadType == (ushort)Constants.EDataType.BluetoothTransmit)
            {
                try
                {
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    uint offset = 0;
                    if (!isCopy)
                    {
                        // Fields go through the setters, so out-of-range wire values are clamped
                        // or rejected just as values from any other caller are.
                        ID = BitConverter.ToUInt32(payload.Payload, (int)offset);
                    }
                    offset += 4;

                    // offset is passed by ref so that the nested read can advance it before the
                    // next field is read.
                    C1Packet.SPayload channelnamepayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    // Strings are decoded as UTF-8 from the nested payload's bytes.
                    if (!isCopy) { ChannelName = Encoding.UTF8.GetString(channelnamepayload.Payload); }

                    C1Packet.SPayload channelsecondarynamepayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    if (!isCopy) { ChannelSecondaryName = Encoding.UTF8.GetString(channelsecondarynamepayload.Payload); }

                    if (!isCopy)
                    {
                        ModelID = BitConverter.ToUInt32(payload.Payload, (int)offset);
                    }
                    offset += 4;

                    C1Packet.SPayload namepayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    if (!isCopy) { Name = Encoding.UTF8.GetString(namepayload.Payload); }

                    // Mute comes from one byte; a 2 on the wire toggles the current state rather
                    // than being stored, as the Mute setter handles it.
                    Mute = payload.Payload[(int)offset++];

                    // Reads the float from the first four bytes of the 16-byte slot and converts
                    // it to decimal; the Gain setter then clamps it and checks the step.
                    Gain =(decimal)BitConverter.ToSingle(payload.Payload, (int)offset); offset += 16;

                    GainMax =(decimal)BitConverter.ToSingle(payload.Payload, (int)offset); offset += 16;

                    GainMin =(decimal)BitConverter.ToSingle(payload.Payload, (int)offset); offset += 16;

                    C1Packet.SPayload locidpayload = C1Packet.ByteArrayToPayload(payload.Payload, ref offset);
                    // The stack address loads in place and receives the same flags.
                    if (!isCopy) { LocationID.SetPayloadData(locidpayload, isCopy, sendNotifications); }

                    // Notifications were held back while the fields were assigned, so one
                    // aggregate "BluetoothTransmit" change is raised here. The handler for that
                    // name sends all four gain and mute commands at once. If an exception is
                    // caught below, the flag is restored there.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("BluetoothTransmit");
                    }
                }
                catch
                {
                    // Any exception while reading, such as a short buffer, returns false. Fields
                    // assigned before the failure keep their new values.
                    status = false;
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                    }
                }
            }
            else
            {
                status = false;
            }

            return status;
        }

        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>Gives the channel its room address below the configuration's nodes.</summary>
        public void SetRoomLocationNodes(CIDNode[] nodes, bool addNode = true) { if (addNode) { RoomLocationID = RoomObjectTree.RoomAddress(nodes, DataType, ID); } }
        /// <summary>
        /// Builds the stack address by appending a node for this channel, with its current ID and
        /// type 1156, after the parent's nodes. Example: parent nodes [P1, P2] give [P1, P2, this].
        /// TotalSize is taken from the serialized LocationID, so it must be set after IDNode. ID
        /// must be set beforehand, since the node copies it. With addNode false nothing changes.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode node = new CIDNode();
                node.ObjectID = ID;
                node.Type = 1156;

                CIDNode[] combinedids = new CIDNode[nodes.Length + 1];

                for (int i = 0; i < nodes.Length; i++)
                {
                    combinedids[i] = nodes[i];
                }
                combinedids[combinedids.Length - 1] = node;

                LocationID.VersionNumber = 1;
                LocationID.IDNode = combinedids;
                C1Packet.SPayload payload;
                LocationID.GetPayloadData(out payload);
                LocationID.TotalSize = payload.Header.PayloadLength;
            }
        }

        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Resolves a location to an object. Examples with a stack address of [A, B, C]: a request
        /// for [A, B, C] returns this; [A, B, C, D] goes to GetLocalObjectFromChild, which gives
        /// null here; [A, B] or [A, X, C] gives null. An empty stack address is a prefix of any
        /// request.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            // Its room address names this channel too.
            if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { return this; }
            object localitem = null;
            CLocationID locid = LocationID;
            bool lastidmatched = true;

            //If the object has less ids then its not what we are looking for.
            if (locid.IDNode.Length <= locationid.IDNode.Length)
            {
                for (UInt16 i = 0; i < locid.IDNode.Length; i++)
                {
                    if (!(locid.IDNode[i].Equals(locationid.IDNode[i])))
                    {
                        lastidmatched = false;
                        break;
                    }
                }

                //If the ids matched upto the last 2 ids and if there are more ids in the list that we were given then pass it onto the child.
                if (lastidmatched)
                {
                    if (locationid.IDNode.Length > locid.IDNode.Length)
                    {
                        localitem = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        localitem = this;
                    }

                }
            }

            return localitem;
        }

        /// <summary>
        /// Matches like GetLocalObject but writes. A room-address match is rewritten to the stack
        /// address so that the prefix test below accepts it. On an exact match, only another
        /// CBluetoothTransmit is accepted; it is copied in with SetValues, addresses included. Any
        /// other object gives false.
        /// </summary>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { locationid = LocationID; }
            bool status = false;
            CLocationID locid = LocationID;
            bool lastidmatched = true;

            //If the object has less ids then its not what we are looking for.
            if (locid.IDNode.Length <= locationid.IDNode.Length)
            {
                for (UInt16 i = 0; i < locid.IDNode.Length; i++)
                {
                    if (!(locid.IDNode[i].Equals(locationid.IDNode[i])))
                    {
                        lastidmatched = false;
                        break;
                    }
                }

                //If the ids matched upto the last 2 ids and if there are more ids in the list that we were given then pass it onto the child.
                if (lastidmatched)
                {
                    if (locationid.IDNode.Length > locid.IDNode.Length)
                    {
                        status = SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {
                        if (obj is CBluetoothTransmit)
                        {
                            SetValues((CBluetoothTransmit)obj);
                            status = true;
                        }
                    }
                }
            }

            return status;
        }

        /// <summary>
        /// Reads one property by numeric ID at a location. When the location resolves to this
        /// channel, the value comes from this object's properties, and an unknown ID gives null.
        /// Any other resolved object, which only derived types can return through a child lookup,
        /// is asked through dynamic dispatch. An unresolved location gives null.
        /// </summary>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object thevalue = null;
            dynamic localitem = GetLocalObject(locationid);

            if (localitem is CBluetoothTransmit)
            {
                switch (propertyid)
                {
                    case 154: { thevalue = ID; break; }
                    case 195: { thevalue = ChannelName; break; }
                    case 196: { thevalue = ChannelSecondaryName; break; }
                    case 232: { thevalue = ModelID; break; }
                    case 0:    // Name ID of the other objects, read by the translator to name a route's end
                    case 66280: { thevalue = Name; break; }
                    // Mute and gain are also read under 197 and 2, the IDs the channel strip sends.
                    case 197:
                    case 66281: { thevalue = Mute; break; }
                    case 2:
                    case 66282: { thevalue = Gain; break; }
                    case 66283: { thevalue = GainMax; break; }
                    case 66284: { thevalue = GainMin; break; }
                }
            }
            else if (localitem != null)
            {
                thevalue = localitem.GetValue(locationid, propertyid);
            }

            return thevalue;
        }

        /// <summary>
        /// The room-address forms share SetValue and GetValue, because GetLocalObject already
        /// matches the room address.
        /// </summary>
        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// Writes one property through its setter after a Convert call; a failed conversion throws
        /// to the caller. The result is true whenever the location resolves to this channel, even
        /// when the ID matches no case or the setter rejected the value, so true does not prove
        /// that the value was stored.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool status = false;
            dynamic localitem = GetLocalObject(locationid);

            if (localitem is CBluetoothTransmit)
            {
                switch (propertyid)
                {
                    case 154: { ID = Convert.ToUInt32(value); break; }
                    case 195: { ChannelName = Convert.ToString(value); break; }
                    case 196: { ChannelSecondaryName = Convert.ToString(value); break; }
                    case 232: { ModelID = Convert.ToUInt32(value); break; }
                    case 0:    // Name ID of the other objects, as GetValue answers it
                    case 66280: { Name = Convert.ToString(value); break; }
                    // Mute and gain are also set under 197 and 2, the IDs the channel strip sends.
                    case 197:
                    case 66281: { Mute = Convert.ToByte(value); break; }
                    case 2:
                    case 66282: { Gain = Convert.ToDecimal(value); break; }
                    case 66283: { GainMax = Convert.ToDecimal(value); break; }
                    case 66284: { GainMin = Convert.ToDecimal(value); break; }
                }
                status = true;
            }
            else if (localitem != null)
            {
                status = localitem.SetValue(locationid, propertyid, value);
            }

            return status;
        }

        /// <summary>
        /// Appends one element for this channel to rootNode. It is named BluetoothTransmit, or name
        /// + "_BluetoothTransmit" when a name is given, and carries index as XmlArrayIndex. Values
        /// become attributes; XAttribute writes decimals in invariant form, which the en-US parsing
        /// in FromXml reads back.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool status = true;
            try
            {
                XElement bluetoothtransmitNode = new XElement(name == "" ? "BluetoothTransmit" : name + "_BluetoothTransmit");
                bluetoothtransmitNode.SetAttributeValue("XmlArrayIndex", index);


                bluetoothtransmitNode.SetAttributeValue("ID", _BluetoothTransmit.ID);

                bluetoothtransmitNode.SetAttributeValue("ChannelName", _BluetoothTransmit.ChannelName);

                bluetoothtransmitNode.SetAttributeValue("ChannelSecondaryName", _BluetoothTransmit.ChannelSecondaryName);

                bluetoothtransmitNode.SetAttributeValue("ModelID", _BluetoothTransmit.ModelID);

                bluetoothtransmitNode.SetAttributeValue("Name", _BluetoothTransmit.Name);

                bluetoothtransmitNode.SetAttributeValue("Mute", _BluetoothTransmit.Mute);

                bluetoothtransmitNode.SetAttributeValue("Gain", _BluetoothTransmit.Gain);

                bluetoothtransmitNode.SetAttributeValue("GainMax", _BluetoothTransmit.GainMax);

                bluetoothtransmitNode.SetAttributeValue("GainMin", _BluetoothTransmit.GainMin);
                // Unknown attributes from the last FromXml are written after the known ones; a
                // preserved name equal to a known attribute would overwrite it.
                foreach (var attr in _UnknownAttributes)
                {
                    bluetoothtransmitNode.SetAttributeValue(attr.Name, attr.Value);
                }

                // The two addresses become child elements, and both are attempted because of &=.
                // If either fails, the method returns false before adding anything, so the
                // caller's tree stays unchanged.
                status = LocationID.ToXml(ref bluetoothtransmitNode, "LocationID");
                status &= RoomLocationID.ToXml(ref bluetoothtransmitNode, "RoomLocationID");
                if (!status) { return status; }

                foreach (var node in _UnknownNodes)
                {
                    bluetoothtransmitNode.Add(node);
                }

                rootNode.Add(bluetoothtransmitNode);

            }
            catch
            {
                status = false;
            }

            return status;
        }

        /// <summary>
        /// Loads from an element that ToXml produced. Preserved unknowns are cleared first, so
        /// repeated loads do not pile them up. Attributes are applied in document order through the
        /// setters. With isCopy true, the ID, names and ModelID are skipped and only Mute and the
        /// gains are taken; unlike SetPayloadData, the address child elements are still loaded.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool status = true;
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            if (!sendNotifications)
            {
                _SendNotification = false;
            }

            foreach (XAttribute bluetoothtransmitAttribute in rootNode.Attributes())
            {
                switch (bluetoothtransmitAttribute.Name.LocalName)
                {
                    case "ID":
                        {
                            // continue leaves the switch and moves to the next attribute, so the
                            // value is neither applied nor kept as unknown.
                            if (isCopy) { continue; }
                            ID = Convert.ToUInt32(bluetoothtransmitAttribute.Value);
                            break;
                        }
                    case "ChannelName":
                        {
                            if (isCopy) { continue; }
                            ChannelName = Convert.ToString(bluetoothtransmitAttribute.Value);
                            break;
                        }
                    case "ChannelSecondaryName":
                        {
                            if (isCopy) { continue; }
                            ChannelSecondaryName = Convert.ToString(bluetoothtransmitAttribute.Value);
                            break;
                        }
                    case "ModelID":
                        {
                            if (isCopy) { continue; }
                            ModelID = Convert.ToUInt32(bluetoothtransmitAttribute.Value);
                            break;
                        }
                    case "Name":
                        {
                            if (isCopy) { continue; }
                            Name = Convert.ToString(bluetoothtransmitAttribute.Value);
                            break;
                        }
                    case "Mute":
                        {
                            Mute = Convert.ToByte(bluetoothtransmitAttribute.Value);
                            break;
                        }
                    case "Gain":
                        {
                            // Gains are parsed with en-US formatting, so a period is the decimal
                            // separator whatever the machine's culture. The integer fields use the
                            // current culture.
                            Gain = Convert.ToDecimal(bluetoothtransmitAttribute.Value, new CultureInfo("en-US"));
                            break;
                        }
                    case "GainMax":
                        {
                            GainMax = Convert.ToDecimal(bluetoothtransmitAttribute.Value, new CultureInfo("en-US"));
                            break;
                        }
                    case "GainMin":
                        {
                            GainMin = Convert.ToDecimal(bluetoothtransmitAttribute.Value, new CultureInfo("en-US"));
                            break;
                        }
                    case "XmlArrayIndex":
                        {
                            // XmlArrayIndex is parsed and then dropped, which keeps it out of the
                            // unknown attributes; ToXml writes a fresh index each time.
                            Convert.ToUInt32(bluetoothtransmitAttribute.Value);
                            break;
                        }
                    default:
                        {
                            // Unrecognised attributes are kept, in order, for ToXml.
                            _UnknownAttributes.Add(bluetoothtransmitAttribute);
                            break;
                        }
                }
            }

            // Elements() yields only child elements, so text and comment nodes are skipped.
            foreach (XElement bluetoothtransmitNode in rootNode.Elements())
            {
                // Address children are recognised by exact element name: RoomLocationID_LocationID
                // loads the room address, and LocationID or LocationID_LocationID loads the stack
                // address. A failed load returns false at once. Any other element is kept for
                // ToXml.
                if (bluetoothtransmitNode.Name.LocalName == "RoomLocationID_LocationID") { status = RoomLocationID.FromXml(bluetoothtransmitNode, "", false, true); if (!status) { return status; } continue; }
                if (bluetoothtransmitNode.Name.LocalName == "LocationID" ||
                    bluetoothtransmitNode.Name.LocalName == "LocationID_LocationID")
                {
                    status = LocationID.FromXml(bluetoothtransmitNode, "", false, true);
                    if (!status) { return status; }
                    continue;
                }
                _UnknownNodes.Add(bluetoothtransmitNode);
            }

            // With notifications held back, one aggregate change is raised at the end. It sends
            // the four gain and mute commands if the handler is attached and allowed to send.
            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("BluetoothTransmit");
            }

            return status;
        }

        /// <summary>
        /// Drops what FromXml preserved, here and in the stack address, so the next ToXml writes
        /// only known data.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            LocationID.ClearExtraNodes();
        }

        /// <summary>
        /// Sets the gate here and on the stack address. Unlike the bulk loads, turning it back on
        /// raises no aggregate change.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            _LocationID.SetSendNotification(send);
        }

        /// <summary>
        /// With ID_Increment 1 and a uint argument, every value passes both tests.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool valid = true;

            if (id < 0 || id > uint.MaxValue)
            {
                valid = false;
            }
            else if (((id % ID_Increment) != 0 && (id != uint.MaxValue)))
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidChannelName(string channelname)
        {
            bool valid = true;

            // Null fails, and the length must lie in 0..64, so an empty channel name is allowed.
            if (channelname == null || (channelname.Length < ChannelName_Min) || (channelname.Length > ChannelName_Max))
            {
                valid = false;
            }

            return valid;
        }

        protected bool IsValidChannelSecondaryName(string channelsecondaryname)
        {
            bool valid = true;

            if (channelsecondaryname == null || (channelsecondaryname.Length < ChannelSecondaryName_Min) || (channelsecondaryname.Length > ChannelSecondaryName_Max))
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Accepts 0..4000000000; with ModelID_Increment 1 the step test never fails. Example:
        /// 4000000001 fails, which the setter avoids by clamping first.
        /// </summary>
        protected bool IsValidModelID(uint modelid)
        {
            bool valid = true;

            if (modelid < 0 || modelid > 4000000000)
            {
                valid = false;
            }
            else if (((modelid % ModelID_Increment) != 0 && (modelid != 4000000000)))
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Unlike the channel names, Name needs at least one character, so both null and empty
        /// fail.
        /// </summary>
        protected bool IsValidName(string name)
        {
            bool valid = true;

            if (name == null || (name.Length < Name_Min) || (name.Length > Name_Max))
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Accepts 0, 1 and 2; 2 passes so that the setter can treat it as a toggle.
        /// </summary>
        protected bool IsValidMute(byte mute)
        {
            bool valid = true;

            if (mute < 0 || mute > 2)
            {
                valid = false;
            }
            else if (((mute % Mute_Increment) != 0 && (mute != 2)))
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Works in whole thousandths: gain * 1000 is rounded to a long by Convert.ToInt64 and must
        /// lie in -65000..20000 and be a multiple of 500. Examples: 7.5 gives 7500, valid; 7.3
        /// gives 7300, remainder 300, invalid; -0.25 gives -250, remainder -250, invalid. Because
        /// of the rounding, 7.5004 gives 7500 and passes, and it is stored as given.
        /// </summary>
        protected bool IsValidGain(decimal gain)
        {
            bool valid = true;

            if (Convert.ToInt64(gain * 1000) < Convert.ToInt64(((decimal)-65000)) ||
                Convert.ToInt64(gain * 1000) > Convert.ToInt64(((decimal)20000)))
            {
                valid = false;
            }
            else if (((Convert.ToInt64(gain * 1000) % Convert.ToInt64(((decimal)500))) != 0 && (gain != 20)))
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Same thousandths arithmetic and limits as IsValidGain.
        /// </summary>
        protected bool IsValidGainMax(decimal gainmax)
        {
            bool valid = true;

            if (Convert.ToInt64(gainmax * 1000) < Convert.ToInt64(((decimal)-65000)) ||
                Convert.ToInt64(gainmax * 1000) > Convert.ToInt64(((decimal)20000)))
            {
                valid = false;
            }
            else if (((Convert.ToInt64(gainmax * 1000) % Convert.ToInt64(((decimal)500))) != 0 && (gainmax != 20)))
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Same thousandths arithmetic and limits as IsValidGain.
        /// </summary>
        protected bool IsValidGainMin(decimal gainmin)
        {
            bool valid = true;

            if (Convert.ToInt64(gainmin * 1000) < Convert.ToInt64(((decimal)-65000)) ||
                Convert.ToInt64(gainmin * 1000) > Convert.ToInt64(((decimal)20000)))
            {
                valid = false;
            }
            else if (((Convert.ToInt64(gainmin * 1000) % Convert.ToInt64(((decimal)500))) != 0 && (gainmin != 20)))
            {
                valid = false;
            }

            return valid;
        }
        /// <summary>
        /// Compares only the stack address, not the room address.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }

        /// <summary>
        /// Hook for derived types that have children. Here there are none, so deeper paths resolve
        /// to null.
        /// </summary>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            return null;
        }

        /// <summary>
        /// Write counterpart of GetLocalObjectFromChild; it returns false here.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            return false;
        }

        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when there is a subscriber and the gate is open. ExtInitializer
        /// subscribes the object to itself, so for wired instances this also drives command
        /// sending.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Shows the channel name followed by the stack path as ObjectID|Type pairs. Example:
        /// ChannelName "Mic" with nodes (1, 5) and (3, 1156) gives "Mic ( 1|5 3|1156 )". An empty
        /// name falls back to object.ToString, which gives the full type name.
        /// </summary>
        public override string ToString()
        {
            string str = ChannelName;
            if (str == string.Empty)
            {
                str = base.ToString();
            }
            else
            {
                str += " ( ";
                for (int i = 0; i < LocationID.IDNode.Length; i++)
                {
                    str += LocationID.IDNode[i].ObjectID.ToString() + "|" + LocationID.IDNode[i].Type.ToString() + " ";
                }
                str += ")";
            }
            return str;
        }

        /// <summary>
        /// Builds from a serialized element. SerializeHelper rebuilds an object of the type named
        /// in the ObjectType attribute, which Serialize writes, and its values are copied in. This
        /// constructor does not chain to the parameterless one; SetValues supplies every field.
        /// </summary>
        public CBluetoothTransmit( XElement bluetoothTrnasmitElement )
        {
            SetValues(SerializeHelper.XElementToChannelHelper(bluetoothTrnasmitElement, (string)bluetoothTrnasmitElement.Attribute(@"ObjectType")) as CBluetoothTransmit);
            ExtInitializer();
        }

        /// <summary>
        /// Wiring that runs after the data is loaded: commands are enabled, the object subscribes
        /// to its own changes, and the meter and audio-presence objects are built on the final
        /// LocationID. Because this runs last, the values set during loading are not sent as
        /// commands. No consumer exists yet, so the meters start without a manager until the
        /// CommandConsumer setter supplies one.
        /// </summary>
        private void ExtInitializer()
        {
            AllowSendingCommands = true;
            PropertyChanged += CBluetoothTransmit_PropertyChanged;
            GroupName = string.Empty;
            PostGainMeter = new CMeter(LocationID, EMeterType.PostGain, MeterManager); PostGainMeter.Level = (decimal)-99.00;
            PostGainMeter.PropertyChanged += new PropertyChangedEventHandler(PostGainMeter_PropertyChanged);
            AudioPresence = new CAudioPresence(LocationID, MeterManager); AudioPresence.PresenceValue = 0;
            AudioPresence.PropertyChanged += new PropertyChangedEventHandler(AudioPresence_PropertyChanged);
        }

        /// <summary>
        /// Passes presence changes on as AudioPresenceValue on this object so bound views update;
        /// the command handler ignores that name.
        /// </summary>
        private void AudioPresence_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "PresenceValue")
            {
                OnPropertyChanged("AudioPresenceValue");
            }
        }

        /// <summary>
        /// Passes meter level changes on as PostGainMeterLevel; the command handler ignores that
        /// name.
        /// </summary>
        private void PostGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Level")
            {
                OnPropertyChanged("PostGainMeterLevel");
            }
        }

        /// <summary>
        /// Turns property changes into device commands. Three gates must all hold:
        /// AllowSendingCommands, an EditMode of MacroRecord or Runtime, and a command consumer.
        /// Only Gain, GainMin, GainMax, Mute and the aggregate BluetoothTransmit name send
        /// anything; names, IDs and the meter relays do not. Setters notify on every set, so
        /// setting the same gain again still sends a command.
        /// </summary>
        private void CBluetoothTransmit_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (AllowSendingCommands)
            {
                if (EditMode == EEditMode.MacroRecord || EditMode == EEditMode.Runtime)
                {
                    if (CommandConsumer != null)
                    {
                        CBluetoothTransmit bluetoothtransmitToProcess = sender as CBluetoothTransmit;

                        if (bluetoothtransmitToProcess != null)
                        {
                            IRCommand command = null;


                            switch (e.PropertyName)
                            {
                                case "Gain":
                                    {
                                        // Each command carries the group, the stack address, the
                                        // property's numeric ID, a data type and the stored value.
                                        command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, bluetoothtransmitToProcess.LocationID, Gain_PropertyID, Constants.EDataType.Decimal, bluetoothtransmitToProcess.Gain);
                                        CommandConsumer.SendCommand(command);
                                        break;
                                    }
                                case "GainMin":
                                    {
                                        command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, bluetoothtransmitToProcess.LocationID, GainMin_PropertyID, Constants.EDataType.Decimal, bluetoothtransmitToProcess.GainMin);
                                        CommandConsumer.SendCommand(command);
                                        break;
                                    }
                                case "GainMax":
                                    {
                                        command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, bluetoothtransmitToProcess.LocationID, GainMax_PropertyID, Constants.EDataType.Decimal, bluetoothtransmitToProcess.GainMax);
                                        CommandConsumer.SendCommand(command);
                                        break;
                                    }
                                case "Mute":
                                    {
                                        // Mute is sent as the stored 0 or 1. Example: with 0
                                        // stored, Mute = 2 stores 1, and this command carries 1,
                                        // not 2.
                                        command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, bluetoothtransmitToProcess.LocationID, Mute_PropertyID, Constants.EDataType.UInt_8, bluetoothtransmitToProcess.Mute);
                                        CommandConsumer.SendCommand(command);
                                        break;
                                    }
                                case "BluetoothTransmit":
                                    {
                                        // Aggregate change from a bulk load: sends Gain, GainMin,
                                        // GainMax and Mute in that order as four separate
                                        // commands.
                                        command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, bluetoothtransmitToProcess.LocationID, Gain_PropertyID, Constants.EDataType.Decimal, bluetoothtransmitToProcess.Gain);
                                        CommandConsumer.SendCommand(command);
                                        command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, bluetoothtransmitToProcess.LocationID, GainMin_PropertyID, Constants.EDataType.Decimal, bluetoothtransmitToProcess.GainMin);
                                        CommandConsumer.SendCommand(command);
                                        command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, bluetoothtransmitToProcess.LocationID, GainMax_PropertyID, Constants.EDataType.Decimal, bluetoothtransmitToProcess.GainMax);
                                        CommandConsumer.SendCommand(command);
                                        command = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, bluetoothtransmitToProcess.LocationID, Mute_PropertyID, Constants.EDataType.UInt_8, bluetoothtransmitToProcess.Mute);
                                        CommandConsumer.SendCommand(command);
                                        break;
                                    }
                            }
                        }
                    }
                }
            }
        }

        public CMeter PostGainMeter { get; private set; }
        /// <summary>
        /// Write-only switch for metering. The meter manager receives a new CMeter with the
        /// post-gain meter's address and type, not PostGainMeter itself; true adds it and false
        /// removes it. Without a command consumer there is no manager and nothing happens.
        /// </summary>
        public bool MetersEnable
        {
            set
            {
                if(MeterManager == null)
                {
                    return;
                }
                CMeter meter1;
                CMeter [] meters = { meter1 = new CMeter() { LocationID = PostGainMeter.LocationID, MeterType = PostGainMeter.MeterType} };
                if(value)
                    MeterManager.AddMeters(meters);
                else
                    MeterManager.RemoveMeters(meters);
            }
        }
        public CAudioPresence AudioPresence { get; private set; }
        /// <summary>
        /// Read from the command consumer each time; null while no consumer is set.
        /// </summary>
        public IMeterManagerExt MeterManager
        {
            get
            {
                return CommandConsumer == null ? null : CommandConsumer.MeterMgr;
            }
        }

        public ERoutableType RoutableType
        {
            get
            {
                return ERoutableType.BluetoothTx;
            }
        }

        /// <summary>
        /// EditMode gates command sending together with AllowSendingCommands and CommandConsumer.
        /// </summary>
        public EEditMode EditMode { get; set; }
        public bool CanEditRuntime { get; set; }
        public bool AllowSendingCommands { get; set; }
        public string GroupName { get; set; }
        public UInt32 GroupID { get; set; }
        /// <summary>
        /// Setting a consumer also points both meters at its meter manager. Setting null clears
        /// only this field; the meters keep the manager they already had.
        /// </summary>
        public ICommandConsumer CommandConsumer
        {
            get
            {
                return _commandConsumer;
            }
            set
            {
                _commandConsumer = value;
                if (_commandConsumer != null)
                {
                    PostGainMeter.MeterConsumer = _commandConsumer.MeterMgr;
                    AudioPresence.MeterConsumer = _commandConsumer.MeterMgr;
                }
            }
        }

        /// <summary>
        /// Example: with LocationID.VersionNumber 1 this gives "Utah_CBluetoothTransmit_v1"; a
        /// derived type puts its own name in instead.
        /// </summary>
        private string ClipboardFormatString
        {
            get
            {
                return "Utah_" + this.GetType().Name + "_v" + LocationID.VersionNumber.ToString();
            }
        }

        public bool CanPasteFromClipboard()
        {
            return false;
        }

        public void CopyToClipboard()
        {
            C1Packet.SPayload payload = new C1Packet.SPayload();
            GetPayloadData(out payload);
        }

        /// <summary>
        /// Restores the defaults but keeps the channel name. SetDefaultValues sets ChannelName to
        /// empty for a moment, so listeners see it change and change back. Mute and the three gains
        /// revert, each raising a change and, once wired, a command.
        /// </summary>
        public void DefaultChannel()
        {
            string name = ChannelName;
            SetDefaultValues();
            ChannelName = name;
        }

        public void PasteFromClipboard()
        {
        }

        /// <summary>
        /// Copies only the presence value; the change is passed on as AudioPresenceValue.
        /// </summary>
        public void SetAudioPresence(CAudioPresence audioPresence)
        {
            AudioPresence.PresenceValue = audioPresence.PresenceValue;
        }

        public void SetGatePresence(CGatePresence gatePresence)
        {
        }

        /// <summary>
        /// Meters of any other type are ignored. A post-gain level is copied and passed on as
        /// PostGainMeterLevel.
        /// </summary>
        public void SetMeter(CMeter meter)
        {
            if (meter.MeterType == EMeterType.PostGain)
            {
                PostGainMeter.Level = meter.Level;
            }
        }

        /// <summary>
        /// Detaches the handlers that ExtInitializer attached. A new delegate for the same instance
        /// method removes the earlier subscription, because delegate removal matches on target and
        /// method. Removing the self-subscription stops command sending.
        /// </summary>
        public void Dispose()
        {
            PropertyChanged -= this.CBluetoothTransmit_PropertyChanged;
            PostGainMeter.PropertyChanged -= new PropertyChangedEventHandler(PostGainMeter_PropertyChanged);
            AudioPresence.PropertyChanged -= new PropertyChangedEventHandler(AudioPresence_PropertyChanged);
       }

        /// <summary>
        /// Payload type and room-address type of this channel; GetPayloadData and SetPayloadData
        /// check and write the same enum value.
        /// </summary>
        public Constants.EDataType DataType
        {
            get
            {
                return Constants.EDataType.BluetoothTransmit;
            }
        }

        /// <summary>
        /// Builds a fresh payload on every read. Setting it loads with isCopy false and
        /// notifications on.
        /// </summary>
        public C1Packet.SPayload Payload
        {
            get
            {
                C1Packet.SPayload payload = new C1Packet.SPayload();
                GetPayloadData(out payload);
                return payload;
            }
            set
            {
                SetPayloadData(value);
            }
        }

        /// <summary>
        /// Wraps the helper's element in an RmRObj element with RmRType and ObjectType attributes;
        /// the XElement constructor reads ObjectType back to choose the type.
        /// </summary>
        public XElement Serialize()
        {
            XElement bluetoothtransmitNode = new XElement("RmRObj");
            bluetoothtransmitNode.Add(new XAttribute("RmRType", "CBluetoothTransmit"));
            bluetoothtransmitNode.Add(new XAttribute("ObjectType", "DmsProtocol_V1.CBluetoothTransmit"));
            bluetoothtransmitNode.Add(SerializeHelper.ClrObjToXElementHelper(this));
            return bluetoothtransmitNode;
        }

        /// <summary>
        /// Two-argument overload with notifications always on.
        /// </summary>
        public bool SetPayloadData( C1Packet.SPayload payload, bool isCopy)
        {
            return SetPayloadData( payload,  isCopy, true);
        }
    }
}
