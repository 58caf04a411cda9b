using PelreTix;
#region Usings

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Linq;

using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;

#endregion
namespace DmsProtocol_V1
{
    /// <summary>
    /// This object provides audio control and monitoring for the microphone source. Each microphone source will be given an object that contains a gain input to
    ///  control the gain of the microphone and a port to notify the value of this object.
    /// </summary>
    [RmrTypeMap(typeof(CD20Microphone))]
    [DisplayName("DialogMicrophone")]
    public class CD20Microphone : IRRoomRObj, IRChannel, IRInput, INotifyPropertyChanged, IWPropertyChannel, IRRoutableChannel, IRBaseObj, IDisposable, IHaveGate
    {
        #region Internal Data
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        private struct SDialogMicrophone
        {
            /// <summary>
            ///  ID is a value that will uniquely identify an object.
            /// </summary>
            public UInt32 ID;

            /// <summary>
            ///  Channel name property with max len 64
            /// </summary>
            public String ChannelName;

            /// <summary>
            ///  Secondary name of a channel
            /// </summary>
            public String ChannelSecondaryName;

            /// <summary>
            ///  0 = off and 1 = on
            /// </summary>
            public Byte Mute;

            /// <summary>
            ///  ID of the parent object (logical component for example)
            /// </summary>
            public UInt32 ModelID;

            /// <summary>
            ///  Gain will control the volume level of the audio within the object.
            /// </summary>
            public Decimal Gain;

            /// <summary>
            ///  0 = off and 1 = on
            /// </summary>
            public Byte HardwareMuteStatus;

        }

        private SDialogMicrophone _DialogMicrophone;
        private CLocationID _LocationID = new CLocationID();
        private CGate _Gate = new CGate();

        private EEditMode _editMode;
        private bool _canEditRuntime;
        private bool _allowSendingCommands;
        private string _groupName;
        private uint _groupID;
        private ICommandConsumer _commandConsumer;

        public CD20Microphone()
        {
            _DialogMicrophone.ChannelName = String.Empty;
            _DialogMicrophone.ChannelSecondaryName = String.Empty;
            SetDefaultValues();
        }

        public CD20Microphone(CD20Microphone dialogmicrophone)
            : this()
        {
            SetValues(dialogmicrophone);
            ExtInitializer();
        }

        public CD20Microphone(C1Packet.SPayload payload)
            : this()
        {
            SetPayloadData(payload, false);
            ExtInitializer();
        }

        public CD20Microphone(byte[] data)
            : this()
        {
            UInt32 ioReadInd = 0;
            C1Packet.SPayload payload = new C1Packet.SPayload();
            payload = C1Packet.ByteArrayToPayload(data, ref ioReadInd);
            SetPayloadData(payload, false);
            ExtInitializer();
        }

        ~CD20Microphone()
        {
        }
        #endregion

