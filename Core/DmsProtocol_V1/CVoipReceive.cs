/*
 * Holds the state of one receive channel (gain, mute, gain limits, two names, ID, ModelID and an
 * address path) in one private struct, exposed through setters that clamp and validate. State
 * comes in through the constructors, through SetPayloadData (a binary layout shared with
 * GetPayloadData), through FromXml/ToXml, or through SetValue/GetValue, which take numeric
 * property IDs once GetLocalObject has matched the address. Each setter raises PropertyChanged
 * unless _SendNotification is off. The handler wired in ExtInitializer turns gain and mute changes
 * into commands for CommandConsumer when the edit mode allows it. Bulk loads suppress per-property
 * events and raise one "VoipReceive" event that sends all four controllable values, while meter
 * and presence updates come back in as property changes on this object.
 */
using PelreTix;
using System.Text.Json.Nodes;
using System;
using System.ComponentModel;
using System.Data;
using System.Xml.Linq;
using System.Windows;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Text;
using DmsProtocol_V1;


namespace DmsProtocol_V1
{
    [DisplayName("VoipReceive")]
    [RmrTypeMap(typeof(DmsProtocol_V1.CVoipReceive))]
    public class CVoipReceive : IRRoomRObj, IRChannel, IRInput, INotifyPropertyChanged, IWPropertyChannel, IRRoutableChannel, IRBaseObj, IDisposable
    {
        #region Structures

        /// <summary>
        /// Backing store for every wire-level property: the setters write its fields, and Equals,
        /// ToXml and GetPayloadData read them, so a new field has to be added in each of those
        /// places.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct SVoipReceive
        {
            public decimal Gain;
            public uint ID;
            public string ChannelName;
            public string ChannelSecondaryName;
            /// <summary>
            /// Kept as a byte: the setter clamps it to 0..2 and it travels as one byte in the
            /// payload and as UInt_8 in commands.
            /// </summary>
            public byte Mute;
            public decimal GainMin;
            public decimal GainMax;
            public uint ModelID;
        };

        #endregion

        #region Fields

        /// <summary>
        /// The struct is held as a field, so the property setters change it in place; there is no
        /// separate copy to keep in step.
        /// </summary>
        SVoipReceive _VoipReceive;
        /// <summary>
        /// The channel's own address path; SetLocationNodes builds it and GetLocalObject matches
        /// queries against it.
        /// </summary>
        CLocationID _LocationID = new CLocationID();
        /// <summary>
        /// XML child elements FromXml could not map; ToXml writes them back so a load/save round
        /// trip keeps them.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        /// <summary>
        /// XML attributes FromXml could not map, kept for the same round trip.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        /// <summary>
        /// While false, OnPropertyChanged raises nothing; SetPayloadData and FromXml turn it off
        /// for a quiet bulk load and back on afterwards.
        /// </summary>
        protected Boolean _SendNotification = true;

        // IRCommandable
        EEditMode _editMode;
        bool _canEditRuntime;

        /// <summary>
        /// The command handler sends nothing while this is false; ExtInitializer sets it to true.
        /// </summary>
        bool _allowSendingCommands;
        ICommandConsumer _commandConsumer;

        // IRMeter
        private CAudioPresence _audioPresence;

        #endregion

        #region Construction / Destruction

        /// <summary>
        /// This constructor does not run ExtInitializer, so the object has no InputMeter, no
        /// presence object and no command forwarding. The CommandConsumer setter and Dispose both
        /// dereference those meters, so they need one of the other constructors.
        /// </summary>
        public CVoipReceive()
        {
            _VoipReceive.ChannelName = string.Empty;
            _VoipReceive.ChannelSecondaryName = string.Empty;

            // Set default values...
            SetDefaultValues();
        }

        /// <summary>
        /// Values are copied before ExtInitializer subscribes the command handler, so making a copy
        /// sends no commands even in Runtime mode.
        /// </summary>
        public CVoipReceive(CVoipReceive voipreceive) : this()
        {
            SetValues(voipreceive);
            ExtInitializer();
        }

        /// <summary>
        /// isCopy is false, so ID, both names, ModelID and LocationID are taken from the payload.
        /// The events raised here reach no command handler, because it is subscribed afterwards.
        /// </summary>
        public CVoipReceive(C1Packet.SPayload payload) : this()
        {
            SetPayloadData(payload, false, true);
            ExtInitializer();
        }

        /// <summary>
        /// Reads the outer payload from offset 0 of data and loads it with the default flags. If
        /// the payload is of another type, SetPayloadData returns false, which is not checked here,
        /// and the defaults remain.
        /// </summary>
        public CVoipReceive(Byte[] data) : this()
        {
            uint currPtr = 0;
            C1Packet.SPayload pl = C1Packet.ByteArrayToPayload(data, ref currPtr);
            SetPayloadData(pl);
            ExtInitializer();
        }

        ~CVoipReceive()
        {
        }

        #endregion

        #region Properties

        [DisplayName("Gain")]
        public decimal Gain
        {
            get { return _VoipReceive.Gain; }
            // Clamps to -65..20, then stores the value only if IsValidGain accepts it, so a value
            // off the 0.5 grid is dropped and the old gain kept. Example: 25 clamps to 20 and is
            // stored; 3.3 passes the clamp but is rejected.
            set 
            { 
                if (value != _VoipReceive.Gain)
                {

                    decimal tmp = value;
                    // Adjust value to within range...
                    if (tmp > new decimal(20000, 0, 0, false, 3) /* GAIN_MAX */)
                        tmp = new decimal(20000, 0, 0, false, 3) /* GAIN_MAX */;
                    // The scale argument 3 divides the integer by 1000, so this bound is -65.000
                    // and the one above is 20.000.
                    if (tmp < new decimal(65000, 0, 0, true, 3) /* GAIN_MIN */)
                        tmp = new decimal(65000, 0, 0, true, 3) /* GAIN_MIN */;

                    if (IsValidGain(tmp))
                        _VoipReceive.Gain = tmp;
                }
                // Outside the change test, so the event fires whether the value changed, was
                // rejected or was already equal, and each assignment reaches the command handler.
                if (_SendNotification == true)
                    OnPropertyChanged("Gain");
            }
        }

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// ID is also the ObjectID of the last node SetLocationNodes appends. Changing it later
        /// does not rewrite LocationID until SetLocationNodes runs again.
        /// </summary>
        public UInt32 ID
        {
            get { return _VoipReceive.ID; }
            set
            {
                if (value != _VoipReceive.ID)
                {

                    uint tmp = value;
                    // Adjust value to within range...
                    if (tmp > uint.MaxValue /* ID_MAX */)
                        tmp = uint.MaxValue /* ID_MAX */;
                    if (tmp < 0 /* ID_MIN */)
                        tmp = 0 /* ID_MIN */;

                    if (IsValidID(tmp))
                        _VoipReceive.ID = tmp;
                }
                if (_SendNotification == true)
                    OnPropertyChanged("ID");
            }
        }

