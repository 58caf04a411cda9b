using PelreTix;
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Xml.Linq;
using System.Globalization;
using System.Collections.Generic;

namespace DmsProtocol_V1
{
    [DisplayName("Fader")]
    [RmrTypeMap(typeof(CFader))]
    public class CFader : IRRoomRObj, IRChannel, IRInput, IROutput, INotifyPropertyChanged, IWPropertyChannel, IRRoutableChannel, IRBaseObj, IDisposable
    {
        #region Members

        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SFader
        {
            /// <summary>
            /// Sets the gain for the object.
            /// </summary>
            public decimal Gain;
            /// <summary>
            /// Sets the ID for the object.
            /// </summary>
            public uint ID;
            /// <summary>
            /// Channel name property with max len 64
            /// </summary>
            public string ChannelName;
            /// <summary>
            /// Secondary name of a channel
            /// </summary>
            public string ChannelSecondaryName;
            /// <summary>
            /// 0 = off and 1 = on
            /// </summary>
            public byte Mute;
            /// <summary>
            /// User specified minimum gain
            /// </summary>
            public decimal GainMin;
            /// <summary>
            /// User specified max gain
            /// </summary>
            public decimal GainMax;
            /// <summary>
            /// ID of the parent object (logical component for example)
            /// </summary>
            public uint ModelID;             // Parent ID
        };
        private SFader _Fader;          // the work horse struct

        private ICommandConsumer _commandConsumer;
        private CMeter _outputMeter;

        #endregion

        #region Declarations

        private CLocationID _LocationID = new CLocationID();

        #endregion

        #region Extra Nodes and Attributes
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        #endregion

        protected bool _SendNotification = true;

        /// <summary>
        /// Constructor
        /// </summary>
        public CFader()
        {
            // do the string explicitly because Warning CA1805 want me to
            _Fader.ChannelName = string.Empty;
            _Fader.ChannelSecondaryName = string.Empty;

            SetDefaultValues();
        }
        /// <summary>
        /// Deep copy constructor
        /// </summary>
        /// <param name="fader">item to copy</param>
        public CFader(CFader fader)
            : this()
        {
            SetValues(fader);
            ExtInitializer();
        }
        /// <summary>
        /// payload constructor
        /// </summary>
        /// <param name="payload">the payload to be used</param>
        public CFader(C1Packet.SPayload payload)
            :this()
        {
            this.SetPayloadData(payload);
            ExtInitializer();
        }
        /// <summary>
        /// byte array constructor
        /// </summary>
        /// <param name="data">array of bytes</param>
        public CFader(byte[] data)
            : this()
        {
            UInt32 index = 0;
            C1Packet.SPayload payload = C1Packet.ByteArrayToPayload(data, ref index);

            this.SetPayloadData(payload);
            ExtInitializer();
        }

        /// <summary>
        /// Destructor
        /// </summary>
        ~CFader()
        {
        }

        #region Properties