        #region IRoomRObj
        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        ///  ID is a value that will uniquely identify an object.
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _DialogMicrophone.ID;
            }
            // The bounds equal UInt32.MaxValue and 0, so this clamp and the validation never
            // change or reject an ID.
            set
            {
                if (value != _DialogMicrophone.ID)
                {
                    UInt32 newVal = value;

                    if (newVal > 4294967295)// max value
                        newVal = 4294967295;
                    if (newVal < 0) // min value
                        newVal = 0;

                    // Validation
                    if (IsValidID(newVal))
                    {
                        _DialogMicrophone.ID = newVal;
                    }
                }
                // The notification fires even when the value is unchanged or rejected. A Mute or
                // Gain set to the same value still triggers a command send.
                if(_SendNotification)
                    OnPropertyChanged("ID");
            }
        }

        /// <summary>
        ///  Channel name property with max len 64
        /// </summary>
        /// <summary>The channel's name as callers read it (IChannel.Name); it is the ChannelName.</summary>
        public string Name { get { return ChannelName; } set { ChannelName = value; OnPropertyChanged("Name"); } }

        public String ChannelName
        {
            get
            {
                return _DialogMicrophone.ChannelName;
            }
            set
            {
                // A name that is null or longer than 64 characters is silently ignored and the old
                // value is kept.
                if (value != _DialogMicrophone.ChannelName)
                {
                    String newVal = value;

                    // Validation
                    if (IsValidChannelName(newVal))
                    {
                        _DialogMicrophone.ChannelName = newVal;
                    }
                }
                if(_SendNotification)
                    OnPropertyChanged("ChannelName");
            }
        }

        /// <summary>
        ///  Secondary name of a channel
        /// </summary>
        public String ChannelSecondaryName
        {
            get
            {
                return _DialogMicrophone.ChannelSecondaryName;
            }
            set
            {
                if (value != _DialogMicrophone.ChannelSecondaryName)
                {
                    String newVal = value;

                    // Validation
                    if (IsValidChannelSecondaryName(newVal))
                    {
                        _DialogMicrophone.ChannelSecondaryName = newVal;
                    }
                }
                if(_SendNotification)
                    OnPropertyChanged("ChannelSecondaryName");
            }
        }

        /// <summary>
        ///  0 = off and 1 = on
        /// </summary>
        [DisplayName("Mute")]
        [DisplayType(typeof(EOnOff))]
        [CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Toggleable)]
        public Byte Mute
        {
            get
            {
                return _DialogMicrophone.Mute;
            }
            set
            {
                if (value != _DialogMicrophone.Mute)
                {
                    Byte newVal = value;

                    // Mute is clamped to 0..2, so 2 is accepted even though the description lists
                    // only 0 and 1. A value of 5 is stored as 2.
                    if (newVal > 2)// max value
                        newVal = 2;
                    if (newVal < 0) // min value
                        newVal = 0;

                    // Validation
                    if (IsValidMute(newVal))
                    {
                        _DialogMicrophone.Mute = newVal;
                    }
                }
                if(_SendNotification)
                    OnPropertyChanged("Mute");
            }
        }

        /// <summary>
        ///  ID of the parent object (logical component for example)
        /// </summary>
        public UInt32 ModelID
        {
            get
            {
                return _DialogMicrophone.ModelID;
            }
            set
            {
                if (value != _DialogMicrophone.ModelID)
                {
                    UInt32 newVal = value;

                    // ModelID is clamped to 4000000000, which is below the UInt32 maximum.
                    if (newVal > 4000000000)// max value
                        newVal = 4000000000;
                    if (newVal < 0) // min value
                        newVal = 0;

                    // Validation
                    if (IsValidModelID(newVal))
                    {
                        _DialogMicrophone.ModelID = newVal;
                    }
                }
                if(_SendNotification)
                    OnPropertyChanged("ModelID");
            }
        }

        /// <summary>
        ///  Gain will control the volume level of the audio within the object.
        /// </summary>
        [DisplayName("Gain")]
        public Decimal Gain
        {
            get
            {
                return _DialogMicrophone.Gain;
            }
            set
            {
                if (value != _DialogMicrophone.Gain)
                {
                    Decimal newVal = value;

                    // Gain is clamped to -20..30 before validation. For example, 45 becomes 30 and
                    // -25 becomes -20.
                    if (newVal > 30.0m)// max value
                        newVal = 30.0m;
                    if (newVal < -20.0m) // min value
                        newVal = -20.0m;

                    // Validation
                    if (IsValidGain(newVal))
                    {
                        _DialogMicrophone.Gain = newVal;
                    }
                }
                if(_SendNotification)
                    OnPropertyChanged("Gain");
            }
        }

        /// <summary>
        ///  0 = off and 1 = on
        /// </summary>
        public Byte HardwareMuteStatus
        {
            get
            {
                return _DialogMicrophone.HardwareMuteStatus;
            }
            set
            {
                if (value != _DialogMicrophone.HardwareMuteStatus)
                {
                    Byte newVal = value;

                    // HardwareMuteStatus is clamped to 0..1, so 7 is stored as 1.
                    if (newVal > 1)// max value
                        newVal = 1;
                    if (newVal < 0) // min value
                        newVal = 0;

                    // Validation
                    if (IsValidHardwareMuteStatus(newVal))
                    {
                        _DialogMicrophone.HardwareMuteStatus = newVal;
                    }
                }
                if(_SendNotification)
                    OnPropertyChanged("HardwareMuteStatus");
            }
        }

        private CLocationID _RoomLocationID = new CLocationID();
        /// <summary>
        /// The microphone's address in the configuration it is placed in (below the configuration's
        /// room address), apart from its LocationID, its address on its D20. The stack address is the LocationID.
        /// </summary>
        public CLocationID RoomLocationID { get { return _RoomLocationID; } set { _RoomLocationID = value ?? new CLocationID(); } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// This is the LocationID that is unique to Microphone. It contains a list of IDNodes starting with the system ID goes to each local parent
        ///  object. Local parent objects can be thought of as Rooms, Transports, DSPs, etc. Inorder to find this specific Microphone object you first
        ///  find the object with the system ID then go to the child object that matches the next IDNode in this LocationID. Continue to do this until
        ///  you find the object with the corresponding IDNode and objectID. The set of IDNodes forms a path to this Microphone object.
        /// </summary>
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
        /// Gate to control the mute feature on this object.
        /// </summary>
        public CGate Gate
        {
            get
            {
                return _Gate;
            }
            set
            {
                _Gate = value;
            }
        }
        #endregion
        #region Property Info
        /// <summary>
        /// Property information for property ID
        /// </summary>
        public static UInt32 ID_Max { get { return 4294967295; } }
        public static UInt32 ID_Min { get { return 0; } }
        public static UInt32 ID_Default { get { return 0; } }
        public static UInt32 ID_Increment { get { return 1; } }
        public static byte ID_Precision { get { return 1; } }
        public static bool ID_ReadOnly { get { return false; } }
        public static UInt32 ID_ArrayCount { get { return 0; } }
        public static String ID_Description { get { return "ID is a value that will uniquely identify an object."; } }
        public static UInt32 ID_PropertyID { get { return 154; } }


        /// <summary>
        /// Property information for property ChannelName
        /// </summary>
        public static UInt32 ChannelName_Max { get { return 64; } }
        public static UInt32 ChannelName_Min { get { return 0; } }
        public static String ChannelName_Default { get { return "0"; } }
        public static UInt32 ChannelName_Increment { get { return 0; } }
        public static byte ChannelName_Precision { get { return 1; } }
        public static bool ChannelName_ReadOnly { get { return false; } }
        public static UInt32 ChannelName_ArrayCount { get { return 0; } }
        public static String ChannelName_Description { get { return "Channel name property with max len 64"; } }
        public static UInt32 ChannelName_PropertyID { get { return 195; } }


        /// <summary>
        /// Property information for property ChannelSecondaryName
        /// </summary>
        public static UInt32 ChannelSecondaryName_Max { get { return 64; } }
        public static UInt32 ChannelSecondaryName_Min { get { return 0; } }
        public static String ChannelSecondaryName_Default { get { return "0"; } }
        public static UInt32 ChannelSecondaryName_Increment { get { return 0; } }
        public static byte ChannelSecondaryName_Precision { get { return 1; } }
        public static bool ChannelSecondaryName_ReadOnly { get { return false; } }
        public static UInt32 ChannelSecondaryName_ArrayCount { get { return 0; } }
        public static String ChannelSecondaryName_Description { get { return "Secondary name of a channel"; } }
        public static UInt32 ChannelSecondaryName_PropertyID { get { return 196; } }


        /// <summary>
        /// Property information for property Mute
        /// </summary>
        public static Byte Mute_Max { get { return 2; } }
        public static Byte Mute_Min { get { return 0; } }
        public static Byte Mute_Default { get { return 0; } }
        public static Byte Mute_Increment { get { return 1; } }
        public static byte Mute_Precision { get { return 1; } }
        public static bool Mute_ReadOnly { get { return false; } }
        public static UInt32 Mute_ArrayCount { get { return 0; } }
        public static String Mute_Description { get { return "0 = off and 1 = on"; } }
        public static UInt32 Mute_PropertyID { get { return 197; } }


        /// <summary>
        /// Property information for property ModelID
        /// </summary>
        public static UInt32 ModelID_Max { get { return 4000000000; } }
        public static UInt32 ModelID_Min { get { return 0; } }
        public static UInt32 ModelID_Default { get { return 0; } }
        public static UInt32 ModelID_Increment { get { return 1; } }
        public static byte ModelID_Precision { get { return 1; } }
        public static bool ModelID_ReadOnly { get { return false; } }
        public static UInt32 ModelID_ArrayCount { get { return 0; } }
        public static String ModelID_Description { get { return "ID of the parent object (logical component for example)"; } }
        public static UInt32 ModelID_PropertyID { get { return 232; } }


        /// <summary>
        /// Property information for property Gain
        /// </summary>
        public static Decimal GainMax { get { return Gain_Max; } }
        public static Decimal Gain_Max { get { return 30.0m; } }
        public static Decimal GainMin { get { return Gain_Min; } }
        public static Decimal Gain_Min { get { return -20.0m; } }
        public static Decimal Gain_Default { get { return 0.0m; } }
        public static Decimal Gain_Increment { get { return 1.000m; } }
        public static byte Gain_Precision { get { return 1; } }
        public static bool Gain_ReadOnly { get { return false; } }
        public static UInt32 Gain_ArrayCount { get { return 0; } }
        public static String Gain_Description { get { return "Gain will control the volume level of the audio within the object."; } }
        public static UInt32 GainPropertyID { get { return Gain_PropertyID; } }
        public static UInt32 Gain_PropertyID { get { return 66159; } }


        /// <summary>
        /// Property information for property HardwareMuteStatus
        /// </summary>
        public static Byte HardwareMuteStatus_Max { get { return 1; } }
        public static Byte HardwareMuteStatus_Min { get { return 0; } }
        public static Byte HardwareMuteStatus_Default { get { return 0; } }
        public static Byte HardwareMuteStatus_Increment { get { return 1; } }
        public static byte HardwareMuteStatus_Precision { get { return 1; } }
        public static bool HardwareMuteStatus_ReadOnly { get { return false; } }
        public static UInt32 HardwareMuteStatus_ArrayCount { get { return 0; } }
        public static String HardwareMuteStatus_Description { get { return "0 = off and 1 = on"; } }
        public static UInt32 HardwareMuteStatus_PropertyID { get { return 66264; } }

        #endregion
        #region Methods

        /// <summary>
        /// Sets all properties to their default value.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = 0;
            ChannelName = "";
            ChannelSecondaryName = "";
            Mute = 0;
            ModelID = 0;
            Gain = 0.000m;
            HardwareMuteStatus = 0;



            LocationID.SetDefaultValues();
            Gate.SetDefaultValues();

            // Set non limit specific values
            Gate.ID = 1;
        }

        /// <summary>
        /// Sets the internal data to that of the passed in object
        /// </summary>
        /// <param name="dialogmicrophone">CD20Microphone object</param>
        public void SetValues(CD20Microphone dialogmicrophone)
        {
            // Each assignment goes through the property setter, so values are clamped and
            // validated and each raises a notification. Mute and Gain changes may send commands.
            ID = dialogmicrophone.ID;
            ChannelName = dialogmicrophone.ChannelName;
            ChannelSecondaryName = dialogmicrophone.ChannelSecondaryName;
            Mute = dialogmicrophone.Mute;
            ModelID = dialogmicrophone.ModelID;
            Gain = dialogmicrophone.Gain;
            HardwareMuteStatus = dialogmicrophone.HardwareMuteStatus;

            // LocationID and Gate are copied into new instances, so later changes to the source do
            // not show up here. This replaces the meter-bound LocationID reference with a new one.
            LocationID = new CLocationID(dialogmicrophone.LocationID);
            RoomLocationID = new CLocationID(dialogmicrophone.RoomLocationID);
            Gate = new CGate(dialogmicrophone.Gate);
        }

        /// <summary>
        /// Compares the internal data to another object of this type
        /// </summary>
        /// <param name="other">Object of type CD20Microphone</param>
        /// <returns>True if they are equal, false otherwise</returns>
        public override bool Equals(object other)
        {
            // Equality compares the stored fields plus LocationID and Gate. Event subscribers,
            // edit state and unknown XML are ignored.
            return other is CD20Microphone &&
                _DialogMicrophone.ID == ((CD20Microphone)other)._DialogMicrophone.ID &&
                _DialogMicrophone.ChannelName == ((CD20Microphone)other)._DialogMicrophone.ChannelName &&
                _DialogMicrophone.ChannelSecondaryName == ((CD20Microphone)other)._DialogMicrophone.ChannelSecondaryName &&
                _DialogMicrophone.Mute == ((CD20Microphone)other)._DialogMicrophone.Mute &&
                _DialogMicrophone.ModelID == ((CD20Microphone)other)._DialogMicrophone.ModelID &&
                _DialogMicrophone.Gain == ((CD20Microphone)other)._DialogMicrophone.Gain &&
                _DialogMicrophone.HardwareMuteStatus == ((CD20Microphone)other)._DialogMicrophone.HardwareMuteStatus &&

                this.LocationID.Equals(((CD20Microphone)other).LocationID) &&
                this.Gate.Equals(((CD20Microphone)other).Gate);
        }

        /// <summary>
        /// Gets the hashcode of this object in its current state.
        /// </summary>
        /// <returns>The default hashcode</returns>
        public override int GetHashCode()
        {
            // The reference hash is kept, so two objects that are Equals can still have different
            // hash codes. Using them as keys in hashed collections will not match by value.
            return base.GetHashCode();
        }

        /// <summary>
        /// Check if the internal property values are valid
        /// </summary>
        /// <returns>true if any property is valid, false if none are valid</returns>
        public virtual bool IsValid()
        {
            // This returns true if any single field is valid, not only when all of them are.
            return IsValidID(_DialogMicrophone.ID) ||
                    IsValidChannelName(_DialogMicrophone.ChannelName) ||
                    IsValidChannelSecondaryName(_DialogMicrophone.ChannelSecondaryName) ||
                    IsValidMute(_DialogMicrophone.Mute) ||
                    IsValidModelID(_DialogMicrophone.ModelID) ||
                    IsValidGain(_DialogMicrophone.Gain) ||
                    IsValidHardwareMuteStatus(_DialogMicrophone.HardwareMuteStatus);
        }
        
        /// <summary>
        /// Creates a payload of data from the object
        /// </summary>
        /// <param name="payload">output payload to be returned</param>
        /// <returns>boolean value determining if payload was successfully grabbed</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool status = true;
            UInt32 tempInd = 0;
            // 1137 is the payload type that SetPayloadData checks before parsing, and
            // SetLocationNodes uses the same value for this object's node Type.
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.DialogMicrophone, 10);
            try
            {
                // Create payloads
                C1Packet.SPayload ChannelName_payload = C1Packet.CreateStringPayload(_DialogMicrophone.ChannelName, 0);
                C1Packet.SPayload ChannelSecondaryName_payload = C1Packet.CreateStringPayload(_DialogMicrophone.ChannelSecondaryName, 0);
                C1Packet.SPayload LocationID_payload;
                _LocationID.GetPayloadData(out LocationID_payload);
                C1Packet.SPayload Gate_payload;
                _Gate.GetPayloadData(out Gate_payload);

                // Create payload
                tempInd = 0;
                // The length must match the writes below field for field. A field added here
                // without a matching write, or the reverse, shifts every later offset or overflows
                // the array. Gain counts 16 bytes even though only 4 are written.
                UInt32 DialogMicrophonePayloadLength = sizeof(UInt32) + // ID
                    ChannelName_payload.Header.PayloadLength + // ChannelName
                    ChannelSecondaryName_payload.Header.PayloadLength + // ChannelSecondaryName
                    sizeof(Byte) + // Mute
                    sizeof(UInt32) + // ModelID
                    16 + // Gain
                    sizeof(Byte) + // HardwareMuteStatus

                    LocationID_payload.Header.PayloadLength +
                    Gate_payload.Header.PayloadLength;

                payload.Payload = new Byte[DialogMicrophonePayloadLength];

                BitConverter.GetBytes(_DialogMicrophone.ID).CopyTo(payload.Payload, tempInd);
                tempInd += sizeof(UInt32);

                C1Packet.PayloadToByteArray(ChannelName_payload).CopyTo(payload.Payload, tempInd);
                tempInd += ChannelName_payload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(ChannelSecondaryName_payload).CopyTo(payload.Payload, tempInd);
                tempInd += ChannelSecondaryName_payload.Header.PayloadLength;

                payload.Payload[tempInd++] = _DialogMicrophone.Mute;

                BitConverter.GetBytes(_DialogMicrophone.ModelID).CopyTo(payload.Payload, tempInd);
                tempInd += sizeof(UInt32);

                // The float takes only the first 4 of the 16 bytes reserved for Gain, and the rest
                // stay zero. Readers must skip all 16 bytes to stay aligned with
                // HardwareMuteStatus. Example: Gain 12.5m is written as the 4-byte float 12.5f,
                // then 12 zero bytes follow.
                BitConverter.GetBytes((float)_DialogMicrophone.Gain).CopyTo(payload.Payload, tempInd);
                tempInd += 16;

                payload.Payload[tempInd++] = _DialogMicrophone.HardwareMuteStatus;

                C1Packet.PayloadToByteArray(LocationID_payload).CopyTo(payload.Payload, tempInd);
                tempInd += LocationID_payload.Header.PayloadLength;

                C1Packet.PayloadToByteArray(Gate_payload).CopyTo(payload.Payload, tempInd);
                tempInd += Gate_payload.Header.PayloadLength;

                // calculate the payload length
                C1Packet.CalculatePayloadLength(ref payload);

            }
            catch
            {
                status = false;
            }

            return status;
        }

        /// <summary>
        /// Sets the internal data to values from the passed in payload
        /// </summary>
        /// <param name="payload">a C1Packet SPayload struct</param>
        /// <param name="isCopy">determines whether or not to save the ID-type values</param>
        /// <param name="sendNotifications">determines whether or not to send notifications of property changes</param>
        /// <returns>true if able set the internal data, false otherwise</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool status = true;

            // A payload of any other type is rejected without touching any field.
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.DialogMicrophone)
            {
                UInt32 tempInd = 0;
                try
                {
                    // Notifications are suppressed while fields are applied one by one. A single
                    // "DialogMicrophone" notification is raised at the end instead, which the
                    // command handler turns into one Gain and one Mute send. If parsing throws,
                    // _SendNotification stays false until a later call sets it again.
                    if (!sendNotifications)
                        _SendNotification = false;
                    // When isCopy is true, ID, names, ModelID and LocationID are skipped but their
                    // bytes are still stepped over, so the read index stays aligned. Mute, Gain,
                    // HardwareMuteStatus and Gate are always applied.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)tempInd);
                    }
                    tempInd += sizeof(UInt32);
                    
                    {
                        // Parse payload into ChannelName_payload
                        C1Packet.SPayload ChannelName_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref tempInd);
                        if (!isCopy)
                        {
                            ChannelName = System.Text.Encoding.UTF8.GetString(ChannelName_payload.Payload);
                        }
                    }
                    {
                        // Parse payload into ChannelSecondaryName_payload
                        C1Packet.SPayload ChannelSecondaryName_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref tempInd);
                        if (!isCopy)
                        {
                            ChannelSecondaryName = System.Text.Encoding.UTF8.GetString(ChannelSecondaryName_payload.Payload);
                        }
                    }
                    
                    // Mute is not guarded by isCopy, so it is copied even when the identity fields
                    // are kept.
                    Mute = payload.Payload[tempInd++];
                    if (!isCopy)
                    {
                        ModelID = BitConverter.ToUInt32(payload.Payload, (int)tempInd);
                    }
                    tempInd += sizeof(UInt32);

                    // Gain is read back as a 4-byte float while 16 bytes are skipped, matching
                    // GetPayloadData. Round-tripping through float can change a decimal with many
                    // digits, so a value read back may not equal the one written.
                    Gain = (decimal)BitConverter.ToSingle(payload.Payload, (int)tempInd);
                    tempInd += 16;
                    
                    HardwareMuteStatus = payload.Payload[tempInd++];
                    {
                        // Parse payload into LocationID_payload
                        C1Packet.SPayload LocationID_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref tempInd);
                        if (!isCopy)
                        {
                            LocationID.SetPayloadData(LocationID_payload, isCopy, sendNotifications);
                        }
                    }
                    {
                        // Parse payload into Gate_payload
                        C1Packet.SPayload Gate_payload = C1Packet.ByteArrayToPayload(payload.Payload, ref tempInd);
                        // Gate is always applied, and isCopy is passed on so the gate can keep its
                        // own identity fields.
                        Gate.SetPayloadData(Gate_payload, isCopy, sendNotifications);
                    }
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("DialogMicrophone");
                    }
                }
                catch
                {
                    status = false;
                }
            }
            else
                status = false;

            return status;
        }

        /// <summary>
        /// Sets the internal data to values from the passed in payload and sends notifications
        /// </summary>
        /// <param name="payload">a C1Packet SPayload struct</param>
        /// <param name="isCopy">determines whether or not to save the ID-type values</param>
        /// <returns>true if able set the internal data, false otherwise</returns>
        public bool SetPayloadData(C1Packet.SPayload payload, bool isCopy)
        {
            return SetPayloadData(payload, isCopy, true);
        }

        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>Gives the microphone its room address below the configuration's nodes.</summary>
        public void SetRoomLocationNodes(CIDNode[] nodes, bool addNode = true) { if (addNode) { RoomLocationID = RoomObjectTree.RoomAddress(nodes, Constants.EDataType.DialogMicrophone, ID); } }
        /// <summary>
        /// Adds on ID nodes to the location id. NOTE: this updates/adds more nodes
        /// to mark the entire path to this object not just one location
        /// </summary>
        /// <param name="node">An ID Node to add onto the list of nodes <see cref="CIDNode"/></param>
        /// <param name="addNode">A bool determining if this object's id node should be included or not</param>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                C1Packet.SPayload l_payload;
                CIDNode n_node = new CIDNode();
                // The new node takes the current ID, so ID must be set before this call.
                n_node.ObjectID = ID;
                n_node.Type = 1137;
                // The incoming path is copied and this object's node is appended last. For
                // example, 3 parent nodes give a path of 4 nodes.
                CIDNode[] all_nodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++) all_nodes[i] = nodes[i];
                all_nodes[all_nodes.Length - 1] = n_node;

                LocationID.VersionNumber = 1;
                LocationID.IDNode = all_nodes;

                LocationID.GetPayloadData(out l_payload);
                // TotalSize is taken from the serialized length after the nodes change, so the two
                // stay consistent.
                LocationID.TotalSize = l_payload.Header.PayloadLength;
            }
            // The gate's path is rebuilt from this object's path even when addNode is false.
            _Gate.SetLocationNodes(LocationID.IDNode);
        }

        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Recursive function that is used to find a child object with
        /// a specific list of id nodes to it.
        /// </summary>
        /// <param name="childList">This is a queue/list of id nodes to a specifc object</param>
        /// <returns>This should return the roomrobj child that had the nodes or null if it was not found</returns>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object returnObj = null;
            // Its room address names this microphone too.
            if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { return this; }
            CLocationID myLocationID = LocationID;

            // compare the ids until they are different or the end is reached
            if (myLocationID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool idsEqual = true;
                for (UInt16 j = 0; j < myLocationID.IDNode.Length; ++j)
                {
                    if (!myLocationID.IDNode[j].Equals(locationid.IDNode[j]))
                    {
                        idsEqual = false;
                        break;
                    }
                }
                if (idsEqual)
                {
                    if (locationid.IDNode.Length > myLocationID.IDNode.Length)
                    {
                        returnObj = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        returnObj = this;
                    }
                }
            }
            return returnObj;
        }

        /// <summary>
        /// Recursive function that is used to set a child object with
        /// a specific list of id nodes to it.
        /// </summary>
        /// <param name="childList">This is a queue/list of id nodes to a specifc object</param>
        /// <returns>This should return the roomrobj child that had the nodes or null if it was not found</returns>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool succeeded = false;
            if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { locationid = LocationID; }
            CLocationID myLocationID = LocationID;

            // compare the ids until they are different or the end is reached
            if (myLocationID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool idsEqual = true;
                for (UInt16 j = 0; j < myLocationID.IDNode.Length; ++j)
                {
                    if (!myLocationID.IDNode[j].Equals(locationid.IDNode[j]))
                    {
                        idsEqual = false;
                        break;
                    }
                }
                if (idsEqual)
                {
                    if (locationid.IDNode.Length > myLocationID.IDNode.Length)
                    {
                        succeeded = SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {
                        // Only a CD20Microphone replaces this object's values, and any other
                        // object type yields false.
                        if (obj is CD20Microphone)
                        {
                            this.SetValues(obj as CD20Microphone);
                            succeeded = true;
                        }
                    }
                }
            }
            return succeeded;
        }

        /// <summary>
        /// Gets the value of a property of the child object at this location
        /// </summary>
        /// <param name="locationid">the location id to search for this child</param>
        /// <param name="propertyid">the property id to get the value for</param>
        /// <returns>The value object</returns>
        public virtual object GetValue(CLocationID locationid, UInt32 propertyid)
        {
            object v = null;
            // dynamic lets GetValue be forwarded to whatever child type was found without a common
            // interface.
            dynamic child = GetLocalObject(locationid);
            if (child != null)
            {
                // The property values returned here come from this instance. The type check is on
                // the child found, which is this object whenever the path ends here.
                if (child is CD20Microphone)
                {
                    switch (propertyid)
                    {
                        case 154: // ID
                            v = ID;
                            break;
                        case 0:    // Name ID of the other objects, read by the translator to name a route's end
                        case 195: // ChannelName
                            v = ChannelName;
                            break;
                        case 196: // ChannelSecondaryName
                            v = ChannelSecondaryName;
                            break;
                        case 197: // Mute
                            v = Mute;
                            break;
                        case 232: // ModelID
                            v = ModelID;
                            break;
                        case 66159: // Gain
                            v = Gain;
                            break;
                        case 66264: // HardwareMuteStatus
                            v = HardwareMuteStatus;
                            break;
                    }
                }
                else
                {
                    v = child.GetValue(locationid, propertyid);
                }
            }
            return v;
        }

        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// Gets the value of a property of the child object at this location
        /// </summary>
        /// <param name="locationid">the location id to search for this child</param>
        /// <param name="propertyid">the property id to get the value for</param>
        /// <param name="value">The value object to set</param>
        /// <returns>Whether or not the object was found and the property set</returns>
        public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, object value)
        {
            bool succeed = false;
            dynamic child = GetLocalObject(locationid);
            if (child != null)
            {
                if (child is CD20Microphone)
                {
                    switch (propertyid)
                    {
                        case 154: // ID
                            ID = Convert.ToUInt32(value);
                            break;
                        case 0: Name = Convert.ToString(value); break;    // Name ID of the other objects: set through Name, which raises "Name"
                        case 195: // ChannelName
                            ChannelName = Convert.ToString(value);
                            break;
                        case 196: // ChannelSecondaryName
                            ChannelSecondaryName = Convert.ToString(value);
                            break;
                        case 197: // Mute
                            Mute = Convert.ToByte(value);
                            break;
                        case 232: // ModelID
                            ModelID = Convert.ToUInt32(value);
                            break;
                        case 66159: // Gain
                            Gain = Convert.ToDecimal(value);
                            break;
                        case 66264: // HardwareMuteStatus
                            HardwareMuteStatus = Convert.ToByte(value);
                            break;
                    }
                    // This reports success even for an unknown property ID that sets nothing.
                    succeed = true;
                }
                else
                {
                    succeed = child.SetValue(locationid, propertyid, value);
                }
            }
            return succeed;
        }

        /// <summary>
        /// This function should add this node and it's children nodes to
        /// an xml document.
        /// </summary>
        /// <param name="rootNode">xml element node to use as a parent</param>
        /// <param name="name">The name to give this element node</param>
        /// <param name="index">The array index to store on this element node</param>
        /// <returns>A boolean determining success</returns>
        public virtual bool ToXml(ref XElement rootNode, string name = "", UInt32 index = 0)
        {
            bool status = true;
            try
            {
                XElement node = new XElement((name == "" ? "DialogMicrophone" : name + "_DialogMicrophone"));
                node.SetAttributeValue("XmlArrayIndex", index);
                node.SetAttributeValue("ID", _DialogMicrophone.ID);
                node.SetAttributeValue("ChannelName", _DialogMicrophone.ChannelName);
                node.SetAttributeValue("ChannelSecondaryName", _DialogMicrophone.ChannelSecondaryName);
                node.SetAttributeValue("Mute", _DialogMicrophone.Mute);
                node.SetAttributeValue("ModelID", _DialogMicrophone.ModelID);
                node.SetAttributeValue("Gain", _DialogMicrophone.Gain);
                node.SetAttributeValue("HardwareMuteStatus", _DialogMicrophone.HardwareMuteStatus);

                // Unknown attributes and nodes captured by FromXml are written back, so foreign
                // data survives a load and save.
                foreach (XAttribute a in _UnknownAttributes)
                {
                    node.SetAttributeValue(a.Name, a.Value);
                }

                // A failure in a child returns early before rootNode.Add, so nothing partial is
                // appended.
                status = LocationID.ToXml(ref node, "LocationID");
                if(!status)
                    return status;
                status = RoomLocationID.ToXml(ref node, "RoomLocationID");
                if(!status)
                    return status;
                status = Gate.ToXml(ref node, "Gate");
                if(!status)
                    return status;

                foreach (XElement x in _UnknownNodes)
                {
                    node.Add(x);
                }

                rootNode.Add(node);
            }
            catch
            {
                status = false;
            }
            return status;
        }

        /// <summary>
        /// This functions imports this object and it's children node
        /// from an xml document.
        /// </summary>
        /// <param name="rootNode">xml element node to use as a parent</param>
        /// <param name="name">The name to find this element node</param>
        /// <param name="isCopy">determines whether or not to load the ID-type values</param>
        /// <param name="sendNotifications">determines whether or not to send notifications of property changes</param>
        /// <returns>A boolean determining success</returns>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool status = true;

            // Unknown data from any previous load is dropped first, so it does not pile up across
            // loads.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();

            if (!sendNotifications)
                _SendNotification = false;

            foreach (XAttribute a in rootNode.Attributes())
            {
                switch (a.Name.LocalName)
                {
                    
                    case "ID":
                        {
                            if (!isCopy)
                            {
                                ID = Convert.ToUInt32(a.Value);
                            }
                            break;
                        }
                    case "ChannelName":
                        {
                            if (!isCopy)
                            {
                                ChannelName = Convert.ToString(a.Value);
                            }
                            break;
                        }
                    case "ChannelSecondaryName":
                        {
                            if (!isCopy)
                            {
                                ChannelSecondaryName = Convert.ToString(a.Value);
                            }
                            break;
                        }
                    case "Mute":
                        {
                            Mute = Convert.ToByte(a.Value);
                            break;
                        }
                    case "ModelID":
                        {
                            if (!isCopy)
                            {
                                ModelID = Convert.ToUInt32(a.Value);
                            }
                            break;
                        }
                    case "Gain":
                        {
                            // Gain is parsed with en-US rules to match the invariant-style decimal
                            // written by ToXml, independent of the machine's culture.
                            Gain = Convert.ToDecimal(a.Value, new System.Globalization.CultureInfo("en-US"));
                            break;
                        }
                    case "HardwareMuteStatus":
                        {
                            HardwareMuteStatus = Convert.ToByte(a.Value);
                            break;
                        }
                    case "XmlArrayIndex":
                        {
                            // The index is parsed only to raise an error on malformed input. Its
                            // value is discarded.
                            Convert.ToUInt32(a.Value);
                            break;
                        }
                    default:
                        {
                            _UnknownAttributes.Add(a);
                            break;
                        }
                }
            }
            foreach (XElement e in rootNode.Nodes())
            {
                switch (e.Name.LocalName)
                {
                    // Both the plain name and the prefixed form produced by name + "_" + type are
                    // accepted.
                    case "LocationID":
                    case "LocationID_LocationID":
                        {
                            // Child loads ignore isCopy and sendNotifications, and an early return
                            // here leaves _SendNotification false if it was cleared.
                            status = LocationID.FromXml(e);
                            if(!status)
                                return status;
                            break;
                        }
                    case "RoomLocationID_LocationID":
                        {
                            status = RoomLocationID.FromXml(e);
                            if(!status)
                                return status;
                            break;
                        }
                    case "Gate":
                    case "Gate_Gate":
                        {
                            status = Gate.FromXml(e);
                            if(!status)
                                return status;
                            break;
                        }
                    default:
                        {
                            _UnknownNodes.Add(e);
                            break;
                        }
                }
            }
            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("DialogMicrophone");
            }

            return status;
        }

        /// <summary>
        /// This clears preserved unknown XML here and in both children, so the next ToXml writes
        /// only known data.
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            LocationID.ClearExtraNodes();
            Gate.ClearExtraNodes();
        }

        /// <summary>
        /// The flag is pushed down so children stay in step with this object.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            _LocationID.SetSendNotification(send);
            _Gate.SetSendNotification(send);
        }

        #region Internal Methods

        /// <summary>
        /// Check if a value is valid and follows property rules
        /// </summary>
        /// <returns>true if valid, false otherwise</returns>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;
            // Check the min and max
            if (id < 0 || id > 4294967295)
            {
                valid = false;
            }
            // Check the increment
            else if ((id % 1 != 0) && (id != 4294967295))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Check if a value is valid and follows property rules
        /// </summary>
        /// <returns>true if valid, false otherwise</returns>
        protected bool IsValidChannelName(String channelname)
        {
            bool valid = true;
            if (channelname == null || channelname.Length < 0 || channelname.Length > 64)
                valid = false;
            
            return valid;
        }

        /// <summary>
        /// Check if a value is valid and follows property rules
        /// </summary>
        /// <returns>true if valid, false otherwise</returns>
        protected bool IsValidChannelSecondaryName(String channelsecondaryname)
        {
            bool valid = true;
            if (channelsecondaryname == null || channelsecondaryname.Length < 0 || channelsecondaryname.Length > 64)
                valid = false;
            
            return valid;
        }

        /// <summary>
        /// Check if a value is valid and follows property rules
        /// </summary>
        /// <returns>true if valid, false otherwise</returns>
        protected bool IsValidMute(Byte mute)
        {
            bool valid = true;
            // Check the min and max
            if (mute < 0 || mute > 2)
            {
                valid = false;
            }
            // Check the increment
            else if ((mute % 1 != 0) && (mute != 2))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Check if a value is valid and follows property rules
        /// </summary>
        /// <returns>true if valid, false otherwise</returns>
        protected bool IsValidModelID(UInt32 modelid)
        {
            bool valid = true;
            // Check the min and max
            if (modelid < 0 || modelid > 4000000000)
            {
                valid = false;
            }
            // Check the increment
            else if ((modelid % 1 != 0) && (modelid != 4000000000))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Check if a value is valid and follows property rules
        /// </summary>
        /// <returns>true if valid, false otherwise</returns>
        protected bool IsValidGain(Decimal gain)
        {
            bool valid = true;
            // Check the min and max
            if (gain < -20.0m || gain > 30.0m)
            {
                valid = false;
            }
            // Check the increment
            else if ((((int)gain - (int)(-20.0m)) % 1 != 0) && ((int)gain != (int)30.0m))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Check if a value is valid and follows property rules
        /// </summary>
        /// <returns>true if valid, false otherwise</returns>
        protected bool IsValidHardwareMuteStatus(Byte hardwaremutestatus)
        {
            bool valid = true;
            // Check the min and max
            if (hardwaremutestatus < 0 || hardwaremutestatus > 1)
            {
                valid = false;
            }
            // Check the increment
            else if ((hardwaremutestatus % 1 != 0) && (hardwaremutestatus != 1))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Check if LocationID is equal to another object of the same type
        /// </summary>
        /// <param name="other">other object of this type to compare to</param>
        /// <returns>true if equal, false otherwise</returns>
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }

        /// <summary>
        /// Check if Gate is equal to another object of the same type
        /// </summary>
        /// <param name="other">other object of this type to compare to</param>
        /// <returns>true if equal, false otherwise</returns>
        public bool GateEquals(CGate other)
        {
            return _Gate.Equals(other);
        }

        /// <summary>
        /// Returns the object or object that contains what needs to be modified.
        /// </summary>
        /// <param name="locationid">the full address without the final object included.</param>
        /// <returns>object of type CProperty or CChannels.</returns>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            object obj = null;
            if (obj == null) obj = _Gate.GetLocalObject(locationid);

            return obj;
        }

        /// <summary>
        /// Sets an object given a location of a property or channel.
        /// </summary>
        /// <param name="locationid">the full address without the final object included.</param>
        /// <param name="obj">an object of type CD20Microphone, CGate</param>
        /// <returns>True if it is able to find the location and set the object, false otherwise.</returns>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            bool obj_set = false;
            if (!obj_set) obj_set = _Gate.SetLocalObject(locationid, obj);

            return obj_set;
        }
        #endregion
        #endregion

        // INotifyPropertyChanged
        public virtual event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;

        #region ToString override for testing
        public override string ToString()
        {
            string s = ChannelName;
            // Objects without a channel name fall back to the type name. Otherwise the path is
            // listed as ObjectID|Type pairs.
            if (s == string.Empty)
            {
                s = base.ToString();
            }
            else
            {
                s += " ( ";
                for (int i = 0; i < this.LocationID.IDNode.Length; i++)
                {
                    s += string.Format("{0}|{1} ", this.LocationID.IDNode[i].ObjectID, this.LocationID.IDNode[i].Type);
                }
                s += ")";
            }
            return s;
        }
        #endregion ToString override for testing

        #region Extended Code
        /// <summary>
        /// This constructor does not chain to this(), so defaults and the empty names come only
        /// from SetValues on the helper result. If that result is not a CD20Microphone,
        /// SetValues receives null.
        /// </summary>
        public CD20Microphone(XElement dialogMicrophoneElement)
        {
            this.SetValues(SerializeHelper.XElementToChannelHelper(dialogMicrophoneElement, (string)dialogMicrophoneElement.Attribute("ObjectType")) as CD20Microphone);
            ExtInitializer();
        }
        /////////////////
        //Meters
        /////////////////
        /// <summary>
        /// Enables or Disables the Metering associated with this channel.
        /// </summary>
        public bool MetersEnable
        {
            set
            {
                // Without a consumer there is no meter manager, and enabling or disabling metering
                // does nothing.
                if (MeterManager == null)
                    return;

                // create a meter to either add or remove
                CMeter[] meters = new CMeter[1];

                // post gate
                meters[0] = new CMeter() { LocationID = this.PostGateMeter.LocationID, MeterType = this.PostGateMeter.MeterType };
                // remove or add the meter
                if (value == true)
                    this.MeterManager.AddMeters(meters);
                else
                    this.MeterManager.RemoveMeters(meters);
            }
        }
        /// <summary>
        /// The Meter for Post-Gate.
        /// </summary>
        public CMeter PostGateMeter { get; private set; }
        /// <summary>
        /// The Audio Presence Meter.
        /// </summary>
        public CAudioPresence AudioPresence { get; private set; }

        /// <summary>
        /// The Gate Presence Meter.
        /// </summary>
        public CGatePresence GatePresence { get; private set; }

        public IMeterManagerExt MeterManager
        {
            get
            {
                return (CommandConsumer != null) ? CommandConsumer.MeterMgr : null;
            }
        }
        private void GatePresence_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "PresenceValue")
                this.OnPropertyChanged("GatePresenceValue");
        }
        private void AudioPresence_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "PresenceValue")
                this.OnPropertyChanged("AudioPresenceValue");
        }
        private void PostGateMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Level")
                this.OnPropertyChanged("PostGateMeterLevel");
        }
        /// <summary>
        /// This handler sends Gain and Mute to the remote unit only when sending is allowed, the
        /// edit mode is MacroRecord or Runtime, and a consumer is set. Other property changes send
        /// nothing.
        /// </summary>
        private void CDialogMicrophone_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (AllowSendingCommands)
            {
                if (EditMode == EEditMode.MacroRecord || EditMode == EEditMode.Runtime)
                {
                    if (CommandConsumer != null)
                    {
                        if (sender is CD20Microphone)
                        {
                            CD20Microphone dMicrophone = sender as CD20Microphone;
                            IRCommand command = null;
                            switch (e.PropertyName)
                            {
                                case nameof(Gain):
                                    command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, dMicrophone.LocationID, Gain_PropertyID, EDataType.Decimal, dMicrophone.Gain);
                                    CommandConsumer.SendCommand(command);
                                    break;
                                case nameof(Mute):
                                    command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, dMicrophone.LocationID, Mute_PropertyID, EDataType.UInt_8, dMicrophone.Mute);
                                    CommandConsumer.SendCommand(command);
                                    break;
                                // This is the bulk notification raised after a silent payload or
                                // XML load. Both Gain and Mute are resent because the individual
                                // change events were suppressed.
                                case "DialogMicrophone":
                                    command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, dMicrophone.LocationID, Gain_PropertyID, EDataType.Decimal, dMicrophone.Gain);
                                    CommandConsumer.SendCommand(command);
                                    command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, dMicrophone.LocationID, Mute_PropertyID, EDataType.UInt_8, dMicrophone.Mute);
                                    CommandConsumer.SendCommand(command);
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
            }
        }
        #endregion Extended Code

        #region Interface Methods
        /// <summary>
        /// This runs from the copy, payload, byte-array and XElement constructors but not from the
        /// parameterless one. An object built that way has no meters and sends no commands. The
        /// meters capture LocationID as it stands at this point.
        /// </summary>
        void ExtInitializer()
        {
            // This subscribes to this object's own PropertyChanged, so every notified property
            // change reaches the command handler. Dispose removes the subscription.
            PropertyChanged += CDialogMicrophone_PropertyChanged;
            AllowSendingCommands = true;
            GroupName = String.Empty;

            // The starting level of -99.0 applies until the first SetMeter call arrives.
            PostGateMeter = new CMeter(LocationID, EMeterType.PostGain, MeterManager) { Level = -99.0m };
            PostGateMeter.PropertyChanged += PostGateMeter_PropertyChanged;
            AudioPresence = new CAudioPresence(LocationID, MeterManager) { PresenceValue = 0 };
            AudioPresence.PropertyChanged += AudioPresence_PropertyChanged;
            GatePresence = new CGatePresence(LocationID, MeterManager) { PresenceValue = 0 };
            GatePresence.PropertyChanged += GatePresence_PropertyChanged;
        }
        #region IRChannel Interface
        /// <summary>
        /// Returns the Packet Type for this object
        /// </summary>
        public ERoutableType RoutableType
        {
            get { return ERoutableType.DialogMicrophone; }
        }

        /// <summary>
        /// Returns a serialized payload of this object
        /// </summary>
        public C1Packet.SPayload Payload
        {
            get
            {
                C1Packet.SPayload p;
                GetPayloadData(out p);
                return p;
            }
            // The default isCopy of false applies here, so assigning Payload overwrites the
            // identity fields as well.
            set
            {
                SetPayloadData(value);
            }
        }
        #endregion IRChannel Interface
        #region IRUIChannel Interface
        /// <summary>
        /// Structure that contains the edit capabilities for this object.
        /// </summary>
        public EEditMode EditMode
        {
            get
            {
                return this._editMode;
            }
            // Edit settings are mirrored to the Gate so both stay in the same mode.
            set
            {
                this._editMode = value;
                this.Gate.EditMode = value;
            }
        }
        /// <summary>
        /// Sets whether or not this object can be edited by the user.
        /// </summary>
        public bool CanEditRuntime
        {
            get
            {
                return this._canEditRuntime;
            }
            set
            {
                this._canEditRuntime = value;
                this.Gate.CanEditRuntime = value;
            }
        }
        /// <summary>
        /// Sets whether or not this object can send commands over the network.
        /// </summary>
        public bool AllowSendingCommands
        {
            get
            {
                return this._allowSendingCommands;
            }
            set
            {
                this._allowSendingCommands = value;
                this.Gate.AllowSendingCommands = value;
            }
        }
        /// <summary>
        /// This name is used when sending commands over the network.
        /// </summary>
        public string GroupName
        {
            get
            {
                return this._groupName;
            }
            set
            {
                this._groupName = value;
                this.Gate.GroupName = value;
            }
        }
        /// <summary>
        /// This id is used when sending command over the network.
        /// </summary>
        public UInt32 GroupID
        {
            get
            {
                return this._groupID;
            }
            set
            {
                this._groupID = value;
                this.Gate.GroupID = value;
            }
        }
        /// <summary>
        /// This is a pointer to the object used to send commands to the remote system.
        /// </summary>
        public ICommandConsumer CommandConsumer
        {
            get
            {
                return _commandConsumer;
            }
            set
            {
                // The consumer is passed on to the gate. Meter consumers are updated only for a
                // non-null value, so setting null leaves the meters with the previous MeterMgr.
                // PostGateMeter must already exist, which only ExtInitializer guarantees.
                _commandConsumer = value;
                Gate.CommandConsumer = value;
                if (_commandConsumer != null)
                {
                    PostGateMeter.MeterConsumer = value.MeterMgr;
                    AudioPresence.MeterConsumer = value.MeterMgr;
                    GatePresence.MeterConsumer = value.MeterMgr;
                }

            }
        }
        #endregion IRUIChannel Interface
        #region IRInput Interface
        /// <summary>
        /// Sets the inputs meter with the passed in meter.
        /// </summary>
        /// <param name="meter">CMeter Class</param>
        public void SetMeter(CMeter meter)
        {
            // Only post-gain meter updates are taken. Meters of any other type are ignored.
            if (meter.MeterType == EMeterType.PostGain)
            {
                PostGateMeter.Level = meter.Level;
            }
        }

        /// <summary>
        /// Sets the current audio presence for this input.
        /// </summary>
        /// <param name="audioPresence">CAudioPresence Class</param>
        public void SetAudioPresence(CAudioPresence audioPresence)
        {
            AudioPresence.PresenceValue = audioPresence.PresenceValue;
        }

        /// <summary>
        /// Sets the current gate presence for this input.
        /// </summary>
        /// <param name="gatePresence">CGatePresence Class</param>
        public void SetGatePresence(CGatePresence gatePresence)
        {
            GatePresence.PresenceValue = gatePresence.PresenceValue;
        }
        #endregion IRInput Interface
        #region IWPropertyChannel
        /// <summary>
        /// Indicates if the current object has the datatype of a property channel or not.
        /// </summary>
        public EDataType DataType
        {
            get { return Constants.EDataType.DialogMicrophone; }
        }
        #endregion IWPropertyChannel
        #region IRCopyableChannel
        /// <summary>
        /// Returns a string used in the clipboard to identify RoomR clipboard contents that we can handle
        /// </summary>
        private string ClipboardFormatString
        {
            // The format includes the LocationID version, so content copied under another version
            // is not recognized.
            get { return "Utah_" + this.GetType().Name + "_v" + this.LocationID.VersionNumber; }
        }

        /// <summary>
        /// Returns true if there is information in the clipboard that the object can paste or false if not
        /// </summary>
        public bool CanPasteFromClipboard()
        {
            return false;
        }

        /// <summary>
        /// Pastes the object located in the clipboard if there is something there that is pasteable.
        /// </summary>
        public void PasteFromClipboard()
        {

        }

        /// <summary>
        /// Builds the payload of the object for the clipboard
        /// </summary>
        public void CopyToClipboard()
        {
            // The payload is built but not kept or placed anywhere.
            C1Packet.SPayload payload = new C1Packet.SPayload();
            GetPayloadData(out payload);
        }
        #endregion IRCopyableChannel
        #region IRTranslatorChannel
        /// <summary>
        /// Serializes CD20Microphone to an XElement
        /// </summary>
        /// <returns>XElement</returns>
        public XElement Serialize()
        {
            XElement dialogMicElement = new XElement("RmrObj",
                                                     new XAttribute("RoomRType", "CD20Microphone"),
                                                     new XAttribute("ObjectType", "DmsProtocol_V1.CD20Microphone"));
            dialogMicElement.Add(SerializeHelper.ClrObjToXElementHelper(this));
            return dialogMicElement;
        }
        #endregion IRTranslatorChannel

        public void DefaultChannel()
        {
            C1Packet.SPayload payload;
            new CD20Microphone().GetPayloadData(out payload);
            // isCopy is true, so only the non-identity values are reset from a fresh default
            // object. This object keeps its ID, names, ModelID and LocationID.
            SetPayloadData(payload, true);
        }

        #region IDisposable
        /// <summary>
        /// Unsubscribes event listeners
        /// </summary>
        public void Dispose()
        {
            // Dispose removes only event subscriptions. Meters stay registered with the meter
            // manager unless MetersEnable was set to false.
            PropertyChanged -= CDialogMicrophone_PropertyChanged;
            PostGateMeter.PropertyChanged -= PostGateMeter_PropertyChanged;
            AudioPresence.PropertyChanged -= AudioPresence_PropertyChanged;
            GatePresence.PropertyChanged -= GatePresence_PropertyChanged;
        }
        #endregion IDisposable
        #endregion Interface Methods
    }
}