        /// <summary>The channel's name as callers read it (IChannel.Name); it is the ChannelName.</summary>
        public string Name { get { return ChannelName; } set { ChannelName = value; OnPropertyChanged("Name"); } }

        /// <summary>
        /// A null name, or one longer than 64 characters, is rejected and the old name stays; the
        /// empty string is accepted. ToString falls back to the type name when the name is empty.
        /// </summary>
        public string ChannelName
        {
            get { return _VoipReceive.ChannelName; }
            set 
            { 
                if (value != _VoipReceive.ChannelName)
                {

                    string tmp = value;

                    if (IsValidChannelName(tmp))
                        _VoipReceive.ChannelName = tmp;
                }
                if (_SendNotification == true)
                    OnPropertyChanged("ChannelName");
            }
        }

        /// <summary>
        /// Same rule as ChannelName: non-null and at most 64 characters, otherwise the old value
        /// stays.
        /// </summary>
        public string ChannelSecondaryName
        {
            get { return _VoipReceive.ChannelSecondaryName; }
            set 
            { 
                if (value != _VoipReceive.ChannelSecondaryName)
                {

                    string tmp = value;

                    if (IsValidChannelSecondaryName(tmp))
                        _VoipReceive.ChannelSecondaryName = tmp;
                }
                if (_SendNotification == true)
                    OnPropertyChanged("ChannelSecondaryName");
            }
        }

        /// <summary>
        /// Values above 2 are clamped to 2 before validation, so any byte assignment ends up stored
        /// as 0, 1 or 2.
        /// </summary>
        [DisplayName("Mute")]
        [DisplayType(typeof(EOnOff))]
        [CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Toggleable)]
        public Byte Mute
        {
            get { return _VoipReceive.Mute; }
            set 
            { 
                if (value != _VoipReceive.Mute)
                {

                    byte tmp = value;
                    // Adjust value to within range...
                    if (tmp > 2 /* MUTE_MAX */)
                        tmp = 2 /* MUTE_MAX */;
                    if (tmp < 0 /* MUTE_MIN */)
                        tmp = 0 /* MUTE_MIN */;

                    if (IsValidMute(tmp))
                        _VoipReceive.Mute = tmp;
                }
                if (_SendNotification == true)
                    OnPropertyChanged("Mute");
            }
        }

        /// <summary>
        /// Same range and 0.5 grid as Gain. The setter does not compare GainMin with GainMax or
        /// with Gain, so the three values are set independently.
        /// </summary>
        [DisplayName("GainMin")]
        public decimal GainMin
        {
            get { return _VoipReceive.GainMin; }
            set 
            { 
                if (value != _VoipReceive.GainMin)
                {

                    decimal tmp = value;
                    // Adjust value to within range...
                    if (tmp > new decimal(20000, 0, 0, false, 3) /* GAINMIN_MAX */)
                        tmp = new decimal(20000, 0, 0, false, 3) /* GAINMIN_MAX */;
                    if (tmp < new decimal(65000, 0, 0, true, 3) /* GAINMIN_MIN */)
                        tmp = new decimal(65000, 0, 0, true, 3) /* GAINMIN_MIN */;

                    if (IsValidGainMin(tmp))
                        _VoipReceive.GainMin = tmp;
                }
                if (_SendNotification == true)
                    OnPropertyChanged("GainMin");
            }
        }

        /// <summary>
        /// Same range and grid; its default, 20, is the top of the range.
        /// </summary>
        [DisplayName("GainMax")]
        public decimal GainMax
        {
            get { return _VoipReceive.GainMax; }
            set 
            { 
                if (value != _VoipReceive.GainMax)
                {

                    decimal tmp = value;
                    // Adjust value to within range...
                    if (tmp > new decimal(20000, 0, 0, false, 3) /* GAINMAX_MAX */)
                        tmp = new decimal(20000, 0, 0, false, 3) /* GAINMAX_MAX */;
                    if (tmp < new decimal(65000, 0, 0, true, 3) /* GAINMAX_MIN */)
                        tmp = new decimal(65000, 0, 0, true, 3) /* GAINMAX_MIN */;

                    if (IsValidGainMax(tmp))
                        _VoipReceive.GainMax = tmp;
                }
                if (_SendNotification == true)
                    OnPropertyChanged("GainMax");
            }
        }

        /// <summary>
        /// Clamped to at most 4,000,000,000 before validation; it goes on the wire as 4 bytes.
        /// </summary>
        public UInt32 ModelID
        {
            get { return _VoipReceive.ModelID; }
            set
            {
                if (value != _VoipReceive.ModelID)
                {

                    uint tmp = value;
                    // Adjust value to within range...
                    if (tmp > 4000000000 /* MODELID_MAX */)
                        tmp = 4000000000 /* MODELID_MAX */;
                    if (tmp < 0 /* MODELID_MIN */)
                        tmp = 0 /* MODELID_MIN */;

                    if (IsValidModelID(tmp))
                        _VoipReceive.ModelID = tmp;
                }
                if (_SendNotification == true)
                    OnPropertyChanged("ModelID");
            }
        }