        /// <summary>
        /// Sets the gain for the object.
        /// </summary>
        [DisplayName("Gain")]
        public decimal Gain
        {
            get
            {
                return _Fader.Gain;
            }
            set
            {
                if (value != _Fader.Gain)
                {
                    decimal temp = value;
                    // The value is clamped into [Gain_Min, Gain_Max] before validation. An
                    // off-step value such as 1.3 still fails IsValidGain, and the old gain is kept
                    // without any error.
                    if (temp > Gain_Max)
                        temp = Gain_Max;
                    if (temp < Gain_Min)
                        temp = Gain_Min;

                    if (IsValidGain(temp) == true)
                    {
                        _Fader.Gain = temp;
                    }
                }
                // A change is raised even when the value was rejected or unchanged, so listeners
                // may re-send the current value.
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(Gain));
                }
            }
        }
        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// Sets the ID for the object.
        /// </summary>
        public UInt32 ID
        {
            get
            {
                return _Fader.ID;
            }
            set
            {
                if (value != _Fader.ID)
                {
                    UInt32 temp = value;
                    if (temp > ID_Max)
                        temp = ID_Max;
                    if (temp < ID_Min)
                        temp = ID_Min;

                    if (IsValidID(temp) == true)
                    {
                        _Fader.ID = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(ID));
                }
            }
        }
        /// <summary>
        /// Channel name property with max len 64
        /// </summary>
        /// <summary>The channel's name as callers read it (IChannel.Name); it is the ChannelName.</summary>
        public string Name { get { return ChannelName; } set { ChannelName = value; OnPropertyChanged("Name"); } }

        public string ChannelName
        {
            get
            {
                return _Fader.ChannelName;
            }
            set
            {
                if (value != _Fader.ChannelName)
                {
                    String temp = value;

                    if (IsValidChannelName(temp) == true)
                    {
                        _Fader.ChannelName = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(ChannelName));
                }
            }
        }
        /// <summary>
        /// Secondary name of a channel
        /// </summary>
        public string ChannelSecondaryName
        {
            get
            {
                return _Fader.ChannelSecondaryName;
            }
            set
            {
                if (value != _Fader.ChannelSecondaryName)
                {
                    String temp = value;

                    if (IsValidChannelSecondaryName(temp) == true)
                    {
                        _Fader.ChannelSecondaryName = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(ChannelSecondaryName));
                }
            }
        }
        /// <summary>
        /// 0 = off and 1 = on
        /// </summary>
        [DisplayName("Mute")]
        [DisplayType(typeof(EOnOff))]
        [CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Toggleable)]
        public byte Mute
        {
            get
            {
                return _Fader.Mute;
            }
            set
            {
                if (value != _Fader.Mute)
                {
                    byte temp = value;
                    // Mute_Max is 2, so the stored value can be 0, 1 or 2, even though the
                    // description names only off and on.
                    if (temp > Mute_Max)
                        temp = Mute_Max;
                    if (temp < Mute_Min)
                        temp = Mute_Min;

                    if (IsValidMute(temp) == true)
                    {
                        _Fader.Mute = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(Mute));
                }
            }
        }
        /// <summary>
        /// User specified minimum gain
        /// </summary>
        [DisplayName("GainMin")]
        public decimal GainMin
        {
            get
            {
                return _Fader.GainMin;
            }
            set
            {
                if (value != _Fader.GainMin)
                {
                    decimal temp = value;
                    if (temp > GainMin_Max)
                        temp = GainMin_Max;
                    if (temp < GainMin_Min)
                        temp = GainMin_Min;

                    if (IsValidGainMin(temp) == true)
                    {
                        _Fader.GainMin = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(GainMin));
                }
            }
        }
        /// <summary>
        /// User specified max gain
        /// </summary>
        [DisplayName("GainMax")]
        public decimal GainMax
        {
            get
            {
                return _Fader.GainMax;
            }
            set
            {
                if (value != _Fader.GainMax)
                {
                    decimal temp = value;
                    if (temp > GainMax_Max)
                        temp = GainMax_Max;
                    if (temp < GainMax_Min)
                        temp = GainMax_Min;

                    if (IsValidGainMax(temp) == true)
                    {
                        _Fader.GainMax = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(GainMax));
                }
            }
        }
        /// <summary>
        /// ID of the parent object (logical component for example)
        /// </summary>
        public UInt32 ModelID
        {
            get
            {
                return _Fader.ModelID;
            }
            set
            {
                if (value != _Fader.ModelID)
                {
                    UInt32 temp = value;
                    if (temp > ModelID_Max)
                        temp = ModelID_Max;
                    if (temp < ModelID_Min)
                        temp = ModelID_Min;

                    if (IsValidModelID(temp) == true)
                    {
                        _Fader.ModelID = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged(nameof(ModelID));
                }
            }
        }
        private CLocationID _RoomLocationID = new CLocationID();

        /// <summary>
        /// The fader's address in the configuration it is placed in (below the configuration's
        /// room address), apart from its LocationID, its address on the unit.
        /// </summary>
        public CLocationID RoomLocationID { get { return _RoomLocationID; } set { _RoomLocationID = value ?? new CLocationID(); } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// Sets the location ID for the object.
        /// </summary>
        public CLocationID LocationID
        {
            get { return _LocationID; }
            set { _LocationID = value; }
        }
        #endregion

        #region Fader_Member_Descriptors

        /// <summary>
        /// Max value for Gain.
        /// Gain will control the volume level of the audio within the object.
        /// </summary>
        public static decimal Gain_Max { get { return 20M; } }
 
        /// <summary>
        /// Min value for Gain.
        /// Gain will control the volume level of the audio within the object.
        /// </summary>
        public static decimal Gain_Min { get { return -65M; } }
 
        /// <summary>
        /// Default value for Gain.
        /// Gain will control the volume level of the audio within the object.
        /// </summary>
        public static decimal Gain_Default { get { return .000M; } }
 
        /// <summary>
        /// Value increment value for Gain.
        /// Gain will control the volume level of the audio within the object.
        /// </summary>
        public static decimal Gain_Increment { get { return 0.5M; } }

        /// <summary>
        /// Decimal precision for Gain.
        /// Gain will control the volume level of the audio within the object.
        /// </summary>
        public static byte Gain_Precision { get { return 2; } }

        /// <summary>
        /// Is Gain Read Only
        /// </summary>
        public static bool Gain_ReadOnly { get { return false; } }

        /// <summary>
        /// Array Count for Gain.
        /// </summary>
        public static uint Gain_ArrayCount { get { return 0U; } }

        /// <summary>
        /// Description of Gain.
        /// </summary>
        public static string Gain_Description { get { return "Gain will control the volume level of the audio within the object."; } }

        /// <summary>
        /// The Command ID for Gain.
        /// This ID is used over the network so the appropriate fields in an object will be updated.
        /// </summary>
        public static uint Gain_PropertyID { get { return 2U; } }
 
        /// <summary>
        /// Max value for ID.
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        public static uint ID_Max { get { return 4294967295U; } }
 
        /// <summary>
        /// Min value for ID.
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        public static uint ID_Min { get { return 0U; } }
 
        /// <summary>
        /// Default value for ID.
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        public static uint ID_Default { get { return 0U; } }
 
        /// <summary>
        /// Value increment value for ID.
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        public static uint ID_Increment { get { return 1U; } }

        /// <summary>
        /// Decimal precision for ID.
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        public static byte ID_Precision { get { return 1; } }

        /// <summary>
        /// Is ID Read Only
        /// </summary>
        public static bool ID_ReadOnly { get { return false; } }

        /// <summary>
        /// Array Count for ID.
        /// </summary>
        public static uint ID_ArrayCount { get { return 0U; } }

        /// <summary>
        /// Description of ID.
        /// </summary>
        public static string ID_Description { get { return "ID is a value that will uniquely identify an object."; } }

        /// <summary>
        /// The Command ID for ID.
        /// This ID is used over the network so the appropriate fields in an object will be updated.
        /// </summary>
        public static uint ID_PropertyID { get { return 154U; } }
 
        /// <summary>
        /// Max value for ChannelName.
        /// Channel name property with max len 64
        /// </summary>
        public static uint ChannelName_Max { get { return 64U; } }
 
        /// <summary>
        /// Min value for ChannelName.
        /// Channel name property with max len 64
        /// </summary>
        public static uint ChannelName_Min { get { return 0U; } }
 
        /// <summary>
        /// Default value for ChannelName.
        /// Channel name property with max len 64
        /// </summary>
        public static string ChannelName_Default { get { return "0"; } }
 
        /// <summary>
        /// Value increment value for ChannelName.
        /// Channel name property with max len 64
        /// </summary>
        public static uint ChannelName_Increment { get { return 0U; } }

        /// <summary>
        /// Decimal precision for ChannelName.
        /// Channel name property with max len 64
        /// </summary>
        public static byte ChannelName_Precision { get { return 1; } }

        /// <summary>
        /// Is ChannelName Read Only
        /// </summary>
        public static bool ChannelName_ReadOnly { get { return false; } }

        /// <summary>
        /// Array Count for ChannelName.
        /// </summary>
        public static uint ChannelName_ArrayCount { get { return 0U; } }

        /// <summary>
        /// Description of ChannelName.
        /// </summary>
        public static string ChannelName_Description { get { return "Channel name property with max len 64"; } }

        /// <summary>
        /// The Command ID for ChannelName.
        /// This ID is used over the network so the appropriate fields in an object will be updated.
        /// </summary>
        public static uint ChannelName_PropertyID { get { return 195U; } }
 
        /// <summary>
        /// Max value for ChannelSecondaryName.
        /// Secondary name of a channel
        /// </summary>
        public static uint ChannelSecondaryName_Max { get { return 64U; } }
 
        /// <summary>
        /// Min value for ChannelSecondaryName.
        /// Secondary name of a channel
        /// </summary>
        public static uint ChannelSecondaryName_Min { get { return 0U; } }
 
        /// <summary>
        /// Default value for ChannelSecondaryName.
        /// Secondary name of a channel
        /// </summary>
        public static string ChannelSecondaryName_Default { get { return "0"; } }
 
        /// <summary>
        /// Value increment value for ChannelSecondaryName.
        /// Secondary name of a channel
        /// </summary>
        public static uint ChannelSecondaryName_Increment { get { return 0U; } }

        /// <summary>
        /// Decimal precision for ChannelSecondaryName.
        /// Secondary name of a channel
        /// </summary>
        public static byte ChannelSecondaryName_Precision { get { return 1; } }

        /// <summary>
        /// Is ChannelSecondaryName Read Only
        /// </summary>
        public static bool ChannelSecondaryName_ReadOnly { get { return false; } }

        /// <summary>
        /// Array Count for ChannelSecondaryName.
        /// </summary>
        public static uint ChannelSecondaryName_ArrayCount { get { return 0U; } }

        /// <summary>
        /// Description of ChannelSecondaryName.
        /// </summary>
        public static string ChannelSecondaryName_Description { get { return "Secondary name of a channel"; } }

        /// <summary>
        /// The Command ID for ChannelSecondaryName.
        /// This ID is used over the network so the appropriate fields in an object will be updated.
        /// </summary>
        public static uint ChannelSecondaryName_PropertyID { get { return 196U; } }
 
        /// <summary>
        /// Max value for Mute.
        /// 0 = off and 1 = on
        /// </summary>
        public static byte Mute_Max { get { return 2; } }
 
        /// <summary>
        /// Min value for Mute.
        /// 0 = off and 1 = on
        /// </summary>
        public static byte Mute_Min { get { return 0; } }
 
        /// <summary>
        /// Default value for Mute.
        /// 0 = off and 1 = on
        /// </summary>
        public static byte Mute_Default { get { return 0; } }
 
        /// <summary>
        /// Value increment value for Mute.
        /// 0 = off and 1 = on
        /// </summary>
        public static byte Mute_Increment { get { return 1; } }

        /// <summary>
        /// Decimal precision for Mute.
        /// 0 = off and 1 = on
        /// </summary>
        public static byte Mute_Precision { get { return 1; } }

        /// <summary>
        /// Is Mute Read Only
        /// </summary>
        public static bool Mute_ReadOnly { get { return false; } }

        /// <summary>
        /// Array Count for Mute.
        /// </summary>
        public static uint Mute_ArrayCount { get { return 0U; } }

        /// <summary>
        /// Description of Mute.
        /// </summary>
        public static string Mute_Description { get { return "0 = off and 1 = on"; } }

        /// <summary>
        /// The Command ID for Mute.
        /// This ID is used over the network so the appropriate fields in an object will be updated.
        /// </summary>
        public static uint Mute_PropertyID { get { return 197U; } }
 
        /// <summary>
        /// Max value for GainMin.
        /// User specified minimum gain
        /// </summary>
        public static decimal GainMin_Max { get { return 20M; } }
 
        /// <summary>
        /// Min value for GainMin.
        /// User specified minimum gain
        /// </summary>
        public static decimal GainMin_Min { get { return -65M; } }
 
        /// <summary>
        /// Default value for GainMin.
        /// User specified minimum gain
        /// </summary>
        public static decimal GainMin_Default { get { return -65M; } }
 
        /// <summary>
        /// Value increment value for GainMin.
        /// User specified minimum gain
        /// </summary>
        public static decimal GainMin_Increment { get { return 0.5M; } }

        /// <summary>
        /// Decimal precision for GainMin.
        /// User specified minimum gain
        /// </summary>
        public static byte GainMin_Precision { get { return 2; } }

        /// <summary>
        /// Is GainMin Read Only
        /// </summary>
        public static bool GainMin_ReadOnly { get { return false; } }

        /// <summary>
        /// Array Count for GainMin.
        /// </summary>
        public static uint GainMin_ArrayCount { get { return 0U; } }

        /// <summary>
        /// Description of GainMin.
        /// </summary>
        public static string GainMin_Description { get { return "User specified minimum gain"; } }

        /// <summary>
        /// The Command ID for GainMin.
        /// This ID is used over the network so the appropriate fields in an object will be updated.
        /// </summary>
        public static uint GainMin_PropertyID { get { return 198U; } }
 
        /// <summary>
        /// Max value for GainMax.
        /// User specified max gain
        /// </summary>
        public static decimal GainMax_Max { get { return 20M; } }
 
        /// <summary>
        /// Min value for GainMax.
        /// User specified max gain
        /// </summary>
        public static decimal GainMax_Min { get { return -65M; } }
 
        /// <summary>
        /// Default value for GainMax.
        /// User specified max gain
        /// </summary>
        public static decimal GainMax_Default { get { return 20; } }
 
        /// <summary>
        /// Value increment value for GainMax.
        /// User specified max gain
        /// </summary>
        public static decimal GainMax_Increment { get { return 0.5M; } }

        /// <summary>
        /// Decimal precision for GainMax.
        /// User specified max gain
        /// </summary>
        public static byte GainMax_Precision { get { return 2; } }

        /// <summary>
        /// Is GainMax Read Only
        /// </summary>
        public static bool GainMax_ReadOnly { get { return false; } }

        /// <summary>
        /// Array Count for GainMax.
        /// </summary>
        public static uint GainMax_ArrayCount { get { return 0U; } }

        /// <summary>
        /// Description of GainMax.
        /// </summary>
        public static string GainMax_Description { get { return "User specified max gain"; } }

        /// <summary>
        /// The Command ID for GainMax.
        /// This ID is used over the network so the appropriate fields in an object will be updated.
        /// </summary>
        public static uint GainMax_PropertyID { get { return 199U; } }
 
        /// <summary>
        /// Max value for ModelID.
        /// ID of the parent object (logical component for example)
        /// </summary>
        public static uint ModelID_Max { get { return 4000000000U; } }
 
        /// <summary>
        /// Min value for ModelID.
        /// ID of the parent object (logical component for example)
        /// </summary>
        public static uint ModelID_Min { get { return 0U; } }
 
        /// <summary>
        /// Default value for ModelID.
        /// ID of the parent object (logical component for example)
        /// </summary>
        public static uint ModelID_Default { get { return 0U; } }
 
        /// <summary>
        /// Value increment value for ModelID.
        /// ID of the parent object (logical component for example)
        /// </summary>
        public static uint ModelID_Increment { get { return 1U; } }

        /// <summary>
        /// Decimal precision for ModelID.
        /// ID of the parent object (logical component for example)
        /// </summary>
        public static byte ModelID_Precision { get { return 1; } }

        /// <summary>
        /// Is ModelID Read Only
        /// </summary>
        public static bool ModelID_ReadOnly { get { return false; } }

        /// <summary>
        /// Array Count for ModelID.
        /// </summary>
        public static uint ModelID_ArrayCount { get { return 0U; } }

        /// <summary>
        /// Description of ModelID.
        /// </summary>
        public static string ModelID_Description { get { return "ID of the parent object (logical component for example)"; } }

        /// <summary>
        /// The Command ID for ModelID.
        /// This ID is used over the network so the appropriate fields in an object will be updated.
        /// </summary>
        public static uint ModelID_PropertyID { get { return 232U; } }

        #endregion

        /// <summary>
        /// Set the default values for this object.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            Gain = 0.000M;
            ID = 0U;
            // do the string explicitly because Warning CA1805 want me to
            ChannelName = "";
            // do the string explicitly because Warning CA1805 want me to
            ChannelSecondaryName = "";
            Mute = 0;
            GainMin = -65;
            GainMax = 20;
            ModelID = 0U;

            // LocationID is reset in place rather than replaced, so the meters built on it keep
            // pointing at the same object.
            LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Set the values for this object.
        /// </summary>
        /// <param name="fader">Another CFader object.</param>
        public void SetValues(CFader fader)
        {
            Gain = fader.Gain;
            ID = fader.ID;
            ChannelName = fader.ChannelName;
            ChannelSecondaryName = fader.ChannelSecondaryName;
            Mute = fader.Mute;
            GainMin = fader.GainMin; 
            GainMax = fader.GainMax; 
            ModelID = fader.ModelID;
            // A new CLocationID is made so that the two faders do not share one location object.
            LocationID = new CLocationID(fader.LocationID);
            RoomLocationID = new CLocationID(fader.RoomLocationID);
        }

        /// <summary>
        /// Override the equals operator.
        /// </summary>
        /// <param name="other">Another CFader to compare with.</param>
        public override bool Equals(object other)
        {
            // GetHashCode still uses identity, so two faders that are Equal can hash differently.
            // Keep this in mind before using CFader as a dictionary key.
            return ((other is CFader) && (this._Fader.Gain == ((CFader)other)._Fader.Gain) && (this._Fader.ID == ((CFader)other)._Fader.ID) && (this._Fader.ChannelName == ((CFader)other)._Fader.ChannelName) && (this._Fader.ChannelSecondaryName == ((CFader)other)._Fader.ChannelSecondaryName) && (this._Fader.Mute == ((CFader)other)._Fader.Mute) && (this._Fader.GainMin == ((CFader)other)._Fader.GainMin) && (this._Fader.GainMax == ((CFader)other)._Fader.GainMax)  && (this._Fader.ModelID == ((CFader)other)._Fader.ModelID) && (this._LocationID.Equals(((CFader)other)._LocationID)));
        }

        /// <summary>
        /// convenience method to keep the compiler warnings happy
        /// </summary>
        /// <returns>hash code</returns>
        public override int GetHashCode() { return base.GetHashCode(); }

        /// <summary>
        /// Check if the object is valid.
        /// </summary>
        /// <returns>true if valid, false if not.</returns>
        public virtual bool IsValid()
        {
            // The object passes if any single field is valid, not only when all of them are.
            return IsValidGain(this._Fader.Gain) || IsValidID(this._Fader.ID) || IsValidChannelName(this._Fader.ChannelName) || IsValidChannelSecondaryName(this._Fader.ChannelSecondaryName) || IsValidMute(this._Fader.Mute) || IsValidGainMin(this._Fader.GainMin) || IsValidGainMax(this._Fader.GainMax) || IsValidModelID(this._Fader.ModelID);
        }

        /// <summary>
        /// This function will convert the current data in this object
        /// to the byte array.
        /// </summary>
        /// <param name="payload">the bytes to be sent</param>
        /// <returns>true if successful, false if not</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool ret = true;
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.Fader, 10);
            try
            {
                C1Packet.SPayload   payload_ChannelName = C1Packet.CreateStringPayload(this._Fader.ChannelName, 0);
                C1Packet.SPayload   payload_ChannelSecondaryName = C1Packet.CreateStringPayload(this._Fader.ChannelSecondaryName, 0);
                C1Packet.SPayload   payload_LocationID;
                
                this._LocationID.GetPayloadData(out payload_LocationID);

                UInt32          payloadIndex = 0;
                // The binary layout is Gain slot (16) + ID (4) = 20, then both name sub-payloads,
                // Mute (1), GainMin slot (16), GainMax slot (16), ModelID (4), then the location
                // sub-payload. Each gain value is written as a 4-byte Single but reserves a
                // 16-byte slot, so the last 12 bytes of each slot stay zero. With two empty names
                // and no location bytes this is 20 + 1 + 16 + 16 + 4 = 57 bytes plus the
                // sub-payload lengths.
                UInt32          newLength = 20 + payload_ChannelName.Header.PayloadLength + payload_ChannelSecondaryName.Header.PayloadLength + 1 + 16 + 16 + 4 + payload_LocationID.Header.PayloadLength;

                payload.Payload = new byte[newLength];

                // Gain goes through Single, so values that a float cannot hold exactly come back
                // slightly different when the payload is read. Multiples of 0.5 survive the round
                // trip.
                BitConverter.GetBytes((Single)this._Fader.Gain).CopyTo(payload.Payload, (int)payloadIndex);
                // The read side in SetPayloadData advances by the same 16 bytes. Both offsets must
                // change together or every later field shifts.
                payloadIndex += 16;

                BitConverter.GetBytes(this._Fader.ID).CopyTo(payload.Payload, (int)payloadIndex);
                payloadIndex += 4;

                C1Packet.PayloadToByteArray(payload_ChannelName).CopyTo(payload.Payload, (int)payloadIndex);
                payloadIndex += payload_ChannelName.Header.PayloadLength;

                C1Packet.PayloadToByteArray(payload_ChannelSecondaryName).CopyTo(payload.Payload, (int)payloadIndex);
                payloadIndex += payload_ChannelSecondaryName.Header.PayloadLength;

                payload.Payload[payloadIndex++] = this._Fader.Mute;

                BitConverter.GetBytes((Single)this._Fader.GainMin).CopyTo(payload.Payload, (int)payloadIndex);
                payloadIndex += 16;

                BitConverter.GetBytes((Single)this._Fader.GainMax).CopyTo(payload.Payload, (int)payloadIndex);
                payloadIndex += 16;

                BitConverter.GetBytes(this._Fader.ModelID).CopyTo(payload.Payload, (int)payloadIndex);
                payloadIndex += 4;

                C1Packet.PayloadToByteArray(payload_LocationID).CopyTo(payload.Payload, (int)payloadIndex);
                payloadIndex += payload_LocationID.Header.PayloadLength;
                
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// This function will set the local values to those of the passed in property.
        /// </summary>
        /// <param name="payload">the received payload from the network</param>
        /// <param name="isCopy">is Copy of payload</param>
        /// <param name="sendNotifications">do not send notifications if using from IRCommands</param>
        /// <returns>true if successful, false if not</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool ret = true;
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.Fader)
            {
                try
                {
                    // With notifications off, each setter stays silent and one combined "Fader"
                    // change is raised at the end. CFader_PropertyChanged then sends all four
                    // audio commands together.
                    if (!sendNotifications)
                        _SendNotification = false;
                    UInt32 payloadIndex = 0;
                    // Read order and slot widths here mirror GetPayloadData exactly. Reordering
                    // one side breaks all fields that follow.
                    Gain = (decimal)BitConverter.ToSingle(payload.Payload, (int)payloadIndex);
                    payloadIndex += 16;
                    // A copy keeps this object's identity (ID, names, ModelID, location) and takes
                    // only the audio values. The index still advances past skipped fields so the
                    // later offsets stay aligned.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)payloadIndex);
                    }
                    payloadIndex += 4;
                    C1Packet.SPayload payload_ChannelName = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    if (!isCopy)
                    {
                        ChannelName = Encoding.UTF8.GetString(payload_ChannelName.Payload);
                    }
                    C1Packet.SPayload payload_ChannelSecondaryName = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    if (!isCopy)
                    {
                        ChannelSecondaryName = Encoding.UTF8.GetString(payload_ChannelSecondaryName.Payload);
                    }
                    // Mute is a single byte with no padding, unlike the 16-byte gain slots.
                    Mute = payload.Payload[payloadIndex++];
                    GainMin = (decimal)BitConverter.ToSingle(payload.Payload, (int)payloadIndex);
                    payloadIndex += 16;
                    GainMax = (decimal)BitConverter.ToSingle(payload.Payload, (int)payloadIndex);
                    payloadIndex += 16;
                    if (!isCopy)
                    {
                        ModelID = BitConverter.ToUInt32(payload.Payload, (int)payloadIndex);
                    }
                    payloadIndex += 4;
                    C1Packet.SPayload payload_LocationID = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    if (!isCopy)
                    {
                        this.LocationID.SetPayloadData(payload_LocationID, isCopy, sendNotifications);
                    }
                    // If an exception is thrown before this point, _SendNotification stays false
                    // and the object stays silent until SetSendNotification or another load turns
                    // it back on.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("Fader");
                    }
                }
                catch
                {
                    ret = false;
                }
            }
            else
            {
                ret = false;    // wrong change type
            }
            return ret;
        }

        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            if (addNode)
            {
                CIDNode node = new CIDNode();
                node.ObjectID = this.ID;

                node.Type = 1013U;
                // The new node is appended at the end, making this fader the last element of the
                // path.
                CIDNode[] newNodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                {
                    newNodes[i] = nodes[i];
                }
                newNodes[newNodes.Length - 1] = node;

                //Setting the Version Number and ID Node array
                this._LocationID.VersionNumber = 1;
                this.LocationID.IDNode = newNodes;
                C1Packet.SPayload payload;
                this.LocationID.GetPayloadData(out payload);
                // TotalSize is taken from a fresh serialization, so it must be computed after
                // IDNode is assigned.
                this.LocationID.TotalSize = payload.Header.PayloadLength;
            }
        }

        /// <summary>Gives the fader its room address below the configuration's nodes.</summary>
        public void SetRoomLocationNodes(CIDNode[] nodes, bool addNode = true) { if (addNode) { RoomLocationID = RoomObjectTree.RoomAddress(nodes, Constants.EDataType.Fader, ID); } }

        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public virtual object GetLocalObject(CLocationID locationid)
        {
            object foundObject = null;
            // Its room address names this fader too.
            if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { return this; }
            CLocationID mylocationid = this.LocationID;
            // A location matches when this fader's node path is a prefix of the requested one. A
            // longer request goes to the child hook, which returns null here.
            if (mylocationid.IDNode.Length <= locationid.IDNode.Length)
            {
                bool found = true;
                for (ushort i = 0; i < mylocationid.IDNode.Length; i++)
                {
                    if (!mylocationid.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        found = false;
                        break;
                    }
                }

                if (found)
                {
                    if (locationid.IDNode.Length > mylocationid.IDNode.Length)
                    {
                        foundObject = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        foundObject = this;
                    }
                }
            }
            return foundObject;
        }

        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            bool hasBeenSet = false;
            // Its room address names this fader too.
            if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { locationid = LocationID; }
            CLocationID mylocationid = this.LocationID;
            if (mylocationid.IDNode.Length <= locationid.IDNode.Length)
            {
                bool found = true;

                for (ushort i = 0; i < mylocationid.IDNode.Length; i++)
                {
                    if (!mylocationid.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        found = false;
                        break;
                    }
                }

                if (found)
                {
                    if (locationid.IDNode.Length > mylocationid.IDNode.Length)
                    {
                        hasBeenSet = SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {
                        if (obj is CFader)
                        {
                            SetValues((CFader)obj);
                            hasBeenSet = true;
                        }
                    }
                }
            }
            return hasBeenSet;
        }

        public virtual object GetValue(CLocationID locationid, UInt32 propertyid)
        {
            object foundValue = null;
            dynamic obj = GetLocalObject(locationid);

            if (obj != null)
            {
                if (obj is CFader)
                {
                    switch (propertyid)
	                {
			            case 2:  // Gain
                            foundValue = Gain;
                            break;
			            case 154:  // ID
                            foundValue = ID;
                            break;
			            case 0:    // Name ID of the other objects, read by the translator to name a route's end
			            case 195:  // ChannelName
                            foundValue = ChannelName;
                            break;
			            case 196:  // ChannelSecondaryName
                            foundValue = ChannelSecondaryName;
                            break;
			            case 197:  // Mute
                            foundValue = Mute;
                            break;
			            case 198:  // GainMin
                            foundValue = GainMin;
                            break;
			            case 199:  // GainMax
                            foundValue = GainMax;
                            break;
			            case 232:  // ModelID
                            foundValue = ModelID;
                            break;
                    }
                }
                else
                {
                    foundValue = obj.GetValue(locationid, propertyid);
                }
            }
            return foundValue;
        }

        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        public virtual bool SetValue(CLocationID locationid, UInt32 propertyid, object value)
        {
            bool hasBeenSet = false;
            dynamic obj = GetLocalObject(locationid);
            if (obj != null)
            {
                // obj can only be this fader or null, because GetLocalObjectFromChild returns
                // null, so the dynamic dispatch branch below is not reached for a plain CFader.
                if (obj is CFader)
                {
                    switch (propertyid)
	                {
			            case 2:  // Gain
                            Gain = Convert.ToDecimal(value);
                            break;
			            case 154:  // ID
                            ID = Convert.ToUInt32(value);
                            break;
			            case 0: Name = Convert.ToString(value); break;    // Name ID of the other objects: set through Name, which raises "Name"
			            case 195:  // ChannelName
                            ChannelName = Convert.ToString(value);
                            break;
			            case 196:  // ChannelSecondaryName
                            ChannelSecondaryName = Convert.ToString(value);
                            break;
			            case 197:  // Mute
                            Mute = Convert.ToByte(value);
                            break;
			            case 198:  // GainMin
                            GainMin = Convert.ToDecimal(value);
                            break;
			            case 199:  // GainMax
                            GainMax = Convert.ToDecimal(value);
                            break;
			            case 232:  // ModelID
                            ModelID = Convert.ToUInt32(value);
                            break;
                    }
                    // This reports success for an unknown property id as well, even though nothing
                    // was set.
                    hasBeenSet = true;
                }
                else
                {
                    hasBeenSet = obj.SetValue(locationid, propertyid, value);
                }
            }
            return hasBeenSet;
        }

        public virtual bool ToXml(ref XElement rootNode, string name = "", UInt32 index = 0)
        {
            // Gain values are written with the current culture's formatting, but FromXml reads
            // them with en-US. On a machine that uses a comma decimal mark the saved values would
            // not parse back.
            bool ret = true;
            try
            {
                XElement oNode = new XElement((name == "") ? "Fader": name + "_Fader");
                oNode.SetAttributeValue("XmlArrayIndex", index);

                oNode.SetAttributeValue("Gain", this._Fader.Gain);
                oNode.SetAttributeValue("ID", this._Fader.ID);
                oNode.SetAttributeValue("ChannelName", this._Fader.ChannelName);
                oNode.SetAttributeValue("ChannelSecondaryName", this._Fader.ChannelSecondaryName);
                oNode.SetAttributeValue("Mute", this._Fader.Mute);
                oNode.SetAttributeValue("GainMin", this._Fader.GainMin);
                oNode.SetAttributeValue("GainMax", this._Fader.GainMax);
                oNode.SetAttributeValue("ModelID", this._Fader.ModelID);

                // load the unknown attributes
                foreach (XAttribute attr in this._UnknownAttributes)
                {
                    oNode.SetAttributeValue(attr.Name, attr.Value);
                }
                ret = LocationID.ToXml(ref oNode, "LocationID");
                if (ret == false)
                    return ret;
                ret = RoomLocationID.ToXml(ref oNode, "RoomLocationID");
                if (ret == false)
                    return ret;

                // load the unknown nodes
                foreach (XElement node in this._UnknownNodes)
                {
                    oNode.Add(node);
                }
                rootNode.Add(oNode);

            }
            catch
            {
                ret = false;
            }
            return ret;
        }

        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool ret = true;
            // The unknown-attribute and unknown-node lists are reset on every load. This way ToXml
            // writes back only the extras from the latest document.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();
            if (!sendNotifications)
                _SendNotification = false;

            // Attributes are applied in document order, so GainMin and GainMax are set after Gain
            // has already been clamped against the previous limits.
            foreach (XAttribute attr in rootNode.Attributes())
            {
                string attrName = attr.Name.LocalName;
                switch (attrName)
                {
                    case "Gain":
                        Gain = Convert.ToDecimal(attr.Value, new CultureInfo("en-US"));
                        break;
                    case "ID":
                        if (isCopy)
                            continue;
                        ID = Convert.ToUInt32(attr.Value);
                        break;
                    case "ChannelName":
                        if (isCopy)
                            continue;
                        ChannelName = Convert.ToString(attr.Value);
                        break;
                    case "ChannelSecondaryName":
                        if (isCopy)
                            continue;
                        ChannelSecondaryName = Convert.ToString(attr.Value);
                        break;
                    case "Mute":
                        Mute = Convert.ToByte(attr.Value);
                        break;
                    case "GainMin":
                        GainMin = Convert.ToDecimal(attr.Value, new CultureInfo("en-US"));
                        break;
                    case "GainMax":
                        GainMax = Convert.ToDecimal(attr.Value, new CultureInfo("en-US"));
                        break;
                    case "ModelID":
                        if (isCopy)
                            continue;
                        ModelID = Convert.ToUInt32(attr.Value);
                        break;
                    // The array index is parsed only to check it; its value is not stored.
                    case "XmlArrayIndex":
                        UInt32 index = Convert.ToUInt32(attr.Value);
                        break;
                    default:
                        _UnknownAttributes.Add(attr);       // array index will go here
                        break;
                }
            }

			foreach (XElement node in rootNode.Nodes())
            {
                string nodeName = node.Name.LocalName;
                switch (nodeName)
                {
                    case "LocationID":
                    case "LocationID_LocationID":
                        // LocationID is always loaded with isCopy false and notifications on,
                        // whatever this call asked for.
                        ret = LocationID.FromXml(node, "", false, true);
                        // An early return here skips turning _SendNotification back on.
                        if (ret == false)
                            return ret;
                        break;
                    case "RoomLocationID_LocationID":
                        ret = RoomLocationID.FromXml(node, "", false, true);
                        if (ret == false)
                            return ret;
                        break;
                    default:
                        _UnknownNodes.Add(node);
                        break;
                }
            }
            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("Fader");
            }
            return ret;
        }

        public virtual void ClearExtraNodes()
        {
            this._UnknownNodes.Clear();
            this._UnknownAttributes.Clear();
            this.LocationID.ClearExtraNodes();
        }

        public virtual void SetSendNotification(bool send = true)
        {
            this._SendNotification = send;
            _LocationID.SetSendNotification(send);
        }

        #region Fader_Member_Validators

        /// <summary>
        /// Check if the gain is valid.
        /// </summary>
        /// <param name="gain">Gain to check if is valid.</param>
        /// <returns>true if the gain is valid, false otherwise.</returns>
        protected bool IsValidGain(decimal gain)
        {
            bool ret = true;
            // Values are scaled by 1000 into whole numbers so the step check works on integers.
            // Example: 2.5 gives 2500, and 2500 % 500 = 0, so it passes; 2.3 gives 2300, which
            // leaves 300, so it fails. Gain_Max is accepted even if it is off-step.
            if ((Convert.ToInt64(gain * 1000) < Convert.ToInt64(Gain_Min*1000)) || (Convert.ToInt64(gain * 1000) > Convert.ToInt64(Gain_Max * 1000)))
            {
                ret = false;
            }
            else if ((Convert.ToInt64(gain * 1000) % Convert.ToInt64(Gain_Increment*1000) != 0 ) && (gain != Gain_Max))
            {
                ret = false;
            }
            return ret;
        }
 
        /// <summary>
        /// Check if the id is valid.
        /// </summary>
        /// <param name="id">ID to check if is valid.</param>
        /// <returns>true if the id is valid, false otherwise.</returns>
        protected bool IsValidID(UInt32 id)
        {
            bool ret = true;
            if ((id < ID_Min) || (id > ID_Max))
            {
                ret = false;
            }
            else if ((id % ID_Increment != 0) && (id != ID_Max))
            {
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// Check if the channelname is valid.
        /// </summary>
        /// <param name="channelname">ChannelName to check if is valid.</param>
        /// <returns>true if the channelname is valid, false otherwise.</returns>
        protected bool IsValidChannelName(string channelname)
        {
            bool ret = true;
            if ((null == channelname) || (channelname.Length < (int)ChannelName_Min) || (channelname.Length > (int)ChannelName_Max))
            {
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// Check if the channelsecondaryname is valid.
        /// </summary>
        /// <param name="channelsecondaryname">ChannelSecondaryName to check if is valid.</param>
        /// <returns>true if the channelsecondaryname is valid, false otherwise.</returns>
        protected bool IsValidChannelSecondaryName(string channelsecondaryname)
        {
            bool ret = true;
            if ((null == channelsecondaryname) || (channelsecondaryname.Length < (int)ChannelSecondaryName_Min) || (channelsecondaryname.Length > (int)ChannelSecondaryName_Max))
            {
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// Check if the mute is valid.
        /// </summary>
        /// <param name="mute">Mute to check if is valid.</param>
        /// <returns>true if the mute is valid, false otherwise.</returns>
        protected bool IsValidMute(byte mute)
        {
            bool ret = true;
            if ((mute < Mute_Min) || (mute > Mute_Max))
            {
                ret = false;
            }
            else if ((mute % Mute_Increment != 0) && (mute != Mute_Max))
            {
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// Check if the gainmin is valid.
        /// </summary>
        /// <param name="gainmin">GainMin to check if is valid.</param>
        /// <returns>true if the gainmin is valid, false otherwise.</returns>
        protected bool IsValidGainMin(decimal gainmin)
        {
            bool ret = true;
            if ((Convert.ToInt64(gainmin * 1000) < Convert.ToInt64(GainMin_Min*1000)) || (Convert.ToInt64(gainmin * 1000) > Convert.ToInt64(GainMin_Max * 1000)))
            {
                ret = false;
            }
            else if ((Convert.ToInt64(gainmin * 1000) % Convert.ToInt64(GainMin_Increment*1000) != 0 ) && (gainmin != GainMin_Max))
            {
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// Check if the gainmax is valid.
        /// </summary>
        /// <param name="gainmax">GainMax to check if is valid.</param>
        /// <returns>true if the gainmax is valid, false otherwise.</returns>
        protected bool IsValidGainMax(decimal gainmax)
        {
            bool ret = true;
            if ((Convert.ToInt64(gainmax * 1000) < Convert.ToInt64(GainMax_Min*1000)) || (Convert.ToInt64(gainmax * 1000) > Convert.ToInt64(GainMax_Max * 1000)))
            {
                ret = false;
            }
            else if ((Convert.ToInt64(gainmax * 1000) % Convert.ToInt64(GainMax_Increment*1000) != 0 ) && (gainmax != GainMax_Max))
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Check if the modelid is valid.
        /// </summary>
        /// <param name="modelid">ModelID to check if is valid.</param>
        /// <returns>true if the modelid is valid, false otherwise.</returns>
        protected bool IsValidModelID(UInt32 modelid)
        {
            bool ret = true;
            if ((modelid < ModelID_Min) || (modelid > ModelID_Max))
            {
                ret = false;
            }
            else if ((modelid % ModelID_Increment != 0) && (modelid != ModelID_Max))
            {
                ret = false;
            }
            return ret;
        }

        #endregion


        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }

        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            return null;
        }

        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            return false;
        }

        #region Notification

        /// <summary>
        /// Property changed event.
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Function to notify if a property has changed.
        /// </summary>
        /// <param name="name">Name of the property that has changed.</param>
        protected virtual void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                if (_SendNotification == true)
                    PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

        public override string ToString()
        {
            string ret = this.ChannelName;
            // An empty name falls back to the type name. Otherwise the output is the name followed
            // by each node as ObjectID|Type.
            if (ret == string.Empty)
            {
                ret = base.ToString();
            }
            else
            {
                ret += " ( ";
                for (int i = 0; i < this.LocationID.IDNode.Length; i++)
			    {
                    ret += $"{this.LocationID.IDNode[i].ObjectID}|{this.LocationID.IDNode[i].Type} ";
			    }
                ret += ")";

            }
            return ret;
        }


        #region Thread support

        /// <summary>
        /// get known type
        /// </summary>
        public ERoutableType RoutableType { get { return ERoutableType.Fader; } }

        /// <summary>
        /// edit mode
        /// </summary>
        public EEditMode EditMode { get; set; }

        /// <summary>
        /// can edit runtime
        /// </summary>
        public bool CanEditRuntime { get; set; }

        public bool AllowSendingCommands { get; set; }

        public string GroupName { get; set; }

        public UInt32 GroupID { get; set; }

        /// <summary>
        /// Setting the consumer rewires both meters to its meter manager. _outputMeter must already
        /// exist, so this setter depends on ExtInitializer having run.
        /// </summary>
        public ICommandConsumer CommandConsumer
        {
            get => _commandConsumer;
            set
            {
                _commandConsumer = value;
                if (_commandConsumer != null)
                {
                    _outputMeter.MeterConsumer = _commandConsumer.MeterMgr;
                    this.AudioPresence.MeterConsumer = _commandConsumer.MeterMgr;
                }

            }
        }


        #endregion Thread support

        /// <summary>
        /// Special Clipboard format
        /// </summary>
        private string ClipboardFormatString => "Utah_" + GetType().Name + "_v" + LocationID.VersionNumber;

        /// <summary>
        /// Test if Channels can paste stuff
        /// </summary>
        /// <returns></returns>
        public bool CanPasteFromClipboard()
        {
            return false;
        }

        /// <summary>
        /// Paste to clipboard
        /// </summary>
        /// <returns></returns>
        public void CopyToClipboard()
        {
            C1Packet.SPayload payload = new C1Packet.SPayload();
            GetPayloadData(out payload);
        }

        /// <summary>
        /// Set back to default values
        /// except channel name
        /// </summary>
        public void DefaultChannel()
        {
            // The channel name is saved first because SetDefaultValues clears it.
            string tempChannelName = ChannelName;
            SetDefaultValues();
            ChannelName = tempChannelName;


        }

        /// <summary>
        /// Paste channel from clipboard
        /// </summary>
        /// <returns></returns>
        public void PasteFromClipboard()
        {
        }

        public void SetAudioPresence(CAudioPresence audioPresence)
        {
            this.AudioPresence.PresenceValue = audioPresence.PresenceValue;
        }

        public void SetGatePresence(CGatePresence gatePresence)
        {
            
        }

        public void SetMeter(CMeter meter)
        {
            if (meter.MeterType == EMeterType.Output)
                _outputMeter.Level = meter.Level;
        }

        public void Dispose()
        {
            // This removes only the handlers. The output meter subscription added in
            // ExtInitializer stays attached.
            this.PropertyChanged -= new PropertyChangedEventHandler(CFader_PropertyChanged);
            this.AudioPresence.PropertyChanged -= AudioPresence_PropertyChanged;
        }

        public CFader(XElement faderElement)
            : this()
        {
            // This builds a temporary fader from the element and then copies its values, so the
            // temporary fader's identity fields are taken as well.
            SetValues((CFader)SerializeHelper.XElementToChannelHelper(faderElement, (string)faderElement.Attribute("ObjectType")));
            this.ExtInitializer();
        }

        /// <summary>
        /// This runs only from the copy, payload, byte and XML constructors. A fader made with the
        /// default constructor has no meters, no AudioPresence and no command forwarding.
        /// </summary>
        private void ExtInitializer()
        {
            this.PropertyChanged += new PropertyChangedEventHandler(CFader_PropertyChanged);
            AllowSendingCommands = true;
            GroupName = string.Empty;
            // The meters take LocationID at this point, so a later change to LocationID is not
            // passed on to them.
            this._outputMeter = new CMeter(this.LocationID, EMeterType.Output, this.MeterManager) { Level = -99 };
            this.OutputMeter.PropertyChanged += OutputMeter_PropertyChanged;
            this.AudioPresence = new CAudioPresence(this.LocationID, this.MeterManager) { PresenceValue = 0 };
            this.AudioPresence.PropertyChanged += AudioPresence_PropertyChanged;

        }

        private void AudioPresence_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(CAudioPresence.PresenceValue))
                this.OnPropertyChanged("AudioPresenceValue");
        }

        private void OutputMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(CMeter.Level))
                this.OnPropertyChanged("OutputMeterLevel");
        }

        /// <summary>
        /// Handles property changes and notifies consumer (potentially from background thread)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CFader_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Commands go out only while sending is allowed, the edit mode is runtime or
            // macro-record, and a consumer is set. Names, ID and ModelID never produce commands.
            if (AllowSendingCommands)
            {
                if ((EditMode == EEditMode.MacroRecord) ||
                    (EditMode == EEditMode.Runtime))
                {
                    if (CommandConsumer != null)
                    {
                        CFader fader = sender as CFader;
                        if (fader != null)
                        {
                            IRCommand cmd;

                            switch (e.PropertyName)
                            {
                                case nameof(Gain):
                                    cmd = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, fader.LocationID, CFader.Gain_PropertyID, Constants.EDataType.Decimal, fader.Gain);
                                    CommandConsumer.SendCommand(cmd);
                                    break;
                                case nameof(GainMin):
                                    cmd = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, fader.LocationID, CFader.GainMin_PropertyID, Constants.EDataType.Decimal, fader.GainMin);
                                    CommandConsumer.SendCommand(cmd);
                                    break;
                                case nameof(GainMax):
                                    cmd = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, fader.LocationID, CFader.GainMax_PropertyID, Constants.EDataType.Decimal, fader.GainMax);
                                    CommandConsumer.SendCommand(cmd);
                                    break;
                                case nameof(Mute):
                                    cmd = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, fader.LocationID, CFader.Mute_PropertyID, Constants.EDataType.UInt_8, fader.Mute);
                                    CommandConsumer.SendCommand(cmd);
                                    break;
                                // "Fader" is the combined change raised after a silent bulk load,
                                // so all four audio values are resent.
                                case "Fader":
                                    cmd = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, fader.LocationID, CFader.Gain_PropertyID, Constants.EDataType.Decimal, fader.Gain);
                                    CommandConsumer.SendCommand(cmd);
                                    cmd = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, fader.LocationID, CFader.GainMin_PropertyID, Constants.EDataType.Decimal, fader.GainMin);
                                    CommandConsumer.SendCommand(cmd);
                                    cmd = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, fader.LocationID, CFader.GainMax_PropertyID, Constants.EDataType.Decimal, fader.GainMax);
                                    CommandConsumer.SendCommand(cmd);
                                    cmd = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, fader.LocationID, CFader.Mute_PropertyID, Constants.EDataType.UInt_8, fader.Mute);
                                    CommandConsumer.SendCommand(cmd);
                                    break;
                            }

                        }
                    }
                }
            }
        }

        public Constants.EDataType DataType => Constants.EDataType.Fader;

        public C1Packet.SPayload Payload
        {
            get { C1Packet.SPayload payload = new C1Packet.SPayload(); this.GetPayloadData(out payload); return payload; }
            set { this.SetPayloadData(value); }
        }
        

        public XElement Serialize()
        {
            var rmrObj = new XElement("RmRObj",
                new XAttribute("RmRType", "CFader"),
                new XAttribute("ObjectType", "DmsProtocol_V1.CFader"));
            rmrObj.Add(SerializeHelper.ClrObjToXElementHelper(this));
            return rmrObj;
        }

        public bool SetPayloadData(C1Packet.SPayload payload, bool isCopy)
        {
            return this.SetPayloadData(payload, isCopy, true);
        }

        public bool MetersEnable
        {
            set 
            {
                // Meters can only be enabled once a command consumer is set; before that the
                // request is ignored.
                if (this.MeterManager == null)
                    return;

                CMeter[] meters = new CMeter[] { 
                new CMeter() { LocationID = this.OutputMeter.LocationID, MeterType = this.OutputMeter.MeterType } };
                if (value)
                    this.MeterManager.AddMeters(meters);
                else
                    this.MeterManager.RemoveMeters(meters);
            }
        }

        public CMeter OutputMeter => _outputMeter;
        /// <summary>The fader's level meter: its output meter.</summary>
        public CMeter FaderLevelMeter => _outputMeter;
        
        public CAudioPresence AudioPresence { get; private set; }
        
        public IMeterManagerExt MeterManager
        { 
            get
            {
                if (CommandConsumer != null)
                    return CommandConsumer.MeterMgr;
                else
                    return null;
            }
        }
    }
}