        /// <summary>
        /// Equals ignores this address, SetValues copies it, and GetLocalObject and SetLocalObject
        /// accept it as a second name for this channel once it has any nodes.
        /// </summary>
        private CLocationID _RoomLocationID = new CLocationID();
        /// <summary>
        /// The channel's address in the configuration it is placed in (below the configuration's
        /// room address), apart from its LocationID, its address on its unit. The stack address is the LocationID.
        /// </summary>
        public CLocationID RoomLocationID { get { return _RoomLocationID; } set { _RoomLocationID = value ?? new CLocationID(); } }
        /// <summary>
        /// Alias of LocationID; both read and write the same object.
        /// </summary>
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// The setter stores the given reference as is; SetValues passes it a freshly built
        /// CLocationID.
        /// </summary>
        public CLocationID LocationID
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }

        #endregion

        #region Property Definitions

        /// <summary>
        /// Per-property metadata: bounds, default, step, display precision, description and numeric
        /// property ID. The IDs (Gain 2, ID 154, ChannelName 195, ChannelSecondaryName 196, Mute
        /// 197, GainMin 198, GainMax 199, ModelID 232) are the keys GetValue and SetValue switch
        /// on. The command handler sends Gain_PropertyID and its siblings. Decimals use scale 3, so
        /// new decimal(500,0,0,false,3) is 0.5.
        /// </summary>
        public static decimal Gain_Max { get { return new decimal(20000, 0, 0, false, 3); } }
        public static decimal Gain_Min { get { return new decimal(65000, 0, 0, true, 3); } }
        public static decimal Gain_Default { get { return new decimal(0, 0, 0, false, 3); } }
        public static decimal Gain_Increment { get { return new decimal(500, 0, 0, false, 3); } }
        public static Byte Gain_Precision { get { return 2; } }
        public static Boolean Gain_ReadOnly { get { return false; } }
        public static UInt32 Gain_ArrayCount { get { return 0; } }
        public static String Gain_Description { get { return @"Gain will control the volume level of the audio within the object."; } }
        public static UInt32 Gain_PropertyID { get { return 2; } }
        public static UInt32 ID_Max { get { return uint.MaxValue; } }
        public static UInt32 ID_Min { get { return 0; } }
        public static UInt32 ID_Default { get { return 0; } }
        public static UInt32 ID_Increment { get { return 1; } }
        public static Byte ID_Precision { get { return 1; } }
        public static Boolean ID_ReadOnly { get { return false; } }
        public static UInt32 ID_ArrayCount { get { return 0; } }
        public static String ID_Description { get { return @"ID is a value that will uniquely identify an object."; } }
        public static UInt32 ID_PropertyID { get { return 154; } }
        public static UInt32 ChannelName_Max { get { return 64; } }
        public static UInt32 ChannelName_Min { get { return 0; } }
        public static string ChannelName_Default { get { return "0"; } }
        public static UInt32 ChannelName_Increment { get { return 0; } }
        public static Byte ChannelName_Precision { get { return 1; } }
        public static Boolean ChannelName_ReadOnly { get { return false; } }
        public static UInt32 ChannelName_ArrayCount { get { return 0; } }
        public static String ChannelName_Description { get { return @"Channel name property with max len 64"; } }
        public static UInt32 ChannelName_PropertyID { get { return 195; } }
        public static UInt32 ChannelSecondaryName_Max { get { return 64; } }
        public static UInt32 ChannelSecondaryName_Min { get { return 0; } }
        public static string ChannelSecondaryName_Default { get { return "0"; } }
        public static UInt32 ChannelSecondaryName_Increment { get { return 0; } }
        public static Byte ChannelSecondaryName_Precision { get { return 1; } }
        public static Boolean ChannelSecondaryName_ReadOnly { get { return false; } }
        public static UInt32 ChannelSecondaryName_ArrayCount { get { return 0; } }
        public static String ChannelSecondaryName_Description { get { return @"Secondary name of a channel"; } }
        public static UInt32 ChannelSecondaryName_PropertyID { get { return 196; } }
        public static byte Mute_Max { get { return 2; } }
        public static byte Mute_Min { get { return 0; } }
        public static byte Mute_Default { get { return 0; } }
        public static byte Mute_Increment { get { return 1; } }
        public static byte Mute_Precision { get { return 1; } }
        public static Boolean Mute_ReadOnly { get { return false; } }
        public static UInt32 Mute_ArrayCount { get { return 0; } }
        public static String Mute_Description { get { return @"0 = off and 1 = on"; } }
        public static UInt32 Mute_PropertyID { get { return 197; } }
        /// <summary>
        /// GainMin defaults to its own minimum (-65) and GainMax, below, to its own maximum (20),
        /// so a fresh channel allows the full range.
        /// </summary>
        public static decimal GainMin_Max { get { return new decimal(20000, 0, 0, false, 3); } }
        public static decimal GainMin_Min { get { return new decimal(65000, 0, 0, true, 3); } }
        public static decimal GainMin_Default { get { return new decimal(65000, 0, 0, true, 3); } }
        public static decimal GainMin_Increment { get { return new decimal(500, 0, 0, false, 3); } }
        public static Byte GainMin_Precision { get { return 2; } }
        public static Boolean GainMin_ReadOnly { get { return false; } }
        public static UInt32 GainMin_ArrayCount { get { return 0; } }
        public static String GainMin_Description { get { return @"User specified minimum gain"; } }
        public static UInt32 GainMin_PropertyID { get { return 198; } }
        public static decimal GainMax_Max { get { return new decimal(20000, 0, 0, false, 3); } }
        public static decimal GainMax_Min { get { return new decimal(65000, 0, 0, true, 3); } }
        public static decimal GainMax_Default { get { return new decimal(20); } }
        public static decimal GainMax_Increment { get { return new decimal(500, 0, 0, false, 3); } }
        public static Byte GainMax_Precision { get { return 2; } }
        public static Boolean GainMax_ReadOnly { get { return false; } }
        public static UInt32 GainMax_ArrayCount { get { return 0; } }
        public static String GainMax_Description { get { return @"User specified max gain"; } }
        public static UInt32 GainMax_PropertyID { get { return 199; } }
        public static UInt32 ModelID_Max { get { return 4000000000; } }
        public static UInt32 ModelID_Min { get { return 0; } }
        public static UInt32 ModelID_Default { get { return 0; } }
        public static UInt32 ModelID_Increment { get { return 1; } }
        public static Byte ModelID_Precision { get { return 1; } }
        public static Boolean ModelID_ReadOnly { get { return false; } }
        public static UInt32 ModelID_ArrayCount { get { return 0; } }
        public static String ModelID_Description { get { return @"ID of the parent object (logical component for example)"; } }
        public static UInt32 ModelID_PropertyID { get { return 232; } }

        #endregion

        #region Methods

        /// <summary>
        /// Resets each struct field through its setter, so each raises PropertyChanged when
        /// notifications are on. LocationID is reset in place; RoomLocationID is left untouched.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            Gain = new decimal(0, 0, 0, false, 3);
            ID = 0;
            ChannelName = "";
            ChannelSecondaryName = "";
            Mute = 0;
            GainMin = new decimal(65000, 0, 0, true, 3);
            GainMax = new decimal(20);
            ModelID = 0;
            LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Copies through the setters, so the source's values are clamped and validated again and
        /// each raises an event. The two addresses become new CLocationID objects built from the
        /// source's rather than shared references.
        /// </summary>
        public void SetValues(CVoipReceive voipreceive)
        {
            Gain = voipreceive.Gain;
            ID = voipreceive.ID;
            ChannelName = voipreceive.ChannelName;
            ChannelSecondaryName = voipreceive.ChannelSecondaryName;
            Mute = voipreceive.Mute;
            GainMin = voipreceive.GainMin;
            GainMax = voipreceive.GainMax;
            ModelID = voipreceive.ModelID;
            LocationID = new CLocationID(voipreceive.LocationID);
            RoomLocationID = new CLocationID(voipreceive.RoomLocationID);
        }

        /// <summary>
        /// Compares the struct fields and LocationID only; RoomLocationID, group data, edit mode
        /// and preserved XML do not take part.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CVoipReceive &&
                _VoipReceive.Gain == ((CVoipReceive)other)._VoipReceive.Gain &&
                _VoipReceive.ID == ((CVoipReceive)other)._VoipReceive.ID &&
                _VoipReceive.ChannelName == ((CVoipReceive)other)._VoipReceive.ChannelName &&
                _VoipReceive.ChannelSecondaryName == ((CVoipReceive)other)._VoipReceive.ChannelSecondaryName &&
                _VoipReceive.Mute == ((CVoipReceive)other)._VoipReceive.Mute &&
                _VoipReceive.GainMin == ((CVoipReceive)other)._VoipReceive.GainMin &&
                _VoipReceive.GainMax == ((CVoipReceive)other)._VoipReceive.GainMax &&
                _VoipReceive.ModelID == ((CVoipReceive)other)._VoipReceive.ModelID &&
                _LocationID.Equals((object)((CVoipReceive)other)._LocationID);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public virtual bool IsValid()
        {
            return 
                        IsValidGain(_VoipReceive.Gain) == true ||
                        IsValidID(_VoipReceive.ID) == true ||
                        IsValidChannelName(_VoipReceive.ChannelName) == true ||
                        IsValidChannelSecondaryName(_VoipReceive.ChannelSecondaryName) == true ||
                        IsValidMute(_VoipReceive.Mute) == true ||
                        IsValidGainMin(_VoipReceive.GainMin) == true ||
                        IsValidGainMax(_VoipReceive.GainMax) == true ||
                        IsValidModelID(_VoipReceive.ModelID) == true;
        }

        /// <summary>
        /// Writes Gain (16-byte slot), ID (4), ChannelName and ChannelSecondaryName as nested
        /// string payloads, Mute (1), GainMin and GainMax (16-byte slots), ModelID (4) and the
        /// LocationID sub-payload, in that order; SetPayloadData reads the same order. Returns
        /// false if any step throws, and the payload may then be partly filled.
        /// </summary>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool retVal = true;
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.VoipReceive, 10);

            try
            {
                // The strings and the address are wrapped as nested payloads first, so their full
                // lengths are known before the buffer is sized.
                C1Packet.SPayload pl_ChannelName = C1Packet.CreateStringPayload(_VoipReceive.ChannelName, 0);
                C1Packet.SPayload pl_ChannelSecondaryName = C1Packet.CreateStringPayload(_VoipReceive.ChannelSecondaryName, 0);

                C1Packet.SPayload pl_LocationID;
                _LocationID.GetPayloadData(out pl_LocationID);

                uint index = 0;
                // Example: with nested string lengths n1 and n2 and address length L, len =
                // 16+4+n1+n2+1+16+16+4+L = 57+n1+n2+L.
                uint len = 16 /*Gain*/ + 
					 4 /*ID*/ + 
					 pl_ChannelName.Header.PayloadLength /* string Overhead and data ChannelName*/ + 
					 pl_ChannelSecondaryName.Header.PayloadLength /* string Overhead and data ChannelSecondaryName*/ + 
					 1 /*Mute*/ + 
					 16 /*GainMin*/ + 
					 16 /*GainMax*/ + 
					 4 /*ModelID*/ + 
					 pl_LocationID.Header.PayloadLength /* complex object overhead and data LocationID*/;

                payload.Payload = new byte[len];

                // Each gain is converted to a 4-byte Single in BitConverter's machine byte order
                // and written at the start of its 16-byte slot. The other 12 bytes stay zero from
                // the new array, and values on the 0.5 grid within -65..20 are exact as floats.
                BitConverter.GetBytes((Single)_VoipReceive.Gain).CopyTo(payload.Payload, index);
                index += 16;
                BitConverter.GetBytes(_VoipReceive.ID).CopyTo(payload.Payload, index);
                index += 4;
                C1Packet.PayloadToByteArray(pl_ChannelName).CopyTo(payload.Payload, index);
                index += pl_ChannelName.Header.PayloadLength;
                C1Packet.PayloadToByteArray(pl_ChannelSecondaryName).CopyTo(payload.Payload, index);
                index += pl_ChannelSecondaryName.Header.PayloadLength;
                // Mute takes a single byte, so the post-increment is the whole index step.
                payload.Payload[index++] = _VoipReceive.Mute;
                BitConverter.GetBytes((Single)_VoipReceive.GainMin).CopyTo(payload.Payload, index);
                index += 16;
                BitConverter.GetBytes((Single)_VoipReceive.GainMax).CopyTo(payload.Payload, index);
                index += 16;
                BitConverter.GetBytes(_VoipReceive.ModelID).CopyTo(payload.Payload, index);
                index += 4;
                C1Packet.PayloadToByteArray(pl_LocationID).CopyTo(payload.Payload, index);
                index += pl_LocationID.Header.PayloadLength;

                // Runs after the buffer is filled so the header length matches the final payload.
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch (Exception)
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Rejects any payload whose type is not VoipReceive without touching state. With isCopy
        /// true, the identity fields (ID, both names, ModelID, LocationID) are skipped but their
        /// bytes are still stepped over, so only gain, mute and the limits change. With
        /// sendNotifications false, per-property events are suppressed and a single "VoipReceive"
        /// event follows.
        /// </summary>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.VoipReceive)
            {
                try
                {
                    if (sendNotifications == false)
                        _SendNotification = false;
                    uint index = 0;
                    // Values go through the setters, so an out-of-range or off-grid value from the
                    // wire is clamped or dropped like any other assignment.
                    Gain = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    if (isCopy == false)
                        ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    // No explicit index step follows the nested reads; index is passed by ref, and
                    // the read position comes back from ByteArrayToPayload.
                    C1Packet.SPayload pl_ChannelName = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (isCopy == false)
                        ChannelName = Encoding.UTF8.GetString(pl_ChannelName.Payload);
                    C1Packet.SPayload pl_ChannelSecondaryName = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    if (isCopy == false)
                        ChannelSecondaryName = Encoding.UTF8.GetString(pl_ChannelSecondaryName.Payload);
                    Mute = payload.Payload[index++];
                    GainMin = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    GainMax = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    if (isCopy == false)
                        ModelID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    index += 4;
                    C1Packet.SPayload pl_LocationID = C1Packet.ByteArrayToPayload(payload.Payload, ref index);
                    // Only reached when isCopy is false, so the nested call always receives isCopy
                    // false along with the caller's notification flag.
                    if (isCopy == false)
                        LocationID.SetPayloadData(pl_LocationID, isCopy, sendNotifications);
                    // The flag is restored before the single event because OnPropertyChanged
                    // checks it.
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("VoipReceive");
                    }
                }
                catch (Exception)
                {
                    // On an exception the flag is restored but no event is raised; fields set
                    // before the failure keep their new values.
                    if (sendNotifications == false)
                        _SendNotification = true;
                    retVal = false;
                }
            }
            else
            {
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Stack and plain addresses are the same thing here: both build LocationID.
        /// </summary>
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>Gives the channel its room address below the configuration's nodes.</summary>
        public void SetRoomLocationNodes(CIDNode[] nodes, bool addNode = true) { if (addNode) { RoomLocationID = RoomObjectTree.RoomAddress(nodes, DataType, ID); } }
        /// <summary>
        /// Builds LocationID as the parent path plus one node for this object (its current ID and
        /// type 1016), so ID must be set before the call. Example: a 2-node parent path gives a
        /// 3-node LocationID whose last ObjectID is ID. The input array is not modified, and with
        /// addNode false nothing happens.
        /// </summary>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode lnode = new CIDNode();
                lnode.ObjectID = ID;
                lnode.Type = 1016; /* kThisObjectTypeInNodes */

                // Yes, lets make a new array that has room
                // for a new CIDNode (where size = size + 1)
                CIDNode[] newNodes = new CIDNode[nodes.Length + 1];

                // Copy the existing nodes to our new array
                for (var i = 0; i < nodes.Length; i++)
                {
                    newNodes[i] = nodes[i];
                }

                // And add the node about this object...
                newNodes[newNodes.Length - 1] = lnode;

                // Set our LocationID
                LocationID.VersionNumber = 1;
                // TotalSize is measured by serializing the new LocationID, so it is set only after
                // the nodes and version are in place.
                LocationID.IDNode = newNodes;

                C1Packet.SPayload pl_data;
                LocationID.GetPayloadData(out pl_data);
                LocationID.TotalSize = pl_data.Header.PayloadLength;
            }
        }

        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Matches locationid against this channel's path. If LocationID's nodes are a prefix of
        /// the query, an equal-length query returns this and a longer one goes to
        /// GetLocalObjectFromChild (null here). Example with own path [A,B]: [A,B] gives this;
        /// [A,B,C], [A] and [A,X] give null. An empty LocationID is a prefix of every path.
        /// </summary>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            // Its room address names this channel too.
            if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { return this; }
            object retVal = null;

            CLocationID myLoc = LocationID;

            // A query shorter than this path can name neither this object nor a child, so it falls
            // straight through to null.
            if (myLoc.IDNode.Length <= locationid.IDNode.Length)
            {
                var isEqual = true;

                for (ushort i = 0; i < myLoc.IDNode.Length; ++i)
                {
                    if (myLoc.IDNode[i].Equals(locationid.IDNode[i]) == false)
                    {
                        isEqual = false;
                        break;
                    }
                }

                if (isEqual)
                {
                    if (locationid.IDNode.Length > myLoc.IDNode.Length)
                    {
                        retVal = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        retVal = this;
                    }
                }
            }

            return retVal;
        }

        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            // A match on the room address is rewritten to LocationID, so the prefix test below
            // succeeds as an exact match.
            if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { locationid = LocationID; }
            var retVal = false;

            CLocationID myLoc = LocationID;

            if (myLoc.IDNode.Length <= locationid.IDNode.Length)
            {
                var isEqual = true;

                for (ushort i = 0; i < myLoc.IDNode.Length; ++i)
                {
                    if (myLoc.IDNode[i].Equals(locationid.IDNode[i]) == false)
                    {
                        isEqual = false;
                        break;
                    }
                }

                if (isEqual)
                {
                    if (locationid.IDNode.Length > myLoc.IDNode.Length)
                    {
                        retVal = SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {
                        // At an exact match only a CVoipReceive is accepted, copied in through
                        // SetValues; any other object leaves state alone and returns false.
                        if (obj is CVoipReceive)
                        {
                            SetValues((CVoipReceive)obj);
                            retVal = true;
                        }
                    }
                }
            }

            return retVal;
        }

        /// <summary>
        /// Resolves the address first, and an unresolved address yields null. Property IDs 0 and
        /// 195 both return ChannelName, and any unlisted ID returns null. The values are read from
        /// this object's own properties.
        /// </summary>
        public virtual dynamic GetValue(CLocationID locationid, uint propertyid)
        {
            dynamic retVal = null;

            dynamic comp = GetLocalObject(locationid);

            if (comp != null)
            {
                if (comp is CVoipReceive)
                {
                    switch (propertyid)
                    {
                        case 2:
                            retVal = Gain;
                            break;
                        case 154:
                            retVal = ID;
                            break;
                        case 0:    // Name ID of the other objects, read by the translator to name a route's end
                        case 195:
                            retVal = ChannelName;
                            break;
                        case 196:
                            retVal = ChannelSecondaryName;
                            break;
                        case 197:
                            retVal = Mute;
                            break;
                        case 198:
                            retVal = GainMin;
                            break;
                        case 199:
                            retVal = GainMax;
                            break;
                        case 232:
                            retVal = ModelID;
                            break;
                    }
                }
                else
                {
                    // Reached only when a subclass's GetLocalObjectFromChild returns some other
                    // object; the call is bound at run time through dynamic.
                    retVal = comp.GetValue(locationid, propertyid);
                }
            }

            return retVal;
        }

        /// <summary>
        /// Room-addressed reads and writes share the plain path, since GetLocalObject already
        /// accepts the room address.
        /// </summary>
        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// Returns true once the address resolves to a CVoipReceive, even for an unlisted property
        /// ID or a value the setter drops. The Convert calls throw on values they cannot convert,
        /// and the exception is not caught here.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            var retVal = false;

            dynamic comp = GetLocalObject(locationid);

            if (comp != null)
            {
                if (comp is CVoipReceive)
                {
                    switch (propertyid)
                    {
                        case 2:
                            Gain = Convert.ToDecimal(value);
                            break;
                        case 154:
                            ID = Convert.ToUInt32(value);
                            break;
                        case 0: Name = Convert.ToString(value); break;    // Name ID of the other objects: set through Name, which raises "Name"
                        case 195:
                            ChannelName = Convert.ToString(value);
                            break;
                        case 196:
                            ChannelSecondaryName = Convert.ToString(value);
                            break;
                        case 197:
                            Mute = Convert.ToByte(value);
                            break;
                        case 198:
                            GainMin = Convert.ToDecimal(value);
                            break;
                        case 199:
                            GainMax = Convert.ToDecimal(value);
                            break;
                        case 232:
                            ModelID = Convert.ToUInt32(value);
                            break;
                    }
                    retVal = true;
                }
                else
                {
                    retVal = comp.SetValue(locationid, propertyid, value);
                }
            }

            return retVal;
        }

        /// <summary>
        /// Builds one element named VoipReceive, or name + "_VoipReceive", with each struct field
        /// as an attribute, followed by the preserved attributes, the two address children and the
        /// preserved elements. rootNode receives the element only if both address writes succeed.
        /// </summary>
        public virtual bool ToXml(ref XElement rootNode, string name = "", UInt32 index = 0)
        {
            bool retVal = true;
            try
            {
                XElement root = new XElement(name == "" ? "VoipReceive" : name + "_VoipReceive");
                root.SetAttributeValue("XmlArrayIndex", index);
                // XAttribute formats decimals independently of culture, and FromXml matches this
                // by parsing with en-US.
                root.SetAttributeValue("Gain", _VoipReceive.Gain);
                root.SetAttributeValue("ID", _VoipReceive.ID);
                root.SetAttributeValue("ChannelName", _VoipReceive.ChannelName);
                root.SetAttributeValue("ChannelSecondaryName", _VoipReceive.ChannelSecondaryName);
                root.SetAttributeValue("Mute", _VoipReceive.Mute);
                root.SetAttributeValue("GainMin", _VoipReceive.GainMin);
                root.SetAttributeValue("GainMax", _VoipReceive.GainMax);
                root.SetAttributeValue("ModelID", _VoipReceive.ModelID);

                // Re-emits attributes FromXml could not map, so they survive a load/save round
                // trip.
                foreach (var attr in _UnknownAttributes)
                {
                    root.SetAttributeValue(attr.Name, attr.Value);
                }

                // The &= keeps a LocationID failure even when RoomLocationID succeeds.
                retVal = LocationID.ToXml(ref root, "LocationID");
                retVal &= RoomLocationID.ToXml(ref root, "RoomLocationID");
                if (retVal == false)
                {
                    return retVal;
                }

                foreach (var element in _UnknownNodes)
                {
                    root.Add(element);
                }

                rootNode.Add(root);
            }
            catch (Exception)
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Clears the preserved XML first, so only what this element carries is kept. With isCopy
        /// true, the ID, name and ModelID attributes are ignored, but both address children are
        /// still read. A missing attribute or child leaves the current value as it is.
        /// </summary>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool retVal = true;

            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            if (sendNotifications == false)
                _SendNotification = false;

            string str;
            foreach (XAttribute attribute in rootNode.Attributes())
            {
                str = attribute.Name.LocalName;
                switch (str)
                {
                    case "Gain":
                        // en-US parsing expects '.' as the decimal separator, matching what ToXml
                        // writes, whatever the machine's culture.
                        IFormatProvider provider = new System.Globalization.CultureInfo("en-US", true);

                        Gain = Convert.ToDecimal(attribute.Value.ToString(), provider);
                        break;
                    case "ID":
                        if (isCopy == false)
                            ID = System.Convert.ToUInt32(attribute.Value);
                        break;
                    case "ChannelName":
                        if (isCopy == false)
                            ChannelName = System.Convert.ToString(attribute.Value);
                        break;
                    case "ChannelSecondaryName":
                        if (isCopy == false)
                            ChannelSecondaryName = System.Convert.ToString(attribute.Value);
                        break;
                    case "Mute":
                        Mute = System.Convert.ToByte(attribute.Value);
                        break;
                    case "GainMin":
                        provider = new System.Globalization.CultureInfo("en-US", true);

                        GainMin = Convert.ToDecimal(attribute.Value.ToString(), provider);

                        break;
                    case "GainMax":
                        provider = new System.Globalization.CultureInfo("en-US",true);
                        GainMax = Convert.ToDecimal(attribute.Value.ToString(), provider);

                        break;
                    case "ModelID":
                        if (isCopy == false)
                            ModelID = System.Convert.ToUInt32(attribute.Value);
                        break;
                    case "XmlArrayIndex":
                        // The index is converted and the result dropped; it is not stored on the
                        // object.
                        System.Convert.ToUInt32(attribute.Value);
                        break;
                    default:
                        // Keeps the attribute object itself; ToXml copies its name and value back
                        // out.
                        _UnknownAttributes.Add(attribute);
                        break;
                }
            }

            // Walks the direct children; any element other than the address ones is kept for
            // ToXml.
            foreach (XElement element in rootNode.Nodes())
            {
                str = element.Name.LocalName;
                // The room address is read with fixed flags rather than the caller's. A failure
                // restores the notification flag and returns false before later children are read.
                if (str == "RoomLocationID_LocationID") { retVal = RoomLocationID.FromXml(element, "", false, true); if (!retVal) { if (sendNotifications == false) _SendNotification = true; return retVal; } continue; }
                if (str == "LocationID" || str == "LocationID_LocationID")
                {
                    // Read with CLocationID.FromXml's default flags.
                    retVal = LocationID.FromXml(element);
                    // Before returning early here, _SendNotification is restored when notifications
                    // were suppressed.
                    if (!retVal)
                    {
                        if (sendNotifications == false)
                            _SendNotification = true;
                        return retVal;
                    }
                }
                else
                {
                    _UnknownNodes.Add(element);
                }
            }

            // Same quiet-load pattern as SetPayloadData: one "VoipReceive" event after the flag is
            // restored.
            if (sendNotifications == false)
            {
                _SendNotification = true;
                OnPropertyChanged("VoipReceive");
            }
            return retVal;
        }

        /// <summary>
        /// Drops preserved XML here and in LocationID, so the next ToXml writes only mapped data.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            LocationID.ClearExtraNodes();
        }

        /// <summary>
        /// Applies to this object and LocationID; the setters and OnPropertyChanged both check the
        /// flag.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            _LocationID.SetSendNotification(send);
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Works in thousandths: gain * 1000 is rounded to a long and must lie within -65000..20000
        /// and be a multiple of 500, the 0.5 step. Example: 3.5 gives 3500, remainder 0, accepted;
        /// 3.25 gives 3250, remainder 250, rejected. The top value 20 is exempt from the step test.
        /// </summary>
        protected bool IsValidGain(decimal gain)
        {
            bool retVal = true;

            // Convert.ToInt64 rounds to nearest with ties to even, so 3.5004 becomes 3500 and
            // passes.
            if (
                Convert.ToInt64(gain * 1000) < Convert.ToInt64(new decimal(65000000, 0, 0, true, 3) /* GAIN_MIN*/) ||
                Convert.ToInt64(gain * 1000) > Convert.ToInt64(new decimal(20000000, 0, 0, false, 3) /* GAIN_MAX */) 
                )
            
            {
                retVal = false;
            }
            else if (
                Convert.ToInt64(gain * 1000) % Convert.ToInt64(new decimal(500000, 0, 0, false, 3) /* GAIN_INCREMENT */) != 0 &&
                gain != new decimal(20000, 0, 0, false, 3) /* GAIN_MAX*/ 
                )
            {
                retVal = false;
            }
            
            return retVal;
        }

        protected bool IsValidID(uint id)
        {
            bool retVal = true;

            if (
                id < 0 /* ID_MIN*/ ||
                id > uint.MaxValue /* ID_MAX */ 
                )
            
            {
                retVal = false;
            }
            else if (
                id % 1 /* ID_INCREMENT */ != 0 &&
                id != uint.MaxValue /* ID_MAX*/ 
                )
            {
                retVal = false;
            }
            
            return retVal;
        }

        /// <summary>
        /// Accepts any non-null string of up to 64 UTF-16 characters, including the empty string.
        /// </summary>
        protected bool IsValidChannelName(string channelname)
        {
            bool retVal = true;

            if (channelname == null || 
                channelname.Length < 0 || 
                channelname.Length > 64)
            {
                retVal = false;
            }

            return retVal;
        }

        protected bool IsValidChannelSecondaryName(string channelsecondaryname)
        {
            bool retVal = true;

            if (channelsecondaryname == null || 
                channelsecondaryname.Length < 0 || 
                channelsecondaryname.Length > 64)
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Accepts 0 through 2.
        /// </summary>
        protected bool IsValidMute(byte mute)
        {
            bool retVal = true;

            if (
                mute < 0 /* MUTE_MIN*/ ||
                mute > 2 /* MUTE_MAX */ 
                )
            
            {
                retVal = false;
            }
            else if (
                mute % 1 /* MUTE_INCREMENT */ != 0 &&
                mute != 2 /* MUTE_MAX*/ 
                )
            {
                retVal = false;
            }
            
            return retVal;
        }

        /// <summary>
        /// Same thousandths range and 0.5 step check as IsValidGain.
        /// </summary>
        protected bool IsValidGainMin(decimal gainmin)
        {
            bool retVal = true;

            if (
                Convert.ToInt64(gainmin * 1000) < Convert.ToInt64(new decimal(65000000, 0, 0, true, 3) /* GAINMIN_MIN*/) ||
                Convert.ToInt64(gainmin * 1000) > Convert.ToInt64(new decimal(20000000, 0, 0, false, 3) /* GAINMIN_MAX */) 
                )
            
            {
                retVal = false;
            }
            else if (
                Convert.ToInt64(gainmin * 1000) % Convert.ToInt64(new decimal(500000, 0, 0, false, 3) /* GAINMIN_INCREMENT */) != 0 &&
                gainmin != new decimal(20000, 0, 0, false, 3) /* GAINMIN_MAX*/ 
                )
            {
                retVal = false;
            }
            
            return retVal;
        }

        /// <summary>
        /// Same thousandths range and 0.5 step check as IsValidGain.
        /// </summary>
        protected bool IsValidGainMax(decimal gainmax)
        {
            bool retVal = true;

            if (
                Convert.ToInt64(gainmax * 1000) < Convert.ToInt64(new decimal(65000000, 0, 0, true, 3) /* GAINMAX_MIN*/) ||
                Convert.ToInt64(gainmax * 1000) > Convert.ToInt64(new decimal(20000000, 0, 0, false, 3) /* GAINMAX_MAX */) 
                )
            {
                retVal = false;
            }
            else if (
                Convert.ToInt64(gainmax * 1000) % Convert.ToInt64(new decimal(500000, 0, 0, false, 3) /* GAINMAX_INCREMENT */) != 0 &&
                gainmax != new decimal(20000, 0, 0, false, 3) /* GAINMAX_MAX*/ 
                )
            {
                retVal = false;
            }
            
            return retVal;
        }

        /// <summary>
        /// Accepts 0 through 4,000,000,000.
        /// </summary>
        protected bool IsValidModelID(uint modelid)
        {
            bool retVal = true;

            if (
                modelid < 0 /* MODELID_MIN*/ ||
                modelid > 4000000000 /* MODELID_MAX */ 
                )
            
            {
                retVal = false;
            }
            else if (
                modelid % 1 /* MODELID_INCREMENT */ != 0 &&
                modelid != 4000000000 /* MODELID_MAX*/ 
                )
            {
                retVal = false;
            }
            
            return retVal;
        }

        /// <summary>
        /// Compares LocationID only, not RoomLocationID.
        /// </summary>
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }

        /// <summary>
        /// Hook for subclasses with children. GetLocalObject calls it when the query is longer than
        /// LocationID; returning null means no deeper address resolves.
        /// </summary>
        protected virtual Object GetLocalObjectFromChild(CLocationID locationid)
        {
            return null;
        }

        /// <summary>
        /// Hook for subclasses with children; returning false means no deeper address can be
        /// written.
        /// </summary>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, Object obj)
        {
            return false;
        }

        #endregion

        #region IRBaseObj Implementation

        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises only when there is a subscriber and _SendNotification is true. ExtInitializer
        /// subscribes this object's own command handler.
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        #endregion

        /// <summary>
        /// Example: ChannelName "Rx" with nodes (5,7) and (3,1016) gives "Rx ( 5|7 3|1016 )"; an
        /// empty name gives the type name from object.ToString.
        /// </summary>
        public override string ToString()
        {
            String label = ChannelName;
            if (label == String.Empty)
            {
                label = base.ToString();
                return label;
            }
            else
            {
                label += " ( ";
                int len = LocationID.IDNode.Length;
                for (int i = 0; i < len; i++)
                {
                    label += $"{LocationID.IDNode[i].ObjectID}|{LocationID.IDNode[i].Type} ";
                }

                label += ")";
            }

            return label; 
        }

        /// <summary>
        /// Delegates parsing to SerializeHelper, which picks the type from the element's ObjectType
        /// attribute, then copies the result into this object; Serialize writes the matching
        /// wrapper.
        /// </summary>
        public CVoipReceive(XElement voipReceiveElement) : this()
        {
            SetValues((CVoipReceive) SerializeHelper.XElementToChannelHelper(voipReceiveElement, (string)voipReceiveElement.Attribute("ObjectType")));
            ExtInitializer();
        }

        /// <summary>
        /// Wires the object for live use: subscribes the command handler, enables sending, and
        /// creates the input meter (level -99) and the presence object, both keyed to LocationID.
        /// MeterManager is null until CommandConsumer is set, and that setter then hands both
        /// meters the consumer's MeterMgr. This must run before CommandConsumer is set or Dispose
        /// is called.
        /// </summary>
        void ExtInitializer()
        {
            PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(CVoipReceive_PropertyChanged);

            AllowSendingCommands = true;
            GroupName = string.Empty;

            // IRMeter
            InputMeter = new CMeter(LocationID, EMeterType.LevelIn, MeterManager);
            InputMeter.Level = new decimal(-99);
            InputMeter.PropertyChanged += InputMeter_PropertyChanged;

            _audioPresence = new CAudioPresence(LocationID, MeterManager);
            _audioPresence.PresenceValue = 0;
            AudioPresence.PropertyChanged += AudioPresence_PropertyChanged;
        }

        /// <summary>
        /// Re-raises a level change as "InputMeterLevel"; the command handler has no case for that
        /// name, so no command follows.
        /// </summary>
        void InputMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == @"Level")
            {
                OnPropertyChanged(@"InputMeterLevel");
            }
        }

        /// <summary>
        /// Re-raises a presence change as "AudioPresenceValue", which also sends no command.
        /// </summary>
        void AudioPresence_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "PresenceValue")
            {
                OnPropertyChanged("AudioPresenceValue");
            }
        }

        /// <summary>
        /// Sends only when sending is allowed, the edit mode is MacroRecord or Runtime, and a
        /// consumer is set. Gain, GainMin, GainMax and Mute each send their own property, and name,
        /// ID and ModelID changes send nothing. Each command carries the sender's LocationID with
        /// this object's GroupID and GroupName.
        /// </summary>
        void CVoipReceive_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (AllowSendingCommands)
            {
                if (EditMode == EEditMode.MacroRecord || EditMode == EEditMode.Runtime)
                {
                    if (CommandConsumer != null)
                    {
                        var room = sender as CVoipReceive;
                        if (room != null)
                        {
                            IRCommand cmd;
                            switch (e.PropertyName)
                            {
                                case "Gain":
                                    cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, room.LocationID, Gain_PropertyID, Constants.EDataType.Decimal, room.Gain);
                                    CommandConsumer.SendCommand(cmd);
                                    break;
                                case "GainMin":
                                    cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, room.LocationID, GainMin_PropertyID, Constants.EDataType.Decimal, room.GainMin);
                                    CommandConsumer.SendCommand(cmd);
                                    break;
                                case "GainMax":
                                    cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, room.LocationID, GainMax_PropertyID, Constants.EDataType.Decimal, room.GainMax);
                                    CommandConsumer.SendCommand(cmd);
                                    break;
                                case "Mute":
                                    // Mute goes out as an 8-bit integer; the gains go out as
                                    // Decimal.
                                    cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, room.LocationID, Mute_PropertyID, Constants.EDataType.UInt_8, room.Mute);
                                    CommandConsumer.SendCommand(cmd);
                                    break;
                                // Raised after a quiet SetPayloadData or FromXml load, so such a
                                // load still sends the full set of controllable values.
                                case "VoipReceive":
                                    cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, room.LocationID, Gain_PropertyID, Constants.EDataType.Decimal, room.Gain);
                                    CommandConsumer.SendCommand(cmd);
                                    cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, room.LocationID, GainMin_PropertyID, Constants.EDataType.Decimal, room.GainMin);
                                    CommandConsumer.SendCommand(cmd);
                                    cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, room.LocationID, GainMax_PropertyID, Constants.EDataType.Decimal, room.GainMax);
                                    CommandConsumer.SendCommand(cmd);
                                    cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, room.LocationID, Mute_PropertyID, Constants.EDataType.UInt_8, room.Mute);
                                    CommandConsumer.SendCommand(cmd);
                                    break;
                            }
                        }
                    }
                }
            }
        }

        #region IRRoutable Implementation

        /// <summary>
        /// Fixed routable kind for this channel type.
        /// </summary>
        public ERoutableType RoutableType
        {
            get { return ERoutableType.VoipRx; }
        }

        #endregion

        #region IRCommandable Implementation

        /// <summary>
        /// Reading serializes the current state through GetPayloadData. Writing calls
        /// SetPayloadData with its defaults, so each property raises its own event and may send its
        /// own command.
        /// </summary>
        public C1Packet.SPayload Payload
        {
            get
            {
                C1Packet.SPayload payload;
                GetPayloadData(out payload);
                return payload;
            }

            set
            {
                SetPayloadData(value);
            }
        }


        /// <summary>
        /// Read by the command handler: only MacroRecord and Runtime send commands.
        /// </summary>
        public EEditMode EditMode
        {
            get { return _editMode; }
            set { _editMode = value; }
        }

        public bool CanEditRuntime
        {
            get { return _canEditRuntime; }
            set { _canEditRuntime = value; }
        }

        public bool AllowSendingCommands
        {
            get { return _allowSendingCommands; }
            set { _allowSendingCommands = value; }
        }

        public string GroupName { get; set; }
        public uint GroupID { get; set; }

        /// <summary>
        /// A non-null consumer also points InputMeter and the presence object at its MeterMgr;
        /// assigning null leaves them with the previous manager.
        /// </summary>
        public ICommandConsumer CommandConsumer
        {
            get { return _commandConsumer; }
            set
            {
                _commandConsumer = value;
                if (_commandConsumer != null)
                {

                    InputMeter.MeterConsumer = _commandConsumer.MeterMgr;
                    _audioPresence.MeterConsumer = _commandConsumer.MeterMgr;
                }
            }
        }

        /// <summary>
        /// The same type code that SetPayloadData checks and SetRoomLocationNodes passes to
        /// RoomAddress.
        /// </summary>
        public Constants.EDataType DataType { get { return Constants.EDataType.VoipReceive; } }

        private string ClipboardFormatString
        {
            get
            {
                return @"Utah_" + GetType().Name + @"_v" + LocationID.VersionNumber.ToString();
            }
        }
        
        public bool CanPasteFromClipboard()
        {
            return false;
        }

        public void CopyToClipboard()
        {
            C1Packet.SPayload payload;
            GetPayloadData(out payload);
        }

        public void PasteFromClipboard()
        {
        }

        #endregion

        #region IRChannel Implementation

        /// <summary>
        /// Resets to defaults but restores the channel name; ID, ModelID and LocationID still go
        /// back to their defaults.
        /// </summary>
        public void DefaultChannel()
        {
            var chanName = ChannelName;
            SetDefaultValues();
            ChannelName = chanName;
        }

        #endregion

        #region IDisposable Support

        /// <summary>
        /// Unsubscribes the three handlers ExtInitializer attached; it does not remove the meters
        /// from MeterManager.
        /// </summary>
        public void Dispose()
        {
            PropertyChanged -= CVoipReceive_PropertyChanged;
            InputMeter.PropertyChanged -= InputMeter_PropertyChanged;
            AudioPresence.PropertyChanged -= AudioPresence_PropertyChanged;
        }

        #endregion

        /// <summary>
        /// Wraps SerializeHelper's output in an RmRObj element whose ObjectType names this class,
        /// the form the XElement constructor reads back.
        /// </summary>
        public XElement Serialize()
        {
            XElement node = new XElement("RmRObj", new XAttribute("RmRType", "CVoipReceive"), new XAttribute("ObjectType", "DmsProtocol_V1.CVoipReceive"));

            node.Add(SerializeHelper.ClrObjToXElementHelper(this));

            return node;
        }

        #region IRMeter Members

        /// <summary>
        /// Copies only the presence value; the change comes back out as "AudioPresenceValue".
        /// </summary>
        public void SetAudioPresence(CAudioPresence audioPresence)
        {
            AudioPresence.PresenceValue = audioPresence.PresenceValue;
        }

        /// <summary>
        /// Gate presence has no effect on this channel.
        /// </summary>
        public void SetGatePresence(CGatePresence gatePresence)
        {
            return;
        }

        /// <summary>
        /// Only LevelIn meters apply; their level goes to InputMeter and surfaces as
        /// "InputMeterLevel".
        /// </summary>
        public void SetMeter(CMeter meter)
        {
            if (meter.MeterType == EMeterType.LevelIn)
            {
                InputMeter.Level = meter.Level;
            }
        }

        /// <summary>
        /// Two-argument form that keeps notifications on.
        /// </summary>
        public bool SetPayloadData(C1Packet.SPayload payload, bool isCopy)
        {
            return SetPayloadData(payload, isCopy, true);
        }
        #endregion

        #region IRMeter Implementation

        /// <summary>
        /// Write-only. Builds a fresh meter description from InputMeter's location and type and
        /// adds it to, or removes it from, MeterManager; it does nothing while no consumer is set.
        /// </summary>
        public bool MetersEnable
        {
            set
            {
                if (MeterManager == null)
                    return;

                var meter = new CMeter
                {
                    LocationID = InputMeter.LocationID,
                    MeterType = InputMeter.MeterType
                };

                if (value) MeterManager.AddMeters(new[] { meter });
                else MeterManager.RemoveMeters(new[] { meter });
            }
        }

        /// <summary>The input level meter (InputMeter).</summary>
        public CMeter LevelInMeter { get { return InputMeter; } }

        /// <summary>
        /// Set once in ExtInitializer and null on objects built with the parameterless constructor.
        /// </summary>
        public CMeter InputMeter { get; private set; }
        public CAudioPresence AudioPresence
        {
            get { return _audioPresence; }
        }

        /// <summary>
        /// Derived from CommandConsumer on each read, so it follows any change of consumer.
        /// </summary>
        public IMeterManagerExt MeterManager
        {
            get
            {
                if (CommandConsumer != null)
                {
                    return CommandConsumer.MeterMgr;
                }

                return null;
            }
        }

        #endregion
    }
}
